/*
 * Tests the multi-step flows behind the transport, densimeter and data-load screens, mixing
 * business-layer helpers with direct client calls on one database. The assembly attribute below
 * turns off parallel runs for every test class in this assembly, so these tests, the service tests
 * and the serial tests never run at once over the shared database, ports and static fields. J19
 * builds its movements with the catalogue codes that J16 adds, and neither test removes those
 * catalogue rows.
 */
using System;
using System.IO;
using System.Linq;
using ControlWeight.BL;
using ControlWeight.BL.ServiceReference1;
using ControlWeight.WCF;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace ControlWeight.Tests
{
    /// <summary>
    /// J16, J19 and J20: the BL and client calls that frmDadesTransport, frmDensimetre and frmCarregaDades make.
    /// </summary>
    public class TransportTests
    {
        private readonly ServicioControlWeightClient client = new ServicioControlWeightClient();

        /// <summary>
        /// Builds a movement filled with the J16 catalogue codes and a 24000 entry weight, leaving
        /// NumeroDia and nMovim to the caller.
        /// </summary>
        private static Movimiento Moviment(DateTime dia, string matricula, string tipusCarrega)
        {
            return new Movimiento
            {
                Fabrica = "01", Fecha = dia, Matricula = matricula, TipoCarga = tipusCarrega, Transportista = "J16T", Proveedor = "J16P",
                Articulo = "J16A", Tipo_Unidad = "J16U", Lugar_Descarga = "J16L", Tipo_Camion = "E", Tipo_Portes = "P", PesoEntrada = 24000
            };
        }

        [Fact]
        public void J16DadesTransport()
        {
            Assert.True(client.AfegirTipusCarrega(new TipoCarga { Fabrica = "01", Codigo = "J16C", Descripcion = "Fusta" }));
            Assert.True(client.AfegirTransportista(new Transportista { Fabrica = "01", Codigo = "J16T", Descripcion = "Transports" }));
            Assert.True(client.AfegirProveidor(new Proveedor { Fabrica = "01", Codigo = "J16P", Descripcion = "Serradora" }));
            Assert.True(client.AfegirArticle(new Articulo { Fabrica = "01", Codigo = "J16A", Descripcion = "Pi" }));
            Assert.True(client.AfegirUnitatMesura(new Unidad { Fabrica = "01", Codigo = "J16U", Descripcion = "Kg" }));
            Assert.True(client.AfegirLlocDescarrega(new LugarDescarga { Fabrica = "01", Codigo = "J16L", Descripcion = "Pati" }));
            Assert.Contains(client.LlistaTipusCarrega(), t => t.Codigo == "J16C");
            Assert.Contains(client.LlistaArticles("D"), a => a.Codigo == "J16A");

            var dia = new DateTime(2021, 6, 16);
            // The date is in the past, and DataSuperiorActual accepts any day up to today.
            Assert.True(GestioMoviments.DataSuperiorActual(dia.ToString()));
            foreach (var matricula in new[] { "J16-1", "J16-2" })
            {
                var moviment = Moviment(dia, matricula, "J16C");
                // ProperNombreEntrada gives the next entry number for the day: 1 for the first
                // insert, 2 for the second, and 3 once both exist.
                moviment.NumeroDia = GestioMoviments.ProperNombreEntrada(dia);
                Assert.True(GestioMoviments.GravarRegistre("I", moviment));
            }
            var primer = client.ConsultarMovimentsDia(dia).Single(m => m.NumeroDia == 1);
            var actualitzat = Moviment(dia, "J16-1", "J16C");
            actualitzat.NumeroDia = 1;
            // "U" finds the row by nMovim, so the new object carries the key read back from the
            // service.
            actualitzat.nMovim = primer.nMovim;
            actualitzat.PesoSalida = 9000;
            actualitzat.Diferencia = 15000;
            Assert.True(GestioMoviments.GravarRegistre("U", actualitzat));
            // An update adds no entry, so the next number is still 3.
            Assert.Equal(3, GestioMoviments.ProperNombreEntrada(dia));

            var moviments = client.ConsultarMovimentsDia(dia);
            Assert.Equal(new[] { 1, 2 }, moviments.Select(m => m.NumeroDia).OrderBy(n => n));
            Assert.Equal(15000, moviments.Single(m => m.NumeroDia == 1).Diferencia);
            // Deleting needs only Fabrica and nMovim.
            Assert.True(GestioMoviments.GravarRegistre("D", new Movimiento { Fabrica = "01", nMovim = primer.nMovim }));
            Assert.Equal("J16-2", client.ConsultarMovimentsDia(dia).Single().Matricula);
            // An unknown action code such as "X" returns false instead of throwing.
            Assert.False(GestioMoviments.GravarRegistre("X", actualitzat));
        }

        [Fact]
        public void J19Densimetre()
        {
            Assert.True(client.AfegirTransportista(new Transportista { Fabrica = "01", Codigo = "J19T", Descripcion = "Transports Bosc" }));
            // Load type MN must exist so that GestioTipusCarrega can resolve its description
            // below.
            Assert.True(client.AfegirTipusCarrega(new TipoCarga { Fabrica = "01", Codigo = "MN", Descripcion = "Fusta de pi" }));
            var dia = new DateTime(2021, 6, 19);
            var mn = Moviment(dia, "J19-1", "MN");
            mn.Transportista = "J19T";
            mn.DensidadPesada1 = 850;
            mn.DensidadPesada2 = 900;
            mn.Peso_Aire1 = 10;
            Assert.True(client.AfegirMoviment(mn));
            Assert.True(client.AfegirMoviment(Moviment(dia, "J19-2", "ME")));
            Assert.True(client.AfegirMoviment(Moviment(dia, "J19-3", "GR")));

            var densimetre = client.ConsultarMovimentsDensimetre(dia);
            // The MN and ME movements come back from the densimeter query, and the GR one does
            // not.
            Assert.Equal(new[] { "J19-1", "J19-2" }, densimetre.Select(m => m.Matricula).OrderBy(m => m));
            var lectura = densimetre.Single(m => m.TipoCarga == "MN");
            // 850 and 900 give 1 here, the same result GeneralTests expects for 850, 900 and an
            // empty reading.
            Assert.Equal(1, GestioMoviments.CalculPromigDensitat(lectura.DensidadPesada1.ToString(), lectura.DensidadPesada2.ToString(), lectura.DensidadPesada3.ToString()));
            Assert.Equal("Transports Bosc", GestioTransportistes.ConsultarTransportista(lectura.Transportista));
            Assert.Equal("Fusta de pi", GestioTipusCarrega.ConsultarTipusCarrega(lectura.TipoCarga));
            // An unknown carrier code gives an empty string.
            Assert.Equal("", GestioTransportistes.ConsultarTransportista("J19X"));
        }

        /// <summary>
        /// Builds one fixed-width catalogue line of 149 characters: "01", 15 spaces, the two-letter
        /// record type at index 17, a space, the code padded to 5, a space, the description padded
        /// to 50, and 73 spaces.
        /// </summary>
        private static string Linia(string tipus, string codi, string descripcio)
        {
            return "01" + new string(' ', 15) + tipus + " " + codi.PadRight(5) + " " + descripcio.PadRight(50) + new string(' ', 73);
        }

        [Fact]
        public void J20CarregaDades()
        {
            // A unique temp folder keeps this run's file apart from earlier runs.
            string dir = Path.Combine(Path.GetTempPath(), "cw-j20-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(dir);
            // The order line is also 149 characters long: PE sits at index 17, the order number
            // C20001 at 78 and the quantity 00001250 at 102.
            string comanda = "01" + new string(' ', 15) + "PE" + new string(' ', 59) + "C20001" + "01" + "P2001" + "     " +
                             "A20001" + "00001250" + "KG" + "P" + "ALB2001   " + new string(' ', 26);
            // The file is written and loaded twice with changed descriptions. The second load must
            // update the same rows, which the Assert.Single checks after the loop confirm.
            for (int carrega = 1; carrega <= 2; carrega++)
            {
                File.WriteAllLines(Path.Combine(dir, "MATERIES.TXT"), new[] {
                    Linia("PR", "P2001", "Serradora " + carrega), Linia("TR", "T2001", "Transports " + carrega),
                    Linia("AR", "A2001", "Pi " + carrega), Linia("TU", "U20", "Tones " + carrega), comanda });

                Assert.True(GestioDirectoris.DirectoryExist(dir, "MATERIES.TXT"));
                var aResultats = GestioFitxersExterns.LlegirFitxerMat(dir + "\\" + "MATERIES.TXT", General.CarregaTipusRegistre(new string[5, 3]));
                // Column 2 reads "1" in each of the five rows after the load.
                for (int i = 0; i < 5; i++)
                {
                    Assert.Equal("1", aResultats[i, 2]);
                }
                // Supplier, carrier and article descriptions come back padded and are trimmed,
                // while the unit description is compared as is.
                Assert.Equal("Serradora " + carrega, client.ConsultarProveidor("P2001").Single().Descripcion.Trim());
                Assert.Equal("Transports " + carrega, client.ConsultarTransportista("T2001").Single().Descripcion.Trim());
                Assert.Equal("Pi " + carrega, client.ConsultarArticle("A2001").Single().Descripcion.Trim());
                Assert.Equal("Tones " + carrega, client.ConsultarUnitatMesura("U20").Single().Descripcion);
            }
            Assert.Single(client.LlistaProveidors("C"), p => p.Codigo == "P2001");
            Assert.Single(client.LlistaUnitatsMesura(), u => u.Codigo == "U20");
            // The stored quantity is 1250, from the file's 00001250, so dividing by 100 gives
            // 12.5.
            Assert.Equal(12.5, client.LlistaComandes().Single(c => c.Pedido1 == "C20001").Cantidad_Pedida / 100);
            // DirectoryExist is false when the folder exists but the named file does not.
            Assert.False(GestioDirectoris.DirectoryExist(dir, "ALTRE.TXT"));
        }
    }
}
