/*
 * Designs a fully welded flange-and-web beam splice under AISC 360 by wrapping
 * FullyWeldedFlangesAndWebDesignAISC instances. FullyWeldedBeamSpliceDesignAISC builds one
 * FullyWeldedBeamAISC per beam side: the right side always, with location 2, and the left side,
 * with location 1, only when two beams are supplied. Optimize and Report pass through to those
 * side objects. The splice exposes weld sizes taken from the right side only. FullyWeldedBeamAISC
 * forwards optimization, capacity and geometry reports and weld sizes to its designer.
 * HaunchDesignInfo and MemberDesignInfo are immutable inputs, and MemberDesignInfo builds an
 * RBeamIInfo that most of its properties read from.
 */
using AISCConnectionDesign.AISC360.DesignCode;
using AISCConnectionDesign.Design;
using AISCConnectionDesign.LanguageStrings;
using AISCConnectionDesign.Loads;
using ConnectionDesignFramework.Database;
using ConnectionDesignFramework.Design;
using ConnectionDesignFramework.Framework;
using ConnectionDesignFramework.Joint;
using SteelFrameConnectionElements;
using SteelFrameConnectionElements.Design;
using SteelFrameConnectionElements.Optimization;

namespace AISCConnectionDesign.AISC360.Design.FullyWeldedFlangesAndWeb
{

    /// <summary>
    /// Holds only the weld draw type and the filler strength Fexx. It differs from the
    /// WeldDesignInfo in the ClipAngle namespace, which also carries weld lengths.
    /// </summary>
    public struct WeldDesignInfo
    {
        public WeldDesignInfo(WeldTypeDraw type, double Fexx)
        {
            m_type = type;
            m_Fexx = Fexx;
        }

        private readonly WeldTypeDraw m_type;
        public WeldTypeDraw Type
        {
            get
            {
                return m_type;
            }
        }
        private readonly double m_Fexx;
        public double Fexx
        {
            get
            {
                return m_Fexx;
            }
        }
    }

    /// <summary>
    /// m_leftDesign being null marks the single-beam case. Optimize and Report both branch on it.
    /// </summary>
    public class FullyWeldedBeamSpliceDesignAISC : IDesign, IOptimizationNotification
    {
        #region Fields
        private readonly ConnectionDesigner m_designer;
        private readonly FullyWeldedBeamAISC m_rightDesign;
        private readonly FullyWeldedBeamAISC m_leftDesign;
        private readonly IDesignLoadsMomentConnectionsOnFlangesAISC m_loads;
        private readonly TDesignCodeAISC m_designCode;
        #endregion Fields

        /// <summary>
        /// The beams come left then right, but the weld designs come right then left, so callers
        /// must match each beam with its own weld design. Both sides share the same loads,
        /// designer, optimizer and design code. The right side gets location 2 and the left side
        /// location 1.
        /// </summary>
        public FullyWeldedBeamSpliceDesignAISC(
            IDesignLoadsMomentConnectionsOnFlangesAISC loads,
            ConnectionDesigner designer,
            SteelFrameConnectionOptimizer optimizer,
            TDesignCodeAISC designCode,
            DesignParametersAISC designParameters,
            MemberDesignInfo leftBeam,
            MemberDesignInfo rightBeam,
            FullyWeldedFlangesAndWebDesignAISC rightWeldDesign,
            FullyWeldedFlangesAndWebDesignAISC leftWeldsDesign)
        {
            m_designer = designer;
            m_loads = loads;
            m_designCode = designCode;
            m_rightDesign = new FullyWeldedBeamAISC(loads, designer, optimizer, designCode, rightBeam, rightWeldDesign, 2);
            m_leftDesign = new FullyWeldedBeamAISC(loads, designer, optimizer, designCode, leftBeam, leftWeldsDesign, 1);
        }

        /// <summary>
        /// Builds only the right side, with location 2, and sets m_leftDesign to null so Optimize
        /// and Report handle one side.
        /// </summary>
        public FullyWeldedBeamSpliceDesignAISC(
          IDesignLoadsMomentConnectionsOnFlangesAISC loads,
          ConnectionDesigner designer,
          SteelFrameConnectionOptimizer optimizer,
          TDesignCodeAISC designCode,
          DesignParametersAISC designParameters,
          MemberDesignInfo beam,
          FullyWeldedFlangesAndWebDesignAISC weldDesign)
        {
            m_designer = designer;
            m_loads = loads;
            m_designCode = designCode;
            m_rightDesign = new FullyWeldedBeamAISC(loads, designer, optimizer, designCode, beam, weldDesign, 2);
            m_leftDesign = null;
        }
        /// <summary>
        /// The right side is optimized first and the left second, each through its own
        /// FullyWeldedFlangesAndWebDesignAISC.
        /// </summary>
        public void Optimize()
        {
            m_rightDesign.Optimize();
            if (m_leftDesign != null)
                m_leftDesign.Optimize();
        }

        /// <summary>
        /// Writes the design code line and a blank line before the template runs, so the header
        /// always comes first in the report.
        /// </summary>
        public void Report()
        {
            m_designer.ReportText(string.Format("\t{0}: {1}", LanguageReport.DesignCode, m_designCode.Description));
            m_designer.ReportText(string.Empty);

            DesignTemplate design;
            // With one side the template gets the right design alone. With two it gets an array in
            // right-then-left order, which sets the order the sides appear in.
            if (m_leftDesign == null)
            {
                design = new DesignTemplate(m_designer, m_rightDesign,
                    new EquationNomenclature(), m_loads.DataTable);
            }
            else
            {
                design = new DesignTemplate(m_designer, new IDesignReport[] { m_rightDesign, m_leftDesign },
                    new EquationNomenclature(), m_loads.DataTable);
            }
            design.Report();
        }

        /// <summary>
        /// This and the other weld size properties below read only the right side, so in the
        /// two-beam case the left side's sizes are not available through this class.
        /// </summary>
        public double TopFlangeWeldSize
        {
            get
            {
                return m_rightDesign.TopFlangeWeldSize;
            }
        }

        public double BottomFlangeWeldSize
        {
            get
            {
                return m_rightDesign.BottomFlangeWeldSize;
            }
        }

        public double WebWeldSize
        {
            get
            {
                return m_rightDesign.WebWeldSize;
            }
        }

        public double HaunchFlangeWeldSize
        {
            get
            {
                return m_rightDesign.HaunchFlangeWeldSize;
            }
        }

        public double HaunchWebWeldSize
        {
            get
            {
                return m_rightDesign.HaunchWebWeldSize;
            }
        }

        #region IOptimizationNotification
        public AfterOptimizationEvent AfterOptimization { get; set; }
        #endregion IOptimizationNotification
    }

    /// <summary>
    /// Report unit for one beam side. It adds the header and loads template itself and hands
    /// capacity and geometry reporting, optimization and weld sizes to its
    /// FullyWeldedFlangesAndWebDesignAISC.
    /// </summary>
    public class FullyWeldedBeamAISC : IDesignReport, IOptimizationNotification
    {

        #region Fields
        private readonly ConnectionDesigner m_designer;
        private readonly SteelFrameConnectionOptimizer m_optimizer;
        private readonly TDesignCodeAISC m_designCode;
        private readonly IDesignLoadsMomentConnectionsOnFlangesAISC m_loads;
        /// <summary>
        /// Holds 1 for the left side or 2 for the right, as set by FullyWeldedBeamSpliceDesignAISC,
        /// and is exposed through Location.
        /// </summary>
        private readonly int m_location;

        private readonly MemberDesignInfo m_beam;
        private FullyWeldedFlangesAndWebDesignAISC m_fullyWeldedFlangesWebDesigner;


        #endregion Fields

        public FullyWeldedBeamAISC(
            IDesignLoadsMomentConnectionsOnFlangesAISC loads,
            ConnectionDesigner designer,
            SteelFrameConnectionOptimizer optimizer,
            TDesignCodeAISC designCodeAISC,
            MemberDesignInfo beamDesignInfo,
            FullyWeldedFlangesAndWebDesignAISC design,
            int location)
        {
            m_loads = loads;
            m_designer = designer;
            m_optimizer = optimizer;
            m_designCode = designCodeAISC;
            m_beam = beamDesignInfo;
            m_location = location;
            m_fullyWeldedFlangesWebDesigner = design;

        }

        public void Optimize()
        {
            m_fullyWeldedFlangesWebDesigner.Optimize();
        }

        /// <summary>
        /// The header is written before the null check, so with null loads the report contains only
        /// the design code line and a blank line.
        /// </summary>
        public void Report()
        {
            m_designer.ReportText(string.Format("\t{0}: {1}", LanguageReport.DesignCode, m_designCode.Description));
            m_designer.ReportText(string.Empty);

            if (m_loads == null) return;
            new DesignTemplate(m_designer, this,
                                    new EquationNomenclature(), m_loads.DataTable).Report();
        }

        public void ReportCapacities()
        {
            m_fullyWeldedFlangesWebDesigner.ReportCapacities();
        }

        public void ReportGeometry()
        {
            m_fullyWeldedFlangesWebDesigner.ReportGeometry();
        }

        public void CollectNotes()
        { }

        public void CollectWarnings()
        { }

        public double TopFlangeWeldSize
        {
            get
            {
                return m_fullyWeldedFlangesWebDesigner.TopFlangeWeldSize;
            }
        }

        public double BottomFlangeWeldSize
        {
            get
            {
                return m_fullyWeldedFlangesWebDesigner.BottomFlangeWeldSize;
            }
        }

        public double WebWeldSize
        {
            get
            {
                return m_fullyWeldedFlangesWebDesigner.WebWeldSize;
            }
        }

        public double HaunchFlangeWeldSize
        {
            get
            {
                return m_fullyWeldedFlangesWebDesigner.HaunchFlangeWeldSize;
            }
        }

        public double HaunchWebWeldSize
        {
            get
            {
                return m_fullyWeldedFlangesWebDesigner.HaunchWebWeldSize;
            }
        }

        public int Location
        {
            get
            {
                return m_location;
            }
        }

        #region IOptimizationNotification
        public AfterOptimizationEvent AfterOptimization { get; set; }
        #endregion IOptimizationNotification
    }

    /// <summary>
    /// Holds haunch section thicknesses and width, initial depth, member length, bottom flange
    /// angle and whether compression acts at the haunch flange, all fixed at construction.
    /// </summary>
    public struct HaunchDesignInfo
    {
        public HaunchDesignInfo(double SectionTf, double SectionTw, double SectionBf,
            double InitialDepth, double MemberLength, double BottomFlangeAngle, bool compressionAtHaunchFlange)
        {
            m_sectionTf = SectionTf;
            m_sectionTw = SectionTw;
            m_sectionBf = SectionBf;
            m_initialDepth = InitialDepth;
            m_memberLength = MemberLength;
            m_bottomFlangeAngle = BottomFlangeAngle;
            m_compressionAtHaunchFlange = compressionAtHaunchFlange;
        }

        private readonly double m_sectionTf;
        public double SectionTf
        {
            get
            {
                return m_sectionTf;
            }
        }

        private readonly double m_sectionTw;
        public double SectionTw
        {
            get
            {
                return m_sectionTw;
            }
        }

        private readonly double m_sectionBf;
        public double SectionBf
        {
            get
            {
                return m_sectionBf;
            }
        }

        private readonly double m_initialDepth;
        public double InitialDepth
        {
            get
            {
                return m_initialDepth;
            }
        }

        private readonly double m_memberLength;
        public double MemberLength
        {
            get
            {
                return m_memberLength;
            }
        }

        private readonly double m_bottomFlangeAngle;
        public double BottomFlangeAngle
        {
            get
            {
                return m_bottomFlangeAngle;
            }
        }

        private readonly bool m_compressionAtHaunchFlange;
        public bool CompressionAtHaunchFlange
        {
            get
            {
                return m_compressionAtHaunchFlange;
            }
        }
    }

    /// <summary>
    /// The two constructors build the RBeamIInfo differently. The first passes the member section
    /// type, and the second passes the bottom flange slope and the initial height instead. Both
    /// keep type and bottom flange slope in their own fields.
    /// </summary>
    public struct MemberDesignInfo
    {
        /// <summary>
        /// Builds a SectionIInfo from the section and flange position, then an RBeamIInfo.
        /// skewAngle comes before slopeAngle in that call, the reverse of this parameter list.
        /// slopeAngleBottomFlange is kept only in this struct.
        /// </summary>
        public MemberDesignInfo(Section section, MemberSectionType type, BuiltUpIFlangePosition flangePosition,
            Material material, double slopeAngle, double skewAngle, double slopeAngleBottomFlange)
        {
            m_section = section;
            m_material = material;
            m_type = type;
            m_slopeAngleBottomFlange = slopeAngleBottomFlange;

            SectionIInfo sectionInfo = new SectionIInfo(section, flangePosition);
            m_memberI = new SteelFrameConnectionElements.Definitions.Elements.RBeamIInfo(sectionInfo,
                material, skewAngle, slopeAngle,
                type);
        }

        /// <summary>
        /// Here initialHeight and slopeAngleBottomFlange go into the RBeamIInfo and type does not.
        /// Four doubles sit next to each other (initialHeight, slopeAngle, skewAngle,
        /// slopeAngleBottomFlange), so swapped arguments still compile.
        /// </summary>
        public MemberDesignInfo(Section section, MemberSectionType type, BuiltUpIFlangePosition flangePosition,
            Material material, double initialHeight, double slopeAngle, double skewAngle, double slopeAngleBottomFlange)
        {
            m_section = section;
            m_material = material;
            m_type = type;
            m_slopeAngleBottomFlange = slopeAngleBottomFlange;


            SectionIInfo sectionInfo = new SectionIInfo(section, flangePosition);
            m_memberI = new SteelFrameConnectionElements.Definitions.Elements.RBeamIInfo(sectionInfo,
                material, skewAngle, slopeAngle, slopeAngleBottomFlange,
                initialHeight);
        }

        private readonly Section m_section;
        private readonly Material m_material;
        private readonly SteelFrameConnectionElements.Definitions.Elements.RBeamIInfo m_memberI;

        private readonly MemberSectionType m_type;
        public MemberSectionType Type
        {
            get
            {
                return m_type;
            }
        }

        /// <summary>
        /// Read from the RBeamIInfo, while SlopeAngleBottomFlange below comes from this struct's
        /// own field.
        /// </summary>
        public double SlopeAngle
        {
            get
            {
                return m_memberI.SlopeAngle;
            }
        }

        /// <summary>
        /// Material strength and stiffness come from the RBeamIInfo built in the constructor, not
        /// from m_material.
        /// </summary>
        public double Fy
        {
            get
            {
                return m_memberI.MaterialFy;
            }
        }

        public double E
        {
            get
            {
                return m_memberI.MaterialE;
            }
        }

        public double BfTop
        {
            get
            {
                return m_memberI.bftop;
            }
        }

        public double BfBot
        {
            get
            {
                return m_memberI.bfbot;
            }
        }

        public double TfTop
        {
            get
            {
                return m_memberI.tftop;
            }
        }

        public double TfBot
        {
            get
            {
                return m_memberI.tfbot;
            }
        }

        public double Tw
        {
            get
            {
                return m_memberI.tw;
            }
        }

        public double D
        {
            get
            {
                return m_memberI.d;
            }
        }

        public double KTop
        {
            get
            {
                return m_memberI.kTop;
            }
        }

        public double KBot
        {
            get
            {
                return m_memberI.kBot;
            }
        }

        private readonly double m_slopeAngleBottomFlange;

        public double SlopeAngleBottomFlange
        {
            get
            {
                return m_slopeAngleBottomFlange;
            }
        }
    }
}
