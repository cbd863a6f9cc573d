/*
 * Moves UART setup values between the GUI and the string table
 * StorageData.UART_CommunicationOptions. In that table the first index picks an option and the
 * second index is a setup number, which is read from a combo box and checked by
 * Tools.TestForValidINT32 with bounds 1 and 9. updateUart_GUI_MiscSettings copies stored option
 * strings into check boxes and a text box, then clears and disables the parity boxes when the
 * 9-bit TX or RX box is off. update_UART_StorageData_From_GUI is the entry for GUI edits: it turns
 * EventListenersEnabled off, passes a change name to per-register helpers, and turns the flag back
 * on. Each Config helper either decodes a two-digit hex text box into eight bit boxes, or writes
 * the boxes into the table and rewrites the text box as hex.
 */
using System;
using System.Text;
using System.Windows.Forms;




namespace DorviTec
{
    public partial class LowLevelGUI : Panel
    {



        /// <summary>
        /// Loads the TX and RX miscellaneous options of column setupNumber into the GUI. Each
        /// option is compared with its two known strings: the first checks the box and the second
        /// clears it. Any other value leaves the box as it was and reports through
        /// ErrorQueue.ErrorHandler, with the box name in the message. setupNumber is used directly
        /// as the column index, with no range check in this method.
        /// </summary>
        private void updateUart_GUI_MiscSettings(int setupNumber)
        {

            StringBuilder sb = new StringBuilder();


            // TX

            if (StorageData.UART_CommunicationOptions[uart_TX_PhysicalDataIsMSBFirst, setupNumber] == "PHYSICAL DATA IS MSB FIRST")
            {
                checkBox_UART_TX_PHYSICAL_DATA_IS_MSB_FIRST.Checked = true;
                sb.Append("1");
            }
            else if (StorageData.UART_CommunicationOptions[uart_TX_PhysicalDataIsMSBFirst, setupNumber] == "PHYSICAL DATA IS NOT MSB FIRST")
            {
                sb.Append("0");
                checkBox_UART_TX_PHYSICAL_DATA_IS_MSB_FIRST.Checked = false;
            }
            else
            {
                sb.Append("0");
                // Reached for any other string, including null or empty text. The box keeps its
                // previous state and the checks continue with the next option, so one bad value
                // does not stop the rest from loading.
                error = ("Error in 'updateUart_GUI_MiscSettings()' --checkBox_UART_TX_PHYSICAL_DATA_IS_MSB_FIRST ");
                ErrorQueue.ErrorHandler(error, true);
            }

            // Decides whether TX bit 9 carries parity or data. The box set here may be cleared
            // again further down when 9-bit TX is off.
            if (StorageData.UART_CommunicationOptions[uart_parity_TX_bit9, setupNumber] == "TX BIT 9 = PARITY")
            {
                checkBox_UART_TX_IS_BIT9pARITY.Checked = true;
                sb.Append("1");
            }   
            else if (StorageData.UART_CommunicationOptions[uart_parity_TX_bit9, setupNumber] == "TX BIT 9 = DATA")
            {
                sb.Append("0");
                checkBox_UART_TX_IS_BIT9pARITY.Checked = false;
            }
            else
            {
                sb.Append("0");
                error = ("Error in 'updateUart_GUI_MiscSettings()' --checkBox_UART_TX_IS_BIT9pARITY ");
                ErrorQueue.ErrorHandler(error, true);
            }

            // The comparison is exact and case-sensitive, so a stored "even" in lower case falls
            // to the error branch rather than checking the box.
            if (StorageData.UART_CommunicationOptions[uart_parity_TX_EvenOdd, setupNumber] == "EVEN")
            {
                checkBox_UART_TX_ParityIsEven.Checked = true;
                sb.Append("1");
            }
            else if (StorageData.UART_CommunicationOptions[uart_parity_TX_EvenOdd, setupNumber] == "ODD")
            {
                sb.Append("0");
                checkBox_UART_TX_ParityIsEven.Checked = false;
            }
            else
            {
                sb.Append("0");
                error = ("Error in 'updateUart_GUI_MiscSettings()' --checkBox_UART_TX_ParityIsEven ");
                ErrorQueue.ErrorHandler(error, true);
            }

            // Auto-adding parity is loaded like the others, but it is one of the three TX boxes
            // that the 9-bit TX test below can override.
            if (StorageData.UART_CommunicationOptions[uart_autoAddTXparity, setupNumber] == "AUTO ADD TX BIT 9 PARITY")
            {
                checkBox_UART_TX_CalcAndAddParityBit.Checked = true;
                sb.Append("1");
            }
            else if (StorageData.UART_CommunicationOptions[uart_autoAddTXparity, setupNumber] == "DON'T AUTO ADD TX BIT 9 PARITY")
            {
                sb.Append("0");
                checkBox_UART_TX_CalcAndAddParityBit.Checked = false;
            }
            else
            {
                sb.Append("0");
                error = ("Error in 'updateUart_GUI_MiscSettings()' --checkBox_UART_TX_CalcAndAddParityBit ");
                ErrorQueue.ErrorHandler(error, true);
            }


            // This option and the wait-time text below are not gated by the 9-bit TX box, so they
            // stay editable in 8-bit mode.
            if (StorageData.UART_CommunicationOptions[uart_waitForTX_emptyQueue, setupNumber] == "TX WAIT FOR EMPTY QUEUE")
            {
                checkBox_UART_waitForTXQueueToEmpty.Checked = true;
                sb.Append("1");
            }
            else if (StorageData.UART_CommunicationOptions[uart_waitForTX_emptyQueue, setupNumber] == "TX NO WAIT FOR EMPTY QUEUE")
            {
                sb.Append("0");
                checkBox_UART_waitForTXQueueToEmpty.Checked = false;
            }
            else
            {
                sb.Append("0");
                error = ("Error in 'updateUart_GUI_MiscSettings()' --checkBox_UART_waitForTXQueueToEmpty ");
                ErrorQueue.ErrorHandler(error, true);
            }

            // Runs after the stored values are applied. When 9-bit TX is off, the three TX parity
            // boxes end unchecked and disabled even if storage holds PARITY, EVEN or AUTO ADD. The
            // test reads the 9-bit TX box as it currently stands, so that box has to show this
            // setup's Config 1 value already for the gating to match the setup.
            if (checkBox_UART_CONFIG_1_6__9BITTX_TX9.Checked == false)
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
                // Enabling leaves the Checked values that were just loaded from storage unchanged.
                checkBox_UART_TX_CalcAndAddParityBit.Enabled = true;
                checkBox_UART_TX_ParityIsEven.Enabled = true;
                checkBox_UART_TX_IS_BIT9pARITY.Enabled = true;
            }

            // The wait time is copied as raw text, with no parsing or range check at this point.
            textBox_UART_TX_MaximumWaitTimeForEmptyTXBuffer_ms.Text = StorageData.UART_CommunicationOptions[uart_waitTimeMax_ms, setupNumber];




            //////////////////RX


            if (StorageData.UART_CommunicationOptions[39, setupNumber] == "PHYSICAL DATA IS MSB FIRST")
            {
                // RX options use the same two-string pattern. The MSB-first option is read from
                // the literal option index 39 of the same column.
                checkBox_UART_RX_PHYSICAL_DATA_IS_MSB_FIRST.Checked = true;
                sb.Append("1");
            }
            else if (StorageData.UART_CommunicationOptions[39, setupNumber] == "PHYSICAL DATA IS NOT MSB FIRST")
            {
                sb.Append("0");
                checkBox_UART_RX_PHYSICAL_DATA_IS_MSB_FIRST.Checked = false;
            }
            else
            {
                sb.Append("0");
                error = ("Error in 'updateUart_GUI_MiscSettings()' --checkBox_UART_RX_PHYSICAL_DATA_IS_MSB_FIRST ");
                ErrorQueue.ErrorHandler(error, true);
            }

            // The RX strings differ from the TX ones in their prefix, so a TX string stored in
            // this slot goes to the error branch.
            if (StorageData.UART_CommunicationOptions[uart_parity_RX_bit9, setupNumber] == "RX BIT 9 = PARITY")
            {
                checkBox_UART_RX_IS_BIT9pARITY.Checked = true;
                sb.Append("1");
            }
            else if (StorageData.UART_CommunicationOptions[uart_parity_RX_bit9, setupNumber] == "RX BIT 9 = DATA")
            {
                sb.Append("0");
                checkBox_UART_RX_IS_BIT9pARITY.Checked = false;
            }
            else
            {
                sb.Append("0");
                error = ("Error in 'updateUart_GUI_MiscSettings()' --checkBox_UART_RX_IS_BIT9pARITY ");
                ErrorQueue.ErrorHandler(error, true);
            }

            // EVEN and ODD are matched exactly as on the TX side, but they are read from the
            // separate RX parity index.
            if (StorageData.UART_CommunicationOptions[uart_parity_RX_EvenOdd, setupNumber] == "EVEN")
            {
                checkBox_UART_RX_ParityIsEven.Checked = true;
                sb.Append("1");
            }
            else if (StorageData.UART_CommunicationOptions[uart_parity_RX_EvenOdd, setupNumber] == "ODD")
            {
                sb.Append("0");
                checkBox_UART_RX_ParityIsEven.Checked = false;
            }
            else
            {
                sb.Append("0");
                error = ("Error in 'updateUart_GUI_MiscSettings()' --checkBox_UART_RX_ParityIsEven ");
                ErrorQueue.ErrorHandler(error, true);
            }

            // Nested parity testing is one of the five RX boxes that the 9-bit RX test below can
            // force off.
            if (StorageData.UART_CommunicationOptions[uart_testParity, setupNumber] == "DO NESTED PARITY TEST")
            {
                checkBox_UART_RX_TEST_PARITY_BIT.Checked = true;
                sb.Append("1");
            }
            else if (StorageData.UART_CommunicationOptions[uart_testParity, setupNumber] == "DON'T DO NESTED PARITY TEST")
            {
                checkBox_UART_RX_TEST_PARITY_BIT.Checked = false;
                sb.Append("0");
            }
            else
            {
                sb.Append("0");
                error = ("Error in 'updateUart_GUI_MiscSettings()' --checkBox_UART_RX_TEST_PARITY_BIT ");
                ErrorQueue.ErrorHandler(error, true);
            }


            // Bit-9 stripping is loaded here and then gated together with the other RX bit-9
            // options.
            if (StorageData.UART_CommunicationOptions[uart_Strip_RX_Bit9, setupNumber] == "STRIP RX BIT 9")
            {
                checkBox_UART_RX_STRIP_BIT9.Checked = true;
                sb.Append("1");
            }
            else if (StorageData.UART_CommunicationOptions[uart_Strip_RX_Bit9, setupNumber] == "DON'T STRIP RX BIT 9")
            {
                sb.Append("0");
                checkBox_UART_RX_STRIP_BIT9.Checked = false;
            }
            else
            {
                sb.Append("0");
                error = ("Error in 'updateUart_GUI_MiscSettings()' --checkBox_UART_RX_STRIP_BIT9 ");
                ErrorQueue.ErrorHandler(error, true);
            }

            // A checked box corresponds to MESSAGEBOX ON PARITY ERROR and a cleared one to NO
            // MESSAGEBOX ON PARITY ERROR; any other text is reported.
            if (StorageData.UART_CommunicationOptions[uart_haltProgramOnParityError, setupNumber] == "MESSAGEBOX ON PARITY ERROR")
            {
                checkBox_UART_HaltProgramWithMessageBoxOnParityError.Checked = true;
                sb.Append("1");
            }
            else if (StorageData.UART_CommunicationOptions[uart_haltProgramOnParityError, setupNumber] == "NO MESSAGEBOX ON PARITY ERROR")
            {
                sb.Append("0");
                checkBox_UART_HaltProgramWithMessageBoxOnParityError.Checked = false;
            }
            else
            {
                sb.Append("0");
                error = ("Error in 'updateUart_GUI_MiscSettings()' --checkBox_UART_HaltProgramWithMessageBoxOnParityError ");
                ErrorQueue.ErrorHandler(error, true);
            }



            // Applies the same gating to receive. With 9-bit RX off, all five RX bit-9 boxes are
            // forced unchecked and disabled, overriding storage, while RX MSB-first is left alone.
            // Like the TX test, this one depends on the 9-bit RX box already holding this setup's
            // Config 0 value.
            if (checkBox_UART_CONFIG_0_6_9BITRX.Checked == false)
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


        }// updateUart_GUI_MiscSettings()





        /// <summary>
        /// Single entry point for GUI edits on the UART page. whatChanged names the control that
        /// changed, or is "everythingBut" to rebuild every register group from the boxes; an
        /// unknown name is reported as an error. For example, typing FF into textBox_UART_CONFIG_0
        /// first decodes into the boxes and then re-encodes them. Storage therefore gets only the
        /// bits that are kept, and the box is rewritten to 78.
        /// </summary>
        private void update_UART_StorageData_From_GUI(string whatChanged)
        {
            

            // Re-entry guard. This method and its helpers set Text and Checked properties, which
            // raise change events; while the flag is false, any nested call made from those events
            // returns here, so nothing is written twice or loops.
            if (EventListenersEnabled == false)
            {

                return;
            }

            
            
            // The target column always comes from the combo box, not from the control that raised
            // the change.
            string sState = comboBox_UART_SETTINGS_UseSetupNumber.Text;
           

            Int32 storageSlot = 0;
            // Valid setup numbers are 1 to 9. On failure the method returns before touching the
            // guard flag, so listeners stay enabled and storageSlot's starting 0 is never used.
            bool ok = Tools.TestForValidINT32(sState, 10, 1, 9, "The setup number is not valid");
            if (ok)
            {
                storageSlot = Convert.ToInt32(sState);
            }
            else
            {
                return;
            }


            // Set only after validation succeeds. It is cleared again at the end of every
            // dispatched case, including the unknown-name case.
            EventListenersEnabled = false;

            // Rebuilds every group from the current boxes. Each helper receives "everythingBut",
            // which is not its own text-box name, so every Config helper takes its encode branch
            // and re-reads and re-checks the setup number itself.
            if (whatChanged == "everythingBut")
            {
                update_UART_SettingsFromGUI_Config_0(whatChanged);
                update_UART_SettingsFromGUI_Config_1(whatChanged);
                update_UART_SettingsFromGUI_Config_2(whatChanged);
                update_UART_SettingsFromGUI_Config_3(whatChanged);
                update_UART_SettingsFromGUI_BAUD_RATE(whatChanged);
                update_UART_SettingsFromGUI_DirectORNormalControl(whatChanged);
                update_UART_SettingsFromGUI_DelayBeforeFirstRXTX(whatChanged);
                update_UART_SettingsFromGUI_DelayBetweenFrames(whatChanged);
                update_UART_SettingsFromGUI_MiscSettings(whatChanged);
                
            }

            else if (whatChanged == "textBox_UART_CONFIG_0_TextChanged")
            {
                // This first call only decodes the typed hex into the eight boxes, and returns
                // early for anything but two valid hex digits; it does not write storage.
                update_UART_SettingsFromGUI_Config_0(whatChanged);
                // A whole typed byte is stored like the boxes it set, and the box then shows
                // the byte that is kept.
                if (textBox_UART_CONFIG_0.Text.Length == 2) update_UART_SettingsFromGUI_Config_0("everythingBut");
            }

            else if (whatChanged == "textBox_UART_CONFIG_1_TextChanged")
            {
                // Config 1 uses the same two steps as Config 0: decode into the boxes, then, once
                // two characters are present, re-encode, store and rewrite the text box.
                update_UART_SettingsFromGUI_Config_1(whatChanged);
                if (textBox_UART_CONFIG_1.Text.Length == 2) update_UART_SettingsFromGUI_Config_1("everythingBut");
            }

            else if (whatChanged == "textBox_UART_CONFIG_2_TextChanged")
            {
                // For Config 2 the re-encoded text can differ from what was typed, because bits 7,
                // 6 and 2 are always written as 0.
                update_UART_SettingsFromGUI_Config_2(whatChanged);
                if (textBox_UART_CONFIG_2.Text.Length == 2) update_UART_SettingsFromGUI_Config_2("everythingBut");
            }

            else if (whatChanged == "textBox_UART_CONFIG_3_TextChanged")
            {
                update_UART_SettingsFromGUI_Config_3(whatChanged);
                if (textBox_UART_CONFIG_3.Text.Length == 2) update_UART_SettingsFromGUI_Config_3("everythingBut");
            }

            else if (whatChanged == "textBox_UART_DIRECT_BAUD_HIGH_SPBRGH1_TextChanged")
            {
              


                // Direct baud bytes skip any box decoding. The text is upper-cased and written
                // back, and it is stored as typed only if it parses as hex within 0 to 255.
                // Writing Text back raises TextChanged, and any call into this method from that
                // event returns at the guard.
                string text = textBox_UART_DIRECT_BAUD_HIGH_SPBRGH1.Text;
                text = text.ToUpper();
                textBox_UART_DIRECT_BAUD_HIGH_SPBRGH1.Text = text;


                // testVal is used only for validation; the number itself is never stored.
                Int32 testVal = 0;
                

                ok = Tools.StringBase16_to_Int32(text, ref testVal);
                if (ok)
                {
                    ok = Tools.TestForValidINT32(testVal, 0, 255, "");
                    if (ok)
                    {
                        // The stored value is the upper-cased text rather than the parsed number.
                        // So "a" is kept as "A" and "0F" keeps its leading zero. Text that fails
                        // either test leaves the old stored value in place.
                        StorageData.UART_CommunicationOptions[35, storageSlot] = text;
                    }
                }


            }

            else if (whatChanged == "textBox_UART_DIRECT_BAUD_LOW_SPBRG1_TextChanged")
            {

               
                // The low byte follows the same rules as the high byte, but is stored at option
                // index 34 instead of 35.
                string text = textBox_UART_DIRECT_BAUD_LOW_SPBRG1.Text;
                text = text.ToUpper();
                textBox_UART_DIRECT_BAUD_LOW_SPBRG1.Text = text;
                textBox_UART_DIRECT_BAUD_LOW_SPBRG1.Text = text;

                Int32 testVal = 0;

                ok = Tools.StringBase16_to_Int32(text, ref testVal);
                if (ok)
                {
                    ok = Tools.TestForValidINT32(testVal, 0, 255, "");
                    if (ok)
                    {
                        StorageData.UART_CommunicationOptions[34, storageSlot] = text;
                    }
                }

            }

            else
            {
                // Reached for any name not listed above. Nothing is stored, and the guard is still
                // restored below.
                error = ("ERROR- UART whatChanged is not valid");
                ErrorQueue.ErrorHandler(error, true);
            }


            // Re-enabled on every path that got past the setup-number check.
            EventListenersEnabled = true;

        }  // END update_UART_StorageData_From_GUI



      





        /// <summary>
        /// Handles the Config 0 register, option indices 0 to 7 of the chosen setup. The name
        /// textBox_UART_CONFIG_0_TextChanged decodes the text box into the boxes; any other name,
        /// such as "everythingBut", encodes the boxes into storage and back into the text box. The
        /// setup number is checked again here, and an invalid one returns with nothing changed, so
        /// the starting slot of 1 is never used.
        /// </summary>
        void update_UART_SettingsFromGUI_Config_0(string whatChanged)
        {

            string sState = comboBox_UART_SETTINGS_UseSetupNumber.Text;
            Int32 storageSlot = 1;
            bool ok = Tools.TestForValidINT32(sState, 10, 1, 9, "The setup number is not valid");
            if (ok)
            {
                storageSlot = Convert.ToInt32(sState);
            }
            else
            {
                return;
            }


            if (whatChanged == "textBox_UART_CONFIG_0_TextChanged")
            {
                string text = textBox_UART_CONFIG_0.Text;

                // A partial entry such as a single digit returns here, so decoding waits until a
                // whole byte is typed; three or more characters are ignored as well.
                if (text.Length != 2)
                {
                    return;
                }

                text = text.ToUpper();
                textBox_UART_CONFIG_0.Text = text;

                Int32 testVal = 0;

                // Text that does not parse, or a value out of range, returns early.
                ok = Tools.StringBase16_to_Int32(text, ref testVal);
                if (!ok)
                {
                    return;
                }
                ok = Tools.TestForValidINT32(testVal, 0, 255, "");
                if (!ok)
                {
                    return;
                }



                // Expands the hex byte into an eight-character string of 0s and 1s and walks it
                // with i. The first character drives the box named for bit 7 and the last the box
                // for bit 0. For example, 01010000 checks only the 9-bit RX and enable RX boxes.
                text = Tools.StringBase16_Into_StringBase2(text, 8, true);
                char[] cc = text.ToCharArray();
                Int32 i = 0;


                // Bit 7, like bits 2, 1 and 0 below, is unused. Its box is cleared whichever value
                // the bit has, but i still advances so that the later bits line up.
                if (cc[i++] == '1')
                {
                    checkBox_UART_CONFIG_0_7_NA.Checked = false;
                }
                else
                {
                    checkBox_UART_CONFIG_0_7_NA.Checked = false;
                }

                if (cc[i++] == '1')
                {
                    checkBox_UART_CONFIG_0_6_9BITRX.Checked = true;
                }
                else
                {
                    checkBox_UART_CONFIG_0_6_9BITRX.Checked = false;
                }

                if (cc[i++] == '1')
                {
                    checkBox_UART_CONFIG_0_5_CONTIN_SINGLE.Checked = true;
                }
                else
                {
                    checkBox_UART_CONFIG_0_5_CONTIN_SINGLE.Checked = false;
                }

                if (cc[i++] == '1')
                {
                    checkBox_UART_CONFIG_0_4_ENABLE_RX.Checked = true;
                }
                else
                {
                    checkBox_UART_CONFIG_0_4_ENABLE_RX.Checked = false;
                }

                if (cc[i++] == '1')
                {
                    checkBox_UART_CONFIG_0_3_ADDRESS_DETECT.Checked = true;
                }
                else
                {
                    checkBox_UART_CONFIG_0_3_ADDRESS_DETECT.Checked = false;
                }

                if (cc[i++] == '1')
                {
                    checkBox_UART_CONFIG_0_2_NA.Checked = false;
                }
                else
                {
                    checkBox_UART_CONFIG_0_2_NA.Checked = false;
                }


                if (cc[i++] == '1')
                {
                    checkBox_UART_CONFIG_0_1_NA.Checked = false;
                }
                else
                {
                    checkBox_UART_CONFIG_0_1_NA.Checked = false;
                }


                if (cc[i++] == '1')
                {
                    checkBox_UART_CONFIG_0_0_NA.Checked = false;
                }
                else
                {
                    checkBox_UART_CONFIG_0_0_NA.Checked = false;
                }
            }
            else
            {
                // Encode path. Each box writes its option string into storage and appends one bit,
                // most significant first, so the eight appends form the register byte in order.
                StringBuilder sb = new StringBuilder();


                // Unused bits store an empty string and always contribute 0, so the checked state
                // of an NA box never reaches storage or the hex text.
                if (checkBox_UART_CONFIG_0_7_NA.Checked)
                {
                    StorageData.UART_CommunicationOptions[0, storageSlot] = "";
                    sb.Append("0");
                }
                else
                {
                    StorageData.UART_CommunicationOptions[0, storageSlot] = "";
                    sb.Append("0");
                }


                // The box read here is the same one that gates the RX parity boxes in
                // updateUart_GUI_MiscSettings.
                if (checkBox_UART_CONFIG_0_6_9BITRX.Checked)
                {
                    StorageData.UART_CommunicationOptions[1, storageSlot] = "9 BIT RX FRAME";
                    sb.Append("1");
                }
                else
                {
                    StorageData.UART_CommunicationOptions[1, storageSlot] = "8 BIT RX FRAME";
                    sb.Append("0");
                }


                if (checkBox_UART_CONFIG_0_5_CONTIN_SINGLE.Checked)
                {
                    StorageData.UART_CommunicationOptions[2, storageSlot] = "CONTINUOUS";
                    sb.Append("1");
                }
                else
                {
                    StorageData.UART_CommunicationOptions[2, storageSlot] = "SINGLE";
                    sb.Append("0");
                }


                if (checkBox_UART_CONFIG_0_4_ENABLE_RX.Checked)
                {
                    StorageData.UART_CommunicationOptions[3, storageSlot] = "ENABLE RX";
                    sb.Append("1");
                }
                else
                {
                    StorageData.UART_CommunicationOptions[3, storageSlot] = "DISABLE RX";
                    sb.Append("0");
                }


                if (checkBox_UART_CONFIG_0_3_ADDRESS_DETECT.Checked)
                {
                    StorageData.UART_CommunicationOptions[4, storageSlot] = "ENABLE ADDRESS DETECT";
                    sb.Append("1");
                }
                else
                {
                    StorageData.UART_CommunicationOptions[4, storageSlot] = "DISABLE ADDRESS DETECT";
                    sb.Append("0");
                }


                // Indices 5 to 7 test the address-detect box, but both branches store an empty
                // string and append 0, so these three bits are always 0.
                if (checkBox_UART_CONFIG_0_3_ADDRESS_DETECT.Checked)
                {
                    StorageData.UART_CommunicationOptions[5, storageSlot] = "";
                    sb.Append("0");
                }
                else
                {
                    StorageData.UART_CommunicationOptions[5, storageSlot] = "";
                    sb.Append("0");
                }


                if (checkBox_UART_CONFIG_0_3_ADDRESS_DETECT.Checked)
                {
                    StorageData.UART_CommunicationOptions[6, storageSlot] = "";
                    sb.Append("0");
                }
                else
                {
                    StorageData.UART_CommunicationOptions[6, storageSlot] = "";
                    sb.Append("0");
                }


                if (checkBox_UART_CONFIG_0_3_ADDRESS_DETECT.Checked)
                {
                    StorageData.UART_CommunicationOptions[7, storageSlot] = "";
                    sb.Append("0");
                }
                else
                {
                    StorageData.UART_CommunicationOptions[7, storageSlot] = "";
                    sb.Append("0");
                }



                // Turns the eight bits into hex for the text box. With 9-bit RX, enable RX and
                // address detect checked, the bits are 01011000, which is 0x58.
                string sb0 = Tools.StringBase2_Into_StringBase16(sb.ToString());

                // Writing the text raises TextChanged. When this runs from
                // update_UART_StorageData_From_GUI, any resulting call back into it returns at the
                // guard, so no second decode pass follows.
                textBox_UART_CONFIG_0.Text = sb0;
            }






        } // END update_UART_SettingsFromGUI_Config_0

        /// <summary>
        /// Handles the Config 1 register at option indices 8 to 15, with the same decode and encode
        /// branches as Config 0. Bits 7 to 2 map to named boxes, while bits 1 and 0 are unused and
        /// always end as 0. For example, typing FF decodes to six checked boxes and re-encodes as
        /// 11111100, which is 0xFC.
        /// </summary>
        void update_UART_SettingsFromGUI_Config_1(string whatChanged)
        {


            string sState = comboBox_UART_SETTINGS_UseSetupNumber.Text;


            Int32 storageSlot = 1;
            bool ok = Tools.TestForValidINT32(sState, 10, 1, 9, "The setup number is not valid");
            if (ok)
            {
                storageSlot = Convert.ToInt32(sState);
            }
            else
            {
                return;
            }


            if (whatChanged == "textBox_UART_CONFIG_1_TextChanged")
            {
                string text = textBox_UART_CONFIG_1.Text;

                // Only exactly two characters are decoded; shorter or longer text leaves the boxes
                // and storage unchanged.
                if (text.Length != 2)
                {
                    return;
                }

                text = text.ToUpper();
                textBox_UART_CONFIG_1.Text = text;

                Int32 testVal = 0;

                ok = Tools.StringBase16_to_Int32(text, ref testVal);
                if (!ok)
                {
                    return;
                }
                ok = Tools.TestForValidINT32(testVal, 0, 255, "");
                if (!ok)
                {
                    return;
                }


                // The first character is bit 7, the master/slave box, and the last is bit 0.
                text = Tools.StringBase16_Into_StringBase2(text, 8, true);
                char[] cc = text.ToCharArray();
                Int32 i = 0;

                if (cc[i++] == '1')
                {
                    checkBox_UART_CONFIG_1_7_MASTER_SLAVE_CSRC.Checked = true;
                }
                else
                {
                    checkBox_UART_CONFIG_1_7_MASTER_SLAVE_CSRC.Checked = false;
                }

                if (cc[i++] == '1')
                {
                    // This box is the one that gates the TX parity boxes in
                    // updateUart_GUI_MiscSettings.
                    checkBox_UART_CONFIG_1_6__9BITTX_TX9.Checked = true;
                }
                else
                {
                    checkBox_UART_CONFIG_1_6__9BITTX_TX9.Checked = false;
                }

                if (cc[i++] == '1')
                {
                    checkBox_UART_CONFIG_1_5_TXEN.Checked = true;
                }
                else
                {
                    checkBox_UART_CONFIG_1_5_TXEN.Checked = false;
                }

                if (cc[i++] == '1')
                {
                    checkBox_UART_CONFIG_1_4_ASYNC_SYNC_SYNC.Checked = true;
                }
                else
                {
                    checkBox_UART_CONFIG_1_4_ASYNC_SYNC_SYNC.Checked = false;
                }

                if (cc[i++] == '1')
                {
                    checkBox_UART_CONFIG_1_3_BREAK_ON_TX_NEXT_TX_SENDB.Checked = true;
                }
                else
                {
                    checkBox_UART_CONFIG_1_3_BREAK_ON_TX_NEXT_TX_SENDB.Checked = false;
                }

                if (cc[i++] == '1')
                {
                    checkBox_UART_CONFIG_1_2_BAUD_HIGH_LOW_BRGH.Checked = true;
                }
                else
                {
                    checkBox_UART_CONFIG_1_2_BAUD_HIGH_LOW_BRGH.Checked = false;
                }

                // Bits 1 and 0 always clear their NA boxes, whatever their value.
                if (cc[i++] == '1')
                {
                    checkBox_UART_CONFIG_1_1_NA.Checked = false;
                }
                else
                {
                    checkBox_UART_CONFIG_1_1_NA.Checked = false;
                }


                if (cc[i++] == '1')
                {
                    checkBox_UART_CONFIG_1_0_NA.Checked = false;
                }
                else
                {
                    checkBox_UART_CONFIG_1_0_NA.Checked = false;
                }


            }
            else
            {


                // Encode path for indices 8 to 15, appending bits from 7 down to 0.
                StringBuilder sb = new StringBuilder();



                if (checkBox_UART_CONFIG_1_7_MASTER_SLAVE_CSRC.Checked)
                {
                    StorageData.UART_CommunicationOptions[8, storageSlot] = "MASTER";
                    sb.Append("1");
                }
                else
                {
                    StorageData.UART_CommunicationOptions[8, storageSlot] = "SLAVE";
                    sb.Append("0");
                }

                if (checkBox_UART_CONFIG_1_6__9BITTX_TX9.Checked)
                {
                    StorageData.UART_CommunicationOptions[9, storageSlot] = "9 BIT TX FRAME";
                    sb.Append("1");
                }
                else
                {
                    StorageData.UART_CommunicationOptions[9, storageSlot] = "8 BIT TX FRAME";
                    sb.Append("0");
                }


                if (checkBox_UART_CONFIG_1_5_TXEN.Checked)
                {
                    StorageData.UART_CommunicationOptions[10, storageSlot] = "ENABLE TX";
                    sb.Append("1");
                }
                else
                {
                    StorageData.UART_CommunicationOptions[10, storageSlot] = "DISABLE TX";
                    sb.Append("0");
                }


                if (checkBox_UART_CONFIG_1_4_ASYNC_SYNC_SYNC.Checked)
                {
                    StorageData.UART_CommunicationOptions[11, storageSlot] = "ASYNC";
                    sb.Append("1");
                }
                else
                {
                    StorageData.UART_CommunicationOptions[11, storageSlot] = "SYNC";
                    sb.Append("0");
                }


                if (checkBox_UART_CONFIG_1_3_BREAK_ON_TX_NEXT_TX_SENDB.Checked)
                {
                    StorageData.UART_CommunicationOptions[12, storageSlot] = "BREAK ON NEXT TX";
                    sb.Append("1");
                }
                else
                {
                    StorageData.UART_CommunicationOptions[12, storageSlot] = "BREAK ON TX COMPLETE";
                    sb.Append("0");
                }


                if (checkBox_UART_CONFIG_1_2_BAUD_HIGH_LOW_BRGH.Checked)
                {
                    StorageData.UART_CommunicationOptions[13, storageSlot] = "HIGH";
                    sb.Append("1");
                }
                else
                {
                    StorageData.UART_CommunicationOptions[13, storageSlot] = "LOW";
                    sb.Append("0");
                }


                // Unused bits store empty strings and append 0 regardless of the box.
                if (checkBox_UART_CONFIG_1_1_NA.Checked)
                {
                    StorageData.UART_CommunicationOptions[14, storageSlot] = "";
                    sb.Append("0");
                }
                else
                {
                    StorageData.UART_CommunicationOptions[14, storageSlot] = "";
                    sb.Append("0");
                }

                if (checkBox_UART_CONFIG_1_0_NA.Checked)
                {
                    StorageData.UART_CommunicationOptions[15, storageSlot] = "";
                    sb.Append("0");
                }
                else
                {
                    StorageData.UART_CommunicationOptions[15, storageSlot] = "";
                    sb.Append("0");
                }

                // For example, master, 9-bit TX and TX enable checked give 11100000, which is
                // 0xE0.
                string sb0 = Tools.StringBase2_Into_StringBase16(sb.ToString());

                textBox_UART_CONFIG_1.Text = sb0;

            }

          



        }// END update_UART_SettingsFromGUI_Config_1

        /// <summary>
        /// Handles the Config 2 register at option indices 16 to 23, with the same two branches as
        /// the other registers. Bits 7, 6 and 2 go to storage as empty strings and to the hex as 0.
        /// So typing FF is re-encoded as 00111011, which is 0x3B.
        /// </summary>
        void update_UART_SettingsFromGUI_Config_2(string whatChanged)
        {

            string sState = comboBox_UART_SETTINGS_UseSetupNumber.Text;


            Int32 storageSlot = 1;
            bool ok = Tools.TestForValidINT32(sState, 10, 1, 9, "The setup number is not valid");
            if (ok)
            {
                storageSlot = Convert.ToInt32(sState);
            }
            else
            {
                return;
            }


            if (whatChanged == "textBox_UART_CONFIG_2_TextChanged")
            {

                string text = textBox_UART_CONFIG_2.Text;

                // Fewer or more than two characters return without touching the boxes or storage.
                if (text.Length != 2)
                {
                    return;
                }

                text = text.ToUpper();
                textBox_UART_CONFIG_2.Text = text;

                Int32 testVal = 0;

                ok = Tools.StringBase16_to_Int32(text, ref testVal);
                if (!ok)
                {
                    return;
                }
                ok = Tools.TestForValidINT32(testVal, 0, 255, "");
                if (!ok)
                {
                    return;
                }


                // Walks the bits from 7 down to 0; bits 7 and 6 always clear their boxes.
                text = Tools.StringBase16_Into_StringBase2(text, 8, true);
                char[] cc = text.ToCharArray();
                Int32 i = 0;


                if (cc[i++] == '1')
                {
                    checkBox_UART_CONFIG_2_7_NA.Checked = false;
                }
                else
                {
                    checkBox_UART_CONFIG_2_7_NA.Checked = false;
                }


                if (cc[i++] == '1')
                {
                    checkBox_UART_CONFIG_2_6_NA.Checked = false;
                }
                else
                {
                    checkBox_UART_CONFIG_2_6_NA.Checked = false;
                }


                if (cc[i++] == '1')
                {
                    checkBox_UART_CONFIG_2_5_INVERT_RX_DTRXP.Checked = true;
                }
                else
                {
                    checkBox_UART_CONFIG_2_5_INVERT_RX_DTRXP.Checked = false;
                }


                if (cc[i++] == '1')
                {
                    checkBox_UART_CONFIG_2_4_CLOCK_IDLE_HIGH_SCKP.Checked = true;
                }
                else
                {
                    checkBox_UART_CONFIG_2_4_CLOCK_IDLE_HIGH_SCKP.Checked = false;
                }


                if (cc[i++] == '1')
                {
                    checkBox_UART_CONFIG_2_3_BUADRATE8BIT_BRG16.Checked = true;
                }
                else
                {
                    checkBox_UART_CONFIG_2_3_BUADRATE8BIT_BRG16.Checked = false;
                }


                // Unlike the other NA boxes, the bit 2 box follows the typed bit here. The encode
                // branch still stores an empty string and a 0 for it.
                if (cc[i++] == '1')
                {
                    checkBox_UART_CONFIG_2_2_NA.Checked = true;
                }
                else
                {
                    checkBox_UART_CONFIG_2_2_NA.Checked = false;
                }


                if (cc[i++] == '1')
                {
                    checkBox_UART_CONFIG_2_1_WAKE_UP_RX_FALLING_EDGE.Checked = true;
                }
                else
                {
                    checkBox_UART_CONFIG_2_1_WAKE_UP_RX_FALLING_EDGE.Checked = false;
                }

                if (cc[i++] == '1')
                {
                    checkBox_UART_CONFIG_2_0_AUTOBAUD_DETECT.Checked = true;
                }
                else
                {
                    checkBox_UART_CONFIG_2_0_AUTOBAUD_DETECT.Checked = false;
                }


            }
            else
            {


                // Encode path for indices 16 to 23, in bit order from 7 down to 0.
                StringBuilder sb = new StringBuilder();


                if (checkBox_UART_CONFIG_2_7_NA.Checked)
                {
                    StorageData.UART_CommunicationOptions[16, storageSlot] = "";
                    sb.Append("0");
                }
                else
                {
                    StorageData.UART_CommunicationOptions[16, storageSlot] = "";
                    sb.Append("0");
                }


                if (checkBox_UART_CONFIG_2_6_NA.Checked)
                {
                    StorageData.UART_CommunicationOptions[17, storageSlot] = "";
                    sb.Append("0");
                }
                else
                {
                    StorageData.UART_CommunicationOptions[17, storageSlot] = "";
                    sb.Append("0");
                }


                if (checkBox_UART_CONFIG_2_5_INVERT_RX_DTRXP.Checked)
                {
                    StorageData.UART_CommunicationOptions[18, storageSlot] = "INVERT";
                    sb.Append("1");
                }
                else
                {
                    StorageData.UART_CommunicationOptions[18, storageSlot] = "NO INVERT";
                    sb.Append("0");
                }


                if (checkBox_UART_CONFIG_2_4_CLOCK_IDLE_HIGH_SCKP.Checked)
                {
                    StorageData.UART_CommunicationOptions[19, storageSlot] = "HIGH";
                    sb.Append("1");
                }
                else
                {
                    StorageData.UART_CommunicationOptions[19, storageSlot] = "LOW";
                    sb.Append("0");
                }


                // Option values are stored as text, so this choice becomes the string 16 or 8
                // rather than a number.
                if (checkBox_UART_CONFIG_2_3_BUADRATE8BIT_BRG16.Checked)
                {
                    StorageData.UART_CommunicationOptions[20, storageSlot] = "16";
                    sb.Append("1");
                }
                else
                {
                    StorageData.UART_CommunicationOptions[20, storageSlot] = "8";
                    sb.Append("0");
                }


                if (checkBox_UART_CONFIG_2_2_NA.Checked)
                {
                    StorageData.UART_CommunicationOptions[21, storageSlot] = "";
                    sb.Append("0");
                }
                else
                {
                    StorageData.UART_CommunicationOptions[21, storageSlot] = "";
                    sb.Append("0");
                }


                // A checked box stores RISE and a cleared one stores FALL.
                if (checkBox_UART_CONFIG_2_1_WAKE_UP_RX_FALLING_EDGE.Checked)
                {
                    StorageData.UART_CommunicationOptions[22, storageSlot] = "RISE";
                    sb.Append("1");
                }
                else
                {
                    StorageData.UART_CommunicationOptions[22, storageSlot] = "FALL";
                    sb.Append("0");
                }


                if (checkBox_UART_CONFIG_2_0_AUTOBAUD_DETECT.Checked)
                {
                    StorageData.UART_CommunicationOptions[23, storageSlot] = "AUTO";
                    sb.Append("1");
                }
                else
                {
                    StorageData.UART_CommunicationOptions[23, storageSlot] = "MANUAL";
                    sb.Append("0");
                }

                // For example, invert RX, 16-bit baud and autobaud checked give 00101001, which is
                // 0x29.
                string sb0 = Tools.StringBase2_Into_StringBase16(sb.ToString());

                textBox_UART_CONFIG_2.Text = sb0;



            }
        

        }// END update_UART_SettingsFromGUI_Config_2
    }//END public partial class LowLevelGUI : Panel





} // END NAMESPACE DorviTec
