using System;
using System.Collections.Generic;
using System.Diagnostics;

namespace Ver4
{
    /// <summary>Debug output.</summary>
    internal static class D
    {
        internal static void print(string text) => Trace.WriteLine(text);
    }
}

namespace valvivo.objects
{
    /// <summary>Options by name, such as "Misc.InvertStl"; one that was never set reads 0.</summary>
    internal static class Settings
    {
        internal static readonly Dictionary<string, int> Values = new Dictionary<string, int>();

        internal static int GetInt(string name) => Values.TryGetValue(name, out int value) ? value : 0;
    }
}

namespace valvivo.util
{
    /// <summary>The progress window of a long mesh job; null while none is open.</summary>
    internal sealed class ProgressView : System.Windows.Forms.Form
    {
        internal static ProgressView Instance;

        internal void hide()
        {
            Hide();
            Instance = null;
        }
    }
}
