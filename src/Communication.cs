using System;
using System.Text;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using System.IO.Ports;
using Excel = Microsoft.Office.Interop.Excel;
using Microsoft.Win32.SafeHandles;

using System.Drawing.Drawing2D;
using System.Drawing.Imaging;
using System.Timers;
using System.Windows.Forms.DataVisualization.Charting;
using System.Xml.Serialization;


namespace DorviTec
{
	public partial class Communication
	{
        /// <summary>
        /// Returns true only when some attached HID device path carries both the given VID and PID.
        /// Any exception, including one from reading past the end of a short path, is swallowed and
        /// gives false.
        /// </summary>
        bool scanUSB_PortFor_VID_PID_HID(string VID_hex, string PID_hex)
        {
            try
            {
                Guid guid = Guid.Empty;
                // The HID lookup fills at most 128 slots. Unused slots stay null, which is how the
                // device count is found below.
                String[] foundDevices = new string[128];

                // ask HID utility for its global GUID
                Hid.HidD_GetHidGuid(ref guid);

                // find all HID devices attached
                Hid.FindDeviceFromGuid(guid, ref foundDevices);

                // find out how many, by looking for non-null strings in the returned array
                Int32 k = 0;
                for (int i = 0; i < foundDevices.Length; i++)
                {
                    if (foundDevices[i] != null) { k++; }
                }

                // resize an array with a right final size
                String[] mydevices = new string[k];
                // Copies only the first k entries, so the filled slots are assumed to come first
                // with no null gaps in between.
                for (int i = 0; i < k; i++) { mydevices[i] = foundDevices[i]; }

                // convert all possible device path name strings to uppercase for later comparision
                for (int i = 0; i < mydevices.Length; i++) { mydevices[i] = mydevices[i].ToUpper(); }

                // devices found - yes or no
                String[,] VID_PID = new string[k, 2];

                for (int i = 0; i < mydevices.Length; i++)
                {
                    // The path was uppercased above, so 'V', 'I', 'D' match whatever case the
                    // driver used. VID_hex and PID_hex must be passed in uppercase to compare
                    // equal.
                    char[] charA = mydevices[i].ToCharArray();
                    Int32 L = charA.Length;
                    string str = "";
                    bool done = false;
                    // VID is a four character string - xxxx - VENDORID string
                    for (int ii = 0; ii < L; ii++)
                    {
                        if (!done)
                        {
                            // The character right after "VID" is skipped (index ii + 3), so the
                            // four hex digits start at ii + 4. For example "VID_04D8" yields
                            // "04D8".
                            if (charA[ii] == 'V' && charA[ii + 1] == 'I' && charA[ii + 2] == 'D')
                            {
                                str = charA[ii + 4].ToString(); // extract the VID string - XXXX that is VENDORID
                                str = str + charA[ii + 5].ToString();
                                str = str + charA[ii + 6].ToString();
                                str = str + charA[ii + 7].ToString();
                                // Only the first "VID" occurrence in the path is used. Later
                                // matches are ignored.
                                done = true;
                            }
                        }
                    }

                    string str_1 = "";
                    done = false;

                    for (int iii = 0; iii < L; iii++)
                    {
                        if (!done)
                        {
                            // Same four-character extraction as for VID, offset past the one
                            // separator character after "PID".
                            if (charA[iii] == 'P' && charA[iii + 1] == 'I' && charA[iii + 2] == 'D')
                            {
                                str_1 = charA[iii + 4].ToString();      // extract the product ID string XXXX that is PRODUCTID
                                str_1 = str_1 + charA[iii + 5].ToString();
                                str_1 = str_1 + charA[iii + 6].ToString();
                                str_1 = str_1 + charA[iii + 7].ToString();
                                done = true;
                            }
                        }
                    }
                    // A path with no "VID" or "PID" leaves an empty string here, which never
                    // matches a four-digit id.
                    VID_PID[i, 0] = str;
                    VID_PID[i, 1] = str_1;
                }

                // check for the current VID and PID that the lasted EEPROM burn process has burnt onto the chip
                for (int i = 0; i < VID_PID.Length; i++)
                {
                    if (VID_PID[i, 0] == VID_hex && VID_PID[i, 1] == PID_hex)
                    {
                        return true;
                    }
                }
            }
            catch
            {
            }
            return false;
        }

        /// <summary>
        /// Sends the bare command 0x72 and accepts the instrument only if the reply text is one of
        /// the three identity strings below.
        /// </summary>
        bool validateTigerConnection_HID()
        {
            bool err = false;
            byte CMD_Write_A_and_B_PORT = 0x72;

            byte[] tempByteArray = SendCommandsToTiger(CMD_Write_A_and_B_PORT, ref err);
            char[] tempCharArr = new Char[tempByteArray.Length];

            for (int q = 0; q < tempByteArray.Length; q++)
            {
                // Each reply byte becomes one char, so the identity string is read as single-byte
                // text.
                tempCharArr[q] = Convert.ToChar(tempByteArray[q]);
            }

            string tempString = new string(tempCharArr);

            // The reply is a zero-padded 64-byte packet. Trailing NULs must be removed or the
            // string comparison below never matches.
            tempString = tempString.TrimEnd(new char[] { (char)0x00 });

            // Flushed several times so no leftover report from the identity exchange reaches the
            // next command's read.
            Flush_que_HID_CDC();
            Flush_que_HID_CDC();
            Flush_que_HID_CDC();

            if (tempString == "Tiger") return true;
            if (tempString == "DorviTec") return true;
            if (tempString == "Tester,DorviTec") return true;

            return false;

        }
        //------------------------------------------------------------------------------------

        private void GetInputReportBufferSize()
        {
            // The count is read into a local only; the result is not kept after the call.
            Int32 numBuffers = 0;

            try
            {
                // this method gets the number of input report buffers the HID class driver uses.

                USB_HID.GetNumberOfInputBuffers(hidHandle, ref numBuffers);
            }
            catch
            {
            }

        }

        /// <summary>
        /// Call from the window's device-change message handler. Returns the detection flag after
        /// this message has been applied.
        /// </summary>
        internal bool MonitorUSBBusHardwareForChange(ref System.Windows.Forms.Message m)
        {
            try
            {
                // 0x8000 and 0x8004 are the Windows device-arrival and device-removal-complete
                // event codes. Other events leave the flags unchanged.
                if (m.WParam.ToInt32() == 0x8000) // device arrival
                {
                    // if it's a match to the one device we are 
                    // configured to find then set myDeviceDetected 

                    if (USB_HID.DeviceNameMatch(m, myDevicePathName))
                    {
                        myDeviceDetected = true;
                        // Detection and permission to talk are set together, so commands resume as
                        // soon as the configured device path reappears.
                        Allow_USB_communication = true;
                    }    // if matches myDevicePathName
                }    // if WParam is device arrival
                else if (m.WParam.ToInt32() == 0x8004) // device removal complete
                {
                    // if the device removed is our target device 
                    // clear myDeviceDetected 

                    if (USB_HID.DeviceNameMatch(m, myDevicePathName))
                    {
                        myDeviceDetected = false;
                        // Clearing Allow_USB_communication makes
                        // sendCommandsToTigerActualReadWrite return a zero packet without touching
                        // the driver.
                        Allow_USB_communication = false;
                    }
                }
            }
            catch
            {
            }
            return myDeviceDetected;
        }

        /// <summary>
        /// Every command packet is exactly 64 bytes. Byte 0 holds the command code and unused bytes
        /// must be zero.
        /// </summary>
        public byte[] InitializeCommandByteTiger()
        {
            byte[] CommandByte = new byte[64];
            for (int i = 0; i < 64; i++)
            {
                CommandByte[i] = 0x00; // all command byte set to 0x00 before overwriting them with actual command values                   
            }
            return CommandByte;

        }

        // returns a number of milli seconds (ms) the current command has to wait before issuing a read operation after the 
        // write operation has already been issued - control is returned immediatedly after iussuing a write command - 
        // there is no need to wait for the outcome - that is what a read operation is for at a later stage.

        // for instance the current command "command" to all case statements can not be too big since there are normally several
        // sources of delays. First the UDP layer. Second the USBCOM emulator in the Tiger box ( constant delay from entering the usbcomemulator
        // to exiting the emulator independent of the type of command). Third the Tiger main code that reads the current command before
        // either executing it or deciding on how to responded. No cases in a switch block should therfore exceed the current minOutputDelay value
        // unless the case is used to protect the status quo (do nothing at all) in the Tiger box.

        private Int32 SendCommandsToTiger_WaitBeforeRead(byte command)
        {
            // Default is no wait. Commands not listed here read back immediately.
            Int32 response = 0;

            if (command == (byte)0x80)//CMD_READ_A_IN
            {
                response = 1000;
            }
            else if (command == (byte)0x5A)//CMD_DVM_MUX
            {
                response = 0;
            }
            else if (command == (byte)0x52)//CMD_WRITE_TO_DAC
            {
                response = 0;
            }
            else if (command == (byte)0x55)//CMD_READ_ADCS
            {
                response = 0;
            }
            else if (command == (byte)0x60)//CMD_ADC_GND_A_OFF
            {
                response = 0;
            }
            else if (command == 0x71)//CMD_READ_A_AND_B_PORT            
            {
                response = 0;
            }
            else if (command == 0x72)//CMD_READ_A_AND_B_PORT            
            {
                response = 0;
            }
            // The range and equality checks after this point are separate ifs, not else-ifs. A
            // later match overrides an earlier one, though the listed codes do not overlap.
            if (command >= (byte)0x30 && command <= (byte)0x3f) //CMD_A_FORCE_A_LO_IN
            {
                response = 0;
            }
            if (command == (byte)0x62)//CMD_FPGA_WRITE_16_REG
            {
                response = 0;
            }
            if (command == (byte)0x40) //CMD_WRITE_IO_PINS
            {
                response = 0;
            }
            if (command == (byte)0x76) // walking 1 - A and D port
            {
                // Walking-bit commands 0x76 and 0x77 get a 1 ms pause. Every other listed command
                // except 0x80 gets none.
                response = 1;
            }
            if (command == (byte)0x77)//walking 0 - A and D port
            {
                response = 1;
            }
            return response;
        }

        // returns a number of milli seconds (ms) the current command has to wait before the read operation times out.

        // for instance the current command "command" to all case statements can not be too big since there are normally several
        // sources of delays. First the UDP layer. Second the USBCOM emulator in the Tiger box ( constant delay from entering the usbcomemulator
        // to exiting the emulator independent of the type of command). Third the Tiger main code that reads the current command before
        // either executing it or deciding on how to responded. No cases in a switch block should therfore exceed the current minOutputDelay value
        // unless the case is used to protect the status quo (do nothing at all) in the Tiger box.

        private Int32 SendCommandsToTiger_SetReadTimeOut(byte command)
        {
            // The default read timeout is 100 ms for any command not listed. Each if overrides the
            // value, so the last match wins.
            Int32 Duration = 100;

            if (command == (byte)0x60)//CMD_ADC_GND_A_OFF
            {
                Duration = 300;
            }
            if (command == (byte)0x80)//CMD_READ_A_IN
            {
                Duration = 1000;
            }
            if (command == (byte)0x5A)//CMD_DVM_MUX
            {
                Duration = 700;
            }
            if (command == (byte)0x52)//CMD_WRITE_TO_DAC
            {
                Duration = 300;
            }
            if (command == (byte)0x55)//CMD_READ_ADCS
            {
                Duration = 1000;
            }
            // The whole range 0x30 to 0x3F shares a 10 ms timeout. For example 0x35 gives 10.
            if (command >= (byte)0x30 && command <= (byte)0x3f) //CMD_A_FORCE_A_LO_IN
            {
                Duration = 10;
            }
            // Both 0x8C and 0x8D get the short 10 ms timeout.
            if (command == (byte)0x8c || command == (byte)0x8d) // Set-Reset HVM or Tigger
            {
                Duration = 10;
            }
            if (command == (byte)0x62)//CMD_FPGA_WRITE_16_REG
            {
                Duration = 1000;
            }
            if (command == (byte)0x40) //CMD_WRITE_IO_PINS
            {
                Duration = 100;
            }
            if (command == (byte)0x64) //CMD_DIO_TO_DIR_AND_SET_RESET_PINS
            {
                Duration = 100;
            }
            if (command == (byte)0x65) //CMD_DIO_TO_SET_RESET_ROW
            {
                Duration = 100;
            }
            return Duration;
        }

        // The method sendCommandsToTiger is a wrapper supporting multiple methods dependent upon the drive in use
        // 

        public byte[] SendCommandsToTiger(byte command, ref bool COM_OK)
        {
            // Builds a 64-byte packet whose only non-zero byte is the command code.
            byte[] CommandByte = InitializeCommandByteTiger();	//initialize all bytes before overwriting with actual command values
            CommandByte[0] = command;
            byte[] response = SendCommandsToTiger(CommandByte, false, ref COM_OK);
            return response;                                    //returns 0x0D in successfull cases. ==> COMMUNICATION_OK
        }

        // The method sendCommandsToTiger is a wrapper supporting multiple methods dependent upon the drive in use
        // 

        // USE THIS WRAPPER  CALL WHEN SENDING COMMANDS TO TIGER ( THIS WILL DEAL WITH DIFFERENT LOW LEVEL DRIVERS )
        //
        public string[] SendCommandsToTiger(byte[] command, ref bool COM_OK)
        {
            // Returns one string per reply byte. A CDC read failure can give a shorter or empty
            // array, and then this array is equally short.
            byte[] rspA = SendCommandsToTiger(command, false, ref COM_OK);
            Int32 l = rspA.Length;          // l is 64 bytes (commandbytes)
            Int32 i = 0;

            string[] rsp = new string[l];

            for (i = 0; i < rsp.Length; i++)
            {
                try
                {
                    // Each byte is rendered as two uppercase hex digits. For example 0x0A becomes
                    // "0A" after padding, and 0xFF becomes "FF".
                    rsp[i] = Convert.ToString(rspA[i], 16).ToUpper();
                    if (rsp[i].Length == 1)
                    {
                        rsp[i] = "0" + rsp[i];
                    }
                }
                catch
                {
                    // On a conversion failure the first element is blanked rather than the failing
                    // one.
                    rsp[0] = "";
                }
            }
            return rsp;
        }


        private readonly object sendCommandsToTigerLock = new object();

        // USE THIS WRAPPER'S OVERLOADED METHOD CALL WHEN SENDING COMMANDS TO TIGER ( THIS WILL DEAL WITH DIFFERENT LOW LEVEL DRIVERS )
        //
        public byte[] SendCommandsToTiger(byte[] command, bool dummy, ref bool COM_OK)
        {
            byte[] result;
            // The lock orders overlapping calls, and the wait blocks the calling thread.
            lock (sendCommandsToTigerLock)
            {
                try
                {
                    // Also waits on the lower-level flag, which each driver path raises for the duration
                    // of its own write and read.
                    while (sendCommandsToTigerAcutalReadWriteIsInProgress) { }

                    result = sendCommandsToTigerActualReadWrite(command, ref COM_OK);
                }
                finally
                {
                    // The driver flag is cleared on every return path, including an exception in
                    // the call above, so the next caller does not spin forever.
                    sendCommandsToTigerAcutalReadWriteIsInProgress = false;
                }
            }
            return result;                                    //returns 0x0D in successfull cases. ==> COMMUNICATION_OK               
        }

        //   will declare a byte[] pipe for our output report, make sure we have actual data in there, 
        //   and pump it into the HID class. The HID class will in turn 
        //   pump the data down the pipe through HIDUSB to the HID hardware device.
        
        public bool WriteHID(byte[] command)
        {
            // Returns true only once a write attempt succeeds. Returns false when the device
            // cannot be detected.
            bool success = false;

            // Reconnects on demand, then drops any queued reports left over from before the
            // reconnect.
            if (!myDeviceDetected)
            {
                myDeviceDetected = connect_HID();

                try
                {
                    USB_HID.FlushQueue(readHandle);

                    USB_HID.FlushQueue(writeHandle);
                }
                catch { }
            }

            if (myDeviceDetected)
            {
                // A setting of 0 falls back to 5 retries. The loop below makes ErrorCount + 1
                // passes before it gives up.
                if (StorageData.MaximumNumberOfReocurringErrorMessages == 0)
                {
                    ErrorCount = 5;
                }
                else
                {
                    ErrorCount = StorageData.MaximumNumberOfReocurringErrorMessages;
                }

                // The output report is one byte longer than the payload, because byte 0 is the HID
                // report ID. The command must therefore be no longer than OutputReportByteLength -
                // 1.
                byte[] OutputReportBuffer = new byte[(int)USB_HID.Capabilities.OutputReportByteLength];
                byte[] dummyArray = new byte[64]; // just a dummy array of 64 bytes used to overwrite arbitrary sMsgName in OutputReportBuffer - we use Command and 64 zeroes only
                for (int i = 0; i < 64; i++)
                {
                    dummyArray[i] = 0x00;    //initialize all bytes as 0x00 before overwriting with actual byte values.
                }

                // Report ID 0 is used; the command payload starts at byte 1.
                OutputReportBuffer[0] = 0x00;

                // load Output Report buffer from "command[]"
                for (int i = 0; i < command.Length; i++)
                {
                    OutputReportBuffer[i + 1] = command[i];
                }

                // just keep track of the last Tiger command we sent over - only for debugging purposes.
                for (int i = 0; i < command.Length; i++)
                {
                    // The last command is kept so read errors can name it.
                    LastTigerCommand[i] = command[i];
                }

                // Each pass makes one write plus up to 10 retries, so with the default of 5 there
                // are at most 6 × 11 = 66 write attempts.
                while (!success)
                {
                    if (!readHandle.IsInvalid && !writeHandle.IsInvalid)
                    {
                        myOutputReport = new Hid.OutputReportViaInterruptTransfer();
                        success = myOutputReport.Write(OutputReportBuffer, writeHandle);

                        if (!success)
                        {
                            for (int i = 0; i < 10; i++)
                            {
                                success = myOutputReport.Write(OutputReportBuffer, writeHandle);
                                if (success)
                                {
                                    break;
                                }
                            }
                        }
                    }
                    else
                        success = false;

                    if (success == false)
                    {
                        if (ErrorCount <= 0)
                        {
                            error = "ERROR: *** WRITE to USB --HID--  ***  Command =  0x" + command[0].ToString("X") + " .";
                            ErrorQueue.ErrorHandler(error, false);
                            // The error is reported once, only after every pass has failed.
                            break; // we failed no vcalid 'Ack' return immidiatly, do not try again
                        }
                        ErrorCount--;
                    }
                }
            }

            return success;
        }

        // use this read method for HID drivers - reads however many bytes the client wishes 

        public byte[] ReadHID(ref bool readCOM_OK, ref Int32 ActualNumberOfBytesRecieved)
        {
            // Always 64 bytes. When the device is not detected or every read fails, the caller
            // gets all zeros with readCOM_OK false.
            byte[] InputReport = new byte[64];

            readCOM_OK = false;
            ActualNumberOfBytesRecieved = 0;

            // see if we are connected to the correct instrument
            if (myDeviceDetected)
            {
                if (StorageData.MaximumNumberOfReocurringErrorMessages == 0)
                {
                    ErrorCount = 5;
                }
                else
                {
                    ErrorCount = StorageData.MaximumNumberOfReocurringErrorMessages;
                }

                myInputReport = new Hid.InputReportViaInterruptTransfer();
                Byte[] inputReportBuffer = new byte[(int)USB_HID.Capabilities.InputReportByteLength];

                // The passes are bounded the same way as in WriteHID: ErrorCount + 1 passes of up
                // to 11 reads each.
                while (!readCOM_OK)
                {
                    // fire the lone read (input) operation
                    myInputReport.Read(hidHandle, readHandle, writeHandle, ref myDeviceDetected, ref inputReportBuffer, ref readCOM_OK);

                    if (!readCOM_OK)
                    {
                        for (int i = 0; i < 10; i++)
                        {
                            myInputReport.Read(hidHandle, readHandle, writeHandle, ref myDeviceDetected, ref inputReportBuffer, ref readCOM_OK);
                            if (readCOM_OK)
                            {
                                break;
                            }
                        }
                    }

                    if (readCOM_OK)
                    {
                        ActualNumberOfBytesRecieved = inputReportBuffer.Length;
                        for (int i = 0; i < 64; i++)
                        {
                            InputReport[i] = (byte)0x00;    //initialize all bytes as 0x00 before overwriting with actual byte values.
                        }

                        // Byte 0 of the input report is the report ID and is dropped, so reply
                        // byte 0 lands at InputReport[0]. This assumes the input report length is
                        // no more than 65 bytes.
                        for (int i = 0; i < ActualNumberOfBytesRecieved - 1; i++)
                        {
                            InputReport[i] = inputReportBuffer[i + 1];
                        }
                    }
                    else
                    {
                        if (ErrorCount <= 0)
                        {
                            string tempStr = "ERROR: *** READ from USB (HID) Failed. The last Write Command was: 0x" + LastTigerCommand[0].ToString("X");
                            ErrorQueue.ErrorHandler(tempStr, false);
                            break; // we failed no vcalid 'Ack' return immidiatly, do not try again
                        }
                        ErrorCount--;
                    }
                }
            }

            return InputReport;
        }

        //----------------------------------------------------------
        private byte[] sendCommandsToUSBHardware_HID(byte[] command, ref bool COM_OK)
        {
            // Raised for the duration of the write and read so SendCommandsToTiger can wait on it.
            // It is cleared before returning.
            sendCommandsToTigerAcutalReadWriteIsInProgress = true;

            bool readCOM_OK = false;
            Int32 ActualNumberOfBytesRecieved = 0;
            // COM_OK is set true here and later reflects the write and read status.
            COM_OK = true;
            if (!myDeviceDetected)
            {
                myDeviceDetected = connect_HID();
            }
            bool writeCOM_OK = WriteHID(command);
            byte[] returnBytes;
          
            returnBytes = ReadHID(ref readCOM_OK, ref ActualNumberOfBytesRecieved);
            COM_OK = writeCOM_OK && readCOM_OK;

            sendCommandsToTigerAcutalReadWriteIsInProgress = false;

            return returnBytes;
        }

        private byte[] sendCommandsToUSBHardware_CDC(byte[] command, ref bool COM_OK)
        {
            // As in the HID path, a setting of 0 falls back to 5. The write below is attempted only
            // while ErrorCount is at least 0.
            ErrorCount = StorageData.MaximumNumberOfReocurringErrorMessages == 0 ? 5 : StorageData.MaximumNumberOfReocurringErrorMessages;

            sendCommandsToTigerAcutalReadWriteIsInProgress = true;

            Int32 buffersize = 0;
            Int32 TIgerbuffersize = 0; // number of bytes waiting in the host's input buffer
            byte[] dummyArray = new byte[64]; // just a dummy array of 64 bytes used to overwrite arbitrary sMsgName in OutputReportBuffer - we use Command and 64 zeroes only
            byte[] OutputReportBuffer = new byte[64];
            byte[] Response = new byte[64]; // max number of data bytes sent back to host from current firmware version
            int ReadSuccess = 0;
            int BytesRecieved = 0;
            int j = 0;

            COM_OK = true; // be happy and innocent until the opposite can be proved.
        
            for (int i = 0; i < 64; i++)
            {
                dummyArray[i] = 0x00;    //initialize all bytes as 0x00 before overwriting with actual byte values.
                OutputReportBuffer[i] = 0x00;
            }

            // The empty array is what failure paths return. Callers that index fixed positions
            // must check COM_OK or the length first.
            byte[] data_returned = new byte[0];

            // USB is not connected.
            if (!IsHardwareStillConnected())
            {
                // normally we should never get here - only in cases of coding errors.
                COM_OK = false;
                // The in-progress flag is cleared on every early return so the caller's spin wait
                // can end.
                sendCommandsToTigerAcutalReadWriteIsInProgress = false;
                return data_returned;
            }

            ///////////////////////////////////////////////////////////////////////////////////////////////
            // Make sure no data floaing around since last close/open of communication - no data must exist.
            // Clear buffers if any stuck data that belong to the last command inserted.
            ///////////////////////////////////////////////////////////////////////////////////////////////
           
            try
            {
                // Bytes still pending in either direction at this point belong to an earlier
                // command.
                buffersize = SerialPort_CDC.BytesToRead; // ask how many bytes are there to read from host input buffer
                TIgerbuffersize = buffersize;
                buffersize = SerialPort_CDC.BytesToWrite; // ask how many bytes are there to store in the host's output buffer             
            }
            catch
            {
                sendCommandsToTigerAcutalReadWriteIsInProgress = false;
                COM_OK = false;
                return data_returned;
            }
            // Stale input only produces a warning and leaves COM_OK unchanged. Those bytes are
            // read as the start of this command's reply.
            if (TIgerbuffersize != 0)
            {
                string tempstr = "While entering 'sendCommandsToTiger'" + "there is data in INPUT buffer from command *** "
                                                                        + (LastTigerCommand[0]).ToString("X")
                                                                        + " ***  Current requested commandsend is  *** "
                                                                        + (command[0]).ToString("X") + " ***";
                ErrorQueue.ErrorHandler(tempstr, false);
            }

            // Stale output marks the exchange as failed, but the command is still sent.
            if (buffersize != 0)
            {
                string tempstr = "While entering 'sendCommandsToTiger'" + "there is data in OUTPUT buffer from command *** "
                                                                        + (LastTigerCommand[0]).ToString("X")
                                                                        + " ***  Current requested commandsend is  *** "
                                                                        + (command[0]).ToString("X") + " ***";
                ErrorQueue.ErrorHandler(tempstr, false);
                COM_OK = false;
            }

            // Set encoder for reading Serial Port input [probably will never get this deep in the code here, getting a write error upfront]
            SerialPort_CDC.Encoding = Encoding.Default;


            // Put the MS2 Command in transmit buffer
            OutputReportBuffer = command;                  // The command we wish to send to Tiger.

            // A write that cannot complete within 100 ms throws and is counted as a failure.
            SerialPort_CDC.WriteTimeout = 100;

            if (ErrorCount >= 0)
            {
                try
                {
                    // Write the Serial Port output buffer to the output pin
                    SerialPort_CDC.Write(OutputReportBuffer, 0, command.Length);
                }
                catch
                {
                    // Let's give up - need to re-init connection
                    ErrorCount--;
                    string errorStr = "ERROR: *** WRITE to USB --CDC-- ***  Command =  0x" + command[0].ToString("X") + " .";
                    ErrorQueue.ErrorHandler(errorStr, true);
                    COM_OK = false;
                }
            }
            // SET TIMEOUT SPECIFIC TO THE ONGOING COMMAND, then try reading with this specific timeout for this particular command if unsuccessfull                

            SerialPort_CDC.ReadTimeout = SendCommandsToTiger_SetReadTimeOut(command[0]);//SET THE TIMEOUT TIME FOR THE SPECIFIC Command

            try
            {
                for (j = 0; j < Response.Length; j++)  // MaximumValid_MS2_PacketLength = 64
                {
                    BytesRecieved = 300;                        //dummy BytesRecieved just to initialize it each loop pass

                    // ReadByte blocks until a byte or a timeout. A timeout throws, and that
                    // exception is the normal way this loop ends early.
                    BytesRecieved = SerialPort_CDC.ReadByte();  // just one byte - Acquire the resulte - first data byte after the echo byte.                     

                    if (BytesRecieved != 300)
                    {
                        // don't wait for a TimeOut exception as we already have got our data back
                        SerialPort_CDC.ReadTimeout = 0;
                    }

                    Response[j] = Convert.ToByte(BytesRecieved);
                }
                // All 64 slots were filled without a timeout.
                ReadSuccess = Response.Length;
            }
            catch
            {
                // j counts the bytes stored before the timeout. For example, a 10-byte reply gives
                // ReadSuccess 10 and a 10-byte result.
                ReadSuccess = j;

                // Zero bytes is the only read outcome treated as a hard failure.
                if (ReadSuccess == 0)
                {
                    ErrorCount--;
                    COM_OK = false;
                    sendCommandsToTigerAcutalReadWriteIsInProgress = false;
                    return data_returned;
                }
            }


            // just keep track of the last Tiger command we sent over.
            for (int i = 0; i < command.Length; i++)
            {
                LastTigerCommand[i] = command[i];
            }
            // clear any remaining data just to see if it will clear addtional data from the buffers
            try
            {
                // Anything arriving after the reply is dropped so it cannot prefix the next
                // command's reply.
                SerialPort_CDC.DiscardInBuffer();
                SerialPort_CDC.DiscardOutBuffer();
            }
            catch { }

            // Response holds 64 bytes, so this cap keeps the copy below inside it.
            if (ReadSuccess >= 65) ReadSuccess = 64;

            byte[] Response_2 = new byte[ReadSuccess];
            for (j = 0; j < ReadSuccess; j++)
            {
                Response_2[j] = Response[j];
            }

            // COM_OK ends false once the retry budget has been used up, even when this call did
            // read data.
            if (ErrorCount <= 0)
            {
                COM_OK = false;
            }
            else
            {
                COM_OK = true;
            }

            // release the toilet key - go out
            sendCommandsToTigerAcutalReadWriteIsInProgress = false;
            return Response_2;
        }

        private byte[] sendCommandsToTigerActualReadWrite(byte[] command, ref bool COM_OK)
        {
            // Pads the command to the 64-byte packet size. A command longer than 64 bytes throws
            // here.
            byte[] CommandByte = new byte[64];
            for (int i = 0; i < CommandByte.Length; i++)
            {
                CommandByte[i] = 0x00;                          // all command bytes are zero, allows for easy command loop 
            }
            for (int i = 0; i < command.Length; i++)
            {
                CommandByte[i] = command[i];                    // overwrite the first few values so they become non-zero 
            }

            // With communication not allowed, or no driver selected, a zero packet is returned
            // without touching the hardware.
            if (Allow_USB_communication)
            {              
                // The driver name must be exactly "HID" or "CDC". Any other non-empty value is
                // reported as an error.
                if (USBDriverInUse == "HID")
                {
                    return sendCommandsToUSBHardware_HID(CommandByte, ref COM_OK);                    
                }
                else if (USBDriverInUse == "CDC")
                {
                    return sendCommandsToUSBHardware_CDC(CommandByte, ref COM_OK);                   
                }
                else if (USBDriverInUse == "")
                {
                    byte[] data_returned = new byte[64];
                    COM_OK = false;
                    return data_returned;                    
                }
                else
                {
                    string str = "Invalid USB driver to use in the 'sendCommandsToTiger'.";
                    ErrorQueue.ErrorHandler(str, true);

                    byte[] dataA = new byte[64];
                    return dataA; // return bytes created above only. Will normally not affect the program since COM_OK flag is disabled here and should be examined.      
                }
            }
            else
            {
                byte[] data = new byte[64];
                return data; // return bytes created above only. Will normally not affect the program since COM_OK flag is disabled here and should be examined.                       
            }
        }
    
        /// <summary>
        /// Returns the magnitude of the voltage drop divided by the resistance, so the sign of the
        /// drop does not matter. For example (1.20 - 1.19) / 100 gives 0.0001.
        /// </summary>
        public double MeasureFuseCurrent_in_mA(double Fuse1_in_V, double Fuse2_in_V, double FuseResistance_in_mohm)
        {
            double tempD = 0.0;
            tempD = (Fuse1_in_V - Fuse2_in_V) / FuseResistance_in_mohm; // Note FuseResistance_in_mohm includes the fuse as well and a number of mosfets
            if(tempD < 0.0)
            {
                tempD = tempD * (-1.0);
            }

            return tempD;
        }

        public double MeasureFuse1_in_mA(int TAD_0to7)
        {
            double tempD = 0.0;
            double Fuse2_inVolts = MeasureFuse2_inVolts(TAD_0to7);
            double Fuse1_inVolts = MeasureFuse1_inVolts(TAD_0to7);
            // The fixed 100 value stands for the whole current path, not only the fuse.
            double FuseResistance_in_mohm = 100.0; // in mohms

            tempD = MeasureFuseCurrent_in_mA(Fuse1_inVolts, Fuse2_inVolts, FuseResistance_in_mohm);

            return tempD;
        }

        /// <summary>
        /// The Measure... single-channel methods below share one pattern. They differ only in which
        /// row of the 10-row table they enable and read: 0 PwrDwn, 1 5V, 2 3V, 3 V_VOH, 4 DVM1, 5
        /// DVM2, 6 DVM3, 7 DAC, 8 Fuse1, 9 Fuse2.
        /// </summary>
        public double MeasureFuse2_inVolts(int TAD_0to7)
        {
            double tempD = 0.0;

            // Initialized to 0 volts, disabled, etc 
            string[,] tempStrA = Initialize__ANxx__Enable__TAD__LSB_in_mV();

            // Test input
            bool test = Tools.TestForValidDouble(TAD_0to7, 0, 7, "Value is not Valid");

            if (test == true)
            {
                // Column 2 of each row is the TAD setting, 0 to 7. Out-of-range input falls back
                // to 7.
                tempStrA[9, 2] = TAD_0to7.ToString(); // ANxx__Enable__TAD__LSB_in_mV[i, 2] = tad
            }
            else
            {
                tempStrA[9, 2] = "7"; // ANxx__Enable__TAD__LSB_in_mV[i, 2] = tad - default tad 7                
            }

            // disable all ( even though just intialized it above )
            for (int i = 0; i < tempStrA.GetLength(0); i++)
            {
                // Only one row is left enabled, so the reply carries only this channel. The
                // table's LSB values in column 3 are kept.
                tempStrA[i, 1] = "DISABLE";
            }
            // enable the one of interest
            tempStrA[9, 1] = "ENABLE"; // ANxx__Enable__TAD__LSB_in_mV[i, 1] = enable		

            double[] resultD = MeasureDorviTecDC_inVolts(tempStrA);

            // The index read here must match the row enabled above.
            tempD = resultD[9];

            return tempD;
        }

        public double MeasureFuse1_inVolts(int TAD_0to7)
        {
            double tempD = 0.0;

            // Initialized to 0 volts, disabled, etc 
            string[,] tempStrA = Initialize__ANxx__Enable__TAD__LSB_in_mV();

            // Test input
            bool test = Tools.TestForValidDouble(TAD_0to7, 0, 7, "Value is not Valid");

            if (test == true)
            {
                tempStrA[8, 2] = TAD_0to7.ToString(); // ANxx__Enable__TAD__LSB_in_mV[i, 2] = tad
            }
            else
            {
                tempStrA[8, 2] = "7"; // ANxx__Enable__TAD__LSB_in_mV[i, 2] = tad - default tad 7                
            }

            // disable all ( even though just intialized it above )
            for (int i = 0; i < tempStrA.GetLength(0); i++)
            {
                tempStrA[i, 1] = "DISABLE";
            }
            // enable the one of interest
            tempStrA[8, 1] = "ENABLE"; // ANxx__Enable__TAD__LSB_in_mV[i, 1] = enable		

            double[] resultD = MeasureDorviTecDC_inVolts(tempStrA);

            tempD = resultD[8];

            return tempD;
        }


        public double MeasureDAC_inVolts(int TAD_0to7)
        {
            double tempD = 0.0;

            // Initialized to 0 volts, disabled, etc 
            string[,] tempStrA = Initialize__ANxx__Enable__TAD__LSB_in_mV();

            // Test input
            bool test = Tools.TestForValidDouble(TAD_0to7, 0, 7, "Value is not Valid");

            if (test == true)
            {
                tempStrA[7, 2] = TAD_0to7.ToString(); // ANxx__Enable__TAD__LSB_in_mV[i, 2] = tad
            }
            else
            {
                tempStrA[7, 2] = "7"; // ANxx__Enable__TAD__LSB_in_mV[i, 2] = tad - default tad 7                
            }

            // disable all ( even though just intialized it above )
            for (int i = 0; i < tempStrA.GetLength(0); i++)
            {
                tempStrA[i, 1] = "DISABLE";
            }
            // enable the one of interest
            tempStrA[7, 1] = "ENABLE"; // ANxx__Enable__TAD__LSB_in_mV[i, 1] = enable		

            double[] resultD = MeasureDorviTecDC_inVolts(tempStrA);

            tempD = resultD[7];

            return tempD;
        }

        public double MeasureV_VOH_inVolts(int TAD_0to7)
        {
            double tempD = 0.0;

            // Initialized to 0 volts, disabled, etc 
            string[,] tempStrA = Initialize__ANxx__Enable__TAD__LSB_in_mV();

            // Test input
            bool test = Tools.TestForValidDouble(TAD_0to7, 0, 7, "Value is not Valid");

            if (test == true)
            {
                tempStrA[3, 2] = TAD_0to7.ToString(); // ANxx__Enable__TAD__LSB_in_mV[i, 2] = tad
            }
            else
            {
                tempStrA[3, 2] = "7"; // ANxx__Enable__TAD__LSB_in_mV[i, 2] = tad - default tad 7                
            }

            // disable all ( even though just intialized it above )
            for (int i = 0; i < tempStrA.GetLength(0); i++)
            {
                tempStrA[i, 1] = "DISABLE";
            }
            // enable the one of interest
            tempStrA[3, 1] = "ENABLE"; // ANxx__Enable__TAD__LSB_in_mV[i, 1] = enable		

            double[] resultD = MeasureDorviTecDC_inVolts(tempStrA);

            tempD = resultD[3];

            return tempD;
        }

        public double Measure3V_world_inVolts(int TAD_0to7)
        {
            double tempD = 0.0;

            // Initialized to 0 volts, disabled, etc 
            string[,] tempStrA = Initialize__ANxx__Enable__TAD__LSB_in_mV();

            // Test input
            bool test = Tools.TestForValidDouble(TAD_0to7, 0, 7, "Value is not Valid");

            if (test == true)
            {
                tempStrA[2, 2] = TAD_0to7.ToString(); // ANxx__Enable__TAD__LSB_in_mV[i, 2] = tad
            }
            else
            {
                tempStrA[2, 2] = "7"; // ANxx__Enable__TAD__LSB_in_mV[i, 2] = tad - default tad 7                
            }

            // disable all ( even though just intialized it above )
            for (int i = 0; i < tempStrA.GetLength(0); i++)
            {
                tempStrA[i, 1] = "DISABLE";
            }
            // enable the one of interest
            tempStrA[2, 1] = "ENABLE"; // ANxx__Enable__TAD__LSB_in_mV[i, 1] = enable		

            double[] resultD = MeasureDorviTecDC_inVolts(tempStrA);

            tempD = resultD[2];

            return tempD;
        }

        public double Measure5V_world_inVolts(int TAD_0to7)
        {
            double tempD = 0.0;

            // Initialized to 0 volts, disabled, etc 
            string[,] tempStrA = Initialize__ANxx__Enable__TAD__LSB_in_mV();

            // Test input
            bool test = Tools.TestForValidDouble(TAD_0to7, 0, 7, "Value is not Valid");

            if (test == true)
            {
                tempStrA[1, 2] = TAD_0to7.ToString(); // ANxx__Enable__TAD__LSB_in_mV[i, 2] = tad
            }
            else
            {
                tempStrA[1, 2] = "7"; // ANxx__Enable__TAD__LSB_in_mV[i, 2] = tad - default tad 7                
            }

            // disable all ( even though just intialized it above )
            for (int i = 0; i < tempStrA.GetLength(0); i++)
            {
                tempStrA[i, 1] = "DISABLE";
            }
            // enable the one of interest
            tempStrA[1, 1] = "ENABLE"; // ANxx__Enable__TAD__LSB_in_mV[i, 1] = enable		

            double[] resultD = MeasureDorviTecDC_inVolts(tempStrA);

            tempD = resultD[1];

            return tempD;
        }

        public double MeasurePWR_DWN_inVolts(int TAD_0to7)
        {
            double tempD = 0.0;
            
            // Initialized to 0 volts, disabled, etc 
            string[,] tempStrA = Initialize__ANxx__Enable__TAD__LSB_in_mV();

            // Test input
            bool test = Tools.TestForValidDouble(TAD_0to7, 0, 7, "Value is not Valid");

            if (test == true)
            {
                tempStrA[0, 2] = TAD_0to7.ToString(); // ANxx__Enable__TAD__LSB_in_mV[i, 2] = tad
            }
            else
            {
                tempStrA[0, 2] = "7"; // ANxx__Enable__TAD__LSB_in_mV[i, 2] = tad - default tad 7                
            }
          
            // disable all ( even though just intialized it above )
            for (int i = 0; i < tempStrA.GetLength(0); i++)
            {
                tempStrA[i, 1] = "DISABLE";
            }
            // enable the one of interest
            tempStrA[0, 1] = "ENABLE"; // ANxx__Enable__TAD__LSB_in_mV[i, 1] = enable		

            double[] resultD = MeasureDorviTecDC_inVolts(tempStrA);

            tempD = resultD[0];
            // -1 marks the reading as invalid when USB communication is off. Without this, the
            // all-zero reply would read as a valid 0 V.
            if(Allow_USB_communication == false)
            {
                tempD = -1.0; // error code for voltage not valid - not communicating with microfluidic chip.
            }

            return tempD;

        }
     
        public double MeasureDVM3_inVolts(int TAD_0to7)
        {
            double tempD = 0.0;

            // Initialized to 0 volts, disabled, etc 
            string[,] tempStrA = Initialize__ANxx__Enable__TAD__LSB_in_mV();

            // Test input
            bool test = Tools.TestForValidDouble(TAD_0to7, 0, 7, "Value is not Valid");

            if (test == true)
            {
                tempStrA[6, 2] = TAD_0to7.ToString(); // ANxx__Enable__TAD__LSB_in_mV[i, 2] = tad
            }
            else
            {
                tempStrA[6, 2] = "7"; // ANxx__Enable__TAD__LSB_in_mV[i, 2] = tad - default tad 7                
            }

            // disable all ( even though just intialized it above )
            for (int i = 0; i < tempStrA.GetLength(0); i++)
            {
                tempStrA[i, 1] = "DISABLE";
            }
            // enable the one of interest
            tempStrA[6, 1] = "ENABLE"; // ANxx__Enable__TAD__LSB_in_mV[i, 1] = enable		

            double[] resultD = MeasureDorviTecDC_inVolts(tempStrA);

            tempD = resultD[6];

            return tempD;
        }
       
        public double MeasureDVM2_inVolts(int TAD_0to7)
        {
            double tempD = 0.0;

            // Initialized to 0 volts, disabled, etc 
            string[,] tempStrA = Initialize__ANxx__Enable__TAD__LSB_in_mV();

            // Test input
            bool test = Tools.TestForValidDouble(TAD_0to7, 0, 7, "Value is not Valid");

            if (test == true)
            {
                tempStrA[5, 2] = TAD_0to7.ToString(); // ANxx__Enable__TAD__LSB_in_mV[i, 2] = tad
            }
            else
            {
                tempStrA[5, 2] = "7"; // ANxx__Enable__TAD__LSB_in_mV[i, 2] = tad - default tad 7                
            }

            // disable all ( even though just intialized it above )
            for (int i = 0; i < tempStrA.GetLength(0); i++)
            {
                tempStrA[i, 1] = "DISABLE";
            }
            // enable the one of interest
            tempStrA[5, 1] = "ENABLE"; // ANxx__Enable__TAD__LSB_in_mV[i, 1] = enable		

            double[] resultD = MeasureDorviTecDC_inVolts(tempStrA);

            tempD = resultD[5];

            return tempD;
        }

        public double MeasureDVM1_inVolts(int TAD_0to7)
        {
            double tempD = 0.0;

            // Initialized to 0 volts, disabled, etc 
            string[,] tempStrA = Initialize__ANxx__Enable__TAD__LSB_in_mV();

            // Test input
            bool test = Tools.TestForValidDouble(TAD_0to7, 0, 7, "Value is not Valid");

            if (test == true)
            {
                tempStrA[4, 2] = TAD_0to7.ToString(); // ANxx__Enable__TAD__LSB_in_mV[i, 2] = tad
            }
            else
            {
                tempStrA[4, 2] = "7"; // ANxx__Enable__TAD__LSB_in_mV[i, 2] = tad - default tad 7                
            }

            // disable all ( even though just intialized it above )
            for (int i = 0; i < tempStrA.GetLength(0); i++)
            {
                tempStrA[i, 1] = "DISABLE";
            }
            // enable the one of interest
            tempStrA[4, 1] = "ENABLE"; // ANxx__Enable__TAD__LSB_in_mV[i, 1] = enable		

            double[] resultD = MeasureDorviTecDC_inVolts(tempStrA);

            tempD = resultD[4];

            return tempD;
        }

        #region general API adc function wrapper for the general adc function declared below

        /// <summary>
        /// Formats each of the 10 buffer readings with 0 to 5 decimals. An out-of-range count falls
        /// back to 2.
        /// </summary>
        public string[] MeasureDorviTecDC_inVolts(string[,] ANxx_Enable_TAD_LSB_in_mV, int NumberOfDecimalPlaces)
        {
            bool test = Tools.TestForValidINT32(NumberOfDecimalPlaces, 0, 5, "NumberOfDecimalPlaces is not valid");
            if (test == false)
            {
                NumberOfDecimalPlaces = 2;
            }

            // call the buffer hardware adc measurement method
            double[] result = MeasureDorviTecDC_inVolts(ANxx_Enable_TAD_LSB_in_mV);

            string[] result_2 = new string[result.Length];

            for (int i = 0; i < result.Length; i++)
            {
                // The format "0." gives a whole number. For example 3.7 becomes "4".
                if (NumberOfDecimalPlaces == 0) result_2[i] = result[i].ToString("0.");
                if (NumberOfDecimalPlaces == 1) result_2[i] = result[i].ToString("0.0");
                if (NumberOfDecimalPlaces == 2) result_2[i] = result[i].ToString("0.00");
                if (NumberOfDecimalPlaces == 3) result_2[i] = result[i].ToString("0.000");
                if (NumberOfDecimalPlaces == 4) result_2[i] = result[i].ToString("0.0000");
                if (NumberOfDecimalPlaces == 5) result_2[i] = result[i].ToString("0.00000");
            }

            return result_2;
        }

        #endregion
        
        //------------------------------------------------------
        // Observe in this buffer-- [0]  is in the Power-Down Buffer, [1] is 5 Volt world, [2] is 3 Volt world, [3] is V_VOH , [4] is DVM1 , [5] is DVM2, [6] DVM3, [7] is DAC?
        // - only the last 8 are valid buffer nodes to measure

        // TIGER_PCB

        //----------------------------- BUFFER -------------------------------
        // AN15(24)		AN14 (22)	<-  A3 ( 5)- AN0(2)
        //  BOn	BI1,i	BI3,i	BI4,i	BI5,i	Ifuse	Ifuse						

        // 15,    1,      2,      3,      4,      5,      6,		7(not used?)
        // DAC,	V_VOH,  3V,		5V,		PwrDwn	DVM1,	DVM2,	DVM3		

        // A15,    (CH)?,		   A14 (23)		A3 (5) - A0 (2)	&       A7 (15)		A5 (12)	
        // HVMON	Current		    DAC Buffer      ADC1&2 Mons     ADC5        ADC3    

        //  16V	    55uA		    15 V			5V, 3V, 
        //  62k		4.44k-->1k	   32.4k		   0-->4.377V
        //
        //
        //-------------------------------- F  C    P  K    -----------------------------------------

         /* 7 Buffers ( 15, 1:4, 6:7 ) */

        /* Open these up to measure the Current into chip (CH) */
        /*  7, 17, 21,                                                            */

        /* Open these up to measure the Feluca curents unless used by Sundial */
        /* 5, 19, 20                                                             */

        /* Use A5 (12),A8 (19) & A9 (21) to measure the DVM inputs               */
        //DVM1-3: A5, A9, A8

        /* Flush pin MUXes in 101/111 positions else they will cause problems    */
        /* For sundial:  6, 15, 16, 18, 22, 23                                   */

        //--------------------------------------------------------------------------------



        //**********************************************

        // setup for microfluidic chip only
        private string[,] setup__ANxx_Enable_TAD_LSB_in_mV__forTiger(string[,] ANxx_Enable_TAD_LSB_in_mV)
        {
            /* Open these up to measure the Current into chip (CH) */
            /*  7, 17, 21,                                                            */

            /* Open these up to measure the Feluca curents unless used by Sundial */
            /* 5, 19, 20                                                             */

            /* Use A5 (12),A8 (19) & A9 (21) to measure the DVM inputs               */
            //DVM1-3: A5, A9, A8

            /* Flush pin MUXes in 101/111 positions else they will cause problems    */
            /* For sundial:  6, 15, 16, 18, 22, 23                                   */






            //0,                  1,             2,   3, 
            //Enable/Disable   ,ANxx,         TAD,    LSB_in_mV;

            /* Here we set Microfluidic specific values.  11, 8, 9 could be set LOW to measure something */

            // NOTE: MUST BE IN THE SEQUENCE BELOW 0->9 SINCE THE HEADER IS WRITTEN TO MATCH THIS SEQUENCE...OR WE CAN WRITE THE HEADER WITH 
            // MANY VARIABLES, BUT I DON'T THINK IT IS NECESSARY.
            // NOTE ALSO THAT WE CANNOT TELL TIGER TO VISIT AN ELEMENT OF THE BUFFER (SOME CANNOT BE VISITED BY THE COD) BELOW IS THE TOP BOARD
            // WHICH IS A500 FOAM SUPPORT BOARD FAb A 
            //it is linear  0  +    32.4k(R34)     * 90.91uA    =    2.9459...... from 0 to  2.945V total + ADR3425 (2.5 V) = ~ 5.37V
            // the extra 0.1V is near rail protectoin
            //  62k(R32)     * 100uA                                                                                          The LSB is such this would go to 255
            //                                                                                                                across 4.4677V



            string[,] DORVITECDC_ANxx_Enable_TAD_LSB_in_mV = new String[16, 4];

            // first set each mode to minimize roundoff errors in coding.
            for (int i = 0; i < DORVITECDC_ANxx_Enable_TAD_LSB_in_mV.GetLength(0); i++)
            {
                // Hardware slots with no mapped row stay disabled with TAD 0 and LSB 0, so they
                // always read 0.
                DORVITECDC_ANxx_Enable_TAD_LSB_in_mV[i, 0] = "";
                DORVITECDC_ANxx_Enable_TAD_LSB_in_mV[i, 1] = "DISABLE";
                DORVITECDC_ANxx_Enable_TAD_LSB_in_mV[i, 2] = "0";
                DORVITECDC_ANxx_Enable_TAD_LSB_in_mV[i, 3] = "0";
            }
            // pad with  ANxx_Enable_TAD_LSB_in_mV
            // so we have the following padding sequence:
            // 15, 1, 2, 3, 13, 14, 12, 4, 10, 7  -- i index from 0 to 10
            // whereas we could simply pad with the the reverse sequence of indexes in the for loop below

            DORVITECDC_ANxx_Enable_TAD_LSB_in_mV[15, 0] = ANxx_Enable_TAD_LSB_in_mV[0, 0];
            DORVITECDC_ANxx_Enable_TAD_LSB_in_mV[15, 1] = ANxx_Enable_TAD_LSB_in_mV[0, 1];
            DORVITECDC_ANxx_Enable_TAD_LSB_in_mV[15, 2] = ANxx_Enable_TAD_LSB_in_mV[0, 2];
            DORVITECDC_ANxx_Enable_TAD_LSB_in_mV[15, 3] = ANxx_Enable_TAD_LSB_in_mV[0, 3];

            DORVITECDC_ANxx_Enable_TAD_LSB_in_mV[1, 0] = ANxx_Enable_TAD_LSB_in_mV[1, 0];
            DORVITECDC_ANxx_Enable_TAD_LSB_in_mV[1, 1] = ANxx_Enable_TAD_LSB_in_mV[1, 1];
            DORVITECDC_ANxx_Enable_TAD_LSB_in_mV[1, 2] = ANxx_Enable_TAD_LSB_in_mV[1, 2];
            DORVITECDC_ANxx_Enable_TAD_LSB_in_mV[1, 3] = ANxx_Enable_TAD_LSB_in_mV[1, 3];


            DORVITECDC_ANxx_Enable_TAD_LSB_in_mV[2, 0] = ANxx_Enable_TAD_LSB_in_mV[2, 0];
            DORVITECDC_ANxx_Enable_TAD_LSB_in_mV[2, 1] = ANxx_Enable_TAD_LSB_in_mV[2, 1];
            DORVITECDC_ANxx_Enable_TAD_LSB_in_mV[2, 2] = ANxx_Enable_TAD_LSB_in_mV[2, 2];
            DORVITECDC_ANxx_Enable_TAD_LSB_in_mV[2, 3] = ANxx_Enable_TAD_LSB_in_mV[2, 3];


            DORVITECDC_ANxx_Enable_TAD_LSB_in_mV[3, 0] = ANxx_Enable_TAD_LSB_in_mV[3, 0];
            DORVITECDC_ANxx_Enable_TAD_LSB_in_mV[3, 1] = ANxx_Enable_TAD_LSB_in_mV[3, 1];
            DORVITECDC_ANxx_Enable_TAD_LSB_in_mV[3, 2] = ANxx_Enable_TAD_LSB_in_mV[3, 2];
            DORVITECDC_ANxx_Enable_TAD_LSB_in_mV[3, 3] = ANxx_Enable_TAD_LSB_in_mV[3, 3];


            DORVITECDC_ANxx_Enable_TAD_LSB_in_mV[13, 0] = ANxx_Enable_TAD_LSB_in_mV[4, 0];
            DORVITECDC_ANxx_Enable_TAD_LSB_in_mV[13, 1] = ANxx_Enable_TAD_LSB_in_mV[4, 1];
            DORVITECDC_ANxx_Enable_TAD_LSB_in_mV[13, 2] = ANxx_Enable_TAD_LSB_in_mV[4, 2];
            DORVITECDC_ANxx_Enable_TAD_LSB_in_mV[13, 3] = ANxx_Enable_TAD_LSB_in_mV[4, 3];


            DORVITECDC_ANxx_Enable_TAD_LSB_in_mV[14, 0] = ANxx_Enable_TAD_LSB_in_mV[5, 0];
            DORVITECDC_ANxx_Enable_TAD_LSB_in_mV[14, 1] = ANxx_Enable_TAD_LSB_in_mV[5, 1];
            DORVITECDC_ANxx_Enable_TAD_LSB_in_mV[14, 2] = ANxx_Enable_TAD_LSB_in_mV[5, 2];
            DORVITECDC_ANxx_Enable_TAD_LSB_in_mV[14, 3] = ANxx_Enable_TAD_LSB_in_mV[5, 3];


            DORVITECDC_ANxx_Enable_TAD_LSB_in_mV[12, 0] = ANxx_Enable_TAD_LSB_in_mV[6, 0];
            DORVITECDC_ANxx_Enable_TAD_LSB_in_mV[12, 1] = ANxx_Enable_TAD_LSB_in_mV[6, 1];
            DORVITECDC_ANxx_Enable_TAD_LSB_in_mV[12, 2] = ANxx_Enable_TAD_LSB_in_mV[6, 2];
            DORVITECDC_ANxx_Enable_TAD_LSB_in_mV[12, 3] = ANxx_Enable_TAD_LSB_in_mV[6, 3];


            DORVITECDC_ANxx_Enable_TAD_LSB_in_mV[4, 0] = ANxx_Enable_TAD_LSB_in_mV[7, 0];
            DORVITECDC_ANxx_Enable_TAD_LSB_in_mV[4, 1] = ANxx_Enable_TAD_LSB_in_mV[7, 1];
            DORVITECDC_ANxx_Enable_TAD_LSB_in_mV[4, 2] = ANxx_Enable_TAD_LSB_in_mV[7, 2];
            DORVITECDC_ANxx_Enable_TAD_LSB_in_mV[4, 3] = ANxx_Enable_TAD_LSB_in_mV[7, 3];


            DORVITECDC_ANxx_Enable_TAD_LSB_in_mV[10, 0] = ANxx_Enable_TAD_LSB_in_mV[8, 0];
            DORVITECDC_ANxx_Enable_TAD_LSB_in_mV[10, 1] = ANxx_Enable_TAD_LSB_in_mV[8, 1];
            DORVITECDC_ANxx_Enable_TAD_LSB_in_mV[10, 2] = ANxx_Enable_TAD_LSB_in_mV[8, 2];
            DORVITECDC_ANxx_Enable_TAD_LSB_in_mV[10, 3] = ANxx_Enable_TAD_LSB_in_mV[8, 3];


            DORVITECDC_ANxx_Enable_TAD_LSB_in_mV[7, 0] = ANxx_Enable_TAD_LSB_in_mV[9, 0];
            DORVITECDC_ANxx_Enable_TAD_LSB_in_mV[7, 1] = ANxx_Enable_TAD_LSB_in_mV[9, 1];
            DORVITECDC_ANxx_Enable_TAD_LSB_in_mV[7, 2] = ANxx_Enable_TAD_LSB_in_mV[9, 2];
            DORVITECDC_ANxx_Enable_TAD_LSB_in_mV[7, 3] = ANxx_Enable_TAD_LSB_in_mV[9, 3];

            return DORVITECDC_ANxx_Enable_TAD_LSB_in_mV;
        }

        // Converts microfluidic/vdac chip ADC values to Tiger ADC Values which consists of 10 ADC values. Input is an array with 16 hardware ADC readings and output is converted to buffers values
        private double[] convert_ADC_values_into_DORVITECDCValues(double[] result)
        {
            // Inverse of the slot mapping in setup__ANxx_Enable_TAD_LSB_in_mV__forTiger.
            // DorviTecDC__Value[r] reads the hardware slot that row r was written to.
            double[] DorviTecDC__Value = new Double[10];

            DorviTecDC__Value[0] = result[15];
            DorviTecDC__Value[1] = result[1];
            DorviTecDC__Value[2] = result[2];
            DorviTecDC__Value[3] = result[3];
            DorviTecDC__Value[4] = result[13];
            DorviTecDC__Value[5] = result[14];
            DorviTecDC__Value[6] = result[12];
            DorviTecDC__Value[7] = result[4];
            DorviTecDC__Value[8] = result[10];
            DorviTecDC__Value[9] = result[7];
            return DorviTecDC__Value;
        }

        // this method is specific to the microfluidic chip and measures the general Tiger Analog Buffer adc circuitry
        public double[] MeasureDorviTecDC_inVolts(string[,] ANxx_Enable_TAD_LSB_in_mV)
        {
            // setup of the AN15->AN0 ADC values in Microfluidic VDAC special instr. only
            string[,] setup__ANxx_Enable_TAD_LSB_in_mV = setup__ANxx_Enable_TAD_LSB_in_mV__forTiger(ANxx_Enable_TAD_LSB_in_mV);

            // call the general ADC value measurement routine with appropriately padded inputs.    
            double[] result = ANpinVoltages_inVolts(setup__ANxx_Enable_TAD_LSB_in_mV);
            // rearrange output voltages according to tiger buffer requirements

            double[] result_ = convert_ADC_values_into_DORVITECDCValues(result);

            return result_;
        }

        public double[] ANpinVoltages_inVolts(string[,] ANxx_Enable_TAD_LSB_in_mV) // general adc method
        {
            byte[] command = InitializeCommandByteTiger();
            // Packet layout: byte 1 + i enables hardware channel i (0xFF on, 0x00 off), and byte
            // 21 + i holds its TAD. With 16 channels these are bytes 1 to 16 and 21 to 36.
            command[0] = 0x40; // CMD_READ_ADC_AN_BUFFER

            // see if we want to disable or enable the ANxx selected (currently we have 16, 15, 0-7, 13, 14, 12)
            for (int i = 0; i < ANxx_Enable_TAD_LSB_in_mV.GetLength(0); i++)
            {
                if (ANxx_Enable_TAD_LSB_in_mV[i, 1] == "ENABLE")
                {
                    command[i + 1] = (byte)0xff;
                }
                else
                {
                    command[i + 1] = (byte)0x00;
                }

                string s = ANxx_Enable_TAD_LSB_in_mV[i, 2]; // ANxx_Enable_TAD_LSB_in_mV[i, 2] is the TAD unit between 0-7

                // set the all 16 ANs into their specific ANs                
                Int32 tad = 0;
                // A TAD that is not a base-10 integer from 0 to 7 is sent as 0.
                bool test = Tools.TestForValidINT32(ANxx_Enable_TAD_LSB_in_mV[i, 2], 10, 0, 7, "TAD not valid");
                if (test == true)
                {
                    tad = Convert.ToInt32(ANxx_Enable_TAD_LSB_in_mV[i, 2], 10);
                }
                else { /* use default values TAD and LSB.*/ tad = 0; }

                byte TAD = Convert.ToByte(tad);
                command[i + 21] = TAD; // (21-21+15  AN0-AN15)                                  
            }

            // the 16 Microfluidic ADC channels divided up into the 10 Tiger Buffers according to the TIGER BUFFER NET MAP (the control of the physical ADC hardware is purely in Firmware on the Tiger).
            string[] result = SendCommandsToTiger(command, ref USB_RxTx_OK);

            double[] buffer_ADC_voltages = getADCValues(result, ANxx_Enable_TAD_LSB_in_mV);

            return buffer_ADC_voltages;
        }

        private double[] getADCValues(string[] ADCResults, string[,] ANxx_Enable_TAD_LSB_in_mV)
        {
            double[] ADC_VoltageArr = new double[16];
            double[] LSB_mV = new double[16];

            double temp_result = 0.0;
            for (int i = 0; i < ANxx_Enable_TAD_LSB_in_mV.GetLength(0); i++)
            {
                // Each channel takes two consecutive reply bytes, high byte first. For example
                // "01" + "2C" gives 0x012C = 300 counts.
                if (2 * i + 1 >= ADCResults.Length) break;
                string temp_0 = ADCResults[2 * i];
                string temp_1 = ADCResults[2 * i + 1];
                string temp_2 = temp_0 + temp_1; // adjust the order here according to the order in the ADCResults array below. Do not need to divide these 12-bits by 2 even though the Tiger hardware does this.
                Int32 temp_3 = Convert.ToInt32(temp_2, 16);
                temp_result = Convert.ToDouble(temp_3);

                ADC_VoltageArr[i] = temp_result; // raw 12-bit ADC count
            }

            double LSB_mV_temp = 0.0;
            for (int i = 0; i < ANxx_Enable_TAD_LSB_in_mV.GetLength(0); i++)
            {
                // An LSB that fails validation becomes 0, so that channel reads 0 whatever the
                // count.
                bool test = Tools.TestForValidDouble(ANxx_Enable_TAD_LSB_in_mV[i, 3], 10, 0, 100000, "LSB not Valid");
                if (test == true)
                {
                    LSB_mV_temp = Convert.ToDouble(ANxx_Enable_TAD_LSB_in_mV[i, 3]);
                    LSB_mV[i] = LSB_mV_temp;
                }
                else
                {
                    LSB_mV_temp = 0.0;
                    LSB_mV[i] = LSB_mV_temp;
                }
            }

            for (int i = 0; i < ANxx_Enable_TAD_LSB_in_mV.GetLength(0); i++)
            {
                // Together with the next loop this multiplies the count by the LSB value. For
                // example 300 counts × 1.2 gives 360.
                ADC_VoltageArr[i] = ADC_VoltageArr[i] * LSB_mV[i]/1000;  //led's
                
            }

            for (int i = 0; i < ANxx_Enable_TAD_LSB_in_mV.GetLength(0); i++)
            {
                ADC_VoltageArr[i] = ADC_VoltageArr[i] * 1000;          // F,C,P,K LEDS
                }

            return ADC_VoltageArr;
        }

    }
}
