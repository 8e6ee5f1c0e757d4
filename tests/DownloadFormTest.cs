using System;
using System.IO;
using System.Net;
using System.Threading;
using System.Windows.Forms;
using Xunit;

namespace Update.Tests
{
    public class DownloadFormTest
    {
        [Theory]
        [InlineData(200)]
        [InlineData(500)]
        public void DownloadFillsBarWritesInstallerAndEnablesRestart(int status)
        {
            var data = new byte[300000];
            new Random(1).NextBytes(data);
            var listener = new HttpListener();
            listener.Prefixes.Add("http://*:18931/");
            listener.Start();
            // The listener answers exactly one request, then this worker ends.
            ThreadPool.QueueUserWorkItem(_ =>
            {
                var context = listener.GetContext();
                context.Response.StatusCode = status;
                context.Response.ContentLength64 = data.Length;
                context.Response.OutputStream.Write(data, 0, data.Length);
                context.Response.Close();
            });
            // Proxied requests go to the local listener, which answers whatever address is asked.
            WebRequest.DefaultWebProxy = new WebProxy("http://127.0.0.1:18931/");
            // Removes a file left from an earlier run so the byte comparison checks this download.
            File.Delete("inst.exe");
            using (var form = new DownloadForm())
            {
                form.Show();
                var restart = form.Controls["btncq"];
                // An error status gets a short wait, while success allows time for 300000 bytes.
                var end = DateTime.Now.AddSeconds(status == 200 ? 30 : 5);
                while (!restart.Enabled && DateTime.Now < end) Application.DoEvents();
                listener.Stop();
                Assert.Equal(status == 200, restart.Enabled);
                if (status != 200) return;
                Assert.Equal(100, ((ProgressBar)form.Controls["progressBar1"]).Value);
                Assert.Equal(data, File.ReadAllBytes("inst.exe"));
            }
        }
    }
}
