/*
 * Drives the font-color page: it picks an editing mode, builds a sample foreground/background
 * color pair, and paints that pair onto a grid of 270 cell labels, nine line swatches and one page
 * swatch. It also sends typed text or HEX to the device over a serial port. The constructor wires
 * every handler, so it must run before any of them can fire. All handlers share the ProjectForm
 * passed in, reading FontColor.FontMode and HelpFlag and writing through the unsafe SampleColor
 * and pSetColor buffers. While HelpFlag is set, several clicks show a help text, restore the
 * cursor and clear the flag instead of doing their normal work.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using BradeDex;
using RenteTo;	//Common COM Object
using System.IO.Ports;
using MeldeVio;	//Common COM Object

namespace NormeVio
{
	//=================================================================================
	//◆use to dealing with form control event ,file , tooltips etc
	//=================================================================================
	public class FontColorSettingEvent
	{
		/// <summary>
		/// Shared form state that every handler reads and writes: the FontColor controls, the group
		/// box with port and baud, HelpFlag, and the SampleColor and pSetColor byte buffers.
		/// </summary>
		public ProjectForm Project_Struct;	//project form struct
		
		/// <summary>
		/// Sets the mode tags and idle colors first, then attaches the handlers, so the tags
		/// already exist when MouseEnter or Click first reads them.
		/// </summary>
		public FontColorSettingEvent(ProjectForm pProject_Struct)
		{
			//=================================================================================
			//initial variable
			//=================================================================================
			Project_Struct = pProject_Struct;	//main form object

			//Difference select mode lable tag
			Project_Struct.FontColor.FontPageMode.Tag=0;//Page mode
			// The tags are boxed ints 0, 1 and 2 and are compared with FontColor.FontMode. Click
			// unboxes them with a direct (int) cast, so they must stay int values; a short or
			// string tag would throw there.
			Project_Struct.FontColor.FontLineMode.Tag=1;	//Line mode
			Project_Struct.FontColor.FontCharMode.Tag=2;	//Character mode

			//Initial label color
			Project_Struct.FontColor.FontCharMode.ForeColor = Color.Black;
			// Black text on gray is the idle look, and it is the same look that MouseLeave
			// restores, so a label that has been hovered and left matches one that was never
			// touched.
			Project_Struct.FontColor.FontLineMode.ForeColor = Color.Black;
			Project_Struct.FontColor.FontPageMode.ForeColor = Color.Black;
			
			// The gray background set here must match the value used in MouseLeave; if the two
			// differ, the labels change shade after the first hover.
			Project_Struct.FontColor.FontCharMode.BackColor = Color.FromArgb (150,150,150);
			Project_Struct.FontColor.FontLineMode.BackColor = Color.FromArgb (150,150,150);
			Project_Struct.FontColor.FontPageMode.BackColor = Color.FromArgb (150,150,150);
			//-----------------------------------------------------------------
			//Label gift effect event (move on/move away) 
			//-----------------------------------------------------------------
			Project_Struct.FontColor.FontCharMode.MouseEnter+=new System.EventHandler(MouseEnter);
			// The three mode labels share one enter handler and one leave handler, and each
			// handler works on whichever label is the sender.
			Project_Struct.FontColor.FontLineMode.MouseEnter+=new System.EventHandler(MouseEnter);
			Project_Struct.FontColor.FontPageMode.MouseEnter+=new System.EventHandler(MouseEnter);
			Project_Struct.FontColor.FontCharMode.MouseLeave+=new System.EventHandler(MouseLeave);
			Project_Struct.FontColor.FontLineMode.MouseLeave+=new System.EventHandler(MouseLeave);
			Project_Struct.FontColor.FontPageMode.MouseLeave+=new System.EventHandler(MouseLeave);
			//-----------------------------------------------------------------
			//select font mode event
			//-----------------------------------------------------------------
			Project_Struct.FontColor.FontCharMode.Click+=new System.EventHandler(Click);
			// One Click handler serves all three modes; the sender's Tag tells it which mode was
			// clicked.
			Project_Struct.FontColor.FontLineMode.Click+=new System.EventHandler(Click);
			Project_Struct.FontColor.FontPageMode.Click+=new System.EventHandler(Click);
			//-----------------------------------------------------------------
			//click the color select by sender is object name
			//-----------------------------------------------------------------
			Project_Struct.FontColor.labelCB1.Click+=new System.EventHandler(ColorFontClick);	//select color mode click
			// ColorFontClick reads each swatch's BackColor as the color to show and its Tag as the
			// code to store, so every labelCB swatch needs both set before it is clicked.
			Project_Struct.FontColor.labelCB2.Click+=new System.EventHandler(ColorFontClick);	//select color mode click
			Project_Struct.FontColor.labelCB3.Click+=new System.EventHandler(ColorFontClick);	//select color mode click
			Project_Struct.FontColor.labelCB4.Click+=new System.EventHandler(ColorFontClick);	//select color mode click
			Project_Struct.FontColor.labelCB5.Click+=new System.EventHandler(ColorFontClick);	//select color mode click
			Project_Struct.FontColor.labelCB6.Click+=new System.EventHandler(ColorFontClick);	//select color mode click
			Project_Struct.FontColor.labelCB7.Click+=new System.EventHandler(ColorFontClick);	//select color mode click
			Project_Struct.FontColor.labelCB8.Click+=new System.EventHandler(ColorFontClick);	//select color mode click
			Project_Struct.FontColor.labelCB9.Click+=new System.EventHandler(ColorFontClick);	//select color mode click
			Project_Struct.FontColor.labelCB10.Click+=new System.EventHandler(ColorFontClick);	//select color mode click
			Project_Struct.FontColor.labelCB11.Click+=new System.EventHandler(ColorFontClick);	//select color mode click
			Project_Struct.FontColor.labelCB12.Click+=new System.EventHandler(ColorFontClick);	//select color mode click
			Project_Struct.FontColor.labelCB13.Click+=new System.EventHandler(ColorFontClick);	//select color mode click
			Project_Struct.FontColor.labelCB14.Click+=new System.EventHandler(ColorFontClick);	//select color mode click
			Project_Struct.FontColor.labelCB15.Click+=new System.EventHandler(ColorFontClick);	//select color mode click
			Project_Struct.FontColor.labelCB16.Click+=new System.EventHandler(ColorFontClick);	//select color mode click
			
			
			// The labelCG swatches feed the background half of the sample pair, in the same way
			// the labelCB swatches feed the foreground half.
			Project_Struct.FontColor.labelCG1.Click+=new System.EventHandler(ColorBackClick);	//select color mode click
			Project_Struct.FontColor.labelCG2.Click+=new System.EventHandler(ColorBackClick);	//select color mode click
			Project_Struct.FontColor.labelCG3.Click+=new System.EventHandler(ColorBackClick);	//select color mode click
			Project_Struct.FontColor.labelCG4.Click+=new System.EventHandler(ColorBackClick);	//select color mode click
			Project_Struct.FontColor.labelCG5.Click+=new System.EventHandler(ColorBackClick);	//select color mode click
			Project_Struct.FontColor.labelCG6.Click+=new System.EventHandler(ColorBackClick);	//select color mode click
			Project_Struct.FontColor.labelCG7.Click+=new System.EventHandler(ColorBackClick);	//select color mode click
			Project_Struct.FontColor.labelCG8.Click+=new System.EventHandler(ColorBackClick);	//select color mode click
			Project_Struct.FontColor.labelCG9.Click+=new System.EventHandler(ColorBackClick);	//select color mode click
			Project_Struct.FontColor.labelCG10.Click+=new System.EventHandler(ColorBackClick);	//select color mode click
			Project_Struct.FontColor.labelCG11.Click+=new System.EventHandler(ColorBackClick);	//select color mode click
			Project_Struct.FontColor.labelCG12.Click+=new System.EventHandler(ColorBackClick);	//select color mode click
			Project_Struct.FontColor.labelCG13.Click+=new System.EventHandler(ColorBackClick);	//select color mode click
			Project_Struct.FontColor.labelCG14.Click+=new System.EventHandler(ColorBackClick);	//select color mode click
			Project_Struct.FontColor.labelCG15.Click+=new System.EventHandler(ColorBackClick);	//select color mode click
			Project_Struct.FontColor.labelCG16.Click+=new System.EventHandler(ColorBackClick);	//select color mode click		
			// The labelM presets carry both codes in one Tag: the foreground code is Tag % 100 and
			// the background code is Tag / 100.
			Project_Struct.FontColor.labelM1.Click+=new System.EventHandler(ColorClick);	//select color mode click
			Project_Struct.FontColor.labelM2.Click+=new System.EventHandler(ColorClick);	//select color mode click
			Project_Struct.FontColor.labelM3.Click+=new System.EventHandler(ColorClick);	//select color mode click
			Project_Struct.FontColor.labelM4.Click+=new System.EventHandler(ColorClick);	//select color mode click
			Project_Struct.FontColor.labelM5.Click+=new System.EventHandler(ColorClick);	//select color mode click
			Project_Struct.FontColor.labelM6.Click+=new System.EventHandler(ColorClick);	//select color mode click
			Project_Struct.FontColor.labelM7.Click+=new System.EventHandler(ColorClick);	//select color mode click
			Project_Struct.FontColor.labelM8.Click+=new System.EventHandler(ColorClick);	//select color mode click
			// Sample displays the current pair; its click handler does nothing.
			Project_Struct.FontColor.Sample.Click+=new System.EventHandler(SampleClick);	//select color mode click
			int i;
			// The loop bound has to equal the length of aColorSet, or the loop throws
			// IndexOutOfRangeException. Each cell's Tag is its index 0..269, and ColorChangeClick
			// uses that index as the offset into pSetColor.
			for(i=0;i<270;i++)
				Project_Struct.FontColor.aColorSet[i].Click+=new System.EventHandler(ColorChangeClick);	//select color mode click
			// There are nine line swatches because 9 lines × 30 cells = 270 cells.
			for(i=0;i<9;i++)
				Project_Struct.FontColor.aColorLineSet[i].Click+=new System.EventHandler(ColorChangeClick);	//select color mode click
			// The cells, the line swatches and the page swatch all share ColorChangeClick, and the
			// current FontMode decides how far a click spreads.
			Project_Struct.FontColor.aColorPageSet.Click+=new System.EventHandler(ColorChangeClick);	//select color mode click

			// labelFont4 and CheckHEX do something only in help mode; the HEX checkbox state is
			// read later, when a message is sent.
			Project_Struct.FontColor.labelFont4.Click+=new System.EventHandler(labelFont4Click);

			Project_Struct.FontColor.CheckHEX.Click+=new System.EventHandler(CheckHEXClick);

			// This is the text box control on the FontColor page, not the MessageBox class; the
			// unqualified MessageBox.Show calls in this class still refer to the class.
			Project_Struct.FontColor.MessageBox.Click+=new System.EventHandler(MessageBoxClick);
			// Pressing Return in the text box sends the message, just as the Send button does.
			Project_Struct.FontColor.MessageBox.KeyUp+=new System.Windows.Forms.KeyEventHandler(SendBox_KeyUp);	//key up event
			Project_Struct.FontColor.ClearMessage.Click+=new System.EventHandler(ClearMessageClick);
			Project_Struct.FontColor.SendMessage.Click+=new System.EventHandler(SendMessageClick);
			
		}
		//=================================================================================
		//◆use to Select the sender for font mode 
		//=================================================================================
		private void MouseEnter(Object sender, EventArgs e)
		{
			// Hover highlighting (3D border, blue text, light background) is skipped for the label
			// of the mode that is already active, so that label keeps its selected look.
			if (Project_Struct.FontColor.FontMode != Convert.ToInt16 (((Label)sender).Tag))
			{
				((Label)sender).BorderStyle = BorderStyle.Fixed3D;	
				((Label)sender).ForeColor = Color.Blue;	
				((Label)sender).BackColor = Color.FromArgb (224,224,224);		
			}
		}
		private void MouseLeave(Object sender, EventArgs e)
		{
			// Restores the idle look only on labels that are not the current mode, matching
			// MouseEnter, and not while the pointer is still over the label (Mono raises a
			// leave when BorderStyle recreates the label under the pointer).
			if (Project_Struct.FontColor.FontMode != Convert.ToInt16 (((Label)sender).Tag) && !((Label)sender).ClientRectangle.Contains(((Label)sender).PointToClient(Control.MousePosition)))
			{
				((Label)sender).BorderStyle = BorderStyle.FixedSingle ;
				((Label)sender).ForeColor = Color.Black;	
				((Label)sender).BackColor = Color.FromArgb (150,150,150);		
					
			}		
		}
		/// <summary>
		/// Tags 0, 1 and 2 pick a help text. Any other tag shows no text, but the flag is still
		/// cleared and the cursor still restored.
		/// </summary>
		private void Click(Object sender, EventArgs e)
		{				
			CommonEvent Common_Event=new CommonEvent();
			if (Project_Struct.HelpFlag)
			{
				switch((int)((Label)sender).Tag)
				{
					case 0:	//Page mode
						MessageBox.Show("Here you can adjust the character color and ground color in page mode at once.", "Help");
						break;
					case 1:	//Line mode
						MessageBox.Show("Here you can adjust the character color and ground color line by line at once.", "Help");
						break;
					case 2:	//Character mode
						MessageBox.Show("Here you can adjust the character color and ground color one character at one time.", "Help");
						break;
				
			}
				Project_Struct.From.Cursor = Cursors.Default;	
				Project_Struct.HelpFlag = false;	
				return;

			}
			// Outside help mode, the mode change is passed to CommonEvent.FontModeSelect with the
			// label and its tag.
			Common_Event.FontModeSelect(Project_Struct,(Label)sender,(int)((Label)sender).Tag);
		}
		//=================================================================================
		//◆ColorFontClick show select character color
		//=================================================================================
		private unsafe void ColorFontClick(Object sender, EventArgs e)
		{
			// Both this handler and ColorBackClick swap one half of the sample pair.
			if (Project_Struct.HelpFlag)
			{
				MessageBox.Show("Apply the Character Color and Ground Color setting in this sheet.", "Help");
				Project_Struct.From.Cursor = Cursors.Default;	
				Project_Struct.HelpFlag = false;	
				return;
			}

			// The swatch's BackColor is the color it displays, so it becomes the sample's
			// foreground. The tag code goes into SampleColor[0] through an SByte cast, so it has
			// to fit in -128..127.
			Project_Struct.FontColor.Sample.ForeColor=((Label)sender).BackColor;
			*Project_Struct.SampleColor = (SByte)Convert.ToInt16(((Label)sender).Tag) ;
		}
		//=================================================================================
		//◆ColorBackClick　show select ground color
		//=================================================================================
		private unsafe void ColorBackClick(Object sender, EventArgs e)
		{
			// In help mode the click is ignored and the background color is not applied.
			if (Project_Struct.HelpFlag)
			{
				return;
			}
			
			// This sets the background half: the displayed color goes to Sample.BackColor and the
			// code goes into SampleColor[1].
			Project_Struct.FontColor.Sample.BackColor=((Label)sender).BackColor;
			*(Project_Struct.SampleColor+1) = (SByte)Convert.ToInt16(((Label)sender).Tag) ;	
		}
		//=================================================================================
		//◆use to apply setting to select mode color or on single character color
		//=================================================================================
		private unsafe void ColorClick(Object sender, EventArgs e)
		{
			if (Project_Struct.HelpFlag)
			{
				return;
			}
			
			// A preset copies both of its colors onto the sample. For a Tag of 1203,
			// SampleColor[0] becomes 3 (1203 % 100) and SampleColor[1] becomes 12 (1203 / 100).
			Project_Struct.FontColor.Sample.ForeColor=((Label)sender).ForeColor;
			Project_Struct.FontColor.Sample.BackColor=((Label)sender).BackColor;
			*Project_Struct.SampleColor = (SByte)(Convert.ToInt16(((Label)sender).Tag) % 100) ;
			*(Project_Struct.SampleColor+1) = (SByte)(Convert.ToInt16(((Label)sender).Tag) / 100) ;
		}
		//=================================================================================
		//◆SampleClick func
		//=================================================================================
		private void SampleClick(Object sender, EventArgs e)
		{

		}
		//=================================================================================
		//◆ColorChangeClick func , For color area , use this event as color manual adjust
		//=================================================================================
		private unsafe void ColorChangeClick(Object sender, EventArgs e)
		{

			int i;
			int j, k;
			
			// The sample pair is only applied outside help mode; in help mode a click on the grid
			// does nothing at all.
			if (!Project_Struct.HelpFlag)
			{

			// What i means depends on the label clicked: for a cell it is the cell index, and for
			// a line swatch it is the index of that line's first cell.
			i = Convert.ToInt16 (((Label)sender).Tag) ;

			//Apply machine code value
			switch(Project_Struct.FontColor.FontMode)
			{

				// In page mode the clicked label, all nine line swatches and all 270 cells take
				// the sample colors, no matter which label was clicked.
				case 0:	//Page mode 
					((Label)sender).BackColor=Project_Struct.FontColor.Sample.BackColor;	
					((Label)sender).ForeColor=Project_Struct.FontColor.Sample.ForeColor;
					// The line swatches are repainted too, so that they agree with the cells they
					// stand for.
					for(k=0;k<9;k++)
					{
						Project_Struct.FontColor.aColorLineSet[k].ForeColor=Project_Struct.FontColor.Sample.ForeColor;	
						Project_Struct.FontColor.aColorLineSet[k].BackColor=Project_Struct.FontColor.Sample.BackColor;
					}
					// pSetColor holds two bytes per cell, the foreground code at j*2 and the
					// background code at j*2+1, so it must have room for 540 bytes.
					for(j=0;j<270;j++)
					{
						Project_Struct.FontColor.aColorSet[j].ForeColor=Project_Struct.FontColor.Sample.ForeColor;	
						Project_Struct.FontColor.aColorSet[j].BackColor=Project_Struct.FontColor.Sample.BackColor;	
						*(Project_Struct.pSetColor+j*2)=*Project_Struct.SampleColor;
						*(Project_Struct.pSetColor+j*2+1)=*(Project_Struct.SampleColor+1);
					}
					break;
				// In line mode the sample goes onto the clicked label and onto the 30 cells that
				// start at i.
				case 1:	//Line Mode mode 
					// The first line starts at cell 0, which is also the cell the page swatch
					// follows, so the page swatch is repainted as well.
					if (i== 0)
					{
						Project_Struct.FontColor.aColorPageSet.BackColor=Project_Struct.FontColor.Sample.BackColor;	
						Project_Struct.FontColor.aColorPageSet.ForeColor=Project_Struct.FontColor.Sample.ForeColor;	
					}
					((Label)sender).BackColor=Project_Struct.FontColor.Sample.BackColor;	
					((Label)sender).ForeColor=Project_Struct.FontColor.Sample.ForeColor;
					// This covers one line of 30 cells. For a line tag of 60, cells 60 to 89
					// change and bytes 120 to 179 of pSetColor are written.
					for(j=i;j<i+30;j++)
					{
						Project_Struct.FontColor.aColorSet[j].ForeColor=Project_Struct.FontColor.Sample.ForeColor;	
						Project_Struct.FontColor.aColorSet[j].BackColor=Project_Struct.FontColor.Sample.BackColor;	
						*(Project_Struct.pSetColor+j*2)=*Project_Struct.SampleColor;
						*(Project_Struct.pSetColor+j*2+1)=*(Project_Struct.SampleColor+1);
					}
						
					break;
				// In character mode only the clicked cell changes, apart from the swatches below.
				case 2:	//Character mode 
					if (i== 0)
					{
						Project_Struct.FontColor.aColorPageSet.BackColor=Project_Struct.FontColor.Sample.BackColor;	
						Project_Struct.FontColor.aColorPageSet.ForeColor=Project_Struct.FontColor.Sample.ForeColor;	
					}
					// A cell at the start of a line also updates that line's swatch. For i = 90, k
					// = 3 and aColorLineSet[3] is repainted; cell 0 updates both swatch 0 and the
					// page swatch.
					if (i%30 == 0)
					{
						k=i/30;
						Project_Struct.FontColor.aColorLineSet[k].ForeColor=Project_Struct.FontColor.Sample.ForeColor;	
						Project_Struct.FontColor.aColorLineSet[k].BackColor=Project_Struct.FontColor.Sample.BackColor;
					}
					((Label)sender).BackColor=Project_Struct.FontColor.Sample.BackColor;	
					((Label)sender).ForeColor=Project_Struct.FontColor.Sample.ForeColor;	
					*(Project_Struct.pSetColor+i*2)=*Project_Struct.SampleColor;
					*(Project_Struct.pSetColor+i*2+1)=*(Project_Struct.SampleColor+1);
					break;
			}
			}
		}
		//***********************************************************
		//Send message to LCD display
		//***********************************************************
		//=================================================================================
		//◆labelFont4Click func
		//=================================================================================
		private void labelFont4Click(Object sender, EventArgs e)
		{
			
			// This label only shows help; outside help mode a click does nothing.
			if (Project_Struct.HelpFlag)
			{
				
				MessageBox.Show("You could enter some message and send it to TD777 here.", "Help");
				
				Project_Struct.From.Cursor = Cursors.Default;	
				Project_Struct.HelpFlag = false;	
				return;
			}
		}
		//=================================================================================
		//◆check HEX func
		//=================================================================================
		private void CheckHEXClick(Object sender, EventArgs e)
		{
			
			// In help mode the click explains the HEX option. Outside help mode the box toggles as
			// usual, and the send code reads Checked when a message is sent.
			if (Project_Struct.HelpFlag)
			{
				MessageBox.Show("Select this box then you can send HEX command to TD777.", "Help");
				Project_Struct.From.Cursor = Cursors.Default;	
				Project_Struct.HelpFlag = false;	
				return;
			}
		}
		//=================================================================================
		//◆MessageBoxClick func
		//=================================================================================
		private void MessageBoxClick(Object sender, EventArgs e)
		{
			
			if (Project_Struct.HelpFlag)
			{
				MessageBox.Show("Here you can enter some text as testing message then send out, or you can select the “HEX” then send out the HEX command for testing.", "Help");
				Project_Struct.From.Cursor = Cursors.Default;	
				Project_Struct.HelpFlag = false;	
				return;
			}
			
		}
		//=================================================================================
		//◆clear message func
		//=================================================================================
		private void ClearMessageClick(Object sender, EventArgs e)
		{
			
			// In help mode the text is not cleared.
			if (Project_Struct.HelpFlag)
			{
				MessageBox.Show("Clear all the data in the message box.", "Help");
				Project_Struct.From.Cursor = Cursors.Default;	
				Project_Struct.HelpFlag = false;	
				return;
			}
			// This empties the text box, which also stops a Return key press from sending.
			Project_Struct.FontColor.MessageBox.Text = "";
		}
		//=================================================================================
		//◆send message func
		//=================================================================================
		private void SendMessageClick(Object sender, EventArgs e)
		{
			
			if (Project_Struct.HelpFlag)
			{
				MessageBox.Show("Send out your data to TD777.", "Help");
			
				Project_Struct.From.Cursor = Cursors.Default;	
				Project_Struct.HelpFlag = false;	
				return;
			}
			// Each send makes a new SerialPort with DTR enabled and gives it to COMMONCOM, along
			// with the port name text, the selected baud index and the message text.
			SerialPort Com = new SerialPort();	
			Com.DtrEnable = true;
			// If the HEX box is checked, SendHEX is used; otherwise SendText is used.
			if (Project_Struct.FontColor.CheckHEX.Checked) 
			{
				COMMONCOM SendHEX_obj=new COMMONCOM();
				if (SendHEX_obj.SendHEX(Com,Project_Struct.groupBox.ComPort.Text,Project_Struct.groupBox.Baud.SelectedIndex,Project_Struct.FontColor.MessageBox.Text))
				{
					return;
				}
				else
				{
					// A false return from the send call is reported as a connection error.
					MessageBox.Show("Connect Error !!", "TD777 Setup Utility");
					return;
				}
			}
			else
			{
				COMMONCOM SendText_Obj=new COMMONCOM();

				if (SendText_Obj.SendText(Com,Project_Struct.groupBox.ComPort.Text,Project_Struct.groupBox.Baud.SelectedIndex,Project_Struct.FontColor.MessageBox.Text))
				{
					return;
				}
				else
				{
					MessageBox.Show("Connect Error !!", "TD777 Setup Utility");
					return;
				}
			}

		}

		private void SendBox_KeyUp(Object sender, System.Windows.Forms.KeyEventArgs e)
		{
			// The message is sent only for Return with non-empty text, and help mode is not
			// checked on this path. The body repeats SendMessageClick's send logic, so a change to
			// one should be made to both.
			if (e.KeyData == System.Windows.Forms.Keys.Return && Project_Struct.FontColor.MessageBox.Text != "")
			{
				SerialPort Com = new SerialPort();	
				Com.DtrEnable = true;
				if (Project_Struct.FontColor.CheckHEX.Checked) 
				{
					COMMONCOM SendHEX_obj=new COMMONCOM();
					if (SendHEX_obj.SendHEX(Com,Project_Struct.groupBox.ComPort.Text,Project_Struct.groupBox.Baud.SelectedIndex,Project_Struct.FontColor.MessageBox.Text))
					{
						return;
					}
					else
					{
						MessageBox.Show("Connect Error !!", "TD777 Setup Utility");
						return;
					}
				}
				else
				{
					COMMONCOM SendText_Obj=new COMMONCOM();

					if (SendText_Obj.SendText(Com,Project_Struct.groupBox.ComPort.Text,Project_Struct.groupBox.Baud.SelectedIndex,Project_Struct.FontColor.MessageBox.Text))
					{
						return;
					}
					else
					{
						MessageBox.Show("Connect Error !!", "TD777 Setup Utility");
						return;
					}
				}

			}
		}

	}
}
