using System;
using System.Windows.Forms;
using BradeDex;
using MeldeVio;	//Common COM Object
using GarriTo;	//Common ExUtility Object
using RenteTo;

namespace IxmeTra
{
	//=================================================================================
	//◆use to dealing with form control event ,file , tooltips etc
	//=================================================================================
	public partial class ControlEvent
	{
		public ProjectForm Project_Struct;	//project form struct
		
		/// <summary>
		/// Wires the group box buttons to their handlers once, so creating this object twice would
		/// make each click run twice.
		/// </summary>
		public ControlEvent(ProjectForm pProject_Struct)
		{
			//=================================================================================
			//initial variable
			//=================================================================================
			Project_Struct = pProject_Struct;	//main form object
			
			//=================================================================================
			//set up in form open initial variable
			//=================================================================================
			Project_Struct.groupBox.ComPort.Click += new System.EventHandler(ComPort_Click);	//comport combobox click event
			Project_Struct.groupBox.Baud.Click += new System.EventHandler(Baud_Click);	//baud combobox click event
			Project_Struct.groupBox.GetSetVFD.Click += new System.EventHandler(GetSetVFD_Click);	//get button click event
			Project_Struct.groupBox.DowSetToVFD.Click += new System.EventHandler(DowSetToVFD_Click);	//download setting button click event
			Project_Struct.groupBox.LoadSetFile.Click += new System.EventHandler(LoadSetFile_Click);	//load file button click event
			Project_Struct.groupBox.SaveSetFile.Click += new System.EventHandler(SaveSetFile_Click);	//save file button click event
			Project_Struct.groupBox.SetAllDef.Click += new System.EventHandler(SetAllDef_Click);	//back default button click event
			Project_Struct.groupBox.Reload.Click += new System.EventHandler(Reload_Click);	//reload button click event
			Project_Struct.Basic.Line9_Downloadsetbtn.Click += new System.EventHandler(Line9DowSetToVFD_Click);
		}
		/// <summary>
		/// In help mode this click only explains the control; otherwise it runs the COM port check.
		/// </summary>
		private void ComPort_Click(Object sender, EventArgs e)
		{
			//=================================================================================
			//serial port connect setting
			//=================================================================================
			
			CommonEvent Common_Event = new CommonEvent();
			
			// A help click shows its text, restores the cursor and clears HelpFlag, so only the
			// next click is treated as a help request.
			if (Project_Struct.HelpFlag)
			{
				MessageBox.Show("This Utility will automatically search all the available COM port of your device. Please assign COM port here.", "Help");
				Project_Struct.From.Cursor = Cursors.Default;	
				Project_Struct.HelpFlag = false;	
				
				return;
			}  
			
			Common_Event.CheckCOMPort(Project_Struct);
		}
		/// <summary>
		/// This handler only does work in help mode; a normal click leaves the combobox to its own
		/// list behaviour.
		/// </summary>
		private void Baud_Click(Object sender, EventArgs e)
		{
			//----------------------------------------------------------------
			//  baud combobox List
			//----------------------------------------------------------------
			
			
			
			if (Project_Struct.HelpFlag)
			{
				MessageBox.Show("This column showed the current Baud Rate of TD777. All the setting would be successfully applied after you choose the right baud rate.", "Help");	
				Project_Struct.From.Cursor = Cursors.Default;	
				Project_Struct.HelpFlag = false;	
				return;
			}  
		}
		private void SetAllDef_Click(Object sender, EventArgs e)
		{
			//=================================================================================
			//back default image show
			//=================================================================================
			initForm ExUtility_Obj=new initForm();

			if (Project_Struct.HelpFlag)
			{
				MessageBox.Show("Apply all the default setting back to TD777.", "Help");
				Project_Struct.From.Cursor = Cursors.Default;	
				Project_Struct.HelpFlag = false;	
				
				return; 
			} 
			// Button2 (No) is the default button, so pressing Enter does not reset the settings.
			if (MessageBox.Show("Are you sure back to default setting?", "TD777 Setup Utility",
				MessageBoxButtons.YesNo,MessageBoxIcon.Warning, MessageBoxDefaultButton.Button2) != DialogResult.No)
			{
				// The panel stays disabled while defaults are applied so no input reaches it
				// halfway through.
				Project_Struct.panel1.Enabled=false;

				ExUtility_Obj.initFormSet();
				Project_Struct.panel1.Enabled=true;
				MessageBox.Show("Setting Default Success!!!", "TD777 Setup Utility");	
			}
		}
		
	}
}
