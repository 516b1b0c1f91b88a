/*
 * Exercises FileUploader against a local UploadReceiver that records the form parts it is sent.
 * Each test writes a small job file to the temp folder and passes it to CheckSubmission, where an
 * empty string means the submission is accepted. Tests that upload then run it through
 * UploadAndWait, which blocks until the uploader's finish callback reports. The tests check that
 * the file bytes and form fields arrive, that a refused request comes back as a failure, and that
 * each missing setting produces its own message.
 */
using System.IO;
using System.Linq;
using System.Threading;
using App;
using PrinterStandIn;
using Xunit;

namespace Resin.Tests
{
    public class UploadTests
    {
        /// <summary>
        /// Turns the callback-driven upload into a blocking call. The callback stores success and
        /// message, then signals the event. If the callback never fires within 10 seconds, the test
        /// fails rather than hanging.
        /// </summary>
        private static (bool Success, string Message) UploadAndWait(FileUploader uploader)
        {
            var done = new ManualResetEventSlim();
            (bool, string) outcome = (false, null);
            // The callback is assigned before Upload starts, so a finish that arrives at any point
            // is caught.
            uploader.uifinish = (success, result, message) => { outcome = (success, message); done.Set(); };
            uploader.Upload();
            Assert.True(done.Wait(10000));
            return outcome;
        }

        [Fact]
        public void UploadReachesThePrinterWithTheFileBytes()
        {
            string path = Path.Combine(Path.GetTempPath(), "upload-job.ctb");
            // All 256 byte values appear once each, in order, so any changed or dropped byte shows
            // up in the comparison.
            byte[] bytes = Enumerable.Range(0, 256).Select(i => (byte)i).ToArray();
            File.WriteAllBytes(path, bytes);
            // Each test listens on its own port (18731, 18732), so the two receivers do not clash.
            using (var printer = new UploadReceiver(18731))
            {
                var uploader = new FileUploader("file", "plate");
                Assert.Equal(string.Empty, uploader.CheckSubmission(printer.Address, path));
                var (success, _) = UploadAndWait(uploader);
                Assert.True(success);
                Assert.Equal(bytes, printer.Parts.Single(p => p.Field == "file").Data);
                Assert.Equal("upload-job.ctb", printer.Parts.Single(p => p.Field == "file").FileName);
                // With a target field and no title, the file name goes as the title.
                Assert.Equal("upload-job.ctb", System.Text.Encoding.ASCII.GetString(printer.Parts.Single(p => p.Field == "plate").Data));
            }
        }

        [Fact]
        public void RefusedUploadIsReportedAsAFailure()
        {
            string path = Path.Combine(Path.GetTempPath(), "refused-job.ctb");
            File.WriteAllBytes(path, new byte[] { 1, 2, 3 });
            // The receiver answers the upload with status 500 instead of accepting it.
            using (var printer = new UploadReceiver(18732) { RefuseWithStatus = 500 })
            {
                var uploader = new FileUploader("file");
                Assert.Equal(string.Empty, uploader.CheckSubmission(printer.Address, path));
                var (success, message) = UploadAndWait(uploader);
                Assert.False(success);
                Assert.StartsWith(valvivo.Resources.FileUploadFailed, message);
            }
        }

        [Fact]
        public void SubmissionChecksNameTheFirstMissingSetting()
        {
            string path = Path.Combine(Path.GetTempPath(), "checked-job.ctb");
            File.WriteAllBytes(path, new byte[] { 1 });
            // Each call leaves out exactly one setting: first the host, then the field name, then
            // the target field while a title is passed.
            Assert.StartsWith(valvivo.Resources.UploadJobHostMissing, new FileUploader("file").CheckSubmission("", path));
            Assert.StartsWith(valvivo.Resources.UploadJobFieldMissing, new FileUploader("").CheckSubmission("http://127.0.0.1:1/", path));
            Assert.StartsWith(valvivo.Resources.UploadJobTargetMissing, new FileUploader("file").CheckSubmission("http://127.0.0.1:1/", path, "plate 1"));
            // A file that does not exist only has to produce some message.
            Assert.NotEqual(string.Empty, new FileUploader("file").CheckSubmission("http://127.0.0.1:1/", path + ".missing"));
        }
    }
}
