/*
 * Bundles the read-only inputs of a column panel zone: column and beam I-section geometry, both
 * materials, beam flange weld sizes, end plate thickness and the chosen stiffener layout. Each
 * getter reads the stored sections or materials on demand, and the root radii and stiffener
 * spacing are worked out again on every read.
 */
using ConnectionDesignFramework.Database;
using SteelFrameConnectionElements;
using SteelFrameConnectionElements.Design;
using System;

namespace ENConnectionDesign.EN1993_05.Design.Stiffeners
{
    /// <summary>
    /// Readonly fields and getter-only properties keep every value fixed once the constructor has
    /// run.
    /// </summary>
    struct ColumnPanelZoneInfo
    {
        private readonly SectionIInfo m_beamSectionI;
        private readonly SectionIInfo m_columnSectionI;
        private readonly Material m_columnMaterial;
        private readonly Material m_beamMaterial;
        private readonly double? m_gauge;

        private readonly double m_beamSfTopFlange;
        private readonly double m_beamSfBottomFlange;
        private readonly double m_endPlateThickness;
        private readonly TransverseStiffenerLocation m_transverseStiffenerLocation;
        private readonly WebStiffenerType m_webStiffenerType;

        public ColumnPanelZoneInfo(Section columnSection, Section beamSection, Material columnMaterial, Material beamMaterial, double? gauge,
                                   double beamSfTopFlange, double beamSfBottomFlange, double endPlateThickness,
                                   TransverseStiffenerLocation transverseStiffenerLocation, WebStiffenerType webStiffenerType,
                                   BuiltUpIFlangePosition beamFlangePosition, BuiltUpIFlangePosition columnFlangePosition)
        {
            // Each section is wrapped with its flange position, so top and bottom flange values
            // can differ for built-up sections.
            m_columnSectionI = new SectionIInfo(columnSection, columnFlangePosition);
            m_beamSectionI = new SectionIInfo(beamSection, beamFlangePosition);
            m_columnMaterial = columnMaterial;
            m_beamMaterial = beamMaterial;
            m_gauge = gauge;
            m_beamSfTopFlange = beamSfTopFlange;
            m_beamSfBottomFlange = beamSfBottomFlange;
            m_endPlateThickness = endPlateThickness;
            m_transverseStiffenerLocation = transverseStiffenerLocation;
            m_webStiffenerType = webStiffenerType;
        }

        public double dc { get { return m_columnSectionI.d; } }
        public double bfcTop { get { return m_columnSectionI.bfTop; } }
        public double bfcBottom { get { return m_columnSectionI.bfBot; } }
        public double tfcTop { get { return m_columnSectionI.tfTop; } }
        public double tfcBottom { get { return m_columnSectionI.tfBot; } }
        public double twc { get { return m_columnSectionI.tw; } }
        /// <summary>
        /// Root radius is k minus flange thickness, floored at 0: k = 33 and tf = 15 give 18, and a
        /// k below tf gives 0 rather than a negative radius.
        /// </summary>
        public double rcTop { get { return Math.Max(0, m_columnSectionI.kTop - m_columnSectionI.tfTop); } }
        public double rcBottom { get { return Math.Max(0, m_columnSectionI.kBot - m_columnSectionI.tfBot); } }
        public double Areac { get { return m_columnSectionI.Area; } }
        public double fyc { get { return m_columnMaterial.Fy; } }
        public double bfbTop { get { return m_beamSectionI.bfTop; } }
        public double bfbBottom { get { return m_beamSectionI.bfBot; } }
        public double tfbTop { get { return m_beamSectionI.tfTop; } }
        public double tfbBottom { get { return m_beamSectionI.tfBot; } }
        public double twb { get { return m_beamSectionI.tw; } }

        public double Areab { get { return m_beamSectionI.Area; } }
        public double SxxbTop { get { return m_beamSectionI.SxxTop; } }
        public double SxxbBot { get { return m_beamSectionI.SxxBot; } }
        public double fyb { get { return m_beamMaterial.Fy; } }
        /// <summary>
        /// Column elastic modulus, used in the web plate slenderness.
        /// </summary>
        public double Ec { get { return m_columnMaterial.E; } }
        public double? gauge { get { return m_gauge; } }
        public double BeamSfTopFlange { get { return m_beamSfTopFlange; } }
        public double BeamSfBottomFlange { get { return m_beamSfBottomFlange; } }
        public double EndPlateThickness { get { return m_endPlateThickness; } }

        public TransverseStiffenerLocation TransverseStiffenerLocation { get { return m_transverseStiffenerLocation; } }
        public WebStiffenerType WebStiffenerType { get { return m_webStiffenerType; } }
        /// <summary>
        /// Beam depth minus half of each beam flange thickness, the distance between beam flange
        /// centrelines, which serves as the transverse stiffener spacing: d = 400 with flanges of
        /// 15 gives 385.
        /// </summary>
        public double DistanceBetweenTransStiffCentrelines { get { return (m_beamSectionI.d - tfbTop / 2 - tfbBottom / 2); } }
    }
}
