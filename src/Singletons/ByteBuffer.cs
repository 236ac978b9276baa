/*
 * Holds one process-wide list of bytes in a static field, null until assigned.
 */
using System.Collections.Generic;

namespace Singletons;

internal sealed class ByteBuffer
{
	internal static List<byte> Buffer;
}
