/*
 * A panel that draws a card template's front and back images as a preview and carries the
 * template's details, such as file path, category, preset and card size, for other code to read.
 * Every property only stores or returns its field. OnPaint draws nothing when no front image is
 * set; otherwise it stacks the two images or places them side by side, according to VERTICAL.
 */
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using System.Drawing.Drawing2D;
using BarcodeLib;
using System.Drawing.Imaging;

namespace Project_ID_Card_Part1
{
    public class Template_button : System.Windows.Forms.Panel
    {
        /// <summary>
        /// No setter calls Invalidate, so a new image or orientation appears only after something
        /// else makes the panel repaint.
        /// </summary>
        private bool _MySelect;
        /// <summary>
        /// The panel draws these images but never disposes them; whoever assigns them keeps
        /// ownership.
        /// </summary>
        private System.Drawing.Image _Front_Image;
        private System.Drawing.Image _Back_Image;
        private string File_Path;
        private CARD_CATEGORY _MyCard_Category;
        /// <summary>
        /// Only the subtype starts as an empty string; the other reference fields start as null.
        /// </summary>
        private string _MyCard_Category_SubType = string.Empty;
        private PRESET _MyCard_Preset;
        private bool vertical;
        private float _MyCard_Height;
        private float _MyCard_Width;
        private System.ComponentModel.IContainer components;



        public Template_button()
      {
        // This call is required by the Windows.Forms Designer.
            this.InitializeComponent();
        }
        public   bool MySelect
        {
            get
            {
                return _MySelect;
            }
            set
            {
                _MySelect = value;
            }
        }
        public System.Drawing.Image Front_Image
        {
            get
            {
                return _Front_Image;
            }
            set
            {
                _Front_Image = value;
            }
        }
        public System.Drawing.Image Back_Image
        {
            get
            {
                return _Back_Image;
            }
            set
            {
                _Back_Image = value;
            }
            
        }
        public string FILE_PATH
        {
            get
            {
                return File_Path;
            }
            set
            {
                File_Path = value;
            }
        }

        public bool VERTICAL
        {
            get
            {
                return vertical;
            }
            set
            {
                vertical = value;
            }
        }
        public PRESET MyCard_Preset
        {
            get
            {
                return _MyCard_Preset;
            }
            set
            {
                _MyCard_Preset = value;
            }
        }
      
        public CARD_CATEGORY MyCard_Category
        {
            get
            {
                return _MyCard_Category;
            }
            set
            {
                _MyCard_Category = value;
            }
        }
        public string MyCard_Category_SubType
        {
            get
            {
                return _MyCard_Category_SubType;
            }
            set
            {
                _MyCard_Category_SubType = value;
            }
        }
        public float MyCard_Height
        {
            get
            {
                return _MyCard_Height;
            }
            set
            {
                _MyCard_Height = value;
            }
        }
        public float MyCard_Width
        {
            get
            {
                return _MyCard_Width;
            }
            set
            {
                _MyCard_Width = value;
            }
        }
        /// <summary>
        /// base.OnPaint is not called, so handlers attached to this panel's Paint event do not run.
        /// </summary>
        protected override void OnPaint(PaintEventArgs pe)
        {

            if (_Front_Image != null)
            {
                Graphics graph = pe.Graphics;
                graph.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.AntiAlias;

                graph.FillRectangle(System.Drawing.Brushes.Transparent, new Rectangle(0, 0, Width, Height));
                graph.InterpolationMode = System.Drawing.Drawing2D.InterpolationMode.HighQualityBicubic;        
                
                if (vertical == false)
                {
                    // Horizontal layout: a 150 × 200 panel gets the front in (0, 0, 147, 100) and
                    // the back in (0, 100, 147, 98), leaving a 3-pixel strip on the right and 2
                    // pixels at the bottom.
                    graph.DrawImage(_Front_Image, new Rectangle(0, 0, this.Width-3, (this.Height) / 2));
                    if (_Back_Image != null)
                    {
                        graph.DrawImage(_Back_Image, new Rectangle(0, (this.Height) / 2, this.Width-3, (this.Height) / 2 - 2));
                    }
                }
                if (vertical == true)
                {
                    // Vertical layout: each image is a third of the width and full height, so a
                    // 150-wide panel draws the front at x = 15 and the back at x = 85, both 50
                    // wide.
                    graph.DrawImage(_Front_Image, new Rectangle(15, 0, (this.Width) / 3, this.Height));
                    if (_Back_Image != null)
                    {
                        graph.DrawImage(_Back_Image, new Rectangle(((this.Width) / 2) + 10, 0, (this.Width) / 3, this.Height));
                    }
                }
                // The Graphics came in from the paint event args; the panel did not create it, so
                // it is left for the framework to dispose.
                graph = null;
            }
        }

        /// <summary>
        /// Only the components container is disposed; Front_Image and Back_Image are left to their
        /// owner.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Creates the empty container that Dispose releases; nothing is added to it here.
        /// </summary>
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
        }
       
    }
}
