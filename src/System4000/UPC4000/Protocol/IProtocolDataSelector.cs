using System.Collections.Generic;

using SYLELIA.System4000;
using System4000.UPC4000.Protocol.Settings.InputSettings;
using System4000.UPC4000.Support.Placeholder;

namespace System4000.UPC4000.Protocol
{
    /// <summary>
    /// Gemeinsames Interface für alle Protokoll Auswahl Implementierungen
    /// </summary>
    public interface IProtocolDataSelector
    {
        string DeviceNameString { get; set; }


        /// <summary>
        /// name of the Protocol
        /// </summary>
        string ProtocolString { get; set; }

        /// <summary>
        /// Read-only, unlike ProtocolString and ProtocolNumber, which can both be set.
        /// </summary>
        ProtocolTypes ProtocolType { get; }

        byte ProtocolNumber { get; set; }

        /// <summary>
        /// get protocol settings and defaults
        /// </summary>
        IProtocolSpecificDataProvider GetProtocolDataProvider();

        /// <summary>
        /// List of supported protocol strings
        /// </summary>
        /// <returns>an array of strings containing all supported protocolstrings eg Bosch</returns>
        string[] GetSupportedProtocolStrings();

    }

    /// <summary>
    /// Each protocol reports which settings it requires and their default values, so the settings
    /// shown can follow the selected protocol.
    /// </summary>
    public interface IProtocolSpecificDataProvider
    {
        string LanguageString { get; set; }

        /// <summary>
        /// Applies only when ProtocolNeedsTextWaitTime is true.
        /// </summary>
        ushort DefaultTextWaitTime { get; }

        bool ProtocolNeedsTextWaitTime { get; }

        bool ProtocolNeedsTimezone { get; }

        bool ProtocolNeedsAddress { get; }

        string DefaultTextRule { get; }

        /// <summary>
        /// Applies only when ProtocolNeedsAddress is true.
        /// </summary>
        byte DefaultAddress { get; }

        bool ProtocolHasEditableCodeTable { get; }

        /// <summary>
        /// Label for the external code column, used alongside ProtocolHasEditableCodeTable.
        /// </summary>
        string ExternalCodeLabel { get; }

        bool ProtocolUsesPanelNr { get; }
        

        List<Placeholder.Type> GetSupportedTextPlaceholder();

        List<InputSettingsDefinition> GetSupportedInputSettings();
    }

    /// <summary>
    /// None is the zero value, so an uninitialised ProtocolTypes field reads as no protocol.
    /// </summary>
    public enum ProtocolTypes
    {
        None,
        FS20,
        Bosch,
        EDP,
        Expert,
        Notifier,
        ICP2,
        Esser,
        Sigmasys,
        Integral,
        Minimax,
        IHD,
        IhdDetectomat,
        NSC,
        DBM,
        ZA5000,

        /// <summary>
        /// Reported while no protocol is selected; the highest number, so no protocol has it.
        /// </summary>
        UPC_P_UNKNOWN = 255
    }
}
