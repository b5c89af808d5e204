/*
 * Moves the display's settings between the setup pages, the device on the serial port, and setting
 * files. SettingToBlock and ColorToBlock pack the pages into a 157-byte settings block and a
 * 540-byte colour block, and ShowSetting unpacks the same two blocks back into the pages. Reading
 * from the device and loading a file both end in ShowSetting; saving and downloading both use the
 * two packers. Downloads go out through Download as 768-byte frames that start with 27 101. When
 * HelpFlag is set, each click handler only shows a hint, restores the cursor and clears the flag.
 */
using System;
using System.IO;
using System.IO.Ports;
using System.Windows.Forms;
using BradeDex;
using MeldeVio;	//Common COM Object
using GarriTo;	//Common ExUtility Object
using RenteTo;

namespace IxmeTra
{
	//=================================================================================
	//◆get, download, load and save the display's settings
	//=================================================================================
	public partial class ControlEvent
	{
		//=================================================================================
		//The settings block, 157 bytes: byte 0 is 170, bytes 1 to 11 the selected entries of
		//SettingLists, 12 and 13 the two scroll boxes, 14 to 53 Line 1 and 54 to 133 Line 2
		//(each hex box's value, high byte first), the rest 0.
		//=================================================================================
		const int SettingSize = 157;
		/// <summary>
		/// TD777_CommonDownSetColor fills this colour block and TD777_CommonGetSetColor reads it; a
		/// setting file is the settings block followed by these 540 bytes, 697 in all.
		/// </summary>
		const int ColorSize = 540;
		const int Line1Scroll = 12, Line2Scroll = 13, Line1Hex = 14, Line2Hex = 54;

		/// <summary>
		/// List i is stored at byte 1 + i, so reordering this array moves every entry in the block
		/// and makes files written under the old order load into the wrong lists.
		/// </summary>
		private ComboBox[] SettingLists()
		{
			ProjectBasic Basic = Project_Struct.Basic;
			ProjectAdvice Advice = Project_Struct.Advice;
			// The screensaver mode comes before the speed and the VFD mode it can change, and the
			// start graphic before the end list it rebuilds.
			return new ComboBox[] { Basic.Ifont, Basic.CompoundWord, Basic.standbymode, Basic.welcome_Graphic_start, Basic.welcome_Graphic_end, Basic.welcome_speed, Basic.VFDMode, Advice.Command, Advice.BaudRate, Advice.standby, Advice.Passthru };
		}

		private byte[] SettingToBlock()
		{
			byte[] Setting = new byte[SettingSize];
			ComboBox[] Lists = SettingLists();
			Setting[0] = 170;
			for (int i = 0; i < Lists.Length; i++)
			{
				// A SelectedIndex of -1 (nothing selected) is cast to 255, which ShowSetting later
				// finds out of range, so that list is left as it is.
				Setting[1 + i] = (byte)Lists[i].SelectedIndex;
			}
			Setting[Line1Scroll] = (byte)(Project_Struct.Basic.Line1_scroll.Checked ? 1 : 0);
			Setting[Line2Scroll] = (byte)(Project_Struct.Basic.Line2_scroll.Checked ? 1 : 0);
			PutHex(Setting, Line1Hex, Project_Struct.Basic.Textx);
			PutHex(Setting, Line2Hex, Project_Struct.Basic.Textx2);
			return Setting;
		}

		/// <summary>
		/// Puts a settings block and its colours into the pages, with no hints on the way.
		/// </summary>
		private unsafe void ShowSetting(byte[] Setting, byte[] Color)
		{
			CommonEvent Common_Event = new CommonEvent();
			ComboBox[] Lists = SettingLists();

			Project_Struct.initFlag = false;
			for (int i = 0; i < Lists.Length; i++)
			{
				// An index past the end of the list, such as 255 or a value from a longer list, is
				// skipped, so the list keeps its current choice.
				if (Setting[1 + i] < Lists[i].Items.Count)
				{
					Lists[i].SelectedIndex = Setting[1 + i];
				}
			}
			Project_Struct.Basic.Line1_scroll.Checked = Setting[Line1Scroll] != 0;
			Project_Struct.Basic.Line2_scroll.Checked = Setting[Line2Scroll] != 0;
			GetHex(Setting, Line1Hex, Project_Struct.Basic.Textx);
			GetHex(Setting, Line2Hex, Project_Struct.Basic.Textx2);
			Common_Event.RunHexToStr(Project_Struct);
			// fixed stops the array from moving while the callee works through the raw pointer;
			// ColorToBlock, Download and GetSetVFD_Click pin their arrays the same way.
			fixed (byte* pColor = Color)
			{
				Common_Event.TD777_CommonGetSetColor(Project_Struct, (sbyte*)pColor);
			}
			Project_Struct.initFlag = true;
		}

		private unsafe byte[] ColorToBlock()
		{
			byte[] Color = new byte[ColorSize];
			fixed (byte* pColor = Color)
			{
				new CommonEvent().TD777_CommonDownSetColor(Project_Struct, (sbyte*)pColor);
			}
			return Color;
		}

		//each hex box as two bytes, high byte first; an empty box is 0
		private void PutHex(byte[] Buff, int Offset, TextBox[] HexBoxes)
		{
			for (int i = 0; i < HexBoxes.Length; i++)
			{
				// Convert.ToInt32 with base 16 throws FormatException on text that is not hex, and
				// only the low 16 bits are stored: "1A2B" gives 0x1A, then 0x2B.
				int Value = HexBoxes[i].Text == "" ? 0 : Convert.ToInt32(HexBoxes[i].Text, 16);
				Buff[Offset + i * 2] = (byte)(Value >> 8);
				Buff[Offset + i * 2 + 1] = (byte)Value;
			}
		}

		private void GetHex(byte[] Buff, int Offset, TextBox[] HexBoxes)
		{
			for (int i = 0; i < HexBoxes.Length; i++)
			{
				int Value = Buff[Offset + i * 2] << 8 | Buff[Offset + i * 2 + 1];
				// A stored 0 comes back as an empty box, so a box that held "0000" returns empty;
				// other values are padded to four uppercase digits, with 0x1A becoming "001A".
				HexBoxes[i].Text = Value == 0 ? "" : Value.ToString("X4");
			}
		}

		//sends 768 bytes with Send1B65 and says whether it worked
		private unsafe void Download(byte[] Buff, string Success)
		{
			COMMONCOM COMMONCOMCtrl = new COMMONCOM();
			SerialPort VFDCOM = new SerialPort();
			VFDCOM.DtrEnable = true;
			bool Done;
			fixed (byte* pBuff = Buff)
			{
				Done = COMMONCOMCtrl.Send1B65(VFDCOM, Project_Struct.groupBox.ComPort.Text, Project_Struct.groupBox.Baud.SelectedIndex, (sbyte*)pBuff);
			}
			MessageBox.Show(Done ? Success : "Connect Error !!", "TD777 Setup Utility");
		}

		private unsafe void GetSetVFD_Click(Object sender, EventArgs e)
		{
			if (Project_Struct.HelpFlag)
			{
				MessageBox.Show("Get the current setting of TD777 and show it in this Utility.", "Help");
				Project_Struct.From.Cursor = Cursors.Default;
				Project_Struct.HelpFlag = false;
				return;
			}
			COMMONCOM COMMONCOMCtrl = new COMMONCOM();
			SerialPort VFDCOM = new SerialPort();
			VFDCOM.DtrEnable = true;
			byte[] Setting = new byte[SettingSize];
			byte[] Color = new byte[ColorSize];
			bool Done;

			// Disabling panel1 blocks its controls while the transfer runs; it is enabled again
			// after either outcome.
			Project_Struct.panel1.Enabled = false;
			fixed (byte* pSetting = Setting, pColor = Color)
			{
				Done = COMMONCOMCtrl.TD777_GetSetting(VFDCOM, Project_Struct.groupBox.ComPort.Text, Project_Struct.groupBox.Baud.SelectedIndex, (sbyte*)pSetting, (sbyte*)pColor);
			}
			// The pages change only after a successful read; on failure they keep what they
			// already showed.
			if (Done)
			{
				ShowSetting(Setting, Color);
				MessageBox.Show("Get Setting Success!!!", "TD777 Setup Utility");
			}
			else
			{
				MessageBox.Show("Connect Error !!", "TD777 Setup Utility");
			}
			Project_Struct.panel1.Enabled = true;
		}

		private void DowSetToVFD_Click(Object sender, EventArgs e)
		{
			if (Project_Struct.HelpFlag)
			{
				MessageBox.Show("Download all the setting of this Utility to TD777.", "Help");
				Project_Struct.From.Cursor = Cursors.Default;
				Project_Struct.HelpFlag = false;
				return;
			}
			// 27 101, the settings block, the colours, then zeros.
			byte[] Buff = new byte[768];
			Buff[0] = 27;
			Buff[1] = 101;
			// The settings block fills bytes 2 to 158 and the colours fill bytes 159 to 698; bytes
			// 699 to 767 stay 0.
			SettingToBlock().CopyTo(Buff, 2);
			ColorToBlock().CopyTo(Buff, 2 + SettingSize);
			Download(Buff, "Download Setting Success!!!");
		}

		private void Line9DowSetToVFD_Click(Object sender, EventArgs e)
		{
			if (Project_Struct.HelpFlag)
			{
				MessageBox.Show("Download the 9 lines of scroll text to TD777.", "Help");
				Project_Struct.From.Cursor = Cursors.Default;
				Project_Struct.HelpFlag = false;
				return;
			}
			// 27 101 9, then the nine lines of 40 hex boxes, then zeros.
			byte[] Buff = new byte[768];
			TextBox[][] HexBoxes = new CommonEvent().HexLines(Project_Struct);
			Buff[0] = 27;
			Buff[1] = 101;
			Buff[2] = 9;
			for (int i = 0; i < 9; i++)
			{
				// Line i starts at 3 + i * 80, so the ninth line (i = 8) fills bytes 643 to 722
				// and bytes 723 to 767 stay 0. The nine lines are HexLines entries 2 to 10.
				PutHex(Buff, 3 + i * 80, HexBoxes[2 + i]);
			}
			Download(Buff, "Download Scroll Text Success!!!");
		}

		//=================================================================================
		//A setting file holds the settings block and the colours, as the display takes them.
		//=================================================================================
		private void SaveSetFile_Click(Object sender, EventArgs e)
		{
			if (Project_Struct.HelpFlag)
			{
				MessageBox.Show("Save all the setting of this Utility to a setting file.", "Help");
				Project_Struct.From.Cursor = Cursors.Default;
				Project_Struct.HelpFlag = false;
				return;
			}
			SaveFileDialog FileDialog1 = new SaveFileDialog();
			FileDialog1.Filter = "Setting Files(*.set) | *.set";
			FileDialog1.FileName = "";
			FileDialog1.ShowDialog();
			// FileName is cleared before the dialog opens, so it is still empty when the dialog is
			// cancelled, and then nothing is written.
			if (FileDialog1.FileName != "")
			{
				FileStream SetFile = new FileStream(FileDialog1.FileName, FileMode.Create);
				SetFile.Write(SettingToBlock(), 0, SettingSize);
				SetFile.Write(ColorToBlock(), 0, ColorSize);
				SetFile.Close();
			}
		}

		private void LoadSetFile_Click(Object sender, EventArgs e)
		{
			if (Project_Struct.HelpFlag)
			{
				MessageBox.Show("Load the setting from a setting file you saved before.", "Help");
				Project_Struct.From.Cursor = Cursors.Default;
				Project_Struct.HelpFlag = false;
				return;
			}
			OpenFileDialog FileDialog1 = new OpenFileDialog();
			FileDialog1.Filter = "Setting Files(*.set) | *.set";
			FileDialog1.FileName = "";
			FileDialog1.ShowDialog();
			if (FileDialog1.FileName != "")
			{
				byte[] SetFile = File.ReadAllBytes(FileDialog1.FileName);
				// Only a file of exactly 697 bytes whose first byte is the block's 170 marker is
				// accepted; any other file leaves the pages unchanged.
				if (SetFile.Length != SettingSize + ColorSize || SetFile[0] != 170)
				{
					MessageBox.Show("File Error!!", "TD777 Setup Utility");
					return;
				}
				byte[] Setting = new byte[SettingSize];
				byte[] Color = new byte[ColorSize];
				Array.Copy(SetFile, 0, Setting, 0, SettingSize);
				Array.Copy(SetFile, SettingSize, Color, 0, ColorSize);
				ShowSetting(Setting, Color);
			}
		}

		private void Reload_Click(Object sender, EventArgs e)
		{
			if (Project_Struct.HelpFlag)
			{
				MessageBox.Show("Read the language list again from the Language file.", "Help");
				Project_Struct.From.Cursor = Cursors.Default;
				Project_Struct.HelpFlag = false;
				return;
			}
			// A new initForm is created here only to run LoadLanguageList.
			new initForm().LoadLanguageList();
		}
	}
}
