/*
 * Event handlers for a low-level hardware panel that drives the device through the tiger object
 * and mirrors its replies in text boxes. Pin buttons set a direction or level and colour the box
 * from the reply. Two string-keyed dispatchers keep the chip oscillator frequency, unit, divider
 * and divided-result fields consistent, and the DAC V and mV boxes in step, starting or stopping
 * the output from their enable checkboxes. Power-down radio buttons store idle modes in rows 17,
 * 18 and 21 of StorageData.TIGER_Power_Down_States, and the oscillator and DAC code reads rows 17
 * and 21 when it disables an output. The shared EventListenersEnabled flag is cleared whenever a
 * handler changes controls itself, so the events those changes raise return early. It is restored
 * on every exit.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using System.IO.Ports;
using System.Windows;
using System.Reflection.Emit;

namespace DorviTec
{
    public partial class LowLevelGUI : Panel
    {
        //************************************************************************************************************
        //***************************  Change control panel functons follow **********************************
        //************************************************************************************************************

        private void buttonMOSIin_Click(object sender, EventArgs e)
        {
            // The reply from setMOSIin is shown as it is and also picks the colour: "IN LOW" gives
            // light green, "IN HIGH" light coral, and any other reply dark grey.
            textBoxMOSI.Text = tiger.setMOSIin();
            if (textBoxMOSI.Text == "IN LOW") { controlTextBoxColor(textBoxMOSI, Color.LightGreen); }
            else if (textBoxMOSI.Text == "IN HIGH") { controlTextBoxColor(textBoxMOSI, Color.LightCoral); }
            else { controlTextBoxColor(textBoxMOSI, Color.DarkGray); }
        }

        private void buttonCSin_Click(object sender, EventArgs e)
        {
            // Same scheme as the MOSI button: the exact reply text from setCSin decides the box
            // colour.
            textBoxCS.Text = tiger.setCSin();
            if (textBoxCS.Text == "IN LOW") { controlTextBoxColor(textBoxCS, Color.LightGreen); }
            else if (textBoxCS.Text == "IN HIGH") { controlTextBoxColor(textBoxCS, Color.LightCoral); }
            else { controlTextBoxColor(textBoxCS, Color.DarkGray); }
        }

        private void buttonSCLK_SCLin_Click(object sender, EventArgs e)
        {
            // The SCLK/SCL box follows the same reply-to-colour rule, so a reply that is neither
            // "IN LOW" nor "IN HIGH" shows grey.
            textBoxSCLK_SCL.Text = tiger.setSCLin();
            if (textBoxSCLK_SCL.Text == "IN LOW") { controlTextBoxColor(textBoxSCLK_SCL, Color.LightGreen); }
            else if (textBoxSCLK_SCL.Text == "IN HIGH") { controlTextBoxColor(textBoxSCLK_SCL, Color.LightCoral); }
            else { controlTextBoxColor(textBoxSCLK_SCL, Color.DarkGray); }
        }

        private void buttonMISO_SDAin_Click(object sender, EventArgs e)
        {
            // The MISO box uses the same reply-to-colour rule.
            textBoxMISO.Text = tiger.setMISOin();
            if (textBoxMISO.Text == "IN LOW") { controlTextBoxColor(textBoxMISO, Color.LightGreen); }
            else if (textBoxMISO.Text == "IN HIGH") { controlTextBoxColor(textBoxMISO, Color.LightCoral); }
            else { controlTextBoxColor(textBoxMISO, Color.DarkGray); }
        }
 
        private void buttonAll_io_hiz_Click(object sender, EventArgs e)
        {
            // All 18 pin boxes (IO0 to IO11, the four SPI pins, IOA and IOB) are first marked HIGH
            // Z in blue. The status read that follows then refreshes the panel from the device.
            tiger.setIo_all_in();
            controlTextBoxText(textBoxIO0, "HIGH Z");
            controlTextBoxText(textBoxIO1, "HIGH Z");
            controlTextBoxText(textBoxIO2, "HIGH Z");
            controlTextBoxText(textBoxIO3, "HIGH Z");
            controlTextBoxText(textBoxIO4, "HIGH Z");
            controlTextBoxText(textBoxIO5, "HIGH Z");
            controlTextBoxText(textBoxIO6, "HIGH Z");
            controlTextBoxText(textBoxIO7, "HIGH Z");
            controlTextBoxText(textBoxIO8, "HIGH Z");
            controlTextBoxText(textBoxIO9, "HIGH Z");
            controlTextBoxText(textBoxIO10, "HIGH Z");
            controlTextBoxText(textBoxIO11, "HIGH Z");
            controlTextBoxText(textBoxCS, "HIGH Z");
            controlTextBoxText(textBoxMISO, "HIGH Z");
            controlTextBoxText(textBoxMOSI, "HIGH Z");
            controlTextBoxText(textBoxSCLK_SCL, "HIGH Z");
            controlTextBoxText(textBoxIOA, "HIGH Z");
            controlTextBoxText(textBoxIOB, "HIGH Z");
            controlTextBoxColor(textBoxIO0, Color.Blue);
            controlTextBoxColor(textBoxIO1, Color.Blue);
            controlTextBoxColor(textBoxIO2, Color.Blue);
            controlTextBoxColor(textBoxIO3, Color.Blue);
            controlTextBoxColor(textBoxIO4, Color.Blue);
            controlTextBoxColor(textBoxIO5, Color.Blue);
            controlTextBoxColor(textBoxIO6, Color.Blue);
            controlTextBoxColor(textBoxIO7, Color.Blue);
            controlTextBoxColor(textBoxIO8, Color.Blue);
            controlTextBoxColor(textBoxIO9, Color.Blue);
            controlTextBoxColor(textBoxIO10, Color.Blue);
            controlTextBoxColor(textBoxIO11, Color.Blue);
            controlTextBoxColor(textBoxCS, Color.Blue);
            controlTextBoxColor(textBoxMISO, Color.Blue);
            controlTextBoxColor(textBoxMOSI, Color.Blue);
            controlTextBoxColor(textBoxSCLK_SCL, Color.Blue);
            controlTextBoxColor(textBoxIOA, Color.Blue);
            controlTextBoxColor(textBoxIOB, Color.Blue);

            // Now update the entire tiger Status from the tiger
            CurrentTigerIOStates = tiger.getTigerStatus__GPIOs_AND_ADCs(4/*bUpdateCurrent*/);

            // Finally update the GUI Tool from the tiger
            updateTigerStatusFromTiger(CurrentTigerIOStates);
        }

        private void buttonWorldPowerOFF_Click(object sender, EventArgs e)
        {
            // Unlike the input buttons, the colour here is fixed by which button was pressed and
            // not by the reply text. Power off shows green and power on red.
            textBoxWorldPower.Text = tiger.setWorldPowerOFF();
            controlTextBoxColor(textBoxWorldPower, Color.Green);
        }

        private void buttonWorldPowerON_Click(object sender, EventArgs e)
        {
            textBoxWorldPower.Text = tiger.setWorldPowerON();
            controlTextBoxColor(textBoxWorldPower, Color.Red);
        }

        private void buttonIoALow_Click(object sender, EventArgs e)
        {
            // The IO A output buttons colour by level: low is green, 3 V yellow and 5 V red. The
            // box text is always the device reply.
            textBoxIOA.Text = tiger.setIoAlow();
            controlTextBoxColor(textBoxIOA, Color.Green);
        }

        private void buttonIoA3V_Click(object sender, EventArgs e)
        {
            textBoxIOA.Text = tiger.setIoA3V();
            controlTextBoxColor(textBoxIOA, Color.Yellow);
        }

        private void buttonIoA5V_Click(object sender, EventArgs e)
        {
            textBoxIOA.Text = tiger.setIoA5V();
            controlTextBoxColor(textBoxIOA, Color.Red);
        }


        private void buttonIoAIN_Click(object sender, EventArgs e)
        {
            // When IO A is switched to input, it reuses the reply-to-colour rule of the pin
            // inputs.
            textBoxIOA.Text = tiger.setIoAin();
            if (textBoxIOA.Text == "IN LOW") { controlTextBoxColor(textBoxIOA, Color.LightGreen); }
            else if (textBoxIOA.Text == "IN HIGH") { controlTextBoxColor(textBoxIOA, Color.LightCoral); }
            else { controlTextBoxColor(textBoxIOA, Color.DarkGray); }
        }

        private void buttonIoBLow_Click(object sender, EventArgs e)
        {
            // IO B mirrors IO A, with the same colours for low, 3 V, 5 V and input.
            textBoxIOB.Text = tiger.setIoBlow();
            controlTextBoxColor(textBoxIOB, Color.Green);
        }

        private void buttonIoB3V_Click(object sender, EventArgs e)
        {
            textBoxIOB.Text = tiger.setIoB3V();
            controlTextBoxColor(textBoxIOB, Color.Yellow);
        }

        private void buttonIoB5V_Click(object sender, EventArgs e)
        {
            textBoxIOB.Text = tiger.setIoB5V();
            controlTextBoxColor(textBoxIOB, Color.Red);
        }


        private void buttonIoBIN_Click(object sender, EventArgs e)
        {
            textBoxIOB.Text = tiger.setIoBin();
            if (textBoxIOB.Text == "IN LOW") { controlTextBoxColor(textBoxIOB, Color.LightGreen); }
            else if (textBoxIOB.Text == "IN HIGH") { controlTextBoxColor(textBoxIOB, Color.LightCoral); }
            else { controlTextBoxColor(textBoxIOB, Color.DarkGray); }
        }

       


        /// <summary>
        /// A manual refresh runs the same two steps that end the all-inputs button. The status is
        /// kept in CurrentTigerIOStates before the GUI is redrawn from it.
        /// </summary>
        private void buttonUpdateTigerStatusControls_Click(object sender, EventArgs e)
        {
            // Update the entire tiger Status from the tiger
            CurrentTigerIOStates = tiger.getTigerStatus__GPIOs_AND_ADCs(4/*bUpdateCurrent*/);

            // Finally update the GUI Tool from the tiger
            updateTigerStatusFromTiger(CurrentTigerIOStates);
        }

        // -------------------------------------------------------------------
        private void UpdateChipOscDivControls(double textBoxChip_Osc_d, string units, double textBoxChipOscDivideByValue_d)
        {
            // Normalises the oscillator frequency to kHz, divides it by the divider, and writes
            // the result in the unit that keeps it between 1 and 1000 where possible. Example: 12
            // MHz with divider 4 gives 12000 kHz / 4 = 3000 kHz, which is at least 1000, so the
            // box shows 3.000 and the label MHz. A units string other than the three listed leaves
            // the frequency at 0.
            double textBoxChip_Osc_Hz_d = 0;
            double textBoxChipOscDivResult_d = 0;

            // get the oscillator freq into kHz
            if (units == "Hz") { textBoxChip_Osc_Hz_d = (textBoxChip_Osc_d / 1000.0); }
            // The three unit tests leave textBoxChip_Osc_Hz_d holding kHz, not Hz.
            if (units == "kHz") { textBoxChip_Osc_Hz_d = (textBoxChip_Osc_d / 1.0); }
            if (units == "MHz") { textBoxChip_Osc_Hz_d = (textBoxChip_Osc_d * 1000.0); }

            // now do the division calc
            textBoxChipOscDivResult_d = (textBoxChip_Osc_Hz_d) / textBoxChipOscDivideByValue_d;

            if (textBoxChipOscDivResult_d >= 1000)
            {
                // set the units to MHz
                textBoxChipOscDivResult_d = textBoxChipOscDivResult_d / 1000.0;
                textBoxChipOscDivResult.Text = textBoxChipOscDivResult_d.ToString("0.000");
                labelChipOscDivResultUnits.Text = "MHz";
            }
            else if ((textBoxChipOscDivResult_d >= 1.0) && (textBoxChipOscDivResult_d < 1000))
            {
                // set the units to kHz
                textBoxChipOscDivResult_d = textBoxChipOscDivResult_d / 1.0;
                textBoxChipOscDivResult.Text = textBoxChipOscDivResult_d.ToString("0.000");
                labelChipOscDivResultUnits.Text = "kHz";
            }
            else if ((textBoxChipOscDivResult_d < 1.0) && (textBoxChipOscDivResult_d > 0))
            {
                // set the units to Hz
                textBoxChipOscDivResult_d = textBoxChipOscDivResult_d * 1000.0;
                // Below 1 kHz the result is shown in Hz. Example: 500 Hz with divider 2 gives 0.5
                // kHz / 2 = 0.25, which is under 1, so the box shows 250.000 Hz.
                textBoxChipOscDivResult.Text = textBoxChipOscDivResult_d.ToString("0.000");
                labelChipOscDivResultUnits.Text = "Hz";
            }
            else
            {
                // A result of zero, a negative value or NaN (for example 0 / 0) ends up here. The
                // result shows 0 Hz and the divider box is rewritten as a whole number. Callers
                // clear EventListenersEnabled first, so that rewrite does not re-enter the
                // dispatcher through the divider TextChanged handler.
                labelChipOscDivResultUnits.Text = "Hz";
                textBoxChipOscDivResult.Text = "0";
                textBoxChipOscDivideByValue.Text = textBoxChipOscDivideByValue_d.ToString("0");

            }
        }

        /// <summary>
        /// One dispatcher serves every chip oscillator control, keyed by the name the small
        /// handlers below pass in. Editing the frequency, unit or result stops the oscillator and
        /// recomputes the other fields. Only the enable checkbox starts it.
        /// </summary>
        private void Oscillator_UserChangedFormControl_action(string WhatChanged)
        {
            // EventListenersEnabled also guards against re-entry. Each branch clears it before
            // changing controls, so the events those changes raise come back here and return at
            // once.
            if (!EventListenersEnabled) { return; } // return if this is not a valid event

            double textBoxChip_Osc_d = 0;
            double textBoxChipOscDivResult_d = 0;
            double textBoxChipOscDivideByValue_d = 0;
            double textBoxChipOscFreq_d = 0;

            if (WhatChanged == "textBoxChip_Osc")
            {
                // The flag is already cleared, so unchecking the enable box here does not run the
                // checkbox branch. The oscillator is therefore stopped explicitly, using the idle
                // state stored in row 17 by the chip oscillator power-down radio buttons.
                EventListenersEnabled = false;
                checkBoxChipOscEnabled.Checked = false;
                // textBoxChipOscFreq mirrors the raw frequency text before any parsing.
                textBoxChipOscFreq.Text = textBoxChip_Osc.Text;

                // turn off the oscillator output
                tiger.Set_ChipOscillator(1.0, StorageData.TIGER_Power_Down_States[17, 1/*CHIP_Oscillator*/]);

                // If either text fails to parse, the result fields stay as they were. The flag is
                // restored before returning so later events are handled again.
                try { textBoxChip_Osc_d = Convert.ToDouble(textBoxChip_Osc.Text); }
                catch { EventListenersEnabled = true; return; }

                try { textBoxChipOscDivideByValue_d = Convert.ToDouble(textBoxChipOscDivideByValue.Text); }
                catch { EventListenersEnabled = true; return; }

                // If neither Hz nor kHz is checked, the typed value is treated as MHz.
                if (radioButtonHz.Checked)
                {
                    UpdateChipOscDivControls(textBoxChip_Osc_d, "Hz", textBoxChipOscDivideByValue_d);
                }
                else if (radioButtonKhz.Checked)
                {
                    UpdateChipOscDivControls(textBoxChip_Osc_d, "kHz", textBoxChipOscDivideByValue_d);
                }
                else
                {
                    UpdateChipOscDivControls(textBoxChip_Osc_d, "MHz", textBoxChipOscDivideByValue_d);
                }
                EventListenersEnabled = true;
            }
            else if (WhatChanged == "radioButtonHz" || WhatChanged == "radioButtonKhz" || WhatChanged == "radioButtonMhz")
            {
                // A unit change keeps the typed number and reinterprets it. For example, 12 with
                // divider 4 gives 3.000 kHz under kHz and 3.000 MHz under MHz, a factor of 1000.
                EventListenersEnabled = false;
                checkBoxChipOscEnabled.Checked = false;

                // turn off the oscillator output
                tiger.Set_ChipOscillator(1.0, StorageData.TIGER_Power_Down_States[17, 1/*CHIP_Oscillator*/]);

                try { textBoxChip_Osc_d = Convert.ToDouble(textBoxChip_Osc.Text); }
                catch { EventListenersEnabled = true; return; }

                try { textBoxChipOscDivideByValue_d = Convert.ToDouble(textBoxChipOscDivideByValue.Text); }
                catch { EventListenersEnabled = true; return; }

                if (radioButtonHz.Checked)
                {
                    UpdateChipOscDivControls(textBoxChip_Osc_d, "Hz", textBoxChipOscDivideByValue_d);
                }
                else if (radioButtonKhz.Checked)
                {
                    UpdateChipOscDivControls(textBoxChip_Osc_d, "kHz", textBoxChipOscDivideByValue_d);
                }
                else
                {
                    UpdateChipOscDivControls(textBoxChip_Osc_d, "MHz", textBoxChipOscDivideByValue_d);
                }
                EventListenersEnabled = true;
            }
            else if (WhatChanged == "checkBoxChipOscDivider")
            {
                EventListenersEnabled = false;
                EventListenersEnabled = true;
            }
            else if (WhatChanged == "textBoxChipOscDivideByValue")
            {
                // A divider change only recalculates the display and keeps the divider in the
                // state table, where the status refresh reads it. Unlike the other branches, it
                // does not stop the oscillator.
                EventListenersEnabled = false;
                try { textBoxChip_Osc_d = Convert.ToDouble(textBoxChip_Osc.Text); }
                catch { EventListenersEnabled = true; return; }

                try { textBoxChipOscDivideByValue_d = Convert.ToDouble(textBoxChipOscDivideByValue.Text); }
                catch { EventListenersEnabled = true; return; }
                // Only a divider text that parsed as a number reaches this store, because either
                // failed parse returns above.
                StorageData.CurrentTigerIOStates[25, 1] = textBoxChipOscDivideByValue.Text;
                if (radioButtonHz.Checked)
                {
                    UpdateChipOscDivControls(textBoxChip_Osc_d, "Hz", textBoxChipOscDivideByValue_d);
                }
                else if (radioButtonKhz.Checked)
                {
                    UpdateChipOscDivControls(textBoxChip_Osc_d, "kHz", textBoxChipOscDivideByValue_d);
                }
                else
                {
                    UpdateChipOscDivControls(textBoxChip_Osc_d, "MHz", textBoxChipOscDivideByValue_d);
                }
                EventListenersEnabled = true;
            }
            else if (WhatChanged == "textBoxChipOscDivResult")
            {
                // This is the reverse path: a typed divided result is multiplied back by the
                // divider to get the oscillator frequency, and the oscillator is stopped first as
                // in the other edit branches.
                EventListenersEnabled = false;
                checkBoxChipOscEnabled.Checked = false;
                tiger.Set_ChipOscillator(1.0, StorageData.TIGER_Power_Down_States[17, 1/*CHIP_Oscillator*/]);

                try { textBoxChip_Osc_d = Convert.ToDouble(textBoxChip_Osc.Text); }
                catch { EventListenersEnabled = true; return; }

                try { textBoxChipOscDivideByValue_d = Convert.ToDouble(textBoxChipOscDivideByValue.Text); }
                catch { EventListenersEnabled = true; return; }

                try { textBoxChipOscDivResult_d = Convert.ToDouble(textBoxChipOscDivResult.Text); }
                catch { EventListenersEnabled = true; return; }

                // The label's current unit sets the scale to Hz. Example: 3 shown in kHz with
                // divider 4 gives 3 × 4 × 1000 = 12000 Hz, which falls in the kHz band, so the
                // frequency box becomes 12.000 and kHz is selected.
                double textBoxChipOscDivResult_in_HzCalc_d = 0;
                if (labelChipOscDivResultUnits.Text == "Hz") { textBoxChipOscDivResult_in_HzCalc_d = (textBoxChipOscDivResult_d) * textBoxChipOscDivideByValue_d; }
                if (labelChipOscDivResultUnits.Text == "kHz") { textBoxChipOscDivResult_in_HzCalc_d = (textBoxChipOscDivResult_d) * textBoxChipOscDivideByValue_d * 1000.0; }
                if (labelChipOscDivResultUnits.Text == "MHz") { textBoxChipOscDivResult_in_HzCalc_d = (textBoxChipOscDivResult_d) * textBoxChipOscDivideByValue_d * 1000000.0; }

                if (textBoxChipOscDivResult_in_HzCalc_d < 1000)
                {
                    textBoxChip_Osc.Text = textBoxChipOscDivResult_in_HzCalc_d.ToString("0.000");
                    // Writing textBoxChip_Osc and checking a radio button raise their own events.
                    // Those return early while the flag is cleared, so the divided-result box is
                    // not recomputed from the new frequency.
                    radioButtonHz.Checked = true;
                }
                else if ((textBoxChipOscDivResult_in_HzCalc_d >= 1000) && (textBoxChipOscDivResult_in_HzCalc_d < 1000000))
                {
                    textBoxChipOscDivResult_in_HzCalc_d = textBoxChipOscDivResult_in_HzCalc_d / 1000.0;
                    textBoxChip_Osc.Text = textBoxChipOscDivResult_in_HzCalc_d.ToString("0.000");
                    radioButtonKhz.Checked = true;
                }
                else if (textBoxChipOscDivResult_in_HzCalc_d > 1000000)
                {
                    textBoxChipOscDivResult_in_HzCalc_d = textBoxChipOscDivResult_in_HzCalc_d / 1000000.0;
                    textBoxChip_Osc.Text = textBoxChipOscDivResult_in_HzCalc_d.ToString("0.000");
                    radioButtonMhz.Checked = true;
                }
                EventListenersEnabled = true;
            }
            else if (WhatChanged == "checkBoxChipOscEnabled")
            {
                EventListenersEnabled = false;
                bool textboxTestPass = false;

                // When the box is unchecked, the oscillator is driven LOW if that disable option
                // is checked and otherwise set to HIZ.
                if (!checkBoxChipOscEnabled.Checked)
                {
                    if (radioButtonChipOsc_disableLOW.Checked) 
                    {
                        tiger.Set_ChipOscillator(1.0, "LOW");
                    }
                    else
                    {   // default to high Z
                        tiger.Set_ChipOscillator(1.0, "HIZ");
                    }
                    EventListenersEnabled = true;
                    return; // note this return instead of if() locks out more code
                }

                // When the box is checked, the frequency text is tested against the range for the
                // selected unit and converted to kHz for Set_ChipOscillator. Example: 12 in MHz is
                // within 1 to 68 and becomes 12000.
                if (radioButtonMhz.Checked)
                {
                    // Build the errormsg string based on the radio button state
                    string errormsg = "Chip Oscillator frequency is not valid.  1MHz <= f <= 68MHz";
                    textboxTestPass = Tools.TestForValidDouble(textBoxChip_Osc.Text, 10, 1.0, 68.0 + 0.00001, errormsg);
                    if (textboxTestPass)
                    {
                        textBoxChipOscFreq_d = Convert.ToDouble(textBoxChip_Osc.Text);
                        textBoxChipOscFreq_d = textBoxChipOscFreq_d * 1000.0;
                    }
                    else
                    {
                        // On a failed check the box is unchecked while the flag is cleared. This
                        // branch is therefore not re-entered and no ENABLE call is made.
                        checkBoxChipOscEnabled.Checked = false; // close the free run loop
                    }
                }
                else if (radioButtonKhz.Checked)
                {
                    // Build the errormsg string based on the radio button state
                    string errormsg = "Chip Oscillator frequency is not valid.  1kHz <= f <= 999.999kHz";
                    textboxTestPass = Tools.TestForValidDouble(textBoxChip_Osc.Text, 10, 1.0, 68000.0 + 0.0001, errormsg);
                    if (textboxTestPass)
                    {
                        textBoxChipOscFreq_d = Convert.ToDouble(textBoxChip_Osc.Text);
                        // kHz values are already in the unit passed on below, so dividing by 1.0
                        // leaves them unchanged.
                        textBoxChipOscFreq_d = textBoxChipOscFreq_d / 1.0;
                    }
                    else
                    {
                        checkBoxChipOscEnabled.Checked = false; // close the free run loop
                    }
                }
                else
                {   // default to Hz
                    // Build the errormsg string based on the radio button state
                    string errormsg = "Chip Oscillator frequency is not valid.  1,000Hz <= f <= 68,000,001Hz";
                    textboxTestPass = Tools.TestForValidDouble(textBoxChip_Osc.Text, 10, 1000.0, 68000001.0, errormsg);
                    if (textboxTestPass)
                    {
                        textBoxChipOscFreq_d = Convert.ToDouble(textBoxChip_Osc.Text);
                        // Hz values are divided by 1000 into kHz. The lowest accepted value, 1000
                        // Hz, becomes 1.
                        textBoxChipOscFreq_d = textBoxChipOscFreq_d / 1000.0;
                    }
                    else
                    {
                        checkBoxChipOscEnabled.Checked = false; // close the free run loop
                    }
                }
                if (textboxTestPass)
                {
                    // ENABLE is sent only after a passing check. A failed check sends nothing, so
                    // the oscillator keeps whatever state it had.
                    tiger.Set_ChipOscillator(textBoxChipOscFreq_d, "ENABLE");
                }

                EventListenersEnabled = true;
                return; // note this return instead of if() locks out more code
            }
            else if (WhatChanged == "DISABLE LOW-HIZ")
            {
                // Changing the idle mode is sent at once only while the oscillator is disabled.
                // While it is enabled nothing is sent, and the LOW/HIZ choice is read the next
                // time the enable box is unchecked.
                if ( (!checkBoxChipOscEnabled.Checked) && (radioButtonChipOsc_disableHIZ.Checked) ) 
                {
                    tiger.Set_ChipOscillator_Disable(false);
                }
                else if ((!checkBoxChipOscEnabled.Checked) && (radioButtonChipOsc_disableLOW.Checked))
                {
                    tiger.Set_ChipOscillator_Disable(true);
                }
            }
            // This is the final restore for branches that fall through, including the idle-mode
            // branch and any unrecognised key.
            EventListenersEnabled = true;
        }

        private void radioButtonHz_CheckedChanged(object sender, EventArgs e)
        {
            // These handlers only forward a fixed key. The strings must match the dispatcher's
            // comparisons exactly, or the call reaches only the final flag restore.
            Oscillator_UserChangedFormControl_action("radioButtonHz");
        }

        private void radioButtonKhz_CheckedChanged(object sender, EventArgs e)
        {
            Oscillator_UserChangedFormControl_action("radioButtonKhz");
        }

        private void radioButtonMhz_CheckedChanged(object sender, EventArgs e)
        {
            Oscillator_UserChangedFormControl_action("radioButtonMhz");
        }

        private void textBoxChip_Osc_TextChanged(object sender, EventArgs e)
        {
            Oscillator_UserChangedFormControl_action("textBoxChip_Osc");
        }

        private void checkBoxChipOscEnabled_CheckedChanged(object sender, EventArgs e)
        {
            Oscillator_UserChangedFormControl_action("checkBoxChipOscEnabled");
        }

        private void checkBoxChipOscDivider_CheckedChanged(object sender, EventArgs e)
        {
            Oscillator_UserChangedFormControl_action("checkBoxChipOscDivider");
        }

        private void textBoxChipOscDivideByValue_TextChanged(object sender, EventArgs e)
        {
            Oscillator_UserChangedFormControl_action("textBoxChipOscDivideByValue");
        }

        private void textBoxChipOscDivResult_TextChanged(object sender, EventArgs e)
        {
            Oscillator_UserChangedFormControl_action("textBoxChipOscDivResult");
        }

        private void radioButtonChipOsc_disableLOW_CheckedChanged(object sender, EventArgs e)
        {
            // Both idle-mode radio buttons send the same key. The dispatcher reads which button is
            // checked, not which one raised the event.
            Oscillator_UserChangedFormControl_action("DISABLE LOW-HIZ");
        }

        private void radioButtonChipOsc_disableHIZ_CheckedChanged(object sender, EventArgs e)
        {
            Oscillator_UserChangedFormControl_action("DISABLE LOW-HIZ");
        }

        private void radioButtonPicOsc_disable_CheckedChanged(object sender, EventArgs e)
        {
            if (radioButtonIO_PIC_OFF.Checked)
            {
                // The PIC oscillator power-down choice is stored in row 18 as OFF or ON. This
                // handler sends nothing to the device.
                StorageData.TIGER_Power_Down_States[18, 1/*PIC_Oscillator*/] = "OFF";
            }
            else
            {
                StorageData.TIGER_Power_Down_States[18, 1/*PIC_Oscillator*/] = "ON";
            }
        }

        private void radioButtonChipOsc_disable_CheckedChanged(object sender, EventArgs e)
        {
            // Row 17 holds the chip oscillator idle state that the dispatcher passes to
            // Set_ChipOscillator when a frequency, unit or result edit stops the oscillator. Any
            // choice other than LOW or input stores ON.
            if (radioButtonIO_CHIP_OSC_LOW.Checked)
            {
                StorageData.TIGER_Power_Down_States[17, 1/*CHIP_Oscillator*/] = "LOW";
            }
            else if (radioButtonIO_CHIP_OSC_IN.Checked)
            {
                StorageData.TIGER_Power_Down_States[17, 1/*CHIP_Oscillator*/] = "HIZ";
            }
            else
            {
                StorageData.TIGER_Power_Down_States[17, 1/*CHIP_Oscillator*/] = "ON";
            }
        }

        // -------------------------------------------------------------------

        private void textBoxPIC_Osc_TextChanged(object sender, EventArgs e)
        {
            if (!EventListenersEnabled) { return; } // return if this is not a valid event
            EventListenersEnabled = false;

            // Editing the PIC frequency always leaves the enable box unchecked. The device is told
            // to stop only if the box was checked, so an already stopped oscillator gets no call.
            if (checkBoxPicOscEnabled.Checked)
            {
                checkBoxPicOscEnabled.Checked = false;
                tiger.Set_PicOscillator(textBoxPIC_Osc.Text, false);
            }
            else
            {
                checkBoxPicOscEnabled.Checked = false;
            }
            EventListenersEnabled = true;
        }


        private void checkBoxPicOscEnabled_CheckedChanged(object sender, EventArgs e)
        {
            if (!EventListenersEnabled) { return; } // return if this is not a valid event
            EventListenersEnabled = false;

            if (checkBoxPicOscEnabled.Checked)
            {
                // Enabling sends the current text with true. Empty text is refused and the box is
                // unchecked again while the flag is cleared, so the uncheck does not run the
                // disable path.
                if (textBoxPIC_Osc.Text != "")
                {
                    tiger.Set_PicOscillator(textBoxPIC_Osc.Text, true);
                }
                else
                {
                    checkBoxPicOscEnabled.Checked = false;
                }
            }
            else
            {
                checkBoxPicOscEnabled.Checked = false;
                // Disabling sends the current text with false.
                tiger.Set_PicOscillator(textBoxPIC_Osc.Text, false);
            }
            EventListenersEnabled = true;
        }

        // -------------------------------------------------------------------
        
        private void DAC_UserChangedFormControl_action(string WhatChanged)
        {
            // Keeps the DAC V and mV boxes in step and drives the DAC from its enable checkbox. It
            // uses the same flag guard as the oscillator dispatcher.
            if (!EventListenersEnabled) { return; } // return if this is not a valid event
            EventListenersEnabled = false;

            double V_d = 0;
            double mV_d = 0;
            bool TextBoxBoundsFlag = true;

            if (WhatChanged == "textBoxDACVoltage_V")
            {
                // Any voltage edit unchecks the enable box. With the flag cleared, the checkbox
                // handler returns early, so this line makes no set_DAC call.
                checkBoxDACEnable.Checked = false;

                try { V_d = Convert.ToDouble(textBoxDACVoltage_V.Text); }
                catch { EventListenersEnabled = true; return; } // a valid number was not entered

                // The allowed range is 0 to 5 V. An in-range value is written to the mV box times
                // 1000 with no decimals, so 2.5 becomes 2500. An out-of-range value empties the mV
                // box.
                TextBoxBoundsFlag = Tools.TestForValidDouble(V_d, 0, 5, "DAC voltage is not valid.  0 <= V <= 5  ");
                if (TextBoxBoundsFlag)
                {
                    V_d = V_d * 1000.0;
                    // Writing the other box raises its TextChanged, which returns at once while
                    // the flag is cleared. The two boxes therefore do not keep updating each
                    // other.
                    textBoxDACVoltage_mV.Text = V_d.ToString("0");
                }
                else
                {
                    textBoxDACVoltage_mV.Text = "";
                }
                EventListenersEnabled = true;
            }

            else if (WhatChanged == "textBoxDACVoltage_mV")
            {
                checkBoxDACEnable.Checked = false;

                try { mV_d = Convert.ToDouble(textBoxDACVoltage_mV.Text); }
                catch { EventListenersEnabled = true; return; } // a valid number was not entered

                // The mV path mirrors the V path: 1234 becomes 1.234 V, and anything outside 0 to
                // 5000 empties the V box.
                TextBoxBoundsFlag = Tools.TestForValidDouble(mV_d, 0, 5000, "DAC voltage is not valid.  0 <= V <= 5000  ");
                if (TextBoxBoundsFlag)
                {
                    mV_d = mV_d / 1000.0;
                    textBoxDACVoltage_V.Text = mV_d.ToString("0.000");
                }
                else
                {
                    textBoxDACVoltage_V.Text = "";
                }
                EventListenersEnabled = true;
            }

            else if (WhatChanged == "checkBoxDACEnable")
            {
                // Enabling reads the mV box, which both edit paths keep filled, and sends that
                // value with "1k". An unparsable box unchecks the checkbox instead, and the flag
                // is still cleared at that point.
                if (checkBoxDACEnable.Checked)
                {
                    try
                    {
                        mV_d = Convert.ToDouble(textBoxDACVoltage_mV.Text);
                        tiger.set_DAC(mV_d, true, "1k");
                    }
                    catch 
                    { 
                        checkBoxDACEnable.Checked = false;
                        EventListenersEnabled = true; // a valid number was not entered
                        return;
                    } 
                }
                else
                {
                    // On disable, mV_d is still 0 in this branch and goes to set_DAC with the
                    // power-down mode stored in row 21.
                    tiger.set_DAC(mV_d, false, StorageData.TIGER_Power_Down_States[21, 1]);
                    EventListenersEnabled = true;
                }
                EventListenersEnabled = true;
            }
            EventListenersEnabled = true;
        }

        private void textBoxDACVoltage_mV_TextChanged(object sender, EventArgs e)
        {
            if (!EventListenersEnabled) { return; } // return if this is not a valid event
            DAC_UserChangedFormControl_action("textBoxDACVoltage_mV");
        }

        private void textBoxDACVoltage_V_TextChanged(object sender, EventArgs e)
        {
            DAC_UserChangedFormControl_action("textBoxDACVoltage_V");
        }

        private void checkBoxDACEnable_CheckedChanged(object sender, EventArgs e)
        {
            if (!EventListenersEnabled) { return; } // return if this is not a valid event
            DAC_UserChangedFormControl_action("checkBoxDACEnable");
        }

        private void radioButtonDAC_powerDown_CheckedChanged(object sender, EventArgs e)
        {
            if (radioButtonDAC_1K.Checked)
            {
                // The DAC power-down choice is stored in row 21 as 1k, 100k, 0V or HIZ, and is
                // used the next time the DAC is disabled. HIZ is stored when none of the first
                // three buttons is checked.
                StorageData.TIGER_Power_Down_States[21, 1/*RADIO_DAC*/] = "1k";
            }
            else if (radioButtonDAC_100K.Checked)
            {
                StorageData.TIGER_Power_Down_States[21, 1/*RADIO_DAC*/] = "100k";
            }
            else if (radioButtonDAC_0V.Checked)
            {
                StorageData.TIGER_Power_Down_States[21, 1/*RADIO_DAC*/] = "0V";
            }
            else  // Defualt to HI-z
            {
                StorageData.TIGER_Power_Down_States[21, 1/*RADIO_DAC*/] = "HIZ";
            }
        }

        // -------------------------------------------------------------------

        private void buttonMeasureADC_Click(object sender, EventArgs e)
        {
            string[] voltages;

            // The returned array must hold at least ten entries. Its order differs from the box
            // layout, as the channel notes on each line show.
            voltages = tiger.MeasureDorviTecDC_inVolts(tiger.Initialize__ANxx__Enable__TAD__LSB_in_mV(), 5/*runStat*/);

            textBoxVoltageDVM1.Text = voltages[4]; // AN12  12 DVDD_1     
            textBoxVoltageV_IO.Text = voltages[3]; // AN11  11 VIO    
            textBoxVoltagePowerDown.Text = voltages[0];  // AN2    2 PGM           
            textBoxVoltage5_0World.Text = voltages[1]; // AN13  13 5_0_WORLD
            textBoxVoltage3_3World.Text = voltages[2]; // AN14  14 3_3_WORLD
            textBoxVoltageDVM2.Text = voltages[5]; // AN15  15 DVDD_IO   
            textBoxVoltageDVM3.Text = voltages[6]; // AN16  16 DVDD_C    
            textBoxVoltageDAC.Text = voltages[7]; // AN17  17     
            // The two fuse voltages come in reverse order: index 9 fills the first box and index 8
            // the second.
            textBoxFuseVoltage1.Text = voltages[9]; // FUSE_V_1
            textBoxFuseVoltage2.Text = voltages[8]; // FUSE_V_2

            // Determine the fuse current now
            double V1 = 0;
            double V2 = 0;
            double R = 100;
            // A failed parse skips the rest of this block, so V2 or R can keep their defaults of 0
            // and 100. R is then read again on its own below.
            try
            {
                V1 = Convert.ToDouble(textBoxFuseVoltage1.Text);
                V2 = Convert.ToDouble(textBoxFuseVoltage2.Text);
                R = Convert.ToDouble(textBoxFuseResistance.Text);
            }
            catch { }

            try
            {
                // This separate parse gives R its own fallback of 100 when the resistance text is
                // not a number, whatever happened to the voltages.
                R = Convert.ToDouble(textBoxFuseResistance.Text);
            }
            catch
            {
                R = 100.0;
            }
            
            double I = 0;
            // The current is the voltage drop divided by the resistance, shown as a whole number.
            // Example: 3.3 and 1.3 with R 0.01 gives 2.0 / 0.01 = 200.
            I = (V1 - V2) / R;
            textBoxFuseCurrent.Text = I.ToString("0");
        }

        private void buttonGetFirmwareRev_Click(object sender, EventArgs e)
        {
            // The firmware revision label shows the device's reply as it is.
            labelFirmwareRev.Text = tiger.GetFirmwareRev();
        }

        private void button_ResetTiger_Click(object sender, EventArgs e) 
        {
            tiger.ResetTigerHarware();
        }

        // ---- SPI

        private void User_Changed_A_graphicalControl__SPI_settingsTab(object sender, EventArgs e)
        {
            // Copies the settings-tab controls into StorageData. The cleared flag stops this
            // handler, and any other that checks the flag, from running again while the copy is in
            // progress.
            if (EventListenersEnabled)
            {
                EventListenersEnabled = false;
                update_StorageData__SPI();
                EventListenersEnabled = true;
            }
        }

        /************************/
        // used in the testing tab
        private void User_Changed_A_SetupNumberComboBox_SelectedIndexChanged__SPI_testTab(object sender, EventArgs e)
        {

            bool testFlag = true;

            // The combo text is parsed as a setup number and checked against the StorageData
            // minimum and maximum. testFlag, passed by ref, is what the next line tests.
            int newSetupNumber = Tools.TestForValidINT32(comboBox_SPI_TEST_UseSetupNumber.Text, 10, ref testFlag, 
                                       StorageData.get__minNumberOfSetups(), 
                                       StorageData.get__maxNumberOfSetups(), 
                                       "The setup number is not valid");
            if (testFlag == false) { return; } // if not valid don't update GUI tool items

            // use setup name on the spi test tab  
            label_SPI_TEST_SETUP_NAME.Text = StorageData.SPI_CommunicationOptions[0, newSetupNumber];
        }  
 

        /************************/
        // used in the settings tab
        private void User_Changed_A_SetupNumberComboBox_SelectedIndexChanged__SPI_settingsTab(object sender, EventArgs e)
        {
            // Loads the stored setup into the settings controls. The flag is cleared first, so
            // handlers that check it, such as the settings-tab handler above, ignore the control
            // changes this makes.
            if (EventListenersEnabled)
            {
                EventListenersEnabled = false;
                update_GUI_FromStorageData__SPI();
                EventListenersEnabled = true;
            }
        }
    }
}
