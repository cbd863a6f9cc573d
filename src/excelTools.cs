using System;
using System.Collections.Generic;

namespace DorviTec
{
    class excelTools
    {
        //ASSUMES THAT ALL WORKSHEETS ARE LIMITED TO
        //THE MIN (ie A1) AND MAX (ie IV65536) OF EXCEL

        #region "--variables--"
        Microsoft.Office.Interop.Excel._Application oXL;
        Microsoft.Office.Interop.Excel._Workbook oWB;
        /// <summary>
        /// Holds three slots, but only slot 0 is ever filled, and only when a new workbook is
        /// created. The close method releases whatever slots are non-null.
        /// </summary>
        Microsoft.Office.Interop.Excel._Worksheet[] oSHEET;
        /// <summary>
        /// Shared by most read, write and range methods. Each call replaces it with its latest
        /// range, and it is released on close.
        /// </summary>
        Microsoft.Office.Interop.Excel.Range oRANGE;
        /// <summary>
        /// Set true before the application is created and reset to false if the constructor's try
        /// block throws.
        /// </summary>
        bool excelIsInstalled = false;
        /// <summary>
        /// Written by every number parse. It carries the outcome of the most recent parse only.
        /// </summary>
        bool IsValid = true;
        #endregion

        //***********************************
        //------GENERAL BEHAVIOR METHODS------
        //***********************************
        #region "--GENERAL BEHAVIOR METHODS--"

        //----------------------
        //--CONSTRUCTOR METHOD--
        //----------------------
        /// <summary>
        /// Constructer uses instantiates an instance of excelTools for use in the containing form
        /// The instance is used to call excelTools methods
        /// </summary>
        /// <param name="VisableToUser">Determines whether excel appears to the user or not.  Can toggle later by instance.oXL.Visible = ... </param>
        /// <param name="fileLocation">Location of the file to be read in.  If no file exists, enter "" for this argument.</param>
        public excelTools(bool VisableToUser, string fileLocation)
            
        {
            //---OPEN EXCEL---
            try
            {
                //initialize array of worksheets with three
                oSHEET = new Microsoft.Office.Interop.Excel._Worksheet[3];

                //open excel
                excelIsInstalled = true;
                // excelIsInstalled is set true just before this line. If creating the application
                // throws, the catch below resets it to false.
                oXL = new Microsoft.Office.Interop.Excel.ApplicationClass();
                if (VisableToUser) oXL.Visible = true;
                else oXL.Visible = false;

                //if a filelocation is provided, then open it
                if (fileLocation != null)
                    if (fileLocation != "")

                        oWB = oXL.Workbooks.Open(
                                                    fileLocation,
                                                    0,
                                                    false,
                                                    5,
                                                    "",
                                                    "",
                                                    false,
                                                    Microsoft.Office.Interop.Excel.XlPlatform.xlWindows,
                                                    "",
                                                    true,
                                                    false,
                                                    0,
                                                    true,
                                                    false,
                                                    false
                                                );

                    //if not, then create a new file
                    else
                    {
                        // Only a newly created workbook stores its active sheet in slot 0 of the
                        // sheet array. An opened file leaves the array empty.
                        oWB = oXL.Workbooks.Add(Type.Missing);
                        oSHEET[0] = (Microsoft.Office.Interop.Excel._Worksheet)oWB.ActiveSheet;

                    }

                //if not, then create a new file
                else
                {
                    oWB = oXL.Workbooks.Add(Type.Missing);
                    oSHEET[0] = (Microsoft.Office.Interop.Excel._Worksheet)oWB.ActiveSheet;
                }
            }
            catch
            {
                // Any failure here, including one while opening the file, is reported with the
                // same "not installed" message.
                ErrorQueue.ErrorHandler(
                                            "ERROR- There is an error opening excel.  Please make sure that excel is installed on this machine.",
                                            true
                                        );
                // This is reached for every exception in the try block, so after a failed open the
                // application object may still exist.
                excelIsInstalled = false;
            }
        }

        //--------------------------
        //--HELPER METHODS
        //--------------------------

        /// <summary>
        /// returns worksheet object given the worksheet name
        /// </summary>
        /// <param name="sheetName">the name of the worksheet to return</param>
        /// <returns>worksheet as "Microsoft.Office.Interop.Excel._Worksheet" type</returns>
        private Microsoft.Office.Interop.Excel._Worksheet _getWorkSheet(string sheetName)
        {
            // A null name is rejected before the workbook is touched.
            if (sheetName == null)
            {
                ErrorQueue.ErrorHandler("Error--Sheet Name is not Valid.", true);
                return null;
            }

            // Excel's Sheets collection is 1-based, which is why counter starts at 1 while the
            // local array starts at 0.
            Microsoft.Office.Interop.Excel.Sheets oSheets_GWS = oWB.Sheets;
            int numOfSheets = oSheets_GWS.Count;
            Microsoft.Office.Interop.Excel._Worksheet[] MY_oSHEET_GWS = new Microsoft.Office.Interop.Excel._Worksheet[numOfSheets];


            int counter = 1;
            for (int i = 0; i < numOfSheets; i++)
                {
                   MY_oSHEET_GWS[i] = (Microsoft.Office.Interop.Excel._Worksheet)oWB.Sheets[counter];
                    counter++;
                }

            Microsoft.Office.Interop.Excel._Worksheet returnvalue;
            int ArrayIndex = -1;
            // Every sheet is compared, so if several sheets carry the name, the last one in order
            // wins.
            for( int i = 0; i < numOfSheets; i++)
                if( MY_oSHEET_GWS[i] != null)
                    if( MY_oSHEET_GWS[i].Name == sheetName)
                        ArrayIndex = i;


            // -1 means no sheet matched. The error is reported and null is returned, so callers
            // receive null instead of an exception.
            if (ArrayIndex == -1)
            {
                ErrorQueue.ErrorHandler("Error--Sheet Name is not Valid.", true);
                return null;
            }
            else
            {
                returnvalue = MY_oSHEET_GWS[ArrayIndex];
                return returnvalue;
            }

        }

        /// <summary>
        /// Returns the range value as a 1-based two-dimensional array, wrapping a single-cell value.
        /// </summary>
        private static object[,] _toCellArray(object value)
        {
            object[,] cells = value as object[,];
            if (cells != null) return cells;
            cells = (object[,])Array.CreateInstance(typeof(object), new int[] { 1, 1 }, new int[] { 1, 1 });
            cells[1, 1] = value;
            return cells;
        }
        #endregion


        //**********************
        //------DATA Entry------
        //**********************
        #region "--DATA MODIFICATION METHODS--"

        //-------------------------
        //--STRING OVERLOAD GROUP--
        //-------------------------
        /// <summary>
        /// A good way to put a value into a single cell.  Excel will auto-format the cell contents to match the OBJECT type.
        /// </summary>
        /// <param name="location">Cell to put object into.</param>
        /// <param name="value">Object to put into cell.  Tested with doubles, string, integers.</param>
        /// <param name="excelCelldataType">Format for the object contents.  Usually OBJECT type automatically translates into the appropiate format in EXCEL.  Tested with "General".</param>
        /// <param name="sheetName">Worksheet to put cell into.</param>
        public void _putIntoCell(string location, object value, string excelCelldataType, string sheetName)
        {
            //make sure cell type does not equal null or ""
            if (excelCelldataType == null) excelCelldataType = "General";
            // A null or empty format falls back to "General", so the format assignment below
            // always gets a value.
            if (excelCelldataType == "") excelCelldataType = "General";

            // The sheet lookup returns null after reporting an unknown name, and the get_Range
            // call below then has no sheet to work on.
            Microsoft.Office.Interop.Excel._Worksheet curWorkSheet;

            //get the worksheet
            curWorkSheet = _getWorkSheet(sheetName);

            //select the cell
            oRANGE = curWorkSheet.get_Range(location, location);

            //set the cell type
            oRANGE.NumberFormat = excelCelldataType;

            //assign the value
            curWorkSheet.get_Range(location, location).Cells.Value2 = value;
        }

        //-------------------------
        //--NUMERIC OVERLOAD GROUP--
        //-------------------------

        /// <summary>
        /// A good way to put a value into a single cell.
        /// </summary>
        /// <param name="RowIndex">Row to put the object in to.</param>
        /// <param name="ColumnIndex">Column to put the object in to.</param>
        /// <param name="value">Object to put into cell.  Tested with doubles, string, integers.</param>
        /// <param name="excelCelldataType">Format for the object contents.  Usually OBJECT type automatically translates into the appropiate format in EXCEL.  Tested with "General".</param>
        /// <param name="sheetName">Worksheet to put cell into.</param>
        public void _putIntoCell(int RowIndex,
                                         int ColumnIndex,
                                         object value,
                                         string excelCelldataType,
                                         string sheetName,
                                         bool startAt_00_Not_11)
        {
            string cellStringLocation;
            // Row and column are turned into an address such as "C5", then the string overload
            // does the write.
            cellStringLocation = _getExcelCoordinatesFromIndex(RowIndex, ColumnIndex, startAt_00_Not_11, "");
            _putIntoCell(cellStringLocation, value, excelCelldataType, sheetName);
         }


        //--------------------------
        //--RANGE(STRING) OVERLOAD GROUP--
        //--------------------------

        /// <summary>
        /// A fast way to put value into large number of  cells. (Faster than using _putIntoCell(object value).  Def Excel will auto-format the cell contents to match the OBJECT type.
        /// </summary>
        /// <param name="locationTopLeft">Top Left corner of sub array in worksheet.</param>
        /// <param name="locationBottomRight">Bottom Right corner of sub array in worksheet.</param>
        /// <param name="values">array of values to put into the specified sub-array of the worksheet.  An "object" array will not work!</param>
        /// <param name="sheetName">sheet to work on.</param>
        /// <param name="excelCelldataType">Display formatting for the cells.</param>
        public void _putIntoRangeOfCells(string locationTopLeft,
                                              string locationBottomRight,
                                              int[,] values,
                                              string sheetName,
                                              string excelCelldataType)
        {
            //make sure cell type does not equal null or ""
            if (excelCelldataType == null) excelCelldataType = "General";
            else if (excelCelldataType == "") excelCelldataType = "General";

            //get worksheet
           Microsoft.Office.Interop.Excel._Worksheet curWorkSheet;
            // The format is set on the whole block before the values are assigned, so every cell
            // in the range receives the same number format.
            curWorkSheet = _getWorkSheet(sheetName);

            //select range + assign value
            oRANGE = curWorkSheet.get_Range(locationTopLeft, locationBottomRight);
            oRANGE.NumberFormat = excelCelldataType;
            // Value2 takes the whole array in one call. Its dimensions should match the rows and
            // columns between the two corners.
            curWorkSheet.get_Range(locationTopLeft, locationBottomRight).Cells.Value2 = values;
        }

        //---------------------------
        //--RANGE (NUMERIC) OVERLOAD GROUP--
        //---------------------------

        /// <summary>
        /// A fast way to put value into large number of  cells. (Faster than using _putIntoCell(object value).  Def Excel will auto-format the cell contents to match the OBJECT type.
        /// </summary>
        /// <param name="locationTopLeft">Top Left corner of sub array in worksheet.</param>
        /// <param name="locationBottomRight">Bottom Right corner of sub array in worksheet.</param>
        /// <param name="values">double[,] array of values to put into the specified sub-array of the worksheet.  An "object" array will not work!</param>
        /// <param name="sheetName">sheet to work on.</param>
        /// <param name="excelCelldataType">Display formatting for the cells.</param>
        public void _putIntoRangeOfCells(string locationTopLeft,
                                              string locationBottomRight,
                                              double[,] values,
                                              string sheetName,
                                              string excelCelldataType)
        {
            //make sure cell type does not equal null or ""
            if (excelCelldataType == null) excelCelldataType = "General";
            else if (excelCelldataType == "") excelCelldataType = "General";

            //"QA" method-helps with work-flow
            Microsoft.Office.Interop.Excel._Worksheet curWorkSheet;

            curWorkSheet = _getWorkSheet(sheetName);

            oRANGE = curWorkSheet.get_Range(locationTopLeft, locationBottomRight);
            oRANGE.NumberFormat = excelCelldataType;
            // A double array is written in one call to Value2, and the range size should match its
            // dimensions.
            curWorkSheet.get_Range(locationTopLeft, locationBottomRight).Cells.Value2 = values;
        }

        //-----------------------
        //--RANGE (OBJECT) OVERLOAD GROUP--
        //-----------------------

        /// <summary>
        /// A fast way to put value into large number of  cells. (Faster than using _putIntoCell(object value).  Def Excel will auto-format the cell contents to match the OBJECT type.
        /// </summary>
        /// <param name="locationTopLeft">Top Left corner of sub array in worksheet.</param>
        /// <param name="locationBottomRight">Bottom Right corner of sub array in worksheet.</param>
        /// <param name="values">array of values to put into the specified sub-array of the worksheet.  An "object" array will not work!</param>
        /// <param name="sheetName">sheet to work on.</param>
        /// <param name="excelCelldataType">Display formatting for the cells.</param>
        public void _putIntoRangeOfCells(string locationTopLeft,
                                              string locationBottomRight,
                                              string[,] values,
                                              string sheetName,
                                              string excelCelldataType)
        
        {
            //make sure cell type does not equal null or ""
            if (excelCelldataType == null) excelCelldataType = "General";
            else if (excelCelldataType == "") excelCelldataType = "General";

            //"QA" method-helps with work-flow
            Microsoft.Office.Interop.Excel._Worksheet curWorkSheet;

            curWorkSheet = _getWorkSheet(sheetName);

            oRANGE = curWorkSheet.get_Range(locationTopLeft, locationBottomRight);
            oRANGE.NumberFormat = excelCelldataType;
            // The string array is written in one call. Each string goes into the cell under the
            // format set just before.
            curWorkSheet.get_Range(locationTopLeft, locationBottomRight).Cells.Value2 = values;
        }

        //------------------------------
        //--RANGE (NUMERIC) TWO BY OVERLOAD GROUP--
        //------------------------------

        //TOP LEFT CORNER METHODS

        /// <summary>
        /// Different way to address cells.
        /// A fast way to put value into large number of  cells. (Faster than using _putIntoCell(object value).  Def Excel will auto-format the cell contents to match the OBJECT type.
        /// </summary>
        /// <param name="locationOriginRow">upper left corner row</param>
        /// <param name="locationOriginCol">upper left corner column</param>
        /// <param name="values">array of values to put into Excel worksheet</param>
        /// <param name="sheetName">target worksheet</param>
        /// <param name="startAt_00_Not_11">indicies start at 0,0 or 1,1</param> 
        public void _putIntoRangeOfCells(int locationOriginRow,
                                               int locationOriginCol,
                                               int[,] values,
                                               string sheetName,
                                               bool startAt_00_Not_11)

        {
            Microsoft.Office.Interop.Excel._Worksheet curWorkSheet;
            curWorkSheet = _getWorkSheet(sheetName);

            // Cells[row, col] is 1-based, so the 0-based flag moves (0,0) onto the first cell.
            if (startAt_00_Not_11) { locationOriginRow++; locationOriginCol++; }
         
           
                //for performance reasons, this is better than _getExcelCoordinatesFromIndex
           for (int i = 0; i < values.GetLength(0); i++)
                for (int j = 0; j < values.GetLength(1); j++)
                   curWorkSheet.Cells[locationOriginRow + i, locationOriginCol + j] = values[i, j];
        }

        /// <summary>
        /// Different way to address cells.
        /// A fast way to put value into large number of  cells. (Faster than using _putIntoCell(object value).  Def Excel will auto-format the cell contents to match the OBJECT type.
        /// </summary>
        /// <param name="locationOriginRow">upper left corner row</param>
        /// <param name="locationOriginCol">upper left corner column</param>
        /// <param name="values">array of values to put into Excel worksheet</param>
        /// <param name="sheetName">target worksheet</param>
        /// <param name="startAt_00_Not_11">indicies start at 0,0 or 1,1</param> 
        public void _putIntoRangeOfCells(int locationOriginRow,
                                                   int locationOriginCol,
                                                   string[,] values,
                                                   string sheetName,
                                                   bool startAt_00_Not_11)
        {
            Microsoft.Office.Interop.Excel._Worksheet curWorkSheet;
            curWorkSheet = _getWorkSheet(sheetName);

            // The 0-based flag adds one to both origin indices because Cells is 1-based.
            if (startAt_00_Not_11) { locationOriginRow++; locationOriginCol++; }

            for (int i = 0; i < values.GetLength(0); i++)
                for (int j = 0; j < values.GetLength(1); j++)
                    curWorkSheet.Cells[locationOriginRow + i, locationOriginCol + j] = values[i, j];

        }

        /// <summary>
        /// Different way to address cells.
        /// A fast way to put value into large number of  cells. (Faster than using _putIntoCell(object value).  Def Excel will auto-format the cell contents to match the OBJECT type.
        /// </summary>
        /// <param name="locationOriginRow">upper left corner row</param>
        /// <param name="locationOriginCol">upper left corner column</param>
        /// <param name="values">array of values to put into Excel worksheet</param>
        /// <param name="sheetName">target worksheet</param>
        /// <param name="startAt_00_Not_11">indicies start at 0,0 or 1,1</param> 
        public void _putIntoRangeOfCells(int locationOriginRow,
                                                   int locationOriginCol,
                                                   double[,] values,
                                                   string sheetName,
                                                   bool startAt_00_Not_11)
        {
            Microsoft.Office.Interop.Excel._Worksheet curWorkSheet;
            curWorkSheet = _getWorkSheet(sheetName);

            // 0-based origins are shifted by one to match the 1-based Cells indexer.
            if (startAt_00_Not_11) { locationOriginRow++; locationOriginCol++; }


            //for performance reasons, this is better than _getExcelCoordinatesFromIndex
            for (int i = 0; i < values.GetLength(0); i++)
                for (int j = 0; j < values.GetLength(1); j++)
                    curWorkSheet.Cells[locationOriginRow + i, locationOriginCol + j] = values[i, j];
        }

        #endregion


        //**********************
        //------DATA RETRIEVAL------
        //**********************
        #region "--DATA RETRIEVAL METHODS--"

        //----------------------------------
        //-- GET VALUE FROM CELL METHODS --
        //----------------------------------

        /// <summary>
        /// A good way to get a value from a common data type (string, double, integer) from a single cell. Cannot handle arrays.
        /// </summary>
        /// <param name="location">excel coordinates of the cell to read-in</param>
        /// <param name="sheetName">name of the worksheet that the cell resides</param>
        /// <param name="int_double_string">data type of the cell to be read in</param>
        public object _getFromCell(string location, string sheetName, string int_double_string)
        {
            // The empty-string start value is always overwritten by the read below.
            object retVal = "";

            //"QA" method-helps with work-flow
            Microsoft.Office.Interop.Excel._Worksheet curWorkSheet;
            curWorkSheet = _getWorkSheet(sheetName);

            //read
            oRANGE = curWorkSheet.get_Range(location, location);
            retVal = curWorkSheet.get_Range(location, location).Cells.Value2;

            //convert
            if (int_double_string == "int")
            {
                // Convert.ToInt32 rounds a double to the nearest even integer, so 2.5 becomes 2
                // and 3.5 becomes 4. An empty cell (null) becomes 0.
                int x = System.Convert.ToInt32(retVal);
                return x;
            }

            else if( int_double_string == "double")
            {
                // An empty cell (null) converts to 0.0.
                double x = System.Convert.ToDouble(retVal);
                return x;
            }

            else if( int_double_string == "string")
            {
                // An empty cell (null) converts to an empty string.
                string x = System.Convert.ToString(retVal);
                return x;
            }
            else
            {
                ErrorQueue.ErrorHandler("ERROR in _getFromCell().  Only string, double, and int are supported", true);
                // Any type name other than "int", "double" or "string" returns the raw Value2
                // after reporting.
                return retVal;
            }
        }



        //---------------------------------------
        //-- GET VALUE FROM RANGE OF CELLS METHODS --
        //---------------------------------------

        //EXCEL COORDINATE METHOD
        /// <summary>
        /// A good way to get a value from a common data type (string, double, integer) from a range of cells
        /// </summary>
        /// <param name="locationTopLeft">excel coordinates of the top-left corner of the cell array to read-in</param>
        /// <param name="locationBottomRight">excel coordinates of the bottom-right corner of the cell array to read-in</param>
        /// <param name="sheetName">name of the worksheet that hold the cell range</param>
        /// <param name="int_double_string">data type of the cell to be read in</param>
        public object _getFromRangeOfCells(string locationTopLeft,
                                                   string locationBottomRight,
                                                   string sheetName,
                                                   string int_double_string)
        {
            //"QA" method-helps with work-flow
            Microsoft.Office.Interop.Excel._Worksheet curWorkSheet;
            curWorkSheet = _getWorkSheet(sheetName);

            object retVal;

            oRANGE = curWorkSheet.get_Range(locationTopLeft, locationBottomRight);
            retVal = curWorkSheet.get_Range(locationTopLeft, locationBottomRight).Cells.Value2;

            // Excel returns a 1-based two-dimensional array, so the upper bounds below equal the
            // row and column counts.
            object[,] a = _toCellArray(oRANGE.get_Value(System.Reflection.Missing.Value));

            //----CONVERT TO A STRING ARRAY----
            int iIUB = a.GetUpperBound(0);
            int iJUB = a.GetUpperBound(1);

            //convert array to string
            string arrStr = "";
            // Cell texts are joined with these markers and then split again. A cell whose text
            // contains either marker splits into extra pieces and shifts the values after it.
            string STRnextrow = "_nextrow_";  //magic words
            string STRnextcol = "_nextcol_"; //magic words
            for (int i = 1; i <= iIUB; i++)
            {
                for (int j = 1; j <= iJUB; j++)
                {
                    // Each cell is followed by a column marker and each row by a row marker.
                    // Example for a 1x2 block: "5_nextcol_6_nextcol__nextrow_".
                    arrStr = arrStr + System.Convert.ToString(a[i, j]) + STRnextcol;
                }
                arrStr = arrStr + STRnextrow;
            }

            int lengthOfSTRnextrow = STRnextrow.Length;
            int lengthOfarrStr =arrStr.Length;
            // Only the final row marker is dropped. Every remaining row text still ends in a
            // column marker.
            arrStr = arrStr.Remove(lengthOfarrStr-lengthOfSTRnextrow);
            // The output array is 0-based, while the Excel array read above is 1-based.
            string[,] RetRngStrArr = new string[iIUB, iJUB];
            string[] RowSeps = new string[1];
            RowSeps[0] = STRnextrow;
            string[] ColSeps = new string[1];
            ColSeps[0] = STRnextcol;
            string[] RowStr = arrStr.Split(RowSeps,System.StringSplitOptions.None);
            for (int i = 0; i < iIUB; i++)
            {
                lengthOfarrStr = RowStr[i].Length;
                // Both markers are nine characters long, so cutting the row-marker length off a
                // row removes its trailing column marker. Changing either marker's length breaks
                // this cut.
                RowStr[i] = RowStr[i].Remove(lengthOfarrStr - lengthOfSTRnextrow);
                string[] ColStr = RowStr[i].Split(ColSeps,System.StringSplitOptions.None);
                for( int j = 0; j < iJUB; j++)
                    RetRngStrArr[i,j] = ColStr[j];
                
            }


            //----DONE CONVERTING TO A STRING ARRAY----

            if (int_double_string == "int")
            {
                int[,] RetRngIntArr = new int[RetRngStrArr.GetLength(0), RetRngStrArr.GetLength(1)];
                for (int i = 0; i < RetRngStrArr.GetLength(0); i++)
                    for (int j = 0; j < RetRngStrArr.GetLength(1); j++)
                        RetRngIntArr[i, j] = Tools.TestForValidINT32(RetRngStrArr[i, j], 10, out IsValid);

                return RetRngIntArr;
            }

            else if (int_double_string == "double")
            {
                double[,] RetRngDblArr = new double[RetRngStrArr.GetLength(0), RetRngStrArr.GetLength(1)];
                for (int i = 0; i < RetRngStrArr.GetLength(0); i++)
                    for (int j = 0; j < RetRngStrArr.GetLength(1); j++)
                        RetRngDblArr[i, j] = Tools.TestForValidDouble(RetRngStrArr[i, j], 10, out IsValid);

                return RetRngDblArr;
            }

            else if (int_double_string == "string")
            {
                return RetRngStrArr;
            }
            else
            {
                ErrorQueue.ErrorHandler("ERROR in _getFromCell().  Only string, double, and int are supported", true);
                // For an unsupported type name the raw Value2 result is returned unconverted,
                // after the error has been reported.
                return retVal;
            }

        }


        //EXCEL INDEX METHOD
        /// <summary>
        /// Same as the above.
        /// </summary>
        /// <param name="topLeftRowIndex">row-index to read-in</param>
        /// <param name="topLeftColumnIndex">column-index to read-in</param>
        /// <param name="sheetName">worksheet name that cell lives in</param>
        /// <param name="int_double_string">data type of the cell to be read-in</param>
        /// <param name="startAt_00_Not_11">starting index of the cell array </param>
        public object _getFromRangeOfCells(int topLeftRowIndex,
                                                   int topLeftColumnIndex,
                                                   string sheetName,
                                                   string int_double_string,
                                                   bool startAt_00_Not_11)
        {
            // The 0-based flag is applied before the range lookup, so (0,0) refers to the first
            // cell.
            if (startAt_00_Not_11) { topLeftRowIndex++; topLeftColumnIndex++; }

            //"QA" method-helps with work-flow
            Microsoft.Office.Interop.Excel._Worksheet curWorkSheet;
            curWorkSheet = _getWorkSheet(sheetName);

            object retVal;

            // The two integers are turned into a cell address for get_Range. The conversion that
            // follows is the same as in the address-string overload.
            string cellLocation = _getExcelCoordinatesFromIndex(topLeftRowIndex, topLeftColumnIndex, false, "");
            oRANGE = curWorkSheet.get_Range(cellLocation, cellLocation);
            retVal = curWorkSheet.get_Range(cellLocation, cellLocation).Cells.Value2;

            object[,] a = _toCellArray(oRANGE.get_Value(System.Reflection.Missing.Value));

            //----CONVERT TO A STRING ARRAY----
            int iIUB = a.GetUpperBound(0);
            int iJUB = a.GetUpperBound(1);

            //convert array to string
            string arrStr = "";
            string STRnextrow = "_nextrow_";  //magic words
            string STRnextcol = "_nextcol_"; //magic words
            for (int i = 1; i <= iIUB; i++)
            {
                for (int j = 1; j <= iJUB; j++)
                {
                    // Same marker scheme as the address overload: the marker lengths must stay
                    // equal for the row cut below to work.
                    arrStr = arrStr + System.Convert.ToString(a[i, j]) + STRnextcol;
                }
                arrStr = arrStr + STRnextrow;
            }

            int lengthOfSTRnextrow = STRnextrow.Length;
            int lengthOfarrStr = arrStr.Length;
            arrStr = arrStr.Remove(lengthOfarrStr - lengthOfSTRnextrow);
            string[,] RetRngStrArr = new string[iIUB, iJUB];
            string[] RowSeps = new string[1];
            RowSeps[0] = STRnextrow;
            string[] ColSeps = new string[1];
            ColSeps[0] = STRnextcol;
            string[] RowStr = arrStr.Split(RowSeps, System.StringSplitOptions.None);
            for (int i = 0; i < iIUB; i++)
            {
                lengthOfarrStr = RowStr[i].Length;
                // Nine-character row marker length used to strip the nine-character column marker
                // at the end of each row.
                RowStr[i] = RowStr[i].Remove(lengthOfarrStr - lengthOfSTRnextrow);
                string[] ColStr = RowStr[i].Split(ColSeps, System.StringSplitOptions.None);
                for (int j = 0; j < iJUB; j++)
                    RetRngStrArr[i, j] = ColStr[j];

            }


            //----DONE CONVERTING TO A STRING ARRAY----

            if (int_double_string == "int")
            {
                int[,] RetRngIntArr = new int[RetRngStrArr.GetLength(0), RetRngStrArr.GetLength(1)];
                for (int i = 0; i < RetRngStrArr.GetLength(0); i++)
                    for (int j = 0; j < RetRngStrArr.GetLength(1); j++)
                        RetRngIntArr[i, j] = Tools.TestForValidINT32(RetRngStrArr[i, j], 10, out IsValid);

                return RetRngIntArr;
            }

            else if (int_double_string == "double")
            {
                double[,] RetRngDblArr = new double[RetRngStrArr.GetLength(0), RetRngStrArr.GetLength(1)];
                for (int i = 0; i < RetRngStrArr.GetLength(0); i++)
                    for (int j = 0; j < RetRngStrArr.GetLength(1); j++)
                        RetRngDblArr[i, j] = Tools.TestForValidDouble(RetRngStrArr[i, j], 10, out IsValid);

                return RetRngDblArr;
            }

            else if (int_double_string == "string")
            {
                return RetRngStrArr;
            }
            else
            {
                ErrorQueue.ErrorHandler("ERROR in _getFromCell().  Only string, double, and int are supported", true);
                return retVal;
            }

        }


        //EXCEL RANGE METHOD
        /// <summary>
        /// Same as the above, but reads from an existing cell range.
        /// </summary>
        /// <param name="oRANGE">cell range to read-in</param>
        /// <param name="sheetName">worksheet name that the cell range lives in</param>
        /// <param name="int_double_string">data type of the cells to be read-in</param>
        /// <param name="startAt_00_Not_11">starting index of the cell array </param>
        public object _getFromRangeOfCells(Microsoft.Office.Interop.Excel.Range oRANGE,
                                                   string sheetName,
                                                   string int_double_string,
                                                   bool startAt_00_Not_11)
        {
            // The range argument hides the class field of the same name, so reading here does not
            // change the stored range. The sheet name and 0-based flag are not used by this
            // overload.
            object[,] cellValues = _toCellArray(oRANGE.get_Value(System.Reflection.Missing.Value));

            int numOfRows = cellValues.GetUpperBound(0);
            int numOfCols = cellValues.GetUpperBound(1);

            //join all cells into one string, separated by the magic words
            string joinedCells = "";
            string STRnextrow = "_nextrow_";  //magic words
            string STRnextcol = "_nextcol_"; //magic words
            for (int row = 1; row <= numOfRows; row++)
            {
                for (int col = 1; col <= numOfCols; col++)
                    joinedCells = joinedCells + System.Convert.ToString(cellValues[row, col]) + STRnextcol;
                joinedCells = joinedCells + STRnextrow;
            }

            //split the string back into a string array
            joinedCells = joinedCells.Remove(joinedCells.Length - STRnextrow.Length);
            string[,] cellStrings = new string[numOfRows, numOfCols];
            string[] rowTexts = joinedCells.Split(new string[] { STRnextrow }, System.StringSplitOptions.None);
            for (int row = 0; row < numOfRows; row++)
            {
                // Equal nine-character markers make this row-marker-length cut remove the trailing
                // column marker.
                string rowText = rowTexts[row].Remove(rowTexts[row].Length - STRnextrow.Length);
                string[] colTexts = rowText.Split(new string[] { STRnextcol }, System.StringSplitOptions.None);
                for (int col = 0; col < numOfCols; col++)
                    cellStrings[row, col] = colTexts[col];
            }

            //convert to the requested data type
            if (int_double_string == "int")
            {
                int[,] cellInts = new int[cellStrings.GetLength(0), cellStrings.GetLength(1)];
                for (int row = 0; row < cellStrings.GetLength(0); row++)
                    for (int col = 0; col < cellStrings.GetLength(1); col++)
                        cellInts[row, col] = Tools.TestForValidINT32(cellStrings[row, col], 10, out IsValid);

                return cellInts;
            }

            else if (int_double_string == "double")
            {
                double[,] cellDoubles = new double[cellStrings.GetLength(0), cellStrings.GetLength(1)];
                for (int row = 0; row < cellStrings.GetLength(0); row++)
                    for (int col = 0; col < cellStrings.GetLength(1); col++)
                        cellDoubles[row, col] = Tools.TestForValidDouble(cellStrings[row, col], 10, out IsValid);

                return cellDoubles;
            }

            else if (int_double_string == "string")
            {
                return cellStrings;
            }
            else
            {
                ErrorQueue.ErrorHandler("ERROR in _getFromCell().  Only string, double, and int are supported", true);
                // Unlike the other two overloads, an unsupported type name returns null here.
                return null;
            }
        }




        //-------------------------
        //-- GET RANGE OF CELLS METHODS --
        //-------------------------
        /// <summary>
        /// Creates a Microsoft.Office.Interop.Excel.Range datatype -- an object of cells.
        /// </summary>
        /// <param name="locationTopLeft">excel cell coordinates of the top right corner of the cell range</param>
        /// <param name="locationBottomRight">excel cell coordinates of the bottom right corner of the cell range</param>
        /// <param name="sheetName">worksheet name of where the cell range lives</param>
        public Microsoft.Office.Interop.Excel.Range _getCellRange(string locationTopLeft,
                                                              string locationBottomRight,
                                                              string sheetName)
        {

            Microsoft.Office.Interop.Excel._Worksheet curWorkSheet;
            curWorkSheet = _getWorkSheet(sheetName);

            // Replaces the shared range field, so the range returned here is also the one released
            // on close.
            oRANGE = curWorkSheet.get_Range(locationTopLeft, locationBottomRight);
            return oRANGE;
        }


        /// <summary>
        /// Creates a Microsoft.Office.Interop.Excel.Range datatype -- an object of cells.
        /// </summary>
        /// <param name="topLeftRowIndex">excel cell row-index of the top right corner of the cell range</param>
        /// <param name="topLeftColumnIndex">excel cell column-index of the top right corner of the cell range</param>
        /// <param name="numOfRows">the number of rows to from the top of the cell range</param>
        /// <param name="numOfCols">the number of columns to from the top left corner of the cell range</param>
        /// <param name="sheetName">worksheet name of where the cell range lives</param>
        /// <param name="startAt_00_Not_11">row-column index start at</param>
        public Microsoft.Office.Interop.Excel.Range _getCellRange(int topLeftRowIndex,
                                                              int topLeftColumnIndex,
                                                              int numOfRows,
                                                              int numOfCols,
                                                              string sheetName,
                                                              bool startAt_00_Not_11)
        {
 
            Microsoft.Office.Interop.Excel._Worksheet curWorkSheet;
            curWorkSheet = _getWorkSheet(sheetName);
 
            //-start-convert to Excel cell coordinates-
            string[,] locationCoordinates;
            // Returns null when the far column passes 16384, in which case the indexing on the
            // next line has nothing to read.
            locationCoordinates = _getExcelCoordinatesFromIndex(topLeftRowIndex,
                                                                topLeftColumnIndex,
                                                                numOfRows,
                                                                numOfCols,
                                                                startAt_00_Not_11);
            // Corner [0,0] is the top left and corner [0,1] the bottom right, as produced by the
            // five-argument coordinate method.
            oRANGE = curWorkSheet.get_Range(locationCoordinates[0,0], locationCoordinates[0,1]);
            //done with conversion
            return oRANGE;

        }
        /// <summary>
        /// Same as above
        /// </summary>
        /// <param name="locationOriginRow">excel cell ROW-INDEX of the top right corner of the cell range</param>
        /// <param name="locationOriginCol">excel cell COLUMN-INDEX of the top right corner of the cell range</param>
        /// <param name="anyArray">cell-acceptable structure, used to determine the number of rows and number of columns in the cell range to return</param>
        /// <param name="sheetName">worksheet name where the cell range lives</param>
        /// <param name="startAt_00_Not_11">row-column index start at</param>
        public Microsoft.Office.Interop.Excel.Range _getCellRange(int locationOriginRow,
                                                                       int locationOriginCol,
                                                                       object[,] anyArray,
                                                                       string sheetName,
                                                                       bool startAt_00_Not_11)
        {

            // Only the array's dimensions are used. Its contents are never read.
            int numOfRows = anyArray.GetLength(0);
            int numOfCols = anyArray.GetLength(1);

            Microsoft.Office.Interop.Excel.Range returnRng;

            returnRng = _getCellRange(locationOriginRow,
                                                                locationOriginCol,
                                                                numOfRows,
                                                                numOfCols,
                                                                sheetName,
                                                                 startAt_00_Not_11);
            //-----------------------
            return returnRng;

        }

        #endregion

        //**********************
        //------EXEL ON EXCEL------
        //**********************
        #region "--FORMULAE ON CELLS METHODS--"
        //----------------------------------------------
        //-- SINGLE CELL ARGUMENT METHODS --
        //---------------------------------------------
        //-----------------------
        //-- SINGLE-SINGLE METHOD --
        //-----------------------
        /// <summary>
        /// Single Number of Arugment Cells to produce Single Number of Formula application
        /// </summary>
        public void _formula(string argumentLoc,
                             string sheetName,
                             string answerLoc,
                             string formula,
                             string formulaOptions)
        {

            // The argument range is looked up, but only its address text goes into the formula.
            // The range itself never touches the sheet.
            Microsoft.Office.Interop.Excel.Range argRng = _getCellRange(argumentLoc, argumentLoc, sheetName);
            Microsoft.Office.Interop.Excel.Range ansRng = _getCellRange(answerLoc, answerLoc, sheetName);

            Microsoft.Office.Interop.Excel.Range formulaRNG = ansRng;

            //--build formulae--
            formulaRNG.Formula = "=(" + formula + "(" + argumentLoc + "," + formulaOptions + "))";
            //--done restoring the cell to the worksheet--

        }
        //-----------------------
        //-- MULTIPLE-MULTIPLE METHODS --
        //-----------------------
        /// <summary>
        /// Multiple Number ofARgument Cells, paired to Multiple Cells for Answers, to produce Multiple Number of Formula application.  
        /// </summary>
        public void _formulaArray(string[] argumentLoc,
                             string sheetName,
                             string[] answerLoc,
                             string formula,
                             string formulaOptions)
        {

            int sizeOfArray = argumentLoc.Length;
            // The loop length comes from the argument array only. answerLoc must hold at least as
            // many entries, or indexing it fails.
            for (int i = 0; i < sizeOfArray; i++)
            {

                Microsoft.Office.Interop.Excel.Range argRng = _getCellRange(argumentLoc[i], argumentLoc[i], sheetName);
                Microsoft.Office.Interop.Excel.Range ansRng = _getCellRange(answerLoc[i], answerLoc[i], sheetName);

                Microsoft.Office.Interop.Excel.Range formulaRNG = ansRng;

                //--build formulae--
                formulaRNG.Formula = "=(" + formula + "(" + argumentLoc[i] + "," + formulaOptions + "))";
                //--done restoring the cell to the worksheet--

            }
        }
        //-----------------------
        //-- ARRAY-SINGLE METHODS --
        //-----------------------
        /// <summary>
        /// Array of Arugment Cells, used to produce Multiple Number of Formula application.  
        /// To be used when a single formula is applied to a direction (HORZ or VERTICAL) of cells and every cell in an array is to be the argument
        /// Address cells in a HORZ and VERTICAL , the ANSWER is an array stored cells in a HORZ or Vertical direction
        /// Address cells in a HORZ and VERTICAL direction-only 
        /// </summary>
        public void _formulaArray(string argumentLocStart,
                              int numberOfFormulas,
                              string ArgHorz_ArgVertical,
                              string sheetName,
                              string answerLocStart,
                              string AnswerHorz_AnswerVertical,
                              string formula,
                              string formulaOptions)
        {
            // A negative count is reported and nothing is written. A count of zero returns
            // silently, with no error.
            if (numberOfFormulas < 0)
            {
                ErrorQueue.ErrorHandler("ERROR: _formulaArray().  'numberOfFormulas' must be larger than 0.", true);
                return;
            }

            else if (numberOfFormulas == 0) return;

            else if (numberOfFormulas > 0)
            {
                string[] argumentLoc = new string[numberOfFormulas];

                int curRow;
                string curRow_STR;
                int curCol;
                string curCol_STR;

                if (ArgHorz_ArgVertical == "ArgHorz")
                {
                    curRow = GetExcelRowIndexNumberFromCellCoordinates(argumentLocStart, false);
                    curRow_STR = curRow.ToString();

                    curCol = GetExcelColumnIndexNumberFromCellCoordinates(argumentLocStart, false);

                    // The column name is taken before the increment, so the first address is the
                    // start cell itself. Example: start "C4" with three formulas gives "C4", "D4",
                    // "E4".
                    for (int i = 0; i < numberOfFormulas; i++)
                    {
                        curCol_STR = GetExcelColumnNameFromColumnIndexNumber(curCol, false);

                        curCol++;
                        argumentLoc[i] = curCol_STR + curRow_STR;
                    }

                }

                else if (ArgHorz_ArgVertical == "ArgVertical")
                {

                    curRow = GetExcelRowIndexNumberFromCellCoordinates(argumentLocStart, false);
                    curRow_STR = curRow.ToString();

                    curCol = GetExcelColumnIndexNumberFromCellCoordinates(argumentLocStart, false);
                    curCol_STR = GetExcelColumnNameFromColumnIndexNumber(curCol, false);

                    // The row text is refreshed on every pass, so the first address is the start
                    // cell. Example: start "B2" with three formulas gives "B2", "B3", "B4".
                    for (int i = 0; i < numberOfFormulas; i++)
                    {
                        curRow_STR = curRow.ToString();
                        argumentLoc[i] = curCol_STR + curRow_STR;

                        curRow++;
                    }

                }

                else
                {
                    ErrorQueue.ErrorHandler("ERROR: _formulaArray(). Invalid   ArgHorz_ArgVertical.", true);
                    return;
                }

                //ANSWER COORDINATES
                string[] answerLoc = new string[numberOfFormulas];

                if (AnswerHorz_AnswerVertical == "AnswerHorz")
                {
                    curRow = GetExcelRowIndexNumberFromCellCoordinates(answerLocStart, false);
                    curRow_STR = curRow.ToString();

                    curCol = GetExcelColumnIndexNumberFromCellCoordinates(answerLocStart, false);

                    // The answer cells follow the same stepping as the arguments, one cell per
                    // formula from the answer start.
                    for (int i = 0; i < numberOfFormulas; i++)
                    {
                        curCol_STR = GetExcelColumnNameFromColumnIndexNumber(curCol, false);

                        curCol++;
                        answerLoc[i] = curCol_STR + curRow_STR;
                    }

                }

                else if (AnswerHorz_AnswerVertical == "AnswerVertical")
                {

                    curRow = GetExcelRowIndexNumberFromCellCoordinates(answerLocStart, false);
                    curRow_STR = curRow.ToString();

                    curCol = GetExcelColumnIndexNumberFromCellCoordinates(answerLocStart, false);
                    curCol_STR = GetExcelColumnNameFromColumnIndexNumber(curCol, false);

                    for (int i = 0; i < numberOfFormulas; i++)
                    {
                        curRow_STR = curRow.ToString();
                        answerLoc[i] = curCol_STR + curRow_STR;

                        curRow++;
                    }

                }

                else
                {
                    ErrorQueue.ErrorHandler("ERROR: _formulaArray(). Invalid   AnswerHorz_AnswerVertical.", true);
                    return;
                }



                //address the cells
                _formulaArray(argumentLoc,
                               sheetName,
                               answerLoc,
                               formula,
                               formulaOptions);
            }

        }
        //-----------------------
        //-- ARRAY-ARRAY METHODS --
        //-----------------------
        /// <summary>
        /// Array of Arugment Cells, used to produce Multiple Number of Formula application.  
        /// To be used when a single formula is applied to a direction (HORZ or VERTICAL) of cells and every cell in an array is to be the argument
        /// Address cells in a HORZ and VERTICAL , the ANSWER is an array stored cells in a HORZ or Vertical direction
        /// Address cells in a HORZ and VERTICAL direction-only 
        /// </summary>
        public void _formulaArray(string argumentLocStart,
                               string argumentLocEnd,
                               string sheetName,
                               string answerLocStart,
                               string answerLocEnd,
                               string formula,
                               string formulaOptions)
        {
            int numberOfFormulas = 0;

            string ArgHorz_ArgVertical = "";
            string AnswerHorz_AnswerVertical = "";

            // Direction is decided by the column index. "A1" to "A5" share a column, so the
            // arguments run vertically. Different columns, such as "AA1" to "AB1", run
            // horizontally.
            if (GetExcelColumnIndexNumberFromCellCoordinates(argumentLocStart, false) == GetExcelColumnIndexNumberFromCellCoordinates(argumentLocEnd, false))
                ArgHorz_ArgVertical = "ArgVertical";
            else
                ArgHorz_ArgVertical = "ArgHorz";


            if (GetExcelColumnIndexNumberFromCellCoordinates(answerLocStart, false) == GetExcelColumnIndexNumberFromCellCoordinates(answerLocEnd, false))
                AnswerHorz_AnswerVertical = "AnswerVertical";
            else
                AnswerHorz_AnswerVertical = "AnswerHorz";

            int index0;
            int index1;
            if (ArgHorz_ArgVertical == "ArgHorz")
            {
                index0 = GetExcelColumnIndexNumberFromCellCoordinates(argumentLocStart, false);
                index1 = GetExcelColumnIndexNumberFromCellCoordinates(argumentLocEnd, false);
                // The span is inclusive of both ends. Example: "B2" to "D2" is columns 2 to 4, so
                // 4 - 2 + 1 = 3 formulas.
                numberOfFormulas = index1 - index0;
                numberOfFormulas++;
            }
            else
            {
                // In the vertical case the count comes from rows. Example: "A3" to "A7" gives 7 -
                // 3 + 1 = 5.
                index0 = GetExcelRowIndexNumberFromCellCoordinates(argumentLocStart, false);
                index1 = GetExcelRowIndexNumberFromCellCoordinates(argumentLocEnd, false);
                numberOfFormulas = index1 - index0;
                numberOfFormulas++;
            }

            // The answer end cell is only used above to pick the answer direction. The number of
            // answers always equals the number of arguments.
            _formulaArray(argumentLocStart,
                            numberOfFormulas,
                            ArgHorz_ArgVertical,
                            sheetName,
                            answerLocStart,
                            AnswerHorz_AnswerVertical,
                            formula,
                            formulaOptions);

        }
        #endregion



        //*****************************
        //------FORMATING CELLS------
        //*****************************
        #region "FORMAT EXCEL METHODS"


        /// <summary>
        /// change the font color of a range of cells
        /// </summary>
        /// <param name="locationTopLeft">excel coordinates -- top left corner of cell range to change</param>
        /// <param name="locationBottomRight">excel coordinates -- bottom left corner of cell range to change</param>
        /// <param name="sheetName">worksheet name where the cell range lives</param>
        /// <param name="color">excel colors</param>
        public void _setCellFontColor(string locationTopLeft, string locationBottomRight, string sheetName, System.Drawing.Color color)
        {
            Microsoft.Office.Interop.Excel.Range rng = _getCellRange(locationTopLeft, locationBottomRight, sheetName);
            // ToOle packs the colour as an OLE value, which Excel's Font.Color expects. Example:
            // pure red (255,0,0) becomes 255.
            rng.Font.Color = System.Drawing.ColorTranslator.ToOle(color);
        }

        /// <summary>
        /// Same as above
        /// </summary>
        public void _setCellFontColor(int locationOriginRow, 
                                            int locationOriginCol, 
                                            int numOfRows,
                                            int numOfCols,
                                            string sheetName, 
                                            System.Drawing.Color color,
                                            bool startAt_00_Not_11)
        {
            // The origin and counts are inclusive and turned into two corner addresses before the
            // colour is set.
            Microsoft.Office.Interop.Excel.Range rng = _getCellRange(locationOriginRow,
                                                                    locationOriginCol,
                                                                    numOfRows,
                                                                    numOfCols,
                                                                    sheetName,
                                                                    startAt_00_Not_11);
            rng.Font.Color = System.Drawing.ColorTranslator.ToOle(color);
        }


        /// <summary>
        /// change the background color of a range of cells
        /// </summary>
        /// <param name="locationTopLeft">excel coordinates -- top left corner of cell range to change</param>
        /// <param name="locationBottomRight">excel coordinates -- bottom left corner of cell range to change</param>
        /// <param name="sheetName">worksheet name where the cell range lives</param>
        /// <param name="color">excel colors</param>
        public void _setCellBackgroundColor(string locationTopLeft, string locationBottomRight, string sheetName, System.Drawing.Color color)
        {
            Microsoft.Office.Interop.Excel.Range rng = _getCellRange(locationTopLeft, locationBottomRight, sheetName);
            // Interior.Color takes the same OLE value, so System.Drawing colours must pass through
            // ToOle first.
            rng.Interior.Color = System.Drawing.ColorTranslator.ToOle(color);
        }


        /// <summary>
        /// Same as above
        /// </summary>
        public void _setCellBackgroundColor(int locationOriginRow,
                                            int locationOriginCol,
                                            int numOfRows,
                                            int numOfCols,
                                            string sheetName,
                                            System.Drawing.Color color,
                                            bool startAt_00_Not_11)
        {
            // Same corner conversion as the font overload: the counts include the origin cell.
            Microsoft.Office.Interop.Excel.Range rng = _getCellRange(locationOriginRow,
                                                                    locationOriginCol,
                                                                    numOfRows,
                                                                    numOfCols,
                                                                    sheetName,
                                                                    startAt_00_Not_11);
            rng.Interior.Color = System.Drawing.ColorTranslator.ToOle(color);
        }

        /// <summary>
        /// Set one type of border for a range of cells.  Def can be called mulitple times with different border types to acheive a cell border effect as seen in the blueprint style "25,26,27,25,26,27,25"
        /// </summary>
        /// <param name="locationTopLeft">excel coordinates -- top left corner of cell range to change</param>
        /// <param name="locationBottomRight">excel coordinates -- bottom left corner of cell range to change</param>
        /// <param name="sheetName">worksheet name where the cell range lives</param>
        /// <param name="all_top_bottom_left_right">specifies for which border type the color should be added to</param>
        /// <param name="color">excel colors</param>
        public void _setCellBorders(string locationTopLeft, string locationBottomRight, string sheetName, string all_top_bottom_left_right, System.Drawing.Color color)
	    {
            Microsoft.Office.Interop.Excel.Range rng = _getCellRange(locationTopLeft, locationBottomRight, sheetName);
            // Assigning Borders.Color directly colours every edge of the range at once.
            rng.Borders.Color = System.Drawing.ColorTranslator.ToOle(color);
            //this sets all four border colors
	    }

        /// <summary>
        /// Same as above.
        /// </summary>
        public void _setCellBorders(int locationOriginRow,
                                                int locationOriginCol,
                                                int numOfRows,
                                                int numOfCols,
                                                string sheetName,
                                                string all_top_bottom_left_right,
                                                string continue_dash_dot,
                                                System.Drawing.Color color,
                                                bool startAt_00_Not_11)
        {
            // The counts include the origin cell, and the range is built from the two computed
            // corners.
            Microsoft.Office.Interop.Excel.Range rng = _getCellRange(locationOriginRow,
                                                                        locationOriginCol,
                                                                        numOfRows,
                                                                        numOfCols,
                                                                        sheetName,
                                                                        startAt_00_Not_11);
            // Setting Borders.Color on the whole collection colours all edges together.
            rng.Borders.Color = System.Drawing.ColorTranslator.ToOle(color);
            //this sets all four border colors
        }

        #endregion 
        //*********************
        //------FIN EXEL------

        //*****************************
        //--EXCEL WORKBOOK METHODS--
        //*****************************
        #region "--EXCEL WORKBOOK METHODS--"
        //------------------------
        //--- ADD NEW WORKSHEET ----
        //------------------------

        public void _addNewWorkSheet(string SheetName)
        {
            // With every argument missing, Excel adds one worksheet at its default position. The
            // new sheet is not placed in the class's sheet array.
            Microsoft.Office.Interop.Excel.Worksheet NewWorkSheet =
        (Microsoft.Office.Interop.Excel.Worksheet)oWB.Worksheets.Add(Type.Missing, Type.Missing,
        Type.Missing, Type.Missing);
            // Renaming is a separate call after the sheet has been added.
            NewWorkSheet.Name = SheetName;
        }


        //-------------------------- 
        //--CLOSE ---
        //-------------------------
        public void _closeWorkBook(bool saveFile, string filename)
        {
            try
            {
                // Any exception while closing is reported, so a failed save is signalled.
                oWB.Close(saveFile, filename, false);
            }

            catch
            {
                ErrorQueue.ErrorHandler("ERROR: _closeWorkBook(). The workbook could not be closed or saved.", true);
            }
        }

        public void _closeExcelApplication()
        {
            try
            {
                // Quit runs first and its failure is ignored, so the COM references below are
                // still released.
                oXL.Quit();
            }

            catch
            {

            }


            try
            {
                // Release goes from the narrowest object to the widest: range, sheets, workbook,
                // then application. Any failure in this block is ignored.
                if (oRANGE != null) System.Runtime.InteropServices.Marshal.ReleaseComObject(oRANGE);
                // Only non-null sheet slots are released. For an opened file the array holds
                // nothing to release.
                if (oSHEET != null)
                    foreach (Microsoft.Office.Interop.Excel._Worksheet sheet in oSHEET)
                        if (sheet != null) System.Runtime.InteropServices.Marshal.ReleaseComObject(sheet);
                if (oWB != null) System.Runtime.InteropServices.Marshal.ReleaseComObject(oWB);
                if (oXL != null) System.Runtime.InteropServices.Marshal.ReleaseComObject(oXL);
            }

            catch
            {

            }
        }
        #endregion



        //*****************************
        //--EXCEL CELL ADDRESS METHODS--
        //*****************************
        #region "--EXCEL CELL ADDRESS METHODS--"

        //----------------------------
        //-- GENERATE EXCEL COORDINATES FROM CELL ROW AND COLUMN INDICES --
        //----------------------------
        public string[,] _getExcelCoordinatesFromIndex(int topLeftRowIndex, int topLeftColumnIndex, bool startAt_00_Not_11)
        {

            //fix if starting point index begins at zero for first row or column of the "array-table" 
            string[,] returnVal = new string[1,1];
            // With the 0-based flag, index (0,0) becomes row 1, column 1, so the result is "A1".
            if (startAt_00_Not_11) { topLeftRowIndex++; topLeftColumnIndex++; }

            //a literal edge-case helper
            if (topLeftColumnIndex > 16384) return null;//16384 is the last col in excel-horizontal direction
            //horizontal direction
            string CellColName = GetExcelColumnNameFromColumnIndexNumber(topLeftColumnIndex, false);

            //put it all together
            returnVal[0, 0] = CellColName + topLeftRowIndex.ToString();

            return returnVal;
        }


        /// <summary>
        /// The extra string parameter only gives this overload a distinct signature from the
        /// array-returning one, because C# cannot overload on return type alone. Its value is never
        /// read.
        /// </summary>
        public string _getExcelCoordinatesFromIndex(int topLeftRowIndex, int topLeftColumnIndex, bool startAt_00_Not_11, string dummy)
        {

            //use the overloaded method
            string[,] ExcelCoords = _getExcelCoordinatesFromIndex(topLeftRowIndex, topLeftColumnIndex, startAt_00_Not_11);
            // The array form always holds its single address at [0,0].
            return ExcelCoords[0, 0];
        }


        //----------------------------
        //-- GENERATE EXCEL RANGE COORDINATE STRING --
        //----------------------------
        public string[,] _getExcelCoordinatesFromIndex(int topLeftRowIndex, int topLeftColumnIndex, int numOfRows, int numOfCols, bool startAt_00_Not_11)
        {

            string[,] ExcelCoords;
            string[,] returnVal = new string[1, 2];

            //since the arguments are inclusive
            numOfRows--;
            numOfCols--;               

            //reasonability check
            if (numOfCols < 0) numOfCols = 0;
            if (numOfRows < 0) numOfRows = 0;

            //a literal edge-case helper
            if (topLeftColumnIndex + numOfCols > 16384) return null;//16384 is the last col in excel-horizontal direction 

            // Both corners go through the same 0-based adjustment, so the flag shifts the whole
            // range and never just one end.
            ExcelCoords = _getExcelCoordinatesFromIndex(topLeftRowIndex, topLeftColumnIndex, startAt_00_Not_11);
            //AA1
            returnVal[0, 0] = ExcelCoords[0, 0];

            // The far corner is at [0,1] and the origin at [0,0]. _getCellRange depends on this
            // layout.
            ExcelCoords = _getExcelCoordinatesFromIndex(topLeftRowIndex + numOfRows, topLeftColumnIndex + numOfCols, startAt_00_Not_11);
            //the last element of the array is the cell coordinate
            returnVal[0, 1] = ExcelCoords[0, 0];
           
            return returnVal;
        }


        //----------------------------
        //-- CONVERSION: CELL ROW AND COLUMN INDEXES TO EXCEL COORDINATES--
        //----------------------------
        private string GetExcelColumnNameFromColumnIndexNumber(int columnNumber, bool startAt_00_Not_11)
        {
            // With the 0-based flag, column 0 becomes column 1, which is "A".
            if (startAt_00_Not_11) columnNumber++;

            int dividend = columnNumber;
            string columnName = String.Empty;

            // Letters are built right to left, each prepended to the name. A column number of zero
            // or less never enters the loop and returns an empty name.
            while (dividend > 0)
            {
                // Shift to 1-based before the subtraction so that 26 maps to "Z" rather than
                // carrying into a second letter. Example: 28 gives (27 % 26) = 1, which is 'B',
                // then (28 - 1) / 26 = 1, which gives 'A', so the result is "AB". For 26 the
                // modulo is 25, which is 'Z', and the dividend becomes 0, so the result is the
                // single letter "Z".
                int modulo = (dividend - 1) % 26;
                columnName = Convert.ToChar(65 + (int)(modulo)).ToString() + columnName;
                dividend = (int)((dividend - modulo) / 26);
            }

            return columnName;
        }


        //----------------------------
        //-- CONVERSION: EXCEL COORDINATES TO CELL ROW AND COLUMN INDEXES--
        //----------------------------
        private int GetExcelRowIndexNumberFromCellCoordinates(string cellCoordinate, bool startAt_00_Not_11)
        {

            // Trimming and removing "$" lets absolute references such as "$A$1" be read like "A1".
            cellCoordinate = cellCoordinate.Trim();
            cellCoordinate = cellCoordinate.Replace("$", "");

            char[] CellCoordinateChars = cellCoordinate.ToCharArray();
            int cellCoordinateLength = cellCoordinate.Length;

            int numOfStr = 0;
            int numOfNum = 0;

            // The address is split by counting, not by scanning for a boundary. It must therefore
            // be letters first and digits after, as in "B12". Any character other than 0 to 9
            // counts as a letter, wherever it sits.
            for (int i = 0; i < cellCoordinateLength; i++)
            {
                if (CellCoordinateChars[i] == '0') numOfNum++;
                else if (CellCoordinateChars[i] == '1') numOfNum++;
                else if (CellCoordinateChars[i] == '2') numOfNum++;
                else if (CellCoordinateChars[i] == '3') numOfNum++;
                else if (CellCoordinateChars[i] == '4') numOfNum++;
                else if (CellCoordinateChars[i] == '5') numOfNum++;
                else if (CellCoordinateChars[i] == '6') numOfNum++;
                else if (CellCoordinateChars[i] == '7') numOfNum++;
                else if (CellCoordinateChars[i] == '8') numOfNum++;
                else if (CellCoordinateChars[i] == '9') numOfNum++;
                else numOfStr++;

            }

            // Example: "$B$12" is trimmed and stripped of "$" to "B12", so numOfStr = 1, numOfNum
            // = 2, the letters are "B" and the digits are "12".
            string cellCoordinateString = cellCoordinate.Substring(0, numOfStr);
            string cellCoordinateNumber = cellCoordinate.Substring(numOfStr, numOfNum);

            // Although named columnNumber, this holds the row number parsed from the digits.
            // IsValid is overwritten on every call, so it only reflects the most recent parse.
            int columnNumber = Tools.TestForValidINT32(cellCoordinateNumber, 10, out IsValid);

            if (!IsValid) ErrorQueue.ErrorHandler("ERROR: GetExcelRowIndexNumberFromCellCoordinates(). Invalid result.", true);

            // With the 0-based flag, row "1" is returned as 0.
            if (startAt_00_Not_11)  columnNumber--;  

            return columnNumber;
        }


        //-------------------
        //-- CONVERSION: EXCEL COORDINATES TO CELL ROW AND COLUMN INDEXES--
        //-------------------


        /// <summary>
        /// This is ugly and innefficent, but it works.
        /// </summary>
        private int GetExcelColumnIndexNumberFromCellCoordinates(string cellCoordinate, bool startAt_00_Not_11)
        {
            cellCoordinate =cellCoordinate.Trim();
            cellCoordinate = cellCoordinate.Replace("$", "");     

            char[] CellCoordinateChars =  cellCoordinate.ToCharArray();
            int cellCoordinateLength = cellCoordinate.Length;

            int numOfStr = 0;
            int numOfNum = 0;

            // Same letter/digit count as the row parser. Letters must come before digits for the
            // substrings below to line up.
            for (int i = 0; i < cellCoordinateLength; i++)
            {
                if (CellCoordinateChars[i] == '0') numOfNum++;
                else if (CellCoordinateChars[i] == '1') numOfNum++;
                else if (CellCoordinateChars[i] == '2') numOfNum++;
                else if (CellCoordinateChars[i] == '3') numOfNum++;
                else if (CellCoordinateChars[i] == '4') numOfNum++;
                else if (CellCoordinateChars[i] == '5') numOfNum++;
                else if (CellCoordinateChars[i] == '6') numOfNum++;
                else if (CellCoordinateChars[i] == '7') numOfNum++;
                else if (CellCoordinateChars[i] == '8') numOfNum++;
                else if (CellCoordinateChars[i] == '9') numOfNum++;
                else numOfStr++;

            }

            string cellCoordinateString = cellCoordinate.Substring(0, numOfStr);
            string cellCoordinateNumber = cellCoordinate.Substring(numOfStr, numOfNum);

                        cellCoordinateString = cellCoordinateString.ToUpperInvariant();
                        string STRcurColName = "";
                        int curColIndex = 1;
                        // Linear search: column names are generated from 1 upward until one equals
                        // the letters taken from the address. Example: "AB" stops after index 28
                        // has been produced, so the cost grows with the column number.
                        while (STRcurColName != cellCoordinateString && curColIndex <= 16384)
                        {
                            STRcurColName = GetExcelColumnNameFromColumnIndexNumber(curColIndex, startAt_00_Not_11);
                            curColIndex++;
                        }
                        // The loop increments once more after the match, so one is taken back
                        // here. When the address has no letters, the loop never runs (the empty
                        // start value already matches) and this leaves 0.
                        curColIndex--; //remove the last *curColIndex++*
                        if (STRcurColName != cellCoordinateString) curColIndex = 0;

            // A result of 0 means the address carried no column letters, or letters that name no column.
            if (curColIndex == 0) ErrorQueue.ErrorHandler("ERROR: GetExcelColumnIndexNumberFromCellCoordinates(). Invalid result.", true);

            if (startAt_00_Not_11)  curColIndex--; 

            return curColIndex;
        }


        #endregion

    }
}
