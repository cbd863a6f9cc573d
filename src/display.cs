/*
 * Shows a live status panel for the tiger hardware: a clock, a DUT power label and a checked list
 * whose top ten rows double as a DVM readout. Two background workers run endless loops and marshal
 * each pass onto the UI thread with Invoke. One refreshes readings at a stored interval; the other
 * applies pending check requests and acts on user check changes every 400 ms. The list's
 * ItemCheck, MouseClick and SelectedIndexChanged handlers only record state in fields, and the 400
 * ms pass later reads those fields and passes user clicks on to Proj_Panel and StorageData. Rows
 * are found by their text, so a lookup by name only works for rows the refresh does not rewrite,
 * which are row 10 onward.
 */
using System;
using System.Linq;
using System.Drawing;
using System.Windows.Forms;

namespace DorviTec
{
    public partial class display : Panel
    {
        /// <summary>
        /// Row numbers in the GPIO/ADC status tables; the shown code uses the same numbers as
        /// literals, e.g. 17 for the chip oscillator, 22 for the jumper, 23 for the power-down
        /// state and 26 for the power-down-pin setting.
        /// </summary>
        const int io_0 = 0;
        const int io_1 = 1;
        const int io_2 = 2;
        const int io_3 = 3;
        const int io_4 = 4;
        const int io_5 = 5;
        const int io_6 = 6;
        const int io_7 = 7;
        const int io_8 = 8;
        const int io_9 = 9;
        const int io_10 = 10;
        const int io_11 = 11;
        const int io_cs = 12;
        const int io_sclk = 13;
        const int io_mosi = 14;
        const int io_miso = 15;
        const int io_worldPower = 16;
        const int io_chipOsc = 17;
        const int io_picOsc = 18;
        const int io_a = 19;
        const int io_b = 20;
        const int io_dac = 21;
        const int io_jumper = 22;
        const int io_pDwn_state = 23;
        const int io_pDwn_TripVoltage = 24;
        const int ClockDividerCircuitValue = 25;
        const int PowerDownTigerWithPWRDWNpin = 26;


        /// <summary>
        /// Slots of the UART setup: configuration bytes 0 to 3 take one slot per bit, from b7 down
        /// to b0, in slots 0 to 31, followed by delay, baud, bit-order and parity settings in slots
        /// 32 to 50.
        /// </summary>
        const int uart_config0_b7 = 0;
        const int uart_config0_b6_9bitRXFrame = 1;
        const int uart_config0_b5_continuous = 2;
        const int uart_config0_b4_enableRX = 3;
        const int uart_config0_b3_addressDetect = 4;       // addressDetect:high
        const int uart_config0_b2_ = 5;
        const int uart_config0_b1_ = 6;
        const int uart_config0_b0_ = 7;
        const int uart_config1_b7_master_slave = 8;
        const int uart_config1_b6_9bitTXFrame = 9;
        const int uart_config1_b5_enableTX = 10;
        const int uart_config1_b4_async_sync = 11;
        const int uart_config1_b3_breakOnTXcomplete = 12;
        const int uart_config1_b2_baudHigh = 13;
        const int uart_config1_b1_ = 14;
        const int uart_config1_b0_ = 15;
        const int uart_config2_b7_ = 16;
        const int uart_config2_b6_ = 17;
        const int uart_config2_b5_invertRX = 18;
        const int uart_config2_b4_ClkIdleHigh = 19;
        const int uart_config2_b3_16bitBaudRate = 20;
        const int uart_config2_b2_ = 21;
        const int uart_config2_b1_rxWakeuponFalling = 22;
        const int uart_config2_b0_autoBaud = 23;
        const int uart_config3_b7_interuptOnRX = 24;
        const int uart_config3_b6_interuptOnTX = 25;
        const int uart_config3_b5_ = 26;
        const int uart_config3_b4_ = 27;
        const int uart_config3_b3_ = 28;
        const int uart_config3_b2_ = 29;
        const int uart_config3_b1_ = 30;
        const int uart_config3_b0_ = 31;
        const int uart_delayBeforeFirstRXTX = 32;
        const int uart_delayBetweenTXFrames = 33;
        const int uart_spbrg1 = 34;
        const int uart_spbrgh1 = 35;
        const int uart_baudRate = 36;
        const int uart_Normal_NOTdirectControl = 37;
        const int uart_setupName = 38;
        const int uart_RX_PhysicalDataIsMSBFirst = 39;
        const int uart_parity_TX_bit9 = 40;
        const int uart_parity_TX_EvenOdd = 41;
        const int uart_waitForTX_emptyQueue = 42;
        const int uart_waitTimeMax_ms = 43; 
        const int uart_parity_RX_bit9 = 44;
        const int uart_parity_RX_EvenOdd = 45;
        const int uart_testParity = 46;     
        const int uart_Strip_RX_Bit9 = 47; 
        const int uart_autoAddTXparity = 48;        
        const int uart_TX_PhysicalDataIsMSBFirst = 49;
        const int uart_haltProgramOnParityError = 50;


        /// <summary>
        /// I2C setup slots 0 to 13; the numbering restarts at 0 and overlaps the UART and io_
        /// numbers.
        /// </summary>
        const int I2C_SetupName = 0;
        const int I2C_FREQ = 1;
        const int I2C_OTHER = 2;
        const int I2C_READ_MSB_FIRST = 3;
        const int I2C_VOLTAGE = 4;
        const int I2C_CHIP_ADDRESS = 5;
        const int I2C_WRITE_MSB_FIRST = 6;
        const int I2C_READ_REVERSE_BITS_IN_BYTES = 7;
        const int I2C_WRITE_REVERSE_BITS_IN_BYTES = 8;
        const int I2C_NUMBER_OF_BITS_IN_CHIP_ADDRESS = 9;
        const int I2C_NUMBER_OF_BITS_IN_DATA_WORD = 10;
        const int I2C_SLEW_RATE_CONTROL = 11;        
        const int I2C_CHIP_ADDRESS_REPRESENTATION = 12;
        const int I2C_USE_HARDWARE_MODULE = 13;

        /// <summary>
        /// SPI setup slots 0 to 12, also numbered from 0.
        /// </summary>
        const int SPI_SETUP_NAME = 0;
        const int SPI_FREQUENCY = 1;
        const int SPI_MODE = 2;
        const int SPI_MOSI_MSB_FIRST = 3;
        const int SPI_MISO_MSB_FIRST = 4;
        const int SPI_CHIP_SELECT_MODE = 5;
        const int SPI_VOLTAGE = 6;
        const int SPI_SAMPLE_MISO = 7;
        const int SPI_NUM_BITS_IN_STREAM = 8;
        const int SPI_NUM_OF_CHIP_SELECTS = 9;
        const int SPI_NUM_BITS_IN_1_CHIP_SELECT_FRAME = 10;
        const int SPI_CHIP_SELECT_TO_USE = 11;
        const int SPI_USE_HARDWARE_MODULE = 12;


        const int row = 0;
        const int A = 1;
        const int D = 2;
        const int O = 3;
        const int R = 4;

        /// <summary>
        /// Pending check request for the 400 ms pass: slot 0 holds the row text (empty means no
        /// request), slot 1 holds "True" or "False" compared case-insensitively, and slot 2 is only
        /// ever cleared.
        /// </summary>
        string[] verifyItemCheckedState = new string[3];
        bool TigerISpweredDown;
        /// <summary>
        /// The index stays -1 here; CurrentlySelectedItem is written by the SelectedIndexChanged
        /// handler, and isValueCheckedChanged resets both to -1 and empty.
        /// </summary>
        int CurrentlySelectedIndex;
        string CurrentlySelectedItem;
        /// <summary>
        /// Text of the row whose check was about to change, captured in the ItemCheck handler; the
        /// 400 ms pass reads it while NeedToNotifyACheckedChangedOccured is set.
        /// </summary>
        string CheckedAboutToChange;
        /// <summary>
        /// Set by a mouse click and consumed by updateProgramParametersFromDisplayCheckBoxChange,
        /// so check changes made from code, which also raise ItemCheck, are not acted on unless a
        /// click is still waiting.
        /// </summary>
        bool mouseClickedOnControl;
        bool NeedToNotifyACheckedChangedOccured;
        /// <summary>
        /// Sleep between DVM refresh passes; every pass reloads it from StorageData, so the stored
        /// value is what controls it.
        /// </summary>
        int TigerDVMDisplayLoopSleepTime_in_ms = 1000;
        Communication tiger;
        ProgressBar progressBar_form1;
        p_userProject Proj_Panel;

        /// <summary>
        /// Starts the refresh worker before resetting the tracking fields, then the check worker;
        /// the A methods skip their Invoke until the window handles exist, so neither worker
        /// touches the controls before then.
        /// </summary>
        public display(Communication tiger, ProgressBar progressBar, p_userProject Proj_Panel)
        {
            InitializeComponent();
            verifyItemCheckedState[0] = "";
            verifyItemCheckedState[1] = "";
            verifyItemCheckedState[2] = "";
            this.tiger = tiger;
            this.progressBar_form1 = progressBar;
            this.Proj_Panel = Proj_Panel;
            startbackgroundWorkerForm1_tigerTools();        
            CurrentlySelectedIndex = -1;
            CurrentlySelectedItem = "";
            CheckedAboutToChange = "";
            mouseClickedOnControl = false;
            NeedToNotifyACheckedChangedOccured = false;
            startbackgroundWorker_verifyUpdateItemCheckState();         
        }

        /// <summary>
        /// Sets panel1's visibility from the argument and returns the resulting Visible value,
        /// which WinForms reports as false while a parent is hidden.
        /// </summary>
        public bool A_displayPanelIsVisable(bool IsVisable)
        {
            if (IsVisable)
            {
                panel1.Visible = true;
            }
            else
            {
                panel1.Visible = false;
            }
            return panel1.Visible;
        }

        public bool A_getTiger_is_poweredDown()
        {
            return TigerISpweredDown;
        }

        /// <summary>
        /// A null argument is ignored and the previous panel is kept;
        /// updateProgramParametersFromDisplayCheckBoxChange skips all Proj_Panel work while it is
        /// null.
        /// </summary>
        public void A_set_p_userProjectObject(p_userProject Proj_Panel)
        {
            if (Proj_Panel != null)
            {
                this.Proj_Panel = Proj_Panel;
            }
        }

        /// <summary>
        /// Appends newItem with the given check state unless the text search below ends on a
        /// non-zero index.
        /// </summary>
        public void A_addListBoxItem(string newItem, bool initialCheckedState)
        {
            
            // get all the items in the checklistbox and put it into a string array
            string[] itemList = new String[checkedListBox1.Items.Count];
            for (int i = 0; (i < checkedListBox1.Items.Count); i++)
            {
                itemList[i] = checkedListBox1.Items[i].ToString();
            }

            // search the checklistbox item list for the desired item
            int desiredIndex = 0;
            // Exact, case-sensitive comparison; with duplicate texts the last match wins because
            // the loop does not stop early.
            for (int i = 0; (i < checkedListBox1.Items.Count); i++)
            {
                if (itemList[i] == newItem)
                {
                    desiredIndex = i;
                }
            }

            // if the desired item isn't in the checklistbox item list, add it
            if (desiredIndex == 0) 
            {
                checkedListBox1.Items.Add(newItem, initialCheckedState);
            }

        }

        public int A_getCheckedListBoxLength()
        {
            return checkedListBox1.Items.Count;
        }

        /// <summary>
        /// Returns true only when input is the highlighted row, that row is now unchecked, and it
        /// is the row whose check was last about to change; it then clears all three tracking
        /// fields so the same change is reported once. In every other case it returns false after a
        /// text search of the list.
        /// </summary>
        private bool isValueCheckedChanged(string input)
        {
            bool temp = isValueChecked(input);
            if ((CurrentlySelectedItem == input) && ((temp == false) && (CheckedAboutToChange == input)))
            {
                CheckedAboutToChange = "";
                CurrentlySelectedIndex = -1;
                CurrentlySelectedItem = "";
                return true;
            }
            // get all the items in the checklistbox and put it into a string array
            string[] arrayList = new String[checkedListBox1.Items.Count];
            for (int i = 0; i < checkedListBox1.Items.Count; i++)
            {
                arrayList[i] = checkedListBox1.Items[i].ToString();
            }

            // search the checklistbox for the desired items index
            int desiredIndex = 0;
            for (int i = 0; (i < checkedListBox1.Items.Count); i++)
            {
                if (arrayList[i] == input)
                {
                    desiredIndex = i;
                }
            }

            // .if the desired item is not found
            if (desiredIndex == checkedListBox1.Items.Count)
            {
                ErrorQueue.ErrorHandler("String Value not found in 'isValueChecked()'.", false);
            }
            return false;
        }

        // gets the index from checkListBox that is selected.
        // returns 0 if no item is selected
        private int getSelectedIndex()
        {
            // Scans all rows; with more than one row selected the highest index wins, because
            // counter is overwritten on each hit.
            bool temp = false;
            int counter = 0;
            for (int i = 0; i < checkedListBox1.Items.Count; i++)
            {
                temp = checkedListBox1.GetSelected(i);
                if (temp == true)
                {
                    counter = i;
                }    
            }
            return counter;
        }

        // returns the desired items index 
        private int getIndexFromItemText(string item)
        {
            // get all the items in the checklistbox and put it into a string array
            string[] arrayList = new String[checkedListBox1.Items.Count];
            for (int i = 0; (i < checkedListBox1.Items.Count); i++)
            {
                arrayList[i] = checkedListBox1.Items[i].ToString();
            }            
            // search the checklistbox for the desired items index
            int desiredIndex = -1;
            // -1 stands for not found, and both isValueChecked overloads treat it as unchecked; a
            // duplicate text resolves to its last occurrence.
            for (int i = 0; (i < checkedListBox1.Items.Count); i++)
            {
                if (arrayList[i] == item)
                {
                    desiredIndex = i;
                }
            }
            // .if the desired item is not found
            if (desiredIndex == checkedListBox1.Items.Count)
            {
                ErrorQueue.ErrorHandler("String Value not found in 'isValueChecked()'.", false);
                desiredIndex = -1;
            }
            return desiredIndex;
        }

        // set NeedToNotifyACheckedChangedOccured = true,
        // and grab desired index from the item_name that is about to change state
        private void checkedListBox1_ItemCheck(object sender, ItemCheckEventArgs e)
        {
            // WinForms raises ItemCheck before the new state is applied, so only the row text is
            // kept here and the 400 ms pass reads the new state later. The row comes from the
            // current selection, and with nothing selected getSelectedIndex returns 0, so row 0's
            // text is stored.
            int temp = getSelectedIndex();
            CheckedAboutToChange = checkedListBox1.Items[temp].ToString();
            NeedToNotifyACheckedChangedOccured = true;
        }

        // stores the current highlighted (selected) item in listbox
        private void checkedListBox1_SelectedIndexChanged(object sender, EventArgs e)
        {
            // With nothing highlighted getSelectedIndex returns 0, so row 0's text is stored.
            int temp = getSelectedIndex();
            CurrentlySelectedItem = checkedListBox1.Items[temp].ToString();         
        }

        // tells the thread that mouse was clicked, signal to access item 'check' state
        private void checkedListBox1_MouseClick(object sender, MouseEventArgs e)
        {
            mouseClickedOnControl = true;
        }

        // determines that a item has been checked thar requires something to be update/changed
        private void updateProgramParametersFromDisplayCheckBoxChange(string CheckedItemChange, int selectedIndex, bool NewCheckedState)
        {
            // The flag is cleared before any work, so each click leads to at most one update.
            if (mouseClickedOnControl)
            {
                mouseClickedOnControl = false;  
                // The stored power-down function follows the row's check state as read again here,
                // not the NewCheckedState argument.
                if (CheckedItemChange == "POWER-DOWN TIGER WITH CHIP POWER SUPPLY AUTOMATICALLY")
                {
                    if (isValueChecked("POWER-DOWN TIGER WITH CHIP POWER SUPPLY AUTOMATICALLY"))
                    {
                        StorageData.set_powerdownFunction(true);
                    }
                    else
                    {
                        StorageData.set_powerdownFunction(false);
                    }
                }
                if (Proj_Panel != null)
                {
                    // Proj_Panel decides whether the new state may stand. The row is set to that
                    // answer now, and the same answer is queued in verifyItemCheckedState so the
                    // next 400 ms pass applies it again. For example, if a user checks a row and
                    // unlockLockHidenControls returns false, the row is unchecked at once and
                    // again on the next pass.
                    bool proceed = Proj_Panel.unlockLockHidenControls(CheckedItemChange, NewCheckedState);
                    CheckUncheckValue(CheckedItemChange, proceed);

                    verifyItemCheckedState[0] = CheckedItemChange;
                    verifyItemCheckedState[1] = proceed.ToString();
                    verifyItemCheckedState[2] = "";
                }
            }
        }

        // finds desired index based on item name
        // then checks to see if it is checked
        public bool isValueChecked(string input)
        {
            int index = getIndexFromItemText(input);
            // Unknown text counts as unchecked and raises no error.
            if (index == -1)
            {
                return false;
            }
            else
            {
                bool temp = checkedListBox1.GetItemChecked(index);
                return temp;
            }
        }

        /// <summary>
        /// Index -1, the not-found value of getIndexFromItemText, counts as unchecked; any other
        /// value goes straight to GetItemChecked.
        /// </summary>
        public bool isValueChecked(int desiredIndex)
        {
            if (desiredIndex == -1)
            {
                return false;
            }
            else
            {
                bool temp = checkedListBox1.GetItemChecked(desiredIndex);
                return temp;
            }
        }



        // finds item by name and then checks or unchecks it
        public void CheckUncheckValue(string input, bool Checked)
        {
            int desiredIndex = getIndexFromItemText(input);
            bool temp = isValueChecked(desiredIndex);
            // SetItemChecked is only called when the state differs, so setting a row to the state
            // it already has raises no ItemCheck and leaves NeedToNotifyACheckedChangedOccured
            // untouched.
            if (Checked == true && temp == false)
            {
                checkedListBox1.SetItemChecked(desiredIndex, Checked);
            }
            if (Checked == false)
            {
                if (temp == true)
                {
                    checkedListBox1.SetItemChecked(desiredIndex, Checked);
                }
            }
        }

         /// <summary>
         /// Stores the interval in StorageData as well as in the field, because each refresh pass
         /// reloads the field from StorageData and would undo a change made only to the field.
         /// </summary>
         public void setTigerDVMDisplayLoopTime(int sleepTime_in_ms)
        {
            StorageData.set_TigerDVMDisplayLoopTime_in_ms(sleepTime_in_ms);
            TigerDVMDisplayLoopSleepTime_in_ms = sleepTime_in_ms;
        }

        /// <summary>
        /// Picks one of four label states: UNKNOWN when the hardware is not connected, MANUAL when
        /// the power-down-pin setting (row 26) is not "true", and otherwise DUT UNPOWERED or DUT
        /// POWERED from the power-down state (row 23). The text is compared first, so the label is
        /// only written when its state changes.
        /// </summary>
        private void Update_label_tigerPowerDown()
        {
            if (tiger.IsHardwareStillConnected() == true)
            {
                if (StorageData.TIGER_Power_Down_States[26, 1] == "true")
                {

                    if (StorageData.CurrentTigerIOStates[23, 1] == "POWERED_DOWN")
                    {
                        if (label_DUT_POWER_STATE.Text != "DUT UNPOWERED")
                        {
                            label_DUT_POWER_STATE.Text = "DUT UNPOWERED";
                            label_DUT_POWER_STATE.ForeColor = Color.Red;
                        }
                    }
                    else
                    {
                        if (label_DUT_POWER_STATE.Text != "DUT POWERED")
                        {
                            label_DUT_POWER_STATE.Text = "DUT POWERED";
                            label_DUT_POWER_STATE.ForeColor = Color.Green;
                        }
                    }
                }
                else
                {
                    if (label_DUT_POWER_STATE.Text != "MANUAL")
                    {
                        label_DUT_POWER_STATE.Text = "MANUAL";
                        label_DUT_POWER_STATE.ForeColor = Color.Orange;
                    }
                }
            }
            else
            {
                if (label_DUT_POWER_STATE.Text != "UNKNOWN")
                {
                    label_DUT_POWER_STATE.Text = "UNKNOWN";
                    label_DUT_POWER_STATE.ForeColor = Color.Black;
                }
            }
        }

        //************************supporting back ground worker***********************************
        private void backgroundWorkerInForm1_tigerTools_DoWork(object sender, System.ComponentModel.DoWorkEventArgs e)
        {
            // Runs on a pool thread for the life of the control; the sleep value is read on each
            // loop, so a new interval takes effect once the current sleep ends.
            while (true)
            {
                backgroundWorkerInForm1_tigerTools_A();
                System.Threading.Thread.Sleep(TigerDVMDisplayLoopSleepTime_in_ms);
            }
        }
        /// <summary>
        /// Parameterless delegate used to pass backgroundWorkerForm1_tigerTools_B to Invoke.
        /// </summary>
        private delegate void DelegateForm1_label_TIME();

        /// <summary>
        /// Invoke waits until the UI-thread update finishes, so display ticks never overlap. Until
        /// the label is on the window there is no thread to invoke on, and the tick waits for the
        /// next pass.
        /// </summary>
        public void backgroundWorkerInForm1_tigerTools_A()
        {
            // assigns backgroundWorkerForm1_tigerTools_B() as an activity that must be done due to change within the background worker
            if (label_TIME.IsHandleCreated)
                label_TIME.Invoke(new DelegateForm1_label_TIME(backgroundWorkerForm1_tigerTools_B));                    
        }

        /// <summary>
        /// Runs on the UI thread through Invoke, as do all list and label updates below.
        /// </summary>
        public void backgroundWorkerForm1_tigerTools_B()
        {
            TigerTools_UpdateData_C();
        }

        /// <summary>
        /// IsBusy keeps the endless loop from being started twice on the same worker.
        /// </summary>
        private void startbackgroundWorkerForm1_tigerTools()
        {
            if (backgroundWorkerInForm1_tigerTools.IsBusy != true)
            {
                // Start the asynchronous operation.
                backgroundWorkerInForm1_tigerTools.RunWorkerAsync();
            }
        }

        // can't run tiger code from this thread, for it works with with GUI
        private void TigerTools_UpdateData_C()
        {

            TigerDVMDisplayLoopSleepTime_in_ms = StorageData.get_TigerDVMDisplayLoopTime_in_ms();

            int topIndex = 0;

            Update_label_tigerPowerDown();
            // udpdate display window
            if (isValueChecked("REAL TIME DVM MONITOR") == true)
            {
                // "REAL TIME DVM MONITOR" is row 19 in the designer list, and the refresh rewrites
                // only rows 0 to 9, so this lookup by text keeps working.
                string[,] inputStates = new string[26, 2];                
                // The returned table replaces the 26-row array allocated above; the rows read
                // below go up to 36, so the table must have at least 37 rows.
                inputStates = tiger.getTigerStatus__GPIOs_AND_ADCs(0);
                // Row 17 is the chip oscillator value; slots 0 and 1 of the decoded result are
                // shown joined by a space.
                string[] freqPeriod = StorageData.Decode_ChipOscValue(inputStates[17, 1], "best");

                // TopIndex is saved before the rewrite and restored after it, so the user's scroll
                // position survives.
                topIndex = 0;
                //store top item
                topIndex = checkedListBox1.TopIndex;

                // The whole list is copied first, so rows 10 onward keep their text when every row
                // is written back.
                string[] tempDisplayList = new string[checkedListBox1.Items.Count];
                for (int i = 0; i < checkedListBox1.Items.Count; i++)
                {
                    tempDisplayList[i] = checkedListBox1.Items[i].ToString();
                }
                tempDisplayList[0] = "JUMPER = " + inputStates[22, 1];
                tempDisplayList[1] = "DVM1 = " + inputStates[34, 1] + " V";
                tempDisplayList[2] = "DVM2 = " + inputStates[35, 1] + " V";
                tempDisplayList[3] = "DVM3 = " + inputStates[36, 1] + " V";
                tempDisplayList[4] = "OSC: f= " + freqPeriod[0] + " " + freqPeriod[1];
                tempDisplayList[5] = "PIC: f= " + inputStates[18, 1];
                // The values 1k, 100k and HIZ show as OFF; any other value is shown after "V = ".
                if ((inputStates[21, 1] == "1k") || (inputStates[21, 1] == "100k") || (inputStates[21, 1] == "HIZ"))
                {
                    tempDisplayList[6] = "DAC: V = OFF";
                }
                else
                {
                    tempDisplayList[6] = "DAC: V = " + inputStates[21, 1];
                }
                tempDisplayList[7] = "PWR-3V = " + inputStates[32, 1] + " V";
                tempDisplayList[8] = "PWR-5V = " + inputStates[31, 1] + " V";                
                tempDisplayList[9] = "PDWN = " + inputStates[30, 1] + " V";
                
                // update the display list 
                for (int i = 0; i < checkedListBox1.Items.Count; i++)
                {
                    checkedListBox1.Items[i] = tempDisplayList[i];
                }

                //return top item
                checkedListBox1.TopIndex = topIndex;

            }
            else
            {
                // Placeholders are written once: after this branch runs, row 0 reads "3V/5V JMP",
                // so later passes skip it until monitoring rewrites row 0. Here the scroll goes
                // back to the top rather than to the saved position.
                if (checkedListBox1.Items[0].ToString() != "3V/5V JMP")
                {
                    topIndex = 0;
                    //store top item
                    topIndex = checkedListBox1.TopIndex;

                    string[] tempDisplayList = new string[checkedListBox1.Items.Count];
                    for (int i = 0; i < checkedListBox1.Items.Count; i++)
                    {
                        tempDisplayList[i] = checkedListBox1.Items[i].ToString();
                    }
                    tempDisplayList[0] = "3V/5V JMP";
                    tempDisplayList[1] = "DVM1 = -.--- V";
                    tempDisplayList[2] = "DVM2 = -.--- V";
                    tempDisplayList[3] = "DVM3 = -.--- V";
                    tempDisplayList[4] = "OSC:";
                    tempDisplayList[5] = "PIC:";
                    tempDisplayList[6] = "DAC: V = -.--- V";
                    tempDisplayList[7] = "PWR-3V = -.--- V";
                    tempDisplayList[8] = "PWR-5V = -.--- V";
                    tempDisplayList[9] = "PDWN   = -.--- V";

                    // update the display list 
                    for (int i = 0; i < checkedListBox1.Items.Count; i++)
                    {
                        checkedListBox1.Items[i] = tempDisplayList[i];
                    }

                    //return top item
                    checkedListBox1.TopIndex = 0;
                }

            }

            // The first short time pattern of the current culture is shown.
            string[] a = DateTime.Now.GetDateTimeFormats('t');
            label_TIME.Text = "TIME:  " + a[0];

            // A click still waiting for the 400 ms tick is stored before the box follows the status.
            if (NeedToNotifyACheckedChangedOccured)
            {
                // Returning here leaves the power-down row alone for this pass, so the sync below
                // cannot overwrite a user's unprocessed check.
                return;
            }

            // is the forced shutdown of DUT active
            if ((isValueChecked("POWER-DOWN TIGER WITH CHIP POWER SUPPLY AUTOMATICALLY") == true) && (StorageData.get_powerdownStatus() == "MANUAL"))
            {
                // The power-down row follows StorageData: status "MANUAL" means unchecked and any
                // other status means checked, and each branch acts only when the two disagree.
                CheckUncheckValue("POWER-DOWN TIGER WITH CHIP POWER SUPPLY AUTOMATICALLY", false);
            }
            else if ((isValueChecked("POWER-DOWN TIGER WITH CHIP POWER SUPPLY AUTOMATICALLY") == false) && (StorageData.get_powerdownStatus() != "MANUAL"))
            {
                CheckUncheckValue("POWER-DOWN TIGER WITH CHIP POWER SUPPLY AUTOMATICALLY", true);                
            }

        }

        //******************************************************

        // background worker for updating check state and change in check state
        private void backgroundWorker_verifyUpdateItemCheckState_DoWork(object sender, System.ComponentModel.DoWorkEventArgs e)
        {
            // Polls every 400 ms for the life of the control, from the first pass that finds the
            // list on the window.
            while (true)
            {
                backgroundWorker_verifyUpdateItemCheckState_A();
                System.Threading.Thread.Sleep(400);
            }
        }
        private delegate void Delegate_checkedListBox1();

        public void backgroundWorker_verifyUpdateItemCheckState_A()
        {
            // assigns backgroundWorker_verifyUpdateItemCheckState_B() as an activity that must be done due to change within the background worker
            if (checkedListBox1.IsHandleCreated)
                checkedListBox1.Invoke(new Delegate_checkedListBox1(backgroundWorker_verifyUpdateItemCheckState_B));
        }

        /// <summary>
        /// Runs on the UI thread through Invoke, so it never overlaps a refresh pass, which also
        /// runs there.
        /// </summary>
        public void backgroundWorker_verifyUpdateItemCheckState_B()
        {
            backgroundWorker_verifyUpdateItemCheckState_C();
        }

        private void startbackgroundWorker_verifyUpdateItemCheckState()
        {
            if (backgroundWorker_verifyUpdateItemCheckState.IsBusy != true)
            {
                // Start the asynchronous operation.
                backgroundWorker_verifyUpdateItemCheckState.RunWorkerAsync();
            }
        }

        // can't run tiger code from this thread, for it works with with GUI
        private void backgroundWorker_verifyUpdateItemCheckState_C()
        {
            // updates check state of control panel based on the pending verify request
            if (verifyItemCheckedState[0] != "")      // if a request is pending.
            {
                bool x;
                // After ToUpper, "True" as written by bool.ToString() checks the row, and any
                // other text, including "False", unchecks it.
                verifyItemCheckedState[1] = verifyItemCheckedState[1].ToUpper();
                if (verifyItemCheckedState[1] == "TRUE")
                {
                    x = true;
                }
                else
                {
                    x = false;
                }
                // The request is cleared right after it is applied, so each queued request is
                // applied once.
                CheckUncheckValue(verifyItemCheckedState[0], x);

                // clear verifyItemCheckState
                verifyItemCheckedState[0] = "";
                verifyItemCheckedState[1] = "";
                verifyItemCheckedState[2] = "";
            }


            // By this pass the ItemCheck that set the flag has finished, so isValueChecked returns
            // the new state; e.g. for a row going from unchecked to checked, true is passed to the
            // update method.
            if (NeedToNotifyACheckedChangedOccured == true)
            {
                int index = getIndexFromItemText(CheckedAboutToChange);
                bool checkedState = isValueChecked(CheckedAboutToChange);
                updateProgramParametersFromDisplayCheckBoxChange(CheckedAboutToChange, index, checkedState);

                // Cleared after the update, so an ItemCheck raised by CheckUncheckValue inside
                // that update is dropped and not handled on the next pass.
                NeedToNotifyACheckedChangedOccured = false;

            }

        }      
    }

    public partial class buttons_calcNote : Panel
    {
        #region Windows Form Designer generated code
        /// <summary>
        /// Never assigned in InitializeComponent, so Dispose only reaches base.Dispose.
        /// </summary>
        System.ComponentModel.IContainer components;

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Lays out two 35x35 image buttons stacked in a 40x79 panel, Notepad at y 3 above
        /// Calculator at y 41, and wires their Click handlers.
        /// </summary>
        private void InitializeComponent()
        {
            this.panel1 = new System.Windows.Forms.Panel();
            this.button_calc = new System.Windows.Forms.Button();
            this.button_notepad = new System.Windows.Forms.Button();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.button_calc);
            this.panel1.Controls.Add(this.button_notepad);
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(40, 79);
            this.panel1.TabIndex = 0;
            // 
            // button_calc
            // 
            this.button_calc.BackgroundImage = global::DorviTec.Properties.Resources.calculatorPic_1;
            this.button_calc.Location = new System.Drawing.Point(3, 41);
            this.button_calc.Name = "button_calc";
            this.button_calc.Size = new System.Drawing.Size(35, 35);
            this.button_calc.TabIndex = 1;
            this.button_calc.UseVisualStyleBackColor = true;
            this.button_calc.Click += new System.EventHandler(this.button_calc_Click);
            // 
            // button_notepad
            // 
            this.button_notepad.BackgroundImage = global::DorviTec.Properties.Resources.notepad_1Pic;
            this.button_notepad.Location = new System.Drawing.Point(3, 3);
            this.button_notepad.Name = "button_notepad";
            this.button_notepad.Size = new System.Drawing.Size(35, 35);
            this.button_notepad.TabIndex = 0;
            this.button_notepad.UseVisualStyleBackColor = true;
            this.button_notepad.Click += new System.EventHandler(this.button_notepad_Click);
            // 
            // buttons_calcNote
            // 
            this.ClientSize = new System.Drawing.Size(292, 266);
            this.Controls.Add(this.panel1);
            this.Name = "buttons_calcNote";
            this.Text = "buttons_calcNote";
            this.panel1.ResumeLayout(false);
            this.ResumeLayout(false);

        }
        #endregion

    }



}
