using System;
using System.IO.Ports;

namespace ADMIN.SERIAL_PORT
{
    /// <summary>
    /// Serial port settings kept in the Config INI, section "SERIAL_PORT", and applied to a SerialPort.
    /// </summary>
    public static class SerialPortCFG
    {
        static string sect = "SERIAL_PORT";
        public static int defaultBaud = 115200;
        public static string PortName = "COM1";
        public static int BaudRate = defaultBaud;
        /// <summary>
        /// Message of the last failed InitCom/CloseCom.
        /// </summary>
        public static string LastError = "";

        public static void ReadCFG()
        {
            PortName = Config.ReadValue(sect, "PortName", "COM1");
            BaudRate = Config.ReadIntValue(sect, "BaudRate", defaultBaud);
        }

        public static void SaveCFG()
        {
            Config.WriteValue(sect, "PortName", PortName);
            Config.WriteValue(sect, "BaudRate", BaudRate);
        }

        /// <summary>
        /// Applies PortName and BaudRate, 8N1, no handshake, to the port; with open = true it also (re)opens it.
        /// Returns false and sets LastError instead of throwing.
        /// </summary>
        public static bool InitCom(SerialPort port, bool open)
        {
            try
            {
                // The name of an open port cannot be changed.
                if (port.IsOpen && (open || port.PortName != PortName))
                    port.Close();
                port.PortName = PortName;
                port.BaudRate = BaudRate;
                port.DataBits = 8;
                port.Parity = Parity.None;
                port.StopBits = StopBits.One;
                port.Handshake = Handshake.None;
                if (open)
                    port.Open();
                LastError = "";
                return true;
            }
            catch (Exception ex)
            {
                LastError = ex.Message;
                return false;
            }
        }

        /// <summary>
        /// Closes the port. Returns false and sets LastError instead of throwing.
        /// </summary>
        public static bool CloseCom(SerialPort port)
        {
            try
            {
                if (port.IsOpen)
                    port.Close();
                LastError = "";
                return true;
            }
            catch (Exception ex)
            {
                LastError = ex.Message;
                return false;
            }
        }
    }
}
