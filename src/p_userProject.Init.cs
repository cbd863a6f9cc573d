/*
 * Fills the shared StorageData option tables with fixed SPI, UART, LIN and I2C setups, puts the
 * panel's controls into their starting state, and writes default trim values to the device on
 * load. Initialize__project drives everything: it prepares StorageData, fills the communication
 * tables, applies power-down settings and the GUI, checks the TIger firmware, starts two
 * background workers, chooses the start tab and ends with load_defaultTrims. Each table cell is a
 * string in a two-dimensional array indexed as [option row, setup column]. The column comes from
 * Tools.TestForValidINT32, which parses a string in base 10 and also updates the shared IsValid
 * flag by reference. The GUI step fills unlockMembers, and the radio-button resets later in
 * Initialize__project read it, so the GUI step must run before them.
 */
using System.Drawing;
using System.Windows.Forms;
using Excel = Microsoft.Office.Interop.Excel;


namespace DorviTec
{
    public partial class p_userProject : System.Windows.Forms.Panel
    {
        // FUNCTIONS
        private void InitializeCommunicationsFor_p_userProject()
        {
            // Column index of the setup being written. Every block below reuses it, so each block
            // must assign it again before writing its rows, or its values would land in the
            // previous setup's column.
            int selection_Number;
            //used for SPI
            selection_Number = Tools.TestForValidINT32(SPI_USSC_16, 10, ref IsValid);
            // Row 0 stores the literal setup name and rows 1 to 12 store its options. The column
            // is the base-10 value of SPI_USSC_16, so the name text and the column it lands in
            // come from two separate sources.
            StorageData.SPI_CommunicationOptions[0, selection_Number] = "SPI_USSC_16";
            StorageData.SPI_CommunicationOptions[1, selection_Number] = "3MHZ";
            StorageData.SPI_CommunicationOptions[2, selection_Number] = "MODE1";
            StorageData.SPI_CommunicationOptions[3, selection_Number] = "MOSI_MSB_FIRST";
            StorageData.SPI_CommunicationOptions[4, selection_Number] = "MISO_MSB_FIRST";
            StorageData.SPI_CommunicationOptions[6, selection_Number] = "5.0V";
            StorageData.SPI_CommunicationOptions[7, selection_Number] = "SAMPLE_MISO_MIDDLE";
            // Rows 8 and 10 both carry the setup's width, 16 here. The 24, 32 and 48 blocks change
            // both rows together, while row 9 stays "1" in every SPI block.
            StorageData.SPI_CommunicationOptions[8, selection_Number] = "16"; 
            StorageData.SPI_CommunicationOptions[9, selection_Number] = "1";
            StorageData.SPI_CommunicationOptions[10, selection_Number] = "16";
            StorageData.SPI_CommunicationOptions[11, selection_Number] = "IO_CS";
            // Row 5 is written after row 11, but every row is a separate cell, so the order of
            // these assignments does not change the result.
            StorageData.SPI_CommunicationOptions[5, selection_Number] = "ACTIVE LOW AUTO";
            StorageData.SPI_CommunicationOptions[12, selection_Number] = "USE_HARDWARE_MODULE";

            // Same row layout as the 16 block, differing only in name, clock and width. This and
            // every later SPI setup uses "775KHZ" where the 16 block uses "3MHZ".
            selection_Number = Tools.TestForValidINT32(SPI_USSC_24, 10, ref IsValid);
            StorageData.SPI_CommunicationOptions[0, selection_Number] = "SPI_USSC_24";
            StorageData.SPI_CommunicationOptions[1, selection_Number] = "775KHZ";
            StorageData.SPI_CommunicationOptions[2, selection_Number] = "MODE1";
            StorageData.SPI_CommunicationOptions[3, selection_Number] = "MOSI_MSB_FIRST";
            StorageData.SPI_CommunicationOptions[4, selection_Number] = "MISO_MSB_FIRST";
            StorageData.SPI_CommunicationOptions[6, selection_Number] = "5.0V";
            StorageData.SPI_CommunicationOptions[7, selection_Number] = "SAMPLE_MISO_MIDDLE";
            StorageData.SPI_CommunicationOptions[8, selection_Number] = "24";
            StorageData.SPI_CommunicationOptions[9, selection_Number] = "1";
            StorageData.SPI_CommunicationOptions[10, selection_Number] = "24";
            StorageData.SPI_CommunicationOptions[11, selection_Number] = "IO_CS";
            StorageData.SPI_CommunicationOptions[5, selection_Number] = "ACTIVE LOW AUTO";
            StorageData.SPI_CommunicationOptions[12, selection_Number] = "USE_HARDWARE_MODULE";
            
            // The 32 block's column comes from SPI_USSC_32. If two of these constants parsed to
            // the same number, the later block would overwrite the earlier one cell by cell.
            selection_Number = Tools.TestForValidINT32(SPI_USSC_32, 10, ref IsValid);
            StorageData.SPI_CommunicationOptions[0, selection_Number] = "SPI_USSC_32";
            StorageData.SPI_CommunicationOptions[1, selection_Number] = "775KHZ";
            StorageData.SPI_CommunicationOptions[2, selection_Number] = "MODE1";
            StorageData.SPI_CommunicationOptions[3, selection_Number] = "MOSI_MSB_FIRST";
            StorageData.SPI_CommunicationOptions[4, selection_Number] = "MISO_MSB_FIRST";
            StorageData.SPI_CommunicationOptions[6, selection_Number] = "5.0V";
            StorageData.SPI_CommunicationOptions[7, selection_Number] = "SAMPLE_MISO_MIDDLE";
            StorageData.SPI_CommunicationOptions[8, selection_Number] = "32";
            StorageData.SPI_CommunicationOptions[9, selection_Number] = "1";
            StorageData.SPI_CommunicationOptions[10, selection_Number] = "32";
            StorageData.SPI_CommunicationOptions[11, selection_Number] = "IO_CS";
            StorageData.SPI_CommunicationOptions[5, selection_Number] = "ACTIVE LOW AUTO";
            StorageData.SPI_CommunicationOptions[12, selection_Number] = "USE_HARDWARE_MODULE";

            // 48 version of the same template, with rows 8 and 10 both set to "48".
            selection_Number = Tools.TestForValidINT32(SPI_USSC_48, 10, ref IsValid);
            StorageData.SPI_CommunicationOptions[0, selection_Number] = "SPI_USSC_48";
            StorageData.SPI_CommunicationOptions[1, selection_Number] = "775KHZ";
            StorageData.SPI_CommunicationOptions[2, selection_Number] = "MODE1";
            StorageData.SPI_CommunicationOptions[3, selection_Number] = "MOSI_MSB_FIRST";
            StorageData.SPI_CommunicationOptions[4, selection_Number] = "MISO_MSB_FIRST";
            StorageData.SPI_CommunicationOptions[6, selection_Number] = "5.0V";
            StorageData.SPI_CommunicationOptions[7, selection_Number] = "SAMPLE_MISO_MIDDLE";
            StorageData.SPI_CommunicationOptions[8, selection_Number] = "48";
            StorageData.SPI_CommunicationOptions[9, selection_Number] = "1";
            StorageData.SPI_CommunicationOptions[10, selection_Number] = "48";
            StorageData.SPI_CommunicationOptions[11, selection_Number] = "IO_CS";
            StorageData.SPI_CommunicationOptions[5, selection_Number] = "ACTIVE LOW AUTO";
            StorageData.SPI_CommunicationOptions[12, selection_Number] = "USE_HARDWARE_MODULE";

            // The two socket setups copy the 32 and 24 setups row for row, except row 11, which
            // holds "IO_11" instead of "IO_CS".
            selection_Number = Tools.TestForValidINT32(SPI_USSC_32_SOCKET, 10, ref IsValid);
            StorageData.SPI_CommunicationOptions[0, selection_Number] = "SPI_USSC_32_SOCKET";
            StorageData.SPI_CommunicationOptions[1, selection_Number] = "775KHZ";
            StorageData.SPI_CommunicationOptions[2, selection_Number] = "MODE1";
            StorageData.SPI_CommunicationOptions[3, selection_Number] = "MOSI_MSB_FIRST";
            StorageData.SPI_CommunicationOptions[4, selection_Number] = "MISO_MSB_FIRST";
            StorageData.SPI_CommunicationOptions[6, selection_Number] = "5.0V";
            StorageData.SPI_CommunicationOptions[7, selection_Number] = "SAMPLE_MISO_MIDDLE";
            StorageData.SPI_CommunicationOptions[8, selection_Number] = "32";
            StorageData.SPI_CommunicationOptions[9, selection_Number] = "1";
            StorageData.SPI_CommunicationOptions[10, selection_Number] = "32";
            StorageData.SPI_CommunicationOptions[11, selection_Number] = "IO_11";
            StorageData.SPI_CommunicationOptions[5, selection_Number] = "ACTIVE LOW AUTO";
            StorageData.SPI_CommunicationOptions[12, selection_Number] = "USE_HARDWARE_MODULE";

            // Mirrors the 24 block above apart from the name in row 0 and "IO_11" in row 11.
            selection_Number = Tools.TestForValidINT32(SPI_USSC_24_SOCKET, 10, ref IsValid);
            StorageData.SPI_CommunicationOptions[0, selection_Number] = "SPI_USSC_24_SOCKET";
            StorageData.SPI_CommunicationOptions[1, selection_Number] = "775KHZ";
            StorageData.SPI_CommunicationOptions[2, selection_Number] = "MODE1";
            StorageData.SPI_CommunicationOptions[3, selection_Number] = "MOSI_MSB_FIRST";
            StorageData.SPI_CommunicationOptions[4, selection_Number] = "MISO_MSB_FIRST";
            StorageData.SPI_CommunicationOptions[6, selection_Number] = "5.0V";
            StorageData.SPI_CommunicationOptions[7, selection_Number] = "SAMPLE_MISO_MIDDLE";
            StorageData.SPI_CommunicationOptions[8, selection_Number] = "24";
            StorageData.SPI_CommunicationOptions[9, selection_Number] = "1";
            StorageData.SPI_CommunicationOptions[10, selection_Number] = "24";
            StorageData.SPI_CommunicationOptions[11, selection_Number] = "IO_11";
            StorageData.SPI_CommunicationOptions[5, selection_Number] = "ACTIVE LOW AUTO";
            StorageData.SPI_CommunicationOptions[12, selection_Number] = "USE_HARDWARE_MODULE";

            
            // used for UART
            selection_Number = Tools.TestForValidINT32("1", 10, ref IsValid);
            // The UART table has its own row layout, and this setup goes in column 1, parsed from
            // the literal "1". Unused rows are still written as empty strings, so every row from 0
            // to 50 in this column ends up assigned.
            StorageData.UART_CommunicationOptions[0, selection_Number] = "";
            StorageData.UART_CommunicationOptions[1, selection_Number] = "8 BIT RX FRAME";
            StorageData.UART_CommunicationOptions[2, selection_Number] = "SINGLE";
            StorageData.UART_CommunicationOptions[3, selection_Number] = "ENABLE RX";
            StorageData.UART_CommunicationOptions[4, selection_Number] = "DISABLE ADDRESS DETECT";
            StorageData.UART_CommunicationOptions[5, selection_Number] = "";
            StorageData.UART_CommunicationOptions[6, selection_Number] = "";
            StorageData.UART_CommunicationOptions[7, selection_Number] = "";
            StorageData.UART_CommunicationOptions[8, selection_Number] = "MASTER";
            StorageData.UART_CommunicationOptions[9, selection_Number] = "8 BIT TX FRAME";
            StorageData.UART_CommunicationOptions[10, selection_Number] = "ENABLE TX";
            StorageData.UART_CommunicationOptions[11, selection_Number] = "ASYNC";
            StorageData.UART_CommunicationOptions[12, selection_Number] = "BREAK ON NEXT TX";
            StorageData.UART_CommunicationOptions[13, selection_Number] = "HIGH";
            StorageData.UART_CommunicationOptions[14, selection_Number] = "";
            StorageData.UART_CommunicationOptions[15, selection_Number] = "";
            StorageData.UART_CommunicationOptions[16, selection_Number] = "";
            StorageData.UART_CommunicationOptions[17, selection_Number] = "";
            StorageData.UART_CommunicationOptions[18, selection_Number] = "NO INVERT";
            StorageData.UART_CommunicationOptions[19, selection_Number] = "HIGH";
            StorageData.UART_CommunicationOptions[20, selection_Number] = "16";
            StorageData.UART_CommunicationOptions[21, selection_Number] = "";
            StorageData.UART_CommunicationOptions[22, selection_Number] = "RISE";
            StorageData.UART_CommunicationOptions[23, selection_Number] = "MANUAL";
            // Rows 24 and 25 hold identical text, which stays exactly as written.
            StorageData.UART_CommunicationOptions[24, selection_Number] = "NO INTERUPT";
            StorageData.UART_CommunicationOptions[25, selection_Number] = "NO INTERUPT";
            StorageData.UART_CommunicationOptions[26, selection_Number] = "";
            StorageData.UART_CommunicationOptions[27, selection_Number] = "";
            StorageData.UART_CommunicationOptions[28, selection_Number] = "";
            StorageData.UART_CommunicationOptions[29, selection_Number] = "";
            StorageData.UART_CommunicationOptions[30, selection_Number] = "";
            StorageData.UART_CommunicationOptions[31, selection_Number] = "";
            // Rows 32 and 33 hold the text "0", not empty strings like their neighbours.
            StorageData.UART_CommunicationOptions[32, selection_Number] = "0";
            StorageData.UART_CommunicationOptions[33, selection_Number] = "0";
            StorageData.UART_CommunicationOptions[34, selection_Number] = "";
            StorageData.UART_CommunicationOptions[35, selection_Number] = "";
            // Row 36 carries the rate string. The LIN setups below use the same row 36 for their
            // own rate, "19200".
            StorageData.UART_CommunicationOptions[36, selection_Number] = "9600";
            StorageData.UART_CommunicationOptions[37, selection_Number] = "NORMAL";
            StorageData.UART_CommunicationOptions[38, selection_Number] = "SETUP #1";
            // Rows 40 to 43 set the TX side of the ninth-bit handling, and rows 44 to 48 set the
            // RX side and the automatic parity add.
            StorageData.UART_CommunicationOptions[40, selection_Number] = "TX BIT 9 = PARITY";
            StorageData.UART_CommunicationOptions[41, selection_Number] = "EVEN";
            StorageData.UART_CommunicationOptions[42, selection_Number] = "TX WAIT FOR EMPTY QUEUE";
            StorageData.UART_CommunicationOptions[43, selection_Number] = "100";
            StorageData.UART_CommunicationOptions[44, selection_Number] = "RX BIT 9 = PARITY";
            StorageData.UART_CommunicationOptions[45, selection_Number] = "EVEN";
            StorageData.UART_CommunicationOptions[46, selection_Number] = "DO NESTED PARITY TEST";
            StorageData.UART_CommunicationOptions[47, selection_Number] = "STRIP RX BIT 9";
            StorageData.UART_CommunicationOptions[48, selection_Number] = "AUTO ADD TX BIT 9 PARITY";
            StorageData.UART_CommunicationOptions[49, selection_Number] = "PHYSICAL DATA IS NOT MSB FIRST";
            // Row 39 is written after row 49 and receives the same text, so both cells hold equal
            // values.
            StorageData.UART_CommunicationOptions[39, selection_Number] = "PHYSICAL DATA IS NOT MSB FIRST";
            StorageData.UART_CommunicationOptions[50, selection_Number] = "NO MESSAGEBOX ON PARITY ERROR";

            // used for LIN
            selection_Number = Tools.TestForValidINT32("1", 10, ref IsValid);  // LIN2.1 Setup
            // Only some LIN rows are written. Rows 3, 10, 36 and 38 use the same indices and,
            // apart from the rate, the same strings as in the UART table, and the other rows are
            // addressed through the lin_ index fields.
            StorageData.LIN_CommunicationOptions[03, selection_Number] = "ENABLE RX";
            StorageData.LIN_CommunicationOptions[10, selection_Number] = "ENABLE TX";
            StorageData.LIN_CommunicationOptions[36, selection_Number] = "19200";
            StorageData.LIN_CommunicationOptions[38, selection_Number] = "SETUP #1";
            // Both LIN setups store this same parity-type string.
            StorageData.LIN_CommunicationOptions[lin_ID_2bitParityType, selection_Number] = "LIN2.1PARITYCHECK";
            StorageData.LIN_CommunicationOptions[lin_DELAY_BEFORE_READING_ms, selection_Number] = "0";
            StorageData.LIN_CommunicationOptions[lin_TIMEOUT_ms, selection_Number] = "8";
            // The sync byte is kept as the text "55", like every other value here.
            StorageData.LIN_CommunicationOptions[lin_SyncByte, selection_Number] = "55";
            StorageData.LIN_CommunicationOptions[lin_INIT_Tx_pin, selection_Number] = "INIT Tx PIN 3.3V";
            // "CLASSIC" is the only value that sets column 1 apart from column 2.
            StorageData.LIN_CommunicationOptions[lin_CHECKSUM_type, selection_Number] = "CLASSIC";

            // Setup 2 repeats setup 1 cell for cell. The only difference is row lin_CHECKSUM_type,
            // which holds "ENHANCED" instead of "CLASSIC".
            selection_Number = Tools.TestForValidINT32("2", 10, ref IsValid);  // LIN2.0 Setup
            StorageData.LIN_CommunicationOptions[03, selection_Number] = "ENABLE RX";
            StorageData.LIN_CommunicationOptions[10, selection_Number] = "ENABLE TX";
            StorageData.LIN_CommunicationOptions[36, selection_Number] = "19200";
            StorageData.LIN_CommunicationOptions[38, selection_Number] = "SETUP #1";
            StorageData.LIN_CommunicationOptions[lin_ID_2bitParityType, selection_Number] = "LIN2.1PARITYCHECK";
            StorageData.LIN_CommunicationOptions[lin_DELAY_BEFORE_READING_ms, selection_Number] = "0";
            StorageData.LIN_CommunicationOptions[lin_TIMEOUT_ms, selection_Number] = "8";
            StorageData.LIN_CommunicationOptions[lin_SyncByte, selection_Number] = "55";
            StorageData.LIN_CommunicationOptions[lin_INIT_Tx_pin, selection_Number] = "INIT Tx PIN 3.3V";
            StorageData.LIN_CommunicationOptions[lin_CHECKSUM_type, selection_Number] = "ENHANCED";
            
            
            // used for I2C
            selection_Number = Tools.TestForValidINT32("1", 10, ref IsValid);
            // The I2C setup goes in column 1. Row 0 holds a name string and row 2 is left empty.
            StorageData.I2C_CommunicationOptions[0 , selection_Number] = "I2C Setup Name";
            StorageData.I2C_CommunicationOptions[1, selection_Number] = "400kHz";
            StorageData.I2C_CommunicationOptions[2, selection_Number] = "";
            StorageData.I2C_CommunicationOptions[3, selection_Number] = "I2C_READ_MSB_FIRST";
            StorageData.I2C_CommunicationOptions[4, selection_Number] = "5.0V";
            // Row 5 is stored with a leading zero as "08", unlike rows 9 and 10, which hold the
            // plain "8".
            StorageData.I2C_CommunicationOptions[5, selection_Number] = "08";
            StorageData.I2C_CommunicationOptions[6, selection_Number] = "I2C_WRITE_MSB_FIRST";
            StorageData.I2C_CommunicationOptions[7, selection_Number] = "I2C_READ_REVERSE_BITS_IN_BYTES_NO";
            StorageData.I2C_CommunicationOptions[8, selection_Number] = "I2C_WRITE_REVERSE_BITS_IN_BYTES_NO";
            StorageData.I2C_CommunicationOptions[9, selection_Number] = "8";
            StorageData.I2C_CommunicationOptions[10, selection_Number] = "8";
            StorageData.I2C_CommunicationOptions[11, selection_Number] = "SLEW_RATE_CONTROL_OFF";
            StorageData.I2C_CommunicationOptions[12, selection_Number] = "8 BIT CHIP ADDRESS REPRESENTATION";
            StorageData.I2C_CommunicationOptions[13, selection_Number] = "USE_HARDWARE_MODULE";            
        }
        /// <summary>
        /// Sets the panel title, fills two selection lists, and gives each toggle button and label
        /// its starting look. It also reads one TEST register and may write to it.
        /// </summary>
        private void InitializeGUIFor_p_userProject()
        {
            // Called first because Initialize__project indexes rows 0 to 4 of unlockMembers right
            // after this method returns.
            InitializeLockUnlockMembers();

            // A local value used only in the title built below.
            string TIger_Firmware = "1.38.32";

            // Both constants feed only the title string, each joined with double spaces.
            const string EXCEL_UTILITY_CODE_REVISION = "";
            const string EXCEL_UTILITY_CODE_DATE = "";

            // BEGIN GLOBAL INITIALIZATIONS
            projectName = "PGA450 Customer EVM GUI" + "  "+TIger_Firmware + "  " + EXCEL_UTILITY_CODE_REVISION + "  " + EXCEL_UTILITY_CODE_DATE;


            //GPIOP0MUX select options
            comboBox1.Items.Clear();
            // The list is cleared before items are added, so calling this method again does not
            // duplicate them. Each item is a two-character code followed by its label in a single
            // string.
            comboBox1.Items.Add("00           GND     ");
            comboBox1.Items.Add("01           DAC output");
            comboBox1.Items.Add("04           LNA Output");


            //SPIMOSI_SPIMISO_DAC_ENABLE  select options   
            comboBox3.Items.Clear();
            // Same clear-then-add pattern. Each item here is a code followed by three column
            // labels.
            comboBox3.Items.Add("01    SAT_DONE         SAT_MON       SAT_EN");
            comboBox3.Items.Add("04    LIN_TXD_EN         LIN_TXD         LIN_RXD");
            comboBox3.Items.Add("08    GND                GND             FIFO PTR UPDATE");
            comboBox3.Items.Add("0A    INT_CLK            EXT_CLK         SYSTEM_CLK");

            // The shared StorageData limit is set to 5 before this method makes its first device
            // read.
            StorageData.MaximumNumberOfReocurringErrorMessages = 5;
            
            // Unlock TI EE btn
            button_Unlock_TIEEPROM.Tag = "Zero";
            // Each toggle starts with Tag "Zero" and the red dot image, and its label shows a red
            // "Locked" or "Not in Reset" message. Tag and image are set side by side so the stored
            // state matches what the user sees.
            button_Unlock_TIEEPROM.BackgroundImage = DorviTec.Properties.Resources.redDotbutton;
            label_Unlock_TIEEPROM_Message.ForeColor = System.Drawing.Color.Red;
            label_Unlock_TIEEPROM_Message.Text = "  TI EE is Locked    ";

            // Unlock TI TEST btn
            button_Unlock_TITEST.Tag = "Zero";
            // Same starting state as the TI EE button, applied to the TEST register button and its
            // label.
            button_Unlock_TITEST.BackgroundImage = DorviTec.Properties.Resources.redDotbutton;
            label_Unlock_TITEST_Message.ForeColor = System.Drawing.Color.Red;
            label_Unlock_TITEST_Message.Text = "  TEST REG is Locked    ";

            //Micro Reset btn
            button_Micro_Reset.Tag = "Zero";
            // Reset toggle starts red with a "Not in Reset" message.
            button_Micro_Reset.BackgroundImage = DorviTec.Properties.Resources.redDotbutton;
            label_Micro_Reset_Message.ForeColor = System.Drawing.Color.Red;
            label_Micro_Reset_Message.Text = "  Micro Not in Reset        ";

            //Initialize Micro On or Off button for socket programming
            if (proj__USSC_Read_TI_TEST("2F", "00") == "01")
            {
                // "00" is written back only when register "2F" at "00" reads "01". Any other
                // reading leaves the register untouched, and the controls below are set the same
                // way in both cases.
                proj__USSC_Write_TI_TEST("2F", "00");
            }

            // OFF starts disabled and grey while ON is enabled and focused, so ON is the only one
            // of the pair that can be pressed first. The state label shows green "MICRO ACTIVE" to
            // match.
            button_Micro_Reset_C_OFF.Enabled = false;
            button_Micro_Reset_C_ON.Enabled = true;
            button_Micro_Reset_C_ON.Focus();
            button_Micro_Reset_C_OFF.BackColor = Color.Gray;
            // Color.Empty clears any explicit back colour, so ON falls back to the default look
            // while OFF stays grey.
            button_Micro_Reset_C_ON.BackColor = Color.Empty;
            MicroC_State_label.Text = "MICRO ACTIVE";
            MicroC_State_label.ForeColor = Color.Green;


            // micro reset btn 
            button_microResetSocket.Tag = "Zero";
            // This button has no paired label, so only its Tag and image are set.
            button_microResetSocket.BackgroundImage = DorviTec.Properties.Resources.redDotbutton;

            // Unlock TI TEST C btn
            button_Unlock_TITEST_C.Tag = "Zero";
            // Socket-side TEST register toggle, given the same red locked start state as the
            // button above.
            button_Unlock_TITEST_C.BackgroundImage = DorviTec.Properties.Resources.redDotbutton;
            label_Unlock_TITEST_C_Message.ForeColor = System.Drawing.Color.Red;
            label_Unlock_TITEST_C_Message.Text = "  TEST REG is Locked    ";

            
            // The red label text matches the red dot and "Zero" Tag start state.
            button_GPIOEN_FOR_DIGITALTEST.Tag = "Zero";
            button_GPIOEN_FOR_DIGITALTEST.BackgroundImage = DorviTec.Properties.Resources.redDotbutton;
            label_GPIOEN_FOR_DIGITALTEST.ForeColor = System.Drawing.Color.Red;
            label_GPIOEN_FOR_DIGITALTEST.Text = "  GPIO1-2 controlled by Micro   ";

            // These output buttons set the image before the Tag, the reverse of the blocks above.
            // The order has no effect because neither assignment reads the other.
            button_measureDistance.BackgroundImage = DorviTec.Properties.Resources.redDotbutton;
            button_measureDistance.Tag = "Zero";

            button_GPIO_Wave.BackgroundImage = DorviTec.Properties.Resources.redDotbutton;
            button_GPIO_Wave.Tag = "Zero";

            LNA_output.BackgroundImage = DorviTec.Properties.Resources.redDotbutton;
            LNA_output.Tag = "Zero";

            datapath_output.BackgroundImage = DorviTec.Properties.Resources.redDotbutton;
            datapath_output.Tag = "Zero";

            // Socket programming chekbox mode 
            comboBox_Soldered_Socket.SelectedText = "PROGRAM OTP IN SOLDERED DEVICE";

            // LIN comboBox settings
            comboBox_TxChecksum.Text = "ENHANCED";
            // Both checksum boxes start at "ENHANCED", the type stored for LIN setup 2.
            comboBox_RxChecksum.Text = "ENHANCED";
        }
        /// <summary>
        /// Public entry that runs the whole start-up sequence. Each step below depends on the ones
        /// before it, so reordering them changes what state later steps see.
        /// </summary>
        public void Initialize__project()
        {

            // Runs before any table is filled, so whatever it sets up cannot overwrite the setups
            // written by the next call.
            StorageData.initializeStorageData();

            // Fills the SPI, UART, LIN and I2C tables in StorageData.
            InitializeCommunicationsFor_p_userProject();

            InitializePowerDownSettingsFor_p_userProject();

            // Besides the controls, this fills unlockMembers, which the CheckUncheckValue calls
            // below index by row 0 to 4, column 0.
            InitializeGUIFor_p_userProject();

            //Check for adequate TIger firmware revision
            tiger.TestForAdequateFirmwareRevision("3.00.07");

            // Runs only after the firmware revision check above has been issued.
            InitializeTigerFor_p_userProject();

            //---Un-Check the TEST REG RADIO BUTTON ---------------//
            display_Panel.CheckUncheckValue(unlockMembers[1, 0], false);

            //---Un-Check the TEST C REG RADIO BUTTON ---------------//
            display_Panel.CheckUncheckValue(unlockMembers[2, 0], false);

            //---Un-Check the Sytem GPIO 1 - 2 REG RADIO BUTTON ---------------//
            display_Panel.CheckUncheckValue(unlockMembers[4, 0], false);

            //---Un-Check the Micro PrGM Socket RADIO BUTTON ---------------//
            display_Panel.CheckUncheckValue(unlockMembers[3, 0], false);

            //--Un-Check the TI EE LOCK ---------------------------------//
            display_Panel.CheckUncheckValue(unlockMembers[0, 0], false);

            //---Un-Check the MONITOR Radio Button----------------------//
            display_Panel.CheckUncheckValue("MONITOR", false);


            // Both workers are started before the tab pages change and before load_defaultTrims
            // runs, so they are already running while the trim writes reach the device.
            startBackgroundWorker1();
            startBackgroundWorker2();
            // The starting view is ESFR, chosen once the hidden tab pages are gone.
            InitializeTabPagesViewHiddenAtLoadTime();
            tabControl1.SelectedTab = tabPage3;

            // -----------------Load Default Values--------------
            load_defaultTrims();
        }

        /// <summary>
        /// Writes a fixed list of trim values. micro_reset_TI_Test and unlock_TI_EEPROM are called
        /// with true before the writes and with false after, in the same order both times. Nothing
        /// guards the sequence, so an exception in a trim write skips the two closing calls.
        /// </summary>
        private void load_defaultTrims()
        {
            // Called with true before any trim write.
            micro_reset_TI_Test(true);

            // Second enabling call, made before the first trim write below.
            unlock_TI_EEPROM(true);

            // Horizontal Trims
            proj__USSC_Write_TI_TRIM("08", "0");
            // Addresses and values are both passed as strings. The horizontal group covers
            // addresses 08 to 10 in ascending order, each written once.
            proj__USSC_Write_TI_TRIM("09", "14");
            proj__USSC_Write_TI_TRIM("0A", "8");
            proj__USSC_Write_TI_TRIM("0C", "2");
            proj__USSC_Write_TI_TRIM("0D", "20");
            proj__USSC_Write_TI_TRIM("0E", "0");
            proj__USSC_Write_TI_TRIM("0F", "1B");
            proj__USSC_Write_TI_TRIM("10", "3");

            // Vertical Trims
            proj__USSC_Write_TI_TRIM("11", "3");
            // The vertical group continues the addresses from 11 to 16, each written once in
            // ascending order.
            proj__USSC_Write_TI_TRIM("12", "0");
            proj__USSC_Write_TI_TRIM("13", "0");
            proj__USSC_Write_TI_TRIM("14", "1");
            proj__USSC_Write_TI_TRIM("15", "0");
            proj__USSC_Write_TI_TRIM("16", "0");

            // Reached only after every trim write has returned, and undoes the two opening calls
            // in their original order.
            micro_reset_TI_Test(false);
            unlock_TI_EEPROM(false);
        }

    }//Done
}//Done
