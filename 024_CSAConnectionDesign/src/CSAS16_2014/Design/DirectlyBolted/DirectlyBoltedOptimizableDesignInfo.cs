/*
 * Holds one set of values that a design can vary for a directly bolted connection: bolt column and
 * row counts, tab plate thickness and an optional tee cap plate thickness. The constructor sets
 * each value once, and read-only properties expose them.
 */
using System;
using MathExtensions.XYZ;
using SteelFrameConnectionElements;
using ConnectionDesignFramework.Database;

namespace CSAConnectionDesign.CSAS16_2014.Design.DirectlyBolted
{
    public struct DirectlyBoltedOptimizableDesignInfo
    {
        #region Private Variables

        private readonly int m_boltsColumns;
        private readonly int m_boltsRows;
        private readonly double m_tabPlateThickness;
        /// <summary>
        /// Nullable, so a caller can leave the tee cap plate thickness without a value; code
        /// reading it must check HasValue first.
        /// </summary>
        private readonly double? m_teeCapPlateThickness;

        #endregion

        #region Constructors

        public DirectlyBoltedOptimizableDesignInfo(int boltsColumns, int boltsRows, double tabPlateThickness, double? teeCapPlateThickness)
        {
            m_boltsColumns = boltsColumns;
            m_boltsRows = boltsRows;
            m_tabPlateThickness = tabPlateThickness;
            m_teeCapPlateThickness = teeCapPlateThickness;
        }

        #endregion

        #region Properties

        public Int32 BoltsColumns
        {
            get
            {
                return m_boltsColumns;
            }
        }

        public Int32 BoltsRows
        {
            get
            {
                return m_boltsRows;
            }
        }

        public double TabPlateThickness
        {
            get
            {
                return m_tabPlateThickness;
            }
        }

        public double? TeeCapPlateThickness
        {
            get
            {
                return m_teeCapPlateThickness;
            }
        }

        #endregion

    }
}
