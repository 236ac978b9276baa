/*
 * Event data carrying imported element text and the bytes processed.
 */
namespace System4000
{
	using global::System;

	public class ElementTextImportedEventArgs : EventArgs
	{
		public long BytesProcessed { get; set; }

		public ElementText ElementText { get; set; }
	}
}
