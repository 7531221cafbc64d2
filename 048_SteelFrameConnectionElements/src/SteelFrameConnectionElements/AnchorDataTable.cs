/*
 * Presents an array of anchor coordinates as a three-column report table: a 1-based anchor number,
 * then each anchor's x value as the transversal position and its y value as the longitudinal
 * position. The table's indexer builds a new column object on every access. The double columns
 * copy one coordinate component into a fresh array and wrap it in DoubleData. The ID column needs
 * no stored data, because IntegerDataID computes each value from the row index.
 */
using System;
using ConnectionDesignFramework;
using ConnectionDesignFramework.Reports;
using General.Core;
using MathExtensions.XYZ;
using SteelFrameConnectionElements.LanguageStrings;

namespace SteelFrameConnectionElements
{
    public class AnchorDataColumnIntegerID : IDataColumn
    {
        readonly string mTitle;
        public AnchorDataColumnIntegerID(string Title)
        {
            mTitle = Title;
        }
        public string Title { get { return mTitle; } }
        public string SuperTitle { get { return string.Empty; } }
        public EColumnDataType DataType { get { return EColumnDataType.Integer; } }
        /// <summary>
        /// Each read returns a new IntegerDataID, which keeps nothing and derives its value from
        /// the row it is asked for.
        /// </summary>
        public object Data { get { return new IntegerDataID(); } }
    }
    public class AnchorDataColumnDouble : IDataColumn
    {
        readonly string mTitle;
        readonly double[] mData;
        public AnchorDataColumnDouble(string Title, double[] Data)
        {
            mTitle = Title;
            mData = Data;
        }
        public string Title { get { return mTitle; } }
        public string SuperTitle { get { return string.Empty; } }
        public EColumnDataType DataType { get { return EColumnDataType.Double; } }
        /// <summary>
        /// Wraps the array this column holds in a new DoubleData on each read; the numbers come
        /// from the array built when the column was created.
        /// </summary>
        public object Data { get { return new DoubleData(mData); } }
    }
    public class AnchorDataTable : IDataTable
    {
        /// <summary>
        /// Must match the cases handled in GetDataColumn, which are 0, 1 and 2.
        /// </summary>
        private const int COLUMN_COUNT = 3;
        private readonly xyz[] mAnchorGeometryCoordinates;

        /// <summary>
        /// Index 0 gives the ID column, 1 the x values and 2 the y values; any other index,
        /// negative ones included, returns null instead of throwing.
        /// </summary>
        private IDataColumn GetDataColumn(int Index)
        {
            switch (Index)
            {
                case 0:
                    return new AnchorDataColumnIntegerID(LanguageReport.Anchor);
                case 1:
                    // The position arrays are rebuilt from the stored coordinates each time a
                    // column is requested, so the columns reflect the coordinates' values at that
                    // moment.
                    return new AnchorDataColumnDouble(LanguageReport.Transversal, GetTransversalPositions());
                case 2:
                    return new AnchorDataColumnDouble(LanguageReport.Longitudinal, GetLongitudinalPositions());
                default:
                    return null;
            }
        }

        /// <summary>
        /// Copies the x component of each anchor in array order; an empty coordinate array gives an
        /// empty result.
        /// </summary>
        private double[] GetTransversalPositions()
        {
            double[] Transversal = new double[mAnchorGeometryCoordinates.Length];
            for (int i = 0; i < mAnchorGeometryCoordinates.Length; i++)
            {
                Transversal[i] = mAnchorGeometryCoordinates[i].x;
            }
            return Transversal;
        }

        /// <summary>
        /// Same as GetTransversalPositions, but it copies the y component of each anchor.
        /// </summary>
        private double[] GetLongitudinalPositions()
        {
            double[] Longitudinal = new double[mAnchorGeometryCoordinates.Length];
            for (int i = 0; i < mAnchorGeometryCoordinates.Length; i++)
            {
                Longitudinal[i] = mAnchorGeometryCoordinates[i].y;
            }
            return Longitudinal;
        }

        public AnchorDataTable(xyz[] AnchorGeometryCoordinates)
        {
            // Keeps the array reference itself rather than a copy, so RowCount and the columns
            // follow later changes to its elements.
            mAnchorGeometryCoordinates = AnchorGeometryCoordinates;
        }

        public int ColumnCount { get { return COLUMN_COUNT; } }
        public int RowCount { get { return mAnchorGeometryCoordinates.Length; } }
        public IDataColumn this[int Index] { get { return GetDataColumn(Index); } }
    }
    public class DoubleData : IDoubleData
    {
        readonly double[] mData;
        public DoubleData(double[] Data)
        {
            mData = Data;
        }
        public DataType DataType { get { return DataType.DOUBLE; } }
        public double this[int Row] { get { return mData[Row]; } }
    }
    public class IntegerDataID : IIntegerData
    {
        public int this[int Row]
        {
            get
            {
                // Shifts the zero-based row to a 1-based number, so row 0 shows as anchor 1 and
                // row 4 as anchor 5.
                return Row + 1;
            }
        }
    }
}
