using System.IO;

namespace App
{
    // Proxies of the printer file writers and readers.

    internal sealed partial class InstanceHolder023
    {
        internal static string GetName(string path) => Path.GetFileNameWithoutExtension(path);
    }

    internal sealed partial class InstanceHolderEightySix
    {
        /// <summary>A file beside path, named name followed by suffix.</summary>
        internal static string BuildPath(string path, string name, string suffix) => Path.Combine(Path.GetDirectoryName(path), name + suffix);

        internal static string Replace(string text, string oldValue, string newValue) => text.Replace(oldValue, newValue);

        internal static string Call(string text, string oldValue, string newValue) => text.Replace(oldValue, newValue);
    }

    internal sealed class StaticHolder1282
    {
        internal static long GetOffset(Stream stream) => stream.Position;
    }
}
