/*
 * Routes a protocol name to one setting handler per manufacturer. Each public method switches on
 * the exact protocol string and passes the setting type on to a handler elsewhere in the partial
 * class. Every method also maps "TE250-Router" to RefreshOptionsVisibility, so that protocol is
 * handled the same whichever manufacturer is chosen. Matching is exact and case-sensitive. A null
 * or unrecognised protocol matches no case, so the call does nothing and raises no error.
 */
using ExcelDataReader;
using Newtonsoft.Json;
using System4000.Properties;
using System.ComponentModel;
using System.Drawing.Imaging;
using System.IO.Compression;
using System.IO.Packaging;
using System.IO.Ports;
using System.Net.Sockets;
using System.Resources;
using System.Runtime.CompilerServices;
using System.Security.Cryptography;
using System.Security.Cryptography.X509Certificates;
using System.Windows;
using System.Windows.Forms;
using System.Windows.Markup;
using System.Windows.Threading;
using MessageBox = System.Windows.MessageBox;
namespace System4000
{
	/// <summary>
	/// Interaktionslogik für ConfigurationWindow.xaml
	/// </summary>
	public partial class ConfigurationWindow : Window, INotifyPropertyChanged, IComponentConnector, IStyleConnector
    {
		/// <summary>
		/// TP800 and TP1500 reach different handlers, and the setting type is passed through
		/// unchanged in both.
		/// </summary>
		public void Hersteller_TELENOT(string _protocol, HerstellerSettingType _typ)
        {
            switch (_protocol)
            {
                case "TP800":
                    SaveSettingsFromControls(_typ);
                    break;
                case "TP1500":
                    ApplyPrimarySettings(_typ);
                    break;
                // Complex4000 and TP8700 share one handler through stacked case labels. Another
                // protocol with the same behaviour only needs one more label here.
                case "Complex4000":
                case "TP8700":
                    ApplySecondarySettings(_typ);
                    break;
                case "TE250-Router":
                    RefreshOptionsVisibility(_typ);
                    break;
            }
        }
        /// <summary>
        /// Only two protocols are recognised. "Modul" uses the same SaveSettingsFromControls
        /// handler as TP800 above.
        /// </summary>
        public void Hersteller_HERTEK(string _protocol, HerstellerSettingType _typ)
        {
            switch (_protocol)
            {
                case "Modul":
                    SaveSettingsFromControls(_typ);
                    break;
                case "TE250-Router":
                    RefreshOptionsVisibility(_typ);
                    break;
            }
        }
        public void Hersteller_DAITEM(string _protocol, HerstellerSettingType _typ)
        {
            switch (_protocol)
            {
                case "Atrium9000":
                    ApplyHeaderLabel(_typ);
                    break;
                case "TE250-Router":
                    RefreshOptionsVisibility(_typ);
                    break;
            }
        }
        public void Hersteller_LST(string _protocol, HerstellerSettingType _typ)
        {
            switch (_protocol)
            {
                case "G64K":
                    ApplyHeaderSettings(_typ);
                    break;
                case "TE250-Router":
                    RefreshOptionsVisibility(_typ);
                    break;
            }
        }
        public void Hersteller_ABI(string _protocol, HerstellerSettingType _typ)
        {
            switch (_protocol)
            {
                case "U8420":
                    ResetSetting(_typ);
                    break;
                case "TE250-Router":
                    RefreshOptionsVisibility(_typ);
                    break;
            }
        }
        /// <summary>
        /// Unlike the other dispatchers, this one also takes an element type. Only the "Bosch" case
        /// uses it; the router case ignores it.
        /// </summary>
        public void Hersteller_BOSCH(string _protocol, HerstellerSettingType _typ, GlobalViewItem.ElementType _gviTyp)
        {
            switch (_protocol)
            {
                case "Bosch":
                    ApplySetting(_typ, _gviTyp);
                    break;
                case "TE250-Router":
                    RefreshOptionsVisibility(_typ);
                    break;
            }
        }
        /// <summary>
        /// Three protocols are recognised here. "Anlage" and "LitCon 1" go to separate handlers,
        /// and the space in "LitCon 1" must match the caller's string exactly.
        /// </summary>
        public void Hersteller_MODBUS(string _protocol, HerstellerSettingType _typ)
        {
            switch (_protocol)
            {
                case "Anlage":
                    ApplyTabVisibility(_typ);
                    break;
                case "LitCon 1":
                    ApplyTabVisibilityReset(_typ);
                    break;
                case "TE250-Router":
                    RefreshOptionsVisibility(_typ);
                    break;
            }
        }
    }
}
