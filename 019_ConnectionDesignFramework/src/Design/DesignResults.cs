/*
 * Reads a results collector once, at construction, into its own lookup tables: capacities keyed by
 * full name, the ratio for each load ID, the overall status and the critical capacity. Later
 * queries never return to the collector. An unknown capacity name gives null and an unknown load
 * gives ratio 0.
 */
using System.Collections.Generic;

namespace ConnectionDesignFramework.Design
{
	public class DesignResults : IDesignResults
	{
		#region Fields
		private readonly Dictionary<string, ICapacity> mListByName;
		private readonly ICapacity mCritical;
		private readonly StatusType mStatus;
		private readonly Dictionary<int, double> mRatioByLoadID = new Dictionary<int, double>();
		private readonly string mDesignTag;
		#endregion

		#region Constructor and destructor

		/// <summary>
		/// Capacity names must be unique: a repeated FullName throws DuplicatedCapacityExists,
		/// which ConnectionRunner.Design rethrows with the connection class name. A repeated load
		/// ID makes Dictionary.Add throw ArgumentException.
		/// </summary>
		public DesignResults(IDesignResultsCollector Collector, string DesignTag)
		{
			ICapacity[] capacities = Collector.Capacities();
			mListByName = new Dictionary<string, ICapacity>(capacities.Length);
			int id = 0;
			foreach (ICapacity capacity in capacities)
			{
				if (mListByName.ContainsKey(capacity.FullName))
				{
					throw new DuplicatedCapacityExists (capacity.FullName);
				}
				mListByName.Add(capacity.FullName, capacity);
				++id;
			}

			foreach (int loadId in Collector.LoadsID)
				mRatioByLoadID.Add(loadId, Collector.RatioAt(loadId));

			mStatus = Collector.Status;
			mCritical = Collector.CriticalCapacity;
			mDesignTag = DesignTag;
		}

		#endregion

		#region Public Methods

		public bool Exists(string CapacityName)
		{
			return mListByName.ContainsKey(CapacityName);
		}
		public ICapacity this[string CapacityName]
		{
			get
			{
				ICapacity capacity;
				if (!mListByName.TryGetValue(CapacityName, out capacity))
					return null;
				return capacity;
			}
		}

		/// <summary>
		/// Without a critical capacity, the collector's status is ignored and NotDesigned is
		/// reported, while CriticalLoad gives -1 and CriticalRatio gives 0.
		/// </summary>
		public StatusType Status
		{
			get
			{
				if (mCritical != null)
					return mStatus;
				else
					return StatusType.NotDesigned;
			}
		}

		public int CriticalLoad
		{
			get
			{
				if (mCritical != null)
					return mCritical.CriticLoadID;
				else
					return -1;
			}
		}

		public double CriticalRatio
		{
			get
			{
				if (mCritical != null)
					return mCritical.Ratio;
				else
					return 0;
			}
		}

		public double Ratio(int LoadID)
		{
			if (!mRatioByLoadID.ContainsKey(LoadID))
				return 0;
			return mRatioByLoadID[LoadID];
		}

		public string DesignTag
		{ get { return mDesignTag; } }

		/// <summary>
		/// With no critical capacity this yields "Ratio: 0, NotDesigned at Load -1".
		/// </summary>
		public override string ToString()
		{
			return string.Format("Ratio: {0}, {1} at Load {2}",
				this.CriticalRatio, this.Status, this.CriticalLoad);
		}
		#endregion
	}
}
