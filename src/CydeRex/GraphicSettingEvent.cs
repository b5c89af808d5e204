/*
 * Runs the graphic settings page: dragging on the preview pans it through the two scroll bars,
 * list buttons reorder, delete, clear, preview and send stored images over a serial port, and
 * setting changes rebuild the preview. CommonLoadImage copies a Bitmap into SourceImageData.
 * ModifyImage then computes CutNo and picks one of four size-mode methods by GraphicMode index,
 * after which PrintTDImage is called. Out16Bit reads ShowImageData16bit at the current scroll
 * offsets into a 224640-byte buffer, which is 234 rows of 480 two-byte pixels, and the send
 * handlers pass that buffer to COMMONCOM. Most click handlers first check Project_Struct.HelpFlag;
 * when it is set they only show a help message, restore the default cursor and clear the flag.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using System.IO.Ports;
using BradeDex;
using MeldeVio;


namespace CydeRex
    {
    public partial class GraphicSettingEvent 
        {
        /// <summary>
        /// Form whose controls (scroll bars, graphic list, status bar, panel1, COM settings) every
        /// handler here reads and writes, so it must be set before any event fires.
        /// </summary>
        public ProjectForm Project_Struct;
        /// <summary>
        /// Unmanaged buffer from Module1.malloc holding the loaded image at four bytes per pixel,
        /// judging by the allocation size; CommonLoadImage frees it and replaces it on each load.
        /// </summary>
        unsafe public DataRGB* SourceImageData;
        /// <summary>
        /// Freed by ModifyImage before the size-mode method for the current settings runs.
        /// </summary>
        unsafe public DataRGB* ShowImageData;
        /// <summary>
        /// Pixel data read by Out16Bit, indexed as row * ShowImageWidth + column, with each element
        /// supplying the B_Val and G_Val bytes.
        /// </summary>
        unsafe public DataRGB21* ShowImageData16bit;
        /// <summary>
        /// Size of the image in SourceImageData, set by CommonLoadImage and passed to the size-mode
        /// methods.
        /// </summary>
        public int ImageWidth, ImageHeight;
        /// <summary>
        /// Number of blank output rows at the top of the output. ModifyImage sets it to CutLine *
        /// 24, plus 4 when that is non-zero, or 0 when VFDMode index is 2.
        /// </summary>
        public int CutNo;
        /// <summary>
        /// Row stride, in pixels, of ShowImageData16bit that Out16Bit uses to step between source
        /// rows.
        /// </summary>
        public int ShowImageWidth;
        /// <summary>
        /// Decremented on each delete and zeroed on clear so it tracks the number of list entries.
        /// </summary>
        public int TD777ImageCount;
        /// <summary>
        /// Shared drag state: the MouseDown flag, the anchor X/Y in pointer units scaled by 1.5,
        /// and the scroll bar values OldX/OldY captured at the anchor.
        /// </summary>
        unsafe public MoveForm* MoveFormCtrl;
        
        /// <summary>
        /// Starts a drag by storing the pointer scaled by 1.5 and the current scroll values. X +
        /// X/2 uses integer division, so X 11 gives 16. It also sets the flag that
        /// ShowImage_MouseMove checks.
        /// </summary>
        unsafe void ShowImage_MouseDown(Object sender, MouseEventArgs e)
            {								
            MoveFormCtrl->MouseDown = 1;
            MoveFormCtrl->X = e.X + e.X / 2;
            MoveFormCtrl->Y = e.Y + e.Y / 2;
            MoveFormCtrl->OldX = Project_Struct.Graphic.hScrollBar1.Value;
            MoveFormCtrl->OldY = Project_Struct.Graphic.vScrollBar1.Value;
            }
        /// <summary>
        /// While the flag is set, each axis target is Old - (pointer * 1.5 - anchor), so moving the
        /// pointer right or down lowers the scroll value. With OldX 100, anchor X 60 and pointer X
        /// 50 (75 scaled), the target is 100 - 15 = 85.
        /// </summary>
        unsafe void ShowImage_MouseMove(Object sender, MouseEventArgs e)
            {
            if (MoveFormCtrl->MouseDown == 1)
                {
                // The target is accepted as is only when it lies in the inclusive range
                // 0..Maximum.
                if (MoveFormCtrl->OldX - (e.X * 1.5 - MoveFormCtrl->X) <= Project_Struct.Graphic.hScrollBar1.Maximum && MoveFormCtrl->OldX - (e.X * 1.5 - MoveFormCtrl->X) >= 0)
                    {
                    Project_Struct.Graphic.hScrollBar1.Value = (int)(MoveFormCtrl->OldX - (e.X * 1.5 - MoveFormCtrl->X));
                    }
                else if (MoveFormCtrl->OldX - (e.X * 1.5 - MoveFormCtrl->X) > Project_Struct.Graphic.hScrollBar1.Maximum)
                    {
                    // Past Maximum the bar is pinned and the anchor is reset to the current
                    // pointer, so motion back the other way starts moving the image at once
                    // instead of first making up the overshoot.
                    Project_Struct.Graphic.hScrollBar1.Value = Project_Struct.Graphic.hScrollBar1.Maximum;
                    MoveFormCtrl->X = (int)(e.X * 1.5);
                    MoveFormCtrl->OldX = Project_Struct.Graphic.hScrollBar1.Value;
                    }
                else if (MoveFormCtrl->OldX - (e.X * 1.5 - MoveFormCtrl->X) < 0)
                    {
                    // Below zero the bar is pinned at 0 and the anchor is reset the same way.
                    Project_Struct.Graphic.hScrollBar1.Value = 0;
                    MoveFormCtrl->X = (int)(e.X * 1.5);
                    MoveFormCtrl->OldX = Project_Struct.Graphic.hScrollBar1.Value;
                    }

                // The vertical axis applies the same three cases independently of the horizontal
                // result.
                if (MoveFormCtrl->OldY - (e.Y * 1.5 - MoveFormCtrl->Y) <= Project_Struct.Graphic.vScrollBar1.Maximum && MoveFormCtrl->OldY - (e.Y * 1.5 - MoveFormCtrl->Y) >= 0)
                    {
                    Project_Struct.Graphic.vScrollBar1.Value = (int)(MoveFormCtrl->OldY - (e.Y * 1.5 - MoveFormCtrl->Y));
                    }
                else if (MoveFormCtrl->OldY - (e.Y * 1.5 - MoveFormCtrl->Y) > Project_Struct.Graphic.vScrollBar1.Maximum)
                    {
                    Project_Struct.Graphic.vScrollBar1.Value = Project_Struct.Graphic.vScrollBar1.Maximum;
                    MoveFormCtrl->Y = (int)(e.Y * 1.5);
                    MoveFormCtrl->OldY = Project_Struct.Graphic.vScrollBar1.Value;
                    }
                else if (MoveFormCtrl->OldY - (e.Y * 1.5 - MoveFormCtrl->Y) < 0)
                    {
                    Project_Struct.Graphic.vScrollBar1.Value = 0;
                    MoveFormCtrl->Y = (int)(e.Y * 1.5);
                    MoveFormCtrl->OldY = Project_Struct.Graphic.vScrollBar1.Value;
                    }

                // Redraws once after both bars are updated, on every move while dragging, even
                // when neither value changed.
                PrintTDImage();
                }

            }
        /// <summary>
        /// Clears the flag that ShowImage_MouseDown set, which ends panning.
        /// </summary>
        unsafe void ShowImage_MouseUp(Object sender, MouseEventArgs e)
            {
            MoveFormCtrl->MouseDown = 0;
            }
        /// <summary>
        /// Does nothing outside help mode.
        /// </summary>
        private void GraphicModeClick(object sender, EventArgs e)
            {
			if(Project_Struct.HelpFlag == true)
				{
				MessageBox.Show("After you insert the graphic file, you can easily finish the graphic size setting here.","Help");
                Project_Struct.From.Cursor = System.Windows.Forms.Cursors.Default;
			    Project_Struct.HelpFlag = false;
				}
	        }
        /// <summary>
        /// Sends the currently visible window to the device, passing false and slot 0 to
        /// ImageFileSend where DownloadGraphicClick passes true and the list selection.
        /// </summary>
        private void PreviewFileClick(object sender, EventArgs e)
            {
			COMMONCOM COMMONCOMCtrl=new COMMONCOM ();

			if(Project_Struct.HelpFlag == true)
				{
				MessageBox.Show("Previewing your graphic file on TD777 without downloading to display.","Help");
                Project_Struct.From.Cursor = System.Windows.Forms.Cursors.Default;
			    Project_Struct.HelpFlag = false;
				}
			else
				{				
				// panel1 is disabled while the blocking send runs, so no other page control can
				// start a second transfer, and it is enabled again after either outcome.
				Project_Struct.panel1.Enabled = false;

				// A new port is built per click with DTR enabled. The port name and baud index are
				// passed separately to COMMONCOM.
				SerialPort VFDCOM=new SerialPort();
				VFDCOM.DtrEnable=true;
				
				byte[] buf = new byte[224640];
      	        // The buffer is built from the current scroll offsets, so what is sent matches the
      	        // visible window.
      	        Out16Bit(buf);
				
				Project_Struct.Graphic.GraphicSendStatuBar.Value=0;
				// The progress range equals the buffer's byte count.
				Project_Struct.Graphic.GraphicSendStatuBar.Maximum=224640;

				if(COMMONCOMCtrl.ImageFileSend(VFDCOM,Project_Struct.groupBox.ComPort.Text,Project_Struct.groupBox.Baud.SelectedIndex,Project_Struct.Graphic.GraphicSendStatuBar,buf,false,0))
					{
					MessageBox.Show("Congrats!\nGraphic Download finished!!", "TD777 Setup Utility");
					}
				else
					{
					MessageBox.Show("Connect Error !!", "TD777 Setup Utility"); 
					}
				Project_Struct.panel1.Enabled = true;

				}
           }
		private void ShowImageClick(object sender, EventArgs e)
            {
            
            }
		private void vScrollBar1MouseDown(object sender, MouseEventArgs e)
            {
           
            }
		private void hScrollBar1MouseDown(object sender, MouseEventArgs e)
            {
           
            }		
        private void GraphicColorCtrlClick(object sender, EventArgs e)
            {
           	if(Project_Struct.HelpFlag == true)
				{
				MessageBox.Show("Adjusting the brightness of graphic here.","Help");
                Project_Struct.From.Cursor = System.Windows.Forms.Cursors.Default;
			    Project_Struct.HelpFlag = false;
				}
            }
        /// <summary>
        /// A value of 255 is what GraphicColorCtrl_Scroll labels as brightness 0 (Value - 255). The
        /// preview is rebuilt directly afterwards.
        /// </summary>
        private void GraphicColorDefaultClick(object sender, EventArgs e)
            {            
        	if(Project_Struct.HelpFlag == true)
				{
				MessageBox.Show("Back to graphic default setting, which is set to be 0.","Help");
                Project_Struct.From.Cursor = System.Windows.Forms.Cursors.Default;
			    Project_Struct.HelpFlag = false;
				}
			else
				{
				Project_Struct.Graphic.GraphicColorCtrl.Value=255;
				ModifyImage ();
				PrintTDImage ();
				}
            }
        private void GraphicListClick(object sender, EventArgs e)
            {
			if(Project_Struct.HelpFlag == true)
				{
				MessageBox.Show("Here you can arrange the downloading order of your 14 graphics.","Help");
                Project_Struct.From.Cursor = System.Windows.Forms.Cursors.Default;
			    Project_Struct.HelpFlag = false;
				}
           }
		private void GraphicListUpClick(object sender, EventArgs e)
            {
            int tmp;
		            		
			if(Project_Struct.HelpFlag == true)
				{
				MessageBox.Show("Adjust the graphic list order.","Help");
                Project_Struct.From.Cursor = System.Windows.Forms.Cursors.Default;
			    Project_Struct.HelpFlag = false;
				}
			else
				{
				// The test > 0 excludes both no selection (-1) and the top row, which has nothing
				// above it.
				if (Project_Struct.Graphic.GraphicList.SelectedIndex > 0)	
					{
					tmp=Project_Struct.Graphic.GraphicList.SelectedIndex;
					// Puts a copy of the selected item above it and then removes the original,
					// now one row further down. The selection is restored one row up only when
					// SaveImageList succeeds.
					Project_Struct.Graphic.GraphicList.Items.Insert (Project_Struct.Graphic.GraphicList.SelectedIndex-1,Project_Struct.Graphic.GraphicList.SelectedItem.ToString ());
					Project_Struct.Graphic.GraphicList.Items.RemoveAt (tmp+1);
					if(SaveImageList ())
						{
						Project_Struct.Graphic.GraphicList.SelectedIndex=tmp-1;
						}
					}
				}                  
           }
		/// <summary>
		/// Moves the selected item one row down by inserting a copy two rows below it and removing
		/// the original. For A,B,C with A selected, the insert gives A,B,A,C and the removal gives
		/// B,A,C, with the selection restored to row 1 only if SaveImageList succeeds.
		/// </summary>
		private void GraphicListDownClick(object sender, EventArgs e)
            {		
            int tmp;
            int total;
		    
		    
			if(Project_Struct.HelpFlag == true)
				{
				MessageBox.Show("Adjust the graphic list order.","Help");
                Project_Struct.From.Cursor = System.Windows.Forms.Cursors.Default;
			    Project_Struct.HelpFlag = false;
				}
			else
				{
				// total is the last index, so the last row, which cannot move down, is excluded
				// along with no selection.
				total=Project_Struct.Graphic.GraphicList.Items.Count -1;
				if (Project_Struct.Graphic.GraphicList.SelectedIndex >= 0 && Project_Struct.Graphic.GraphicList.SelectedIndex < total)	
					{
					tmp=Project_Struct.Graphic.GraphicList.SelectedIndex;
					Project_Struct.Graphic.GraphicList.Items.Insert (Project_Struct.Graphic.GraphicList.SelectedIndex+2,Project_Struct.Graphic.GraphicList.SelectedItem.ToString ());
					Project_Struct.Graphic.GraphicList.Items.RemoveAt (tmp);
					if(SaveImageList ())
						{
						Project_Struct.Graphic.GraphicList.SelectedIndex=tmp+1;
						}						
					}
				}    
           }
		/// <summary>
		/// Asks COMMONCOM to preview the stored entry at the list's selected index; no image buffer
		/// is built or sent.
		/// </summary>
		private void PreviewGraphicListClick(object sender, EventArgs e)
            {
			COMMONCOM COMMONCOMCtrl=new COMMONCOM ();

			if(Project_Struct.HelpFlag == true)
				{
				MessageBox.Show("By this you can select the certain graphic, then preview it on your TD777.","Help");
                Project_Struct.From.Cursor = System.Windows.Forms.Cursors.Default;
			    Project_Struct.HelpFlag = false;
				}
			else
				{				
				Project_Struct.panel1.Enabled = false;

				SerialPort VFDCOM=new SerialPort();
				VFDCOM.DtrEnable=true;
				

				if(COMMONCOMCtrl.VFDGraphicPreview (VFDCOM,Project_Struct.groupBox.ComPort.Text,Project_Struct.groupBox.Baud.SelectedIndex,Project_Struct.Graphic.GraphicList.SelectedIndex))
					{
					MessageBox.Show("Please wait VFD display (5 ~ 10 seconds)", "TD777 Setup Utility");
					}
				else
					{
					MessageBox.Show("Connect Error !!", "TD777 Setup Utility"); 
					}

				Project_Struct.panel1.Enabled = true;

				}		    
           }
		/// <summary>
		/// Reloads the selected file, rebuilds the output buffer and sends it with true and the
		/// selected index as the slot.
		/// </summary>
		private void DownloadGraphicClick(object sender, EventArgs e)
            {			
			COMMONCOM COMMONCOMCtrl=new COMMONCOM ();

			if(Project_Struct.HelpFlag == true)
				{
				MessageBox.Show("By this you can select the certain graphic, then download only this graphic to TD777.","Help");
                Project_Struct.From.Cursor = System.Windows.Forms.Cursors.Default;
			    Project_Struct.HelpFlag = false;
				}
			else
				{
				// When OpenFile returns false, nothing is sent and panel1 stays enabled.
				if (OpenFile())
					{					
					Project_Struct.panel1.Enabled = false;

					SerialPort VFDCOM=new SerialPort();
					VFDCOM.DtrEnable=true;
				
					byte[] buf = new byte[224640];
      	        	Out16Bit(buf);
				
					Project_Struct.Graphic.GraphicSendStatuBar.Value=0;
					Project_Struct.Graphic.GraphicSendStatuBar.Maximum=224640;

					if(COMMONCOMCtrl.ImageFileSend(VFDCOM,Project_Struct.groupBox.ComPort.Text,Project_Struct.groupBox.Baud.SelectedIndex,Project_Struct.Graphic.GraphicSendStatuBar,buf,true,Project_Struct.Graphic.GraphicList.SelectedIndex))
						{
						MessageBox.Show("Congrats!\nGraphic Download finished!!", "TD777 Setup Utility");
						}
					else
						{
						MessageBox.Show("Connect Error !!", "TD777 Setup Utility"); 
						}
					Project_Struct.panel1.Enabled = true;

					}
				}
            }
		/// <summary>
		/// Deletion needs a valid selection and a true result from iCreateFile, and the
		/// confirmation defaults to No.
		/// </summary>
		private void DeleteGraphicListClick(object sender, EventArgs e)
            {
			if(Project_Struct.HelpFlag == true)
				{
				MessageBox.Show("By this you can delete the graphic you select from the graphic list.","Help");
                Project_Struct.From.Cursor = System.Windows.Forms.Cursors.Default;
			    Project_Struct.HelpFlag = false;
				}
			else
				{
				if (Project_Struct.Graphic.GraphicList.SelectedIndex>=0 && Project_Struct.Graphic.GraphicList.SelectedIndex<Project_Struct.Graphic.GraphicList.Items.Count && iCreateFile ())
					{								
					if (MessageBox.Show("Are you sure you want to delete graphic?", "TD777 Setup Utility",MessageBoxButtons.YesNo,MessageBoxIcon.Exclamation,MessageBoxDefaultButton.Button2)==System.Windows.Forms.DialogResult.No)
						{
						return;
						}
					// The file is deleted before the list entry is removed, because its name comes
					// from SelectedItem.
					DeleteFile (Project_Struct.Graphic.GraphicList.SelectedItem.ToString ());
					Project_Struct.Graphic.GraphicList.Items.RemoveAt (Project_Struct.Graphic.GraphicList.SelectedIndex);
					TD777ImageCount--;
					SaveImageList ();
					}
	            // This runs even when the deletion test above failed. An empty list disables the
	            // download and preview buttons; otherwise the first row is selected.
	            if (Project_Struct.Graphic.GraphicList.Items.Count ==0)
				    {
				    Project_Struct.Graphic.DownloadGraphic.Enabled = false;
				    Project_Struct.Graphic.PreviewGraphicList.Enabled = false;
				    }
			    else
				    {
				    Project_Struct.Graphic.GraphicList.SelectedIndex=0;
				    }
				}
           }
		/// <summary>
		/// Any answer other than No clears the list. Every listed file is deleted, then the list is
		/// emptied, the count is zeroed, the list is saved and both buttons are disabled.
		/// </summary>
		private void ClearGraphicListClick(object sender, EventArgs e)
            {
			if(Project_Struct.HelpFlag == true)
				{
				MessageBox.Show("By this you can clear current graphic list with one click.","Help");
                Project_Struct.From.Cursor = System.Windows.Forms.Cursors.Default;
			    Project_Struct.HelpFlag = false;
				}
			else
				{
				if (iCreateFile())
					{
					if (MessageBox.Show("Are you sure you want to clear list?", "TD777 Setup Utility",MessageBoxButtons.YesNo,MessageBoxIcon.Exclamation,MessageBoxDefaultButton.Button2)!=System.Windows.Forms.DialogResult.No)
						{
						int count;
						for(count=0;count<Project_Struct.Graphic.GraphicList.Items.Count;count++)
						    {
						    DeleteFile (Project_Struct.Graphic.GraphicList.Items[count].ToString());
						    }
						Project_Struct.Graphic.GraphicList.Items.Clear ();
						TD777ImageCount=0;
						SaveImageList ();
						Project_Struct.Graphic.DownloadGraphic.Enabled = false;
				        Project_Struct.Graphic.PreviewGraphicList.Enabled = false;
						}
					}
				}
           }
		/// <summary>
		/// Builds one 224640-byte row in buf_all per list item by selecting each item, reloading it
		/// with OpenFile and running Out16Bit, then sends all rows in one ImageListSend call. If
		/// any OpenFile fails, it returns before sending and re-enables panel1. The last item is
		/// left selected.
		/// </summary>
		private void DownloadGraphicListClick(object sender, EventArgs e)
            {
            COMMONCOM COMMONCOMCtrl=new COMMONCOM ();

			if(Project_Struct.HelpFlag == true)
				{
				MessageBox.Show("By this you can download entire graphic list to TD777 with one click.","Help");
                Project_Struct.From.Cursor = System.Windows.Forms.Cursors.Default;
			    Project_Struct.HelpFlag = false;
				}
			else
				{
				if (Project_Struct.Graphic.GraphicList.Items.Count!=0)
					{	
					// Memory grows with list size: 14 items take 14 * 224640 = 3,144,960 bytes.
					byte[,] buf_all=new byte[Project_Struct.Graphic.GraphicList.Items.Count,224640];
					byte[] buf = new byte[224640];	
					Project_Struct.panel1.Enabled = false;

					SerialPort VFDCOM=new SerialPort();
					VFDCOM.DtrEnable=true;

					int count2,count;
					for(count2=0;count2<Project_Struct.Graphic.GraphicList.Items.Count;count2++)
					    {
					    Project_Struct.Graphic.GraphicList.SelectedIndex=count2;    
					    if (OpenFile())
						    {
						    Out16Bit(buf);
						    // buf is reused for every item, so its contents are copied into that
						    // item's row before the next load overwrites them.
						    for (count = 0; count < 224640; count++)
						        {
						        buf_all[count2,count]=buf[count];
						        }					    
						    }
					    else
						    {
						    Project_Struct.panel1.Enabled = true;
						    return;
						    }
					    }
				
					Project_Struct.Graphic.GraphicSendStatuBar.Value=0;
					// The progress range covers all rows, so 3 items give 673920.
					Project_Struct.Graphic.GraphicSendStatuBar.Maximum=Project_Struct.Graphic.GraphicList.Items.Count*224640;

					if(COMMONCOMCtrl.ImageListSend(VFDCOM,Project_Struct.groupBox.ComPort.Text,Project_Struct.groupBox.Baud.SelectedIndex,Project_Struct.Graphic.GraphicSendStatuBar,buf_all,true,Project_Struct.Graphic.GraphicList.Items.Count))
						{
						MessageBox.Show("Congrats!\nGraphic Download finished!!", "TD777 Setup Utility");
						}
					else
						{
						MessageBox.Show("Connect Error !!", "TD777 Setup Utility"); 
						}
					Project_Struct.panel1.Enabled = true;					
					}
				}
           }
		/// <summary>
		/// The first call only sets bit 0x1 of Module1.CtrlSysVar and skips the rebuild. Later
		/// calls rebuild when LockGraphicMode is true, and this handler sets that flag at the end
		/// of every call. Bits 0x2 and 0x4 play the same role for the brightness and cut-line
		/// handlers.
		/// </summary>
		private void GraphicMode_SelectedIndexChanged(object sender, EventArgs e)
            {
            if((Module1.CtrlSysVar & 0x1)==0)
			    {
			    // Adding 0x1 acts as setting the bit, because the test above just proved it is
			    // clear.
			    Module1.CtrlSysVar += 0x1;
			    }
			else
			    {
		        if(Module1.LockGraphicMode)
				    {
				    ModifyImage ();
				    PrintTDImage ();
				    }				
			    }		
		    Module1.LockGraphicMode = true;         	
            }
        private void vScrollBar1_Scroll(object sender, ScrollEventArgs e)
            {
            PrintTDImage ();
            }
		private void hScrollBar1_Scroll(object sender, ScrollEventArgs e)
            {
            PrintTDImage ();
            }
        /// <summary>
        /// Uses the same first-call pattern with bit 0x2. The label is updated on every call, for
        /// example Value 300 shows "Brightness = 45".
        /// </summary>
        private void GraphicColorCtrl_Scroll(object sender, EventArgs e)
            {			
			if((Module1.CtrlSysVar & 0x2)==0)
			    {
			    Module1.CtrlSysVar += 0x2;
				// LockFlag becomes true only after the assignment completes, so the finally block
				// removes bit 0x2 again only if the assignment threw.
				bool LockFlag=false;
				try
					{
					Module1.LockGraphicColorCtrl=false;
					LockFlag=true;
					}
				finally
					{  
					if(LockFlag==false)
						{
						Module1.CtrlSysVar -= 0x2;
						}
					}
			    }
			else
			    {
			    if(Module1.LockGraphicColorCtrl)
				    {
				    ModifyImage ();
				    PrintTDImage ();
				    }				
			    }
		    	Project_Struct.Graphic.labelGraphic2.Text="Brightness" + " = " + Convert.ToString (Project_Struct.Graphic.GraphicColorCtrl.Value-255);
		    	Module1.LockGraphicColorCtrl = true;         	
            }
		/// <summary>
		/// Uses the same first-call pattern with bit 0x4 and LockCutLine.
		/// </summary>
		private void CutLine_SelectedIndexChanged(object sender, EventArgs e)
            {
            if((Module1.CtrlSysVar & 0x4)==0)
			    {
			    Module1.CtrlSysVar += 0x4;
			    }
			else
			    {
			    if(Module1.LockCutLine)
			        {
			        ModifyImage ();
    			    PrintTDImage ();
			        }			    
			    }		
		    Module1.LockCutLine = true;    
            }
		/// <summary>
		/// Selecting a row loads its file and enables the download and preview buttons. Index -1
		/// (no selection) does nothing here, so those buttons are disabled by the delete and clear
		/// handlers.
		/// </summary>
		public void GraphicList_SelectedIndexChanged(object sender, EventArgs e)
            {
		    if (Project_Struct.Graphic.GraphicList.SelectedIndex!=-1)
		        {
		        OpenFile ();       
		        Project_Struct.Graphic.DownloadGraphic.Enabled = true;
		        Project_Struct.Graphic.PreviewGraphicList.Enabled = true;	        
		        }					
            }	
		/// <summary>
		/// Replaces the source image. The old buffer is freed, the scroll bars are reset to 0 so
		/// old offsets are not applied to the new image, pixels are copied into a new buffer, and
		/// the preview is rebuilt. The caller's Bitmap is disposed and cannot be used afterwards.
		/// </summary>
		unsafe void CommonLoadImage(Bitmap bmp)
		    {
		    uint memlen;
		    if(SourceImageData!=null)
				{
				Module1.free(SourceImageData); 
				}
		   	
			Project_Struct.Graphic.vScrollBar1.Maximum=0; 
			Project_Struct.Graphic.hScrollBar1.Maximum=0;
			Project_Struct.Graphic.vScrollBar1.Value=0;  
			Project_Struct.Graphic.hScrollBar1.Value=0;

			// Up to 1073741823 pixels, four bytes each still fits in a uint; for example, 640 x
			// 480 = 307200 pixels gives 1228800 bytes. Larger counts request 0xffffffff bytes.
			ulong tmp=(uint)(bmp.Width*bmp.Height);
			if (tmp<=1073741823)
			{
				memlen=(uint)tmp*4;

			}
			else
			{
				memlen=0xffffffff;
			}
		    SourceImageData=(DataRGB*)Module1.malloc (memlen);
   		  
		    GetImageData (bmp,(byte*)SourceImageData,bmp.Width,bmp.Height,true); 
		    ImageWidth=bmp.Width;
		    ImageHeight=bmp.Height;
		    bmp.Dispose ();
		    ModifyImage ();
		    PrintTDImage ();		  		    		            
		    }
		/// <summary>
		/// Returns false without doing anything when CutLine or GraphicMode text is empty.
		/// Otherwise it frees both show buffers, recomputes CutNo and returns true whichever mode
		/// index is selected.
		/// </summary>
		unsafe bool ModifyImage ()
		    {
            if (Project_Struct.Graphic.CutLine.Text!="" && Project_Struct.Graphic.GraphicMode.Text!="")
                {
                if(ShowImageData!=null)
				    {
				    Module1.free(ShowImageData); 
				    }
                if(ShowImageData16bit!=null)
				    {
				    Module1.free(ShowImageData16bit); 
				    }
                // CutLine "3" gives 72 + 4 = 76 blank rows, while "0" gives 0 and gets no extra 4.
                CutNo=System.Convert.ToInt16 (Project_Struct.Graphic.CutLine.Text)*24;
                if (CutNo!=0 )
                    {
                    CutNo=CutNo+4;
                    }
			    if(Project_Struct.Basic.VFDMode.SelectedIndex==2)
			        {
			        CutNo=0;
			        }
		        if (Project_Struct.Graphic.GraphicMode.SelectedIndex==0)
					{
					OrigSizeMode (ImageWidth,ImageHeight);
					}
				else if (Project_Struct.Graphic.GraphicMode.SelectedIndex==1)
					{
					FullScreenMode (ImageWidth,ImageHeight);
					}
				else if (Project_Struct.Graphic.GraphicMode.SelectedIndex==2)
					{	
					FixedWidthMode(ImageWidth,ImageHeight);
					}
				else if (Project_Struct.Graphic.GraphicMode.SelectedIndex==3)
					{	
					FixedHeighthMode(ImageWidth,ImageHeight);
					}
                return true;
                }
            else
                {
                return false;
                }		    
		    }
		/// <summary>
		/// The buffer must hold at least 234 * 480 * 2 = 224640 bytes. The first CutNo rows are
		/// zero-filled, two bytes per pixel, and rows CutNo through 233 are copied from
		/// ShowImageData16bit.
		/// </summary>
		unsafe void Out16Bit (byte[] cColorBGR12)
            {
            int Row,Column;

            // Zero-fills the top CutNo rows; CutNo 76 gives 76 * 480 pixels, or 72960 bytes.
            for (int i=0;i<CutNo*480;i++)
                {
                cColorBGR12[i*2]=0;
                cColorBGR12[i*2+1]=0;
                }

            for (Row=CutNo;Row<234;Row++)
                {
                for (Column=0;Column<480;Column++)
                    {
                    // Output Row takes source row vScroll + Row - CutNo at column hScroll +
                    // Column. With ShowImageWidth 600, vScroll 10, hScroll 5, CutNo 0, Row 0 and
                    // Column 0, the source index is 6005. Each pixel is written as B_Val, then G_Val.
                    cColorBGR12[Row*480*2+Column*2]=ShowImageData16bit[(Project_Struct.Graphic.hScrollBar1.Value+(Project_Struct.Graphic.vScrollBar1.Value+Row-CutNo)*(ShowImageWidth)+Column)].B_Val;
                    cColorBGR12[Row*480*2+Column*2+1]=ShowImageData16bit[(Project_Struct.Graphic.hScrollBar1.Value+(Project_Struct.Graphic.vScrollBar1.Value+Row-CutNo)*(ShowImageWidth)+Column)].G_Val;
                    }

                }
            }                            		    
	    }
	}
