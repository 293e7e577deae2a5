/*
 * Reads ComWin2012.Ini once, at construction, and exposes the value of its UlteriorePath1 entry as
 * PathStampe, the folder the report template is loaded from.
 */
using System;
using System.IO;
using System.Text;

namespace ReportStimulsoft.Files.Ini
{
    class FileComWinIni
    {
        #region Dichiarazioni

        private string nomeFile;

        //Mie variabili

        private string pathSt;

        #endregion


        #region Proprietà

        //Mie variabili
        public string PathStampe { get => pathSt; }

        #endregion


        #region Costruttori


        public FileComWinIni()
        {

            this.Init();

            this.LeggiFile();
        }


        private void Init()
        {
            nomeFile = "ComWin2012.Ini";
        }

        #endregion


        #region Metodi Privati

        /// <summary>
        /// The file name is relative, so it resolves against the working directory. Each line
        /// starting with UlteriorePath1= overwrites pathSt, so the last such line wins. If no line
        /// matches, PathStampe stays null.
        /// </summary>
        private void LeggiFile()
        {
            string[] righe = File.ReadAllLines(this.nomeFile, Encoding.UTF8);

            foreach (string riga in righe)
            {
                if (riga.StartsWith("UlteriorePath1="))
                {
                    string[] valori = riga.Split('=');
                    pathSt = valori[1];
                }
            }

        }

        #endregion
    }
}
