/*
 * Runs a hardware test panel whose reads and LIN traffic go through the tiger object. Button and
 * combo handlers toggle test and lock registers, program or reload EEPROM, send and receive LIN
 * frames, poll a distance measurement, and export FIFO data to a new Excel workbook with a chart.
 * Each proj__USSC_Read_* method builds a binary frame: a "000" field, a 3-bit code, a write bit, a
 * parity bit from CalculateParityBit, an address and a data byte. It sends the frame over SPI and
 * passes the reply to SPI_extractDataPart. Toggle buttons keep their state in Tag as "One" or
 * "Zero".
 */
using System;
using System.Windows.Forms;
using DorviTec.Properties;
using Microsoft.Office.Interop.Excel;
using System.Drawing;



namespace DorviTec
{
    public partial class p_userProject : Panel
    {
        /// <summary>
        /// Resets the micro, runs proj_MainCommunication for the selected tab, then highlights and
        /// reads every address row that GRID_FIFO_DATA lists. The grid's data column is decoded
        /// into data_FIFO_Int in a way chosen by the register read at C5. The values then go to an
        /// Excel sheet and chart. GRID_FIFO_DATA.saveAllValues runs after the try/catch, so it runs
        /// even when the Excel step fails.
        /// </summary>
        private void button_ReadFromFIFO_RAM_Click(object sender, EventArgs e)
        {
            micro_reset_TI_Test(true);
            // The tab name comes from the control's Name property here, while the EEPROM handlers
            // below use getTabNumber.
            string tab_name = tabControl1.SelectedTab.Name;
            
            proj_MainCommunication(tab_name,false,false);

            int max = 0;
            string[] highlighted_addr_Grid_Values;
            string[,] highlighted__R_D_A_O_Grid_Values;
            // Highlighting the whole address list first means the highlighted-values call and
            // getNumberOfHighlighedRows cover those rows, so max is their count.
            highlighted_addr_Grid_Values = GRID_FIFO_DATA.getAddressGridList();
            GRID_FIFO_DATA.HighlightRows(highlighted_addr_Grid_Values);
            highlighted__R_D_A_O_Grid_Values = GRID_FIFO_DATA.Get_HIGHLIGHTED_Grid_Values__R_D_A_O();
            max = GRID_FIFO_DATA.getNumberOfHighlighedRows();
            
            // Reads ESFR C5 with a zero data byte. The hex reply is expanded to 8 binary
            // characters, and Substring(6, 2) keeps the last two, which pick the decode below.
            string STAT_1_byte = proj__USSC_Read_ESFR("C5", "00");
            string two_bits = Tools.StringBase16_Into_StringBase2(STAT_1_byte, 8, true).Substring(6, 2);

            // Sized for max entries. In mode "00" only the first max/2 slots are filled and the
            // rest stay 0.
            int[] data_FIFO_Int = new int[(max)];
            string data;
            switch (two_bits)
            {
                // Two rows form one 16-bit value, with the odd row giving the high byte and the
                // even row the low byte. Example: row 0 = "34" and row 1 = "12" give "1234" = 4660
                // in slot 0. With an odd max, the last row is dropped by the integer division.
                case "00":
                    for (int i = 0; i < (max/2); i++)
                    {
                        data = highlighted__R_D_A_O_Grid_Values[(2 * i)+1,D] + highlighted__R_D_A_O_Grid_Values[(2 * i), D ] ;
                        data_FIFO_Int[i] = int.Parse(data, System.Globalization.NumberStyles.HexNumber);
                    } 
                    break;
                // Modes 01, 10 and 11 decode the same way: each row's hex text becomes one value
                // in the same slot.
                case "01":
                    for (int i = 0; i < max; i++)
                    {
                        data = highlighted__R_D_A_O_Grid_Values[i,D];
                        data_FIFO_Int[i] = int.Parse(data, System.Globalization.NumberStyles.HexNumber);
                    }
                    break;
                case "10":
                    for (int i = 0; i < max; i++)
                    {
                        data = highlighted__R_D_A_O_Grid_Values[i, D];
                        data_FIFO_Int[i] = int.Parse(data, System.Globalization.NumberStyles.HexNumber);
                    }
                    break;
                case "11":
                    for (int i = 0; i < max; i++)
                    {
                        data = highlighted__R_D_A_O_Grid_Values[i, D];
                        data_FIFO_Int[i] = int.Parse(data, System.Globalization.NumberStyles.HexNumber);
                    }
                    break;
            }
         	// Any exception from the Excel automation below is caught and shown in a message box.
         	// By then the workbook may already be open and partly filled.
         	try
            { 
            //Start Excel and get Application object.
            Microsoft.Office.Interop.Excel.Application oXL = new Microsoft.Office.Interop.Excel.ApplicationClass();
            oXL.Visible = true;

            //Get a new workbook.
            Microsoft.Office.Interop.Excel._Workbook oWB;
            // Workbooks.Add with Missing.Value creates a workbook from the default template, and
            // its active sheet receives the data.
            oWB = (Microsoft.Office.Interop.Excel._Workbook)(oXL.Workbooks.Add(System.Reflection.Missing.Value));
            Microsoft.Office.Interop.Excel._Worksheet oSheet;
            oSheet = (Microsoft.Office.Interop.Excel._Worksheet)oWB.ActiveSheet;

            //Add table headers going cell by cell.
            oSheet.Cells[1, 1] = "Sample Number";
            // Column A holds only its header; no sample numbers are written under it.
            oSheet.Cells[1, 2] = "Datapath Data";

            //Format A1:D1 as bold, vertical alignment = center.
            oSheet.get_Range("A1", "D1").Font.Bold = true;
            // Bold and centre alignment cover A1:D1, although only A1 and B1 hold text.
            oSheet.get_Range("A1", "D1").VerticalAlignment =
                Microsoft.Office.Interop.Excel.XlVAlign.xlVAlignCenter;

            int i;

            // Print data 
            for (i = 0; i < 768; i++)
            {
                // Writes 768 values into rows 2 through 769 of column B, the same range
                // DisplayData charts. data_FIFO_Int needs at least 768 entries; otherwise the
                // index throws and the catch below reports it.
                oSheet.Cells[i + 2, 2] = data_FIFO_Int[i];
            }


            //AutoFit columns A:B.
            Microsoft.Office.Interop.Excel.Range range = oSheet.get_Range("A1", "B1");
            range.EntireColumn.AutoFit();
            // The chart is added after the data is written, so its source range is already filled.
            DisplayData(oSheet);
            //Show Excel.
            oXL.Visible = true;

            // UserControl set to true leaves the Excel instance open in the user's hands after
            // this handler returns.
            oXL.UserControl = true;
            }
            catch (Exception ex)
            {
                string errorMessage;
                errorMessage = "Error: ";
                errorMessage += ex.Message;
                errorMessage += " Line: ";
                errorMessage += ex.Source;
                MessageBox.Show(errorMessage, "Error");
            }
            // An exception before the try, such as a hex parse failure in the decode loops, skips
            // this save.
            GRID_FIFO_DATA.saveAllValues();
             
         }
            		
        /// <summary>
        /// Adds an embedded line chart to oWS at left 10, top 80, width 400 and height 250 points.
        /// It plots B2:B769 by columns as one series and turns the legend off. The range matches
        /// the 768 rows button_ReadFromFIFO_RAM_Click writes from row 2.
        /// </summary>
        private void DisplayData(Microsoft.Office.Interop.Excel._Worksheet oWS)
        {

            Microsoft.Office.Interop.Excel.Range chartRange;

            Microsoft.Office.Interop.Excel.ChartObjects xlCharts = (Microsoft.Office.Interop.Excel.ChartObjects)oWS.ChartObjects(Type.Missing);
            Microsoft.Office.Interop.Excel.ChartObject myChart = xlCharts.Add(10, 80, 400, 250);
            Microsoft.Office.Interop.Excel.Chart chartPage = myChart.Chart;
            chartRange = oWS.get_Range("B2", "B769");
            chartPage.SetSourceData(chartRange, Microsoft.Office.Interop.Excel.XlRowCol.xlColumns);
            chartPage.ChartType = Microsoft.Office.Interop.Excel.XlChartType.xlLine;
            ((Microsoft.Office.Interop.Excel._Chart)myChart.Chart).HasLegend = false;

        }


        /// <summary>
        /// Passes ArrayData to a Files instance, targeting the folder c:\User Project\ with the
        /// name "USSC FIFO Data". The Files object is disposed after the single write.
        /// </summary>
        private void SaveFIFO_RAMToFile(string[] ArrayData)
        {
            string filename = "";
            string path = @"c:\User Project\";
            string fullFilePath = filename + ".csv";
            Files files = new Files();

            filename = "USSC FIFO Data";
            path = @"c:\User Project\";

            // At this call fullFilePath is ".csv", because it was built from filename while
            // filename was still empty.
            files.WriteArrayToFile(filename, ArrayData, path, fullFilePath);

            files.Dispose();
        }

        /// <summary>
        /// Tag "One" means the panel shows the micro in reset. A click then writes 00 to TI_TEST 2F
        /// and shows red "Not in Reset"; otherwise it writes 01 and shows green. Any other Tag
        /// value does nothing, and a null Tag throws on ToString.
        /// </summary>
        private void button_Micro_Reset_Click(object sender, EventArgs e)
        {
            switch (button_Micro_Reset.Tag.ToString())
            {
                case "One":
                    proj__USSC_Write_TI_TEST("2F", "00");
                    button_Micro_Reset.BackgroundImage = Properties.Resources.redDotbutton;
                    button_Micro_Reset.Tag = "Zero";

                    label_Micro_Reset_Message.ForeColor = Color.Red;
                    label_Micro_Reset_Message.Text = "  Micro Not in Reset   ";

                    break;

                case "Zero":
                    proj__USSC_Write_TI_TEST("2F", "01");
                    button_Micro_Reset.BackgroundImage = Properties.Resources.greenDotbutton;
                    button_Micro_Reset.Tag = "One";

                    label_Micro_Reset_Message.ForeColor = Color.Green;
                    label_Micro_Reset_Message.Text = "  Micro in Reset   ";
                    break;
            }
        }

        /// <summary>
        /// Locking is a single 00 write to 2C. Unlocking is three writes, 07, 02 and 05, in that
        /// order. Tag and label flip without reading anything back from the device.
        /// </summary>
        private void button_Unlock_TITEST_Click(object sender, EventArgs e)
        {
            switch (button_Unlock_TITEST.Tag.ToString())
            {
                case "One":
                    proj__USSC_Write_TI_TEST("2C", "00");
                    button_Unlock_TITEST.BackgroundImage = Properties.Resources.redDotbutton;
                    button_Unlock_TITEST.Tag = "Zero";

                    label_Unlock_TITEST_Message.ForeColor = Color.Red;
                    label_Unlock_TITEST_Message.Text = "  TEST REG is Locked   ";

                    break;

                case "Zero":
                    proj__USSC_Write_TI_TEST("2C", "07");
                    proj__USSC_Write_TI_TEST("2C", "02");
                    proj__USSC_Write_TI_TEST("2C", "05");
                    button_Unlock_TITEST.BackgroundImage = Properties.Resources.greenDotbutton;
                    button_Unlock_TITEST.Tag = "One";

                    label_Unlock_TITEST_Message.ForeColor = Color.Green;
                    label_Unlock_TITEST_Message.Text = "  TEST REG is Not Locked   ";
                    break;
            }
        }

        /// <summary>
        /// The same toggle on register 2B. Locking writes 00; unlocking writes 02, 01 and 04 in
        /// that order before Tag becomes "One".
        /// </summary>
        private void button_Unlock_TIEEPROM_Click(object sender, EventArgs e)
        {
            switch (button_Unlock_TIEEPROM.Tag.ToString())
            {
                case "One":
                    proj__USSC_Write_TI_TEST("2B", "00");
                    button_Unlock_TIEEPROM.BackgroundImage = Properties.Resources.redDotbutton;
                    button_Unlock_TIEEPROM.Tag = "Zero";

                    label_Unlock_TIEEPROM_Message.ForeColor = Color.Red;
                    label_Unlock_TIEEPROM_Message.Text = "  TI EE is Locked   ";

                    break;

                case "Zero":
                    proj__USSC_Write_TI_TEST("2B", "02");
                    proj__USSC_Write_TI_TEST("2B", "01");
                    proj__USSC_Write_TI_TEST("2B", "04");
                    button_Unlock_TIEEPROM.BackgroundImage = Properties.Resources.greenDotbutton;
                    button_Unlock_TIEEPROM.Tag = "One";

                    label_Unlock_TIEEPROM_Message.ForeColor = Color.Green;
                    label_Unlock_TIEEPROM_Message.Text = "  TI EE is Not Locked   ";
                    break;
            }
        }

        /// <summary>
        /// Targets the same register 2C as button_Unlock_TITEST_Click but with a different unlock
        /// sequence. Each button keeps its own Tag, so after mixed use the two labels can show
        /// different states.
        /// </summary>
        private void button_Unlock_TITEST_C_Click(object sender, EventArgs e)
        {
            switch (button_Unlock_TITEST_C.Tag.ToString())
            {
                // Unlocking sends 02, 01, 04 to 2C; a single write of 00 locks it again.
                case "One":
                    proj__USSC_Write_TI_TEST("2C", "00");
                    button_Unlock_TITEST_C.BackgroundImage = Properties.Resources.redDotbutton;
                    button_Unlock_TITEST_C.Tag = "Zero";

                    label_Unlock_TITEST_C_Message.ForeColor = Color.Red;
                    label_Unlock_TITEST_C_Message.Text = "  TEST REG is Locked   ";

                    break;
                    
                case "Zero":
                    proj__USSC_Write_TI_TEST("2C", "02");
                    proj__USSC_Write_TI_TEST("2C", "01");
                    proj__USSC_Write_TI_TEST("2C", "04");
                    button_Unlock_TITEST_C.BackgroundImage = Properties.Resources.greenDotbutton;
                    button_Unlock_TITEST_C.Tag = "One";

                    label_Unlock_TITEST_C_Message.ForeColor = Color.Green;
                    label_Unlock_TITEST_C_Message.Text = "  TEST REG is not Locked   ";
                    break;
            }
        }
            
        


        private void button_TMUXA_Activate_Click(object sender, EventArgs e)
        {

        }

        
        /// <summary>
        /// Runs proj_MainCommunication with its second flag set, then writes 01 to ESFR C0.
        /// button_ReloadEEPROM_Click uses the opposite order, writing 02 to C0 before its exchange
        /// with the flag cleared.
        /// </summary>
        private void button_ProgEEPROM_Click(object sender, EventArgs e)
        {
            string tab_name = getTabNumber();
            proj_MainCommunication(tab_name, true, false);
            proj__USSC_Write_ESFR("C0", "01");
        }

        private void button_ReloadEEPROM_Click(object sender, EventArgs e)
        {
            proj__USSC_Write_ESFR("C0", "02");
            string tab_name = getTabNumber();
            proj_MainCommunication(tab_name, false, false);
        }

        /// <summary>
        /// Sends the TextBox lines as LIN data on a PID converted from hex text to 6 binary
        /// characters. Protocol is "2" for ENHANCED, "1" for CLASSIC and stays "2" for any other
        /// item. With no selection, SelectedItem is null and ToString throws. The returned strings
        /// and flags are not used.
        /// </summary>
        private void button_lin_Tx_Click(object sender, EventArgs e)
        {
            string protocol = "2";
            switch (comboBox_TxChecksum.SelectedItem.ToString())
            {
                case "ENHANCED":
                    protocol = "2";
                    break;
                case "CLASSIC":
                    protocol = "1";
                    break;
            }

            string[] txData = textBox_lin_TxData.Lines;
            string txFramePID = Tools.StringBase16_Into_StringBase2(textBox_lin_txFramePID.Text, 6, true);
            string rxFramePID = "000000";
            int rxNumBytes = 0;
            bool[] flags = new bool[4];
            tiger.LIN_RxTx(protocol, txData, txFramePID, rxFramePID, rxNumBytes, ref flags);

        }

        /// <summary>
        /// Requests rxNumBytes bytes on the given PID, with one empty tx line and a zero tx PID. It
        /// shows the returned strings, then turns them into a distance in metres in
        /// textBox_distance.
        /// </summary>
        private void button_lin_rx_Click(object sender, EventArgs e)
        {
            string protocol = "2";
            switch (comboBox_RxChecksum.SelectedItem.ToString())
            {
                case "ENHANCED":
                    protocol = "2";
                    break;
                case "CLASSIC":
                    protocol = "1";
                    break;
            }

            string[] txData = { "" };
            string txFramePID = "000000";
            string rxFramePID = Tools.StringBase16_Into_StringBase2(textBox_lin_rxFramePID.Text, 6, true);
            // IsValid is a class field updated by reference. This handler does not check it before
            // calling LIN_RxTx.
            int rxNumBytes = Tools.TestForValidINT32(textBox_lin_rxNumBytes.Text, 10, ref IsValid);
            bool[] flags = new bool[4];
            string[] default_rx_text = { "" };
            // Clearing before the call means the box stays empty if LIN_RxTx throws.
            textBox_lin_RxData.Lines = default_rx_text;
            

            string[] rxDat_Strings = tiger.LIN_RxTx(protocol, txData, txFramePID, rxFramePID, rxNumBytes, ref flags);
            textBox_lin_RxData.Lines = rxDat_Strings;
            double rxDat_Int;

            

            double resultInt = 0;
            int index = 0;
             string error_msg = "Format Err";
             string overflow = "Overflow";
            string[] default_dist_text = { "" };
            string[] result_text = { "" };
            textBox_distance.Lines = default_dist_text;
            

            try
            {
                
                foreach (string element in rxDat_Strings)
                {
                    try
                    {
                        rxDat_Int = Convert.ToInt32(element, 16);
                        // The weight is 256 for the first byte and 1 for the second, so two bytes
                        // form a big-endian count. Example: "01" and "2C" give 256 + 44 = 300.
                        resultInt += rxDat_Int * (256 - 255 * index);
                        index += 1;
                        // Treats the count as round-trip microseconds at 343 m/s: 300 × 1e-6 × 343
                        // / 2 = 0.05145, shown as "0.05 m". The text is rebuilt after every byte,
                        // so the last processed byte decides what is shown.
                        var resultInt_distance = resultInt * Math.Pow(10.0, -6) * 343.0 / 2.0;
                        var resultInt_distance2 = resultInt_distance.ToString("0.00");
                        result_text[0] = resultInt_distance2 + " m";
                        
                    }
                    catch (FormatException)
                    {
                        
                        // A byte that fails to parse sets "Format Err" without advancing index. A
                        // later good byte overwrites the message and keeps adding to the running
                        // total.
                        result_text[0] = error_msg;
                    }
                    catch (OverflowException)
                    {
                        
                        result_text[0] = overflow;
                    }
                }
                
            }
            catch (IndexOutOfRangeException)
            {
                // An IndexOutOfRangeException from the loop leaves the distance box blank.
                result_text[0] = "";
            }

            textBox_distance.Lines = result_text;
        }

        /// <summary>
        /// Calls micro_reset_TI_Test_Customer(true) on every click before toggling ESFR BC. It
        /// switches between 00, labelled "controlled by Micro", and 2D, labelled "controlled by
        /// Test Mode".
        /// </summary>
        private void button_GPIOEN_FOR_DIGITALTEST_Click(object sender, EventArgs e)
        {
          micro_reset_TI_Test_Customer(true);
            switch (button_GPIOEN_FOR_DIGITALTEST.Tag.ToString())
            {
                case "One":
                    proj__USSC_Write_ESFR("BC", "00");
                    button_GPIOEN_FOR_DIGITALTEST.BackgroundImage = Properties.Resources.redDotbutton;
                    button_GPIOEN_FOR_DIGITALTEST.Tag = "Zero";

                    label_GPIOEN_FOR_DIGITALTEST.ForeColor = Color.Red;
                    label_GPIOEN_FOR_DIGITALTEST.Text = "  GPIO1-2 controlled by Micro   ";

                    break;

                case "Zero":
                    proj__USSC_Write_ESFR("BC", "2D");
                    button_GPIOEN_FOR_DIGITALTEST.BackgroundImage = Properties.Resources.greenDotbutton;
                    button_GPIOEN_FOR_DIGITALTEST.Tag = "One";

                    label_GPIOEN_FOR_DIGITALTEST.ForeColor = Color.Green;
                    label_GPIOEN_FOR_DIGITALTEST.Text = "  GPIO1-2 controlled by Test Mode  ";
                    break;
            }
        }

        /// <summary>
        /// Starts or stops a polling loop. In the "Zero" state it turns green, clears stop_measure
        /// and loops while stop_measure is false; of this handler's branches, only "One" sets it
        /// true. Each cycle sends data 14 on PID 010001, waits, then requests 2 bytes on PID 100010
        /// and shows the result in labels.
        /// </summary>
        private void button_measureDistance_Click(object sender, EventArgs e)
        {
            switch (button_measureDistance.Tag.ToString())
            {
                case "One":
                    button_measureDistance.BackgroundImage = Properties.Resources.redDotbutton;
                    button_measureDistance.Tag = "Zero";
                    stop_measure = true;

                    break;

                case "Zero":
                    button_measureDistance.BackgroundImage = Properties.Resources.greenDotbutton;
                    button_measureDistance.Tag = "One";
                    stop_measure = false;

                    //-----------------------------------
                    //  Start the measurment cycle
                    //-----------------------------------

                    // ELNERO version
                    string protocol = "2";
                    string[] txData = { "14" };
                    string txFramePID = "010001";
                    string rxFramePID = "000000";
                    int rxNumBytes = 0;

                    bool[] flags = new bool[4];
                    // textLinesA holds the previous cycle's reply and is shown in
                    // textBox_lin_RxData before the next request, so the first cycle shows two
                    // empty lines.
                    string[] textLinesA = { "", "" };
                    string[] textErrorLines = { "" };

                    while (!stop_measure)
                    {
                        // ELNERO version
                        txFramePID = "010001";
                        rxFramePID = "000000";
                        rxNumBytes = 0;
                        flags = new bool[4];

                        // Each cycle waits 200 ms before the start request, 200 ms before the
                        // read, and 20 ms after it.
                        Tools.timeDelay(200,"ms");

                        // Send Msg to start the distance measurement
                        tiger.LIN_RxTx(protocol, txData, txFramePID, rxFramePID, rxNumBytes, ref flags);

                        Tools.timeDelay(200, "ms");

                        // ELNERO version
                        txFramePID = "000000";
                        rxFramePID = "100010";
                        rxNumBytes = 2;

                        flags = new bool[4];

                        textBox_lin_RxData.Lines = textLinesA;

                        // Retrieve measured distance
                        string[] rxData = tiger.LIN_RxTx(protocol, textErrorLines, txFramePID, rxFramePID, rxNumBytes, ref flags);
                        textLinesA = rxData;
                        Tools.timeDelay(20, "ms");

                        // Any reply other than exactly two strings skips the display update for
                        // that cycle and the loop continues.
                        if (rxData.Length == 2)
                        {
                            // The two bytes are joined high-first and parsed as one hex count.
                            // Example: "01" + "90" = "0190", giving rxDat_int 400.
                            string rxDat_stringB16 = rxData[0] + rxData[1];
                            int rxDat_int = 0;
                            Tools.StringBase16_to_Int32(rxDat_stringB16, ref rxDat_int);

                            double rxDat_time_sec = 0;
                            // Each count is 25 µs, so 400 × 2.5e-5 = 0.01 s, and 0.01 × 343 / 2 =
                            // 1.715 m one way.
                            rxDat_time_sec = ((double)rxDat_int)*2.5e-5;

                            double rxDat_meters = rxDat_time_sec * 343.0 / 2.0;

                            // Convert to feet and remaining inches
                            double rxDat_inches = (((double)rxDat_int) * 2.5e-5 * 1126.0 / 2.0) * 12.0; ;
                            // rxDat_inchesDown holds whole feet: 67.56 / 12 = 5.63, cast to 5,
                            // which label40 shows.
                            int rxDat_inchesDown = (int)(rxDat_inches/12.0);
                            int rxDat_int_rounded = Tools.convert_Double_to_Int32(rxDat_inches);
                            string rxDat_string_rounded_B16 = Convert.ToString(rxDat_inchesDown);

                            // Leftover inches: 67.56 − 5 × 12 = 7.56, then turned into an int by
                            // Tools.convert_Double_to_Int32.
                            double rxDat_int_decimal = rxDat_inches - ((double)rxDat_inchesDown) * 12.0;
                            int rxDat_int_decimalInt = Tools.convert_Double_to_Int32(rxDat_int_decimal);

                            // label43 gets a leading "1" for 10 or more leftover inches, and 10 is
                            // removed before the hex digit is added. Example: 11 shows as "1"
                            // followed by the hex of 1. Smaller values get a leading "0".
                            if (rxDat_int_decimalInt >= 10)
                            {
                                label43.Text = "1";
                                rxDat_int_decimalInt -= 10;
                            }
                            else
                            {
                                label43.Text = "0";
                            }


                            string rxDat_meters_string = Tools.Double_to_string(rxDat_meters, 2);
                            string rxDat_decimal_string = Tools.int32_Into_stringBase16(rxDat_int_decimalInt);
                            label48.Text = (rxDat_meters_string);
                            label40.Text = (rxDat_string_rounded_B16);
                            label43.Text = label43.Text + rxDat_decimal_string;
                           
                        }
                    }

                    break;
            }
        }

        /// <summary>
        /// Indexes 0, 1 and 2 write 00, 01 and 04 to ESFR E9. Any other index, including −1 when
        /// the selection is cleared, writes nothing.
        /// </summary>
        private void comboBox1_SelectedIndexChanged(object sender, EventArgs e)
        {
            switch (comboBox1.SelectedIndex)
            {
                case 0:
                    proj__USSC_Write_ESFR("E9", "00");
                    break;
                case 1:
                    proj__USSC_Write_ESFR("E9", "01");
                    break;
                case 2:
                    proj__USSC_Write_ESFR("E9", "04");
                    break;
                
                default:
                    break;
            }
        }

        /// <summary>
        /// Indexes 0 to 3 write 02, 04, 08 and 0A to ESFR EA. control is read first, so a change to
        /// no selection makes SelectedItem null and ToString throws before the switch.
        /// </summary>
        private void comboBox3_SelectedIndexChanged(object sender, EventArgs e)
        {
            string control = comboBox3.SelectedItem.ToString();
            switch (comboBox3.SelectedIndex)
            {
                case 0:
                    proj__USSC_Write_ESFR("EA", "02");
                    break;
                case 1:
                    proj__USSC_Write_ESFR("EA", "04");
                    break;
                case 2:
                    proj__USSC_Write_ESFR("EA", "08");
                    break;
                case 3:
                    proj__USSC_Write_ESFR("EA", "0A");
                    break;
                default:
                    break;
            }
        }

        /// <summary>
        /// Builds a 24-character frame from "000", code "101", write bit 0, parity "1", the first
        /// two hex digits of the address as 8 bits and the data byte as 8 bits. The frame is sent
        /// twice with second argument "6", and only the second reply is kept. Bits 8 to 15 of that
        /// reply are returned as hex.
        /// </summary>
        string proj__USSC_ReadSocket_TI_TEST(string addressBit_B16, string dataBit_B16)
        {
            string setTMSel = "000";
            string setTI = "101";
            string writeEnable = "0";
            string addressBit = Tools.StringBase16_Into_StringBase2(addressBit_B16.Substring(0, 2), 8, true);

            string parityBitTI = CalculateParityBit(setTMSel, writeEnable, setTI);

            string data_to_test_micro = Tools.StringBase16_Into_StringBase2(dataBit_B16, 8, true);
            string transmitMOSI20Bit_B2 = setTMSel + setTI + writeEnable + parityBitTI + addressBit + data_to_test_micro;

            string MISO;

            MISO = tiger.SPI_communication_Base2(transmitMOSI20Bit_B2, "6");
            MISO = tiger.SPI_communication_Base2(transmitMOSI20Bit_B2, "6");

            MISO = SPI_extractDataPart(MISO);
            string Read_Microfunction_MISO_B16 = Tools.StringBase2_Into_StringBase16(MISO);

            return Read_Microfunction_MISO_B16;
        }

        /// <summary>
        /// The same frame as proj__USSC_ReadSocket_TI_TEST, with code 101, but sent with argument
        /// "2" instead of "6".
        /// </summary>
        string proj__USSC_Read_TI_TRIM(string addressBit_B16, string dataBit_B16)
        {
            string setTMSel = "000";
            string setTI = "101";
            string writeEnable = "0";
            string addressBit = Tools.StringBase16_Into_StringBase2(addressBit_B16.Substring(0, 2), 8, true);

            string parityBitTI = CalculateParityBit(setTMSel, writeEnable, setTI);

            string data_to_test_micro = Tools.StringBase16_Into_StringBase2(dataBit_B16, 8, true);
            string transmitMOSI20Bit_B2 = setTMSel + setTI + writeEnable + parityBitTI + addressBit + data_to_test_micro;

            string MISO;

            MISO = tiger.SPI_communication_Base2(transmitMOSI20Bit_B2, "2");
            MISO = tiger.SPI_communication_Base2(transmitMOSI20Bit_B2, "2");

            MISO = SPI_extractDataPart(MISO);
            string Read_Microfunction_MISO_B16 = Tools.StringBase2_Into_StringBase16(MISO);

            return Read_Microfunction_MISO_B16;
        }

        /// <summary>
        /// Code 110; CalculateParityBit gives "1" for bank 110 with RW 0. Example: address "C5" and
        /// data "00" give "000" + "110" + "0" + "1" + C5 as 8 bits + "00000000". FIFO export and
        /// other callers rely on this read.
        /// </summary>
        string proj__USSC_Read_ESFR(string addressBit_B16, string dataBit_B16)
        {
            string setTMSel = "000";
            string setTI = "110";
            string writeEnable = "0";
            string addressBit = Tools.StringBase16_Into_StringBase2(addressBit_B16.Substring(0, 2), 8, true);

            string parityBitTI = CalculateParityBit(setTMSel, writeEnable, setTI);

            string data_to_test_micro = Tools.StringBase16_Into_StringBase2(dataBit_B16, 8, true);
            string transmitMOSI20Bit_B2 = setTMSel + setTI + writeEnable + parityBitTI + addressBit + data_to_test_micro;

            string MISO;


            MISO = tiger.SPI_communication_Base2(transmitMOSI20Bit_B2, "2");
            MISO = tiger.SPI_communication_Base2(transmitMOSI20Bit_B2, "2");

            MISO =  SPI_extractDataPart(MISO);
            string Read_Microfunction_MISO_B16 = Tools.StringBase2_Into_StringBase16(MISO);

            return Read_Microfunction_MISO_B16;
        }

        /// <summary>
        /// Code 011 with parity "1". Otherwise identical to the ESFR read, including the double
        /// send and the kept second reply.
        /// </summary>
        string proj__USSC_Read_EEPROM(string addressBit_B16, string dataBit_B16)
        {
            string setTMSel = "000";
            string setTI = "011";
            string writeEnable = "0";
            string addressBit = Tools.StringBase16_Into_StringBase2(addressBit_B16.Substring(0, 2), 8, true);

            string parityBitTI = CalculateParityBit(setTMSel, writeEnable, setTI);

            string data_to_test_micro = Tools.StringBase16_Into_StringBase2(dataBit_B16, 8, true);
            string transmitMOSI20Bit_B2 = setTMSel + setTI + writeEnable + parityBitTI + addressBit + data_to_test_micro;

            string MISO;

            MISO = tiger.SPI_communication_Base2(transmitMOSI20Bit_B2, "2");
            MISO = tiger.SPI_communication_Base2(transmitMOSI20Bit_B2, "2");

            MISO = SPI_extractDataPart(MISO);
            string Read_Microfunction_MISO_B16 = Tools.StringBase2_Into_StringBase16(MISO);

            return Read_Microfunction_MISO_B16;
        }

        /// <summary>
        /// Code 100 with parity "0". The address is converted whole to 8 bits rather than cut to
        /// its first two hex digits, so a longer address string reaches the converter unchanged.
        /// </summary>
        string proj__USSC_Read_IRAM(string addressBit_B16, string dataBit_B16)
        {
            string setTMSel = "000";
            string setTI = "100";
            string writeEnable = "0";
            string addressBit = Tools.StringBase16_Into_StringBase2(addressBit_B16, 8, true);

            string parityBitTI = CalculateParityBit(setTMSel, writeEnable, setTI);

            string data_to_test_micro = Tools.StringBase16_Into_StringBase2(dataBit_B16, 8, true);
            string transmitMOSI20Bit_B2 = setTMSel + setTI + writeEnable + parityBitTI + addressBit + data_to_test_micro;

            string MISO;

            MISO = tiger.SPI_communication_Base2(transmitMOSI20Bit_B2, "2");
            MISO = tiger.SPI_communication_Base2(transmitMOSI20Bit_B2, "2");

            MISO = SPI_extractDataPart(MISO);
            string Read_Microfunction_MISO_B16 = Tools.StringBase2_Into_StringBase16(MISO);

            return Read_Microfunction_MISO_B16;
        }

        /// <summary>
        /// Here "000" comes first and code 001 second, with a 16-bit address, so the frame is 32
        /// characters; parity is "0". comboBox_Soldered_Socket index −1 or 0 sends with "3" and
        /// index 1 with "5". Any other index leaves MISO empty, and the Substring in
        /// SPI_extractDataPart then throws.
        /// </summary>
        string proj__USSC_Read_OTP(string addressBit_B16, string dataBit_B16)
        {
            string MISO = "";
            string setTI = "000";
            string setTMSel = "001";
            string writeEnable = "0";
            string addressBit = Tools.StringBase16_Into_StringBase2(addressBit_B16, 16, true);

            string parityBitTI = CalculateParityBit(setTI, writeEnable, setTMSel);

            string data_to_test_micro = Tools.StringBase16_Into_StringBase2(dataBit_B16, 8, true);
            string transmitMOSI20Bit_B2 = setTI + setTMSel + writeEnable + parityBitTI + addressBit + data_to_test_micro;
            
            switch (comboBox_Soldered_Socket.SelectedIndex)
            {
                case -1:
                    MISO = tiger.SPI_communication_Base2(transmitMOSI20Bit_B2, "3");
                     MISO = tiger.SPI_communication_Base2(transmitMOSI20Bit_B2, "3");
                    break;
                case 0:
                    MISO = tiger.SPI_communication_Base2(transmitMOSI20Bit_B2, "3");
                    MISO = tiger.SPI_communication_Base2(transmitMOSI20Bit_B2, "3");
                    break;
                case 1:
                    MISO = tiger.SPI_communication_Base2(transmitMOSI20Bit_B2, "5");
                    MISO = tiger.SPI_communication_Base2(transmitMOSI20Bit_B2, "5");
                    break;
            }

            MISO = SPI_extractDataPart(MISO);
            string Read_Microfunction_MISO_B16 = Tools.StringBase2_Into_StringBase16(MISO);

            return Read_Microfunction_MISO_B16;
        
        }

        /// <summary>
        /// Code 111 with parity "0" and a 16-bit address, giving 32 characters. The frame is sent
        /// twice with argument "3".
        /// </summary>
        string proj__USSC_Read_DEV_RAM(string addressBit_B16, string dataBit_B16)
        {
            string setTMSel = "000";
            string setTI = "111";
            string writeEnable = "0";
            string addressBit = Tools.StringBase16_Into_StringBase2(addressBit_B16, 16, true);

            string parityBitTI = CalculateParityBit(setTMSel, writeEnable, setTI);

            string data_to_test_micro = Tools.StringBase16_Into_StringBase2(dataBit_B16, 8, true);
            string transmitMOSI20Bit_B2 = setTMSel + setTI + writeEnable + parityBitTI + addressBit + data_to_test_micro;

            string MISO;

            MISO = tiger.SPI_communication_Base2(transmitMOSI20Bit_B2, "3");
            MISO = tiger.SPI_communication_Base2(transmitMOSI20Bit_B2, "3");

            MISO = SPI_extractDataPart(MISO);
            string Read_Microfunction_MISO_B16 = Tools.StringBase2_Into_StringBase16(MISO);

            return Read_Microfunction_MISO_B16;
        }

        /// <summary>
        /// Code 010 after the "000" field, with parity "0" and a 16-bit address, giving 32
        /// characters. The frame is sent twice with argument "3".
        /// </summary>
        string proj__USSC_Read_ERAM(string addressBit_B16, string dataBit_B16)
        {
            string setTI = "000";
            string setTMSel = "010";
            string writeEnable = "0";
            string addressBit = Tools.StringBase16_Into_StringBase2(addressBit_B16, 16, true);

            string parityBitTI = CalculateParityBit(setTI, writeEnable, setTMSel);

            string data_to_test_micro = Tools.StringBase16_Into_StringBase2(dataBit_B16, 8, true);
            string transmitMOSI20Bit_B2 = setTI + setTMSel + writeEnable + parityBitTI + addressBit + data_to_test_micro;

            string MISO;

            MISO = tiger.SPI_communication_Base2(transmitMOSI20Bit_B2, "3");
            MISO = tiger.SPI_communication_Base2(transmitMOSI20Bit_B2, "3");

            MISO = SPI_extractDataPart(MISO);
            string Read_Microfunction_MISO_B16 = Tools.StringBase2_Into_StringBase16(MISO);

            return Read_Microfunction_MISO_B16;
        }

        /// <summary>
        /// Sends three 16-character frames in one transfer, in the order microfunction code 010, TI
        /// code 000 and echo code 011. Each has a 000 address field, RW 0, parity and a zero data
        /// byte. From the 48-character reply it keeps bits 24 to 31 and 40 to 47, the data
        /// positions of the second and third frames, and returns them as hex. Unlike the other
        /// reads, it sends once.
        /// </summary>
        string proj__USSC_Read_ECHO_DATA()
        {
            string TI = "000";
            string Microfunction = "010";
            string ECHO = "011";

            string Address = "000";
            string Data = "00000000";
            
            string ReadWriteBit = "0";

            // Address "000" is passed as the bank, so each parity takes the "000" branch:
            // Tools.CalculateParityBit over the 3-bit code plus the RW bit in "odd" mode.
            string Parity_TI = CalculateParityBit(TI, ReadWriteBit, Address);
            string Parity_Func = CalculateParityBit(Microfunction, ReadWriteBit, Address);
            string Parity_ECHO = CalculateParityBit(ECHO, ReadWriteBit, Address);

            string TI_TX = TI + Address + ReadWriteBit+
            Parity_TI + Data;
            string Func_TX = Microfunction + Address + ReadWriteBit +
            Parity_Func + Data;
            string ECHO_TX = ECHO + Address + ReadWriteBit +
            Parity_ECHO + Data;
            
            int TI_TX_Len = TI_TX.Length;
            int Func_TX_Len = Func_TX.Length;
            int ECHO_TX_Len = ECHO_TX.Length;
            string MISO;

            string Outbits = Func_TX + TI_TX + ECHO_TX;
            string Inbits;

            
            Inbits = tiger.SPI_communication_Base2(Outbits, "4");
            MISO = Inbits.Substring(24, 8) + Inbits.Substring(40, 8);
            string Read_Microfunction_MISO_B16 = Tools.StringBase2_Into_StringBase16(MISO);

            return Read_Microfunction_MISO_B16;
        }

       

        /// <summary>
        /// For every listed bank except "000", the result makes the count of 1s in bank, RW and
        /// parity odd. Example: bank 110 (two 1s) with RW 0 gives "1", and bank 001 (one 1) with RW
        /// 0 gives "0". Bank "000" maps Tools.CalculateParityBit over the first argument plus RW to
        /// "1" when true, "0" otherwise. Any unlisted bank returns "".
        /// </summary>
        string CalculateParityBit(string addressBit_B2, string RWBit_B2, string BankSelect_B2)
        {
            string parityBit = "";
            bool evenNumbers;
            switch (BankSelect_B2)
            {
                case "000":
                    string TIData = addressBit_B2 + RWBit_B2;
                    evenNumbers = Tools.CalculateParityBit(TIData, "odd",false);
                    if (evenNumbers)
                    {
                        parityBit = "1";
                    }
                    else
                    {
                        parityBit = "0";
                    }
                           
                    break;

                case "001":
                    if (RWBit_B2 == "1")
                    {
                        parityBit = "1";
                    }
                    else
                    {
                        parityBit = "0";
                    }
                    break;

                case "010":
                    if (RWBit_B2 == "1")
                    {
                        parityBit = "1";
                    }
                    else
                    {
                        parityBit = "0";
                    }
                    break;

                case "100":
                    if (RWBit_B2 == "1")
                    {
                        parityBit = "1";
                    }
                    else
                    {
                        parityBit = "0";
                    }
                    break;

                case "110":
                    if (RWBit_B2 == "1")
                    {
                        parityBit = "0";
                    }
                    else
                    {
                        parityBit = "1";
                    }
                    break;

                case "011":
                    if (RWBit_B2 == "1")
                    {
                        parityBit = "0";
                    }
                    else
                    {
                        parityBit = "1";
                    }
                    break;

                case "101":
                    if (RWBit_B2 == "1")
                    {
                        parityBit = "0";
                    }
                    else
                    {
                        parityBit = "1";
                    }
                    break;

                case "111":
                    if (RWBit_B2 == "1")
                    {
                        parityBit = "1";
                    }
                    else
                    {
                        parityBit = "0";
                    }
                    break;

            }
            return parityBit;
        }

        /// <summary>
        /// Returns characters 8 to 15 of the reply, its second 8-bit group. A reply shorter than 16
        /// characters makes Substring throw ArgumentOutOfRangeException.
        /// </summary>
        string SPI_extractDataPart(string MISO_B2)
        {
            int miso_length = MISO_B2.Length;
            
            string MISO_extractedData_B2 = MISO_B2.Substring(8, 8);
            return MISO_extractedData_B2;
        }

    };


}
