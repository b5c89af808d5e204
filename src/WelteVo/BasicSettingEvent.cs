/*
 * Wires event handlers onto the controls of the ProjectForm's Basic settings page, so the form and
 * all its control arrays must exist before this class is constructed. Most click handlers show a
 * help message only while Project_Struct.HelpFlag is set, then reset the cursor and clear the
 * flag, so each help request answers one click. Plain-text boxes pass the whole form to
 * CommonEvent.RunStrToHex when they lose focus. Hex cells accept only hex digits and backspace,
 * are blanked on entry with the old text kept in TempStringData, and on leave are either
 * zero-padded or restored before CommonEvent.RunHexToStr runs. Selection changes call
 * CommonEvent.CheckState or ListCount, or toggle Ifont.
 */
using System;
using System.Windows.Forms;

using BradeDex;
using RenteTo;

namespace WelteVo {
	public partial class BasicSettingEvent  {
		/// <summary>
		/// The form every handler reads and writes through: HelpFlag, the From cursor and the Basic
		/// controls.
		/// </summary>
		public ProjectForm Project_Struct;
		/// <summary>
		/// Holds the text the focused hex cell had on entry. Line_Hex_Enter sets it and
		/// Line_Hex_Leave reads it and clears it when the cell is left empty. All hex cells share
		/// this one field, so it relies on each cell's Enter being followed by its own Leave.
		/// </summary>
		public String TempStringData;

		/// <summary>
		/// Each += adds a subscription, so constructing this class twice for the same form makes
		/// every handler run twice per event.
		/// </summary>
		public BasicSettingEvent(ProjectForm pProject_Struct) {
			Project_Struct = pProject_Struct;

			Project_Struct.Basic.Ifont.Click += new System.EventHandler(this.Ifont_Click);

			Project_Struct.Basic.CompoundWord.Click += new System.EventHandler(this.CompoundWord_Click);
			Project_Struct.Basic.CompoundWord.SelectedIndexChanged += new System.EventHandler(CompoundWord_SelectedIndexChanged);

			Project_Struct.Basic.standbymode.Click += new System.EventHandler(this.standbymode_Click);
			Project_Struct.Basic.standbymode.SelectedIndexChanged += new System.EventHandler(this.standbymode_SelectedIndexChanged);

			Project_Struct.Basic.welcome_Graphic_start.Click += new System.EventHandler(this.welcome_Graphic_start_Click);
			Project_Struct.Basic.welcome_Graphic_start.SelectedIndexChanged += new System.EventHandler(welcome_Graphic_start_SelectedIndexChanged);

			Project_Struct.Basic.welcome_Graphic_end.Click += new System.EventHandler(this.welcome_Graphic_end_Click); 
			Project_Struct.Basic.welcome_speed.Click += new System.EventHandler(welcome_speed_Click);

			Project_Struct.Basic.Line1_String.Click += new System.EventHandler(this.Line1String_Click);
			Project_Struct.Basic.Line2_String.Click += new System.EventHandler(this.Line2String_Click);

			Project_Struct.Basic.Line1_String.Leave += new System.EventHandler(LineString_Leave);
			Project_Struct.Basic.Line2_String.Leave += new System.EventHandler(LineString_Leave);

			Project_Struct.Basic.Line1_scroll.Click += new System.EventHandler(this.Line1Scroll_Click);
			Project_Struct.Basic.Line2_scroll.Click += new System.EventHandler(this.Line2Scroll_Click);
			// Temp1 and Temp2 index the hex-cell arrays. Textx must hold at least 20 boxes and
			// Textx2 at least 40, or the loops throw IndexOutOfRangeException.
			int Temp1, Temp2;
			for (Temp1=0 ;Temp1 < 20 ;Temp1+=1 ) {
				Project_Struct.Basic.Textx[Temp1].KeyPress += new System.Windows.Forms.KeyPressEventHandler(Line_Hex_KeyPress);
				Project_Struct.Basic.Textx[Temp1].Leave += new System.EventHandler(Line_Hex_Leave);
				Project_Struct.Basic.Textx[Temp1].Enter += new System.EventHandler(Line_Hex_Enter);
			}
			for (Temp2=0 ;Temp2 < 40 ;Temp2+=1 ) {
				Project_Struct.Basic.Textx2[Temp2].KeyPress += new System.Windows.Forms.KeyPressEventHandler(Line_Hex_KeyPress);
				Project_Struct.Basic.Textx2[Temp2].Leave += new System.EventHandler(Line_Hex_Leave);
				Project_Struct.Basic.Textx2[Temp2].Enter += new System.EventHandler(Line_Hex_Enter);
			}
//line 9 lines 1~9 screen save textbox
			Project_Struct.Basic.Line9_Textbox1.Click += new System.EventHandler(this.Line2String_Click);
			Project_Struct.Basic.Line9_Textbox2.Click += new System.EventHandler(this.Line2String_Click);
			Project_Struct.Basic.Line9_Textbox3.Click += new System.EventHandler(this.Line2String_Click);
			Project_Struct.Basic.Line9_Textbox4.Click += new System.EventHandler(this.Line2String_Click);
			Project_Struct.Basic.Line9_Textbox5.Click += new System.EventHandler(this.Line2String_Click);
			Project_Struct.Basic.Line9_Textbox6.Click += new System.EventHandler(this.Line2String_Click);
			Project_Struct.Basic.Line9_Textbox7.Click += new System.EventHandler(this.Line2String_Click);
			Project_Struct.Basic.Line9_Textbox8.Click += new System.EventHandler(this.Line2String_Click);
			Project_Struct.Basic.Line9_Textbox9.Click += new System.EventHandler(this.Line2String_Click);
			// All nine Line9 boxes share Line2String_Click, so help on any of them shows the
			// 40-character second-line text. They also share LineString_Leave with Line1 and
			// Line2.
			Project_Struct.Basic.Line9_Textbox1.Leave += new System.EventHandler(LineString_Leave);
			Project_Struct.Basic.Line9_Textbox2.Leave += new System.EventHandler(LineString_Leave);
			Project_Struct.Basic.Line9_Textbox3.Leave += new System.EventHandler(LineString_Leave);
			Project_Struct.Basic.Line9_Textbox4.Leave += new System.EventHandler(LineString_Leave);
			Project_Struct.Basic.Line9_Textbox5.Leave += new System.EventHandler(LineString_Leave);
			Project_Struct.Basic.Line9_Textbox6.Leave += new System.EventHandler(LineString_Leave);
			Project_Struct.Basic.Line9_Textbox7.Leave += new System.EventHandler(LineString_Leave);
			Project_Struct.Basic.Line9_Textbox8.Leave += new System.EventHandler(LineString_Leave);
			Project_Struct.Basic.Line9_Textbox9.Leave += new System.EventHandler(LineString_Leave);
			// Each of Line9_Textx1 to Line9_Textx9 must hold at least 40 boxes, and each cell gets
			// the same three hex handlers as the Textx cells.
			for (Temp1=0 ;Temp1 < 40 ;Temp1+=1 ) {
				Project_Struct.Basic.Line9_Textx1[Temp1].KeyPress += new System.Windows.Forms.KeyPressEventHandler(Line_Hex_KeyPress);
				Project_Struct.Basic.Line9_Textx1[Temp1].Leave += new System.EventHandler(Line_Hex_Leave);
				Project_Struct.Basic.Line9_Textx1[Temp1].Enter += new System.EventHandler(Line_Hex_Enter);
				Project_Struct.Basic.Line9_Textx2[Temp1].KeyPress += new System.Windows.Forms.KeyPressEventHandler(Line_Hex_KeyPress);
				Project_Struct.Basic.Line9_Textx2[Temp1].Leave += new System.EventHandler(Line_Hex_Leave);
				Project_Struct.Basic.Line9_Textx2[Temp1].Enter += new System.EventHandler(Line_Hex_Enter);
				Project_Struct.Basic.Line9_Textx3[Temp1].KeyPress += new System.Windows.Forms.KeyPressEventHandler(Line_Hex_KeyPress);
				Project_Struct.Basic.Line9_Textx3[Temp1].Leave += new System.EventHandler(Line_Hex_Leave);
				Project_Struct.Basic.Line9_Textx3[Temp1].Enter += new System.EventHandler(Line_Hex_Enter);
				Project_Struct.Basic.Line9_Textx4[Temp1].KeyPress += new System.Windows.Forms.KeyPressEventHandler(Line_Hex_KeyPress);
				Project_Struct.Basic.Line9_Textx4[Temp1].Leave += new System.EventHandler(Line_Hex_Leave);
				Project_Struct.Basic.Line9_Textx4[Temp1].Enter += new System.EventHandler(Line_Hex_Enter);
				Project_Struct.Basic.Line9_Textx5[Temp1].KeyPress += new System.Windows.Forms.KeyPressEventHandler(Line_Hex_KeyPress);
				Project_Struct.Basic.Line9_Textx5[Temp1].Leave += new System.EventHandler(Line_Hex_Leave);
				Project_Struct.Basic.Line9_Textx5[Temp1].Enter += new System.EventHandler(Line_Hex_Enter);
				Project_Struct.Basic.Line9_Textx6[Temp1].KeyPress += new System.Windows.Forms.KeyPressEventHandler(Line_Hex_KeyPress);
				Project_Struct.Basic.Line9_Textx6[Temp1].Leave += new System.EventHandler(Line_Hex_Leave);
				Project_Struct.Basic.Line9_Textx6[Temp1].Enter += new System.EventHandler(Line_Hex_Enter);
				Project_Struct.Basic.Line9_Textx7[Temp1].KeyPress += new System.Windows.Forms.KeyPressEventHandler(Line_Hex_KeyPress);
				Project_Struct.Basic.Line9_Textx7[Temp1].Leave += new System.EventHandler(Line_Hex_Leave);
				Project_Struct.Basic.Line9_Textx7[Temp1].Enter += new System.EventHandler(Line_Hex_Enter);
				Project_Struct.Basic.Line9_Textx8[Temp1].KeyPress += new System.Windows.Forms.KeyPressEventHandler(Line_Hex_KeyPress);
				Project_Struct.Basic.Line9_Textx8[Temp1].Leave += new System.EventHandler(Line_Hex_Leave);
				Project_Struct.Basic.Line9_Textx8[Temp1].Enter += new System.EventHandler(Line_Hex_Enter);
				Project_Struct.Basic.Line9_Textx9[Temp1].KeyPress += new System.Windows.Forms.KeyPressEventHandler(Line_Hex_KeyPress);
				Project_Struct.Basic.Line9_Textx9[Temp1].Leave += new System.EventHandler(Line_Hex_Leave);
				Project_Struct.Basic.Line9_Textx9[Temp1].Enter += new System.EventHandler(Line_Hex_Enter);
			}

			// VFDMode is the only combo box here wired with SelectedIndexChanged before Click.
			Project_Struct.Basic.VFDMode.SelectedIndexChanged += new System.EventHandler(VFDMode_SelectedIndexChanged);
			Project_Struct.Basic.VFDMode.Click += new System.EventHandler(VFDMode_Click);
		}
		/// <summary>
		/// Shows the shared help pattern. Something outside this class sets HelpFlag, and the next
		/// click on a wired control shows its message. Clearing the flag makes later clicks act
		/// normally, and the cursor on From goes back to the default.
		/// </summary>
		private void Ifont_Click(object sender, System.EventArgs e) {
			if (Project_Struct.HelpFlag == true) {
				MessageBox.Show("Here included total 36 countries of languages, you could select one language as the main language setting of TD777.","Help");
				Project_Struct.From.Cursor=System.Windows.Forms.Cursors.Default;
				Project_Struct.HelpFlag = false;
			}
		}
		private void CompoundWord_Click(object sender, System.EventArgs e) {
			if (Project_Struct.HelpFlag == true) {
				MessageBox.Show("Select which kind of compound word you would like to apply.","Help");
				Project_Struct.From.Cursor=System.Windows.Forms.Cursors.Default;
				Project_Struct.HelpFlag = false;
			}
		}
		/// <summary>
		/// Index 0 enables Ifont. Any other index disables it, including -1 when nothing is
		/// selected.
		/// </summary>
		private void CompoundWord_SelectedIndexChanged(object sender, System.EventArgs e) {
			if (Project_Struct.Basic.CompoundWord.SelectedIndex == 0) {
				Project_Struct.Basic.Ifont.Enabled = true;
			}
			else {
				Project_Struct.Basic.Ifont.Enabled = false;
			}
		}
		private void standbymode_Click(object sender, System.EventArgs e) {
			if (Project_Struct.HelpFlag == true) {
				MessageBox.Show("TD777 support 2 types of screensaver setting, one is Scrolling Message with Steady Graphic, and the other is Scrolling Graphic with Steady Message.", "Help");
				Project_Struct.From.Cursor=System.Windows.Forms.Cursors.Default;
				Project_Struct.HelpFlag = false;
			}
		}

		/// <summary>
		/// Builds a new CommonEvent on every change and hands it the whole form. This class keeps
		/// no state of its own between calls.
		/// </summary>
		private void standbymode_SelectedIndexChanged(object sender, System.EventArgs e) {
			CommonEvent CommonEvent_Form = new CommonEvent();
			CommonEvent_Form.CheckState(Project_Struct);
		}

		private void welcome_Graphic_start_Click(object sender, System.EventArgs e) {
			if (Project_Struct.HelpFlag == true) {
				MessageBox.Show("TD777 could save 14 graphics. So when you choose the “2x20 with Scrolling Graphic” as the screensaver mode, you could assign the graphic scrolling order. Start from which graphic number and end at which graphic number.","Help");
				Project_Struct.From.Cursor=System.Windows.Forms.Cursors.Default;
				Project_Struct.HelpFlag = false;
			}
		}
		private void welcome_Graphic_end_Click(object sender, System.EventArgs e) {
			if (Project_Struct.HelpFlag == true) {
				MessageBox.Show("TD777 could save 14 graphics. So when you choose the “2x20 with Scrolling Graphic” as the screensaver mode, you could assign the graphic scrolling order. Start from which graphic number and end at which graphic number.","Help");
				Project_Struct.From.Cursor=System.Windows.Forms.Cursors.Default;
				Project_Struct.HelpFlag = false;
			}
		}
		/// <summary>
		/// Only a change of the start graphic runs ListCount here. welcome_Graphic_end is wired for
		/// help clicks alone.
		/// </summary>
		private void welcome_Graphic_start_SelectedIndexChanged(object sender, System.EventArgs e) {
			CommonEvent CommonEvent_Form = new CommonEvent();
			CommonEvent_Form.ListCount(Project_Struct);
		}
		private void welcome_speed_Click(object sender, System.EventArgs e) {
			if (Project_Struct.HelpFlag == true) {
				MessageBox.Show("Apply the graphic scrolling speed or flipping  frequency here.","Help");
				Project_Struct.From.Cursor=System.Windows.Forms.Cursors.Default;
				Project_Struct.HelpFlag = false;
			}
		}
		/// <summary>
		/// The message lists the five line layouts and the graphic size each leaves room for.
		/// </summary>
		private void VFDMode_Click(object sender, System.EventArgs e) {
			if (Project_Struct.HelpFlag == true) {
				MessageBox.Show("TD777 has 2 kinds of character size. Big character (24x48) and small character (24x24). Therefore TD777 has 5 types of character lines.\n1. Small character with 2 lines, graphic size: 182(H)x480(W)\n2. Small character with 4 lines, graphic size: 134(H)x480(W)\n3. Small character with 9 lines, no graphic could be shown.\n4. Big character with 2 lines, graphic size: 134(H)x480(W) \n5. Big character with 4 lines, no graphic could be shown.","Help");
				Project_Struct.From.Cursor=System.Windows.Forms.Cursors.Default;
				Project_Struct.HelpFlag = false;
			}
		}

		private void Line1String_Click(object sender, System.EventArgs e) {
			if (Project_Struct.HelpFlag == true) {
				MessageBox.Show("Enter your Screensaver message here, the first line could content 20 characters.","Help");
				Project_Struct.From.Cursor=System.Windows.Forms.Cursors.Default;
				Project_Struct.HelpFlag = false;
			}
		}
		/// <summary>
		/// Also serves the nine Line9 text boxes, so they all show this second-line message.
		/// </summary>
		private void Line2String_Click(object sender, System.EventArgs e) {
			if (Project_Struct.HelpFlag == true) {
				MessageBox.Show("Enter your Screensaver message here, the second line could content 40 characters.","Help");
				Project_Struct.From.Cursor=System.Windows.Forms.Cursors.Default;
				Project_Struct.HelpFlag = false;
			}
		}
		/// <summary>
		/// Ignores sender. RunStrToHex gets the whole form, so leaving any one string box runs the
		/// conversion the same way.
		/// </summary>
		private void LineString_Leave(object sender, System.EventArgs e) {
			CommonEvent CommonEvent_Form = new CommonEvent();
			CommonEvent_Form.RunStrToHex(Project_Struct);
		}
		/// <summary>
		/// Starts by rejecting the key and then re-allows 0-9, A-F, a-f and character 8. For
		/// example 'G' stays Handled and never reaches the box, while '7' or 'c' is typed normally.
		/// Case is left as typed.
		/// </summary>
		public void Line_Hex_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e) {
			e.Handled = true;
			if (e.KeyChar >= '0' && e.KeyChar <= '9') {
				e.Handled = false;
			}
			if (e.KeyChar >= 'A' && e.KeyChar <= 'F') {
				e.Handled = false;
			}
			if (e.KeyChar >= 'a' && e.KeyChar <= 'f') {
				e.Handled = false;
			}
			// Character 8 is backspace, so the user can still delete digits.
			if (e.KeyChar == 8) {
				e.Handled = false;
			}
		}
		/// <summary>
		/// Blanks the cell so the user types a fresh value. The old text is kept so Line_Hex_Leave
		/// can put it back if nothing is typed.
		/// </summary>
		private void Line_Hex_Enter(object sender, System.EventArgs e) {
			TextBox Temp_TextBox = (TextBox) sender;
			TempStringData = Temp_TextBox.Text;
			Temp_TextBox.Text = "";
			// The help message comes after the cell is cleared, so the cell is empty while the
			// message shows.
			if (Project_Struct.HelpFlag == true) {
				MessageBox.Show("Enter your Screensaver message here in HEX mode. If you need to enter some special symbol or character, HEX mode could easily achieve that.","Help");
				Project_Struct.From.Cursor=System.Windows.Forms.Cursors.Default;
				Project_Struct.HelpFlag = false;
			}
		}
		/// <summary>
		/// Non-empty text is left-padded with zeros to four characters before conversion. Empty
		/// text means the user typed nothing, so the value saved on entry comes back. RunHexToStr
		/// runs in both cases.
		/// </summary>
		private void Line_Hex_Leave(object sender, System.EventArgs e) {
			TextBox e_Temp;
			uint Temp_uint;
			int Temp_int;
			CommonEvent CommonEvent_Form = new CommonEvent();
			e_Temp = (TextBox) sender;
			if (e_Temp.Text != "") {
				Temp_int = e_Temp.Text.Length;
				// Only lengths 1 to 3 are padded. Text of four or more characters passes
				// unchanged.
				if (Temp_int < 4) {
					// Counts down from 4 minus the length, adding one "0" each pass. For "A" it
					// runs 3 times to give "000A", and for "1F" it runs twice to give "001F".
					for (Temp_uint = (uint) (4-Temp_int) ; Temp_uint > 0 ; Temp_uint-=1) {
						e_Temp.Text = "0" + e_Temp.Text;
					}
				}
				CommonEvent_Form.RunHexToStr(Project_Struct);
			}
			else {
				// Restores the entry-time text so an untouched cell keeps its value.
				// TempStringData is then cleared so the next cell starts fresh.
				e_Temp.Text = TempStringData;
				CommonEvent_Form.RunHexToStr(Project_Struct);
				TempStringData = "";
			}
		}

		/// <summary>
		/// Line1Scroll and Line2Scroll only answer help clicks here. Their checked state is not
		/// read in this class.
		/// </summary>
		private void Line1Scroll_Click(object sender, System.EventArgs e) {
			if (Project_Struct.HelpFlag == true) {
				MessageBox.Show("Apply here if you need Line 1 message to scroll.","Help");
				Project_Struct.From.Cursor=System.Windows.Forms.Cursors.Default;
				Project_Struct.HelpFlag = false;
			}
		}
		private void Line2Scroll_Click(object sender, System.EventArgs e) {
			if (Project_Struct.HelpFlag == true) {
				MessageBox.Show("Apply here if you need Line 2 message to scroll.","Help");
				Project_Struct.From.Cursor=System.Windows.Forms.Cursors.Default;
				Project_Struct.HelpFlag = false;
			}
		}
	}
}
