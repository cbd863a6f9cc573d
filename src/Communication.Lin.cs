/*
 * Builds, sends and decodes one LIN master transaction over the USART channel, using the per-setup
 * strings in StorageData.LIN_CommunicationOptions to fill a fixed byte command. LIN_RxTx first
 * checks the setup number, then has USART_OPEN_LIN start the command array with the opcode and
 * UART register bytes. It then writes the sync, break and two protected frame ID bytes, the
 * filtered payload, the checksum, the counts, the timings and the pin states, and passes the array
 * to SendCommandsToTiger. The reply is cut down to the LIN data bytes and its checksum is
 * recomputed with the read frame ID. Failures go to ErrorQueue.ErrorHandler as they are found. The
 * rest of the code drives the snoop windows, passes option tables to and from StorageData, and
 * counts running processes whose names contain TIGER.
 */
using System;
using System.Windows.Forms;

namespace DorviTec
{
	public partial class Communication
	{
		//****************************************#
		//FUNCTION: LIN_RxTx
		//@input: SetupNumber, MasterDataOut_b16, FrameIDWrite_b2, FrameIDRead_b2, NumberOfBytesToRead, errors
		//
		//OUTPUT(general):  MasterDataIn_b16[]
		//OUTPUT(specific): MasterDataIn_b16[int]
		//#####################################
		public string[] LIN_RxTx(string SetupNumber, string[] MasterDataOut_b16, string FrameIDWrite_b2, string FrameIDRead_b2, int NumberOfBytesToRead, ref bool[] errors)
		{
			//1) Open USART & setup LIN communication
			int setupNumber_i = 0;
			// The setup number arrives as decimal text and must lie between 1 and
			// StorageData.get__maxNumberOfSetups(); the same number later indexes the column of
			// every LIN option lookup.
			bool isValidInput = Tools.TestForValidINT32(SetupNumber, 10, 1, StorageData.get__maxNumberOfSetups(), "Setup Number is not Valid");
			if (isValidInput)
			{
				setupNumber_i = Convert.ToInt32(SetupNumber, 10);
			}
			else
			{
				// A bad setup number ends the call before any command is built, so callers must
				// handle a null result.
				return null;
			}
			// USART_OPEN_LIN checks the same setup number again; that check already passed above,
			// so a non-null array comes back here.
			byte[] command = USART_OPEN_LIN(SetupNumber);
			command[36] = LIN_UartSetFrameSyncByte(setupNumber_i);
			command[37] = LIN_UartSetFrameBreak(setupNumber_i);
			// Both ID bytes must be in place before the checksum is computed: the ENHANCED
			// checksum reads command[38] for the transmit frame and command[39] for checking the
			// reply.
			command[38] = LIN_UartSetFrameID(FrameIDWrite_b2, setupNumber_i);
			command[39] = LIN_UartSetFrameID(FrameIDRead_b2, setupNumber_i);

			//2) Convert&format the data to Transmit
			string[] TxStringData_b16 = LIN_FormatTxData(MasterDataOut_b16);

			//MASTER says: max data size is restricted to 8 bytes!!!!
			if (TxStringData_b16.Length > 8)
			{
				ErrorQueue.ErrorHandler("ERROR- LIN Tx data contains more than 8 valid bytes.", false);
				return null;
			}

			// Payload bytes fill command[40] upward. The 8-byte check above keeps them within
			// command[40..47], below the trailer fields that start at command[56].
			LIN_ConvertData(TxStringData_b16, ref command);
			// The checksum covers only the entries that survived LIN_FormatTxData, so dropped
			// malformed entries change neither the byte count nor the checksum.
			command[56] = LIN_CalculateFrameChecksum(TxStringData_b16, command[38], setupNumber_i);
			command[57] = LIN_CalculateNumberOfBytesToWrite(TxStringData_b16, setupNumber_i);
			// The requested read length is sent with the 4 reply header bytes added, so 8 data
			// bytes become 12 on the wire.
			command[58] = LIN_CalculateNumberOfBytesToRead(NumberOfBytesToRead, setupNumber_i);
			command[59] = LIN_CalculateDelayBeforeReadTime(setupNumber_i);
			command[60] = LIN_CalculateOverallTimeOut(setupNumber_i);
			command[61] = LIN_Init_Tx_pin(setupNumber_i);
			command[62] = LIN_Init_Rx_pin(setupNumber_i);

			//3) Send Setup and Execute command
			string[] RxStringData_b16 = SendCommandsToTiger(command, ref USB_RxTx_OK);

			//4) Process recieved data
			string checksum_b16 = "";

            // LIN_FormatRxData removes the reply framing and hands back the trailing checksum text
            // through checksum_b16, which stays "" when no data came back.
            string[] Data2_b16 = LIN_FormatRxData(RxStringData_b16, ref checksum_b16);
            // The comparison uses the read frame ID byte from command[39]. A mismatch is only
            // queued as an error, and the data below is returned either way.
            LIN_TestCheckChecksum(checksum_b16, Data2_b16, command[39], setupNumber_i);
            return Data2_b16;
        }

        /// <summary>
        /// Returns the first 14 meaningful bytes of a fresh command array: opcode 106, four UART
        /// configuration bytes, then either per-bit flags or two register bytes, then two more
        /// register bytes. LIN_RxTx adds everything from index 36 onward.
        /// </summary>
        public byte[] USART_OPEN_LIN(string SetupNumber)
        {
            int setupNumber_i = 0;
            bool isValidInput = Tools.TestForValidINT32(SetupNumber, 10, 1, StorageData.get__maxNumberOfSetups(), "Setup Number is not Valid");
            if (isValidInput)
            {
                setupNumber_i = Convert.ToInt32(SetupNumber, 10);
            }
            else
            {
                return null;
            }
            // InitializeCommandByteTiger supplies the whole array; every index that this method
            // and LIN_RxTx do not set keeps whatever that method put there.
            byte[] command = InitializeCommandByteTiger();

            command[0] = 106;										//command byte for "USART_LIN_OPEN"  ;
            command[1] = LIN_UartConfig_0(setupNumber_i);
            command[2] = LIN_UartConfig_1(setupNumber_i);
            command[3] = LIN_UartConfig_2(setupNumber_i);
            command[4] = LIN_UartConfig_3(setupNumber_i);

            // Option 37 picks how bytes 5 to 11 are filled: "NORMAL" spreads the option 36 bit
            // string over bytes 5 to 9; any other value leaves those zero and sends options 35 and
            // 34 as whole bytes.
            if ((StorageData.LIN_CommunicationOptions[37, setupNumber_i] == "NORMAL"))
            {
                string b_binary = StorageData.LIN_CommunicationOptions[36, setupNumber_i];
                // 48 / 8 is 6, so option 36 is padded to six characters before single characters
                // are taken by position.
                b_binary = Tools.addZeros(b_binary, 48 / 8, true);
                string b0 = (b_binary.Substring(0, 1));
                string b1 = (b_binary.Substring(1, 1));
                string b2 = (b_binary.Substring(2, 1));
                string b3 = (b_binary.Substring(3, 1));
                string b4 = (b_binary.Substring(4, 1));
                string b5 = (b_binary.Substring(5, 1));
                // Each character is parsed as a decimal digit, so command[5..9] hold 0 or 1 for a
                // binary string. Only the first five of the six characters are copied, and bytes
                // 10 and 11 are zeroed in this mode.
                command[5] = Convert.ToByte(b0, 10);
                command[6] = Convert.ToByte(b1, 10);
                command[7] = Convert.ToByte(b2, 10);
                command[8] = Convert.ToByte(b3, 10);
                command[9] = Convert.ToByte(b4, 10);
                command[10] = 0;
                command[11] = 0;
            }
            else
            {
                command[5] = 0;
                command[6] = 0;
                command[7] = 0;
                command[8] = 0;
                command[9] = 0;
                // Options 35 and 34 are hex text. A value above FF makes Convert.ToByte throw an
                // OverflowException rather than wrap.
                int temp1 = Convert.ToInt32(StorageData.LIN_CommunicationOptions[35, setupNumber_i], 16);
                int temp2 = Convert.ToInt32(StorageData.LIN_CommunicationOptions[34, setupNumber_i], 16);

                Byte control_B_reg = Convert.ToByte(temp1);
                Byte status_c_reg = Convert.ToByte(temp2);
                    command[10] = control_B_reg;
                command[11] = status_c_reg;
            }
            // Options 32 and 33 are hex text sent in both modes, with the same 0 to FF limit as
            // above.
            int temp4 = Convert.ToInt32(StorageData.LIN_CommunicationOptions[32, setupNumber_i], 16);
            int temp5 = Convert.ToInt32(StorageData.LIN_CommunicationOptions[33, setupNumber_i], 16);
            Byte FSZ = Convert.ToByte(temp4);
            Byte RESERVED = Convert.ToByte(temp5);
            command[12] = FSZ;
            command[13] = RESERVED;
            return command;
        }

        //*****************************************************************************
        //                         CONFIGURE CONSECUTIVE LIN REGISTERS
        //*****************************************************************************
        //*****************************************************************************
        private byte LIN_UartConfig_0(int setupNumber)
        {
            // Bits are appended as characters, most significant first, so the finished
            // eight-character string puts its first character at bit 7. "0", a 9-bit RX frame,
            // "SINGLE", "ENABLE RX", "DISABLE ADDRESS DETECT" and "000" give "01010000", which is
            // 0x50 or 80.
            string UartConfig_b2 = "";
//Set Bit6
			UartConfig_b2 = "0";//RESERVED SHOULD BE ZERO
//Set Bit5
			if (StorageData.LIN_CommunicationOptions[1, setupNumber] == "9 BIT RX FRAME") 
			{ 	UartConfig_b2 += "1"; 	}	 
			else if (StorageData.LIN_CommunicationOptions[1, setupNumber] == "8 BIT RX FRAME")
			{ 	UartConfig_b2 += "0";	} 
			else 
			{
					// An unrecognised option text still yields a 0 bit, so a byte is always
					// produced; the problem surfaces only through the queued error.
					UartConfig_b2 += "0"; //This bit should be either a 0 or a 1 
					error = "Error in 'UartConfig_0()' bit6";
					ErrorQueue.ErrorHandler(error, true);
			}
//Set bit4
			if (StorageData.LIN_CommunicationOptions[2, setupNumber] == "CONTINUOUS") 
			{ 	UartConfig_b2 += "1";	} 
			else if (StorageData.LIN_CommunicationOptions[2, setupNumber] == "SINGLE") 
			{ 	UartConfig_b2 += "0";	} 
			else 
			{
					UartConfig_b2 += "0"; //This bit should be either a 0 or a 1 
					error = "Error in 'UartConfig_0()' bit5";
					ErrorQueue.ErrorHandler(error, true);
			}
//Set bit3
			if (StorageData.LIN_CommunicationOptions[3, setupNumber] == "ENABLE RX") 
			{ 	UartConfig_b2 += "1";	} 
			else if (StorageData.LIN_CommunicationOptions[3, setupNumber] == "DISABLE RX") 
			{ 	UartConfig_b2 += "0";	} 
			else 
			{
					UartConfig_b2 += "0"; //This bit should be either a 0 or a 1 
					error = "Error in 'UartConfig_0()' bit4";
					ErrorQueue.ErrorHandler(error, true);
			}
//Set bit2
			if (StorageData.LIN_CommunicationOptions[4, setupNumber] == "ENABLE ADDRESS DETECT") 
			{	UartConfig_b2 += "1";	} 
			else if (StorageData.LIN_CommunicationOptions[4, setupNumber] == "DISABLE ADDRESS DETECT") 
			{	UartConfig_b2 += "0";	} 
			else 
			{
					UartConfig_b2 += "0"; //This bit should be either a 0 or a 1 
					error = "Error in 'UartConfig_0()' bit3";
					ErrorQueue.ErrorHandler(error, true);
			}

			// Padding brings the string to exactly eight characters so that the conversion below
			// yields one byte.
			UartConfig_b2 += "000";	//All unused bits set to zero.
//Convert, Format, Return results	
			Int32 UC_b16_int = 0;
			String UC_b16 = Tools.StringBase2_Into_StringBase16(UartConfig_b2);
			Tools.StringBase16_to_Int32(UC_b16, ref UC_b16_int);
			// The round trip from binary text to hex text to Int32 to Byte uses the Tools
			// conversion helpers; the result cannot exceed 255 because the string is eight binary
			// digits.
			Byte command_1 = Convert.ToByte(UC_b16_int);
			return command_1;
			}
    /// <summary>
    /// Builds the second configuration byte the same way. Option 8 is the one place here where the
    /// first listed value, "MASTER", gives 0 and "SLAVE" gives 1. With "MASTER", "8 BIT TX FRAME",
    /// "ENABLE TX", "ASYNC", "BREAK ON TX COMPLETE", "HIGH" and "00", the string is "00100100",
    /// which is 0x24.
    /// </summary>
    private byte LIN_UartConfig_1(int setupNumber)
    {
            string UartConfig_b2 = "";

			if (StorageData.LIN_CommunicationOptions[8, setupNumber] == "MASTER") 
			{ 	UartConfig_b2 += "0"; 	}	
			else if (StorageData.LIN_CommunicationOptions[8, setupNumber] == "SLAVE")
			{ 	UartConfig_b2 += "1";	} 
			else 
			{
					UartConfig_b2 += "0"; //This bit should be either a 0 or a 1 
					error = "Error in 'updateUartConfig_1()' bit7";
					ErrorQueue.ErrorHandler(error, true);
			}
//Set bit6
			if (StorageData.LIN_CommunicationOptions[9, setupNumber] == "9 BIT TX FRAME") 
			{ 	UartConfig_b2 += "1"; 	}	 
			else if (StorageData.LIN_CommunicationOptions[9, setupNumber] == "8 BIT TX FRAME")
			{ 	UartConfig_b2 += "0";	} 
			else 
			{
					UartConfig_b2 += "0"; //This bit should be either a 0 or a 1 
					error = "Error in 'updateUartConfig_1()' bit6";
					ErrorQueue.ErrorHandler(error, true);
			}
	//Set bit5
			if (StorageData.LIN_CommunicationOptions[10, setupNumber] == "ENABLE TX") 
			{ 	UartConfig_b2 += "1";	} 
			else if (StorageData.LIN_CommunicationOptions[10, setupNumber] == "DISABLE TX") 
			{ 	UartConfig_b2 += "0";	} 
			else 
			{
					UartConfig_b2 += "0"; //This bit should be either a 0 or a 1 
					error = "Error in 'updateUartConfig_1()' bit5";
					ErrorQueue.ErrorHandler(error, true);
			}
//Set bit4
			if (StorageData.LIN_CommunicationOptions[11, setupNumber] == "ASYNC") 
			{	UartConfig_b2 += "0";	} 
			else if (StorageData.LIN_CommunicationOptions[11, setupNumber] == "SYNC") 
			{	UartConfig_b2 += "1";	} 
			else 
			{
					// For option 11, "ASYNC" gives 0 and "SYNC" gives 1; any other text falls back
					// to 0 and queues an error.
					UartConfig_b2 += "0"; //This bit should be either a 0 or a 1 
					error = "Error in 'updateUartConfig_1()' bit4";
					ErrorQueue.ErrorHandler(error, true);
			}
//Set Bit3
			if (StorageData.LIN_CommunicationOptions[12, setupNumber] == "BREAK ON NEXT TX") 
			{ 	UartConfig_b2 += "1";	} 
			else if (StorageData.LIN_CommunicationOptions[12, setupNumber] == "BREAK ON TX COMPLETE") 
			{ 	UartConfig_b2 += "0";	} 
			else 
			{
					UartConfig_b2 += "0"; //This bit should be either a 0 or a 1 
					error = "Error in 'updateUartConfig_1()' bit3";
					ErrorQueue.ErrorHandler(error, true);
			}
//Set Bit2
			if (StorageData.LIN_CommunicationOptions[13, setupNumber] == "HIGH") 
			{ 	UartConfig_b2 += "1";	} 
			else if (StorageData.LIN_CommunicationOptions[13, setupNumber] == "LOW") 
			{ 	UartConfig_b2 += "0";	} 
			else 
			{
					UartConfig_b2 += "0"; //This bit should be either a 0 or a 1 
					error = "Error in 'updateUartConfig_1()' bit2";
					ErrorQueue.ErrorHandler(error, true);
			}

			// Six option bits plus these two zeros make the eight characters that one byte needs.
			UartConfig_b2 += "00";	//All unused bits set to zero.
//Convert, Format, Return results
			Int32 UC_b16_int = 0;
			String UC_b16 = Tools.StringBase2_Into_StringBase16(UartConfig_b2);
			Tools.StringBase16_to_Int32(UC_b16, ref UC_b16_int);
			Byte command_1 = Convert.ToByte(UC_b16_int);
			return command_1;
		}

         /// <summary>
         /// Builds the third configuration byte: two reserved zeros, options 18, 19 and 20, a fixed
         /// zero, then options 22 and 23. With "NO INVERT", "HIGH", "16", "RISE" and "AUTO", the
         /// string is "00011001", which is 0x19.
         /// </summary>
         private byte LIN_UartConfig_2(int setupNumber)
        {
            string UartConfig_b2 = "";
			UartConfig_b2 = "00";	//RESERVED SHOULD BE ZERO
//Set Bit5
			if (StorageData.LIN_CommunicationOptions[18, setupNumber] == "INVERT") 
			{ 	UartConfig_b2 += "1"; 	}	
			else if (StorageData.LIN_CommunicationOptions[18, setupNumber] == "NO INVERT") 
			{ 	UartConfig_b2 += "0";	} 
			else 
			{
					UartConfig_b2 += "0"; //This bit should be either a 0 or a 1 
					error = "Error in 'updateUartConfig_2()' bit5";
					ErrorQueue.ErrorHandler(error, true);
			}
//Set bit4
			if (StorageData.LIN_CommunicationOptions[19, setupNumber] == "HIGH") 
			{ 	UartConfig_b2 += "1";	} 
			else if (StorageData.LIN_CommunicationOptions[19, setupNumber] == "LOW") 
			{ 	UartConfig_b2 += "0";	} 
			else 
			{
					UartConfig_b2 += "0"; //This bit should be either a 0 or a 1 
					error = "Error in 'updateUartConfig_2()' bit4";
					ErrorQueue.ErrorHandler(error, true);
			}
//Set bit3
			if (StorageData.LIN_CommunicationOptions[20, setupNumber] == "16") 
			{ 	UartConfig_b2 += "1";	} 
			else if (StorageData.LIN_CommunicationOptions[20, setupNumber] == "8") 
			{ 	UartConfig_b2 += "0";	} 
			else 
			{
					UartConfig_b2 += "0"; //This bit should be either a 0 or a 1 
					error = "Error in 'updateUartConfig_2()' bit3";
					ErrorQueue.ErrorHandler(error, true);
			}
//Set bit2, unused
			UartConfig_b2 += "0";
//Set Bit1
			if (StorageData.LIN_CommunicationOptions[22, setupNumber] == "RISE") 
			{ 	UartConfig_b2 += "0";	} 
			else if (StorageData.LIN_CommunicationOptions[22, setupNumber] == "FALL") 
			{ 	UartConfig_b2 += "1";	} 
			else 
			{
					// For option 22, "RISE" gives 0 and "FALL" gives 1, the reverse of the order
					// in which the two values are checked.
					UartConfig_b2 += "0"; //This bit should be either a 0 or a 1 
					error = "Error in 'updateUartConfig_2()' bit1";
					ErrorQueue.ErrorHandler(error, true);
			}
//Set bit0
			if (StorageData.LIN_CommunicationOptions[23, setupNumber] == "AUTO") 
			{ 	UartConfig_b2 += "1";	} 
			else if (StorageData.LIN_CommunicationOptions[23, setupNumber] == "MANUAL") 
			{ 	UartConfig_b2 += "0";	} 
			else 
			{
					UartConfig_b2 += "0"; //This bit should be either a 0 or a 1 
					error = "Error in 'updateUartConfig_2()' bit0";
					ErrorQueue.ErrorHandler(error, true);
			}
//Convert, Format, Return results
			Int32 UC_b16_int = 0;
			String UC_b16 = Tools.StringBase2_Into_StringBase16(UartConfig_b2);
			Tools.StringBase16_to_Int32(UC_b16, ref UC_b16_int);
			Byte command_1 = Convert.ToByte(UC_b16_int);
			return command_1;
		}//end updateUartConfig_2

         /// <summary>
         /// Only the two top bits of the fourth configuration byte come from options 24 and 25, so
         /// the result is 0x00, 0x40, 0x80 or 0xC0.
         /// </summary>
         private byte LIN_UartConfig_3(int setupNumber)
        {
            string UartConfig_b2 = "";
//Set Bit7
			if (StorageData.LIN_CommunicationOptions[24, setupNumber] == "INTERUPT") 
			{ 	UartConfig_b2 += "1"; 	}	 
			else if (StorageData.LIN_CommunicationOptions[24, setupNumber] == "NO INTERUPT") 
			{ 	UartConfig_b2 += "0";	} 
			else 
			{
					UartConfig_b2 += "0"; //This bit should be either a 0 or a 1 
					error = "Error in 'updateUartConfig_3()' bit7";
					ErrorQueue.ErrorHandler(error, true);
			}
//Set bit6
			if (StorageData.LIN_CommunicationOptions[25, setupNumber] == "INTERUPT") 
			{ 	UartConfig_b2 += "1";	} 
			else if (StorageData.LIN_CommunicationOptions[25, setupNumber] == "NO INTERUPT") 
			{ 	UartConfig_b2 += "0";	} 
			else 
			{
					UartConfig_b2 += "0"; //This bit should be either a 0 or a 1 
					error = "Error in 'updateUartConfig_3()' bit6";
					ErrorQueue.ErrorHandler(error, true);
			}

			// The six trailing zeros fill the low bits, which keeps the only possible results to
			// the four values above.
			UartConfig_b2 += "000000";	//All unused bits set to zero.
//Convert, Format, Return results
			Int32 UC_b16_int = 0;
			String UC_b16 = Tools.StringBase2_Into_StringBase16(UartConfig_b2);
			Tools.StringBase16_to_Int32(UC_b16, ref UC_b16_int);
			Byte command_1 = Convert.ToByte(UC_b16_int);
			return command_1;
		}//end updateUartConfig_3


        //*****************************************************************************
        //                          INDEVIDUAL LIN REGISTERS
        //*****************************************************************************
        //*****************************************************************************

        private byte LIN_UartSetFrameSyncByte(int setupNumber)
        {
            // The sync byte option is stored as hex text and becomes command[36].
            string SFS_b16 = StorageData.LIN_CommunicationOptions[lin_SyncByte, setupNumber];
            bool isValidInput = true;

            Int32 SFS_b16_INT = Tools.TestForValidINT32(SFS_b16, 16, ref isValidInput); 

            if (!isValidInput)
            {
                ErrorQueue.ErrorHandler("Invalid SyncByte in LIN setup", true);
            }
            // Convert.ToByte throws if the parsed value is outside 0 to 255, so the option must
            // fit in one byte.
            Byte command = Convert.ToByte(SFS_b16_INT);
            return command;
        }

        private byte LIN_UartSetFrameBreak(int setupNumber)
        {
            // The number of break bits is stored as decimal text, unlike the hex sync byte, and
            // becomes command[37].
            string NumBitsInFrameBreak_b10 = StorageData.LIN_CommunicationOptions[lin_numberOfBreakBits, setupNumber];
            bool isValidInput = true;
            Int32 NumBitsInFrameBreak_b10_INT = Tools.TestForValidINT32(NumBitsInFrameBreak_b10, 10, ref isValidInput);
            if (!isValidInput)
            {
                ErrorQueue.ErrorHandler("Invalid NumBitsInFrameBreak in LIN setup", true);
            }
            Byte command = Convert.ToByte(NumBitsInFrameBreak_b10_INT);
            return command;
        }


        /// <summary>
        /// Turns a six-character binary frame ID into the protected ID byte by putting two parity
        /// characters in front. With "000001" the parity part is "11", giving "11000001", which is
        /// 0xC1 or 193.
        /// </summary>
        private byte LIN_UartSetFrameID(string FrameID_b2, int setupNumber)
        {
            string ID_FOR_WRITE_b2 = FrameID_b2;
            bool isValidInput = true;
            // An unsupported parity type returns "" here, so the byte sent is the bare six-bit ID
            // with both top bits 0.
            string id = LIN_UartGetFrameID_2BITpart(ID_FOR_WRITE_b2, setupNumber);
            string SFI_b2 = id + ID_FOR_WRITE_b2;

            // The joined string is read as base 2, so the frame ID text must hold only '0' and '1'
            // characters.
            Int32 SFI_b2_INT = Tools.TestForValidINT32(SFI_b2, 2, ref isValidInput);

            if (!isValidInput)
            {
                ErrorQueue.ErrorHandler("Invalid lin_ID_FOR_WRITE in LIN setup", true);
            }
            Byte command = Convert.ToByte(SFI_b2_INT);
            return command;
        }



            /*
		       ******************************************************************
		       INDEVIDUAL LIN FUNCTIONS 
		       ******************************************************************
		    */
        private string LIN_UartGetFrameID_2BITpart(string sixBITpart_b2, int setupNumber)
        {
            // Works out the two parity characters from the six ID characters. The string is read
            // most significant first, so mfsb[5] is the lowest ID bit and mfsb[0] the highest.
            bool isValidInput = true;
            string p45 = StorageData.LIN_CommunicationOptions[lin_ID_2bitParityType, setupNumber];
            string id = "";
            string[] mfsb = new string[6];
            int bitIndex = 0;
            int busToWrite2offset = 0;
            // Six Substring calls require at least six characters; a shorter ID throws
            // ArgumentOutOfRangeException before any parity check runs.
            mfsb[bitIndex++] = sixBITpart_b2.Substring(busToWrite2offset++, 1);
            mfsb[bitIndex++] = sixBITpart_b2.Substring(busToWrite2offset++, 1);
            mfsb[bitIndex++] = sixBITpart_b2.Substring(busToWrite2offset++, 1);
            mfsb[bitIndex++] = sixBITpart_b2.Substring(busToWrite2offset++, 1);
            mfsb[bitIndex++] = sixBITpart_b2.Substring(busToWrite2offset++, 1);
            mfsb[bitIndex++] = sixBITpart_b2.Substring(busToWrite2offset++, 1);

            Int32 mfsb5 = Tools.TestForValidINT32(mfsb[5], 10, ref isValidInput);
            Int32 mfsb4 = Tools.TestForValidINT32(mfsb[4], 10, ref isValidInput);
            Int32 mfsb3 = Tools.TestForValidINT32(mfsb[3], 10, ref isValidInput);
            Int32 mfsb2 = Tools.TestForValidINT32(mfsb[2], 10, ref isValidInput);
            Int32 mfsb1 = Tools.TestForValidINT32(mfsb[1], 10, ref isValidInput);
            Int32 mfsb0 = Tools.TestForValidINT32(mfsb[0], 10, ref isValidInput);

            int resultOfBitMaths = 0;
            string pn0_10 = "";
            string pn0_01 = "";

			// Only the exact text "LIN2.1PARITYCHECK" is accepted; any other setting queues an
			// error and returns an empty parity part.
			if (p45 == "LIN2.1PARITYCHECK")
            {
                // Bits 0, 1, 2 and 4 are summed, and an odd sum gives "1", so this parity is the
                // XOR of those bits. For "111100", the sum is 0+0+1+1, so the result is "0".
                resultOfBitMaths = mfsb5 + mfsb4 + mfsb3 + mfsb1;
                if ((resultOfBitMaths % 2) == 1)
                {
                    pn0_10 = "1";
                }
                else
                {
                    pn0_10 = "0";
                }

                // Bits 1, 3, 4 and 5 are summed, and an even sum gives "1", so this parity is the
                // inverted XOR of those bits. For "111100", the sum is 0+1+1+1 = 3, so the result
                // is "0", and the ID stays 0x3C.
                resultOfBitMaths = mfsb4 + mfsb2 + mfsb1 + mfsb0;

				if ((resultOfBitMaths % 2) == 0)
				{
					pn0_01 = "1";
				} 
				else 
				{
				    pn0_01 = "0";
				  }    
				// The bits-1-3-4-5 parity becomes the top bit and the bits-0-1-2-4 parity the
				// next, so the ID byte reads parity, parity, then ID bits 5 down to 0.
				id = pn0_01 + pn0_10;
			}
            else
            {
                ErrorQueue.ErrorHandler("ERROR-LIN_get 2-bit part. ONLY LIN2.1PARITYCHECK IS SUPPORTED AT THIS TIME.", true);
            }
            return id;
        }
        



        //**********************************************//
        //FUNCTION: LIN_ConvertData
        //@input: string MaserDataOut_b16 : lin data to write to slave
        //        * Note: The max buffer size is 8 bytes. Additional data will be discarded
        // command: Byte array
        //OUTPUT(general): Places data in command[40:..]
        //**********************************************//
        private void LIN_ConvertData(string[] MaserDataOut_b16, ref Byte[] command)
        {
            //MASTER says: max data size is restricted to 8 bytes!!!!
            bool isValidInput = true;
            int value = 0;
            // The loop runs once per entry, so the caller must keep the count at or below 8 to
            // stay inside the payload area.
            int numBytes = MaserDataOut_b16.Length;

            int firstDataIndex = 40;
            int mfs = 0;
            for (int clu = firstDataIndex; clu < firstDataIndex + numBytes; clu++)
            {
                // Each hex entry is parsed in turn; a failed parse writes 0 in that slot and
                // queues an error, so the byte count and the checksum input stay unchanged.
                isValidInput = Tools.StringBase16_to_Int32(MaserDataOut_b16[mfs], ref value);
                if (!isValidInput)
                {
                    ErrorQueue.ErrorHandler("ERROR- DATA TO WRITE in LIN is not valid", true);
                    value = 0;
                }
                // Convert.ToByte throws above 255; entries that reach here passed
                // LIN_FormatTxData's 0 to 255 check.
                command[clu] = Convert.ToByte(value);
                mfs++;
            }
        } //end convert

        /// FUNCTION: LIN_FormatTxData
        private string[] LIN_FormatTxData(string[] Data_b16)
        {
            // Keeps only entries that Tools.TestForValidINT32 accepts as hex values from 0 to 255,
            // in their original order. {"12", "ZZ", "FF", "100"} becomes {"12", "FF"}.
            bool isValidInput = true;
            int numBytesTransmit = 0;
            // The first pass only counts accepted entries, so the result array can be sized
            // exactly before the second pass copies them.
            for (int clu = 0; clu < Data_b16.Length; clu++)
            {
                Tools.TestForValidINT32(Data_b16[clu], 16, ref isValidInput, 0, 255, "");
                if (isValidInput)
                {
                    numBytesTransmit++;
                }
            }
            string[] StringData = new string[numBytesTransmit];

            int bar1 = 0;
            // The second pass must apply the same test as the first; if the two passes disagreed,
            // the copy would either overrun StringData or leave null slots.
            for (int clu = 0; clu < Data_b16.Length; clu++)
            {
                Tools.TestForValidINT32(Data_b16[clu], 16, ref isValidInput, 0, 255, "");
                if (isValidInput)
                {
                    StringData[bar1] = Data_b16[clu];
                    bar1++;
                }
            }
            return StringData;
        }//end LIN formatTxdata 

        /// FUNCTION: LIN_FormatRxData
        /// @input:  'string[] Data_b16' is the data from LIN communications
        /// USE: Take away the extra data recieved from serial port that are artifacts of 		
        ///  the communication, and not part of the expected LIN data 
        private string[] LIN_FormatRxData(string[] Data_b16, ref string checksum_b16)
        {
            bool isValidInput = true;
            // Element 2 of the reply is read as a hex count that includes 4 framing elements as
            // well as the data and the checksum.
            Int32 countOfRecievedElements = Tools.TestForValidINT32(Data_b16[2], 16, ref isValidInput);

            int tmp = countOfRecievedElements - 4;
            // A count of 4 or less means no data bytes came back; an empty array is returned and
            // checksum_b16 keeps the caller's value.
            if (tmp <= 0)
            {
                string[] noData = new string[0];
                return noData;
            }
            // Data starts at element 8. A count of "0A" (10) gives 6 data elements, taken from
            // indices 8 to 13, and the checksum from index 14.
            string[] StringData = new string[tmp];
            const int startByte = 8;

            int offset = 0;
            for (int clu = 0; clu < StringData.Length; clu++)
            {
                offset++;
                StringData[clu] = Data_b16[clu + startByte];
            }
            // Because offset counts the copied elements, this index is always the element right
            // after the last data byte, that is, 8 plus the data length.
            checksum_b16 = Data_b16[(startByte + offset)];

            return StringData;
        }//end format rx data

        //##################################################
        //FUNCTION: LIN_TestCheckChecksum
        //##################################################
        private bool LIN_TestCheckChecksum(string checksum_b16, string[] dataIn_b16,
                                                                Byte frameIDbyte, int setupNumber_i)
        {
            // A null or empty reply returns true without parsing, because an empty reply carries
            // no checksum text to compare.
            if (dataIn_b16 == null)
            {
                return true;
            }
            if (dataIn_b16.Length == 0)
            {
                return true;
            }
            byte checkSumReceived = Tools.StringBase16IntoByte(checksum_b16);

            // The expected value is recomputed with the same routine used for transmit, so CLASSIC
            // or ENHANCED follows the same setup option on both sides.
            byte newCheckSum = LIN_CalculateFrameChecksum(dataIn_b16, frameIDbyte, setupNumber_i);
            bool isChecksumOK = true;
            if (newCheckSum != checkSumReceived)
            {
                string checksumError = ("FAIL- LIN CHECKSUM ON Rx DATA." + 
                    "EXPECTED: " + newCheckSum + "  RECIEVED: " + checkSumReceived + ".");
                // The false flag passed here is the same one LIN_RxTx uses for the
                // oversize-payload error, unlike the true flag the option checks pass.
                ErrorQueue.ErrorHandler(checksumError, false);
                isChecksumOK = false;
            }
            else
            {
                isChecksumOK = true;
            }
            return isChecksumOK;
        }


        /* _FUNCTION: LIN_CalulateCheckSUM
	 
	Sums all bytes of the input, adds the high byte (carry) of the sum to its low byte
	and inverts the result (XOR with 0xFF).
	*/
        private String LIN_CalulateCheckSUM(String[] input_b16)
        {//****
            // Sums the hex entries, folds the sum's high part into its low byte once, then XORs
            // with 255. For {"12", "F0"}, the sum is 258, 2 + 1 = 3, and 3 XOR 255 = 252, returned
            // as hex text.
            bool isValidInput = true;

            int[] input_b10 = new int[input_b16.Length];
            int alsPartOfChecksum = 0;
            int mfs;
            for (mfs = 0; mfs < input_b16.Length; mfs++)
            {
                // Entries that fail to parse add whatever TestForValidINT32 returns for them;
                // nothing stops the sum on a bad entry.
                input_b10[mfs] = Tools.TestForValidINT32(input_b16[mfs], 16, ref isValidInput);
                alsPartOfChecksum = alsPartOfChecksum + input_b10[mfs];
            }//end of fetching/adding values

            // The remainder and quotient by 256 split the sum into the low byte and the carry
            // count that LIN_CalculateFrameChecksum's header comment calls the high byte.
            int lsb = (alsPartOfChecksum % 256);
            int msb = (alsPartOfChecksum / 256);

            int totalSum = lsb + msb;
            int result = Tools.CalculateXOR(255, totalSum);

            // The result goes back as hex text so that LIN_CalculateFrameChecksum can turn it into
            // a byte with StringBase16IntoByte.
            String checksum = Tools.int32_Into_stringBase16(result);
            return checksum;
        } //end CalulateCheckSUM


        //**********************************************//
        //FUNCTION: LIN_CalculateNumberOfBytesToWrite
        //@input: String[] MaserDataOut_b16
        //**********************************************//
        private byte LIN_CalculateNumberOfBytesToWrite(String[] MaserDataOut_b16, int setupNumber)
        {
            // LIN_RxTx already rejects payloads over 8 bytes, so the 32 limit is never reached
            // from there. A larger array returns 0 with a queued error.
            int numBytes = MaserDataOut_b16.Length;
            Byte numByte = 0;
            if (numBytes <= 32)
            {
                numByte = Convert.ToByte(numBytes);
            }
            else
            {
                ErrorQueue.ErrorHandler("Invalid number of bytes to write in LIN", true);
            }
            return numByte;
        }

        //**********************************************//
        //FUNCTION: LIN_CalculateNumberOfBytesToRead
        //**********************************************//
        private byte LIN_CalculateNumberOfBytesToRead(int NumberOfBytesToRead, int setupNumber)
        {
            // The 4 header elements are added only when data is requested; 0 or a negative request
            // sends 0, meaning no read.
            int NumBytesInHeader = 4;
            if (NumberOfBytesToRead > 0)
            {
                NumberOfBytesToRead += NumBytesInHeader;
            }
            else
            {
                NumberOfBytesToRead = 0;
            }
            byte result = 0;
            // The padded count must lie between 0 and 32, so requests from 29 to 32 data bytes
            // fail the check and send 0.
            bool isValidInput = Tools.TestForValidINT32(NumberOfBytesToRead, 0, 32, "Invalid number of bytes to read in LIN");
            if (isValidInput)
            {
                result = Convert.ToByte(NumberOfBytesToRead);
            }
            else
            {
                result = 0;
            }
            return result;
        } //end numByteRead

        //************************************************//
        //FUNCTION:	LIN_CalculateDelayBeforeReadTime
        //@input:  string DelayBeforeRead: LIN communication option 55
        //USE:  This calculates the time delay before read in Tiger microcontroller
        //      "DelayBeforeRead" is a parameter in Tiger GUI GUI Option file.
        // 	    "delayBeforeRead"
        //USES:	Int32 decimal-to-lin converter
        //************************************************//
        private byte LIN_CalculateDelayBeforeReadTime(int setupNumber)
        {
            // The delay option is decimal text limited to 0 to 255; out-of-range or malformed text
            // sends 0 and queues the given message.
            byte result = 0;
            string DelayBeforeRead = StorageData.LIN_CommunicationOptions[lin_DELAY_BEFORE_READING_ms, setupNumber];
            bool isValidInput = true;            
            
            Int32 result_int = Tools.TestForValidINT32(DelayBeforeRead, 10, ref isValidInput, 0, 255, "ERROR-Invalid number of bytes to read in LIN.");
            if (isValidInput)
            {
                result = Convert.ToByte(result_int);
            }
            else
            {
                result = 0;
            }
            return result;

        } // end LIN_CalculateDelayBeforeReadTime


        //************************************************//
        //FUNCTION:  lin_CalculateOverallTimeOut
        //OUTPUT(general): Byte Type output with
        //OUTPUT(specific):  converted and diplayed in Tiger microcontroller
        //input:  string OverallTimeout = LIN option 56
        //USE:  This calculates the LIN overall time out period in Tiger microcontroller
        //      "OverallTimeout" is a parameter in Tiger GUI GUI Option file.
        // 	    "overallTimeOut"
        //************************************************//
        private byte LIN_CalculateOverallTimeOut(int setupNumber)
        {
            // The overall timeout follows the same rule as the read delay: decimal 0 to 255,
            // otherwise 0.
            string OverallTimeout = StorageData.LIN_CommunicationOptions[lin_TIMEOUT_ms, setupNumber];
            bool isValidInput = true;

            Int32 result_int = Tools.TestForValidINT32(OverallTimeout, 10, ref isValidInput, 0, 255, "Invalid delay before read in LIN setup");
            if (isValidInput)
            {
                return Convert.ToByte(result_int);
            }
            else
            {
                return 0;
            }
        } //end overall OverallTimeout 

        /// <summary>
        /// Returns the checksum byte for a payload. "CLASSIC" covers the data bytes only,
        /// "ENHANCED" covers the data plus the given frame ID byte, and any other setting returns 0
        /// with a queued error.
        /// </summary>
        private byte LIN_CalculateFrameChecksum(String[] MasterDataOut_b16, Byte FRAME_ID, int setupNumber)
        {
            /****** LIN SEND/RECV OPERATION#2: CALCULATE CHECKSUM ************************************
             	    Calculate LIN checksum using LIN communication protocol.
             	    Refer to LIN specification for details
             ****************************************************************************************/
            Byte ChecksumType = 0;
            string ChecksumTypeSTR = StorageData.LIN_CommunicationOptions[lin_CHECKSUM_type, setupNumber];

            string response_CheckSum_b16 = "";
            if (ChecksumTypeSTR == "CLASSIC")
            {
                response_CheckSum_b16 = LIN_CalulateCheckSUM(MasterDataOut_b16);
                ChecksumType = Tools.StringBase16IntoByte(response_CheckSum_b16);
            }
            else if (ChecksumTypeSTR == "ENHANCED")
            {
                // The copy has one spare slot at the end for the frame ID, so the caller's array
                // is left unchanged.
                String[] enhancedCheckSumTXdata = new string[MasterDataOut_b16.Length + 1];
                int mfs;
                for (mfs = 0; mfs < MasterDataOut_b16.Length; mfs++)
                {
                    enhancedCheckSumTXdata[mfs] = MasterDataOut_b16[mfs];
                }
                // Going from byte to binary text to eight-bit hex text turns the ID into the same
                // hex format as the data entries, so 0xC1 becomes "C1" and is summed like a data
                // byte.
                String FRAME_ID_b2 = Tools.Byte_into_StringBase2(FRAME_ID);
                String FRAME_ID_b16 = Tools.StringBase2_Into_StringBase16(FRAME_ID_b2, 8);
                enhancedCheckSumTXdata[MasterDataOut_b16.Length] = FRAME_ID_b16;

                response_CheckSum_b16 = LIN_CalulateCheckSUM(enhancedCheckSumTXdata);
                ChecksumType = Tools.StringBase16IntoByte(response_CheckSum_b16);
            }
            else
            {
                ErrorQueue.ErrorHandler("Invalid init Tx pin in LIN setup", true);
            }
            return ChecksumType;
        } //end LIN_CalculateFrameChecksum

        //**********************************************//
        //FUNCTION: LIN_Init_Tx_pin
        //OUTPUT(general):  Byte command
        //OUTPUT(specific):  command[61]
        //**********************************************//
        private byte LIN_Init_Tx_pin(int setupNumber)
        {
            // The three accepted texts map to 255, 0 and 136 in command[61]; any other text leaves
            // 0 and queues an error.
            Byte result = 0;
            string init_Tx = StorageData.LIN_CommunicationOptions[lin_INIT_Tx_pin, setupNumber];
            if (init_Tx == "INIT Tx PIN 3.3V")
                result = 255;
            else if (init_Tx == "INIT Tx PIN 0V")
                result = 0;
            else if (init_Tx == "INIT Tx PIN HIZ")
                result = 136;
            else
            {
                ErrorQueue.ErrorHandler("Invalid init Tx pin in LIN setup", true);
            }
            return result;
        } //end LIN_Init_Tx_pin

        private byte LIN_Init_Rx_pin(int setupNumber)
        {
            Byte result = 0;
            // Same mapping as for the Tx pin: 255, 0 or 136 for the three accepted texts, written
            // to command[62]; any other text leaves 0 with a queued error.
            string init_Rx = StorageData.LIN_CommunicationOptions[lin_INIT_Rx_pin, setupNumber];
            if (init_Rx == "INIT Rx PIN 3.3V")
                result = 255;
            else if (init_Rx == "INIT Rx PIN 0V")
                result = 0;
            else if (init_Rx == "INIT Rx PIN HIZ")
                result = 136;
            else
            {
                ErrorQueue.ErrorHandler("Invalid init Rx pin in LIN setup", true);
            }
            return result;
        } //end LIN_Init_Rx_pin


        /// <summary>
        /// Stores the form objects that the commSnoop methods pass on to each new Comm_Snoop
        /// window; until this runs, their null checks turn every snoop call into a no-op.
        /// </summary>
        public void SetCommSnoopArgs(Communication tiger, ProgressBar progressBar, display display_Panel, Label label_statusIndicator, p_userProject Proj_Panel)
        {
            tigerC = tiger;
            progressBar_form1C = progressBar;
            Proj_PanelC = Proj_Panel;
            display_PanelC = display_Panel;
            label_statusIndicatorC = label_statusIndicator;
            Proj_PanelC = Proj_Panel;
        }

        /// <summary>
        /// The window is created the first time SNOOP is checked. It gets data while SNOOP stays
        /// checked and is disposed once SNOOP is unchecked or the window is closed. After that,
        /// checking SNOOP again opens a new window.
        /// </summary>
        private void commSnoop_SPI(string MOSI_B2, string MISO_B2)
        {
            // If any stored reference is still null, the call returns before any window is
            // created.
            if (tigerC == null || progressBar_form1C == null || Proj_PanelC == null || display_PanelC == null || label_statusIndicatorC == null || Proj_PanelC == null)
            {
                return;
            }
            // The checkbox is read separately by each of the three steps, so one call can create a
            // window and feed it in the same pass.
            if (display_PanelC.isValueChecked("SNOOP") && (Snoop_SPI == null || Snoop_SPI.IsDisposed))
            {
                Snoop_SPI = new Comm_Snoop(tigerC, progressBar_form1C, display_PanelC, label_statusIndicatorC, Proj_PanelC, "");
                Snoop_SPI.Show();
            }

            // Data is passed only while SNOOP is checked; the window's own lifetime is handled by
            // the surrounding steps.
            if ((Snoop_SPI != null) && (display_PanelC.isValueChecked("SNOOP")))
            {
                Snoop_SPI.snoop(MOSI_B2, MISO_B2, 2, MISO_B2.Length);
            }

            // Disposal happens inside this method, so unchecking SNOOP takes effect on the next
            // SPI transfer that calls it.
            if ((Snoop_SPI != null) && (display_PanelC.isValueChecked("SNOOP") == false))
            {
                Snoop_SPI.Dispose();
                Snoop_SPI = null;
            }
        }


        /// <summary>
        /// Same life cycle as commSnoop_SPI, but with its own Snoop_I2C window, so each bus keeps a
        /// separate snoop window.
        /// </summary>
        private void commSnoop_I2C(string MOSI_B2, string MISO_B2)
        {
            if (tigerC == null || progressBar_form1C == null || Proj_PanelC == null || display_PanelC == null || label_statusIndicatorC == null || Proj_PanelC == null)
            {
                return;
            }
            if (display_PanelC.isValueChecked("SNOOP") && (Snoop_I2C == null || Snoop_I2C.IsDisposed))
            {
                Snoop_I2C = new Comm_Snoop(tigerC, progressBar_form1C, display_PanelC, label_statusIndicatorC, Proj_PanelC, "");
                Snoop_I2C.Show();
            }

            if ((Snoop_I2C != null) && (display_PanelC.isValueChecked("SNOOP")))
            {
                Snoop_I2C.snoop(MOSI_B2, MISO_B2, 2, MISO_B2.Length);
            }

            if ((Snoop_I2C != null) && (display_PanelC.isValueChecked("SNOOP") == false))
            {
                Snoop_I2C.Dispose();
                Snoop_I2C = null;
            }
        }

        /// <summary>
        /// Same life cycle again, kept in the Snoop_UART field, separate from the SPI and I2C
        /// windows.
        /// </summary>
        private void commSnoop_UART(string MOSI_B2, string MISO_B2)
        {
            if (tigerC == null || progressBar_form1C == null || Proj_PanelC == null || display_PanelC == null || label_statusIndicatorC == null || Proj_PanelC == null)
            {
                return;
            }
            if (display_PanelC.isValueChecked("SNOOP") && (Snoop_UART == null || Snoop_UART.IsDisposed))
            {
                Snoop_UART = new Comm_Snoop(tigerC, progressBar_form1C, display_PanelC, label_statusIndicatorC, Proj_PanelC, "");
                Snoop_UART.Show();
            }

            if ((Snoop_UART != null) && (display_PanelC.isValueChecked("SNOOP")))
            {
                Snoop_UART.snoop(MOSI_B2, MISO_B2, 2, MISO_B2.Length);
            }

            if ((Snoop_UART != null) && (display_PanelC.isValueChecked("SNOOP") == false))
            {
                Snoop_UART.Dispose();
                Snoop_UART = null;
            }
        }


		/// <summary>
		/// The Set and Get methods below pass straight through to StorageData, keyed by setup
		/// number, without checks here.
		/// </summary>
		public void Set_SPICommunicationOptions(int setupNumber, string[] NewSPI_CommunicationOptions)
		{
			StorageData.set__SPI_CommunicationOptions(setupNumber, NewSPI_CommunicationOptions);

		}


		public void Set_I2CCommunicationOptions(int setupNumber, string[] NewI2C_CommunicationOptions)
		{
			StorageData.set__I2C_CommunicationOptions(setupNumber, NewI2C_CommunicationOptions);

		}

		public void Set_UARTCommunicationOptions(int setupNumber, string[] NewUART_CommunicationOptions)
		{
			StorageData.set__UART_CommunicationOptions(setupNumber, NewUART_CommunicationOptions);

		}

        /// <summary>
        /// The power-down table is handed over whole as a two-dimensional array, unlike the
        /// per-setup option setters above.
        /// </summary>
        public void Set_TIGER_Power_Down_States(string[,] NewUART_CommunicationOptions)
        {
            StorageData.set__Power_Down_States(NewUART_CommunicationOptions);

        }

        public string[] Get_SPICommunicationOptions(int setupNumber)
		{
			return StorageData.get__SPI_CommunicationOptions(setupNumber);
		}

		public string[] Get_I2CCommunicationOptions(int setupNumber)
		{
			return StorageData.get__I2C_CommunicationOptions(setupNumber);
		}

		public string[] Get_UARTCommunicationOptions(int setupNumber)
		{
			return StorageData.get__UART_CommunicationOptions(setupNumber);
		}

        public string[,] Get__TIGER_Power_Down_States()
        {
            return StorageData.get__TIGER_Power_Down_States();
        }

        /// <summary>
        /// Returns true and queues an error when more than one running process name contains
        /// "TIGER", ignoring case. One match is allowed, and any such process counts, not only
        /// copies of this program.
        /// </summary>
        public bool TestForMultipleTigerGUIRunning()
        {
            bool ret = false;

            // Process.GetProcesses gives a snapshot, so processes started or ended after this call
            // are not counted.
            System.Diagnostics.Process[] procs = System.Diagnostics.Process.GetProcesses();
            string[] processNames = new string[procs.Length];
            int processCount = 0;
            foreach(System.Diagnostics.Process proc in procs)
            {
                // The appended process Id contains only digits, so it cannot create or hide a
                // "TIGER" match.
                processNames[processCount] = proc.ProcessName.ToString() + proc.Id.ToString();
                processCount++;
            }

            int tigerRunningCount = 0;
            for (int i = 0; i < processCount; i++)
            {
                processNames[i]= processNames[i].ToUpper();
                processNames[i].ToCharArray();
                string processName = processNames[i];
                bool isTiger = false;

                // Names were uppercased first, so "Tiger" and "tiger" both match this uppercase
                // search.
                isTiger = processName.Contains("TIGER");
                if (isTiger == true)
                {
                    tigerRunningCount++;
                }
            }
            if (tigerRunningCount > 1)
            {
                string error = "Windows TASK MANAGER indicates that " + tigerRunningCount.ToString() + " 'TIGER' program currently running.   Somehow the GUI Windows program for your project hs been opened more than once.  You must close all but ONE program(s) and reconnect to TIGER Communication board.The programs must be terminated using the winsows task manager (ALT-CONTROL-DELETE)";
                // The caller gets true as well as the queued message, so it can refuse to connect
                // when several matches exist.
                ret = true;
                ErrorQueue.ErrorHandler(error, true);
            }

            return ret;
        }

	}
}
