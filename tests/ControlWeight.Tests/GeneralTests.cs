/*
 * Unit checks of static business-layer helpers: numeric parsing, the record-type table, password
 * comparison and hashing, date validation, load-type matching and the density average.
 */
using System;
using ControlWeight.BL;
using Xunit;

namespace ControlWeight.Tests
{
    public class GeneralTests
    {
        [Fact]
        public void IsNumericAcceptsNumbersOnly()
        {
            Assert.True(General.IsNumeric("24000"));
            Assert.False(General.IsNumeric("24 tones"));
            Assert.False(General.IsNumeric(""));
        }

        [Fact]
        public void TipusRegistreFindsEachTypeAndFlagsAnUnknownOne()
        {
            // The table starts as an empty 5×3 array. After loading, "PR" is row 0 and "PE" is row
            // 4, column 2 is still null, and a code not in the table gives 99.
            var aResultats = General.CarregaTipusRegistre(new string[5, 3]);
            Assert.Equal(0, General.BuscaTipusRegistre("PR", aResultats));
            Assert.Equal(4, General.BuscaTipusRegistre("PE", aResultats));
            Assert.Null(aResultats[2, 2]);
            Assert.Equal(99, General.BuscaTipusRegistre("XX", aResultats));
        }

        [Fact]
        public void ComparaPasswordsNeedsTwoEqualValues()
        {
            Assert.True(General.ComparaPasswords("clau", "clau"));
            Assert.False(General.ComparaPasswords("clau", "Clau"));
            // Two empty strings are refused although they are equal, and a null password is
            // refused without throwing.
            Assert.False(General.ComparaPasswords("", ""));
            Assert.False(General.ComparaPasswords(null, "clau"));
        }

        [Fact]
        public void HashVerifiesOnlyItsOwnPassword()
        {
            string hash = GestioUsuaris.GeneradorDeHash("secret");
            // The Base64 hash decodes to 48 bytes and differs between two calls for the same
            // password, so it can only be checked through VerificaClau, which is case-sensitive.
            Assert.Equal(48, Convert.FromBase64String(hash).Length);
            Assert.NotEqual(hash, GestioUsuaris.GeneradorDeHash("secret"));
            Assert.True(GeneradorHash.VerificaClau(hash, "secret"));
            Assert.False(GeneradorHash.VerificaClau(hash, "Secret"));
        }

        [Fact]
        public void DataSuperiorActualRefusesOnlyLaterDays()
        {
            // Despite the name, true means the date is not after today: yesterday and today pass,
            // and tomorrow fails.
            Assert.True(GestioMoviments.DataSuperiorActual(DateTime.Today.AddDays(-1).ToString()));
            Assert.True(GestioMoviments.DataSuperiorActual(DateTime.Today.ToString()));
            Assert.False(GestioMoviments.DataSuperiorActual(DateTime.Today.AddDays(1).ToString()));
        }

        [Fact]
        public void MovimentFustaIsExactMnOrMe()
        {
            Assert.True(GestioMoviments.MovimentFusta("MN"));
            Assert.True(GestioMoviments.MovimentFusta("ME"));
            Assert.False(GestioMoviments.MovimentFusta("me"));
            Assert.False(GestioMoviments.MovimentFusta("AR"));
        }

        [Fact]
        public void PromigDensitatSkipsEmptyReadings()
        {
            // An empty reading is skipped rather than breaking the parse, whether it is the second
            // or the third value.
            Assert.Equal(1, GestioMoviments.CalculPromigDensitat("850", "900", ""));
            Assert.Equal(2, GestioMoviments.CalculPromigDensitat("1600", "", "2000"));
        }
    }
}
