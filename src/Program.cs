/*
 * Creates the report printer and calls Stampa, which runs the work on its own STA thread.
 */
using ReportStimulsoft.Stampe;

namespace ReportStimulsoft
{
    class Program
    {
        static void Main(string[] args)
        {
            StampaTabellaAnalisiPrezziEsplosa s = new StampaTabellaAnalisiPrezziEsplosa();

            s.Stampa();
        }
    }
}
