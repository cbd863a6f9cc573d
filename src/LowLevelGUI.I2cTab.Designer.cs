using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;
using Excel = Microsoft.Office.Interop.Excel;

namespace DorviTec

{
    public partial class LowLevelGUI : System.Windows.Forms.Panel
    {
        /// <summary>
        /// Lays out the I2C and UART tabs; setting edits raise I2C_UserChangedASetting or
        /// update_UART_SettingsFromGUI_Change.
        /// </summary>
        private void InitializeComponentPart5()
        {
            radioButtonI2C_Read_Reverse_bits_in_bytes_NO.Size = new System.Drawing.Size(222, 17);
            radioButtonI2C_Read_Reverse_bits_in_bytes_NO.TabIndex = 1;
            radioButtonI2C_Read_Reverse_bits_in_bytes_NO.TabStop = true;
            radioButtonI2C_Read_Reverse_bits_in_bytes_NO.Text = "EXAMPLE BYTE:  0x80 BECOMES  0x80";
            radioButtonI2C_Read_Reverse_bits_in_bytes_NO.UseVisualStyleBackColor = true;
            radioButtonI2C_Read_Reverse_bits_in_bytes_NO.CheckedChanged += new System.EventHandler(this.I2C_UserChangedASetting);

            radioButtonI2C_Read_Reverse_bits_in_bytes_Yes.AutoSize = true;
            radioButtonI2C_Read_Reverse_bits_in_bytes_Yes.Location = new System.Drawing.Point(10, 19);
            radioButtonI2C_Read_Reverse_bits_in_bytes_Yes.Name = "radioButtonI2C_Read_Reverse_bits_in_bytes_Yes";
            radioButtonI2C_Read_Reverse_bits_in_bytes_Yes.Size = new System.Drawing.Size(222, 17);
            radioButtonI2C_Read_Reverse_bits_in_bytes_Yes.TabIndex = 0;
            radioButtonI2C_Read_Reverse_bits_in_bytes_Yes.TabStop = true;
            radioButtonI2C_Read_Reverse_bits_in_bytes_Yes.Text = "EXAMPLE BYTE:  0x80 BECOMES  0x01";
            radioButtonI2C_Read_Reverse_bits_in_bytes_Yes.UseVisualStyleBackColor = true;
            radioButtonI2C_Read_Reverse_bits_in_bytes_Yes.CheckedChanged += new System.EventHandler(this.I2C_UserChangedASetting);

            // 
            // groupBoxI2C_Write_MSB_In_First
            // 
            this.groupBoxI2C_Write_MSB_In_First.Controls.Add(this.radioButtonI2C_Write_LSB_FIRST);
            this.groupBoxI2C_Write_MSB_In_First.Controls.Add(this.radioButtonI2C_Write_MSB_FIRST);
            this.groupBoxI2C_Write_MSB_In_First.Location = new System.Drawing.Point(137, 191);
            this.groupBoxI2C_Write_MSB_In_First.Name = "groupBoxI2C_Write_MSB_In_First";
            this.groupBoxI2C_Write_MSB_In_First.Size = new System.Drawing.Size(126, 71);
            this.groupBoxI2C_Write_MSB_In_First.TabIndex = 13;
            this.groupBoxI2C_Write_MSB_In_First.TabStop = false;
            this.groupBoxI2C_Write_MSB_In_First.Text = "WRITE - MSB FIRST";
            // 
            // radioButtonI2C_Write_LSB_FIRST
            // 
            this.radioButtonI2C_Write_LSB_FIRST.AutoSize = true;
            this.radioButtonI2C_Write_LSB_FIRST.Location = new System.Drawing.Point(10, 44);
            this.radioButtonI2C_Write_LSB_FIRST.Name = "radioButtonI2C_Write_LSB_FIRST";
            this.radioButtonI2C_Write_LSB_FIRST.Size = new System.Drawing.Size(79, 17);
            this.radioButtonI2C_Write_LSB_FIRST.TabIndex = 1;
            this.radioButtonI2C_Write_LSB_FIRST.TabStop = true;
            this.radioButtonI2C_Write_LSB_FIRST.Text = "LSB FIRST";
            this.radioButtonI2C_Write_LSB_FIRST.UseVisualStyleBackColor = true;
            this.radioButtonI2C_Write_LSB_FIRST.CheckedChanged += new System.EventHandler(this.I2C_UserChangedASetting);
            // 
            // radioButtonI2C_Write_MSB_FIRST
            // 
            this.radioButtonI2C_Write_MSB_FIRST.AllowDrop = true;
            this.radioButtonI2C_Write_MSB_FIRST.AutoSize = true;
            this.radioButtonI2C_Write_MSB_FIRST.Location = new System.Drawing.Point(10, 19);
            this.radioButtonI2C_Write_MSB_FIRST.Name = "radioButtonI2C_Write_MSB_FIRST";
            this.radioButtonI2C_Write_MSB_FIRST.Size = new System.Drawing.Size(82, 17);
            this.radioButtonI2C_Write_MSB_FIRST.TabIndex = 0;
            this.radioButtonI2C_Write_MSB_FIRST.TabStop = true;
            this.radioButtonI2C_Write_MSB_FIRST.Text = "MSB FIRST";
            this.radioButtonI2C_Write_MSB_FIRST.UseVisualStyleBackColor = true;
            this.radioButtonI2C_Write_MSB_FIRST.CheckedChanged += new System.EventHandler(this.I2C_UserChangedASetting);

            this.groupBoxI2C_chipAddress.Controls.Add(this.radioButtonI2C_8bitAddress);
            this.groupBoxI2C_chipAddress.Controls.Add(this.radioButtonI2C_7bitAddress);
            this.groupBoxI2C_chipAddress.Controls.Add(this.textBoxI2C_Chip_Address);
            this.groupBoxI2C_chipAddress.Location = new System.Drawing.Point(128, 102);
            this.groupBoxI2C_chipAddress.Name = "groupBoxI2C_chipAddress";
            this.groupBoxI2C_chipAddress.Size = new System.Drawing.Size(134, 83);
            this.groupBoxI2C_chipAddress.TabIndex = 11;
            this.groupBoxI2C_chipAddress.TabStop = false;
            this.groupBoxI2C_chipAddress.Text = "Chip Address";
            // 
            // radioButtonI2C_8bitAddress
            // 
            this.radioButtonI2C_8bitAddress.AutoSize = true;
            this.radioButtonI2C_8bitAddress.Location = new System.Drawing.Point(77, 21);
            this.radioButtonI2C_8bitAddress.Name = "radioButtonI2C_8bitAddress";
            this.radioButtonI2C_8bitAddress.Size = new System.Drawing.Size(51, 17);
            this.radioButtonI2C_8bitAddress.TabIndex = 2;
            this.radioButtonI2C_8bitAddress.TabStop = true;
            this.radioButtonI2C_8bitAddress.Text = "8 BIT";
            this.radioButtonI2C_8bitAddress.UseVisualStyleBackColor = true;
            this.radioButtonI2C_8bitAddress.CheckedChanged += new System.EventHandler(this.I2C_UserChangedASetting);
            // 
            // radioButtonI2C_7bitAddress
            // 
            this.radioButtonI2C_7bitAddress.AutoSize = true;
            this.radioButtonI2C_7bitAddress.Location = new System.Drawing.Point(9, 21);
            this.radioButtonI2C_7bitAddress.Name = "radioButtonI2C_7bitAddress";
            this.radioButtonI2C_7bitAddress.Size = new System.Drawing.Size(51, 17);
            this.radioButtonI2C_7bitAddress.TabIndex = 1;
            this.radioButtonI2C_7bitAddress.TabStop = true;
            this.radioButtonI2C_7bitAddress.Text = "7 BIT";
            this.radioButtonI2C_7bitAddress.UseVisualStyleBackColor = true;
            this.radioButtonI2C_7bitAddress.CheckedChanged += new System.EventHandler(this.I2C_UserChangedASetting);
            // 
            // textBoxI2C_Chip_Address
            // 
            this.textBoxI2C_Chip_Address.Location = new System.Drawing.Point(32, 48);
            this.textBoxI2C_Chip_Address.Name = "textBoxI2C_Chip_Address";
            this.textBoxI2C_Chip_Address.Size = new System.Drawing.Size(66, 20);
            this.textBoxI2C_Chip_Address.TabIndex = 0;
            this.textBoxI2C_Chip_Address.TextChanged += new System.EventHandler(this.I2C_UserChangedASetting);
            // 
            // groupBoxI2C_Read_MSB_Out_First
            // 
            this.groupBoxI2C_Read_MSB_Out_First.Controls.Add(this.radioButtonI2C_Read_LSB_FIRST);
            this.groupBoxI2C_Read_MSB_Out_First.Controls.Add(this.radioButtonI2C_Read_MSB_FIRST);
            this.groupBoxI2C_Read_MSB_Out_First.Location = new System.Drawing.Point(6, 191);
            this.groupBoxI2C_Read_MSB_Out_First.Name = "groupBoxI2C_Read_MSB_Out_First";
            this.groupBoxI2C_Read_MSB_Out_First.Size = new System.Drawing.Size(120, 71);
            this.groupBoxI2C_Read_MSB_Out_First.TabIndex = 10;
            this.groupBoxI2C_Read_MSB_Out_First.TabStop = false;
            this.groupBoxI2C_Read_MSB_Out_First.Text = "READ - MSB FIRST";
            // 
            // radioButtonI2C_Read_LSB_FIRST
            // 
            this.radioButtonI2C_Read_LSB_FIRST.AutoSize = true;
            this.radioButtonI2C_Read_LSB_FIRST.Location = new System.Drawing.Point(10, 44);
            this.radioButtonI2C_Read_LSB_FIRST.Name = "radioButtonI2C_Read_LSB_FIRST";
            this.radioButtonI2C_Read_LSB_FIRST.Size = new System.Drawing.Size(79, 17);
            this.radioButtonI2C_Read_LSB_FIRST.TabIndex = 1;
            this.radioButtonI2C_Read_LSB_FIRST.TabStop = true;
            this.radioButtonI2C_Read_LSB_FIRST.Text = "LSB FIRST";
            this.radioButtonI2C_Read_LSB_FIRST.UseVisualStyleBackColor = true;
            this.radioButtonI2C_Read_LSB_FIRST.CheckedChanged += new System.EventHandler(this.I2C_UserChangedASetting);
            // 
            // radioButtonI2C_Read_MSB_FIRST
            // 
            this.radioButtonI2C_Read_MSB_FIRST.AutoSize = true;
            this.radioButtonI2C_Read_MSB_FIRST.Location = new System.Drawing.Point(10, 19);
            this.radioButtonI2C_Read_MSB_FIRST.Name = "radioButtonI2C_Read_MSB_FIRST";
            this.radioButtonI2C_Read_MSB_FIRST.Size = new System.Drawing.Size(82, 17);
            this.radioButtonI2C_Read_MSB_FIRST.TabIndex = 0;
            this.radioButtonI2C_Read_MSB_FIRST.TabStop = true;
            this.radioButtonI2C_Read_MSB_FIRST.Text = "MSB FIRST";
            this.radioButtonI2C_Read_MSB_FIRST.UseVisualStyleBackColor = true;
            this.radioButtonI2C_Read_MSB_FIRST.CheckedChanged += new System.EventHandler(this.I2C_UserChangedASetting);
            // 
            // groupBoxI2C_FREQ
            // 
            this.groupBoxI2C_FREQ.Controls.Add(this.textBoxI2C_CLK_speed_other);
            this.groupBoxI2C_FREQ.Controls.Add(this.radioButtonI2C_Freq_Otherkhz);
            this.groupBoxI2C_FREQ.Controls.Add(this.radioButtonI2C_Freq_1Mhz);
            this.groupBoxI2C_FREQ.Controls.Add(this.radioButtonI2C_Freq_400khz);
            this.groupBoxI2C_FREQ.Controls.Add(this.radioButtonI2C_Freq_100khz);
            this.groupBoxI2C_FREQ.Location = new System.Drawing.Point(6, 28);
            this.groupBoxI2C_FREQ.Name = "groupBoxI2C_FREQ";
            this.groupBoxI2C_FREQ.Size = new System.Drawing.Size(105, 157);
            this.groupBoxI2C_FREQ.TabIndex = 0;
            this.groupBoxI2C_FREQ.TabStop = false;
            this.groupBoxI2C_FREQ.Text = "SCL FREQ.";
            // 
            // textBoxI2C_CLK_speed_other
            // 
            this.textBoxI2C_CLK_speed_other.Location = new System.Drawing.Point(6, 110);
            this.textBoxI2C_CLK_speed_other.Name = "textBoxI2C_CLK_speed_other";
            this.textBoxI2C_CLK_speed_other.Size = new System.Drawing.Size(79, 20);
            this.textBoxI2C_CLK_speed_other.TabIndex = 5;
            this.textBoxI2C_CLK_speed_other.Text = "93 - 1200";
            this.textBoxI2C_CLK_speed_other.TextChanged += new System.EventHandler(this.I2C_UserChangedASetting);
            // 
            // radioButtonI2C_Freq_Otherkhz
            // 
            this.radioButtonI2C_Freq_Otherkhz.AutoSize = true;
            this.radioButtonI2C_Freq_Otherkhz.Location = new System.Drawing.Point(6, 87);
            this.radioButtonI2C_Freq_Otherkhz.Name = "radioButtonI2C_Freq_Otherkhz";
            this.radioButtonI2C_Freq_Otherkhz.Size = new System.Drawing.Size(91, 17);
            this.radioButtonI2C_Freq_Otherkhz.TabIndex = 3;
            this.radioButtonI2C_Freq_Otherkhz.TabStop = true;
            this.radioButtonI2C_Freq_Otherkhz.Text = "OTHER (kHz)";
            this.radioButtonI2C_Freq_Otherkhz.UseVisualStyleBackColor = true;
            this.radioButtonI2C_Freq_Otherkhz.CheckedChanged += new System.EventHandler(this.I2C_UserChangedASetting);
            // 
            // radioButtonI2C_Freq_1Mhz
            // 
            this.radioButtonI2C_Freq_1Mhz.AutoSize = true;
            this.radioButtonI2C_Freq_1Mhz.Location = new System.Drawing.Point(6, 65);
            this.radioButtonI2C_Freq_1Mhz.Name = "radioButtonI2C_Freq_1Mhz";
            this.radioButtonI2C_Freq_1Mhz.Size = new System.Drawing.Size(56, 17);
            this.radioButtonI2C_Freq_1Mhz.TabIndex = 2;
            this.radioButtonI2C_Freq_1Mhz.TabStop = true;
            this.radioButtonI2C_Freq_1Mhz.Text = "1 MHz";
            this.radioButtonI2C_Freq_1Mhz.UseVisualStyleBackColor = true;
            this.radioButtonI2C_Freq_1Mhz.CheckedChanged += new System.EventHandler(this.I2C_UserChangedASetting);
            // 
            // radioButtonI2C_Freq_400khz
            // 
            this.radioButtonI2C_Freq_400khz.AutoSize = true;
            this.radioButtonI2C_Freq_400khz.Location = new System.Drawing.Point(6, 42);
            this.radioButtonI2C_Freq_400khz.Name = "radioButtonI2C_Freq_400khz";
            this.radioButtonI2C_Freq_400khz.Size = new System.Drawing.Size(65, 17);
            this.radioButtonI2C_Freq_400khz.TabIndex = 1;
            this.radioButtonI2C_Freq_400khz.TabStop = true;
            this.radioButtonI2C_Freq_400khz.Text = "400 kHz";
            this.radioButtonI2C_Freq_400khz.UseVisualStyleBackColor = true;
            this.radioButtonI2C_Freq_400khz.CheckedChanged += new System.EventHandler(this.I2C_UserChangedASetting);
            // 
            // radioButtonI2C_Freq_100khz
            // 
            this.radioButtonI2C_Freq_100khz.AutoSize = true;
            this.radioButtonI2C_Freq_100khz.Location = new System.Drawing.Point(6, 19);
            this.radioButtonI2C_Freq_100khz.Name = "radioButtonI2C_Freq_100khz";
            this.radioButtonI2C_Freq_100khz.Size = new System.Drawing.Size(65, 17);
            this.radioButtonI2C_Freq_100khz.TabIndex = 0;
            this.radioButtonI2C_Freq_100khz.TabStop = true;
            this.radioButtonI2C_Freq_100khz.Text = "100 kHz";
            this.radioButtonI2C_Freq_100khz.UseVisualStyleBackColor = true;
            this.radioButtonI2C_Freq_100khz.CheckedChanged += new System.EventHandler(this.I2C_UserChangedASetting);
            // 
            // tabPage4
            // 
            this.tabPage4.Controls.Add(this.label_I2C_TEST_SETUP_NAME);
            this.tabPage4.Controls.Add(this.comboBox_I2C_TEST_UseSetupNumber);
            this.tabPage4.Controls.Add(this.label_I2C_UseSetupNumber);
            this.tabPage4.Controls.Add(this.groupBoxI2CDIRECTTOOLS);
            this.tabPage4.Controls.Add(this.groupBox_I2C_TOOLS);
            this.tabPage4.Location = new System.Drawing.Point(4, 22);
            this.tabPage4.Name = "tabPage4";
            this.tabPage4.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage4.Size = new System.Drawing.Size(914, 544);
            this.tabPage4.TabIndex = 1;
            this.tabPage4.Text = "I2C TEST";
            this.tabPage4.UseVisualStyleBackColor = true;
            // 
            // label_I2C_TEST_SETUP_NAME
            // 
            this.label_I2C_TEST_SETUP_NAME.AutoSize = true;
            this.label_I2C_TEST_SETUP_NAME.Location = new System.Drawing.Point(40, 84);
            this.label_I2C_TEST_SETUP_NAME.Name = "label_I2C_TEST_SETUP_NAME";
            this.label_I2C_TEST_SETUP_NAME.Size = new System.Drawing.Size(59, 13);
            this.label_I2C_TEST_SETUP_NAME.TabIndex = 63;
            this.label_I2C_TEST_SETUP_NAME.Text = "SETUP #1";
            // 
            // comboBox_I2C_TEST_UseSetupNumber
            // 
            this.comboBox_I2C_TEST_UseSetupNumber.FormattingEnabled = true;
            this.comboBox_I2C_TEST_UseSetupNumber.Items.AddRange(new object[] {
            "1",
            "2",
            "3",
            "4",
            "5",
            "6",
            "7",
            "8",
            "9"});
            this.comboBox_I2C_TEST_UseSetupNumber.Location = new System.Drawing.Point(40, 56);
            this.comboBox_I2C_TEST_UseSetupNumber.Name = "comboBox_I2C_TEST_UseSetupNumber";
            this.comboBox_I2C_TEST_UseSetupNumber.Size = new System.Drawing.Size(121, 21);
            this.comboBox_I2C_TEST_UseSetupNumber.TabIndex = 62;
            this.comboBox_I2C_TEST_UseSetupNumber.SelectedIndexChanged += new System.EventHandler(this.comboBox_I2C_TEST_UseSetupNumber_SelectedIndexChanged);
            // 
            // label_I2C_UseSetupNumber
            // 
            this.label_I2C_UseSetupNumber.AutoSize = true;
            this.label_I2C_UseSetupNumber.Location = new System.Drawing.Point(37, 40);
            this.label_I2C_UseSetupNumber.Name = "label_I2C_UseSetupNumber";
            this.label_I2C_UseSetupNumber.Size = new System.Drawing.Size(121, 13);
            this.label_I2C_UseSetupNumber.TabIndex = 54;
            this.label_I2C_UseSetupNumber.Text = "USE SETUP NUMBER:";
            // 
            // groupBoxI2CDIRECTTOOLS
            // 
            this.groupBoxI2CDIRECTTOOLS.Controls.Add(this.label2);
            this.groupBoxI2CDIRECTTOOLS.Controls.Add(this.label1);
            this.groupBoxI2CDIRECTTOOLS.Controls.Add(this.textBoxI2C_DIRECT_ADDRESS_COMMAND);
            this.groupBoxI2CDIRECTTOOLS.Controls.Add(this.groupbox_I2C_DIRECT_ACK_NACK);
            this.groupBoxI2CDIRECTTOOLS.Controls.Add(this.label26);
            this.groupBoxI2CDIRECTTOOLS.Controls.Add(this.textBoxI2C_DIRECT_NUMBERoFbYTEStOrEAD);
            this.groupBoxI2CDIRECTTOOLS.Controls.Add(this.buttonI2C_DIRECT_READ);
            this.groupBoxI2CDIRECTTOOLS.Controls.Add(this.label25);
            this.groupBoxI2CDIRECTTOOLS.Controls.Add(this.textBox_I2C_DIRECT_SLAVE_to_MASTER_DATAsTREAM);
            this.groupBoxI2CDIRECTTOOLS.Controls.Add(this.buttonI2C_DIRECT_WRITE);
            this.groupBoxI2CDIRECTTOOLS.Controls.Add(this.label21);
            this.groupBoxI2CDIRECTTOOLS.Controls.Add(this.textBox_I2C_DIRECT_MASTERtoSLAVE_DATAsTREAM);
            this.groupBoxI2CDIRECTTOOLS.Controls.Add(this.label20);
            this.groupBoxI2CDIRECTTOOLS.Controls.Add(this.label19);
            this.groupBoxI2CDIRECTTOOLS.Controls.Add(this.textBoxI2C_DIRECT_CHIPADDRESS);
            this.groupBoxI2CDIRECTTOOLS.Location = new System.Drawing.Point(238, 6);
            this.groupBoxI2CDIRECTTOOLS.Name = "groupBoxI2CDIRECTTOOLS";
            this.groupBoxI2CDIRECTTOOLS.Size = new System.Drawing.Size(462, 212);
            this.groupBoxI2CDIRECTTOOLS.TabIndex = 4;
            this.groupBoxI2CDIRECTTOOLS.TabStop = false;
            this.groupBoxI2CDIRECTTOOLS.Text = "I2C DIRECT COMMUNICATION TOOLS";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(233, 37);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(13, 13);
            this.label2.TabIndex = 21;
            this.label2.Text = "+";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(109, 18);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(123, 13);
            this.label1.TabIndex = 20;
            this.label1.Text = "ADDRESS/COMMAND:";
            // 
            // textBoxI2C_DIRECT_ADDRESS_COMMAND
            // 
            this.textBoxI2C_DIRECT_ADDRESS_COMMAND.Location = new System.Drawing.Point(112, 34);
            this.textBoxI2C_DIRECT_ADDRESS_COMMAND.Name = "textBoxI2C_DIRECT_ADDRESS_COMMAND";
            this.textBoxI2C_DIRECT_ADDRESS_COMMAND.Size = new System.Drawing.Size(115, 20);
            this.textBoxI2C_DIRECT_ADDRESS_COMMAND.TabIndex = 19;
            // 
            // groupbox_I2C_DIRECT_ACK_NACK
            // 
            this.groupbox_I2C_DIRECT_ACK_NACK.Controls.Add(this.label_I2C_DIRECT_ACK_NACK_RESULT);
            this.groupbox_I2C_DIRECT_ACK_NACK.Location = new System.Drawing.Point(182, 174);
            this.groupbox_I2C_DIRECT_ACK_NACK.Name = "groupbox_I2C_DIRECT_ACK_NACK";
            this.groupbox_I2C_DIRECT_ACK_NACK.Size = new System.Drawing.Size(100, 34);
            this.groupbox_I2C_DIRECT_ACK_NACK.TabIndex = 18;
            this.groupbox_I2C_DIRECT_ACK_NACK.TabStop = false;
            // 
            // label_I2C_DIRECT_ACK_NACK_RESULT
            // 
            this.label_I2C_DIRECT_ACK_NACK_RESULT.AutoSize = true;
            this.label_I2C_DIRECT_ACK_NACK_RESULT.Location = new System.Drawing.Point(19, 13);
            this.label_I2C_DIRECT_ACK_NACK_RESULT.Name = "label_I2C_DIRECT_ACK_NACK_RESULT";
            this.label_I2C_DIRECT_ACK_NACK_RESULT.Size = new System.Drawing.Size(72, 13);
            this.label_I2C_DIRECT_ACK_NACK_RESULT.TabIndex = 3;
            this.label_I2C_DIRECT_ACK_NACK_RESULT.Text = "\"ACK/NACK\"";
            // 
            // label26
            // 
            this.label26.AutoSize = true;
            this.label26.Location = new System.Drawing.Point(3, 117);
            this.label26.Name = "label26";
            this.label26.Size = new System.Drawing.Size(163, 13);
            this.label26.TabIndex = 17;
            this.label26.Text = "NUMBER OF BYTES TO READ:";
            // 
            // textBoxI2C_DIRECT_NUMBERoFbYTEStOrEAD
            // 
            this.textBoxI2C_DIRECT_NUMBERoFbYTEStOrEAD.Location = new System.Drawing.Point(182, 117);
            this.textBoxI2C_DIRECT_NUMBERoFbYTEStOrEAD.Name = "textBoxI2C_DIRECT_NUMBERoFbYTEStOrEAD";
            this.textBoxI2C_DIRECT_NUMBERoFbYTEStOrEAD.Size = new System.Drawing.Size(69, 20);
            this.textBoxI2C_DIRECT_NUMBERoFbYTEStOrEAD.TabIndex = 16;
            this.textBoxI2C_DIRECT_NUMBERoFbYTEStOrEAD.TextChanged += new System.EventHandler(this.I2C_UserChangedASetting);
            // 
            // buttonI2C_DIRECT_READ
            // 
            this.buttonI2C_DIRECT_READ.Location = new System.Drawing.Point(182, 145);
            this.buttonI2C_DIRECT_READ.Name = "buttonI2C_DIRECT_READ";
            this.buttonI2C_DIRECT_READ.Size = new System.Drawing.Size(113, 23);
            this.buttonI2C_DIRECT_READ.TabIndex = 15;
            this.buttonI2C_DIRECT_READ.Text = "READ";
            this.buttonI2C_DIRECT_READ.UseVisualStyleBackColor = true;
            this.buttonI2C_DIRECT_READ.Click += new System.EventHandler(this.buttonI2C_DIRECT_READ_Click);
            // 
            // label25
            // 
            this.label25.AutoSize = true;
            this.label25.Location = new System.Drawing.Point(6, 70);
            this.label25.Name = "label25";
            this.label25.Size = new System.Drawing.Size(193, 13);
            this.label25.TabIndex = 14;
            this.label25.Text = " SLAVE --> MASTER   DATA STREAM";
            // 
            // textBox_I2C_DIRECT_SLAVE_to_MASTER_DATAsTREAM
            // 
            this.textBox_I2C_DIRECT_SLAVE_to_MASTER_DATAsTREAM.Location = new System.Drawing.Point(9, 86);
            this.textBox_I2C_DIRECT_SLAVE_to_MASTER_DATAsTREAM.Name = "textBox_I2C_DIRECT_SLAVE_to_MASTER_DATAsTREAM";
            this.textBox_I2C_DIRECT_SLAVE_to_MASTER_DATAsTREAM.Size = new System.Drawing.Size(281, 20);
            this.textBox_I2C_DIRECT_SLAVE_to_MASTER_DATAsTREAM.TabIndex = 13;
            // 
            // buttonI2C_DIRECT_WRITE
            // 
            this.buttonI2C_DIRECT_WRITE.Location = new System.Drawing.Point(9, 145);
            this.buttonI2C_DIRECT_WRITE.Name = "buttonI2C_DIRECT_WRITE";
            this.buttonI2C_DIRECT_WRITE.Size = new System.Drawing.Size(113, 23);
            this.buttonI2C_DIRECT_WRITE.TabIndex = 12;
            this.buttonI2C_DIRECT_WRITE.Text = "WRITE";
            this.buttonI2C_DIRECT_WRITE.UseVisualStyleBackColor = true;
            this.buttonI2C_DIRECT_WRITE.Click += new System.EventHandler(this.buttonI2C_DIRECT_WRITE_Click);
            // 
            // label21
            // 
            this.label21.AutoSize = true;
            this.label21.Location = new System.Drawing.Point(96, 36);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(13, 13);
            this.label21.TabIndex = 12;
            this.label21.Text = "+";
            // 
            // textBox_I2C_DIRECT_MASTERtoSLAVE_DATAsTREAM
            // 
            this.textBox_I2C_DIRECT_MASTERtoSLAVE_DATAsTREAM.Location = new System.Drawing.Point(252, 34);
            this.textBox_I2C_DIRECT_MASTERtoSLAVE_DATAsTREAM.Name = "textBox_I2C_DIRECT_MASTERtoSLAVE_DATAsTREAM";
            this.textBox_I2C_DIRECT_MASTERtoSLAVE_DATAsTREAM.Size = new System.Drawing.Size(196, 20);
            this.textBox_I2C_DIRECT_MASTERtoSLAVE_DATAsTREAM.TabIndex = 11;
            this.textBox_I2C_DIRECT_MASTERtoSLAVE_DATAsTREAM.TextChanged += new System.EventHandler(this.I2C_UserChangedASetting);
            // 
            // label20
            // 
            this.label20.AutoSize = true;
            this.label20.Location = new System.Drawing.Point(246, 16);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(190, 13);
            this.label20.TabIndex = 10;
            this.label20.Text = "MASTER --> SLAVE   DATA STREAM";
            // 
            // label19
            // 
            this.label19.AutoSize = true;
            this.label19.Location = new System.Drawing.Point(6, 18);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(90, 13);
            this.label19.TabIndex = 9;
            this.label19.Text = "CHIP ADDRESS:";
            // 
            // textBoxI2C_DIRECT_CHIPADDRESS
            // 
            this.textBoxI2C_DIRECT_CHIPADDRESS.Location = new System.Drawing.Point(9, 34);
            this.textBoxI2C_DIRECT_CHIPADDRESS.Name = "textBoxI2C_DIRECT_CHIPADDRESS";
            this.textBoxI2C_DIRECT_CHIPADDRESS.Size = new System.Drawing.Size(87, 20);
            this.textBoxI2C_DIRECT_CHIPADDRESS.TabIndex = 7;
            this.textBoxI2C_DIRECT_CHIPADDRESS.TextChanged += new System.EventHandler(this.I2C_UserChangedASetting);
            // 
            // groupBox_I2C_TOOLS
            // 
            this.groupBox_I2C_TOOLS.Controls.Add(this.buttonI2C_SendChipAddress_W);
            this.groupBox_I2C_TOOLS.Controls.Add(this.buttonI2cSendChipAddress_R);
            this.groupBox_I2C_TOOLS.Controls.Add(this.textBoxI2CSendXNumClocks);
            this.groupBox_I2C_TOOLS.Controls.Add(this.groupBoxI2CResult);
            this.groupBox_I2C_TOOLS.Controls.Add(this.textBoxI2CRead8Bits);
            this.groupBox_I2C_TOOLS.Controls.Add(this.buttonI2C_SendXNumberOfClocks);
            this.groupBox_I2C_TOOLS.Controls.Add(this.textBoxI2CWrite8Bits);
            this.groupBox_I2C_TOOLS.Controls.Add(this.buttonI2CWrite_8bits_I2CTools);
            this.groupBox_I2C_TOOLS.Controls.Add(this.buttonI2CRead_8bits_WithNack);
            this.groupBox_I2C_TOOLS.Controls.Add(this.buttonI2CRead_8bits_WithAck);
            this.groupBox_I2C_TOOLS.Controls.Add(this.label13);
            this.groupBox_I2C_TOOLS.Controls.Add(this.textBoxI2ChipAddressToUseinI2CTools);
            this.groupBox_I2C_TOOLS.Controls.Add(this.textBoxI2C_ADDRESS);
            this.groupBox_I2C_TOOLS.Controls.Add(this.buttonI2C_Find_Address);
            this.groupBox_I2C_TOOLS.Controls.Add(this.buttonI2C_StopCommand);
            this.groupBox_I2C_TOOLS.Controls.Add(this.buttonI2C_Restart);
            this.groupBox_I2C_TOOLS.Controls.Add(this.buttonI2C_StartCommand);
            this.groupBox_I2C_TOOLS.Location = new System.Drawing.Point(238, 220);
            this.groupBox_I2C_TOOLS.Name = "groupBox_I2C_TOOLS";
            this.groupBox_I2C_TOOLS.Size = new System.Drawing.Size(462, 313);
            this.groupBox_I2C_TOOLS.TabIndex = 3;
            this.groupBox_I2C_TOOLS.TabStop = false;
            this.groupBox_I2C_TOOLS.Text = "I2C TOOLS";
            // 
            // buttonI2C_SendChipAddress_W
            // 
            this.buttonI2C_SendChipAddress_W.Location = new System.Drawing.Point(6, 131);
            this.buttonI2C_SendChipAddress_W.Name = "buttonI2C_SendChipAddress_W";
            this.buttonI2C_SendChipAddress_W.Size = new System.Drawing.Size(168, 23);
            this.buttonI2C_SendChipAddress_W.TabIndex = 15;
            this.buttonI2C_SendChipAddress_W.Text = "SEND CHIP ADDRESS -W";
            this.buttonI2C_SendChipAddress_W.UseVisualStyleBackColor = true;
            this.buttonI2C_SendChipAddress_W.Click += new System.EventHandler(this.buttonI2C_SendChipAddress_W_Click);
            // 
            // buttonI2cSendChipAddress_R
            // 
            this.buttonI2cSendChipAddress_R.Location = new System.Drawing.Point(6, 160);
            this.buttonI2cSendChipAddress_R.Name = "buttonI2cSendChipAddress_R";
            this.buttonI2cSendChipAddress_R.Size = new System.Drawing.Size(168, 23);
            this.buttonI2cSendChipAddress_R.TabIndex = 14;
            this.buttonI2cSendChipAddress_R.Text = "SEND CHIP ADDRESS -R";
            this.buttonI2cSendChipAddress_R.UseVisualStyleBackColor = true;
            this.buttonI2cSendChipAddress_R.Click += new System.EventHandler(this.buttonI2cSendChipAddress_R_Click);
            // 
            // textBoxI2CSendXNumClocks
            // 
            this.textBoxI2CSendXNumClocks.Location = new System.Drawing.Point(64, 277);
            this.textBoxI2CSendXNumClocks.Name = "textBoxI2CSendXNumClocks";
            this.textBoxI2CSendXNumClocks.Size = new System.Drawing.Size(35, 20);
            this.textBoxI2CSendXNumClocks.TabIndex = 7;
            this.textBoxI2CSendXNumClocks.Text = "9";
            this.textBoxI2CSendXNumClocks.TextChanged += new System.EventHandler(this.textBoxI2CSendXNumClocks_TextChanged);
            // 
            // groupBoxI2CResult
            // 
            this.groupBoxI2CResult.Controls.Add(this.labelI2CResult);
            this.groupBoxI2CResult.Location = new System.Drawing.Point(217, 241);
            this.groupBoxI2CResult.Name = "groupBoxI2CResult";
            this.groupBoxI2CResult.Size = new System.Drawing.Size(98, 37);
            this.groupBoxI2CResult.TabIndex = 8;
            this.groupBoxI2CResult.TabStop = false;
            this.groupBoxI2CResult.Text = "RESULT";
            // 
            // labelI2CResult
            // 
            this.labelI2CResult.AutoSize = true;
            this.labelI2CResult.Location = new System.Drawing.Point(16, 16);
            this.labelI2CResult.Name = "labelI2CResult";
            this.labelI2CResult.Size = new System.Drawing.Size(72, 13);
            this.labelI2CResult.TabIndex = 0;
            this.labelI2CResult.Text = "\"ACK/NACK\"";
            // 
            // textBoxI2CRead8Bits
            // 
            this.textBoxI2CRead8Bits.Location = new System.Drawing.Point(391, 148);
            this.textBoxI2CRead8Bits.Name = "textBoxI2CRead8Bits";
            this.textBoxI2CRead8Bits.Size = new System.Drawing.Size(61, 20);
            this.textBoxI2CRead8Bits.TabIndex = 13;
            this.textBoxI2CRead8Bits.TextChanged += new System.EventHandler(this.textBoxI2CRead8Bits_TextChanged);
            // 
            // buttonI2C_SendXNumberOfClocks
            // 
            this.buttonI2C_SendXNumberOfClocks.Location = new System.Drawing.Point(6, 273);
            this.buttonI2C_SendXNumberOfClocks.Name = "buttonI2C_SendXNumberOfClocks";
            this.buttonI2C_SendXNumberOfClocks.Size = new System.Drawing.Size(207, 27);
            this.buttonI2C_SendXNumberOfClocks.TabIndex = 4;
            this.buttonI2C_SendXNumberOfClocks.Text = "Send               Number of Clocks";
            this.buttonI2C_SendXNumberOfClocks.UseVisualStyleBackColor = true;
            this.buttonI2C_SendXNumberOfClocks.Click += new System.EventHandler(this.buttonI2C_SendXNumberOfClocks_Click);
            // 
            // textBoxI2CWrite8Bits
            // 
            this.textBoxI2CWrite8Bits.Location = new System.Drawing.Point(345, 195);
            this.textBoxI2CWrite8Bits.Name = "textBoxI2CWrite8Bits";
            this.textBoxI2CWrite8Bits.Size = new System.Drawing.Size(56, 20);
            this.textBoxI2CWrite8Bits.TabIndex = 12;
            this.textBoxI2CWrite8Bits.TextChanged += new System.EventHandler(this.textBoxI2CWrite8Bits_TextChanged);
            // 
            // buttonI2CWrite_8bits_I2CTools
            // 
            this.buttonI2CWrite_8bits_I2CTools.Location = new System.Drawing.Point(217, 192);
            this.buttonI2CWrite_8bits_I2CTools.Name = "buttonI2CWrite_8bits_I2CTools";
            this.buttonI2CWrite_8bits_I2CTools.Size = new System.Drawing.Size(113, 23);
            this.buttonI2CWrite_8bits_I2CTools.TabIndex = 11;
            this.buttonI2CWrite_8bits_I2CTools.Text = "WRITE 8 BITS";
            this.buttonI2CWrite_8bits_I2CTools.UseVisualStyleBackColor = true;
            this.buttonI2CWrite_8bits_I2CTools.Click += new System.EventHandler(this.buttonI2CWrite_8bits_I2CTools_Click);
            // 
            // buttonI2CRead_8bits_WithNack
            // 
            this.buttonI2CRead_8bits_WithNack.Location = new System.Drawing.Point(217, 163);
            this.buttonI2CRead_8bits_WithNack.Name = "buttonI2CRead_8bits_WithNack";
            this.buttonI2CRead_8bits_WithNack.Size = new System.Drawing.Size(168, 23);
            this.buttonI2CRead_8bits_WithNack.TabIndex = 10;
            this.buttonI2CRead_8bits_WithNack.Text = "READ 8 BITS w/ NACK";
            this.buttonI2CRead_8bits_WithNack.UseVisualStyleBackColor = true;
            this.buttonI2CRead_8bits_WithNack.Click += new System.EventHandler(this.buttonI2CRead_8bits_WithNack_Click);
            // 
            // buttonI2CRead_8bits_WithAck
            // 
            this.buttonI2CRead_8bits_WithAck.Location = new System.Drawing.Point(217, 134);
            this.buttonI2CRead_8bits_WithAck.Name = "buttonI2CRead_8bits_WithAck";
            this.buttonI2CRead_8bits_WithAck.Size = new System.Drawing.Size(168, 23);
            this.buttonI2CRead_8bits_WithAck.TabIndex = 9;
            this.buttonI2CRead_8bits_WithAck.Text = "READ 8 BITS w/ ACK";
            this.buttonI2CRead_8bits_WithAck.UseVisualStyleBackColor = true;
            this.buttonI2CRead_8bits_WithAck.Click += new System.EventHandler(this.buttonI2CRead_8bits_WithAck_Click);
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(9, 198);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(72, 13);
            this.label13.TabIndex = 8;
            this.label13.Text = "Chip Address:";
            // 
            // textBoxI2ChipAddressToUseinI2CTools
            // 
            this.textBoxI2ChipAddressToUseinI2CTools.Location = new System.Drawing.Point(87, 195);
            this.textBoxI2ChipAddressToUseinI2CTools.Name = "textBoxI2ChipAddressToUseinI2CTools";
            this.textBoxI2ChipAddressToUseinI2CTools.Size = new System.Drawing.Size(48, 20);
            this.textBoxI2ChipAddressToUseinI2CTools.TabIndex = 7;
            this.textBoxI2ChipAddressToUseinI2CTools.TextChanged += new System.EventHandler(this.I2C_UserChangedASetting);
            // 
            // textBoxI2C_ADDRESS
            // 
            this.textBoxI2C_ADDRESS.Location = new System.Drawing.Point(87, 34);
            this.textBoxI2C_ADDRESS.Name = "textBoxI2C_ADDRESS";
            this.textBoxI2C_ADDRESS.Size = new System.Drawing.Size(365, 20);
            this.textBoxI2C_ADDRESS.TabIndex = 6;
            // 
            // buttonI2C_Find_Address
            // 
            this.buttonI2C_Find_Address.Location = new System.Drawing.Point(6, 25);
            this.buttonI2C_Find_Address.Name = "buttonI2C_Find_Address";
            this.buttonI2C_Find_Address.Size = new System.Drawing.Size(75, 35);
            this.buttonI2C_Find_Address.TabIndex = 5;
            this.buttonI2C_Find_Address.Text = "FIND ADDRESS";
            this.buttonI2C_Find_Address.UseVisualStyleBackColor = true;
            this.buttonI2C_Find_Address.Click += new System.EventHandler(this.buttonI2C_Find_Address_Click);
            // 
            // buttonI2C_StopCommand
            // 
            this.buttonI2C_StopCommand.Location = new System.Drawing.Point(6, 241);
            this.buttonI2C_StopCommand.Name = "buttonI2C_StopCommand";
            this.buttonI2C_StopCommand.Size = new System.Drawing.Size(75, 23);
            this.buttonI2C_StopCommand.TabIndex = 3;
            this.buttonI2C_StopCommand.Text = "STOP";
            this.buttonI2C_StopCommand.UseVisualStyleBackColor = true;
            this.buttonI2C_StopCommand.Click += new System.EventHandler(this.buttonI2C_StopCommand_Click);
            // 
            // buttonI2C_Restart
            // 
            this.buttonI2C_Restart.Location = new System.Drawing.Point(99, 87);
            this.buttonI2C_Restart.Name = "buttonI2C_Restart";
            this.buttonI2C_Restart.Size = new System.Drawing.Size(75, 23);
            this.buttonI2C_Restart.TabIndex = 2;
            this.buttonI2C_Restart.Text = "RESTART";
            this.buttonI2C_Restart.UseVisualStyleBackColor = true;
            this.buttonI2C_Restart.Click += new System.EventHandler(this.buttonI2C_Restart_Click);
            // 
            // buttonI2C_StartCommand
            // 
            this.buttonI2C_StartCommand.Location = new System.Drawing.Point(6, 87);
            this.buttonI2C_StartCommand.Name = "buttonI2C_StartCommand";
            this.buttonI2C_StartCommand.Size = new System.Drawing.Size(75, 23);
            this.buttonI2C_StartCommand.TabIndex = 0;
            this.buttonI2C_StartCommand.Text = "START";
            this.buttonI2C_StartCommand.UseVisualStyleBackColor = true;
            this.buttonI2C_StartCommand.Click += new System.EventHandler(this.buttonI2C_StartCommand_Click);
            // 
            // tabPage_UART
            // 
            this.tabPage_UART.Controls.Add(this.tabControl1_UART);
            this.tabPage_UART.Location = new System.Drawing.Point(4, 22);
            this.tabPage_UART.Name = "tabPage_UART";
            this.tabPage_UART.Size = new System.Drawing.Size(928, 576);
            this.tabPage_UART.TabIndex = 6;
            this.tabPage_UART.Text = "UART";
            this.tabPage_UART.UseVisualStyleBackColor = true;
            // 
            // tabControl1_UART
            // 
            this.tabControl1_UART.Controls.Add(this.tabPage1);
            this.tabControl1_UART.Controls.Add(this.tabPage2);
            this.tabControl1_UART.Location = new System.Drawing.Point(3, 37);
            this.tabControl1_UART.Name = "tabControl1_UART";
            this.tabControl1_UART.SelectedIndex = 0;
            this.tabControl1_UART.Size = new System.Drawing.Size(922, 536);
            this.tabControl1_UART.TabIndex = 4;

            // 
            // tabPage1
            // 
            this.tabPage1.Controls.Add(this.groupBox_UART_MOLDULE_CONTROL);
            this.tabPage1.Location = new System.Drawing.Point(4, 22);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage1.Size = new System.Drawing.Size(914, 510);
            this.tabPage1.TabIndex = 1;
            this.tabPage1.Text = "UART CONTROL SETTINGS";
            this.tabPage1.UseVisualStyleBackColor = true;
            // 
            // groupBox_UART_MOLDULE_CONTROL
            // 
            this.groupBox_UART_MOLDULE_CONTROL.Controls.Add(this.checkBox_UART_HaltProgramWithMessageBoxOnParityError);
            this.groupBox_UART_MOLDULE_CONTROL.Controls.Add(this.label_UART_PARTIAL_CHECKBOX);
            this.groupBox_UART_MOLDULE_CONTROL.Controls.Add(this.label_UART_max_TX_waitForEmptyBufferOnTX);
            this.groupBox_UART_MOLDULE_CONTROL.Controls.Add(this.textBox_UART_TX_MaximumWaitTimeForEmptyTXBuffer_ms);
            this.groupBox_UART_MOLDULE_CONTROL.Controls.Add(this.checkBox_UART_waitForTXQueueToEmpty);
            this.groupBox_UART_MOLDULE_CONTROL.Controls.Add(this.checkBox_UART_TX_ParityIsEven);
            this.groupBox_UART_MOLDULE_CONTROL.Controls.Add(this.checkBox_UART_RX_ParityIsEven);
            this.groupBox_UART_MOLDULE_CONTROL.Controls.Add(this.checkBox_UART_TX_CalcAndAddParityBit);
            this.groupBox_UART_MOLDULE_CONTROL.Controls.Add(this.checkBox_UART_RX_STRIP_BIT9);
            this.groupBox_UART_MOLDULE_CONTROL.Controls.Add(this.checkBox_UART_RX_TEST_PARITY_BIT);
            this.groupBox_UART_MOLDULE_CONTROL.Controls.Add(this.checkBox_UART_TX_IS_BIT9pARITY);
            this.groupBox_UART_MOLDULE_CONTROL.Controls.Add(this.checkBox_UART_RX_IS_BIT9pARITY);
            this.groupBox_UART_MOLDULE_CONTROL.Controls.Add(this.checkBox_UART_RX_PHYSICAL_DATA_IS_MSB_FIRST);
            this.groupBox_UART_MOLDULE_CONTROL.Controls.Add(this.checkBox_UART_TX_PHYSICAL_DATA_IS_MSB_FIRST);
            this.groupBox_UART_MOLDULE_CONTROL.Controls.Add(this.comboBox_UART_SETTINGS_UseSetupNumber);
            this.groupBox_UART_MOLDULE_CONTROL.Controls.Add(this.label_UART_SETTINGS_SETUP_NAME);
            this.groupBox_UART_MOLDULE_CONTROL.Controls.Add(this.label_uart_setupNumber);
            this.groupBox_UART_MOLDULE_CONTROL.Controls.Add(this.textBox_UART_AUTOCALCULATE_BAUD_RATE);
            this.groupBox_UART_MOLDULE_CONTROL.Controls.Add(this.radioButton_UART_USE_DIRECT_MODULE_CONTROL);
            this.groupBox_UART_MOLDULE_CONTROL.Controls.Add(this.label_UART_AUTOCALCULATE_BAUD_RATE);
            this.groupBox_UART_MOLDULE_CONTROL.Controls.Add(this.radioButton_UART_NORMAL_CONTROL);
            this.groupBox_UART_MOLDULE_CONTROL.Controls.Add(this.label_uart_delayTimeBetweenTX);
            this.groupBox_UART_MOLDULE_CONTROL.Controls.Add(this.label_UART_DELAY_BEFORE_TXRX);
            this.groupBox_UART_MOLDULE_CONTROL.Controls.Add(this.label_UART_DIRECT_BAUD_HIGH_SPBRGH1);
            this.groupBox_UART_MOLDULE_CONTROL.Controls.Add(this.label_UART_DIRECT_SPBRG1);
            this.groupBox_UART_MOLDULE_CONTROL.Controls.Add(this.textBox_UART_DelayBetweenTX_frames);
            this.groupBox_UART_MOLDULE_CONTROL.Controls.Add(this.textBox_UART_DelayBeforeFirstRXTX);
            this.groupBox_UART_MOLDULE_CONTROL.Controls.Add(this.textBox_UART_DIRECT_BAUD_HIGH_SPBRGH1);
            this.groupBox_UART_MOLDULE_CONTROL.Controls.Add(this.textBox_UART_DIRECT_BAUD_LOW_SPBRG1);
            this.groupBox_UART_MOLDULE_CONTROL.Controls.Add(this.checkBox_UART_CONFIG_3_0_NA);
            this.groupBox_UART_MOLDULE_CONTROL.Controls.Add(this.checkBox_UART_CONFIG_3_1_NA);
            this.groupBox_UART_MOLDULE_CONTROL.Controls.Add(this.checkBox_UART_CONFIG_3_2_NA);
            this.groupBox_UART_MOLDULE_CONTROL.Controls.Add(this.checkBox_UART_CONFIG_3_3_NA);
            this.groupBox_UART_MOLDULE_CONTROL.Controls.Add(this.checkBox_UART_CONFIG_3_4_NA);
            this.groupBox_UART_MOLDULE_CONTROL.Controls.Add(this.checkBox_UART_CONFIG_3_5_NA);
            this.groupBox_UART_MOLDULE_CONTROL.Controls.Add(this.checkBox_UART_CONFIG_3_6_ENABLE_INTERUPT_TX_TX1IE);
            this.groupBox_UART_MOLDULE_CONTROL.Controls.Add(this.checkBox_UART_CONFIG_3_7_ENABLE_INTERUPT_RX_RC1IE);
            this.groupBox_UART_MOLDULE_CONTROL.Controls.Add(this.textBox_UART_CONFIG_3);
            this.groupBox_UART_MOLDULE_CONTROL.Controls.Add(this.label_UART_CONFIG_3_PIE_);
            this.groupBox_UART_MOLDULE_CONTROL.Controls.Add(this.checkBox_UART_CONFIG_2_0_AUTOBAUD_DETECT);
            this.groupBox_UART_MOLDULE_CONTROL.Controls.Add(this.checkBox_UART_CONFIG_2_1_WAKE_UP_RX_FALLING_EDGE);
            this.groupBox_UART_MOLDULE_CONTROL.Controls.Add(this.checkBox_UART_CONFIG_2_2_NA);
            this.groupBox_UART_MOLDULE_CONTROL.Controls.Add(this.checkBox_UART_CONFIG_2_3_BUADRATE8BIT_BRG16);
            this.groupBox_UART_MOLDULE_CONTROL.Controls.Add(this.checkBox_UART_CONFIG_2_4_CLOCK_IDLE_HIGH_SCKP);
            this.groupBox_UART_MOLDULE_CONTROL.Controls.Add(this.checkBox_UART_CONFIG_2_5_INVERT_RX_DTRXP);
            this.groupBox_UART_MOLDULE_CONTROL.Controls.Add(this.checkBox_UART_CONFIG_2_6_NA);
            this.groupBox_UART_MOLDULE_CONTROL.Controls.Add(this.checkBox_UART_CONFIG_2_7_NA);
            this.groupBox_UART_MOLDULE_CONTROL.Controls.Add(this.textBox_UART_CONFIG_2);
            this.groupBox_UART_MOLDULE_CONTROL.Controls.Add(this.label_UART_CONFIG_2_BAUDCON1);
            this.groupBox_UART_MOLDULE_CONTROL.Controls.Add(this.checkBox_UART_CONFIG_1_0_NA);
            this.groupBox_UART_MOLDULE_CONTROL.Controls.Add(this.checkBox_UART_CONFIG_1_1_NA);
            this.groupBox_UART_MOLDULE_CONTROL.Controls.Add(this.checkBox_UART_CONFIG_1_2_BAUD_HIGH_LOW_BRGH);
            this.groupBox_UART_MOLDULE_CONTROL.Controls.Add(this.checkBox_UART_CONFIG_1_3_BREAK_ON_TX_NEXT_TX_SENDB);
            this.groupBox_UART_MOLDULE_CONTROL.Controls.Add(this.checkBox_UART_CONFIG_1_4_ASYNC_SYNC_SYNC);
            this.groupBox_UART_MOLDULE_CONTROL.Controls.Add(this.checkBox_UART_CONFIG_1_5_TXEN);
            this.groupBox_UART_MOLDULE_CONTROL.Controls.Add(this.checkBox_UART_CONFIG_1_6__9BITTX_TX9);
            this.groupBox_UART_MOLDULE_CONTROL.Controls.Add(this.checkBox_UART_CONFIG_1_7_MASTER_SLAVE_CSRC);
            this.groupBox_UART_MOLDULE_CONTROL.Controls.Add(this.textBox_UART_CONFIG_1);
            this.groupBox_UART_MOLDULE_CONTROL.Controls.Add(this.label_UART_CONFIG_1_TXSTAT);
            this.groupBox_UART_MOLDULE_CONTROL.Controls.Add(this.checkBox_UART_CONFIG_0_0_NA);
            this.groupBox_UART_MOLDULE_CONTROL.Controls.Add(this.checkBox_UART_CONFIG_0_1_NA);
            this.groupBox_UART_MOLDULE_CONTROL.Controls.Add(this.checkBox_UART_CONFIG_0_2_NA);
            this.groupBox_UART_MOLDULE_CONTROL.Controls.Add(this.checkBox_UART_CONFIG_0_3_ADDRESS_DETECT);
            this.groupBox_UART_MOLDULE_CONTROL.Controls.Add(this.checkBox_UART_CONFIG_0_4_ENABLE_RX);
            this.groupBox_UART_MOLDULE_CONTROL.Controls.Add(this.checkBox_UART_CONFIG_0_5_CONTIN_SINGLE);
            this.groupBox_UART_MOLDULE_CONTROL.Controls.Add(this.checkBox_UART_CONFIG_0_6_9BITRX);
            this.groupBox_UART_MOLDULE_CONTROL.Controls.Add(this.checkBox_UART_CONFIG_0_7_NA);
            this.groupBox_UART_MOLDULE_CONTROL.Controls.Add(this.textBox_UART_CONFIG_0);
            this.groupBox_UART_MOLDULE_CONTROL.Controls.Add(this.label_UART_CONFIG_0_RCSTAT);
            this.groupBox_UART_MOLDULE_CONTROL.Location = new System.Drawing.Point(6, 6);
            this.groupBox_UART_MOLDULE_CONTROL.Name = "groupBox_UART_MOLDULE_CONTROL";
            this.groupBox_UART_MOLDULE_CONTROL.Size = new System.Drawing.Size(902, 498);
            this.groupBox_UART_MOLDULE_CONTROL.TabIndex = 1;
            this.groupBox_UART_MOLDULE_CONTROL.TabStop = false;
            this.groupBox_UART_MOLDULE_CONTROL.Text = "UART SETTINGS";
            // 
            // checkBox_UART_HaltProgramWithMessageBoxOnParityError
            // 
            this.checkBox_UART_HaltProgramWithMessageBoxOnParityError.AutoSize = true;
            this.checkBox_UART_HaltProgramWithMessageBoxOnParityError.Location = new System.Drawing.Point(256, 462);
            this.checkBox_UART_HaltProgramWithMessageBoxOnParityError.Name = "checkBox_UART_HaltProgramWithMessageBoxOnParityError";
            this.checkBox_UART_HaltProgramWithMessageBoxOnParityError.Size = new System.Drawing.Size(194, 17);
            this.checkBox_UART_HaltProgramWithMessageBoxOnParityError.TabIndex = 79;
            this.checkBox_UART_HaltProgramWithMessageBoxOnParityError.Text = "HALT TX/RX ON PARITY ERROR";
            this.checkBox_UART_HaltProgramWithMessageBoxOnParityError.UseVisualStyleBackColor = true;
            this.checkBox_UART_HaltProgramWithMessageBoxOnParityError.CheckedChanged += new System.EventHandler(this.update_UART_SettingsFromGUI_Change);
            // 
            // label_UART_PARTIAL_CHECKBOX
            // 
            this.label_UART_PARTIAL_CHECKBOX.AutoSize = true;
            this.label_UART_PARTIAL_CHECKBOX.Location = new System.Drawing.Point(70, 441);
            this.label_UART_PARTIAL_CHECKBOX.Name = "label_UART_PARTIAL_CHECKBOX";
            this.label_UART_PARTIAL_CHECKBOX.Size = new System.Drawing.Size(138, 13);
            this.label_UART_PARTIAL_CHECKBOX.TabIndex = 78;
            this.label_UART_PARTIAL_CHECKBOX.Text = "BEFORE SENDING AGAIN";
            // 
            // label_UART_max_TX_waitForEmptyBufferOnTX
            // 
            this.label_UART_max_TX_waitForEmptyBufferOnTX.AutoSize = true;
            this.label_UART_max_TX_waitForEmptyBufferOnTX.Location = new System.Drawing.Point(23, 466);
            this.label_UART_max_TX_waitForEmptyBufferOnTX.Name = "label_UART_max_TX_waitForEmptyBufferOnTX";
            this.label_UART_max_TX_waitForEmptyBufferOnTX.Size = new System.Drawing.Size(167, 13);
            this.label_UART_max_TX_waitForEmptyBufferOnTX.TabIndex = 77;
            this.label_UART_max_TX_waitForEmptyBufferOnTX.Text = "TX - MAXIMUM WAIT TIME (ms):";
            // 
            // textBox_UART_TX_MaximumWaitTimeForEmptyTXBuffer_ms
            // 
            this.textBox_UART_TX_MaximumWaitTimeForEmptyTXBuffer_ms.Location = new System.Drawing.Point(198, 463);
            this.textBox_UART_TX_MaximumWaitTimeForEmptyTXBuffer_ms.Name = "textBox_UART_TX_MaximumWaitTimeForEmptyTXBuffer_ms";
            this.textBox_UART_TX_MaximumWaitTimeForEmptyTXBuffer_ms.Size = new System.Drawing.Size(29, 20);
            this.textBox_UART_TX_MaximumWaitTimeForEmptyTXBuffer_ms.TabIndex = 76;
            this.textBox_UART_TX_MaximumWaitTimeForEmptyTXBuffer_ms.TextChanged += new System.EventHandler(this.update_UART_SettingsFromGUI_Change);
            // 
            // checkBox_UART_waitForTXQueueToEmpty
            // 
            this.checkBox_UART_waitForTXQueueToEmpty.AutoSize = true;
            this.checkBox_UART_waitForTXQueueToEmpty.Location = new System.Drawing.Point(26, 421);
            this.checkBox_UART_waitForTXQueueToEmpty.Name = "checkBox_UART_waitForTXQueueToEmpty";
            this.checkBox_UART_waitForTXQueueToEmpty.Size = new System.Drawing.Size(201, 17);
            this.checkBox_UART_waitForTXQueueToEmpty.TabIndex = 75;
            this.checkBox_UART_waitForTXQueueToEmpty.Text = "TX - WAIT FOR DATA TO BE SENT";
            this.checkBox_UART_waitForTXQueueToEmpty.UseVisualStyleBackColor = true;
            this.checkBox_UART_waitForTXQueueToEmpty.CheckedChanged += new System.EventHandler(this.update_UART_SettingsFromGUI_Change);
            // 
            // checkBox_UART_TX_ParityIsEven
            // 
            this.checkBox_UART_TX_ParityIsEven.AutoSize = true;
            this.checkBox_UART_TX_ParityIsEven.Location = new System.Drawing.Point(26, 375);
            this.checkBox_UART_TX_ParityIsEven.Name = "checkBox_UART_TX_ParityIsEven";
            this.checkBox_UART_TX_ParityIsEven.Size = new System.Drawing.Size(166, 17);
            this.checkBox_UART_TX_ParityIsEven.TabIndex = 74;
            this.checkBox_UART_TX_ParityIsEven.Text = "TX - PARITY IS EVEN (ODD)";
            this.checkBox_UART_TX_ParityIsEven.UseVisualStyleBackColor = true;
            this.checkBox_UART_TX_ParityIsEven.CheckedChanged += new System.EventHandler(this.update_UART_SettingsFromGUI_Change);
            // 
            // checkBox_UART_RX_ParityIsEven
            // 
            this.checkBox_UART_RX_ParityIsEven.AutoSize = true;
            this.checkBox_UART_RX_ParityIsEven.Location = new System.Drawing.Point(256, 375);
            this.checkBox_UART_RX_ParityIsEven.Name = "checkBox_UART_RX_ParityIsEven";
            this.checkBox_UART_RX_ParityIsEven.Size = new System.Drawing.Size(167, 17);
            this.checkBox_UART_RX_ParityIsEven.TabIndex = 73;
            this.checkBox_UART_RX_ParityIsEven.Text = "RX - PARITY IS EVEN (ODD)";
            this.checkBox_UART_RX_ParityIsEven.UseVisualStyleBackColor = true;
            this.checkBox_UART_RX_ParityIsEven.CheckedChanged += new System.EventHandler(this.update_UART_SettingsFromGUI_Change);
            // 
            // checkBox_UART_TX_CalcAndAddParityBit
            // 
            this.checkBox_UART_TX_CalcAndAddParityBit.AutoSize = true;
            this.checkBox_UART_TX_CalcAndAddParityBit.Location = new System.Drawing.Point(26, 398);
            this.checkBox_UART_TX_CalcAndAddParityBit.Name = "checkBox_UART_TX_CalcAndAddParityBit";
            this.checkBox_UART_TX_CalcAndAddParityBit.Size = new System.Drawing.Size(205, 17);
            this.checkBox_UART_TX_CalcAndAddParityBit.TabIndex = 72;
            this.checkBox_UART_TX_CalcAndAddParityBit.Text = "TX - CALCULATE AND ADD PARITY";
            this.checkBox_UART_TX_CalcAndAddParityBit.UseVisualStyleBackColor = true;
            this.checkBox_UART_TX_CalcAndAddParityBit.CheckedChanged += new System.EventHandler(this.update_UART_SettingsFromGUI_Change);
            // 
            // checkBox_UART_RX_STRIP_BIT9
            // 
            this.checkBox_UART_RX_STRIP_BIT9.AutoSize = true;
            this.checkBox_UART_RX_STRIP_BIT9.Location = new System.Drawing.Point(256, 421);
            this.checkBox_UART_RX_STRIP_BIT9.Name = "checkBox_UART_RX_STRIP_BIT9";
            this.checkBox_UART_RX_STRIP_BIT9.Size = new System.Drawing.Size(194, 17);
            this.checkBox_UART_RX_STRIP_BIT9.TabIndex = 71;
            this.checkBox_UART_RX_STRIP_BIT9.Text = "RX -REMOVE BIT 9 FROM WORD";
            this.checkBox_UART_RX_STRIP_BIT9.UseVisualStyleBackColor = true;
            this.checkBox_UART_RX_STRIP_BIT9.CheckedChanged += new System.EventHandler(this.update_UART_SettingsFromGUI_Change);
            // 
            // checkBox_UART_RX_TEST_PARITY_BIT
            // 
            this.checkBox_UART_RX_TEST_PARITY_BIT.AutoSize = true;
            this.checkBox_UART_RX_TEST_PARITY_BIT.Location = new System.Drawing.Point(256, 398);
            this.checkBox_UART_RX_TEST_PARITY_BIT.Name = "checkBox_UART_RX_TEST_PARITY_BIT";
            this.checkBox_UART_RX_TEST_PARITY_BIT.Size = new System.Drawing.Size(140, 17);
            this.checkBox_UART_RX_TEST_PARITY_BIT.TabIndex = 70;
            this.checkBox_UART_RX_TEST_PARITY_BIT.Text = "RX - TEST PARITY BIT";
            this.checkBox_UART_RX_TEST_PARITY_BIT.UseVisualStyleBackColor = true;
            this.checkBox_UART_RX_TEST_PARITY_BIT.CheckedChanged += new System.EventHandler(this.update_UART_SettingsFromGUI_Change);
            // 
            // checkBox_UART_TX_IS_BIT9pARITY
            // 
            this.checkBox_UART_TX_IS_BIT9pARITY.AutoSize = true;
            this.checkBox_UART_TX_IS_BIT9pARITY.Location = new System.Drawing.Point(26, 352);
            this.checkBox_UART_TX_IS_BIT9pARITY.Name = "checkBox_UART_TX_IS_BIT9pARITY";
            this.checkBox_UART_TX_IS_BIT9pARITY.Size = new System.Drawing.Size(130, 17);
            this.checkBox_UART_TX_IS_BIT9pARITY.TabIndex = 69;
            this.checkBox_UART_TX_IS_BIT9pARITY.Text = "TX - BIT-9 IS PARITY";
            this.checkBox_UART_TX_IS_BIT9pARITY.UseVisualStyleBackColor = true;
            this.checkBox_UART_TX_IS_BIT9pARITY.CheckedChanged += new System.EventHandler(this.update_UART_SettingsFromGUI_Change);
            // 
            // checkBox_UART_RX_IS_BIT9pARITY
            // 
            this.checkBox_UART_RX_IS_BIT9pARITY.AutoSize = true;
            this.checkBox_UART_RX_IS_BIT9pARITY.Location = new System.Drawing.Point(256, 352);
            this.checkBox_UART_RX_IS_BIT9pARITY.Name = "checkBox_UART_RX_IS_BIT9pARITY";
            this.checkBox_UART_RX_IS_BIT9pARITY.Size = new System.Drawing.Size(131, 17);
            this.checkBox_UART_RX_IS_BIT9pARITY.TabIndex = 68;
            this.checkBox_UART_RX_IS_BIT9pARITY.Text = "RX - BIT-9 IS PARITY";
            this.checkBox_UART_RX_IS_BIT9pARITY.UseVisualStyleBackColor = true;
            this.checkBox_UART_RX_IS_BIT9pARITY.CheckedChanged += new System.EventHandler(this.update_UART_SettingsFromGUI_Change);
            // 
            // checkBox_UART_RX_PHYSICAL_DATA_IS_MSB_FIRST
            // 
            this.checkBox_UART_RX_PHYSICAL_DATA_IS_MSB_FIRST.AutoSize = true;
            this.checkBox_UART_RX_PHYSICAL_DATA_IS_MSB_FIRST.Location = new System.Drawing.Point(256, 330);
            this.checkBox_UART_RX_PHYSICAL_DATA_IS_MSB_FIRST.Name = "checkBox_UART_RX_PHYSICAL_DATA_IS_MSB_FIRST";
            this.checkBox_UART_RX_PHYSICAL_DATA_IS_MSB_FIRST.Size = new System.Drawing.Size(207, 17);
            this.checkBox_UART_RX_PHYSICAL_DATA_IS_MSB_FIRST.TabIndex = 67;
            this.checkBox_UART_RX_PHYSICAL_DATA_IS_MSB_FIRST.Text = "RX - PHYSICAL DATA IS MSB FIRST";
            this.checkBox_UART_RX_PHYSICAL_DATA_IS_MSB_FIRST.UseVisualStyleBackColor = true;
            this.checkBox_UART_RX_PHYSICAL_DATA_IS_MSB_FIRST.CheckedChanged += new System.EventHandler(this.update_UART_SettingsFromGUI_Change);
            // 
            // checkBox_UART_TX_PHYSICAL_DATA_IS_MSB_FIRST
            // 
            this.checkBox_UART_TX_PHYSICAL_DATA_IS_MSB_FIRST.AutoSize = true;
            this.checkBox_UART_TX_PHYSICAL_DATA_IS_MSB_FIRST.Location = new System.Drawing.Point(26, 330);
            this.checkBox_UART_TX_PHYSICAL_DATA_IS_MSB_FIRST.Name = "checkBox_UART_TX_PHYSICAL_DATA_IS_MSB_FIRST";
            this.checkBox_UART_TX_PHYSICAL_DATA_IS_MSB_FIRST.Size = new System.Drawing.Size(206, 17);
            this.checkBox_UART_TX_PHYSICAL_DATA_IS_MSB_FIRST.TabIndex = 66;
            this.checkBox_UART_TX_PHYSICAL_DATA_IS_MSB_FIRST.Text = "TX - PHYSICAL DATA IS MSB FIRST";
            this.checkBox_UART_TX_PHYSICAL_DATA_IS_MSB_FIRST.UseVisualStyleBackColor = true;
            this.checkBox_UART_TX_PHYSICAL_DATA_IS_MSB_FIRST.CheckedChanged += new System.EventHandler(this.update_UART_SettingsFromGUI_Change);
            // 
            // comboBox_UART_SETTINGS_UseSetupNumber
            // 
            this.comboBox_UART_SETTINGS_UseSetupNumber.FormattingEnabled = true;
            this.comboBox_UART_SETTINGS_UseSetupNumber.Items.AddRange(new object[] {
            "1",
            "2",
            "3",
            "4",
            "5",
            "6",
            "7",
            "8",
            "9"});
            this.comboBox_UART_SETTINGS_UseSetupNumber.Location = new System.Drawing.Point(125, 28);
            this.comboBox_UART_SETTINGS_UseSetupNumber.Name = "comboBox_UART_SETTINGS_UseSetupNumber";
            this.comboBox_UART_SETTINGS_UseSetupNumber.Size = new System.Drawing.Size(49, 21);
            this.comboBox_UART_SETTINGS_UseSetupNumber.TabIndex = 65;
            this.comboBox_UART_SETTINGS_UseSetupNumber.SelectedIndexChanged += new System.EventHandler(this.comboBox_UART_SETTINGS_UseSetupNumber_SelectedIndexChanged);
            // 
            // label_UART_SETTINGS_SETUP_NAME
            // 
            this.label_UART_SETTINGS_SETUP_NAME.AutoSize = true;
            this.label_UART_SETTINGS_SETUP_NAME.Location = new System.Drawing.Point(180, 31);
            this.label_UART_SETTINGS_SETUP_NAME.Name = "label_UART_SETTINGS_SETUP_NAME";
            this.label_UART_SETTINGS_SETUP_NAME.Size = new System.Drawing.Size(59, 13);
            this.label_UART_SETTINGS_SETUP_NAME.TabIndex = 64;
            this.label_UART_SETTINGS_SETUP_NAME.Text = "SETUP #1";
            // 
            // label_uart_setupNumber
            // 
            this.label_uart_setupNumber.AutoSize = true;
            this.label_uart_setupNumber.Location = new System.Drawing.Point(23, 31);
            this.label_uart_setupNumber.Name = "label_uart_setupNumber";
            this.label_uart_setupNumber.Size = new System.Drawing.Size(96, 13);
            this.label_uart_setupNumber.TabIndex = 50;
            this.label_uart_setupNumber.Text = "SETUP NUMBER:";
            // 
            // textBox_UART_AUTOCALCULATE_BAUD_RATE
            // 
            this.textBox_UART_AUTOCALCULATE_BAUD_RATE.Location = new System.Drawing.Point(631, 463);
            this.textBox_UART_AUTOCALCULATE_BAUD_RATE.Name = "textBox_UART_AUTOCALCULATE_BAUD_RATE";
            this.textBox_UART_AUTOCALCULATE_BAUD_RATE.Size = new System.Drawing.Size(100, 20);
            this.textBox_UART_AUTOCALCULATE_BAUD_RATE.TabIndex = 49;
            this.textBox_UART_AUTOCALCULATE_BAUD_RATE.TextChanged += new System.EventHandler(this.update_UART_SettingsFromGUI_Change);
            // 
            // radioButton_UART_USE_DIRECT_MODULE_CONTROL
            // 
            this.radioButton_UART_USE_DIRECT_MODULE_CONTROL.AutoSize = true;
            this.radioButton_UART_USE_DIRECT_MODULE_CONTROL.Location = new System.Drawing.Point(761, 404);
            this.radioButton_UART_USE_DIRECT_MODULE_CONTROL.Name = "radioButton_UART_USE_DIRECT_MODULE_CONTROL";
            this.radioButton_UART_USE_DIRECT_MODULE_CONTROL.Size = new System.Drawing.Size(120, 17);
            this.radioButton_UART_USE_DIRECT_MODULE_CONTROL.TabIndex = 3;
            this.radioButton_UART_USE_DIRECT_MODULE_CONTROL.TabStop = true;
            this.radioButton_UART_USE_DIRECT_MODULE_CONTROL.Text = "DIRECT CONTROL";
            this.radioButton_UART_USE_DIRECT_MODULE_CONTROL.UseVisualStyleBackColor = true;
            this.radioButton_UART_USE_DIRECT_MODULE_CONTROL.CheckedChanged += new System.EventHandler(this.update_UART_SettingsFromGUI_Change);
            // 
            // label_UART_AUTOCALCULATE_BAUD_RATE
            // 
            this.label_UART_AUTOCALCULATE_BAUD_RATE.AutoSize = true;
            this.label_UART_AUTOCALCULATE_BAUD_RATE.Location = new System.Drawing.Point(553, 466);
            this.label_UART_AUTOCALCULATE_BAUD_RATE.Name = "label_UART_AUTOCALCULATE_BAUD_RATE";
            this.label_UART_AUTOCALCULATE_BAUD_RATE.Size = new System.Drawing.Size(72, 13);
            this.label_UART_AUTOCALCULATE_BAUD_RATE.TabIndex = 48;
            this.label_UART_AUTOCALCULATE_BAUD_RATE.Text = "BAUD RATE:";
            // 
            // radioButton_UART_NORMAL_CONTROL
            // 
            this.radioButton_UART_NORMAL_CONTROL.AutoSize = true;
            this.radioButton_UART_NORMAL_CONTROL.Location = new System.Drawing.Point(761, 464);
            this.radioButton_UART_NORMAL_CONTROL.Name = "radioButton_UART_NORMAL_CONTROL";
        }
    }
}
