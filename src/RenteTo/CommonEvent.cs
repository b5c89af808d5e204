/*
 * Helpers for the project form. They enable panels for the chosen standby mode, fill the
 * end-graphic list and move the highlight between menu tabs or font-color modes. They also convert
 * between text lines and their per-character hex boxes. Two unsafe methods move a 270-entry color
 * table between a raw device buffer and the form's pSetColor memory. Reading swaps each entry's
 * two bytes and adds 1 so the values fit GetColor's 1-based numbers, and writing reverses that for
 * the page, line or char mode held in FontColor.FontMode. The serial helpers refresh the port list
 * and probe each port with a settings read.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Runtime.InteropServices;
using System.IO.Ports;
using BradeDex;
using MeldeVio;
namespace RenteTo
{
	public class CommonEvent
	{
		public void CheckState(ProjectForm Project_Struct){
			// The index is saved here and restored after the switch, so whatever the mode changes
			// below trigger, welcome_speed keeps its selection.
			int WelcomeSpeedTemp=Project_Struct.Basic.welcome_speed.SelectedIndex;
			switch(Project_Struct.Basic.standbymode.SelectedIndex){
				case 0:
					Project_Struct.Basic.ScreenSet_panel.Enabled=false;
					Project_Struct.Menu.Line9ScrollSetting.Enabled=false;
					// The explanation appears only while initFlag is set.
					if(Project_Struct.initFlag){
						MessageBox.Show("This mode could only show one graphic with scrolling 2 lines of characters, which\nwould be the first graphic you insert.","TD777 Setup Utility");
						}
					break;
				case 1:
					Project_Struct.Basic.ScreenSet_panel.Enabled=true;
					Project_Struct.Menu.Line9ScrollSetting.Enabled=false;
					break;
				case 2:
					Project_Struct.Basic.ScreenSet_panel.Enabled=true;
					Project_Struct.Menu.Line9ScrollSetting.Enabled=false;
					if(Project_Struct.initFlag){
						MessageBox.Show("In this mode you could show several graphics, and the graphic scrolling speed could\nbe adjusted below.","TD777 Setup Utility");
						}
					break;
				case 3:
					// Modes 3 and 4 force VFDMode to its third entry, and only mode 3 enables the
					// nine-line scroll tab; an index of -1 or above 4 changes nothing but the
					// restore.
					Project_Struct.Basic.VFDMode.SelectedIndex=2;
					Project_Struct.Basic.ScreenSet_panel.Enabled=false;
					Project_Struct.Menu.Line9ScrollSetting.Enabled=true;
					break;
				case 4:
					Project_Struct.Basic.VFDMode.SelectedIndex=2;
					Project_Struct.Basic.ScreenSet_panel.Enabled=false;
					Project_Struct.Menu.Line9ScrollSetting.Enabled=false;
					break;

				default:
					break;
			}
			Project_Struct.Basic.welcome_speed.SelectedIndex=WelcomeSpeedTemp;
		}
		/// <summary>
		/// For a start index s below 14, the end list holds s+1 through 14 as text; for example,
		/// s=10 gives "11" to "14", and no selection (-1) gives "0" to "14".
		/// </summary>
		public void ListCount(ProjectForm Project_Struct){
			Project_Struct.Basic.welcome_Graphic_end.Items.Clear();
			if(Project_Struct.Basic.welcome_Graphic_start.SelectedIndex<14){
				for(int i=Project_Struct.Basic.welcome_Graphic_start.SelectedIndex+1;i<15;i++){
						Project_Struct.Basic.welcome_Graphic_end.Items.Add(Convert.ToString(i));
					}
				}
			// Selects the first end entry, one past the start; this needs the list non-empty, so
			// the start index must be below 14.
			Project_Struct.Basic.welcome_Graphic_end.SelectedIndex=0;
		}
		/// <summary>
		/// Switches the tab and records its index in Menu.Index, then clears all five menu labels
		/// before highlighting Label, so the highlight moves rather than adds.
		/// </summary>
		public void Select(ProjectForm Project_Struct,Label Label,int SelectItem){
			Project_Struct.ProjectTabControl1.SelectedIndex=SelectItem;
			Project_Struct.Menu.Index=SelectItem;
			this.Reset(Project_Struct);
			Label.BorderStyle=System.Windows.Forms.BorderStyle.FixedSingle;
			Label.ForeColor=Color.Blue;
			Label.BackColor=Color.FromArgb(200,255,227);
		}
		/// <summary>
		/// Unselected look for the menu labels: black text on gray 150,150,150.
		/// </summary>
		public void Reset(ProjectForm Project_Struct){
			Project_Struct.Menu.MenuBasicSetting.ForeColor=Color.Black;
			Project_Struct.Menu.MenuFontColorSetting.ForeColor=Color.Black;
			Project_Struct.Menu.MenuGraphicSetting.ForeColor=Color.Black;
			Project_Struct.Menu.MenuAdvancedSetting.ForeColor=Color.Black;
			Project_Struct.Menu.Line9ScrollSetting.ForeColor=Color.Black;

			Project_Struct.Menu.MenuBasicSetting.BackColor=Color.FromArgb(150,150,150);
			Project_Struct.Menu.MenuFontColorSetting.BackColor=Color.FromArgb(150,150,150);
			Project_Struct.Menu.MenuGraphicSetting.BackColor=Color.FromArgb(150,150,150);
			Project_Struct.Menu.MenuAdvancedSetting.BackColor=Color.FromArgb(150,150,150);
			Project_Struct.Menu.Line9ScrollSetting.BackColor=Color.FromArgb(150,150,150);
		}
		/// <summary>
		/// FontMode records the choice (0 page, 1 line, 2 char) that the color writer below uses;
		/// any other value hides all three panels.
		/// </summary>
		public void FontModeSelect(ProjectForm Project_Struct,Label Label,int SelectItem){
			Project_Struct.FontColor.FontMode=SelectItem;
			this.FontModeReset(Project_Struct);
			switch (SelectItem) {
					//Page---------
				case 0:
					Project_Struct.FontColor.PageModepanel.Visible=true;
					break;
					//Line---------
				case 1:
					Project_Struct.FontColor.LineModepanel.Visible=true;
					break;
					//Char---------
				case 2:
					Project_Struct.FontColor.CharModepanel.Visible=true;
					break;
				default:
					break;
			}
			Label.BorderStyle=System.Windows.Forms.BorderStyle.FixedSingle;
			Label.ForeColor=Color.Blue;
			Label.BackColor=Color.FromArgb(200,255,227);
		}
		public void FontModeReset(ProjectForm Project_Struct){
			Project_Struct.FontColor.CharModepanel.Visible=false;
			Project_Struct.FontColor.LineModepanel.Visible=false;
			Project_Struct.FontColor.PageModepanel.Visible=false;
			
			Project_Struct.FontColor.FontCharMode.ForeColor=Color.Black;
			Project_Struct.FontColor.FontLineMode.ForeColor=Color.Black;
			Project_Struct.FontColor.FontPageMode.ForeColor=Color.Black;
			
			Project_Struct.FontColor.FontCharMode.BackColor=Color.FromArgb(150,150,150);
			Project_Struct.FontColor.FontLineMode.BackColor=Color.FromArgb(150,150,150);
			Project_Struct.FontColor.FontPageMode.BackColor=Color.FromArgb(150,150,150);
		}
		/// <summary>
		/// The buffer holds 270 two-byte entries (540 bytes); pSetColor must have room for the same
		/// 540 bytes.
		/// </summary>
		public unsafe void TD777_CommonGetSetColor(ProjectForm Project_Struct,sbyte *cColorSetBuff)
		{
			// Each entry's bytes are swapped and raised by 1: buffer bytes 2i and 2i+1 land at
			// 2i+1 (back color) and 2i (fore color). A pair 3,1 becomes back 4 (Fuchsia) and fore
			// 2 (Black).
			for(int i=0; i<270; i++ )
			{
				*((sbyte *)(Project_Struct.pSetColor)+i*2+1)=(sbyte)((*(cColorSetBuff+i*2))+1);
				*((sbyte *)(Project_Struct.pSetColor)+i*2)=(sbyte)((*(cColorSetBuff+i*2+1))+1);
				// Entry 0 also sets the page sample, and every 30th entry sets its line sample;
				// entry 60 feeds aColorLineSet[2], so the nine line samples come from entries 0,
				// 30 … 240.
				if(i==0)
				{
					Project_Struct.FontColor.aColorPageSet.BackColor =this.GetColor(*((byte *)(Project_Struct.pSetColor)+1));	
					Project_Struct.FontColor.aColorPageSet.ForeColor =this.GetColor(*((byte *)(Project_Struct.pSetColor)));	
				}
				if(i%30==0)
				{
					Project_Struct.FontColor.aColorLineSet[i/30].BackColor=this.GetColor(*((byte *)(Project_Struct.pSetColor)+i*2+1));
					Project_Struct.FontColor.aColorLineSet[i/30].ForeColor=this.GetColor(*((byte *)(Project_Struct.pSetColor)+i*2));
				}
				Project_Struct.FontColor.aColorSet[i].BackColor=this.GetColor(*((byte *)(Project_Struct.pSetColor)+i*2+1));
				Project_Struct.FontColor.aColorSet[i].ForeColor=this.GetColor(*((byte *)(Project_Struct.pSetColor)+i*2));
			}
			// After loading, the form always shows char mode, since colors were read per entry;
			// these steps repeat FontModeSelect for the FontCharMode label.
			Label char_mode=Project_Struct.FontColor.FontCharMode;
			Project_Struct.FontColor.FontMode=2;
			this.FontModeReset(Project_Struct);
			Project_Struct.FontColor.CharModepanel.Visible=true;
			char_mode.BorderStyle=System.Windows.Forms.BorderStyle.FixedSingle;
			char_mode.ForeColor=Color.Blue;
			char_mode.BackColor=Color.FromArgb(200,255,227);
		}
		/// <summary>
		/// Writes 270 entries back, undoing the swap and the +1; a FontMode outside 0 to 2 leaves
		/// the buffer untouched.
		/// </summary>
		public unsafe void TD777_CommonDownSetColor(ProjectForm Project_Struct,sbyte *cColorSetBuff)
		{
			switch(Project_Struct.FontColor.FontMode)
			{
				// Page mode copies entry 0 into all 270 entries.
				case 0:
					for(int i=0; i<270; i++ )
					{
						*(cColorSetBuff+i*2)=(sbyte)((*((byte *)(Project_Struct.pSetColor)+1))-1);
						*(cColorSetBuff+i*2+1)=(sbyte)((*((byte *)(Project_Struct.pSetColor)))-1);
					}
					break;
				//--line----
				case 1:
					int offset;
				for(int i=0; i<270; i++ )
				{
					// Line mode uses the first entry of each group of 30: offset is i/30 times 60
					// bytes, so entry 45 takes entry 30's bytes at offsets 60 and 61.
					offset=((i/30))*60;
					*(cColorSetBuff+i*2)=(sbyte)((*((byte *)(Project_Struct.pSetColor)+1+offset))-1);
					*(cColorSetBuff+i*2+1)=(sbyte)((*((byte *)(Project_Struct.pSetColor)+offset))-1);
				}
					break;
					
					
				//--char----
				
				case 2:
					// Char mode writes each entry from its own slot, the exact inverse of the
					// read.
					for(int i=0; i<270; i++ )
					{
						*(cColorSetBuff+i*2)=(sbyte)((*((byte *)(Project_Struct.pSetColor)+i*2+1))-1);
						*(cColorSetBuff+i*2+1)=(sbyte)((*((byte *)(Project_Struct.pSetColor)+i*2))-1);
					}
					break;
				default:
					break;
			}
		}
		/// <summary>
		/// Each text line beside its row of hex boxes: Line 1 with 20 boxes, Line 2 and the nine
		/// scroll lines with 40 each.
		/// </summary>
		public TextBox[][] HexLines(ProjectForm Project_Struct){
			// Both arrays must keep the same order: index i here pairs with index i in TextLines,
			// 11 lines each.
			ProjectBasic Basic=Project_Struct.Basic;
			return new TextBox[][]{Basic.Textx,Basic.Textx2,Basic.Line9_Textx1,Basic.Line9_Textx2,Basic.Line9_Textx3,Basic.Line9_Textx4,Basic.Line9_Textx5,Basic.Line9_Textx6,Basic.Line9_Textx7,Basic.Line9_Textx8,Basic.Line9_Textx9};
		}
		public TextBox[] TextLines(ProjectForm Project_Struct){
			ProjectBasic Basic=Project_Struct.Basic;
			return new TextBox[]{Basic.Line1_String,Basic.Line2_String,Basic.Line9_Textbox1,Basic.Line9_Textbox2,Basic.Line9_Textbox3,Basic.Line9_Textbox4,Basic.Line9_Textbox5,Basic.Line9_Textbox6,Basic.Line9_Textbox7,Basic.Line9_Textbox8,Basic.Line9_Textbox9};
		}
		/// <summary>
		/// Each character of a line goes to its hex box as four hex digits ("A" is 0041); boxes
		/// past the end of the text are emptied.
		/// </summary>
		public void RunStrToHex(ProjectForm Project_Struct){
			TextBox[][] HexBoxes=this.HexLines(Project_Struct);
			TextBox[] Lines=this.TextLines(Project_Struct);
			for(int i=0;i<Lines.Length;i++){
				for(int j=0;j<HexBoxes[i].Length;j++){
					// Characters beyond a line's box count get no box and are dropped from the hex
					// view.
					if(j<Lines[i].Text.Length){
						HexBoxes[i][j].Text=((int)Lines[i].Text[j]).ToString("X4");
					}
					else{
						HexBoxes[i][j].Text="";
					}
				}
			}
		}
		/// <summary>
		/// Each line is rebuilt from its non-empty hex boxes, in order.
		/// </summary>
		public void RunHexToStr(ProjectForm Project_Struct){
			TextBox[][] HexBoxes=this.HexLines(Project_Struct);
			TextBox[] Lines=this.TextLines(Project_Struct);
			for(int i=0;i<Lines.Length;i++){
				string Text="";
				foreach(TextBox HexBox in HexBoxes[i]){
					// Empty boxes are skipped, so a gap does not end the line; a box holding
					// non-hex text makes Convert.ToInt32 throw FormatException.
					if(HexBox.Text!=""){
						Text+=(char)Convert.ToInt32(HexBox.Text,16);
					}
				}
				Lines[i].Text=Text;
			}
		}
		/// <summary>
		/// Lists the serial ports again, keeping the chosen one when it is still there.
		/// </summary>
		public void CheckCOMPort(ProjectForm Project_Struct){
			// The chosen name is saved before Clear; IndexOf returns -1 when that port is gone,
			// which leaves nothing selected.
			string Current=Project_Struct.groupBox.ComPort.Text;
			Project_Struct.groupBox.ComPort.Items.Clear();
			Project_Struct.groupBox.ComPort.Items.AddRange(SerialPort.GetPortNames());
			Project_Struct.groupBox.ComPort.SelectedIndex=Project_Struct.groupBox.ComPort.Items.IndexOf(Current);
		}
		/// <summary>
		/// Adds the serial ports to the list and selects the first entry on which the display
		/// answers the settings read; when none answers nothing is selected.
		/// </summary>
		public unsafe void ScanTD777COMPort(ProjectForm Project_Struct){
			// Stack buffers for the settings read: 157 setting bytes and 540 color bytes, the size
			// of the 270-entry color table; each try overwrites them.
			COMMONCOM COMMONCOMCtrl=new COMMONCOM();
			sbyte* SettingBuff=stackalloc sbyte[157];
			sbyte* ColorBuff=stackalloc sbyte[540];
			// Ports already in the list are not added again, so existing entries stay.
			foreach(string PortName in SerialPort.GetPortNames()){
				if(!Project_Struct.groupBox.ComPort.Items.Contains(PortName)){
					Project_Struct.groupBox.ComPort.Items.Add(PortName);
				}
			}
			// Ports are tried in list order with the current baud index; the first that answers is
			// selected and the rest are not tried.
			for(int i=0;i<Project_Struct.groupBox.ComPort.Items.Count;i++){
				SerialPort VFDCOM=new SerialPort();
				VFDCOM.DtrEnable=true;
				if(COMMONCOMCtrl.TD777_GetSetting(VFDCOM,Project_Struct.groupBox.ComPort.Items[i].ToString(),Project_Struct.groupBox.Baud.SelectedIndex,SettingBuff,ColorBuff)){
					Project_Struct.groupBox.ComPort.SelectedIndex=i;
					return;
				}
			}
		}
		/// <summary>
		/// Maps a stored color number to a color: 1 is Cyan, 2 Black, up to 16 Yellow; 0 and
		/// anything above 16 fall back to White, the same as 15.
		/// </summary>
		public Color GetColor(int NO){
			switch (NO-1) {
				
				case 0:
					return Color.Cyan;
				case 1:
					return Color.Black;
				case 2:
					return Color.Blue;
				case 3:
					return Color.Fuchsia;
				case 4:
					return Color.Gray;
				case 5:
					return Color.Green;

				case 6:
					return Color.Lime;
					
				case 7:
					return Color.Maroon;
				case 8:
					return Color.Navy;
				case 9:
					return Color.Olive;
					
				case 10:
					return Color.Purple;
				case 11:
					return Color.Red;
					
				case 12:
					return Color.Silver;
				case 13:
					return Color.Teal;
					
				case 14:
					return Color.White;	
				case 15:
					return Color.Yellow;
					
					
				default:
					return Color.White;	
					
			}
		}
	}
}
