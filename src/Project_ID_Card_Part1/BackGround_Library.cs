using System;
using System.IO;
using System.Windows.Forms;

namespace Project_ID_Card_Part1
{
    /// <summary>
    /// Picks a card background from the background library that ships beside the program
    /// (images\Background; the .dld files there are images), shown as thumbnails. OK leaves the
    /// chosen file's full path in IMAGE_PATH; after Cancel it stays empty.
    /// </summary>
    public partial class BackGround_Library : Form
    {
        public BackGround_Library()
        {
            InitializeComponent();
            Load_Library(Path.Combine(Application.StartupPath, "images", "Background"));
        }

        /// <summary>
        /// Full path of the chosen background; empty until one is chosen with OK.
        /// </summary>
        public string IMAGE_PATH { get; set; } = string.Empty;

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
                        imageList1.Images.Add(Image_library.Make_Thumbnail(file, imageList1.ImageSize));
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
        /// Takes the selected background and closes the dialog with OK. Without a selection
        /// nothing happens.
        /// </summary>
        internal void Choose_Image()
        {
            if (listView1.SelectedItems.Count == 0)
            {
                return;
            }
            IMAGE_PATH = (string)listView1.SelectedItems[0].Tag;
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
