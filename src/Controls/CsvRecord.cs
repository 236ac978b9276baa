using SYLELIA.System4000;

namespace Controls
{
    /// <summary>
    /// Eine Zeile des WELVIREL-Funktions-CSV (getrennt durch TextOfWELVIREL.strSepCsv). Spalte 0 ist
    /// die Kategorie (AL, DA, DO, WELVIRELLogic, WELVIRELLogic123, INTF); die weiteren Spalten
    /// haengen von der Kategorie ab und stehen so, wie die Elemente sie mit ToString() schreiben.
    /// </summary>
    public class CsvRecord
    {
        public char[] separators = TextOfWELVIREL.strSepCsv.ToCharArray();
        public string[] Names;

        public int CategeoryIndex = 0;

        // AL, WELVIRELLogic123
        public int FuncAliasIndex = 1;
        public int FaultIndex = 2;

        // DA, DO
        public int DevicelabelIndex = 1;
        public int DeviceNameIndex = 2;
        public int InterfaceIndex = 3;
        public int PinIndex = 4;
        public int InputCodeIndex = 5;
        public int InputNameIndex = 6;
        public int DeviceTypeIndex = 7;
        public int ByteAddressIndex = 8;
        public int BitAdressIndex = 9;
        public int OutputNumberIndex = 4;
        public int OutputPta2Index = 5;
        public int OutputFlagsIndex = 6;

        // WELVIRELLogic
        public int LabelIndex = 1;
        public int FunctionNameIndex = 2;
        public int TaskCircleTimeIndex = 3;
        public int StandinActAddressIndex = 4;
        public int StandinDecimalPointIndex = 5;
        public int FeedbackAddressIndex = 6;
        public int DPAddressIndex = 7;
        public int DPMframeIndex = 8;
        public int ActValueMframeIndex = 9;
        public int IntermediateAddressIndex = 10;
        public int IntermediateMframeIndex = 11;
        public int EnergAddressIndex = 12;
        public int EnergMframeIndex = 13;
        public int CommIndex = 14;
        public int ErrIndex = 15;
        public int TcycIndex = 16;
        public int InLinkIndex = 17;
        public int DescriptionIndex = 18;

        // INTF
        public int InterruptLogictypeIndex = 1;
        public int InterruptStateIndex = 2;
        public int InterruptOperationIndex = 3;
        public int InterruptValueIndex = 4;
        public int InterruptTaskCircleIndex = 5;
        public int InterruptSourceIndex = 6;
        public int InterruptDestinationIndex = 7;
        public int InterruptMessageIndex = 8;
        public int InterruptCommandIndex = 9;

        /// <summary>
        /// Die Funktion der Zeile wird ueber ihren Namen (deutsch oder englisch) gefunden.
        /// </summary>
        internal bool MatchesFunctionName(DeviceDescription.FunctionDescription _function)
        {
            string name = Names[FunctionNameIndex];
            return _function.name == name || _function.name_en == name;
        }
    }
}
