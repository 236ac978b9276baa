/*
 * Keeps process-wide state for a ring topology scan in one lazily created instance that callers
 * reach through In(). Init must run before the two lists are used, since it creates them fresh and
 * loads start values for the indices, side actions and SIO choice from IntConstants, discarding
 * any earlier contents. Each GlobalViewItemInfo pairs a view item with the voltage structure from
 * the telegram definitions and an int index.
 */
using System.Collections.Generic;
using System.Runtime.InteropServices;
using Singletons;
using static System4000.ServiceCommands.DeviceCommunication;

namespace System4000.ServiceCommands
{
    public class SC_Help
    {
        public List<GlobalViewItemInfo> GviList;
        public byte rootGVI_IDX;
        public byte actGVI_IDX;
        public List<SOLRETEC.SOLRETEC_Record> lastRec;
        public bool run;
        public bool topologieScanOtherSide_Start;
        public e_SET_ADDRESS_ACTION lastFirstSideAction;
        public e_SET_ADDRESS_ACTION lastSecondSideAction;
        public byte lastFirstSideGVI_IDX;
        public byte lastSecondSideGVI_IDX;
        public bool aufbauÜberSio2;

        /// <summary>
        /// The PC is the master of the ring, never a slave of a SIO.
        /// </summary>
        public bool SIOisSlave;

        /// <summary>
        /// The SIO the scan goes out on: the second when the ring is built over SIO 2.
        /// </summary>
        public byte SIO_NR => (byte)(aufbauÜberSio2 ? e_DUALSIO_ID.DUAL_SIO2 : e_DUALSIO_ID.DUAL_SIO1);

        private static SC_Help instance;

        private SC_Help()
        {
        }

        /// <summary>
        /// Returns the same instance on every call after the first; its fields keep their defaults
        /// until Init runs.
        /// </summary>
        public static SC_Help In()
        {
            SC_Help help = instance;
            if (help == null)
            {
                help = new SC_Help();
                instance = help;
            }
            return help;
        }

        public void Init()
        {
            GviList = new List<GlobalViewItemInfo>();
            lastRec = new List<SOLRETEC.SOLRETEC_Record>();
            // Each value is narrowed to byte by cast, so a stored value above 255 keeps only its
            // low eight bits, e.g. 300 becomes 44.
            rootGVI_IDX = (byte)IntConstants.Get(178016);
            actGVI_IDX = (byte)IntConstants.Get(178020);
            // Any nonzero stored value selects SIO 2 through SIO_NR.
            aufbauÜberSio2 = IntConstants.Get(178024) != 0;
            topologieScanOtherSide_Start = IntConstants.Get(178028) != 0;
            // The int is cast straight to the enum, so a value with no named member is kept as it
            // is.
            lastFirstSideAction = (e_SET_ADDRESS_ACTION)IntConstants.Get(178032);
            lastSecondSideAction = (e_SET_ADDRESS_ACTION)IntConstants.Get(178036);
            lastFirstSideGVI_IDX = (byte)IntConstants.Get(178040);
            lastSecondSideGVI_IDX = (byte)IntConstants.Get(178044);
        }

        public class GlobalViewItemInfo
        {
            public GlobalViewItem ViewItem;
            public T_SCMD_MEASURE_VOLTAGE voltage;

            public int connectedFSBIndikatorIndex;
        }
    }
}
