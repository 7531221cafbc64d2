using System;

using CSAConnectionDesign.Loads;
using ConnectionDesignFramework;
using ConnectionDesignFramework.Design;
using ConnectionDesignFramework.Database;
using SteelFrameConnectionElements.Optimization;
using SteelFrameConnectionElements.Design;

using Bentley.GeometryNET;
using SteelFrameConnectionElements;
using SteelFrameConnectionElements.Definitions.Elements;
using CSAConnectionDesign.CSAS16_2014.DesignCode;

namespace CSAConnectionDesign.CSAS16_2014.Design.SinglePlate
{
    /// <summary>
    /// Adds only reporting to WebSidePlateDesign; all design behaviour comes from the base.
    /// </summary>
    class SinglePlateSimpleDesign : WebSidePlateDesign
    {
        readonly ConnectionDesigner m_designer;
        /// <summary>
        /// The loads are held through the interface, and Report needs only its DataTable.
        /// </summary>
        readonly IDesignLoadsShearConnectionsCSA m_loads;

        /// <summary>
        /// Arguments reach the base in the order they are declared here. The designer and loads are
        /// forwarded to the base and also kept for Report.
        /// </summary>
        public SinglePlateSimpleDesign(IDesignLoadsShearConnectionsCSA loads,
            ConnectionDesigner designer,
            SteelFrameConnectionOptimizer optimizer,
            DesignCodeCSA designCode,
            WebSidePlateDesignInfo webSidePlateInfo, 
            BoltGroupDesignInfo boltsInfo,
            WebSidePlateWeldDesignInfo weldsInfo,
            CopedBeamDesignInfo copeInfo,
            BeamDesignInfo beamInfo,
            SupportDesignInfo supportInfo,
            WebSidePlateOptimizableDesignInfo optimizableParamters,
            RGeometricLimits limits,
            JointType supportPositionType, 
            GetBooleanDelegate compatibilityCheck,
            GetBooleanDelegate connectorFitInBeamCheck,
            int location)
            :base(loads, designer, optimizer, designCode, webSidePlateInfo, 
            boltsInfo, weldsInfo, copeInfo, beamInfo, supportInfo, optimizableParamters,
            limits, supportPositionType, compatibilityCheck, connectorFitInBeamCheck, location)
        {
            m_designer = designer;
            m_loads = loads;
        }

        public override void Report()
        {
            // Without loads, Report returns before any template is created.
            if (m_loads == null)
                return;
            
           new SimpleDesignTemplate(m_designer, this, m_loads.DataTable).Report();
        }
    }

    /// <summary>
    /// This struct is internal to the single-plate namespace, where its name hides the public
    /// angle-cleat struct. Its values are fixed when it is constructed.
    /// </summary>
    struct BoltGroupDesignInfo
    {
        readonly double m_longitudinalSpacing, m_transverseSpacing;
        readonly double m_distanceFromSupportFaceToFirstLineOfBolts;
        readonly Bolt m_bolt;
        readonly double m_beamLeH;

        /// <summary>
        /// The first parameter is the support-face distance, and beamLeH comes last. Because most
        /// parameters are doubles, a wrong order still compiles.
        /// </summary>
        public BoltGroupDesignInfo(double distanceFromSupportFaceToFirstLineOfBolts, 
            Bolt bolt, double longitudinalSapacing, double transverseSpacing,
            double beamLeH)
        {
            m_bolt = bolt;
            m_longitudinalSpacing = longitudinalSapacing;
            m_transverseSpacing = transverseSpacing;
            m_distanceFromSupportFaceToFirstLineOfBolts = distanceFromSupportFaceToFirstLineOfBolts;
            m_beamLeH = beamLeH;
        }

        public double Diameter { get { return m_bolt.Diameter; } }
        /// <summary>
        /// Pitch is the bolt's thread pitch, not the spacing between bolts; the spacings are
        /// exposed separately.
        /// </summary>
        public double Pitch { get { return m_bolt.PitchOfThread; } }
        public double Area { get { return m_bolt.Area; } }
        public double LongitudinalSpacing { get { return m_longitudinalSpacing; } }
        public double TransverseSpacing { get { return m_transverseSpacing; } }
        public double BeamLeH { get { return m_beamLeH; } }
        public double DistanceFromSupportFaceToFirstLineOfBolts
        { get { return m_distanceFromSupportFaceToFirstLineOfBolts; } }
        public BoltGrade Grade { get { return m_bolt.Grade; } }
        /// <summary>
        /// The pretension is read from the bolt each time, like the other bolt properties.
        /// </summary>
        public double MinimumPretension { get { return m_bolt.MinimumPretension; } }
        public Bolt Bolt { get { return m_bolt; } }
    }

    /// <summary>
    /// Gives uniform flange, web and k values for I, circular HSS and rectangular HSS supports, so
    /// callers need not branch on shape.
    /// </summary>
    struct SupportingMemberDesignInfo
    {
        readonly SectionIInfo m_sectionI;
        readonly Material m_material;
        Section m_section;

        private double GetBfTop() 
        {
            switch (m_section.Shape)
            {
                case SectionShapes.I:
                    return m_sectionI.bfTop;
                case SectionShapes.HSS_CIRC:
                    return m_section.b;
                case SectionShapes.HSS_RECT:
                    return m_section.d;
                default:
                    return m_section.Depth;
            }
        }

        private double GetBfBottom() 
        {
            switch (m_section.Shape)
            {
                case SectionShapes.I:
                    return m_sectionI.bfBot;
                case SectionShapes.HSS_CIRC:
                    return m_section.b;
                case SectionShapes.HSS_RECT:
                    return m_section.d;
                default:
                    return m_section.Depth;
            }
        }

        private double GetTfTop()
        {
            switch (m_section.Shape)
            {
                case SectionShapes.I:
                    return m_sectionI.tfTop;
                case SectionShapes.HSS_CIRC:
                    return m_section.T;
                case SectionShapes.HSS_RECT:
                    return m_section.T;
                default:
                    return 0.0;
            }
        }

        private double GetTfBottom()
        {
            switch (m_section.Shape)
            {
                case SectionShapes.I:
                    return m_sectionI.tfBot;
                case SectionShapes.HSS_CIRC:
                    return m_section.T;
                case SectionShapes.HSS_RECT:
                    return m_section.T;
                default:
                    return 0.0;
            }
        }

        /// <summary>
        /// The web thickness of an HSS is also its T, so Tw, TfTop and TfBottom are equal for HSS.
        /// </summary>
        private double GetTw()
        {
            switch (m_section.Shape)
            {
                case SectionShapes.I:
                    return m_sectionI.tw;
                case SectionShapes.HSS_CIRC:
                    return m_section.T;
                case SectionShapes.HSS_RECT:
                    return m_section.T;
                default:
                    return 0.0;
            }
        }

        private double GetKTop()
        {
            switch (m_section.Shape)
            {
                case SectionShapes.I:
                    return m_sectionI.kTop;
                case SectionShapes.HSS_CIRC:
                    return 1.5 * m_section.T;
                case SectionShapes.HSS_RECT:
                    return 1.5 * m_section.T;
                default:
                    return 0.0;
            }
        }

        private double GetKBottom()
        {
            switch (m_section.Shape)
            {
                case SectionShapes.I:
                    return m_sectionI.kBot;
                case SectionShapes.HSS_CIRC:
                    return 1.5 * m_section.T;
                case SectionShapes.HSS_RECT:
                    return 1.5 * m_section.T;
                default:
                    return 0.0;
            }
        }

        /// <summary>
        /// SectionIInfo is built from the section and the flange position; that position later
        /// decides which flange Width reports.
        /// </summary>
        public SupportingMemberDesignInfo(Section section, 
            Material material, BuiltUpIFlangePosition flangePosition)
        {
            m_section = section;
            m_sectionI = new SectionIInfo(section, flangePosition);
            m_material = material;
        }

        public Section SupportSection { get { return m_section; } }

        public double Depth { get { return m_section.Depth; } }

        public double BfTop { get { return GetBfTop(); } }
        public double BfBottom { get { return GetBfBottom(); } }
        public double TfTop { get { return GetTfTop(); } }
        public double TfBottom { get { return GetTfBottom(); } }
        public double Tw { get { return GetTw(); } }
        public double KTop { get { return GetKTop(); } }
        public double KBottom { get { return GetKBottom(); } }

        public double RTop { get { return Math.Max(0.0, GetKTop() - GetTfTop()); } }
        public double RBottom { get { return Math.Max(0.0, GetKBottom() - GetTfBottom()); } }
        public double T { get { return m_section.T; } }

        public SectionShapes Shape { get { return m_section.Shape; } }
        public double Fy { get { return m_material.Fy; } }
        public double E { get { return m_material.E; } }
        public double Fu { get { return m_material.Fu; } }

        public double FreeDepth 
        { 
            get 
            {
                if (Shape == SectionShapes.HSS_CIRC || Shape == SectionShapes.HSS_RECT)
                    return m_section.Depth;
                else if (Shape == SectionShapes.I)
                    return m_section.Depth - m_section.kTop - m_section.kBot;
                else
                    throw new ArgumentException("Only HSS or I Sections allowed"); 
            }
        }

        public double Width
        {
            get
            {
                if (Shape == SectionShapes.HSS_CIRC || Shape == SectionShapes.HSS_RECT)
                    return m_section.Width;

                if (m_sectionI.FlangePosition == BuiltUpIFlangePosition.TopFlange)
                    return BfTop;

                return BfBottom;
            }
        }

        /// <summary>
        /// Unlike SupportDesignInfo, both HSS shapes are excluded here, and the decision for other
        /// shapes is left to SectionIInfo.
        /// </summary>
        public bool IsBuiltUp
        {
            get
            {
                if (Shape == SectionShapes.HSS_CIRC || Shape == SectionShapes.HSS_RECT)
                    return false;

                return m_sectionI.IsBuiltUp;
            }
        }
    }
}
