/*
 * Shows a Stimulsoft report in a WPF viewer. Stampa starts a foreground STA thread running
 * EseguiStampa. That method reads the print folder from the ini file, fills the record list
 * through the XML reader, loads the template from that folder and registers the list as MyData
 * before showing it.
 */
using ReportStimulsoft.Files.Ini;
using ReportStimulsoft.Files.Xml;
using Stimulsoft.Report;

using System.Collections.Generic;

namespace ReportStimulsoft.Stampe
{
    class StampaTabellaAnalisiPrezziEsplosa
    {
        #region Dichiarazioni

        private StiReport report;

        #endregion


        #region Costruttore

        public StampaTabellaAnalisiPrezziEsplosa()
        {

            this.Init();
            this.Alloca();

        }


        private void Init()
        {
            this.report = null;

        }


        private void Alloca()
        {

            report = new StiReport();

        }

        #endregion

        public void Stampa()
        {
            // do this on a forground thread that you create
            System.Threading.Thread t = new System.Threading.Thread(this.EseguiStampa);
            // WPF needs STA, and the state must be set before Start or the call throws. Being
            // foreground, the thread keeps the process alive after Main returns.
            t.SetApartmentState(System.Threading.ApartmentState.STA);
            t.Start();
        }

        private void EseguiStampa()
        {
            List<RecordDatiStampa> data = new List<RecordDatiStampa>();

            FileComWinIni ini = new FileComWinIni();
            FileXmlDatiStampaComWin fS = new FileXmlDatiStampaComWin();
            fS.LeggiFile(data);

            // The path is plain concatenation, so PathStampe must end with a directory separator.
            report.Load(ini.PathStampe + @"Stimulsoft\" + "TabellaApEsploso.mrt");
            report.RegBusinessObject("MyData", "MyData", data);

            report.ShowWithWpf(true);
        }

    }
}
