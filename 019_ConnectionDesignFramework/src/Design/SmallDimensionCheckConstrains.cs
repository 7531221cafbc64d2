/*
 * Tests a floating-point value against an optional minimum and maximum, each widened by a
 * tolerance that defaults to 0.1 mm in the internal length unit. Create returns null instead of an
 * object when neither bound is given, so callers must handle that result.
 */
namespace ConnectionDesignFramework.Design
{
	public class SmallDimensionCheckConstrains
	{
		#region Fields
		private readonly double mValue;
		private readonly double? mMinValue;
		private readonly double? mMaxValue;
		private readonly double mTolerance;

		#endregion

		#region Constructor and Destructor

		public SmallDimensionCheckConstrains(double Value, double? MinValue, double? MaxValue, double Tolerance)
		{
			mValue = Value;
			mMinValue = MinValue;
			mMaxValue = MaxValue;
			mTolerance = Tolerance;
		}
		public SmallDimensionCheckConstrains(double Value, double? MinValue = null, double? MaxValue = null) : this(Value, MinValue, MaxValue, 0.1 * Bentley.Structural.Units.GlobalUnitSystem.Length.mm) { }
		public static SmallDimensionCheckConstrains Create(double value, double? minValue, double? maxValue)
		{
			if (minValue == null && maxValue == null)
				return null;
			else
				return new SmallDimensionCheckConstrains(value, minValue, maxValue);
		}
		#endregion

		#region Interface

		public double Value { get { return mValue; } }
		public double? MinValue { get { return mMinValue; } }
		public double? MaxValue { get { return mMaxValue; } }
		/// <summary>
		/// With a 10 mm minimum and the default tolerance, 9.95 mm passes and 9.85 mm fails. A
		/// maximum is widened upward in the same way.
		/// </summary>
		public bool Passes
		{
			get
			{
				if (MinValue != null)
				{
					if (Value < MinValue.Value - mTolerance)
						return false;
				}
				if (MaxValue != null)
				{
					if (Value > MaxValue.Value + mTolerance)
						return false;
				}
				return true;
			}
		}
		#endregion
	}
}
