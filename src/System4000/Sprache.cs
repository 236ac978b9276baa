namespace System4000
{
    /// <summary>
    /// Ids of the texts the object type names are shown with; an id's name is its resource name.
    /// </summary>
    public enum TextID
    {
        GenNichtDefiniert,
        ObjType_Batterie,
        ObjType_Bedienfeld,
        ObjType_Eingang,
        ObjType_Extern,
        ObjType_Feuerwehr,
        ObjType_Hauptzentrale,
        ObjType_Loeschbereich,
        ObjType_Meldergruppe,
        ObjType_Netz,
        ObjType_Ring,
        ObjType_Steuerung,
        ObjType_Teilzentrale,
        ObjType_Verbindung
    }

    /// <summary>
    /// Texts in the language of the program by their text id.
    /// </summary>
    public class Sprache
    {
        private static readonly Sprache instance = new Sprache();

        public static Sprache Instance
        {
            get { return instance; }
        }

        public string GetText(TextID id)
        {
            return Util.GetResource_String(id.ToString());
        }
    }
}
