using System;

namespace WelteVo {
	public partial class BasicSettingEvent  {
		/// <summary>
		/// Shows the chosen VFD mode on the graphic and colour pages and selects its cut line:
		/// mode k is cut-line entry k+1, the text rows above the graphic.
		/// </summary>
		private void VFDMode_SelectedIndexChanged(object sender, System.EventArgs e) {
			Project_Struct.Graphic.VFDMode.Text = "VFD Mode : " + Project_Struct.Basic.VFDMode.Text;
			Project_Struct.FontColor.VFDMode.Text = Project_Struct.Graphic.VFDMode.Text;
			Project_Struct.Graphic.CutLine.SelectedIndex = Project_Struct.Basic.VFDMode.SelectedIndex + 1;
		}
	}
}
