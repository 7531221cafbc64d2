/*
 * Exposes a floating-point dimension check together with its description, data type and optional
 * design log. Value, bounds and pass state all come from a SmallDimensionCheckConstrains, so
 * Passes applies that object's tolerance. Constrains must be non-null, or every forwarding
 * property throws NullReferenceException; SmallDimensionCheckConstrains.Create returns null when
 * neither bound is given.
 */
using ConnectionDesignFramework.Framework;
using General.Core;

namespace ConnectionDesignFramework.Design
{
	public class DoubleCheck : IDoubleCheck
	{
		#region Fields
		private readonly string mDescription;
		private readonly SmallDimensionCheckConstrains mConstrains;
		private readonly IDesignLog mDesignLog;
		private readonly DataType mDataType;
		#endregion

		#region Constructor and Destructor
		public DoubleCheck(string Description, SmallDimensionCheckConstrains Constrains, DataType DataType, IDesignLog DesignLog)
		{
			mDescription = Description;
			mConstrains = Constrains;
			mDataType = DataType;
			mDesignLog = DesignLog;
		}

		public DoubleCheck(string Description, SmallDimensionCheckConstrains Constrains, DataType DataType) : this(Description, Constrains, DataType, null)
		{}
		#endregion

		#region IDoubleCheck

		public string Description
		{
			get { return mDescription; }
		}

		public double Value
		{
			get { return mConstrains.Value; }
		}

		public bool HasMinValue
		{
			get { return mConstrains.MinValue != null; }
		}

		/// <summary>
		/// Reading this when HasMinValue is false throws InvalidOperationException from
		/// Nullable.Value, and MaxValue behaves the same way without a maximum.
		/// </summary>
		public double MinValue
		{
			get { return mConstrains.MinValue.Value; }
		}

		public bool HasMaxValue
		{
			get { return mConstrains.MaxValue != null; }
		}

		public double MaxValue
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

		public DataType DataType
		{
			get { return mDataType; }
		}

		public EDataTypeCOM DataTypeCOM
		{
			get { return mDataType.ToDataTypeCOM(); }
		}

		#endregion
	}
}
