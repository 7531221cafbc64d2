using System;
using General.Core;

namespace General.DesktopControls.ComboSelector
{
	/// <summary>
	/// Content of one combo of the selector: its caption, its entries and the entry chosen.
	/// ItemChanged tells which combo, by its index, changed to which entry (null when cleared).
	/// </summary>
	public class ContentCombo : BaseViewModel
	{
		private string mCaption;
		private SelectorComboItem[] mItems;
		private SelectorComboItem mSelectedItem;

		public ContentCombo(Int32 ComboIndex)
		{
			this.ComboIndex = ComboIndex;
		}

		public event SelectorComboItemChangedDelegate ItemChanged;

		public Int32 ComboIndex { get; private set; }

		public string Caption
		{
			get { return mCaption; }
			set
			{
				mCaption = value;
				OnPropertyChanged("Caption");
			}
		}

		public SelectorComboItem[] Items
		{
			get { return mItems; }
			set
			{
				mItems = value;
				OnPropertyChanged("Items");
			}
		}

		public SelectorComboItem SelectedItem
		{
			get { return mSelectedItem; }
			set
			{
				if (mSelectedItem == value)
					return;
				mSelectedItem = value;
				OnPropertyChanged("SelectedItem");
				if (ItemChanged != null)
					ItemChanged(this, value, ComboIndex);
			}
		}
	}
}
