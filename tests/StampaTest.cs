/*
 * Runs the built ReportStimulsoft.exe under mono from start to finish and checks the plain-text
 * report it prints to standard output.
 */
using System;
using System.Diagnostics;
using System.IO;
using Xunit;

namespace ReportStimulsoft.Tests
{
    public class StampaTest
    {
        /// <summary>Runs the built program as the estimating program starts it (see
        /// stubs/ComWin/avvia.sh), with this test's output folder as the print folder.</summary>
        [Fact]
        public void StampaLaTabellaEsplosaDeiDati()
        {
            // BaseDirectory is given exactly one trailing slash, because it serves both as the
            // print path in the ini and as the folder of the exe.
            string uscita = AppDomain.CurrentDomain.BaseDirectory.TrimEnd('/') + "/";
            string lavoro = DatiProva.Scrivi("ComWin2012.Ini", "UlteriorePath1=" + uscita + "\n");
            // The data goes in a folder literally named C:/Temp inside the working folder, the
            // path the program is expected to open.
            Directory.CreateDirectory(lavoro + "C:/Temp");
            File.WriteAllText(lavoro + "C:/Temp/DatiStampaComWin.Xml", DatiProva.Xml);
            ProcessStartInfo avvio = new ProcessStartInfo("mono", "\"" + uscita + "ReportStimulsoft.exe\"")
            {
                WorkingDirectory = lavoro,
                UseShellExecute = false,
                RedirectStandardOutput = true,
            };
            // MONO_IOMAP=all asks Mono to map Windows-style paths and letter case.
            avvio.EnvironmentVariables["MONO_IOMAP"] = "all";

            string stampa;
            using (Process programma = Process.Start(avvio))
            {
                // Reading all the output before WaitForExit stops a full pipe from blocking the
                // child process.
                stampa = programma.StandardOutput.ReadToEnd();
                programma.WaitForExit();
                Assert.Equal(0, programma.ExitCode);
            }

            Assert.Contains("Edil Rossi - Analisi - Scuola - Pag. 3 - EUR", stampa);
            Assert.Contains("1. M01.01 Operaio comune h 1.5 x 22 = 33", stampa);
            Assert.Contains("2. N01.02 Escavatore h 0.25 x 40 = 10", stampa);
            Assert.Contains("3. T01.03 Mattoni pieni n 60 x 0.25 = 15", stampa);
            Assert.Contains("4. T02.04 Malta m3 0.02 x 250 = 5", stampa);
            Assert.Contains("Totale prezzo calcolato 25.3 - Arrotondamento 1.2% -0.3 - Prezzo finale 25", stampa);
            // The report leaves any {MyData.X} that names no property as it stands, so this checks
            // that every expression was filled.
            Assert.DoesNotContain("{MyData.", stampa);
        }
    }
}
