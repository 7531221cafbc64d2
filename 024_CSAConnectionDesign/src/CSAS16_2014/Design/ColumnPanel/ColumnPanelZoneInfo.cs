/*
 * Collects everything the column panel-zone checks need about a joint as one immutable value. That
 * covers beam and column sections and materials, weld types and sizes, stiffener and doubler
 * choices, connector types, beam arms and the seismic flag. The constructor wraps each section in
 * a SectionIInfo together with its flange position. Every depth, flange, web, k and area value is
 * then read through those two wrappers, so top and bottom flange values can differ. Most
 * properties return a stored value unchanged, while a few derive values, such as the clamped
 * k-minus-flange terms, the built-up flag and the panel-zone depth. As a struct it is copied into
 * each design class that receives it.
 */
using CSAConnectionDesign.CSAS16_2014.Design.BoltedEndPlate;
using CSAConnectionDesign.Loads;
using ConnectionDesignFramework.Database;
using ConnectionDesignFramework.Design;
using ConnectionDesignFramework.Reports;
using ConnectionDesignFramework.Drawing;
using ConnectionDesignFramework;
using CSAConnectionDesign.LanguageStrings;
using CSAConnectionDesign.CSAS16_2014.DesignCode;
using SteelFrameConnectionElements.Design;
using SteelFrameConnectionElements;
using System;
using MathExtensions;
using System.Linq;
using General.Core;
namespace CSAConnectionDesign.CSAS16_2014.Design.ColumnPanel
{
    internal struct ColumnPanelZoneInfo
    {
        /// <summary>
        /// Built in the constructor from the raw Section and its flange position; all beam and
        /// column dimension properties read from these two wrappers.
        /// </summary>
        private readonly SectionIInfo m_beamSectionI;
        private readonly Material m_beamMaterial;
        private readonly SectionIInfo m_columnSectionI;
        /// <summary>
        /// Supplies Fyc, Fuc and the E value returned by ColumnSectionModulus.
        /// </summary>
        private readonly Material m_columnMaterial;
        private readonly bool m_isColumnEnd;
        private readonly double m_columnEndDistance;
        private readonly WeldTypeDraw m_topFlangeWeldType;
        private readonly double m_topFlangeWeldSize;
        private readonly WeldTypeDraw m_bottomFlangeWeldType;
        private readonly double m_bottomFlangeWeldSize;
        private readonly WeldTypeDraw m_beamWebSideWeldType;
        private readonly double m_beamWebSideWeldSize;
        private readonly double m_leftBeamFlangeWeldSize;
        private readonly TransverseStiffenerLocation m_transverseStiffenerLocation;
        private readonly WebStiffenerType m_webStiffenerType;        
        /// <summary>
        /// The diagonal stiffener check reads this flag to switch its compression test to
        /// differences between the two sides' flange forces.
        /// </summary>
        private readonly bool m_oppositeMember;        
        private readonly double m_slopeAngle;        
        private readonly double m_rightBeamArm;
        private readonly double m_leftBeamArm;
        private readonly MomentConnectorTypes m_momentConnectorType;
        private readonly MomentConnectorTypes m_leftMomentConnectorType;
        private readonly BoltedEndPlateInfo m_boltedEndPlateInfo;
        private readonly double m_columnEndDistanceToNearBoltsInTension;
        private readonly bool m_columnWebHasDoublerPlate;
        /// <summary>
        /// The diagonal stiffener check subtracts this from the column flange clear width, but only
        /// when m_columnWebHasDoublerPlate is set.
        /// </summary>
        private readonly double m_webDoublerThickness;
        private readonly double m_beamTopFlangeConnectorThickness;
        private readonly double m_beamBottomFlangeConnectorThickness;
        private readonly double m_leftBeamFlangeConnectorThickness;
        private readonly bool m_seismicProvisions;
        /// <summary>
        /// Arguments are stored unchanged apart from the two sections. Note that
        /// beamSideConnectorWeldType is stored in m_beamWebSideWeldType and read back as
        /// BeamSideConnectorWeldType.
        /// </summary>
        public ColumnPanelZoneInfo(Section beamSection, Material beamMaterial, Section columnSection, Material columnMaterial, bool isColumnEnd, double columnEndDistance, WeldTypeDraw topFlangeWeldType, double topFlangeWeldSize, WeldTypeDraw bottomFlangeWeldType, double bottomFlangeWeldSize, WeldTypeDraw beamSideConnectorWeldType, double beamWebSideWeldSize, double leftBeamFlangeWeldSize, TransverseStiffenerLocation transverseStiffenerLocation, WebStiffenerType webStiffenerType, BuiltUpIFlangePosition beamFlangePosition, BuiltUpIFlangePosition columnFlangePosition, bool oppositeMember, double slopeAngle, double rightBeamArm, double leftBeamArm, MomentConnectorTypes momentConnectorType, MomentConnectorTypes LeftMomentConnectorType, BoltedEndPlateInfo boltedEndPlateInfo, double columnEndDistanceToNearBoltsInTension, bool columnWebHasDoublerPlate, double webDoublerThickness, double beamTopFlangeConnectorThickness, double beamBottomFlangeConnectorThickness, double leftBeamFlangeConnectorThickness, bool seismicProvisions)
        {
            m_beamSectionI = new SectionIInfo(beamSection, beamFlangePosition);
            m_beamMaterial = beamMaterial;
            m_columnSectionI = new SectionIInfo(columnSection, columnFlangePosition);
            m_columnMaterial = columnMaterial;
            m_isColumnEnd = isColumnEnd;
            m_columnEndDistance = columnEndDistance;
            m_topFlangeWeldType = topFlangeWeldType;
            m_topFlangeWeldSize = topFlangeWeldSize;
            m_bottomFlangeWeldSize = bottomFlangeWeldSize;
            m_bottomFlangeWeldType = bottomFlangeWeldType;
            m_beamWebSideWeldType = beamSideConnectorWeldType;
            m_beamWebSideWeldSize = beamWebSideWeldSize;
            m_leftBeamFlangeWeldSize = leftBeamFlangeWeldSize;
            m_transverseStiffenerLocation = transverseStiffenerLocation;
            m_webStiffenerType = webStiffenerType;            
            m_oppositeMember = oppositeMember;            
            m_slopeAngle = slopeAngle;            
            m_rightBeamArm = rightBeamArm;
            m_leftBeamArm = leftBeamArm;
            m_momentConnectorType = momentConnectorType;
            m_leftMomentConnectorType = LeftMomentConnectorType;
            m_boltedEndPlateInfo = boltedEndPlateInfo;
            m_columnEndDistanceToNearBoltsInTension = columnEndDistanceToNearBoltsInTension;
            m_columnWebHasDoublerPlate = columnWebHasDoublerPlate;
            m_webDoublerThickness = webDoublerThickness;
            m_beamTopFlangeConnectorThickness = beamTopFlangeConnectorThickness;
            m_beamBottomFlangeConnectorThickness = beamBottomFlangeConnectorThickness;
            m_leftBeamFlangeConnectorThickness = leftBeamFlangeConnectorThickness;
            m_seismicProvisions = seismicProvisions;
        }


        /// <summary>
        /// Names carrying a c read the column section and those carrying a b read the beam section,
        /// e.g. Twc returns the column tw and Twb the beam tw.
        /// </summary>
        public double ColumnDepth { get { return m_columnSectionI.d; } }
        public double BeamDepth { get { return m_beamSectionI.d; } }
        public double BfcTop { get { return m_columnSectionI.bfTop; } }
        public double BfcBottom { get { return m_columnSectionI.bfBot; } }
        public double TfcTop { get { return m_columnSectionI.tfTop; } }
        public double TfcBottom { get { return m_columnSectionI.tfBot; } }
        public double Twc { get { return m_columnSectionI.tw; } }
        /// <summary>
        /// Clamped at zero: kTop 40 and tfTop 25 give 15, while kTop 20 and tfTop 25 give 0 rather
        /// than -5.
        /// </summary>
        public double RcTop { get { return Math.Max(0.0, m_columnSectionI.kTop - m_columnSectionI.tfTop); } }
        public double RcBottom { get { return Math.Max(0.0, m_columnSectionI.kBot - m_columnSectionI.tfBot); } }
        public double ColumnSectionArea { get { return m_columnSectionI.Area; } }
        public double Fyc { get { return m_columnMaterial.Fy; } }
        public double Fuc { get { return m_columnMaterial.Fu; } }
        public double BfbTop { get { return m_beamSectionI.bfTop; } }
        public double BfbBottom { get { return m_beamSectionI.bfBot; } }
        public double TfbTop { get { return m_beamSectionI.tfTop; } }
        public double TfbBottom { get { return m_beamSectionI.tfBot; } }
        public double Twb { get { return m_beamSectionI.tw; } }
        public double Areab { get { return m_beamSectionI.Area; } }
        public double SxxbTop { get { return m_beamSectionI.SxxTop; } }
        public double SxxbBot { get { return m_beamSectionI.SxxBot; } }
        public double Fyb { get { return m_beamMaterial.Fy; } }
        public double TopFlangeWeldSize { get { return m_topFlangeWeldSize; } }
        public double BottomFlangeWeldSize { get { return m_bottomFlangeWeldSize; } }
        public double LeftBeamFlangeWeldSize { get { return m_leftBeamFlangeWeldSize; } }
        /// <summary>
        /// True only when both clamped terms are zero within MathEx.IsZero, i.e. k does not exceed
        /// the flange thickness at either flange. A positive difference at just one flange gives
        /// false; for example, RcTop 15 with RcBottom 0 is not built-up.
        /// </summary>
        public bool IsBuiltUpColumn { get { return MathExtensions.MathEx.IsZero(RcTop) && MathExtensions.MathEx.IsZero(RcBottom); } }
        public double KbTop { get { return m_beamSectionI.kTop; } }
        public double KbBottom { get { return m_beamSectionI.kBot; } }
        public double KcTop { get { return m_columnSectionI.kTop; } }
        public double KcBottom { get { return m_columnSectionI.kBot; } }
        public double K1c { get { return m_columnSectionI.k1; } }
        /// <summary>
        /// Beam depth less the mean of its top and bottom flange thicknesses. For example, d = 600 with tfTop = 40
        /// and tfBot = 30 gives 600 - 35 = 565.
        /// </summary>
        public double ColumnPanelZoneDepth { get { return m_beamSectionI.d - (m_beamSectionI.tfTop + m_beamSectionI.tfBot) / 2.0; } }
        /// <summary>
        /// These and the accessors that follow return their constructor arguments unchanged.
        /// </summary>
        public TransverseStiffenerLocation TransverseStiffenerLocation { get { return m_transverseStiffenerLocation; } }
        public WebStiffenerType WebStiffenerType { get { return m_webStiffenerType; } }
        public bool IsColumnEnd { get { return m_isColumnEnd; } }
        public WeldTypeDraw TopFlangeWeldType { get { return m_topFlangeWeldType; } }
        public WeldTypeDraw BottomFlangeWeldType { get { return m_bottomFlangeWeldType; } }
        public WeldTypeDraw BeamSideConnectorWeldType { get { return m_beamWebSideWeldType; } }
        public double BeamTopFlangeConnectorThickness { get { return m_beamTopFlangeConnectorThickness; } }
        public double BeamBottomFlangeConnectorThickness { get { return m_beamBottomFlangeConnectorThickness; } }
        public double LeftBeamFlangeConnectorThickness { get { return m_leftBeamFlangeConnectorThickness; } }
        
        public double ColumnEndDistance { get { return m_columnEndDistance; } }
                
        public bool OppositeMember { get { return m_oppositeMember; } }
        
        public double SlopeAngle { get { return m_slopeAngle; } }
        
        public double RightBeamArm { get { return m_rightBeamArm; } }
        public double LeftBeamArm { get { return m_leftBeamArm; } }
        public MomentConnectorTypes MomentConnectorType { get { return m_momentConnectorType; } }
        public MomentConnectorTypes LeftBeamMomentConnectorType { get { return m_leftMomentConnectorType; } }
        public BoltedEndPlateInfo BoltedEndPlateInfo { get { return m_boltedEndPlateInfo; } }
        public double ColumnEndDistanceToNearBoltsInTension { get { return m_columnEndDistanceToNearBoltsInTension; } }
        /// <summary>
        /// Returns the column material's E rather than any section property. The stiffener and
        /// doubler classes pass this value into the Euler buckling and web yielding formulas.
        /// </summary>
        public double ColumnSectionModulus { get { return m_columnMaterial.E; } }
        public bool ColumnWebHasDoublerPlate { get { return m_columnWebHasDoublerPlate; } }
        public double WebDoublerThickness { get { return m_webDoublerThickness; } }
        public bool SeismicProvisions
        {
            get { return m_seismicProvisions; }
        }
    }

}
