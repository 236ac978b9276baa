namespace Singletons {
    using SYLELIA.System4000;

    /// <summary>
    /// The NFC tag flags and number the keyboard data set conversion of the configuration window
    /// sets and compares.
    /// </summary>
    internal sealed class DocumentHolder {

        internal static void Invoke(QUAVIDEXNfcTag tag, bool isFixed) { tag.IsFixed = isFixed; }
    }

    internal sealed class FjordHolder {

        internal static bool Invoke(QUAVIDEXNfcTag tag) { return tag.IsFixed; }
    }

    internal sealed class InstanceHolder11613 {

        internal static void Invoke(QUAVIDEXNfcTag tag, bool isSpecialFunction) { tag.IsSpecialFunction = isSpecialFunction; }
    }

    internal sealed class IdleValue {

        internal static void Invoke(QUAVIDEXNfcTag tag, string number) { tag.SpecialFunctionNumber = number; }
    }
}
