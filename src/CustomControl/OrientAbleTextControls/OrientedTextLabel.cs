/*
 * Stores display settings for a WinForms text control and, on each paint, measures its text with
 * GDI+ rather than drawing it. Most properties only store values that no other member of the class
 * uses; painting relies on the text, TEXT_FONT, Opacity and MyContainer_Size. OnPaint trims the
 * text, switches the Opaque style from the Opacity flag, then measures the text three times. It
 * writes the sizes and the character and line counts into fields that public properties expose, so
 * those values describe the most recent paint. A failure in the main measurements sets ERROR
 * instead of propagating.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Drawing.Drawing2D;
using System.Drawing;
using System.Data.OleDb;
using Project_ID_Card_Part1;

namespace CustomControl.OrientAbleTextControls
{
    /// <summary>
    /// A text control with an optional opaque background, colour, border and alignment settings, that measures its text when painted.
    /// </summary>
    public class OrientedTextLabel : Control
    {
      
        #region Class Define
        public enum Text_BackGround_Fillstyle {Transparent,Solid,Gradient}
        #endregion

        #region Field Defines
        private double rotationAngle;
        private FillUserProfile_SourceMode _Source_Mode;
      
        private bool autosize;
        private bool autowrap;

        private bool text_border;  
        private Color text_bordercolor=Color.Black;
        private int text_borderwidth=1;
        private DashStyle text_borderstyle;
        private Font text_font;
        private Font MyFont;


        private bool Error = false;


        private bool cntrl_opacity = true;

        private Color fore_color1 = Color.Black;
        private Color fore_color2 = Color.Black;

        private bool dataset = false;
        private String datasetname = String.Empty;

        /// <summary>
        /// Default layout box for the third measurement in OnPaint. MyReturn_Size keeps its 10 by
        /// 10 default until a paint succeeds.
        /// </summary>
        private SizeF _MyContainer_Size = new Size(260, 70);
        private SizeF _MyReturn_Size = new Size(10, 10);

        private String _MyControl_IDname= String.Empty;


        

        private bool _ExcelBinding = false;
        private int _ExcelBinding_ColumnIndex = -1;

       
        #endregion

        #region Methods
        public OrientedTextLabel()
        {
            // This must come before the BackColor assignment below, because WinForms rejects
            // Color.Transparent as BackColor unless this style is set.
            SetStyle(System.Windows.Forms.ControlStyles.SupportsTransparentBackColor,
                                 true);
            // Keeps the face and style of the inherited Font but fixes the size at 12 points.
            // OnPaint measures with this font, not with Control.Font.
            this.text_font = new Font(Font.Name, 12, Font.Style);
            rotationAngle = 0;
            Size = new Size(40, 25);
            // The Opacity setter calls Refresh, so construction already asks for a repaint.
            Opacity = true;
            BackColor = Color.Transparent;

        }

        protected override CreateParams CreateParams
        {
            get
            {
                CreateParams cp = base.CreateParams;
                // Adds the extended window style named in the trailing comment to whatever the
                // base control asks for, keeping all other base flags.
                cp.ExStyle |= 0x00000020;//WS_EX_TRANSPARENT
                return cp;
            }
        }

        #endregion

        #region Properties

        public FillUserProfile_SourceMode Source_Mode
        {
            get
            {
                return _Source_Mode;
            }
            set
            {
                _Source_Mode = value;
            }
        }

        public bool ExcelBinding
        {
            get
            {
                return _ExcelBinding;
            }
            set
            {
                _ExcelBinding = value;
            }
        }

        public int ExcelBinding_ColumnIndex
        {
            get
            {
                return _ExcelBinding_ColumnIndex;
            }
            set
            {
                _ExcelBinding_ColumnIndex = value;
            }
        }

        public bool AUTOSIZE
        {
            get
            {
                return autosize;
            }
            set
            {
                autosize = value;
            }
        }

        public bool AUTOWRAP
        {
            get
            {
                return autowrap;
            }
            set
            {
                autowrap = value;
            }
        }

        public bool TEXT_BORDER
        {
            get
            {
                return text_border;
            }
            set
            {
                text_border = value;
            }
        }

        public Color TEXT_BORDER_COLOR
        {
            get
            {
                return text_bordercolor;
            }
            set
            {
                text_bordercolor = value;
            }
        }

        public int TEXT_BORDER_WIDTH
        {
            get
            {
                return text_borderwidth;
            }
            set
            {
                text_borderwidth = value;
            }
        }

        public DashStyle TEXT_BORDERSTYLE
        {
            get
            {
                return text_borderstyle;
            }
            set
            {
                text_borderstyle = value;
            }

        }

        public Font TEXT_FONT
        {
            get
            {
                return text_font;
            }
            set
            {
                text_font = value;
            }
        }

        public bool ERROR
        {
            get
            {return Error;}
            set
            {Error = value;}
        }

        public double RotationAngle
        {
            get
            {
                return this.rotationAngle;
            }
            set
            {
                this.rotationAngle = value;
            }
        }
        /// <summary>
        /// This backing field replaces Control.Text, so the base text is never updated. Assigning
        /// Text does not invalidate the control, and the measurement properties keep their old
        /// values until the next paint.
        /// </summary>
        private String text ="TEXT" ;
        public override string Text
        {
            get
            {
                return this.text;
            }
            set
            {
                this.text = value;
            }
        }

        private Color m_color1 = Color.White;
        public Color cuteColor1
        {
            get
            {
                return this.m_color1;
            }
            set
            {
                this.m_color1 = value;
                // Invalidate only queues a repaint. The Opacity setter instead calls Refresh,
                // which repaints at once.
                this.Invalidate();
            }
        }

        private Color m_color2 = Color.LightGreen;
        public Color cuteColor2
        {
            get
            {
                return this.m_color2;
            }
            set
            {
                this.m_color2 = value;
                this.Invalidate();
            }
        }

        public bool Opacity
        {
            get
            {
                return cntrl_opacity;
            }
            set
            {
                cntrl_opacity = value;
                // Refresh repaints synchronously, so the new Opaque style is applied in OnPaint
                // straight away.
                Refresh();
            }
        }

        public Color ForeColor1
        {
            get
            {
                return this.fore_color1;
            }
            set
            {
                this.fore_color1 = value;
                this.Invalidate();
            }
        }

        public Color ForeColor2
        {
            get
            {

                return this.fore_color2;
            }
            set
            {
                this.fore_color2 = value;
                this.Invalidate();
            }

        }


        public bool DataSet
        {
            get
            {
                return dataset;
            }
            set
            {
                dataset = value;
            }
        }

        public String Datasetname
        {
            get
            {
                return datasetname;
            }
            set
            {
                datasetname = value;

            }
        }

        private SizeF size;
        /// <summary>
        /// Set by OnPaint to the text size measured in a box ten times the control's size, so it is
        /// close to the size the text needs without wrapping limits.
        /// </summary>
        public SizeF ORIGNAL_SIZE
        {
            get
            {
                return size;
            }
            set
            {
                size = value;
            }
        }

        public bool LOCKED
        {
            get
            {
                return Locked;
            }
            set
            {
                Locked = value;
            }
        }
        bool Locked = false;

        Text_BackGround_Fillstyle text_fillstyle;
        public Text_BackGround_Fillstyle TEXT_FILLSTYLE
        {
            get
            {return text_fillstyle;}
            set
            {text_fillstyle = value;}
        }

        StringAlignment vertical_alignment;
        public StringAlignment VERTICAL_ALLINGMENT
        {
            get
            {
                return vertical_alignment;
            }

            set
            {
                vertical_alignment = value;
                this.Invalidate();
            }
        }

       StringAlignment horizontal_alignment;
        public StringAlignment HORIZONTAL_ALLINGMENT
        {
            get
            {
                return horizontal_alignment;
            }

            set
            {
                horizontal_alignment = value;
                this.Invalidate();
            }
        }

        SizeF size2;
        /// <summary>
        /// Set by OnPaint to the text size measured within the control's current Width and Height.
        /// </summary>
        public SizeF Orignal_size_2
        {
            get
            {
                return size2;
            }
            set
            {
                size2 = value;
            }
        }

        int X_Ch;
        int X_Line;
        int Ch;
        int Line;
        /// <summary>
        /// Characters that fit inside the control's own bounds, as counted by the second
        /// measurement in OnPaint. Writing a value here is overwritten on the next paint.
        /// </summary>
        public int Total_Charaters
        {
            get
            {
                return Ch;
            }
            set
            {
                Ch = value;
            }
        }
        public int Total_Lines
        {
            get
            {
                return Line;
            }
            set
            {
                Line = value;
            }
        }

        /// <summary>
        /// Characters that fit in the enlarged box ten times the control's size. For a 40 by 25
        /// control that box is 400 by 250, so this can exceed Total_Charaters when the text
        /// overflows the control.
        /// </summary>
        public int Xact_Total_Charaters
        {
            get
            {
                return X_Ch;
            }
            set
            {
                X_Ch = value;
            }
        }

        public int Xact_Total_Lines
        {
            get
            {
                return X_Line;
            }
            set
            {
                X_Line = value;
            }
        }

        public SizeF MyContainer_Size
        {
            get
            {
                return _MyContainer_Size;
            }
            set
            {
                _MyContainer_Size = value;
            }
        }

        /// <summary>
        /// Result of measuring Text against MyContainer_Size. It answers how large the text would
        /// be in that container, independent of the control's own size.
        /// </summary>
        public SizeF MyReturn_Size
        {
            get
            {
                return _MyReturn_Size;
            }
            set
            {
                _MyReturn_Size = value;
            }
        }

        public String MyControl_IDname
        {
            get
            {
                return _MyControl_IDname;
            }
            set
            {
                _MyControl_IDname = value;
            }
        }

      /// <summary>
      /// One StringFormat instance is shared by all three measurements and every paint. The
      /// alignment properties never change it, so measurement uses default formatting.
      /// </summary>
      private StringFormat stringFormat = new StringFormat();

        protected override void OnPaint(PaintEventArgs e)
        {
            // The base call runs first so Paint event handlers still fire. Everything after this
            // measures the text and draws nothing.
            base.OnPaint(e);
            
            // Caps the text at 10000 characters. Remove(10000) keeps indexes 0 through 9999, and
            // because it goes through the Text setter the stored text is shortened for good.
            if (Text.Length > 10000)
            {
                 Text = Text.Remove(10000);
                    }
            try
            {
                // Cleared on every paint, so ERROR reflects only the most recent measurement
                // attempt.
                Error = false;
                // If TEXT_FONT has been set to null, the MeasureString calls below throw, and the
                // outer catch turns that into ERROR being true.
                MyFont = text_font;
                //SET OPACITY
                if (cntrl_opacity)
                {
                    // With Opaque set, WinForms skips painting the background, so whatever lies
                    // behind the control is not cleared first.
                    SetStyle(System.Windows.Forms.ControlStyles.Opaque, true);
                }
                if (!cntrl_opacity)
                {

                    SetStyle(System.Windows.Forms.ControlStyles.Opaque, false);
                }
                //END SET OPACITY

                this.size = e.Graphics.MeasureString(this.text, MyFont, new SizeF(Width * 10, Height * 10), this.stringFormat, out X_Ch, out X_Line);
                // Uses the real Width and Height as the layout box. The out parameters receive the
                // characters that fit and the lines filled, which fill Total_Charaters and
                // Total_Lines. Measurement runs in the order: enlarged box, control box, then
                // container.
                this.size2 = e.Graphics.MeasureString(this.text, MyFont, new SizeF(Width, Height), this.stringFormat, out Ch, out Line);

                try
                {
                    // Uses the public Text and the MyContainer_Size box (260 by 70 by default). A
                    // failure here is swallowed by the empty catch, so it leaves ERROR false and
                    // MyReturn_Size unchanged.
                    MyReturn_Size = e.Graphics.MeasureString(this.Text, MyFont, MyContainer_Size, stringFormat);
                }
                catch (Exception) { }
               
            }
            catch (Exception)
            {
                // SET ERROR
                Error = true;
            }
          
        }
        #endregion
    }
}
