/*
 * Checks how FileComWinIni picks the print path from a ComWin2012.Ini file in the working folder.
 * Each case writes its lines to a fresh temp folder, makes that the working folder, reads
 * PathStampe and then switches back.
 */
using System.IO;
using ReportStimulsoft.Files.Ini;
using Xunit;

namespace ReportStimulsoft.Tests
{
    // FileComWinIni reads ComWin2012.Ini from the working folder, which these tests change.
    [CollectionDefinition(nameof(FileComWinIniTest), DisableParallelization = true)]
    [Collection(nameof(FileComWinIniTest))]
    public class FileComWinIniTest
    {
        private static string PathStampe(params string[] righe)
        {
            string prima = Directory.GetCurrentDirectory();
            Directory.SetCurrentDirectory(DatiProva.Scrivi("ComWin2012.Ini", string.Join("\n", righe)));
            try
            {
                return new FileComWinIni().PathStampe;
            }
            finally
            {
                // Restoring in finally means a failed read can't leave later tests running in the
                // temp folder.
                Directory.SetCurrentDirectory(prima);
            }
        }

        [Fact]
        public void PathStampeUltimaChiaveFinoAlSecondoUguale()
        {
            // The last UlteriorePath1 line wins, and its value stops at the second '='. The
            // section header and other keys are ignored.
            Assert.Equal("/stampe/nuove/", PathStampe("[Percorsi]", "UlteriorePath1=/stampe/vecchie/", "Altro=x", "UlteriorePath1=/stampe/nuove/=resto"));
            // With no UlteriorePath1 key, PathStampe is expected to be null.
            Assert.Null(PathStampe("UlteriorePath2=/stampe/"));
        }
    }
}
