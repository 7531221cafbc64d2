/*
 * Designs and reports a bolted or welded web-plate splice, using the AISC design code object for
 * every strength and limit. The Optimize methods each load a CapacityInfo with capacity and check
 * delegates, then give the optimizer getter and setter lambdas over the mutable nominal properties
 * (BoltsRows, BoltsColumns, WeldSize, PlateLength); the optimizer changes them and the delegates
 * recompute with the new values. Each Report capacity method pairs a Get strength calculation with
 * a required load from m_loads and hands both to the shared ConnectionDesigner. Web-height limits
 * come from the smaller-section depth and k distances, so AssignSmallerSectionDepth must run
 * before any optimization or length check; until then those fields are zero. Report writes the
 * code header and then gives this object and the load table to a DesignTemplate.
 */
using System;

using SteelFrameConnectionElements;
using SteelFrameConnectionElements.Design;
using SteelFrameConnectionElements.Optimization;
using SteelFrameConnectionElements.Plates;
using SteelFrameConnectionElements.Warnings;
using SteelFrameConnectionElements.Definitions.Elements;

using ConnectionDesignFramework;
using ConnectionDesignFramework.Design;
using ConnectionDesignFramework.Joint;
using ConnectionDesignFramework.Reports;

using Bentley.Structural.Units;

using MathExtensions;

using General.Data;
using General.Core;

using SteelConnectionElements.Optimization;

using AISCConnectionDesign.AISC360.DesignCode;
using AISCConnectionDesign.Loads;
using AISCConnectionDesign.Design;
using AISCConnectionDesign.LanguageStrings;
using AISCConnectionDesign.AISC360.Design.WebSplicePlate;

namespace AISCConnectionDesign.AISC360.Design
{
    /// <summary>
    /// Keeps references to inputs supplied by the caller and owns only the nominal parameters
    /// exposed as properties. Every capacity and check reads those properties at call time, so
    /// values the optimizer writes are picked up without any recalculation step.
    /// </summary>
    class WebPlateSpliceDesignAISC: IDesignReport
    {
        //Variables        
        readonly TDesignCodeAISC m_designCode;
        /// <summary>
        /// Source of the required strengths: AmplifiedRup for most plate and web limit states,
        /// AmplifiedForceMagnitude for bolt and weld groups, plus the force angle and the axial
        /// component.
        /// </summary>
        readonly SupportBeamDesignLoadsSinglePlateAISC m_loads;
        readonly ConnectionDesigner m_designer;
        readonly SteelFrameConnectionOptimizer m_optimizer;
        readonly DesignParametersAISC m_designParameters;

        readonly MemberDesignInfo m_member;
        readonly WebPlateDesignInfo m_plate;
        readonly BoltGroupDesignInfo m_bolts;

        readonly JointType m_jointType;

        /// <summary>
        /// Passed unchanged to every ReportCapacity call and exposed through Location.
        /// </summary>
        readonly int m_location;

        readonly RGeometricLimits m_limits;
        /// <summary>
        /// Not used by the design calculations; it is only forwarded to the warnings collector in
        /// CollectWarnings.
        /// </summary>
        readonly GetBooleanDelegate m_connectorFitInBeamCheck;

        /// <summary>
        /// Set only by AssignSmallerSectionDepth and zero before that call;
        /// GetAvailableBeamWebHeight reads all three values.
        /// </summary>
        double m_smallerSectionDepth;
        double m_smallerSectionKTop;
        double m_smallerSectionKBottom;

        /// <summary>
        /// Only stores references and computes nothing. The nominal properties start at their
        /// defaults (zero), so PlateThickness and the bolt or weld parameters must be assigned
        /// before any capacity is evaluated.
        /// </summary>
        public WebPlateSpliceDesignAISC(SupportBeamDesignLoadsSinglePlateAISC loads, ConnectionDesigner designer,
            SteelFrameConnectionOptimizer optimizer, TDesignCodeAISC designCode, DesignParametersAISC designParameters,
            BoltGroupDesignInfo bolts, WebPlateDesignInfo plate, MemberDesignInfo member, GetBooleanDelegate fitInBeamMethod,
            RGeometricLimits limits, int location, JointType jointType)
        {
            m_loads = loads;
            m_designer = designer;
            m_optimizer = optimizer;
            m_designCode = designCode;
            m_designParameters = designParameters;
            m_bolts = bolts;
            m_plate = plate;
            m_member = member;
            m_jointType = jointType;
            m_location = location;
            m_limits = limits;
            m_jointType = jointType;
            m_connectorFitInBeamCheck = fitInBeamMethod;
        }


        /// <summary>
        /// Adds capacities to capacity procedure for plate thickness optimization
        /// </summary>
        public void AddCapacitiesForPlateThicknessOptimization(CapacityInfo procedures)
        {
            // These five plate limit states set the plate thickness. For a welded plate, the Get
            // methods behind shear rupture, block shear and flexural rupture return null.
            procedures.AddCapacity(ReportShearPlateShearYielding);
            procedures.AddCapacity(ReportShearPlateShearRupture);
            procedures.AddCapacity(ReportShearPlateBlockShearRupture);
            procedures.AddCapacity(ReportShearPlateShearFlexuralYielding);
            procedures.AddCapacity(ReportShearPlateShearFlexuralRupture);
        }

        /// <summary>
        /// Adds checks to capacity procedure for plate thickness optimization
        /// </summary>
        public void AddChecksForPlateThicknessOptimization(CapacityInfo procedures)
        {
        }

        /// <summary>
        /// Optimize bolt columns 
        /// </summary>
        public void OptimizeBoltColumns()
        {
            // Column optimization applies to bolted plates only.
            if (m_plate.ConnectionType != ConnectionTypes.Bolted) return;

            CapacityInfo capInfo = new CapacityInfo();
            capInfo.Reset();
            // Bolt shear, plate bearing and web bearing all depend on the column count, so each
            // candidate count is judged by these three.
            capInfo.AddCapacity(ReportShearPlateBoltCapacity);
            capInfo.AddCapacity(ReportShearPlateBearingCapacity);
            capInfo.AddCapacity(ReportMemberWebBearingCapacity);

            // Uses the row optimizer with a column getter and setter. The validity predicate
            // allows fewer than 5 columns, and the null update delegate means no callback runs
            // between steps.
            m_optimizer.OptimizeNRowBolts(null, () => { return BoltsColumns; }, value => { BoltsColumns = value; },
                () => { return BoltsColumns < 5; }, capInfo);
        }

        /// <summary>
        /// Optimizes the number of bolt rows
        /// </summary>
        public void OptimizeBoltRows(UpdateDataDelegate update)
        {
            if (m_plate.ConnectionType != ConnectionTypes.Bolted) return;

            CapacityInfo capInfo = new CapacityInfo();
            capInfo.Reset();
            // The length check keeps the bolted plate inside the available web height, and the
            // integer check keeps the row count within its minimum and maximum.
            capInfo.AddCheck(CheckPlateLength);
            capInfo.AddCheckInteger(CheckBoltRowsNumber);
            capInfo.AddCapacity(ReportShearPlateBoltCapacity);
            capInfo.AddCapacity(ReportShearPlateBearingCapacity);
            capInfo.AddCapacity(ReportMemberWebBearingCapacity);

            // The predicate recomputes the maximum row count from the current geometry on each
            // evaluation and always rejects single-row layouts.
            m_optimizer.OptimizeNRowBolts(update, () => { return BoltsRows; }, value => { BoltsRows = value; },
                () => { return (BoltsRows <= GetMaximumNumberOfBoltRows() && BoltsRows > 1); }, capInfo);
        }
      

        /// <summary>
        /// Optimizes the fillet weld size to reach high capacity ratios
        /// </summary>
        public void OptimizeWeldSize()
        {
            if (m_plate.ConnectionType != ConnectionTypes.Welded) return;

            // Candidate fillet sizes run from 3/16 to 14/16 in, in sixteenth steps and ascending
            // order. They are plain inch numbers until the setter lambda converts them.
            double[] weldsSizes = new double[] { 3d/16d, 4d/16d, 5d/16d, 6d/16d, 7d/16d, 8d/16d, 
                                                9d/16d, 10d/16d, 11d/16d, 12d/16d, 13d/16d, 14d/16d};

            CapacityInfo capInfo = new CapacityInfo();
            capInfo.Reset();
            // CheckWeldD bounds the size code by limits derived from PlateThickness, so the
            // thickness must already be set.
            capInfo.AddCheckInteger(CheckWeldD);
            capInfo.AddCapacity(ReportShearPlateMemberWeldCapacity);

            // Each candidate is multiplied by the inch unit before it is stored. For example, 5/16
            // becomes 0.3125 in in the global length unit, and WeldD then follows from it.
            m_optimizer.OptimizeEnumerator<double>(null, value => { WeldSize = value*GlobalUnitSystem.Length.In; },
                                                   weldsSizes.GetEnumerator(), capInfo);
        }


        /// <summary>
        /// Optimize connector length
        /// </summary>
        public void OptimizeWeldLength(UpdateDataDelegate update)
        {
            // Length optimization applies to welded plates only; bolted plate length follows from
            // the row count.
            if (m_plate.ConnectionType != ConnectionTypes.Welded) return;

            CapacityInfo capInfo = new CapacityInfo();
            capInfo.Reset();
            capInfo.AddCheck(CheckPlateLength);
            // Besides the plate-length check, the only capacity that decides the welded length is
            // web rupture at the welds.
            capInfo.AddCapacity(ReportMemberWebRuptureStrengthAtWelds);

            // The search range is limited by the available web height and by
            // GetMinimumPlateLength, which for welded plates is a quarter of the member depth. The
            // last argument is 0.5 in.
            DimensionInfo heightInfo = new DimensionInfo("Lw", GetAvailableBeamWebHeight(), GetMinimumPlateLength(),
                                                                        0.5 * GlobalUnitSystem.Length.In);

            // The optimizer reads and writes PlateLength directly, which changes every capacity
            // that uses the plate length.
            m_optimizer.OptimizeDimension(update, () => { return PlateLength; }, value => { PlateLength = value; }, capInfo, heightInfo);
        }

        /// <summary>
        /// Assigns the dimensions of the smaller section of the splice
        /// </summary>
        public void AssignSmallerSectionDepth(double smallerSectionDepth, double smallerSectionKTop, double smallerSectionKBottom)
        {
            // Must be called before OptimizeBoltRows, OptimizeWeldLength or any report that checks
            // plate length, because those reach GetAvailableBeamWebHeight.
            m_smallerSectionDepth = smallerSectionDepth;
            m_smallerSectionKTop = smallerSectionKTop;
            m_smallerSectionKBottom = smallerSectionKBottom;
        }

        #region NOMINAL CAPACITIES
        RCapacity ReportShearPlateBoltCapacity()
        {
            // Bolt group shear is checked against the resultant force magnitude, while most plate
            // limit states are checked against AmplifiedRup.
            return m_designer.ReportCapacity(GetShearPlateBoltCapacity, m_loads.AmplifiedForceMagnitude, 113, m_location);
        }

        RCapacity ReportShearPlateBearingCapacity()
        {
            return m_designer.ReportCapacity(GetShearPlateBearingCapacity, m_loads.AmplifiedRup, 108, m_location);
        }

        RCapacity ReportShearPlateShearYielding()
        {
            return m_designer.ReportCapacity(GetShearPlateShearYielding, m_loads.AmplifiedRup, 118, m_location);
        }

        RCapacity ReportShearPlateShearRupture()
        {
            return m_designer.ReportCapacity(GetShearPlateShearRupture, m_loads.AmplifiedRup, 117, m_location);
        }

        RCapacity ReportShearPlateBlockShearRupture()
        {
            return m_designer.ReportCapacity(GetShearPlateBlockShearRupture, m_loads.AmplifiedRup, 110, m_location);
        }

        RCapacity ReportShearPlateShearFlexuralRupture()
        {
            return m_designer.ReportCapacity(GetShearPlateShearFlexuralRupture, m_loads.AmplifiedRup, 115, m_location);
        }

        RCapacity ReportShearPlateShearFlexuralYielding()
        {
            return m_designer.ReportCapacity(GetShearPlateShearFlexuralYielding, m_loads.AmplifiedRup, 116, m_location);
        }

        RCapacity ReportShearPlateMemberWeldCapacity()
        {
            // Like bolt shear, the weld group is checked against the resultant magnitude.
            return m_designer.ReportCapacity(GetShearPlateMemberWeldCapacity, m_loads.AmplifiedForceMagnitude, 122, m_location);
        }

        RCapacity ReportMemberWebBearingCapacity()
        {
            return m_designer.ReportCapacity(GetMemberWebBearingCapacity, m_loads.AmplifiedRup, 31, m_location);
        }

        RCapacity ReportMemberWebShearYielding()
        {
            return m_designer.ReportCapacity(GetMemberWebShearYielding, m_loads.AmplifiedRup, 47, m_location);
        }

        RCapacity ReportMemberWebShearRupture()
        {
            return m_designer.ReportCapacity(GetMemberWebShearRupture, m_loads.AmplifiedRup, 46, m_location);
        }

        RCapacity ReportMemberWebRuptureStrengthAtWelds()
        {
            // The required value here is not a load component. It is computed by
            // GetMemberWebRuptureRequiredStrengthAtWelds from the weld demand.
            return m_designer.ReportCapacity(GetMemberWebRuptureStrengthAtWelds, GetMemberWebRuptureRequiredStrengthAtWelds, 45, m_location);
        }
        #endregion

        #region Info
        string GetMemberSideReportTitle()
        {
            // Column splices get the column heading in the report; all other joint types get the
            // beam heading.
            return IsColumnSplice() ? LanguageReport.Column : LanguageReport.Beam;
        }

        bool IsColumnSplice()
        {
            return m_jointType == JointType.ColumnSplice;
        }

        bool HasTopCope()
        {
            return false;
        }

        bool HasBottomCope()
        {
            return false;
        }

        bool IsBearingTypeColumnSplice()
        {
            return IsColumnSplice() && !(m_member.Gap.IsGreaterThan(TDesignCodeAISC.ToleranceForLengths()));
        }

        int GetConnectorNumber()
        {
            // The count of plates is passed to the plate strength formulas and also switches the
            // per-plate weld demand.
            return m_plate.DoublePlate ? 2 : 1;
        }

        public double GetHorizontalFilletLength()
        {
            // Only the VC arrangement has horizontal fillet legs, each WidthToEdge minus
            // WeldSetback long, for example 4 in − 0.5 in = 3.5 in. The same value is passed for
            // both the top and bottom legs.
            return (m_plate.WeldArrangementType == FilletArrangeType.VC) ? m_plate.WidthToEdge - m_plate.WeldSetback : 0;
        }

        double GetCalculatedBoltedPlateLength(int rows, double topLev, double bottomLev)
        {
            // The end edge distances plus the spacings between rows. For example, 3 rows with 1.5
            // in edges and 3 in spacing give 1.5 + 1.5 + 2 × 3 = 9 in.
            return topLev + bottomLev + (rows - 1) * m_bolts.LongitudinalSpacing;
        }
       
        public double GetPlateWidth()
        {
            // Bolted width is the outer edge distance, plus the spacings between columns, plus the
            // edge distance toward the splice centre. For example, 2 columns give 1.5 + 1 × 3 +
            // 1.5 = 6 in. Welded plates use WidthToEdge.
            return m_plate.ConnectionType == ConnectionTypes.Bolted ? m_plate.HorizontalEdgeDistance +
               (BoltsColumns - 1) * m_bolts.TransverseSpacing + m_bolts.LongitudinalEdgeDistanceTowardsSpliceCentre : m_plate.WidthToEdge;
        }
     
        double GetAvailableBeamWebHeight()
        {
            // Top-located plates lose the top offset and the top k distance, for example 18 − 3 −
            // 1.25 = 13.75 in. Centered and two-thirds plates take the design code's maximum
            // length for the section with zero for the last two arguments. Any other position
            // throws.
            switch (m_plate.ConnectionPosition)
            {
                case ConnectionPosition.TopLocated:
                    return m_smallerSectionDepth - m_plate.DistanceBeamTopEdge - m_smallerSectionKTop;
                case ConnectionPosition.CenterLocated:
                case ConnectionPosition.TwoThirds:
                    return m_designCode.GetShearPlateMaximumLengthDueMember(m_smallerSectionDepth, m_smallerSectionKTop, m_smallerSectionKBottom, 0, 0);
                default:
                    throw new ArgumentException("Unknown connection position");
            }
        }

        int GetMaximumNumberOfBoltRows()
        {
            // Turns ReferencesStorage off while the helper calls below run, and restores the
            // previous setting in finally even if a call throws.
            bool referencesEnabled = ReferencesStorage.Enabled;
            try
            {
                ReferencesStorage.Enabled = false;

                // Fits as many spacings as the clear height allows. For example, (13.75 − 1.5 −
                // 1.5) / 3 = 3.58 truncates to 3, giving 4 rows and a plate length of 12 in.
                int rows1 = MathEx.Trunc((GetAvailableBeamWebHeight() - m_plate.VerticalTopEdgeDistance - m_plate.VerticalBottomEdgeDistance) / m_bolts.LongitudinalSpacing) + 1;

                // Drops one row if the layout would still exceed the plate-length limit, which is
                // the available web height.
                if (GetCalculatedBoltedPlateLength(rows1,m_plate.VerticalTopEdgeDistance,m_plate.VerticalBottomEdgeDistance).IsGreaterThan(CheckPlateLength().MaxValue.Value)) rows1--;

                // Never reports fewer than 2, so the maximum can never fall below
                // GetMinimumNumberOfBoltRows.
                return Math.Max(2, rows1);
            }
            finally
            {
                ReferencesStorage.Enabled = referencesEnabled;
            }
        }

        int GetMinimumNumberOfBoltRows()
        {
            return 2;
        }
        
        double GetMinimumPlateLength()
        { 
            // Bolted plates take the length of a two-row layout. Welded plates take a quarter of
            // the member depth, for example 0.25 × 20 = 5 in.
            return m_plate.ConnectionType == ConnectionTypes.Bolted ? 
                GetCalculatedBoltedPlateLength(GetMinimumNumberOfBoltRows(),m_plate.VerticalTopEdgeDistance,m_plate.VerticalBottomEdgeDistance) : 0.25 * m_member.Depth;
        }

        double GetMemberTransversalEdgeDistance()
        {
            return m_bolts.LongitudinalEdgeDistanceTowardsSpliceCentre;
        }
        #endregion

        #region  Performance
        Double? GetShearPlateBoltCapacity()
        {         
            // A null strength marks the limit state as not applicable to a welded plate.
            if (m_plate.ConnectionType == ConnectionTypes.Welded) return null;

            // The bolt count comes from BoltsRows × BoltsColumns as the optimizer currently has
            // them. Eccentricity is the user value, not the Eccentricity property.
            return m_designCode.BoltGroupShearWithReductionFactor(m_bolts.Bolt, m_plate.HoleType, m_member.HoleType,
                       m_plate.SlotDirection, BoltsRows, BoltsColumns, m_bolts.TransverseSpacing, m_bolts.LongitudinalSpacing,
                                     m_loads.AmplifiedForceAngle(), UserEccentricity, GetConnectorNumber(), 1, true);
        }

        Double? GetShearPlateBearingCapacity()
        {
            if (m_plate.ConnectionType == ConnectionTypes.Welded) return null;

            // The bolt-group coefficient is computed from the plate's hole type and slot direction
            // and then scales the bearing strength below.
            double c = m_designCode.GetBoltGroupCFactor(m_bolts.Bolt, BoltsRows, BoltsColumns, m_bolts.TransverseSpacing,
                                   m_bolts.LongitudinalSpacing, m_plate.HoleType, m_plate.SlotDirection, m_loads.AmplifiedForceAngle(), UserEccentricity);

            // With no axial load, the vertical-force bearing formula is used; any axial load
            // beyond MathEx.ZERO switches to the general eccentric bearing formula. Both use the
            // plate's top edge distance, thickness and Fu.
            return Math.Abs(m_loads.AmplifiedAxial()) < MathEx.ZERO ?
                 m_designCode.EccentricBearingVerticalForce(m_bolts.Bolt , m_plate.HoleType, m_plate.SlotDirection, 
                     m_plate.ConnectionType, m_designParameters.HoleDeformation, BoltsRows, BoltsColumns, m_plate.VerticalTopEdgeDistance, 
                         m_bolts.LongitudinalSpacing, PlateThickness, m_plate.Fu, GetConnectorNumber(), c) :
                 m_designCode.EccentricBearing(m_bolts.Bolt, m_plate.HoleType, m_plate.SlotDirection, m_plate.VerticalTopEdgeDistance,
                                m_bolts.LongitudinalSpacing, PlateThickness, m_plate.Fu, BoltsRows, BoltsColumns, m_designParameters.HoleDeformation, GetConnectorNumber(), c);
        }

        Double? GetShearPlateShearYielding()
        {
            // Computed for both bolted and welded plates, over the full plate length.
            return m_designCode.ShearYielding(m_plate.Fy, PlateThickness, PlateLength, GetConnectorNumber());
        }

        Double? GetShearPlateShearRupture()
        {
            if (m_plate.ConnectionType == ConnectionTypes.Welded) return null;

            // The plate width is recomputed from the current column count so that net-section
            // rupture reflects the current layout.
            double plateWidth = GetPlateWidth();
           
            return m_designCode.ShearRupture(m_plate.ConnectionType, m_bolts.Bolt, m_plate.HoleType,
                    m_plate.SlotDirection, PlateLength, plateWidth, PlateThickness, m_plate.Fu, BoltsColumns, BoltsRows, GetConnectorNumber());
        }

        Double? GetShearPlateBlockShearRupture()
        {
            if (m_plate.ConnectionType == ConnectionTypes.Welded) return null;

            double Agv, Anv, Ant, Ubs;
            // The code object fills in the gross and net shear areas, the net tension area and the
            // tension stress factor, which are then combined with the plate's Fu and Fy.
            m_designCode.CalculateBlockShearRuptureParameters(BoltsColumns, BoltsRows, PlateThickness,
                m_plate.HorizontalEdgeDistance, m_plate.VerticalTopEdgeDistance, m_bolts.LongitudinalSpacing,
                m_bolts.TransverseSpacing, m_bolts.Diameter, m_plate.HoleType, m_plate.SlotDirection,
                out Agv, out Anv, out Ant, out Ubs);

            return m_designCode.BlockShearRupture(Agv, Anv, Ant, Ubs, m_plate.Fu, m_plate.Fy, GetConnectorNumber());
        }

        Double? GetShearPlateShearFlexuralRupture()
        {
            if (m_plate.ConnectionType == ConnectionTypes.Welded) return null;

            // Uses UserFlexuralEccentricity, which is separate from the shear eccentricity used
            // for the bolt and weld groups.
            return m_designCode.ShearFlexuralRuptureAtPlate(m_plate.ConnectionType, m_plate.Fu,
                            m_bolts.Diameter, m_plate.HoleType, m_plate.SlotDirection, PlateThickness,
                                PlateLength, m_bolts.LongitudinalSpacing, BoltsRows, UserFlexuralEccentricity, GetConnectorNumber());
        }

        Double? GetShearPlateShearFlexuralYielding()
        {            
            // Computed for both connection types, from the gross plate section and the flexural
            // eccentricity.
            return m_designCode.ShearFlexuralYielding(PlateThickness, PlateLength,
                m_plate.Fy, UserFlexuralEccentricity, GetConnectorNumber());
        }

        Double? GetShearPlateMemberWeldCapacity()
        {
            if (m_plate.ConnectionType != ConnectionTypes.Welded) return null;

            // The weld group is the vertical fillet along PlateLength plus the two horizontal
            // legs, with WeldD as the size code.
            return m_designCode.WeldGroupShear(m_plate.WeldArrangementType, WeldD, m_plate.Weld, PlateLength, GetHorizontalFilletLength(), GetHorizontalFilletLength(),
                                                   m_loads.AmplifiedForceAngle(), UserEccentricity, GetConnectorNumber());
        }

        protected Double? GetMemberWebBearingCapacity()
        {
            if (m_plate.ConnectionType == ConnectionTypes.Welded) return null;

            // The web-side coefficient uses the member's hole type and slot direction instead of
            // the plate's.
            double c = m_designCode.GetBoltGroupCFactor(m_bolts.Bolt, BoltsRows, BoltsColumns, m_bolts.TransverseSpacing,
                                                     m_bolts.LongitudinalSpacing, m_member.HoleType, m_member.SlotDirection, m_loads.AmplifiedForceAngle(), UserEccentricity);

            // Mirrors the plate bearing calculation but uses the web thickness Tw, the member Fu
            // and the member's vertical edge distance. The connector count is fixed at 1 because
            // there is a single web.
            return Math.Abs(m_loads.AmplifiedAxial()) < MathEx.ZERO ? m_designCode.EccentricBearingVerticalForce(m_bolts.Bolt, m_member.HoleType, m_member.SlotDirection, 
                                                     m_plate.ConnectionType, m_designParameters.HoleDeformation, BoltsRows, BoltsColumns, m_member.VerticalEdgeDistance, m_bolts.LongitudinalSpacing,
                                                     m_member.Tw, m_member.Fu, 1, c) :
                                                 m_designCode.EccentricBearing(m_bolts.Bolt, m_member.HoleType, m_member.SlotDirection, m_member.VerticalEdgeDistance, 
                                                     m_bolts.LongitudinalSpacing, m_member.Tw, m_member.Fu, BoltsRows, BoltsColumns, m_designParameters.HoleDeformation, 1, c);
        }

        Double? GetMemberWebShearYielding()
        {

            // Gross shear yielding over the full member depth; no connection type is excluded.
            return m_designCode.ShearYielding(m_member.Fy, m_member.Tw, m_member.Depth);
        }

        Double? GetMemberWebShearRupture()
        {
            if (HasTopCope() || HasBottomCope())
            {
                return m_designCode.ShearRupture(m_plate.ConnectionType, m_bolts.Bolt, m_member.HoleType,
                        m_member.SlotDirection, m_member.Depth, 0, m_member.Tw, m_member.Fu, BoltsColumns, BoltsRows, 1);
            }

            return null;
        }

        Double? GetMemberWebRuptureStrengthAtWelds()
        {
            if (m_plate.ConnectionType != ConnectionTypes.Welded) return null;

            // Available rupture strength of the web material at the weld, from Fu and Tw only.
            return m_designCode.ConnectingElementRuptureAvailableStrengthAtWelds(m_member.Fu, m_member.Tw);
        }

        double GetMemberWebRuptureRequiredStrengthAtWelds()
        {
            // With a double plate each weld carries half the resultant, for example 40 kip becomes
            // 20 kip per plate, before the required weld size is found.
            double minimumRequiredWeldLength = m_designCode.GetMinimumRequiredWeldSize(m_plate.Weld, m_plate.WeldArrangementType, PlateLength, GetHorizontalFilletLength(), GetHorizontalFilletLength(),
                                                                        m_loads.AmplifiedForceMagnitude() / (m_plate.DoublePlate ? 2 : 1), m_loads.AmplifiedForceAngle(), UserEccentricity);


            // Converts that weld size into the required web rupture strength, passing the
            // double-plate flag again.
            return m_designCode.ConnectingElementRuptureRequiredStrengthAtWelds(m_plate.Weld.Fexx,
                minimumRequiredWeldLength, 1, m_plate.DoublePlate);
        }
       
        #endregion

        #region Constrains / Checks
        SmallDimensionCheckConstrains CheckPlateTransversalEdgeDistance()
        {
            // The constraint is value, minimum and maximum. A null maximum leaves the edge
            // distance bounded only from below.
            return new SmallDimensionCheckConstrains(m_plate.HorizontalEdgeDistance,
                m_designCode.GetMinLeH(m_bolts.Diameter,  m_designParameters.ShearedEdges, m_plate.SlotDirection, m_plate.HoleType), null); 
        }

        protected SmallDimensionCheckConstrains CheckPlateLongitudinalEdgeDistance()
        {
            return new SmallDimensionCheckConstrains(m_plate.VerticalTopEdgeDistance,
                m_designCode.GetMinLeV(m_bolts.Diameter, m_designParameters.ShearedEdges, m_plate.SlotDirection, m_plate.HoleType), null);
        }
     
        SmallDimensionCheckConstrains CheckMemberWebTransverseInternalEdgeDistance()
        {
            // On the member side, the edge distance checked is the one toward the splice centre,
            // with the member's hole type.
            return new SmallDimensionCheckConstrains(GetMemberTransversalEdgeDistance(),
                m_designCode.GetMinLeH(m_bolts.Diameter, m_designParameters.ShearedEdges, m_member.SlotDirection, m_member.HoleType), null);
        }     

        SmallDimensionCheckConstrains CheckPlateLength()
        {
            // No lower bound is set here. The upper bound is the available web height, which needs
            // AssignSmallerSectionDepth to have run.
            return new SmallDimensionCheckConstrains(PlateLength, null, GetAvailableBeamWebHeight());
        }
     
        IntegerCheckConstrains CheckWeldD()
        {
            // The fillet size code must lie between the minimum and maximum that the code allows
            // for PlateThickness.
            return new IntegerCheckConstrains(WeldD, m_designCode.MinimumDofFilletWelds(PlateThickness), m_designCode.MaximumDofFilletWelds(PlateThickness));
        }       

        IntegerCheckConstrains CheckBoltRowsNumber()
        {
            return new IntegerCheckConstrains(BoltsRows, GetMinimumNumberOfBoltRows(), GetMaximumNumberOfBoltRows());
        }

        SmallDimensionCheckConstrains CheckBoltSpacing(double spacing, double thickness1, double thickness2)
        {
            // The lower bound is the recommended spacing for the bolt diameter. The upper bound
            // depends on corrosion exposure and the thinner of the two connected plies.
            return new SmallDimensionCheckConstrains(spacing, m_designCode.GetRecommendedSpacing(m_bolts.Diameter), 
                      m_designCode.GetMaximumBoltSpacing(m_designParameters.IsCorrosionExposed, Math.Min(thickness1, thickness2)));
        }

        SmallDimensionCheckConstrains CheckBoltsLongitudinalSpacing()
        {
            return CheckBoltSpacing(m_bolts.LongitudinalSpacing, PlateThickness, m_member.Tw);
        }

        SmallDimensionCheckConstrains CheckBoltsTransverseSpacing()
        {
            return CheckBoltSpacing(m_bolts.TransverseSpacing, PlateThickness, m_member.Tw);
        }
        #endregion

        private void ReportGeometryConnector()
        {
            // Begin and end are paired in try/finally so the report paragraph is closed even if a
            // check throws.
            m_designer.ReportBegin(EParagraphType.GeometryCheck, LanguageReport.ShearPlate);
           
            try 
            {                
                m_designer.ReportCheck(LanguageReport.Length, CheckPlateLength, General.Core.DataType.Distance);

                if (!m_plate.IsWelded)
                {
                    m_designer.ReportCheck(LanguageReport.LongitudinalEdgeDistance, CheckPlateLongitudinalEdgeDistance, General.Core.DataType.Distance);
                    m_designer.ReportCheck(LanguageReport.TransversalEdgeDistance, CheckPlateTransversalEdgeDistance, General.Core.DataType.Distance);

                    m_designer.ReportCheck(LanguageReport.LongitudinalBoltSpacing, CheckBoltsLongitudinalSpacing, General.Core.DataType.Distance);

                    // Transverse spacing exists only when there is more than one column.
                    if (BoltsColumns > 1)
                    {
                        m_designer.ReportCheck(LanguageReport.TransversalBoltSpacing, CheckBoltsTransverseSpacing, General.Core.DataType.Distance);
                    }
                }                 
            }
            finally
            {
                m_designer.ReportEnd();
            }
        }

        private void ReportGeometryMemberSide()
        {         
            m_designer.ReportBegin(EParagraphType.GeometryCheck, GetMemberSideReportTitle());
          
            try
            {
                // Bolted splices check the web edge distance; welded splices check the fillet size
                // instead.
                if (!m_plate.IsWelded)
                {                  
                    m_designer.ReportCheck(LanguageReport.TransversalEdgeDistance, CheckMemberWebTransverseInternalEdgeDistance, General.Core.DataType.Distance);
                }

                if (m_plate.IsWelded)
                {                  
                    m_designer.ReportCheck(LanguageReport.WeldSize, CheckWeldD);
                }
            }
            finally
            {
                m_designer.ReportEnd();
            }
        }

        private void ReportBeamSideCapacities()
        {
            m_designer.ReportBegin(EParagraphType.DesignCapacity, GetMemberSideReportTitle());
      
            try 
            {               
                // Bolted and welded splices report different web limit states; shear yielding
                // appears in both.
                if (m_plate.ConnectionType == ConnectionTypes.Bolted)
                {                    
                    ReportMemberWebBearingCapacity();
                    ReportMemberWebShearYielding();
                    ReportMemberWebShearRupture();
                }
                else
                {                   
                    ReportMemberWebRuptureStrengthAtWelds();
                    ReportMemberWebShearYielding();
                }
            }
            finally
            {
                m_designer.ReportEnd();
            }
        }

        private void ReportConnectorBeamSideCapacities()
        {
            m_designer.ReportBegin(EParagraphType.DesignCapacity, LanguageReport.ShearPlate);
          
            try 
            {
                // Bolted plates report all seven plate limit states. Welded plates report only the
                // three that do not return null for welds.
                if (m_plate.ConnectionType == ConnectionTypes.Bolted)
                {                 
                    ReportShearPlateBoltCapacity();
                    ReportShearPlateBearingCapacity();
                    ReportShearPlateShearYielding();
                    ReportShearPlateShearRupture();
                    ReportShearPlateBlockShearRupture();
                    ReportShearPlateShearFlexuralRupture();
                    ReportShearPlateShearFlexuralYielding();
                }
                else
                {                   
                    ReportShearPlateMemberWeldCapacity();
                    ReportShearPlateShearYielding();
                    ReportShearPlateShearFlexuralYielding();                    
                }
            }
            finally
            {
                m_designer.ReportEnd();
            }
        }
       
        /// <summary>
        /// Plate checks are reported before the member-side checks.
        /// </summary>
        public void ReportGeometry()
        {          
            ReportGeometryConnector();
            ReportGeometryMemberSide();
        }

        public void ReportCapacities()
        {            
            // Plate capacities are reported first, then the member web capacities.
            ReportConnectorBeamSideCapacities();
            ReportBeamSideCapacities();
        }

        public void CollectWarnings()
        {
            // The warnings collector receives this object, the current plate thickness and the
            // code's slot-adequacy method.
            SupportBeamWarnings2 warnings = new SupportBeamWarnings2(this, m_designer, m_loads, null, m_connectorFitInBeamCheck, m_limits, m_jointType, PlateThickness,
                                                    m_designCode.GetSlotsAdequateHoleType, m_plate.ConnectionType);

            // Slot and hole adequacy is evaluated for the connector position only, and pretension
            // comes from the bolt definition.
            warnings.AddInfoForSlotsHoleAdequacy(m_plate.ConnectionType, m_plate.HoleType, m_plate.SlotDirection, m_bolts.Bolt.IsPreStressed, PositionType.Connector);
            warnings.AddHoleSlotsAdecuacyWarnings();
            warnings.AddCompatibilityWarnings();
        }
                        
        public void CollectNotes()
        {
        }

        public void Report()
        {
            // The code description and a blank line are written even when no loads exist.
            m_designer.ReportText(String.Format("\t{0}: {1}", LanguageReport.DesignCode, m_designCode.Description));
            m_designer.ReportText(string.Empty);

            // Without loads only the header is written, because the template needs the load data
            // table.
            if (m_loads == null) return;

            new DesignTemplate(m_designer, this, new EquationNomenclature(), m_loads.DataTable).Report();            
        }

        /// <summary>
        /// Location
        /// </summary>
        public int Location
        {
            get { return m_location; }
        }

        /// <summary>
        /// Use user eccentricity
        /// </summary>
        public Boolean UseUserEccentricity
        {
            get;set;
        }

        /// <summary>
        /// User eccentricity
        /// </summary>
        public double UserEccentricity
        {
            get;
            set;
        }

        /// <summary>
        /// User flexural eccentricity
        /// </summary>
        public double UserFlexuralEccentricity
        {
            get;
            set;
        }
        
        /// <summary>
        /// Eccentricity
        /// </summary>
        public double Eccentricity
        {
            get
            {
                // Bolted: edge distance toward the centre, plus half the group width, plus half
                // the gap. For example, 1.5 + (3 − 1) × 3 / 2 + 0.5 / 2 = 4.75 in. The capacities
                // here use UserEccentricity rather than this value.
                if (m_plate.ConnectionType == ConnectionTypes.Bolted) return m_bolts.LongitudinalEdgeDistanceTowardsSpliceCentre + ((BoltsColumns - 1) * m_bolts.TransverseSpacing / 2) + m_member.Gap / 2;

                // Welded: distance from the plate's far edge to the weld group centroid, plus half
                // the gap. The centroid is taken at 90 degrees and uses the same horizontal leg
                // length top and bottom.
                return GetPlateWidth() - m_designCode.WeldGroupXGravCenter(m_plate.Weld.Fexx, WeldD, PlateLength, GetHorizontalFilletLength(), GetHorizontalFilletLength(), 90) + m_member.Gap / 2;
            }
        }
        
        #region Nominal parameters
        /// <summary>
        /// Plate thickness
        /// </summary>
        public double PlateThickness
        {
            get;
            set;
        }

        /// <summary>
        /// BoltsRows
        /// </summary>
        public int BoltsRows
        {
            // Written by OptimizeBoltRows through its setter lambda; it must stay at 2 or more for
            // the row checks to pass.
            get;
            set;
        }

        /// <summary>
        /// BoltsColumns
        /// </summary>
        public int BoltsColumns
        {
            // Written by OptimizeBoltColumns; the optimizer's predicate keeps it below 5.
            get;
            set;
        }

        /// <summary>
        /// PlateLength
        /// </summary>
        public double PlateLength
        {
            // Drives shear yielding and rupture; for welded plates it is written by
            // OptimizeWeldLength.
            get;
            set;
        }

        /// <summary>
        /// Weld size
        /// </summary>
        public double WeldSize
        {
            // Stored as a length in the global unit system; OptimizeWeldSize assigns it from inch
            // fractions.
            get;
            set;
        }
        
        /// <summary>
        /// Weld size code of the fillet weld
        /// </summary>
        public int WeldD
        {
            // Recomputed from WeldSize on every read, so a size written by the optimizer is seen
            // at once by CheckWeldD and the weld capacities.
            get { return WeldTools.WeldSizeToWeldD(WeldSize); }
        }
        #endregion
    }
}
