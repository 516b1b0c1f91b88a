// The namespace the mouse code's version imports; its types are elsewhere in this program.
namespace valvivo.logic { }
