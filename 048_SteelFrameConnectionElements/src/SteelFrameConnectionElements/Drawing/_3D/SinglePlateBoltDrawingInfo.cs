/*
 * Immutable value that carries a single plate's bolt-group layout into the 3D drawing code: row
 * and column counts, bolt diameter, longitudinal and transverse spacing, and the distance from
 * bolt line to weld line. The constructor sets each field once, and matching read-only properties
 * return them.
 */
using SteelFrameConnectionElements;
using SteelFrameConnectionElements.Drawing._3D;

namespace SteelFrameConnectionElements.Drawing._3D
{
    internal struct SinglePlateBoltDrawingInfo
    {
        int m_singlePlateNRows;
        int m_singlePlateNCols;
        double m_singlePlateBoltDiameter;

        double m_singlePlateLongitudinalSpacing;
        double m_singlePlateTransverseSpacing;

        /// <summary>
        /// This is the distance between the bolt line and the weld line on the plate.
        /// </summary>
        double m_distanceBoltLineWeldLine;

        public SinglePlateBoltDrawingInfo(
            int singlePlateBeamNRows,
            int singlePlateNCols,
            double singlePlateBoltDiameter,
            double singlePlateLongitudinalSpacing,
            double singlePlateTransverseSpacing,
            double distanceBoltLineWeldLine
        )
        {
            // The first constructor argument is named singlePlateBeamNRows, but it fills the plain
            // row count read through SinglePlateNRows.
            m_singlePlateNRows                  = singlePlateBeamNRows;
            m_singlePlateNCols                  = singlePlateNCols;
            m_singlePlateBoltDiameter           = singlePlateBoltDiameter;
            m_singlePlateLongitudinalSpacing    = singlePlateLongitudinalSpacing;
            m_singlePlateTransverseSpacing      = singlePlateTransverseSpacing;

            m_distanceBoltLineWeldLine = distanceBoltLineWeldLine;
        }

        public int SinglePlateNRows             => m_singlePlateNRows;
        public int SinglePlateNCols             => m_singlePlateNCols;

        public double SinglePlateBoltDiameter   => m_singlePlateBoltDiameter;

        public double SinglePlateLongitudinalSpacing
                                                => m_singlePlateLongitudinalSpacing;
        public double SinglePlateTransverseSpacing
                                                => m_singlePlateTransverseSpacing;

        public double DistanceBoltLineWeldLine  => m_distanceBoltLineWeldLine;
    }
}
