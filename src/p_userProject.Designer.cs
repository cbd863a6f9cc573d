namespace DorviTec
{
    partial class p_userProject
    {
        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.Windows.Forms.DataVisualization.Charting.ChartArea chartArea1 = new System.Windows.Forms.DataVisualization.Charting.ChartArea();
            System.Windows.Forms.DataVisualization.Charting.Series series1 = new System.Windows.Forms.DataVisualization.Charting.Series();
            System.Windows.Forms.DataVisualization.Charting.Series series2 = new System.Windows.Forms.DataVisualization.Charting.Series();
            System.Windows.Forms.DataVisualization.Charting.Series series3 = new System.Windows.Forms.DataVisualization.Charting.Series();
            System.Windows.Forms.DataVisualization.Charting.Series series4 = new System.Windows.Forms.DataVisualization.Charting.Series();
            System.Windows.Forms.DataVisualization.Charting.Series series5 = new System.Windows.Forms.DataVisualization.Charting.Series();
            System.Windows.Forms.DataVisualization.Charting.Series series6 = new System.Windows.Forms.DataVisualization.Charting.Series();
            this.panel_userProject = new System.Windows.Forms.Panel();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.button_readAll = new System.Windows.Forms.Button();
            this.button_writeAll = new System.Windows.Forms.Button();
            this.button_readSelected = new System.Windows.Forms.Button();
            this.button_writeSelected = new System.Windows.Forms.Button();
            this.button_deselectGrid = new System.Windows.Forms.Button();
            this.button_zeroGrid = new System.Windows.Forms.Button();
            this.button_SaveGridToFile = new System.Windows.Forms.Button();
            this.button_RecallGridFromFile = new System.Windows.Forms.Button();
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.label62 = new System.Windows.Forms.Label();
            this.label63 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.button_Unlock_TIEEPROM = new System.Windows.Forms.Button();
            this.label_Unlock_TIEEPROM_Message = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.button_Unlock_TITEST = new System.Windows.Forms.Button();
            this.label_Unlock_TITEST_Message = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.button_Micro_Reset = new System.Windows.Forms.Button();
            this.label_Micro_Reset_Message = new System.Windows.Forms.Label();
            this.button_RevID = new System.Windows.Forms.Button();
            this.label_RevID = new System.Windows.Forms.Label();
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.label50 = new System.Windows.Forms.Label();
            this.label64 = new System.Windows.Forms.Label();
            this.tabPage3 = new System.Windows.Forms.TabPage();
            this.label51 = new System.Windows.Forms.Label();
            this.label65 = new System.Windows.Forms.Label();
            this.tabPage4 = new System.Windows.Forms.TabPage();
            this.label60 = new System.Windows.Forms.Label();
            this.label66 = new System.Windows.Forms.Label();
            this.button_ProgEEPROM = new System.Windows.Forms.Button();
            this.button_ReloadEEPROM = new System.Windows.Forms.Button();
            this.tabPage5 = new System.Windows.Forms.TabPage();
            this.label52 = new System.Windows.Forms.Label();
            this.label67 = new System.Windows.Forms.Label();
            this.tabPage16 = new System.Windows.Forms.TabPage();
            this.label58 = new System.Windows.Forms.Label();
            this.label68 = new System.Windows.Forms.Label();
            this.tabPage6 = new System.Windows.Forms.TabPage();
            this.label_OTP_ADDRESS = new System.Windows.Forms.Label();
            this.textBox_OTP_ADDRESS = new System.Windows.Forms.TextBox();
            this.label_OTP_DATA = new System.Windows.Forms.Label();
            this.textBox_OTP_DATA = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.comboBox_Soldered_Socket = new System.Windows.Forms.ComboBox();
            this.label9 = new System.Windows.Forms.Label();
            this.button_microResetSocket = new System.Windows.Forms.Button();
            this.checkBox2 = new System.Windows.Forms.CheckBox();
            this.checkBox1 = new System.Windows.Forms.CheckBox();
            this.button_LoadHEXOTP = new System.Windows.Forms.Button();
            this.label_OTP_Message = new System.Windows.Forms.Label();
            this.Check_OTP_stat = new System.Windows.Forms.Button();
            this.OTP_Stat_label = new System.Windows.Forms.Label();
            this.tabPage7 = new System.Windows.Forms.TabPage();
            this.label6 = new System.Windows.Forms.Label();
            this.textBox_DEVRAM_Address = new System.Windows.Forms.TextBox();
            this.label7 = new System.Windows.Forms.Label();
            this.textBox_DEVRAM_Data = new System.Windows.Forms.TextBox();
            this.label8 = new System.Windows.Forms.Label();
            this.checkBox_ProgramDevRam = new System.Windows.Forms.CheckBox();
            this.checkBox_ProgramOTPMemoryAlso = new System.Windows.Forms.CheckBox();
            this.checkBox_VerifyDevRAM = new System.Windows.Forms.CheckBox();
            this.button_LoadHEX_DEVRAM = new System.Windows.Forms.Button();
            this.label_DEVRAM_Message = new System.Windows.Forms.Label();
            this.tabPage8 = new System.Windows.Forms.TabPage();
            this.label61 = new System.Windows.Forms.Label();
            this.label72 = new System.Windows.Forms.Label();
            this.button_ReadFromFIFO_RAM = new System.Windows.Forms.Button();
            this.tabPage9 = new System.Windows.Forms.TabPage();
            this.label59 = new System.Windows.Forms.Label();
            this.label73 = new System.Windows.Forms.Label();
            this.Eval_tab = new System.Windows.Forms.TabPage();
            this.Burst_Receive = new System.Windows.Forms.Button();
            this.Default_trim = new System.Windows.Forms.Button();
            this.label77 = new System.Windows.Forms.Label();
            this.tabControl4 = new System.Windows.Forms.TabControl();
            this.tabPage10 = new System.Windows.Forms.TabPage();
            this.label10 = new System.Windows.Forms.Label();
            this.transducer_Freq = new System.Windows.Forms.TextBox();
            this.label35 = new System.Windows.Forms.Label();
            this.groupBox7 = new System.Windows.Forms.GroupBox();
            this.label11 = new System.Windows.Forms.Label();
            this.BPF_B1 = new System.Windows.Forms.TextBox();
            this.label36 = new System.Windows.Forms.Label();
            this.label12 = new System.Windows.Forms.Label();
            this.BPF_A2 = new System.Windows.Forms.TextBox();
            this.label37 = new System.Windows.Forms.Label();
            this.label13 = new System.Windows.Forms.Label();
            this.BPF_A3 = new System.Windows.Forms.TextBox();
            this.label38 = new System.Windows.Forms.Label();
            this.label14 = new System.Windows.Forms.Label();
            this.LP_B1 = new System.Windows.Forms.TextBox();
            this.label39 = new System.Windows.Forms.Label();
            this.label15 = new System.Windows.Forms.Label();
            this.LP_A2 = new System.Windows.Forms.TextBox();
            this.label42 = new System.Windows.Forms.Label();
            this.Burst_num = new System.Windows.Forms.Label();
            this.burst_bar = new System.Windows.Forms.HScrollBar();
            this.label53 = new System.Windows.Forms.Label();
            this.label54 = new System.Windows.Forms.Label();
            this.downsample_label = new System.Windows.Forms.Label();
            this.downsample_bar = new System.Windows.Forms.HScrollBar();
            this.label55 = new System.Windows.Forms.Label();
            this.label56 = new System.Windows.Forms.Label();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.push_pull = new System.Windows.Forms.RadioButton();
            this.single_end = new System.Windows.Forms.RadioButton();
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.LNA_Gain64 = new System.Windows.Forms.RadioButton();
            this.LNA_Gain59 = new System.Windows.Forms.RadioButton();
            this.LNA_Gain54 = new System.Windows.Forms.RadioButton();
            this.LNA_Gain40 = new System.Windows.Forms.RadioButton();
            this.groupBox6 = new System.Windows.Forms.GroupBox();
            this.internal_clk = new System.Windows.Forms.RadioButton();
            this.ext_clk = new System.Windows.Forms.RadioButton();
            this.Clk_sync = new System.Windows.Forms.RadioButton();
            this.groupBox5 = new System.Windows.Forms.GroupBox();
            this.FIFO_12bit = new System.Windows.Forms.RadioButton();
            this.FIFO_8LSB = new System.Windows.Forms.RadioButton();
            this.FIFO_8MSB = new System.Windows.Forms.RadioButton();
            this.FIFO_Mid8 = new System.Windows.Forms.RadioButton();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.VREG_5V = new System.Windows.Forms.RadioButton();
            this.VREG_8V = new System.Windows.Forms.RadioButton();
            this.trackBar1 = new System.Windows.Forms.TrackBar();
            this.label100 = new System.Windows.Forms.Label();
            this.label200 = new System.Windows.Forms.Label();
            this.label300 = new System.Windows.Forms.Label();
            this.label400 = new System.Windows.Forms.Label();
            this.label500 = new System.Windows.Forms.Label();
            this.tabPage15 = new System.Windows.Forms.TabPage();
            this.Monitor_Chart = new System.Windows.Forms.DataVisualization.Charting.Chart();
            this.Monitor_Start = new System.Windows.Forms.Button();
            this.Monitor_ClearButton = new System.Windows.Forms.Button();
            this.label16 = new System.Windows.Forms.Label();
            this.label17 = new System.Windows.Forms.Label();
            this.Monitor_trig = new System.Windows.Forms.Button();
            this.Monitor_Resolution = new System.Windows.Forms.Button();
            this.Monitor_clear = new System.Windows.Forms.CheckBox();
            this.MonitorExportDataCheck = new System.Windows.Forms.CheckBox();
            this.label18 = new System.Windows.Forms.Label();
            this.MonitorNoLoopsTextBox = new System.Windows.Forms.TextBox();
            this.label19 = new System.Windows.Forms.Label();
            this.CurrentLoopLabel = new System.Windows.Forms.Label();
            this.label74 = new System.Windows.Forms.Label();
            this.tabPage11 = new System.Windows.Forms.TabPage();
            this.tabControl2 = new System.Windows.Forms.TabControl();
            this.tabPage13 = new System.Windows.Forms.TabPage();
            this.label45 = new System.Windows.Forms.Label();
            this.label20 = new System.Windows.Forms.Label();
            this.textBox_lin_txFramePID = new System.Windows.Forms.TextBox();
            this.label22 = new System.Windows.Forms.Label();
            this.comboBox_TxChecksum = new System.Windows.Forms.ComboBox();
            this.label21 = new System.Windows.Forms.Label();
            this.textBox_lin_TxData = new System.Windows.Forms.TextBox();
            this.button_lin_Tx = new System.Windows.Forms.Button();
            this.label46 = new System.Windows.Forms.Label();
            this.label23 = new System.Windows.Forms.Label();
            this.textBox_lin_rxFramePID = new System.Windows.Forms.TextBox();
            this.label24 = new System.Windows.Forms.Label();
            this.textBox_lin_rxNumBytes = new System.Windows.Forms.TextBox();
            this.label25 = new System.Windows.Forms.Label();
            this.comboBox_RxChecksum = new System.Windows.Forms.ComboBox();
            this.button_lin_rx = new System.Windows.Forms.Button();
            this.label26 = new System.Windows.Forms.Label();
            this.textBox_lin_RxData = new System.Windows.Forms.TextBox();
            this.label_distance = new System.Windows.Forms.Label();
            this.textBox_distance = new System.Windows.Forms.TextBox();
            this.tabPage14 = new System.Windows.Forms.TabPage();
            this.label47 = new System.Windows.Forms.Label();
            this.button_measureDistance = new System.Windows.Forms.Button();
            this.label49 = new System.Windows.Forms.Label();
            this.label48 = new System.Windows.Forms.Label();
            this.label41 = new System.Windows.Forms.Label();
            this.label40 = new System.Windows.Forms.Label();
            this.label44 = new System.Windows.Forms.Label();
            this.label43 = new System.Windows.Forms.Label();
            this.tabPage12 = new System.Windows.Forms.TabPage();
            this.label27 = new System.Windows.Forms.Label();
            this.button_Micro_Reset_C_ON = new System.Windows.Forms.Button();
            this.button_Micro_Reset_C_OFF = new System.Windows.Forms.Button();
            this.MicroC_State_label = new System.Windows.Forms.Label();
            this.label33 = new System.Windows.Forms.Label();
            this.button_Unlock_TITEST_C = new System.Windows.Forms.Button();
            this.label_Unlock_TITEST_C_Message = new System.Windows.Forms.Label();
            this.label34 = new System.Windows.Forms.Label();
            this.button_GPIOEN_FOR_DIGITALTEST = new System.Windows.Forms.Button();
            this.label_GPIOEN_FOR_DIGITALTEST = new System.Windows.Forms.Label();
            this.label32 = new System.Windows.Forms.Label();
            this.button_GPIO_Wave = new System.Windows.Forms.Button();
            this.label30 = new System.Windows.Forms.Label();
            this.LNA_output = new System.Windows.Forms.Button();
            this.label31 = new System.Windows.Forms.Label();
            this.datapath_output = new System.Windows.Forms.Button();
            this.label28 = new System.Windows.Forms.Label();
            this.comboBox1 = new System.Windows.Forms.ComboBox();
            this.label29 = new System.Windows.Forms.Label();
            this.comboBox3 = new System.Windows.Forms.ComboBox();
            this.backgroundWorker1 = new System.ComponentModel.BackgroundWorker();
            this.backgroundWorker2 = new System.ComponentModel.BackgroundWorker();
            this.panel_userProject.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.tabControl1.SuspendLayout();
            this.tabPage1.SuspendLayout();
            this.tabPage2.SuspendLayout();
            this.tabPage3.SuspendLayout();
            this.tabPage4.SuspendLayout();
            this.tabPage5.SuspendLayout();
            this.tabPage16.SuspendLayout();
            this.tabPage6.SuspendLayout();
            this.tabPage7.SuspendLayout();
            this.tabPage8.SuspendLayout();
            this.tabPage9.SuspendLayout();
            this.Eval_tab.SuspendLayout();
            this.tabControl4.SuspendLayout();
            this.tabPage10.SuspendLayout();
            this.groupBox7.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.groupBox4.SuspendLayout();
            this.groupBox6.SuspendLayout();
            this.groupBox5.SuspendLayout();
            this.groupBox3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.trackBar1)).BeginInit();
            this.tabPage15.SuspendLayout();
            this.tabPage11.SuspendLayout();
            this.tabControl2.SuspendLayout();
            this.tabPage13.SuspendLayout();
            this.tabPage14.SuspendLayout();
            this.tabPage12.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel_userProject
            // 
            this.panel_userProject.Controls.Add(this.groupBox1);
            this.panel_userProject.Controls.Add(this.tabControl1);
            this.panel_userProject.Location = new System.Drawing.Point(0, 0);
            this.panel_userProject.Name = "panel_userProject";
            this.panel_userProject.Size = new System.Drawing.Size(980, 521);
            this.panel_userProject.TabIndex = 0;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.button_readAll);
            this.groupBox1.Controls.Add(this.button_writeAll);
            this.groupBox1.Controls.Add(this.button_readSelected);
            this.groupBox1.Controls.Add(this.button_writeSelected);
            this.groupBox1.Controls.Add(this.button_deselectGrid);
            this.groupBox1.Controls.Add(this.button_zeroGrid);
            this.groupBox1.Controls.Add(this.button_SaveGridToFile);
            this.groupBox1.Controls.Add(this.button_RecallGridFromFile);
            this.groupBox1.Location = new System.Drawing.Point(3, 3);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(114, 515);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "GRID";
            // 
            // button_readAll
            // 
            this.button_readAll.Location = new System.Drawing.Point(7, 20);
            this.button_readAll.Name = "button_readAll";
            this.button_readAll.Size = new System.Drawing.Size(100, 40);
            this.button_readAll.TabIndex = 0;
            this.button_readAll.Text = "READ ALL";
            this.button_readAll.UseVisualStyleBackColor = true;
            this.button_readAll.Click += new System.EventHandler(this.button_readAll_Click);
            // 
            // button_writeAll
            // 
            this.button_writeAll.Location = new System.Drawing.Point(7, 66);
            this.button_writeAll.Name = "button_writeAll";
            this.button_writeAll.Size = new System.Drawing.Size(100, 40);
            this.button_writeAll.TabIndex = 1;
            this.button_writeAll.Text = "WRITE ALL";
            this.button_writeAll.UseVisualStyleBackColor = true;
            this.button_writeAll.Click += new System.EventHandler(this.button_writeAll_Click);
            // 
            // button_readSelected
            // 
            this.button_readSelected.Location = new System.Drawing.Point(7, 112);
            this.button_readSelected.Name = "button_readSelected";
            this.button_readSelected.Size = new System.Drawing.Size(100, 40);
            this.button_readSelected.TabIndex = 2;
            this.button_readSelected.Text = "READ SELECTED";
            this.button_readSelected.UseVisualStyleBackColor = true;
            this.button_readSelected.Click += new System.EventHandler(this.button_readSelected_Click);
            // 
            // button_writeSelected
            // 
            this.button_writeSelected.Location = new System.Drawing.Point(7, 158);
            this.button_writeSelected.Name = "button_writeSelected";
            this.button_writeSelected.Size = new System.Drawing.Size(100, 40);
            this.button_writeSelected.TabIndex = 3;
            this.button_writeSelected.Text = "WRITE SELECTED";
            this.button_writeSelected.UseVisualStyleBackColor = true;
            this.button_writeSelected.Click += new System.EventHandler(this.button_writeSelected_Click);
            // 
            // button_deselectGrid
            // 
            this.button_deselectGrid.Location = new System.Drawing.Point(7, 204);
            this.button_deselectGrid.Name = "button_deselectGrid";
            this.button_deselectGrid.Size = new System.Drawing.Size(100, 40);
            this.button_deselectGrid.TabIndex = 4;
            this.button_deselectGrid.Text = "DESELECT";
            this.button_deselectGrid.UseVisualStyleBackColor = true;
            this.button_deselectGrid.Click += new System.EventHandler(this.button_resetGrid_Click);
            // 
            // button_zeroGrid
            // 
            this.button_zeroGrid.Location = new System.Drawing.Point(7, 250);
            this.button_zeroGrid.Name = "button_zeroGrid";
            this.button_zeroGrid.Size = new System.Drawing.Size(100, 40);
            this.button_zeroGrid.TabIndex = 5;
            this.button_zeroGrid.Text = "ZERO GRID";
            this.button_zeroGrid.UseVisualStyleBackColor = true;
            this.button_zeroGrid.Click += new System.EventHandler(this.button_zeroGrid_Click);
            // 
            // button_SaveGridToFile
            // 
            this.button_SaveGridToFile.Location = new System.Drawing.Point(7, 296);
            this.button_SaveGridToFile.Name = "button_SaveGridToFile";
            this.button_SaveGridToFile.Size = new System.Drawing.Size(100, 40);
            this.button_SaveGridToFile.TabIndex = 6;
            this.button_SaveGridToFile.Text = "SAVE GRID TO FILE";
            this.button_SaveGridToFile.UseVisualStyleBackColor = true;
            this.button_SaveGridToFile.Click += new System.EventHandler(this.button_SaveGridToFile_Click);
            // 
            // button_RecallGridFromFile
            // 
            this.button_RecallGridFromFile.Location = new System.Drawing.Point(7, 342);
            this.button_RecallGridFromFile.Name = "button_RecallGridFromFile";
            this.button_RecallGridFromFile.Size = new System.Drawing.Size(100, 40);
            this.button_RecallGridFromFile.TabIndex = 7;
            this.button_RecallGridFromFile.Text = "RECALL GRID FROM FILE";
            this.button_RecallGridFromFile.UseVisualStyleBackColor = true;
            this.button_RecallGridFromFile.Click += new System.EventHandler(this.button_RecallGridFromFile_Click);
            // 
            // tabControl1
            // 
            this.tabControl1.Controls.Add(this.tabPage1);
            this.tabControl1.Controls.Add(this.tabPage2);
            this.tabControl1.Controls.Add(this.tabPage3);
            this.tabControl1.Controls.Add(this.tabPage4);
            this.tabControl1.Controls.Add(this.tabPage5);
            this.tabControl1.Controls.Add(this.tabPage16);
            this.tabControl1.Controls.Add(this.tabPage6);
            this.tabControl1.Controls.Add(this.tabPage7);
            this.tabControl1.Controls.Add(this.tabPage8);
            this.tabControl1.Controls.Add(this.tabPage9);
            this.tabControl1.Controls.Add(this.Eval_tab);
            this.tabControl1.Controls.Add(this.tabPage11);
            this.tabControl1.Controls.Add(this.tabPage12);
            this.tabControl1.Location = new System.Drawing.Point(120, 0);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(860, 521);
            this.tabControl1.TabIndex = 1;
            // 
            // tabPage1
            // 
            this.tabPage1.Controls.Add(this.label62);
            this.tabPage1.Controls.Add(this.label63);
            this.tabPage1.Controls.Add(this.label1);
            this.tabPage1.Controls.Add(this.button_Unlock_TIEEPROM);
            this.tabPage1.Controls.Add(this.label_Unlock_TIEEPROM_Message);
            this.tabPage1.Controls.Add(this.label2);
            this.tabPage1.Controls.Add(this.button_Unlock_TITEST);
            this.tabPage1.Controls.Add(this.label_Unlock_TITEST_Message);
            this.tabPage1.Controls.Add(this.label3);
            this.tabPage1.Controls.Add(this.button_Micro_Reset);
            this.tabPage1.Controls.Add(this.label_Micro_Reset_Message);
            this.tabPage1.Controls.Add(this.button_RevID);
            this.tabPage1.Controls.Add(this.label_RevID);
            this.tabPage1.Location = new System.Drawing.Point(4, 22);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage1.Size = new System.Drawing.Size(852, 495);
            this.tabPage1.TabIndex = 0;
            this.tabPage1.Text = "TI TEST";
            this.tabPage1.UseVisualStyleBackColor = true;
            // 
            // label62
            // 
            this.label62.AutoSize = true;
            this.label62.Location = new System.Drawing.Point(10, 10);
            this.label62.Name = "label62";
            this.label62.Size = new System.Drawing.Size(123, 13);
            this.label62.TabIndex = 0;
            this.label62.Text = "TI TEST REGISTERS";
            // 
            // label63
            // 
            this.label63.AutoSize = true;
            this.label63.Location = new System.Drawing.Point(10, 30);
            this.label63.Name = "label63";
            this.label63.Size = new System.Drawing.Size(186, 13);
            this.label63.TabIndex = 1;
            this.label63.Text = "READ / WRITE with the GRID\r\nbuttons on the left.";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(10, 70);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(116, 13);
            this.label1.TabIndex = 2;
            this.label1.Text = "UNLOCK TI EEPROM";
            // 
            // button_Unlock_TIEEPROM
            // 
            this.button_Unlock_TIEEPROM.Location = new System.Drawing.Point(10, 88);
            this.button_Unlock_TIEEPROM.Name = "button_Unlock_TIEEPROM";
            this.button_Unlock_TIEEPROM.Size = new System.Drawing.Size(35, 35);
            this.button_Unlock_TIEEPROM.TabIndex = 3;
            this.button_Unlock_TIEEPROM.UseVisualStyleBackColor = true;
            this.button_Unlock_TIEEPROM.Click += new System.EventHandler(this.button_Unlock_TIEEPROM_Click);
            // 
            // label_Unlock_TIEEPROM_Message
            // 
            this.label_Unlock_TIEEPROM_Message.AutoSize = true;
            this.label_Unlock_TIEEPROM_Message.Location = new System.Drawing.Point(50, 99);
            this.label_Unlock_TIEEPROM_Message.Name = "label_Unlock_TIEEPROM_Message";
            this.label_Unlock_TIEEPROM_Message.Size = new System.Drawing.Size(151, 13);
            this.label_Unlock_TIEEPROM_Message.TabIndex = 4;
            this.label_Unlock_TIEEPROM_Message.Text = "  TI EE is Locked    ";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(10, 135);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(172, 13);
            this.label2.TabIndex = 5;
            this.label2.Text = "UNLOCK TI TEST REGISTERS";
            // 
            // button_Unlock_TITEST
            // 
            this.button_Unlock_TITEST.Location = new System.Drawing.Point(10, 153);
            this.button_Unlock_TITEST.Name = "button_Unlock_TITEST";
            this.button_Unlock_TITEST.Size = new System.Drawing.Size(35, 35);
            this.button_Unlock_TITEST.TabIndex = 6;
            this.button_Unlock_TITEST.UseVisualStyleBackColor = true;
            this.button_Unlock_TITEST.Click += new System.EventHandler(this.button_Unlock_TITEST_Click);
            // 
            // label_Unlock_TITEST_Message
            // 
            this.label_Unlock_TITEST_Message.AutoSize = true;
            this.label_Unlock_TITEST_Message.Location = new System.Drawing.Point(50, 164);
            this.label_Unlock_TITEST_Message.Name = "label_Unlock_TITEST_Message";
            this.label_Unlock_TITEST_Message.Size = new System.Drawing.Size(172, 13);
            this.label_Unlock_TITEST_Message.TabIndex = 7;
            this.label_Unlock_TITEST_Message.Text = "  TEST REG is Locked    ";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(10, 200);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(81, 13);
            this.label3.TabIndex = 8;
            this.label3.Text = "MICRO RESET";
            // 
            // button_Micro_Reset
            // 
            this.button_Micro_Reset.Location = new System.Drawing.Point(10, 218);
            this.button_Micro_Reset.Name = "button_Micro_Reset";
            this.button_Micro_Reset.Size = new System.Drawing.Size(35, 35);
            this.button_Micro_Reset.TabIndex = 9;
            this.button_Micro_Reset.UseVisualStyleBackColor = true;
            this.button_Micro_Reset.Click += new System.EventHandler(this.button_Micro_Reset_Click);
            // 
            // label_Micro_Reset_Message
            // 
            this.label_Micro_Reset_Message.AutoSize = true;
            this.label_Micro_Reset_Message.Location = new System.Drawing.Point(50, 229);
            this.label_Micro_Reset_Message.Name = "label_Micro_Reset_Message";
            this.label_Micro_Reset_Message.Size = new System.Drawing.Size(200, 13);
            this.label_Micro_Reset_Message.TabIndex = 10;
            this.label_Micro_Reset_Message.Text = "  Micro Not in Reset        ";
            // 
            // button_RevID
            // 
            this.button_RevID.Location = new System.Drawing.Point(10, 270);
            this.button_RevID.Name = "button_RevID";
            this.button_RevID.Size = new System.Drawing.Size(100, 23);
            this.button_RevID.TabIndex = 11;
            this.button_RevID.Text = "REV ID";
            this.button_RevID.UseVisualStyleBackColor = true;
            // 
            // label_RevID
            // 
            this.label_RevID.AutoSize = true;
            this.label_RevID.Location = new System.Drawing.Point(120, 275);
            this.label_RevID.Name = "label_RevID";
            this.label_RevID.Size = new System.Drawing.Size(0, 13);
            this.label_RevID.TabIndex = 12;
            this.label_RevID.Text = "";
            // 
            // tabPage2
            // 
            this.tabPage2.Controls.Add(this.label50);
            this.tabPage2.Controls.Add(this.label64);
            this.tabPage2.Location = new System.Drawing.Point(4, 22);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage2.Size = new System.Drawing.Size(852, 495);
            this.tabPage2.TabIndex = 1;
            this.tabPage2.Text = "TI TRIM";
            this.tabPage2.UseVisualStyleBackColor = true;
            // 
            // label50
            // 
            this.label50.AutoSize = true;
            this.label50.Location = new System.Drawing.Point(10, 10);
            this.label50.Name = "label50";
            this.label50.Size = new System.Drawing.Size(123, 13);
            this.label50.TabIndex = 0;
            this.label50.Text = "TI TRIM REGISTERS";
            // 
            // label64
            // 
            this.label64.AutoSize = true;
            this.label64.Location = new System.Drawing.Point(10, 30);
            this.label64.Name = "label64";
            this.label64.Size = new System.Drawing.Size(186, 13);
            this.label64.TabIndex = 1;
            this.label64.Text = "READ / WRITE with the GRID\r\nbuttons on the left.";
            // 
            // tabPage3
            // 
            this.tabPage3.Controls.Add(this.label51);
            this.tabPage3.Controls.Add(this.label65);
            this.tabPage3.Location = new System.Drawing.Point(4, 22);
            this.tabPage3.Name = "tabPage3";
            this.tabPage3.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage3.Size = new System.Drawing.Size(852, 495);
            this.tabPage3.TabIndex = 2;
            this.tabPage3.Text = "ESFR";
            this.tabPage3.UseVisualStyleBackColor = true;
            // 
            // label51
            // 
            this.label51.AutoSize = true;
            this.label51.Location = new System.Drawing.Point(10, 10);
            this.label51.Name = "label51";
            this.label51.Size = new System.Drawing.Size(102, 13);
            this.label51.TabIndex = 0;
            this.label51.Text = "ESFR REGISTERS";
            // 
            // label65
            // 
            this.label65.AutoSize = true;
            this.label65.Location = new System.Drawing.Point(10, 30);
            this.label65.Name = "label65";
            this.label65.Size = new System.Drawing.Size(319, 13);
            this.label65.TabIndex = 1;
            this.label65.Text = "READ / WRITE, DESELECT, ZERO, SAVE and RECALL\r\nwith the GRID buttons on the left.";
            // 
            // tabPage4
            // 
            this.tabPage4.Controls.Add(this.label60);
            this.tabPage4.Controls.Add(this.label66);
            this.tabPage4.Controls.Add(this.button_ProgEEPROM);
            this.tabPage4.Controls.Add(this.button_ReloadEEPROM);
            this.tabPage4.Location = new System.Drawing.Point(4, 22);
            this.tabPage4.Name = "tabPage4";
            this.tabPage4.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage4.Size = new System.Drawing.Size(852, 495);
            this.tabPage4.TabIndex = 3;
            this.tabPage4.Text = "EEPROM";
            this.tabPage4.UseVisualStyleBackColor = true;
            // 
            // label60
            // 
            this.label60.AutoSize = true;
            this.label60.Location = new System.Drawing.Point(10, 10);
            this.label60.Name = "label60";
            this.label60.Size = new System.Drawing.Size(102, 13);
            this.label60.TabIndex = 0;
            this.label60.Text = "EEPROM (00-1F)";
            // 
            // label66
            // 
            this.label66.AutoSize = true;
            this.label66.Location = new System.Drawing.Point(10, 30);
            this.label66.Name = "label66";
            this.label66.Size = new System.Drawing.Size(319, 13);
            this.label66.TabIndex = 1;
            this.label66.Text = "READ / WRITE, DESELECT, ZERO, SAVE and RECALL\r\nwith the GRID buttons on the left.";
            // 
            // button_ProgEEPROM
            // 
            this.button_ProgEEPROM.Location = new System.Drawing.Point(10, 70);
            this.button_ProgEEPROM.Name = "button_ProgEEPROM";
            this.button_ProgEEPROM.Size = new System.Drawing.Size(150, 30);
            this.button_ProgEEPROM.TabIndex = 2;
            this.button_ProgEEPROM.Text = "PROGRAM EEPROM";
            this.button_ProgEEPROM.UseVisualStyleBackColor = true;
            this.button_ProgEEPROM.Click += new System.EventHandler(this.button_ProgEEPROM_Click);
            // 
            // button_ReloadEEPROM
            // 
            this.button_ReloadEEPROM.Location = new System.Drawing.Point(10, 110);
            this.button_ReloadEEPROM.Name = "button_ReloadEEPROM";
            this.button_ReloadEEPROM.Size = new System.Drawing.Size(150, 30);
            this.button_ReloadEEPROM.TabIndex = 3;
            this.button_ReloadEEPROM.Text = "RELOAD EEPROM";
            this.button_ReloadEEPROM.UseVisualStyleBackColor = true;
            this.button_ReloadEEPROM.Click += new System.EventHandler(this.button_ReloadEEPROM_Click);
            // 
            // tabPage5
            // 
            this.tabPage5.Controls.Add(this.label52);
            this.tabPage5.Controls.Add(this.label67);
            this.tabPage5.Location = new System.Drawing.Point(4, 22);
            this.tabPage5.Name = "tabPage5";
            this.tabPage5.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage5.Size = new System.Drawing.Size(852, 495);
            this.tabPage5.TabIndex = 4;
            this.tabPage5.Text = "INT. RAM";
            this.tabPage5.UseVisualStyleBackColor = true;
            // 
            // label52
            // 
            this.label52.AutoSize = true;
            this.label52.Location = new System.Drawing.Point(10, 10);
            this.label52.Name = "label52";
            this.label52.Size = new System.Drawing.Size(144, 13);
            this.label52.TabIndex = 0;
            this.label52.Text = "INTERNAL RAM (00-FF)";
            // 
            // label67
            // 
            this.label67.AutoSize = true;
            this.label67.Location = new System.Drawing.Point(10, 30);
            this.label67.Name = "label67";
            this.label67.Size = new System.Drawing.Size(319, 13);
            this.label67.TabIndex = 1;
            this.label67.Text = "READ / WRITE, DESELECT, ZERO, SAVE and RECALL\r\nwith the GRID buttons on the left.";
            // 
            // tabPage16
            // 
            this.tabPage16.Controls.Add(this.label58);
            this.tabPage16.Controls.Add(this.label68);
            this.tabPage16.Location = new System.Drawing.Point(4, 22);
            this.tabPage16.Name = "tabPage16";
            this.tabPage16.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage16.Size = new System.Drawing.Size(852, 495);
            this.tabPage16.TabIndex = 5;
            this.tabPage16.Text = "EXT. RAM";
            this.tabPage16.UseVisualStyleBackColor = true;
            // 
            // label58
            // 
            this.label58.AutoSize = true;
            this.label58.Location = new System.Drawing.Point(10, 10);
            this.label58.Name = "label58";
            this.label58.Size = new System.Drawing.Size(158, 13);
            this.label58.TabIndex = 0;
            this.label58.Text = "EXTERNAL RAM (300-3FF)";
            // 
            // label68
            // 
            this.label68.AutoSize = true;
            this.label68.Location = new System.Drawing.Point(10, 30);
            this.label68.Name = "label68";
            this.label68.Size = new System.Drawing.Size(319, 13);
            this.label68.TabIndex = 1;
            this.label68.Text = "READ / WRITE, DESELECT, ZERO, SAVE and RECALL\r\nwith the GRID buttons on the left.";
            // 
            // tabPage6
            // 
            this.tabPage6.Controls.Add(this.label_OTP_ADDRESS);
            this.tabPage6.Controls.Add(this.textBox_OTP_ADDRESS);
            this.tabPage6.Controls.Add(this.label_OTP_DATA);
            this.tabPage6.Controls.Add(this.textBox_OTP_DATA);
            this.tabPage6.Controls.Add(this.label4);
            this.tabPage6.Controls.Add(this.label5);
            this.tabPage6.Controls.Add(this.comboBox_Soldered_Socket);
            this.tabPage6.Controls.Add(this.label9);
            this.tabPage6.Controls.Add(this.button_microResetSocket);
            this.tabPage6.Controls.Add(this.checkBox2);
            this.tabPage6.Controls.Add(this.checkBox1);
            this.tabPage6.Controls.Add(this.button_LoadHEXOTP);
            this.tabPage6.Controls.Add(this.label_OTP_Message);
            this.tabPage6.Controls.Add(this.Check_OTP_stat);
            this.tabPage6.Controls.Add(this.OTP_Stat_label);
            this.tabPage6.Location = new System.Drawing.Point(4, 22);
            this.tabPage6.Name = "tabPage6";
            this.tabPage6.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage6.Size = new System.Drawing.Size(852, 495);
            this.tabPage6.TabIndex = 6;
            this.tabPage6.Text = "OTP";
            this.tabPage6.UseVisualStyleBackColor = true;
            // 
            // label_OTP_ADDRESS
            // 
            this.label_OTP_ADDRESS.AutoSize = true;
            this.label_OTP_ADDRESS.Location = new System.Drawing.Point(10, 13);
            this.label_OTP_ADDRESS.Name = "label_OTP_ADDRESS";
            this.label_OTP_ADDRESS.Size = new System.Drawing.Size(123, 13);
            this.label_OTP_ADDRESS.TabIndex = 0;
            this.label_OTP_ADDRESS.Text = "OTP ADDRESS (HEX)";
            // 
            // textBox_OTP_ADDRESS
            // 
            this.textBox_OTP_ADDRESS.Location = new System.Drawing.Point(170, 10);
            this.textBox_OTP_ADDRESS.Name = "textBox_OTP_ADDRESS";
            this.textBox_OTP_ADDRESS.Size = new System.Drawing.Size(80, 20);
            this.textBox_OTP_ADDRESS.TabIndex = 1;
            this.textBox_OTP_ADDRESS.Text = "0000";
            // 
            // label_OTP_DATA
            // 
            this.label_OTP_DATA.AutoSize = true;
            this.label_OTP_DATA.Location = new System.Drawing.Point(10, 41);
            this.label_OTP_DATA.Name = "label_OTP_DATA";
            this.label_OTP_DATA.Size = new System.Drawing.Size(102, 13);
            this.label_OTP_DATA.TabIndex = 2;
            this.label_OTP_DATA.Text = "OTP DATA (HEX)";
            // 
            // textBox_OTP_DATA
            // 
            this.textBox_OTP_DATA.Location = new System.Drawing.Point(170, 38);
            this.textBox_OTP_DATA.Name = "textBox_OTP_DATA";
            this.textBox_OTP_DATA.Size = new System.Drawing.Size(80, 20);
            this.textBox_OTP_DATA.TabIndex = 3;
            this.textBox_OTP_DATA.Text = "00";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(270, 27);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(228, 13);
            this.label4.TabIndex = 4;
            this.label4.Text = "READ ALL / WRITE ALL on the left\r\nread or write this one address.";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(10, 83);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(123, 13);
            this.label5.TabIndex = 5;
            this.label5.Text = "DEVICE TO PROGRAM";
            // 
            // comboBox_Soldered_Socket
            // 
            this.comboBox_Soldered_Socket.FormattingEnabled = true;
            this.comboBox_Soldered_Socket.Items.AddRange(new object[] {
            "PROGRAM OTP IN SOLDERED DEVICE",
            "PROGRAM OTP IN SOCKETED DEVICE"});
            this.comboBox_Soldered_Socket.Location = new System.Drawing.Point(170, 80);
            this.comboBox_Soldered_Socket.Name = "comboBox_Soldered_Socket";
            this.comboBox_Soldered_Socket.Size = new System.Drawing.Size(260, 21);
            this.comboBox_Soldered_Socket.TabIndex = 6;
            this.comboBox_Soldered_Socket.SelectedIndexChanged += new System.EventHandler(this.comboBox_Soldered_Socket_SelectedIndexChanged);
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(10, 120);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(207, 13);
            this.label9.TabIndex = 7;
            this.label9.Text = "MICRO RESET (SOCKETED DEVICE)";
            // 
            // button_microResetSocket
            // 
            this.button_microResetSocket.Location = new System.Drawing.Point(10, 138);
            this.button_microResetSocket.Name = "button_microResetSocket";
            this.button_microResetSocket.Size = new System.Drawing.Size(35, 35);
            this.button_microResetSocket.TabIndex = 8;
            this.button_microResetSocket.UseVisualStyleBackColor = true;
            this.button_microResetSocket.Click += new System.EventHandler(this.button_microResetSocket_Click_1);
            // 
            // checkBox2
            // 
            this.checkBox2.AutoSize = true;
            this.checkBox2.Checked = true;
            this.checkBox2.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBox2.Location = new System.Drawing.Point(10, 190);
            this.checkBox2.Name = "checkBox2";
            this.checkBox2.Size = new System.Drawing.Size(101, 17);
            this.checkBox2.TabIndex = 9;
            this.checkBox2.Text = "PROGRAM OTP";
            this.checkBox2.UseVisualStyleBackColor = true;
            // 
            // checkBox1
            // 
            this.checkBox1.AutoSize = true;
            this.checkBox1.Checked = true;
            this.checkBox1.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBox1.Location = new System.Drawing.Point(10, 213);
            this.checkBox1.Name = "checkBox1";
            this.checkBox1.Size = new System.Drawing.Size(94, 17);
            this.checkBox1.TabIndex = 10;
            this.checkBox1.Text = "VERIFY OTP";
            this.checkBox1.UseVisualStyleBackColor = true;
            // 
            // button_LoadHEXOTP
            // 
            this.button_LoadHEXOTP.Location = new System.Drawing.Point(10, 240);
            this.button_LoadHEXOTP.Name = "button_LoadHEXOTP";
            this.button_LoadHEXOTP.Size = new System.Drawing.Size(200, 30);
            this.button_LoadHEXOTP.TabIndex = 11;
            this.button_LoadHEXOTP.Text = "LOAD .HEX FILE INTO OTP";
            this.button_LoadHEXOTP.UseVisualStyleBackColor = true;
            this.button_LoadHEXOTP.Click += new System.EventHandler(this.button_LoadHEXOTP_Click);
            // 
            // label_OTP_Message
            // 
            this.label_OTP_Message.AutoSize = true;
            this.label_OTP_Message.Location = new System.Drawing.Point(220, 249);
            this.label_OTP_Message.Name = "label_OTP_Message";
            this.label_OTP_Message.Size = new System.Drawing.Size(0, 13);
            this.label_OTP_Message.TabIndex = 12;
            this.label_OTP_Message.Text = "";
            // 
            // Check_OTP_stat
            // 
            this.Check_OTP_stat.Location = new System.Drawing.Point(10, 290);
            this.Check_OTP_stat.Name = "Check_OTP_stat";
            this.Check_OTP_stat.Size = new System.Drawing.Size(200, 30);
            this.Check_OTP_stat.TabIndex = 13;
            this.Check_OTP_stat.Text = "CHECK OTP STATUS";
            this.Check_OTP_stat.UseVisualStyleBackColor = true;
            this.Check_OTP_stat.Click += new System.EventHandler(this.Check_OTP_stat_Click);
            // 
            // OTP_Stat_label
            // 
            this.OTP_Stat_label.AutoSize = true;
            this.OTP_Stat_label.Location = new System.Drawing.Point(220, 299);
            this.OTP_Stat_label.Name = "OTP_Stat_label";
            this.OTP_Stat_label.Size = new System.Drawing.Size(0, 13);
            this.OTP_Stat_label.TabIndex = 14;
            this.OTP_Stat_label.Text = "";
            // 
            // tabPage7
            // 
            this.tabPage7.Controls.Add(this.label6);
            this.tabPage7.Controls.Add(this.textBox_DEVRAM_Address);
            this.tabPage7.Controls.Add(this.label7);
            this.tabPage7.Controls.Add(this.textBox_DEVRAM_Data);
            this.tabPage7.Controls.Add(this.label8);
            this.tabPage7.Controls.Add(this.checkBox_ProgramDevRam);
            this.tabPage7.Controls.Add(this.checkBox_ProgramOTPMemoryAlso);
            this.tabPage7.Controls.Add(this.checkBox_VerifyDevRAM);
            this.tabPage7.Controls.Add(this.button_LoadHEX_DEVRAM);
            this.tabPage7.Controls.Add(this.label_DEVRAM_Message);
            this.tabPage7.Location = new System.Drawing.Point(4, 22);
            this.tabPage7.Name = "tabPage7";
            this.tabPage7.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage7.Size = new System.Drawing.Size(852, 495);
            this.tabPage7.TabIndex = 7;
            this.tabPage7.Text = "DEVRAM";
            this.tabPage7.UseVisualStyleBackColor = true;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(10, 13);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(144, 13);
            this.label6.TabIndex = 0;
            this.label6.Text = "DEVRAM ADDRESS (HEX)";
            // 
            // textBox_DEVRAM_Address
            // 
            this.textBox_DEVRAM_Address.Location = new System.Drawing.Point(170, 10);
            this.textBox_DEVRAM_Address.Name = "textBox_DEVRAM_Address";
            this.textBox_DEVRAM_Address.Size = new System.Drawing.Size(80, 20);
            this.textBox_DEVRAM_Address.TabIndex = 1;
            this.textBox_DEVRAM_Address.Text = "0000";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(10, 41);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(123, 13);
            this.label7.TabIndex = 2;
            this.label7.Text = "DEVRAM DATA (HEX)";
            // 
            // textBox_DEVRAM_Data
            // 
            this.textBox_DEVRAM_Data.Location = new System.Drawing.Point(170, 38);
            this.textBox_DEVRAM_Data.Name = "textBox_DEVRAM_Data";
            this.textBox_DEVRAM_Data.Size = new System.Drawing.Size(80, 20);
            this.textBox_DEVRAM_Data.TabIndex = 3;
            this.textBox_DEVRAM_Data.Text = "00";
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(270, 27);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(228, 13);
            this.label8.TabIndex = 4;
            this.label8.Text = "READ ALL / WRITE ALL on the left\r\nread or write this one address.";
            // 
            // checkBox_ProgramDevRam
            // 
            this.checkBox_ProgramDevRam.AutoSize = true;
            this.checkBox_ProgramDevRam.Checked = true;
            this.checkBox_ProgramDevRam.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBox_ProgramDevRam.Location = new System.Drawing.Point(10, 80);
            this.checkBox_ProgramDevRam.Name = "checkBox_ProgramDevRam";
            this.checkBox_ProgramDevRam.Size = new System.Drawing.Size(122, 17);
            this.checkBox_ProgramDevRam.TabIndex = 5;
            this.checkBox_ProgramDevRam.Text = "PROGRAM DEVRAM";
            this.checkBox_ProgramDevRam.UseVisualStyleBackColor = true;
            // 
            // checkBox_ProgramOTPMemoryAlso
            // 
            this.checkBox_ProgramOTPMemoryAlso.AutoSize = true;
            this.checkBox_ProgramOTPMemoryAlso.Location = new System.Drawing.Point(10, 103);
            this.checkBox_ProgramOTPMemoryAlso.Name = "checkBox_ProgramOTPMemoryAlso";
            this.checkBox_ProgramOTPMemoryAlso.Size = new System.Drawing.Size(297, 17);
            this.checkBox_ProgramOTPMemoryAlso.TabIndex = 6;
            this.checkBox_ProgramOTPMemoryAlso.Text = "ALSO PROGRAM OTP (ADDRESSES BELOW 2000)";
            this.checkBox_ProgramOTPMemoryAlso.UseVisualStyleBackColor = true;
            // 
            // checkBox_VerifyDevRAM
            // 
            this.checkBox_VerifyDevRAM.AutoSize = true;
            this.checkBox_VerifyDevRAM.Checked = true;
            this.checkBox_VerifyDevRAM.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBox_VerifyDevRAM.Location = new System.Drawing.Point(10, 126);
            this.checkBox_VerifyDevRAM.Name = "checkBox_VerifyDevRAM";
            this.checkBox_VerifyDevRAM.Size = new System.Drawing.Size(115, 17);
            this.checkBox_VerifyDevRAM.TabIndex = 7;
            this.checkBox_VerifyDevRAM.Text = "VERIFY DEVRAM";
            this.checkBox_VerifyDevRAM.UseVisualStyleBackColor = true;
            // 
            // button_LoadHEX_DEVRAM
            // 
            this.button_LoadHEX_DEVRAM.Location = new System.Drawing.Point(10, 155);
            this.button_LoadHEX_DEVRAM.Name = "button_LoadHEX_DEVRAM";
            this.button_LoadHEX_DEVRAM.Size = new System.Drawing.Size(200, 30);
            this.button_LoadHEX_DEVRAM.TabIndex = 8;
            this.button_LoadHEX_DEVRAM.Text = "LOAD .HEX FILE INTO DEVRAM";
            this.button_LoadHEX_DEVRAM.UseVisualStyleBackColor = true;
            this.button_LoadHEX_DEVRAM.Click += new System.EventHandler(this.button_LoadHEX_DEVRAM_Click);
            // 
            // label_DEVRAM_Message
            // 
            this.label_DEVRAM_Message.AutoSize = true;
            this.label_DEVRAM_Message.Location = new System.Drawing.Point(220, 164);
            this.label_DEVRAM_Message.Name = "label_DEVRAM_Message";
            this.label_DEVRAM_Message.Size = new System.Drawing.Size(0, 13);
            this.label_DEVRAM_Message.TabIndex = 9;
            this.label_DEVRAM_Message.Text = "";
            // 
            // tabPage8
            // 
            this.tabPage8.Controls.Add(this.label61);
            this.tabPage8.Controls.Add(this.label72);
            this.tabPage8.Controls.Add(this.button_ReadFromFIFO_RAM);
            this.tabPage8.Location = new System.Drawing.Point(4, 22);
            this.tabPage8.Name = "tabPage8";
            this.tabPage8.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage8.Size = new System.Drawing.Size(852, 495);
            this.tabPage8.TabIndex = 8;
            this.tabPage8.Text = "FIFO DATA";
            this.tabPage8.UseVisualStyleBackColor = true;
            // 
            // label61
            // 
            this.label61.AutoSize = true;
            this.label61.Location = new System.Drawing.Point(10, 10);
            this.label61.Name = "label61";
            this.label61.Size = new System.Drawing.Size(151, 13);
            this.label61.TabIndex = 0;
            this.label61.Text = "FIFO DATA (768 BYTES)";
            // 
            // label72
            // 
            this.label72.AutoSize = true;
            this.label72.Location = new System.Drawing.Point(10, 30);
            this.label72.Name = "label72";
            this.label72.Size = new System.Drawing.Size(319, 13);
            this.label72.TabIndex = 1;
            this.label72.Text = "READ / WRITE, DESELECT, ZERO, SAVE and RECALL\r\nwith the GRID buttons on the left.";
            // 
            // button_ReadFromFIFO_RAM
            // 
            this.button_ReadFromFIFO_RAM.Location = new System.Drawing.Point(10, 70);
            this.button_ReadFromFIFO_RAM.Name = "button_ReadFromFIFO_RAM";
            this.button_ReadFromFIFO_RAM.Size = new System.Drawing.Size(200, 40);
            this.button_ReadFromFIFO_RAM.TabIndex = 2;
            this.button_ReadFromFIFO_RAM.Text = "READ FIFO DATA\r\nAND EXPORT TO EXCEL";
            this.button_ReadFromFIFO_RAM.UseVisualStyleBackColor = true;
            this.button_ReadFromFIFO_RAM.Click += new System.EventHandler(this.button_ReadFromFIFO_RAM_Click);
            // 
            // tabPage9
            // 
            this.tabPage9.Controls.Add(this.label59);
            this.tabPage9.Controls.Add(this.label73);
            this.tabPage9.Location = new System.Drawing.Point(4, 22);
            this.tabPage9.Name = "tabPage9";
            this.tabPage9.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage9.Size = new System.Drawing.Size(852, 495);
            this.tabPage9.TabIndex = 9;
            this.tabPage9.Text = "CUST. TEST";
            this.tabPage9.UseVisualStyleBackColor = true;
            // 
            // label59
            // 
            this.label59.AutoSize = true;
            this.label59.Location = new System.Drawing.Point(10, 10);
            this.label59.Name = "label59";
            this.label59.Size = new System.Drawing.Size(165, 13);
            this.label59.TabIndex = 0;
            this.label59.Text = "CUSTOMER TEST REGISTERS";
            // 
            // label73
            // 
            this.label73.AutoSize = true;
            this.label73.Location = new System.Drawing.Point(10, 30);
            this.label73.Name = "label73";
            this.label73.Size = new System.Drawing.Size(186, 13);
            this.label73.TabIndex = 1;
            this.label73.Text = "READ / WRITE with the GRID\r\nbuttons on the left.";
            // 
            // Eval_tab
            // 
            this.Eval_tab.Controls.Add(this.Burst_Receive);
            this.Eval_tab.Controls.Add(this.Default_trim);
            this.Eval_tab.Controls.Add(this.label77);
            this.Eval_tab.Controls.Add(this.tabControl4);
            this.Eval_tab.Location = new System.Drawing.Point(4, 22);
            this.Eval_tab.Name = "Eval_tab";
            this.Eval_tab.Padding = new System.Windows.Forms.Padding(3);
            this.Eval_tab.Size = new System.Drawing.Size(852, 495);
            this.Eval_tab.TabIndex = 10;
            this.Eval_tab.Text = "EVALUATION";
            this.Eval_tab.UseVisualStyleBackColor = true;
            // 
            // Burst_Receive
            // 
            this.Burst_Receive.Location = new System.Drawing.Point(10, 30);
            this.Burst_Receive.Name = "Burst_Receive";
            this.Burst_Receive.Size = new System.Drawing.Size(135, 40);
            this.Burst_Receive.TabIndex = 0;
            this.Burst_Receive.Text = "BURST / RECEIVE";
            this.Burst_Receive.UseVisualStyleBackColor = true;
            this.Burst_Receive.Click += new System.EventHandler(this.Burst_Receive_Click);
            // 
            // Default_trim
            // 
            this.Default_trim.Location = new System.Drawing.Point(10, 80);
            this.Default_trim.Name = "Default_trim";
            this.Default_trim.Size = new System.Drawing.Size(135, 40);
            this.Default_trim.TabIndex = 1;
            this.Default_trim.Text = "DEFAULT TRIM";
            this.Default_trim.UseVisualStyleBackColor = true;
            this.Default_trim.Click += new System.EventHandler(this.Default_trim_Click);
            // 
            // label77
            // 
            this.label77.AutoSize = true;
            this.label77.Location = new System.Drawing.Point(10, 135);
            this.label77.Name = "label77";
            this.label77.Size = new System.Drawing.Size(144, 13);
            this.label77.TabIndex = 2;
            this.label77.Text = "BURST / RECEIVE and\r\nthe MONITOR need the\r\nfrequency and the\r\ncoefficients of the\r\nSETTINGS tab.";
            // 
            // tabControl4
            // 
            this.tabControl4.Controls.Add(this.tabPage10);
            this.tabControl4.Controls.Add(this.tabPage15);
            this.tabControl4.Location = new System.Drawing.Point(160, 3);
            this.tabControl4.Name = "tabControl4";
            this.tabControl4.SelectedIndex = 0;
            this.tabControl4.Size = new System.Drawing.Size(689, 489);
            this.tabControl4.TabIndex = 3;
            // 
            // tabPage10
            // 
            this.tabPage10.Controls.Add(this.label10);
            this.tabPage10.Controls.Add(this.transducer_Freq);
            this.tabPage10.Controls.Add(this.label35);
            this.tabPage10.Controls.Add(this.groupBox7);
            this.tabPage10.Controls.Add(this.Burst_num);
            this.tabPage10.Controls.Add(this.burst_bar);
            this.tabPage10.Controls.Add(this.label53);
            this.tabPage10.Controls.Add(this.label54);
            this.tabPage10.Controls.Add(this.downsample_label);
            this.tabPage10.Controls.Add(this.downsample_bar);
            this.tabPage10.Controls.Add(this.label55);
            this.tabPage10.Controls.Add(this.label56);
            this.tabPage10.Controls.Add(this.groupBox2);
            this.tabPage10.Controls.Add(this.groupBox4);
            this.tabPage10.Controls.Add(this.groupBox6);
            this.tabPage10.Controls.Add(this.groupBox5);
            this.tabPage10.Controls.Add(this.groupBox3);
            this.tabPage10.Location = new System.Drawing.Point(4, 22);
            this.tabPage10.Name = "tabPage10";
            this.tabPage10.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage10.Size = new System.Drawing.Size(681, 463);
            this.tabPage10.TabIndex = 0;
            this.tabPage10.Text = "SETTINGS";
            this.tabPage10.UseVisualStyleBackColor = true;
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(10, 13);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(144, 13);
            this.label10.TabIndex = 0;
            this.label10.Text = "TRANSDUCER FREQUENCY";
            // 
            // transducer_Freq
            // 
            this.transducer_Freq.Location = new System.Drawing.Point(170, 10);
            this.transducer_Freq.Name = "transducer_Freq";
            this.transducer_Freq.Size = new System.Drawing.Size(60, 20);
            this.transducer_Freq.TabIndex = 1;
            // 
            // label35
            // 
            this.label35.AutoSize = true;
            this.label35.Location = new System.Drawing.Point(235, 13);
            this.label35.Name = "label35";
            this.label35.Size = new System.Drawing.Size(25, 13);
            this.label35.TabIndex = 2;
            this.label35.Text = "kHz";
            // 
            // groupBox7
            // 
            this.groupBox7.Controls.Add(this.label11);
            this.groupBox7.Controls.Add(this.BPF_B1);
            this.groupBox7.Controls.Add(this.label36);
            this.groupBox7.Controls.Add(this.label12);
            this.groupBox7.Controls.Add(this.BPF_A2);
            this.groupBox7.Controls.Add(this.label37);
            this.groupBox7.Controls.Add(this.label13);
            this.groupBox7.Controls.Add(this.BPF_A3);
            this.groupBox7.Controls.Add(this.label38);
            this.groupBox7.Controls.Add(this.label14);
            this.groupBox7.Controls.Add(this.LP_B1);
            this.groupBox7.Controls.Add(this.label39);
            this.groupBox7.Controls.Add(this.label15);
            this.groupBox7.Controls.Add(this.LP_A2);
            this.groupBox7.Controls.Add(this.label42);
            this.groupBox7.Location = new System.Drawing.Point(10, 40);
            this.groupBox7.Name = "groupBox7";
            this.groupBox7.Size = new System.Drawing.Size(265, 165);
            this.groupBox7.TabIndex = 3;
            this.groupBox7.TabStop = false;
            this.groupBox7.Text = "FILTER COEFFICIENTS (HEX)";
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(10, 28);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(46, 13);
            this.label11.TabIndex = 0;
            this.label11.Text = "BPF B1";
            // 
            // BPF_B1
            // 
            this.BPF_B1.Location = new System.Drawing.Point(70, 25);
            this.BPF_B1.Name = "BPF_B1";
            this.BPF_B1.Size = new System.Drawing.Size(80, 20);
            this.BPF_B1.TabIndex = 1;
            // 
            // label36
            // 
            this.label36.AutoSize = true;
            this.label36.Location = new System.Drawing.Point(160, 28);
            this.label36.Name = "label36";
            this.label36.Size = new System.Drawing.Size(74, 13);
            this.label36.TabIndex = 2;
            this.label36.Text = "ESFR 92/93";
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(10, 55);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(46, 13);
            this.label12.TabIndex = 3;
            this.label12.Text = "BPF A2";
            // 
            // BPF_A2
            // 
            this.BPF_A2.Location = new System.Drawing.Point(70, 52);
            this.BPF_A2.Name = "BPF_A2";
            this.BPF_A2.Size = new System.Drawing.Size(80, 20);
            this.BPF_A2.TabIndex = 4;
            // 
            // label37
            // 
            this.label37.AutoSize = true;
            this.label37.Location = new System.Drawing.Point(160, 55);
            this.label37.Name = "label37";
            this.label37.Size = new System.Drawing.Size(74, 13);
            this.label37.TabIndex = 5;
            this.label37.Text = "ESFR 94/95";
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(10, 82);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(46, 13);
            this.label13.TabIndex = 6;
            this.label13.Text = "BPF A3";
            // 
            // BPF_A3
            // 
            this.BPF_A3.Location = new System.Drawing.Point(70, 79);
            this.BPF_A3.Name = "BPF_A3";
            this.BPF_A3.Size = new System.Drawing.Size(80, 20);
            this.BPF_A3.TabIndex = 7;
            // 
            // label38
            // 
            this.label38.AutoSize = true;
            this.label38.Location = new System.Drawing.Point(160, 82);
            this.label38.Name = "label38";
            this.label38.Size = new System.Drawing.Size(74, 13);
            this.label38.TabIndex = 8;
            this.label38.Text = "ESFR 96/97";
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Location = new System.Drawing.Point(10, 109);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(46, 13);
            this.label14.TabIndex = 9;
            this.label14.Text = "LPF B1";
            // 
            // LP_B1
            // 
            this.LP_B1.Location = new System.Drawing.Point(70, 106);
            this.LP_B1.Name = "LP_B1";
            this.LP_B1.Size = new System.Drawing.Size(80, 20);
            this.LP_B1.TabIndex = 10;
            // 
            // label39
            // 
            this.label39.AutoSize = true;
            this.label39.Location = new System.Drawing.Point(160, 109);
            this.label39.Name = "label39";
            this.label39.Size = new System.Drawing.Size(74, 13);
            this.label39.TabIndex = 11;
            this.label39.Text = "ESFR A1/A2";
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Location = new System.Drawing.Point(10, 136);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(46, 13);
            this.label15.TabIndex = 12;
            this.label15.Text = "LPF A2";
            // 
            // LP_A2
            // 
            this.LP_A2.Location = new System.Drawing.Point(70, 133);
            this.LP_A2.Name = "LP_A2";
            this.LP_A2.Size = new System.Drawing.Size(80, 20);
            this.LP_A2.TabIndex = 13;
            // 
            // label42
            // 
            this.label42.AutoSize = true;
            this.label42.Location = new System.Drawing.Point(160, 136);
            this.label42.Name = "label42";
            this.label42.Size = new System.Drawing.Size(74, 13);
            this.label42.TabIndex = 14;
            this.label42.Text = "ESFR A3/A4";
            // 
            // Burst_num
            // 
            this.Burst_num.AutoSize = true;
            this.Burst_num.Location = new System.Drawing.Point(10, 218);
            this.Burst_num.Name = "Burst_num";
            this.Burst_num.Size = new System.Drawing.Size(109, 13);
            this.Burst_num.TabIndex = 4;
            this.Burst_num.Text = "# of Burst:   1";
            // 
            // burst_bar
            // 
            this.burst_bar.LargeChange = 1;
            this.burst_bar.Location = new System.Drawing.Point(10, 236);
            this.burst_bar.Maximum = 256;
            this.burst_bar.Minimum = 1;
            this.burst_bar.Name = "burst_bar";
            this.burst_bar.Size = new System.Drawing.Size(265, 17);
            this.burst_bar.TabIndex = 5;
            this.burst_bar.Value = 1;
            this.burst_bar.Scroll += new System.Windows.Forms.ScrollEventHandler(this.burst_bar_Scroll);
            // 
            // label53
            // 
            this.label53.AutoSize = true;
            this.label53.Location = new System.Drawing.Point(10, 256);
            this.label53.Name = "label53";
            this.label53.Size = new System.Drawing.Size(11, 13);
            this.label53.TabIndex = 6;
            this.label53.Text = "1";
            // 
            // label54
            // 
            this.label54.AutoSize = true;
            this.label54.Location = new System.Drawing.Point(250, 256);
            this.label54.Name = "label54";
            this.label54.Size = new System.Drawing.Size(25, 13);
            this.label54.TabIndex = 7;
            this.label54.Text = "256";
            // 
            // downsample_label
            // 
            this.downsample_label.AutoSize = true;
            this.downsample_label.Location = new System.Drawing.Point(10, 278);
            this.downsample_label.Name = "downsample_label";
            this.downsample_label.Size = new System.Drawing.Size(109, 13);
            this.downsample_label.TabIndex = 8;
            this.downsample_label.Text = "Downsample:   0";
            // 
            // downsample_bar
            // 
            this.downsample_bar.LargeChange = 1;
            this.downsample_bar.Location = new System.Drawing.Point(10, 296);
            this.downsample_bar.Maximum = 255;
            this.downsample_bar.Name = "downsample_bar";
            this.downsample_bar.Size = new System.Drawing.Size(265, 17);
            this.downsample_bar.TabIndex = 9;
            this.downsample_bar.Scroll += new System.Windows.Forms.ScrollEventHandler(this.downsample_bar_Scroll);
            // 
            // label55
            // 
            this.label55.AutoSize = true;
            this.label55.Location = new System.Drawing.Point(10, 316);
            this.label55.Name = "label55";
            this.label55.Size = new System.Drawing.Size(11, 13);
            this.label55.TabIndex = 10;
            this.label55.Text = "0";
            // 
            // label56
            // 
            this.label56.AutoSize = true;
            this.label56.Location = new System.Drawing.Point(250, 316);
            this.label56.Name = "label56";
            this.label56.Size = new System.Drawing.Size(25, 13);
            this.label56.TabIndex = 11;
            this.label56.Text = "255";
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.push_pull);
            this.groupBox2.Controls.Add(this.single_end);
            this.groupBox2.Location = new System.Drawing.Point(285, 10);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(185, 70);
            this.groupBox2.TabIndex = 12;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "PULSER";
            // 
            // push_pull
            // 
            this.push_pull.AutoSize = true;
            this.push_pull.Checked = true;
            this.push_pull.Location = new System.Drawing.Point(10, 20);
            this.push_pull.Name = "push_pull";
            this.push_pull.Size = new System.Drawing.Size(87, 17);
            this.push_pull.TabIndex = 0;
            this.push_pull.TabStop = true;
            this.push_pull.Text = "PUSH-PULL";
            this.push_pull.UseVisualStyleBackColor = true;
            // 
            // single_end
            // 
            this.single_end.AutoSize = true;
            this.single_end.Location = new System.Drawing.Point(10, 43);
            this.single_end.Name = "single_end";
            this.single_end.Size = new System.Drawing.Size(108, 17);
            this.single_end.TabIndex = 1;
            this.single_end.Text = "SINGLE-ENDED";
            this.single_end.UseVisualStyleBackColor = true;
            // 
            // groupBox4
            // 
            this.groupBox4.Controls.Add(this.LNA_Gain64);
            this.groupBox4.Controls.Add(this.LNA_Gain59);
            this.groupBox4.Controls.Add(this.LNA_Gain54);
            this.groupBox4.Controls.Add(this.LNA_Gain40);
            this.groupBox4.Location = new System.Drawing.Point(285, 90);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Size = new System.Drawing.Size(185, 120);
            this.groupBox4.TabIndex = 13;
            this.groupBox4.TabStop = false;
            this.groupBox4.Text = "LNA GAIN";
            // 
            // LNA_Gain64
            // 
            this.LNA_Gain64.AutoSize = true;
            this.LNA_Gain64.Checked = true;
            this.LNA_Gain64.Location = new System.Drawing.Point(10, 20);
            this.LNA_Gain64.Name = "LNA_Gain64";
            this.LNA_Gain64.Size = new System.Drawing.Size(80, 17);
            this.LNA_Gain64.TabIndex = 0;
            this.LNA_Gain64.TabStop = true;
            this.LNA_Gain64.Text = "64 dB";
            this.LNA_Gain64.UseVisualStyleBackColor = true;
            // 
            // LNA_Gain59
            // 
            this.LNA_Gain59.AutoSize = true;
            this.LNA_Gain59.Location = new System.Drawing.Point(10, 43);
            this.LNA_Gain59.Name = "LNA_Gain59";
            this.LNA_Gain59.Size = new System.Drawing.Size(80, 17);
            this.LNA_Gain59.TabIndex = 1;
            this.LNA_Gain59.Text = "59 dB";
            this.LNA_Gain59.UseVisualStyleBackColor = true;
            // 
            // LNA_Gain54
            // 
            this.LNA_Gain54.AutoSize = true;
            this.LNA_Gain54.Location = new System.Drawing.Point(10, 66);
            this.LNA_Gain54.Name = "LNA_Gain54";
            this.LNA_Gain54.Size = new System.Drawing.Size(80, 17);
            this.LNA_Gain54.TabIndex = 2;
            this.LNA_Gain54.Text = "54 dB";
            this.LNA_Gain54.UseVisualStyleBackColor = true;
            // 
            // LNA_Gain40
            // 
            this.LNA_Gain40.AutoSize = true;
            this.LNA_Gain40.Location = new System.Drawing.Point(10, 89);
            this.LNA_Gain40.Name = "LNA_Gain40";
            this.LNA_Gain40.Size = new System.Drawing.Size(80, 17);
            this.LNA_Gain40.TabIndex = 3;
            this.LNA_Gain40.Text = "40 dB";
            this.LNA_Gain40.UseVisualStyleBackColor = true;
            // 
            // groupBox6
            // 
            this.groupBox6.Controls.Add(this.internal_clk);
            this.groupBox6.Controls.Add(this.ext_clk);
            this.groupBox6.Controls.Add(this.Clk_sync);
            this.groupBox6.Location = new System.Drawing.Point(285, 220);
            this.groupBox6.Name = "groupBox6";
            this.groupBox6.Size = new System.Drawing.Size(185, 97);
            this.groupBox6.TabIndex = 14;
            this.groupBox6.TabStop = false;
            this.groupBox6.Text = "CLOCK";
            // 
            // internal_clk
            // 
            this.internal_clk.AutoSize = true;
            this.internal_clk.Checked = true;
            this.internal_clk.Location = new System.Drawing.Point(10, 20);
            this.internal_clk.Name = "internal_clk";
            this.internal_clk.Size = new System.Drawing.Size(122, 17);
            this.internal_clk.TabIndex = 0;
            this.internal_clk.TabStop = true;
            this.internal_clk.Text = "INTERNAL CLOCK";
            this.internal_clk.UseVisualStyleBackColor = true;
            // 
            // ext_clk
            // 
            this.ext_clk.AutoSize = true;
            this.ext_clk.Location = new System.Drawing.Point(10, 43);
            this.ext_clk.Name = "ext_clk";
            this.ext_clk.Size = new System.Drawing.Size(122, 17);
            this.ext_clk.TabIndex = 1;
            this.ext_clk.Text = "EXTERNAL CLOCK";
            this.ext_clk.UseVisualStyleBackColor = true;
            // 
            // Clk_sync
            // 
            this.Clk_sync.AutoSize = true;
            this.Clk_sync.Location = new System.Drawing.Point(10, 66);
            this.Clk_sync.Name = "Clk_sync";
            this.Clk_sync.Size = new System.Drawing.Size(94, 17);
            this.Clk_sync.TabIndex = 2;
            this.Clk_sync.Text = "CLOCK SYNC";
            this.Clk_sync.UseVisualStyleBackColor = true;
            // 
            // groupBox5
            // 
            this.groupBox5.Controls.Add(this.FIFO_12bit);
            this.groupBox5.Controls.Add(this.FIFO_8LSB);
            this.groupBox5.Controls.Add(this.FIFO_8MSB);
            this.groupBox5.Controls.Add(this.FIFO_Mid8);
            this.groupBox5.Location = new System.Drawing.Point(480, 10);
            this.groupBox5.Name = "groupBox5";
            this.groupBox5.Size = new System.Drawing.Size(190, 120);
            this.groupBox5.TabIndex = 15;
            this.groupBox5.TabStop = false;
            this.groupBox5.Text = "FIFO MODE";
            // 
            // FIFO_12bit
            // 
            this.FIFO_12bit.AutoSize = true;
            this.FIFO_12bit.Checked = true;
            this.FIFO_12bit.Location = new System.Drawing.Point(10, 20);
            this.FIFO_12bit.Name = "FIFO_12bit";
            this.FIFO_12bit.Size = new System.Drawing.Size(66, 17);
            this.FIFO_12bit.TabIndex = 0;
            this.FIFO_12bit.TabStop = true;
            this.FIFO_12bit.Text = "12 BIT";
            this.FIFO_12bit.UseVisualStyleBackColor = true;
            // 
            // FIFO_8LSB
            // 
            this.FIFO_8LSB.AutoSize = true;
            this.FIFO_8LSB.Location = new System.Drawing.Point(10, 43);
            this.FIFO_8LSB.Name = "FIFO_8LSB";
            this.FIFO_8LSB.Size = new System.Drawing.Size(87, 17);
            this.FIFO_8LSB.TabIndex = 1;
            this.FIFO_8LSB.Text = "8 BIT LSB";
            this.FIFO_8LSB.UseVisualStyleBackColor = true;
            // 
            // FIFO_8MSB
            // 
            this.FIFO_8MSB.AutoSize = true;
            this.FIFO_8MSB.Location = new System.Drawing.Point(10, 66);
            this.FIFO_8MSB.Name = "FIFO_8MSB";
            this.FIFO_8MSB.Size = new System.Drawing.Size(87, 17);
            this.FIFO_8MSB.TabIndex = 2;
            this.FIFO_8MSB.Text = "8 BIT MSB";
            this.FIFO_8MSB.UseVisualStyleBackColor = true;
            // 
            // FIFO_Mid8
            // 
            this.FIFO_Mid8.AutoSize = true;
            this.FIFO_Mid8.Location = new System.Drawing.Point(10, 89);
            this.FIFO_Mid8.Name = "FIFO_Mid8";
            this.FIFO_Mid8.Size = new System.Drawing.Size(108, 17);
            this.FIFO_Mid8.TabIndex = 3;
            this.FIFO_Mid8.Text = "MIDDLE 8 BIT";
            this.FIFO_Mid8.UseVisualStyleBackColor = true;
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.VREG_5V);
            this.groupBox3.Controls.Add(this.VREG_8V);
            this.groupBox3.Controls.Add(this.trackBar1);
            this.groupBox3.Controls.Add(this.label100);
            this.groupBox3.Controls.Add(this.label200);
            this.groupBox3.Controls.Add(this.label300);
            this.groupBox3.Controls.Add(this.label400);
            this.groupBox3.Controls.Add(this.label500);
            this.groupBox3.Location = new System.Drawing.Point(480, 140);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(190, 115);
            this.groupBox3.TabIndex = 16;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "VREG (V)";
            // 
            // VREG_5V
            // 
            this.VREG_5V.AutoSize = true;
            this.VREG_5V.Checked = true;
            this.VREG_5V.Location = new System.Drawing.Point(10, 20);
            this.VREG_5V.Name = "VREG_5V";
            this.VREG_5V.Size = new System.Drawing.Size(60, 17);
            this.VREG_5V.TabIndex = 0;
            this.VREG_5V.TabStop = true;
            this.VREG_5V.Text = "5V";
            this.VREG_5V.UseVisualStyleBackColor = true;
            this.VREG_5V.CheckedChanged += new System.EventHandler(this.VREG_5V_CheckedChanged);
            // 
            // VREG_8V
            // 
            this.VREG_8V.AutoSize = true;
            this.VREG_8V.Location = new System.Drawing.Point(90, 20);
            this.VREG_8V.Name = "VREG_8V";
            this.VREG_8V.Size = new System.Drawing.Size(60, 17);
            this.VREG_8V.TabIndex = 1;
            this.VREG_8V.Text = "8V";
            this.VREG_8V.UseVisualStyleBackColor = true;
            this.VREG_8V.CheckedChanged += new System.EventHandler(this.VREG_8V_CheckedChanged);
            // 
            // trackBar1
            // 
            this.trackBar1.Location = new System.Drawing.Point(5, 42);
            this.trackBar1.Maximum = 4;
            this.trackBar1.Name = "trackBar1";
            this.trackBar1.Size = new System.Drawing.Size(180, 45);
            this.trackBar1.TabIndex = 2;
            this.trackBar1.Scroll += new System.EventHandler(this.trackBar1_Scroll);
            // 
            // label100
            // 
            this.label100.AutoSize = true;
            this.label100.Location = new System.Drawing.Point(6, 90);
            this.label100.Name = "label100";
            this.label100.Size = new System.Drawing.Size(32, 13);
            this.label100.TabIndex = 3;
            this.label100.Text = "+0.0";
            // 
            // label200
            // 
            this.label200.AutoSize = true;
            this.label200.Location = new System.Drawing.Point(44, 90);
            this.label200.Name = "label200";
            this.label200.Size = new System.Drawing.Size(32, 13);
            this.label200.TabIndex = 4;
            this.label200.Text = "+0.1";
            // 
            // label300
            // 
            this.label300.AutoSize = true;
            this.label300.Location = new System.Drawing.Point(82, 90);
            this.label300.Name = "label300";
            this.label300.Size = new System.Drawing.Size(32, 13);
            this.label300.TabIndex = 5;
            this.label300.Text = "+0.2";
            // 
            // label400
            // 
            this.label400.AutoSize = true;
            this.label400.Location = new System.Drawing.Point(120, 90);
            this.label400.Name = "label400";
            this.label400.Size = new System.Drawing.Size(32, 13);
            this.label400.TabIndex = 6;
            this.label400.Text = "+0.3";
            // 
            // label500
            // 
            this.label500.AutoSize = true;
            this.label500.Location = new System.Drawing.Point(158, 90);
            this.label500.Name = "label500";
            this.label500.Size = new System.Drawing.Size(32, 13);
            this.label500.TabIndex = 7;
            this.label500.Text = "+0.4";
            // 
            // tabPage15
            // 
            this.tabPage15.Controls.Add(this.Monitor_Chart);
            this.tabPage15.Controls.Add(this.Monitor_Start);
            this.tabPage15.Controls.Add(this.Monitor_ClearButton);
            this.tabPage15.Controls.Add(this.label16);
            this.tabPage15.Controls.Add(this.label17);
            this.tabPage15.Controls.Add(this.Monitor_trig);
            this.tabPage15.Controls.Add(this.Monitor_Resolution);
            this.tabPage15.Controls.Add(this.Monitor_clear);
            this.tabPage15.Controls.Add(this.MonitorExportDataCheck);
            this.tabPage15.Controls.Add(this.label18);
            this.tabPage15.Controls.Add(this.MonitorNoLoopsTextBox);
            this.tabPage15.Controls.Add(this.label19);
            this.tabPage15.Controls.Add(this.CurrentLoopLabel);
            this.tabPage15.Controls.Add(this.label74);
            this.tabPage15.Location = new System.Drawing.Point(4, 22);
            this.tabPage15.Name = "tabPage15";
            this.tabPage15.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage15.Size = new System.Drawing.Size(681, 463);
            this.tabPage15.TabIndex = 1;
            this.tabPage15.Text = "MONITOR";
            this.tabPage15.UseVisualStyleBackColor = true;
            // 
            // Monitor_Chart
            // 
            chartArea1.Name = "ChartArea1";
            this.Monitor_Chart.ChartAreas.Add(chartArea1);
            this.Monitor_Chart.Location = new System.Drawing.Point(5, 5);
            this.Monitor_Chart.Name = "Monitor_Chart";
            series1.ChartArea = "ChartArea1";
            series1.ChartType = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.Line;
            series1.Name = "Series1";
            this.Monitor_Chart.Series.Add(series1);
            series2.ChartArea = "ChartArea1";
            series2.ChartType = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.Line;
            series2.Name = "Series2";
            this.Monitor_Chart.Series.Add(series2);
            series3.ChartArea = "ChartArea1";
            series3.ChartType = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.Line;
            series3.Name = "Series3";
            this.Monitor_Chart.Series.Add(series3);
            series4.ChartArea = "ChartArea1";
            series4.ChartType = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.Line;
            series4.Name = "Series4";
            this.Monitor_Chart.Series.Add(series4);
            series5.ChartArea = "ChartArea1";
            series5.ChartType = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.Line;
            series5.Name = "Series5";
            this.Monitor_Chart.Series.Add(series5);
            series6.ChartArea = "ChartArea1";
            series6.ChartType = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.Line;
            series6.Name = "Series6";
            this.Monitor_Chart.Series.Add(series6);
            this.Monitor_Chart.Size = new System.Drawing.Size(490, 450);
            this.Monitor_Chart.TabIndex = 0;
            // 
            // Monitor_Start
            // 
            this.Monitor_Start.Location = new System.Drawing.Point(505, 10);
            this.Monitor_Start.Name = "Monitor_Start";
            this.Monitor_Start.Size = new System.Drawing.Size(82, 30);
            this.Monitor_Start.TabIndex = 1;
            this.Monitor_Start.Text = "START";
            this.Monitor_Start.UseVisualStyleBackColor = true;
            this.Monitor_Start.Click += new System.EventHandler(this.Monitor_Start_Click);
            // 
            // Monitor_ClearButton
            // 
            this.Monitor_ClearButton.Location = new System.Drawing.Point(590, 10);
            this.Monitor_ClearButton.Name = "Monitor_ClearButton";
            this.Monitor_ClearButton.Size = new System.Drawing.Size(82, 30);
            this.Monitor_ClearButton.TabIndex = 2;
            this.Monitor_ClearButton.Text = "CLEAR PLOT";
            this.Monitor_ClearButton.UseVisualStyleBackColor = true;
            this.Monitor_ClearButton.Click += new System.EventHandler(this.Monitor_ClearButton_Click);
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Location = new System.Drawing.Point(505, 50);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(53, 13);
            this.label16.TabIndex = 3;
            this.label16.Text = "TRIGGER";
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.Location = new System.Drawing.Point(590, 50);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(74, 13);
            this.label17.TabIndex = 4;
            this.label17.Text = "RESOLUTION";
            // 
            // Monitor_trig
            // 
            this.Monitor_trig.Location = new System.Drawing.Point(505, 68);
            this.Monitor_trig.Name = "Monitor_trig";
            this.Monitor_trig.Size = new System.Drawing.Size(82, 30);
            this.Monitor_trig.TabIndex = 5;
            this.Monitor_trig.Text = "AUTO";
            this.Monitor_trig.UseVisualStyleBackColor = true;
            this.Monitor_trig.Click += new System.EventHandler(this.Monitor_trig_Click);
            // 
            // Monitor_Resolution
            // 
            this.Monitor_Resolution.Location = new System.Drawing.Point(590, 68);
            this.Monitor_Resolution.Name = "Monitor_Resolution";
            this.Monitor_Resolution.Size = new System.Drawing.Size(82, 30);
            this.Monitor_Resolution.TabIndex = 6;
            this.Monitor_Resolution.Text = "FULL";
            this.Monitor_Resolution.UseVisualStyleBackColor = true;
            this.Monitor_Resolution.Click += new System.EventHandler(this.Monitor_Resolution_Click);
            // 
            // Monitor_clear
            // 
            this.Monitor_clear.AutoSize = true;
            this.Monitor_clear.Location = new System.Drawing.Point(505, 112);
            this.Monitor_clear.Name = "Monitor_clear";
            this.Monitor_clear.Size = new System.Drawing.Size(150, 17);
            this.Monitor_clear.TabIndex = 7;
            this.Monitor_clear.Text = "CLEAR EACH LOOP";
            this.Monitor_clear.UseVisualStyleBackColor = true;
            // 
            // MonitorExportDataCheck
            // 
            this.MonitorExportDataCheck.AutoSize = true;
            this.MonitorExportDataCheck.Location = new System.Drawing.Point(505, 135);
            this.MonitorExportDataCheck.Name = "MonitorExportDataCheck";
            this.MonitorExportDataCheck.Size = new System.Drawing.Size(150, 17);
            this.MonitorExportDataCheck.TabIndex = 8;
            this.MonitorExportDataCheck.Text = "EXPORT TO EXCEL";
            this.MonitorExportDataCheck.UseVisualStyleBackColor = true;
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.Location = new System.Drawing.Point(505, 165);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(144, 13);
            this.label18.TabIndex = 9;
            this.label18.Text = "LOOPS (0 = NO LIMIT)";
            // 
            // MonitorNoLoopsTextBox
            // 
            this.MonitorNoLoopsTextBox.Location = new System.Drawing.Point(505, 183);
            this.MonitorNoLoopsTextBox.Name = "MonitorNoLoopsTextBox";
            this.MonitorNoLoopsTextBox.Size = new System.Drawing.Size(60, 20);
            this.MonitorNoLoopsTextBox.TabIndex = 10;
            this.MonitorNoLoopsTextBox.Text = "0";
            // 
            // label19
            // 
            this.label19.AutoSize = true;
            this.label19.Location = new System.Drawing.Point(505, 215);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(74, 13);
            this.label19.TabIndex = 11;
            this.label19.Text = "LOOPS DONE";
            // 
            // CurrentLoopLabel
            // 
            this.CurrentLoopLabel.AutoSize = true;
            this.CurrentLoopLabel.Location = new System.Drawing.Point(590, 215);
            this.CurrentLoopLabel.Name = "CurrentLoopLabel";
            this.CurrentLoopLabel.Size = new System.Drawing.Size(11, 13);
            this.CurrentLoopLabel.TabIndex = 12;
            this.CurrentLoopLabel.Text = "0";
            // 
            // label74
            // 
            this.label74.AutoSize = true;
            this.label74.Location = new System.Drawing.Point(505, 245);
            this.label74.Name = "label74";
            this.label74.Size = new System.Drawing.Size(151, 13);
            this.label74.TabIndex = 13;
            this.label74.Text = "Each loop bursts with\r\nthe SETTINGS values.";
            // 
            // tabPage11
            // 
            this.tabPage11.Controls.Add(this.tabControl2);
            this.tabPage11.Location = new System.Drawing.Point(4, 22);
            this.tabPage11.Name = "tabPage11";
            this.tabPage11.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage11.Size = new System.Drawing.Size(852, 495);
            this.tabPage11.TabIndex = 11;
            this.tabPage11.Text = "LIN";
            this.tabPage11.UseVisualStyleBackColor = true;
            // 
            // tabControl2
            // 
            this.tabControl2.Controls.Add(this.tabPage13);
            this.tabControl2.Controls.Add(this.tabPage14);
            this.tabControl2.Location = new System.Drawing.Point(3, 3);
            this.tabControl2.Name = "tabControl2";
            this.tabControl2.SelectedIndex = 0;
            this.tabControl2.Size = new System.Drawing.Size(846, 489);
            this.tabControl2.TabIndex = 0;
            // 
            // tabPage13
            // 
            this.tabPage13.Controls.Add(this.label45);
            this.tabPage13.Controls.Add(this.label20);
            this.tabPage13.Controls.Add(this.textBox_lin_txFramePID);
            this.tabPage13.Controls.Add(this.label22);
            this.tabPage13.Controls.Add(this.comboBox_TxChecksum);
            this.tabPage13.Controls.Add(this.label21);
            this.tabPage13.Controls.Add(this.textBox_lin_TxData);
            this.tabPage13.Controls.Add(this.button_lin_Tx);
            this.tabPage13.Controls.Add(this.label46);
            this.tabPage13.Controls.Add(this.label23);
            this.tabPage13.Controls.Add(this.textBox_lin_rxFramePID);
            this.tabPage13.Controls.Add(this.label24);
            this.tabPage13.Controls.Add(this.textBox_lin_rxNumBytes);
            this.tabPage13.Controls.Add(this.label25);
            this.tabPage13.Controls.Add(this.comboBox_RxChecksum);
            this.tabPage13.Controls.Add(this.button_lin_rx);
            this.tabPage13.Controls.Add(this.label26);
            this.tabPage13.Controls.Add(this.textBox_lin_RxData);
            this.tabPage13.Controls.Add(this.label_distance);
            this.tabPage13.Controls.Add(this.textBox_distance);
            this.tabPage13.Location = new System.Drawing.Point(4, 22);
            this.tabPage13.Name = "tabPage13";
            this.tabPage13.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage13.Size = new System.Drawing.Size(838, 463);
            this.tabPage13.TabIndex = 0;
            this.tabPage13.Text = "LIN TX / RX";
            this.tabPage13.UseVisualStyleBackColor = true;
            // 
            // label45
            // 
            this.label45.AutoSize = true;
            this.label45.Location = new System.Drawing.Point(10, 10);
            this.label45.Name = "label45";
            this.label45.Size = new System.Drawing.Size(46, 13);
            this.label45.TabIndex = 0;
            this.label45.Text = "LIN TX";
            // 
            // label20
            // 
            this.label20.AutoSize = true;
            this.label20.Location = new System.Drawing.Point(10, 35);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(130, 13);
            this.label20.TabIndex = 1;
            this.label20.Text = "TX FRAME PID (HEX)";
            // 
            // textBox_lin_txFramePID
            // 
            this.textBox_lin_txFramePID.Location = new System.Drawing.Point(150, 32);
            this.textBox_lin_txFramePID.Name = "textBox_lin_txFramePID";
            this.textBox_lin_txFramePID.Size = new System.Drawing.Size(60, 20);
            this.textBox_lin_txFramePID.TabIndex = 2;
            this.textBox_lin_txFramePID.Text = "11";
            // 
            // label22
            // 
            this.label22.AutoSize = true;
            this.label22.Location = new System.Drawing.Point(10, 63);
            this.label22.Name = "label22";
            this.label22.Size = new System.Drawing.Size(81, 13);
            this.label22.TabIndex = 3;
            this.label22.Text = "TX CHECKSUM";
            // 
            // comboBox_TxChecksum
            // 
            this.comboBox_TxChecksum.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_TxChecksum.FormattingEnabled = true;
            this.comboBox_TxChecksum.Items.AddRange(new object[] {
            "ENHANCED",
            "CLASSIC"});
            this.comboBox_TxChecksum.Location = new System.Drawing.Point(150, 60);
            this.comboBox_TxChecksum.Name = "comboBox_TxChecksum";
            this.comboBox_TxChecksum.Size = new System.Drawing.Size(100, 21);
            this.comboBox_TxChecksum.TabIndex = 4;
            // 
            // label21
            // 
            this.label21.AutoSize = true;
            this.label21.Location = new System.Drawing.Point(10, 92);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(214, 13);
            this.label21.TabIndex = 5;
            this.label21.Text = "TX DATA (HEX, ONE BYTE A LINE)";
            // 
            // textBox_lin_TxData
            // 
            this.textBox_lin_TxData.Location = new System.Drawing.Point(10, 110);
            this.textBox_lin_TxData.Multiline = true;
            this.textBox_lin_TxData.Name = "textBox_lin_TxData";
            this.textBox_lin_TxData.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.textBox_lin_TxData.Size = new System.Drawing.Size(240, 150);
            this.textBox_lin_TxData.TabIndex = 6;
            this.textBox_lin_TxData.Text = "14";
            // 
            // button_lin_Tx
            // 
            this.button_lin_Tx.Location = new System.Drawing.Point(10, 270);
            this.button_lin_Tx.Name = "button_lin_Tx";
            this.button_lin_Tx.Size = new System.Drawing.Size(100, 30);
            this.button_lin_Tx.TabIndex = 7;
            this.button_lin_Tx.Text = "LIN TX";
            this.button_lin_Tx.UseVisualStyleBackColor = true;
            this.button_lin_Tx.Click += new System.EventHandler(this.button_lin_Tx_Click);
            // 
            // label46
            // 
            this.label46.AutoSize = true;
            this.label46.Location = new System.Drawing.Point(300, 10);
            this.label46.Name = "label46";
            this.label46.Size = new System.Drawing.Size(46, 13);
            this.label46.TabIndex = 8;
            this.label46.Text = "LIN RX";
            // 
            // label23
            // 
            this.label23.AutoSize = true;
            this.label23.Location = new System.Drawing.Point(300, 35);
            this.label23.Name = "label23";
            this.label23.Size = new System.Drawing.Size(130, 13);
            this.label23.TabIndex = 9;
            this.label23.Text = "RX FRAME PID (HEX)";
            // 
            // textBox_lin_rxFramePID
            // 
            this.textBox_lin_rxFramePID.Location = new System.Drawing.Point(440, 32);
            this.textBox_lin_rxFramePID.Name = "textBox_lin_rxFramePID";
            this.textBox_lin_rxFramePID.Size = new System.Drawing.Size(60, 20);
            this.textBox_lin_rxFramePID.TabIndex = 10;
            this.textBox_lin_rxFramePID.Text = "22";
            // 
            // label24
            // 
            this.label24.AutoSize = true;
            this.label24.Location = new System.Drawing.Point(300, 63);
            this.label24.Name = "label24";
            this.label24.Size = new System.Drawing.Size(130, 13);
            this.label24.TabIndex = 11;
            this.label24.Text = "RX NUMBER OF BYTES";
            // 
            // textBox_lin_rxNumBytes
            // 
            this.textBox_lin_rxNumBytes.Location = new System.Drawing.Point(440, 60);
            this.textBox_lin_rxNumBytes.Name = "textBox_lin_rxNumBytes";
            this.textBox_lin_rxNumBytes.Size = new System.Drawing.Size(60, 20);
            this.textBox_lin_rxNumBytes.TabIndex = 12;
            this.textBox_lin_rxNumBytes.Text = "2";
            // 
            // label25
            // 
            this.label25.AutoSize = true;
            this.label25.Location = new System.Drawing.Point(300, 91);
            this.label25.Name = "label25";
            this.label25.Size = new System.Drawing.Size(81, 13);
            this.label25.TabIndex = 13;
            this.label25.Text = "RX CHECKSUM";
            // 
            // comboBox_RxChecksum
            // 
            this.comboBox_RxChecksum.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_RxChecksum.FormattingEnabled = true;
            this.comboBox_RxChecksum.Items.AddRange(new object[] {
            "ENHANCED",
            "CLASSIC"});
            this.comboBox_RxChecksum.Location = new System.Drawing.Point(440, 88);
            this.comboBox_RxChecksum.Name = "comboBox_RxChecksum";
            this.comboBox_RxChecksum.Size = new System.Drawing.Size(100, 21);
            this.comboBox_RxChecksum.TabIndex = 14;
            // 
            // button_lin_rx
            // 
            this.button_lin_rx.Location = new System.Drawing.Point(300, 120);
            this.button_lin_rx.Name = "button_lin_rx";
            this.button_lin_rx.Size = new System.Drawing.Size(100, 30);
            this.button_lin_rx.TabIndex = 15;
            this.button_lin_rx.Text = "LIN RX";
            this.button_lin_rx.UseVisualStyleBackColor = true;
            this.button_lin_rx.Click += new System.EventHandler(this.button_lin_rx_Click);
            // 
            // label26
            // 
            this.label26.AutoSize = true;
            this.label26.Location = new System.Drawing.Point(300, 160);
            this.label26.Name = "label26";
            this.label26.Size = new System.Drawing.Size(95, 13);
            this.label26.TabIndex = 16;
            this.label26.Text = "RX DATA (HEX)";
            // 
            // textBox_lin_RxData
            // 
            this.textBox_lin_RxData.Location = new System.Drawing.Point(300, 178);
            this.textBox_lin_RxData.Multiline = true;
            this.textBox_lin_RxData.Name = "textBox_lin_RxData";
            this.textBox_lin_RxData.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.textBox_lin_RxData.Size = new System.Drawing.Size(200, 150);
            this.textBox_lin_RxData.TabIndex = 17;
            // 
            // label_distance
            // 
            this.label_distance.AutoSize = true;
            this.label_distance.Location = new System.Drawing.Point(520, 160);
            this.label_distance.Name = "label_distance";
            this.label_distance.Size = new System.Drawing.Size(60, 13);
            this.label_distance.TabIndex = 18;
            this.label_distance.Text = "DISTANCE";
            // 
            // textBox_distance
            // 
            this.textBox_distance.Location = new System.Drawing.Point(520, 178);
            this.textBox_distance.Name = "textBox_distance";
            this.textBox_distance.Size = new System.Drawing.Size(100, 20);
            this.textBox_distance.TabIndex = 19;
            // 
            // tabPage14
            // 
            this.tabPage14.Controls.Add(this.label47);
            this.tabPage14.Controls.Add(this.button_measureDistance);
            this.tabPage14.Controls.Add(this.label49);
            this.tabPage14.Controls.Add(this.label48);
            this.tabPage14.Controls.Add(this.label41);
            this.tabPage14.Controls.Add(this.label40);
            this.tabPage14.Controls.Add(this.label44);
            this.tabPage14.Controls.Add(this.label43);
            this.tabPage14.Location = new System.Drawing.Point(4, 22);
            this.tabPage14.Name = "tabPage14";
            this.tabPage14.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage14.Size = new System.Drawing.Size(838, 463);
            this.tabPage14.TabIndex = 1;
            this.tabPage14.Text = "MEASURE DISTANCE";
            this.tabPage14.UseVisualStyleBackColor = true;
            // 
            // label47
            // 
            this.label47.AutoSize = true;
            this.label47.Location = new System.Drawing.Point(10, 10);
            this.label47.Name = "label47";
            this.label47.Size = new System.Drawing.Size(270, 13);
            this.label47.TabIndex = 0;
            this.label47.Text = "MEASURE DISTANCE (click again to stop)";
            // 
            // button_measureDistance
            // 
            this.button_measureDistance.Location = new System.Drawing.Point(10, 30);
            this.button_measureDistance.Name = "button_measureDistance";
            this.button_measureDistance.Size = new System.Drawing.Size(35, 35);
            this.button_measureDistance.TabIndex = 1;
            this.button_measureDistance.UseVisualStyleBackColor = true;
            this.button_measureDistance.Click += new System.EventHandler(this.button_measureDistance_Click);
            // 
            // label49
            // 
            this.label49.AutoSize = true;
            this.label49.Location = new System.Drawing.Point(10, 85);
            this.label49.Name = "label49";
            this.label49.Size = new System.Drawing.Size(46, 13);
            this.label49.TabIndex = 2;
            this.label49.Text = "METERS";
            // 
            // label48
            // 
            this.label48.AutoSize = true;
            this.label48.Location = new System.Drawing.Point(120, 85);
            this.label48.Name = "label48";
            this.label48.Size = new System.Drawing.Size(32, 13);
            this.label48.TabIndex = 3;
            this.label48.Text = "0.00";
            // 
            // label41
            // 
            this.label41.AutoSize = true;
            this.label41.Location = new System.Drawing.Point(10, 110);
            this.label41.Name = "label41";
            this.label41.Size = new System.Drawing.Size(32, 13);
            this.label41.TabIndex = 4;
            this.label41.Text = "FEET";
            // 
            // label40
            // 
            this.label40.AutoSize = true;
            this.label40.Location = new System.Drawing.Point(120, 110);
            this.label40.Name = "label40";
            this.label40.Size = new System.Drawing.Size(11, 13);
            this.label40.TabIndex = 5;
            this.label40.Text = "0";
            // 
            // label44
            // 
            this.label44.AutoSize = true;
            this.label44.Location = new System.Drawing.Point(10, 135);
            this.label44.Name = "label44";
            this.label44.Size = new System.Drawing.Size(46, 13);
            this.label44.TabIndex = 6;
            this.label44.Text = "INCHES";
            // 
            // label43
            // 
            this.label43.AutoSize = true;
            this.label43.Location = new System.Drawing.Point(120, 135);
            this.label43.Name = "label43";
            this.label43.Size = new System.Drawing.Size(18, 13);
            this.label43.TabIndex = 7;
            this.label43.Text = "00";
            // 
            // tabPage12
            // 
            this.tabPage12.Controls.Add(this.label27);
            this.tabPage12.Controls.Add(this.button_Micro_Reset_C_ON);
            this.tabPage12.Controls.Add(this.button_Micro_Reset_C_OFF);
            this.tabPage12.Controls.Add(this.MicroC_State_label);
            this.tabPage12.Controls.Add(this.label33);
            this.tabPage12.Controls.Add(this.button_Unlock_TITEST_C);
            this.tabPage12.Controls.Add(this.label_Unlock_TITEST_C_Message);
            this.tabPage12.Controls.Add(this.label34);
            this.tabPage12.Controls.Add(this.button_GPIOEN_FOR_DIGITALTEST);
            this.tabPage12.Controls.Add(this.label_GPIOEN_FOR_DIGITALTEST);
            this.tabPage12.Controls.Add(this.label32);
            this.tabPage12.Controls.Add(this.button_GPIO_Wave);
            this.tabPage12.Controls.Add(this.label30);
            this.tabPage12.Controls.Add(this.LNA_output);
            this.tabPage12.Controls.Add(this.label31);
            this.tabPage12.Controls.Add(this.datapath_output);
            this.tabPage12.Controls.Add(this.label28);
            this.tabPage12.Controls.Add(this.comboBox1);
            this.tabPage12.Controls.Add(this.label29);
            this.tabPage12.Controls.Add(this.comboBox3);
            this.tabPage12.Location = new System.Drawing.Point(4, 22);
            this.tabPage12.Name = "tabPage12";
            this.tabPage12.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage12.Size = new System.Drawing.Size(852, 495);
            this.tabPage12.TabIndex = 12;
            this.tabPage12.Text = "CUSTOMER";
            this.tabPage12.UseVisualStyleBackColor = true;
            // 
            // label27
            // 
            this.label27.AutoSize = true;
            this.label27.Location = new System.Drawing.Point(10, 10);
            this.label27.Name = "label27";
            this.label27.Size = new System.Drawing.Size(165, 13);
            this.label27.TabIndex = 0;
            this.label27.Text = "MICRO (SOLDERED DEVICE)";
            // 
            // button_Micro_Reset_C_ON
            // 
            this.button_Micro_Reset_C_ON.Location = new System.Drawing.Point(10, 28);
            this.button_Micro_Reset_C_ON.Name = "button_Micro_Reset_C_ON";
            this.button_Micro_Reset_C_ON.Size = new System.Drawing.Size(120, 30);
            this.button_Micro_Reset_C_ON.TabIndex = 1;
            this.button_Micro_Reset_C_ON.Text = "RESET ON";
            this.button_Micro_Reset_C_ON.UseVisualStyleBackColor = true;
            this.button_Micro_Reset_C_ON.Click += new System.EventHandler(this.button_Micro_Reset_C_ON_Click);
            // 
            // button_Micro_Reset_C_OFF
            // 
            this.button_Micro_Reset_C_OFF.Location = new System.Drawing.Point(140, 28);
            this.button_Micro_Reset_C_OFF.Name = "button_Micro_Reset_C_OFF";
            this.button_Micro_Reset_C_OFF.Size = new System.Drawing.Size(120, 30);
            this.button_Micro_Reset_C_OFF.TabIndex = 2;
            this.button_Micro_Reset_C_OFF.Tag = "Zero";
            this.button_Micro_Reset_C_OFF.Text = "RESET OFF";
            this.button_Micro_Reset_C_OFF.UseVisualStyleBackColor = true;
            this.button_Micro_Reset_C_OFF.Click += new System.EventHandler(this.button_Micro_Reset_C_OFF_Click);
            // 
            // MicroC_State_label
            // 
            this.MicroC_State_label.AutoSize = true;
            this.MicroC_State_label.Location = new System.Drawing.Point(270, 37);
            this.MicroC_State_label.Name = "MicroC_State_label";
            this.MicroC_State_label.Size = new System.Drawing.Size(88, 13);
            this.MicroC_State_label.TabIndex = 3;
            this.MicroC_State_label.Text = "MICRO ACTIVE";
            // 
            // label33
            // 
            this.label33.AutoSize = true;
            this.label33.Location = new System.Drawing.Point(10, 75);
            this.label33.Name = "label33";
            this.label33.Size = new System.Drawing.Size(151, 13);
            this.label33.TabIndex = 4;
            this.label33.Text = "UNLOCK TEST REGISTERS";
            // 
            // button_Unlock_TITEST_C
            // 
            this.button_Unlock_TITEST_C.Location = new System.Drawing.Point(10, 93);
            this.button_Unlock_TITEST_C.Name = "button_Unlock_TITEST_C";
            this.button_Unlock_TITEST_C.Size = new System.Drawing.Size(35, 35);
            this.button_Unlock_TITEST_C.TabIndex = 5;
            this.button_Unlock_TITEST_C.UseVisualStyleBackColor = true;
            this.button_Unlock_TITEST_C.Click += new System.EventHandler(this.button_Unlock_TITEST_C_Click);
            // 
            // label_Unlock_TITEST_C_Message
            // 
            this.label_Unlock_TITEST_C_Message.AutoSize = true;
            this.label_Unlock_TITEST_C_Message.Location = new System.Drawing.Point(50, 104);
            this.label_Unlock_TITEST_C_Message.Name = "label_Unlock_TITEST_C_Message";
            this.label_Unlock_TITEST_C_Message.Size = new System.Drawing.Size(172, 13);
            this.label_Unlock_TITEST_C_Message.TabIndex = 6;
            this.label_Unlock_TITEST_C_Message.Text = "  TEST REG is Locked    ";
            // 
            // label34
            // 
            this.label34.AutoSize = true;
            this.label34.Location = new System.Drawing.Point(10, 140);
            this.label34.Name = "label34";
            this.label34.Size = new System.Drawing.Size(123, 13);
            this.label34.TabIndex = 7;
            this.label34.Text = "GPIO1-2 TEST MODE";
            // 
            // button_GPIOEN_FOR_DIGITALTEST
            // 
            this.button_GPIOEN_FOR_DIGITALTEST.Location = new System.Drawing.Point(10, 158);
            this.button_GPIOEN_FOR_DIGITALTEST.Name = "button_GPIOEN_FOR_DIGITALTEST";
            this.button_GPIOEN_FOR_DIGITALTEST.Size = new System.Drawing.Size(35, 35);
            this.button_GPIOEN_FOR_DIGITALTEST.TabIndex = 8;
            this.button_GPIOEN_FOR_DIGITALTEST.UseVisualStyleBackColor = true;
            this.button_GPIOEN_FOR_DIGITALTEST.Click += new System.EventHandler(this.button_GPIOEN_FOR_DIGITALTEST_Click);
            // 
            // label_GPIOEN_FOR_DIGITALTEST
            // 
            this.label_GPIOEN_FOR_DIGITALTEST.AutoSize = true;
            this.label_GPIOEN_FOR_DIGITALTEST.Location = new System.Drawing.Point(50, 169);
            this.label_GPIOEN_FOR_DIGITALTEST.Name = "label_GPIOEN_FOR_DIGITALTEST";
            this.label_GPIOEN_FOR_DIGITALTEST.Size = new System.Drawing.Size(228, 13);
            this.label_GPIOEN_FOR_DIGITALTEST.TabIndex = 9;
            this.label_GPIOEN_FOR_DIGITALTEST.Text = "  GPIO1-2 controlled by Micro   ";
            // 
            // label32
            // 
            this.label32.AutoSize = true;
            this.label32.Location = new System.Drawing.Point(10, 205);
            this.label32.Name = "label32";
            this.label32.Size = new System.Drawing.Size(67, 13);
            this.label32.TabIndex = 10;
            this.label32.Text = "GPIO WAVE";
            // 
            // button_GPIO_Wave
            // 
            this.button_GPIO_Wave.Location = new System.Drawing.Point(10, 223);
            this.button_GPIO_Wave.Name = "button_GPIO_Wave";
            this.button_GPIO_Wave.Size = new System.Drawing.Size(35, 35);
            this.button_GPIO_Wave.TabIndex = 11;
            this.button_GPIO_Wave.UseVisualStyleBackColor = true;
            this.button_GPIO_Wave.Click += new System.EventHandler(this.button_GPIO_Wave_Click);
            // 
            // label30
            // 
            this.label30.AutoSize = true;
            this.label30.Location = new System.Drawing.Point(420, 10);
            this.label30.Name = "label30";
            this.label30.Size = new System.Drawing.Size(74, 13);
            this.label30.TabIndex = 12;
            this.label30.Text = "LNA OUTPUT";
            // 
            // LNA_output
            // 
            this.LNA_output.Location = new System.Drawing.Point(420, 28);
            this.LNA_output.Name = "LNA_output";
            this.LNA_output.Size = new System.Drawing.Size(35, 35);
            this.LNA_output.TabIndex = 13;
            this.LNA_output.UseVisualStyleBackColor = true;
            this.LNA_output.Click += new System.EventHandler(this.LNA_output_Click);
            // 
            // label31
            // 
            this.label31.AutoSize = true;
            this.label31.Location = new System.Drawing.Point(420, 75);
            this.label31.Name = "label31";
            this.label31.Size = new System.Drawing.Size(109, 13);
            this.label31.TabIndex = 14;
            this.label31.Text = "DATAPATH OUTPUT";
            // 
            // datapath_output
            // 
            this.datapath_output.Location = new System.Drawing.Point(420, 93);
            this.datapath_output.Name = "datapath_output";
            this.datapath_output.Size = new System.Drawing.Size(35, 35);
            this.datapath_output.TabIndex = 15;
            this.datapath_output.UseVisualStyleBackColor = true;
            this.datapath_output.Click += new System.EventHandler(this.datapath_output_Click);
            // 
            // label28
            // 
            this.label28.AutoSize = true;
            this.label28.Location = new System.Drawing.Point(420, 140);
            this.label28.Name = "label28";
            this.label28.Size = new System.Drawing.Size(137, 13);
            this.label28.TabIndex = 16;
            this.label28.Text = "GPIOP0MUX (ESFR E9)";
            // 
            // comboBox1
            // 
            this.comboBox1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox1.FormattingEnabled = true;
            this.comboBox1.Location = new System.Drawing.Point(420, 158);
            this.comboBox1.Name = "comboBox1";
            this.comboBox1.Size = new System.Drawing.Size(300, 21);
            this.comboBox1.TabIndex = 17;
            this.comboBox1.SelectedIndexChanged += new System.EventHandler(this.comboBox1_SelectedIndexChanged);
            // 
            // label29
            // 
            this.label29.AutoSize = true;
            this.label29.Location = new System.Drawing.Point(420, 195);
            this.label29.Name = "label29";
            this.label29.Size = new System.Drawing.Size(151, 13);
            this.label29.TabIndex = 18;
            this.label29.Text = "DIGITAL MUX (ESFR EA)";
            // 
            // comboBox3
            // 
            this.comboBox3.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox3.FormattingEnabled = true;
            this.comboBox3.Location = new System.Drawing.Point(420, 213);
            this.comboBox3.Name = "comboBox3";
            this.comboBox3.Size = new System.Drawing.Size(400, 21);
            this.comboBox3.TabIndex = 19;
            this.comboBox3.SelectedIndexChanged += new System.EventHandler(this.comboBox3_SelectedIndexChanged);
            // 
            // backgroundWorker1
            // 
            this.backgroundWorker1.DoWork += new System.ComponentModel.DoWorkEventHandler(this.backgroundWorker1_DoWork);
            // 
            // backgroundWorker2
            // 
            this.backgroundWorker2.DoWork += new System.ComponentModel.DoWorkEventHandler(this.backgroundWorker2_DoWork);
            // 
            // p_userProject
            // 
            this.Controls.Add(this.panel_userProject);
            this.Name = "p_userProject";
            this.Size = new System.Drawing.Size(1000, 521);
            this.panel_userProject.ResumeLayout(false);
            this.panel_userProject.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.tabControl1.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            this.tabPage1.PerformLayout();
            this.tabPage2.ResumeLayout(false);
            this.tabPage2.PerformLayout();
            this.tabPage3.ResumeLayout(false);
            this.tabPage3.PerformLayout();
            this.tabPage4.ResumeLayout(false);
            this.tabPage4.PerformLayout();
            this.tabPage5.ResumeLayout(false);
            this.tabPage5.PerformLayout();
            this.tabPage16.ResumeLayout(false);
            this.tabPage16.PerformLayout();
            this.tabPage6.ResumeLayout(false);
            this.tabPage6.PerformLayout();
            this.tabPage7.ResumeLayout(false);
            this.tabPage7.PerformLayout();
            this.tabPage8.ResumeLayout(false);
            this.tabPage8.PerformLayout();
            this.tabPage9.ResumeLayout(false);
            this.tabPage9.PerformLayout();
            this.Eval_tab.ResumeLayout(false);
            this.Eval_tab.PerformLayout();
            this.tabControl4.ResumeLayout(false);
            this.tabPage10.ResumeLayout(false);
            this.tabPage10.PerformLayout();
            this.groupBox7.ResumeLayout(false);
            this.groupBox7.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.groupBox4.ResumeLayout(false);
            this.groupBox4.PerformLayout();
            this.groupBox6.ResumeLayout(false);
            this.groupBox6.PerformLayout();
            this.groupBox5.ResumeLayout(false);
            this.groupBox5.PerformLayout();
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.trackBar1)).EndInit();
            this.tabPage15.ResumeLayout(false);
            this.tabPage15.PerformLayout();
            this.tabPage11.ResumeLayout(false);
            this.tabPage11.PerformLayout();
            this.tabControl2.ResumeLayout(false);
            this.tabPage13.ResumeLayout(false);
            this.tabPage13.PerformLayout();
            this.tabPage14.ResumeLayout(false);
            this.tabPage14.PerformLayout();
            this.tabPage12.ResumeLayout(false);
            this.tabPage12.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
