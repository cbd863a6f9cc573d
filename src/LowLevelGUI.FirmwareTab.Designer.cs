using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
namespace DorviTec
{
    public partial class LowLevelGUI : Panel
    {
        #region COMPONENTS CREATION
        /// <summary>
        /// Lays out the firmware tab, then resumes layout of every container; call it last.
        /// </summary>
        private void InitializeComponentPart7()
        {
            this.button_UART_CLOSE_MODULE.Name = "button_UART_CLOSE_MODULE";
            this.button_UART_CLOSE_MODULE.Size = new System.Drawing.Size(300, 23);
            this.button_UART_CLOSE_MODULE.TabIndex = 2;
            this.button_UART_CLOSE_MODULE.Text = "CLOSE UART MODULE";
            this.button_UART_CLOSE_MODULE.UseVisualStyleBackColor = true;
            this.button_UART_CLOSE_MODULE.Click += new System.EventHandler(this.button_UART_CLOSE_MODULE_Click);
            // 
            // button_ART_CHECK_FOR_ERRORS
            // 
            this.button_ART_CHECK_FOR_ERRORS.Location = new System.Drawing.Point(279, 82);
            this.button_ART_CHECK_FOR_ERRORS.Name = "button_ART_CHECK_FOR_ERRORS";
            this.button_ART_CHECK_FOR_ERRORS.Size = new System.Drawing.Size(225, 23);
            this.button_ART_CHECK_FOR_ERRORS.TabIndex = 1;
            this.button_ART_CHECK_FOR_ERRORS.Text = "CHECK FOR ERRORS";
            this.button_ART_CHECK_FOR_ERRORS.UseVisualStyleBackColor = true;
            this.button_ART_CHECK_FOR_ERRORS.Click += new System.EventHandler(this.button_ART_CHECK_FOR_ERRORS_Click);
            // 
            // button_UART_OPEN_MODULE
            // 
            this.button_UART_OPEN_MODULE.Location = new System.Drawing.Point(37, 82);
            this.button_UART_OPEN_MODULE.Name = "button_UART_OPEN_MODULE";
            this.button_UART_OPEN_MODULE.Size = new System.Drawing.Size(145, 23);
            this.button_UART_OPEN_MODULE.TabIndex = 0;
            this.button_UART_OPEN_MODULE.Text = "OPEN UART MODULE";
            this.button_UART_OPEN_MODULE.UseVisualStyleBackColor = true;
            this.button_UART_OPEN_MODULE.Click += new System.EventHandler(this.button_UART_OPEN_MODULE_Click);



            // 
            // tabPage_Firmware
            // 
            this.tabPage_Firmware.Controls.Add(this.label_firmware_IN);
            this.tabPage_Firmware.Controls.Add(this.label_firmware_tx);
            this.tabPage_Firmware.Controls.Add(this.textBox_firmware_direct_index);
            this.tabPage_Firmware.Controls.Add(this.textBox_firmware_direct_RX);
            this.tabPage_Firmware.Controls.Add(this.textBox_firmware_direct_TX);
            this.tabPage_Firmware.Controls.Add(this.button_firmware_sendCommandsDirectly);
            this.tabPage_Firmware.Controls.Add(this.button_ResetTiger);
            this.tabPage_Firmware.Controls.Add(this.labelFirmwareRev);
            this.tabPage_Firmware.Controls.Add(this.button1);
            this.tabPage_Firmware.Controls.Add(this.buttonGetFirmwareRev);
            this.tabPage_Firmware.Location = new System.Drawing.Point(4, 22);
            this.tabPage_Firmware.Name = "tabPage_Firmware";
            this.tabPage_Firmware.Size = new System.Drawing.Size(928, 576);
            this.tabPage_Firmware.TabIndex = 7;
            this.tabPage_Firmware.Text = "FIRMWARE";
            this.tabPage_Firmware.UseVisualStyleBackColor = true;
            // 
            // label_firmware_IN
            // 
            this.label_firmware_IN.AutoSize = true;
            this.label_firmware_IN.Location = new System.Drawing.Point(158, 87);
            this.label_firmware_IN.Name = "label_firmware_IN";
            this.label_firmware_IN.Size = new System.Drawing.Size(18, 13);
            this.label_firmware_IN.TabIndex = 40;
            this.label_firmware_IN.Text = "IN";
            // 
            // label_firmware_tx
            // 
            this.label_firmware_tx.AutoSize = true;
            this.label_firmware_tx.Location = new System.Drawing.Point(96, 87);
            this.label_firmware_tx.Name = "label_firmware_tx";
            this.label_firmware_tx.Size = new System.Drawing.Size(30, 13);
            this.label_firmware_tx.TabIndex = 39;
            this.label_firmware_tx.Text = "OUT";
            // 
            // textBox_firmware_direct_index
            // 
            this.textBox_firmware_direct_index.Location = new System.Drawing.Point(36, 103);
            this.textBox_firmware_direct_index.Multiline = true;
            this.textBox_firmware_direct_index.Name = "textBox_firmware_direct_index";
            this.textBox_firmware_direct_index.ReadOnly = true;
            this.textBox_firmware_direct_index.ScrollBars = ScrollBars.Vertical;
            this.textBox_firmware_direct_index.Size = new System.Drawing.Size(46, 433);
            this.textBox_firmware_direct_index.TabIndex = 38;
            // 
            // textBox_firmware_direct_RX
            // 
            this.textBox_firmware_direct_RX.Location = new System.Drawing.Point(145, 103);
            this.textBox_firmware_direct_RX.Multiline = true;
            this.textBox_firmware_direct_RX.Name = "textBox_firmware_direct_RX";
            this.textBox_firmware_direct_RX.ScrollBars = ScrollBars.Vertical;
            this.textBox_firmware_direct_RX.Size = new System.Drawing.Size(48, 433);
            this.textBox_firmware_direct_RX.TabIndex = 37;
            // 
            // textBox_firmware_direct_TX
            // 
            this.textBox_firmware_direct_TX.Location = new System.Drawing.Point(88, 103);
            this.textBox_firmware_direct_TX.Multiline = true;
            this.textBox_firmware_direct_TX.Name = "textBox_firmware_direct_TX";
            this.textBox_firmware_direct_TX.ScrollBars = ScrollBars.Vertical;
            this.textBox_firmware_direct_TX.Size = new System.Drawing.Size(51, 433);
            this.textBox_firmware_direct_TX.TabIndex = 36;
            // 
            // button_firmware_sendCommandsDirectly
            // 
            this.button_firmware_sendCommandsDirectly.Location = new System.Drawing.Point(36, 50);
            this.button_firmware_sendCommandsDirectly.Name = "button_firmware_sendCommandsDirectly";
            this.button_firmware_sendCommandsDirectly.Size = new System.Drawing.Size(157, 23);
            this.button_firmware_sendCommandsDirectly.TabIndex = 35;
            this.button_firmware_sendCommandsDirectly.Text = "DIRECT COMMAND";
            this.button_firmware_sendCommandsDirectly.UseVisualStyleBackColor = true;
            this.button_firmware_sendCommandsDirectly.Click += new System.EventHandler(this.button_firmware_sendCommandsDirectly_Click);
            // 
            // button_ResetTiger
            // 
            this.button_ResetTiger.Location = new System.Drawing.Point(402, 150);
            this.button_ResetTiger.Name = "button_ResetTiger";
            this.button_ResetTiger.Size = new System.Drawing.Size(132, 23);
            this.button_ResetTiger.TabIndex = 34;
            this.button_ResetTiger.Text = "RESET TIGER";
            this.button_ResetTiger.UseVisualStyleBackColor = true;
            this.button_ResetTiger.Click += new System.EventHandler(this.button_ResetTiger_Click);
            // 
            // labelFirmwareRev
            // 
            this.labelFirmwareRev.AutoSize = true;
            this.labelFirmwareRev.Location = new System.Drawing.Point(557, 242);
            this.labelFirmwareRev.Name = "labelFirmwareRev";
            this.labelFirmwareRev.Size = new System.Drawing.Size(93, 13);
            this.labelFirmwareRev.TabIndex = 33;
            this.labelFirmwareRev.Text = "Firmware Revision";
            // 
            // button1
            // 
            this.button1.Location = new System.Drawing.Point(402, 312);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(132, 23);
            this.button1.TabIndex = 32;
            this.button1.Text = "UPDATE FIRMWARE";
            this.button1.UseVisualStyleBackColor = true;
            // 
            // buttonGetFirmwareRev
            // 
            this.buttonGetFirmwareRev.Location = new System.Drawing.Point(402, 237);
            this.buttonGetFirmwareRev.Name = "buttonGetFirmwareRev";
            this.buttonGetFirmwareRev.Size = new System.Drawing.Size(132, 23);
            this.buttonGetFirmwareRev.TabIndex = 31;
            this.buttonGetFirmwareRev.Text = "GET FIRMWARE REVISION";
            this.buttonGetFirmwareRev.UseVisualStyleBackColor = true;
            this.buttonGetFirmwareRev.Click += new System.EventHandler(this.buttonGetFirmwareRev_Click);

            // 
            // backgroundWorker_lowLevelGUI
            // 
            this.backgroundWorker_lowLevelGUI.DoWork += new System.ComponentModel.DoWorkEventHandler(this.backgroundWorker_lowLevelGUI_DoWork);
            //
            // LowLevelGUI
            //
            this.ClientSize = new System.Drawing.Size(1232, 792);
            this.Controls.Add(this.tabControlLowLevel);
            this.Name = "LowLevelGUI";
            this.Text = "DIRECT TI GER CONTROL";

            this.tabControlLowLevel.ResumeLayout(false);
            this.tabPage_GPIO.ResumeLayout(false);
            this.tabPage_GPIO.PerformLayout();
            this.groupBox_gpioTab_DVMLoopSleepTime.ResumeLayout(false);
            this.groupBox_gpioTab_DVMLoopSleepTime.PerformLayout();
            this.groupBoxIO_B_PWR_DWN.ResumeLayout(false);
            this.groupBoxIO_B_PWR_DWN.PerformLayout();
            this.groupBoxIO_A_PWR_DWN.ResumeLayout(false);
            this.groupBoxIO_A_PWR_DWN.PerformLayout();
            this.groupBoxWORLD_PWR_DWN.ResumeLayout(false);
            this.groupBoxWORLD_PWR_DWN.PerformLayout();
            this.groupBoxMISO_SDA_PWR_DWN.ResumeLayout(false);
            this.groupBoxMISO_SDA_PWR_DWN.PerformLayout();
            this.groupBoxCLKPWR_DWN.ResumeLayout(false);
            this.groupBoxCLKPWR_DWN.PerformLayout();
            this.groupBoxCS_PWR_DWN.ResumeLayout(false);
            this.groupBoxCS_PWR_DWN.PerformLayout();
            this.groupBoxmoMOSI_PWR_DWN.ResumeLayout(false);
            this.groupBoxmoMOSI_PWR_DWN.PerformLayout();
            this.groupBoxIO_11_PWR_DWN.ResumeLayout(false);
            this.groupBoxIO_11_PWR_DWN.PerformLayout();
            this.groupBoxIO_10_PWR_DWN.ResumeLayout(false);
            this.groupBoxIO_10_PWR_DWN.PerformLayout();
            this.groupBoxIO_9_PWR_DWN.ResumeLayout(false);
            this.groupBoxIO_9_PWR_DWN.PerformLayout();
            this.groupBoxIO_8_PWR_DWN.ResumeLayout(false);
            this.groupBoxIO_8_PWR_DWN.PerformLayout();
            this.groupBoxIO_7_PWR_DWN.ResumeLayout(false);
            this.groupBoxIO_7_PWR_DWN.PerformLayout();
            this.groupBoxIO_6_PWR_DWN.ResumeLayout(false);
            this.groupBoxIO_6_PWR_DWN.PerformLayout();
            this.groupBoxIO_5_PWR_DWN.ResumeLayout(false);
            this.groupBoxIO_5_PWR_DWN.PerformLayout();
            this.groupBoxIO_4_PWR_DWN.ResumeLayout(false);
            this.groupBoxIO_4_PWR_DWN.PerformLayout();
            this.groupBoxIO_3_PWR_DWN.ResumeLayout(false);
            this.groupBoxIO_3_PWR_DWN.PerformLayout();
            this.groupBoxIO_2_PWR_DWN.ResumeLayout(false);
            this.groupBoxIO_2_PWR_DWN.PerformLayout();
            this.groupBoxIO_1_PWR_DWN.ResumeLayout(false);
            this.groupBoxIO_1_PWR_DWN.PerformLayout();
            this.groupBoxIO_0_PWR_DWN.ResumeLayout(false);
            this.groupBoxIO_0_PWR_DWN.PerformLayout();
            this.tabPage_Oscillator.ResumeLayout(false);
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.groupBoxPIC_OSC_PWR_DWN.ResumeLayout(false);
            this.groupBoxPIC_OSC_PWR_DWN.PerformLayout();
            this.groupBoxOsc.ResumeLayout(false);
            this.groupBoxOsc.PerformLayout();
            this.groupBoxChipOsc_control.ResumeLayout(false);
            this.groupBoxChipOsc_control.PerformLayout();
            this.groupBoxCHIP_OSC_PWR_DWN.ResumeLayout(false);
            this.groupBoxCHIP_OSC_PWR_DWN.PerformLayout();
            this.tabPage_DAC.ResumeLayout(false);
            this.groupBoxDAC.ResumeLayout(false);
            this.groupBoxDAC.PerformLayout();
            this.groupBoxDAC_PWR_DWN.ResumeLayout(false);
            this.groupBoxDAC_PWR_DWN.PerformLayout();
            this.tabPage_ADC_DVM.ResumeLayout(false);
            this.tabPage_ADC_DVM.PerformLayout();
            this.tabPage_SPI.ResumeLayout(false);
            this.tabControl1_SPI.ResumeLayout(false);
            this.tabPage5.ResumeLayout(false);
            this.groupBoxSPI_options.ResumeLayout(false);
            this.groupBoxSPI_options.PerformLayout();
            this.groupBoxSPI_ModuleSelect.ResumeLayout(false);
            this.groupBoxSPI_ModuleSelect.PerformLayout();
            this.groupBoxSPISampleMISO.ResumeLayout(false);
            this.groupBoxSPISampleMISO.PerformLayout();
            this.groupBoxSPI_MISO_.ResumeLayout(false);
            this.groupBoxSPI_MISO_.PerformLayout();
            this.groupBoxSPI_MOSI.ResumeLayout(false);
            this.groupBoxSPI_MOSI.PerformLayout();
            this.groupBoxSPI_CS_polarity.ResumeLayout(false);
            this.groupBoxSPI_CS_polarity.PerformLayout();
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            this.groupBoxSPI_mode.ResumeLayout(false);
            this.groupBoxSPI_mode.PerformLayout();
            this.tabPage6.ResumeLayout(false);
            this.tabPage6.PerformLayout();
            this.groupBox_SPI_MISO.ResumeLayout(false);
            this.groupBox_SPI_MISO.PerformLayout();
            this.groupBox_SPI_MOSI.ResumeLayout(false);
            this.groupBox_SPI_MOSI.PerformLayout();
            this.tabPage_I2C.ResumeLayout(false);
            this.tabControl1_I2C.ResumeLayout(false);
            this.tabPage3.ResumeLayout(false);
            this.groupBoxI2C_OPTIONS.ResumeLayout(false);
            this.groupBoxI2C_OPTIONS.PerformLayout();
            this.groupBoxI2C_slewRateControl.ResumeLayout(false);
            this.groupBoxI2C_slewRateControl.PerformLayout();
            this.groupBoxI2C_Write_Reverse_Bits_In_Byte.ResumeLayout(false);
            this.groupBoxI2C_Write_Reverse_Bits_In_Byte.PerformLayout();
            this.groupBoxI2C_Read_Reverse_Bits_In_Byte.ResumeLayout(false);
            this.groupBoxI2C_Read_Reverse_Bits_In_Byte.PerformLayout();
            this.groupBoxI2C_Write_MSB_In_First.ResumeLayout(false);
            this.groupBoxI2C_Write_MSB_In_First.PerformLayout();
            this.groupBoxI2C_chipAddress.ResumeLayout(false);
            this.groupBoxI2C_chipAddress.PerformLayout();
            this.groupBoxI2C_Read_MSB_Out_First.ResumeLayout(false);
            this.groupBoxI2C_Read_MSB_Out_First.PerformLayout();
            this.groupBoxI2C_FREQ.ResumeLayout(false);
            this.groupBoxI2C_FREQ.PerformLayout();
            this.tabPage4.ResumeLayout(false);
            this.tabPage4.PerformLayout();
            this.groupBoxI2CDIRECTTOOLS.ResumeLayout(false);
            this.groupBoxI2CDIRECTTOOLS.PerformLayout();
            this.groupbox_I2C_DIRECT_ACK_NACK.ResumeLayout(false);
            this.groupbox_I2C_DIRECT_ACK_NACK.PerformLayout();
            this.groupBox_I2C_TOOLS.ResumeLayout(false);
            this.groupBox_I2C_TOOLS.PerformLayout();
            this.groupBoxI2CResult.ResumeLayout(false);
            this.groupBoxI2CResult.PerformLayout();
            this.tabPage_UART.ResumeLayout(false);
            this.tabControl1_UART.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            this.groupBox_UART_MOLDULE_CONTROL.ResumeLayout(false);
            this.groupBox_UART_MOLDULE_CONTROL.PerformLayout();
            this.tabPage2.ResumeLayout(false);
            this.tabPage2.PerformLayout();
            this.tabPage_Firmware.ResumeLayout(false);
            this.tabPage_Firmware.PerformLayout();
            this.ResumeLayout(false);

        }
        #endregion
    }
}
