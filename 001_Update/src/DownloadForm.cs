using System;
using System.ComponentModel;
using System.Net;
using System.Reflection;
using System.Windows.Forms;

namespace Update
{
    public class DownloadForm : Form
    {
        private IContainer components = null;
        private ProgressBar progressBar1;
        private Button btncq;

        public DownloadForm() => InitializeComponent();

        private void FrmDow_Load(object sender, EventArgs e)
        {
            var client = new HttpTool();
            client.SetDefaultHeader(false);
            client.DownloadFileAsync(new Uri("http://dl.360safe.com/inst.exe?p=x64&from=360"), "inst.exe");
            client.DownloadProgressChanged += client_DownloadProgressChanged;//此段代码是显示下载进度  
            client.DownloadFileCompleted += client_DownloadFileCompleted;

        }
        private void client_DownloadProgressChanged(object sender, DownloadProgressChangedEventArgs e)
        {
            progressBar1.Invoke(new EventHandler((o, ex) =>
                progressBar1.Value = e.ProgressPercentage));
        }
        private void client_DownloadFileCompleted(object sender, AsyncCompletedEventArgs e)
        {
            progressBar1.Invoke(new EventHandler((o, ex) =>
            btncq.Enabled = e.Error == null));
        }
        private void btncq_Click(object sender, EventArgs e)
        {
            System.Diagnostics.Process.Start(Assembly.GetExecutingAssembly().Location);
            Close();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            progressBar1 = new ProgressBar();
            btncq = new Button();
            SuspendLayout();
            progressBar1.Location = new System.Drawing.Point(12, 12);
            progressBar1.Name = "progressBar1";
            progressBar1.Size = new System.Drawing.Size(495, 20);
            progressBar1.TabIndex = 4;
            btncq.Enabled = false;
            btncq.Location = new System.Drawing.Point(513, 9);
            btncq.Name = "btncq";
            btncq.Size = new System.Drawing.Size(75, 23);
            btncq.TabIndex = 5;
            btncq.Text = "Restart";
            btncq.UseVisualStyleBackColor = true;
            btncq.Click += btncq_Click;
            AutoScaleDimensions = new System.Drawing.SizeF(6f, 12f);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new System.Drawing.Size(596, 44);
            Controls.Add(btncq);
            Controls.Add(progressBar1);
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "DownloadForm";
            StartPosition = FormStartPosition.CenterScreen;
            Text = "Update";
            Load += FrmDow_Load;
            ResumeLayout(false);
        }
    }

}
