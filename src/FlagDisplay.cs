/*
 * Shows a grid of named flags whose cell background colours show bit values, built as a read-only,
 * disabled DataGridView and added to a tab page, panel or form. Each constructor stores the grid
 * size and the three colours, then calls one of two InitializeTable overloads. These create the
 * rows and columns, size the cells from the font size and the longest flag name, paint the cells
 * with the default colour and write the names. Callers then pass a string of '0'/'1' characters to
 * UpdateFlagBits to recolour the cells, or call UpdateFlagBitsToDefault to reset them, and
 * AreFlagBitsDefault reports which of the two ran last. Grid row 0 is a hidden spacer, so flag row
 * i sits in grid row i + 1.
 */
using System.Windows;
using System.Windows.Forms;
using System.Drawing;

namespace DorviTec
{
    class FlagDisplay
    {
        /// <summary>
        /// Created in each constructor and added to the parent control passed in; every later
        /// method reads and paints this same grid.
        /// </summary>
        DataGridView flagGrid;
        /// <summary>
        /// bitIsOne paints a '1' character, bitIsZero a '0', and BitIsDefualt any other character
        /// as well as every cell on reset.
        /// </summary>
        Color bitIsOne, bitIsZero, BitIsDefualt;
        /// <summary>
        /// Counts of flag columns and flag rows; the grid holds NUM_ROWS + 1 rows because of the
        /// spacer, and every loop indexes the grid by these values.
        /// </summary>
        public int NUM_COLS;
        public int NUM_ROWS;

        /// <summary>
        /// True after construction and after UpdateFlagBitsToDefault, false once UpdateFlagBits has
        /// been entered.
        /// </summary>
        bool flagHasBeenSetToDefualts = true;

        /// <summary>
        /// Takes a fractional font size and optional per-column pixel widths; FlagNames needs at
        /// least _NumRows rows and _NumCols columns, because every one of those entries is read
        /// when the names are written.
        /// </summary>
        public FlagDisplay(TabPage arg, int _X_loc, int _Y_loc, int _NumRows, int _NumCols, string[,] FlagNames, double fontSize, int[] cell_width, Color _bitIsOne, Color _bitIsZero, Color _BitIsDefualt)
        {
            NUM_COLS = _NumCols;
            NUM_ROWS = _NumRows;
            bitIsOne = _bitIsOne;
            bitIsZero = _bitIsZero;
            BitIsDefualt = _BitIsDefualt;

            flagGrid = new DataGridView();
            Point test = new Point(_X_loc, _Y_loc);
            flagGrid.Location = test;

            int row = 0;
            int col = 0;

            // row and col are both 0 and arrive as InitializeTable's _Height and _Width, so the
            // grid size is always computed from the cell sizes.
            InitializeTable(row, col, _NumRows, _NumCols, FlagNames, fontSize, cell_width);

            arg.Controls.Add(flagGrid);
        }

        /// <summary>
        /// Same steps as the TabPage constructor above, with the grid added to a Panel.
        /// </summary>
        public FlagDisplay(Panel arg, int _X_loc, int _Y_loc, int _NumRows, int _NumCols, string[,] FlagNames, double fontSize, int[] cell_width, Color _bitIsOne, Color _bitIsZero, Color _BitIsDefualt)
        {
            NUM_COLS = _NumCols;
            NUM_ROWS = _NumRows;
            bitIsOne = _bitIsOne;
            bitIsZero = _bitIsZero;
            BitIsDefualt = _BitIsDefualt;

            flagGrid = new DataGridView();
            Point test = new Point(_X_loc, _Y_loc);
            flagGrid.Location = test;

            int row = 0;
            int col = 0;

            InitializeTable(row, col, _NumRows, _NumCols, FlagNames, fontSize, cell_width);

            arg.Controls.Add(flagGrid);
        }

        /// <summary>
        /// Whole-number font size and no custom widths, so column widths always come from the
        /// longest flag name.
        /// </summary>
        public FlagDisplay(TabPage arg, int _X_loc, int _Y_loc, int _NumRows, int _NumCols, string[,] FlagNames, int fontSize, Color _bitIsOne, Color _bitIsZero, Color _BitIsDefualt)
        {
            NUM_COLS = _NumCols;
            NUM_ROWS = _NumRows;
            bitIsOne = _bitIsOne;
            bitIsZero = _bitIsZero;
            BitIsDefualt = _BitIsDefualt;

            flagGrid = new DataGridView();
            Point locations = new Point(_X_loc, _Y_loc);
            flagGrid.Location = locations;

            int row = 0;
            int col = 0;

            InitializeTable(row, col, _NumRows, _NumCols, FlagNames, fontSize);

            arg.Controls.Add(flagGrid);

        }

        /// <summary>
        /// Same as the TabPage whole-number overload, with the grid added directly to a Form.
        /// </summary>
        public FlagDisplay(Form arg, int _X_loc, int _Y_loc, int _NumRows, int _NumCols, string[,] FlagNames, int fontSize, Color _bitIsOne, Color _bitIsZero, Color _BitIsDefualt)
        {
            NUM_COLS = _NumCols;
            NUM_ROWS = _NumRows;
            bitIsOne = _bitIsOne;
            bitIsZero = _bitIsZero;
            BitIsDefualt = _BitIsDefualt;

            flagGrid = new DataGridView();
            Point locations = new Point(_X_loc, _Y_loc);
            flagGrid.Location = locations;

            int row = 0;
            int col = 0;

            InitializeTable(row, col, _NumRows, _NumCols, FlagNames, fontSize);

            arg.Controls.Add(flagGrid);

        }

        /// <summary>
        /// The cell_width-aware overload; height rules accept fractional font sizes as ranges,
        /// while the width rules match whole sizes exactly.
        /// </summary>
        private void InitializeTable(int _Height, int _Width, int _NumRows, int _NumCols, string[,] FlagNames, double fontSize, int[] cell_width)
        {
            flagGrid.RowHeadersVisible = false;
            flagGrid.ColumnHeadersVisible = false;
            flagGrid.AllowUserToAddRows = false;
            flagGrid.AllowUserToDeleteRows = false;
            flagGrid.AllowUserToResizeColumns = false;
            flagGrid.AllowUserToResizeRows = false;
            flagGrid.BorderStyle = BorderStyle.Fixed3D;
            flagGrid.ClipboardCopyMode = DataGridViewClipboardCopyMode.Disable;
            flagGrid.ReadOnly = true;
            flagGrid.MultiSelect = false;
            // Together with the settings above, this keeps the grid a display only: no selection,
            // editing, resizing, copying or scrolling.
            flagGrid.Enabled = false;
            flagGrid.ClearSelection();
            flagGrid.ShowEditingIcon = false;
            flagGrid.ScrollBars = ScrollBars.None;

            for (int i = 0; i < NUM_COLS; i++)
            {
                flagGrid.Columns.Add("", "");
            }

            // This extra first row becomes the zero-height spacer that the loop below covers as
            // well.
            flagGrid.Rows.Add("", "");
            for (int i = 0; i < NUM_ROWS; i++)
            {
                flagGrid.Rows.Add("", "");
            }

            for (int i = 0; i < NUM_ROWS + 1; i++)
            {
                for (int j = 0; j < NUM_COLS; j++)
                {
                    flagGrid.Rows[i].Cells[j].ReadOnly = true;
                }
            }

            int maxStrLenth = 0;

            // Rows to scan come from the array's total size; for a 4 by 8 name array with NUM_COLS
            // 8 that is 32 / 8 = 4 rows, and the longest name found drives the derived column
            // width.
            int numbArrayElem = FlagNames.Length;
            int numbArrayElemRows = numbArrayElem / NUM_COLS;

            for (int i = 0; i < numbArrayElemRows; i++)
            {
                for (int j = 0; j < NUM_COLS; j++)
                {
                    int thisStrLen = FlagNames[i, j].Length;
                    if (thisStrLen > maxStrLenth)
                    {
                        maxStrLenth = thisStrLen;
                    }
                }
            }

            int cellHeight = 0;
            // Ranges let fractional sizes fall in: 8.5 gives 13 and 10.0 gives 15, but 10.5, or
            // anything below 6, takes the else branch and gives 20.
            if (fontSize >= 6 && fontSize < 7)
            {
                cellHeight = 11;
            }
            else if (fontSize >= 7 && fontSize < 8)
            {
                cellHeight = 13;
            }
            else if (fontSize >= 8 && fontSize < 9)
            {
                cellHeight = 13;
            }
            else if (fontSize >= 9 && fontSize < 10)
            {
                cellHeight = 15;
            }
            else if (fontSize == 10)
            {
                cellHeight = 15;
            }
            else
            {
                cellHeight = 20;
            }

            // Row 0 is a zero-height spacer row, so flag names start at row 1. This loop starts at
            // 1 and runs through NUM_ROWS, so every flag row, including the last (index NUM_ROWS),
            // gets cellHeight.
            flagGrid.Rows[0].Height = 0;
            for (int i = 1; i <= NUM_ROWS; i++)
            {
                flagGrid.Rows[i].Height = cellHeight;
            }

            int cellWidth = 0;
            bool _cell_width = false;
            // A null array or a first width of zero or less means derived widths; an empty array
            // makes cell_width[0] throw, and the catch falls back to derived widths too.
            try
            {
                if (cell_width == null)
                    _cell_width = false;
                else if (cell_width[0] <= 0)
                    _cell_width = false;
                else
                    _cell_width = true;
            }
            catch
            {
                _cell_width = false;
            }

            if (!_cell_width)
            {
                // These tests use exact equality, so a size such as 6.5 matches none of them and
                // takes the else values of 8 and 4.
                int width_bias = 8;
                int width_slope = 4;
                if (fontSize == 6)
                {
                    width_bias = 5;
                    width_slope = 7;
                }
                else if (fontSize == 7)
                {
                    width_bias = 7;
                    width_slope = 7;
                }
                else if (fontSize == 8)
                {
                    width_bias = 8;
                    width_slope = 7;
                }
                else if (fontSize == 9)
                {
                    width_bias = 8;
                    width_slope = 7;
                }
                else if (fontSize == 10)
                {
                    width_bias = 10;
                    width_slope = 7;
                }
                else
                {
                    width_bias = 8;
                    width_slope = 4;
                }
                // For font size 8 with a longest name of 5 characters this gives 7 + 8 * 5 = 47
                // pixels for every column.
                cellWidth = width_slope + width_bias * maxStrLenth;

                for (int i = 0; i < NUM_COLS; i++)
                {
                    flagGrid.Columns[i].Width = cellWidth;
                }
            }
            else
            {
                // cell_width needs at least NUM_COLS entries. cellWidth becomes their integer
                // average and is used only for the total width: 40, 50 and 61 give 151 / 3 = 50,
                // so the grid is 150 wide while its columns add up to 151.
                int sum = 0;
                for (int i = 0; i < NUM_COLS; i++)
                {
                    flagGrid.Columns[i].Width = cell_width[i];
                    sum += cell_width[i];
                }
                cellWidth = sum / NUM_COLS;
            }

            int fixedSpacingX = 0;
            int fixedSpacingY = 0;
            int fixedSpacingScaleX = 1;
            int fixedSpacingScaleY = 1;
            // With 4 columns of 47 the width is 188; with 4 rows of 13 the height is 13 + 4 * 13 =
            // 65, and the zero-height spacer row adds nothing.
            fixedSpacingX = 0 + NUM_COLS * (cellWidth * fixedSpacingScaleX);
            fixedSpacingY = 13 + NUM_ROWS * (cellHeight * fixedSpacingScaleY);

            int height = 0;
            int width = 0;
            // A nonzero _Width or _Height replaces the computed value; the constructors always
            // pass 0 for both.
            if (_Width == 0)
            {
                width = fixedSpacingX;
            }
            else
            {
                width = _Width;
            }
            if (_Height == 0)
            {
                height = fixedSpacingY;
            }
            else
            {
                height = _Height;
            }

            Size size = new Size(width, height);
            flagGrid.Size = size;

            // Gives every cell the default colour, makes the spacer row dark blue and marks the
            // flags as default before any names are written.
            UpdateFlagBitsToDefault();
            string font = "SimHei";
            InitializeTableValuesText(FlagNames, fontSize, font);
        }

        /// <summary>
        /// Same steps as the overload above, but font size is a whole number, both the height and
        /// width tables match it exactly, and widths are always derived.
        /// </summary>
        private void InitializeTable(int _Height, int _Width, int _NumRows, int _NumCols, string[,] FlagNames, int fontSize)
        {
            flagGrid.RowHeadersVisible = false;
            flagGrid.ColumnHeadersVisible = false;
            flagGrid.AllowUserToAddRows = false;
            flagGrid.AllowUserToDeleteRows = false;
            flagGrid.AllowUserToResizeColumns = false;
            flagGrid.AllowUserToResizeRows = false;
            flagGrid.BorderStyle = BorderStyle.Fixed3D;
            flagGrid.ClipboardCopyMode = DataGridViewClipboardCopyMode.Disable;
            flagGrid.ReadOnly = true;
            flagGrid.MultiSelect = false;
            flagGrid.Enabled = false;
            flagGrid.ClearSelection();
            flagGrid.ShowEditingIcon = false;
            flagGrid.ScrollBars = ScrollBars.None;

            for (int i = 0; i < NUM_COLS; i++)
            {
                flagGrid.Columns.Add("", "");
            }

            flagGrid.Rows.Add("", "");
            for (int i = 0; i < NUM_ROWS; i++)
            {
                flagGrid.Rows.Add("", "");
            }

            for (int i = 0; i < NUM_ROWS + 1; i++)
            {
                for (int j = 0; j < NUM_COLS; j++)
                {
                    flagGrid.Rows[i].Cells[j].ReadOnly = true;
                }
            }

            int maxStrLenth = 0;

            int numbArrayElem = FlagNames.Length;
            int numbArrayElemRows = numbArrayElem / NUM_COLS;

            for (int i = 0; i < numbArrayElemRows; i++)
            {
                for (int j = 0; j < NUM_COLS; j++)
                {
                    int thisStrLen = FlagNames[i, j].Length;
                    if (thisStrLen > maxStrLenth)
                    {
                        maxStrLenth = thisStrLen;
                    }
                }
            }

            int cellHeight = 0;
            // Only the exact sizes 6 to 10 have their own height; any other size, such as 11, gets
            // 20.
            if (fontSize == 6)
            {
                cellHeight = 11;
            }
            else if (fontSize == 7)
            {
                cellHeight = 13;
            }
            else if (fontSize == 8)
            {
                cellHeight = 13;
            }
            else if (fontSize == 9)
            {
                cellHeight = 15;
            }
            else if (fontSize == 10)
            {
                cellHeight = 15;
            }
            else
            {
                cellHeight = 20;
            }

            // Row 0 is a zero-height spacer row, so flag names start at row 1. This loop starts at
            // 1 and runs through NUM_ROWS, so every flag row, including the last (index NUM_ROWS),
            // gets cellHeight.
            flagGrid.Rows[0].Height = 0;
            for (int i = 1; i <= NUM_ROWS; i++)
            {
                flagGrid.Rows[i].Height = cellHeight;
            }

            int width_bias = 8;
            int width_slope = 4;
            if (fontSize == 6)
            {
                width_bias = 5;
                width_slope = 7;
            }
            else if (fontSize == 7)
            {
                width_bias = 7;
                width_slope = 7;
            }
            else if (fontSize == 8)
            {
                width_bias = 8;
                width_slope = 7;
            }
            else if (fontSize == 9)
            {
                width_bias = 8;
                width_slope = 7;
            }
            else if (fontSize == 10)
            {
                width_bias = 10;
                width_slope = 7;
            }
            else
            {
                width_bias = 8;
                width_slope = 4;
            }
            // For font size 10 with a longest name of 3 characters this gives 7 + 10 * 3 = 37
            // pixels per column.
            int cellWidth = width_slope + width_bias * maxStrLenth;

            for (int i = 0; i < NUM_COLS; i++)
            {
                flagGrid.Columns[i].Width = cellWidth;
            }

            int fixedSpacingX = 0;
            int fixedSpacingY = 0;
            int fixedSpacingScaleX = 1;
            int fixedSpacingScaleY = 1;
            fixedSpacingX = 0 + NUM_COLS * (cellWidth * fixedSpacingScaleX);
            fixedSpacingY = 13 + NUM_ROWS * (cellHeight * fixedSpacingScaleY);

            int height = 0;
            int width = 0;
            if (_Width == 0)
            {
                width = fixedSpacingX;
            }
            else
            {
                width = _Width;
            }
            if (_Height == 0)
            {
                height = fixedSpacingY;
            }
            else
            {
                height = _Height;
            }

            Size size = new Size(width, height);
            flagGrid.Size = size;

            UpdateFlagBitsToDefault();
            string font = "SimHei";
            InitializeTableValuesText(FlagNames, fontSize, font);
        }

        /// <summary>
        /// Writes FlagNames[i, j] for each of the NUM_ROWS by NUM_COLS flags. The font is set on
        /// the whole grid, and because each pass builds it from the same arguments, the grid keeps
        /// that one font.
        /// </summary>
        void InitializeTableValuesText(string[,] FlagNames, double fontSize, string font)
        {
            for (int i = 0; i < NUM_ROWS; i++)
            {
                for (int j = 0; j < NUM_COLS; j++)
                {
                    System.Drawing.Font font2 = new Font(font, (float)fontSize, FontStyle.Regular);
                    flagGrid.Font = font2;
                    // The +1 skips the spacer row, so name row 0 lands in grid row 1.
                    flagGrid.Rows[i + 1].Cells[j].Value = FlagNames[i, j];
                }
            }
        }

        /// <summary>
        /// Recolours every flag cell from one character per flag. rightThenDown_not_DownThenRight
        /// picks whether the string fills the first row across and then the next row, or the first
        /// column down and then the next column.
        /// </summary>
        public void UpdateFlagBits(string bitValuesBase2, bool rightThenDown_not_DownThenRight)
        {
            // Cleared before the length check, so a rejected string still makes AreFlagBitsDefault
            // return false even though no colour changes.
            flagHasBeenSetToDefualts = false;


            char[] bits = new char[NUM_COLS * NUM_ROWS];
            int iter = 0;

            // The string needs exactly one character per flag; a 2 by 3 grid needs 6 characters,
            // and any other length shows a message box and returns with the cells untouched.
            if (bitValuesBase2.Length != NUM_COLS * NUM_ROWS)
            {
                string Errstr = "ERROR - The length of the input string does not equal the total number of bits in the flag array";
                System.Windows.Forms.MessageBox.Show(Errstr);
                return;
            }

            bits = bitValuesBase2.ToCharArray();
            int len = bits.Length;


            // With 2 rows and 3 columns, "101010" read row by row gives row 1 = 1,0,1 and row 2 =
            // 0,1,0; read column by column it gives each column 1 over 0.
            if (rightThenDown_not_DownThenRight)
            {
                for (int i = 1; i < NUM_ROWS + 1; i++)
                {
                    for (int j = 0; j < NUM_COLS; j++)
                    {
                        // Only '1' and '0' are recognised; any other character, such as 'x',
                        // paints the cell with the default colour.
                        if (bits[iter] == '1')
                        {
                            flagGrid.Rows[i].Cells[j].Style.BackColor = bitIsOne;
                        }
                        else if (bits[iter] == '0')
                        {
                            flagGrid.Rows[i].Cells[j].Style.BackColor = bitIsZero;
                        }
                        else
                        {
                            flagGrid.Rows[i].Cells[j].Style.BackColor = BitIsDefualt;
                        }
                        // iter rises by one per cell and ends equal to len after the last cell,
                        // since the length check guarantees len equals the number of cells.
                        if (iter < len)
                        {
                            iter++;
                        }

                    }
                }
            }
            else
            {
                // Column-major path: the outer loop walks columns and the inner loop walks flag
                // rows 1 to NUM_ROWS, so consecutive characters fill one column top to bottom.
                for (int j = 0; j < NUM_COLS; j++)
                {
                    for (int i = 1; i < NUM_ROWS + 1; i++)
                    {
                        if (bits[iter] == '1')
                        {
                            flagGrid.Rows[i].Cells[j].Style.BackColor = bitIsOne;
                        }
                        else if (bits[iter] == '0')
                        {
                            flagGrid.Rows[i].Cells[j].Style.BackColor = bitIsZero;
                        }
                        else
                        {
                            flagGrid.Rows[i].Cells[j].Style.BackColor = BitIsDefualt;
                        }
                        if (iter < len)
                        {
                            iter++;
                        }

                    }
                }
            }
        }

        /// <summary>
        /// Resets the whole grid, spacer row included, to the default colour and marks the flags as
        /// default; the constructors call it through InitializeTable.
        /// </summary>
        public void UpdateFlagBitsToDefault()
        {
            ColorConverter cc = new ColorConverter();
            Color c = new Color();
            c = BitIsDefualt;

            for (int i = 0; i < NUM_ROWS + 1; i++)
            {
                for (int j = 0; j < NUM_COLS; j++)
                {
                    flagGrid.Rows[i].Cells[j].Style.BackColor = c;
                    // Runs for every row, but it only touches row 0, overwriting the default
                    // colour that the line above gives the spacer row with dark blue.
                    flagGrid.Rows[0].Cells[j].Style.BackColor = System.Drawing.Color.DarkBlue;
                }
            }
            // Only this method sets the flag back to true after UpdateFlagBits has cleared it.
            flagHasBeenSetToDefualts = true;
        }
        /// <summary>
        /// Returns true after construction or UpdateFlagBitsToDefault, and false after any call to
        /// UpdateFlagBits, including one whose string was rejected.
        /// </summary>
        public bool AreFlagBitsDefault()
        {
            return flagHasBeenSetToDefualts;
        }
    }

}
