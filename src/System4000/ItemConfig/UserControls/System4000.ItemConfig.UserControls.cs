using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Windows.Media;
using cc3b98fdf9eff60b4716043695ae438c3 = Singletons.ResourceStrings;
using c19ebae321342b8023c2d91b93739080c = Singletons.IntConstants;

namespace System4000.ItemConfig.UserControls
{
	public partial class NfcTableEntry : INotifyPropertyChanged
	{
		private bool isEditing;

		private bool isEditingGroups;

		private uint flags;

		private string nfcSerial;

		private string text;

		private ObservableCollection<GroupCheckboxItem> groupCheckboxItems;

		private List<int> groups = new List<int>();

		/// <summary>
		/// Set by the caller; ResetToOriginalText copies it back into Text.
		/// </summary>
		public string OriginalText { get; set; }

		public uint OriginalFlags { get; set; }

		public bool IsEditingGroups
		{
			get
			{
				return isEditingGroups;
			}
			set
			{
				if (isEditingGroups != value)
				{
					isEditingGroups = value;
					OnPropertyChanged(cc3b98fdf9eff60b4716043695ae438c3.cb8f35fb54e83ab07effebd4d9382ee18(249031));
					// OriginalFlags is captured only when editing starts, so ResetToOriginalFlags
					// returns to the value held at that moment; leaving edit mode keeps the
					// current Flags.
					if (value)
					{
						OriginalFlags = Flags;
						RebuildGroupCheckboxItems();
					}
				}
			}
		}

		public ObservableCollection<GroupCheckboxItem> GroupCheckboxItems
		{
			get
			{
				return groupCheckboxItems;
			}
			private set
			{
				if (groupCheckboxItems != value)
				{
					groupCheckboxItems = value;
					OnPropertyChanged(cc3b98fdf9eff60b4716043695ae438c3.cb8f35fb54e83ab07effebd4d9382ee18(249062));
				}
			}
		}

		public event PropertyChangedEventHandler PropertyChanged;

		public uint Flags
		{
			get
			{
				return flags;
			}
			// Every assignment, even of an unchanged value, rebuilds the groups list and resyncs
			// the checkboxes before raising the change.
			set
			{
				flags = value;
				UpdateGroupsList();
				SyncGroupCheckboxItems();
				OnPropertyChanged(nameof(Flags));
			}
		}

		public string GroupsDisplay
		{
			get
			{
				// An empty groups list gets a fixed placeholder text instead of an empty join.
				if (groups.Count == 0)
				{
					return cc3b98fdf9eff60b4716043695ae438c3.cb8f35fb54e83ab07effebd4d9382ee18(15806);
				}
				return string.Join(", ", (IEnumerable<int>)groups);
			}
		}

		/// <summary>
		/// The tag's serial as the control's device requests name it.
		/// </summary>
		public string Serial
		{
			get { return NfcSerial; }
			set { NfcSerial = value; }
		}

		/// <summary>
		/// The group bits of the tag (bit 0 = group 1), as the control's device requests name them.
		/// </summary>
		public uint GroupFlags
		{
			get { return Flags; }
			set { Flags = value; }
		}

		/// <summary>
		/// The text assigned to the tag, as the table view shows and edits it.
		/// </summary>
		public string AssignedName
		{
			get { return Text; }
			set { Text = value; }
		}

		public string NfcSerial
		{
			get
			{
				return nfcSerial;
			}
			set
			{
				nfcSerial = value;
				OnPropertyChanged(cc3b98fdf9eff60b4716043695ae438c3.cb8f35fb54e83ab07effebd4d9382ee18(249126));
			}
		}

		public string Text
		{
			get
			{
				return text;
			}
			set
			{
				text = value;
				OnPropertyChanged(cc3b98fdf9eff60b4716043695ae438c3.cb8f35fb54e83ab07effebd4d9382ee18(5791));
			}
		}

		public bool IsEditing
		{
			get
			{
				return isEditing;
			}
			set
			{
				if (isEditing != value)
				{
					isEditing = value;
					OnPropertyChanged(cc3b98fdf9eff60b4716043695ae438c3.cb8f35fb54e83ab07effebd4d9382ee18(249145));
				}
			}
		}

		private void RebuildGroupCheckboxItems()
		{
			if (GroupCheckboxItems == null)
			{
				GroupCheckboxItems = new ObservableCollection<GroupCheckboxItem>();
			}
			else
			{
				// Handlers are removed before Clear so discarded items no longer call back into
				// this entry.
				foreach (GroupCheckboxItem current in GroupCheckboxItems)
				{
					current.PropertyChanged -= GroupCheckboxItem_PropertyChanged;
				}
				GroupCheckboxItems.Clear();
			}
			// An entry with no groups gets a default flag value before the checkboxes are built;
			// setting Flags here also re-runs UpdateGroupsList and SyncGroupCheckboxItems.
			if (Flags == 0)
			{
				Flags = (uint)c19ebae321342b8023c2d91b93739080c.cf8e46887a7e6958970ce6eaf52ab5ffa(194728);
			}
			for (int i = c19ebae321342b8023c2d91b93739080c.cf8e46887a7e6958970ce6eaf52ab5ffa(194732); i <= c19ebae321342b8023c2d91b93739080c.cf8e46887a7e6958970ce6eaf52ab5ffa(194756); i++)
			{
				// The bit tested for group i is offset by a constant, while SyncGroupCheckboxItems
				// maps list position i straight to bit i; both mappings must agree for checkboxes
				// to match Flags.
				bool isChecked = ((int)Flags & (1 << (i - c19ebae321342b8023c2d91b93739080c.cf8e46887a7e6958970ce6eaf52ab5ffa(194740)))) != 0;
				GroupCheckboxItem item = new GroupCheckboxItem
				{
					GroupNumber = i,
					IsChecked = isChecked,
					ParentEntry = this
				};
				item.PropertyChanged += GroupCheckboxItem_PropertyChanged;
				GroupCheckboxItems.Add(item);
			}
		}

		private void SyncGroupCheckboxItems()
		{
			if (GroupCheckboxItems != null)
			{
				for (int i = 0; i < GroupCheckboxItems.Count; i++)
				{
					bool isChecked = ((int)Flags & (1 << i)) != 0;
					// Handlers are detached while IsChecked is set, so writing Flags back into the
					// checkboxes does not raise GroupCheckboxItem_PropertyChanged again.
					GroupCheckboxItems[i].PropertyChanged -= GroupCheckboxItem_PropertyChanged;
					GroupCheckboxItems[i].IsChecked = isChecked;
					GroupCheckboxItems[i].PropertyChanged += GroupCheckboxItem_PropertyChanged;
				}
			}
		}

		/// <summary>
		/// A ticked or cleared checkbox sets or clears its group bit (list position i is bit i, as
		/// SyncGroupCheckboxItems maps them).
		/// </summary>
		private void GroupCheckboxItem_PropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			GroupCheckboxItem item = sender as GroupCheckboxItem;
			int bit = GroupCheckboxItems.IndexOf(item);
			if (item == null || bit < 0)
			{
				return;
			}
			uint mask = 1u << bit;
			Flags = item.IsChecked ? (flags | mask) : (flags & ~mask);
		}

		public void ResetToOriginalFlags()
		{
			Flags = OriginalFlags;
		}

		public void ResetToOriginalText()
		{
			Text = OriginalText;
		}

		/// <summary>
		/// Rebuilds the list of set group numbers from flags, each bit index shifted by a constant
		/// offset, and raises a change so bound group text refreshes.
		/// </summary>
		private void UpdateGroupsList()
		{
			groups.Clear();
			for (int bit = 0; bit < c19ebae321342b8023c2d91b93739080c.cf8e46887a7e6958970ce6eaf52ab5ffa(194832); bit++)
			{
				// Uses the field rather than the property and an unsigned shift, so bit 31 is
				// tested without a sign change.
				if ((flags & (1u << bit)) != 0)
				{
					groups.Add(bit + c19ebae321342b8023c2d91b93739080c.cf8e46887a7e6958970ce6eaf52ab5ffa(194824));
				}
			}
			OnPropertyChanged(cc3b98fdf9eff60b4716043695ae438c3.cb8f35fb54e83ab07effebd4d9382ee18(249099));
		}

		protected virtual void OnPropertyChanged(string propertyName)
		{
			PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
		}
	}
	/// <summary>
	/// Holds one read result: the table entries plus error state and the raw tag content.
	/// </summary>
	public class NfcInfoResultClass : INotifyPropertyChanged
	{
		private List<NfcTableEntry> nfcTable = new List<NfcTableEntry>();

		public string ErrorMessage { get; set; }

		public bool IsCriticalError { get; set; }

		public string NfcTagBytes { get; set; }

		public string NfcTagString { get; set; }

		/// <summary>
		/// True when the device answer could be read.
		/// </summary>
		public bool IsSuccess
		{
			get { return !IsCriticalError; }
		}

		public string Detail
		{
			get { return ErrorMessage; }
		}

		/// <summary>
		/// Serial of the tag found by a poll, in the form the remove and text requests take ("04-A1-B2-C3").
		/// </summary>
		public string TagSerial
		{
			get { return NfcTagBytes; }
		}

		public List<NfcTableEntry> NfcTable
		{
			get
			{
				return nfcTable;
			}
			set
			{
				nfcTable = value;
				OnPropertyChanged(cc3b98fdf9eff60b4716043695ae438c3.cb8f35fb54e83ab07effebd4d9382ee18(249183));
			}
		}

		public event PropertyChangedEventHandler PropertyChanged;

		/// <summary>
		/// Bytes of one table entry in a device answer: the serial (4 bytes, in the order the set-text
		/// and remove requests send it), the group bits (4 bytes, little-endian as the add and remove
		/// requests send them) and the text (32 ASCII bytes, NUL-padded as the set-text request sends it).
		/// </summary>
		public const int NfcTableEntryLength = 40;

		/// <summary>
		/// Reads a device answer of whole table entries. The first entry's serial is the tag a poll
		/// found. An answer that is not made of whole entries is a critical error.
		/// </summary>
		public static NfcInfoResultClass FromTableBytes(byte[] _data)
		{
			NfcInfoResultClass result = new NfcInfoResultClass();
			if (_data == null || _data.Length % NfcTableEntryLength != 0)
			{
				result.IsCriticalError = true;
				result.ErrorMessage = string.Format("Invalid NFC answer length: {0}", _data == null ? 0 : _data.Length);
				return result;
			}
			List<NfcTableEntry> table = new List<NfcTableEntry>();
			for (int offset = 0; offset < _data.Length; offset += NfcTableEntryLength)
			{
				string text = System.Text.Encoding.ASCII.GetString(_data, offset + 8, 32).TrimEnd('\0');
				NfcTableEntry entry = new NfcTableEntry();
				entry.NfcSerial = System.BitConverter.ToString(_data, offset, 4);
				entry.Flags = System.BitConverter.ToUInt32(_data, offset + 4);
				entry.Text = text;
				entry.OriginalText = text;
				entry.OriginalFlags = entry.Flags;
				table.Add(entry);
			}
			result.NfcTable = table;
			if (table.Count > 0)
			{
				result.NfcTagBytes = table[0].NfcSerial;
				result.NfcTagString = table[0].Text;
			}
			return result;
		}

		protected virtual void OnPropertyChanged(string propertyName)
		{
			PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
		}
	}
	public class ReportItem
	{
		public string Text { get; set; }

		public Brush Foreground { get; set; }

		public Brush BackgroundColor { get; set; }
	}
	/// <summary>
	/// One checkbox for a single group bit of its ParentEntry.
	/// </summary>
	public class GroupCheckboxItem : INotifyPropertyChanged
	{
		private bool isChecked;

		private NfcTableEntry parentEntry;

		public int GroupNumber { get; set; }

		public NfcTableEntry ParentEntry
		{
			get
			{
				return parentEntry;
			}
			set
			{
				parentEntry = value;
			}
		}

		public bool IsChecked
		{
			get
			{
				return isChecked;
			}
			set
			{
				isChecked = value;
				OnPropertyChanged(nameof(IsChecked));
			}
		}

		public string DisplayText
		{
			get
			{
				return string.Format(cc3b98fdf9eff60b4716043695ae438c3.cb8f35fb54e83ab07effebd4d9382ee18(249200), (object)GroupNumber);
			}
		}

		public event PropertyChangedEventHandler PropertyChanged;

		protected virtual void OnPropertyChanged(string propertyName)
		{
			PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
		}
	}
}
