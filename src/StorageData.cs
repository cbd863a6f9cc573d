using System;
using System.Windows.Forms;


namespace DorviTec 
{
    /// <summary>
    /// Summary description for storageData.
    /// </summary>
    public static class StorageData
    {
        
        #region constants
               
        /// <summary>
        /// The io_ constants match the row numbers used literally in the pin tables. For example,
        /// 17 is the chip oscillator row read by get_ChipOscValue, 23 is the powered-down flag, and
        /// 26 is the PWRDWN pin enable.
        /// </summary>
        private const int io_0 = 0;
        private const int io_1 = 1;
        private const int io_2 = 2;
        private const int io_3 = 3;
        private const int io_4 = 4;
        private const int io_5 = 5;
        private const int io_6 = 6;
        private const int io_7 = 7;
        private const int io_8 = 8;
        private const int io_9 = 9;
        private const int io_10 = 10;
        private const int io_11 = 11;
        private const int io_cs = 12;
        private const int io_sclk = 13;
        private const int io_mosi = 14;
        private const int io_miso = 15;
        private const int io_worldPower = 16;
        private const int io_chipOsc = 17;
        private const int io_picOsc = 18;
        private const int io_a = 19;
        private const int io_b = 20;
        private const int io_dac = 21;
        private const int io_jumper = 22;
        private const int io_pDwn_state = 23;
        private const int io_pDwn_TripVoltage = 24;
        private const int ClockDividerCircuitValue = 25;
        private const int PowerDownTigerWithPWRDWNpin = 26;

        /// <summary>
        /// The analog readings use rows 30 to 39 of CurrentTigerIOStates, which leaves a gap after
        /// the pin rows 0 to 26.
        /// </summary>
        private const int AN_PWR_DWN = 30;
        private const int AN_5V_WORLD = 31;
        private const int AN_3V_WORLD = 32;
        private const int AN_JUMPER = 33;
        private const int AN_DVM1 = 34;
        private const int AN_DVM2 = 35;
        private const int AN_DVM3 = 36;
        private const int AN_DAC = 37;
        private const int AN_FUSE1 = 38;
        private const int AN_FUSE2 = 39;

        #region LIN/UART
        /// <summary>
        /// The LIN and UART option indices are numbered the same way from 0 to 50, so a lin_
        /// constant and its uart_ counterpart address the same row. LIN then adds rows 51 to 60 for
        /// its own options.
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
        private const int lin_config2_b7_ = 16;
        private const int lin_config2_b6_ = 17;
        private const int lin_config2_b5_invertRX = 18;
        private const int lin_config2_b4_ClkIdleHigh = 19;
        private const int lin_config2_b3_16bitBaudRate = 20;
        private const int lin_config2_b2_ = 21;
        private const int lin_config2_b1_rxWakeuponFalling = 22;
        private const int lin_config2_b0_autoBaud = 23;
        private const int lin_config3_b7_interuptOnRX = 24;
        private const int lin_config3_b6_interuptOnTX = 25;
        private const int lin_config3_b5_ = 26;
        private const int lin_config3_b4_ = 27;
        private const int lin_config3_b3_ = 28;
        private const int lin_config3_b2_ = 29;
        private const int lin_config3_b1_ = 30;
        private const int lin_config3_b0_ = 31;
        private const int lin_delayBeforeFirstRXTX = 32;
        private const int lin_delayBetweenTXFrames = 33;
        private const int lin_spbrg1 = 34;
        private const int lin_spbrgh1 = 35;
        private const int lin_baudRate = 36;
        private const int lin_Normal_NOTdirectControl = 37;
        private const int lin_setupName = 38;
        private const int lin_RX_PhysicalDataIsMSBFirst = 39;
        private const int lin_parity_TX_bit9 = 40;
        private const int lin_parity_TX_EvenOdd = 41;
        private const int lin_waitForTX_emptyQueue = 42;
        private const int lin_waitTimeMax_ms = 43;
        private const int lin_parity_RX_bit9 = 44;
        private const int lin_parity_RX_EvenOdd = 45;
        private const int lin_testParity = 46;
        private const int lin_Strip_RX_Bit9 = 47;
        private const int lin_autoAddTXparity = 48;
        private const int lin_TX_PhysicalDataIsMSBFirst = 49;
        private const int lin_haltProgramOnParityError = 50;
        private const int lin_numberOfBreakBits = 51;
        private const int lin_ID_FOR_WRITE = 52;
        private const int lin_ID_FOR_READ = 53;
        private const int lin_ID_2bitParityType = 54;
        private const int lin_DELAY_BEFORE_READING_ms = 55;
        private const int lin_TIMEOUT_ms = 56;
        private const int lin_SyncByte = 57;
        private const int lin_INIT_Tx_pin = 58;
        private const int lin_INIT_Rx_pin = 59;
        private const int lin_CHECKSUM_type = 60;

        /// <summary>
        /// The UART table uses only indices 0 to 50.
        /// </summary>
        private const int uart_config0_b7 = 0;
        private const int uart_config0_b6_9bitRXFrame = 1;
        private const int uart_config0_b5_continuous = 2;
        private const int uart_config0_b4_enableRX = 3;
        private const int uart_config0_b3_addressDetect = 4;
        private const int uart_config0_b2_ = 5;
        private const int uart_config0_b1_ = 6;
        private const int uart_config0_b0_ = 7;
        private const int uart_config1_b7_master_slave = 8;
        private const int uart_config1_b6_9bitTXFrame = 9;
        private const int uart_config1_b5_enableTX = 10;
        private const int uart_config1_b4_async_sync = 11;
        private const int uart_config1_b3_breakOnTXcomplete = 12;
        private const int uart_config1_b2_baudHigh = 13;
        private const int uart_config1_b1_ = 14;
        private const int uart_config1_b0_ = 15;
        private const int uart_config2_b7_ = 16;
        private const int uart_config2_b6_ = 17;
        private const int uart_config2_b5_invertRX = 18;
        private const int uart_config2_b4_ClkIdleHigh = 19;
        private const int uart_config2_b3_16bitBaudRate = 20;
        private const int uart_config2_b2_ = 21;
        private const int uart_config2_b1_rxWakeuponFalling = 22;
        private const int uart_config2_b0_autoBaud = 23;
        private const int uart_config3_b7_interuptOnRX = 24;
        private const int uart_config3_b6_interuptOnTX = 25;
        private const int uart_config3_b5_ = 26;
        private const int uart_config3_b4_ = 27;
        private const int uart_config3_b3_ = 28;
        private const int uart_config3_b2_ = 29;
        private const int uart_config3_b1_ = 30;
        private const int uart_config3_b0_ = 31;
        private const int uart_delayBeforeFirstRXTX = 32;
        private const int uart_delayBetweenTXFrames = 33;
        private const int uart_spbrg1 = 34;
        private const int uart_spbrgh1 = 35;
        private const int uart_baudRate = 36;
        private const int uart_Normal_NOTdirectControl = 37;
        private const int uart_setupName = 38;
        private const int uart_RX_PhysicalDataIsMSBFirst = 39;
        private const int uart_parity_TX_bit9 = 40;
        private const int uart_parity_TX_EvenOdd = 41;
        private const int uart_waitForTX_emptyQueue = 42;
        private const int uart_waitTimeMax_ms = 43;
        private const int uart_parity_RX_bit9 = 44;
        private const int uart_parity_RX_EvenOdd = 45;
        private const int uart_testParity = 46;
        private const int uart_Strip_RX_Bit9 = 47;
        private const int uart_autoAddTXparity = 48;
        private const int uart_TX_PhysicalDataIsMSBFirst = 49;
        private const int uart_haltProgramOnParityError = 50;
        #endregion

        #region i2C
        private const int I2C_SetupName = 0;
        private const int I2C_FREQ = 1;
        private const int I2C_OTHER = 2;
        private const int I2C_READ_MSB_FIRST = 3;
        private const int I2C_VOLTAGE = 4;
        private const int I2C_CHIP_ADDRESS = 5;
        private const int I2C_WRITE_MSB_FIRST = 6;
        private const int I2C_READ_REVERSE_BITS_IN_BYTES = 7;
        private const int I2C_WRITE_REVERSE_BITS_IN_BYTES = 8;
        private const int I2C_NUMBER_OF_BITS_IN_CHIP_ADDRESS = 9;
        private const int I2C_NUMBER_OF_BITS_IN_DATA_WORD = 10;
        private const int I2C_SLEW_RATE_CONTROL = 11; 
        private const int I2C_CHIP_ADDRESS_REPRESENTATION = 12;
        private const int I2C_USE_HARDWARE_MODULE = 13;
        #endregion

        #region SPI
        private const int SPI_SETUP_NAME = 0;
        private const int SPI_FREQUENCY = 1;
        private const int SPI_MODE = 2; 
        private const int SPI_MOSI_MSB_FIRST = 3;
        private const int SPI_MISO_MSB_FIRST = 4;
        private const int SPI_CHIP_SELECT_MODE = 5;
        private const int SPI_VOLTAGE = 6;
        private const int SPI_SAMPLE_MISO = 7;
        private const int SPI_NUM_BITS_IN_STREAM = 8;
        private const int SPI_NUM_OF_CHIP_SELECTS = 9;
        private const int SPI_NUM_BITS_IN_1_CHIP_SELECT_FRAME = 10;
        private const int SPI_CHIP_SELECT_TO_USE = 11;
        private const int SPI_USE_HARDWARE_MODULE = 12;
        #endregion

        /// <summary>
        /// These name the second index of the bus tables. row (0) is the label column, and A (1) is
        /// setup #1, whose values are copied as the defaults to every later setup. D, O and R are
        /// not used in this file.
        /// </summary>
        private const int row = 0;
        private const int A = 1;
        private const int D = 2;
        private const int O = 3;
        private const int R = 4;
        #endregion

        #region private state variables       
        public static string[,] LIN_CommunicationOptions;
        public static string[,] UART_CommunicationOptions;
        public static string[,] I2C_CommunicationOptions;
        public static string[,] SPI_CommunicationOptions;
        public static string[,] TIGER_Power_Down_States;
        public static string[,] CurrentTigerIOStates;
        public static string PicOsc_value;
        public static bool PicOsc_enabled_b;
        
        public static double DAC_Voltage_in_mV;
        public static int TigerDVMDisplayLoopTime_in_ms;

        public static int MaximumNumberOfReocurringErrorMessages;

        public static bool storageDataWasInitialized = false;

        /// <summary>
        /// Every bus table has this many setup columns. Column 0 holds labels, so usable setups run
        /// from 1 to MaxNumberOfSetups - 1 (1..99). get__minNumberOfSetups returns 1 for the same
        /// reason.
        /// </summary>
        public static int MaxNumberOfSetups = 100;
        /// <summary>
        /// The descriptor counts are the last option index + 1. A new option has to become the last
        /// constant, or the matching count has to change, otherwise writing to it throws
        /// IndexOutOfRangeException.
        /// </summary>
        public static int MaxSPI_Descripters = SPI_USE_HARDWARE_MODULE+1;
        public static int MaxI2C_Descripters = I2C_USE_HARDWARE_MODULE+1;
        public static int MaxUART_Descripters = uart_haltProgramOnParityError+1;
        public static int MaxLIN_Descripters = lin_CHECKSUM_type+1;
        /// <summary>
        /// The row count must stay above AN_FUSE2 (39), because the analog readings are stored at
        /// rows 30 to 39.
        /// </summary>
        public static int MaxTIGER_IO_States = 40;
        public static int MaxTIGER_IO_States_index = 2;

        #endregion


        #region class constructors
        /// <summary>
        /// Runs once, the first time any member of the class is touched. The flag is still false at
        /// that point, so the arrays are always built before any getter or setter can index into
        /// them.
        /// </summary>
        static StorageData()
        {
            if (storageDataWasInitialized)
            {
                // nothing
            }
            else
            {
                initializeStorageData();
                storageDataWasInitialized = true;
                                
            }
        }

        #region initializeStorageData
        /// <summary>
        /// Rebuilds every table from scratch and restores the default loop time and error limit.
        /// Callers that kept a reference returned by an earlier getter still hold the old arrays
        /// and will not see the new values. The tables can be allocated in any order, but each one
        /// must be allocated before its Initialize__ routine writes into it.
        /// </summary>
        public static void initializeStorageData()
        {
            TigerDVMDisplayLoopTime_in_ms = 1000;
            MaximumNumberOfReocurringErrorMessages = 5;

            // Each bus table is laid out as [option index, setup column]. Column 0 holds the label
            // for the option, column 1 holds setup #1, and the remaining columns up to
            // MaxNumberOfSetups - 1 hold the other setups.
            I2C_CommunicationOptions = new string[MaxI2C_Descripters, MaxNumberOfSetups];
            SPI_CommunicationOptions = new string[MaxSPI_Descripters, MaxNumberOfSetups];
            // The pin tables are [pin index, 2]. Column 0 holds the display name and column 1
            // holds the value. The table has 40 rows: 0 to 26 are pins and options, 27 to 29 stay
            // empty, and 30 to 39 hold the analog readings.
            TIGER_Power_Down_States  = new string[MaxTIGER_IO_States, MaxTIGER_IO_States_index];
            CurrentTigerIOStates     = new string[MaxTIGER_IO_States, MaxTIGER_IO_States_index];
            // There is exactly one row per UART option.
            UART_CommunicationOptions = new string[MaxUART_Descripters, MaxNumberOfSetups];
            LIN_CommunicationOptions = new string[MaxLIN_Descripters, MaxNumberOfSetups];

            Initialize__SPI_CommunicationOptions();
            Initialize__I2C_CommunicationOptions();
            Initialize__UART_CommunicationOptions();
            Initialize__TIGER_Power_Down_States();
            Initialize__CurrentTigerIOStates();
            Initialize__LIN_CommunicationOptions();
        }

        /// <summary>
        /// Fills column 0 with labels and column 1 with the defaults for setup #1, then copies
        /// column 1 into every later setup column. The copy has to come after all of column 1 is
        /// written, or the later setups would get nulls.
        /// </summary>
        private static void Initialize__LIN_CommunicationOptions()
        {


            LIN_CommunicationOptions[lin_config0_b7, row] = "NOT USED"; 
            LIN_CommunicationOptions[lin_config0_b6_9bitRXFrame, row] = "8/9 BIT RX FRAME";
            LIN_CommunicationOptions[lin_config0_b5_continuous, row] = "CONTINUOUSE/SINGLE";
            LIN_CommunicationOptions[lin_config0_b4_enableRX, row] = "ENABLE RX";
            LIN_CommunicationOptions[lin_config0_b3_addressDetect, row] = "ADDRESS DETECT";
            LIN_CommunicationOptions[lin_config0_b2_, row] = "NOT USED";
            LIN_CommunicationOptions[lin_config0_b1_, row] = "NOT USED";
            LIN_CommunicationOptions[lin_config0_b0_, row] = "NOT USED";
            LIN_CommunicationOptions[lin_config1_b7_master_slave, row] = "MASTER/SLAVE";
            LIN_CommunicationOptions[lin_config1_b6_9bitTXFrame, row] = "8/9 BIT TX FRAME";
            LIN_CommunicationOptions[lin_config1_b5_enableTX, row] = "ENABLE TX";
            LIN_CommunicationOptions[lin_config1_b4_async_sync, row] = "ASYNC/SYNC";
            LIN_CommunicationOptions[lin_config1_b3_breakOnTXcomplete, row] = "BREAK ON TX COMPLETE OR NEXT TX";
            LIN_CommunicationOptions[lin_config1_b2_baudHigh, row] = "BAUD HIGH/LOW";
            LIN_CommunicationOptions[lin_config1_b1_, row] = "NOT USED";
            LIN_CommunicationOptions[lin_config1_b0_, row] = "NOT USED";

            LIN_CommunicationOptions[lin_config2_b7_, row] = "NOT USED";
            LIN_CommunicationOptions[lin_config2_b6_, row] = "NOT USED";
            LIN_CommunicationOptions[lin_config2_b5_invertRX, row] = "INVERT RX";
            LIN_CommunicationOptions[lin_config2_b4_ClkIdleHigh, row] = "CLK IDLE HIGH";
            LIN_CommunicationOptions[lin_config2_b3_16bitBaudRate, row] = "8BIT/16BIT BAUD RATE GENERATOR";
            LIN_CommunicationOptions[lin_config2_b2_, row] = "NOT USED";
            LIN_CommunicationOptions[lin_config2_b1_rxWakeuponFalling, row] = "RX WAKE-UP FALLING/RISING";
            LIN_CommunicationOptions[lin_config2_b0_autoBaud, row] = "AUTO BAUD";

            LIN_CommunicationOptions[lin_config3_b7_interuptOnRX, row] = "INTERUPT ON RX";
            LIN_CommunicationOptions[lin_config3_b6_interuptOnTX, row] = "INTERUPT ON TX";
            LIN_CommunicationOptions[lin_config3_b5_, row] = "NOT USED";
            LIN_CommunicationOptions[lin_config3_b4_, row] = "NOT USED";
            LIN_CommunicationOptions[lin_config3_b3_, row] = "NOT USED";
            LIN_CommunicationOptions[lin_config3_b2_, row] = "NOT USED";
            LIN_CommunicationOptions[lin_config3_b1_, row] = "NOT USED";
            LIN_CommunicationOptions[lin_config3_b0_, row] = "NOT USED";

            LIN_CommunicationOptions[lin_delayBeforeFirstRXTX, row] = "DELAY CODE BEFORE FIRST RXTX";
            LIN_CommunicationOptions[lin_delayBetweenTXFrames, row] = "DELAY BETWEEN FRAMES";
            LIN_CommunicationOptions[lin_spbrg1, row] = "SPBRG1";
            LIN_CommunicationOptions[lin_spbrgh1, row] = "SPBRGH1";
            LIN_CommunicationOptions[lin_baudRate, row] = "BAUD RATE (AUTO-CALC)";
            LIN_CommunicationOptions[lin_Normal_NOTdirectControl, row] = "NORMAL/DIRECT CONTROL";
            LIN_CommunicationOptions[lin_setupName, row] = "SETUP NAME";
            LIN_CommunicationOptions[lin_parity_TX_bit9, row] = "TX WORD USES BIT 9 FOR PARITY";
            LIN_CommunicationOptions[lin_parity_TX_EvenOdd, row] = "TX PARITY IS EVEN/ODD";
            LIN_CommunicationOptions[lin_waitForTX_emptyQueue, row] = "WAIT FOR EMPTY TX QUEUE";
            LIN_CommunicationOptions[lin_waitTimeMax_ms, row] = "MAX TX WAIT TIME FOR EMPTY TX QUEUE";
            LIN_CommunicationOptions[lin_parity_RX_bit9, row] = "RX WORD USES BIT 9 FOR PARITY";
            LIN_CommunicationOptions[lin_parity_RX_EvenOdd, row] = "RX PARITY IS EVEN/ODD";
            LIN_CommunicationOptions[lin_testParity, row] = "DO NESTED PARITY TEST";
            LIN_CommunicationOptions[lin_Strip_RX_Bit9, row] = "(AFTER PARITY TEST) STRIP BIT 9)";
            LIN_CommunicationOptions[lin_autoAddTXparity, row] = "TX PARITY AUTO ADDED TO BIT 9";
            LIN_CommunicationOptions[lin_TX_PhysicalDataIsMSBFirst, row] = "PHYSICAL TX DATA IS MSB FIRST";
            LIN_CommunicationOptions[lin_RX_PhysicalDataIsMSBFirst, row] = "PHYSICAL RX DATA IS MSB FIRST";
            LIN_CommunicationOptions[lin_haltProgramOnParityError, row] = "HALT PROGRAM ON PARITY ERROR";
            LIN_CommunicationOptions[lin_numberOfBreakBits, row] = "NUMBER OF BREAK BITS";
            LIN_CommunicationOptions[lin_ID_FOR_WRITE, row] = "ID 6BIT WRITE";
            LIN_CommunicationOptions[lin_ID_FOR_READ, row] = "ID 6BIT READ";
            LIN_CommunicationOptions[lin_ID_2bitParityType, row] = "ID 2BIT PARITY TYPE";
            LIN_CommunicationOptions[lin_DELAY_BEFORE_READING_ms, row] = "DELAY BEFORE READ";
            LIN_CommunicationOptions[lin_TIMEOUT_ms, row] = "TIMEOUT";
            LIN_CommunicationOptions[lin_SyncByte, row] = "SYNC BYTE VALUE";
            LIN_CommunicationOptions[lin_INIT_Tx_pin, row] = "INIT Tx PIN";
            LIN_CommunicationOptions[lin_INIT_Rx_pin, row] = "INIT Rx PIN";
            

            LIN_CommunicationOptions[lin_CHECKSUM_type, row] = "CHECKSUM TYPE";


            LIN_CommunicationOptions[lin_config0_b7, A] = ""; // NOT USED" : "RX continuos, NO break detection";
            LIN_CommunicationOptions[lin_config0_b6_9bitRXFrame, A] = "8 BIT RX FRAME" ; //"9bit RX frame"; 
            LIN_CommunicationOptions[lin_config0_b5_continuous, A] = "SINGLE" ; //"continuous break detection"; 
            LIN_CommunicationOptions[lin_config0_b4_enableRX, A] = "ENABLE RX" ; //"enable RX (master 0.1V min pulse width, slave 0.5V)"; 
            LIN_CommunicationOptions[lin_config0_b3_addressDetect, A] = "DISABLE ADDRESS DETECT" ; //"enable address detect"; 
            LIN_CommunicationOptions[lin_config0_b2_, A] = "" ; //"NOT USED"; 
            LIN_CommunicationOptions[lin_config0_b1_, A] = "" ; //"NOT USED"; 
            LIN_CommunicationOptions[lin_config0_b0_, A] = "" ; //"NOT USED";

            LIN_CommunicationOptions[lin_config1_b7_master_slave, A] = "MASTER" ; //"slave mode"; 
            LIN_CommunicationOptions[lin_config1_b6_9bitTXFrame, A] = "8 BIT TX FRAME" ; //"9bit TX frame"; 
            LIN_CommunicationOptions[lin_config1_b5_enableTX, A] = "ENABLE TX" ; //"enable TX"; 
            LIN_CommunicationOptions[lin_config1_b4_async_sync, A] = "ASYNC" ; //"sync mode"; 
            LIN_CommunicationOptions[lin_config1_b3_breakOnTXcomplete, A] = "BREAK ON NEXT TX" ; //"force break on next TX"; 
            LIN_CommunicationOptions[lin_config1_b2_baudHigh, A] = "HIGH" ; //"lowbaud transmitted on RXPin"; 
            LIN_CommunicationOptions[lin_config1_b1_, A] = "" ; //"NOT USED";
            LIN_CommunicationOptions[lin_config1_b0_, A] = "" ; //"NOT USED";

            LIN_CommunicationOptions[lin_config2_b7_, A] = "" ; //"NOT USED";
            LIN_CommunicationOptions[lin_config2_b6_, A] = "" ; //"NOT USED";
            LIN_CommunicationOptions[lin_config2_b5_invertRX, A] = "NO INVERT" ; //"invert RX"; 
            LIN_CommunicationOptions[lin_config2_b4_ClkIdleHigh, A] = "HIGH" ; //"idle clock high; 
            LIN_CommunicationOptions[lin_config2_b3_16bitBaudRate, A] = "16" ; //"16bit baud rate generator"; 
            LIN_CommunicationOptions[lin_config2_b2_, A] = "" ; //NOT USED;
            LIN_CommunicationOptions[lin_config2_b1_rxWakeuponFalling, A] = "RISE" ; //"wake-up on TX falling edge"; 
            LIN_CommunicationOptions[lin_config2_b0_autoBaud, A] = "MANUAL" ; //"use autobaud"; 

            LIN_CommunicationOptions[lin_config3_b7_interuptOnRX, A] = "NO INTERUPT" ; //"use RX interupt"; 
            LIN_CommunicationOptions[lin_config3_b6_interuptOnTX, A] = "NO INTERUPT" ; //"use TX interupt"; 
            LIN_CommunicationOptions[lin_config3_b5_, A] = "" ; //"NOT USED";
            LIN_CommunicationOptions[lin_config3_b4_, A] = "" ; //"NOT USED";
            LIN_CommunicationOptions[lin_config3_b3_, A] = "" ; //"NOT USED";
            LIN_CommunicationOptions[lin_config3_b2_, A] = "" ; //"NOT USED";
            LIN_CommunicationOptions[lin_config3_b1_, A] = "" ; //"NOT USED";
            LIN_CommunicationOptions[lin_config3_b0_, A] = "" ; //"NOT USED";

            LIN_CommunicationOptions[lin_delayBeforeFirstRXTX, A] = "0" ; //"delayBeforeFirstRXTX";
            LIN_CommunicationOptions[lin_delayBetweenTXFrames, A] = "0" ; //"delayBetweenTXFrames";
            LIN_CommunicationOptions[lin_spbrg1, A] = "" ; //"SPBRG1";
            LIN_CommunicationOptions[lin_spbrgh1, A] = "" ; //"SPBRGH1";
            LIN_CommunicationOptions[lin_baudRate, A] = "9600" ; //"Baud Rate";
            LIN_CommunicationOptions[lin_Normal_NOTdirectControl, A] = "NORMAL" ; //"NORMAL/DIRECT CONTROL";
            LIN_CommunicationOptions[lin_setupName, A] = "SETUP #1" ; // "SETUP NAME";
            LIN_CommunicationOptions[lin_parity_TX_bit9, A] = "TX BIT 9 = PARITY" ; //"TX WORD USES BIT 9 FOR PARITY";
            LIN_CommunicationOptions[lin_parity_TX_EvenOdd, A] = "EVEN" ; // "TX PARITY IS EVEN/ODD";
            LIN_CommunicationOptions[lin_waitForTX_emptyQueue, A] = "TX WAIT FOR EMPTY QUEUE" ; //"WAIT FOR EMPTY TX QUEUE";
            LIN_CommunicationOptions[lin_waitTimeMax_ms, A] = "100" ; //"MAX TX WAIT TIME FOR EMPTY TX QUEUE";
            LIN_CommunicationOptions[lin_parity_RX_bit9, A] = "RX BIT 9 = PARITY" ; //"PARITY RX BIT 9";
            LIN_CommunicationOptions[lin_parity_RX_EvenOdd, A] = "EVEN" ; // "RX PARITY IS EVEN/ODD";
            LIN_CommunicationOptions[lin_testParity, A] = "DON'T DO NESTED PARITY TEST" ; //"DO NESTED PARITY TEST";
            LIN_CommunicationOptions[lin_Strip_RX_Bit9, A] = "STRIP RX BIT 9" ; //"STRIP RX BIT 9";
            LIN_CommunicationOptions[lin_autoAddTXparity, A] = "DON'T AUTO ADD TX BIT 9 PARITY" ; //"AUTO ADD TX BIT 9 PARITY";
            LIN_CommunicationOptions[lin_TX_PhysicalDataIsMSBFirst, A] = "PHYSICAL DATA IS NOT MSB FIRST" ; //"PHYSICAL TX DATA IS MSB FIRST";
            LIN_CommunicationOptions[lin_RX_PhysicalDataIsMSBFirst, A] = "PHYSICAL DATA IS NOT MSB FIRST" ; //"PHYSICAL RX DATA IS MSB FIRST";
            LIN_CommunicationOptions[lin_haltProgramOnParityError, A] = "NO MESSAGEBOX ON PARITY ERROR" ; //"HALT PROGRAM ON PARITY ERROR";
            // The LIN-only rows 51 to 60 have defaults only in this table. The UART table has no
            // such rows.
            LIN_CommunicationOptions[lin_numberOfBreakBits, A] = "12";
            LIN_CommunicationOptions[lin_ID_FOR_WRITE, A] = "000000";
            LIN_CommunicationOptions[lin_ID_FOR_READ, A] = "000001";
            LIN_CommunicationOptions[lin_ID_2bitParityType, A] = "LIN2.1PARITYCHECK";
            LIN_CommunicationOptions[lin_DELAY_BEFORE_READING_ms, A] = "0";
            LIN_CommunicationOptions[lin_TIMEOUT_ms, A] = "254";
            LIN_CommunicationOptions[lin_SyncByte, A] = "55";
            LIN_CommunicationOptions[lin_INIT_Tx_pin, A] = "INIT Tx PIN 3.3V";
            LIN_CommunicationOptions[lin_INIT_Rx_pin, A] = "INIT Rx PIN HIZ";
            LIN_CommunicationOptions[lin_CHECKSUM_type, A] = "CLASSIC";


            // j starts at 2 because column 0 holds the labels and column 1 is the source being
            // copied. The loop also copies the setup name, which is why the names are overwritten
            // afterwards.
            for (int i = 0; i < LIN_CommunicationOptions.GetLength(0); i++)
            {
                for (int j = 2; j < StorageData.MaxNumberOfSetups; j++)
                {
                    LIN_CommunicationOptions[i, j] = LIN_CommunicationOptions[i, A];
                }
            }


            // add post processing initializations
            LIN_CommunicationOptions[lin_setupName, 1] = "SETUP #1";
            // Only setups 1 to 9 get their own names. Setups 10 to 99 keep the copied name "SETUP
            // #1".
            LIN_CommunicationOptions[lin_setupName, 2] = "SETUP #2";
            LIN_CommunicationOptions[lin_setupName, 3] = "SETUP #3";
            LIN_CommunicationOptions[lin_setupName, 4] = "SETUP #4";
            LIN_CommunicationOptions[lin_setupName, 5] = "SETUP #5";
            LIN_CommunicationOptions[lin_setupName, 6] = "SETUP #6";
            LIN_CommunicationOptions[lin_setupName, 7] = "SETUP #7";
            LIN_CommunicationOptions[lin_setupName, 8] = "SETUP #8";
            LIN_CommunicationOptions[lin_setupName, 9] = "SETUP #9";
        }

        /// <summary>
        /// Same layout and copy order as the LIN table, but with the UART defaults. Some of them
        /// differ from LIN, such as the break setting, nested parity test and automatic TX parity.
        /// </summary>
        private static void Initialize__UART_CommunicationOptions()
        {
            UART_CommunicationOptions[uart_config0_b7, row] = "NOT USED";
            UART_CommunicationOptions[uart_config0_b6_9bitRXFrame, row] = "8/9 BIT RX FRAME";
            UART_CommunicationOptions[uart_config0_b5_continuous, row] = "CONTINUOUSE/SINGLE";
            UART_CommunicationOptions[uart_config0_b4_enableRX, row] = "ENABLE RX";
            UART_CommunicationOptions[uart_config0_b3_addressDetect, row] = "ADDRESS DETECT";
            UART_CommunicationOptions[uart_config0_b2_, row] = "NOT USED";
            UART_CommunicationOptions[uart_config0_b1_, row] = "NOT USED";
            UART_CommunicationOptions[uart_config0_b0_, row] = "NOT USED";
            UART_CommunicationOptions[uart_config1_b7_master_slave, row] = "MASTER/SLAVE";
            UART_CommunicationOptions[uart_config1_b6_9bitTXFrame, row] = "8/9 BIT TX FRAME";
            UART_CommunicationOptions[uart_config1_b5_enableTX, row] = "ENABLE TX";
            UART_CommunicationOptions[uart_config1_b4_async_sync, row] = "ASYNC/SYNC";
            UART_CommunicationOptions[uart_config1_b3_breakOnTXcomplete, row] = "BREAK ON TX COMPLETE OR NEXT TX";
            UART_CommunicationOptions[uart_config1_b2_baudHigh, row] = "BAUD HIGH/LOW";
            UART_CommunicationOptions[uart_config1_b1_, row] = "NOT USED";
            UART_CommunicationOptions[uart_config1_b0_, row] = "NOT USED";
            UART_CommunicationOptions[uart_config2_b7_, row] = "NOT USED";
            UART_CommunicationOptions[uart_config2_b6_, row] = "NOT USED";
            UART_CommunicationOptions[uart_config2_b5_invertRX, row] = "INVERT RX";
            UART_CommunicationOptions[uart_config2_b4_ClkIdleHigh, row] = "CLK IDLE HIGH";
            UART_CommunicationOptions[uart_config2_b3_16bitBaudRate, row] = "8BIT/16BIT BAUD RATE GENERATOR";
            UART_CommunicationOptions[uart_config2_b2_, row] = "NOT USED";
            UART_CommunicationOptions[uart_config2_b1_rxWakeuponFalling, row] = "RX WAKE-UP FALLING/RISING";
            UART_CommunicationOptions[uart_config2_b0_autoBaud, row] = "AUTO BAUD";
            UART_CommunicationOptions[uart_config3_b7_interuptOnRX, row] = "INTERUPT ON RX";
            UART_CommunicationOptions[uart_config3_b6_interuptOnTX, row] = "INTERUPT ON TX";
            UART_CommunicationOptions[uart_config3_b5_, row] = "NOT USED";
            UART_CommunicationOptions[uart_config3_b4_, row] = "NOT USED";
            UART_CommunicationOptions[uart_config3_b3_, row] = "NOT USED";
            UART_CommunicationOptions[uart_config3_b2_, row] = "NOT USED";
            UART_CommunicationOptions[uart_config3_b1_, row] = "NOT USED";
            UART_CommunicationOptions[uart_config3_b0_, row] = "NOT USED";
            UART_CommunicationOptions[uart_delayBeforeFirstRXTX, row] = "DELAY CODE BEFORE FIRST RXTX";
            UART_CommunicationOptions[uart_delayBetweenTXFrames, row] = "DELAY BETWEEN FRAMES";
            UART_CommunicationOptions[uart_spbrg1, row] = "SPBRG1";
            UART_CommunicationOptions[uart_spbrgh1, row] = "SPBRGH1";
            UART_CommunicationOptions[uart_baudRate, row] = "BAUD RATE (AUTO-CALC)";
            UART_CommunicationOptions[uart_Normal_NOTdirectControl, row] = "NORMAL/DIRECT CONTROL";
            UART_CommunicationOptions[uart_setupName, row] = "SETUP NAME";
            UART_CommunicationOptions[uart_parity_TX_bit9, row] = "TX WORD USES BIT 9 FOR PARITY";
            UART_CommunicationOptions[uart_parity_TX_EvenOdd, row] = "TX PARITY IS EVEN/ODD";
            UART_CommunicationOptions[uart_waitForTX_emptyQueue, row] = "WAIT FOR EMPTY TX QUEUE";
            UART_CommunicationOptions[uart_waitTimeMax_ms, row] = "MAX TX WAIT TIME FOR EMPTY TX QUEUE";
            UART_CommunicationOptions[uart_parity_RX_bit9, row] = "RX WORD USES BIT 9 FOR PARITY";
            UART_CommunicationOptions[uart_parity_RX_EvenOdd, row] = "RX PARITY IS EVEN/ODD";
            UART_CommunicationOptions[uart_testParity, row] = "DO NESTED PARITY TEST";
            UART_CommunicationOptions[uart_Strip_RX_Bit9, row] = "(AFTER PARITY TEST) STRIP BIT 9)";
            UART_CommunicationOptions[uart_autoAddTXparity, row] = "TX PARITY AUTO ADDED TO BIT 9";
            UART_CommunicationOptions[uart_TX_PhysicalDataIsMSBFirst, row] = "PHYSICAL TX DATA IS MSB FIRST";
            UART_CommunicationOptions[uart_RX_PhysicalDataIsMSBFirst, row] = "PHYSICAL RX DATA IS MSB FIRST";
            UART_CommunicationOptions[uart_haltProgramOnParityError, row] = "HALT PROGRAM ON PARITY ERROR";
            
            UART_CommunicationOptions[uart_config0_b7, A] = ""; // NOT USED" : "RX continuos, NO break detection";
            UART_CommunicationOptions[uart_config0_b6_9bitRXFrame, A] = "8 BIT RX FRAME"; //"9bit RX frame"; 
            UART_CommunicationOptions[uart_config0_b5_continuous, A] = "SINGLE"; //"continuous break detection"; 
            UART_CommunicationOptions[uart_config0_b4_enableRX, A] = "ENABLE RX"; //"enable RX (master 0.1V min pulse width, slave 0.5V)"; 
            UART_CommunicationOptions[uart_config0_b3_addressDetect, A] = "DISABLE ADDRESS DETECT"; //"enable address detect"; 
            UART_CommunicationOptions[uart_config0_b2_, A] = "";
            UART_CommunicationOptions[uart_config0_b1_, A] = "";
            UART_CommunicationOptions[uart_config0_b0_, A] = "";

            UART_CommunicationOptions[uart_config1_b7_master_slave, A] = "MASTER"; //"slave mode"; 
            UART_CommunicationOptions[uart_config1_b6_9bitTXFrame, A] = "8 BIT TX FRAME"; //"9bit TX frame"; 
            UART_CommunicationOptions[uart_config1_b5_enableTX, A] = "ENABLE TX"; //"enable TX"; 
            UART_CommunicationOptions[uart_config1_b4_async_sync, A] = "ASYNC"; //"sync mode"; 
            UART_CommunicationOptions[uart_config1_b3_breakOnTXcomplete, A] = "BREAK ON TX COMPLETE"; //"force break on next TX"; 
            UART_CommunicationOptions[uart_config1_b2_baudHigh, A] = "HIGH"; //"lowbaud transmitted on RXPin"; 
            UART_CommunicationOptions[uart_config1_b1_, A] = "";
            UART_CommunicationOptions[uart_config1_b0_, A] = "";

            UART_CommunicationOptions[uart_config2_b7_, A] = "";
            UART_CommunicationOptions[uart_config2_b6_, A] = "";
            UART_CommunicationOptions[uart_config2_b5_invertRX, A] = "NO INVERT" ; // "invert RX";
            UART_CommunicationOptions[uart_config2_b4_ClkIdleHigh, A] =  "HIGH" ; //"idle clock high;
            UART_CommunicationOptions[uart_config2_b3_16bitBaudRate, A] =  "16" ; //"16bit baud rate generator";
            UART_CommunicationOptions[uart_config2_b2_, A] = "";
            UART_CommunicationOptions[uart_config2_b1_rxWakeuponFalling, A] = "RISE"; //"wake-up on TX falling edge";
            UART_CommunicationOptions[uart_config2_b0_autoBaud, A] =  "MANUAL" ; //"use autobaud";

            UART_CommunicationOptions[uart_config3_b7_interuptOnRX, A] =  "NO INTERUPT"; //"use RX interupt";
            UART_CommunicationOptions[uart_config3_b6_interuptOnTX, A] =  "NO INTERUPT"; //"use TX interupt";
            UART_CommunicationOptions[uart_config3_b5_, A] = "";
            UART_CommunicationOptions[uart_config3_b4_, A] = "";
            UART_CommunicationOptions[uart_config3_b3_, A] = "";
            UART_CommunicationOptions[uart_config3_b2_, A] = "";
            UART_CommunicationOptions[uart_config3_b1_, A] = "";
            UART_CommunicationOptions[uart_config3_b0_, A] = "";

            UART_CommunicationOptions[uart_delayBeforeFirstRXTX, A] = "0"; //"delayBeforeFirstRXTX";
            UART_CommunicationOptions[uart_delayBetweenTXFrames, A] = "0"; //"delayBetweenTXFrames";
            UART_CommunicationOptions[uart_spbrg1, A] =  ""; //"SPBRG1";
            UART_CommunicationOptions[uart_spbrgh1, A] = ""; //"SPBRGH1";
            UART_CommunicationOptions[uart_baudRate, A] =  "9600"; //"Baud Rate";
            UART_CommunicationOptions[uart_Normal_NOTdirectControl, A] =  "NORMAL"; //"NORMAL/DIRECT CONTROL";
            UART_CommunicationOptions[uart_setupName, A] =  "SETUP #1"; // "SETUP NAME";
            UART_CommunicationOptions[uart_parity_TX_bit9, A] =  "TX BIT 9 = PARITY" ; //"TX WORD USES BIT 9 FOR PARITY";
            UART_CommunicationOptions[uart_parity_TX_EvenOdd, A] =  "EVEN" ; // Odd //"TX PARITY IS EVEN/ODD";
            UART_CommunicationOptions[uart_waitForTX_emptyQueue, A] =  "TX WAIT FOR EMPTY QUEUE"; //"WAIT FOR EMPTY TX QUEUE";
            UART_CommunicationOptions[uart_waitTimeMax_ms, A] =  "100"; //"MAX TX WAIT TIME FOR EMPTY TX QUEUE";
            UART_CommunicationOptions[uart_parity_RX_bit9, A] = "RX BIT 9 = PARITY"; //"PARITY RX BIT 9";
            UART_CommunicationOptions[uart_parity_RX_EvenOdd, A] =  "EVEN"; // Odd  //"RX PARITY IS EVEN/ODD";
            UART_CommunicationOptions[uart_testParity, A] =  "DO NESTED PARITY TEST"; //"DO NESTED PARITY TEST";
            UART_CommunicationOptions[uart_Strip_RX_Bit9, A] = "STRIP RX BIT 9" ; //"STRIP RX BIT 9";
            UART_CommunicationOptions[uart_autoAddTXparity, A] =  "AUTO ADD TX BIT 9 PARITY"; //"AUTO ADD TX BIT 9 PARITY";
            UART_CommunicationOptions[uart_TX_PhysicalDataIsMSBFirst, A] =  "PHYSICAL DATA IS NOT MSB FIRST"; //"PHYSICAL TX DATA IS MSB FIRST";
            UART_CommunicationOptions[uart_RX_PhysicalDataIsMSBFirst, A] =  "PHYSICAL DATA IS NOT MSB FIRST"; //"PHYSICAL RX DATA IS MSB FIRST";
            UART_CommunicationOptions[uart_haltProgramOnParityError, A] = "NO MESSAGEBOX ON PARITY ERROR" ; //"HALT PROGRAM ON PARITY ERROR";

            // The copy into columns 2 and up has to run after column 1 is complete. The per-setup
            // names are applied after it so they are not overwritten.
            for (int i = 0; i < UART_CommunicationOptions.GetLength(0); i++)
            {
                for (int j = 2; j < StorageData.MaxNumberOfSetups; j++)
                {
                    UART_CommunicationOptions[i, j] = UART_CommunicationOptions[i, A];
                }
            }

            // add post processing initializations
            UART_CommunicationOptions[uart_setupName, 1] = "SETUP #1";
            UART_CommunicationOptions[uart_setupName, 2] = "SETUP #2";
            UART_CommunicationOptions[uart_setupName, 3] = "SETUP #3";
            UART_CommunicationOptions[uart_setupName, 4] = "SETUP #4";
            UART_CommunicationOptions[uart_setupName, 5] = "SETUP #5";
            UART_CommunicationOptions[uart_setupName, 6] = "SETUP #6";
            UART_CommunicationOptions[uart_setupName, 7] = "SETUP #7";
            UART_CommunicationOptions[uart_setupName, 8] = "SETUP #8";
            UART_CommunicationOptions[uart_setupName, 9] = "SETUP #9";
        }

        #region Initialize__i2C
        /// <summary>
        /// Column 0 holds the labels and column 1 the defaults for setup #1. Columns 2 and up are
        /// copies of column 1, and the names for setups 1 to 9 are then set individually.
        /// </summary>
        private static void Initialize__I2C_CommunicationOptions()
        {
            I2C_CommunicationOptions[I2C_SetupName, 0] = "SETUP NAME";
            I2C_CommunicationOptions[I2C_FREQ, 0] = "MODULE FREQ";
            I2C_CommunicationOptions[I2C_OTHER, 0] = "OTHER FREQ";
            I2C_CommunicationOptions[I2C_READ_MSB_FIRST, 0] = "I2C_READ_MSB_FIRST";
            I2C_CommunicationOptions[I2C_VOLTAGE, 0] = "VOLTAGE";
            I2C_CommunicationOptions[I2C_CHIP_ADDRESS, 0] = "CHIP ADDRESS";
            I2C_CommunicationOptions[I2C_WRITE_MSB_FIRST, 0] = "I2C_WRITE_MSB_FIRST";
            I2C_CommunicationOptions[I2C_READ_REVERSE_BITS_IN_BYTES, 0] = "I2C_READ_REVERSE_BITS_IN_BYTES";
            I2C_CommunicationOptions[I2C_WRITE_REVERSE_BITS_IN_BYTES, 0] = "I2C_WRITE_REVERSE_BITS_IN_BYTES";
            I2C_CommunicationOptions[I2C_NUMBER_OF_BITS_IN_CHIP_ADDRESS, 0] = "NUM BITS IN CHIP ADDRESS";
            I2C_CommunicationOptions[I2C_NUMBER_OF_BITS_IN_DATA_WORD, 0] = "NUM BITS IN DATA";
            I2C_CommunicationOptions[I2C_SLEW_RATE_CONTROL, 0] = "SLEW_RATE CONTROL";
            I2C_CommunicationOptions[I2C_CHIP_ADDRESS_REPRESENTATION, 0] = "CHIP ADDRESS REPRESENTATION";
            I2C_CommunicationOptions[I2C_USE_HARDWARE_MODULE, 0] = "USE_HARDWARE_MODULE";

            I2C_CommunicationOptions[I2C_SetupName, A] = "SETUP #1";
            I2C_CommunicationOptions[I2C_FREQ, A] = "100kHz";
            I2C_CommunicationOptions[I2C_OTHER, A] = "";
            I2C_CommunicationOptions[I2C_READ_MSB_FIRST, A] = "I2C_READ_MSB_FIRST";
            I2C_CommunicationOptions[I2C_VOLTAGE, A] = "5.0V";
            I2C_CommunicationOptions[I2C_CHIP_ADDRESS, A] = "9E";
            I2C_CommunicationOptions[I2C_WRITE_MSB_FIRST, A] = "I2C_WRITE_MSB_FIRST";
            I2C_CommunicationOptions[I2C_READ_REVERSE_BITS_IN_BYTES, A] = "I2C_READ_REVERSE_BITS_IN_BYTES_NO";
            I2C_CommunicationOptions[I2C_WRITE_REVERSE_BITS_IN_BYTES, A] = "I2C_WRITE_REVERSE_BITS_IN_BYTES_NO";
            I2C_CommunicationOptions[I2C_NUMBER_OF_BITS_IN_CHIP_ADDRESS, A] = "8";
            I2C_CommunicationOptions[I2C_NUMBER_OF_BITS_IN_DATA_WORD, A] = "8";
            I2C_CommunicationOptions[I2C_SLEW_RATE_CONTROL, A] = "SLEW_RATE_CONTROL_OFF";
            I2C_CommunicationOptions[I2C_CHIP_ADDRESS_REPRESENTATION, A] = "8 BIT CHIP ADDRESS REPRESENTATION";
            I2C_CommunicationOptions[I2C_USE_HARDWARE_MODULE, A] = "USE_HARDWARE_MODULE";

            for (int i = 0; i < I2C_CommunicationOptions.GetLength(0); i++)
            {
                for (int j = 2; j < StorageData.MaxNumberOfSetups; j++)
                {
                    I2C_CommunicationOptions[i, j] = I2C_CommunicationOptions[i, A];
                }
            }

            // add post processing initializations
            int j2 = 1;
            I2C_CommunicationOptions[I2C_SetupName, j2++] = "SETUP #1";
            I2C_CommunicationOptions[I2C_SetupName, j2++] = "SETUP #2";
            I2C_CommunicationOptions[I2C_SetupName, j2++] = "SETUP #3";
            I2C_CommunicationOptions[I2C_SetupName, j2++] = "SETUP #4";
            I2C_CommunicationOptions[I2C_SetupName, j2++] = "SETUP #5";
            I2C_CommunicationOptions[I2C_SetupName, j2++] = "SETUP #6";
            I2C_CommunicationOptions[I2C_SetupName, j2++] = "SETUP #7";
            I2C_CommunicationOptions[I2C_SetupName, j2++] = "SETUP #8";
            I2C_CommunicationOptions[I2C_SetupName, j2++] = "SETUP #9";
        }
        #endregion Initialize__i2C

        #region Initialize__SPI
        /// <summary>
        /// The same pattern as the I2C table. Row order follows the SPI_ constants, not the order
        /// of the assignments below, so CS MODE (5) is written last but is stored in row 5.
        /// </summary>
        private static void Initialize__SPI_CommunicationOptions()
        {
            SPI_CommunicationOptions[SPI_SETUP_NAME, 0] = "SETUP NAME";
            SPI_CommunicationOptions[SPI_FREQUENCY, 0] = "FREQUENCY";
            SPI_CommunicationOptions[SPI_MODE, 0] = "MODE";
            SPI_CommunicationOptions[SPI_MOSI_MSB_FIRST, 0] = "MOSI_MSB_FIRST";
            SPI_CommunicationOptions[SPI_MISO_MSB_FIRST, 0] = "MISO_MSB_FIRST";
            SPI_CommunicationOptions[SPI_VOLTAGE, 0] = "VOLTAGE";
            SPI_CommunicationOptions[SPI_SAMPLE_MISO, 0] = "SAMPLE_MISO";
            SPI_CommunicationOptions[SPI_NUM_BITS_IN_STREAM, 0] = "NUM BITS IN STREAM";
            SPI_CommunicationOptions[SPI_NUM_OF_CHIP_SELECTS, 0] = "NUM CHIP SELECTS";
            SPI_CommunicationOptions[SPI_NUM_BITS_IN_1_CHIP_SELECT_FRAME, 0] = "NUM BITS IN 1 CS";
            SPI_CommunicationOptions[SPI_CHIP_SELECT_TO_USE, 0] = "CS GPIO";
            SPI_CommunicationOptions[SPI_CHIP_SELECT_MODE, 0] = "CS MODE";

            SPI_CommunicationOptions[SPI_USE_HARDWARE_MODULE, 0] = "USE_HARDWARE_MODULE";

            SPI_CommunicationOptions[SPI_SETUP_NAME, A] = "SETUP #1";
            SPI_CommunicationOptions[SPI_FREQUENCY, A] = "775KHZ";
            SPI_CommunicationOptions[SPI_MODE, A]= "MODE1"; 
            SPI_CommunicationOptions[SPI_MOSI_MSB_FIRST, A] = "MOSI_MSB_FIRST";
            SPI_CommunicationOptions[SPI_MISO_MSB_FIRST, A] = "MISO_MSB_FIRST";
            SPI_CommunicationOptions[SPI_VOLTAGE, A] = "3.3V";
            SPI_CommunicationOptions[SPI_SAMPLE_MISO, A] = "SAMPLE_MISO_END";
            SPI_CommunicationOptions[SPI_NUM_BITS_IN_STREAM, A] = "16";
            SPI_CommunicationOptions[SPI_NUM_OF_CHIP_SELECTS, A] = "1";
            SPI_CommunicationOptions[SPI_NUM_BITS_IN_1_CHIP_SELECT_FRAME, A] = "16";
            SPI_CommunicationOptions[SPI_CHIP_SELECT_TO_USE, A] = "IO_CS";
            SPI_CommunicationOptions[SPI_CHIP_SELECT_MODE, A] = "ACTIVE LOW AUTO";

            SPI_CommunicationOptions[SPI_USE_HARDWARE_MODULE, A] = "USE_HARDWARE_MODULE";

            for (int i = 0; i < SPI_CommunicationOptions.GetLength(0); i++)
            {
                for (int j = 2; j < StorageData.MaxNumberOfSetups; j++)
                {
                    SPI_CommunicationOptions[i, j] = SPI_CommunicationOptions[i, A];
                }
            }


            // add post processing initializations
            int j2 = 1;
            SPI_CommunicationOptions[SPI_SETUP_NAME, j2++] = "SETUP #1";
            SPI_CommunicationOptions[SPI_SETUP_NAME, j2++] = "SETUP #2";
            SPI_CommunicationOptions[SPI_SETUP_NAME, j2++] = "SETUP #3";
            SPI_CommunicationOptions[SPI_SETUP_NAME, j2++] = "SETUP #4";
            SPI_CommunicationOptions[SPI_SETUP_NAME, j2++] = "SETUP #5";
            SPI_CommunicationOptions[SPI_SETUP_NAME, j2++] = "SETUP #6";
            SPI_CommunicationOptions[SPI_SETUP_NAME, j2++] = "SETUP #7";
            SPI_CommunicationOptions[SPI_SETUP_NAME, j2++] = "SETUP #8";
            SPI_CommunicationOptions[SPI_SETUP_NAME, j2++] = "SETUP #9";

        }
        #endregion




        #region Initialize__TIGER_Power_Down_States
        // Initialize TIGER
        private static void Initialize__TIGER_Power_Down_States()
        {


            for (int i = 0; i < MaxTIGER_IO_States; i++ )
            {
                TIGER_Power_Down_States[i,0] = "";
                TIGER_Power_Down_States[i,1] = "";
            }

            TIGER_Power_Down_States[0 , 0] = "IO_0";
            TIGER_Power_Down_States[1 , 0] = "IO_1";
            TIGER_Power_Down_States[2 , 0] = "IO_2";
            TIGER_Power_Down_States[3 , 0] = "IO_3";
            TIGER_Power_Down_States[4 , 0] = "IO_4";
            TIGER_Power_Down_States[5 , 0] = "IO_5";
            TIGER_Power_Down_States[6 , 0] = "IO_6";
            TIGER_Power_Down_States[7 , 0] = "IO_7";
            TIGER_Power_Down_States[8 , 0] = "IO_8";
            TIGER_Power_Down_States[9 , 0] = "IO_9";
            TIGER_Power_Down_States[10, 0] = "IO_10";
            TIGER_Power_Down_States[11, 0] = "IO_11";
            TIGER_Power_Down_States[12, 0] = "IO_CS";
            TIGER_Power_Down_States[13, 0] = "IO_SCLK";
            TIGER_Power_Down_States[14, 0] = "IO_MOSI";
            TIGER_Power_Down_States[15, 0] = "IO_MISO";
            TIGER_Power_Down_States[16, 0] = "WORLD POWER";
            TIGER_Power_Down_States[17, 0] = "CHIP OSC";
            TIGER_Power_Down_States[18, 0] = "PIC OSC";
            TIGER_Power_Down_States[19, 0] = "IO_A";
            TIGER_Power_Down_States[20, 0] = "IO_B";
            TIGER_Power_Down_States[21, 0] = "DAC";
            // Rows 22, 23 and 25 have empty labels here. They still occupy their index, so the row
            // numbers of the later entries stay aligned with the io_ constants.
            TIGER_Power_Down_States[22, 0] = "" ; //"V-IO JUMPER";
            TIGER_Power_Down_States[23, 0] = ""; //"POWER DOWN STATE";
            TIGER_Power_Down_States[24, 0] = "POWER DOWN VOLTAGE LESS THAN: ";
            TIGER_Power_Down_States[25, 0] = ""; //"ChipOscDivideByValue:  ";
            TIGER_Power_Down_States[26, 0] = "Enable Tiger powerDown with PWRDWN pin";
            
            TIGER_Power_Down_States[0, 1] = "LOW" ;
            TIGER_Power_Down_States[1, 1] = "LOW";
            TIGER_Power_Down_States[2, 1] = "LOW";
            TIGER_Power_Down_States[3, 1] = "LOW";
            TIGER_Power_Down_States[4, 1] = "LOW";
            TIGER_Power_Down_States[5, 1] = "LOW";
            TIGER_Power_Down_States[6, 1] = "LOW";
            TIGER_Power_Down_States[7, 1] = "LOW";
            TIGER_Power_Down_States[8, 1] = "LOW";
            TIGER_Power_Down_States[9, 1] = "LOW";
            TIGER_Power_Down_States[10, 1] = "LOW";
            TIGER_Power_Down_States[11, 1] = "LOW";
            TIGER_Power_Down_States[12, 1] = "LOW";
            TIGER_Power_Down_States[13, 1] = "LOW";
            TIGER_Power_Down_States[14, 1] = "LOW";
            TIGER_Power_Down_States[15, 1] = "LOW";
            TIGER_Power_Down_States[16, 1] = "OFF";
            TIGER_Power_Down_States[17, 1] = "HIZ";
            TIGER_Power_Down_States[18, 1] = "OFF";
            TIGER_Power_Down_States[19, 1] = "LOW";
            TIGER_Power_Down_States[20, 1] = "LOW";
            TIGER_Power_Down_States[21, 1] = "0.000";
            TIGER_Power_Down_States[22, 1] = ""; // 3V --- auto-determined
            TIGER_Power_Down_States[23, 1] = ""; // false
            TIGER_Power_Down_States[24, 1] = "0.5";
            TIGER_Power_Down_States[25, 1] = "";
            // Row 26 is the flag that get_powerdownStatus and set_powerdownFunction compare as the
            // exact text "true" or "false".
            TIGER_Power_Down_States[26, 1] = "true";
   
        }



        // Initialize CurrentTigerIOStates
        private static void Initialize__CurrentTigerIOStates()
        {
            for (int i = 0; i < MaxTIGER_IO_States; i++)
            {
                CurrentTigerIOStates[i, 0] = "";
                CurrentTigerIOStates[i, 1] = "";
            }

            CurrentTigerIOStates[0   , 0] = "IO_0";
            CurrentTigerIOStates[1   , 0] = "IO_1";
            CurrentTigerIOStates[2   , 0] = "IO_2";
            CurrentTigerIOStates[3   , 0] = "IO_3";
            CurrentTigerIOStates[4   , 0] = "IO_4";
            CurrentTigerIOStates[5   , 0] = "IO_5";
            CurrentTigerIOStates[6   , 0] = "IO_6";
            CurrentTigerIOStates[7   , 0] = "IO_7";
            CurrentTigerIOStates[8   , 0] = "IO_8";
            CurrentTigerIOStates[9   , 0] = "IO_9";
            CurrentTigerIOStates[10  , 0] = "IO_10";
            CurrentTigerIOStates[11  , 0] = "IO_11";
            CurrentTigerIOStates[12  , 0] = "IO_CS";
            CurrentTigerIOStates[13  , 0] = "IO_SCLK";
            CurrentTigerIOStates[14  , 0] = "IO_MOSI";
            CurrentTigerIOStates[15  , 0] = "IO_MISO";
            CurrentTigerIOStates[16  , 0] = "WORLD POWER";
            CurrentTigerIOStates[17  , 0] = "CHIP OSC";
            CurrentTigerIOStates[18  , 0] = "PIC OSC";
            CurrentTigerIOStates[19  , 0] = "IO_A";
            CurrentTigerIOStates[20  , 0] = "IO_B";
            CurrentTigerIOStates[21  , 0] = "DAC";
            CurrentTigerIOStates[22  , 0] = "3V/5V JUMPER";
            // Row 23 holds the state "NORM" when powered up. get_powerdownStatus treats any other
            // text in this row as powered down.
            CurrentTigerIOStates[23  , 0] = "TigerIsPoweredDown";
            CurrentTigerIOStates[24  , 0] = "POWER DOWN VOLTAGE LESS THAN: ";
            CurrentTigerIOStates[25  , 0] = "ChipOscDivideByValue:  ";
            CurrentTigerIOStates[26  , 0] = "Enable Tiger powerDown with PWRDWN pin";
            CurrentTigerIOStates[AN_PWR_DWN, 0]       = "V_PWR_DWN";
            CurrentTigerIOStates[AN_5V_WORLD, 0]      = "V_5_0_WORLD";
            CurrentTigerIOStates[AN_3V_WORLD, 0]      = "V_3_3_WORLD";
            CurrentTigerIOStates[AN_JUMPER, 0]        = "V_VOH (V-IOx)";
            CurrentTigerIOStates[AN_DVM1, 0]          = "V_DVM1";
            CurrentTigerIOStates[AN_DVM2, 0]          = "V_DVM2";
            CurrentTigerIOStates[AN_DVM3, 0]          = "V_DVM3";
            CurrentTigerIOStates[AN_DAC, 0]           = "DAC";
            CurrentTigerIOStates[AN_FUSE1, 0]         = "FUSE1";
            CurrentTigerIOStates[AN_FUSE2, 0]         = "FUSE2";

            CurrentTigerIOStates[0, 1] = "IN LOW";
            CurrentTigerIOStates[1, 1] = "IN LOW";
            CurrentTigerIOStates[2, 1] = "IN LOW";
            CurrentTigerIOStates[3, 1] = "IN LOW";
            CurrentTigerIOStates[4, 1] = "IN LOW";
            CurrentTigerIOStates[5, 1] = "IN LOW";
            CurrentTigerIOStates[6, 1] = "IN LOW";
            CurrentTigerIOStates[7, 1] = "IN LOW";
            CurrentTigerIOStates[8, 1] = "IN LOW";
            CurrentTigerIOStates[9, 1] = "IN LOW";
            CurrentTigerIOStates[10, 1] = "IN LOW";
            CurrentTigerIOStates[11, 1] = "IN LOW";
            CurrentTigerIOStates[12, 1] = "IN LOW";
            CurrentTigerIOStates[13, 1] = "IN LOW";
            CurrentTigerIOStates[14, 1] = "IN LOW";
            CurrentTigerIOStates[15, 1] = "IN LOW";
            CurrentTigerIOStates[16, 1] = "OFF";
            // Row 17 holds either a frequency in kHz or a word such as "OFF", "HIZ" or "LOW".
            // get_ChipOscValue handles both forms.
            CurrentTigerIOStates[17, 1] = "OFF";
            CurrentTigerIOStates[18, 1] = "OFF";
            CurrentTigerIOStates[19, 1] = "0V";
            CurrentTigerIOStates[20, 1] = "0V";
            CurrentTigerIOStates[21, 1] = "0.000";
            CurrentTigerIOStates[22, 1] = "3V";
            CurrentTigerIOStates[23, 1] = "NORM";
            CurrentTigerIOStates[24, 1] = "0.5";
            CurrentTigerIOStates[25, 1] = "1";
            CurrentTigerIOStates[26, 1] = "true";
            // "-.---" is the placeholder shown until a reading is stored. It is not a number, so
            // any code that parses these cells has to allow for it.
            CurrentTigerIOStates[AN_PWR_DWN, 1] = "-.---";
            CurrentTigerIOStates[AN_5V_WORLD, 1] = "-.---";
            CurrentTigerIOStates[AN_3V_WORLD, 1] = "-.---";
            CurrentTigerIOStates[AN_JUMPER, 1] = "-.---";
            CurrentTigerIOStates[AN_DVM1, 1] = "-.---";
            CurrentTigerIOStates[AN_DVM2, 1] = "-.---";
            CurrentTigerIOStates[AN_DVM3, 1] = "-.---";
            CurrentTigerIOStates[AN_DAC, 1] = "-.---";
            CurrentTigerIOStates[AN_FUSE1, 1] = "-.---";
            CurrentTigerIOStates[AN_FUSE2, 1] = "-.---";
        }

        #endregion

        #endregion

        #region get methods

        #region Generic get operations
        public static int get__minNumberOfSetups()
        {
            return 1;
        }

        public static int get__maxNumberOfSetups()
        {
            return StorageData.MaxNumberOfSetups - 1;
        }
        
        #region TIGER state

        /// <summary>
        /// Returns the live array, not a copy, so any change a caller makes is seen everywhere.
        /// </summary>
        public static string[,] get__CurrentTigerIOStates()
        {
            return CurrentTigerIOStates;
        }

        public static string[,] get__TIGER_Power_Down_States()
        {
            return TIGER_Power_Down_States;
        }
        #endregion


        #endregion

        #region i2c                      
        /// <summary>
        /// These wrappers return one setup column as a new array whose length is the option count.
        /// Setup 0 returns the labels, and any number outside 0 to MaxNumberOfSetups - 1 throws
        /// IndexOutOfRangeException.
        /// </summary>
        public static string[] getSPIsettings(int setupNumer)
        { 
            return get__SPI_CommunicationOptions(setupNumer);
        }

        public static string[] getI2Csettings(int setupNumer)
        {
            return get__I2C_CommunicationOptions(setupNumer);
        }

        public static string[] getUARTsettings(int setupNumer)
        {
            return get__UART_CommunicationOptions(setupNumer);
        }

        
        /// <summary>
        /// Copies column setupNumber into a fresh array. Changing the result does not change the
        /// stored table; use set__I2C_CommunicationOptions to store changes.
        /// </summary>
        public static string[] get__I2C_CommunicationOptions(int setupNumber)
        {
            string[] temp = new string[StorageData.I2C_CommunicationOptions.GetLength(0)];
            for (int i = 0; i < temp.Length; i++)
            {
                temp[i] = StorageData.I2C_CommunicationOptions[i, setupNumber];
            }
            return temp;
        }

        public static string[] get__SPI_CommunicationOptions(int setupNumber)
        {
            string[] temp = new string[StorageData.SPI_CommunicationOptions.GetLength(0)];
            for (int i = 0; i < temp.Length; i++)
            {
                temp[i] = StorageData.SPI_CommunicationOptions[i, setupNumber];
            }
            return temp;
        }

        public static string[] get__UART_CommunicationOptions(int setupNumber)
        {
            string[] temp = new string[StorageData.UART_CommunicationOptions.GetLength(0)];
            for (int i = 0; i < temp.Length; i++)
            {
                temp[i] = StorageData.UART_CommunicationOptions[i, setupNumber];
            }
            return temp;
        }

        /// <summary>
        /// These overloads return the live tables, so writes made through them change the stored
        /// settings directly.
        /// </summary>
        public static string[,] get__SPI_CommunicationOptions()
        {
            return StorageData.SPI_CommunicationOptions;
        }

        public static string[,] get__I2C_CommunicationOptions()
        {
            return StorageData.I2C_CommunicationOptions;
        }

        public static string[,] get__UART_CommunicationOptions()
        {
            return StorageData.UART_CommunicationOptions;
        }
        #endregion i2c

        

        #region Chip and Pic Osc

        public static string get__PicOsc_value()
        {
            return PicOsc_value;
        }

        public static bool get__PicOsc_enabled_b()
        {
            return PicOsc_enabled_b;
        }
        #endregion Chip Osc

        #region DAC values

        public static double get__DAC_Voltage_in_mV()
        {
            return DAC_Voltage_in_mV;
        }

        /// <summary>
        /// Returns the stored value in mV or converts it to V. For example, 1500 mV is returned as
        /// 1500 or as 1.5.
        /// </summary>
        public static double get_DAC_value(bool In_mV__NOT__V)
        {
            if (In_mV__NOT__V)
            {
                return DAC_Voltage_in_mV;
            }
            else
            {
                return DAC_Voltage_in_mV/1000.0;
            }
            
        }

        public static string[] Decode_ChipOscValue(string ChipOscInKHz, string Units_best_kHz_MHz)
        {
            string[] chipOscValue = new string[2];
            double freq = 0.0;

            double givenFreq = 0.0;
            bool freqIsProperDCvolt = false;
            try
            {
                // A null string converts to 0 instead of throwing an exception. Empty or
                // non-numeric text throws and ends up in the catch block below.
                givenFreq = Convert.ToDouble(ChipOscInKHz);
                freqIsProperDCvolt = true;
            }
            // not a proper number, must be OFF
            catch
            {
                chipOscValue[0] = "OFF";
                chipOscValue[1] = "";
                return chipOscValue;
            }


            if (freqIsProperDCvolt)
            {
                if (Units_best_kHz_MHz == "best")
                {
                    // In "best" mode, 1000 kHz and above is shown in MHz. For example, "2500"
                    // gives "2.500" MHz and "750" gives "750.000" kHz.
                    if (givenFreq >= 1000.0)
                    {
                        freq = givenFreq / 1000.0;
                        chipOscValue[0] = freq.ToString("0.000");
                        chipOscValue[1] = "MHz";
                    }
                    else
                    {
                        freq = givenFreq*1.0;
                        chipOscValue[0] = freq.ToString("0.000");
                        chipOscValue[1] = "kHz";
                    }
                }
                else if (Units_best_kHz_MHz == "kHz")
                {
                    freq = givenFreq * 1.0;
                    chipOscValue[0] = freq.ToString("0.000");
                    chipOscValue[1] = "kHz";
                }
                else if (Units_best_kHz_MHz == "MHz")
                {
                    freq = givenFreq / 1000.0;
                    chipOscValue[0] = freq.ToString("0.000");
                    chipOscValue[1] = "MHz";
                }
                else
                {
                    // Any unit text other than "best", "kHz" or "MHz" reports an error and returns
                    // "OFF" with a three-space unit.
                    ErrorQueue.ErrorHandler("Invalid Chip Osc", true);
                    chipOscValue[0] = "OFF";
                    chipOscValue[1] = "   ";
                }

            }
            else
            {
                chipOscValue[0] = "OFF";
                chipOscValue[1] = "   ";
            }

            return chipOscValue;
        }

        /// <summary>
        /// Reads the chip oscillator from row 17 of CurrentTigerIOStates. Anything that does not
        /// parse, or parses to 0, is treated as a word state instead of a frequency.
        /// </summary>
        public static string[] get_ChipOscValue(string Units_best_kHz_MHz)
        {
            string[] chipOscValue = new string[2];
            double freq = 0.0;

            double givenFreq = 0.0;
            try
            {
                givenFreq = System.Convert.ToDouble(CurrentTigerIOStates[17, 1]); 
            }
            // not a proper number, must be OFF
            catch
            {
                givenFreq = 0.0;
            }


            if (givenFreq != 0.0)
            {

                if (Units_best_kHz_MHz == "best")
                {
                    if (givenFreq < 1000.0)
                    {

                        freq = givenFreq * 1.0;
                        chipOscValue[0] = freq.ToString("0.000");
                        chipOscValue[1] = "kHz";
                    }
                    else
                    {
                        freq = givenFreq / 1000.0;
                        chipOscValue[0] = freq.ToString("0.000");
                        chipOscValue[1] = "MHz";
                    }
                }
                else if (Units_best_kHz_MHz == "kHz")
                {
                    freq = givenFreq * 1.0;
                    chipOscValue[0] = freq.ToString("0.000");
                    chipOscValue[1] = "kHz";
                }
                else if (Units_best_kHz_MHz == "MHz")
                {
                    freq = givenFreq / 1000.0;
                    chipOscValue[0] = freq.ToString("0.000");
                    chipOscValue[1] = "MHz";
                }
                else
                {
                    ErrorQueue.ErrorHandler("Invalid Chip Osc", true);
                    chipOscValue[0] = "OFF";
                    chipOscValue[1] = "   ";
                }
            }
            else
            {
                // The word state is mapped for display: "HIZ" stays "HIZ", "OFF" and "LOW" both
                // show as "LOW", and any other text shows as "OFF".
                if (CurrentTigerIOStates[17, 1] == "HIZ")
                {
                    chipOscValue[0] = "HIZ";
                    chipOscValue[1] = "   ";
                }
                else if (CurrentTigerIOStates[17, 1] == "OFF" || CurrentTigerIOStates[17, 1] == "LOW")
                { 
                    chipOscValue[0] = "LOW";
                    chipOscValue[1] = "   ";
                }
                else
                {
                    chipOscValue[0] = "OFF";
                    chipOscValue[1] = "   ";
                }
 
            }

            return chipOscValue;
        }

        /// <summary>
        /// Formats a frequency passed in by the caller. NumDecPlaces does not affect the output,
        /// because every branch uses the "0.000" format.
        /// </summary>
        public static string[] get_ChipOscValue(string freqInKHZ, int NumDecPlaces, string Units_best_kHz_MHz)
        {
            string[] chipOscValue = new string[2];
            double freq = 0.0;
            
            bool freqIsProperDouble = Tools.TestForValidDouble(freqInKHZ, 10, 0, 69000, "Chip Osc Freq is not valid");

            if (!freqIsProperDouble)
            {
                freqInKHZ = "1.000";
            }
            
            double givenFreq = System.Convert.ToDouble(freqInKHZ);


            if (Units_best_kHz_MHz == "best")
            {
                // A value of exactly 1000 takes this branch.
                if (givenFreq <= 1000.0 )
                {

                    freq = givenFreq * 1.0;
                    chipOscValue[0] = freq.ToString("0.000");
                    chipOscValue[1] = "kHz";
                }
                else
                {
                    freq = givenFreq / 1000.0;
                    chipOscValue[0] = freq.ToString("0.000");
                    chipOscValue[1] = "MHz";
                }
            }
            else if (Units_best_kHz_MHz == "kHz")
            {
                freq = givenFreq * 1.0;
                chipOscValue[0] = freq.ToString("0.000");
                chipOscValue[1] = "kHz";
            }
            else if (Units_best_kHz_MHz == "MHz")
            {
                freq = givenFreq / 1000.0;
                chipOscValue[0] = freq.ToString("0.000");
                chipOscValue[1] = "MHz";
            }
            else
            {
                ErrorQueue.ErrorHandler("Invalid Chip Osc", true);
                chipOscValue[0] = "OFF";
                chipOscValue[1] = "   ";
            }



            return chipOscValue;
        }
        #endregion DAC values



        #endregion Generic get operations

        #endregion get methods

        #region set methods

        #region Generic set operations

        /// <summary>
        /// Sets the setup values of i2c_CommunicationOptions
        /// </summary>
        /// 
        public static void set__I2C_CommunicationOptions(int setupNumber, string[] NewI2C_CommunicationOptions)
        {
            // newI2C must hold at least as many entries as there are option rows, or the loop
            // throws partway through and leaves the column partly updated. setupNumber 0 would
            // overwrite the labels.
            for (int i = 0, send = StorageData.I2C_CommunicationOptions.GetLength(0); i < send; i++)
            {
                StorageData.I2C_CommunicationOptions[i, setupNumber] = NewI2C_CommunicationOptions[i];
            }
        }

        /// <summary>
        /// Sets the setup values of SPI_CommunicationOptions
        /// </summary>
        /// 
        public static void set__SPI_CommunicationOptions(int setupNumber, string[] NewSPI_CommunicationOptions)
        {
            // The same length rule applies to the SPI option count. A short array leaves the
            // column partly written.
            for (int i = 0, send = StorageData.SPI_CommunicationOptions.GetLength(0); i < send; i++)
            {
                StorageData.SPI_CommunicationOptions[i, setupNumber] = NewSPI_CommunicationOptions[i];
            }
        }

        /// <summary>
        /// The array must hold at least 51 entries, one for each UART option row.
        /// </summary>
        public static void set__UART_CommunicationOptions(int setupNumber, string[] NewUART_CommunicationOptions)
        {
            for (int i = 0, send = StorageData.UART_CommunicationOptions.GetLength(0); i < send; i++)
            {
                StorageData.UART_CommunicationOptions[i, setupNumber] = NewUART_CommunicationOptions[i];
            }
        }

        #region setTiger
        /// <summary>
        /// Only the value column (1) is replaced, and the names in column 0 are kept. The array
        /// must have at least 40 entries.
        /// </summary>
        public static void set__Power_Down_States(string[] newPower_Down_States)
        {
            for (int i = 0, send = StorageData.TIGER_Power_Down_States.GetLength(0); i < send; i++)
            {
                StorageData.TIGER_Power_Down_States[i, 1] = newPower_Down_States[i];
            }
        }

        /// <summary>
        /// Only column 1 of the source is read, and it must have at least 40 rows.
        /// </summary>
        public static void set__Power_Down_States(string[,] newPower_Down_States)
        {
            for (int i = 0, send = StorageData.TIGER_Power_Down_States.GetLength(0); i < send; i++)
            {
                StorageData.TIGER_Power_Down_States[i, 1] = newPower_Down_States[i,1];
            }
        }

        #endregion setTiger
        #endregion Generic set operations

        #region DAC_values
        public static void set_DAC_value_in_mV(double input)
        {
            StorageData.DAC_Voltage_in_mV = input;
        }
        #endregion DAC_values

        #region Max Number of Repeated errors
        /// <summary>
        /// Parses the text as a base-10 Int32. If the parse fails, an error is reported and the
        /// current limit stays unchanged.
        /// </summary>
        public static void set_Max_num_repeatedErrors(string MaxNum)
        {
            bool testInt32 = false;
            Int32 num =  Tools.TestForValidINT32(MaxNum, 10, ref testInt32);
            if (testInt32)
            {
                set_Max_num_repeatedErrors(num);
            }
            else
            {
                ErrorQueue.ErrorHandler("Maximum number of repeated errors is not valid.", false);
            }
        }

        /// <summary>
        /// No range check is made, so zero and negative values are stored as given.
        /// </summary>
        public static void set_Max_num_repeatedErrors(int MaxNum)
        {
            MaximumNumberOfReocurringErrorMessages = MaxNum;
        }
        #endregion

        #region power down
        /// <summary>
        /// Returns "MANUAL" unless row 26 holds exactly "true". Otherwise it returns "NORM" only
        /// when row 23 is exactly "NORM", and "POWERED_DOWN" for anything else, including "".
        /// </summary>
        public static string get_powerdownStatus()
        {
            if (TIGER_Power_Down_States[26, 1] == "true")  // PowerDownTigerWithPWRDWNpin
            {
                if (CurrentTigerIOStates[23, 1] == "NORM") // state for tigerIsPoweredDown
                {
                    return "NORM";
                }
                else
                {
                    return "POWERED_DOWN";
                }
            }
            else
            {
                return "MANUAL";
            }
        }

        /// <summary>
        /// Writes the flag to both tables so the saved power-down setup and the current state
        /// agree. get_powerdownStatus reads only the power-down table.
        /// </summary>
        public static void set_powerdownFunction(bool enablePowerDownFeature)
        {
            if (enablePowerDownFeature)
            {
                TIGER_Power_Down_States[26, 1] = "true";   // PowerDownTigerWithPWRDWNpin
                CurrentTigerIOStates[26, 1] = "true";      // PowerDownTigerWithPWRDWNpin
            }
            else
            {
                TIGER_Power_Down_States[26, 1] = "false";   // PowerDownTigerWithPWRDWNpin
                CurrentTigerIOStates[26, 1] = "false";      // PowerDownTigerWithPWRDWNpin
            }

        }
        #endregion power down

        #region DVM_DAC_refresh
        /// <summary>
        /// No range check is made, so the value is stored exactly as passed.
        /// </summary>
        public static void set_TigerDVMDisplayLoopTime_in_ms(int sleepTimeIn_ms)
        {
            TigerDVMDisplayLoopTime_in_ms = sleepTimeIn_ms;
        }

        public static int get_TigerDVMDisplayLoopTime_in_ms()
        {
            return TigerDVMDisplayLoopTime_in_ms;
        }
        #endregion

        #endregion set methods

    }
}
