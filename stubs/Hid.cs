// Stand-in for the Windows HID driver access layer (hid.dll, setupapi.dll and the file handles of
// a HID device) that Communication calls. Nothing here has that driver, so this layer lists one
// attached device, the TIGER board model in TigerBoard.cs: an output report hands the 64-byte
// command to the board, and an input report returns the board's 64-byte reply. Only the members
// that the program calls are here.
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using Microsoft.Win32.SafeHandles;

namespace DorviTec
{
    public class Hid
    {
        /// <summary>The parts of a device's capabilities that the program reads.</summary>
        public struct HIDP_CAPS
        {
            public Int16 InputReportByteLength;
            public Int16 OutputReportByteLength;
        }

        public HIDP_CAPS Capabilities;

        // the Windows HID class interface GUID
        static readonly Guid hidGuid = new Guid("4d1e55b2-f16f-11cf-88cb-001111000030");

        // the driver's input report queue and the handles opened on the board, each with the
        // plug-in it belongs to; a handle from before an unplug stays dead
        static readonly object driver = new object();
        static readonly Queue<byte[]> inputReports = new Queue<byte[]>();
        static readonly Dictionary<IntPtr, int> openHandles = new Dictionary<IntPtr, int>();
        static int nextHandle = 0x7C00;
        const int NumberOfInputBuffers = 32;

        const int WM_DEVICECHANGE = 0x0219;
        const int DBT_DEVTYP_DEVICEINTERFACE = 5;

        public static void HidD_GetHidGuid(ref Guid HidGuid)
        {
            HidGuid = hidGuid;
        }

        /// <summary>
        /// Fills devicePathName from index 0 with the paths of the attached devices of the class;
        /// returns true when there is any.
        /// </summary>
        public static bool FindDeviceFromGuid(Guid myGuid, ref string[] devicePathName)
        {
            if (myGuid != hidGuid || !TigerBoard.Board.PluggedIn) return false;
            devicePathName[0] = TigerBoard.DevicePath;
            return true;
        }

        /// <summary>Opens a device by its path; the handle is invalid when no such device is attached.</summary>
        public static SafeFileHandle OpenDevice(string devicePathName)
        {
            lock (driver)
            {
                if (!TigerBoard.Board.PluggedIn || String.Compare(devicePathName, TigerBoard.DevicePath, true) != 0)
                    return new SafeFileHandle(new IntPtr(-1), false);
                IntPtr h = new IntPtr(nextHandle++);
                openHandles[h] = TigerBoard.Board.PlugCount;
                return new SafeFileHandle(h, false);
            }
        }

        static bool IsOpenOnBoard(SafeFileHandle handle)
        {
            lock (driver)
            {
                int plug;
                return handle != null && !handle.IsInvalid && !handle.IsClosed && TigerBoard.Board.PluggedIn &&
                       openHandles.TryGetValue(handle.DangerousGetHandle(), out plug) && plug == TigerBoard.Board.PlugCount;
            }
        }

        public HIDP_CAPS GetDeviceCapabilities(SafeFileHandle hidHandle)
        {
            HIDP_CAPS caps = new HIDP_CAPS();
            if (IsOpenOnBoard(hidHandle))
            {
                // report id byte plus the board's 64-byte packet
                caps.InputReportByteLength = 65;
                caps.OutputReportByteLength = 65;
            }
            return caps;
        }

        public bool GetNumberOfInputBuffers(SafeFileHandle hidDeviceObject, ref Int32 numberOfInputBuffers)
        {
            if (!IsOpenOnBoard(hidDeviceObject)) return false;
            numberOfInputBuffers = NumberOfInputBuffers;
            return true;
        }

        /// <summary>
        /// True when m is a device-change broadcast for a device interface whose name is
        /// mydevicePathName (case ignored).
        /// </summary>
        public bool DeviceNameMatch(Message m, string mydevicePathName)
        {
            if (m.Msg != WM_DEVICECHANGE || m.LParam == IntPtr.Zero) return false;
            // DEV_BROADCAST_DEVICEINTERFACE: size, device type, reserved, class GUID, name
            if (Marshal.ReadInt32(m.LParam, 4) != DBT_DEVTYP_DEVICEINTERFACE) return false;
            string name = Marshal.PtrToStringUni(new IntPtr(m.LParam.ToInt64() + 28));
            return String.Compare(name, mydevicePathName, true) == 0;
        }

        /// <summary>Drops the input reports waiting in the driver.</summary>
        public bool FlushQueue(SafeFileHandle hidHandle)
        {
            lock (driver)
            {
                if (!IsOpenOnBoard(hidHandle)) return false;
                inputReports.Clear();
                return true;
            }
        }

        public class OutputReportViaInterruptTransfer
        {
            /// <summary>
            /// Byte 0 of outputReportBuffer is the report id; the rest is the command the board
            /// executes. Its reply waits as an input report.
            /// </summary>
            public bool Write(byte[] outputReportBuffer, SafeFileHandle writeHandle)
            {
                lock (driver)
                {
                    if (!IsOpenOnBoard(writeHandle) || outputReportBuffer.Length != 65) return false;
                    byte[] command = new byte[64];
                    Array.Copy(outputReportBuffer, 1, command, 0, 64);
                    byte[] reply = TigerBoard.Board.Execute(command);
                    if (inputReports.Count == NumberOfInputBuffers) inputReports.Dequeue();
                    inputReports.Enqueue(reply);
                    return true;
                }
            }
        }

        public class InputReportViaInterruptTransfer
        {
            /// <summary>
            /// Takes the oldest waiting reply: report id 0 in byte 0, the reply after it. With no
            /// reply waiting the read fails; when the board is gone it is no longer detected.
            /// </summary>
            public void Read(SafeFileHandle hidHandle, SafeFileHandle readHandle, SafeFileHandle writeHandle,
                             ref bool myDeviceDetected, ref byte[] inputReportBuffer, ref bool success)
            {
                lock (driver)
                {
                    success = false;
                    if (!IsOpenOnBoard(readHandle))
                    {
                        myDeviceDetected = false;
                        return;
                    }
                    if (inputReports.Count == 0) return;
                    byte[] reply = inputReports.Dequeue();
                    inputReportBuffer[0] = 0x00;
                    Array.Copy(reply, 0, inputReportBuffer, 1, Math.Min(reply.Length, inputReportBuffer.Length - 1));
                    success = true;
                }
            }
        }
    }
}
