using System;
using System.IO;
using System.IO.Ports;
using System.Windows.Forms;
using MeldeVio;

namespace DorneTec
{
	public partial class AdvancedSettingEvent
	{
		/// <summary>
		/// The 12-byte command that puts the display into its loader, sent by ISP in normal mode.
		/// </summary>
		static readonly byte[] ISPCommand = {27, 29, 73, 83, 80, 0, 85, 170, 85, 170, 13, 10};

		private void DowFW_Click(object sender, System.EventArgs e)
		{
			if(Project_Struct.HelpFlag){
				MessageBox.Show("This is the second step of firmware updating. Download the firmware file you inserted to TD777.","Help");
				Project_Struct.From.Cursor=Cursors.Default;
				Project_Struct.HelpFlag=false;
			}else{
				COMMONCOM COMMONCOMCtrl=new COMMONCOM();
				byte[] FirmBuff=new byte[0x10000];
				FileStream FirmFile=new FileStream(FirmPath,FileMode.Open,FileAccess.Read);
				FirmFile.Read(FirmBuff,0,FirmBuff.Length);
				FirmFile.Close();

				// ISP steps the bar once for each word from 0xFFFC down to 0x1800.
				Project_Struct.Advice.FirmwareUpdateStatuBar.Value=0;
				Project_Struct.Advice.FirmwareUpdateStatuBar.Maximum=(0xFFFC-0x1800)/4+1;
				Project_Struct.panel1.Enabled=false;

				SerialPort VFDCOM=new SerialPort();
				VFDCOM.DtrEnable=true;

				// ISP overwrites the command array it gets, so it gets a copy.
				if(COMMONCOMCtrl.ISP(VFDCOM,Project_Struct.groupBox.ComPort.Text,Project_Struct.groupBox.Baud.SelectedIndex,Project_Struct.Advice.FirmwareUpdateStatuBar,(byte[])ISPCommand.Clone(),FirmBuff,Project_Struct.Advice.VFDerror.Checked)){
					MessageBox.Show("Congrats!\nFirmware Update finished!!","TD777 Setup Utility");
				}else{
					MessageBox.Show("Connect Error !!","TD777 Setup Utility");
				}
				Project_Struct.panel1.Enabled=true;
			}
		}
	}
}
