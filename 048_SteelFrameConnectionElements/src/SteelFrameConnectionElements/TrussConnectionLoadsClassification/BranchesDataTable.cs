/*
 * Presents classification rows as a four-column report table: branch, load description, axial
 * quantity and percentage. Each indexer read builds a new column from the parallel arrays given to
 * the constructor, with its title taken from titles at the same index.
 */
using System;
using Bentley.Structural.Units;
using ConnectionDesignFramework.Reports;

namespace SteelFrameConnectionElements.TrussConnectionLoadsClassification
{
    public class BranchesDataTable : IDataTable
    {
        const int COLUMN_COUNT = 4;

        readonly string[] m_titles;
        readonly string[] m_braches;
        readonly string[] m_loadDescriptions;
        readonly Quantity[] m_axialValues;
        readonly double[] m_percentage;

        public BranchesDataTable(string[] titles, string[] branches, string[] loadDescriptions, Quantity[] axialValues, double[] percentage)
        {
            m_titles = titles;
            m_braches = branches;
            m_loadDescriptions = loadDescriptions;
            m_axialValues = axialValues;
            m_percentage = percentage;
        }

        public int ColumnCount
        {
            get { return COLUMN_COUNT; }
        }

        public int RowCount
        {
            // The row count comes from the branch array alone, so all four data arrays are
            // expected to have the same length.
            get { return m_braches.Length; }
        }

        public IDataColumn this[int Index]
        {
            get
            {
                return GetDataColumn(Index);
            }

        }
        IDataColumn GetDataColumn(int Index)
        {
            // Indexes 0 to 3 map to the four columns in the order of the titles array, which needs
            // at least four entries. Any other index, negative ones included, falls to default and
            // throws ArgumentException before titles is read.
            switch (Index)
            {
                case 0:
                    return new DesignDataColumm<string[]>(m_titles[Index], EColumnDataType.String, m_braches);
                case 1:
                    return new DesignDataColumm<string[]>(m_titles[Index], EColumnDataType.String, m_loadDescriptions);
                case 2:
                    return new DesignDataColumm<Quantity[]>(m_titles[Index], EColumnDataType.Quantity, m_axialValues);
                case 3:
                    return new DesignDataColumm<double[]>(m_titles[Index], EColumnDataType.Percentage, m_percentage);
                default:
                    throw new ArgumentException();
            }
        }

    }
}
