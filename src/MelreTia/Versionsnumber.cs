using System.Xml.Serialization;
using System.Security.Cryptography;
using System.IO.Compression;
using SYLELIA;
using SYLELIA.SyleliaUtils;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace MelreTia
{
    /// <summary>
    /// The four bytes below form the version X.Y.Z.R; bump exactly one part according to the rules
    /// above.
    /// </summary>
    public static class Versionsnumber
    {
        // VersionX changes as soon as you add a feature (13).
        // VersionY changes as soon as you fix a bug which is not higher than priority 3.
        // VersionZ changes as soon as you fix a bug which is higher than priority 3.
        // VersionR changes as soon as you fix a small thing. (Nachkommastelle)

        /// <summary>
        /// Versionsnumber. PLEASE READ THIS INFORMATION "PAY ATTENTION", VERY IMPORTANT !!!
        /// </summary>
        public const byte VersionX = 1;

        /// <summary>
        /// Versionsnumber. PLEASE READ THIS INFORMATION "PAY ATTENTION", VERY IMPORTANT !!!
        /// </summary>
        public const byte VersionY = 1;

        /// <summary>
        /// Versionsnumber. PLEASE READ THIS INFORMATION "PAY ATTENTION", VERY IMPORTANT !!!
        /// </summary>
        public const byte VersionZ = 0;

        /// <summary>
        /// Versionsnumber. PLEASE READ THIS INFORMATION "PAY ATTENTION", VERY IMPORTANT !!!
        /// </summary>
        public const byte VersionR = 0;
    }
}
