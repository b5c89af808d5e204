/*
 * Drives a serial-attached device through short byte commands and bulk transfers on a SerialPort
 * that the caller owns and this class reconfigures. Most public entry methods follow the same
 * path: set the port name and a default rate (9600 when BaudRate is 0, otherwise 19200), ask
 * CheckComPort, open, discard stale input, exchange bytes, then close. Image and firmware
 * transfers first switch the device and port to 115200 through Change115200. They stream data with
 * a wait for the device's reply after each piece, and image transfers finish with ChangeDef to
 * restore the default rate. Every wait polls BytesToRead against Module1.clock with
 * Application.DoEvents, so the UI thread keeps processing messages while blocked.
 */
using System;
using System.ComponentModel;
using System.IO.Ports;
using System.Windows.Forms;
using System.Runtime.InteropServices;
namespace MeldeVio
{
    public partial class COMMONCOM
    {
        /// <summary>
        /// Created in the constructor and replaced by InitializeComponent; no member of this class
        /// reads it.
        /// </summary>
        private IContainer components;
        public COMMONCOM()
        {
            components = new Container();
        }
        public void InitializeComponent()
        {
            components = new Container();
        }

        #region functions

        /// <summary>
        /// Reads the device's settings block and colour block into caller-supplied unmanaged
        /// buffers, which must hold at least 157 and 540 sbytes because the copy loops write
        /// without bounds checks. The exchange is a two-byte request, a 157-byte reply whose first
        /// byte must be 170, a one-byte go-ahead, and then a 540-byte reply. Any timeout or bad
        /// header closes the port and returns false. The buffers may be partly filled when the
        /// second stage fails.
        /// </summary>
        [return: MarshalAs(UnmanagedType.U1)]
        public  unsafe bool TD777_GetSetting(SerialPort serialPort,string COMName, int BaudRate,sbyte * cVFDReadBuff, sbyte * cColorSetBuff)
        {
            int    j,i,k,n;
            byte[] cVFDCmd;
            byte[] cIniSetting;
            byte[] cIniColor;

            cVFDCmd = new byte[2];
            cIniSetting = new byte[157];
            cIniColor = new byte[540];         

            // Sent one byte at a time by the loop below, each followed by a wait until the
            // driver's output buffer is empty.
            cVFDCmd[0] = 27;
	        cVFDCmd[1] = 236;
	
            serialPort.PortName = COMName;

            // Only 0 selects 9600; any other value, negative ones included, selects 19200.
            if (BaudRate == 0)
            {
                serialPort.BaudRate =  9600;
            }
            else
            {
                serialPort.BaudRate = 19200;
            }

            if (CheckComPort(serialPort, true) == false)
            {//check available
            
                serialPort.Close();  // close comport
                return false;
            }
                        
            // port open
            serialPort.Open();
 
            
            // Discarding old input here means the 157-byte threshold below counts only the reply
            // to this request.
            n = serialPort.BytesToRead;
            if ( n > 0 )
            {// recieved data comport data clear
                var cClearBuff = new byte[n];
                serialPort.Read(cClearBuff, 0, n);
            }

            // get setting data
            i = 0;
            do 
            {
	            serialPort.Write(cVFDCmd, i, 1);
    	        while (serialPort.BytesToWrite != 0);
		
                i = i + 1;
            }
	        while (i < 2);
	
            double dTime;
            dTime = Module1.clock();
            bool bReceived = false;
	
            // Waits up to 10000 Module1.clock units for the whole settings block to arrive,
            // breaking out as soon as 157 bytes are buffered.
            while (( Module1.clock() - dTime) <= 10000)
            {
		        Application.DoEvents();   
		        if (serialPort.BytesToRead >= 157) 
                {
			        bReceived = true;
                    break;
                }
            }

            if (bReceived == false)
            {
	            serialPort.Close();  // close comport
                return false;
            }

	        serialPort.Read(cIniSetting, 0, 157);  

	        // 170 is the header byte this protocol expects on a valid reply; anything else aborts
	        // before the caller's buffer is touched.
	        if (cIniSetting[0] != 170)
	        {
		        serialPort.Close();  // close comport
                return false;
	        }

	        // The byte-to-sbyte cast keeps the bit pattern, so values above 127 appear negative to
	        // the caller (200 becomes -56).
	        for ( k = 0; k < 157; k++)
	        {
		        cVFDReadBuff[k] = (sbyte)cIniSetting[k];
	        }


            // Drops anything beyond the 157 bytes just read, so the 540-byte count that follows
            // measures only the colour block.
            n = serialPort.BytesToRead;
            if ( n > 0 )
            {// recieved data comport data clear
                byte[] cClearBuff = new byte[n];
                serialPort.Read(cClearBuff, 0, n);
            }


	        // Echoes byte 0, already checked to be 170, back to the device as the signal to send
	        // the colour block.
	        serialPort.Write(cIniSetting, 0, 1);    
	        while (serialPort.BytesToWrite != 0);

	        // get color set
	
            double dTime1;
            dTime1 = Module1.clock();
            bReceived = false;
	
            // The colour block gets a shorter 5000-unit wait than the settings block.
            while (( Module1.clock() - dTime1) <= 5000)
            {
		        Application.DoEvents();
		        if (serialPort.BytesToRead >= 540) 
                {
			        bReceived = true;
                    break;
                }
            }

            if (bReceived == false)
            {
                serialPort.Close();  // close comport
                return false;
            }
	
	        serialPort.Read(cIniColor, 0, 540);  
		


	        for ( j = 0; j < 540; j++)
	        {
		        cColorSetBuff[j] = (sbyte)cIniColor[j];
	        }

            serialPort.Close();  // close comport

            return true;
        }





        /// <summary>
        /// Sends one 224640-byte image; VFDWriteBuff must hold at least that many bytes, because
        /// Send777ImageData indexes it up to that length. Mode true sends the three-byte command
        /// 28,56,No, which carries a slot number. Mode false sends the two-byte command 28,58. The
        /// command and data both travel at 115200. The port is returned to the default rate before
        /// closing.
        /// </summary>
        [return: MarshalAs(UnmanagedType.U1)]
        public bool ImageFileSend(SerialPort serialPort, 
                                  string COMName, 
                                  int BaudRate, 
                                  ProgressBar SGprogressBar, 
                                  byte[] VFDWriteBuff,
                                  [MarshalAs(UnmanagedType.U1)] bool Mode,
                                  int No)
        {
        
            byte [] cVFDCmd;
            int       nCmdSize;
            byte []  cMsg;

            if (Mode == true)
            {
                cVFDCmd = new byte[3];
                cVFDCmd[0] = 28;
                cVFDCmd[1] = 56;
                // The byte cast keeps only the low eight bits of No, so 260 is sent as 4.
                cVFDCmd[2] = (byte)No;

                cMsg = cVFDCmd;
                nCmdSize = 3;
            }
            else
            {
                cVFDCmd = new byte[2];
    	        cVFDCmd[0] = 28;
	            cVFDCmd[1] = 58;

                cMsg = cVFDCmd;
                nCmdSize = 2;
            }

	        serialPort.PortName = COMName;

            if (BaudRate == 0) 
            {
                serialPort.BaudRate =  9600;
            }
            else
            {
			    serialPort.BaudRate = 19200;
            }        
            // The chosen rate is the display's normal rate, the one ChangeDef returns to on every
            // exit path.
            int nOldBaud = serialPort.BaudRate;

            if (CheckComPort(serialPort, true) == false)
            {//check available
            

                serialPort.Close();  // close comport
                return false;
            }

            // port open
            serialPort.Open();
 

            int  nCnt =  serialPort.BytesToRead;
            if ( nCnt > 0 )
            {// recieved data comport data clear
                var cClearBuff = new byte[nCnt];
                serialPort.Read(cClearBuff, 0, nCnt);
            }

 	        // The rate switch happens before the command, so the command and the image both go out
 	        // at 115200.
 	        if (Change115200(serialPort, true, 10000) == false)
            {// change 115200 bps

                // On this failure path ChangeDef gets a zero timeout and its result is ignored;
                // the port is closed and false returned either way.
                ChangeDef(serialPort, nOldBaud, false, 0);

                serialPort.Close();  // close comport
            
    	        return false;
	        }

            serialPort.Write(cMsg, 0, nCmdSize);
		    while (serialPort.BytesToWrite != 0);

	        if (Send777ImageData(serialPort, VFDWriteBuff, SGprogressBar) == false)
	        { // 777 img data send

		        ChangeDef(serialPort, nOldBaud, false, 0);

                serialPort.Close();  // close comport
            
    	        return false;
	        }


            // The image has already been sent here, yet a failed return to the default rate still
            // makes the method return false.
            if (ChangeDef(serialPort, nOldBaud, true, 10000) == false)
            {// change default bps

                serialPort.Close();  // close comport

                return false;
            }


            serialPort.Close();  // close comport


	        return true;
        }




        /// <summary>
        /// Sends Count images in one 115200 session, row i of VFDWriteBuff going to slot i. Each
        /// row needs at least 224640 columns. The progress bar grows by 224640 per image and is
        /// never reset here, so its Maximum must allow Count times that. Otherwise
        /// ProgressBar.Value throws.
        /// </summary>
        [return: MarshalAs(UnmanagedType.U1)]
        public bool ImageListSend(SerialPort serialPort, 
                                 string COMName, 
                                 int BaudRate,
                                 ProgressBar SGprogressBar, 
                                 byte [,] VFDWriteBuff,
                                 [MarshalAs(UnmanagedType.U1)] bool Mode,
                                 int Count)
        {

            int        i, j;
            byte[] cVFDCmd;

            byte[]	   cMsg;

	        serialPort.PortName = COMName;

            if (BaudRate == 0)
            {
                serialPort.BaudRate =  9600;
            }
            else
            {
				serialPort.BaudRate = 19200;
            }
            int	   nOldBaud = serialPort.BaudRate;


            if (CheckComPort(serialPort, true) == false)
            {//check available

                serialPort.Close();  // close comport
                return false;
            }

            // port open
            serialPort.Open();
  

            int  nCnt =  serialPort.BytesToRead;
            if ( nCnt > 0 )
            {// recieved data comport data clear
                var cClearBuff = new byte[nCnt];
                serialPort.Read(cClearBuff, 0, nCnt);
            }

            if (Change115200(serialPort, true, 10000) == false)
            {// change 115200 bps

                ChangeDef(serialPort, nOldBaud, false, 0);
                serialPort.Close();  // close comport
            
                return false;
            }

	        for (i = 0 ;i < Count; i++)
	        {
		        // Each row is copied into a fresh one-dimensional array because Send777ImageData
		        // takes a flat buffer.
		        cMsg = new byte[224640];
	        
		        for (j = 0; j < 224640; j++)
		        {
			        cMsg[j] = VFDWriteBuff[i,j];
		        }


		        cVFDCmd = new byte[3];

		        cVFDCmd[0] = 28;
    	        cVFDCmd[1] = 56;
	            // The slot is the loop index cast to byte, so with more than 256 images the slot
	            // numbers wrap back to 0.
	            cVFDCmd[2] = (byte)i;

                serialPort.Write(cVFDCmd, 0, 3);
    		    while (serialPort.BytesToWrite != 0);
		        // Any failed image aborts the rest of the list; earlier images have already been
		        // sent.
		        if (Send777ImageData(serialPort, cMsg, SGprogressBar) == false)
		        {// 777 img list data send
			        ChangeDef(serialPort, nOldBaud, false, 0);

                    serialPort.Close();  // close comport
            
                    return false;
		        }
	        } // for bracket close


    	    if (ChangeDef(serialPort, nOldBaud, true, 10000) == false)
            {// change default bps				
                serialPort.Close();  // close comport

                return false;
            }


            serialPort.Close();  // close comport

    	    return true;
        }





        /// <summary>
        /// Sends the four-byte command 28,54,No,0 at the default rate and closes without waiting
        /// for any reply. True therefore means only that the bytes left the driver. The No byte is
        /// truncated to its low eight bits as in ImageFileSend.
        /// </summary>
        [return: MarshalAs(UnmanagedType.U1)]
        public bool VFDGraphicPreview(SerialPort serialPort, string COMName, int BaudRate, int No)
        {

            byte[] cVFDCmd;
            cVFDCmd = new byte[4];
            cVFDCmd[0] = 28;
            cVFDCmd[1] = 54;
            cVFDCmd[2] = (byte)No;
            cVFDCmd[3] = 0;

            serialPort.PortName = COMName;

            if (BaudRate == 0) 
            {
                serialPort.BaudRate =  9600;
            }
            else
            {
				serialPort.BaudRate = 19200;
            }


            if (CheckComPort(serialPort,true) == false)
            {//check available

                serialPort.Close();  // close comport
                return false;
            }

            // port open
            serialPort.Open();
  

            int  nCnt =  serialPort.BytesToRead;
            if ( nCnt > 0 )
            {// recieved data comport data clear
                var cClearBuff = new byte[nCnt];
                serialPort.Read(cClearBuff, 0, nCnt);
            }


	        serialPort.Write(cVFDCmd, 0, 4);

            while (serialPort.BytesToWrite != 0);

            serialPort.Close();  // close comports


	        return true;

        }




        /// <summary>
        /// Writes a firmware image to the device byte by byte with per-word acknowledgements.
        /// VFDCmd must hold at least 12 bytes, and its first four are overwritten with the two
        /// handshake commands, so the caller's array changes. VFDWriteBuff must reach index 0xFFFF.
        /// The port is closed at the end at 115200, with no ChangeDef.
        /// </summary>
        [return: MarshalAs(UnmanagedType.U1)]
        public bool ISP(SerialPort serialPort, 
                        string COMName, 
                        int    BaudRate, 
                        ProgressBar SGprogressBar,
                        byte [] VFDCmd, 
                        byte [] VFDWriteBuff, 
                        [MarshalAs(UnmanagedType.U1)] bool Recovered)
        {

		    int		    i;

		
		    byte []   RetBuff;

            serialPort.PortName = COMName;

            if (BaudRate == 0)
            {
                serialPort.BaudRate =  9600;
            }
            else
            {
			    serialPort.BaudRate = 19200;
            }
            int       nOldBaudRate = serialPort.BaudRate;

            if (CheckComPort(serialPort, true) == false)
            {//check available
            
                serialPort.Close();  // close comport
                return false;
            }

            // port open

            serialPort.Open();

            int        nCnt;

            nCnt =  serialPort.BytesToRead;
            if ( nCnt > 0 )
            {// recieved data comport data clear
                var cClearBuff = new byte[nCnt];
                serialPort.Read(cClearBuff, 0, nCnt);
            }


            // The normal path negotiates 115200 and then sends the 12 entry bytes from VFDCmd one
            // at a time.
            if (Recovered == false)
		    {//normal

    			if (Change115200(serialPort, true, 10000) == false)
        		{// change 115200 bps

                    ChangeDef(serialPort, nOldBaudRate, false, 0);
                    serialPort.Close();  // close comport
	        		return false;
		        }


		        // enter isp mode

		        for( i = 0; i < 12; i++)
		        {
            	    serialPort.Write(VFDCmd, i, 1);     
		            while (serialPort.BytesToWrite != 0);
		        }
		    }
		    else
		    {//recovered

                // The recovered path skips negotiation and the entry bytes and simply reopens at
                // 115200. It relies on the device already being at that rate.
                serialPort.Close();  // close comport

                serialPort.BaudRate = 115200;
                // port open
                serialPort.Open();

 
	        }





            // First handshake command; the device must answer with two separate 170 bytes before
            // the second command is sent.
            VFDCmd[0] = 2;
            VFDCmd[1] = 24;
            VFDCmd[2] = 7;
            VFDCmd[3] = 119;

    	    serialPort.Write(VFDCmd, 0, 4);
		    while (serialPort.BytesToWrite != 0);

            double dTime;
            dTime = Module1.clock();
            bool bReceived = false;
        
            while (( Module1.clock() - dTime) <= 5000)
            {
		        Application.DoEvents();
		        if (serialPort.BytesToRead >= 1)
                {
			        bReceived = true;
                    break;
                }
            }

            if (bReceived == false)
            {
                serialPort.Close();  // close comport
	            return false;
            }

	        RetBuff = new byte[1];
	        serialPort.Read(RetBuff, 0, 1);
	        if (RetBuff[0] != 170)
	        {
                serialPort.Close();  // close comport
		        return false;
	        }

            // The second 170 may arrive later than the first, so it gets its own 5000-unit wait.
            if (CheckComPortBuffSize(serialPort, 1, 5000, true) == false)
            {// buff size check
                serialPort.Close();  // close comport
                return false;
            }

            serialPort.Read(RetBuff, 0, 1);

            if (RetBuff[0] != 170)
            {
                serialPort.Close();  // close comport
		        return false;
	        }


            // Second handshake command, acknowledged by a single 170.
            VFDCmd[0] = 3;
            VFDCmd[1] = 25;
            VFDCmd[2] = 8;
            VFDCmd[3] = 136;


            ComPortWrite(serialPort, VFDCmd, 0, 4);


            if (CheckComPortBuffSize(serialPort, 1, 5000, true) == false)
            {
                serialPort.Close();  // close comport
                return false;
            }


            serialPort.Read(RetBuff, 0, 1);


            if (RetBuff[0] != 170)
            {	
                serialPort.Close();  // close comport
		        return false;
	        }



    	    // Empties input so the first acknowledgement read inside the loop belongs to the first
    	    // data word.
    	    ClearComPortBuff(serialPort);
	
	        // The loop covers 4-byte words from 0xFFFC down to 0x1800: (0xFFFC - 0x1800) / 4 + 1 =
	        // 14848 passes. Each pass is one progress step, so the bar's Maximum must allow that
	        // count.
	        for (i = 0xfffC; i >= 0x1800; i -= 4)
	        {
		        // The first word goes out without waiting; every later word first waits for the
		        // acknowledgement of the previous one.
		        if (i != 0xfffC)
		        {
                    if (CheckComPortBuffSize(serialPort, 1, 5000, true) == false)
                    {// buff size check
                        serialPort.Close();  // close comport

                        return false;
                    }
                    

                    int  nRead;
                    byte [] BuffTemp;

                    nRead = serialPort.BytesToRead;
            		BuffTemp = new byte[nRead];
		            // Everything buffered is read, but only the first byte is checked against 170.
		            serialPort.Read(BuffTemp, 0, nRead);
                    
		            if (BuffTemp[0] != 170)
		            {	
                        serialPort.Close();  // close comport
        		        return false;
        	        }

        	    }


		        // Each word is sent highest address first: i+3, i+2, i+1, then i.
		        ComPortWrite(serialPort, VFDWriteBuff, i + 2 + 1, 1);
		        ComPortWrite(serialPort, VFDWriteBuff, i + 2 + 0, 1);
		        ComPortWrite(serialPort, VFDWriteBuff, i + 2 - 1, 1);
		        ComPortWrite(serialPort, VFDWriteBuff, i, 1);

                SGprogressBar.Value = SGprogressBar.Value + 1;
                Application.DoEvents();
            }


	        // After the loop i equals 0x1800 - 4 = 0x17FC, so these four writes send bytes 0x17FF
	        // down to 0x17FC. No acknowledgement is awaited before them or after them.
	        ComPortWrite(serialPort, VFDWriteBuff, i + 3, 1);
	        ComPortWrite(serialPort, VFDWriteBuff, i + 2, 1);
	        ComPortWrite(serialPort, VFDWriteBuff, i + 1, 1);
	        ComPortWrite(serialPort, VFDWriteBuff, i, 1);

	        serialPort.Close();  // close comport

	        return true;
        }




        /// <summary>
        /// Sends 28,62,3 at the current rate, waits up to TimeOut for any reply, and discards that
        /// reply. It then reopens the port at 115200 and waits for a byte at the new rate. On false
        /// the port is left open at 115200 and the caller must close it. ShowMessage is not read.
        /// </summary>
        [return: MarshalAs(UnmanagedType.U1)]
        private bool Change115200(SerialPort serialPort, [MarshalAs(UnmanagedType.U1)] bool ShowMessage, int TimeOut)
        {
            byte[] VFDCmd;
            VFDCmd = new byte[3];
            VFDCmd[0] = 28;
            VFDCmd[1] = 62;
            VFDCmd[2] = 3;


            serialPort.Write(VFDCmd, 0, 3);
            while (serialPort.BytesToWrite != 0);
        

            double dTime;
            dTime = Module1.clock();
            bool bReceived = false;
        
            while (( Module1.clock() - dTime) <= TimeOut)
            {
		        Application.DoEvents();
		        if (serialPort.BytesToRead >= 1)
                {
			        bReceived = true;
                    break;
                }
            }

            if (bReceived == false)
            {
                // With no reply at the old rate, the wait at the new rate is cut to 1000 units
                // instead of the full TimeOut.
                TimeOut = 1000;
            }

            int n;
            
            n = serialPort.BytesToRead;
            if ( n > 0 )
            {// recieved data comport data clear
                var cClearBuff = new byte[n];
                serialPort.Read(cClearBuff, 0, n);
            }


    	    // The rate is switched with the port closed and then the port is reopened; any bytes
    	    // still in flight at the old rate are lost.
    	    serialPort.Close();  


	        serialPort.BaudRate = 115200;
 

            serialPort.Open();
            double dTime1;
            dTime1 = Module1.clock();
            bReceived = false;
        
            while (( Module1.clock() - dTime1) <= TimeOut)
            {
		        Application.DoEvents();
		        if (serialPort.BytesToRead >= 1)
                {
			        bReceived = true;
                    break;
                }
            }

            if (bReceived == false)
            {
        	    return false;
            }

            n = serialPort.BytesToRead;
            if ( n > 0 )
            {// recieved data comport data clear
                var cClearBuff = new byte[n];
                serialPort.Read(cClearBuff, 0, n);
            }


	        return true;
        }






        /// <summary>
        /// Mirrors Change115200 with command 28,62,4, moving the port back to BaudRate, the
        /// caller's default rate. When no reply arrives within TimeOut it returns false before
        /// closing, so the port stays at 115200. With a TimeOut of 0, as on the error paths, the
        /// wait can only succeed if a byte is already buffered.
        /// </summary>
        [return: MarshalAs(UnmanagedType.U1)]
        private bool ChangeDef(SerialPort serialPort, int BaudRate, [MarshalAs(UnmanagedType.U1)] bool ShowMessage, int TimeOut)
        {
            byte[] VFDCmd;
            VFDCmd = new byte[3];
            VFDCmd[0] = 28;
            VFDCmd[1] = 62;
            VFDCmd[2] = 4;



            serialPort.Write(VFDCmd, 0, 3);
            while (serialPort.BytesToWrite != 0);
         


            double dTime;
            dTime = Module1.clock();
            bool bReceived = false;
        
            while ((Module1.clock() - dTime) <= TimeOut)
            {
                Application.DoEvents();
                if (serialPort.BytesToRead >= 1)
                {
                    bReceived = true;
                    break;
                }
            }

            if (bReceived == false)
            {
                return false;
            }

            int n;
            n = serialPort.BytesToRead;
            if ( n > 0 )
            {// recieved data comport data clear
                var cClearBuff = new byte[n];
                serialPort.Read(cClearBuff, 0, n);
            }

            // After the close and reopen, a second byte at the restored rate is required before
            // the method reports success.
            serialPort.Close();

            serialPort.BaudRate = BaudRate;

            serialPort.Open();

            double dTime1;
            dTime1 = Module1.clock();
            bReceived = false;
        
            while (( Module1.clock() - dTime1) <= TimeOut)
            {
		        Application.DoEvents();
		        if (serialPort.BytesToRead >= 1)
                {
			        bReceived = true;
                    break;
                }
            }

            if (bReceived == false)
            {
        	    return false;
            }

            n = serialPort.BytesToRead;
            if ( n > 0 )
            {// recieved data comport data clear
                var cClearBuff = new byte[n];
                serialPort.Read(cClearBuff, 0, n);
            }

	        return true;
        }




        /// <summary>
        /// Streams exactly 224640 bytes of cColorBGR12 after the device signals readiness. The data
        /// goes out in 512-byte pieces, each followed by a wait of up to 5000 units for any reply.
        /// Reply contents are read and discarded without being checked.
        /// </summary>
        [return: MarshalAs(UnmanagedType.U1)]
        private bool Send777ImageData(SerialPort serialPort, byte [] cColorBGR12, ProgressBar SGprogressBar)
        {
	        int	             nCmdSize;
	        int	             m;
	        int	             n;
	        int	             nTxSize;

	        byte[]    cVFDReadBuff;

            double dTime;
            dTime = Module1.clock();
            bool bReceived = false;
        

            // The first reply after the caller's image command is treated as the ready signal and
            // discarded.
            while ((Module1.clock() - dTime) <= 10000)
            {
		        Application.DoEvents();
		        if (serialPort.BytesToRead >= 1)
                {
			        bReceived = true;
                    break;
                }
            }

            if (bReceived == false)
            {
        	    return false;
            }

	        m = serialPort.BytesToRead;
		    cVFDReadBuff = new byte[m];
	        serialPort.Read(cVFDReadBuff, 0, m);

	

	        n = 0;
	        nCmdSize = 224640;

	        do 
	        {
		        // For example, after 438 full pieces n is 224256 and n + 512 = 224768, which is
		        // not below 224640. nTxSize then takes the remaining nCmdSize of 384, and nCmdSize
		        // ends at -128, which ends the loop after 439 writes.
		        if ((n + 512) < 224640)
		        {
			        nTxSize = 512;
		        }
		        else
		        {
			        nTxSize = nCmdSize;
		        }	


		        serialPort.Write(cColorBGR12, n, nTxSize);
		        while (serialPort.BytesToWrite != 0);


                
                // The progress bar grows by the bytes sent, 224640 per image in total, so its
                // Maximum must cover that.
                SGprogressBar.Value = SGprogressBar.Value + nTxSize;


                double dTime1;   
                dTime1 = Module1.clock();
                bool bAck = false;


                while (( Module1.clock() - dTime1) <=  5000)
                {
		            Application.DoEvents();   
		            if (serialPort.BytesToRead >= 1)
                    {
			            bAck = true;
                        break;
                    }
                }

                if (bAck == false)
                {
		            return false;
                }
	
		        m = serialPort.BytesToRead;
		        cVFDReadBuff = new byte[m];
	            serialPort.Read(cVFDReadBuff, 0, m);


		        // The piece counters always advance by 512, even after the shorter final piece;
		        // this only matters for the loop exit.
		        n = n + 512;
		        nCmdSize = nCmdSize - 512;
	
	        } while (nCmdSize > 0);

	        return true;
        }


	



        /// <summary>
        /// Only sets the port name and default rate; it neither checks nor opens the port.
        /// </summary>
        public void EnterFunction(SerialPort serialPort, string COMName, int BaudRate)
        {
            
            serialPort.PortName = COMName;

            if (BaudRate == 0) 
            {
                serialPort.BaudRate =  9600;
            }
            else
            {
		        serialPort.BaudRate = 19200;
            }

        }

        public void ExitFunction(SerialPort serialPort)
        {
            serialPort.Close();  // close comport
        }


        /// <summary>
        /// Polls until at least BuffSize bytes are buffered or TimeOut Module1.clock units pass. It
        /// reads nothing, so the bytes stay for the caller. Show is not read.
        /// </summary>
        [return: MarshalAs(UnmanagedType.U1)]
        public bool CheckComPortBuffSize(SerialPort serialPort,
                                      int BuffSize,
                                      int TimeOut,
                                      [MarshalAs(UnmanagedType.U1)] Boolean Show)
        {
            	
            double dTime;
        
            dTime = Module1.clock();
        
            while (( Module1.clock() - dTime) <= TimeOut)
            {
		        Application.DoEvents();
		        if (serialPort.BytesToRead >= BuffSize)
                {
			        return true;
                }
            }

	        return false;
        }
    
        /// <summary>
        /// Reads and discards whatever is buffered right now; bytes arriving a moment later are not
        /// caught. It always returns true.
        /// </summary>
        [return: MarshalAs(UnmanagedType.U1)]
        public bool ClearComPortBuff(SerialPort serialPort)
        {
	        int	    nBuffSize;
            byte[]  cRecieveBuff;

            nBuffSize = serialPort.BytesToRead;
            cRecieveBuff = new byte[nBuffSize];
            if (nBuffSize > 0)
            {
		        serialPort.Read(cRecieveBuff, 0, nBuffSize);
            }

	        return true;
        }


        /// <summary>
        /// Blocks until the driver's output buffer is empty, so consecutive calls send bytes
        /// strictly in call order. It always returns true.
        /// </summary>
        [return: MarshalAs(UnmanagedType.U1)]
        public bool ComPortWrite(SerialPort serialPort,
                                byte [] Buff,
                                int Offset,
                                int BuffSize)
        {

	        serialPort.Write(Buff, Offset, BuffSize);
	        while (serialPort.BytesToWrite != 0);

            return true;
        }




        /// <summary>
        /// Sends the two bytes 27,64 at the default rate and closes without reading a reply. True
        /// means the port opened and the bytes were written.
        /// </summary>
        [return: MarshalAs(UnmanagedType.U1)]
        public bool Send1B40(SerialPort serialPort, string COMName, int BaudRate)
        {

            int nRead;
	
            byte[] cVFDCmd;
            cVFDCmd = new byte[2];
            cVFDCmd[0] = 27;
            cVFDCmd[1] = 64;


	        serialPort.PortName = COMName;

            if (BaudRate == 0) 
            {
                serialPort.BaudRate =  9600;
            }
            else
            {
		        serialPort.BaudRate = 19200;
            }


            if (CheckComPort(serialPort, true) == false)
            {//check available

                serialPort.Close();  // close comport
                return false;
            }

            // port open
            serialPort.Open();
            
            nRead = serialPort.BytesToRead;
            if ( nRead > 0 )
            {// recieved data comport data clear
                var cClearBuff = new byte[nRead];
            	serialPort.Read(cClearBuff, 0, nRead);
            }


            serialPort.Write(cVFDCmd, 0, 2);
            while (serialPort.BytesToWrite != 0) ;


            serialPort.Close();  // close comport

            return true;
    
        }


        /// <summary>
        /// Copies exactly 768 bytes from the caller's pointer, which must be valid for that length.
        /// It sends them unchanged at the default rate as a single write, with no reply awaited.
        /// </summary>
        [return: MarshalAs(UnmanagedType.U1)]
        public unsafe bool Send1B65(SerialPort serialPort, string COMName, int BaudRate, sbyte * cVFDWriteBuff)
        {

	        byte[] cMsg;

            int nRead;
            int i;

            cMsg = new byte[768];
            for (i = 0; i < 768; i++)
            {
                cMsg[i] = (byte)cVFDWriteBuff[i];
            }


            serialPort.PortName = COMName;

            if (BaudRate == 0) 
            {
                serialPort.BaudRate =  9600;
            }
            else
            {
		        serialPort.BaudRate = 19200;
            }


            if (CheckComPort(serialPort, true) == false)
            {//check available

                serialPort.Close();  // close comport
                return false;
            }
            // port open
            serialPort.Open();
			
			
            nRead = serialPort.BytesToRead;
            if ( nRead > 0 )
            {// recieved data comport data clear
                var cClearBuff = new byte[nRead];
            	serialPort.Read(cClearBuff, 0, nRead);
            }


            serialPort.Write(cMsg, 0, cMsg.Length);
            while (serialPort.BytesToWrite != 0);

            serialPort.Close();  // close comport

            return true;

        }

        #endregion // functions
    }
}
