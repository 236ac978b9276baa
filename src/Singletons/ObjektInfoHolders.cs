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
