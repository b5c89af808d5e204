/*
 * Builds a borderless 778 by 560 window of settings controls, then hands every control to outside
 * event classes. InitializeComponent creates the controls and nests them in this order: a title
 * strip at the top, and panel1 below it. panel1 holds a button group, a menu strip and a five-page
 * tab control. The only event this class wires itself is Load. Dispose splits managed cleanup from
 * base cleanup so that the designer container and its image lists are released on the disposing
 * path. Every control reference stays owned by the form, and Project_Struct only points at the
 * same objects.
 */
using System;
using System.Windows.Forms;

namespace TD777
{
    /// <summary>
    /// Main window of the setup tool. It only builds the controls; all behaviour is attached in
    /// Form1_Load by handing the controls to the Jalvirix event classes through Project_Struct. The
    /// window has no border and its back colour equals TransparencyKey (8, 0, 8), so any area left
    /// in that colour is see-through, and the title bar is drawn from images.
    /// </summary>
    public class Form1 : System.Windows.Forms.Form
    {
        private bool ExitForm;

        private bool HelpFlag;
        private unsafe MoveForm* MoveFormCtrl;

        /// <summary>
        /// The designer container. The two ImageLists are built with it as owner, so disposing it
        /// in ReleaseComponents also disposes them.
        /// </summary>
        private System.ComponentModel.IContainer components;
        /// <summary>
        /// Loaded from the form's resources with keys H_1 to H_3 and a Transparent key colour.
        /// imageList2 instead uses the form's own transparency colour.
        /// </summary>
        private System.Windows.Forms.ImageList imageList1;
        private System.Windows.Forms.ImageList imageList2;
        /// <summary>
        /// The single object through which every event class reaches the controls. It is filled
        /// field by field in Form1_Load, and each assignment shares the control itself, so changes
        /// made through it act on this form's controls.
        /// </summary>
        private BradeDex.ProjectForm Project_Struct;
        /// <summary>
        /// The 776 by 30 image strip across the top. panel1 starts at y 30, directly beneath it.
        /// </summary>
        private System.Windows.Forms.PictureBox Title;
        private System.Windows.Forms.Label labelVersion;
        /// <summary>
        /// Cls and Help sit at the right of the title strip and use AutoSize. InitializeComponent
        /// assigns them no image, so their designed sizes of 17 by 16 and 14 by 14 hold until an
        /// image is set.
        /// </summary>
        private System.Windows.Forms.PictureBox Cls;
        private System.Windows.Forms.PictureBox Help;

        #region Declare ComboBox control
        //Tag:Delcare controler
        private System.Windows.Forms.ComboBox ComPort;
        /// <summary>
        /// The baud list in the top button group. BaudRate on the fourth page is a separate combo
        /// box that feeds Project_Struct.Advice instead.
        /// </summary>
        private System.Windows.Forms.ComboBox Baud;

        #endregion
        private System.Windows.Forms.Button GetSetVFD;
        private System.Windows.Forms.Button DowSetToVFD;
        private System.Windows.Forms.Button LoadSetFile;
        private System.Windows.Forms.Button SaveSetFile;
        private System.Windows.Forms.Button SetAllDef;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Label MenuBasicSetting;
        private System.Windows.Forms.Label MenuGraphicSetting;
        private System.Windows.Forms.Label MenuFontColorSetting;
        private System.Windows.Forms.Label MenuAdvancedSetting;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label3;

        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label5;

        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.Label label13;

        private System.Windows.Forms.Label label14;
        /// <summary>
        /// Ifont, CompoundWord, standbymode and the welcome combos are DropDownList style, so the
        /// user can only pick listed entries. No items are added to them here.
        /// </summary>
        private System.Windows.Forms.ComboBox Ifont;
        private System.Windows.Forms.ComboBox CompoundWord;
        private System.Windows.Forms.ComboBox standbymode;
        private System.Windows.Forms.ComboBox welcome_Graphic_start;
        private System.Windows.Forms.ComboBox welcome_Graphic_end;
        private System.Windows.Forms.ComboBox welcome_speed;
        /// <summary>
        /// The mode combo on the first page. VFDModeOnGraphic and VFDModeOnFont are plain labels,
        /// even though both are stored under a member named VFDMode in their Project_Struct groups.
        /// </summary>
        private System.Windows.Forms.ComboBox VFDMode;


        /// <summary>
        /// Line1_String accepts at most 20 characters. Line2_String and the nine Line9 text boxes
        /// accept 40.
        /// </summary>
        private System.Windows.Forms.TextBox Line1_String;
        private System.Windows.Forms.TextBox Line2_String;
        private System.Windows.Forms.CheckBox Line1_scroll;
        private System.Windows.Forms.CheckBox Line2_scroll;
        /// <summary>
        /// Created with Enabled false, which also disables the two welcome graphic combos and the
        /// speed combo inside it until something enables the panel.
        /// </summary>
        private System.Windows.Forms.Panel ScreenSet_panel;
        private System.Windows.Forms.Panel Line1_Panel;
        private System.Windows.Forms.Panel Line2_Panel;
        private System.Windows.Forms.TabPage tabPage1;
        private System.Windows.Forms.Label labelGraphic1;
        private System.Windows.Forms.Label labelGraphic2;
        private System.Windows.Forms.Label labelGraphic3;
        private System.Windows.Forms.Label labelGraphic4;
        private System.Windows.Forms.Label VFDModeOnGraphic;
        private System.Windows.Forms.Button InsertGraphic;
        private System.Windows.Forms.ComboBox GraphicMode;
        /// <summary>
        /// CutLine and labelGraphic4 start hidden.
        /// </summary>
        private System.Windows.Forms.ComboBox CutLine;
        private System.Windows.Forms.Button PreviewFile;
        private System.Windows.Forms.PictureBox ShowImage;
        /// <summary>
        /// Both scroll bars start with Maximum 0 and LargeChange 1, so the only position is 0 until
        /// Maximum is raised.
        /// </summary>
        private System.Windows.Forms.HScrollBar hScrollBar1;
        private System.Windows.Forms.VScrollBar vScrollBar1;
        /// <summary>
        /// Ranges from 0 to 510 and moves 8 steps on a page click. GraphicColorDefault sits just
        /// above it on the same page.
        /// </summary>
        private System.Windows.Forms.TrackBar GraphicColorCtrl;
        private System.Windows.Forms.Button GraphicColorDefault;
        private System.Windows.Forms.ListBox GraphicList;
        private System.Windows.Forms.Button GraphicListUp;
        private System.Windows.Forms.Button GraphicListDown;
        private System.Windows.Forms.Button DownloadGraphic;
        private System.Windows.Forms.Button PreviewGraphicList;
        private System.Windows.Forms.Button AddGraphicList;
        private System.Windows.Forms.Button DeleteGraphicList;
        private System.Windows.Forms.Button ClearGraphicList;
        private System.Windows.Forms.Button DownloadGraphicList;
        /// <summary>
        /// The graphic and firmware progress bars share the same location and size, but they sit on
        /// different tab pages, so they never overlap on screen.
        /// </summary>
        private System.Windows.Forms.ProgressBar GraphicSendStatuBar;
        private System.Windows.Forms.TabPage tabPage2;
        private System.Windows.Forms.Label labelFont1;
        private System.Windows.Forms.Label labelFont2;
        private System.Windows.Forms.Label labelFont3;
        private System.Windows.Forms.Label labelFont4;
        /// <summary>
        /// Shows a bold "A" at 14.25 points, next to the two rows of colour swatches.
        /// </summary>
        private System.Windows.Forms.Label Sample;
        /// <summary>
        /// labelCB1 to labelCB16 form a row of 15-pixel swatches placed 16 pixels apart from x 285.
        /// Each one has a Tag holding its position number as text, from "1" to "16".
        /// </summary>
        private System.Windows.Forms.Label labelCB1;
        private System.Windows.Forms.Label labelCB2;
        private System.Windows.Forms.Label labelCB3;
        private System.Windows.Forms.Label labelCB4;
        private System.Windows.Forms.Label labelCB5;
        private System.Windows.Forms.Label labelCB6;
        private System.Windows.Forms.Label labelCB7;
        private System.Windows.Forms.Label labelCB8;
        private System.Windows.Forms.Label labelCB9;
        private System.Windows.Forms.Label labelCB10;
        private System.Windows.Forms.Label labelCB11;
        private System.Windows.Forms.Label labelCB12;
        private System.Windows.Forms.Label labelCB13;
        private System.Windows.Forms.Label labelCB14;
        private System.Windows.Forms.Label labelCB15;
        private System.Windows.Forms.Label labelCB16;
        /// <summary>
        /// labelCG1 to labelCG16 repeat the labelCB colours and Tags in the same order on a second
        /// row at y 30.
        /// </summary>
        private System.Windows.Forms.Label labelCG1;
        private System.Windows.Forms.Label labelCG2;
        private System.Windows.Forms.Label labelCG3;
        private System.Windows.Forms.Label labelCG4;
        private System.Windows.Forms.Label labelCG5;
        private System.Windows.Forms.Label labelCG6;
        private System.Windows.Forms.Label labelCG7;
        private System.Windows.Forms.Label labelCG8;
        private System.Windows.Forms.Label labelCG9;
        private System.Windows.Forms.Label labelCG10;
        private System.Windows.Forms.Label labelCG11;
        private System.Windows.Forms.Label labelCG12;
        private System.Windows.Forms.Label labelCG13;
        private System.Windows.Forms.Label labelCG14;
        private System.Windows.Forms.Label labelCG15;
        private System.Windows.Forms.Label labelCG16;
        /// <summary>
        /// Eight "A" samples, each with a fixed back and fore colour and a numeric text Tag.
        /// </summary>
        private System.Windows.Forms.Label labelM1;
        private System.Windows.Forms.Label labelM2;
        private System.Windows.Forms.Label labelM3;
        private System.Windows.Forms.Label labelM4;
        private System.Windows.Forms.Label labelM5;
        private System.Windows.Forms.Label labelM6;
        private System.Windows.Forms.Label labelM7;
        private System.Windows.Forms.Label labelM8;
        private System.Windows.Forms.Label VFDModeOnFont;
        private System.Windows.Forms.Label FontPageMode;
        private System.Windows.Forms.Label FontLineMode;
        private System.Windows.Forms.Label FontCharMode;
        /// <summary>
        /// The three mode panels share location (109, 55) and size 656 by 293, so they stack on top
        /// of each other. Because PageModepanel is added to tabPage3 first, it starts in front of
        /// the other two.
        /// </summary>
        private System.Windows.Forms.Panel PageModepanel;
        private System.Windows.Forms.Panel CharModepanel;
        private System.Windows.Forms.Panel LineModepanel;
        private System.Windows.Forms.CheckBox CheckHEX;
        /// <summary>
        /// Inside Form1 the name MessageBox means this MaskedTextBox. Code in this class that needs
        /// the dialog class must write it with its namespace.
        /// </summary>
        private System.Windows.Forms.MaskedTextBox MessageBox;
        private System.Windows.Forms.Button ClearMessage;
        private System.Windows.Forms.Button SendMessage;
        private System.Windows.Forms.TabPage tabPage3;
        private System.Windows.Forms.Label labelAdv1;
        private System.Windows.Forms.Label labelAdv2;
        private System.Windows.Forms.Label labelAdv3;
        private System.Windows.Forms.Label labelAdv4;
        private System.Windows.Forms.ComboBox Command;
        private System.Windows.Forms.ComboBox BaudRate;
        private System.Windows.Forms.ComboBox standby;
        private System.Windows.Forms.ComboBox Passthru;
        private System.Windows.Forms.Button InsFirFil;
        private System.Windows.Forms.Label FWFilepath;
        private System.Windows.Forms.Button DowFW;
        private System.Windows.Forms.CheckBox VFDerror;
        private System.Windows.Forms.ProgressBar FirmwareUpdateStatuBar;
        private System.Windows.Forms.TabPage tabPage4;
        /// <summary>
        /// Holds the five main pages, with tabs on the bottom edge at a fixed 20 by 5 pixel size.
        /// It sits inside panel3 at (0, 0).
        /// </summary>
        private System.Windows.Forms.TabControl tabControl1;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.TabPage tabPage5;
        private System.Windows.Forms.Label line9scrollset;
        /// <summary>
        /// Five inner pages titled "1-2", "3-4", "5-6", "7-8" and "9". Each of the first four holds
        /// an upper panel at y 1 and a lower panel at y 159, and the last holds only panel 9.
        /// </summary>
        private System.Windows.Forms.TabControl Line9_Tabcontrol;
        private System.Windows.Forms.TabPage tabPage6;
        private System.Windows.Forms.TabPage tabPage7;
        private System.Windows.Forms.Panel Line9_panel1;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.Label label18;
        private System.Windows.Forms.TextBox Line9_textBox1;
        private System.Windows.Forms.Panel Line9_panel2;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.TextBox Line9_textBox2;
        private System.Windows.Forms.Panel Line9_panel4;
        private System.Windows.Forms.Label label23;
        private System.Windows.Forms.Label label24;
        private System.Windows.Forms.TextBox Line9_textBox4;
        private System.Windows.Forms.Panel Line9_panel3;
        private System.Windows.Forms.Label label25;
        private System.Windows.Forms.Label label26;
        private System.Windows.Forms.TextBox Line9_textBox3;
        private System.Windows.Forms.Label label19;
        private System.Windows.Forms.Label label20;
        private System.Windows.Forms.TextBox textBox3;
        private System.Windows.Forms.CheckBox checkBox3;
        private System.Windows.Forms.Label label21;
        private System.Windows.Forms.Label label22;
        private System.Windows.Forms.TextBox textBox4;
        private System.Windows.Forms.CheckBox checkBox4;
        private System.Windows.Forms.TabPage tabPage8;
        private System.Windows.Forms.Panel Line9_panel6;
        private System.Windows.Forms.Label label27;
        private System.Windows.Forms.Label label28;
        private System.Windows.Forms.TextBox Line9_textBox6;
        private System.Windows.Forms.Panel Line9_panel5;
        private System.Windows.Forms.Label label29;
        private System.Windows.Forms.Label label30;
        private System.Windows.Forms.TextBox Line9_textBox5;
        private System.Windows.Forms.TabPage tabPage9;
        private System.Windows.Forms.Panel Line9_panel8;
        private System.Windows.Forms.Label label31;
        private System.Windows.Forms.Label label32;
        private System.Windows.Forms.TextBox Line9_textBox8;
        private System.Windows.Forms.Panel Line9_panel7;
        private System.Windows.Forms.Label label33;
        private System.Windows.Forms.Label label34;
        private System.Windows.Forms.TextBox Line9_textBox7;
        private System.Windows.Forms.TabPage tabPage10;
        private System.Windows.Forms.Panel Line9_panel9;
        private System.Windows.Forms.Label label37;
        private System.Windows.Forms.Label label38;
        private System.Windows.Forms.TextBox Line9_textBox9;
        private System.Windows.Forms.Label Line9_label1;
        private System.Windows.Forms.Label Line9_label4;
        private System.Windows.Forms.Label Line9_label3;
        private System.Windows.Forms.Label Line9_label2;
        private System.Windows.Forms.Label Line9_label8;
        private System.Windows.Forms.Label Line9_label7;
        private System.Windows.Forms.Label Line9_label6;
        private System.Windows.Forms.Label Line9_label5;
        private System.Windows.Forms.Label Line9_label12;
        private System.Windows.Forms.Label Line9_label11;
        private System.Windows.Forms.Label Line9_label10;
        private System.Windows.Forms.Label Line9_label9;
        private System.Windows.Forms.Label Line9_label16;
        private System.Windows.Forms.Label Line9_label15;
        private System.Windows.Forms.Label Line9_label14;
        private System.Windows.Forms.Label Line9_label13;
        private System.Windows.Forms.Label Line9_label18;
        private System.Windows.Forms.Label Line9_label17;
        private System.Windows.Forms.Button line9_downloadsetbtn;
        private System.Windows.Forms.Label line9labeltext;
        private System.Windows.Forms.Button Reload;
        private System.Windows.Forms.Panel panel1;

        #region 建構函數與解構函數
        /// <summary>
        /// InitializeComponent runs inside a try block so that a failure partway through still
        /// disposes the half-built form.
        /// </summary>
        public Form1()
        {
            bool initialized = false;
            try
            {
                //
                //Windows Form 設計工具支援的必要項
                //
                InitializeComponent();
                // Set only after InitializeComponent returns normally. If InitializeComponent
                // throws, the flag stays false and the finally block cleans up before the
                // exception continues to the caller.
                initialized = true;
            }
            finally
            {
                if (!initialized)
                {
                    // Calls Form's Dispose directly rather than this class's override, so
                    // ReleaseComponents does not run on this path.
                    base.Dispose(true);
                }
            }
        }

        /// <summary>
        /// Disposes the designer container, which disposes the components registered with it, here
        /// the two ImageLists.
        /// </summary>
        private void ReleaseComponents()
        {
            // Guards against a container that was never created.
            if (components != null)
            {
                components.Dispose();
            }
        }
        #endregion

        #region 元件設計工具產生的程式碼
        /// <summary>
        /// Designer method. It creates every control, suspends layout on each container, sets sizes
        /// and positions in pixels, and adds children to parents. It then resumes layout from the
        /// innermost containers outward. The nesting traces as follows: panel1 at y 30 spans 529
        /// pixels, and inside it are groupBox1 from 0 to 76, panel2 from 76 to 119, and panel3 from
        /// 119 to 529. AutoScaleMode None keeps these pixel values unscaled. Most labels get no
        /// Text here, so with AutoSize their width stays 0 until text is assigned.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form1));
            this.imageList1 = new System.Windows.Forms.ImageList(this.components);
            this.imageList2 = new System.Windows.Forms.ImageList(this.components);
            this.Title = new System.Windows.Forms.PictureBox();
            this.labelVersion = new System.Windows.Forms.Label();
            this.Cls = new System.Windows.Forms.PictureBox();
            this.Help = new System.Windows.Forms.PictureBox();
            this.ComPort = new System.Windows.Forms.ComboBox();
            this.Baud = new System.Windows.Forms.ComboBox();
            this.GetSetVFD = new System.Windows.Forms.Button();
            this.DowSetToVFD = new System.Windows.Forms.Button();
            this.LoadSetFile = new System.Windows.Forms.Button();
            this.SaveSetFile = new System.Windows.Forms.Button();
            this.SetAllDef = new System.Windows.Forms.Button();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.MenuBasicSetting = new System.Windows.Forms.Label();
            this.MenuGraphicSetting = new System.Windows.Forms.Label();
            this.MenuFontColorSetting = new System.Windows.Forms.Label();
            this.MenuAdvancedSetting = new System.Windows.Forms.Label();
            this.panel2 = new System.Windows.Forms.Panel();
            this.line9scrollset = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.label11 = new System.Windows.Forms.Label();
            this.label12 = new System.Windows.Forms.Label();
            this.label13 = new System.Windows.Forms.Label();
            this.label14 = new System.Windows.Forms.Label();
            this.Ifont = new System.Windows.Forms.ComboBox();
            this.CompoundWord = new System.Windows.Forms.ComboBox();
            this.standbymode = new System.Windows.Forms.ComboBox();
            this.welcome_Graphic_start = new System.Windows.Forms.ComboBox();
            this.welcome_Graphic_end = new System.Windows.Forms.ComboBox();
            this.welcome_speed = new System.Windows.Forms.ComboBox();
            this.VFDMode = new System.Windows.Forms.ComboBox();
            this.Line1_String = new System.Windows.Forms.TextBox();
            this.Line2_String = new System.Windows.Forms.TextBox();
            this.Line1_scroll = new System.Windows.Forms.CheckBox();
            this.Line2_scroll = new System.Windows.Forms.CheckBox();
            this.ScreenSet_panel = new System.Windows.Forms.Panel();
            this.Line1_Panel = new System.Windows.Forms.Panel();
            this.Line2_Panel = new System.Windows.Forms.Panel();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.Reload = new System.Windows.Forms.Button();
            this.labelGraphic1 = new System.Windows.Forms.Label();
            this.labelGraphic2 = new System.Windows.Forms.Label();
            this.labelGraphic3 = new System.Windows.Forms.Label();
            this.labelGraphic4 = new System.Windows.Forms.Label();
            this.VFDModeOnGraphic = new System.Windows.Forms.Label();
            this.InsertGraphic = new System.Windows.Forms.Button();
            this.GraphicMode = new System.Windows.Forms.ComboBox();
            this.CutLine = new System.Windows.Forms.ComboBox();
            this.PreviewFile = new System.Windows.Forms.Button();
            this.ShowImage = new System.Windows.Forms.PictureBox();
            this.hScrollBar1 = new System.Windows.Forms.HScrollBar();
            this.vScrollBar1 = new System.Windows.Forms.VScrollBar();
            this.GraphicColorCtrl = new System.Windows.Forms.TrackBar();
            this.GraphicColorDefault = new System.Windows.Forms.Button();
            this.GraphicList = new System.Windows.Forms.ListBox();
            this.GraphicListUp = new System.Windows.Forms.Button();
            this.GraphicListDown = new System.Windows.Forms.Button();
            this.DownloadGraphic = new System.Windows.Forms.Button();
            this.PreviewGraphicList = new System.Windows.Forms.Button();
            this.AddGraphicList = new System.Windows.Forms.Button();
            this.DeleteGraphicList = new System.Windows.Forms.Button();
            this.ClearGraphicList = new System.Windows.Forms.Button();
            this.DownloadGraphicList = new System.Windows.Forms.Button();
            this.GraphicSendStatuBar = new System.Windows.Forms.ProgressBar();
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.labelFont1 = new System.Windows.Forms.Label();
            this.labelFont2 = new System.Windows.Forms.Label();
            this.labelFont3 = new System.Windows.Forms.Label();
            this.labelFont4 = new System.Windows.Forms.Label();
            this.Sample = new System.Windows.Forms.Label();
            this.labelCB1 = new System.Windows.Forms.Label();
            this.labelCB2 = new System.Windows.Forms.Label();
            this.labelCB3 = new System.Windows.Forms.Label();
            this.labelCB4 = new System.Windows.Forms.Label();
            this.labelCB5 = new System.Windows.Forms.Label();
            this.labelCB6 = new System.Windows.Forms.Label();
            this.labelCB7 = new System.Windows.Forms.Label();
            this.labelCB8 = new System.Windows.Forms.Label();
            this.labelCB9 = new System.Windows.Forms.Label();
            this.labelCB10 = new System.Windows.Forms.Label();
            this.labelCB11 = new System.Windows.Forms.Label();
            this.labelCB12 = new System.Windows.Forms.Label();
            this.labelCB13 = new System.Windows.Forms.Label();
            this.labelCB14 = new System.Windows.Forms.Label();
            this.labelCB15 = new System.Windows.Forms.Label();
            this.labelCB16 = new System.Windows.Forms.Label();
            this.labelCG1 = new System.Windows.Forms.Label();
            this.labelCG2 = new System.Windows.Forms.Label();
            this.labelCG3 = new System.Windows.Forms.Label();
            this.labelCG4 = new System.Windows.Forms.Label();
            this.labelCG5 = new System.Windows.Forms.Label();
            this.labelCG6 = new System.Windows.Forms.Label();
            this.labelCG7 = new System.Windows.Forms.Label();
            this.labelCG8 = new System.Windows.Forms.Label();
            this.labelCG9 = new System.Windows.Forms.Label();
            this.labelCG10 = new System.Windows.Forms.Label();
            this.labelCG11 = new System.Windows.Forms.Label();
            this.labelCG12 = new System.Windows.Forms.Label();
            this.labelCG13 = new System.Windows.Forms.Label();
            this.labelCG14 = new System.Windows.Forms.Label();
            this.labelCG15 = new System.Windows.Forms.Label();
            this.labelCG16 = new System.Windows.Forms.Label();
            this.labelM1 = new System.Windows.Forms.Label();
            this.labelM2 = new System.Windows.Forms.Label();
            this.labelM3 = new System.Windows.Forms.Label();
            this.labelM4 = new System.Windows.Forms.Label();
            this.labelM5 = new System.Windows.Forms.Label();
            this.labelM6 = new System.Windows.Forms.Label();
            this.labelM7 = new System.Windows.Forms.Label();
            this.labelM8 = new System.Windows.Forms.Label();
            this.VFDModeOnFont = new System.Windows.Forms.Label();
            this.FontPageMode = new System.Windows.Forms.Label();
            this.FontLineMode = new System.Windows.Forms.Label();
            this.FontCharMode = new System.Windows.Forms.Label();
            this.PageModepanel = new System.Windows.Forms.Panel();
            this.LineModepanel = new System.Windows.Forms.Panel();
            this.CharModepanel = new System.Windows.Forms.Panel();
            this.CheckHEX = new System.Windows.Forms.CheckBox();
            this.MessageBox = new System.Windows.Forms.MaskedTextBox();
            this.ClearMessage = new System.Windows.Forms.Button();
            this.SendMessage = new System.Windows.Forms.Button();
            this.tabPage3 = new System.Windows.Forms.TabPage();
            this.labelAdv1 = new System.Windows.Forms.Label();
            this.labelAdv2 = new System.Windows.Forms.Label();
            this.labelAdv3 = new System.Windows.Forms.Label();
            this.labelAdv4 = new System.Windows.Forms.Label();
            this.Command = new System.Windows.Forms.ComboBox();
            this.BaudRate = new System.Windows.Forms.ComboBox();
            this.standby = new System.Windows.Forms.ComboBox();
            this.Passthru = new System.Windows.Forms.ComboBox();
            this.InsFirFil = new System.Windows.Forms.Button();
            this.FWFilepath = new System.Windows.Forms.Label();
            this.DowFW = new System.Windows.Forms.Button();
            this.VFDerror = new System.Windows.Forms.CheckBox();
            this.FirmwareUpdateStatuBar = new System.Windows.Forms.ProgressBar();
            this.tabPage4 = new System.Windows.Forms.TabPage();
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tabPage5 = new System.Windows.Forms.TabPage();
            this.line9labeltext = new System.Windows.Forms.Label();
            this.line9_downloadsetbtn = new System.Windows.Forms.Button();
            this.Line9_Tabcontrol = new System.Windows.Forms.TabControl();
            this.tabPage6 = new System.Windows.Forms.TabPage();
            this.Line9_panel2 = new System.Windows.Forms.Panel();
            this.Line9_label4 = new System.Windows.Forms.Label();
            this.Line9_label3 = new System.Windows.Forms.Label();
            this.label15 = new System.Windows.Forms.Label();
            this.label16 = new System.Windows.Forms.Label();
            this.Line9_textBox2 = new System.Windows.Forms.TextBox();
            this.Line9_panel1 = new System.Windows.Forms.Panel();
            this.Line9_label2 = new System.Windows.Forms.Label();
            this.Line9_label1 = new System.Windows.Forms.Label();
            this.label17 = new System.Windows.Forms.Label();
            this.label18 = new System.Windows.Forms.Label();
            this.Line9_textBox1 = new System.Windows.Forms.TextBox();
            this.tabPage7 = new System.Windows.Forms.TabPage();
            this.Line9_panel4 = new System.Windows.Forms.Panel();
            this.Line9_label8 = new System.Windows.Forms.Label();
            this.Line9_label7 = new System.Windows.Forms.Label();
            this.label23 = new System.Windows.Forms.Label();
            this.label24 = new System.Windows.Forms.Label();
            this.Line9_textBox4 = new System.Windows.Forms.TextBox();
            this.Line9_panel3 = new System.Windows.Forms.Panel();
            this.Line9_label6 = new System.Windows.Forms.Label();
            this.Line9_label5 = new System.Windows.Forms.Label();
            this.label25 = new System.Windows.Forms.Label();
            this.label26 = new System.Windows.Forms.Label();
            this.Line9_textBox3 = new System.Windows.Forms.TextBox();
            this.tabPage8 = new System.Windows.Forms.TabPage();
            this.Line9_panel6 = new System.Windows.Forms.Panel();
            this.Line9_label12 = new System.Windows.Forms.Label();
            this.Line9_label11 = new System.Windows.Forms.Label();
            this.label27 = new System.Windows.Forms.Label();
            this.label28 = new System.Windows.Forms.Label();
            this.Line9_textBox6 = new System.Windows.Forms.TextBox();
            this.Line9_panel5 = new System.Windows.Forms.Panel();
            this.Line9_label10 = new System.Windows.Forms.Label();
            this.Line9_label9 = new System.Windows.Forms.Label();
            this.label29 = new System.Windows.Forms.Label();
            this.label30 = new System.Windows.Forms.Label();
            this.Line9_textBox5 = new System.Windows.Forms.TextBox();
            this.tabPage9 = new System.Windows.Forms.TabPage();
            this.Line9_panel8 = new System.Windows.Forms.Panel();
            this.Line9_label16 = new System.Windows.Forms.Label();
            this.Line9_label15 = new System.Windows.Forms.Label();
            this.label31 = new System.Windows.Forms.Label();
            this.label32 = new System.Windows.Forms.Label();
            this.Line9_textBox8 = new System.Windows.Forms.TextBox();
            this.Line9_panel7 = new System.Windows.Forms.Panel();
            this.Line9_label14 = new System.Windows.Forms.Label();
            this.Line9_label13 = new System.Windows.Forms.Label();
            this.label33 = new System.Windows.Forms.Label();
            this.label34 = new System.Windows.Forms.Label();
            this.Line9_textBox7 = new System.Windows.Forms.TextBox();
            this.tabPage10 = new System.Windows.Forms.TabPage();
            this.Line9_panel9 = new System.Windows.Forms.Panel();
            this.Line9_label18 = new System.Windows.Forms.Label();
            this.Line9_label17 = new System.Windows.Forms.Label();
            this.label37 = new System.Windows.Forms.Label();
            this.label38 = new System.Windows.Forms.Label();
            this.Line9_textBox9 = new System.Windows.Forms.TextBox();
            this.panel3 = new System.Windows.Forms.Panel();
            this.panel1 = new System.Windows.Forms.Panel();
            this.label19 = new System.Windows.Forms.Label();
            this.label20 = new System.Windows.Forms.Label();
            this.textBox3 = new System.Windows.Forms.TextBox();
            this.checkBox3 = new System.Windows.Forms.CheckBox();
            this.label21 = new System.Windows.Forms.Label();
            this.label22 = new System.Windows.Forms.Label();
            this.textBox4 = new System.Windows.Forms.TextBox();
            this.checkBox4 = new System.Windows.Forms.CheckBox();
            ((System.ComponentModel.ISupportInitialize)(this.Title)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Cls)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Help)).BeginInit();
            this.groupBox1.SuspendLayout();
            this.panel2.SuspendLayout();
            this.ScreenSet_panel.SuspendLayout();
            this.Line1_Panel.SuspendLayout();
            this.Line2_Panel.SuspendLayout();
            this.tabPage1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ShowImage)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.GraphicColorCtrl)).BeginInit();
            this.tabPage2.SuspendLayout();
            this.tabPage3.SuspendLayout();
            this.tabPage4.SuspendLayout();
            this.tabControl1.SuspendLayout();
            this.tabPage5.SuspendLayout();
            this.Line9_Tabcontrol.SuspendLayout();
            this.tabPage6.SuspendLayout();
            this.Line9_panel2.SuspendLayout();
            this.Line9_panel1.SuspendLayout();
            this.tabPage7.SuspendLayout();
            this.Line9_panel4.SuspendLayout();
            this.Line9_panel3.SuspendLayout();
            this.tabPage8.SuspendLayout();
            this.Line9_panel6.SuspendLayout();
            this.Line9_panel5.SuspendLayout();
            this.tabPage9.SuspendLayout();
            this.Line9_panel8.SuspendLayout();
            this.Line9_panel7.SuspendLayout();
            this.tabPage10.SuspendLayout();
            this.Line9_panel9.SuspendLayout();
            this.panel3.SuspendLayout();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            //
            // imageList1
            //
            this.imageList1.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList1.ImageStream")));
            this.imageList1.TransparentColor = System.Drawing.Color.Transparent;
            this.imageList1.Images.SetKeyName(0, "H_1.bmp");
            this.imageList1.Images.SetKeyName(1, "H_2.bmp");
            this.imageList1.Images.SetKeyName(2, "H_3.bmp");
            //
            // imageList2
            //
            this.imageList2.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList2.ImageStream")));
            this.imageList2.TransparentColor = System.Drawing.Color.FromArgb(8, 0, 8);
            this.imageList2.Images.SetKeyName(0, "ItemX_1.bmp");
            this.imageList2.Images.SetKeyName(1, "ItemX_2.bmp");
            this.imageList2.Images.SetKeyName(2, "ItemX_3.bmp");
            //
            // Title
            //
            this.Title.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("Title.BackgroundImage")));
            this.Title.Location = new System.Drawing.Point(0, 0);
            this.Title.Name = "Title";
            this.Title.Size = new System.Drawing.Size(776, 30);
            this.Title.TabIndex = 2;
            this.Title.TabStop = false;
            //
            // labelVersion
            //
            this.labelVersion.AutoSize = true;
            this.labelVersion.BackColor = System.Drawing.Color.FromArgb(34, 67, 144);
            this.labelVersion.ForeColor = System.Drawing.Color.White;
            this.labelVersion.Location = new System.Drawing.Point(500, 11);
            this.labelVersion.Name = "labelVersion";
            this.labelVersion.Size = new System.Drawing.Size(0, 15);
            this.labelVersion.TabIndex = 1;
            //
            // Cls
            //
            this.Cls.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.Cls.Location = new System.Drawing.Point(745, 5);
            this.Cls.Name = "Cls";
            this.Cls.Size = new System.Drawing.Size(17, 16);
            this.Cls.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.Cls.TabIndex = 1;
            this.Cls.TabStop = false;
            //
            // Help
            //
            this.Help.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.Help.Location = new System.Drawing.Point(725, 6);
            this.Help.Name = "Help";
            this.Help.Size = new System.Drawing.Size(14, 14);
            this.Help.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.Help.TabIndex = 0;
            this.Help.TabStop = false;
            //
            // ComPort
            //
            this.ComPort.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ComPort.Location = new System.Drawing.Point(6, 21);
            this.ComPort.Name = "ComPort";
            this.ComPort.Size = new System.Drawing.Size(94, 23);
            this.ComPort.TabIndex = 0;
            //
            // Baud
            //
            this.Baud.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.Baud.Location = new System.Drawing.Point(6, 47);
            this.Baud.Name = "Baud";
            this.Baud.Size = new System.Drawing.Size(94, 23);
            this.Baud.TabIndex = 1;
            //
            // GetSetVFD
            //
            this.GetSetVFD.ForeColor = System.Drawing.Color.Black;
            this.GetSetVFD.Location = new System.Drawing.Point(118, 21);
            this.GetSetVFD.Name = "GetSetVFD";
            this.GetSetVFD.Size = new System.Drawing.Size(120, 46);
            this.GetSetVFD.TabIndex = 2;
            this.GetSetVFD.UseVisualStyleBackColor = true;
            //
            // DowSetToVFD
            //
            this.DowSetToVFD.ForeColor = System.Drawing.Color.Black;
            this.DowSetToVFD.Location = new System.Drawing.Point(241, 21);
            this.DowSetToVFD.Name = "DowSetToVFD";
            this.DowSetToVFD.Size = new System.Drawing.Size(120, 46);
            this.DowSetToVFD.TabIndex = 3;
            this.DowSetToVFD.UseVisualStyleBackColor = true;
            //
            // LoadSetFile
            //
            this.LoadSetFile.ForeColor = System.Drawing.Color.Black;
            this.LoadSetFile.Location = new System.Drawing.Point(457, 21);
            this.LoadSetFile.Name = "LoadSetFile";
            this.LoadSetFile.Size = new System.Drawing.Size(93, 46);
            this.LoadSetFile.TabIndex = 4;
            this.LoadSetFile.UseVisualStyleBackColor = true;
            //
            // SaveSetFile
            //
            this.SaveSetFile.ForeColor = System.Drawing.Color.Black;
            this.SaveSetFile.Location = new System.Drawing.Point(556, 21);
            this.SaveSetFile.Name = "SaveSetFile";
            this.SaveSetFile.Size = new System.Drawing.Size(93, 46);
            this.SaveSetFile.TabIndex = 5;
            this.SaveSetFile.UseVisualStyleBackColor = true;
            //
            // SetAllDef
            //
            this.SetAllDef.ForeColor = System.Drawing.Color.Black;
            this.SetAllDef.Location = new System.Drawing.Point(666, 21);
            this.SetAllDef.Name = "SetAllDef";
            this.SetAllDef.Size = new System.Drawing.Size(93, 46);
            this.SetAllDef.TabIndex = 6;
            this.SetAllDef.UseVisualStyleBackColor = true;
            //
            // groupBox1
            //
            this.groupBox1.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.groupBox1.BackColor = System.Drawing.Color.Black;
            this.groupBox1.Controls.Add(this.ComPort);
            this.groupBox1.Controls.Add(this.Baud);
            this.groupBox1.Controls.Add(this.GetSetVFD);
            this.groupBox1.Controls.Add(this.DowSetToVFD);
            this.groupBox1.Controls.Add(this.LoadSetFile);
            this.groupBox1.Controls.Add(this.SaveSetFile);
            this.groupBox1.Controls.Add(this.SetAllDef);
            this.groupBox1.ForeColor = System.Drawing.Color.White;
            this.groupBox1.Location = new System.Drawing.Point(0, 0);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(776, 76);
            this.groupBox1.TabIndex = 2;
            this.groupBox1.TabStop = false;
            //
            // MenuBasicSetting
            //
            this.MenuBasicSetting.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.MenuBasicSetting.Location = new System.Drawing.Point(5, 4);
            this.MenuBasicSetting.Name = "MenuBasicSetting";
            this.MenuBasicSetting.Size = new System.Drawing.Size(100, 35);
            this.MenuBasicSetting.TabIndex = 0;
            this.MenuBasicSetting.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            //
            // MenuGraphicSetting
            //
            this.MenuGraphicSetting.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.MenuGraphicSetting.Location = new System.Drawing.Point(109, 4);
            this.MenuGraphicSetting.Name = "MenuGraphicSetting";
            this.MenuGraphicSetting.Size = new System.Drawing.Size(100, 35);
            this.MenuGraphicSetting.TabIndex = 1;
            this.MenuGraphicSetting.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            //
            // MenuFontColorSetting
            //
            this.MenuFontColorSetting.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.MenuFontColorSetting.Location = new System.Drawing.Point(317, 4);
            this.MenuFontColorSetting.Name = "MenuFontColorSetting";
            this.MenuFontColorSetting.Size = new System.Drawing.Size(100, 35);
            this.MenuFontColorSetting.TabIndex = 2;
            this.MenuFontColorSetting.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            //
            // MenuAdvancedSetting
            //
            this.MenuAdvancedSetting.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.MenuAdvancedSetting.Location = new System.Drawing.Point(672, 4);
            this.MenuAdvancedSetting.Name = "MenuAdvancedSetting";
            this.MenuAdvancedSetting.Size = new System.Drawing.Size(100, 35);
            this.MenuAdvancedSetting.TabIndex = 3;
            this.MenuAdvancedSetting.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            //
            // panel2
            //
            this.panel2.BackColor = System.Drawing.Color.Black;
            this.panel2.Controls.Add(this.MenuBasicSetting);
            this.panel2.Controls.Add(this.MenuGraphicSetting);
            this.panel2.Controls.Add(this.MenuFontColorSetting);
            this.panel2.Controls.Add(this.MenuAdvancedSetting);
            this.panel2.Controls.Add(this.line9scrollset);
            this.panel2.Location = new System.Drawing.Point(0, 76);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(776, 43);
            this.panel2.TabIndex = 1;
            //
            // line9scrollset
            //
            this.line9scrollset.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.line9scrollset.Enabled = false;
            this.line9scrollset.Location = new System.Drawing.Point(213, 4);
            this.line9scrollset.Name = "line9scrollset";
            this.line9scrollset.Size = new System.Drawing.Size(100, 35);
            this.line9scrollset.TabIndex = 4;
            this.line9scrollset.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            //
            // label1
            //
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(0, 30);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(0, 15);
            this.label1.TabIndex = 0;
            //
            // label2
            //
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(418, 30);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(0, 15);
            this.label2.TabIndex = 1;
            //
            // label3
            //
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(0, 75);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(0, 15);
            this.label3.TabIndex = 2;
            //
            // label4
            //
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(1, 87);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(0, 15);
            this.label4.TabIndex = 0;
            //
            // label5
            //
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(1, 103);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(0, 15);
            this.label5.TabIndex = 1;
            //
            // label6
            //
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(3, 6);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(0, 15);
            this.label6.TabIndex = 2;
            //
            // label7
            //
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(23, 21);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(0, 15);
            this.label7.TabIndex = 3;
            //
            // label8
            //
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(23, 47);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(0, 15);
            this.label8.TabIndex = 4;
            //
            // label9
            //
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(3, 53);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(0, 15);
            this.label9.TabIndex = 0;
            //
            // label10
            //
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(3, 22);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(0, 15);
            this.label10.TabIndex = 1;
            //
            // label11
            //
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(3, 52);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(0, 15);
            this.label11.TabIndex = 0;
            //
            // label12
            //
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(3, 22);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(0, 15);
            this.label12.TabIndex = 1;
            //
            // label13
            //
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(7, 329);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(0, 15);
            this.label13.TabIndex = 3;
            //
            // label14
            //
            this.label14.AutoSize = true;
            this.label14.Font = new System.Drawing.Font("Arial", 8F);
            this.label14.ForeColor = System.Drawing.Color.FromArgb(128, 128, 128);
            this.label14.Location = new System.Drawing.Point(0, 5);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(0, 14);
            this.label14.TabIndex = 4;
            //
            // Ifont
            //
            this.Ifont.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.Ifont.Location = new System.Drawing.Point(108, 26);
            this.Ifont.Name = "Ifont";
            this.Ifont.Size = new System.Drawing.Size(193, 23);
            this.Ifont.TabIndex = 4;
            //
            // CompoundWord
            //
            this.CompoundWord.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CompoundWord.Location = new System.Drawing.Point(524, 26);
            this.CompoundWord.Name = "CompoundWord";
            this.CompoundWord.Size = new System.Drawing.Size(159, 23);
            this.CompoundWord.TabIndex = 5;
            //
            // standbymode
            //
            this.standbymode.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.standbymode.Font = new System.Drawing.Font("Arial", 8.6F);
            this.standbymode.Location = new System.Drawing.Point(3, 96);
            this.standbymode.Name = "standbymode";
            this.standbymode.Size = new System.Drawing.Size(200, 22);
            this.standbymode.TabIndex = 6;
            //
            // welcome_Graphic_start
            //
            this.welcome_Graphic_start.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.welcome_Graphic_start.Location = new System.Drawing.Point(107, 18);
            this.welcome_Graphic_start.Name = "welcome_Graphic_start";
            this.welcome_Graphic_start.Size = new System.Drawing.Size(49, 23);
            this.welcome_Graphic_start.TabIndex = 5;
            //
            // welcome_Graphic_end
            //
            this.welcome_Graphic_end.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.welcome_Graphic_end.Location = new System.Drawing.Point(107, 44);
            this.welcome_Graphic_end.Name = "welcome_Graphic_end";
            this.welcome_Graphic_end.Size = new System.Drawing.Size(49, 23);
            this.welcome_Graphic_end.TabIndex = 6;
            //
            // welcome_speed
            //
            this.welcome_speed.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.welcome_speed.Location = new System.Drawing.Point(4, 124);
            this.welcome_speed.Name = "welcome_speed";
            this.welcome_speed.Size = new System.Drawing.Size(152, 23);
            this.welcome_speed.TabIndex = 7;
            //
            // VFDMode
            //
            this.VFDMode.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.VFDMode.FormattingEnabled = true;
            this.VFDMode.Location = new System.Drawing.Point(76, 326);
            this.VFDMode.Name = "VFDMode";
            this.VFDMode.Size = new System.Drawing.Size(117, 23);
            this.VFDMode.TabIndex = 8;
            //
            // Line1_String
            //
            this.Line1_String.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.Line1_String.ImeMode = System.Windows.Forms.ImeMode.On;
            this.Line1_String.Location = new System.Drawing.Point(52, 19);
            this.Line1_String.MaxLength = 20;
            this.Line1_String.Name = "Line1_String";
            this.Line1_String.Size = new System.Drawing.Size(318, 21);
            this.Line1_String.TabIndex = 2;
            //
            // Line2_String
            //
            this.Line2_String.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.Line2_String.ImeMode = System.Windows.Forms.ImeMode.On;
            this.Line2_String.Location = new System.Drawing.Point(52, 19);
            this.Line2_String.MaxLength = 40;
            this.Line2_String.Name = "Line2_String";
            this.Line2_String.Size = new System.Drawing.Size(318, 21);
            this.Line2_String.TabIndex = 2;
            //
            // Line1_scroll
            //
            this.Line1_scroll.AutoSize = true;
            this.Line1_scroll.Location = new System.Drawing.Point(463, 21);
            this.Line1_scroll.Name = "Line1_scroll";
            this.Line1_scroll.Size = new System.Drawing.Size(15, 14);
            this.Line1_scroll.TabIndex = 3;
            this.Line1_scroll.UseVisualStyleBackColor = true;
            //
            // Line2_scroll
            //
            this.Line2_scroll.AutoSize = true;
            this.Line2_scroll.Location = new System.Drawing.Point(463, 21);
            this.Line2_scroll.Name = "Line2_scroll";
            this.Line2_scroll.Size = new System.Drawing.Size(15, 14);
            this.Line2_scroll.TabIndex = 3;
            this.Line2_scroll.UseVisualStyleBackColor = true;
            //
            // ScreenSet_panel
            //
            this.ScreenSet_panel.Controls.Add(this.label4);
            this.ScreenSet_panel.Controls.Add(this.label5);
            this.ScreenSet_panel.Controls.Add(this.label6);
            this.ScreenSet_panel.Controls.Add(this.label7);
            this.ScreenSet_panel.Controls.Add(this.label8);
            this.ScreenSet_panel.Controls.Add(this.welcome_Graphic_start);
            this.ScreenSet_panel.Controls.Add(this.welcome_Graphic_end);
            this.ScreenSet_panel.Controls.Add(this.welcome_speed);
            this.ScreenSet_panel.Enabled = false;
            this.ScreenSet_panel.Location = new System.Drawing.Point(16, 137);
            this.ScreenSet_panel.Name = "ScreenSet_panel";
            this.ScreenSet_panel.Size = new System.Drawing.Size(159, 151);
            this.ScreenSet_panel.TabIndex = 7;
            //
            // Line1_Panel
            //
            this.Line1_Panel.Controls.Add(this.label9);
            this.Line1_Panel.Controls.Add(this.label10);
            this.Line1_Panel.Controls.Add(this.Line1_String);
            this.Line1_Panel.Controls.Add(this.Line1_scroll);
            this.Line1_Panel.Location = new System.Drawing.Point(206, 76);
            this.Line1_Panel.Name = "Line1_Panel";
            this.Line1_Panel.Size = new System.Drawing.Size(560, 112);
            this.Line1_Panel.TabIndex = 9;
            //
            // Line2_Panel
            //
            this.Line2_Panel.Controls.Add(this.label11);
            this.Line2_Panel.Controls.Add(this.label12);
            this.Line2_Panel.Controls.Add(this.Line2_String);
            this.Line2_Panel.Controls.Add(this.Line2_scroll);
            this.Line2_Panel.Location = new System.Drawing.Point(206, 189);
            this.Line2_Panel.Name = "Line2_Panel";
            this.Line2_Panel.Size = new System.Drawing.Size(560, 189);
            this.Line2_Panel.TabIndex = 10;
            //
            // tabPage1
            //
            this.tabPage1.Controls.Add(this.Reload);
            this.tabPage1.Controls.Add(this.label1);
            this.tabPage1.Controls.Add(this.label2);
            this.tabPage1.Controls.Add(this.label3);
            this.tabPage1.Controls.Add(this.label13);
            this.tabPage1.Controls.Add(this.label14);
            this.tabPage1.Controls.Add(this.Ifont);
            this.tabPage1.Controls.Add(this.CompoundWord);
            this.tabPage1.Controls.Add(this.standbymode);
            this.tabPage1.Controls.Add(this.ScreenSet_panel);
            this.tabPage1.Controls.Add(this.VFDMode);
            this.tabPage1.Controls.Add(this.Line1_Panel);
            this.tabPage1.Controls.Add(this.Line2_Panel);
            this.tabPage1.Location = new System.Drawing.Point(4, 4);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage1.Size = new System.Drawing.Size(770, 397);
            this.tabPage1.TabIndex = 0;
            this.tabPage1.UseVisualStyleBackColor = true;
            //
            // Reload
            //
            this.Reload.Location = new System.Drawing.Point(310, 26);
            this.Reload.Name = "Reload";
            this.Reload.Size = new System.Drawing.Size(82, 23);
            this.Reload.TabIndex = 11;
            this.Reload.Text = "Reload";
            this.Reload.UseVisualStyleBackColor = true;
            //
            // labelGraphic1
            //
            this.labelGraphic1.AutoSize = true;
            this.labelGraphic1.Location = new System.Drawing.Point(124, 19);
            this.labelGraphic1.Name = "labelGraphic1";
            this.labelGraphic1.Size = new System.Drawing.Size(0, 15);
            this.labelGraphic1.TabIndex = 0;
            //
            // labelGraphic2
            //
            this.labelGraphic2.AutoSize = true;
            this.labelGraphic2.Location = new System.Drawing.Point(11, 285);
            this.labelGraphic2.Name = "labelGraphic2";
            this.labelGraphic2.Size = new System.Drawing.Size(0, 15);
            this.labelGraphic2.TabIndex = 1;
            //
            // labelGraphic3
            //
            this.labelGraphic3.AutoSize = true;
            this.labelGraphic3.Location = new System.Drawing.Point(388, 22);
            this.labelGraphic3.Name = "labelGraphic3";
            this.labelGraphic3.Size = new System.Drawing.Size(0, 15);
            this.labelGraphic3.TabIndex = 2;
            //
            // labelGraphic4
            //
            this.labelGraphic4.AutoSize = true;
            this.labelGraphic4.Location = new System.Drawing.Point(363, 279);
            this.labelGraphic4.Name = "labelGraphic4";
            this.labelGraphic4.Size = new System.Drawing.Size(0, 15);
            this.labelGraphic4.TabIndex = 3;
            this.labelGraphic4.Visible = false;
            //
            // VFDModeOnGraphic
            //
            this.VFDModeOnGraphic.AutoSize = true;
            this.VFDModeOnGraphic.Location = new System.Drawing.Point(10, 68);
            this.VFDModeOnGraphic.Name = "VFDModeOnGraphic";
            this.VFDModeOnGraphic.Size = new System.Drawing.Size(0, 15);
            this.VFDModeOnGraphic.TabIndex = 4;
            //
            // InsertGraphic
            //
            this.InsertGraphic.Location = new System.Drawing.Point(9, 19);
            this.InsertGraphic.Name = "InsertGraphic";
            this.InsertGraphic.Size = new System.Drawing.Size(97, 41);
            this.InsertGraphic.TabIndex = 5;
            this.InsertGraphic.UseVisualStyleBackColor = true;
            //
            // GraphicMode
            //
            this.GraphicMode.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.GraphicMode.FormattingEnabled = true;
            this.GraphicMode.Location = new System.Drawing.Point(112, 37);
            this.GraphicMode.Name = "GraphicMode";
            this.GraphicMode.Size = new System.Drawing.Size(133, 23);
            this.GraphicMode.TabIndex = 6;
            //
            // CutLine
            //
            this.CutLine.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CutLine.FormattingEnabled = true;
            this.CutLine.Location = new System.Drawing.Point(127, 68);
            this.CutLine.Name = "CutLine";
            this.CutLine.Size = new System.Drawing.Size(107, 23);
            this.CutLine.TabIndex = 7;
            this.CutLine.Visible = false;
            //
            // PreviewFile
            //
            this.PreviewFile.Location = new System.Drawing.Point(251, 19);
            this.PreviewFile.Name = "PreviewFile";
            this.PreviewFile.Size = new System.Drawing.Size(98, 41);
            this.PreviewFile.TabIndex = 8;
            this.PreviewFile.UseVisualStyleBackColor = true;
            //
            // ShowImage
            //
            this.ShowImage.BackColor = System.Drawing.Color.Black;
            this.ShowImage.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.ShowImage.Image = ((System.Drawing.Image)(resources.GetObject("ShowImage.Image")));
            this.ShowImage.Location = new System.Drawing.Point(9, 85);
            this.ShowImage.Name = "ShowImage";
            this.ShowImage.Size = new System.Drawing.Size(320, 156);
            this.ShowImage.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.ShowImage.TabIndex = 9;
            this.ShowImage.TabStop = false;
            //
            // hScrollBar1
            //
            this.hScrollBar1.LargeChange = 1;
            this.hScrollBar1.Location = new System.Drawing.Point(9, 244);
            this.hScrollBar1.Maximum = 0;
            this.hScrollBar1.Name = "hScrollBar1";
            this.hScrollBar1.Size = new System.Drawing.Size(320, 15);
            this.hScrollBar1.TabIndex = 10;
            //
            // vScrollBar1
            //
            this.vScrollBar1.LargeChange = 1;
            this.vScrollBar1.Location = new System.Drawing.Point(332, 85);
            this.vScrollBar1.Maximum = 0;
            this.vScrollBar1.Name = "vScrollBar1";
            this.vScrollBar1.Size = new System.Drawing.Size(15, 156);
            this.vScrollBar1.TabIndex = 11;
            //
            // GraphicColorCtrl
            //
            this.GraphicColorCtrl.BackColor = System.Drawing.Color.White;
            this.GraphicColorCtrl.LargeChange = 8;
            this.GraphicColorCtrl.Location = new System.Drawing.Point(9, 320);
            this.GraphicColorCtrl.Maximum = 510;
            this.GraphicColorCtrl.Name = "GraphicColorCtrl";
            this.GraphicColorCtrl.Size = new System.Drawing.Size(340, 45);
            this.GraphicColorCtrl.TabIndex = 12;
            this.GraphicColorCtrl.TickStyle = System.Windows.Forms.TickStyle.None;
            //
            // GraphicColorDefault
            //
            this.GraphicColorDefault.Location = new System.Drawing.Point(200, 270);
            this.GraphicColorDefault.Name = "GraphicColorDefault";
            this.GraphicColorDefault.Size = new System.Drawing.Size(140, 40);
            this.GraphicColorDefault.TabIndex = 13;
            this.GraphicColorDefault.UseVisualStyleBackColor = true;
            //
            // GraphicList
            //
            this.GraphicList.BackColor = System.Drawing.Color.White;
            this.GraphicList.FormattingEnabled = true;
            this.GraphicList.ItemHeight = 15;
            this.GraphicList.Location = new System.Drawing.Point(390, 52);
            this.GraphicList.Name = "GraphicList";
            this.GraphicList.Size = new System.Drawing.Size(164, 214);
            this.GraphicList.TabIndex = 14;
            //
            // GraphicListUp
            //
            this.GraphicListUp.Location = new System.Drawing.Point(560, 109);
            this.GraphicListUp.Name = "GraphicListUp";
            this.GraphicListUp.Size = new System.Drawing.Size(15, 23);
            this.GraphicListUp.TabIndex = 15;
            this.GraphicListUp.Text = "^";
            this.GraphicListUp.UseVisualStyleBackColor = true;
            //
            // GraphicListDown
            //
            this.GraphicListDown.Location = new System.Drawing.Point(560, 185);
            this.GraphicListDown.Name = "GraphicListDown";
            this.GraphicListDown.Size = new System.Drawing.Size(15, 23);
            this.GraphicListDown.TabIndex = 16;
            this.GraphicListDown.Text = "v";
            this.GraphicListDown.UseVisualStyleBackColor = true;
            //
            // DownloadGraphic
            //
            this.DownloadGraphic.Location = new System.Drawing.Point(392, 324);
            this.DownloadGraphic.Name = "DownloadGraphic";
            this.DownloadGraphic.Size = new System.Drawing.Size(162, 38);
            this.DownloadGraphic.TabIndex = 18;
            this.DownloadGraphic.UseVisualStyleBackColor = true;
            //
            // PreviewGraphicList
            //
            this.PreviewGraphicList.Location = new System.Drawing.Point(392, 280);
            this.PreviewGraphicList.Name = "PreviewGraphicList";
            this.PreviewGraphicList.Size = new System.Drawing.Size(162, 38);
            this.PreviewGraphicList.TabIndex = 17;
            this.PreviewGraphicList.UseVisualStyleBackColor = true;
            //
            // AddGraphicList
            //
            this.AddGraphicList.Location = new System.Drawing.Point(593, 52);
            this.AddGraphicList.Name = "AddGraphicList";
            this.AddGraphicList.Size = new System.Drawing.Size(162, 31);
            this.AddGraphicList.TabIndex = 19;
            this.AddGraphicList.UseVisualStyleBackColor = true;
            //
            // DeleteGraphicList
            //
            this.DeleteGraphicList.Location = new System.Drawing.Point(593, 102);
            this.DeleteGraphicList.Name = "DeleteGraphicList";
            this.DeleteGraphicList.Size = new System.Drawing.Size(162, 31);
            this.DeleteGraphicList.TabIndex = 20;
            this.DeleteGraphicList.UseVisualStyleBackColor = true;
            //
            // ClearGraphicList
            //
            this.ClearGraphicList.Location = new System.Drawing.Point(593, 152);
            this.ClearGraphicList.Name = "ClearGraphicList";
            this.ClearGraphicList.Size = new System.Drawing.Size(162, 31);
            this.ClearGraphicList.TabIndex = 21;
            this.ClearGraphicList.UseVisualStyleBackColor = true;
            //
            // DownloadGraphicList
            //
            this.DownloadGraphicList.Location = new System.Drawing.Point(593, 324);
            this.DownloadGraphicList.Name = "DownloadGraphicList";
            this.DownloadGraphicList.Size = new System.Drawing.Size(162, 38);
            this.DownloadGraphicList.TabIndex = 22;
            this.DownloadGraphicList.UseVisualStyleBackColor = true;
            //
            // GraphicSendStatuBar
            //
            this.GraphicSendStatuBar.Location = new System.Drawing.Point(5, 368);
            this.GraphicSendStatuBar.Name = "GraphicSendStatuBar";
            this.GraphicSendStatuBar.Size = new System.Drawing.Size(759, 23);
            this.GraphicSendStatuBar.TabIndex = 23;
            //
            // tabPage2
            //
            this.tabPage2.Controls.Add(this.labelGraphic1);
            this.tabPage2.Controls.Add(this.labelGraphic2);
            this.tabPage2.Controls.Add(this.labelGraphic3);
            this.tabPage2.Controls.Add(this.labelGraphic4);
            this.tabPage2.Controls.Add(this.VFDModeOnGraphic);
            this.tabPage2.Controls.Add(this.InsertGraphic);
            this.tabPage2.Controls.Add(this.GraphicMode);
            this.tabPage2.Controls.Add(this.CutLine);
            this.tabPage2.Controls.Add(this.PreviewFile);
            this.tabPage2.Controls.Add(this.ShowImage);
            this.tabPage2.Controls.Add(this.hScrollBar1);
            this.tabPage2.Controls.Add(this.vScrollBar1);
            this.tabPage2.Controls.Add(this.GraphicColorCtrl);
            this.tabPage2.Controls.Add(this.GraphicColorDefault);
            this.tabPage2.Controls.Add(this.GraphicList);
            this.tabPage2.Controls.Add(this.GraphicListUp);
            this.tabPage2.Controls.Add(this.GraphicListDown);
            this.tabPage2.Controls.Add(this.PreviewGraphicList);
            this.tabPage2.Controls.Add(this.DownloadGraphic);
            this.tabPage2.Controls.Add(this.AddGraphicList);
            this.tabPage2.Controls.Add(this.DeleteGraphicList);
            this.tabPage2.Controls.Add(this.ClearGraphicList);
            this.tabPage2.Controls.Add(this.DownloadGraphicList);
            this.tabPage2.Controls.Add(this.GraphicSendStatuBar);
            this.tabPage2.Location = new System.Drawing.Point(4, 4);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage2.Size = new System.Drawing.Size(770, 397);
            this.tabPage2.TabIndex = 1;
            this.tabPage2.UseVisualStyleBackColor = true;
            //
            // labelFont1
            //
            this.labelFont1.AutoSize = true;
            this.labelFont1.Location = new System.Drawing.Point(111, 18);
            this.labelFont1.Name = "labelFont1";
            this.labelFont1.Size = new System.Drawing.Size(0, 15);
            this.labelFont1.TabIndex = 0;
            //
            // labelFont2
            //
            this.labelFont2.AutoSize = true;
            this.labelFont2.Location = new System.Drawing.Point(202, 9);
            this.labelFont2.Name = "labelFont2";
            this.labelFont2.Size = new System.Drawing.Size(0, 15);
            this.labelFont2.TabIndex = 1;
            //
            // labelFont3
            //
            this.labelFont3.AutoSize = true;
            this.labelFont3.Location = new System.Drawing.Point(202, 29);
            this.labelFont3.Name = "labelFont3";
            this.labelFont3.Size = new System.Drawing.Size(0, 15);
            this.labelFont3.TabIndex = 2;
            //
            // labelFont4
            //
            this.labelFont4.AutoSize = true;
            this.labelFont4.Location = new System.Drawing.Point(4, 352);
            this.labelFont4.Name = "labelFont4";
            this.labelFont4.Size = new System.Drawing.Size(0, 15);
            this.labelFont4.TabIndex = 3;
            //
            // Sample
            //
            this.Sample.AutoSize = true;
            this.Sample.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Sample.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Bold);
            this.Sample.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.Sample.Location = new System.Drawing.Point(170, 14);
            this.Sample.Name = "Sample";
            this.Sample.Size = new System.Drawing.Size(26, 26);
            this.Sample.TabIndex = 4;
            this.Sample.Text = "A";
            //
            // labelCB1
            //
            this.labelCB1.BackColor = System.Drawing.Color.Cyan;
            this.labelCB1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.labelCB1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
            this.labelCB1.ForeColor = System.Drawing.Color.White;
            this.labelCB1.Location = new System.Drawing.Point(285, 9);
            this.labelCB1.Name = "labelCB1";
            this.labelCB1.Size = new System.Drawing.Size(15, 15);
            this.labelCB1.TabIndex = 5;
            this.labelCB1.Tag = "1";
            //
            // labelCB2
            //
            this.labelCB2.BackColor = System.Drawing.Color.Black;
            this.labelCB2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.labelCB2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
            this.labelCB2.ForeColor = System.Drawing.Color.White;
            this.labelCB2.Location = new System.Drawing.Point(301, 9);
            this.labelCB2.Name = "labelCB2";
            this.labelCB2.Size = new System.Drawing.Size(15, 15);
            this.labelCB2.TabIndex = 6;
            this.labelCB2.Tag = "2";
            //
            // labelCB3
            //
            this.labelCB3.BackColor = System.Drawing.Color.Blue;
            this.labelCB3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.labelCB3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
            this.labelCB3.ForeColor = System.Drawing.Color.White;
            this.labelCB3.Location = new System.Drawing.Point(317, 9);
            this.labelCB3.Name = "labelCB3";
            this.labelCB3.Size = new System.Drawing.Size(15, 15);
            this.labelCB3.TabIndex = 7;
            this.labelCB3.Tag = "3";
            //
            // labelCB4
            //
            this.labelCB4.BackColor = System.Drawing.Color.Fuchsia;
            this.labelCB4.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.labelCB4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
            this.labelCB4.ForeColor = System.Drawing.Color.White;
            this.labelCB4.Location = new System.Drawing.Point(333, 9);
            this.labelCB4.Name = "labelCB4";
            this.labelCB4.Size = new System.Drawing.Size(15, 15);
            this.labelCB4.TabIndex = 8;
            this.labelCB4.Tag = "4";
            //
            // labelCB5
            //
            this.labelCB5.BackColor = System.Drawing.Color.Gray;
            this.labelCB5.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.labelCB5.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
            this.labelCB5.ForeColor = System.Drawing.Color.White;
            this.labelCB5.Location = new System.Drawing.Point(349, 9);
            this.labelCB5.Name = "labelCB5";
            this.labelCB5.Size = new System.Drawing.Size(15, 15);
            this.labelCB5.TabIndex = 9;
            this.labelCB5.Tag = "5";
            //
            // labelCB6
            //
            this.labelCB6.BackColor = System.Drawing.Color.Green;
            this.labelCB6.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.labelCB6.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
            this.labelCB6.ForeColor = System.Drawing.Color.White;
            this.labelCB6.Location = new System.Drawing.Point(365, 9);
            this.labelCB6.Name = "labelCB6";
            this.labelCB6.Size = new System.Drawing.Size(15, 15);
            this.labelCB6.TabIndex = 10;
            this.labelCB6.Tag = "6";
            //
            // labelCB7
            //
            this.labelCB7.BackColor = System.Drawing.Color.Lime;
            this.labelCB7.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.labelCB7.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
            this.labelCB7.ForeColor = System.Drawing.Color.White;
            this.labelCB7.Location = new System.Drawing.Point(381, 9);
            this.labelCB7.Name = "labelCB7";
            this.labelCB7.Size = new System.Drawing.Size(15, 15);
            this.labelCB7.TabIndex = 11;
            this.labelCB7.Tag = "7";
            //
            // labelCB8
            //
            this.labelCB8.BackColor = System.Drawing.Color.Maroon;
            this.labelCB8.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.labelCB8.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
            this.labelCB8.ForeColor = System.Drawing.Color.White;
            this.labelCB8.Location = new System.Drawing.Point(397, 9);
            this.labelCB8.Name = "labelCB8";
            this.labelCB8.Size = new System.Drawing.Size(15, 15);
            this.labelCB8.TabIndex = 12;
            this.labelCB8.Tag = "8";
            //
            // labelCB9
            //
            this.labelCB9.BackColor = System.Drawing.Color.Navy;
            this.labelCB9.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.labelCB9.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
            this.labelCB9.ForeColor = System.Drawing.Color.White;
            this.labelCB9.Location = new System.Drawing.Point(413, 9);
            this.labelCB9.Name = "labelCB9";
            this.labelCB9.Size = new System.Drawing.Size(15, 15);
            this.labelCB9.TabIndex = 13;
            this.labelCB9.Tag = "9";
            //
            // labelCB10
            //
            this.labelCB10.BackColor = System.Drawing.Color.Olive;
            this.labelCB10.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.labelCB10.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
            this.labelCB10.ForeColor = System.Drawing.Color.White;
            this.labelCB10.Location = new System.Drawing.Point(429, 9);
            this.labelCB10.Name = "labelCB10";
            this.labelCB10.Size = new System.Drawing.Size(15, 15);
            this.labelCB10.TabIndex = 14;
            this.labelCB10.Tag = "10";
            //
            // labelCB11
            //
            this.labelCB11.BackColor = System.Drawing.Color.Purple;
            this.labelCB11.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.labelCB11.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
            this.labelCB11.ForeColor = System.Drawing.Color.White;
            this.labelCB11.Location = new System.Drawing.Point(445, 9);
            this.labelCB11.Name = "labelCB11";
            this.labelCB11.Size = new System.Drawing.Size(15, 15);
            this.labelCB11.TabIndex = 15;
            this.labelCB11.Tag = "11";
            //
            // labelCB12
            //
            this.labelCB12.BackColor = System.Drawing.Color.Red;
            this.labelCB12.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.labelCB12.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
            this.labelCB12.ForeColor = System.Drawing.Color.White;
            this.labelCB12.Location = new System.Drawing.Point(461, 9);
            this.labelCB12.Name = "labelCB12";
            this.labelCB12.Size = new System.Drawing.Size(15, 15);
            this.labelCB12.TabIndex = 16;
            this.labelCB12.Tag = "12";
            //
            // labelCB13
            //
            this.labelCB13.BackColor = System.Drawing.Color.Silver;
            this.labelCB13.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.labelCB13.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
            this.labelCB13.ForeColor = System.Drawing.Color.White;
            this.labelCB13.Location = new System.Drawing.Point(477, 9);
            this.labelCB13.Name = "labelCB13";
            this.labelCB13.Size = new System.Drawing.Size(15, 15);
            this.labelCB13.TabIndex = 17;
            this.labelCB13.Tag = "13";
            //
            // labelCB14
            //
            this.labelCB14.BackColor = System.Drawing.Color.Teal;
            this.labelCB14.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.labelCB14.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
            this.labelCB14.ForeColor = System.Drawing.Color.White;
            this.labelCB14.Location = new System.Drawing.Point(493, 9);
            this.labelCB14.Name = "labelCB14";
            this.labelCB14.Size = new System.Drawing.Size(15, 15);
            this.labelCB14.TabIndex = 18;
            this.labelCB14.Tag = "14";
            //
            // labelCB15
            //
            this.labelCB15.BackColor = System.Drawing.Color.White;
            this.labelCB15.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.labelCB15.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
            this.labelCB15.ForeColor = System.Drawing.Color.White;
            this.labelCB15.Location = new System.Drawing.Point(509, 9);
            this.labelCB15.Name = "labelCB15";
            this.labelCB15.Size = new System.Drawing.Size(15, 15);
            this.labelCB15.TabIndex = 19;
            this.labelCB15.Tag = "15";
            //
            // labelCB16
            //
            this.labelCB16.BackColor = System.Drawing.Color.Yellow;
            this.labelCB16.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.labelCB16.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
            this.labelCB16.ForeColor = System.Drawing.Color.White;
            this.labelCB16.Location = new System.Drawing.Point(525, 9);
            this.labelCB16.Name = "labelCB16";
            this.labelCB16.Size = new System.Drawing.Size(15, 15);
            this.labelCB16.TabIndex = 20;
            this.labelCB16.Tag = "16";
            //
            // labelCG1
            //
            this.labelCG1.BackColor = System.Drawing.Color.Cyan;
            this.labelCG1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.labelCG1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
            this.labelCG1.ForeColor = System.Drawing.Color.White;
            this.labelCG1.Location = new System.Drawing.Point(285, 30);
            this.labelCG1.Name = "labelCG1";
            this.labelCG1.Size = new System.Drawing.Size(15, 15);
            this.labelCG1.TabIndex = 21;
            this.labelCG1.Tag = "1";
            //
            // labelCG2
            //
            this.labelCG2.BackColor = System.Drawing.Color.Black;
            this.labelCG2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.labelCG2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
            this.labelCG2.ForeColor = System.Drawing.Color.White;
            this.labelCG2.Location = new System.Drawing.Point(301, 30);
            this.labelCG2.Name = "labelCG2";
            this.labelCG2.Size = new System.Drawing.Size(15, 15);
            this.labelCG2.TabIndex = 22;
            this.labelCG2.Tag = "2";
            //
            // labelCG3
            //
            this.labelCG3.BackColor = System.Drawing.Color.Blue;
            this.labelCG3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.labelCG3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
            this.labelCG3.ForeColor = System.Drawing.Color.White;
            this.labelCG3.Location = new System.Drawing.Point(317, 30);
            this.labelCG3.Name = "labelCG3";
            this.labelCG3.Size = new System.Drawing.Size(15, 15);
            this.labelCG3.TabIndex = 23;
            this.labelCG3.Tag = "3";
            //
            // labelCG4
            //
            this.labelCG4.BackColor = System.Drawing.Color.Fuchsia;
            this.labelCG4.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.labelCG4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
            this.labelCG4.ForeColor = System.Drawing.Color.White;
            this.labelCG4.Location = new System.Drawing.Point(333, 30);
            this.labelCG4.Name = "labelCG4";
            this.labelCG4.Size = new System.Drawing.Size(15, 15);
            this.labelCG4.TabIndex = 24;
            this.labelCG4.Tag = "4";
            //
            // labelCG5
            //
            this.labelCG5.BackColor = System.Drawing.Color.Gray;
            this.labelCG5.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.labelCG5.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
            this.labelCG5.ForeColor = System.Drawing.Color.White;
            this.labelCG5.Location = new System.Drawing.Point(349, 30);
            this.labelCG5.Name = "labelCG5";
            this.labelCG5.Size = new System.Drawing.Size(15, 15);
            this.labelCG5.TabIndex = 25;
            this.labelCG5.Tag = "5";
            //
            // labelCG6
            //
            this.labelCG6.BackColor = System.Drawing.Color.Green;
            this.labelCG6.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.labelCG6.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
            this.labelCG6.ForeColor = System.Drawing.Color.White;
            this.labelCG6.Location = new System.Drawing.Point(365, 30);
            this.labelCG6.Name = "labelCG6";
            this.labelCG6.Size = new System.Drawing.Size(15, 15);
            this.labelCG6.TabIndex = 26;
            this.labelCG6.Tag = "6";
            //
            // labelCG7
            //
            this.labelCG7.BackColor = System.Drawing.Color.Lime;
            this.labelCG7.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.labelCG7.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
            this.labelCG7.ForeColor = System.Drawing.Color.White;
            this.labelCG7.Location = new System.Drawing.Point(381, 30);
            this.labelCG7.Name = "labelCG7";
            this.labelCG7.Size = new System.Drawing.Size(15, 15);
            this.labelCG7.TabIndex = 27;
            this.labelCG7.Tag = "7";
            //
            // labelCG8
            //
            this.labelCG8.BackColor = System.Drawing.Color.Maroon;
            this.labelCG8.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.labelCG8.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
            this.labelCG8.ForeColor = System.Drawing.Color.White;
            this.labelCG8.Location = new System.Drawing.Point(397, 30);
            this.labelCG8.Name = "labelCG8";
            this.labelCG8.Size = new System.Drawing.Size(15, 15);
            this.labelCG8.TabIndex = 28;
            this.labelCG8.Tag = "8";
            //
            // labelCG9
            //
            this.labelCG9.BackColor = System.Drawing.Color.Navy;
            this.labelCG9.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.labelCG9.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
            this.labelCG9.ForeColor = System.Drawing.Color.White;
            this.labelCG9.Location = new System.Drawing.Point(413, 30);
            this.labelCG9.Name = "labelCG9";
            this.labelCG9.Size = new System.Drawing.Size(15, 15);
            this.labelCG9.TabIndex = 29;
            this.labelCG9.Tag = "9";
            //
            // labelCG10
            //
            this.labelCG10.BackColor = System.Drawing.Color.Olive;
            this.labelCG10.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.labelCG10.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
            this.labelCG10.ForeColor = System.Drawing.Color.White;
            this.labelCG10.Location = new System.Drawing.Point(429, 30);
            this.labelCG10.Name = "labelCG10";
            this.labelCG10.Size = new System.Drawing.Size(15, 15);
            this.labelCG10.TabIndex = 30;
            this.labelCG10.Tag = "10";
            //
            // labelCG11
            //
            this.labelCG11.BackColor = System.Drawing.Color.Purple;
            this.labelCG11.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.labelCG11.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
            this.labelCG11.ForeColor = System.Drawing.Color.White;
            this.labelCG11.Location = new System.Drawing.Point(445, 30);
            this.labelCG11.Name = "labelCG11";
            this.labelCG11.Size = new System.Drawing.Size(15, 15);
            this.labelCG11.TabIndex = 31;
            this.labelCG11.Tag = "11";
            //
            // labelCG12
            //
            this.labelCG12.BackColor = System.Drawing.Color.Red;
            this.labelCG12.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.labelCG12.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
            this.labelCG12.ForeColor = System.Drawing.Color.White;
            this.labelCG12.Location = new System.Drawing.Point(461, 30);
            this.labelCG12.Name = "labelCG12";
            this.labelCG12.Size = new System.Drawing.Size(15, 15);
            this.labelCG12.TabIndex = 32;
            this.labelCG12.Tag = "12";
            //
            // labelCG13
            //
            this.labelCG13.BackColor = System.Drawing.Color.Silver;
            this.labelCG13.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.labelCG13.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
            this.labelCG13.ForeColor = System.Drawing.Color.White;
            this.labelCG13.Location = new System.Drawing.Point(477, 30);
            this.labelCG13.Name = "labelCG13";
            this.labelCG13.Size = new System.Drawing.Size(15, 15);
            this.labelCG13.TabIndex = 33;
            this.labelCG13.Tag = "13";
            //
            // labelCG14
            //
            this.labelCG14.BackColor = System.Drawing.Color.Teal;
            this.labelCG14.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.labelCG14.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
            this.labelCG14.ForeColor = System.Drawing.Color.White;
            this.labelCG14.Location = new System.Drawing.Point(493, 30);
            this.labelCG14.Name = "labelCG14";
            this.labelCG14.Size = new System.Drawing.Size(15, 15);
            this.labelCG14.TabIndex = 34;
            this.labelCG14.Tag = "14";
            //
            // labelCG15
            //
            this.labelCG15.BackColor = System.Drawing.Color.White;
            this.labelCG15.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.labelCG15.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
            this.labelCG15.ForeColor = System.Drawing.Color.White;
            this.labelCG15.Location = new System.Drawing.Point(509, 30);
            this.labelCG15.Name = "labelCG15";
            this.labelCG15.Size = new System.Drawing.Size(15, 15);
            this.labelCG15.TabIndex = 35;
            this.labelCG15.Tag = "15";
            //
            // labelCG16
            //
            this.labelCG16.BackColor = System.Drawing.Color.Yellow;
            this.labelCG16.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.labelCG16.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
            this.labelCG16.ForeColor = System.Drawing.Color.White;
            this.labelCG16.Location = new System.Drawing.Point(525, 30);
            this.labelCG16.Name = "labelCG16";
            this.labelCG16.Size = new System.Drawing.Size(15, 15);
            this.labelCG16.TabIndex = 36;
            this.labelCG16.Tag = "16";
            //
            // labelM1
            //
            this.labelM1.AutoSize = true;
            this.labelM1.BackColor = System.Drawing.Color.Blue;
            this.labelM1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.labelM1.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Bold);
            this.labelM1.ForeColor = System.Drawing.Color.Fuchsia;
            this.labelM1.Location = new System.Drawing.Point(557, 14);
            this.labelM1.Name = "labelM1";
            this.labelM1.Size = new System.Drawing.Size(26, 26);
            this.labelM1.TabIndex = 37;
            this.labelM1.Tag = "304";
            this.labelM1.Text = "A";
            //
            // labelM2
            //
            this.labelM2.AutoSize = true;
            this.labelM2.BackColor = System.Drawing.Color.Olive;
            this.labelM2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.labelM2.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Bold);
            this.labelM2.ForeColor = System.Drawing.Color.Yellow;
            this.labelM2.Location = new System.Drawing.Point(583, 14);
            this.labelM2.Name = "labelM2";
            this.labelM2.Size = new System.Drawing.Size(26, 26);
            this.labelM2.TabIndex = 38;
            this.labelM2.Tag = "1016";
            this.labelM2.Text = "A";
            //
            // labelM3
            //
            this.labelM3.AutoSize = true;
            this.labelM3.BackColor = System.Drawing.Color.Lime;
            this.labelM3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.labelM3.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Bold);
            this.labelM3.ForeColor = System.Drawing.Color.Teal;
            this.labelM3.Location = new System.Drawing.Point(609, 14);
            this.labelM3.Name = "labelM3";
            this.labelM3.Size = new System.Drawing.Size(26, 26);
            this.labelM3.TabIndex = 39;
            this.labelM3.Tag = "714";
            this.labelM3.Text = "A";
            //
            // labelM4
            //
            this.labelM4.AutoSize = true;
            this.labelM4.BackColor = System.Drawing.Color.Silver;
            this.labelM4.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.labelM4.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Bold);
            this.labelM4.ForeColor = System.Drawing.Color.Blue;
            this.labelM4.Location = new System.Drawing.Point(635, 14);
            this.labelM4.Name = "labelM4";
            this.labelM4.Size = new System.Drawing.Size(26, 26);
            this.labelM4.TabIndex = 40;
            this.labelM4.Tag = "1303";
            this.labelM4.Text = "A";
            //
            // labelM5
            //
            this.labelM5.AutoSize = true;
            this.labelM5.BackColor = System.Drawing.Color.Red;
            this.labelM5.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.labelM5.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Bold);
            this.labelM5.ForeColor = System.Drawing.Color.Black;
            this.labelM5.Location = new System.Drawing.Point(661, 14);
            this.labelM5.Name = "labelM5";
            this.labelM5.Size = new System.Drawing.Size(26, 26);
            this.labelM5.TabIndex = 41;
            this.labelM5.Tag = "1202";
            this.labelM5.Text = "A";
            //
            // labelM6
            //
            this.labelM6.AutoSize = true;
            this.labelM6.BackColor = System.Drawing.Color.Lime;
            this.labelM6.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.labelM6.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Bold);
            this.labelM6.ForeColor = System.Drawing.Color.Red;
            this.labelM6.Location = new System.Drawing.Point(687, 14);
            this.labelM6.Name = "labelM6";
            this.labelM6.Size = new System.Drawing.Size(26, 26);
            this.labelM6.TabIndex = 42;
            this.labelM6.Tag = "712";
            this.labelM6.Text = "A";
            //
            // labelM7
            //
            this.labelM7.AutoSize = true;
            this.labelM7.BackColor = System.Drawing.Color.Cyan;
            this.labelM7.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.labelM7.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Bold);
            this.labelM7.ForeColor = System.Drawing.Color.Blue;
            this.labelM7.Location = new System.Drawing.Point(713, 14);
            this.labelM7.Name = "labelM7";
            this.labelM7.Size = new System.Drawing.Size(26, 26);
            this.labelM7.TabIndex = 43;
            this.labelM7.Tag = "103";
            this.labelM7.Text = "A";
            //
            // labelM8
            //
            this.labelM8.AutoSize = true;
            this.labelM8.BackColor = System.Drawing.Color.Black;
            this.labelM8.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.labelM8.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Bold);
            this.labelM8.ForeColor = System.Drawing.Color.White;
            this.labelM8.Location = new System.Drawing.Point(739, 14);
            this.labelM8.Name = "labelM8";
            this.labelM8.Size = new System.Drawing.Size(26, 26);
            this.labelM8.TabIndex = 44;
            this.labelM8.Tag = "215";
            this.labelM8.Text = "A";
            //
            // VFDModeOnFont
            //
            this.VFDModeOnFont.AutoSize = true;
            this.VFDModeOnFont.Location = new System.Drawing.Point(126, 63);
            this.VFDModeOnFont.Name = "VFDModeOnFont";
            this.VFDModeOnFont.Size = new System.Drawing.Size(0, 15);
            this.VFDModeOnFont.TabIndex = 45;
            //
            // FontPageMode
            //
            this.FontPageMode.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.FontPageMode.Location = new System.Drawing.Point(3, 13);
            this.FontPageMode.Name = "FontPageMode";
            this.FontPageMode.Size = new System.Drawing.Size(100, 35);
            this.FontPageMode.TabIndex = 46;
            this.FontPageMode.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            //
            // FontLineMode
            //
            this.FontLineMode.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.FontLineMode.Location = new System.Drawing.Point(3, 63);
            this.FontLineMode.Name = "FontLineMode";
            this.FontLineMode.Size = new System.Drawing.Size(100, 35);
            this.FontLineMode.TabIndex = 47;
            this.FontLineMode.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            //
            // FontCharMode
            //
            this.FontCharMode.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.FontCharMode.Location = new System.Drawing.Point(3, 113);
            this.FontCharMode.Name = "FontCharMode";
            this.FontCharMode.Size = new System.Drawing.Size(100, 35);
            this.FontCharMode.TabIndex = 48;
            this.FontCharMode.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            //
            // PageModepanel
            //
            this.PageModepanel.BackColor = System.Drawing.Color.White;
            this.PageModepanel.Location = new System.Drawing.Point(109, 55);
            this.PageModepanel.Name = "PageModepanel";
            this.PageModepanel.Size = new System.Drawing.Size(656, 293);
            this.PageModepanel.TabIndex = 49;
            //
            // LineModepanel
            //
            this.LineModepanel.BackColor = System.Drawing.Color.White;
            this.LineModepanel.Location = new System.Drawing.Point(109, 55);
            this.LineModepanel.Name = "LineModepanel";
            this.LineModepanel.Size = new System.Drawing.Size(656, 293);
            this.LineModepanel.TabIndex = 50;
            //
            // CharModepanel
            //
            this.CharModepanel.BackColor = System.Drawing.Color.White;
            this.CharModepanel.Location = new System.Drawing.Point(109, 55);
            this.CharModepanel.Name = "CharModepanel";
            this.CharModepanel.Size = new System.Drawing.Size(656, 293);
            this.CharModepanel.TabIndex = 51;
            //
            // CheckHEX
            //
            this.CheckHEX.AutoSize = true;
            this.CheckHEX.Location = new System.Drawing.Point(96, 352);
            this.CheckHEX.Name = "CheckHEX";
            this.CheckHEX.Size = new System.Drawing.Size(15, 14);
            this.CheckHEX.TabIndex = 52;
            this.CheckHEX.UseVisualStyleBackColor = true;
            //
            // MessageBox
            //
            this.MessageBox.ImeMode = System.Windows.Forms.ImeMode.On;
            this.MessageBox.Location = new System.Drawing.Point(7, 372);
            this.MessageBox.Name = "MessageBox";
            this.MessageBox.Size = new System.Drawing.Size(643, 21);
            this.MessageBox.TabIndex = 53;
            //
            // ClearMessage
            //
            this.ClearMessage.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.ClearMessage.Location = new System.Drawing.Point(656, 348);
            this.ClearMessage.Name = "ClearMessage";
            this.ClearMessage.Size = new System.Drawing.Size(110, 22);
            this.ClearMessage.TabIndex = 55;
            this.ClearMessage.UseVisualStyleBackColor = true;
            //
            // SendMessage
            //
            this.SendMessage.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.SendMessage.Location = new System.Drawing.Point(656, 372);
            this.SendMessage.Name = "SendMessage";
            this.SendMessage.Size = new System.Drawing.Size(110, 22);
            this.SendMessage.TabIndex = 54;
            this.SendMessage.UseVisualStyleBackColor = true;
            //
            // tabPage3
            //
            this.tabPage3.Controls.Add(this.labelFont1);
            this.tabPage3.Controls.Add(this.labelFont2);
            this.tabPage3.Controls.Add(this.labelFont3);
            this.tabPage3.Controls.Add(this.labelFont4);
            this.tabPage3.Controls.Add(this.Sample);
            this.tabPage3.Controls.Add(this.labelCB1);
            this.tabPage3.Controls.Add(this.labelCB2);
            this.tabPage3.Controls.Add(this.labelCB3);
            this.tabPage3.Controls.Add(this.labelCB4);
            this.tabPage3.Controls.Add(this.labelCB5);
            this.tabPage3.Controls.Add(this.labelCB6);
            this.tabPage3.Controls.Add(this.labelCB7);
            this.tabPage3.Controls.Add(this.labelCB8);
            this.tabPage3.Controls.Add(this.labelCB9);
            this.tabPage3.Controls.Add(this.labelCB10);
            this.tabPage3.Controls.Add(this.labelCB11);
            this.tabPage3.Controls.Add(this.labelCB12);
            this.tabPage3.Controls.Add(this.labelCB13);
            this.tabPage3.Controls.Add(this.labelCB14);
            this.tabPage3.Controls.Add(this.labelCB15);
            this.tabPage3.Controls.Add(this.labelCB16);
            this.tabPage3.Controls.Add(this.labelCG1);
            this.tabPage3.Controls.Add(this.labelCG2);
            this.tabPage3.Controls.Add(this.labelCG3);
            this.tabPage3.Controls.Add(this.labelCG4);
            this.tabPage3.Controls.Add(this.labelCG5);
            this.tabPage3.Controls.Add(this.labelCG6);
            this.tabPage3.Controls.Add(this.labelCG7);
            this.tabPage3.Controls.Add(this.labelCG8);
            this.tabPage3.Controls.Add(this.labelCG9);
            this.tabPage3.Controls.Add(this.labelCG10);
            this.tabPage3.Controls.Add(this.labelCG11);
            this.tabPage3.Controls.Add(this.labelCG12);
            this.tabPage3.Controls.Add(this.labelCG13);
            this.tabPage3.Controls.Add(this.labelCG14);
            this.tabPage3.Controls.Add(this.labelCG15);
            this.tabPage3.Controls.Add(this.labelCG16);
            this.tabPage3.Controls.Add(this.labelM1);
            this.tabPage3.Controls.Add(this.labelM2);
            this.tabPage3.Controls.Add(this.labelM3);
            this.tabPage3.Controls.Add(this.labelM4);
            this.tabPage3.Controls.Add(this.labelM5);
            this.tabPage3.Controls.Add(this.labelM6);
            this.tabPage3.Controls.Add(this.labelM7);
            this.tabPage3.Controls.Add(this.labelM8);
            this.tabPage3.Controls.Add(this.VFDModeOnFont);
            this.tabPage3.Controls.Add(this.FontPageMode);
            this.tabPage3.Controls.Add(this.FontLineMode);
            this.tabPage3.Controls.Add(this.FontCharMode);
            this.tabPage3.Controls.Add(this.PageModepanel);
            this.tabPage3.Controls.Add(this.LineModepanel);
            this.tabPage3.Controls.Add(this.CharModepanel);
            this.tabPage3.Controls.Add(this.CheckHEX);
            this.tabPage3.Controls.Add(this.MessageBox);
            this.tabPage3.Controls.Add(this.SendMessage);
            this.tabPage3.Controls.Add(this.ClearMessage);
            this.tabPage3.Location = new System.Drawing.Point(4, 4);
            this.tabPage3.Name = "tabPage3";
            this.tabPage3.Size = new System.Drawing.Size(770, 397);
            this.tabPage3.TabIndex = 2;
            this.tabPage3.UseVisualStyleBackColor = true;
            //
            // labelAdv1
            //
            this.labelAdv1.AutoSize = true;
            this.labelAdv1.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.labelAdv1.Location = new System.Drawing.Point(14, 19);
            this.labelAdv1.Name = "labelAdv1";
            this.labelAdv1.Size = new System.Drawing.Size(0, 15);
            this.labelAdv1.TabIndex = 0;
            //
            // labelAdv2
            //
            this.labelAdv2.AutoSize = true;
            this.labelAdv2.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.labelAdv2.Location = new System.Drawing.Point(176, 19);
            this.labelAdv2.Name = "labelAdv2";
            this.labelAdv2.Size = new System.Drawing.Size(0, 15);
            this.labelAdv2.TabIndex = 1;
            //
            // labelAdv3
            //
            this.labelAdv3.AutoSize = true;
            this.labelAdv3.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.labelAdv3.Location = new System.Drawing.Point(344, 19);
            this.labelAdv3.Name = "labelAdv3";
            this.labelAdv3.Size = new System.Drawing.Size(0, 15);
            this.labelAdv3.TabIndex = 2;
            //
            // labelAdv4
            //
            this.labelAdv4.AutoSize = true;
            this.labelAdv4.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.labelAdv4.Location = new System.Drawing.Point(15, 153);
            this.labelAdv4.Name = "labelAdv4";
            this.labelAdv4.Size = new System.Drawing.Size(0, 15);
            this.labelAdv4.TabIndex = 3;
            //
            // Command
            //
            this.Command.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.Command.FormattingEnabled = true;
            this.Command.Location = new System.Drawing.Point(16, 37);
            this.Command.Name = "Command";
            this.Command.Size = new System.Drawing.Size(141, 23);
            this.Command.TabIndex = 4;
            //
            // BaudRate
            //
            this.BaudRate.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.BaudRate.FormattingEnabled = true;
            this.BaudRate.Location = new System.Drawing.Point(177, 37);
            this.BaudRate.Name = "BaudRate";
            this.BaudRate.Size = new System.Drawing.Size(142, 23);
            this.BaudRate.TabIndex = 5;
            //
            // standby
            //
            this.standby.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.standby.FormattingEnabled = true;
            this.standby.Location = new System.Drawing.Point(346, 37);
            this.standby.Name = "standby";
            this.standby.Size = new System.Drawing.Size(186, 23);
            this.standby.TabIndex = 6;
            //
            // Passthru
            //
            this.Passthru.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.Passthru.FormattingEnabled = true;
            this.Passthru.Location = new System.Drawing.Point(554, 40);
            this.Passthru.Name = "Passthru";
            this.Passthru.Size = new System.Drawing.Size(121, 23);
            this.Passthru.TabIndex = 7;
            this.Passthru.Visible = false;
            //
            // InsFirFil
            //
            this.InsFirFil.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.InsFirFil.Location = new System.Drawing.Point(44, 187);
            this.InsFirFil.Name = "InsFirFil";
            this.InsFirFil.Size = new System.Drawing.Size(161, 23);
            this.InsFirFil.TabIndex = 8;
            this.InsFirFil.UseVisualStyleBackColor = true;
            //
            // FWFilepath
            //
            this.FWFilepath.AutoSize = true;
            this.FWFilepath.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.FWFilepath.Location = new System.Drawing.Point(224, 192);
            this.FWFilepath.Name = "FWFilepath";
            this.FWFilepath.Size = new System.Drawing.Size(0, 15);
            this.FWFilepath.TabIndex = 9;
            //
            // DowFW
            //
            this.DowFW.Enabled = false;
            this.DowFW.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.DowFW.Location = new System.Drawing.Point(44, 232);
            this.DowFW.Name = "DowFW";
            this.DowFW.Size = new System.Drawing.Size(161, 23);
            this.DowFW.TabIndex = 10;
            this.DowFW.UseVisualStyleBackColor = true;
            //
            // VFDerror
            //
            this.VFDerror.AutoSize = true;
            this.VFDerror.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.VFDerror.Location = new System.Drawing.Point(226, 236);
            this.VFDerror.Name = "VFDerror";
            this.VFDerror.Size = new System.Drawing.Size(15, 14);
            this.VFDerror.TabIndex = 11;
            this.VFDerror.UseVisualStyleBackColor = true;
            //
            // FirmwareUpdateStatuBar
            //
            this.FirmwareUpdateStatuBar.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.FirmwareUpdateStatuBar.Location = new System.Drawing.Point(5, 368);
            this.FirmwareUpdateStatuBar.Name = "FirmwareUpdateStatuBar";
            this.FirmwareUpdateStatuBar.Size = new System.Drawing.Size(759, 23);
            this.FirmwareUpdateStatuBar.TabIndex = 12;
            //
            // tabPage4
            //
            this.tabPage4.Controls.Add(this.labelAdv1);
            this.tabPage4.Controls.Add(this.labelAdv2);
            this.tabPage4.Controls.Add(this.labelAdv3);
            this.tabPage4.Controls.Add(this.labelAdv4);
            this.tabPage4.Controls.Add(this.Command);
            this.tabPage4.Controls.Add(this.BaudRate);
            this.tabPage4.Controls.Add(this.standby);
            this.tabPage4.Controls.Add(this.Passthru);
            this.tabPage4.Controls.Add(this.InsFirFil);
            this.tabPage4.Controls.Add(this.FWFilepath);
            this.tabPage4.Controls.Add(this.DowFW);
            this.tabPage4.Controls.Add(this.VFDerror);
            this.tabPage4.Controls.Add(this.FirmwareUpdateStatuBar);
            this.tabPage4.Location = new System.Drawing.Point(4, 4);
            this.tabPage4.Name = "tabPage4";
            this.tabPage4.Size = new System.Drawing.Size(770, 397);
            this.tabPage4.TabIndex = 3;
            this.tabPage4.UseVisualStyleBackColor = true;
            //
            // tabControl1
            //
            this.tabControl1.Alignment = System.Windows.Forms.TabAlignment.Bottom;
            this.tabControl1.Controls.Add(this.tabPage1);
            this.tabControl1.Controls.Add(this.tabPage2);
            this.tabControl1.Controls.Add(this.tabPage3);
            this.tabControl1.Controls.Add(this.tabPage4);
            this.tabControl1.Controls.Add(this.tabPage5);
            this.tabControl1.ItemSize = new System.Drawing.Size(20, 5);
            this.tabControl1.Location = new System.Drawing.Point(0, 0);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(778, 410);
            this.tabControl1.SizeMode = System.Windows.Forms.TabSizeMode.Fixed;
            this.tabControl1.TabIndex = 0;
            //
            // tabPage5
            //
            this.tabPage5.Controls.Add(this.line9labeltext);
            this.tabPage5.Controls.Add(this.line9_downloadsetbtn);
            this.tabPage5.Controls.Add(this.Line9_Tabcontrol);
            this.tabPage5.Location = new System.Drawing.Point(4, 4);
            this.tabPage5.Name = "tabPage5";
            this.tabPage5.Size = new System.Drawing.Size(770, 397);
            this.tabPage5.TabIndex = 4;
            this.tabPage5.UseVisualStyleBackColor = true;
            //
            // line9labeltext
            //
            this.line9labeltext.AutoSize = true;
            this.line9labeltext.Location = new System.Drawing.Point(22, 9);
            this.line9labeltext.Name = "line9labeltext";
            this.line9labeltext.Size = new System.Drawing.Size(0, 15);
            this.line9labeltext.TabIndex = 2;
            //
            // line9_downloadsetbtn
            //
            this.line9_downloadsetbtn.Location = new System.Drawing.Point(649, 303);
            this.line9_downloadsetbtn.Name = "line9_downloadsetbtn";
            this.line9_downloadsetbtn.Size = new System.Drawing.Size(111, 56);
            this.line9_downloadsetbtn.TabIndex = 1;
            this.line9_downloadsetbtn.UseVisualStyleBackColor = true;
            //
            // Line9_Tabcontrol
            //
            this.Line9_Tabcontrol.Controls.Add(this.tabPage6);
            this.Line9_Tabcontrol.Controls.Add(this.tabPage7);
            this.Line9_Tabcontrol.Controls.Add(this.tabPage8);
            this.Line9_Tabcontrol.Controls.Add(this.tabPage9);
            this.Line9_Tabcontrol.Controls.Add(this.tabPage10);
            this.Line9_Tabcontrol.Location = new System.Drawing.Point(21, 32);
            this.Line9_Tabcontrol.Name = "Line9_Tabcontrol";
            this.Line9_Tabcontrol.SelectedIndex = 0;
            this.Line9_Tabcontrol.Size = new System.Drawing.Size(622, 356);
            this.Line9_Tabcontrol.TabIndex = 0;
            //
            // tabPage6
            //
            this.tabPage6.Controls.Add(this.Line9_panel2);
            this.tabPage6.Controls.Add(this.Line9_panel1);
            this.tabPage6.Location = new System.Drawing.Point(4, 24);
            this.tabPage6.Name = "tabPage6";
            this.tabPage6.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage6.Size = new System.Drawing.Size(614, 328);
            this.tabPage6.TabIndex = 0;
            this.tabPage6.Text = "1-2";
            this.tabPage6.UseVisualStyleBackColor = true;
            //
            // Line9_panel2
            //
            this.Line9_panel2.Controls.Add(this.Line9_label4);
            this.Line9_panel2.Controls.Add(this.Line9_label3);
            this.Line9_panel2.Controls.Add(this.label15);
            this.Line9_panel2.Controls.Add(this.label16);
            this.Line9_panel2.Controls.Add(this.Line9_textBox2);
            this.Line9_panel2.Location = new System.Drawing.Point(6, 159);
            this.Line9_panel2.Name = "Line9_panel2";
            this.Line9_panel2.Size = new System.Drawing.Size(696, 158);
            this.Line9_panel2.TabIndex = 14;
            //
            // Line9_label4
            //
            this.Line9_label4.AutoSize = true;
            this.Line9_label4.Location = new System.Drawing.Point(1, 54);
            this.Line9_label4.Name = "Line9_label4";
            this.Line9_label4.Size = new System.Drawing.Size(0, 15);
            this.Line9_label4.TabIndex = 7;
            //
            // Line9_label3
            //
            this.Line9_label3.AutoSize = true;
            this.Line9_label3.Location = new System.Drawing.Point(2, 21);
            this.Line9_label3.Name = "Line9_label3";
            this.Line9_label3.Size = new System.Drawing.Size(0, 15);
            this.Line9_label3.TabIndex = 6;
            //
            // label15
            //
            this.label15.AutoSize = true;
            this.label15.Location = new System.Drawing.Point(3, 52);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(0, 15);
            this.label15.TabIndex = 0;
            //
            // label16
            //
            this.label16.AutoSize = true;
            this.label16.Location = new System.Drawing.Point(3, 22);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(0, 15);
            this.label16.TabIndex = 1;
            //
            // Line9_textBox2
            //
            this.Line9_textBox2.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.Line9_textBox2.ImeMode = System.Windows.Forms.ImeMode.On;
            this.Line9_textBox2.Location = new System.Drawing.Point(52, 19);
            this.Line9_textBox2.MaxLength = 40;
            this.Line9_textBox2.Name = "Line9_textBox2";
            this.Line9_textBox2.Size = new System.Drawing.Size(318, 21);
            this.Line9_textBox2.TabIndex = 2;
            //
            // Line9_panel1
            //
            this.Line9_panel1.Controls.Add(this.Line9_label2);
            this.Line9_panel1.Controls.Add(this.Line9_label1);
            this.Line9_panel1.Controls.Add(this.label17);
            this.Line9_panel1.Controls.Add(this.label18);
            this.Line9_panel1.Controls.Add(this.Line9_textBox1);
            this.Line9_panel1.Location = new System.Drawing.Point(6, 1);
            this.Line9_panel1.Name = "Line9_panel1";
            this.Line9_panel1.Size = new System.Drawing.Size(696, 158);
            this.Line9_panel1.TabIndex = 13;
            //
            // Line9_label2
            //
            this.Line9_label2.AutoSize = true;
            this.Line9_label2.Location = new System.Drawing.Point(1, 52);
            this.Line9_label2.Name = "Line9_label2";
            this.Line9_label2.Size = new System.Drawing.Size(0, 15);
            this.Line9_label2.TabIndex = 5;
            //
            // Line9_label1
            //
            this.Line9_label1.AutoSize = true;
            this.Line9_label1.Location = new System.Drawing.Point(1, 22);
            this.Line9_label1.Name = "Line9_label1";
            this.Line9_label1.Size = new System.Drawing.Size(0, 15);
            this.Line9_label1.TabIndex = 4;
            //
            // label17
            //
            this.label17.AutoSize = true;
            this.label17.Location = new System.Drawing.Point(3, 52);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(0, 15);
            this.label17.TabIndex = 0;
            //
            // label18
            //
            this.label18.AutoSize = true;
            this.label18.Location = new System.Drawing.Point(3, 22);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(0, 15);
            this.label18.TabIndex = 1;
            //
            // Line9_textBox1
            //
            this.Line9_textBox1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.Line9_textBox1.ImeMode = System.Windows.Forms.ImeMode.On;
            this.Line9_textBox1.Location = new System.Drawing.Point(52, 19);
            this.Line9_textBox1.MaxLength = 40;
            this.Line9_textBox1.Name = "Line9_textBox1";
            this.Line9_textBox1.Size = new System.Drawing.Size(318, 21);
            this.Line9_textBox1.TabIndex = 2;
            //
            // tabPage7
            //
            this.tabPage7.Controls.Add(this.Line9_panel4);
            this.tabPage7.Controls.Add(this.Line9_panel3);
            this.tabPage7.Location = new System.Drawing.Point(4, 22);
            this.tabPage7.Name = "tabPage7";
            this.tabPage7.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage7.Size = new System.Drawing.Size(614, 330);
            this.tabPage7.TabIndex = 1;
            this.tabPage7.Text = "3-4";
            this.tabPage7.UseVisualStyleBackColor = true;
            //
            // Line9_panel4
            //
            this.Line9_panel4.Controls.Add(this.Line9_label8);
            this.Line9_panel4.Controls.Add(this.Line9_label7);
            this.Line9_panel4.Controls.Add(this.label23);
            this.Line9_panel4.Controls.Add(this.label24);
            this.Line9_panel4.Controls.Add(this.Line9_textBox4);
            this.Line9_panel4.Location = new System.Drawing.Point(6, 159);
            this.Line9_panel4.Name = "Line9_panel4";
            this.Line9_panel4.Size = new System.Drawing.Size(696, 158);
            this.Line9_panel4.TabIndex = 16;
            //
            // Line9_label8
            //
            this.Line9_label8.AutoSize = true;
            this.Line9_label8.Location = new System.Drawing.Point(0, 55);
            this.Line9_label8.Name = "Line9_label8";
            this.Line9_label8.Size = new System.Drawing.Size(0, 15);
            this.Line9_label8.TabIndex = 9;
            //
            // Line9_label7
            //
            this.Line9_label7.AutoSize = true;
            this.Line9_label7.Location = new System.Drawing.Point(1, 22);
            this.Line9_label7.Name = "Line9_label7";
            this.Line9_label7.Size = new System.Drawing.Size(0, 15);
            this.Line9_label7.TabIndex = 8;
            //
            // label23
            //
            this.label23.AutoSize = true;
            this.label23.Location = new System.Drawing.Point(3, 52);
            this.label23.Name = "label23";
            this.label23.Size = new System.Drawing.Size(0, 15);
            this.label23.TabIndex = 0;
            //
            // label24
            //
            this.label24.AutoSize = true;
            this.label24.Location = new System.Drawing.Point(3, 22);
            this.label24.Name = "label24";
            this.label24.Size = new System.Drawing.Size(0, 15);
            this.label24.TabIndex = 1;
            //
            // Line9_textBox4
            //
            this.Line9_textBox4.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.Line9_textBox4.ImeMode = System.Windows.Forms.ImeMode.On;
            this.Line9_textBox4.Location = new System.Drawing.Point(52, 19);
            this.Line9_textBox4.MaxLength = 40;
            this.Line9_textBox4.Name = "Line9_textBox4";
            this.Line9_textBox4.Size = new System.Drawing.Size(318, 21);
            this.Line9_textBox4.TabIndex = 2;
            //
            // Line9_panel3
            //
            this.Line9_panel3.Controls.Add(this.Line9_label6);
            this.Line9_panel3.Controls.Add(this.Line9_label5);
            this.Line9_panel3.Controls.Add(this.label25);
            this.Line9_panel3.Controls.Add(this.label26);
            this.Line9_panel3.Controls.Add(this.Line9_textBox3);
            this.Line9_panel3.Location = new System.Drawing.Point(6, 1);
            this.Line9_panel3.Name = "Line9_panel3";
            this.Line9_panel3.Size = new System.Drawing.Size(696, 158);
            this.Line9_panel3.TabIndex = 15;
            //
            // Line9_label6
            //
            this.Line9_label6.AutoSize = true;
            this.Line9_label6.Location = new System.Drawing.Point(1, 55);
            this.Line9_label6.Name = "Line9_label6";
            this.Line9_label6.Size = new System.Drawing.Size(0, 15);
            this.Line9_label6.TabIndex = 9;
            //
            // Line9_label5
            //
            this.Line9_label5.AutoSize = true;
            this.Line9_label5.Location = new System.Drawing.Point(2, 22);
            this.Line9_label5.Name = "Line9_label5";
            this.Line9_label5.Size = new System.Drawing.Size(0, 15);
            this.Line9_label5.TabIndex = 8;
            //
            // label25
            //
            this.label25.AutoSize = true;
            this.label25.Location = new System.Drawing.Point(3, 52);
            this.label25.Name = "label25";
            this.label25.Size = new System.Drawing.Size(0, 15);
            this.label25.TabIndex = 0;
            //
            // label26
            //
            this.label26.AutoSize = true;
            this.label26.Location = new System.Drawing.Point(3, 22);
            this.label26.Name = "label26";
            this.label26.Size = new System.Drawing.Size(0, 15);
            this.label26.TabIndex = 1;
            //
            // Line9_textBox3
            //
            this.Line9_textBox3.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.Line9_textBox3.ImeMode = System.Windows.Forms.ImeMode.On;
            this.Line9_textBox3.Location = new System.Drawing.Point(52, 19);
            this.Line9_textBox3.MaxLength = 40;
            this.Line9_textBox3.Name = "Line9_textBox3";
            this.Line9_textBox3.Size = new System.Drawing.Size(318, 21);
            this.Line9_textBox3.TabIndex = 2;
            //
            // tabPage8
            //
            this.tabPage8.Controls.Add(this.Line9_panel6);
            this.tabPage8.Controls.Add(this.Line9_panel5);
            this.tabPage8.Location = new System.Drawing.Point(4, 22);
            this.tabPage8.Name = "tabPage8";
            this.tabPage8.Size = new System.Drawing.Size(614, 330);
            this.tabPage8.TabIndex = 2;
            this.tabPage8.Text = "5-6";
            this.tabPage8.UseVisualStyleBackColor = true;
            //
            // Line9_panel6
            //
            this.Line9_panel6.Controls.Add(this.Line9_label12);
            this.Line9_panel6.Controls.Add(this.Line9_label11);
            this.Line9_panel6.Controls.Add(this.label27);
            this.Line9_panel6.Controls.Add(this.label28);
            this.Line9_panel6.Controls.Add(this.Line9_textBox6);
            this.Line9_panel6.Location = new System.Drawing.Point(6, 159);
            this.Line9_panel6.Name = "Line9_panel6";
            this.Line9_panel6.Size = new System.Drawing.Size(696, 158);
            this.Line9_panel6.TabIndex = 16;
            //
            // Line9_label12
            //
            this.Line9_label12.AutoSize = true;
            this.Line9_label12.Location = new System.Drawing.Point(0, 54);
            this.Line9_label12.Name = "Line9_label12";
            this.Line9_label12.Size = new System.Drawing.Size(0, 15);
            this.Line9_label12.TabIndex = 9;
            //
            // Line9_label11
            //
            this.Line9_label11.AutoSize = true;
            this.Line9_label11.Location = new System.Drawing.Point(1, 21);
            this.Line9_label11.Name = "Line9_label11";
            this.Line9_label11.Size = new System.Drawing.Size(0, 15);
            this.Line9_label11.TabIndex = 8;
            //
            // label27
            //
            this.label27.AutoSize = true;
            this.label27.Location = new System.Drawing.Point(3, 52);
            this.label27.Name = "label27";
            this.label27.Size = new System.Drawing.Size(0, 15);
            this.label27.TabIndex = 0;
            //
            // label28
            //
            this.label28.AutoSize = true;
            this.label28.Location = new System.Drawing.Point(3, 22);
            this.label28.Name = "label28";
            this.label28.Size = new System.Drawing.Size(0, 15);
            this.label28.TabIndex = 1;
            //
            // Line9_textBox6
            //
            this.Line9_textBox6.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.Line9_textBox6.ImeMode = System.Windows.Forms.ImeMode.On;
            this.Line9_textBox6.Location = new System.Drawing.Point(52, 19);
            this.Line9_textBox6.MaxLength = 40;
            this.Line9_textBox6.Name = "Line9_textBox6";
            this.Line9_textBox6.Size = new System.Drawing.Size(318, 21);
            this.Line9_textBox6.TabIndex = 2;
            //
            // Line9_panel5
            //
            this.Line9_panel5.Controls.Add(this.Line9_label10);
            this.Line9_panel5.Controls.Add(this.Line9_label9);
            this.Line9_panel5.Controls.Add(this.label29);
            this.Line9_panel5.Controls.Add(this.label30);
            this.Line9_panel5.Controls.Add(this.Line9_textBox5);
            this.Line9_panel5.Location = new System.Drawing.Point(6, 1);
            this.Line9_panel5.Name = "Line9_panel5";
            this.Line9_panel5.Size = new System.Drawing.Size(696, 158);
            this.Line9_panel5.TabIndex = 15;
            //
            // Line9_label10
            //
            this.Line9_label10.AutoSize = true;
            this.Line9_label10.Location = new System.Drawing.Point(1, 54);
            this.Line9_label10.Name = "Line9_label10";
            this.Line9_label10.Size = new System.Drawing.Size(0, 15);
            this.Line9_label10.TabIndex = 9;
            //
            // Line9_label9
            //
            this.Line9_label9.AutoSize = true;
            this.Line9_label9.Location = new System.Drawing.Point(2, 21);
            this.Line9_label9.Name = "Line9_label9";
            this.Line9_label9.Size = new System.Drawing.Size(0, 15);
            this.Line9_label9.TabIndex = 8;
            //
            // label29
            //
            this.label29.AutoSize = true;
            this.label29.Location = new System.Drawing.Point(3, 52);
            this.label29.Name = "label29";
            this.label29.Size = new System.Drawing.Size(0, 15);
            this.label29.TabIndex = 0;
            //
            // label30
            //
            this.label30.AutoSize = true;
            this.label30.Location = new System.Drawing.Point(3, 22);
            this.label30.Name = "label30";
            this.label30.Size = new System.Drawing.Size(0, 15);
            this.label30.TabIndex = 1;
            //
            // Line9_textBox5
            //
            this.Line9_textBox5.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.Line9_textBox5.ImeMode = System.Windows.Forms.ImeMode.On;
            this.Line9_textBox5.Location = new System.Drawing.Point(52, 19);
            this.Line9_textBox5.MaxLength = 40;
            this.Line9_textBox5.Name = "Line9_textBox5";
            this.Line9_textBox5.Size = new System.Drawing.Size(318, 21);
            this.Line9_textBox5.TabIndex = 2;
            //
            // tabPage9
            //
            this.tabPage9.Controls.Add(this.Line9_panel8);
            this.tabPage9.Controls.Add(this.Line9_panel7);
            this.tabPage9.Location = new System.Drawing.Point(4, 22);
            this.tabPage9.Name = "tabPage9";
            this.tabPage9.Size = new System.Drawing.Size(614, 330);
            this.tabPage9.TabIndex = 3;
            this.tabPage9.Text = "7-8";
            this.tabPage9.UseVisualStyleBackColor = true;
            //
            // Line9_panel8
            //
            this.Line9_panel8.Controls.Add(this.Line9_label16);
            this.Line9_panel8.Controls.Add(this.Line9_label15);
            this.Line9_panel8.Controls.Add(this.label31);
            this.Line9_panel8.Controls.Add(this.label32);
            this.Line9_panel8.Controls.Add(this.Line9_textBox8);
            this.Line9_panel8.Location = new System.Drawing.Point(6, 159);
            this.Line9_panel8.Name = "Line9_panel8";
            this.Line9_panel8.Size = new System.Drawing.Size(696, 158);
            this.Line9_panel8.TabIndex = 16;
            //
            // Line9_label16
            //
            this.Line9_label16.AutoSize = true;
            this.Line9_label16.Location = new System.Drawing.Point(1, 54);
            this.Line9_label16.Name = "Line9_label16";
            this.Line9_label16.Size = new System.Drawing.Size(0, 15);
            this.Line9_label16.TabIndex = 9;
            //
            // Line9_label15
            //
            this.Line9_label15.AutoSize = true;
            this.Line9_label15.Location = new System.Drawing.Point(2, 21);
            this.Line9_label15.Name = "Line9_label15";
            this.Line9_label15.Size = new System.Drawing.Size(0, 15);
            this.Line9_label15.TabIndex = 8;
            //
            // label31
            //
            this.label31.AutoSize = true;
            this.label31.Location = new System.Drawing.Point(3, 52);
            this.label31.Name = "label31";
            this.label31.Size = new System.Drawing.Size(0, 15);
            this.label31.TabIndex = 0;
            //
            // label32
            //
            this.label32.AutoSize = true;
            this.label32.Location = new System.Drawing.Point(3, 22);
            this.label32.Name = "label32";
            this.label32.Size = new System.Drawing.Size(0, 15);
            this.label32.TabIndex = 1;
            //
            // Line9_textBox8
            //
            this.Line9_textBox8.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.Line9_textBox8.ImeMode = System.Windows.Forms.ImeMode.On;
            this.Line9_textBox8.Location = new System.Drawing.Point(52, 19);
            this.Line9_textBox8.MaxLength = 40;
            this.Line9_textBox8.Name = "Line9_textBox8";
            this.Line9_textBox8.Size = new System.Drawing.Size(318, 21);
            this.Line9_textBox8.TabIndex = 2;
            //
            // Line9_panel7
            //
            this.Line9_panel7.Controls.Add(this.Line9_label14);
            this.Line9_panel7.Controls.Add(this.Line9_label13);
            this.Line9_panel7.Controls.Add(this.label33);
            this.Line9_panel7.Controls.Add(this.label34);
            this.Line9_panel7.Controls.Add(this.Line9_textBox7);
            this.Line9_panel7.Location = new System.Drawing.Point(6, 1);
            this.Line9_panel7.Name = "Line9_panel7";
            this.Line9_panel7.Size = new System.Drawing.Size(696, 158);
            this.Line9_panel7.TabIndex = 15;
            //
            // Line9_label14
            //
            this.Line9_label14.AutoSize = true;
            this.Line9_label14.Location = new System.Drawing.Point(2, 54);
            this.Line9_label14.Name = "Line9_label14";
            this.Line9_label14.Size = new System.Drawing.Size(0, 15);
            this.Line9_label14.TabIndex = 9;
            //
            // Line9_label13
            //
            this.Line9_label13.AutoSize = true;
            this.Line9_label13.Location = new System.Drawing.Point(3, 21);
            this.Line9_label13.Name = "Line9_label13";
            this.Line9_label13.Size = new System.Drawing.Size(0, 15);
            this.Line9_label13.TabIndex = 8;
            //
            // label33
            //
            this.label33.AutoSize = true;
            this.label33.Location = new System.Drawing.Point(3, 52);
            this.label33.Name = "label33";
            this.label33.Size = new System.Drawing.Size(0, 15);
            this.label33.TabIndex = 0;
            //
            // label34
            //
            this.label34.AutoSize = true;
            this.label34.Location = new System.Drawing.Point(3, 22);
            this.label34.Name = "label34";
            this.label34.Size = new System.Drawing.Size(0, 15);
            this.label34.TabIndex = 1;
            //
            // Line9_textBox7
            //
            this.Line9_textBox7.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.Line9_textBox7.ImeMode = System.Windows.Forms.ImeMode.On;
            this.Line9_textBox7.Location = new System.Drawing.Point(52, 19);
            this.Line9_textBox7.MaxLength = 40;
            this.Line9_textBox7.Name = "Line9_textBox7";
            this.Line9_textBox7.Size = new System.Drawing.Size(318, 21);
            this.Line9_textBox7.TabIndex = 2;
            //
            // tabPage10
            //
            this.tabPage10.Controls.Add(this.Line9_panel9);
            this.tabPage10.Location = new System.Drawing.Point(4, 22);
            this.tabPage10.Name = "tabPage10";
            this.tabPage10.Size = new System.Drawing.Size(614, 330);
            this.tabPage10.TabIndex = 4;
            this.tabPage10.Text = "9";
            this.tabPage10.UseVisualStyleBackColor = true;
            //
            // Line9_panel9
            //
            this.Line9_panel9.Controls.Add(this.Line9_label18);
            this.Line9_panel9.Controls.Add(this.Line9_label17);
            this.Line9_panel9.Controls.Add(this.label37);
            this.Line9_panel9.Controls.Add(this.label38);
            this.Line9_panel9.Controls.Add(this.Line9_textBox9);
            this.Line9_panel9.Location = new System.Drawing.Point(6, 1);
            this.Line9_panel9.Name = "Line9_panel9";
            this.Line9_panel9.Size = new System.Drawing.Size(696, 158);
            this.Line9_panel9.TabIndex = 15;
            //
            // Line9_label18
            //
            this.Line9_label18.AutoSize = true;
            this.Line9_label18.Location = new System.Drawing.Point(2, 53);
            this.Line9_label18.Name = "Line9_label18";
            this.Line9_label18.Size = new System.Drawing.Size(0, 15);
            this.Line9_label18.TabIndex = 9;
            //
            // Line9_label17
            //
            this.Line9_label17.AutoSize = true;
            this.Line9_label17.Location = new System.Drawing.Point(3, 20);
            this.Line9_label17.Name = "Line9_label17";
            this.Line9_label17.Size = new System.Drawing.Size(0, 15);
            this.Line9_label17.TabIndex = 8;
            //
            // label37
            //
            this.label37.AutoSize = true;
            this.label37.Location = new System.Drawing.Point(3, 52);
            this.label37.Name = "label37";
            this.label37.Size = new System.Drawing.Size(0, 15);
            this.label37.TabIndex = 0;
            //
            // label38
            //
            this.label38.AutoSize = true;
            this.label38.Location = new System.Drawing.Point(3, 22);
            this.label38.Name = "label38";
            this.label38.Size = new System.Drawing.Size(0, 15);
            this.label38.TabIndex = 1;
            //
            // Line9_textBox9
            //
            this.Line9_textBox9.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.Line9_textBox9.ImeMode = System.Windows.Forms.ImeMode.On;
            this.Line9_textBox9.Location = new System.Drawing.Point(52, 19);
            this.Line9_textBox9.MaxLength = 40;
            this.Line9_textBox9.Name = "Line9_textBox9";
            this.Line9_textBox9.Size = new System.Drawing.Size(318, 21);
            this.Line9_textBox9.TabIndex = 2;
            //
            // panel3
            //
            this.panel3.BackColor = System.Drawing.Color.Black;
            this.panel3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel3.Controls.Add(this.tabControl1);
            this.panel3.Location = new System.Drawing.Point(1, 119);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(777, 410);
            this.panel3.TabIndex = 0;
            //
            // panel1
            //
            this.panel1.Controls.Add(this.panel3);
            this.panel1.Controls.Add(this.panel2);
            this.panel1.Controls.Add(this.groupBox1);
            this.panel1.Location = new System.Drawing.Point(0, 30);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(776, 529);
            this.panel1.TabIndex = 3;
            //
            // label19
            //
            this.label19.AutoSize = true;
            this.label19.Location = new System.Drawing.Point(3, 52);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(0, 12);
            this.label19.TabIndex = 0;
            //
            // label20
            //
            this.label20.AutoSize = true;
            this.label20.Location = new System.Drawing.Point(3, 22);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(0, 12);
            this.label20.TabIndex = 1;
            //
            // textBox3
            //
            this.textBox3.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.textBox3.ImeMode = System.Windows.Forms.ImeMode.On;
            this.textBox3.Location = new System.Drawing.Point(52, 19);
            this.textBox3.MaxLength = 40;
            this.textBox3.Name = "textBox3";
            this.textBox3.Size = new System.Drawing.Size(318, 21);
            this.textBox3.TabIndex = 2;
            //
            // checkBox3
            //
            this.checkBox3.AutoSize = true;
            this.checkBox3.Location = new System.Drawing.Point(463, 21);
            this.checkBox3.Name = "checkBox3";
            this.checkBox3.Size = new System.Drawing.Size(15, 14);
            this.checkBox3.TabIndex = 3;
            this.checkBox3.UseVisualStyleBackColor = true;
            //
            // label21
            //
            this.label21.AutoSize = true;
            this.label21.Location = new System.Drawing.Point(3, 52);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(0, 12);
            this.label21.TabIndex = 0;
            //
            // label22
            //
            this.label22.AutoSize = true;
            this.label22.Location = new System.Drawing.Point(3, 22);
            this.label22.Name = "label22";
            this.label22.Size = new System.Drawing.Size(0, 12);
            this.label22.TabIndex = 1;
            //
            // textBox4
            //
            this.textBox4.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.textBox4.ImeMode = System.Windows.Forms.ImeMode.On;
            this.textBox4.Location = new System.Drawing.Point(52, 19);
            this.textBox4.MaxLength = 40;
            this.textBox4.Name = "textBox4";
            this.textBox4.Size = new System.Drawing.Size(318, 21);
            this.textBox4.TabIndex = 2;
            //
            // checkBox4
            //
            this.checkBox4.AutoSize = true;
            this.checkBox4.Location = new System.Drawing.Point(463, 21);
            this.checkBox4.Name = "checkBox4";
            this.checkBox4.Size = new System.Drawing.Size(15, 14);
            this.checkBox4.TabIndex = 3;
            this.checkBox4.UseVisualStyleBackColor = true;
            //
            // Form1
            //
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.FromArgb(8, 0, 8);
            this.ClientSize = new System.Drawing.Size(778, 560);
            this.Controls.Add(this.Help);
            this.Controls.Add(this.labelVersion);
            this.Controls.Add(this.Cls);
            this.Controls.Add(this.Title);
            this.Controls.Add(this.panel1);
            this.Font = new System.Drawing.Font("Arial", 9F);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "Form1";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.TransparencyKey = System.Drawing.Color.FromArgb(8, 0, 8);
            this.Load += new System.EventHandler(this.Form1_Load);
            ((System.ComponentModel.ISupportInitialize)(this.Title)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Cls)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Help)).EndInit();
            this.groupBox1.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            this.ScreenSet_panel.ResumeLayout(false);
            this.ScreenSet_panel.PerformLayout();
            this.Line1_Panel.ResumeLayout(false);
            this.Line1_Panel.PerformLayout();
            this.Line2_Panel.ResumeLayout(false);
            this.Line2_Panel.PerformLayout();
            this.tabPage1.ResumeLayout(false);
            this.tabPage1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ShowImage)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.GraphicColorCtrl)).EndInit();
            this.tabPage2.ResumeLayout(false);
            this.tabPage2.PerformLayout();
            this.tabPage3.ResumeLayout(false);
            this.tabPage3.PerformLayout();
            this.tabPage4.ResumeLayout(false);
            this.tabPage4.PerformLayout();
            this.tabControl1.ResumeLayout(false);
            this.tabPage5.ResumeLayout(false);
            this.tabPage5.PerformLayout();
            this.Line9_Tabcontrol.ResumeLayout(false);
            this.tabPage6.ResumeLayout(false);
            this.Line9_panel2.ResumeLayout(false);
            this.Line9_panel2.PerformLayout();
            this.Line9_panel1.ResumeLayout(false);
            this.Line9_panel1.PerformLayout();
            this.tabPage7.ResumeLayout(false);
            this.Line9_panel4.ResumeLayout(false);
            this.Line9_panel4.PerformLayout();
            this.Line9_panel3.ResumeLayout(false);
            this.Line9_panel3.PerformLayout();
            this.tabPage8.ResumeLayout(false);
            this.Line9_panel6.ResumeLayout(false);
            this.Line9_panel6.PerformLayout();
            this.Line9_panel5.ResumeLayout(false);
            this.Line9_panel5.PerformLayout();
            this.tabPage9.ResumeLayout(false);
            this.Line9_panel8.ResumeLayout(false);
            this.Line9_panel8.PerformLayout();
            this.Line9_panel7.ResumeLayout(false);
            this.Line9_panel7.PerformLayout();
            this.tabPage10.ResumeLayout(false);
            this.Line9_panel9.ResumeLayout(false);
            this.Line9_panel9.PerformLayout();
            this.panel3.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion

        #region Application 進入點
        /// <summary>
        /// Order matters here. Project_Struct must hold every control before any Jalvirix event
        /// object is built from it, because each constructor receives the filled structure.
        /// initFormSet runs last, after all handlers exist. The tab control is then made 9 pixels
        /// taller than its designed 410 to fit this project.
        /// </summary>
        private void Form1_Load(object sender, System.EventArgs e)
        {
            //版號新增四字元 ex:3.0.1.0
            labelVersion.Text = "Version 3.0.2.5S";

            #region project_struct define
            //Tag:project_struct define
            Project_Struct = new BradeDex.ProjectForm();
            // Reads the same Form1 resource set that InitializeComponent used, so holders of
            // Project_Struct can look up this form's embedded resources.
            Project_Struct.resources = new System.ComponentModel.ComponentResourceManager(typeof(Form1));

            Project_Struct.imageList1 = this.imageList1;
            Project_Struct.imageList2 = this.imageList2;
            // The member spelled From holds the form instance itself.
            Project_Struct.From = this;
            Project_Struct.Title = this.Title;
            Project_Struct.labelVersion = this.labelVersion;
            Project_Struct.Cls = this.Cls;
            Project_Struct.Help = this.Help;
            Project_Struct.groupBox1 = this.groupBox1;
            // The top group, in Project_Struct.groupBox, takes ComPort, Baud and the five buttons
            // from groupBox1.
            Project_Struct.groupBox.ComPort = this.ComPort;
            Project_Struct.groupBox.Baud = this.Baud;
            Project_Struct.groupBox.GetSetVFD = this.GetSetVFD;
            Project_Struct.groupBox.DowSetToVFD = this.DowSetToVFD;
            Project_Struct.groupBox.LoadSetFile = this.LoadSetFile;
            Project_Struct.groupBox.SaveSetFile = this.SaveSetFile;
            Project_Struct.groupBox.SetAllDef = this.SetAllDef;
            // Reload is placed on the first tab page, but it is filed with the top button group in
            // Project_Struct.
            Project_Struct.groupBox.Reload = this.Reload;
            Project_Struct.Menu.MenuBasicSetting = this.MenuBasicSetting;
            Project_Struct.Menu.MenuFontColorSetting = this.MenuFontColorSetting;
            Project_Struct.Menu.MenuGraphicSetting = this.MenuGraphicSetting;
            Project_Struct.Menu.MenuAdvancedSetting = this.MenuAdvancedSetting;
            // Stored under the name Line9ScrollSetting. The menu label itself, line9scrollset, is
            // created disabled.
            Project_Struct.Menu.Line9ScrollSetting = this.line9scrollset;
            Project_Struct.panel1 = this.panel1;
            // Shares the form's tabControl1, so the height change made later through this member
            // resizes the real control.
            Project_Struct.ProjectTabControl1 = this.tabControl1;

            // The Basic group collects the first page's labels, combos, line panels and text
            // boxes. It also collects every control of the fifth page.
            Project_Struct.Basic.label1 = this.label1;
            Project_Struct.Basic.label2 = this.label2;
            Project_Struct.Basic.label3 = this.label3;
            Project_Struct.Basic.label4 = this.label4;
            Project_Struct.Basic.label5 = this.label5;
            Project_Struct.Basic.label6 = this.label6;
            Project_Struct.Basic.label7 = this.label7;
            Project_Struct.Basic.label8 = this.label8;
            Project_Struct.Basic.label9 = this.label9;
            Project_Struct.Basic.label10 = this.label10;
            Project_Struct.Basic.label11 = this.label11;
            Project_Struct.Basic.label12 = this.label12;
            Project_Struct.Basic.label13 = this.label13;
            Project_Struct.Basic.label14 = this.label14;
            Project_Struct.Basic.Ifont = this.Ifont;
            Project_Struct.Basic.CompoundWord = this.CompoundWord;
            Project_Struct.Basic.standbymode = this.standbymode;
            Project_Struct.Basic.welcome_Graphic_start = this.welcome_Graphic_start;
            Project_Struct.Basic.welcome_Graphic_end = this.welcome_Graphic_end;
            Project_Struct.Basic.welcome_speed = this.welcome_speed;
            Project_Struct.Basic.ScreenSet_panel = this.ScreenSet_panel;
            Project_Struct.Basic.VFDMode = this.VFDMode;
            Project_Struct.Basic.Line1_Panel = this.Line1_Panel;
            Project_Struct.Basic.Line2_Panel = this.Line2_Panel;
            Project_Struct.Basic.Line1_String = this.Line1_String;
            Project_Struct.Basic.Line2_String = this.Line2_String;
            Project_Struct.Basic.Line1_scroll = this.Line1_scroll;
            Project_Struct.Basic.Line2_scroll = this.Line2_scroll;

            // Line9_PanelN receives Line9_panelN for N from 1 to 9. Panels 1 and 2 sit on the
            // "1-2" page, and so on up to panel 9 alone on "9".
            Project_Struct.Basic.Line9_Panel1 = this.Line9_panel1;
            Project_Struct.Basic.Line9_Panel2 = this.Line9_panel2;
            Project_Struct.Basic.Line9_Panel3 = this.Line9_panel3;
            Project_Struct.Basic.Line9_Panel4 = this.Line9_panel4;
            Project_Struct.Basic.Line9_Panel5 = this.Line9_panel5;
            Project_Struct.Basic.Line9_Panel6 = this.Line9_panel6;
            Project_Struct.Basic.Line9_Panel7 = this.Line9_panel7;
            Project_Struct.Basic.Line9_Panel8 = this.Line9_panel8;
            Project_Struct.Basic.Line9_Panel9 = this.Line9_panel9;

            // Each Line9 panel holds two of these labels: panel N holds Line9_label(2N-1) and
            // Line9_label(2N). For example, panel 5 holds labels 9 and 10, and panel 9 holds
            // labels 17 and 18.
            Project_Struct.Basic.Line9_Label1 = this.Line9_label1;
            Project_Struct.Basic.Line9_Label2 = this.Line9_label2;
            Project_Struct.Basic.Line9_Label3 = this.Line9_label3;
            Project_Struct.Basic.Line9_Label4 = this.Line9_label4;
            Project_Struct.Basic.Line9_Label5 = this.Line9_label5;
            Project_Struct.Basic.Line9_Label6 = this.Line9_label6;
            Project_Struct.Basic.Line9_Label7 = this.Line9_label7;
            Project_Struct.Basic.Line9_Label8 = this.Line9_label8;
            Project_Struct.Basic.Line9_Label9 = this.Line9_label9;
            Project_Struct.Basic.Line9_Label10 = this.Line9_label10;
            Project_Struct.Basic.Line9_Label11 = this.Line9_label11;
            Project_Struct.Basic.Line9_Label12 = this.Line9_label12;
            Project_Struct.Basic.Line9_Label13 = this.Line9_label13;
            Project_Struct.Basic.Line9_Label14 = this.Line9_label14;
            Project_Struct.Basic.Line9_Label15 = this.Line9_label15;
            Project_Struct.Basic.Line9_Label16 = this.Line9_label16;
            Project_Struct.Basic.Line9_Label17 = this.Line9_label17;
            Project_Struct.Basic.Line9_Label18 = this.Line9_label18;

            // Line9_TextboxN is the text box inside Line9_panelN, with at most 40 characters each.
            Project_Struct.Basic.Line9_Textbox1 = this.Line9_textBox1;
            Project_Struct.Basic.Line9_Textbox2 = this.Line9_textBox2;
            Project_Struct.Basic.Line9_Textbox3 = this.Line9_textBox3;
            Project_Struct.Basic.Line9_Textbox4 = this.Line9_textBox4;
            Project_Struct.Basic.Line9_Textbox5 = this.Line9_textBox5;
            Project_Struct.Basic.Line9_Textbox6 = this.Line9_textBox6;
            Project_Struct.Basic.Line9_Textbox7 = this.Line9_textBox7;
            Project_Struct.Basic.Line9_Textbox8 = this.Line9_textBox8;
            Project_Struct.Basic.Line9_Textbox9 = this.Line9_textBox9;
            // These two controls sit directly on tabPage5, outside the inner tab control, so they
            // stay visible whichever inner page is selected.
            Project_Struct.Basic.Line9LabelText = this.line9labeltext;
            Project_Struct.Basic.Line9_Downloadsetbtn = this.line9_downloadsetbtn;

            // The Graphic group collects the controls of the second page.
            Project_Struct.Graphic.labelGraphic1 = this.labelGraphic1;
            Project_Struct.Graphic.labelGraphic2 = this.labelGraphic2;
            Project_Struct.Graphic.labelGraphic3 = this.labelGraphic3;
            Project_Struct.Graphic.labelGraphic4 = this.labelGraphic4;
            // Graphic.VFDMode receives the label VFDModeOnGraphic, not the VFDMode combo box
            // stored in the Basic group.
            Project_Struct.Graphic.VFDMode = this.VFDModeOnGraphic;
            Project_Struct.Graphic.InsertGraphic = this.InsertGraphic;
            Project_Struct.Graphic.PreviewFile = this.PreviewFile;
            Project_Struct.Graphic.GraphicColorDefault = this.GraphicColorDefault;
            Project_Struct.Graphic.GraphicListUp = this.GraphicListUp;
            Project_Struct.Graphic.GraphicListDown = this.GraphicListDown;
            Project_Struct.Graphic.AddGraphicList = this.AddGraphicList;
            Project_Struct.Graphic.DeleteGraphicList = this.DeleteGraphicList;
            Project_Struct.Graphic.ClearGraphicList = this.ClearGraphicList;
            Project_Struct.Graphic.DownloadGraphicList = this.DownloadGraphicList;
            Project_Struct.Graphic.DownloadGraphic = this.DownloadGraphic;
            Project_Struct.Graphic.PreviewGraphicList = this.PreviewGraphicList;
            Project_Struct.Graphic.GraphicMode = this.GraphicMode;
            Project_Struct.Graphic.CutLine = this.CutLine;
            // ShowImage starts with an image from resources and uses StretchImage, so any image is
            // scaled to its 320 by 156 box.
            Project_Struct.Graphic.ShowImage = this.ShowImage;
            Project_Struct.Graphic.vScrollBar1 = this.vScrollBar1;
            Project_Struct.Graphic.hScrollBar1 = this.hScrollBar1;
            Project_Struct.Graphic.GraphicColorCtrl = this.GraphicColorCtrl;
            // GraphicList is the only list box. The up, down, add, delete, clear, preview and
            // download buttons beside it are handed over with it.
            Project_Struct.Graphic.GraphicList = this.GraphicList;
            Project_Struct.Graphic.GraphicSendStatuBar = this.GraphicSendStatuBar;

            // The FontColor group collects the third page: the swatch rows, the sample labels, the
            // three stacked mode panels and the message controls.
            Project_Struct.FontColor.labelFont1 = this.labelFont1;
            Project_Struct.FontColor.labelFont2 = this.labelFont2;
            Project_Struct.FontColor.labelFont3 = this.labelFont3;
            Project_Struct.FontColor.FontCharMode = this.FontCharMode;
            Project_Struct.FontColor.FontLineMode = this.FontLineMode;
            Project_Struct.FontColor.FontPageMode = this.FontPageMode;
            Project_Struct.FontColor.Sample = this.Sample;
            // The sixteen labelCB swatches go in order, so FontColor.labelCBn carries the Tag "n".
            Project_Struct.FontColor.labelCB1 = this.labelCB1;
            Project_Struct.FontColor.labelCB2 = this.labelCB2;
            Project_Struct.FontColor.labelCB3 = this.labelCB3;
            Project_Struct.FontColor.labelCB4 = this.labelCB4;
            Project_Struct.FontColor.labelCB5 = this.labelCB5;
            Project_Struct.FontColor.labelCB6 = this.labelCB6;
            Project_Struct.FontColor.labelCB7 = this.labelCB7;
            Project_Struct.FontColor.labelCB8 = this.labelCB8;
            Project_Struct.FontColor.labelCB9 = this.labelCB9;
            Project_Struct.FontColor.labelCB10 = this.labelCB10;
            Project_Struct.FontColor.labelCB11 = this.labelCB11;
            Project_Struct.FontColor.labelCB12 = this.labelCB12;
            Project_Struct.FontColor.labelCB13 = this.labelCB13;
            Project_Struct.FontColor.labelCB14 = this.labelCB14;
            Project_Struct.FontColor.labelCB15 = this.labelCB15;
            Project_Struct.FontColor.labelCB16 = this.labelCB16;
            // The labelCG row is assigned in the same order as labelCB. Matching indexes share
            // both colour and Tag.
            Project_Struct.FontColor.labelCG1 = this.labelCG1;
            Project_Struct.FontColor.labelCG2 = this.labelCG2;
            Project_Struct.FontColor.labelCG3 = this.labelCG3;
            Project_Struct.FontColor.labelCG4 = this.labelCG4;
            Project_Struct.FontColor.labelCG5 = this.labelCG5;
            Project_Struct.FontColor.labelCG6 = this.labelCG6;
            Project_Struct.FontColor.labelCG7 = this.labelCG7;
            Project_Struct.FontColor.labelCG8 = this.labelCG8;
            Project_Struct.FontColor.labelCG9 = this.labelCG9;
            Project_Struct.FontColor.labelCG10 = this.labelCG10;
            Project_Struct.FontColor.labelCG11 = this.labelCG11;
            Project_Struct.FontColor.labelCG12 = this.labelCG12;
            Project_Struct.FontColor.labelCG13 = this.labelCG13;
            Project_Struct.FontColor.labelCG14 = this.labelCG14;
            Project_Struct.FontColor.labelCG15 = this.labelCG15;
            Project_Struct.FontColor.labelCG16 = this.labelCG16;
            // labelM1 to labelM8 keep their designer colours and Tags. No colour is changed at
            // this point.
            Project_Struct.FontColor.labelM1 = this.labelM1;
            Project_Struct.FontColor.labelM2 = this.labelM2;
            Project_Struct.FontColor.labelM3 = this.labelM3;
            Project_Struct.FontColor.labelM4 = this.labelM4;
            Project_Struct.FontColor.labelM5 = this.labelM5;
            Project_Struct.FontColor.labelM6 = this.labelM6;
            Project_Struct.FontColor.labelM7 = this.labelM7;
            Project_Struct.FontColor.labelM8 = this.labelM8;
            // The stacked mode panels are handed over together. Whichever is brought to the front
            // decides what shows in their shared area.
            Project_Struct.FontColor.CharModepanel = this.CharModepanel;
            Project_Struct.FontColor.LineModepanel = this.LineModepanel;
            Project_Struct.FontColor.PageModepanel = this.PageModepanel;
            // FontColor.VFDMode is the label VFDModeOnFont, a different control from the VFDMode
            // members of the other groups.
            Project_Struct.FontColor.VFDMode = this.VFDModeOnFont;
            Project_Struct.FontColor.labelFont4 = this.labelFont4;
            Project_Struct.FontColor.CheckHEX = this.CheckHEX;
            // Passes the MaskedTextBox, not the dialog class, as explained at the field
            // declaration.
            Project_Struct.FontColor.MessageBox = this.MessageBox;
            Project_Struct.FontColor.SendMessage = this.SendMessage;
            Project_Struct.FontColor.ClearMessage = this.ClearMessage;

            // The Advice group collects the fourth page, from labelAdv1 to the firmware progress
            // bar.
            Project_Struct.Advice.labelAdv1 = this.labelAdv1;
            Project_Struct.Advice.labelAdv2 = this.labelAdv2;
            Project_Struct.Advice.labelAdv3 = this.labelAdv3;
            Project_Struct.Advice.labelAdv4 = this.labelAdv4;
            Project_Struct.Advice.Command = this.Command;
            Project_Struct.Advice.BaudRate = this.BaudRate;
            Project_Struct.Advice.standby = this.standby;
            // Passthru is created hidden, and DowFW below is created disabled. Both keep those
            // states until code holding Project_Struct changes them.
            Project_Struct.Advice.Passthru = this.Passthru;
            Project_Struct.Advice.InsFirFil = this.InsFirFil;
            Project_Struct.Advice.DowFW = this.DowFW;
            Project_Struct.Advice.FWFilepath = this.FWFilepath;
            Project_Struct.Advice.VFDerror = this.VFDerror;
            Project_Struct.Advice.FirmwareUpdateStatuBar = this.FirmwareUpdateStatuBar;
            #endregion
            //Tag: 進行Form的物件Initial
            GarriTo.initForm InitFormEvent = new GarriTo.initForm(Project_Struct);
            //Tag: 進行標題列按鈕的物件Initial
            PriveVo.TitleBarEvent TitleBarObjEvent = new PriveVo.TitleBarEvent(Project_Struct);
            //Tag: 進行控制列按鈕的物件Initial
            IxmeTra.ControlEvent ControlObjEvent = new IxmeTra.ControlEvent(Project_Struct);
            //Tag: 進行功能表列Initial
            FenriLor.MenuEvent MenuObjEvent = new FenriLor.MenuEvent(Project_Struct);
            //Tag: 進行基本設定物件Initial
            WelteVo.BasicSettingEvent BasicSettingEvent = new WelteVo.BasicSettingEvent(Project_Struct);
            //Tag: 進行圖型設定物件Initial
            CydeRex.GraphicSettingEvent GraphicSettingEvent = new CydeRex.GraphicSettingEvent(Project_Struct);
            //Tag: 進行字形設定物件Initial
            NormeVio.FontColorSettingEvent FontColorSettingEvent = new NormeVio.FontColorSettingEvent(Project_Struct);
            //Tag: 進行進階設定物件Initial
            DorneTec.AdvancedSettingEvent AdvancedSettingEvent = new DorneTec.AdvancedSettingEvent(Project_Struct);


            //Tag: 專屬調整
            Project_Struct.ProjectTabControl1.Height = Project_Struct.ProjectTabControl1.Height+9;

            //Tag: 進行表單與物件Initial
            InitFormEvent.initFormSet();
        }
        #endregion

        /// <summary>
        /// When disposing is true, managed components are released before the base cleanup. When it
        /// is false, only the base cleanup runs, and the container is left untouched.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                // The try block ensures that base.Dispose still runs if disposing the container
                // throws.
                try
                {
                    this.ReleaseComponents();
                }
                finally
                {
                    base.Dispose(true);
                }
            }
            else
            {
                // Taken when disposing is false. Managed objects such as the container are not
                // touched on this path.
                base.Dispose(false);
            }
        }
    }
}
