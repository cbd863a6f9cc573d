/*
 * Drives an ultrasonic evaluation board from a WinForms panel by turning control states into hex
 * register writes through the proj__USSC_* helpers. Burst_Receive_Click reads the form, puts the
 * micro in reset and writes one burst-and-receive setup as ESFR registers. The reset and unlock
 * helpers use the string Tag of a button ("Zero" or "One") as the remembered state, and they write
 * only when that Tag says a change is due. On the Monitor tab, Monitor_run keeps calling
 * Monitor_getData while the Start button reads "STOP". Each call fires a burst, reads 768 ERAM
 * samples into one of six chart series and can copy them to an Excel sheet.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using Excel = Microsoft.Office.Interop.Excel;
namespace DorviTec
{
    public partial class p_userProject : System.Windows.Forms.Panel
    {
        /// <summary>
        /// With set true, puts the micro in reset and unlocks the test registers; with false, does
        /// the reverse. Each half acts only when the guarding button Tag holds the expected string.
        /// The reset bit at test address 2F is read first and written only when it differs from the
        /// target. Unlocking writes 02, 01, 04 to 2C in that order, and locking writes 00.
        /// </summary>
        private void micro_reset_TI_Test_Customer(bool set)
        {
            if (set)
            {
                //put micro in reset and unlock test registers
                if (this.button_Micro_Reset_C_OFF.Tag == "Zero")
                {
                    // Writing 01 only when 2F reads 00 leaves a micro that is already in reset
                    // untouched.
                    if (proj__USSC_Read_TI_TEST("2F", "00") == "00")
                    {
                        proj__USSC_Write_TI_TEST("2F", "01");
                    }
                    button_Micro_Reset_C_OFF.Enabled = true;
                    button_Micro_Reset_C_ON.Enabled = false;
                    button_Micro_Reset_C_OFF.Focus();
                    button_Micro_Reset_C_OFF.BackColor = Color.Empty;
                    button_Micro_Reset_C_ON.BackColor = Color.Gray;
                }
                // The Tag flip to "One" below means a second call with set true skips the unlock
                // writes.
                if (this.button_Unlock_TITEST.Tag == "Zero")
                {
                    proj__USSC_Write_TI_TEST("2C", "02");
                    proj__USSC_Write_TI_TEST("2C", "01");
                    proj__USSC_Write_TI_TEST("2C", "04");
                    button_Unlock_TITEST.BackgroundImage = DorviTec.Properties.Resources.greenDotbutton;
                    button_Unlock_TITEST.Tag = "One";
                    label_Unlock_TITEST_Message.ForeColor = Color.Green;
                    label_Unlock_TITEST_Message.Text = "  TEST REG is Not Locked   ";
                }
            }
            else
            {
                //take micro out of reset (normal operation) and lock test registers
                if (this.button_Micro_Reset_C_OFF.Tag == "One")
                {
                    // Mirror of the set branch: clears 2F only when it reads 01, then re-enables
                    // the ON button.
                    if (proj__USSC_Read_TI_TEST("2F", "00") == "01")
                    {
                        proj__USSC_Write_TI_TEST("2F", "00");

                    }
                    button_Micro_Reset_C_OFF.Enabled = false;
                    button_Micro_Reset_C_ON.Enabled = true;
                    button_Micro_Reset_C_ON.Focus();
                    button_Micro_Reset_C_OFF.BackColor = Color.Gray;
                    button_Micro_Reset_C_ON.BackColor = Color.Empty;


                }
                if (this.button_Unlock_TITEST.Tag == "One")
                {
                    proj__USSC_Write_TI_TEST("2C", "00");
                    button_Unlock_TITEST.BackgroundImage = DorviTec.Properties.Resources.redDotbutton;
                    button_Unlock_TITEST.Tag = "Zero";
                    label_Unlock_TITEST_Message.ForeColor = Color.Red;
                    label_Unlock_TITEST_Message.Text = "  TEST REG is Locked   ";
                }
            }
        }

        
        #region USSC interface to VHDL code
       
        /// <summary>
        /// Changes only the label of the checked regulator. Burst_Receive_Click turns
        /// trackBar1.Value into the register code; for example, value 3 with 5V checked shows
        /// "5.3V".
        /// </summary>
        private void trackBar1_Scroll(object sender, EventArgs e)
        {
            if (VREG_5V.Checked)
            {
                VREG_5V.Text = Convert.ToString(5.0 + (this.trackBar1.Value * 0.1)) + "V";
            }
            if (VREG_8V.Checked)
            {
                VREG_8V.Text = Convert.ToString(8.0 + (this.trackBar1.Value * 0.1)) + "V";
            }
        }

        private void VREG_5V_CheckedChanged(object sender, EventArgs e)
        {
            // Runs on both checking and unchecking, so any change of regulator choice resets the
            // offset to 0, and the label shows the base value ("5V").
            this.trackBar1.Value = 0;
            VREG_5V.Text = Convert.ToString(5.0 + (this.trackBar1.Value * 0.1)) + "V";
        }
        private void VREG_8V_CheckedChanged(object sender, EventArgs e)
        {
            this.trackBar1.Value = 0;
            VREG_8V.Text = Convert.ToString(8.0 + (this.trackBar1.Value * 0.1)) + "V";
        }
        private void burst_bar_Scroll(object sender, ScrollEventArgs e)
        {
            // Shows the raw bar value; Burst_Receive_Click writes this value minus one to the
            // burst-count registers.
            Burst_num.Text = "# of Burst:   " + Convert.ToString(this.burst_bar.Value);
        }

        private void downsample_bar_Scroll(object sender, ScrollEventArgs e)
        {
            downsample_label.Text = "Downsample:   " + Convert.ToString(this.downsample_bar.Value);
        }

        private void Burst_Receive_Click(object sender, EventArgs e)
        {
            if ((transducer_Freq.Text == "") || (BPF_A2.Text == "") || (BPF_A3.Text == "") || (BPF_B1.Text == "") || (LP_A2.Text == "") || (LP_B1.Text == ""))
            {
                MessageBox.Show("Please fill in all fields.");
                return;
            }

            double freq = Convert.ToDouble(transducer_Freq.Text);

            // Half of one period of freq, scaled by 1e9 and divided by 62.5. For example, freq 40
            // gives 1/40/1000/2/62.5*1e9 = 200. Convert.ToInt16 rounds to the nearest value and
            // throws OverflowException above 32767, so freq 0 or very small values fail here.
            double period_us = 1 / freq / 1000.0 / 2.0/ 62.5 * 1000000000.0;
            int period = Convert.ToInt16(period_us);
            
            int pulser = 0;
            int burst_repeat = 0;// pulser_repeat
            // If neither pulser option is checked, pulser and burst_repeat stay 0, and the final
            // TIMCONT write sends 0.
            if (push_pull.Checked)
            {
                pulser = 0;
                burst_repeat = 9;
            }
            else if (single_end.Checked)
            {
                pulser = 3;
                burst_repeat = 10;
            }
            
            int VREG = 0;
            if (VREG_5V.Checked)
            {
                // Register code is the slider value plus a fixed offset per range. For example,
                // slider 2 gives 5 on the 5V range and 13 on the 8V range.
                VREG = trackBar1.Value + 3;
            }
            else if (VREG_8V.Checked)
            {
                VREG = trackBar1.Value + 11;
            }

            int LNA_Gain = 0;
            if (LNA_Gain64.Checked)
                LNA_Gain = 0;
            else if (LNA_Gain59.Checked)
                LNA_Gain = 4;
            else if (LNA_Gain54.Checked)
                LNA_Gain = 8;
            else if (LNA_Gain40.Checked)
                LNA_Gain = 12;

            int FIFO_mode = 0;
            if (FIFO_12bit.Checked)
                FIFO_mode = 4;
            else if (FIFO_8LSB.Checked)
                FIFO_mode = 6;
            else if (FIFO_8MSB.Checked)
                FIFO_mode = 5;
            else if (FIFO_Mid8.Checked)
                FIFO_mode = 7;

            int Reset_ADC = 0;
            if (internal_clk.Checked)
                Reset_ADC = 0;
            else if (ext_clk.Checked)
                Reset_ADC = 2;
            else if (Clk_sync.Checked)
            {
                Reset_ADC = 1;
            }

            // Each coefficient text is split into its last two characters (LSB) and the rest
            // (MSB). For example, "1A3F" becomes "1A" and "3F". Text shorter than two characters
            // makes Substring throw ArgumentOutOfRangeException.
            string BPF_B1_MSB = BPF_B1.Text.Substring(0, BPF_B1.Text.Length - 2);
            string BPF_B1_LSB = BPF_B1.Text.Substring(BPF_B1.Text.Length - 2, 2);
            string BPF_A2_MSB = BPF_A2.Text.Substring(0, BPF_A2.Text.Length - 2);
            string BPF_A2_LSB = BPF_A2.Text.Substring(BPF_A2.Text.Length - 2, 2);
            string BPF_A3_MSB = BPF_A3.Text.Substring(0, BPF_A3.Text.Length - 2);
            string BPF_A3_LSB = BPF_A3.Text.Substring(BPF_A3.Text.Length - 2, 2);
            string LP_B1_MSB = LP_B1.Text.Substring(0, LP_B1.Text.Length - 2);
            string LP_B1_LSB = LP_B1.Text.Substring(LP_B1.Text.Length - 2, 2);
            string LP_A2_MSB = LP_A2.Text.Substring(0, LP_A2.Text.Length - 2);
            string LP_A2_LSB = LP_A2.Text.Substring(LP_A2.Text.Length - 2, 2);
            // The bar value is sent minus one. For example, a bar at 1 writes burst count 0.
            int burst_num = burst_bar.Value - 1;
            int down_sample = downsample_bar.Value;


            micro_reset_TI_Test(true); // reset micro (set to C) to program ESFRs without interference

            // Convert.ToString(value, 16) gives lowercase hex with no padding. For example, period
            // 200 is written as "c8".
            proj__USSC_Write_ESFR("A5", Convert.ToString(down_sample, 16));
            proj__USSC_Write_ESFR("92", BPF_B1_MSB);
            proj__USSC_Write_ESFR("93", BPF_B1_LSB);
            proj__USSC_Write_ESFR("94", BPF_A2_MSB);
            proj__USSC_Write_ESFR("95", BPF_A2_LSB);
            proj__USSC_Write_ESFR("96", BPF_A3_MSB);
            proj__USSC_Write_ESFR("97", BPF_A3_LSB);
            proj__USSC_Write_ESFR("A1", LP_B1_MSB);
            proj__USSC_Write_ESFR("A2", LP_B1_LSB);
            proj__USSC_Write_ESFR("A3", LP_A2_MSB);
            proj__USSC_Write_ESFR("A4", LP_A2_LSB);

            // Each 0 / period pair is written four times, so all four timing slots get the same
            // half period.
            proj__USSC_Write_ESFR("A6", "0");
            proj__USSC_Write_ESFR("A7", Convert.ToString(period, 16));
            proj__USSC_Write_ESFR("A9", "0");
            proj__USSC_Write_ESFR("AA", Convert.ToString(period, 16));
            proj__USSC_Write_ESFR("AB", "0");
            proj__USSC_Write_ESFR("AC", Convert.ToString(period, 16));
            proj__USSC_Write_ESFR("AD", "0");
            proj__USSC_Write_ESFR("AE", Convert.ToString(period, 16));
            proj__USSC_Write_ESFR("AF", Convert.ToString(burst_num, 16));
            proj__USSC_Write_ESFR("B1", Convert.ToString(burst_num, 16));
            proj__USSC_Write_ESFR("BD", Convert.ToString(Reset_ADC, 16));
            proj__USSC_Write_ESFR("B2", Convert.ToString(5, 16));
            proj__USSC_Write_ESFR("B3", Convert.ToString(pulser, 16));
            proj__USSC_Write_ESFR("B7", Convert.ToString(LNA_Gain, 16));
            proj__USSC_Write_ESFR("C5", Convert.ToString(FIFO_mode, 16));
            proj__USSC_Write_ESFR("E2", Convert.ToString(VREG, 16));
            // The steps after this one keep their order: C4 programs the datapath, then TIMCONT
            // (C8) is written as 0 before burst_repeat. Writing burst_repeat without the first
            // write gives the datapath no settle gap.
            proj__USSC_Write_ESFR("C3", Convert.ToString(3, 16));

            // program the datapath here
            proj__USSC_Write_ESFR("C4", Convert.ToString(0, 16)); // turn on all

            // write TIMCONT to turn off burst for allowing datapath to settle
            proj__USSC_Write_ESFR("C8", Convert.ToString(0, 16));
            
            // write TIMCONT to turn on burst after datapath is settled
            proj__USSC_Write_ESFR("C8", Convert.ToString(burst_repeat, 16));

         }

        /// <summary>
        /// Writes a fixed set of default trim values. Reset and EEPROM unlock happen before the
        /// writes, and unreset and lock happen after them in the reverse order, so the micro is
        /// released before the EEPROM is locked again.
        /// </summary>
        private void Default_trim_Click(object sender, EventArgs e)
        {
            micro_reset_TI_Test(true);// reset micro (set to C) to program TRIM without interference
            unlock_TI_EEPROM(true);

            proj__USSC_Write_TI_TRIM("08", "0");        //Blank IF port, Blank IF shorted to GND, Receive IF shorted to GND, Preamp shorted to GND
            proj__USSC_Write_TI_TRIM("09", "14");       //Volt regulator set to 5V

            proj__USSC_Write_TI_TRIM("0A", "8");        //turn on input termination
            proj__USSC_Write_TI_TRIM("0C", "2");        //Power up L1 and L0
            proj__USSC_Write_TI_TRIM("0D", "20");       //This should be consistent with ARTIC_time_slot
            proj__USSC_Write_TI_TRIM("0E", "0");
            proj__USSC_Write_TI_TRIM("0F", "1B");
            proj__USSC_Write_TI_TRIM("10", "3");
            proj__USSC_Write_TI_TRIM("11", "3");
            proj__USSC_Write_TI_TRIM("12", "0");
            proj__USSC_Write_TI_TRIM("13", "0");
            proj__USSC_Write_TI_TRIM("14", "1");        // turn on and off sampling clock
            proj__USSC_Write_TI_TRIM("15", "0");        //No_vga_calibration, No_ADC_calibration
            proj__USSC_Write_TI_TRIM("16", "0");        //AuxOut off

            micro_reset_TI_Test(false);// unreset micro 

            unlock_TI_EEPROM(false);//lock TI EEPROM
            
        }

        /// <summary>
        /// Same Tag-guarded pattern as the test-register unlock, using test address 2B. Unlocking
        /// sends 02, 01, 04 in sequence and locking sends 00. A call that matches the current Tag
        /// state sends nothing.
        /// </summary>
        private void unlock_TI_EEPROM(bool set)
        {
            if (set)
            {
                if (this.button_Unlock_TIEEPROM.Tag == "Zero")
                {
                    proj__USSC_Write_TI_TEST("2B", "02");
                    proj__USSC_Write_TI_TEST("2B", "01");
                    proj__USSC_Write_TI_TEST("2B", "04");
                    button_Unlock_TIEEPROM.BackgroundImage = DorviTec.Properties.Resources.greenDotbutton;
                    button_Unlock_TIEEPROM.Tag = "One";
                    label_Unlock_TIEEPROM_Message.ForeColor = Color.Green;
                    label_Unlock_TIEEPROM_Message.Text = "  TI EE is Not Locked   ";
                }
            }
            else
            {
                if (this.button_Unlock_TIEEPROM.Tag == "One")
                {
                    proj__USSC_Write_TI_TEST("2B", "00");
                    button_Unlock_TIEEPROM.BackgroundImage = DorviTec.Properties.Resources.redDotbutton;
                    button_Unlock_TIEEPROM.Tag = "Zero";
                    label_Unlock_TIEEPROM_Message.ForeColor = Color.Red;
                    label_Unlock_TIEEPROM_Message.Text = "  TI EE is Locked   ";
                }
            }
        }

        private void button_Micro_Reset_C_OFF_Click(object sender, EventArgs e)
        {
            // Clears the reset bit only when it reads 01; the buttons and label are updated either
            // way.
            if (proj__USSC_Read_TI_TEST("2F", "00") == "01")
            {

                proj__USSC_Write_TI_TEST("2F", "00");

            }
            button_Micro_Reset_C_OFF.Enabled = false;
            button_Micro_Reset_C_ON.Enabled = true;
            button_Micro_Reset_C_ON.Focus();
            button_Micro_Reset_C_ON.BackColor = Color.Empty;
            button_Micro_Reset_C_OFF.BackColor = Color.Gray;
            MicroC_State_label.Text = "MICRO ACTIVE";
            MicroC_State_label.ForeColor = Color.Green;
        }




        private void button_Micro_Reset_C_ON_Click(object sender, EventArgs e)
        {
            // Sets the reset bit only when it reads 00. Unlike the customer helper, this also
            // updates the state label.
            if (proj__USSC_Read_TI_TEST("2F", "00") == "00")
            {
                proj__USSC_Write_TI_TEST("2F", "01");
            }
            button_Micro_Reset_C_OFF.Enabled = true;
            button_Micro_Reset_C_ON.Enabled = false;
            button_Micro_Reset_C_OFF.Focus();
            button_Micro_Reset_C_OFF.BackColor = Color.Empty;
            button_Micro_Reset_C_ON.BackColor = Color.Gray;
            MicroC_State_label.Text = "MICRO IS IN RESET";
            MicroC_State_label.ForeColor = Color.OrangeRed;
        }

        private void button_microResetSocket_Click(object sender, EventArgs e)
        {
            // The Tag must be non-null, since ToString is called on it. Values other than "One"
            // and "Zero" match no case and change nothing.
            string Micro_reset1 = this.button_microResetSocket.Tag.ToString();
            switch (Micro_reset1)
            {
                case "One":

                    
                    // The socketed path writes 2F directly without reading it back, so the Tag
                    // alone tracks the state.
                    proj__USSC_WriteSocket_TI_TEST("2F", "00");
              
                    button_microResetSocket.BackgroundImage = DorviTec.Properties.Resources.redDotbutton;
                    button_microResetSocket.Tag = "Zero";
                    button_microResetSocket.Text = "Micro (Socketed)\nNot in Reset";
                    break;
                
                case "Zero":
                    
                    proj__USSC_WriteSocket_TI_TEST("2F", "01");
                
                    
                    button_microResetSocket.BackgroundImage = DorviTec.Properties.Resources.greenDotbutton;
                    button_microResetSocket.Tag = "One";
                    button_microResetSocket.Text = "Micro (Socketed)\nin Reset";
                    break;
            }
        }

        private void comboBox_Soldered_Socket_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Index 1 (socket) forces the socketed micro into reset; index 0 runs the soldered
            // reset-and-unlock helper. Any other index, such as -1 when nothing is selected, does
            // nothing.
            if (comboBox_Soldered_Socket.SelectedIndex == 1)
            {
                //socket selected
                proj__USSC_WriteSocket_TI_TEST("2F", "01");
            }
            if (comboBox_Soldered_Socket.SelectedIndex == 0)
            {
                //assume soldered selected
                micro_reset_TI_Test_Customer(true);
            }
        }

#endregion

        #region Monitor Tab



        

        private void Monitor_Start_Click(object sender, EventArgs e)
        {
            // Checks the same fields that Burst_Receive_Click needs, since every monitor pass
            // clicks that button.
            if ((transducer_Freq.Text == "") || (BPF_A2.Text == "") || (BPF_A3.Text == "") || (BPF_B1.Text == "") || (LP_A2.Text == "") || (LP_B1.Text == ""))
            {
                MessageBox.Show("Please fill in all fields in Evaluation Tab.");
                return;
            }
            else if (this.Monitor_Start.Text =="START")
            {
                // Monitor_run loops until this text goes back to "START", so this handler returns
                // only when the run ends. A later click takes the else branch and sets "START",
                // which the loops poll.
                this.Monitor_Start.Text = "STOP";
                Monitor_run();
            }
            else 
            {
                this.Monitor_Start.Text = "START";
            }
        }

        private void Monitor_Resolution_Click(object sender, EventArgs e)
        {
            // Cycles FULL, 1/2, 1/4, then FULL again; any other text also goes back to FULL.
            if (Monitor_Resolution.Text == "FULL")
            {
                Monitor_Resolution.Text = "1/2";
            }
            else if (Monitor_Resolution.Text == "1/2")
            {
                Monitor_Resolution.Text = "1/4";
            }
            else
            {
                Monitor_Resolution.Text = "FULL";
            }
            
        }

        private void Monitor_trig_Click(object sender, EventArgs e)
        {
            // From TRIG, switching to USER releases the blink loop in Monitor_run, which then
            // takes one more measurement. This is how one click makes one capture in user mode.
            if (Monitor_trig.Text == "AUTO")
            {
                Monitor_trig.Text = "USER";
            }
            else if (Monitor_trig.Text == "TRIG")
            {
                Monitor_trig.Text = "USER";
                //this behavior lets you start measurement if trigger repeatition has stopped
            }
            else
            {
                Monitor_trig.Text = "AUTO";
            }
        }

         private void Monitor_ClearButton_Click(object sender, EventArgs e)
        {
            monitor_clear_plot();
        }

         private void Monitor_run()
         {
             // The sheet stays null when export is off. Monitor_getData uses it only when the
             // export box is checked and the sheet exists, so checking that box in the middle of
             // a run does not export that run.
             Excel._Worksheet oSheet = null;

             // This counter gives both the Excel data column (count + 1) and the chart series
             // (count % 6), so it restarts at 0 for each run.
             Monitor_NumberLoops_done = 0;
             CurrentLoopLabel.Text = Convert.ToString(Monitor_NumberLoops_done);

             if (this.MonitorExportDataCheck.Checked)
             {
                 Excel.Application oExcel = new Excel.ApplicationClass();
                 Excel._Workbook oBook = (Excel._Workbook)(oExcel.Workbooks.Add(Type.Missing));
                 oSheet = (Excel._Worksheet)oBook.ActiveSheet;
                 oExcel.Visible = true;
                 oExcel.UserControl = true;

                 oSheet.get_Range(oSheet.Rows[1, Type.Missing], oSheet.Rows[1, Type.Missing]).Font.Bold = true;
                 oSheet.get_Range(oSheet.Rows[1, Type.Missing], oSheet.Rows[1, Type.Missing]).VerticalAlignment = Excel.XlVAlign.xlVAlignCenter;

                 oSheet.Cells[1, 1] = "Sample Number";

                 // Column 1 gets sample numbers 0 to 767 in rows 2 to 769, matching the row i + 2
                 // that Monitor_getData writes for sample i.
                 for (int i = 0; i < 768; i++)
                 {
                     oSheet.Cells[(i + 2), 1] = i;
                 }
            }


             // The trigger mode is read once here, so changing between AUTO and USER during a run
             // does not switch branches.
             if (this.Monitor_trig.Text == "AUTO")
             {
                 while (this.Monitor_Start.Text == "STOP")
                 {
                     Monitor_getData(oSheet); // continuous measurement
                 }
             }
             else
             {
                 this.Monitor_trig.Focus();
                 while (this.Monitor_Start.Text == "STOP")
                 {
                     Monitor_getData(oSheet); //measure 1 time
                     
                     this.Monitor_trig.Text = "TRIG"; //onscreen indicator
                     //ie blink green button trigger
                     while (this.Monitor_trig.Text == "TRIG")
                     {
                         // Blinks the trigger button at 500 ms on and 500 ms off while waiting for
                         // a click.
                         this.Monitor_trig.BackColor = Color.LimeGreen;
                         Tools.timeDelay(500, "MS");
                         this.Monitor_trig.BackColor = Color.Empty;
                         Tools.timeDelay(500, "MS");

                         //bypass above loop after Monitor_getData is run executed first time
                         if (this.Monitor_trig.Text != "TRIG" || this.Monitor_Start.Text == "START") // protect against this behavior: start measurement, set auto then click clear plot
                         {
                             // Resetting to USER before the break lets the next click rearm the
                             // trigger. When Start reads "START", the outer while ends as well.
                             this.Monitor_trig.Text = "USER";
                             break;
                         }
                     }
                 }
             }
        }
         private void monitor_clear_plot()
         {
             // The chart must have at least six series, because index 5 is used here.
             for (int i = 0; i < 6; i++)
             {
                 Monitor_Chart.Series[i].Points.Clear();
             }
         }

        private void Monitor_getData(Excel._Worksheet oSheet) //read in datapath from ERAM
        {
            int valueFromEvalBoard = 0;
            // Incremented before use, so the first pass is loop 1. It writes header column 2 and
            // plots into series 1; the sixth pass wraps to series 0.
            Monitor_NumberLoops_done++;

            if (this.MonitorExportDataCheck.Checked && oSheet != null)
            {
                oSheet.Cells[1, (Monitor_NumberLoops_done + 1)] = String.Concat("Datapath Data", Convert.ToString(Monitor_NumberLoops_done));
                Excel.Range range = oSheet.get_Range(oSheet.Cells[1, Monitor_NumberLoops_done], oSheet.Cells[1, (Monitor_NumberLoops_done)]);
                range.EntireColumn.AutoFit();

            }
            if (this.Monitor_clear.Checked && this.Monitor_Start.Text=="STOP")
            {
                monitor_clear_plot();
            }

            // Reruns the whole Burst_Receive_Click handler, including its field check and full
            // register setup, on every pass.
            Burst_Receive.PerformClick();       //outputs burst now
            Tools.timeDelay(1, "S"); // wait for datapath to do its thing!

            for (int i = 0; i < 768; i++)// 768 is max number of samples
            {
                // The step adds to the loop's own i++. At 1/2 the samples are 0, 2, …, 766 (384
                // points), and at 1/4 they are 0, 4, …, 764. In both cases the next index exceeds
                // 767 and ends the loop.
                if ((Monitor_Resolution.Text == "1/2") && (i > 0))
                {
                    i = i + 1; // we want to sample more frequently after the first
                }
                else if ((Monitor_Resolution.Text == "1/4") && (i > 0))
                {
                    i = i + 3;
                }
                if (i > 767)
                    break; // a skip past the last sample ends the capture

                // Reads the ERAM word at hex address i and parses it back into valueFromEvalBoard.
                Tools.StringBase16_to_Int32(proj__USSC_Read_ERAM(Tools.int32_Into_stringBase16(i), "00"), ref valueFromEvalBoard);
                Monitor_Chart.Series[Monitor_NumberLoops_done%6].Points.AddXY(Convert.ToDouble(i), Convert.ToDouble(valueFromEvalBoard));

                // Only FULL resolution reaches i == 767, so the closing point at (768, 0) is added
                // only in that mode.
                if (i==767)
                {// make last point the befinning point so the line is complete
                    Monitor_Chart.Series[Monitor_NumberLoops_done%6].Points.AddXY(768.0, 0.0);
                }

                Monitor_Chart.Update();

                if (this.MonitorExportDataCheck.Checked && oSheet != null)
                {
                    oSheet.Cells[(i + 2), (Monitor_NumberLoops_done + 1)] = valueFromEvalBoard;
                }

                // With the 1 s wait above, a FULL capture takes at least about 1.77 s of delays.
                Tools.timeDelay(1, "MS");
                if (this.Monitor_Start.Text == "START") //allow breaking out of loop early
                {
                    break;
                }

            }
            CurrentLoopLabel.Text = Convert.ToString(Monitor_NumberLoops_done);

            // A loop count of 0 means no limit. Otherwise setting "START" ends the Monitor_run
            // loops after that many passes. Non-numeric text makes Convert.ToInt16 throw.
            if (Convert.ToInt16(this.MonitorNoLoopsTextBox.Text) != 0 && Monitor_NumberLoops_done == Convert.ToInt16(this.MonitorNoLoopsTextBox.Text))
            {
                this.Monitor_Start.Text = "START";
            }


        } 
        #endregion

        protected override void Dispose(bool disposing)
        {
            // Disposes the components container only on an explicit dispose, then lets the base
            // Panel release its own resources.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
