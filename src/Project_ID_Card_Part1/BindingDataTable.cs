/*
 * Builds one DataTable for binding, with a column for each data-bound control on side 1 and, when
 * two sides are required, on side 2. Get_Binding_Table walks each side's controls and passes each
 * bound name to Add_DataSet_in_Binding_Table. That method loads a text file of that name from the
 * application's DataSet folder into a new column, one non-blank line per row. Rows are shared by
 * position across all columns. Any exception in Get_Binding_Table gives null instead of a table.
 */
using System;
using System.Windows.Forms;
using System.IO;
using CustomControl.OrientAbleTextControls;
using System.Data;

namespace Project_ID_Card_Part1
{
    class BindingDataTable
    {
        /// <summary>
        /// Side_2 is only read when exactly two sides are required and it is not null, so a
        /// one-sided card may pass null for it.
        /// </summary>
        public static DataTable Get_Binding_Table(int Required_no_of_sides, Mypanel Side_1, Mypanel Side_2)
        {
            try
            {
                DataTable Temp_Binding_Table;
                
                Temp_Binding_Table = new DataTable("Final_Table");
                foreach (Control Para_Control in Side_1.Controls)
                {
                    // GetType() == typeof matches the exact class only, so a control derived from
                    // one of these three types is not picked up.
                    if (Para_Control.GetType() == typeof(OrientedTextLabel) && ((OrientedTextLabel)Para_Control).DataSet == true)
                    {
                        string colName = ((OrientedTextLabel)Para_Control).Datasetname;
                        Add_DataSet_in_Binding_Table(colName, Temp_Binding_Table);

                    }
                    if (Para_Control.GetType() == typeof(T_PicBox) && ((T_PicBox)Para_Control).DataSet == true)
                    {
                        string colName = ((T_PicBox)Para_Control).Dataset_Address;
                        Add_DataSet_in_Binding_Table(colName, Temp_Binding_Table);

                    }
                    if (Para_Control.GetType() == typeof(BarCode_PicBox) && ((BarCode_PicBox)Para_Control).BARCODE_DATASET == true)
                    {
                        string colName = ((BarCode_PicBox)Para_Control).BARCODE_DATASET_NAME;
                        Add_DataSet_in_Binding_Table(colName, Temp_Binding_Table);

                    }
                }
                if ((Required_no_of_sides == 2) && (Side_2 != null))
                {

                    foreach (Control Para_Control in Side_2.Controls)
                    {
                        if (Para_Control.GetType() == typeof(OrientedTextLabel) && ((OrientedTextLabel)Para_Control).DataSet == true)
                        {
                            string colName = ((OrientedTextLabel)Para_Control).Datasetname;
                            Add_DataSet_in_Binding_Table(colName, Temp_Binding_Table);

                        }
                        if (Para_Control.GetType() == typeof(T_PicBox) && ((T_PicBox)Para_Control).DataSet == true)
                        {
                            string colName = ((T_PicBox)Para_Control).Dataset_Address;
                            Add_DataSet_in_Binding_Table(colName, Temp_Binding_Table);

                        }
                        if (Para_Control.GetType() == typeof(BarCode_PicBox) && ((BarCode_PicBox)Para_Control).BARCODE_DATASET == true)
                        {
                            string colName = ((BarCode_PicBox)Para_Control).BARCODE_DATASET_NAME;
                            Add_DataSet_in_Binding_Table(colName, Temp_Binding_Table);

                        }
                    }
                }
                return Temp_Binding_Table;
            }
            catch (Exception)
            {
                return null;
            }
        }
        /// <summary>
        /// A column name already in the table is skipped and still returns true, so a name bound by
        /// several controls is loaded once.
        /// </summary>
        private static bool Add_DataSet_in_Binding_Table(string Dataset_name, DataTable Binding_Data_Table)
        {
            try
            {
                if (Binding_Data_Table.Columns.Contains(Dataset_name) == false)
                {
                    // Taken before the Add, so it is the index the new column gets.
                    int Col_Index = Binding_Data_Table.Columns.Count;
                    Binding_Data_Table.Columns.Add(Dataset_name);
                    // The name is used as the file name exactly, with no extension added.
                    string Path = (Application.StartupPath + "\\DataSet\\" + Dataset_name);
                    StreamReader SR = new StreamReader(Path);
                    int index = 0;
                    while (SR.Peek() != -1)
                    {
                        String Value = SR.ReadLine();
                        // Blank lines are dropped without advancing index, so later values move up
                        // a row.
                        if (Value.Length != 0)
                        {
                            try
                            {
                                // Writing past the last row throws and adds the row here. Example:
                                // a first file of 3 lines makes rows 0 to 2; a second file of 5
                                // lines fills those and adds rows 3 and 4, where the first column
                                // stays empty.
                                Binding_Data_Table.Rows[index][Col_Index] = Value;
                            }
                            catch (IndexOutOfRangeException)
                            {
                                Binding_Data_Table.Rows.Add();
                                Binding_Data_Table.Rows[index][Col_Index] = Value;
                            }
                            index++;
                        }
                    }
                    SR.Close();
                    SR = null;
                }
                return true;
            }
            catch (Exception)
            {
                // A file that cannot be opened or read leaves its column in the table, holding no
                // values or only the lines read before the failure.
                return false;
            }
        }
    }
}
