/*
 * Turns a set of controls held by a ProjectForm into a working title bar by hooking their mouse
 * events. A press on the title or the version label stores the grab point in a MoveForm block
 * reached through a pointer. Later moves shift the form by that point, and release ends the drag.
 * The Help and close buttons swap images from two image lists on hover and press. They share
 * HelpFlag, so one Help press arms help mode and the next close click shows a description instead
 * of closing.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Resources;
using BradeDex;
 
namespace PriveVo
{
	public class TitleBarEvent

	{
		public ProjectForm Project_Struct;
		
		public TitleBarEvent(ProjectForm pProject_Struct)
		{
			Project_Struct=pProject_Struct;

			// The title and the version label get the same three drag handlers, so either can be
			// grabbed to move the form.
			Project_Struct.Title.MouseMove   +=new MouseEventHandler(Title_MouseMove);
			Project_Struct.Title.MouseDown   +=new MouseEventHandler(Title_MouseDown);
			Project_Struct.Title.MouseUp     +=new MouseEventHandler(Title_MouseUp);

	        Project_Struct.labelVersion.MouseMove   +=new MouseEventHandler(Title_MouseMove);
		    Project_Struct.labelVersion.MouseDown   +=new MouseEventHandler(Title_MouseDown);
		    Project_Struct.labelVersion.MouseUp     +=new MouseEventHandler(Title_MouseUp);

			
			Project_Struct.Help.MouseLeave +=new EventHandler(Help_MouseLeave);
			Project_Struct.Help.MouseDown  +=new MouseEventHandler(Help_MouseDown);
			Project_Struct.Help.MouseUp    +=new MouseEventHandler(Help_MouseUp);
			Project_Struct.Help.MouseEnter +=new EventHandler(Help_MouseEnter);

			Project_Struct.Cls.MouseLeave +=new EventHandler(Close_MouseLeave);
			Project_Struct.Cls.MouseDown  +=new MouseEventHandler(Close_MouseDown);
			Project_Struct.Cls.MouseUp    +=new MouseEventHandler(Close_MouseUp);
			Project_Struct.Cls.MouseEnter +=new EventHandler(Close_MouseEnter);
			}
		

		//------------------------------------Title move event
		private unsafe void Title_MouseDown(object sender, MouseEventArgs e)
		{
			// All three title handlers share the one drag state that MoveFormCtrl points to,
			// outside this object.
			MoveForm* moveState=Project_Struct.MoveFormCtrl;
			// The grab point is in the grabbed control's own coordinates and stays fixed until
			// release.
			moveState->MouseDown=1;
			moveState->X=e.X;
			moveState->Y=e.Y;
		}

		private unsafe void Title_MouseMove(object sender, MouseEventArgs e)
		{
			MoveForm* moveState=Project_Struct.MoveFormCtrl;
			if(moveState->MouseDown!=0)
			{
			  int x;
			  // New Left is old Left minus the grab X plus the current local X: with Left 100,
			  // grab X 10 and e.X 15, Left becomes 105; Top works the same way.
			  x=Project_Struct.From.Left-moveState->X;
			  Project_Struct.From.Left=e.X+x;
			  x=Project_Struct.From.Top-moveState->Y;
			  Project_Struct.From.Top=e.Y+x;
			}
		}
		private unsafe void Title_MouseUp(object sender, MouseEventArgs e)
		{
			MoveForm* moveState=Project_Struct.MoveFormCtrl;
			moveState->MouseDown=0;
		}
		
		/// <summary>
		/// imageList2 is indexed 0 hover, 1 normal, 2 pressed, while imageList1 for Help uses 0
		/// normal, 1 hover, 2 pressed.
		/// </summary>
		private  void Close_MouseEnter(object sender, EventArgs e)
		{
			Project_Struct.Cls.Image=Project_Struct.imageList2.Images[0];
		}

		private void Close_MouseLeave(object sender, EventArgs e)
		{
			Project_Struct.Cls.Image=Project_Struct.imageList2.Images[1];
		}

		private void Close_MouseDown(object sender, MouseEventArgs e)
		{
			Project_Struct.Cls.Image=Project_Struct.imageList2.Images[2];
		}

		private void Close_MouseUp(object sender, MouseEventArgs e)
		{
			// In help mode a close click only explains the button, restores the cursor and leaves
			// help mode.
			if(Project_Struct.HelpFlag)
			{
				MessageBox.Show("Close this application.","Help");
				Project_Struct.From.Cursor=Cursors.Default;
				Project_Struct.HelpFlag=false;
				}
			else
			{
				Project_Struct.Cls.Image=Project_Struct.imageList2.Images[0];
				// No is the default button; any answer other than No clears ExitForm and then
				// closes the form.
				if(MessageBox.Show("Are you sure you want to exit?","TD777 Setup Utility",MessageBoxButtons.YesNo,MessageBoxIcon.Warning,MessageBoxDefaultButton.Button2)!=DialogResult.No)
				{
				  Project_Struct.ExitForm=false;
				  Project_Struct.From.Close();
				}
		 }
		}

		private void Help_MouseEnter(object sender, EventArgs e)
		{
			Project_Struct.Help.Image=Project_Struct.imageList1.Images[1];
		}

		private void Help_MouseLeave(object sender, EventArgs e)
		{
			Project_Struct.Help.Image=Project_Struct.imageList1.Images[0];
		}

		private void Help_MouseDown(object sender, MouseEventArgs e)
		{
			// A second Help press while armed explains the Help button itself and disarms;
			// otherwise the press arms help mode with the help cursor.
			if(Project_Struct.HelpFlag)
			{
				MessageBox.Show("Press this question button first, then press the function button will show the introduction message box.","Help");
				Project_Struct.From.Cursor=Cursors.Default;
				Project_Struct.HelpFlag=false;
				}
			else
			{
				Project_Struct.Help.Image=Project_Struct.imageList1.Images[2];
				Project_Struct.From.Cursor=Cursors.Help;
				Project_Struct.HelpFlag=true;
			}
		}

		private void Help_MouseUp(object sender, MouseEventArgs e)
		{
			// Release goes back to the hover image, the same one MouseEnter sets.
			Project_Struct.Help.Image=Project_Struct.imageList1.Images[1];
		}
	}
}
