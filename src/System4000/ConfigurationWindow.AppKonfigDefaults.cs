/*
 * Builds a default protocol configuration for the configuration window. For a chosen external
 * protocol it fills in a protocol-specific settings object, writes it little-endian into a memory
 * buffer, and imports those bytes into a new QUAVIDEXAppKonfig. Every case runs the same sequence:
 * construct the settings, set defaults, serialize, dispose the stream, take its bytes with
 * ToArray, and pass them to ImportProtKonfig. The app configuration therefore receives only the
 * serialized bytes, never the settings object itself. The method is static and cannot reach any
 * window instance state.
 */
namespace System4000
{
	using System.CodeDom;
	using System.CodeDom.Compiler;
	using System.ComponentModel;
	using System.IO;
	using System.IO.Compression;
	using System.Linq;
	using System.Net.Sockets;
	using System.Runtime.CompilerServices;
	using System.Security.Cryptography;
	using System.Security.Cryptography.X509Certificates;
	using System.Timers;
	using System.Windows;
	using System.Windows.Automation.Provider;
	using System.Windows.Automation.Peers;
	using System.Windows.Automation.Text;
	using System.Windows.Controls;
	using System.Windows.Controls.Primitives;
	using System.Windows.Markup;
	using System.Windows.Media.Animation;
	using System.Windows.Media.Effects;
	using System.Windows.Media.Media3D;
	using System.Windows.Threading;
	using System.Xaml;
	using Microsoft.Win32;
	using System.Windows.Controls.Ribbon;
	using SYLELIA;
	using SYLELIA.System4000;

	public partial class ConfigurationWindow : Window, System.ComponentModel.INotifyPropertyChanged, System.Windows.Markup.IComponentConnector, System.Windows.Markup.IStyleConnector
	{
		/// <summary>
		/// Creates the application configuration with default settings for the given protocol.
		/// </summary>
		public static global::SYLELIA.System4000.QUAVIDEXAppKonfig GetAppKonfig(global::SYLELIA.System4000.ExtProtEnum _prot)
		{
			// The result starts as a plain new configuration. Each handled protocol then adds its
			// defaults to it through ImportProtKonfig.
			var retFilledInAppKonfig = new global::SYLELIA.System4000.QUAVIDEXAppKonfig();

			// There is no default branch. A protocol value that matches none of the cases returns
			// the new configuration without any ImportProtKonfig call.
			switch (_prot)
			{
				case global::SYLELIA.System4000.ExtProtEnum.EXTPROTNR_ESPA:
				{
					global::SYLELIA.System4000.KonfigData_ESPA konfig;
					MemoryStream ms;
					{
						var newKonfig = new global::SYLELIA.System4000.KonfigData_ESPA();
						// The array always has four interface slots, but only slot 0 is created
						// and filled here. Slots 1 to 3 stay null when Serialize runs.
						newKonfig.m_ESPA = new global::SYLELIA.System4000.ExtProtIfaceKonfig_t[4];
						newKonfig.m_ESPA[0] = new global::SYLELIA.System4000.ExtProtIfaceKonfig_t();
						// The settings fields are strings, so numeric values are stored in their
						// text form. The device constant is turned into text here, and each zero
						// below becomes "0".
						newKonfig.m_ESPA[0].m_i32DeviceKennung = global::SYLELIA.System4000.Konst.EXTPROT_DEVICE_KENNUNG_ESPA_SCHLEUDER.ToString();
						// The profile record number, link timeout in seconds, batch storage slots
						// and flags all start at "0" for the first interface.
						newKonfig.m_ESPA[0].m_DisponierteEsaProfilSatznr = 0.ToString();
						newKonfig.m_ESPA[0].m_SchleuderLinkZeitsperreInS = 0.ToString();
						newKonfig.m_ESPA[0].m_BatchDatenspeicherplätze = 0.ToString();
						newKonfig.m_ESPA[0].m_Flags = 0.ToString();
						konfig = newKonfig;
						ms = new MemoryStream();
						// The writer is fixed to little-endian byte order. ImportProtKonfig
						// receives the bytes in exactly the order Serialize writes them.
						konfig.Serialize(new EndianBinaryWriter(EndianBitConverter.Little, ms));
					}

					// The stream is disposed before its contents are read. MemoryStream.ToArray
					// still returns the bytes written so far after disposal, so the next line gets
					// the full serialized record.
					ms.Dispose();

					// This is the only point where the protocol defaults reach the returned
					// configuration. The settings object is discarded after this call.
					retFilledInAppKonfig.ImportProtKonfig(ms.ToArray());
					break;
				}

				// The profile variant builds the same KonfigData_ESPA type with identical defaults
				// as the plain ESPA case. Only the switch label differs, so both produce the same
				// bytes.
				case global::SYLELIA.System4000.ExtProtEnum.EXTPROTNR_ESPA_PROF:
				{
					global::SYLELIA.System4000.KonfigData_ESPA konfigESPAProf;
					MemoryStream ms;
					{
						var newKonfig = new global::SYLELIA.System4000.KonfigData_ESPA();
						newKonfig.m_ESPA = new global::SYLELIA.System4000.ExtProtIfaceKonfig_t[4];
						newKonfig.m_ESPA[0] = new global::SYLELIA.System4000.ExtProtIfaceKonfig_t();
						newKonfig.m_ESPA[0].m_i32DeviceKennung = global::SYLELIA.System4000.Konst.EXTPROT_DEVICE_KENNUNG_ESPA_SCHLEUDER.ToString();
						newKonfig.m_ESPA[0].m_DisponierteEsaProfilSatznr = 0.ToString();
						newKonfig.m_ESPA[0].m_SchleuderLinkZeitsperreInS = 0.ToString();
						newKonfig.m_ESPA[0].m_BatchDatenspeicherplätze = 0.ToString();
						newKonfig.m_ESPA[0].m_Flags = 0.ToString();
						konfigESPAProf = newKonfig;
						ms = new MemoryStream();
						konfigESPAProf.Serialize(new EndianBinaryWriter(EndianBitConverter.Little, ms));
					}

					ms.Dispose();

					retFilledInAppKonfig.ImportProtKonfig(ms.ToArray());
					break;
				}

				// This case uses the ESPAX settings type and its m_ESPAX array. The four slots,
				// slot 0 defaults and device constant are the same as in the ESPA cases.
				case global::SYLELIA.System4000.ExtProtEnum.EXTPROTNR_ESPA_X:
				{
					global::SYLELIA.System4000.KonfigData_ESPAX konfigESPAX;
					MemoryStream ms;
					{
						var newKonfig = new global::SYLELIA.System4000.KonfigData_ESPAX();
						newKonfig.m_ESPAX = new global::SYLELIA.System4000.ExtProtIfaceKonfig_t[4];
						newKonfig.m_ESPAX[0] = new global::SYLELIA.System4000.ExtProtIfaceKonfig_t();
						newKonfig.m_ESPAX[0].m_i32DeviceKennung = global::SYLELIA.System4000.Konst.EXTPROT_DEVICE_KENNUNG_ESPA_SCHLEUDER.ToString();
						newKonfig.m_ESPAX[0].m_DisponierteEsaProfilSatznr = 0.ToString();
						newKonfig.m_ESPAX[0].m_SchleuderLinkZeitsperreInS = 0.ToString();
						newKonfig.m_ESPAX[0].m_BatchDatenspeicherplätze = 0.ToString();
						newKonfig.m_ESPAX[0].m_Flags = 0.ToString();
						konfigESPAX = newKonfig;
						ms = new MemoryStream();
						konfigESPAX.Serialize(new EndianBinaryWriter(EndianBitConverter.Little, ms));
					}

					ms.Dispose();

					retFilledInAppKonfig.ImportProtKonfig(ms.ToArray());
					break;
				}

				// The ION settings get the same four-slot layout and slot 0 values as the ESPA
				// cases, including the same device constant.
				case global::SYLELIA.System4000.ExtProtEnum.EXTPROTNR_ION:
				{
					global::SYLELIA.System4000.KonfigData_ION konfig;
					MemoryStream ms;
					{
						var newKonfig = new global::SYLELIA.System4000.KonfigData_ION();
						newKonfig.m_ION = new global::SYLELIA.System4000.ExtProtIfaceKonfig_t[4];
						newKonfig.m_ION[0] = new global::SYLELIA.System4000.ExtProtIfaceKonfig_t();
						newKonfig.m_ION[0].m_i32DeviceKennung = global::SYLELIA.System4000.Konst.EXTPROT_DEVICE_KENNUNG_ESPA_SCHLEUDER.ToString();
						newKonfig.m_ION[0].m_DisponierteEsaProfilSatznr = 0.ToString();
						newKonfig.m_ION[0].m_SchleuderLinkZeitsperreInS = 0.ToString();
						newKonfig.m_ION[0].m_BatchDatenspeicherplätze = 0.ToString();
						newKonfig.m_ION[0].m_Flags = 0.ToString();
						konfig = newKonfig;
						ms = new MemoryStream();
						konfig.Serialize(new EndianBinaryWriter(EndianBitConverter.Little, ms));
					}

					ms.Dispose();

					retFilledInAppKonfig.ImportProtKonfig(ms.ToArray());
					break;
				}

				// The SMS settings repeat the ESPA pattern on m_SMS: four slots, slot 0 filled,
				// and the same device constant and zero values.
				case global::SYLELIA.System4000.ExtProtEnum.EXTPROTNR_SMS:
				{
					global::SYLELIA.System4000.KonfigData_SMS konfig;
					MemoryStream ms;
					{
						var newKonfig = new global::SYLELIA.System4000.KonfigData_SMS();
						newKonfig.m_SMS = new global::SYLELIA.System4000.ExtProtIfaceKonfig_t[4];
						newKonfig.m_SMS[0] = new global::SYLELIA.System4000.ExtProtIfaceKonfig_t();
						newKonfig.m_SMS[0].m_i32DeviceKennung = global::SYLELIA.System4000.Konst.EXTPROT_DEVICE_KENNUNG_ESPA_SCHLEUDER.ToString();
						newKonfig.m_SMS[0].m_DisponierteEsaProfilSatznr = 0.ToString();
						newKonfig.m_SMS[0].m_SchleuderLinkZeitsperreInS = 0.ToString();
						newKonfig.m_SMS[0].m_BatchDatenspeicherplätze = 0.ToString();
						newKonfig.m_SMS[0].m_Flags = 0.ToString();
						konfig = newKonfig;
						ms = new MemoryStream();
						konfig.Serialize(new EndianBinaryWriter(EndianBitConverter.Little, ms));
					}

					ms.Dispose();

					retFilledInAppKonfig.ImportProtKonfig(ms.ToArray());
					break;
				}

				case global::SYLELIA.System4000.ExtProtEnum.EXTPROTNR_DRUCKER:
				{
					global::SYLELIA.System4000.KonfigData_PRINTER konfigP;
					MemoryStream ms;
					{
						var newKonfig = new global::SYLELIA.System4000.KonfigData_PRINTER();
						// The printer settings hold no interface array. The only default set is
						// m_Printers, stored as the text "4".
						newKonfig.m_Printers = 4.ToString();
						konfigP = newKonfig;
						ms = new MemoryStream();
						konfigP.Serialize(new EndianBinaryWriter(EndianBitConverter.Little, ms));
					}

					ms.Dispose();

					retFilledInAppKonfig.ImportProtKonfig(ms.ToArray());
					break;
				}

				case global::SYLELIA.System4000.ExtProtEnum.EXTPROTNR_ICP2:
				{
					global::SYLELIA.System4000.KonfigData_ICP2 konfigEventCalcSettings;
					MemoryStream ms;
					{
						var newKonfig = new global::SYLELIA.System4000.KonfigData_ICP2();
						// The ICP2 defaults are the version text "1" and the event-source flag set
						// to false.
						newKonfig.m_ICP2_Version = 1.ToString();
						// This is the one boolean default in the method. Every other value set
						// here is a string.
						newKonfig.m_ICP2_EventSourceInOtherFormat = false;
						konfigEventCalcSettings = newKonfig;
						ms = new MemoryStream();
						konfigEventCalcSettings.Serialize(new EndianBinaryWriter(EndianBitConverter.Little, ms));
					}

					ms.Dispose();

					retFilledInAppKonfig.ImportProtKonfig(ms.ToArray());
					break;
				}

				case global::SYLELIA.System4000.ExtProtEnum.EXTPROTNR_SEP:
				{
					global::SYLELIA.System4000.KonfigData_SEP konfigSEP;
					MemoryStream ms;
					{
						// SEP gets no explicit defaults. The object is serialized straight after
						// construction, so its bytes come only from what the constructor sets.
						konfigSEP = new global::SYLELIA.System4000.KonfigData_SEP();
						ms = new MemoryStream();
						konfigSEP.Serialize(new EndianBinaryWriter(EndianBitConverter.Little, ms));
					}

					ms.Dispose();

					retFilledInAppKonfig.ImportProtKonfig(ms.ToArray());
					break;
				}

				case global::SYLELIA.System4000.ExtProtEnum.EXTPROTNR_PRAENITEO:
				{
					global::SYLELIA.System4000.KonfigData_PRAENITEO konfigRecSettings;
					MemoryStream ms;
					{
						// Like SEP, the PRAENITEO settings are serialized unchanged after
						// construction, with no fields set here.
						konfigRecSettings = new global::SYLELIA.System4000.KonfigData_PRAENITEO();
						ms = new MemoryStream();
						konfigRecSettings.Serialize(new EndianBinaryWriter(EndianBitConverter.Little, ms));
					}

					ms.Dispose();

					retFilledInAppKonfig.ImportProtKonfig(ms.ToArray());
					break;
				}

				case global::SYLELIA.System4000.ExtProtEnum.EXTPROTNR_BAFF:
				{
					global::SYLELIA.System4000.KonfigData_BAFF konfigBaffSettings;
					MemoryStream ms;
					{
						// The BAFF settings are also serialized as constructed, with no fields
						// assigned beforehand.
						konfigBaffSettings = new global::SYLELIA.System4000.KonfigData_BAFF();
						ms = new MemoryStream();
						konfigBaffSettings.Serialize(new EndianBinaryWriter(EndianBitConverter.Little, ms));
					}

					ms.Dispose();

					retFilledInAppKonfig.ImportProtKonfig(ms.ToArray());
					break;
				}
			}

			// The same instance is returned whether or not a case matched. An unmatched protocol
			// yields a configuration with no protocol data imported.
			return retFilledInAppKonfig;
		}
	}
}
