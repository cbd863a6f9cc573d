/*
 * Builds fixed-layout command frames for a device reached through SendCommandsToTiger, and turns
 * its replies back into text tables. Pin-state tables have one row per signal, with the name in
 * column 0 and the state in column 1. A helper reorders them so the power-down frame can pack the
 * first sixteen rows into HIGH and HIZ bitmask bytes, with one byte for each of the other signals.
 * DAC millivolts are scaled by 4095/5000 into a 12-bit code, and oscillator frequencies are turned
 * into an octave and DAC pair by trying octaves in order. Status replies are decoded from
 * two-digit hex strings at fixed indices into a copy of StorageData.CurrentTigerIOStates.
 * StorageData.CurrentTigerIOStates, StorageData.TIGER_Power_Down_States and the USB_RxTx_OK field,
 * passed by ref into each send, are the state these methods share.
 */
using System;
using System.Linq;

namespace DorviTec
{
    public partial class Communication
    {
        
        /// <summary>
        /// Returns a new 10x4 table on each call and reads no stored state. Column 0 holds a signal
        /// name, column 1 holds "ENABLE" in every row, column 2 holds "4" in every row, and column
        /// 3 holds a decimal number as text.
        /// </summary>
        public string [,] Initialize__ANxx__Enable__TAD__LSB_in_mV()//from Communication.cs
        {
           
            string [,] pinArray = new string[10,4] ;
            pinArray[0,0] = "V_PWR_DWN";
            pinArray[1,0] = "V_5_0_WORLD";
            pinArray[2,0] = "V_3_3_WORLD";
            pinArray[3,0] = "V_VOH (V-IOx)";
            pinArray[4,0] = "V_DVM1";
            pinArray[5,0] = "V_DVM2";
            pinArray[6,0] = "V_DVM3";
            pinArray[7,0] = "DAC";
            pinArray[8,0] = "FUSE1";
            pinArray[9,0] = "FUSE2";
            
            pinArray[0,1] = "ENABLE";
            pinArray[1,1] = "ENABLE";
            pinArray[2,1] = "ENABLE";
            pinArray[3,1] = "ENABLE";
            pinArray[4,1] = "ENABLE";
            pinArray[5,1] = "ENABLE";
            pinArray[6,1] = "ENABLE";
            pinArray[7,1] = "ENABLE";
            pinArray[8,1] = "ENABLE";
            pinArray[9,1] = "ENABLE";

            pinArray[0,2] = "4";
            pinArray[1,2] = "4";
            pinArray[2,2] = "4";
            pinArray[3,2] = "4";
            pinArray[4,2] = "4";
            pinArray[5,2] = "4";
            pinArray[6,2] = "4";
            pinArray[7,2] = "4";
            pinArray[8,2] = "4";
            pinArray[9,2] = "4";

            // Rows 1-3 and 7-9 share one scale value, rows 4-6 share a second one, and row 0 has
            // its own. All are stored as strings, so a caller must parse them before using them in
            // arithmetic.
            pinArray[0,3] = "0.05826884765625";
            pinArray[1,3] = "0.0064453125";
            pinArray[2,3] = "0.0064453125";
            pinArray[3,3] = "0.0064453125";
            pinArray[4,3] = "0.0098548828124999984";
            pinArray[5,3] = "0.0098548828124999984";
            pinArray[6,3] = "0.0098548828124999984";
            pinArray[7,3] = "0.0064453125";
            pinArray[8,3] = "0.0064453125";
            pinArray[9,3] = "0.0064453125";

            return pinArray;
        }
        

        /// <summary>
        /// Copies column 1 of StorageData.TIGER_Power_Down_States into a 22x2 table in display
        /// order. Because i and ii advance together, each name and its state always land in the
        /// same row. Output rows 0-15 take source rows 15 down to 0, so "IO-MISO" gets source row
        /// 15 and "IO-0" gets source row 0. Rows 16-21 map one to one. The source must have at
        /// least 22 rows.
        /// </summary>
        public string [,] InitializeTigerPowerDownPinStateArray()//from Communication.cs
        {
            string[,] pinState = new string[22,2] ;//[pin name][power down state]
            int i=0;
            int ii=0;
            pinState[i++,0] = "IO-MISO";
            pinState[ii++,1] = StorageData.TIGER_Power_Down_States[15,1];
            pinState[i++,0] = "IO-MOSI";
            pinState[ii++,1] = StorageData.TIGER_Power_Down_States[14,1];
            pinState[i++,0] = "IO-SCLK";
            pinState[ii++,1] = StorageData.TIGER_Power_Down_States[13,1];
            pinState[i++,0] = "IO-CS";
            pinState[ii++,1] = StorageData.TIGER_Power_Down_States[12,1];
            pinState[i++,0] = "IO-11";
            pinState[ii++,1] = StorageData.TIGER_Power_Down_States[11,1];
            pinState[i++,0] = "IO-10";
            pinState[ii++,1] = StorageData.TIGER_Power_Down_States[10,1];
            pinState[i++,0] = "IO-9";
            pinState[ii++,1] = StorageData.TIGER_Power_Down_States[9,1];
            pinState[i++,0] = "IO-8";
            pinState[ii++,1] = StorageData.TIGER_Power_Down_States[8,1];
            pinState[i++,0] = "IO-7";
            pinState[ii++,1] = StorageData.TIGER_Power_Down_States[7,1];
            pinState[i++,0] = "IO-6";
            pinState[ii++,1] = StorageData.TIGER_Power_Down_States[6,1];
            pinState[i++,0] = "IO-5";
            pinState[ii++,1] = StorageData.TIGER_Power_Down_States[5,1];
            pinState[i++,0] = "IO-4";
            pinState[ii++,1] = StorageData.TIGER_Power_Down_States[4,1];
            pinState[i++,0] = "IO-3";
            pinState[ii++,1] = StorageData.TIGER_Power_Down_States[3,1];
            pinState[i++,0] = "IO-2";
            pinState[ii++,1] = StorageData.TIGER_Power_Down_States[2,1];
            pinState[i++,0] = "IO-1";
            pinState[ii++,1] = StorageData.TIGER_Power_Down_States[1,1];
            pinState[i++,0] = "IO-0";
            pinState[ii++,1] = StorageData.TIGER_Power_Down_States[0,1];
            pinState[i++,0] = "WORLD_POWER";
            pinState[ii++,1] = StorageData.TIGER_Power_Down_States[16,1];
            pinState[i++,0] = "CHIP_OSC";
            pinState[ii++,1] = StorageData.TIGER_Power_Down_States[17,1];
            pinState[i++,0] = "PIC_OSC";
            pinState[ii++,1] = StorageData.TIGER_Power_Down_States[18,1];
            pinState[i++,0] = "IO-A";
            pinState[ii++,1] = StorageData.TIGER_Power_Down_States[19,1];
            pinState[i++,0] = "IO-B";
            pinState[ii++,1] = StorageData.TIGER_Power_Down_States[20,1];
            pinState[i++,0] = "DAC";
            pinState[ii++,1] = StorageData.TIGER_Power_Down_States[21,1];
            return pinState;
        }

         

        /// <summary>
        /// Uses the same reordering as InitializeTigerPowerDownPinStateArray, but applies it to the
        /// table passed in. Only column 1 of the input is read. PowerDownTiger depends on this
        /// exact row order to place each pin in the right bit.
        /// </summary>
        private string[,] decodePowerDownTigerPinStateArray(string[,] PWRDWN_PinState)
        {
           
            string[,] pinState = new string[22, 2];//[pin name][power down state]
            int i=0;
            int ii=0;
            pinState[i++, 0] = "IO-MISO";
            pinState[ii++, 1] = PWRDWN_PinState[15,1];
            pinState[i++, 0] = "IO-MOSI";
            pinState[ii++, 1] = PWRDWN_PinState[14,1];
            pinState[i++, 0] = "IO-SCLK";
            pinState[ii++, 1] = PWRDWN_PinState[13,1];
            pinState[i++, 0] = "IO-CS";
            pinState[ii++, 1] = PWRDWN_PinState[12,1];
            pinState[i++, 0] = "IO-11";
            pinState[ii++, 1] = PWRDWN_PinState[11,1];
            pinState[i++, 0] = "IO-10";
            pinState[ii++, 1] = PWRDWN_PinState[10,1];
            pinState[i++, 0] = "IO-9";
            pinState[ii++, 1] = PWRDWN_PinState[9,1];
            pinState[i++, 0] = "IO-8";
            pinState[ii++, 1] = PWRDWN_PinState[8,1];
            pinState[i++, 0] = "IO-7";
            pinState[ii++, 1] = PWRDWN_PinState[7,1];
            pinState[i++, 0] = "IO-6";
            pinState[ii++, 1] = PWRDWN_PinState[6,1];
            pinState[i++, 0] = "IO-5";
            pinState[ii++, 1] = PWRDWN_PinState[5,1];
            pinState[i++, 0] = "IO-4";
            pinState[ii++, 1] = PWRDWN_PinState[4,1];
            pinState[i++, 0] = "IO-3";
            pinState[ii++, 1] = PWRDWN_PinState[3,1];
            pinState[i++, 0] = "IO-2";
            pinState[ii++, 1] = PWRDWN_PinState[2,1];
            pinState[i++, 0] = "IO-1";
            pinState[ii++, 1] = PWRDWN_PinState[1,1];
            pinState[i++, 0] = "IO-0";
            pinState[ii++, 1] = PWRDWN_PinState[0,1];

            pinState[i++, 0] = "WORLD_POWER";
            pinState[ii++, 1] = PWRDWN_PinState[16,1];
            pinState[i++, 0] = "CHIP_OSC";
            pinState[ii++, 1] = PWRDWN_PinState[17,1];
            pinState[i++, 0] = "PIC_OSC";
            pinState[ii++, 1] = PWRDWN_PinState[18,1];
            pinState[i++, 0] = "IO-A";
            pinState[ii++, 1] = PWRDWN_PinState[19,1];
            pinState[i++, 0] = "IO-B";
            pinState[ii++, 1] = PWRDWN_PinState[20,1];
            pinState[i++, 0] = "DAC";
            pinState[ii++, 1] = PWRDWN_PinState[21,1];    
            
            return pinState;

        }

        /// <summary>
        /// Packs a 22-row power-down table into one frame with 0x73 in byte 0, sends it, and then
        /// marks row 23 "POWERED_DOWN" in both stored tables. Because the decode step reverses rows
        /// 0-15, bit n of byte 1 reflects source row n+8 and bit n of byte 2 reflects source row n.
        /// For example, source rows 15 and 0 set to "HIGH" give byte 1 = 0x80 and byte 2 = 0x01.
        /// </summary>
        public void PowerDownTiger(string[,] PWRDWN_PinState)//from Communication.cs
        {
           
            string[,] data = decodePowerDownTigerPinStateArray(PWRDWN_PinState);
            int pin_0 = 0x01, pin_1 = 0x02, pin_2 = 0x04, pin_3 = 0x08;
            int pin_4 = 0x10, pin_5 = 0x20, pin_6 = 0x40, pin_7 = 0x80;
            int temp1 = 0, temp2 = 0, temp3 = 0, temp4 = 0;
            int val;

            int i = 0;
            
            byte[] transmit = InitializeCommandByteTiger();
            transmit[0] = 0x73;
                        
            // Decoded rows 0-7 fill temp1 from bit 7 down to bit 0, and rows 8-15 fill temp2 the
            // same way. Comparisons are exact and case-sensitive, so a value such as "high" leaves
            // its bit clear.
            if (data[i++, 1] == "HIGH")
                temp1 |= pin_7;
            if (data[i++, 1] == "HIGH")
                temp1 |= pin_6;
            if (data[i++, 1] == "HIGH")
                temp1 |= pin_5;
            if (data[i++, 1] == "HIGH")
                temp1 |= pin_4;
            if (data[i++, 1] == "HIGH")
                temp1 |= pin_3;
            if (data[i++, 1] == "HIGH")
                temp1 |= pin_2;
            if (data[i++, 1] == "HIGH")
                temp1 |= pin_1;
            if (data[i++, 1] == "HIGH")
                temp1 |= pin_0;

            if (data[i++, 1] == "HIGH")
                temp2 |= pin_7;
            if (data[i++, 1] == "HIGH")
                temp2 |= pin_6;
            if (data[i++, 1] == "HIGH")
                temp2 |= pin_5;
            if (data[i++, 1] == "HIGH")
                temp2 |= pin_4;
            if (data[i++, 1] == "HIGH")
                temp2 |= pin_3;
            if (data[i++, 1] == "HIGH")
                temp2 |= pin_2;
            if (data[i++, 1] == "HIGH")
                temp2 |= pin_1;
            if (data[i++, 1] == "HIGH")
                temp2 |= pin_0;

            transmit[1] = Convert.ToByte(temp1);
            transmit[2] = Convert.ToByte(temp2);

            // Restarts at row 0 for a second pass over the same sixteen rows, building the HIZ
            // masks with the same bit layout into bytes 3 and 4. A row that is neither "HIGH" nor
            // "HIZ" leaves its bit clear in both masks.
            i = 0;
            
            if (data[i++, 1] == "HIZ")
                 temp3 |= pin_7;
            if (data[i++, 1] == "HIZ")
                temp3 |= pin_6;
            if (data[i++, 1] == "HIZ")
                temp3 |= pin_5;
            if (data[i++, 1] == "HIZ")
                temp3 |= pin_4;
            if (data[i++, 1] == "HIZ")
                temp3 |= pin_3;
            if (data[i++, 1] == "HIZ")
                temp3 |= pin_2;
            if (data[i++, 1] == "HIZ")
                temp3 |= pin_1;
            if (data[i++, 1] == "HIZ")
                temp3 |= pin_0;

            if (data[i++, 1] == "HIZ")
                temp4 |= pin_7;
            if (data[i++, 1] == "HIZ")
                temp4 |= pin_6;
            if (data[i++, 1] == "HIZ")
                temp4 |= pin_5;
            if (data[i++, 1] == "HIZ")
                temp4 |= pin_4;
            if (data[i++, 1] == "HIZ")
                temp4 |= pin_3;
            if (data[i++, 1] == "HIZ")
                temp4 |= pin_2;
            if (data[i++, 1] == "HIZ")
                temp4 |= pin_1;
            if (data[i++, 1] == "HIZ")
                temp4 |= pin_0;

            transmit[3] = Convert.ToByte(temp3);
            transmit[4] = Convert.ToByte(temp4);

            // Rows 16-21 of the decoded table match source rows 16-21 directly, because the decode
            // step does not reorder them.
            if (data[16,1] == "ON")//IF WORLD POWER ON
                transmit[5] = (byte)0xFF;
            else
                transmit[5] = (byte)0x00;

            // Any chip-oscillator value other than "LOW" or "HIZ", including a frequency stored as
            // text, sends 0xFF.
            if (data[17, 1] == "LOW")//If Chip Oscillator set to LOW
                transmit[6] = (byte)0x00;
            else if (data[17, 1] == "HIZ")//if HIZ
                transmit[6] = (byte)0x80;
            else
                transmit[6] = (byte)0xFF;

            if (data[18,1] == "DISABLE"  || data[18,1] == "OFF")//If PIC Oscillator Disabled
                transmit[7] = (byte)0x00;
            else
                transmit[7] = (byte)0xFF;



            // If the IO-A value matches none of these strings, byte 11 keeps whatever
            // InitializeCommandByteTiger put there. Byte 12 below works the same way for IO-B.
            if (data[19, 1] == "LOW" || data[19,1] == "0V")//IF IO-A is low
                transmit[11] = (byte)0x00;
            else if (data[19,1] == "3V")//IF IO-A 3V on or off
                transmit[11] = (byte)0x03;
            else if (data[19,1] == "5V")//IF IO-A 5V on or off
                transmit[11] = (byte)0x05;
            else if(data[19,1] == "N/A")
                transmit[11] = (byte)0x88;

            if (data[20, 1] == "LOW" || data[20,1] == "0V")//IF IO-B low
                transmit[12] = (byte)0x00;
            else if (data[20,1] == "3V")//IF IO-B 3V
                transmit[12] = (byte)0x03;
            else if (data[20,1] == "5V")//IF IO-B is 5V
                transmit[12] = (byte)0x05;
            else if (data[20, 1] == "N/A")
                transmit[12] = (byte)0x88;

            double temp;
            try
            {
                temp = System.Convert.ToDouble(data[21,1]);
            }
            catch
            {
                temp = 0;
            }


            // Converts millivolts to a 12-bit code by multiplying by 4095/5000. Convert.ToInt32
            // rounds half to even, so 2500 mV gives 2047.5, which becomes 2048 = 0x800; byte 8 is
            // then 0x08 and byte 9 is 0x00. The 0x0F00 mask keeps only the low 12 bits of the
            // code.
            double TigerDAC_Res = 4095;
            double TigerDAC_Volt = 5000;
            double Resolution = TigerDAC_Volt / TigerDAC_Res;
            double output = temp / Resolution;
            val = System.Convert.ToInt32(output);
            int aa = val & 0x0F00;
            aa >>=8;//moves the value of the integer over to the right one byte.
            val &= 0x00FF;
            int bb = val;//stores the remaining value.

            transmit[8] = Convert.ToByte(aa); ;
            transmit[9] = Convert.ToByte(bb); ;
            // A numeric DAC value falls through to mode 0x00. The load labels "1K", "100K" and
            // "HIZ" choose modes 1 to 3.
            if (data[21,1] == "1K" || data[21,1] == "1k")
                transmit[10] = (byte)0x01;//DAC power on 1K
            else if (data[21,1] == "100K" || data[21,1] == "100k")
                transmit[10] = (byte)0x02;//DAC power on 100K 
            else if (data[21,1] == "HIZ" || data[21,1] == "hiz")
                transmit[10] = (byte)0x03;//DAC power on HIZ
            else
                transmit[10] = (byte)0x00;//DAC power off 0 volts...


            

            // The row-23 markers are written after the send without looking at USB_RxTx_OK, so
            // they change even if the transfer failed.
            SendCommandsToTiger(transmit, ref USB_RxTx_OK);
            StorageData.CurrentTigerIOStates[23, 1] = "POWERED_DOWN";
            StorageData.TIGER_Power_Down_States[23, 1] = "POWERED_DOWN";

        }

        /// <summary>
        /// Sends the stored power-down table through the same path as PowerDownTiger(string[,]), so
        /// that table must already hold 22 filled rows.
        /// </summary>
        public void PowerDownTiger()//from Communication.cs
        {
            
                PowerDownTiger(StorageData.TIGER_Power_Down_States); //sends POWER DOWN Command.
            
        }

        /// <summary>
        /// Sends the single command byte 0x74, then sets row 23 of both stored tables to "NORM".
        /// This reverses the marker that PowerDownTiger writes.
        /// </summary>
        public void PowerUpTiger()//from Communication.cs
        {
            

                SendCommandsToTiger((byte)0x74, ref USB_RxTx_OK); //sends Power UP Command.
            

            StorageData.CurrentTigerIOStates[23, 1] = "NORM";
            StorageData.TIGER_Power_Down_States[23, 1] = "NORM";

        }


        /// <summary>
        /// Queues a 16-bit value under command 0x62, high byte first. For example, 1000 = 0x03E8
        /// sends 0x03 then 0xE8. Bits above 15 are dropped by the 0xFF00 mask.
        /// </summary>
        public void AddaDelay(int value)//from Communication.cs
        {
            
            byte[] transmit = InitializeCommandByteTiger();
            int temp = 0;
            int temp2 = 0;
            transmit[0] = 0x62;//setting DELAY condition for following commands in the queue. 
                        
            
            temp = value & 0xFF00;
            temp >>= 8;
            value &= 0x00FF;
            temp2 = value;
            transmit[1] = Convert.ToByte(temp);//MSB delay
            transmit[2] = Convert.ToByte(temp2);//LSB delay
     
            SendCommandsToTiger(transmit, ref USB_RxTx_OK);//sends set ADDA to queue to the Tiger.
            
        }

        /// <summary>
        /// Sends command 0x72 and turns each reply byte into the char with the same code.
        /// </summary>
        public string ReadHardwareType()//from Communication.cs
        {
            
            byte[] result = SendCommandsToTiger(0x72, ref USB_RxTx_OK);
             char[] hardwareString = new char[result.Length];
             for (int i = 0; i < result.Length; i++)
             {
                 hardwareString[i] = Convert.ToChar(result[i]);
             }
            string str = new String(hardwareString);
            // Only trailing NUL characters are removed. Any NUL inside the reply stays in the
            // returned string.
            str = str.TrimEnd('\0');
           
                return str;
        }


        /// <summary>
        /// Matching is case-insensitive because the argument is lowercased first, and a null
        /// argument throws at that point. An unknown word shows a message box and sends nothing. A
        /// local rx flag is passed to the send, so the USB_RxTx_OK field is not updated by this
        /// method.
        /// </summary>
        public void LED_Control(string blink_on_off)//from Communication.cs
        {
            
                byte command = 0x00;
                blink_on_off = blink_on_off.ToLower();
                if (blink_on_off == "blink")
                    command = 0x43;
                else if (blink_on_off == "on")
                    command = 0x41;
                else if (blink_on_off == "off")
                    command = 0x42;
                else
                {
                    String message = "Invalid LED control";
                    System.Windows.Forms.MessageBox.Show(message);
                    return;
                }

                Boolean rx = true;
                SendCommandsToTiger(command, ref rx);

           
        }

        /// <summary>
        /// Sends the single command byte 0x49 and updates USB_RxTx_OK through the ref argument.
        /// </summary>
        public void ResetTigerHarware()//from Communication.cs
        {
           
               SendCommandsToTiger(0x49, ref USB_RxTx_OK);

        }

        /// <summary>
        /// Writes 0x78 into byte 0 of the caller's own array before sending it, so the caller sees
        /// that change afterwards. The local USB_RxTx_OK hides the field of the same name, so this
        /// test never changes the shared flag.
        /// </summary>
        public byte[] USBLoopBackTest(byte[] transmit)//from Communication.cs
        {
            
                    Boolean USB_RxTx_OK = false;
                    transmit[0] = 0x78;//test.
                    
                    byte[] result = SendCommandsToTiger(transmit, true, ref USB_RxTx_OK);
                    return result;
        }

        //SET DAC EXTERNAL FUNCTIONS.
        public void set_DAC(double output_in_mV)//from Communication.cs
        {
            // Enables the DAC at the given millivolts. The "1k" argument is not read on the enable
            // path.
            set_DAC(output_in_mV, true, "1k");
        }
        public void set_DAC_disable()//from Communication.cs
        {
            // Turns the DAC off using the shutdown state stored in row 21 of
            // StorageData.TIGER_Power_Down_States.
            set_DAC(0.0, false, StorageData.TIGER_Power_Down_States[21,1]);

        }
        public void set_DAC_disable(string ShutDownState)//from Communication.cs
        {
            set_DAC(0.0, false, ShutDownState);

        }
        /// <summary>
        /// Behaves the same as set_DAC_disable(), and disable_DAC(string) behaves the same as
        /// set_DAC_disable(string).
        /// </summary>
        public void disable_DAC()//from Communication.cs
        {
            set_DAC(0.0, false, StorageData.TIGER_Power_Down_States[21,1]);

        }
        public void disable_DAC(string ShutDownState)//from Communication.cs
        {
            set_DAC(0.0, false, ShutDownState);

        }

        /// <summary>
        /// Sends a command-0x75 frame. When enable is true, bytes 1 and 2 carry the 12-bit code and
        /// byte 3 is 0. When enable is false, both code bytes are 0 and byte 3 selects the shutdown
        /// load. The local USB_RxTx_OK hides the field, so this method leaves the shared flag
        /// unchanged.
        /// </summary>
        public void set_DAC(double output_in_mV, Boolean enable, string ShutDownState)//from Communication.cs
        {
            
            byte[] transmit = InitializeCommandByteTiger();
            Boolean USB_RxTx_OK = true;
            transmit[0] = 0x75;
            
            if (enable)   //TIGER DAC HAS 12 BITS SO MAX VALUE OF OUTPUT IS 4095...
            {
                //THEN DIVIDED THE SPECIFIED OUTPUT (in mV) BY THE DAC RES TO GET TIGER BITS...

                Boolean flag = Tools.TestForValidDouble(output_in_mV, 0.0, 5000.0, "DAC voltage is not valid.  Please enter a number between 0 and 5000 ");
                // If the value is outside 0 to 5000 mV, the method returns before anything is
                // stored or sent.
                if (!flag)
                    return;



                // Row 21 of CurrentTigerIOStates receives the requested millivolts as text before
                // the frame is sent.
                if (enable)
                    StorageData.CurrentTigerIOStates[21, 1] = output_in_mV.ToString();
                else
                    StorageData.CurrentTigerIOStates[21, 1] = "OFF";

            
                // Uses the same scaling as PowerDownTiger. For example, 1000 mV gives 1000 * 4095
                // / 5000 = 819 = 0x333, so byte 1 is 0x03 and byte 2 is 0x33.
                double TigerDAC_Res = 4095;
                double TigerDAC_Volt = 5000;
                double Resolution = TigerDAC_Volt / TigerDAC_Res;
                double output = output_in_mV/Resolution;
                int val = System.Convert.ToInt32(output);
                int aa = val & 0x0F00;
                aa >>=8;//moves the value of the integer over to the right one byte.
                val &= 0x00FF;
                int bb = val;//stores the remaining value.

                transmit[1] = Convert.ToByte(aa); ;
                transmit[2] = Convert.ToByte(bb); ;
                transmit[3] = (byte)0x00; //sets the power up mode, if powered up, must be 0 for DAC but for ADDA must set mode

                SendCommandsToTiger(transmit, ref USB_RxTx_OK);
            }
            else//IF SET_DAC = FALSE THEN SHUT DAC OFF...
            {
                // The code bytes are zeroed for every shutdown state. Calling ToUpper makes the
                // matching case-insensitive, and a null state throws here.
                transmit[1] = Convert.ToByte(0);
                transmit[2] = Convert.ToByte(0);
                ShutDownState = ShutDownState.ToUpper();
                if (ShutDownState == "0V")
                {
                    transmit[1] = (byte)0x0;
                    transmit[2] = (byte)0x0;
                    transmit[3] = (byte)0x00;//DAC power off 0 volts...
                }
                else if (ShutDownState == "1K" || ShutDownState == "1k")
                    transmit[3] = (byte)0x01;//DAC power on 1K
                else if (ShutDownState == "100K" || ShutDownState == "100k")
                    transmit[3] = (byte)0x02;//DAC power on 100K 
                else if (ShutDownState == "HIZ")
                    transmit[3] = (byte)0x03;//DAC power on HIZ       
                else
                {
                    // An unrecognised shutdown state is reported through ErrorQueue and still
                    // sends the frame, with the HIZ mode 0x03.
                    string str = "Invalid ShutDown State Requested on DAC";
                    ErrorQueue.ErrorHandler(str, false);
                    transmit[3] = (byte)0x03;//DAC power on HIZ
                }
        
                SendCommandsToTiger(transmit, ref USB_RxTx_OK);
                
            }
          }
        
        /// <summary>
        /// Rebuilds a display string from reply hex strings. The code is msb*256 + lsb, and it is
        /// scaled by 5000/4096 mV per step. For example, "03", "33" gives 819 and then "999.756".
        /// Modes 1 to 3 return a load label instead of the voltage. An unknown mode queues an error
        /// and returns "". Text that is not valid hex throws from Convert.ToInt32.
        /// </summary>
        private string convertDACCodesToString(string msb, string lsb, string mode)
        {
            string result="";
           

            int iMSB = Convert.ToInt32(msb, 16);
            int iLSB = Convert.ToInt32(lsb, 16);
            int bits = 0;

            bits =iMSB*256;
            bits += iLSB;
            double dbits = Convert.ToDouble(bits);
            double mV_per_bits = 5000.0 / 4096.0;
            double DAC_in_mV = dbits * mV_per_bits;
            string str = DAC_in_mV.ToString("0.000");
            if (mode == "00"  || mode == "0" )
            result = str;
            else if (mode == "01" || mode == "1")
                result = "1k";
            else if (mode == "02" || mode == "2")
                result = "100k";
            else if (mode == "03" || mode == "3")
                result = "HIZ";
            else
                ErrorQueue.ErrorHandler("DAC mode is not valid", true);
            return result;
        }

        /// <summary>
        /// Sends the CHIP_OSC command with byte 1 set to 0x00 when the argument is true and 0x88
        /// when it is false. It returns the shared flag as left by the send.
        /// </summary>
        public bool Set_ChipOscillator_Disable(bool DisableLOW_notDisableHIZ)//from Communication.cs
        {
           
                byte[] transmit = InitializeCommandByteTiger();
                if (DisableLOW_notDisableHIZ)
                {
                    transmit[0] = CHIP_OSC;
                    transmit[1] = (byte)0x00;
                }
                else
                {
                    transmit[0] = CHIP_OSC;
                    transmit[1] = (byte)0x88;
                }
                SendCommandsToTiger(transmit, ref USB_RxTx_OK);
                return USB_RxTx_OK;
          
        }

        /// <summary>
        /// LOW and HIZ are accepted in three spellings each and go straight to the disable frame.
        /// The enable words are matched in uppercase only, and any other value queues an error. The
        /// frequency is checked against 1 to 68001 kHz, and values from 1.0 to 1.039 kHz are raised
        /// to 1.039.
        /// </summary>
        public bool Set_ChipOscillator(double freqIn_kHz, string ENABLE_LOW_HIZ)//from Communication.cs
        {
           
            if (ENABLE_LOW_HIZ == "LOW" || ENABLE_LOW_HIZ == "low" || ENABLE_LOW_HIZ == "Low")
            {
                Set_ChipOscillator_Disable(true);
            }
            else if (ENABLE_LOW_HIZ == "hiz"  || ENABLE_LOW_HIZ == "HIZ" || ENABLE_LOW_HIZ == "Hiz")
            {
                Set_ChipOscillator_Disable(false);
            }
            else if (ENABLE_LOW_HIZ == "ENABLE" || ENABLE_LOW_HIZ == "ENABLED" || ENABLE_LOW_HIZ == "ON" || ENABLE_LOW_HIZ == "RUN")
            {
                Boolean test = Tools.TestForValidDouble(freqIn_kHz, 1.0, 68001.0, "frequency_In_kHz is not Valid");
                if (test == false)
                    return false;
                
                if (freqIn_kHz >= 1.0 && freqIn_kHz <= 1.039)
                    freqIn_kHz = 1.039;

                if (freqIn_kHz == 0)
                    freqIn_kHz = 1.039;

                // Row 21-style bookkeeping for the oscillator: row 17 of CurrentTigerIOStates gets
                // the frequency in kHz as text before the search runs.
                if (ENABLE_LOW_HIZ == "ENABLE" || ENABLE_LOW_HIZ == "ENABLED" || ENABLE_LOW_HIZ == "ON" || ENABLE_LOW_HIZ == "RUN")
                    StorageData.CurrentTigerIOStates[17, 1] = freqIn_kHz.ToString();
                else
                    StorageData.CurrentTigerIOStates[17, 1] = ENABLE_LOW_HIZ;
                Boolean _OutOfRange = false;
                int OCT = 0x00;
                int DAC = 0x00;
                double freq = freqIn_kHz * 1000;
                // Tries octaves 0 to 15 in order and keeps the first one whose DAC = 2048 -
                // 1024*2078*2^OCT/freq falls in 0 to 1023. The while loop ends once a fit has been
                // found. For example, at 10 kHz, octaves 0 to 2 give 1835, 1622 and 1197, all too
                // large, and octave 3 gives 346, so (3, 346) is sent.
                while (!_OutOfRange)
                {
                    //FOR FREQUENCY = freq...
                    for (OCT = 0x00; OCT < 0x10; OCT++)
                    {
                        DAC = Convert.ToInt32(2048.0 - 1024.0 * ((2078.0 / freq) * Math.Pow(2.0, Convert.ToDouble(OCT))));//Fosc = (2078.0 * 2^OCT) / (2.0 - DAC/1024.0)
                        if (DAC >= 0 && DAC <= 1023)
                        {
                            _OutOfRange = true;
                            break;
                        }
                        else 
                        {
                            _OutOfRange = false;
                        }
                    }
                }
                USB_RxTx_OK = Set_ChipOscillator(OCT, DAC, "ENABLED");
                
            }
            else
            {                

                error = "Invalid Chip Oscillator command";
                ErrorQueue.ErrorHandler(error, true);                
            }

            return USB_RxTx_OK;
        }

        /// <summary>
        /// The disable words are handled the same way as in the public overload. The enable words
        /// send CHIP_OSC, 0xFF, the octave, and the two bytes of DAC from
        /// Tools.int32_Into_ArrayOf_Bytes written in reverse index order into bytes 3 and 4. Any
        /// other value queues an error without sending.
        /// </summary>
        private bool Set_ChipOscillator(int OCT, int DAC, string Enable_LOW_HIZ)//from Communication.cs
        {
            
            byte[] transmit = InitializeCommandByteTiger();
            if (Enable_LOW_HIZ == "LOW" || Enable_LOW_HIZ == "low" || Enable_LOW_HIZ == "Low")
            {
                Set_ChipOscillator_Disable(true);
            }
            else if (Enable_LOW_HIZ == "hiz" || Enable_LOW_HIZ == "HIZ" || Enable_LOW_HIZ == "Hiz")
            {
                Set_ChipOscillator_Disable(false);
            }
            else if (Enable_LOW_HIZ == "ENABLE" || Enable_LOW_HIZ == "ENABLED" || Enable_LOW_HIZ == "ON" || Enable_LOW_HIZ == "RUN")
            {
                transmit[0] = CHIP_OSC;
                transmit[1] = (byte)0xFF;
                transmit[2] = Convert.ToByte(OCT);



                byte[] bytes = Tools.int32_Into_ArrayOf_Bytes(DAC, 2, true);

                transmit[3] = bytes[1];
                transmit[4] = bytes[0];

                SendCommandsToTiger(transmit, ref USB_RxTx_OK);
            }
            else
            {
                
                error = "Invalid Chip Oscillator command";
                ErrorQueue.ErrorHandler(error, true);
                

            }
            return USB_RxTx_OK;
         }

        /// <summary>
        /// When the oscillator is enabled, the hex text is parsed and a 4-byte frame is sent:
        /// PIC_OSC, 0xFF, then the first two parsed bytes. The text is stored in row 18. When it is
        /// disabled, byte 1 is 0x00 and row 18 becomes "OFF". A parse error, or fewer than two
        /// parsed bytes, lands in the catch block, which queues an error and returns false.
        /// </summary>
        public bool Set_PicOscillator(string valueCode, bool PicOsc_enabled)//from Communication.cs
        {
            byte[] transmit = InitializeCommandByteTiger();
            byte[] value = new byte[4];
            bool _rngChk = false;
            string errorMSgStr;
            try
            {
                if (PicOsc_enabled)
                {
                    transmit = Tools.hexToByteArray(valueCode);
                    value[3] = transmit[1];
                    value[2] = transmit[0];
                    value[0] = PIC_OSC;
                    value[1] = (byte)0xFF;
                    SendCommandsToTiger(value, ref USB_RxTx_OK);

                    StorageData.CurrentTigerIOStates[18, 1] = valueCode;

                }
                else
                {
                    transmit[0] = PIC_OSC;
                    transmit[1] = (byte)0x00;
                    SendCommandsToTiger(transmit, ref USB_RxTx_OK);
                    StorageData.CurrentTigerIOStates[18, 1] = "OFF";
                }
                
            }
            catch
            {
                errorMSgStr = "Please enter HEX code. ex/ 0000 or FFFF";
                ErrorQueue.ErrorHandler(errorMSgStr, false);
                return false;
                
            }
            return _rngChk;
        }

              
        /// <summary>
        /// Returns "OFF" when enabled is 0. Otherwise it computes Fosc = 2^oct * 2078 / (2 - (msb*4
        /// + lsb)/1024). For example, oct 3, msb 86 and lsb 2 give 346, about 10001.7 Hz, shown as
        /// "10.002kHz". Results above 1,000,000 are shown in MHz.
        /// </summary>
        public string convertChipOscillatorValuesIntoString(int enabled, int oct, int lsb, int msb )
        {
            string result ="";
            if (enabled == 0)
            {
                return "OFF";
            }
            double power = Tools.math_pow(2, oct);
            int iMSB = msb;
            int iLSB = lsb;
            int total = (iMSB * 4) + (iLSB);
            
            double dTotal = Convert.ToDouble(total);
            
            double freq = power * 2078.0 / (2.0 - (dTotal / 1024.0));//Fosc = (2078.0 * 2^OCT) / (2.0 - DAC/1024.0)
            
            string units;
            if (freq > 1000000)
            {
                freq = freq / 1000000.0;
                units = "MHz";
            }
            else
            {
                units = "kHz";
                freq = freq / 1000.0;
            }

             result = freq.ToString("0.000") + units; 
            return result;
        }

        /// <summary>
        /// Sends command 0x79 with the start and stop pin, the start and stop condition, the
        /// prescale code, and four 16-bit counts, each checked against 0 to 65535. Each count's
        /// helper bytes go in index order into bytes 6-7, 8-9, 10-11 and 12-13.
        /// </summary>
        public double measureTIC(string startPin, string stopPin, string startCondition, string stopCondition, int PicTimerPrescaleValue, int externalDividerValue, int loopSpeedStart, int MaxRollOverValueStart, int loopSpeedStop, int MaxRollOverValueStop)//from Communication.cs
        {
            bool _rngChk =false;
            byte[] transmit = InitializeCommandByteTiger();
            transmit[0] = 0x79;
            transmit[1] = getTICPin(startPin);
            transmit[2] = getCondition(startCondition);
            transmit[3] = getTICPin(stopPin);
            transmit[4] = getCondition(stopCondition);
            transmit[5] =  getPrescalValue(PicTimerPrescaleValue);

            loopSpeedStart = Tools.TestForValidINT32(loopSpeedStart, ref _rngChk, 0, 65535, "loopSpeedStart is not valid.");
            byte[] temp =  Tools.int32_Into_ArrayOf_Bytes(loopSpeedStart, 2, true);
            transmit[6] = temp[0];
            transmit[7] = temp[1];

            MaxRollOverValueStart = Tools.TestForValidINT32(MaxRollOverValueStart, ref _rngChk, 0, 65535, "MaxRollOverValueStart is not valid.");
            temp = Tools.int32_Into_ArrayOf_Bytes(MaxRollOverValueStart, 2, true);
            transmit[8] = temp[0];
            transmit[9] = temp[1];
            
            loopSpeedStop = Tools.TestForValidINT32(loopSpeedStop, ref _rngChk, 0, 65535, "loopSpeedStop is not valid.");
            temp =  Tools.int32_Into_ArrayOf_Bytes(loopSpeedStop, 2, true);
            transmit[10] = temp[0];
            transmit[11] = temp[1];

            MaxRollOverValueStop = Tools.TestForValidINT32(MaxRollOverValueStop, ref _rngChk, 0, 65535, "MaxRollOverValueStop is not valid.");
            temp =  Tools.int32_Into_ArrayOf_Bytes(MaxRollOverValueStop, 2, true);
            transmit[12] = temp[0];
            transmit[13] = temp[1];

            string[] result = SendCommandsToTiger(transmit, ref _rngChk);
            int times = 0;
            // Resends the same frame while reply byte 0 is not "00", up to 10 more times. After
            // that, the last reply is decoded whatever its status.
            while(result[0] !=  "00")
            {
                result = SendCommandsToTiger(transmit, ref _rngChk);
                times++;
                if (times >= 10)
                    break;
            }
            // The count is parsed as hex with result[2] as the high byte. Milliseconds = count *
            // prescale * 8.333e-08 * 1000. For example, 256 rollovers at prescale 8 give about
            // 0.1707 ms.
            int rollOvers = Tools.TestForValidINT32(result[2] + result[1], 16, ref _rngChk);
            double dRollovers = Convert.ToDouble(rollOvers);
            double clockSpeed = 8.333e-08;// Clock speed of the PIC...
            double ans = dRollovers * ((double)(PicTimerPrescaleValue) * clockSpeed) * 1000.0;//mSeconds
            return  ans;
            
        }

        /// <summary>
        /// Returns 2 for ANY/ANY and for any pairing of falling and rising edges, and also when
        /// start is a single edge and stop is ANY. It returns 1 for matching single edges, for ANY
        /// followed by a single edge, and for every other code, including the drive codes.
        /// </summary>
        private int getMultiplier(string startCondition, string stopCondition)
        {
            byte start = getCondition(startCondition);
            byte stop = getCondition(stopCondition);
            if (start == (byte)0x05 && stop == (byte)0x05)
                return 2;
            if (start == (byte)0x04 && stop == (byte)0x04)
                return 1;
            if (start == (byte)0x03 && stop == (byte)0x03)
                return 1;
            if (start == (byte)0x03 && stop == (byte)0x04)
                return 2;
            if (start == (byte)0x04 && stop == (byte)0x03)
                return 2;
            if (start == (byte)0x04 && stop == (byte)0x05)
                return 2;
            if (start == (byte)0x03 && stop == (byte)0x05)
                return 2;
            else
                return 1;
           
        }
        /// <summary>
        /// A null pin quietly maps to 0. Other input is uppercased, and four spellings each are
        /// accepted for pins 0 and 1. Anything else queues an error and falls back to pin 0.
        /// </summary>
        private byte getTICPin(string pin)//from Communication.cs
        {
            if(pin == null)
                return (byte)0x00;
            pin = pin.ToUpper();
            if (pin == "IO0" || pin == "IO_0" || pin == "0" || pin == "IO-0")
                return (byte)0x00;
            else if (pin == "IO1" || pin == "IO_1" || pin == "1" || pin == "IO-1")
                return (byte)0x01;
            else
            {
                ErrorQueue.ErrorHandler("Invalid TIC pin.", false);
                return (byte)0x00;// default io pin 0...
                 
            }
                        
        }

        /// <summary>
        /// Maps a condition word to a code: 0-2 for the drive words, 3 for falling, 4 for rising,
        /// and 5 for any edge, with matching done after uppercasing. A null or unknown word gives
        /// 0, the same code as "DRIVE LOW", and an unknown word also queues an error.
        /// </summary>
        private byte getCondition(string condition)//from Communication.cs
        {
            byte result = 0x00;
            if (condition == null)
                return 0x00;
            condition = condition.ToUpper();
            if (condition == "DRIVE LOW")
                return 0x00;
            else if (condition == "DRIVE HIGH")
                return 0x01;
            else if (condition == "DRIVE TOGGLE")
                return 0x02;
            else if (condition == "HIGH2LOW" || condition == "RETURN2ZERO" || condition == "FALLING")
                return 0x03;
            else if (condition == "LOW2HIGH" || condition == "RETURN2ONE" || condition == "RISING")
                return 0x04;
            else if (condition == "TOGGLE" || condition == "EDGE" || condition == "ANY" || condition == "READ TOGGLE")
                return 0x05;
            else
            {
                ErrorQueue.ErrorHandler("Invalid TIC Condition", false);
                return result;
            }
            
        }

        /// <summary>
        /// After the 0 to 256 check, each power of two from 2 to 256 maps to log2 minus 1, so 64
        /// gives 0x05. Any other value queues an error and gives 0, the same code as a prescale of
        /// 2.
        /// </summary>
        private byte getPrescalValue(int PicTimerPrescaleValue)//from Communication.cs
        {
            byte result = 0x00;
            bool _rngChk = false;
            PicTimerPrescaleValue = Tools.TestForValidINT32(PicTimerPrescaleValue, ref _rngChk, 0, 256,"PIC prescalValue is not valid.");
            switch (PicTimerPrescaleValue)
            {
                case 2:
                    result = 0x00;
                    break;
                case 4:
                    result = 0x01;
                    break;
                case 8:
                    result = 0x02;
                    break;
                case 16:
                    result = 0x03;
                    break;
                case 32:
                    result = 0x04;
                    break;
                case 64:
                    result = 0x05;
                    break;
                case 128:
                    result = 0x06;
                    break;
                case 256:
                    result = 0x07;
                    break;
                default:
                    ErrorQueue.ErrorHandler("PIC Prescale Value is not Valid", false);
                    result = 0x00;
                    break;
            }
            return result;
        }

        //CONVERSION FUNCTIONS.
        private string[,] decodeResultForONLY_GPIOs(string[] result)//from Communication.cs
        {
            // Starts from StorageData.get__CurrentTigerIOStates() and overwrites rows 0-23 from
            // the reply, which is a string array of two-digit uppercase hex values. The reply must
            // have at least 64 entries and the table at least 26 rows. Rows 24 and 25 are
            // refreshed from CurrentTigerIOStates at the end.
            string[,] returnResult = StorageData.get__CurrentTigerIOStates();
            
            
            // Reply entries 32 to 47 fill rows 0 to 15 in order. "03" and "05" both read as "OUT
            // HIGH". The match is case-sensitive, so "8f" becomes "ERROR".
            for (int x = 32; x < 48; x++)
            {
                if (result[x] == "00")
                {
                    
                        returnResult[x - 32, 1] = "OUT LOW";
                }
                else if (result[x] == "03" || result[x] == "05")
                {
                    //returns 03 HIGH and 05 ANY EDGE
                    
                    returnResult[x - 32, 1] = "OUT HIGH";
                }
                else if (result[x] == "80")
                {
                   
                        returnResult[x - 32, 1] = "IN LOW";
                }
                else if (result[x] == "8F")
                {
                    
                    returnResult[x - 32, 1] = "IN HIGH";
                }
                else
                {
                    returnResult[x - 32, 1] = "ERROR";
                }
            }
            // Entry 61 sets row 16 to "OFF" for "00", "ON" for "FF", and "ERROR" for anything
            // else.
            if (result[61] == "00")
            {
                returnResult[16, 1] = "OFF";
            }
            else if (result[61] == "FF")
            {
                returnResult[16, 1] = "ON";
            }
            else
            {
                returnResult[16, 1] = "ERROR";
            }
            // Entry 50 gives the oscillator state. Any value other than "00" or "88" is treated as
            // running, and the frequency is rebuilt from entry 52 (octave), 53 (low byte) and 54
            // (high byte). For example, "03", "5A", "01" gives 346, about 10.0017 kHz, shown with
            // nine decimals.
            if (result[50] == "00")
            {
                returnResult[17, 1] = "OFF";
            }
            else if (result[50] == "88")
            {
                returnResult[17, 1] = "HIZ";
            }
            else
            {
                double power = Tools.math_pow(2, Convert.ToInt32(result[52], 16));
                int freq_read = Convert.ToInt32(result[53], 16);
                int freq_read_high = Convert.ToInt32(result[54], 16);
                int total = (freq_read_high * 0x0100) + (freq_read);

                double dTotal = Convert.ToDouble(total);

                double freq = power * 2078.0 / (2.0 - (dTotal / 1024.0));//Fosc = (2078.0 * 2^OCT) / (2.0 - DAC/1024.0)
                freq = freq / 1000.0;

                returnResult[17, 1] = freq.ToString("0.000000000");
            }

            // When entry 55 is "FF", row 18 becomes entry 57 followed by entry 56, as one hex
            // string.
            if (result[55] == "FF")
            {
                returnResult[18, 1] = result[57] + result[56];
            }
            else
            {
                returnResult[18, 1] = "OFF";
            }

            // Entry 48 sets the IO-A row and entry 49 sets the IO-B row, using the same five codes
            // for both. Any other code shows as "ERROR".
            if (result[48] == "00")
            {
                returnResult[19, 1] = "OUT LOW";
            }
            else if (result[48] == "03")
            {
                returnResult[19, 1] = "3V";
            }
            else if (result[48] == "05")
            {
                returnResult[19, 1] = "5V";
            }
            else if (result[48] == "80")
            {
                returnResult[19, 1] = "IN LOW";
            }
            else if (result[48] == "8F")
            {
                returnResult[19, 1] = "IN HIGH";
            }
            else
            {
                returnResult[19, 1] = "ERROR";
            }

            if (result[49] == "00")
            {
                returnResult[20, 1] = "OUT LOW";
            }
            else if (result[49] == "03")
            {
                returnResult[20, 1] = "3V";
            }
            else if (result[49] == "05")
            {
                returnResult[20, 1] = "5V";
            }
            else if (result[49] == "80")
            {
                returnResult[20, 1] = "IN LOW";
            }
            else if (result[49] == "8F")
            {
                returnResult[20, 1] = "IN HIGH";
            }
            else
            {
                returnResult[20, 1] = "ERROR";
            }

            // The DAC row is rebuilt from entry 60 as the high byte, entry 59 as the low byte, and
            // entry 58 as the mode.
            returnResult[21, 1] = convertDACCodesToString(result[60], result[59], result[58]);


                    


            // Only "FF" in entry 62 gives "3V". Every other value, including an unexpected one,
            // gives "5V".
            if (result[62] == "FF")
            {
                returnResult[22, 1] = "3V";
            }
            else         
            {
                returnResult[22, 1] = "5V";
            }

            // The powered-down state is taken from entry 63 only while Allow_USB_communication is
            // true. Otherwise row 23 keeps the value it had in the copied table.
            if (Allow_USB_communication)
            {
                if (result[63] == "FF")
                {
                    returnResult[23, 1] = "POWERED_DOWN";
                }
                else
                {
                    returnResult[23, 1] = "NORM";
                }
            }
            else
            {
                returnResult[23, 1] = returnResult[23, 1];
            }


            // Rows 24 and 25 are read from the StorageData.CurrentTigerIOStates field directly,
            // not from the reply.
            returnResult[24, 1] = StorageData.CurrentTigerIOStates[24, 1];
            returnResult[25, 1] = StorageData.CurrentTigerIOStates[25, 1];

            return returnResult;
        }


        /// <summary>
        /// Sends command 0x76 and decodes the reply into the full status table through
        /// decodeResultForONLY_GPIOs. USB_RxTx_OK is updated by the send.
        /// </summary>
        public string[,] getTigerStatus__ONLY_GPIOs()//from Communication.cs
        {
            
            byte[] transmit = InitializeCommandByteTiger();
            transmit[0] = 0x76;

            string[] result = SendCommandsToTiger(transmit, ref USB_RxTx_OK);
            string[,] decodedResult = decodeResultForONLY_GPIOs(result);
            return decodedResult;
        }

    }
}
