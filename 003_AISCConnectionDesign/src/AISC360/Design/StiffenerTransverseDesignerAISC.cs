/*
 * Checks transverse stiffener plates on a supporting I-section for moment connections and writes
 * the results through the shared ConnectionDesigner report. The constructor takes loads, design
 * code, parameters, skew angle and plate data. The Assign methods and the Unreinforced properties
 * then supply connector, support section, doubler, opposite-connector and unreinforced column
 * strength values, which must all be set before any report method runs. Each capacity check pairs
 * a code strength with a required force: the flange force minus the lesser unreinforced strength,
 * floored at zero. Geometry checks compare plate length, width, thickness and weld size with code
 * limits, and the stiffener Location decides which capacity paragraphs are written.
 */
using System;
using System.Linq;

using ConnectionDesignFramework.Design;
using SteelFrameConnectionElements;
using SteelFrameConnectionElements.Definitions.Connectors;
using General.Core;
using ConnectionDesignFramework.Reports;
using SteelFrameConnectionElements.Optimization;
using MathExtensions;
using AISCConnectionDesign.LanguageStrings;
using AISCConnectionDesign.Loads;


namespace AISCConnectionDesign.AISC360.Design
{
    public class StiffenerTransverseDesignerAISC
    {
        #region Fields
        private readonly DesignCode.TDesignCodeAISC m_designCode;
        private readonly IDesignLoadsMomentConnectionsOnFlangesAISC m_loads;
        private readonly RStiffenerTransverseInfo m_transverseStiffenerInfo;
        private readonly double m_memberSkewAngle;
        /// <summary>
        /// Set by AssignConnectorInfo; until then it is zero, and that zero reaches the minimum
        /// width limit.
        /// </summary>
        private double m_connectorWidth;
        private double m_connectorThickness;
        /// <summary>
        /// Becomes true on the first AssingDoublerThickness call and is not cleared afterwards, so
        /// the doubler stays deducted from the flange clear width.
        /// </summary>
        private bool m_columnHasDoubler = false;
        private double m_doublerThickness;
        private double m_oppositeConnectorThickness;
        /// <summary>
        /// Together with an opposite connection, true makes compressive buckling use the full clear
        /// web depth instead of the plate length.
        /// </summary>
        private bool m_isFlangeForcesCoincide;
        private SteelFrameConnectionElements.MomentConnectorTypes m_momentConnectorType;
        /// <summary>
        /// Holds only depth, flange width, flange thickness and web thickness; set by
        /// AssignSupportSectionInfo and read by the length, width and clear-width calculations.
        /// </summary>
        private RBasicISectionInfo m_supportSectionInfo;

        /// <summary>
        /// Unreinforced column strengths, set from outside through the matching properties. If one
        /// is left at its default of zero, that zero wins every Math.Min it enters, so the whole
        /// flange force becomes the required stiffener force.
        /// </summary>
        private double m_unreinforcedRightLocalWebYielding;
        private double m_unreinforcedTopFlangeLocalBending;
        private double m_unreinforcedBottomFlangeLocalBending;
        private double m_unreinforcedWebCompressionBuckling;
        private double m_unreinforcedRightTopWebCrippling;
        private double m_unreinforceRightBottomWebCrippling;

        private readonly ConnectionDesigner m_designer;
        private readonly ConnectionDesignFramework.Joint.DesignParametersAISC m_designParameters;
        #endregion

        #region Methods
        /// <summary>
        /// Passes the strength and the required force as delegates, so ReportCapacity evaluates
        /// both when it reports; every other Report method below follows the same pattern with
        /// bottom or weld variants.
        /// </summary>
        protected RCapacity ReportTopTransverseStiffenerTensileStrength()
        {
            return m_designer.ReportCapacity(GetTopTransverseStiffenerTensileStrength,
                                           GetTopTransverseStiffenerRequiredTensileForce,
                                           CNMessage.Design_TransverseStiffenerTensileActionT,
                                           GetLocation());
        }
        protected RCapacity ReportTopTransverseStiffenerCompressiveStrength()
        {
            return m_designer.ReportCapacity(GetTopTransverseStiffenerCompressiveStrength,
                                           GetTopTransverseStiffenerRequiredCompressiveForce,
                                           CNMessage.Design_TransverseStiffenerCompressiveActionT,
                                           GetLocation());
        }
        protected RCapacity ReportTopTransverseStiffenerFlangeWeldStrength()
        {
            return m_designer.ReportCapacity(GetTopTransverseStiffenerFlangeWeldStrength,
                                           GetTopTransverseStiffenerFlangeWeldRequiredForce,
                                           CNMessage.Design_TransverseStiffenerFlangeWeldStrengthT,
                                           GetLocation());
        }
        protected RCapacity ReportTopTransverseStiffenerWebWeldStrength()
        {
            return m_designer.ReportCapacity(GetTopTransverseStiffenerWebWeldStrength,
                                           GetTopTransverseStiffenerWebWeldRequiredForce,
                                           CNMessage.Design_TransverseStiffenerWebWeldStrengthT,
                                           GetLocation());
        }
        protected RCapacity ReportBottomTransverseStiffenerTensileStrength()
        {
            return m_designer.ReportCapacity(GetBottomTransverseStiffenerTensileStrength,
                                           GetBottomTransverseStiffenerRequiredTensileForce,
                                           CNMessage.Design_BotTransverseStiffenerTensileActionT,
                                           GetLocation());
        }
        protected RCapacity ReportBottomTransverseStiffenerCompressiveStrength()
        {
            return m_designer.ReportCapacity(GetBottomTransverseStiffenerCompressiveStrength,
                                           GetBottomTransverseStiffenerRequiredCompressiveForce,
                                           CNMessage.Design_BotTransverseStiffenerCompressiveActionT,
                                           GetLocation());
        }
        protected RCapacity ReportBottomTransverseStiffenerFlangeWeldStrength()
        {
            return m_designer.ReportCapacity(GetBottomTransverseStiffenerFlangeWeldStrength,
                                           GetBottomTransverseStiffenerFlangeWeldRequiredForce,
                                           CNMessage.Design_BotTransverseStiffenerFlangeWeldStrengthT,
                                           GetLocation());
        }

        protected RCapacity ReportBottomTransverseStiffenerWebWeldStrength()
        {
            return m_designer.ReportCapacity(GetBottomTransverseStiffenerWebWeldStrength,
                                           GetBottomTransverseStiffenerWebWeldRequiredForce,
                                           CNMessage.Design_BotTransverseStiffenerWebWeldStrengthT,
                                           GetLocation());
        }

        private RStiffenerBasicPlateInfo GetStiffenerBasicInfo()
        {
            return m_transverseStiffenerInfo.BasicPlateInfo;
        }

        /// <summary>
        /// Half of the flange width less the web thickness, reduced by the doubler when one is
        /// assigned; Bf 10 and Tw 0.5 give 4.75, and a 0.5 doubler brings it to 4.25.
        /// </summary>
        private double GetColumnFlangeInteriorClearWidth()
        {
            var columnFlangeInteriorClearWidth = (m_supportSectionInfo.Bf - m_supportSectionInfo.Tw) / 2;
            if (m_columnHasDoubler)
            {
                return columnFlangeInteriorClearWidth - m_doublerThickness;
            }
            return columnFlangeInteriorClearWidth;
        }

        /// <summary>
        /// Plate width left after the corner clip; used as the width in the plate buckling check.
        /// </summary>
        private double GetStiffenerEffectiveWidth()
        {
            return GetStiffenerBasicInfo().Width - GetStiffenerBasicInfo().CornerClipWidth;
        }

        /// <summary>
        /// The angle between load and weld is taken as 90 minus the member skew, so a skew of 0
        /// gives 90 and a skew of 30 gives 60.
        /// </summary>
        private double GetTransverseStiffenerLoadAngle()
        {
            return m_designCode.WeldLoadAngleFactor(90 - m_memberSkewAngle);
        }

        /// <summary>
        /// With an opposite connection whose flange forces coincide, the plate spans the clear web
        /// between the inner flange faces (Depth 14 and Tf 0.7 give 12.6). Otherwise the plate's
        /// own length is used.
        /// </summary>
        private double GetStiffenerLengthForCompressiveCalcs()
        {
            if (m_designParameters.HasOppositeConnection && m_isFlangeForcesCoincide)
                return m_supportSectionInfo.Depth - 2 * m_supportSectionInfo.Tf;
            return GetStiffenerBasicInfo().Length;
        }
        /// <summary>
        /// Full-depth plates are welded along the clear depth between the flanges; other plates
        /// along their own length.
        /// </summary>
        private double GetStiffenerLengthForWeldCalcs()
        {
            if (m_transverseStiffenerInfo.IsFullDepth)
                return m_supportSectionInfo.Depth - 2 * m_supportSectionInfo.Tf;
            return GetStiffenerBasicInfo().Length;
        }

        /// <summary>
        /// The lower width limit comes from the design code, using the connector width and the
        /// support web thickness.
        /// </summary>
        private double GetMinTransverseStiffenerWidth()
        {
            double maxFlangeWidth;
            if (m_designParameters.HasOppositeConnection)
            {

                maxFlangeWidth = Math.Max(m_connectorWidth, m_connectorWidth);
            }
            else
            {
                maxFlangeWidth = m_connectorWidth;
            }
            return m_designCode.GetMinimumTransverseStiffenerWidth(maxFlangeWidth, m_supportSectionInfo.Tw);
        }

        private double GetMinTransverseStiffenerLength()
        {
            return m_designCode.GetMinimumTransverseStiffenerLength(m_supportSectionInfo.Depth, m_supportSectionInfo.Tf);
        }

        private double GetMaxTransverseStiffenerLength()
        {
            return m_designCode.GetMaximumTransverseStiffenerLength(m_supportSectionInfo.Depth, m_supportSectionInfo.Tf);
        }

        /// <summary>
        /// Length must lie between the code minimum and maximum, both derived from support depth
        /// and flange thickness.
        /// </summary>
        private SmallDimensionCheckConstrains CheckTransverseStiffenerLength()
        {            
            return new SmallDimensionCheckConstrains(GetStiffenerBasicInfo().Length,
                                                   GetMinTransverseStiffenerLength(),
                                                   GetMaxTransverseStiffenerLength());
        }
        private SmallDimensionCheckConstrains CheckTransverseStiffenerWidth()
        {
            return new SmallDimensionCheckConstrains(GetStiffenerBasicInfo().Width, GetMinTransverseStiffenerWidth());
        }
        private SmallDimensionCheckConstrains CheckTransverseStiffenerThickness()
        {        
            return new SmallDimensionCheckConstrains(GetStiffenerBasicInfo().Thickness, GetMinTransverseStiffenerThickness());
        }
        /// <summary>
        /// The minimum weld size depends on plate thickness, plate yield stress and electrode
        /// strength, and is compared as an integer weld size.
        /// </summary>
        private IntegerCheckConstrains CheckTransverseStiffenerWeldSize()
        {
            var stiffenerInfo = GetStiffenerBasicInfo();
            return new IntegerCheckConstrains(stiffenerInfo.WeldD, 
                m_designCode.GetTransverseStiffenerMinWeldSize(stiffenerInfo.Thickness, stiffenerInfo.MaterialFy, stiffenerInfo.WeldFexx));
        }

        /// <summary>
        /// ReportBegin opens a capacity paragraph and the finally block closes it even if a check
        /// throws, keeping report nesting balanced. Weld checks are skipped for a specified weld,
        /// because the weld strength methods return null for that type.
        /// </summary>
        private void ReportTopTransverseStiffenerCapacities()
        {
            m_designer.ReportBegin(EParagraphType.DesignCapacity,LanguageReport.TransverseStiffenersTop);
            try
            {
                ReportTopTransverseStiffenerTensileStrength();
                ReportTopTransverseStiffenerCompressiveStrength();
                if (GetStiffenerBasicInfo().WeldType != WeldTypeDraw.SpecifiedWeld)
                {
                    ReportTopTransverseStiffenerFlangeWeldStrength();
                    ReportTopTransverseStiffenerWebWeldStrength();
                }
            }
            finally
            {
                m_designer.ReportEnd();
            }
        }
        /// <summary>
        /// Same sequence as the top paragraph, with bottom flange forces and bottom unreinforced
        /// strengths as demand.
        /// </summary>
        private void ReportBottomTransverseStiffenerCapacities()
        {
            m_designer.ReportBegin(EParagraphType.DesignCapacity, LanguageReport.TransverseStiffenersBottom);
            try
            {
                ReportBottomTransverseStiffenerTensileStrength();
                ReportBottomTransverseStiffenerCompressiveStrength();
                if (GetStiffenerBasicInfo().WeldType != WeldTypeDraw.SpecifiedWeld)
                {
                    ReportBottomTransverseStiffenerFlangeWeldStrength();
                    ReportBottomTransverseStiffenerWebWeldStrength();
                }
            }
            finally
            {
                m_designer.ReportEnd();
            }
        }

        /// <summary>
        /// Used to get the message string prefix that locates the design capacities.
        /// </summary>
        /// <returns>Returns a language prefix that is used to create the final report language message.</returns>
        protected int GetLocation()
        {
            // Always 0, so every capacity message here uses the same location prefix.
            return 0;
        }
        #endregion
        #region VirtualMethods
        /// <summary>
        /// Virtual so derived designers can change the limit; the code receives both connector
        /// thicknesses, the plate width and whether an opposite connection exists.
        /// </summary>
        protected virtual double GetMinTransverseStiffenerThickness()
        {
            return m_designCode.GetMinimunTransverseStiffenerThickness(m_connectorThickness, m_oppositeConnectorThickness, GetStiffenerBasicInfo().Width,m_designParameters.HasOppositeConnection);
        }

        /// <summary>
        /// Flange forces come straight from the loads object; overriding these changes the demand
        /// in every required-force calculation that uses them.
        /// </summary>
        protected virtual double GetRightTopTensionFlangeForce()
        {
            return m_loads.PufTopTension();
        }
        protected virtual double GetRightBottomTensionFlangeForce()
        {
            return m_loads.PufBottomTension();
        }

        protected virtual double GetRightTopCompressionFlangeForce()
        {
            return m_loads.PufTopCompression();
        }
        protected virtual double GetRightBottomCompressionFlangeForce()
        {
            return m_loads.PufBottomCompression();
        }
        #endregion


        #region Protected Methods

        /// <summary>
        /// The tension side uses the weaker of web yielding and flange local bending; strengths of
        /// 90 and 100 give 90.
        /// </summary>
        protected double GetLesserUnreinforcedTopTensileDesignStrenghts()
        {
            return Math.Min(m_unreinforcedRightLocalWebYielding, m_unreinforcedTopFlangeLocalBending);
        }

        protected double GetLesserUnreinforcedBottomTensileDesignStrenghts()
        {
            return Math.Min(m_unreinforcedRightLocalWebYielding, m_unreinforcedBottomFlangeLocalBending);
        }

        /// <summary>
        /// The compression side takes the weaker of web yielding and web crippling, and includes
        /// web compression buckling only when that check applies.
        /// </summary>
        protected double GetLesserUnreinforcedTopCompressiveDesignStrenghts()
        {
            double minUnreforcedStrenghtCompression;
            minUnreforcedStrenghtCompression = Math.Min(m_unreinforcedRightLocalWebYielding, m_unreinforcedRightTopWebCrippling);
            if (IsWebCompressionBucklingApplies())
            {
                minUnreforcedStrenghtCompression = Math.Min(minUnreforcedStrenghtCompression, m_unreinforcedWebCompressionBuckling);
            }
            return minUnreforcedStrenghtCompression;
        }

        protected double GetLesserUnreinforcedBottomCompressiveDesignStrenghts()
        {
            double minUnreforcedStrenghtCompression;
            minUnreforcedStrenghtCompression = Math.Min(m_unreinforcedRightLocalWebYielding, m_unreinforceRightBottomWebCrippling);
            if (IsWebCompressionBucklingApplies())
            {
                minUnreforcedStrenghtCompression = Math.Min(minUnreforcedStrenghtCompression, m_unreinforcedWebCompressionBuckling);
            }
            return minUnreforcedStrenghtCompression;
        }

        /// <summary>
        /// The stiffener carries only what the column cannot: a tension force of 120 against a
        /// lesser strength of 90 leaves 30. A negative result means no stiffener force and becomes
        /// 0.
        /// </summary>
        protected double GetTopTransverseStiffenerRequiredTensileForce()
        {
            var requiredForce = GetRightTopTensionFlangeForce() - GetLesserUnreinforcedTopTensileDesignStrenghts();
            return Math.Max(requiredForce, 0.0);
        }

        /// <summary>
        /// Abs makes the sign of the compression force irrelevant; a force of -150 against a lesser
        /// strength of 110 leaves 40.
        /// </summary>
        protected double GetTopTransverseStiffenerRequiredCompressiveForce()
        {
            var requiredForce = Math.Abs(GetRightTopCompressionFlangeForce()) - GetLesserUnreinforcedTopCompressiveDesignStrenghts();
            return Math.Max(requiredForce, 0.0);
        }

        /// <summary>
        /// Both the flange weld and the web weld are checked against the larger of the tensile and
        /// compressive demands.
        /// </summary>
        protected double GetTopTransverseStiffenerFlangeWeldRequiredForce()
        {
            return Math.Max(GetTopTransverseStiffenerRequiredTensileForce(), GetTopTransverseStiffenerRequiredCompressiveForce());
        }

        protected double GetTopTransverseStiffenerWebWeldRequiredForce()
        {
            return Math.Max(GetTopTransverseStiffenerRequiredTensileForce(), GetTopTransverseStiffenerRequiredCompressiveForce());
        }

        /// <summary>
        /// Mirrors the top calculation with the bottom flange force and bottom flange local
        /// bending.
        /// </summary>
        protected double GetBottomTransverseStiffenerRequiredTensileForce()
        {
            var requiredForce = GetRightBottomTensionFlangeForce() - GetLesserUnreinforcedBottomTensileDesignStrenghts();
            return Math.Max(requiredForce, 0.0);
        }

        protected double GetBottomTransverseStiffenerRequiredCompressiveForce()
        {
            var requiredForce = Math.Abs(GetRightBottomCompressionFlangeForce()) - GetLesserUnreinforcedBottomCompressiveDesignStrenghts();
            return Math.Max(requiredForce, 0.0);
        }

        protected double GetBottomTransverseStiffenerFlangeWeldRequiredForce()
        {
            return Math.Max(GetBottomTransverseStiffenerRequiredTensileForce(), GetBottomTransverseStiffenerRequiredCompressiveForce());
        }

        protected double GetBottomTransverseStiffenerWebWeldRequiredForce()
        {
            return Math.Max(GetBottomTransverseStiffenerRequiredTensileForce(), GetBottomTransverseStiffenerRequiredCompressiveForce());
        }

        /// <summary>
        /// Yielding on the gross area that the code computes from plate width, corner clip and
        /// thickness, together with the framing system from the design parameters.
        /// </summary>
        protected double? GetTransverseStiffenerTensileStrength()
        {
            var stiffenerInfo = GetStiffenerBasicInfo();
            var area = m_designCode.GetTransverseStiffenerGrossArea(stiffenerInfo.Width, stiffenerInfo.CornerClipWidth,
                                                                    stiffenerInfo.Thickness, 2);
            return m_designCode.StiffenerMemberTensileYielding(stiffenerInfo.MaterialFy, area, m_designParameters.FramingSystem);
        }


        /// <summary>
        /// Plate buckling uses the compressive length, which may be the full clear web depth, and
        /// the width left after the corner clip.
        /// </summary>
        protected double? GetTransverseStiffenerCompressiveStrength()
        {
            var stiffenerInfo = GetStiffenerBasicInfo();
            return m_designCode.PlateCompressiveStrength(stiffenerInfo.Thickness, stiffenerInfo.MaterialFy, stiffenerInfo.MaterialE,
                                                  GetStiffenerLengthForCompressiveCalcs(), GetStiffenerEffectiveWidth(), 2//buckling coefficient
                                                  );
        }


        /// <summary>
        /// The welded flange width is capped at the column flange clear width, so a plate wider
        /// than that gets no weld length beyond it. A specified weld returns null; otherwise the
        /// capacity applies the load-angle factor derived from the member skew.
        /// </summary>
        protected double? GetTransverseStiffenerFlangeWeldStrength()
        {
            var flangeWithWeld = GetStiffenerBasicInfo().Width;
            if (flangeWithWeld > GetColumnFlangeInteriorClearWidth())
                flangeWithWeld = GetColumnFlangeInteriorClearWidth();
            if (GetStiffenerBasicInfo().WeldType == WeldTypeDraw.SpecifiedWeld)
                return null;
            var weldedLength = m_designCode.GetTransverseStiffenerFlangeWeldLength(flangeWithWeld, GetStiffenerBasicInfo().CornerClipLength, GetStiffenerBasicInfo().WeldSize);
            return m_designCode.WeldCapacitySimpleWithLoadAngle(weldedLength, GetStiffenerBasicInfo().WeldFexx,
                                                                GetTransverseStiffenerLoadAngle(), 4, GetStiffenerBasicInfo().WeldD);
        }

        /// <summary>
        /// Weld length comes from the weld-calculation length, corner clip, weld size and the
        /// full-depth flag. Unlike the flange weld, no load-angle factor is applied.
        /// </summary>
        protected double? GetTransverseStiffenerWebWeldStrength()
        {
            if (GetStiffenerBasicInfo().WeldType == WeldTypeDraw.SpecifiedWeld)
                return null;

            var weldedLength = m_designCode.GetTransverseStiffenerWebWeldLength(GetStiffenerLengthForWeldCalcs(), GetStiffenerBasicInfo().CornerClipLength,
                                                                             GetStiffenerBasicInfo().WeldSize, AreFullDepth);

            return m_designCode.WeldCapacitySimple(weldedLength, GetStiffenerBasicInfo().WeldFexx, 4, GetStiffenerBasicInfo().WeldD);
        }
        #endregion

        #region Protected Location Methods
        /// <summary>
        /// Top and bottom strengths share one calculation because a single plate definition serves
        /// both locations; only the demands differ.
        /// </summary>
        protected double? GetTopTransverseStiffenerTensileStrength()
        {
            return GetTransverseStiffenerTensileStrength();
        }

        protected double? GetTopTransverseStiffenerCompressiveStrength()
        {
            return GetTransverseStiffenerCompressiveStrength();
        }

        protected double? GetTopTransverseStiffenerFlangeWeldStrength()
        {
            return GetTransverseStiffenerFlangeWeldStrength();
        }

        protected double? GetTopTransverseStiffenerWebWeldStrength()
        {
            return GetTransverseStiffenerWebWeldStrength();
        }

        protected double? GetBottomTransverseStiffenerTensileStrength()
        {
            return GetTransverseStiffenerTensileStrength();
        }

        protected double? GetBottomTransverseStiffenerCompressiveStrength()
        {
            return GetTransverseStiffenerCompressiveStrength();
        }

        protected double? GetBottomTransverseStiffenerFlangeWeldStrength()
        {
            return GetTransverseStiffenerFlangeWeldStrength();
        }

        protected double? GetBottomTransverseStiffenerWebWeldStrength()
        {
            return GetTransverseStiffenerWebWeldStrength();
        }
        #endregion
        /// <summary>
        /// Stores loads, code, designer, parameters, skew and plate data. Connector, support
        /// section, doubler, opposite-connector and unreinforced values are supplied later through
        /// separate calls.
        /// </summary>
        public StiffenerTransverseDesignerAISC(IDesignLoadsMomentConnectionsOnFlangesAISC columnPanelZoneLoads, 
                            ConnectionDesigner designer,
                            SteelFrameConnectionOptimizer Optimizer ,
                            DesignCode.TDesignCodeAISC designCodeAISC , ConnectionDesignFramework.Joint.DesignParametersAISC designParameters,
                            double memberSkewAngle,
                            RStiffenerTransverseInfo transverseStiffenerInfo)
        {
            m_loads = columnPanelZoneLoads;
            m_designCode = designCodeAISC;
            m_designer = designer;
            m_designParameters = designParameters;
            m_memberSkewAngle = memberSkewAngle;
            m_transverseStiffenerInfo = transverseStiffenerInfo;
        }

        /// <summary>
        /// The connector type decides whether the thickness geometry check runs; thickness and
        /// width feed the minimum plate size limits.
        /// </summary>
        public virtual void AssignConnectorInfo(double Thickness, double Width, SteelFrameConnectionElements.MomentConnectorTypes momentConnectorType)
        {
            m_momentConnectorType = momentConnectorType;            
            m_connectorThickness = Thickness;
            m_connectorWidth = Width;
        }
        /// <summary>
        /// Each call replaces the stored section with a new RBasicISectionInfo.
        /// </summary>
        public void AssignSupportSectionInfo(double Depth, double Bf, double Tf, double Tw)
        {
            m_supportSectionInfo = new RBasicISectionInfo(Depth, Bf, Tf, Tw);
        }

        /// <summary>
        /// Marks the column as doubled; the thickness is then subtracted from the flange clear
        /// width that limits the flange weld length.
        /// </summary>
        public void AssingDoublerThickness(double thickness)
        {
            m_columnHasDoubler = true;
            m_doublerThickness = thickness;
        }

        

        /// <summary>
        /// Evaluated on each read from plate thickness, width, yield stress and corner clip.
        /// </summary>
        public double TransverseStiffenerStrength
        {
            get
            {
                var stiffenerInfo = GetStiffenerBasicInfo();
                return m_designCode.TransverseStiffenerStrength(stiffenerInfo.Thickness, stiffenerInfo.Width,
                stiffenerInfo.MaterialFy, stiffenerInfo.CornerClipWidth, 2);
            }
        }

        /// <summary>
        /// The opposite thickness feeds the minimum thickness limit, and the coincide flag changes
        /// the compressive length when an opposite connection exists.
        /// </summary>
        public virtual void AssignOppositeConnectorData(double OppositeConnectorThickness, bool IsFlangeForcesCoincide)
        {
            m_isFlangeForcesCoincide = IsFlangeForcesCoincide;
            m_oppositeConnectorThickness = OppositeConnectorThickness;
        }
        /// <summary>
        /// Length and width are always checked; thickness is skipped for bolted angle connectors,
        /// and weld size is checked only for demand welds.
        /// </summary>
        public virtual void ReportGeometryTransverseStiffener()
        {
            m_designer.ReportBegin(EParagraphType.GeometryCheck, LanguageReport.TransverseStiffeners);
            try
            {
                m_designer.ReportCheck(LanguageReport.Length, CheckTransverseStiffenerLength, DataType.GeomLength);
                m_designer.ReportCheck(LanguageReport.Width, CheckTransverseStiffenerWidth, DataType.GeomLength);
                if (m_momentConnectorType != SteelFrameConnectionElements.MomentConnectorTypes.BoltedAngle)
                {
                    m_designer.ReportCheck(LanguageReport.Thickness, CheckTransverseStiffenerThickness, DataType.GeomLength);
                }
                if (GetStiffenerBasicInfo().WeldType == WeldTypeDraw.DemandWeld)
                {
                    m_designer.ReportCheck(LanguageReport.WeldSize, CheckTransverseStiffenerWeldSize, IntDataType.WeldD);
                }
            }
            finally
            {
                m_designer.ReportEnd();
            }
        }

        /// <summary>
        /// None, or any value not listed, writes nothing; Both writes the top paragraph before the
        /// bottom one.
        /// </summary>
        public virtual void ReportTransverseStiffenerCapacities()
        {
            switch (m_transverseStiffenerInfo.Location)
            {
                default:
                    break;
                case TransverseStiffenerLocation.None:
                    break;
                case TransverseStiffenerLocation.Top:
                    ReportTopTransverseStiffenerCapacities();
                    break;
                case TransverseStiffenerLocation.Bottom:
                    ReportBottomTransverseStiffenerCapacities();
                    break;
                case TransverseStiffenerLocation.Both:
                    ReportTopTransverseStiffenerCapacities();
                    ReportBottomTransverseStiffenerCapacities();
                    break;
            }
        }

        /// <summary>
        /// These setters supply unreinforced column strengths computed elsewhere, and the getters
        /// return exactly what was set.
        /// </summary>
        public double UnreinforcedRightLocalWebYielding
        {
            get { return m_unreinforcedRightLocalWebYielding; }
            set { m_unreinforcedRightLocalWebYielding = value; }
        }        
        public double UnreinforcedTopFlangeLocalBending
        {
            get { return m_unreinforcedTopFlangeLocalBending; }
            set { m_unreinforcedTopFlangeLocalBending = value; }
        }
        public double UnreinforcedBottomFlangeLocalBending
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
            get { return m_unreinforceRightBottomWebCrippling; }
            set { m_unreinforceRightBottomWebCrippling = value; }
        }

        /// <summary>
        /// True when the maximum buckling force is at or below minus MathEx.ZERO, so that force is
        /// negative beyond the tolerance. Zero or positive values leave buckling out of the
        /// compressive minimum.
        /// </summary>
        private bool IsWebCompressionBucklingApplies()
        {
            return !(m_loads.MaxCompressionBucklingForce() > -MathEx.ZERO);
        }

        #region Public Properties
        /// <summary>
        /// Also decides which length the web weld calculation uses.
        /// </summary>
        public bool AreFullDepth
        {
            get { return m_transverseStiffenerInfo.IsFullDepth; }
        }

        /// <summary>
        /// These properties expose the plate's weld settings without the caller reaching into
        /// BasicPlateInfo.
        /// </summary>
        public WeldTypeDraw TransverseStiffenerWeldType
        {
            get { return m_transverseStiffenerInfo.BasicPlateInfo.WeldType; }
        }
        public double TransverseStiffenerWeldFExx
        {
            get { return m_transverseStiffenerInfo.BasicPlateInfo.WeldFexx; }
        }
        public int TransverseStiffenerWeldD
        {
            get { return m_transverseStiffenerInfo.BasicPlateInfo.WeldD; }
        }
        #endregion
    }
}
