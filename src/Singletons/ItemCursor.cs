/*
 * Shares one non-generic enumerator through a static field, null until assigned.
 */
using System.Collections;

namespace Singletons;

internal sealed class ItemCursor
{
	internal static IEnumerator Cursor;
}
