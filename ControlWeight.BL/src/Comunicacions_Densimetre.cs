/*
 * Talks to a device over a second static SerialPort, kept apart from the one in
 * Comunicacions_Bascula and configured from PORT_2, BAU_2 and NUMBITS_2. InitSerialPort must open
 * the port before LecturaBufferTargeta reads a reply or GravacioBufferTargeta writes a Targeta.
 * CloseSerialPort disposes the port and clears the field. Targeta carries the card fields, which
 * are checked and then sent as text commands. Exceptions are caught and written to the console,
 * then turned into false or the text read so far.
 */
using System;
using System.Linq;
using System.IO.Ports;
using System.Threading;
using System.Configuration;

namespace ControlWeight.BL
{
    public class Comunicacions_Densimetre
    {
        #region .. SerialPort ..
        /// <summary>
        /// Shared by all the port methods of this class. It is null before InitSerialPort and again
        /// after CloseSerialPort.
        /// </summary>
        public static SerialPort _serialPort;
        #endregion

        #region .. Metodes Serial Port Densimetre ..
        /// <summary>
        /// Same rules as the scale's InitSerialPort: it returns true when already open, and false
        /// when the configuration or Open fails.
        /// </summary>
        public static bool InitSerialPort()
        {
            bool bRetorn = true;
            try
            {
                string PORT2 = ConfigurationManager.AppSettings["PORT_2"];

                // As for the scale, PORT_2 is read on every call but used only when the port
                // object is created.
                if (_serialPort == null)
                {
                    _serialPort = new SerialPort(PORT2);
                }

                if (!_serialPort.IsOpen)
                {
                    _serialPort.BaudRate = Convert.ToInt32(ConfigurationManager.AppSettings["BAU_2"]);
                    _serialPort.DataBits = Convert.ToInt32(ConfigurationManager.AppSettings["NUMBITS_2"]);
                    _serialPort.StopBits = StopBits.One;
                    _serialPort.Parity = Parity.None;
                    _serialPort.Handshake = Handshake.None;
                    // Timeouts are in milliseconds, so each blocking read or write can wait up to
                    // 500 seconds.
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
            // Returns true when there is no port. When closing throws, the field stays set and
            // false is returned.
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
        public static string LecturaBufferTargeta()
        {
            string tRetorn = "";

            try
            {
                // The first ReadExisting drains what is waiting. After the two-second pause, if
                // any bytes have come in, a full line replaces that text.
                tRetorn = _serialPort.ReadExisting();
                Thread.Sleep(2000);
                if (_serialPort.BytesToRead > 0)
                {
                    // leemos la línea
                    tRetorn = _serialPort.ReadLine();
                    // Takes characters 4 to 9 of the line, so "0123ABCDEF99" gives "ABCDEF". A
                    // shorter line throws, and the caught path returns the whole line.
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
        /// <summary>
        /// Sends two write commands to the reader, for Block0 and Block1 of tg.Sector, and gathers
        /// the replies in sRetorn. Returns false, with nothing sent, when a field of the card is
        /// empty, and false when the port fails (the exception is logged to the console).
        /// </summary>
        public static bool GravacioBufferTargeta(Comunicacions_Densimetre.Targeta tg)
        {
            string sRetorn = "";
            string sComanda;
            // Only sList[0] is used. It stays null while every checked field is filled, and any
            // value set in it ends the method with false before anything is sent.
            string[] sList = new string[5];

            // Fields are checked in order and the first empty one sets the code, so a card missing
            // both DataEntrada and Sector reports "1". All four blocks must be non-empty.
            try
            {
                // Revisem la informació de la targeta de chip a gravar
                #region .. Revisar la informació a gravar
                if (string.IsNullOrEmpty(tg.DataEntrada))
                {
                    sList[0] = "1";
                }
                else if (string.IsNullOrEmpty(tg.Entrada))
                {
                    sList[0] = "2";
                }
                else if (string.IsNullOrEmpty(tg.Matricula))
                {
                    sList[0] = "3";
                }
                else if (string.IsNullOrEmpty(tg.Palada))
                {
                    sList[0] = "6";
                }
                else if (string.IsNullOrEmpty(tg.Sector))
                {
                    sList[0] = "7";
                }
                else if (string.IsNullOrEmpty(tg.Block0) || string.IsNullOrEmpty(tg.Block1) ||
                    string.IsNullOrEmpty(tg.Block2) || string.IsNullOrEmpty(tg.Block3)
                    )
                {
                    sList[0] = "8";
                }

                if (sList[0] != null)
                {
                    return false;
                }
                #endregion

                // Gravem la informació a la targeta del usuari
                #region .. Operació de gravació a la targeta del usuari..

                // Gravem el sector 1

                sComanda = "Qsl" + tg.Sector + "aaffffffffffffw" + tg.Block0 + "\r\n";
                // With Sector "2" and Block0 "B0", the text sent is "Qsl2aaffffffffffffwB0" plus
                // "\r\n", followed by the port's NewLine.
                _serialPort.WriteLine(sComanda);
                // The flush waits until the command is sent. ReadExisting returns only what the
                // reader has answered so far, with no wait after the write.
                _serialPort.BaseStream.Flush();
                sRetorn = sRetorn + _serialPort.ReadExisting();

                // The second command carries Block1 for the same sector and starts with "l" alone,
                // without the leading "Qs" of the first command.
                sComanda = "l" + tg.Sector + "aaffffffffffffw" + tg.Block1 + "\r\n";
                _serialPort.WriteLine(sComanda);
                _serialPort.BaseStream.Flush();
                sRetorn = sRetorn + _serialPort.ReadExisting();

                // A further flush and read collect any reply to the second command that arrived
                // after the previous ReadExisting.
                _serialPort.BaseStream.Flush();
                sRetorn = sRetorn + _serialPort.ReadExisting();


                Thread.Sleep(2000);
                if (_serialPort.BytesToWrite > 0)
                {
                    _serialPort.WriteLine(sRetorn);
                }


                #endregion
                // True means both commands were written without an exception; the replies gathered
                // in sRetorn are not checked for success.
                return true;
            }
            catch (Exception e)
            {
                Console.WriteLine(e.ToString());
                return false;
            }
        }
        #endregion

        #region .. Classes del Densimetre..
        /// <summary>
        /// Holds the card fields with no validation of its own; GravacioBufferTargeta decides which
        /// fields must be set. Each property only reads or writes its backing field.
        /// </summary>
        public class Targeta
        {
            private string _DataEntrada;
            private string _Entrada;
            private string _Matricula;
            /// <summary>
            /// Remolc is the one field GravacioBufferTargeta does not require.
            /// </summary>
            private string _Remolc;
            private string _Palada;
            private string _Sector;
            private string _Block0;
            private string _Block1;
            private string _Block2;
            private string _Block3;

            public string DataEntrada
            {
                get { return _DataEntrada; }
                set { _DataEntrada = value; }
            }
            public string Entrada
            {
                get { return _Entrada; }
                set { _Entrada = value; }
            }
            public string Matricula
            {
                get { return _Matricula; }
                set { _Matricula = value; }
            }
            public string Remolc
            {
                get { return _Remolc; }
                set { _Remolc = value; }
            }
            public string Palada
            {
                get { return _Palada; }
                set { _Palada = value; }
            }
            public string Sector
            {
                get { return _Sector; }
                set { _Sector = value; }
            }
            public string Block0
            {
                get { return _Block0; }
                set { _Block0 = value; }
            }
            public string Block1
            {
                get { return _Block1; }
                set { _Block1 = value; }
            }
            public string Block2
            {
                get { return _Block2; }
                set { _Block2 = value; }
            }
            public string Block3
            {
                get { return _Block3; }
                set { _Block3 = value; }
            }
        }
        #endregion

    }
}
