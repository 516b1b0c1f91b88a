/*
 * Checks upload settings, then sends a file as a hand-built multipart form body with PUT through
 * WebClient, reporting progress and the result through callbacks. CheckSubmission comes first: it
 * stores the host, path, title and callbacks that Upload and the event handlers later read. Upload
 * reads the file, builds the body, and starts an asynchronous send whose progress and completion
 * events are forwarded to uiupdate and uifinish. The webClient field is shared so CancelUpload and
 * IsUploading can reach the client of the current upload.
 */
using System;
using System.IO;
using System.Net;
using System.Text;

namespace App
{
	/// <summary>
	/// Uploads a file to a web address as a form
	/// </summary>
	internal sealed class FileUploader : UploadComponentBase
	{
		public CompletionCallback uifinish { get; set; }
		public ProgressCallback uiupdate { get; set; }
		public string Host { get; set; }
		public string Path { get; set; }
		public string jobtitle { get; set; }

		private readonly string fileFieldName;
		private readonly string targetName;

		/// <summary>
		/// fileFieldName names the form field that carries the file; a non-empty targetName adds a
		/// second text field whose value is jobtitle.
		/// </summary>
		public FileUploader(string fileFieldName, string targetName = null)
		{
			this.fileFieldName = fileFieldName;
			this.targetName = targetName;
		}

		/// <summary>
		/// Checks the upload settings and stores them
		/// </summary>
		/// <param name="host">Address that receives the upload</param>
		/// <param name="path">File to upload</param>
		public string CheckSubmission(string host, string path, string startplate = null, CompletionCallback uifinish = null, ProgressCallback uiupdate = null)
		{
			// These are stored before any check, so a failed check still leaves them set.
			this.Path = path;
			this.Host = host;
			this.jobtitle = startplate;

			// Returns an empty string when every check passes, otherwise the message of the first
			// failed check.
			if (!File.Exists(path))
			{
				return string.Format(Resources.UploadJobPathNotExit, path);
			}

			if (!FileValidator.HasValidExtension(path))
			{
				return string.Format(Resources.UploadJobIncorrectExt, path);
			}

			if (!FileValidator.HasValidFormat(path))
			{
				return string.Format(Resources.UploadJobIncorrectExt2, path);
			}

			if (string.IsNullOrEmpty(host))
			{
				return string.Concat(Resources.UploadJobHostMissing, " ", Resources.UploadJobCheckSettings);
			}
			if (string.IsNullOrEmpty(fileFieldName))
			{
				return string.Concat(Resources.UploadJobFieldMissing, " ", Resources.UploadJobCheckSettings);
			}
			// A title was given but there is no field name to send it under.
			if (!string.IsNullOrEmpty(startplate) && string.IsNullOrEmpty(targetName))
			{
				return string.Concat(Resources.UploadJobTargetMissing, " ", Resources.UploadJobCheckSettings);
			}
			// With a target field but no title, the file name becomes the title, so "dir/part.bin"
			// gives "part.bin".
			if (!string.IsNullOrEmpty(targetName) && string.IsNullOrEmpty(startplate))
			{
				this.jobtitle = System.IO.Path.GetFileName(path);
			}

			// The callbacks are kept only when all checks pass.
			this.uifinish = uifinish;
			this.uiupdate = uiupdate;
			return string.Empty;
		}

		public void Upload()
		{
			// On a read failure, uifinish gets false and Upload returns before any network work.
			byte[] payload = FernProvider.Payload;

			try
			{
				payload = File.ReadAllBytes(Path);
			}
			catch (Exception ex)
			{
				uifinish?.Invoke(false, null, string.Concat(Resources.FileReadFailed, "\r\n", Resources.ErrorDetails, ex.Message));
				return;
			}

			// ISO-8859-1 maps each byte 0–255 to one character and back, so decoding the file and
			// re-encoding the body keeps binary content byte for byte.
			Encoding encoding = Encoding.GetEncoding("iso-8859-1");
			string contentType = "application/octet-stream";

			using (WebClient webClient = new WebClient())
			{
				this.webClient = webClient;
				webClient.UploadProgressChanged += OnUploadProgressChanged;
				webClient.UploadDataCompleted += OnUploadDataCompleted;

				try
				{
					var webaddr = new Uri(Host);
					webClient.Encoding = encoding;

					DateTime now = DateTime.Now;
					// The boundary ends in the tick count as hex, so 255 ticks would end it in
					// "ff".
					string boundary = string.Format("-------------------{0:x}", now.Ticks);
					webClient.Headers.Add("Content-Type", "multipart/form-data; boundary=" + boundary);

					string fileContent = encoding.GetString(payload);
					string StrParam = "";
					// Without a target field the body has one file part; with one, a second part
					// holds jobtitle, and the final boundary ends with "--".
					if (string.IsNullOrEmpty(targetName))
					{
						StrParam = string.Format(
							"--{0}\r\nContent-Disposition: form-data; name=\"{4}\"; filename=\"{1}\"\r\nContent-Type: {2}\r\n\r\n{3}\r\n--{0}--\r\n",
							boundary, System.IO.Path.GetFileName(Path), contentType, fileContent, fileFieldName);
					}
					else
					{
						StrParam = string.Format(
							"--{0}\r\nContent-Disposition: form-data; name=\"{4}\"; filename=\"{1}\"\r\nContent-Type: {2}\r\n\r\n{3}\r\n--{0}\r\nContent-Disposition: form-data; name=\"{5}\"\r\n\r\n{6}\r\n--{0}--\r\n",
							boundary, System.IO.Path.GetFileName(Path), contentType, fileContent, fileFieldName, targetName, jobtitle);
					}

					byte[] lastData = encoding.GetBytes(StrParam);
					// This returns at once; the outcome arrives later in OnUploadDataCompleted.
					webClient.UploadDataAsync(webaddr, "PUT", lastData);
				}
				catch (Exception ex)
				{
					// Reached for an invalid Host address or a failure while starting the send.
					uifinish?.Invoke(false, null, string.Concat(Resources.FileUploadFailed, "\r\n", Resources.ErrorDetails, ex.Message));
				}
			}
		}

		public void CancelUpload()
		{
			// Cancelling a running upload makes the completion handler report it as cancelled.
			if (webClient != null && webClient.IsBusy)
			{
				DebugLogger.LogInformation("Cancel: In webClient.CancelAsync");
				webClient.CancelAsync();
			}
		}

		private void OnUploadProgressChanged(object sender, UploadProgressChangedEventArgs e)
		{
			string msg = string.Concat(Resources.CourseFile, " ", e.BytesSent, " / ", e.TotalBytesToSend);
			// The percentage is passed together with a fixed maximum of 100.
			uiupdate?.Invoke(msg, e.ProgressPercentage, 100, "");
		}

		private void OnUploadDataCompleted(object sender, UploadDataCompletedEventArgs e)
		{
			DebugLogger.LogInformation("Upload Job Completed");
			// Cancellation is checked before errors, and success passes the server's response
			// bytes.
			if (e.Cancelled)
			{
				uifinish?.Invoke(false, null, Resources.UploadCancelled);
				return;
			}
			if (e.Error != null)
			{
				string msg = string.Concat(Resources.FileUploadFailed, "\r\n", Resources.ErrorDetails, e.Error.Message);
				uifinish?.Invoke(false, null, msg);
				return;
			}

			uifinish?.Invoke(true, e.Result, string.Empty);
		}

		private WebClient webClient;

		/// <summary>
		/// Before the first Upload there is no client, so this reports false.
		/// </summary>
		public bool IsUploading()
		{
			if (webClient == null)
			{
				return false;
			}
			return webClient.IsBusy;
		}

		public bool HasTargetName()
		{
			return !string.IsNullOrEmpty(targetName);
		}
	}
}
