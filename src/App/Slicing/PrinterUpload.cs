using System.IO;
using System.Linq;
using System.Threading;
using valvivo.fsettings;

namespace App
{
    /// <summary>Sends a finished export to the machine's HTTP upload address with FileUploader.</summary>
    internal static class PrinterUpload
    {
        /// <summary>
        /// Uploads the file the export at exportPath wrote beside its folder (its archive or its printer
        /// file, the newest of those named after it). Checks the machine's upload settings first; with
        /// wait, returns when the upload has ended.
        /// </summary>
        internal static bool Send(Machine machine, string exportPath, bool wait)
        {
            string folder = Path.GetDirectoryName(Path.GetFullPath(exportPath));
            string path = Directory.Exists(folder)
                ? new DirectoryInfo(folder).GetFiles(Path.GetFileName(exportPath) + "*").OrderByDescending(f => f.LastWriteTimeUtc).Select(f => f.FullName).FirstOrDefault() ?? exportPath
                : exportPath;
            var done = new ManualResetEventSlim();
            var uploader = new FileUploader(machine.HttpUploadFilenameField, machine.HttpUploadNameField);
            string problem = uploader.CheckSubmission(machine.HttpUploadUrl, path, null, (success, result, error) =>
            {
                DebugLogger.Log(success ? path : error);
                done.Set();
            });
            if (problem != string.Empty)
            {
                DebugLogger.Log(problem);
                return false;
            }
            uploader.Upload();
            if (wait)
                done.Wait();
            return true;
        }
    }
}

namespace valvivo.fsettings
{
    public partial class Machine
    {
        /// <summary>The form field of the upload that carries the file.</summary>
        public string HttpUploadFilenameField { get; set; }

        /// <summary>The form field of the upload that carries the job's name, if the printer takes one.</summary>
        public string HttpUploadNameField { get; set; }
    }
}
