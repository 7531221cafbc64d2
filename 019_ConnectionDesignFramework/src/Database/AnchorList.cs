/*
 * Builds Anchor items that share the list's data delegate, and remembers the first anchor added
 * since the last Clear as Default.
 */
using System;

namespace ConnectionDesignFramework.Database
{
	public class AnchorList : TDatabaseElementList<Anchor, AnchorFilter>
	{
		private GetAnchorDataDelegate mOnGetAnchorData;

		private Anchor mDefault;
		
		private void AssignDefaultAnchorIfEmpty(Anchor Anchor)
		{
			if (mDefault == null)
				mDefault = Anchor;
		}
		
		public void Add(int DataBaseIndex, int TableIndex, int ID, string Name)
		{
			// The delegate is read now, so setting OnGetAnchorData later does not change anchors
			// already added.
			Anchor localAnchor = new Anchor(DataBaseIndex, TableIndex, ID, Name, this.OnGetAnchorData);
			AddItem(localAnchor);
			AssignDefaultAnchorIfEmpty(localAnchor);
		}
		
		public override void Clear()
		{
			base.Clear();
			mDefault = null;
		}
		
		/// <summary>
		/// No filter types apply to anchors.
		/// </summary>
		public override void AssignFilters(AnchorFilter Filter, out Type[] SelectedFilters)
		{
			SelectedFilters = null;
		}
		
		public Anchor Default
		{
			get { return mDefault; }
		}
		
		public GetAnchorDataDelegate OnGetAnchorData
		{
			get { return mOnGetAnchorData; }
			set { mOnGetAnchorData = value; }
		}
	}
}
