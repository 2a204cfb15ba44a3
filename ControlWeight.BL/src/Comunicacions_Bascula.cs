/*
 * Drives the serial link to the scale through one static SerialPort that every caller shares.
 * InitSerialPort must run before LecturaBufferBascula. CloseSerialPort disposes the port and
 * clears the field, so the next InitSerialPort builds a new port from the settings. Errors are
 * caught and written to the console, so callers see false or whatever text had been read.
 */
using System;
using System.IO.Ports;
using System.Threading;
using System.Configuration;

namespace ControlWeight.BL
{
    public class Comunicacions_Bascula
    {

        #region .. SerialPort ..
        /// <summary>
        /// Null until the first InitSerialPort and again after CloseSerialPort. A read made while
        /// it is null throws a NullReferenceException, which is caught, and the read returns an
        /// empty string.
        /// </summary>
        public static SerialPort _serialPort;
        #endregion

        #region .. Metodes Serial Port Bascula ..
        /// <summary>
        /// Opens the port named by PORT_1 at the BAU_1 rate and NUMBITS_1 data bits, 8N1-style with
        /// no handshake. Returns true when the port was already open. A missing or non-numeric
        /// setting, or a port that cannot be opened, throws inside the try and returns false.
        /// </summary>
        public static bool InitSerialPort()
        {
            bool bRetorn = true;
            try
            {
                string PORT1 = ConfigurationManager.AppSettings["PORT_1"];

                // The PORT_1 name is used only when the port object is created. A port that exists
                // but failed to open keeps its old name on the next call.
                if (_serialPort == null)
                {
                    _serialPort = new SerialPort(PORT1);
                }

                if (!_serialPort.IsOpen)
                {
                    _serialPort.BaudRate = Convert.ToInt32(ConfigurationManager.AppSettings["BAU_1"]);
                    _serialPort.DataBits = Convert.ToInt32(ConfigurationManager.AppSettings["NUMBITS_1"]);
                    _serialPort.StopBits = StopBits.One;
                    _serialPort.Parity = Parity.None;
                    _serialPort.Handshake = Handshake.None;
                    // SerialPort timeouts are in milliseconds, so a blocking read or write waits
                    // up to 500 seconds.
                    _serialPort.ReadTimeout = 500000;
                    _serialPort.WriteTimeout = 500000;

                    _serialPort.Open();

                    if (_serialPort.IsOpen)
                    {
                        bRetorn = true;
                    }
                    else
                    {
                        bRetorn = false;
                    }
                }
                return bRetorn;
            }
            catch (Exception e)
            {
                Console.WriteLine(e.ToString());
                bRetorn = false;
                return bRetorn;
            }
        }
        public static bool CloseSerialPort()
        {
            bool bRetorn = true;
            // A null port counts as already closed and returns true. When closing throws, the
            // field stays set, so a later call can retry.
            if (_serialPort != null)
            {
                try
                {
                    if (_serialPort.IsOpen) _serialPort.DiscardInBuffer();
                    _serialPort.Close();
                    _serialPort.Dispose();
                    _serialPort = null;
                    bRetorn = true;
                }
                catch (Exception)
                {
                    bRetorn = false;
                }
            }
            return bRetorn;
        }
        public static string LecturaBufferBascula()
        {
            string tRetorn = "";

            try
            {
                // Whatever is already buffered is taken first. It becomes the result only when no
                // further bytes arrive during the two-second wait.
                tRetorn = _serialPort.ReadExisting();
                Thread.Sleep(2000);
                if (_serialPort.BytesToRead > 0)
                {
                    // leemos la línea
                    tRetorn = _serialPort.ReadLine();
                    // Keeps six characters from index 4, so the line "abcd123456xy" gives
                    // "123456". A line shorter than ten characters throws here, and the catch then
                    // returns the whole line already read.
                    tRetorn = tRetorn.Substring(4, 6);

                }
                return tRetorn;
            }
            catch (Exception e)
            {
                Console.WriteLine(e.ToString());
            }
            return tRetorn;

        }


        #endregion

    }
}
