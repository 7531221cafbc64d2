/*
 * Report column adapters. DesignDataColumm pairs a title and a data type with a raw column value,
 * and on each Data read wraps that value in the typed column class matching the data type. The
 * typed columns expose rows by index over the array they were given, keeping that array reference
 * without copying it.
 */
using Bentley.Structural.Units;

namespace ConnectionDesignFramework.Reports
{
    public class DesignDataColumm<T> : IDataColumn
    {
        private readonly string mTitle;
        private readonly EColumnDataType mDataType;
        private readonly T mColumn;

        /// <summary>
        /// T must be the array type that matches DataType, for example double[] for Double and
        /// Quantity[] for Quantity; otherwise the as cast in Data passes null to the wrapper.
        /// </summary>
        public DesignDataColumm(string Title, EColumnDataType DataType, T Column)
        {
            mTitle = Title;
            mDataType = DataType;
            mColumn = Column;
        }

        string IDataColumn.Title
        {
            get
            {
                return mTitle;
            }
        }

        string IDataColumn.SuperTitle
        {
            get
            {
                // Columns built here never have a super title.
                return string.Empty;
            }
        }

        EColumnDataType IDataColumn.DataType
        {
            get
            {
                return mDataType;
            }
        }

        /// <summary>
        /// Builds a new wrapper on every read; any data type outside the five handled here returns
        /// null.
        /// </summary>
        object IDataColumn.Data
        {
            get
            {
                switch (mDataType)
                {
                    case EColumnDataType.Integer:
                        return new IntegerDataColumn(mColumn as int[]);
                    case EColumnDataType.Double:
                        return new DoubleDataColumn(mColumn as double[]);
                    case EColumnDataType.Quantity:
                        return new QuantityDataColumn(mColumn as Quantity[]);
                    case EColumnDataType.String:
                        return new StringDataColumn(mColumn as string[]);
                    case EColumnDataType.Boolean:
                        return new BooleanDataColumn(mColumn as bool[]);
                    default:
                        return null;
                }
            }
        }

    }

    public class DoubleDataColumn : IDoubleData
    {
        private readonly double[] mData;

        public DoubleDataColumn(double[] Data)
        {
            mData = Data;
        }

        /// <summary>
        /// Row must lie within the array; otherwise the array access throws
        /// IndexOutOfRangeException.
        /// </summary>
        public double this[int Row]
        {
            get
            {
                return mData[Row];
            }
        }
    }

    public class QuantityDataColumn : IQuantityData
    {
        private readonly Quantity[] mData;

        public QuantityDataColumn(Quantity[] Data)
        {
            mData = Data;
        }

        /// <summary>
        /// Rows come back as text through Quantity.ToString, not as Quantity values.
        /// </summary>
        public string this[int Row]
        {
            get
            {
                return mData[Row].ToString();
            }
        }
    }

    public class IntegerDataColumn : IIntegerData
    {
        private readonly int[] mData;

        public IntegerDataColumn(int[] Data)
        {
            mData = Data;
        }

        public int this[int Row]
        {
            get
            {
                return mData[Row];
            }
        }
    }

    public class StringDataColumn : IStringData
    {
        private readonly string[] mData;

        public StringDataColumn(string[] Data)
        {
            mData = Data;
        }

        public string this[int Row]
        {
            get
            {
                return mData[Row];
            }
        }
    }

}
