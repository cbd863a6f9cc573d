/*
 * Declares the state behind LowLevelGUI, a WinForms Panel in the DorviTec namespace: two bool
 * flags, a Communication reference, private int constants, and fields for its tab pages and
 * controls. Because the class is partial, other declarations of LowLevelGUI can add to it and
 * share every field here. The io_ constants run 0 to 26 and the AN_ constants 30 to 39, so the two
 * never collide. The UART, I2C and SPI parameter blocks each restart at 0, so an index only has
 * meaning inside its own block. The 32 UART register-bit indices follow config*8 + (7 - bit):
 * uart_config2_b5_invertRX is 16 + 2 = 18.
 */
using System.Windows.Forms;



namespace DorviTec
{
    public partial class LowLevelGUI : System.Windows.Forms.Panel
    {
        //important things
        static bool EventListenersEnabled = new bool();
        /// <summary>
        /// EventListenersEnabled above is static and new bool() yields false, so one flag is shared
        /// by every LowLevelGUI and setting it from any instance changes it for all of them.
        /// USB_RxTx_OK, by contrast, belongs to a single panel and also starts false, because it
        /// has no initializer.
        /// </summary>
        private bool USB_RxTx_OK;
        /// <summary>
        /// Held per panel and given no initializer, so it is null until something assigns it. Any
        /// member that calls through it must run after that assignment, or the call throws a
        /// NullReferenceException.
        /// </summary>
        Communication tiger;

        #region "IO_Names"
        //numbers for all IO pins
        const int io_0 = 0, io_1 = 1, io_2 = 2, io_3 = 3, io_4 = 4, io_5 = 5, io_6 = 6, io_7 = 7,
                io_8 = 8, io_9 = 9, io_10 = 10, io_11 = 11, io_cs = 12, io_sclk = 13,
                io_mosi = 14, io_miso = 15, io_worldPower = 16, io_chipOsc = 17, io_picOsc = 18,
                io_a = 19, io_b = 20, io_dac = 21, io_jumper = 22, io_pDwn_state = 23, io_pDwn_TripVoltage = 24,
                ClockDividerCircuitValue = 25, PowerDownTigerWithPWRDWNpin = 26;


        /// <summary>
        /// Ten analog channel numbers, 30 through 39. The io_ block above ends at
        /// PowerDownTigerWithPWRDWNpin = 26, which leaves 27 to 29 unused, so no AN_ value equals
        /// any io_ value. By name, AN_DAC = 37 and io_dac = 21 refer to the same DAC, and AN_JUMPER
        /// = 33 and io_jumper = 22 refer to the same jumper, one as an analog channel and one as a
        /// pin.
        /// </summary>
        const int AN_PWR_DWN = 30, AN_5V_WORLD = 31, AN_3V_WORLD = 32, AN_JUMPER = 33, AN_DVM1 = 34, AN_DVM2 = 35, AN_DVM3 = 36, AN_DAC = 37, AN_FUSE1 = 38, AN_FUSE2 = 39;

        #endregion

        #region "IO_parameters"
        //in the tiger, there is an eeprom that stores the power down info for the various pints.
        //this will make the voltages more accurate for the DVM tester.

        //parameters for uart commands
        const int
        uart_config0_b7 = 0,//0   = RCSTAT        = UART RECEIVE STATUS AND CONTROL      CONFIG_0    // 2nd in table description on page 293
        uart_config0_b6_9bitRXFrame = 1,
        uart_config0_b5_continuous = 2,
        uart_config0_b4_enableRX = 3,
        uart_config0_b3_addressDetect = 4,
        uart_config0_b2_ = 5,
        uart_config0_b1_ = 6,
        uart_config0_b0_ = 7,

        uart_config1_b7_master_slave = 8,//1   =  TXSTA           = UART TRANSMIT STATUS AND CNTRL       CONFIG_1    // page 294
        uart_config1_b6_9bitTXFrame = 9,
        uart_config1_b5_enableTX = 10,
        uart_config1_b4_async_sync = 11,
        uart_config1_b3_breakOnTXcomplete = 12,
        uart_config1_b2_baudHigh = 13,
        uart_config1_b1_ = 14,
        uart_config1_b0_ = 15,

        uart_config2_b7_ = 16,//2   =  BAUDCON1       = UART BAUD CONTROL 1                   CONFIG_2    // page 295
        uart_config2_b6_ = 17,
        uart_config2_b5_invertRX = 18,
        uart_config2_b4_ClkIdleHigh = 19,
        uart_config2_b3_16bitBaudRate = 20, //   ************brg16 not used in this software, TIger uses only 8 bit********
        uart_config2_b2_ = 21,
        uart_config2_b1_rxWakeuponFalling = 22,  //   ************wute not used in this software, TIger uses only 8 bit********
        uart_config2_b0_autoBaud = 23,  //   ************abden not used in this software, TIger uses only 8 bit********


        uart_config3_b7_interuptOnRX = 24,//3   =  PIE            =PERIPHIERAL INTERUPT ENABLE 1          CONFIG_3    // page 156
        uart_config3_b6_interuptOnTX = 25,
        uart_config3_b5_ = 26,
        uart_config3_b4_ = 27,
        uart_config3_b3_ = 28,
        uart_config3_b2_ = 29,
        uart_config3_b1_ = 30,
        uart_config3_b0_ = 31,

        uart_delayBeforeFirstRXTX = 32,//4   =USER DEFINED VALUES         TIME WAITING BEFORE PACKET XMIT/RECEIVE
        uart_delayBetweenTXFrames = 33,//5                                   TIME WAITING BETWEEN OUTGOING PACKETS

        uart_spbrg1 = 34,//6   =  SPBRG1          =  UART BAUD RATE GENERATOR REGUSTER        // page296
        uart_spbrgh1 = 35, //7   =  SPBRGH1         =  UART BAUD RATE GENERATOR REGUSTER       // page296
        uart_baudRate = 36,//8

        uart_Normal_NOTdirectControl = 37,//9

        uart_setupName = 38,//10                       //only used for display, not used by hardware
        uart_RX_PhysicalDataIsMSBFirst = 39,//11       //not used by hardware

        uart_parity_TX_bit9 = 40,//12
        uart_parity_TX_EvenOdd = 41,//13
        uart_waitForTX_emptyQueue = 42,//14
        uart_waitTimeMax_ms = 43,//15

        uart_parity_RX_bit9 = 44,//16
        uart_parity_RX_EvenOdd = 45,//17
        uart_testParity = 46,//18
        uart_Strip_RX_Bit9 = 47,//19
        uart_autoAddTXparity = 48,//20
        uart_TX_PhysicalDataIsMSBFirst = 49,//21
        uart_haltProgramOnParityError = 50;

        //parameters for I2C
        const int
        I2C_SetupName = 0,
        I2C_FREQ = 1,
        I2C_OTHER = 2,
        I2C_READ_MSB_FIRST = 3,//reverse
        I2C_VOLTAGE = 4,
        I2C_CHIP_ADDRESS = 5,
        I2C_WRITE_MSB_FIRST = 6,
        I2C_READ_REVERSE_BITS_IN_BYTES = 7,
        I2C_WRITE_REVERSE_BITS_IN_BYTES = 8,
        I2C_NUMBER_OF_BITS_IN_CHIP_ADDRESS = 9,
        I2C_NUMBER_OF_BITS_IN_DATA_WORD = 10,
        I2C_SLEW_RATE_CONTROL = 11,
        I2C_CHIP_ADDRESS_REPRESENTATION = 12,
        I2C_USE_HARDWARE_MODULE =13;


        //parameters for SPI
        const int
        SPI_SETUP_NAME = 0,
        SPI_FREQUENCY = 1,
        SPI_MODE = 2,
        SPI_MOSI_MSB_FIRST = 3,
        SPI_MISO_MSB_FIRST = 4,
        SPI_CHIP_SELECT_MODE = 5,
        SPI_VOLTAGE = 6,
        SPI_SAMPLE_MISO = 7,
        SPI_NUM_BITS_IN_STREAM = 8,
        SPI_NUM_OF_CHIP_SELECTS = 9,
        SPI_NUM_BITS_IN_1_CHIP_SELECT_FRAME = 10,
        SPI_CHIP_SELECT_TO_USE = 11,
        SPI_USE_HARDWARE_MODULE = 12;

        #endregion

        /// <summary>
        /// IContainer is the standard holder for non-control components, and it starts null here.
        /// Every control field below is also null until it is created, so any code that reads or
        /// wires up these fields has to run after that creation step.
        /// </summary>
        private System.ComponentModel.IContainer components;
        /// <summary>
        /// Top-level tab strip. Eight tabPage_ fields follow it, named GPIO, Oscillator, DAC,
        /// ADC_DVM, SPI, I2C, UART and Firmware, and the UART, I2C and SPI areas each get a nested
        /// TabControl further down.
        /// </summary>
        private System.Windows.Forms.TabControl tabControlLowLevel;
        private System.Windows.Forms.TabPage tabPage_GPIO;
        private System.Windows.Forms.TabPage tabPage_Oscillator;
        private System.Windows.Forms.TabPage tabPage_DAC;
        private System.Windows.Forms.TabPage tabPage_ADC_DVM;
        private System.Windows.Forms.TabPage tabPage_SPI;
        private System.Windows.Forms.TabPage tabPage_I2C;
        private System.Windows.Forms.TabPage tabPage_UART;
        private System.Windows.Forms.TabPage tabPage_Firmware;
        /// <summary>
        /// DAC output controls: an enable checkbox and a voltage box in millivolts.
        /// textBoxDACVoltage_V further down is named for the same quantity in volts, and the two
        /// units differ by a factor of 1000, so 2500 mV corresponds to 2.5 V.
        /// </summary>
        private System.Windows.Forms.GroupBox groupBoxDAC;
        private System.Windows.Forms.Label labelDAC_mV;
        private System.Windows.Forms.CheckBox checkBoxDACEnable;
        private System.Windows.Forms.TextBox textBoxDACVoltage_mV;
        /// <summary>
        /// Fuse readings. By name, textBoxFuseVoltage1 and textBoxFuseVoltage2 pair with AN_FUSE1 =
        /// 38 and AN_FUSE2 = 39. None of the AN_ constants is named for the current shown here or
        /// for the resistance box declared later.
        /// </summary>
        private System.Windows.Forms.Label labelfuseCurrent;
        private System.Windows.Forms.Label labelFuseVoltage1;
        private System.Windows.Forms.TextBox textBoxFuseCurrent;
        private System.Windows.Forms.TextBox textBoxFuseVoltage1;
        /// <summary>
        /// Read-out boxes for measured voltages. By name they line up with the AN_ channels:
        /// VoltageDAC with AN_DAC 37, DVM1 to DVM3 with 34 to 36, PowerDown with AN_PWR_DWN 30,
        /// 5_0World with AN_5V_WORLD 31 and 3_3World with AN_3V_WORLD 32.
        /// </summary>
        private System.Windows.Forms.TextBox textBoxVoltageDAC;
        private System.Windows.Forms.Label label_DAC;
        private System.Windows.Forms.Label label_DVM3;
        private System.Windows.Forms.TextBox textBoxVoltageDVM3;
        private System.Windows.Forms.Label label_DVM2;
        private System.Windows.Forms.TextBox textBoxVoltageDVM2;
        private System.Windows.Forms.Label label30;
        private System.Windows.Forms.TextBox textBoxVoltagePowerDown;
        private System.Windows.Forms.Label label29;
        private System.Windows.Forms.TextBox textBoxVoltage5_0World;
        private System.Windows.Forms.Label label28;
        private System.Windows.Forms.TextBox textBoxVoltage3_3World;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.Label label_DVM1;
        private System.Windows.Forms.TextBox textBoxVoltageV_IO;
        private System.Windows.Forms.TextBox textBoxVoltageDVM1;
        private System.Windows.Forms.Button buttonMeasureADC;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Label label4;
        /// <summary>
        /// PIC oscillator entry and its enable checkbox. By name these pair with io_picOsc = 18,
        /// while the chip oscillator controls below pair with io_chipOsc = 17.
        /// </summary>
        private System.Windows.Forms.TextBox textBoxPIC_Osc;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.CheckBox checkBoxPicOscEnabled;
        /// <summary>
        /// Chip oscillator frequency entry with its unit radio buttons. radioButtonHz is declared
        /// much later but by name completes the Hz, kHz and MHz set. WinForms radio buttons only
        /// exclude each other inside one container, so only one unit stays checked if all three sit
        /// in this group box.
        /// </summary>
        private System.Windows.Forms.GroupBox groupBoxOsc;
        private System.Windows.Forms.RadioButton radioButtonMhz;
        private System.Windows.Forms.RadioButton radioButtonKhz;
        private System.Windows.Forms.TextBox textBoxChip_Osc;
        private System.Windows.Forms.CheckBox checkBoxChipOscEnabled;
        /// <summary>
        /// Three buttons named for setting all io pins to hiz, high or low in one step, rather than
        /// one pin at a time with the per-pin rows below.
        /// </summary>
        private System.Windows.Forms.Button buttonAll_io_hiz;
        private System.Windows.Forms.Button buttonAll_io_high;
        private System.Windows.Forms.Button buttonAll_io_low;
        /// <summary>
        /// Pin B (io_b = 20) gets four drive buttons, Low, IN, 3V and 5V, instead of the three that
        /// io_0 to io_11 use. Its power-down group offers a matching four-way choice, with NoChange
        /// in place of IN. Pin A (io_a = 19) repeats the same layout just below.
        /// </summary>
        private System.Windows.Forms.Button buttonIoB5V;
        private System.Windows.Forms.GroupBox groupBoxIO_B_PWR_DWN;
        private System.Windows.Forms.RadioButton radioButtonIO_B_NoChange;
        private System.Windows.Forms.RadioButton radioButtonIO_B_5V;
        private System.Windows.Forms.RadioButton radioButtonIO_B_3V;
        private System.Windows.Forms.RadioButton radioButtonIO_B_LOW;
        private System.Windows.Forms.TextBox textBoxIOB;
        private System.Windows.Forms.Button buttonIoBLow;
        private System.Windows.Forms.Button buttonIoBIN;
        private System.Windows.Forms.Button buttonIoB3V;
        private System.Windows.Forms.Button buttonIoA5V;
        private System.Windows.Forms.GroupBox groupBoxIO_A_PWR_DWN;
        private System.Windows.Forms.RadioButton radioButtonIO_A_NoChange;
        private System.Windows.Forms.RadioButton radioButtonIO_A_5V;
        private System.Windows.Forms.RadioButton radioButtonIO_A_3V;
        private System.Windows.Forms.RadioButton radioButtonIO_A_LOW;
        private System.Windows.Forms.TextBox textBoxIOA;
        private System.Windows.Forms.Button buttonIoALow;
        private System.Windows.Forms.Button buttonIoAIN;
        private System.Windows.Forms.Button buttonIoA3V;
        /// <summary>
        /// World power (io_worldPower = 16) is on/off only: two buttons, and a power-down group
        /// holding just two radio buttons, ON and OFF.
        /// </summary>
        private System.Windows.Forms.TextBox textBoxWorldPower;
        private System.Windows.Forms.Button buttonWorldPowerON;
        private System.Windows.Forms.Button buttonWorldPowerOFF;
        private System.Windows.Forms.GroupBox groupBoxWORLD_PWR_DWN;
        private System.Windows.Forms.RadioButton radioButtonIO_WORLD_POWER_ON;
        private System.Windows.Forms.RadioButton radioButtonIO_WORLD_POWER_OFF;
        /// <summary>
        /// Power-down choices for the MISO_SDA, SCLK, CS and MOSI lines and for io_0 to io_11. Each
        /// of these group boxes has three radio buttons declared for it, IN, HIGH and LOW, so
        /// within one box exactly one state can be picked per pin. io_pDwn_state = 23 is the
        /// constant named for this power-down state.
        /// </summary>
        private System.Windows.Forms.GroupBox groupBoxMISO_SDA_PWR_DWN;
        private System.Windows.Forms.RadioButton radioButtonIO_MISO_IN;
        private System.Windows.Forms.RadioButton radioButtonIO_MISO_HIGH;
        private System.Windows.Forms.RadioButton radioButtonIO_MISO_LOW;
        private System.Windows.Forms.GroupBox groupBoxCLKPWR_DWN;
        private System.Windows.Forms.RadioButton radioButtonIO_SCLK_IN;
        private System.Windows.Forms.RadioButton radioButtonIO_SCLK_HIGH;
        private System.Windows.Forms.RadioButton radioButtonIO_SCLK_LOW;
        private System.Windows.Forms.GroupBox groupBoxCS_PWR_DWN;
        private System.Windows.Forms.RadioButton radioButtonIO_CS_IN;
        private System.Windows.Forms.RadioButton radioButtonIO_CS_HIGH;
        private System.Windows.Forms.RadioButton radioButtonIO_CS_LOW;
        private System.Windows.Forms.GroupBox groupBoxmoMOSI_PWR_DWN;
        private System.Windows.Forms.RadioButton radioButtonIO_MOSI_IN;
        private System.Windows.Forms.RadioButton radioButtonIO_MOSI_HIGH;
        private System.Windows.Forms.RadioButton radioButtonIO_MOSI_LOW;
        private System.Windows.Forms.GroupBox groupBoxIO_11_PWR_DWN;
        private System.Windows.Forms.RadioButton radioButtonIO_11_IN;
        private System.Windows.Forms.RadioButton radioButtonIO_11_HIGH;
        private System.Windows.Forms.RadioButton radioButtonIO_11_LOW;
        private System.Windows.Forms.GroupBox groupBoxIO_10_PWR_DWN;
        private System.Windows.Forms.RadioButton radioButtonIO_10_IN;
        private System.Windows.Forms.RadioButton radioButtonIO_10_HIGH;
        private System.Windows.Forms.RadioButton radioButtonIO_10_LOW;
        private System.Windows.Forms.GroupBox groupBoxIO_9_PWR_DWN;
        private System.Windows.Forms.RadioButton radioButtonIO_9_IN;
        private System.Windows.Forms.RadioButton radioButtonIO_9_HIGH;
        private System.Windows.Forms.RadioButton radioButtonIO_9_LOW;
        private System.Windows.Forms.GroupBox groupBoxIO_8_PWR_DWN;
        private System.Windows.Forms.RadioButton radioButtonIO_8_IN;
        private System.Windows.Forms.RadioButton radioButtonIO_8_HIGH;
        private System.Windows.Forms.RadioButton radioButtonIO_8_LOW;
        private System.Windows.Forms.GroupBox groupBoxIO_7_PWR_DWN;
        private System.Windows.Forms.RadioButton radioButtonIO_7_IN;
        private System.Windows.Forms.RadioButton radioButtonIO_7_HIGH;
        private System.Windows.Forms.RadioButton radioButtonIO_7_LOW;
        private System.Windows.Forms.GroupBox groupBoxIO_6_PWR_DWN;
        private System.Windows.Forms.RadioButton radioButtonIO_6_IN;
        private System.Windows.Forms.RadioButton radioButtonIO_6_HIGH;
        private System.Windows.Forms.RadioButton radioButtonIO_6_LOW;
        private System.Windows.Forms.GroupBox groupBoxIO_5_PWR_DWN;
        private System.Windows.Forms.RadioButton radioButtonIO_5_IN;
        private System.Windows.Forms.RadioButton radioButtonIO_5_HIGH;
        private System.Windows.Forms.RadioButton radioButtonIO_5_LOW;
        private System.Windows.Forms.GroupBox groupBoxIO_4_PWR_DWN;
        private System.Windows.Forms.RadioButton radioButtonIO_4_IN;
        private System.Windows.Forms.RadioButton radioButtonIO_4_HIGH;
        private System.Windows.Forms.RadioButton radioButtonIO_4_LOW;
        private System.Windows.Forms.GroupBox groupBoxIO_3_PWR_DWN;
        private System.Windows.Forms.RadioButton radioButtonIO_3_IN;
        private System.Windows.Forms.RadioButton radioButtonIO_3_HIGH;
        private System.Windows.Forms.RadioButton radioButtonIO_3_LOW;
        private System.Windows.Forms.GroupBox groupBoxIO_2_PWR_DWN;
        private System.Windows.Forms.RadioButton radioButtonIO_2_IN;
        private System.Windows.Forms.RadioButton radioButtonIO_2_HIGH;
        private System.Windows.Forms.RadioButton radioButtonIO_2_LOW;
        private System.Windows.Forms.GroupBox groupBoxIO_1_PWR_DWN;
        private System.Windows.Forms.RadioButton radioButtonIO_1_IN;
        private System.Windows.Forms.RadioButton radioButtonIO_1_HIGH;
        private System.Windows.Forms.RadioButton radioButtonIO_1_LOW;
        private System.Windows.Forms.GroupBox groupBoxIO_0_PWR_DWN;
        private System.Windows.Forms.RadioButton radioButtonIO_0_IN;
        private System.Windows.Forms.RadioButton radioButtonIO_0_HIGH;
        private System.Windows.Forms.RadioButton radioButtonIO_0_LOW;
        /// <summary>
        /// Per-pin rows. io_0 to io_11 and the MOSI, CS, SCLK_SCL and MISO_SDA lines each get one
        /// TextBox plus Low, IN and high buttons. By name CS, SCLK, MOSI and MISO match io_cs = 12,
        /// io_sclk = 13, io_mosi = 14 and io_miso = 15, so the shared SPI/I2C lines follow io_11 =
        /// 11 directly in the numbering.
        /// </summary>
        private System.Windows.Forms.TextBox textBoxIO11;
        private System.Windows.Forms.Button buttonIo11Low;
        private System.Windows.Forms.Button buttonIo11IN;
        private System.Windows.Forms.Button buttonIo11high;
        /// <summary>
        /// This value box and checkBoxEnableKillGPIOsWithDVM are declared among the IO10 and IO11
        /// fields, but by name they belong with the DVM: powering down the GPIOs when the DVM
        /// measures.
        /// </summary>
        private System.Windows.Forms.TextBox textBoxPowerDownGPIOsAtDVM;
        private System.Windows.Forms.TextBox textBoxIO10;
        private System.Windows.Forms.CheckBox checkBoxEnableKillGPIOsWithDVM;
        private System.Windows.Forms.Button buttonIo10Low;
        private System.Windows.Forms.Button buttonIo10IN;
        private System.Windows.Forms.Button buttonIo10high;
        private System.Windows.Forms.TextBox textBoxIO9;
        private System.Windows.Forms.Button buttonIo9Low;
        private System.Windows.Forms.Button buttonIo9IN;
        private System.Windows.Forms.Button buttonIo9high;
        private System.Windows.Forms.TextBox textBoxIO8;
        private System.Windows.Forms.Button buttonIo8Low;
        private System.Windows.Forms.Button buttonIo8IN;
        private System.Windows.Forms.Button buttonIo8high;
        private System.Windows.Forms.TextBox textBoxMISO;
        private System.Windows.Forms.Button buttonMISO_SDAlow;
        private System.Windows.Forms.Button buttonMISO_SDAin;
        private System.Windows.Forms.Button buttonMISO_SDAhigh;
        private System.Windows.Forms.TextBox textBoxSCLK_SCL;
        private System.Windows.Forms.Button buttonSCLK_SCLlow;
        private System.Windows.Forms.Button buttonSCLK_SCLin;
        private System.Windows.Forms.Button buttonSCLK_SCLhigh;
        private System.Windows.Forms.TextBox textBoxCS;
        private System.Windows.Forms.Button buttonCSlow;
        private System.Windows.Forms.Button buttonCSin;
        private System.Windows.Forms.Button buttonCShigh;
        private System.Windows.Forms.TextBox textBoxMOSI;
        private System.Windows.Forms.Button buttonMOSIlow;
        private System.Windows.Forms.Button buttonMOSIin;
        private System.Windows.Forms.Button buttonMOSIhigh;
        private System.Windows.Forms.TextBox textBoxIO7;
        private System.Windows.Forms.Button buttonIo7Low;
        private System.Windows.Forms.Button buttonIo7IN;
        private System.Windows.Forms.Button buttonIo7high;
        private System.Windows.Forms.TextBox textBoxIO6;
        private System.Windows.Forms.Button buttonIo6Low;
        private System.Windows.Forms.Button buttonIo6IN;
        private System.Windows.Forms.Button buttonIo6high;
        private System.Windows.Forms.TextBox textBoxIO5;
        private System.Windows.Forms.Button buttonIo5Low;
        private System.Windows.Forms.Button buttonIo5IN;
        private System.Windows.Forms.Button buttonIo5high;
        private System.Windows.Forms.TextBox textBoxIO4;
        private System.Windows.Forms.Button buttonIo4Low;
        private System.Windows.Forms.Button buttonIo4IN;
        private System.Windows.Forms.Button buttonIo4high;
        private System.Windows.Forms.TextBox textBoxIO3;
        private System.Windows.Forms.Button buttonIo3Low;
        private System.Windows.Forms.Button buttonIo3IN;
        private System.Windows.Forms.Button buttonIo3high;
        private System.Windows.Forms.TextBox textBoxIO2;
        private System.Windows.Forms.Button buttonIo2Low;
        private System.Windows.Forms.Button buttonIo2IN;
        private System.Windows.Forms.Button buttonIo2high;
        private System.Windows.Forms.TextBox textBoxIO1;
        private System.Windows.Forms.Button buttonIo1Low;
        private System.Windows.Forms.Button buttonIo1IN;
        private System.Windows.Forms.Button buttonIo1high;
        private System.Windows.Forms.TextBox textBoxIO0;
        private System.Windows.Forms.Button buttonIo0Low;
        private System.Windows.Forms.Button buttonIo0IN;
        private System.Windows.Forms.Button buttonIo0high;
        /// <summary>
        /// SPI settings controls. By name, each group maps onto one SPI_ index: the mode radio
        /// buttons to SPI_MODE = 2, MOSI and MISO bit order to SPI_MOSI_MSB_FIRST = 3 and
        /// SPI_MISO_MSB_FIRST = 4, the MISO sampling point to SPI_SAMPLE_MISO = 7, and the
        /// chip-select radio buttons to SPI_CHIP_SELECT_MODE = 5.
        /// </summary>
        private System.Windows.Forms.GroupBox groupBoxSPI_options;
        private System.Windows.Forms.GroupBox groupBoxSPISampleMISO;
        /// <summary>
        /// Three sampling points for MISO, named Before, middle and end, so the sampling choice is
        /// three-way rather than a yes/no flag.
        /// </summary>
        private System.Windows.Forms.RadioButton radioButtonSPISampleMISO_Before;
        private System.Windows.Forms.RadioButton radioButtonSPISampleMISO_end;
        private System.Windows.Forms.RadioButton radioButtonSPISampleMISO_middle;
        private System.Windows.Forms.GroupBox groupBoxSPI_MISO_;
        /// <summary>
        /// Each bit-order group holds two radio buttons, MSB first or LSB first. Reversing bit
        /// order turns 0x01 (00000001) into 0x80 (10000000), so the two settings give different
        /// values for the same bits on the wire.
        /// </summary>
        private System.Windows.Forms.RadioButton radioButtonSPI_MISO_LSB_FIRST;
        private System.Windows.Forms.RadioButton radioButtonSPI_MISO_MSB_FIRST;
        private System.Windows.Forms.GroupBox groupBoxSPI_MOSI;
        private System.Windows.Forms.RadioButton radioButtonSPI_MOSI_LSB_FIRST;
        private System.Windows.Forms.RadioButton radioButtonSPI_MOSI_MSB_FIRST;
        private System.Windows.Forms.GroupBox groupBoxSPI_CS_polarity;
        /// <summary>
        /// SPI clock choices: three fixed rates named 11 MHz, 3 MHz and 775 kHz, plus an Other
        /// radio button paired with a free-text box. By name these match SPI_FREQUENCY = 1.
        /// </summary>
        private System.Windows.Forms.GroupBox groupBox3;
        private System.Windows.Forms.TextBox textBoxSPI_CLK_speed_other;
        private System.Windows.Forms.RadioButton radioButtonSPI_CLK_speed_11Mhz;
        private System.Windows.Forms.RadioButton radioButtonSPI_CLK_speed_3Mhz;
        private System.Windows.Forms.RadioButton radioButtonSPI_CLK_speed_775khz;
        private System.Windows.Forms.RadioButton radioButtonSPI_CLK_speed_Other;
        /// <summary>
        /// Four radio buttons for SPI modes 0 to 3, declared in the order 0, 3, 1, 2. Declaration
        /// order does not decide the on-screen or tab order; each control's Location and TabIndex
        /// do.
        /// </summary>
        private System.Windows.Forms.GroupBox groupBoxSPI_mode;
        private System.Windows.Forms.RadioButton radioButtonSPI_mode0;
        private System.Windows.Forms.RadioButton radioButtonSPI_mode3;
        private System.Windows.Forms.RadioButton radioButtonSPI_mode1;
        private System.Windows.Forms.RadioButton radioButtonSPI_mode2;
        /// <summary>
        /// I2C settings controls. By name they map onto I2C_ indices: frequency to I2C_FREQ = 1,
        /// read and write bit order to 3 and 6, reversing bits in bytes to 7 and 8, slew rate to
        /// I2C_SLEW_RATE_CONTROL = 11, and the chip address box to I2C_CHIP_ADDRESS = 5.
        /// </summary>
        private System.Windows.Forms.GroupBox groupBoxI2C_OPTIONS;
        private System.Windows.Forms.GroupBox groupBoxI2C_slewRateControl;
        private System.Windows.Forms.RadioButton radioButtonI2C_SlewRateControl_OFF;
        private System.Windows.Forms.RadioButton radioButtonI2C_SlewRateControl_ON;
        private System.Windows.Forms.GroupBox groupBoxI2C_Write_Reverse_Bits_In_Byte;
        private System.Windows.Forms.RadioButton radioButtonI2C_Write_Reverse_bits_in_bytes_No;
        private System.Windows.Forms.RadioButton radioButtonI2C_Write_Reverse_bits_in_bytes_Yes;
        private System.Windows.Forms.GroupBox groupBoxI2C_Read_Reverse_Bits_In_Byte;
        private System.Windows.Forms.RadioButton radioButtonI2C_Read_Reverse_bits_in_bytes_NO;
        private System.Windows.Forms.RadioButton radioButtonI2C_Read_Reverse_bits_in_bytes_Yes;
        private System.Windows.Forms.GroupBox groupBoxI2C_Write_MSB_In_First;
        private System.Windows.Forms.RadioButton radioButtonI2C_Write_LSB_FIRST;
        private System.Windows.Forms.RadioButton radioButtonI2C_Write_MSB_FIRST;
        /// <summary>
        /// 7-bit or 8-bit form of the chip address. In I2C the two forms of one address differ by a
        /// one-bit left shift: 0x50 in 7-bit form is 0xA0 in 8-bit form, or 0xA1 once the read bit
        /// is set.
        /// </summary>
        private System.Windows.Forms.GroupBox groupBoxI2C_chipAddress;
        private System.Windows.Forms.RadioButton radioButtonI2C_8bitAddress;
        private System.Windows.Forms.RadioButton radioButtonI2C_7bitAddress;
        private System.Windows.Forms.TextBox textBoxI2C_Chip_Address;
        private System.Windows.Forms.GroupBox groupBoxI2C_Read_MSB_Out_First;
        private System.Windows.Forms.RadioButton radioButtonI2C_Read_LSB_FIRST;
        private System.Windows.Forms.RadioButton radioButtonI2C_Read_MSB_FIRST;
        /// <summary>
        /// I2C clock choices: fixed 100 kHz, 400 kHz and 1 MHz, plus an Other radio button paired
        /// with its own free-text box, laid out the same way as the SPI clock group.
        /// </summary>
        private System.Windows.Forms.GroupBox groupBoxI2C_FREQ;
        private System.Windows.Forms.TextBox textBoxI2C_CLK_speed_other;
        private System.Windows.Forms.RadioButton radioButtonI2C_Freq_Otherkhz;
        private System.Windows.Forms.RadioButton radioButtonI2C_Freq_1Mhz;
        private System.Windows.Forms.RadioButton radioButtonI2C_Freq_400khz;
        private System.Windows.Forms.RadioButton radioButtonI2C_Freq_100khz;
        /// <summary>
        /// Direct I2C transfers: a chip address box, master-to-slave data with a write button, and
        /// a byte count with a read button that has a slave-to-master data box. An ACK/NACK result
        /// label goes with them, and textBoxI2C_DIRECT_ADDRESS_COMMAND, declared last, belongs here
        /// by name.
        /// </summary>
        private System.Windows.Forms.GroupBox groupBoxI2CDIRECTTOOLS;
        private System.Windows.Forms.GroupBox groupbox_I2C_DIRECT_ACK_NACK;
        private System.Windows.Forms.Label label_I2C_DIRECT_ACK_NACK_RESULT;
        private System.Windows.Forms.Label label26;
        private System.Windows.Forms.TextBox textBoxI2C_DIRECT_NUMBERoFbYTEStOrEAD;
        private System.Windows.Forms.Button buttonI2C_DIRECT_READ;
        private System.Windows.Forms.Label label25;
        private System.Windows.Forms.TextBox textBox_I2C_DIRECT_SLAVE_to_MASTER_DATAsTREAM;
        private System.Windows.Forms.Button buttonI2C_DIRECT_WRITE;
        private System.Windows.Forms.Label label21;
        private System.Windows.Forms.TextBox textBox_I2C_DIRECT_MASTERtoSLAVE_DATAsTREAM;
        private System.Windows.Forms.Label label20;
        private System.Windows.Forms.Label label19;
        private System.Windows.Forms.TextBox textBoxI2C_DIRECT_CHIPADDRESS;
        /// <summary>
        /// Single-step I2C tools: start, restart and stop, sending the chip address for W or R,
        /// writing 8 bits, reading 8 bits with ACK or with NACK, sending a number of clocks, and
        /// finding an address. In I2C a master ACKs a read byte to ask for more and NACKs the last
        /// one.
        /// </summary>
        private System.Windows.Forms.GroupBox groupBox_I2C_TOOLS;
        private System.Windows.Forms.Button buttonI2C_SendChipAddress_W;
        private System.Windows.Forms.Button buttonI2cSendChipAddress_R;
        private System.Windows.Forms.TextBox textBoxI2CSendXNumClocks;
        private System.Windows.Forms.GroupBox groupBoxI2CResult;
        private System.Windows.Forms.Label labelI2CResult;
        private System.Windows.Forms.TextBox textBoxI2CRead8Bits;
        private System.Windows.Forms.Button buttonI2C_SendXNumberOfClocks;
        private System.Windows.Forms.TextBox textBoxI2CWrite8Bits;
        private System.Windows.Forms.Button buttonI2CWrite_8bits_I2CTools;
        private System.Windows.Forms.Button buttonI2CRead_8bits_WithNack;
        private System.Windows.Forms.Button buttonI2CRead_8bits_WithAck;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.TextBox textBoxI2ChipAddressToUseinI2CTools;
        private System.Windows.Forms.TextBox textBoxI2C_ADDRESS;
        private System.Windows.Forms.Button buttonI2C_Find_Address;
        private System.Windows.Forms.Button buttonI2C_StopCommand;
        private System.Windows.Forms.Button buttonI2C_Restart;
        private System.Windows.Forms.Button buttonI2C_StartCommand;
        private System.Windows.Forms.Button buttonGetFirmwareRev;
        /// <summary>
        /// Three SPI counts typed as text. By name they match SPI_NUM_OF_CHIP_SELECTS = 9,
        /// SPI_NUM_BITS_IN_STREAM = 8 and SPI_NUM_BITS_IN_1_CHIP_SELECT_FRAME = 10, the last of
        /// these being the box declared a few lines below.
        /// </summary>
        private System.Windows.Forms.TextBox textBoxSPI_NumberOfChipSelects;
        private System.Windows.Forms.Label label27;
        private System.Windows.Forms.TextBox textBoxSPI_NumberOfBitsInStream;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.Label label18;
        private System.Windows.Forms.TextBox textBoxSPI_numBitsInChipSelect;
        private System.Windows.Forms.Button button1;
        private System.Windows.Forms.Label labelFirmwareRev;
        /// <summary>
        /// Power-down choice for the DAC pin: HIZ, 100K and 1K here, plus radioButtonDAC_0V
        /// declared separately below, so this group has four options rather than the three used by
        /// the GPIO groups.
        /// </summary>
        private System.Windows.Forms.GroupBox groupBoxDAC_PWR_DWN;
        private System.Windows.Forms.RadioButton radioButtonDAC_HIZ;
        private System.Windows.Forms.RadioButton radioButtonDAC_100K;
        private System.Windows.Forms.RadioButton radioButtonDAC_1K;
        /// <summary>
        /// Jumper label. By name it pairs with io_jumper = 22 and AN_JUMPER = 33.
        /// </summary>
        private System.Windows.Forms.Label label_3V5VJumper;
        /// <summary>
        /// Chip oscillator divider row: a frequency box, a divide-by box and a result box, with
        /// unit, bar and equals-sign labels between them. ClockDividerCircuitValue = 25 is the io_
        /// constant named for this divider.
        /// </summary>
        private System.Windows.Forms.Label labelChipOscFreq;
        private System.Windows.Forms.CheckBox checkBoxChipOscDivider;
        private System.Windows.Forms.RadioButton radioButtonHz;
        private System.Windows.Forms.Label labelChipOscDividerBar;
        private System.Windows.Forms.Label labelChipOscEqualsSign;
        private System.Windows.Forms.TextBox textBoxChipOscDivideByValue;
        private System.Windows.Forms.TextBox textBoxChipOscDivResult;
        private System.Windows.Forms.Label labelChipOscDivResultUnits;
        private System.Windows.Forms.Label labelChipOscDivUnits1;
        private System.Windows.Forms.TextBox textBoxChipOscFreq;
        private System.Windows.Forms.TextBox textBoxDACVoltage_V;
        private System.Windows.Forms.Label labelDACVolt_V;
        /// <summary>
        /// Oscillator power-down choices. The PIC oscillator gets two radio buttons, ON and OFF,
        /// while the chip oscillator gets three, IN, ON and LOW, matching the pin-style groups.
        /// </summary>
        private System.Windows.Forms.GroupBox groupBoxPIC_OSC_PWR_DWN;
        private System.Windows.Forms.RadioButton radioButtonIO_PIC_ON;
        private System.Windows.Forms.RadioButton radioButtonIO_PIC_OFF;
        private System.Windows.Forms.GroupBox groupBoxCHIP_OSC_PWR_DWN;
        private System.Windows.Forms.RadioButton radioButtonIO_CHIP_OSC_IN;
        private System.Windows.Forms.RadioButton radioButtonIO_CHIP_OSC_ON;
        private System.Windows.Forms.RadioButton radioButtonIO_CHIP_OSC_LOW;
        private System.Windows.Forms.RadioButton radioButtonDAC_0V;
        private System.Windows.Forms.Label labelFuseVoltage2;
        private System.Windows.Forms.TextBox textBoxFuseVoltage2;
        /// <summary>
        /// Fuse resistance in milliohms, shown next to the fuse current and the two fuse voltages
        /// declared earlier.
        /// </summary>
        private System.Windows.Forms.Label labelFuseResistance_mohm;
        private System.Windows.Forms.Label labelFuseResistance;
        private System.Windows.Forms.TextBox textBoxFuseResistance;
        /// <summary>
        /// Power-down and reset controls. By name, the power-down button and its status label go
        /// with PowerDownTigerWithPWRDWNpin = 26, and the trip voltage with io_pDwn_TripVoltage =
        /// 24.
        /// </summary>
        private System.Windows.Forms.Button buttonPowerDownTigerNow;
        private System.Windows.Forms.Label labelTigerIsPoweredDown;
        private System.Windows.Forms.Button button_ResetTiger;
        /// <summary>
        /// Nested two-page tab controls: tabPage1/2 for the UART, tabPage3/4 for I2C and tabPage5/6
        /// for SPI. Each protocol also has SETTINGS and TEST variants of its setup-number combo box
        /// and setup-name label.
        /// </summary>
        private System.Windows.Forms.TabControl tabControl1_UART;
        private System.Windows.Forms.TabPage tabPage2;
        private System.Windows.Forms.TabPage tabPage1;
        /// <summary>
        /// UART module closing choice, either immediately or when done, alongside buttons for
        /// opening, closing, checking for errors, sending and receiving.
        /// </summary>
        private System.Windows.Forms.RadioButton radioButton_UART_CLOSE_MODULE_WHEN_DONE;
        private System.Windows.Forms.Button button_UART_RX;
        private System.Windows.Forms.Button button_UART_TX;
        private System.Windows.Forms.Button button_UART_CLOSE_MODULE;
        private System.Windows.Forms.Button button_ART_CHECK_FOR_ERRORS;
        private System.Windows.Forms.Button button_UART_OPEN_MODULE;
        /// <summary>
        /// Four UART error indicators: bit overflow, frame error with wrong baud, and more than 32
        /// words on RX or on TX.
        /// </summary>
        private System.Windows.Forms.Label label_uart_error_BitOverflow;
        private System.Windows.Forms.Label label_uart_error_frameError_wrongBaud;
        private System.Windows.Forms.Label label_UART_ERROR_RX_MoreThan32Words;
        private System.Windows.Forms.Label label_UART_ERROR_TX_MoreThan32Words;
        private System.Windows.Forms.RadioButton radioButton_UART_CLOSE_MODULE_IMMEDIATLY;
        private System.Windows.Forms.TextBox textBox_UART_TX;
        /// <summary>
        /// Counts of words still waiting in the TX queue and the RX queue, each as a label plus a
        /// TextBox.
        /// </summary>
        private System.Windows.Forms.Label label_UART_NUMBER_OF_WORDS_IN_OUTPUT_BUFFER;
        private System.Windows.Forms.TextBox textBox_UART_NUMBER_OF_WORDS_STILL_IN_TX_QUEUE;
        private System.Windows.Forms.TextBox textBox_UART_RX;
        private System.Windows.Forms.Label label_UART_NUMBER_OF_WORDS_IN_RX_BUFFER;
        private System.Windows.Forms.TextBox textBox_UART_NUMBER_OF_WORDS_IN_RX_QUEUE;
        private System.Windows.Forms.Label label_UART_UseSetupNumber;
        private System.Windows.Forms.Label label_SPI_SETUP_NUMBER;
        private System.Windows.Forms.Label label_I2C_SETUP_NUMBER;
        private System.Windows.Forms.TabControl tabControl1_I2C;
        private System.Windows.Forms.TabPage tabPage3;
        private System.Windows.Forms.TabPage tabPage4;
        private System.Windows.Forms.TabControl tabControl1_SPI;
        private System.Windows.Forms.TabPage tabPage5;
        private System.Windows.Forms.TabPage tabPage6;
        private System.Windows.Forms.Label label_SPI_UseSetupNumber;
        private System.Windows.Forms.Label label_I2C_UseSetupNumber;
        /// <summary>
        /// SPI test controls. MOSI data has two boxes, suffixed B16 and B2, and the MISO group
        /// below has a matching B16/B2 pair. Each side has a label for the number of bits
        /// transferred.
        /// </summary>
        private System.Windows.Forms.ComboBox comboBox_SPI_TEST_UseSetupNumber;
        private System.Windows.Forms.TextBox textBox_SPI_MOSI_DATA_B16;
        private System.Windows.Forms.Button button_SPI_READ_WRITE;
        private System.Windows.Forms.ComboBox comboBox_I2C_TEST_UseSetupNumber;
        private System.Windows.Forms.ComboBox comboBox_UART_TEST_UseSetupNumber;
        private System.Windows.Forms.GroupBox groupBox_SPI_MOSI;
        private System.Windows.Forms.TextBox textBox_SPI_MOSI_DATA_B2;
        private System.Windows.Forms.GroupBox groupBox_SPI_MISO;
        private System.Windows.Forms.Label label_SPI_TEST_MISO_NUMBER_OF_BITS_TRANSFERED;
        private System.Windows.Forms.TextBox textBox_SPI_MISO_DATA_B16;
        private System.Windows.Forms.TextBox textBox_SPI_MISO_DATA_B2;
        private System.Windows.Forms.Label label_SPI_TEST_MOSI_NUMBER_OF_BITS_TRANSFERED;
        private System.Windows.Forms.Label label_SPI_TEST_SETUP_NAME;
        private System.Windows.Forms.Label label_SPI_SETTINGS_SETUP_NAME;
        private System.Windows.Forms.Label label_I2C_SETTINGS_SETUP_NAME;
        private System.Windows.Forms.Label label_I2C_TEST_SETUP_NAME;
        private System.Windows.Forms.Label label_UART_TEST_SETUP_NAME;
        /// <summary>
        /// UART module control group.
        /// </summary>
        private System.Windows.Forms.GroupBox groupBox_UART_MOLDULE_CONTROL;
        private System.Windows.Forms.Label label_UART_SETTINGS_SETUP_NAME;
        private System.Windows.Forms.Label label_uart_setupNumber;
        /// <summary>
        /// Baud and timing entries. By name, the auto-calculated baud rate goes with uart_baudRate
        /// = 36, the SPBRG1 and SPBRGH1 boxes with uart_spbrg1 = 34 and uart_spbrgh1 = 35, and the
        /// two delays with uart_delayBeforeFirstRXTX = 32 and uart_delayBetweenTXFrames = 33. The
        /// normal and direct radio buttons go with uart_Normal_NOTdirectControl = 37.
        /// </summary>
        private System.Windows.Forms.TextBox textBox_UART_AUTOCALCULATE_BAUD_RATE;
        private System.Windows.Forms.RadioButton radioButton_UART_USE_DIRECT_MODULE_CONTROL;
        private System.Windows.Forms.Label label_UART_AUTOCALCULATE_BAUD_RATE;
        private System.Windows.Forms.RadioButton radioButton_UART_NORMAL_CONTROL;
        private System.Windows.Forms.Label label_uart_delayTimeBetweenTX;
        private System.Windows.Forms.Label label_UART_DELAY_BEFORE_TXRX;
        private System.Windows.Forms.Label label_UART_DIRECT_BAUD_HIGH_SPBRGH1;
        private System.Windows.Forms.Label label_UART_DIRECT_SPBRG1;
        private System.Windows.Forms.TextBox textBox_UART_DelayBetweenTX_frames;
        private System.Windows.Forms.TextBox textBox_UART_DelayBeforeFirstRXTX;
        private System.Windows.Forms.TextBox textBox_UART_DIRECT_BAUD_HIGH_SPBRGH1;
        private System.Windows.Forms.TextBox textBox_UART_DIRECT_BAUD_LOW_SPBRG1;
        /// <summary>
        /// Config register 3 as eight checkboxes, bit 0 up to bit 7, followed by its TextBox and
        /// label; registers 2, 1 and 0 repeat this block. Each checkbox lines up by name with the
        /// index N*8 + (7 - K). For example, 3_7 RX interrupt is 24 + 0 = 24, matching
        /// uart_config3_b7_interuptOnRX, and 3_6 TX interrupt is 25.
        /// </summary>
        private System.Windows.Forms.CheckBox checkBox_UART_CONFIG_3_0_NA;
        private System.Windows.Forms.CheckBox checkBox_UART_CONFIG_3_1_NA;
        private System.Windows.Forms.CheckBox checkBox_UART_CONFIG_3_2_NA;
        private System.Windows.Forms.CheckBox checkBox_UART_CONFIG_3_3_NA;
        private System.Windows.Forms.CheckBox checkBox_UART_CONFIG_3_4_NA;
        private System.Windows.Forms.CheckBox checkBox_UART_CONFIG_3_5_NA;
        private System.Windows.Forms.CheckBox checkBox_UART_CONFIG_3_6_ENABLE_INTERUPT_TX_TX1IE;
        private System.Windows.Forms.CheckBox checkBox_UART_CONFIG_3_7_ENABLE_INTERUPT_RX_RC1IE;
        /// <summary>
        /// Reading the eight bits above as one byte with bit 7 highest gives this register's value.
        /// With only bits 7 and 6 checked that is 128 + 64 = 192, or 0xC0.
        /// </summary>
        private System.Windows.Forms.TextBox textBox_UART_CONFIG_3;
        private System.Windows.Forms.Label label_UART_CONFIG_3_PIE_;
        /// <summary>
        /// Config register 2. 2_5 invert RX maps to 2*8 + (7 - 5) = 18, 2_4 clock idle high to 19,
        /// 2_3 to 20, 2_1 to 22 and 2_0 autobaud to 23. Bits 7, 6 and 2 are named NA, just as
        /// uart_config2_b7_, b6_ and b2_ carry no feature name.
        /// </summary>
        private System.Windows.Forms.CheckBox checkBox_UART_CONFIG_2_0_AUTOBAUD_DETECT;
        private System.Windows.Forms.CheckBox checkBox_UART_CONFIG_2_1_WAKE_UP_RX_FALLING_EDGE;
        private System.Windows.Forms.CheckBox checkBox_UART_CONFIG_2_2_NA;
        private System.Windows.Forms.CheckBox checkBox_UART_CONFIG_2_3_BUADRATE8BIT_BRG16;
        private System.Windows.Forms.CheckBox checkBox_UART_CONFIG_2_4_CLOCK_IDLE_HIGH_SCKP;
        private System.Windows.Forms.CheckBox checkBox_UART_CONFIG_2_5_INVERT_RX_DTRXP;
        private System.Windows.Forms.CheckBox checkBox_UART_CONFIG_2_6_NA;
        private System.Windows.Forms.CheckBox checkBox_UART_CONFIG_2_7_NA;
        private System.Windows.Forms.TextBox textBox_UART_CONFIG_2;
        private System.Windows.Forms.Label label_UART_CONFIG_2_BAUDCON1;
        /// <summary>
        /// Config register 1. 1_7 master/slave maps to 1*8 + 0 = 8, 1_6 9-bit TX to 9, 1_5 TXEN to
        /// 10 (matching uart_config1_b5_enableTX), 1_4 async/sync to 11, 1_3 break to 12 and 1_2
        /// baud high to 13.
        /// </summary>
        private System.Windows.Forms.CheckBox checkBox_UART_CONFIG_1_0_NA;
        private System.Windows.Forms.CheckBox checkBox_UART_CONFIG_1_1_NA;
        private System.Windows.Forms.CheckBox checkBox_UART_CONFIG_1_2_BAUD_HIGH_LOW_BRGH;
        private System.Windows.Forms.CheckBox checkBox_UART_CONFIG_1_3_BREAK_ON_TX_NEXT_TX_SENDB;
        private System.Windows.Forms.CheckBox checkBox_UART_CONFIG_1_4_ASYNC_SYNC_SYNC;
        private System.Windows.Forms.CheckBox checkBox_UART_CONFIG_1_5_TXEN;
        private System.Windows.Forms.CheckBox checkBox_UART_CONFIG_1_6__9BITTX_TX9;
        private System.Windows.Forms.CheckBox checkBox_UART_CONFIG_1_7_MASTER_SLAVE_CSRC;
        private System.Windows.Forms.TextBox textBox_UART_CONFIG_1;
        private System.Windows.Forms.Label label_UART_CONFIG_1_TXSTAT;
        /// <summary>
        /// Config register 0 starts the index range at 0. 0_6 9-bit RX maps to 1, 0_5 continuous to
        /// 2, 0_4 enable RX to 3 and 0_3 address detect to 4, while 0_7 is named NA even though it
        /// holds index 0.
        /// </summary>
        private System.Windows.Forms.CheckBox checkBox_UART_CONFIG_0_0_NA;
        private System.Windows.Forms.CheckBox checkBox_UART_CONFIG_0_1_NA;
        private System.Windows.Forms.CheckBox checkBox_UART_CONFIG_0_2_NA;
        private System.Windows.Forms.CheckBox checkBox_UART_CONFIG_0_3_ADDRESS_DETECT;
        private System.Windows.Forms.CheckBox checkBox_UART_CONFIG_0_4_ENABLE_RX;
        private System.Windows.Forms.CheckBox checkBox_UART_CONFIG_0_5_CONTIN_SINGLE;
        private System.Windows.Forms.CheckBox checkBox_UART_CONFIG_0_6_9BITRX;
        private System.Windows.Forms.CheckBox checkBox_UART_CONFIG_0_7_NA;
        private System.Windows.Forms.TextBox textBox_UART_CONFIG_0;
        private System.Windows.Forms.Label label_UART_CONFIG_0_RCSTAT;
        /// <summary>
        /// Setup-number choosers on the settings pages. By name the setup-name labels pair with
        /// SPI_SETUP_NAME = 0, I2C_SetupName = 0 and uart_setupName = 38, whose numbers differ only
        /// because each block has its own index layout.
        /// </summary>
        private System.Windows.Forms.ComboBox comboBox_SPI_SETTINGS_UseSetupNumber;
        private System.Windows.Forms.ComboBox comboBox_I2C_SETTINGS_UseSetupNumber;
        private System.Windows.Forms.ComboBox comboBox_UART_SETTINGS_UseSetupNumber;
        private System.Windows.Forms.Button buttonUpdateTigerStatusControls;
        /// <summary>
        /// Bit-order flags for physical UART data. By name, RX goes with
        /// uart_RX_PhysicalDataIsMSBFirst = 39 and TX with uart_TX_PhysicalDataIsMSBFirst = 49,
        /// which sit far apart in the index list even though they are declared together here.
        /// </summary>
        private System.Windows.Forms.CheckBox checkBox_UART_RX_PHYSICAL_DATA_IS_MSB_FIRST;
        private System.Windows.Forms.CheckBox checkBox_UART_TX_PHYSICAL_DATA_IS_MSB_FIRST;
        /// <summary>
        /// Parity options, matching by name uart_autoAddTXparity = 48, uart_Strip_RX_Bit9 = 47,
        /// uart_testParity = 46, the bit-9 flags 40 and 44, and the even/odd flags 41 and 45. For
        /// example, 0x07 has three 1 bits, so its even parity bit is 1, making four, and its odd
        /// parity bit is 0.
        /// </summary>
        private System.Windows.Forms.CheckBox checkBox_UART_TX_CalcAndAddParityBit;
        private System.Windows.Forms.CheckBox checkBox_UART_RX_STRIP_BIT9;
        private System.Windows.Forms.CheckBox checkBox_UART_RX_TEST_PARITY_BIT;
        private System.Windows.Forms.CheckBox checkBox_UART_TX_IS_BIT9pARITY;
        private System.Windows.Forms.CheckBox checkBox_UART_RX_IS_BIT9pARITY;
        private System.Windows.Forms.CheckBox checkBox_UART_TX_ParityIsEven;
        private System.Windows.Forms.CheckBox checkBox_UART_RX_ParityIsEven;
        /// <summary>
        /// Maximum wait in milliseconds for an empty TX buffer, plus a checkbox to enable the wait.
        /// By name these match uart_waitTimeMax_ms = 43 and uart_waitForTX_emptyQueue = 42.
        /// </summary>
        private System.Windows.Forms.Label label_UART_max_TX_waitForEmptyBufferOnTX;
        private System.Windows.Forms.TextBox textBox_UART_TX_MaximumWaitTimeForEmptyTXBuffer_ms;
        private System.Windows.Forms.CheckBox checkBox_UART_waitForTXQueueToEmpty;
        private System.Windows.Forms.Label label_UART_PARTIAL_CHECKBOX;
        /// <summary>
        /// Checkbox matching uart_haltProgramOnParityError = 50, the highest UART index. A caption
        /// label sits just above it.
        /// </summary>
        private System.Windows.Forms.CheckBox checkBox_UART_HaltProgramWithMessageBoxOnParityError;
        /// <summary>
        /// Baud display on the UART test tab, with a button to set the rate and a second label
        /// named for the baud rate expressed as time.
        /// </summary>
        private System.Windows.Forms.Label label_UART_BAUDRATE_TestTab_display;
        private System.Windows.Forms.Button button_UART_SetBAUDRate;
        private System.Windows.Forms.Label label_UART_TestTab_buadRateInTime;
        /// <summary>
        /// Checkbox named for the I2C hardware module, matching I2C_USE_HARDWARE_MODULE = 13, the
        /// last I2C index.
        /// </summary>
        private System.Windows.Forms.CheckBox checkBoxI2C_UseHardwareModule;
        /// <summary>
        /// Chip-select modes. Nine radio buttons are declared, six here and three more further
        /// down: two AUTO (active high, active low) and seven MANUAL. They exclude one another only
        /// if they share a container, such as groupBoxSPI_CS_polarity.
        /// </summary>
        private System.Windows.Forms.RadioButton radioButtonSPI_CS_HIGH_stayHIGH_MANUAL;
        private System.Windows.Forms.RadioButton radioButtonSPI_CS_LOW_stayLOW_MANUAL;
        private System.Windows.Forms.RadioButton radioButtonSPI_CS_LOW_data_HIGH_MANUAL;
        private System.Windows.Forms.RadioButton radioButtonSPI_CS_HIGH_data_LOW_MANUAL;
        private System.Windows.Forms.RadioButton radioButtonSPI_CS_active_HIGH_AUTO;
        private System.Windows.Forms.RadioButton radioButtonSPI_CS_active_low_AUTO;
        /// <summary>
        /// Choice between the hardware SPI module and bit-banging. By name this maps to
        /// SPI_USE_HARDWARE_MODULE = 12 and sits in groupBoxSPI_ModuleSelect.
        /// </summary>
        private System.Windows.Forms.RadioButton radioButtonSPI_bitBang_NoHardwareModule;
        private System.Windows.Forms.RadioButton radioButtonSPI_useHardwareModule;
        private System.Windows.Forms.GroupBox groupBoxSPI_ModuleSelect;
        /// <summary>
        /// Direct firmware command tools: TX, RX and index boxes with a send button, alongside the
        /// firmware revision button and label declared earlier.
        /// </summary>
        private System.Windows.Forms.Label label_firmware_IN;
        private System.Windows.Forms.Label label_firmware_tx;
        private System.Windows.Forms.TextBox textBox_firmware_direct_index;
        private System.Windows.Forms.TextBox textBox_firmware_direct_RX;
        private System.Windows.Forms.TextBox textBox_firmware_direct_TX;
        private System.Windows.Forms.Button button_firmware_sendCommandsDirectly;
        private System.Windows.Forms.RadioButton radioButtonSPI_CS_LOW_HIGH_data_MANUAL;
        private System.Windows.Forms.RadioButton radioButtonSPI_CS_HIGH_LOW_DATA_MANUAL;
        private System.Windows.Forms.RadioButton radioButtonSPI_CS_UNCHANGED_MANUAL;
        /// <summary>
        /// Chip oscillator disable behaviour, either driven LOW or left HIZ.
        /// </summary>
        private System.Windows.Forms.GroupBox groupBoxChipOsc_control;
        private System.Windows.Forms.RadioButton radioButtonChipOsc_disableLOW;
        private System.Windows.Forms.RadioButton radioButtonChipOsc_disableHIZ;
        /// <summary>
        /// Pull-up resistor enables on the GPIO tab, one for the I2C lines and one for the SPI
        /// lines.
        /// </summary>
        private System.Windows.Forms.CheckBox checkBoxGPIOTab_enableI2CPullUpResistors;
        private System.Windows.Forms.CheckBox checkBoxGPIOTab_enableSPIPullUpResistors;
        /// <summary>
        /// A BackgroundWorker raises DoWork on a thread-pool thread. Any handler of it must
        /// therefore not touch the WinForms control fields declared here directly; ProgressChanged
        /// and RunWorkerCompleted are raised on the UI thread when the worker is started from
        /// there.
        /// </summary>
        private System.ComponentModel.BackgroundWorker backgroundWorker_lowLevelGUI;
        /// <summary>
        /// Sleep time, in milliseconds, for the DVM loop on the GPIO tab.
        /// </summary>
        private System.Windows.Forms.GroupBox groupBox_gpioTab_DVMLoopSleepTime;
        private System.Windows.Forms.TextBox textBox_GPIOTab_DVMLoopSleepTime_ms;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label1;

        /// <summary>
        /// Declared with the short TextBox name, which compiles only because of the using
        /// System.Windows.Forms directive at the top. Every other control field spells out the full
        /// namespace, but both forms name the same type. By name it belongs with the direct I2C
        /// tools.
        /// </summary>
        private TextBox textBoxI2C_DIRECT_ADDRESS_COMMAND;

    }
}
