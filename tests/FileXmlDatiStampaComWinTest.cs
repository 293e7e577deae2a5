/*
 * Checks how FileXmlDatiStampaComWin flattens the print data XML into a list of RecordDatiStampa.
 * Leggi writes the XML to a temp folder, points the reader at that file and fills a list that may
 * already hold records.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using ReportStimulsoft.Files.Xml;
using ReportStimulsoft.Stampe;
using Xunit;

namespace ReportStimulsoft.Tests
{
    public class FileXmlDatiStampaComWinTest
    {
        private static List<RecordDatiStampa> Leggi(string xml, params RecordDatiStampa[] giaPresenti)
        {
            // The list can start out filled, so a test can see whether LeggiFile keeps or drops
            // earlier records.
            List<RecordDatiStampa> vect = giaPresenti.ToList();
            new FileXmlDatiStampaComWin { PathFileXml = DatiProva.Scrivi("DatiStampaComWin.Xml", xml) }.LeggiFile(vect);
            return vect;
        }

        [Fact]
        public void UnRecordPerVoceConIntestazioneGruppoESottogruppo()
        {
            List<RecordDatiStampa> vect = Leggi(DatiProva.Xml);

            // One record per Sotto item, numbered 1 to 4 across both groups rather than restarting
            // in each group.
            Assert.Equal(new[] { 1, 2, 3, 4 }, vect.Select(r => r.NumeroProgressivo));
            Assert.Equal(new[] { "Operaio comune", "Escavatore", "Mattoni pieni", "Malta" }, vect.Select(r => r.DescrizioneVoceElementare));
            Assert.Equal(new[] { 1.5, 0.25, 60, 0.02 }, vect.Select(r => r.QtaVoceElementare));
            Assert.All(vect, r => Assert.Equal(("Edil Rossi", "Analisi", "Scuola", 3, "EUR", "Spese generali", "Utili"),
                (r.RagioneSocialeDitta, r.TitoloStampa, r.DescrizioneLavoro, r.NumeroPaginaIniziale, r.SimboloValuta,
                 r.DescrizioneMaggiorazioneSpeseGenerali, r.DescrizioneUtiliImpresa)));
            // Group-level values such as the class and the final price are repeated on every item
            // record of that group.
            Assert.Equal(new[] { (1, "A01", 54.0), (1, "A01", 54.0), (2, "B02", 25.0), (2, "B02", 25.0) },
                vect.Select(r => (r.Gruppo, r.ClasseArticolo, r.PrezzoFinale)));
            // The empty subgroup VU gives no record; the percentage on the total is the subgroup's.
            Assert.Equal(new[] { ("MO", 70.0), ("NO", 30.0), ("MA", 100.0), ("MA", 100.0) },
                vect.Select(r => (r.SottoGruppo, r.PercentualeGruppoSuTotale)));
        }

        [Fact]
        public void RadiceDiAltroNomeSvuotaLaLista()
        {
            // A root named other than RecordStampa leaves the list empty, and the record already
            // in it is gone too.
            Assert.Empty(Leggi("<AltraRadice />", new RecordDatiStampa()));
        }

        [Fact]
        public void AttributoMancanteLanciaNullReferenceException()
        {
            // Removing Arrot from the second Rec makes reading throw NullReferenceException
            // instead of giving a default value.
            Assert.Throws<NullReferenceException>(() => Leggi(DatiProva.Xml.Replace(" Arrot='-0.3'", "")));
        }
    }
}
