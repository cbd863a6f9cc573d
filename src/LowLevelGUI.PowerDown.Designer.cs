namespace DorviTec
{
    public partial class LowLevelGUI : System.Windows.Forms.Panel
    {
        private void InitializeComponentPart2()
        {
            #region Component Designer generated code.
            this.buttonIoB5V.Size = new System.Drawing.Size(63, 20);
            this.buttonIoB5V.TabIndex = 236;
            this.buttonIoB5V.Text = "IO-B =5V";
            this.buttonIoB5V.UseVisualStyleBackColor = true;
            this.buttonIoB5V.Click += new System.EventHandler(this.buttonIoB5V_Click);
            // 
            // groupBoxIO_B_PWR_DWN
            // 
            this.groupBoxIO_B_PWR_DWN.Controls.Add(this.radioButtonIO_B_NoChange);
            this.groupBoxIO_B_PWR_DWN.Controls.Add(this.radioButtonIO_B_5V);
            this.groupBoxIO_B_PWR_DWN.Controls.Add(this.radioButtonIO_B_3V);
            this.groupBoxIO_B_PWR_DWN.Controls.Add(this.radioButtonIO_B_LOW);
            this.groupBoxIO_B_PWR_DWN.Font = new System.Drawing.Font("Microsoft Sans Serif", 6F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupBoxIO_B_PWR_DWN.Location = new System.Drawing.Point(822, 415);
            this.groupBoxIO_B_PWR_DWN.Name = "groupBoxIO_B_PWR_DWN";
            this.groupBoxIO_B_PWR_DWN.Size = new System.Drawing.Size(62, 100);
            this.groupBoxIO_B_PWR_DWN.TabIndex = 235;
            this.groupBoxIO_B_PWR_DWN.TabStop = false;
            this.groupBoxIO_B_PWR_DWN.Text = "PWR DWN    STATE";
            // 
            // radioButtonIO_B_NoChange
            // 
            this.radioButtonIO_B_NoChange.AutoSize = true;
            this.radioButtonIO_B_NoChange.Location = new System.Drawing.Point(7, 71);
            this.radioButtonIO_B_NoChange.Name = "radioButtonIO_B_NoChange";
            this.radioButtonIO_B_NoChange.Size = new System.Drawing.Size(36, 13);
            this.radioButtonIO_B_NoChange.TabIndex = 128;
            this.radioButtonIO_B_NoChange.TabStop = true;
            this.radioButtonIO_B_NoChange.Text = "N/A";
            this.radioButtonIO_B_NoChange.UseVisualStyleBackColor = true;
            this.radioButtonIO_B_NoChange.CheckedChanged += new System.EventHandler(this.radioButton_PWR_DWN_CheckedChanged);
            // 
            // radioButtonIO_B_5V
            // 
            this.radioButtonIO_B_5V.AutoSize = true;
            this.radioButtonIO_B_5V.Location = new System.Drawing.Point(7, 56);
            this.radioButtonIO_B_5V.Name = "radioButtonIO_B_5V";
            this.radioButtonIO_B_5V.Size = new System.Drawing.Size(38, 13);
            this.radioButtonIO_B_5V.TabIndex = 126;
            this.radioButtonIO_B_5V.TabStop = true;
            this.radioButtonIO_B_5V.Text = "5.0V";
            this.radioButtonIO_B_5V.UseVisualStyleBackColor = true;
            this.radioButtonIO_B_5V.CheckedChanged += new System.EventHandler(this.radioButton_PWR_DWN_CheckedChanged);
            // 
            // radioButtonIO_B_3V
            // 
            this.radioButtonIO_B_3V.AutoSize = true;
            this.radioButtonIO_B_3V.Location = new System.Drawing.Point(7, 40);
            this.radioButtonIO_B_3V.Name = "radioButtonIO_B_3V";
            this.radioButtonIO_B_3V.Size = new System.Drawing.Size(38, 13);
            this.radioButtonIO_B_3V.TabIndex = 103;
            this.radioButtonIO_B_3V.TabStop = true;
            this.radioButtonIO_B_3V.Text = "3.3V";
            this.radioButtonIO_B_3V.UseVisualStyleBackColor = true;
            this.radioButtonIO_B_3V.CheckedChanged += new System.EventHandler(this.radioButton_PWR_DWN_CheckedChanged);
            // 
            // radioButtonIO_B_LOW
            // 
            this.radioButtonIO_B_LOW.AutoSize = true;
            this.radioButtonIO_B_LOW.Location = new System.Drawing.Point(7, 23);
            this.radioButtonIO_B_LOW.Name = "radioButtonIO_B_LOW";
            this.radioButtonIO_B_LOW.Size = new System.Drawing.Size(45, 13);
            this.radioButtonIO_B_LOW.TabIndex = 0;
            this.radioButtonIO_B_LOW.TabStop = true;
            this.radioButtonIO_B_LOW.Text = "LOW";
            this.radioButtonIO_B_LOW.UseVisualStyleBackColor = true;
            this.radioButtonIO_B_LOW.CheckedChanged += new System.EventHandler(this.radioButton_PWR_DWN_CheckedChanged);
            // 
            // textBoxIOB
            // 
            this.textBoxIOB.Location = new System.Drawing.Point(821, 389);
            this.textBoxIOB.Name = "textBoxIOB";
            this.textBoxIOB.Size = new System.Drawing.Size(63, 20);
            this.textBoxIOB.TabIndex = 234;
            // 
            // buttonIoBLow
            // 
            this.buttonIoBLow.Location = new System.Drawing.Point(821, 294);
            this.buttonIoBLow.Name = "buttonIoBLow";
            this.buttonIoBLow.Size = new System.Drawing.Size(63, 20);
            this.buttonIoBLow.TabIndex = 233;
            this.buttonIoBLow.Text = "IO-B=0";
            this.buttonIoBLow.UseVisualStyleBackColor = true;
            this.buttonIoBLow.Click += new System.EventHandler(this.buttonIoBLow_Click);
            // 
            // buttonIoBIN
            // 
            this.buttonIoBIN.Location = new System.Drawing.Point(821, 363);
            this.buttonIoBIN.Name = "buttonIoBIN";
            this.buttonIoBIN.Size = new System.Drawing.Size(63, 20);
            this.buttonIoBIN.TabIndex = 232;
            this.buttonIoBIN.Text = "IO-B = IN";
            this.buttonIoBIN.UseVisualStyleBackColor = true;
            this.buttonIoBIN.Click += new System.EventHandler(this.buttonIoBIN_Click);
            // 
            // buttonIoB3V
            // 
            this.buttonIoB3V.Location = new System.Drawing.Point(821, 316);
            this.buttonIoB3V.Name = "buttonIoB3V";
            this.buttonIoB3V.Size = new System.Drawing.Size(63, 20);
            this.buttonIoB3V.TabIndex = 231;
            this.buttonIoB3V.Text = "IO-B =3V";
            this.buttonIoB3V.UseVisualStyleBackColor = true;
            this.buttonIoB3V.Click += new System.EventHandler(this.buttonIoB3V_Click);
            // 
            // buttonIoA5V
            // 
            this.buttonIoA5V.Location = new System.Drawing.Point(752, 341);
            this.buttonIoA5V.Name = "buttonIoA5V";
            this.buttonIoA5V.Size = new System.Drawing.Size(63, 20);
            this.buttonIoA5V.TabIndex = 230;
            this.buttonIoA5V.Text = "IO-A =5V";
            this.buttonIoA5V.UseVisualStyleBackColor = true;
            this.buttonIoA5V.Click += new System.EventHandler(this.buttonIoA5V_Click);
            // 
            // groupBoxIO_A_PWR_DWN
            // 
            this.groupBoxIO_A_PWR_DWN.Controls.Add(this.radioButtonIO_A_NoChange);
            this.groupBoxIO_A_PWR_DWN.Controls.Add(this.radioButtonIO_A_5V);
            this.groupBoxIO_A_PWR_DWN.Controls.Add(this.radioButtonIO_A_3V);
            this.groupBoxIO_A_PWR_DWN.Controls.Add(this.radioButtonIO_A_LOW);
            this.groupBoxIO_A_PWR_DWN.Font = new System.Drawing.Font("Microsoft Sans Serif", 6F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupBoxIO_A_PWR_DWN.Location = new System.Drawing.Point(753, 415);
            this.groupBoxIO_A_PWR_DWN.Name = "groupBoxIO_A_PWR_DWN";
            this.groupBoxIO_A_PWR_DWN.Size = new System.Drawing.Size(62, 100);
            this.groupBoxIO_A_PWR_DWN.TabIndex = 229;
            this.groupBoxIO_A_PWR_DWN.TabStop = false;
            this.groupBoxIO_A_PWR_DWN.Text = "PWR DWN    STATE";
            // 
            // radioButtonIO_A_NoChange
            // 
            this.radioButtonIO_A_NoChange.AutoSize = true;
            this.radioButtonIO_A_NoChange.Location = new System.Drawing.Point(7, 69);
            this.radioButtonIO_A_NoChange.Name = "radioButtonIO_A_NoChange";
            this.radioButtonIO_A_NoChange.Size = new System.Drawing.Size(36, 13);
            this.radioButtonIO_A_NoChange.TabIndex = 127;
            this.radioButtonIO_A_NoChange.TabStop = true;
            this.radioButtonIO_A_NoChange.Text = "N/A";
            this.radioButtonIO_A_NoChange.UseVisualStyleBackColor = true;
            this.radioButtonIO_A_NoChange.CheckedChanged += new System.EventHandler(this.radioButton_PWR_DWN_CheckedChanged);
            // 
            // radioButtonIO_A_5V
            // 
            this.radioButtonIO_A_5V.AutoSize = true;
            this.radioButtonIO_A_5V.Location = new System.Drawing.Point(7, 53);
            this.radioButtonIO_A_5V.Name = "radioButtonIO_A_5V";
            this.radioButtonIO_A_5V.Size = new System.Drawing.Size(38, 13);
            this.radioButtonIO_A_5V.TabIndex = 126;
            this.radioButtonIO_A_5V.TabStop = true;
            this.radioButtonIO_A_5V.Text = "5.0V";
            this.radioButtonIO_A_5V.UseVisualStyleBackColor = true;
            this.radioButtonIO_A_5V.CheckedChanged += new System.EventHandler(this.radioButton_PWR_DWN_CheckedChanged);
            // 
            // radioButtonIO_A_3V
            // 
            this.radioButtonIO_A_3V.AutoSize = true;
            this.radioButtonIO_A_3V.Location = new System.Drawing.Point(7, 38);
            this.radioButtonIO_A_3V.Name = "radioButtonIO_A_3V";
            this.radioButtonIO_A_3V.Size = new System.Drawing.Size(38, 13);
            this.radioButtonIO_A_3V.TabIndex = 103;
            this.radioButtonIO_A_3V.TabStop = true;
            this.radioButtonIO_A_3V.Text = "3.3V";
            this.radioButtonIO_A_3V.UseVisualStyleBackColor = true;
            this.radioButtonIO_A_3V.CheckedChanged += new System.EventHandler(this.radioButton_PWR_DWN_CheckedChanged);
            // 
            // radioButtonIO_A_LOW
            // 
            this.radioButtonIO_A_LOW.AutoSize = true;
            this.radioButtonIO_A_LOW.Location = new System.Drawing.Point(7, 22);
            this.radioButtonIO_A_LOW.Name = "radioButtonIO_A_LOW";
            this.radioButtonIO_A_LOW.Size = new System.Drawing.Size(45, 13);
            this.radioButtonIO_A_LOW.TabIndex = 0;
            this.radioButtonIO_A_LOW.TabStop = true;
            this.radioButtonIO_A_LOW.Text = "LOW";
            this.radioButtonIO_A_LOW.UseVisualStyleBackColor = true;
            this.radioButtonIO_A_LOW.CheckedChanged += new System.EventHandler(this.radioButton_PWR_DWN_CheckedChanged);
            // 
            // textBoxIOA
            // 
            this.textBoxIOA.Location = new System.Drawing.Point(752, 389);
            this.textBoxIOA.Name = "textBoxIOA";
            this.textBoxIOA.Size = new System.Drawing.Size(63, 20);
            this.textBoxIOA.TabIndex = 228;
            // 
            // buttonIoALow
            // 
            this.buttonIoALow.Location = new System.Drawing.Point(752, 294);
            this.buttonIoALow.Name = "buttonIoALow";
            this.buttonIoALow.Size = new System.Drawing.Size(63, 20);
            this.buttonIoALow.TabIndex = 227;
            this.buttonIoALow.Text = "IO-A=0";
            this.buttonIoALow.UseVisualStyleBackColor = true;
            this.buttonIoALow.Click += new System.EventHandler(this.buttonIoALow_Click);
            // 
            // buttonIoAIN
            // 
            this.buttonIoAIN.Location = new System.Drawing.Point(752, 363);
            this.buttonIoAIN.Name = "buttonIoAIN";
            this.buttonIoAIN.Size = new System.Drawing.Size(63, 20);
            this.buttonIoAIN.TabIndex = 226;
            this.buttonIoAIN.Text = "IO-A = IN";
            this.buttonIoAIN.UseVisualStyleBackColor = true;
            this.buttonIoAIN.Click += new System.EventHandler(this.buttonIoAIN_Click);
            // 
            // buttonIoA3V
            // 
            this.buttonIoA3V.Location = new System.Drawing.Point(752, 316);
            this.buttonIoA3V.Name = "buttonIoA3V";
            this.buttonIoA3V.Size = new System.Drawing.Size(63, 20);
            this.buttonIoA3V.TabIndex = 225;
            this.buttonIoA3V.Text = "IO-A =3V";
            this.buttonIoA3V.UseVisualStyleBackColor = true;
            this.buttonIoA3V.Click += new System.EventHandler(this.buttonIoA3V_Click);
            // 
            // textBoxWorldPower
            // 
            this.textBoxWorldPower.Location = new System.Drawing.Point(392, 389);
            this.textBoxWorldPower.Name = "textBoxWorldPower";
            this.textBoxWorldPower.Size = new System.Drawing.Size(129, 20);
            this.textBoxWorldPower.TabIndex = 224;
            // 
            // buttonWorldPowerON
            // 
            this.buttonWorldPowerON.Location = new System.Drawing.Point(392, 360);
            this.buttonWorldPowerON.Name = "buttonWorldPowerON";
            this.buttonWorldPowerON.Size = new System.Drawing.Size(129, 23);
            this.buttonWorldPowerON.TabIndex = 223;
            this.buttonWorldPowerON.Text = "5.0V / 3.3V POWER=1";
            this.buttonWorldPowerON.UseVisualStyleBackColor = true;
            this.buttonWorldPowerON.Click += new System.EventHandler(this.buttonWorldPowerON_Click);
            // 
            // buttonWorldPowerOFF
            // 
            this.buttonWorldPowerOFF.Location = new System.Drawing.Point(393, 330);
            this.buttonWorldPowerOFF.Name = "buttonWorldPowerOFF";
            this.buttonWorldPowerOFF.Size = new System.Drawing.Size(128, 23);
            this.buttonWorldPowerOFF.TabIndex = 222;
            this.buttonWorldPowerOFF.Text = "5.0V / 3.3V POWER=0";
            this.buttonWorldPowerOFF.UseVisualStyleBackColor = true;
            this.buttonWorldPowerOFF.Click += new System.EventHandler(this.buttonWorldPowerOFF_Click);
            // 
            // groupBoxWORLD_PWR_DWN
            // 
            this.groupBoxWORLD_PWR_DWN.Controls.Add(this.radioButtonIO_WORLD_POWER_ON);
            this.groupBoxWORLD_PWR_DWN.Controls.Add(this.radioButtonIO_WORLD_POWER_OFF);
            this.groupBoxWORLD_PWR_DWN.Font = new System.Drawing.Font("Microsoft Sans Serif", 6F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupBoxWORLD_PWR_DWN.Location = new System.Drawing.Point(393, 415);
            this.groupBoxWORLD_PWR_DWN.Name = "groupBoxWORLD_PWR_DWN";
            this.groupBoxWORLD_PWR_DWN.Size = new System.Drawing.Size(128, 100);
            this.groupBoxWORLD_PWR_DWN.TabIndex = 220;
            this.groupBoxWORLD_PWR_DWN.TabStop = false;
            this.groupBoxWORLD_PWR_DWN.Text = "PWR DWN    STATE  WORLD POWER";
            // 
            // radioButtonIO_WORLD_POWER_ON
            // 
            this.radioButtonIO_WORLD_POWER_ON.AutoSize = true;
            this.radioButtonIO_WORLD_POWER_ON.Location = new System.Drawing.Point(7, 50);
            this.radioButtonIO_WORLD_POWER_ON.Name = "radioButtonIO_WORLD_POWER_ON";
            this.radioButtonIO_WORLD_POWER_ON.Size = new System.Drawing.Size(35, 13);
            this.radioButtonIO_WORLD_POWER_ON.TabIndex = 103;
            this.radioButtonIO_WORLD_POWER_ON.TabStop = true;
            this.radioButtonIO_WORLD_POWER_ON.Text = "ON";
            this.radioButtonIO_WORLD_POWER_ON.UseVisualStyleBackColor = true;
            this.radioButtonIO_WORLD_POWER_ON.CheckedChanged += new System.EventHandler(this.radioButton_PWR_DWN_CheckedChanged);
            // 
            // radioButtonIO_WORLD_POWER_OFF
            // 
            this.radioButtonIO_WORLD_POWER_OFF.AutoSize = true;
            this.radioButtonIO_WORLD_POWER_OFF.Location = new System.Drawing.Point(7, 31);
            this.radioButtonIO_WORLD_POWER_OFF.Name = "radioButtonIO_WORLD_POWER_OFF";
            this.radioButtonIO_WORLD_POWER_OFF.Size = new System.Drawing.Size(39, 13);
            this.radioButtonIO_WORLD_POWER_OFF.TabIndex = 0;
            this.radioButtonIO_WORLD_POWER_OFF.TabStop = true;
            this.radioButtonIO_WORLD_POWER_OFF.Text = "OFF";
            this.radioButtonIO_WORLD_POWER_OFF.UseVisualStyleBackColor = true;
            this.radioButtonIO_WORLD_POWER_OFF.CheckedChanged += new System.EventHandler(this.radioButton_PWR_DWN_CheckedChanged);

            // 
            // groupBoxMISO_SDA_PWR_DWN
            // 
            this.groupBoxMISO_SDA_PWR_DWN.Controls.Add(this.radioButtonIO_MISO_IN);
            this.groupBoxMISO_SDA_PWR_DWN.Controls.Add(this.radioButtonIO_MISO_HIGH);
            this.groupBoxMISO_SDA_PWR_DWN.Controls.Add(this.radioButtonIO_MISO_LOW);
            this.groupBoxMISO_SDA_PWR_DWN.Font = new System.Drawing.Font("Microsoft Sans Serif", 6F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupBoxMISO_SDA_PWR_DWN.Location = new System.Drawing.Point(270, 415);
            this.groupBoxMISO_SDA_PWR_DWN.Name = "groupBoxMISO_SDA_PWR_DWN";
            this.groupBoxMISO_SDA_PWR_DWN.Size = new System.Drawing.Size(100, 100);
            this.groupBoxMISO_SDA_PWR_DWN.TabIndex = 217;
            this.groupBoxMISO_SDA_PWR_DWN.TabStop = false;
            this.groupBoxMISO_SDA_PWR_DWN.Text = "PWR DWN    STATE";
            // 
            // radioButtonIO_MISO_IN
            // 
            this.radioButtonIO_MISO_IN.AutoSize = true;
            this.radioButtonIO_MISO_IN.Location = new System.Drawing.Point(7, 69);
            this.radioButtonIO_MISO_IN.Name = "radioButtonIO_MISO_IN";
            this.radioButtonIO_MISO_IN.Size = new System.Drawing.Size(36, 13);
            this.radioButtonIO_MISO_IN.TabIndex = 104;
            this.radioButtonIO_MISO_IN.TabStop = true;
            this.radioButtonIO_MISO_IN.Text = "HIZ";
            this.radioButtonIO_MISO_IN.UseVisualStyleBackColor = true;
            this.radioButtonIO_MISO_IN.CheckedChanged += new System.EventHandler(this.radioButton_PWR_DWN_CheckedChanged);
            // 
            // radioButtonIO_MISO_HIGH
            // 
            this.radioButtonIO_MISO_HIGH.AutoSize = true;
            this.radioButtonIO_MISO_HIGH.Location = new System.Drawing.Point(7, 50);
            this.radioButtonIO_MISO_HIGH.Name = "radioButtonIO_MISO_HIGH";
            this.radioButtonIO_MISO_HIGH.Size = new System.Drawing.Size(49, 13);
            this.radioButtonIO_MISO_HIGH.TabIndex = 103;
            this.radioButtonIO_MISO_HIGH.TabStop = true;
            this.radioButtonIO_MISO_HIGH.Text = "HIGH";
            this.radioButtonIO_MISO_HIGH.UseVisualStyleBackColor = true;
            this.radioButtonIO_MISO_HIGH.CheckedChanged += new System.EventHandler(this.radioButton_PWR_DWN_CheckedChanged);
            // 
            // radioButtonIO_MISO_LOW
            // 
            this.radioButtonIO_MISO_LOW.AutoSize = true;
            this.radioButtonIO_MISO_LOW.Location = new System.Drawing.Point(7, 31);
            this.radioButtonIO_MISO_LOW.Name = "radioButtonIO_MISO_LOW";
            this.radioButtonIO_MISO_LOW.Size = new System.Drawing.Size(45, 13);
            this.radioButtonIO_MISO_LOW.TabIndex = 0;
            this.radioButtonIO_MISO_LOW.TabStop = true;
            this.radioButtonIO_MISO_LOW.Text = "LOW";
            this.radioButtonIO_MISO_LOW.UseVisualStyleBackColor = true;
            this.radioButtonIO_MISO_LOW.CheckedChanged += new System.EventHandler(this.radioButton_PWR_DWN_CheckedChanged);
            // 
            // groupBoxCLKPWR_DWN
            // 
            this.groupBoxCLKPWR_DWN.Controls.Add(this.radioButtonIO_SCLK_IN);
            this.groupBoxCLKPWR_DWN.Controls.Add(this.radioButtonIO_SCLK_HIGH);
            this.groupBoxCLKPWR_DWN.Controls.Add(this.radioButtonIO_SCLK_LOW);
            this.groupBoxCLKPWR_DWN.Font = new System.Drawing.Font("Microsoft Sans Serif", 6F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupBoxCLKPWR_DWN.Location = new System.Drawing.Point(174, 415);
            this.groupBoxCLKPWR_DWN.Name = "groupBoxCLKPWR_DWN";
            this.groupBoxCLKPWR_DWN.Size = new System.Drawing.Size(90, 100);
            this.groupBoxCLKPWR_DWN.TabIndex = 216;
            this.groupBoxCLKPWR_DWN.TabStop = false;
            this.groupBoxCLKPWR_DWN.Text = "PWR DWN    STATE";
            // 
            // radioButtonIO_SCLK_IN
            // 
            this.radioButtonIO_SCLK_IN.AutoSize = true;
            this.radioButtonIO_SCLK_IN.Location = new System.Drawing.Point(7, 69);
            this.radioButtonIO_SCLK_IN.Name = "radioButtonIO_SCLK_IN";
            this.radioButtonIO_SCLK_IN.Size = new System.Drawing.Size(36, 13);
            this.radioButtonIO_SCLK_IN.TabIndex = 104;
            this.radioButtonIO_SCLK_IN.TabStop = true;
            this.radioButtonIO_SCLK_IN.Text = "HIZ";
            this.radioButtonIO_SCLK_IN.UseVisualStyleBackColor = true;
            this.radioButtonIO_SCLK_IN.CheckedChanged += new System.EventHandler(this.radioButton_PWR_DWN_CheckedChanged);
            // 
            // radioButtonIO_SCLK_HIGH
            // 
            this.radioButtonIO_SCLK_HIGH.AutoSize = true;
            this.radioButtonIO_SCLK_HIGH.Location = new System.Drawing.Point(7, 50);
            this.radioButtonIO_SCLK_HIGH.Name = "radioButtonIO_SCLK_HIGH";
            this.radioButtonIO_SCLK_HIGH.Size = new System.Drawing.Size(49, 13);
            this.radioButtonIO_SCLK_HIGH.TabIndex = 103;
            this.radioButtonIO_SCLK_HIGH.TabStop = true;
            this.radioButtonIO_SCLK_HIGH.Text = "HIGH";
            this.radioButtonIO_SCLK_HIGH.UseVisualStyleBackColor = true;
            this.radioButtonIO_SCLK_HIGH.CheckedChanged += new System.EventHandler(this.radioButton_PWR_DWN_CheckedChanged);
            // 
            // radioButtonIO_SCLK_LOW
            // 
            this.radioButtonIO_SCLK_LOW.AutoSize = true;
            this.radioButtonIO_SCLK_LOW.Location = new System.Drawing.Point(7, 31);
            this.radioButtonIO_SCLK_LOW.Name = "radioButtonIO_SCLK_LOW";
            this.radioButtonIO_SCLK_LOW.Size = new System.Drawing.Size(45, 13);
            this.radioButtonIO_SCLK_LOW.TabIndex = 0;
            this.radioButtonIO_SCLK_LOW.TabStop = true;
            this.radioButtonIO_SCLK_LOW.Text = "LOW";
            this.radioButtonIO_SCLK_LOW.UseVisualStyleBackColor = true;
            this.radioButtonIO_SCLK_LOW.CheckedChanged += new System.EventHandler(this.radioButton_PWR_DWN_CheckedChanged);
            // 
            // groupBoxCS_PWR_DWN
            // 
            this.groupBoxCS_PWR_DWN.Controls.Add(this.radioButtonIO_CS_IN);
            this.groupBoxCS_PWR_DWN.Controls.Add(this.radioButtonIO_CS_HIGH);
            this.groupBoxCS_PWR_DWN.Controls.Add(this.radioButtonIO_CS_LOW);
            this.groupBoxCS_PWR_DWN.Font = new System.Drawing.Font("Microsoft Sans Serif", 6F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupBoxCS_PWR_DWN.Location = new System.Drawing.Point(105, 415);
            this.groupBoxCS_PWR_DWN.Name = "groupBoxCS_PWR_DWN";
            this.groupBoxCS_PWR_DWN.Size = new System.Drawing.Size(62, 100);
            this.groupBoxCS_PWR_DWN.TabIndex = 215;
            this.groupBoxCS_PWR_DWN.TabStop = false;
            this.groupBoxCS_PWR_DWN.Text = "PWR DWN    STATE";
            // 
            // radioButtonIO_CS_IN
            // 
            this.radioButtonIO_CS_IN.AutoSize = true;
            this.radioButtonIO_CS_IN.Location = new System.Drawing.Point(7, 69);
            this.radioButtonIO_CS_IN.Name = "radioButtonIO_CS_IN";
            this.radioButtonIO_CS_IN.Size = new System.Drawing.Size(36, 13);
            this.radioButtonIO_CS_IN.TabIndex = 104;
            this.radioButtonIO_CS_IN.TabStop = true;
            this.radioButtonIO_CS_IN.Text = "HIZ";
            this.radioButtonIO_CS_IN.UseVisualStyleBackColor = true;
            this.radioButtonIO_CS_IN.CheckedChanged += new System.EventHandler(this.radioButton_PWR_DWN_CheckedChanged);
            // 
            // radioButtonIO_CS_HIGH
            // 
            this.radioButtonIO_CS_HIGH.AutoSize = true;
            this.radioButtonIO_CS_HIGH.Location = new System.Drawing.Point(7, 50);
            this.radioButtonIO_CS_HIGH.Name = "radioButtonIO_CS_HIGH";
            this.radioButtonIO_CS_HIGH.Size = new System.Drawing.Size(49, 13);
            this.radioButtonIO_CS_HIGH.TabIndex = 103;
            this.radioButtonIO_CS_HIGH.TabStop = true;
            this.radioButtonIO_CS_HIGH.Text = "HIGH";
            this.radioButtonIO_CS_HIGH.UseVisualStyleBackColor = true;
            this.radioButtonIO_CS_HIGH.CheckedChanged += new System.EventHandler(this.radioButton_PWR_DWN_CheckedChanged);
            // 
            // radioButtonIO_CS_LOW
            // 
            this.radioButtonIO_CS_LOW.AutoSize = true;
            this.radioButtonIO_CS_LOW.Location = new System.Drawing.Point(7, 31);
            this.radioButtonIO_CS_LOW.Name = "radioButtonIO_CS_LOW";
            this.radioButtonIO_CS_LOW.Size = new System.Drawing.Size(45, 13);
            this.radioButtonIO_CS_LOW.TabIndex = 0;
            this.radioButtonIO_CS_LOW.TabStop = true;
            this.radioButtonIO_CS_LOW.Text = "LOW";
            this.radioButtonIO_CS_LOW.UseVisualStyleBackColor = true;
            this.radioButtonIO_CS_LOW.CheckedChanged += new System.EventHandler(this.radioButton_PWR_DWN_CheckedChanged);
            // 
            // groupBoxmoMOSI_PWR_DWN
            // 
            this.groupBoxmoMOSI_PWR_DWN.Controls.Add(this.radioButtonIO_MOSI_IN);
            this.groupBoxmoMOSI_PWR_DWN.Controls.Add(this.radioButtonIO_MOSI_HIGH);
            this.groupBoxmoMOSI_PWR_DWN.Controls.Add(this.radioButtonIO_MOSI_LOW);
            this.groupBoxmoMOSI_PWR_DWN.Font = new System.Drawing.Font("Microsoft Sans Serif", 6F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupBoxmoMOSI_PWR_DWN.Location = new System.Drawing.Point(34, 415);
            this.groupBoxmoMOSI_PWR_DWN.Name = "groupBoxmoMOSI_PWR_DWN";
            this.groupBoxmoMOSI_PWR_DWN.Size = new System.Drawing.Size(65, 100);
            this.groupBoxmoMOSI_PWR_DWN.TabIndex = 214;
            this.groupBoxmoMOSI_PWR_DWN.TabStop = false;
            this.groupBoxmoMOSI_PWR_DWN.Text = "PWR DWN    STATE";
            // 
            // radioButtonIO_MOSI_IN
            // 
            this.radioButtonIO_MOSI_IN.AutoSize = true;
            this.radioButtonIO_MOSI_IN.Location = new System.Drawing.Point(7, 69);
            this.radioButtonIO_MOSI_IN.Name = "radioButtonIO_MOSI_IN";
            this.radioButtonIO_MOSI_IN.Size = new System.Drawing.Size(36, 13);
            this.radioButtonIO_MOSI_IN.TabIndex = 104;
            this.radioButtonIO_MOSI_IN.TabStop = true;
            this.radioButtonIO_MOSI_IN.Text = "HIZ";
            this.radioButtonIO_MOSI_IN.UseVisualStyleBackColor = true;
            this.radioButtonIO_MOSI_IN.CheckedChanged += new System.EventHandler(this.radioButton_PWR_DWN_CheckedChanged);
            // 
            // radioButtonIO_MOSI_HIGH
            // 
            this.radioButtonIO_MOSI_HIGH.AutoSize = true;
            this.radioButtonIO_MOSI_HIGH.Location = new System.Drawing.Point(7, 50);
            this.radioButtonIO_MOSI_HIGH.Name = "radioButtonIO_MOSI_HIGH";
            this.radioButtonIO_MOSI_HIGH.Size = new System.Drawing.Size(49, 13);
            this.radioButtonIO_MOSI_HIGH.TabIndex = 103;
            this.radioButtonIO_MOSI_HIGH.TabStop = true;
            this.radioButtonIO_MOSI_HIGH.Text = "HIGH";
            this.radioButtonIO_MOSI_HIGH.UseVisualStyleBackColor = true;
            this.radioButtonIO_MOSI_HIGH.CheckedChanged += new System.EventHandler(this.radioButton_PWR_DWN_CheckedChanged);
            // 
            // radioButtonIO_MOSI_LOW
            // 
            this.radioButtonIO_MOSI_LOW.AutoSize = true;
            this.radioButtonIO_MOSI_LOW.Location = new System.Drawing.Point(7, 31);
            this.radioButtonIO_MOSI_LOW.Name = "radioButtonIO_MOSI_LOW";
            this.radioButtonIO_MOSI_LOW.Size = new System.Drawing.Size(45, 13);
            this.radioButtonIO_MOSI_LOW.TabIndex = 0;
            this.radioButtonIO_MOSI_LOW.TabStop = true;
            this.radioButtonIO_MOSI_LOW.Text = "LOW";
            this.radioButtonIO_MOSI_LOW.UseVisualStyleBackColor = true;
            this.radioButtonIO_MOSI_LOW.CheckedChanged += new System.EventHandler(this.radioButton_PWR_DWN_CheckedChanged);
            // 
            // groupBoxIO_11_PWR_DWN
            // 
            this.groupBoxIO_11_PWR_DWN.Controls.Add(this.radioButtonIO_11_IN);
            this.groupBoxIO_11_PWR_DWN.Controls.Add(this.radioButtonIO_11_HIGH);
            this.groupBoxIO_11_PWR_DWN.Controls.Add(this.radioButtonIO_11_LOW);
            this.groupBoxIO_11_PWR_DWN.Font = new System.Drawing.Font("Microsoft Sans Serif", 6F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupBoxIO_11_PWR_DWN.Location = new System.Drawing.Point(787, 181);
            this.groupBoxIO_11_PWR_DWN.Name = "groupBoxIO_11_PWR_DWN";
            this.groupBoxIO_11_PWR_DWN.Size = new System.Drawing.Size(62, 100);
            this.groupBoxIO_11_PWR_DWN.TabIndex = 206;
            this.groupBoxIO_11_PWR_DWN.TabStop = false;
            this.groupBoxIO_11_PWR_DWN.Text = "PWR DWN    STATE";
            // 
            // radioButtonIO_11_IN
            // 
            this.radioButtonIO_11_IN.AutoSize = true;
            this.radioButtonIO_11_IN.Location = new System.Drawing.Point(7, 69);
            this.radioButtonIO_11_IN.Name = "radioButtonIO_11_IN";
            this.radioButtonIO_11_IN.Size = new System.Drawing.Size(36, 13);
            this.radioButtonIO_11_IN.TabIndex = 104;
            this.radioButtonIO_11_IN.TabStop = true;
            this.radioButtonIO_11_IN.Text = "HIZ";
            this.radioButtonIO_11_IN.UseVisualStyleBackColor = true;
            this.radioButtonIO_11_IN.CheckedChanged += new System.EventHandler(this.radioButton_PWR_DWN_CheckedChanged);
            // 
            // radioButtonIO_11_HIGH
            // 
            this.radioButtonIO_11_HIGH.AutoSize = true;
            this.radioButtonIO_11_HIGH.Location = new System.Drawing.Point(7, 50);
            this.radioButtonIO_11_HIGH.Name = "radioButtonIO_11_HIGH";
            this.radioButtonIO_11_HIGH.Size = new System.Drawing.Size(49, 13);
            this.radioButtonIO_11_HIGH.TabIndex = 103;
            this.radioButtonIO_11_HIGH.TabStop = true;
            this.radioButtonIO_11_HIGH.Text = "HIGH";
            this.radioButtonIO_11_HIGH.UseVisualStyleBackColor = true;
            this.radioButtonIO_11_HIGH.CheckedChanged += new System.EventHandler(this.radioButton_PWR_DWN_CheckedChanged);
            // 
            // radioButtonIO_11_LOW
            // 
            this.radioButtonIO_11_LOW.AutoSize = true;
            this.radioButtonIO_11_LOW.Location = new System.Drawing.Point(7, 31);
            this.radioButtonIO_11_LOW.Name = "radioButtonIO_11_LOW";
            this.radioButtonIO_11_LOW.Size = new System.Drawing.Size(45, 13);
            this.radioButtonIO_11_LOW.TabIndex = 0;
            this.radioButtonIO_11_LOW.TabStop = true;
            this.radioButtonIO_11_LOW.Text = "LOW";
            this.radioButtonIO_11_LOW.UseVisualStyleBackColor = true;
            this.radioButtonIO_11_LOW.CheckedChanged += new System.EventHandler(this.radioButton_PWR_DWN_CheckedChanged);
            // 
            // groupBoxIO_10_PWR_DWN
            // 
            this.groupBoxIO_10_PWR_DWN.Controls.Add(this.radioButtonIO_10_IN);
            this.groupBoxIO_10_PWR_DWN.Controls.Add(this.radioButtonIO_10_HIGH);
            this.groupBoxIO_10_PWR_DWN.Controls.Add(this.radioButtonIO_10_LOW);
            this.groupBoxIO_10_PWR_DWN.Font = new System.Drawing.Font("Microsoft Sans Serif", 6F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupBoxIO_10_PWR_DWN.Location = new System.Drawing.Point(715, 181);
            this.groupBoxIO_10_PWR_DWN.Name = "groupBoxIO_10_PWR_DWN";
            this.groupBoxIO_10_PWR_DWN.Size = new System.Drawing.Size(62, 100);
            this.groupBoxIO_10_PWR_DWN.TabIndex = 207;
            this.groupBoxIO_10_PWR_DWN.TabStop = false;
            this.groupBoxIO_10_PWR_DWN.Text = "PWR DWN    STATE";
            // 
            // radioButtonIO_10_IN
            // 
            this.radioButtonIO_10_IN.AutoSize = true;
            this.radioButtonIO_10_IN.Location = new System.Drawing.Point(7, 69);
            this.radioButtonIO_10_IN.Name = "radioButtonIO_10_IN";
            this.radioButtonIO_10_IN.Size = new System.Drawing.Size(36, 13);
            this.radioButtonIO_10_IN.TabIndex = 104;
            this.radioButtonIO_10_IN.TabStop = true;
            this.radioButtonIO_10_IN.Text = "HIZ";
            this.radioButtonIO_10_IN.UseVisualStyleBackColor = true;
            this.radioButtonIO_10_IN.CheckedChanged += new System.EventHandler(this.radioButton_PWR_DWN_CheckedChanged);
            // 
            // radioButtonIO_10_HIGH
            // 
            this.radioButtonIO_10_HIGH.AutoSize = true;
            this.radioButtonIO_10_HIGH.Location = new System.Drawing.Point(7, 50);
            this.radioButtonIO_10_HIGH.Name = "radioButtonIO_10_HIGH";
            this.radioButtonIO_10_HIGH.Size = new System.Drawing.Size(49, 13);
            this.radioButtonIO_10_HIGH.TabIndex = 103;
            this.radioButtonIO_10_HIGH.TabStop = true;
            this.radioButtonIO_10_HIGH.Text = "HIGH";
            this.radioButtonIO_10_HIGH.UseVisualStyleBackColor = true;
            this.radioButtonIO_10_HIGH.CheckedChanged += new System.EventHandler(this.radioButton_PWR_DWN_CheckedChanged);
            // 
            // radioButtonIO_10_LOW
            // 
            this.radioButtonIO_10_LOW.AutoSize = true;
            this.radioButtonIO_10_LOW.Location = new System.Drawing.Point(7, 31);
            this.radioButtonIO_10_LOW.Name = "radioButtonIO_10_LOW";
            this.radioButtonIO_10_LOW.Size = new System.Drawing.Size(45, 13);
            this.radioButtonIO_10_LOW.TabIndex = 0;
            this.radioButtonIO_10_LOW.TabStop = true;
            this.radioButtonIO_10_LOW.Text = "LOW";
            this.radioButtonIO_10_LOW.UseVisualStyleBackColor = true;
            this.radioButtonIO_10_LOW.CheckedChanged += new System.EventHandler(this.radioButton_PWR_DWN_CheckedChanged);
            // 
            // groupBoxIO_9_PWR_DWN
            // 
            this.groupBoxIO_9_PWR_DWN.Controls.Add(this.radioButtonIO_9_IN);
            this.groupBoxIO_9_PWR_DWN.Controls.Add(this.radioButtonIO_9_HIGH);
            this.groupBoxIO_9_PWR_DWN.Controls.Add(this.radioButtonIO_9_LOW);
            this.groupBoxIO_9_PWR_DWN.Font = new System.Drawing.Font("Microsoft Sans Serif", 6F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupBoxIO_9_PWR_DWN.Location = new System.Drawing.Point(647, 181);
            this.groupBoxIO_9_PWR_DWN.Name = "groupBoxIO_9_PWR_DWN";
            this.groupBoxIO_9_PWR_DWN.Size = new System.Drawing.Size(62, 100);
            this.groupBoxIO_9_PWR_DWN.TabIndex = 204;
            this.groupBoxIO_9_PWR_DWN.TabStop = false;
            this.groupBoxIO_9_PWR_DWN.Text = "PWR DWN    STATE";
            // 
            // radioButtonIO_9_IN
            // 
            this.radioButtonIO_9_IN.AutoSize = true;
            this.radioButtonIO_9_IN.Location = new System.Drawing.Point(7, 69);
            this.radioButtonIO_9_IN.Name = "radioButtonIO_9_IN";
            this.radioButtonIO_9_IN.Size = new System.Drawing.Size(36, 13);
            this.radioButtonIO_9_IN.TabIndex = 104;
            this.radioButtonIO_9_IN.TabStop = true;
            this.radioButtonIO_9_IN.Text = "HIZ";
            this.radioButtonIO_9_IN.UseVisualStyleBackColor = true;
            this.radioButtonIO_9_IN.CheckedChanged += new System.EventHandler(this.radioButton_PWR_DWN_CheckedChanged);
            // 
            // radioButtonIO_9_HIGH
            // 
            this.radioButtonIO_9_HIGH.AutoSize = true;
            this.radioButtonIO_9_HIGH.Location = new System.Drawing.Point(7, 50);
            this.radioButtonIO_9_HIGH.Name = "radioButtonIO_9_HIGH";
            this.radioButtonIO_9_HIGH.Size = new System.Drawing.Size(49, 13);
            this.radioButtonIO_9_HIGH.TabIndex = 103;
            this.radioButtonIO_9_HIGH.TabStop = true;
            this.radioButtonIO_9_HIGH.Text = "HIGH";
            this.radioButtonIO_9_HIGH.UseVisualStyleBackColor = true;
            this.radioButtonIO_9_HIGH.CheckedChanged += new System.EventHandler(this.radioButton_PWR_DWN_CheckedChanged);
            // 
            // radioButtonIO_9_LOW
            // 
            this.radioButtonIO_9_LOW.AutoSize = true;
            this.radioButtonIO_9_LOW.Location = new System.Drawing.Point(7, 31);
            this.radioButtonIO_9_LOW.Name = "radioButtonIO_9_LOW";
            this.radioButtonIO_9_LOW.Size = new System.Drawing.Size(45, 13);
            this.radioButtonIO_9_LOW.TabIndex = 0;
            this.radioButtonIO_9_LOW.TabStop = true;
            this.radioButtonIO_9_LOW.Text = "LOW";
            this.radioButtonIO_9_LOW.UseVisualStyleBackColor = true;
            this.radioButtonIO_9_LOW.CheckedChanged += new System.EventHandler(this.radioButton_PWR_DWN_CheckedChanged);
            // 
            // groupBoxIO_8_PWR_DWN
            // 
            this.groupBoxIO_8_PWR_DWN.Controls.Add(this.radioButtonIO_8_IN);
            this.groupBoxIO_8_PWR_DWN.Controls.Add(this.radioButtonIO_8_HIGH);
            this.groupBoxIO_8_PWR_DWN.Controls.Add(this.radioButtonIO_8_LOW);
            this.groupBoxIO_8_PWR_DWN.Font = new System.Drawing.Font("Microsoft Sans Serif", 6F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupBoxIO_8_PWR_DWN.Location = new System.Drawing.Point(579, 181);
            this.groupBoxIO_8_PWR_DWN.Name = "groupBoxIO_8_PWR_DWN";
            this.groupBoxIO_8_PWR_DWN.Size = new System.Drawing.Size(62, 100);
            this.groupBoxIO_8_PWR_DWN.TabIndex = 213;
            this.groupBoxIO_8_PWR_DWN.TabStop = false;
            this.groupBoxIO_8_PWR_DWN.Text = "PWR DWN    STATE";
            // 
            // radioButtonIO_8_IN
            // 
            this.radioButtonIO_8_IN.AutoSize = true;
            this.radioButtonIO_8_IN.Location = new System.Drawing.Point(7, 69);
            this.radioButtonIO_8_IN.Name = "radioButtonIO_8_IN";
            this.radioButtonIO_8_IN.Size = new System.Drawing.Size(36, 13);
            this.radioButtonIO_8_IN.TabIndex = 104;
            this.radioButtonIO_8_IN.TabStop = true;
            this.radioButtonIO_8_IN.Text = "HIZ";
            this.radioButtonIO_8_IN.UseVisualStyleBackColor = true;
            this.radioButtonIO_8_IN.CheckedChanged += new System.EventHandler(this.radioButton_PWR_DWN_CheckedChanged);
            // 
            // radioButtonIO_8_HIGH
            // 
            this.radioButtonIO_8_HIGH.AutoSize = true;
            this.radioButtonIO_8_HIGH.Location = new System.Drawing.Point(7, 50);
            this.radioButtonIO_8_HIGH.Name = "radioButtonIO_8_HIGH";
            this.radioButtonIO_8_HIGH.Size = new System.Drawing.Size(49, 13);
            this.radioButtonIO_8_HIGH.TabIndex = 103;
            this.radioButtonIO_8_HIGH.TabStop = true;
            this.radioButtonIO_8_HIGH.Text = "HIGH";
            this.radioButtonIO_8_HIGH.UseVisualStyleBackColor = true;
            this.radioButtonIO_8_HIGH.CheckedChanged += new System.EventHandler(this.radioButton_PWR_DWN_CheckedChanged);
            // 
            // radioButtonIO_8_LOW
            // 
            this.radioButtonIO_8_LOW.AutoSize = true;
            this.radioButtonIO_8_LOW.Location = new System.Drawing.Point(7, 31);
            this.radioButtonIO_8_LOW.Name = "radioButtonIO_8_LOW";
            this.radioButtonIO_8_LOW.Size = new System.Drawing.Size(45, 13);
            this.radioButtonIO_8_LOW.TabIndex = 0;
            this.radioButtonIO_8_LOW.TabStop = true;
            this.radioButtonIO_8_LOW.Text = "LOW";
            this.radioButtonIO_8_LOW.UseVisualStyleBackColor = true;
            this.radioButtonIO_8_LOW.CheckedChanged += new System.EventHandler(this.radioButton_PWR_DWN_CheckedChanged);
            // 
            // groupBoxIO_7_PWR_DWN
            // 
            this.groupBoxIO_7_PWR_DWN.Controls.Add(this.radioButtonIO_7_IN);
            this.groupBoxIO_7_PWR_DWN.Controls.Add(this.radioButtonIO_7_HIGH);
            this.groupBoxIO_7_PWR_DWN.Controls.Add(this.radioButtonIO_7_LOW);
            this.groupBoxIO_7_PWR_DWN.Font = new System.Drawing.Font("Microsoft Sans Serif", 6F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupBoxIO_7_PWR_DWN.Location = new System.Drawing.Point(511, 181);
            this.groupBoxIO_7_PWR_DWN.Name = "groupBoxIO_7_PWR_DWN";
            this.groupBoxIO_7_PWR_DWN.Size = new System.Drawing.Size(62, 100);
            this.groupBoxIO_7_PWR_DWN.TabIndex = 205;
            this.groupBoxIO_7_PWR_DWN.TabStop = false;
            this.groupBoxIO_7_PWR_DWN.Text = "PWR DWN    STATE";
            // 
            // radioButtonIO_7_IN
            // 
            this.radioButtonIO_7_IN.AutoSize = true;
            this.radioButtonIO_7_IN.Location = new System.Drawing.Point(7, 69);
            this.radioButtonIO_7_IN.Name = "radioButtonIO_7_IN";
            this.radioButtonIO_7_IN.Size = new System.Drawing.Size(36, 13);
            this.radioButtonIO_7_IN.TabIndex = 104;
            this.radioButtonIO_7_IN.TabStop = true;
            this.radioButtonIO_7_IN.Text = "HIZ";
            this.radioButtonIO_7_IN.UseVisualStyleBackColor = true;
            this.radioButtonIO_7_IN.CheckedChanged += new System.EventHandler(this.radioButton_PWR_DWN_CheckedChanged);
            // 
            // radioButtonIO_7_HIGH
            // 
            this.radioButtonIO_7_HIGH.AutoSize = true;
            this.radioButtonIO_7_HIGH.Location = new System.Drawing.Point(7, 50);
            this.radioButtonIO_7_HIGH.Name = "radioButtonIO_7_HIGH";
            this.radioButtonIO_7_HIGH.Size = new System.Drawing.Size(49, 13);
            this.radioButtonIO_7_HIGH.TabIndex = 103;
            this.radioButtonIO_7_HIGH.TabStop = true;
            this.radioButtonIO_7_HIGH.Text = "HIGH";
            this.radioButtonIO_7_HIGH.UseVisualStyleBackColor = true;
            this.radioButtonIO_7_HIGH.CheckedChanged += new System.EventHandler(this.radioButton_PWR_DWN_CheckedChanged);
            // 
            // radioButtonIO_7_LOW
            // 
            this.radioButtonIO_7_LOW.AutoSize = true;
            this.radioButtonIO_7_LOW.Location = new System.Drawing.Point(7, 31);
            this.radioButtonIO_7_LOW.Name = "radioButtonIO_7_LOW";
            this.radioButtonIO_7_LOW.Size = new System.Drawing.Size(45, 13);
            this.radioButtonIO_7_LOW.TabIndex = 0;
            this.radioButtonIO_7_LOW.TabStop = true;
            this.radioButtonIO_7_LOW.Text = "LOW";
            this.radioButtonIO_7_LOW.UseVisualStyleBackColor = true;
            this.radioButtonIO_7_LOW.CheckedChanged += new System.EventHandler(this.radioButton_PWR_DWN_CheckedChanged);
            // 
            // groupBoxIO_6_PWR_DWN
            // 
            this.groupBoxIO_6_PWR_DWN.Controls.Add(this.radioButtonIO_6_IN);
            this.groupBoxIO_6_PWR_DWN.Controls.Add(this.radioButtonIO_6_HIGH);
            this.groupBoxIO_6_PWR_DWN.Controls.Add(this.radioButtonIO_6_LOW);
            this.groupBoxIO_6_PWR_DWN.Font = new System.Drawing.Font("Microsoft Sans Serif", 6F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupBoxIO_6_PWR_DWN.Location = new System.Drawing.Point(443, 181);
            this.groupBoxIO_6_PWR_DWN.Name = "groupBoxIO_6_PWR_DWN";
            this.groupBoxIO_6_PWR_DWN.Size = new System.Drawing.Size(62, 100);
            this.groupBoxIO_6_PWR_DWN.TabIndex = 208;
            this.groupBoxIO_6_PWR_DWN.TabStop = false;
            this.groupBoxIO_6_PWR_DWN.Text = "PWR DWN    STATE";
            // 
            // radioButtonIO_6_IN
            // 
            this.radioButtonIO_6_IN.AutoSize = true;
            this.radioButtonIO_6_IN.Location = new System.Drawing.Point(7, 69);
            this.radioButtonIO_6_IN.Name = "radioButtonIO_6_IN";
            this.radioButtonIO_6_IN.Size = new System.Drawing.Size(36, 13);
            this.radioButtonIO_6_IN.TabIndex = 104;
            this.radioButtonIO_6_IN.TabStop = true;
            this.radioButtonIO_6_IN.Text = "HIZ";
            this.radioButtonIO_6_IN.UseVisualStyleBackColor = true;
            this.radioButtonIO_6_IN.CheckedChanged += new System.EventHandler(this.radioButton_PWR_DWN_CheckedChanged);
            // 
            // radioButtonIO_6_HIGH
            // 
            this.radioButtonIO_6_HIGH.AutoSize = true;
            this.radioButtonIO_6_HIGH.Location = new System.Drawing.Point(7, 50);
            this.radioButtonIO_6_HIGH.Name = "radioButtonIO_6_HIGH";
            this.radioButtonIO_6_HIGH.Size = new System.Drawing.Size(49, 13);
            this.radioButtonIO_6_HIGH.TabIndex = 103;
            this.radioButtonIO_6_HIGH.TabStop = true;
            this.radioButtonIO_6_HIGH.Text = "HIGH";
            this.radioButtonIO_6_HIGH.UseVisualStyleBackColor = true;
            this.radioButtonIO_6_HIGH.CheckedChanged += new System.EventHandler(this.radioButton_PWR_DWN_CheckedChanged);
            // 
            // radioButtonIO_6_LOW
            // 
            this.radioButtonIO_6_LOW.AutoSize = true;
            this.radioButtonIO_6_LOW.Location = new System.Drawing.Point(7, 31);
            this.radioButtonIO_6_LOW.Name = "radioButtonIO_6_LOW";
            this.radioButtonIO_6_LOW.Size = new System.Drawing.Size(45, 13);
            this.radioButtonIO_6_LOW.TabIndex = 0;
            this.radioButtonIO_6_LOW.TabStop = true;
            this.radioButtonIO_6_LOW.Text = "LOW";
            this.radioButtonIO_6_LOW.UseVisualStyleBackColor = true;
            this.radioButtonIO_6_LOW.CheckedChanged += new System.EventHandler(this.radioButton_PWR_DWN_CheckedChanged);
            // 
            // groupBoxIO_5_PWR_DWN
            // 
            this.groupBoxIO_5_PWR_DWN.Controls.Add(this.radioButtonIO_5_IN);
            this.groupBoxIO_5_PWR_DWN.Controls.Add(this.radioButtonIO_5_HIGH);
            this.groupBoxIO_5_PWR_DWN.Controls.Add(this.radioButtonIO_5_LOW);
            this.groupBoxIO_5_PWR_DWN.Font = new System.Drawing.Font("Microsoft Sans Serif", 6F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupBoxIO_5_PWR_DWN.Location = new System.Drawing.Point(375, 181);
            this.groupBoxIO_5_PWR_DWN.Name = "groupBoxIO_5_PWR_DWN";
            this.groupBoxIO_5_PWR_DWN.Size = new System.Drawing.Size(62, 100);
            this.groupBoxIO_5_PWR_DWN.TabIndex = 211;
            this.groupBoxIO_5_PWR_DWN.TabStop = false;
            this.groupBoxIO_5_PWR_DWN.Text = "PWR DWN    STATE";
            // 
            // radioButtonIO_5_IN
            // 
            this.radioButtonIO_5_IN.AutoSize = true;
            this.radioButtonIO_5_IN.Location = new System.Drawing.Point(7, 69);
            this.radioButtonIO_5_IN.Name = "radioButtonIO_5_IN";
            this.radioButtonIO_5_IN.Size = new System.Drawing.Size(36, 13);
            this.radioButtonIO_5_IN.TabIndex = 104;
            this.radioButtonIO_5_IN.TabStop = true;
            this.radioButtonIO_5_IN.Text = "HIZ";
            this.radioButtonIO_5_IN.UseVisualStyleBackColor = true;
            this.radioButtonIO_5_IN.CheckedChanged += new System.EventHandler(this.radioButton_PWR_DWN_CheckedChanged);
            // 
            // radioButtonIO_5_HIGH
            // 
            this.radioButtonIO_5_HIGH.AutoSize = true;
            this.radioButtonIO_5_HIGH.Location = new System.Drawing.Point(7, 50);
            this.radioButtonIO_5_HIGH.Name = "radioButtonIO_5_HIGH";
            this.radioButtonIO_5_HIGH.Size = new System.Drawing.Size(49, 13);
            this.radioButtonIO_5_HIGH.TabIndex = 103;
            this.radioButtonIO_5_HIGH.TabStop = true;
            this.radioButtonIO_5_HIGH.Text = "HIGH";
            this.radioButtonIO_5_HIGH.UseVisualStyleBackColor = true;
            this.radioButtonIO_5_HIGH.CheckedChanged += new System.EventHandler(this.radioButton_PWR_DWN_CheckedChanged);
            // 
            // radioButtonIO_5_LOW
            // 
            this.radioButtonIO_5_LOW.AutoSize = true;
            this.radioButtonIO_5_LOW.Location = new System.Drawing.Point(7, 31);
            this.radioButtonIO_5_LOW.Name = "radioButtonIO_5_LOW";
            this.radioButtonIO_5_LOW.Size = new System.Drawing.Size(45, 13);
            this.radioButtonIO_5_LOW.TabIndex = 0;
            this.radioButtonIO_5_LOW.TabStop = true;
            this.radioButtonIO_5_LOW.Text = "LOW";
            this.radioButtonIO_5_LOW.UseVisualStyleBackColor = true;
            this.radioButtonIO_5_LOW.CheckedChanged += new System.EventHandler(this.radioButton_PWR_DWN_CheckedChanged);
            // 
            // groupBoxIO_4_PWR_DWN
            // 
            this.groupBoxIO_4_PWR_DWN.Controls.Add(this.radioButtonIO_4_IN);
            this.groupBoxIO_4_PWR_DWN.Controls.Add(this.radioButtonIO_4_HIGH);
            this.groupBoxIO_4_PWR_DWN.Controls.Add(this.radioButtonIO_4_LOW);
            this.groupBoxIO_4_PWR_DWN.Font = new System.Drawing.Font("Microsoft Sans Serif", 6F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupBoxIO_4_PWR_DWN.Location = new System.Drawing.Point(307, 181);
            this.groupBoxIO_4_PWR_DWN.Name = "groupBoxIO_4_PWR_DWN";
            this.groupBoxIO_4_PWR_DWN.Size = new System.Drawing.Size(62, 100);
            this.groupBoxIO_4_PWR_DWN.TabIndex = 209;
            this.groupBoxIO_4_PWR_DWN.TabStop = false;
            this.groupBoxIO_4_PWR_DWN.Text = "PWR DWN    STATE";
            // 
            // radioButtonIO_4_IN
            // 
            this.radioButtonIO_4_IN.AutoSize = true;
            this.radioButtonIO_4_IN.Location = new System.Drawing.Point(7, 69);
            this.radioButtonIO_4_IN.Name = "radioButtonIO_4_IN";
            this.radioButtonIO_4_IN.Size = new System.Drawing.Size(36, 13);
            this.radioButtonIO_4_IN.TabIndex = 104;
            this.radioButtonIO_4_IN.TabStop = true;
            this.radioButtonIO_4_IN.Text = "HIZ";
            this.radioButtonIO_4_IN.UseVisualStyleBackColor = true;
            this.radioButtonIO_4_IN.CheckedChanged += new System.EventHandler(this.radioButton_PWR_DWN_CheckedChanged);
            // 
            // radioButtonIO_4_HIGH
            // 
            this.radioButtonIO_4_HIGH.AutoSize = true;
            this.radioButtonIO_4_HIGH.Location = new System.Drawing.Point(7, 50);
            this.radioButtonIO_4_HIGH.Name = "radioButtonIO_4_HIGH";
            this.radioButtonIO_4_HIGH.Size = new System.Drawing.Size(49, 13);
            this.radioButtonIO_4_HIGH.TabIndex = 103;
            this.radioButtonIO_4_HIGH.TabStop = true;
            this.radioButtonIO_4_HIGH.Text = "HIGH";
            this.radioButtonIO_4_HIGH.UseVisualStyleBackColor = true;
            this.radioButtonIO_4_HIGH.CheckedChanged += new System.EventHandler(this.radioButton_PWR_DWN_CheckedChanged);
            // 
            // radioButtonIO_4_LOW
            // 
            this.radioButtonIO_4_LOW.AutoSize = true;
            this.radioButtonIO_4_LOW.Location = new System.Drawing.Point(7, 31);
            this.radioButtonIO_4_LOW.Name = "radioButtonIO_4_LOW";
            this.radioButtonIO_4_LOW.Size = new System.Drawing.Size(45, 13);
            this.radioButtonIO_4_LOW.TabIndex = 0;
            this.radioButtonIO_4_LOW.TabStop = true;
            this.radioButtonIO_4_LOW.Text = "LOW";
            this.radioButtonIO_4_LOW.UseVisualStyleBackColor = true;
            this.radioButtonIO_4_LOW.CheckedChanged += new System.EventHandler(this.radioButton_PWR_DWN_CheckedChanged);
            // 
            // groupBoxIO_3_PWR_DWN
            // 
            this.groupBoxIO_3_PWR_DWN.Controls.Add(this.radioButtonIO_3_IN);
            this.groupBoxIO_3_PWR_DWN.Controls.Add(this.radioButtonIO_3_HIGH);
            this.groupBoxIO_3_PWR_DWN.Controls.Add(this.radioButtonIO_3_LOW);
            this.groupBoxIO_3_PWR_DWN.Font = new System.Drawing.Font("Microsoft Sans Serif", 6F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupBoxIO_3_PWR_DWN.Location = new System.Drawing.Point(239, 181);
            this.groupBoxIO_3_PWR_DWN.Name = "groupBoxIO_3_PWR_DWN";
            this.groupBoxIO_3_PWR_DWN.Size = new System.Drawing.Size(62, 100);
            this.groupBoxIO_3_PWR_DWN.TabIndex = 212;
            this.groupBoxIO_3_PWR_DWN.TabStop = false;
            this.groupBoxIO_3_PWR_DWN.Text = "PWR DWN    STATE";
            // 
            // radioButtonIO_3_IN
            // 
            this.radioButtonIO_3_IN.AutoSize = true;
            this.radioButtonIO_3_IN.Location = new System.Drawing.Point(7, 69);
            this.radioButtonIO_3_IN.Name = "radioButtonIO_3_IN";
            this.radioButtonIO_3_IN.Size = new System.Drawing.Size(36, 13);
            this.radioButtonIO_3_IN.TabIndex = 104;
            this.radioButtonIO_3_IN.TabStop = true;
            this.radioButtonIO_3_IN.Text = "HIZ";
            this.radioButtonIO_3_IN.UseVisualStyleBackColor = true;
            this.radioButtonIO_3_IN.CheckedChanged += new System.EventHandler(this.radioButton_PWR_DWN_CheckedChanged);
            // 
            // radioButtonIO_3_HIGH
            // 
            this.radioButtonIO_3_HIGH.AutoSize = true;
            this.radioButtonIO_3_HIGH.Location = new System.Drawing.Point(7, 50);
            this.radioButtonIO_3_HIGH.Name = "radioButtonIO_3_HIGH";
            this.radioButtonIO_3_HIGH.Size = new System.Drawing.Size(49, 13);
            this.radioButtonIO_3_HIGH.TabIndex = 103;
            this.radioButtonIO_3_HIGH.TabStop = true;
            this.radioButtonIO_3_HIGH.Text = "HIGH";
            this.radioButtonIO_3_HIGH.UseVisualStyleBackColor = true;
            this.radioButtonIO_3_HIGH.CheckedChanged += new System.EventHandler(this.radioButton_PWR_DWN_CheckedChanged);
            // 
            // radioButtonIO_3_LOW
            // 
            this.radioButtonIO_3_LOW.AutoSize = true;
            this.radioButtonIO_3_LOW.Location = new System.Drawing.Point(7, 31);
            this.radioButtonIO_3_LOW.Name = "radioButtonIO_3_LOW";
            this.radioButtonIO_3_LOW.Size = new System.Drawing.Size(45, 13);
            this.radioButtonIO_3_LOW.TabIndex = 0;
            this.radioButtonIO_3_LOW.TabStop = true;
            this.radioButtonIO_3_LOW.Text = "LOW";
            this.radioButtonIO_3_LOW.UseVisualStyleBackColor = true;
            this.radioButtonIO_3_LOW.CheckedChanged += new System.EventHandler(this.radioButton_PWR_DWN_CheckedChanged);
            // 
            // groupBoxIO_2_PWR_DWN
            // 
            this.groupBoxIO_2_PWR_DWN.Controls.Add(this.radioButtonIO_2_IN);
            this.groupBoxIO_2_PWR_DWN.Controls.Add(this.radioButtonIO_2_HIGH);
            this.groupBoxIO_2_PWR_DWN.Controls.Add(this.radioButtonIO_2_LOW);
            this.groupBoxIO_2_PWR_DWN.Font = new System.Drawing.Font("Microsoft Sans Serif", 6F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupBoxIO_2_PWR_DWN.Location = new System.Drawing.Point(172, 181);
            this.groupBoxIO_2_PWR_DWN.Name = "groupBoxIO_2_PWR_DWN";
            this.groupBoxIO_2_PWR_DWN.Size = new System.Drawing.Size(62, 100);
            this.groupBoxIO_2_PWR_DWN.TabIndex = 210;
            this.groupBoxIO_2_PWR_DWN.TabStop = false;
            this.groupBoxIO_2_PWR_DWN.Text = "PWR DWN    STATE";
            // 
            // radioButtonIO_2_IN
            // 
            this.radioButtonIO_2_IN.AutoSize = true;
            this.radioButtonIO_2_IN.Location = new System.Drawing.Point(7, 69);
            this.radioButtonIO_2_IN.Name = "radioButtonIO_2_IN";
            this.radioButtonIO_2_IN.Size = new System.Drawing.Size(36, 13);
            this.radioButtonIO_2_IN.TabIndex = 104;
            this.radioButtonIO_2_IN.TabStop = true;
            this.radioButtonIO_2_IN.Text = "HIZ";
            this.radioButtonIO_2_IN.UseVisualStyleBackColor = true;
            this.radioButtonIO_2_IN.CheckedChanged += new System.EventHandler(this.radioButton_PWR_DWN_CheckedChanged);
            // 
            // radioButtonIO_2_HIGH
            // 
            this.radioButtonIO_2_HIGH.AutoSize = true;
            this.radioButtonIO_2_HIGH.Location = new System.Drawing.Point(7, 50);
            this.radioButtonIO_2_HIGH.Name = "radioButtonIO_2_HIGH";
            this.radioButtonIO_2_HIGH.Size = new System.Drawing.Size(49, 13);
            this.radioButtonIO_2_HIGH.TabIndex = 103;
            this.radioButtonIO_2_HIGH.TabStop = true;
            this.radioButtonIO_2_HIGH.Text = "HIGH";
            this.radioButtonIO_2_HIGH.UseVisualStyleBackColor = true;
            this.radioButtonIO_2_HIGH.CheckedChanged += new System.EventHandler(this.radioButton_PWR_DWN_CheckedChanged);
            // 
            // radioButtonIO_2_LOW
            // 
            this.radioButtonIO_2_LOW.AutoSize = true;
            this.radioButtonIO_2_LOW.Location = new System.Drawing.Point(7, 31);
            this.radioButtonIO_2_LOW.Name = "radioButtonIO_2_LOW";
            this.radioButtonIO_2_LOW.Size = new System.Drawing.Size(45, 13);
            this.radioButtonIO_2_LOW.TabIndex = 0;
            this.radioButtonIO_2_LOW.TabStop = true;
            this.radioButtonIO_2_LOW.Text = "LOW";
            this.radioButtonIO_2_LOW.UseVisualStyleBackColor = true;
            this.radioButtonIO_2_LOW.CheckedChanged += new System.EventHandler(this.radioButton_PWR_DWN_CheckedChanged);
            // 
            // groupBoxIO_1_PWR_DWN
            // 
            this.groupBoxIO_1_PWR_DWN.Controls.Add(this.radioButtonIO_1_IN);
            this.groupBoxIO_1_PWR_DWN.Controls.Add(this.radioButtonIO_1_HIGH);
            this.groupBoxIO_1_PWR_DWN.Controls.Add(this.radioButtonIO_1_LOW);
            this.groupBoxIO_1_PWR_DWN.Font = new System.Drawing.Font("Microsoft Sans Serif", 6F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupBoxIO_1_PWR_DWN.Location = new System.Drawing.Point(103, 181);
            this.groupBoxIO_1_PWR_DWN.Name = "groupBoxIO_1_PWR_DWN";
            this.groupBoxIO_1_PWR_DWN.Size = new System.Drawing.Size(62, 100);
            this.groupBoxIO_1_PWR_DWN.TabIndex = 203;
            this.groupBoxIO_1_PWR_DWN.TabStop = false;
            this.groupBoxIO_1_PWR_DWN.Text = "PWR DWN    STATE";
            // 
            // radioButtonIO_1_IN
            // 
            this.radioButtonIO_1_IN.AutoSize = true;
            this.radioButtonIO_1_IN.Location = new System.Drawing.Point(7, 69);
            this.radioButtonIO_1_IN.Name = "radioButtonIO_1_IN";
            this.radioButtonIO_1_IN.Size = new System.Drawing.Size(36, 13);
            this.radioButtonIO_1_IN.TabIndex = 104;
            this.radioButtonIO_1_IN.TabStop = true;
            this.radioButtonIO_1_IN.Text = "HIZ";
            this.radioButtonIO_1_IN.UseVisualStyleBackColor = true;
            this.radioButtonIO_1_IN.CheckedChanged += new System.EventHandler(this.radioButton_PWR_DWN_CheckedChanged);
            // 
            // radioButtonIO_1_HIGH
            // 
            this.radioButtonIO_1_HIGH.AutoSize = true;
            this.radioButtonIO_1_HIGH.Location = new System.Drawing.Point(7, 50);
            this.radioButtonIO_1_HIGH.Name = "radioButtonIO_1_HIGH";
            this.radioButtonIO_1_HIGH.Size = new System.Drawing.Size(49, 13);
            this.radioButtonIO_1_HIGH.TabIndex = 103;
            this.radioButtonIO_1_HIGH.TabStop = true;
            this.radioButtonIO_1_HIGH.Text = "HIGH";
            this.radioButtonIO_1_HIGH.UseVisualStyleBackColor = true;
            this.radioButtonIO_1_HIGH.CheckedChanged += new System.EventHandler(this.radioButton_PWR_DWN_CheckedChanged);
            // 
            // radioButtonIO_1_LOW
            // 
            this.radioButtonIO_1_LOW.AutoSize = true;
            this.radioButtonIO_1_LOW.Location = new System.Drawing.Point(7, 31);
            this.radioButtonIO_1_LOW.Name = "radioButtonIO_1_LOW";
            this.radioButtonIO_1_LOW.Size = new System.Drawing.Size(45, 13);
            this.radioButtonIO_1_LOW.TabIndex = 0;
            this.radioButtonIO_1_LOW.TabStop = true;
            this.radioButtonIO_1_LOW.Text = "LOW";
            this.radioButtonIO_1_LOW.UseVisualStyleBackColor = true;
            this.radioButtonIO_1_LOW.CheckedChanged += new System.EventHandler(this.radioButton_PWR_DWN_CheckedChanged);
            // 
            // groupBoxIO_0_PWR_DWN
            // 
            this.groupBoxIO_0_PWR_DWN.Controls.Add(this.radioButtonIO_0_IN);
            this.groupBoxIO_0_PWR_DWN.Controls.Add(this.radioButtonIO_0_HIGH);
            this.groupBoxIO_0_PWR_DWN.Controls.Add(this.radioButtonIO_0_LOW);
            this.groupBoxIO_0_PWR_DWN.Font = new System.Drawing.Font("Microsoft Sans Serif", 6F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupBoxIO_0_PWR_DWN.Location = new System.Drawing.Point(34, 181);
            this.groupBoxIO_0_PWR_DWN.Name = "groupBoxIO_0_PWR_DWN";
            this.groupBoxIO_0_PWR_DWN.Size = new System.Drawing.Size(62, 100);
            this.groupBoxIO_0_PWR_DWN.TabIndex = 202;
            this.groupBoxIO_0_PWR_DWN.TabStop = false;
            this.groupBoxIO_0_PWR_DWN.Text = "PWR DWN    STATE";
            // 
            // radioButtonIO_0_IN
            // 
            this.radioButtonIO_0_IN.AutoSize = true;
            this.radioButtonIO_0_IN.Location = new System.Drawing.Point(7, 69);
            this.radioButtonIO_0_IN.Name = "radioButtonIO_0_IN";
            this.radioButtonIO_0_IN.Size = new System.Drawing.Size(36, 13);
            this.radioButtonIO_0_IN.TabIndex = 104;
            this.radioButtonIO_0_IN.TabStop = true;
            this.radioButtonIO_0_IN.Text = "HIZ";
            this.radioButtonIO_0_IN.UseVisualStyleBackColor = true;
            this.radioButtonIO_0_IN.CheckedChanged += new System.EventHandler(this.radioButton_PWR_DWN_CheckedChanged);
            // 
            // radioButtonIO_0_HIGH
            // 
            this.radioButtonIO_0_HIGH.AutoSize = true;
            this.radioButtonIO_0_HIGH.Location = new System.Drawing.Point(7, 50);
            this.radioButtonIO_0_HIGH.Name = "radioButtonIO_0_HIGH";
            this.radioButtonIO_0_HIGH.Size = new System.Drawing.Size(49, 13);
            this.radioButtonIO_0_HIGH.TabIndex = 103;
            this.radioButtonIO_0_HIGH.TabStop = true;
            this.radioButtonIO_0_HIGH.Text = "HIGH";
            this.radioButtonIO_0_HIGH.UseVisualStyleBackColor = true;
            this.radioButtonIO_0_HIGH.CheckedChanged += new System.EventHandler(this.radioButton_PWR_DWN_CheckedChanged);
            // 
            // radioButtonIO_0_LOW
            // 
            this.radioButtonIO_0_LOW.AutoSize = true;
            this.radioButtonIO_0_LOW.Location = new System.Drawing.Point(7, 31);
            this.radioButtonIO_0_LOW.Name = "radioButtonIO_0_LOW";
            this.radioButtonIO_0_LOW.Size = new System.Drawing.Size(45, 13);
            this.radioButtonIO_0_LOW.TabIndex = 0;
            this.radioButtonIO_0_LOW.TabStop = true;
            this.radioButtonIO_0_LOW.Text = "LOW";
            #endregion
        }
    }
}
