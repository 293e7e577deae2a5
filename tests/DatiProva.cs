using System.IO;

namespace ReportStimulsoft.Tests
{
    /// <summary>A small print data file as the estimating program writes it: two groups, the
    /// first with an item in each of two subgroups, the second with an empty subgroup and two
    /// items in another.</summary>
    static class DatiProva
    {
        public const string Xml =
@"<RecordStampa RagSocDitta='Edil Rossi' TitoloStampa='Analisi' DescrizioneLavoro='Scuola' NPagIniz='3' DescrMaggSpGen='Spese generali' DescrUtiliImp='Utili' SimboValuta='EUR'>
  <Rec Gruppo='1' ClsArt='A01' SuddArt='001' DescrArtPrinc='Scavo' DescrArtSudd='a mano' Um='m3' ImpoMaggSpGen='6.5' ImpoUtiliImpr='4.25' TotPrzCalc='53.75' Arrot='0.25' PrzFin='54' PercSpGen='15' PercUtili='10' PercArrot='0.5'>
    <SottoGrp SottoGruppo='MO' DescrSottogrp='Mano d opera' PercGrpSuTot='70'>
      <Sotto ClsVoceElem='M01' SuddVoceElem='01' DescrVoceElem='Operaio comune' UMVoceElem='h' QtaVoceElem='1.5' PrzVoceElem='22' ImpoParzVoceElem='33' />
    </SottoGrp>
    <SottoGrp SottoGruppo='NO' DescrSottogrp='Noli' PercGrpSuTot='30'>
      <Sotto ClsVoceElem='N01' SuddVoceElem='02' DescrVoceElem='Escavatore' UMVoceElem='h' QtaVoceElem='0.25' PrzVoceElem='40' ImpoParzVoceElem='10' />
    </SottoGrp>
  </Rec>
  <Rec Gruppo='2' ClsArt='B02' SuddArt='002' DescrArtPrinc='Muratura' DescrArtSudd='in mattoni' Um='m2' ImpoMaggSpGen='3' ImpoUtiliImpr='2.3' TotPrzCalc='25.3' Arrot='-0.3' PrzFin='25' PercSpGen='15' PercUtili='10' PercArrot='1.2'>
    <SottoGrp SottoGruppo='VU' DescrSottogrp='Vuoto' PercGrpSuTot='0' />
    <SottoGrp SottoGruppo='MA' DescrSottogrp='Materiali' PercGrpSuTot='100'>
      <Sotto ClsVoceElem='T01' SuddVoceElem='03' DescrVoceElem='Mattoni pieni' UMVoceElem='n' QtaVoceElem='60' PrzVoceElem='0.25' ImpoParzVoceElem='15' />
      <Sotto ClsVoceElem='T02' SuddVoceElem='04' DescrVoceElem='Malta' UMVoceElem='m3' QtaVoceElem='0.02' PrzVoceElem='250' ImpoParzVoceElem='5' />
    </SottoGrp>
  </Rec>
</RecordStampa>";

        /// <summary>Writes the file in a new temp folder and returns that folder, ending with a
        /// separator.</summary>
        public static string Scrivi(string nomeFile, string testo)
        {
            string cartella = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName()) + Path.DirectorySeparatorChar;
            Directory.CreateDirectory(cartella);
            File.WriteAllText(cartella + nomeFile, testo);
            return cartella;
        }
    }
}
