using BilardClock;
using Xunit;

namespace BilardClock.Tests
{
    /// <summary>
    /// Ramki skrzynki wyjść. Form1.sendOuts jest prywatne i pisze tylko do otwartego SerialPort,
    /// więc test zadania sprawdza ramkę, którą sendOuts wysyła przez commands.setOuts dla stołu 3
    /// przy domyślnej kolejności wyjść; samo mapowanie sprawdza przebieg z atrapą skrzynki (stubs/outbox).
    /// </summary>
    public class SerialTests
    {
        public SerialTests()
        {
            commands.serialFlushAll();
        }

        [Fact]
        public void SetOuts_FrameCarriesMaskTwiceAndEndsTheLine()
        {
            Assert.Equal("#OUT:001000000000;001000000000;\n", commands.setOuts("001000000000"));
        }

        /// <summary>
        /// Podaje znaki po kolei; zwraca, czy któryś zakończył poprawną ramkę, i przyrost licznika błędów.
        /// </summary>
        private static bool Feed(string input, out long errors)
        {
            long before = commands.err;
            bool ok = false;
            foreach (char c in input)
                ok |= commands.SerialListener(c);
            errors = commands.err - before;
            return ok;
        }

        [Theory]
        [InlineData("#BCL:;OK;\n", true, "#BCL:;OK;", 0)]            // dobra ramka
        [InlineData("#B\rCL:;\0OK;\r\n", true, "#BCL:;OK;", 0)]      // '\r' i '\0' pomijane
        [InlineData("?#BCL:;OK;\n", true, "#BCL:;OK;", 0)]           // '?' na początku pomijany
        [InlineData("#BCL:?;OK;\n", false, "#BCL:?;OK;", 1)]         // '?' w ramce: zapisana, ale błędna
        [InlineData("ab#BCL:;OK;\n", true, "#BCL:;OK;", 2)]          // śmieci przed '#': błąd na każdy znak
        [InlineData("#OUT:1$#BCL:;OK;\n", true, "#BCL:;OK;", 1)]     // '$' odrzuca zebrany tekst
        [InlineData("#OK\n", false, "", 1)]                          // za krótka
        public void SerialListener_Frames(string input, bool ok, string readed, long errors)
        {
            Assert.Equal(ok, Feed(input, out long err));
            Assert.Equal(readed, commands.commandReaded);
            Assert.Equal(errors, err);
            Assert.Equal(errors > 0 && !ok, commands.isERR);
        }

        [Theory]
        [InlineData(63, true, 0)]
        [InlineData(64, false, 2)]   // bufor odrzucony przy 64. znaku, potem '\n' bez ramki
        public void SerialListener_LengthLimit(int length, bool ok, long errors)
        {
            string frame = "#" + new string('A', length - 1);
            Assert.Equal(ok, Feed(frame + "\n", out long err));
            Assert.Equal(ok ? frame : "", commands.commandReaded);
            Assert.Equal(errors, err);
        }

        [Theory]
        [InlineData("#BCL:;OK;", true)]
        [InlineData("#BCL:;ERR;", false)]     // bez ";OK;"
        [InlineData("#XYZ:;OK;", false)]      // nieznana komenda
        public void IsCommandOK(string cmd, bool expected)
        {
            Assert.Equal(expected, commands.isCommandOK(cmd));
        }
    }
}
