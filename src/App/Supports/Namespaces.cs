// Namespaces that program.cs imports and that hold no type in this program.
namespace Triangulator { }
namespace FFileCore { }
namespace valvivo.threed { }
namespace valvivo.controls { }
namespace valvivo.Actions { }
namespace valvivo.Windows { }
namespace valvivo.Backup { }
