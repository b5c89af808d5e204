/*
 * Keeps a reference to the shared project form passed to its constructor.
 */
using System.Windows.Forms;
using BradeDex;

namespace PeldaZo
{
	public class FILE
	{
		public ProjectForm Project_Struct;

		public FILE(ProjectForm pProject_Struct)
		{
			Project_Struct = pProject_Struct;
		}
	}
}
