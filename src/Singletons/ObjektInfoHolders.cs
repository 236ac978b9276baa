namespace Singletons {
    using System;
    using SYLELIA.System4000;

    /// <summary>
    /// The objects of an operation or control condition and their fields, as the keyboard data
    /// set conversions of the configuration window reach them.
    /// </summary>
    internal sealed class SharedHolder0964 {

        internal static ObjektInfo_t[] Invoke(QUAVIDEXBedienung operation) { return operation.SourceObjects; }
    }

    internal sealed class EventHolder {

        internal static ObjektInfo_t[] Invoke(QUAVIDEXBedienung operation) { return operation.TargetObjects; }
    }

    internal sealed class InstanceHolder11514 {

        internal static ObjektInfo_t[] Invoke(QUAVIDEXAnsteuerbedingung condition) { return condition.SourceObjects; }
    }

    internal sealed class ServiceHolder010 {

        internal static void Invoke(ObjektInfo_t info, string name) { info.Name = name; }
    }

    internal sealed class NavigationStack {

        internal static void Invoke(ObjektInfo_t info, string objectType) { info.ObjectType = objectType; }
    }

    internal sealed class FormatterHolder2 {

        internal static void Invoke(ObjektInfo_t info, string objectNumber) { info.ObjectNumber = objectNumber; }
    }

    internal sealed class SharedInstanceHolder10 {

        internal static void Invoke(ObjektInfo_t info, string bitNumber) { info.BitNumber = bitNumber; }
    }

    internal sealed class InstanceHolder0549 {

        internal static UInt16 Invoke(ObjektInfo_t info) { return Convert.ToUInt16(info.ObjectType); }
    }
}

namespace Singletons {
    using SYLELIA.System4000;

    /// <summary>
    /// The key and NFC tag fields the keyboard data set conversion sets.
    /// </summary>
    internal sealed class SingletonHolder0086 {

        internal static void Invoke(QUAVIDEXTaste taste, QUAVIDEXTaste.QUAVIDEXTaste_FbfFunctionEnum function) { taste.FbfFunctionType = function; }
    }

    internal sealed class InstanceHolder0492 {

        internal static void Invoke(QUAVIDEXTaste taste, QUAVIDEXTaste.QUAVIDEXTaste_TastenIDEnum tastenID) { taste.tastenID = tastenID; }
    }

    internal sealed class ServiceHolder123 {

        internal static void Invoke(QUAVIDEXTaste taste, string derivatStation) { taste.DerivatStation = derivatStation; }
    }

    internal sealed class StaticHolder78 {

        internal static void Invoke(QUAVIDEXTaste taste, string stateCount) { taste.StateCount = stateCount; }
    }

    internal sealed class ClientRegistry {

        internal static void Invoke(QUAVIDEXNfcTag tag, QUAVIDEXNfcTag.QUAVIDEXNfcTag_FbfFunctionEnum function) { tag.FbfFunctionType = function; }
    }
}

namespace Singletons {
    using SYLELIA.System4000;

    /// <summary>
    /// The device kind of an operation.
    /// </summary>
    internal sealed class DeviceKindProvider {

        internal static DeviceType Invoke(QUAVIDEXBedienung operation) { return operation.DeviceType; }
    }

    internal sealed class Token097 {

        internal static void Invoke(QUAVIDEXBedienung operation, DeviceType deviceType) { operation.DeviceType = deviceType; }
    }
}

namespace Singletons {
    using SYLELIA.System4000;

    /// <summary>
    /// The NFC tag fields the keyboard data set conversion sets and compares.
    /// </summary>
    internal sealed class SingletonHolder1359 {

        internal static QUAVIDEXNfcTag Call() { return new QUAVIDEXNfcTag(); }
    }

    internal sealed class RavenRegistry {

        internal static void Invoke(QUAVIDEXNfcTag tag, string tagId) { tag.TagId = tagId; }
    }

    internal sealed class InstanceHolder1206 {

        internal static string Invoke(QUAVIDEXNfcTag tag) { return tag.TagId; }
    }

    internal sealed class NfcTagRegistrar {

        internal static void Invoke(QUAVIDEXNfcTag tag, string derivatStation) { tag.DerivatStation = derivatStation; }
    }

    internal sealed class SharedHolder70 {

        internal static void Invoke(QUAVIDEXNfcTag tag, string stateCount) { tag.StateCount = stateCount; }
    }
}

namespace Singletons {
    using SYLELIA.System4000;

    internal sealed class ExportProfile2 {

        internal static void Invoke(QUAVIDEXBedienung operation, string text) { operation.Text = text; }
    }
}
