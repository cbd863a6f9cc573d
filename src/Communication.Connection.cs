using System;
using System.IO.Ports;
using System.Windows.Forms;
using Microsoft.Win32.SafeHandles;

namespace DorviTec
{
    /// <summary>
    /// The state of the Communication object and its connection to the TIGER: the fields and
    /// constants the other pieces use, the constructor, connect, disconnect and the connection
    /// test, and the firmware revision read.
    /// </summary>
    public partial class Communication
    {
        #region constants

        /// <summary>
        /// USB ids of the TIGER (TI vendor id 0451). The scan compares them with the uppercased
        /// device path, so they are kept in uppercase.
        /// </summary>
        private const string CalteZaVendorID = "0451";
        private const string TIgerProductID_usingHID = "3C01";
        private const string TIgerTesterProductID_usingHID = "3C02";

        /// <summary>
        /// Command codes, as in Form1's command table.
        /// </summary>
        private const byte CHIP_OSC = 68;
        private const byte PIC_OSC = 71;
        private const byte ReadFirmwareRev = 113;

        /// <summary>
        /// Row of StorageData.SPI_CommunicationOptions holding the number of bits in a stream; the
        /// number of chip selects is the row after it.
        /// </summary>
        private const int SPI_NUM_BITS_IN_STREAM = 8;

        /// <summary>
        /// Rows of StorageData.UART_CommunicationOptions, numbered as in StorageData.
        /// </summary>
        private const int uart_config0_b6_9bitRXFrame = 1;
        private const int uart_waitForTX_emptyQueue = 42;
        private const int uart_waitTimeMax_ms = 43;
        private const int uart_parity_RX_bit9 = 44;
        private const int uart_parity_RX_EvenOdd = 45;
        private const int uart_testParity = 46;
        private const int uart_Strip_RX_Bit9 = 47;
        private const int uart_haltProgramOnParityError = 50;

        /// <summary>
        /// Rows of StorageData.LIN_CommunicationOptions, numbered as in StorageData.
        /// </summary>
        private const int lin_numberOfBreakBits = 51;
        private const int lin_ID_2bitParityType = 54;
        private const int lin_DELAY_BEFORE_READING_ms = 55;
        private const int lin_TIMEOUT_ms = 56;
        private const int lin_SyncByte = 57;
        private const int lin_INIT_Tx_pin = 58;
        private const int lin_INIT_Rx_pin = 59;
        private const int lin_CHECKSUM_type = 60;

        #endregion

        #region fields

        // what the creator told us about the hardware and the window that owns us
        string userDefinedHardwareID;
        string VPID;
        string DevPath;
        IntPtr winHandle;

        // outcome of the last exchange with the TIGER, passed by ref to every send
        bool USB_RxTx_OK = false;
        // last error text, and the retries left in WriteHID / ReadHID
        string error = "";
        Int32 ErrorCount = 0;
        // the last command sent, named in read errors
        byte[] LastTigerCommand = new byte[64];

        // waited on in SendCommandsToTiger, so it is read fresh each time
        volatile bool sendCommandsToTigerAcutalReadWriteIsInProgress = false;

        // true only while connected and validated; sendCommandsToTigerActualReadWrite sends nothing without it
        bool Allow_USB_communication = false;
        // "HID", "CDC" or "" for none
        string USBDriverInUse = "";

        // HID driver
        Hid USB_HID = new Hid();
        bool myDeviceDetected = false;
        string myDevicePathName = "";
        SafeFileHandle hidHandle = new SafeFileHandle(new IntPtr(-1), false);
        SafeFileHandle readHandle = new SafeFileHandle(new IntPtr(-1), false);
        SafeFileHandle writeHandle = new SafeFileHandle(new IntPtr(-1), false);
        Hid.OutputReportViaInterruptTransfer myOutputReport;
        Hid.InputReportViaInterruptTransfer myInputReport;

        // CDC driver (no code opens it; connecting selects HID)
        SerialPort SerialPort_CDC;

        // set while an I2C transfer or a manual open keeps the TIGER's I2C module on
        bool I2C_ModuleInTiger_IS_ENABLED = false;

        // snoop windows and what they need, filled by SetCommSnoopArgs
        Communication tigerC;
        ProgressBar progressBar_form1C;
        display display_PanelC;
        Label label_statusIndicatorC;
        p_userProject Proj_PanelC;
        Comm_Snoop Snoop_SPI;
        Comm_Snoop Snoop_I2C;
        Comm_Snoop Snoop_UART;

        #endregion

        /// <summary>
        /// Nothing is opened here; ConnectToHardware finds and opens the board.
        /// </summary>
        public Communication(string userDefinedHardwareID, string VPID, string DevPath, IntPtr winHandle)
        {
            this.userDefinedHardwareID = userDefinedHardwareID;
            this.VPID = VPID;
            this.DevPath = DevPath;
            this.winHandle = winHandle;
        }

        #region connection

        /// <summary>
        /// Returns true when the TIGER is connected, connecting it first if needed. It only looks
        /// at the USB device list until a TIGER is there, so calling it again and again while no
        /// board is attached costs little and reports nothing.
        /// </summary>
        public bool ConnectToHardware()
        {
            if (IsHardwareStillConnected())
            {
                return true;
            }

            if (!scanUSB_PortFor_VID_PID_HID(CalteZaVendorID, TIgerProductID_usingHID) &&
                !scanUSB_PortFor_VID_PID_HID(CalteZaVendorID, TIgerTesterProductID_usingHID))
            {
                return false;
            }

            // The driver and the permission must be set before the identity check, which goes
            // through sendCommandsToTigerActualReadWrite.
            USBDriverInUse = "HID";
            myDeviceDetected = connect_HID();
            if (!myDeviceDetected)
            {
                USBDriverInUse = "";
                return false;
            }
            Allow_USB_communication = true;

            if (!validateTigerConnection_HID())
            {
                DisconnectFromHardware();
                return false;
            }
            return true;
        }

        /// <summary>
        /// Stops all communication and closes the driver. Returns false when closing failed.
        /// </summary>
        public bool DisconnectFromHardware()
        {
            Allow_USB_communication = false;
            myDeviceDetected = false;
            try
            {
                if (USBDriverInUse == "HID")
                {
                    hidHandle.Close();
                    readHandle.Close();
                    writeHandle.Close();
                }
                else if (USBDriverInUse == "CDC")
                {
                    SerialPort_CDC.Close();
                }
            }
            catch
            {
                return false;
            }
            USBDriverInUse = "";
            return true;
        }

        /// <summary>
        /// True while communication is allowed and the connected board is still on the USB bus.
        /// Sends nothing to the board.
        /// </summary>
        public bool IsHardwareStillConnected()
        {
            if (!Allow_USB_communication)
            {
                return false;
            }
            if (USBDriverInUse == "HID")
            {
                // A board that has left the bus is no longer detected, so once it is back the
                // next connect or send opens it anew.
                if (!scanUSB_PortFor_VID_PID_HID(CalteZaVendorID, TIgerProductID_usingHID) &&
                    !scanUSB_PortFor_VID_PID_HID(CalteZaVendorID, TIgerTesterProductID_usingHID))
                {
                    myDeviceDetected = false;
                }
                return myDeviceDetected;
            }
            if (USBDriverInUse == "CDC")
            {
                return SerialPort_CDC != null && SerialPort_CDC.IsOpen;
            }
            return false;
        }

        /// <summary>
        /// Finds the TIGER (or the tester) among the HID devices and opens it. Returns true when
        /// the handles are open.
        /// </summary>
        bool connect_HID()
        {
            Guid hidGuid = Guid.Empty;
            String[] devicePathName = new String[128];

            Hid.HidD_GetHidGuid(ref hidGuid);
            Hid.FindDeviceFromGuid(hidGuid, ref devicePathName);

            for (int i = 0; i < devicePathName.Length; i++)
            {
                if (devicePathName[i] == null) continue;

                string path = devicePathName[i].ToUpper();
                if (path.Contains("VID_" + CalteZaVendorID + "&PID_" + TIgerProductID_usingHID) ||
                    path.Contains("VID_" + CalteZaVendorID + "&PID_" + TIgerTesterProductID_usingHID))
                {
                    hidHandle = Hid.OpenDevice(devicePathName[i]);
                    readHandle = Hid.OpenDevice(devicePathName[i]);
                    writeHandle = Hid.OpenDevice(devicePathName[i]);
                    if (hidHandle.IsInvalid || readHandle.IsInvalid || writeHandle.IsInvalid)
                    {
                        return false;
                    }
                    USB_HID.Capabilities = USB_HID.GetDeviceCapabilities(hidHandle);
                    myDevicePathName = devicePathName[i];
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// Drops any reply still waiting in the driver's input queue.
        /// </summary>
        void Flush_que_HID_CDC()
        {
            try
            {
                if (USBDriverInUse == "HID")
                {
                    USB_HID.FlushQueue(readHandle);
                }
                else if (USBDriverInUse == "CDC")
                {
                    SerialPort_CDC.DiscardInBuffer();
                }
            }
            catch
            {
            }
        }

        #endregion

        #region firmware revision

        /// <summary>
        /// Asks the TIGER for its firmware revision (command 0x71). The reply is text such as
        /// "3.00.07", read like the hardware type; an empty string means no reply.
        /// </summary>
        public string GetFirmwareRev()
        {
            byte[] result = SendCommandsToTiger(ReadFirmwareRev, ref USB_RxTx_OK);
            char[] revision = new char[result.Length];
            for (int i = 0; i < result.Length; i++)
            {
                revision[i] = Convert.ToChar(result[i]);
            }
            return new String(revision).TrimEnd('\0');
        }

        /// <summary>
        /// Compares the TIGER's firmware revision with the required one, part by part as numbers
        /// ("3.00.07" is older than "3.00.10"). An older revision is reported through ErrorQueue
        /// and gives false. When no revision can be read, nothing is reported and false is
        /// returned.
        /// </summary>
        public bool TestForAdequateFirmwareRevision(string required)
        {
            string revision = GetFirmwareRev();
            if (revision == "")
            {
                return false;
            }

            string[] have = revision.Split('.');
            string[] need = required.Split('.');
            for (int i = 0; i < need.Length; i++)
            {
                int h = 0;
                int n = 0;
                if (i < have.Length) Int32.TryParse(have[i], out h);
                Int32.TryParse(need[i], out n);
                if (h > n) return true;
                if (h < n)
                {
                    ErrorQueue.ErrorHandler("TIGER firmware revision " + revision + " is older than the required revision " + required + ". Please update the TIGER firmware.", false);
                    return false;
                }
            }
            return true;
        }

        #endregion
    }
}
