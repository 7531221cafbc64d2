/*
 * Groups the values an optimizer can vary for a single-plate connection: the support-side and
 * beam-side weld sizes, the bolt rows and columns, and the plate thickness. The weld sizes, rows
 * and columns are integers and the thickness is a double. The constructor stores all five in
 * readonly fields and the properties return them unchanged.
 */
using System;
using AISCConnectionDesign.AISC360.DesignCode;
using AISCConnectionDesign.Loads;
using ConnectionDesignFramework.Database;
using ConnectionDesignFramework.Design;
using ConnectionDesignFramework.Joint;
using SteelFrameConnectionElements.Definitions.Elements;
using SteelFrameConnectionElements.Optimization;

namespace AISCConnectionDesign.AISC360.Design.SinglePlate
{
    /// <summary>
    /// Design info for optimizable properties.
    /// </summary>
    public struct OptimizableDesignInfo
    {
        //*============================================================================
        //* Fields
        //*============================================================================
        private readonly int    m_supportWeldD;
        /// <summary>
        /// Same type as m_supportWeldD. The constructor takes them in the order support weld, beam
        /// weld, rows, columns, thickness, so swapping two int arguments still compiles.
        /// </summary>
        private readonly int    m_beamWeldD;
        /// <summary>
        /// Stored as given: zero or negative counts are not rejected here.
        /// </summary>
        private readonly int    m_boltRows;
        private readonly int    m_boltColumns;
        private readonly double m_plateTp;
        //*============================================================================
        //* Constructor
        //*============================================================================
        /// <summary>
        /// Constructor
        /// </summary>
        public OptimizableDesignInfo(int supportWeldD, int beamWeldD, int boltRows, int boltColumns, double plateTp)
        {
            // Each argument is copied straight into its field without validation.
            m_supportWeldD = supportWeldD;
            m_beamWeldD = beamWeldD;
            m_boltRows = boltRows;
            m_boltColumns = boltColumns;
            m_plateTp = plateTp;
        }
        //*============================================================================
        //* Properties
        //*============================================================================
        /// <summary>
        /// Support weld diameter.
        /// </summary>
        public int SupportWeldD { get { return m_supportWeldD; } }
        /// <summary>
        /// Beam weld diameter.
        /// </summary>
        public int BeamWeldD { get { return m_beamWeldD; } }
        /// <summary>
        /// Bolt rows.
        /// </summary>
        public int BoltRows { get { return m_boltRows; } }
        /// <summary>
        /// Bolt columns.
        /// </summary>
        public int BoltColumns { get { return m_boltColumns; } }
        /// <summary>
        /// Single plate thickness.
        /// </summary>
        public double PlateTp { get { return m_plateTp; } }
    }
}
