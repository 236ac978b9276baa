/*
 * Two static slots, shared process-wide: a view helper and an invalid-input handler.
 */
namespace Singletons
{
	internal sealed class ViewHelperHolder
	{
		internal static System4000.View.ViewHelper ViewHelper;
	}
	internal sealed class InvalidInputHandlerHolder
	{
		/// <summary>
		/// Null until assigned, so invoke it with a null check.
		/// </summary>
		internal static System.EventHandler<MyControls.InvalidInputEventArgs> InvalidInputHandler;
	}
}
