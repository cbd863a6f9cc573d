using System; 
using System.IO.Ports;
using System.Linq;
using System.Threading; 
 
namespace DorviTec
{ 
	// *****************************************
	// ******** COMMUNICATION Functions ********
	// *****************************************
	public partial class Communication
	{ 
		// I2C Module Functions
		
		public void I2C_SENDNumberOfClockPulses(string setupNumber, int NumOfClockPulses)
		{
			// Test if Setup Number is Valid
			bool tester; 
			// The setup number is only parsed after it has passed the range 1..MaxNumberOfSetups - 1,
			// so it can safely index the second dimension of the options table.
			tester = Tools.TestForValidINT32(setupNumber, 10, 1, StorageData.get__maxNumberOfSetups(), "Setup Number is not valid"); 
			int setupNumber_i;
			
			if(tester) 
			     setupNumber_i = Convert.ToInt32(setupNumber, 10); 
			else 
				 return;
			
			string[,] I2C_CommunicationOptions = StorageData.get__I2C_CommunicationOptions();

			I2C_SENDNumberOfClockPulses(I2C_CommunicationOptions, setupNumber_i,
			                            NumOfClockPulses ); 
		}
		public void I2C_START(string setupNumber)
		{
			// Test if Setup Number is Valid
			bool tester; 
			tester = Tools.TestForValidINT32(setupNumber, 10, 1, StorageData.get__maxNumberOfSetups(), "Setup Number is not valid"); 
			int setupNumber_i;
			
			if(tester) 
			     setupNumber_i = Convert.ToInt32(setupNumber, 10); 
			else 
				 return;
			
			string[,] I2C_CommunicationOptions = StorageData.get__I2C_CommunicationOptions();

			I2C_START(I2C_CommunicationOptions, setupNumber_i); 
		}
		public void I2C_STOP(string setupNumber)
		{
			// Test if Setup Number is Valid
			bool tester; 
			tester = Tools.TestForValidINT32(setupNumber, 10, 1, StorageData.get__maxNumberOfSetups(), "Setup Number is not valid"); 
			int setupNumber_i;
			
			if(tester) 
			     setupNumber_i = Convert.ToInt32(setupNumber, 10); 
			else 
				 return;
			
			string[,] I2C_CommunicationOptions = StorageData.get__I2C_CommunicationOptions();
			
			I2C_STOP(I2C_CommunicationOptions, setupNumber_i); 
		}	  
		public void I2C_RESTART(string setupNumber)
		{
			// Test if Setup Number is Valid
			bool tester; 
			tester = Tools.TestForValidINT32(setupNumber, 10, 1, StorageData.get__maxNumberOfSetups(), "Setup Number is not valid"); 
			int setupNumber_i;
			
			if(tester) 
			     setupNumber_i = Convert.ToInt32(setupNumber, 10); 
			else 
				 return;
			
			string[,] I2C_CommunicationOptions = StorageData.get__I2C_CommunicationOptions();
			
			I2C_RESTART(I2C_CommunicationOptions, setupNumber_i); 
		}
		/// <summary>
		/// Returns false both on an invalid setup number and when the open fails.
		/// </summary>
		public bool I2C_ManuallyOpenI2CHardwareModule(string setupNumber)
		{
			// Test if Setup Number is Valid
			bool tester; 
			tester = Tools.TestForValidINT32(setupNumber, 10, 1, StorageData.get__maxNumberOfSetups(), "Setup Number is not valid"); 
			int setupNumber_i;
			
			if(tester) 
			     setupNumber_i = Convert.ToInt32(setupNumber, 10); 
			else 
				 return false;
			
			string[,] I2C_CommunicationOptions = StorageData.get__I2C_CommunicationOptions();
			
			return I2C_ManuallyOpenOrCloseTigerHardwareModule(true, I2C_CommunicationOptions, setupNumber_i); 
		}
		public bool I2C_ManuallyCloseI2CHardwareModule(string setupNumber)
		{
			// Test if Setup Number is Valid
			bool tester; 
			tester = Tools.TestForValidINT32(setupNumber, 10, 1, StorageData.get__maxNumberOfSetups(), "Setup Number is not valid"); 
			int setupNumber_i;
			
			if(tester) 
			     setupNumber_i = Convert.ToInt32(setupNumber, 10); 
			else 
				 return false;
			
			string[,] I2C_CommunicationOptions = StorageData.get__I2C_CommunicationOptions();
			
			return I2C_ManuallyOpenOrCloseTigerHardwareModule(false, I2C_CommunicationOptions, setupNumber_i); 
		}
		public bool I2C_IS_Module_ENABLED()
		{
			return I2C_ModuleInTiger_IS_ENABLED;
		}
		public string I2CFindAllChipAddressesOnBus(string[,] I2C_CommunicationOptions,
		                                       int setupNumber)
		{ 
	        
			string I2C_ActiveChipAddresses;
			I2C_ActiveChipAddresses = "";
			
			byte[] I2C_Command_Byte_8;
			string[] USB_RecievingBytes = new string[64];
			
			I2C_Command_Byte_8 = InitializeCommandByteTiger();
			
			I2C_Command_Byte_8[0] = 0x5A;

			I2C_Command_Byte_8[1] = I2C_Convert_SpeedINT_into_byte(
			                                       I2C_CommunicationOptions[1,setupNumber], 
			                                       I2C_CommunicationOptions[2,setupNumber]
			                                       );  

			if(I2C_CommunicationOptions[11,setupNumber] == "SLEW_RATE_CONTROL_ON")
				I2C_Command_Byte_8[2] = 0xFF;
			else 
				I2C_Command_Byte_8[2] = 0x00;
			
			USB_RecievingBytes = SendCommandsToTiger(I2C_Command_Byte_8, ref USB_RxTx_OK );

			// The scan command also opens the I2C module, so the flag is set here to stop
			// START/STOP from opening it a second time.
			I2C_ModuleInTiger_IS_ENABLED = true;   	// Creating this function automatically turns on the I2C Module
			// Try and Parse the Hex Outputs from TIGER.
			try{
					// These two fixed three-byte replies mark "none found" and "more than 64
					// ACKs". A null reply throws here and is reported, after which the parse below
					// runs anyway.
					if(USB_RecievingBytes[0] == "02"
				      && USB_RecievingBytes[1] == "7E"
				      && USB_RecievingBytes[2] == "7E")
					{
						I2C_ActiveChipAddresses = "NONE FOUND";
						return I2C_ActiveChipAddresses; 
					}
				    
					if(USB_RecievingBytes[0] == "02"
				      && USB_RecievingBytes[1] == "4E" 
				      && USB_RecievingBytes[2] == "4E" )
					{
						I2C_ActiveChipAddresses = "More Than 64 addresses ACK'ED";
						return I2C_ActiveChipAddresses; 
					}
			} 
			catch
			{
				string error7345 = "ERROR - While trying to find all Chip Addresses on the I2C bus, the TIGER failed to return any result.";
				ErrorQueue.ErrorHandler( error7345, false); 
			}
			
			// Try and Parse the Hex Outputs from TIGER
			try{ 
				// The separator is decided from the next byte, so a nonzero byte that follows a
				// zero gets no leading comma.
				I2C_ActiveChipAddresses = "";
				string append1 = "";
			    for(int i = 0; i < USB_RecievingBytes.Length; i++)  
				{ 
					// Both "00" and "0" mark an empty slot, because the reply strings can come
					// back without zero padding.
					if(USB_RecievingBytes[i] == "00" || USB_RecievingBytes[i] == "0" ) 
						continue; 
					
					// convert the reported chip address into the one used by the GUI
					if(I2C_CommunicationOptions[12,setupNumber] == "7 BIT CHIP ADDRESS REPRESENTATION" )
						USB_RecievingBytes[i] = Tools.Shift_bit_positions_StringBase2(false, USB_RecievingBytes[i], 1);
					
					I2C_ActiveChipAddresses += append1 + USB_RecievingBytes[i].ToString();
					
					// At the last element, i+1 runs past the array and throws. The catch then
					// wipes the whole result, so a reply whose final byte is nonzero returns an
					// empty string.
					if(USB_RecievingBytes[i+1] != "00" &&
					   USB_RecievingBytes[i+1] != "0") 
						append1 = ", ";
					else  
						append1 = "";
				} 
	        }
			catch
			{
				I2C_ActiveChipAddresses = ""; 
				return I2C_ActiveChipAddresses;
			}
		    
		    return I2C_ActiveChipAddresses;
		}
		public void I2C_START(string[,] I2C_CommunicationOptions, int SetupNumber) 
		{
			// Each bus primitive opens the module lazily on first use. The flag is set even when
			// the open call fails, because its return value is ignored.
			if(!I2C_ModuleInTiger_IS_ENABLED)
			{
				I2C_ManuallyOpenOrCloseTigerHardwareModule( true , I2C_CommunicationOptions, SetupNumber);
				I2C_ModuleInTiger_IS_ENABLED = true;
			}
		    byte[] I2C_Command_Byte_8 = InitializeCommandByteTiger();  
		    
			I2C_Command_Byte_8[0] = 0x57;
			SendCommandsToTiger(I2C_Command_Byte_8, ref USB_RxTx_OK ); 
		}
		
		public void I2C_STOP(string[,] I2C_CommunicationOptions, int SetupNumber)
		{
			if(!I2C_ModuleInTiger_IS_ENABLED)
			{
				I2C_ManuallyOpenOrCloseTigerHardwareModule( true , I2C_CommunicationOptions, SetupNumber);
				I2C_ModuleInTiger_IS_ENABLED = true;
			}
		    byte[] I2C_Command_Byte_8 = InitializeCommandByteTiger(); 
			
			I2C_Command_Byte_8[0] = 0x59;
			SendCommandsToTiger(I2C_Command_Byte_8, ref USB_RxTx_OK ); 
		    
		    // The 10 ms pause after STOP, RESTART and clock pulses gives the adapter time to
		    // finish before the next command is sent.
		    Tools.timeDelay(10, "ms");
		}
		
		public void I2C_RESTART(string[,] I2C_CommunicationOptions, int SetupNumber)
		{
			if(!I2C_ModuleInTiger_IS_ENABLED)
			{
				I2C_ManuallyOpenOrCloseTigerHardwareModule( true , I2C_CommunicationOptions, SetupNumber);
				I2C_ModuleInTiger_IS_ENABLED = true;
			}
		    byte[] I2C_Command_Byte_8 = InitializeCommandByteTiger(); 
			
			I2C_Command_Byte_8[0] = 0x58;
			SendCommandsToTiger(I2C_Command_Byte_8, ref USB_RxTx_OK );
		    
		    Tools.timeDelay(10, "ms");
		}
		
		public void I2C_SENDNumberOfClockPulses(string[,] I2C_CommunicationOptions, int SetupNumber, int NumOfClockPulses)
		{
			if(!I2C_ModuleInTiger_IS_ENABLED)
			{
				I2C_ManuallyOpenOrCloseTigerHardwareModule( true , I2C_CommunicationOptions, SetupNumber);
				I2C_ModuleInTiger_IS_ENABLED = true;
			}
			// make sure the number of pulses is not more than a char
			if(NumOfClockPulses > 255)
			{
				ErrorQueue.ErrorHandler("Invalid Number of SCL pulses.",true); 
				return;
			}
		    byte[] I2C_Command_Byte_8 = InitializeCommandByteTiger(); 
			
			I2C_Command_Byte_8[0] = 0x56;
			I2C_Command_Byte_8[1] = System.Convert.ToByte(NumOfClockPulses);
			
			SendCommandsToTiger( I2C_Command_Byte_8, ref USB_RxTx_OK ); 

		    Tools.timeDelay(10, "ms");
		}

		private void InitializePins_I2C()
		{
			// Set I2C Pins to GPIO
		    SendCommandsToTiger((byte)0x3D, ref USB_RxTx_OK );	// This puts the Tiger into GPIO mode so that 
		    										   			// modules can be controlled externally
		    SendCommandsToTiger((byte)0x3F, ref USB_RxTx_OK );	// This function puts P1.0 through P1.7 and 
		    										   			// P3.6&7 into high impedance mode (so the TXs dont 
		    										   			// interfere with I2C signals
		}
		
		public void I2C_enablePullUpResistors(bool Enable)
		{
			// turn the pull-up resistors connected to the SDA and SCL on or off
			if(Enable) 
				setIo_I2C_pullUpResistors(true);
			else 
				setIo_I2C_pullUpResistors(false); 
		}
		
		// USART Module Functions
		
		public void USART_OPEN_USART(string SetupNumber)
		{ 
			// Test if Setup Number is Valid
			int SetupNumber_i = 0; 
			bool tester = Tools.TestForValidINT32(SetupNumber, 10, 1, StorageData.get__maxNumberOfSetups(), "Setup Number is not Valid"); 
			if(tester) 
			     SetupNumber_i = Convert.ToInt32(SetupNumber, 10); 
			else 
				 return; 
			
		    // Initalize Tiger
		    byte[] I2C_Command_Byte_8;
		    I2C_Command_Byte_8 = InitializeCommandByteTiger();
		    
		    I2C_Command_Byte_8[0] = 0x63;    // 0x63 -- Open USART
		    I2C_Command_Byte_8[1] = UartConfig_0(SetupNumber_i);
		    I2C_Command_Byte_8[2] = UartConfig_1(SetupNumber_i);
		    I2C_Command_Byte_8[3] = UartConfig_2(SetupNumber_i);
		    I2C_Command_Byte_8[4] = UartConfig_3(SetupNumber_i);

			if(StorageData.UART_CommunicationOptions[37,SetupNumber_i] == "NORMAL")
			{ 
			    // Desired BAUD needs 6 digits. 
			    string desiredBaud_Y;
			    desiredBaud_Y = StorageData.UART_CommunicationOptions[36,SetupNumber_i]; // Normalized Baud Rate
			    // The baud rate is left-padded to 6 digits and sent one decimal digit per byte.
			    // For example, 9600 becomes "009600", giving bytes 0,0,9,6,0. The units digit is
			    // never sent, so the adapter only receives the baud rate to a resolution of 10.
			    desiredBaud_Y = Tools.addZeros(desiredBaud_Y, 6, true); 
				string digit100000_s = desiredBaud_Y.Substring(0,1); 
				string digit10000_s = desiredBaud_Y.Substring(1,1);
				string digit1000_s = desiredBaud_Y.Substring(2,1);
				string digit100_s = desiredBaud_Y.Substring(3,1);
				string digit10_s = desiredBaud_Y.Substring(4,1);
				string digit1_s = desiredBaud_Y.Substring(5,1); 

			    I2C_Command_Byte_8[5] = Convert.ToByte(digit100000_s, 10);
			    I2C_Command_Byte_8[6] = Convert.ToByte(digit10000_s, 10);
			    I2C_Command_Byte_8[7] = Convert.ToByte(digit1000_s, 10);
			    I2C_Command_Byte_8[8] = Convert.ToByte(digit100_s, 10);
			    I2C_Command_Byte_8[9] = Convert.ToByte(digit10_s, 10);
			    I2C_Command_Byte_8[10] = 0;	      // we are not direct controlling BAUD, so these bytes dont matter.
			    I2C_Command_Byte_8[11] = 0;
			} 
			else 
			{
			    I2C_Command_Byte_8[5] = 0;
			    I2C_Command_Byte_8[6] = 0;
			    I2C_Command_Byte_8[7] = 0;
			    I2C_Command_Byte_8[8] = 0;
			    I2C_Command_Byte_8[9] = 0;
			    
			    // Stash DIRECT control Value
			    int t1 = Convert.ToInt32(StorageData.UART_CommunicationOptions[35,SetupNumber_i],16);
			    int t2 = Convert.ToInt32(StorageData.UART_CommunicationOptions[34,SetupNumber_i],16);
			    
			    // The direct-control baud halves are hex strings that must each be 0..0xFF,
			    // otherwise Convert.ToByte throws.
			    byte baudMSB = Convert.ToByte(t1);
			    byte baudLSB = Convert.ToByte(t2);
			    
			    I2C_Command_Byte_8[10] = baudMSB;
			    I2C_Command_Byte_8[11] = baudLSB;
			} 
			
			// The delays are stored as hex strings. Convert.ToByte throws above 0xFF, so each
			// delay must fit in one byte.
			int delayAfter_open_ms = Convert.ToInt32(StorageData.UART_CommunicationOptions[32,SetupNumber_i],16); 
			int delayBetweenWords_us = Convert.ToInt32(StorageData.UART_CommunicationOptions[33,SetupNumber_i],16);
			
		    I2C_Command_Byte_8[12] =  Convert.ToByte(delayAfter_open_ms); 
			I2C_Command_Byte_8[13] = Convert.ToByte(delayBetweenWords_us);

			SendCommandsToTiger(I2C_Command_Byte_8, ref USB_RxTx_OK );
		}
		
		public void USART_CLOSE_USART(bool forceClose)
		{
			// TURN USART OFF
		    byte[] I2C_Command_Byte_8;
		    I2C_Command_Byte_8 = InitializeCommandByteTiger();
		    
			I2C_Command_Byte_8[0] = 0x67;
			if(forceClose) I2C_Command_Byte_8[1] = 0xFF;
			else I2C_Command_Byte_8[1] = 0x00;
			SendCommandsToTiger(I2C_Command_Byte_8, ref USB_RxTx_OK );
		}
		
		public void USART_ManuallySetBAUD(string SetupNumber)
		{
			// Test if Setup Number is Valid
			int SetupNumber_i = 0; 
			bool tester = Tools.TestForValidINT32(SetupNumber, 10, 1, StorageData.get__maxNumberOfSetups(), "Setup Number is not Valid"); 
			if(tester)  
			     SetupNumber_i = Convert.ToInt32(SetupNumber, 10); 
			else 
				 return; 
			
			// Initialize Tiger to control Module
		    byte[] I2C_Command_Byte_8;
		    I2C_Command_Byte_8 = InitializeCommandByteTiger();
		    
			I2C_Command_Byte_8[0] = 0x66;

			if(StorageData.UART_CommunicationOptions[37,SetupNumber_i] == "NORMAL") 
			{	// set BAUD normally
			
			    string desiredBaud_Y;
			    desiredBaud_Y = StorageData.UART_CommunicationOptions[36,SetupNumber_i]; // Normalized Baud Rate
			    desiredBaud_Y = Tools.addZeros(desiredBaud_Y, 6, true); 
				string digit100000_s = desiredBaud_Y.Substring(0,1); 
				string digit10000_s = desiredBaud_Y.Substring(1,1);
				string digit1000_s = desiredBaud_Y.Substring(2,1);
				string digit100_s = desiredBaud_Y.Substring(3,1);
				string digit10_s = desiredBaud_Y.Substring(4,1);
				string digit1_s = desiredBaud_Y.Substring(5,1); 
				
				I2C_Command_Byte_8[1] = Convert.ToByte(digit100000_s, 10);
				I2C_Command_Byte_8[2] = Convert.ToByte(digit10000_s, 10);
				I2C_Command_Byte_8[3] = Convert.ToByte(digit1000_s, 10);
				I2C_Command_Byte_8[4] = Convert.ToByte(digit100_s, 10);
				I2C_Command_Byte_8[5] = Convert.ToByte(digit10_s, 10);
					                          
				// Byte 6 is 0x00 for 8 data bits and 0xFF for anything else, so any value other
				// than "8" is treated as 9 bits.
				if(StorageData.UART_CommunicationOptions[20,SetupNumber_i] == "8")  // UART_DataBitsPerWord_8or9
					I2C_Command_Byte_8[6] = 0x00;
				else
				    I2C_Command_Byte_8[6] = 0xFF;

				// Byte 7 is 0x00 only for an exact "LOW"; any other stored value enables it.
				if(StorageData.UART_CommunicationOptions[13,SetupNumber_i] == "LOW")  // UART_CUSTOM_EnableRX_reciever
					I2C_Command_Byte_8[7] = 0x00;
				else
				    I2C_Command_Byte_8[7] = 0xFF;

				I2C_Command_Byte_8[8] = 0x00;	// only used in direct control
				I2C_Command_Byte_8[9] = 0x00;	// only used in direct control
				I2C_Command_Byte_8[10] = 0x00;	// normal mode
			}
			else
			{	// set BAUD by direct control of the BAUD generator
				
				I2C_Command_Byte_8[1] = 0x00;
				I2C_Command_Byte_8[2] = 0x00;  
				I2C_Command_Byte_8[3] = 0x00; 
				I2C_Command_Byte_8[4] = 0x00;
				I2C_Command_Byte_8[5] = 0x00;
				
				if(StorageData.UART_CommunicationOptions[20,SetupNumber_i] == "8")
					I2C_Command_Byte_8[6] = 0x00;
				else
				    I2C_Command_Byte_8[6] = 0xFF;
					
				if(StorageData.UART_CommunicationOptions[13,SetupNumber_i] == "LOW")
					I2C_Command_Byte_8[7] = 0x00;
				else
				    I2C_Command_Byte_8[7] = 0xFF;
				
				// Stash DIRECT control Value
			    int t1 = Convert.ToInt32(StorageData.UART_CommunicationOptions[35,SetupNumber_i],16);
			    int t2 = Convert.ToInt32(StorageData.UART_CommunicationOptions[34,SetupNumber_i],16);
			    
			    byte baudMSB = Convert.ToByte(t1);
			    byte baudLSB = Convert.ToByte(t2);
			    
			    I2C_Command_Byte_8[8] = baudMSB;
			    I2C_Command_Byte_8[9] = baudLSB;
			    
			    I2C_Command_Byte_8[10] = 0xFF; 	  // enable direct control mode
			} 	
			SendCommandsToTiger(I2C_Command_Byte_8, ref USB_RxTx_OK );
			return;
		}  
		
		public void USART_GET_STATUS(ref int  NumberOfWordsInRXQueue,  
									  ref int NumberOfWordsInTXQueue,
									  ref bool  error_TX_overflow,  
									  ref bool  error_RX_overflow,
									  ref bool  error_bit_overflow, 
		                              ref bool error_wrongBaud)
		{
		    byte[] I2C_Command_Byte_8;
		    I2C_Command_Byte_8 = InitializeCommandByteTiger();
		    
			I2C_Command_Byte_8[0] = 0x68;
			
			string[] USB_RecievingBytes;
			USB_RecievingBytes = SendCommandsToTiger(I2C_Command_Byte_8, ref USB_RxTx_OK );
			USART_AnalyseErrors(USB_RecievingBytes, 
								 ref error_TX_overflow, 
								 ref error_RX_overflow, 
								 ref error_wrongBaud, 
								 ref error_bit_overflow);

		    // Byte 1 of the status reply is the TX queue depth and byte 2 the RX queue depth, both
		    // in hex. Byte 0 carries the error flags read by USART_AnalyseErrors.
		    NumberOfWordsInTXQueue = Convert.ToInt32(USB_RecievingBytes[1],16);	// number of words in transmit queue
		    NumberOfWordsInRXQueue = Convert.ToInt32(USB_RecievingBytes[2],16);	// number of words in recieve queue
		}
		
		public int USART_Test_Is_TX_bufferEmpty( 
													string setupNumber_s 
							   )
		{
			// this function calls the more complex function for testing if the 
			// TX buffer is empty
			
			// Test if the communication module setup number is valid
			
			//*******************************//
			//     UART setup number			
			//*******************************//
			int setupNumber_i = 1; // default
			bool tester; 
			// This overload accepts setup numbers 1..9 rather than 1..MaxNumberOfSetups - 1, unlike
			// the other entry points.
			tester = Tools.TestForValidINT32(setupNumber_s, 10, 1, 9, "The UART setup number is not valid.");
			if(tester) 
			     setupNumber_i = Convert.ToInt32(setupNumber_s); 
			else 
				 return -1; 
			
			int number_of_Words_still_in_Tx = 0; 
			
			bool waitForEmpty = false;
			int Wait_DelayTime_us = 0; 
			int maxwaitTime_ms = 0;
			int Wait_NumOfTries = 0; 
			
			byte[] I2C_Command_Byte_8;
			I2C_Command_Byte_8 = InitializeCommandByteTiger();
			
			// Get the wait for tx empty queue option value
			if(StorageData.UART_CommunicationOptions[uart_waitForTX_emptyQueue, setupNumber_i] 
			                          == "TX WAIT FOR EMPTY QUEUE")
				waitForEmpty = true;
			else if (StorageData.UART_CommunicationOptions[uart_waitForTX_emptyQueue, setupNumber_i] 
			                          == "TX NO WAIT FOR EMPTY QUEUE")
				waitForEmpty = false;
			else
			{
				error = "ERROR in 'USART_Test_Is_TX_bufferEmpty()'\n StorageData.UART_CommunicationOptions[uart_waitForTX_emptyQueue,setupNumber_i]\n is not valid.";
				ErrorQueue.ErrorHandler(error, true); 
				return -1; 
			}
			
			// Get the max time to wait....
			tester = Tools.TestForValidINT32(StorageData.UART_CommunicationOptions[uart_waitTimeMax_ms,setupNumber_i],
			                                 10, 0, 10000,
			                                 "ERROR in StorageData.UART_CommunicationOptions[uart_waitTimeMax_ms,setupNumber_i]. Number not valid." );
		    // When the max wait fails validation, maxwaitTime_ms stays 0, so the polling runs with
		    // no delay between tries.
		    if( tester )
				maxwaitTime_ms = Convert.ToInt32(StorageData.UART_CommunicationOptions[uart_waitTimeMax_ms,setupNumber_i]); 
				
		    // split the wait into 10 tries
		    Wait_NumOfTries = 10;
		    // The per-try delay is maxwaitTime_ms / 10, handed on as milliseconds despite the _us
		    // name. For example, 1000 ms gives 10 polls of 100 ms; values under 10 ms give a delay
		    // of 0.
		    Wait_DelayTime_us = maxwaitTime_ms/Wait_NumOfTries;
		    
			number_of_Words_still_in_Tx = USART_Test_Is_TX_bufferEmpty(waitForEmpty, 
			                                                            Wait_DelayTime_us, 
			                                                            Wait_NumOfTries);
			 
			return number_of_Words_still_in_Tx; 
		}
		public int USART_Test_Is_TX_bufferEmpty(bool waitForEmpty, int DelayBetweenTries_ms, int NumberOfTries)
		{
			byte[] I2C_Command_Byte_8;
			
			I2C_Command_Byte_8 = InitializeCommandByteTiger();
			
			I2C_Command_Byte_8[0] = 0x65;
			I2C_Command_Byte_8[1] = 0x00; 
			
			string[] responseMsg;
			
			responseMsg = SendCommandsToTiger(I2C_Command_Byte_8, ref USB_RxTx_OK );
			int i; 
			double dd;
			dd = Convert.ToDouble(DelayBetweenTries_ms); 
			
			bool queueIsEmpty;
			queueIsEmpty = false;
			
			if(waitForEmpty)
			{
				// The loop runs NumberOfTries + 1 polls, each preceded by a delay. Setting i past
				// NumberOfTries is what ends the loop early once the queue reads empty.
				for(i = 0; i <= NumberOfTries; i++)
				{
					Tools.timeDelay(dd, "ms"); 
					
					// Get Number of Words Left in Tiger Tx Buffer 
					I2C_Command_Byte_8[0] = 0x65;
					I2C_Command_Byte_8[1] = 0x00; 
					responseMsg = SendCommandsToTiger(I2C_Command_Byte_8, ref USB_RxTx_OK ); 
					if(responseMsg[1] == "00") 
					{
						i = NumberOfTries + 1; 
						queueIsEmpty = true; 
					}
				}
			}
			// With waitForEmpty false this always reports that the buffer was not emptied, even
			// when the first reply already showed 0 words.
			if(queueIsEmpty == false)
			{
				error = "The TX Buffer in TI GER was not able to be emptied."; 
				ErrorQueue.ErrorHandler(error, false);
			}
			
			int NumberOfWordsTangoStillHasInHisTxQueue;
			// responseMsg[1] is the TX-queue word count in hex, as read after the last poll, or
			// after the single initial query when waiting was off.
			NumberOfWordsTangoStillHasInHisTxQueue = Convert.ToInt32(responseMsg[1], 16) ;
			return NumberOfWordsTangoStillHasInHisTxQueue;
		}
		
	
			

	public int USART_WRITE_TX_b16(string[] TX_Words_b16_MSBIsOnLeft, 
		                                     string setupNumber_s, 
								             ref bool error_TX_overflow,  
									         ref bool error_RX_overflow,
									         ref bool error_bit_overflow, 
		                                     ref bool error_wrongBaud)
		{
		    // Check the Setup Number 
		    int setupNumber_i = USART_checkForValidSetupNumber_s(setupNumber_s);
		    
			if(setupNumber_i == -1) 
				return -1; 

			// Check the Value in the Bit String to Transmit
			int NumOfBits_in_TxFrame_given_UartSettings;
			// The frame width depends on the setup's UART settings, so the hex words are validated
			// and widened to that width before being handed to the binary writer.
			NumOfBits_in_TxFrame_given_UartSettings = USART_TX_Addust_NumerOfBitsInTXFrameGivenUartSettings(setupNumber_i);
			
			
			bool test19;
			test19 = TestForValidUart_TX_Word_base16(NumOfBits_in_TxFrame_given_UartSettings, 
			                                            TX_Words_b16_MSBIsOnLeft);
			                                            
			if(test19 == false) return -1;

			// Now that we know the bit string length, we can convert from Hex to Bits
			int NumOfWordsToTransmit;
			NumOfWordsToTransmit = TX_Words_b16_MSBIsOnLeft.Length; 
			
			string[] TX_Words_b2_MSBIsOnLeft = new string[NumOfWordsToTransmit];
			int i;
			for(i = 0; i < NumOfWordsToTransmit; i++)
			{
				TX_Words_b2_MSBIsOnLeft[i] = Tools.StringBase16_Into_StringBase2(TX_Words_b16_MSBIsOnLeft[i], 
				                                                                  NumOfBits_in_TxFrame_given_UartSettings, 
				                                                                  true); 
			} 
			
			int TXoperation;
			TXoperation = USART_WRITE_TX_b2(TX_Words_b2_MSBIsOnLeft,  
			                                 setupNumber_s,  
											 ref error_TX_overflow,  
											 ref error_RX_overflow,
											 ref error_bit_overflow,
											 ref error_wrongBaud); 
			return TXoperation; 
		}

		public int USART_WRITE_TX_b2(string[] TX_Words_b2_MSBIsOnLeft, 
		                                             string setupNumber_s, 
								ref bool error_TX_overflow,  
									         ref bool error_RX_overflow,
									         ref bool error_bit_overflow, 
		                                     ref bool error_wrongBaud)     
		{
			// Grab Everything we Need to Decode 
			// Check the Setup Number 
		    int setupNumber_i = USART_checkForValidSetupNumber_s(setupNumber_s);
		    
			if(setupNumber_i == -1) 
				return -1; 
			
			// TEST THAT YOU CAN -- This first function call will scale it 
			// to how many bits are in the Tx Bit a frame
			int NumOfBits_in_TxFrame_given_UartSettings;
			NumOfBits_in_TxFrame_given_UartSettings = 
			     USART_TX_Addust_NumerOfBitsInTXFrameGivenUartSettings(setupNumber_i);
			
			bool test19;
			test19 = TestForValidUart_TX_Word_base2(NumOfBits_in_TxFrame_given_UartSettings, 
			                                              TX_Words_b2_MSBIsOnLeft);
			if(test19 == false) return -1;
			
			int NumOfWordsToTransmit;
			NumOfWordsToTransmit = TX_Words_b2_MSBIsOnLeft.Length; 
			
			// One 0x65 command holds at most 30 words (0x1E). Longer sends go through
			// USART_WRITE_TX, which splits them into chunks.
			if(NumOfWordsToTransmit > 0x1E)
			{
				ErrorQueue.ErrorHandler("ERROR -- USART_WRITE_TX_b2().  Maximum number of words to TX is 30.", true); 
				return -1;
			}
	 
			int number_of_Words_still_in_Tx = 0; 
			
			// Declare the Actual Byte to TIGER.. with formatting pre-loaded.. 
			byte[] I2C_Command_Byte_8;
			I2C_Command_Byte_8 = InitializeCommandByteTiger();
			
			I2C_Command_Byte_8[0] = 0x65;

			// byte[1] = number of words
			I2C_Command_Byte_8[1] = Convert.ToByte(NumOfWordsToTransmit);
			
			// Test Wether I should Return a Error because word size is to large
		    string[] X1TX_words_b2;
		    X1TX_words_b2 = USART_Test_AND_modify_TXData(TX_Words_b2_MSBIsOnLeft, setupNumber_i); 
		     
			// Building Transmission String.. Fill the Byte Array and Send
			// It needs to be 2*Number_Of_Words+2byte
			byte[] TX_Words_arrayb8_MSB_IsOnRight;
			TX_Words_arrayb8_MSB_IsOnRight = USART_Put_TXDataIntoCommandByte(I2C_Command_Byte_8, 
			                                                                   X1TX_words_b2, 
			                                                                   NumOfWordsToTransmit,
			                                                                   setupNumber_i); 
			
			string[] RX_BYTES;
			
			RX_BYTES = SendCommandsToTiger(TX_Words_arrayb8_MSB_IsOnRight, ref USB_RxTx_OK );
			
			number_of_Words_still_in_Tx = USART_TX_waitForEmptyTransmitQueue_ifRequired(setupNumber_i); 
			USART_AnalyseErrors(RX_BYTES, 
								 ref error_TX_overflow, 
								 ref error_RX_overflow, 
								ref error_wrongBaud, 
								 ref error_bit_overflow);
			return number_of_Words_still_in_Tx; 
		}

		public string[] USART_READ_RX_b16(string setupNumber_s, 
												          ref int NumberOfWordsRecieved, 
												          ref bool error_TX_overflow,  
									                      ref bool error_RX_overflow,
									                      ref bool error_bit_overflow, 
                                                          ref bool error_wrongBaud)
		{
			string[] temp = new string[0];
		    int setupNumber_i = USART_checkForValidSetupNumber_s(setupNumber_s); 
		    
			if(setupNumber_i == -1) 
				return temp; 
            
			string[] RX_Words_b2_MSBIsOnRight  = USART_READ_RX_b2(setupNumber_s, 
                                       ref NumberOfWordsRecieved,  
									   ref error_TX_overflow,  
                                       ref error_RX_overflow,
                                       ref error_bit_overflow, 
                                       ref error_wrongBaud);
                                       
			// The result has NumberOfWordsRecieved entries, and this assumes the binary reader
			// returned at least that many.
			string[] RX_HexWord = new string[NumberOfWordsRecieved];
			 
			for(int i = 0; i < NumberOfWordsRecieved; i++)
			    RX_HexWord[i] =  Tools.StringBase2_Into_StringBase16(RX_Words_b2_MSBIsOnRight[i]);
			return RX_HexWord;
		}
		
		public string[] USART_READ_RX_b2(string setupNumber_s, 
										  ref int NumberOfWordsRecieved, 
								 		  ref bool error_TX_overflow,  
									         ref bool error_RX_overflow,
									         ref bool error_bit_overflow, 
		                                     ref bool error_wrongBaud)
		{
			// Grab Everything we Need to Decode 
			// Check the Setup Number 
			string[] temp = new string[0]; 
		    int setupNumber_i = USART_checkForValidSetupNumber_s(setupNumber_s); 
		    
			if(setupNumber_i == -1)  
                 return temp; 

			byte[] I2C_Command_Byte_8;
			I2C_Command_Byte_8 = InitializeCommandByteTiger();
			
			// Setup/Send USB Command 
			I2C_Command_Byte_8[0] = 0x64;
			string[] RX_BYTES = SendCommandsToTiger(I2C_Command_Byte_8, ref USB_RxTx_OK ); 
			bool Success; 
			Success = false; 
			// The word count comes from reply byte 2 in hex. When parsing fails, Success stays
			// false but the returned count is still used as is.
			NumberOfWordsRecieved = Tools.TestForValidINT32(RX_BYTES[2], 16, ref Success); 
					
			string[] RxValidWords = USART_RX_Get_RXDataStringArray_from_ByteArray(RX_BYTES, 
					                                                                setupNumber_i,  
					                                                                NumberOfWordsRecieved);
					
            // I have to remove some data bits that the sending device might 
            // have added..
            RxValidWords = USART_Test_AND_modify_TXData(RxValidWords, setupNumber_i);
			USART_AnalyseErrors(RX_BYTES, 
								 ref error_TX_overflow, 
								 ref error_RX_overflow, 
								 ref error_wrongBaud, 
								 ref error_bit_overflow);
			
			return RxValidWords;
		}
		
		
		
		//        C o m m            M e t h o d     A D V A N C E D
		//******************************************************************
		// The advanced method allows me to more directly control what bits are sent
		// and it returns to me much more information in the event of an occurrence
		public void USART_OPEN_USART( bool USART_is_in_SyncronousMode,
                                               bool RX_IS_9_BITS_LONG,
                                               bool TX_IS_9_BITS_LONG,
                                               int DesiredBaudRate,
                                               byte DelayValueAfterModuleIsOpened,
                                               byte DelayValueBetweenTXWords,

                                               bool Enable_RX_reciever,
                                               bool SyncronousModeOnly_RX_is_continous,
                                               bool RX_is_inverted,
                                               bool SyncronousModeOnly_TIgerIsSlave,
                                               bool SyncronousModeOnly__CLK_idle_state_is_high,
                                               bool AsynchronousModeOnly_SendBreak_on_next_TX,
                                               bool AsynchronousModeOnly_TX_idle_state_is_high,
                                               bool RX_pin_falling_Edge_Causes_Interupt,
                                               bool GenerateInterupt_on_RX,
                                               bool GenerateInterupt_on_TX,
                                               byte Direct_Baud_MSB,
                                               byte Direct_Baud_LSB,
                                               bool BaudRateRegister_is_in_16_bit_mode,
                                               bool BaudRateGenerator_is_in_HIGH_mode,
                                               bool AutoBAUD_Enabled,

                                               bool Normal_NotDirectControl)
		{
		    // Initialize Tiger Hardware Usart Module
		    byte[] I2C_Command_Byte_8;
		    I2C_Command_Byte_8 = InitializeCommandByteTiger();
		    
		    I2C_Command_Byte_8[0] = 0x63;    // 0x63 -- Open USART
		   
			I2C_Command_Byte_8[1] = USART_setConfig_0(RX_IS_9_BITS_LONG, 
			                                          SyncronousModeOnly_RX_is_continous, 
			                                          Enable_RX_reciever);
			I2C_Command_Byte_8[2] = USART_setConfig_1(SyncronousModeOnly_TIgerIsSlave, 
			                                          TX_IS_9_BITS_LONG,
                                                      USART_is_in_SyncronousMode,
                                                      AsynchronousModeOnly_SendBreak_on_next_TX,
                                                      BaudRateGenerator_is_in_HIGH_mode);
			I2C_Command_Byte_8[3] = USART_setConfig_2(  RX_is_inverted,
                                                        USART_is_in_SyncronousMode, 
                                                        SyncronousModeOnly__CLK_idle_state_is_high,
                                                        AsynchronousModeOnly_TX_idle_state_is_high,
                                                        BaudRateRegister_is_in_16_bit_mode,
                                                        RX_pin_falling_Edge_Causes_Interupt);
			I2C_Command_Byte_8[4] = USART_setConfig_3( GenerateInterupt_on_RX,
                                                        GenerateInterupt_on_TX);

			if(Normal_NotDirectControl)
			{ 
			    // Desired BAUD needs 6 digits. 
				// "Pad" the number of digits with zeros.. 
			    string desiredBaud_Y;
			    desiredBaud_Y = DesiredBaudRate.ToString();
			    desiredBaud_Y = Tools.addZeros(desiredBaud_Y, 6, true); 
				string digit100000_s = desiredBaud_Y.Substring(0,1); 
				string digit10000_s = desiredBaud_Y.Substring(1,1);
				string digit1000_s = desiredBaud_Y.Substring(2,1);
				string digit100_s = desiredBaud_Y.Substring(3,1);
				string digit10_s = desiredBaud_Y.Substring(4,1);
				string digit1_s = desiredBaud_Y.Substring(5,1); 

			    I2C_Command_Byte_8[5] = Convert.ToByte(digit100000_s, 10);
			    I2C_Command_Byte_8[6] = Convert.ToByte(digit10000_s, 10);
			    I2C_Command_Byte_8[7] = Convert.ToByte(digit1000_s, 10);
			    I2C_Command_Byte_8[8] = Convert.ToByte(digit100_s, 10);
			    I2C_Command_Byte_8[9] = Convert.ToByte(digit10_s, 10);
			    I2C_Command_Byte_8[10]	= 0;				  	      // we are not 
													  	        	    // direct controlling 
													  	           		// BAUD, so these 
																		// bytes dont matter.
			    I2C_Command_Byte_8[11]	= 0;				   
			} 
			else 
			{
			    I2C_Command_Byte_8[5] = 0;
			    I2C_Command_Byte_8[6] = 0;
			    I2C_Command_Byte_8[7] = 0;
			    I2C_Command_Byte_8[8] = 0;
			    I2C_Command_Byte_8[9] = 0;
			    
			    // Stash DIRECT control Value
			    I2C_Command_Byte_8[10] = Direct_Baud_MSB;
			    I2C_Command_Byte_8[11] = Direct_Baud_LSB;
			} 
			
		    I2C_Command_Byte_8[12] =  DelayValueAfterModuleIsOpened; 
			I2C_Command_Byte_8[13] = DelayValueBetweenTXWords;

			SendCommandsToTiger(I2C_Command_Byte_8, ref USB_RxTx_OK );
		}
		
		public void USART_ManuallySetBAUD( bool Normal_NOTDirectControl,  
												int DesiredBaudRate, 
												byte Direct_Baud_MSB, 
												byte Direct_Baud_LSB, 
                                                bool BaudRateRegister_is_in_16_bit_mode, 
                                                bool BaudRateGenerator_is_in_HIGH_mode)
		{ 
			
			// Initialize Tiger to control Module
		    byte[] I2C_Command_Byte_8;
		    I2C_Command_Byte_8 = InitializeCommandByteTiger();
		    
			I2C_Command_Byte_8[0] = 0x66;

		    // Desired BAUD needs 6 digits.. This functions accepts
			// a number >0 but <1000000
			string desiredBaud_Y; 
		    desiredBaud_Y = DesiredBaudRate.ToString();
		    // This pads to 6 digits, like the stored-setup path, so byte 1 holds the
		    // hundred-thousands digit and the units digit is not sent.
		    desiredBaud_Y = Tools.addZeros(desiredBaud_Y, 6, true); 
			string digit100000_s = desiredBaud_Y.Substring(0,1); 
			string digit10000_s = desiredBaud_Y.Substring(1,1);
			string digit1000_s = desiredBaud_Y.Substring(2,1);
			string digit100_s = desiredBaud_Y.Substring(3,1);
			string digit10_s = desiredBaud_Y.Substring(4,1); 
			
			I2C_Command_Byte_8[1] = Convert.ToByte(digit100000_s, 10);
		    I2C_Command_Byte_8[2] = Convert.ToByte(digit10000_s, 10);
		    I2C_Command_Byte_8[3] = Convert.ToByte(digit1000_s, 10);
		    I2C_Command_Byte_8[4] = Convert.ToByte(digit100_s, 10);
		    I2C_Command_Byte_8[5] = Convert.ToByte(digit10_s, 10);
			
			if(BaudRateRegister_is_in_16_bit_mode == true)
				I2C_Command_Byte_8[6] = 0xFF;
			else
			    I2C_Command_Byte_8[6] = 0x00;

			if(BaudRateGenerator_is_in_HIGH_mode == true)  
				I2C_Command_Byte_8[7] = 0xFF;
			else
			    I2C_Command_Byte_8[7] = 0x00;

		    I2C_Command_Byte_8[8] = Direct_Baud_MSB;
		    I2C_Command_Byte_8[9] = Direct_Baud_LSB;
			
			// Bytes 8..9 are always filled from the direct-control arguments; byte 10 alone
			// decides whether the adapter uses them.
			if(Normal_NOTDirectControl) // "NORMAL" 
				I2C_Command_Byte_8[10] = 0x00;	// Normal
			else
			    I2C_Command_Byte_8[10] = 0xFF; 	  // Direct Control
			SendCommandsToTiger(I2C_Command_Byte_8, ref USB_RxTx_OK );  
			
		}
		
		public  string[] USART_WRITE_TX( string[] WordsToTX, 
												bool Base2_or_16__WordsAreBase2,
											  	bool TXisNineBits, 
											 	bool Index0_isFirstTransmitted,  
											 	bool ReverseBits, 
											bool EmptyTXqueueBeforeNextTX
                               							   )
		{       
			string[] Error_string_array = new string[0]; 
            string[] RetMsg = new string[2]{"",""};  
		    int wordsToTX_Length = 0; 
		    byte[] cmdBytes = InitializeCommandByteTiger();
			try
				{
					wordsToTX_Length = WordsToTX.Length; 
				}
            catch
            {
                wordsToTX_Length = 0;  
            } 
			int WTx_int32;
			try
			{
				WTx_int32 = 0;
				for(int i = 0; i < wordsToTX_Length; i++)
				{
				    if(Base2_or_16__WordsAreBase2 == true)
					{
				        WTx_int32 = Convert.ToInt32(WordsToTX[i], 2);
				        // Any word above 0x1FF (more than 9 bits) sets the length to 0 and stops
				        // the loop, so nothing at all is sent and an error is returned. A parse
				        // failure has the same effect through the catch.
				        if(WTx_int32 > 0x1FF)
					        {
						        wordsToTX_Length = 0; 
						        i = wordsToTX_Length; 
					        }
					}
					else
					{
				        WTx_int32 = Convert.ToInt32(WordsToTX[i], 16);
				        if(WTx_int32 > 0x1FF)
					        {
						        wordsToTX_Length = 0; 
						        i = wordsToTX_Length; 
					        } 
					}
				}
			}
			catch
			{
				wordsToTX_Length = 0; 
			}
			if(wordsToTX_Length == 0 && WordsToTX != null && WordsToTX.Length > 0)
			{
				RetMsg[0] = "ERROR TX_WORD NOT VALID  ";
				return RetMsg;
			}
			if(Base2_or_16__WordsAreBase2 == false)
			    // convert to base 2!
			{
				for(int i = 0; i < wordsToTX_Length; i++)
				{
				    if(TXisNineBits == true)
				        WordsToTX[i] = Tools.StringBase16_Into_StringBase2(WordsToTX[i], 9, true);
				    else
                        WordsToTX[i] = Tools.StringBase16_Into_StringBase2(WordsToTX[i], 8, true);
				}
			}  
			
			// reverse the bit order of every word
			if(ReverseBits == true)
			    for(int i = 0; i < wordsToTX_Length; i++)
			        WordsToTX[i] = Tools.reverse_bitStream_Base2_string(WordsToTX[i]);
			
			// load so that the elements are transmitted from index 0 first
			if(Index0_isFirstTransmitted == false)
				WordsToTX = Tools.Reverse_StringArrayIndexes(WordsToTX); 			
 
			// Convert the string[] into a char[],char[2] format
			byte[,] TX_chararr_NumWordsLong = new byte[wordsToTX_Length,2];
			int z = 0;
			for(int i = 0; i < wordsToTX_Length; i++)
			{
			    if(TXisNineBits == false)
			    {
			        // Convert.ToByte in base 2 throws on more than 8 significant bits, so a 9-bit
			        // string can only go through the 8-bit path if its MSB is 0.
			        TX_chararr_NumWordsLong[z,0] = Convert.ToByte(WordsToTX[i], 2);
			        TX_chararr_NumWordsLong[z,1] = 0x00;
			    }
			    else
			    {
			        // A 9-bit word is split into its low 8 bits and a flag byte (0xFF when the MSB
			        // is 1). This relies on the string being exactly 9 characters, otherwise
			        // Substring(1,8) throws.
			        string WordTest = WordsToTX[i].Substring(1,8);
			        TX_chararr_NumWordsLong[z,0]  = Convert.ToByte(WordTest, 2);
			        
			        // Determine if the MSB is 1 Or 0
			        string MSB = WordsToTX[i].Substring(0,1); 
			        if(MSB == "1")
			            TX_chararr_NumWordsLong[z,1] = 0xFF;
			        else
			            TX_chararr_NumWordsLong[z,1] = 0x00;
			    }
    			z++;
			}

			// One command can handle 30 words -- if there are MORE than 30 we want 
			// to send them 30 at a time 
			// Therefore:
			// We find the number of transmissions
			int num_of_TXs = wordsToTX_Length/30; 
			// and the remainder
			int remainder = wordsToTX_Length%30;
			// if there was a remainder, well need an extra transmission
			if(remainder > 0) num_of_TXs++; 
			
			// We have to send the number of words and the data until
			// there are no words left..  
			int idx = 2;  // index 0 holds the command, index 1 the number of words
			int wordsSent = 0;
			for(int recieved_TX_Values = 0; recieved_TX_Values < num_of_TXs; recieved_TX_Values++)
			{
			    idx = 2;
				// wordsToTX_Length counts only the words still unsent, and wordsSent is the offset
				// into TX_chararr_NumWordsLong. The two must move together or words get skipped or
				// repeated.
				if(wordsToTX_Length > 30) // 0x1E = 30 Words
				{
					for(int t = 0; t < 30; t++) 
					{ 
						cmdBytes[1] = 30;			// # of words to transmit in the next command
						cmdBytes[idx] = TX_chararr_NumWordsLong[wordsSent + t,0];
						cmdBytes[1 + idx] = TX_chararr_NumWordsLong[wordsSent + t,1];
						idx = idx + 2; 
					}
				    wordsToTX_Length = wordsToTX_Length - 30; 
				    wordsSent = wordsSent + 30;
				}
				else
				{
			        idx = 2; 
				    for(int g = 0; g < wordsToTX_Length; g++) 
				    {  
					    cmdBytes[1] = Convert.ToByte(wordsToTX_Length);
					    cmdBytes[idx] = TX_chararr_NumWordsLong[wordsSent + g,0];
					    cmdBytes[1 + idx] = TX_chararr_NumWordsLong[wordsSent + g,1];  
					    idx = idx + 2; 
				    }
				    wordsSent = wordsSent + wordsToTX_Length;
				    wordsToTX_Length = wordsToTX_Length - wordsToTX_Length; 
				}  
				
				//  Sends the Data (or command back to the Device) 
				cmdBytes[0] = 0x65;
                string[] temp_ = SendCommandsToTiger(cmdBytes , ref USB_RxTx_OK); 
				bool Success_nochange = false;
                // A null or empty reply ends the transfer with an empty array, which looks the
                // same to the caller as a successful transfer.
                try
                {
					Success_nochange = (temp_[0] == "00" ); 
                }
                catch
                {
                    return Error_string_array; 
                }
			   string ErrorString = "";
			   // temp_[0] is parsed in base 16 here, like the other status bytes in this file.
			   // A reply such as "7E" is therefore masked against the flags below.
			   int TangoRxMessages_int_ = Convert.ToInt32(temp_[0], 16);  
			   if((TangoRxMessages_int_ & 0x80) == 0x80)
			     ErrorString += "ERROR TX_WORDOVERFLOW  "; 
			   if((TangoRxMessages_int_ & 0x08) == 0x08)
			     ErrorString += "ERROR RX_WORDOVERFLOW  ";  
			   if((TangoRxMessages_int_ & 0x04) == 0x04)
			     ErrorString += "ERROR RX_FRAME  "; 
			   if((TangoRxMessages_int_ & 0x02) == 0x02)
			     ErrorString += "ERROR RX_BITOVERFLOW  ";
			   RetMsg[0] = ErrorString ;   
			    // The method returns after the first chunk whose status shows an error, so later
			    // chunks are never sent. An error chunk returns RetMsg with the error text, while
			    // a clean run returns the empty Error_string_array.
			    if(ErrorString.Length > 0) 
			    {
				    return RetMsg; 
			    }
			}
			return Error_string_array; 
		}
		
		public string[] USART_READ_RX( bool RXisNineBits, 
								bool Base2_or_16__WordsAreBase2R, 
								bool Index0_isFirstRecieved, 
								bool ReverseBits, 
								int NumOfWordsExpected, 
								int TimeOut_in_ms, 
							    bool IgnoreBit9)
		{
			string[] Error_string_array = new string[0]; 
			// Initalize Tiger
		    byte[] I2C_Command_Byte_8;
		    I2C_Command_Byte_8 = InitializeCommandByteTiger();
			
			bool inputIsValid; 
			// The words expected must be 1..10000 and the timeout 10..10000.
			inputIsValid = Tools.TestForValidINT32(NumOfWordsExpected, 1, 10000, 
			                                 "Number of Words expected in USART RX is not valid");
			if(inputIsValid == false)
				return Error_string_array; 
			inputIsValid = Tools.TestForValidINT32(TimeOut_in_ms, 10, 10000,
			                                "Timeout (in milliseconds) for USART RX is not valid. (10 < timeout < 10000) ");
			if(inputIsValid == false) 
				return Error_string_array; 
		    
		    // collect the received bytes
		    string[] MemoryTransfer = new string[5000];
		    
			int NumOfWordsRx = 0; 
			int i = 0; 
			int waitCounter = 0;
			int TimeOut = TimeOut_in_ms; 
			while(NumOfWordsExpected > i)
			{
			    I2C_Command_Byte_8[0] = 0x64;

			    string[] RX_BYTES;
			    RX_BYTES = SendCommandsToTiger(I2C_Command_Byte_8, ref USB_RxTx_OK); 
			    
			    // Determine how many valid words were actually 
			    // recieved
				try
				{
			        // Two bytes make one word (a data byte and a ninth-bit flag byte), so an odd
			        // trailing byte is dropped. A null reply lands in the catch and counts as one
			        // empty wait.
			        NumOfWordsRx = (RX_BYTES.Length/2);
			        if(NumOfWordsRx == 0)   
			            waitCounter++;
				}
				catch
				{
				    NumOfWordsRx = 0;
				    waitCounter++;
				}
				if(NumOfWordsRx == 0)
				   Tools.timeDelay(1, "ms"); 
				
				if((i + NumOfWordsRx) * 2 > MemoryTransfer.Length)
				    Array.Resize(ref MemoryTransfer, (i + NumOfWordsRx) * 2);
				for(int j = 0; j < (NumOfWordsRx * 2); j++)
				{ 
				    // Each pass writes NumOfWordsRx*2 bytes starting at byte i*2, and i advances by
				    // NumOfWordsRx words, so passes follow one another and the buffer grows as needed.
				    MemoryTransfer[(i * 2) + j] = RX_BYTES[ j ]; 
			    } 
				i = i + NumOfWordsRx; 
			    // TimeOut counts empty polls, not elapsed time. Each empty poll sleeps 1 ms, so
			    // the timeout in ms only holds when SendCommandsToTiger itself returns quickly.
			    if(waitCounter >= TimeOut)
			        break; 
			}   
			
			string Error = "";
			int TangoRxMessages_int;
			byte TangoRxMessages_int_byte; 
			// A status report is one whole 64-byte reply, framed by 90 08 and 80 09.
			if((i * 2 == 64)  
			   && (MemoryTransfer[0] == "90")
				  && (MemoryTransfer[1] == "08")
			     && (MemoryTransfer[62] == "80")
			     && (MemoryTransfer[63] == "09"))
			    {      
			            TangoRxMessages_int = Convert.ToInt32(MemoryTransfer[2], 16); 
			            TangoRxMessages_int_byte = Convert.ToByte(TangoRxMessages_int); 
			            if((TangoRxMessages_int & 0x80) == 0x80)
			                Error = Error + "ERROR TX_WORDOVERFLOW  "; 
			            if((TangoRxMessages_int_byte & 0x08) == 0x08)
			                Error = Error + "ERROR RX_WORDOVERFLOW  "; 
			            if((TangoRxMessages_int_byte & 0x04) == 0x04)
			                Error = Error + "ERROR RX_FRAME  "; 
			            if((TangoRxMessages_int_byte & 0x02) == 0x02)
			                Error = Error + "ERROR RX_BITOVERFLOW  "; 
			    }
			string[] Temp = new string[1]; 
			Temp[0] = Error; 
			if(Error.Length > 0)
				return Temp; 
			
			string[] X1 = new string[i];
			int k = 0; 
			string TEMP_string1; string TEMP_string2;
			// j walks byte pairs while k walks words, so X1 gets i entries. For example, i = 3
			// reads bytes 0..5 into X1[0..2].
			for(int j = 0; j < (i*2); j = j + 2)
			{ 
				TEMP_string1 = MemoryTransfer[j]; 
				TEMP_string1 = Tools.StringBase16_Into_StringBase2(TEMP_string1, 8, true); 
				
				TEMP_string2 = MemoryTransfer[j+1]; 
				// Any nonzero flag byte becomes a ninth bit of 1; only "00" maps to 0.
				if(TEMP_string2 == "00")
					TEMP_string2 = "0"; 
				else
				    TEMP_string2 = "1"; 
				// When the ninth bit is kept, it is placed as the leading (MSB) character, giving
				// 9-character words such as "1" + "10100101".
				if(RXisNineBits == false || IgnoreBit9 == true)
				    X1[k] = TEMP_string1;
				else
                    X1[k] = TEMP_string2 + TEMP_string1; 
                    
                k++; 
			}
			
			// Reverse if you have to.. 
            if(ReverseBits == true)
                for(int j = 0; j < X1.Length; j++)
                    X1[j] = Tools.reverse_bitStream_Base2_string( X1[j] );
            
            // Reverse index.. so that if the TX was transmitted on 
            // indexes:: [0] [1] [2] [3] [4] [5] we would expect the RX'd array
            // to show indexes [0] through [5] -- if you dont reverse it. 
            // It will recieve the data from   [5][4][3][2][1][0] 
    		if(Index0_isFirstRecieved == false)
    			X1 = Tools.Reverse_StringArrayIndexes(X1); 			
			
			// Convert binary into Hex
			if(Base2_or_16__WordsAreBase2R == false)
			    for(int j = 0; j < X1.Length; j++)
			        X1[j] = Tools.StringBase2_Into_StringBase16(X1[j]); 
			
			return X1;
		}
	}
}
