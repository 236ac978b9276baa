/*
 * Builds one shared, lazily created list that pairs a single character with a descriptive string.
 * Each string holds a group and part before the comma, a Rule name after it, and pipe-separated H,
 * L and S values. The private constructor fills the list once, in a fixed order grouped by the
 * prefix before the colon, and getInstance is the only way to obtain it.
 */
using System.Collections.Generic;


namespace MelreTia
{
    public class NameOfAllStructuresClass
    {
        /// <summary>
        /// This is a List of pairs rather than a dictionary, so entries keep insertion order and
        /// nothing stops a repeated character, though every key shown is distinct. The field is
        /// public, so callers can change the shared list directly.
        /// </summary>
        public List<KeyValuePair<char, string>> structuresList;
        private static NameOfAllStructuresClass _instance;

        /// <summary>
        /// Being private, instances come only from getInstance.
        /// </summary>
        private NameOfAllStructuresClass()
        {
            structuresList = new List<KeyValuePair<char, string>>();
            //UPC
            structuresList.Add(new KeyValuePair<char, string>('E', "UPC:Face, Rule:UPC_Face |H:500 |L:5200 |S:0"));
            // The '*' entry reuses the H, L and S values of 'E' but carries a different Rule name.
            structuresList.Add(new KeyValuePair<char, string>('*', "UPC:BackFace, Rule:UPC_Seperator |H:500 |L:5200 |S:0"));
            structuresList.Add(new KeyValuePair<char, string>('G', "UPC:Hd, Rule:UPC_Header |H:2500 |L:5300 |S:0"));
            //PRIRORIO-MAT
            structuresList.Add(new KeyValuePair<char, string>('H', "PRIRORIO-MAT:Hd, Rule:PRIRORIO_Mat_Header |H:3500 |L:5300 |S:0"));
            structuresList.Add(new KeyValuePair<char, string>('I', "PRIRORIO-MAT:Sl, Rule:PRIRORIO_Mat_Slicer |H:5300 |L:8000 |S:0"));
            structuresList.Add(new KeyValuePair<char, string>('J', "PRIRORIO-MAT:Lv, Rule:PRIRORIO_Mat_Level |H:8000 |L:13200 |S:0"));
            structuresList.Add(new KeyValuePair<char, string>('K', "PRIRORIO-MAT:Cm, Rule:PRIRORIO_Mat_Commodity |H:13000 |L:14300 |S:0"));
            structuresList.Add(new KeyValuePair<char, string>('L', "PRIRORIO-MAT:Df, Rule:PRIRORIO_Mat_Diff |H:15000 |L:15700 |S:0"));
            structuresList.Add(new KeyValuePair<char, string>('M', "PRIRORIO-MAT:Dc, Rule:PRIRORIO_Mat_Diff_Clus |H:15300 |L:15900 |S:0"));
            structuresList.Add(new KeyValuePair<char, string>('N', "PRIRORIO-MAT:Ds, Rule:PRIRORIO_Mat_Diff_Subclass |H:15500 |L:16000 |S:0"));
            //PRIRORIO-CAL
            structuresList.Add(new KeyValuePair<char, string>('O', "PRIRORIO-CAL:Hd, Rule:PRIRORIO_Cal_header |H:3500 |L:5300 |S:0"));
            structuresList.Add(new KeyValuePair<char, string>('P', "PRIRORIO-CAL:Cl, Rule:PRIRORIO_Cal_Calendar |H:5300 |L:6500 |S:0"));
            structuresList.Add(new KeyValuePair<char, string>('Q', "PRIRORIO-CAL:Wk, Rule:PRIRORIO_Cal_Weeks |H:6500 |L:8000 |S:0"));
            structuresList.Add(new KeyValuePair<char, string>('R', "PRIRORIO-CAL:Yr, Rule:PRIRORIO_Cal_Year |H:15500 |L:16000 |S:0"));
            //PRIRORIO-PRC
            structuresList.Add(new KeyValuePair<char, string>('S', "PRIRORIO-PRC:Hd, Rule:PRIRORIO_Prc_header |H:3500 |L:5300 |S:0"));
            structuresList.Add(new KeyValuePair<char, string>('T', "PRIRORIO-PRC:Lc, Rule:PRIRORIO_Prc_Location |H:5300 |L:6500 |S:0"));
            structuresList.Add(new KeyValuePair<char, string>('U', "PRIRORIO-PRC:Ch, Rule:PRIRORIO_Prc_Change |H:6500 |L:8000 |S:0"));

        }
        public static NameOfAllStructuresClass getInstance()
        {
            // The first call builds the list and every later call returns that same object, so any
            // change to structuresList is seen by all callers.
            if (_instance == null) _instance = new NameOfAllStructuresClass();
            return _instance;
        }

    }
}
