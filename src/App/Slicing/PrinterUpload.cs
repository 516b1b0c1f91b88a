using System.Threading;
using valvivo.fsettings;

namespace App
{
    /// <summary>Sends a finished export to the machine's HTTP upload address with FileUploader.</summary>
    internal static class PrinterUpload
    {
        /// <summary>The outcome of the last upload: empty while none has ended, else its message ("" on success).</summary>
        internal static string LastResult;

        /// <summary>Checks the machine's upload settings and starts the upload; with wait, returns when it has ended.</summary>
        internal static bool Send(Machine machine, string path, bool wait)
        {
            var done = new ManualResetEventSlim();
            var uploader = new FileUploader(machine.HttpUploadFilenameField, machine.HttpUploadNameField);
            string problem = uploader.CheckSubmission(machine.HttpUploadUrl, path, null, (success, result, error) =>
            {
                LastResult = success ? "" : error ?? "";
                DebugLogger.Log(success ? path : error);
                done.Set();
            });
            if (problem != string.Empty)
            {
                LastResult = problem;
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
