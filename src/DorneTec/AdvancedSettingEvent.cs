/*
 * Wires the advanced-settings buttons on the shared project form to handlers. Each handler first
 * checks the form's HelpFlag. When it is set, the handler shows a help message for that button,
 * restores the default cursor and clears the flag, so help mode covers one click. Outside help
 * mode, the firmware-insert handler opens a file dialog and accepts only a name ending in "7firm".
 * An accepted name is stored in FirmPath, shown on the page and enables the download button. Any
 * other name clears the shown path and disables the button.
 */
using System;
using System.Windows.Forms;
using BradeDex;
namespace DorneTec
{
	public partial class AdvancedSettingEvent
	{
	/// <summary>
	/// Shared form whose controls and flags every handler reads and changes; the constructor sets
	/// it once.
	/// </summary>
	public ProjectForm Project_Struct;
	/// <summary>
	/// Full path of the last accepted firmware file; a later cancelled or rejected choice leaves
	/// the previous value in place.
	/// </summary>
	public string FirmPath;
	/// <summary>
	/// The subscriptions reach through Advice, so this object must be built after the form's
	/// advanced page and its controls exist; otherwise a NullReferenceException is thrown here.
	/// </summary>
	public AdvancedSettingEvent(ProjectForm pProject_Struct){
		Project_Struct=pProject_Struct;
		
		Project_Struct.Advice.BaudRate.Click+=new System.EventHandler(BaudRateClick);
		Project_Struct.Advice.Command.Click+=new System.EventHandler(CommandClick);
		Project_Struct.Advice.standby.Click+=new System.EventHandler(standbyClick);
		
		Project_Struct.Advice.standby.Click+=new System.EventHandler(standbyClick);
		
		Project_Struct.Advice.InsFirFil.Click+=new System.EventHandler(InsFirFil_Click);
		Project_Struct.Advice.DowFW.Click+=new System.EventHandler(DowFW_Click); 	
		Project_Struct.Advice.VFDerror.Click+=new System.EventHandler(VFDerror_Click);
		}
		private void BaudRateClick(object sender, System.EventArgs e)
		{
			// In help mode a click explains the control instead of acting; clearing HelpFlag and
			// resetting the cursor ends help mode after one explanation.
			if(Project_Struct.HelpFlag){
				MessageBox.Show("TD777 supports 2 types of baud rate setting. If you need to change baud rate setting, please apply here.","Help");
				Project_Struct.From.Cursor=Cursors.Default;
				Project_Struct.HelpFlag=false;
			}
		}
		private void CommandClick(object sender, System.EventArgs e)
		{
			if(Project_Struct.HelpFlag){
				MessageBox.Show("TD777 supports 11 types of command. Please select what your device need and apply command setting here.","Help");
				Project_Struct.From.Cursor=Cursors.Default;
				Project_Struct.HelpFlag=false;
			}
		}
		private void standbyClick(object sender, System.EventArgs e)
		{
			if(Project_Struct.HelpFlag){
				MessageBox.Show("Here you could apply, when TD777 remains idle, how long it will automatically return to screensaver mode.","Help");
				Project_Struct.From.Cursor=Cursors.Default;
				Project_Struct.HelpFlag=false;
			}		
		}
	
		private void InsFirFil_Click(object sender, System.EventArgs e)
		{
			if(Project_Struct.HelpFlag){
				MessageBox.Show("This is the first step of firmware updating. Insert the right version of .bin file to achieve this.","Help");
				Project_Struct.From.Cursor=Cursors.Default;
				Project_Struct.HelpFlag=false;
			}else{
			// The dialog's result is not checked; FileName is preset to "" so that an empty name
			// after ShowDialog marks a cancel.
			OpenFileDialog FileDialog1 = new System.Windows.Forms.OpenFileDialog();
			FileDialog1.Filter= "Firmware Files(*.7firm) | *.7firm";
			FileDialog1.FileName="";			
			FileDialog1.ShowDialog();
					if(FileDialog1.FileName==""){

						}else{
							// Compares the last five characters one by one: '7' must match
							// exactly, and f, i, r, m may be either case. For "main.7FiRm" the
							// tail passes; for "main.bin" it fails at '7'.
							if(
							(FileDialog1.FileName[FileDialog1.FileName.Length-5]=='7') &&
							(FileDialog1.FileName[FileDialog1.FileName.Length-4]=='f' || FileDialog1.FileName[FileDialog1.FileName.Length-4]=='F') &&
							(FileDialog1.FileName[FileDialog1.FileName.Length-3]=='i' || FileDialog1.FileName[FileDialog1.FileName.Length-3]=='I') &&
							(FileDialog1.FileName[FileDialog1.FileName.Length-2]=='r' || FileDialog1.FileName[FileDialog1.FileName.Length-2]=='R') &&
							(FileDialog1.FileName[FileDialog1.FileName.Length-1]=='m' || FileDialog1.FileName[FileDialog1.FileName.Length-1]=='M') ){
							FirmPath=FileDialog1.FileName;
							Project_Struct.Advice.FWFilepath.Text="File path : "+FileDialog1.FileName;
							// The download button is enabled only after a name passes this check.
							Project_Struct.Advice.DowFW.Enabled=true;						
							}else{
							// A rejected name clears the shown path and disables download, but
							// FirmPath keeps its earlier value.
							Project_Struct.Advice.FWFilepath.Text="File path : ";
							Project_Struct.Advice.DowFW.Enabled=false;
							MessageBox.Show("File Error!!","TD777 Setup Utility");
							}
						}
				
				}		
		}
		private void VFDerror_Click(object sender, System.EventArgs e)
		{
			// Outside help mode this handler does nothing.
			if(Project_Struct.HelpFlag){
				MessageBox.Show("When the TD777 is shut down and unable to turn on anymore, you need to select this then you could successfully finish the firmware updating.","Help");
				Project_Struct.From.Cursor=Cursors.Default;
				Project_Struct.HelpFlag=false;
			}						
		}
	}
	
}
