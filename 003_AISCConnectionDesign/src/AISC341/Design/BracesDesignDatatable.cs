/*
 * Presents brace design results as a two-column table: row descriptions as strings, then the
 * matching quantities. Each indexer call builds a new column over the arrays held from the
 * constructor, which are shared, not copied.
 */
using Bentley.Structural.Units;
using ConnectionDesignFramework.Joint;
using ConnectionDesignFramework.Reports;
using General.Data;
using SteelFrameConnectionElements;
using SteelFrameConnectionElements.Connector;

namespace AISCConnectionDesign.AISC341.Design
{
    public class BracesDesignDatatable : IDataTable
    {
        private const int COLUMN_COUNT = 2;

        private readonly string[] mTitles;
        private readonly string[] mDescriptions;
        private readonly Quantity[] mValues;

        private IDataColumn GetDataColumn(int Index)
        {
            switch (Index)
            {
                case 0:
                    // Headers come from mTitles by column index; indexes other than 0 and 1 give
                    // null.
                    return new DesignDataColumm<string[]>(mTitles[Index], EColumnDataType.String, mDescriptions);
                case 1:
                    return new DesignDataColumm<Quantity[]>(mTitles[Index], EColumnDataType.Quantity, mValues);
                default:
                    return null;
            }
        }

        public BracesDesignDatatable(string[] Titles, string[] Descriptions, Quantity[] Values)
        {
            mTitles = Titles;
            mDescriptions = Descriptions;
            mValues = Values;
        }

        public int ColumnCount => COLUMN_COUNT;

        /// <summary>
        /// Rows are counted from mValues alone, so mDescriptions should be at least as long.
        /// </summary>
        public int RowCount => mValues.Length;

        public IDataColumn this[int Index] => GetDataColumn(Index);
    }
}
