using SYLELIA.System4000;
using System4000.UPC4000.Protocol;

namespace System4000.Protocol
{
    /// <summary>
    /// Gives the event code description of a protocol; null for a protocol without one.
    /// </summary>
    public static class ProtocolDataFactory
    {
        public static IProtocolData GetProtocolData(ProtocolTypes _protocol)
        {
            switch (_protocol)
            {
                case ProtocolTypes.Bosch:
                    return new BoschProtocolData();
                case ProtocolTypes.DBM:
                    return new DbmProtocolData();
                case ProtocolTypes.EDP:
                    return new EdpProtocolData();
                case ProtocolTypes.Esser:
                    return new EsserProtocolData();
                case ProtocolTypes.Expert:
                    return new ExpertProtocolData();
                case ProtocolTypes.FS20:
                    return new FS20ProtocolData();
                case ProtocolTypes.ICP2:
                    return new Icp2ProtocolData();
                case ProtocolTypes.IHD:
                    return new IhdProtocolData();
                case ProtocolTypes.Integral:
                    return new IntegralProtocolData();
                case ProtocolTypes.Minimax:
                    return new MinimaxProtocolData();
                case ProtocolTypes.Notifier:
                    return new NotifierProtocolData();
                case ProtocolTypes.NSC:
                    return new NscProtocolData();
                case ProtocolTypes.Sigmasys:
                    return new SigmasysProtocolData();
                case ProtocolTypes.ZA5000:
                    return new ZA5000ProtocolData();
                default:
                    return null;
            }
        }
    }

    public static class CodesEnumExtensions
    {
        /// <summary>
        /// The text shown for an event code (its DisplayString resource, else its name).
        /// </summary>
        public static string GetCodeLabel(this codesEnum _code)
        {
            return EnumDisplayer.GetDisplayString(_code);
        }
    }
}
