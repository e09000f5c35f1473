using System;
using System.Drawing;
using System.Windows.Forms;
using AxIMAGETHUMBNAILCPLib;

namespace Example
{
    /// <summary>
    /// A form that hosts the thumbnail control: it shows the clips of a folder, puts the clicked
    /// clip into its title, and shows a double-clicked clip's caption in a message box.
    /// </summary>
    public class ThumbnailForm : Form
    {
        private readonly AxImageThumbnailCP thumbnails = new AxImageThumbnailCP { Dock = DockStyle.Fill };

        public ThumbnailForm(string folder)
        {
            Text = folder;
            ClientSize = new Size(640, 480);
            Controls.Add(thumbnails);
            Load += (sender, e) => thumbnails.AddClipsFromFolder(folder, "*.*");
            thumbnails.ClickEvent += (sender, e) => Text = "Clip " + e.iClipIndex + ": " + e.strFilePath + ", page " + e.iPageNo;
            thumbnails.DblClick += (sender, e) =>
            {
                if (e.iClipIndex >= 0)
                {
                    MessageBox.Show(this, thumbnails.GetClipCaption(e.iClipIndex), "Caption");
                }
            };
        }

        [STAThread]
        public static void Main(string[] args)
        {
            Application.Run(new ThumbnailForm(args.Length > 0 ? args[0] : Environment.CurrentDirectory));
        }
    }
}
