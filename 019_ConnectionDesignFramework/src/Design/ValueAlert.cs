/*
 * Wraps a value and calls a single OnDataChange handler when a newly set value differs from the
 * stored one by Equals; setting an equal value raises nothing. A read-only instance throws
 * InvalidOperationException on every set, even an unchanged one, because that test comes first.
 * Assigning OnDataChange replaces any earlier handler.
 */
using System;

namespace ConnectionDesignFramework.Design
{
	public class ValueAlert<T>
	{
		#region Private Methods
		private void DoOnDataChange()
		{
			if (mOnDataChange != null)
				mOnDataChange();
		}
		#endregion

		#region Fields
		private T mValue;
		private readonly bool mReadOnly;
		private OnChange mOnDataChange;
		#endregion

		#region Constructor and Destructor
		public ValueAlert(T value, bool readOnly)
		{
			mValue = value;
			mReadOnly = readOnly;
		}
		#endregion

		#region Interface
		public T Value
		{
			get { return mValue; }
			set
			{
				if (mReadOnly)
					throw new InvalidOperationException();

				T mNewValue = value;
				if (!mValue.Equals(mNewValue))
				{
					mValue = mNewValue;
					DoOnDataChange();
				}
			}
		}

		public OnChange OnDataChange
		{
			get { return mOnDataChange; }
			set { mOnDataChange = value; }
		}

		#endregion
	}
	public class DoubleValueAlert : ValueAlert<double>
	{
		public DoubleValueAlert(double value, bool readOnly) : base(value, readOnly) { }
	}

	public class IntValueAlert : ValueAlert<int>
	{ 
		public IntValueAlert(int value, bool readOnly) : base (value, readOnly) { } 
	}
}
