namespace Singletons {
    using System.Windows.Media;
    using System4000;
    using Language = System4000.Properties.Language;


    /// <summary>
    /// The frame colour of a normal group (GlobalView.c_BOARDERCOLOR_OF_NORMAL_GROUP).
    /// </summary>
    internal sealed class StaticHolder0833 {

        internal static Brush Invoke() { return Brushes.Magenta; }
    }

    /// <summary>
    /// The frame colour of a normal item, also used for normal links.
    /// </summary>
    internal sealed class InstanceHolder0963 {

        internal static Brush Invoke() { return Brushes.DarkBlue; }
    }

    /// <summary>
    /// The frame colour of an item with an error.
    /// </summary>
    internal sealed class ToolbarCache {

        internal static Brush Invoke() { return Brushes.Red; }
    }

    /// <summary>
    /// The frame colour of a checked item.
    /// </summary>
    internal sealed class KeyCache {

        internal static Brush Invoke() { return Brushes.White; }
    }

    /// <summary>
    /// Marks an item as a dummy (the ring LED indicator stand-in).
    /// </summary>
    internal sealed class SingletonHolder0659 {

        internal static void Apply(GlobalViewItem item, bool isDummy) { item.IsDummyGVI = isDummy; }
    }

    /// <summary>
    /// The default zoom of the global view.
    /// </summary>
    internal sealed class ServiceHolder075 {

        internal static double Invoke() { return GlobalView.c_GlobalViewDefaultScale; }

        internal static double GetValue() { return Invoke(); }
    }

    /// <summary>
    /// The caption of the box that asks before diagnostic data is sent.
    /// </summary>
    internal sealed class DefaultHolder125 {

        internal static string Invoke() { return Language.Diagnosedaten; }

        internal static string Call() { return Invoke(); }
    }

    /// <summary>
    /// The title part that names the ticket a sent message got.
    /// </summary>
    internal sealed class MessageTemplateProvider {

        internal static string Invoke() { return Language.Ticketnummer + " {0}"; }
    }

    /// <summary>
    /// The text shown when the update server took a ticket.
    /// </summary>
    internal sealed class SuccessMessageProvider {

        internal static string Invoke() { return Language.Diagnosedaten_wurden_erfolgreich_gesendet; }
    }

    /// <summary>
    /// The title shown when the update server cannot be reached.
    /// </summary>
    internal sealed class SingletonHolder0097 {

        internal static string Invoke() { return Language.Keine_Verbindung_zum_Updateserver; }
    }

    /// <summary>
    /// The first field of a feedback ticket: the PC it comes from.
    /// </summary>
    internal sealed class StaticHolder042 {

        internal static string Invoke() { return App.PCSecurityIdentifier; }
    }

    /// <summary>
    /// After an item's indicator level changed: the item shows the new level.
    /// </summary>
    internal sealed class InstanceHolder04410 {

        internal static void Invoke(GlobalViewItem item) { item.OnPropertyChanged("IndikatorIndex"); }
    }

    /// <summary>
    /// The title and text of the status message shown while the network variant is queried.
    /// </summary>
    internal sealed class FuchsiaHolder {

        internal static string Invoke() { return Language.Abfrage_Vernetzungsvariante; }
    }

    internal sealed class InstanceHolder04411 {

        internal static string Invoke() { return Language.Bitte_warten; }
    }
}
