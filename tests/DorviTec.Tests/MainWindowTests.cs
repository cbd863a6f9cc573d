/*
 * Runs the shared main window from xUnit facts the way a user would, against the simulated
 * TigerBoard. The tests set its PluggedIn flag, voltages and input levels, and read back the
 * commands and pin state it received. The helpers reach the window's named parts through App.Get
 * and hand every touch of a control to App.Run. They poll for conditions with App.WaitFor and
 * answer message boxes through App.RunAnswering. The window, the board and ErrorQueue all carry
 * over from one test to the next, so each test first sets up the state it checks: it plugs the
 * board in, forgets earlier commands, or unticks options.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Xunit;

namespace DorviTec.Tests
{
    /// <summary>
    /// The main window's jobs, each run on the shared window as a user would, and the rules of
    /// Communication they rest on: the status, ADC and GPIO packets and the HID retry and error
    /// paths.
    /// </summary>
    public class MainWindowTests
    {
        /// <summary>
        /// The three labels the connect button moves between; the tests read the button's Text to
        /// learn which state the connection code is in.
        /// </summary>
        const string CONNECT = "CONNECT TO USB HARDWARE";
        const string DISCONNECT = "DISCONNECT USB HARDWARE";
        const string RECONNECT = "RECONNECT TO USB HARDWARE";

        /// <summary>
        /// Every test shares this one simulated board, which is why its command list is only read
        /// or cleared under a lock on it.
        /// </summary>
        static TigerBoard Board { get { return TigerBoard.Board; } }

        /// <summary>
        /// Looks the member up on the main window by name, so T may be a plain value as well as a
        /// control, as with the Color field originalButtonColor.
        /// </summary>
        static T Part<T>(string name)
        {
            return App.Get<T>(App.Main, name);
        }

        /// <summary>
        /// Fetched anew on each use instead of being kept in a field, so a test always gets the
        /// object the window holds at that moment.
        /// </summary>
        static Communication Tiger { get { return Part<Communication>("tiger"); } }

        /// <summary>The board on the bus and the program connected to it (the watcher reconnects).</summary>
        static Communication ConnectedTiger()
        {
            // Plugging the board in is not enough by itself; the wait lasts until the connection
            // reports itself alive, and the test fails if that never happens within WaitFor's
            // limit.
            Communication tiger = Tiger;
            Board.PluggedIn = true;
            Assert.True(App.WaitFor(() => tiger.IsHardwareStillConnected()));
            return tiger;
        }

        static void ForgetReceived()
        {
            // Clearing the list lets a later Received check see only the commands sent after this
            // point, not those left over from earlier tests or watcher polls.
            lock (Board) Board.ReceivedCommands.Clear();
        }

        static bool Received(byte command)
        {
            // Matches on the first byte of each recorded command, so Received(0x71) is true if any
            // command since the last ForgetReceived started with 0x71.
            lock (Board) return Board.ReceivedCommands.Any(c => c[0] == command);
        }

        static string NewestError()
        {
            // Relies on index 0 of the error list being the newest entry, the same order the
            // errors window shows.
            return ErrorQueue.GetErrorsList()[0];
        }

        static void CloseErrorsWindow()
        {
            App.Run(() =>
            {
                // The list is copied first because closing a form removes it from OpenForms while
                // the loop would still be walking it.
                foreach (errorsDisplay window in Application.OpenForms.OfType<errorsDisplay>().ToList())
                    window.closeErrorForm();
            });
        }

        /// <summary>
        /// What a mouse click on an option of the display list does: it selects the item, toggles
        /// its check (ItemCheck) and raises MouseClick. The display's 400 ms worker then acts on it.
        /// </summary>
        static void ClickOption(string item)
        {
            display panel = Part<display>("display_Panel");
            CheckedListBox list = App.Get<CheckedListBox>(panel, "checkedListBox1");
            // IndexOf returns -1 for text that is not in the list, so the item must match a row
            // exactly.
            int index = list.Items.IndexOf(item);
            list.SelectedIndex = index;
            list.SetItemChecked(index, !list.GetItemChecked(index));
            // Setting the check from code does not raise MouseClick, so the handler is called
            // directly with a left click to finish what a real click does.
            App.Call(panel, "checkedListBox1_MouseClick", list, new MouseEventArgs(MouseButtons.Left, 1, 10, 10, 0));
        }

        [Fact]
        public void MainWindowHasItsPanelsAndTheProjectTitle()
        {
            Form1 form = App.Main;
            App.Run(() =>
            {
                // Each part must be a direct child of the form and visible; the name is passed as
                // the message so a failure says which part is missing.
                foreach (string name in new[] { "tigerConnected_Panel", "display_Panel", "BaseConverter_Panel",
                                                "buttons_calcNote_Panel", "buttons_tigerHelp_Panel", "Proj_Panel", "button_errors" })
                {
                    Control part = App.Get<Control>(form, name);
                    Assert.True(form.Controls.Contains(part) && part.Visible, name);
                }
                // The window title must match the project string held by the project panel.
                Assert.Equal(App.Get<p_userProject>(form, "Proj_Panel").getForm1Label_projectString(), form.Text);
                // The top row runs right to left, each part beside the next, overlapping by the 3 px gap at most.
                string[] row = { "BaseConverter_Panel", "buttons_calcNote_Panel", "buttons_tigerHelp_Panel", "display_Panel", "tigerConnected_Panel", "button_errors" };
                // Each part's Right may reach at most 3 px past the Left of the part before it.
                // For example, if BaseConverter_Panel starts at x = 10, buttons_calcNote_Panel
                // must end at 13 or less.
                for (int i = 1; i < row.Length; i++)
                    Assert.True(App.Get<Control>(form, row[i]).Right <= App.Get<Control>(form, row[i - 1]).Left + 3, row[i]);
            });
        }

        [Fact]
        public void ConnectButtonFollowsTheBoard()
        {
            Button button = App.Get<Button>(Part<tigerConnected>("tigerConnected_Panel"), "button_connectToHardware");
            Communication tiger = Tiger;
            Board.PluggedIn = true;
            // The button label and the live connection are checked together, so the wait ends only
            // once the watcher has both connected and relabelled.
            Assert.True(App.WaitFor(() => button.Text == DISCONNECT && tiger.IsHardwareStillConnected()));

            // DISCONNECT closes the driver and moves to RECONNECT, which the watcher leaves alone:
            // no command reaches the board until a click connects and validates it anew (0x72).
            ForgetReceived();
            App.Run(() => button.PerformClick());
            // The wait gives the watcher time to run at least once, so the empty command list that
            // follows shows it really left a RECONNECT state alone.
            App.Wait(700);
            App.Run(() =>
            {
                Assert.Equal(RECONNECT, button.Text);
                Assert.False(tiger.IsHardwareStillConnected());
                lock (Board) Assert.Empty(Board.ReceivedCommands);
                // The click and the asserts share one App.Run, so the click itself, and not a
                // later watcher pass, must connect and send 0x72.
                button.PerformClick();
                Assert.Equal(DISCONNECT, button.Text);
                Assert.True(tiger.IsHardwareStillConnected() && Received(0x72));
            });

            // Unplugged: the watcher relabels to CONNECT, and CONNECT finds no board.
            Board.PluggedIn = false;
            Assert.True(App.WaitFor(() => button.Text == CONNECT));
            App.Run(() => button.PerformClick());
            // A CONNECT click with the board unplugged must leave the label unchanged.
            Assert.Equal(CONNECT, App.Run(() => button.Text));
            // Plugged back: CONNECT connects.
            App.Run(() =>
            {
                // The board is plugged in inside the same App.Run as the click, and the asserts
                // follow at once, so the click itself must make the connection.
                Board.PluggedIn = true;
                button.PerformClick();
                Assert.Equal(DISCONNECT, button.Text);
                Assert.True(tiger.IsHardwareStillConnected());
            });
        }

        [Fact]
        public void ResetAsksAndInitializesTheProjectAgain()
        {
            Button reset = App.Get<Button>(Part<tigerConnected>("tigerConnected_Panel"), "button_resetApplication");
            Communication tiger = ConnectedTiger();

            // Cancel: nothing happens (IO8 stays low, no firmware check).
            App.Run(() => tiger.setIo8low());
            ForgetReceived();
            // RunAnswering gives every dialog the same answer and returns the texts it saw, so the
            // test can check which prompt came up.
            List<string> seen = App.RunAnswering(() => reset.PerformClick(), DialogResult.Cancel);
            Assert.Contains(seen, s => s.Contains("Entire Application is about to be Reset."));
            Assert.False(Received(0x71));
            // Index 8 of PinDrive is IO8, and 0x00 is the low level set above.
            Assert.Equal(0x00, Board.PinDrive[8]);

            // OK: Initialize__project runs: firmware check, and the pins to their start (IO8 high).
            App.RunAnswering(() => reset.PerformClick(), DialogResult.OK);
            Assert.True(Received(0x71));
            // After an accepted reset, IO8 must be an output driven to something other than 0x00.
            Assert.True(Board.PinIsOutput[8] && Board.PinDrive[8] != 0x00);
            // The starting tab (ESFR) is chosen again, and READ ALL reads it.
            p_userProject project = Part<p_userProject>("Proj_Panel");
            App.Run(() =>
            {
                Assert.Same(App.Get<TabPage>(project, "tabPage3"), App.Get<TabControl>(project, "tabControl1").SelectedTab);
                // Clicking READ ALL on the reselected tab checks only that it runs without
                // throwing after the reset.
                App.Get<Button>(project, "button_readAll").PerformClick();
            });
        }

        [Fact]
        public void BaseConverterConvertsOnEnterAndResetsBadInput()
        {
            baseConverter panel = Part<baseConverter>("BaseConverter_Panel");
            TextBox dec = App.Get<TextBox>(panel, "textBox_baseConverter_Dec");
            TextBox hex = App.Get<TextBox>(panel, "textBox_baseConverter_Hex");
            TextBox bin = App.Get<TextBox>(panel, "textBox_baseConverter_Binary");
            App.Run(() =>
            {
                dec.Focus();
                // The hex and binary boxes are emptied so that any text in them afterwards can
                // only have come from the conversion. The Enter key is passed as '\r'.
                dec.Text = "255";
                hex.Text = "";
                bin.Text = "";
                App.Call(panel, "baseConverterKeyPress", dec, new KeyPressEventArgs('\r'));
                // 255 in decimal gives FF in hex and eight ones in binary.
                Assert.Equal("FF", hex.Text);
                Assert.Equal("11111111", bin.Text);
            });

            List<string> shown = new List<string>();
            EventHandler record = (s, e) => shown.Add(hex.Text);
            App.Run(() =>
            {
                hex.Focus();
                hex.Text = "FG";
                // The recorder is attached after "FG" is typed, so it records only the texts the
                // key handler itself writes into the hex box.
                hex.TextChanged += record;
                App.Call(panel, "baseConverterKeyPress", hex, new KeyPressEventArgs('\r'));
                hex.TextChanged -= record;
            });
            // The handler first shows the message and then puts back FF, which matches the 255
            // still in the decimal box.
            Assert.Equal(new[] { "Invalid HEX value", "FF" }, shown);
        }

        [Fact]
        public void NotepadAndCalculatorReportThatTheyAreMissing()
        {
            buttons_calcNote panel = Part<buttons_calcNote>("buttons_calcNote_Panel");
            Button errors = Part<Button>("button_errors");
            CloseErrorsWindow();
            // Clearing the queue and restoring the button colour means the red that follows can
            // only come from the notepad error.
            App.Run(() => { ErrorQueue.ClearErrorAray(); errors.BackColor = Part<Color>("originalButtonColor"); });
            App.Wait(100);
            // The short wait lets any pending repaint happen before checking that the button is
            // not already red.
            Assert.NotEqual(Color.Red, App.Run(() => errors.BackColor));

            App.Run(() => App.Get<Button>(panel, "button_notepad").PerformClick());
            Assert.Equal("ERROR - Notepad function is not avalible.", NewestError());
            // The colour change is not immediate, so it is polled for up to 1000 ms.
            Assert.True(App.WaitFor(() => errors.BackColor == Color.Red, 1000));

            App.Run(() => App.Get<Button>(panel, "button_calc").PerformClick());
            // The calculator button reports its own message as the newest error.
            Assert.Equal("ERROR - Calculator function is not avalible.", NewestError());
        }

        [Fact]
        public void ErrorsWindowListsNewestFirstClearsAndKeepsTheMaximum()
        {
            Button errors = Part<Button>("button_errors");
            Color original = Part<Color>("originalButtonColor");
            CloseErrorsWindow();
            App.Run(() =>
            {
                // Each message comes back from the queue with "ERROR - " put in front of it.
                ErrorQueue.ErrorHandler("first test error", false);
                ErrorQueue.ErrorHandler("second test error", false);
            });
            Assert.True(App.WaitFor(() => errors.BackColor == Color.Red, 1000));

            App.Run(() => errors.PerformClick());
            // Single holds because CloseErrorsWindow above closed any errors window left open, so
            // only the one just opened remains.
            errorsDisplay window = App.Run(() => Application.OpenForms.OfType<errorsDisplay>().Single());
            TextBox list = App.Get<TextBox>(window, "textBox_DisplayErrorsForm");
            Assert.True(App.WaitFor(() => list.Lines.Length > 1 && list.Lines[0] == "ERROR - second test error"
                                                            && list.Lines[1] == "ERROR - first test error", 1000));

            // Clearing must both empty the list and give the errors button its original colour
            // back.
            App.Run(() => App.Get<Button>(window, "button_clearErrors").PerformClick());
            App.Wait(100);
            App.Run(() =>
            {
                Assert.Equal("", list.Text.Trim());
                Assert.Equal(original, errors.BackColor);
            });

            TextBox maximum = App.Get<TextBox>(window, "textBox_maxNumRepeatedErrors");
            App.Run(() => maximum.Text = "7");
            // A number typed into the box is stored at once, without any confirm step.
            Assert.Equal(7, StorageData.MaximumNumberOfReocurringErrorMessages);
            App.Run(() => maximum.Text = "seven");
            // Text that is not a number leaves the stored maximum at 7 and adds an error instead.
            Assert.Equal(7, StorageData.MaximumNumberOfReocurringErrorMessages);
            Assert.Equal("ERROR - Maximum number of repeated errors is not valid.", NewestError());
            // Setting the maximum to 5 and closing the window means later tests don't start with
            // this window open or with 7 as the maximum.
            App.Run(() => { maximum.Text = "5"; window.closeErrorForm(); });
        }

        [Fact]
        public void DisplayShowsTheBoardReadingsTheClockAndTheDutPower()
        {
            display panel = Part<display>("display_Panel");
            CheckedListBox list = App.Get<CheckedListBox>(panel, "checkedListBox1");
            Label clock = App.Get<Label>(panel, "label_TIME");
            Label dut = App.Get<Label>(panel, "label_DUT_POWER_STATE");
            Communication tiger = ConnectedTiger();
            // Reads a row's text through App.Run, because list items belong to the control.
            Func<int, string> row = i => App.Run(() => list.Items[i].ToString());
            // DvmVolts[0] to [2] show up as the DVM1 to DVM3 rows (rows 1 to 3), each with two
            // decimals, so 2.5 reads "2.50 V".
            Board.DvmVolts[0] = 1.25;
            Board.DvmVolts[1] = 2.5;
            Board.DvmVolts[2] = 0.5;
            App.Run(() =>
            {
                // With the automatic power-down off, the DUT label shows MANUAL and the board is
                // not powered down during the test.
                StorageData.set_powerdownFunction(false);
                tiger.setWorldPowerON();
                tiger.set_DAC(1250.0);
                panel.CheckUncheckValue("REAL TIME DVM MONITOR", true);
                // The clock is set to a bare "TIME" so that a "TIME:  " plus a time shown later
                // proves the display worker rewrote it.
                clock.Text = "TIME";
            });
            Assert.True(App.WaitFor(() => list.Items[1].ToString() == "DVM1 = 1.25 V"));
            Assert.Equal("JUMPER = 3V", row(0));
            Assert.Equal("DVM2 = 2.50 V", row(2));
            Assert.Equal("DVM3 = 0.50 V", row(3));
            Assert.Equal("DAC: V = 1250.000", row(6));
            Assert.Equal("PWR-3V = 3.30 V", row(7));
            Assert.Equal("PWR-5V = 5.00 V", row(8));
            // Both the current minute and the minute of three seconds ago are accepted, so a
            // minute that ends between the worker's write and this check still matches.
            string[] now = { DateTime.Now.GetDateTimeFormats('t')[0], DateTime.Now.AddSeconds(-3).GetDateTimeFormats('t')[0] };
            Assert.Contains(App.Run(() => clock.Text), now.Select(t => "TIME:  " + t));

            // The DAC row follows the DAC; the power label follows the board on the bus.
            App.Run(() => tiger.set_DAC_disable("HIZ"));
            Assert.True(App.WaitFor(() => list.Items[6].ToString() == "DAC: V = OFF"));
            // While the power-down function is off, the DUT label reads MANUAL even with the board
            // connected.
            Assert.Equal("MANUAL", App.Run(() => dut.Text));
            Board.PluggedIn = false;
            Assert.True(App.WaitFor(() => dut.Text == "UNKNOWN"));
            Board.PluggedIn = true;
            Assert.True(App.WaitFor(() => dut.Text == "MANUAL"));

            App.Run(() => panel.CheckUncheckValue("REAL TIME DVM MONITOR", false));
            // Unticking the monitor puts the placeholder back in place of the readings.
            Assert.True(App.WaitFor(() => list.Items[1].ToString() == "DVM1 = -.--- V"));
        }

        [Fact]
        public void DisplayOptionsSwitchSnoopAndTheAutomaticPowerDownAndAskForAccessCodes()
        {
            ConnectedTiger();
            const string AUTO = "POWER-DOWN TIGER WITH CHIP POWER SUPPLY AUTOMATICALLY";
            display panel = Part<display>("display_Panel");
            Label dut = App.Get<Label>(panel, "label_DUT_POWER_STATE");
            p_userProject project = Part<p_userProject>("Proj_Panel");
            // The PWRDWN pin starts high, so turning the option on leaves the board powered.
            Board.PowerDownPinVolts = 3.3;
            App.Run(() =>
            {
                StorageData.set_powerdownFunction(false);
                // All three options start unticked, whatever earlier tests left behind.
                foreach (string option in new[] { AUTO, "SNOOP", "TI" })
                    panel.CheckUncheckValue(option, false);
            });

            // Automatic power-down: a low PWRDWN pin powers the board down, the label and the
            // project panel follow, and the pin coming back powers it up.
            App.Run(() => ClickOption(AUTO));
            // The option acts through the 400 ms worker, so the check mark and the label are
            // polled for together.
            Assert.True(App.WaitFor(() => panel.isValueChecked(AUTO) && dut.Text == "DUT POWERED"));
            Board.PowerDownPinVolts = 0.2;
            // A pin at 0.2 V counts as low: the board powers down, and the project panel is
            // disabled while it is down.
            Assert.True(App.WaitFor(() => Board.PoweredDown && dut.Text == "DUT UNPOWERED" && !project.Enabled));
            Board.PowerDownPinVolts = 3.3;
            Assert.True(App.WaitFor(() => !Board.PoweredDown && dut.Text == "DUT POWERED" && project.Enabled));
            App.Run(() => ClickOption(AUTO));
            Assert.True(App.WaitFor(() => !panel.isValueChecked(AUTO) && dut.Text == "MANUAL"));
            // set elsewhere, the stored setting is followed by the option
            App.Run(() => StorageData.set_powerdownFunction(true));
            Assert.True(App.WaitFor(() => panel.isValueChecked(AUTO) && dut.Text == "DUT POWERED"));
            App.Run(() => StorageData.set_powerdownFunction(false));
            Assert.True(App.WaitFor(() => !panel.isValueChecked(AUTO) && dut.Text == "MANUAL"));

            App.Run(() => ClickOption("SNOOP"));
            // The one-second wait covers more than one 400 ms worker pass, so the check mark has
            // settled before it is read.
            App.Wait(1000);
            Assert.True(App.Run(() => panel.isValueChecked("SNOOP")));
            App.Run(() => ClickOption("SNOOP"));
            App.Wait(1000);
            Assert.False(App.Run(() => panel.isValueChecked("SNOOP")));

            // An access level asks for its pass code; cancelled, it stays off.
            List<string> seen = App.RunAnswering(() => { ClickOption("TI"); Tools.timeDelay(1000, "ms"); }, DialogResult.Cancel);
            Assert.Contains(seen, s => s.StartsWith("Pass Code"));
            App.Wait(1000);
            // A cancelled pass code leaves the access level unticked.
            Assert.False(App.Run(() => panel.isValueChecked("TI")));
        }

        [Fact]
        public void SnoopWindowLogsTheSpiFramesWhileSnoopIsChecked()
        {
            display panel = Part<display>("display_Panel");
            p_userProject project = Part<p_userProject>("Proj_Panel");
            Button readAll = App.Get<Button>(project, "button_readAll");
            Communication tiger = ConnectedTiger();
            App.Run(() =>
            {
                StorageData.set_powerdownFunction(false);
                // The same starting tab that a reset selects, so READ ALL runs the transfers seen
                // in the reset test.
                App.Get<TabControl>(project, "tabControl1").SelectedTab = App.Get<TabPage>(project, "tabPage3");
                panel.CheckUncheckValue("SNOOP", true);
            });

            // The first frame asks whether to watch for it; the frames are logged either way.
            List<string> seen = App.RunAnswering(() => readAll.PerformClick(), DialogResult.No);
            Assert.Contains(seen, s => s.Contains("MATCH THIS MOSI FRAME"));
            // The snoop window is held in Communication's Snoop_SPI field, which is read here to
            // check it.
            Comm_Snoop snoop = App.Get<Comm_Snoop>(tiger, "Snoop_SPI");
            Assert.NotNull(snoop);
            // A hidden window yields an empty log, so the Contains below fails unless the window
            // is shown.
            string log = App.Run(() => snoop.Visible ? App.Get<TextBox>(snoop, "textBox_datalog_all").Text : "");
            Assert.Contains("MOSI: 000", log);
            // More than one MISO line means several frames were logged, not only the first.
            Assert.True(log.Split('\n').Count(l => l.Contains("MISO: ")) > 1, log);

            // Closed by hand (which unticks SNOOP) and ticked again: the next frames open a new window.
            App.Run(() => { snoop.Close(); panel.CheckUncheckValue("SNOOP", true); });
            App.RunAnswering(() => readAll.PerformClick(), DialogResult.No);
            snoop = App.Get<Comm_Snoop>(tiger, "Snoop_SPI");
            Assert.Contains("MOSI: 000", App.Run(() => snoop.Visible ? App.Get<TextBox>(snoop, "textBox_datalog_all").Text : ""));

            // Unchecked, the next transfer closes the window.
            App.Run(() => panel.CheckUncheckValue("SNOOP", false));
            App.RunAnswering(() => readAll.PerformClick(), DialogResult.No);
            // Once SNOOP is off, the next transfer clears the field to null and disposes the
            // window it held.
            Assert.Null(App.Get<Comm_Snoop>(tiger, "Snoop_SPI"));
            Assert.True(snoop.IsDisposed);
        }

        [Fact]
        public void ClosingTheMainWindowResetsTheBoard()
        {
            Form1 form = App.Main;
            Communication tiger = ConnectedTiger();
            App.Run(() =>
            {
                tiger.setWorldPowerON();
                tiger.setIo5high();
                // The handlers the window's FormClosed event runs, raised without closing the
                // window that the other tests share.
                object key = typeof(Form).GetField("FormClosedEvent", BindingFlags.Static | BindingFlags.NonPublic)
                    .GetValue(null);
                EventHandlerList events = (EventHandlerList)typeof(Component)
                    .GetProperty("Events", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(form);
                ((FormClosedEventHandler)events[key])(form, new FormClosedEventArgs(CloseReason.UserClosing));
                // 0x49 is the last command the close handlers send to the board. After them, world
                // power is off and IO5 is no longer an output.
                Assert.Equal(0x49, Board.LastCommand[0]);
                Assert.False(Board.WorldPower);
                Assert.False(Board.PinIsOutput[5]);
            });
        }

        [Fact]
        public void StatusPacketIsDecodedIntoPinsWorldPowerDacJumperAndPowerState()
        {
            Communication tiger = ConnectedTiger();
            // Inputs 1 and 3 are given a high and a low level, so the pins set as inputs below
            // must report the levels read back from the board.
            Board.InputLevels[1] = true;
            Board.InputLevels[3] = false;
            App.Run(() =>
            {
                tiger.setIo0high();
                tiger.setIo1in();
                tiger.setIo2low();
                tiger.setIo3in();
                tiger.setWorldPowerOFF();
                tiger.set_DAC(1250.0);
                string[,] status = tiger.getTigerStatus__ONLY_GPIOs();
                byte[] sent = Board.LastCommand;
                // The GPIO-only status request is 0x76 with every following byte zero.
                Assert.Equal(0x76, sent[0]);
                Assert.True(sent.Skip(1).All(b => b == 0));
                // Column 1 of each row holds the decoded value: rows 0 to 3 are the first four
                // pins, row 16 is world power, 21 is the DAC, 22 is the jumper and 23 is the power
                // state.
                Assert.Equal("OUT HIGH", status[0, 1]);
                Assert.Equal("IN HIGH", status[1, 1]);
                Assert.Equal("OUT LOW", status[2, 1]);
                Assert.Equal("IN LOW", status[3, 1]);
                Assert.Equal("OFF", status[16, 1]);
                Assert.Equal("1250.000", status[21, 1]);
                Assert.Equal("3V", status[22, 1]);
                Assert.Equal("NORM", status[23, 1]);
                // The decoded table is the program's current state.
                Assert.Same(StorageData.CurrentTigerIOStates, status);
            });
        }

        [Fact]
        public void StatusWithAdcsSendsEveryChannelAndTheTadAndDecodesTheVoltages()
        {
            Communication tiger = ConnectedTiger();
            Board.DvmVolts[0] = 4.0;
            Board.DvmVolts[1] = 0.0;
            Board.DvmVolts[2] = 1.5;
            App.Run(() =>
            {
                tiger.setWorldPowerON();
                tiger.setIo4high();
                string[,] status = tiger.getTigerStatus__GPIOs_AND_ADCs(3);
                byte[] sent = Board.LastCommand;
                Assert.Equal(0x77, sent[0]);
                // Bytes 1 to 16 are all 0xFF, one per channel, and bytes 21 to 36 all carry the
                // argument 3.
                Assert.True(sent.Skip(1).Take(16).All(b => b == 0xFF));
                Assert.True(sent.Skip(21).Take(16).All(b => b == 3));
                Assert.Equal("OUT HIGH", status[4, 1]);
                Assert.Equal("ON", status[16, 1]);
                // Row 27 comes back as an empty string in this exchange.
                Assert.Equal("", status[27, 1]);
                // Rows 31 and 32 hold the 5 V and 3.3 V supply readings. Rows 34 to 36 hold
                // DvmVolts[0] to [2], each with two decimals, so 4.0 reads "4.00".
                Assert.Equal("5.00", status[31, 1]);
                Assert.Equal("3.30", status[32, 1]);
                Assert.Equal("4.00", status[34, 1]);
                Assert.Equal("0.00", status[35, 1]);
                Assert.Equal("1.50", status[36, 1]);
            });
        }

        [Fact]
        public void HidWriteAndReadGiveUpWithOneErrorWhenTheBoardDoesNotAnswer()
        {
            Communication tiger = ConnectedTiger();
            // A blank command template with the GPIO status byte 0x76 put in first, used for the
            // write while the board is unplugged.
            byte[] command = tiger.InitializeCommandByteTiger();
            command[0] = 0x76;
            App.Run(() =>
            {
                bool ok = true;
                int received = -1;
                // Counting the errors first lets the test prove that each failure, retries
                // included, adds exactly one entry.
                int errors = ErrorQueue.GetErrorsList().Length;

                // No command was written, so no reply comes: every read and retry fails.
                App.Call(tiger, "Flush_que_HID_CDC");
                byte[] reply = tiger.ReadHID(ref ok, ref received);
                Assert.False(ok);
                Assert.Equal(0, received);
                // A failed read still returns a full 64-byte buffer, all zeros, and a received
                // count of 0.
                Assert.True(reply.Length == 64 && reply.All(b => b == 0));
                Assert.Equal("ERROR - ERROR: *** READ from USB (HID) Failed. The last Write Command was: 0x"
                             + App.Get<byte[]>(tiger, "LastTigerCommand")[0].ToString("X"), NewestError());
                Assert.Equal(errors + 1, ErrorQueue.GetErrorsList().Length);

                // Unplugged under an open connection: the write and its retries fail, reported
                // once; the read then finds the device gone.
                Board.PluggedIn = false;
                // The finally block plugs the board back in even if an assert fails, so later
                // tests don't inherit an unplugged board.
                try
                {
                    Assert.False(tiger.WriteHID(command));
                    Assert.Equal("ERROR - ERROR: *** WRITE to USB --HID--  ***  Command =  0x76 .", NewestError());
                    Assert.Equal(errors + 2, ErrorQueue.GetErrorsList().Length);
                    tiger.ReadHID(ref ok, ref received);
                    Assert.False(ok);
                    // The read that fails with the device gone also marks the connection as lost.
                    Assert.False(tiger.IsHardwareStillConnected());
                }
                finally
                {
                    Board.PluggedIn = true;
                }
            });
            // Back on the bus, the next exchange opens it anew.
            Assert.Equal("OUT HIGH", App.Run(() => { tiger.setIo6high(); return tiger.getTigerStatus__ONLY_GPIOs()[6, 1]; }));
        }
    }
}
