/*
 * Drives the project panel's tab visibility, its grid read/write buttons, background hardware
 * polling and the loading of a hex file into DEVRAM and OTP memory with optional read-back
 * verification. Pass-code rows in unlockMembers control which tab pages are shown.
 * unlockLockHidenControls finds the row, asks for the code, records the new state, and lets
 * unlockMembersAction add or remove pages. Two BackgroundWorker loops marshal each pass onto the
 * UI thread: one checks the hardware link, and the other switches the hardware's power by a
 * measured voltage. The hex loaders parse the file into address/data rows, write them through the
 * proj__USSC_Write_ helpers, then read each row back, retrying once before counting an error.
 * Toggle buttons keep their state in Tag as "One" or "Zero" and swap image and Tag on each click.
 */
using System;
using System.IO;
using System.IO.Ports;
using System.Windows.Forms;
using System.ComponentModel;
using System.Drawing;

namespace DorviTec
{
	public partial class p_userProject:Panel
	{
		/// <summary>
		/// Applies the page set for the unlockMembers row at index. When showing, rows 0, 2 and 3
		/// show all eight pages, row 1 shows all but tabPage2, and row 4 shows all but tabPage1.
		/// When hiding, every row removes all eight pages. Any other index changes nothing. The
		/// message box appears only when the row's column 2 is not empty, and it names the text in
		/// column 4.
		/// </summary>
		private void unlockMembersAction(string item, int index, bool makeVisable)
		{
			switch(index)
			{
			case 0:
				if(makeVisable)
				{
					if(unlockMembers[index, 2] != "")
						MessageBox.Show(unlockMembers[index, 4] + " is now visable.");
					// Pages already present keep their place, while each absent page is appended
					// in this order, so re-added pages follow any page that stayed visible.
					this.ShowHideProjectTabs(tabControl1, tabPage1, true);
					this.ShowHideProjectTabs(tabControl1, tabPage2, true);
					this.ShowHideProjectTabs(tabControl1, tabPage3, true);
					this.ShowHideProjectTabs(tabControl1, tabPage4, true);
					this.ShowHideProjectTabs(tabControl1, tabPage5, true);
					this.ShowHideProjectTabs(tabControl1, tabPage6, true);
					this.ShowHideProjectTabs(tabControl1, tabPage7, true);
					this.ShowHideProjectTabs(tabControl1, tabPage8, true);
				}
				else
				{
					this.ShowHideProjectTabs(tabControl1, tabPage1, false);
					this.ShowHideProjectTabs(tabControl1, tabPage2, false);
					this.ShowHideProjectTabs(tabControl1, tabPage3, false);
					this.ShowHideProjectTabs(tabControl1, tabPage4, false);
					this.ShowHideProjectTabs(tabControl1, tabPage5, false);
					this.ShowHideProjectTabs(tabControl1, tabPage6, false);
					this.ShowHideProjectTabs(tabControl1, tabPage7, false);
					this.ShowHideProjectTabs(tabControl1, tabPage8, false);
				}
				break;
			case 1:
				if(makeVisable)
				{
					if(unlockMembers[index, 2] != "")
						MessageBox.Show(unlockMembers[index, 4] + " is now visable.");
					this.ShowHideProjectTabs(tabControl1, tabPage1, true);
					this.ShowHideProjectTabs(tabControl1, tabPage2, false);
					this.ShowHideProjectTabs(tabControl1, tabPage3, true);
					this.ShowHideProjectTabs(tabControl1, tabPage4, true);
					this.ShowHideProjectTabs(tabControl1, tabPage5, true);
					this.ShowHideProjectTabs(tabControl1, tabPage6, true);
					this.ShowHideProjectTabs(tabControl1, tabPage7, true);
					this.ShowHideProjectTabs(tabControl1, tabPage8, true);
				}
				else
				{
					this.ShowHideProjectTabs(tabControl1, tabPage1, false);
					this.ShowHideProjectTabs(tabControl1, tabPage2, false);
					this.ShowHideProjectTabs(tabControl1, tabPage3, false);
					this.ShowHideProjectTabs(tabControl1, tabPage4, false);
					this.ShowHideProjectTabs(tabControl1, tabPage5, false);
					this.ShowHideProjectTabs(tabControl1, tabPage6, false);
					this.ShowHideProjectTabs(tabControl1, tabPage7, false);
					this.ShowHideProjectTabs(tabControl1, tabPage8, false);
				}
				break; 
			case 2:
				if(makeVisable)
				{
					if(unlockMembers[index, 2] != "")
						MessageBox.Show(unlockMembers[index, 4] + " is now visable.");
					this.ShowHideProjectTabs(tabControl1, tabPage1, true);
					this.ShowHideProjectTabs(tabControl1, tabPage2, true);
					this.ShowHideProjectTabs(tabControl1, tabPage3, true);
					this.ShowHideProjectTabs(tabControl1, tabPage4, true);
					this.ShowHideProjectTabs(tabControl1, tabPage5, true);
					this.ShowHideProjectTabs(tabControl1, tabPage6, true);
					this.ShowHideProjectTabs(tabControl1, tabPage7, true);
					this.ShowHideProjectTabs(tabControl1, tabPage8, true);
				}
				else
				{
					this.ShowHideProjectTabs(tabControl1, tabPage1, false);
					this.ShowHideProjectTabs(tabControl1, tabPage2, false);
					this.ShowHideProjectTabs(tabControl1, tabPage3, false);
					this.ShowHideProjectTabs(tabControl1, tabPage4, false);
					this.ShowHideProjectTabs(tabControl1, tabPage5, false);
					this.ShowHideProjectTabs(tabControl1, tabPage6, false);
					this.ShowHideProjectTabs(tabControl1, tabPage7, false);
					this.ShowHideProjectTabs(tabControl1, tabPage8, false);
				}
				break;
			case 3:
				if(makeVisable)
				{
					if(unlockMembers[index, 2] != "")
						MessageBox.Show(unlockMembers[index, 4] + " is now visable.");
					this.ShowHideProjectTabs(tabControl1, tabPage1, true);
					this.ShowHideProjectTabs(tabControl1, tabPage2, true);
					this.ShowHideProjectTabs(tabControl1, tabPage3, true);
					this.ShowHideProjectTabs(tabControl1, tabPage4, true);
					this.ShowHideProjectTabs(tabControl1, tabPage5, true);
					this.ShowHideProjectTabs(tabControl1, tabPage6, true);
					this.ShowHideProjectTabs(tabControl1, tabPage7, true);
					this.ShowHideProjectTabs(tabControl1, tabPage8, true);
				}
				else
				{
					this.ShowHideProjectTabs(tabControl1, tabPage1, false);
					this.ShowHideProjectTabs(tabControl1, tabPage2, false);
					this.ShowHideProjectTabs(tabControl1, tabPage3, false);
					this.ShowHideProjectTabs(tabControl1, tabPage4, false);
					this.ShowHideProjectTabs(tabControl1, tabPage5, false);
					this.ShowHideProjectTabs(tabControl1, tabPage6, false);
					this.ShowHideProjectTabs(tabControl1, tabPage7, false);
					this.ShowHideProjectTabs(tabControl1, tabPage8, false);
				}
				break;
			case 4:
				if(makeVisable)
				{
					if(unlockMembers[index, 2] != "")
						MessageBox.Show(unlockMembers[index, 4] + " is now visable.");
					this.ShowHideProjectTabs(tabControl1, tabPage1, false);
					this.ShowHideProjectTabs(tabControl1, tabPage2, true);
					this.ShowHideProjectTabs(tabControl1, tabPage3, true);
					this.ShowHideProjectTabs(tabControl1, tabPage4, true);
					this.ShowHideProjectTabs(tabControl1, tabPage5, true);
					this.ShowHideProjectTabs(tabControl1, tabPage6, true);
					this.ShowHideProjectTabs(tabControl1, tabPage7, true);
					this.ShowHideProjectTabs(tabControl1, tabPage8, true);
				}
				else
				{
					this.ShowHideProjectTabs(tabControl1, tabPage1, false);
					this.ShowHideProjectTabs(tabControl1, tabPage2, false);
					this.ShowHideProjectTabs(tabControl1, tabPage3, false);
					this.ShowHideProjectTabs(tabControl1, tabPage4, false);
					this.ShowHideProjectTabs(tabControl1, tabPage5, false);
					this.ShowHideProjectTabs(tabControl1, tabPage6, false);
					this.ShowHideProjectTabs(tabControl1, tabPage7, false);
					this.ShowHideProjectTabs(tabControl1, tabPage8, false);
				}
				break;
			}
		}

		/// <summary>
		/// Runs on the UI thread through the worker 1 pass; the connection result is not used here.
		/// </summary>
		private void DoThisInABackgroundThread()
		{
			tiger.IsHardwareStillConnected();
		}

		/// <summary>
		/// Routes by the Name of the selected page: tabPage6 goes to proj_OTPCommunication,
		/// tabPage7 to proj_DEVRAMCommunication, and every other page to proj_MainCommunication.
		/// Here both flags are false. The other three buttons differ only in the flags: write sets
		/// READ_WRITE_flag and "selected" sets SELECTION_flag.
		/// </summary>
		private void button_readAll_Click(object sender, EventArgs e)
		{
			string tabNumber = null;
			bool READ_WRITE_flag = false;
			bool SELECTION_flag = false;

			tabNumber = tabControl1.SelectedTab.Name;
			READ_WRITE_flag = false;
			SELECTION_flag = false;

			if (tabNumber == "tabPage6")
				proj_OTPCommunication(tabNumber, READ_WRITE_flag, SELECTION_flag);
			else if (tabNumber == "tabPage7")
				proj_DEVRAMCommunication(tabNumber, READ_WRITE_flag, SELECTION_flag);
			else
				proj_MainCommunication(tabNumber, READ_WRITE_flag, SELECTION_flag);

		}

		/// <summary>
		/// Same routing as the read-all button, with READ_WRITE_flag true and SELECTION_flag false.
		/// </summary>
		private void button_writeAll_Click(object sender, EventArgs e)
		{
			string tabNumber = null;
			bool READ_WRITE_flag = false;
			bool SELECTION_flag = false;

			tabNumber = tabControl1.SelectedTab.Name;
			READ_WRITE_flag = true;
			SELECTION_flag = false;

			if (tabNumber == "tabPage6")
				proj_OTPCommunication(tabNumber, READ_WRITE_flag, SELECTION_flag);
			else if (tabNumber == "tabPage7")
				proj_DEVRAMCommunication(tabNumber, READ_WRITE_flag, SELECTION_flag);
			else
				proj_MainCommunication(tabNumber, READ_WRITE_flag, SELECTION_flag);
		}

		/// <summary>
		/// Same routing, with READ_WRITE_flag false and SELECTION_flag true.
		/// </summary>
		private void button_readSelected_Click(object sender, EventArgs e)
		{
			string tabNumber = null;
			bool READ_WRITE_flag = false;
			bool SELECTION_flag = true;

			tabNumber = tabControl1.SelectedTab.Name;
			READ_WRITE_flag = false;
			SELECTION_flag = true;

			if (tabNumber == "tabPage6")
				proj_OTPCommunication(tabNumber, READ_WRITE_flag, SELECTION_flag);
			else if (tabNumber == "tabPage7")
				proj_DEVRAMCommunication(tabNumber, READ_WRITE_flag, SELECTION_flag);
			else
				proj_MainCommunication(tabNumber, READ_WRITE_flag, SELECTION_flag);
		}

		/// <summary>
		/// Same routing, with both READ_WRITE_flag and SELECTION_flag true.
		/// </summary>
		private void button_writeSelected_Click(object sender, EventArgs e)
		{
			string tabNumber = null;
			bool READ_WRITE_flag = false;
			bool SELECTION_flag = false;

			tabNumber = tabControl1.SelectedTab.Name;
			READ_WRITE_flag = true;
			SELECTION_flag = true;

			if (tabNumber == "tabPage6")
				proj_OTPCommunication(tabNumber, READ_WRITE_flag, SELECTION_flag);
			else if (tabNumber == "tabPage7")
				proj_DEVRAMCommunication(tabNumber, READ_WRITE_flag, SELECTION_flag);
			else
				proj_MainCommunication(tabNumber, READ_WRITE_flag, SELECTION_flag);
		}

		private void button_resetGrid_Click(object sender, EventArgs e)
		{
			CommunicationButtonsDeselectGrid();
		}

		private void button_zeroGrid_Click(object sender, EventArgs e)
		{
			CommunicationsButtonsZeroOutGrid();
		}

		private void button_SaveGridToFile_Click(object sender, EventArgs e)
		{
			CommunicationsButtonsSaveGridToFile();
		}

		private void button_RecallGridFromFile_Click(object sender, EventArgs e)
		{
			CommunicationsButtonsRecallGridFromFile();
		}

		/// <summary>
		/// The loop never ends, so once started IsBusy stays true and startBackgroundWorker1 never
		/// starts a second copy. Each pass waits for the UI-thread check before sleeping
		/// BackgroundWorkerSleepIn_ms.
		/// </summary>
		private void backgroundWorker1_DoWork(object sender, DoWorkEventArgs e)
		{
			while (true)
			{
				this.backgroundWorker1_inProject();
				System.Threading.Thread.Sleep(this.BackgroundWorkerSleepIn_ms);
			}
		}

		/// <summary>
		/// The two delegate types have the same shape, and each wraps one UI-thread callback handed
		/// to Invoke.
		/// </summary>
		public delegate void DelegateProjectPanel();
		public delegate void DelegateProjectPanel2();

		public void backgroundWorker1_inProject()
		{
			// Invoke blocks this worker thread until the hardware check has finished on the UI
			// thread, so checks never overlap. Until the panel is on the window there is no
			// thread to invoke on, and the poll waits for the next pass.
			if (this.panel_userProject.IsHandleCreated)
				this.panel_userProject.Invoke(new DelegateProjectPanel(this.ProjectBackgroundThread));
		}

		public void ProjectBackgroundThread()
		{
			DoThisInABackgroundThread();
		}

		/// <summary>
		/// RunWorkerAsync throws InvalidOperationException while the worker is already running, so
		/// the IsBusy guard makes repeated calls harmless.
		/// </summary>
		private void startBackgroundWorker1()
		{
			if (!this.backgroundWorker1.IsBusy)
			{
				this.backgroundWorker1.RunWorkerAsync();
			}
		}

		/// <summary>
		/// Same endless loop as worker 1 but with a fixed 300 ms pause, so the power check repeats
		/// every 300 ms plus the time each check takes on the UI thread.
		/// </summary>
		private void backgroundWorker2_DoWork(object sender, DoWorkEventArgs e)
		{
			while (true)
			{

				this.backgroundWorker2_inProject();

				System.Threading.Thread.Sleep(300);
			}
		}

		/// <summary>
		/// As with worker 1, Invoke waits for AutoPowerDownTiger to finish on the UI thread, and
		/// passes are skipped until the panel's handle exists.
		/// </summary>
		public void backgroundWorker2_inProject()
		{
			if (this.panel_userProject.IsHandleCreated)
				this.panel_userProject.Invoke(new DelegateProjectPanel2(this.ProjectBackgroundThread2));
		}

		public void ProjectBackgroundThread2()
		{
			AutoPowerDownTiger();
		}

		private void startBackgroundWorker2()
		{
			if (!this.backgroundWorker2.IsBusy)
			{
				this.backgroundWorker2.RunWorkerAsync();
			}
		}

		/// <summary>
		/// Acts only while the hardware still answers and CurrentTigerIOStates[26, 1] is "true".
		/// The threshold comes from [24, 1], and [23, 1] holds the power state string that decides
		/// between powering down and up.
		/// </summary>
		private void AutoPowerDownTiger()
		{
			// The 0.5 start value is replaced by the parsed threshold before any comparison, so it
			// never decides anything by itself.
			double PowerdownVoltage = 00.5;
			if (!tiger.IsHardwareStillConnected())
				return;


			if (StorageData.CurrentTigerIOStates[26, 1] == "true")
			{
				// Any exception from parsing, measuring or switching is swallowed, so a failed
				// pass ends quietly and the worker tries again 300 ms later.
				try
				{
					PowerdownVoltage = Convert.ToDouble(StorageData.CurrentTigerIOStates[24, 1]);
					double currentV = tiger.MeasurePWR_DWN_inVolts(4);

					// A reading of -1 records "POWERED_DOWN" and powers down whatever the state.
					// For example, with threshold "1.2", a reading of 0.9 in state "NORM" powers
					// down, and a reading of 1.5 in state "POWERED_DOWN" powers up. A reading
					// equal to the threshold counts as not below.
					if (currentV == -1)
					{
						StorageData.CurrentTigerIOStates[23, 1] = "POWERED_DOWN";
						tiger.PowerDownTiger(StorageData.TIGER_Power_Down_States);
					}
					else if (currentV < PowerdownVoltage)
					{
						if (StorageData.CurrentTigerIOStates[23, 1] == "NORM")
							tiger.PowerDownTiger(StorageData.TIGER_Power_Down_States);
					}
					else if (StorageData.CurrentTigerIOStates[23, 1] == "POWERED_DOWN")
					{
						tiger.PowerUpTiger();
					}
				}
				catch
				{
				}
			}
		}

		/// <summary>
		/// Maximum equals the row count, so each UPDATE call moves the bar one row.
		/// </summary>
		private void progressBar__progressBar_form1__SET_UP(int NumIterations)
		{
			this.progressBar_form1.Minimum = 0;
			this.progressBar_form1.Maximum = NumIterations;
			this.progressBar_form1.Step = 1;
			this.progressBar_form1.Value = 0;
		}

		/// <summary>
		/// Example with 3 rows: the value goes 1, then 2, then 3, which is reset to 0, so the bar
		/// reads empty after the last row. The reset keeps the value from passing Maximum on a
		/// further call.
		/// </summary>
		private void progressBar__progressBar_form1__UPDATE(int NumIterations)
		{
			this.progressBar_form1.Value += 1;
			if ((this.progressBar_form1.Value ) > NumIterations -1)
				this.progressBar_form1.Value = 0;
			
		}

		/// <summary>
		/// Adds the page only when absent and removes it only when present, so repeated calls are
		/// harmless. TabPages.Add appends, so a re-shown page goes to the end of the tab row.
		/// Presence is checked on tabControl1, which is the control every call in this file passes.
		/// </summary>
		public void ShowHideProjectTabs(TabControl tabControl, TabPage page, bool showTab)
		{
			bool tabFlag = tabControl1.TabPages.Contains(page);

			if (showTab)
			{
				if (!tabFlag)
				{
					tabControl.TabPages.Add(page);
				}
			}
			else
			{
				if (tabFlag)
				{
					tabControl.TabPages.Remove(page);
				}
			}

		}

		/// <summary>
		/// Returns true at once when the row's column 2 is empty. Otherwise it asks for the pass
		/// code and returns true only on an exact, case-sensitive match with column 2. The box is
		/// disposed as soon as its answer is read.
		/// </summary>
		private bool DisplayBoxAndCheckIfPassCodeMatches(int index)
		{
			if (unlockMembers[index, 2] != "")
			{
				messageBoxReturnText passCodeBox = new messageBoxReturnText();
				string s = passCodeBox.ShowQuestionBox("What is the pass code?", unlockMembers[index, 2]);
				passCodeBox.Dispose();
				if (s == unlockMembers[index, 2])
					return true;
				return false;
			}
			else
				return true;
		}

		/// <summary>
		/// Looks up item in column 0, and with duplicate names the last matching row wins. An
		/// unknown item returns makeVisable with no other effect. Hidden→show asks for the pass
		/// code and, on a match, records "CURRENTLY_VIEWABLE" and shows the pages. Hidden→hide and
		/// viewable→show change nothing. Viewable→hide records "CURRENTLY_HIDDEN" and removes the
		/// pages. The result tells whether the row ends up viewable.
		/// </summary>
		public bool unlockLockHidenControls(string item, bool makeVisable)
		{
			int Index = 0;
			bool HasBeenFound = false;

			for (int i = 0; i < unlockMembers.GetLength(0); i++)
			{
				if (item == unlockMembers[i, 0])
				{
					Index = i;
					HasBeenFound = true;
				}
			}
			if (!HasBeenFound)
				return makeVisable;

			if (unlockMembers[Index, 3] == "CURRENTLY_HIDDEN" && makeVisable == true)
			{
				bool correctPassCode = DisplayBoxAndCheckIfPassCodeMatches(Index);
				if (correctPassCode)
				{
					unlockMembers[Index, 3] = "CURRENTLY_VIEWABLE";
					unlockMembersAction(item, Index, makeVisable);
					return true;
				}
				else
				{
					return false;
				}
			}
			else if (unlockMembers[Index, 3] == "CURRENTLY_HIDDEN" && makeVisable == false)
			{
				unlockMembers[Index, 3] = "CURRENTLY_HIDDEN";
				return false;
			}
			else if (unlockMembers[Index, 3] == "CURRENTLY_VIEWABLE" && makeVisable == true)
			{
				unlockMembers[Index, 3] = "CURRENTLY_VIEWABLE";
				return true;
			}
			else if (unlockMembers[Index, 3] == "CURRENTLY_VIEWABLE" && makeVisable == false)
			{
				unlockMembers[Index, 3] = "CURRENTLY_HIDDEN";
				unlockMembersAction(item, Index, makeVisable);
				return false;
			}
			// Reached only when column 3 holds neither state string; the error is queued and
			// makeVisable is returned without touching any page.
			ErrorQueue.ErrorHandler("Invalid unlock member inn'unlockLockHidenControls(string Mode, bool makeVisable)'.", true);
			return makeVisable;
		}

		public string getForm1Label_projectString()
		{
			return projectName;
		}

		/// <summary>
		/// A selected page that is not in the list gives index -1, which queues an error and
		/// returns the empty string.
		/// </summary>
		private string getTabNumber()
		{
			string tabNumber = "";
			// The page's place in the designer's order, whichever pages are hidden or were added
			// back at the end: the names below are tabPage3 plus that place, as the grid buttons
			// in .3.cs expect them (tabPage6 is EXT. RAM, tabPage9 is FIFO DATA).
			int index = Array.IndexOf(new TabPage[] { tabPage3, tabPage4, tabPage5, tabPage16, tabPage6, tabPage7, tabPage8 }, tabControl1.SelectedTab);
			string errMessage;

			switch(index)
			{
			case 0:
				tabNumber = "tabPage3";
				break;
			case 1:
				tabNumber = "tabPage4";
				break;
			case 2:
				tabNumber = "tabPage5";
				break;
			case 3:
				tabNumber = "tabPage6";
				break;
			case 4:
				tabNumber = "tabPage7";
				break;
			case 5:
				tabNumber = "tabPage8";
				break;
			case 6:
				tabNumber = "tabPage9";
				break;
			default:
				errMessage = "Invalid tabIndex";
				ErrorQueue.ErrorHandler(errMessage, true);
				break;
			}
			return tabNumber;
		}

		private void button_LoadHEX_DEVRAM_Click(object sender, EventArgs e)
		{
			loadHexFileInto_DEVRAM();
		}



		/// <summary>
		/// Reads the fixed hex file, then programs and/or verifies it as the two DEVRAM check boxes
		/// say, reporting each stage in label_DEVRAM_Message. IsValid is a field set by the open
		/// call; when it is false, the label reports cancellation and nothing is written or read.
		/// </summary>
		private void loadHexFileInto_DEVRAM()
		{
			// ADDRESSLEN and DATALEN are handed to the parser as they stand. Each parsed row holds
			// a hex address in column 0 and hex data in column 1, which is how the writer and
			// verifier read them.
			var ADDRESSLEN = 8;
			var DATALEN = 4;
			label_DEVRAM_Message.ForeColor = Color.Green;
			label_DEVRAM_Message.Text = "Loading .HEX File";
			bool verFlag = false;
			Files HexFileReader = new Files();


			string[] fileTypes = { "hex" };
			string filePath = "c:\\User Project\\";
			string fileName = "R2D24434234141.hex";
			IsValid = HexFileReader.textFileOpenForRead(fileName, fileTypes, filePath);
			var OTP_Address_data_b16 = HexFileReader.TextFileReadWholeFileAndParseAddressData(ADDRESSLEN, DATALEN);
			HexFileReader.textFileClose();

			if (IsValid)
			{
				if (checkBox_ProgramDevRam.Checked == true)
				{
					label_DEVRAM_Message.Text = "Programming DEVRAM";
					for (int i = 0; i < 10; i++)
						Tools.timeDelay(1, "ms");

					FileToSPIDEVRAM(OTP_Address_data_b16, "DEVRAM");
					for (int i = 0; i < 2; i++)
						Tools.timeDelay(1, "ms");
				}
				if (checkBox_VerifyDevRAM.Checked == true)
				{
					ResetOTPVerify();
					label_DEVRAM_Message.Text = "Verifying DEVRAM";
					for (int i = 0; i < 10; i++)
						Tools.timeDelay(1, "ms");
					
					// A failed check raises one summary through ErrorQueue with true, while
					// VerifyMemoryDEVRAM has already queued one line per bad register with false.
					verFlag = VerifyMemoryDEVRAM(OTP_Address_data_b16, "DEVRAM");
					if (verFlag)
						label_DEVRAM_Message.Text = "DEVRAM Verification Successful";
					else
					{
						label_DEVRAM_Message.ForeColor = Color.Red;
						label_DEVRAM_Message.Text = "DEVRAM Verification Unsuccessful";
						string errMessage;
						errMessage = "DEVRAM was NOT successful.  Please check the 'Error' Tab for more information";
						ErrorQueue.ErrorHandler(errMessage, true);
					}
				}
				else
				{
					label_DEVRAM_Message.Text = "DEVRAM Programmed but not Verified";
				}
			}
			else
			{
				label_DEVRAM_Message.Text = "Operation Canceled by User";
				label_DEVRAM_Message.ForeColor = Color.Blue;
			}
		
		}

		/// <summary>
		/// Addresses at or above 8192 are rebased and sent to DEVRAM. Lower addresses go to OTP at
		/// their file address only when checkBox_ProgramOTPMemoryAlso is ticked, and are skipped
		/// otherwise. Returns the array it was given, and a MemSpace other than "DEVRAM" writes
		/// nothing.
		/// </summary>
		private string[,] FileToSPIDEVRAM(string[,] Address_data_b16, string MemSpace)
		{
			if (MemSpace == "DEVRAM")
			{
				int NumAddressData = Address_data_b16.GetLength(0);
				progressBar__progressBar_form1__SET_UP(Address_data_b16.GetLength(0));
				for (int i = 0; i < NumAddressData; i++)
				{
					string FILE_addressBinary = Address_data_b16[i, 0];
					string FILE_dataOPT_BUFFER_b16 = Address_data_b16[i, 1];
					int DorviTecddrOPT_BUFFER_int32 = 0;
					Tools.StringBase16_to_Int32(FILE_addressBinary, ref DorviTecddrOPT_BUFFER_int32);

					//the hex file places the base of the DEVRAM at address 0x2000
					if (DorviTecddrOPT_BUFFER_int32 >= 8192)
					{
						// Example: file address 2010 parses to 8208, becomes 16, and is turned
						// back into hex by Tools.int32_Into_stringBase16 before the write.
						DorviTecddrOPT_BUFFER_int32 -= 8192;
						FILE_addressBinary = Tools.int32_Into_stringBase16(DorviTecddrOPT_BUFFER_int32);
						proj__USSC_Write_DEV_RAM(FILE_addressBinary, FILE_dataOPT_BUFFER_b16);
					}
					else if (checkBox_ProgramOTPMemoryAlso.Checked == true)
						proj__USSC_Write_OTP(FILE_addressBinary, FILE_dataOPT_BUFFER_b16);
					// The bar steps once per row, whether the row was written or skipped, so it
					// keeps pace with the row count set above.
					progressBar__progressBar_form1__UPDATE(Address_data_b16.GetLength(0));

				}
			}
			return Address_data_b16;
		}

		/// <summary>
		/// Reads back each row from the same memory the writer chose and compares the hex strings
		/// exactly. A mismatch is read once more, and only a second mismatch counts and is queued.
		/// Returns true only when no row failed. A MemSpace other than "DEVRAM" reads nothing and
		/// returns true.
		/// </summary>
		private bool VerifyMemoryDEVRAM(string[,] Address_data_b16, string MemSpace)
		{
			int errorCount = 0;
			string OTP_dataAsReadBack = " ";
			string OTP_dataAsReadBack_stringBase16 = " ";
			if (MemSpace == "DEVRAM")
			{

				int NumAddressData = Address_data_b16.GetLength(0);
				progressBar__progressBar_form1__SET_UP(Address_data_b16.GetLength(0));
				for (int i = 0; i < NumAddressData; i++)
				{
					string DorviTecddrOPT_BUFFER_b16 = Address_data_b16[i, 0];
					string TIGER_dataOPT_BUFFER_b16 = Address_data_b16[i, 1];
					Tools.StringBase16_Into_StringBase2(TIGER_dataOPT_BUFFER_b16, false);
					int DorviTecddrOPT_DEV_RAM_int32 = 0;
					Tools.StringBase16_to_Int32(DorviTecddrOPT_BUFFER_b16, ref DorviTecddrOPT_DEV_RAM_int32);

					string rData;		
						
					//the hex file places the base of the DEVRAM at address 0x2000
					if(DorviTecddrOPT_DEV_RAM_int32 >= 8192)
					{
						string DorviTecddrOPT_DEV_RAM_b16 = Tools.int32_Into_stringBase16(DorviTecddrOPT_DEV_RAM_int32 - 8192);
						rData = proj__USSC_Read_DEV_RAM(DorviTecddrOPT_DEV_RAM_b16, "00");
					}
					else if (checkBox_ProgramOTPMemoryAlso.Checked == true)
						rData = proj__USSC_Read_OTP(DorviTecddrOPT_BUFFER_b16, "00");
					else
					{
						// Rows the writer skipped are skipped here too, but the bar still steps so
						// it stays in line with the row count.
						progressBar__progressBar_form1__UPDATE(Address_data_b16.GetLength(0));
						continue;
					}
					OTP_dataAsReadBack = rData;
					var stringLength = OTP_dataAsReadBack.Length;
					// A reply shorter than two characters is passed through Tools.addZeros with
					// width 2 before the exact string comparison.
					if (stringLength < 2)
						OTP_dataAsReadBack_stringBase16 = Tools.addZeros(OTP_dataAsReadBack, 2, true);
					else
						OTP_dataAsReadBack_stringBase16 = OTP_dataAsReadBack;
					if (OTP_dataAsReadBack_stringBase16 != TIGER_dataOPT_BUFFER_b16)
					{
						//Try again for some reason it works the second time.	
						if (DorviTecddrOPT_DEV_RAM_int32 >= 8192)
						{
							string DorviTecddrOPT_DEV_RAM_b16 = Tools.int32_Into_stringBase16(DorviTecddrOPT_DEV_RAM_int32 - 8192);
							rData = proj__USSC_Read_DEV_RAM(DorviTecddrOPT_DEV_RAM_b16, "00");
						
						}
						else
							rData = proj__USSC_Read_OTP(DorviTecddrOPT_BUFFER_b16, "00");
						OTP_dataAsReadBack_stringBase16 = rData;
						OTP_dataAsReadBack = rData;
						stringLength = OTP_dataAsReadBack.Length;
						if (stringLength < 2)
							OTP_dataAsReadBack_stringBase16 = Tools.addZeros(OTP_dataAsReadBack, 2, true);
						else
							OTP_dataAsReadBack_stringBase16 = OTP_dataAsReadBack;
						if (OTP_dataAsReadBack_stringBase16 != TIGER_dataOPT_BUFFER_b16)
						{
							errorCount += 1;
							string errorString;
							// The message names the address as written in the file, not the
							// rebased DEVRAM address.
							errorString = "Register  "
							+ DorviTecddrOPT_BUFFER_b16 +
								",  was programmed to:  " + TIGER_dataOPT_BUFFER_b16 +
								",  but read back:  " + OTP_dataAsReadBack_stringBase16;
							ErrorQueue.ErrorHandler(errorString, false);
						}
					}
					progressBar__progressBar_form1__UPDATE(Address_data_b16.GetLength(0));
				}
			}
			if (errorCount == 0)
				return true;
			return false;
		}

		private void ResetDEVRAMVerify()
		{
		}

		/// <summary>
		/// The socket combo box is set to its first entry before the OTP load starts.
		/// </summary>
		private void button_LoadHEXOTP_Click(object sender, EventArgs e)
		{
			comboBox_Soldered_Socket.SelectedIndex = 0;
			loadHexFileInto_OTP();
		}

		/// <summary>
		/// Reads fourteen OTP locations, two per pass, at "00"+i+"3" and "00"+i+"B" (i = 2 gives
		/// "0023" and "002B"). It joins the replies and compares the whole string with two fixed
		/// patterns. Anything else, including replies of unexpected length, falls to the red
		/// "PROGRAMMED" label.
		/// </summary>
		private void Check_OTP_stat_Click(object sender, EventArgs e)
		{
			string lineOfText = "";
			for (int i = 0; i < 7; i++)
			{
				lineOfText += proj__USSC_Read_OTP("00" + Convert.ToString(i) + "3", "00");
				lineOfText += proj__USSC_Read_OTP("00" + Convert.ToString(i) + "B", "00");
			}
			if (lineOfText == "0000000000000000000000000000")
			{
				OTP_Stat_label.Text = "OTP EMPTY";
				OTP_Stat_label.ForeColor = Color.Green;
			}
			else if (lineOfText == "0202020202020202020000000000")
			{
				OTP_Stat_label.Text = "PROGRAMMED\nto jump to\nDEVRAM";
				OTP_Stat_label.ForeColor = Color.Blue;
			}
			else
			{
				OTP_Stat_label.Text = "PROGRAMMED";
				OTP_Stat_label.ForeColor = Color.Red;
			}
		}

		/// <summary>
		/// Same flow as the DEVRAM loader, except checkBox2 enables programming and checkBox1
		/// verification, and every row goes to OTP at its file address.
		/// </summary>
		private void loadHexFileInto_OTP()
		{
			var ADDRESSLEN = 8;
			var DATALEN = 4;
			label_OTP_Message.ForeColor = Color.Green;
			label_OTP_Message.Text = "Loading .HEX File";
			bool verFlag = false;
			Files HexFileReader = new Files();

			string[] fileTypes = { "hex" };
			string filePath = "c:\\User Project\\";
			string fileName = "R2D24434234141.hex";
			IsValid = HexFileReader.textFileOpenForRead(fileName, fileTypes, filePath);
			var OTP_Address_data_b16 = HexFileReader.TextFileReadWholeFileAndParseAddressData(ADDRESSLEN, DATALEN);
			HexFileReader.textFileClose();

			if (IsValid)
			{
				if (checkBox2.Checked == true)
				{
					label_OTP_Message.Text = "Programming OTP Memory";
					for (int i = 0; i < 10; i++)
						Tools.timeDelay(1, "ms");
					FileToSPIOTP(OTP_Address_data_b16, "OTP");
					for (int i = 0; i < 2; i++)
						Tools.timeDelay(1, "ms");
				}
				if (checkBox1.Checked == true)
				{
					ResetOTPVerify();
					label_OTP_Message.Text = "Verifying OTP Memory";
					for (int i = 0; i < 10; i++)
						Tools.timeDelay(1, "ms");
					
					verFlag = VerifyMemory(OTP_Address_data_b16, "OTP");
					if (verFlag)
						label_OTP_Message.Text = "OTP Memory Verification Successful";
					else
					{
						label_OTP_Message.ForeColor = Color.Red;
						label_OTP_Message.Text = "OTP Memory Verification Unsuccessful";
						string errMessage;
						errMessage = "OTP Progamming was NOT successful.  Please check the 'Error' Tab for more information";
						ErrorQueue.ErrorHandler(errMessage, true);
					}

				}
				else
				{
					label_OTP_Message.Text = "OTP Memory Programmed but not Verified";
				}
			}
			else
			{
				label_OTP_Message.Text = "Operation Canceled by User";
				label_OTP_Message.ForeColor = Color.Blue;
			}
		}

		/// <summary>
		/// Writes every row to OTP at the address as it appears in the file, one bar step per row.
		/// Any other MemSpace writes nothing.
		/// </summary>
		private string[,] FileToSPIOTP(string[,] Address_data_b16, string MemSpace)
		{
			if (MemSpace == "OTP")
			{
				int NumAddressData = Address_data_b16.GetLength(0);
				progressBar__progressBar_form1__SET_UP(Address_data_b16.GetLength(0));
				for (int i = 0; i < NumAddressData; i++)
				{
					string FILE_addressBinary = Address_data_b16[i, 0];
					string FILE_dataOPT_BUFFER_b16 = Address_data_b16[i, 1];
					proj__USSC_Write_OTP(FILE_addressBinary, FILE_dataOPT_BUFFER_b16);
					progressBar__progressBar_form1__UPDATE(Address_data_b16.GetLength(0));

				}
			}
			return Address_data_b16;
		}

		/// <summary>
		/// Same read-back, single retry and error counting as VerifyMemoryDEVRAM, but every row is
		/// read from OTP at its file address, with no skipped rows.
		/// </summary>
		private bool VerifyMemory(string[,] Address_data_b16, string MemSpace)
		{
			int errorCount = 0;
			string OTP_dataAsReadBack = " ";
			string OTP_dataAsReadBack_stringBase16 = " ";
			if (MemSpace == "OTP")
			{

				int NumAddressData = Address_data_b16.GetLength(0);
				progressBar__progressBar_form1__SET_UP(Address_data_b16.GetLength(0));
				for (int i = 0; i < NumAddressData; i++)
				{
					string DorviTecddrOPT_BUFFER_b16 = Address_data_b16[i, 0];
					string TIGER_dataOPT_BUFFER_b16 = Address_data_b16[i, 1];
					Tools.StringBase16_Into_StringBase2(TIGER_dataOPT_BUFFER_b16, false);
					OTP_dataAsReadBack = proj__USSC_Read_OTP(DorviTecddrOPT_BUFFER_b16, "00");
					var stringLength = OTP_dataAsReadBack.Length;
					if (stringLength < 2)
						OTP_dataAsReadBack_stringBase16 = Tools.addZeros(OTP_dataAsReadBack, 2, true);
					else
						OTP_dataAsReadBack_stringBase16 = OTP_dataAsReadBack;
					if (OTP_dataAsReadBack_stringBase16 != TIGER_dataOPT_BUFFER_b16)
					{
						//Try again for some reason it works the second time.						
						OTP_dataAsReadBack = proj__USSC_Read_OTP(DorviTecddrOPT_BUFFER_b16, "00");
						OTP_dataAsReadBack_stringBase16 = OTP_dataAsReadBack;
						stringLength = OTP_dataAsReadBack.Length;
						if (stringLength < 2)
							OTP_dataAsReadBack_stringBase16 = Tools.addZeros(OTP_dataAsReadBack, 2, true);
						else
							OTP_dataAsReadBack_stringBase16 = OTP_dataAsReadBack;
						if (OTP_dataAsReadBack_stringBase16 != TIGER_dataOPT_BUFFER_b16)
						{
							errorCount += 1;
							string errorString;
							errorString = "Register  "
							+ DorviTecddrOPT_BUFFER_b16 +
								",  was programmed to:  " + TIGER_dataOPT_BUFFER_b16 +
								",  but read back:  " + OTP_dataAsReadBack_stringBase16;
							ErrorQueue.ErrorHandler(errorString, false);
						}
					}
					progressBar__progressBar_form1__UPDATE(Address_data_b16.GetLength(0));
				}
			}
			if (errorCount == 0)
				return true;
			return false;
		}

		private void ResetOTPVerify()
		{
		}


		/// <summary>
		/// With Tag "One" it writes 00 to "2F" through proj__USSC_WriteSocket_TI_TEST and flips to
		/// "Zero" with the red image. With "Zero" it writes 01 and flips back to "One" with the
		/// green image. Any other Tag value does nothing.
		/// </summary>
		private void button_microResetSocket_Click_1(object sender, EventArgs e)
		{
			var state = this.button_microResetSocket.Tag;
			string s = state.ToString();
			if (s == "One")
			{
				proj__USSC_WriteSocket_TI_TEST("2F", "00");
				button_microResetSocket.BackgroundImage = global::DorviTec.Properties.Resources.redDotbutton;
				button_microResetSocket.Tag = "Zero";
			}
			else if (s == "Zero")
			{
				proj__USSC_WriteSocket_TI_TEST("2F", "01");
				button_microResetSocket.BackgroundImage = global::DorviTec.Properties.Resources.greenDotbutton;
				button_microResetSocket.Tag = "One";
			}
		}

		/// <summary>
		/// Powers the world on at every click, then passes port "2", pin list {"14"}, all-low
		/// outputs and no delay to LIN_RxTx. The two states differ only in the direction string, as
		/// the inline comments mark.
		/// </summary>
		private void button_GPIO_Wave_Click(object sender, EventArgs e)
		{
			var state = this.button_GPIO_Wave.Tag;
			string s = state.ToString();
			bool[] pins = new bool[4];
			string[] portList = new string[1] { "14" };
			string port = "2";
			tiger.setWorldPowerON();

			if (s == "One")
			{
				button_GPIO_Wave.BackgroundImage = global::DorviTec.Properties.Resources.redDotbutton;
				button_GPIO_Wave.Tag = "Zero";
				string pin_Direction = "100110";		//Input
				string pin_Out = "000000";				//All low
				int delay = 0;							//no Delay
				pins = new bool[4];
				tiger.LIN_RxTx(port, portList, pin_Direction, pin_Out, delay, ref pins);
			}
			else if (s == "Zero")
			{
				button_GPIO_Wave.BackgroundImage = global::DorviTec.Properties.Resources.greenDotbutton;
				button_GPIO_Wave.Tag = "One";
				string pin_Direction = "100101";    //Output
				string pin_Out = "000000";          //All low
				int delay = 0;                      //no Delay
				pins = new bool[4];
				tiger.LIN_RxTx(port, portList, pin_Direction, pin_Out, delay, ref pins);
			}
		}

		/// <summary>
		/// Each change first calls micro_reset_TI_Test_Customer(true), then writes "E9" as 00 when
		/// leaving "One" or 04 when leaving "Zero". datapath_output is disabled while this button
		/// shows "One", so these buttons never turn both outputs on together.
		/// </summary>
		private void LNA_output_Click(object sender, EventArgs e)
		{
			var state = this.LNA_output.Tag;
			string s = state.ToString();
			if (s == "One")
			{
				micro_reset_TI_Test_Customer(true);
				proj__USSC_Write_ESFR("E9", "00");
				LNA_output.BackgroundImage = global::DorviTec.Properties.Resources.redDotbutton;
				LNA_output.Tag = "Zero";
				datapath_output.Enabled = true;
			}
			else if (s == "Zero")
			{
				micro_reset_TI_Test_Customer(true);
				proj__USSC_Write_ESFR("E9", "04");
				LNA_output.BackgroundImage = global::DorviTec.Properties.Resources.greenDotbutton;
				LNA_output.Tag = "One";
				datapath_output.Enabled = false;
			}
		}

		/// <summary>
		/// Mirror of the LNA toggle: turning on writes E9 = 01 and E5 = 03, and turning off writes
		/// 00 to both. LNA_output is disabled while this button shows "One".
		/// </summary>
		private void datapath_output_Click(object sender, EventArgs e)
		{
			var state = this.datapath_output.Tag;
			string s = state.ToString();
			if (s == "One")
			{
				micro_reset_TI_Test_Customer(true);
				proj__USSC_Write_ESFR("E9", "00");
				proj__USSC_Write_ESFR("E5", "00");
				datapath_output.BackgroundImage = global::DorviTec.Properties.Resources.redDotbutton;
				datapath_output.Tag = "Zero";
				LNA_output.Enabled = true;
			}
			else if (s == "Zero")
			{
				micro_reset_TI_Test_Customer(true);
				proj__USSC_Write_ESFR("E9", "01");
				proj__USSC_Write_ESFR("E5", "03");
				datapath_output.BackgroundImage = global::DorviTec.Properties.Resources.greenDotbutton;
				datapath_output.Tag = "One";
				LNA_output.Enabled = false;

			}
		}

		/// <summary>
		/// Brings the micro reset and test-register unlock buttons to the requested state. It
		/// writes only for a button whose Tag shows the other state, so a call that changes nothing
		/// sends nothing. Setting writes "2F" = 01, then "2C" as 02, 01 and 04 in that order, and
		/// clearing writes 00 to each. The image, Tag and message label follow each write.
		/// </summary>
		private void micro_reset_TI_Test(bool set)
		{

			if (set == true)
			{
				if (button_Micro_Reset.Tag == "Zero")
				{
					proj__USSC_Write_TI_TEST("2F", "01");
					button_Micro_Reset.BackgroundImage = global::DorviTec.Properties.Resources.greenDotbutton;
					button_Micro_Reset.Tag = "One";
					label_Micro_Reset_Message.ForeColor = Color.Green;
					label_Micro_Reset_Message.Text = "  Micro in Reset   ";
				}
				if (button_Unlock_TITEST.Tag == "Zero")
				{
					proj__USSC_Write_TI_TEST("2C", "02");
					proj__USSC_Write_TI_TEST("2C", "01");
					proj__USSC_Write_TI_TEST("2C", "04");
					button_Unlock_TITEST.BackgroundImage = global::DorviTec.Properties.Resources.greenDotbutton;
					button_Unlock_TITEST.Tag = "One";
					label_Unlock_TITEST_Message.ForeColor = Color.Green;
					label_Unlock_TITEST_Message.Text = "  TEST REG is Not Locked   ";
				}

			}
			else if (set == false)
			{
				if (button_Micro_Reset.Tag == "One")
				{
					proj__USSC_Write_TI_TEST("2F", "00");
					button_Micro_Reset.BackgroundImage = global::DorviTec.Properties.Resources.redDotbutton;
					button_Micro_Reset.Tag = "Zero";
					label_Micro_Reset_Message.ForeColor = Color.Red;
					label_Micro_Reset_Message.Text = "  Micro Not in Reset   ";
				}
				if (button_Unlock_TITEST.Tag == "One")
				{
					proj__USSC_Write_TI_TEST("2C", "00");
					button_Unlock_TITEST.BackgroundImage = global::DorviTec.Properties.Resources.redDotbutton;
					button_Unlock_TITEST.Tag = "Zero";
					label_Unlock_TITEST_Message.ForeColor = Color.Red;
					label_Unlock_TITEST_Message.Text = "  TEST REG is Locked   ";
				}
			}
		}
	}
}
