/*
 * Holds one row of report data. It carries print-wide values such as company name, title, job
 * description, starting page and currency symbol. It also carries item, subgroup and
 * elementary-entry details with quantities, prices, totals and percentages. It is a plain property
 * bag: nothing here computes, checks or links any value, so every amount and percentage must
 * already be filled in by whatever builds the list handed to the report.
 */
namespace ReportStimulsoft.Stampe
{
    class RecordDatiStampa
    {
        #region Dichiarazioni

        /// <summary>
        /// Print-wide block: company name, title, job description, starting page number and
        /// currency symbol, plus a progressive number.
        /// </summary>
        private int nProgr;
        private string ragSocDitta;
        private string titoStampa;
        private string descrLavoro;
        private int nPagIniziale;
        private string simboValuta;

        /// <summary>
        /// Item hierarchy, from the integer group and item class and subdivision down to the
        /// subgroup and elementary entry. Each level has its code and descriptions.
        /// </summary>
        private int grp;
        private string clsArticolo;
        private string sudd;
        private string descrArtPrinc;
        private string descrArtSudd;
        private string uMisuraArticolo;
        private string sottoGrp;
        private string descrSottoGrp;
        private string clsVoceElem;
        private string suddVoceElem;
        private string descrVoceElem;
        private string descrSuddVoceElem;
        private string umVoceElem;
        /// <summary>
        /// Quantity, price and partial amount of the elementary entry are stored exactly as given.
        /// No relation such as quantity times price equals partial amount is enforced here.
        /// </summary>
        private double qtaVoceElem;
        private double prezzoVoceElem;
        private double impoParzVoceElem;
        /// <summary>
        /// Subgroup total, then the general-expense surcharge and the company-profit amount, each
        /// paired with a description string used as its label.
        /// </summary>
        private double impoTotSottoGrp;
        private string descrMaggSpeseGen;
        private double impoMaggSpeseGen;
        private string descrUtiliImp;
        private double impoUtiliImp;
        /// <summary>
        /// Calculated total, rounding and final price are independent fields. The class never
        /// derives the final price from the total plus the rounding.
        /// </summary>
        private double totPrzCalcolato;
        private double arrot;
        private double przFinale;
        /// <summary>
        /// Percentages are plain doubles with no stated scale, so whether ten percent is stored as
        /// 10 or 0.10 depends on the producer and the template.
        /// </summary>
        private double percGrpSuTot;
        private double percSpGen;
        private double percUtili;
        private double percArrot;

        #endregion



        /// <summary>
        /// These public property names are the field names the template sees through the registered
        /// business object. Renaming any property needs the same change in the template.
        /// </summary>
        public int NumeroProgressivo { get => nProgr; set => nProgr = value; }
        public string RagioneSocialeDitta { get => ragSocDitta; set => ragSocDitta = value; }
        public string TitoloStampa { get => titoStampa; set => titoStampa = value; }
        public string DescrizioneLavoro { get => descrLavoro; set => descrLavoro = value; }
        public int NumeroPaginaIniziale { get => nPagIniziale; set => nPagIniziale = value; }
        public string SimboloValuta { get => simboValuta; set => simboValuta = value; }
        public int Gruppo { get => grp; set => grp = value; }
        public string ClasseArticolo { get => clsArticolo; set => clsArticolo = value; }
        public string Suddivisione { get => sudd; set => sudd = value; }
        public string DescrizioneArticoloPrincipale { get => descrArtPrinc; set => descrArtPrinc = value; }
        public string DescrizioneArticoloSuddivisione { get => descrArtSudd; set => descrArtSudd = value; }
        public string UnitaMisuraArticolo { get => uMisuraArticolo; set => uMisuraArticolo = value; }
        public string SottoGruppo { get => sottoGrp; set => sottoGrp = value; }
        public string DescrizioneSottogruppo { get => descrSottoGrp; set => descrSottoGrp = value; }
        public string ClasseVoceElementare { get => clsVoceElem; set => clsVoceElem = value; }
        public string SuddivisioneVoceElementare { get => suddVoceElem; set => suddVoceElem = value; }
        public string DescrizioneVoceElementare { get => descrVoceElem; set => descrVoceElem = value; }
        public string DescrizioneSuddivisioneVoceElementare { get => descrSuddVoceElem; set => descrSuddVoceElem = value; }
        public string UnitaMisuraVoceElementate { get => umVoceElem; set => umVoceElem = value; }
        public double QtaVoceElementare { get => qtaVoceElem; set => qtaVoceElem = value; }
        public double PrezzVoceElementare { get => prezzoVoceElem; set => prezzoVoceElem = value; }
        public double ImportoParzialeVoceElementare { get => impoParzVoceElem; set => impoParzVoceElem = value; }
        public double ImportoTotaleSottoGruppo { get => impoTotSottoGrp; set => impoTotSottoGrp = value; }
        public string DescrizioneMaggiorazioneSpeseGenerali { get => descrMaggSpeseGen; set => descrMaggSpeseGen = value; }
        public double ImportoMaggiorazioneSpeseGenerali { get => impoMaggSpeseGen; set => impoMaggSpeseGen = value; }
        public string DescrizioneUtiliImpresa { get => descrUtiliImp; set => descrUtiliImp = value; }
        public double ImportoUtiliImpresa { get => impoUtiliImp; set => impoUtiliImp = value; }
        public double TotalePrezzoCalcolato { get => totPrzCalcolato; set => totPrzCalcolato = value; }
        public double Arrotondamento { get => arrot; set => arrot = value; }
        public double PrezzoFinale { get => przFinale; set => przFinale = value; }
        public double PercentualeGruppoSuTotale { get => percGrpSuTot; set => percGrpSuTot = value; }
        public double PercentualeSpeseGenerali { get => percSpGen; set => percSpGen = value; }
        public double PercentualeUtili { get => percUtili; set => percUtili = value; }
        public double PercentualeArrotondamento { get => percArrot; set => percArrot = value; }
    }
}
