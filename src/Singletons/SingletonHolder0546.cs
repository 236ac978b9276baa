/*
 * Keeps one static Page1_1_2 reference that any code in this assembly can read or replace.
 */
using System.Drawing.Drawing2D;
using System.Security.Cryptography;
using System.Windows.Forms;
using System.Xml.Serialization;

using System4000;

namespace Singletons {
	internal sealed class SingletonHolder0546 {
		internal static Page1_1_2 Page;
	}
}
