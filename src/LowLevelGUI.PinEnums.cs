using System.Windows.Forms;

namespace DorviTec
{
    public partial class LowLevelGUI : Panel
    {
        /// <summary>
        /// Parameterless delegate signature, usable for marshalling checkbox updates onto the UI
        /// thread.
        /// </summary>
        private delegate void DelegatecheckBoxEnableKillGPIOsWithDVM();
    }

    /// <summary>
    /// Rows of the pin tables (TIGER_Power_Down_States, CurrentTigerIOStates) that hold the GPIO,
    /// SPI and control pins; the same numbers as the io_ constants of StorageData.
    /// </summary>
    public enum IoToPicArrayOffset
    {
        io_0 = 0, io_1 = 1, io_2 = 2, io_3 = 3, io_4 = 4, io_5 = 5,
        io_6 = 6, io_7 = 7, io_8 = 8, io_9 = 9, io_10 = 10, io_11 = 11,
        outcs = 12, outSCLK = 13, outMOSI = 14, inMISO = 15,
        io_a = 19, io_b = 20
    }

    /// <summary>
    /// Rows of the same tables for the supplies, the oscillators, the DAC and the analog readings.
    /// </summary>
    public enum TigerIoArray
    {
        gettingtigerStatus__dsp_power_status = 16,      // world power ON/OFF
        gettingtigerStatus__offset__chipVCC = 17,       // chip oscillator ON/LOW/HIZ
        gettingtigerStatus__outTigerPower = 18,         // PIC oscillator ON/OFF
        gettingValues__offset__ToneVolumeDac = 21,      // DAC 0V/100k/1k/HIZ
        gettingMain33voltsOn = 33                       // V_VOH (V-IOx): the voltage a GPIO pin drives high
    }
}
