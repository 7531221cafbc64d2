/*
 * Holds one immutable capacity result, fixed in the constructor and exposed through read-only
 * properties. It keeps the resisting value, the solicitation, the critical load's index and
 * description, a precomputed ratio, the data type and an optional design log.
 */
using ConnectionDesignFramework.Framework;
using General.Core;

namespace ConnectionDesignFramework.Design
{
	internal class Capacity : ICapacity
	{
		private readonly string mName;
		private readonly string mLocation;
		private readonly string mFullName;
		private readonly double mValue;
		private readonly double mSolicitation;
		private readonly int mCriticLoadIndex;
		private readonly string mCriticLoadDescription;
		private readonly double mRatio;
		private readonly DataType mDataType;
		private readonly string mDescription;
		private readonly IDesignLog mDesignLog;

		public Capacity(string Name,
		                string Location,
		                string Description,
		                DataType DataType,
		                double Value,
		                double Solicitation,
		                int CriticLoadIndex,
		                string CriticLoadDescription,
		                double Ratio,
		                IDesignLog DesignLog)
		{
			mName = Name;
			mLocation = Location;
			// Joined with no separator, so Location "Beam " and Name "Shear" give "Beam Shear"; a
			// null part concatenates as empty.
			mFullName = Location + Name;
			mValue = Value;
			mSolicitation = Solicitation;
			mCriticLoadIndex = CriticLoadIndex;
			mCriticLoadDescription = CriticLoadDescription;
			// The ratio is stored as given, not recomputed from Value and Solicitation, so callers
			// must pass a consistent one.
			mRatio = Ratio;
			mDataType = DataType;
			mDescription = Description;
			mDesignLog = DesignLog;
		}

		/// <summary>
		/// Same record without a design log, so DesignLog returns null.
		/// </summary>
		public Capacity(string Name,
		                string Location,
		                string Description,
		                DataType DataType,
		                double Value,
		                double Solicitation,
		                int CriticLoadIndex,
		                string CriticLoadDescription,
		                double Ratio)
			: this(Name, Location, Description, DataType, Value, Solicitation, CriticLoadIndex, CriticLoadDescription, Ratio, null)
		{
		}

		public double Value
		{
			get { return mValue; }
		}
		
		public double Solicitation
		{
			get { return mSolicitation; }
		}
		
		public double Ratio
		{
			get { return mRatio; }
		}
		
		/// <summary>
		/// Exposes the index passed in as CriticLoadIndex.
		/// </summary>
		public int CriticLoadID
		{
			get { return mCriticLoadIndex; }
		}
		
		public string CriticLoadDescription
		{
			get { return mCriticLoadDescription; }
		}
		
		public string Name
		{
			get { return mName; }
		}
		
		public string Location
		{
			get { return mLocation; }

		}
		
		public string FullName
		{
			get { return mFullName; }
		}
		
		public string Description
		{
			get { return mDescription; }
		}
		
		public DataType DataType
		{
			get { return mDataType; }
		}
		
		/// <summary>
		/// Converted from the stored DataType on every read.
		/// </summary>
		public EDataTypeCOM DataTypeCOM
		{
			get { return mDataType.ToDataTypeCOM(); }
		}
		
		public IDesignLog DesignLog
		{
			get { return mDesignLog; }
		}
	}
}
