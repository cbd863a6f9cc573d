/*
 * Drives the project panel of the running application and checks what its memory buttons leave in
 * the board's SPI register map and in its grids, files and labels. The static helpers do three
 * kinds of work. Some reach controls by name through App.Get. Some run UI steps through App.Run
 * and answer any dialogs the step opens. The rest read, write or clear register entries keyed by
 * (select << 16) | address under a lock on the board. A typical test shows a tab, types into grid
 * cells, clicks a button and then compares registers or cells. The panel, its grids and the
 * register map are shared by all tests and are not reset between them, so each test sets up only
 * the registers it asserts on.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using Xunit;

namespace DorviTec.Tests
{
    /// <summary>
    /// The project panel's memory jobs: register grids, unlock and micro reset buttons, EEPROM,
    /// HEX loading into OTP and DEVRAM, FIFO read with Excel export; and the rules they rest on
    /// (SPI frames, HEX records, grid selection). Registers are read from the chip on the board's
    /// SPI bus, keyed by (select code &lt;&lt; 16) | address.
    /// </summary>
    public class ProjectPanelMemoryTests
    {
        /// <summary>
        /// Select codes of the memory spaces; they form the upper half of a register key, and in
        /// the frames of the SPI test each one is the first byte shifted right by two (TEST 5 gives
        /// 0x16 &gt;&gt; 2 = 5).
        /// </summary>
        const int OTP = 1, ERAM = 2, EEPROM = 3, TEST = 5, ESFR = 6, DEVRAM = 7;

        /// <summary>
        /// The panel is looked up again on every use, by its field name on the main form.
        /// </summary>
        static p_userProject Panel
        {
            get { return App.Get<p_userProject>(App.Main, "Proj_Panel"); }
        }

        static T Control<T>(string name)
        {
            return App.Get<T>(Panel, name);
        }

        static DataGridView Grid(string name)
        {
            // A register grid editor wraps its DataGridView in a field named "grid"; the tests
            // type into and read that inner grid.
            return App.Get<DataGridView>(Control<RegisterValueGridEditor>(name), "grid");
        }

        /// <summary>
        /// Returns -1 for a key that was never written, so a test can tell an untouched register
        /// from one written with zero. Example: ERAM (2) at 0x305 is key 0x20305.
        /// </summary>
        static int Reg(int select, int address)
        {
            lock (TigerBoard.Board)
            {
                byte value;
                // A hit is widened from byte to int, so a found value is always in 0..255 and
                // never collides with -1.
                return TigerBoard.Board.SpiRegisters.TryGetValue((select << 16) | address, out value) ? value : -1;
            }
        }

        static void SetReg(int select, int address, byte value)
        {
            // Writes under the same lock as Reg and ClearRegs, so every access to the map in these
            // tests is serialized.
            lock (TigerBoard.Board) TigerBoard.Board.SpiRegisters[(select << 16) | address] = value;
        }

        static void ClearRegs(int select)
        {
            lock (TigerBoard.Board)
            {
                // Keys are copied with ToList before removal, so the map is not changed while its
                // key collection is enumerated; k >> 16 picks out the select code because
                // addresses take the low 16 bits.
                foreach (int key in TigerBoard.Board.SpiRegisters.Keys.Where(k => k >> 16 == select).ToList())
                    TigerBoard.Board.SpiRegisters.Remove(key);
            }
        }

        /// <summary>Shows a tab page (as an access level does) and brings it to the front.</summary>
        static void ShowTab(string page)
        {
            // Hiding and showing go through the panel's own method, so the tab is placed as an
            // access level would place it. SelectedTab then makes it the shown grid that the grid
            // buttons act on.
            App.Run(() =>
            {
                TabControl tabs = Control<TabControl>("tabControl1");
                TabPage tab = Control<TabPage>(page);
                Panel.ShowHideProjectTabs(tabs, tab, true);
                tabs.SelectedTab = tab;
            });
        }

        /// <summary>Clicks a button of the panel; returns the message boxes it opened.</summary>
        static List<string> Click(string button)
        {
            // Every message box the click opens is closed with OK, and its text is returned, so a
            // test can assert that no box appeared.
            return App.RunAnswering(() => Control<Button>(button).PerformClick(), DialogResult.OK);
        }

        static void ClickNoBox(string button)
        {
            Assert.Empty(Click(button));
        }

        static string Data(DataGridView grid, int row)
        {
            // Column 2 holds the data as a hex string; column 0 is the row's check box, as Type
            // shows.
            return App.Run(() => (string)grid.Rows[row].Cells[2].Value);
        }

        static void Type(DataGridView grid, int row, string data, bool check)
        {
            App.Run(() =>
            {
                // The data cell is set before the check box; both are set inside App.Run, like
                // every other grid access here.
                grid.Rows[row].Cells[2].Value = data;
                grid.Rows[row].Cells[0].Value = check;
            });
        }

        /// <summary>
        /// Runs a step that opens the file dialog and answers it as the user does: the path typed
        /// into the dialog's file name box and Open clicked (or Cancel, with a null path). Message
        /// boxes are answered OK; their texts are returned.
        /// </summary>
        static List<string> RunChoosingFile(Action step, string path)
        {
            List<string> fileDialogs = new List<string>();
            // Every form opened during the step comes to this callback. A form is treated as the
            // file dialog only when it has an Open button and an editable (DropDown) combo box for
            // the file name; any other form is closed with OK.
            List<string> seen = App.RunAnswering(step, f =>
            {
                List<Control> all = AllControls(f);
                Button open = all.OfType<Button>().FirstOrDefault(b => b.Text == "Open" || b.Text == "&Open");
                ComboBox name = all.OfType<ComboBox>().FirstOrDefault(c => c.DropDownStyle == ComboBoxStyle.DropDown);
                if (open == null || name == null)
                {
                    f.DialogResult = DialogResult.OK;
                    return;
                }
                // The title plus ": " is recorded so that the entry App.RunAnswering makes for
                // this dialog can be dropped from the result.
                fileDialogs.Add(f.Text + ": ");
                if (path == null)
                {
                    // First throws if the dialog has no button titled exactly "Cancel".
                    all.OfType<Button>().First(b => b.Text == "Cancel").PerformClick();
                }
                else
                {
                    name.Text = path;
                    open.PerformClick();
                }
            });
            // Entries equal to a recorded file dialog title plus ": " are removed, so an empty
            // result means no message box was shown.
            return seen.Where(s => !fileDialogs.Contains(s)).ToList();
        }

        /// <summary>
        /// Depth first: each control is listed before its children, and the search reaches every
        /// nested container, where the dialog's buttons and name box may sit.
        /// </summary>
        static List<Control> AllControls(Control parent)
        {
            List<Control> all = new List<Control>();
            foreach (Control c in parent.Controls)
            {
                all.Add(c);
                all.AddRange(AllControls(c));
            }
            return all;
        }

        /// <summary>An Intel HEX data record (type 00) with its checksum.</summary>
        static string Record(int address, params byte[] data)
        {
            // The length byte counts only the data, and the address is cut to its low 16 bits by
            // the byte casts, so 0x2000 is written as 20 00.
            List<byte> bytes = new List<byte> { (byte)data.Length, (byte)(address >> 8), (byte)address, 0x00 };
            bytes.AddRange(data);
            // The checksum is the two's complement of the byte sum, so all bytes including it add
            // to zero mod 256. Example: Record(0x0020, 0x99) sums 01+00+20+00+99 = 0xBA, the
            // checksum is 0x46, and the line is ":010020009946".
            byte sum = (byte)(-bytes.Sum(b => b));
            return ":" + string.Concat(bytes.Select(b => b.ToString("X2"))) + sum.ToString("X2");
        }

        /// <summary>
        /// Both tabs are hidden and shown again so that they sit at the end of the tab list. Rows
        /// then map to addresses: ERAM row 0 is 0x300 and row 5 is 0x305; ESFR row 0 is 0x92 and
        /// row 72 is 0xEA.
        /// </summary>
        [Fact]
        public void GridButtonsMoveValuesBetweenTheShownGridAndTheChip()
        {
            // Tabs that an access level shows again are added at the end: the buttons must still
            // act on the grid of the tab that is shown.
            App.Run(() =>
            {
                foreach (string page in new[] { "tabPage16", "tabPage3" })
                    Panel.ShowHideProjectTabs(Control<TabControl>("tabControl1"), Control<TabPage>(page), false);
            });
            ClearRegs(ERAM);
            DataGridView eram = Grid("GRID_EXTERNAL_RAM");
            DataGridView esfr = Grid("GRID_ESFR");

            // Write / Read Selected on EXT. RAM (300-3FF): only the checked rows.
            ShowTab("tabPage16");
            ClickNoBox("button_deselectGrid");
            Type(eram, 0, "A5", true);
            Type(eram, 5, "3C", true);
            ClickNoBox("button_writeSelected");
            Assert.Equal(0xA5, Reg(ERAM, 0x300));
            Assert.Equal(0x3C, Reg(ERAM, 0x305));
            // 0x301 was unchecked, so it must still hold no key at all, not even zero;
            // ClearRegs(ERAM) above makes that check meaningful.
            Assert.Equal(-1, Reg(ERAM, 0x301));
            ClickNoBox("button_zeroGrid");
            Assert.Equal("00", Data(eram, 0));
            ClickNoBox("button_readSelected");
            Assert.Equal("A5", Data(eram, 0));
            Assert.Equal("3C", Data(eram, 5));
            ClickNoBox("button_deselectGrid");
            Assert.Equal(0, App.Run(() => Control<RegisterValueGridEditor>("GRID_EXTERNAL_RAM").getNumberOfHighlighedRows()));

            // Write All / Read All on ESFR, then Save, Zero and Recall.
            ShowTab("tabPage3");
            Type(esfr, 0, "11", false);
            Type(esfr, 72, "EE", false);
            ClickNoBox("button_writeAll");
            Assert.Equal(0x11, Reg(ESFR, 0x92));
            Assert.Equal(0xEE, Reg(ESFR, 0xEA));
            ClickNoBox("button_zeroGrid");
            Assert.Equal("00", Data(esfr, 72));
            // Zero on the ESFR tab must leave the EXT. RAM grid as it was, which shows that the
            // button acts only on the shown grid.
            Assert.Equal("A5", Data(eram, 0));
            ClickNoBox("button_readAll");
            Assert.Equal("11", Data(esfr, 0));
            Assert.Equal("EE", Data(esfr, 72));
            try
            {
                ClickNoBox("button_SaveGridToFile");
                ClickNoBox("button_zeroGrid");
                ClickNoBox("button_RecallGridFromFile");
                Assert.Equal("11", Data(esfr, 0));
                Assert.Equal("EE", Data(esfr, 72));
            }
            finally
            {
                // Save writes GRID_ESFR.txt to the working directory; it is deleted even when an
                // assertion fails, so later runs start without it.
                File.Delete("GRID_ESFR.txt");
            }
        }

        /// <summary>Clicks a green/red button to its red state ("Zero"), then green and red again.</summary>
        static void ToggleGreenRed(string button, Action green, Action red)
        {
            // Tag holds "One" for the green state and "Zero" for the red one. Starting from "One",
            // the first click moves to "Zero", so every call makes the same two checked clicks: to
            // green, then to red.
            Button b = Control<Button>(button);
            if (App.Run(() => b.Tag.ToString()) == "One") ClickNoBox(button);
            ClickNoBox(button);
            Assert.Equal("One", App.Run(() => b.Tag.ToString()));
            green();
            ClickNoBox(button);
            Assert.Equal("Zero", App.Run(() => b.Tag.ToString()));
            red();
        }

        static Color LabelColor(string label)
        {
            return App.Run(() => Control<Label>(label).ForeColor);
        }

        [Fact]
        public void UnlockAndMicroResetButtonsWriteTheirRegistersAndTurnGreenOrRed()
        {
            // The green and red dot images are the same blank placeholder, so the state is read
            // from the Tag set with each image, the message label and the register.
            ShowTab("tabPage1");
            // Each button writes its own value on turning green and 0x00 on turning red. Unlock
            // TIEEPROM writes 0x04 to TEST 0x2B, Unlock TITEST writes 0x05 to TEST 0x2C, and Micro
            // Reset writes 0x01 to TEST 0x2F. Each also colours its message label.
            ToggleGreenRed("button_Unlock_TIEEPROM",
                () => { Assert.Equal(0x04, Reg(TEST, 0x2B)); Assert.Equal(Color.Green, LabelColor("label_Unlock_TIEEPROM_Message")); },
                () => { Assert.Equal(0x00, Reg(TEST, 0x2B)); Assert.Equal(Color.Red, LabelColor("label_Unlock_TIEEPROM_Message")); });
            ToggleGreenRed("button_Unlock_TITEST",
                () => { Assert.Equal(0x05, Reg(TEST, 0x2C)); Assert.Equal(Color.Green, LabelColor("label_Unlock_TITEST_Message")); },
                () => { Assert.Equal(0x00, Reg(TEST, 0x2C)); Assert.Equal(Color.Red, LabelColor("label_Unlock_TITEST_Message")); });
            ToggleGreenRed("button_Micro_Reset",
                () => { Assert.Equal(0x01, Reg(TEST, 0x2F)); Assert.Equal(Color.Green, LabelColor("label_Micro_Reset_Message")); },
                () => { Assert.Equal(0x00, Reg(TEST, 0x2F)); Assert.Equal(Color.Red, LabelColor("label_Micro_Reset_Message")); });

            ShowTab("tabPage6");
            // The socket tab's reset button writes the same register, TEST 0x2F, as Micro Reset on
            // tabPage1.
            ToggleGreenRed("button_microResetSocket",
                () => Assert.Equal(0x01, Reg(TEST, 0x2F)),
                () => Assert.Equal(0x00, Reg(TEST, 0x2F)));

            ShowTab("tabPage12");
            // The C variant writes 0x04 to TEST 0x2C, not the 0x05 that Unlock TITEST writes.
            ToggleGreenRed("button_Unlock_TITEST_C",
                () => { Assert.Equal(0x04, Reg(TEST, 0x2C)); Assert.Equal(Color.Green, LabelColor("label_Unlock_TITEST_C_Message")); },
                () => { Assert.Equal(0x00, Reg(TEST, 0x2C)); Assert.Equal(Color.Red, LabelColor("label_Unlock_TITEST_C_Message")); });

            // Micro C ON / OFF: the button just used turns gray and is disabled.
            if (!App.Run(() => Control<Button>("button_Micro_Reset_C_ON").Enabled)) ClickNoBox("button_Micro_Reset_C_OFF");
            // The register is cleared first, so the 0x01 read next can only come from the ON click
            // and not from the earlier toggles.
            SetReg(TEST, 0x2F, 0x00);
            ClickNoBox("button_Micro_Reset_C_ON");
            Assert.Equal(0x01, Reg(TEST, 0x2F));
            Assert.Equal("MICRO IS IN RESET", App.Run(() => Control<Label>("MicroC_State_label").Text));
            Assert.Equal(Color.Gray, App.Run(() => Control<Button>("button_Micro_Reset_C_ON").BackColor));
            Assert.True(App.Run(() => Control<Button>("button_Micro_Reset_C_OFF").Enabled));
            ClickNoBox("button_Micro_Reset_C_OFF");
            Assert.Equal(0x00, Reg(TEST, 0x2F));
            Assert.Equal("MICRO ACTIVE", App.Run(() => Control<Label>("MicroC_State_label").Text));
            Assert.Equal(Color.Gray, App.Run(() => Control<Button>("button_Micro_Reset_C_OFF").BackColor));
            Assert.True(App.Run(() => Control<Button>("button_Micro_Reset_C_ON").Enabled));
        }

        /// <summary>
        /// Program writes each grid row to the EEPROM address of the same number and sets ESFR 0xC0
        /// to 0x01. Reload sets it to 0x02 and fills the grid from the EEPROM again. The grid is
        /// zeroed in between, so the values seen come from the read.
        /// </summary>
        [Fact]
        public void EepromProgramWritesTheGridAndReloadReadsItBack()
        {
            ShowTab("tabPage4");
            DataGridView eeprom = Grid("GRID_EEPROM");
            Type(eeprom, 0x00, "12", false);
            Type(eeprom, 0x1F, "EF", false);
            ClickNoBox("button_ProgEEPROM");
            Assert.Equal(0x12, Reg(EEPROM, 0x00));
            Assert.Equal(0xEF, Reg(EEPROM, 0x1F));
            Assert.Equal(0x01, Reg(ESFR, 0xC0));

            ClickNoBox("button_zeroGrid");
            ClickNoBox("button_ReloadEEPROM");
            Assert.Equal(0x02, Reg(ESFR, 0xC0));
            Assert.Equal("12", Data(eeprom, 0x00));
            Assert.Equal("EF", Data(eeprom, 0x1F));
        }

        [Fact]
        public void HexFileLoadsIntoOtpAndDevramWithVerifyAndOtpStatus()
        {
            // OTP 0000-006F with the jump to DEVRAM (02 at 0003, 000B ... 0043), DEVRAM at 2000.
            byte[] otp = new byte[0x70];
            otp[0] = 0x75;
            // 0x02 lands at 0x03, 0x0B, 0x13 and so on up to 0x43, nine bytes eight apart.
            for (int a = 0x03; a <= 0x43; a += 8) otp[a] = 0x02;
            List<string> lines = new List<string>();
            // 0x70 bytes are split into seven 16-byte records at 0x00, 0x10 ... 0x60; the DEVRAM
            // record and the end-of-file record follow.
            for (int a = 0; a < otp.Length; a += 16) lines.Add(Record(a, otp.Skip(a).Take(16).ToArray()));
            lines.Add(Record(0x2000, 0xAB, 0xCD, 0xEF));
            lines.Add(":00000001FF");
            string hex = Path.Combine(Path.GetTempPath(), "projmem_test.hex");
            File.WriteAllLines(hex, lines);
            // Both spaces are cleared, so the status starts as OTP EMPTY and every value read
            // afterwards was written by the load.
            ClearRegs(OTP);
            ClearRegs(DEVRAM);
            try
            {
                ShowTab("tabPage6");
                ClickNoBox("Check_OTP_stat");
                Assert.Equal("OTP EMPTY", App.Run(() => Control<Label>("OTP_Stat_label").Text));

                App.Run(() => { Control<CheckBox>("checkBox2").Checked = true; Control<CheckBox>("checkBox1").Checked = true; });
                // An empty result means the load and verify showed no message box; the outcome is
                // read from the label instead.
                Assert.Empty(RunChoosingFile(() => Control<Button>("button_LoadHEXOTP").PerformClick(), hex));
                Assert.Equal("OTP Memory Verification Successful", App.Run(() => Control<Label>("label_OTP_Message").Text));
                Assert.Equal(0x75, Reg(OTP, 0x0000));
                Assert.Equal(0x02, Reg(OTP, 0x0043));
                ClickNoBox("Check_OTP_stat");
                // The status text now reports the programmed jump, worked out from the OTP bytes
                // the load wrote.
                Assert.Equal("PROGRAMMED\nto jump to\nDEVRAM", App.Run(() => Control<Label>("OTP_Stat_label").Text));

                // The OTP is left as it is and not verified when it is not programmed too.
                ClearRegs(OTP);
                ShowTab("tabPage7");
                App.Run(() =>
                {
                    Control<CheckBox>("checkBox_ProgramDevRam").Checked = true;
                    Control<CheckBox>("checkBox_ProgramOTPMemoryAlso").Checked = false;
                    Control<CheckBox>("checkBox_VerifyDevRAM").Checked = true;
                });
                Assert.Empty(RunChoosingFile(() => Control<Button>("button_LoadHEX_DEVRAM").PerformClick(), hex));
                Assert.Equal("DEVRAM Verification Successful", App.Run(() => Control<Label>("label_DEVRAM_Message").Text));
                // Data at 0x2000 in the file lands at DEVRAM address 0x0000, so the three bytes
                // fill 0x0000-0x0002.
                Assert.Equal(0xAB, Reg(DEVRAM, 0x0000));
                Assert.Equal(0xEF, Reg(DEVRAM, 0x0002));

                // Cancelling the file dialog is reported as such.
                Assert.Empty(RunChoosingFile(() => Control<Button>("button_LoadHEX_DEVRAM").PerformClick(), null));
                Assert.Equal("Operation Canceled by User", App.Run(() => Control<Label>("label_DEVRAM_Message").Text));
            }
            finally
            {
                File.Delete(hex);
            }
        }

        /// <summary>
        /// The FIFO grid shows EXT. RAM from address 0 for 768 samples. Each address holds a * 7
        /// truncated to a byte, so every row has a distinct, checkable value; row 767 is 5369 &amp;
        /// 0xFF = 0xF9.
        /// </summary>
        [Fact]
        public void FifoReadFillsTheGridAndExportsToExcelWithAChart()
        {
            // FIFO_CTRL (ESFR C5) low bits 01: one sample per byte.
            SetReg(ESFR, 0xC5, 0x01);
            for (int a = 0; a < 768; a++) SetReg(ERAM, a, (byte)(a * 7));
            string excel = Path.Combine(Path.GetTempPath(), "DorviTec_Excel.txt");
            // The export file is deleted first, so the lines read below come from this run's
            // export.
            File.Delete(excel);

            ShowTab("tabPage8");
            ClickNoBox("button_ReadFromFIFO_RAM");
            DataGridView fifo = Grid("GRID_FIFO_DATA");
            Assert.Equal("07", Data(fifo, 1));
            Assert.Equal(((767 * 7) & 0xFF).ToString("X2"), Data(fifo, 767));

            // The export is read as "cell<TAB>value" lines. Lines with other than two fields, such
            // as the chart line, are skipped, and ToDictionary throws if a cell appears twice.
            Dictionary<string, string> cells = File.ReadAllLines(excel).Select(l => l.Split('\t'))
                .Where(p => p.Length == 2).ToDictionary(p => p[0], p => p[1]);
            Assert.Equal("Datapath Data", cells["B1"]);
            // Sample n goes to row n + 2 under the header in B1: sample 1 (value 7) is in B3, and
            // sample 767 is in B769, the end of the charted range B2:B769.
            Assert.Equal("7", cells["B3"]);
            Assert.Equal(((767 * 7) & 0xFF).ToString(), cells["B769"]);
            Assert.Contains("Chart\txlLine\tB2:B769", File.ReadAllLines(excel));
        }

        /// <summary>
        /// The first byte of each frame is select &lt;&lt; 2 with R/W in bit 1 and a parity bit in
        /// bit 0 that keeps the byte's set-bit count odd. For example, TEST 5 gives 0x14 | 0x02 =
        /// 0x16, which has three set bits, so its parity bit is 0. One address byte is sent for
        /// TEST, ESFR, EEPROM and IRAM, two for OTP, DEVRAM and ERAM, and the data byte comes last.
        /// </summary>
        [Fact]
        public void SpiFramesCarrySelectCodeReadWriteBitParityAddressAndData()
        {
            // (writer, reader, address, data, the frame written)
            var cases = new[]
            {
                new { Write = "proj__USSC_Write_TI_TEST", Read = "proj__USSC_Read_TI_TEST", Address = "31", Frame = new byte[] { 0x16, 0x31, 0x5C } },
                new { Write = "proj__USSC_Write_ESFR", Read = "proj__USSC_Read_ESFR", Address = "B9", Frame = new byte[] { 0x1A, 0xB9, 0x5C } },
                new { Write = "proj__USSC_Write_EEPROM", Read = "proj__USSC_Read_EEPROM", Address = "1E", Frame = new byte[] { 0x0E, 0x1E, 0x5C } },
                new { Write = "proj__USSC_Write_IRAM", Read = "proj__USSC_Read_IRAM", Address = "7F", Frame = new byte[] { 0x13, 0x7F, 0x5C } },
                new { Write = "proj__USSC_Write_OTP", Read = "proj__USSC_Read_OTP", Address = "0123", Frame = new byte[] { 0x07, 0x01, 0x23, 0x5C } },
                new { Write = "proj__USSC_Write_DEV_RAM", Read = "proj__USSC_Read_DEV_RAM", Address = "0456", Frame = new byte[] { 0x1F, 0x04, 0x56, 0x5C } },
                new { Write = "proj__USSC_Write_ERAM", Read = "proj__USSC_Read_ERAM", Address = "0389", Frame = new byte[] { 0x0B, 0x03, 0x89, 0x5C } },
            };
            foreach (var c in cases)
            {
                byte[] written = App.Run(() =>
                {
                    App.Call(Panel, c.Write, c.Address, "5C");
                    // Commands whose first byte is 0x60 carry the SPI bytes sent; the last one is
                    // the frame just written.
                    return Mosi(TigerBoard.Board.ReceivedCommands.Last(x => x[0] == 0x60));
                });
                Assert.Equal(c.Frame, written);
                // A read sends the same frame with R/W 0 and the parity bit flipped (the first
                // byte stays odd) and takes the data from the reply's second byte.
                string value = App.Run(() =>
                {
                    string v = (string)App.Call(Panel, c.Read, c.Address, "00");
                    byte[] read = Mosi(TigerBoard.Board.ReceivedCommands.Last(x => x[0] == 0x60));
                    // XOR with 0x03 flips both the R/W bit and the parity bit; for TEST, 0x16
                    // becomes 0x15, which still has three set bits.
                    Assert.Equal(c.Frame[0] ^ 0x03, read[0]);
                    return v;
                });
                Assert.Equal("5C", value);
            }
            // The 24-bit reply string splits into 00011001, 11000101 and 10100101, and the middle
            // byte is returned as the data.
            Assert.Equal("11000101", App.Run(() => (string)App.Call(Panel, "SPI_extractDataPart", "000110011100010110100101")));
        }

        static byte[] Mosi(byte[] command)
        {
            // The length is the count in command[1], plus one more byte when command[2] is
            // nonzero; the bytes sent start at offset 15.
            int n = command[1] + (command[2] > 0 ? 1 : 0);
            return command.Skip(15).Take(n).ToArray();
        }

        [Fact]
        public void HexRecordsParseIntoAddressAndDataPairs()
        {
            string hex = Path.Combine(Path.GetTempPath(), "projmem_records.hex");
            string[,] pairs = null;
            List<string> boxes;
            // The name given to textFileOpenForRead is not the file that is read: the dialog is
            // answered with the path in hex. The parse runs inside RunChoosingFile so that the
            // dialog is answered and any message box is collected.
            Action parse = () =>
            {
                Files file = new Files();
                file.textFileOpenForRead("R2D24434234141.hex", new[] { "hex" }, Path.GetTempPath());
                pairs = file.TextFileReadWholeFileAndParseAddressData(8, 4);
                file.Dispose();
            };
            try
            {
                // Each data byte gets its own address; other record types and lines are passed
                // over; the end record ends the file.
                File.WriteAllLines(hex, new[]
                {
                    "comment",
                    ":020000040000FA",
                    ":03001000ab01023F",
                    ":00000001FF",
                    Record(0x0020, 0x99),
                });
                boxes = RunChoosingFile(parse, hex);
                Assert.Empty(boxes);
                // Lower-case hex data ("ab") comes back upper-case, and each byte of the
                // three-byte record gets its own address (0x10-0x12). The type 04 record, the
                // comment line and the record after the end record add nothing.
                Assert.Equal(new[,] { { "0010", "AB" }, { "0011", "01" }, { "0012", "02" } }, pairs);

                // A record that does not parse is reported and ends the reading.
                File.WriteAllLines(hex, new[] { Record(0x0100, 0x55), ":0200", Record(0x0200, 0x66) });
                boxes = RunChoosingFile(parse, hex);
                Assert.Single(boxes);
                Assert.Contains("Line 2 of the HEX file is not a valid record", boxes[0]);
                // Pairs read before the bad line are kept, the record after it is not read, and
                // line numbers in the message count from 1.
                Assert.Equal(new[,] { { "0100", "55" } }, pairs);
            }
            finally
            {
                File.Delete(hex);
            }
        }

        [Fact]
        public void HighlightedRowsGiveTheRowAddressDataOldArray()
        {
            App.Run(() =>
            {
                TabPage page = new TabPage();
                RegisterValueGridEditor editor = new RegisterValueGridEditor(page, 8, 4, "GRID_X", 5, 5, 100, 5, new string[0],
                    new[] { "10 (A)", "11 (B)" }, "ADDRESS", "HEX", true, false, Color.White, 50);
                DataGridView grid = App.Get<DataGridView>(editor, "grid");
                grid.Rows[1].Cells[2].Value = "5A";
                grid.Rows[1].Cells[0].Value = true;
                grid.Rows[3].Cells[0].Value = true;

                // [n,0] row, [n,1] address (rows without a label number themselves), [n,2] data,
                // [n,3] the data last saved, [n,4] left for the value read back.
                Assert.Equal(2, editor.getNumberOfHighlighedRows());
                // Highlighted rows come in row order. Row 3 has no label, so its address is its
                // row number in hex, "03". The old-value column is "00" until values are saved.
                Assert.Equal(new[,] { { "1", "11 (B)", "5A", "00", null }, { "3", "03", "00", "00", null } },
                    editor.Get_HIGHLIGHTED_Grid_Values__R_D_A_O());
                editor.saveAllValues();
                // saveAllValues copies each row's current data into the saved value returned in
                // column 3.
                Assert.Equal("5A", editor.Get_HIGHLIGHTED_Grid_Values__R_D_A_O()[0, 3]);

                // Values read back go to their rows, in hex of the data width.
                string[,] read = editor.Get_HIGHLIGHTED_Grid_Values__R_D_A_O();
                read[1, 4] = "c";
                // Only non-null entries in column 4 are written. Row 1's entry stayed null, so it
                // keeps 5A, while "c" is stored in row 3 as two-digit upper-case hex, "0C".
                editor.setDataIntoGridDataArray(read);
                Assert.Equal("5A", (string)grid.Rows[1].Cells[2].Value);
                Assert.Equal("0C", (string)grid.Rows[3].Cells[2].Value);

                // Read All highlights rows by address; Deselect clears them all.
                editor.HighlightRows(new[] { "10 (A)" });
                // Highlighting by label checks row 0 in addition to rows 1 and 3, so it adds to
                // the existing selection and does not replace it. Row 0 comes first because
                // entries are in row order.
                Assert.Equal("0", editor.Get_HIGHLIGHTED_Grid_Values__R_D_A_O()[0, 0]);
                Assert.Equal(3, editor.getNumberOfHighlighedRows());
                editor.resetAllGridValues();
                Assert.Equal(0, editor.getNumberOfHighlighedRows());
                // The editor was built on a new tab page that is not part of the panel, so
                // disposing the page leaves the panel's grids untouched.
                page.Dispose();
            });
        }
    }
}
