/*
 * Holds one shared, lazily built list that pairs a single character with a name string taken from
 * ExtraClass. The first call to getInstance runs the private constructor, which fills the list in
 * a fixed order, and each later call returns that same object. Every caller therefore reads and
 * writes one list, and finding an entry by its character is left to the callers, which walk
 * structuresList themselves.
 */
using System.Collections.Generic;
using SYLELIA.System4000;

namespace SYLELIA.System4000
{
    /// <summary>
    /// Instances come only from getInstance, because the constructor is private, and the class
    /// offers no lookup methods of its own.
    /// </summary>
    public  class NameOfAllStructuresClass
    {
     
        /// <summary>
        /// Private so that outside code cannot create more instances; getInstance is the only
        /// caller shown, and it calls this only while the stored instance is still null.
        /// </summary>
        private NameOfAllStructuresClass() 
        {
            // A List rather than a Dictionary keeps insertion order and accepts repeated keys
            // without throwing. All 62 pairs below are appended in this order, with 'R' at index
            // 0.
            structuresList = new List<KeyValuePair<char, string>>();
            structuresList.Add(new KeyValuePair<char, string>('R', SYLELIA.System4000.ExtraClass.nomePilastras));
            structuresList.Add(new KeyValuePair<char, string>('V', SYLELIA.System4000.ExtraClass.nomeTubulao));
            structuresList.Add(new KeyValuePair<char, string>('A', SYLELIA.System4000.ExtraClass.nomeEstacas));
            structuresList.Add(new KeyValuePair<char, string>('Z', SYLELIA.System4000.ExtraClass.nomeParaGroupLoad));
            // 'C' appears here at index 4 and again at index 45 for nomeTrechosColumns. A
            // first-match search such as List.Find on Key == 'C' returns this entry, while a loop
            // that keeps the last match would return the later one.
            structuresList.Add(new KeyValuePair<char, string>('C', SYLELIA.System4000.ExtraClass.nomeConductOut));
            structuresList.Add(new KeyValuePair<char, string>('T', SYLELIA.System4000.ExtraClass.nomeErroConcreto));
            // 'S' at index 6 is reused at index 45's neighbour, index 41, for nomeTrechosBars, so
            // only list position separates the two names.
            structuresList.Add(new KeyValuePair<char, string>('S', SYLELIA.System4000.ExtraClass.nomeSapataAPI));
            structuresList.Add(new KeyValuePair<char, string>('2', SYLELIA.System4000.ExtraClass.nomeLinhaEstaca));
            structuresList.Add(new KeyValuePair<char, string>('6', SYLELIA.System4000.ExtraClass.nomeLequilibrioBlocoAptEstaca));
            structuresList.Add(new KeyValuePair<char, string>('8', SYLELIA.System4000.ExtraClass.nomeCargasEstaca));
            structuresList.Add(new KeyValuePair<char, string>('9', SYLELIA.System4000.ExtraClass.nomeForcas7501));
            // '(' and ')' at indices 11 and 12 are reused at indices 38 and 39 for nomeGRValUser
            // and nomeM2.
            structuresList.Add(new KeyValuePair<char, string>('(', SYLELIA.System4000.ExtraClass.nomeBarra));
            structuresList.Add(new KeyValuePair<char, string>(')', SYLELIA.System4000.ExtraClass.nomeVao));
            structuresList.Add(new KeyValuePair<char, string>('.', SYLELIA.System4000.ExtraClass.nomeApB));
            structuresList.Add(new KeyValuePair<char, string>(',', SYLELIA.System4000.ExtraClass.nomeCapB));
            structuresList.Add(new KeyValuePair<char, string>('[', SYLELIA.System4000.ExtraClass.nomeProg));
            structuresList.Add(new KeyValuePair<char, string>(']', SYLELIA.System4000.ExtraClass.nomeProgInter));
            structuresList.Add(new KeyValuePair<char, string>('=', SYLELIA.System4000.ExtraClass.nomeAprPilastras));
            structuresList.Add(new KeyValuePair<char, string>('@', SYLELIA.System4000.ExtraClass.nomeResinas));
            structuresList.Add(new KeyValuePair<char, string>('^', SYLELIA.System4000.ExtraClass.nomeForcasEst));
            structuresList.Add(new KeyValuePair<char, string>('-', SYLELIA.System4000.ExtraClass.nomeLajes));
            structuresList.Add(new KeyValuePair<char, string>('*', SYLELIA.System4000.ExtraClass.nomeElemV));
            structuresList.Add(new KeyValuePair<char, string>('X', SYLELIA.System4000.ExtraClass.nome_X_));
            // 'W' at index 23 appears again at index 46 for nomeTrechosShear.
            structuresList.Add(new KeyValuePair<char, string>('W', SYLELIA.System4000.ExtraClass.noneDesenhaGrid));
            structuresList.Add(new KeyValuePair<char, string>('O', SYLELIA.System4000.ExtraClass.nomeImprDoc));
            structuresList.Add(new KeyValuePair<char, string>('K', SYLELIA.System4000.ExtraClass.nomeExportaRevit));
            structuresList.Add(new KeyValuePair<char, string>('#', SYLELIA.System4000.ExtraClass.nomeExportaOCC));
            structuresList.Add(new KeyValuePair<char, string>('U', SYLELIA.System4000.ExtraClass.nomeVerificaElementos));
            structuresList.Add(new KeyValuePair<char, string>('D', SYLELIA.System4000.ExtraClass.nomeDimensionamentoLaje));
            structuresList.Add(new KeyValuePair<char, string>('N', SYLELIA.System4000.ExtraClass.nomeSemiEstaca));
            structuresList.Add(new KeyValuePair<char, string>('/', SYLELIA.System4000.ExtraClass.nomeEstaca));
            structuresList.Add(new KeyValuePair<char, string>('B', SYLELIA.System4000.ExtraClass.nomeBlockAptEstaca));
            structuresList.Add(new KeyValuePair<char, string>('3', SYLELIA.System4000.ExtraClass.nomeCargasNaCapB));
            structuresList.Add(new KeyValuePair<char, string>('4', SYLELIA.System4000.ExtraClass.nomeTerminacaoCapB));
            structuresList.Add(new KeyValuePair<char, string>('7', SYLELIA.System4000.ExtraClass.nomeIncremTotalEstr));
            structuresList.Add(new KeyValuePair<char, string>('M', SYLELIA.System4000.ExtraClass.nomeM1));
            structuresList.Add(new KeyValuePair<char, string>('1', SYLELIA.System4000.ExtraClass.nomeTrechosUpdateTitulos));
            structuresList.Add(new KeyValuePair<char, string>('5', SYLELIA.System4000.ExtraClass.nomeCValori));
            // These two keys already belong to nomeBarra and nomeVao earlier in the list, so a
            // lookup by character alone reaches these names only if it skips or passes over the
            // earlier pairs.
            structuresList.Add(new KeyValuePair<char, string>('(', SYLELIA.System4000.ExtraClass.nomeGRValUser));
            structuresList.Add(new KeyValuePair<char, string>(')', SYLELIA.System4000.ExtraClass.nomeM2));
            structuresList.Add(new KeyValuePair<char, string>('Q', SYLELIA.System4000.ExtraClass.nomeTrechosLabel));
            structuresList.Add(new KeyValuePair<char, string>('S', SYLELIA.System4000.ExtraClass.nomeTrechosBars));
            structuresList.Add(new KeyValuePair<char, string>('H', SYLELIA.System4000.ExtraClass.nomeTrechosReturnBars));
            structuresList.Add(new KeyValuePair<char, string>('F', SYLELIA.System4000.ExtraClass.nomeTrechosStretches));
            structuresList.Add(new KeyValuePair<char, string>('J', SYLELIA.System4000.ExtraClass.nomeTrechosHyperLinks));
            structuresList.Add(new KeyValuePair<char, string>('C', SYLELIA.System4000.ExtraClass.nomeTrechosColumns));
            structuresList.Add(new KeyValuePair<char, string>('W', SYLELIA.System4000.ExtraClass.nomeTrechosShear));
            structuresList.Add(new KeyValuePair<char, string>('A', SYLELIA.System4000.ExtraClass.nomeTrechosAlternativeColumns));
            // The pairs from 'Y' through 'M' map to a numbered run of names; 'K' and 'M' in this
            // run repeat keys already used at indices 25 and 35.
            structuresList.Add(new KeyValuePair<char, string>('Y', SYLELIA.System4000.ExtraClass.nomeTrechosUser56));
            structuresList.Add(new KeyValuePair<char, string>('+', SYLELIA.System4000.ExtraClass.nomeTrechosUser57));
            structuresList.Add(new KeyValuePair<char, string>('%', SYLELIA.System4000.ExtraClass.nomeTrechosUser58));
            structuresList.Add(new KeyValuePair<char, string>('&', SYLELIA.System4000.ExtraClass.nomeTrechosUser59));
            structuresList.Add(new KeyValuePair<char, string>('G', SYLELIA.System4000.ExtraClass.nomeTrechosUser60));
            structuresList.Add(new KeyValuePair<char, string>('I', SYLELIA.System4000.ExtraClass.nomeTrechosUser61));
            structuresList.Add(new KeyValuePair<char, string>('K', SYLELIA.System4000.ExtraClass.nomeTrechosUser62));
            structuresList.Add(new KeyValuePair<char, string>('M', SYLELIA.System4000.ExtraClass.nomeTrechosUser63));
            // 'X' repeats index 22, and 'T' a few lines below repeats index 5, so the same
            // first-match rule applies to both.
            structuresList.Add(new KeyValuePair<char, string>('X', SYLELIA.System4000.ExtraClass.nomeElementoDialog));
            structuresList.Add(new KeyValuePair<char, string>('!', SYLELIA.System4000.ExtraClass.nomeGridHeaderHandler));
            structuresList.Add(new KeyValuePair<char, string>(';', SYLELIA.System4000.ExtraClass.nomeTN5));
            structuresList.Add(new KeyValuePair<char, string>('"', SYLELIA.System4000.ExtraClass.nomeListagemEnviarParaForms));
            structuresList.Add(new KeyValuePair<char, string>('T', SYLELIA.System4000.ExtraClass.nomeENP));
            // Last pair, at index 61. Inserting a new pair anywhere above shifts the index of
            // every later pair, which matters to any caller that reads entries by position.
            structuresList.Add(new KeyValuePair<char, string>('~', SYLELIA.System4000.ExtraClass.nomEXLog));

        }

        /// <summary>
        /// Stays null until the first getInstance call. Because it is static, it is shared by every
        /// caller of the class.
        /// </summary>
        private static NameOfAllStructuresClass instance;

        /// <summary>
        /// Builds the instance on the first call and returns the stored one afterwards, so the list
        /// is filled lazily on first use rather than when the type loads.
        /// </summary>
        public static NameOfAllStructuresClass getInstance()
        {
            if (instance == null) instance = new NameOfAllStructuresClass();

            return instance;
        }


        /// <summary>
        /// Public and mutable, so an Add, Remove or reassignment by one caller changes what every
        /// other caller of getInstance sees.
        /// </summary>
        public List<KeyValuePair<char, string>> structuresList; 
    }
}
