namespace Microsoft.Office.Interop.Excel
{
    public class _Worksheet { }
    public class Range { }
    public class Application { }
    public class _Workbook { }
    public class ChartObjects { }
    public class ChartObject { }
    public class Chart { }
    public class _Chart { }
    public class ApplicationClass { }
    public class XlVAlign { }
    public class XlRowCol { }
    public class XlChartType { }
}
