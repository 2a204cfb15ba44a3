/*
 * Exercises the user-account business calls: login checks of the seeded admin, a password reminder
 * written out as a mail file, and a user's insert, password change, plain update and delete. The
 * third test removes the user it creates.
 */
using System;
using System.IO;
using System.Linq;
using ControlWeight.BL;
using ControlWeight.WCF;
using Xunit;

namespace ControlWeight.Tests
{
    /// <summary>
    /// J12-J15: the BL calls that FrmLogin, MainWindow and frmUsuaris make.
    /// </summary>
    public class UsuarisTests
    {
        [Fact]
        public void J12LoginOfTheSeededAdmin()
        {
            // ClauUsuari returns the stored hash, which VerificaClau checks a plain password
            // against; an unknown user gives null.
            string clau = GestioUsuaris.ClauUsuari("admin");
            Assert.True(GeneradorHash.VerificaClau(clau, "admin"));
            Assert.False(GeneradorHash.VerificaClau(clau, "admin2"));
            Assert.Null(GestioUsuaris.ClauUsuari("ningu"));
            Assert.Equal("ADMIN", PerfilUsuari.NomPerfilUsuari("admin"));
            // Menu names are sorted before comparing, so their returned order does not matter.
            Assert.Equal(new[] { "MNU_AJUDA", "MNU_FITXER", "MNU_MANTENIMENT" }, PerfilUsuari.LlistaMenusSegonsPerfil("ADMIN").Cast<string>().OrderBy(m => m));
        }

        [Fact]
        public void J13RecordatoriGoesToTheStoredAddress()
        {
            string eMail = GestioUsuaris.ConsultaUsuari("admin", "eMail");
            Assert.Equal("admin@localhost", eMail);
            Assert.True(GestioCorreu.RecordatoriClauUsuari("admin", eMail));
            // Single() needs exactly one file in the mail folder; any other mail left there fails
            // the test.
            string correu = File.ReadAllText(Directory.GetFiles("/tmp/controlweight/mail").Single());
            Assert.Contains("X-Envelope-To: admin@localhost", correu);
            Assert.Contains("Subject: Recuperar password : admin", correu);
        }

        [Fact]
        public void J14J15UsuariCreatedAndItsPasswordChanged()
        {
            var usuari = new Usuario { usuari = "j15", nom = "Marta", email = "j15@localhost", actiu = true };
            // The profile is stored as the code looked up from "GESTR", and NomPerfilUsuari later
            // maps the user name back to that name.
            usuari.perfil = PerfilUsuari.CodiUnicPerfilUsuari("GESTR");
            usuari.pass = GestioUsuaris.GeneradorDeHash("primera");
            // ConsultarRegistre is false before the "I" insert and true after it.
            Assert.False(GestioUsuaris.ConsultarRegistre(usuari));
            Assert.True(GestioUsuaris.GravarRegistre("I", usuari));
            Assert.True(GestioUsuaris.ConsultarRegistre(usuari));
            var llistat = GestioUsuaris.LlistaUsuaris().Single(u => u.usuari == "j15");
            Assert.Equal("GESTR", PerfilUsuari.NomPerfilUsuari(llistat.usuari));

            usuari.pass = GestioUsuaris.GeneradorDeHash("segona");
            Assert.True(GestioUsuaris.GravarRegistre("U", usuari));
            Assert.True(GeneradorHash.VerificaClau(GestioUsuaris.ClauUsuari("j15"), "segona"));
            Assert.False(GeneradorHash.VerificaClau(GestioUsuaris.ClauUsuari("j15"), "primera"));

            usuari.nom = "Marta Puig";
            // Passing the stored hash back as pass keeps "segona" valid through an update that
            // changes only the name.
            usuari.pass = GestioUsuaris.ClauUsuari("j15");
            Assert.True(GestioUsuaris.GravarRegistre("U", usuari));
            Assert.True(GeneradorHash.VerificaClau(GestioUsuaris.ClauUsuari("j15"), "segona"));
            Assert.True(GestioUsuaris.GravarRegistre("D", usuari));
            Assert.Null(GestioUsuaris.ClauUsuari("j15"));
        }
    }
}
