using System.Collections.ObjectModel;

namespace System4000.View
{
	/// <summary>
	/// The information items shown on the view; each view keeps its own (ViewElement.InformationItemList).
	/// </summary>
	public class ShowInfoItems
	{
		public ObservableCollection<InfoItem> Items { get; } = new ObservableCollection<InfoItem>();

		public void AddInfoItem(InfoItem _infoItem)
		{
			Items.Add(_infoItem);
		}
	}
}
