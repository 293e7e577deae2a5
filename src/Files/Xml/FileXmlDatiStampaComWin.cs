/*
 * Reads a print-data XML file into a flat list of RecordDatiStampa, one entry per leaf "Sotto"
 * element. The attributes of the root RecordStampa element are read once and copied into every
 * entry, together with the attributes of the enclosing Rec and SottoGrp elements. The file
 * location comes from the folder and file name set in the constructor. The folder can be changed
 * through PathFileXml before LeggiFile is called.
 */
using System.Collections.Generic;
using System.Xml.Linq;
using ReportStimulsoft.Stampe;

namespace ReportStimulsoft.Files.Xml
{
    internal class FileXmlDatiStampaComWin
    {
        /// <summary>
        /// Folder part of the file location, joined directly in front of nomeFileXml, so it must
        /// end with a path separator.
        /// </summary>
        private string pathFileXml;
        private string nomeFileXml;
        public string PathFileXml
        {
            get { return pathFileXml; }
            set { pathFileXml = value; }
        }
        public FileXmlDatiStampaComWin()
        {
            Init();
        }
        /// <summary>
        /// The default folder already ends with a backslash, so plain concatenation yields a full
        /// path.
        /// </summary>
        private void Init()
        {
            pathFileXml = @"C:\Temp\";
            nomeFileXml = "DatiStampaComWin.Xml";
        }
        /// <summary>
        /// Fills vect with one record per Sotto element. Records are in document order: Rec, then
        /// SottoGrp, then Sotto.
        /// </summary>
        public void LeggiFile(List<RecordDatiStampa> vect)
        {
            string RagSocDitta = "";
            string TitoloStampa = "";
            string DescrizioneLavoro = "";
            int NPagIniz = 0;
            string DescrMaggSpGen = "";
            string DescrUtiliImpr = "";
            string SimboloValuta = "";

            // There is no separator handling here. A PathFileXml set without a trailing separator
            // produces a name glued to the folder.
            string percorso = pathFileXml + nomeFileXml;
            XDocument doc = XDocument.Load(percorso);
            // Elements on the document matches only the root element. A file whose root has
            // another name yields default header values and no records.
            IEnumerable<XElement> radice = doc.Elements("RecordStampa");
            IEnumerable<XElement> recordComWin = doc.Elements("RecordStampa").Elements("Rec");
            // The list is cleared only after the load succeeds, so a file that fails to load
            // leaves vect as it was.
            vect.Clear();
            // This loop runs at most once, because a document has a single root. Any missing
            // attribute makes Attribute return null, and reading Value then throws.
            foreach (XElement intestazione in radice)
            {
                RagSocDitta = intestazione.Attribute("RagSocDitta").Value;
                TitoloStampa = intestazione.Attribute("TitoloStampa").Value;
                DescrizioneLavoro = intestazione.Attribute("DescrizioneLavoro").Value;
                NPagIniz = System.Convert.ToInt32(intestazione.Attribute("NPagIniz").Value);
                DescrMaggSpGen = intestazione.Attribute("DescrMaggSpGen").Value;
                DescrUtiliImpr = intestazione.Attribute("DescrUtiliImp").Value;
                SimboloValuta = intestazione.Attribute("SimboValuta").Value;
            }
            int cnt = 0;
            // A Rec or SottoGrp with no Sotto children adds nothing. For example, a Rec with two
            // SottoGrp of three Sotto each adds six records that share the Rec's group values.
            foreach (XElement gruppo in recordComWin)
            {
                IEnumerable<XElement> sottogrp = gruppo.Elements("SottoGrp");
                foreach (XElement sottogruppo in sottogrp)
                {
                    IEnumerable<XElement> sotto = sottogruppo.Elements("Sotto");
                    foreach (XElement articolo in sotto)
                    {
                        vect.Add(new RecordDatiStampa());
                        // After Add, the new record sits at index Count - 1.
                        cnt = vect.Count - 1;

                        // The progressive number is 1-based: the first record gets 1 and the sixth
                        // gets 6.
                        vect[cnt].NumeroProgressivo = vect.Count;
                        vect[cnt].RagioneSocialeDitta = RagSocDitta;
                        vect[cnt].TitoloStampa = TitoloStampa;
                        vect[cnt].DescrizioneLavoro = DescrizioneLavoro;
                        vect[cnt].NumeroPaginaIniziale = NPagIniz;
                        vect[cnt].SimboloValuta = SimboloValuta;
                        // These values are read again from the Rec element for every Sotto under
                        // it, so each record holds its own copy of the group data.
                        vect[cnt].Gruppo = System.Convert.ToInt32(gruppo.Attribute("Gruppo").Value);
                        vect[cnt].ClasseArticolo = gruppo.Attribute("ClsArt").Value;
                        vect[cnt].Suddivisione = gruppo.Attribute("SuddArt").Value;
                        vect[cnt].DescrizioneArticoloPrincipale = gruppo.Attribute("DescrArtPrinc").Value;
                        vect[cnt].DescrizioneArticoloSuddivisione = gruppo.Attribute("DescrArtSudd").Value;
                        vect[cnt].UnitaMisuraArticolo = gruppo.Attribute("Um").Value;
                        vect[cnt].SottoGruppo = sottogruppo.Attribute("SottoGruppo").Value;
                        vect[cnt].DescrizioneSottogruppo = sottogruppo.Attribute("DescrSottogrp").Value;
                        vect[cnt].ClasseVoceElementare = articolo.Attribute("ClsVoceElem").Value;
                        vect[cnt].SuddivisioneVoceElementare = articolo.Attribute("SuddVoceElem").Value;
                        vect[cnt].DescrizioneVoceElementare = articolo.Attribute("DescrVoceElem").Value;
                        vect[cnt].UnitaMisuraVoceElementate = articolo.Attribute("UMVoceElem").Value;
                        vect[cnt].QtaVoceElementare = System.Convert.ToDouble(articolo.Attribute("QtaVoceElem").Value);
                        vect[cnt].PrezzVoceElementare = System.Convert.ToDouble(articolo.Attribute("PrzVoceElem").Value);
                        vect[cnt].ImportoParzialeVoceElementare = System.Convert.ToDouble(articolo.Attribute("ImpoParzVoceElem").Value);
                        vect[cnt].DescrizioneMaggiorazioneSpeseGenerali = DescrMaggSpGen;
                        vect[cnt].ImportoMaggiorazioneSpeseGenerali = System.Convert.ToDouble(gruppo.Attribute("ImpoMaggSpGen").Value);
                        vect[cnt].DescrizioneUtiliImpresa = DescrUtiliImpr;
                        vect[cnt].ImportoUtiliImpresa = System.Convert.ToDouble(gruppo.Attribute("ImpoUtiliImpr").Value);
                        vect[cnt].TotalePrezzoCalcolato = System.Convert.ToDouble(gruppo.Attribute("TotPrzCalc").Value);
                        vect[cnt].Arrotondamento = System.Convert.ToDouble(gruppo.Attribute("Arrot").Value);
                        vect[cnt].PrezzoFinale = System.Convert.ToDouble(gruppo.Attribute("PrzFin").Value);
                        // This percentage is taken from the SottoGrp element, while the other
                        // percentages below come from the Rec element.
                        vect[cnt].PercentualeGruppoSuTotale = System.Convert.ToDouble(sottogruppo.Attribute("PercGrpSuTot").Value);
                        vect[cnt].PercentualeSpeseGenerali = System.Convert.ToDouble(gruppo.Attribute("PercSpGen").Value);
                        vect[cnt].PercentualeUtili = System.Convert.ToDouble(gruppo.Attribute("PercUtili").Value);
                        vect[cnt].PercentualeArrotondamento = System.Convert.ToDouble(gruppo.Attribute("PercArrot").Value);
                    }
                }
            }
        }
    }
}
