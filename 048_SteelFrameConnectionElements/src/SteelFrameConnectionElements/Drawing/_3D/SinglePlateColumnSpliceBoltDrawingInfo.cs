/*
 * Carries the bolt layout of a single-plate column splice from the geometry step to the bolt
 * drawing, with separate values for the bottom and top plates: row and column counts, bolt
 * diameter, and longitudinal and transverse spacing. Nothing is computed here; the constructor
 * fills every field once and each property returns its field unchanged, so the two halves can
 * differ freely.
 */
using System.Linq;

namespace SteelFrameConnectionElements.Drawing._3D {
    /// <summary>
    ///  Auxiliar structure to pass bolt data from Geometry, where it is calculated, to bolts drawing where they are drawn
    /// </summary>
    internal struct SinglePlateColumnSpliceBoltDrawingInfo {
        /// <summary>
        /// Counts are integers while diameters and spacings are doubles; as with any struct, a
        /// default instance holds zero rows, zero columns and zero spacing, and the drawing code
        /// would receive those as they are.
        /// </summary>
        private readonly int m_singlePlateBottomNRows;
        private readonly int m_singlePlateTopNRows;
        private readonly int m_singlePlateBottomNCols;
        private readonly int m_singlePlateTopNCols;
        private readonly double m_singlePlateBottomBoltDiameter;
        private readonly double m_singlePlateTopBoltDiameter;
        private readonly double m_singlePlateBottomLongitudinalSpacing;
        private readonly double m_singlePlateTopLongitudinalSpacing;
        private readonly double m_singlePlateBottomTransverseSpacing;
        private readonly double m_singlePlateTopTransverseSpacing;
        /// <summary>
        /// Parameters alternate bottom then top for each quantity rather than being grouped by
        /// plate, so positional calls must follow this exact order; no check is made for zero or
        /// negative counts or spacings.
        /// </summary>
        public SinglePlateColumnSpliceBoltDrawingInfo(int singlePlateBottomNRows, int singlePlateTopNRows, int singlePlateBottomNCols, int singlePlateTopNCols, double singlePlateBottomBoltDiameter, double singlePlateTopBoltDiameter, double singlePlateBottomLongitudinalSpacing, double singlePlateTopLongitudinalSpacing, double singlePlateBottomTransverseSpacing, double singlePlateTopTransverseSpacing) {
            m_singlePlateBottomNRows = singlePlateBottomNRows;
            m_singlePlateTopNRows = singlePlateTopNRows;
            m_singlePlateBottomNCols = singlePlateBottomNCols;
            m_singlePlateTopNCols = singlePlateTopNCols;
            m_singlePlateBottomBoltDiameter = singlePlateBottomBoltDiameter;
            m_singlePlateTopBoltDiameter = singlePlateTopBoltDiameter;
            m_singlePlateBottomLongitudinalSpacing = singlePlateBottomLongitudinalSpacing;
            m_singlePlateTopLongitudinalSpacing = singlePlateTopLongitudinalSpacing;
            m_singlePlateBottomTransverseSpacing = singlePlateBottomTransverseSpacing;
            m_singlePlateTopTransverseSpacing = singlePlateTopTransverseSpacing;
        }

        public int SinglePlateBottomNRows => m_singlePlateBottomNRows;

        public int SinglePlateTopNRows => m_singlePlateTopNRows;

        public int SinglePlateBottomNCols => m_singlePlateBottomNCols;

        public int SinglePlateTopNCols => m_singlePlateTopNCols;

        public double SinglePlateBottomBoltDiameter => m_singlePlateBottomBoltDiameter;

        public double SinglePlateTopBoltDiameter => m_singlePlateTopBoltDiameter;

        public double SinglePlateBottomLongitudinalSpacing => m_singlePlateBottomLongitudinalSpacing;

        public double SinglePlateTopLongitudinalSpacing => m_singlePlateTopLongitudinalSpacing;

        public double SinglePlateBottomTransverseSpacing => m_singlePlateBottomTransverseSpacing;

        public double SinglePlateTopTransverseSpacing => m_singlePlateTopTransverseSpacing;
    }
}
