using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.IO;
using System.Windows.Forms;

namespace Project_ID_Card_Part1
{
    /// <summary>
    /// Picks a picture from the image library that ships beside the program (images\Library; the
    /// .dld files there are images), shown as thumbnails. OK leaves the chosen file's full path in
    /// ImageLocation; after Cancel it stays empty.
    /// </summary>
    public partial class Image_library : Form
    {
        public Image_library() : this("Library", "Image Library")
        {
        }

        /// <summary>
        /// A picker over another library folder beside the program (BackGround_Library).
        /// </summary>
        protected Image_library(string Library_Folder, string Title)
        {
            InitializeComponent();
            Text = Title;
            Load_Library(Path.Combine(Application.StartupPath, "images", Library_Folder));
        }

        /// <summary>
        /// Full path of the chosen picture; empty until a picture is chosen with OK.
        /// </summary>
        public string ImageLocation { get; set; } = string.Empty;

        #region - Library -

        /// <summary>
        /// Lists every *.dld file of the folder as a thumbnail, in name order. A file that is not
        /// an image is left out; a missing folder leaves the list empty.
        /// </summary>
        internal void Load_Library(string Folder)
        {
            listView1.Items.Clear();
            imageList1.Images.Clear();
            try
            {
                string[] files = Directory.GetFiles(Folder, "*.dld");
                Array.Sort(files, StringComparer.OrdinalIgnoreCase);
                foreach (string file in files)
                {
                    try
                    {
                        imageList1.Images.Add(Make_Thumbnail(file, imageList1.ImageSize));
                        ListViewItem item = new ListViewItem(Path.GetFileNameWithoutExtension(file), imageList1.Images.Count - 1);
                        item.Tag = file;
                        listView1.Items.Add(item);
                    }
                    catch (Exception) { }
                }
            }
            catch (Exception) { }
        }

        /// <summary>
        /// Returns the picture scaled to fit the box, centred, with a thin frame so a white
        /// picture still shows. The file is read through a stream that is closed at once, because
        /// Image.FromFile would keep it locked while the thumbnail lives.
        /// </summary>
        internal static Image Make_Thumbnail(string File_Path, Size Box)
        {
            using (FileStream fs = new FileStream(File_Path, FileMode.Open, FileAccess.Read))
            using (Image img = Image.FromStream(fs))
            {
                float scale = Math.Min((float)Box.Width / img.Width, (float)Box.Height / img.Height);
                int w = Math.Max(1, (int)(img.Width * scale));
                int h = Math.Max(1, (int)(img.Height * scale));
                int x = (Box.Width - w) / 2;
                int y = (Box.Height - h) / 2;

                Bitmap thumb = new Bitmap(Box.Width, Box.Height);
                using (Graphics g = Graphics.FromImage(thumb))
                {
                    g.InterpolationMode = InterpolationMode.HighQualityBicubic;
                    g.DrawImage(img, x, y, w, h);
                    g.DrawRectangle(Pens.Gray, x, y, w - 1, h - 1);
                }
                return thumb;
            }
        }

        /// <summary>
        /// Takes the selected picture and closes the dialog with OK. Without a selection nothing
        /// happens.
        /// </summary>
        internal void Choose_Image()
        {
            if (listView1.SelectedItems.Count == 0)
            {
                return;
            }
            ImageLocation = (string)listView1.SelectedItems[0].Tag;
            DialogResult = DialogResult.OK;
        }

        #endregion

        #region - Events -

        private void listView1_SelectedIndexChanged(object sender, EventArgs e)
        {
            button1.Enabled = listView1.SelectedItems.Count > 0;
        }

        private void listView1_DoubleClick(object sender, EventArgs e)
        {
            Choose_Image();
        }

        private void button1_Click(object sender, EventArgs e)
        {
            Choose_Image();
        }

        #endregion
    }
}
