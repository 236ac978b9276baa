using System.Collections.Generic;
using SYLELIA.System4000;

/// <summary>
/// Interface für Geräte, die supported Protokoll für AZM bestimmen.
/// </summary>
public interface IProtocolDeviceTypeProvider
{
    /// <summary>
    /// Liefert die in AZM bekannten Gerätetypen für identifiziertes Protokoll.
    /// </summary>
    /// <returns> Eine Liste, die die vom System4000 unterstützten Typen enthält </returns>
    List<DeviceType> GetSupportedDeviceTypes();
}
