namespace Singletons {


    internal sealed class MessageTextSource {

        /// <summary>
        /// The caption of the loop resistance question.
        /// </summary>
        internal static string GetMessage() { return System4000.Properties.Language.Prüfen_des_Ringwiderstandes; }
    }
}
