// Stand-in for Microsoft Excel automation (Microsoft.Office.Interop.Excel), which no package
// registry serves and no machine here has. It holds only the types and members that the project
// panel calls (the FIFO export in p_userProject.TabButtons.cs and the monitor export in
// p_userProject.UsscMonitor.cs).
// It keeps the cell values it is given in a text file: each value, as it is set, becomes one line
// "<cell>\t<value>" (e.g. "B2\t4660") of DorviTec_Excel.txt in the temp folder
// (Path.GetTempPath()), and each chart one line "Chart\t<type>\t<source range>". Every new
// workbook starts that file afresh, so the file shows what Excel would have held.
using System;
using System.IO;

namespace Microsoft.Office.Interop.Excel
{
    public enum XlVAlign { xlVAlignCenter = -4108 }

    public enum XlRowCol { xlColumns = 2 }

    public enum XlChartType { xlLine = 4 }

    public class Application
    {
        internal static readonly string FileName = Path.Combine(Path.GetTempPath(), "DorviTec_Excel.txt");

        private Workbooks workbooks = new Workbooks();

        public bool Visible { get; set; }

        public bool UserControl { get; set; }

        public Workbooks Workbooks
        {
            get { return this.workbooks; }
        }

        internal static void WriteLine(string line)
        {
            File.AppendAllText(FileName, line + Environment.NewLine);
        }
    }

    public class ApplicationClass : Application
    {
    }

    public class Workbooks
    {
        /// <summary>
        /// A new workbook with one empty sheet; the stand-in's file starts afresh.
        /// </summary>
        public _Workbook Add(object template)
        {
            File.WriteAllText(Application.FileName, "");
            return new _Workbook();
        }
    }

    public class _Workbook
    {
        private _Worksheet sheet = new _Worksheet();

        public object ActiveSheet
        {
            get { return this.sheet; }
        }
    }

    public class _Worksheet
    {
        public _Worksheet()
        {
            this.Cells = new Range(this, "");
            this.Rows = new Range(this, "");
        }

        /// <summary>
        /// Cells[row, column] is one cell; setting it keeps and writes its value.
        /// </summary>
        public Range Cells { get; private set; }

        /// <summary>
        /// Rows[row, Type.Missing] is one whole row.
        /// </summary>
        public Range Rows { get; private set; }

        public Range get_Range(object cell1, object cell2)
        {
            return new Range(this, Range.AddressOf(cell1) + ":" + Range.AddressOf(cell2));
        }

        public object ChartObjects(object index)
        {
            return new ChartObjects();
        }

        internal void SetValue(string cell, object value)
        {
            Application.WriteLine(cell + "\t" + value);
        }
    }

    public class Font
    {
        public object Bold { get; set; }
    }

    public class Range
    {
        private _Worksheet sheet;
        private Font font = new Font();

        /// <summary>
        /// "B2" for a cell, "1:1" for a row, "A1:D1" for a block.
        /// </summary>
        internal readonly string Address;

        internal Range(_Worksheet sheet, string address)
        {
            this.sheet = sheet;
            this.Address = address;
        }

        public Font Font
        {
            get { return this.font; }
        }

        public object VerticalAlignment { get; set; }

        /// <summary>
        /// Column widths are not kept, so the range stands for its columns as well.
        /// </summary>
        public Range EntireColumn
        {
            get { return this; }
        }

        public object this[object rowIndex, object columnIndex]
        {
            get
            {
                int r = Convert.ToInt32(rowIndex);
                if (columnIndex == Type.Missing)
                {
                    return new Range(this.sheet, r + ":" + r);
                }
                return new Range(this.sheet, ColumnLetters(Convert.ToInt32(columnIndex)) + r);
            }
            set
            {
                this.sheet.SetValue(ColumnLetters(Convert.ToInt32(columnIndex)) + Convert.ToInt32(rowIndex), value);
            }
        }

        public object AutoFit()
        {
            return true;
        }

        internal static string AddressOf(object cell)
        {
            Range range = cell as Range;
            return range != null ? range.Address : Convert.ToString(cell);
        }

        private static string ColumnLetters(int column)
        {
            string letters = "";
            while (column > 0)
            {
                column--;
                letters = (char)('A' + column % 26) + letters;
                column /= 26;
            }
            return letters;
        }
    }

    public class ChartObjects
    {
        public ChartObject Add(double left, double top, double width, double height)
        {
            return new ChartObject();
        }
    }

    public class ChartObject
    {
        private Chart chart = new Chart();

        public Chart Chart
        {
            get { return this.chart; }
        }
    }

    public class _Chart
    {
        public bool HasLegend { get; set; }
    }

    public class Chart : _Chart
    {
        private XlChartType chartType;
        private Range source;

        public void SetSourceData(Range source, object plotBy)
        {
            this.source = source;
        }

        /// <summary>
        /// Setting the type writes the chart's line, "Chart\txlLine\tB2:B769".
        /// </summary>
        public XlChartType ChartType
        {
            get { return this.chartType; }
            set
            {
                this.chartType = value;
                Application.WriteLine("Chart\t" + value + "\t" + (this.source != null ? this.source.Address : ""));
            }
        }
    }
}
