using ConnectionDesignFramework;
using ConnectionDesignFramework.Database;
using SteelFrameConnectionElements;
using SteelFrameConnectionElements.Design;
using SteelFrameConnectionElements.Optimization;

namespace AISCConnectionDesign.AISC360.Design.EndPlate
{
    /// <summary>
    /// Provides design information of the support for beam end connection to <see cref="EndPlateDesignAISC"/> class.
    /// </summary>
    internal struct EndPlateBeamDesignInfo
    {
        private SectionIInfo m_sectionI;
        private Material m_material;
        private double m_slope;
        private double m_skew;
        private double m_horizontalEccentricity;
        /// <summary>
        /// Creates a new instance of <see cref="EndPlateBeamDesignInfo"/> structure.
        /// </summary>
        /// <param name="section">Beam end section properties.</param>
        /// <param name="flangePosition">Flange position indicator.</param>
        /// <param name="material">Material of support steel.</param>
        /// <param name="slope">Slope angle.</param>
        /// <param name="skew">Skew angle.</param>
        /// <param name="horizontalEccentricity">Horizontal Eccentricity in Beam End Connection.</param> 
        public EndPlateBeamDesignInfo(Section section, BuiltUpIFlangePosition flangePosition,
            Material material, double slope, double skew, double horizontalEccentricity)
        {
            // The I-section view is built once from the section and flange position, so every
            // flange, web and fillet property below reads from it rather than from the raw
            // section.
            m_sectionI = new SectionIInfo(section, flangePosition);
            m_material = material;
            m_slope = slope;
            m_skew = skew;
            // Slope, skew and eccentricity are copied as given without range checks; the unit of
            // the angles is whatever the caller supplies.
            m_horizontalEccentricity = horizontalEccentricity;
        }
        /// <summary>
        /// Gets the support section.
        /// </summary>
        public SectionIInfo SectionInfo { get { return m_sectionI; } }
        /// <summary>
        /// Gets the slope angle.
        /// </summary>
        public double SlopeAngle { get { return m_slope; } }
        /// <summary>
        /// Gets the skew angle.
        /// </summary>
        public double SkewAngle { get { return m_skew; } }
        /// <summary>
        /// Gets the horizontal eccentricity.
        /// </summary>
        public double HorizontalEccentricity { get { return m_horizontalEccentricity; } }
        /// <summary>
        /// Gets the elastic module of support material.
        /// </summary>
        public double E { get { return m_material.E; } }
        /// <summary>
        /// Gets the yield stress of support material.
        /// </summary>
        public double Fy { get { return m_material.Fy; } }
        /// <summary>
        /// Gets the ultimate strength of support material.
        /// </summary>
        public double Fu { get { return m_material.Fu; } }
        /// <summary>
        /// Gets the top flange width of support section.
        /// </summary>
        public double bfTop { get { return m_sectionI.bfTop; } }
        /// <summary>
        /// Gets the bottom flange width of support section.
        /// </summary>
        public double bfBot { get { return m_sectionI.bfBot; } }
        /// <summary>
        /// Gets the top flange thickness of support section.
        /// </summary>
        public double tfTop { get { return m_sectionI.tfTop; } }
        /// <summary>
        /// Gets the bottom flange thickness of support section.
        /// </summary>
        public double tfBot { get { return m_sectionI.tfBot; } }
        /// <summary>
        /// Gets the web thickness of support section.
        /// </summary>
        public double tw { get { return m_sectionI.tw; } }
        /// <summary>
        /// Gets the section depth.
        /// </summary>
        public double D { get { return m_sectionI.d; } }
        /// <summary>
        /// Gets the center distance of support section fillets.
        /// </summary>
        public double T { get { return m_sectionI.T; } }
        /// <summary>
        /// Gets the center distance of support section fillet on top flange.
        /// </summary>
        public double kTop { get { return m_sectionI.kTop; } }
        /// <summary>
        /// Gets the center distance of support section fillet on bottom flange.
        /// </summary>
        public double kBot { get { return m_sectionI.kBot; } }
    }
    /// <summary>
    /// Provides design information of the bolt group of support for End Plate connection to <see cref="EndPlateDesignAISC"/> class.
    /// </summary>
    internal struct EndPlateBoltGroupDesignInfo
    {
        private Bolt m_bolt;
        private double m_longitudinalSpacing;
        private double m_transverseSpacing;
        private int m_columns;
        /// <summary>
        /// Creates a new instance of <see cref="EndPlateBoltGroupDesignInfo"/> structure.
        /// </summary>
        /// <param name="bolt">Bolt of bolt group.</param>
        /// <param name="longitudinalSapacing">Bolt spacing in longitudinal direction.</param>
        /// <param name="transverseSpacing">Bolt spacing in transverse direction.</param>
        /// <param name="columns">Number of bolt columns on each support element.</param>
        public EndPlateBoltGroupDesignInfo(Bolt bolt, double longitudinalSapacing,
            double transverseSpacing, int columns)
        {
            // The bolt is kept whole and its diameter, area, grade, threads and slip data are read
            // from it on demand, so all bolt properties stay consistent with one bolt.
            m_bolt = bolt;
            m_longitudinalSpacing = longitudinalSapacing;
            m_transverseSpacing = transverseSpacing;
            // Columns counts bolt columns on each support element, not across the whole group, so
            // a total count must multiply by the number of elements.
            m_columns = columns;
        }
        /// <summary>
        /// Gets the bolt.
        /// </summary>
        public Bolt Bolt { get { return m_bolt; } }
        /// <summary>
        /// Gets the bolt diameter.
        /// </summary>
        public double Diameter { get { return m_bolt.Diameter; } }
        /// <summary>
        /// Gets the bolt area.
        /// </summary>
        public double Area { get { return m_bolt.Area; } }
        /// <summary>
        /// Gets the bolt spacing in longitudinal direction.
        /// </summary>
        public double LongitudinalSpacing { get { return m_longitudinalSpacing; } }
        /// <summary>
        /// Gets the bolt spacing transverse direction.
        /// </summary>
        public double TransverseSpacing { get { return m_transverseSpacing; } }
        /// <summary>
        /// Gets the bolt grade.
        /// </summary>
        public BoltGrade Grade { get { return m_bolt.Grade; } }
        /// <summary>
        /// Gets the bolt threads.
        /// </summary>
        public BoltThreads Threads { get { return m_bolt.Threads; } }
        /// <summary>
        /// Gets the number of bolt columns in each support element.
        /// </summary>
        public int Columns { get { return m_columns; } }
        /// <summary>
        /// Gets the minimum pretension.
        /// </summary>
        public double MinimumPretension { get { return m_bolt.MinimumPretension; } }
        /// <summary>
        /// Gets a boolean value indicating if the bolt is prestressed or not.
        /// </summary>
        public bool IsPreStressed { get { return m_bolt.IsPreStressed; } }
        /// <summary>
        /// Gets the bolt slip class faying surface.
        /// </summary>
        public BoltSlipClass SlipClass { get { return m_bolt.SlipClass; } }
    }
}
