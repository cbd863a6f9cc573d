/*
 * Shows a form that receives MOSI/MISO frame pairs one at a time through snoop, waits for a MOSI
 * frame equal to a chosen pattern, and checks the paired MISO against a per-bit freeze string.
 * Each call converts hex input to base 2, shows the frames in the selected base and logs the pair.
 * It then validates the match pattern and freeze string, and on a MOSI match runs
 * DoActualCompare_b2, which uses bit positions from findBitLocationsOfInterest. Counters, the
 * first and last matching MISO and the pause flag live in fields that persist across calls and are
 * reset by InitializeSnoop. Pausing is a busy wait that pumps Windows messages, so snoop does not
 * return while paused; the pause button handler is what releases it.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Data;
using System.Windows.Forms;

namespace DorviTec
{
    /// <summary>
    /// Form whose state carries over between snoop calls; a caller is expected to call snoop once
    /// per captured frame and to read its return value as "non-compliance found".
    /// </summary>
    public class Comm_Snoop : Form
    {
        Communication tiger;
        ProgressBar progressBar_form1;
        display display_Panel;
        Label label_statusIndicator;
        p_userProject Proj_Panel;

        string FirstDataFrame_MISO_b2;
        string ManualDataFrame_MISO_b2;

        /// <summary>
        /// Frame width in bits, set from the caller's value on every validation; the freeze-string
        /// length check and both base-conversion routines read it, so before the first snoop call
        /// it is 0.
        /// </summary>
        int numberBitsInFrame;

        /// <summary>
        /// Shared between snoop's two wait loops and the pause button handler; snoop spins until
        /// this becomes false, and only UI events processed during Application.DoEvents can clear
        /// it.
        /// </summary>
        bool PauseCompare;

        /// <summary>
        /// newest_MISO_b2 is overwritten on every frame that passes validation; last_MISO_b2
        /// changes only after a MOSI match, so flip checks compare consecutive matching frames, not
        /// consecutive frames.
        /// </summary>
        string newest_MISO_b2, last_MISO_b2;

        /// <summary>
        /// Constructor value that InitializeSnoop writes back into the match text box, so "START
        /// OVER" restores it rather than clearing the field.
        /// </summary>
        string MOSI_b2_To_Match;

        /// <summary>
        /// Each data-log flag is cleared by a mouse click in its log box and set again when that
        /// tab is left, so logging does not rewrite the text while the user is in it.
        /// </summary>
        bool DataLogEnabled_nonCompliance;
        bool DataLogEnabled_all;

        /// <summary>
        /// Limits the "use the current MOSI?" dialog to one showing per InitializeSnoop; without
        /// it, a bad pattern would raise a modal box on every frame.
        /// </summary>
        bool QuestionsHaveBeenAsked_matchThisMosiFrame;

        /// <summary>
        /// numberOfIterations counts every snoop call, numberOfMOSIMatches only frames whose MOSI
        /// matched, and numberOfNon_complianceEvents the matches that failed; the compliance label
        /// is matches minus failures.
        /// </summary>
        int numberOfNon_complianceEvents;

        int numberOfIterations;

        int numberOfMOSIMatches;

        //note: only used to preload the text-box
        int numberOfEntries;

        #region CONTROLS
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.TabControl tabControl1;
        private System.Windows.Forms.TabPage tabPage1;
        private System.Windows.Forms.TabPage tabPage2;
        private System.Windows.Forms.GroupBox groupBox_freezeEvent;
        private System.Windows.Forms.GroupBox groupBox_Info;
        private System.Windows.Forms.Label label_currentMiso;
        private System.Windows.Forms.TextBox textBox_currentMiso;
        private System.Windows.Forms.Label label_lastMiso;
        private System.Windows.Forms.TextBox textBox_lastMiso;
        private System.Windows.Forms.RadioButton radioButton_Hex;
        private System.Windows.Forms.RadioButton radioButton_Binary;
        private System.Windows.Forms.Label label_freezeParamaters;
        private System.Windows.Forms.TextBox textBox_freezeParameters;
        private System.Windows.Forms.Button button_pause;
        private System.Windows.Forms.Button button_clearDatalogNonCompliance;
        private System.Windows.Forms.TextBox textBox_datalog_nonCompliance;
        private System.Windows.Forms.CheckBox checkBox_countOnlyDontFreeze;
        private System.Windows.Forms.Label label_numberOfIterations;
        private System.Windows.Forms.Label label_numberOfNonCompliance;
        private System.Windows.Forms.GroupBox groupBox_start_binHex;
        private System.Windows.Forms.GroupBox groupBox_matchMOSIFrame;
        private System.Windows.Forms.TextBox textBox_matchThisMOSIFrame;
        private System.Windows.Forms.Label label_StatusOfSnoop;
        private System.Windows.Forms.Label label_EXAMPLE;
        private System.Windows.Forms.Label label_X;
        private System.Windows.Forms.Label label_F;
        private System.Windows.Forms.Label label_1;
        private System.Windows.Forms.Label label_0;
        private System.Windows.Forms.Button button_startOver;
        private System.Windows.Forms.TabPage tabPage3;
        private System.Windows.Forms.Button button_clearDatalogAll;
        private System.Windows.Forms.TextBox textBox_datalog_all;
        private System.Windows.Forms.Label label_firstMiso;
        private System.Windows.Forms.TextBox textBox_firstMiso;
        private System.Windows.Forms.Label label_numberOfCompliance;
        private System.Windows.Forms.Label label_currentMosi;
        private System.Windows.Forms.TextBox textBox_currentMosi;
        #endregion

        #region CONSTRUCTION

        /// <summary>
        /// The only constructor; it stores the caller's controls and the initial match pattern,
        /// then builds the controls and resets the snoop state.
        /// </summary>
        public Comm_Snoop(Communication tiger, ProgressBar progressBar, display display_Panel, Label label_statusIndicator, p_userProject Proj_Panel, string MOSI_b2_To_Match)
        {
            this.tiger = tiger;
            this.progressBar_form1 = progressBar;
            this.Proj_Panel = Proj_Panel;
            this.display_Panel = display_Panel;
            this.label_statusIndicator = label_statusIndicator;

            this.Proj_Panel = Proj_Panel;

            numberBitsInFrame = 0;

            
            this.MOSI_b2_To_Match = MOSI_b2_To_Match;


            // Must run before InitializeSnoop, which writes to text boxes and labels that
            // InitializeComponent creates.
            InitializeComponent();

            InitializeSnoop();
        }

        /// <summary>
        /// Returns every counter, stored frame, flag and display box to its starting value; it is
        /// used both at construction and by "START OVER", so any new state field should be reset
        /// here too.
        /// </summary>
        void InitializeSnoop()
        {
            FirstDataFrame_MISO_b2 = "";
            ManualDataFrame_MISO_b2 = "";

            PauseCompare = false;
            
            newest_MISO_b2 = "";
            last_MISO_b2 = "";

            DataLogEnabled_nonCompliance = true;
            DataLogEnabled_all = true;

            // Resetting this lets the next invalid match pattern raise the dialog again.
            QuestionsHaveBeenAsked_matchThisMosiFrame = false;

            // The match field holds the requested frame after init; if that is empty or invalid,
            // the next validation offers to use the current MOSI.
            textBox_matchThisMOSIFrame.Text = MOSI_b2_To_Match;

            numberOfIterations = 0;
            numberOfNon_complianceEvents = 0;
            // Zeroing numberOfEntries, together with the emptied freeze box below, makes the next
            // validation refill the freeze box with one X per bit.
            numberOfEntries = 0;
            numberOfMOSIMatches = 0;

            button_pause.BackColor = System.Drawing.SystemColors.Control;

            textBox_lastMiso.Text = "";
            textBox_currentMiso.Text = "";
            textBox_matchThisMOSIFrame.Text = MOSI_b2_To_Match;
            textBox_freezeParameters.Text = "";
            textBox_datalog_nonCompliance.Text = "";

            // This label belongs to the caller, since the constructor received it, so the status
            // appears outside this form.
            label_statusIndicator.Text = "STATUS: Loaded.";

            label_numberOfCompliance.Text = "0   #  COMPLIANCE";
            label_numberOfIterations.Text = "0   #  ITERATIONS";
            label_numberOfNonCompliance.Text = "0   # NON-COMPLIANCE";
        }
        #endregion

        #region TEST FOR VALID PARRAMMETERS
        /// <summary>
        /// Returns true only when the match field, read in the current base, passes the Tools
        /// base-2 test for the given width and the freeze field is a valid freeze string of that
        /// width; any failure leaves its message in the status label. The freeze box is checked
        /// last, so if both fail its message is the one shown.
        /// </summary>
        bool validateStartParammeters(int NumBitsInBase2Frame, string MOSI_b2, string MISO_b2)
        {
            int FAIL = 0;

            // Set first because TestForValidFreezeParammetersString and the conversions below
            // compare against this width.
            numberBitsInFrame = NumBitsInBase2Frame;

            textBox_matchThisMOSIFrame.Text = textBox_matchThisMOSIFrame.Text.Trim();

            string newestMISO = "";

            // In hex mode the field is passed through the Tools hex-to-base-2 helper with the
            // frame width, so the test and the later comparison always work on base-2 text.
            if (this.radioButton_Hex.Checked)
            {
                newestMISO = Tools.StringBase16_Into_StringBase2(textBox_matchThisMOSIFrame.Text, numberBitsInFrame, true);
            }
            else
            {
                newestMISO = textBox_matchThisMOSIFrame.Text;
            }

            // An empty field is forced to an empty string so the test sees the field itself rather
            // than whatever the hex helper returns for it.
            if (textBox_matchThisMOSIFrame.Text == "")
            {
                newestMISO = "";
            }


            //IS THIS A VALID BASE2 STRING?
            if ((Tools.TestForValidBase2String(newestMISO, numberBitsInFrame) == false) && (QuestionsHaveBeenAsked_matchThisMosiFrame == false))
            {
                QuestionsHaveBeenAsked_matchThisMosiFrame = true;

                // MessageBox.Show is modal, so frame processing stops here until the user answers;
                // a "No" leaves the field unchanged, and because the flag is already set the check
                // below then fails on every frame without asking again.
                DialogResult result = MessageBox.Show("'MATCH THIS MOSI FRAME' is not valid.  Would you like to use the current MOSI?", "", MessageBoxButtons.YesNo);

                string answer = result.ToString();

                if (answer == "Yes")
                {
                    if (this.radioButton_Hex.Checked)
                    {
                        // MOSI_b2 is already base 2 at this point, since snoop converts hex input
                        // before validating, so hex mode needs a conversion back for display.
                        textBox_matchThisMOSIFrame.Text = Tools.StringBase2_Into_StringBase16(MOSI_b2);
                    }
                    else
                    {
                        textBox_matchThisMOSIFrame.Text = MOSI_b2;
                    }
                }


            }

            // Read again because the dialog may just have replaced the field's text.
            if (this.radioButton_Hex.Checked)
            {
                newestMISO = Tools.StringBase16_Into_StringBase2(textBox_matchThisMOSIFrame.Text, numberBitsInFrame, true);
            }
            else
            {
                newestMISO = textBox_matchThisMOSIFrame.Text;
            }

            if (Tools.TestForValidBase2String(newestMISO, numberBitsInFrame)== false)
            {
                label_StatusOfSnoop.Text = "STATUS: 'MATCH THIS MOSI FRAME' is not valid.'";
                FAIL++;
            }



            // Fills the freeze box with one X per bit only on the first call after a reset; see
            // preloadFreezeParammeters.
            preloadFreezeParammeters(NumBitsInBase2Frame);

            textBox_freezeParameters.Text = textBox_freezeParameters.Text.Trim();

            if (TestForValidFreezeParammetersString(textBox_freezeParameters.Text)== false)
            {
                label_StatusOfSnoop.Text = "STATUS: HALT. FREEZE PARAMMETERS not valid.";
                FAIL++;
            }

            if (FAIL == 0)
            {
                return true;
            }


            return false;

        }
        #endregion

        #region SNOOP MAIN
        /// <summary>
        /// Processes one frame pair and returns true only for a MOSI-matched frame that breaks the
        /// freeze string; invalid settings, a MOSI mismatch and a compliant frame all return false.
        /// Base 16 inputs are converted to base 2 at the given width, and any other Base value is
        /// used as given. The call can block for a long time while paused, either before processing
        /// or after a non-compliance.
        /// </summary>
        public bool snoop(string MOSI, string MISO, int Base, int NumBitsInBase2Frame)
        {
            #region init vars
            // The label is written before the increment, so it shows the number of frames
            // processed before this one; the first call displays 0.
            label_numberOfIterations.Text = numberOfIterations.ToString()+ "  # ITERATIONS";
            numberOfIterations++;

            label_StatusOfSnoop.Text = "STATUS: ...MOSI-FRAME-NOT-MATCHED (loop again).";
            refreshControls();

            #endregion

            #region PAUSE (if true)
            // A pause requested by the button while the caller was between frames takes effect
            // here, before the frame is even shown.
            if (PauseCompare)//if paused, wait for a message to un-pause
            {
                label_StatusOfSnoop.Text = "STATUS: HALT. SNOOP IS WAITING/PAUSED.";
                refreshControls();
                while (PauseCompare)//waiting to un-pause
                {
                    // Processes queued UI messages so the pause button click, which clears
                    // PauseCompare, can run; other handlers such as START OVER can also run during
                    // this wait.
                    Application.DoEvents();
                }
            }
            #endregion

            #region convert base (if required)
            // The conversion uses the frame width passed in with this frame.
            if (Base == 16)//convert to bin
            {
                MOSI = Tools.StringBase16_Into_StringBase2(MOSI, NumBitsInBase2Frame, true);
                MISO = Tools.StringBase16_Into_StringBase2(MISO, NumBitsInBase2Frame, true);
            }
            #endregion

            #region render to formated UI-Boxes

            //DISPLAY CURRENT MOSI AND MISO
            string newest_MOSI_b2 = MOSI;
            // From here on both strings are base 2 whatever Base was.
            string currectMISO_b2 = MISO;

            if (radioButton_Hex.Checked)
            {
                textBox_currentMosi.Text = Tools.StringBase2_Into_StringBase16(newest_MOSI_b2);
            }
            else
            {
                textBox_currentMosi.Text = newest_MOSI_b2;
            }

            if (radioButton_Hex.Checked)
            {
                textBox_currentMiso.Text = Tools.StringBase2_Into_StringBase16(currectMISO_b2);
            }
            else
            {
                textBox_currentMiso.Text = currectMISO_b2;
            }

            if (radioButton_Hex.Checked)
            {
                // The last and first MISO boxes show values kept from earlier matches, so until
                // the first match they stay empty.
                textBox_lastMiso.Text = Tools.StringBase2_Into_StringBase16(last_MISO_b2);
            }
            else
            {
                textBox_lastMiso.Text = last_MISO_b2;
            }
            

            if (radioButton_Hex.Checked)
            {
                textBox_firstMiso.Text = Tools.StringBase2_Into_StringBase16(FirstDataFrame_MISO_b2);
            }
            else
            {
                textBox_firstMiso.Text = FirstDataFrame_MISO_b2;
            }

            refreshControls();
            // The all-frames log receives every pair in base 2, before validation, so frames
            // rejected for bad settings are still logged.
            string line = "MOSI: " + newest_MOSI_b2 + "  MISO: "  + currectMISO_b2;

            populateDatalogTextBox_all(line);


            #endregion

            #region VALIDATE START PARAMETERS
            //VALIDATE START PARAMETERS
            bool parametersAreValid = validateStartParammeters(NumBitsInBase2Frame, newest_MOSI_b2, currectMISO_b2);
            refreshControls();

            // With invalid settings nothing is compared or counted as a match, and the first and
            // last MISO stay unchanged.
            if (parametersAreValid == false)
            {
                return false;
            }
            #endregion

            #region TEST FOR MOSI FRAME MATCH
            // Stored before the match test, so this field holds the newest validated MISO even
            // when its MOSI does not match.
            newest_MISO_b2 = currectMISO_b2;

            //DOES CURRENT MOSI MATCH THE MOSI THAT WE'RE WATCHING FOR?
            string newestMISO = "";

            if (radioButton_Hex.Checked)
            {
                // The match pattern is converted again here, so switching bases between frames
                // still compares base 2 against base 2.
                newestMISO = Tools.StringBase16_Into_StringBase2(textBox_matchThisMOSIFrame.Text, numberBitsInFrame, true);
            }
            else
            {
                newestMISO = textBox_matchThisMOSIFrame.Text;
            }

            refreshControls();
            // An exact string comparison: the pattern and the MOSI must have the same length and
            // the same bit at every position.
            if (newestMISO != newest_MOSI_b2)
            {
                return false;//if we don't have a mosi match, we've done as much as possible. return
            }

            //HOLD ON TO THE FIRST DATA FRAME
            if (FirstDataFrame_MISO_b2 == "") FirstDataFrame_MISO_b2 = currectMISO_b2;
            #endregion

            #region SNOOP FOR NON-COMPLIANCE
            //WE HAVE AN MOSI MATCH... 
            numberOfMOSIMatches++;
            //IS THIS FRAME NOT COMPLIANT
            label_StatusOfSnoop.Text = "STATUS: RUN. Testing for non-compliance.";
            refreshControls();

            // Compares against the freeze text as it stands now, the same text the validation just
            // accepted.
            bool nonComplianceEvent = DoActualCompare_b2(textBox_freezeParameters.Text, newest_MISO_b2, newest_MOSI_b2);
            refreshControls();

            //HANG ON TO THE LAST MISO
            last_MISO_b2 = currectMISO_b2;


            //UPDATE NUMBER OF NON-COMPLIANCE
            if (nonComplianceEvent == true)
            {
                numberOfNon_complianceEvents++;
                
                label_numberOfNonCompliance.Text = numberOfNon_complianceEvents.ToString() + "  # NON-COMPLIANCE";
                label_StatusOfSnoop.Text = "STATUS: ...HALT. NON-COMPLIANCE FOUND!.";

                button_pause.BackColor = System.Drawing.Color.Red;
                button_pause.Text = "RUN";

                // In count-only mode the button still turns red and reads "RUN", so the next click
                // of it takes the un-pause branch of button_pause_Click.
                if (checkBox_countOnlyDontFreeze.Checked == true)
                {
                    PauseCompare = false;
                }
                else
                {
                    //FREEZE
                    PauseCompare = true;//this will freeze a few lines below
                }
            }
            else
            {
                // Derived value, e.g. 10 matches with 3 failures shows "7  # COMPLIANCE"; it is
                // refreshed only on compliant frames.
                label_numberOfCompliance.Text = (numberOfMOSIMatches - numberOfNon_complianceEvents).ToString() + "  # COMPLIANCE";
                label_StatusOfSnoop.Text = "STATUS: ...RUN. COMPARE IN COMPLIANCE.";
                button_pause.BackColor = System.Drawing.SystemColors.Control;
            }
            #endregion

            refreshControls();

            #region PAUSE ON NON-COMPLIANCE (IF REQUIRED)
            //FREEZE
            if ((PauseCompare == true) && (checkBox_countOnlyDontFreeze.Checked == false))
            {
                label_statusIndicator.Text = "SNOOP is PAUSED.";
                refreshControls();
                while (PauseCompare == true)
                {
                    Application.DoEvents();
                }
            }
            else
            {
                button_pause.BackColor = System.Drawing.SystemColors.Control;
            }
            #endregion

            return nonComplianceEvent ;
        }


        #endregion

        #region UI-CONTROL UTILITIES

        /// <summary>
        /// Forces an immediate repaint of the status and data controls, since snoop runs on the UI
        /// thread and the screen would otherwise not update until the caller yields; it repaints
        /// without handling input.
        /// </summary>
        void refreshControls()
        {
            label_numberOfNonCompliance.Refresh();
            label_StatusOfSnoop.Refresh();
            label_statusIndicator.Refresh();
            label_numberOfIterations.Refresh();
            label_numberOfCompliance.Refresh();

            textBox_matchThisMOSIFrame.Refresh();
            textBox_lastMiso.Refresh();
            textBox_freezeParameters.Refresh();
            textBox_firstMiso.Refresh();
            textBox_datalog_nonCompliance.Refresh();
            textBox_currentMosi.Refresh();
            textBox_currentMiso.Refresh();
            button_pause.Refresh();
        }

        /// <summary>
        /// Rewrites the display boxes in the newly selected base; when neither radio button is
        /// checked, nothing changes.
        /// </summary>
        void setTextBoxesConvertBases()
        {
            if (radioButton_Binary.Checked == true)
            {
                //CONVERT STUFF TO BINARY
                this.setTextBoxesConvertBases_from_hex_to_binary();
            }
            else if (radioButton_Hex.Checked == true)
            {
                //CONVERT STUFF TO HEX
                this.setTextBoxesConvertBases_from_Binary_to_hex();
            }
        }


        /// <summary>
        /// Converts each box only if its text passes the base-2 test for the current frame width,
        /// so text that is already hex or has the wrong width is left as it is.
        /// </summary>
        void setTextBoxesConvertBases_from_Binary_to_hex()
        {
            if (Tools.TestForValidBase2String(textBox_currentMiso.Text, numberBitsInFrame) == true)
            {
                textBox_currentMiso.Text = Tools.StringBase2_Into_StringBase16(textBox_currentMiso.Text);
            }
            if (Tools.TestForValidBase2String(textBox_matchThisMOSIFrame.Text, numberBitsInFrame) == true)
            {
                textBox_matchThisMOSIFrame.Text = Tools.StringBase2_Into_StringBase16(textBox_matchThisMOSIFrame.Text);
            }
            if (Tools.TestForValidBase2String(textBox_lastMiso.Text, numberBitsInFrame) == true)
            {
                textBox_lastMiso.Text = Tools.StringBase2_Into_StringBase16(textBox_lastMiso.Text);
            }
            if (Tools.TestForValidBase2String(textBox_firstMiso.Text, numberBitsInFrame) == true)
            {
                textBox_firstMiso.Text = Tools.StringBase2_Into_StringBase16(textBox_firstMiso.Text);
            }
            if (Tools.TestForValidBase2String(textBox_currentMosi.Text, numberBitsInFrame) == true)
            {
                textBox_currentMosi.Text = Tools.StringBase2_Into_StringBase16(textBox_currentMosi.Text);
            }
        }

        /// <summary>
        /// Mirror of the base-2-to-hex routine: each box is converted to base 2 at the current
        /// frame width only if the Tools hex test accepts its text.
        /// </summary>
        void setTextBoxesConvertBases_from_hex_to_binary()
        {
            if (Tools.TestForValidHEXString(textBox_currentMiso.Text) == true)
            {
                textBox_currentMiso.Text = Tools.StringBase16_Into_StringBase2(textBox_currentMiso.Text, numberBitsInFrame, true);
            }
            if (Tools.TestForValidHEXString(textBox_matchThisMOSIFrame.Text) == true)
            {
                textBox_matchThisMOSIFrame.Text = Tools.StringBase16_Into_StringBase2(textBox_matchThisMOSIFrame.Text, numberBitsInFrame, true);
            }
            if (Tools.TestForValidHEXString(textBox_lastMiso.Text) == true)
            {
                textBox_lastMiso.Text = Tools.StringBase16_Into_StringBase2(textBox_lastMiso.Text, numberBitsInFrame, true);
            }
            if (Tools.TestForValidHEXString(textBox_firstMiso.Text) == true)
            {
                textBox_firstMiso.Text = Tools.StringBase16_Into_StringBase2(textBox_firstMiso.Text, numberBitsInFrame, true);
            }
            if (Tools.TestForValidHEXString(textBox_currentMosi.Text) == true)
            {
                textBox_currentMosi.Text = Tools.StringBase16_Into_StringBase2(textBox_currentMosi.Text, numberBitsInFrame, true);
            }
        }


        #endregion

        #region CORE COMPLIANCE TEST
        /// <summary>
        /// Checks the MISO bits in a fixed order, '0' positions first, then '1' positions, then 'F'
        /// positions, and returns true on the first hit after writing one event to both logs, so
        /// one frame yields at most one event. X positions are never tested. Example with freeze
        /// "1110XX0F": a MISO with bit 3 equal to 0 is reported as the zero case even if bit 0 is
        /// also 0.
        /// </summary>
        bool DoActualCompare_b2(string snapshotFreeze_b2, string newest_MISO_b2, string MOSI_b2)
        {
            #region init vars

            int[] zeroA = null;
            int[] oneA = null;
            int[] flipA = null;
            int[] dontChareA = null;
            bool thisIsOk = true;
            char[] ChA_newestMISO_b2 = newest_MISO_b2.ToCharArray();
            // Read once so every log line for this frame carries the same time.
            string timeOfEvent = Tools.GetDateTime(true, false, true);
            #endregion

            #region get the locations of the bits we need to attend to

            //FILL 4 ARRAYS WITH LOCATIONS OF REGIONS OF INTEREST
            thisIsOk = findBitLocationsOfInterest(snapshotFreeze_b2, out zeroA, out oneA, out flipA, out dontChareA);
            // Returns false, the same value as a compliant frame, after reporting the error
            // through ErrorQueue.
            if (thisIsOk == false)
            {
                ErrorQueue.ErrorHandler("Invalid freeze parameters.", true);
                label_StatusOfSnoop.Text = "STATUS: ...INVALID FREEZE PARAMMETERS.";
                return false;
            }
            #endregion

            #region test for violations

            //ZEROS
            if (zeroA != null)
            {
                for (int i = 0; i < zeroA.Length; i++)
                {
                    // The bit positions come from the freeze string, so a MISO shorter than the
                    // freeze string would index past its end here.
                    if (ChA_newestMISO_b2[zeroA[i]] == '0')
                    {
                        //FOUND IT!  ALERT USER!
                        populateDatalogTextBox_all("NON-COMPLIANGE FOUND  " + timeOfEvent);
                        populateDatalogTextBox_nonCompliance("");
                        populateDatalogTextBox_nonCompliance("TIME: " + timeOfEvent);
                        populateDatalogTextBox_nonCompliance("FOUND A '0', EXPECTING '1'");
                        populateDatalogTextBox_nonCompliance("FREEZE PARAMMETERS: " + snapshotFreeze_b2);
                        populateDatalogTextBox_nonCompliance("MISO: " + newest_MISO_b2);
                        populateDatalogTextBox_nonCompliance("MOSI: " + MOSI_b2);
                        populateDatalogTextBox_nonCompliance("");

                        return true;//true for non-compliance
                    }
                }
            }

            //ONES
            if (oneA != null)
            {
                for (int i = 0; i < oneA.Length; i++)
                {
                    if (ChA_newestMISO_b2[oneA[i]] == '1')
                    {
                        //FOUND IT!  ALERT USER!
                        populateDatalogTextBox_all("NON-COMPLIANGE FOUND  " +  timeOfEvent);
                        populateDatalogTextBox_nonCompliance("");
                        populateDatalogTextBox_nonCompliance("TIME: "  +  timeOfEvent);
                        populateDatalogTextBox_nonCompliance("FOUND A '1', EXPECTING '0'");
                        populateDatalogTextBox_nonCompliance("FREEZE PARAMMETERS: " + snapshotFreeze_b2);
                        populateDatalogTextBox_nonCompliance("MISO: " + newest_MISO_b2);
                        populateDatalogTextBox_nonCompliance("MOSI: " + MOSI_b2);
                        populateDatalogTextBox_nonCompliance("");

                        return true;//true for non-compliance
                    }
                }
            }

            //FLIPS
            if ((flipA != null) && (last_MISO_b2.Length == ChA_newestMISO_b2.Length))
            {
                char[] ChA_lastMISO_b2 = last_MISO_b2.ToCharArray();
                for (int i = 0; i < flipA.Length; i++)
                {
                    if (ChA_newestMISO_b2[flipA[i]] != ChA_lastMISO_b2[flipA[i]])
                    {
                        //FOUND IT!  ALERT USER!
                        populateDatalogTextBox_all("NON-COMPLIANGE FOUND  " + timeOfEvent);
                        populateDatalogTextBox_nonCompliance("");
                        populateDatalogTextBox_nonCompliance("TIME: " + timeOfEvent);
                        populateDatalogTextBox_nonCompliance("FOUND A FLIPPED BIT");
                        populateDatalogTextBox_nonCompliance("FREEZE PARAMMETERS: " + snapshotFreeze_b2);
                        populateDatalogTextBox_nonCompliance("MISO (NOW): " + newest_MISO_b2);
                        populateDatalogTextBox_nonCompliance("MISO (LAST): " + last_MISO_b2);
                        populateDatalogTextBox_nonCompliance("MOSI: " + MOSI_b2);
                        populateDatalogTextBox_nonCompliance("");

                        return true;//true for non-compliance
                    }
                }
            }
            #endregion

            //OTHERWISE NO NON-COMPLIANCE EVENT
            return false;


        }
        #endregion

        #region TEST FOR VALID FREEZE STRING
        /// <summary>
        /// Two passes over the freeze string: the first counts each of '0', '1', 'F' and 'X' to
        /// size the arrays, and the second records each character's index in its array. Example
        /// "1110XX0F": ones {0,1,2}, zeros {3,6}, don't-cares {4,5}, flips {7}. Any other
        /// character, including lowercase, returns false with every array null.
        /// </summary>
        bool findBitLocationsOfInterest(string snapshotFreeze_b2, out int[] zeroA, out int[] oneA, out int[] flipA, out int[] dontChareA)
        {
            #region init vars

            char[] charrA = snapshotFreeze_b2.ToCharArray();
            int len = snapshotFreeze_b2.Length;
            int numberOfZeros = 0;
            int numberOfOnes = 0;
            int numberOfFlips = 0;
            int numberOfDontCares = 0;
            #endregion

            #region determine the array sizes

            for (int i = 0; i < len; i++)
            {
                if (charrA[i] == '0')
                {
                    numberOfZeros++;
                }
                else if (charrA[i] == '1')
                {
                    numberOfOnes++;
                }
                else if (charrA[i] == 'F')
                {
                    numberOfFlips++;
                }
                else if (charrA[i] == 'X')
                {
                    numberOfDontCares++;
                }
                else
                {
                    // All four out parameters must be assigned before this return, which is why
                    // each is set to null.
                    ErrorQueue.ErrorHandler("illegal character in 'freeze string'.", true);
                    {

                        //NASTY!  'OUT'ing EVERYTHING before returning

                        zeroA = null;
                        oneA = null;
                        flipA = null;
                        dontChareA = null;

                        return false;//RETURN

                    }
                }
            }
            #endregion

            #region populate the arrays

            zeroA = new int[numberOfZeros];
            oneA = new int[numberOfOnes];
            flipA = new int[numberOfFlips];
            dontChareA = new int[numberOfDontCares];

            int ZA = 0;
            int OA = 0;
            int FA = 0;
            int DA = 0;

            for (int i = 0; i < len; i++)
            {
                char c = charrA[i];
                if (c == '0')
                {
                    zeroA[ZA] = i;
                    ZA++;
                }
                else if (c == '1')
                {
                    oneA[OA] = i;
                    OA++;
                }
                else if (c == 'F')
                {
                    flipA[FA] = i;
                    FA++;
                }
                else if (c == 'X')
                {
                    dontChareA[DA] = i;
                    DA++;
                }

            }
            #endregion

            return true;

        }

        #endregion

        /// <summary>
        /// Appends one 'X' per bit to the freeze box only on the first call after a reset, e.g.
        /// width 8 with an empty box gives "XXXXXXXX"; numberOfEntries counts calls, so later
        /// frames leave the user's text alone.
        /// </summary>
        void preloadFreezeParammeters(int NumBitsInBase2Frame)
        {
            if (numberOfEntries == 0)//PUT XXsXXs FOR EXAMPLE
            {
                for (int i = 0; i < NumBitsInBase2Frame; i++)
                {
                    textBox_freezeParameters.Text = textBox_freezeParameters.Text + "X";
                }
            }

            numberOfEntries++;
        }

        /// <summary>
        /// Appends the line to the non-compliance log while it is enabled; once the box holds 1000
        /// or more lines, it is emptied first, so the log restarts rather than scrolling.
        /// </summary>
        void populateDatalogTextBox_nonCompliance(string line)
        {
            if (DataLogEnabled_nonCompliance == true)
            {
                if (textBox_datalog_nonCompliance.Lines.Length >= 1000)
                {
                    textBox_datalog_nonCompliance.Text = "";
                }

                textBox_datalog_nonCompliance.Text = textBox_datalog_nonCompliance.Text + "\r\n" + line;
            }
        }

        /// <summary>
        /// Same 1000-line reset-and-append rule, applied to the all-frames log.
        /// </summary>
        void populateDatalogTextBox_all(string line)
        {
            if (DataLogEnabled_all == true)
            {
                if (textBox_datalog_all.Lines.Length >= 1000)
                {
                    textBox_datalog_all.Text = "";
                }

                textBox_datalog_all.Text = textBox_datalog_all.Text + "\r\n" + line;
            }
        }


        #region EVENT HANDLERS


        #region PAUSE/UN-PAUSE
        /// <summary>
        /// Sets the pause flag and the button caption together, leaving the button color unchanged;
        /// no handler shown calls it.
        /// </summary>
        void PauseUnpause(bool Pause)
        {
            if (Pause == true)
            {
                PauseCompare = true;
                button_pause.Text = "RUN";
            }
            else
            {
                PauseCompare = false;
                button_pause.Text = "PAUSE";
            }
        }
        #endregion

        #region EVENT HANDLERS
        /// <summary>
        /// The caption decides the action: "PAUSE" turns the button orange and sets the flag that
        /// snoop's wait loops spin on; any other caption clears it, which releases a waiting snoop.
        /// </summary>
        private void button_pause_Click(object sender, EventArgs e)
        {
            if (button_pause.Text == "PAUSE")
            {
                button_pause.BackColor = System.Drawing.Color.Orange;
                button_pause.Text = "RUN";
                PauseCompare = true;
            }
            else
            {
                button_pause.BackColor = System.Drawing.SystemColors.Control;
                button_pause.Text = "PAUSE";
                PauseCompare = false;
            }
        }


        private void button_clearDatalog_Click(object sender, EventArgs e)
        {
            textBox_datalog_nonCompliance.Text = "";
        }

        /// <summary>
        /// Can run while snoop is waiting in a DoEvents loop; the reset does not clear a pause
        /// already in place, so the button is still needed to resume.
        /// </summary>
        private void button_startOver_Click(object sender, EventArgs e)
        {
            InitializeSnoop();
        }


        private void button_clearDatalogAll_Click(object sender, EventArgs e)
        {
            textBox_datalog_all.Text = "";
        }



        /// <summary>
        /// Clicking in the log stops further appends until the non-compliance tab is left.
        /// </summary>
        private void textBox_datalog_nonCompliance_MouseClick(object sender, MouseEventArgs e)
        {
            DataLogEnabled_nonCompliance = false;
        }

        private void textBox_datalog_all_MouseClick(object sender, MouseEventArgs e)
        {
            DataLogEnabled_all = false;
        }

        private void tabPage3_Leave(object sender, EventArgs e)
        {
            DataLogEnabled_all = true;
        }

        private void tabPage2_Leave(object sender, EventArgs e)
        {
            DataLogEnabled_nonCompliance = true;
        }


        /// <summary>
        /// Attached only to the Binary button, but since both buttons share a group box, checking
        /// either one changes Binary's state and runs this handler.
        /// </summary>
        private void radioButton_Binary_CheckedChanged(object sender, EventArgs e)
        {

            setTextBoxesConvertBases();

        }
        #endregion
        #endregion



        /// <summary>
        /// Accepts only strings whose length equals numberBitsInFrame and whose characters are all
        /// '0', '1', 'F' or 'X'; for example "1110XX0F" passes at width 8 and fails at width 7. The
        /// counts it keeps do not affect the result.
        /// </summary>
        bool TestForValidFreezeParammetersString(string input_b2)
        {
            char[] charA = input_b2.ToCharArray();

            int numberOfZeros = 0;
            int numberOfOnes = 0;
            int numberOfFlips = 0;
            int numberOfDontCares = 0;
            if (input_b2.Length != numberBitsInFrame) return false;
            for (int i = 0; i < input_b2.Length; i++)
            {

                if (charA[i] == '0')
                {
                    numberOfZeros++;
                }
                else if (charA[i] == '1')
                {
                    numberOfOnes++;
                }
                else if (charA[i] == 'F')
                {
                    numberOfFlips++;
                }
                else if (charA[i] == 'X')
                {
                    numberOfDontCares++;
                }
                else
                {
                    return false;
                }
            }

            return true;
        }

        /// <summary>
        /// Calls the display panel with "SNOOP" and false on every Dispose call, whatever the value
        /// of disposing, before releasing components.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            this.display_Panel.CheckUncheckValue("SNOOP", false);
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region FORM LAYOUT
        /// <summary>
        /// Builds three tabs: settings, the non-compliance log and the all-frames log. Binary is
        /// checked at start, so every box begins in base 2, and the click, checked-changed,
        /// mouse-click and tab-leave handlers used above are attached here.
        /// </summary>
        private void InitializeComponent()
        {
            this.panel1 = new System.Windows.Forms.Panel();
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.label_numberOfCompliance = new System.Windows.Forms.Label();
            this.button_startOver = new System.Windows.Forms.Button();
            this.groupBox_start_binHex = new System.Windows.Forms.GroupBox();
            this.radioButton_Binary = new System.Windows.Forms.RadioButton();
            this.radioButton_Hex = new System.Windows.Forms.RadioButton();
            this.label_StatusOfSnoop = new System.Windows.Forms.Label();
            this.groupBox_matchMOSIFrame = new System.Windows.Forms.GroupBox();
            this.textBox_matchThisMOSIFrame = new System.Windows.Forms.TextBox();
            this.label_numberOfIterations = new System.Windows.Forms.Label();
            this.label_numberOfNonCompliance = new System.Windows.Forms.Label();
            this.button_pause = new System.Windows.Forms.Button();
            this.groupBox_freezeEvent = new System.Windows.Forms.GroupBox();
            this.label_EXAMPLE = new System.Windows.Forms.Label();
            this.label_X = new System.Windows.Forms.Label();
            this.label_F = new System.Windows.Forms.Label();
            this.label_1 = new System.Windows.Forms.Label();
            this.label_0 = new System.Windows.Forms.Label();
            this.checkBox_countOnlyDontFreeze = new System.Windows.Forms.CheckBox();
            this.label_freezeParamaters = new System.Windows.Forms.Label();
            this.textBox_freezeParameters = new System.Windows.Forms.TextBox();
            this.groupBox_Info = new System.Windows.Forms.GroupBox();
            this.label_currentMosi = new System.Windows.Forms.Label();
            this.textBox_currentMosi = new System.Windows.Forms.TextBox();
            this.label_firstMiso = new System.Windows.Forms.Label();
            this.textBox_firstMiso = new System.Windows.Forms.TextBox();
            this.label_lastMiso = new System.Windows.Forms.Label();
            this.textBox_lastMiso = new System.Windows.Forms.TextBox();
            this.label_currentMiso = new System.Windows.Forms.Label();
            this.textBox_currentMiso = new System.Windows.Forms.TextBox();
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.button_clearDatalogNonCompliance = new System.Windows.Forms.Button();
            this.textBox_datalog_nonCompliance = new System.Windows.Forms.TextBox();
            this.tabPage3 = new System.Windows.Forms.TabPage();
            this.button_clearDatalogAll = new System.Windows.Forms.Button();
            this.textBox_datalog_all = new System.Windows.Forms.TextBox();
            this.panel1.SuspendLayout();
            this.tabControl1.SuspendLayout();
            this.tabPage1.SuspendLayout();
            this.groupBox_start_binHex.SuspendLayout();
            this.groupBox_matchMOSIFrame.SuspendLayout();
            this.groupBox_freezeEvent.SuspendLayout();
            this.groupBox_Info.SuspendLayout();
            this.tabPage2.SuspendLayout();
            this.tabPage3.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.tabControl1);
            this.panel1.Location = new System.Drawing.Point(2, 1);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(450, 450);
            this.panel1.TabIndex = 0;
            // 
            // tabControl1
            // 
            this.tabControl1.Controls.Add(this.tabPage1);
            this.tabControl1.Controls.Add(this.tabPage2);
            this.tabControl1.Controls.Add(this.tabPage3);
            this.tabControl1.Location = new System.Drawing.Point(10, 11);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(428, 436);
            this.tabControl1.TabIndex = 0;
            // 
            // tabPage1
            // 
            this.tabPage1.Controls.Add(this.label_numberOfCompliance);
            this.tabPage1.Controls.Add(this.button_startOver);
            this.tabPage1.Controls.Add(this.groupBox_start_binHex);
            this.tabPage1.Controls.Add(this.label_StatusOfSnoop);
            this.tabPage1.Controls.Add(this.groupBox_matchMOSIFrame);
            this.tabPage1.Controls.Add(this.label_numberOfIterations);
            this.tabPage1.Controls.Add(this.label_numberOfNonCompliance);
            this.tabPage1.Controls.Add(this.button_pause);
            this.tabPage1.Controls.Add(this.groupBox_freezeEvent);
            this.tabPage1.Controls.Add(this.groupBox_Info);
            this.tabPage1.Location = new System.Drawing.Point(4, 22);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage1.Size = new System.Drawing.Size(420, 410);
            this.tabPage1.TabIndex = 0;
            this.tabPage1.Text = "SNOOP SETTINGS";
            this.tabPage1.UseVisualStyleBackColor = true;
            // 
            // label_numberOfCompliance
            // 
            this.label_numberOfCompliance.AutoSize = true;
            this.label_numberOfCompliance.Location = new System.Drawing.Point(226, 268);
            this.label_numberOfCompliance.Name = "label_numberOfCompliance";
            this.label_numberOfCompliance.Size = new System.Drawing.Size(104, 13);
            this.label_numberOfCompliance.TabIndex = 9;
            this.label_numberOfCompliance.Text = "0   #  COMPLIANCE";
            // 
            // button_startOver
            // 
            this.button_startOver.Location = new System.Drawing.Point(43, 327);
            this.button_startOver.Name = "button_startOver";
            this.button_startOver.Size = new System.Drawing.Size(106, 23);
            this.button_startOver.TabIndex = 8;
            this.button_startOver.Text = "START OVER";
            this.button_startOver.UseVisualStyleBackColor = true;
            this.button_startOver.Click += new System.EventHandler(this.button_startOver_Click);
            // 
            // groupBox_start_binHex
            // 
            this.groupBox_start_binHex.Controls.Add(this.radioButton_Binary);
            this.groupBox_start_binHex.Controls.Add(this.radioButton_Hex);
            this.groupBox_start_binHex.Location = new System.Drawing.Point(6, 288);
            this.groupBox_start_binHex.Name = "groupBox_start_binHex";
            this.groupBox_start_binHex.Size = new System.Drawing.Size(200, 33);
            this.groupBox_start_binHex.TabIndex = 10;
            this.groupBox_start_binHex.TabStop = false;
            // 
            // radioButton_Binary
            // 
            this.radioButton_Binary.AutoSize = true;
            this.radioButton_Binary.Checked = true;
            this.radioButton_Binary.Location = new System.Drawing.Point(33, 10);
            this.radioButton_Binary.Name = "radioButton_Binary";
            this.radioButton_Binary.Size = new System.Drawing.Size(65, 17);
            this.radioButton_Binary.TabIndex = 7;
            this.radioButton_Binary.TabStop = true;
            this.radioButton_Binary.Text = "BINARY";
            this.radioButton_Binary.UseVisualStyleBackColor = true;
            this.radioButton_Binary.CheckedChanged += new System.EventHandler(this.radioButton_Binary_CheckedChanged);
            // 
            // radioButton_Hex
            // 
            this.radioButton_Hex.AutoSize = true;
            this.radioButton_Hex.Location = new System.Drawing.Point(125, 9);
            this.radioButton_Hex.Name = "radioButton_Hex";
            this.radioButton_Hex.Size = new System.Drawing.Size(47, 17);
            this.radioButton_Hex.TabIndex = 8;
            this.radioButton_Hex.Text = "HEX";
            this.radioButton_Hex.UseVisualStyleBackColor = true;
            // 
            // label_StatusOfSnoop
            // 
            this.label_StatusOfSnoop.AutoSize = true;
            this.label_StatusOfSnoop.Location = new System.Drawing.Point(6, 394);
            this.label_StatusOfSnoop.Name = "label_StatusOfSnoop";
            this.label_StatusOfSnoop.Size = new System.Drawing.Size(98, 13);
            this.label_StatusOfSnoop.TabIndex = 7;
            this.label_StatusOfSnoop.Text = "STATUS:  Loaded.";
            // 
            // groupBox_matchMOSIFrame
            // 
            this.groupBox_matchMOSIFrame.Controls.Add(this.textBox_matchThisMOSIFrame);
            this.groupBox_matchMOSIFrame.Location = new System.Drawing.Point(6, 236);
            this.groupBox_matchMOSIFrame.Name = "groupBox_matchMOSIFrame";
            this.groupBox_matchMOSIFrame.Size = new System.Drawing.Size(200, 45);
            this.groupBox_matchMOSIFrame.TabIndex = 6;
            this.groupBox_matchMOSIFrame.TabStop = false;
            this.groupBox_matchMOSIFrame.Text = "MATCH THIS MOSI FRAME";
            // 
            // textBox_matchThisMOSIFrame
            // 
            this.textBox_matchThisMOSIFrame.Location = new System.Drawing.Point(6, 19);
            this.textBox_matchThisMOSIFrame.Name = "textBox_matchThisMOSIFrame";
            this.textBox_matchThisMOSIFrame.Size = new System.Drawing.Size(182, 20);
            this.textBox_matchThisMOSIFrame.TabIndex = 0;
            // 
            // label_numberOfIterations
            // 
            this.label_numberOfIterations.AutoSize = true;
            this.label_numberOfIterations.Location = new System.Drawing.Point(226, 245);
            this.label_numberOfIterations.Name = "label_numberOfIterations";
            this.label_numberOfIterations.Size = new System.Drawing.Size(100, 13);
            this.label_numberOfIterations.TabIndex = 5;
            this.label_numberOfIterations.Text = "0   #  ITERATIONS";
            // 
            // label_numberOfNonCompliance
            // 
            this.label_numberOfNonCompliance.AutoSize = true;
            this.label_numberOfNonCompliance.Location = new System.Drawing.Point(226, 294);
            this.label_numberOfNonCompliance.Name = "label_numberOfNonCompliance";
            this.label_numberOfNonCompliance.Size = new System.Drawing.Size(128, 13);
            this.label_numberOfNonCompliance.TabIndex = 4;
            this.label_numberOfNonCompliance.Text = "0   # NON-COMPLIANCE";
            // 
            // button_pause
            // 
            this.button_pause.Location = new System.Drawing.Point(155, 327);
            this.button_pause.Name = "button_pause";
            this.button_pause.Size = new System.Drawing.Size(75, 23);
            this.button_pause.TabIndex = 3;
            this.button_pause.Text = "PAUSE";
            this.button_pause.UseVisualStyleBackColor = true;
            this.button_pause.Click += new System.EventHandler(this.button_pause_Click);
            // 
            // groupBox_freezeEvent
            // 
            this.groupBox_freezeEvent.Controls.Add(this.label_EXAMPLE);
            this.groupBox_freezeEvent.Controls.Add(this.label_X);
            this.groupBox_freezeEvent.Controls.Add(this.label_F);
            this.groupBox_freezeEvent.Controls.Add(this.label_1);
            this.groupBox_freezeEvent.Controls.Add(this.label_0);
            this.groupBox_freezeEvent.Controls.Add(this.checkBox_countOnlyDontFreeze);
            this.groupBox_freezeEvent.Controls.Add(this.label_freezeParamaters);
            this.groupBox_freezeEvent.Controls.Add(this.textBox_freezeParameters);
            this.groupBox_freezeEvent.Location = new System.Drawing.Point(211, 6);
            this.groupBox_freezeEvent.Name = "groupBox_freezeEvent";
            this.groupBox_freezeEvent.Size = new System.Drawing.Size(198, 214);
            this.groupBox_freezeEvent.TabIndex = 2;
            this.groupBox_freezeEvent.TabStop = false;
            this.groupBox_freezeEvent.Text = "FREEZE PARAMMETERS";
            // 
            // label_EXAMPLE
            // 
            this.label_EXAMPLE.AutoSize = true;
            this.label_EXAMPLE.Location = new System.Drawing.Point(15, 127);
            this.label_EXAMPLE.Name = "label_EXAMPLE";
            this.label_EXAMPLE.Size = new System.Drawing.Size(154, 13);
            this.label_EXAMPLE.TabIndex = 24;
            this.label_EXAMPLE.Text = "EXAMPLE PARAM: 1110XX0F";
            // 
            // label_X
            // 
            this.label_X.AutoSize = true;
            this.label_X.Location = new System.Drawing.Point(15, 110);
            this.label_X.Name = "label_X";
            this.label_X.Size = new System.Drawing.Size(110, 13);
            this.label_X.TabIndex = 23;
            this.label_X.Text = "\"X\" --> DON'T CARE.";
            // 
            // label_F
            // 
            this.label_F.AutoSize = true;
            this.label_F.Location = new System.Drawing.Point(15, 97);
            this.label_F.Name = "label_F";
            this.label_F.Size = new System.Drawing.Size(150, 13);
            this.label_F.TabIndex = 22;
            this.label_F.Text = "\"F\" --> FREEZE IF BIT FLIPS.";
            // 
            // label_1
            // 
            this.label_1.AutoSize = true;
            this.label_1.Location = new System.Drawing.Point(15, 84);
            this.label_1.Name = "label_1";
            this.label_1.Size = new System.Drawing.Size(140, 13);
            this.label_1.TabIndex = 21;
            this.label_1.Text = "\"1\" --> FREEZE IF BIT IS 1.";
            // 
            // label_0
            // 
            this.label_0.AutoSize = true;
            this.label_0.Location = new System.Drawing.Point(15, 71);
            this.label_0.Name = "label_0";
            this.label_0.Size = new System.Drawing.Size(140, 13);
            this.label_0.TabIndex = 20;
            this.label_0.Text = "\"0\" --> FREEZE IF BIT IS 0.";
            // 
            // checkBox_countOnlyDontFreeze
            // 
            this.checkBox_countOnlyDontFreeze.AutoSize = true;
            this.checkBox_countOnlyDontFreeze.Location = new System.Drawing.Point(11, 180);
            this.checkBox_countOnlyDontFreeze.Name = "checkBox_countOnlyDontFreeze";
            this.checkBox_countOnlyDontFreeze.Size = new System.Drawing.Size(179, 17);
            this.checkBox_countOnlyDontFreeze.TabIndex = 18;
            this.checkBox_countOnlyDontFreeze.Text = "COUNT ONLY/DON'T FREEZE";
            this.checkBox_countOnlyDontFreeze.UseVisualStyleBackColor = true;
            // 
            // label_freezeParamaters
            // 
            this.label_freezeParamaters.AutoSize = true;
            this.label_freezeParamaters.Location = new System.Drawing.Point(6, 19);
            this.label_freezeParamaters.Name = "label_freezeParamaters";
            this.label_freezeParamaters.Size = new System.Drawing.Size(184, 13);
            this.label_freezeParamaters.TabIndex = 15;
            this.label_freezeParamaters.Text = "FREEZE PARAMMETERS (BASE 2):";
            // 
            // textBox_freezeParameters
            // 
            this.textBox_freezeParameters.Location = new System.Drawing.Point(5, 35);
            this.textBox_freezeParameters.Name = "textBox_freezeParameters";
            this.textBox_freezeParameters.Size = new System.Drawing.Size(182, 20);
            this.textBox_freezeParameters.TabIndex = 11;
            // 
            // groupBox_Info
            // 
            this.groupBox_Info.Controls.Add(this.label_currentMosi);
            this.groupBox_Info.Controls.Add(this.textBox_currentMosi);
            this.groupBox_Info.Controls.Add(this.label_firstMiso);
            this.groupBox_Info.Controls.Add(this.textBox_firstMiso);
            this.groupBox_Info.Controls.Add(this.label_lastMiso);
            this.groupBox_Info.Controls.Add(this.textBox_lastMiso);
            this.groupBox_Info.Controls.Add(this.label_currentMiso);
            this.groupBox_Info.Controls.Add(this.textBox_currentMiso);
            this.groupBox_Info.Location = new System.Drawing.Point(6, 6);
            this.groupBox_Info.Name = "groupBox_Info";
            this.groupBox_Info.Size = new System.Drawing.Size(199, 214);
            this.groupBox_Info.TabIndex = 1;
            this.groupBox_Info.TabStop = false;
            this.groupBox_Info.Text = "INFORMATION";
            // 
            // label_currentMosi
            // 
            this.label_currentMosi.AutoSize = true;
            this.label_currentMosi.Location = new System.Drawing.Point(6, 167);
            this.label_currentMosi.Name = "label_currentMosi";
            this.label_currentMosi.Size = new System.Drawing.Size(93, 13);
            this.label_currentMosi.TabIndex = 14;
            this.label_currentMosi.Text = "CURRENT MOSI:";
            // 
            // textBox_currentMosi
            // 
            this.textBox_currentMosi.Location = new System.Drawing.Point(6, 183);
            this.textBox_currentMosi.Name = "textBox_currentMosi";
            this.textBox_currentMosi.Size = new System.Drawing.Size(182, 20);
            this.textBox_currentMosi.TabIndex = 13;
            // 
            // label_firstMiso
            // 
            this.label_firstMiso.AutoSize = true;
            this.label_firstMiso.Location = new System.Drawing.Point(6, 19);
            this.label_firstMiso.Name = "label_firstMiso";
            this.label_firstMiso.Size = new System.Drawing.Size(71, 13);
            this.label_firstMiso.TabIndex = 12;
            this.label_firstMiso.Text = "FIRST MISO:";
            // 
            // textBox_firstMiso
            // 
            this.textBox_firstMiso.Location = new System.Drawing.Point(6, 35);
            this.textBox_firstMiso.Name = "textBox_firstMiso";
            this.textBox_firstMiso.Size = new System.Drawing.Size(182, 20);
            this.textBox_firstMiso.TabIndex = 11;
            // 
            // label_lastMiso
            // 
            this.label_lastMiso.AutoSize = true;
            this.label_lastMiso.Location = new System.Drawing.Point(6, 71);
            this.label_lastMiso.Name = "label_lastMiso";
            this.label_lastMiso.Size = new System.Drawing.Size(67, 13);
            this.label_lastMiso.TabIndex = 1;
            this.label_lastMiso.Text = "LAST MISO:";
            // 
            // textBox_lastMiso
            // 
            this.textBox_lastMiso.Location = new System.Drawing.Point(6, 87);
            this.textBox_lastMiso.Name = "textBox_lastMiso";
            this.textBox_lastMiso.Size = new System.Drawing.Size(182, 20);
            this.textBox_lastMiso.TabIndex = 0;
            // 
            // label_currentMiso
            // 
            this.label_currentMiso.AutoSize = true;
            this.label_currentMiso.Location = new System.Drawing.Point(6, 122);
            this.label_currentMiso.Name = "label_currentMiso";
            this.label_currentMiso.Size = new System.Drawing.Size(93, 13);
            this.label_currentMiso.TabIndex = 3;
            this.label_currentMiso.Text = "CURRENT MISO:";
            // 
            // textBox_currentMiso
            // 
            this.textBox_currentMiso.Location = new System.Drawing.Point(6, 138);
            this.textBox_currentMiso.Name = "textBox_currentMiso";
            this.textBox_currentMiso.Size = new System.Drawing.Size(182, 20);
            this.textBox_currentMiso.TabIndex = 2;
            // 
            // tabPage2
            // 
            this.tabPage2.Controls.Add(this.button_clearDatalogNonCompliance);
            this.tabPage2.Controls.Add(this.textBox_datalog_nonCompliance);
            this.tabPage2.Location = new System.Drawing.Point(4, 22);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage2.Size = new System.Drawing.Size(420, 410);
            this.tabPage2.TabIndex = 1;
            this.tabPage2.Text = "DATALOG NON-COMPLIANCE";
            this.tabPage2.UseVisualStyleBackColor = true;
            this.tabPage2.Leave += new System.EventHandler(this.tabPage2_Leave);
            // 
            // button_clearDatalogNonCompliance
            // 
            this.button_clearDatalogNonCompliance.Location = new System.Drawing.Point(158, 381);
            this.button_clearDatalogNonCompliance.Name = "button_clearDatalogNonCompliance";
            this.button_clearDatalogNonCompliance.Size = new System.Drawing.Size(90, 23);
            this.button_clearDatalogNonCompliance.TabIndex = 1;
            this.button_clearDatalogNonCompliance.Text = "CLEAR";
            this.button_clearDatalogNonCompliance.UseVisualStyleBackColor = true;
            this.button_clearDatalogNonCompliance.Click += new System.EventHandler(this.button_clearDatalog_Click);
            // 
            // textBox_datalog_nonCompliance
            // 
            this.textBox_datalog_nonCompliance.Location = new System.Drawing.Point(7, 7);
            this.textBox_datalog_nonCompliance.Multiline = true;
            this.textBox_datalog_nonCompliance.Name = "textBox_datalog_nonCompliance";
            this.textBox_datalog_nonCompliance.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.textBox_datalog_nonCompliance.Size = new System.Drawing.Size(407, 368);
            this.textBox_datalog_nonCompliance.TabIndex = 0;
            this.textBox_datalog_nonCompliance.MouseClick += new System.Windows.Forms.MouseEventHandler(this.textBox_datalog_nonCompliance_MouseClick);
            // 
            // tabPage3
            // 
            this.tabPage3.Controls.Add(this.button_clearDatalogAll);
            this.tabPage3.Controls.Add(this.textBox_datalog_all);
            this.tabPage3.Location = new System.Drawing.Point(4, 22);
            this.tabPage3.Name = "tabPage3";
            this.tabPage3.Size = new System.Drawing.Size(420, 410);
            this.tabPage3.TabIndex = 2;
            this.tabPage3.Text = "DATALOG  (ALL)";
            this.tabPage3.UseVisualStyleBackColor = true;
            this.tabPage3.Leave += new System.EventHandler(this.tabPage3_Leave);
            // 
            // button_clearDatalogAll
            // 
            this.button_clearDatalogAll.Location = new System.Drawing.Point(149, 377);
            this.button_clearDatalogAll.Name = "button_clearDatalogAll";
            this.button_clearDatalogAll.Size = new System.Drawing.Size(90, 23);
            this.button_clearDatalogAll.TabIndex = 2;
            this.button_clearDatalogAll.Text = "CLEAR";
            this.button_clearDatalogAll.UseVisualStyleBackColor = true;
            this.button_clearDatalogAll.Click += new System.EventHandler(this.button_clearDatalogAll_Click);
            // 
            // textBox_datalog_all
            // 
            this.textBox_datalog_all.Location = new System.Drawing.Point(6, 3);
            this.textBox_datalog_all.Multiline = true;
            this.textBox_datalog_all.Name = "textBox_datalog_all";
            this.textBox_datalog_all.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.textBox_datalog_all.Size = new System.Drawing.Size(407, 368);
            this.textBox_datalog_all.TabIndex = 1;
            this.textBox_datalog_all.MouseClick += new System.Windows.Forms.MouseEventHandler(this.textBox_datalog_all_MouseClick);
            // 
            // Comm_Snoop
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(456, 460);
            this.Controls.Add(this.panel1);
            this.Name = "Comm_Snoop";
            this.Text = "Comm_Snoop";
            this.panel1.ResumeLayout(false);
            this.tabControl1.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            this.tabPage1.PerformLayout();
            this.groupBox_start_binHex.ResumeLayout(false);
            this.groupBox_start_binHex.PerformLayout();
            this.groupBox_matchMOSIFrame.ResumeLayout(false);
            this.groupBox_matchMOSIFrame.PerformLayout();
            this.groupBox_freezeEvent.ResumeLayout(false);
            this.groupBox_freezeEvent.PerformLayout();
            this.groupBox_Info.ResumeLayout(false);
            this.groupBox_Info.PerformLayout();
            this.tabPage2.ResumeLayout(false);
            this.tabPage2.PerformLayout();
            this.tabPage3.ResumeLayout(false);
            this.tabPage3.PerformLayout();
            this.ResumeLayout(false);
        }
        #endregion



    }//end of class
}//end of namespace
