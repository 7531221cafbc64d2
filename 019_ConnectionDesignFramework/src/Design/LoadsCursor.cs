/*
 * Keeps an ordered list of loads, each an ID with a description, addressed by zero-based position,
 * plus a current position. Current starts at -1 and its setter does no range check, so it must be
 * set to a valid index before CurrentID is read; otherwise the list indexer throws
 * ArgumentOutOfRangeException. LockCurrent and UnlockCurrent set a flag that starts out locked.
 */
using System;
using System.Collections.Generic;

namespace ConnectionDesignFramework.Design
{
	public class LoadsCursor : ILoadsCursor
	{
		
		public void Add(int ID, string Description)
		{
			mLoads.Add(new Load(ID, Description));
		}
		public int ID(int Index)
		{
			return mLoads[Index].ID;
		}
		public string Description(int Index)
		{
			return mLoads[Index].Description;
		}
		public void LockCurrent()
		{
			mCurrentLocked = true;
		}
		public void UnlockCurrent()
		{
			mCurrentLocked = false;
		}
		public int Count
		{
			get { return mLoads.Count; }
		}
		public int Current
		{
			get			{ return mCurrent; }
			set			{ mCurrent = value; }
		}
		public int CurrentID
		{
			get			{ return mLoads[Current].ID; }
		}
		private int mCurrent = -1;
		private bool mCurrentLocked = true;
		struct Load
		{
			public Load(int ID, string Description )
			{
				mID = ID;
				mDescription = Description;
			}
			private readonly int mID;
			private readonly string mDescription;

			public int ID { get { return mID; } }
			public string Description { get { return mDescription; } }
		}
		private readonly List<Load> mLoads = new List<Load>();

		
	}
}
