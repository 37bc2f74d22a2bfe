using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Windows.Forms;

namespace Project_ID_Card_Part1
{
    /// <summary>
    /// Lists the value series in StartupPath\DataSet, shows and saves the values of the selected
    /// one, and deletes a series unless a text, picture or barcode on the card is bound to it.
    /// </summary>
    public partial class Manage_Data_set : Form
    {
        Form1 F1;
        int _Selected_Index;

        /// <summary>
        /// Selected_Index is the series selected when the list opens (Form1 opens it with 0, the
        /// first); an index past the end selects nothing.
        /// </summary>
        public Manage_Data_set(int Selected_Index, Form1 F1)
        {
            InitializeComponent();
            this.F1 = F1;
            this._Selected_Index = Selected_Index;
        }

        #region Dataset_List
        /// <summary>
        /// Fills the list with the series file names, sorted, and selects Select_Index.
        /// </summary>
        void Load_Dataset_List(int Select_Index)
        {
            listBox1.Items.Clear();
            textBox1.Clear();
            try
            {
                if (Directory.Exists(CreatDataSet.Dataset_Folder))
                {
                    List<string> Names = new List<string>();
                    foreach (string File_Path in Directory.GetFiles(CreatDataSet.Dataset_Folder))
                    {
                        Names.Add(Path.GetFileName(File_Path));
                    }
                    Names.Sort(StringComparer.OrdinalIgnoreCase);
                    listBox1.Items.AddRange(Names.ToArray());
                }
            }
            catch (Exception ex)
            {
                Show_Message("The series could not be listed: " + ex.Message, true);
            }
            if (Select_Index >= 0 && Select_Index < listBox1.Items.Count)
            {
                listBox1.SelectedIndex = Select_Index;
            }
            Set_Buttons();
        }

        void Set_Buttons()
        {
            button1.Enabled = listBox1.SelectedIndex >= 0;
            button2.Enabled = listBox1.SelectedIndex >= 0;
        }

        string Selected_Dataset_Path
        {
            get { return CreatDataSet.Dataset_Folder + "\\" + Convert.ToString(listBox1.SelectedItem); }
        }
        #endregion

        #region Events
        /// <summary>
        /// Shows the outcome under the inputs: red for a refusal or failure, plain for success.
        /// </summary>
        void Show_Message(string Message, bool Is_Error)
        {
            label2.ForeColor = Is_Error ? Color.Red : SystemColors.ControlText;
            label2.Text = Message;
        }

        private void Manage_Data_set_Load(object sender, EventArgs e)
        {
            Load_Dataset_List(_Selected_Index);
        }

        private void listBox1_SelectedIndexChanged(object sender, EventArgs e)
        {
            textBox1.Clear();
            Show_Message(string.Empty, true);
            Set_Buttons();
            if (listBox1.SelectedIndex < 0) return;
            try
            {
                textBox1.Lines = File.ReadAllLines(Selected_Dataset_Path);
            }
            catch (Exception ex)
            {
                Show_Message("The series could not be read: " + ex.Message, true);
            }
        }

        /// <summary>
        /// Save: writes the edited values back, blank lines left out.
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {
            if (listBox1.SelectedIndex < 0) return;
            try
            {
                List<string> Values = CreatDataSet.Get_Values(textBox1.Lines);
                if (Values.Count == 0)
                {
                    Show_Message("A series needs at least one value; delete it instead.", true);
                    return;
                }
                File.WriteAllLines(Selected_Dataset_Path, Values.ToArray());
                textBox1.Lines = Values.ToArray();
                Show_Message("\"" + listBox1.SelectedItem + "\" saved.", false);
            }
            catch (Exception ex)
            {
                Show_Message("The series could not be saved: " + ex.Message, true);
            }
        }

        /// <summary>
        /// Delete: refused while an element on either side of the card is bound to the series.
        /// </summary>
        private void button2_Click(object sender, EventArgs e)
        {
            if (listBox1.SelectedIndex < 0) return;
            string Dataset_Name = Convert.ToString(listBox1.SelectedItem);
            try
            {
                if (CHECK_VALIDATION_IN_PROJECT.CHECK_DATASET_ISIN_USE(F1, Dataset_Name))
                {
                    Show_Message("\"" + Dataset_Name + "\" is in use on the card and can not be deleted.", true);
                    return;
                }
            }
            catch (Exception)
            {
                // Without the card sides the use can not be checked, so nothing is deleted.
                Show_Message("\"" + Dataset_Name + "\" can not be checked against the card and is not deleted.", true);
                return;
            }
            try
            {
                int Index = listBox1.SelectedIndex;
                File.Delete(Selected_Dataset_Path);
                Load_Dataset_List(Math.Min(Index, listBox1.Items.Count - 2));
                Show_Message("\"" + Dataset_Name + "\" deleted.", false);
            }
            catch (Exception ex)
            {
                Show_Message("The series could not be deleted: " + ex.Message, true);
            }
        }

        private void button3_Click(object sender, EventArgs e)
        {
            this.Close();
        }
        #endregion
    }
}
