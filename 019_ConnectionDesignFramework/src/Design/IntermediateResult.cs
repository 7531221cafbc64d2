/*
 * Holds one read-only numeric value with its description, data type and optional design log, all
 * fixed at construction. DataTypeCOM runs ToDataTypeCOM on the stored data type at every read
 * rather than keeping a converted copy.
 */
using ConnectionDesignFramework.Framework;
using General.Core;

namespace ConnectionDesignFramework.Design
{
	public class IntermediateResult : IIntermediateResult
	{
			#region Fields
		private readonly string mDescription;
		private readonly double mValue;
		private readonly DataType mDataType;
		private readonly IDesignLog mDesignLog;
		#endregion 

		#region Constructor and Destructor
		public IntermediateResult(string Description, double Value, DataType DataType, IDesignLog DesignLog) 
		{
			mValue = Value;
			mDescription = Description;
			mDataType = DataType;
			mDesignLog = DesignLog;
		}
		#endregion 

		#region Interface
		public double Value
		{
			get { return mValue; }
		}

		public string Description
		{
			get { return mDescription; }
		}

		public DataType DataType
		{
			get { return mDataType; }
		}

		public EDataTypeCOM DataTypeCOM
		{
			get { return mDataType.ToDataTypeCOM(); }
		}
		
		public IDesignLog DesignLog
		{
			get { return mDesignLog; }
		}

		#endregion
	}
}
