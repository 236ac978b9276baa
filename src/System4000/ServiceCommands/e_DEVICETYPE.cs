using System;

namespace System4000.ServiceCommands
{
    //////////////////////////////////////////////////////////////////////////////////////////////////
    #region External Device Type definitions
    /// <summary>
    /// Device type definitions
    /// </summary>
    public enum e_DEVICETYPE
    {
        /// <summary>
        /// Zero is the enum's default, so an uninitialised device type reads as NONE.
        /// </summary>
        NONE = 0,
        /// <summary>
        /// Each code is set explicitly and not in numeric order, so reordering members leaves
        /// values unchanged, but editing one alters commands sent.
        /// </summary>
        FAT4000 = 258,
        PRIRORIO4000 = 257,
        WARTUNGSBOX = 512,
        REMOTESERVER = 513,
        GMT4000 = 260,
        WELVIREL4000 = 261,
        PRIRORIO4000MX = 262,
        PRIRORIO4000FU = 263,
        ABT4000 = 265,
        FBF_B = 266,
        FBF_C = 267,
        /// <summary>
        /// The device that keeps its live list itself (LiveListTopologieInfoWindow); its code is
        /// lost and was chosen outside the codes above.
        /// </summary>
        TS_90 = 0x0090
    }
    #endregion External Device Type definitions
}
