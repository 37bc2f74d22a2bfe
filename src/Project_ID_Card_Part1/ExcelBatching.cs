using System;
using System.Data;
using System.Windows.Forms;

namespace Project_ID_Card_Part1
{
    class ExcelBatching
    {
        #region SETUP ALL PROPERTIES

        static string _Filename = string.Empty;
        /// <summary>
        /// Shared by the whole application: one spreadsheet path and one table at a time.
        /// </summary>
        public static string MyExcelFile_Path
        {
            get { return _Filename; }
            set { _Filename = value; }

        }

        static DataTable _MyExcel_Table = null;
        public static DataTable MyExcel_Table
        {
            get { return _MyExcel_Table; }
            set { _MyExcel_Table = value; }
        }

        #endregion

        /// <summary>
        /// The first row is read as the header. Returns null for a missing table, a table with no
        /// columns, or a table with no rows.
        /// </summary>
        public static string[] Get_FirstValue_of_Column()
        {
            try
            {
                if (MyExcel_Table != null)
                {
                    if (MyExcel_Table.Columns.Count > 0)
                    {
                        String[] Temp = new String[MyExcel_Table.Columns.Count];
                        for (int i = 0; i < MyExcel_Table.Columns.Count; i++)
                        {
                            Temp[i] = Convert.ToString(MyExcel_Table.Rows[0][i]);
                        }
                        return Temp;
                    }
                    else
                    {
                        return null;
                    }
                }
                else
                {
                    return null;
                }
            }
            catch (Exception)
            {
                return null;
            }
        }

        /// <summary>
        /// Items are cleared first, so an absent or empty table leaves the box empty. A table with
        /// columns but no rows throws here, because nothing catches it.
        /// </summary>
        public static void Help_Populate_Excel_ComboBox(ref ComboBox My_Excel_ComboBox)
        {
            My_Excel_ComboBox.Items.Clear();
            if (MyExcel_Table != null)
            {
                if (MyExcel_Table.Columns.Count > 0)
                {

                    for (int i = 0; i < MyExcel_Table.Columns.Count; i++)
                    {
                        string TempCol = Convert.ToString(MyExcel_Table.Rows[0][i]);
                        if (TempCol.Trim().Length <= 0)
                        {
                            // A blank header gets a 1-based placeholder, so column index 2 shows
                            // "columns 3". This keeps the item index equal to the column index.
                            TempCol = "columns " + (i + 1).ToString();
                        }
                        My_Excel_ComboBox.Items.Add(TempCol);
                    }

                }
            }
        }

        /// <summary>
        /// Returns the header text of the given column, or an empty string when there is no table
        /// or no columns. An index out of range throws.
        /// </summary>
        public static string Get_ExcelColumns_Value(Int32 index)
        {
            if (MyExcel_Table != null)
            {
                if (MyExcel_Table.Columns.Count > 0)
                {
                    return Convert.ToString(MyExcel_Table.Rows[0][index]);
                }
            }
            return "";
        }
    }
}
