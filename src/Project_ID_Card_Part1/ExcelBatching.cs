/*
 * Holds one loaded spreadsheet in static state shared by every caller. Load_Spreadsheet fills
 * MyExcel_Table and MyExcelFile_Path, and the other methods read row 0, which holds the column
 * headings. Until a load succeeds, the readers return null or an empty string, or leave the combo
 * box empty. Loading again replaces the previous spreadsheet for every caller.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Windows.Forms;
using ExcelDataReader;

namespace Project_ID_Card_Part1
{
    class ExcelBatching
    {
        #region SETUP ALL PROPERTIES

        static string _Filename = string.Empty;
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
        /// Returns the row 0 heading of each column. A table that has columns but no rows throws at
        /// Rows[0], and the catch turns that into null.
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
        /// Item i in the list stands for column i, the same index Get_ExcelColumns_Value takes,
        /// because a blank heading gets a placeholder instead of being skipped.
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
                            // Numbered from 1, so a blank third heading shows as "columns 3".
                            TempCol = "columns " + (i + 1).ToString();
                        }
                        My_Excel_ComboBox.Items.Add(TempCol);
                    }

                }
            }
        }

        /// <summary>
        /// Returns the raw heading, so a blank heading gives "" even though the combo box shows a
        /// placeholder for it.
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

        #region LOAD SPREADSHEET

        /// <summary>
        /// Reads the first sheet of an .xls or .xlsx file, or a .csv file, into MyExcel_Table and
        /// keeps its path in MyExcelFile_Path. Every cell is kept as text and row 0 holds the
        /// column names. Blank rows are skipped. An unreadable file or one without rows returns
        /// false and leaves the table and path as they were.
        /// </summary>
        public static bool Load_Spreadsheet(string File_Path)
        {
            try
            {
                List<string[]> Lines = new List<string[]>();
                // Lowercased so ".CSV" also takes the text path.
                if (Path.GetExtension(File_Path).ToLower() == ".csv")
                {
                    // Each physical line is split on its own, so a quoted field that holds a line
                    // break becomes two rows.
                    foreach (string Line in File.ReadAllLines(File_Path))
                    {
                        Lines.Add(Split_Csv_Line(Line));
                    }
                }
                else
                {
                    // ReadWrite sharing lets the file be read while it is open in a spreadsheet
                    // program.
                    using (FileStream Stream = File.Open(File_Path, FileMode.Open, FileAccess.Read, FileShare.ReadWrite))
                    using (IExcelDataReader Reader = ExcelReaderFactory.CreateReader(Stream))
                    {
                        while (Reader.Read())
                        {
                            string[] Cells = new string[Reader.FieldCount];
                            for (int i = 0; i < Reader.FieldCount; i++)
                            {
                                // Convert.ToString turns a null empty cell into "", which keeps
                                // the Trim below from failing.
                                Cells[i] = Convert.ToString(Reader.GetValue(i));
                            }
                            Lines.Add(Cells);
                        }
                    }
                }

                DataTable Table = new DataTable();
                foreach (string[] Cells in Lines)
                {
                    if (Array.TrueForAll(Cells, Cell => Cell.Trim().Length <= 0))
                    {
                        continue;
                    }
                    // A row longer than those before it adds columns; the earlier rows read
                    // blank in them.
                    while (Table.Columns.Count < Cells.Length)
                    {
                        Table.Columns.Add();
                    }
                    // The string array fills the columns in order. A row shorter than the table
                    // leaves its remaining columns empty.
                    Table.Rows.Add(Cells);
                }
                if (Table.Rows.Count <= 0)
                {
                    return false;
                }
                // The shared state is set only here, after a successful read.
                MyExcel_Table = Table;
                MyExcelFile_Path = File_Path;
                return true;
            }
            catch (Exception)
            {
                return false;
            }
        }

        /// <summary>
        /// Splits one comma-separated line. A field in double quotes may hold commas, and a doubled
        /// quote inside it stands for one quote.
        /// </summary>
        static string[] Split_Csv_Line(string Line)
        {
            // Example: a,"b,""c""",d gives three cells: a, then b,"c", then d. A quote in the
            // middle of unquoted text also toggles quoting, so x"y"z gives xyz.
            List<string> Cells = new List<string>();
            System.Text.StringBuilder Cell = new System.Text.StringBuilder();
            bool Quoted = false;
            for (int i = 0; i < Line.Length; i++)
            {
                char C = Line[i];
                if (Quoted)
                {
                    if (C == '"' && i + 1 < Line.Length && Line[i + 1] == '"') { Cell.Append('"'); i++; }
                    else if (C == '"') { Quoted = false; }
                    else { Cell.Append(C); }
                }
                else if (C == '"') { Quoted = true; }
                else if (C == ',') { Cells.Add(Cell.ToString()); Cell.Clear(); }
                else { Cell.Append(C); }
            }
            // Adds the field after the last comma. An empty line therefore gives one empty cell,
            // and a trailing comma gives a trailing empty cell. An unclosed quote puts the rest of
            // the line into this cell.
            Cells.Add(Cell.ToString());
            return Cells.ToArray();
        }

        #endregion
    }
}
