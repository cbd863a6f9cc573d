/*
 * Drives the Tiger device's pins over USB. One method builds a 64-byte status command, sends it,
 * and turns the reply into a two-column string table of pin states and ADC readings. setGPIO maps
 * a pin name and a state text onto one of many single-byte command methods. Each of those sends
 * one byte through SendCommandsToTiger with the shared USB_RxTx_OK passed by reference; output
 * methods return a fixed label, and read methods turn the first reply byte into "IN LOW" or "IN
 * HIGH". TX, RX, SCL and SDA reuse the methods of IO-8, IO-9, SCLK and MISO for low, high and
 * read.
 */
using System;
using System.Linq;

namespace DorviTec
{
    public partial class Communication
    {
        #region Imported Commands (Commands taken from original Tiger code)
        /// <summary>
        /// Sends one combined status request and returns a table with as many rows as the decoded
        /// table. Rows 0 to 25 and 30 to 39 come from the decode, row 26 comes from
        /// StorageData.CurrentTigerIOStates, and rows 27 to 29 are blanked. The decoded table needs
        /// at least 40 rows, or the copy loops throw IndexOutOfRangeException; any rows past 39
        /// stay null in the result.
        /// </summary>
        public string[,] getTigerStatus__GPIOs_AND_ADCs(byte tadSetting)
        {
            byte[] commandToTiger = new byte[64];
            // Replaces the array allocated on the line above. Bytes 17 to 20, 37 to 40 and 57 to
            // 63 therefore keep whatever InitializeCommandByteTiger put there, since only byte 0
            // and the three loop ranges below are overwritten.
            commandToTiger = InitializeCommandByteTiger();
            commandToTiger[0] = 0x77;	//"w"; TIger StatuS with ADC values, GPIO states, and Error Status
            // The bound 17 is exclusive, so exactly sixteen bytes, indices 1 through 16, are
            // written.
            for (int i = 1; i < 17; i++)
            {
                commandToTiger[i] = 0xFF;		// Sets all ADC-input to be measured
            }
            // Indices 21 through 36, sixteen bytes, all receive the same tadSetting value, so
            // every input shares one setting.
            for (int i = 21; i < 37; i++)
            {
                commandToTiger[i] = tadSetting;			// Sets TAD-settings for all ADCs
            }
            // Indices 41 to 56 are forced to zero, whatever the initializer left in them.
            for (int i = 41; i < 57; i++)
            {
                commandToTiger[i] = 0x00;           // Extra bytes for SPI communication
            }
            // The 64-element array is replaced by the one returned from the byte-array overload of
            // SendCommandsToTiger, which answers with strings rather than bytes.
            string[] responseFromTiger = new string[64];
            // USB_RxTx_OK is passed by reference, so the send call can update the shared status
            // field.
            responseFromTiger = SendCommandsToTiger(commandToTiger, ref USB_RxTx_OK);
            // Runs before the ADC decode, which starts from
            // StorageData.get__CurrentTigerIOStates(), so anything this call stores there is
            // already visible to it. Its return value, if any, is not used here.
            decodeResultForONLY_GPIOs(responseFromTiger);
            // Two decimals means a converted 3.456 becomes "3.46". The formatter handles only 0 to
            // 5.
            int NumberOfDecimalPlaces = 2;
            string[,] deviceIOdata = decodeResultsForADCsStatus(responseFromTiger, NumberOfDecimalPlaces);

            // Same row count as the decoded table, but only columns 0 and 1 are copied, so any
            // further columns are dropped.
            string[,] currentResults = new string[deviceIOdata.GetLength(0), 2];
            for (int i = 0; i < 26; i++)
            {
                currentResults[i, 0] = deviceIOdata[i, 0];
                currentResults[i, 1] = deviceIOdata[i, 1];
            }
            // Row 26 is taken from the stored state table, not from the decoded one, so it holds
            // whatever StorageData contains at this moment.
            currentResults[26, 0] = StorageData.CurrentTigerIOStates[26, 0];
            currentResults[26, 1] = StorageData.CurrentTigerIOStates[26, 1];
            // Rows 27 to 29 come back as empty strings in both columns, not as null.
            for (int i = 27; i < 30; i++)
            {
                currentResults[i, 0] = "";
                currentResults[i, 1] = "";
            }
            // Rows 30 to 39 hold the ten formatted readings written by decodeResultsForADCsStatus.
            for (int i = 30; i < 40; i++)
            {
                currentResults[i, 0] = deviceIOdata[i, 0];
                currentResults[i, 1] = deviceIOdata[i, 1];
            }
            return currentResults;
        }
        /// <summary>
        /// Starts from the stored IO-state table and overwrites only column 1 of rows 30 to 39.
        /// Every other cell keeps the value the getter returned.
        /// </summary>
        private string[,] decodeResultsForADCsStatus(string[] result, int NumberOfDecimalPlaces)
        {
            string[,] tresults = StorageData.get__CurrentTigerIOStates();
            // The enable/TAD/LSB table is built fresh, adjusted for the Tiger on the next line,
            // and then passed with the raw reply to getADCValues.
            string[,] ANxx_Enable_TAD_LSB_mV = Initialize__ANxx__Enable__TAD__LSB_in_mV();
            string[,] ANxx_settings = setup__ANxx_Enable_TAD_LSB_in_mV__forTiger(ANxx_Enable_TAD_LSB_mV);
            double[] ADCvalues = getADCValues(result, ANxx_settings);
            // The converted values, not the raw ADC values from the line above, are the ones
            // formatted and stored.
            double[] DORVITECDCvalues = convert_ADC_values_into_DORVITECDCValues(ADCvalues);

            //Copies ADCvalues into tresults variable for use in UpdateTable function
            string[] ADCVoltages = new string[DORVITECDCvalues.Length];
            // A NumberOfDecimalPlaces outside 0 to 5 matches no branch and leaves that entry null,
            // which then lands in the table. ToString uses the current culture, so the decimal
            // separator may be a comma. With 2, 4.999 formats as "5.00"; with 0, the "0." pattern
            // gives "5".
            for (int i = 0; i < DORVITECDCvalues.Length; i++)
            {
                if (NumberOfDecimalPlaces == 0) ADCVoltages[i] = DORVITECDCvalues[i].ToString("0.");
                if (NumberOfDecimalPlaces == 1) ADCVoltages[i] = DORVITECDCvalues[i].ToString("0.0");
                if (NumberOfDecimalPlaces == 2) ADCVoltages[i] = DORVITECDCvalues[i].ToString("0.00");
                if (NumberOfDecimalPlaces == 3) ADCVoltages[i] = DORVITECDCvalues[i].ToString("0.000");
                if (NumberOfDecimalPlaces == 4) ADCVoltages[i] = DORVITECDCvalues[i].ToString("0.0000");
                if (NumberOfDecimalPlaces == 5) ADCVoltages[i] = DORVITECDCvalues[i].ToString("0.00000");
            }
            // The first ten converted values fill rows 30 to 39 in order. Fewer than ten throws
            // IndexOutOfRangeException, and any beyond the tenth are ignored.
            tresults[30, 1] = ADCVoltages[0];
            tresults[31, 1] = ADCVoltages[1];
            tresults[32, 1] = ADCVoltages[2];
            tresults[33, 1] = ADCVoltages[3];
            tresults[34, 1] = ADCVoltages[4];
            tresults[35, 1] = ADCVoltages[5];
            tresults[36, 1] = ADCVoltages[6];
            tresults[37, 1] = ADCVoltages[7];
            tresults[38, 1] = ADCVoltages[8];
            tresults[39, 1] = ADCVoltages[9];
            return tresults;
        }
        /// <summary>
        /// Returns the label from the chosen pin method. It returns "ERROR" when the pin name
        /// matches no group, or when the state is not accepted for that pin; only the second case
        /// is reported through ErrorQueue.ErrorHandler. Both arguments must be non-null because
        /// ToUpper is called on them. Example: ("io_5", "high") becomes "IO_5"/"HIGH", calls
        /// setIo5high, sends 0x25 and returns "OUT HIGH".
        /// </summary>
        public string setGPIO(string whichGPIO, string logicState)
        {
            // Stays "ERROR" unless a pin method is reached.
            string current_status = "ERROR";
            // Upper-casing makes the comparisons case-insensitive, so "Io-3", "io_3" and "IO_3"
            // all select the same group.
            whichGPIO = whichGPIO.ToUpper();
            logicState = logicState.ToUpper();
            // A bare number names the pin here. So "3" as whichGPIO selects IO-3, while the same
            // text as logicState selects a 3V mode.
            if (whichGPIO == "IO-0" || whichGPIO == "IO_0" || whichGPIO == "0")
            {
                // IO-0 to IO-11 accept high, low, read (IN, READ, HIZ) and the 3V and 5V forms,
                // and each state goes to that pin's own method. An unknown state is reported with
                // the original pin text in the message.
                if (logicState == "H" || logicState == "HIGH") current_status = setIo0high();
                else if (logicState == "L" || logicState == "LOW") current_status = setIo0low();
                else if (logicState == "IN" || logicState == "READ" || logicState == "HIZ") current_status = setIo0in();
                else if (logicState == "3" || logicState == "3.3" || logicState == "3.3V" || logicState == "3V") current_status = setIo0_3V();
                else if (logicState == "5" || logicState == "5.0" || logicState == "5.0V" || logicState == "5V") current_status = setIo0_5V();
                else ErrorQueue.ErrorHandler("'" + logicState + "' is not a valid logic state for:  " + whichGPIO, true);
            }
            else if (whichGPIO == "IO-1" || whichGPIO == "IO_1" || whichGPIO == "1")
            {
                // Same state mapping as IO-0. setIo1low sends 0x11, setIo1high 0x21 and setIo1in
                // 0x31.
                if (logicState == "H" || logicState == "HIGH") current_status = setIo1high();
                else if (logicState == "L" || logicState == "LOW") current_status = setIo1low();
                else if (logicState == "IN" || logicState == "READ" || logicState == "HIZ") current_status = setIo1in();
                else if (logicState == "3" || logicState == "3.3" || logicState == "3.3V" || logicState == "3V") current_status = setIo1_3V();
                else if (logicState == "5" || logicState == "5.0" || logicState == "5.0V" || logicState == "5V") current_status = setIo1_5V();
                else ErrorQueue.ErrorHandler("'" + logicState + "' is not a valid logic state for:  " + whichGPIO, true);
            }
            else if (whichGPIO == "IO-2" || whichGPIO == "IO_2" || whichGPIO == "2")
            {
                // setIo2low sends 0x12, setIo2high 0x22 and setIo2in 0x32.
                if (logicState == "H" || logicState == "HIGH") current_status = setIo2high();
                else if (logicState == "L" || logicState == "LOW") current_status = setIo2low();
                else if (logicState == "IN" || logicState == "READ" || logicState == "HIZ") current_status = setIo2in();
                else if (logicState == "3" || logicState == "3.3" || logicState == "3.3V" || logicState == "3V") current_status = setIo2_3V();
                else if (logicState == "5" || logicState == "5.0" || logicState == "5.0V" || logicState == "5V") current_status = setIo2_5V();
                else ErrorQueue.ErrorHandler("'" + logicState + "' is not a valid logic state for:  " + whichGPIO, true);
            }
            else if (whichGPIO == "IO-3" || whichGPIO == "IO_3" || whichGPIO == "3")
            {
                // setIo3low sends 0x13, setIo3high 0x23 and setIo3in 0x33.
                if (logicState == "H" || logicState == "HIGH") current_status = setIo3high();
                else if (logicState == "L" || logicState == "LOW") current_status = setIo3low();
                else if (logicState == "IN" || logicState == "READ" || logicState == "HIZ") current_status = setIo3in();
                else if (logicState == "3" || logicState == "3.3" || logicState == "3.3V" || logicState == "3V") current_status = setIo3_3V();
                else if (logicState == "5" || logicState == "5.0" || logicState == "5.0V" || logicState == "5V") current_status = setIo3_5V();
                else ErrorQueue.ErrorHandler("'" + logicState + "' is not a valid logic state for:  " + whichGPIO, true);
            }
            else if (whichGPIO == "IO-4" || whichGPIO == "IO_4" || whichGPIO == "4")
            {
                // setIo4low sends 0x14, setIo4high 0x24 and setIo4in 0x34.
                if (logicState == "H" || logicState == "HIGH") current_status = setIo4high();
                else if (logicState == "L" || logicState == "LOW") current_status = setIo4low();
                else if (logicState == "IN" || logicState == "READ" || logicState == "HIZ") current_status = setIo4in();
                else if (logicState == "3" || logicState == "3.3" || logicState == "3.3V" || logicState == "3V") current_status = setIo4_3V();
                else if (logicState == "5" || logicState == "5.0" || logicState == "5.0V" || logicState == "5V") current_status = setIo4_5V();
                else ErrorQueue.ErrorHandler("'" + logicState + "' is not a valid logic state for:  " + whichGPIO, true);
            }
            else if (whichGPIO == "IO-5" || whichGPIO == "IO_5" || whichGPIO == "5")
            {
                // setIo5low sends 0x15, setIo5high 0x25 and setIo5in 0x35.
                if (logicState == "H" || logicState == "HIGH") current_status = setIo5high();
                else if (logicState == "L" || logicState == "LOW") current_status = setIo5low();
                else if (logicState == "IN" || logicState == "READ" || logicState == "HIZ") current_status = setIo5in();
                else if (logicState == "3" || logicState == "3.3" || logicState == "3.3V" || logicState == "3V") current_status = setIo5_3V();
                else if (logicState == "5" || logicState == "5.0" || logicState == "5.0V" || logicState == "5V") current_status = setIo5_5V();
                else ErrorQueue.ErrorHandler("'" + logicState + "' is not a valid logic state for:  " + whichGPIO, true);
            }
            else if (whichGPIO == "IO-6" || whichGPIO == "IO_6" || whichGPIO == "6")
            {
                // setIo6low sends 0x16, setIo6high 0x26 and setIo6in 0x36.
                if (logicState == "H" || logicState == "HIGH") current_status = setIo6high();
                else if (logicState == "L" || logicState == "LOW") current_status = setIo6low();
                else if (logicState == "IN" || logicState == "READ" || logicState == "HIZ") current_status = setIo6in();
                else if (logicState == "3" || logicState == "3.3" || logicState == "3.3V" || logicState == "3V") current_status = setIo6_3V();
                else if (logicState == "5" || logicState == "5.0" || logicState == "5.0V" || logicState == "5V") current_status = setIo6_5V();
                else ErrorQueue.ErrorHandler("'" + logicState + "' is not a valid logic state for:  " + whichGPIO, true);
            }
            else if (whichGPIO == "IO-7" || whichGPIO == "IO_7" || whichGPIO == "7")
            {
                // setIo7low sends 0x17, setIo7high 0x27 and setIo7in 0x37.
                if (logicState == "H" || logicState == "HIGH") current_status = setIo7high();
                else if (logicState == "L" || logicState == "LOW") current_status = setIo7low();
                else if (logicState == "IN" || logicState == "READ" || logicState == "HIZ") current_status = setIo7in();
                else if (logicState == "3" || logicState == "3.3" || logicState == "3.3V" || logicState == "3V") current_status = setIo7_3V();
                else if (logicState == "5" || logicState == "5.0" || logicState == "5.0V" || logicState == "5V") current_status = setIo7_5V();
                else ErrorQueue.ErrorHandler("'" + logicState + "' is not a valid logic state for:  " + whichGPIO, true);
            }
            else if (whichGPIO == "IO-8" || whichGPIO == "IO_8" || whichGPIO == "8")
            {
                // IO-8 is also the pin behind the TX methods: low 0x18, high 0x28, read 0x38.
                if (logicState == "H" || logicState == "HIGH") current_status = setIo8high();
                else if (logicState == "L" || logicState == "LOW") current_status = setIo8low();
                else if (logicState == "IN" || logicState == "READ" || logicState == "HIZ") current_status = setIo8in();
                else if (logicState == "3" || logicState == "3.3" || logicState == "3.3V" || logicState == "3V") current_status = setIo8_3V();
                else if (logicState == "5" || logicState == "5.0" || logicState == "5.0V" || logicState == "5V") current_status = setIo8_5V();
                else ErrorQueue.ErrorHandler("'" + logicState + "' is not a valid logic state for:  " + whichGPIO, true);
            }
            else if (whichGPIO == "IO-9" || whichGPIO == "IO_9" || whichGPIO == "9")
            {
                // IO-9 is also the pin behind the RX methods: low 0x19, high 0x29, read 0x39.
                if (logicState == "H" || logicState == "HIGH") current_status = setIo9high();
                else if (logicState == "L" || logicState == "LOW") current_status = setIo9low();
                else if (logicState == "IN" || logicState == "READ" || logicState == "HIZ") current_status = setIo9in();
                else if (logicState == "3" || logicState == "3.3" || logicState == "3.3V" || logicState == "3V") current_status = setIo9_3V();
                else if (logicState == "5" || logicState == "5.0" || logicState == "5.0V" || logicState == "5V") current_status = setIo9_5V();
                else ErrorQueue.ErrorHandler("'" + logicState + "' is not a valid logic state for:  " + whichGPIO, true);
            }
            else if (whichGPIO == "IO-10" || whichGPIO == "IO_10" || whichGPIO == "10")
            {
                // setIo10low sends 0x1A, setIo10high 0x2A and setIo10in 0x3A.
                if (logicState == "H" || logicState == "HIGH") current_status = setIo10high();
                else if (logicState == "L" || logicState == "LOW") current_status = setIo10low();
                else if (logicState == "IN" || logicState == "READ" || logicState == "HIZ") current_status = setIo10in();
                else if (logicState == "3" || logicState == "3.3" || logicState == "3.3V" || logicState == "3V") current_status = setIo10_3V();
                else if (logicState == "5" || logicState == "5.0" || logicState == "5.0V" || logicState == "5V") current_status = setIo10_5V();
                else ErrorQueue.ErrorHandler("'" + logicState + "' is not a valid logic state for:  " + whichGPIO, true);
            }
            else if (whichGPIO == "IO-11" || whichGPIO == "IO_11" || whichGPIO == "11")
            {
                // IO-11 is the last numbered pin: low 0x1B, high 0x2B, read 0x3B.
                if (logicState == "H" || logicState == "HIGH") current_status = setIo11high();
                else if (logicState == "L" || logicState == "LOW") current_status = setIo11low();
                else if (logicState == "IN" || logicState == "READ" || logicState == "HIZ") current_status = setIo11in();
                else if (logicState == "3" || logicState == "3.3" || logicState == "3.3V" || logicState == "3V") current_status = setIo11_3V();
                else if (logicState == "5" || logicState == "5.0" || logicState == "5.0V" || logicState == "5V") current_status = setIo11_5V();
                else ErrorQueue.ErrorHandler("'" + logicState + "' is not a valid logic state for:  " + whichGPIO, true);
            }
            else if (whichGPIO == "IO-A" || whichGPIO == "IO_A" || whichGPIO == "A")
            {
                // IO-A has no HIGH state, so "H" or "HIGH" falls through to the error. "3"/"3V"
                // and "5"/"5V" are caught by the first two tests and go to setIoA3V (0x88) and
                // setIoA5V (0x8A). Only "3.3", "3.3V", "5.0" and "5.0V" reach setIoA_3V and
                // setIoA_5V further down. Low also accepts "0" and "0V".
                if (logicState == "3V" || logicState == "3") current_status = setIoA3V();
                else if (logicState == "5V" || logicState == "5") current_status = setIoA5V();
                else if (logicState == "L" || logicState == "LOW" || logicState == "0" || logicState == "0V") current_status = setIoAlow();
                else if (logicState == "IN" || logicState == "READ" || logicState == "HIZ") current_status = setIoAin();
                else if (logicState == "3" || logicState == "3.3" || logicState == "3.3V" || logicState == "3V") current_status = setIoA_3V();
                else if (logicState == "5" || logicState == "5.0" || logicState == "5.0V" || logicState == "5V") current_status = setIoA_5V();
                else ErrorQueue.ErrorHandler("'" + logicState + "' is not a valid logic state for:  " + whichGPIO, true);
            }
            else if (whichGPIO == "IO-B" || whichGPIO == "IO_B" || whichGPIO == "B")
            {
                // Same mapping as IO-A. setIoBlow sends 0x87, setIoB3V 0x89, setIoB5V 0x8B and
                // setIoBin 0x8D.
                if (logicState == "3V" || logicState == "3") current_status = setIoB3V();
                else if (logicState == "5V" || logicState == "5") current_status = setIoB5V();
                else if (logicState == "L" || logicState == "LOW" || logicState == "0" || logicState == "0V") current_status = setIoBlow();
                else if (logicState == "IN" || logicState == "READ" || logicState == "HIZ") current_status = setIoBin();
                else if (logicState == "3" || logicState == "3.3" || logicState == "3.3V" || logicState == "3V") current_status = setIoB_3V();
                else if (logicState == "5" || logicState == "5.0" || logicState == "5.0V" || logicState == "5V") current_status = setIoB_5V();
                else ErrorQueue.ErrorHandler("'" + logicState + "' is not a valid logic state for:  " + whichGPIO, true);
            }
            else if (whichGPIO == "IO-CS" || whichGPIO == "CS" || whichGPIO == "cs")
            {
                // CS, SCLK, MISO, MOSI, SDA and SCL have no HIGH state here, so setCShigh and the
                // like are reached only by direct calls. Both spellings of each voltage lead to
                // the same method: every 3V form calls setCS_3V and every 5V form calls setCS_5V.
                if (logicState == "3V" || logicState == "3") current_status = setCS_3V();
                else if (logicState == "5V" || logicState == "5") current_status = setCS_5V();
                else if (logicState == "L" || logicState == "LOW" || logicState == "0" || logicState == "0V") current_status = setCSlow();
                else if (logicState == "IN" || logicState == "READ" || logicState == "HIZ") current_status = setCSin();
                else if (logicState == "3" || logicState == "3.3" || logicState == "3.3V" || logicState == "3V") current_status = setCS_3V();
                else if (logicState == "5" || logicState == "5.0" || logicState == "5.0V" || logicState == "5V") current_status = setCS_5V();
                else ErrorQueue.ErrorHandler("'" + logicState + "' is not a valid logic state for:  " + whichGPIO, true);
            }
            else if (whichGPIO == "IO-SCLK" || whichGPIO == "SCLK" || whichGPIO == "sclk")
            {
                // SCLK low sends 0x1D and read sends 0x3D.
                if (logicState == "3V" || logicState == "3") current_status = setSCLK_3V();
                else if (logicState == "5V" || logicState == "5") current_status = setSCLK_5V();
                else if (logicState == "L" || logicState == "LOW" || logicState == "0" || logicState == "0V") current_status = setSCLKlow();
                else if (logicState == "IN" || logicState == "READ" || logicState == "HIZ") current_status = setSCLKin();
                else if (logicState == "3" || logicState == "3.3" || logicState == "3.3V" || logicState == "3V") current_status = setSCLK_3V();
                else if (logicState == "5" || logicState == "5.0" || logicState == "5.0V" || logicState == "5V") current_status = setSCLK_5V();
                else ErrorQueue.ErrorHandler("'" + logicState + "' is not a valid logic state for:  " + whichGPIO, true);
            }
            else if (whichGPIO == "IO-MISO" || whichGPIO == "MISO" || whichGPIO == "miso")
            {
                // MISO low sends 0x1F and read sends 0x3F. The SDA alias methods send these same
                // codes.
                if (logicState == "3V" || logicState == "3") current_status = setMISO_3V();
                else if (logicState == "5V" || logicState == "5") current_status = setMISO_5V();
                else if (logicState == "L" || logicState == "LOW" || logicState == "0" || logicState == "0V") current_status = setMISOlow();
                else if (logicState == "IN" || logicState == "READ" || logicState == "HIZ") current_status = setMISOin();
                else if (logicState == "3" || logicState == "3.3" || logicState == "3.3V" || logicState == "3V") current_status = setMISO_3V();
                else if (logicState == "5" || logicState == "5.0" || logicState == "5.0V" || logicState == "5V") current_status = setMISO_5V();
                else ErrorQueue.ErrorHandler("'" + logicState + "' is not a valid logic state for:  " + whichGPIO, true);
            }
            else if (whichGPIO == "IO-MOSI" || whichGPIO == "MOSI" || whichGPIO == "mosi")
            {
                // MOSI low sends 0x1E and read sends 0x3E.
                if (logicState == "3V" || logicState == "3") current_status = setMOSI_3V();
                else if (logicState == "5V" || logicState == "5") current_status = setMOSI_5V();
                else if (logicState == "L" || logicState == "LOW" || logicState == "0" || logicState == "0V") current_status = setMOSIlow();
                else if (logicState == "IN" || logicState == "READ" || logicState == "HIZ") current_status = setMOSIin();
                else if (logicState == "3" || logicState == "3.3" || logicState == "3.3V" || logicState == "3V") current_status = setMOSI_3V();
                else if (logicState == "5" || logicState == "5.0" || logicState == "5.0V" || logicState == "5V") current_status = setMOSI_5V();
                else ErrorQueue.ErrorHandler("'" + logicState + "' is not a valid logic state for:  " + whichGPIO, true);
            }
            else if (whichGPIO == "IO-SDA" || whichGPIO == "SDA" || whichGPIO == "sda")
            {
                // Voltage states go to the setSDA_ methods, while setSDAlow and setSDAin forward
                // to the MISO methods.
                if (logicState == "3V" || logicState == "3") current_status = setSDA_3V();
                else if (logicState == "5V" || logicState == "5") current_status = setSDA_5V();
                else if (logicState == "L" || logicState == "LOW" || logicState == "0" || logicState == "0V") current_status = setSDAlow();
                else if (logicState == "IN" || logicState == "READ" || logicState == "HIZ") current_status = setSDAin();
                else if (logicState == "3" || logicState == "3.3" || logicState == "3.3V" || logicState == "3V") current_status = setSDA_3V();
                else if (logicState == "5" || logicState == "5.0" || logicState == "5.0V" || logicState == "5V") current_status = setSDA_5V();
                else ErrorQueue.ErrorHandler("'" + logicState + "' is not a valid logic state for:  " + whichGPIO, true);
            }
            else if (whichGPIO == "IO-SCL" || whichGPIO == "SCL" || whichGPIO == "scl")
            {
                // setSCLlow and setSCLin forward to the SCLK methods, so low and read for SCL send
                // the SCLK codes.
                if (logicState == "3V" || logicState == "3") current_status = setSCL_3V();
                else if (logicState == "5V" || logicState == "5") current_status = setSCL_5V();
                else if (logicState == "L" || logicState == "LOW" || logicState == "0" || logicState == "0V") current_status = setSCLlow();
                else if (logicState == "IN" || logicState == "READ" || logicState == "HIZ") current_status = setSCLin();
                else if (logicState == "3" || logicState == "3.3" || logicState == "3.3V" || logicState == "3V") current_status = setSCL_3V();
                else if (logicState == "5" || logicState == "5.0" || logicState == "5.0V" || logicState == "5V") current_status = setSCL_5V();
                else ErrorQueue.ErrorHandler("'" + logicState + "' is not a valid logic state for:  " + whichGPIO, true);
            }

            return current_status;
        }
        /// <summary>
        /// Low codes are 0x10 plus the pin number, running from 0x10 for IO-0 to 0x1B for IO-11.
        /// The label is fixed: neither the reply nor USB_RxTx_OK is consulted before returning it.
        /// </summary>
        public string setIo0low()
        {
            SendCommandsToTiger(0x10, ref USB_RxTx_OK);
            return "OUT LOW";
        }
        public string setIo1low()
        {
            SendCommandsToTiger(0x11, ref USB_RxTx_OK);
            return "OUT LOW";
        }
        public string setIo2low()
        {
            SendCommandsToTiger(0x12, ref USB_RxTx_OK);
            return "OUT LOW";
        }
        public string setIo3low()
        {
            SendCommandsToTiger(0x13, ref USB_RxTx_OK);
            return "OUT LOW";
        }
        public string setIo4low()
        {
            SendCommandsToTiger(0x14, ref USB_RxTx_OK);
            return "OUT LOW";
        }
        public string setIo5low()
        {
            SendCommandsToTiger(0x15, ref USB_RxTx_OK);
            return "OUT LOW";
        }
        public string setIo6low()
        {
            SendCommandsToTiger(0x16, ref USB_RxTx_OK);
            return "OUT LOW";
        }
        public string setIo7low()
        {
            SendCommandsToTiger(0x17, ref USB_RxTx_OK);
            return "OUT LOW";
        }
        public string setIo8low()
        {
            SendCommandsToTiger(0x18, ref USB_RxTx_OK);
            return "OUT LOW";
        }
        public string setIo9low()
        {
            SendCommandsToTiger(0x19, ref USB_RxTx_OK);
            return "OUT LOW";
        }
        public string setIo10low()
        {
            // 0x1A is 0x10 plus 10.
            SendCommandsToTiger(0x1A, ref USB_RxTx_OK);
            return "OUT LOW";
        }
        public string setIo11low()
        {
            // 0x1B is 0x10 plus 11.
            SendCommandsToTiger(0x1B, ref USB_RxTx_OK);
            return "OUT LOW";
        }
        public string setIoAlow()
        {
            // IO-A and IO-B use the 0x86 to 0x8D range: 0x86 low, 0x88 3V, 0x8A 5V and 0x8C read
            // for IO-A. Each IO-B code is the IO-A code plus one.
            SendCommandsToTiger(0x86, ref USB_RxTx_OK);
            return "OUT LOW";
        }
        public string setIoBlow()
        {
            SendCommandsToTiger(0x87, ref USB_RxTx_OK);
            return "OUT LOW";
        }
        /// <summary>
        /// TX is IO-8, so this sends 0x18. The called method's label is dropped and the same text
        /// is returned again.
        /// </summary>
        public string setIoTXlow()
        {
            setIo8low();
            return "OUT LOW";
        }
        /// <summary>
        /// RX is IO-9, so this sends 0x19.
        /// </summary>
        public string setIoRXlow()
        {
            setIo9low();
            return "OUT LOW";
        }
        /// <summary>
        /// SCL forwards to SCLK and sends 0x1D.
        /// </summary>
        public string setSCLlow()
        {
            setSCLKlow();
            return "OUT LOW";
        }
        /// <summary>
        /// SDA forwards to MISO and sends 0x1F.
        /// </summary>
        public string setSDAlow()
        {
            setMISOlow();
            return "OUT LOW";
        }
        
        /// <summary>
        /// After the numbered pins, the low nibbles C, D, E and F belong to CS, SCLK, MOSI and
        /// MISO. This holds in the low, high and read ranges alike.
        /// </summary>
        public string setMOSIlow()
        {
            SendCommandsToTiger(0x1E, ref USB_RxTx_OK);
            return "OUT LOW";
        }
        public string setCSlow()   //Tiger: CS outputs low
        {
            SendCommandsToTiger(0x1C, ref USB_RxTx_OK);
            return "OUT LOW";
        }
        public string setSCLKlow()   //Tiger: SCLK outputs low 
        {
            SendCommandsToTiger(0x1D, ref USB_RxTx_OK);
            return "OUT LOW";
        }
        public string setMISOlow()
        {
            SendCommandsToTiger(0x1F, ref USB_RxTx_OK);
            return "OUT LOW";
        }
        /// <summary>
        /// High codes are the low codes plus 0x10, from 0x20 for IO-0 to 0x2B for IO-11. The label
        /// is fixed, as in the low methods.
        /// </summary>
        public string setIo0high()
        {
            SendCommandsToTiger(0x20, ref USB_RxTx_OK);
            return "OUT HIGH";
        }
        public string setIo1high()
        {
            SendCommandsToTiger(0x21, ref USB_RxTx_OK);
            return "OUT HIGH";
        }
        public string setIo2high()
        {
            SendCommandsToTiger(0x22, ref USB_RxTx_OK);
            return "OUT HIGH";
        }
        public string setIo3high()
        {
            SendCommandsToTiger(0x23, ref USB_RxTx_OK);
            return "OUT HIGH";
        }
        public string setIo4high()
        {
            SendCommandsToTiger(0x24, ref USB_RxTx_OK);
            return "OUT HIGH";
        }
        public string setIo5high()
        {
            SendCommandsToTiger(0x25, ref USB_RxTx_OK);
            return "OUT HIGH";
        }
        public string setIo6high()
        {
            SendCommandsToTiger(0x26, ref USB_RxTx_OK);
            return "OUT HIGH";
        }
        public string setIo7high()
        {
            SendCommandsToTiger(0x27, ref USB_RxTx_OK);
            return "OUT HIGH";
        }
        public string setIo8high()
        {
            SendCommandsToTiger(0x28, ref USB_RxTx_OK);
            return "OUT HIGH";
        }
        public string setIo9high()
        {
            SendCommandsToTiger(0x29, ref USB_RxTx_OK);
            return "OUT HIGH";
        }
        public string setIo10high()
        {
            SendCommandsToTiger(0x2A, ref USB_RxTx_OK);
            return "OUT HIGH";
        }
        public string setIo11high()
        {
            SendCommandsToTiger(0x2B, ref USB_RxTx_OK);
            return "OUT HIGH";
        }
        /// <summary>
        /// 0x2E is the MOSI low code 0x1E plus 0x10.
        /// </summary>
        public string setMOSIhigh()
        {
            SendCommandsToTiger(0x2E, ref USB_RxTx_OK);
            return "OUT HIGH";
        }
        public string setCShigh()   //Tiger: CS outputs high
        {
            SendCommandsToTiger(0x2C, ref USB_RxTx_OK);
            return "OUT HIGH";
        }
        public string setSCLKhigh()   //Tiger: SCLK outputs high
        {
            SendCommandsToTiger(0x2D, ref USB_RxTx_OK);
            return "OUT HIGH";
        }
        public string setMISOhigh()
        {
            SendCommandsToTiger(0x2F, ref USB_RxTx_OK);
            return "OUT HIGH";
        }
        /// <summary>
        /// Returns "OUT 3V" as soon as the send call returns.
        /// </summary>
        public string setIoA3V()
        {
            SendCommandsToTiger(0x88, ref USB_RxTx_OK);
            return "OUT 3V";
        }
        public string setIoB3V()
        {
            SendCommandsToTiger(0x89, ref USB_RxTx_OK);
            return "OUT 3V";
        }
        public string setIoA5V()
        {
            SendCommandsToTiger(0x8A, ref USB_RxTx_OK);
            return "OUT 5V";
        }
        public string setIoB5V()
        {
            SendCommandsToTiger(0x8B, ref USB_RxTx_OK);
            return "OUT 5V";
        }
        /// <summary>
        /// TX high sends the IO-8 code 0x28.
        /// </summary>
        public string setIoTXhigh()
        {
            setIo8high();
            return "OUT HIGH";
        }
        /// <summary>
        /// RX high sends the IO-9 code 0x29.
        /// </summary>
        public string setIoRXhigh()
        {
            setIo9high();
            return "OUT HIGH";
        }
        /// <summary>
        /// SCL high sends the SCLK code 0x2D.
        /// </summary>
        public string setSCLhigh()
        {
            setSCLKhigh();
            return "OUT HIGH";
        }
        /// <summary>
        /// SDA high sends the MISO code 0x2F.
        /// </summary>
        public string setSDAhigh()
        {
            setMISOhigh();
            return "OUT HIGH";
        }

        /// <summary>
        /// Read codes are the low codes plus 0x20, here 0x30 for IO-0. The three-byte array is
        /// replaced by the reply from the single-byte overload. An empty reply gives "ERROR", a
        /// zero first byte gives "IN LOW", and any other first byte, such as 0x01 or 0xFF, gives
        /// "IN HIGH". Bytes after the first are ignored.
        /// </summary>
        public string setIo0in()
        {
            byte[] result = new byte[3];
            result = SendCommandsToTiger(0x30, ref USB_RxTx_OK);
            if (result.Length == 0) return "ERROR";
            else if (result[0] == 0) return "IN LOW";
            else return "IN HIGH";
        }
        /// <summary>
        /// Sends 0x31 and decodes the reply as setIo0in does.
        /// </summary>
        public string setIo1in()
        {
            byte[] result = new byte[3];
            result = SendCommandsToTiger(0x31, ref USB_RxTx_OK);
            if (result.Length == 0) return "ERROR";
            else if (result[0] == 0) return "IN LOW";
            else return "IN HIGH";
        }
        public string setIo2in()
        {
            byte[] result = new byte[3];
            result = SendCommandsToTiger(0x32, ref USB_RxTx_OK);
            if (result.Length == 0) return "ERROR";
            else if (result[0] == 0) return "IN LOW";
            else return "IN HIGH";
        }
        public string setIo3in()
        {
            byte[] result = new byte[3];
            result = SendCommandsToTiger(0x33, ref USB_RxTx_OK);
            if (result.Length == 0) return "ERROR";
            else if (result[0] == 0) return "IN LOW";
            else return "IN HIGH";
        }

        public string setIo4in()
        {
            byte[] result = new byte[3];
            result = SendCommandsToTiger(0x34, ref USB_RxTx_OK);
            if (result.Length == 0) return "ERROR";
            else if (result[0] == 0) return "IN LOW";
            else return "IN HIGH";
        }

        public string setIo5in()
        {
            byte[] result = new byte[3];
            result = SendCommandsToTiger(0x35, ref USB_RxTx_OK);
            if (result.Length == 0) return "ERROR";
            else if (result[0] == 0) return "IN LOW";
            else return "IN HIGH";
        }

        public string setIo6in()
        {
            byte[] result = new byte[3];
            result = SendCommandsToTiger(0x36, ref USB_RxTx_OK);
            if (result.Length == 0) return "ERROR";
            else if (result[0] == 0) return "IN LOW";
            else return "IN HIGH";
        }

        public string setIo7in()
        {
            byte[] result = new byte[3];
            result = SendCommandsToTiger(0x37, ref USB_RxTx_OK);
            if (result.Length == 0) return "ERROR";
            else if (result[0] == 0) return "IN LOW";
            else return "IN HIGH";
        }

        public string setIo8in()
        {
            byte[] result = new byte[3];
            result = SendCommandsToTiger(0x38, ref USB_RxTx_OK);
            if (result.Length == 0) return "ERROR";
            else if (result[0] == 0) return "IN LOW";
            else return "IN HIGH";
        }

        public string setIo9in()
        {
            byte[] result = new byte[3];
            result = SendCommandsToTiger(0x39, ref USB_RxTx_OK);
            if (result.Length == 0) return "ERROR";
            else if (result[0] == 0) return "IN LOW";
            else return "IN HIGH";
        }

        /// <summary>
        /// Sends 0x3A, which is 0x30 plus 10.
        /// </summary>
        public string setIo10in()
        {
            byte[] result = new byte[3];
            result = SendCommandsToTiger(0x3A, ref USB_RxTx_OK);
            if (result.Length == 0) return "ERROR";
            else if (result[0] == 0) return "IN LOW";
            else return "IN HIGH";
        }

        public string setIo11in()
        {
            byte[] result = new byte[3];
            result = SendCommandsToTiger(0x3B, ref USB_RxTx_OK);
            if (result.Length == 0) return "ERROR";
            else if (result[0] == 0) return "IN LOW";
            else return "IN HIGH";
        }

        /// <summary>
        /// Sends 0x3E, the MOSI slot of the read range.
        /// </summary>
        public string setMOSIin()
        {
            byte[] result = new byte[3];
            result = SendCommandsToTiger(0x3E, ref USB_RxTx_OK);
            if (result.Length == 0) return "ERROR";
            else if (result[0] == 0) return "IN LOW";
            else return "IN HIGH";
        }
        /// <summary>
        /// Sends 0x3C, the CS slot of the read range.
        /// </summary>
        public string setCSin()   //Tiger: IO-CS read
        {
            byte[] result = new byte[3];
            result = SendCommandsToTiger(0x3C, ref USB_RxTx_OK);
            if (result.Length == 0) return "ERROR";
            else if (result[0] == 0) return "IN LOW";
            else return "IN HIGH";
        }
        public string setSCLKin()   //Tiger: IO-SCLK read
        {
            byte[] result = new byte[3];
            result = SendCommandsToTiger(0x3D, ref USB_RxTx_OK);
            if (result.Length == 0) return "ERROR";
            else if (result[0] == 0) return "IN LOW";
            else return "IN HIGH";
        }
        /// <summary>
        /// Sends 0x3F, the MISO slot, which setSDAin reuses.
        /// </summary>
        public string setMISOin()
        {
            byte[] result = new byte[3];
            result = SendCommandsToTiger(0x3F, ref USB_RxTx_OK);
            if (result.Length == 0) return "ERROR";
            else if (result[0] == 0) return "IN LOW";
            else return "IN HIGH";
        }
        /// <summary>
        /// IO-A read uses 0x8C from the IO-A range rather than the 0x3_ range. The reply is decoded
        /// the same way.
        /// </summary>
        public string setIoAin()
        {
            byte[] result = new byte[3];
            result = SendCommandsToTiger(0x8C, ref USB_RxTx_OK);
            if (result.Length == 0) return "ERROR";
            else if (result[0] == 0) return "IN LOW";
            else return "IN HIGH";
        }
        /// <summary>
        /// IO-B read sends 0x8D, one above the IO-A read code.
        /// </summary>
        public string setIoBin()
        {
            byte[] result = new byte[3];
            result = SendCommandsToTiger(0x8D, ref USB_RxTx_OK);
            if (result.Length == 0) return "ERROR";
            else if (result[0] == 0) return "IN LOW";
            else return "IN HIGH";
        }
        /// <summary>
        /// Unlike the output aliases, the read aliases return the called method's result, including
        /// "ERROR".
        /// </summary>
        public string setIoTXin()
        {
            return setIo8in();
        }
        public string setIoRXin()
        {
            return setIo9in();
        }
        /// <summary>
        /// SCL read is the SCLK read, so it sends 0x3D.
        /// </summary>
        public string setSCLin()
        {
            return setSCLKin();
        }
        /// <summary>
        /// SDA read is the MISO read, so it sends 0x3F.
        /// </summary>
        public string setSDAin()
        {
            return setMISOin();
        }
        #endregion
    }
}
