/*
 * Holds the immutable value bundles that carry plate, bolt, weld and section data into the end
 * plate splice drawing code, next to an empty public connector class. Each struct copies its
 * constructor arguments into readonly fields and exposes them through read-only properties, so a
 * filled-in instance cannot change after construction. SectionInfo also takes the section's
 * rotation into account, so callers read width and depth already turned to the drawing
 * orientation.
 */
using SteelSection = ConnectionDesignFramework.Database.Section;
using Weld = ConnectionDesignFramework.Database.Weld;
using System;
using SectionRotation = ConnectionDesignFramework.Database.SectionRotationAngle;

namespace SteelFrameConnectionElements.Connector
{
    public class CSimpleEndPlateConnector
    {
        public CSimpleEndPlateConnector()
        {
        }
    }
    internal struct PlateInfo
    {
        private readonly double m_thickness;
        private readonly double m_leH;
        private readonly double m_leV;
        private readonly double m_distanceToColumn;
        private readonly double m_length;
        private readonly double m_width;

        /// <summary>
        /// Arguments are assigned by parameter position, and leV comes before leH here. Swapping
        /// them silently swaps the values later read as LeV and LeH by the bolt insertion point
        /// calculations.
        /// </summary>
        public PlateInfo(double length, double width, double thickness, double leV, double leH, double distanceToColumn)
        {
            m_length = length;
            m_width = width;
            m_thickness = thickness;
            m_leV = leV;
            m_leH = leH;
            m_distanceToColumn = distanceToColumn;
        }

        public double Length => m_length;

        public double Width => m_width;

        public double Thickness => m_thickness;

        public double LeV => m_leV;

        public double LeH => m_leH;

        public double DistanceToColumn => m_distanceToColumn;
    }
    internal struct BoltInfo
    {
        private readonly Int32 m_rows;
        private readonly Int32 m_cols;
        /// <summary>
        /// This is the number of bolts spaced evenly around a circle. The drawing code reads it
        /// only for circular sections; rectangular layouts use Rows and Cols instead.
        /// </summary>
        private readonly Int32 m_boltsNumberForCircularArray;
        private readonly double m_diameter;
        private readonly double m_spaV;
        private readonly double m_spaH;
        private readonly double m_rowsSeparation;
        private readonly double m_colsSeparation;
        /// <summary>
        /// When true, the drawing code adds a second bolt group alongside the first one. When
        /// false, only one group is drawn.
        /// </summary>
        private readonly Boolean m_boltOnFourSides;

        public BoltInfo(Int32 rows, Int32 cols, Int32 boltsNumberForCircularArray, double boltDiameter, double SpaV, double SpaH, double RowsSeparation, double ColsSeparation, Boolean boltOnFourSides)
        {
            m_rows = rows;
            m_cols = cols;
            m_boltsNumberForCircularArray = boltsNumberForCircularArray;
            m_diameter = boltDiameter;
            m_spaV = SpaV;
            m_spaH = SpaH;
            m_rowsSeparation = RowsSeparation;
            m_colsSeparation = ColsSeparation;
            m_boltOnFourSides = boltOnFourSides;
        }

        public Int32 Rows => m_rows;

        public Int32 Cols => m_cols;

        public Int32 BoltsNumberForCircularArray => m_boltsNumberForCircularArray;

        public double SpaV => m_spaV;

        public double SpaH => m_spaH; 

        public double RowsSeparation => m_rowsSeparation;

        public double ColsSeparation => m_colsSeparation;

        public double Diameter => m_diameter;

        public Boolean BoltOnFourSides => m_boltOnFourSides;
    }
    internal struct WeldInfo
    {
        private readonly double m_weldSize;
        private readonly Weld m_weld;
        public WeldInfo(Weld weld, double weldSize)
        {
            m_weld = weld;
            m_weldSize = weldSize;
        }
        public Weld Weld => m_weld;
        public double Size => m_weldSize;
    }
    internal struct SectionInfo
    {
        private readonly SteelSection m_section;
        private readonly SectionRotation m_rotation;
        public SectionInfo(SteelSection Section, SectionRotation Rotation)
        {
            m_section = Section;
            m_rotation = Rotation;
        }
        /// <summary>
        /// A section rotated by Angle_90 reports its Depth as Width and its Width as Depth. For
        /// example, a section 200 wide and 300 deep with Angle_90 reads as Width 300 and Depth 200.
        /// </summary>
        public double Width => OnBasicPosition(m_section.Width, m_section.Depth);
        public double Depth => OnBasicPosition(m_section.Depth, m_section.Width);
        /// <summary>
        /// Only HSS_CIRC counts as circular. Every other shape takes the rectangular plate and bolt
        /// paths in the drawing code.
        /// </summary>
        public Boolean IsCircular => m_section.Shape == ConnectionDesignFramework.Database.SectionShapes.HSS_CIRC;
        /// <summary>
        /// WallThickness passes straight through and is not affected by rotation.
        /// </summary>
        public double WallThickness => m_section.T;
        /// <summary>
        /// Any rotation value other than Angle_90 keeps the stored orientation.
        /// </summary>
        private double OnBasicPosition(double trueValue, double falsevalue)
        {
            return m_rotation == SectionRotation.Angle_90 ? falsevalue : trueValue;
        }
    }
}
