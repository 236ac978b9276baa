namespace System4000
{
	public class Adapter
	{
		/// <summary>
		/// Setup is delegated to a shared helper, which receives this instance.
		/// </summary>
		public Adapter(GlobalViewItem _item)
		{
			Singletons.ServiceHolder0482.InitializeAdapter(this, _item);
		}

		/// <summary>
		/// Public setter lets callers replace the wrapped item after construction.
		/// </summary>
		public GlobalViewItem m_GlobalViewItem
		{
			get;
			set;
		}
	}
}
