/*
 * Fills a WinForms panel of device controls from values held in StorageData and from a status
 * table read through the Communication object, and sends some control changes back to the device
 * or to storage. The constructor stores the Communication object and builds the controls, then
 * InitializeForm loads the stored power-down and protocol settings and reads the live GPIO and ADC
 * status. updateTigerStatusFromTiger passes that status to the GPIO, Oscillator, DAC and ADC tab
 * updaters in that order. Status and power-down data are 40-by-2 string tables: the row picks a
 * pin or signal, and column 1 holds its state text. Each updater sets EventListenersEnabled false
 * while it writes controls and sets it back to true before returning.
 */
using System;
using System.Windows.Forms;
using System.Drawing;


namespace DorviTec
{
    public partial class LowLevelGUI : Panel
    {
        /// <summary>
        /// Stored power-down state per signal, read from column 1. Rows 0-11 are IO pins, 12-15 are
        /// CS, SCLK, MOSI and MISO, 16 is world power, 17 is the chip oscillator, 18 is the PIC,
        /// 19-20 are IO A and B, and 21 is the DAC. Grab_StorageData_Settings replaces this array
        /// before it is used.
        /// </summary>
        string[,] TIGER_Power_Down_States = new string[40,2];
        /// <summary>
        /// Live pin, oscillator and ADC status, using the same row layout. InitializeForm first
        /// replaces it with the stored copy and then with the table read from the device.
        /// </summary>
        string[,] CurrentTigerIOStates = new string[40,2];
        string error = "";
        
        /// <summary>
        /// The order is required. tiger must be set before InitializeForm, which reads the device
        /// through it. InitializeComponent must create the controls before InitializeForm writes to
        /// them. The background worker starts only after the form has been filled.
        /// </summary>
        public LowLevelGUI(Communication tiger)
        {
            this.tiger = tiger;
            InitializeComponent();
            InitializeForm();
            startbackgroundWorker_lowLevelGUI();
        }
        

        /// <summary>
        /// Replaces the Communication object used by later handlers. The controls are not
        /// refreshed, so they keep showing values from the earlier device until another update
        /// runs.
        /// </summary>
        public void SetCommunicationsObject(Communication tiger)
        {
            this.tiger = tiger;
        } //SetCommunicationsObject(Communication tiger)
        
        
        /// <summary>
        /// Loads every tab at start-up. Stored settings come first, and the live device status is
        /// read last so that it has the final say on the status tabs.
        /// </summary>
        private void InitializeForm()
        {
            // Control writes below would raise change events, so the flag is cleared for the whole
            // load. The nested updaters set it back to true when they return, so it is not held
            // false throughout.
            EventListenersEnabled = false;
            // Setup number defaults on I2C activity
            comboBox_I2C_SETTINGS_UseSetupNumber.Text = "1";
            comboBox_UART_SETTINGS_UseSetupNumber.Text = "1";
            comboBox_SPI_SETTINGS_UseSetupNumber.Text = "1";
            comboBox_I2C_TEST_UseSetupNumber.Text = "1";
            comboBox_SPI_TEST_UseSetupNumber.Text = "1";
            comboBox_UART_TEST_UseSetupNumber.Text = "1";
            
            // Update the form with all the StorageData
            Grab_StorageData_Settings();
            // Passes the array that Grab_StorageData_Settings has just filled, so that call must
            // come first.
            updatePowerDownRadioButtonsFromStorageData(TIGER_Power_Down_States);
            updateI2C_GUI_FromStorageData(true);
            update_GUI_FromStorageData__SPI();
            updateUART_GUI_FromStorageData(true);
            
            // Update the form with the current Tiger I/O states
            CurrentTigerIOStates = tiger.getTigerStatus__GPIOs_AND_ADCs(4);
            // The device read above has replaced the stored copy of CurrentTigerIOStates, so the
            // status tabs show the device's values, not StorageData's.
            updateTigerStatusFromTiger(CurrentTigerIOStates);
            EventListenersEnabled = true;
        } //InitializeForm()

        
        /// <summary>
        /// Points both form fields at what the StorageData getters return. It must run before any
        /// method that reads these fields.
        /// </summary>
        private void Grab_StorageData_Settings()
        {
            TIGER_Power_Down_States = StorageData.get__TIGER_Power_Down_States();
            CurrentTigerIOStates = StorageData.get__CurrentTigerIOStates();
        } //Grab_StorageData_Settings()
        





        /// <summary>
        /// Selects one radio button per signal group from the state text in column 1. The match is
        /// exact and case-sensitive. For every group except the DAC, text matching no case leaves
        /// that group's buttons as they were.
        /// </summary>
        private void updatePowerDownRadioButtonsFromStorageData(string[,] pwrDwn)
        {
            // Updates Radio buttons in the "Power Down State" section
            switch (pwrDwn[11, 1])
            {
                // For pin rows, "HIZ" selects the _IN button, because the input button stands for
                // the high-impedance state.
                case "LOW": radioButtonIO_11_LOW.Checked=true; break;
                case "HIGH": radioButtonIO_11_HIGH.Checked=true; break;
                case "HIZ": radioButtonIO_11_IN.Checked=true; break;
            }
            switch (pwrDwn[10, 1])
            {
                case "LOW": radioButtonIO_10_LOW.Checked = true; break;
                case "HIGH": radioButtonIO_10_HIGH.Checked = true; break;
                case "HIZ": radioButtonIO_10_IN.Checked = true; break;
            }
            switch (pwrDwn[9, 1])
            {
                case "LOW": radioButtonIO_9_LOW.Checked = true; break;
                case "HIGH": radioButtonIO_9_HIGH.Checked = true; break;
                case "HIZ": radioButtonIO_9_IN.Checked = true; break;
            }
            switch (pwrDwn[8, 1])
            {
                case "LOW": radioButtonIO_8_LOW.Checked = true; break;
                case "HIGH": radioButtonIO_8_HIGH.Checked = true; break;
                case "HIZ": radioButtonIO_8_IN.Checked = true; break;
            }
            switch (pwrDwn[7, 1])
            {
                case "LOW": radioButtonIO_7_LOW.Checked = true; break;
                case "HIGH": radioButtonIO_7_HIGH.Checked = true; break;
                case "HIZ": radioButtonIO_7_IN.Checked = true; break;
            }
            switch (pwrDwn[6, 1])
            {
                case "LOW": radioButtonIO_6_LOW.Checked = true; break;
                case "HIGH": radioButtonIO_6_HIGH.Checked = true; break;
                case "HIZ": radioButtonIO_6_IN.Checked = true; break;
            }
            switch (pwrDwn[5, 1])
            {
                case "LOW": radioButtonIO_5_LOW.Checked = true; break;
                case "HIGH": radioButtonIO_5_HIGH.Checked = true; break;
                case "HIZ": radioButtonIO_5_IN.Checked = true; break;
            }
            switch (pwrDwn[4, 1])
            {
                case "LOW": radioButtonIO_4_LOW.Checked = true; break;
                case "HIGH": radioButtonIO_4_HIGH.Checked = true; break;
                case "HIZ": radioButtonIO_4_IN.Checked = true; break;
            }
            switch (pwrDwn[3, 1])
            {
                case "LOW": radioButtonIO_3_LOW.Checked = true; break;
                case "HIGH": radioButtonIO_3_HIGH.Checked = true; break;
                case "HIZ": radioButtonIO_3_IN.Checked = true; break;
            }
            switch (pwrDwn[2, 1])
            {
                case "LOW": radioButtonIO_2_LOW.Checked = true; break;
                case "HIGH": radioButtonIO_2_HIGH.Checked = true; break;
                case "HIZ": radioButtonIO_2_IN.Checked = true; break;
            }
            switch (pwrDwn[1, 1])
            {
                case "LOW": radioButtonIO_1_LOW.Checked = true; break;
                case "HIGH": radioButtonIO_1_HIGH.Checked = true; break;
                case "HIZ": radioButtonIO_1_IN.Checked = true; break;
            }
            switch (pwrDwn[0, 1])
            {
                case "LOW": radioButtonIO_0_LOW.Checked = true; break;
                case "HIGH": radioButtonIO_0_HIGH.Checked = true; break;
                case "HIZ": radioButtonIO_0_IN.Checked = true; break;
            }
            // Rows 12-15 are the SPI-named pins CS, SCLK, MOSI and MISO, with the same
            // LOW/HIGH/HIZ choices as the IO pins.
            switch (pwrDwn[12, 1])
            {
                case "LOW": radioButtonIO_CS_LOW.Checked = true; break;
                case "HIGH": radioButtonIO_CS_HIGH.Checked = true; break;
                case "HIZ": radioButtonIO_CS_IN.Checked = true; break;
            }
            switch (pwrDwn[13, 1])
            {
                case "LOW": radioButtonIO_SCLK_LOW.Checked = true; break;
                case "HIGH": radioButtonIO_SCLK_HIGH.Checked = true; break;
                case "HIZ": radioButtonIO_SCLK_IN.Checked = true; break;
            }
            switch (pwrDwn[14, 1])
            {
                case "LOW": radioButtonIO_MOSI_LOW.Checked = true; break;
                case "HIGH": radioButtonIO_MOSI_HIGH.Checked = true; break;
                case "HIZ": radioButtonIO_MOSI_IN.Checked = true; break;
            }
            switch (pwrDwn[15, 1])
            {
                case "LOW": radioButtonIO_MISO_LOW.Checked = true; break;
                case "HIGH": radioButtonIO_MISO_HIGH.Checked = true; break;
                case "HIZ": radioButtonIO_MISO_IN.Checked = true; break;
            }
            // World power takes only "ON" or "OFF". Any other text leaves both buttons unchanged.
            switch (pwrDwn[16, 1])
            {
                case "ON": radioButtonIO_WORLD_POWER_ON.Checked = true; break;
                case "OFF": radioButtonIO_WORLD_POWER_OFF.Checked = true; break;
            }
            // The chip oscillator group uses "ON" instead of "HIGH" for its driven state.
            switch (pwrDwn[17, 1])
            {
                case "LOW": radioButtonIO_CHIP_OSC_LOW.Checked = true; break;
                case "ON": radioButtonIO_CHIP_OSC_ON.Checked = true; break;
                case "HIZ": radioButtonIO_CHIP_OSC_IN.Checked = true; break;
            }
            switch (pwrDwn[18, 1])
            {
                case "ON": radioButtonIO_PIC_ON.Checked = true; break;
                case "OFF": radioButtonIO_PIC_OFF.Checked = true; break;
            }
            // IO A accepts four states. "N/A" selects the no-change button.
            switch (pwrDwn[19, 1])
            {
                case "LOW": radioButtonIO_A_LOW.Checked = true; break;
                case "3V": radioButtonIO_A_3V.Checked = true; break;
                case "5V": radioButtonIO_A_5V.Checked = true; break;
                case "N/A": radioButtonIO_A_NoChange.Checked = true; break;
            }
            switch (pwrDwn[20, 1])
            {
                case "LOW": radioButtonIO_B_LOW.Checked = true; break;
                case "3V": radioButtonIO_B_3V.Checked = true; break;
                case "5V": radioButtonIO_B_5V.Checked = true; break;
                case "N/A": radioButtonIO_B_NoChange.Checked = true; break;
            }
            // The DAC group has a default branch, so any text other than "1k", "100k" or "HIZ"
            // selects 0V. For example, "2.5" or an empty string both check radioButtonDAC_0V.
            switch (pwrDwn[21, 1])
            {
                case "1k": radioButtonDAC_1K.Checked = true; break;
                case "100k": radioButtonDAC_100K.Checked = true; break;
                case "HIZ": radioButtonDAC_HIZ.Checked = true; break;
                default: radioButtonDAC_0V.Checked = true; break;
            }

        } //updatePowerDownRadioButtonsFromStorageData(string[,] pwrDwn)




        
        /// <summary>
        /// Fills the oscillator tab. Row 17 gives the chip oscillator frequency in kHz, or
        /// "OFF"/"HIZ" when it is stopped. Row 25 gives the divider. Row 18 gives the PIC
        /// oscillator: "OFF" unchecks it, and any other text checks it and is shown as is.
        /// temp_kHz_value stays 0 when the chip oscillator is stopped.
        /// </summary>
        private void updateTigerStatus_Oscillator_tab(string[,] CurrentTigerIOStates)
        {
            EventListenersEnabled=false;
            double temp_kHz_value = 0;
            string[] testdata;

                            // Update chip enable button
            if ((CurrentTigerIOStates[17, 1] == "OFF") || (CurrentTigerIOStates[17, 1] == "HIZ"))
            {
                // A stopped oscillator shows 1.000 kHz as a placeholder in the text box. The value
                // passed on to the divider controls remains 0.
                checkBoxChipOscEnabled.Checked = false;
                textBoxChip_Osc.Text = "1.000";
                radioButtonKhz.Checked = true;
            } //if ((CurrentTigerIOStates[17, 1] == "OFF") || (CurrentTigerIOStates[17, 1] == "HIZ"))
            else
            {
                checkBoxChipOscEnabled.Checked = true;
                textBoxChip_Osc.Text = Tools.Double_to_string(CurrentTigerIOStates[17, 1], 10);
                // Throws if the formatted text is not numeric. The kHz value feeds the divider
                // update below.
                temp_kHz_value = Convert.ToDouble(textBoxChip_Osc.Text);
                // get_ChipOscValue returns a two-element array. Element 0 is the number text that
                // replaces the box contents, and element 1 is the unit name that picks the unit
                // radio button below.
                testdata = StorageData.get_ChipOscValue(textBoxChip_Osc.Text, 3, "best");
                textBoxChip_Osc.Text = testdata[0];
                // The unit must match "kHz", "Hz" or "MHz" exactly. Any other text is reported to
                // ErrorQueue and falls back to the kHz button.
                if (testdata[1] == "kHz")      { radioButtonKhz.Checked = true; }
                else if (testdata[1] == "Hz")  { radioButtonHz.Checked = true;  }
                else if (testdata[1] == "MHz"){ radioButtonMhz.Checked = true; }
                else
                {
                    string error = "Invalid  Hz/kHz/MHz";
                    ErrorQueue.ErrorHandler(error, false);
                    radioButtonKhz.Checked = true;
                } 
            } //else
             
            
                        // update chip oscillator divider numbers
            double temp = 1.0;
            // A non-empty divider entry checks the divider box. Unparsable text becomes 1.0; for
            // example, "8" gives 8 and "x" gives 1. An empty entry unchecks the box and also uses
            // 1.0.
            if (CurrentTigerIOStates[25, 1] != "")
            {
                checkBoxChipOscDivider.Checked = true;
                try{       temp = Convert.ToDouble(CurrentTigerIOStates[25, 1]); }
                catch{    temp= 1.0;
                }
            }
            else { checkBoxChipOscDivider.Checked = false; temp = 1.0; } 
            // A double of 1.0 is written as "1", so the box shows an integer when there is no
            // fractional part.
            textBoxChipOscDivideByValue.Text = temp.ToString();
            // Passed the oscillator value read above, or 0 kHz while it is off.
            UpdateChipOscDivControls(temp_kHz_value, "kHz", temp);
            
            
            
                        // Update PIC Oscillator ON/OFF button
            if (CurrentTigerIOStates[18, 1] == "OFF") { checkBoxPicOscEnabled.Checked = false; }
            else { checkBoxPicOscEnabled.Checked = true; textBoxPIC_Osc.Text = CurrentTigerIOStates[18, 1]; }

            
            
            EventListenersEnabled = true;
        } //updateTigerStatus_Oscillator_tab(string[,] CurrentTigerIOStates)
        
        




        /// <summary>
        /// Copies the ADC readings in rows 30-39 into their text boxes, then works out the fuse
        /// current from the two fuse voltages and the resistance typed on the form.
        /// </summary>
        private void updateTigerStatus_ADC_tab(string[,] CurrentTigerIOStates)
        {
            EventListenersEnabled = false;

            textBoxVoltageV_IO.Text = CurrentTigerIOStates[33, 1];
            textBoxVoltagePowerDown.Text = CurrentTigerIOStates[30, 1];
            textBoxVoltageDVM3.Text = CurrentTigerIOStates[36, 1];
            textBoxVoltageDVM2.Text = CurrentTigerIOStates[35, 1];
            textBoxVoltageDVM1.Text = CurrentTigerIOStates[34, 1];
            textBoxVoltageDAC.Text = CurrentTigerIOStates[37, 1];
            textBoxVoltage5_0World.Text = CurrentTigerIOStates[31, 1];
            textBoxVoltage3_3World.Text = CurrentTigerIOStates[32, 1];
            textBoxFuseVoltage1.Text = CurrentTigerIOStates[38, 1];
            textBoxFuseVoltage2.Text = CurrentTigerIOStates[39, 1];

            double v1 = 0;
            double v2 = 0;
            double current = 0;
            double resistance = 100;
            // Takes the resistance from the form, not from the status table. Text that fails to
            // parse falls back to 100.
            try { resistance = Convert.ToDouble(textBoxFuseResistance.Text); }
            catch { resistance = 100; }
            // The current is (V1 - V2) / R. For example, "5.00" and "4.50" over "0.1" gives 5. A
            // voltage that fails to parse sets the current to 0. Double division by a resistance
            // of 0 does not throw, so that case yields an infinity value, not 0.
            try
            {
                v1 = Convert.ToDouble(textBoxFuseVoltage1.Text);
                v2 = Convert.ToDouble(textBoxFuseVoltage2.Text);
                current = ((v1 - v2) / resistance);
            }
            catch { current = 0;  }
            // The "0" format rounds to a whole number, so any result below 0.5 shows as "0".
            textBoxFuseCurrent.Text = current.ToString("0");
            
            EventListenersEnabled = true;
        } //updateTigerStatus_ADC_tab(string[,] CurrentTigerIOStates)
        
        
        
        
        /// <summary>
        /// Row 21 holds either a DAC load state ("OFF", "1k", "100k" or "HIZ") or a voltage in mV.
        /// Only the voltage case checks the enable box.
        /// </summary>
        private void updateTigerStatus_DAC_tab (string[,] CurrentTigerIOStates)
        {
            EventListenersEnabled = false;
            
            if ((CurrentTigerIOStates[21, 1] == "OFF") ||
                 (CurrentTigerIOStates[21, 1] == "1k") ||
                 (CurrentTigerIOStates[21, 1] == "100k") ||
                 (CurrentTigerIOStates[21, 1] == "HIZ"))
            {
                checkBoxDACEnable.Checked = false;
                textBoxDACVoltage_mV.Text = "0.0";
                textBoxDACVoltage_V.Text = "0.000";
            }
            else
            {
                checkBoxDACEnable.Checked = true;
                textBoxDACVoltage_mV.Text = Tools.Double_to_string(CurrentTigerIOStates[21, 1], 3);
                // Derives the volts box from the mV box by multiplying by 0.001 to 3 places; for
                // example, 1500 mV gives 1.5 V.
                textBoxDACVoltage_V.Text = Tools.math_Multiply(textBoxDACVoltage_mV.Text, "0.001", 3);
            }
            
            EventListenersEnabled = true;
        } //updateTigerStatus_DAC_tab (string[,] CurrentTigerIOStates)



        
        
        
        /// <summary>
        /// Shows each pin's state and colour, with the 3V/5V jumper in row 22 deciding the colour
        /// of driven-high outputs. Also fills the world-power box, the jumper label, the DVM kill
        /// option and the loop delay.
        /// </summary>
        private void updateTigerStatus_GPIO_tab(string[,] CurrentTigerIOStates)
        {
            EventListenersEnabled = false;
            // The divider checkbox on the oscillator tab is disabled on every GPIO refresh,
            // whatever the status says.
            checkBoxChipOscDivider.Enabled = false;
            
            UpdateGPIOTextBox(textBoxIO0, CurrentTigerIOStates[0, 1], CurrentTigerIOStates[22, 1]);
            UpdateGPIOTextBox(textBoxIO1, CurrentTigerIOStates[1, 1], CurrentTigerIOStates[22, 1]);
            UpdateGPIOTextBox(textBoxIO2, CurrentTigerIOStates[2, 1], CurrentTigerIOStates[22, 1]);
            UpdateGPIOTextBox(textBoxIO3, CurrentTigerIOStates[3, 1], CurrentTigerIOStates[22, 1]);
            UpdateGPIOTextBox(textBoxIO4, CurrentTigerIOStates[4, 1], CurrentTigerIOStates[22, 1]);
            UpdateGPIOTextBox(textBoxIO5, CurrentTigerIOStates[5, 1], CurrentTigerIOStates[22, 1]);
            UpdateGPIOTextBox(textBoxIO6, CurrentTigerIOStates[6, 1], CurrentTigerIOStates[22, 1]);
            UpdateGPIOTextBox(textBoxIO7, CurrentTigerIOStates[7, 1], CurrentTigerIOStates[22, 1]);
            UpdateGPIOTextBox(textBoxIO8, CurrentTigerIOStates[8, 1], CurrentTigerIOStates[22, 1]);
            UpdateGPIOTextBox(textBoxIO9, CurrentTigerIOStates[9, 1], CurrentTigerIOStates[22, 1]);
            UpdateGPIOTextBox(textBoxIO10, CurrentTigerIOStates[10, 1], CurrentTigerIOStates[22, 1]);
            UpdateGPIOTextBox(textBoxIO11, CurrentTigerIOStates[11, 1], CurrentTigerIOStates[22, 1]);
            UpdateGPIOTextBox(textBoxCS, CurrentTigerIOStates[12, 1], CurrentTigerIOStates[22, 1]);
            UpdateGPIOTextBox(textBoxSCLK_SCL, CurrentTigerIOStates[13, 1], CurrentTigerIOStates[22, 1]);
            UpdateGPIOTextBox(textBoxMOSI, CurrentTigerIOStates[14, 1], CurrentTigerIOStates[22, 1]);
            UpdateGPIOTextBox(textBoxMISO, CurrentTigerIOStates[15, 1], CurrentTigerIOStates[22, 1]);
            // World power is green when "OFF", red when "ON", and dark grey for any other text.
            textBoxWorldPower.Text = CurrentTigerIOStates[16, 1];
            if (textBoxWorldPower.Text == "OFF") { textBoxWorldPower.BackColor = Color.Green; }
            else if (textBoxWorldPower.Text == "ON") { textBoxWorldPower.BackColor = Color.Red; }
            else { textBoxWorldPower.BackColor = Color.DarkGray; }
            
            //Update Jumper
            if (CurrentTigerIOStates[22, 1] == "3V") { label_3V5VJumper.Text = "JUMPER = 3V"; }
            else { label_3V5VJumper.Text = "JUMPER = 5V"; }
            
            
            //Update enable checkbox to kill I/Os when DVM turn ON or OFF
            if (CurrentTigerIOStates[26, 1] == "false") { checkBoxEnableKillGPIOsWithDVM.Checked=false; }
            else { checkBoxEnableKillGPIOsWithDVM.Checked=true; }
            //Update the "Power down IOs at DVM" value
            textBoxPowerDownGPIOsAtDVM.Text = StorageData.TIGER_Power_Down_States[24, 1];
            
            //Update Control pin voltage
            UpdateGPIOTextBox(textBoxIOA, CurrentTigerIOStates[19, 1], CurrentTigerIOStates[22, 1]);
            // IO B uses the same state mapping as the pins above, so, for example, "3V" turns the
            // box yellow and "5V" turns it red.
            UpdateGPIOTextBox(textBoxIOB, CurrentTigerIOStates[20, 1], CurrentTigerIOStates[22, 1]);
            
            //Update the Loop delay value at the GPIO tab
            textBox_GPIOTab_DVMLoopSleepTime_ms.Text = StorageData.get_TigerDVMDisplayLoopTime_in_ms().ToString();

            EventListenersEnabled = true;
        } //updateTigerStatus_GPIO_tab(string[,] CurrentTigerIOStates)
        
        
        
        
        /// <summary>
        /// Refreshes all four status tabs from one status table in a fixed order. Each sub-updater
        /// clears and restores the flag itself, so it is true again after each call returns.
        /// </summary>
        private void updateTigerStatusFromTiger(string[,] CurrentTigerIOStates)
        {
            EventListenersEnabled = false;
            
            updateTigerStatus_GPIO_tab(CurrentTigerIOStates);
            updateTigerStatus_Oscillator_tab(CurrentTigerIOStates);
            updateTigerStatus_DAC_tab(CurrentTigerIOStates);
            updateTigerStatus_ADC_tab(CurrentTigerIOStates);
            
            EventListenersEnabled = true;
        } //updateTigerStatusFromTiger(string[,] CurrentTigerIOStates)
        
        /// <summary>
        /// Maps a state string to display text and a background colour. "OUT HIGH" shows red with a
        /// "5V" jumper and yellow with "3V". With any other jumper text, the box is left unchanged.
        /// An unknown state is reported through ErrorQueue and also leaves the box unchanged.
        /// </summary>
        private void UpdateGPIOTextBox(TextBox textbox, string state, string jumper3_5)
        {
            string error;
            switch (state)
            {
                case "OUT LOW": textbox.Text = "OUT LOW"; textbox.BackColor = Color.Green;   break;
                case "OUT HIGH":
                            if (jumper3_5 == "5V") { textbox.Text = "OUT HIGH"; textbox.BackColor = Color.Red; }
                            else if (jumper3_5 == "3V") { textbox.Text = "OUT HIGH"; textbox.BackColor = Color.Yellow; }
                           break;
                case "IN LOW": textbox.Text = "IN LOW"; textbox.BackColor = Color.LightGreen; break;
                case "IN HIGH": textbox.Text = "IN HIGH"; textbox.BackColor = Color.LightCoral; break;
                case "ERROR": textbox.Text = "ERROR"; textbox.BackColor = Color.DarkGray; break;
                case "0V": textbox.Text = "0V"; textbox.BackColor = Color.Green; break;
                case "3V": textbox.Text = "3V"; textbox.BackColor = Color.Yellow; break;
                case "5V": textbox.Text = "5V"; textbox.BackColor = Color.Red; break;
               default:
                            error = "Invalid GPIO status";
                            ErrorQueue.ErrorHandler(error, true);
                            break;
            }
        } //UpdateGPIOTextBox(TextBox textbox, string state, string jumper3_5)

       
        


        
        
        private void CloseForm()
        {
        } //CloseForm()
        
        
        

        
	    /// <summary>
	    /// Sets the Enabled property of the device-command buttons to the value of Enabled. The
	    /// power-down button is touched only when includePowerDownButton is true; otherwise it
	    /// keeps its current state.
	    /// </summary>
	    public void TigerControlsEnabled(bool Enabled, bool includePowerDownButton)
	    {
	        if (Enabled == true)
	        {
	            if (includePowerDownButton == true) { buttonPowerDownTigerNow.Enabled = true; }
				buttonWorldPowerON.Enabled = true;
				buttonWorldPowerOFF.Enabled = true;
				buttonSCLK_SCLlow.Enabled = true;
				buttonSCLK_SCLin.Enabled = true;
				buttonSCLK_SCLhigh.Enabled = true;
				buttonMOSIlow.Enabled = true;
				buttonMOSIin.Enabled = true;
				buttonMOSIhigh.Enabled = true;
				buttonMISO_SDAlow.Enabled = true;
				buttonMISO_SDAin.Enabled = true;
				buttonMISO_SDAhigh.Enabled = true;
				buttonMeasureADC.Enabled = true;
				buttonIoBLow.Enabled = true;
				buttonIoBIN.Enabled = true;
				buttonIoB5V.Enabled = true;
				buttonIoB3V.Enabled = true;
				buttonIoALow.Enabled = true;
				buttonIoAIN.Enabled = true;
				buttonIoA5V.Enabled = true;
				buttonIoA3V.Enabled = true;
				buttonIo9Low.Enabled = true;
				buttonIo9IN.Enabled = true;
				buttonIo9high.Enabled = true;
				buttonIo8Low.Enabled = true;
				buttonIo8IN.Enabled = true;
				buttonIo8high.Enabled = true;
				buttonIo7Low.Enabled = true;
				buttonIo7IN.Enabled = true;
				buttonIo7high.Enabled = true;
				buttonIo6Low.Enabled = true;
				buttonIo6IN.Enabled = true;
				buttonIo6high.Enabled = true;
				buttonIo5Low.Enabled = true;
				buttonIo5IN.Enabled = true;
				buttonIo5high.Enabled = true;
				buttonIo4Low.Enabled = true;
				buttonIo4IN.Enabled = true;
				buttonIo4high.Enabled = true;
				buttonIo3Low.Enabled = true;
				buttonIo3IN.Enabled = true;
				buttonIo3high.Enabled = true;
				buttonIo2Low.Enabled = true;
				buttonIo2IN.Enabled = true;
				buttonIo2high.Enabled = true;
				buttonIo1Low.Enabled = true;
				buttonIo1IN.Enabled = true;
				buttonIo1high.Enabled = true;
				buttonIo11Low.Enabled = true;
				buttonIo11IN.Enabled = true;
				buttonIo11high.Enabled = true;
				buttonIo10Low.Enabled = true;
				buttonIo10IN.Enabled = true;
				buttonIo10high.Enabled = true;
				buttonIo0Low.Enabled = true;
				buttonIo0IN.Enabled = true;
				buttonIo0IN.Enabled = true;
				buttonIo0high.Enabled = true;
				buttonI2CWrite_8bits_I2CTools.Enabled = true;
				buttonI2cSendChipAddress_R.Enabled = true;
				buttonI2CRead_8bits_WithNack.Enabled = true;
				buttonI2CRead_8bits_WithAck.Enabled = true;
				buttonI2C_StopCommand.Enabled = true;
				buttonI2C_StartCommand.Enabled = true;
				buttonI2C_SendXNumberOfClocks.Enabled = true;
				buttonI2C_SendChipAddress_W.Enabled = true;
				buttonI2C_Restart.Enabled = true;
				buttonI2C_Find_Address.Enabled = true;
				buttonI2C_DIRECT_WRITE.Enabled = true;
				buttonI2C_DIRECT_READ.Enabled = true;
				buttonGetFirmwareRev.Enabled = true;
				buttonCSlow.Enabled = true;
				buttonCSin.Enabled = true;
				buttonCShigh.Enabled = true;
				buttonAll_io_low.Enabled = true;
				buttonAll_io_hiz.Enabled = true;
				buttonAll_io_high.Enabled = true;
			} //if (Enabled == true)
	        
	        else
	        {
				// Mirrors the enable branch button for button, with false in place of true.
				if (includePowerDownButton == true) { buttonPowerDownTigerNow.Enabled = false; }
				buttonWorldPowerON.Enabled = false;
				buttonWorldPowerOFF.Enabled = false;
				buttonSCLK_SCLlow.Enabled = false;
				buttonSCLK_SCLin.Enabled = false;
				buttonSCLK_SCLhigh.Enabled = false;
				buttonMOSIlow.Enabled = false;
				buttonMOSIin.Enabled = false;
				buttonMOSIhigh.Enabled = false;
				buttonMISO_SDAlow.Enabled = false;
				buttonMISO_SDAin.Enabled = false;
				buttonMISO_SDAhigh.Enabled = false;
				buttonMeasureADC.Enabled = false;
				buttonIoBLow.Enabled = false;
				buttonIoBIN.Enabled = false;
				buttonIoB5V.Enabled = false;
				buttonIoB3V.Enabled = false;
				buttonIoALow.Enabled = false;
				buttonIoAIN.Enabled = false;
				buttonIoA5V.Enabled = false;
				buttonIoA3V.Enabled = false;
				buttonIo9Low.Enabled = false;
				buttonIo9IN.Enabled = false;
				buttonIo9high.Enabled = false;
				buttonIo8Low.Enabled = false;
				buttonIo8IN.Enabled = false;
				buttonIo8high.Enabled = false;
				buttonIo7Low.Enabled = false;
				buttonIo7IN.Enabled = false;
				buttonIo7high.Enabled = false;
				buttonIo6Low.Enabled = false;
				buttonIo6IN.Enabled = false;
				buttonIo6high.Enabled = false;
				buttonIo5Low.Enabled = false;
				buttonIo5IN.Enabled = false;
				buttonIo5high.Enabled = false;
				buttonIo4Low.Enabled = false;
				buttonIo4IN.Enabled = false;
				buttonIo4high.Enabled = false;
				buttonIo3Low.Enabled = false;
				buttonIo3IN.Enabled = false;
				buttonIo3high.Enabled = false;
				buttonIo2Low.Enabled = false;
				buttonIo2IN.Enabled = false;
				buttonIo2high.Enabled = false;
				buttonIo1Low.Enabled = false;
				buttonIo1IN.Enabled = false;
				buttonIo1high.Enabled = false;
				buttonIo11Low.Enabled = false;
				buttonIo11IN.Enabled = false;
				buttonIo11high.Enabled = false;
				buttonIo10Low.Enabled = false;
				buttonIo10IN.Enabled = false;
				buttonIo10high.Enabled = false;
				buttonIo0Low.Enabled = false;
				buttonIo0IN.Enabled = false;
				buttonIo0IN.Enabled = false;
				buttonIo0high.Enabled = false;
				buttonI2CWrite_8bits_I2CTools.Enabled = false;
				buttonI2cSendChipAddress_R.Enabled = false;
				buttonI2CRead_8bits_WithNack.Enabled = false;
				buttonI2CRead_8bits_WithAck.Enabled = false;
				buttonI2C_StopCommand.Enabled = false;
				buttonI2C_StartCommand.Enabled = false;
				buttonI2C_SendXNumberOfClocks.Enabled = false;
				buttonI2C_SendChipAddress_W.Enabled = false;
				buttonI2C_Restart.Enabled = false;
				buttonI2C_Find_Address.Enabled = false;
				buttonI2C_DIRECT_WRITE.Enabled = false;
				buttonI2C_DIRECT_READ.Enabled = false;
				buttonGetFirmwareRev.Enabled = false;
				buttonCSlow.Enabled = false;
				buttonCSin.Enabled = false;
				buttonCShigh.Enabled = false;
				buttonAll_io_low.Enabled = false;
				buttonAll_io_hiz.Enabled = false;
				buttonAll_io_high.Enabled = false;
	        } //else(Enabled == false)
		} //public void TigerControlsEnabled(bool Enabled, bool includePowerDownButton)
		
		
		
		
		
		/// <summary>
        /// When this is changed, the SPI pull-up resistors get switched on or off
        /// </summary>
        private void checkBoxGPIOTab_enableSPIPullUpResistors_CheckedChanged(object sender, EventArgs e)
        {
            // Sends the new setting to the device on every change. This handler does not check
            // EventListenersEnabled, so a change made in code also sends the command.
            if (checkBoxGPIOTab_enableSPIPullUpResistors.Checked == true)
                tiger.setIo_SPI_pullUpResistors(true);
            else tiger.setIo_SPI_pullUpResistors(false);
        } 
        
        /// <summary>
        /// When this is changed, the I2C pull-up resistors get switched on or off
        /// </summary>
        private void checkBoxGPIOTab_enableI2CPullUpResistors_CheckedChanged(object sender, EventArgs e)
        {
            // Works the same way as the SPI handler above, but for the I2C pull-ups, and it too
            // sends on changes made in code.
            if (checkBoxGPIOTab_enableI2CPullUpResistors.Checked == true)
                tiger.setIo_I2C_pullUpResistors(true);
            else tiger.setIo_I2C_pullUpResistors(false);
        }
        
        /// <summary>
        /// This updates the stored Power Down settings from the Power Down Radio Buttons
        /// </summary>
        private void radioButton_PWR_DWN_CheckedChanged(object sender, EventArgs e)
		{
			
			// Rewrites the stored power-down settings from the radio buttons on any change in the
			// group.
			updatePowerDownSettings_StorageData_From_GUI();
			
		} //radioButton_PWR_DWN_CheckedChanged()
		
		/// <summary>
		/// Writes one row of the static StorageData table, not this form's field copy. Buttons are
		/// tested in the order HIGH, IN, LOW. When none is checked, the row becomes "HIZ" and an
		/// error is reported; for example, index 5 with only IN checked stores "HIZ".
		/// </summary>
		private void updatePowerDownSettings_helper(RadioButton radio_HIGH, RadioButton radio_IN, RadioButton radio_LOW, int index)
		{
			if (radio_HIGH.Checked == true)
			{
				StorageData.TIGER_Power_Down_States[index, 1] = "HIGH";
			}
			else if (radio_IN.Checked == true)
			{
				StorageData.TIGER_Power_Down_States[index, 1] = "HIZ";
			}
			else if (radio_LOW.Checked == true)
			{
				StorageData.TIGER_Power_Down_States[index, 1] = "LOW";
			}
			else
			{
				StorageData.TIGER_Power_Down_States[index, 1] = "HIZ";
				string error = "Invalid Power Down state";
				ErrorQueue.ErrorHandler(error, true);
			}
		} //updatePowerDownSettings_helper(RadioButton radio_HIGH, RadioButton radio_IN, RadioButton radio_LOW, int index)






		/// <summary>
		/// Validates the typed loop delay. When TestForValidINT32 reports the text valid, the
		/// returned value is written back and stored. When invalid, the box is cleared and 1000 ms
		/// is stored.
		/// </summary>
		void textBox_GPIOTab_DVMLoopSleepTime_ms_TextChanged(object sender, EventArgs e)
		{
		    bool valueValid = false;
		    int temp = Tools.TestForValidINT32(textBox_GPIOTab_DVMLoopSleepTime_ms.Text, 10, ref valueValid, 0, 100000, "");
		    if (valueValid == true)
		    {
		        // Setting Text inside its own TextChanged handler raises the event again whenever
		        // the new text differs, so input such as "0050" can re-enter once with the
		        // reformatted value.
		        textBox_GPIOTab_DVMLoopSleepTime_ms.Text = temp.ToString();
		        StorageData.set_TigerDVMDisplayLoopTime_in_ms(temp);
		    }
		    else
		    {
		        textBox_GPIOTab_DVMLoopSleepTime_ms.Text = "";
		        StorageData.set_TigerDVMDisplayLoopTime_in_ms(1000);
		    }
		    
		} //textBox_GPIOTab_DVMLoopSleepTime_ms_TextChanged(object sender, EventArgs e)

	} //public class LowLevelGUI : Panel
} //namespace DorviTec
