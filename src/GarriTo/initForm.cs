/*
 * Sets up the setup form held in the shared static Project_Struct. The one-argument constructor
 * stores the form, builds the code-made controls in Create and reloads the title image. After
 * that, initFormSet puts every caption, list, selection and colour back to its default. Create
 * must run before initFormSet, because initFormSet selects an entry in the start-graphic list that
 * Create fills and recolours the 270 character cells, 9 line labels and page label that Create
 * allocates. Since the field is static, an instance made with the empty constructor works on
 * whatever form the last one-argument constructor stored. initFormSet also writes colour codes
 * through two pointers, reloads the Language file through LoadLanguageList, and ends by passing
 * the form to CommonEvent routines and a COM port scan.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Drawing;
using System.IO;
using RenteTo;
using BradeDex;

namespace GarriTo
{
    /// <summary>
    /// Marked unsafe because initFormSet writes default colour codes through the SampleColor and
    /// pSetColor pointers. No other member here uses pointers.
    /// </summary>
    public unsafe class initForm
    {
        /// <summary>
        /// Static, so every instance shares one form, and each one-argument constructor replaces it
        /// for all of them. It stays null until that constructor runs, so calling initFormSet,
        /// LoadLanguageList or Create first from an empty-constructor instance ends in a
        /// NullReferenceException.
        /// </summary>
        public static ProjectForm Project_Struct;

        /// <summary>
        /// 初始化param
        /// </summary>
        /// <param name="pProject_Struct"></param>
        public initForm(ProjectForm pProject_Struct)
        {
            // Must be assigned before Create, which reaches every panel, list and array through
            // this field.
            Project_Struct = pProject_Struct;
            // Create appends to welcome_Graphic_start without clearing it, allocates fresh arrays
            // and adds new controls to the panels. A second instance built this way therefore
            // leaves the earlier boxes and labels on their panels and adds fourteen more numbers
            // to the list.
            Create();

            // refresh bmp area
            Project_Struct.Title.BackgroundImage = (System.Drawing.Image)(Project_Struct.resources.GetObject("Title.BackgroundImage"));
        }

        /// <summary>
        /// An instance for initFormSet alone: it leaves the shared form and its built controls as
        /// they are.
        /// </summary>
        public initForm()
        {
        }

        /// <summary>
        /// 標準語言設定
        /// </summary>
        public void Language()
        {
            // refresh bmp area
            Project_Struct.Title.BackgroundImage = (System.Drawing.Image)(Project_Struct.resources.GetObject("Title.BackgroundImage"));
        }


        /// <summary>
        /// 初始化設定
        /// </summary>
        public void initFormSet()
        {
            // Stays false while the defaults below are written and is set true only as the last
            // step. If any step throws part way, the flag remains false.
            Project_Struct.initFlag = false;

            // set Text
            Project_Struct.From.Text = "TD777 Setup Utility";
            // Images are taken by position, so imageList2 needs at least two images and imageList1
            // at least one, or the indexer throws.
            Project_Struct.Cls.Image = Project_Struct.imageList2.Images[1];
            Project_Struct.Help.Image = Project_Struct.imageList1.Images[0];

            Project_Struct.groupBox1.Text = "Connection Setting ( USB / Serial )";
            // The port list is emptied here and gets entries again only near the end of
            // initFormSet, from the COM1 fallback and the port scan.
            Project_Struct.groupBox.ComPort.Items.Clear();
            // Cleared before refilling, so repeated resets don't stack duplicate baud entries.
            Project_Struct.groupBox.Baud.Items.Clear();
            // Each entry reads as baud, parity, data bits, stop bits. Index 0, 9600, becomes the
            // starting choice just below.
            Project_Struct.groupBox.Baud.Items.Add("9600,n,8,1");
            Project_Struct.groupBox.Baud.Items.Add("19200,n,8,1");
            Project_Struct.groupBox.Baud.SelectedIndex = 0;
            Project_Struct.groupBox.GetSetVFD.Text = "Get Setting from Display";
            Project_Struct.groupBox.DowSetToVFD.Text = "Download Setting to Display";
            Project_Struct.groupBox.LoadSetFile.Text = "Load Setting File";
            Project_Struct.groupBox.SaveSetFile.Text = "Save Setting File";
            Project_Struct.groupBox.SetAllDef.Text = "Default Setting";

            // The \n in each caption breaks the menu text onto two lines.
            Project_Struct.Menu.MenuBasicSetting.Text = "Basic\nSetting";
            Project_Struct.Menu.MenuGraphicSetting.Text = "Graphic\nSetting";
            Project_Struct.Menu.MenuFontColorSetting.Text = "Character Color\nSetting";
            Project_Struct.Menu.MenuAdvancedSetting.Text = "Advanced\nSetting";
            Project_Struct.Menu.Line9ScrollSetting.Text = "Fullscreen Font\nScroll Setting";

            //Basic Setting
            Project_Struct.ProjectTabControl1.SelectedIndex = 0;

            //Graphic Setting
            Project_Struct.Graphic.labelGraphic1.Text = "Graphic Setting";
            // Builds the text "Brightness = 0" by concatenation.
            Project_Struct.Graphic.labelGraphic2.Text = "Brightness" + " = 0";
            Project_Struct.Graphic.labelGraphic3.Text = "Graphic List";
            Project_Struct.Graphic.labelGraphic4.Text = "Show Graphic";
            Project_Struct.Graphic.InsertGraphic.Text = "Insert";
            Project_Struct.Graphic.PreviewFile.Text = "File Preview";
            Project_Struct.Graphic.GraphicColorDefault.Text = "Graphic Brightness Default Setting";
            Project_Struct.Graphic.AddGraphicList.Text = "Add Graphic to List";
            Project_Struct.Graphic.DeleteGraphicList.Text = "Delete this Graphic";
            Project_Struct.Graphic.ClearGraphicList.Text = "Clear Current List";
            Project_Struct.Graphic.DownloadGraphicList.Text = "Download Entire Graphic List to TD777";
            // Both captions name graphic number 1 in the reset state. The graphic list further
            // down is pointed at its first entry, index 0, when it holds any.
            Project_Struct.Graphic.DownloadGraphic.Text = "Download Graphic" + " NO. " + "1";
            Project_Struct.Graphic.PreviewGraphicList.Text = "Preview Graphic" + " NO. " + "1";

            //Graphic
            Project_Struct.Graphic.GraphicMode.Items.Clear();
            // The four modes sit at indexes 0 to 3, and index 0, Original size, is chosen below.
            // Setting SelectedIndex 0 only works because the items were just added.
            Project_Struct.Graphic.GraphicMode.Items.Add("Original size");
            Project_Struct.Graphic.GraphicMode.Items.Add("Fix the Window");
            Project_Struct.Graphic.GraphicMode.Items.Add("Ratio Fixed(Width)");
            Project_Struct.Graphic.GraphicMode.Items.Add("Ratio Fixed(Height)");
            Project_Struct.Graphic.GraphicMode.SelectedIndex = 0;
            Project_Struct.Graphic.CutLine.Items.Clear();
            // Entries are plain strings and "4" appears twice, at indexes 2 and 4, so only the
            // selected index tells those two apart.
            Project_Struct.Graphic.CutLine.Items.Add("0");
            Project_Struct.Graphic.CutLine.Items.Add("2");
            Project_Struct.Graphic.CutLine.Items.Add("4");
            Project_Struct.Graphic.CutLine.Items.Add("9");
            Project_Struct.Graphic.CutLine.Items.Add("4");
            Project_Struct.Graphic.CutLine.Items.Add("8");
            // Index 0 picks the "0" entry.
            Project_Struct.Graphic.CutLine.SelectedIndex = 0;
            // SelectedIndex 0 on an empty list would throw ArgumentOutOfRangeException, so the
            // graphic list is only selected when it has entries. It is never cleared here, so
            // graphics already loaded survive a reset.
            if (Project_Struct.Graphic.GraphicList.Items.Count != 0)
            {
                Project_Struct.Graphic.GraphicList.SelectedIndex = 0;
            }

            // set colorCtrl default
            Project_Struct.Graphic.GraphicColorCtrl.Value = 255;

            //Basic Setting
            Project_Struct.Basic.label14.Text = "Utility Default Language Setting will be the FIRST country and codepage.";
            // The caption above this one says the first language entry is the default, and
            // LoadLanguageList selects index 0 when the file gives any lines.
            Project_Struct.Basic.label1.Text = "Language Setting:";
            // Re-reads the Language file on every reset. If the file is missing, the list is left
            // empty with nothing selected.
            LoadLanguageList();

            Project_Struct.Basic.label2.Text = "Compound Word:";
            // Cleared and refilled like the other lists, so a reset always leaves exactly these
            // four options.
            Project_Struct.Basic.CompoundWord.Items.Clear();
            // Index 0 is the disabled option tagged as default, and it is the one selected below.
            Project_Struct.Basic.CompoundWord.Items.Add("DISABLE" + " (Default)");
            Project_Struct.Basic.CompoundWord.Items.Add("Traditional Chinese");
            Project_Struct.Basic.CompoundWord.Items.Add("Simple Chinese");
            Project_Struct.Basic.CompoundWord.Items.Add("Japanese");
            Project_Struct.Basic.CompoundWord.SelectedIndex=0;

            Project_Struct.Basic.label3.Text = "Screensaver Setting:";
            Project_Struct.Basic.standbymode.Items.Clear();
            // The captions carry their own numbers 1 to 5, one ahead of their list index, and
            // index 0 is the one chosen.
            Project_Struct.Basic.standbymode.Items.Add("1.2x20 with Steady Graphic(Default)");
            Project_Struct.Basic.standbymode.Items.Add("2.Fullscreen Graphic Scrolling");
            Project_Struct.Basic.standbymode.Items.Add("3.2x20 with Scrolling Graphic");
            Project_Struct.Basic.standbymode.Items.Add("4.Fullscreen Font Scrolling");
            Project_Struct.Basic.standbymode.Items.Add("5.9x20 Scroll");
            Project_Struct.Basic.standbymode.SelectedIndex=0;

            // Two scrolling speeds at indexes 0 and 1 are followed by seven flip intervals at
            // indexes 2 to 8.
            Project_Struct.Basic.welcome_speed.Items.Clear();
            Project_Struct.Basic.welcome_speed.Items.Add("High Speed Scrolling");
            Project_Struct.Basic.welcome_speed.Items.Add("Slower Speed Scrolling");
            Project_Struct.Basic.welcome_speed.Items.Add("Flip every 3 secs");
            Project_Struct.Basic.welcome_speed.Items.Add("Flip every 10 secs");
            Project_Struct.Basic.welcome_speed.Items.Add("Flip every 20 secs");
            Project_Struct.Basic.welcome_speed.Items.Add("Flip every 30 secs");
            Project_Struct.Basic.welcome_speed.Items.Add("Flip every 40 secs");
            Project_Struct.Basic.welcome_speed.Items.Add("Flip every 50 secs");
            Project_Struct.Basic.welcome_speed.Items.Add("Flip every 60 secs");
            // Index 2 selects "Flip every 3 secs", the first flip interval, rather than a
            // scrolling speed.
            Project_Struct.Basic.welcome_speed.SelectedIndex=2;

            // Five modes at indexes 0 to 4. Only index 3 carries the default tag.
            Project_Struct.Basic.VFDMode.Items.Clear();
            Project_Struct.Basic.VFDMode.Items.Add("24*24 (2)");
            Project_Struct.Basic.VFDMode.Items.Add("24*24 (4)");
            Project_Struct.Basic.VFDMode.Items.Add("24*24 (9)");
            Project_Struct.Basic.VFDMode.Items.Add("24*48 (2)" + " (Default)");
            Project_Struct.Basic.VFDMode.Items.Add("24*48 (4)");
            // Index 3 is "24*48 (2) (Default)". The number here and the position of that tagged
            // entry must move together if the list order changes.
            Project_Struct.Basic.VFDMode.SelectedIndex=3;

            Project_Struct.Basic.label4.Text   = "Screensaver";
            Project_Struct.Basic.label5.Text   = "Scrolling Speed:";
            Project_Struct.Basic.label6.Text   = "Graphic";
            Project_Struct.Basic.label7.Text   = "Start at No:";
            // This list is filled only by Create, with "1" to "14". Without Create, setting index
            // 0 on an empty list throws.
            Project_Struct.Basic.welcome_Graphic_start.SelectedIndex =0;
            Project_Struct.Basic.label8.Text   = "End at No:";
            Project_Struct.Basic.label9.Text   = "Hex:";
            Project_Struct.Basic.label10.Text  = "Line 1 :";
            // Exactly 20 characters, the same count as the twenty Textx boxes that Create lays out
            // on Line1_Panel.
            Project_Struct.Basic.Line1_String.Text = "* CUSTOMER DISPLAY *";
            Project_Struct.Basic.label11.Text  = "Hex:";
            Project_Struct.Basic.label12.Text  = "Line 2 :";
            Project_Struct.Basic.label13.Text  = "VFD Mode";
            // The trailing spaces pad the text to 40 characters, the same count as the Textx2
            // boxes on Line2_Panel. They are part of the value.
            Project_Struct.Basic.Line2_String.Text = "**HAVE A NICE DAY AND THANK YOU**       ";
            // Both line-scroll boxes start checked after a reset.
            Project_Struct.Basic.Line1_scroll.Checked = true;
            Project_Struct.Basic.Line1_scroll.Text = "Line 1 scroll";
            Project_Struct.Basic.Line2_scroll.Checked = true;
            Project_Struct.Basic.Line2_scroll.Text = "Line 2 scroll";

            Project_Struct.Basic.Line9_Label2.Text  = "Hex:";
            Project_Struct.Basic.Line9_Label4.Text  = "Hex:";
            Project_Struct.Basic.Line9_Label6.Text  = "Hex:";
            Project_Struct.Basic.Line9_Label8.Text  = "Hex:";
            Project_Struct.Basic.Line9_Label10.Text = "Hex:";
            Project_Struct.Basic.Line9_Label12.Text = "Hex:";
            Project_Struct.Basic.Line9_Label14.Text = "Hex:";
            Project_Struct.Basic.Line9_Label16.Text = "Hex:";
            Project_Struct.Basic.Line9_Label18.Text = "Hex:";
            Project_Struct.Basic.Line9_Label1.Text  = "Line 1 :";
            Project_Struct.Basic.Line9_Label3.Text  = "Line 2 :";
            Project_Struct.Basic.Line9_Label5.Text  = "Line 3 :";
            Project_Struct.Basic.Line9_Label7.Text  = "Line 4 :";
            Project_Struct.Basic.Line9_Label9.Text  = "Line 5 :";
            Project_Struct.Basic.Line9_Label11.Text = "Line 6 :";
            Project_Struct.Basic.Line9_Label13.Text = "Line 7 :";
            Project_Struct.Basic.Line9_Label15.Text = "Line 8 :";
            Project_Struct.Basic.Line9_Label17.Text = "Line 9 :";
            // The \n splits the button caption onto two lines.
            Project_Struct.Basic.Line9_Downloadsetbtn.Text = "Download Scroll\nText Setting";
            // The curly quotes are part of the literal text.
            Project_Struct.Basic.Line9LabelText.Text = "You can change the color of font and ground at “Character Color Setting” Sheet.";

            // Font and Ground setting
            Project_Struct.FontColor.labelFont1.Text    = "Example:";
            Project_Struct.FontColor.labelFont2.Text    = "Font Color";
            Project_Struct.FontColor.labelFont3.Text    = "Ground Color";
            // Convert.ToChar(13) is a carriage return. It breaks the mode button captions onto two
            // lines, where other captions in this method use \n.
            Project_Struct.FontColor.FontPageMode.Text  = "Page"+System.Convert.ToChar(13)+"Mode"; 
            Project_Struct.FontColor.FontLineMode.Text  = "Line"+System.Convert.ToChar(13)+"Mode";  
            Project_Struct.FontColor.FontCharMode.Text  = "Character"+System.Convert.ToChar(13)+"Mode";
            Project_Struct.FontColor.labelFont4.Text    = "Send Message";
            // The HEX box is unchecked just below and the message field is emptied, so a reset
            // discards any message the user typed.
            Project_Struct.FontColor.CheckHEX.Text      = "HEX";               
            Project_Struct.FontColor.ClearMessage.Text  = "Clear";             
            Project_Struct.FontColor.SendMessage.Text   = "Send";        
            Project_Struct.FontColor.CheckHEX.Checked   = false;           
            // MessageBox here is a member of the FontColor tab whose Text is set, not the Windows
            // Forms MessageBox class.
            Project_Struct.FontColor.MessageBox.Text    = "";            

            // Advance
            Project_Struct.Advice.labelAdv1.Text     = "Command Setting:";
            Project_Struct.Advice.labelAdv2.Text     = "Baud Rate Setting:";
            Project_Struct.Advice.labelAdv3.Text     = "Time To Enter Screensaver Mode:";
            Project_Struct.Advice.labelAdv4.Text     = "Firmware Update";
            // Eleven command sets at indexes 0 to 10. Index 0, the one tagged default, is chosen
            // below.
            Project_Struct.Advice.Command.Items.Clear();
            Project_Struct.Advice.Command.Items.Add("ULTIMATE (Default)");
            Project_Struct.Advice.Command.Items.Add("LD540");
            Project_Struct.Advice.Command.Items.Add("EPSON");
            Project_Struct.Advice.Command.Items.Add("UTC-Standard");
            Project_Struct.Advice.Command.Items.Add("UTC-Enchange");
            Project_Struct.Advice.Command.Items.Add("AEDEX");
            Project_Struct.Advice.Command.Items.Add("ADM788");
            Project_Struct.Advice.Command.Items.Add("DSP800");
            Project_Struct.Advice.Command.Items.Add("CD5220");
            Project_Struct.Advice.Command.Items.Add("EMAX");
            Project_Struct.Advice.Command.Items.Add("LOGIC Control");
            Project_Struct.Advice.Command.SelectedIndex = 0;
            Project_Struct.Advice.BaudRate.Items.Clear();
            // This baud list is separate from groupBox.Baud and carries its own default tag. Both
            // are reset to index 0, 9600.
            Project_Struct.Advice.BaudRate.Items.Add("9600,n,8,1" + " (Default)");
            Project_Struct.Advice.BaudRate.Items.Add("19200,n,8,1");
            Project_Struct.Advice.BaudRate.SelectedIndex=0;
            Project_Struct.Advice.standby.Items.Clear();
            // Sixteen timeouts from None up to 45 minute, at indexes 0 to 15. Index 0, None, is
            // chosen below.
            Project_Struct.Advice.standby.Items.Add("None" + " (Default)");
            Project_Struct.Advice.standby.Items.Add("5 second");
            Project_Struct.Advice.standby.Items.Add("10 second");
            Project_Struct.Advice.standby.Items.Add("20 second");
            Project_Struct.Advice.standby.Items.Add("30 second");
            Project_Struct.Advice.standby.Items.Add("45 second");
            Project_Struct.Advice.standby.Items.Add("1 minute");
            Project_Struct.Advice.standby.Items.Add("2 minute");
            Project_Struct.Advice.standby.Items.Add("10 minute");
            Project_Struct.Advice.standby.Items.Add("15 minute");
            Project_Struct.Advice.standby.Items.Add("20 minute");
            Project_Struct.Advice.standby.Items.Add("25 minute");
            Project_Struct.Advice.standby.Items.Add("30 minute");
            Project_Struct.Advice.standby.Items.Add("35 minute");
            Project_Struct.Advice.standby.Items.Add("40 minute");
            Project_Struct.Advice.standby.Items.Add("45 minute");
            Project_Struct.Advice.standby.SelectedIndex = 0;
            Project_Struct.Advice.Passthru.Items.Clear();
            Project_Struct.Advice.Passthru.Items.Add("None" + " (Default)");
            // Three pass-through choices. Index 0, None, is the reset value.
            Project_Struct.Advice.Passthru.Items.Add("Passthru with ESC/POS");
            Project_Struct.Advice.Passthru.Items.Add("Passthru without ESC/POS");
            Project_Struct.Advice.Passthru.SelectedIndex = 0;
            Project_Struct.Advice.InsFirFil.Text     = "Insert Firmware File";
            Project_Struct.Advice.DowFW.Text         = "Download To Display";
            Project_Struct.Advice.FWFilepath.Text    = "File path :";
            // The ignore-error box starts unchecked after each reset.
            Project_Struct.Advice.VFDerror.Checked   = false;
            Project_Struct.Advice.VFDerror.Text      = "Ignore Display error";
            // The firmware download button starts disabled, and nothing in this file enables it
            // again.
            Project_Struct.Advice.DowFW.Enabled      = false;

              // default Font Color
            Project_Struct.FontColor.Sample.BackColor      = Color.Black;
            // The sample preview starts black on yellow, the same pair of codes written to
            // SampleColor just below. This keeps the preview and the stored codes in agreement.
            Project_Struct.FontColor.Sample.ForeColor      = Color.Yellow;
            *Project_Struct.SampleColor    = 16; //黑色。
            *(Project_Struct.SampleColor+1)    = 2; //黃色。
            // Declared once and reused by both colour loops below.
            int i;
            // Covers all 270 cells that Create allocates, including the 90 cells in columns 20 to
            // 29 that were never put on a panel. Cell i owns slots 2i and 2i+1 of pSetColor, so
            // cell 269 writes slots 538 and 539, and the buffer must hold at least 540 entries.
            // Each pair gets the same 16 and 2 codes as SampleColor.
            for ( i = 0 ; i < 270 ; i++ )
            {
                  *((Project_Struct.pSetColor)+(i*2)) = 16; //黑色。
                  *(i*2+(Project_Struct.pSetColor)+1) = 2; //黃色。
                  // The label colours are set beside the buffer codes so that the cells match what
                  // is stored. aColorSet is null until Create has run.
                  Project_Struct.FontColor.aColorSet[i].BackColor = Color.Black;
                  Project_Struct.FontColor.aColorSet[i].ForeColor = Color.Yellow;
            }
            // Nine passes match the length of aColorLineSet built in Create.
            for ( i = 0 ; i < 9; i++ ) 
            {
                  Project_Struct.FontColor.aColorLineSet[i].BackColor   = Color.Black;
                  Project_Struct.FontColor.aColorLineSet[i].ForeColor   = Color.Yellow;
            }
            // The page label gets the same black-on-yellow default as every cell and line label.
            Project_Struct.FontColor.aColorPageSet.BackColor            = Color.Black;
            Project_Struct.FontColor.aColorPageSet.ForeColor            = Color.Yellow;

            // A new CommonEvent is made for each reset, and the shared form is passed to every
            // call on it.
            CommonEvent ProjectEvent = new CommonEvent();
            // These calls come after every default above is in place, so anything they read from
            // the form is the reset state. The values 0 and 2 are passed as they stand with the
            // Basic Setting menu item and the Character Mode button.
            ProjectEvent.Select(Project_Struct, Project_Struct.Menu.MenuBasicSetting, 0);
            ProjectEvent.FontModeSelect(Project_Struct, Project_Struct.FontColor.FontCharMode, 2);
            ProjectEvent.CheckState(Project_Struct);
            ProjectEvent.RunStrToHex(Project_Struct);
            ProjectEvent.ListCount(Project_Struct);
            // The list was cleared at the top, so this adds COM1 only when none of the calls above
            // put a port in it. The list then holds at least one entry before the scan.
            if ( Project_Struct.groupBox.ComPort.Items.Count == 0 )
            {
                Project_Struct.groupBox.ComPort.Items.Add("COM1");
            }              
            // The form is disabled while the scan runs and enabled again after it. If the scan
            // throws, the form stays disabled and initFlag stays false.
            Project_Struct.From.Enabled = false;
            ProjectEvent.ScanTD777COMPort(Project_Struct);
            // A value of -1 means nothing is selected, and the first entry is then chosen. That
            // works as long as the scan leaves at least one entry in the list.
            if ( Project_Struct.groupBox.ComPort.SelectedIndex == -1 )
            {
                Project_Struct.groupBox.ComPort.SelectedIndex = 0;
            }           
            Project_Struct.From.Enabled = true;  

            // Marks the reset as complete, pairing with the false set at the start.
            Project_Struct.initFlag = true;
        }

        /// <summary>
        /// Fills the language list from the Language file; initFormSet and Reload both use it.
        /// </summary>
        public void LoadLanguageList()
        {
            // Cleared first, so repeated calls replace the list instead of appending to it.
            Project_Struct.Basic.Ifont.Items.Clear();

            // The file is named Language, with no extension, and is read from the folder the
            // program started from.
            FileInfo f = new FileInfo(System.Windows.Forms.Application.StartupPath+"\\Language");
            // When the file is absent, the method ends with the list empty and no selection.
            if( f.Exists )
            {
                // FileMode.Open requires the file to exist, which the Exists check above covers.
                // Reading goes through a StreamReader over the opened FileStream.
                StreamReader sr = new StreamReader( new FileStream(System.Windows.Forms.Application.StartupPath+"\\Language", FileMode.Open) );
            
                // Peek returns -1 at end of stream, so an empty file adds nothing. Otherwise each
                // line becomes one item in file order, and blank lines come through as empty
                // strings.
                if(sr.Peek() != -1)
                {
                    do{
                        Project_Struct.Basic.Ifont.Items.Add( sr.ReadLine() );
                    }while(sr.Peek() != -1);

                }
                // Closing the reader also closes the FileStream under it.
                sr.Close();

                // A selection is made only when the list is non-empty, because index 0 on an empty
                // list throws. The file's first line becomes the starting language.
                if(Project_Struct.Basic.Ifont.Items.Count != 0)
                {
                    Project_Struct.Basic.Ifont.SelectedIndex=0;
                }
                       
            }
        }

        /// <summary>
        /// Builds every control that this code makes itself. It numbers the start-graphic list,
        /// lays out grids of four-character upper-case text boxes on the Line1, Line2 and nine
        /// Line9 panels, and creates the 270 character colour cells, 9 line labels and one page
        /// label for the colour tabs. The arrays are allocated anew on the shared form at each
        /// call, so Create must run before initFormSet uses them.
        /// </summary>
        public void Create()
        {
            #region 開機畫面

            // Adds "1" to "14": i runs from 0 to 13 and each item is i+1 as text. The list is not
            // cleared first.
            for (int i=0 ; i<14 ; i++)
            {
                Project_Struct.Basic.welcome_Graphic_start.Items.Add( Convert.ToString(i+1) );
            }

            // 動態建立文字輸入Total
            Project_Struct.Basic.Textx = new TextBox[20];
            // Twenty boxes in two rows of ten, with indexes 0 to 9 at Top 50 and indexes 10 to 19
            // at Top 80 in the next loop.
            for (int i=0 ; i<10 ; i++)
            {
                Project_Struct.Basic.Textx[i] = new TextBox();
                Project_Struct.Basic.Textx[i].Width = 45;
                Project_Struct.Basic.Textx[i].Height = 20;
                Project_Struct.Basic.Textx[i].Top = 50;
                // Each box is 45 wide with a 5-pixel gap, so columns step by 50 starting at 52.
                // Index 0 sits at Left 52 and index 9 at Left 502.
                Project_Struct.Basic.Textx[i].Left = (Project_Struct.Basic.Textx[i].Width + 5) * i + 52;
                Project_Struct.Basic.Textx[i].CharacterCasing = CharacterCasing.Upper;
                // Every box built in this method accepts at most four characters and turns typed
                // letters to upper case.
                Project_Struct.Basic.Textx[i].MaxLength = 4;
                Project_Struct.Basic.Line1_Panel.Controls.Add(Project_Struct.Basic.Textx[i]);
            }
            for (int i=10 ; i<20 ; i++)
            {
                Project_Struct.Basic.Textx[i] = new TextBox();
                Project_Struct.Basic.Textx[i].Width = 45;
                Project_Struct.Basic.Textx[i].Height = 20;
                Project_Struct.Basic.Textx[i].Top = 80;
                // Subtracting 10 restarts the column count, so index 10 lines up under index 0 at
                // Left 52.
                Project_Struct.Basic.Textx[i].Left = (Project_Struct.Basic.Textx[i].Width + 5) * (i-10) + 52;
                Project_Struct.Basic.Textx[i].CharacterCasing = CharacterCasing.Upper;
                Project_Struct.Basic.Textx[i].MaxLength = 4;
                Project_Struct.Basic.Line1_Panel.Controls.Add(Project_Struct.Basic.Textx[i]);
            }

            // 動態建立文字輸入Line2
            Project_Struct.Basic.Textx2 = new TextBox[40];
            for (int i=0 ; i<10 ; i++)
            {
                Project_Struct.Basic.Textx2[i] = new TextBox();
                Project_Struct.Basic.Textx2[i].Width = 45;
                Project_Struct.Basic.Textx2[i].Height = 20;
                Project_Struct.Basic.Textx2[i].Top = 50;
                Project_Struct.Basic.Textx2[i].Left = (Project_Struct.Basic.Textx2[i].Width + 5) * i + 52;
                Project_Struct.Basic.Textx2[i].CharacterCasing = CharacterCasing.Upper;
                Project_Struct.Basic.Textx2[i].MaxLength = 4;
                Project_Struct.Basic.Line2_Panel.Controls.Add(Project_Struct.Basic.Textx2[i]);
            }
            for (int i=10 ; i<20 ; i++)
            {
                Project_Struct.Basic.Textx2[i] = new TextBox();
                Project_Struct.Basic.Textx2[i].Width = 45;
                Project_Struct.Basic.Textx2[i].Height = 20;
                Project_Struct.Basic.Textx2[i].Top = 80;
                Project_Struct.Basic.Textx2[i].Left = (Project_Struct.Basic.Textx2[i].Width + 5) * (i-10) + 52;
                Project_Struct.Basic.Textx2[i].CharacterCasing = CharacterCasing.Upper;
                Project_Struct.Basic.Textx2[i].MaxLength = 4;
                Project_Struct.Basic.Line2_Panel.Controls.Add(Project_Struct.Basic.Textx2[i]);
            }
            // Third row: indexes 20 to 29, with the column count restarted by subtracting 20.
            for (int i=20 ; i<30 ; i++)
            {
                Project_Struct.Basic.Textx2[i] = new TextBox();
                Project_Struct.Basic.Textx2[i].Width = 45;
                Project_Struct.Basic.Textx2[i].Height = 20;
                Project_Struct.Basic.Textx2[i].Top = 110;
                Project_Struct.Basic.Textx2[i].Left = (Project_Struct.Basic.Textx2[i].Width + 5) * (i-20) + 52;
                Project_Struct.Basic.Textx2[i].CharacterCasing = CharacterCasing.Upper;
                Project_Struct.Basic.Textx2[i].MaxLength = 4;
                Project_Struct.Basic.Line2_Panel.Controls.Add(Project_Struct.Basic.Textx2[i]);
            }

            // Fourth row: indexes 30 to 39 at Top 140. Index 39 sits at Left 502.
            for (int i=30 ; i<40 ; i++)
            {
                Project_Struct.Basic.Textx2[i] = new TextBox();
                Project_Struct.Basic.Textx2[i].Width = 45;
                Project_Struct.Basic.Textx2[i].Height = 20;
                Project_Struct.Basic.Textx2[i].Top = 140;
                Project_Struct.Basic.Textx2[i].Left = (Project_Struct.Basic.Textx2[i].Width + 5) * (i-30) + 52;
                Project_Struct.Basic.Textx2[i].CharacterCasing = CharacterCasing.Upper;
                Project_Struct.Basic.Textx2[i].MaxLength = 4;
                Project_Struct.Basic.Line2_Panel.Controls.Add(Project_Struct.Basic.Textx2[i]);
            }


            #endregion


            #region 完成畫面

            Project_Struct.Basic.Line9_Textx1 = new TextBox[40];
            for (int i=0 ; i<10 ; i++)
            {
                Project_Struct.Basic.Line9_Textx1[i] = new TextBox();
                Project_Struct.Basic.Line9_Textx1[i].Width = 45;
                Project_Struct.Basic.Line9_Textx1[i].Height = 20;
                Project_Struct.Basic.Line9_Textx1[i].Top = 50;
                Project_Struct.Basic.Line9_Textx1[i].Left = (Project_Struct.Basic.Line9_Textx1[i].Width + 5) * i + 52;
                Project_Struct.Basic.Line9_Textx1[i].CharacterCasing = CharacterCasing.Upper;
                Project_Struct.Basic.Line9_Textx1[i].MaxLength = 4;
                Project_Struct.Basic.Line9_Panel1.Controls.Add(Project_Struct.Basic.Line9_Textx1[i]);
            }
            // Second row of panel 1: indexes 10 to 19 at Top 80.
            for (int i=10 ; i<20 ; i++)
            {
                Project_Struct.Basic.Line9_Textx1[i] = new TextBox();
                Project_Struct.Basic.Line9_Textx1[i].Width = 45;
                Project_Struct.Basic.Line9_Textx1[i].Height = 20;
                Project_Struct.Basic.Line9_Textx1[i].Top = 80;
                Project_Struct.Basic.Line9_Textx1[i].Left = (Project_Struct.Basic.Line9_Textx1[i].Width + 5) * (i-10) + 52;
                Project_Struct.Basic.Line9_Textx1[i].CharacterCasing = CharacterCasing.Upper;
                Project_Struct.Basic.Line9_Textx1[i].MaxLength = 4;
                Project_Struct.Basic.Line9_Panel1.Controls.Add(Project_Struct.Basic.Line9_Textx1[i]);
            }
            for (int i=20 ; i<30 ; i++)
            {
                Project_Struct.Basic.Line9_Textx1[i] = new TextBox();
                Project_Struct.Basic.Line9_Textx1[i].Width = 45;
                Project_Struct.Basic.Line9_Textx1[i].Height = 20;
                Project_Struct.Basic.Line9_Textx1[i].Top = 110;
                Project_Struct.Basic.Line9_Textx1[i].Left = (Project_Struct.Basic.Line9_Textx1[i].Width + 5) * (i-20) + 52;
                Project_Struct.Basic.Line9_Textx1[i].CharacterCasing = CharacterCasing.Upper;
                Project_Struct.Basic.Line9_Textx1[i].MaxLength = 4;
                Project_Struct.Basic.Line9_Panel1.Controls.Add(Project_Struct.Basic.Line9_Textx1[i]);
            }
            // Fourth row of panel 1: indexes 30 to 39 at Top 140.
            for (int i=30 ; i<40 ; i++)
            {
                Project_Struct.Basic.Line9_Textx1[i] = new TextBox();
                Project_Struct.Basic.Line9_Textx1[i].Width = 45;
                Project_Struct.Basic.Line9_Textx1[i].Height = 20;
                Project_Struct.Basic.Line9_Textx1[i].Top = 140;
                Project_Struct.Basic.Line9_Textx1[i].Left = (Project_Struct.Basic.Line9_Textx1[i].Width + 5) * (i-30) + 52;
                Project_Struct.Basic.Line9_Textx1[i].CharacterCasing = CharacterCasing.Upper;
                Project_Struct.Basic.Line9_Textx1[i].MaxLength = 4;
                Project_Struct.Basic.Line9_Panel1.Controls.Add(Project_Struct.Basic.Line9_Textx1[i]);
            }

            // Same four rows of ten for panel 2.
            Project_Struct.Basic.Line9_Textx2 = new TextBox[40];
            for (int i=0 ; i<10 ; i++)
            {
                Project_Struct.Basic.Line9_Textx2[i] = new TextBox();
                Project_Struct.Basic.Line9_Textx2[i].Width = 45;
                Project_Struct.Basic.Line9_Textx2[i].Height = 20;
                Project_Struct.Basic.Line9_Textx2[i].Top = 50;
                Project_Struct.Basic.Line9_Textx2[i].Left = (Project_Struct.Basic.Line9_Textx2[i].Width + 5) * i + 52;
                Project_Struct.Basic.Line9_Textx2[i].CharacterCasing = CharacterCasing.Upper;
                Project_Struct.Basic.Line9_Textx2[i].MaxLength = 4;
                Project_Struct.Basic.Line9_Panel2.Controls.Add(Project_Struct.Basic.Line9_Textx2[i]);
            }
            for (int i=10 ; i<20 ; i++)
            {
                Project_Struct.Basic.Line9_Textx2[i] = new TextBox();
                Project_Struct.Basic.Line9_Textx2[i].Width = 45;
                Project_Struct.Basic.Line9_Textx2[i].Height = 20;
                Project_Struct.Basic.Line9_Textx2[i].Top = 80;
                Project_Struct.Basic.Line9_Textx2[i].Left = (Project_Struct.Basic.Line9_Textx2[i].Width + 5) * (i-10) + 52;
                Project_Struct.Basic.Line9_Textx2[i].CharacterCasing = CharacterCasing.Upper;
                Project_Struct.Basic.Line9_Textx2[i].MaxLength = 4;
                Project_Struct.Basic.Line9_Panel2.Controls.Add(Project_Struct.Basic.Line9_Textx2[i]);
            }
            for (int i=20 ; i<30 ; i++)
            {
                Project_Struct.Basic.Line9_Textx2[i] = new TextBox();
                Project_Struct.Basic.Line9_Textx2[i].Width = 45;
                Project_Struct.Basic.Line9_Textx2[i].Height = 20;
                Project_Struct.Basic.Line9_Textx2[i].Top = 110;
                Project_Struct.Basic.Line9_Textx2[i].Left = (Project_Struct.Basic.Line9_Textx2[i].Width + 5) * (i-20) + 52;
                Project_Struct.Basic.Line9_Textx2[i].CharacterCasing = CharacterCasing.Upper;
                Project_Struct.Basic.Line9_Textx2[i].MaxLength = 4;
                Project_Struct.Basic.Line9_Panel2.Controls.Add(Project_Struct.Basic.Line9_Textx2[i]);
            }
            for (int i=30 ; i<40 ; i++)
            {
                Project_Struct.Basic.Line9_Textx2[i] = new TextBox();
                Project_Struct.Basic.Line9_Textx2[i].Width = 45;
                Project_Struct.Basic.Line9_Textx2[i].Height = 20;
                Project_Struct.Basic.Line9_Textx2[i].Top = 140;
                Project_Struct.Basic.Line9_Textx2[i].Left = (Project_Struct.Basic.Line9_Textx2[i].Width + 5) * (i-30) + 52;
                Project_Struct.Basic.Line9_Textx2[i].CharacterCasing = CharacterCasing.Upper;
                Project_Struct.Basic.Line9_Textx2[i].MaxLength = 4;
                Project_Struct.Basic.Line9_Panel2.Controls.Add(Project_Struct.Basic.Line9_Textx2[i]);
            }

            // Same four rows of ten for panel 3.
            Project_Struct.Basic.Line9_Textx3 = new TextBox[40];
            for (int i=0 ; i<10 ; i++)
            {
                Project_Struct.Basic.Line9_Textx3[i] = new TextBox();
                Project_Struct.Basic.Line9_Textx3[i].Width = 45;
                Project_Struct.Basic.Line9_Textx3[i].Height = 20;
                Project_Struct.Basic.Line9_Textx3[i].Top = 50;
                Project_Struct.Basic.Line9_Textx3[i].Left = (Project_Struct.Basic.Line9_Textx3[i].Width + 5) * i + 52;
                Project_Struct.Basic.Line9_Textx3[i].CharacterCasing = CharacterCasing.Upper;
                Project_Struct.Basic.Line9_Textx3[i].MaxLength = 4;
                Project_Struct.Basic.Line9_Panel3.Controls.Add(Project_Struct.Basic.Line9_Textx3[i]);
            }
            for (int i=10 ; i<20 ; i++)
            {
                Project_Struct.Basic.Line9_Textx3[i] = new TextBox();
                Project_Struct.Basic.Line9_Textx3[i].Width = 45;
                Project_Struct.Basic.Line9_Textx3[i].Height = 20;
                Project_Struct.Basic.Line9_Textx3[i].Top = 80;
                Project_Struct.Basic.Line9_Textx3[i].Left = (Project_Struct.Basic.Line9_Textx3[i].Width + 5) * (i-10) + 52;
                Project_Struct.Basic.Line9_Textx3[i].CharacterCasing = CharacterCasing.Upper;
                Project_Struct.Basic.Line9_Textx3[i].MaxLength = 4;
                Project_Struct.Basic.Line9_Panel3.Controls.Add(Project_Struct.Basic.Line9_Textx3[i]);
            }
            for (int i=20 ; i<30 ; i++)
            {
                Project_Struct.Basic.Line9_Textx3[i] = new TextBox();
                Project_Struct.Basic.Line9_Textx3[i].Width = 45;
                Project_Struct.Basic.Line9_Textx3[i].Height = 20;
                Project_Struct.Basic.Line9_Textx3[i].Top = 110;
                Project_Struct.Basic.Line9_Textx3[i].Left = (Project_Struct.Basic.Line9_Textx3[i].Width + 5) * (i-20) + 52;
                Project_Struct.Basic.Line9_Textx3[i].CharacterCasing = CharacterCasing.Upper;
                Project_Struct.Basic.Line9_Textx3[i].MaxLength = 4;
                Project_Struct.Basic.Line9_Panel3.Controls.Add(Project_Struct.Basic.Line9_Textx3[i]);
            }
            for (int i=30 ; i<40 ; i++)
            {
                Project_Struct.Basic.Line9_Textx3[i] = new TextBox();
                Project_Struct.Basic.Line9_Textx3[i].Width = 45;
                Project_Struct.Basic.Line9_Textx3[i].Height = 20;
                Project_Struct.Basic.Line9_Textx3[i].Top = 140;
                Project_Struct.Basic.Line9_Textx3[i].Left = (Project_Struct.Basic.Line9_Textx3[i].Width + 5) * (i-30) + 52;
                Project_Struct.Basic.Line9_Textx3[i].CharacterCasing = CharacterCasing.Upper;
                Project_Struct.Basic.Line9_Textx3[i].MaxLength = 4;
                Project_Struct.Basic.Line9_Panel3.Controls.Add(Project_Struct.Basic.Line9_Textx3[i]);
            }

            // Same four rows of ten for panel 4.
            Project_Struct.Basic.Line9_Textx4 = new TextBox[40];
            for (int i=0 ; i<10 ; i++)
            {
                Project_Struct.Basic.Line9_Textx4[i] = new TextBox();
                Project_Struct.Basic.Line9_Textx4[i].Width = 45;
                Project_Struct.Basic.Line9_Textx4[i].Height = 20;
                Project_Struct.Basic.Line9_Textx4[i].Top = 50;
                Project_Struct.Basic.Line9_Textx4[i].Left = (Project_Struct.Basic.Line9_Textx4[i].Width + 5) * i + 52;
                Project_Struct.Basic.Line9_Textx4[i].CharacterCasing = CharacterCasing.Upper;
                Project_Struct.Basic.Line9_Textx4[i].MaxLength = 4;
                Project_Struct.Basic.Line9_Panel4.Controls.Add(Project_Struct.Basic.Line9_Textx4[i]);
            }
            for (int i=10 ; i<20 ; i++)
            {
                Project_Struct.Basic.Line9_Textx4[i] = new TextBox();
                Project_Struct.Basic.Line9_Textx4[i].Width = 45;
                Project_Struct.Basic.Line9_Textx4[i].Height = 20;
                Project_Struct.Basic.Line9_Textx4[i].Top = 80;
                Project_Struct.Basic.Line9_Textx4[i].Left = (Project_Struct.Basic.Line9_Textx4[i].Width + 5) * (i-10) + 52;
                Project_Struct.Basic.Line9_Textx4[i].CharacterCasing = CharacterCasing.Upper;
                Project_Struct.Basic.Line9_Textx4[i].MaxLength = 4;
                Project_Struct.Basic.Line9_Panel4.Controls.Add(Project_Struct.Basic.Line9_Textx4[i]);
            }
            for (int i=20 ; i<30 ; i++)
            {
                Project_Struct.Basic.Line9_Textx4[i] = new TextBox();
                Project_Struct.Basic.Line9_Textx4[i].Width = 45;
                Project_Struct.Basic.Line9_Textx4[i].Height = 20;
                Project_Struct.Basic.Line9_Textx4[i].Top = 110;
                Project_Struct.Basic.Line9_Textx4[i].Left = (Project_Struct.Basic.Line9_Textx4[i].Width + 5) * (i-20) + 52;
                Project_Struct.Basic.Line9_Textx4[i].CharacterCasing = CharacterCasing.Upper;
                Project_Struct.Basic.Line9_Textx4[i].MaxLength = 4;
                Project_Struct.Basic.Line9_Panel4.Controls.Add(Project_Struct.Basic.Line9_Textx4[i]);
            }
            for (int i=30 ; i<40 ; i++)
            {
                Project_Struct.Basic.Line9_Textx4[i] = new TextBox();
                Project_Struct.Basic.Line9_Textx4[i].Width = 45;
                Project_Struct.Basic.Line9_Textx4[i].Height = 20;
                Project_Struct.Basic.Line9_Textx4[i].Top = 140;
                Project_Struct.Basic.Line9_Textx4[i].Left = (Project_Struct.Basic.Line9_Textx4[i].Width + 5) * (i-30) + 52;
                Project_Struct.Basic.Line9_Textx4[i].CharacterCasing = CharacterCasing.Upper;
                Project_Struct.Basic.Line9_Textx4[i].MaxLength = 4;
                Project_Struct.Basic.Line9_Panel4.Controls.Add(Project_Struct.Basic.Line9_Textx4[i]);
            }

            // Same four rows of ten for panel 5.
            Project_Struct.Basic.Line9_Textx5 = new TextBox[40];
            for (int i=0 ; i<10 ; i++)
            {
                Project_Struct.Basic.Line9_Textx5[i] = new TextBox();
                Project_Struct.Basic.Line9_Textx5[i].Width = 45;
                Project_Struct.Basic.Line9_Textx5[i].Height = 20;
                Project_Struct.Basic.Line9_Textx5[i].Top = 50;
                Project_Struct.Basic.Line9_Textx5[i].Left = (Project_Struct.Basic.Line9_Textx5[i].Width + 5) * i + 52;
                Project_Struct.Basic.Line9_Textx5[i].CharacterCasing = CharacterCasing.Upper;
                Project_Struct.Basic.Line9_Textx5[i].MaxLength = 4;
                Project_Struct.Basic.Line9_Panel5.Controls.Add(Project_Struct.Basic.Line9_Textx5[i]);
            }
            for (int i=10 ; i<20 ; i++)
            {
                Project_Struct.Basic.Line9_Textx5[i] = new TextBox();
                Project_Struct.Basic.Line9_Textx5[i].Width = 45;
                Project_Struct.Basic.Line9_Textx5[i].Height = 20;
                Project_Struct.Basic.Line9_Textx5[i].Top = 80;
                Project_Struct.Basic.Line9_Textx5[i].Left = (Project_Struct.Basic.Line9_Textx5[i].Width + 5) * (i-10) + 52;
                Project_Struct.Basic.Line9_Textx5[i].CharacterCasing = CharacterCasing.Upper;
                Project_Struct.Basic.Line9_Textx5[i].MaxLength = 4;
                Project_Struct.Basic.Line9_Panel5.Controls.Add(Project_Struct.Basic.Line9_Textx5[i]);
            }
            for (int i=20 ; i<30 ; i++)
            {
                Project_Struct.Basic.Line9_Textx5[i] = new TextBox();
                Project_Struct.Basic.Line9_Textx5[i].Width = 45;
                Project_Struct.Basic.Line9_Textx5[i].Height = 20;
                Project_Struct.Basic.Line9_Textx5[i].Top = 110;
                Project_Struct.Basic.Line9_Textx5[i].Left = (Project_Struct.Basic.Line9_Textx5[i].Width + 5) * (i-20) + 52;
                Project_Struct.Basic.Line9_Textx5[i].CharacterCasing = CharacterCasing.Upper;
                Project_Struct.Basic.Line9_Textx5[i].MaxLength = 4;
                Project_Struct.Basic.Line9_Panel5.Controls.Add(Project_Struct.Basic.Line9_Textx5[i]);
            }
            for (int i=30 ; i<40 ; i++)
            {
                Project_Struct.Basic.Line9_Textx5[i] = new TextBox();
                Project_Struct.Basic.Line9_Textx5[i].Width = 45;
                Project_Struct.Basic.Line9_Textx5[i].Height = 20;
                Project_Struct.Basic.Line9_Textx5[i].Top = 140;
                Project_Struct.Basic.Line9_Textx5[i].Left = (Project_Struct.Basic.Line9_Textx5[i].Width + 5) * (i-30) + 52;
                Project_Struct.Basic.Line9_Textx5[i].CharacterCasing = CharacterCasing.Upper;
                Project_Struct.Basic.Line9_Textx5[i].MaxLength = 4;
                Project_Struct.Basic.Line9_Panel5.Controls.Add(Project_Struct.Basic.Line9_Textx5[i]);
            }

            // Same four rows of ten for panel 6.
            Project_Struct.Basic.Line9_Textx6 = new TextBox[40];
            for (int i=0 ; i<10 ; i++)
            {
                Project_Struct.Basic.Line9_Textx6[i] = new TextBox();
                Project_Struct.Basic.Line9_Textx6[i].Width = 45;
                Project_Struct.Basic.Line9_Textx6[i].Height = 20;
                Project_Struct.Basic.Line9_Textx6[i].Top = 50;
                Project_Struct.Basic.Line9_Textx6[i].Left = (Project_Struct.Basic.Line9_Textx6[i].Width + 5) * i + 52;
                Project_Struct.Basic.Line9_Textx6[i].CharacterCasing = CharacterCasing.Upper;
                Project_Struct.Basic.Line9_Textx6[i].MaxLength = 4;
                Project_Struct.Basic.Line9_Panel6.Controls.Add(Project_Struct.Basic.Line9_Textx6[i]);
            }
            for (int i=10 ; i<20 ; i++)
            {
                Project_Struct.Basic.Line9_Textx6[i] = new TextBox();
                Project_Struct.Basic.Line9_Textx6[i].Width = 45;
                Project_Struct.Basic.Line9_Textx6[i].Height = 20;
                Project_Struct.Basic.Line9_Textx6[i].Top = 80;
                Project_Struct.Basic.Line9_Textx6[i].Left = (Project_Struct.Basic.Line9_Textx6[i].Width + 5) * (i-10) + 52;
                Project_Struct.Basic.Line9_Textx6[i].CharacterCasing = CharacterCasing.Upper;
                Project_Struct.Basic.Line9_Textx6[i].MaxLength = 4;
                Project_Struct.Basic.Line9_Panel6.Controls.Add(Project_Struct.Basic.Line9_Textx6[i]);
            }
            for (int i=20 ; i<30 ; i++)
            {
                Project_Struct.Basic.Line9_Textx6[i] = new TextBox();
                Project_Struct.Basic.Line9_Textx6[i].Width = 45;
                Project_Struct.Basic.Line9_Textx6[i].Height = 20;
                Project_Struct.Basic.Line9_Textx6[i].Top = 110;
                Project_Struct.Basic.Line9_Textx6[i].Left = (Project_Struct.Basic.Line9_Textx6[i].Width + 5) * (i-20) + 52;
                Project_Struct.Basic.Line9_Textx6[i].CharacterCasing = CharacterCasing.Upper;
                Project_Struct.Basic.Line9_Textx6[i].MaxLength = 4;
                Project_Struct.Basic.Line9_Panel6.Controls.Add(Project_Struct.Basic.Line9_Textx6[i]);
            }
            for (int i=30 ; i<40 ; i++)
            {
                Project_Struct.Basic.Line9_Textx6[i] = new TextBox();
                Project_Struct.Basic.Line9_Textx6[i].Width = 45;
                Project_Struct.Basic.Line9_Textx6[i].Height = 20;
                Project_Struct.Basic.Line9_Textx6[i].Top = 140;
                Project_Struct.Basic.Line9_Textx6[i].Left = (Project_Struct.Basic.Line9_Textx6[i].Width + 5) * (i-30) + 52;
                Project_Struct.Basic.Line9_Textx6[i].CharacterCasing = CharacterCasing.Upper;
                Project_Struct.Basic.Line9_Textx6[i].MaxLength = 4;
                Project_Struct.Basic.Line9_Panel6.Controls.Add(Project_Struct.Basic.Line9_Textx6[i]);
            }

            // Same four rows of ten for panel 7.
            Project_Struct.Basic.Line9_Textx7 = new TextBox[40];
            for (int i=0 ; i<10 ; i++)
            {
                Project_Struct.Basic.Line9_Textx7[i] = new TextBox();
                Project_Struct.Basic.Line9_Textx7[i].Width = 45;
                Project_Struct.Basic.Line9_Textx7[i].Height = 20;
                Project_Struct.Basic.Line9_Textx7[i].Top = 50;
                Project_Struct.Basic.Line9_Textx7[i].Left = (Project_Struct.Basic.Line9_Textx7[i].Width + 5) * i + 52;
                Project_Struct.Basic.Line9_Textx7[i].CharacterCasing = CharacterCasing.Upper;
                Project_Struct.Basic.Line9_Textx7[i].MaxLength = 4;
                Project_Struct.Basic.Line9_Panel7.Controls.Add(Project_Struct.Basic.Line9_Textx7[i]);
            }
            for (int i=10 ; i<20 ; i++)
            {
                Project_Struct.Basic.Line9_Textx7[i] = new TextBox();
                Project_Struct.Basic.Line9_Textx7[i].Width = 45;
                Project_Struct.Basic.Line9_Textx7[i].Height = 20;
                Project_Struct.Basic.Line9_Textx7[i].Top = 80;
                Project_Struct.Basic.Line9_Textx7[i].Left = (Project_Struct.Basic.Line9_Textx7[i].Width + 5) * (i-10) + 52;
                Project_Struct.Basic.Line9_Textx7[i].CharacterCasing = CharacterCasing.Upper;
                Project_Struct.Basic.Line9_Textx7[i].MaxLength = 4;
                Project_Struct.Basic.Line9_Panel7.Controls.Add(Project_Struct.Basic.Line9_Textx7[i]);
            }
            for (int i=20 ; i<30 ; i++)
            {
                Project_Struct.Basic.Line9_Textx7[i] = new TextBox();
                Project_Struct.Basic.Line9_Textx7[i].Width = 45;
                Project_Struct.Basic.Line9_Textx7[i].Height = 20;
                Project_Struct.Basic.Line9_Textx7[i].Top = 110;
                Project_Struct.Basic.Line9_Textx7[i].Left = (Project_Struct.Basic.Line9_Textx7[i].Width + 5) * (i-20) + 52;
                Project_Struct.Basic.Line9_Textx7[i].CharacterCasing = CharacterCasing.Upper;
                Project_Struct.Basic.Line9_Textx7[i].MaxLength = 4;
                Project_Struct.Basic.Line9_Panel7.Controls.Add(Project_Struct.Basic.Line9_Textx7[i]);
            }
            for (int i=30 ; i<40 ; i++)
            {
                Project_Struct.Basic.Line9_Textx7[i] = new TextBox();
                Project_Struct.Basic.Line9_Textx7[i].Width = 45;
                Project_Struct.Basic.Line9_Textx7[i].Height = 20;
                Project_Struct.Basic.Line9_Textx7[i].Top = 140;
                Project_Struct.Basic.Line9_Textx7[i].Left = (Project_Struct.Basic.Line9_Textx7[i].Width + 5) * (i-30) + 52;
                Project_Struct.Basic.Line9_Textx7[i].CharacterCasing = CharacterCasing.Upper;
                Project_Struct.Basic.Line9_Textx7[i].MaxLength = 4;
                Project_Struct.Basic.Line9_Panel7.Controls.Add(Project_Struct.Basic.Line9_Textx7[i]);
            }

            // Same four rows of ten for panel 8.
            Project_Struct.Basic.Line9_Textx8 = new TextBox[40];
            for (int i=0 ; i<10 ; i++)
            {
                Project_Struct.Basic.Line9_Textx8[i] = new TextBox();
                Project_Struct.Basic.Line9_Textx8[i].Width = 45;
                Project_Struct.Basic.Line9_Textx8[i].Height = 20;
                Project_Struct.Basic.Line9_Textx8[i].Top = 50;
                Project_Struct.Basic.Line9_Textx8[i].Left = (Project_Struct.Basic.Line9_Textx8[i].Width + 5) * i + 52;
                Project_Struct.Basic.Line9_Textx8[i].CharacterCasing = CharacterCasing.Upper;
                Project_Struct.Basic.Line9_Textx8[i].MaxLength = 4;
                Project_Struct.Basic.Line9_Panel8.Controls.Add(Project_Struct.Basic.Line9_Textx8[i]);
            }
            for (int i=10 ; i<20 ; i++)
            {
                Project_Struct.Basic.Line9_Textx8[i] = new TextBox();
                Project_Struct.Basic.Line9_Textx8[i].Width = 45;
                Project_Struct.Basic.Line9_Textx8[i].Height = 20;
                Project_Struct.Basic.Line9_Textx8[i].Top = 80;
                Project_Struct.Basic.Line9_Textx8[i].Left = (Project_Struct.Basic.Line9_Textx8[i].Width + 5) * (i-10) + 52;
                Project_Struct.Basic.Line9_Textx8[i].CharacterCasing = CharacterCasing.Upper;
                Project_Struct.Basic.Line9_Textx8[i].MaxLength = 4;
                Project_Struct.Basic.Line9_Panel8.Controls.Add(Project_Struct.Basic.Line9_Textx8[i]);
            }
            for (int i=20 ; i<30 ; i++)
            {
                Project_Struct.Basic.Line9_Textx8[i] = new TextBox();
                Project_Struct.Basic.Line9_Textx8[i].Width = 45;
                Project_Struct.Basic.Line9_Textx8[i].Height = 20;
                Project_Struct.Basic.Line9_Textx8[i].Top = 110;
                Project_Struct.Basic.Line9_Textx8[i].Left = (Project_Struct.Basic.Line9_Textx8[i].Width + 5) * (i-20) + 52;
                Project_Struct.Basic.Line9_Textx8[i].CharacterCasing = CharacterCasing.Upper;
                Project_Struct.Basic.Line9_Textx8[i].MaxLength = 4;
                Project_Struct.Basic.Line9_Panel8.Controls.Add(Project_Struct.Basic.Line9_Textx8[i]);
            }
            for (int i=30 ; i<40 ; i++)
            {
                Project_Struct.Basic.Line9_Textx8[i] = new TextBox();
                Project_Struct.Basic.Line9_Textx8[i].Width = 45;
                Project_Struct.Basic.Line9_Textx8[i].Height = 20;
                Project_Struct.Basic.Line9_Textx8[i].Top = 140;
                Project_Struct.Basic.Line9_Textx8[i].Left = (Project_Struct.Basic.Line9_Textx8[i].Width + 5) * (i-30) + 52;
                Project_Struct.Basic.Line9_Textx8[i].CharacterCasing = CharacterCasing.Upper;
                Project_Struct.Basic.Line9_Textx8[i].MaxLength = 4;
                Project_Struct.Basic.Line9_Panel8.Controls.Add(Project_Struct.Basic.Line9_Textx8[i]);
            }

            // Same four rows of ten for panel 9, the last of the Line9 arrays.
            Project_Struct.Basic.Line9_Textx9 = new TextBox[40];
            for (int i=0 ; i<10 ; i++)
            {
                Project_Struct.Basic.Line9_Textx9[i] = new TextBox();
                Project_Struct.Basic.Line9_Textx9[i].Width = 45;
                Project_Struct.Basic.Line9_Textx9[i].Height = 20;
                Project_Struct.Basic.Line9_Textx9[i].Top = 50;
                Project_Struct.Basic.Line9_Textx9[i].Left = (Project_Struct.Basic.Line9_Textx9[i].Width + 5) * i + 52;
                Project_Struct.Basic.Line9_Textx9[i].CharacterCasing = CharacterCasing.Upper;
                Project_Struct.Basic.Line9_Textx9[i].MaxLength = 4;
                Project_Struct.Basic.Line9_Panel9.Controls.Add(Project_Struct.Basic.Line9_Textx9[i]);
            }
            for (int i=10 ; i<20 ; i++)
            {
                Project_Struct.Basic.Line9_Textx9[i] = new TextBox();
                Project_Struct.Basic.Line9_Textx9[i].Width = 45;
                Project_Struct.Basic.Line9_Textx9[i].Height = 20;
                Project_Struct.Basic.Line9_Textx9[i].Top = 80;
                Project_Struct.Basic.Line9_Textx9[i].Left = (Project_Struct.Basic.Line9_Textx9[i].Width + 5) * (i-10) + 52;
                Project_Struct.Basic.Line9_Textx9[i].CharacterCasing = CharacterCasing.Upper;
                Project_Struct.Basic.Line9_Textx9[i].MaxLength = 4;
                Project_Struct.Basic.Line9_Panel9.Controls.Add(Project_Struct.Basic.Line9_Textx9[i]);
            }
            for (int i=20 ; i<30 ; i++)
            {
                Project_Struct.Basic.Line9_Textx9[i] = new TextBox();
                Project_Struct.Basic.Line9_Textx9[i].Width = 45;
                Project_Struct.Basic.Line9_Textx9[i].Height = 20;
                Project_Struct.Basic.Line9_Textx9[i].Top = 110;
                Project_Struct.Basic.Line9_Textx9[i].Left = (Project_Struct.Basic.Line9_Textx9[i].Width + 5) * (i-20) + 52;
                Project_Struct.Basic.Line9_Textx9[i].CharacterCasing = CharacterCasing.Upper;
                Project_Struct.Basic.Line9_Textx9[i].MaxLength = 4;
                Project_Struct.Basic.Line9_Panel9.Controls.Add(Project_Struct.Basic.Line9_Textx9[i]);
            }
            for (int i=30 ; i<40 ; i++)
            {
                Project_Struct.Basic.Line9_Textx9[i] = new TextBox();
                Project_Struct.Basic.Line9_Textx9[i].Width = 45;
                Project_Struct.Basic.Line9_Textx9[i].Height = 20;
                Project_Struct.Basic.Line9_Textx9[i].Top = 140;
                Project_Struct.Basic.Line9_Textx9[i].Left = (Project_Struct.Basic.Line9_Textx9[i].Width + 5) * (i-30) + 52;
                Project_Struct.Basic.Line9_Textx9[i].CharacterCasing = CharacterCasing.Upper;
                Project_Struct.Basic.Line9_Textx9[i].MaxLength = 4;
                Project_Struct.Basic.Line9_Panel9.Controls.Add(Project_Struct.Basic.Line9_Textx9[i]);
            }

            #endregion

            #region 自定顏色

            // The 270 cells form a grid of 9 rows by 30 columns. Creation runs column by column,
            // but each cell is stored at index row×30 + column.
            Project_Struct.FontColor.aColorSet = new Label[270];
            // j counts columns from 0 to 29, and left is that column's x position, starting at 30.
            int j = 0, left = 30;

            // w is the row height, 18. left takes the values 30, 50, … 610, which gives 30 columns
            // before it reaches 630.
            for (int w = 18; left < 630; left += 20)
            {
                // Each column starts again at the top row.
                int top = 30;

                // top takes the values 30, 48, … 174, nine rows before it reaches 192, while i
                // rises by 30 per row. Column 3 therefore fills indexes 3, 33, … 243, and the last
                // column's last row gives 29 + 240 = 269, the final slot of the array.
                for (int i = j; top < 192; i += 30)
                {
                    Project_Struct.FontColor.aColorSet[i] = new Label();
                    Project_Struct.FontColor.aColorSet[i].Width = 20;
                    Project_Struct.FontColor.aColorSet[i].Height = 18;
                    Project_Struct.FontColor.aColorSet[i].Top = top;
                    Project_Struct.FontColor.aColorSet[i].Left = left;
                    // The cell font is 10.25-point bold MS Sans Serif, with the size measured in
                    // points.
                    Project_Struct.FontColor.aColorSet[i].Font = new Font("MS Sans Serif", 10.25f, System.Drawing.FontStyle.Bold, GraphicsUnit.Point, 0);
                    Project_Struct.FontColor.aColorSet[i].BorderStyle = Project_Struct.FontColor.Sample.BorderStyle;
                    Project_Struct.FontColor.aColorSet[i].Text = "A";
                    // Tag holds the cell's own index, from 0 to 269.
                    Project_Struct.FontColor.aColorSet[i].Tag = i;
                    // This later assignment is the one that stays, so every cell ends with a
                    // Fixed3D border whatever Sample uses.
                    Project_Struct.FontColor.aColorSet[i].BorderStyle = BorderStyle.Fixed3D;

                    // Only cells with left below 430, meaning columns 0 to 19 (left 30 to 410),
                    // are placed on CharModepanel. Columns 20 to 29 exist and receive colours in
                    // initFormSet, but they are not shown.
                    if (left < 430)
                        Project_Struct.FontColor.CharModepanel.Controls.Add(Project_Struct.FontColor.aColorSet[i]);

                    top += w;
                }

                // Moves to the next column, which is also that column's index offset in the array.
                j++;
            }

            #endregion

            # region 自定列顏色

            // Nine row labels, placed at the same heights as the nine rows of character cells.
            Project_Struct.FontColor.aColorLineSet = new Label[9];
            j = 0;
            int top1 = 30;


            // The loop stops on top1, not on i. top1 takes the values 30 to 174 in steps of 18,
            // which is nine passes, so i ends at 8 and stays inside the array. Changing the step
            // or the limit without resizing the array would run past index 8.
            for (int i = j; top1 < 192; i++)
            {
                Project_Struct.FontColor.aColorLineSet[i] = new Label();
                // 400 pixels is the span of twenty 20-pixel cells, matching the twenty A's in the
                // text.
                Project_Struct.FontColor.aColorLineSet[i].Width = 400;
                Project_Struct.FontColor.aColorLineSet[i].Height = 18;
                Project_Struct.FontColor.aColorLineSet[i].Top = top1;
                Project_Struct.FontColor.aColorLineSet[i].Left = 30;
                Project_Struct.FontColor.aColorLineSet[i].Font = new Font("MS Sans Serif", 10.25f, System.Drawing.FontStyle.Bold, GraphicsUnit.Point, 0);
                Project_Struct.FontColor.aColorLineSet[i].BorderStyle = Project_Struct.FontColor.Sample.BorderStyle;
                Project_Struct.FontColor.aColorLineSet[i].Text = "A  A  A  A  A  A  A  A  A  A  A  A  A  A  A  A  A  A  A  A";
                // Tag is j, which goes 0, 30, 60, … 240: the aColorSet index of the first cell in
                // the same row. For example, the fifth row, at i = 4, gets 120.
                Project_Struct.FontColor.aColorLineSet[i].Tag = j;
                Project_Struct.FontColor.aColorLineSet[i].BorderStyle = BorderStyle.Fixed3D;

                Project_Struct.FontColor.LineModepanel.Controls.Add(Project_Struct.FontColor.aColorLineSet[i]);

                top1 += 18;
                // Advances j by one row of 30 cells for the next label's Tag.
                j += 30;
            }

           # endregion

            #region 自定頁顏色

            // A single label stands for the whole page in page mode.
            Project_Struct.FontColor.aColorPageSet = new Label();
            Project_Struct.FontColor.aColorPageSet.Width = 400;
            Project_Struct.FontColor.aColorPageSet.Height = 216;
            Project_Struct.FontColor.aColorPageSet.Top = 30;
            Project_Struct.FontColor.aColorPageSet.Left = 30;
            Project_Struct.FontColor.aColorPageSet.Font = new Font("MS Sans Serif", 10.25f, System.Drawing.FontStyle.Bold, GraphicsUnit.Point, 0);
            Project_Struct.FontColor.aColorPageSet.BorderStyle = Project_Struct.FontColor.Sample.BorderStyle;
            String Ltxt = "A  A  A  A  A  A  A  A  A  A  A  A  A  A  A  A  A  A  A  A";
            String Ent  = "\n";
            // Nine copies of the twenty-letter row joined by eight line breaks, one copy per row
            // of the character grid.
            Project_Struct.FontColor.aColorPageSet.Text = Ltxt + Ent + Ltxt + Ent + Ltxt + Ent + Ltxt + Ent + Ltxt + Ent + Ltxt + Ent + Ltxt + Ent + Ltxt + Ent + Ltxt;
            // Tag 0 is the index of the first cell, the same value the first line label carries.
            Project_Struct.FontColor.aColorPageSet.Tag = 0;
            Project_Struct.FontColor.aColorPageSet.BorderStyle = BorderStyle.Fixed3D;

            // Goes on PageModepanel, separate from the panels used for cell and line labels.
            Project_Struct.FontColor.PageModepanel.Controls.Add(Project_Struct.FontColor.aColorPageSet);

            # endregion


        }


    }
}
