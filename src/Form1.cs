/*
 * Builds the main window for the TIGER board. It creates the Communication object from the window
 * handle, then lays out a row of tool panels along the top and the project panel below, passing
 * them the shared Communication object, progress bar and status label. Panels made before the
 * project panel receive it afterwards through setters, so the creation order in Form1_Load
 * matters. A BackgroundWorker loops forever and, every 10 ms, marshals to the UI thread to disable
 * the project panel while the board reports a powered-down state and to turn the ERRORS button red
 * while the static ErrorQueue holds messages. Every window message goes to the Communication
 * object first, so it can follow USB bus changes.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.ComponentModel;

using System.Threading;
using System.Runtime.InteropServices;

namespace DorviTec
{
    public class Form1 : Form
    {
        private System.Windows.Forms.Button button_debugCode;



        public Form1()
        {
            InitializeComponent();

            this.DoubleBuffered = true;  //This real estate on the screen will be redrawn smoothly.
        }


        /// <summary>
        /// Lays out the designer-made controls: the progress bar and status label along the bottom,
        /// the ERRORS button, and an image loaded from the form's resources. It also wires the
        /// worker's DoWork, the button's Click, and the form's Load and FormClosed handlers. The
        /// panels built in Form1_Load are not part of this layout and are added to Controls
        /// afterwards.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form1));
            this.backgroundWorkerForm1_ErrorDisplay = new System.ComponentModel.BackgroundWorker();
            this.progressBar_form1 = new System.Windows.Forms.ProgressBar();
            this.label_statusIndicator = new System.Windows.Forms.Label();
            this.button_errors = new System.Windows.Forms.Button();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.SuspendLayout();
            // 
            // backgroundWorkerForm1_ErrorDisplay
            // 
            this.backgroundWorkerForm1_ErrorDisplay.DoWork += new System.ComponentModel.DoWorkEventHandler(this.backgroundWorkerForm1_ErrorDisplay_DoWork);
            // 
            // progressBar_form1
            // 
            this.progressBar_form1.Location = new System.Drawing.Point(2, 687);
            this.progressBar_form1.Name = "progressBar_form1";
            this.progressBar_form1.Size = new System.Drawing.Size(216, 11);
            this.progressBar_form1.TabIndex = 3;
            // 
            // label_statusIndicator
            // 
            this.label_statusIndicator.AutoSize = true;
            this.label_statusIndicator.Location = new System.Drawing.Point(242, 685);
            this.label_statusIndicator.Name = "label_statusIndicator";
            this.label_statusIndicator.Size = new System.Drawing.Size(95, 13);
            this.label_statusIndicator.TabIndex = 0;
            this.label_statusIndicator.Text = "STATUS: Loaded.";
            // 
            // button_errors
            // 
            this.button_errors.Location = new System.Drawing.Point(518, 5);
            this.button_errors.Name = "button_errors";
            this.button_errors.Size = new System.Drawing.Size(65, 73);
            this.button_errors.TabIndex = 4;
            this.button_errors.Text = "ERRORS";
            this.button_errors.UseVisualStyleBackColor = true;
            this.button_errors.Click += new System.EventHandler(this.button_errors_Click);
            // 
            // pictureBox1
            // 
            this.pictureBox1.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox1.Image")));
            this.pictureBox1.InitialImage = null;
            this.pictureBox1.Location = new System.Drawing.Point(518, 638);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(456, 60);
            this.pictureBox1.TabIndex = 6;
            this.pictureBox1.TabStop = false;
            // 
            // Form1
            // 
            this.AutoScroll = true;
            this.AutoSize = true;
            this.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.ClientSize = new System.Drawing.Size(990, 724);
            this.Controls.Add(this.pictureBox1);
            this.Controls.Add(this.button_errors);
            this.Controls.Add(this.label_statusIndicator);
            this.Controls.Add(this.progressBar_form1);
            this.DoubleBuffered = true;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Fixed3D;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "Form1";
            this.Text = "TI GER";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.Form1_FormClosed);
            this.Load += new System.EventHandler(this.Form1_Load);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #region Microsoft Developer required function
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #endregion


        private System.ComponentModel.IContainer components;
        /// <summary>
        /// Runs the endless 10 ms polling loop; Form1_Load starts it once and nothing in this class
        /// cancels it.
        /// </summary>
        private System.ComponentModel.BackgroundWorker backgroundWorkerForm1_ErrorDisplay;
        private System.Windows.Forms.ProgressBar progressBar_form1;
        private System.Windows.Forms.Label label_statusIndicator;
        private System.Windows.Forms.Button button_errors;
        private System.Windows.Forms.PictureBox pictureBox1;













        /*local DEfines used for efficiency over the busref*/
        private const byte Enable_ALL_SPI_PULL_UP = 7;
        private const byte Disable_ALL_SPI_PULL_UP = 8;
        private const byte Enable_ALL_I2C_PULL_UP = 9;
        private const byte Disable_ALL_I2C_PULL_UP = 10;

        private const byte Enable_World_power = 11;
        private const byte Disable_World_power = 12;

        /// <summary>
        /// Per-pin command codes come in blocks 16 apart: low from 16, high from 32, read from 48.
        /// A pin's three codes therefore differ by 16 each, e.g. IO_3low 19, IO_3high 35, IO_3read
        /// 51. The SPI pins continue each block after IO_11, so SSlow is 28, SShigh 44 and SSread
        /// 60.
        /// </summary>
        private const byte IO_0low = 16;
        private const byte IO_1low = 17;
        private const byte IO_2low = 18;
        private const byte IO_3low = 19;
        private const byte IO_4low = 20;
        private const byte IO_5low = 21;
        private const byte IO_6low = 22;
        private const byte IO_7low = 23;
        private const byte IO_8low = 24;
        private const byte IO_9low = 25;
        private const byte IO_10low = 26;
        private const byte IO_11low = 27;


        private const byte IO_0high = 32;
        private const byte IO_1high = 33;
        private const byte IO_2high = 34;
        private const byte IO_3high = 35;
        private const byte IO_4high = 36;
        private const byte IO_5high = 37;
        private const byte IO_6high = 38;
        private const byte IO_7high = 39;
        private const byte IO_8high = 40;
        private const byte IO_9high = 41;
        private const byte IO_10high = 42;
        private const byte IO_11high = 43;

        private const byte IO_0read = 48;
        private const byte IO_1read = 49;
        private const byte IO_2read = 50;
        private const byte IO_3read = 51;
        private const byte IO_4read = 52;
        private const byte IO_5read = 53;
        private const byte IO_6read = 54;
        private const byte IO_7read = 55;
        private const byte IO_8read = 56;
        private const byte IO_9read = 57;
        private const byte IO_10read = 58;
        private const byte IO_11read = 59;

        private const byte SSlow = 28;
        private const byte SCLKlow = 29;
        private const byte MOSIlow = 30;
        private const byte MISOlow = 31;

        private const byte SShigh = 44;
        private const byte SCLKhigh = 45;
        private const byte MOSIhigh = 46;
        private const byte MISOhigh = 47;

        private const byte SSread = 60;
        private const byte SCLKread = 61;
        private const byte MOSIread = 62;
        private const byte MISOread = 63;

        private const byte Measure_ADCs = 64;
        private const byte LEDon = 65;
        private const byte LEDoff = 66;
        private const byte LEDBlinkFalse = 66;
        private const byte LEDBlinkTrue = 67;

        private const byte CHIP_OSC_Enable = 68;
        private const byte PIC_OSC_Enable = 71;

        private const byte REINITIALIZE_TIger = 73;

        private const byte I2C_OPEN = 80;
        private const byte I2C_WRITE_8 = 81;
        private const byte I2C_READ_8 = 82;
        private const byte I2C_CLOSE = 83;
        private const byte I2C_WRITE_MULTI = 84;
        private const byte I2C_READ_MULTI = 85;
        private const byte I2C_SEND_CLOCKS = 86;
        private const byte I2C_SEND_START = 87;
        private const byte I2C_SEND_RESTART = 88;
        private const byte I2C_SEND_STOP = 89;
        private const byte I2C_FIND_ALL_ADDRESSES = 90;
        private const byte I2C_TEST_ANY_ERRORS = 91;
        private const byte I2C_SET_SCL_SPEED = 92;

        private const byte SPI_READ_WRITE = 96;
        private const byte PRELOAD_32_TO_63 = 97;
        private const byte ADD_A_DELAY = 98;


        private const byte USART_OPEN = 99;
        private const byte USART_READ_WORDS = 100;
        private const byte USART_WRITE_WORDS = 101;
        private const byte USART_SetBaudRate = 102;
        private const byte USART_CLOSE = 103;
        private const byte USART_GetStatus = 104;
        
        private const byte ReadFirmwareRev = 113;
        private const byte ReadBoardType = 114;

        private const byte Power_Down_TIGER = 115;

        private const byte Power_Up_TIGER = 116;

        private const byte SetDacVoltage = 117;
        private const byte GetTigerStatus = 118;
        private const byte GetTigerCompleteStatus = 119;
        private const byte USB_loopBackTest = 120;
        private const byte timerIntervalCounter = 121;

        private const byte Pattern_No_1 = 128;


        private const byte IO_Alow = 134;
        private const byte IO_Blow = 135;
        private const byte IO_A3V = 136;
        private const byte IO_B3V = 137;
        private const byte IO_A5V = 138;
        private const byte IO_B5V = 139;
        private const byte IO_Aread = 140;
        private const byte IO_Bread = 141;
        /// <summary>
        /// These codes run in the same order as the io_ indices below, 144 plus the index: IO_0 is
        /// 144, IO_11 is 155, and io_cs (12) through io_miso (15) map to SS at 156 through MISO at
        /// 159.
        /// </summary>
        private const byte IO_A__5TO3_3TO5 = 142;
        private const byte IO_B__5TO3_3TO5 = 143;
        private const byte IO_0__5TO3_3TO5 = 144;
        private const byte IO_1__5TO3_3TO5 = 145;
        private const byte IO_2__5TO3_3TO5 = 146;
        private const byte IO_3__5TO3_3TO5 = 147;
        private const byte IO_4__5TO3_3TO5 = 148;
        private const byte IO_5__5TO3_3TO5 = 149;
        private const byte IO_6__5TO3_3TO5 = 150;
        private const byte IO_7__5TO3_3TO5 = 151;
        private const byte IO_8__5TO3_3TO5 = 152;
        private const byte IO_9__5TO3_3TO5 = 153;
        private const byte IO_10__5TO3_3TO5 = 154;
        private const byte IO_11__5TO3_3TO5 = 155;
        private const byte SS__5TO3_3TO5 = 156;
        private const byte SCLK__5TO3_3TO5 = 157;
        private const byte MOSI__5TO3_3TO5 = 158;
        private const byte MISO__5TO3_3TO5 = 159;

        private const byte OSChigh = 0;
        private const byte OSClow = 0;  /*leaving these set to zero helps prevent the OSCs from being accidentally changed*/





        private const string CalteZaVendorID = "0451";
        private const string TIgerProductID_usingHID = "3C01";
        private const string TIgerProductID_usingCDC = "3C00";
        private const string TIgerTesterProductID_usingHID = "3C02";

        private const string TestFailed_S = "***FAIL***, ";
        private const string TestPassed_S = "***PASS***, ";

        /// <summary>
        /// Row indices into the StorageData tables, which are read as [index, 1];
        /// monitorPowerDownState uses io_pDwn_state (23) and PowerDownTigerWithPWRDWNpin (26).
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
        /// The one Communication object for the board, created in Form1_Load and shared by
        /// reference with every panel; WndProc skips it while it is still null.
        /// </summary>
        Communication tiger;
        /// <summary>
        /// The ERRORS button's starting color, captured in Form1_Load before the worker can turn it
        /// red, and handed to each new errorsDisplay.
        /// </summary>
        Color originalButtonColor = new Color();

        // "this.Controls.Add" - use this function to add controls to Form1.
        // To use this function, initialize the control needed with its dimensions and then call this function.


        int defaultControlsLoc_y;
        int defaultControlsLoc_x;
        int defaultControlGap;
        /// <summary>
        /// Left edge of the last control placed in the top row. Each placement moves it left by
        /// that control's width less defaultControlGap, so the row fills from right to left.
        /// </summary>
        int defaultControlsLocOccupied;
        /// <summary>
        /// Stays null until InitializeComponent_Proj_Panel runs last in the panel sequence; panels
        /// built earlier get null in their constructors and receive the real one through setters.
        /// </summary>
        p_userProject Proj_Panel;
        baseConverter BaseConverter_Panel;
        buttons_calcNote buttons_calcNote_Panel;
        buttons_tigerHelp buttons_tigerHelp_Panel;
        display display_Panel;
        tigerConnected tigerConnected_Panel;
        errorsDisplay errorDisplayForm;


        // EVENT hERE: Load
        private void Form1_Load(object sender, EventArgs e)
        {
            //The Communication class needs a windows handle to send errors to this application
            IntPtr winHandle = new IntPtr();
            // Reading Handle creates the window handle if it does not exist yet, so the value
            // handed to Communication refers to a real window.
            winHandle = this.Handle;
            
            //create the tiger object
            string userDefinedHardwareID = "TIGER";
            string VPID = "";
            string DevPath = "";
            // Captured before the worker starts, because the worker may turn the button red.
            originalButtonColor = button_errors.BackColor;
            tiger = new Communication(userDefinedHardwareID, VPID, DevPath, winHandle);

            //Set the default location of unmoved controls on Form1
            defaultControlsLoc_x = ClientSize.Width;
            defaultControlsLoc_y =  2;
            // The start edge set here is replaced by a fixed 1000 in
            // InitializeComponent_BaseConverter_Panel, which places the first panel.
            defaultControlsLocOccupied = defaultControlsLoc_x;
            defaultControlGap = 3;

            // Each worker pass runs on the UI thread through Invoke, and
            // DisableEnableProjectControls skips a null Proj_Panel, so a pass that comes before
            // the panels exist leaves them untouched.
            startbackgroundWorkerForm1_DisplayErrors(); 

            // InitializeComponent_Proj_Panel later replaces this title with the project's own
            // label text.
            this.Text = "USER PROJECT " + " Rev 0.00.00";


            // Each top-row panel is placed to the left of the one before it. display_Panel must
            // exist before Proj_Panel, which takes it in its constructor. display_Panel and
            // tigerConnected_Panel are built while Proj_Panel is still null and are given it
            // through the two setter calls below.
            InitializeComponent_BaseConverter_Panel();
            InitializeComponent_buttons_calcNote_Panel();
            InitializeComponent_buttons_tigerHelp_Panel();
            InitializeComponent_display_Panel();
            InitializeComponent_tigerConnected_Panel();
            InitializeComponent_Proj_Panel();
            tigerConnected_Panel.setProj_panelObject(Proj_Panel); //This is odd, but when the tigerConnected_Panel button is pressed, the Proj_Panel is reset
                                                              //to Initialize_project(); and everything need to be realigned.

            InitializeComponent_buttonErrors();

            // display_Panel was constructed with a null Proj_Panel, so it is given the real one
            // here.
            display_Panel.A_set_p_userProjectObject(Proj_Panel);

        }

        // EVENT
        private void Form1_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Resets the board through the shared Communication object once the window has closed.
            closeProjectReasources();
        }


        private void closeProjectReasources()
        {
            tiger.ResetTigerHarware();
        }


        /// <summary>
        /// Creates the project panel once display_Panel exists, at a fixed spot below the top row,
        /// then adopts the panel's own title text for the window.
        /// </summary>
        private void InitializeComponent_Proj_Panel()
        {
            //CREATE the panel, giving it the locations and opportunity to push/pull other panels around.
            Proj_Panel = new p_userProject(
                this.tiger,
                this.progressBar_form1,
                this.display_Panel,
                this.label_statusIndicator);

            this.Controls.Add(this.Proj_Panel);

            this.Proj_Panel.AutoSize = true;
            this.Proj_Panel.Location = new Point(5, 85);
            this.Proj_Panel.Name = "Proj_Panel";
            this.Proj_Panel.Size = new Size(1000, 521);
            this.Proj_Panel.TabIndex = 0;
            this.Proj_Panel.Text = "p_userProject";


            this.Text = Proj_Panel.getForm1Label_projectString();
        }

        private void InitializeComponent_form_Proj()
        {
            //CREATE the panel, giving it the locations and opportunity to push/pull other panels around.
            Proj_Panel = new p_userProject(
                tiger,
                progressBar_form1,
                display_Panel,
                label_statusIndicator);
        }

        /// <summary>
        /// Called on every worker pass; changes Enabled only when it differs from the wanted value,
        /// and does nothing while Proj_Panel is null.
        /// </summary>
        private void DisableEnableProjectControls(Boolean Enable)
        {
            if (Proj_Panel != null)
            {
                if (Enable == true)
                {
                    if (Proj_Panel.Enabled == false)
                        Proj_Panel.Enabled = true;
                }
                else
                {
                    if (Proj_Panel.Enabled == true)
                        Proj_Panel.Enabled = false;
                }
            }
        }


        private void InitializeComponent_BaseConverter_Panel()
        {
            defaultControlsLoc_x = ClientSize.Width;
            // Trace with the sizes set below, if AutoSize leaves them unchanged: Base Converter
            // goes to 1000 - 120 + 3 = 883, buttons_calcNote to 883 - 45 + 3 = 841, and
            // buttons_tigerHelp to 841 - 45 + 3 = 799.
            defaultControlsLocOccupied = 1000;
            BaseConverter_Panel = new baseConverter();
            this.Controls.Add(this.BaseConverter_Panel);

            this.BaseConverter_Panel.AutoSize = true;
            this.BaseConverter_Panel.Name = "BaseConverter_Panel";
            this.BaseConverter_Panel.Size = new Size(120, 79);
            this.BaseConverter_Panel.TabIndex = 0;
            this.BaseConverter_Panel.Text = "Base Converter";



            // Push/pull
            int currentPanelWidth = this.BaseConverter_Panel.Size.Width;
            defaultControlsLocOccupied = defaultControlsLocOccupied - currentPanelWidth + defaultControlGap;
            this.BaseConverter_Panel.Location = new Point(defaultControlsLocOccupied, defaultControlsLoc_y);
        }


        private void InitializeComponent_buttons_calcNote_Panel()
        {
            buttons_calcNote_Panel = new buttons_calcNote();
            this.Controls.Add(this.buttons_calcNote_Panel);

            this.buttons_calcNote_Panel.AutoSize = true;
            this.buttons_calcNote_Panel.Name = "buttons_calcNote_Panel";
            this.buttons_calcNote_Panel.Size = new Size(45, 79);
            this.buttons_calcNote_Panel.TabIndex = 0;
            this.buttons_calcNote_Panel.Text = "buttons_calcNote";

            // Push/pull
            int currentPanelWidth = this.buttons_calcNote_Panel.Size.Width;
            defaultControlsLocOccupied = defaultControlsLocOccupied - currentPanelWidth + defaultControlGap;
            this.buttons_calcNote_Panel.Location = new Point(defaultControlsLocOccupied, defaultControlsLoc_y);
        }

        private void InitializeComponent_buttons_tigerHelp_Panel()
        {
            buttons_tigerHelp_Panel = new buttons_tigerHelp(tiger, progressBar_form1);
            this.Controls.Add(this.buttons_tigerHelp_Panel);

            this.buttons_tigerHelp_Panel.AutoSize = true;
            this.buttons_tigerHelp_Panel.Name = "buttons_tigerHelp_Panel";
            this.buttons_tigerHelp_Panel.Size = new Size(45, 79);
            this.buttons_tigerHelp_Panel.TabIndex = 0;
            this.buttons_tigerHelp_Panel.Text = "buttons_tigerHelp";

            // Push/pull
            int currentPanelWidth = this.buttons_tigerHelp_Panel.Size.Width;
            defaultControlsLocOccupied = defaultControlsLocOccupied - currentPanelWidth + defaultControlGap;
            this.buttons_tigerHelp_Panel.Location = new Point(defaultControlsLocOccupied, defaultControlsLoc_y);
        }
        private void InitializeComponent_display_Panel()
        {
            display_Panel = new display(tiger, progressBar_form1, Proj_Panel);
            this.Controls.Add(this.display_Panel);

            this.display_Panel.AutoSize = true;
            this.display_Panel.Name = "display_Panel";
            this.display_Panel.Size = new Size(120, 79);
            this.display_Panel.TabIndex = 0;
            this.display_Panel.Text = "display";
            // An AutoSize panel grows to fit its content when its parent lays it out; Windows does
            // that at once, Mono only later, so the width read below is made the grown one here.
            this.display_Panel.Size = this.display_Panel.PreferredSize;

            // Push/pull
            int currentPanelWidth = this.display_Panel.Size.Width;
            defaultControlsLocOccupied = defaultControlsLocOccupied - currentPanelWidth + defaultControlGap;
            this.display_Panel.Location = new Point(defaultControlsLocOccupied, defaultControlsLoc_y);
        }


        private void InitializeComponent_tigerConnected_Panel()
        {
            tigerConnected_Panel = new tigerConnected(tiger, progressBar_form1, Proj_Panel);
            this.Controls.Add(this.tigerConnected_Panel);
            this.tigerConnected_Panel.AutoSize = true;
            this.tigerConnected_Panel.Name = "tigerConnected_Panel";
            this.tigerConnected_Panel.Size = new Size(100, 79);
            this.tigerConnected_Panel.TabIndex = 0;
            this.tigerConnected_Panel.Text = "tigerConnected";

            // Push/pull
            int currentPanelWidth = this.tigerConnected_Panel.Size.Width;
            defaultControlsLocOccupied = defaultControlsLocOccupied - currentPanelWidth + defaultControlGap;
            this.tigerConnected_Panel.Location = new Point(defaultControlsLocOccupied, defaultControlsLoc_y);
        }

        /// <summary>
        /// The ERRORS button is placed last, to the left of tigerConnected_Panel and 3 px lower
        /// than the panels.
        /// </summary>
        private void InitializeComponent_buttonErrors()
        {
            int currentPanelWidth = button_errors.Size.Width;
            defaultControlsLocOccupied = defaultControlsLocOccupied - currentPanelWidth + defaultControlGap;
            this.button_errors.Location = new Point(defaultControlsLocOccupied, defaultControlsLoc_y+3);
        }


        /// <summary>
        /// Keeps a single error window: a new errorsDisplay is made only when no form of that type
        /// is open, and otherwise the one held in errorDisplayForm is raised. Each new window is
        /// handed the button and its original color.
        /// </summary>
        private void button_errors_Click(System.Object sender, System.EventArgs e)
        {
            if (!IsFormAlreadyOpen(typeof(errorsDisplay)))
            {
                errorDisplayForm = new errorsDisplay(button_errors, originalButtonColor);
                errorDisplayForm.Show();
                errorDisplayForm.openErrorForm();
                errorDisplayForm.BringToFront();
            }
            else
            {
                errorDisplayForm.BringToFront();
            }
        }

        /// <summary>
        /// Matches on exact runtime type across Application.OpenForms, so a subclass of FormType
        /// does not count; returns false when nothing matches.
        /// </summary>
        public static bool IsFormAlreadyOpen(Type FormType)
        {
            foreach (Form OpenForm in Application.OpenForms)
            {
                if (OpenForm.GetType() == FormType)

                    return true;
            }
            return false;
        }





        private void InitializeComponent_button_Debug()
        {
            this.button_debugCode = new System.Windows.Forms.Button();
            // 
            // button_debugCode
            // 
            this.Controls.Add(this.button_debugCode);
            this.button_debugCode.Location = new System.Drawing.Point(200, 12);
            this.button_debugCode.Name = "button_debugCode";
            this.button_debugCode.Size = new System.Drawing.Size(65, 23);
            this.button_debugCode.TabIndex = 2;
            this.button_debugCode.Text = "DEBUG";
            this.button_debugCode.UseVisualStyleBackColor = true;
            this.button_debugCode.Click += new System.EventHandler(this.button_debugCode_Click);
        }

        private void button_debugCode_Click(object sender, EventArgs e)
        {
            DebugCode();
        }

        private void DebugCode()
        {
            while (true)
            {
                tiger.LED_Control("on");
                tiger.LED_Control("off");
            }
        }




        // This is for error processing
        // Background worker Form1 - Display Errors
        // This runs every 10ms looking for an created errors to display in a messagebox
        private delegate void Delegatebutton_errors_DisplayErrors();
        /// <summary>
        /// Endless loop. Each pass blocks in Invoke until the UI thread has run the checks, then
        /// sleeps 10 ms, so passes never overlap and the interval is 10 ms plus the time the checks
        /// take.
        /// </summary>
        private void backgroundWorkerForm1_ErrorDisplay_DoWork(object sender, DoWorkEventArgs e)
        {
            while (true)
            {
                backgroundWorkerInForm1_DisplayErrors();
                Thread.Sleep(10);  
            }
        }

        public void backgroundWorkerInForm1_DisplayErrors() // background worker thread communicating to form 1
        {
            // Invoke makes the worker wait while monitorPowerDownState and monitorErrors run on
            // the UI thread, where the controls they change may be touched.
            button_errors.Invoke(new Delegatebutton_errors_DisplayErrors(backgroundWorkerForm1_DisplayErrors));
        }

        public void backgroundWorkerForm1_DisplayErrors() 
        {
            // Power state first, then errors; both read shared static state in StorageData and
            // ErrorQueue on the UI thread.
            monitorPowerDownState();
            monitorErrors();
        }


        private void startbackgroundWorkerForm1_DisplayErrors()
        { 
            // BackgroundWorker throws if RunWorkerAsync is called while it is busy, so a second
            // start is skipped.
            if (backgroundWorkerForm1_ErrorDisplay.IsBusy == false)
            {
                // Start the asynchronous operation.
                backgroundWorkerForm1_ErrorDisplay.RunWorkerAsync();
            }
        }


        /// <summary>
        /// Disables the project panel only when the power-down-by-pin setting is the string "true"
        /// and the current state reads "POWERED_DOWN". Every other combination, including other
        /// spellings of those strings, enables it.
        /// </summary>
        private void monitorPowerDownState()
        {
            //Turn off all tigerRexActive Modules.  TIGER is in low power mode
            if (StorageData.TIGER_Power_Down_States[PowerDownTigerWithPWRDWNpin, 1] == "true")
            {
                if (StorageData.CurrentTigerIOStates[io_pDwn_state, 1] == "POWERED_DOWN")
                {
                    DisableEnableProjectControls(false);
                }
                else
                {
                    DisableEnableProjectControls(true);
                }
            }
            else
            {
                DisableEnableProjectControls(true);
            }
        }


        /// <summary>
        /// While no error window is open, a non-empty ErrorQueue turns the button red, and nothing
        /// in this class turns it back. While the window is open, each pass refreshes its text so
        /// errors added meanwhile appear.
        /// </summary>
        private void monitorErrors()
        {
            // Change color if needed to indicate an error message is waitning.
            if (!IsFormAlreadyOpen(typeof(errorsDisplay)))
            {   if (ErrorQueue.getAnyErrors())
                {
                    if (button_errors.BackColor != System.Drawing.Color.Red)
                    {
                        button_errors.BackColor = Color.Red;
                    }
                }
            }
            else
            {
                // this line can be run only when errorDisplayForm is instantiated...that is why I placed it here where the error form is necessarliy open.
                if (errorDisplayForm != null)
                {
                    errorDisplayForm.populateTextBox(); //In case more and more errors are still comming in, lets add them.
                }
            }
        }

        //Define WndProc for the TIGER USB API
        protected override void WndProc(ref Message m)
        {
            // Exceptions from the USB check are swallowed so that base.WndProc always runs; tiger
            // is null for messages that arrive before Form1_Load.
            try
            {
                if (tiger != null)
                {
                    tiger.MonitorUSBBusHardwareForChange(ref m);
                }
            }
            catch
            {
            }
            base.WndProc(ref m);
        }
    }

    //-------CLASSES   - literally every other class here is not a part of the main Form1.cs file.
    public static class ErrorQueue
    {
        /// <summary>
        /// Newest-first list of messages. The last slot always holds the empty string set by the
        /// static constructor, because additions only insert at index 0 and clearing keeps the
        /// length.
        /// </summary>
        static string[] Errors;
        /// <summary>
        /// Cached result, recomputed on every getAnyErrors call.
        /// </summary>
        static bool AnyErrors;

        static ErrorQueue() //Initializing the static class
        {
            ErrorQueue.AnyErrors = false;
            Errors = new string[1];
            for (int i = 0; i < Errors.Length; i++)
            {
                Errors[i] = "";
            }
        }

        /// <summary>
        /// Blanks every slot but keeps the length, so getAnyErrors reports false afterwards and
        /// later errors still go in at index 0, ahead of the blanks.
        /// </summary>
        public static void ClearErrorAray()
        {
            for (int i = 0; i < Errors.Length; i++)
            {
                Errors[i] = "";
            }
        }

        /// <summary>
        /// Looks only at slot 0, which holds the newest message. That is enough because
        /// ErrorHandler stores every message with the "ERROR - " prefix, so a stored entry is never
        /// empty.
        /// </summary>
        public static bool getAnyErrors()
        {
            if (Errors == null)
                return false;

            if (Errors[0] != "")
                ErrorQueue.AnyErrors = true;
            else
                ErrorQueue.AnyErrors = false;
            return ErrorQueue.AnyErrors;
        }

        /// <summary>
        /// Prefixes "ERROR - " and, when ForeceDisplay is true, shows a modal message box on the
        /// calling thread before storing. For example, ("x", false) stores "ERROR - x" at index 0
        /// with no box.
        /// </summary>
        public static void ErrorHandler(string error, bool ForeceDisplay)
        {
            string StoreMessage = "";
                StoreMessage = "ERROR - " + error;
                if (ForeceDisplay == true)
                {
                    MessageBox.Show(StoreMessage);
                }
                AddCurrentErrorTo_Errors(StoreMessage);
        }


        /// <summary>
        /// Grows the array by one and shifts existing entries right by one, putting the new error
        /// at 0. For example, ["b", "a", ""] becomes ["c", "b", "a", ""]. The shift starts at the
        /// new last slot, which takes the old last entry.
        /// </summary>
        static void AddCurrentErrorTo_Errors(string error)
        {
            // enlarge it
            string[] temp = new string[Errors.Length + 1];
            for (int i = 0; i < Errors.Length; i++)
            {
                temp[i] = Errors[i];
            }
            // make a space
            for (int i = Errors.Length; i>0; i--)
            {
                temp[i] = temp[i - 1];
            }
            // put it in
            temp[0] = error;
            Errors = temp;

            temp.Initialize();
        }

        /// <summary>
        /// Returns the live array, not a copy. The next added error replaces Errors with a new
        /// array, so a caller's reference keeps the older list.
        /// </summary>
        public static string[] GetErrorsList()
        {
            return Errors;
        }

    }




}
