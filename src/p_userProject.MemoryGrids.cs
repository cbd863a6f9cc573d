using System;
using System.Drawing;
using System.Windows.Forms;
using Microsoft.Office.Interop.Excel;

namespace DorviTec
    {
    public partial class p_userProject : Panel
        {
        /// <summary>
        /// Builds one RegisterValueGridEditor per memory region and places each on its tab page;
        /// the order of construction decides which color from Tools.GoodColorsToUse each grid gets.
        /// </summary>
        private void createGrids_p_userProject()
            {

            //CREATE GRID for TI TEST
            int number_of_columns;
            int number_of_rows;
            int margins;
            int startingHeightPixels;
            int startingLeftPixels;
            int MIN_dimension;
            string gridName;
            int commentRows;
            int commentColumns;
            string[] comments;
            string[] receptacles;
            bool useChecks;
            string description;
            string numberBase;
            bool receptaclesAreLabels;
            Color receptacleColor;
            double espandDefaultColumnWidth;

            int number_of_Colors = 0;
            number_of_columns = 8;
            number_of_rows = 20;
            margins = 5;
            startingHeightPixels = 5;
            startingLeftPixels = 385;
            MIN_dimension = 425;
            gridName = "GRID_TI_TEST";
            commentRows = 0;
            commentColumns = 20;
            // commentRows is 0, so every grid gets an empty comments array.
            comments = new string[commentRows];
            // The receptacles array needs one entry per row; the label index is the row index.
            receptacles = new string[commentColumns];
            useChecks = true;
            description = "         ADDRESS      ";
            numberBase = "HEX";
            receptaclesAreLabels = false;
            receptacleColor = Tools.GoodColorsToUse(number_of_Colors++);
            espandDefaultColumnWidth = 50f;

            receptacles[0] = "17 (A2D REGISTER)";
            receptacles[1] = "18 (A2D REGISTER)";
            receptacles[2] = "19 (LS CONTROL)";
            receptacles[3] = "1A (OTP REGISTER)";
            receptacles[4] = "1B (PWR CONTROL I)";
            receptacles[5] = "1C (PWR CONTROL II)";
            receptacles[6] = "1D (FAULT OVERRIDE)";
            receptacles[7] = "1E (EEPROM CTRL I)";
            receptacles[8] = "1F (EEPROM CTRL II)";
            receptacles[9] = "20 (REVID)";
            receptacles[10] = "21 (AFE/A2D CONFIG)";
            receptacles[11] = "23 (LIN)";
            receptacles[12] = "26 (TEMP SENOSR/DAC)";
            receptacles[13] = "27 (TSD)";
            receptacles[14] = "28 (BURNIN)";
            receptacles[15] = "29 (SCAN MODE)";
            receptacles[16] = "2B (UNLOCK TI EEPROM)";
            receptacles[17] = "2C (UNLOCK TI TEST)";
            receptacles[18] = "2F (MICRO RESET)";
            receptacles[19] = "31 (RAM CONFIG2)";



            GRID_TI_TEST = new RegisterValueGridEditor(tabPage1, number_of_columns, number_of_rows, gridName, margins, startingHeightPixels, MIN_dimension, startingLeftPixels, comments, receptacles, description, numberBase, useChecks, receptaclesAreLabels, receptacleColor, espandDefaultColumnWidth);

            //CREATE GRID for TI TRIM
            number_of_columns = 8;
            number_of_rows = 21;
            margins = 5;
            startingHeightPixels = 5;
            startingLeftPixels = 425;
            MIN_dimension = 475;
            gridName = "GRID_TI_TRIM";
            commentRows = 0;
            commentColumns = 21;
            comments = new string[commentRows];
            receptacles = new string[commentColumns];
            useChecks = true;
            description = "          ADDRESS           ";
            numberBase = "HEX";
            receptaclesAreLabels = false;
            receptacleColor = Tools.GoodColorsToUse(number_of_Colors++);
            espandDefaultColumnWidth = 50f;

            receptacles[0] = "01 (DIE_ID_1_REG)";
            receptacles[1] = "02 (DIE_ID_2_REG)";
            receptacles[2] = "03 (DIE_ID_3_REG)";
            receptacles[3] = "04 (DIE_ID_4_REG)";
            receptacles[4] = "05 (DIE_ID_5_REG)";
            receptacles[5] = "06 (DIE_ID_6_REG)";
            receptacles[6] = "07 (DIE_ID_7_REG)";
            receptacles[7] = "08 (TS_TRIM)";
            receptacles[8] = "09 (BG_TC_EECTRL)";
            receptacles[9] = "0A (BG_EECTRL)";
            receptacles[10] = "0C (OSC_GAIN_EECTRL)";
            receptacles[11] = "0D (OSC_OFF_EECTRL)";
            receptacles[12] = "0E (SPARE1)";
            receptacles[13] = "0F (VREG_EECTRL)";
            receptacles[14] = "10 (LS_ON_ISEL_EECTRL)";
            receptacles[15] = "11 (LS_OFF_ISEL_EECTRL)";
            receptacles[16] = "12 (TSD_DIS_EECTRL)";
            receptacles[17] = "13 (EEPROM_PROG_TIME_SEL)";
            receptacles[18] = "14 (LIN_DRIVER_EECTRL)";
            receptacles[19] = "15 (SPARE2)";
            receptacles[20] = "16 (CRC_value_REG)";

            GRID_TI_TRIM = new RegisterValueGridEditor(tabPage2, number_of_columns, number_of_rows, gridName, margins, startingHeightPixels, MIN_dimension, startingLeftPixels, comments, receptacles, description, numberBase, useChecks, receptaclesAreLabels, receptacleColor, espandDefaultColumnWidth);

            //CREATE GRID for ESFR
            number_of_columns = 8;
            number_of_rows = 73;
            margins = 5;
            startingHeightPixels = 5;
            startingLeftPixels = 425;
            MIN_dimension = 490;
            gridName = "GRID_ESFR";
            commentRows = 0;
            // Sizing the labels from number_of_rows keeps the array and the grid the same length;
            // the ESFR map needs indices 0 to 72.
            commentColumns = number_of_rows;
            comments = new string[commentRows];
            receptacles = new string[commentColumns];
            useChecks = true;
            description = "         ADDRESS         ";
            numberBase = "HEX";
            receptaclesAreLabels = false;
            receptacleColor = Tools.GoodColorsToUse(number_of_Colors++);
            espandDefaultColumnWidth = 50f;
            receptacles[0] = "92 (BPF_B1_MSB)";
            receptacles[1] = "93 (BPF_B1_LSB)";
            receptacles[2] = "94 (BPF_A2_MSB)";
            receptacles[3] = "95 (BPF_A2_LSB)";
            receptacles[4] = "96 (BPF_A3_MSB)";
            receptacles[5] = "97 (BPF_A3_LSB)";
            receptacles[6] = "A1 (LPF_B1_MSB)";
            receptacles[7] = "A2 (LPF_B1_LSB)";
            receptacles[8] = "A3 (LPF_A2_MSB)";
            receptacles[9] = "A4 (LPF_A2_LSB)";
            receptacles[10] = "A5 (DOWNSAMPLE)";
            receptacles[11] = "A6 (BURST_ONA_MSB)";
            receptacles[12] = "A7 (BURST_ONA_LSB)";
            receptacles[13] = "A9 (BURST_OFFA_MSB)";
            receptacles[14] = "AA (BURST_OFFA_LSB)";
            receptacles[15] = "AB (BURST_ONB_MSB)";
            receptacles[16] = "AC (BURST_ONB_LSB)";
            receptacles[17] = "AD (BURST_OFFB_MSB)";
            receptacles[18] = "AE (BURST_OFFB_LSB)";
            receptacles[19] = "AF (PULSE_CNTA)";
            receptacles[20] = "B1 (PULSE_CNTB)";
            receptacles[21] = "B2 (DEADTIME)";
            receptacles[22] = "B3 (BURST_MODE)";
            receptacles[23] = "B4 (TEMP_SENS)";
            receptacles[24] = "B5 (SAT_DEGLITCH)";
            receptacles[25] = "B6 (SAT_TIME)";
            receptacles[26] = "B7 (CONTROL_1)";
            receptacles[27] = "B9 (BLANKING_TMR)";
            receptacles[28] = "BA (FRT_MSB)";
            receptacles[29] = "BB (FRT_LSB)";
            receptacles[30] = "BC (GPIO_CTRL)";
            receptacles[31] = "BD (CLK_SEL)";
            receptacles[32] = "BE (WD_EN)";
            receptacles[33] = "BF (LIN_SCI)";
            receptacles[34] = "C0 (EE_CTRL)";
            receptacles[35] = "C1 (STATUS1)";
            receptacles[36] = "C2 (STATUS2)";
            receptacles[37] = "C3 (PWR_MODE)";
            receptacles[38] = "C4 (DP_SCI_CTRL)";
            receptacles[39] = "C5 (FIFO_CTRL)";
            receptacles[40] = "C6 (ECHODATA_MSB)";
            receptacles[41] = "C7 (ECHODATA_LSB)";
            receptacles[42] = "C8 (EN_CTRL)";
            receptacles[43] = "C9 (RX_DATA0)";
            receptacles[44] = "CA (RX_DATA1)";
            receptacles[45] = "CB (RX_DATA2)";
            receptacles[46] = "CC (RX_DATA3)";
            receptacles[47] = "CD (RX_DATA4)";
            receptacles[48] = "CE (RX_DATA5)";
            receptacles[49] = "CF (RX_DATA6)";
            receptacles[50] = "D1 (RX_DATA7)";
            receptacles[51] = "D2 (LIN_PID)";
            receptacles[52] = "D3 (TX_DATA0)";
            receptacles[53] = "D4 (TX_DATA1)";
            receptacles[54] = "D5 (TX_DATA2)";
            receptacles[55] = "D6 (TX_DATA3)";
            receptacles[56] = "D7 (TX_DATA4)";
            receptacles[57] = "D8 (TX_DATA5)";
            receptacles[58] = "D9 (TX_DATA6)";
            receptacles[59] = "DA (TX_DATA7)";
            receptacles[60] = "DB (DATA_CNT)";
            receptacles[61] = "DC (LIN_CFG)";
            receptacles[62] = "DD (LIN_CTRL)";
            receptacles[63] = "DE (LIN_STATUS)";
            receptacles[64] = "DF (FIFO_POINTER_MSB)";
            receptacles[65] = "E1 (FIFO_POINTER_LSB)";
            receptacles[66] = "E2 (VREG_SEL)";
            receptacles[67] = "E3 (SYNC_COUNT_MSB)";
            receptacles[68] = "E4 (SYNC_COUNT_LSB)";
            receptacles[69] = "E5 (TEMP_DAC_CTRL)";
            receptacles[70] = "E6 (OSC_SYNC_CTRL)";
            receptacles[71] = "E9 (ANALOG_MUX)";
            receptacles[72] = "EA (DIGITAL_MUX)";







            GRID_ESFR = new RegisterValueGridEditor(tabPage3, number_of_columns, number_of_rows, gridName, margins, startingHeightPixels, MIN_dimension, startingLeftPixels, comments, receptacles, description, numberBase, useChecks, receptaclesAreLabels, receptacleColor, espandDefaultColumnWidth);

            //CREATE GRID for EEPROM
            number_of_columns = 8;
            number_of_rows = 32;
            margins = 5;
            startingHeightPixels = 5;
            startingLeftPixels = 300;
            MIN_dimension = 380;
            gridName = "GRID_EEPROM";
            commentRows = 0;
            commentColumns = number_of_rows;
            comments = new string[commentRows];
            receptacles = new string[commentColumns];
            useChecks = true;
            description = "ADDRESS";
            numberBase = "REG";
            receptaclesAreLabels = false;
            receptacleColor = Tools.GoodColorsToUse(number_of_Colors++);
            espandDefaultColumnWidth = 50f;

            receptacles[0] = "00";
            receptacles[1] = "01";
            receptacles[2] = "02";
            receptacles[3] = "03";
            receptacles[4] = "04";
            receptacles[5] = "05";
            receptacles[6] = "06";
            receptacles[7] = "07";
            receptacles[8] = "08";
            receptacles[9] = "09";
            receptacles[10] = "0A";
            receptacles[11] = "0B";
            receptacles[12] = "0C";
            receptacles[13] = "0D";
            receptacles[14] = "0E";
            receptacles[15] = "0F";
            receptacles[16] = "10";
            receptacles[17] = "11";
            receptacles[18] = "12";
            receptacles[19] = "13";
            receptacles[20] = "14";
            receptacles[21] = "15";
            receptacles[22] = "16";
            receptacles[23] = "17";
            receptacles[24] = "18";
            receptacles[25] = "19";
            receptacles[26] = "1A";
            receptacles[27] = "1B";
            receptacles[28] = "1C";
            receptacles[29] = "1D";
            receptacles[30] = "1E";
            receptacles[31] = "1F";

            GRID_EEPROM = new RegisterValueGridEditor(tabPage4, number_of_columns, number_of_rows, gridName, margins, startingHeightPixels, MIN_dimension, startingLeftPixels, comments, receptacles, description, numberBase, useChecks, receptaclesAreLabels, receptacleColor, espandDefaultColumnWidth);

            //FIFO data TAB
            number_of_columns = 8;
            number_of_rows = 768;
            margins = 5;
            startingHeightPixels = 30;
            startingLeftPixels = 300;
            MIN_dimension = 460;
            gridName = "GRID_FIFO_DATA";
            commentRows = 0;
            commentColumns = number_of_rows;
            comments = new string[commentRows];
            receptacles = new string[commentColumns];
            useChecks = true;
            description = "ADDRESS";
            numberBase = "REG";
            receptaclesAreLabels = false;
            receptacleColor = Tools.GoodColorsToUse(number_of_Colors++);
            espandDefaultColumnWidth = 50f;

            // The FIFO grid has 768 rows but gets no labels, so every entry in its receptacles
            // array stays null.
            GRID_FIFO_DATA = new RegisterValueGridEditor(tabPage8, number_of_columns, number_of_rows, gridName, margins, startingHeightPixels, MIN_dimension, startingLeftPixels, comments, receptacles, description, numberBase, useChecks, receptaclesAreLabels, receptacleColor, espandDefaultColumnWidth);

            //CREATE GRID for CUSTOMER TEST
            number_of_columns = 8;
            number_of_rows = 3;
            margins = 5;
            startingHeightPixels = 5;
            startingLeftPixels = 415;
            MIN_dimension = 90;
            gridName = "GRID_CUSTOMER_TEST";
            commentRows = 0;
            commentColumns = number_of_rows;
            comments = new string[commentRows];
            receptacles = new string[commentColumns];
            useChecks = true;
            description = "         ADDRESS         ";
            numberBase = "REG";
            receptaclesAreLabels = false;
            receptacleColor = Tools.GoodColorsToUse(number_of_Colors++);
            espandDefaultColumnWidth = 50f;

            receptacles[0] = "2C (UNLOCK TI TEST)";
            receptacles[1] = "2F (MICRO RESET)";
            receptacles[2] = "30 (GPIO EN)";

            GRID_CUSTOMER_TEST = new RegisterValueGridEditor(tabPage9, number_of_columns, number_of_rows, gridName, margins, startingHeightPixels, MIN_dimension, startingLeftPixels, comments, receptacles, description, numberBase, useChecks, receptaclesAreLabels, receptacleColor, espandDefaultColumnWidth);

            //CREATE GRID for INTERNAL RAM
            number_of_columns = 8;
            number_of_rows = 256;
            margins = 5;
            startingHeightPixels = 30;
            startingLeftPixels = 300;
            MIN_dimension = 460;
            gridName = "GRID_INTERNAL_RAM";
            commentRows = 0;
            commentColumns = number_of_rows;
            comments = new string[commentRows];
            receptacles = new string[commentColumns];
            useChecks = true;
            description = "ADDRESS";
            numberBase = "REG";
            receptaclesAreLabels = false;
            receptacleColor = Tools.GoodColorsToUse(number_of_Colors++);
            espandDefaultColumnWidth = 50f;

            GRID_INTERNAL_RAM = new RegisterValueGridEditor(tabPage5, number_of_columns, number_of_rows, gridName, margins, startingHeightPixels, MIN_dimension, startingLeftPixels, comments, receptacles, description, numberBase, useChecks, receptaclesAreLabels, receptacleColor, espandDefaultColumnWidth);

            //CREATE GRID for EXTERNAL RAM
            number_of_columns = 8;
            number_of_rows = 256;
            margins = 5;
            startingHeightPixels = 30;
            startingLeftPixels = 300;
            MIN_dimension = 460;
            gridName = "GRID_EXTERNAL_RAM";
            commentRows = 0;
            commentColumns = number_of_rows;
            comments = new string[commentRows];
            receptacles = new string[commentColumns];
            useChecks = true;
            description = "ADDRESS";
            numberBase = "REG";
            receptaclesAreLabels = false;
            receptacleColor = Tools.GoodColorsToUse(number_of_Colors++);
            espandDefaultColumnWidth = 50f;

            // Builds the 256 external RAM labels from 300 to 3FF. Indices below 16 give a single
            // hex digit, so "30" is added to keep four characters, for example 5 gives "305" and
            // 200 (C8) gives "3C8".
            for (int i = 0; i < 256; ++i)
                {
                if (i < 16)
                    {
                    receptacles[i] = ("30" + Tools.int32_Into_stringBase16(i));
                    }
                else
                    {
                    receptacles[i] = ("3" + Tools.int32_Into_stringBase16(i));
                    }
                }

            GRID_EXTERNAL_RAM = new RegisterValueGridEditor(tabPage16, number_of_columns, number_of_rows, gridName, margins, startingHeightPixels, MIN_dimension, startingLeftPixels, comments, receptacles, description, numberBase, useChecks, receptaclesAreLabels, receptacleColor, espandDefaultColumnWidth);

            //Put grid names into an array of grids for easier manipulations
            grid_list_array = new RegisterValueGridEditor[8];
            int array_pointer = 0;
            grid_list_array[array_pointer++] = GRID_TI_TEST;
            grid_list_array[array_pointer++] = GRID_TI_TRIM;
            grid_list_array[array_pointer++] = GRID_ESFR;
            grid_list_array[array_pointer++] = GRID_EEPROM;
            grid_list_array[array_pointer++] = GRID_FIFO_DATA;
            grid_list_array[array_pointer++] = GRID_CUSTOMER_TEST;
            grid_list_array[array_pointer++] = GRID_INTERNAL_RAM;
            grid_list_array[array_pointer++] = GRID_EXTERNAL_RAM;








            }






        /// <summary>
        /// Read or Write TI_TEST, TI_TRIM, ESFRS, and EEPROM. 
        /// </summary>
        /// <param name="tabNumber">
        /// A <see cref="String"/>
        /// </param>
        /// <param name="Write_notRead">
        /// A <see cref="System.Boolean"/>
        /// </param>
        /// <param name="Single_notAll">
        /// A <see cref="System.Boolean"/>
        /// </param>
        private void proj_MainCommunication(String tabNumber, Boolean Write_notRead, Boolean Single_notAll)
            {
            String address = "";
            String data = "";
            String returnData = "";

            int n_of_rows_to_read_or_write = 0;
            String[,] gridArrayData;

            // Defaults to GRID_TI_TEST so that an unknown tab name, after the error is reported,
            // still has a grid to work with.
            RegisterValueGridEditor selectedGrid = GRID_TI_TEST;
            switch (tabNumber)
                {
                    case "tabPage1":
                        selectedGrid = GRID_TI_TEST;
                        break;

                    case "tabPage2":
                        selectedGrid = GRID_TI_TRIM;
                        break;

                    case "tabPage3":
                        selectedGrid = GRID_ESFR;
                        break;

                    case "tabPage4":
                        selectedGrid = GRID_EEPROM;
                        break;

                    case "tabPage8":
                        selectedGrid = GRID_FIFO_DATA;
                        break;

                    case "tabPage9":
                        selectedGrid = GRID_CUSTOMER_TEST;
                        break;

                    case "tabPage5":
                        selectedGrid = GRID_INTERNAL_RAM;
                        break;

                    case "tabPage16":
                        selectedGrid = GRID_EXTERNAL_RAM;
                        break;

                    default :
                        String message = "Invalid tabIndex";
                        ErrorQueue.ErrorHandler(message,true);
                        break;
                }


            //Unless selected to Single_notAll out one byte, read/write all HIGHLIGHTED bytes signified by boolean
            if (!Single_notAll) //isn't Single_...; Read All feature
                {
                //get the highlighted cell
                String [] addressesList = selectedGrid.getAddressGridList();
                selectedGrid.HighlightRows(addressesList);
                }

            // Columns used here: 1 is the address, 2 is the data to write, and 4 receives the
            // value read back.
            gridArrayData = selectedGrid.Get_HIGHLIGHTED_Grid_Values__R_D_A_O();

            //How many Register Write are needed?  prepare the progress bar!
            n_of_rows_to_read_or_write = selectedGrid.getNumberOfHighlighedRows();
            progressBar__progressBar_form1__SET_UP(n_of_rows_to_read_or_write);

            //now I know which rows I'm reading or writing, communicate the these rows
            for (int number_of_rows_COUNTER = 0; number_of_rows_COUNTER < n_of_rows_to_read_or_write; number_of_rows_COUNTER++)
                {
                address = gridArrayData[number_of_rows_COUNTER, 1];
                data = gridArrayData[number_of_rows_COUNTER, 2];

                //Data may need to be formated differently for write command
                if (Write_notRead)
                    {
                    //Write
                    //select the ASIC in focus for communication
                    if (selectedGrid == GRID_TI_TEST)
                        {
                        returnData = proj__USSC_Write_TI_TEST(address, data);
                        }
                    else if (selectedGrid == GRID_CUSTOMER_TEST) //(tabPage9)
                        {
                        // The customer test grid reuses the TI_TEST access path, so its addresses
                        // go out with the TEST select code.
                        returnData = proj__USSC_Write_TI_TEST(address, data);
                        }
                    else if (selectedGrid == GRID_TI_TRIM)
                        {
                        returnData = proj__USSC_Write_TI_TRIM(address, data);
                        }
                    else if (selectedGrid == GRID_ESFR)
                        {
                        returnData = proj__USSC_Write_ESFR(address, data);
                        }
                    else if (selectedGrid == GRID_EEPROM)
                        {
                        returnData = proj__USSC_Write_EEPROM(address, data);
                        }
                    else if (selectedGrid == GRID_FIFO_DATA || selectedGrid == GRID_EXTERNAL_RAM ) //(tabPage8)
                        {
                        // The FIFO and external RAM grids share the external RAM path, using
                        // 16-bit addresses and select code 010.
                        returnData = proj__USSC_Write_ERAM(address, data);
                        }
                    else if (selectedGrid == GRID_INTERNAL_RAM) //(tabPage5)
                        {
                        returnData = proj__USSC_Write_IRAM(address, data);
                        }
                    else
                        {
                        ErrorQueue.ErrorHandler("No selectedGrid did not matched any possible grid choices in Read/Write() method.", true);
                        }
                    }
                else
                    {
                    //Read
                    if (selectedGrid == GRID_TI_TEST)
                        {
                        // Reads pass the cell's data value along as filler; an empty cell would
                        // make the hex conversion fail.
                        returnData = proj__USSC_Read_TI_TEST(address, data);
                        }
                    else if (selectedGrid == GRID_CUSTOMER_TEST)
                        {
                        returnData = proj__USSC_Read_TI_TEST(address, data);
                        }
                    else if (selectedGrid == GRID_TI_TRIM)
                        {
                        returnData = proj__USSC_Read_TI_TRIM(address, data);
                        }
                    else if (selectedGrid == GRID_ESFR)
                        {
                        returnData = proj__USSC_Read_ESFR(address, data);
                        }
                    else if (selectedGrid == GRID_EEPROM)
                        {
                        returnData = proj__USSC_Read_EEPROM(address, data);
                        }
                    else if (selectedGrid == GRID_FIFO_DATA  || selectedGrid == GRID_EXTERNAL_RAM)
                        {
                        returnData = proj__USSC_Read_ERAM(address, data);
                        }
                    else if (selectedGrid == GRID_INTERNAL_RAM) //(tabPage5)
                        {
                        returnData = proj__USSC_Read_IRAM(address, data);
                        }
                    else
                        {
                        ErrorQueue.ErrorHandler("No selectedGrid did not matched any possible grid choices in Read/Write() method.", true);
                        }


                    // And finally, show the returned data in the data-value grid editor
                    gridArrayData[number_of_rows_COUNTER, 4] = returnData;
                    }

                //increment progress bar; only makes a difference it its in view
                progressBar__progressBar_form1__UPDATE(n_of_rows_to_read_or_write);
                } //End for-loop

            // After a write the grid keeps its own values; only a read pushes the values it
            // received back into the grid before saving.
            if (Write_notRead)
                {
                selectedGrid.saveAllValues();
                }
            else
                {
                selectedGrid.setDataIntoGridDataArray(gridArrayData);
                selectedGrid.saveAllValues();
                }


            }


        /// <summary>
        /// Read and Write from Chip specific DORVITEC addresses based on the region in focus in IDE
        /// </summary>
        /// <param name="tabNumber">
        /// A <see cref="System.String"/> of which tabPage number in IDE is still in view
        /// </param>
        /// <param name="Write_notRead">
        /// A <see cref="System.Boolean"/>which distinguised the functionality
        /// </param>
        /// <param name="Single_notAll">
        /// A <see cref="System.Boolean"/> for when to communicate all addresses
        /// </param>
        private void proj_RAMCommunication(String tabNumber, Boolean Write_notRead, Boolean Single_notAll)
            {
            // Runs the progress bar for a single empty row and performs no SPI transfer.
            int n_of_rows_to_read_or_write = 0;
            String[,] gridArrayData;

            n_of_rows_to_read_or_write = 1;
            gridArrayData = new string[1, 5];
            n_of_rows_to_read_or_write = 1;
            progressBar__progressBar_form1__SET_UP(n_of_rows_to_read_or_write);
            for ( int number_of_rows_COUNTER = 0; number_of_rows_COUNTER < n_of_rows_to_read_or_write; number_of_rows_COUNTER++ )
                {
                String address = gridArrayData[number_of_rows_COUNTER, 1];
                String data = gridArrayData[number_of_rows_COUNTER, 2];

                //increment progress bar; only makes a difference it its in view
                progressBar__progressBar_form1__UPDATE(n_of_rows_to_read_or_write);
                } //End for-loop




            }







        /// <summary>
        /// Performs a single OTP access using the address and data typed into the text boxes; a
        /// read always sends "00" as its data field.
        /// </summary>
        private void proj_OTPCommunication(String tabNumber, Boolean Write_notRead, Boolean Single_notAll)
            {
            String address = "";
            String data = "";

            int n_of_rows_to_read_or_write = 0;
            String[,] gridArrayData;

            n_of_rows_to_read_or_write = 1;
            gridArrayData = new string[n_of_rows_to_read_or_write, 5];
            gridArrayData[0, 1] = textBox_OTP_ADDRESS.Text;
            gridArrayData[0, 2] = textBox_OTP_DATA.Text;

            //How many Register Write are needed?  prepare the progress bar!
            progressBar__progressBar_form1__SET_UP(n_of_rows_to_read_or_write);

            //now I know which rows I'm reading or writing, communicate the these rows
            for (int number_of_rows_COUNTER = 0; number_of_rows_COUNTER < n_of_rows_to_read_or_write; number_of_rows_COUNTER++)
                {
                address = gridArrayData[number_of_rows_COUNTER, 1];
                data = gridArrayData[number_of_rows_COUNTER, 2];

                //Data may need to be formated differently for write command
                if (Write_notRead)
                    {
                    //Write
                    //select the ASIC in focus for communication
                    proj__USSC_Write_OTP(address, data);
                    }
                else
                    {
                    //Read
                    String returnData = proj__USSC_Read_OTP(address, "00");

                    // And finally, show the returned data in the data-value grid editor
                    gridArrayData[number_of_rows_COUNTER, 4] = returnData;
                    }

                //increment progress bar; only makes a difference it its in view
                progressBar__progressBar_form1__UPDATE(n_of_rows_to_read_or_write);
                } //End for-loop

            if (Write_notRead)
                {
                // After a write the data box is given back its own value, so the box is left
                // unchanged.
                textBox_OTP_DATA.Text = gridArrayData[0, 2];
                }
            else
                {
                textBox_OTP_DATA.Text = gridArrayData[0, 4];
                }
            }






        /// <summary>
        /// Same single-access flow as the OTP method, but uses the device RAM boxes and select code
        /// 111.
        /// </summary>
        private void proj_DEVRAMCommunication(String tabNumber, Boolean Write_notRead, Boolean Single_notAll)
            {
            String address = "";
            String data = "";

            int n_of_rows_to_read_or_write = 0;
            String[,] gridArrayData;

            n_of_rows_to_read_or_write = 1;
            gridArrayData = new string[n_of_rows_to_read_or_write, 5];
            gridArrayData[0, 1] = textBox_DEVRAM_Address.Text;
            gridArrayData[0, 2] = textBox_DEVRAM_Data.Text;

            //How many Register Write are needed?  prepare the progress bar!
            progressBar__progressBar_form1__SET_UP(n_of_rows_to_read_or_write);

            //now I know which rows I'm reading or writing, communicate the these rows
            for (int number_of_rows_COUNTER = 0; number_of_rows_COUNTER < n_of_rows_to_read_or_write; number_of_rows_COUNTER++)
                {
                address = gridArrayData[number_of_rows_COUNTER, 1];
                data = gridArrayData[number_of_rows_COUNTER, 2];

                //Data may need to be formated differently for write command
                if (Write_notRead)
                    {
                    //Write
                    //select the ASIC in focus for communication
                    proj__USSC_Write_DEV_RAM(address, data);
                    }
                else
                    {
                    //Read
                    String returnData = proj__USSC_Read_DEV_RAM(address, "00");

                    // And finally, show the returned data in the data-value grid editor
                    gridArrayData[number_of_rows_COUNTER, 4] = returnData;
                    }

                //increment progress bar; only makes a difference it its in view
                progressBar__progressBar_form1__UPDATE(n_of_rows_to_read_or_write);
                } //End for-loop

            if (Write_notRead)
                {
                textBox_DEVRAM_Data.Text = gridArrayData[0, 2];
                }
            else
                {
                textBox_DEVRAM_Data.Text = gridArrayData[0, 4];
                }
            }


        /// <summary>
        /// Tab-to-grid mapping here differs from proj_MainCommunication: tabPage9 gives the FIFO
        /// grid and tabPage6 gives external RAM, and tabs 1, 2 and 8 give no grid, so those tabs
        /// always show the error.
        /// </summary>
        private void CommunicationButtonsDeselectGrid()
            {
            //Which grid?
            RegisterValueGridEditor selectedGrid;
            String tabString = getTabNumber();
            switch (tabString)
                {

                case "tabPage3":
                    selectedGrid = GRID_ESFR;
                    break;

                case "tabPage4":
                    selectedGrid = GRID_EEPROM;
                    break;

                case "tabPage5":
                    selectedGrid = GRID_INTERNAL_RAM;
                    break;

                case "tabPage9":
                    selectedGrid = GRID_FIFO_DATA;
                    break;

                case "tabPage6":
                    selectedGrid = GRID_EXTERNAL_RAM;
                    break;

                default:
                    selectedGrid = null;
                    break;
                }



            if (selectedGrid != null)
                {

                //deselect the grid selection
                selectedGrid.resetAllGridValues();
                }
            else
                {
                ErrorQueue.ErrorHandler("Click anywhere on an address/data grid to select it. ERROR-- No grid was selected.", true);
                }


            }

        /// <summary>
        /// Get the grid selected by clicking anywhere on the grid with the mouse, then 
        /// write the selected grid's values to a file.
        /// </summary>
        private void CommunicationsButtonsSaveGridToFile()
            {
            //Which grid?
            RegisterValueGridEditor selectedGrid;
            String tabString = getTabNumber();
            switch (tabString)
                {

                case "tabPage3":
                    selectedGrid = GRID_ESFR;
                    break;

                case "tabPage4":
                    selectedGrid = GRID_EEPROM;
                    break;

                case "tabPage5":
                    selectedGrid = GRID_INTERNAL_RAM;
                    break;

                case "tabPage9":
                    selectedGrid = GRID_FIFO_DATA;
                    break;

                case "tabPage6":
                    selectedGrid = GRID_EXTERNAL_RAM;
                    break;

                default:
                    selectedGrid = null;
                    break;
                }

            if (selectedGrid != null)
                {

                // The Files object is disposed only after a normal return; if WriteGridToFile
                // throws, Dispose is skipped.
                Files file = new Files();

                String gridName = selectedGrid.getGridName();
                file.WriteGridToFile(selectedGrid, gridName,null,gridName + ".txt");

                file.Dispose();
                }
            else
                {
                ErrorQueue.ErrorHandler("Click anywhere on an address/data grid to select it. ERROR-- No grid was selected.", true);
                }
            }


        /// <summary>
        /// Fetch a grid selection through the mouse and then import grid data from a txt or xls file and populate the grid
        /// </summary>
        private void CommunicationsButtonsRecallGridFromFile()
            {
            //Which grid?
            RegisterValueGridEditor selectedGrid;
            String tabString = getTabNumber();
            switch (tabString)
                {

                case "tabPage3":
                    selectedGrid = GRID_ESFR;
                    break;

                case "tabPage4":
                    selectedGrid = GRID_EEPROM;
                    break;

                case "tabPage5":
                    selectedGrid = GRID_INTERNAL_RAM;
                    break;

                case "tabPage9":
                    selectedGrid = GRID_FIFO_DATA;
                    break;

                case "tabPage6":
                    selectedGrid = GRID_EXTERNAL_RAM;
                    break;

                default:
                    selectedGrid = null;
                    break;
                }


            if (selectedGrid != null)
                {

                Files file = new Files();

                String gridName = selectedGrid.getGridName();
                // Reads from the file name the save method writes, so a save followed by a recall
                // uses the same name.
                file.ReadGridFromFile(selectedGrid, gridName,null,gridName + ".txt");

                file.Dispose();
                }
            else
                {
                ErrorQueue.ErrorHandler("Click anywhere on an address/data grid to select it. ERROR-- No grid was selected.", true);
                }
            }
        /// <summary>
        /// Fetch a grid selection through the mouse and then set all of its values to zero
        /// </summary>
        private void CommunicationsButtonsZeroOutGrid()
            {
            //Which grid?
            RegisterValueGridEditor selectedGrid;
            String tabString = getTabNumber();
            switch (tabString)
                {

                case "tabPage3":
                    selectedGrid = GRID_ESFR;
                    break;

                case "tabPage4":
                    selectedGrid = GRID_EEPROM;
                    break;

                case "tabPage5":
                    selectedGrid = GRID_INTERNAL_RAM;
                    break;

                case "tabPage9":
                    selectedGrid = GRID_FIFO_DATA;
                    break;

                case "tabPage6":
                    selectedGrid = GRID_EXTERNAL_RAM;
                    break;

                default:
                    selectedGrid = null;
                    break;
                }


            if (selectedGrid != null)
                {

                // Unlike resetAllGridValues in the deselect method, this calls zeroOutGridValues.
                selectedGrid.zeroOutGridValues();

                }
            else
                {
                ErrorQueue.ErrorHandler("Click anywhere on an address/data grid to select it. ERROR-- No grid was selected.", true);
                }
            }



        ///Command sending for UniversalSPI interface  
        /// <summary>
        /// Write to any address in the TI test memory address map
        /// </summary>
        /// <param name="addressBit_B16">
        /// A <see cref="System.String"/> containng the 16 bit address for TI_TEST address map
        /// </param>
        /// <param name="dataBit_B16">
        /// A <see cref="System.String"/> containing the 8 bit of data to write
        /// </param>
        private String proj__USSC_Write_TI_TEST(String addressBit_B16, String dataBit_B16)
            {
            String addressFirst8BITS = "000";
            String UCPSIcommand = "101";    //TEST selected in SPI mode
            String RW_StringBase2 = "1";    //Write to Address
            //get first 8 bits of 10 bit wide address
            String addressFirst8BITS_base2 = addressBit_B16.Substring(0, 2);
            String addressFirst8BITS_base2_AsByte = Tools.StringBase16_Into_StringBase2(addressFirst8BITS_base2, 8, true);
            // Parity is computed over the leading zeros, the R/W bit and the region select only,
            // not over the address or data bits.
            String parity = CalculateParityBit(addressFirst8BITS, RW_StringBase2, UCPSIcommand);
            String dataBit_B2 = Tools.StringBase16_Into_StringBase2(dataBit_B16, 8, true);

            //Communicate
            String MOSIword = addressFirst8BITS + UCPSIcommand + RW_StringBase2 + parity + addressFirst8BITS_base2_AsByte+ dataBit_B2;
            // The frame is 3 zero bits, a 3-bit region select, the R/W bit, parity, the 8-bit
            // address and the 8-bit data, 23 characters in all; for address "1A" and data "05" the
            // address field is 00011010 and the data field is 00000101.
            String miso = tiger.SPI_communication_Base2(MOSIword,"2");
            // The SPI response is discarded and the data just sent is returned instead, so a write
            // always echoes its own input rather than what the chip holds.
            miso = dataBit_B2;
            String returnHex2Bits = Tools.StringBase2_Into_StringBase16(miso);

            return returnHex2Bits;
            }
        /// <summary>
        /// Write to any address in the TI trim memory address map
        /// </summary>
        /// <param name="addressBit_B16">
        /// A <see cref="System.String"/> containng the 16 bit address for TI_TRIM address map
        /// </param>
        /// <param name="dataBit_B16">
        /// A <see cref="System.String"/> containing the 8 bit of data to write
        /// </param>
        private String proj__USSC_Write_TI_TRIM(String addressBit_B16, String dataBit_B16)
            {
            String addressFirst8BITS = "000";
            // TRIM uses the same select code as TEST, so both writes produce identical frames for
            // the same address and data.
            String UCPSIcommand = "101";    //TEST selected in SPI mode
            String RW_StringBase2 = "1";    //Write to Address
            //get first 8 bits of 10 bit wide address
            String addressFirst8BITS_base2 = addressBit_B16.Substring(0, 2);
            String addressFirst8BITS_base2_AsByte = Tools.StringBase16_Into_StringBase2(addressFirst8BITS_base2, 8, true);
            String parity = CalculateParityBit(addressFirst8BITS, RW_StringBase2, UCPSIcommand);
            String dataBit_B2 = Tools.StringBase16_Into_StringBase2(dataBit_B16, 8, true);

            //Communicate
            String MOSIword = addressFirst8BITS + UCPSIcommand + RW_StringBase2 + parity + addressFirst8BITS_base2_AsByte + dataBit_B2;
            String miso = tiger.SPI_communication_Base2(MOSIword, "2");
            miso = dataBit_B2;
            String returnHex2Bits = Tools.StringBase2_Into_StringBase16(miso);

            return returnHex2Bits;
            }
        /// <summary>
        /// Write to any address in the TI eSFR memory address map
        /// </summary>
        /// <param name="addressBit_B16">
        /// A <see cref="System.String"/> containng the 16 bit address for eSFR address map
        /// </param>
        /// <param name="dataBit_B16">
        /// A <see cref="System.String"/> containing the 8 bit of data to write
        /// </param>
        private String proj__USSC_Write_ESFR(String addressBit_B16, String dataBit_B16)
            {
            String addressFirst8BITS = "000";
            // The only difference between the register-map writes is this 3-bit select: 101 for
            // TEST and TRIM, 110 for ESFR, 011 for EEPROM, 100 for internal RAM, 001 for OTP, 111
            // for device RAM and 010 for external RAM.
            String UCPSIcommand = "110";
            String RW_StringBase2 = "1";    //Write to Address
            //get first 8 bits of 10 bit wide address
            String addressFirst8BITS_base2 = addressBit_B16.Substring(0, 2);
            String addressFirst8BITS_base2_AsByte = Tools.StringBase16_Into_StringBase2(addressFirst8BITS_base2, 8, true);
            String parity = CalculateParityBit(addressFirst8BITS, RW_StringBase2, UCPSIcommand);
            String dataBit_B2 = Tools.StringBase16_Into_StringBase2(dataBit_B16, 8, true);

            //Communicate
            String MOSIword = addressFirst8BITS + UCPSIcommand + RW_StringBase2 + parity + addressFirst8BITS_base2_AsByte + dataBit_B2;
            String miso = tiger.SPI_communication_Base2(MOSIword, "2");
            miso = dataBit_B2;
            String returnHex2Bits = Tools.StringBase2_Into_StringBase16(miso);

            return returnHex2Bits;
            }


        /// <summary>
        /// Write to any address in the TI EEPROM memory address map
        /// </summary>
        /// <param name="addressBit_B16">
        /// A <see cref="System.String"/> containng the 16 bit address for EEPROM address map
        /// </param>
        /// <param name="dataBit_B16">
        /// A <see cref="System.String"/> containing the 8 bit of data to write
        /// </param>
        private String proj__USSC_Write_EEPROM(String addressBit_B16, String dataBit_B16)
            {
            String addressFirst8BITS = "000";
            String UCPSIcommand = "011";
            String RW_StringBase2 = "1";    //Write to Address
            //get first 8 bits of 10 bit wide address
            String addressFirst8BITS_base2 = addressBit_B16.Substring(0, 2);
            String addressFirst8BITS_base2_AsByte = Tools.StringBase16_Into_StringBase2(addressFirst8BITS_base2, 8, true);
            String parity = CalculateParityBit(addressFirst8BITS, RW_StringBase2, UCPSIcommand);
            String dataBit_B2 = Tools.StringBase16_Into_StringBase2(dataBit_B16, 8, true);

            //Communicate
            String MOSIword = addressFirst8BITS + UCPSIcommand + RW_StringBase2 + parity + addressFirst8BITS_base2_AsByte + dataBit_B2;
            String miso = tiger.SPI_communication_Base2(MOSIword, "2");
            miso = dataBit_B2;
            String returnHex2Bits = Tools.StringBase2_Into_StringBase16(miso);

            return returnHex2Bits;
            }

        /// <summary>
        /// Write to any address in the internal RAM address map
        /// </summary>
        /// <param name="addressBit_B16">
        /// A <see cref="System.String"/> containng the 8 bit address for internal RAM address map
        /// </param>
        /// <param name="dataBit_B16">
        /// A <see cref="System.String"/> containing the 8 bit of data to write
        /// </param>
        private String proj__USSC_Write_IRAM(String addressBit_B16, String dataBit_B16)
            {
            String addressFirst8BITS = "000";
            String UCPSIcommand = "100";
            String RW_StringBase2 = "1";    //Write to Address
            // Internal RAM passes the whole address string to the converter rather than the first
            // two characters, so the 8-bit width applies to the full value.
            String addressFirst8BITS_base2_AsByte = Tools.StringBase16_Into_StringBase2(addressBit_B16, 8, true);
            String parity = CalculateParityBit(addressFirst8BITS, RW_StringBase2, UCPSIcommand);
            String dataBit_B2 = Tools.StringBase16_Into_StringBase2(dataBit_B16, 8, true);

            //Communicate
            String MOSIword = addressFirst8BITS + UCPSIcommand + RW_StringBase2 + parity + addressFirst8BITS_base2_AsByte + dataBit_B2;
            String miso = tiger.SPI_communication_Base2(MOSIword, "2");
            miso = dataBit_B2;
            String returnHex2Bits = Tools.StringBase2_Into_StringBase16(miso);

            return returnHex2Bits;
            }


        /// <summary>
        /// Write to any address in the TI OTP address map
        /// </summary>
        /// <param name="addressBit_B16">
        /// A <see cref="System.String"/> containng the 16 bit address for OTP address map
        /// </param>
        /// <param name="dataBit_B16">
        /// A <see cref="System.String"/> containing the 8 bit of data to write
        /// </param>
        private String proj__USSC_Write_OTP(String addressBit_B16, String dataBit_B16)
            {
            String addressFirst8BITS = "000";
            String UCPSIcommand = "001";    //OTP selected in onlySPI
            String RW_StringBase2 = "1";    //Write to Address
            // OTP, device RAM and external RAM take a 16-bit address, so their frame is 31 bits
            // instead of 23; "0100" becomes 0000000100000000.
            String addressFirst16BITS_base2_AsByte = Tools.StringBase16_Into_StringBase2(addressBit_B16, 16, true);
            String parity = CalculateParityBit(addressFirst8BITS, RW_StringBase2, UCPSIcommand);
            String dataBit_B2 = Tools.StringBase16_Into_StringBase2(dataBit_B16, 8, true);

            //Communicate
            String MOSIword = addressFirst8BITS + UCPSIcommand + RW_StringBase2 + parity + addressFirst16BITS_base2_AsByte + dataBit_B2;
            String miso;
            // The second argument to SPI_communication_Base2 depends on the socket choice: no
            // selection (-1) and index 0 both use "3", and index 1 uses "5".
            switch (comboBox_Soldered_Socket.SelectedIndex)
                {

                case -1:
                    miso = tiger.SPI_communication_Base2(MOSIword, "3");
                    break;
                case 0:
                    miso = tiger.SPI_communication_Base2(MOSIword, "3");
                    break;
                case 1:
                    miso = tiger.SPI_communication_Base2(MOSIword, "5");
                    break;
                }
            // As in the other writes, the value returned is the data that was sent, not what came
            // back on MISO.
            miso = dataBit_B2;
            String returnHex2Bits = Tools.StringBase2_Into_StringBase16(miso);

            return returnHex2Bits;
            }

        /// <summary>
        /// Write to any address in the TI Device RAM address map
        /// </summary>
        /// <param name="addressBit_B16">
        /// A <see cref="System.String"/> containng the 16 bit address for Device RAM address map
        /// </param>
        /// <param name="dataBit_B16">
        /// A <see cref="System.String"/> containing the 8 bit of data to write
        /// </param>
        private String proj__USSC_Write_DEV_RAM(String addressBit_B16, String dataBit_B16)
            {
            String addressFirst8BITS = "000";
            String UCPSIcommand = "111";
            String RW_StringBase2 = "1";    //Write to Address
            String addressFirst16BITS_base2_AsByte = Tools.StringBase16_Into_StringBase2(addressBit_B16, 16, true);
            String parity = CalculateParityBit(addressFirst8BITS, RW_StringBase2, UCPSIcommand);
            String dataBit_B2 = Tools.StringBase16_Into_StringBase2(dataBit_B16, 8, true);

            //Communicate
            String MOSIword = addressFirst8BITS + UCPSIcommand + RW_StringBase2 + parity + addressFirst16BITS_base2_AsByte + dataBit_B2;
            String miso = tiger.SPI_communication_Base2(MOSIword, "3");

            miso = dataBit_B2;
            String returnHex2Bits = Tools.StringBase2_Into_StringBase16(miso);

            return returnHex2Bits;
            }

        /// <summary>
        /// Write to any address in the DORVITEC External Ram address map
        /// </summary>
        /// <param name="addressBit_B16">
        /// A <see cref="System.String"/> containng the 16 bit address for EXTERNAL RAM address map
        /// </param>
        /// <param name="dataBit_B16">
        /// A <see cref="System.String"/> containing the 8 bit of data to write
        /// </param>
        private String proj__USSC_Write_ERAM(String addressBit_B16, String dataBit_B16)
            {
            String addressFirst8BITS = "000";
            String UCPSIcommand = "010";
            String RW_StringBase2 = "1";    //Write to Address
            String addressFirst16BITS_base2_AsByte = Tools.StringBase16_Into_StringBase2(addressBit_B16, 16, true);
            String parity = CalculateParityBit(addressFirst8BITS, RW_StringBase2, UCPSIcommand);
            String dataBit_B2 = Tools.StringBase16_Into_StringBase2(dataBit_B16, 8, true);

            //Communicate
            String MOSIword = addressFirst8BITS + UCPSIcommand + RW_StringBase2 + parity + addressFirst16BITS_base2_AsByte + dataBit_B2;
            String miso = tiger.SPI_communication_Base2(MOSIword, "3");
            miso = dataBit_B2;
            String returnHex2Bits = Tools.StringBase2_Into_StringBase16(miso);

            return returnHex2Bits;
            }

        /// <summary>
        /// Write to any address in the TI test memory address map
        /// </summary>
        /// <param name="addressBit_B16">
        /// A <see cref="System.String"/> containng the 16 bit address for TI_TEST address map
        /// </param>
        /// <param name="dataBit_B16">
        /// A <see cref="System.String"/> containing the 8 bit of data to write
        /// </param>
        private String proj__USSC_WriteSocket_TI_TEST(String addressBit_B16, String dataBit_B16)
            {
            String addressFirst8BITS = "000";
            String UCPSIcommand = "101";    //TEST selected in SPI mode
            String RW_StringBase2 = "1";    //Write to Address
            //get first 8 bits of 10 bit wide address
            String addressFirst8BITS_base2 = addressBit_B16.Substring(0, 2);
            String addressFirst8BITS_base2_AsByte = Tools.StringBase16_Into_StringBase2(addressFirst8BITS_base2, 8, true);
            String parity = CalculateParityBit(addressFirst8BITS, RW_StringBase2, UCPSIcommand);
            String dataBit_B2 = Tools.StringBase16_Into_StringBase2(dataBit_B16, 8, true);

            //Communicate
            String MOSIword = addressFirst8BITS + UCPSIcommand + RW_StringBase2 + parity + addressFirst8BITS_base2_AsByte + dataBit_B2;
            // This socket variant builds the same TEST frame as proj__USSC_Write_TI_TEST and
            // differs only in passing "6" as the second argument.
            String miso = tiger.SPI_communication_Base2(MOSIword, "6");
            miso = dataBit_B2;
            String returnHex2Bits = Tools.StringBase2_Into_StringBase16(miso);

            return returnHex2Bits;
            }
        private String proj__USSC_Read_TI_TEST(String addressBit_B16, String dataBit_B16)
            {
            String addressFirst8BITS = "000";
            String UCPSIcommand = "101";    //TEST selected in SPI mode
            String RW_StringBase2 = "0";    //Read from Address
            //get first 8 bits of 10 bit wide address
            String addressFirst8BITS_base2 = addressBit_B16.Substring(0, 2);
            String addressFirst8BITS_base2_AsByte = Tools.StringBase16_Into_StringBase2(addressFirst8BITS_base2, 8, true);
            String parity = CalculateParityBit(addressFirst8BITS, RW_StringBase2, UCPSIcommand);
            // On a read the data field is still shifted out, so the caller must pass a parseable
            // hex value even though the chip ignores it.
            String dataBit_B2 = Tools.StringBase16_Into_StringBase2(dataBit_B16, 8, true);

            //Communicate
            String MOSIword = addressFirst8BITS + UCPSIcommand + RW_StringBase2 + parity + addressFirst8BITS_base2_AsByte + dataBit_B2;
            // The read frame is clocked out twice and only the second response is kept; with an
            // SPI read the requested byte is returned on the following transfer, so dropping the
            // first call would return stale data.
            String miso = tiger.SPI_communication_Base2(MOSIword, "2");
            miso = tiger.SPI_communication_Base2(MOSIword, "2");
            // The data byte is cut out of the full MISO word before it is turned back into two hex
            // characters.
            miso = SPI_extractDataPart(miso);
            String returnHex2Bits = Tools.StringBase2_Into_StringBase16(miso);

            return returnHex2Bits;
            }
        }
    }
