/*
 * Turns the per-setup UART option strings in StorageData.UART_CommunicationOptions (indexed as
 * [option row, setup number]) into device configuration bytes, and reshapes data words held as
 * binary strings with the most significant bit on the left. Outgoing words are validated, padded
 * or truncated to the frame length, optionally given an auto parity bit and optionally
 * bit-reversed, then packed into a command byte array as data/bit-9 byte pairs. Incoming words
 * arrive as hex strings in a response array; they are unpacked from element 4 on, parity-tested,
 * optionally stripped of bit 9 and optionally reversed, while element 0 carries error flags.
 * Problems are reported through ErrorQueue.ErrorHandler, usually after writing the message into
 * the shared error member, and most methods then carry on with a fallback value rather than
 * stopping. The TX and RX pipelines depend on the order of their steps, because each step expects
 * the word length the previous one produced.
 */
using System;
using System.Windows.Forms;

namespace DorviTec
    {
    public partial class Communication
        {
        /// <summary>
        /// Returns true only when the array is non-null, non-empty and every binary string passes
        /// Tools.TestForValidBase2String against the range 0 to 2^NumBitsInTX_b2 - 1; the first
        /// failing word ends the check.
        /// </summary>
        private bool TestForValidUart_TX_Word_base2(int NumBitsInTX_b2, string[] TX_Words_b2_MSBIsOnLeft)
            {
            bool result = true;
            int startRange = 0;
            // Upper bound of the allowed word value; with NumBitsInTX_b2 = 9 and math_pow
            // returning 512, stopRange is 511, and with 8 bits it is 255.
            int stopRange = Tools.math_pow(2, NumBitsInTX_b2) - 1;
            // A null or empty array counts as invalid, so callers get false instead of a vacuous
            // true from an empty loop.
            if(TX_Words_b2_MSBIsOnLeft == null) { return false; }
            if(TX_Words_b2_MSBIsOnLeft.Length == 0) { return false; }
           for(int i=0, stopAtThisIndex=TX_Words_b2_MSBIsOnLeft.Length; i < stopAtThisIndex; i++)
                {
                // The message string is handed to the Tools validator; the loop returns on the
                // first false, so later words are never examined once one fails.
                result = Tools.TestForValidBase2String(TX_Words_b2_MSBIsOnLeft[i], startRange, stopRange, "TX data is not valid");
                if(result == false) { return false; }
                }

            // Reached only when every word passed, so result is true here.
            return result;
            }
        /// <summary>
        /// Hex counterpart of the base-2 check: same range rule and the same null and empty
        /// handling, but words are hex strings checked with Tools.TestForValidHEXString.
        /// </summary>
        private bool TestForValidUart_TX_Word_base16(int NumBitsInTX_b2, string[] TX_Words_b16_MSBIsOnLeft)
            {
            bool result = true;
            int startRange = 0;
            // Same bound as the base-2 check, e.g. 255 for 8 bits, computed before it is turned
            // into hex text.
            int stopRange = Tools.math_pow(2, NumBitsInTX_b2) - 1;
            if(TX_Words_b16_MSBIsOnLeft == null) { return false; }
            if(TX_Words_b16_MSBIsOnLeft.Length == 0) { return false; }
            // The bounds are converted to hex strings so the validator compares each word with
            // limits written in the same base as the word.
            string startRange_b16 = Tools.int32_Into_stringBase16(startRange);
            string stopRange_b16 = Tools.int32_Into_stringBase16(stopRange);
            for(int i = 0, stopAtThisIndex=TX_Words_b16_MSBIsOnLeft.Length; i < stopAtThisIndex; i++)
                {
                // Stops at the first word outside the range or not readable as hex.
                result = Tools.TestForValidHEXString(TX_Words_b16_MSBIsOnLeft[i], startRange_b16, stopRange_b16, "TX data is not valid");
                if(result == false) { return false; }
                }

            return result;
            }
        /// <summary>
        /// Decides how many bits each caller-supplied TX word must have by reading option rows 9
        /// (frame size), 40 (meaning of bit 9) and 48 (auto parity); only the four combinations
        /// below are accepted.
        /// </summary>
        private int USART_TX_Addust_NumerOfBitsInTXFrameGivenUartSettings(int setupNumber_i)
            {
            // Default that is also returned after the error branch, so an unrecognised combination
            // is treated as an 8-bit frame.
            int NumBitsInTXFrame = 8;
            if(StorageData.UART_CommunicationOptions[9, setupNumber_i] == "8 BIT TX FRAME")
                {
                NumBitsInTXFrame = 8;
                }
            else if(StorageData.UART_CommunicationOptions[9, setupNumber_i] == "9 BIT TX FRAME" && StorageData.UART_CommunicationOptions[40, setupNumber_i] == "TX BIT 9 = PARITY" && StorageData.UART_CommunicationOptions[48, setupNumber_i] == "AUTO ADD TX BIT 9 PARITY")
                {
                // A 9-bit frame with auto-added parity still needs only 8 data bits from the
                // caller, because USART_modify_TXData__AUTOAddParityToBit9 prepends the ninth bit
                // after padding to 8 has run.
                NumBitsInTXFrame = 8;
                }
            else if(StorageData.UART_CommunicationOptions[9, setupNumber_i] == "9 BIT TX FRAME" && StorageData.UART_CommunicationOptions[40, setupNumber_i] == "TX BIT 9 = DATA" && StorageData.UART_CommunicationOptions[48, setupNumber_i] == "DON'T AUTO ADD TX BIT 9 PARITY")
                {
                // Bit 9 carries data, so the caller must provide all nine bits and nothing is
                // added later.
                NumBitsInTXFrame = 9;
                }
            else if(StorageData.UART_CommunicationOptions[9, setupNumber_i] == "9 BIT TX FRAME" && StorageData.UART_CommunicationOptions[40, setupNumber_i] == "TX BIT 9 = PARITY" && StorageData.UART_CommunicationOptions[48, setupNumber_i] == "DON'T AUTO ADD TX BIT 9 PARITY")
                {
                // Bit 9 is parity but not auto-added, so the caller supplies the parity bit as
                // part of a 9-bit word.
                NumBitsInTXFrame = 9;
                }
            else
                {
                // Any other mix, such as a 9-bit frame with bit 9 as data and auto parity switched
                // on, ends here; the error is raised and 8 is returned.
                error = "ERROR - StorageData.UART_CommunicationOptions[uart_config1_b6_9bitTXFrame, setupNumber_s] is not valid.";
                ErrorQueue.ErrorHandler(error, true);
                }

            return NumBitsInTXFrame;
            }
        /// <summary>
        /// Reads row 42 and, only when waiting is selected, returns the result of
        /// USART_Test_Is_TX_bufferEmpty for this setup; otherwise it returns 0.
        /// </summary>
        private int USART_TX_waitForEmptyTransmitQueue_ifRequired(int setupNumber_i)
            {
            /// 
            /// Returns The number of loops it took for the transmit queue to become empty.  if usart does not have to wait for the 
            /// queue to empty, 0 is returned.
            /// 

            int start = 0;
            // The wait is optional, so the queue is polled only for this exact option text; the
            // setup number is passed to the poll as a string.
            if(StorageData.UART_CommunicationOptions[42, setupNumber_i] == "TX WAIT FOR EMPTY QUEUE")
                {
                // Device TX queue must be empty, then queue up TX data.
                start = USART_Test_Is_TX_bufferEmpty(setupNumber_i.ToString());
                }
            else if(StorageData.UART_CommunicationOptions[42, setupNumber_i] == "TX NO WAIT FOR EMPTY QUEUE")
                {
                }
            else
                {
                // An unrecognised row 42 value raises an error and skips the wait, so 0 is still
                // returned.
                error = "StorageData.UART_CommunicationOptions[uart_waitForTX_emptyQueue, setupNumber_i] is not valid.";
                ErrorQueue.ErrorHandler(error, true);
                }
            // Stays 0 both for the no-wait option and for the error case.
            return start;
            }
        /// <summary>
        /// Prepares TX words in three steps whose order matters: fix the length, then add parity,
        /// then reverse. Reversing before parity would prepend the parity bit to a reversed word,
        /// and adding parity before the length fix would let the length step pad or cut the parity
        /// bit.
        /// </summary>
        private string[] USART_Test_AND_modify_TXData(string[] TX_Words_b2_MSBIsOnLeft, int setupNumber_i)
            {
            // Brings each word to 8 or 9 characters according to
            // USART_TX_Addust_NumerOfBitsInTXFrameGivenUartSettings; the caller's array elements
            // are rewritten in place.
            TX_Words_b2_MSBIsOnLeft = USART_modify_TXData__checkAndCorrectForNumberOfBits(TX_Words_b2_MSBIsOnLeft, setupNumber_i);
            // Only with a 9-bit frame, bit 9 as parity and auto add selected, an 8-bit word
            // becomes a 9-bit word with the parity bit on the left.
            TX_Words_b2_MSBIsOnLeft = USART_modify_TXData__AUTOAddParityToBit9(TX_Words_b2_MSBIsOnLeft, setupNumber_i);
            // Last step, so any reversal covers the full word including a prepended parity bit.
            TX_Words_b2_MSBIsOnLeft = USART_modify_TXData__ReverseBitStreamToMatch_PysicalData(TX_Words_b2_MSBIsOnLeft, setupNumber_i);
            return TX_Words_b2_MSBIsOnLeft;
            }
        /// <summary>
        /// Row 49 chooses between returning the words unchanged and returning them with the bits of
        /// every word reversed by Tools.reverse_bitStream_Base2_InAllIndexesOfStringArray.
        /// </summary>
        private string[] USART_modify_TXData__ReverseBitStreamToMatch_PysicalData(string[] TX_Words_b2_MSBIsOnLeft, int setupNumber_i)
            {
            /// 
            /// Reverses the BITS IN THE BITSTREAM only if required.
            ///
            /// THIS IS NOT THE SAME AS "StorageData.reverseMatrix_bit7_to_bit0_inUART_Config()"!!!
            /// 

            if(StorageData.UART_CommunicationOptions[49, setupNumber_i] == "PHYSICAL DATA IS NOT MSB FIRST")
                {
                // For this option the words go out in their MSB-left order without change.
                return TX_Words_b2_MSBIsOnLeft;
                }
            else if(StorageData.UART_CommunicationOptions[49, setupNumber_i] == "PHYSICAL DATA IS MSB FIRST")
                {
                ///
                /// Data should be reversed.
                /// 

                string[] TX_Words_b2_reversed = Tools.reverse_bitStream_Base2_InAllIndexesOfStringArray(TX_Words_b2_MSBIsOnLeft);
                // The reversed array from the Tools helper is returned in place of the input.
                return TX_Words_b2_reversed;
                }
            else
                {
                // An unrecognised row 49 value raises an error and sends the words unreversed.
                error = "StorageData.UART_CommunicationOptions[PHYSICAL DATA IS NOT MSB FIRST, setupNumber_i] is not valid.";
                ErrorQueue.ErrorHandler(error, true);
                return TX_Words_b2_MSBIsOnLeft;
                }
            }
        /// <summary>
        /// Prepends a parity bit to each word, computed by Tools.CalculateParityBit_b2 using the
        /// odd/even setting in row 41, only when rows 9, 48 and 40 all select a 9-bit frame with
        /// auto-added parity on bit 9.
        /// </summary>
        private string[] USART_modify_TXData__AUTOAddParityToBit9(string[] TX_Words_b2_MSBIsOnLeft, int setupNumber_i)
            {
            /// 
            /// Bit 9 can be used for data or for parity.
            /// 

            if(StorageData.UART_CommunicationOptions[9, setupNumber_i] == "9 BIT TX FRAME" && StorageData.UART_CommunicationOptions[48, setupNumber_i] == "AUTO ADD TX BIT 9 PARITY" && StorageData.UART_CommunicationOptions[40, setupNumber_i] == "TX BIT 9 = PARITY")
                {
                ///
                /// Yes, do the add parity bit to fullfill the user's request.
                /// 

                int numOfTX_DataWordsToWrite = TX_Words_b2_MSBIsOnLeft.Length;
                // Row 41 text is passed straight to the Tools parity helper as the odd/even mode.
                string uart_ParityType_Odd_Even = StorageData.UART_CommunicationOptions[41, setupNumber_i];
                for(int i = 0; i < numOfTX_DataWordsToWrite; i++)
                    {
                    // Parity is computed from the word before the bit is added, so it covers the 8
                    // data bits only.
                    string parityBit = Tools.CalculateParityBit_b2(TX_Words_b2_MSBIsOnLeft[i], uart_ParityType_Odd_Even);
                    // The element is replaced in the caller's array, so the change is visible to
                    // whoever holds the same array.
                    TX_Words_b2_MSBIsOnLeft[i] = parityBit + TX_Words_b2_MSBIsOnLeft[i];
                    int newLength = TX_Words_b2_MSBIsOnLeft[i].Length;
                    // After the length step each word is exactly 8 characters, so a valid result
                    // is 9; more than 9 means the incoming word was longer than 8.
                    if(newLength > 9)
                        {
                        error = "ERROR in 'USART_WRITE_TX()'\n '9 BIT TX FRAME' is selected\nAND\n 'AUTO ADD TX BIT 9 PARITY' is also selected.\n but TX data (TX_Words_b2) is larger than 8 bits before the parity bit is AUTO added.";
                        ErrorQueue.ErrorHandler(error, true);
                        // Returns at once on the first bad word; earlier words already carry their
                        // parity bit and later ones are left without one.
                        return TX_Words_b2_MSBIsOnLeft;
                        }
                    else if(newLength <= 8)
                        {
                        // A result of 8 or fewer means the word had 7 bits or fewer before parity
                        // was added; it is reported the same way and processing stops.
                        error = "ERROR in 'USART_WRITE_TX()'\n '9 BIT TX FRAME' is selected\nAND\n 'AUTO ADD TX BIT 9 PARITY' is also selected.\n but TX data (TX_Words_b2) is smaller than 9 bits before the parity bit is AUTO added.";
                        ErrorQueue.ErrorHandler(error, true);
                        return TX_Words_b2_MSBIsOnLeft;
                        }
                    }
                }
            return TX_Words_b2_MSBIsOnLeft;
            }
        /// <summary>
        /// Pads or truncates every TX word to the frame length from
        /// USART_TX_Addust_NumerOfBitsInTXFrameGivenUartSettings, keeping the rightmost, least
        /// significant bits when cutting and adding zeros on the left when padding.
        /// </summary>
        private string[] USART_modify_TXData__checkAndCorrectForNumberOfBits(string[] TX_Words_b2_MSBIsOnLeft, int setupNumber_i)
            {
            // 8 is returned for an 8-bit frame and also for a 9-bit frame with auto parity, so in
            // that case the words are prepared as 8 data bits.
            int NumBitsInFrame = USART_TX_Addust_NumerOfBitsInTXFrameGivenUartSettings(setupNumber_i);
            if(NumBitsInFrame == 8)
                {
                // Each element is rewritten in place; words that are already exactly 8 characters
                // are left alone.
                for(int i = 0; i < TX_Words_b2_MSBIsOnLeft.Length; i++)
                    {
                    int numOfBits = TX_Words_b2_MSBIsOnLeft[i].Length;
                    if(numOfBits >= 9)
                        {
                        /// 
                        /// Keep 8 bits on the right.
                        /// 
                        TX_Words_b2_MSBIsOnLeft[i] = TX_Words_b2_MSBIsOnLeft[i].Substring(numOfBits - 8, 8);
                        // Truncation is only logged, not fatal (second argument false). Example:
                        // "1100110011" (10 bits) becomes Substring(2, 8) = "00110011".
                        ErrorQueue.ErrorHandler("ERROR -- UART too many bits in TX word.  Truncating...", false);
                        }
                    else if(numOfBits < 8)
                        {
                        /// 
                        /// Add zeros to the left to make the bit stream 8 bits long.
                        /// 
                        TX_Words_b2_MSBIsOnLeft[i] = Tools.addZeros(TX_Words_b2_MSBIsOnLeft[i], 8, true);
                        }
                    }
                }
            else if(NumBitsInFrame == 9)
                {
                // Same rule for 9-bit frames: 10 or more characters are cut to the right-hand 9,
                // fewer than 9 are padded, exactly 9 is kept.
                for(int i = 0; i < TX_Words_b2_MSBIsOnLeft.Length; i++)
                    {
                    int numOfBits = TX_Words_b2_MSBIsOnLeft[i].Length;
                    if(numOfBits >= 10)
                        {
                        /// 
                        /// Keep 9 bits on the right.
                        /// 
                        TX_Words_b2_MSBIsOnLeft[i] = TX_Words_b2_MSBIsOnLeft[i].Substring(numOfBits - 9, 9);
                        ErrorQueue.ErrorHandler("ERROR -- UART too many bits in TX word.  Truncating...", false);
                        }
                    else if(numOfBits < 9)
                        {
                        /// 
                        /// Add zeros to the left to make the bit stream 9 bits long.
                        /// 
                        TX_Words_b2_MSBIsOnLeft[i] = Tools.addZeros(TX_Words_b2_MSBIsOnLeft[i], 9, true);
                        }
                    }
                }
            else
                {
                // Reached only if the frame-length method returns something other than 8 or 9; the
                // words are then returned without any length change.
                ErrorQueue.ErrorHandler("ERROR-- USART_modify_TXData__checkAndCorrectForNumberOfBits()  NumBitsInTX_b2 is not valid.", true);
                }
            // Returns the same array object that came in, with its elements possibly rewritten.
            return TX_Words_b2_MSBIsOnLeft;
            }
        /// <summary>
        /// Processes received words in order: test parity, then strip bit 9, then reverse. Parity
        /// must be tested while bit 9 is still present, and reversal comes last so stripping always
        /// removes the leftmost character of the received word.
        /// </summary>
        private string[] USART_Test_AND_modify_RXData(string[] RX_Words_b2_MSBIsOnLeft, int setupNumber_i)
            {
            bool _9bitRXFrame = false;
            bool _9bitIsParity = false;
            bool _DoNestedParityTest = false;
            bool _ParityIsEven = false;
            bool _StripBit9 = false;
            // Fills the local flags from the RX options by reference; each later step reads the
            // settings again itself.
            USART_READ_RX_GetUsartSettings(setupNumber_i.ToString(), ref _9bitRXFrame, ref _9bitIsParity, ref _ParityIsEven, ref _DoNestedParityTest, ref _StripBit9);

            // Counts parity failures and reports them through a message box or the error queue;
            // the words themselves are not changed by this call.
            USART_modify_RXData__TestParityBit_ifRequired(RX_Words_b2_MSBIsOnLeft, setupNumber_i);

            // May shorten each 9-bit word to its low 8 bits, depending on the RX frame and strip
            // settings.
            RX_Words_b2_MSBIsOnLeft = USART_modify_RXData__RemoveBit9_ifRequired(RX_Words_b2_MSBIsOnLeft, setupNumber_i);

            // Row 39 decides whether every word is bit-reversed before being handed back.
            RX_Words_b2_MSBIsOnLeft = USART_modify_RXData__ReverseBitStreamToMatch_PysicalData(RX_Words_b2_MSBIsOnLeft, setupNumber_i);
            return RX_Words_b2_MSBIsOnLeft;
            }
        /// <summary>
        /// Reverses every RX word when row 39 says the physical data is not MSB first, and returns
        /// the words unchanged when it is MSB first.
        /// </summary>
        private string[] USART_modify_RXData__ReverseBitStreamToMatch_PysicalData(string[] RX_Words_b2_MSBIsOnLeft, int setupNumber_i)
            {
            /// 
            /// Reverses the BITS IN THE BITSTREAM only if required.
            ///
            /// THIS IS NOT THE SAME AS "StorageData.reverseMatrix_bit7_to_bit0_inUART_Config()"!!!
            /// 

            if(StorageData.UART_CommunicationOptions[39, setupNumber_i] == "PHYSICAL DATA IS NOT MSB FIRST")
                {
                ///
                /// Data should be reversed.
                /// 

                string[] TX_Words_b2_reversed = Tools.reverse_bitStream_Base2_InAllIndexesOfStringArray(RX_Words_b2_MSBIsOnLeft);
                // The reversed array from the Tools helper replaces the input for the caller.
                return TX_Words_b2_reversed;
                }
            else if(StorageData.UART_CommunicationOptions[39, setupNumber_i] == "PHYSICAL DATA IS MSB FIRST")
                {
                // Words already have the MSB on the left, so they pass through as received.
                return RX_Words_b2_MSBIsOnLeft;
                }
            else
                {
                // An unrecognised row 39 value raises an error and the words are returned
                // unreversed.
                error = "StorageData.UART_CommunicationOptions[PHYSICAL DATA IS NOT MSB FIRST, setupNumber_i] is not valid.";
                ErrorQueue.ErrorHandler(error, true);
                return RX_Words_b2_MSBIsOnLeft;
                }
            }
        /// <summary>
        /// Returns how many RX words fail the odd or even parity check. The check runs only when
        /// the frame is 9 bits, bit 9 is parity and the nested parity test is enabled; in every
        /// other case 0 is returned.
        /// </summary>
        private int USART_modify_RXData__TestParityBit_ifRequired(string[] RX_Words_b2_MSBIsOnLeft, int setupNumber_i)
            {
            bool _9bitRXFrame = false;
            bool _9bitIsParity = false;
            bool _DoNestedParityTest = false;
            bool _ParityIsEven = false;
            bool _StripBit9 = false;
            // Reads the five RX settings by reference; the return value of the settings reader is
            // not used here, so on an invalid option the flags keep whatever the reader set before
            // it stopped.
            USART_READ_RX_GetUsartSettings(setupNumber_i.ToString(), ref _9bitRXFrame, ref _9bitIsParity, ref _DoNestedParityTest, ref _ParityIsEven, ref _StripBit9);

            // Stays 0 whenever any of the three nested conditions is false.
            int numParityErrors = 0;
            if(_9bitRXFrame)
                {
                /// 
                /// Yes do test the parity bit from the DorviTec device.
                /// 

                if(_9bitIsParity)
                    {
                    /// 
                    /// Yes do test the parity bit from the DorviTec device.
                    /// 

                    if(_DoNestedParityTest)
                        {
                        /// 
                        /// Yes do test the parity bit.
                        /// 
                        bool haltProgramOnError = false;
                        // The uart_haltProgramOnParityError row picks how failures are shown: a
                        // blocking message box for each bad word, or a non-fatal entry in the
                        // error queue.
                        if(StorageData.UART_CommunicationOptions[uart_haltProgramOnParityError, setupNumber_i] == "NO MESSAGEBOX ON PARITY ERROR")
                            {
                            haltProgramOnError = false;
                            }
                        else if(StorageData.UART_CommunicationOptions[uart_haltProgramOnParityError, setupNumber_i] == "MESSAGEBOX ON PARITY ERROR")
                            {
                            haltProgramOnError = true;
                            }
                        else
                            {
                            // An unrecognised value falls back to the error-queue path and also
                            // raises its own error.
                            haltProgramOnError = false;
                            ErrorQueue.ErrorHandler("ERROR-- StorageData.UART_CommunicationOptions(uart_haltProgramOnParityError, setupNumber_i) not valid", true);
                            }
                        bool parityIsValid = false;
                        string OddEvenMode = "";
                        // The boolean setting is turned into the "EVEN" or "ODD" text that
                        // Tools.TestParity_b2 takes.
                        if(_ParityIsEven)
                            {
                            OddEvenMode = "EVEN";
                            }
                        else
                            {
                            OddEvenMode = "ODD";
                            }

                        // Every word is checked even after a failure; each failing word adds one
                        // to the count. Example: three words with one bad parity returns 1.
                        for(int i = 0, stopAtThisIndex = RX_Words_b2_MSBIsOnLeft.Length; i < stopAtThisIndex; i++)
                            {
                            // The whole word, including bit 9, goes to the Tools parity test.
                            parityIsValid = Tools.TestParity_b2(RX_Words_b2_MSBIsOnLeft[i], OddEvenMode);
                            if(haltProgramOnError == true && parityIsValid == false)
                                {
                                /// 
                                /// Yes parity test failed, and yes program should stop on parity error.
                                /// 
                                error = "ERROR - UART parity check failed.\nParity should have been " + OddEvenMode + ".";
                                // MessageBox.Show is modal, so processing waits until the user
                                // closes the box, and then the loop continues with the next word.
                                System.Windows.Forms.MessageBox.Show(error);
                                numParityErrors++;
                                }
                            else if(haltProgramOnError == false && parityIsValid == false)
                                {
                                /// 
                                /// Yes parity test failed, but no, the program should not stop on parity error.
                                /// 
                                error = "ERROR - UART parity check failed.\nParity should have been " + OddEvenMode + ".";
                                // Logged as non-fatal (false), so the loop goes on and the failure
                                // is still counted.
                                ErrorQueue.ErrorHandler(error, false);
                                numParityErrors++;
                                }


                            }
                        }
                    else
                        {
                            /// 
                            /// No, do not test for correct parity.
                            /// 
                        }
                    }
                else
                    {
                        /// 
                        /// BIT9 is data so do not test for valid parity.
                        /// 
                    }
                }
            else
                {
                    /// 
                    /// The DorviTec device is in 8 bit mode.  DorviTec software does not test
                    /// the parity bit assuming it is not there.
                    /// 
                }
            // The count goes back to the caller; 0 also covers the cases where the test did not
            // run.
            return numParityErrors;
            }
        /// <summary>
        /// Drops the leftmost character, bit 9, from every word when the RX frame is 9 bits and
        /// stripping is selected; otherwise the array is returned unchanged.
        /// </summary>
        private string[] USART_modify_RXData__RemoveBit9_ifRequired(string[] RX_Words_b2_MSBIsOnLeft, int setupNumber_i)
            {
            bool _9bitRXFrame = false;
            bool _9bitIsParity = false;
            bool _DoNestedParityTest = false;
            bool _ParityIsEven = false;
            bool _StripBit9 = false;
            // Only the frame-size and strip flags decide anything in this method.
            USART_READ_RX_GetUsartSettings(setupNumber_i.ToString(), ref _9bitRXFrame, ref _9bitIsParity, ref _ParityIsEven, ref _DoNestedParityTest, ref _StripBit9);

            int numWords = RX_Words_b2_MSBIsOnLeft.Length;
            if(_9bitRXFrame)
                {
                if(_StripBit9)
                    {
                    for(int i = 0; i < numWords; i++)
                        {
                        // Substring(1, 8) keeps characters 1 to 8, so each word needs at least 9
                        // characters or an ArgumentOutOfRangeException is thrown. Example:
                        // "101000001" becomes "01000001".
                        RX_Words_b2_MSBIsOnLeft[i] = RX_Words_b2_MSBIsOnLeft[i].Substring(1, 8);
                        }
                    }
                }
            return RX_Words_b2_MSBIsOnLeft;
            }
        /// <summary>
        /// Chooses 8 or 9 bits per received word using rows 9, 40 and 48, the same TX frame rows
        /// used by the TX length method; all three recognised 9-bit combinations give 9 here,
        /// including auto-added parity.
        /// </summary>
        private int USART_RX_Addust_NumerOfBitsInRXFrameGivenUartSettings(int setupNumber_i)
            {
            int NumBitsInRXFrame = 8;
            if(StorageData.UART_CommunicationOptions[9, setupNumber_i] == "8 BIT TX FRAME")
                {
                NumBitsInRXFrame = 8;
                }
            else if(StorageData.UART_CommunicationOptions[9, setupNumber_i] == "9 BIT TX FRAME" && StorageData.UART_CommunicationOptions[40, setupNumber_i] == "TX BIT 9 = PARITY" && StorageData.UART_CommunicationOptions[48, setupNumber_i] == "AUTO ADD TX BIT 9 PARITY")
                {
                // Here the received word keeps its ninth bit, unlike the TX side where this
                // combination gives 8.
                NumBitsInRXFrame = 9;
                }
            else if(StorageData.UART_CommunicationOptions[9, setupNumber_i] == "9 BIT TX FRAME" && StorageData.UART_CommunicationOptions[40, setupNumber_i] == "TX BIT 9 = DATA" && StorageData.UART_CommunicationOptions[48, setupNumber_i] == "DON'T AUTO ADD TX BIT 9 PARITY")
                {
                NumBitsInRXFrame = 9;
                }
            else if(StorageData.UART_CommunicationOptions[9, setupNumber_i] == "9 BIT TX FRAME" && StorageData.UART_CommunicationOptions[40, setupNumber_i] == "TX BIT 9 = PARITY" && StorageData.UART_CommunicationOptions[48, setupNumber_i] == "DON'T AUTO ADD TX BIT 9 PARITY")
                {
                NumBitsInRXFrame = 9;
                }
            else
                {
                // Any other combination raises an error and leaves the default of 8, so received
                // words are then built without bit 9.
                error = "ERROR - StorageData.UART_CommunicationOptions[uart_config1_b6_9bitTXFrame, setupNumber_s] is not valid.";
                ErrorQueue.ErrorHandler(error, true);
                }
            return NumBitsInRXFrame;
            }
        /// <summary>
        /// Builds MSB-left binary strings from a response whose element 0 holds the error flags and
        /// whose data begins at element 4 as pairs of hex strings: data at even indexes 4, 6, 8…,
        /// and in 9-bit mode a bit-9 flag at odd indexes 5, 7, 9….
        /// </summary>
        private string[] USART_RX_Get_RXDataStringArray_from_ByteArray(string[] result, int setupNumber_i, int NumberOfWordsRecieved)
            {
            ///
            /// Make the bit streams 8 or 9 bits long only if required.
            ///

            int NumBitsInRXFrame = USART_RX_Addust_NumerOfBitsInRXFrameGivenUartSettings(setupNumber_i);

            // One output word per received word; NumberOfWordsRecieved must not run past the end
            // of result, or indexing throws.
            string[] RX_Words_b2 = new string[NumberOfWordsRecieved];
            /// 
            /// Start at element 4 because error data is in element 0 to 3.
            /// 
            int index_RX_data = 4;

            // Read only in 9-bit mode; it always stays one element after the matching data
            // element.
            int index_bit9 = 5;

            if(NumBitsInRXFrame == 8)
                {
                /// 
                /// Get only RX data.
                /// 
                for(int i = 0; i < NumberOfWordsRecieved; i++)
                    {
                    // Example: with two words, data is read from result[4] and result[6].
                    RX_Words_b2[i] = result[index_RX_data];

                    /// 
                    /// Make the bit stream 8 bits long.
                    /// 
                    RX_Words_b2[i] = Tools.StringBase16_Into_StringBase2(RX_Words_b2[i], 8, true);
                    // Steps by 2 so the odd flag slots are skipped even though 8-bit mode ignores
                    // them.
                    index_RX_data = index_RX_data + 2;
                    }
                }
            else
                {
                /// 
                /// RX data will be in this array PLUS the 9th RX bit.
                /// 
                for(int i = 0; i < NumberOfWordsRecieved; i++)
                    {
                    RX_Words_b2[i] = result[index_RX_data];

                    /// 
                    /// Make the bit stream 8 bits long.
                    /// 
                    RX_Words_b2[i] = Tools.StringBase16_Into_StringBase2(RX_Words_b2[i], 8, true);
                    // Only the exact text "00" gives a 0 bit 9; any other flag text, such as "FF",
                    // gives 1. Example: data "41" becomes "01000001", and with flag "FF" the word
                    // is "101000001".
                    if(result[index_bit9] == "00")
                        {
                        RX_Words_b2[i] = "0" + RX_Words_b2[i];
                        }
                    else
                        {
                        RX_Words_b2[i] = "1" + RX_Words_b2[i];
                        }
                    // Both indexes move together so each data element stays paired with the flag
                    // after it.
                    index_RX_data = index_RX_data + 2;
                    index_bit9 = index_bit9 + 2;
                    }
                }
            return RX_Words_b2;
            }
        /// <summary>
        /// Returns the setup number as an int, or -1 when the check fails.
        /// </summary>
        private int USART_checkForValidSetupNumber_s(string setupNumber_s)
            {
            // The initial 1 is never returned; the method gives either the parsed number or -1.
            int setupNumber_i = 1;

            // The string is checked by Tools.TestForValidINT32 with the arguments 10, 1 and 9 and
            // the message shown when the check fails.
            bool valid = Tools.TestForValidINT32(setupNumber_s, 10, 1, 9, "The UART setup number is not valid.");
            if(valid)
                {
                // Parsed only after the check passes.
                setupNumber_i = Convert.ToInt32(setupNumber_s);
                return setupNumber_i;
                }
            else { return -1; }
            }
        /// <summary>
        /// Writes each TX word into the command array as two bytes: the low 8 bits of the word at
        /// even indexes 2, 4, 6… and a bit-9 byte at the odd index after it. The array is changed
        /// in place and also returned; it must hold at least 2 + 2 × NumbWordsToWrite bytes.
        /// </summary>
        private byte[] USART_Put_TXDataIntoCommandByte(byte[] command, string[] TX_Words_b2, int NumbWordsToWrite, int setupNumber_i)
            {
            bool _9bitTXFrame = false;
            // Only row 9 is read here; a value that is neither text leaves the flag false and the
            // 8-bit layout is used.
            if(StorageData.UART_CommunicationOptions[9, setupNumber_i] == "8 BIT TX FRAME")
                {
                _9bitTXFrame = false;
                }
            else if(StorageData.UART_CommunicationOptions[9, setupNumber_i] == "9 BIT TX FRAME")
                {
                _9bitTXFrame = true;
                }

            // Slots 0 and 1 are left to the caller; word i goes to slots 2 + 2i and 3 + 2i.
            int index_TX_data = 2;
            int index_bit9 = 3;
            for(int i = 0; i < NumbWordsToWrite; i++)
                {
                if(_9bitTXFrame)
                    {

                    /// 
                    /// The most significant bit in the string is the 9th bit.
                    /// This is the Bit9.
                    /// 
                    ///
                    /// A 9 bit frame will be sent on the port.
                    ///

                    string TX_word_b2_bit9 = TX_Words_b2[i].Substring(0, 1);
                    // Characters 1 to 8 are the data bits, so a 9-bit frame needs words of exactly
                    // 9 characters, as prepared by the TX pipeline.
                    string TX_word_b2_data = TX_Words_b2[i].Substring(1, 8);

                    // The first character becomes the bit-9 byte: 0 stays 0x00 and 1 becomes 0xFF.
                    int TX_word_byte_data = Convert.ToInt32(TX_word_b2_bit9, 2);
                    if(TX_word_byte_data != 0) { TX_word_byte_data = 0xff; }

                    // Example: "101000001" gives 0x41 (65) from "01000001" here and 0xFF from the
                    // leading "1".
                    int TX_word_byte_bit9 = Convert.ToInt32(TX_word_b2_data, 2);

                    // The low 8 bits go to the even slot, e.g. command[2] = 0x41 for the first
                    // word.
                    command[index_TX_data] = Convert.ToByte(TX_word_byte_bit9);
                    // The 0x00 or 0xFF flag goes to the odd slot, e.g. command[3] = 0xFF.
                    command[index_bit9] = Convert.ToByte(TX_word_byte_data);

                    // Both indexes advance by 2 so each word keeps its own pair of slots.
                    index_TX_data = index_TX_data + 2;
                    index_bit9 = index_bit9 + 2;
                    }
                else
                    {

                    /// 
                    /// WITH AN 8 BIT TX FRAME, you CANNOT select RX_Software_Address_Detect and CANNOT select TX_is_data_in_bit_9.
                    /// 
                    /// A 9 bit frame will NOT be sent on the port.
                    /// 

                    string TX_word_b2_bit9 = "00";
                    // Takes the first 8 characters, so 8-bit words must be at least 8 long, which
                    // the length step ensures.
                    string TX_word_b2_data = TX_Words_b2[i].Substring(0, 8);

                    // "00" parses to 0, so the odd slot for every word in an 8-bit frame is always
                    // 0x00.
                    int TX_word_byte_data = Convert.ToInt32(TX_word_b2_bit9, 2);
                    int TX_word_byte_bit9 = Convert.ToInt32(TX_word_b2_data, 2);

                    // Example: "01000001" puts 0x41 at command[2] and 0x00 at command[3].
                    command[index_TX_data] = Convert.ToByte(TX_word_byte_bit9);
                    command[index_bit9] = Convert.ToByte(TX_word_byte_data);

                    index_TX_data = index_TX_data + 2;
                    index_bit9 = index_bit9 + 2;
                    }

                }
            return command;
            }
        /// <summary>
        /// Decodes four error flags from the hex string in result[0], read as 8 binary characters
        /// with the MSB on the left; all four ref arguments are overwritten on every call.
        /// </summary>
        private void USART_AnalyseErrors(string[] result, ref bool error_TX_overflow, ref bool error_RX_overflow, ref bool error_wrongBaud, ref bool error_bit_overflow)
            {
            /// 
            /// Make 8 bit string.
            /// 
            string result8bit = Tools.StringBase16_Into_StringBase2(result[0], 8, true);
            // Character 0 is the top bit (bit 7) and sets the TX overflow flag; characters 4, 5
            // and 6 are bits 3, 2 and 1.
            string error_txFull_b2 = result8bit.Substring(0, 1);
            string error_rxFull_b2 = result8bit.Substring(4, 1);
            string error_baud_b2 = result8bit.Substring(5, 1);
            string error_bitLost_b2 = result8bit.Substring(6, 1);

            // Example: result[0] = "89" gives "10001001", so TX overflow and RX overflow are true
            // while wrong baud and bit overflow are false.
            if(error_txFull_b2 == "1") { error_TX_overflow = true; } else { error_TX_overflow = false; }
            if(error_rxFull_b2 == "1") { error_RX_overflow = true; } else { error_RX_overflow = false; }
            if(error_baud_b2 == "1") { error_wrongBaud = true; } else { error_wrongBaud = false; }
            if(error_bitLost_b2 == "1") { error_bit_overflow = true; } else { error_bit_overflow = false; }
            }

        /// <summary>
        /// Fills five RX flags from the uart_* option rows for one setup and returns 1 on success
        /// or -1 on the first unrecognised value. Flags after the failing row keep the values the
        /// caller passed in.
        /// </summary>
        private int USART_READ_RX_GetUsartSettings(string setupNumber_s, ref bool _9bitRXFrame, ref bool _9bitIsParity, ref bool _DoNestedParityTest, ref bool _ParityIsEven, ref bool _StripBit9)
            {
            // Default before the string is parsed.
            int setupNumber_i = 1;

            bool valid = Tools.TestForValidINT32(setupNumber_i, 1, 9, "The UART setup number is not valid.");
            if(valid)
                {
                // The setup number string is parsed with Convert.ToInt32 and used as the column
                // index for every lookup below.
                setupNumber_i = Convert.ToInt32(setupNumber_s);
                }
            else
                {
                return -1;
                }

            // Each block accepts exactly two option texts; anything else raises an error and
            // returns -1 at once.
            if(StorageData.UART_CommunicationOptions[uart_config0_b6_9bitRXFrame, setupNumber_i] == "8 BIT RX FRAME")
                {
                _9bitRXFrame = false;
                }
            else if(StorageData.UART_CommunicationOptions[uart_config0_b6_9bitRXFrame, setupNumber_i] == "9 BIT RX FRAME")
                {
                _9bitRXFrame = true;
                }
            else
                {
                error = "StorageData.UART_CommunicationOptions[uart_config0_b6_9bitRXFrame, setupNumber_i] is not valid.";
                ErrorQueue.ErrorHandler(error, true);
                // Returning here leaves the remaining four flags untouched.
                return -1;
                }
            //----------

            if(StorageData.UART_CommunicationOptions[uart_parity_RX_bit9, setupNumber_i] == "RX BIT 9 = PARITY")
                {
                _9bitIsParity = true;
                }
            else if(StorageData.UART_CommunicationOptions[uart_parity_RX_bit9, setupNumber_i] == "RX BIT 9 = DATA")
                {
                _9bitIsParity = false;
                }
            else
                {
                error = "StorageData.UART_CommunicationOptions[uart_parity_RX_bit9, setupNumber_i] is not valid.";
                ErrorQueue.ErrorHandler(error, true);
                return -1;
                }
            //--------

            if(StorageData.UART_CommunicationOptions[uart_parity_RX_EvenOdd, setupNumber_i] == "ODD")
                {
                _ParityIsEven = false;
                }
            else if(StorageData.UART_CommunicationOptions[uart_parity_RX_EvenOdd, setupNumber_i] == "EVEN")
                {
                _ParityIsEven = true;
                }
            else
                {
                error = "StorageData.UART_CommunicationOptions[uart_parity_RX_EvenOdd, setupNumber_i] is not valid.";
                ErrorQueue.ErrorHandler(error, true);
                return -1;
                }

            //-----------
            if(StorageData.UART_CommunicationOptions[uart_testParity, setupNumber_i] == "DON'T DO NESTED PARITY TEST")
                {
                _DoNestedParityTest = false;
                }
            else if(StorageData.UART_CommunicationOptions[uart_testParity, setupNumber_i] == "DO NESTED PARITY TEST")
                {
                _DoNestedParityTest = true;
                }
            else
                {
                error = "StorageData.UART_CommunicationOptions[uart_testParity, setupNumber_i] is not valid.";
                ErrorQueue.ErrorHandler(error, true);
                return -1;
                }

            //----------
            if(StorageData.UART_CommunicationOptions[uart_Strip_RX_Bit9, setupNumber_i] == "DON'T STRIP RX BIT 9")
                {
                _StripBit9 = false;
                }
            else if(StorageData.UART_CommunicationOptions[uart_Strip_RX_Bit9, setupNumber_i] == "STRIP RX BIT 9")
                {
                _StripBit9 = true;
                }
            else
                {
                error = "StorageData.UART_CommunicationOptions[uart_Strip_RX_Bit9, setupNumber_i] is not valid.";
                ErrorQueue.ErrorHandler(error, true);
                return -1;
                }
            // Reached only when all five rows held recognised text.
            return 1;
            }
        /// <summary>
        /// Builds configuration byte 0 as an 8-character binary string, MSB first: bit 7 fixed at
        /// 0, bits 6 to 3 from rows 1 to 4, bits 2 to 0 fixed at 0. An unrecognised option adds "0"
        /// for its bit and raises an error, so the string stays 8 characters long.
        /// </summary>
        private byte UartConfig_0(int setupNumber)
            {
            // Characters are appended from bit 7 down to bit 0, so their order in the code is the
            // bit order of the result.
            string uartCgf_0 = "";

            /// 
            /// Bit 7
            /// 
            uartCgf_0 = "0";
            /// 
            /// Bit 6
            /// 
            if(StorageData.UART_CommunicationOptions[1, setupNumber] == "9 BIT RX FRAME"){uartCgf_0 = uartCgf_0 + "1";}
            else if(StorageData.UART_CommunicationOptions[1, setupNumber] == "8 BIT RX FRAME"){uartCgf_0 = uartCgf_0 + "0";}
            else { uartCgf_0 = uartCgf_0 + "0"; error = "Error in 'UartConfig_0()' bit6"; ErrorQueue.ErrorHandler(error, true); }

            /// 
            /// Bit 5
            /// 
            if(StorageData.UART_CommunicationOptions[2, setupNumber] == "CONTINUOUS"){uartCgf_0 = uartCgf_0 + "1";}
            else if(StorageData.UART_CommunicationOptions[2, setupNumber] == "SINGLE") { uartCgf_0 = uartCgf_0 + "0";}
            else { uartCgf_0 = uartCgf_0 + "0"; error = "Error in 'UartConfig_0()' bit5"; ErrorQueue.ErrorHandler(error, true); }

            /// 
            /// Bit 4
            /// 
            if(StorageData.UART_CommunicationOptions[3, setupNumber] == "ENABLE RX"){uartCgf_0 = uartCgf_0 + "1";}
            else if(StorageData.UART_CommunicationOptions[3, setupNumber] == "DISABLE RX") { uartCgf_0 = uartCgf_0 + "0";}
            else { uartCgf_0 = uartCgf_0 + "0"; error = "Error in 'UartConfig_0()' bit4"; ErrorQueue.ErrorHandler(error, true); }

            /// 
            /// Bit 3
            /// 
            if(StorageData.UART_CommunicationOptions[4, setupNumber] == "ENABLE ADDRESS DETECT") { uartCgf_0 = uartCgf_0 + "1"; }
            else if(StorageData.UART_CommunicationOptions[4, setupNumber] == "DISABLE ADDRESS DETECT") { uartCgf_0 = uartCgf_0 + "0"; }
            else { uartCgf_0 = uartCgf_0 + "0"; error = "Error in 'UartConfig_0()' bit3"; ErrorQueue.ErrorHandler(error, true); }


            /// 
            /// Bit 2 1 and 0 are not used
            /// 
            uartCgf_0 = uartCgf_0 + "0" + "0"+"0";

            // Filled by reference from the hex text on the next lines.
            int uartCgf_0_int32 = 0;
            // The binary string goes through hex and then Int32 before becoming a byte. Example:
            // 9-bit RX, continuous, RX enabled, address detect off gives "01110000", hex "70",
            // value 112.
            string uartCgf_0_b16 = Tools.StringBase2_Into_StringBase16(uartCgf_0);
            Tools.StringBase16_to_Int32(uartCgf_0_b16, ref uartCgf_0_int32);
            // Convert.ToByte accepts 0 to 255, which an 8-character binary string cannot exceed.
            byte UartConfig_0 = System.Convert.ToByte(uartCgf_0_int32);
            return UartConfig_0;
            }
        /// <summary>
        /// Builds configuration byte 1, MSB first: bit 7 slave (row 8), bit 6 9-bit TX (row 9), bit
        /// 5 TX enable (row 10), bit 4 sync (row 11), bit 3 break on next TX (row 12), bit 2 HIGH
        /// (row 13), bits 1 and 0 fixed at 0.
        /// </summary>
        private byte UartConfig_1(int setupNumber)
            {
            string uartCgf_1 = "";
            /// 
            /// Bit 7
            /// 
            if(StorageData.UART_CommunicationOptions[8, setupNumber] == "MASTER")
                {
                /// 
                /// TIGER IS NOT SLAVE
                /// (SYNC MODE ONLY)
                /// 
                uartCgf_1 = uartCgf_1 + "0";
                }
            else if(StorageData.UART_CommunicationOptions[8, setupNumber] == "SLAVE")
                {
                ///
                /// TIGER IS SLAVE
                /// (SYNC MODE ONLY)
                /// 
                uartCgf_1 = uartCgf_1 + "1";
                }
            else
                {
                // An unrecognised master/slave value counts as master (0) after the error is
                // raised.
                uartCgf_1 = uartCgf_1 + "0";
                error = "Error in 'updateUartConfig_1()' bit7";
                ErrorQueue.ErrorHandler(error, true);
                }

            /// 
            /// Bit 6
            /// 
            if(StorageData.UART_CommunicationOptions[9, setupNumber] == "9 BIT TX FRAME") { uartCgf_1 = uartCgf_1 + "1"; }
            else if(StorageData.UART_CommunicationOptions[9, setupNumber] == "8 BIT TX FRAME") { uartCgf_1 = uartCgf_1 + "0"; }
            else { uartCgf_1 = uartCgf_1 + "0"; error = "Error in 'updateUartConfig_1()' bit6"; ErrorQueue.ErrorHandler(error, true); }

            /// 
            /// Bit 5
            /// 
            if(StorageData.UART_CommunicationOptions[10, setupNumber] == "ENABLE TX"){uartCgf_1 = uartCgf_1 + "1";}
            else  if(StorageData.UART_CommunicationOptions[10, setupNumber] == "DISABLE TX") { uartCgf_1 = uartCgf_1 + "0"; }
            else { uartCgf_1 = uartCgf_1 + "0"; error = "Error in 'updateUartConfig_1()' bit5"; ErrorQueue.ErrorHandler(error, true); }

            /// 
            /// Bit 4
            /// 
            if(StorageData.UART_CommunicationOptions[11, setupNumber] == "ASYNC") { uartCgf_1 = uartCgf_1 + "0"; }
            else if(StorageData.UART_CommunicationOptions[11, setupNumber] == "SYNC") { uartCgf_1 = uartCgf_1 + "1"; }
            else { uartCgf_1 = uartCgf_1 + "0"; error = "Error in 'updateUartConfig_1()' bit4"; ErrorQueue.ErrorHandler(error, true); }

            /// 
            /// Bit 3
            /// 
            if(StorageData.UART_CommunicationOptions[12, setupNumber] == "BREAK ON NEXT TX"){uartCgf_1 = uartCgf_1 + "1";}
            else if(StorageData.UART_CommunicationOptions[12, setupNumber] == "BREAK ON TX COMPLETE"){uartCgf_1 = uartCgf_1 + "0";}
            else { uartCgf_1 = uartCgf_1 + "0"; error = "Error in 'updateUartConfig_1()' bit3"; ErrorQueue.ErrorHandler(error, true); }

            /// 
            /// Bit 2
            /// 
            if(StorageData.UART_CommunicationOptions[13, setupNumber] == "HIGH") { uartCgf_1 = uartCgf_1 + "1"; }
            else if(StorageData.UART_CommunicationOptions[13, setupNumber] == "LOW") { uartCgf_1 = uartCgf_1 + "0"; }
            else { uartCgf_1 = uartCgf_1 + "0"; error = "Error in 'updateUartConfig_1()' bit2"; ErrorQueue.ErrorHandler(error, true); }

            /// 
            /// Bit 1 and 0 are not used.
            /// 
            uartCgf_1 = uartCgf_1 + "0" + "0";

            // Example: master, 9-bit TX, TX enabled, async, break on TX complete, HIGH gives
            // "01100100", hex "64", value 100.
            int uartCgf_1_int32 = 0;
            string uartCgf_1_b16 = Tools.StringBase2_Into_StringBase16(uartCgf_1);
            Tools.StringBase16_to_Int32(uartCgf_1_b16, ref uartCgf_1_int32);
            byte UartConfig_1 = System.Convert.ToByte(uartCgf_1_int32);

            return UartConfig_1;
            }
        /// <summary>
        /// Builds configuration byte 2, MSB first: bits 7 and 6 fixed at 0, bit 5 invert (row 18),
        /// bit 4 HIGH (row 19), bit 3 "16" (row 20), bit 2 fixed at 0, bit 1 FALL (row 22), bit 0
        /// AUTO (row 23).
        /// </summary>
        private byte UartConfig_2(int setupNumber)
            {
            // Row 21 is not read; bit 2 is always written as 0.
            string uartCgf_2 = "";

            /// 
            /// Bit 7
            /// 
            uartCgf_2 = "0";

            /// 
            /// Bit 6
            /// 
            uartCgf_2 = uartCgf_2 + "0";

            /// 
            /// Bit 5
            /// 

            if(StorageData.UART_CommunicationOptions[18, setupNumber] == "INVERT") { uartCgf_2 = uartCgf_2 + "1"; }
            else if(StorageData.UART_CommunicationOptions[18, setupNumber] == "NO INVERT") { uartCgf_2 = uartCgf_2 + "0"; }
            else { uartCgf_2 = uartCgf_2 + "0"; error = "Error in 'updateUartConfig_2()' bit5"; ErrorQueue.ErrorHandler(error, true); }

            /// 
            /// Bit 4
            /// 
            if(StorageData.UART_CommunicationOptions[19, setupNumber] == "HIGH") { uartCgf_2 = uartCgf_2 + "1"; }
            else if(StorageData.UART_CommunicationOptions[19, setupNumber] == "LOW") { uartCgf_2 = uartCgf_2 + "0"; }
            else { uartCgf_2 = uartCgf_2 + "0"; error = "Error in 'updateUartConfig_2()' bit4"; ErrorQueue.ErrorHandler(error, true); }

            /// 
            /// Bit 3
            /// 

            if(StorageData.UART_CommunicationOptions[20, setupNumber] == "16") { uartCgf_2 = uartCgf_2 + "1"; }
            else if(StorageData.UART_CommunicationOptions[20, setupNumber] == "8") { uartCgf_2 = uartCgf_2 + "0"; }
            else { uartCgf_2 = uartCgf_2 + "0"; error = "Error in 'updateUartConfig_2()' bit3"; ErrorQueue.ErrorHandler(error, true); }

            /// 
            /// Bit 2
            /// 
            uartCgf_2 = uartCgf_2 + "0";

            /// 
            /// Bit 1
            /// 
            if(StorageData.UART_CommunicationOptions[22, setupNumber] == "RISE") { uartCgf_2 = uartCgf_2 + "0"; }
            else if(StorageData.UART_CommunicationOptions[22, setupNumber] == "FALL") { uartCgf_2 = uartCgf_2 + "1"; }
            else { uartCgf_2 = uartCgf_2 + "0"; error = "Error in 'updateUartConfig_2()' bit1"; ErrorQueue.ErrorHandler(error, true); }

            /// 
            /// Bit 0
            /// 
            if(StorageData.UART_CommunicationOptions[23, setupNumber] == "AUTO") { uartCgf_2 = uartCgf_2 + "1"; }
            else if(StorageData.UART_CommunicationOptions[23, setupNumber] == "MANUAL") { uartCgf_2 = uartCgf_2 + "0"; }
            else { uartCgf_2 = uartCgf_2 + "0"; error = "Error in 'updateUartConfig_2()' bit0"; ErrorQueue.ErrorHandler(error, true); }

            // Example: no invert, HIGH, "16", FALL, AUTO gives "00011011", hex "1B", value 27.
            int uartCgf_2_int32 = 0;
            string uartCgf_2_b16 = Tools.StringBase2_Into_StringBase16(uartCgf_2);
            Tools.StringBase16_to_Int32(uartCgf_2_b16, ref uartCgf_2_int32);
            byte UartConfig_2 = System.Convert.ToByte(uartCgf_2_int32);

            return UartConfig_2;
            }
        /// <summary>
        /// Builds configuration byte 3: bit 7 from row 24, bit 6 from row 25 (each 1 for
        /// "INTERUPT"), and bits 5 to 0 fixed at 0.
        /// </summary>
        private byte UartConfig_3(int setupNumber)
            {
            string uartCgf_3 = "";

            /// 
            /// Bit 7
            /// 
            if(StorageData.UART_CommunicationOptions[24, setupNumber] == "INTERUPT") { uartCgf_3 = uartCgf_3 + "1"; }
            else if(StorageData.UART_CommunicationOptions[24, setupNumber] == "NO INTERUPT") { uartCgf_3 = uartCgf_3 + "0"; }
            else { uartCgf_3 = uartCgf_3 + "0"; error = "Error in 'updateUartConfig_3()' bit7"; ErrorQueue.ErrorHandler(error, true); }

            /// 
            /// Bit 6
            /// 
            if(StorageData.UART_CommunicationOptions[25, setupNumber] == "INTERUPT") { uartCgf_3 = uartCgf_3 + "1"; }
            else if(StorageData.UART_CommunicationOptions[25, setupNumber] == "NO INTERUPT") { uartCgf_3 = uartCgf_3 + "0"; }
            else { uartCgf_3 = uartCgf_3 + "0"; error = "Error in 'updateUartConfig_3()' bit6"; ErrorQueue.ErrorHandler(error, true); }

            /// 
            /// Bits 5 4 3 2 1 and 0 are not used.
            /// 
            uartCgf_3 = uartCgf_3 + "000000";

            // Example: both rows "INTERUPT" give "11000000", hex "C0", value 192.
            int uartCgf_3_int32 = 0;
            string uartCgf_3_b16 = Tools.StringBase2_Into_StringBase16(uartCgf_3);
            Tools.StringBase16_to_Int32(uartCgf_3_b16, ref uartCgf_3_int32);
            byte UartConfig_3 = System.Convert.ToByte(uartCgf_3_int32);

            return UartConfig_3;
            }
        /// <summary>
        /// Builds config byte 0 from booleans instead of stored option text by adding bit weights:
        /// 64 for a 9-bit RX frame, 32 for continuous receive, 16 for receiver enabled; bits 7 and
        /// 3 to 0 stay 0.
        /// </summary>
        private byte USART_setConfig_0(bool RX_IS_9_BITS_LONG, bool SyncronousModeOnly_RX_is_continous, bool Enable_RX_reciever)
            {
            // The largest possible sum is 64 + 32 + 16 = 112, so the conversion cannot overflow.
            byte uart_config0_out = 0;
            int x = 0;
            if(RX_IS_9_BITS_LONG == true) { x = x + 64; }
            else if(RX_IS_9_BITS_LONG == false) { x = x + 0; };

            if(SyncronousModeOnly_RX_is_continous == true) { x = x + 32; }
            else if(SyncronousModeOnly_RX_is_continous == false) { x = x + 0; };

            if(Enable_RX_reciever == true) { x = x + 16; }
            else if(Enable_RX_reciever == false) { x = x + 0; }
            // Example: (true, false, true) gives 64 + 16 = 80, i.e. 0x50.
            uart_config0_out = System.Convert.ToByte(x);
            return uart_config0_out;
            }
        /// <summary>
        /// Adds bit weights for config byte 1: 128 slave, 64 9-bit TX, 16 sync mode, 8 break on
        /// next TX, 4 high-speed baud generator; bit 5 and bits 1 and 0 are never set here.
        /// </summary>
        private byte USART_setConfig_1(bool SyncronousModeOnly_TIgerIsSlave, bool TX_IS_9_BITS_LONG, bool USART_is_in_SyncronousMode, bool AsynchronousModeOnly_SendBreak_on_next_TX, bool BaudRateGenerator_is_in_HIGH_mode)
            {
            byte uart_config1_out = 0;
            int x = 0;

            if(SyncronousModeOnly_TIgerIsSlave == true) { x = x + 128; }
            else if(SyncronousModeOnly_TIgerIsSlave == false) { x = x + 0; };

            if(TX_IS_9_BITS_LONG == true) { x = x + 64; }
            else if(TX_IS_9_BITS_LONG == false) { x = x + 0; };

            if(USART_is_in_SyncronousMode == true) { x = x + 16; }
            else if(USART_is_in_SyncronousMode == false) { x = x + 0; };

            if(AsynchronousModeOnly_SendBreak_on_next_TX == true) { x = x + 8; }
            else if(AsynchronousModeOnly_SendBreak_on_next_TX == false) { x = x + 0; };

            if(BaudRateGenerator_is_in_HIGH_mode == true) { x = x + 4; }
            else if(BaudRateGenerator_is_in_HIGH_mode == false) { x = x + 0; };

            // The maximum sum is 220, within byte range. Example: (false, true, false, false,
            // true) gives 64 + 4 = 68, i.e. 0x44.
            uart_config1_out = System.Convert.ToByte(x);
            return uart_config1_out;
            }
        /// <summary>
        /// Adds bit weights for config byte 2: 32 for inverted RX, 16 for an idle-high line, 8 for
        /// a 16-bit baud register, 2 for a falling-edge RX interrupt; bits 7, 6, 2 and 0 stay 0.
        /// </summary>
        private byte USART_setConfig_2(bool RX_is_inverted, bool USART_is_in_SyncronousMode, bool SyncronousModeOnly__CLK_idle_state_is_high, bool AsynchronousModeOnly_TX_idle_state_is_high, bool BaudRateRegister_is_in_16_bit_mode, bool RX_pin_falling_Edge_Causes_Interupt)
            {
            /// 
            /// Bit 7: Always 0
            /// 
            /// 
            /// Bit 6: Always 0
            /// 
            byte uart_config2_out = 0;
            // Accumulates the weights; the byte conversion happens once at the end.
            int x = 0;
            // Both branches use the same weights: the sync-mode flag only chooses whether the
            // clock idle state or the TX idle state supplies the 16 for bit 4; the other idle flag
            // is ignored.
            if(USART_is_in_SyncronousMode == true)
                {

                if(RX_is_inverted == true) { x = x + 32; }
                else if(RX_is_inverted == false) { x = x + 0; };

                if(SyncronousModeOnly__CLK_idle_state_is_high == true) {x = x + 16; }
                else if(SyncronousModeOnly__CLK_idle_state_is_high == false) { x = x + 0; }
                }
            else
                {
                /// 
                /// Asynchronous mode
                /// 
                if(RX_is_inverted == true) { x = x + 32; }
                else if(RX_is_inverted == false) { x = x + 0; };

                if(AsynchronousModeOnly_TX_idle_state_is_high == true) { x = x + 16; }
                else if(AsynchronousModeOnly_TX_idle_state_is_high == false) { x = x + 0; }
                }

            /// 
            /// Bit 5 and Bit 4: already taken care of inside if statement
            /// 


            /// 
            /// Bit 3
            /// 
            if(BaudRateRegister_is_in_16_bit_mode == true) { x = x + 8; }
            else if(BaudRateRegister_is_in_16_bit_mode == false) { x = x + 0; };

            /// 
            /// Bit 2
            /// 

            /// 
            /// Bit 1
            /// 
            if(RX_pin_falling_Edge_Causes_Interupt == true) { x = x + 2; }
            else if(RX_pin_falling_Edge_Causes_Interupt == false) { x = x + 0; };
            
            // The maximum sum is 32 + 16 + 8 + 2 = 58. Example: sync mode, not inverted, clock
            // idle high, 16-bit register, falling-edge interrupt gives 16 + 8 + 2 = 26, i.e. 0x1A.
            uart_config2_out = System.Convert.ToByte(x);
            return uart_config2_out;
            }
        /// <summary>
        /// Adds 128 for an RX interrupt and 64 for a TX interrupt; the same bit layout as
        /// UartConfig_3.
        /// </summary>
        private byte USART_setConfig_3(bool GenerateInterupt_on_RX, bool GenerateInterupt_on_TX)
            {
            byte uart_config3_out = 0;
            int x = 0;
            if(GenerateInterupt_on_RX == true) { x = x + 128; }
            else if(GenerateInterupt_on_RX == false) { x = x + 0; }

            if(GenerateInterupt_on_TX == true) { x = x + 64; }
            else if(GenerateInterupt_on_TX == false) { x = x + 0; }

            // Example: (true, true) gives 192, i.e. 0xC0, the same value UartConfig_3 gives when
            // both stored options are "INTERUPT".
            uart_config3_out = System.Convert.ToByte(x);
            return uart_config3_out;
            }

    }
    }
