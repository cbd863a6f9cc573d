using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;
using Xunit;

namespace DorviTec.Tests
{
    /// <summary>
    /// The project panel's evaluation jobs: LIN, measure distance, the CUSTOMER tab outputs and
    /// muxes, burst/receive, default trim, the monitor, the access levels and the panel's two
    /// background workers, each run on the main window against the board stand-in.
    /// </summary>
    public class ProjectPanelEvaluationTests
    {
        // Select codes of the chip's register banks in the SPI frame: ESFR 110, TI TEST/TRIM 101,
        // external RAM 010.
        const int ESFR = 6, TI = 5, ERAM = 2;

        /// <summary>
        /// The one static board that every test shares, so register values and received commands
        /// carry over from earlier tests.
        /// </summary>
        static TigerBoard Board { get { return TigerBoard.Board; } }

        /// <summary>
        /// Looked up by name on the main window at each use rather than cached.
        /// </summary>
        static p_userProject Panel { get { return App.Get<p_userProject>(App.Main, "Proj_Panel"); } }

        /// <summary>
        /// Finds a control of the panel by its field name.
        /// </summary>
        static T Ctl<T>(string name)
        {
            return App.Get<T>(Panel, name);
        }

        /// <summary>
        /// The register map is keyed by the select code in bits 16 and up and the address below
        /// them: ESFR 0xBC becomes 6 &lt;&lt; 16 | 0xBC = 0x600BC. A key that was never written
        /// leaves value at its default of 0, so an unwritten register reads as 0x00.
        /// </summary>
        static byte Reg(int select, int address)
        {
            // SetReg and the command lookups lock the same Board object, so the test thread's
            // reads and writes are serialized with one another.
            lock (Board)
            {
                byte value;
                Board.SpiRegisters.TryGetValue((select << 16) | address, out value);
                return value;
            }
        }

        /// <summary>
        /// Adds or overwrites the entry under the same combined key as Reg. Tests use it to preset
        /// a register so that the expected value can only come from the panel writing it.
        /// </summary>
        static void SetReg(int select, int address, byte value)
        {
            lock (Board) { Board.SpiRegisters[(select << 16) | address] = value; }
        }

        /// <summary>
        /// Returns the most recent received command whose first byte is 0x6A. Last with a predicate
        /// throws InvalidOperationException when no such command exists, so call it only after the
        /// panel has sent one.
        /// </summary>
        static byte[] LastLinFrame()
        {
            lock (Board) { return Board.ReceivedCommands.Last(c => c[0] == 0x6A); }
        }

        static void WaitFor(Func<bool> condition, int ms)
        {
            // Turns a false result from App.WaitFor into a failed assertion with a readable
            // message.
            Assert.True(App.WaitFor(condition, ms), "The panel did not follow the board in time.");
        }

        /// <summary>The board on the bus, powered, and the panel connected and enabled.</summary>
        static void Ready()
        {
            // 3.3 V on the power-down pin is the normal level; the power-down test drops it to 0.1
            // V to trip the automatic power-down.
            Board.PluggedIn = true;
            Board.PowerDownPinVolts = 3.3;
            Communication tiger = App.Get<Communication>(App.Main, "tiger");
            // Waits up to 10 s. Tests that run first may need the board to be detected and the
            // panel enabled before any control can act.
            WaitFor(() => tiger.IsHardwareStillConnected() && Panel.Enabled, 10000);
        }

        /// <summary>Shows a page of the panel (and the inner page given) so its buttons can be clicked.</summary>
        static void Show(string page, string innerTabs = null, string inner = null)
        {
            App.Run(() =>
            {
                Ctl<TabControl>("tabControl1").SelectedTab = Ctl<TabPage>(page);
                // The inner tab control is switched only when one is named, and then inner must
                // name a page as well.
                if (innerTabs != null) Ctl<TabControl>(innerTabs).SelectedTab = Ctl<TabPage>(inner);
            });
        }

        /// <summary>Clicks a button and clicks it again, once the condition holds, while its first click still runs.</summary>
        static void ClickAndStopWhen(Button button, Func<bool> condition)
        {
            // A Windows Forms timer ticks only while the thread that owns it pumps messages. This
            // helper is called inside App.Run, so the 50 ms ticks check the condition only while
            // the first click's handler keeps the message loop running.
            System.Windows.Forms.Timer again = new System.Windows.Forms.Timer { Interval = 50 };
            again.Tick += (s, e) =>
            {
                if (!condition()) return;
                // Stopping before the second click means later ticks cannot send a third click.
                again.Stop();
                button.PerformClick();
            };
            again.Start();
            button.PerformClick();
            // Once PerformClick returns, the first click's handler has finished, so the timer is
            // no longer needed.
            again.Dispose();
        }

        static void FillEvaluationFields()
        {
            // The coefficients are hex words that the panel writes high byte first: BPF_B1 "1A2B"
            // appears as 0x1A at ESFR 0x92 and 0x2B at 0x93 in the burst test.
            App.Run(() =>
            {
                Ctl<TextBox>("transducer_Freq").Text = "58";
                Ctl<TextBox>("BPF_B1").Text = "1A2B";
                Ctl<TextBox>("BPF_A2").Text = "3C4D";
                Ctl<TextBox>("BPF_A3").Text = "5E6F";
                Ctl<TextBox>("LP_B1").Text = "0102";
                Ctl<TextBox>("LP_A2").Text = "0304";
            });
        }

        /// <summary>
        /// Lets the UI thread work for ms (the display panel's verify worker posts to it) and
        /// answers each modal window: the pass-code box with the given text and OK, any other
        /// with OK. Returns the windows' titles in the order seen.
        /// </summary>
        static List<string> WorkAnswering(int ms, string passCode)
        {
            // Filled by timer ticks on the UI thread and read only after App.Run returns.
            List<string> seen = new List<string>();
            App.Run(() =>
            {
                System.Windows.Forms.Timer answer = new System.Windows.Forms.Timer { Interval = 200 };
                answer.Tick += (s, e) =>
                {
                    // A snapshot of the open forms, because setting DialogResult closes a modal
                    // form and changes OpenForms while it is being enumerated.
                    foreach (Form f in Application.OpenForms.Cast<Form>().ToList())
                    {
                        // A form whose DialogResult is already set is closing. Skipping it records
                        // each window once, even if it is still open at the next tick.
                        if (!f.Modal || f.DialogResult != DialogResult.None) continue;
                        seen.Add(f.Text);
                        // Only the pass-code window gets the text; every other modal window is
                        // just confirmed.
                        if (f is messageBoxReturnText) App.Get<TextBox>(f, "textBox_answer").Text = passCode;
                        f.DialogResult = DialogResult.OK;
                    }
                };
                answer.Start();
                // The timer can answer windows only while this delay lets the UI thread work, so
                // ms bounds how long windows are answered.
                Tools.timeDelay(ms, "ms");
                answer.Dispose();
            });
            return seen;
        }

        /// <summary>Checks or unchecks an item of the display panel's list as a mouse click does.</summary>
        static void ClickDisplayItem(string item, bool check)
        {
            display displayPanel = App.Get<display>(App.Main, "display_Panel");
            App.Run(() =>
            {
                // IndexOf returns -1 for an unknown item, and SetItemChecked then throws
                // ArgumentOutOfRangeException, so item must match the list text exactly.
                CheckedListBox list = App.Get<CheckedListBox>(displayPanel, "checkedListBox1");
                int index = list.Items.IndexOf(item);
                // The index is selected before the check changes and the mouse handler is called
                // directly with a left click. The list is then in the same state a real click
                // leaves it in.
                list.SelectedIndex = index;
                list.SetItemChecked(index, check);
                App.Call(displayPanel, "checkedListBox1_MouseClick", list, new MouseEventArgs(MouseButtons.Left, 1, 0, 0, 0));
            });
        }

        static bool DisplayItemChecked(string item)
        {
            display displayPanel = App.Get<display>(App.Main, "display_Panel");
            // Reads the checked state through the display panel's own isValueChecked, on the UI
            // thread.
            return App.Run(() => displayPanel.isValueChecked(item));
        }

        // ---------------------------------------------------------------- evaluation tabs

        [Fact]
        public void LinTxSendsTheDataAndLinRxShowsTheAnswerAndItsDistance()
        {
            // Show opens the inner page tabPage13 of tabControl2 on tabPage11, where the LIN send
            // and receive buttons are.
            Ready();
            Show("tabPage11", "tabControl2", "tabPage13");
            App.Run(() =>
            {
                Ctl<TextBox>("textBox_lin_txFramePID").Text = "11";
                Ctl<TextBox>("textBox_lin_TxData").Lines = new[] { "01", "F4" };
                Ctl<ComboBox>("comboBox_TxChecksum").SelectedItem = "ENHANCED";
                Ctl<Button>("button_lin_Tx").PerformClick();
            });
            // The data lines are sent as bytes in the order they are listed.
            Assert.Equal(new byte[] { 0x01, 0xF4 }, Board.LinLastWritten);
            // Byte 38 of the frame holds the transmit ID with its LIN parity bits. For 0x11, P0 =
            // ID0^ID1^ID2^ID4 = 1^0^0^1 = 0 and P1 = !(ID1^ID3^ID4^ID5) = 0, so the ID stays 0x11.
            Assert.Equal(0x11, LastLinFrame()[38]);

            App.Run(() =>
            {
                Ctl<TextBox>("textBox_lin_rxFramePID").Text = "22";
                Ctl<TextBox>("textBox_lin_rxNumBytes").Text = "2";
                Ctl<ComboBox>("comboBox_RxChecksum").SelectedItem = "ENHANCED";
                Ctl<Button>("button_lin_rx").PerformClick();
            });
            // Byte 39 holds the receive ID. For 0x22, P0 = 0^1^0^0 = 1 and P1 = !(1^0^0^1) = 1, so
            // both parity bits are added: 0x22 | 0xC0 = 0xE2.
            Assert.Equal(0xE2, LastLinFrame()[39]);
            // The board's answer to the read shows up one byte per line in the receive box.
            Assert.Equal(new[] { "01", "F4" }, App.Run(() => Ctl<TextBox>("textBox_lin_RxData").Lines));
            // 0x01F4 = 500 us of echo time: 500e-6 * 343 / 2 = 0.086 m
            Assert.Equal("0.09 m", App.Run(() => Ctl<TextBox>("textBox_distance").Text));
            // The error list is joined into one string, so the check finds the text in any entry.
            Assert.DoesNotContain("LIN CHECKSUM", string.Concat(ErrorQueue.GetErrorsList()));
        }

        [Fact]
        public void MeasureDistanceRunsUntilClickedAgainAndShowsMetresFeetAndInches()
        {
            Ready();
            // Opens tabPage14 under tabPage11, where the distance measurement button is.
            Show("tabPage11", "tabControl2", "tabPage14");
            int framesBefore;
            // Counts the 0x6A commands already present, so that only frames from this measurement
            // are compared below.
            lock (Board) framesBefore = Board.ReceivedCommands.Count(c => c[0] == 0x6A);
            App.Run(() =>
            {
                // The label is reset first, so the stop condition holds only once a new reading
                // has replaced it.
                Ctl<Label>("label48").Text = "0.00";
                ClickAndStopWhen(Ctl<Button>("button_measureDistance"), () => Ctl<Label>("label48").Text != "0.00");
            });

            // The button's Tag goes back to "Zero" once the second click has stopped the
            // measurement.
            Assert.Equal("Zero", App.Run(() => Ctl<Button>("button_measureDistance").Tag));
            int frames;
            lock (Board) frames = Board.ReceivedCommands.Count(c => c[0] == 0x6A);
            // Each measurement sends at least the start frame and the read frame.
            Assert.True(frames - framesBefore >= 2);
            // The start command 14 goes out on ID 11 and the sensor answers 14 14 on ID 22:
            // 0x1414 counts of 25 us = 0.1285 s of echo, 22.04 m, 72 ft 4 in.
            Assert.Equal(new byte[] { 0x14 }, Board.LinLastWritten);
            Assert.Equal("22.04", App.Run(() => Ctl<Label>("label48").Text));
            Assert.Equal("72", App.Run(() => Ctl<Label>("label40").Text));
            // 22.04 m / 0.3048 = 72.31 ft. The remaining 0.31 ft × 12 is about 3.7 in, which the
            // label shows as two digits: 04.
            Assert.Equal("04", App.Run(() => Ctl<Label>("label43").Text));
        }

        [Fact]
        public void GpioWaveSendsItsLinFrameOnEachClick()
        {
            Ready();
            Show("tabPage12");
            Button wave = Ctl<Button>("button_GPIO_Wave");
            // The shared panel may still have the toggle on from an earlier test, so one click
            // first puts it in its "Zero" state.
            if (App.Run(() => wave.Tag.ToString()) == "One") App.Run(() => wave.PerformClick());

            App.Run(() => wave.PerformClick());
            Assert.Equal("One", App.Run(() => wave.Tag));
            // Switching on sends 0x25 as the ID. Its parity bits work out to 0, so the byte is
            // unchanged.
            Assert.Equal(0x25, LastLinFrame()[38]);
            Assert.Equal(new byte[] { 0x14 }, Board.LinLastWritten);

            App.Run(() => wave.PerformClick());
            Assert.Equal("Zero", App.Run(() => wave.Tag));
            // Switching off sends 0xA6. That is ID 0x26 with only P1 set: P0 = 0^1^1^0 = 0, and P1
            // = !(1^0^0^1) = 1.
            Assert.Equal(0xA6, LastLinFrame()[38]);
        }

        [Fact]
        public void GpioEnHandsGpio1And2ToTestModeAndBack()
        {
            Ready();
            Show("tabPage12");
            Button gpioEn = Ctl<Button>("button_GPIOEN_FOR_DIGITALTEST");
            // The same toggle normalisation as for the wave button, so the first click below
            // always switches the mode on.
            if (App.Run(() => gpioEn.Tag.ToString()) == "One") App.Run(() => gpioEn.PerformClick());

            App.Run(() => gpioEn.PerformClick());
            // Switching on writes 0x2D to ESFR 0xBC; switching off below clears it to 0x00.
            Assert.Equal(0x2D, Reg(ESFR, 0xBC));
            Assert.Contains("Test Mode", App.Run(() => Ctl<Label>("label_GPIOEN_FOR_DIGITALTEST").Text));

            App.Run(() => gpioEn.PerformClick());
            Assert.Equal(0x00, Reg(ESFR, 0xBC));
            Assert.Contains("Micro", App.Run(() => Ctl<Label>("label_GPIOEN_FOR_DIGITALTEST").Text));
        }

        [Fact]
        public void LnaAndDatapathOutputsWriteTheMuxAndDisableEachOther()
        {
            Ready();
            Show("tabPage12");
            Button lna = Ctl<Button>("LNA_output");
            Button datapath = Ctl<Button>("datapath_output");
            // Both outputs are switched off first, since each one disables the other while it is
            // on and an enabled state is needed to click either.
            App.Run(() =>
            {
                if (lna.Tag.ToString() == "One") lna.PerformClick();
                if (datapath.Tag.ToString() == "One") datapath.PerformClick();
            });

            App.Run(() => lna.PerformClick());
            // The LNA output writes only the mux register 0xE9; the datapath output also sets
            // 0xE5.
            Assert.Equal(0x04, Reg(ESFR, 0xE9));
            Assert.False(App.Run(() => datapath.Enabled));
            App.Run(() => lna.PerformClick());
            Assert.Equal(0x00, Reg(ESFR, 0xE9));
            Assert.True(App.Run(() => datapath.Enabled));

            App.Run(() => datapath.PerformClick());
            Assert.Equal(0x01, Reg(ESFR, 0xE9));
            Assert.Equal(0x03, Reg(ESFR, 0xE5));
            Assert.False(App.Run(() => lna.Enabled));
            App.Run(() => datapath.PerformClick());
            // Switching the datapath off clears 0xE5. The check does not cover 0xE9 on this path.
            Assert.Equal(0x00, Reg(ESFR, 0xE5));
            Assert.True(App.Run(() => lna.Enabled));
        }

        [Fact]
        public void MuxComboBoxesWriteTheirRegistersAndKeepTheirOptionsOverAReset()
        {
            Ready();
            Show("tabPage12");
            // Each selection writes its mux register as soon as the index changes: index 2 of
            // comboBox1 sets 0xE9 to 0x04, and index 3 of comboBox3 sets 0xEA to 0x0A.
            App.Run(() => Ctl<ComboBox>("comboBox1").SelectedIndex = 2);
            App.Run(() => Ctl<ComboBox>("comboBox3").SelectedIndex = 3);
            Assert.Equal(0x04, Reg(ESFR, 0xE9));
            Assert.Equal(0x0A, Reg(ESFR, 0xEA));

            // The reset button sits on the connection panel and asks for confirmation, which
            // RunAnswering gives with OK.
            App.RunAnswering(() => App.Get<Button>(App.Get<tigerConnected>(App.Main, "tigerConnected_Panel"), "button_resetApplication").PerformClick(), DialogResult.OK);
            // After the reset the combo boxes still list 3 and 4 options, so the reset does not
            // empty or duplicate them.
            Assert.Equal(3, App.Run(() => Ctl<ComboBox>("comboBox1").Items.Count));
            Assert.Equal(4, App.Run(() => Ctl<ComboBox>("comboBox3").Items.Count));
        }

        [Fact]
        public void BurstReceiveProgramsTheBurstAndFiltersFromTheSettings()
        {
            Ready();
            Show("Eval_tab", "tabControl4", "tabPage10");
            // An empty frequency must stop the job and raise the missing-fields message before any
            // register is written.
            App.Run(() => Ctl<TextBox>("transducer_Freq").Text = "");
            List<string> seen = App.RunAnswering(() => Ctl<Button>("Burst_Receive").PerformClick(), DialogResult.OK);
            Assert.Contains(seen, s => s.Contains("Please fill in all fields."));

            FillEvaluationFields();
            App.Run(() => Ctl<RadioButton>("push_pull").Checked = true);
            // Cleared first, so the 0x8A read below can only come from this click.
            SetReg(ESFR, 0xA7, 0);
            App.Run(() => Ctl<Button>("Burst_Receive").PerformClick());
            // BPF_B1 "1A2B" is split into its high byte at 0x92 and its low byte at 0x93.
            Assert.Equal(0x1A, Reg(ESFR, 0x92));
            Assert.Equal(0x2B, Reg(ESFR, 0x93));
            Assert.Equal(0x04, Reg(ESFR, 0xA4));
            // 58 kHz: half a period is 8.62 us, 138 (0x8A) ticks of 62.5 ns
            Assert.Equal(0x8A, Reg(ESFR, 0xA7));
            Assert.Equal(0x8A, Reg(ESFR, 0xAE));
            Assert.Equal(0x09, Reg(ESFR, 0xC8));
        }

        [Fact]
        public void DefaultTrimWritesTheTrimsAndLocksTheChipAgain()
        {
            Ready();
            Show("Eval_tab", "tabControl4", "tabPage10");
            // Every trim register is preset to 0xFF, so each expected value below must have been
            // written by the click.
            foreach (int address in new[] { 0x09, 0x0A, 0x0D, 0x0F, 0x14 }) SetReg(TI, address, 0xFF);
            App.Run(() => Ctl<Button>("Default_trim").PerformClick());

            Assert.Equal(0x14, Reg(TI, 0x09));
            Assert.Equal(0x08, Reg(TI, 0x0A));
            Assert.Equal(0x20, Reg(TI, 0x0D));
            Assert.Equal(0x1B, Reg(TI, 0x0F));
            Assert.Equal(0x01, Reg(TI, 0x14));
            // afterwards the micro runs and the EEPROM and test registers are locked
            Assert.Equal(0x00, Reg(TI, 0x2F));
            Assert.Equal(0x00, Reg(TI, 0x2B));
            Assert.Equal("Zero", App.Run(() => Ctl<Button>("button_Unlock_TIEEPROM").Tag));
        }

        // ---------------------------------------------------------------- monitor

        [Fact]
        public void MonitorStartCapturesTheExternalRamIntoTheChartUntilStopAndClearEmptiesIt()
        {
            Ready();
            Show("Eval_tab", "tabControl4", "tabPage15");
            FillEvaluationFields();
            // Each external RAM byte is its index times 3, wrapped to a byte: sample 100 holds 300
            // & 0xFF = 44. This lets every chart point be matched to its address.
            for (int i = 0; i < 768; i++) SetReg(ERAM, i, (byte)(i * 3));
            // The export file is emptied first, so the lines read below come from this run only.
            File.WriteAllText(Path.Combine(Path.GetTempPath(), "DorviTec_Excel.txt"), "");
            Chart chart = Ctl<Chart>("Monitor_Chart");
            Button start = Ctl<Button>("Monitor_Start");
            App.Run(() =>
            {
                Ctl<Button>("Monitor_ClearButton").PerformClick();
                // A loop limit of 0 keeps the monitor running until the second click of Start
                // stops it.
                Ctl<TextBox>("MonitorNoLoopsTextBox").Text = "0";
                Ctl<CheckBox>("MonitorExportDataCheck").Checked = true;
                // Stops once the second series has at least 100 points, which is fewer than the
                // 768 samples in RAM.
                ClickAndStopWhen(start, () => chart.Series[1].Points.Count >= 100);
                Ctl<CheckBox>("MonitorExportDataCheck").Checked = false;
            });

            Assert.Equal("START", App.Run(() => start.Text));
            // The loop counter shows 1, because the run was stopped during its first pass over the
            // RAM.
            Assert.Equal("1", App.Run(() => Ctl<Label>("CurrentLoopLabel").Text));
            DataPoint[] points = App.Run(() => chart.Series[1].Points.ToArray());
            Assert.InRange(points.Length, 100, 767);
            for (int i = 0; i < points.Length; i++)
            {
                // The X value is the sample address and the Y value is the RAM byte there, so each
                // point maps one-to-one to ERAM.
                Assert.Equal(i, points[i].XValue);
                Assert.Equal((byte)(i * 3), points[i].YValue);
            }
            string[] excel = File.ReadAllLines(Path.Combine(Path.GetTempPath(), "DorviTec_Excel.txt"));
            Assert.Contains("B1\tDatapath Data1", excel);
            // Row B12 holds 30, the value of sample 10 (10 × 3).
            Assert.Contains("B12\t30", excel);

            App.Run(() => Ctl<Button>("Monitor_ClearButton").PerformClick());
            // Clear empties every series of the chart, not just the one that was filled.
            Assert.True(App.Run(() => chart.Series.All(s => s.Points.Count == 0)));
        }

        // ---------------------------------------------------------------- access levels

        [Fact]
        public void CheckingAnAccessLevelAsksForThePassCodeAndAWrongCodeOpensNothing()
        {
            Ready();
            // Checking the TI access level opens the pass-code prompt, which WorkAnswering answers
            // with the wrong code "x".
            ClickDisplayItem("TI", true);
            List<string> seen = WorkAnswering(1500, "x");

            // Exactly one window appears, so a wrong code brings up no further dialog.
            Assert.Equal(new[] { "Pass Code" }, seen);
            Assert.False(DisplayItemChecked("TI"));
            // The unlock table entry for this level keeps its hidden marker.
            Assert.Equal("CURRENTLY_HIDDEN", Panel.unlockMembers[2, 3]);
            TabControl tabs = Ctl<TabControl>("tabControl1");
            // Neither tab page of the level is added to the panel's tab control.
            Assert.False(App.Run(() => tabs.TabPages.Contains(Ctl<TabPage>("tabPage1")) || tabs.TabPages.Contains(Ctl<TabPage>("tabPage2"))));
        }

        // ---------------------------------------------------------------- background workers

        [Fact]
        public void PowerDownWorkerPowersTheDutDownBelowTheTripLevelAndUpAgain()
        {
            Ready();
            Label dutPower = App.Get<Label>(App.Get<display>(App.Main, "display_Panel"), "label_DUT_POWER_STATE");
            // Enabling automatic power-down; WorkAnswering then gives the UI time and confirms any
            // window that this opens.
            ClickDisplayItem("POWER-DOWN TIGER WITH CHIP POWER SUPPLY AUTOMATICALLY", true);
            WorkAnswering(600, "");
            try
            {
                Assert.True(DisplayItemChecked("POWER-DOWN TIGER WITH CHIP POWER SUPPLY AUTOMATICALLY"));
                int powerDowns;
                // Counts the 0x73 commands before the pin drops, so only power-downs caused by
                // this test are compared below.
                lock (Board) powerDowns = Board.ReceivedCommands.Count(c => c[0] == 0x73);

                // 0.1 V on the power-down pin is below the trip level, while the 3.3 V that Ready
                // sets is above it.
                Board.PowerDownPinVolts = 0.1;
                WaitFor(() => Board.PoweredDown && dutPower.Text == "DUT UNPOWERED" && !Panel.Enabled, 5000);
                // A further second lets the worker read the low pin several more times before the
                // commands are counted.
                App.Wait(1000);
                // the low pin is read every 300 ms, but the board is powered down once
                lock (Board) Assert.Equal(powerDowns + 1, Board.ReceivedCommands.Count(c => c[0] == 0x73));

                Board.PowerDownPinVolts = 3.3;
                // Raising the pin again must power the chip back up, restore the label and
                // re-enable the panel.
                WaitFor(() => !Board.PoweredDown && dutPower.Text == "DUT POWERED" && Panel.Enabled, 5000);
            }
            finally
            {
                // The pin is restored and the option unchecked even if an assertion failed, so
                // later tests find the board powered and in manual mode.
                Board.PowerDownPinVolts = 3.3;
                WaitFor(() => !Board.PoweredDown, 5000);
                ClickDisplayItem("POWER-DOWN TIGER WITH CHIP POWER SUPPLY AUTOMATICALLY", false);
                WorkAnswering(600, "");
            }
            // Unchecking the option stores the power-down status as "MANUAL".
            Assert.Equal("MANUAL", StorageData.get_powerdownStatus());
        }

        [Fact]
        public void ConnectionPollRunsFromTheStartAndUnpluggingShowsInTheConnectionState()
        {
            Ready();
            // Both workers are already running after Ready, without any button being clicked.
            Assert.True(App.Run(() => Ctl<System.ComponentModel.BackgroundWorker>("backgroundWorker1").IsBusy));
            Assert.True(App.Run(() => Ctl<System.ComponentModel.BackgroundWorker>("backgroundWorker2").IsBusy));
            Button connect = App.Get<Button>(App.Get<tigerConnected>(App.Main, "tigerConnected_Panel"), "button_connectToHardware");
            Label dutPower = App.Get<Label>(App.Get<display>(App.Main, "display_Panel"), "label_DUT_POWER_STATE");
            Communication tiger = App.Get<Communication>(App.Main, "tiger");
            try
            {
                Board.PluggedIn = false;
                // After unplugging, the connect button falls back to offering a connection and the
                // power state shows "UNKNOWN".
                WaitFor(() => !tiger.IsHardwareStillConnected() && connect.Text == "CONNECT TO USB HARDWARE" && dutPower.Text == "UNKNOWN", 5000);
            }
            finally
            {
                // Plugged back in whatever happens, so later tests find the board on the bus.
                Board.PluggedIn = true;
            }
            // The poll notices the board again by itself and reconnects, without a click.
            WaitFor(() => connect.Text == "DISCONNECT USB HARDWARE" && dutPower.Text != "UNKNOWN", 5000);
        }
        // ---------------------------------------------------------------- rules

        [Fact]
        public void LinFramesCarryParityProtectedIdsLengthsAndClassicOrEnhancedChecksums()
        {
            Ready();
            Communication tiger = App.Get<Communication>(App.Main, "tiger");
            // Passed by ref to LIN_RxTx; its values are not checked here.
            bool[] flags = new bool[4];

            // setup 1 is CLASSIC: the inverted sum of the data, carry folded in (01 + F4 -> 0A)
            App.Run(() => tiger.LIN_RxTx("1", new[] { "01", "F4" }, "010001", "000000", 0, ref flags));
            byte[] frame = LastLinFrame();
            // Data bytes start at frame byte 40, byte 57 holds their count, byte 56 holds the
            // checksum and byte 58 holds the requested read length.
            Assert.Equal(new byte[] { 0x01, 0xF4 }, new[] { frame[40], frame[41] });
            Assert.Equal(2, frame[57]);
            Assert.Equal(0x0A, frame[56]);
            Assert.Equal(0, frame[58]);
            // LIN 2.1 protected IDs: 11 -> 11, 00 -> 80
            Assert.Equal(0x11, frame[38]);
            Assert.Equal(0x80, frame[39]);

            // setup 2 is ENHANCED: the protected ID is summed too (01 + F4 + 11 -> F8); a read
            // asks for the bytes plus the 4 header bytes
            App.Run(() => tiger.LIN_RxTx("2", new[] { "01", "F4" }, "010001", "111100", 2, ref flags));
            frame = LastLinFrame();
            Assert.Equal(0xF8, frame[56]);
            Assert.Equal(0x3C, frame[39]);
            Assert.Equal(6, frame[58]);

            // entries that are not a hex byte are left out
            App.Run(() => tiger.LIN_RxTx("1", new[] { "01", "ZZ", "102", "02" }, "010001", "000000", 0, ref flags));
            frame = LastLinFrame();
            Assert.Equal(2, frame[57]);
            Assert.Equal(new byte[] { 0x01, 0x02 }, new[] { frame[40], frame[41] });

            // more than 8 bytes is refused before anything is sent
            int frames;
            lock (Board) frames = Board.ReceivedCommands.Count(c => c[0] == 0x6A);
            // Each of the nine single hex digits is a valid byte, so the limit is exceeded by
            // valid data alone.
            string[] nine = { "1", "2", "3", "4", "5", "6", "7", "8", "9" };
            // A refused request returns null and puts its error at the front of the error list.
            Assert.Null(App.Run(() => tiger.LIN_RxTx("1", nine, "010001", "000000", 0, ref flags)));
            Assert.Contains("more than 8 valid bytes", ErrorQueue.GetErrorsList()[0]);
            // The number of 0x6A commands is unchanged, so nothing went to the board.
            lock (Board) Assert.Equal(frames, Board.ReceivedCommands.Count(c => c[0] == 0x6A));
        }

        [Fact]
        public void BurstSettingsBecomeTheirRegisterCodes()
        {
            Ready();
            Show("Eval_tab", "tabControl4", "tabPage10");
            FillEvaluationFields();
            try
            {
                App.Run(() =>
                {
                    Ctl<TextBox>("transducer_Freq").Text = "40";
                    Ctl<RadioButton>("single_end").Checked = true;
                    Ctl<RadioButton>("VREG_8V").Checked = true;
                    // The track bar and the scroll bars are set in code, which raises their change
                    // events the way a drag does.
                    Ctl<TrackBar>("trackBar1").Value = 2;
                    Ctl<RadioButton>("LNA_Gain54").Checked = true;
                    Ctl<RadioButton>("FIFO_8MSB").Checked = true;
                    Ctl<RadioButton>("ext_clk").Checked = true;
                    Ctl<HScrollBar>("burst_bar").Value = 5;
                    Ctl<HScrollBar>("downsample_bar").Value = 3;
                    Ctl<Button>("Burst_Receive").PerformClick();
                });
                Assert.Equal(0xC8, Reg(ESFR, 0xA7));   // 40 kHz: 12.5 us = 200 ticks
                Assert.Equal(0x04, Reg(ESFR, 0xAF));   // 5 bursts are written as 4
                // 0xB1 gets the same 0x04 as the burst count register 0xAF.
                Assert.Equal(0x04, Reg(ESFR, 0xB1));
                Assert.Equal(0x03, Reg(ESFR, 0xA5));
                Assert.Equal(0x03, Reg(ESFR, 0xB3));   // single-ended pulser
                Assert.Equal(0x0A, Reg(ESFR, 0xC8));   // and its burst repeat
                Assert.Equal(0x0D, Reg(ESFR, 0xE2));   // 8 V + 0.2 V
                Assert.Equal(0x08, Reg(ESFR, 0xB7));   // 54 dB
                Assert.Equal(0x05, Reg(ESFR, 0xC5));   // 8 bit MSB
                Assert.Equal(0x02, Reg(ESFR, 0xBD));   // external clock
            }
            finally
            {
                // These controls are shared with the other burst and monitor tests, so they are
                // put back to push-pull, 5 V, 64 dB, 12 bit, internal clock, one burst and no
                // downsampling.
                App.Run(() =>
                {
                    Ctl<RadioButton>("push_pull").Checked = true;
                    Ctl<RadioButton>("VREG_5V").Checked = true;
                    Ctl<RadioButton>("LNA_Gain64").Checked = true;
                    Ctl<RadioButton>("FIFO_12bit").Checked = true;
                    Ctl<RadioButton>("internal_clk").Checked = true;
                    Ctl<HScrollBar>("burst_bar").Value = 1;
                    Ctl<HScrollBar>("downsample_bar").Value = 0;
                });
            }
        }

        [Fact]
        public void MonitorStopsItselfAtItsLoopLimitAndSamplesAtItsResolution()
        {
            Ready();
            Show("Eval_tab", "tabControl4", "tabPage15");
            FillEvaluationFields();
            Chart chart = Ctl<Chart>("Monitor_Chart");
            Button resolution = Ctl<Button>("Monitor_Resolution");
            try
            {
                App.Run(() =>
                {
                    Ctl<Button>("Monitor_ClearButton").PerformClick();
                    // With a one-loop limit, the click on Start returns only after the monitor has
                    // stopped by itself.
                    Ctl<TextBox>("MonitorNoLoopsTextBox").Text = "1";
                    while (resolution.Text != "1/4") resolution.PerformClick();
                    // The loop above clicks the resolution button until its text reads "1/4", so
                    // it ends only if that is one of the button's states.
                    Ctl<Button>("Monitor_Start").PerformClick();
                });
                // Start already shows START again right after the click, so the monitor stopped
                // without a second click.
                Assert.Equal("START", App.Run(() => Ctl<Button>("Monitor_Start").Text));
                // every fourth sample, 0 to 764; the closing point at 768 follows sample 767 only
                double[] x = App.Run(() => chart.Series[1].Points.Select(p => p.XValue).ToArray());
                // 192 points at a step of 4 cover addresses 0 to 764 out of the 768 samples.
                Assert.Equal(Enumerable.Range(0, 192).Select(i => 4.0 * i), x);
            }
            finally
            {
                // Restores full resolution and the endless loop setting used by the other monitor
                // test, and clears the chart.
                App.Run(() =>
                {
                    while (resolution.Text != "FULL") resolution.PerformClick();
                    Ctl<TextBox>("MonitorNoLoopsTextBox").Text = "0";
                    Ctl<Button>("Monitor_ClearButton").PerformClick();
                });
            }
        }
    }
}
