using General.ControlsBuilder.ControlArray;

namespace General.ControlsBuilder.StatusBar{

	//define Location as relative to the context if the status bar
	//Left and right represent the same content as in any windows or mac standard status bar, but the center definition
	//could be different, in this implementation It could the center of the row or refer to some structure or view
	//that is local to this specific implementation
	public class StatusBarItem
	{
		private readonly StatusBarLocation m_location;
		private readonly ControlArrayStructure m_itemStructure;

		public StatusBarItem(StatusBarLocation location, ControlArrayStructure itemStructure)
		{
			m_location = location;
			m_itemStructure = itemStructure;
		}

		public StatusBarLocation Location =>m_location;

		public ControlArrayStructure ItemStructure => m_itemStructure;
	}

	/// <summary>
	/// At most one item group per location; a later Add call for the same side replaces the earlier
	/// one.
	/// </summary>
	public class StatusBarStructure
	{
		private StatusBarItem? m_leftItems;
		private StatusBarItem? m_centerItems;
		private StatusBarItem? m_rightItems;

		public void AddLeftItems(ControlArrayStructure items)
		{
			m_leftItems = new StatusBarItem(StatusBarLocation.Left, items);
		}

		public void AddRightItems(ControlArrayStructure items)
		{
			m_rightItems = new StatusBarItem(StatusBarLocation.Right, items);
		}

		public void AddCenterItems(ControlArrayStructure items)
		{
			m_centerItems = new StatusBarItem(StatusBarLocation.Center, items);
		}


		/// <summary>
		/// Locations that were never set stay null, and views are expected to check for that.
		/// </summary>
		public StatusBarItem? LeftItems => m_leftItems;

		public StatusBarItem? CenterItems => m_centerItems;

		public StatusBarItem? RightItems => m_rightItems;
	}
}
