/*
 * Groups the controls of a settings window into plain holder classes, one for each area: the
 * connection buttons, the menu labels, and the basic, graphic, font color and advanced pages.
 * ProjectForm ties these holders together and adds the window-level flags and pointers into native
 * memory. Its constructor creates the six holders and three native blocks but no controls. Every
 * control field and array therefore stays null until code outside these classes assigns it.
 * Anything reading a control through ProjectForm must run only after that assignment.
 */
using System;
using System.Windows.Forms;
using System.Drawing.Drawing2D;
using System.ComponentModel;

namespace BradeDex
{
    /// <summary>
    /// Holds references to the port and baud selectors and the six action buttons. It is created
    /// empty by ProjectForm, so each field is null until set.
    /// </summary>
    public class ProjectGroupBox
    {
        public ComboBox ComPort;
        public ComboBox Baud;
        public Button DowSetToVFD;
        public Button GetSetVFD;
        public Button LoadSetFile;
        public Button SaveSetFile;
        public Button SetAllDef;
        public Button Reload;
    }
    /// <summary>
    /// Holds the four page menu labels and the Line9ScrollSetting label, plus an index that is not
    /// tied to any of them here.
    /// </summary>
    public class ProjectMenu
    {
        /// <summary>
        /// Starts at 0, the int default, because nothing in this class or in ProjectForm assigns
        /// it.
        /// </summary>
        public int Index;
        public Label MenuBasicSetting;
        public Label MenuGraphicSetting;
        public Label MenuFontColorSetting;
        public Label MenuAdvancedSetting;
        public Label Line9ScrollSetting;
    }
    /// <summary>
    /// Holds the controls of the basic settings page. The empty constructor leaves every label,
    /// combo box, panel and array null.
    /// </summary>
    public class ProjectBasic
    {
        public ProjectBasic()
        {
        }

        public Label label1;
        public Label label2;
        public Label label3;
        public Label label4;
        public Label label5;
        public Label label6;
        public Label label7;
        public Label label8;
        public Label label9;
        public Label label10;
        public Label label11;
        public Label label12;
        public Label label13;
        public Label label14;
        public ComboBox Ifont;
        public ComboBox CompoundWord;
        public ComboBox standbymode;
        public ComboBox welcome_Graphic_start;
        public ComboBox welcome_Graphic_end;
        public ComboBox welcome_speed;
        public ComboBox VFDMode;
        public Panel ScreenSet_panel;
        public Panel Line1_Panel;
        public Panel Line2_Panel;
        public TextBox Line1_String;
        public TextBox Line2_String;
        /// <summary>
        /// These are declared as arrays without a size. Their length is fixed only when an array is
        /// assigned, so check for null before indexing them.
        /// </summary>
        public TextBox[] Textx;
        public TextBox[] Textx2;
        public CheckBox Line1_scroll;
        public CheckBox Line2_scroll;
        /// <summary>
        /// There are nine separate arrays, one per Line9 panel, rather than one jagged array. Code
        /// that walks all nine lines must name each field, with matching Line9_Panel, Line9_Textbox
        /// and label fields below.
        /// </summary>
        public TextBox[] Line9_Textx1;
        public TextBox[] Line9_Textx2;
        public TextBox[] Line9_Textx3;
        public TextBox[] Line9_Textx4;
        public TextBox[] Line9_Textx5;
        public TextBox[] Line9_Textx6;
        public TextBox[] Line9_Textx7;
        public TextBox[] Line9_Textx8;
        public TextBox[] Line9_Textx9;
        public Panel Line9_Panel1;
        public Panel Line9_Panel2;
        public Panel Line9_Panel3;
        public Panel Line9_Panel4;
        public Panel Line9_Panel5;
        public Panel Line9_Panel6;
        public Panel Line9_Panel7;
        public Panel Line9_Panel8;
        public Panel Line9_Panel9;
        public Label Line9_Label1;
        public Label Line9_Label2;
        public Label Line9_Label3;
        public Label Line9_Label4;
        public Label Line9_Label5;
        public Label Line9_Label6;
        public Label Line9_Label7;
        public Label Line9_Label8;
        public Label Line9_Label9;
        public Label Line9_Label10;
        public Label Line9_Label11;
        public Label Line9_Label12;
        public Label Line9_Label13;
        public Label Line9_Label14;
        public Label Line9_Label15;
        public Label Line9_Label16;
        public Label Line9_Label17;
        public Label Line9_Label18;
        public TextBox Line9_Textbox1;
        public TextBox Line9_Textbox2;
        public TextBox Line9_Textbox3;
        public TextBox Line9_Textbox4;
        public TextBox Line9_Textbox5;
        public TextBox Line9_Textbox6;
        public TextBox Line9_Textbox7;
        public TextBox Line9_Textbox8;
        public TextBox Line9_Textbox9;
        public Label Line9LabelText;
        public Button Line9_Downloadsetbtn;
    }
    /// <summary>
    /// Holds the graphic page controls: the list editing and download buttons, the preview image
    /// with its scroll bars, the color track bar and the send progress bar.
    /// </summary>
    public class ProjectGraphic
    {
        public Label labelGraphic1;
        public Label labelGraphic2;
        public Label labelGraphic3;
        public Label labelGraphic4;
        public Label VFDMode;
        public Button InsertGraphic;
        public Button PreviewFile;
        public Button GraphicColorDefault;
        public Button GraphicListUp;
        public Button GraphicListDown;
        public Button AddGraphicList;
        public Button DeleteGraphicList;
        public Button ClearGraphicList;
        public Button DownloadGraphicList;
        public Button DownloadGraphic;
        public Button PreviewGraphicList;
        public ComboBox GraphicMode;
        public ComboBox CutLine;
        public PictureBox ShowImage;
        public HScrollBar hScrollBar1;
        public VScrollBar vScrollBar1;
        public TrackBar GraphicColorCtrl;
        public ListBox GraphicList;
        public ProgressBar GraphicSendStatuBar;
    }
    /// <summary>
    /// Holds the font color page controls, including the char, line and page mode panels and a
    /// MaskedTextBox field named MessageBox. Inside this class that name hides the Windows Forms
    /// MessageBox class, so code here would have to qualify it to show a dialog.
    /// </summary>
    public class ProjectFontColor
    {
        /// <summary>
        /// Starts at 0 because the constructor leaves it unset.
        /// </summary>
        public int FontMode;
        public Label labelFont1;
        public Label labelFont2;
        public Label labelFont3;
        public Label labelFont4;
        public Label Sample;
        public Label labelCB1;
        public Label labelCB2;
        public Label labelCB3;
        public Label labelCB4;
        public Label labelCB5;
        public Label labelCB6;
        public Label labelCB7;
        public Label labelCB8;
        public Label labelCB9;
        public Label labelCB10;
        public Label labelCB11;
        public Label labelCB12;
        public Label labelCB13;
        public Label labelCB14;
        public Label labelCB15;
        public Label labelCB16;
        public Label labelCG1;
        public Label labelCG2;
        public Label labelCG3;
        public Label labelCG4;
        public Label labelCG5;
        public Label labelCG6;
        public Label labelCG7;
        public Label labelCG8;
        public Label labelCG9;
        public Label labelCG10;
        public Label labelCG11;
        public Label labelCG12;
        public Label labelCG13;
        public Label labelCG14;
        public Label labelCG15;
        public Label labelCG16;
        public Label labelM1;
        public Label labelM2;
        public Label labelM3;
        public Label labelM4;
        public Label labelM5;
        public Label labelM6;
        public Label labelM7;
        public Label labelM8;
        public Label VFDMode;
        public Label FontCharMode;
        public Label FontLineMode;
        public Label FontPageMode;
        public Panel CharModepanel;
        public Panel LineModepanel;
        public Panel PageModepanel;
        public CheckBox CheckHEX;
        public MaskedTextBox MessageBox;
        public Button SendMessage;
        public Button ClearMessage;
        public ProjectFontColor()
        {
        }

        /// <summary>
        /// Two arrays and one single label for the color choices. None of them is allocated here,
        /// so their sizes come from whoever assigns them.
        /// </summary>
        public Label[] aColorSet;
        public Label[] aColorLineSet;
        public Label aColorPageSet;
    }
    /// <summary>
    /// Holds the advanced page controls: command, baud rate, standby and passthru selectors, the
    /// firmware file button and path label, and the firmware progress bar.
    /// </summary>
    public class ProjectAdvice
    {
        public Label labelAdv1;
        public Label labelAdv2;
        public Label labelAdv3;
        public Label labelAdv4;
        public ComboBox Command;
        public ComboBox BaudRate;
        public ComboBox standby;
        public ComboBox Passthru;
        public Button InsFirFil;
        public Button DowFW;
        public Label FWFilepath;
        public CheckBox VFDerror;
        public ProgressBar FirmwareUpdateStatuBar;
    }
    /// <summary>
    /// Top-level object that owns one instance of each page holder, the window's own controls and
    /// state flags, and three pointers. Because of those pointers, this class only builds with
    /// unsafe code enabled.
    /// </summary>
    public class ProjectForm
    {
        public ProjectGroupBox groupBox;
        public ProjectMenu Menu;
        public ProjectBasic Basic;
        public ProjectGraphic Graphic;
        public ProjectFontColor FontColor;
        public ProjectAdvice Advice;
        public Form From;
        public PictureBox Title;
        public Label labelVersion;
        public PictureBox Cls;
        public PictureBox Help;
        public GroupBox groupBox1;
        public Panel panel1;
        public TabControl ProjectTabControl1;
        /// <summary>
        /// The constructor sets ExitForm and initFlag to true and HelpFlag to false. Nothing in
        /// this file changes them later.
        /// </summary>
        public bool ExitForm;
        public bool HelpFlag;
        public bool initFlag;
        /// <summary>
        /// These fields are raw pointers, not managed references. The garbage collector does not
        /// track the blocks they point to, and nothing in this class releases them.
        /// </summary>
        public unsafe MoveForm* MoveFormCtrl;
        public unsafe SetColor* pSetColor;
        public unsafe SetColor* SampleColor;
        /// <summary>
        /// No value is given to resources or to either image list here, so they are null until
        /// assigned.
        /// </summary>
        public ComponentResourceManager resources;
        public ImageList imageList1;
        public ImageList imageList2;
        /// <summary>
        /// The native blocks are allocated before the holders are created. Once construction
        /// finishes, only MoveFormCtrl-&gt;MouseDown has a known value.
        /// </summary>
        public unsafe ProjectForm()
        {
            ExitForm = true;
            this.initFlag = true;
            this.HelpFlag = false;
            // Requests 20 bytes and casts the result to MoveForm*. The byte count must cover the
            // MoveForm layout, or writes through the pointer will overrun the block.
            MoveFormCtrl = (MoveForm*)Module1.@new(20u);
            // Only MouseDown is cleared. Any other MoveForm field holds whatever the block
            // contained until it is written.
            MoveFormCtrl->MouseDown = 0;
            // pSetColor and SampleColor both point to native memory from Module1.@new, 540 bytes
            // and 2 bytes. Neither block is written here, so read no field through these pointers
            // before it has been set.
            pSetColor = (SetColor*)Module1.@new(540u);
            SampleColor = (SetColor*)Module1.@new(2u);
            // Each holder is created with every field null. Only the holder objects themselves
            // exist after this line, not their controls.
            this.groupBox = new ProjectGroupBox();
            this.Menu = new ProjectMenu();
            this.Basic = new ProjectBasic();
            this.Graphic = new ProjectGraphic();
            this.FontColor = new ProjectFontColor();
            this.Advice = new ProjectAdvice();
        }
    }
}
