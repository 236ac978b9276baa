/*
 * Stores the GlobalViewItem an Adapter is built with: the constructor passes itself and the item
 * to a static helper, which assigns the property.
 */
namespace System4000
{
	public class Adapter
	{
		public Adapter(GlobalViewItem _item)
		{
			Singletons.ServiceHolder0482.InitializeAdapter(this, _item);
		}

		/// <summary>
		/// Callers can replace the item after construction, and a null item is stored without any
		/// check.
		/// </summary>
		public GlobalViewItem m_GlobalViewItem
		{
			get;
			set;
		}
	}
}

namespace Singletons
{
	internal static class ServiceHolder0482
	{
		/// <summary>
		/// The adapter wraps the given item.
		/// </summary>
		internal static void InitializeAdapter(System4000.Adapter _adapter, System4000.GlobalViewItem _item)
		{
			_adapter.m_GlobalViewItem = _item;
		}
	}
}
