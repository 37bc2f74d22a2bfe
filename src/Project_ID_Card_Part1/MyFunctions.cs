using System;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using CustomControl.OrientAbleTextControls;


namespace Project_ID_Card_Part1
{
    /// <summary>
    /// Static helpers shared by the card designer forms; each one catches its own exceptions and
    /// reports failure through its return value or by doing nothing.
    /// </summary>
    class MyFunctions
    {
        /// <summary>
        /// Returns the default browser's lower-cased executable path with quotes removed, or an
        /// empty string if the key is missing or reading it throws.
        /// </summary>
        private static string GetStandardBrowserPath()
        {
            string result = string.Empty;
            Microsoft.Win32.RegistryKey key = null;

            try
            {
                //try HTTP
                key = Microsoft.Win32.Registry.ClassesRoot.OpenSubKey(@"HTTP\shell\open\command", false);
                //try the user version
                if (key == null)
                    key = Microsoft.Win32.Registry.CurrentUser.OpenSubKey(@"Software\Microsoft\Windows\Shell\Associations\UrlAssociations\http", false);

                if (key != null)
                {
                    result = (key.GetValue(null) as string).ToLower().Replace("\"", "");
                    // Cuts off command-line arguments after the executable, e.g.
                    // c:\apps\browser.exe -- %1 becomes c:\apps\browser.exe.
                    if (!result.EndsWith("exe"))
                        result = result.Substring(0, result.LastIndexOf(".exe") + 4);

                    key.Close();
                }
            }
            catch
            {
                if (key != null)
                    key.Close();
                return string.Empty;
            }

            return result;
        }

        /// <summary>
        /// Hands the link to the shell first; only if that throws are the browser path, Internet
        /// Explorer and Windows Explorer tried, in that order. If every attempt fails, nothing is
        /// reported to the caller.
        /// </summary>
        public static void Open_Link(string Link_Address)
        {
            /* Set Main Address or Link to Another Variable */
            string OpenSite = Link_Address;
            string Browse_Path = "";

            try
            {
                /* Return System Default Path for Opening Link or Site, */
                Browse_Path = GetStandardBrowserPath();

                /* Save name of Exe file to Another Variable */
                string Browser_Name_To_Check = Path.GetFileName(Browse_Path);

                /* Confirmation on Existance of Any Browser */
                if (string.IsNullOrEmpty(Browse_Path))
                {
                    System.Diagnostics.Process.Start(OpenSite);
                }
                else
                {
                    System.Diagnostics.Process.Start(OpenSite);
                }
            }
            catch (Exception)
            {
                // Each fallback returns as soon as a process starts. An empty Browse_Path fails at
                // once and passes on to the next program.
                try
                {
                    /* First Priority to Open Link in the Default Browser */
                    System.Diagnostics.Process.Start(Browse_Path, OpenSite);
                    return;
                }
                catch (Exception) { }
                try
                {
                    /* Second Priority to Open Link in Internet Explorer */
                    System.Diagnostics.Process.Start("IExplore.exe", OpenSite);
                    return;
                }
                catch (Exception) { }


                try
                {
                    /* Third Priority to Open Link through Windows Explorer */
                    System.Diagnostics.Process.Start("explorer.exe", OpenSite);
                    return;
                }
                catch (Exception)
                {

                }
            }
        }

        /// <summary>
        /// The mailto link goes through Open_Link, so the system's mail handler opens it.
        /// </summary>
        public static void Open_Support()
        {
            try
            {
                MyFunctions.Open_Link("mailto:support@idcard-designer.example" + "?subject=ELTETIX ID Card Design Software (Demo) Question");
            }
            catch (Exception) { }

        }

        /// <summary>
        /// Uses local time; Format follows the standard DateTime format strings.
        /// </summary>
        public static string Getdate(string Format)
        {
            string Current_Dt = DateTime.Now.ToString(Format);
            return Current_Dt;
        }

        public static string GetTime(string Format)
        {
            string Current_Time = DateTime.Now.ToString(Format);
            return Current_Time;
        }

        /// <summary>
        /// Dataset is a file name inside the DataSet folder under the application's startup folder.
        /// Returns its first line, null if the file is empty, and an empty string if it cannot be
        /// opened or read.
        /// </summary>
        public static string Get_First_Value_Of_Dataset(string Dataset)
        {
            try
            {
                /* set Dataset Address To Another Variable*/
                Dataset = Application.StartupPath + "\\" + "DataSet\\" + Dataset;
                /* Open Dataset */
                StreamReader Reader = new StreamReader(Dataset);
                /* Read First Value of Dataset*/
                Dataset = Reader.ReadLine();
                Reader.Dispose();

                return Dataset;
            }
            catch (Exception)
            {
                return string.Empty;
            }
        }


        /// <summary>
        /// True only if the file loads as an image; a missing file, an unreadable file or a
        /// non-image returns false.
        /// </summary>
        public static bool Check_Image_Correct_or_Not(string Image_path)
        {
            try
            {
                /* Check Image Correct or Not*/
                Image temp = Image.FromFile(Image_path);
                // Releases the lock Image.FromFile keeps on the file, so the file can be replaced
                // or deleted afterwards.
                temp.Dispose();
                temp = null;
                return true;
            }
            catch (Exception)
            {
                return false;
            }
        }

        /// <summary>
        /// Attaches each non-label element of the side to pb, through Lck_Cntrl when the element is
        /// locked and through WireControl otherwise.
        /// </summary>
        public static void ADD_HANDLER(PickBoxTest.PickBox pb, Mypanel MySide)
        {
            Boolean itslocked;
            foreach (Control c in MySide.Controls)
            {
                // An exception from one element is swallowed so the remaining elements still get
                // handlers.
                try
                {
                    // Types are matched exactly, so a subclass of a listed type is never treated
                    // as locked.
                    itslocked = false;
                    /* if it's not thelabel into canvas */
                    if (c.GetType() != typeof(Label))
                    {
                        /* check for locked property just into Custom Controls types*/
                        /* custom Line Control */
                        if (c.GetType() == typeof(TranspControl.TranspControl))
                        {
                            /* convert control to TranspControl type */
                            if (((TranspControl.TranspControl)c).LOCKED) itslocked = true;
                        }

                        /*Orientable Text Control*/
                        if (c.GetType() == typeof(OrientedTextLabel))
                        {
                            /* convert control to OrientedTextLabel type */
                            if (((OrientedTextLabel)c).LOCKED) itslocked = true;
                        }

                        /* Transparent Image Control*/
                        if (c.GetType() == typeof(T_PicBox))
                        {
                            /* convert control to T_PicBox type */
                            if (((T_PicBox)c).LOCKED) itslocked = true;
                        }

                        /* Logo Image Control */
                        if (c.GetType() == typeof(Logo_Control))
                        {
                            /* convert control to Logo_Control */
                            if (((Logo_Control)c).LOCKED) itslocked = true;
                        }

                        /* Straight Line Control*/
                        if (c.GetType() == typeof(LineControl23))
                        {
                            /* convert control to LineControl23 */
                            if (((LineControl23)c).LOCKED) itslocked = true;
                        }
                        /* Barcode Image Control*/
                        if (c.GetType() == typeof(BarCode_PicBox))
                        {
                            /* convert control to BarCode_PicBox */
                            if (((BarCode_PicBox)c).LOCKED) itslocked = true;
                        }

                        /* Signature Barcode Control*/
                        if (c.GetType() == typeof(Signature_Control))
                        {
                            /* convert control to Signature_Control */
                            if (((Signature_Control)c).LOCKED) itslocked = true;
                        }

                        /* Finally Wire the Control for Drawing */
                        if (c != null && c.GetType() != typeof(Label))
                        {
                            if (itslocked)
                                pb.Lck_Cntrl(c);
                            else
                                pb.WireControl(c);
                        }
                    }
                }
                catch (Exception) { }
            }
        }

        /// <summary>
        /// A name counts as valid only if a file already stands at that path, or one can be written
        /// there and then deleted.
        /// </summary>
        public static bool Check_ValidFileName(string File_name)
        {
            bool Function_is_ok = true;
            try
            {
                if (File.Exists(File_name))
                    return true;
                File.WriteAllText(File_name, "  ");
                File.Delete(File_name);
            }
            catch (Exception)
            {
                Function_is_ok = false;
            }
            return Function_is_ok;
        }

        /// <summary>
        /// Resizes the panel and moves its children by the same percentage change. Children keep
        /// their own size, and the same panel instance is returned.
        /// </summary>
        public static Panel Change_Size_of_Control_and_its_Child(Panel Mypanel, Size NewSize)
        {
            /* Store Original Size of Control For Using On Fargment Controls Location Edition */
            Size Original_Parent = Mypanel.Size;

            /* Change Size of Main Control*/
            Mypanel.Size = NewSize;

            /* Store Width Changes Parametr */
            float PreWidth = ((NewSize.Width - Original_Parent.Width) * 100f) / Original_Parent.Width;

            /* Store Width Height Changes Parametr */
            float PreHeight = ((NewSize.Height - Original_Parent.Height) * 100f) / Original_Parent.Height;

            /* Change Controls Position Inside Parent Control */
            foreach (Control C in Mypanel.Controls)
            {
                // Example: width 400 to 600 gives PreWidth 50, so a child at X = 100 moves to 100
                // + 50 = 150. The cast to int truncates fractions toward zero.
                C.Location = new Point(C.Location.X + (int)((C.Location.X * PreWidth) / 100), C.Location.Y + (int)((C.Location.Y * PreHeight) / 100));
            }
            return Mypanel;
        }
        /// <summary>
        /// Comparison for sorting elements by layer: the result is ascending TabIndex, e.g. 3, 0, 1
        /// sorts to 0, 1, 3.
        /// </summary>
        public static int CompareByTabIndex(Control x, Control y)
        {
            if (x.TabIndex == 0)
            {
                /* If both Controls Have First Layer iIndex  Return Immediate*/
                if (y.TabIndex == 0) return 0;
            }
            else
            {   /* x is Greater than Y */
                // A nonzero x against a zero y always sorts after it; two zeros compare equal.
                if (y.TabIndex == 0) return 1;
            }

            /* Compare Controls With TabIndex Property... For Sorting <TabIndex Less Index is Faster> */
            int Result;
            /* if x Index is less than Y return -1 */
            Result = x.TabIndex.CompareTo(y.TabIndex);
            if (Result != 0) return Result;
            else
                return x.TabIndex.CompareTo(y.TabIndex);

        }

    }
}
