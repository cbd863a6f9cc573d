/*
 * Keeps the power-down settings chosen in the panel's controls in step with the string tables in
 * StorageData, and handles the buttons that drive TIGER pins low, high or to input. The storage
 * methods read each radio group or checkbox and write a keyword such as "LOW", "5V" or "HIZ" into
 * column 1 of StorageData.TIGER_Power_Down_States, and for some entries into
 * StorageData.CurrentTigerIOStates, at an index taken from the IoToPicArrayOffset or TigerIoArray
 * enums. The button handlers call a method on tiger, then set each pin text box's text and colour,
 * picking the driven-high colour from a supply voltage read back from CurrentTigerIOStates. The
 * EventListenersEnabled flag is shared: while it is false the storage methods return without
 * writing, so controls changed from code do not feed back into storage.
 */
using System;
using System.Windows.Forms;
using System.Drawing;

namespace DorviTec
{
    public partial class LowLevelGUI : Panel
    {
        #region -------- From GUI to Storage Data --------

        /// <summary>
        /// Copies the power-down voltage typed in textBoxPowerDownGPIOsAtDVM into column 1 of index
        /// 24 in both StorageData.TIGER_Power_Down_States and StorageData.CurrentTigerIOStates. The
        /// raw text is stored, not the parsed number, so readers of either table get exactly what
        /// the user typed.
        /// </summary>
        void updatetextBoxPowerDownGPIOsAtDVM_helper()
        {
            // Returns at once while EventListenersEnabled is false, so a text change made from
            // code writes nothing into either table.
            if (!EventListenersEnabled ) 
                return;

            // Tools.TestForValidDouble decides whether the text may be used, and is given the
            // message to report when it may not. Invalid text leaves both tables unchanged.
            bool textBoxTextIsValid = Tools.TestForValidDouble(textBoxPowerDownGPIOsAtDVM.Text,
                                                               10, 0.001, 60, "Power Down voltage is not valid");

            if (textBoxTextIsValid)
            {
                // The text has already passed the validity test, so it is parsed here only to
                // compare it against 0.1. For example "3.3" gives 3.3, which passes and is stored
                // as "3.3"; "0.05" gives 0.05, which fails, and the previous stored value stays.
                Double power_down_voltage = Convert.ToDouble(textBoxPowerDownGPIOsAtDVM.Text);
                if (power_down_voltage > 0.1)    // if the device's GPIO pins aren't powered up, we are wasting time.
                {
                    StorageData.TIGER_Power_Down_States[24,1] = textBoxPowerDownGPIOsAtDVM.Text;
                    StorageData.CurrentTigerIOStates[24,1]    = textBoxPowerDownGPIOsAtDVM.Text;
                }
            }
        }


        /// <summary>
        /// Reads every power-down control on the panel and writes one keyword per setting into
        /// column 1 of StorageData.TIGER_Power_Down_States. Each GPIO and SPI pin is handed to
        /// updatePowerDownSettings_helper together with its HIGH, IN and LOW radio buttons and its
        /// IoToPicArrayOffset value. Supply A, supply B, the chip VCC entry, the DAC entry and the
        /// two ON/OFF entries are then handled inline. Each group takes the first checked button in
        /// the order tested; when none is checked it falls back to a fixed default and reports
        /// "Invalid Power Down state" through ErrorQueue.
        /// </summary>
        void updatePowerDownSettings_StorageData_From_GUI()
        {
            // With EventListenersEnabled false nothing is written, so code that sets radio buttons
            // or checkboxes, such as buttonPowerDownTigerNow_Click, can change controls without
            // this method overwriting storage halfway through.
            if(!EventListenersEnabled )
                return;
            // ------- GPIO pins and UART -------
            updatePowerDownSettings_helper(radioButtonIO_0_HIGH,    radioButtonIO_0_IN,    radioButtonIO_0_LOW,    (int)IoToPicArrayOffset.io_0);
            updatePowerDownSettings_helper(radioButtonIO_1_HIGH,    radioButtonIO_1_IN,    radioButtonIO_1_LOW,    (int)IoToPicArrayOffset.io_1);
            updatePowerDownSettings_helper(radioButtonIO_2_HIGH,    radioButtonIO_2_IN,    radioButtonIO_2_LOW,    (int)IoToPicArrayOffset.io_2);
            updatePowerDownSettings_helper(radioButtonIO_3_HIGH,    radioButtonIO_3_IN,    radioButtonIO_3_LOW,    (int)IoToPicArrayOffset.io_3);
            updatePowerDownSettings_helper(radioButtonIO_4_HIGH,    radioButtonIO_4_IN,    radioButtonIO_4_LOW,    (int)IoToPicArrayOffset.io_4);
            updatePowerDownSettings_helper(radioButtonIO_5_HIGH,    radioButtonIO_5_IN,    radioButtonIO_5_LOW,    (int)IoToPicArrayOffset.io_5);
            updatePowerDownSettings_helper(radioButtonIO_6_HIGH,    radioButtonIO_6_IN,    radioButtonIO_6_LOW,    (int)IoToPicArrayOffset.io_6);
            updatePowerDownSettings_helper(radioButtonIO_7_HIGH,    radioButtonIO_7_IN,    radioButtonIO_7_LOW,    (int)IoToPicArrayOffset.io_7);
            updatePowerDownSettings_helper(radioButtonIO_8_HIGH,    radioButtonIO_8_IN,    radioButtonIO_8_LOW,    (int)IoToPicArrayOffset.io_8);
            updatePowerDownSettings_helper(radioButtonIO_9_HIGH,    radioButtonIO_9_IN,    radioButtonIO_9_LOW,    (int)IoToPicArrayOffset.io_9);
            updatePowerDownSettings_helper(radioButtonIO_10_HIGH,   radioButtonIO_10_IN,   radioButtonIO_10_LOW,   (int)IoToPicArrayOffset.io_10);
            updatePowerDownSettings_helper(radioButtonIO_11_HIGH,   radioButtonIO_11_IN,   radioButtonIO_11_LOW,   (int)IoToPicArrayOffset.io_11);
            updatePowerDownSettings_helper(radioButtonIO_CS_HIGH,   radioButtonIO_CS_IN,   radioButtonIO_CS_LOW,   (int)IoToPicArrayOffset.outcs);
            updatePowerDownSettings_helper(radioButtonIO_SCLK_HIGH, radioButtonIO_SCLK_IN, radioButtonIO_SCLK_LOW, (int)IoToPicArrayOffset.outSCLK);
            updatePowerDownSettings_helper(radioButtonIO_MISO_HIGH, radioButtonIO_MISO_IN, radioButtonIO_MISO_LOW, (int)IoToPicArrayOffset.inMISO);
            updatePowerDownSettings_helper(radioButtonIO_MOSI_HIGH, radioButtonIO_MOSI_IN, radioButtonIO_MOSI_LOW, (int)IoToPicArrayOffset.outMOSI);


            // ------- Chip VCC -------
            // since "io"ArrayOffset used for Chip VCC below, it is vital that offsets not collide.
            const int io_a = (int)IoToPicArrayOffset.io_a;
            const int io_b = (int)IoToPicArrayOffset.io_b;
            // Chip VCC and the entries below are indexed with TigerIoArray values, while supply A
            // and B use IoToPicArrayOffset values. Both index the same table, so a duplicate
            // number across the two enums would make one setting overwrite another.
            const int chipVcc = (int)TigerIoArray.gettingtigerStatus__offset__chipVCC;


            // Supply A accepts N/A (no change), LOW, 5V or 3V. The first checked button wins.
            if (radioButtonIO_A_NoChange.Checked)       StorageData.TIGER_Power_Down_States[io_a,1] = "N/A";
            else if (radioButtonIO_A_LOW.Checked)       StorageData.TIGER_Power_Down_States[io_a,1] = "LOW";
            else if (radioButtonIO_A_5V.Checked)        StorageData.TIGER_Power_Down_States[io_a,1] = "5V";
            else if (radioButtonIO_A_3V.Checked)        StorageData.TIGER_Power_Down_States[io_a,1] = "3V";
            else
            {
                // Reached only when none of the four supply A buttons is checked. "LOW" is stored
                // and the error is still reported, so the fallback is visible rather than silent.
                StorageData.TIGER_Power_Down_States[io_a,1] = "LOW";   // LOW is the default value.
                ErrorQueue.ErrorHandler("Invalid Power Down state", true);
            }


            // Supply B follows the same order and the same "LOW" fallback as supply A. For
            // example, with both radioButtonIO_B_LOW and radioButtonIO_B_5V checked, "LOW" is
            // stored because it is tested first.
            if (radioButtonIO_B_NoChange.Checked)       StorageData.TIGER_Power_Down_States[io_b,1] = "N/A";
            else if (radioButtonIO_B_LOW.Checked)       StorageData.TIGER_Power_Down_States[io_b,1] = "LOW";
            else if (radioButtonIO_B_5V.Checked)        StorageData.TIGER_Power_Down_States[io_b,1] = "5V";
            else if (radioButtonIO_B_3V.Checked)        StorageData.TIGER_Power_Down_States[io_b,1] = "3V";
            else
            {
                StorageData.TIGER_Power_Down_States[io_b,1] = "LOW";   // LOW is the default value.
                ErrorQueue.ErrorHandler("Invalid Power Down state", true);
            }

            // ------- U3 3.3V LDO regulator -------

            if(radioButtonIO_CHIP_OSC_ON.Checked)           StorageData.TIGER_Power_Down_States[chipVcc,1] = "ON";
            else if (radioButtonIO_CHIP_OSC_LOW.Checked)    StorageData.TIGER_Power_Down_States[chipVcc,1] = "LOW";
            else if (radioButtonIO_CHIP_OSC_IN.Checked)     StorageData.TIGER_Power_Down_States[chipVcc,1] = "HIZ";
            else
            {
                // With none of ON, LOW or IN checked, "HIZ" is stored. The IN button itself also
                // maps to the keyword "HIZ", not "IN".
                StorageData.TIGER_Power_Down_States[chipVcc,1] = "HIZ";   // HIZ is the default value.
                ErrorQueue.ErrorHandler("Invalid Power Down state", true);
            }

            // ------- VOLUME UP AND DOWN FOR DAC -------
            const int toneVolumeDac = (int)TigerIoArray.gettingValues__offset__ToneVolumeDac;
            // The DAC keywords are "0V", "100k", "1k" and "HIZ", with a lower-case k. The fallback
            // is "100k", not the first button tested.
            if (radioButtonDAC_0V.Checked)                  StorageData.TIGER_Power_Down_States[toneVolumeDac,1] = "0V";
            else if (radioButtonDAC_100K.Checked)           StorageData.TIGER_Power_Down_States[toneVolumeDac,1] = "100k";
            else if (radioButtonDAC_1K.Checked)             StorageData.TIGER_Power_Down_States[toneVolumeDac,1] = "1k";
            else if (radioButtonDAC_HIZ.Checked)            StorageData.TIGER_Power_Down_States[toneVolumeDac,1] = "HIZ";
            else
            {
                StorageData.TIGER_Power_Down_States[toneVolumeDac,1] = "100k";    // 100k is the default value.
                ErrorQueue.ErrorHandler("Invalid Power Down state", true);
            }

            // ------------------ RF On/Off -------
            const int outDspPwr = (int)TigerIoArray.gettingtigerStatus__dsp_power_status;
            // Index gettingtigerStatus__dsp_power_status takes only "ON" or "OFF"; with neither
            // button checked it becomes "OFF" and the error is reported.
            if (radioButtonIO_WORLD_POWER_ON.Checked)       StorageData.TIGER_Power_Down_States[outDspPwr,1] = "ON";
            else if (radioButtonIO_WORLD_POWER_OFF.Checked) StorageData.TIGER_Power_Down_States[outDspPwr,1] = "OFF";
            else
            {
                StorageData.TIGER_Power_Down_States[outDspPwr,1] = "OFF";    // OFF is the default value.
                ErrorQueue.ErrorHandler("Invalid Power Down state", true);
            }

            const int outTigerPic = (int)TigerIoArray.gettingtigerStatus__outTigerPower;
            // Same two-state pattern as the entry above, stored at
            // gettingtigerStatus__outTigerPower, with "OFF" as the fallback.
            if (radioButtonIO_PIC_ON.Checked)               StorageData.TIGER_Power_Down_States[outTigerPic,1] = "ON";
            else if (radioButtonIO_PIC_OFF.Checked)         StorageData.TIGER_Power_Down_States[outTigerPic,1] = "OFF";
            else
            {
                StorageData.TIGER_Power_Down_States[outTigerPic,1] = "OFF";    // OFF is the default value.
                ErrorQueue.ErrorHandler("Invalid Power Down state", true);
            }

            // --------------------- DVM GUARDED GPIO ---------------------
            // ********** MUST BE AFTER IO POWER DOWN SETTINGS **********

            // ------- update resetting guard enable/disable for DVM accuracy -------

            if (checkBoxEnableKillGPIOsWithDVM.Checked)
            {
                // Unlike the radio groups, the checkbox is written to both tables at index 26,
                // keeping the displayed state and the stored power-down state equal. The value is
                // the string "true" or "false", not a bool.
                StorageData.CurrentTigerIOStates[26,1] = "true"; // display and use
                StorageData.TIGER_Power_Down_States[26,1] = "true";    // instead of disabling on exit, disable on next entry
            }
            else if (!checkBoxEnableKillGPIOsWithDVM.Checked)
            {
                StorageData.TIGER_Power_Down_States[26,1] = "false";   // instead of disabling on exit, disable on next entry
                StorageData.CurrentTigerIOStates[26,1] = "false"; // display and use
            }
            else
            {
                StorageData.CurrentTigerIOStates[26,1] = "false";
                StorageData.TIGER_Power_Down_States[26,1] = "false";
                ErrorQueue.ErrorHandler("Invalid Power Down state", true);
            }
            // Runs last, after all the settings above have been written. It checks
            // EventListenersEnabled again and writes index 24 only when the voltage text passes
            // validation and exceeds 0.1.
            updatetextBoxPowerDownGPIOsAtDVM_helper();
        }
        #endregion -------- From GUI to Storage Data --------


        #region ------------------------------ GUI HELPER METHODS

        /// <summary>
        /// Sets only the background colour. Text is set separately through controlTextBoxText, so
        /// callers that change both must make two calls.
        /// </summary>
        void controlTextBoxColor(TextBox textbox, Color color)
        {
            textbox.BackColor = color;
        }

        /// <summary>
        /// Maps a read-back text to a colour by exact, case-sensitive match: "IN LOW" gives light
        /// green, "IN HIGH" gives light coral, and anything else, such as "in low" or an empty
        /// string, gives dark grey. The IN button handlers below repeat this mapping inline, so a
        /// change here has to be copied there.
        /// </summary>
        void controlTextBoxColorForRead(TextBox textbox)
        {
            if (textbox.Text == "IN LOW") controlTextBoxColor(textbox, Color.LightGreen);
            else if (textbox.Text == "IN HIGH") controlTextBoxColor(textbox, Color.LightCoral);
            else controlTextBoxColor(textbox, Color.DarkGray);
        }

        /// <summary>
        /// Thin wrapper kept symmetrical with controlTextBoxColor. The all-low and all-high
        /// handlers set text through it.
        /// </summary>
        void controlTextBoxText(TextBox textbox, String text)
        {
            textbox.Text = text;
        }

        #endregion ------------------------------ GUI HELPER METHODS


        // ----------------------------------------------------------------------------------------------------------------
        #region ------------------------------ TIGER BUTTONS

        /// <summary>
        /// Event handler method for 'GuardedPowerDownTIGER' button.
        /// Puts TIGER into power down mode; if pressed again, wakes TIGER up
        /// into active mode.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void buttonPowerDownTigerNow_Click(object sender, EventArgs e)
        {
            if(labelTigerIsPoweredDown.Text == "TIGER IN ACTIVE MODE")
            {                                                             //To change the powerdown state, press a POWER DOWN state
                // The whole power-down table is passed as it stands, so the settings written by
                // updatePowerDownSettings_StorageData_From_GUI must already be in it before this
                // button is pressed.
                tiger.PowerDownTiger(StorageData.TIGER_Power_Down_States);// then press the Guarded POWER DOWN TIGER Button
                labelTigerIsPoweredDown.Text = "TIGER IN POWER DOWN MODE";
                labelTigerIsPoweredDown.ForeColor = Color.Red;

                // TigerControlsEnabled is called with (false, false) on power-down and (true,
                // true) on wake-up.
                TigerControlsEnabled(false, false);

                // Disable power down GPIO HIZ text box
                EventListenersEnabled = false;
                // EventListenersEnabled was cleared just above, so a handler that checks the flag
                // returns at once while this checkbox is unticked from code. Index 26 of both
                // tables is then set to "false" directly, instead of being derived from the
                // checkbox.
                checkBoxEnableKillGPIOsWithDVM.Checked = false;
                StorageData.TIGER_Power_Down_States[26, 1] = "false"; // overwrite "true" default power-down-TIGER state;
                StorageData.CurrentTigerIOStates[26, 1]    = "false"; // overwrite "true" default power-down-TIGER state;
                // Restored straight away, so later user edits update storage again.
                EventListenersEnabled = true;
            }
            else
            {
                // Guarded Wake up TIGER 
                tiger.PowerUpTiger();
                labelTigerIsPoweredDown.Text = "TIGER IN ACTIVE MODE";
                labelTigerIsPoweredDown.ForeColor = Color.Green;
                TigerControlsEnabled(true, true);

            }
            // Both branches end here. The status is read back from the device into the
            // CurrentTigerIOStates field and passed to updateTigerStatusFromTiger, so the
            // displayed pin states reflect the new mode.
            CurrentTigerIOStates = tiger.getTigerStatus__GPIOs_AND_ADCs(4);
            updateTigerStatusFromTiger(CurrentTigerIOStates);
        }


        // IO 0
        private void buttonIo0Low_Click(object sender, EventArgs e)
        {
            // Each single-pin LOW handler shows the text returned by its tiger.setIo…low call and
            // colours the box green whatever that text is. Only the IO number changes between the
            // twelve handlers that follow.
            textBoxIO0.Text = tiger.setIo0low();
            controlTextBoxColor(textBoxIO0, Color.Green);
        }
        private void buttonIo1Low_Click(object sender, EventArgs e)
        {
            textBoxIO1.Text = tiger.setIo1low();
            controlTextBoxColor(textBoxIO1, Color.Green);
        }
        private void buttonIo2Low_Click(object sender, EventArgs e)
        {
            textBoxIO2.Text = tiger.setIo2low();
            controlTextBoxColor(textBoxIO2, Color.Green);
        }
        private void buttonIo3Low_Click(object sender, EventArgs e)
        {
            textBoxIO3.Text = tiger.setIo3low();
            controlTextBoxColor(textBoxIO3, Color.Green);
        }
        private void buttonIo4Low_Click(object sender, EventArgs e)
        {
            textBoxIO4.Text = tiger.setIo4low();
            controlTextBoxColor(textBoxIO4, Color.Green);
        }
        private void buttonIo5Low_Click(object sender, EventArgs e)
        {
            textBoxIO5.Text = tiger.setIo5low();
            controlTextBoxColor(textBoxIO5, Color.Green);
        }
        private void buttonIo6Low_Click(object sender, EventArgs e)
        {
            textBoxIO6.Text = tiger.setIo6low();
            controlTextBoxColor(textBoxIO6, Color.Green);
        }
        private void buttonIo7Low_Click(object sender, EventArgs e)
        {
            textBoxIO7.Text = tiger.setIo7low();
            controlTextBoxColor(textBoxIO7, Color.Green);
        }
        private void buttonIo8Low_Click(object sender, EventArgs e)
        {
            textBoxIO8.Text = tiger.setIo8low();
            controlTextBoxColor(textBoxIO8, Color.Green);
        }
        private void buttonIo9Low_Click(object sender, EventArgs e)
        {
            textBoxIO9.Text = tiger.setIo9low();
            controlTextBoxColor(textBoxIO9, Color.Green);
        }
        private void buttonIo10Low_Click(object sender, EventArgs e)
        {
            textBoxIO10.Text = tiger.setIo10low();
            controlTextBoxColor(textBoxIO10, Color.Green);
        }
        private void buttonIo11Low_Click(object sender, EventArgs e)
        {
            textBoxIO11.Text = tiger.setIo11low();
            controlTextBoxColor(textBoxIO11, Color.Green);
        }

        // GPIO Pins
        private void buttonMOSIlow_Click(object sender, EventArgs e)
        {
            // The four SPI-named pins follow the same pattern as IO0 to IO11: the returned text is
            // shown and the box is coloured green.
            textBoxMOSI.Text = tiger.setMOSIlow();
            controlTextBoxColor(textBoxMOSI, Color.Green);
        }
        private void buttonCSlow_Click(object sender, EventArgs e)
        {
            textBoxCS.Text = tiger.setCSlow();
            controlTextBoxColor(textBoxCS, Color.Green);
        }
        private void buttonSCLK_SCLlow_Click(object sender, EventArgs e)
        {
            textBoxSCLK_SCL.Text = tiger.setSCLKlow();
            controlTextBoxColor(textBoxSCLK_SCL, Color.Green);
        }
        private void buttonMISO_SDAlow_Click(object sender, EventArgs e)
        {
            textBoxMISO.Text = tiger.setMISOlow();
            controlTextBoxColor(textBoxMISO, Color.Green);
        }

        // ALL IO LOW
        private void buttonAll_io_low_Click(object sender, EventArgs e)
        {
            // The return value of setIo_all_low is not used. Instead every pin box, including the
            // supply A and B boxes, is set to green and "OUT LOW" directly, so the display shows
            // the requested state, not a state read back from the device.
            tiger.setIo_all_low();
            controlTextBoxColor(textBoxIO0, Color.Green);
            controlTextBoxColor(textBoxIO1, Color.Green);
            controlTextBoxColor(textBoxIO2, Color.Green);
            controlTextBoxColor(textBoxIO3, Color.Green);
            controlTextBoxColor(textBoxIO4, Color.Green);
            controlTextBoxColor(textBoxIO5, Color.Green);
            controlTextBoxColor(textBoxIO6, Color.Green);
            controlTextBoxColor(textBoxIO7, Color.Green);
            controlTextBoxColor(textBoxIO8, Color.Green);
            controlTextBoxColor(textBoxIO9, Color.Green);
            controlTextBoxColor(textBoxIO10, Color.Green);
            controlTextBoxColor(textBoxIO11, Color.Green);

            controlTextBoxColor(textBoxCS, Color.Green);
            controlTextBoxColor(textBoxMISO, Color.Green);
            controlTextBoxColor(textBoxMOSI, Color.Green);
            controlTextBoxColor(textBoxSCLK_SCL, Color.Green);

            // Supply A and B boxes are included here, while the all-high handler sets them from
            // the stored supply keyword instead.
            controlTextBoxColor(textBoxIOA, Color.Green);
            controlTextBoxColor(textBoxIOB, Color.Green);

            // Colours are set before text for all eighteen boxes. The two loops are independent,
            // so their order does not change the result.
            controlTextBoxText(textBoxIO0, "OUT LOW");
            controlTextBoxText(textBoxIO1, "OUT LOW");
            controlTextBoxText(textBoxIO2, "OUT LOW");
            controlTextBoxText(textBoxIO3, "OUT LOW");
            controlTextBoxText(textBoxIO4, "OUT LOW");
            controlTextBoxText(textBoxIO5, "OUT LOW");
            controlTextBoxText(textBoxIO6, "OUT LOW");
            controlTextBoxText(textBoxIO7, "OUT LOW");
            controlTextBoxText(textBoxIO8, "OUT LOW");
            controlTextBoxText(textBoxIO9, "OUT LOW");
            controlTextBoxText(textBoxIO10, "OUT LOW");
            controlTextBoxText(textBoxIO11, "OUT LOW");

            controlTextBoxText(textBoxCS, "OUT LOW");
            controlTextBoxText(textBoxMISO, "OUT LOW");
            controlTextBoxText(textBoxMOSI, "OUT LOW");
            controlTextBoxText(textBoxSCLK_SCL, "OUT LOW");

            controlTextBoxText(textBoxIOA, "OUT LOW");
            controlTextBoxText(textBoxIOB, "OUT LOW");
        }


        /// <summary>
        /// Picks the colour for a driven-high pin from the V-IOx (jumper) reading. For example, 2.5 to
        /// 3.8 gives yellow (3.30 → yellow), above 3.8 up to 6 gives red (5.02 → red), and anything
        /// else or unparsable text gives dark grey (0.00 → grey, 7.1 → grey).
        /// </summary>
        private System.Drawing.Color check_jumper3_5_setting()
        {
            // Dark grey is the result for every case not matched below, including an unparsable
            // reading.
            System.Drawing.Color returnValue = System.Drawing.Color.DarkGray;

            // "-.---" is the text the reading holds when it has not been filled in. In that case
            // updateTigerStatusFromTiger is asked to refresh from the array once before the value
            // is parsed.
            if (CurrentTigerIOStates[(int)TigerIoArray.gettingMain33voltsOn, 1] == "-.---")
                updateTigerStatusFromTiger(CurrentTigerIOStates);

            bool GPIO_voltage_is_valid_bool = false;
            // This overload of Tools.TestForValidDouble returns the parsed number and reports
            // success through the ref flag. The number is used only when the flag is true.
            double GPIO_voltage_value = Tools.TestForValidDouble(CurrentTigerIOStates[(int)TigerIoArray.gettingMain33voltsOn, 1],
                                                             10, ref GPIO_voltage_is_valid_bool);

            // An unparsable reading returns dark grey straight away, skipping the range checks
            // below.
            if (!GPIO_voltage_is_valid_bool)
            {
                returnValue = Color.DarkGray;
                return returnValue;
            }
            
            else if (GPIO_voltage_value >= 2.5 && GPIO_voltage_value <= 3.8)
            {
                // Both ends of the yellow range are inclusive. For example, 2.5 and 3.8 are both
                // yellow, while 2.49 falls through to grey.
                returnValue = System.Drawing.Color.Yellow;
            }
            else if (GPIO_voltage_value > 3.8 && GPIO_voltage_value <= 6)
            {
                // The red range starts just above 3.8 and includes 6. For example, 3.81 and 6.0
                // are red, and 6.01 is grey.
                returnValue = System.Drawing.Color.Red;
            }
            else
            {
                returnValue = System.Drawing.Color.DarkGray;
            }

            return returnValue;
        }

        // IO 0
        private void buttonIo0high_Click(object sender, EventArgs e)
        {
            // Each single-pin HIGH handler first shows the text returned by the tiger call, then
            // overwrites it with "OUT HIGH". The colour comes from check_jumper3_5_setting, which
            // reads the shared supply voltage, so every high pin gets the same colour for a given
            // reading.
            textBoxIO0.Text = tiger.setIo0high();
            controlTextBoxColor(textBoxIO0, check_jumper3_5_setting());
            controlTextBoxText (textBoxIO0, "OUT HIGH");
        }
        private void buttonIo1high_Click(object sender, EventArgs e)
        {
            textBoxIO1.Text = tiger.setIo1high();
            controlTextBoxColor(textBoxIO1, check_jumper3_5_setting());
            controlTextBoxText(textBoxIO1, "OUT HIGH");
        }
        private void buttonIo2high_Click(object sender, EventArgs e)
        {
            textBoxIO2.Text = tiger.setIo2high();
            controlTextBoxColor(textBoxIO2, check_jumper3_5_setting());
            controlTextBoxText (textBoxIO2, "OUT HIGH");
        }
        private void buttonIo3high_Click(object sender, EventArgs e)
        {
            textBoxIO3.Text = tiger.setIo3high();
            controlTextBoxColor(textBoxIO3, check_jumper3_5_setting());
            controlTextBoxText (textBoxIO3, "OUT HIGH");
        }
        private void buttonIo4high_Click(object sender, EventArgs e)
        {
            textBoxIO4.Text = tiger.setIo4high();
            controlTextBoxColor(textBoxIO4, check_jumper3_5_setting());
            controlTextBoxText (textBoxIO4, "OUT HIGH");
        }
        private void buttonIo5high_Click(object sender, EventArgs e)
        {
            textBoxIO5.Text = tiger.setIo5high();
            controlTextBoxColor(textBoxIO5, check_jumper3_5_setting());
            controlTextBoxText (textBoxIO5, "OUT HIGH");
        }
        private void buttonIo6high_Click(object sender, EventArgs e)
        {
            textBoxIO6.Text = tiger.setIo6high();
            controlTextBoxColor(textBoxIO6, check_jumper3_5_setting());
            controlTextBoxText (textBoxIO6, "OUT HIGH");
        }
        private void buttonIo7high_Click(object sender, EventArgs e)
        {
            textBoxIO7.Text = tiger.setIo7high();
            controlTextBoxColor(textBoxIO7, check_jumper3_5_setting());
            controlTextBoxText (textBoxIO7, "OUT HIGH");
        }
        private void buttonIo8high_Click(object sender, EventArgs e)
        {
            textBoxIO8.Text = tiger.setIo8high();
            controlTextBoxColor(textBoxIO8, check_jumper3_5_setting());
            controlTextBoxText (textBoxIO8, "OUT HIGH");
        }
        private void buttonIo9high_Click(object sender, EventArgs e)
        {
            textBoxIO9.Text = tiger.setIo9high();
            controlTextBoxColor(textBoxIO9, check_jumper3_5_setting());
            controlTextBoxText (textBoxIO9, "OUT HIGH");
        }
        private void buttonIo10high_Click(object sender, EventArgs e)
        {
            textBoxIO10.Text = tiger.setIo10high();
            controlTextBoxColor(textBoxIO10, check_jumper3_5_setting());
            controlTextBoxText (textBoxIO10, "OUT HIGH");
        }
        private void buttonIo11high_Click(object sender, EventArgs e)
        {
            textBoxIO11.Text = tiger.setIo11high();
            controlTextBoxColor(textBoxIO11, check_jumper3_5_setting());
            controlTextBoxText(textBoxIO11, "OUT HIGH");
        }

        // GPIO Pins
        private void buttonMOSIhigh_Click(object sender, EventArgs e)
        {
            // The SPI-named pins use the same HIGH pattern: returned text, then a colour from the
            // supply reading, then "OUT HIGH".
            textBoxMOSI.Text = tiger.setMOSIhigh();
            controlTextBoxColor(textBoxMOSI, check_jumper3_5_setting());
            controlTextBoxText (textBoxMOSI, "OUT HIGH");
        }
        private void buttonCShigh_Click(object sender, EventArgs e)
        {
            textBoxCS.Text = tiger.setCShigh();
            controlTextBoxColor(textBoxCS, check_jumper3_5_setting());
            controlTextBoxText (textBoxCS, "OUT HIGH");
        }
        private void buttonSCLK_SCLhigh_Click(object sender, EventArgs e)
        {
            textBoxSCLK_SCL.Text = tiger.setSCLKhigh();
            controlTextBoxColor(textBoxSCLK_SCL, check_jumper3_5_setting());
            controlTextBoxText (textBoxSCLK_SCL, "OUT HIGH");
        }
        private void buttonMISO_SDAhigh_Click(object sender, EventArgs e)
        {
            textBoxMISO.Text = tiger.setMISOhigh();
            controlTextBoxColor(textBoxMISO, check_jumper3_5_setting());
            controlTextBoxText (textBoxMISO, "OUT HIGH");
        }

        // ALL IO HIGH
        private void buttonAll_io_high_Click(object sender, EventArgs e)
        {
            // As in the all-low handler, the return value of setIo_all_high is not used. The boxes
            // are set from local rules afterwards.
            tiger.setIo_all_high();

            // check_jumper3_5_setting is called once per box, sixteen times in all. Each call
            // repeats the parse and, while the reading is still "-.---", the refresh as well.
            controlTextBoxColor(textBoxIO0, check_jumper3_5_setting());
            controlTextBoxColor(textBoxIO1, check_jumper3_5_setting());
            controlTextBoxColor(textBoxIO2, check_jumper3_5_setting());
            controlTextBoxColor(textBoxIO3, check_jumper3_5_setting());
            controlTextBoxColor(textBoxIO4, check_jumper3_5_setting());
            controlTextBoxColor(textBoxIO5, check_jumper3_5_setting());
            controlTextBoxColor(textBoxIO6, check_jumper3_5_setting());
            controlTextBoxColor(textBoxIO7, check_jumper3_5_setting());
            controlTextBoxColor(textBoxIO8, check_jumper3_5_setting());
            controlTextBoxColor(textBoxIO9, check_jumper3_5_setting());
            controlTextBoxColor(textBoxIO10, check_jumper3_5_setting());
            controlTextBoxColor(textBoxIO11, check_jumper3_5_setting());
            controlTextBoxColor(textBoxCS, check_jumper3_5_setting());
            controlTextBoxColor(textBoxMISO, check_jumper3_5_setting());
            controlTextBoxColor(textBoxMOSI, check_jumper3_5_setting());
            controlTextBoxColor(textBoxSCLK_SCL, check_jumper3_5_setting());
            // The CurrentTigerIOStates field is reloaded only after the sixteen pin colours are
            // set, so those colours come from the reading held before this call. The supply A and
            // B checks below read StorageData.CurrentTigerIOStates, not this field.
            CurrentTigerIOStates = tiger.getTigerStatus__GPIOs_AND_ADCs(4);

            // Supply A is coloured from the stored keyword. "3V" gives yellow, "5V" gives red, and
            // anything else, including "LOW" or "N/A", is reported and shown as grey "ERROR".
            if (StorageData.CurrentTigerIOStates[(int)IoToPicArrayOffset.io_a, 1] == "3V")        // check Chip VCC is 3.3 volts
            {
                controlTextBoxColor(textBoxIOA, System.Drawing.Color.Yellow);
                controlTextBoxText(textBoxIOA, "3V");
            }
            else if (StorageData.CurrentTigerIOStates[(int)IoToPicArrayOffset.io_a, 1] == "5V")   // check Chip VCC is 5.0 volts. *****Dangerous for TIGER PIC if voltage exceeds 5.0V for any pin.*****
            {
                controlTextBoxColor(textBoxIOA, System.Drawing.Color.Red);
                controlTextBoxText(textBoxIOA, "5V");
            }
            else
            {
                ErrorQueue.ErrorHandler("IOA   CurrentTigerIOStates[io_a, 1] is not valid", true);
                controlTextBoxColor(textBoxIOA, System.Drawing.Color.DarkGray);
                controlTextBoxText(textBoxIOA, "ERROR");
            }


            // Supply B uses the same keyword-to-colour rules as supply A: "3V" gives yellow, "5V"
            // gives red, and anything else is reported and shown as grey "ERROR".
            if (StorageData.CurrentTigerIOStates[(int)IoToPicArrayOffset.io_b, 1] == "3V")
            {
                controlTextBoxColor(textBoxIOB, System.Drawing.Color.Yellow);
                controlTextBoxText(textBoxIOB, "3V");
            }
            else if (StorageData.CurrentTigerIOStates[(int)IoToPicArrayOffset.io_b, 1] == "5V")      // Dangerous for TIGER PIC if voltage exceeds 5V for any pin.
            {
                controlTextBoxColor(textBoxIOB, System.Drawing.Color.Red);
                controlTextBoxText(textBoxIOB, "5V");
            }
            else
            {
                ErrorQueue.ErrorHandler("IOB   CurrentTigerIOStates[io_b, 1] is not valid", true);
                controlTextBoxColor(textBoxIOB, System.Drawing.Color.DarkGray);
                controlTextBoxText(textBoxIOB, "ERROR");
            }

            // Supply A and B are left out of this list on purpose: their text was already set to
            // "3V", "5V" or "ERROR" above and must not be overwritten with "OUT HIGH".
            controlTextBoxText(textBoxIO0, "OUT HIGH");
            controlTextBoxText(textBoxIO1, "OUT HIGH");
            controlTextBoxText(textBoxIO2, "OUT HIGH");
            controlTextBoxText(textBoxIO3, "OUT HIGH");
            controlTextBoxText(textBoxIO4, "OUT HIGH");
            controlTextBoxText(textBoxIO5, "OUT HIGH");
            controlTextBoxText(textBoxIO6, "OUT HIGH");
            controlTextBoxText(textBoxIO7, "OUT HIGH");
            controlTextBoxText(textBoxIO8, "OUT HIGH");
            controlTextBoxText(textBoxIO9, "OUT HIGH");
            controlTextBoxText(textBoxIO10, "OUT HIGH");
            controlTextBoxText(textBoxIO11, "OUT HIGH");

            controlTextBoxText(textBoxMISO, "OUT HIGH");
            controlTextBoxText(textBoxSCLK_SCL, "OUT HIGH");
            controlTextBoxText(textBoxCS, "OUT HIGH");
            controlTextBoxText(textBoxMOSI, "OUT HIGH");
        }

        // IO 0
        private void buttonIo0IN_Click(object sender, EventArgs e)
        {
            // Each IN handler shows the text returned by its setIo…in call and colours it with the
            // same exact-match mapping as controlTextBoxColorForRead: "IN LOW" gives light green,
            // "IN HIGH" gives light coral, and any other text gives dark grey.
            textBoxIO0.Text = tiger.setIo0in();
            if (textBoxIO0.Text == "IN LOW") controlTextBoxColor(textBoxIO0, Color.LightGreen);
            else if (textBoxIO0.Text == "IN HIGH") controlTextBoxColor(textBoxIO0, Color.LightCoral);
            else controlTextBoxColor(textBoxIO0, Color.DarkGray);
        }

        /// <summary>
        /// Same pattern as the IO0 handler above, for IO1. The eleven handlers that follow differ
        /// only in the pin number.
        /// </summary>
        private void buttonIo1IN_Click(object sender, EventArgs e)
        {
            textBoxIO1.Text = tiger.setIo1in();
            if (textBoxIO1.Text == "IN LOW") controlTextBoxColor(textBoxIO1, Color.LightGreen);
            else if (textBoxIO1.Text == "IN HIGH") controlTextBoxColor(textBoxIO1, Color.LightCoral);
            else controlTextBoxColor(textBoxIO1, Color.DarkGray);
        }

        private void buttonIo2IN_Click(object sender, EventArgs e)
        {
            textBoxIO2.Text = tiger.setIo2in();
            if (textBoxIO2.Text == "IN LOW") controlTextBoxColor(textBoxIO2, Color.LightGreen);
            else if (textBoxIO2.Text == "IN HIGH") controlTextBoxColor(textBoxIO2, Color.LightCoral);
            else controlTextBoxColor(textBoxIO2, Color.DarkGray);
        }

        private void buttonIo3IN_Click(object sender, EventArgs e)
        {
            textBoxIO3.Text = tiger.setIo3in();
            if (textBoxIO3.Text == "IN LOW") controlTextBoxColor(textBoxIO3, Color.LightGreen);
            else if (textBoxIO3.Text == "IN HIGH") controlTextBoxColor(textBoxIO3, Color.LightCoral);
            else controlTextBoxColor(textBoxIO3, Color.DarkGray);
        }

        private void buttonIo4IN_Click(object sender, EventArgs e)
        {
            textBoxIO4.Text = tiger.setIo4in();
            if (textBoxIO4.Text == "IN LOW") controlTextBoxColor(textBoxIO4, Color.LightGreen);
            else if (textBoxIO4.Text == "IN HIGH") controlTextBoxColor(textBoxIO4, Color.LightCoral);
            else controlTextBoxColor(textBoxIO4, Color.DarkGray);
        }

        private void buttonIo5IN_Click(object sender, EventArgs e)
        {
            textBoxIO5.Text = tiger.setIo5in();
            if (textBoxIO5.Text == "IN LOW") controlTextBoxColor(textBoxIO5, Color.LightGreen);
            else if (textBoxIO5.Text == "IN HIGH") controlTextBoxColor(textBoxIO5, Color.LightCoral);
            else controlTextBoxColor(textBoxIO5, Color.DarkGray);
        }

        private void buttonIo6IN_Click(object sender, EventArgs e)
        {
            textBoxIO6.Text = tiger.setIo6in();
            if (textBoxIO6.Text == "IN LOW") controlTextBoxColor(textBoxIO6, Color.LightGreen);
            else if (textBoxIO6.Text == "IN HIGH") controlTextBoxColor(textBoxIO6, Color.LightCoral);
            else controlTextBoxColor(textBoxIO6, Color.DarkGray);
        }

        private void buttonIo7IN_Click(object sender, EventArgs e)
        {
            textBoxIO7.Text = tiger.setIo7in();
            if (textBoxIO7.Text == "IN LOW") controlTextBoxColor(textBoxIO7, Color.LightGreen);
            else if (textBoxIO7.Text == "IN HIGH") controlTextBoxColor(textBoxIO7, Color.LightCoral);
            else controlTextBoxColor(textBoxIO7, Color.DarkGray);
        }

        private void buttonIo8IN_Click(object sender, EventArgs e)
        {
            textBoxIO8.Text = tiger.setIo8in();
            if (textBoxIO8.Text == "IN LOW") controlTextBoxColor(textBoxIO8, Color.LightGreen);
            else if (textBoxIO8.Text == "IN HIGH") controlTextBoxColor(textBoxIO8, Color.LightCoral);
            else controlTextBoxColor(textBoxIO8, Color.DarkGray);
        }

        private void buttonIo9IN_Click(object sender, EventArgs e)
        {
            textBoxIO9.Text = tiger.setIo9in();
            if (textBoxIO9.Text == "IN LOW") controlTextBoxColor(textBoxIO9, Color.LightGreen);
            else if (textBoxIO9.Text == "IN HIGH") controlTextBoxColor(textBoxIO9, Color.LightCoral);
            else controlTextBoxColor(textBoxIO9, Color.DarkGray);
        }

        private void buttonIo10IN_Click(object sender, EventArgs e)
        {
            textBoxIO10.Text = tiger.setIo10in();
            if (textBoxIO10.Text == "IN LOW") controlTextBoxColor(textBoxIO10, Color.LightGreen);
            else if (textBoxIO10.Text == "IN HIGH") controlTextBoxColor(textBoxIO10, Color.LightCoral);
            else controlTextBoxColor(textBoxIO10, Color.DarkGray);
        }

        /// <summary>
        /// The last IN handler, for IO11. The SPI-named pins have no IN handler among these.
        /// </summary>
        private void buttonIo11IN_Click(object sender, EventArgs e)
        {
            textBoxIO11.Text = tiger.setIo11in();
            if (textBoxIO11.Text == "IN LOW") controlTextBoxColor(textBoxIO11, Color.LightGreen);
            else if (textBoxIO11.Text == "IN HIGH") controlTextBoxColor(textBoxIO11, Color.LightCoral);
            else controlTextBoxColor(textBoxIO11, Color.DarkGray);
        }
        #endregion ------------------------------ TIGER BUTTONS

    }
}
