/*
 * Integration tests that drive each operation group of the service through the generated WCF
 * client, against a running host and its database, mostly in an add, update, read, list, delete,
 * read-again cycle. Each test uses codes of its own (J1A, J2L, ...) and deletes what it adds, so
 * tests do not see each other's rows. An assertion that fails midway leaves that test's rows
 * behind.
 */
using System;
using System.Linq;
using ControlWeight.BL.ServiceReference1;
using ControlWeight.WCF;
using Xunit;

namespace ControlWeight.Tests
{
    /// <summary>
    /// J1-J11: each operation group of the service, through the business layer's generated client against the running host.
    /// </summary>
    public class ServeiTests
    {
        /// <summary>
        /// xUnit builds a new class instance for each test, so every test gets its own client
        /// proxy.
        /// </summary>
        private readonly ServicioControlWeightClient client = new ServicioControlWeightClient();

        [Fact]
        public void J1Articles()
        {
            Assert.True(client.AfegirArticle(new Articulo { Fabrica = "01", Codigo = "J1A", Descripcion = "Fusta", Lugar_Descarga = "P1", idUnico = Guid.NewGuid() }));
            Assert.Equal("Fusta", client.ConsultarArticle("J1A").Single().Descripcion);
            Assert.True(client.ActualitzarArticle("J1A", "Fusta MN", "P2", "TPC", "A"));
            var article = client.LlistaArticles("C").Single(a => a.Codigo == "J1A");
            Assert.Equal("Fusta MN", article.Descripcion);
            Assert.Equal("P2", article.Lugar_Descarga);
            Assert.True(client.EliminarArticle("J1A"));
            Assert.Empty(client.ConsultarArticle("J1A"));
            // Updating a code that no longer exists returns false rather than throwing.
            Assert.False(client.ActualitzarArticle("J1A", "", "", "", ""));
        }

        [Fact]
        public void J2LlocsDescarrega()
        {
            Assert.True(client.AfegirLlocDescarrega(new LugarDescarga { Fabrica = "01", Codigo = "J2L", Descripcion = "Pati" }));
            Assert.True(client.ActualitzarLlocDescarrega("J2L", "Pati nord"));
            Assert.Equal("Pati nord", client.ConsultarLlocDescarrega("J2L").Single().Descripcion);
            // LlistaLlocsDescarrega takes no filter argument, unlike the article, supplier and
            // carrier lists.
            Assert.Contains(client.LlistaLlocsDescarrega(), l => l.Codigo == "J2L");
            Assert.True(client.EliminarLlocDescarrega("J2L"));
            Assert.Empty(client.ConsultarLlocDescarrega("J2L"));
            // On a second delete the row is already gone, so the call returns false.
            Assert.False(client.EliminarLlocDescarrega("J2L"));
        }

        [Fact]
        public void J3Matricules()
        {
            Assert.True(client.AfegirMatricula(new Matricula { Fabrica = "01", Matricula1 = "J3-1234", Tara = 9000, Transportista = "T1" }));
            // ConsultarMatricula returns plain plate strings, not entities.
            Assert.Equal(new[] { "J3-1234" }, client.ConsultarMatricula("J3-1234"));
            Assert.True(client.ActualitzarMatricula(new Matricula { Fabrica = "01", Matricula1 = "J3-1234", Tara = 9500, PesoMaximo = 40000 }));
            Assert.Contains("J3-1234", client.LlistaMatricules());
            Assert.True(client.EliminarMatricula("J3-1234"));
            Assert.Empty(client.ConsultarMatricula("J3-1234"));
            // An update for a plate that has been deleted returns false.
            Assert.False(client.ActualitzarMatricula(new Matricula { Matricula1 = "J3-1234" }));
        }

        [Fact]
        public void J4Proveidors()
        {
            Assert.True(client.AfegirProveidor(new Proveedor { Fabrica = "01", Codigo = "J4P", Descripcion = "Serradora" }));
            Assert.True(client.ActualitzarProveidor("J4P", "Serradora Nord"));
            Assert.Equal("Serradora Nord", client.ConsultarProveidor("J4P").Single().Descripcion);
            Assert.Contains(client.LlistaProveidors("D"), p => p.Codigo == "J4P");
            Assert.True(client.EliminarProveidor("J4P"));
            Assert.Empty(client.ConsultarProveidor("J4P"));
        }

        [Fact]
        public void J5Transportistes()
        {
            Assert.True(client.AfegirTransportista(new Transportista { Fabrica = "01", Codigo = "J5T", Descripcion = "Transports" }));
            Assert.True(client.ActualitzarTransportista("J5T", "Transports Pla"));
            Assert.Equal("Transports Pla", client.ConsultarTransportista("J5T").Single().Descripcion);
            Assert.Contains(client.LlistaTransportistes("C"), t => t.Codigo == "J5T");
            Assert.True(client.EliminarTransportista("J5T"));
            Assert.Empty(client.ConsultarTransportista("J5T"));
        }

        [Fact]
        public void J6UnitatsMesura()
        {
            Assert.True(client.AfegirUnitatMesura(new Unidad { Fabrica = "01", Codigo = "J6", Descripcion = "Tones" }));
            Assert.True(client.ActualitzarUnitatMesura("J6", "Tones mètriques"));
            Assert.Equal("Tones mètriques", client.ConsultarUnitatMesura("J6").Single().Descripcion);
            Assert.Contains(client.LlistaUnitatsMesura(), u => u.Codigo == "J6");
            Assert.True(client.EliminarUnitatMesura("J6"));
            Assert.Empty(client.ConsultarUnitatMesura("J6"));
        }

        [Fact]
        public void J7TipusCarrega()
        {
            Assert.True(client.AfegirTipusCarrega(new TipoCarga { Fabrica = "01", Codigo = "J7", Descripcion = "Granel" }));
            Assert.True(client.ActualitzarTipusCarrega("J7", "Granel sec"));
            Assert.Equal("Granel sec", client.ConsultarTipusCarrega("J7").Single().Descripcion);
            Assert.Contains(client.LlistaTipusCarrega(), t => t.Codigo == "J7");
            Assert.True(client.EliminarTipusCarrega("J7"));
            Assert.Empty(client.ConsultarTipusCarrega("J7"));
        }

        [Fact]
        public void J8Comandes()
        {
            var comanda = new Pedido { Fabrica = "01", Pedido1 = "J8C001", Linea_Pedido = "01", Proveedor = "P1", Cantidad_Pedida = 12.5 };
            Assert.True(client.AfegirComanda(comanda));
            // ConsultarComanda takes the whole Pedido, while EliminarComanda takes only the order
            // number.
            Assert.Equal("J8C001", client.ConsultarComanda(comanda).Single().Pedido1);
            // A quantity of 12.5 comes back unchanged through the double Cantidad_Pedida.
            Assert.Equal(12.5, client.LlistaComandes().Single(c => c.Pedido1 == "J8C001").Cantidad_Pedida);
            Assert.True(client.EliminarComanda("J8C001"));
            Assert.Empty(client.ConsultarComanda(comanda));
        }

        [Fact]
        public void J9Perfils()
        {
            // These three profiles must be in the database before the tests run. So must the admin
            // user with the ADMIN profile and the ADMIN menus, and APROV must have no menus.
            Assert.Equal(new[] { "ADMIN", "APROV", "GESTR" }, client.LlistaPerfils().Select(p => p.codi).OrderBy(c => c));
            Assert.Equal("ADMIN", client.ConsultarPerfilUsuari("admin"));
            // The menus come back as object values, so the expected array is typed object.
            Assert.Equal(new object[] { "MNU_AJUDA", "MNU_FITXER", "MNU_MANTENIMENT" }, client.ConsultarMenusSegonsPerfil("ADMIN").OrderBy(m => m));
            Assert.Empty(client.ConsultarMenusSegonsPerfil("APROV"));

            Assert.True(client.AfegirPerfil(new Perfil { idu = Guid.NewGuid(), codi = "J9", descripcio = "Prova" }));
            Assert.True(client.ActualitzarPerfil("J9", "Prova J9"));
            Assert.Equal("Prova J9", client.ConsultarPerfil("J9").Single().descripcio);
            Assert.True(client.EliminarPerfil("J9"));
            Assert.Empty(client.ConsultarPerfil("J9"));
            // An unknown user yields an empty string, not null.
            Assert.Equal("", client.ConsultarPerfilUsuari("ningu"));
        }

        [Fact]
        public void J10Usuaris()
        {
            // A user refers to its profile by the profile's idu Guid, read here from the seeded
            // GESTR row.
            var perfil = client.ConsultarPerfil("GESTR").Single().idu;
            Assert.True(client.AfegirUsuari(new Usuario { idu = Guid.NewGuid(), usuari = "j10", nom = "Joan", email = "j10@localhost", actiu = true, perfil = perfil, pass = "x" }));
            // After the user name come email, name, active flag, profile and password, as the
            // checks below confirm.
            Assert.True(client.ActualitzarUsuari("j10", "joan@localhost", "Joan Pla", false, perfil, "y"));
            var usuari = client.ConsultarUsuari("j10").Single();
            Assert.Equal("Joan Pla", usuari.nom);
            Assert.Equal("joan@localhost", usuari.email);
            Assert.Equal(false, usuari.actiu);
            // LlistaUsuaris returns the password exactly as it was sent to ActualitzarUsuari.
            Assert.Contains(client.LlistaUsuaris(), u => u.usuari == "j10" && u.pass == "y");
            Assert.True(client.EliminarUsuari("j10"));
            Assert.Empty(client.ConsultarUsuari("j10"));
        }

        [Fact]
        public void J11Moviments()
        {
            // The fixed date must have no movements when the test starts, since the first check
            // expects 0 entries.
            var dia = new DateTime(2020, 3, 11);
            Assert.Equal(0, client.NombreEntradaDia(dia));
            Assert.True(client.AfegirMoviment(new Movimiento { Fabrica = "01", Fecha = dia, NumeroDia = 1, HoraEntrada = "08:00", Matricula = "J11-1", TipoCarga = "MN", PesoEntrada = 24000, DensidadPesada1 = 850 }));
            // This GR movement is left out of the densimeter query below. J19 in TransportTests
            // shows that MN and ME loads are returned and GR is not.
            Assert.True(client.AfegirMoviment(new Movimiento { Fabrica = "01", Fecha = dia, NumeroDia = 2, HoraEntrada = "09:00", Matricula = "J11-2", TipoCarga = "GR" }));
            Assert.Equal(2, client.NombreEntradaDia(dia));

            var moviments = client.ConsultarMovimentsDia(dia);
            Assert.Equal(new[] { "J11-1", "J11-2" }, moviments.Select(m => m.Matricula).OrderBy(m => m));
            var densimetre = client.ConsultarMovimentsDensimetre(dia).Single();
            Assert.Equal("J11-1", densimetre.Matricula);
            Assert.Equal(850, densimetre.DensidadPesada1);

            var primer = moviments.Single(m => m.NumeroDia == 1);
            // nMovim is assigned by the service, so it is read back from the day's list before the
            // movement can be fetched, updated or deleted.
            var consulta = client.ConsultarMoviment(primer.nMovim, dia).Single();
            consulta.PesoSalida = 9000;
            consulta.Diferencia = 15000;
            // ActualitzarMoviment takes the key and a full entity: the whole fetched row is sent
            // back with only two fields changed.
            Assert.True(client.ActualitzarMoviment(consulta.nMovim, consulta));
            Assert.Equal(15000, client.ConsultarMoviment(primer.nMovim, dia).Single().Diferencia);

            Assert.True(client.EliminarMoviment(primer.nMovim));
            Assert.Empty(client.ConsultarMoviment(primer.nMovim, dia));
            // A second delete of the same nMovim returns false.
            Assert.False(client.EliminarMoviment(primer.nMovim));
        }
    }
}
