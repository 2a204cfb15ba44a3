/*
 * Device tests over serial ports: the scale and the card reader each open, read a fixed value and
 * close through static port fields, so they share state with any other code that uses those
 * classes.
 */
using System.IO;
using System.IO.Ports;
using ControlWeight.BL;
using Xunit;

namespace ControlWeight.Tests
{
    /// <summary>
    /// J17, J18 and J22 against the device stand-ins at PORT_1 (scale) and PORT_2 (card reader),
    /// and a port where no device is.
    /// </summary>
    public class SerialTests
    {
        [Fact]
        public void J17J18BasculaConnectsReadsAndDisconnects()
        {
            Assert.True(Comunicacions_Bascula.InitSerialPort());
            Assert.True(Comunicacions_Bascula._serialPort.IsOpen);
            Assert.Equal("024000", Comunicacions_Bascula.LecturaBufferBascula());
            Assert.True(Comunicacions_Bascula.CloseSerialPort());
            Assert.Null(Comunicacions_Bascula._serialPort);
        }

        [Fact]
        public void BasculaAbsentNoConnecta()
        {
            // Pre-setting the static field to a path with no device makes InitSerialPort use that
            // port and report false. The finally block puts null back so later tests are not left
            // with it.
            Comunicacions_Bascula._serialPort = new SerialPort("/tmp/controlweight/cap-dispositiu");
            try
            {
                Assert.False(Comunicacions_Bascula.InitSerialPort());
            }
            finally
            {
                Comunicacions_Bascula._serialPort = null;
            }
        }

        [Fact]
        public void J22TargetaReadAndWritten()
        {
            Assert.True(Comunicacions_Densimetre.InitSerialPort());
            Assert.Equal("004711", Comunicacions_Densimetre.LecturaBufferTargeta());
            var targeta = new Comunicacions_Densimetre.Targeta
            {
                DataEntrada = "13/12/2026", Entrada = "7", Matricula = "1234ABC", Palada = "3", Sector = "2",
                Block0 = "00112233445566778899AABBCCDDEEFF", Block1 = "FFEEDDCCBBAA99887766554433221100", Block2 = "0", Block3 = "0"
            };
            Assert.True(Comunicacions_Densimetre.GravacioBufferTargeta(targeta));
            // An empty sector makes the write return false.
            targeta.Sector = "";
            Assert.False(Comunicacions_Densimetre.GravacioBufferTargeta(targeta));
            Assert.True(Comunicacions_Densimetre.CloseSerialPort());
            string rebut = File.ReadAllText("/tmp/controlweight/targeta.log");
            Assert.Contains("Qsl2aaffffffffffffw00112233445566778899AABBCCDDEEFF\r\n", rebut);
            Assert.Contains("l2aaffffffffffffwFFEEDDCCBBAA99887766554433221100\r\n", rebut);
            // The command that the empty sector would have produced never reaches the reader.
            Assert.DoesNotContain("Qslaaff", rebut);
            targeta.Sector = "2";
            // After CloseSerialPort, even a valid card fails to write.
            Assert.False(Comunicacions_Densimetre.GravacioBufferTargeta(targeta));
        }
    }
}
