// Stand-in for a printer's HTTP upload endpoint, for tries and tests on this machine: the printers
// the program uploads to are hosts these machines lack. It listens on a loopback address, takes
// multipart/form-data uploads (PUT or POST) and keeps each part it receives.
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Text;
using System.Threading;

namespace PrinterStandIn
{
    public sealed class UploadReceiver : IDisposable
    {
        private static readonly Encoding Latin1 = Encoding.GetEncoding("iso-8859-1");
        private readonly HttpListener listener = new HttpListener();
        private readonly Thread thread;

        /// <summary>The parts received: form field name to its file name (or null) and bytes.</summary>
        public readonly List<(string Field, string FileName, byte[] Data)> Parts = new List<(string, string, byte[])>();

        /// <summary>When set, every upload is answered with this HTTP status instead of 200.</summary>
        public int RefuseWithStatus;

        public string Address { get; }

        public UploadReceiver(int port)
        {
            Address = "http://127.0.0.1:" + port + "/";
            listener.Prefixes.Add(Address);
            listener.Start();
            thread = new Thread(Serve) { IsBackground = true };
            thread.Start();
        }

        private void Serve()
        {
            while (listener.IsListening)
            {
                HttpListenerContext context;
                try { context = listener.GetContext(); } catch (Exception) { return; }
                try
                {
                    Answer(context);
                }
                catch (Exception)
                {
                    // The client (or the test, closing the listener) hung up before the answer: the next one is served.
                }
            }
        }

        private void Answer(HttpListenerContext context)
        {
            byte[] body;
            using (var memory = new MemoryStream())
            {
                context.Request.InputStream.CopyTo(memory);
                body = memory.ToArray();
            }
            if (RefuseWithStatus == 0)
            {
                lock (Parts) Parts.AddRange(ReadParts(context.Request.ContentType, body));
            }
            context.Response.StatusCode = RefuseWithStatus == 0 ? 200 : RefuseWithStatus;
            byte[] answer = Encoding.ASCII.GetBytes(RefuseWithStatus == 0 ? "OK" : "Refused");
            context.Response.OutputStream.Write(answer, 0, answer.Length);
            context.Response.Close();
        }

        private static IEnumerable<(string, string, byte[])> ReadParts(string contentType, byte[] body)
        {
            int at = contentType?.IndexOf("boundary=", StringComparison.OrdinalIgnoreCase) ?? -1;
            if (at < 0) yield break;
            string boundary = "--" + contentType.Substring(at + 9).Trim('"');
            string text = Latin1.GetString(body);
            foreach (string part in text.Split(new[] { boundary }, StringSplitOptions.None))
            {
                int headerEnd = part.IndexOf("\r\n\r\n", StringComparison.Ordinal);
                if (headerEnd < 0) continue;
                string headers = part.Substring(0, headerEnd);
                string content = part.Substring(headerEnd + 4);
                if (content.EndsWith("\r\n", StringComparison.Ordinal)) content = content.Substring(0, content.Length - 2);
                yield return (HeaderValue(headers, "name"), HeaderValue(headers, "filename"), Latin1.GetBytes(content));
            }
        }

        private static string HeaderValue(string headers, string key)
        {
            string marker = " " + key + "=\"";
            int start = headers.IndexOf(marker, StringComparison.Ordinal);
            if (start < 0) return null;
            start += marker.Length;
            return headers.Substring(start, headers.IndexOf('"', start) - start);
        }

        public void Dispose()
        {
            listener.Close();
            thread.Join(1000);
        }
    }
}
