namespace Singletons {


    internal sealed class SingletonHolder1016 {

        /// <summary>
        /// The text of the question whether the measured loop resistance goes into the KDF.
        /// </summary>
        internal static string GetContent() { return System4000.Properties.Language.Ringwiderstand_in_Ohm; }
    }
}
