using System;
using System.Collections.Generic;
using System.IO;
using System.Windows.Forms;

namespace Project_ID_Card_Part1
{
    /// <summary>
    /// Makes a new value series: a name and its values, one a line. The series is saved as the file
    /// StartupPath\DataSet\&lt;name&gt; (no extension), which BindingDataTable,
    /// MyFunctions.Get_First_Value_Of_Dataset and the data-set lists read.
    /// </summary>
    public partial class CreatDataSet : Form
    {
        public CreatDataSet()
        {
            InitializeComponent();
        }

        #region Dataset_Path
        /// <summary>
        /// The DataSet folder next to the executable, written the way its readers build it.
        /// </summary>
        internal static string Dataset_Folder
        {
            get { return Application.StartupPath + "\\DataSet"; }
        }

        /// <summary>
        /// Characters that can not stand in a Windows file name; a backslash would also put the
        /// series in a sub-folder where the readers do not look.
        /// </summary>
        static readonly char[] Invalid_Name_Chars = new char[] { '\\', '/', ':', '*', '?', '"', '<', '>', '|' };

        /// <summary>
        /// The values of a multi-line text, blank lines left out (the readers skip them too).
        /// </summary>
        internal static List<string> Get_Values(string[] Lines)
        {
            List<string> Values = new List<string>();
            foreach (string Line in Lines)
            {
                if (Line.Trim().Length != 0)
                {
                    Values.Add(Line);
                }
            }
            return Values;
        }
        #endregion

        #region Events
        private void button1_Click(object sender, EventArgs e)
        {
            try
            {
                string Dataset_Name = textBox1.Text.Trim();
                List<string> Values = Get_Values(textBox2.Lines);

                /* Check Name */
                if (Dataset_Name.Length == 0)
                {
                    label3.Text = "Enter a name for the series.";
                    textBox1.Focus();
                    return;
                }
                if (Dataset_Name.IndexOfAny(Invalid_Name_Chars) >= 0)
                {
                    label3.Text = "The name can not contain \\ / : * ? \" < > |";
                    textBox1.Focus();
                    return;
                }

                if (!Directory.Exists(Dataset_Folder))
                {
                    Directory.CreateDirectory(Dataset_Folder);
                }
                string Dataset_Path = Dataset_Folder + "\\" + Dataset_Name;

                // Checked before Check_ValidFileName, which writes and deletes the file it tests.
                if (File.Exists(Dataset_Path))
                {
                    label3.Text = "A series named \"" + Dataset_Name + "\" already exists.";
                    textBox1.Focus();
                    return;
                }
                if (!MyFunctions.Check_ValidFileName(Dataset_Path))
                {
                    label3.Text = "\"" + Dataset_Name + "\" is not a valid name.";
                    textBox1.Focus();
                    return;
                }

                /* Check Values */
                if (Values.Count == 0)
                {
                    label3.Text = "Enter at least one value, one a line.";
                    textBox2.Focus();
                    return;
                }

                /* Save Dataset */
                File.WriteAllLines(Dataset_Path, Values.ToArray());
                this.DialogResult = DialogResult.OK;
                this.Close();
            }
            catch (Exception ex)
            {
                label3.Text = "The series could not be saved: " + ex.Message;
            }
        }

        private void button2_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
            this.Close();
        }
        #endregion
    }
}
