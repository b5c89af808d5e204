using System;
using System.IO;
using System.IO.Ports;
using System.Runtime.InteropServices;

namespace MeldeVio
{
    public partial class COMMONCOM
    {
        /// <summary>
        /// True when the port named in serialPort.PortName exists and opens; it is left closed.
        /// ShowMessage is not used.
        /// </summary>
        [return: MarshalAs(UnmanagedType.U1)]
        public bool CheckComPort(SerialPort serialPort, [MarshalAs(UnmanagedType.U1)] bool ShowMessage)
        {
            if (Array.IndexOf(SerialPort.GetPortNames(), serialPort.PortName) < 0)
            {
                return false;
            }

            try
            {
                serialPort.Open();
            }
            catch (IOException)
            {
                return false;
            }
            catch (UnauthorizedAccessException)
            {
                return false;
            }

            serialPort.Close();  // close comport
            return true;
        }

        /// <summary>
        /// Sends the characters of Text, one byte each, at the normal rate; no reply is awaited.
        /// </summary>
        [return: MarshalAs(UnmanagedType.U1)]
        public bool SendText(SerialPort serialPort, string COMName, int BaudRate, string Text)
        {
            byte[] cMsg = new byte[Text.Length];
            for (int i = 0; i < Text.Length; i++)
            {
                cMsg[i] = (byte)Text[i];
            }

            return SendMessage(serialPort, COMName, BaudRate, cMsg);
        }

        /// <summary>
        /// Sends Text read as pairs of hex digits, spaces between them allowed ("1B 40 41" is three
        /// bytes). Text that is not pairs of hex digits sends nothing and gives false.
        /// </summary>
        [return: MarshalAs(UnmanagedType.U1)]
        public bool SendHEX(SerialPort serialPort, string COMName, int BaudRate, string Text)
        {
            string cHex = Text.Replace(" ", "");
            if (cHex.Length % 2 != 0)
            {
                return false;
            }

            byte[] cMsg = new byte[cHex.Length / 2];
            for (int i = 0; i < cHex.Length; i += 2)
            {
                if (!Uri.IsHexDigit(cHex[i]) || !Uri.IsHexDigit(cHex[i + 1]))
                {
                    return false;
                }
                cMsg[i / 2] = Convert.ToByte(cHex.Substring(i, 2), 16);
            }

            return SendMessage(serialPort, COMName, BaudRate, cMsg);
        }

        [return: MarshalAs(UnmanagedType.U1)]
        private bool SendMessage(SerialPort serialPort, string COMName, int BaudRate, byte[] cMsg)
        {
            EnterFunction(serialPort, COMName, BaudRate);

            if (CheckComPort(serialPort, true) == false)
            {//check available

                serialPort.Close();  // close comport
                return false;
            }

            // port open
            serialPort.Open();
            ClearComPortBuff(serialPort);
            ComPortWrite(serialPort, cMsg, 0, cMsg.Length);
            ExitFunction(serialPort);

            return true;
        }
    }
}
