using System;
using System.Windows.Forms;

namespace DorviTec
{
    public partial class Communication
    {
        #region General SPI


        public string SPI_communication_Base2(int NumBitsInStream, int NumOfChipSelects, string MOSI_B2, bool MOSI_MSB_First,
                                             bool MISO_MSB_First, int SPI_Mode, string MISO_SampleMode, int ClkSpeed,
                                             string CS_mode, string use__IO_CS__IO_11__IO_0, bool UseHardwareModule)
        {
            string MISO_returnedStringB2;
            string returnString = "";

            MOSI_B2 = Tools.Remove_Any_blank_spaces(MOSI_B2);
            // NumBitsInStream is split into whole bytes plus leftover bits, so 20 bits gives
            // NumBytesInStream = 2 and NumBitsInLastByte = 4.
            int NumBytesInStream = NumBitsInStream/8;
            int NumBitsInLastByte = NumBitsInStream - NumBytesInStream*8;
            // Bits per chip-select chunk use integer division, so 24 bits over 3 chip selects
            // gives 8, while 20 bits over 3 gives 6 and drops 2 bits. No chip selects is one chunk.
            int NumBitsInChipSelect = NumBitsInStream/Math.Max(NumOfChipSelects, 1);
            int NumOfBytesInTransfer;

            // With one chip select, a partial last byte costs one extra transfer byte, so 20 bits
            // takes 3 bytes.
            if (NumOfChipSelects <= 1)
            {
                if (NumBitsInLastByte > 0)
                {
                    NumOfBytesInTransfer = NumBytesInStream + 1;
                }
                else
                {
                    NumOfBytesInTransfer = NumBytesInStream;
                }
            }
            else if (NumBitsInChipSelect == 8)
            {
                NumOfBytesInTransfer = NumBytesInStream;
            }
            else if (NumBitsInChipSelect < 8)
            {

                if (NumBitsInLastByte > 0)
                {
                    NumOfBytesInTransfer = NumBytesInStream + 1;
                }
                else
                {
                    NumOfBytesInTransfer = NumBytesInStream;
                }
            }
            else if (NumBitsInChipSelect%8 > 0)
            {
                // Each chunk that is not a whole number of bytes is padded to whole bytes, so 3
                // chip selects of 12 bits each need 3 * 2 = 6 bytes.
                NumOfBytesInTransfer = NumOfChipSelects*((NumBitsInChipSelect/8) + 1);
            }
            else
            {
                NumOfBytesInTransfer = NumOfChipSelects*((NumBitsInChipSelect/8) + 0);
            }


            // reverse data for LSB(I am thinking about how this looks to a user. Don't worry about speed right now.)
            //Data to shift out. (this is done seperate for each chunk sent out,,, with a leftover in multiple of 8)
            if (MOSI_MSB_First == false)
            {
                // Bit reversal for LSB-first order is applied per chip-select chunk, so bits never
                // move from one chip select's frame into another's.
                if (NumOfChipSelects <= 1)
                {
                    MOSI_B2 = Tools.reverse_bitStream_Base2_string(MOSI_B2);
                }
                else
                {
                    string[] subStrings = Tools.StringBase2_Into_ArrayOf_Base2Strings(MOSI_B2, NumBitsInChipSelect);

                    string[] subStrings_MOSI_reverse = new string[NumOfChipSelects];

                    //iterate through and switch bits
                    for (int n = 0; n < NumOfChipSelects; n++)
                    {
                        subStrings_MOSI_reverse[n] = Tools.reverse_bitStream_Base2_string(subStrings[n]);
                    }

                    //convert array of strings into a single string
                    MOSI_B2 = Tools.ArrayOf_Base2Strings_Into_StringBase2(subStrings_MOSI_reverse);
                }
            }


            // Check validity of data to shift out
            int length_MOSI_B2 = MOSI_B2.Length;

            // An empty stream after blank removal returns an empty string before any packet is
            // built or sent.
            if (length_MOSI_B2 == 0)
            {
                return "";
            }

            if (NumOfChipSelects <= 1)
            {
                // With one chip select the bit string must match NumBitsInStream exactly;
                // otherwise the error is reported and nothing is sent.
                if (length_MOSI_B2 != NumBitsInStream)
                {
                    string tempErrorStr = "ERROR - 'SPI_communication() overload #1'  MOSI_B2 != NumBitsInStream.";
                    ErrorQueue.ErrorHandler(tempErrorStr, true);
                    return "";
                }
            }
            else if (((NumBitsInChipSelect)*(NumOfChipSelects)) != length_MOSI_B2)
            {
                string tempErrorStr = "ERROR - 'SPI_communication() overload #1'  MOSI_B2 != NumBitsInStream.";
                ErrorQueue.ErrorHandler(tempErrorStr, true);
                return returnString;
            }


            // prepare data to send to hardware module

            byte[] MOSI_ByteArray = new byte[NumOfBytesInTransfer];
            string[] returnValue = new string[NumOfBytesInTransfer];
            // The command header is built before the payload is copied in, because the payload
            // copy writes into this same array.
            byte[] outByteArray = SPIcommunication_Load_CommandByte(SPI_Mode, MISO_SampleMode, ClkSpeed, CS_mode,
                                                                           NumBitsInStream, NumOfChipSelects,
                                                                           use__IO_CS__IO_11__IO_0, UseHardwareModule);
            //the only condition where the sloppy data conversion can be used is when there are no partials and there are an even number of npcs
            if ((NumBitsInStream%Math.Max(NumOfChipSelects, 1)%2 == 0) && NumBitsInStream <= 256)
            {
                MOSI_ByteArray = Tools.StringBase2_Into_ArrayOf_Bytes(MOSI_B2);
            }
            else if (NumBitsInChipSelect < 8)
            {
                if (NumBitsInLastByte > 0)
                {
                    MessageBox.Show("spi not supported yet");
                }
                else
                {
                    MessageBox.Show("spi not supported yet");
                }
            }
            else if (NumBitsInChipSelect%8 > 0) //NOT DIVISIBLE BY 8 BTI SENT OUT CHIP SELECT
            {
                MessageBox.Show("spi not supported yet");
            }

            else
            {
                MessageBox.Show("spi not supported yet");
            }


            //prepare data to send
            for (int i = 0; i < NumOfBytesInTransfer; i++)
            {
                // Payload bytes start at index 15 of the command array; indexes 0 to 14 carry the
                // header built by SPIcommunication_Load_CommandByte.
                outByteArray[i + 15] = MOSI_ByteArray[i];
            }

            //send to to hardware module
            string[] resultArray = SendCommandsToTiger(outByteArray, ref USB_RxTx_OK);
            //just in case partial bytes were transferred, we trim out the other data received
            returnValue = Tools.TrimString_Arrary_to_NumberOfIndexes(resultArray, NumBitsInStream);

            //common to all bit reorganization schemes
            MISO_returnedStringB2 = Tools.ArrayOfBase16Strings_Into_Base16String(returnValue, NumBitsInStream);
            // Received hex is converted to binary and padded with zeros to NumBitsInStream, so the
            // result length matches the request.
            returnString = Tools.StringBase16_Into_StringBase2(MISO_returnedStringB2);
            returnString = Tools.addZeros(returnString, NumBitsInStream);

            // reverse data in received string
            if (MISO_MSB_First == false)
            {
                //Data to shift out. (this is done seperate for each chunk sent out,,, with a leftover in multiple of 8)
                if (NumOfChipSelects <= 1)
                {
                    returnString = Tools.reverse_bitStream_Base2_string(returnString);
                }
                else
                {
                    string[] subStrings = Tools.StringBase2_Into_ArrayOf_Base2Strings(returnString, NumBitsInChipSelect);
                    string[] subStrings_MISO_reverse = new string[NumOfChipSelects];

                    //iterate through and switch bits
                    for (int n = 0; n < NumOfChipSelects; n++)
                    {
                        subStrings_MISO_reverse[n] = Tools.reverse_bitStream_Base2_string(subStrings[n]);
                    }

                    //convert array of strings into a single string
                    returnString = Tools.ArrayOf_Base2Strings_Into_StringBase2(subStrings_MISO_reverse);
                }
            }

            //give data a wrapper
            commSnoop_SPI(MOSI_B2, returnString);

            return returnString;
        }

        /// <summary>
        /// Builds the SPI command header: byte 0 is the command, 1 and 2 give the length as whole
        /// bytes plus leftover bits, 3 is the chip-select count, 4 the chip-select mode, 5 the
        /// chip-select pin, 10 the clock code, 11 the SPI mode, 12 the MISO sample point and 14 the
        /// hardware-module flag.
        /// </summary>
        byte[] SPIcommunication_Load_CommandByte(int SPI_Mode, string MISO_SampleMode, int ClkSpeed, string CS_mode, int NumBitsInStream,
                                                 int NumOfChipSelects, string use__IO_CS__IO_11__IO_0, bool UseHardwareModule)
        {
            //read configuration state of SPI array
            byte[] cmdByte = InitializeCommandByteTiger();
            cmdByte[0] = 0x60; //SPI transfer command

            int NumBytesInStream = NumBitsInStream/8;
            int NumBitsInLastByte = NumBitsInStream - NumBytesInStream*8;


            // Convert.ToByte throws above 255, so streams of 2048 bits or more cause an exception
            // here.
            cmdByte[1] = (Convert.ToByte(NumBytesInStream)); //actual bits after bits in chip select length taken intoo account
            cmdByte[2] = (Convert.ToByte(NumBitsInLastByte));

            //command byte # 3
            cmdByte[3] = (Convert.ToByte(NumOfChipSelects));


            //command byte # 4
            switch (CS_mode)
            {
                case "STAY LOW":
                    cmdByte[4] = 0x04;
                    break;
                case "STAY HIGH":
                    cmdByte[4] = 0xf4;
                    break;
                case "UNCHANGED":
                    cmdByte[4] = 0x80;
                    break;

                case "ACTIVE LOW AUTO":
                    // The AUTO modes pick a different code when there are no chip selects, so the
                    // chip-select count must be known first.
                    if (NumOfChipSelects > 0) //there are chip selects
                    {
                        cmdByte[4] = 0x03;
                    }
                    else
                    {
                        cmdByte[4] = 0x00;
                    }
                    break;

                case "ACTIVE HIGH AUTO":
                    if (NumOfChipSelects > 0) //there are chip selects
                    {
                        cmdByte[4] = 0xf3;
                    }
                    else
                    {
                        cmdByte[4] = 0xf0;
                    }
                    break;

                case "HIGH-DATA-LOW":
                    cmdByte[4] = 0xf2;
                    break;

                case "LOW-DATA-HIGH":
                    cmdByte[4] = 0x02;
                    break;

                case "HIGH-LOW-DATA":
                    cmdByte[4] = 0x01;
                    break;

                case "LOW-HIGH-DATA":
                    cmdByte[4] = 0xf1;
                    break;

                // An unknown chip-select mode is reported, but byte 4 keeps the value from
                // InitializeCommandByteTiger and the packet is still built.
                default:
                    string tempErrorStr = "ERROR in: CS_is_Active_LOW, NOT VALID  in 'SPI_communication_Base2'.";
                    ErrorQueue.ErrorHandler(tempErrorStr, true);
                    break;
            }

            //// command byte #5
            if (use__IO_CS__IO_11__IO_0 == "IO_CS" || use__IO_CS__IO_11__IO_0 == "IO-CS")
            {
                cmdByte[5] = 0;
            }
            else if (use__IO_CS__IO_11__IO_0 == "IO_11" || use__IO_CS__IO_11__IO_0 == "IO-11")
            {
                cmdByte[5] = 1;
            }
            else if (use__IO_CS__IO_11__IO_0 == "IO_0" || use__IO_CS__IO_11__IO_0 == "IO-0")
            {
                cmdByte[5] = 2;
            }

            else
            {
                // An unknown chip-select pin is reported and falls back to code 0, the same as
                // IO_CS.
                string tempErrorStr = "ERROR - Invalid Chip select chosen";
                ErrorQueue.ErrorHandler(tempErrorStr, true);
                cmdByte[5] = 0;
            }

            //command byte #10
            if (ClkSpeed == 775)
            {
                cmdByte[10] = 2; //775khz
            }
            else if (ClkSpeed == 3000)
            {
                cmdByte[10] = 1; //3mhz
            }
            else if (ClkSpeed == 12000 || ClkSpeed == 11000)
            {
                cmdByte[10] = 0; //12000khz
            }
            else if (ClkSpeed <= 255)
            {
                cmdByte[10] = Convert.ToByte(ClkSpeed);
            }
            else
            {
                // Any other value above 255 falls back to the 775 code instead of failing.
                cmdByte[10] = 2; //775khz
            }


            //command byte #11
            switch (SPI_Mode)
            {
                case 0:
                    cmdByte[11] = 0x00;
                    break;
                case 1:
                    cmdByte[11] = 0x01;
                    break;
                case 2:
                    cmdByte[11] = 0x02;
                    break;
                case 3:
                    cmdByte[11] = 0x03;
                    break;
                // An undefined SPI mode is reported but leaves byte 11 at its initial value.
                default:
                    string tempErrorStr = "Error in: SPI setup  --undefined SPI_MODE";
                    ErrorQueue.ErrorHandler(tempErrorStr, true);
                    break;
            }


            //command byte #  12
            switch (MISO_SampleMode)
            {
                case "SAMPLE_MISO_MIDDLE":
                    cmdByte[12] = 0x00;
                    break;

                case "SAMPLE_MISO_BEGIN":
                    cmdByte[12] = 0x01;
                    break;

                case "SAMPLE_MISO_END":
                    cmdByte[12] = 0x80;
                    break;

                default:
                    string tempErrorStr = "ERROR - 'InitializeTigerFor_SPI()'  Invalid MISO sample string.";
                    ErrorQueue.ErrorHandler(tempErrorStr, true);
                    break;
            }

            // command byte #  14
            if (UseHardwareModule)
            {
                cmdByte[14] = 0xff; //use hardware module true
            }
            else
            {
                cmdByte[14] = 0x00; //use hardware module false
            }


            return cmdByte;
        }

        #endregion

        #region I2C

        //overload 1
        public bool I2CWrite(string Command_MemAddress_byte_B16, string DataToWrite_B16_B2, int Base, string setupNumber)
        {
            // The setup number must be a base-10 integer from 1 to MaxNumberOfSetups - 1; if it is
            // not, the write returns false.
            bool setupIsValid = Tools.TestForValidINT32(setupNumber, 10, 1, StorageData.get__maxNumberOfSetups(), "Setup Number is not valid");

            int SetupNumber = 0;
            if (setupIsValid)
            {
                SetupNumber = Convert.ToInt32(setupNumber, 10);
            }

            else
            {
                return false;
            }

            string DataToWrite_B16;

            // Only base 2 and base 16 are accepted; base 2 input is converted to hex before the
            // shared write path runs.
            if (Base == 2)
            {
                DataToWrite_B16 = Tools.StringBase2_Into_StringBase16(DataToWrite_B16_B2);
            }

            else if (Base == 16)
            {
                DataToWrite_B16 = DataToWrite_B16_B2;
            }

            else
            {
                ErrorQueue.ErrorHandler(" 'DataToWrite' must be in base 2 or base 16.", true);
                return false;
            }

            bool returnVal = I2CWrite(Command_MemAddress_byte_B16, DataToWrite_B16,
                                      StorageData.I2C_CommunicationOptions, SetupNumber);

            return returnVal;
        }

        #region FAT_FUNCTION

        //overload 2
        // command and data to write must both be in base 16
        public bool I2CWrite(string Command_MemAddress_byte_B16, string DataToWrite_B16, string[,] I2C_CommunicationOptions,
                             int SetupNumber)
        {
            bool returnBool = false;

            bool Write_FirstByteInIsMSB = true;
            bool Write_ReverseBitOrderInEachByte = true;

            bool SlewRateControl_ON = false;

            // Two hex characters make one byte, so an odd-length hex string drops its final nibble
            // from this count.
            int NumOfBytesToWrite = DataToWrite_B16.Length/2;



            // command byte 3
            int ClkSpeed = 100;

            // Row 1 of the options holds the speed choice; "OTHER" reads the kHz value from row 2
            // and must be 93 to 12000.
            if (I2C_CommunicationOptions[1, SetupNumber] == "OTHER")
            {
                try
                {
                    ClkSpeed = Convert.ToInt32(I2C_CommunicationOptions[2, SetupNumber]);
                    if (ClkSpeed < 93 || ClkSpeed > 12000)
                    {
                        // Converting a non-numeric string throws on purpose, so a range failure
                        // lands in the same catch as a parse failure.
                        Convert.ToInt32("hed");
                    }
                }
                catch
                {
                    string tempErrorStr = "ERROR - I2C 'OTHER' speed is not valid.  Please enter a decimal value 93 to 1200.";
                    ErrorQueue.ErrorHandler(tempErrorStr, false);
                    return returnBool;
                }
            }

            else if (I2C_CommunicationOptions[1, SetupNumber] == "100kHz")
            {
                ClkSpeed = 100;
            }
            else if (I2C_CommunicationOptions[1, SetupNumber] == "400kHz")
            {
                ClkSpeed = 400;
            }
            else if (I2C_CommunicationOptions[1, SetupNumber] == "1MHz")
            {
                ClkSpeed = 1000;
            }

            String Chip_Address = I2C_CommunicationOptions[5, SetupNumber];

            // A 7-bit address is shifted left one place so it sits in the upper seven bits of the
            // address byte.
            if (I2C_CommunicationOptions[12, SetupNumber] == "7 BIT CHIP ADDRESS REPRESENTATION")
            {
                //move to more significant bit side
                Chip_Address = Tools.Shift_bit_positions_StringBase2(true, Chip_Address, 1);
            }

            int NumBitsInAddress = 7;

            try
            {
                NumBitsInAddress = Convert.ToInt32(I2C_CommunicationOptions[9, SetupNumber]);
                // A 7-bit setting becomes 8 so it passes the lower layer, which accepts only 8.
                if (NumBitsInAddress == 7)
                {
                    NumBitsInAddress = 8;
                }
                if (NumBitsInAddress < 7 || NumBitsInAddress > 10)
                {
                    Convert.ToInt32("hed");
                }
            }
            catch
            {
                string tempErrorStr = "ERROR - I2C 'I2C_NUMBER_OF_BITS_IN_CHIP_ADDRESS' speed is not valid.  " +
                                      "Please enter a decimal value of 7,8 or 10";
                ErrorQueue.ErrorHandler(tempErrorStr, false);
                return returnBool;
            }




            // bit MSB
            // byte # 7
            if (I2C_CommunicationOptions[6, SetupNumber] == "I2C_WRITE_MSB_FIRST")
            {
                Write_FirstByteInIsMSB = true;
            }
            else
            {
                Write_FirstByteInIsMSB = false;
            }



            // reverse bits in byte
            // byte # 10
            if (I2C_CommunicationOptions[8, SetupNumber] == "I2C_WRITE_REVERSE_BITS_IN_BYTES_YES")
            {
                Write_ReverseBitOrderInEachByte = true;
            }
            else
            {
                Write_ReverseBitOrderInEachByte = false;
            }

            // slew
            // byte # 13
            if (I2C_CommunicationOptions[11, SetupNumber] == "SLEW_RATE_CONTROL_ON")
            {
                SlewRateControl_ON = true;
            }
            else
            {
                SlewRateControl_ON = false;
            }

            // Use Hardware Module?
            // Byte # 5
            bool UseHardwareModule = true;
            if (I2C_CommunicationOptions[13, SetupNumber] == "USE_HARDWARE_MODULE")
            {
                UseHardwareModule = true;
            }
            else
            {
                UseHardwareModule = false;
            }



            string DataToWriteInBase2 = Tools.StringBase16_Into_StringBase2(DataToWrite_B16, false);
            string writeString = "";

            int numOfBytesToWrite;

            // With no command or memory byte the write is address plus data; with one it is
            // address, command and data, which changes the byte count by one.
            if (Command_MemAddress_byte_B16 == "")
            {
                writeString = Tools.StringBase16_Into_StringBase2(Chip_Address, false) + DataToWriteInBase2;
                numOfBytesToWrite = 1 + NumOfBytesToWrite;
            }
            else
            {
                // Only this branch uses the 8-bit padded conversion, so address and command each
                // take exactly one byte.
                writeString = Tools.StringBase16_Into_StringBase2(Chip_Address, 8, true) +
                              Tools.StringBase16_Into_StringBase2(Command_MemAddress_byte_B16, 8, true) + DataToWriteInBase2;
                numOfBytesToWrite = 2 + NumOfBytesToWrite;
            }




            //Issue Data Out Command
            returnBool = I2CWrite(UseHardwareModule, numOfBytesToWrite, writeString, Write_FirstByteInIsMSB, Write_ReverseBitOrderInEachByte,
                                  NumBitsInAddress, ClkSpeed, SlewRateControl_ON);

            return returnBool;
        }

        //very specific object, will add a more general one later.    THIS RETURNS "FF", TIGER ACKNOWLEDGE OR "00" CHIP ADDRESS IS BAD OR NOT PRESENT
        public bool I2CWrite(bool UseTigerModule, int NumBytesToWrite, string DataToWriteinBase2, bool Write_FirstByteInIsMSB,
                             bool Write_ReverseBitOrderInEachByte, int NumBitsInAddress, int ClkSpeed, bool SlewRateControl_ON)
        {
            bool returnBool = false;


            //read configuration state of SPI array
            byte[] cmdByteArray = InitializeCommandByteTiger();


            //verify data
            if (UseTigerModule == false)
            {
                string tempErrorStr = "ERROR - 'I2CWrite()'  Only tiger modlue is supported at this time.";
                ErrorQueue.ErrorHandler(tempErrorStr, true);
                return returnBool;
            }

            // The upper limit is 60, while the message text states 62.
            if (NumBytesToWrite <= 0 || NumBytesToWrite > 60)
            {
                string tempErrorStr = "ERROR - 'I2CWrite()'  The number of bytes to write is: " + Convert.ToString(NumBytesToWrite) +
                                      " and is not between 1 and 62.";
                ErrorQueue.ErrorHandler(tempErrorStr, true);
                return returnBool;
            }
            if (NumBitsInAddress != 8)
            {
                string tempErrorStr = "ERROR - 'I2CWrite()'  The number of bits in address is : " + Convert.ToString(NumBitsInAddress) +
                                      " and is not 8.";
                ErrorQueue.ErrorHandler(tempErrorStr, true);
                return returnBool;
            }
            // The range check allows up to 12000, while the message text says 1200.
            if (ClkSpeed < 93 || ClkSpeed > 12000)
            {
                string tempErrorStr = "ERROR - 'I2CWrite()'  The clock speed is : " + Convert.ToString(ClkSpeed) +
                                      " and is not between 93 and 1200.";
                ErrorQueue.ErrorHandler(tempErrorStr, true);
                return returnBool;
            }

            // The bit string must be whole bytes before it is packed into an array.
            if (DataToWriteinBase2.Length%8 != 0)
            {
                string tempErrorStr = "ERROR - 'I2CWrite()'  The number of bits in the write stream is : " +
                                      Convert.ToString(DataToWriteinBase2.Length) + " and is not in multiples of 8.";
                ErrorQueue.ErrorHandler(tempErrorStr, true);
                return returnBool;
            }


            // prepare data for send
            byte[] wr_data = new byte[DataToWriteinBase2.Length/8];

            // move MSB
            if (Write_FirstByteInIsMSB == true)
            {
                wr_data = Tools.StringBase2_Into_ArrayOf_Bytes(DataToWriteinBase2);
            }
            else
            {
                wr_data = Tools.StringBase2_Into_ArrayOf_Bytes(DataToWriteinBase2);

                // LSB-first reverses byte order over NumBytesToWrite bytes, which must equal
                // wr_data.Length or the indexing fails or leaves bytes unreversed.
                int i = NumBytesToWrite;
                byte[] ReversedByteArray = new byte[NumBytesToWrite];
                //convert ByteArray to and Reversed ByteArray
                for (int n = 0; n < NumBytesToWrite; n++)
                {
                    i--;
                    ReversedByteArray[i] = wr_data[n];
                }
                //Copy back
                for (int n = 0; n < NumBytesToWrite; n++)
                {
                    wr_data[n] = ReversedByteArray[n];
                }
            }


            // reverse bits
            if (Write_ReverseBitOrderInEachByte == true)
            {
                // Bit reversal inside each byte happens after the byte-order swap; the two steps
                // are independent, so their order does not change the result.
                for (int i = 0; i < wr_data.Length; i++)
                {
                    wr_data[i] = Tools.reverse_bitStream_byte(wr_data[i]);
                }
            }



            // prepare cmdByteArray
            cmdByteArray[0] = 0x54; //I2C transmit only command
            cmdByteArray[1] = Convert.ToByte(NumBytesToWrite);
            cmdByteArray[2] = I2C_Convert_SpeedINT_into_byte(ClkSpeed);          //CLK SPEED
            if (SlewRateControl_ON == true)
                cmdByteArray[3] = 0xff; //SLEW RATE CONTROL
            else
            {
                cmdByteArray[3] = 0x00; //SLEW RATE CONTROL
            }

            // Preapre data
            for (int i = 0; i < wr_data.Length; i++)
            {
                cmdByteArray[i + 4] = wr_data[i];
            }

            // The enabled flag is true only while this send runs, then cleared again.
            I2C_ModuleInTiger_IS_ENABLED = true;
            //send to to hardware module
            string[] resultArray = SendCommandsToTiger(cmdByteArray, ref USB_RxTx_OK);
            I2C_ModuleInTiger_IS_ENABLED = false;

            // Interpret Data
            if (resultArray[0] == "FF")
            {
                returnBool = true;
            }
            else
            {
                returnBool = false;
            }


            string storeBytes;

            // The log records the acknowledge as eight 1 bits or eight 0 bits, not as the reply
            // data.
            if (returnBool)
            {
                storeBytes = "11111111";
            }
            else
            {
                storeBytes = "00000000";
            }

            commSnoop_I2C(DataToWriteinBase2, storeBytes);



            return returnBool;
        }



        //overload 1
        public string I2CRead(int NumBytesToRead, string byteToWrite_No2__No60_b2_b16, int Base, string setupNumber)
        {
            bool setupIsValid = Tools.TestForValidINT32(setupNumber, 10, 1, StorageData.get__maxNumberOfSetups(), "Setup Number is not valid");

            int SetupNumber = 0;
            if (setupIsValid)
            {
                SetupNumber = Convert.ToInt32(setupNumber, 10);
            }

            else
            {
                return "";
            }



            string byteToWrite = byteToWrite_No2__No60_b2_b16;


            //convert to base 16
            if (Base == 2)
            {
                byteToWrite = Tools.StringBase2_Into_StringBase16(byteToWrite_No2__No60_b2_b16);
            }


            string returnString = I2CRead(NumBytesToRead, byteToWrite, StorageData.I2C_CommunicationOptions, SetupNumber);




            return returnString;
        }

        //returns data given in base 16  //overload 2

        #region FAT FUNCTION

        public string I2CRead(int NumBytesToRead, string byteToWrite_No2__No60_Base16, string[,] I2C_CommunicationOptions,
                              int SetupNumber)
        {
            // An odd-length hex string gets a leading "0", so "ABC" becomes "0ABC", which is two
            // bytes.
            int HexStringLength = byteToWrite_No2__No60_Base16.Length;
            if (HexStringLength%2 != 0)
            {
                byteToWrite_No2__No60_Base16 = 0 + byteToWrite_No2__No60_Base16;
            }

            int NumOfBytesToWrite = (byteToWrite_No2__No60_Base16.Length/2);

            // command byte 3
            int ClkSpeed = 0;

            if (I2C_CommunicationOptions[1, SetupNumber] == "OTHER")
            {
                try
                {
                    ClkSpeed = Convert.ToInt32(I2C_CommunicationOptions[2, SetupNumber]);
                    if (ClkSpeed < 93 || ClkSpeed > 12000)
                    {
                        Convert.ToInt32("hed");
                    }
                }
                catch
                {
                    string tempErrorStr = "ERROR - I2C 'OTHER' speed is not valid.  Please enter a decimal value 93 to 1200.";
                    ErrorQueue.ErrorHandler(tempErrorStr, false);
                    return "";
                }
            }

            else if (I2C_CommunicationOptions[1, SetupNumber] == "100kHz")
            {
                ClkSpeed = 100;
            }
            else if (I2C_CommunicationOptions[1, SetupNumber] == "400kHz")
            {
                ClkSpeed = 400;
            }
            else if (I2C_CommunicationOptions[1, SetupNumber] == "1MHz")
            {
                ClkSpeed = 1000;
            }



            String Chip_Address = I2C_CommunicationOptions[5, SetupNumber];

            // Address format is passed down as a flag, and the 7-bit shift is done in the next
            // layer, not here.
            bool ChipAddressIsIn_8BIT_format = true;
            if (I2C_CommunicationOptions[12, SetupNumber] == "7 BIT CHIP ADDRESS REPRESENTATION")
            {
                ChipAddressIsIn_8BIT_format = false;
            }

            int NumBitsInAddress = 7;

            try
            {
                NumBitsInAddress = Convert.ToInt32(I2C_CommunicationOptions[9, SetupNumber]);

                if (NumBitsInAddress == 7)
                {
                    NumBitsInAddress = 8;
                }

                if (NumBitsInAddress < 7 || NumBitsInAddress > 10)
                {
                    Convert.ToInt32("hed");
                }
            }
            catch
            {
                string tempErrorStr = "ERROR - I2C 'I2C_NUMBER_OF_BITS_IN_CHIP_ADDRESS' speed is not valid.  " +
                                      "Please enter a decimal value of 7,8 or 10";
                ErrorQueue.ErrorHandler(tempErrorStr, false);
                return "";
            }



            // command Byte 4 Bit MSB Write
            bool Write_FirstByteInIsMSB = true;
            if (I2C_CommunicationOptions[6, SetupNumber] == "I2C_WRITE_MSB_FIRST")
            {
                Write_FirstByteInIsMSB = true;
            }
            else
            {
                Write_FirstByteInIsMSB = false;
            }

            // Write reverse bits in byte
            bool Write_ReverseBitOrderInEachByte = true;
            if (I2C_CommunicationOptions[8, SetupNumber] == "I2C_WRITE_REVERSE_BITS_IN_BYTES_YES")
            {
                Write_ReverseBitOrderInEachByte = true;
            }
            else
            {
                Write_ReverseBitOrderInEachByte = false;
            }

            // Read reverse bits in byte
            bool Read_ReverseBitOrderInEachByte = true;
            if (I2C_CommunicationOptions[7, SetupNumber] == "I2C_READ_REVERSE_BITS_IN_BYTES_YES")
            {
                Read_ReverseBitOrderInEachByte = true;
            }
            else
            {
                Read_ReverseBitOrderInEachByte = false;
            }


            // Slew Rate Control
            bool SlewRateControl_ON = false;
            if (I2C_CommunicationOptions[11, SetupNumber] == "SLEW_RATE_CONTROL_ON")
            {
                SlewRateControl_ON = true;
            }
            else
            {
                SlewRateControl_ON = false;
            }

            // Use Hardware Module?
            bool UseHardwareModule = true;
            if (I2C_CommunicationOptions[13, SetupNumber] == "USE_HARDWARE_MODULE")
            {
                UseHardwareModule = true;
            }
            else
            {
                UseHardwareModule = false;
            }


            // Read MSB first
            bool Read_FirstByteOutIsMSB = true;
            if (I2C_CommunicationOptions[3, SetupNumber] == "I2C_READ_MSB_FIRST")
            {
                Read_FirstByteOutIsMSB = true;
            }
            else
            {
                Read_FirstByteOutIsMSB = false;
            }



            string returnString = I2CRead(UseHardwareModule, NumBytesToRead, Chip_Address, ChipAddressIsIn_8BIT_format,
                                          byteToWrite_No2__No60_Base16, Write_FirstByteInIsMSB, Write_ReverseBitOrderInEachByte,
                                          Read_FirstByteOutIsMSB, Read_ReverseBitOrderInEachByte, NumBitsInAddress, ClkSpeed,
                                          SlewRateControl_ON);

            // The lower layer returns binary, which is turned back into hex here; an empty result
            // stays empty.
            string tempReturnB16String = Tools.StringBase2_Into_StringBase16(returnString);

            return tempReturnB16String;
        }
        #endregion


        public string I2CRead(bool UseTigerModule, int NumBytesToRead, string ChipAddress_byte, bool ChipAddressIsIn_8BIT_format,
                              string Command_MemAddress_byte, bool Write_FirstByteInIsMSB, bool Write_ReverseBitOrderInEachByte,
                              bool Read_FirstByteOutIsMSB, bool Read_ReverseBitOrderInEachByte, int NumBitsInAddress, int ClkSpeed,
                              bool SlewRateControl_ON)
        {
            //leading to address to shift out most significant bit first
            //move to more significant bit side
            if (!ChipAddressIsIn_8BIT_format)
            {
                ChipAddress_byte = Tools.Shift_bit_positions_StringBase2(true, ChipAddress_byte, 1);
            }

            //if there is no memory register to write to, just read the data given current state. [MEM REG POINTER aren't always present]
            string writeString = "";
            int numOfBytesToWrite;
            // With no memory pointer only the address byte is written; with one, address plus one
            // pointer byte, so 2 bytes.
            if (Command_MemAddress_byte == "")
            {
                numOfBytesToWrite = 1;
                writeString = Tools.StringBase16_Into_StringBase2(ChipAddress_byte, false);
            }
            //need to increment the memory pointer before reading data (mem reg pointer present)
            else
            {
                numOfBytesToWrite = 2;
                writeString = Tools.StringBase16_Into_StringBase2(ChipAddress_byte, false) +
                              Tools.StringBase16_Into_StringBase2(Command_MemAddress_byte, false);
            }

            I2C_ModuleInTiger_IS_ENABLED = true;
            string returnString = I2CRead(UseTigerModule, NumBytesToRead, numOfBytesToWrite, writeString, Write_FirstByteInIsMSB, Write_ReverseBitOrderInEachByte, Read_FirstByteOutIsMSB, Read_ReverseBitOrderInEachByte,
                    NumBitsInAddress, ClkSpeed, SlewRateControl_ON);
            I2C_ModuleInTiger_IS_ENABLED = false;
            return returnString;
        }


        /// <summary>
        /// Sends an I2C transmit-then-receive packet (0x55): byte 1 is the read count, byte 2 the
        /// write count minus one, byte 3 the speed code, byte 4 the slew flag, and write data
        /// starts at byte 5.
        /// </summary>
        public string I2CRead(bool UseTigerModule, int NumBytesToRead, int NumBytesToWrite, string DataToWriteinBase2, bool Write_FirstByteInIsMSB,
                              bool Write_ReverseBitOrderInEachByte, bool Read_FirstByteOutIsMSB, bool Read_ReverseBitOrderInEachByte,
                              int NumBitsInAddress, int ClkSpeed, bool SlewRateControl_ON)
        {
            string returnString = "";


            //read configuration state of I2C array
            byte[] cmdByteArray = InitializeCommandByteTiger();

            //verify data
            if (UseTigerModule == false)
            {
                string tempErrorStr = "ERROR - 'I2CRead()'  Only tiger modlue is supported at this time.";
                ErrorQueue.ErrorHandler(tempErrorStr, true);
                return returnString;

            }

            // The read count must be from 1 to 64.
            if (NumBytesToRead <= 0 || NumBytesToRead > 64)
            {
                string tempErrorStr = "ERROR - 'I2CRead()'  The number of bytes to read is: " + Convert.ToString(NumBytesToRead) +
                                      " and is not between 1 and 64.";
                ErrorQueue.ErrorHandler(tempErrorStr, true);
                return returnString;

            }
            // The write limit is 59, while the message text states 60.
            if (NumBytesToWrite <= 0 || NumBytesToWrite > 59)
            {
                string tempErrorStr = "ERROR - 'I2CRead()'  The number of bytes to write is: " + Convert.ToString(NumBytesToWrite) +
                                      " and is not between 1 and 60.";
                ErrorQueue.ErrorHandler(tempErrorStr, true);
                return returnString;
            }
            if (NumBitsInAddress != 8)
            {
                string tempErrorStr = "ERROR - 'I2CRead()'  The number of bits in address is : " + Convert.ToString(NumBitsInAddress) +
                                      " and is not 8.";
                ErrorQueue.ErrorHandler(tempErrorStr, true);
                return returnString;
            }
            if (ClkSpeed < 93 || ClkSpeed > 12000)
            {
                string tempErrorStr = "ERROR - 'I2CRead()'  The clock speed is : " + Convert.ToString(ClkSpeed) +
                                      " and is not between 93 and 1200.";
                ErrorQueue.ErrorHandler(tempErrorStr, true);
                return returnString;

            }
            if (DataToWriteinBase2.Length%8 != 0)
            {
                string tempErrorStr = "ERROR - 'I2CRead()'  The number of bits in the write stream is : " +
                                      Convert.ToString(DataToWriteinBase2.Length) + " and is not in multiples of 8.";
                ErrorQueue.ErrorHandler(tempErrorStr, true);
                return returnString;
            }


            // prepare data for send
            byte[] wr_data = new byte[DataToWriteinBase2.Length/8];

            // move MSB
            if (Write_FirstByteInIsMSB == true)
            {
                wr_data = Tools.StringBase2_Into_ArrayOf_Bytes(DataToWriteinBase2);
            }
            else
            {
                wr_data = Tools.StringBase2_Into_ArrayOf_Bytes(DataToWriteinBase2);

                int i = NumBytesToWrite;
                byte[] ReversedByteArray = new byte[NumBytesToWrite];
                //convert ByteArray to and Reversed ByteArray
                for (int n = 0; n < NumBytesToWrite; n++)
                {
                    i--;
                    ReversedByteArray[i] = wr_data[n];
                }
                //Copy back
                for (int n = 0; n < NumBytesToWrite; n++)
                {
                    wr_data[n] = ReversedByteArray[n];
                }
            }


            // reverse bits
            if (Write_ReverseBitOrderInEachByte == true)
            {
                for (int i = 0; i < wr_data.Length; i++)
                {
                    wr_data[i] = Tools.reverse_bitStream_byte(wr_data[i]);
                }
            }



            // prepare cmdByteArray
            cmdByteArray[0] = 0x55; //I2C transmit plus receive command
            cmdByteArray[1] = Convert.ToByte(NumBytesToRead);
            // The write count is sent minus one, so a single address byte is encoded as 0.
            NumBytesToWrite = NumBytesToWrite - 1;
            cmdByteArray[2] = Convert.ToByte(NumBytesToWrite);
            cmdByteArray[3] = I2C_Convert_SpeedINT_into_byte(ClkSpeed);
            if (SlewRateControl_ON == true)
                cmdByteArray[4] = 0xff; //SLEW RATE CONTROL
            else
            {
                cmdByteArray[4] = 0x00; //SLEW RATE CONTROL
            }

            // Preapre data
            for (int i = 0; i < wr_data.Length; i++)
            {
                cmdByteArray[i + 5] = wr_data[i];
            }

            //send to to hardware module
            string[] resultArray = SendCommandsToTiger(cmdByteArray, ref USB_RxTx_OK);

            // Interpret Data
            // first makes sure there is no error in this communication

            string resultString = "";
            try
            {
                // This fixed 8-byte reply pattern is treated as a module fault and gives an empty
                // result; a shorter reply throws, falls into the catch, and also returns empty.
                if (resultArray[0] == "FF" &&
                resultArray[1] == "23" &&
                resultArray[2] == "67" &&
                resultArray[3] == "00" &&
                resultArray[4] == "42" &&
                resultArray[5] == "88" &&
                resultArray[6] == "EE" &&
                resultArray[7] == "55")
                {
                    resultString = "";
                    return resultString;

                }
            }

            catch
            {
                resultString = "";

                string tempErrorStr = "ERROR - TIGER.  Possible fault in TIGER I2C hardware module.  Reseting tiger.";
                ErrorQueue.ErrorHandler(tempErrorStr, false);
                return "";
            }





            // Reverse data on read per user wants

            // if bits need reversal
            string[] subString = new string[NumBytesToRead];
            // Only the first NumBytesToRead reply entries are kept, so the reply must be at least
            // that long.
            for (int i = 0; i < NumBytesToRead; i++)
            {
                subString[i] = resultArray[i];
            }

            // Reversing bits inside each byte comes before reversing byte order; the two steps are
            // independent.
            if (Read_ReverseBitOrderInEachByte == true)
            {
                for (int i = 0; i < subString.Length; i++)
                {
                    subString[i] = Tools.reverse_bitStream_Base16_string(subString[i]);
                }

            }


            //if read does not start with MSB
            if (Read_FirstByteOutIsMSB == false)
            {
                int j = NumBytesToRead;
                string[] ReversedString = new string[NumBytesToRead];
                for (int i = 0; i < NumBytesToRead; i++)
                {
                    j--;
                    ReversedString[j] = subString[i];
                }

                for (int i = 0; i < NumBytesToRead; i++)
                {
                    subString[i] = ReversedString[i];
                }

                // NumBitsInAddress, always 8 here after validation, is passed as the width of each
                // binary chunk.
                returnString = Tools.ArrayOfBase16Strings_Into_Base2String(subString, NumBitsInAddress);

            }
            else
            {
                returnString = Tools.ArrayOfBase16Strings_Into_Base2String(subString, NumBitsInAddress);
            }


            commSnoop_I2C(DataToWriteinBase2, returnString);

            return returnString;

        }

        #endregion

        #region I2C_HELPER_FUNCTIONS

        #region FAT FUNCTION
        /// <summary>
        /// Turns a speed choice into a kHz string; an unknown choice gives "0", and an unparseable
        /// "OTHER" value gives "100".
        /// </summary>
        public string I2C_Convert_Speed_Array_into_SpeedString(string i2c_freq, string i2c_other)
        {
            string i2cConvert = "";
            int i2cFreq32 = 0;

            if (i2c_freq == "100kHz")
            {
                i2cFreq32 = 100;
            }
            else if (i2c_freq == "400kHz")
            {
                i2cFreq32 = 400;
            }
            else if (i2c_freq == "1MHz")
            {
                i2cFreq32 = 1000;
            }
            else if (i2c_freq == "OTHER")
            {
                try
                {
                    i2c_other = i2c_other.Trim();
                    i2cFreq32 = Convert.ToInt32(i2c_other, 10);
                }

                catch
                {
                    string tempErrorStr = "ERROR -  I2C Clock speed is not valid.";
                    i2cFreq32 = 100;
                    ErrorQueue.ErrorHandler(tempErrorStr, false);
                }
            }

            i2cConvert = Convert.ToString(i2cFreq32);

            return i2cConvert;
        }
        #endregion

        #region FAT

        /// <summary>
        /// Maps a speed choice to the hardware clock code; an unknown choice passes 0 kHz to the
        /// formula.
        /// </summary>
        public byte I2C_Convert_SpeedINT_into_byte(string i2c_freq, string i2c_other)
        {
            int i2cFreq32 = 0;

            if (i2c_freq == "100kHz")
            {
                i2cFreq32 = 100;
            }
            else if (i2c_freq == "400kHz")
            {
                i2cFreq32 = 400;
            }
            else if (i2c_freq == "1MHz")
            {
                i2cFreq32 = 1000;
            }
            else if (i2c_freq == "OTHER")
            {
                try
                {
                    i2c_other = i2c_other.Trim();
                    i2cFreq32 = Convert.ToInt32(i2c_other, 10);
                }

                catch
                {
                    string tempErrorStr = "ERROR -  I2C Clock speed is not valid.";
                    i2cFreq32 = 100;
                    ErrorQueue.ErrorHandler(tempErrorStr, false);
                }
            }

            return I2C_Convert_SpeedINT_into_byte(i2cFreq32);
        }
        #endregion

        /// <summary>
        /// Known speeds use fixed codes; other speeds use the linear fit code = (kHz - 1245.18) /
        /// -4.518, so 800 kHz gives about 99.
        /// </summary>
        public byte I2C_Convert_SpeedINT_into_byte(int ClkSpeed)
        {
            byte i2cFreqByte = 0x00;
            i2cFreqByte = 0x00;


            if (ClkSpeed == 93)
            {
                i2cFreqByte = 0xff;
            }

            else if (ClkSpeed == 100)
            {
                i2cFreqByte = 0xe0;
            }

            else if (ClkSpeed == 400)
            {
                i2cFreqByte = 0x30;
            }

            //y=mx + n
            //m = -4.51836734694 
            //n = 1245.1836734694 
            //y ~ (timeinclockcycles)
            //x ~ device clockspeed
            else if (ClkSpeed == 500)
            {
                i2cFreqByte = 37; //NOT CORRECT> REPEATING ERROR
            }

            else if (ClkSpeed == 1000)
            {
                i2cFreqByte = 0x0c;
            }

            else if (ClkSpeed == 1100)
            {
                i2cFreqByte = 0x0b;
            }

            else if (ClkSpeed == 1200)
            {
                i2cFreqByte = 0x0a;
            }

            else
            {
                double tempd = (((double)ClkSpeed - 1245.1836734694)/(-4.51836734694));
                // Convert.ToInt32 rounds to the nearest value, so 700 kHz gives 120.7, rounded to
                // 121.
                int tempint32 = Convert.ToInt32(tempd);

                i2cFreqByte = 0x00;
                try
                {
                    i2cFreqByte = Convert.ToByte(tempint32);
                }
                catch
                {
                    // Out-of-range results are clamped: a negative code, from speeds above about
                    // 1245 kHz, becomes the fastest 0x0a, and a code above 255 the slowest 0xff.
                    if (tempint32 < 94)
                    {
                        i2cFreqByte = 0x0a;
                    }
                    else if (tempint32 > 254)
                    {
                        i2cFreqByte = 0xff;
                    }
                }
            }


            return i2cFreqByte;
        }

        /// <summary>
        /// Opening checks the speed range 93 to 1200 and sends 0x50 with the speed code and slew
        /// flag; closing sends the single byte 0x53. The enabled flag follows the chosen action.
        /// </summary>
        void I2C_ManuallyOpenOrCloseTigerHardwareModule(bool open, int ClkSpeed, bool SlewRateControl_ON)
        {
            //read configuration state of SPI array
            byte[] cmdByteArray = InitializeCommandByteTiger();
            if (open)
            {
                // verify speed
                if (ClkSpeed < 93 || ClkSpeed > 1200)
                {
                    string tempErrorStr = "ERROR - 'I2CRead()'  The clock speed is : " + Convert.ToString(ClkSpeed) +
                                          " and is not between 93 and 1200.";
                    ErrorQueue.ErrorHandler(tempErrorStr, true);
                    return;

                }
                else
                {
                    cmdByteArray[0] = 0x50; //I2C open hardware module command
                    cmdByteArray[1] = I2C_Convert_SpeedINT_into_byte(ClkSpeed);
                    if (SlewRateControl_ON == true)
                        cmdByteArray[2] = 0xff; //SLEW RATE CONTROL
                    else
                    {
                        cmdByteArray[2] = 0x00; //SLEW RATE CONTROL
                    }
                }
                //send to tiger
                SendCommandsToTiger(cmdByteArray, ref USB_RxTx_OK);
                // The flag is set after the send, without checking whether the send succeeded.
                I2C_ModuleInTiger_IS_ENABLED = true;
            }
            else
            {
                byte closeCommand = 0x53; //I2C close hardware module command
                SendCommandsToTiger(closeCommand, ref USB_RxTx_OK);
                I2C_ModuleInTiger_IS_ENABLED = false;
            }
        }

        //FATFUNCTION OUT
        public bool I2C_ManuallyOpenOrCloseTigerHardwareModule(bool open, string[,] I2C_CommunicationOptions, int SetupNumber)
        {
            // command byte 3
            int ClkSpeed = 100;

            if (I2C_CommunicationOptions[1, SetupNumber] == "OTHER")
            {
                try
                {
                    ClkSpeed = Convert.ToInt32(I2C_CommunicationOptions[2, SetupNumber]);
                    if (ClkSpeed < 93 || ClkSpeed > 12000)
                    {
                        Convert.ToInt32("hed");
                    }
                }
                catch
                {
                    string tempErrorStr = "ERROR - I2C 'OTHER' speed is not valid.  Please enter a decimal value 93 to 12000 (kHz).";
                    ErrorQueue.ErrorHandler(tempErrorStr, false);
                    return false;
                }
            }

            else if (I2C_CommunicationOptions[1, SetupNumber] == "100kHz")
            {
                ClkSpeed = 100;
            }
            else if (I2C_CommunicationOptions[1, SetupNumber] == "400kHz")
            {
                ClkSpeed = 400;
            }
            else if (I2C_CommunicationOptions[1, SetupNumber] == "1MHz")
            {
                ClkSpeed = 1000;
            }

            // slew
            // byte # 13
            bool SlewRateControl_ON = false;
            if (I2C_CommunicationOptions[11, SetupNumber] == "SLEW_RATE_CONTROL_ON")
            {
                SlewRateControl_ON = true;
            }
            else
            {
                SlewRateControl_ON = false;
            }

            I2C_ManuallyOpenOrCloseTigerHardwareModule(open, ClkSpeed, SlewRateControl_ON);

            // Returns true even when the inner open call rejects the speed, because that call
            // returns nothing.
            return true;
        }
        #endregion

        #region FAT FUNCTION
        /// <summary>
        /// Validates the setup number as 1 to MaxNumberOfSetups - 1 and returns an empty string when it
        /// is invalid.
        /// </summary>
        public string I2CFindAllChipAddressesOnBus(string setupNumber)
        {
            string commStream = "";
            bool setupIsValid = Tools.TestForValidINT32(setupNumber, 10, 1, StorageData.get__maxNumberOfSetups(), "Setup Number is not valid");

            int SetupNumber = 0;
            if (setupIsValid)
            {
                SetupNumber = Convert.ToInt32(setupNumber, 10);
            }

            else
            {
                return commStream;
            }

            string[,] I2C_CommunicationOptions = StorageData.get__I2C_CommunicationOptions();

            return I2CFindAllChipAddressesOnBus(I2C_CommunicationOptions, SetupNumber);
        }
        #endregion
        #endregion
    }
}
