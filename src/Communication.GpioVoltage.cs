/*
 * Drives the I/O lines of a USB-attached device and runs SPI transfers through it. Each per-line
 * method builds a two-byte command with InitializeCommandByteTiger, where byte 0 picks the line
 * and byte 1 picks the action, and sends it with SendCommandsToTiger. The all-line helpers and
 * io_all_cycle call these per-line methods one by one. Power, pull-up and bus-mode switches each
 * send single command bytes instead of a packet. For SPI, SPI_communication_Base picks a path by
 * number base, the setup-number overloads copy one column of StorageData.SPI_CommunicationOptions
 * into a flat array, the array overload decodes those strings into typed settings, and the hex
 * paths wrap the binary transfer in base conversions. Every send passes the shared USB_RxTx_OK
 * field by reference.
 */
using System;
using System.Windows.Forms;
namespace DorviTec
{
    public partial class Communication
    {
        /// <summary>
        /// Each per-line method below builds one command packet: byte 0 selects the line and byte 1
        /// selects the action. Byte 1 is 0x00 in this flip group, and the _3V and _5V groups
        /// further down use 0x03 and 0x05. The returned "OUT HIGH" is a fixed string in every group
        /// and does not come from any reply of the device.
        /// </summary>
        public string setIo0flip()
        {
            // InitializeCommandByteTiger supplies the packet buffer, and only indexes 0 and 1 are
            // written here, so any other bytes keep whatever that call put in them.
            byte[] TxBuffer = InitializeCommandByteTiger();
            TxBuffer[0] = (0x90);
            TxBuffer[1] = ((byte)0x00);
            // USB_RxTx_OK is a shared field passed by reference, so the send can update the
            // transfer status that later calls and callers read.
            SendCommandsToTiger(TxBuffer, ref USB_RxTx_OK);
            return "OUT HIGH";
        }
        public string setIo1flip()
        {
            byte[] TxBuffer = InitializeCommandByteTiger();
            TxBuffer[0] = (145);
            TxBuffer[1] = ((byte)0x00);
            SendCommandsToTiger(TxBuffer, ref USB_RxTx_OK);
            return "OUT HIGH";
        }
        public string setIo2flip()
        {
            byte[] TxBuffer = InitializeCommandByteTiger();
            TxBuffer[0] = 146;
            TxBuffer[1] = ((byte)0x00);
            SendCommandsToTiger(TxBuffer, ref USB_RxTx_OK);
            return "OUT HIGH";
        }
        public string setIo3flip()
        {
            byte[] TxBuffer = InitializeCommandByteTiger();
            TxBuffer[0] = 147;
            TxBuffer[1] = ((byte)0x00);
            SendCommandsToTiger(TxBuffer, ref USB_RxTx_OK);
            return "OUT HIGH";
        }
        public string setIo4flip()
        {
            byte[] TxBuffer = InitializeCommandByteTiger();
            TxBuffer[0] = 148;
            TxBuffer[1] = ((byte)0x00);
            SendCommandsToTiger(TxBuffer, ref USB_RxTx_OK);
            return "OUT HIGH";
        }
        public string setIo5flip()
        {
            byte[] TxBuffer = InitializeCommandByteTiger();
            TxBuffer[0] = 149;
            TxBuffer[1] = ((byte)0x00);
            SendCommandsToTiger(TxBuffer, ref USB_RxTx_OK);
            return "OUT HIGH";
        }
        public string setIo6flip()
        {
            byte[] TxBuffer = InitializeCommandByteTiger();
            TxBuffer[0] = 150;
            TxBuffer[1] = ((byte)0x00);
            SendCommandsToTiger(TxBuffer, ref USB_RxTx_OK);
            return "OUT HIGH";
        }
        public string setIo7flip()
        {
            byte[] TxBuffer = InitializeCommandByteTiger();
            TxBuffer[0] = 151;
            TxBuffer[1] = ((byte)0x00);
            SendCommandsToTiger(TxBuffer, ref USB_RxTx_OK);
            return "OUT HIGH";
        }
        public string setIo8flip()
        {
            byte[] TxBuffer = InitializeCommandByteTiger();
            TxBuffer[0] = 152;
            TxBuffer[1] = ((byte)0x00);
            SendCommandsToTiger(TxBuffer, ref USB_RxTx_OK);
            return "OUT HIGH";
        }
        public string setIo9flip()
        {
            byte[] TxBuffer = InitializeCommandByteTiger();
            TxBuffer[0] = 153;
            TxBuffer[1] = ((byte)0x00);
            SendCommandsToTiger(TxBuffer, ref USB_RxTx_OK);
            return "OUT HIGH";
        }
        public string setIo10flip()
        {
            byte[] TxBuffer = InitializeCommandByteTiger();
            TxBuffer[0] = 154;
            TxBuffer[1] = ((byte)0x00);
            SendCommandsToTiger(TxBuffer, ref USB_RxTx_OK);
            return "OUT HIGH";
        }
        public string setIo11flip()
        {
            byte[] TxBuffer = InitializeCommandByteTiger();
            TxBuffer[0] = 155;
            TxBuffer[1] = ((byte)0x00);
            SendCommandsToTiger(TxBuffer, ref USB_RxTx_OK);
            return "OUT HIGH";
        }
        /// <summary>
        /// Lines A and B sit just below the numbered run, at codes 142 and 143.
        /// </summary>
        public string setIoAflip()
        {
            byte[] TxBuffer = InitializeCommandByteTiger();
            TxBuffer[0] = 142;
            TxBuffer[1] = ((byte)0x00);
            SendCommandsToTiger(TxBuffer, ref USB_RxTx_OK);
            return "OUT HIGH";
        }
        public string setIoBflip()
        {
            byte[] TxBuffer = InitializeCommandByteTiger();
            TxBuffer[0] = 143;
            TxBuffer[1] = ((byte)0x00);
            SendCommandsToTiger(TxBuffer, ref USB_RxTx_OK);
            return "OUT HIGH";
        }
        /// <summary>
        /// TX reuses code 152, the same byte as setIo8flip, and RX in the next method reuses 153
        /// from setIo9flip, so each of these pairs sends identical packets.
        /// </summary>
        public string setIoTXflip()
        {
            byte[] TxBuffer = InitializeCommandByteTiger();
            TxBuffer[0] = 152;
            TxBuffer[1] = ((byte)0x00);
            SendCommandsToTiger(TxBuffer, ref USB_RxTx_OK);
            return "OUT HIGH";
        }
        public string setIoRXflip()
        {
            byte[] TxBuffer = InitializeCommandByteTiger();
            TxBuffer[0] = 153;
            TxBuffer[1] = ((byte)0x00);
            SendCommandsToTiger(TxBuffer, ref USB_RxTx_OK);
            return "OUT HIGH";
        }
        /// <summary>
        /// The bus-named lines share codes in pairs: SCL and SCLK both send 157, and SDA and MISO
        /// both send 159, while CS uses 156 and MOSI 158.
        /// </summary>
        public string setSCLflip()
        {
            byte[] TxBuffer = InitializeCommandByteTiger();
            TxBuffer[0] = 157;
            TxBuffer[1] = ((byte)0x00);
            SendCommandsToTiger(TxBuffer, ref USB_RxTx_OK);
            return "OUT HIGH";
        }
        public string setSDAflip()
        {
            byte[] TxBuffer = InitializeCommandByteTiger();
            TxBuffer[0] = 159;
            TxBuffer[1] = ((byte)0x00);
            SendCommandsToTiger(TxBuffer, ref USB_RxTx_OK);
            return "OUT HIGH";
        }
        public string setMOSIflip()
        {
            byte[] TxBuffer = InitializeCommandByteTiger();
            TxBuffer[0] = 158;
            TxBuffer[1] = ((byte)0x00);
            SendCommandsToTiger(TxBuffer, ref USB_RxTx_OK);
            return "OUT HIGH";
        }
        public string setCSflip()
        {
            byte[] TxBuffer = InitializeCommandByteTiger();
            TxBuffer[0] = 156;
            TxBuffer[1] = ((byte)0x00);
            SendCommandsToTiger(TxBuffer, ref USB_RxTx_OK);
            return "OUT HIGH";
        }
        public string setSCLKflip()
        {
            byte[] TxBuffer = InitializeCommandByteTiger();
            TxBuffer[0] = 157;
            TxBuffer[1] = ((byte)0x00);
            SendCommandsToTiger(TxBuffer, ref USB_RxTx_OK);
            return "OUT HIGH";
        }
        public string setMISOflip()
        {
            byte[] TxBuffer = InitializeCommandByteTiger();
            TxBuffer[0] = 159;
            TxBuffer[1] = ((byte)0x00);
            SendCommandsToTiger(TxBuffer, ref USB_RxTx_OK);
            return "OUT HIGH";
        }
        
        /// <summary>
        /// The 3V group repeats the line codes of the flip group with byte 1 set to 0x03; for
        /// example setIo4_3V sends 148 followed by 0x03.
        /// </summary>
        public string setIo0_3V()
        {
            byte[] TxBuffer = InitializeCommandByteTiger();
            TxBuffer[0] = (0x90);
            TxBuffer[1] = ((byte)0x03);
            SendCommandsToTiger(TxBuffer, ref USB_RxTx_OK);
            return "OUT HIGH";
        }
        public string setIo1_3V()
        {
            byte[] TxBuffer = InitializeCommandByteTiger();
            TxBuffer[0] = (145);
            TxBuffer[1] = ((byte)0x03);
            SendCommandsToTiger(TxBuffer, ref USB_RxTx_OK);
            return "OUT HIGH";
        }
        public string setIo2_3V()
        {
            byte[] TxBuffer = InitializeCommandByteTiger();
            TxBuffer[0] = 146;
            TxBuffer[1] = ((byte)0x03);
            SendCommandsToTiger(TxBuffer, ref USB_RxTx_OK);
            return "OUT HIGH";
        }
        public string setIo3_3V()
        {
            byte[] TxBuffer = InitializeCommandByteTiger();
            TxBuffer[0] = 147;
            TxBuffer[1] = ((byte)0x03);
            SendCommandsToTiger(TxBuffer, ref USB_RxTx_OK);
            return "OUT HIGH";
        }
        public string setIo4_3V()
        {
            byte[] TxBuffer = InitializeCommandByteTiger();
            TxBuffer[0] = 148;
            TxBuffer[1] = ((byte)0x03);
            SendCommandsToTiger(TxBuffer, ref USB_RxTx_OK);
            return "OUT HIGH";
        }
        public string setIo5_3V()
        {
            byte[] TxBuffer = InitializeCommandByteTiger();
            TxBuffer[0] = 149;
            TxBuffer[1] = ((byte)0x03);
            SendCommandsToTiger(TxBuffer, ref USB_RxTx_OK);
            return "OUT HIGH";
        }
        public string setIo6_3V()
        {
            byte[] TxBuffer = InitializeCommandByteTiger();
            TxBuffer[0] = 150;
            TxBuffer[1] = ((byte)0x03);
            SendCommandsToTiger(TxBuffer, ref USB_RxTx_OK);
            return "OUT HIGH";
        }
        public string setIo7_3V()
        {
            byte[] TxBuffer = InitializeCommandByteTiger();
            TxBuffer[0] = 151;
            TxBuffer[1] = ((byte)0x03);
            SendCommandsToTiger(TxBuffer, ref USB_RxTx_OK);
            return "OUT HIGH";
        }
        public string setIo8_3V()
        {
            byte[] TxBuffer = InitializeCommandByteTiger();
            TxBuffer[0] = 152;
            TxBuffer[1] = ((byte)0x03);
            SendCommandsToTiger(TxBuffer, ref USB_RxTx_OK);
            return "OUT HIGH";
        }
        public string setIo9_3V()
        {
            byte[] TxBuffer = InitializeCommandByteTiger();
            TxBuffer[0] = 153;
            TxBuffer[1] = ((byte)0x03);
            SendCommandsToTiger(TxBuffer, ref USB_RxTx_OK);
            return "OUT HIGH";
        }
        public string setIo10_3V()
        {
            byte[] TxBuffer = InitializeCommandByteTiger();
            TxBuffer[0] = 154;
            TxBuffer[1] = ((byte)0x03);
            SendCommandsToTiger(TxBuffer, ref USB_RxTx_OK);
            return "OUT HIGH";
        }
        public string setIo11_3V()
        {
            byte[] TxBuffer = InitializeCommandByteTiger();
            TxBuffer[0] = 155;
            TxBuffer[1] = ((byte)0x03);
            SendCommandsToTiger(TxBuffer, ref USB_RxTx_OK);
            return "OUT HIGH";
        }
        public string setIoA_3V()
        {
            byte[] TxBuffer = InitializeCommandByteTiger();
            TxBuffer[0] = 142;
            TxBuffer[1] = ((byte)0x03);
            SendCommandsToTiger(TxBuffer, ref USB_RxTx_OK);
            return "OUT HIGH";
        }
        public string setIoB_3V()
        {
            byte[] TxBuffer = InitializeCommandByteTiger();
            TxBuffer[0] = 143;
            TxBuffer[1] = ((byte)0x03);
            SendCommandsToTiger(TxBuffer, ref USB_RxTx_OK);
            return "OUT HIGH";
        }
        /// <summary>
        /// As in the flip group, TX and RX here send exactly the same bytes as setIo8_3V and
        /// setIo9_3V.
        /// </summary>
        public string setIoTX_3V()
        {
            byte[] TxBuffer = InitializeCommandByteTiger();
            TxBuffer[0] = 152;
            TxBuffer[1] = ((byte)0x03);
            SendCommandsToTiger(TxBuffer, ref USB_RxTx_OK);
            return "OUT HIGH";
        }
        public string setIoRX_3V()
        {
            byte[] TxBuffer = InitializeCommandByteTiger();
            TxBuffer[0] = 153;
            TxBuffer[1] = ((byte)0x03);
            SendCommandsToTiger(TxBuffer, ref USB_RxTx_OK);
            return "OUT HIGH";
        }
        /// <summary>
        /// SCL_3V and SCLK_3V both send 157 with 0x03, and SDA_3V and MISO_3V both send 159 with
        /// 0x03.
        /// </summary>
        public string setSCL_3V()
        {
            byte[] TxBuffer = InitializeCommandByteTiger();
            TxBuffer[0] = 157;
            TxBuffer[1] = ((byte)0x03);
            SendCommandsToTiger(TxBuffer, ref USB_RxTx_OK);
            return "OUT HIGH";
        }
        public string setSDA_3V()
        {
            byte[] TxBuffer = InitializeCommandByteTiger();
            TxBuffer[0] = 159;
            TxBuffer[1] = ((byte)0x03);
            SendCommandsToTiger(TxBuffer, ref USB_RxTx_OK);
            return "OUT HIGH";
        }
        public string setMOSI_3V()
        {
            byte[] TxBuffer = InitializeCommandByteTiger();
            TxBuffer[0] = 158;
            TxBuffer[1] = ((byte)0x03);
            SendCommandsToTiger(TxBuffer, ref USB_RxTx_OK);
            return "OUT HIGH";
        }
        public string setCS_3V()
        {
            byte[] TxBuffer = InitializeCommandByteTiger();
            TxBuffer[0] = 156;
            TxBuffer[1] = ((byte)0x03);
            SendCommandsToTiger(TxBuffer, ref USB_RxTx_OK);
            return "OUT HIGH";
        }
        public string setSCLK_3V()
        {
            byte[] TxBuffer = InitializeCommandByteTiger();
            TxBuffer[0] = 157;
            TxBuffer[1] = ((byte)0x03);
            SendCommandsToTiger(TxBuffer, ref USB_RxTx_OK);
            return "OUT HIGH";
        }
        public string setMISO_3V()
        {
            byte[] TxBuffer = InitializeCommandByteTiger();
            TxBuffer[0] = 159;
            TxBuffer[1] = ((byte)0x03);
            SendCommandsToTiger(TxBuffer, ref USB_RxTx_OK);
            return "OUT HIGH";
        }
        /// <summary>
        /// The 5V group uses the same line codes with byte 1 set to 0x05, so setIo0_5V sends 0x90
        /// followed by 0x05.
        /// </summary>
        public string setIo0_5V()
        {
            byte[] TxBuffer = InitializeCommandByteTiger();
            TxBuffer[0] = (0x90);
            TxBuffer[1] = ((byte)0x05);
            SendCommandsToTiger(TxBuffer, ref USB_RxTx_OK);
            return "OUT HIGH";
        }
        public string setIo1_5V()
        {
            byte[] TxBuffer = InitializeCommandByteTiger();
            TxBuffer[0] = (145);
            TxBuffer[1] = ((byte)0x05);
            SendCommandsToTiger(TxBuffer, ref USB_RxTx_OK);
            return "OUT HIGH";
        }
        public string setIo2_5V()
        {
            byte[] TxBuffer = InitializeCommandByteTiger();
            TxBuffer[0] = 146;
            TxBuffer[1] = ((byte)0x05);
            SendCommandsToTiger(TxBuffer, ref USB_RxTx_OK);
            return "OUT HIGH";
        }
        public string setIo3_5V()
        {
            byte[] TxBuffer = InitializeCommandByteTiger();
            TxBuffer[0] = 147;
            TxBuffer[1] = ((byte)0x05);
            SendCommandsToTiger(TxBuffer, ref USB_RxTx_OK);
            return "OUT HIGH";
        }
        public string setIo4_5V()
        {
            byte[] TxBuffer = InitializeCommandByteTiger();
            TxBuffer[0] = 148;
            TxBuffer[1] = ((byte)0x05);
            SendCommandsToTiger(TxBuffer, ref USB_RxTx_OK);
            return "OUT HIGH";
        }
        public string setIo5_5V()
        {
            byte[] TxBuffer = InitializeCommandByteTiger();
            TxBuffer[0] = 149;
            TxBuffer[1] = ((byte)0x05);
            SendCommandsToTiger(TxBuffer, ref USB_RxTx_OK);
            return "OUT HIGH";
        }
        public string setIo6_5V()
        {
            byte[] TxBuffer = InitializeCommandByteTiger();
            TxBuffer[0] = 150;
            TxBuffer[1] = ((byte)0x05);
            SendCommandsToTiger(TxBuffer, ref USB_RxTx_OK);
            return "OUT HIGH";
        }
        public string setIo7_5V()
        {
            byte[] TxBuffer = InitializeCommandByteTiger();
            TxBuffer[0] = 151;
            TxBuffer[1] = ((byte)0x05);
            SendCommandsToTiger(TxBuffer, ref USB_RxTx_OK);
            return "OUT HIGH";
        }
        public string setIo8_5V()
        {
            byte[] TxBuffer = InitializeCommandByteTiger();
            TxBuffer[0] = 152;
            TxBuffer[1] = ((byte)0x05);
            SendCommandsToTiger(TxBuffer, ref USB_RxTx_OK);
            return "OUT HIGH";
        }
        public string setIo9_5V()
        {
            byte[] TxBuffer = InitializeCommandByteTiger();
            TxBuffer[0] = 153;
            TxBuffer[1] = ((byte)0x05);
            SendCommandsToTiger(TxBuffer, ref USB_RxTx_OK);
            return "OUT HIGH";
        }
        public string setIo10_5V()
        {
            byte[] TxBuffer = InitializeCommandByteTiger();
            TxBuffer[0] = 154;
            TxBuffer[1] = ((byte)0x05);
            SendCommandsToTiger(TxBuffer, ref USB_RxTx_OK);
            return "OUT HIGH";
        }
        public string setIo11_5V()
        {
            byte[] TxBuffer = InitializeCommandByteTiger();
            TxBuffer[0] = 155;
            TxBuffer[1] = ((byte)0x05);
            SendCommandsToTiger(TxBuffer, ref USB_RxTx_OK);
            return "OUT HIGH";
        }
        public string setIoA_5V()
        {
            byte[] TxBuffer = InitializeCommandByteTiger();
            TxBuffer[0] = 142;
            TxBuffer[1] = ((byte)0x05);
            SendCommandsToTiger(TxBuffer, ref USB_RxTx_OK);
            return "OUT HIGH";
        }
        public string setIoB_5V()
        {
            byte[] TxBuffer = InitializeCommandByteTiger();
            TxBuffer[0] = 143;
            TxBuffer[1] = ((byte)0x05);
            SendCommandsToTiger(TxBuffer, ref USB_RxTx_OK);
            return "OUT HIGH";
        }
        public string setIoTX_5V()
        {
            byte[] TxBuffer = InitializeCommandByteTiger();
            TxBuffer[0] = 152;
            TxBuffer[1] = ((byte)0x05);
            SendCommandsToTiger(TxBuffer, ref USB_RxTx_OK);
            return "OUT HIGH";
        }
        public string setIoRX_5V()
        {
            byte[] TxBuffer = InitializeCommandByteTiger();
            TxBuffer[0] = 153;
            TxBuffer[1] = ((byte)0x05);
            SendCommandsToTiger(TxBuffer, ref USB_RxTx_OK);
            return "OUT HIGH";
        }
        /// <summary>
        /// The same pairs of codes are shared here: 157 for SCL and SCLK, 159 for SDA and MISO.
        /// </summary>
        public string setSCL_5V()
        {
            byte[] TxBuffer = InitializeCommandByteTiger();
            TxBuffer[0] = 157;
            TxBuffer[1] = ((byte)0x05);
            SendCommandsToTiger(TxBuffer, ref USB_RxTx_OK);
            return "OUT HIGH";
        }
        public string setSDA_5V()
        {
            byte[] TxBuffer = InitializeCommandByteTiger();
            TxBuffer[0] = 159;
            TxBuffer[1] = ((byte)0x05);
            SendCommandsToTiger(TxBuffer, ref USB_RxTx_OK);
            return "OUT HIGH";
        }
        public string setMOSI_5V()
        {
            byte[] TxBuffer = InitializeCommandByteTiger();
            TxBuffer[0] = 158;
            TxBuffer[1] = ((byte)0x05);
            SendCommandsToTiger(TxBuffer, ref USB_RxTx_OK);
            return "OUT HIGH";
        }
        public string setCS_5V()
        {
            byte[] TxBuffer = InitializeCommandByteTiger();
            TxBuffer[0] = 156;
            TxBuffer[1] = ((byte)0x05);
            SendCommandsToTiger(TxBuffer, ref USB_RxTx_OK);
            return "OUT HIGH";
        }
        public string setSCLK_5V()
        {
            byte[] TxBuffer = InitializeCommandByteTiger();
            TxBuffer[0] = 157;
            TxBuffer[1] = ((byte)0x05);
            SendCommandsToTiger(TxBuffer, ref USB_RxTx_OK);
            return "OUT HIGH";
        }
        public string setMISO_5V()
        {
            byte[] TxBuffer = InitializeCommandByteTiger();
            TxBuffer[0] = 159;
            TxBuffer[1] = ((byte)0x05);
            SendCommandsToTiger(TxBuffer, ref USB_RxTx_OK);
            return "OUT HIGH";
        }

        /// <summary>
        /// Each call sends its own command, with no batching, so the lines switch to input one
        /// after another in the order listed.
        /// </summary>
        public void setIo_all_in()
        {
            setIo0in(); setIo1in(); setIo2in(); setIo3in(); setIo4in();
            setIo5in(); setIo6in(); setIo7in(); setIo8in(); setIo9in();
            setIo10in(); setIo11in(); setIoAin(); setIoBin(); setMOSIin();
            setCSin(); setSCLKin(); setMISOin(); setIoAin(); setIoBin();
        }
        /// <summary>
        /// Drives the listed lines low one command at a time, in the same order as setIo_all_in.
        /// </summary>
        public void setIo_all_low()
        {
            setIo0low(); setIo1low(); setIo2low(); setIo3low(); setIo4low();
            setIo5low(); setIo6low(); setIo7low(); setIo8low(); setIo9low();
            setIo10low(); setIo11low(); setIoAlow(); setIoBlow(); setMOSIlow();
            setCSlow(); setSCLKlow(); setMISOlow(); setIoAlow(); setIoBlow();
        }
        /// <summary>
        /// Lines A and B are driven through setIoA3V and setIoB3V here, not through high methods of
        /// their own.
        /// </summary>
        public void setIo_all_high()
        {
            setIo0high(); setIo1high(); setIo2high(); setIo3high(); setIo4high();
            setIo5high(); setIo6high(); setIo7high(); setIo8high(); setIo9high();
            setIo10high(); setIo11high(); setIoA3V(); setIoB3V(); setMOSIhigh();
            setCShigh(); setSCLKhigh(); setMISOhigh(); setIoB3V(); setIoA3V();
        }
        public void setIo_all_3V()
        {
            setIo0_3V(); setIo1_3V(); setIo2_3V(); setIo3_3V(); setIo4_3V();
            setIo5_3V(); setIo6_3V(); setIo7_3V(); setIo8_3V(); setIo9_3V();
            setIo10_3V(); setIo11_3V(); setIoA3V(); setIoB3V(); setMOSI_3V();
            setCS_3V(); setSCLK_3V(); setMISO_3V();
        }
        /// <summary>
        /// Same coverage as setIo_all_3V with byte 1 = 0x05; A and B use setIoA5V and setIoB5V.
        /// </summary>
        public void setIo_all_5V()
        {
            setIo0_5V(); setIo1_5V(); setIo2_5V(); setIo3_5V(); setIo4_5V();
            setIo5_5V(); setIo6_5V(); setIo7_5V(); setIo8_5V(); setIo9_5V();
            setIo10_5V(); setIo11_5V(); setIoA5V(); setIoB5V(); setMOSI_5V();
            setCS_5V(); setSCLK_5V(); setMISO_5V();
        }

        public void setIo_all_flip()
        {
            setIo0flip(); setIo1flip(); setIo2flip(); setIo3flip(); setIo4flip();
            setIo5flip(); setIo6flip(); setIo7flip(); setIo8flip(); setIo9flip();
            setIo10flip(); setIo11flip(); setIoA3V(); setIoB3V(); setMOSIflip();
            setCSflip(); setSCLKflip(); setMISOflip(); setIoB5V(); setIoA5V();
        }

        /// <summary>
        /// After power on, the lines go through three phases: the 18 listed lines go high one at a
        /// time, then low in the same order, then to input. Each of the 54 steps is followed by a
        /// 400 ms delay, so the method asks for 54 × 400 = 21,600 ms of delay in total before it
        /// returns.
        /// </summary>
        public void io_all_cycle()
        {
            // Power is switched on before any line changes, and setIo_all_low gives a known
            // starting level, so each following high step is a change from low.
            setWorldPowerON();
            setIo_all_low();
            // The value is in milliseconds, matching the "ms" unit passed to Tools.timeDelay on
            // every step.
            double TimeBetweenIo_Toggle = 400;
            setIo0high(); Tools.timeDelay(TimeBetweenIo_Toggle, "ms");
            setIo1high(); Tools.timeDelay(TimeBetweenIo_Toggle, "ms");
            setIo2high(); Tools.timeDelay(TimeBetweenIo_Toggle, "ms");
            setIo3high(); Tools.timeDelay(TimeBetweenIo_Toggle, "ms");
            setIo4high(); Tools.timeDelay(TimeBetweenIo_Toggle, "ms");
            setIo5high(); Tools.timeDelay(TimeBetweenIo_Toggle, "ms");
            setIo6high(); Tools.timeDelay(TimeBetweenIo_Toggle, "ms");
            setIo7high(); Tools.timeDelay(TimeBetweenIo_Toggle, "ms");
            setIo8high(); Tools.timeDelay(TimeBetweenIo_Toggle, "ms");
            setIo9high(); Tools.timeDelay(TimeBetweenIo_Toggle, "ms");
            setIo10high(); Tools.timeDelay(TimeBetweenIo_Toggle, "ms");
            setIo11high(); Tools.timeDelay(TimeBetweenIo_Toggle, "ms");
            // In the high phase A and B are raised through their 3V calls. In the later phases
            // they use setIoAlow and setIoAin like the other lines.
            setIoA3V(); Tools.timeDelay(TimeBetweenIo_Toggle, "ms");
            setIoB3V(); Tools.timeDelay(TimeBetweenIo_Toggle, "ms");
            setMOSIhigh(); Tools.timeDelay(TimeBetweenIo_Toggle, "ms");
            setCShigh(); Tools.timeDelay(TimeBetweenIo_Toggle, "ms");
            setSCLKhigh(); Tools.timeDelay(TimeBetweenIo_Toggle, "ms");
            setMISOhigh(); Tools.timeDelay(TimeBetweenIo_Toggle, "ms");
            // Low phase: same order as the high phase, so each line stays high for 18 steps, about
            // 7.2 s, before it is pulled low again.
            setIo0low(); Tools.timeDelay(TimeBetweenIo_Toggle, "ms");
            setIo1low(); Tools.timeDelay(TimeBetweenIo_Toggle, "ms");
            setIo2low(); Tools.timeDelay(TimeBetweenIo_Toggle, "ms");
            setIo3low(); Tools.timeDelay(TimeBetweenIo_Toggle, "ms");
            setIo4low(); Tools.timeDelay(TimeBetweenIo_Toggle, "ms");
            setIo5low(); Tools.timeDelay(TimeBetweenIo_Toggle, "ms");
            setIo6low(); Tools.timeDelay(TimeBetweenIo_Toggle, "ms");
            setIo7low(); Tools.timeDelay(TimeBetweenIo_Toggle, "ms");
            setIo8low(); Tools.timeDelay(TimeBetweenIo_Toggle, "ms");
            setIo9low(); Tools.timeDelay(TimeBetweenIo_Toggle, "ms");
            setIo10low(); Tools.timeDelay(TimeBetweenIo_Toggle, "ms");
            setIo11low(); Tools.timeDelay(TimeBetweenIo_Toggle, "ms");
            setIoAlow(); Tools.timeDelay(TimeBetweenIo_Toggle, "ms");
            setIoBlow(); Tools.timeDelay(TimeBetweenIo_Toggle, "ms");
            setMOSIlow(); Tools.timeDelay(TimeBetweenIo_Toggle, "ms");
            setCSlow(); Tools.timeDelay(TimeBetweenIo_Toggle, "ms");
            setSCLKlow(); Tools.timeDelay(TimeBetweenIo_Toggle, "ms");
            setMISOlow(); Tools.timeDelay(TimeBetweenIo_Toggle, "ms");
            // Input phase: the cycle ends with every listed line set to input.
            setIo0in(); Tools.timeDelay(TimeBetweenIo_Toggle, "ms");
            setIo1in(); Tools.timeDelay(TimeBetweenIo_Toggle, "ms");
            setIo2in(); Tools.timeDelay(TimeBetweenIo_Toggle, "ms");
            setIo3in(); Tools.timeDelay(TimeBetweenIo_Toggle, "ms");
            setIo4in(); Tools.timeDelay(TimeBetweenIo_Toggle, "ms");
            setIo5in(); Tools.timeDelay(TimeBetweenIo_Toggle, "ms");
            setIo6in(); Tools.timeDelay(TimeBetweenIo_Toggle, "ms");
            setIo7in(); Tools.timeDelay(TimeBetweenIo_Toggle, "ms");
            setIo8in(); Tools.timeDelay(TimeBetweenIo_Toggle, "ms");
            setIo9in(); Tools.timeDelay(TimeBetweenIo_Toggle, "ms");
            setIo10in(); Tools.timeDelay(TimeBetweenIo_Toggle, "ms");
            setIo11in(); Tools.timeDelay(TimeBetweenIo_Toggle, "ms");
            setIoAin(); Tools.timeDelay(TimeBetweenIo_Toggle, "ms");
            setIoBin(); Tools.timeDelay(TimeBetweenIo_Toggle, "ms");
            setMOSIin(); Tools.timeDelay(TimeBetweenIo_Toggle, "ms");
            setCSin(); Tools.timeDelay(TimeBetweenIo_Toggle, "ms");
            setSCLKin(); Tools.timeDelay(TimeBetweenIo_Toggle, "ms");
            setMISOin(); Tools.timeDelay(TimeBetweenIo_Toggle, "ms");
        }

        /// <summary>
        /// Power off is the single command byte 12, sent through the overload that takes one byte
        /// instead of a packet buffer. The returned "OFF" is fixed.
        /// </summary>
        public string setWorldPowerOFF()
        {
            SendCommandsToTiger((byte)12, ref USB_RxTx_OK);
            return "OFF";
        }
        /// <summary>
        /// Power on is the single byte 11, and the returned "ON" is fixed in the same way.
        /// </summary>
        public string setWorldPowerON()
        {
            SendCommandsToTiger((byte)11, ref USB_RxTx_OK);
            return "ON";
        }



        /// <summary>
        /// Each byte goes out as a separate USB call, in this order: 61, 60, 62,
        /// 63, and finally 7. The last byte is the same one setIo_SPI_pullUpResistors(true) sends,
        /// so the pull-ups are enabled as part of the setup.
        /// </summary>
        public void Initialize_CS_SCLK_MOSI_MISO_for__SPI()
        {
            // Bytes 61, 60, 62 and 63 are the same prefix that
            // Return_CS_SCLK_MOSI_MISO_from_SPI_to_GPIO sends; only the closing byte differs.
            SendCommandsToTiger((byte)61, ref USB_RxTx_OK);
            SendCommandsToTiger((byte)60, ref USB_RxTx_OK);
            SendCommandsToTiger((byte)62, ref USB_RxTx_OK);
            SendCommandsToTiger((byte)63, ref USB_RxTx_OK);
            SendCommandsToTiger((byte)7, ref USB_RxTx_OK);
        }
        /// <summary>
        /// Sends the same four bytes as Initialize_CS_SCLK_MOSI_MISO_for__SPI but closes with 8,
        /// the byte setIo_SPI_pullUpResistors(false) sends, so returning to GPIO also switches
        /// those pull-ups off.
        /// </summary>
        public void Return_CS_SCLK_MOSI_MISO_from_SPI_to_GPIO()
        {
            SendCommandsToTiger((byte)61, ref USB_RxTx_OK);
            SendCommandsToTiger((byte)60, ref USB_RxTx_OK);
            SendCommandsToTiger((byte)62, ref USB_RxTx_OK);
            SendCommandsToTiger((byte)63, ref USB_RxTx_OK);
            SendCommandsToTiger((byte)8, ref USB_RxTx_OK);
        }
        /// <summary>
        /// Sends 61 and 63 and then 9, the byte that setIo_I2C_pullUpResistors(true) sends, so the
        /// I2C pull-ups are enabled as part of this setup.
        /// </summary>
        public void Initialize_SCL_SDA_for__I2C()
        {
			SendCommandsToTiger((byte)61, ref USB_RxTx_OK);
			SendCommandsToTiger((byte)63, ref USB_RxTx_OK); 
			SendCommandsToTiger((byte)9, ref USB_RxTx_OK);
        }
        /// <summary>
        /// Sends the same two bytes as the I2C setup and closes with 10, the byte that turns the
        /// I2C pull-ups off.
        /// </summary>
        public void Return_SCL_SDA_from_I2C_to_GPIO()
        {
			SendCommandsToTiger((byte)61, ref USB_RxTx_OK);
			SendCommandsToTiger((byte)63, ref USB_RxTx_OK); 
			SendCommandsToTiger((byte)10, ref USB_RxTx_OK);
        }
        /// <summary>
        /// Exactly one byte goes out per call: 7 when Enable is true, 8 otherwise.
        /// </summary>
        public void setIo_SPI_pullUpResistors(bool Enable)
        {
            if (Enable)
            {
                SendCommandsToTiger((byte)7, ref USB_RxTx_OK);
                return;
            }
            SendCommandsToTiger((byte)8, ref USB_RxTx_OK);
        }
        /// <summary>
        /// Same pattern for I2C: 9 enables and 10 disables, one byte per call.
        /// </summary>
        public void setIo_I2C_pullUpResistors(bool Enable)
        {
            if (Enable)
            {
                SendCommandsToTiger((byte)9, ref USB_RxTx_OK);
                return;
            }
            SendCommandsToTiger((byte)10, ref USB_RxTx_OK);
        }

        /// <summary>
        /// Sends MOSI written in base BaseMOSI and returns MISO written in base BaseMISO, where 2
        /// and 16 are the only accepted bases. The transfer always runs in the base of MOSI, and
        /// the reply is converted afterwards. For example, BaseMOSI 2 with BaseMISO 16 runs the
        /// binary transfer and then packs the binary reply into hex.
        /// </summary>
        public string SPI_communication_Base(int BaseMISO, int BaseMOSI, string MOSI, string setupNumber)
        {
            string MISO = "";
            // The MOSI base picks the transfer path. An unsupported BaseMOSI is reported and
            // returns "" before anything is sent.
            if (BaseMOSI == 2)
            {
                MISO = SPI_communication_Base2(MOSI, setupNumber);
            }
            else if (BaseMOSI == 16)
            {
                MISO = SPI_communication_Base16(MOSI, setupNumber);
            }
            else
            {
                ErrorQueue.ErrorHandler("Only BASE of 2 or 16 is supported.", true);

                return "";
            }
            // Reached only after a transfer has run, so an unsupported BaseMISO reaching the last
            // else is reported after the bytes have already gone out.
            if (BaseMISO == BaseMOSI)
                return MISO;
            else if (BaseMISO == 2 && BaseMOSI == 16)
            {
                bool isValid = true;
                // The bit count for the hex-to-binary conversion is read from the setup column
                // selected by setupNumber. An invalid setup was already reported by the transfer.
                int setup = Tools.TestForValidINT32(setupNumber, 10, ref isValid);
                if (!isValid || setup < 1 || setup > StorageData.get__maxNumberOfSetups())
                    return "";
                // Reads the SPI_NUM_BITS_IN_STREAM row from the column of the chosen setup, the
                // same entry the transfer itself used.
                string NumBitsInStreamString = StorageData.SPI_CommunicationOptions[SPI_NUM_BITS_IN_STREAM, setup];

                int NumBitsInStream = Tools.TestForValidINT32(NumBitsInStreamString, 10, ref isValid);
                if (!isValid)
                {
                    ErrorQueue.ErrorHandler("StorageData.SPI_CommunicationOptions[SPI_NUM_BITS_IN_STREAM] is not valid.", true);
                    return "";
                }
                // The stream length is passed so that the binary result follows the bit count and
                // not only the number of hex digits. A 10-bit stream spans three hex digits, and
                // those digits alone would stand for 12 bits.
                string MISO2 = Tools.StringBase16_Into_StringBase2(MISO, NumBitsInStream, true);

                return MISO2;
            }
            else if (BaseMISO == 16 && BaseMOSI == 2)
            {
                // Binary to hex needs no bit count, so the setup is not read on this path.
                string MISO16 = Tools.StringBase2_Into_StringBase16(MISO);
                return MISO16;
            }
            else
            {
                ErrorQueue.ErrorHandler("Only BASE of 2 or 16 is supported.", true);
                return "";
            }

        }
        /// <summary>
        /// Looks up the stored options for setupNumber and runs the hex transfer with them.
        /// </summary>
        public string SPI_communication_Base16(string MOSI_B16, string setupNumber)
				{
					string MISO="";
					// setupNumber must be a base-10 integer from 1 to MaxNumberOfSetups - 1. Otherwise
					// the method returns an empty MISO string and sends nothing.
					bool isValid = Tools.TestForValidINT32(setupNumber, 10, 1, StorageData.get__maxNumberOfSetups(), "Setup Number is not valid");
					// Convert.ToInt32 is reached only after validation has passed, so it sees a
					// string already known to parse as a base-10 integer.
					int setup = 0;
					if (isValid)
					{
						setup = System.Convert.ToInt32(setupNumber,10);
					}
					else
					{
						return MISO;
					}
					// Copies column setup of the two-dimensional
					// StorageData.SPI_CommunicationOptions table, one entry per descriptor row,
					// into a flat array. The array overloads can then index options by row alone.
					int MaxSPI_Descripters = StorageData.MaxSPI_Descripters;
					string[] SPI_CommunicationOptions = new string[MaxSPI_Descripters];
					for(int i=0;i< MaxSPI_Descripters;i++)
					{
						SPI_CommunicationOptions[i] = StorageData.SPI_CommunicationOptions[i, setup];
					}
					MISO= SPI_communication_Base16(MOSI_B16, SPI_CommunicationOptions);
					return MISO;
				}
        /// <summary>
        /// Same setup lookup as the string hex overload, but it hands the column to the binary
        /// array overload, and no base conversion happens.
        /// </summary>
        public string SPI_communication_Base2(string MOSI_B2, string setupNumber)
        {
            string MISO = "";
            bool isValid = Tools.TestForValidINT32(setupNumber, 10, 1,StorageData.get__maxNumberOfSetups(), "Setup Number is not valid");
            int setup = 0;
            if (isValid)
            {
                setup = System.Convert.ToInt32(setupNumber, 10);
            }
            else
            {
                return MISO;
            }
            int MaxSPI_Descripters = StorageData.MaxSPI_Descripters;
            string[] SPI_CommunicationOptions = new string[MaxSPI_Descripters];
            for (int i = 0; i < MaxSPI_Descripters; i++)
            {
                SPI_CommunicationOptions[i] = StorageData.SPI_CommunicationOptions[i, setup];
            }
            MISO = SPI_communication_Base2(MOSI_B2, SPI_CommunicationOptions);
            return MISO;
        }
				/// <summary>
				/// Converts the hex MOSI to binary using the stream's bit count, sends it through
				/// the binary array overload with the same options, and converts the binary MISO
				/// back to hex.
				/// </summary>
				public string SPI_communication_Base16(string MOSI_B16, string[] SPI_CommunicationOptions)
        {
            // 16 is the fallback when the options entry is not a base-10 integer. The failure is
            // reported and the conversion to binary continues with 16 bits.
            int NumBitsInStream = 16;
            string strErrorMessage;

            //Check the value of: NumBitsInStream.(convert from String_Base_10)
            try
            {
                NumBitsInStream = System.Convert.ToInt32(SPI_CommunicationOptions[SPI_NUM_BITS_IN_STREAM],10);
            }
            catch
            {
                strErrorMessage = "Number of bits in stream in: 'SPI_CommunicationOptions[SPI_NUM_BITS_IN_STREAM]' is not valid.";
                ErrorQueue.ErrorHandler(strErrorMessage, true);

            }
            string MOSI_B2 = Tools.StringBase16_Into_StringBase2(MOSI_B16, NumBitsInStream, true);
            // The whole options array is passed on, so the binary overload decodes order, mode,
            // clock and chip-select settings itself and reads the bit count again.
            string MISO_B2 = SPI_communication_Base2(MOSI_B2, SPI_CommunicationOptions);
            string MISO_B16 = Tools.StringBase2_Into_StringBase16(MISO_B2);
            return MISO_B16;

        }
        /// <summary>
        /// Decodes the string options into typed settings and passes them to the 11-argument
        /// overload. SPI_NUM_BITS_IN_STREAM holds the bit count and the row after it the
        /// chip-select count. Index 1 holds the clock, 2 the mode, 3 and 4 the MOSI and MISO bit
        /// order, 5 the CS mode, 7 the MISO sample mode, 11 the CS line choice and 12 the hardware
        /// module choice. An unrecognised value is reported through ErrorQueue and keeps its
        /// default, and the transfer still goes ahead.
        /// </summary>
        public string SPI_communication_Base2(string MOSI_B2, string[] SPI_CommunicationOptions)
        {
            // Unlike the hex overload, these two parses have no catch. An entry that is not a
            // base-10 integer makes Convert.ToInt32 throw to the caller.
            int NumBitsInStream = System.Convert.ToInt32(SPI_CommunicationOptions[SPI_NUM_BITS_IN_STREAM],10); ;
            int NumOfChipSelects = System.Convert.ToInt32(SPI_CommunicationOptions[SPI_NUM_BITS_IN_STREAM + 1],10); ;
            // Matching is exact and case-sensitive, so only "MOSI_MSB_FIRST" and "MOSI_LSB_FIRST"
            // are recognised. Any other value is reported, and the order stays MSB first.
            bool MOSI_MSB_First = true;
            string strErrorMessage;
            if (SPI_CommunicationOptions[3] == "MOSI_MSB_FIRST")
            {
                MOSI_MSB_First = true;
            }
            else if (SPI_CommunicationOptions[3] == "MOSI_LSB_FIRST")
            {
                MOSI_MSB_First = false;
            }
            else
            {
                strErrorMessage = "ERROR in: MOSI_MSB_First, NOT VALID  in 'SPI_communication_Base2'.";
                ErrorQueue.ErrorHandler(strErrorMessage, true);
            }
            // The MISO order follows the same rule with "MISO_MSB_FIRST" or "MISO_LSB_FIRST", and
            // it defaults to MSB first on any other value.
            bool MISO_MSB_First = true;
            if (SPI_CommunicationOptions[4] == "MISO_MSB_FIRST")
            {
                MISO_MSB_First = true;
            }
            else if (SPI_CommunicationOptions[4] == "MISO_LSB_FIRST")
            {
                MISO_MSB_First = false;
            }
            else
            {
                strErrorMessage = "ERROR in: MOSI_MSB_First, NOT VALID  in 'SPI_communication_Base2'.";
                ErrorQueue.ErrorHandler(strErrorMessage, true);
            }
            // Only the all-lowercase or all-uppercase spellings match, such as "mode2" or "MODE2".
            // A value like "Mode2" is reported and leaves mode 0.
            int SPI_Mode = 0;
            if (SPI_CommunicationOptions[2] == "mode0" || SPI_CommunicationOptions[2] == "MODE0")
            {
                SPI_Mode = 0;
            }
            else if (SPI_CommunicationOptions[2] == "mode1" || SPI_CommunicationOptions[2] == "MODE1")
            {
                SPI_Mode = 1;

            }
            else if (SPI_CommunicationOptions[2] == "mode2" || SPI_CommunicationOptions[2] == "MODE2")
            {
                SPI_Mode = 2;

            }
            else if (SPI_CommunicationOptions[2] == "mode3" || SPI_CommunicationOptions[2] == "MODE3")
            {
                SPI_Mode = 3;
            }
            else
            {
                strErrorMessage = "ERROR in: SPI_Mode, NOT VALID  in 'SPI_communication_Base2'.";
                ErrorQueue.ErrorHandler(strErrorMessage, true);
            }
            // The MISO sample mode, CS mode and CS line entries are passed on as strings without
            // being decoded here.
            string MISO_SampleMode = SPI_CommunicationOptions[7];
            // The named speeds map to kHz figures: "775kHz" gives 775, "3MHz" gives 3000 and
            // "11MHZ" gives 11000.
            int ClkSpeed = 775;
            // Each name matches only in the two exact spellings shown. "3 MHz" with a space
            // matches none of them, fails the numeric parse as well, and ends at 775 with an error
            // reported.
            if (SPI_CommunicationOptions[1] == "775KHZ" || SPI_CommunicationOptions[1] == "775kHz")
            {
                ClkSpeed = 775;
            }
            else if (SPI_CommunicationOptions[1] == "3MHZ" || SPI_CommunicationOptions[1] == "3MHz")
            {
                ClkSpeed = 3000;
            }
            else if (SPI_CommunicationOptions[1] == "11MHZ" || SPI_CommunicationOptions[1] == "11MHz")
            {
                ClkSpeed = 11000;
            }
            else
            {
                try
                {
                    // A value that is not one of the named speeds is the hand-entered speed code,
                    // a decimal number from 0 to 255 as the SPI settings tab stores it.
                    ClkSpeed = System.Convert.ToInt32(SPI_CommunicationOptions[1],10);
                }
                catch
                {
                    // If parsing fails, the clock falls back to 775 kHz and the transfer still
                    // runs.
                    ClkSpeed = 775;
                    strErrorMessage = "ERROR in: SPI_FREQUENCY, NOT VALID  in 'SPI_communication_Base2'.";
                    ErrorQueue.ErrorHandler(strErrorMessage, true);
                }

            }
            string CS_mode = SPI_CommunicationOptions[5];
            string use__IO_CS__IO_11__IO_0 = SPI_CommunicationOptions[11];
            // Only "USE_HARDWARE_MODULE" sets true and only "DON'T USE_HARDWARE_MODULE" sets
            // false. Any other text is reported and leaves UseHardwareModule false.
            bool UseHardwareModule = false;
            if (SPI_CommunicationOptions[12] == "USE_HARDWARE_MODULE")
            {
                UseHardwareModule = true;
            }
            else if (SPI_CommunicationOptions[12] == "DON'T USE_HARDWARE_MODULE")
            {
                UseHardwareModule = false;
            }
            else
            {
                strErrorMessage = "ERROR in: USE_HARDWARE_MODULE  DON'T USE_HARDWARE_MODULE 'SPI_communication_Base2'.";
                ErrorQueue.ErrorHandler(strErrorMessage, true);
            }

            // The decoded values go to the 11-argument binary overload, in the same order as they
            // are declared above.
            string MISO = SPI_communication_Base2(NumBitsInStream, NumOfChipSelects, MOSI_B2, MOSI_MSB_First, MISO_MSB_First, SPI_Mode, MISO_SampleMode, ClkSpeed, CS_mode, use__IO_CS__IO_11__IO_0, UseHardwareModule);
            return MISO;
        }
        /// <summary>
        /// Does the same hex wrapping as the array hex overload, for callers that already hold
        /// decoded settings. The bit count comes straight from the argument, so there is no parsing
        /// or fallback.
        /// </summary>
        public string SPI_communication_Base16(int NumBitsInStream, int NumOfChipSelects, string MOSI_B16, bool MOSI_MSB_First, bool MISO_MSB_First, int SPI_Mode, string MISO_SampleMode, int ClkSpeed, string CS_mode, string use__IO_CS__IO_11__IO_0, bool UseHardwareModule)
        {
            // Converts MOSI to binary using NumBitsInStream, sends it with the given settings, and
            // packs the binary MISO back into hex.
            string MOSI_B2 = Tools.StringBase16_Into_StringBase2(MOSI_B16, NumBitsInStream, true);
            string MISO_B2 = SPI_communication_Base2(NumBitsInStream, NumOfChipSelects, MOSI_B2,
                MOSI_MSB_First, MISO_MSB_First, SPI_Mode, MISO_SampleMode, ClkSpeed, CS_mode, use__IO_CS__IO_11__IO_0, UseHardwareModule);
            string MISO_B16 = Tools.StringBase2_Into_StringBase16(MISO_B2);
            return MISO_B16;
        }
    }
}
