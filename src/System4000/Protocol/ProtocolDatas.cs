/*
 * Describes, per alarm protocol, which event codes the system supports and whether the protocol
 * uses an external code table. Each of the nine classes implements IProtocolData the same way: two
 * expression-bodied properties, a GetCodes that throws NotSupportedException, and a
 * GetSupportedEventCodes that builds a fresh list of codesEnum values. A caller can pick a class
 * for the protocol in use and ask for its supported events without any setup or call order. The
 * classes hold no fields, so instances share no state. CodeInfo is the element type GetCodes would
 * return, but no class here builds one.
 */
using System;
using System.Collections.Generic;
using SYLELIA.System4000;

namespace System4000.Protocol
{
    #region Bosch

    /// <summary>
    /// Reports an external code table and eleven event codes. The first eight are the same, in the
    /// same order, as the Dbm list, followed by three output and sounder codes.
    /// </summary>
    public class BoschProtocolData : IProtocolData
    {
        public bool ProtocolHasExternalCodeTable => true;
        
        public string ExternalCodeLabel => "Ekspansion";

        /// <summary>
        /// Every class in this file throws here, so none of these protocols can supply a CodeInfo
        /// list through this method, even those whose flag says they have an external table.
        /// </summary>
        public List<CodeInfo> GetCodes()
        {
            throw new NotSupportedException();
        }

        /// <summary>
        /// A new list is allocated on each call, so a caller that adds or removes entries changes
        /// only its own copy. The order of the Add calls is the order callers see.
        /// </summary>
        public List<codesEnum> GetSupportedEventCodes()
        {
            var codes = new List<codesEnum>();
            
            codes.Add(codesEnum.SYSTEM_SELF_TEST);
            codes.Add(codesEnum.SYSTEM_MALFUNCTION);
            codes.Add(codesEnum.SYSTEM_COMMON_FAULT);
            codes.Add(codesEnum.MOTHERBOARD_COMMON_FAULT);
            codes.Add(codesEnum.MONITORED_INPUTS);
            codes.Add(codesEnum.EVAC_INPUTS);
            codes.Add(codesEnum.EVAC_OUTPUTS);
            codes.Add(codesEnum.EVAC_BELLS);
            codes.Add(codesEnum.LOW_PRIORITY_OUTPUTS);
            codes.Add(codesEnum.SOUNDER_CIRCUIT);
            codes.Add(codesEnum.REMOTE_OUTPUTS);

            return codes;
        }
    }

    #endregion //Bosch



    #region dbm

    /// <summary>
    /// Reports no external code table. Unlike Icp2, it still returns a label instead of throwing,
    /// so reading ExternalCodeLabel without checking the flag is harmless here.
    /// </summary>
    public class DbmProtocolData : IProtocolData
    {
        public bool ProtocolHasExternalCodeTable => false;
        
        public string ExternalCodeLabel => "Ekspansion";

        public List<CodeInfo> GetCodes()
        {
            throw new NotSupportedException();
        }

        /// <summary>
        /// Eight codes, identical to the first eight entries of the Bosch list.
        /// </summary>
        public List<codesEnum> GetSupportedEventCodes()
        {
            var codes = new List<codesEnum>();
            
            codes.Add(codesEnum.SYSTEM_SELF_TEST);
            codes.Add(codesEnum.SYSTEM_MALFUNCTION);
            codes.Add(codesEnum.SYSTEM_COMMON_FAULT);
            codes.Add(codesEnum.MOTHERBOARD_COMMON_FAULT);
            codes.Add(codesEnum.MONITORED_INPUTS);
            codes.Add(codesEnum.EVAC_INPUTS);
            codes.Add(codesEnum.EVAC_OUTPUTS);
            codes.Add(codesEnum.EVAC_BELLS);

            return codes;
        }
    }

    #endregion //dbm



    #region Edp

    /// <summary>
    /// Five codes. It reports the common fault as AAM_COMMON_FAULT where Bosch and Dbm use
    /// MOTHERBOARD_COMMON_FAULT.
    /// </summary>
    public class EdpProtocolData : IProtocolData
    {
        public bool ProtocolHasExternalCodeTable => true;
        
        public string ExternalCodeLabel => "Ekspansion";

        public List<CodeInfo> GetCodes()
        {
            throw new NotSupportedException();
        }

        public List<codesEnum> GetSupportedEventCodes()
        {
            var codes = new List<codesEnum>();
            
            codes.Add(codesEnum.SYSTEM_SELF_TEST);
            codes.Add(codesEnum.SYSTEM_MALFUNCTION);
            codes.Add(codesEnum.SYSTEM_COMMON_FAULT);
            codes.Add(codesEnum.AAM_COMMON_FAULT);
            codes.Add(codesEnum.TEMP_EVAC_INPUTS);

            return codes;
        }
    }

    #endregion //Edp



    #region Esser

    /// <summary>
    /// Same list as Edp plus PERM_EVAC_INPUTS, giving six codes.
    /// </summary>
    public class EsserProtocolData : IProtocolData
    {
        public bool ProtocolHasExternalCodeTable => true;
        
        public string ExternalCodeLabel => "Ekspansion";

        public List<CodeInfo> GetCodes()
        {
            throw new NotSupportedException();
        }

        public List<codesEnum> GetSupportedEventCodes()
        {
            var codes = new List<codesEnum>();
            
            codes.Add(codesEnum.SYSTEM_SELF_TEST);
            codes.Add(codesEnum.SYSTEM_MALFUNCTION);
            codes.Add(codesEnum.SYSTEM_COMMON_FAULT);
            codes.Add(codesEnum.AAM_COMMON_FAULT);
            codes.Add(codesEnum.TEMP_EVAC_INPUTS);
            codes.Add(codesEnum.PERM_EVAC_INPUTS);

            return codes;
        }
    }

    #endregion //Esser



    #region Expert

    /// <summary>
    /// Same list as Esser plus EVAC_OUTPUTS, giving seven codes.
    /// </summary>
    public class ExpertProtocolData : IProtocolData
    {
        public bool ProtocolHasExternalCodeTable => true;
        
        public string ExternalCodeLabel => "Ekspansion";

        public List<CodeInfo> GetCodes()
        {
            throw new NotSupportedException();
        }

        public List<codesEnum> GetSupportedEventCodes()
        {
            var codes = new List<codesEnum>();
            
            codes.Add(codesEnum.SYSTEM_SELF_TEST);
            codes.Add(codesEnum.SYSTEM_MALFUNCTION);
            codes.Add(codesEnum.SYSTEM_COMMON_FAULT);
            codes.Add(codesEnum.AAM_COMMON_FAULT);
            codes.Add(codesEnum.TEMP_EVAC_INPUTS);
            codes.Add(codesEnum.PERM_EVAC_INPUTS);
            codes.Add(codesEnum.EVAC_OUTPUTS);

            return codes;
        }
    }

    #endregion //Expert



    #region FS20

    /// <summary>
    /// Eleven codes, the same count as Bosch but a different set. MONITORED_INPUTS is added last
    /// here, while Bosch adds it fifth, so index-based consumers see different positions.
    /// </summary>
    public class FS20ProtocolData : IProtocolData
    {
        public bool ProtocolHasExternalCodeTable => true;
        
        public string ExternalCodeLabel => "Ekspansion";

        public List<CodeInfo> GetCodes()
        {
            throw new NotSupportedException();
        }

        public List<codesEnum> GetSupportedEventCodes()
        {
            var codes = new List<codesEnum>();
            
            codes.Add(codesEnum.SYSTEM_SELF_TEST);
            codes.Add(codesEnum.SYSTEM_MALFUNCTION);
            codes.Add(codesEnum.SYSTEM_COMMON_FAULT);
            codes.Add(codesEnum.MOTHERBOARD_COMMON_FAULT);
            codes.Add(codesEnum.TEMP_EVAC_INPUTS);
            codes.Add(codesEnum.PERM_EVAC_INPUTS);
            codes.Add(codesEnum.EVAC_OUTPUTS);
            codes.Add(codesEnum.EVAC_BELLS);
            // ALARM_OUTPUT and SIGNAL_CONDITION are included here and not in the Bosch list.
            // SIGNAL_CONDITION appears in no other class in this file.
            codes.Add(codesEnum.ALARM_OUTPUT);
            codes.Add(codesEnum.SIGNAL_CONDITION);
            codes.Add(codesEnum.MONITORED_INPUTS);

            return codes;
        }
    }

    #endregion //FS20



    #region ICP2

    /// <summary>
    /// Reports no external code table. It is the one class here whose label property throws.
    /// </summary>
    public class Icp2ProtocolData : IProtocolData
    {
        public bool ProtocolHasExternalCodeTable => false;
        
        /// <summary>
        /// Any read of this property raises NotSupportedException. A caller that shows the label
        /// for every protocol has to test ProtocolHasExternalCodeTable first, or it fails on Icp2.
        /// </summary>
        public string ExternalCodeLabel => throw new NotSupportedException();

        public List<CodeInfo> GetCodes()
        {
            throw new NotSupportedException();
        }

        /// <summary>
        /// Eight codes with no common-fault entry of either the motherboard or AAM kind. It is the
        /// only list in this file that omits both.
        /// </summary>
        public List<codesEnum> GetSupportedEventCodes()
        {
            var codes = new List<codesEnum>();
            
            codes.Add(codesEnum.SYSTEM_SELF_TEST);
            codes.Add(codesEnum.SYSTEM_MALFUNCTION);
            codes.Add(codesEnum.SYSTEM_COMMON_FAULT);
            codes.Add(codesEnum.TEMP_EVAC_INPUTS);
            codes.Add(codesEnum.PERM_EVAC_INPUTS);
            codes.Add(codesEnum.EVAC_OUTPUTS);
            codes.Add(codesEnum.EVAC_BELLS);
            codes.Add(codesEnum.ALARM_OUTPUT);

            return codes;
        }
    }

    #endregion //ICP2



    #region IHD

    /// <summary>
    /// Seven codes, matching the first seven entries of the FS20 list in the same order.
    /// </summary>
    public class IhdProtocolData : IProtocolData
    {
        public bool ProtocolHasExternalCodeTable => true;
        
        public string ExternalCodeLabel => "Ekspansion";

        public List<CodeInfo> GetCodes()
        {
            throw new NotSupportedException();
        }

        public List<codesEnum> GetSupportedEventCodes()
        {
            var codes = new List<codesEnum>();
            
            codes.Add(codesEnum.SYSTEM_SELF_TEST);
            codes.Add(codesEnum.SYSTEM_MALFUNCTION);
            codes.Add(codesEnum.SYSTEM_COMMON_FAULT);
            codes.Add(codesEnum.MOTHERBOARD_COMMON_FAULT);
            codes.Add(codesEnum.TEMP_EVAC_INPUTS);
            codes.Add(codesEnum.PERM_EVAC_INPUTS);
            codes.Add(codesEnum.EVAC_OUTPUTS);

            return codes;
        }
    }

    #endregion //IHD



    #region Integral

    /// <summary>
    /// The only class whose label text differs from the others. Its event list is identical to the
    /// Expert list.
    /// </summary>
    public class IntegralProtocolData : IProtocolData
    {
        public bool ProtocolHasExternalCodeTable => true;
        
        public string ExternalCodeLabel => "Udvidelse";

        public List<CodeInfo> GetCodes()
        {
            throw new NotSupportedException();
        }

        public List<codesEnum> GetSupportedEventCodes()
        {
            var codes = new List<codesEnum>();
            
            codes.Add(codesEnum.SYSTEM_SELF_TEST);
            codes.Add(codesEnum.SYSTEM_MALFUNCTION);
            codes.Add(codesEnum.SYSTEM_COMMON_FAULT);
            codes.Add(codesEnum.AAM_COMMON_FAULT);
            codes.Add(codesEnum.TEMP_EVAC_INPUTS);
            codes.Add(codesEnum.PERM_EVAC_INPUTS);
            codes.Add(codesEnum.EVAC_OUTPUTS);

            return codes;
        }
    }

    #endregion //Integral


    /// <summary>
    /// Pairs a numeric code with a description. Both properties are publicly settable, so an
    /// instance can be filled in after construction.
    /// </summary>
    public class CodeInfo
    {
        /// <summary>
        /// Being uint, a code can range from 0 to 4294967295 and can never be negative.
        /// </summary>
        public uint Code { get; set; }

        public string Description { get; set; }
    }
}
