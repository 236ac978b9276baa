/*
 * Holds one shared Bitmap in a static field that any code in the assembly may replace.
 */
using System.Drawing;

namespace Singletons {
    internal sealed class InstanceHolder0383 {
        internal static Bitmap Picture;
    }
}
