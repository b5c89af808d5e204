/*
 * Gives five menu labels a shared hover look and one click handler. Each label's Tag holds its
 * page number 0 to 4, which is compared with Project_Struct.Menu.Index so the current page's label
 * keeps its look. In help mode a click shows a help text; otherwise it asks CommonEvent.Select to
 * switch pages, with a confirmation before the advanced page.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.IO.Ports;
using BradeDex;
using RenteTo;

namespace FenriLor
    {
    public class MenuEvent
        {
        public ProjectForm Project_Struct;

        /// <summary>
        /// Sets tags and idle colors, then attaches the handlers. Each run adds another copy of
        /// every handler to the labels.
        /// </summary>
        public MenuEvent (ProjectForm pProject_Struct)
            {            
            Project_Struct=pProject_Struct;
            
            // These tags are the page numbers that the three handlers convert with Convert.ToInt16
            // and compare with Menu.Index.
            pProject_Struct.Menu.MenuBasicSetting.Tag=0;
            Project_Struct.Menu.MenuGraphicSetting.Tag=1;
            Project_Struct.Menu.MenuFontColorSetting.Tag=2;
            Project_Struct.Menu.MenuAdvancedSetting.Tag=3;
            Project_Struct.Menu.Line9ScrollSetting.Tag=4;
            
            Project_Struct.Menu.MenuBasicSetting.ForeColor=Color.Black;  			
	  	  	Project_Struct.Menu.MenuFontColorSetting.ForeColor=Color.Black;
		  	Project_Struct.Menu.MenuGraphicSetting.ForeColor=Color.Black;
			Project_Struct.Menu.MenuAdvancedSetting.ForeColor=Color.Black;
			Project_Struct.Menu.Line9ScrollSetting.ForeColor=Color.Black;
            
	        // Gray 150 is the idle background that MouseLeave restores.
	        Project_Struct.Menu.MenuBasicSetting.BackColor=Color.FromArgb(150,150,150);  			
	  	  	Project_Struct.Menu.MenuFontColorSetting.BackColor=Color.FromArgb(150,150,150);
		  	Project_Struct.Menu.MenuGraphicSetting.BackColor=Color.FromArgb(150,150,150);
			Project_Struct.Menu.MenuAdvancedSetting.BackColor=Color.FromArgb(150,150,150);
			Project_Struct.Menu.Line9ScrollSetting.BackColor=Color.FromArgb(150,150,150);
			
			Project_Struct.Menu.MenuBasicSetting.MouseEnter  += new EventHandler(MouseEnter);
			Project_Struct.Menu.MenuFontColorSetting.MouseEnter  += new EventHandler(MouseEnter);
		  	Project_Struct.Menu.MenuGraphicSetting.MouseEnter  += new EventHandler(MouseEnter);
			Project_Struct.Menu.MenuAdvancedSetting.MouseEnter  += new EventHandler(MouseEnter);
			Project_Struct.Menu.Line9ScrollSetting.MouseEnter  += new EventHandler(MouseEnter);
					
			Project_Struct.Menu.MenuBasicSetting.MouseLeave  += new EventHandler(MouseLeave);
			Project_Struct.Menu.MenuFontColorSetting.MouseLeave  += new EventHandler(MouseLeave);
		  	Project_Struct.Menu.MenuGraphicSetting.MouseLeave  += new EventHandler(MouseLeave);
			Project_Struct.Menu.MenuAdvancedSetting.MouseLeave  += new EventHandler(MouseLeave);
			Project_Struct.Menu.Line9ScrollSetting.MouseLeave  += new EventHandler(MouseLeave);

			Project_Struct.Menu.MenuBasicSetting.Click  += new EventHandler(Click);
			Project_Struct.Menu.MenuFontColorSetting.Click  += new EventHandler(Click);
		  	Project_Struct.Menu.MenuGraphicSetting.Click  += new EventHandler(Click);
			Project_Struct.Menu.MenuAdvancedSetting.Click  += new EventHandler(Click);
			Project_Struct.Menu.Line9ScrollSetting.Click  += new EventHandler(Click);
            }
		    
        /// <summary>
        /// Highlights a label with a 3D border, blue text and a light gray background, unless it
        /// belongs to the current page.
        /// </summary>
        void MouseEnter(Object sender, EventArgs e)
		    {
            if (Project_Struct.Menu.Index!= Convert.ToInt16 (((Label)sender).Tag))
                {
	            ((Label)sender).BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;				
                ((Label)sender).ForeColor=Color.Blue;	            
                ((Label)sender).BackColor=Color.FromArgb(224,224,224);
                }				
			}
		/// <summary>
		/// This restores the idle look from the constructor, but not on the current page, nor
		/// while the pointer is still over the label (Mono raises a leave when BorderStyle
		/// recreates the label under the pointer).
		/// </summary>
		void MouseLeave(Object sender, EventArgs e)
		    {
            if (Project_Struct.Menu.Index!= Convert.ToInt16 (((Label)sender).Tag) && !((Label)sender).ClientRectangle.Contains(((Label)sender).PointToClient(Control.MousePosition)))
                {
                 ((Label)sender).BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;               
                ((Label)sender).ForeColor=Color.Black;	            
                ((Label)sender).BackColor=Color.FromArgb(150,150,150);
                }
			}
		/// <summary>
		/// In help mode, tags 0 to 3 show a message. Tag 4 (Line9ScrollSetting) has no case, so it
		/// shows nothing, yet help mode still ends.
		/// </summary>
		void Click(Object sender, EventArgs e)
			{
		    // A new CommonEvent is created on every click.
		    CommonEvent  CommonEventCtrl=new CommonEvent ();	
		    if (Project_Struct.HelpFlag==true)
		        {
		        switch (Convert.ToInt16(((Label)sender).Tag))
		            {
		            case 0:
		                {
	                    MessageBox.Show("Apply all the basic setting in this sheet, like screensaver mode and language setting, etc.","Help");
		                }                
		                break;
		            case 1:
		                {
	                    MessageBox.Show("Apply your Graphic setting in this sheet.","Help");
		                }                
		                break;
		            case 2:
		                {
	                    MessageBox.Show("Apply the Character Color and Ground Color setting in this sheet.","Help");
		                }                
		                break;
		            case 3:
		                {
	                    MessageBox.Show("Apply the Advanced Setting in this sheet.","Help");
		                }                
		                break;
		            }
                Project_Struct.From.Cursor = System.Windows.Forms.Cursors.Default;
			    Project_Struct.HelpFlag=false;
		        }
		    else
		        {
		        // The advanced page is matched by control Name. Its confirmation defaults to No,
		        // and only Yes switches. If it is already the current page, the prompt is skipped
		        // and Select is called directly.
		        if (((Label)sender).Name == "MenuAdvancedSetting" && Project_Struct.Menu.Index!= Convert.ToInt16 (((Label)sender).Tag))
		            {
		            if (MessageBox.Show("This page is for advanced settings.\nAre you sure to continue?", "TD777 Setup Utility",MessageBoxButtons.YesNo,MessageBoxIcon.Exclamation,MessageBoxDefaultButton.Button2)==System.Windows.Forms.DialogResult.Yes)
						{
                        CommonEventCtrl.Select(Project_Struct, ((Label)sender), Convert.ToInt16 (((Label)sender).Tag));        
						}					
		            }
		        else
		            {
                    CommonEventCtrl.Select(Project_Struct, ((Label)sender), Convert.ToInt16 (((Label)sender).Tag));        
		            }
		        }   
				}				
		    }

	}
