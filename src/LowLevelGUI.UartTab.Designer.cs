using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Drawing;
using System.Drawing.Drawing2D;
using Microsoft.Office.Interop.Excel;
using System.Windows.Forms.DataVisualization.Charting;

namespace DorviTec
{
    public partial class LowLevelGUI : System.Windows.Forms.Panel
    {
        //UART

        private void InitializeComponentPart6()
        {
            this.radioButton_UART_NORMAL_CONTROL.Size = new System.Drawing.Size(126, 17);
            this.radioButton_UART_NORMAL_CONTROL.TabIndex = 2;
            this.radioButton_UART_NORMAL_CONTROL.TabStop = true;
            this.radioButton_UART_NORMAL_CONTROL.Text = "NORMAL CONTROL";
            this.radioButton_UART_NORMAL_CONTROL.UseVisualStyleBackColor = true;
            this.radioButton_UART_NORMAL_CONTROL.CheckedChanged += new System.EventHandler(this.update_UART_SettingsFromGUI_Change);


            // 
            // label_uart_delayTimeBetweenTX
            // 
            this.label_uart_delayTimeBetweenTX.AutoSize = true;
            this.label_uart_delayTimeBetweenTX.Location = new System.Drawing.Point(513, 356);
            this.label_uart_delayTimeBetweenTX.Name = "label_uart_delayTimeBetweenTX";
            this.label_uart_delayTimeBetweenTX.Size = new System.Drawing.Size(166, 13);
            this.label_uart_delayTimeBetweenTX.TabIndex = 47;
            this.label_uart_delayTimeBetweenTX.Text = "DELAY BETWEEN TX FRAMES:";
            // 
            // label_UART_DELAY_BEFORE_TXRX
            // 
            this.label_UART_DELAY_BEFORE_TXRX.AutoSize = true;
            this.label_UART_DELAY_BEFORE_TXRX.Location = new System.Drawing.Point(517, 330);
            this.label_UART_DELAY_BEFORE_TXRX.Name = "label_UART_DELAY_BEFORE_TXRX";
            this.label_UART_DELAY_BEFORE_TXRX.Size = new System.Drawing.Size(162, 13);
            this.label_UART_DELAY_BEFORE_TXRX.TabIndex = 46;
            this.label_UART_DELAY_BEFORE_TXRX.Text = "DELAY BEFORE FIRST RX/TX:";
            // 
            // label_UART_DIRECT_BAUD_HIGH_SPBRGH1
            // 
            this.label_UART_DIRECT_BAUD_HIGH_SPBRGH1.AutoSize = true;
            this.label_UART_DIRECT_BAUD_HIGH_SPBRGH1.Location = new System.Drawing.Point(552, 422);
            this.label_UART_DIRECT_BAUD_HIGH_SPBRGH1.Name = "label_UART_DIRECT_BAUD_HIGH_SPBRGH1";
            this.label_UART_DIRECT_BAUD_HIGH_SPBRGH1.Size = new System.Drawing.Size(127, 13);
            this.label_UART_DIRECT_BAUD_HIGH_SPBRGH1.TabIndex = 45;
            this.label_UART_DIRECT_BAUD_HIGH_SPBRGH1.Text = "BUAD HIGH, SPBRGH1:";
            // 
            // label_UART_DIRECT_SPBRG1
            // 
            this.label_UART_DIRECT_SPBRG1.AutoSize = true;
            this.label_UART_DIRECT_SPBRG1.Location = new System.Drawing.Point(562, 392);
            this.label_UART_DIRECT_SPBRG1.Name = "label_UART_DIRECT_SPBRG1";
            this.label_UART_DIRECT_SPBRG1.Size = new System.Drawing.Size(117, 13);
            this.label_UART_DIRECT_SPBRG1.TabIndex = 44;
            this.label_UART_DIRECT_SPBRG1.Text = "BUAD LOW, SPBRG1:";
            // 
            // textBox_UART_DelayBetweenTX_frames
            // 
            this.textBox_UART_DelayBetweenTX_frames.Location = new System.Drawing.Point(685, 353);
            this.textBox_UART_DelayBetweenTX_frames.Name = "textBox_UART_DelayBetweenTX_frames";
            this.textBox_UART_DelayBetweenTX_frames.Size = new System.Drawing.Size(53, 20);
            this.textBox_UART_DelayBetweenTX_frames.TabIndex = 43;
            this.textBox_UART_DelayBetweenTX_frames.TextChanged += new System.EventHandler(this.update_UART_SettingsFromGUI_Change);
            // 
            // textBox_UART_DelayBeforeFirstRXTX
            // 
            this.textBox_UART_DelayBeforeFirstRXTX.Location = new System.Drawing.Point(685, 327);
            this.textBox_UART_DelayBeforeFirstRXTX.Name = "textBox_UART_DelayBeforeFirstRXTX";
            this.textBox_UART_DelayBeforeFirstRXTX.Size = new System.Drawing.Size(53, 20);
            this.textBox_UART_DelayBeforeFirstRXTX.TabIndex = 42;
            this.textBox_UART_DelayBeforeFirstRXTX.TextChanged += new System.EventHandler(this.update_UART_SettingsFromGUI_Change);
            // 
            // textBox_UART_DIRECT_BAUD_HIGH_SPBRGH1
            // 
            this.textBox_UART_DIRECT_BAUD_HIGH_SPBRGH1.Location = new System.Drawing.Point(685, 419);
            this.textBox_UART_DIRECT_BAUD_HIGH_SPBRGH1.Name = "textBox_UART_DIRECT_BAUD_HIGH_SPBRGH1";
            this.textBox_UART_DIRECT_BAUD_HIGH_SPBRGH1.Size = new System.Drawing.Size(53, 20);
            this.textBox_UART_DIRECT_BAUD_HIGH_SPBRGH1.TabIndex = 41;
            this.textBox_UART_DIRECT_BAUD_HIGH_SPBRGH1.TextChanged += new System.EventHandler(this.textBox_UART_DIRECT_BAUD_HIGH_SPBRGH1_TextChanged);
            // 
            // textBox_UART_DIRECT_BAUD_LOW_SPBRG1
            // 
            this.textBox_UART_DIRECT_BAUD_LOW_SPBRG1.Location = new System.Drawing.Point(685, 389);
            this.textBox_UART_DIRECT_BAUD_LOW_SPBRG1.Name = "textBox_UART_DIRECT_BAUD_LOW_SPBRG1";
            this.textBox_UART_DIRECT_BAUD_LOW_SPBRG1.Size = new System.Drawing.Size(53, 20);
            this.textBox_UART_DIRECT_BAUD_LOW_SPBRG1.TabIndex = 40;
            this.textBox_UART_DIRECT_BAUD_LOW_SPBRG1.TextChanged += new System.EventHandler(this.textBox_UART_DIRECT_BAUD_LOW_SPBRG1_TextChanged);
            // 
            // checkBox_UART_CONFIG_3_0_NA
            // 
            this.checkBox_UART_CONFIG_3_0_NA.AutoSize = true;
            this.checkBox_UART_CONFIG_3_0_NA.Enabled = false;
            this.checkBox_UART_CONFIG_3_0_NA.Location = new System.Drawing.Point(728, 286);
            this.checkBox_UART_CONFIG_3_0_NA.Name = "checkBox_UART_CONFIG_3_0_NA";
            this.checkBox_UART_CONFIG_3_0_NA.Size = new System.Drawing.Size(52, 17);
            this.checkBox_UART_CONFIG_3_0_NA.TabIndex = 39;
            this.checkBox_UART_CONFIG_3_0_NA.Text = "BIT 0";
            this.checkBox_UART_CONFIG_3_0_NA.UseVisualStyleBackColor = true;
            this.checkBox_UART_CONFIG_3_0_NA.CheckedChanged += new System.EventHandler(this.update_UART_SettingsFromGUI_Change);
            // 
            // checkBox_UART_CONFIG_3_1_NA
            // 
            this.checkBox_UART_CONFIG_3_1_NA.AutoSize = true;
            this.checkBox_UART_CONFIG_3_1_NA.Enabled = false;
            this.checkBox_UART_CONFIG_3_1_NA.Location = new System.Drawing.Point(728, 263);
            this.checkBox_UART_CONFIG_3_1_NA.Name = "checkBox_UART_CONFIG_3_1_NA";
            this.checkBox_UART_CONFIG_3_1_NA.Size = new System.Drawing.Size(52, 17);
            this.checkBox_UART_CONFIG_3_1_NA.TabIndex = 38;
            this.checkBox_UART_CONFIG_3_1_NA.Text = "BIT 1";
            this.checkBox_UART_CONFIG_3_1_NA.UseVisualStyleBackColor = true;
            this.checkBox_UART_CONFIG_3_1_NA.CheckedChanged += new System.EventHandler(this.update_UART_SettingsFromGUI_Change);
            // 
            // checkBox_UART_CONFIG_3_2_NA
            // 
            this.checkBox_UART_CONFIG_3_2_NA.AutoSize = true;
            this.checkBox_UART_CONFIG_3_2_NA.Enabled = false;
            this.checkBox_UART_CONFIG_3_2_NA.Location = new System.Drawing.Point(728, 240);
            this.checkBox_UART_CONFIG_3_2_NA.Name = "checkBox_UART_CONFIG_3_2_NA";
            this.checkBox_UART_CONFIG_3_2_NA.Size = new System.Drawing.Size(52, 17);
            this.checkBox_UART_CONFIG_3_2_NA.TabIndex = 37;
            this.checkBox_UART_CONFIG_3_2_NA.Text = "BIT 2";
            this.checkBox_UART_CONFIG_3_2_NA.UseVisualStyleBackColor = true;
            this.checkBox_UART_CONFIG_3_2_NA.CheckedChanged += new System.EventHandler(this.update_UART_SettingsFromGUI_Change);
            // 
            // checkBox_UART_CONFIG_3_3_NA
            // 
            this.checkBox_UART_CONFIG_3_3_NA.AutoSize = true;
            this.checkBox_UART_CONFIG_3_3_NA.Enabled = false;
            this.checkBox_UART_CONFIG_3_3_NA.Location = new System.Drawing.Point(728, 217);
            this.checkBox_UART_CONFIG_3_3_NA.Name = "checkBox_UART_CONFIG_3_3_NA";
            this.checkBox_UART_CONFIG_3_3_NA.Size = new System.Drawing.Size(52, 17);
            this.checkBox_UART_CONFIG_3_3_NA.TabIndex = 36;
            this.checkBox_UART_CONFIG_3_3_NA.Text = "BIT 3";
            this.checkBox_UART_CONFIG_3_3_NA.UseVisualStyleBackColor = true;
            this.checkBox_UART_CONFIG_3_3_NA.CheckedChanged += new System.EventHandler(this.update_UART_SettingsFromGUI_Change);
            // 
            // checkBox_UART_CONFIG_3_4_NA
            // 
            this.checkBox_UART_CONFIG_3_4_NA.AutoSize = true;
            this.checkBox_UART_CONFIG_3_4_NA.Enabled = false;
            this.checkBox_UART_CONFIG_3_4_NA.Location = new System.Drawing.Point(728, 194);
            this.checkBox_UART_CONFIG_3_4_NA.Name = "checkBox_UART_CONFIG_3_4_NA";
            this.checkBox_UART_CONFIG_3_4_NA.Size = new System.Drawing.Size(52, 17);
            this.checkBox_UART_CONFIG_3_4_NA.TabIndex = 35;
            this.checkBox_UART_CONFIG_3_4_NA.Text = "BIT 4";
            this.checkBox_UART_CONFIG_3_4_NA.UseVisualStyleBackColor = true;
            this.checkBox_UART_CONFIG_3_4_NA.CheckedChanged += new System.EventHandler(this.update_UART_SettingsFromGUI_Change);
            // 
            // checkBox_UART_CONFIG_3_5_NA
            // 
            this.checkBox_UART_CONFIG_3_5_NA.AutoSize = true;
            this.checkBox_UART_CONFIG_3_5_NA.Enabled = false;
            this.checkBox_UART_CONFIG_3_5_NA.Location = new System.Drawing.Point(728, 171);
            this.checkBox_UART_CONFIG_3_5_NA.Name = "checkBox_UART_CONFIG_3_5_NA";
            this.checkBox_UART_CONFIG_3_5_NA.Size = new System.Drawing.Size(52, 17);
            this.checkBox_UART_CONFIG_3_5_NA.TabIndex = 34;
            this.checkBox_UART_CONFIG_3_5_NA.Text = "BIT 5";
            this.checkBox_UART_CONFIG_3_5_NA.UseVisualStyleBackColor = true;
            this.checkBox_UART_CONFIG_3_5_NA.CheckedChanged += new System.EventHandler(this.update_UART_SettingsFromGUI_Change);
            // 
            // checkBox_UART_CONFIG_3_6_ENABLE_INTERUPT_TX_TX1IE
            // 
            this.checkBox_UART_CONFIG_3_6_ENABLE_INTERUPT_TX_TX1IE.AutoSize = true;
            this.checkBox_UART_CONFIG_3_6_ENABLE_INTERUPT_TX_TX1IE.Location = new System.Drawing.Point(728, 148);
            this.checkBox_UART_CONFIG_3_6_ENABLE_INTERUPT_TX_TX1IE.Name = "checkBox_UART_CONFIG_3_6_ENABLE_INTERUPT_TX_TX1IE";
            this.checkBox_UART_CONFIG_3_6_ENABLE_INTERUPT_TX_TX1IE.Size = new System.Drawing.Size(153, 17);
            this.checkBox_UART_CONFIG_3_6_ENABLE_INTERUPT_TX_TX1IE.TabIndex = 33;
            this.checkBox_UART_CONFIG_3_6_ENABLE_INTERUPT_TX_TX1IE.Text = "INTERUPT ON TX -TX1IE";
            this.checkBox_UART_CONFIG_3_6_ENABLE_INTERUPT_TX_TX1IE.UseVisualStyleBackColor = true;
            this.checkBox_UART_CONFIG_3_6_ENABLE_INTERUPT_TX_TX1IE.CheckedChanged += new System.EventHandler(this.update_UART_SettingsFromGUI_Change);
            // 
            // checkBox_UART_CONFIG_3_7_ENABLE_INTERUPT_RX_RC1IE
            // 
            this.checkBox_UART_CONFIG_3_7_ENABLE_INTERUPT_RX_RC1IE.AutoSize = true;
            this.checkBox_UART_CONFIG_3_7_ENABLE_INTERUPT_RX_RC1IE.Location = new System.Drawing.Point(728, 125);
            this.checkBox_UART_CONFIG_3_7_ENABLE_INTERUPT_RX_RC1IE.Name = "checkBox_UART_CONFIG_3_7_ENABLE_INTERUPT_RX_RC1IE";
            this.checkBox_UART_CONFIG_3_7_ENABLE_INTERUPT_RX_RC1IE.Size = new System.Drawing.Size(155, 17);
            this.checkBox_UART_CONFIG_3_7_ENABLE_INTERUPT_RX_RC1IE.TabIndex = 32;
            this.checkBox_UART_CONFIG_3_7_ENABLE_INTERUPT_RX_RC1IE.Text = "INTERUPT ON RX -RC1IE";
            this.checkBox_UART_CONFIG_3_7_ENABLE_INTERUPT_RX_RC1IE.UseVisualStyleBackColor = true;
            this.checkBox_UART_CONFIG_3_7_ENABLE_INTERUPT_RX_RC1IE.CheckedChanged += new System.EventHandler(this.update_UART_SettingsFromGUI_Change);
            // 
            // textBox_UART_CONFIG_3
            // 
            this.textBox_UART_CONFIG_3.Location = new System.Drawing.Point(728, 99);
            this.textBox_UART_CONFIG_3.Name = "textBox_UART_CONFIG_3";
            this.textBox_UART_CONFIG_3.Size = new System.Drawing.Size(53, 20);
            this.textBox_UART_CONFIG_3.TabIndex = 31;
            this.textBox_UART_CONFIG_3.TextChanged += new System.EventHandler(this.textBox_UART_CONFIG_3_TextChanged);
            // 
            // label_UART_CONFIG_3_PIE_
            // 
            this.label_UART_CONFIG_3_PIE_.AutoSize = true;
            this.label_UART_CONFIG_3_PIE_.Location = new System.Drawing.Point(725, 82);
            this.label_UART_CONFIG_3_PIE_.Name = "label_UART_CONFIG_3_PIE_";
            this.label_UART_CONFIG_3_PIE_.Size = new System.Drawing.Size(82, 13);
            this.label_UART_CONFIG_3_PIE_.TabIndex = 30;
            this.label_UART_CONFIG_3_PIE_.Text = "CONFIG 3 (PIE)";
            // 
            // checkBox_UART_CONFIG_2_0_AUTOBAUD_DETECT
            // 
            this.checkBox_UART_CONFIG_2_0_AUTOBAUD_DETECT.AutoSize = true;
            this.checkBox_UART_CONFIG_2_0_AUTOBAUD_DETECT.Location = new System.Drawing.Point(457, 286);
            this.checkBox_UART_CONFIG_2_0_AUTOBAUD_DETECT.Name = "checkBox_UART_CONFIG_2_0_AUTOBAUD_DETECT";
            this.checkBox_UART_CONFIG_2_0_AUTOBAUD_DETECT.Size = new System.Drawing.Size(132, 17);
            this.checkBox_UART_CONFIG_2_0_AUTOBAUD_DETECT.TabIndex = 29;
            this.checkBox_UART_CONFIG_2_0_AUTOBAUD_DETECT.Text = "AUTO BAUD -ABDEN";
            this.checkBox_UART_CONFIG_2_0_AUTOBAUD_DETECT.UseVisualStyleBackColor = true;
            this.checkBox_UART_CONFIG_2_0_AUTOBAUD_DETECT.CheckedChanged += new System.EventHandler(this.update_UART_SettingsFromGUI_Change);
            // 
            // checkBox_UART_CONFIG_2_1_WAKE_UP_RX_FALLING_EDGE
            // 
            this.checkBox_UART_CONFIG_2_1_WAKE_UP_RX_FALLING_EDGE.AutoSize = true;
            this.checkBox_UART_CONFIG_2_1_WAKE_UP_RX_FALLING_EDGE.Location = new System.Drawing.Point(457, 263);
            this.checkBox_UART_CONFIG_2_1_WAKE_UP_RX_FALLING_EDGE.Name = "checkBox_UART_CONFIG_2_1_WAKE_UP_RX_FALLING_EDGE";
            this.checkBox_UART_CONFIG_2_1_WAKE_UP_RX_FALLING_EDGE.Size = new System.Drawing.Size(240, 17);
            this.checkBox_UART_CONFIG_2_1_WAKE_UP_RX_FALLING_EDGE.TabIndex = 28;
            this.checkBox_UART_CONFIG_2_1_WAKE_UP_RX_FALLING_EDGE.Text = "RX WAKE-UP FALLING EDGE (RISE) -WUE";
            this.checkBox_UART_CONFIG_2_1_WAKE_UP_RX_FALLING_EDGE.UseVisualStyleBackColor = true;
            this.checkBox_UART_CONFIG_2_1_WAKE_UP_RX_FALLING_EDGE.CheckedChanged += new System.EventHandler(this.update_UART_SettingsFromGUI_Change);
            // 
            // checkBox_UART_CONFIG_2_2_NA
            // 
            this.checkBox_UART_CONFIG_2_2_NA.AutoSize = true;
            this.checkBox_UART_CONFIG_2_2_NA.Enabled = false;
            this.checkBox_UART_CONFIG_2_2_NA.Location = new System.Drawing.Point(457, 240);
            this.checkBox_UART_CONFIG_2_2_NA.Name = "checkBox_UART_CONFIG_2_2_NA";
            this.checkBox_UART_CONFIG_2_2_NA.Size = new System.Drawing.Size(52, 17);
            this.checkBox_UART_CONFIG_2_2_NA.TabIndex = 27;
            this.checkBox_UART_CONFIG_2_2_NA.Text = "BIT 2";
            this.checkBox_UART_CONFIG_2_2_NA.UseVisualStyleBackColor = true;
            this.checkBox_UART_CONFIG_2_2_NA.CheckedChanged += new System.EventHandler(this.update_UART_SettingsFromGUI_Change);
            // 
            // checkBox_UART_CONFIG_2_3_BUADRATE8BIT_BRG16
            // 
            this.checkBox_UART_CONFIG_2_3_BUADRATE8BIT_BRG16.AutoSize = true;
            this.checkBox_UART_CONFIG_2_3_BUADRATE8BIT_BRG16.Location = new System.Drawing.Point(457, 217);
            this.checkBox_UART_CONFIG_2_3_BUADRATE8BIT_BRG16.Name = "checkBox_UART_CONFIG_2_3_BUADRATE8BIT_BRG16";
            this.checkBox_UART_CONFIG_2_3_BUADRATE8BIT_BRG16.Size = new System.Drawing.Size(164, 17);
            this.checkBox_UART_CONFIG_2_3_BUADRATE8BIT_BRG16.TabIndex = 26;
            this.checkBox_UART_CONFIG_2_3_BUADRATE8BIT_BRG16.Text = "16 BIT BUAD RATE -BRG16";
            this.checkBox_UART_CONFIG_2_3_BUADRATE8BIT_BRG16.UseVisualStyleBackColor = true;
            this.checkBox_UART_CONFIG_2_3_BUADRATE8BIT_BRG16.CheckedChanged += new System.EventHandler(this.update_UART_SettingsFromGUI_Change);
            // 
            // checkBox_UART_CONFIG_2_4_CLOCK_IDLE_HIGH_SCKP
            // 
            this.checkBox_UART_CONFIG_2_4_CLOCK_IDLE_HIGH_SCKP.AutoSize = true;
            this.checkBox_UART_CONFIG_2_4_CLOCK_IDLE_HIGH_SCKP.Location = new System.Drawing.Point(457, 194);
            this.checkBox_UART_CONFIG_2_4_CLOCK_IDLE_HIGH_SCKP.Name = "checkBox_UART_CONFIG_2_4_CLOCK_IDLE_HIGH_SCKP";
            this.checkBox_UART_CONFIG_2_4_CLOCK_IDLE_HIGH_SCKP.Size = new System.Drawing.Size(137, 17);
            this.checkBox_UART_CONFIG_2_4_CLOCK_IDLE_HIGH_SCKP.TabIndex = 25;
            this.checkBox_UART_CONFIG_2_4_CLOCK_IDLE_HIGH_SCKP.Text = "CLK IDLE HIGH -SCKP";
            this.checkBox_UART_CONFIG_2_4_CLOCK_IDLE_HIGH_SCKP.UseVisualStyleBackColor = true;
            this.checkBox_UART_CONFIG_2_4_CLOCK_IDLE_HIGH_SCKP.CheckedChanged += new System.EventHandler(this.update_UART_SettingsFromGUI_Change);
            // 
            // checkBox_UART_CONFIG_2_5_INVERT_RX_DTRXP
            // 
            this.checkBox_UART_CONFIG_2_5_INVERT_RX_DTRXP.AutoSize = true;
            this.checkBox_UART_CONFIG_2_5_INVERT_RX_DTRXP.Location = new System.Drawing.Point(457, 171);
            this.checkBox_UART_CONFIG_2_5_INVERT_RX_DTRXP.Name = "checkBox_UART_CONFIG_2_5_INVERT_RX_DTRXP";
            this.checkBox_UART_CONFIG_2_5_INVERT_RX_DTRXP.Size = new System.Drawing.Size(127, 17);
            this.checkBox_UART_CONFIG_2_5_INVERT_RX_DTRXP.TabIndex = 24;
            this.checkBox_UART_CONFIG_2_5_INVERT_RX_DTRXP.Text = "INVERT RX -DTRXP";
            this.checkBox_UART_CONFIG_2_5_INVERT_RX_DTRXP.UseVisualStyleBackColor = true;
            this.checkBox_UART_CONFIG_2_5_INVERT_RX_DTRXP.CheckedChanged += new System.EventHandler(this.update_UART_SettingsFromGUI_Change);
            // 
            // checkBox_UART_CONFIG_2_6_NA
            // 
            this.checkBox_UART_CONFIG_2_6_NA.AutoSize = true;
            this.checkBox_UART_CONFIG_2_6_NA.Enabled = false;
            this.checkBox_UART_CONFIG_2_6_NA.Location = new System.Drawing.Point(457, 148);
            this.checkBox_UART_CONFIG_2_6_NA.Name = "checkBox_UART_CONFIG_2_6_NA";
            this.checkBox_UART_CONFIG_2_6_NA.Size = new System.Drawing.Size(52, 17);
            this.checkBox_UART_CONFIG_2_6_NA.TabIndex = 23;
            this.checkBox_UART_CONFIG_2_6_NA.Text = "BIT 6";
            this.checkBox_UART_CONFIG_2_6_NA.UseVisualStyleBackColor = true;
            this.checkBox_UART_CONFIG_2_6_NA.CheckedChanged += new System.EventHandler(this.update_UART_SettingsFromGUI_Change);
            // 
            // checkBox_UART_CONFIG_2_7_NA
            // 
            this.checkBox_UART_CONFIG_2_7_NA.AutoSize = true;
            this.checkBox_UART_CONFIG_2_7_NA.Enabled = false;
            this.checkBox_UART_CONFIG_2_7_NA.Location = new System.Drawing.Point(457, 125);
            this.checkBox_UART_CONFIG_2_7_NA.Name = "checkBox_UART_CONFIG_2_7_NA";
            this.checkBox_UART_CONFIG_2_7_NA.Size = new System.Drawing.Size(52, 17);
            this.checkBox_UART_CONFIG_2_7_NA.TabIndex = 22;
            this.checkBox_UART_CONFIG_2_7_NA.Text = "BIT 7";
            this.checkBox_UART_CONFIG_2_7_NA.UseVisualStyleBackColor = true;
            this.checkBox_UART_CONFIG_2_7_NA.CheckedChanged += new System.EventHandler(this.update_UART_SettingsFromGUI_Change);
            // 
            // textBox_UART_CONFIG_2
            // 
            this.textBox_UART_CONFIG_2.Location = new System.Drawing.Point(457, 99);
            this.textBox_UART_CONFIG_2.Name = "textBox_UART_CONFIG_2";
            this.textBox_UART_CONFIG_2.Size = new System.Drawing.Size(53, 20);
            this.textBox_UART_CONFIG_2.TabIndex = 21;
            this.textBox_UART_CONFIG_2.TextChanged += new System.EventHandler(this.textBox_UART_CONFIG_2_TextChanged);
            // 
            // label_UART_CONFIG_2_BAUDCON1
            // 
            this.label_UART_CONFIG_2_BAUDCON1.AutoSize = true;
            this.label_UART_CONFIG_2_BAUDCON1.Location = new System.Drawing.Point(454, 82);
            this.label_UART_CONFIG_2_BAUDCON1.Name = "label_UART_CONFIG_2_BAUDCON1";
            this.label_UART_CONFIG_2_BAUDCON1.Size = new System.Drawing.Size(118, 13);
            this.label_UART_CONFIG_2_BAUDCON1.TabIndex = 20;
            this.label_UART_CONFIG_2_BAUDCON1.Text = "CONFIG 2 (BAUDCON)";
            // 
            // checkBox_UART_CONFIG_1_0_NA
            // 
            this.checkBox_UART_CONFIG_1_0_NA.AutoSize = true;
            this.checkBox_UART_CONFIG_1_0_NA.Enabled = false;
            this.checkBox_UART_CONFIG_1_0_NA.Location = new System.Drawing.Point(237, 286);
            this.checkBox_UART_CONFIG_1_0_NA.Name = "checkBox_UART_CONFIG_1_0_NA";
            this.checkBox_UART_CONFIG_1_0_NA.Size = new System.Drawing.Size(52, 17);
            this.checkBox_UART_CONFIG_1_0_NA.TabIndex = 19;
            this.checkBox_UART_CONFIG_1_0_NA.Text = "BIT 0";
            this.checkBox_UART_CONFIG_1_0_NA.UseVisualStyleBackColor = true;
            this.checkBox_UART_CONFIG_1_0_NA.CheckedChanged += new System.EventHandler(this.update_UART_SettingsFromGUI_Change);
            // 
            // checkBox_UART_CONFIG_1_1_NA
            // 
            this.checkBox_UART_CONFIG_1_1_NA.AutoSize = true;
            this.checkBox_UART_CONFIG_1_1_NA.Enabled = false;
            this.checkBox_UART_CONFIG_1_1_NA.Location = new System.Drawing.Point(237, 263);
            this.checkBox_UART_CONFIG_1_1_NA.Name = "checkBox_UART_CONFIG_1_1_NA";
            this.checkBox_UART_CONFIG_1_1_NA.Size = new System.Drawing.Size(52, 17);
            this.checkBox_UART_CONFIG_1_1_NA.TabIndex = 18;
            this.checkBox_UART_CONFIG_1_1_NA.Text = "BIT 1";
            this.checkBox_UART_CONFIG_1_1_NA.UseVisualStyleBackColor = true;
            this.checkBox_UART_CONFIG_1_1_NA.CheckedChanged += new System.EventHandler(this.update_UART_SettingsFromGUI_Change);
            // 
            // checkBox_UART_CONFIG_1_2_BAUD_HIGH_LOW_BRGH
            // 
            this.checkBox_UART_CONFIG_1_2_BAUD_HIGH_LOW_BRGH.AutoSize = true;
            this.checkBox_UART_CONFIG_1_2_BAUD_HIGH_LOW_BRGH.Location = new System.Drawing.Point(237, 240);
            this.checkBox_UART_CONFIG_1_2_BAUD_HIGH_LOW_BRGH.Name = "checkBox_UART_CONFIG_1_2_BAUD_HIGH_LOW_BRGH";
            this.checkBox_UART_CONFIG_1_2_BAUD_HIGH_LOW_BRGH.Size = new System.Drawing.Size(157, 17);
            this.checkBox_UART_CONFIG_1_2_BAUD_HIGH_LOW_BRGH.TabIndex = 17;
            this.checkBox_UART_CONFIG_1_2_BAUD_HIGH_LOW_BRGH.Text = "BAUD HIGH (LOW) -BRGH";
            this.checkBox_UART_CONFIG_1_2_BAUD_HIGH_LOW_BRGH.UseVisualStyleBackColor = true;
            this.checkBox_UART_CONFIG_1_2_BAUD_HIGH_LOW_BRGH.CheckedChanged += new System.EventHandler(this.update_UART_SettingsFromGUI_Change);
            // 
            // checkBox_UART_CONFIG_1_3_BREAK_ON_TX_NEXT_TX_SENDB
            // 
            this.checkBox_UART_CONFIG_1_3_BREAK_ON_TX_NEXT_TX_SENDB.AutoSize = true;
            this.checkBox_UART_CONFIG_1_3_BREAK_ON_TX_NEXT_TX_SENDB.Location = new System.Drawing.Point(237, 217);
            this.checkBox_UART_CONFIG_1_3_BREAK_ON_TX_NEXT_TX_SENDB.Name = "checkBox_UART_CONFIG_1_3_BREAK_ON_TX_NEXT_TX_SENDB";
            this.checkBox_UART_CONFIG_1_3_BREAK_ON_TX_NEXT_TX_SENDB.Size = new System.Drawing.Size(195, 17);
            this.checkBox_UART_CONFIG_1_3_BREAK_ON_TX_NEXT_TX_SENDB.TabIndex = 16;
            this.checkBox_UART_CONFIG_1_3_BREAK_ON_TX_NEXT_TX_SENDB.Text = "TX BREAK:   END (NEXT) -SENDB";
            this.checkBox_UART_CONFIG_1_3_BREAK_ON_TX_NEXT_TX_SENDB.UseVisualStyleBackColor = true;
            this.checkBox_UART_CONFIG_1_3_BREAK_ON_TX_NEXT_TX_SENDB.CheckedChanged += new System.EventHandler(this.update_UART_SettingsFromGUI_Change);
            // 
            // checkBox_UART_CONFIG_1_4_ASYNC_SYNC_SYNC
            // 
            this.checkBox_UART_CONFIG_1_4_ASYNC_SYNC_SYNC.AutoSize = true;
            this.checkBox_UART_CONFIG_1_4_ASYNC_SYNC_SYNC.Location = new System.Drawing.Point(237, 194);
            this.checkBox_UART_CONFIG_1_4_ASYNC_SYNC_SYNC.Name = "checkBox_UART_CONFIG_1_4_ASYNC_SYNC_SYNC";
            this.checkBox_UART_CONFIG_1_4_ASYNC_SYNC_SYNC.Size = new System.Drawing.Size(135, 17);
            this.checkBox_UART_CONFIG_1_4_ASYNC_SYNC_SYNC.TabIndex = 15;
            this.checkBox_UART_CONFIG_1_4_ASYNC_SYNC_SYNC.Text = "ASYNC (SYNC) -SYNC";
            this.checkBox_UART_CONFIG_1_4_ASYNC_SYNC_SYNC.UseVisualStyleBackColor = true;
            this.checkBox_UART_CONFIG_1_4_ASYNC_SYNC_SYNC.CheckedChanged += new System.EventHandler(this.update_UART_SettingsFromGUI_Change);
            // 
            // checkBox_UART_CONFIG_1_5_TXEN
            // 
            this.checkBox_UART_CONFIG_1_5_TXEN.AutoSize = true;
            this.checkBox_UART_CONFIG_1_5_TXEN.Checked = true;
            this.checkBox_UART_CONFIG_1_5_TXEN.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBox_UART_CONFIG_1_5_TXEN.Location = new System.Drawing.Point(237, 171);
            this.checkBox_UART_CONFIG_1_5_TXEN.Name = "checkBox_UART_CONFIG_1_5_TXEN";
            this.checkBox_UART_CONFIG_1_5_TXEN.Size = new System.Drawing.Size(120, 17);
            this.checkBox_UART_CONFIG_1_5_TXEN.TabIndex = 14;
            this.checkBox_UART_CONFIG_1_5_TXEN.Text = "ENABLE TX -TXEN";
            this.checkBox_UART_CONFIG_1_5_TXEN.UseVisualStyleBackColor = true;
            this.checkBox_UART_CONFIG_1_5_TXEN.CheckedChanged += new System.EventHandler(this.update_UART_SettingsFromGUI_Change);
            // 
            // checkBox_UART_CONFIG_1_6__9BITTX_TX9
            // 
            this.checkBox_UART_CONFIG_1_6__9BITTX_TX9.AutoSize = true;
            this.checkBox_UART_CONFIG_1_6__9BITTX_TX9.Location = new System.Drawing.Point(237, 148);
            this.checkBox_UART_CONFIG_1_6__9BITTX_TX9.Name = "checkBox_UART_CONFIG_1_6__9BITTX_TX9";
            this.checkBox_UART_CONFIG_1_6__9BITTX_TX9.Size = new System.Drawing.Size(170, 17);
            this.checkBox_UART_CONFIG_1_6__9BITTX_TX9.TabIndex = 13;
            this.checkBox_UART_CONFIG_1_6__9BITTX_TX9.Text = "9 BIT TX FRAME (8 BIT) -TX9";
            this.checkBox_UART_CONFIG_1_6__9BITTX_TX9.UseVisualStyleBackColor = true;
            this.checkBox_UART_CONFIG_1_6__9BITTX_TX9.CheckedChanged += new System.EventHandler(this.update_UART_SettingsFromGUI_Change);
            // 
            // checkBox_UART_CONFIG_1_7_MASTER_SLAVE_CSRC
            // 
            this.checkBox_UART_CONFIG_1_7_MASTER_SLAVE_CSRC.AutoSize = true;
            this.checkBox_UART_CONFIG_1_7_MASTER_SLAVE_CSRC.Location = new System.Drawing.Point(237, 125);
            this.checkBox_UART_CONFIG_1_7_MASTER_SLAVE_CSRC.Name = "checkBox_UART_CONFIG_1_7_MASTER_SLAVE_CSRC";
            this.checkBox_UART_CONFIG_1_7_MASTER_SLAVE_CSRC.Size = new System.Drawing.Size(149, 17);
            this.checkBox_UART_CONFIG_1_7_MASTER_SLAVE_CSRC.TabIndex = 12;
            this.checkBox_UART_CONFIG_1_7_MASTER_SLAVE_CSRC.Text = "MASTER (SLAVE) -CSRC";
            this.checkBox_UART_CONFIG_1_7_MASTER_SLAVE_CSRC.UseVisualStyleBackColor = true;
            this.checkBox_UART_CONFIG_1_7_MASTER_SLAVE_CSRC.CheckedChanged += new System.EventHandler(this.update_UART_SettingsFromGUI_Change);
            // 
            // textBox_UART_CONFIG_1
            // 
            this.textBox_UART_CONFIG_1.Location = new System.Drawing.Point(237, 99);
            this.textBox_UART_CONFIG_1.Name = "textBox_UART_CONFIG_1";
            this.textBox_UART_CONFIG_1.Size = new System.Drawing.Size(53, 20);
            this.textBox_UART_CONFIG_1.TabIndex = 11;
            this.textBox_UART_CONFIG_1.TextChanged += new System.EventHandler(this.textBox_UART_CONFIG_1_TextChanged);
            // 
            // label_UART_CONFIG_1_TXSTAT
            // 
            this.label_UART_CONFIG_1_TXSTAT.AutoSize = true;
            this.label_UART_CONFIG_1_TXSTAT.Location = new System.Drawing.Point(234, 82);
            this.label_UART_CONFIG_1_TXSTAT.Name = "label_UART_CONFIG_1_TXSTAT";
            this.label_UART_CONFIG_1_TXSTAT.Size = new System.Drawing.Size(107, 13);
            this.label_UART_CONFIG_1_TXSTAT.TabIndex = 10;
            this.label_UART_CONFIG_1_TXSTAT.Text = "CONFIG 1 (TXSTAT)";
            // 
            // checkBox_UART_CONFIG_0_0_NA
            // 
            this.checkBox_UART_CONFIG_0_0_NA.AutoSize = true;
            this.checkBox_UART_CONFIG_0_0_NA.Enabled = false;
            this.checkBox_UART_CONFIG_0_0_NA.Location = new System.Drawing.Point(26, 286);
            this.checkBox_UART_CONFIG_0_0_NA.Name = "checkBox_UART_CONFIG_0_0_NA";
            this.checkBox_UART_CONFIG_0_0_NA.Size = new System.Drawing.Size(52, 17);
            this.checkBox_UART_CONFIG_0_0_NA.TabIndex = 9;
            this.checkBox_UART_CONFIG_0_0_NA.Text = "BIT 0";
            this.checkBox_UART_CONFIG_0_0_NA.UseVisualStyleBackColor = true;
            this.checkBox_UART_CONFIG_0_0_NA.CheckedChanged += new System.EventHandler(this.update_UART_SettingsFromGUI_Change);
            // 
            // checkBox_UART_CONFIG_0_1_NA
            // 
            this.checkBox_UART_CONFIG_0_1_NA.AutoSize = true;
            this.checkBox_UART_CONFIG_0_1_NA.Enabled = false;
            this.checkBox_UART_CONFIG_0_1_NA.Location = new System.Drawing.Point(26, 263);
            this.checkBox_UART_CONFIG_0_1_NA.Name = "checkBox_UART_CONFIG_0_1_NA";
            this.checkBox_UART_CONFIG_0_1_NA.Size = new System.Drawing.Size(52, 17);
            this.checkBox_UART_CONFIG_0_1_NA.TabIndex = 8;
            this.checkBox_UART_CONFIG_0_1_NA.Text = "BIT 1";
            this.checkBox_UART_CONFIG_0_1_NA.UseVisualStyleBackColor = true;
            this.checkBox_UART_CONFIG_0_1_NA.CheckedChanged += new System.EventHandler(this.update_UART_SettingsFromGUI_Change);
            // 
            // checkBox_UART_CONFIG_0_2_NA
            // 
            this.checkBox_UART_CONFIG_0_2_NA.AutoSize = true;
            this.checkBox_UART_CONFIG_0_2_NA.Enabled = false;
            this.checkBox_UART_CONFIG_0_2_NA.Location = new System.Drawing.Point(26, 240);
            this.checkBox_UART_CONFIG_0_2_NA.Name = "checkBox_UART_CONFIG_0_2_NA";
            this.checkBox_UART_CONFIG_0_2_NA.Size = new System.Drawing.Size(52, 17);
            this.checkBox_UART_CONFIG_0_2_NA.TabIndex = 7;
            this.checkBox_UART_CONFIG_0_2_NA.Text = "BIT 2";
            this.checkBox_UART_CONFIG_0_2_NA.UseVisualStyleBackColor = true;
            this.checkBox_UART_CONFIG_0_2_NA.CheckedChanged += new System.EventHandler(this.update_UART_SettingsFromGUI_Change);
            // 
            // checkBox_UART_CONFIG_0_3_ADDRESS_DETECT
            // 
            this.checkBox_UART_CONFIG_0_3_ADDRESS_DETECT.AutoSize = true;
            this.checkBox_UART_CONFIG_0_3_ADDRESS_DETECT.Location = new System.Drawing.Point(26, 217);
            this.checkBox_UART_CONFIG_0_3_ADDRESS_DETECT.Name = "checkBox_UART_CONFIG_0_3_ADDRESS_DETECT";
            this.checkBox_UART_CONFIG_0_3_ADDRESS_DETECT.Size = new System.Drawing.Size(168, 17);
            this.checkBox_UART_CONFIG_0_3_ADDRESS_DETECT.TabIndex = 6;
            this.checkBox_UART_CONFIG_0_3_ADDRESS_DETECT.Text = "ADDRESS DETECT -ADDEN";
            this.checkBox_UART_CONFIG_0_3_ADDRESS_DETECT.UseVisualStyleBackColor = true;
            this.checkBox_UART_CONFIG_0_3_ADDRESS_DETECT.CheckedChanged += new System.EventHandler(this.update_UART_SettingsFromGUI_Change);
            // 
            // checkBox_UART_CONFIG_0_4_ENABLE_RX
            // 
            this.checkBox_UART_CONFIG_0_4_ENABLE_RX.AutoSize = true;
            this.checkBox_UART_CONFIG_0_4_ENABLE_RX.Location = new System.Drawing.Point(26, 194);
            this.checkBox_UART_CONFIG_0_4_ENABLE_RX.Name = "checkBox_UART_CONFIG_0_4_ENABLE_RX";
            this.checkBox_UART_CONFIG_0_4_ENABLE_RX.Size = new System.Drawing.Size(122, 17);
            this.checkBox_UART_CONFIG_0_4_ENABLE_RX.TabIndex = 5;
            this.checkBox_UART_CONFIG_0_4_ENABLE_RX.Text = "ENABLE RX -CREN";
            this.checkBox_UART_CONFIG_0_4_ENABLE_RX.UseVisualStyleBackColor = true;
            this.checkBox_UART_CONFIG_0_4_ENABLE_RX.CheckedChanged += new System.EventHandler(this.update_UART_SettingsFromGUI_Change);
            // 
            // checkBox_UART_CONFIG_0_5_CONTIN_SINGLE
            // 
            this.checkBox_UART_CONFIG_0_5_CONTIN_SINGLE.AutoSize = true;
            this.checkBox_UART_CONFIG_0_5_CONTIN_SINGLE.Location = new System.Drawing.Point(26, 171);
            this.checkBox_UART_CONFIG_0_5_CONTIN_SINGLE.Name = "checkBox_UART_CONFIG_0_5_CONTIN_SINGLE";
            this.checkBox_UART_CONFIG_0_5_CONTIN_SINGLE.Size = new System.Drawing.Size(182, 17);
            this.checkBox_UART_CONFIG_0_5_CONTIN_SINGLE.TabIndex = 4;
            this.checkBox_UART_CONFIG_0_5_CONTIN_SINGLE.Text = "CONTINUOUS (SINGLE) -SREN";
            this.checkBox_UART_CONFIG_0_5_CONTIN_SINGLE.UseVisualStyleBackColor = true;
            this.checkBox_UART_CONFIG_0_5_CONTIN_SINGLE.CheckedChanged += new System.EventHandler(this.update_UART_SettingsFromGUI_Change);
            // 
            // checkBox_UART_CONFIG_0_6_9BITRX
            // 
            this.checkBox_UART_CONFIG_0_6_9BITRX.AutoSize = true;
            this.checkBox_UART_CONFIG_0_6_9BITRX.Location = new System.Drawing.Point(26, 148);
            this.checkBox_UART_CONFIG_0_6_9BITRX.Name = "checkBox_UART_CONFIG_0_6_9BITRX";
            this.checkBox_UART_CONFIG_0_6_9BITRX.Size = new System.Drawing.Size(172, 17);
            this.checkBox_UART_CONFIG_0_6_9BITRX.TabIndex = 3;
            this.checkBox_UART_CONFIG_0_6_9BITRX.Text = "9 BIT RX FRAME (8 BIT) -RX9";
            this.checkBox_UART_CONFIG_0_6_9BITRX.UseVisualStyleBackColor = true;
            this.checkBox_UART_CONFIG_0_6_9BITRX.CheckedChanged += new System.EventHandler(this.update_UART_SettingsFromGUI_Change);
            // 
            // checkBox_UART_CONFIG_0_7_NA
            // 
            this.checkBox_UART_CONFIG_0_7_NA.AutoSize = true;
            this.checkBox_UART_CONFIG_0_7_NA.Enabled = false;
            this.checkBox_UART_CONFIG_0_7_NA.Location = new System.Drawing.Point(26, 125);
            this.checkBox_UART_CONFIG_0_7_NA.Name = "checkBox_UART_CONFIG_0_7_NA";
            this.checkBox_UART_CONFIG_0_7_NA.Size = new System.Drawing.Size(52, 17);
            this.checkBox_UART_CONFIG_0_7_NA.TabIndex = 2;
            this.checkBox_UART_CONFIG_0_7_NA.Text = "BIT 7";
            this.checkBox_UART_CONFIG_0_7_NA.UseVisualStyleBackColor = true;
            this.checkBox_UART_CONFIG_0_7_NA.CheckedChanged += new System.EventHandler(this.update_UART_SettingsFromGUI_Change);
            // 
            // textBox_UART_CONFIG_0
            // 
            this.textBox_UART_CONFIG_0.Location = new System.Drawing.Point(26, 99);
            this.textBox_UART_CONFIG_0.Name = "textBox_UART_CONFIG_0";
            this.textBox_UART_CONFIG_0.Size = new System.Drawing.Size(53, 20);
            this.textBox_UART_CONFIG_0.TabIndex = 1;
            this.textBox_UART_CONFIG_0.TextChanged += new System.EventHandler(this.textBox_UART_CONFIG_0_TextChanged);
            // 
            // label_UART_CONFIG_0_RCSTAT
            // 
            this.label_UART_CONFIG_0_RCSTAT.AutoSize = true;
            this.label_UART_CONFIG_0_RCSTAT.Location = new System.Drawing.Point(23, 82);
            this.label_UART_CONFIG_0_RCSTAT.Name = "label_UART_CONFIG_0_RCSTAT";
            this.label_UART_CONFIG_0_RCSTAT.Size = new System.Drawing.Size(108, 13);
            this.label_UART_CONFIG_0_RCSTAT.TabIndex = 0;
            this.label_UART_CONFIG_0_RCSTAT.Text = "CONFIG 0 (RCSTAT)";
            // 
            // tabPage2
            // 
            this.tabPage2.Controls.Add(this.label_UART_TestTab_buadRateInTime);
            this.tabPage2.Controls.Add(this.label_UART_BAUDRATE_TestTab_display);
            this.tabPage2.Controls.Add(this.button_UART_SetBAUDRate);
            this.tabPage2.Controls.Add(this.label_UART_TEST_SETUP_NAME);
            this.tabPage2.Controls.Add(this.comboBox_UART_TEST_UseSetupNumber);
            this.tabPage2.Controls.Add(this.label_UART_UseSetupNumber);
            this.tabPage2.Controls.Add(this.textBox_UART_RX);
            this.tabPage2.Controls.Add(this.label_UART_NUMBER_OF_WORDS_IN_RX_BUFFER);
            this.tabPage2.Controls.Add(this.textBox_UART_NUMBER_OF_WORDS_IN_RX_QUEUE);
            this.tabPage2.Controls.Add(this.textBox_UART_TX);
            this.tabPage2.Controls.Add(this.label_UART_NUMBER_OF_WORDS_IN_OUTPUT_BUFFER);
            this.tabPage2.Controls.Add(this.textBox_UART_NUMBER_OF_WORDS_STILL_IN_TX_QUEUE);
            this.tabPage2.Controls.Add(this.label_uart_error_BitOverflow);
            this.tabPage2.Controls.Add(this.label_uart_error_frameError_wrongBaud);
            this.tabPage2.Controls.Add(this.label_UART_ERROR_RX_MoreThan32Words);
            this.tabPage2.Controls.Add(this.label_UART_ERROR_TX_MoreThan32Words);
            this.tabPage2.Controls.Add(this.radioButton_UART_CLOSE_MODULE_IMMEDIATLY);
            this.tabPage2.Controls.Add(this.radioButton_UART_CLOSE_MODULE_WHEN_DONE);
            this.tabPage2.Controls.Add(this.button_UART_RX);
            this.tabPage2.Controls.Add(this.button_UART_TX);
            this.tabPage2.Controls.Add(this.button_UART_CLOSE_MODULE);
            this.tabPage2.Controls.Add(this.button_ART_CHECK_FOR_ERRORS);
            this.tabPage2.Controls.Add(this.button_UART_OPEN_MODULE);
            this.tabPage2.Location = new System.Drawing.Point(4, 22);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage2.Size = new System.Drawing.Size(914, 510);
            this.tabPage2.TabIndex = 0;
            this.tabPage2.Text = "UART TEST";
            this.tabPage2.UseVisualStyleBackColor = true;
            // 
            // label_UART_TestTab_buadRateInTime
            // 
            this.label_UART_TestTab_buadRateInTime.AutoSize = true;
            this.label_UART_TestTab_buadRateInTime.Location = new System.Drawing.Point(87, 179);
            this.label_UART_TestTab_buadRateInTime.Name = "label_UART_TestTab_buadRateInTime";
            this.label_UART_TestTab_buadRateInTime.Size = new System.Drawing.Size(80, 13);
            this.label_UART_TestTab_buadRateInTime.TabIndex = 68;
            this.label_UART_TestTab_buadRateInTime.Text = "1-bit = 104.1 us";
            // 
            // label_UART_BAUDRATE_TestTab_display
            // 
            this.label_UART_BAUDRATE_TestTab_display.AutoSize = true;
            this.label_UART_BAUDRATE_TestTab_display.Location = new System.Drawing.Point(87, 160);
            this.label_UART_BAUDRATE_TestTab_display.Name = "label_UART_BAUDRATE_TestTab_display";
            this.label_UART_BAUDRATE_TestTab_display.Size = new System.Drawing.Size(31, 13);
            this.label_UART_BAUDRATE_TestTab_display.TabIndex = 67;
            this.label_UART_BAUDRATE_TestTab_display.Text = "9600";
            // 
            // button_UART_SetBAUDRate
            // 
            this.button_UART_SetBAUDRate.Location = new System.Drawing.Point(37, 134);
            this.button_UART_SetBAUDRate.Name = "button_UART_SetBAUDRate";
            this.button_UART_SetBAUDRate.Size = new System.Drawing.Size(145, 23);
            this.button_UART_SetBAUDRate.TabIndex = 66;
            this.button_UART_SetBAUDRate.Text = "CHANGE BAUD RATE";
            this.button_UART_SetBAUDRate.UseVisualStyleBackColor = true;
            this.button_UART_SetBAUDRate.Click += new System.EventHandler(this.button_UART_SetBAUDRate_Click);
            // 
            // label_UART_TEST_SETUP_NAME
            // 
            this.label_UART_TEST_SETUP_NAME.AutoSize = true;
            this.label_UART_TEST_SETUP_NAME.Location = new System.Drawing.Point(59, 52);
            this.label_UART_TEST_SETUP_NAME.Name = "label_UART_TEST_SETUP_NAME";
            this.label_UART_TEST_SETUP_NAME.Size = new System.Drawing.Size(59, 13);
            this.label_UART_TEST_SETUP_NAME.TabIndex = 65;
            this.label_UART_TEST_SETUP_NAME.Text = "SETUP #1";
            // 
            // comboBox_UART_TEST_UseSetupNumber
            // 
            this.comboBox_UART_TEST_UseSetupNumber.FormattingEnabled = true;
            this.comboBox_UART_TEST_UseSetupNumber.Items.AddRange(new object[] {
            "1",
            "2",
            "3",
            "4",
            "5",
            "6",
            "7",
            "8",
            "9"});
            this.comboBox_UART_TEST_UseSetupNumber.Location = new System.Drawing.Point(37, 28);
            this.comboBox_UART_TEST_UseSetupNumber.Name = "comboBox_UART_TEST_UseSetupNumber";
            this.comboBox_UART_TEST_UseSetupNumber.Size = new System.Drawing.Size(118, 21);
            this.comboBox_UART_TEST_UseSetupNumber.TabIndex = 64;
            this.comboBox_UART_TEST_UseSetupNumber.SelectedIndexChanged += new System.EventHandler(this.comboBox_UART_TEST_UseSetupNumber_SelectedIndexChanged);
            // 
            // label_UART_UseSetupNumber
            // 
            this.label_UART_UseSetupNumber.AutoSize = true;
            this.label_UART_UseSetupNumber.Location = new System.Drawing.Point(34, 12);
            this.label_UART_UseSetupNumber.Name = "label_UART_UseSetupNumber";
            this.label_UART_UseSetupNumber.Size = new System.Drawing.Size(121, 13);
            this.label_UART_UseSetupNumber.TabIndex = 52;
            this.label_UART_UseSetupNumber.Text = "USE SETUP NUMBER:";
            // 
            // textBox_UART_RX
            // 
            this.textBox_UART_RX.Location = new System.Drawing.Point(425, 322);
            this.textBox_UART_RX.Multiline = true;
            this.textBox_UART_RX.Name = "textBox_UART_RX";
            this.textBox_UART_RX.Size = new System.Drawing.Size(217, 182);
            this.textBox_UART_RX.TabIndex = 16;
            // 
            // label_UART_NUMBER_OF_WORDS_IN_RX_BUFFER
            // 
            this.label_UART_NUMBER_OF_WORDS_IN_RX_BUFFER.AutoSize = true;
            this.label_UART_NUMBER_OF_WORDS_IN_RX_BUFFER.Location = new System.Drawing.Point(422, 261);
            this.label_UART_NUMBER_OF_WORDS_IN_RX_BUFFER.Name = "label_UART_NUMBER_OF_WORDS_IN_RX_BUFFER";
            this.label_UART_NUMBER_OF_WORDS_IN_RX_BUFFER.Size = new System.Drawing.Size(189, 13);
            this.label_UART_NUMBER_OF_WORDS_IN_RX_BUFFER.TabIndex = 15;
            this.label_UART_NUMBER_OF_WORDS_IN_RX_BUFFER.Text = "NUMBER OF WORDS IN RX QUEUE";
            // 
            // textBox_UART_NUMBER_OF_WORDS_IN_RX_QUEUE
            // 
            this.textBox_UART_NUMBER_OF_WORDS_IN_RX_QUEUE.BackColor = System.Drawing.SystemColors.ControlLight;
            this.textBox_UART_NUMBER_OF_WORDS_IN_RX_QUEUE.Location = new System.Drawing.Point(425, 284);
            this.textBox_UART_NUMBER_OF_WORDS_IN_RX_QUEUE.Name = "textBox_UART_NUMBER_OF_WORDS_IN_RX_QUEUE";
            this.textBox_UART_NUMBER_OF_WORDS_IN_RX_QUEUE.Size = new System.Drawing.Size(217, 20);
            this.textBox_UART_NUMBER_OF_WORDS_IN_RX_QUEUE.TabIndex = 14;
            // 
            // textBox_UART_TX
            // 
            this.textBox_UART_TX.Location = new System.Drawing.Point(147, 322);
            this.textBox_UART_TX.Multiline = true;
            this.textBox_UART_TX.Name = "textBox_UART_TX";
            this.textBox_UART_TX.Size = new System.Drawing.Size(217, 182);
            this.textBox_UART_TX.TabIndex = 13;
            // 
            // label_UART_NUMBER_OF_WORDS_IN_OUTPUT_BUFFER
            // 
            this.label_UART_NUMBER_OF_WORDS_IN_OUTPUT_BUFFER.AutoSize = true;
            this.label_UART_NUMBER_OF_WORDS_IN_OUTPUT_BUFFER.Location = new System.Drawing.Point(144, 261);
            this.label_UART_NUMBER_OF_WORDS_IN_OUTPUT_BUFFER.Name = "label_UART_NUMBER_OF_WORDS_IN_OUTPUT_BUFFER";
            this.label_UART_NUMBER_OF_WORDS_IN_OUTPUT_BUFFER.Size = new System.Drawing.Size(220, 13);
            this.label_UART_NUMBER_OF_WORDS_IN_OUTPUT_BUFFER.TabIndex = 12;
            this.label_UART_NUMBER_OF_WORDS_IN_OUTPUT_BUFFER.Text = "NUMBER OF WORDS STILL IN TX QUEUE";
            // 
            // textBox_UART_NUMBER_OF_WORDS_STILL_IN_TX_QUEUE
            // 
            this.textBox_UART_NUMBER_OF_WORDS_STILL_IN_TX_QUEUE.BackColor = System.Drawing.SystemColors.ControlLight;
            this.textBox_UART_NUMBER_OF_WORDS_STILL_IN_TX_QUEUE.Location = new System.Drawing.Point(147, 284);
            this.textBox_UART_NUMBER_OF_WORDS_STILL_IN_TX_QUEUE.Name = "textBox_UART_NUMBER_OF_WORDS_STILL_IN_TX_QUEUE";
            this.textBox_UART_NUMBER_OF_WORDS_STILL_IN_TX_QUEUE.Size = new System.Drawing.Size(217, 20);
            this.textBox_UART_NUMBER_OF_WORDS_STILL_IN_TX_QUEUE.TabIndex = 11;
            // 
            // label_uart_error_BitOverflow
            // 
            this.label_uart_error_BitOverflow.AutoSize = true;
            this.label_uart_error_BitOverflow.BackColor = System.Drawing.Color.Green;
            this.label_uart_error_BitOverflow.Location = new System.Drawing.Point(292, 179);
            this.label_uart_error_BitOverflow.Name = "label_uart_error_BitOverflow";
            this.label_uart_error_BitOverflow.Size = new System.Drawing.Size(202, 13);
            this.label_uart_error_BitOverflow.TabIndex = 10;
            this.label_uart_error_BitOverflow.Text = "BIT OVERFLOW (> 8/9 BITS IN WORD)";
            // 
            // label_uart_error_frameError_wrongBaud
            // 
            this.label_uart_error_frameError_wrongBaud.AutoSize = true;
            this.label_uart_error_frameError_wrongBaud.BackColor = System.Drawing.Color.Green;
            this.label_uart_error_frameError_wrongBaud.Location = new System.Drawing.Point(292, 157);
            this.label_uart_error_frameError_wrongBaud.Name = "label_uart_error_frameError_wrongBaud";
            this.label_uart_error_frameError_wrongBaud.Size = new System.Drawing.Size(204, 13);
            this.label_uart_error_frameError_wrongBaud.TabIndex = 9;
            this.label_uart_error_frameError_wrongBaud.Text = "FRAME ERROR (WRONG BAUD)           ";
            // 
            // label_UART_ERROR_RX_MoreThan32Words
            // 
            this.label_UART_ERROR_RX_MoreThan32Words.AutoSize = true;
            this.label_UART_ERROR_RX_MoreThan32Words.BackColor = System.Drawing.Color.Green;
            this.label_UART_ERROR_RX_MoreThan32Words.Location = new System.Drawing.Point(292, 134);
            this.label_UART_ERROR_RX_MoreThan32Words.Name = "label_UART_ERROR_RX_MoreThan32Words";
            this.label_UART_ERROR_RX_MoreThan32Words.Size = new System.Drawing.Size(203, 13);
            this.label_UART_ERROR_RX_MoreThan32Words.TabIndex = 8;
            this.label_UART_ERROR_RX_MoreThan32Words.Text = "RX BUFFER OVERFLOW (>32 WORDS)";
            // 
            // label_UART_ERROR_TX_MoreThan32Words
            // 
            this.label_UART_ERROR_TX_MoreThan32Words.AutoSize = true;
            this.label_UART_ERROR_TX_MoreThan32Words.BackColor = System.Drawing.Color.Green;
            this.label_UART_ERROR_TX_MoreThan32Words.Location = new System.Drawing.Point(292, 113);
            this.label_UART_ERROR_TX_MoreThan32Words.Name = "label_UART_ERROR_TX_MoreThan32Words";
            this.label_UART_ERROR_TX_MoreThan32Words.Size = new System.Drawing.Size(202, 13);
            this.label_UART_ERROR_TX_MoreThan32Words.TabIndex = 7;
            this.label_UART_ERROR_TX_MoreThan32Words.Text = "TX BUFFER OVERFLOW (>32 WORDS)";
            // 
            // radioButton_UART_CLOSE_MODULE_IMMEDIATLY
            // 
            this.radioButton_UART_CLOSE_MODULE_IMMEDIATLY.AutoSize = true;
            this.radioButton_UART_CLOSE_MODULE_IMMEDIATLY.Location = new System.Drawing.Point(594, 134);
            this.radioButton_UART_CLOSE_MODULE_IMMEDIATLY.Name = "radioButton_UART_CLOSE_MODULE_IMMEDIATLY";
            this.radioButton_UART_CLOSE_MODULE_IMMEDIATLY.Size = new System.Drawing.Size(178, 17);
            this.radioButton_UART_CLOSE_MODULE_IMMEDIATLY.TabIndex = 6;
            this.radioButton_UART_CLOSE_MODULE_IMMEDIATLY.Text = "CLOSE MODULE IMMEDIATLY";
            this.radioButton_UART_CLOSE_MODULE_IMMEDIATLY.UseVisualStyleBackColor = true;
            // 
            // radioButton_UART_CLOSE_MODULE_WHEN_DONE
            // 
            this.radioButton_UART_CLOSE_MODULE_WHEN_DONE.AutoSize = true;
            this.radioButton_UART_CLOSE_MODULE_WHEN_DONE.Checked = true;
            this.radioButton_UART_CLOSE_MODULE_WHEN_DONE.Location = new System.Drawing.Point(594, 111);
            this.radioButton_UART_CLOSE_MODULE_WHEN_DONE.Name = "radioButton_UART_CLOSE_MODULE_WHEN_DONE";
            this.radioButton_UART_CLOSE_MODULE_WHEN_DONE.Size = new System.Drawing.Size(300, 17);
            this.radioButton_UART_CLOSE_MODULE_WHEN_DONE.TabIndex = 5;
            this.radioButton_UART_CLOSE_MODULE_WHEN_DONE.TabStop = true;
            this.radioButton_UART_CLOSE_MODULE_WHEN_DONE.Text = "CLOSE MODULE WHEN RX/TX BUFFERS ARE EMPTY";
            this.radioButton_UART_CLOSE_MODULE_WHEN_DONE.UseVisualStyleBackColor = true;
            // 
            // button_UART_RX
            // 
            this.button_UART_RX.Location = new System.Drawing.Point(425, 220);
            this.button_UART_RX.Name = "button_UART_RX";
            this.button_UART_RX.Size = new System.Drawing.Size(217, 23);
            this.button_UART_RX.TabIndex = 4;
            this.button_UART_RX.Text = "RX";
            this.button_UART_RX.UseVisualStyleBackColor = true;
            this.button_UART_RX.Click += new System.EventHandler(this.button_UART_RX_Click);
            // 
            // button_UART_TX
            // 
            this.button_UART_TX.Location = new System.Drawing.Point(147, 220);
            this.button_UART_TX.Name = "button_UART_TX";
            this.button_UART_TX.Size = new System.Drawing.Size(217, 23);
            this.button_UART_TX.TabIndex = 3;
            this.button_UART_TX.Text = "TX";
            this.button_UART_TX.UseVisualStyleBackColor = true;
            this.button_UART_TX.Click += new System.EventHandler(this.button_UART_TX_Click);
            // 
            // button_UART_CLOSE_MODULE
            // 
            this.button_UART_CLOSE_MODULE.Location = new System.Drawing.Point(594, 82);
        }
    }
}
