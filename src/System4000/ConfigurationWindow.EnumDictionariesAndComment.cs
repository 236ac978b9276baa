using SYLELIA.System4000;
using System.Linq;
using System.Text;
using System.Windows;

namespace System4000;

/// <summary>
/// Interaction logic for <c>ConfigurationWindow</c>.
/// </summary> 
public partial class ConfigurationWindow : Window, System.ComponentModel.INotifyPropertyChanged
{
    /// <summary>
    /// Builds one EnumDisplayer per enumeration and keeps its key-to-name dictionary for display
    /// lookups. The EnumDisplayer property keeps only the first one, for EspaSonderversion.
    /// </summary>
    void InitEnumDictionaries()
    {
        EnumDisplayer = new EnumDisplayer(typeof(ESPA_SONDERVERSION));
        System.Collections.ObjectModel.ReadOnlyCollection<string> readOnlyCollection = EnumDisplayer.GetEnumNames();
        EnumDisplayer enumDisplayer = new EnumDisplayer(typeof(QUAVIDEXObjText_TypEnum));
        readOnlyCollection = enumDisplayer.GetEnumNames();
        EnumDisplayer typ
             = new EnumDisplayer(typeof(QUAVIDEXObjText_TypEnum_Miderel));
        readOnlyCollection = typ.GetEnumNames();
        EnumDisplayer code
             = new EnumDisplayer(typeof(SYLELIA.System4000.codesEnum));
        readOnlyCollection = code.GetEnumNames();
        EnumDisplayer notifireOutPut
             = new EnumDisplayer(typeof(NotifireOutputEnum));
        readOnlyCollection = notifireOutPut.GetEnumNames();
        EnumDisplayer devTypOesterreich
             = new EnumDisplayer(typeof(DevTypOesterreichEnum));
        readOnlyCollection = devTypOesterreich.GetEnumNames();
        // The event dictionary comes from the SystemQUAVIDEXObjTextTypEnum displayer.
        m_CodeEnumIDictionary = code.GetKeyNameIDictionary();
        m_EventEnumIDictionary = enumDisplayer.GetKeyNameIDictionary();
        m_TypEnumMiderelIDictionary = typ.GetKeyNameIDictionary();
        m_NotifireOutputEnumIDictionary = notifireOutPut.GetKeyNameIDictionary();
        m_DevTypOesterreichEnumIDictionary = devTypOesterreich.GetKeyNameIDictionary();
        EnumDisplayer errorCodeEnum 
             = new EnumDisplayer(typeof(GSM_ERRORCODE_ENUM));
        readOnlyCollection = errorCodeEnum.GetEnumNames();
        m_ErrorCodeEnumIDictionary = errorCodeEnum.GetKeyNameIDictionary();
    }
    /// <summary>
    /// Replaces all comment chunks after the first entry with the new text in chunks of up to 9
    /// characters. An empty value only removes the old chunks.
    /// </summary>
    public void OnCommentChanged(string _value)
    {
        // Alte Kommentare durchgehen und entfernen, bis auf den ersten Eintrag.
        for (int i = m_QUAVIDEXInfoRAMDic.Keys.Count - 1/*Indexbereich*/; i >= 0; i--)
        {
            // Index 0 is kept, so the first entry survives every change. Removing from the end
            // keeps the remaining indices valid.
            if (i != 0)
            {
                m_QUAVIDEXInfoRAMDic.Keys.RemoveAt(i);
            }
        }
        // Neue Kommentare hinzufügen.
        if (_value.Length > 0)
        {
            //Wenn der Kommentar in einen Abschnitt passt,
            //wird nur ein Eintrag hinzugefügt.
            if (_value.Length <= 9)
            {
                QUAVIDEXInfo quaviDexInfo = new QUAVIDEXInfo();
                quaviDexInfo.m_Comment = _value;
                QUAVIDEXInfo value = quaviDexInfo;

                QUAVIDEXInfo key = value;
                // After the cleanup the count is 1 if an entry was kept, so the sub address
                // becomes "2". It becomes "1" if the collection was empty.
                int index = m_QUAVIDEXInfoRAMDic.Keys.Count() + 1;
                key.m_SubAddress = index.ToString();
                m_QUAVIDEXInfoRAMDic.Keys.Add(value);
            }
            else
            {
                StringBuilder stringBuilder = new StringBuilder("");
                //Ist der Kommentar länger, wird er in Abschnitte aufgeteilt
                //und auf mehrere Einträge verteilt.
                for (int i = 1; i <= _value.Length; i++)
                {
                    // The loop index is 1-based, so characters are read at i - 1. For example, 20
                    // characters give chunks of 9, 9 and 2.
                    stringBuilder.Append(_value[i - 1]);
                    //Nach jeweils einem Abschnitt einem Gerät/Knoten den Inhalt des Stringbuilders zuweisen/speichern.
                    if (i % 9 == 0)
                    {
                        // Only chunks from this path and the remainder get no sub address. Only
                        // the single-chunk path sets one.
                        QUAVIDEXInfo quaviDexInfo = new QUAVIDEXInfo();
                        quaviDexInfo.m_Comment = stringBuilder.ToString();
                        QUAVIDEXInfo value = quaviDexInfo;

                        m_QUAVIDEXInfoRAMDic.Keys.Add(value);
                        stringBuilder.Clear();
                    }
                }
                //Den letzten String hinzufügen.
                if (stringBuilder.Length > 0)
                {
                    // Stores the last chunk when the length is not a multiple of 9.
                    QUAVIDEXInfo quaviDexInfo = new QUAVIDEXInfo();
                    quaviDexInfo.m_Comment = stringBuilder.ToString();
                    QUAVIDEXInfo value = quaviDexInfo;

                    m_QUAVIDEXInfoRAMDic.Keys.Add(value);
                    stringBuilder.Clear();
                }
            }
        }
    }
    /// <summary>
    /// Joins the stored chunks into the comment text box.
    /// </summary>
    public void OnCommentInit()
    {
        // Wenn es keine Geräte gibt die Kommentare löschen und beenden.
        if (m_QUAVIDEXInfoRAMDic.Keys.Count <= 0)
        {
            // With no entries the text box is cleared, not left holding the previous text.
            textBox_Kommentar.Text = "";
            return;
        }

        StringBuilder stringBuilder = new StringBuilder("");

        // Alle Kommentare von allen Geräten im Arbietsspeicher durchgehen und hinzufügen.
        for (int i = 0; i < m_QUAVIDEXInfoRAMDic.Keys.Count; i++)
        {
            // Each entry holds one 9-character piece, as OnCommentChanged writes them.
            QUAVIDEXInfo quaviDexInfo = m_QUAVIDEXInfoRAMDic.Keys.ElementAt(i);
            _ = stringBuilder.Append(quaviDexInfo.m_Comment);
        }
        textBox_Kommentar.Text = stringBuilder.ToString();
    }

    /// <summary>
    /// The comment records (info table) of the edited item's image, as the comment field reads and
    /// writes them.
    /// </summary>
    private sealed class QUAVIDEXInfoTable
    {
        public System.Collections.ObjectModel.ObservableCollection<QUAVIDEXInfo> Keys;
    }

    private QUAVIDEXInfoTable m_QUAVIDEXInfoRAMDic
    {
        get { return new QUAVIDEXInfoTable { Keys = GlobalItem.KDFContent.QUAVIDEXInfoList }; }
    }

    /// <summary>
    /// The comment field: the window's Comment text, shown without writing the chunks back.
    /// </summary>
    private sealed class CommentField
    {
        public ConfigurationWindow Window;

        public string Text
        {
            get { return Window.comment; }
            set
            {
                Window.comment = value;
                Window.OnPropertyChanged(Singletons.ResourceStrings.Get(56232));
            }
        }
    }

    private CommentField textBox_Kommentar
    {
        get { return new CommentField { Window = this }; }
    }
}
