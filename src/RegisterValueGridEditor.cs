using System;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;

namespace DorviTec
{
    /// <summary>
    /// One register grid on a tab page: a row per register with a check box that highlights the
    /// row, the register's address and its data in hex. A data value that differs from the one
    /// last saved (saveAllValues, called after every write and read) is shown in red until the
    /// next save.
    /// </summary>
    public class RegisterValueGridEditor
    {
        /// <summary>
        /// Column indices of the arrays handed out by Get_HIGHLIGHTED_Grid_Values__R_D_A_O: the
        /// row number, the address, the data, the old (last saved) data and the read-back value,
        /// which is left empty for the caller to fill.
        /// </summary>
        private const int ROW = 0;
        private const int ADDRESS = 1;
        private const int DATA = 2;
        private const int OLD = 3;
        private const int READ = 4;

        private DataGridView grid;
        private DataGridViewCheckBoxColumn column_check;
        private DataGridViewTextBoxColumn column_address;
        private DataGridViewTextBoxColumn column_data;
        private string gridName;
        private bool useChecks;
        private int dataDigits;
        private string[] savedData;

        /// <summary>
        /// Builds the grid on tabPage. Each row's address is its receptacle text; rows without
        /// one (FIFO, internal RAM) get their row number in hex as address. The grid sits at
        /// (startingLeftPixels, startingHeightPixels), is MIN_dimension high, and each data cell
        /// holds number_of_columns bits as hex. With useChecks a row is highlighted by its check
        /// box, otherwise by selecting it. comments, numberBase and receptaclesAreLabels are not
        /// used.
        /// </summary>
        public RegisterValueGridEditor(TabPage tabPage, int number_of_columns, int number_of_rows, string gridName, int margins, int startingHeightPixels, int MIN_dimension, int startingLeftPixels, string[] comments, string[] receptacles, string description, string numberBase, bool useChecks, bool receptaclesAreLabels, Color receptacleColor, double espandDefaultColumnWidth)
        {
            this.gridName = gridName;
            this.useChecks = useChecks;
            this.dataDigits = (number_of_columns + 3) / 4;
            this.savedData = new string[number_of_rows];

            this.grid = new DataGridView();
            this.column_check = new DataGridViewCheckBoxColumn();
            this.column_address = new DataGridViewTextBoxColumn();
            this.column_data = new DataGridViewTextBoxColumn();
            // 
            // column_check
            // 
            this.column_check.HeaderText = "";
            this.column_check.Name = "column_check";
            this.column_check.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.column_check.Visible = useChecks;
            this.column_check.Width = 25;
            // 
            // column_address
            // 
            this.column_address.DefaultCellStyle.BackColor = receptacleColor;
            this.column_address.HeaderText = description;
            this.column_address.Name = "column_address";
            this.column_address.ReadOnly = true;
            this.column_address.SortMode = DataGridViewColumnSortMode.NotSortable;
            // 
            // column_data
            // 
            this.column_data.HeaderText = "DATA";
            this.column_data.MaxInputLength = this.dataDigits;
            this.column_data.Name = "column_data";
            this.column_data.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.column_data.Width = (int)espandDefaultColumnWidth;
            // 
            // grid
            // 
            this.grid.AllowUserToAddRows = false;
            this.grid.AllowUserToDeleteRows = false;
            this.grid.AllowUserToResizeRows = false;
            this.grid.Columns.AddRange(new DataGridViewColumn[] { this.column_check, this.column_address, this.column_data });
            this.grid.Location = new Point(startingLeftPixels, startingHeightPixels);
            this.grid.Name = gridName;
            this.grid.RowHeadersVisible = false;
            if (!useChecks)
            {
                this.grid.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            }

            // Rows without a receptacle number themselves, in as many hex digits as the last row
            // needs (at least two): 00..FF for 256 rows, 000..2FF for 768.
            int addressDigits = Math.Max(2, (number_of_rows - 1).ToString("X").Length);
            string zero = toHex(0);
            int addressWidth = TextRenderer.MeasureText(description, this.grid.Font).Width;
            this.grid.Rows.Add(number_of_rows);
            for (int i = 0; i < number_of_rows; i++)
            {
                string address = (i < receptacles.Length && receptacles[i] != null) ? receptacles[i] : i.ToString("X" + addressDigits);
                addressWidth = Math.Max(addressWidth, TextRenderer.MeasureText(address, this.grid.Font).Width);
                this.grid.Rows[i].Cells[1].Value = address;
                this.grid.Rows[i].Cells[0].Value = false;
                this.grid.Rows[i].Cells[2].Value = zero;
                this.savedData[i] = zero;
            }
            this.grid.CellParsing += new DataGridViewCellParsingEventHandler(this.grid_CellParsing);
            this.grid.CellValidating += new DataGridViewCellValidatingEventHandler(this.grid_CellValidating);
            this.grid.CellValueChanged += new DataGridViewCellEventHandler(this.grid_CellValueChanged);

            // The address column fits its longest address; the grid fits its columns and a
            // scroll bar, with margins to spare.
            this.column_address.Width = addressWidth + 10;
            this.grid.Size = new Size((useChecks ? this.column_check.Width : 0) + this.column_address.Width + this.column_data.Width + SystemInformation.VerticalScrollBarWidth + margins, MIN_dimension);
            tabPage.Controls.Add(this.grid);
        }

        /// <summary>
        /// The addresses of all rows, in row order.
        /// </summary>
        public string[] getAddressGridList()
        {
            string[] addresses = new string[this.grid.Rows.Count];
            for (int i = 0; i < addresses.Length; i++)
            {
                addresses[i] = (string)this.grid.Rows[i].Cells[1].Value;
            }
            return addresses;
        }

        /// <summary>
        /// Highlights every row whose address is in the list; other rows keep their state.
        /// </summary>
        public void HighlightRows(string[] addresses)
        {
            this.grid.EndEdit();
            for (int i = 0; i < this.grid.Rows.Count; i++)
            {
                if (Array.IndexOf(addresses, (string)this.grid.Rows[i].Cells[1].Value) >= 0)
                {
                    setHighlighted(i, true);
                }
            }
        }

        /// <summary>
        /// One line per highlighted row, in row order: [n,0] row number, [n,1] address, [n,2] data
        /// (hex), [n,3] old data (as last saved), [n,4] empty, for the value read back.
        /// </summary>
        public string[,] Get_HIGHLIGHTED_Grid_Values__R_D_A_O()
        {
            string[,] values = new string[getNumberOfHighlighedRows(), 5];
            int n = 0;
            for (int i = 0; i < this.grid.Rows.Count; i++)
            {
                if (isHighlighted(i))
                {
                    values[n, ROW] = i.ToString();
                    values[n, ADDRESS] = (string)this.grid.Rows[i].Cells[1].Value;
                    values[n, DATA] = (string)this.grid.Rows[i].Cells[2].Value;
                    values[n, OLD] = this.savedData[i];
                    n++;
                }
            }
            return values;
        }

        public int getNumberOfHighlighedRows()
        {
            this.grid.EndEdit();
            int count = 0;
            for (int i = 0; i < this.grid.Rows.Count; i++)
            {
                if (isHighlighted(i))
                {
                    count++;
                }
            }
            return count;
        }

        /// <summary>
        /// Takes an array laid out as Get_HIGHLIGHTED_Grid_Values__R_D_A_O gives it and puts each
        /// line's read-back value [n,4] into the data cell of row [n,0]; lines without one are
        /// left alone.
        /// </summary>
        public void setDataIntoGridDataArray(string[,] values)
        {
            for (int n = 0; n < values.GetLength(0); n++)
            {
                if (values[n, READ] != null)
                {
                    this.grid.Rows[int.Parse(values[n, ROW])].Cells[2].Value = toHex(values[n, READ]);
                }
            }
        }

        /// <summary>
        /// Takes the data now in the grid as the values the chip holds: nothing shows as changed.
        /// </summary>
        public void saveAllValues()
        {
            this.grid.EndEdit();
            for (int i = 0; i < this.grid.Rows.Count; i++)
            {
                this.savedData[i] = (string)this.grid.Rows[i].Cells[2].Value;
                showChanged(i);
            }
            // Mono repaints a cell only when its value changes, not its style.
            this.grid.Invalidate();
        }

        /// <summary>
        /// Deselects the grid: no row stays highlighted. The data is kept.
        /// </summary>
        public void resetAllGridValues()
        {
            this.grid.EndEdit();
            for (int i = 0; i < this.grid.Rows.Count; i++)
            {
                setHighlighted(i, false);
            }
        }

        /// <summary>
        /// Sets every data cell to zero; the cells show as changed until the next save.
        /// </summary>
        public void zeroOutGridValues()
        {
            this.grid.EndEdit();
            string zero = toHex(0);
            for (int i = 0; i < this.grid.Rows.Count; i++)
            {
                this.grid.Rows[i].Cells[2].Value = zero;
            }
        }

        public string getGridName()
        {
            return this.gridName;
        }

        /// <summary>
        /// The data of all rows, in row order (for Files).
        /// </summary>
        internal string[] getDataGridList()
        {
            this.grid.EndEdit();
            string[] data = new string[this.grid.Rows.Count];
            for (int i = 0; i < data.Length; i++)
            {
                data[i] = (string)this.grid.Rows[i].Cells[2].Value;
            }
            return data;
        }

        /// <summary>
        /// Puts one value per row, in row order, into the data cells (for Files).
        /// </summary>
        internal void setDataGridList(string[] data)
        {
            this.grid.EndEdit();
            for (int i = 0; i < data.Length && i < this.grid.Rows.Count; i++)
            {
                this.grid.Rows[i].Cells[2].Value = toHex(data[i]);
            }
        }

        private bool isHighlighted(int row)
        {
            if (this.useChecks)
            {
                return true.Equals(this.grid.Rows[row].Cells[0].Value);
            }
            return this.grid.Rows[row].Selected;
        }

        private void setHighlighted(int row, bool highlighted)
        {
            if (this.useChecks)
            {
                this.grid.Rows[row].Cells[0].Value = highlighted;
            }
            else
            {
                this.grid.Rows[row].Selected = highlighted;
            }
        }

        private void showChanged(int row)
        {
            DataGridViewCell cell = this.grid.Rows[row].Cells[2];
            cell.Style.ForeColor = ((string)cell.Value == this.savedData[row]) ? Color.Empty : Color.Red;
        }

        private string toHex(int value)
        {
            return value.ToString("X" + this.dataDigits);
        }

        /// <summary>
        /// Upper case, with leading zeros to the data width: "a" becomes "0A".
        /// </summary>
        private string toHex(string value)
        {
            return value.Trim().ToUpperInvariant().PadLeft(this.dataDigits, '0');
        }

        private bool isHex(string value)
        {
            int parsed;
            value = value.Trim();
            return value.Length > 0 && value.Length <= this.dataDigits && int.TryParse(value, NumberStyles.AllowHexSpecifier, CultureInfo.InvariantCulture, out parsed);
        }

        private void grid_CellValidating(object sender, DataGridViewCellValidatingEventArgs e)
        {
            if (e.ColumnIndex == 2 && !isHex(Convert.ToString(e.FormattedValue)))
            {
                this.grid.Rows[e.RowIndex].Cells[2].ErrorText = "Enter up to " + this.dataDigits + " hex digits.";
                e.Cancel = true;
            }
            else if (e.ColumnIndex == 2)
            {
                this.grid.Rows[e.RowIndex].Cells[2].ErrorText = "";
            }
        }

        private void grid_CellParsing(object sender, DataGridViewCellParsingEventArgs e)
        {
            if (e.ColumnIndex == 2)
            {
                e.Value = toHex(Convert.ToString(e.Value));
                e.ParsingApplied = true;
            }
        }

        private void grid_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex >= 0 && e.ColumnIndex == 2)
            {
                showChanged(e.RowIndex);
            }
        }
    }
}
