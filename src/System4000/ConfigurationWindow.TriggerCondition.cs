using System.Linq;
using System.Windows;
using System.ComponentModel;
using System.Windows.Automation;
using Singletons;

namespace System4000
{
    public partial class ConfigurationWindow :
        Window,
        INotifyPropertyChanged
    {
        #region Konstruktoren
        #endregion Konstruktoren

        #region Methoden
#if QUAVIDEX_CONDITION_MODEL // the manual-switch codes and object classes of another program's control conditions (QUAVIDEXKenner)
        /// <summary>
        /// Returns true only when the manual-switch code and the class of the first referenced
        /// object form one of the six listed pairs; any other code, or a mismatched class, gives
        /// false, and null gives false. &amp;&amp; binds tighter than ||, so each code test pairs
        /// with its class test without extra parentheses. The class lookup runs only after a code
        /// test matches, so First() throws on an empty sequence only in that case. The code is
        /// fetched again for each pair tested, up to six times.
        /// </summary>
        private static bool IsTriggerSatisfied(SYLELIA.System4000.QUAVIDEXAnsteuerbedingung ansteuerbedingung) =>
            null != ansteuerbedingung
            &&
            (
                SYLELIA.System4000.QUAVIDEXKenner._QUAVIDEX_KENNER_DBHAND_AUS == JobScheduler.Invoke(ansteuerbedingung)
                &&
                SYLELIA.System4000.QUAVIDEXKenner._ANSTEUERBEDINGUNG_KLASSE_AUS == InstanceHolder0549.Invoke(InstanceHolder11514.Invoke(ansteuerbedingung).First())
                ||
                SYLELIA.System4000.QUAVIDEXKenner._QUAVIDEX_KENNER_DBHAND_EIN == JobScheduler.Invoke(ansteuerbedingung)
                &&
                SYLELIA.System4000.QUAVIDEXKenner._ANSTEUERBEDINGUNG_KLASSE_EIN == InstanceHolder0549.Invoke(InstanceHolder11514.Invoke(ansteuerbedingung).First())
                ||
                SYLELIA.System4000.QUAVIDEXKenner._QUAVIDEX_KENNER_DBHAND_HAN == JobScheduler.Invoke(ansteuerbedingung)
                &&
                SYLELIA.System4000.QUAVIDEXKenner._ANSTEUERBEDINGUNG_KLASSE_HAN == InstanceHolder0549.Invoke(InstanceHolder11514.Invoke(ansteuerbedingung).First())
                ||
                SYLELIA.System4000.QUAVIDEXKenner._QUAVIDEX_KENNER_DBHAND_SAB == JobScheduler.Invoke(ansteuerbedingung)
                &&
                SYLELIA.System4000.QUAVIDEXKenner._ANSTEUERBEDINGUNG_KLASSE_SAB == InstanceHolder0549.Invoke(InstanceHolder11514.Invoke(ansteuerbedingung).First())
                ||
                SYLELIA.System4000.QUAVIDEXKenner._QUAVIDEX_KENNER_DBHAND_STO == JobScheduler.Invoke(ansteuerbedingung)
                &&
                SYLELIA.System4000.QUAVIDEXKenner._ANSTEUERBEDINGUNG_KLASSE_STO == InstanceHolder0549.Invoke(InstanceHolder11514.Invoke(ansteuerbedingung).First())
                ||
                SYLELIA.System4000.QUAVIDEXKenner._QUAVIDEX_KENNER_DBHAND_ZUS == JobScheduler.Invoke(ansteuerbedingung)
                &&
                SYLELIA.System4000.QUAVIDEXKenner._ANSTEUERBEDINGUNG_KLASSE_ZUS == InstanceHolder0549.Invoke(InstanceHolder11514.Invoke(ansteuerbedingung).First())
            );
#endif
        #endregion Methoden

    }
}
