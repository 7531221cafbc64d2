/*
 * Defines an integer check and the bounds it tests. IntegerCheck reports a description, data type
 * and optional log, and forwards value, bounds and Passes to an IntegerCheckConstrains. Unlike the
 * floating-point check, the bounds are compared exactly, with no tolerance. Its constructor also
 * takes the log before the data type, which is the reverse of DoubleCheck's order.
 */
namespace ConnectionDesignFramework.Design
{
	public class IntegerCheck : IIntegerCheck
	{
		#region Fields
		private readonly string mDescription;
		private readonly IntegerCheckConstrains mConstrains;
		private readonly IDesignLog mDesignLog;
		private readonly IntDataType mDataType;
		#endregion

		#region Constructor and Destructor
		public IntegerCheck(string Description, IntegerCheckConstrains Constrains, IDesignLog DesignLog, IntDataType DataType)
		{
			mDescription = Description;
			mConstrains = Constrains;
			mDesignLog = DesignLog;
			mDataType = DataType;
		}

		public IntegerCheck(string Description, IntegerCheckConstrains Constrains, IntDataType DataType)
			: this(Description, Constrains, null, DataType)
		{ }
		#endregion

		#region IIntegerCheck method implementation
		public string Description
		{
			get { return mDescription; }
		}

		public int Value
		{
			get { return mConstrains.Value; }
		}

		public bool HasMinValue
		{
			get { return mConstrains.MinValue != null; }
		}

		/// <summary>
		/// Check HasMinValue first: with no minimum this throws InvalidOperationException from
		/// Nullable.Value, and MaxValue does the same without a maximum.
		/// </summary>
		public int MinValue
		{
			get { return mConstrains.MinValue.Value; }
		}

		public bool HasMaxValue
		{
			get { return mConstrains.MaxValue != null; }
		}

		public int MaxValue
		{
			get { return mConstrains.MaxValue.Value; }
		}

		public bool Passes
		{
			get { return mConstrains.Passes; }
		}

		public IDesignLog DesignLog
		{
			get { return mDesignLog; }
		}

		public IntDataType DataType
		{
			get { return mDataType; }
		}

		#endregion
	}

	public class IntegerCheckConstrains
	{
		#region Fields
		private readonly int mValue;
		private readonly int? mMinValue;
		private readonly int? mMaxValue;
		#endregion

		#region Constructor and Destructor

		/// <summary>
		/// A null bound means that side is not checked. MaxValue defaults to null, so a
		/// two-argument call gives a minimum-only check.
		/// </summary>
		public IntegerCheckConstrains(int Value, int? MinValue, int? MaxValue = null)
		{
			mValue = Value;
			mMinValue = MinValue;
			mMaxValue = MaxValue;
		}
		#endregion

		#region Interface

		public int Value { get { return mValue; } }
		public int? MinValue { get { return mMinValue; } }
		public int? MaxValue { get { return mMaxValue; } }
		/// <summary>
		/// Both bounds are inclusive: with minimum 4, value 4 passes and value 3 fails. With both
		/// bounds null, every value passes.
		/// </summary>
		public bool Passes
		{
			get
			{
				if (MinValue != null)
				{
					if (Value < MinValue.Value)
						return false;
				}
				if (MaxValue != null)
				{
					if (Value > MaxValue.Value)
						return false;
				}
				return true;
			}
		}
		#endregion
	}
}
