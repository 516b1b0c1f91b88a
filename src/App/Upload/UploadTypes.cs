using System.ComponentModel;
using System.IO;

namespace App
{
    /// <summary>Reports a job's progress: a message, the value reached, the maximum and a detail.</summary>
    public delegate void ProgressCallback(string message, int value, int maximum, string detail);

    /// <summary>The base of the components that send a file to a printer.</summary>
    internal abstract class UploadComponentBase : Component
    {
    }

    /// <summary>Checks a file before it is uploaded.</summary>
    internal static class FileValidator
    {
        internal static bool HasValidExtension(string path) => Path.HasExtension(path);

        internal static bool HasValidFormat(string path) => new FileInfo(path).Length > 0;
    }
}
