using System;
using System.Drawing;
using System.Windows.Forms;
using PluginSDK;

namespace Example
{
    class HelloPlugin : IdPlugin
    {
        public string ShowInStatusBar => "Hello";
        public void Click() => MessageBox.Show("HelloPlugin clicked");
    }

    class InfoPlugin : BtnPlugin
    {
        public string ShowInStatusBar => "Info";
        /// <summary>
        /// A new bitmap is made each time this property is read.
        /// </summary>
        public Image Btnimage => SystemIcons.Information.ToBitmap();
        public void Click() => MessageBox.Show("InfoPlugin clicked");
    }

    static class Program
    {
        [STAThread]
        static void Main()
        {
            IdPlugin id = new HelloPlugin();
            BtnPlugin btn = new InfoPlugin();
            var bar = new StatusStrip();
            // A label takes text only, so a click on it forwards to the plug-in.
            bar.Items.Add(new ToolStripStatusLabel(id.ShowInStatusBar, null, (s, e) => id.Click()));
            // A button plug-in also supplies an image, shown beside its text.
            bar.Items.Add(new ToolStripButton(btn.ShowInStatusBar, btn.Btnimage, (s, e) => btn.Click()));
            var form = new Form { Text = "Plug-in host" };
            form.Controls.Add(bar);
            Application.Run(form);
        }
    }
}
