/*
 * Applies GDI+ effects to card images: grayscale, sepia, brightness and contrast, opacity, hue and
 * saturation, barcode background removal, size capping and cropping to a card shape. Most filters
 * draw the input through an ImageAttributes color matrix onto a new bitmap and then dispose the
 * input, so callers must keep only the returned bitmap. Sepia instead draws onto its input and
 * returns that same object, and SetImgOpacity leaves its input alive. GET_MyPictureBox_Image
 * chains the filters in a fixed order, replacing its working bitmap at each step.
 */
using System;
using System.Drawing;
using System.Drawing.Imaging;
using BarcodeLib;
using RotateImage;
using Img;

namespace Project_ID_Card_Part1
{
    class Image_Processor
    {
        // Grayscale Image function Bitmap image
        public static Bitmap Gray_scale_f(Bitmap MyImage)
        {
            Bitmap bm = new Bitmap(MyImage.Width, MyImage.Height);
            Graphics g = Graphics.FromImage(bm);
            //the ColorMatrix is used to define grayscale
            ColorMatrix colorMatrix = new ColorMatrix(
                    new float[][]{
                    new float[]{.3f, .3f ,.3f, 0, 0},
                    new float[]{.59f, .59f, .59f, 0,0},
                    new float[]{.11f, .11f, .11f, 0,0},
                    new float[]{0, 0, 0, 1, 0},
                    new float[]{0, 0, 0, 0, 1}
                    });
            //create some image attributes
            System.Drawing.Imaging.ImageAttributes attributes =
          new ImageAttributes();

            //set the color matrix attribute
            attributes.SetColorMatrix(colorMatrix);
            // GDI+ multiplies each pixel's (R, G, B, A, 1) vector by the matrix. The first three
            // columns are equal, so R, G and B all become 0.3R + 0.59G + 0.11B: pure red (255, 0,
            // 0) turns into a grey of about 76 in each channel, while alpha is kept.
            g.DrawImage(MyImage, new Rectangle(0, 0, MyImage.Width, MyImage.Height), 0, 0, MyImage.Width, MyImage.Height, GraphicsUnit.Pixel, attributes);
            //dispose the Graphics object
            g.Dispose(); g = null; attributes.Dispose(); attributes = null;
            MyImage.Dispose(); MyImage = null;
            return bm;
        }
        
        /// <summary>
        /// Output R is .393R + .769G + .189B, G is .349R + .686G + .168B and B is .272R + .534G +
        /// .131B, each clamped to 255, so white (255, 255, 255) becomes about (255, 255, 239).
        /// </summary>
        public static Bitmap Sepia(Bitmap MyImage)
        {
            
            //the ColorMatrix is used to define sepia
            ColorMatrix colorMatrix = new ColorMatrix(
                    new float[][]{
                    new float[]{.393f, .349f ,.272f, 0, 0},
                    new float[]{.769f, .686f, .534f, 0,0},
                    new float[]{.189f, .168f, .131f, 0,0},
                    new float[]{0, 0, 0, 1, 0},
                    new float[]{0, 0, 0, 0, 0}
                    });
            //create some image attributes
            System.Drawing.Imaging.ImageAttributes attributes =
          new ImageAttributes();

            //set the color matrix attribute
            attributes.SetColorMatrix(colorMatrix);
            // The Graphics is made from MyImage itself, so the filtered draw goes back over the
            // same bitmap and the method returns its own input instead of a new one.
            Graphics g = Graphics.FromImage(MyImage);
            g.DrawImage(MyImage, new Rectangle(0, 0, MyImage.Width, MyImage.Height), 0, 0, MyImage.Width, MyImage.Height, GraphicsUnit.Pixel, attributes);
            //dispose the Graphics object
            attributes.Dispose(); attributes=null;
            g.Dispose(); g = null;
            return MyImage;
        }
        //Simple Image Effect

        public static Bitmap AdjustBrightness_Contrast(Bitmap MyImage, float Brightness , float Contrast)
        {
            // Brightness is added as an offset in 0..1 units, so Brightness 51 adds 0.2 to every
            // channel. Contrast scales the channels and is used as given.
            Single Offset = Brightness / 255.0f; // initialize with output value
            Bitmap Temp_MyImage = new Bitmap(MyImage.Width, MyImage.Height);
             Graphics g = Graphics.FromImage(Temp_MyImage);
             // Contrast scales R, G and B around zero, not around mid-grey: Contrast 1 with
             // Brightness 0 leaves pixels unchanged, Contrast 0 turns every pixel into the flat
             // offset grey, and a negative Contrast with no offset gives black.
             float[][] matrix = {
                        new float[]{Contrast, 0, 0, 0, 0},
                        new float[]{0, Contrast, 0, 0, 0},
                        new float[]{0, 0, Contrast, 0, 0},
                        new float[]{0, 0, 0, 1.0f, 0},
                        new float[]{Offset, Offset, Offset, 0, 1}

                    };
             ColorMatrix cm = new ColorMatrix(matrix);
                 ImageAttributes attributes = new ImageAttributes();
                attributes.SetColorMatrix(cm);
                g.DrawImage(MyImage, new Rectangle(0, 0, MyImage.Width, MyImage.Height), 0, 0, MyImage.Width, MyImage.Height, GraphicsUnit.Pixel, attributes);
             g.Dispose(); g = null; attributes.Dispose(); attributes = null; MyImage.Dispose(); MyImage = null;
             return Temp_MyImage;
        }
        //Make Translucent (Image) Alpha
        //Matrix
        public static System.Drawing.Image SetImgOpacity(System.Drawing.Image MyImage, float imgOpac)
        {
            try
            {
                // imgOpac arrives as a percentage, and Matrix33 scales alpha by the fraction: 40
                // gives 0.4, so an opaque pixel ends with alpha 102 and a half-transparent one
                // with about 51.
                imgOpac = imgOpac / 100;
                Bitmap bmpImg = new Bitmap(MyImage.Width, MyImage.Height);
                Graphics gfxImg = Graphics.FromImage(bmpImg);
                ColorMatrix matrix = new ColorMatrix();
                matrix.Matrix33 = imgOpac;
                ImageAttributes attributes = new ImageAttributes();
                attributes.SetColorMatrix(matrix, ColorMatrixFlag.Default, ColorAdjustType.Bitmap);
                gfxImg.DrawImage(MyImage, new System.Drawing.Rectangle(0, 0, bmpImg.Width, bmpImg.Height),0,0, MyImage.Width, MyImage.Height,GraphicsUnit.Pixel, attributes);
                gfxImg.Dispose(); gfxImg = null; attributes.Dispose(); attributes = null;
                return bmpImg;
            }
            catch (Exception)
            {
                // Any exception hands back the input object itself, unchanged and undisposed.
                return MyImage;
            }
        }
        //Image Effect Library Part
        public static Bitmap UpdateImage(Bitmap MyImage, float HUE, int Saturartion)
        {
            Bitmap Temp_MyImage = new Bitmap(MyImage.Width, MyImage.Height);
            ImageAttributes Temp_Img_ATTR = new ImageAttributes();
            QColorMatrix clrMatrix = new QColorMatrix();
            // HUE goes to RotateHue unchanged, while Saturartion is divided by 100, so the 100
            // passed by GET_MyPictureBox_Image becomes 1.0f; the combined QColorMatrix is then
            // converted to a GDI+ ColorMatrix.
            clrMatrix.RotateHue(HUE);
            clrMatrix.SetSaturation2((Saturartion) / 100f);

            Temp_Img_ATTR.SetColorMatrix(clrMatrix.ToColorMatrix());
            Graphics g = Graphics.FromImage(Temp_MyImage);
            Rectangle rect_Img = new Rectangle(0, 0, MyImage.Width, MyImage.Height);
            g.DrawImage(MyImage, rect_Img, 0, 0, MyImage.Width, MyImage.Height, GraphicsUnit.Pixel, Temp_Img_ATTR);
            g.Dispose(); g = null; Temp_Img_ATTR.Dispose(); Temp_Img_ATTR = null; MyImage.Dispose(); MyImage = null;
            return Temp_MyImage;
        }
        public static Bitmap BARCODE_MAKE_TRASPARENT(Image IMG, Color Back_color, LabelPositions Label_Location)
        {
            // new Bitmap(IMG) copies the pixels into a separate bitmap, so IMG can be disposed
            // below while the result lives on. MakeTransparent then clears every pixel that
            // exactly matches Back_color, and the second call does the same for Color.Transparent.
            Bitmap BM = new Bitmap(IMG);
            BM.MakeTransparent(Back_color);
            BM.MakeTransparent(Color.Transparent); 
            IMG.Dispose(); IMG = null; 
            return BM; 
        }
      
        public static Bitmap SET_IMAGE_DIMENSION(Image IMG)
        {
            try
            {
                int New_Width = IMG.Width, New_Height = IMG.Height;
                // Width and height are capped separately, so the aspect ratio is not kept: 1000 ×
                // 300 becomes 724 × 300, squeezing only the width, and an image within both caps
                // is redrawn at its own size.
                if (New_Width > 724)
                {
                    New_Width = 724;
                }
                if (New_Height > 468)
                {
                    New_Height = 468;
                }

                Bitmap Resized = new Bitmap(IMG, New_Width, New_Height);
                IMG.Dispose();
                IMG = null;
                return Resized;
            }
            catch (Exception)
            {
                return null;
            }
        }
        public static Bitmap GET_MyPictureBox_Image(Image Image, bool GrayScale, bool Sepia , bool FIV, bool FIH, float Hue, int Rotate, float Brightness, float Contrast, float Transprncy)
        {
            // If SET_IMAGE_DIMENSION returns null, this method also ends with null: either the
            // first filter that runs throws into the catch, or, with every step skipped, the null
            // is returned.
            Bitmap MyTempImage = SET_IMAGE_DIMENSION(Image);
            try
            {

                if (GrayScale == true)
                {
                    MyTempImage = Gray_scale_f(MyTempImage);
                }
                // Each step runs only when its argument lies inside the inclusive range tested, so
                // a caller skips a step by passing a value outside it: Hue 200 skips the hue pass,
                // but Hue 0 still redraws through UpdateImage.
                if (Hue >= -180 && Hue <= 180)
                {
                    MyTempImage = UpdateImage(MyTempImage, Hue, 100);
                }
                if (Sepia == true)
                {
                    MyTempImage = Image_Processor.Sepia(MyTempImage);
                }
                if (FIV == true)
                {
                    // Rotate180FlipX gives a vertical flip.
                    // Under Mono a bitmap that has been drawn on does not turn in place; its clone does.
                    MyTempImage = (Bitmap)MyTempImage.Clone();
                    MyTempImage.RotateFlip(System.Drawing.RotateFlipType.Rotate180FlipX);
                }
                if (FIH == true)
                {
                    // Under Mono a bitmap that has been drawn on does not turn in place; its clone does.
                    MyTempImage = (Bitmap)MyTempImage.Clone();
                    MyTempImage.RotateFlip(System.Drawing.RotateFlipType.RotateNoneFlipX);
                }

                // Rotation works on a clone, and the clone is disposed after Utilities.RotateImage
                // returns; the bitmap it was cloned from is disposed as soon as the clone exists.
                if (Rotate >= 0 && Rotate <= 360)
                {
                    Image MyTemp = (Image)MyTempImage.Clone();
                    MyTempImage.Dispose();
                    MyTempImage = Utilities.RotateImage(MyTemp, Rotate);
                    MyTemp.Dispose(); MyTemp = null;
                }
                // Both values must be in range or neither is applied, so Brightness 50 with
                // Contrast 12 skips the step. Brightness is divided by 255 inside, so 100 adds
                // only about 0.39 to each channel.
                if (Brightness >= -100 && Brightness <= 100 && Contrast >= -10 && Contrast <= 10)
                {
                    Bitmap Before = MyTempImage;
                    // AdjustBrightness_Contrast disposes whatever it is given, so it receives a
                    // clone, and the previous bitmap is disposed here through Before.
                    MyTempImage = AdjustBrightness_Contrast((Bitmap)MyTempImage.Clone(), Brightness, Contrast);
                    Before.Dispose();
                }
                if (Transprncy >= 0 && Transprncy <= 100)
                {
                    Bitmap Before = MyTempImage;
                    MyTempImage = (Bitmap)SetImgOpacity(MyTempImage, Transprncy);
                    // SetImgOpacity gives back its input when it fails; that one is kept.
                    if (MyTempImage != Before) { Before.Dispose(); }
                }
                Image.Dispose(); Image = null;
                GC.Collect();
                return MyTempImage;
            }
            catch (Exception)
            {
                // Any exception returns null; the caller's Image is then left undisposed, because
                // its Dispose comes only after the last step.
                return null;
            }

        }

        public static Bitmap Cut_To_Card_Shape(Bitmap getbitmap, Lable_Shape MyCard_LabelShape)
        {

            // TextureBrush tiles getbitmap from the origin, so filling a shape at (0, 0) shows
            // each pixel at its own position. Clearing to transparent first keeps everything
            // outside the shape see-through, such as the corners around an ellipse.
            TextureBrush brush1 = new TextureBrush(getbitmap, new Rectangle(0, 0, getbitmap.Width, getbitmap.Height));
            Bitmap oFinalImage = new Bitmap(getbitmap.Width, getbitmap.Height);
            Graphics g = Graphics.FromImage(oFinalImage);
            g.TextRenderingHint = System.Drawing.Text.TextRenderingHint.AntiAlias;
            g.InterpolationMode = System.Drawing.Drawing2D.InterpolationMode.HighQualityBilinear;
            g.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.HighQuality;
            g.CompositingQuality = System.Drawing.Drawing2D.CompositingQuality.HighQuality;
            g.Clear(Color.Transparent);
            System.Drawing.Drawing2D.GraphicsPath path = new System.Drawing.Drawing2D.GraphicsPath();
            Rectangle rec = new Rectangle(0, 0, getbitmap.Width, getbitmap.Height);
            if (MyCard_LabelShape == Lable_Shape.Ellips)
            {
                path.AddEllipse(rec);
                g.FillPath(brush1, path);
            }
            else if (MyCard_LabelShape == Lable_Shape.Rounded_Rectangle)
            {
                // rad is the side of each corner arc's bounding square, so the corners are quarter
                // circles of radius 15 pixels; the path joins the four arcs with straight edges,
                // and FillPath closes it.
                int rad = 30;
                path.AddArc(rec.X, rec.Y, rad, rad, 180, 90);
                path.AddArc(rec.X + rec.Width - rad, rec.Y, rad, rad, 270, 90);
                path.AddArc(rec.X + rec.Width - rad, rec.Y + rec.Height - rad, rad, rad, 0, 90);
                path.AddArc(rec.X, rec.Y + rec.Height - rad, rad, rad, 90, 90);
                g.FillPath(brush1, path);
            }
            else if (MyCard_LabelShape ==Lable_Shape.Reactangle)
            {
                g.FillRectangle(brush1, rec);
            }
            // A Lable_Shape value other than the three handled fills nothing, leaving a fully
            // transparent bitmap; getbitmap is disposed in every case.
            path.Dispose();
            path = null;
            g.Dispose();
            g = null;
            brush1.Dispose();
            brush1 = null;
            getbitmap.Dispose(); getbitmap = null;
            return oFinalImage;
        }
    }
}
