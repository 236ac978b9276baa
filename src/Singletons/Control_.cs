/*
 * Exposes shared state as internal static fields on sealed holder classes, so any code in the
 * assembly reads and writes one copy; each field starts null.
 */
using System.Collections.Generic;
using System.Diagnostics;
using SYLELIA;
using SYLELIA.System4000;

namespace Singletons
{
	internal sealed class ProcessHost
	{
		internal static Process Process;
	}
	internal sealed class ByteConverter
	{
		internal static EndianBitConverter Converter;
	}
	internal sealed class LinkerRegistry
	{
		internal static List<System4000.Linker> Linkers;
	}
	internal sealed class TkdimHolder
	{
		internal static TKDIMTOut Output;
	}
}
