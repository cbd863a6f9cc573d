// Stand-in for the TIGER board, the USB instrument this program drives. Nothing here has the
// board, so this model takes the 64-byte commands that the HID stand-in (Hid.cs) hands it and
// computes each 64-byte reply from the state its commands built, in the layout that
// Communication's decoders read. Beside the board it holds what is wired to it: the levels on its
// input pins and voltages on its measuring inputs, one I2C slave with a byte memory, the chip on
// the SPI bus with its register memory, and a LIN slave. Its only fixed answers are its identity
// and its firmware revision.
using System;
using System.Collections.Generic;
using System.Text;

namespace DorviTec
{
    public class TigerBoard
    {
        /// <summary>The one board on the USB bus.</summary>
        public static readonly TigerBoard Board = new TigerBoard();

        /// <summary>Its HID device path, as the driver lists it.</summary>
        public const string DevicePath = @"\\?\hid#vid_0451&pid_3c01#7&2a1f3c4e&0&0000#{4d1e55b2-f16f-11cf-88cb-001111000030}";

        public string HardwareType = "Tiger";
        public string FirmwareRevision = "3.01.00";

        #region USB plug and received commands

        bool pluggedIn = true;
        /// <summary>Counts the times the board was plugged in; handles opened before an unplug are dead.</summary>
        public int PlugCount = 1;

        public bool PluggedIn
        {
            get { return pluggedIn; }
            set
            {
                if (value && !pluggedIn) PlugCount++;
                pluggedIn = value;
            }
        }

        /// <summary>The last 1000 commands received, oldest first.</summary>
        public readonly List<byte[]> ReceivedCommands = new List<byte[]>();

        public byte[] LastCommand
        {
            get { lock (this) { return ReceivedCommands.Count == 0 ? null : ReceivedCommands[ReceivedCommands.Count - 1]; } }
        }

        #endregion

        #region what is wired to the board (set by whoever plays the outside world)

        /// <summary>Level on each pin while it is an input: IO0-IO11, CS, SCLK, MOSI, MISO, IO-A, IO-B.</summary>
        public readonly bool[] InputLevels = new bool[18];
        /// <summary>Voltage on the PWRDWN pin; below the power-down voltage the program powers the DUT down.</summary>
        public double PowerDownPinVolts = 3.3;
        /// <summary>Voltages on the DVM1, DVM2, DVM3 inputs.</summary>
        public readonly double[] DvmVolts = new double[3];
        /// <summary>The 3V/5V jumper: it sets the level of a high output and of V_VOH.</summary>
        public bool Jumper3V = true;

        /// <summary>8-bit (write) address of the I2C slave; its 7-bit address is 0x4F.</summary>
        public const byte I2CSlaveAddress = 0x9E;
        public readonly byte[] I2CMemory = new byte[256];

        /// <summary>Registers of the chip on the SPI bus, keyed by (select code &lt;&lt; 16) | address.</summary>
        public readonly Dictionary<int, byte> SpiRegisters = new Dictionary<int, byte>();

        /// <summary>Data of the last LIN frame that wrote data; LIN reads answer from it.</summary>
        public byte[] LinLastWritten = new byte[0];

        #endregion

        #region board state

        /// <summary>Pins as in InputLevels: output or input, and the output level 0x00 (low), 0x03 (3V) or 0x05 (5V).</summary>
        public readonly bool[] PinIsOutput = new bool[18];
        public readonly byte[] PinDrive = new byte[18];
        public bool WorldPower;
        public bool SpiPullUps;
        public bool I2CPullUps;
        public bool LedOn;
        public bool LedBlink;
        /// <summary>0x00 off (low), 0x88 high impedance, 0xFF running at ChipOscOctave / ChipOscDac.</summary>
        public byte ChipOscMode;
        public int ChipOscOctave;
        public int ChipOscDac;
        public bool PicOscOn;
        public byte PicOscHigh;
        public byte PicOscLow;
        /// <summary>12-bit DAC code and mode: 0 on, 1 1k, 2 100k, 3 high impedance.</summary>
        public int DacCode;
        public byte DacMode;
        public bool PoweredDown;

        public bool I2COpen;
        public bool UartOpen;
        public readonly byte[] UartConfig = new byte[4];
        public int UartBaud;
        /// <summary>UART words (bit 9 as 0x100) waiting to go out and received.</summary>
        public readonly Queue<int> UartTx = new Queue<int>();
        public readonly Queue<int> UartRx = new Queue<int>();

        // I2C bus: addressed after a START, the R/W bit of the address byte, and whether the
        // next written byte sets the memory pointer
        bool i2cAddressNext;
        bool i2cAddressed;
        bool i2cReading;
        bool i2cPointerNext;
        int i2cPointer;

        // what the SPI chip shifts out during the next frame
        byte[] spiOut = new byte[0];

        // UART error flags not reported yet: 0x80 TX overflow, 0x08 RX overflow, 0x02 bit 9 lost
        byte uartErrors;
        const int UartQueueSize = 64;

        // outputs kept while powered down
        bool[] savedPinIsOutput;
        byte[] savedPinDrive;
        bool savedWorldPower;
        byte savedChipOscMode;
        bool savedPicOscOn;
        int savedDacCode;
        byte savedDacMode;

        #endregion

        public TigerBoard()
        {
            Reset();
        }

        /// <summary>
        /// Power-on state (also command 0x49): every pin an input, world power, oscillators, DAC,
        /// LED, pull-ups, I2C and UART off. What is wired to the board stays as it is.
        /// </summary>
        public void Reset()
        {
            lock (this)
            {
                for (int i = 0; i < PinIsOutput.Length; i++)
                {
                    PinIsOutput[i] = false;
                    PinDrive[i] = 0x00;
                }
                WorldPower = false;
                SpiPullUps = false;
                I2CPullUps = false;
                LedOn = false;
                LedBlink = false;
                ChipOscMode = 0x00;
                ChipOscOctave = 0;
                ChipOscDac = 0;
                PicOscOn = false;
                DacCode = 0;
                DacMode = 0;
                PoweredDown = false;
                I2COpen = false;
                i2cAddressNext = false;
                i2cAddressed = false;
                UartOpen = false;
                UartTx.Clear();
                UartRx.Clear();
                uartErrors = 0;
            }
        }

        /// <summary>Runs one 64-byte command and returns the 64-byte reply.</summary>
        public byte[] Execute(byte[] command)
        {
            lock (this)
            {
                ReceivedCommands.Add((byte[])command.Clone());
                if (ReceivedCommands.Count > 1000) ReceivedCommands.RemoveAt(0);

                byte[] reply = new byte[64];
                byte c = command[0];

                if (c >= 0x10 && c <= 0x1F) { PinIsOutput[c - 0x10] = true; PinDrive[c - 0x10] = 0x00; }
                else if (c >= 0x20 && c <= 0x2F) { PinIsOutput[c - 0x20] = true; PinDrive[c - 0x20] = HighLevel(); }
                else if (c >= 0x30 && c <= 0x3F) { PinIsOutput[c - 0x30] = false; reply[0] = (byte)(InputLevels[c - 0x30] ? 1 : 0); }
                else if (c >= 0x8E && c <= 0x9F) SetLevel(c == 0x8E ? 16 : c == 0x8F ? 17 : c - 0x90, command[1]);
                else switch (c)
                {
                    case 7: SpiPullUps = true; break;
                    case 8: SpiPullUps = false; break;
                    case 9: I2CPullUps = true; break;
                    case 10: I2CPullUps = false; break;
                    case 11: WorldPower = true; break;
                    case 12: WorldPower = false; break;
                    case 0x40: PutAdcCounts(command, reply); break;
                    case 0x41: LedOn = true; LedBlink = false; break;
                    case 0x42: LedOn = false; LedBlink = false; break;
                    case 0x43: LedBlink = true; break;
                    case 0x44: SetChipOscillator(command); break;
                    case 0x47:
                        PicOscOn = command[1] == 0xFF;
                        if (PicOscOn) { PicOscHigh = command[2]; PicOscLow = command[3]; }
                        break;
                    case 0x49: Reset(); break;
                    case 0x50: I2COpen = true; break;
                    case 0x53: I2COpen = false; break;
                    case 0x51: reply[0] = I2CWriteByte(command[1]) ? (byte)0x30 : (byte)0x31; break;
                    case 0x52: reply[0] = I2CReadByte(); break;
                    case 0x54: I2CWriteMulti(command, reply); break;
                    case 0x55: I2CWriteRead(command, reply); break;
                    case 0x56: break; // clock pulses: the slave lets go of the bus, nothing else changes
                    case 0x57: case 0x58: i2cAddressNext = true; i2cAddressed = false; break;
                    case 0x59: i2cAddressNext = false; i2cAddressed = false; break;
                    case 0x5A: I2COpen = true; reply[0] = I2CSlaveAddress; break;
                    case 0x60: SpiTransfer(command, reply); break;
                    case 0x63: UartOpenModule(command); break;
                    case 0x64: UartRead(reply); break;
                    case 0x65: UartWrite(command, reply); break;
                    case 0x66: UartBaud = Digits(command, 1); break;
                    case 0x67: UartOpen = false; break;
                    case 0x68: UartStatus(reply); break;
                    case 0x6A: LinFrame(command, reply); break;
                    case 0x71: Encoding.ASCII.GetBytes(FirmwareRevision).CopyTo(reply, 0); break;
                    case 0x72: Encoding.ASCII.GetBytes(HardwareType).CopyTo(reply, 0); break;
                    case 0x73: PowerDown(command); break;
                    case 0x74: PowerUp(); break;
                    case 0x75: DacCode = ((command[1] & 0x0F) << 8) | command[2]; DacMode = command[3]; break;
                    case 0x76: PutStatus(reply); break;
                    case 0x77: PutAdcCounts(command, reply); PutStatus(reply); break;
                    case 0x78: Array.Copy(command, reply, 64); break;
                    case 0x79: MeasureTimeInterval(command, reply); break;
                    case 0x86: case 0x87: PinIsOutput[c - 0x86 + 16] = true; PinDrive[c - 0x86 + 16] = 0x00; break;
                    case 0x88: case 0x89: PinIsOutput[c - 0x88 + 16] = true; PinDrive[c - 0x88 + 16] = 0x03; break;
                    case 0x8A: case 0x8B: PinIsOutput[c - 0x8A + 16] = true; PinDrive[c - 0x8A + 16] = 0x05; break;
                    case 0x8C: case 0x8D: PinIsOutput[c - 0x8C + 16] = false; reply[0] = (byte)(InputLevels[c - 0x8C + 16] ? 1 : 0); break;
                }
                return reply;
            }
        }

        #region pins, status and measurements

        byte HighLevel()
        {
            return Jumper3V ? (byte)0x03 : (byte)0x05;
        }

        /// <summary>Byte 1: 0x00 toggles the pin, 0x03 drives 3V, 0x05 drives 5V.</summary>
        void SetLevel(int pin, byte action)
        {
            if (action == 0x00)
            {
                Drive(pin, 2);
            }
            else
            {
                PinDrive[pin] = action;
                PinIsOutput[pin] = true;
            }
        }

        /// <summary>Pin state as the status reply gives it: the output level, or 0x80 / 0x8F for an input reading low / high.</summary>
        byte PinCode(int pin)
        {
            if (PinIsOutput[pin]) return PinDrive[pin];
            return InputLevels[pin] ? (byte)0x8F : (byte)0x80;
        }

        /// <summary>Status reply bytes 32 to 63.</summary>
        void PutStatus(byte[] reply)
        {
            for (int i = 0; i < 16; i++) reply[32 + i] = PinCode(i);
            reply[48] = PinCode(16);
            reply[49] = PinCode(17);
            reply[50] = ChipOscMode;
            reply[52] = (byte)ChipOscOctave;
            reply[53] = (byte)(ChipOscDac & 0xFF);
            reply[54] = (byte)(ChipOscDac >> 8);
            reply[55] = PicOscOn ? (byte)0xFF : (byte)0x00;
            reply[56] = PicOscLow;
            reply[57] = PicOscHigh;
            reply[58] = DacMode;
            reply[59] = (byte)(DacCode & 0xFF);
            reply[60] = (byte)(DacCode >> 8);
            reply[61] = WorldPower ? (byte)0xFF : (byte)0x00;
            reply[62] = Jumper3V ? (byte)0xFF : (byte)0x00;
            reply[63] = PoweredDown ? (byte)0xFF : (byte)0x00;
        }

        /// <summary>
        /// Volts on each of the 16 ADC inputs, and volts per count of each (the board's
        /// dividers): 15 PWRDWN pin, 1 5V world, 2 3V world, 3 V_VOH, 13/14/12 DVM1-3, 4 DAC, 10
        /// and 7 the two sides of the world power fuse.
        /// </summary>
        double[] AdcVolts()
        {
            double[] v = new double[16];
            double rail5 = WorldPower ? 5.0 : 0.0;
            v[15] = PowerDownPinVolts;
            v[1] = rail5;
            v[2] = WorldPower ? 3.3 : 0.0;
            v[3] = WorldPower ? (Jumper3V ? 3.3 : 5.0) : 0.0;
            v[13] = DvmVolts[0];
            v[14] = DvmVolts[1];
            v[12] = DvmVolts[2];
            v[4] = DacMode == 0 ? DacCode * 5.0 / 4095.0 : 0.0;
            v[10] = rail5;
            v[7] = rail5;
            return v;
        }

        static readonly double[] VoltsPerCount = {
            0, 0.0064453125, 0.0064453125, 0.0064453125, 0.0064453125, 0, 0, 0.0064453125,
            0, 0, 0.0064453125, 0, 0.0098548828125, 0.0098548828125, 0.0098548828125, 0.05826884765625 };

        /// <summary>Bytes 2i, 2i+1 (high first): the 12-bit count of input i when command byte 1 + i enables it.</summary>
        void PutAdcCounts(byte[] command, byte[] reply)
        {
            double[] v = AdcVolts();
            for (int i = 0; i < 16; i++)
            {
                if (command[1 + i] != 0xFF || VoltsPerCount[i] == 0) continue;
                int count = (int)Math.Round(v[i] / VoltsPerCount[i]);
                count = Math.Max(0, Math.Min(4095, count));
                reply[2 * i] = (byte)(count >> 8);
                reply[2 * i + 1] = (byte)(count & 0xFF);
            }
        }

        /// <summary>Byte 1: 0x00 off, 0x88 high impedance, 0xFF run with octave in byte 2 and the 10-bit code in bytes 3 (high) and 4 (low).</summary>
        void SetChipOscillator(byte[] command)
        {
            ChipOscMode = command[1];
            if (ChipOscMode == 0xFF)
            {
                ChipOscOctave = command[2];
                ChipOscDac = ((command[3] << 8) | command[4]) & 0x3FF;
            }
        }

        /// <summary>
        /// Bytes 1/3 (pins 15..8) and 2/4 (pins 7..0) mark pins to drive high / leave as inputs,
        /// the others go low; 5 world power, 6 chip oscillator (0x00 low, 0x80 high impedance,
        /// else unchanged), 7 PIC oscillator (0x00 off), 8-10 DAC code and mode, 11/12 IO-A/IO-B
        /// (0x00, 0x03, 0x05, 0x88 unchanged).
        /// </summary>
        void PowerDown(byte[] command)
        {
            if (!PoweredDown)
            {
                savedPinIsOutput = (bool[])PinIsOutput.Clone();
                savedPinDrive = (byte[])PinDrive.Clone();
                savedWorldPower = WorldPower;
                savedChipOscMode = ChipOscMode;
                savedPicOscOn = PicOscOn;
                savedDacCode = DacCode;
                savedDacMode = DacMode;
            }
            for (int pin = 0; pin < 16; pin++)
            {
                int high = pin >= 8 ? command[1] >> (pin - 8) : command[2] >> pin;
                int hiz = pin >= 8 ? command[3] >> (pin - 8) : command[4] >> pin;
                PinIsOutput[pin] = (hiz & 1) == 0;
                PinDrive[pin] = (high & 1) == 1 ? HighLevel() : (byte)0x00;
            }
            WorldPower = command[5] == 0xFF;
            if (command[6] == 0x00) ChipOscMode = 0x00;
            else if (command[6] == 0x80) ChipOscMode = 0x88;
            if (command[7] == 0x00) PicOscOn = false;
            DacCode = ((command[8] & 0x0F) << 8) | command[9];
            DacMode = command[10];
            for (int i = 0; i < 2; i++)
            {
                if (command[11 + i] == 0x88) continue;
                PinIsOutput[16 + i] = true;
                PinDrive[16 + i] = command[11 + i];
            }
            PoweredDown = true;
        }

        void PowerUp()
        {
            if (!PoweredDown) return;
            Array.Copy(savedPinIsOutput, PinIsOutput, PinIsOutput.Length);
            Array.Copy(savedPinDrive, PinDrive, PinDrive.Length);
            WorldPower = savedWorldPower;
            ChipOscMode = savedChipOscMode;
            PicOscOn = savedPicOscOn;
            DacCode = savedDacCode;
            DacMode = savedDacMode;
            PoweredDown = false;
        }

        /// <summary>
        /// Time from a start event on IO0/IO1 to a stop event (bytes 1-4: pins and conditions; 0-2
        /// the board drives the pin low/high/toggled, 3-5 it waits for a falling/rising/any edge).
        /// Nothing outside moves the pins, so a wait ends at once only for the edge the start
        /// drive made on the same pin, and otherwise times out after its maximum rollovers (bytes
        /// 8-9 start, 12-13 stop). Reply: byte 0 status (0 done, 1 start timed out, 2 stop timed
        /// out), bytes 1 (low) and 2 the rollovers counted.
        /// </summary>
        void MeasureTimeInterval(byte[] command, byte[] reply)
        {
            int startPin = command[1] & 1, stopPin = command[3] & 1;
            byte start = command[2], stop = command[4];
            int rollovers = 0;
            int edge = 0; // +1 rising, -1 falling, made by the start drive
            if (start <= 2)
            {
                edge = Drive(startPin, start);
            }
            else
            {
                reply[0] = 1;
                rollovers = (command[8] << 8) | command[9];
            }
            if (reply[0] == 0 && stop <= 2)
            {
                Drive(stopPin, stop);
            }
            else if (reply[0] == 0)
            {
                bool seen = stopPin == startPin && edge != 0 &&
                            (stop == 5 || (stop == 4 && edge > 0) || (stop == 3 && edge < 0));
                if (!seen)
                {
                    reply[0] = 2;
                    rollovers = (command[12] << 8) | command[13];
                }
            }
            reply[1] = (byte)(rollovers & 0xFF);
            reply[2] = (byte)(rollovers >> 8);
        }

        /// <summary>Drives a pin low (0), high (1) or to its other level (2); returns the edge made.</summary>
        int Drive(int pin, byte condition)
        {
            byte code = PinCode(pin);
            bool wasHigh = code == 0x03 || code == 0x05 || code == 0x8F;
            bool high = condition == 1 || (condition == 2 && !wasHigh);
            PinIsOutput[pin] = true;
            PinDrive[pin] = high ? HighLevel() : (byte)0x00;
            return high == wasHigh ? 0 : (high ? 1 : -1);
        }

        #endregion

        #region I2C

        /// <summary>One byte on the bus (0x51): after a START it is the address byte.</summary>
        bool I2CWriteByte(byte value)
        {
            if (i2cAddressNext)
            {
                i2cAddressNext = false;
                i2cAddressed = (value & 0xFE) == I2CSlaveAddress;
                i2cReading = (value & 1) == 1;
                i2cPointerNext = true;
                return i2cAddressed;
            }
            if (!i2cAddressed || i2cReading) return false;
            if (i2cPointerNext)
            {
                i2cPointer = value;
                i2cPointerNext = false;
            }
            else
            {
                I2CMemory[i2cPointer] = value;
                i2cPointer = (i2cPointer + 1) & 0xFF;
            }
            return true;
        }

        /// <summary>One byte read from the bus (0x52); with no slave sending, the pull-ups read 0xFF.</summary>
        byte I2CReadByte()
        {
            if (!i2cAddressed || !i2cReading) return 0xFF;
            byte value = I2CMemory[i2cPointer];
            i2cPointer = (i2cPointer + 1) & 0xFF;
            return value;
        }

        /// <summary>START, the bytes 4.. (count in byte 1), STOP; reply byte 0 is 0xFF when the slave acknowledged.</summary>
        void I2CWriteMulti(byte[] command, byte[] reply)
        {
            i2cAddressNext = true;
            bool ack = true;
            for (int i = 0; i < command[1] && 4 + i < 64; i++)
            {
                ack = I2CWriteByte(command[4 + i]) && ack;
            }
            i2cAddressNext = false;
            i2cAddressed = false;
            reply[0] = ack ? (byte)0xFF : (byte)0x00;
        }

        /// <summary>
        /// START, the write bytes 5.. (byte 2 is their count minus one), RESTART with the read
        /// address, byte 1 bytes read into the reply, STOP. When the slave does not acknowledge,
        /// the reply is the module's fault pattern.
        /// </summary>
        void I2CWriteRead(byte[] command, byte[] reply)
        {
            i2cAddressNext = true;
            bool ack = true;
            for (int i = 0; i <= command[2] && 5 + i < 64; i++)
            {
                ack = I2CWriteByte(command[5 + i]) && ack;
            }
            if (ack)
            {
                i2cAddressNext = true;
                I2CWriteByte((byte)(command[5] | 1));
                for (int i = 0; i < command[1] && i < 64; i++) reply[i] = I2CReadByte();
            }
            else
            {
                byte[] fault = { 0xFF, 0x23, 0x67, 0x00, 0x42, 0x88, 0xEE, 0x55 };
                fault.CopyTo(reply, 0);
            }
            i2cAddressNext = false;
            i2cAddressed = false;
        }

        #endregion

        #region SPI

        /// <summary>
        /// Bytes 1-2: length in whole bytes plus leftover bits; MOSI from byte 15. The reply is
        /// what the chip shifts out: the answer it prepared during the previous frame. A frame
        /// addressed to the chip starts with 000, a 3-bit select code, the R/W bit (1 write) and
        /// a parity bit that makes that first byte odd; then the address (all but the last
        /// byte) and the data (last byte). A write stores the data; a read is answered in the
        /// following frame with the register in its second byte. Any other frame is shifted
        /// back out unchanged in the following frame.
        /// </summary>
        void SpiTransfer(byte[] command, byte[] reply)
        {
            int n = Math.Min(command[1] + (command[2] > 0 ? 1 : 0), 64 - 15);
            byte[] mosi = new byte[n];
            Array.Copy(command, 15, mosi, 0, n);
            Array.Copy(spiOut, reply, Math.Min(spiOut.Length, n));

            spiOut = (byte[])mosi.Clone();
            if (n < 3 || (mosi[0] & 0xE0) != 0 || !OddParity(mosi[0])) return;

            int key = ((mosi[0] >> 2) & 0x07) << 16;
            for (int i = 1; i < n - 1; i++) key |= mosi[i] << (8 * (n - 2 - i));
            if ((mosi[0] & 0x02) != 0)
            {
                SpiRegisters[key] = mosi[n - 1];
            }
            else
            {
                byte value;
                SpiRegisters.TryGetValue(key, out value);
                spiOut = new byte[n];
                spiOut[0] = mosi[0];
                spiOut[1] = value;
            }
        }

        static bool OddParity(byte b)
        {
            int ones = 0;
            for (int i = 0; i < 8; i++) ones += (b >> i) & 1;
            return ones % 2 == 1;
        }

        #endregion

        #region UART and LIN

        /// <summary>Six baud digits from offset, the units digit left out.</summary>
        static int Digits(byte[] command, int offset)
        {
            int value = 0;
            for (int i = 0; i < 5; i++) value = value * 10 + command[offset + i];
            return value * 10;
        }

        /// <summary>Bytes 1-4 the configuration registers, 5-9 the baud digits.</summary>
        void UartOpenModule(byte[] command)
        {
            Array.Copy(command, 1, UartConfig, 0, 4);
            UartBaud = Digits(command, 5);
            UartTx.Clear();
            UartRx.Clear();
            uartErrors = 0;
            UartOpen = true;
        }

        /// <summary>
        /// The TX line is wired back to RX, so with the module open and TX enabled (config 1 bit
        /// 5) each word sent is received, if RX is enabled (config 0 bit 4); a 9-bit word into an
        /// 8-bit RX frame (config 0 bit 6) loses bit 9.
        /// </summary>
        void UartShiftOut()
        {
            if (!UartOpen || (UartConfig[1] & 0x20) == 0) return;
            while (UartTx.Count > 0)
            {
                int word = UartTx.Dequeue();
                if ((UartConfig[0] & 0x10) == 0) continue;
                if ((UartConfig[0] & 0x40) == 0 && word > 0xFF)
                {
                    uartErrors |= 0x02;
                    word &= 0xFF;
                }
                if (UartRx.Count >= UartQueueSize) uartErrors |= 0x08;
                else UartRx.Enqueue(word);
            }
        }

        /// <summary>Byte 0 error flags (reported once), 1 words in the TX queue, 2 words received.</summary>
        void UartStatus(byte[] reply)
        {
            reply[0] = uartErrors;
            reply[1] = (byte)UartTx.Count;
            reply[2] = (byte)UartRx.Count;
            uartErrors = 0;
        }

        /// <summary>Byte 1 words to send, from byte 2: data byte, bit-9 byte (nonzero is 1).</summary>
        void UartWrite(byte[] command, byte[] reply)
        {
            for (int i = 0; i < command[1] && 3 + 2 * i < 64; i++)
            {
                int word = command[2 + 2 * i] | (command[3 + 2 * i] != 0 ? 0x100 : 0);
                if (UartTx.Count >= UartQueueSize) uartErrors |= 0x80;
                else UartTx.Enqueue(word);
            }
            UartShiftOut();
            UartStatus(reply);
        }

        /// <summary>Byte 2 the number of words in this reply (at most 30), from byte 4: data byte, bit-9 byte.</summary>
        void UartRead(byte[] reply)
        {
            int n = Math.Min(UartRx.Count, 30);
            for (int i = 0; i < n; i++)
            {
                int word = UartRx.Dequeue();
                reply[4 + 2 * i] = (byte)(word & 0xFF);
                reply[5 + 2 * i] = word > 0xFF ? (byte)0xFF : (byte)0x00;
            }
            reply[0] = uartErrors;
            reply[1] = (byte)UartTx.Count;
            reply[2] = (byte)n;
            uartErrors = 0;
        }

        /// <summary>LIN checksum as the master computes it: the inverted sum with one carry folded in, optionally over the ID byte too.</summary>
        static byte LinChecksum(byte[] data, int count, int idByte)
        {
            int sum = idByte;
            for (int i = 0; i < count; i++) sum += data[i];
            return (byte)((255 ^ (sum % 256 + sum / 256)) & 0xFF);
        }

        /// <summary>
        /// Frame bytes: 36 sync, 39 read ID, 40.. the data written (count in 57), 56 its checksum,
        /// 58 the bytes to read plus 4 header bytes. The slave keeps the data written; a read
        /// answers with that data, repeated to the length asked, from reply byte 8, and its
        /// checksum after it, of the type (classic or enhanced) the master's checksum shows.
        /// Reply byte 2 is the count of bytes read back including the header 4..7 (break, sync,
        /// ID).
        /// </summary>
        void LinFrame(byte[] command, byte[] reply)
        {
            int nWrite = Math.Min((int)command[57], 8);
            byte[] written = new byte[nWrite];
            Array.Copy(command, 40, written, 0, nWrite);
            bool classic = command[56] == LinChecksum(written, nWrite, 0);
            if (nWrite > 0) LinLastWritten = written;

            int nRead = command[58] > 4 ? Math.Min(command[58] - 4, 64 - 9) : 0;
            reply[2] = (byte)(nRead > 0 ? nRead + 4 : 0);
            reply[4] = 0x00;
            reply[5] = command[36];
            reply[6] = command[39];
            if (nRead == 0) return;
            byte[] data = new byte[nRead];
            for (int i = 0; i < nRead; i++)
            {
                data[i] = LinLastWritten.Length == 0 ? (byte)0 : LinLastWritten[i % LinLastWritten.Length];
            }
            data.CopyTo(reply, 8);
            reply[8 + nRead] = LinChecksum(data, nRead, classic ? 0 : command[39]);
        }

        #endregion
    }
}
