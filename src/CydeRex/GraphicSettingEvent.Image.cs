using System;
using System.Windows.Forms;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using BradeDex;


namespace CydeRex
    {
    public partial class GraphicSettingEvent 
        {
        /// <summary>
        /// The picture chosen by Insert, which Add copies into the list folder; null until one is
        /// inserted.
        /// </summary>
        public string InsertFilePath;
        /// <summary>
        /// The last picture PrintTDImage set on ShowImage, disposed when it is replaced.
        /// </summary>
        Bitmap ShowBitmap;

        static string GraphicListFolder
            {
            get { return System.Windows.Forms.Application.StartupPath+"\\GraphicList"; }
            }
        static string GraphicListFile
            {
            get { return System.Windows.Forms.Application.StartupPath+"\\GraphicList.txt"; }
            }

        /// <summary>
        /// Wires the graphic page's controls and loads the saved graphic list. No entry is
        /// selected here: initFormSet selects the first one, which loads it.
        /// </summary>
        unsafe public GraphicSettingEvent(ProjectForm pProject_Struct)
            {
            Project_Struct = pProject_Struct;
            MoveFormCtrl=(MoveForm*)Module1.@new(20u);
            MoveFormCtrl->MouseDown = 0;

            Project_Struct.Graphic.InsertGraphic.Click += new System.EventHandler(InsertGraphicClick);
            Project_Struct.Graphic.PreviewFile.Click += new System.EventHandler(PreviewFileClick);
            Project_Struct.Graphic.GraphicColorDefault.Click += new System.EventHandler(GraphicColorDefaultClick);
            Project_Struct.Graphic.GraphicListUp.Click += new System.EventHandler(GraphicListUpClick);
            Project_Struct.Graphic.GraphicListDown.Click += new System.EventHandler(GraphicListDownClick);
            Project_Struct.Graphic.AddGraphicList.Click += new System.EventHandler(AddGraphicListClick);
            Project_Struct.Graphic.DeleteGraphicList.Click += new System.EventHandler(DeleteGraphicListClick);
            Project_Struct.Graphic.ClearGraphicList.Click += new System.EventHandler(ClearGraphicListClick);
            Project_Struct.Graphic.DownloadGraphicList.Click += new System.EventHandler(DownloadGraphicListClick);
            Project_Struct.Graphic.DownloadGraphic.Click += new System.EventHandler(DownloadGraphicClick);
            Project_Struct.Graphic.PreviewGraphicList.Click += new System.EventHandler(PreviewGraphicListClick);

            Project_Struct.Graphic.GraphicMode.Click += new System.EventHandler(GraphicModeClick);
            Project_Struct.Graphic.GraphicMode.SelectedIndexChanged += new System.EventHandler(GraphicMode_SelectedIndexChanged);
            Project_Struct.Graphic.CutLine.SelectedIndexChanged += new System.EventHandler(CutLine_SelectedIndexChanged);
            Project_Struct.Graphic.GraphicList.SelectedIndexChanged += new System.EventHandler(GraphicList_SelectedIndexChanged);
            Project_Struct.Graphic.GraphicList.Click += new System.EventHandler(GraphicListClick);

            Project_Struct.Graphic.hScrollBar1.Scroll += new System.Windows.Forms.ScrollEventHandler(hScrollBar1_Scroll);
            Project_Struct.Graphic.vScrollBar1.Scroll += new System.Windows.Forms.ScrollEventHandler(vScrollBar1_Scroll);
            Project_Struct.Graphic.hScrollBar1.MouseDown += new System.Windows.Forms.MouseEventHandler(hScrollBar1MouseDown);
            Project_Struct.Graphic.vScrollBar1.MouseDown += new System.Windows.Forms.MouseEventHandler(vScrollBar1MouseDown);

            Project_Struct.Graphic.GraphicColorCtrl.Scroll += new System.EventHandler(GraphicColorCtrl_Scroll);
            Project_Struct.Graphic.GraphicColorCtrl.Click += new System.EventHandler(GraphicColorCtrlClick);

            Project_Struct.Graphic.ShowImage.Click += new System.EventHandler(ShowImageClick);
            Project_Struct.Graphic.ShowImage.MouseDown += new System.Windows.Forms.MouseEventHandler(ShowImage_MouseDown);
            Project_Struct.Graphic.ShowImage.MouseMove += new System.Windows.Forms.MouseEventHandler(ShowImage_MouseMove);
            Project_Struct.Graphic.ShowImage.MouseUp += new System.Windows.Forms.MouseEventHandler(ShowImage_MouseUp);

            // The saved list: one file name a line, in list order.
            if (File.Exists(GraphicListFile))
                {
                StreamReader sr = new StreamReader(new FileStream(GraphicListFile, FileMode.Open, FileAccess.Read));
                while (sr.Peek() != -1)
                    {
                    Project_Struct.Graphic.GraphicList.Items.Add(sr.ReadLine());
                    }
                sr.Close();
                }
            TD777ImageCount=Project_Struct.Graphic.GraphicList.Items.Count;
            }
        private void InsertGraphicClick(object sender, EventArgs e)
            {
            if(Project_Struct.HelpFlag == true)
                {
                MessageBox.Show("Insert the graphic file you would like to show on TD777.","Help");
                Project_Struct.From.Cursor = System.Windows.Forms.Cursors.Default;
                Project_Struct.HelpFlag = false;
                }
            else
                {
                OpenFileDialog InsertDialog=new OpenFileDialog();
                InsertDialog.Title="Insert Graphic";
                InsertDialog.Filter="Graphic Files (*.bmp;*.jpg;*.gif;*.png)|*.bmp;*.jpg;*.jpeg;*.gif;*.png|All Files (*.*)|*.*";
                if (InsertDialog.ShowDialog()==DialogResult.OK)
                    {
                    Bitmap bmp=new Bitmap(InsertDialog.FileName);
                    InsertFilePath=InsertDialog.FileName;
                    CommonLoadImage(bmp);
                    }
                InsertDialog.Dispose();
                }
            }
        /// <summary>
        /// Copies the inserted picture into the list folder, under its own file name, and selects
        /// the new entry, which loads the copy.
        /// </summary>
        private void AddGraphicListClick(object sender, EventArgs e)
            {
            if(Project_Struct.HelpFlag == true)
                {
                MessageBox.Show("Add the inserted graphic to the graphic list.","Help");
                Project_Struct.From.Cursor = System.Windows.Forms.Cursors.Default;
                Project_Struct.HelpFlag = false;
                }
            else
                {
                if (InsertFilePath!=null && iCreateFile())
                    {
                    // 14 is the number of graphic slots on the display.
                    if (TD777ImageCount>=14)
                        {
                        MessageBox.Show("The graphic list is full (14 graphics) !!", "TD777 Setup Utility");
                        }
                    else
                        {
                        string name=Path.GetFileName(InsertFilePath);
                        File.Copy(InsertFilePath, GraphicListFolder+"\\"+name, true);
                        Project_Struct.Graphic.GraphicList.Items.Add(name);
                        TD777ImageCount++;
                        SaveImageList();
                        Project_Struct.Graphic.GraphicList.SelectedIndex=Project_Struct.Graphic.GraphicList.Items.Count-1;
                        }
                    }
                }
            }
        /// <summary>
        /// Copies bmp's pixels, rows from the top, into data as 4-byte DataRGBs (B, G, R, A).
        /// The caller always passes true for Flag; it changes nothing here.
        /// </summary>
        unsafe void GetImageData(Bitmap bmp, byte* data, int width, int height, bool Flag)
            {
            BitmapData bmpData=bmp.LockBits(new Rectangle(0,0,width,height),ImageLockMode.ReadOnly,PixelFormat.Format32bppArgb);
            for (int y=0;y<height;y++)
                {
                byte* row=(byte*)bmpData.Scan0+y*bmpData.Stride;
                for (int x=0;x<width*4;x++)
                    {
                    data[(long)y*width*4+x]=row[x];
                    }
                }
            bmp.UnlockBits(bmpData);
            }
        unsafe void OrigSizeMode(int width, int height)
            {
            MakeShowImage(width,height,width,height);
            }
        unsafe void FullScreenMode(int width, int height)
            {
            MakeShowImage(width,height,480,234-CutNo);
            }
        unsafe void FixedWidthMode(int width, int height)
            {
            MakeShowImage(width,height,480,width==0 ? 0 : (int)((long)height*480/width));
            }
        unsafe void FixedHeighthMode(int width, int height)
            {
            MakeShowImage(width,height,height==0 ? 0 : (int)((long)width*(234-CutNo)/height),234-CutNo);
            }
        /// <summary>
        /// Builds ShowImageData and ShowImageData16bit: the source picture (width x height) scaled
        /// to PicWidth x PicHeight by nearest neighbour, with the brightness added, at the top left
        /// of a buffer at least as large as the display area of 480 x (234 - CutNo); the rest is
        /// black. The scroll bars reach as far as the picture passes the area.
        /// </summary>
        unsafe void MakeShowImage(int width, int height, int PicWidth, int PicHeight)
            {
            int AreaHeight=234-CutNo;
            int ShowImageHeight;
            int Bright=Project_Struct.Graphic.GraphicColorCtrl.Value-255;
            DataRGB Pixel;
            int v;

            // No picture inserted: a black area.
            if (SourceImageData==null || width==0 || height==0)
                {
                PicWidth=0;
                PicHeight=0;
                }
            ShowImageWidth=Math.Max(480,PicWidth);
            ShowImageHeight=Math.Max(AreaHeight,PicHeight);
            ShowImageData=(DataRGB*)Module1.malloc((uint)((long)ShowImageWidth*ShowImageHeight*4));
            ShowImageData16bit=(DataRGB21*)Module1.malloc((uint)((long)ShowImageWidth*ShowImageHeight*2));

            for (int y=0;y<ShowImageHeight;y++)
                {
                for (int x=0;x<ShowImageWidth;x++)
                    {
                    if (x<PicWidth && y<PicHeight)
                        {
                        // The source pixel under the centre of this one.
                        Pixel=SourceImageData[(2L*y+1)*height/(2*PicHeight)*width+(2L*x+1)*width/(2*PicWidth)];
                        Pixel.B_Val=(byte)Math.Min(255,Math.Max(0,Pixel.B_Val+Bright));
                        Pixel.G_Val=(byte)Math.Min(255,Math.Max(0,Pixel.G_Val+Bright));
                        Pixel.R_Val=(byte)Math.Min(255,Math.Max(0,Pixel.R_Val+Bright));
                        }
                    else
                        {
                        Pixel.B_Val=0;
                        Pixel.G_Val=0;
                        Pixel.R_Val=0;
                        }
                    Pixel.A_Val=255;
                    ShowImageData[(long)y*ShowImageWidth+x]=Pixel;

                    // 5-6-5: five red bits, six green bits, five blue bits; B_Val is the low byte.
                    v=(Pixel.R_Val>>3)<<11 | (Pixel.G_Val>>2)<<5 | (Pixel.B_Val>>3);
                    ShowImageData16bit[(long)y*ShowImageWidth+x].B_Val=(byte)(v & 0xFF);
                    ShowImageData16bit[(long)y*ShowImageWidth+x].G_Val=(byte)(v >> 8);
                    }
                }

            // Lowering Maximum also brings Value down to it.
            Project_Struct.Graphic.hScrollBar1.Maximum=Math.Max(0,PicWidth-480);
            Project_Struct.Graphic.vScrollBar1.Maximum=Math.Max(0,PicHeight-AreaHeight);
            }
        /// <summary>
        /// Draws the 480 x 234 display picture into ShowImage: CutNo black rows, then the window of
        /// ShowImageData at the scroll offsets.
        /// </summary>
        unsafe void PrintTDImage()
            {
            Bitmap bmp=new Bitmap(480,234,PixelFormat.Format32bppArgb);
            BitmapData bmpData=bmp.LockBits(new Rectangle(0,0,480,234),ImageLockMode.WriteOnly,PixelFormat.Format32bppArgb);
            int hValue=Project_Struct.Graphic.hScrollBar1.Value;
            int vValue=Project_Struct.Graphic.vScrollBar1.Value;
            DataRGB Black;
            Black.B_Val=0;
            Black.G_Val=0;
            Black.R_Val=0;
            Black.A_Val=255;

            for (int y=0;y<234;y++)
                {
                DataRGB* row=(DataRGB*)((byte*)bmpData.Scan0+y*bmpData.Stride);
                for (int x=0;x<480;x++)
                    {
                    if (y<CutNo)
                        {
                        row[x]=Black;
                        }
                    else
                        {
                        row[x]=ShowImageData[hValue+(long)(vValue+y-CutNo)*ShowImageWidth+x];
                        }
                    }
                }
            bmp.UnlockBits(bmpData);

            Project_Struct.Graphic.ShowImage.Image=bmp;
            if (ShowBitmap!=null)
                {
                ShowBitmap.Dispose();
                }
            ShowBitmap=bmp;
            }
        /// <summary>
        /// Makes the list folder and the list file when they are missing; true when both are there.
        /// </summary>
        bool iCreateFile()
            {
            if (!Directory.Exists(GraphicListFolder))
                {
                Directory.CreateDirectory(GraphicListFolder);
                }
            if (!File.Exists(GraphicListFile))
                {
                File.Create(GraphicListFile).Close();
                }
            return Directory.Exists(GraphicListFolder) && File.Exists(GraphicListFile);
            }
        /// <summary>
        /// Writes the list's entries to the list file, one a line; true when written.
        /// </summary>
        bool SaveImageList()
            {
            StreamWriter sw=new StreamWriter(new FileStream(GraphicListFile, FileMode.Create));
            for (int count=0;count<Project_Struct.Graphic.GraphicList.Items.Count;count++)
                {
                sw.WriteLine(Project_Struct.Graphic.GraphicList.Items[count].ToString());
                }
            sw.Close();
            return true;
            }
        /// <summary>
        /// Removes the list folder's copy of the picture name.
        /// </summary>
        void DeleteFile(string name)
            {
            if (File.Exists(GraphicListFolder+"\\"+name))
                {
                File.Delete(GraphicListFolder+"\\"+name);
                }
            }
        /// <summary>
        /// Loads the selected entry's copy as the source picture. A FileStream is used because
        /// Mono's Bitmap(string) does not map the backslash path; the stream stays open until
        /// CommonLoadImage has read and disposed the bitmap.
        /// </summary>
        bool OpenFile()
            {
            if (Project_Struct.Graphic.GraphicList.SelectedIndex>=0 && File.Exists(GraphicListFolder+"\\"+Project_Struct.Graphic.GraphicList.SelectedItem.ToString()))
                {
                FileStream fs=new FileStream(GraphicListFolder+"\\"+Project_Struct.Graphic.GraphicList.SelectedItem.ToString(), FileMode.Open, FileAccess.Read);
                CommonLoadImage(new Bitmap(fs));
                fs.Close();
                return true;
                }
            else
                {
                MessageBox.Show("Graphic file not found !!", "TD777 Setup Utility");
                return false;
                }
            }
        }
    }
