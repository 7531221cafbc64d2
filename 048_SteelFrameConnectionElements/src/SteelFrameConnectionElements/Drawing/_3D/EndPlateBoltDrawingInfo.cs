/*
 * Immutable value that carries the bolt-group layout of an end plate connector into the 3D drawing
 * code. The constructor fixes every field once, and the read-only properties expose them.
 * EndPlateConnectorDraw3D reads the row and column counts, diameter and the two spacings to place
 * and size the bolt group.
 */
using SteelFrameConnectionElements.Drawing._3D;

namespace SteelFrameConnectionElements.Drawing._3D
{
    internal struct EndPlateBoltDrawingInfo
    {
        /// <summary>
        /// Rows count along the plate length and go with LongitudinalSpacing. Cols go with
        /// TransverseSpacing, across the plate width.
        /// </summary>
        int m_rows;
        int m_cols;
        double m_diameter;
        double m_longitudinalSpacing;
        double m_transverseSpacing;

        double m_boltLength;

        public EndPlateBoltDrawingInfo(
            int rows,
            int cols,
            double diameter,
            double longitudinalSpacing,
            double transverseSpacing,
            double boltLength
        )
        {
            m_rows = rows;
            m_cols = cols;
            m_diameter = diameter;
            m_longitudinalSpacing = longitudinalSpacing;
            m_transverseSpacing = transverseSpacing;
            m_boltLength = boltLength;
        }

        public int Rows                 => m_rows;
        public int Cols                 => m_cols;
        public double Diameter          => m_diameter;
        public double LongitudinalSpacing => m_longitudinalSpacing;
        public double TransverseSpacing => m_transverseSpacing;

        public double BoltLength        => m_boltLength;
    }
}
