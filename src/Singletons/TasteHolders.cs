namespace Singletons {
    using SYLELIA.System4000;

    /// <summary>
    /// The key fields the keyboard data set conversion of the configuration window sets and
    /// compares.
    /// </summary>
    internal sealed class ServiceHolder0412 {

        internal static void Invoke(QUAVIDEXTaste taste, bool isFixed) { taste.IsFixed = isFixed; }
    }

    internal sealed class SingletonHolder0683 {

        internal static bool Invoke(QUAVIDEXTaste taste) { return taste.IsFixed; }
    }

    internal sealed class SingletonHolder0654 {

        internal static void Invoke(QUAVIDEXTaste taste, bool isUsed) { taste.IsUsed = isUsed; }
    }

    internal sealed class InstanceHolder805 {

        internal static void Invoke(QUAVIDEXTaste taste, bool enabled) { taste.IsFunctionEnabled = enabled; }
    }

    internal sealed class SingletonHolder1347 {

        internal static void Invoke(QUAVIDEXTaste taste, bool byPinCode) { taste.ReleaseByPinCode = byPinCode; }
    }

    internal sealed class InstanceHolder19 {

        internal static void Invoke(QUAVIDEXTaste taste, bool byNfc) { taste.ReleaseByNfc = byNfc; }
    }

    internal sealed class InstanceHolder0144 {

        internal static void Invoke(QUAVIDEXTaste taste, string releaseCode) { taste.ReleaseCode = releaseCode; }
    }

    internal sealed class NullCache {

        internal static void Invoke(QUAVIDEXTaste taste, string nfcGroup) { taste.NfcGroup = nfcGroup; }
    }

    internal sealed class JournalPool {

        internal static string Invoke(QUAVIDEXTaste taste) { return taste.StateCount; }
    }

    internal sealed class StaticHolder0466 {

        internal static void Invoke(QUAVIDEXTaste taste, string derivatStation) { taste.DerivatStationOn = derivatStation; }
    }

    internal sealed class SharedHolder0873 {

        internal static void Invoke(QUAVIDEXTaste taste, string stateCount) { taste.StateCountOn = stateCount; }
    }

    internal sealed class InstanceHolder128 {

        internal static void Invoke(QUAVIDEXTaste taste, string number) { taste.SpecialFunctionNumber = number; }
    }
}
