/*
 * Lets the user edit UART setups on a low-level control panel, run test actions against a UART
 * module, and send raw commands to the device. Each setup is a column (1 to 9) in the
 * two-dimensional string table StorageData.UART_CommunicationOptions, and each option is a row.
 * The update_UART_SettingsFromGUI_* methods read the setup number from the settings combo box,
 * validate control values, and write them into that column. The test-tab buttons pass a setup
 * number or data to the tiger object and show the returned error flags as coloured labels. A
 * background worker polls the power-down status every 200 ms and keeps one checkbox in step with
 * it on the UI thread.
 */
using System;
using System.Windows.Forms;
using System.Drawing;

namespace DorviTec
{
    public partial class LowLevelGUI : Panel
    {

        /// <summary>
        /// Keeps the CONFIG_3 hex text box and its eight bit checkboxes in step, in both
        /// directions, and records bits 7 and 6 in rows 24 and 25 of the current setup.
        /// </summary>
        private void update_UART_SettingsFromGUI_Config_3(string whatChanged)
        {
            // Every method here resolves the setup column the same way: the combo text must pass
            // the decimal check with bounds 1 to 9, or the method returns without touching
            // storage.
            string indexString = comboBox_UART_SETTINGS_UseSetupNumber.Text;
            int index = 1;
            bool ok = Tools.TestForValidINT32(indexString, 10, 1, 9, "The setup number is not valid");
            if (ok) index = Convert.ToInt32(indexString); else return;

            // The tag must match the string that textBox_UART_CONFIG_3_TextChanged passes, or a
            // text edit falls through to the checkbox-to-text path below.
            if (whatChanged == "textBox_UART_CONFIG_3_TextChanged")
            {
                string s1 = textBox_UART_CONFIG_3.Text;
                // Partial input is ignored. A one-character entry such as "C" returns here, so the
                // checkboxes change only once two characters are present.
                if (s1.Length != 2) return;
                // Writing the upper-cased text back changes the box only when the user typed
                // lower-case letters.
                s1 = s1.ToUpper();
                textBox_UART_CONFIG_3.Text = s1;

                int dat1 = 0;

                ok = Tools.StringBase16_to_Int32(s1, ref dat1);
                // Text that does not parse, or a parsed value outside 0..255, returns early.
                if (!ok) return;
                ok = Tools.TestForValidINT32(dat1, 0, 255, "");
                if (!ok) return;

                // The code reads eight characters from the result, so the conversion is asked for
                // eight binary digits.
                s1 = (Tools.StringBase16_Into_StringBase2(s1, 8, true));
                char[] chars1 = s1.ToCharArray();
                int i = 0;

                // The first character drives the bit 7 checkbox, and each later character drives
                // the next lower bit.
                if (chars1[i++] == '1') checkBox_UART_CONFIG_3_7_ENABLE_INTERUPT_RX_RC1IE.Checked = true;
                else checkBox_UART_CONFIG_3_7_ENABLE_INTERUPT_RX_RC1IE.Checked = false;
                if (chars1[i++] == '1') checkBox_UART_CONFIG_3_6_ENABLE_INTERUPT_TX_TX1IE.Checked = true;
                else checkBox_UART_CONFIG_3_6_ENABLE_INTERUPT_TX_TX1IE.Checked = false;
                // Bits 5 down to 0 leave their checkboxes unchecked whichever digit the text
                // holds.
                if (chars1[i++] == '1') checkBox_UART_CONFIG_3_5_NA.Checked = false;
                else checkBox_UART_CONFIG_3_5_NA.Checked = false;
                if (chars1[i++] == '1') checkBox_UART_CONFIG_3_4_NA.Checked = false;
                else checkBox_UART_CONFIG_3_4_NA.Checked = false;
                if (chars1[i++] == '1') checkBox_UART_CONFIG_3_3_NA.Checked = false;
                else checkBox_UART_CONFIG_3_3_NA.Checked = false;
                if (chars1[i++] == '1') checkBox_UART_CONFIG_3_2_NA.Checked = false;
                else checkBox_UART_CONFIG_3_2_NA.Checked = false;
                if (chars1[i++] == '1') checkBox_UART_CONFIG_3_1_NA.Checked = false;
                else checkBox_UART_CONFIG_3_1_NA.Checked = false;
                if (chars1[i++] == '1') checkBox_UART_CONFIG_3_0_NA.Checked = false;
                else checkBox_UART_CONFIG_3_0_NA.Checked = false;
                return;
            }


            // Builds the byte as a string of eight binary digits, bit 7 first, while writing each
            // bit's meaning into its storage row. With only the RX interrupt box checked, the
            // string is "10000000".
            string s = "";
            if (checkBox_UART_CONFIG_3_7_ENABLE_INTERUPT_RX_RC1IE.Checked) 
            {
                // Rows 24 and 25 hold the interrupt choices as the words "INTERUPT" or "NO
                // INTERUPT".
                StorageData.UART_CommunicationOptions[24, index] = "INTERUPT"; s = s + "1";
            }
            else
            {
                StorageData.UART_CommunicationOptions[24, index] = "NO INTERUPT"; s = s + "0";
            }
            if (checkBox_UART_CONFIG_3_6_ENABLE_INTERUPT_TX_TX1IE.Checked) 
            { 
                StorageData.UART_CommunicationOptions[25, index] = "INTERUPT"; s = s + "1"; 
            }
            else 
            { 
                StorageData.UART_CommunicationOptions[25, index] = "NO INTERUPT"; s = s + "0"; 
            }   
            // Rows 26 to 31 get empty text and a "0" digit in both branches, so only bits 7 and 6
            // can be set in the rebuilt byte.
            if (checkBox_UART_CONFIG_3_5_NA.Checked) 
            { 
                StorageData.UART_CommunicationOptions[26, index] = ""; s = s + "0"; 
            }
            else 
            { 
                StorageData.UART_CommunicationOptions[26, index] = ""; s = s + "0"; 
            }        

            if (checkBox_UART_CONFIG_3_4_NA.Checked) 
            {
                StorageData.UART_CommunicationOptions[uart_config3_b4_, index] = ""; s = s + "0"; 
            }
            else
            {
                StorageData.UART_CommunicationOptions[uart_config3_b4_, index] = ""; s = s + "0"; 
            }      
            
            if (checkBox_UART_CONFIG_3_3_NA.Checked)
            {
                StorageData.UART_CommunicationOptions[uart_config3_b3_, index] = ""; s = s + "0"; 
            }
            else 
            { 
                StorageData.UART_CommunicationOptions[uart_config3_b3_, index] = ""; s = s + "0"; 
            }        
            
            if (checkBox_UART_CONFIG_3_2_NA.Checked) 
            {
                StorageData.UART_CommunicationOptions[uart_config3_b2_, index] = ""; s = s + "0"; 
            }
            else 
            { 
                StorageData.UART_CommunicationOptions[uart_config3_b2_, index] = ""; s = s + "0"; 
            }

            if (checkBox_UART_CONFIG_3_1_NA.Checked)
            {
                StorageData.UART_CommunicationOptions[30, index] = ""; s = s + "0"; 
            }
            else
            {
                StorageData.UART_CommunicationOptions[30, index] = ""; s = s + "0"; 
            }        
            
            if (checkBox_UART_CONFIG_3_0_NA.Checked) 
            {
                StorageData.UART_CommunicationOptions[31, index] = ""; s = s + "0";
            }
            else 
            {
                StorageData.UART_CommunicationOptions[31, index] = ""; s = s + "0";
            }
            
            // The rebuilt value is written back to the hex text box, so the text always mirrors
            // the checkboxes after this path runs.
            string s2 = Tools.StringBase2_Into_StringBase16(s);
            textBox_UART_CONFIG_3.Text = s2;
        }

        /// <summary>
        /// Stores the auto-calculated baud text in row 36 when it is a decimal number from 150 to
        /// 92000. Otherwise the stored value is left as it was.
        /// </summary>
        private void update_UART_SettingsFromGUI_BAUD_RATE(string whatChanged)
        {
            string indexString = comboBox_UART_SETTINGS_UseSetupNumber.Text;
            int index = 1;
            bool ok = Tools.TestForValidINT32(indexString, 10, 1, 9, "The setup number is not valid");
            if (ok) index = Convert.ToInt32(indexString); else return;

            string BAUDresult = textBox_UART_AUTOCALCULATE_BAUD_RATE.Text;
            ok = Tools.TestForValidINT32(BAUDresult, 10, 150, 92000, "");
            if (ok) StorageData.UART_CommunicationOptions[36, index] = BAUDresult;
        }

        /// <summary>
        /// Row 37 holds "NORMAL" when the normal-control radio button is checked and "DIRECT" in
        /// every other case.
        /// </summary>
        private void update_UART_SettingsFromGUI_DirectORNormalControl(string whatChanged)
        {
            string indexString = comboBox_UART_SETTINGS_UseSetupNumber.Text;
            int index = 1;
            bool ok = Tools.TestForValidINT32(indexString, 10, 1, 9, "The setup number is not valid");
            if (ok) index = Convert.ToInt32(indexString); else return;

            if (radioButton_UART_NORMAL_CONTROL.Checked)
                StorageData.UART_CommunicationOptions[37, index] = "NORMAL";
            else
                StorageData.UART_CommunicationOptions[37, index] = "DIRECT";
        }


        /// <summary>
        /// Upper-cases the delay text, writes it back to the box, and stores it in row 32 only if
        /// it parses as hex in the range 0 to 255.
        /// </summary>
        private void update_UART_SettingsFromGUI_DelayBeforeFirstRXTX(string whatChanged)
        {
            string indexString = comboBox_UART_SETTINGS_UseSetupNumber.Text;
            int index = 1;
            bool ok = Tools.TestForValidINT32(indexString, 10, 1, 9, "The setup number is not valid");
            if (ok) index = Convert.ToInt32(indexString); else return;

            string s1 = textBox_UART_DelayBeforeFirstRXTX.Text;

            s1 = s1.ToUpper();
            textBox_UART_DelayBeforeFirstRXTX.Text = s1;

            int dat1 = 0;

            // The row keeps the upper-cased hex text, not the parsed number. For example, "1a" is
            // stored as "1A".
            ok = Tools.StringBase16_to_Int32(s1, ref dat1);
            if (ok)
            {
                ok = Tools.TestForValidINT32(dat1, 0, 255, "");
                if (ok) StorageData.UART_CommunicationOptions[32, index] = s1;
            }
        }

        /// <summary>
        /// Same steps as the first-delay method, but for the delay between TX frames, stored in row
        /// 33.
        /// </summary>
        private void update_UART_SettingsFromGUI_DelayBetweenFrames(string whatChanged)
        {
            string indexString = comboBox_UART_SETTINGS_UseSetupNumber.Text;
            int index = 1;
            bool ok = Tools.TestForValidINT32(indexString, 10, 1, 9, "The setup number is not valid");
            if (ok) index = Convert.ToInt32(indexString); else return;

            string s1 = textBox_UART_DelayBetweenTX_frames.Text;

            s1 = s1.ToUpper();
            textBox_UART_DelayBetweenTX_frames.Text = s1;

            int dat1 = 0;

            ok = Tools.StringBase16_to_Int32(s1, ref dat1);
            if (ok)
            {
                ok = Tools.TestForValidINT32(dat1, 0, 255, "");
                if (ok) StorageData.UART_CommunicationOptions[33, index] = s1;
            }
        }

        /// <summary>
        /// Writes the TX and RX framing and parity options of the current setup as descriptive
        /// strings. It then enables or disables the parity controls according to the 9-bit TX and
        /// RX configuration checkboxes.
        /// </summary>
        private void update_UART_SettingsFromGUI_MiscSettings(string whatChanged)
        {
            string indexString = comboBox_UART_SETTINGS_UseSetupNumber.Text;
            int index = 1;
            bool ok = Tools.TestForValidINT32(indexString, 10, 1, 9, "The setup number is not valid");
            if (ok) index = Convert.ToInt32(indexString); else return;

            if (checkBox_UART_TX_PHYSICAL_DATA_IS_MSB_FIRST.Checked) StorageData.UART_CommunicationOptions[uart_TX_PhysicalDataIsMSBFirst, index] = "PHYSICAL DATA IS MSB FIRST";
            else StorageData.UART_CommunicationOptions[uart_TX_PhysicalDataIsMSBFirst, index] = "PHYSICAL DATA IS NOT MSB FIRST";

            if (checkBox_UART_TX_IS_BIT9pARITY.Checked) StorageData.UART_CommunicationOptions[uart_parity_TX_bit9, index] = "TX BIT 9 = PARITY";
            else StorageData.UART_CommunicationOptions[uart_parity_TX_bit9, index] = "TX BIT 9 = DATA";

            if (checkBox_UART_TX_ParityIsEven.Checked) StorageData.UART_CommunicationOptions[uart_parity_TX_EvenOdd, index] = "EVEN";
            else StorageData.UART_CommunicationOptions[uart_parity_TX_EvenOdd, index] = "ODD";

            if (checkBox_UART_TX_CalcAndAddParityBit.Checked) StorageData.UART_CommunicationOptions[uart_autoAddTXparity, index] = "AUTO ADD TX BIT 9 PARITY";
            else StorageData.UART_CommunicationOptions[uart_autoAddTXparity, index] = "DON'T AUTO ADD TX BIT 9 PARITY";

            if (checkBox_UART_waitForTXQueueToEmpty.Checked) StorageData.UART_CommunicationOptions[uart_waitForTX_emptyQueue, index] = "TX WAIT FOR EMPTY QUEUE";
            else StorageData.UART_CommunicationOptions[uart_waitForTX_emptyQueue, index] = "TX NO WAIT FOR EMPTY QUEUE";

            // The maximum wait time is checked as a decimal from 0 to 255 and stored as the raw
            // box text. Invalid text leaves the previous value in place.
            string s1 = textBox_UART_TX_MaximumWaitTimeForEmptyTXBuffer_ms.Text;

            ok = Tools.TestForValidINT32(s1, 10, 0, 255, "");
            if (ok) StorageData.UART_CommunicationOptions[uart_waitTimeMax_ms, index] = textBox_UART_TX_MaximumWaitTimeForEmptyTXBuffer_ms.Text;

            // The TX parity values were already stored above from the checkbox states read before
            // this clearing. Storage takes the cleared states only when this method runs again.
            if (!checkBox_UART_CONFIG_1_6__9BITTX_TX9.Checked)
            {
                checkBox_UART_TX_CalcAndAddParityBit.Checked = false;
                checkBox_UART_TX_ParityIsEven.Checked = false;
                checkBox_UART_TX_IS_BIT9pARITY.Checked = false;
                checkBox_UART_TX_CalcAndAddParityBit.Enabled = false;
                checkBox_UART_TX_ParityIsEven.Enabled = false;
                checkBox_UART_TX_IS_BIT9pARITY.Enabled = false;
            }
            else
            {
                checkBox_UART_TX_CalcAndAddParityBit.Enabled = true;
                checkBox_UART_TX_ParityIsEven.Enabled = true;
                checkBox_UART_TX_IS_BIT9pARITY.Enabled = true;
            }

            // RX MSB order goes to row 39 by number, while the other RX options use named row
            // indexes.
            if (checkBox_UART_RX_PHYSICAL_DATA_IS_MSB_FIRST.Checked) StorageData.UART_CommunicationOptions[39, index] = "PHYSICAL DATA IS MSB FIRST";
            else StorageData.UART_CommunicationOptions[39, index] = "PHYSICAL DATA IS NOT MSB FIRST";

            if (checkBox_UART_RX_IS_BIT9pARITY.Checked) StorageData.UART_CommunicationOptions[uart_parity_RX_bit9, index] = "RX BIT 9 = PARITY";
            else StorageData.UART_CommunicationOptions[uart_parity_RX_bit9, index] = "RX BIT 9 = DATA";

            if (checkBox_UART_RX_ParityIsEven.Checked) StorageData.UART_CommunicationOptions[uart_parity_RX_EvenOdd, index] = "EVEN";
            else StorageData.UART_CommunicationOptions[uart_parity_RX_EvenOdd, index] = "ODD";

            if (checkBox_UART_RX_TEST_PARITY_BIT.Checked) StorageData.UART_CommunicationOptions[uart_testParity, index] = "DO NESTED PARITY TEST";
            else StorageData.UART_CommunicationOptions[uart_testParity, index] = "DON'T DO NESTED PARITY TEST";

            if (checkBox_UART_RX_STRIP_BIT9.Checked) StorageData.UART_CommunicationOptions[uart_Strip_RX_Bit9, index] = "STRIP RX BIT 9";
            else StorageData.UART_CommunicationOptions[uart_Strip_RX_Bit9, index] = "DON'T STRIP RX BIT 9";

            if (checkBox_UART_HaltProgramWithMessageBoxOnParityError.Checked) StorageData.UART_CommunicationOptions[uart_haltProgramOnParityError, index] = "MESSAGEBOX ON PARITY ERROR";
            else StorageData.UART_CommunicationOptions[uart_haltProgramOnParityError, index] = "NO MESSAGEBOX ON PARITY ERROR";

            // With 9-bit RX off, all five RX parity checkboxes are cleared and disabled. They are
            // only re-enabled, not re-checked, when it is turned back on.
            if (!checkBox_UART_CONFIG_0_6_9BITRX.Checked)
            {
                checkBox_UART_RX_IS_BIT9pARITY.Checked = false;
                checkBox_UART_RX_ParityIsEven.Checked = false;
                checkBox_UART_RX_TEST_PARITY_BIT.Checked = false;
                checkBox_UART_HaltProgramWithMessageBoxOnParityError.Checked = false;
                checkBox_UART_RX_STRIP_BIT9.Checked = false;
                checkBox_UART_RX_IS_BIT9pARITY.Enabled = false;
                checkBox_UART_RX_ParityIsEven.Enabled = false;
                checkBox_UART_RX_TEST_PARITY_BIT.Enabled = false;
                checkBox_UART_HaltProgramWithMessageBoxOnParityError.Enabled = false;
                checkBox_UART_RX_STRIP_BIT9.Enabled = false;
            }
            else
            {
                checkBox_UART_RX_IS_BIT9pARITY.Enabled = true;
                checkBox_UART_RX_ParityIsEven.Enabled = true;
                checkBox_UART_RX_TEST_PARITY_BIT.Enabled = true;
                checkBox_UART_HaltProgramWithMessageBoxOnParityError.Enabled = true;
                checkBox_UART_RX_STRIP_BIT9.Enabled = true;
            }
        }



        /// <summary>
        /// Shared handler for controls that are not handled by the tagged text-box handlers below.
        /// It passes the generic tag "everythingBut".
        /// </summary>
        private void update_UART_SettingsFromGUI_Change(object sender, EventArgs e)
        {
            string whatChanged = "everythingBut";
            update_UART_StorageData_From_GUI(whatChanged);
        }

        /// <summary>
        /// Each of these handlers forwards its own name as the change tag, which lets the update
        /// code tell a text edit from a checkbox change.
        /// </summary>
        private void textBox_UART_CONFIG_0_TextChanged(object sender, EventArgs e)
        {
            string whatChanged = "textBox_UART_CONFIG_0_TextChanged";
            update_UART_StorageData_From_GUI(whatChanged);
        }
        private void textBox_UART_CONFIG_1_TextChanged(object sender, EventArgs e)
        {
            string whatChanged =  "textBox_UART_CONFIG_1_TextChanged"; 
            update_UART_StorageData_From_GUI(whatChanged);
        }
        private void textBox_UART_CONFIG_2_TextChanged(object sender, EventArgs e)
        {
            string whatChanged =  "textBox_UART_CONFIG_2_TextChanged"; 
            update_UART_StorageData_From_GUI(whatChanged);
        }


        private void textBox_UART_CONFIG_3_TextChanged(object sender, EventArgs e)
        {
            string whatChanged =  "textBox_UART_CONFIG_3_TextChanged"; 
            update_UART_StorageData_From_GUI(whatChanged);
        }

        private void textBox_UART_DIRECT_BAUD_HIGH_SPBRGH1_TextChanged(object sender, EventArgs e)
        {
            string whatChanged = "textBox_UART_DIRECT_BAUD_HIGH_SPBRGH1_TextChanged"; 
            update_UART_StorageData_From_GUI(whatChanged);
        }

        private void textBox_UART_DIRECT_BAUD_LOW_SPBRG1_TextChanged(object sender, EventArgs e)
        {
            string whatChanged = "textBox_UART_DIRECT_BAUD_LOW_SPBRG1_TextChanged"; 
            update_UART_StorageData_From_GUI(whatChanged);
        }

        /// <summary>
        /// Switching setups refills the GUI from storage. Listeners are off while it is being
        /// filled, so the GUI does not write back into storage.
        /// </summary>
        private void comboBox_UART_SETTINGS_UseSetupNumber_SelectedIndexChanged(object sender, EventArgs e)
        {
            // When listeners are already off, the selection change does nothing.
            if (EventListenersEnabled)
            {
                EventListenersEnabled = false;
                updateUART_GUI_FromStorageData(true);
                EventListenersEnabled = true;
            }
        }
        /// <summary>
        /// Shows the name stored in row 38 for the setup chosen on the test tab. An invalid number
        /// leaves the label unchanged.
        /// </summary>
        private void comboBox_UART_TEST_UseSetupNumber_SelectedIndexChanged(object sender, EventArgs e)
        {
            string indexString = comboBox_UART_TEST_UseSetupNumber.Text;
            int index = 1;
            bool ok = Tools.TestForValidINT32(indexString, 10, 1, 9, "The setup number is not valid");
            if (ok) index = Convert.ToInt32(indexString); else return;

            label_UART_TEST_SETUP_NAME.Text = StorageData.UART_CommunicationOptions[38, index];
        }

        /// <summary>
        /// Passes the test setup number text to the module open call as it stands.
        /// </summary>
        private void button_UART_OPEN_MODULE_Click(object sender, EventArgs e)
        {
            tiger.USART_OPEN_USART(comboBox_UART_TEST_UseSetupNumber.Text);
        }

        /// <summary>
        /// The "close when done" radio button means no forced close. Any other choice asks the
        /// close call to proceed even when errors are pending.
        /// </summary>
        private void button_UART_CLOSE_MODULE_Click(object sender, EventArgs e)
        {
            bool CloseEvenWhenErrors;
            if (radioButton_UART_CLOSE_MODULE_WHEN_DONE.Checked) CloseEvenWhenErrors = false;
            else CloseEvenWhenErrors = true;

            tiger.USART_CLOSE_USART(CloseEvenWhenErrors);            
        }

        /// <summary>
        /// Reads queue counts and error flags from the module through ref parameters and shows
        /// them. The locals start at zero and false, so those values are displayed if the call
        /// leaves them unset.
        /// </summary>
        private void button_ART_CHECK_FOR_ERRORS_Click(object sender, EventArgs e)
        {
            int NumberOfWordsInRXQueue = 0;
            int NumberOfWordsInTXQueue = 0;
            bool error_TXqueueOverflow = false;
            bool error_RXqueueOverflow = false;
            bool error_bitOverflow = false;
            bool error_wrongBaud = false;

            tiger.USART_GET_STATUS(ref NumberOfWordsInRXQueue, ref NumberOfWordsInTXQueue,
            ref error_TXqueueOverflow, ref error_RXqueueOverflow, ref error_bitOverflow, ref error_wrongBaud);

            Uart_updateErrorsTestTab(ref NumberOfWordsInRXQueue, ref NumberOfWordsInTXQueue,
            ref error_TXqueueOverflow, ref error_RXqueueOverflow, ref error_bitOverflow, ref error_wrongBaud);
        }


        /// <summary>
        /// Each line of the TX box is handed to the write call together with the setup number text.
        /// The queue counts shown afterwards are always 0, because the write call does not return
        /// them.
        /// </summary>
        private void button_UART_TX_Click(object sender, EventArgs e)
        {
            string[] dat = textBox_UART_TX.Lines;
            string settings = comboBox_UART_TEST_UseSetupNumber.Text;
            
            bool error_TXqueueOverflow = false;
            bool error_RXqueueOverflow = false;
            bool error_bitOverflow = false;
            bool error_wrondBaud = false;

            tiger.USART_WRITE_TX_b16(dat, settings, ref error_TXqueueOverflow, ref error_RXqueueOverflow, ref error_bitOverflow, ref error_wrondBaud);

            int NumberOfWordsInRXQueue_ = 0;
            int NumberOfWordsInTXQueue_ = 0;

            Uart_updateErrorsTestTab(ref NumberOfWordsInRXQueue_, ref NumberOfWordsInTXQueue_,
                    ref error_TXqueueOverflow, ref error_RXqueueOverflow, ref error_bitOverflow, ref error_wrondBaud);
        }

        /// <summary>
        /// Reads received words for the test setup and shows them, with the error flags, on the
        /// test tab.
        /// </summary>
        private void button_UART_RX_Click(object sender, EventArgs e)
        {
            string settings = comboBox_UART_TEST_UseSetupNumber.Text;
            int NumberOfWordsInRXQueue = 0;

            bool error_TXqueueOverflow = false;
            bool error_RXqueueOverflow = false;
            bool error_bitOverflow = false;
            bool error_wrongBaud = false;
            string[] dat = tiger.USART_READ_RX_b16(settings, ref NumberOfWordsInRXQueue, ref error_TXqueueOverflow, ref error_RXqueueOverflow, ref error_bitOverflow,ref error_wrongBaud);

            // The displayed RX count is the number of returned lines, replacing whatever count the
            // read call reported.
            NumberOfWordsInRXQueue = dat.Length;

            int NumberOfWordsInTXQueue_ = 0;

            Uart_updateErrorsTestTab(ref NumberOfWordsInRXQueue, ref NumberOfWordsInTXQueue_,
                    ref error_TXqueueOverflow, ref error_RXqueueOverflow, ref error_bitOverflow, ref error_wrongBaud);


            // An empty read shows the word "EMPTY" instead of clearing the box.
            if (NumberOfWordsInRXQueue > 0) textBox_UART_RX.Lines = dat;
            else textBox_UART_RX.Text = "EMPTY";
        }

        /// <summary>
        /// Applies the stored baud rate of the test setup to the module and shows how long one bit
        /// lasts at that rate.
        /// </summary>
        private void button_UART_SetBAUDRate_Click(object sender, EventArgs e)
        {
            string settings = comboBox_UART_TEST_UseSetupNumber.Text;
            int index = 1;
            bool ok = Tools.TestForValidINT32(settings, 10, 1, 9, "The setup number is not valid");
            if (ok) index = Convert.ToInt32(settings); else return;

            label_UART_BAUDRATE_TestTab_display.Text = StorageData.UART_CommunicationOptions[36, index];
            // The stored rate is copied into the auto-calculate box as well, so the settings tab
            // shows the same value.
            textBox_UART_AUTOCALCULATE_BAUD_RATE.Text = label_UART_BAUDRATE_TestTab_display.Text;

            tiger.USART_ManuallySetBAUD(settings);

            string baudRateString = label_UART_BAUDRATE_TestTab_display.Text;
            double baudRateDouble = Tools.TestForValidDouble(baudRateString, 10, ref ok);

            // The bit time is the reciprocal of the rate. At 9600 baud it is about 0.000104 s,
            // which falls in the third branch and displays as "104.2 us".
            double oneBitWillTakeThisManyseconds = 1 / baudRateDouble;
            
            double uSeconds = 0;
            string uSecondsString = "";
            string units = "us";
            // Bit times up to 0.001 s are shown in microseconds and up to 0.01 s in milliseconds.
            // At 300 baud, 0.00333 s becomes "3.3 ms". The ".0" format keeps one decimal.
            if(oneBitWillTakeThisManyseconds<=0.00001) {units = "us";  uSeconds = oneBitWillTakeThisManyseconds * 1E+06; uSecondsString = uSeconds.ToString(".0");}
            else if (oneBitWillTakeThisManyseconds <= 0.0001) {units = "us"; uSeconds = oneBitWillTakeThisManyseconds * 1E+06; uSecondsString = uSeconds.ToString(".0");}
            else if (oneBitWillTakeThisManyseconds <= 0.001) {units = "us"; uSeconds = oneBitWillTakeThisManyseconds * 1E+06; uSecondsString = uSeconds.ToString(".0");}
            else if (oneBitWillTakeThisManyseconds <= 0.01) { units = "ms";uSeconds = oneBitWillTakeThisManyseconds * 1000; uSecondsString = uSeconds.ToString(".0"); }

            label_UART_TestTab_buadRateInTime.Text = "1-bit = " + uSecondsString + " " + units;
        }

        /// <summary>
        /// Colours each error label red when its flag is set and green otherwise, then writes both
        /// queue counts as decimal text. The ref parameters are only read.
        /// </summary>
        private void Uart_updateErrorsTestTab(ref int NumberOfWordsInRXQueue, ref int NumberOfWordsInTXQueue,
ref bool error_TX_overflow, ref bool error_RX_overflow, ref bool error_bit_overflow, ref bool error_wrongBaud)
        {
            if (error_TX_overflow) label_UART_ERROR_TX_MoreThan32Words.BackColor = Color.Red;
            else label_UART_ERROR_TX_MoreThan32Words.BackColor = Color.Green;

            if (error_RX_overflow) label_UART_ERROR_RX_MoreThan32Words.BackColor = Color.Red;
            else label_UART_ERROR_RX_MoreThan32Words.BackColor = Color.Green;

            if (error_bit_overflow) label_uart_error_BitOverflow.BackColor = Color.Red;
            else label_uart_error_BitOverflow.BackColor = Color.Green;

            if (error_wrongBaud) label_uart_error_frameError_wrongBaud.BackColor = Color.Red;
            else label_uart_error_frameError_wrongBaud.BackColor = Color.Green;

            textBox_UART_NUMBER_OF_WORDS_IN_RX_QUEUE.Text = NumberOfWordsInRXQueue.ToString();
            textBox_UART_NUMBER_OF_WORDS_STILL_IN_TX_QUEUE.Text = NumberOfWordsInTXQueue.ToString();
        }

        /// <summary>
        /// Turns each line of the direct-command box into bytes, sends them, and shows the response
        /// lines.
        /// </summary>
        private void button_firmware_sendCommandsDirectly_Click(object sender, EventArgs e)
        {
            string[] stringsCMD = textBox_firmware_direct_TX.Lines;
            byte[] Command = Tools.StringArayBase16___into__byteArray(stringsCMD);

            string[] stringsReceiveData = tiger.SendCommandsToTiger(Command,ref USB_RxTx_OK);

            textBox_firmware_direct_RX.Lines = stringsReceiveData;

            // The index box always gets the numbers 0 to 63, one per line, whatever the response
            // length.
            string[] indexitems = new string[64];
            for (int i = 0; i < 64; i++) indexitems[i]=i.ToString();

            textBox_firmware_direct_index.Lines = indexitems;
        }


        //--------------------Dispose-------------------


        protected override void Dispose(bool disposing)
        {
            // CloseForm runs before the components are disposed, on both the dispose and the
            // finalizer path.
            CloseForm();
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }


        /// <summary>
        /// Runs on the worker thread. Control.Invoke moves the checkbox sync onto the UI thread,
        /// and any exception, such as one from a control without a window handle, is dropped so the
        /// loop continues on the next tick.
        /// </summary>
        public void backgroundWorker_lowLevelGUI_A()
        {
            try
            {
                if(backgroundWorker_lowLevelGUI!=null)
                if (checkBoxEnableKillGPIOsWithDVM != null)
                    checkBoxEnableKillGPIOsWithDVM.Invoke(new DelegatecheckBoxEnableKillGPIOsWithDVM(this.backgroundWorker_lowLevelGUI_B));
            }
            catch
            {
            }
        }

        /// <summary>
        /// The IsBusy guard prevents RunWorkerAsync from throwing when the worker is already
        /// running.
        /// </summary>
        private void startbackgroundWorker_lowLevelGUI()
        {
            if (!this.backgroundWorker_lowLevelGUI.IsBusy)
            {
                this.backgroundWorker_lowLevelGUI.RunWorkerAsync();
            }
        }

        private void backgroundWorker_lowLevelGUI_B()
        {
            this.BackgroundWorkerThread();
        }

        /// <summary>
        /// Keeps the checkbox unchecked while the power-down status is "MANUAL" and checked for any
        /// other status. It writes only when the state differs, so an unchanged state raises no
        /// CheckedChanged event.
        /// </summary>
        private void BackgroundWorkerThread()
        {
            if (StorageData.get_powerdownStatus() == "MANUAL")
            {
                if (checkBoxEnableKillGPIOsWithDVM.Checked)
                {
                    checkBoxEnableKillGPIOsWithDVM.Checked = false;
                    return;
                }
            }
            else
            {
                if (!checkBoxEnableKillGPIOsWithDVM.Checked)
                {
                    checkBoxEnableKillGPIOsWithDVM.Checked = true;
                }
            }
        }

        /// <summary>
        /// The loop never exits, so the worker stays busy for the life of the process and polls
        /// five times a second.
        /// </summary>
        private void backgroundWorker_lowLevelGUI_DoWork(object sender, System.ComponentModel.DoWorkEventArgs e)
        {
            while (true)
            {
                this.backgroundWorker_lowLevelGUI_A();
                System.Threading.Thread.Sleep(200);
            }
        }
    }
}
