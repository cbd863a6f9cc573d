/*
 * Drives an I2C service panel and a UART settings loader inside the LowLevelGUI panel. The direct
 * read and write handlers put the user's chip address into row 5 of the chosen setup in
 * StorageData.I2C_CommunicationOptions, hand the transfer to tiger, show ACK or NACK by colour,
 * and then put the old row 5 value back. Each single-step button sends one bus action (start,
 * restart, stop, clock pulses, one byte out or in, or a chip address with its read/write bit
 * forced) and paints groupBoxI2CResult from the reply. The UART loader copies a stored setup into
 * checkboxes and text boxes and packs four config bytes as hex strings.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace DorviTec
{
    public partial class LowLevelGUI : Panel
    {
        #region I2C SETVICE MODE AND LOW LEVEL I2C COMMANDS CONTROLS

        /// <summary>
        /// Writes the data stream through tiger.I2CWrite, using the address typed in
        /// textBoxI2C_DIRECT_CHIPADDRESS in place of the setup's stored one for the length of the
        /// call.
        /// </summary>
        private void buttonI2C_DIRECT_WRITE_Click(object sender, EventArgs e)
        {
            // The combo text picks the column of the options table. Convert.ToInt32 throws on text
            // that is not a whole number, and it does so before anything in StorageData is
            // changed.
            int setupNum = Convert.ToInt32(this.comboBox_I2C_TEST_UseSetupNumber.Text);

            string tempUserChipAddress = textBoxI2C_DIRECT_CHIPADDRESS.Text.Trim();
            string master_to_slave = textBox_I2C_DIRECT_MASTERtoSLAVE_DATAsTREAM.Text.Trim();

            //WARNING, this command does *NOT* use the StorageData I2C_CommunicationOptions[5] in a normal manner.
            //--it temporarily stores the user chip address in [5], the old value is restored afterwards

            string oldChipAddress = StorageData.I2C_CommunicationOptions[5, setupNum];

            StorageData.I2C_CommunicationOptions[5, setupNum] = tempUserChipAddress;

            // Unlike the chip address and data boxes, this text is not trimmed, so any leading or
            // trailing spaces reach I2CWrite as typed.
            string ChipAddress_and_command = this.textBoxI2C_DIRECT_ADDRESS_COMMAND.Text;

            // I2CWrite returns true when the slave acknowledged, so NACK is its opposite. The 16
            // is passed through unchanged, as in the read handler.
            bool NACK = !tiger.I2CWrite(ChipAddress_and_command, master_to_slave, 16, comboBox_I2C_TEST_UseSetupNumber.Text);

            // Both label strings are seven characters long ("   NACK" and "    ACK"), so the
            // result text keeps the same width either way.
            if (NACK)
            {
                this.label_I2C_DIRECT_ACK_NACK_RESULT.Text = "   NACK";
                this.groupbox_I2C_DIRECT_ACK_NACK.BackColor = Color.Red;
            }
            else
            {
                this.label_I2C_DIRECT_ACK_NACK_RESULT.Text = "    ACK";
                this.groupbox_I2C_DIRECT_ACK_NACK.BackColor = Color.Green;
            }

            StorageData.I2C_CommunicationOptions[5, setupNum] = oldChipAddress;

        }
        /// <summary>
        /// Reads numberofreads bytes through tiger.I2CRead and shows them in the slave-to-master
        /// box. An empty reply counts as NACK. It uses the same temporary row 5 swap as the write
        /// handler.
        /// </summary>
        private void buttonI2C_DIRECT_READ_Click(object sender, EventArgs e)
        {
            int setupNum = Convert.ToInt32(this.comboBox_I2C_TEST_UseSetupNumber.Text);
            string storeValue = "";
            // This text comes from the master-to-slave data box and is appended after the
            // address/command text to form the request string. For example, "A0" followed by "10"
            // gives "A010".
            string chipAddress_along_with_register_address = this.textBox_I2C_DIRECT_MASTERtoSLAVE_DATAsTREAM.Text.Trim();

           string ChipAddress_and_command = this.textBoxI2C_DIRECT_ADDRESS_COMMAND.Text;
            storeValue = ChipAddress_and_command + chipAddress_along_with_register_address;


            // memory keeps the setup's own row 5 entry so that it can be written back once the
            // read is done.
            string memory = StorageData.I2C_CommunicationOptions[5, setupNum];
            string tempUserChipAddress = textBoxI2C_DIRECT_CHIPADDRESS.Text.Trim();
            StorageData.I2C_CommunicationOptions[5, setupNum] = tempUserChipAddress;

            int numberofreads = 0;
            // Conversion runs only when the check returns true; for "8" that gives 8 bytes. When
            // the check returns false, numberofreads stays 0 and I2CRead receives that 0. The last
            // argument is the message for an entry outside 1 to 64.
            bool error = Tools.TestForValidINT32(this.textBoxI2C_DIRECT_NUMBERoFbYTEStOrEAD.Text, 10, 1, 64, "Number of Bytes to Read is not Valid.  1 - 64 ");
            if (error)
            {
                numberofreads = Convert.ToInt32(this.textBoxI2C_DIRECT_NUMBERoFbYTEStOrEAD.Text, 10);
            }

            // Passed to I2CRead unchanged, the same 16 that the write handler passes.
            int ReadDataBitsAvailableAfter_Nth_dataByte = 16;
            string slave_to_master = tiger.I2CRead(numberofreads, storeValue, ReadDataBitsAvailableAfter_Nth_dataByte, comboBox_I2C_TEST_UseSetupNumber.Text);

            // Row 5 goes back to the saved value right after the read, before the reply is shown.
            StorageData.I2C_CommunicationOptions[5, setupNum] = memory;

            this.textBox_I2C_DIRECT_SLAVE_to_MASTER_DATAsTREAM.Text = slave_to_master;
            // An empty string from I2CRead is the only case painted as NACK. Any non-empty reply
            // shows ACK, whatever its content.
            if (slave_to_master == "")
            {
                this.label_I2C_DIRECT_ACK_NACK_RESULT.Text = "   NACK";
                this.groupbox_I2C_DIRECT_ACK_NACK.BackColor = Color.Red;
            }
            else
            {
                this.label_I2C_DIRECT_ACK_NACK_RESULT.Text = "    ACK";
                this.groupbox_I2C_DIRECT_ACK_NACK.BackColor = Color.Green;
            }

            StorageData.I2C_CommunicationOptions[5, setupNum] = memory;
        }
        private void textBoxI2CRead8Bits_TextChanged(object sender, EventArgs e)
        {

        }
        private void textBoxI2CWrite8Bits_TextChanged(object sender, EventArgs e)
        {

        }

        private void textBoxI2CSendXNumClocks_TextChanged(object sender, EventArgs e)
        {

        }

        //I2C SEVCIE TEST GUI
        private void buttonI2C_Find_Address_Click(object sender, EventArgs e)
        {
            // Scans the bus for the chosen setup through I2CFindAllChipAddressesOnBus and routes
            // the result string into up to three boxes.
            int setupNum = Convert.ToInt32(this.comboBox_I2C_TEST_UseSetupNumber.Text);

            string i2c_address = tiger.I2CFindAllChipAddressesOnBus(StorageData.I2C_CommunicationOptions, setupNum);

            // There are three outcomes. An empty result clears textBoxI2C_ADDRESS,
            // textBoxI2C_Chip_Address and the tools address box. "NONE FOUND" is shown as text and
            // clears only the chip address box. Any other result is shown in textBoxI2C_ADDRESS,
            // and the tools box copies whatever textBoxI2C_Chip_Address already holds, because
            // that box is not set from the result in this branch.
            if (i2c_address == "")
            {
                this.textBoxI2C_ADDRESS.Text = i2c_address;
                this.textBoxI2C_Chip_Address.Text = i2c_address;
                this.textBoxI2ChipAddressToUseinI2CTools.Text = textBoxI2C_Chip_Address.Text;

            }
            else if (i2c_address == "NONE FOUND")
            {
                this.textBoxI2C_Chip_Address.Text = "";
                this.textBoxI2C_ADDRESS.Text = i2c_address;
            }
            else
            {
                this.textBoxI2C_ADDRESS.Text = i2c_address;
                this.textBoxI2ChipAddressToUseinI2CTools.Text = textBoxI2C_Chip_Address.Text;
            }
        }
        private void buttonI2C_StartCommand_Click(object sender, EventArgs e)
        {
            // [1]  GUI Setup Number
            int setupNum = Convert.ToInt32(this.comboBox_I2C_TEST_UseSetupNumber.Text);
            // Sends a bus start for the chosen setup; tiger receives the whole options table plus
            // the column index. No step button checks what was sent before it, so the user must
            // press them in sequence (start, address, bytes, stop).
            tiger.I2C_START(StorageData.I2C_CommunicationOptions, setupNum);

        }
        private void buttonI2C_Restart_Click(object sender, EventArgs e)
        {
            //[1] GUI setup Number
            int setupNum = Convert.ToInt32(this.comboBox_I2C_TEST_UseSetupNumber.Text);
            // Same pattern as the start button, used for a repeated start.
            tiger.I2C_RESTART(StorageData.I2C_CommunicationOptions, setupNum);
        }
        private void buttonI2C_SendChipAddress_W_Click(object sender, EventArgs e)
        {
            // Builds a single-command packet. Byte 0 is command 0x51, the same code the
            // single-byte write button sends, and byte 1 carries the address byte.
            byte[] dataBytes = tiger.InitializeCommandByteTiger();
            dataBytes[0] = 0x51;// (byte)81;

            int chipAddress_int;
            try
            {
                chipAddress_int = Convert.ToInt32(this.textBoxI2ChipAddressToUseinI2CTools.Text, 16);
                // Clears the lowest bit so the address goes out as a write address. "A1" is 161,
                // becomes 160, and 0xA0 is sent; "A0" is sent as it is.
                if (chipAddress_int % 2 != 0) chipAddress_int--;
                // Convert.ToByte throws for values above 255, such as "1FF". Convert.ToInt32
                // throws for non-hex text. Both cases land in the catch below, which reports
                // through ErrorQueue.
                dataBytes[1] = Convert.ToByte(chipAddress_int);
                // The box is uppercased only after a successful parse, so invalid text stays as
                // typed.
                this.textBoxI2ChipAddressToUseinI2CTools.Text = textBoxI2ChipAddressToUseinI2CTools.Text.ToUpper();
            }
            catch
            {
                string error_2 = "ERROR --I2C, The Chip Address byte is not valid.";
                ErrorQueue.ErrorHandler(error_2, false);
            }


            // USB_RxTx_OK is passed by ref, so SendCommandsToTiger can update that shared flag.
            string[] ackNackTest = tiger.SendCommandsToTiger(dataBytes, ref USB_RxTx_OK);
            try
            {
                // Only a first reply element equal to "30" shows ACKNOWLAGE. Any other text shows
                // NOT ACKNOWLAGE, and so does a null or empty reply, which throws and is caught
                // below.
                if (ackNackTest[0] == "30")
                {
                    this.groupBoxI2CResult.BackColor = Color.Green;
                    this.labelI2CResult.Text = "ACKNOWLAGE";
                }
                else
                {
                    this.groupBoxI2CResult.BackColor = Color.Red;
                    this.labelI2CResult.Text = "NOT ACKNOWLAGE";
                }
            }
            catch
            {
                this.groupBoxI2CResult.BackColor = Color.Red;
                this.labelI2CResult.Text = "NOT ACKNOWLAGE";
            }

        }
        private void buttonI2cSendChipAddress_R_Click(object sender, EventArgs e)
        {
            byte[] dataBytes = tiger.InitializeCommandByteTiger();
            // Same packet as the write-address button; only the low bit of the address differs.
            dataBytes[0] = 0x51;// (byte)81;

            int chipAddress_int;
            try
            {
                chipAddress_int = Convert.ToInt32(this.textBoxI2ChipAddressToUseinI2CTools.Text, 16);
                // Sets the lowest bit so the address goes out as a read address. "A0" is 160,
                // becomes 161, and 0xA1 is sent; an odd value such as "A1" is sent unchanged.
                if (chipAddress_int % 2 == 0) chipAddress_int++;
                dataBytes[1] = Convert.ToByte(chipAddress_int);
                this.textBoxI2ChipAddressToUseinI2CTools.Text = textBoxI2ChipAddressToUseinI2CTools.Text.ToUpper();
            }
            catch
            {
                string error_2 = "ERROR --I2C, The Chip Address byte is not valid.";
                ErrorQueue.ErrorHandler(error_2, false);
            }


            string[] ackNackTest = tiger.SendCommandsToTiger(dataBytes, ref USB_RxTx_OK);
            int size;
            // Reading Length throws when the reply is null. That case is replaced by a one-element
            // "00" reply, which fails the "30" test below and so shows NOT ACKNOWLAGE.
            try
            {
                size = ackNackTest.Length;
            }
            catch
            {
                ackNackTest = new string[] { "00" };
            }
            if (ackNackTest[0] == "30")
            {
                this.groupBoxI2CResult.BackColor = Color.Green;
                this.labelI2CResult.Text = "ACKNOWLAGE";
            }
            else
            {
                this.groupBoxI2CResult.BackColor = Color.Red;
                this.labelI2CResult.Text = "NOT ACKNOWLAGE";
            }
        }
        /// <summary>
        /// Reads one byte from the slave and answers it with ACK (byte 1 set to 1), which under I2C
        /// tells the slave that the master may read more.
        /// </summary>
        private void buttonI2CRead_8bits_WithAck_Click(object sender, EventArgs e)
        {
            byte[] dataBytes = tiger.InitializeCommandByteTiger();
            // Command 0x52 is used by both read buttons. Byte 1 chooses whether the master sends
            // ACK (1) or NACK (0) after the byte.
            dataBytes[0] = 0x52;// (byte)82;
            dataBytes[1] = 1;//with Ack

            string[] SlaveResponse = tiger.SendCommandsToTiger(dataBytes, ref USB_RxTx_OK);
            try
            {
                // A null or empty reply throws here and goes to the catch. The catch shows ERROR
                // and raises the stuck-device message through ErrorQueue.
                this.textBoxI2CRead8Bits.Text = SlaveResponse[0].ToString();
            }
            catch
            {
                this.textBoxI2CRead8Bits.Text = "ERROR";
                string errorflowbreaker = "An ERROR has occured because the DUT did not resopnd.  Now the TIGER is stuck waiting for a response.  You must unplug the TIGER from USB and restart the GUI program.";
                ErrorQueue.ErrorHandler(errorflowbreaker, false);
            }
            // Runs after both paths. It uppercases the text, so "a5" becomes "A5", then marks the
            // result group GreenYellow with READ W/ ACK.
            this.textBoxI2CRead8Bits.Text = this.textBoxI2CRead8Bits.Text.ToUpper();
            this.groupBoxI2CResult.BackColor = Color.GreenYellow;
            this.labelI2CResult.Text = "READ W/ ACK";
        }
        /// <summary>
        /// Reads one byte and answers it with NACK, which under I2C marks the last byte of a read.
        /// Unlike the ACK read, a missing reply shows FAIL without an ErrorQueue message.
        /// </summary>
        private void buttonI2CRead_8bits_WithNack_Click(object sender, EventArgs e)
        {
            byte[] dataBytes = tiger.InitializeCommandByteTiger();
            dataBytes[0] = 0x52;// (byte)82;
            dataBytes[1] = 0;//No Ack

            string[] SlaveResponsee = tiger.SendCommandsToTiger(dataBytes, ref USB_RxTx_OK);
            try
            {
                this.textBoxI2CRead8Bits.Text = SlaveResponsee[0].ToString();
            }
            catch
            {
                this.textBoxI2CRead8Bits.Text = "FAIL";
            }
            this.textBoxI2CRead8Bits.Text = this.textBoxI2CRead8Bits.Text.ToUpper();
            // OrangeRed marks a NACK read, which keeps it apart from the GreenYellow used for the
            // ACK read.
            this.groupBoxI2CResult.BackColor = Color.OrangeRed;
            this.labelI2CResult.Text = "READ W/ NACK";
        }
        /// <summary>
        /// Sends one data byte, typed in hex, with command 0x51 and shows ACK or NACK from the
        /// reply, in the same way as the read-address button.
        /// </summary>
        private void buttonI2CWrite_8bits_I2CTools_Click(object sender, EventArgs e)
        {
            byte[] dataBytes = tiger.InitializeCommandByteTiger();
            dataBytes[0] = 0x51;// (byte)81;
            try
            {
                // Parses the text as base 16 into one byte: "7f" gives 0x7F and the box becomes
                // "7F". Text above FF, such as "100", or non-hex text throws; the error is
                // reported and the box is reset to "FF".
                dataBytes[1] = Convert.ToByte(this.textBoxI2CWrite8Bits.Text, 16);
                this.textBoxI2CWrite8Bits.Text = this.textBoxI2CWrite8Bits.Text.ToUpper();
            }
            catch
            {
                string error_2 = "ERROR --I2C, The Byte to write is not valid.";
                ErrorQueue.ErrorHandler(error_2, false);

                this.textBoxI2CWrite8Bits.Text = "FF";
            }

            string[] ackNackTest = tiger.SendCommandsToTiger(dataBytes, ref USB_RxTx_OK);
            // As in the read-address button, a null reply is swapped for { "00" }, so the
            // comparison below shows NOT ACKNOWLAGE.
            int size;
            try
            {
                size = ackNackTest.Length;
            }
            catch
            {
                ackNackTest = new string[] { "00" };
            }
            if (ackNackTest[0] == "30")
            {
                this.groupBoxI2CResult.BackColor = Color.Green;
                this.labelI2CResult.Text = "ACKNOWLAGE";
            }
            else
            {
                this.groupBoxI2CResult.BackColor = Color.Red;
                this.labelI2CResult.Text = "NOT ACKNOWLAGE";
            }
        }
        private void buttonI2C_StopCommand_Click(object sender, EventArgs e)
        {
            // [1]  GUI Setup Number
            int setupNum = Convert.ToInt32(this.comboBox_I2C_TEST_UseSetupNumber.Text);
            // Sends a bus stop for the chosen setup, which ends the sequence built with the step
            // buttons.
            tiger.I2C_STOP(StorageData.I2C_CommunicationOptions, setupNum);

        }
        /// <summary>
        /// Sends a number of clock pulses, read from textBoxI2CSendXNumClocks as a decimal integer.
        /// </summary>
        private void buttonI2C_SendXNumberOfClocks_Click(object sender, EventArgs e)
        {
            bool error = true;
            // This overload returns the parsed value and takes error by reference. clocks goes
            // straight to I2C_SENDNumberOfClockPulses together with the setup column.
            Int32 clocks = Tools.TestForValidINT32(this.textBoxI2CSendXNumClocks.Text, 10, ref error);

            int setupNum = Convert.ToInt32(this.comboBox_I2C_TEST_UseSetupNumber.Text);
            tiger.I2C_SENDNumberOfClockPulses(StorageData.I2C_CommunicationOptions, setupNum, clocks);

        }
        private void comboBox_I2C_SETTINGS_UseSetupNumber_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Loads the chosen setup into the form. The flag stops each control change from
            // writing the half-loaded form back into StorageData.
            if (EventListenersEnabled)
            {
                // When the flag is already off, the handler does nothing. The flag is set back to
                // true only after the load returns.
                EventListenersEnabled = false;
                updateI2C_GUI_FromStorageData(true);
                EventListenersEnabled = true;
            }
        }

        /// <summary>
        /// Loads the setup named by comboBox_UART_SETTINGS_UseSetupNumber from
        /// StorageData.UART_CommunicationOptions into the UART controls. When ignoreEventListeners
        /// is false, it runs only while EventListenersEnabled is true; when it is true, it runs
        /// regardless of the flag.
        /// </summary>
        private void updateUART_GUI_FromStorageData(bool ignoreEventListeners)
        {
            if (!ignoreEventListeners)
            {
                if (!LowLevelGUI.EventListenersEnabled)
                    return;
            }

            string tempvalue = comboBox_UART_SETTINGS_UseSetupNumber.Text;
            int setupNumber = 1;

            bool ErrorConvert = true;
            // Accepts only a base-10 integer from 1 to 9. For any other text the method returns
            // before changing any control and leaves EventListenersEnabled as it was.
            ErrorConvert = Tools.TestForValidINT32(tempvalue, 10, 1, 9, "The setup number is not valid");
            if (ErrorConvert)
            {
                setupNumber = Convert.ToInt32(tempvalue);
            }
            else return;

            // Row 38 holds the setup's display name. The four config builders below read rows
            // between 1 and 25, and rows 32 to 37 are read directly further down.
            label_UART_SETTINGS_SETUP_NAME.Text = StorageData.UART_CommunicationOptions[38, setupNumber];

            //byte0
            updateUartConfig_0(setupNumber);

            //byte1
            updateUartConfig_1(setupNumber);
            //#7 Master/Salve
            //#6 9bit TX
            //#5 TX Enable
            //#4 A/S
            //#3 B/Break
            //#2 High/Low


            //byte2
            updateUartConfig_2(setupNumber);


            //byte3
            updateUartConfig_3(setupNumber);

            updateUart_GUI_MiscSettings(setupNumber);


            // The baud and delay fields are copied as stored strings, with no parsing or range
            // check here.
            textBox_UART_AUTOCALCULATE_BAUD_RATE.Text = StorageData.UART_CommunicationOptions[36, setupNumber];

            textBox_UART_DIRECT_BAUD_HIGH_SPBRGH1.Text = StorageData.UART_CommunicationOptions[35, setupNumber];

            textBox_UART_DIRECT_BAUD_LOW_SPBRG1.Text = StorageData.UART_CommunicationOptions[34, setupNumber];

            textBox_UART_DelayBetweenTX_frames.Text = StorageData.UART_CommunicationOptions[33, setupNumber];

            textBox_UART_DelayBeforeFirstRXTX.Text = StorageData.UART_CommunicationOptions[32, setupNumber];

            //#37 use normal/custom control

            if (StorageData.UART_CommunicationOptions[37, setupNumber] == "NORMAL")
            {
                radioButton_UART_NORMAL_CONTROL.Checked = true;
            }
            else if (StorageData.UART_CommunicationOptions[37, setupNumber] == "DIRECT")
            {
                radioButton_UART_USE_DIRECT_MODULE_CONTROL.Checked = true;
            }
            else
            {
                // Any row 37 value other than exactly NORMAL or DIRECT leaves both radio buttons
                // as they were and is reported through ErrorQueue with the flag set to true.
                error = "Error in 'updateUART_GUI_FromStorageData()' normal/direct control";
                ErrorQueue.ErrorHandler(error, true);
            }

            // Turns the flag on whatever its value on entry, so a caller that switched it off
            // finds it on after a completed load. The early return on a bad setup number skips
            // this step.
            LowLevelGUI.EventListenersEnabled = true;

        }
        /// <summary>
        /// Packs rows 1 to 4 of a setup into one byte, written as an eight-character bit string
        /// with the most significant bit first. Bit 7 is fixed at 0, bits 6 to 3 come from the
        /// stored text, and bits 2 to 0 are fixed at 0. It also ticks the matching checkboxes. For
        /// example, 9 BIT RX FRAME, CONTINUOUS, ENABLE RX and DISABLE ADDRESS DETECT give 01110000,
        /// which is 0x70.
        /// </summary>
        private void updateUartConfig_0(int setupNumber)
        {
            string result = "";
            result = "0";//set this bit always 

            //#6 9bit rx frame
            if (StorageData.UART_CommunicationOptions[1, setupNumber] == "8 BIT RX FRAME")
            {
                result += "0"; checkBox_UART_CONFIG_0_6_9BITRX.Checked = false;
            }
            else if (StorageData.UART_CommunicationOptions[1, setupNumber] == "9 BIT RX FRAME")
            {
                result += "1"; checkBox_UART_CONFIG_0_6_9BITRX.Checked = true;
            }
            else
            {
                // An unknown value still appends a 0, so the string stays eight characters long
                // and the later bits keep their positions. The checkbox is left as it was. All
                // four builders follow this rule.
                result += "0";
                error = "Error in 'updateUartConfig_0()' bit6";
                ErrorQueue.ErrorHandler(error, true);
            }

            //#5 Continuous Receive
            if (StorageData.UART_CommunicationOptions[2, setupNumber] == "CONTINUOUS")
            {
                result += "1"; checkBox_UART_CONFIG_0_5_CONTIN_SINGLE.Checked = true;
            }
            else if (StorageData.UART_CommunicationOptions[2, setupNumber] == "SINGLE")
            {
                result += "0"; checkBox_UART_CONFIG_0_5_CONTIN_SINGLE.Checked = false;
            }
            else
            {
                result += "0";
                error = "Error in 'updateUartConfig_0()' bit5";
                ErrorQueue.ErrorHandler(error, true);
            }

            //#4 Enable Rx
            if (StorageData.UART_CommunicationOptions[3, setupNumber] == "ENABLE RX")
            {
                result += "1"; checkBox_UART_CONFIG_0_4_ENABLE_RX.Checked = true;
            }
            else if (StorageData.UART_CommunicationOptions[3, setupNumber] == "DISABLE RX")
            {
                result += "0"; checkBox_UART_CONFIG_0_4_ENABLE_RX.Checked = false;
            }
            else
            {
                result += "0";
                error = "Error in 'updateUartConfig_0()' bit4";
                ErrorQueue.ErrorHandler(error, true);
            }

            //#3 address detect
            if (StorageData.UART_CommunicationOptions[4, setupNumber] == "ENABLE ADDRESS DETECT")
            {
                result += "1"; checkBox_UART_CONFIG_0_3_ADDRESS_DETECT.Checked = true;
            }
            else if (StorageData.UART_CommunicationOptions[4, setupNumber] == "DISABLE ADDRESS DETECT")
            {
                result += "0"; checkBox_UART_CONFIG_0_3_ADDRESS_DETECT.Checked = false;
            }
            else
            {
                result += "0";
                error = "Error in 'updateUartConfig_0()' bit3";
                ErrorQueue.ErrorHandler(error, true);
            }

            result += "000";

            // Converts the bit string to hex text with Tools.StringBase2_Into_StringBase16 and
            // writes it to textBox_UART_CONFIG_0.
            string finalresult = Tools.StringBase2_Into_StringBase16(result);

            this.textBox_UART_CONFIG_0.Text = finalresult;
        }
        /// <summary>
        /// Same scheme for rows 8 to 13: bits 7 to 2 come from the stored text, and bits 1 and 0
        /// are fixed at 0. ASYNC sets bit 4 and SYNC clears it. For example, SLAVE, 8 BIT TX FRAME,
        /// ENABLE TX, ASYNC, BREAK ON TX COMPLETE and HIGH give 00110100, which is 0x34.
        /// </summary>
        private void updateUartConfig_1(int setupNumber)
        {
            string result = "";

            //#7 Master/Slave
            if (StorageData.UART_CommunicationOptions[8, setupNumber] == "MASTER")
            {
                result += "1"; checkBox_UART_CONFIG_1_7_MASTER_SLAVE_CSRC.Checked = true;
            }
            else if (StorageData.UART_CommunicationOptions[8, setupNumber] == "SLAVE")
            {
                result += "0"; checkBox_UART_CONFIG_1_7_MASTER_SLAVE_CSRC.Checked = false;
            }
            else
            {
                result += "0";
                error = "Error in 'updateUartConfig_1()' bit7";
                ErrorQueue.ErrorHandler(error, true);
            }

            //#6 9bit tx frame
            if (StorageData.UART_CommunicationOptions[9, setupNumber] == "9 BIT TX FRAME")
            {
                result += "1"; checkBox_UART_CONFIG_1_6__9BITTX_TX9.Checked = true;
            }
            else if (StorageData.UART_CommunicationOptions[9, setupNumber] == "8 BIT TX FRAME")
            {
                result += "0"; checkBox_UART_CONFIG_1_6__9BITTX_TX9.Checked = false;
            }
            else
            {
                result += "0";
                error = "Error in 'updateUartConfig_1()' bit6";
                ErrorQueue.ErrorHandler(error, true);
            }

            //#5 Enable Tx
            if (StorageData.UART_CommunicationOptions[10, setupNumber] == "ENABLE TX")
            {
                result += "1"; checkBox_UART_CONFIG_1_5_TXEN.Checked = true;
            }
            else if (StorageData.UART_CommunicationOptions[10, setupNumber] == "DISABLE TX")
            {
                result += "0"; checkBox_UART_CONFIG_1_5_TXEN.Checked = false;
            }
            else
            {
                result += "0";
                error = "Error in 'updateUartConfig_1()' bit5";
                ErrorQueue.ErrorHandler(error, true);
            }

            //#4 Syn/Asn
            if (StorageData.UART_CommunicationOptions[11, setupNumber] == "ASYNC")
            {
                result += "1"; checkBox_UART_CONFIG_1_4_ASYNC_SYNC_SYNC.Checked = true;
            }
            else if (StorageData.UART_CommunicationOptions[11, setupNumber] == "SYNC")
            {
                result += "0"; checkBox_UART_CONFIG_1_4_ASYNC_SYNC_SYNC.Checked = false;
            }
            else
            {
                result += "0";
                error = "Error in 'updateUartConfig_1()' bit4";
                ErrorQueue.ErrorHandler(error, true);
            }

            //#3 Send break
            if (StorageData.UART_CommunicationOptions[12, setupNumber] == "BREAK ON NEXT TX")
            {
                result += "1"; checkBox_UART_CONFIG_1_3_BREAK_ON_TX_NEXT_TX_SENDB.Checked = true;
            }
            else if (StorageData.UART_CommunicationOptions[12, setupNumber] == "BREAK ON TX COMPLETE")
            {
                result += "0"; checkBox_UART_CONFIG_1_3_BREAK_ON_TX_NEXT_TX_SENDB.Checked = false;
            }
            else
            {
                result += "0";
                error = "Error in 'updateUartConfig_1()' bit3";
                ErrorQueue.ErrorHandler(error, true);
            }

            //#2 high/low baud
            if (StorageData.UART_CommunicationOptions[13, setupNumber] == "HIGH")
            {
                result += "1"; checkBox_UART_CONFIG_1_2_BAUD_HIGH_LOW_BRGH.Checked = true;
            }
            else if (StorageData.UART_CommunicationOptions[13, setupNumber] == "LOW")
            {
                result += "0"; checkBox_UART_CONFIG_1_2_BAUD_HIGH_LOW_BRGH.Checked = false;
            }
            else
            {
                result += "0";
                error = "Error in 'updateUartConfig_1()' bit2";
                ErrorQueue.ErrorHandler(error, true);
            }

            result += "00";

            string finalresult = Tools.StringBase2_Into_StringBase16(result);

            this.textBox_UART_CONFIG_1.Text = finalresult;
        }
        /// <summary>
        /// Reads rows 18 to 20 and 22 to 23. Bits 7 and 6 are fixed at 0, bits 5 to 3 come from the
        /// text, bit 2 is fixed at 0, and bits 1 and 0 come from the text. For example, NO INVERT,
        /// LOW, 16, FALL and MANUAL give 00001000, which is 0x08.
        /// </summary>
        private void updateUartConfig_2(int setupNumber)
        {
            string result = "";

            //byte2
            result = "00";//set this bit always 

            //#5 invert rx
            if (StorageData.UART_CommunicationOptions[18, setupNumber] == "INVERT")
            {
                result += "1"; checkBox_UART_CONFIG_2_5_INVERT_RX_DTRXP.Checked = true;
            }
            else if (StorageData.UART_CommunicationOptions[18, setupNumber] == "NO INVERT")
            {
                result += "0"; checkBox_UART_CONFIG_2_5_INVERT_RX_DTRXP.Checked = false;
            }
            else
            {
                result += "0";
                error = "Error in 'updateUartConfig_2()' bit5";
                ErrorQueue.ErrorHandler(error, true);
            }

            //#4 Clock polarity
            if (StorageData.UART_CommunicationOptions[19, setupNumber] == "HIGH")
            {
                result += "1"; checkBox_UART_CONFIG_2_4_CLOCK_IDLE_HIGH_SCKP.Checked = true;
            }
            else if (StorageData.UART_CommunicationOptions[19, setupNumber] == "LOW")
            {
                result += "0"; checkBox_UART_CONFIG_2_4_CLOCK_IDLE_HIGH_SCKP.Checked = false;
            }
            else
            {
                result += "0";
                error = "Error in 'updateUartConfig_2()' bit4";
                ErrorQueue.ErrorHandler(error, true);
            }

            //#3 8/16 bit baud
            if (StorageData.UART_CommunicationOptions[20, setupNumber] == "16")
            {
                // Row 20 is compared against the exact strings "16" and "8"; it is not parsed as a
                // number.
                result += "1"; checkBox_UART_CONFIG_2_3_BUADRATE8BIT_BRG16.Checked = true;
            }
            else if (StorageData.UART_CommunicationOptions[20, setupNumber] == "8")
            {
                result += "0"; checkBox_UART_CONFIG_2_3_BUADRATE8BIT_BRG16.Checked = false;
            }
            else
            {
                result += "0";
                error = "Error in 'updateUartConfig_2()' bit3";
                ErrorQueue.ErrorHandler(error, true);
            }

            // Bit 2 is always 0, and no row is read for it.
            result += "0";

            //#1 wake up
            if (StorageData.UART_CommunicationOptions[22, setupNumber] == "RISE")
            {
                result += "1"; checkBox_UART_CONFIG_2_1_WAKE_UP_RX_FALLING_EDGE.Checked = true;
            }
            else if (StorageData.UART_CommunicationOptions[22, setupNumber] == "FALL")
            {
                result += "0"; checkBox_UART_CONFIG_2_1_WAKE_UP_RX_FALLING_EDGE.Checked = false;
            }
            else
            {
                result += "0";
                error = "Error in 'updateUartConfig_2()' bit1";
                ErrorQueue.ErrorHandler(error, true);
            }

            //#0
            if (StorageData.UART_CommunicationOptions[23, setupNumber] == "AUTO")
            {
                result += "1"; checkBox_UART_CONFIG_2_0_AUTOBAUD_DETECT.Checked = true;
            }
            else if (StorageData.UART_CommunicationOptions[23, setupNumber] == "MANUAL")
            {
                result += "0"; checkBox_UART_CONFIG_2_0_AUTOBAUD_DETECT.Checked = false;
            }
            else
            {
                result += "0";
                error = "Error in 'updateUartConfig_2()' bit0";
                ErrorQueue.ErrorHandler(error, true);
            }

            string finalresult = Tools.StringBase2_Into_StringBase16(result);

            this.textBox_UART_CONFIG_2.Text = finalresult;

        }
        /// <summary>
        /// Rows 24 and 25 set bits 7 and 6, and the six low bits are fixed at 0. Both rows are
        /// matched against the spelling INTERUPT, so the stored text must be spelled the same way.
        /// For example, INTERUPT in both rows gives 11000000, which is 0xC0.
        /// </summary>
        private void updateUartConfig_3(int setupNumber)
        {
            string result = "";

            //#7 RX interrupt
            if (StorageData.UART_CommunicationOptions[24, setupNumber] == "INTERUPT")
            {
                result += "1"; checkBox_UART_CONFIG_3_7_ENABLE_INTERUPT_RX_RC1IE.Checked = true;
            }
            else if (StorageData.UART_CommunicationOptions[24, setupNumber] == "NO INTERUPT")
            {
                result += "0"; checkBox_UART_CONFIG_3_7_ENABLE_INTERUPT_RX_RC1IE.Checked = false;
            }
            else
            {
                result += "0";
                error = "Error in 'updateUartConfig_3()' bit7";
                ErrorQueue.ErrorHandler(error, true);
            }

            //#6 TX interrupt
            if (StorageData.UART_CommunicationOptions[25, setupNumber] == "INTERUPT")
            {
                result += "1"; checkBox_UART_CONFIG_3_6_ENABLE_INTERUPT_TX_TX1IE.Checked = true;
            }
            else if (StorageData.UART_CommunicationOptions[25, setupNumber] == "NO INTERUPT")
            {
                result += "0"; checkBox_UART_CONFIG_3_6_ENABLE_INTERUPT_TX_TX1IE.Checked = false;
            }
            else
            {
                result += "0";
                error = "Error in 'updateUartConfig_3()' bit6";
                ErrorQueue.ErrorHandler(error, true);
            }


            result += "000000";

            string finalresult = Tools.StringBase2_Into_StringBase16(result);

            this.textBox_UART_CONFIG_3.Text = finalresult;
        }

        #endregion I2C SETVICE MODE AND LOW LEVEL I2C COMMANDS CONTROLS

    }
}
