/*
 * Copies SPI and I2C communication settings between the panel's WinForms controls and the shared
 * StorageData option tables, and runs a single SPI exchange for testing. Both tables hold strings
 * indexed as [option row, setup number], and the setup number always comes from the text of a
 * combo box. Each writer stores a fixed token string for the selected radio button, and each
 * loader switches on those same tokens to check the matching button again, reporting any unknown
 * token through ErrorQueue. The writer and loader for one bus must therefore agree on the exact
 * token spellings. The two MOSI text boxes mirror each other in hex and binary, and
 * EventListenersEnabled is cleared while one box writes the other so the edit does not bounce
 * back. The read/write button first validates the stored setup with testSpiSetupParameters, then
 * sends the hex data through tiger and shows the reply in both bases.
 */
using System;
using System.Windows.Forms;
using Excel = Microsoft.Office.Interop.Excel;

namespace DorviTec
{
    public partial class LowLevelGUI : Panel
    {
        //---updates the SPI storage data of the selected setup from the GUI
        private void update_StorageData__SPI()
        {
            // The setup index is validated against StorageData's min/max setup counts; when the
            // validator leaves test false, the method returns before writing any row.
            bool test = true;
            int setupNumberToUpdate_index = Tools.TestForValidINT32(comboBox_SPI_SETTINGS_UseSetupNumber.Text, 10, ref test, StorageData.get__minNumberOfSetups(), StorageData.get__maxNumberOfSetups(), "The setup number is not valid");
            if (!test) return;

            // Row 12 holds the hardware-module token. Both strings, apostrophe included, must
            // match the cases in update_GUI_FromStorageData__SPI exactly, or loading this setup
            // reports "Invalid - SPI_USE_HARDWARE_MODULE".
            if (radioButtonSPI_useHardwareModule.Checked) { StorageData.SPI_CommunicationOptions[12, setupNumberToUpdate_index] = "USE_HARDWARE_MODULE"; }
            else { StorageData.SPI_CommunicationOptions[12, setupNumberToUpdate_index] = "DON'T USE_HARDWARE_MODULE"; }

            // The controls are adjusted before the speed buttons are read, so row 1 reflects the
            // forced state: in hardware mode 'Other' is unchecked, and if none of the three fixed
            // speeds is checked, 775kHz is. Row 1 therefore ends up with one of the named speeds.
            if (radioButtonSPI_useHardwareModule.Checked)//if hardware module is selected... then SCLK speeds are are certain known amounts... so disable-the-rest!
            {
                radioButtonSPI_CLK_speed_Other.Checked = false;
                radioButtonSPI_CLK_speed_Other.Enabled = false;
                textBoxSPI_CLK_speed_other.Enabled = false;

                if ((radioButtonSPI_CLK_speed_775khz.Checked == false) &&//if none are checked... force one to be checked
                     (radioButtonSPI_CLK_speed_3Mhz.Checked == false) &&
                     (radioButtonSPI_CLK_speed_11Mhz.Checked == false))
                {
                    radioButtonSPI_CLK_speed_775khz.Checked = true;
                }
            }
            else//NO hardware module selected with SCLK.... user can select-from-list, or can enter by hand!
            {
                // In bit-bang mode 'Other' is forced on. Because the speed chain below tests
                // 'Other' first, row 1 receives the typed number even when a fixed speed button
                // was also left checked.
                textBoxSPI_CLK_speed_other.Enabled = true;
                radioButtonSPI_CLK_speed_Other.Checked = true;
                radioButtonSPI_CLK_speed_Other.Enabled = true;
            }

            if (radioButtonSPI_CLK_speed_Other.Checked)
            {
                string txt = textBoxSPI_CLK_speed_other.Text;

                // "0 - 255" is the hint text this method itself puts in the box after bad input.
                // If the hint is still there on the next update, it is read as 0, so the stored
                // speed becomes "0" instead of raising a parse error.
                if (txt == "0 - 255")
                {
                    textBoxSPI_CLK_speed_other.Text = "0";
                    txt = "0";
                }
                // The text is trimmed before parsing. An empty box makes Convert.ToInt32 throw a
                // FormatException and goes to the catch, as does non-numeric text or a value
                // outside Int32.
                txt = txt.TrimEnd();
                txt = txt.TrimStart();
                try
                {
                    int speed = System.Convert.ToInt32(txt);
                    // Out-of-range values such as "300" only replace the box text with the hint
                    // and leave row 1 at its previous value. The next update then sees the hint
                    // and stores "0".
                    if (speed < 0 || speed > 255)
                    {
                        textBoxSPI_CLK_speed_other.Text = "0 - 255";
                    }
                    else
                    {
                        // The trimmed text is stored, not the parsed int, so an entry of " 07 " is
                        // saved as "07". testSpiSetupParameters parses it again before any
                        // transfer.
                        StorageData.SPI_CommunicationOptions[1, setupNumberToUpdate_index] = txt;
                    }
                }
                catch
                {
                    // A parse failure is reported with the false flag, the hint replaces the box
                    // text, and row 1 is reset to "0" so it never keeps non-numeric text.
                    string speedError = "ERROR - SPI Speed: 'OTHER' is not valid.  Please enter 0 - 255 decimal.";
                    ErrorQueue.ErrorHandler(speedError, false);
                    textBoxSPI_CLK_speed_other.Text = "0 - 255";
                    StorageData.SPI_CommunicationOptions[1, setupNumberToUpdate_index] = "0";
                }
            }
            else if (radioButtonSPI_CLK_speed_775khz.Checked) { StorageData.SPI_CommunicationOptions[1, setupNumberToUpdate_index] = "775KHZ"; }
            else if (radioButtonSPI_CLK_speed_3Mhz.Checked) { StorageData.SPI_CommunicationOptions[1, setupNumberToUpdate_index] = "3MHZ"; }
            else if (radioButtonSPI_CLK_speed_11Mhz.Checked) { StorageData.SPI_CommunicationOptions[1, setupNumberToUpdate_index] = "11MHZ"; }

            // Rows 2, 3, 4 and 7 are written only when a button in the group is checked. If none
            // is checked, the row keeps whatever it held before.
            if (radioButtonSPI_mode0.Checked) { StorageData.SPI_CommunicationOptions[2, setupNumberToUpdate_index] = "MODE0"; }
            else if (radioButtonSPI_mode1.Checked) { StorageData.SPI_CommunicationOptions[2, setupNumberToUpdate_index] = "MODE1"; }
            else if (radioButtonSPI_mode2.Checked) { StorageData.SPI_CommunicationOptions[2, setupNumberToUpdate_index] = "MODE2"; }
            else if (radioButtonSPI_mode3.Checked) { StorageData.SPI_CommunicationOptions[2, setupNumberToUpdate_index] = "MODE3"; }

            if (radioButtonSPI_MOSI_MSB_FIRST.Checked) { StorageData.SPI_CommunicationOptions[3, setupNumberToUpdate_index] = "MOSI_MSB_FIRST"; }
            else if (radioButtonSPI_MOSI_LSB_FIRST.Checked) { StorageData.SPI_CommunicationOptions[3, setupNumberToUpdate_index] = "MOSI_LSB_FIRST"; }

            if (radioButtonSPI_MISO_LSB_FIRST.Checked) { StorageData.SPI_CommunicationOptions[4, setupNumberToUpdate_index] = "MISO_LSB_FIRST"; }
            else if (radioButtonSPI_MISO_MSB_FIRST.Checked) { StorageData.SPI_CommunicationOptions[4, setupNumberToUpdate_index] = "MISO_MSB_FIRST"; }

            // Row 6 is always blanked here, and the loader never reads it back.
            StorageData.SPI_CommunicationOptions[6, setupNumberToUpdate_index] = "";

            if (radioButtonSPISampleMISO_end.Checked) { StorageData.SPI_CommunicationOptions[7, setupNumberToUpdate_index] = "SAMPLE_MISO_END"; }
            else if (radioButtonSPISampleMISO_middle.Checked) { StorageData.SPI_CommunicationOptions[7, setupNumberToUpdate_index] = "SAMPLE_MISO_MIDDLE"; }
            else if (radioButtonSPISampleMISO_Before.Checked) { StorageData.SPI_CommunicationOptions[7, setupNumberToUpdate_index] = "SAMPLE_MISO_BEGIN"; }

            // Rows 8, 9 and 10 are copied as raw text without validation. testSpiSetupParameters
            // later requires all three to parse and requires row 8 to equal row 10 times row 9.
            StorageData.SPI_CommunicationOptions[8, setupNumberToUpdate_index] = textBoxSPI_NumberOfBitsInStream.Text;
            StorageData.SPI_CommunicationOptions[9, setupNumberToUpdate_index] = textBoxSPI_NumberOfChipSelects.Text;
            StorageData.SPI_CommunicationOptions[10, setupNumberToUpdate_index] = textBoxSPI_numBitsInChipSelect.Text;
            // Row 11 is written with "IO_CS" for every setup regardless of the GUI state.
            StorageData.SPI_CommunicationOptions[11, setupNumberToUpdate_index] = "IO_CS";  //always use an Output() for chip selects

            // Row 5 takes one of nine chip-select tokens. They must match the CS_mode switch in
            // the loader, and if no button is checked the row is left unchanged.
            if (radioButtonSPI_CS_active_low_AUTO.Checked) { StorageData.SPI_CommunicationOptions[5, setupNumberToUpdate_index] = "ACTIVE LOW AUTO"; }
            else if (radioButtonSPI_CS_active_HIGH_AUTO.Checked) { StorageData.SPI_CommunicationOptions[5, setupNumberToUpdate_index] = "ACTIVE HIGH AUTO"; }
            else if (radioButtonSPI_CS_LOW_stayLOW_MANUAL.Checked) { StorageData.SPI_CommunicationOptions[5, setupNumberToUpdate_index] = "STAY LOW"; }
            else if (radioButtonSPI_CS_HIGH_stayHIGH_MANUAL.Checked) { StorageData.SPI_CommunicationOptions[5, setupNumberToUpdate_index] = "STAY HIGH"; }
            else if (radioButtonSPI_CS_HIGH_data_LOW_MANUAL.Checked) { StorageData.SPI_CommunicationOptions[5, setupNumberToUpdate_index] = "HIGH-DATA-LOW"; }
            else if (radioButtonSPI_CS_LOW_data_HIGH_MANUAL.Checked) { StorageData.SPI_CommunicationOptions[5, setupNumberToUpdate_index] = "LOW-DATA-HIGH"; }
            else if (radioButtonSPI_CS_LOW_HIGH_data_MANUAL.Checked) { StorageData.SPI_CommunicationOptions[5, setupNumberToUpdate_index] = "LOW-HIGH-DATA"; }
            else if (radioButtonSPI_CS_HIGH_LOW_DATA_MANUAL.Checked) { StorageData.SPI_CommunicationOptions[5, setupNumberToUpdate_index] = "HIGH-LOW-DATA"; }
            else if (radioButtonSPI_CS_UNCHANGED_MANUAL.Checked) { StorageData.SPI_CommunicationOptions[5, setupNumberToUpdate_index] = "UNCHANGED"; }
        }



        /// <summary>
        /// This is the reverse of update_StorageData__SPI: it checks buttons and fills text boxes
        /// from the setup chosen in the SETTINGS combo, and returns without changes when the setup
        /// number is invalid.
        /// </summary>
        private void update_GUI_FromStorageData__SPI()
        {
            bool test = true;
            int setupNumberToUpdate_index = Tools.TestForValidINT32(comboBox_SPI_SETTINGS_UseSetupNumber.Text, 10, ref test, StorageData.get__minNumberOfSetups(), StorageData.get__maxNumberOfSetups(), "The setup number is not valid");
            if (!test) return;

            // Row 0 is the setup name. This tab only displays it; update_StorageData__SPI never
            // writes it.
            label_SPI_SETTINGS_SETUP_NAME.Text = StorageData.SPI_CommunicationOptions[0, setupNumberToUpdate_index];


            // On an unknown token the error is queued with the true flag and neither button
            // changes, so the enabling logic below follows whichever mode button was already
            // checked.
            switch (StorageData.SPI_CommunicationOptions[12, setupNumberToUpdate_index])
            {
                case "USE_HARDWARE_MODULE":
                    radioButtonSPI_useHardwareModule.Checked = true;
                    break;
                case "DON'T USE_HARDWARE_MODULE":
                    radioButtonSPI_bitBang_NoHardwareModule.Checked = true;
                    break;
                default:
                    ErrorQueue.ErrorHandler("Invalid - SPI_USE_HARDWARE_MODULE", true);
                    break;
            }

            // This mirrors the writer's enabling logic, but also empties the 'Other' text box so a
            // stale number does not stay visible while it is disabled.
            if (radioButtonSPI_useHardwareModule.Checked)//if hardware module is selected... then SCLK speeds are are certain known amounts... so disable-the-rest!
            {
                radioButtonSPI_CLK_speed_Other.Checked = false;
                radioButtonSPI_CLK_speed_Other.Enabled = false;
                textBoxSPI_CLK_speed_other.Enabled = false;
                textBoxSPI_CLK_speed_other.Text = "";

                if ((radioButtonSPI_CLK_speed_775khz.Checked == false) &&//if none are checked... force one to be checked
                     (radioButtonSPI_CLK_speed_3Mhz.Checked == false) &&
                     (radioButtonSPI_CLK_speed_11Mhz.Checked == false))
                {
                    radioButtonSPI_CLK_speed_775khz.Checked = true;
                }
            }
            else//NO hardware module... allow user to enter custom SCLK speed
            {
                textBoxSPI_CLK_speed_other.Enabled = true;
                radioButtonSPI_CLK_speed_Other.Checked = true;
                radioButtonSPI_CLK_speed_Other.Enabled = true;
            }

            // The speed switch runs after the enabling step. Any value that is not a named speed
            // checks 'Other' and puts the value in the box, even if the hardware branch just
            // disabled those controls; testSpiSetupParameters is where that combination is
            // rejected.
            switch (StorageData.SPI_CommunicationOptions[1, setupNumberToUpdate_index])
            {
                case "775KHZ":
                    radioButtonSPI_CLK_speed_775khz.Checked = true;
                    break;
                case "3MHZ":
                    radioButtonSPI_CLK_speed_3Mhz.Checked = true;
                    break;
                case "11MHZ":
                    radioButtonSPI_CLK_speed_11Mhz.Checked = true;
                    break;
                // For example, an empty row 1 checks 'Other' and leaves the speed box empty.
                default://trust that it's a number and do not check it for now...
                    radioButtonSPI_CLK_speed_Other.Checked = true;
                    textBoxSPI_CLK_speed_other.Text = StorageData.SPI_CommunicationOptions[1, setupNumberToUpdate_index];
                    break;
            }

            // Unknown tokens in the mode, bit-order, chip-select and sample rows are each reported
            // separately and leave their buttons unchanged.
            switch (StorageData.SPI_CommunicationOptions[2, setupNumberToUpdate_index])
            {
                case "MODE0":
                    radioButtonSPI_mode0.Checked = true;
                    break;
                case "MODE1":
                    radioButtonSPI_mode1.Checked = true;
                    break;
                case "MODE2":
                    radioButtonSPI_mode2.Checked = true;
                    break;
                case "MODE3":
                    radioButtonSPI_mode3.Checked = true;
                    break;
                default:
                    ErrorQueue.ErrorHandler("Invalid mode0", true);
                    break;
            }
            switch (StorageData.SPI_CommunicationOptions[3, setupNumberToUpdate_index])
            {
                case "MOSI_MSB_FIRST":
                    radioButtonSPI_MOSI_MSB_FIRST.Checked = true;
                    break;
                case "MOSI_LSB_FIRST":
                    radioButtonSPI_MOSI_LSB_FIRST.Checked = true;
                    break;
                default:
                    ErrorQueue.ErrorHandler("Invalid MOSI_MSB_FIRST", true);
                    break;
            }
            switch (StorageData.SPI_CommunicationOptions[4, setupNumberToUpdate_index])
            {
                case "MISO_MSB_FIRST":
                    radioButtonSPI_MISO_MSB_FIRST.Checked = true;
                    break;
                case "MISO_LSB_FIRST":
                    radioButtonSPI_MISO_LSB_FIRST.Checked = true;
                    break;
                default:
                    ErrorQueue.ErrorHandler("Invalid MISO_MSB_FIRST", true);
                    break;
            }
            // The nine chip-select cases map one-to-one onto the writer's tokens, and an empty row
            // falls to the default error.
            string CS_mode = StorageData.SPI_CommunicationOptions[5, setupNumberToUpdate_index];
            switch (CS_mode)
            {
                case "ACTIVE LOW AUTO": radioButtonSPI_CS_active_low_AUTO.Checked = true; break;
                case "ACTIVE HIGH AUTO": radioButtonSPI_CS_active_HIGH_AUTO.Checked = true; break;
                case "STAY LOW": radioButtonSPI_CS_LOW_stayLOW_MANUAL.Checked = true; break;
                case "STAY HIGH": radioButtonSPI_CS_HIGH_stayHIGH_MANUAL.Checked = true; break;
                case "HIGH-DATA-LOW": radioButtonSPI_CS_HIGH_data_LOW_MANUAL.Checked = true; break;
                case "LOW-DATA-HIGH": radioButtonSPI_CS_LOW_data_HIGH_MANUAL.Checked = true; break;
                case "LOW-HIGH-DATA": radioButtonSPI_CS_LOW_HIGH_data_MANUAL.Checked = true; break;
                case "HIGH-LOW-DATA": radioButtonSPI_CS_HIGH_LOW_DATA_MANUAL.Checked = true; break;
                case "UNCHANGED": radioButtonSPI_CS_UNCHANGED_MANUAL.Checked = true; break;
                default:
                    ErrorQueue.ErrorHandler("Invalid - SPI_CHIP_SELECT_MODE", true);
                    break;
            }

            // The stored token "SAMPLE_MISO_BEGIN" corresponds to the radio button named "Before".
            switch (StorageData.SPI_CommunicationOptions[7, setupNumberToUpdate_index])
            {
                case "SAMPLE_MISO_END":
                    radioButtonSPISampleMISO_end.Checked = true;
                    break;
                case "SAMPLE_MISO_MIDDLE":
                    radioButtonSPISampleMISO_middle.Checked = true;
                    break;
                case "SAMPLE_MISO_BEGIN":
                    radioButtonSPISampleMISO_Before.Checked = true;
                    break;
                default:
                    ErrorQueue.ErrorHandler("Invalid SampleMISO_Begin", true);
                    break;
            }

            // Rows 8 to 10 come back as plain text. Rows 6 and 11 are not shown anywhere on this
            // tab.
            textBoxSPI_NumberOfBitsInStream.Text = StorageData.SPI_CommunicationOptions[8, setupNumberToUpdate_index];
            textBoxSPI_NumberOfChipSelects.Text = StorageData.SPI_CommunicationOptions[9, setupNumberToUpdate_index];
            textBoxSPI_numBitsInChipSelect.Text = StorageData.SPI_CommunicationOptions[10, setupNumberToUpdate_index];
        }
        //######################################################################################################
        //######################################################################################################
        //######################################################################################################
        private void textBox_SPI_MOSI_DATA_B16_TextChanged(object sender, EventArgs e)
        {
            // When EventListenersEnabled is false the handler does nothing. This handler and the
            // binary one clear the flag while writing each other's box so the two boxes don't keep
            // retriggering each other.
            if (EventListenersEnabled)
            {
                bool test = true;
                // The setup comes from the TEST combo box rather than the SETTINGS one, so the bit
                // length used for conversion is that of the setup the read/write button will send
                // with.
                int setupNumberToUpdate_index = Tools.TestForValidINT32(comboBox_SPI_TEST_UseSetupNumber.Text, 10, ref test, StorageData.get__minNumberOfSetups(), StorageData.get__maxNumberOfSetups(), "The setup number is not valid");
                if (!test) return;

                // The allowed length comes from the stored setup that this test tab sends with,
                // not the form. A stream length of 0 or a non-number stops the conversion.
                string numBitsInStreamSTR = StorageData.SPI_CommunicationOptions[8, setupNumberToUpdate_index];
                int numBitsInStream = Tools.TestForValidINT32(numBitsInStreamSTR, 10, ref test);

                if (test == false || numBitsInStream == 0) return;

                string hex = textBox_SPI_MOSI_DATA_B16.Text;
                test = Tools.TestForValidHEXString(hex);

                // Invalid hex empties both boxes. This happens while the flag is still set, so
                // emptying the binary box can run its handler on the now-empty text.
                if (!test)
                {
                    textBox_SPI_MOSI_DATA_B2.Text = "";
                    textBox_SPI_MOSI_DATA_B16.Text = "";
                    return;
                }
                EventListenersEnabled = false;
                // The box is upper-cased in place. The local hex keeps the original case, but its
                // length, which is all that is used next, is the same.
                textBox_SPI_MOSI_DATA_B16.Text = textBox_SPI_MOSI_DATA_B16.Text.ToUpper();
                int hexTextSize = hex.Length;
                // When the text is longer than the number of hex characters the stream length
                // allows, only the final character is dropped on each call.
                int maxHexBytes = Tools.HowManyHexadecimalCharactersAreNeeded(numBitsInStream);
                if (hexTextSize > maxHexBytes)
                {
                    textBox_SPI_MOSI_DATA_B16.Text = textBox_SPI_MOSI_DATA_B16.Text.Substring(0, textBox_SPI_MOSI_DATA_B16.Text.Length - 1);
                }

                // The current box text, after upper-casing and trimming, is converted to binary
                // padded or limited to numBitsInStream. An empty result leaves the binary box
                // unchanged.
                string newBase2 = Tools.StringBase16_Into_StringBase2(textBox_SPI_MOSI_DATA_B16.Text, numBitsInStream, true);

                if (newBase2 != "")
                {
                    textBox_SPI_MOSI_DATA_B2.Text = newBase2;
                }
                // The flag is restored on the only path that cleared it, since no early return
                // sits between clearing and restoring.
                EventListenersEnabled = true;
            }
        }

        private void textBox_SPI_MOSI_DATA_B2_TextChanged(object sender, EventArgs e)
        {
            if (EventListenersEnabled)
            {
                bool test = true;
                int setupNumberToUpdate_index = Tools.TestForValidINT32(comboBox_SPI_TEST_UseSetupNumber.Text, 10, ref test, StorageData.get__minNumberOfSetups(), StorageData.get__maxNumberOfSetups(), "The setup number is not valid");
                if (!test) return;

                // As in the hex handler, an unparsable or zero row 8 for the TEST setup stops the
                // conversion before the box text is checked.
                string numBitsInStreamSTR = StorageData.SPI_CommunicationOptions[8, setupNumberToUpdate_index];
                int numBitsInStream = Tools.TestForValidINT32(numBitsInStreamSTR, 10, ref test);

                if (test == false || numBitsInStream == 0) return;
                string base2 = textBox_SPI_MOSI_DATA_B2.Text;
                // Spaces are removed before validation and before the length check, so the
                // comparison with numBitsInStream counts binary digits only.
                base2 = Tools.RemoveAllSpacesFromString(base2);
                test = Tools.TestForValidBase2String(base2, base2.Length);

                // A string with anything other than binary digits and spaces empties both boxes,
                // with the flag still set.
                if (!test)
                {
                    textBox_SPI_MOSI_DATA_B2.Text = "";
                    textBox_SPI_MOSI_DATA_B16.Text = "";
                    return;
                }
               
                EventListenersEnabled = false;
                int base2Size = base2.Length;
                int maxHexBytes = Tools.HowManyHexadecimalCharactersAreNeeded(numBitsInStream);

                // For example, with an 8-bit stream and nine digits entered, the box is rewritten
                // with the first eight digits and with its spaces removed. When the length fits,
                // the box text goes to the converter with any spaces still in it.
                if (base2Size > numBitsInStream)
                {
                    textBox_SPI_MOSI_DATA_B2.Text = base2.Substring(0, base2Size - 1);
                }
               
                // The conversion reads the box text, not the local base2, so it sees the trimmed
                // value when trimming happened. An empty result leaves the hex box unchanged.
                string newBase16 = Tools.StringBase2_Into_StringBase16(textBox_SPI_MOSI_DATA_B2.Text, numBitsInStream);

                if (newBase16 != "")
                {
                    textBox_SPI_MOSI_DATA_B16.Text = newBase16;
                }

                EventListenersEnabled = true;
            }
        }
        //#########################################################################################
        //#########################################################################################
        //#########################################################################################
        private void button_SPI_READ_WRITE_Click(object sender, EventArgs e)
        {
            string mosi_Base16 = textBox_SPI_MOSI_DATA_B16.Text;
            string mosi_Base2 = textBox_SPI_MOSI_DATA_B2.Text;
            string miso_Base16 = textBox_SPI_MISO_DATA_B16.Text;
            string miso_Base2 = textBox_SPI_MISO_DATA_B2.Text;
            string mosiNumBits = label_SPI_TEST_MOSI_NUMBER_OF_BITS_TRANSFERED.Text;
            string misoNumBits = label_SPI_TEST_MISO_NUMBER_OF_BITS_TRANSFERED.Text;

            bool test=true;

            // The setup index is still needed for reading row 8 below, and the raw combo text is
            // kept too because testSpiSetupParameters and tiger.SPI_communication_Base16 take the
            // setup number as a string.
            int setupNumberToUpdate_index = Tools.TestForValidINT32(comboBox_SPI_TEST_UseSetupNumber.Text, 10, ref test, StorageData.get__minNumberOfSetups(), StorageData.get__maxNumberOfSetups(), "The setup number is not valid");
            string setupNumberToUpdate_str = comboBox_SPI_TEST_UseSetupNumber.Text;
            if (!test) return;

            // The whole stored setup is checked before any transfer, so a mismatched bit count or
            // speed stops here with its own queued error.
            test = testSpiSetupParameters(setupNumberToUpdate_str);
            if (!test) return;

            test = Tools.TestForValidHEXString(mosi_Base16);
            if (!test)
            {
                // error is a member of the class rather than a local; the message is queued with
                // the false flag and nothing is sent.
                error = "MOSI HEX value is not valid.";
                ErrorQueue.ErrorHandler(error, false);
                return;
            }

            // The MOSI hex text and the setup number string go to tiger.SPI_communication_Base16,
            // and the returned string is treated as MISO data in hex.
            string miso = tiger.SPI_communication_Base16(mosi_Base16, setupNumberToUpdate_str);

            // Row 8 has already passed the integer parse in testSpiSetupParameters, so this
            // conversion runs on a value that passed that check.
            int numBitsInStream = Convert.ToInt32(StorageData.SPI_CommunicationOptions[8, setupNumberToUpdate_index], 10);

            // The flag is cleared while both MISO boxes are filled so any handler gated on it
            // skips these writes, and it is set again right after.
            EventListenersEnabled = false;
            textBox_SPI_MISO_DATA_B2.Text = Tools.StringBase16_Into_StringBase2(miso, numBitsInStream, true);
            textBox_SPI_MISO_DATA_B16.Text = miso;
            EventListenersEnabled = true;

            // Both labels show the same count, taken from row 8 of the setup rather than from the
            // length of the returned data.
            string numBitsInfo = "Number of Bits Exhanged: " + numBitsInStream.ToString();
            label_SPI_TEST_MOSI_NUMBER_OF_BITS_TRANSFERED.Text = numBitsInfo;
            label_SPI_TEST_MISO_NUMBER_OF_BITS_TRANSFERED.Text = numBitsInfo;
        }
        //#########################################################################################
        //#########################################################################################
        //#########################################################################################
        //#########################################################################################
        private bool testSpiSetupParameters(string setupNumber_)
        {
            // Returns true only when all of the following hold: the setup number is in range, rows
            // 8, 9 and 10 parse as base-10 integers, row 8 equals row 10 times row 9, row 1 agrees
            // with the hardware-module row, and a numeric row 1 lies between 0 and 255. Each
            // failure after the bit-count parses queues its own error with the true flag.
            bool test = true;
            int setupNumberToUpdate_index = Tools.TestForValidINT32(setupNumber_, 10, ref test, StorageData.get__minNumberOfSetups(), StorageData.get__maxNumberOfSetups(), "The setup number is not valid");

            if (!test) return false;

            string e = StorageData.SPI_CommunicationOptions[10, setupNumberToUpdate_index];
            // test is reset before each parse so every check starts from true and its result
            // depends only on that row.
            test = true;
            int numBits_in_ChipSelect = Tools.TestForValidINT32(e, 10, ref test);
            if (!test) return false;

            e = StorageData.SPI_CommunicationOptions[8, setupNumberToUpdate_index];
            test = true;
            int numBits_in_stream = Tools.TestForValidINT32(e, 10, ref test);
            if (!test) return false;

            e = StorageData.SPI_CommunicationOptions[9, setupNumberToUpdate_index];
            test = true;
            int numBits_chipSelect = Tools.TestForValidINT32(e, 10, ref test);
            if (!test) return false;


            // For example, two chip selects (row 9) of 8 bits each (row 10) require row 8 to be
            // 16; a stored 12 fails here.
            if (numBits_in_stream != (numBits_in_ChipSelect * numBits_chipSelect))
            {
                ErrorQueue.ErrorHandler("NumberOfBitsInStream must equal (numBitsInChipSelect X  NumberOfChipSelects)", true);
                return false;
            }

            //test scks speeds....
            // 'OTHER' is stored as the hand-entered number itself, not as a name.
            string sclk = StorageData.SPI_CommunicationOptions[1, setupNumberToUpdate_index];
            // Any value that is not one of the three named speeds counts as 'Other', including an
            // empty string.
            bool sclkIsOther = (sclk != "775KHZ" && sclk != "3MHZ" && sclk != "11MHZ");
            // The rule works both ways: the hardware module needs a named speed, and bit-bang
            // needs a numeric one.
            if (StorageData.SPI_CommunicationOptions[12, setupNumberToUpdate_index] == "USE_HARDWARE_MODULE")//then SCLK can't be 'other'
            {
                if (sclkIsOther)
                {
                    ErrorQueue.ErrorHandler("When using HARDWARE MODULE, SCLK frequency must not be 'OTHER'.", true);
                    return false;
                }
            }
            else//bit-bang IO... sclk must be 'other'
            {
                if (!sclkIsOther)
                {
                    ErrorQueue.ErrorHandler("When using BIT-BANG, SCLK frequency must be 'OTHER'.", true);
                    return false;
                }
            }

            // Only an 'Other' value gets the range check. For example, " 12 " passes after
            // trimming, "256" fails the range test, and "" or "abc" throws and fails in the catch.
            if (sclkIsOther)//make sure it's 0 - 255
            {
                string text = StorageData.SPI_CommunicationOptions[1, setupNumberToUpdate_index];
                text = text.TrimEnd();
                text = text.TrimStart();
                try
                {
                    int speed = System.Convert.ToInt32(text);
                    if (speed < 0 || speed > 255)
                    {
                        ErrorQueue.ErrorHandler("When using 'OTHER'SCLK frequency,speed must be 0 - 255 decimal.", true);
                        return false;
                    }
                }
                catch
                {
                    ErrorQueue.ErrorHandler("When using 'OTHER'SCLK frequency,speed must be 0 - 255 decimal.", true);
                    return false;
                }
            }

            return true;
        }
        //#########################################################################################
        //#########################################################################################
        //#########################################################################################
        //#########################################################################################
        //--------------------------------------------
        //This is called when the user changes an I2C setting, so the stored setup is updated right away....
        private void I2C_UserChangedASetting(object sender, EventArgs e)
        {
            // No check happens here; updateI2C_StorageData_From_GUI itself returns early while
            // EventListenersEnabled is false.
            updateI2C_StorageData_From_GUI();
        }

        private void comboBox_I2C_TEST_UseSetupNumber_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Only the name label is refreshed; the TEST combo's other I2C controls are not
            // touched here.
            string str = comboBox_I2C_TEST_UseSetupNumber.Text;
            int intSetupNumber = 1;

            bool setupIsValid = Tools.TestForValidINT32(str, 10, 1, 9, "The setup number is not valid");//.. by using 1... setupNumber 0 is invalid in combo box since it's being used as the base setup...
            if (setupIsValid)
            {
                // Convert.ToInt32 runs only after the range validator accepted the text, so it
                // sees a number from 1 to 9.
                intSetupNumber = Convert.ToInt32(str);
            }
            else
            {
                return;
            }

            label_I2C_TEST_SETUP_NAME.Text = StorageData.I2C_CommunicationOptions[0, intSetupNumber];
        }


        //------------------
        private void updateI2C_StorageData_From_GUI()
        {
            // Returns at once while EventListenersEnabled is false, so control changes made with
            // the flag cleared do not write back into the I2C table.
            if (!EventListenersEnabled) return;

            //get the setupnum to use...
            string str = comboBox_I2C_SETTINGS_UseSetupNumber.Text;
            int intSetupNumber = 0;
            bool setupIsValid = Tools.TestForValidINT32(str, 10, 1, 9, "The setup number is not valid");//.. by using 1... setupNumber 0 is invalid in combo box since it's being used as the base setup...
            if (setupIsValid)
            {
                intSetupNumber = Convert.ToInt32(str);
            }
            else
            {
                return;
            }
            //--------------------------
            if (textBoxI2C_CLK_speed_other.Text != "93 --> 1200")
            {
                textBoxI2C_CLK_speed_other.Text = textBoxI2C_CLK_speed_other.Text.Trim();
            }

            // Row 1 holds the speed token, and row 2 holds the custom speed only for "OTHER"; it
            // is blanked for the named speeds. With no speed checked both rows are blanked, and
            // loading that setup then reports "Invalid 100kHz".
            if (radioButtonI2C_Freq_100khz.Checked)
            {
                StorageData.I2C_CommunicationOptions[1, intSetupNumber] = "100kHz";
                StorageData.I2C_CommunicationOptions[2, intSetupNumber] = "";
            }
            else if (radioButtonI2C_Freq_400khz.Checked)
            {
                StorageData.I2C_CommunicationOptions[1, intSetupNumber] = "400kHz";
                StorageData.I2C_CommunicationOptions[2, intSetupNumber] = "";
            }
            else if (radioButtonI2C_Freq_1Mhz.Checked)
            {
                StorageData.I2C_CommunicationOptions[1, intSetupNumber] = "1MHz";
                StorageData.I2C_CommunicationOptions[2, intSetupNumber] = "";
            }
            else if (radioButtonI2C_Freq_Otherkhz.Checked)
            {
                StorageData.I2C_CommunicationOptions[1, intSetupNumber] = "OTHER";
                StorageData.I2C_CommunicationOptions[2, intSetupNumber] = textBoxI2C_CLK_speed_other.Text;
            }
            else
            {
                StorageData.I2C_CommunicationOptions[1, intSetupNumber] = "";
                StorageData.I2C_CommunicationOptions[2, intSetupNumber] = "";
            }

            // Row 3 is the read bit order. It is blanked when neither button is checked, which the
            // loader reports as invalid.
            if (radioButtonI2C_Read_LSB_FIRST.Checked)
            {
                StorageData.I2C_CommunicationOptions[3, intSetupNumber] = "I2C_READ_LSB_FIRST";
            }
            else if (radioButtonI2C_Read_MSB_FIRST.Checked)
            {
                StorageData.I2C_CommunicationOptions[3, intSetupNumber] = "I2C_READ_MSB_FIRST";
            }
            else
            {
                StorageData.I2C_CommunicationOptions[3, intSetupNumber] = "";
            }

            StorageData.I2C_CommunicationOptions[4, intSetupNumber] = ""; //NOT used here...but the setup parser looks for a string in this array space... (FILER "reserved")

            // The chip address is trimmed in the box and stored as text, without any format check
            // here.
            textBoxI2C_Chip_Address.Text = textBoxI2C_Chip_Address.Text.Trim();
            StorageData.I2C_CommunicationOptions[5, intSetupNumber] = textBoxI2C_Chip_Address.Text;

            // Row 6 is the write bit order, following the same blank-on-none rule as the read
            // order in row 3.
            if (radioButtonI2C_Write_LSB_FIRST.Checked)
            {
                StorageData.I2C_CommunicationOptions[6, intSetupNumber] = "I2C_WRITE_LSB_FIRST";
            }
            else if (radioButtonI2C_Write_MSB_FIRST.Checked)
            {
                StorageData.I2C_CommunicationOptions[6, intSetupNumber] = "I2C_WRITE_MSB_FIRST";
            }
            else
            {
                StorageData.I2C_CommunicationOptions[6, intSetupNumber] = "";
            }

            // Rows 7 and 8 have only two states: any state other than the NO button checked is
            // stored as YES.
            if (radioButtonI2C_Read_Reverse_bits_in_bytes_NO.Checked) { StorageData.I2C_CommunicationOptions[7, intSetupNumber] = "I2C_READ_REVERSE_BITS_IN_BYTES_NO"; }
            else { StorageData.I2C_CommunicationOptions[7, intSetupNumber] = "I2C_READ_REVERSE_BITS_IN_BYTES_YES"; }

            if (radioButtonI2C_Write_Reverse_bits_in_bytes_No.Checked) { StorageData.I2C_CommunicationOptions[8, intSetupNumber] = "I2C_WRITE_REVERSE_BITS_IN_BYTES_NO"; }
            else { StorageData.I2C_CommunicationOptions[8, intSetupNumber] = "I2C_WRITE_REVERSE_BITS_IN_BYTES_YES"; }

            // Rows 9 and 10 are written with "8" for every setup; the loader does not read them
            // back.
            StorageData.I2C_CommunicationOptions[10, intSetupNumber] = "8";
            StorageData.I2C_CommunicationOptions[9, intSetupNumber] = "8";

            // Row 11 is likewise two-state, so anything other than ON checked is stored as OFF.
            if (radioButtonI2C_SlewRateControl_ON.Checked) { StorageData.I2C_CommunicationOptions[11, intSetupNumber] = "SLEW_RATE_CONTROL_ON"; }
            else { StorageData.I2C_CommunicationOptions[11, intSetupNumber] = "SLEW_RATE_CONTROL_OFF"; }

            // Row 12 is left unchanged when neither address-width button is checked.
            if (radioButtonI2C_7bitAddress.Checked) { StorageData.I2C_CommunicationOptions[12, intSetupNumber] = "7 BIT CHIP ADDRESS REPRESENTATION"; }
            else if (radioButtonI2C_8bitAddress.Checked) { StorageData.I2C_CommunicationOptions[12, intSetupNumber] = "8 BIT CHIP ADDRESS REPRESENTATION"; }

            // Row 13 follows the checkbox directly, using the same two token strings as the SPI
            // hardware-module row.
            if (checkBoxI2C_UseHardwareModule.Checked) { StorageData.I2C_CommunicationOptions[13, intSetupNumber] = "USE_HARDWARE_MODULE"; }
            else { StorageData.I2C_CommunicationOptions[13, intSetupNumber] = "DON'T USE_HARDWARE_MODULE"; }
        }





        /// <summary>
        /// Passing true for ignoreEventListeners loads the controls even while
        /// EventListenersEnabled is false; passing false keeps the usual gating.
        /// </summary>
        private void updateI2C_GUI_FromStorageData(bool ignoreEventListeners)
        {
            if (!ignoreEventListeners)
                if (!EventListenersEnabled)
                    return;

            //get the setupnum to use...
            string str = comboBox_I2C_SETTINGS_UseSetupNumber.Text;
            int intSetupNumber = 0;
            // As in the writer, setup 0 is outside the accepted 1 to 9 range, so the base setup
            // cannot be loaded into these controls.
            bool setupIsValid = Tools.TestForValidINT32(str, 10, 1, 9, "The setup number is not valid");//.. by using 1... setupNumber 0 is invalid in combo box since it's being used as the base setup...
            if (setupIsValid)
            {
                intSetupNumber = Convert.ToInt32(str);
            }
            else
            {
                return;
            }

            label_I2C_SETTINGS_SETUP_NAME.Text = StorageData.I2C_CommunicationOptions[0, intSetupNumber];
            // Only "OTHER" fills the custom speed box from row 2; the named speeds leave whatever
            // text the box already had.
            switch (StorageData.I2C_CommunicationOptions[1, intSetupNumber])
            {
                case "100kHz":
                    radioButtonI2C_Freq_100khz.Checked = true;
                    break;
                case "400kHz":
                    radioButtonI2C_Freq_400khz.Checked = true;
                    break;
                case "1MHz":
                    radioButtonI2C_Freq_1Mhz.Checked = true;
                    break;
                case "OTHER":
                    radioButtonI2C_Freq_Otherkhz.Checked = true;
                    textBoxI2C_CLK_speed_other.Text = StorageData.I2C_CommunicationOptions[2, intSetupNumber];
                    break;
                default:
                    ErrorQueue.ErrorHandler("Invalid 100kHz", true);
                    break;
            }

            // The address text is copied back verbatim, whitespace included if the table holds
            // any.
            textBoxI2C_Chip_Address.Text = StorageData.I2C_CommunicationOptions[5, intSetupNumber];

            // The address width and the remaining rows each go through their own switch; an
            // unknown token queues an error with the true flag and leaves that control as it was.
            switch (StorageData.I2C_CommunicationOptions[12, intSetupNumber])
            {
                case "8 BIT CHIP ADDRESS REPRESENTATION":
                    radioButtonI2C_8bitAddress.Checked = true;
                    break;
                case "7 BIT CHIP ADDRESS REPRESENTATION":
                    radioButtonI2C_7bitAddress.Checked = true;
                    break;
                default:
                    ErrorQueue.ErrorHandler("Invalid 8 BIT CHIP ADDRESS REPRESENTATION", true);
                    break;
            }


            switch (StorageData.I2C_CommunicationOptions[3, intSetupNumber])
            {
                case "I2C_READ_MSB_FIRST":
                    radioButtonI2C_Read_MSB_FIRST.Checked = true;
                    break;
                case "I2C_READ_LSB_FIRST":
                    radioButtonI2C_Read_LSB_FIRST.Checked = true;
                    break;
                default:
                    ErrorQueue.ErrorHandler("Invalid  I2C_READ_LSB_FIRST", true);
                    break;
            }
            switch (StorageData.I2C_CommunicationOptions[6, intSetupNumber])
            {
                case "I2C_WRITE_MSB_FIRST":
                    radioButtonI2C_Write_MSB_FIRST.Checked = true;
                    break;
                case "I2C_WRITE_LSB_FIRST":
                    radioButtonI2C_Write_LSB_FIRST.Checked = true;
                    break;
                default:
                    ErrorQueue.ErrorHandler("Invalid I2C_WRITE_MSB_FIRST", true);
                    break;
            }

            switch (StorageData.I2C_CommunicationOptions[7, intSetupNumber])
            {
                case "I2C_READ_REVERSE_BITS_IN_BYTES_NO":
                    radioButtonI2C_Read_Reverse_bits_in_bytes_NO.Checked = true;
                    break;
                case "I2C_READ_REVERSE_BITS_IN_BYTES_YES":
                    radioButtonI2C_Read_Reverse_bits_in_bytes_Yes.Checked = true;
                    break;
                default:
                    ErrorQueue.ErrorHandler("Invalid I2C_READ_REVERSE_BITS_IN_BYTES_NO", true);
                    break;
            }

            switch (StorageData.I2C_CommunicationOptions[8, intSetupNumber])
            {
                case "I2C_WRITE_REVERSE_BITS_IN_BYTES_NO":
                    radioButtonI2C_Write_Reverse_bits_in_bytes_No.Checked = true;
                    break;
                case "I2C_WRITE_REVERSE_BITS_IN_BYTES_YES":
                    radioButtonI2C_Write_Reverse_bits_in_bytes_Yes.Checked = true;
                    break;
                default:
                    ErrorQueue.ErrorHandler("Invalid I2C_WRITE_REVERSE_BITS_IN_BYTES_YES", true);
                    break;
            }

            switch (StorageData.I2C_CommunicationOptions[11, intSetupNumber])
            {
                case "SLEW_RATE_CONTROL_ON":
                    radioButtonI2C_SlewRateControl_ON.Checked = true;
                    break;
                case "SLEW_RATE_CONTROL_OFF":
                    radioButtonI2C_SlewRateControl_OFF.Checked = true;
                    break;
                default:
                    ErrorQueue.ErrorHandler("Invalid SLEW_RATE_CONTROL_OFF", true);
                    break;
            }

            // Row 13 sets the checkbox directly, and an unknown token leaves it in its current
            // state.
            switch (StorageData.I2C_CommunicationOptions[13, intSetupNumber])
            {
                case "USE_HARDWARE_MODULE":
                    checkBoxI2C_UseHardwareModule.Checked = true;
                    break;
                case "DON'T USE_HARDWARE_MODULE":
                    checkBoxI2C_UseHardwareModule.Checked = false;
                    break;
                default:
                    ErrorQueue.ErrorHandler("Invalid USE_HARDWARE_MODULE", true);
                    break;
            }


            // This runs last, so an 'Other' speed overrides row 13. For example, row 1 "OTHER"
            // with row 13 "USE_HARDWARE_MODULE" leaves the checkbox unchecked.
            if (radioButtonI2C_Freq_Otherkhz.Checked)
            {
                checkBoxI2C_UseHardwareModule.Checked = false;
            }
        }//----->>>>>> END - updateI2C_GUI_FromStorageData

    }//end class
}
