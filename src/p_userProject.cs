/*
 * Sets up a Windows Forms panel that drives a hardware board through a Communication object. It
 * holds the panel's controls, a large set of integer index constants and the start-up routines.
 * The constructor builds the designer controls, stores the communication object and shared UI
 * pieces, creates the register grids and runs the project set-up. Only when a communication object
 * was given does it register the panel through SetCommSnoopArgs. The start-up helpers write shared
 * state: default strings in the static StorageData tables, view flags for the tab pages and a
 * five-row access table. InitializeTigerFor_p_userProject reads row 0x11 of the power-down table,
 * so the oscillator state it sends is whatever InitializePowerDownSettingsFor_p_userProject last
 * wrote there.
 */
namespace DorviTec
{
    using System.ComponentModel;
    using System.Windows.Forms;

    public partial class p_userProject : Panel
    {
        /// <summary>
        /// The fourteen I2C constants take each value from 0 to 13 exactly once, so no two share a
        /// code, with the setup name at 0.
        /// </summary>
        private const int I2C_CHIP_ADDRESS = 5;
        private const int I2C_CHIP_ADDRESS_REPRESENTATION = 12;
        private const int I2C_FREQ = 1;
        private const int I2C_NUMBER_OF_BITS_IN_CHIP_ADDRESS = 9;
        private const int I2C_NUMBER_OF_BITS_IN_DATA_WORD = 10;
        private const int I2C_OTHER = 2;
        private const int I2C_READ_MSB_FIRST = 3;
        private const int I2C_READ_REVERSE_BITS_IN_BYTES = 7;
        private const int I2C_SetupName = 0;
        private const int I2C_SLEW_RATE_CONTROL = 11;
        private const int I2C_USE_HARDWARE_MODULE = 13;
        private const int I2C_VOLTAGE = 4;
        private const int I2C_WRITE_MSB_FIRST = 6;
        private const int I2C_WRITE_REVERSE_BITS_IN_BYTES = 8;
        private const string I2C_ExampleSetupNumber = "1";
        /// <summary>
        /// io_0 through io_11 equal their own number, and the named lines continue the sequence: cs
        /// 12, sclk 13, mosi 14, miso 15, then world power at 0x10 up to the trip voltage at 0x18.
        /// The literal row numbers written in InitializePowerDownSettingsFor_p_userProject match
        /// these values. For example, row 0x15 (io_dac) gets "1k", the same string
        /// InitializeTigerFor_p_userProject passes to set_DAC.
        /// </summary>
        private const int io_0 = 0;
        private const int io_1 = 1;
        private const int io_10 = 10;
        private const int io_11 = 11;
        private const int io_2 = 2;
        private const int io_3 = 3;
        private const int io_4 = 4;
        private const int io_5 = 5;
        private const int io_6 = 6;
        private const int io_7 = 7;
        private const int io_8 = 8;
        private const int io_9 = 9;
        private const int io_a = 0x13;
        private const int io_b = 20;
        private const int io_chipOsc = 0x11;
        private const int io_cs = 12;
        private const int io_dac = 0x15;
        private const int io_jumper = 0x16;
        private const int io_miso = 15;
        private const int io_mosi = 14;
        private const int io_pDwn_state = 0x17;
        private const int io_pDwn_TripVoltage = 0x18;
        private const int io_picOsc = 0x12;
        private const int io_sclk = 13;
        private const int io_worldPower = 0x10;
        private const int LAB = 3;
        private const string LIN_TPIC85000_SETUP_CLASSIC = "1";
        private const string LIN_TPIC85000_SETUP_ENHANCED = "2";
        /// <summary>
        /// Each configN bit k maps to 8*N + (7 - k), so bit 7 of each byte comes first. For
        /// example, config1_b3_breakOnTXcomplete is 8 + 4 = 12 and config2_b5_invertRX is 16 + 2 =
        /// 0x12. With the entries below, the lin_ values cover every integer from 0 to 0x3C exactly
        /// once, 61 in all.
        /// </summary>
        private const int lin_config0_b7 = 0;
        private const int lin_config0_b6_9bitRXFrame = 1;
        private const int lin_config0_b5_continuous = 2;
        private const int lin_config0_b4_enableRX = 3;
        private const int lin_config0_b3_addressDetect = 4;
        private const int lin_config0_b2_ = 5;
        private const int lin_config0_b1_ = 6;
        private const int lin_config0_b0_ = 7;
        private const int lin_config1_b7_master_slave = 8;
        private const int lin_config1_b6_9bitTXFrame = 9;
        private const int lin_config1_b5_enableTX = 10;
        private const int lin_config1_b4_async_sync = 11;
        private const int lin_config1_b3_breakOnTXcomplete = 12;
        private const int lin_config1_b2_baudHigh = 13;
        private const int lin_config1_b1_ = 14;
        private const int lin_config1_b0_ = 15;
        private const int lin_config2_b7_ = 0x10;
        private const int lin_config2_b6_ = 0x11;
        private const int lin_config2_b5_invertRX = 0x12;
        private const int lin_config2_b4_ClkIdleHigh = 0x13;
        private const int lin_config2_b3_16bitBaudRate = 20;
        private const int lin_config2_b2_ = 0x15;
        private const int lin_config2_b1_rxWakeuponFalling = 0x16;
        private const int lin_config2_b0_autoBaud = 0x17;
        private const int lin_config3_b7_interuptOnRX = 0x18;
        private const int lin_config3_b6_interuptOnTX = 0x19;
        private const int lin_config3_b5_ = 0x1a;
        private const int lin_config3_b4_ = 0x1b;
        private const int lin_config3_b3_ = 0x1c;
        private const int lin_config3_b2_ = 0x1d;
        private const int lin_config3_b1_ = 30;
        private const int lin_config3_b0_ = 0x1f;
        /// <summary>
        /// After the 32 config bits, the values 0x20 to 0x3C mostly follow declaration order. The
        /// exceptions are lin_Normal_NOTdirectControl (0x25), lin_autoAddTXparity (0x30) and
        /// lin_numberOfBreakBits (0x33), which are declared at the end but fill those gaps.
        /// </summary>
        private const int lin_delayBeforeFirstRXTX = 0x20;
        private const int lin_delayBetweenTXFrames = 0x21;
        /// <summary>
        /// spbrg1 and spbrgh1 take 0x22 and 0x23, just before lin_baudRate at 0x24, the same three
        /// positions the uart_ set uses.
        /// </summary>
        private const int lin_spbrg1 = 0x22;
        private const int lin_spbrgh1 = 0x23;
        private const int lin_baudRate = 0x24;
        private const int lin_setupName = 0x26;
        private const int lin_RX_PhysicalDataIsMSBFirst = 0x27;
        private const int lin_parity_TX_bit9 = 40;
        private const int lin_parity_TX_EvenOdd = 0x29;
        private const int lin_waitForTX_emptyQueue = 0x2a;
        private const int lin_waitTimeMax_ms = 0x2b;
        private const int lin_parity_RX_bit9 = 0x2c;
        private const int lin_parity_RX_EvenOdd = 0x2d;
        private const int lin_testParity = 0x2e;
        private const int lin_Strip_RX_Bit9 = 0x2f;
        private const int lin_TX_PhysicalDataIsMSBFirst = 0x31;
        private const int lin_haltProgramOnParityError = 50;
        /// <summary>
        /// The entries from 0x34 to 0x3C, like lin_numberOfBreakBits at 0x33, have no uart_
        /// counterpart.
        /// </summary>
        private const int lin_ID_FOR_WRITE = 0x34;
        private const int lin_ID_FOR_READ = 0x35;
        private const int lin_ID_2bitParityType = 0x36;
        private const int lin_DELAY_BEFORE_READING_ms = 0x37;
        private const int lin_TIMEOUT_ms = 0x38;
        private const int lin_SyncByte = 0x39;
        private const int lin_INIT_Tx_pin = 0x3a;
        private const int lin_INIT_Rx_pin = 0x3b;
        private const int lin_CHECKSUM_type = 60;
        private const int lin_autoAddTXparity = 0x30;
        private const int lin_Normal_NOTdirectControl = 0x25;
        private const int lin_numberOfBreakBits = 0x33;
        private const int row = 0;
        private const int A = 1;
        private const int D = 2;
        private const int O = 3;
        private const int R = 4;
        /// <summary>
        /// The thirteen SPI constants take each value from 0 to 12 exactly once. They overlap the
        /// I2C codes; for example, SPI_SETUP_NAME and I2C_SetupName are both 0.
        /// </summary>
        private const int SPI_CHIP_SELECT_MODE = 5;
        private const int SPI_CHIP_SELECT_TO_USE = 11;
        private const int SPI_FREQUENCY = 1;
        private const int SPI_MISO_MSB_FIRST = 4;
        private const int SPI_MODE = 2;
        private const int SPI_MOSI_MSB_FIRST = 3;
        private const int SPI_NUM_BITS_IN_1_CHIP_SELECT_FRAME = 10;
        private const int SPI_NUM_BITS_IN_STREAM = 8;
        private const int SPI_NUM_OF_CHIP_SELECTS = 9;
        private const int SPI_SAMPLE_MISO = 7;
        private const int SPI_SETUP_NAME = 0;
        private const int SPI_USE_HARDWARE_MODULE = 12;
        private const int SPI_VOLTAGE = 6;
        /// <summary>
        /// These are string codes rather than ints, one per name, with the two _SOCKET variants at
        /// "5" and "6".
        /// </summary>
        private const string SPI_USSC_16 = "1";
        private const string SPI_USSC_24 = "2";
        private const string SPI_USSC_32 = "3";
        private const string SPI_USSC_48 = "4";
        private const string SPI_USSC_32_SOCKET = "5";
        private const string SPI_USSC_24_SOCKET = "6";
        private const int TEST = 4;
        /// <summary>
        /// These two continue the io_ sequence after io_pDwn_TripVoltage (0x18).
        /// InitializePowerDownSettingsFor_p_userProject writes both rows to the power-down table
        /// and the current-state table together.
        /// </summary>
        private const int ClockDividerCircuitValue = 0x19;
        private const int PowerDownTigerWithPWRDWNpin = 0x1a;
        /// <summary>
        /// APPS, CUSTOMER and TI, together with LAB and TEST declared elsewhere in this list, equal
        /// the row each name is written to in InitializeLockUnlockMembers: APPS 0, CUSTOMER 1, TI
        /// 2, LAB 3, TEST 4.
        /// </summary>
        private const int APPS = 0;
        private const int CUSTOMER = 1;
        private const int TI = 2;
        private const string UART_ExampleSetupNumber = "1";
        /// <summary>
        /// The uart_ constants repeat the lin_ values name for name; for example, both
        /// address-detect bits are 4 and both baud-rate entries are 0x24. They are listed from bit
        /// 0 upward, so within each config byte b0 maps to 7 and b7 to 0.
        /// </summary>
        private const int uart_baudRate = 0x24;
        private const int uart_config0_b0_ = 7;
        private const int uart_config0_b1_ = 6;
        private const int uart_config0_b2_ = 5;
        private const int uart_config0_b3_addressDetect = 4;
        private const int uart_config0_b4_enableRX = 3;
        private const int uart_config0_b5_continuous = 2;
        private const int uart_config0_b6_9bitRXFrame = 1;
        private const int uart_config0_b7 = 0;
        private const int uart_config1_b0_ = 15;
        private const int uart_config1_b1_ = 14;
        private const int uart_config1_b2_baudHigh = 13;
        private const int uart_config1_b3_breakOnTXcomplete = 12;
        private const int uart_config1_b4_async_sync = 11;
        private const int uart_config1_b5_enableTX = 10;
        private const int uart_config1_b6_9bitTXFrame = 9;
        private const int uart_config1_b7_master_slave = 8;
        private const int uart_config2_b0_autoBaud = 0x17;
        private const int uart_config2_b1_rxWakeuponFalling = 0x16;
        private const int uart_config2_b2_ = 0x15;
        private const int uart_config2_b3_16bitBaudRate = 20;
        private const int uart_config2_b4_ClkIdleHigh = 0x13;
        private const int uart_config2_b5_invertRX = 0x12;
        private const int uart_config2_b6_ = 0x11;
        private const int uart_config2_b7_ = 0x10;
        private const int uart_config3_b0_ = 0x1f;
        private const int uart_config3_b1_ = 30;
        private const int uart_config3_b2_ = 0x1d;
        private const int uart_config3_b3_ = 0x1c;
        private const int uart_config3_b4_ = 0x1b;
        private const int uart_config3_b5_ = 0x1a;
        private const int uart_config3_b6_interuptOnTX = 0x19;
        private const int uart_config3_b7_interuptOnRX = 0x18;
        private const int uart_delayBeforeFirstRXTX = 0x20;
        private const int uart_delayBetweenTXFrames = 0x21;
        private const int uart_Normal_NOTdirectControl = 0x25;
        private const int uart_parity_RX_bit9 = 0x2c;
        private const int uart_parity_RX_EvenOdd = 0x2d;
        private const int uart_parity_TX_bit9 = 40;
        private const int uart_parity_TX_EvenOdd = 0x29;
        private const int uart_RX_PhysicalDataIsMSBFirst = 0x27;
        private const int uart_setupName = 0x26;
        private const int uart_testParity = 0x2e;
        private const int uart_Strip_RX_Bit9 = 0x2f;
        private const int uart_autoAddTXparity = 0x30;
        private const int uart_TX_PhysicalDataIsMSBFirst = 0x31;
        private const int uart_waitForTX_emptyQueue = 0x2a;
        private const int uart_waitTimeMax_ms = 0x2b;
        private const int uart_haltProgramOnParityError = 50;
        private const int uart_spbrg1 = 0x22;
        private const int uart_spbrgh1 = 0x23;
        private Button button_deselectGrid;
        private Button button_GPIO_Wave;
        private Button button_GPIOEN_FOR_DIGITALTEST;
        private Button button_LoadHEX_DEVRAM;
        private Button button_LoadHEXOTP;
        private Button button_lin_rx;
        private Button button_lin_Tx;
        private Button button_measureDistance;
        private Button button_microResetSocket;
        private Button button_Micro_Reset;
        private Button button_Micro_Reset_C_OFF;
        private Button button_Micro_Reset_C_ON;
        private Button button_ProgEEPROM;
        private Button button_ReadFromFIFO_RAM;
        private Button button_readAll;
        private Button button_readSelected;
        private Button button_RecallGridFromFile;
        private Button button_ReloadEEPROM;
        private Button button_RevID;
        private Button button_SaveGridToFile;
        private Button button_Unlock_TIEEPROM;
        private Button button_Unlock_TITEST;
        private Button button_Unlock_TITEST_C;
        private Button button_writeAll;
        private Button button_writeSelected;
        private Button button_zeroGrid;
        private Button Burst_Receive;
        private Button Check_OTP_stat;
        private Button datapath_output;
        private Button Default_trim;
        private Button LNA_output;
        private CheckBox checkBox1;
        private CheckBox checkBox2;
        private CheckBox checkBox_ProgramDevRam;
        private CheckBox checkBox_ProgramOTPMemoryAlso;
        private CheckBox checkBox_VerifyDevRAM;
        private CheckBox Monitor_clear;
        private CheckBox MonitorExportDataCheck;
        private ComboBox comboBox1;
        private ComboBox comboBox3;
        private ComboBox comboBox_RxChecksum;
        private ComboBox comboBox_Soldered_Socket;
        private ComboBox comboBox_TxChecksum;
        private IContainer components = null;
        private BackgroundWorker backgroundWorker1;
        private BackgroundWorker backgroundWorker2;
        private display display_Panel;
        private RegisterValueGridEditor GRID_CUSTOMER_TEST;
        private RegisterValueGridEditor GRID_ESFR;
        private RegisterValueGridEditor GRID_EEPROM;
        private RegisterValueGridEditor GRID_EXTERNAL_RAM;
        private RegisterValueGridEditor GRID_FIFO_DATA;
        private RegisterValueGridEditor GRID_INTERNAL_RAM;
        private RegisterValueGridEditor GRID_TI_TEST;
        private RegisterValueGridEditor GRID_TI_TRIM;
        private RegisterValueGridEditor[] grid_list_array;
        private GroupBox groupBox1;
        private GroupBox groupBox2;
        private GroupBox groupBox3;
        private GroupBox groupBox4;
        private GroupBox groupBox5;
        private GroupBox groupBox6;
        private GroupBox groupBox7;
        private HScrollBar burst_bar;
        private HScrollBar downsample_bar;
        private int BackgroundWorkerSleepIn_ms = 400;
        private bool IsValid;
        private Label Burst_num;
        private Label CurrentLoopLabel;
        private Label downsample_label;
        private Label label1;
        private Label label10;
        private Label label100;
        private Label label11;
        private Label label12;
        private Label label13;
        private Label label14;
        private Label label15;
        private Label label16;
        private Label label17;
        private Label label18;
        private Label label19;
        private Label label2;
        private Label label20;
        private Label label200;
        private Label label21;
        private Label label22;
        private Label label23;
        private Label label24;
        private Label label25;
        private Label label26;
        private Label label27;
        private Label label28;
        private Label label29;
        private Label label3;
        private Label label30;
        private Label label300;
        private Label label31;
        private Label label32;
        private Label label33;
        private Label label34;
        private Label label35;
        private Label label36;
        private Label label37;
        private Label label38;
        private Label label39;
        private Label label4;
        private Label label400;
        private Label label40;
        private Label label41;
        private Label label42;
        private Label label43;
        private Label label44;
        private Label label45;
        private Label label46;
        private Label label47;
        private Label label48;
        private Label label49;
        private Label label5;
        private Label label50;
        private Label label500;
        private Label label51;
        private Label label52;
        private Label label53;
        private Label label54;
        private Label label55;
        private Label label56;
        private Label label58;
        private Label label59;
        private Label label6;
        private Label label60;
        private Label label61;
        private Label label62;
        private Label label63;
        private Label label64;
        private Label label65;
        private Label label66;
        private Label label67;
        private Label label68;
        private Label label7;
        private Label label72;
        private Label label73;
        private Label label74;
        private Label label77;
        private Label label8;
        private Label label9;
        private Label label_DEVRAM_Message;
        private Label label_distance;
        private Label label_GPIOEN_FOR_DIGITALTEST;
        private Label label_Micro_Reset_Message;
        private Label label_OTP_ADDRESS;
        private Label label_OTP_DATA;
        private Label label_OTP_Message;
        private Label label_RevID;
        private Label label_statusIndicator;
        private Label label_Unlock_TIEEPROM_Message;
        private Label label_Unlock_TITEST_C_Message;
        private Label label_Unlock_TITEST_Message;
        private Label MicroC_State_label;
        private Label OTP_Stat_label;
        private TextBox BPF_A2;
        private TextBox BPF_A3;
        private TextBox BPF_B1;
        private TextBox LP_A2;
        private TextBox LP_B1;
        private System.Windows.Forms.DataVisualization.Charting.Chart Monitor_Chart;
        private Button Monitor_ClearButton;
        private Button Monitor_Resolution;
        private Button Monitor_Start;
        private Button Monitor_trig;
        private int Monitor_NumberLoops_done;
        private TextBox MonitorNoLoopsTextBox;
        private Panel panel_userProject;
        private string projectName;
        private ProgressBar progressBar_form1;
        private RadioButton Clk_sync;
        private RadioButton ext_clk;
        private RadioButton FIFO_12bit;
        private RadioButton FIFO_8LSB;
        private RadioButton FIFO_8MSB;
        private RadioButton FIFO_Mid8;
        private RadioButton internal_clk;
        private RadioButton LNA_Gain40;
        private RadioButton LNA_Gain54;
        private RadioButton LNA_Gain59;
        private RadioButton LNA_Gain64;
        private RadioButton push_pull;
        private RadioButton single_end;
        private RadioButton VREG_5V;
        private RadioButton VREG_8V;
        private bool stop_measure;
        private TabControl tabControl1;
        private TabControl tabControl2;
        private TabControl tabControl4;
        private TabPage tabPage1;
        private TabPage tabPage10;
        private TabPage tabPage11;
        private TabPage tabPage12;
        private TabPage tabPage13;
        private TabPage tabPage14;
        private TabPage tabPage15;
        private TabPage tabPage2;
        private TabPage tabPage3;
        private TabPage tabPage4;
        private TabPage tabPage5;
        private TabPage tabPage6;
        private TabPage tabPage7;
        private TabPage tabPage8;
        private TabPage tabPage9;
        private TabPage Eval_tab;
        private TabPage tabPage16;
        private TextBox textBox_DEVRAM_Address;
        private TextBox textBox_DEVRAM_Data;
        private TextBox textBox_distance;
        private TextBox textBox_lin_rxNumBytes;
        private TextBox textBox_lin_rxFramePID;
        private TextBox textBox_lin_RxData;
        private TextBox textBox_lin_TxData;
        private TextBox textBox_lin_txFramePID;
        private TextBox textBox_OTP_ADDRESS;
        private TextBox textBox_OTP_DATA;
        private TextBox transducer_Freq;
        /// <summary>
        /// Set from the constructor argument and may be null. InitializeTigerFor_p_userProject
        /// calls it with no check, so that method needs a non-null object.
        /// </summary>
        private Communication tiger;
        private TrackBar trackBar1;
        /// <summary>
        /// Public 5 by 5 table filled by InitializeLockUnlockMembers; it stays null until that
        /// method runs.
        /// </summary>
        public string[,] unlockMembers;
        
        public p_userProject(Communication tiger, ProgressBar progressBar, display display_Panel, Label label_statusIndicator)
        {
            // Runs first so the designer controls exist before the grid and project set-up calls
            // below use the panel.
            this.InitializeComponent();
            this.tiger = tiger;
            this.progressBar_form1 = progressBar;
            this.createGrids_p_userProject();
            this.display_Panel = display_Panel;
            this.label_statusIndicator = label_statusIndicator;
            // Runs whether or not tiger is null; only the SetCommSnoopArgs registration below is
            // guarded.
            this.Initialize__project();
            if (tiger != null)
            {
                // Passes the communication object back to itself along with the progress bar,
                // display, status label and this panel. All four fields have already been assigned
                // above by this point.
                this.tiger.SetCommSnoopArgs(this.tiger, this.progressBar_form1, this.display_Panel, this.label_statusIndicator, this);
            }
        }
        private void InitializeTigerFor_p_userProject()
        {
            this.tiger.setIo0low();
            this.tiger.setIo1low();
            this.tiger.setIo2low();
            this.tiger.setIo3low();
            this.tiger.setIo4low();
            this.tiger.setIo5low();
            this.tiger.setIo6low();
            this.tiger.setIo7low();
            this.tiger.setIo8high();
            this.tiger.setIo9low();
            this.tiger.setIo10low();
            this.tiger.setIo11high();
            this.tiger.Initialize_CS_SCLK_MOSI_MISO_for__SPI();
            this.tiger.setCShigh();
            this.tiger.setSCLKlow();
            this.tiger.setMOSIlow();
            this.tiger.setMISOin();
            // Lines A and B (0x13 and 20) go low, matching their "LOW" entries in the power-down
            // defaults.
            this.tiger.setIoAlow();
            this.tiger.setIoBlow();
            // World power is switched on only after every IO and SPI level above has been set.
            this.tiger.setWorldPowerON();
            // The oscillator state string comes from row 0x11 (io_chipOsc) of the power-down
            // table, which InitializePowerDownSettingsFor_p_userProject sets to "HIZ". If that
            // method has not run, whatever the row holds is sent.
            this.tiger.Set_ChipOscillator(1.0, StorageData.TIGER_Power_Down_States[0x11, 1]);
            // The "1k" argument matches the string stored for row 0x15 (io_dac) in the power-down
            // defaults.
            this.tiger.set_DAC(0.0, false, "1k");
        }
        /// <summary>
        /// Writes column 1 of StorageData.TIGER_Power_Down_States, a shared static table, so the
        /// defaults reach every reader of it. Rows 0 to 15 cover io_0 to io_11 and the four SPI
        /// lines, all set to "LOW". Rows 0x16 (io_jumper) and 0x17 (io_pDwn_state) are left as they
        /// were.
        /// </summary>
        private void InitializePowerDownSettingsFor_p_userProject()
        {
            StorageData.TIGER_Power_Down_States[0, 1] = "LOW";
            StorageData.TIGER_Power_Down_States[1, 1] = "LOW";
            StorageData.TIGER_Power_Down_States[2, 1] = "LOW";
            StorageData.TIGER_Power_Down_States[3, 1] = "LOW";
            StorageData.TIGER_Power_Down_States[4, 1] = "LOW";
            StorageData.TIGER_Power_Down_States[5, 1] = "LOW";
            StorageData.TIGER_Power_Down_States[6, 1] = "LOW";
            StorageData.TIGER_Power_Down_States[7, 1] = "LOW";
            StorageData.TIGER_Power_Down_States[8, 1] = "LOW";
            StorageData.TIGER_Power_Down_States[9, 1] = "LOW";
            StorageData.TIGER_Power_Down_States[10, 1] = "LOW";
            StorageData.TIGER_Power_Down_States[11, 1] = "LOW";
            StorageData.TIGER_Power_Down_States[12, 1] = "LOW";
            StorageData.TIGER_Power_Down_States[13, 1] = "LOW";
            StorageData.TIGER_Power_Down_States[14, 1] = "LOW";
            StorageData.TIGER_Power_Down_States[15, 1] = "LOW";
            // World power (0x10) and the PIC oscillator (0x12) use "OFF", and the chip oscillator
            // (0x11) uses "HIZ". The column therefore holds state words as well as levels, all as
            // strings.
            StorageData.TIGER_Power_Down_States[0x10, 1] = "OFF";
            StorageData.TIGER_Power_Down_States[0x11, 1] = "HIZ";
            StorageData.TIGER_Power_Down_States[0x12, 1] = "OFF";
            StorageData.TIGER_Power_Down_States[0x13, 1] = "LOW";
            StorageData.TIGER_Power_Down_States[20, 1] = "LOW";
            StorageData.TIGER_Power_Down_States[0x15, 1] = "1k";
            // Rows 0x18 to 0x1a are written to CurrentTigerIOStates as well, so the current-state
            // table starts equal to the power-down value. These rows are the trip voltage, the
            // PWRDWN-pin flag and the clock divider, stored as the strings "0.5", "false" and "1".
            StorageData.TIGER_Power_Down_States[0x18, 1] = "0.5";
            StorageData.CurrentTigerIOStates[0x18, 1] = "0.5";
            StorageData.TIGER_Power_Down_States[0x1a, 1] = "false";
            StorageData.CurrentTigerIOStates[0x1a, 1] = "false";
            StorageData.TIGER_Power_Down_States[0x19, 1] = "1";
            StorageData.CurrentTigerIOStates[0x19, 1] = "1";
        }
        /// <summary>
        /// Calls ShowHideProjectTabs in two passes over pages of tabControl1. The first pass gives
        /// pages 1 to 8 true and page 9 false. The second pass gives pages 1 and 2 false and
        /// repeats true for pages 3 to 8. If the last call for a page decides its state, pages 1, 2
        /// and 9 end with false and 3 to 8 with true. Pages 10 to 16 and Eval_tab are not passed
        /// here.
        /// </summary>
        private void InitializeTabPagesViewHiddenAtLoadTime()
        {
            this.ShowHideProjectTabs(this.tabControl1, this.tabPage1, true);
            this.ShowHideProjectTabs(this.tabControl1, this.tabPage2, true);
            this.ShowHideProjectTabs(this.tabControl1, this.tabPage3, true);
            this.ShowHideProjectTabs(this.tabControl1, this.tabPage4, true);
            this.ShowHideProjectTabs(this.tabControl1, this.tabPage5, true);
            this.ShowHideProjectTabs(this.tabControl1, this.tabPage6, true);
            this.ShowHideProjectTabs(this.tabControl1, this.tabPage7, true);
            this.ShowHideProjectTabs(this.tabControl1, this.tabPage8, true);
            this.ShowHideProjectTabs(this.tabControl1, this.tabPage9, false);
            this.ShowHideProjectTabs(this.tabControl1, this.tabPage1, false);
            this.ShowHideProjectTabs(this.tabControl1, this.tabPage2, false);
            this.ShowHideProjectTabs(this.tabControl1, this.tabPage3, true);
            this.ShowHideProjectTabs(this.tabControl1, this.tabPage4, true);
            this.ShowHideProjectTabs(this.tabControl1, this.tabPage5, true);
            this.ShowHideProjectTabs(this.tabControl1, this.tabPage6, true);
            this.ShowHideProjectTabs(this.tabControl1, this.tabPage7, true);
            this.ShowHideProjectTabs(this.tabControl1, this.tabPage8, true);
        }
        /// <summary>
        /// Builds the five-row table of access groups. In order, the columns hold the group name,
        /// its starting state, a code string, its current state and a display label. Each row
        /// starts with its current state matching its starting state: hidden pairs with hidden,
        /// viewable with viewable.
        /// </summary>
        private void InitializeLockUnlockMembers()
        {
            // Allocating a fresh array discards any state changes made to a table built earlier.
            this.unlockMembers = new string[5, 5];
            int index = 0;
            index = 0;
            this.unlockMembers[index, 0] = "APPS";
            this.unlockMembers[index, 1] = "BEGIN_HIDDEN";
            this.unlockMembers[index, 2] = "1234";
            this.unlockMembers[index, 3] = "CURRENTLY_HIDDEN";
            this.unlockMembers[index, 4] = "DEBUG";
            // Rows are written out of order (0, 2, 1, 3, 4), but each lands at the index of its
            // constant, so the APPS to TEST constants can look rows up. All 25 cells end up set.
            index = 2;
            this.unlockMembers[index, 0] = "TI";
            this.unlockMembers[index, 1] = "BEGIN_HIDDEN";
            this.unlockMembers[index, 2] = "9999";
            this.unlockMembers[index, 3] = "CURRENTLY_HIDDEN";
            this.unlockMembers[index, 4] = "TI INTERNAL";
            index = 1;
            // CUSTOMER is the only row that begins viewable; the other four begin hidden.
            this.unlockMembers[index, 0] = "CUSTOMER";
            this.unlockMembers[index, 1] = "BEGIN_VIEWABLE";
            this.unlockMembers[index, 2] = "";
            this.unlockMembers[index, 3] = "CURRENTLY_VIEWABLE";
            this.unlockMembers[index, 4] = "CUSTOMER";
            index = 3;
            this.unlockMembers[index, 0] = "LAB";
            this.unlockMembers[index, 1] = "BEGIN_HIDDEN";
            this.unlockMembers[index, 2] = "9999";
            this.unlockMembers[index, 3] = "CURRENTLY_HIDDEN";
            this.unlockMembers[index, 4] = "LAB";
            index = 4;
            this.unlockMembers[index, 0] = "TEST";
            this.unlockMembers[index, 1] = "BEGIN_HIDDEN";
            this.unlockMembers[index, 2] = "9999";
            this.unlockMembers[index, 3] = "CURRENTLY_HIDDEN";
            this.unlockMembers[index, 4] = "TEST";
        }
    }
}
