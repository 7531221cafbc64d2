/*
 * Checks the transverse stiffeners of a column panel zone against the beam flange forces they must
 * carry, and writes the results into the connection report. The caller builds the object from the
 * loads, the designer, the design code and the stiffener and panel-zone data. It then sets the
 * unstiffened column strengths through the Unstiffened/Unreinforced properties, and finally calls
 * ReportGeometry and ReportCapacities. Each capacity report pairs a stiffener resistance method
 * with a required-force method; the required force is the part of the flange force that the
 * unstiffened column cannot resist. The sign of the in-plane moment, taken where its magnitude is
 * largest, decides whether tension or compression is reported for each stiffener.
 */
using System;
using System.Linq;
using ConnectionDesignFramework.Design;
using SteelFrameConnectionElements;
using ConnectionDesignFramework.Database;
using General.Core;
using MathExtensions;
using CSAConnectionDesign.Loads;
using CSAConnectionDesign.CSAS16_2014.DesignCode;
using ConnectionDesignFramework;
using ConnectionDesignFramework.Design;
using ConnectionDesignFramework.Reports;
using CSAConnectionDesign.LanguageStrings;

namespace CSAConnectionDesign.CSAS16_2014.Design.ColumnPanel
{
    internal class TransverseStiffenersDesign
    {
        readonly IDesignLoadsMomentConnectionsCSA m_loads;
        readonly ConnectionDesigner m_designer;
        readonly DesignCodeCSA m_designCode;

        readonly TransverseStiffenersInfo m_stiffener;
        readonly ColumnPanelZoneInfo m_panelZoneInfo;
        readonly MomentConnectorTypes m_connectorType;

        CapacityValueDelegate m_topTransverseStiffenerForce;
        CapacityValueDelegate m_bottomTransverseStiffenerForce;

        double m_unreinforcedRightTopFlangeLocalWebYielding;
        double m_unreinforcedRightBottomFlangeLocalWebYielding;
        double m_unreinforcedTopFlangeLocalBending;
        double m_unreinforcedBottomFlangeLocalBending;
        double m_unreinforcedWebCompressionBuckling;
        double m_unreinforcedRightTopWebCrippling;
        double m_unreinforcedRightBottomWebCrippling;

        /// <summary>
        /// Returns null and reports nothing when the top flange is in compression.
        /// IsTopFlangeInTension is the exact negation of IsTopFlangeInCompression, so for the top
        /// stiffener exactly one of this report and the compression report produces an entry.
        /// </summary>
        public RCapacity ReportTopTransverseStiffenerTensionCapacity()
        {
            if ( IsTopFlangeInCompression() )
                return null;
            return m_designer.ReportCapacity(new CapacityValueDelegate(GetStiffenerNetTensionCapacity), new SimpleFunctionDelegate(GetTopTransverseStiffenerRequiredTensileForce), 73, GetLocation());
        }
        public RCapacity ReportTopTransverseStiffenerCompressionCapacity()
        {
            if ( IsTopFlangeInTension() )
                return null;
            return m_designer.ReportCapacity(new CapacityValueDelegate(GetStiffenerCompressionCapacity), new SimpleFunctionDelegate(GetTopTransverseStiffenerRequiredCompressiveForce), 74, GetLocation());
        }
        /// <summary>
        /// The end-weld and web-weld reports have no tension/compression test. Their demand is the
        /// larger of the tension and compression required forces, so they are reported in either
        /// load state.
        /// </summary>
        public RCapacity ReportTopTransverseStiffenerEndWeldCapacity()
        {
            return m_designer.ReportCapacity(new CapacityValueDelegate(GetStiffenerEndWeldCapacity), new SimpleFunctionDelegate(GetTopTransverseStiffenerFlangeWeldRequiredForce), 75, GetLocation());
        }
        public RCapacity ReportTopTransverseStiffenerWebYieldCapacity()
        {
            return m_designer.ReportCapacity(new CapacityValueDelegate(GetStiffenerWebYieldCapacity), new SimpleFunctionDelegate(GetTopTransverseStiffenerWebWeldRequiredForce), 76, GetLocation());
        }

        /// <summary>
        /// The bottom state mirrors the top. With a moment above the tolerance the top flange is
        /// compressed, so this bottom tension report runs, while
        /// ReportBottomTransverseStiffenerCompressionCapacity returns null.
        /// </summary>
        public RCapacity ReportBottomTransverseStiffenerTensionCapacity()
        {
            if ( IsBottomFlangeInCompression() )
                return null;
            return m_designer.ReportCapacity(new CapacityValueDelegate(GetStiffenerNetTensionCapacity), new SimpleFunctionDelegate(GetBottomTransverseStiffenerRequiredTensileForce), 77, GetLocation());
        }
        public RCapacity ReportBottomTransverseStiffenerCompressionCapacity()
        {
            if ( IsBottomFlangeInTension() )
                return null;
            return m_designer.ReportCapacity(new CapacityValueDelegate(GetStiffenerCompressionCapacity), new SimpleFunctionDelegate(GetBottomTransverseStiffenerRequiredCompressiveForce), 78, GetLocation());
        }
        public RCapacity ReportBottomTransverseStiffenerEndWeldCapacity()
        {
            return m_designer.ReportCapacity(new CapacityValueDelegate(GetStiffenerEndWeldCapacity), new SimpleFunctionDelegate(GetBottomTransverseStiffenerFlangeWeldRequiredForce), 79, GetLocation());
        }
        public RCapacity ReportBottomTransverseStiffenerWebYieldCapacity()
        {
            return m_designer.ReportCapacity(new CapacityValueDelegate(GetStiffenerWebYieldCapacity), new SimpleFunctionDelegate(GetBottomTransverseStiffenerWebWeldRequiredForce), 80, GetLocation());
        }

        /// <summary>
        /// Every capacity report passes this value, 0, as its last argument to ReportCapacity.
        /// </summary>
        private int GetLocation()
        {
            return 0;
        }
        /// <summary>
        /// Only a moment strictly above the moment tolerance counts as compressing the top flange.
        /// Zero, near-zero and negative moments all return false, which makes the top flange the
        /// tension side.
        /// </summary>
        private bool IsMomentCompressingTheTopFlange()
        {
            if ( m_loads.InPlaneMoment() > DesignCodeCSA.ToleranceForMoments() )
                return true;

            return false;
        }
        /// <summary>
        /// Passes the absolute in-plane moment to MaximumValue, which returns an index i through
        /// its out parameter. It then evaluates IsMomentCompressingTheTopFlange through
        /// ExecuteMethodAt at that index. result starts as true, so it stays true if the delegate
        /// is never run.
        /// </summary>
        private bool IsTopFlangeInCompression()
        {
            bool result = true;
            int i;
            m_designer.MaximumValue( () => { return Math.Abs( m_loads.InPlaneMoment() ); }, out i );
            m_designer.ExecuteMethodAt(() =>
                {
                    result = IsMomentCompressingTheTopFlange();
                }, i);
            return result; 
        }
        private bool IsTopFlangeInTension()
        {
            return !IsTopFlangeInCompression();
        }
        private bool IsBottomFlangeInTension()
        {
            return IsTopFlangeInCompression();
        }
        private bool IsBottomFlangeInCompression()
        {
            return IsTopFlangeInTension();
        }
        private bool IsLeftBeamTopFlangeInTension()
        {
            return m_loads.PufTopLeftTension() > DesignCodeCSA.ToleranceForForces();
        }
        private bool IsLeftBeamTopFlangeInCompression()
        {
            return !IsLeftBeamTopFlangeInTension();
        }
        private bool HasTopStiffener()
        {
            if ( m_stiffener.Location == TransverseStiffenerLocation.Top )
                return true;
            if ( m_stiffener.Location == TransverseStiffenerLocation.Both )
                return true;
            return false;
        }
        private bool HasBottomStiffener()
        {
            if ( m_stiffener.Location == TransverseStiffenerLocation.Bottom )
                return true;
            if ( m_stiffener.Location == TransverseStiffenerLocation.Both )
                return true;
            return false;
        }

        private double GetStiffenerFy()
        {
            return m_stiffener.fy;
        }
        private double GetStiffenerFlangeGrossArea()
        {
            // Twice the stiffener width net of the corner snipe, times the thickness. Example:
            // width 100, snipe 20 and thickness 10 give (100 - 20) * 10 * 2 = 1600.
            return (m_stiffener.Width - m_stiffener.CornerSnipe) * m_stiffener.Thickness *2;
        }
        /// <summary>
        /// Radius of gyration of a rectangular plate about its mid-thickness axis, t / sqrt(12).
        /// Example: t = 12 gives about 3.46.
        /// </summary>
        private double GetPlateGyrationRadius(double plateThickness)
        {
            return plateThickness / Math.Sqrt(12);
        }
        /// <summary>
        /// The code's Euler buckling routine receives the stiffener's PlateSectionModulus value, kc
        /// = 0.65, the compressive length from GetStiffenerLengthForCompressiveCalcs and r = t /
        /// sqrt(12). Its result goes with Fy into PlateSlenderness, and the slenderness feeds
        /// GetStiffenerCompressionCapacity.
        /// </summary>
        private double GetStiffenerSlendernessFactor()
        {
            double kc = 0.65;
            double yieldStress = m_designCode.PlateEulerBucklingStress(m_stiffener.PlateSectionModulus, kc, GetStiffenerLengthForCompressiveCalcs(), GetPlateGyrationRadius(m_stiffener.Thickness));
            return m_designCode.PlateSlenderness(GetStiffenerFy(), yieldStress);
        }
        /// <summary>
        /// The clear column depth between flanges is used only when an opposite member exists and
        /// both beam arms are equal; otherwise the stiffener's own length is used. Example: depth
        /// 400 with top and bottom flange thicknesses of 20 each gives 400 - 20 - 20 = 360.
        /// </summary>
        private double GetStiffenerLengthForCompressiveCalcs()
        {
            if ( m_panelZoneInfo.OppositeMember == true )
            {
                if ( MathEx.IsEqual(m_panelZoneInfo.RightBeamArm, m_panelZoneInfo.LeftBeamArm) == true )
                {
                    return m_panelZoneInfo.ColumnDepth - m_panelZoneInfo.TfcTop - m_panelZoneInfo.TfcBottom;
                }
            }
            return m_stiffener.Length;
        }
        /// <summary>
        /// The clear space is half of the top flange width less the web thickness, further reduced
        /// by the doubler thickness when a doubler plate is present. Example: BfcTop 300 and Twc 10
        /// give 145; a 10 doubler reduces this to 135.
        /// </summary>
        private double GetColumnFlangeInteriorClearWidth()
        {
            double clearSpace = ( m_panelZoneInfo.BfcTop - m_panelZoneInfo.Twc) / 2.0;
            if ( m_panelZoneInfo.ColumnWebHasDoublerPlate == true )
                return clearSpace - m_panelZoneInfo.WebDoublerThickness;
            return clearSpace;
        }
        private double WeldLongitudinalReductionFactor()
        {
            return m_designCode.WeldStrengthReductionFactor(0,90);
        }
        private double GetStiffenerWeldMetalStrength()
        {
            // The weld size is first converted to a throat dimension, then the code's weld-metal
            // shear resistance is taken with the stiffener's weld strength.
            double weldThroat = m_designCode.WeldThroat(m_stiffener.WeldSize);
            return m_designCode.CompleteAndPartialJPGWShearResistanceWeldMetal(weldThroat, m_stiffener.WeldStrength);
        }
        private double GetStiffenerBaseMetalStrength()
        {
            // The base-metal side uses the weld size directly, together with the column's Fuc, not
            // the stiffener material.
            return m_designCode.CompleteAndPartialJPGWShearResistanceBaseMetal(m_stiffener.WeldSize, m_panelZoneInfo.Fuc);
        }
        private SmallDimensionCheckConstrains CheckMaxTransverseStiffenerLength()
        {
            // This limit applies only when there is no opposite member and the stiffener is not
            // full depth. The constraint has no minimum (null) and a code maximum derived from the
            // column depth. In every other case the method returns null.
            if ( m_panelZoneInfo.OppositeMember == false )
            {
                if ( m_stiffener.IsFullDepth == false )
                {
                    return new SmallDimensionCheckConstrains(m_stiffener.Length, null, m_designCode.OneSideConnectorMaximumTransverseStiffenerLength(m_panelZoneInfo.ColumnDepth));
                }
            }
            return null;
        }

        private SmallDimensionCheckConstrains CheckStiffenerColumnWeldSize()
        {
            // The same thickness choice, built from the thicker column flange (top or bottom), the
            // web thickness and the stiffener thickness, drives both the minimum and the maximum
            // weld size. The weld size is then checked between those two bounds.
            return new SmallDimensionCheckConstrains(m_stiffener.WeldSize,
                m_designCode.JoinedPartsMinimumWeldSize(m_designCode.TransverseStiffenerThickerPartJoined(Math.Max(m_panelZoneInfo.TfcTop, m_panelZoneInfo.TfcBottom),
                                                                                                                  m_panelZoneInfo.Twc,
                                                                                                                  m_stiffener.Thickness)),
                m_designCode.JoinedPartsMaximumWeldSize(m_designCode.TransverseStiffenerThickerPartJoined(Math.Max(m_panelZoneInfo.TfcTop, m_panelZoneInfo.TfcBottom),
                                                                                                                  m_panelZoneInfo.Twc,
                                                                                                                  m_stiffener.Thickness)));
        }


        private double GetLesserUnreinforcedTopTensileDesignStrength()
        {
            return Math.Min(m_unreinforcedRightTopFlangeLocalWebYielding, m_unreinforcedTopFlangeLocalBending);
        }
        private double GetLesserUnreinforcedTopCompressiveDesignStrength()
        {
            return Math.Min(m_unreinforcedRightTopFlangeLocalWebYielding, m_unreinforcedRightTopWebCrippling);
        }
        private double GetLesserUnreinforcedBottomTensileDesignStrength()
        {
            return Math.Min(m_unreinforcedRightBottomFlangeLocalWebYielding, m_unreinforcedBottomFlangeLocalBending);
        }
        private double GetLesserUnreinforcedBottomCompressiveDesignStrength()
        {
            return Math.Min(m_unreinforcedRightBottomFlangeLocalWebYielding, m_unreinforcedRightBottomWebCrippling);
        }
        private double GetTensionForce()
        {
            if ( m_loads.InPlaneMoment() > DesignTolerances.Force )
                return m_loads.PufBottomTension();
            else
                return m_loads.PufTopTension();
        }
        private double GetCompressionForce()
        {
            if ( m_loads.InPlaneMoment() > DesignTolerances.Force )
                return m_loads.PufTopCompression();
            else
                return m_loads.PufBottomCompression();
        }
        public CapacityValueDelegate TopTransverseStiffenerForce 
        {
            set
            {
                m_topTransverseStiffenerForce = value;
            }
        }
        public CapacityValueDelegate BottomTransverseStiffenerForce
        {
            set
            {
                m_bottomTransverseStiffenerForce = value;
            }
        }
        public double UnstiffenedRightTopFlangeLocalWebYielding
        { 
            get { return m_unreinforcedRightTopFlangeLocalWebYielding; }
            set { m_unreinforcedRightTopFlangeLocalWebYielding = value; }
        }
        public double UnstiffenedRightBottomFlangeLocalWebYielding
        { 
            get { return m_unreinforcedRightBottomFlangeLocalWebYielding; }
            set { m_unreinforcedRightBottomFlangeLocalWebYielding = value; }
        }
        public double UnstiffenedTopFlangeLocalBending
        { 
            get { return m_unreinforcedTopFlangeLocalBending; }
            set { m_unreinforcedTopFlangeLocalBending = value; }
        }
        public double UnstiffenedBottomFlangeLocalBending
        { 
            get { return m_unreinforcedBottomFlangeLocalBending; }
            set { m_unreinforcedBottomFlangeLocalBending = value; }
        }
        public double UnreinforcedWebCompressionBuckling
        { 
            get { return m_unreinforcedWebCompressionBuckling; }
            set { m_unreinforcedWebCompressionBuckling = value; }
        }
        public double UnreinforcedRightTopWebCrippling
        { 
            get { return m_unreinforcedRightTopWebCrippling; }
            set { m_unreinforcedRightTopWebCrippling = value; }
        }
        public double UnreinforceRightBottomWebCrippling
        { 
            get { return m_unreinforcedRightBottomWebCrippling; }
            set { m_unreinforcedRightBottomWebCrippling = value; }
        }

        public TransverseStiffenersDesign(IDesignLoadsMomentConnectionsCSA loads, ConnectionDesigner designer,
                                                        DesignCodeCSA designCode, TransverseStiffenersInfo stiffener,
                                                        ColumnPanelZoneInfo panelZoneInfo, MomentConnectorTypes connectorType)
        {
            m_loads = loads;
            m_designer = designer;
            m_designCode = designCode;

            m_stiffener = stiffener;
            m_panelZoneInfo = panelZoneInfo;
            m_connectorType = connectorType;
        }

        /// <summary>
        /// These four read the values set through the Unstiffened properties. If a property is
        /// never set, its field stays 0, and the matching required force becomes the full flange
        /// force.
        /// </summary>
        private double GetUnreinforcedTopTensileDesignStrength()
        {
            return UnstiffenedTopFlangeLocalBending;
        }
        private double GetUnreinforcedTopCompressiveDesignStrength()
        {
            return UnstiffenedRightTopFlangeLocalWebYielding;
        }
        private double GetUnreinforcedBottomTensileDesignStrength()
        {
            return UnstiffenedBottomFlangeLocalBending;
        }
        private double GetUnreinforcedBottomCompressiveDesignStrength()
        {
            return UnstiffenedRightBottomFlangeLocalWebYielding;
        }

        private double GetTopTransverseStiffenerRequiredTensileForce()
        {
            // The demand left for the stiffener is the tension beyond the flange local bending
            // strength, floored at zero. Example: PufTopTension 500 with a bending strength of 350
            // gives 150; with a strength of 600 it gives 0.
            return Math.Max(m_loads.PufTopTension() - GetUnreinforcedTopTensileDesignStrength(), 0);
        }

        private double GetTopTransverseStiffenerRequiredCompressiveForce()
        {
            // Math.Abs takes the magnitude of the compression force whatever its sign before the
            // web yielding strength is subtracted. The result is floored at zero.
            return Math.Max(Math.Abs(m_loads.PufTopCompression()) - GetUnreinforcedTopCompressiveDesignStrength(), 0.0);
        }

        private double GetTopTransverseStiffenerFlangeWeldRequiredForce()
        {
            // The weld must carry whichever demand is larger. For example, tension 150 and
            // compression 0 give 150.
            return Math.Max(GetTopTransverseStiffenerRequiredTensileForce(), GetTopTransverseStiffenerRequiredCompressiveForce());
        }
        private double GetTopTransverseStiffenerWebWeldRequiredForce()
        {
            return Math.Max(GetTopTransverseStiffenerRequiredTensileForce(), GetTopTransverseStiffenerRequiredCompressiveForce());
        }

        private double GetBottomTransverseStiffenerRequiredTensileForce()
        {
            // Same rule as the top stiffener, using the bottom flange tension and the bottom
            // flange local bending strength.
            return Math.Max(m_loads.PufBottomTension() - GetUnreinforcedBottomTensileDesignStrength(), 0);
        }

        private double GetBottomTransverseStiffenerRequiredCompressiveForce()
        {
           // Same rule as the top stiffener, using the bottom compression magnitude and the bottom
           // web yielding strength.
           return Math.Max(Math.Abs(m_loads.PufBottomCompression()) - GetUnreinforcedBottomCompressiveDesignStrength(), 0.0);
        }

        private double GetBottomTransverseStiffenerFlangeWeldRequiredForce()
        {
            return Math.Max(GetBottomTransverseStiffenerRequiredTensileForce(), GetBottomTransverseStiffenerRequiredCompressiveForce());
        }
        private double GetBottomTransverseStiffenerWebWeldRequiredForce()
        {
            return Math.Max(GetBottomTransverseStiffenerRequiredTensileForce(), GetBottomTransverseStiffenerRequiredCompressiveForce());
        }

        /// <summary>
        /// Tension yielding on the doubled gross area from GetStiffenerFlangeGrossArea, with the
        /// stiffener Fy. The top and bottom reports share this method, so both stiffeners get the
        /// same capacity.
        /// </summary>
        private double? GetStiffenerNetTensionCapacity()
        {
            double grossArea = GetStiffenerFlangeGrossArea();
            return m_designCode.TensionYielding( grossArea, GetStiffenerFy() );
        }
        private double? GetStiffenerCompressionCapacity()
        {
            // Plate compressive resistance on the same gross area and Fy, using the slenderness
            // from GetStiffenerSlendernessFactor and kc = 1.34. This differs from the 0.65 used
            // inside the slenderness calculation.
            double kc = 1.34;
            return m_designCode.PlateCompressiveResitance( GetStiffenerFlangeGrossArea(), GetStiffenerFy(), GetStiffenerSlendernessFactor(), kc );
        }
        private double? GetStiffenerEndWeldCapacity()
        {
            // With no weld type the method returns null, and that null capacity is what
            // ReportCapacity receives.
            if ( m_stiffener.WeldType != WeldTypeDraw.None )
            {
                double dimension = m_stiffener.Width;
                // The weld can be no longer than the clear space beside the column web, so the
                // width is capped there before the snipe is taken off. Example: width 150, clear
                // width 135 and snipe 15 give 135 - 15 = 120, and 120 * 4 times the lesser unit
                // resistance.
                if (dimension > GetColumnFlangeInteriorClearWidth())
                    dimension = GetColumnFlangeInteriorClearWidth();
                double weldLength = dimension - m_stiffener.CornerSnipe;
                double stiffenerWeldMetal = GetStiffenerWeldMetalStrength();
                double baseMetalStrength = GetStiffenerBaseMetalStrength();
                // The lesser of weld-metal and base-metal resistance governs. The factor 4
                // multiplies the single weld length.
                return Math.Min(stiffenerWeldMetal, baseMetalStrength) * weldLength * 4;
            }
            return null;
        }
        private double? GetStiffenerWebYieldCapacity()
        {
            if ( m_stiffener.WeldType != WeldTypeDraw.None )
            {
                // Along the web the snipe is removed at both ends. Example: length 300 and snipe
                // 15 give 300 - 30 = 270, then 270 * 4 times the lesser unit resistance.
                double dimension = m_stiffener.Length;
                double weldLength = dimension - 2.0 * m_stiffener.CornerSnipe;
                double stiffenerWeldMetal = GetStiffenerWeldMetalStrength();
                double baseMetalStrength = GetStiffenerBaseMetalStrength();
                return Math.Min(stiffenerWeldMetal, baseMetalStrength) * weldLength * 4;
            }
            return null;
        }

        public void ReportGeometry()
        {
            // ReportBegin and ReportEnd bracket the paragraph. The finally block closes it even
            // when a check throws. Both checks are tagged as DataType.TransverseStiffenerLength.
            m_designer.ReportBegin(EParagraphType.GeometryCheck, LanguageReport.TransverseStiffeners);
            try
            {
                m_designer.ReportCheck(LanguageReport.MaxStiffenerLength, CheckMaxTransverseStiffenerLength, DataType.TransverseStiffenerLength);
                m_designer.ReportCheck(LanguageReport.WeldSize, CheckStiffenerColumnWeldSize, DataType.TransverseStiffenerLength);
            }
            finally
            {
                m_designer.ReportEnd();
            }
        }

        private void ReportTopStiffenerCapacities()
        {
            // The four reports run in the order tension, compression, end weld, web weld. Either
            // the tension or the compression report returns null without writing, depending on the
            // flange state.
            m_designer.ReportBegin(EParagraphType.DesignCapacity, LanguageReport.TransverseStiffenersTop);
            try
            {
                ReportTopTransverseStiffenerTensionCapacity();
                ReportTopTransverseStiffenerCompressionCapacity();
                ReportTopTransverseStiffenerEndWeldCapacity();
                ReportTopTransverseStiffenerWebYieldCapacity();
            }
            finally
            {
                m_designer.ReportEnd();
            }
        }
        private void ReportBottomStiffenerCapacities()
        {
            m_designer.ReportBegin(EParagraphType.DesignCapacity, LanguageReport.TransverseStiffenersBottom);
            try
            {
                ReportBottomTransverseStiffenerTensionCapacity();
                ReportBottomTransverseStiffenerCompressionCapacity();
                ReportBottomTransverseStiffenerEndWeldCapacity();
                ReportBottomTransverseStiffenerWebYieldCapacity();
            }
            finally
            {
                m_designer.ReportEnd();
            }
        }

        public void ReportCapacities()
        {
            // The switch reads the location from the panel-zone data, not from
            // m_stiffener.Location. Any value other than the four listed throws ArgumentException.
            switch (m_panelZoneInfo.TransverseStiffenerLocation)
            {
                case TransverseStiffenerLocation.None:
                    break;
                case TransverseStiffenerLocation.Top:
                    ReportTopStiffenerCapacities();
                    break;
                case TransverseStiffenerLocation.Bottom:
                    ReportBottomStiffenerCapacities();
                    break;
                case TransverseStiffenerLocation.Both:
                    ReportTopStiffenerCapacities();
                    ReportBottomStiffenerCapacities();
                    break;
                default:
                    throw new ArgumentException("");
            }
        }
        public void CollectWarnings(Object owner)
        {
        }
        /// <summary>
        /// The top and bottom properties both compute from the single m_stiffener, so they always
        /// return the same value.
        /// </summary>
        public double? TopStiffenerCompressionResistance
        {
            get
            {
                return GetStiffenerCompressionCapacity();
            }
        }
        public double? BottomStiffenerCompressionResistance
        {
            get
            {
                return GetStiffenerCompressionCapacity();
            }
        }
        public bool IsFullDepth
        {
            get
            {
                return m_stiffener.IsFullDepth;
            }
        }
    }
}
