namespace DorviTec
{
    public partial class LowLevelGUI : System.Windows.Forms.Panel
    {
        /// <summary>
        /// Lays out pin, oscillator, DAC and DVM controls; power-down inputs share one handler.
        /// </summary>
        private void InitializeComponentPart3()
        {

            this.radioButtonIO_0_LOW.UseVisualStyleBackColor = true;
            this.radioButtonIO_0_LOW.CheckedChanged += new System.EventHandler(this.radioButton_PWR_DWN_CheckedChanged);
            // 
            // textBoxIO11
            // 
            this.textBoxIO11.Location = new System.Drawing.Point(786, 143);
            this.textBoxIO11.Name = "textBoxIO11";
            this.textBoxIO11.Size = new System.Drawing.Size(67, 20);
            this.textBoxIO11.TabIndex = 201;
            // 
            // buttonIo11Low
            // 
            this.buttonIo11Low.Location = new System.Drawing.Point(787, 60);
            this.buttonIo11Low.Name = "buttonIo11Low";
            this.buttonIo11Low.Size = new System.Drawing.Size(66, 23);
            this.buttonIo11Low.TabIndex = 200;
            this.buttonIo11Low.Text = "IO-11=0";
            this.buttonIo11Low.UseVisualStyleBackColor = true;
            this.buttonIo11Low.Click += new System.EventHandler(this.buttonIo11Low_Click);
            // 
            // buttonIo11IN
            // 
            this.buttonIo11IN.Location = new System.Drawing.Point(786, 114);
            this.buttonIo11IN.Name = "buttonIo11IN";
            this.buttonIo11IN.Size = new System.Drawing.Size(67, 23);
            this.buttonIo11IN.TabIndex = 199;
            this.buttonIo11IN.Text = "IO-11 = IN";
            this.buttonIo11IN.UseVisualStyleBackColor = true;
            this.buttonIo11IN.Click += new System.EventHandler(this.buttonIo11IN_Click);
            // 
            // buttonIo11high
            // 
            this.buttonIo11high.Location = new System.Drawing.Point(786, 89);
            this.buttonIo11high.Name = "buttonIo11high";
            this.buttonIo11high.Size = new System.Drawing.Size(67, 23);
            this.buttonIo11high.TabIndex = 198;
            this.buttonIo11high.Text = "IO-11 =1";
            this.buttonIo11high.UseVisualStyleBackColor = true;
            this.buttonIo11high.Click += new System.EventHandler(this.buttonIo11high_Click);
            // 
            // textBoxPowerDownGPIOsAtDVM
            // 
            this.textBoxPowerDownGPIOsAtDVM.BackColor = System.Drawing.SystemColors.Control;
            this.textBoxPowerDownGPIOsAtDVM.Location = new System.Drawing.Point(695, 21);
            this.textBoxPowerDownGPIOsAtDVM.Name = "textBoxPowerDownGPIOsAtDVM";
            this.textBoxPowerDownGPIOsAtDVM.Size = new System.Drawing.Size(29, 20);
            this.textBoxPowerDownGPIOsAtDVM.TabIndex = 144;
            this.textBoxPowerDownGPIOsAtDVM.Text = "0.5";
            this.textBoxPowerDownGPIOsAtDVM.TextChanged += new System.EventHandler(this.radioButton_PWR_DWN_CheckedChanged);
            // 
            // textBoxIO10
            // 
            this.textBoxIO10.Location = new System.Drawing.Point(714, 143);
            this.textBoxIO10.Name = "textBoxIO10";
            this.textBoxIO10.Size = new System.Drawing.Size(67, 20);
            this.textBoxIO10.TabIndex = 197;
            // 
            // checkBoxEnableKillGPIOsWithDVM
            // 
            this.checkBoxEnableKillGPIOsWithDVM.AutoSize = true;
            this.checkBoxEnableKillGPIOsWithDVM.Location = new System.Drawing.Point(533, 23);
            this.checkBoxEnableKillGPIOsWithDVM.Name = "checkBoxEnableKillGPIOsWithDVM";
            this.checkBoxEnableKillGPIOsWithDVM.Size = new System.Drawing.Size(156, 17);
            this.checkBoxEnableKillGPIOsWithDVM.TabIndex = 142;
            this.checkBoxEnableKillGPIOsWithDVM.Text = "POWERDOWN TI GER <=";
            this.checkBoxEnableKillGPIOsWithDVM.UseVisualStyleBackColor = true;
            this.checkBoxEnableKillGPIOsWithDVM.CheckedChanged += new System.EventHandler(this.radioButton_PWR_DWN_CheckedChanged);
            // 
            // buttonIo10Low
            // 
            this.buttonIo10Low.Location = new System.Drawing.Point(715, 60);
            this.buttonIo10Low.Name = "buttonIo10Low";
            this.buttonIo10Low.Size = new System.Drawing.Size(66, 23);
            this.buttonIo10Low.TabIndex = 196;
            this.buttonIo10Low.Text = "IO-10=0";
            this.buttonIo10Low.UseVisualStyleBackColor = true;
            this.buttonIo10Low.Click += new System.EventHandler(this.buttonIo10Low_Click);
            // 
            // buttonIo10IN
            // 
            this.buttonIo10IN.Location = new System.Drawing.Point(714, 114);
            this.buttonIo10IN.Name = "buttonIo10IN";
            this.buttonIo10IN.Size = new System.Drawing.Size(67, 23);
            this.buttonIo10IN.TabIndex = 195;
            this.buttonIo10IN.Text = "IO-10 = IN";
            this.buttonIo10IN.UseVisualStyleBackColor = true;
            this.buttonIo10IN.Click += new System.EventHandler(this.buttonIo10IN_Click);
            // 
            // buttonIo10high
            // 
            this.buttonIo10high.Location = new System.Drawing.Point(714, 89);
            this.buttonIo10high.Name = "buttonIo10high";
            this.buttonIo10high.Size = new System.Drawing.Size(67, 23);
            this.buttonIo10high.TabIndex = 194;
            this.buttonIo10high.Text = "IO-10 =1";
            this.buttonIo10high.UseVisualStyleBackColor = true;
            this.buttonIo10high.Click += new System.EventHandler(this.buttonIo10high_Click);
            // 
            // textBoxIO9
            // 
            this.textBoxIO9.Location = new System.Drawing.Point(646, 143);
            this.textBoxIO9.Name = "textBoxIO9";
            this.textBoxIO9.Size = new System.Drawing.Size(63, 20);
            this.textBoxIO9.TabIndex = 193;
            // 
            // buttonIo9Low
            // 
            this.buttonIo9Low.Location = new System.Drawing.Point(647, 60);
            this.buttonIo9Low.Name = "buttonIo9Low";
            this.buttonIo9Low.Size = new System.Drawing.Size(62, 23);
            this.buttonIo9Low.TabIndex = 192;
            this.buttonIo9Low.Text = "IO-9=0";
            this.buttonIo9Low.UseVisualStyleBackColor = true;
            this.buttonIo9Low.Click += new System.EventHandler(this.buttonIo9Low_Click);
            // 
            // buttonIo9IN
            // 
            this.buttonIo9IN.Location = new System.Drawing.Point(646, 114);
            this.buttonIo9IN.Name = "buttonIo9IN";
            this.buttonIo9IN.Size = new System.Drawing.Size(63, 23);
            this.buttonIo9IN.TabIndex = 191;
            this.buttonIo9IN.Text = "IO-9 = IN";
            this.buttonIo9IN.UseVisualStyleBackColor = true;
            this.buttonIo9IN.Click += new System.EventHandler(this.buttonIo9IN_Click);
            // 
            // buttonIo9high
            // 
            this.buttonIo9high.Location = new System.Drawing.Point(646, 89);
            this.buttonIo9high.Name = "buttonIo9high";
            this.buttonIo9high.Size = new System.Drawing.Size(63, 23);
            this.buttonIo9high.TabIndex = 190;
            this.buttonIo9high.Text = "IO-9 =1";
            this.buttonIo9high.UseVisualStyleBackColor = true;
            this.buttonIo9high.Click += new System.EventHandler(this.buttonIo9high_Click);
            // 
            // textBoxIO8
            // 
            this.textBoxIO8.Location = new System.Drawing.Point(578, 143);
            this.textBoxIO8.Name = "textBoxIO8";
            this.textBoxIO8.Size = new System.Drawing.Size(63, 20);
            this.textBoxIO8.TabIndex = 189;
            // 
            // buttonIo8Low
            // 
            this.buttonIo8Low.Location = new System.Drawing.Point(579, 60);
            this.buttonIo8Low.Name = "buttonIo8Low";
            this.buttonIo8Low.Size = new System.Drawing.Size(62, 23);
            this.buttonIo8Low.TabIndex = 188;
            this.buttonIo8Low.Text = "IO-8=0";
            this.buttonIo8Low.UseVisualStyleBackColor = true;
            this.buttonIo8Low.Click += new System.EventHandler(this.buttonIo8Low_Click);
            // 
            // buttonIo8IN
            // 
            this.buttonIo8IN.Location = new System.Drawing.Point(578, 114);
            this.buttonIo8IN.Name = "buttonIo8IN";
            this.buttonIo8IN.Size = new System.Drawing.Size(63, 23);
            this.buttonIo8IN.TabIndex = 187;
            this.buttonIo8IN.Text = "IO-8 = IN";
            this.buttonIo8IN.UseVisualStyleBackColor = true;
            this.buttonIo8IN.Click += new System.EventHandler(this.buttonIo8IN_Click);
            // 
            // buttonIo8high
            // 
            this.buttonIo8high.Location = new System.Drawing.Point(578, 89);
            this.buttonIo8high.Name = "buttonIo8high";
            this.buttonIo8high.Size = new System.Drawing.Size(63, 23);
            this.buttonIo8high.TabIndex = 186;
            this.buttonIo8high.Text = "IO-8 =1";
            this.buttonIo8high.UseVisualStyleBackColor = true;
            this.buttonIo8high.Click += new System.EventHandler(this.buttonIo8high_Click);
            // 
            // textBoxMISO
            // 
            this.textBoxMISO.Location = new System.Drawing.Point(269, 389);
            this.textBoxMISO.Name = "textBoxMISO";
            this.textBoxMISO.Size = new System.Drawing.Size(99, 20);
            this.textBoxMISO.TabIndex = 185;
            // 
            // buttonMISO_SDAlow
            // 
            this.buttonMISO_SDAlow.Location = new System.Drawing.Point(269, 306);
            this.buttonMISO_SDAlow.Name = "buttonMISO_SDAlow";
            this.buttonMISO_SDAlow.Size = new System.Drawing.Size(99, 23);
            this.buttonMISO_SDAlow.TabIndex = 184;
            this.buttonMISO_SDAlow.Text = "MISO/SDA=0";
            this.buttonMISO_SDAlow.UseVisualStyleBackColor = true;
            this.buttonMISO_SDAlow.Click += new System.EventHandler(this.buttonMISO_SDAlow_Click);
            // 
            // buttonMISO_SDAin
            // 
            this.buttonMISO_SDAin.Location = new System.Drawing.Point(270, 360);
            this.buttonMISO_SDAin.Name = "buttonMISO_SDAin";
            this.buttonMISO_SDAin.Size = new System.Drawing.Size(99, 23);
            this.buttonMISO_SDAin.TabIndex = 183;
            this.buttonMISO_SDAin.Text = "MISO/SDA = IN";
            this.buttonMISO_SDAin.UseVisualStyleBackColor = true;
            this.buttonMISO_SDAin.Click += new System.EventHandler(this.buttonMISO_SDAin_Click);
            // 
            // buttonMISO_SDAhigh
            // 
            this.buttonMISO_SDAhigh.Location = new System.Drawing.Point(270, 335);
            this.buttonMISO_SDAhigh.Name = "buttonMISO_SDAhigh";
            this.buttonMISO_SDAhigh.Size = new System.Drawing.Size(99, 23);
            this.buttonMISO_SDAhigh.TabIndex = 182;
            this.buttonMISO_SDAhigh.Text = "MISO/SDA =1";
            this.buttonMISO_SDAhigh.UseVisualStyleBackColor = true;
            this.buttonMISO_SDAhigh.Click += new System.EventHandler(this.buttonMISO_SDAhigh_Click);
            // 
            // textBoxSCLK_SCL
            // 
            this.textBoxSCLK_SCL.Location = new System.Drawing.Point(171, 389);
            this.textBoxSCLK_SCL.Name = "textBoxSCLK_SCL";
            this.textBoxSCLK_SCL.Size = new System.Drawing.Size(92, 20);
            this.textBoxSCLK_SCL.TabIndex = 181;
            // 
            // buttonSCLK_SCLlow
            // 
            this.buttonSCLK_SCLlow.Location = new System.Drawing.Point(172, 306);
            this.buttonSCLK_SCLlow.Name = "buttonSCLK_SCLlow";
            this.buttonSCLK_SCLlow.Size = new System.Drawing.Size(92, 23);
            this.buttonSCLK_SCLlow.TabIndex = 180;
            this.buttonSCLK_SCLlow.Text = "SCLK/SCL=0";
            this.buttonSCLK_SCLlow.UseVisualStyleBackColor = true;
            this.buttonSCLK_SCLlow.Click += new System.EventHandler(this.buttonSCLK_SCLlow_Click);
            // 
            // buttonSCLK_SCLin
            // 
            this.buttonSCLK_SCLin.Location = new System.Drawing.Point(172, 360);
            this.buttonSCLK_SCLin.Name = "buttonSCLK_SCLin";
            this.buttonSCLK_SCLin.Size = new System.Drawing.Size(92, 23);
            this.buttonSCLK_SCLin.TabIndex = 179;
            this.buttonSCLK_SCLin.Text = "SCLK/SCL = IN";
            this.buttonSCLK_SCLin.UseVisualStyleBackColor = true;
            this.buttonSCLK_SCLin.Click += new System.EventHandler(this.buttonSCLK_SCLin_Click);
            // 
            // buttonSCLK_SCLhigh
            // 
            this.buttonSCLK_SCLhigh.Location = new System.Drawing.Point(171, 335);
            this.buttonSCLK_SCLhigh.Name = "buttonSCLK_SCLhigh";
            this.buttonSCLK_SCLhigh.Size = new System.Drawing.Size(92, 23);
            this.buttonSCLK_SCLhigh.TabIndex = 178;
            this.buttonSCLK_SCLhigh.Text = "SCLK/SCL =1";
            this.buttonSCLK_SCLhigh.UseVisualStyleBackColor = true;
            this.buttonSCLK_SCLhigh.Click += new System.EventHandler(this.buttonSCLK_SCLhigh_Click);
            // 
            // textBoxCS
            // 
            this.textBoxCS.Location = new System.Drawing.Point(102, 389);
            this.textBoxCS.Name = "textBoxCS";
            this.textBoxCS.Size = new System.Drawing.Size(63, 20);
            this.textBoxCS.TabIndex = 177;
            // 
            // buttonCSlow
            // 
            this.buttonCSlow.Location = new System.Drawing.Point(104, 306);
            this.buttonCSlow.Name = "buttonCSlow";
            this.buttonCSlow.Size = new System.Drawing.Size(62, 23);
            this.buttonCSlow.TabIndex = 176;
            this.buttonCSlow.Text = "CS=0";
            this.buttonCSlow.UseVisualStyleBackColor = true;
            this.buttonCSlow.Click += new System.EventHandler(this.buttonCSlow_Click);
            // 
            // buttonCSin
            // 
            this.buttonCSin.Location = new System.Drawing.Point(103, 360);
            this.buttonCSin.Name = "buttonCSin";
            this.buttonCSin.Size = new System.Drawing.Size(63, 23);
            this.buttonCSin.TabIndex = 175;
            this.buttonCSin.Text = "CS = IN";
            this.buttonCSin.UseVisualStyleBackColor = true;
            this.buttonCSin.Click += new System.EventHandler(this.buttonCSin_Click);
            // 
            // buttonCShigh
            // 
            this.buttonCShigh.Location = new System.Drawing.Point(103, 335);
            this.buttonCShigh.Name = "buttonCShigh";
            this.buttonCShigh.Size = new System.Drawing.Size(63, 23);
            this.buttonCShigh.TabIndex = 174;
            this.buttonCShigh.Text = "CS =1";
            this.buttonCShigh.UseVisualStyleBackColor = true;
            this.buttonCShigh.Click += new System.EventHandler(this.buttonCShigh_Click);
            // 
            // textBoxMOSI
            // 
            this.textBoxMOSI.Location = new System.Drawing.Point(34, 389);
            this.textBoxMOSI.Name = "textBoxMOSI";
            this.textBoxMOSI.Size = new System.Drawing.Size(65, 20);
            this.textBoxMOSI.TabIndex = 173;
            // 
            // buttonMOSIlow
            // 
            this.buttonMOSIlow.AllowDrop = true;
            this.buttonMOSIlow.Location = new System.Drawing.Point(34, 306);
            this.buttonMOSIlow.Name = "buttonMOSIlow";
            this.buttonMOSIlow.Size = new System.Drawing.Size(65, 23);
            this.buttonMOSIlow.TabIndex = 172;
            this.buttonMOSIlow.Text = "MOSI=0";
            this.buttonMOSIlow.UseVisualStyleBackColor = true;
            this.buttonMOSIlow.Click += new System.EventHandler(this.buttonMOSIlow_Click);
            // 
            // buttonMOSIin
            // 
            this.buttonMOSIin.Location = new System.Drawing.Point(34, 360);
            this.buttonMOSIin.Name = "buttonMOSIin";
            this.buttonMOSIin.Size = new System.Drawing.Size(65, 23);
            this.buttonMOSIin.TabIndex = 171;
            this.buttonMOSIin.Text = "MOSI = IN";
            this.buttonMOSIin.UseVisualStyleBackColor = true;
            this.buttonMOSIin.Click += new System.EventHandler(this.buttonMOSIin_Click);
            // 
            // buttonMOSIhigh
            // 
            this.buttonMOSIhigh.Location = new System.Drawing.Point(34, 335);
            this.buttonMOSIhigh.Name = "buttonMOSIhigh";
            this.buttonMOSIhigh.Size = new System.Drawing.Size(65, 23);
            this.buttonMOSIhigh.TabIndex = 170;
            this.buttonMOSIhigh.Text = "MOSI =1";
            this.buttonMOSIhigh.UseVisualStyleBackColor = true;
            this.buttonMOSIhigh.Click += new System.EventHandler(this.buttonMOSIhigh_Click);
            // 
            // textBoxIO7
            // 
            this.textBoxIO7.Location = new System.Drawing.Point(510, 143);
            this.textBoxIO7.Name = "textBoxIO7";
            this.textBoxIO7.Size = new System.Drawing.Size(63, 20);
            this.textBoxIO7.TabIndex = 169;
            // 
            // buttonIo7Low
            // 
            this.buttonIo7Low.Location = new System.Drawing.Point(511, 60);
            this.buttonIo7Low.Name = "buttonIo7Low";
            this.buttonIo7Low.Size = new System.Drawing.Size(62, 23);
            this.buttonIo7Low.TabIndex = 168;
            this.buttonIo7Low.Text = "IO-7=0";
            this.buttonIo7Low.UseVisualStyleBackColor = true;
            this.buttonIo7Low.Click += new System.EventHandler(this.buttonIo7Low_Click);
            // 
            // buttonIo7IN
            // 
            this.buttonIo7IN.Location = new System.Drawing.Point(510, 114);
            this.buttonIo7IN.Name = "buttonIo7IN";
            this.buttonIo7IN.Size = new System.Drawing.Size(63, 23);
            this.buttonIo7IN.TabIndex = 167;
            this.buttonIo7IN.Text = "IO-7 = IN";
            this.buttonIo7IN.UseVisualStyleBackColor = true;
            this.buttonIo7IN.Click += new System.EventHandler(this.buttonIo7IN_Click);
            // 
            // buttonIo7high
            // 
            this.buttonIo7high.Location = new System.Drawing.Point(510, 89);
            this.buttonIo7high.Name = "buttonIo7high";
            this.buttonIo7high.Size = new System.Drawing.Size(63, 23);
            this.buttonIo7high.TabIndex = 166;
            this.buttonIo7high.Text = "IO-7 =1";
            this.buttonIo7high.UseVisualStyleBackColor = true;
            this.buttonIo7high.Click += new System.EventHandler(this.buttonIo7high_Click);
            // 
            // textBoxIO6
            // 
            this.textBoxIO6.Location = new System.Drawing.Point(442, 143);
            this.textBoxIO6.Name = "textBoxIO6";
            this.textBoxIO6.Size = new System.Drawing.Size(63, 20);
            this.textBoxIO6.TabIndex = 165;
            // 
            // buttonIo6Low
            // 
            this.buttonIo6Low.Location = new System.Drawing.Point(443, 60);
            this.buttonIo6Low.Name = "buttonIo6Low";
            this.buttonIo6Low.Size = new System.Drawing.Size(62, 23);
            this.buttonIo6Low.TabIndex = 164;
            this.buttonIo6Low.Text = "IO-6=0";
            this.buttonIo6Low.UseVisualStyleBackColor = true;
            this.buttonIo6Low.Click += new System.EventHandler(this.buttonIo6Low_Click);
            // 
            // buttonIo6IN
            // 
            this.buttonIo6IN.Location = new System.Drawing.Point(442, 114);
            this.buttonIo6IN.Name = "buttonIo6IN";
            this.buttonIo6IN.Size = new System.Drawing.Size(63, 23);
            this.buttonIo6IN.TabIndex = 163;
            this.buttonIo6IN.Text = "IO-6 = IN";
            this.buttonIo6IN.UseVisualStyleBackColor = true;
            this.buttonIo6IN.Click += new System.EventHandler(this.buttonIo6IN_Click);
            // 
            // buttonIo6high
            // 
            this.buttonIo6high.Location = new System.Drawing.Point(442, 89);
            this.buttonIo6high.Name = "buttonIo6high";
            this.buttonIo6high.Size = new System.Drawing.Size(63, 23);
            this.buttonIo6high.TabIndex = 162;
            this.buttonIo6high.Text = "IO-6 =1";
            this.buttonIo6high.UseVisualStyleBackColor = true;
            this.buttonIo6high.Click += new System.EventHandler(this.buttonIo6high_Click);
            // 
            // textBoxIO5
            // 
            this.textBoxIO5.Location = new System.Drawing.Point(374, 143);
            this.textBoxIO5.Name = "textBoxIO5";
            this.textBoxIO5.Size = new System.Drawing.Size(63, 20);
            this.textBoxIO5.TabIndex = 161;
            // 
            // buttonIo5Low
            // 
            this.buttonIo5Low.Location = new System.Drawing.Point(375, 60);
            this.buttonIo5Low.Name = "buttonIo5Low";
            this.buttonIo5Low.Size = new System.Drawing.Size(62, 23);
            this.buttonIo5Low.TabIndex = 160;
            this.buttonIo5Low.Text = "IO-5=0";
            this.buttonIo5Low.UseVisualStyleBackColor = true;
            this.buttonIo5Low.Click += new System.EventHandler(this.buttonIo5Low_Click);
            // 
            // buttonIo5IN
            // 
            this.buttonIo5IN.Location = new System.Drawing.Point(374, 114);
            this.buttonIo5IN.Name = "buttonIo5IN";
            this.buttonIo5IN.Size = new System.Drawing.Size(63, 23);
            this.buttonIo5IN.TabIndex = 159;
            this.buttonIo5IN.Text = "IO-5 = IN";
            this.buttonIo5IN.UseVisualStyleBackColor = true;
            this.buttonIo5IN.Click += new System.EventHandler(this.buttonIo5IN_Click);
            // 
            // buttonIo5high
            // 
            this.buttonIo5high.Location = new System.Drawing.Point(374, 89);
            this.buttonIo5high.Name = "buttonIo5high";
            this.buttonIo5high.Size = new System.Drawing.Size(63, 23);
            this.buttonIo5high.TabIndex = 158;
            this.buttonIo5high.Text = "IO-5 =1";
            this.buttonIo5high.UseVisualStyleBackColor = true;
            this.buttonIo5high.Click += new System.EventHandler(this.buttonIo5high_Click);
            // 
            // textBoxIO4
            // 
            this.textBoxIO4.Location = new System.Drawing.Point(306, 143);
            this.textBoxIO4.Name = "textBoxIO4";
            this.textBoxIO4.Size = new System.Drawing.Size(63, 20);
            this.textBoxIO4.TabIndex = 157;
            // 
            // buttonIo4Low
            // 
            this.buttonIo4Low.Location = new System.Drawing.Point(307, 60);
            this.buttonIo4Low.Name = "buttonIo4Low";
            this.buttonIo4Low.Size = new System.Drawing.Size(62, 23);
            this.buttonIo4Low.TabIndex = 156;
            this.buttonIo4Low.Text = "IO-4=0";
            this.buttonIo4Low.UseVisualStyleBackColor = true;
            this.buttonIo4Low.Click += new System.EventHandler(this.buttonIo4Low_Click);
            // 
            // buttonIo4IN
            // 
            this.buttonIo4IN.Location = new System.Drawing.Point(306, 114);
            this.buttonIo4IN.Name = "buttonIo4IN";
            this.buttonIo4IN.Size = new System.Drawing.Size(63, 23);
            this.buttonIo4IN.TabIndex = 155;
            this.buttonIo4IN.Text = "IO-4 = IN";
            this.buttonIo4IN.UseVisualStyleBackColor = true;
            this.buttonIo4IN.Click += new System.EventHandler(this.buttonIo4IN_Click);
            // 
            // buttonIo4high
            // 
            this.buttonIo4high.Location = new System.Drawing.Point(306, 89);
            this.buttonIo4high.Name = "buttonIo4high";
            this.buttonIo4high.Size = new System.Drawing.Size(63, 23);
            this.buttonIo4high.TabIndex = 154;
            this.buttonIo4high.Text = "IO-4 =1";
            this.buttonIo4high.UseVisualStyleBackColor = true;
            this.buttonIo4high.Click += new System.EventHandler(this.buttonIo4high_Click);
            // 
            // textBoxIO3
            // 
            this.textBoxIO3.Location = new System.Drawing.Point(238, 143);
            this.textBoxIO3.Name = "textBoxIO3";
            this.textBoxIO3.Size = new System.Drawing.Size(63, 20);
            this.textBoxIO3.TabIndex = 153;
            // 
            // buttonIo3Low
            // 
            this.buttonIo3Low.Location = new System.Drawing.Point(239, 60);
            this.buttonIo3Low.Name = "buttonIo3Low";
            this.buttonIo3Low.Size = new System.Drawing.Size(62, 23);
            this.buttonIo3Low.TabIndex = 152;
            this.buttonIo3Low.Text = "IO-3=0";
            this.buttonIo3Low.UseVisualStyleBackColor = true;
            this.buttonIo3Low.Click += new System.EventHandler(this.buttonIo3Low_Click);
            // 
            // buttonIo3IN
            // 
            this.buttonIo3IN.Location = new System.Drawing.Point(238, 114);
            this.buttonIo3IN.Name = "buttonIo3IN";
            this.buttonIo3IN.Size = new System.Drawing.Size(63, 23);
            this.buttonIo3IN.TabIndex = 151;
            this.buttonIo3IN.Text = "IO-3 = IN";
            this.buttonIo3IN.UseVisualStyleBackColor = true;
            this.buttonIo3IN.Click += new System.EventHandler(this.buttonIo3IN_Click);
            // 
            // buttonIo3high
            // 
            this.buttonIo3high.Location = new System.Drawing.Point(238, 89);
            this.buttonIo3high.Name = "buttonIo3high";
            this.buttonIo3high.Size = new System.Drawing.Size(63, 23);
            this.buttonIo3high.TabIndex = 150;
            this.buttonIo3high.Text = "IO-3 =1";
            this.buttonIo3high.UseVisualStyleBackColor = true;
            this.buttonIo3high.Click += new System.EventHandler(this.buttonIo3high_Click);
            // 
            // textBoxIO2
            // 
            this.textBoxIO2.Location = new System.Drawing.Point(170, 143);
            this.textBoxIO2.Name = "textBoxIO2";
            this.textBoxIO2.Size = new System.Drawing.Size(63, 20);
            this.textBoxIO2.TabIndex = 149;
            // 
            // buttonIo2Low
            // 
            this.buttonIo2Low.Location = new System.Drawing.Point(171, 60);
            this.buttonIo2Low.Name = "buttonIo2Low";
            this.buttonIo2Low.Size = new System.Drawing.Size(62, 23);
            this.buttonIo2Low.TabIndex = 148;
            this.buttonIo2Low.Text = "IO-2=0";
            this.buttonIo2Low.UseVisualStyleBackColor = true;
            this.buttonIo2Low.Click += new System.EventHandler(this.buttonIo2Low_Click);
            // 
            // buttonIo2IN
            // 
            this.buttonIo2IN.Location = new System.Drawing.Point(170, 114);
            this.buttonIo2IN.Name = "buttonIo2IN";
            this.buttonIo2IN.Size = new System.Drawing.Size(63, 23);
            this.buttonIo2IN.TabIndex = 147;
            this.buttonIo2IN.Text = "IO-2 = IN";
            this.buttonIo2IN.UseVisualStyleBackColor = true;
            this.buttonIo2IN.Click += new System.EventHandler(this.buttonIo2IN_Click);
            // 
            // buttonIo2high
            // 
            this.buttonIo2high.Location = new System.Drawing.Point(170, 89);
            this.buttonIo2high.Name = "buttonIo2high";
            this.buttonIo2high.Size = new System.Drawing.Size(63, 23);
            this.buttonIo2high.TabIndex = 146;
            this.buttonIo2high.Text = "IO-2 =1";
            this.buttonIo2high.UseVisualStyleBackColor = true;
            this.buttonIo2high.Click += new System.EventHandler(this.buttonIo2high_Click);
            // 
            // textBoxIO1
            // 
            this.textBoxIO1.Location = new System.Drawing.Point(102, 143);
            this.textBoxIO1.Name = "textBoxIO1";
            this.textBoxIO1.Size = new System.Drawing.Size(63, 20);
            this.textBoxIO1.TabIndex = 145;
            // 
            // buttonIo1Low
            // 
            this.buttonIo1Low.Location = new System.Drawing.Point(103, 60);
            this.buttonIo1Low.Name = "buttonIo1Low";
            this.buttonIo1Low.Size = new System.Drawing.Size(62, 23);
            this.buttonIo1Low.TabIndex = 143;
            this.buttonIo1Low.Text = "IO-1=0";
            this.buttonIo1Low.UseVisualStyleBackColor = true;
            this.buttonIo1Low.Click += new System.EventHandler(this.buttonIo1Low_Click);
            // 
            // buttonIo1IN
            // 
            this.buttonIo1IN.Location = new System.Drawing.Point(102, 114);
            this.buttonIo1IN.Name = "buttonIo1IN";
            this.buttonIo1IN.Size = new System.Drawing.Size(63, 23);
            this.buttonIo1IN.TabIndex = 141;
            this.buttonIo1IN.Text = "IO-1 = IN";
            this.buttonIo1IN.UseVisualStyleBackColor = true;
            this.buttonIo1IN.Click += new System.EventHandler(this.buttonIo1IN_Click);
            // 
            // buttonIo1high
            // 
            this.buttonIo1high.Location = new System.Drawing.Point(102, 89);
            this.buttonIo1high.Name = "buttonIo1high";
            this.buttonIo1high.Size = new System.Drawing.Size(63, 23);
            this.buttonIo1high.TabIndex = 140;
            this.buttonIo1high.Text = "IO-1 =1";
            this.buttonIo1high.UseVisualStyleBackColor = true;
            this.buttonIo1high.Click += new System.EventHandler(this.buttonIo1high_Click);
            // 
            // textBoxIO0
            // 
            this.textBoxIO0.Location = new System.Drawing.Point(34, 143);
            this.textBoxIO0.Name = "textBoxIO0";
            this.textBoxIO0.Size = new System.Drawing.Size(63, 20);
            this.textBoxIO0.TabIndex = 139;
            // 
            // buttonIo0Low
            // 
            this.buttonIo0Low.Location = new System.Drawing.Point(33, 60);
            this.buttonIo0Low.Name = "buttonIo0Low";
            this.buttonIo0Low.Size = new System.Drawing.Size(62, 23);
            this.buttonIo0Low.TabIndex = 138;
            this.buttonIo0Low.Text = "IO-0=0";
            this.buttonIo0Low.UseVisualStyleBackColor = true;
            this.buttonIo0Low.Click += new System.EventHandler(this.buttonIo0Low_Click);
            // 
            // buttonIo0IN
            // 
            this.buttonIo0IN.Location = new System.Drawing.Point(33, 114);
            this.buttonIo0IN.Name = "buttonIo0IN";
            this.buttonIo0IN.Size = new System.Drawing.Size(63, 23);
            this.buttonIo0IN.TabIndex = 137;
            this.buttonIo0IN.Text = "IO-0 = IN";
            this.buttonIo0IN.UseVisualStyleBackColor = true;
            this.buttonIo0IN.Click += new System.EventHandler(this.buttonIo0IN_Click);
            // 
            // buttonIo0high
            // 
            this.buttonIo0high.Location = new System.Drawing.Point(34, 89);
            this.buttonIo0high.Name = "buttonIo0high";
            this.buttonIo0high.Size = new System.Drawing.Size(63, 23);
            this.buttonIo0high.TabIndex = 136;
            this.buttonIo0high.Text = "IO-0 =1";
            this.buttonIo0high.UseVisualStyleBackColor = true;
            this.buttonIo0high.Click += new System.EventHandler(this.buttonIo0high_Click);
            // 
            // tabPage_Oscillator
            // 
            this.tabPage_Oscillator.Controls.Add(this.groupBox2);
            this.tabPage_Oscillator.Controls.Add(this.groupBoxOsc);
            this.tabPage_Oscillator.Location = new System.Drawing.Point(4, 22);
            this.tabPage_Oscillator.Name = "tabPage_Oscillator";
            this.tabPage_Oscillator.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage_Oscillator.Size = new System.Drawing.Size(928, 576);
            this.tabPage_Oscillator.TabIndex = 1;
            this.tabPage_Oscillator.Text = "OSCILLATOR";
            this.tabPage_Oscillator.UseVisualStyleBackColor = true;
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.groupBoxPIC_OSC_PWR_DWN);
            this.groupBox2.Controls.Add(this.label9);
            this.groupBox2.Controls.Add(this.label4);
            this.groupBox2.Controls.Add(this.textBoxPIC_Osc);
            this.groupBox2.Controls.Add(this.label7);
            this.groupBox2.Controls.Add(this.checkBoxPicOscEnabled);
            this.groupBox2.Location = new System.Drawing.Point(45, 208);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(848, 141);
            this.groupBox2.TabIndex = 11;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "MICROPROCESSOR OSCILLATOR  (IO-10)";
            // 
            // groupBoxPIC_OSC_PWR_DWN
            // 
            this.groupBoxPIC_OSC_PWR_DWN.Controls.Add(this.radioButtonIO_PIC_ON);
            this.groupBoxPIC_OSC_PWR_DWN.Controls.Add(this.radioButtonIO_PIC_OFF);
            this.groupBoxPIC_OSC_PWR_DWN.Font = new System.Drawing.Font("Microsoft Sans Serif", 6F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupBoxPIC_OSC_PWR_DWN.Location = new System.Drawing.Point(722, 19);
            this.groupBoxPIC_OSC_PWR_DWN.Name = "groupBoxPIC_OSC_PWR_DWN";
            this.groupBoxPIC_OSC_PWR_DWN.Size = new System.Drawing.Size(100, 100);
            this.groupBoxPIC_OSC_PWR_DWN.TabIndex = 221;
            this.groupBoxPIC_OSC_PWR_DWN.TabStop = false;
            this.groupBoxPIC_OSC_PWR_DWN.Text = "PWR DWN    STATE   PIC OSCILLATOR";
            // 
            // radioButtonIO_PIC_ON
            // 
            this.radioButtonIO_PIC_ON.AutoSize = true;
            this.radioButtonIO_PIC_ON.Location = new System.Drawing.Point(7, 50);
            this.radioButtonIO_PIC_ON.Name = "radioButtonIO_PIC_ON";
            this.radioButtonIO_PIC_ON.Size = new System.Drawing.Size(35, 13);
            this.radioButtonIO_PIC_ON.TabIndex = 103;
            this.radioButtonIO_PIC_ON.TabStop = true;
            this.radioButtonIO_PIC_ON.Text = "ON";
            this.radioButtonIO_PIC_ON.UseVisualStyleBackColor = true;
            this.radioButtonIO_PIC_ON.CheckedChanged += new System.EventHandler(this.radioButtonPicOsc_disable_CheckedChanged);
            // 
            // radioButtonIO_PIC_OFF
            // 
            this.radioButtonIO_PIC_OFF.AutoSize = true;
            this.radioButtonIO_PIC_OFF.Location = new System.Drawing.Point(7, 31);
            this.radioButtonIO_PIC_OFF.Name = "radioButtonIO_PIC_OFF";
            this.radioButtonIO_PIC_OFF.Size = new System.Drawing.Size(39, 13);
            this.radioButtonIO_PIC_OFF.TabIndex = 0;
            this.radioButtonIO_PIC_OFF.TabStop = true;
            this.radioButtonIO_PIC_OFF.Text = "OFF";
            this.radioButtonIO_PIC_OFF.UseVisualStyleBackColor = true;
            this.radioButtonIO_PIC_OFF.CheckedChanged += new System.EventHandler(this.radioButtonPicOsc_disable_CheckedChanged);
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(245, 92);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(90, 13);
            this.label9.TabIndex = 34;
            this.label9.Text = "2.25 s < T < 35us";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(164, 38);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(92, 13);
            this.label4.TabIndex = 31;
            this.label4.Text = "Freq Code in HEX";
            // 
            // textBoxPIC_Osc
            // 
            this.textBoxPIC_Osc.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.textBoxPIC_Osc.Location = new System.Drawing.Point(266, 35);
            this.textBoxPIC_Osc.MaxLength = 4;
            this.textBoxPIC_Osc.Name = "textBoxPIC_Osc";
            this.textBoxPIC_Osc.Size = new System.Drawing.Size(69, 20);
            this.textBoxPIC_Osc.TabIndex = 30;
            this.textBoxPIC_Osc.TextChanged += new System.EventHandler(this.textBoxPIC_Osc_TextChanged);
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(129, 68);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(296, 13);
            this.label7.TabIndex = 32;
            this.label7.Text = "Set a value of 0000 to FFFF and then enable (0000 is fastest)";
            // 
            // checkBoxPicOscEnabled
            // 
            this.checkBoxPicOscEnabled.AutoSize = true;
            this.checkBoxPicOscEnabled.Location = new System.Drawing.Point(369, 37);
            this.checkBoxPicOscEnabled.Name = "checkBoxPicOscEnabled";
            this.checkBoxPicOscEnabled.Size = new System.Drawing.Size(76, 17);
            this.checkBoxPicOscEnabled.TabIndex = 29;
            this.checkBoxPicOscEnabled.Text = "ENABLED";
            this.checkBoxPicOscEnabled.UseVisualStyleBackColor = true;
            this.checkBoxPicOscEnabled.CheckedChanged += new System.EventHandler(this.checkBoxPicOscEnabled_CheckedChanged);
            // 
            // groupBoxOsc
            // 
            this.groupBoxOsc.Controls.Add(this.groupBoxChipOsc_control);
            this.groupBoxOsc.Controls.Add(this.textBoxChipOscDivResult);
            this.groupBoxOsc.Controls.Add(this.groupBoxCHIP_OSC_PWR_DWN);
            this.groupBoxOsc.Controls.Add(this.labelChipOscDivResultUnits);
            this.groupBoxOsc.Controls.Add(this.labelChipOscDivUnits1);
            this.groupBoxOsc.Controls.Add(this.textBoxChipOscFreq);
            this.groupBoxOsc.Controls.Add(this.labelChipOscEqualsSign);
            this.groupBoxOsc.Controls.Add(this.textBoxChipOscDivideByValue);
            this.groupBoxOsc.Controls.Add(this.labelChipOscDividerBar);
            this.groupBoxOsc.Controls.Add(this.checkBoxChipOscDivider);
            this.groupBoxOsc.Controls.Add(this.radioButtonHz);
            this.groupBoxOsc.Controls.Add(this.labelChipOscFreq);
            this.groupBoxOsc.Controls.Add(this.radioButtonMhz);
            this.groupBoxOsc.Controls.Add(this.radioButtonKhz);
            this.groupBoxOsc.Controls.Add(this.textBoxChip_Osc);
            this.groupBoxOsc.Location = new System.Drawing.Point(45, 45);
            this.groupBoxOsc.Name = "groupBoxOsc";
            this.groupBoxOsc.Size = new System.Drawing.Size(848, 142);
            this.groupBoxOsc.TabIndex = 10;
            this.groupBoxOsc.TabStop = false;
            this.groupBoxOsc.Text = "1kHz - 68MHz CHIP OSCILLATOR ";
            // 
            // groupBoxChipOsc_control
            // 
            this.groupBoxChipOsc_control.Controls.Add(this.radioButtonChipOsc_disableHIZ);
            this.groupBoxChipOsc_control.Controls.Add(this.checkBoxChipOscEnabled);
            this.groupBoxChipOsc_control.Controls.Add(this.radioButtonChipOsc_disableLOW);
            this.groupBoxChipOsc_control.Location = new System.Drawing.Point(293, 22);
            this.groupBoxChipOsc_control.Name = "groupBoxChipOsc_control";
            this.groupBoxChipOsc_control.Size = new System.Drawing.Size(132, 100);
            this.groupBoxChipOsc_control.TabIndex = 222;
            this.groupBoxChipOsc_control.TabStop = false;
            this.groupBoxChipOsc_control.Text = "CONTROL";
            // 
            // radioButtonChipOsc_disableHIZ
            // 
            this.radioButtonChipOsc_disableHIZ.AutoSize = true;
            this.radioButtonChipOsc_disableHIZ.Checked = true;
            this.radioButtonChipOsc_disableHIZ.Location = new System.Drawing.Point(26, 76);
            this.radioButtonChipOsc_disableHIZ.Name = "radioButtonChipOsc_disableHIZ";
            this.radioButtonChipOsc_disableHIZ.Size = new System.Drawing.Size(97, 17);
            this.radioButtonChipOsc_disableHIZ.TabIndex = 222;
            this.radioButtonChipOsc_disableHIZ.TabStop = true;
            this.radioButtonChipOsc_disableHIZ.Text = "DISABLE - HIZ";
            this.radioButtonChipOsc_disableHIZ.UseVisualStyleBackColor = true;
            this.radioButtonChipOsc_disableHIZ.CheckedChanged += new System.EventHandler(this.radioButtonChipOsc_disableHIZ_CheckedChanged);
            // 
            // checkBoxChipOscEnabled
            // 
            this.checkBoxChipOscEnabled.AutoSize = true;
            this.checkBoxChipOscEnabled.Location = new System.Drawing.Point(26, 25);
            this.checkBoxChipOscEnabled.Name = "checkBoxChipOscEnabled";
            this.checkBoxChipOscEnabled.Size = new System.Drawing.Size(76, 17);
            this.checkBoxChipOscEnabled.TabIndex = 0;
            this.checkBoxChipOscEnabled.Text = "ENABLED";
            this.checkBoxChipOscEnabled.UseVisualStyleBackColor = true;
            this.checkBoxChipOscEnabled.CheckedChanged += new System.EventHandler(this.checkBoxChipOscEnabled_CheckedChanged);
            // 
            // radioButtonChipOsc_disableLOW
            // 
            this.radioButtonChipOsc_disableLOW.AutoSize = true;
            this.radioButtonChipOsc_disableLOW.Location = new System.Drawing.Point(26, 56);
            this.radioButtonChipOsc_disableLOW.Name = "radioButtonChipOsc_disableLOW";
            this.radioButtonChipOsc_disableLOW.Size = new System.Drawing.Size(104, 17);
            this.radioButtonChipOsc_disableLOW.TabIndex = 221;
            this.radioButtonChipOsc_disableLOW.Text = "DISABLE - LOW";
            this.radioButtonChipOsc_disableLOW.UseVisualStyleBackColor = true;
            this.radioButtonChipOsc_disableLOW.CheckedChanged += new System.EventHandler(this.radioButtonChipOsc_disableLOW_CheckedChanged);
            // 
            // textBoxChipOscDivResult
            // 
            this.textBoxChipOscDivResult.BackColor = System.Drawing.SystemColors.Control;
            this.textBoxChipOscDivResult.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.textBoxChipOscDivResult.Location = new System.Drawing.Point(568, 88);
            this.textBoxChipOscDivResult.Name = "textBoxChipOscDivResult";
            this.textBoxChipOscDivResult.Size = new System.Drawing.Size(30, 13);
            this.textBoxChipOscDivResult.TabIndex = 44;
            this.textBoxChipOscDivResult.Text = "1.000";
            this.textBoxChipOscDivResult.TextChanged += new System.EventHandler(this.textBoxChipOscDivResult_TextChanged);
            // 
            // groupBoxCHIP_OSC_PWR_DWN
            // 
            this.groupBoxCHIP_OSC_PWR_DWN.Controls.Add(this.radioButtonIO_CHIP_OSC_IN);
            this.groupBoxCHIP_OSC_PWR_DWN.Controls.Add(this.radioButtonIO_CHIP_OSC_ON);
            this.groupBoxCHIP_OSC_PWR_DWN.Controls.Add(this.radioButtonIO_CHIP_OSC_LOW);
            this.groupBoxCHIP_OSC_PWR_DWN.Font = new System.Drawing.Font("Microsoft Sans Serif", 6F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupBoxCHIP_OSC_PWR_DWN.Location = new System.Drawing.Point(725, 22);
            this.groupBoxCHIP_OSC_PWR_DWN.Name = "groupBoxCHIP_OSC_PWR_DWN";
            this.groupBoxCHIP_OSC_PWR_DWN.Size = new System.Drawing.Size(100, 100);
            this.groupBoxCHIP_OSC_PWR_DWN.TabIndex = 220;
            this.groupBoxCHIP_OSC_PWR_DWN.TabStop = false;
            this.groupBoxCHIP_OSC_PWR_DWN.Text = "PWR DWN    STATE   CHIP OSCILLATOR";
            // 
            // radioButtonIO_CHIP_OSC_IN
            // 
            this.radioButtonIO_CHIP_OSC_IN.AutoSize = true;
            this.radioButtonIO_CHIP_OSC_IN.Location = new System.Drawing.Point(7, 69);
            this.radioButtonIO_CHIP_OSC_IN.Name = "radioButtonIO_CHIP_OSC_IN";
            this.radioButtonIO_CHIP_OSC_IN.Size = new System.Drawing.Size(36, 13);
            this.radioButtonIO_CHIP_OSC_IN.TabIndex = 104;
            this.radioButtonIO_CHIP_OSC_IN.TabStop = true;
            this.radioButtonIO_CHIP_OSC_IN.Text = "HIZ";
            this.radioButtonIO_CHIP_OSC_IN.UseVisualStyleBackColor = true;
            this.radioButtonIO_CHIP_OSC_IN.CheckedChanged += new System.EventHandler(this.radioButtonChipOsc_disable_CheckedChanged);
            // 
            // radioButtonIO_CHIP_OSC_ON
            // 
            this.radioButtonIO_CHIP_OSC_ON.AutoSize = true;
            this.radioButtonIO_CHIP_OSC_ON.Location = new System.Drawing.Point(7, 50);
            this.radioButtonIO_CHIP_OSC_ON.Name = "radioButtonIO_CHIP_OSC_ON";
            this.radioButtonIO_CHIP_OSC_ON.Size = new System.Drawing.Size(35, 13);
            this.radioButtonIO_CHIP_OSC_ON.TabIndex = 103;
            this.radioButtonIO_CHIP_OSC_ON.TabStop = true;
            this.radioButtonIO_CHIP_OSC_ON.Text = "ON";
            this.radioButtonIO_CHIP_OSC_ON.UseVisualStyleBackColor = true;
            this.radioButtonIO_CHIP_OSC_ON.CheckedChanged += new System.EventHandler(this.radioButtonChipOsc_disable_CheckedChanged);
            // 
            // radioButtonIO_CHIP_OSC_LOW
            // 
            this.radioButtonIO_CHIP_OSC_LOW.AutoSize = true;
            this.radioButtonIO_CHIP_OSC_LOW.Location = new System.Drawing.Point(7, 31);
            this.radioButtonIO_CHIP_OSC_LOW.Name = "radioButtonIO_CHIP_OSC_LOW";
            this.radioButtonIO_CHIP_OSC_LOW.Size = new System.Drawing.Size(41, 13);
            this.radioButtonIO_CHIP_OSC_LOW.TabIndex = 0;
            this.radioButtonIO_CHIP_OSC_LOW.TabStop = true;
            this.radioButtonIO_CHIP_OSC_LOW.Text = "LOW";
            this.radioButtonIO_CHIP_OSC_LOW.UseVisualStyleBackColor = true;
            this.radioButtonIO_CHIP_OSC_LOW.CheckedChanged += new System.EventHandler(this.radioButtonChipOsc_disable_CheckedChanged);
            // 
            // labelChipOscDivResultUnits
            // 
            this.labelChipOscDivResultUnits.AutoSize = true;
            this.labelChipOscDivResultUnits.Location = new System.Drawing.Point(621, 88);
            this.labelChipOscDivResultUnits.Name = "labelChipOscDivResultUnits";
            this.labelChipOscDivResultUnits.Size = new System.Drawing.Size(26, 13);
            this.labelChipOscDivResultUnits.TabIndex = 43;
            this.labelChipOscDivResultUnits.Text = "kHz";
            // 
            // labelChipOscDivUnits1
            // 
            this.labelChipOscDivUnits1.AutoSize = true;
            this.labelChipOscDivUnits1.Location = new System.Drawing.Point(509, 68);
            this.labelChipOscDivUnits1.Name = "labelChipOscDivUnits1";
            this.labelChipOscDivUnits1.Size = new System.Drawing.Size(26, 13);
            this.labelChipOscDivUnits1.TabIndex = 42;
            this.labelChipOscDivUnits1.Text = "kHz";
            // 
            // textBoxChipOscFreq
            // 
            this.textBoxChipOscFreq.BackColor = System.Drawing.SystemColors.Control;
            this.textBoxChipOscFreq.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.textBoxChipOscFreq.Location = new System.Drawing.Point(461, 68);
            this.textBoxChipOscFreq.Name = "textBoxChipOscFreq";
            this.textBoxChipOscFreq.Size = new System.Drawing.Size(30, 13);
            this.textBoxChipOscFreq.TabIndex = 41;
            this.textBoxChipOscFreq.Text = "1.000";
            // 
            // labelChipOscEqualsSign
            // 
            this.labelChipOscEqualsSign.AutoSize = true;
            this.labelChipOscEqualsSign.Font = new System.Drawing.Font("Microsoft Sans Serif", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelChipOscEqualsSign.Location = new System.Drawing.Point(541, 84);
            this.labelChipOscEqualsSign.Name = "labelChipOscEqualsSign";
            this.labelChipOscEqualsSign.Size = new System.Drawing.Size(21, 24);
            this.labelChipOscEqualsSign.TabIndex = 40;
            this.labelChipOscEqualsSign.Text = "=";
            // 
            // textBoxChipOscDivideByValue
            // 
            this.textBoxChipOscDivideByValue.BackColor = System.Drawing.SystemColors.Control;
            this.textBoxChipOscDivideByValue.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.textBoxChipOscDivideByValue.Location = new System.Drawing.Point(495, 109);
            this.textBoxChipOscDivideByValue.Name = "textBoxChipOscDivideByValue";
            this.textBoxChipOscDivideByValue.Size = new System.Drawing.Size(30, 13);
            this.textBoxChipOscDivideByValue.TabIndex = 39;
            this.textBoxChipOscDivideByValue.Text = "1";
            this.textBoxChipOscDivideByValue.TextChanged += new System.EventHandler(this.textBoxChipOscDivideByValue_TextChanged);
            // 
            // labelChipOscDividerBar
            // 
            this.labelChipOscDividerBar.AutoSize = true;
            this.labelChipOscDividerBar.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelChipOscDividerBar.Location = new System.Drawing.Point(458, 84);
            this.labelChipOscDividerBar.Name = "labelChipOscDividerBar";
            this.labelChipOscDividerBar.Size = new System.Drawing.Size(77, 13);
            this.labelChipOscDividerBar.TabIndex = 38;
            this.labelChipOscDividerBar.Text = "__________";
            // 
            // checkBoxChipOscDivider
            // 
            this.checkBoxChipOscDivider.AutoSize = true;
            this.checkBoxChipOscDivider.Location = new System.Drawing.Point(461, 28);
            this.checkBoxChipOscDivider.Name = "checkBoxChipOscDivider";
            this.checkBoxChipOscDivider.Size = new System.Drawing.Size(168, 17);
            this.checkBoxChipOscDivider.TabIndex = 35;
            this.checkBoxChipOscDivider.Text = "EXTERNAL CLOCK DIVIDER";
            this.checkBoxChipOscDivider.UseVisualStyleBackColor = true;
            this.checkBoxChipOscDivider.CheckedChanged += new System.EventHandler(this.checkBoxChipOscDivider_CheckedChanged);
            // 
            // radioButtonHz
            // 
            this.radioButtonHz.AutoSize = true;
            this.radioButtonHz.Location = new System.Drawing.Point(231, 40);
            this.radioButtonHz.Name = "radioButtonHz";
            this.radioButtonHz.Size = new System.Drawing.Size(38, 17);
            this.radioButtonHz.TabIndex = 33;
            this.radioButtonHz.TabStop = true;
            this.radioButtonHz.Text = "Hz";
            this.radioButtonHz.UseVisualStyleBackColor = true;
            this.radioButtonHz.CheckedChanged += new System.EventHandler(this.radioButtonHz_CheckedChanged);
            // 
            // labelChipOscFreq
            // 
            this.labelChipOscFreq.AutoSize = true;
            this.labelChipOscFreq.Location = new System.Drawing.Point(35, 64);
            this.labelChipOscFreq.Name = "labelChipOscFreq";
            this.labelChipOscFreq.Size = new System.Drawing.Size(60, 13);
            this.labelChipOscFreq.TabIndex = 32;
            this.labelChipOscFreq.Text = "Frequency:";
            // 
            // radioButtonMhz
            // 
            this.radioButtonMhz.AutoSize = true;
            this.radioButtonMhz.Location = new System.Drawing.Point(231, 84);
            this.radioButtonMhz.Name = "radioButtonMhz";
            this.radioButtonMhz.Size = new System.Drawing.Size(47, 17);
            this.radioButtonMhz.TabIndex = 5;
            this.radioButtonMhz.TabStop = true;
            this.radioButtonMhz.Text = "MHz";
            this.radioButtonMhz.UseVisualStyleBackColor = true;
            this.radioButtonMhz.CheckedChanged += new System.EventHandler(this.radioButtonMhz_CheckedChanged);
            // 
            // radioButtonKhz
            // 
            this.radioButtonKhz.AutoSize = true;
            this.radioButtonKhz.Location = new System.Drawing.Point(231, 61);
            this.radioButtonKhz.Name = "radioButtonKhz";
            this.radioButtonKhz.Size = new System.Drawing.Size(44, 17);
            this.radioButtonKhz.TabIndex = 4;
            this.radioButtonKhz.TabStop = true;
            this.radioButtonKhz.Text = "kHz";
            this.radioButtonKhz.UseVisualStyleBackColor = true;
            this.radioButtonKhz.CheckedChanged += new System.EventHandler(this.radioButtonKhz_CheckedChanged);
            // 
            // textBoxChip_Osc
            // 
            this.textBoxChip_Osc.Location = new System.Drawing.Point(101, 61);
            this.textBoxChip_Osc.Name = "textBoxChip_Osc";
            this.textBoxChip_Osc.Size = new System.Drawing.Size(100, 20);
            this.textBoxChip_Osc.TabIndex = 1;
            this.textBoxChip_Osc.TextChanged += new System.EventHandler(this.textBoxChip_Osc_TextChanged);
            // 
            // tabPage_DAC
            // 
            this.tabPage_DAC.Controls.Add(this.groupBoxDAC);
            this.tabPage_DAC.Location = new System.Drawing.Point(4, 22);
            this.tabPage_DAC.Name = "tabPage_DAC";
            this.tabPage_DAC.Size = new System.Drawing.Size(928, 576);
            this.tabPage_DAC.TabIndex = 2;
            this.tabPage_DAC.Text = "DAC";
            this.tabPage_DAC.UseVisualStyleBackColor = true;
            // 
            // groupBoxDAC
            // 
            this.groupBoxDAC.Controls.Add(this.textBoxDACVoltage_V);
            this.groupBoxDAC.Controls.Add(this.labelDACVolt_V);
            this.groupBoxDAC.Controls.Add(this.groupBoxDAC_PWR_DWN);
            this.groupBoxDAC.Controls.Add(this.labelDAC_mV);
            this.groupBoxDAC.Controls.Add(this.checkBoxDACEnable);
            this.groupBoxDAC.Controls.Add(this.textBoxDACVoltage_mV);
            this.groupBoxDAC.Location = new System.Drawing.Point(248, 61);
            this.groupBoxDAC.Name = "groupBoxDAC";
            this.groupBoxDAC.Size = new System.Drawing.Size(417, 212);
            this.groupBoxDAC.TabIndex = 11;
            this.groupBoxDAC.TabStop = false;
            this.groupBoxDAC.Text = "DAC";
            // 
            // textBoxDACVoltage_V
            // 
            this.textBoxDACVoltage_V.Location = new System.Drawing.Point(46, 110);
            this.textBoxDACVoltage_V.Name = "textBoxDACVoltage_V";
            this.textBoxDACVoltage_V.Size = new System.Drawing.Size(51, 20);
            this.textBoxDACVoltage_V.TabIndex = 6;
            this.textBoxDACVoltage_V.TextChanged += new System.EventHandler(this.textBoxDACVoltage_V_TextChanged);
            // 
            // labelDACVolt_V
            // 
            this.labelDACVolt_V.AutoSize = true;
            this.labelDACVolt_V.Location = new System.Drawing.Point(103, 115);
            this.labelDACVolt_V.Name = "labelDACVolt_V";
            this.labelDACVolt_V.Size = new System.Drawing.Size(14, 13);
            this.labelDACVolt_V.TabIndex = 5;
            this.labelDACVolt_V.Text = "V";
            // 
            // groupBoxDAC_PWR_DWN
            // 
            this.groupBoxDAC_PWR_DWN.Controls.Add(this.radioButtonDAC_0V);
            this.groupBoxDAC_PWR_DWN.Controls.Add(this.radioButtonDAC_HIZ);
            this.groupBoxDAC_PWR_DWN.Controls.Add(this.radioButtonDAC_100K);
            this.groupBoxDAC_PWR_DWN.Controls.Add(this.radioButtonDAC_1K);
            this.groupBoxDAC_PWR_DWN.Location = new System.Drawing.Point(235, 45);
            this.groupBoxDAC_PWR_DWN.Name = "groupBoxDAC_PWR_DWN";
            this.groupBoxDAC_PWR_DWN.Size = new System.Drawing.Size(163, 126);
            this.groupBoxDAC_PWR_DWN.TabIndex = 4;
            this.groupBoxDAC_PWR_DWN.TabStop = false;
            this.groupBoxDAC_PWR_DWN.Text = "Power Down State";
            // 
            // radioButtonDAC_0V
            // 
            this.radioButtonDAC_0V.AutoSize = true;
            this.radioButtonDAC_0V.Location = new System.Drawing.Point(11, 100);
            this.radioButtonDAC_0V.Name = "radioButtonDAC_0V";
            this.radioButtonDAC_0V.Size = new System.Drawing.Size(83, 17);
            this.radioButtonDAC_0V.TabIndex = 7;
            this.radioButtonDAC_0V.TabStop = true;
            this.radioButtonDAC_0V.Text = "Vout = GND";
            this.radioButtonDAC_0V.UseVisualStyleBackColor = true;
            this.radioButtonDAC_0V.CheckedChanged += new System.EventHandler(this.radioButtonDAC_powerDown_CheckedChanged);
            // 
            // radioButtonDAC_HIZ
            // 
            this.radioButtonDAC_HIZ.AutoSize = true;
            this.radioButtonDAC_HIZ.Location = new System.Drawing.Point(11, 77);
            this.radioButtonDAC_HIZ.Name = "radioButtonDAC_HIZ";
            this.radioButtonDAC_HIZ.Size = new System.Drawing.Size(77, 17);
            this.radioButtonDAC_HIZ.TabIndex = 2;
            this.radioButtonDAC_HIZ.TabStop = true;
            this.radioButtonDAC_HIZ.Text = "Vout = HIZ";
            this.radioButtonDAC_HIZ.UseVisualStyleBackColor = true;
            this.radioButtonDAC_HIZ.CheckedChanged += new System.EventHandler(this.radioButtonDAC_powerDown_CheckedChanged);
            // 
            // radioButtonDAC_100K
            // 
            this.radioButtonDAC_100K.AutoSize = true;
            this.radioButtonDAC_100K.Location = new System.Drawing.Point(11, 54);
            this.radioButtonDAC_100K.Name = "radioButtonDAC_100K";
            this.radioButtonDAC_100K.Size = new System.Drawing.Size(142, 17);
            this.radioButtonDAC_100K.TabIndex = 1;
            this.radioButtonDAC_100K.TabStop = true;
            this.radioButtonDAC_100K.Text = "Vout = 100kohm to GND";
            this.radioButtonDAC_100K.UseVisualStyleBackColor = true;
            this.radioButtonDAC_100K.CheckedChanged += new System.EventHandler(this.radioButtonDAC_powerDown_CheckedChanged);
            // 
            // radioButtonDAC_1K
            // 
            this.radioButtonDAC_1K.AutoSize = true;
            this.radioButtonDAC_1K.Location = new System.Drawing.Point(11, 35);
            this.radioButtonDAC_1K.Name = "radioButtonDAC_1K";
            this.radioButtonDAC_1K.Size = new System.Drawing.Size(130, 17);
            this.radioButtonDAC_1K.TabIndex = 0;
            this.radioButtonDAC_1K.TabStop = true;
            this.radioButtonDAC_1K.Text = "Vout = 1kohm to GND";
            this.radioButtonDAC_1K.UseVisualStyleBackColor = true;
            this.radioButtonDAC_1K.CheckedChanged += new System.EventHandler(this.radioButtonDAC_powerDown_CheckedChanged);
            // 
            // labelDAC_mV
            // 
            this.labelDAC_mV.AutoSize = true;
            this.labelDAC_mV.Location = new System.Drawing.Point(103, 83);
            this.labelDAC_mV.Name = "labelDAC_mV";
            this.labelDAC_mV.Size = new System.Drawing.Size(22, 13);
            this.labelDAC_mV.TabIndex = 3;
            this.labelDAC_mV.Text = "mV";
            // 
            // checkBoxDACEnable
            // 
            this.checkBoxDACEnable.AutoSize = true;
            this.checkBoxDACEnable.Location = new System.Drawing.Point(151, 96);
            this.checkBoxDACEnable.Name = "checkBoxDACEnable";
            this.checkBoxDACEnable.Size = new System.Drawing.Size(68, 17);
            this.checkBoxDACEnable.TabIndex = 1;
            this.checkBoxDACEnable.Text = "ENABLE";
            this.checkBoxDACEnable.UseVisualStyleBackColor = true;
            this.checkBoxDACEnable.CheckedChanged += new System.EventHandler(this.checkBoxDACEnable_CheckedChanged);
            // 
            // textBoxDACVoltage_mV
            // 
            this.textBoxDACVoltage_mV.Location = new System.Drawing.Point(46, 80);
            this.textBoxDACVoltage_mV.Name = "textBoxDACVoltage_mV";
            this.textBoxDACVoltage_mV.Size = new System.Drawing.Size(51, 20);
            this.textBoxDACVoltage_mV.TabIndex = 0;
            this.textBoxDACVoltage_mV.TextChanged += new System.EventHandler(this.textBoxDACVoltage_mV_TextChanged);
            // 
            // tabPage_ADC_DVM
            // 
            this.tabPage_ADC_DVM.Controls.Add(this.labelFuseResistance_mohm);
            this.tabPage_ADC_DVM.Controls.Add(this.labelFuseResistance);
            this.tabPage_ADC_DVM.Controls.Add(this.textBoxFuseResistance);
            this.tabPage_ADC_DVM.Controls.Add(this.labelFuseVoltage2);
            this.tabPage_ADC_DVM.Controls.Add(this.textBoxFuseVoltage2);
            this.tabPage_ADC_DVM.Controls.Add(this.labelfuseCurrent);
            this.tabPage_ADC_DVM.Controls.Add(this.labelFuseVoltage1);
            this.tabPage_ADC_DVM.Controls.Add(this.textBoxFuseCurrent);
            this.tabPage_ADC_DVM.Controls.Add(this.textBoxFuseVoltage1);
            this.tabPage_ADC_DVM.Controls.Add(this.textBoxVoltageDAC);
            this.tabPage_ADC_DVM.Controls.Add(this.label_DAC);
            this.tabPage_ADC_DVM.Controls.Add(this.label_DVM3);
            this.tabPage_ADC_DVM.Controls.Add(this.textBoxVoltageDVM3);
            this.tabPage_ADC_DVM.Controls.Add(this.label_DVM2);
            this.tabPage_ADC_DVM.Controls.Add(this.textBoxVoltageDVM2);
            this.tabPage_ADC_DVM.Controls.Add(this.label30);
            this.tabPage_ADC_DVM.Controls.Add(this.textBoxVoltagePowerDown);
            this.tabPage_ADC_DVM.Controls.Add(this.label29);
            this.tabPage_ADC_DVM.Controls.Add(this.textBoxVoltage5_0World);
            this.tabPage_ADC_DVM.Controls.Add(this.label28);
            this.tabPage_ADC_DVM.Controls.Add(this.textBoxVoltage3_3World);
            this.tabPage_ADC_DVM.Controls.Add(this.label14);
            this.tabPage_ADC_DVM.Controls.Add(this.label_DVM1);
            this.tabPage_ADC_DVM.Controls.Add(this.textBoxVoltageV_IO);
            this.tabPage_ADC_DVM.Controls.Add(this.textBoxVoltageDVM1);
            this.tabPage_ADC_DVM.Controls.Add(this.buttonMeasureADC);
            this.tabPage_ADC_DVM.Location = new System.Drawing.Point(4, 22);
            this.tabPage_ADC_DVM.Name = "tabPage_ADC_DVM";
            this.tabPage_ADC_DVM.Size = new System.Drawing.Size(928, 576);
            this.tabPage_ADC_DVM.TabIndex = 3;
            this.tabPage_ADC_DVM.Text = "ADC/DVM";
            this.tabPage_ADC_DVM.UseVisualStyleBackColor = true;
            // 
            // labelFuseResistance_mohm
            // 
            this.labelFuseResistance_mohm.AutoSize = true;
            this.labelFuseResistance_mohm.Location = new System.Drawing.Point(705, 405);
            this.labelFuseResistance_mohm.Name = "labelFuseResistance_mohm";
            this.labelFuseResistance_mohm.Size = new System.Drawing.Size(40, 13);
            this.labelFuseResistance_mohm.TabIndex = 56;
            this.labelFuseResistance_mohm.Text = "mOHM";
            // 
            // labelFuseResistance
            // 
            this.labelFuseResistance.AutoSize = true;
            this.labelFuseResistance.Location = new System.Drawing.Point(555, 405);
            this.labelFuseResistance.Name = "labelFuseResistance";
            this.labelFuseResistance.Size = new System.Drawing.Size(109, 13);
            this.labelFuseResistance.TabIndex = 55;
            this.labelFuseResistance.Text = "FUSE RESISTANCE:";
            // 
            // textBoxFuseResistance
            // 
            this.textBoxFuseResistance.BackColor = System.Drawing.SystemColors.Control;
            this.textBoxFuseResistance.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.textBoxFuseResistance.Location = new System.Drawing.Point(670, 402);
            this.textBoxFuseResistance.Name = "textBoxFuseResistance";
            this.textBoxFuseResistance.Size = new System.Drawing.Size(29, 20);
            this.textBoxFuseResistance.TabIndex = 54;
            this.textBoxFuseResistance.Text = "100";
            // 
            // labelFuseVoltage2
            // 
            this.labelFuseVoltage2.AutoSize = true;
            this.labelFuseVoltage2.Location = new System.Drawing.Point(340, 369);
            this.labelFuseVoltage2.Name = "labelFuseVoltage2";
            this.labelFuseVoltage2.Size = new System.Drawing.Size(93, 13);
            this.labelFuseVoltage2.TabIndex = 53;
            this.labelFuseVoltage2.Text = "FUSE VOLAGE 2:";
            // 
            // textBoxFuseVoltage2
            // 
            this.textBoxFuseVoltage2.Location = new System.Drawing.Point(440, 366);
            this.textBoxFuseVoltage2.Name = "textBoxFuseVoltage2";
            this.textBoxFuseVoltage2.Size = new System.Drawing.Size(100, 20);
            this.textBoxFuseVoltage2.TabIndex = 52;
            // 
            // labelfuseCurrent
            // 
            this.labelfuseCurrent.AutoSize = true;
            this.labelfuseCurrent.Location = new System.Drawing.Point(340, 405);
            this.labelfuseCurrent.Name = "labelfuseCurrent";
            this.labelfuseCurrent.Size = new System.Drawing.Size(94, 13);
            this.labelfuseCurrent.TabIndex = 51;
            this.labelfuseCurrent.Text = "FUSE CURRENT:";
            // 
            // labelFuseVoltage1
            // 
            this.labelFuseVoltage1.AutoSize = true;
            this.labelFuseVoltage1.Location = new System.Drawing.Point(340, 343);
            this.labelFuseVoltage1.Name = "labelFuseVoltage1";
            this.labelFuseVoltage1.Size = new System.Drawing.Size(93, 13);
            this.labelFuseVoltage1.TabIndex = 50;
            this.labelFuseVoltage1.Text = "FUSE VOLAGE 1:";
            // 
            // textBoxFuseCurrent
            // 
            this.textBoxFuseCurrent.Location = new System.Drawing.Point(440, 402);
            this.textBoxFuseCurrent.Name = "textBoxFuseCurrent";
            this.textBoxFuseCurrent.Size = new System.Drawing.Size(100, 20);
            this.textBoxFuseCurrent.TabIndex = 49;
            // 
            // textBoxFuseVoltage1
            // 
            this.textBoxFuseVoltage1.Location = new System.Drawing.Point(440, 340);
            this.textBoxFuseVoltage1.Name = "textBoxFuseVoltage1";
        }

    }
}
