/*
 * Immutable value holders for the bearing-pad checks: one carries a bolt group's layout, size,
 * grade and head dimensions, the other the beam weld's electrode strength and two flags for where
 * welds run. Every field is readonly and is set only in the constructor, so a struct never changes
 * after it is built.
 */
using SteelFrameConnectionElements.Design;
using ConnectionDesignFramework.Database;

namespace NZSConnectionDesign.NZS3404_1997.Design.BearingPad
{
    /// <summary>
    /// Each field takes its own constructor argument once, and its property returns it unchanged,
    /// with no check on sign, range or consistency.
    /// </summary>
    struct BoltGroupDesignInfo
    {
        private readonly int m_columns;
        private readonly double m_diameter;
        private readonly double m_area;
        private readonly double m_longitudinalSpacing;
        private readonly double m_transverseSpacing;
        private readonly BoltGrade m_grade;
        private readonly double m_washerDiameter;
        private readonly double m_widthAcrossCorners;
        private readonly double m_pitch;
        private readonly double m_edgeDistance;

        /// <param name="edgeDistance">Assumption: Vertical(a_ev) and horizontal(a_eh) edge distance are equal </param>
        public BoltGroupDesignInfo(int columns, double diameter, double area, double longitudinalSapacing, double transverseSpacing, BoltGrade grade,
            double washerDiameter, double widthAcrossCorners, double pitch, double edgeDistance)
        {
            m_columns = columns;
            m_diameter = diameter;
            // Fields are assigned in a different order from the parameter list, but each field
            // still takes the parameter of its own name.
            m_longitudinalSpacing = longitudinalSapacing;
            m_transverseSpacing = transverseSpacing;
            m_area = area;
            m_grade = grade;
            m_washerDiameter = washerDiameter;
            m_widthAcrossCorners = widthAcrossCorners;
            m_pitch = pitch;
            m_edgeDistance = edgeDistance;
        }

        /// <summary>
        /// Only the column count is held here; the group's row count is not part of this struct.
        /// </summary>
        public int Columns { get { return m_columns; } }
        public double Diameter { get { return m_diameter; } }

        /// <summary>
        /// Bolt Tensile Stress Area
        /// </summary>
        public double Area { get { return m_area; } }

        public double LongitudinalSpacing { get { return m_longitudinalSpacing; } }
        public double TransverseSpacing { get { return m_transverseSpacing; } }
        public BoltGrade Grade { get { return m_grade; } }

        /// <summary>
        /// Maximum Diameter of Flat Washer or Round Head (Larger of Two)
        /// </summary>
        public double WasherDiameter { get { return m_washerDiameter; } }

        /// <summary>
        /// Maximum Width Across Corner of Square Head (Larger of Head and Nut)
        /// </summary>
        public double WidthAcrossCorners { get { return m_widthAcrossCorners; } }
        public double Pitch { get { return m_pitch; } }
        public double EdgeDistance { get { return m_edgeDistance; } }
    }

    /// <summary>
    /// Keeps the Weld itself rather than a copied strength, so Fexx reads the stored weld's Fexx
    /// each time it is asked.
    /// </summary>
    struct WeldDesignInfo
    {
        private readonly Weld m_beamWeld;
        private readonly bool m_weldAcrossBeamFlanges;
        private readonly bool m_weldAcrossBottomPad;

        public WeldDesignInfo(Weld beamweld, bool weldAcrossBeamFlanges, bool weldAcrossBottomPad)
        {
            m_beamWeld = beamweld;
            m_weldAcrossBeamFlanges = weldAcrossBeamFlanges;
            m_weldAcrossBottomPad = weldAcrossBottomPad;
        }

        public double Fexx { get { return m_beamWeld.Fexx; } }
        /// <summary>
        /// These flags only record whether welds run across the beam flanges and across the bottom
        /// pad; this struct applies no rule to them.
        /// </summary>
        public bool WeldAcrossBeamFlanges { get { return m_weldAcrossBeamFlanges; } }
        public bool WeldAcrossBottomPad { get { return m_weldAcrossBottomPad; } }
    }
}
