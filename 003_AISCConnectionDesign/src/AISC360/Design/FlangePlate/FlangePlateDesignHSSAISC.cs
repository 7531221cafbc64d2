/*
 * Runs AISC flange-plate moment connection checks for beams framing into a rectangular HSS
 * support, adapting the shared flange-plate base to HSS geometry. The support's width and depth
 * come from the two HSS dimensions, swapped depending on whether the beam frames to the major or
 * minor face. These values feed the Whitmore section, first-bolt width, compression length and
 * weld length overrides that the base class calls. Each support-side check pairs a capacity method
 * with a demand method and hands both to the connection designer with the joint location. The
 * report overrides open a designer paragraph, run their checks in a fixed order, and close the
 * paragraph even when a check throws.
 */
using SteelFrameConnectionElements;
using System;
using System.Linq;
using AISCConnectionDesign.AISC360.DesignCode;
using AISCConnectionDesign.Loads;
using ConnectionDesignFramework.Design;
using ConnectionDesignFramework;
using AISCConnectionDesign.LanguageStrings;
using SteelFrameConnectionElements.Definitions.Elements;
using SteelFrameConnectionElements.Optimization;
using ConnectionDesignFramework.Joint;
using static MathExtensions.XYZ.MathXYZ;

namespace AISCConnectionDesign.AISC360.Design.FlangePlate
{
    // These checks are based at the time in the AISC 360-16 Steel Design guide 29
    public class FlangePlateDesignHSSAISC : FlangePlateDesignBaseAISC
    {
        /// <summary>
        /// The constructor hands every dependency to the base class and also keeps private copies
        /// here, because this class reads them directly in its own geometry and check methods.
        /// </summary>
        private readonly TDesignCodeAISC m_designCode;
        private readonly IDesignLoadsMomentConnectionsOnFlangesAISC m_loads;
        private readonly ConnectionDesigner m_designer;
        private readonly SteelFrameConnectionOptimizer m_optimizer;
        private readonly JointType m_jointType;
        /// <summary>
        /// Passed through unchanged to every ReportCapacity call, so each result is tied to the
        /// joint location this designer was built for.
        /// </summary>
        private readonly int m_location;

        private readonly FlangePlateDesignInfo m_plateInfo;
        private readonly BeamFPDesignInfo m_beamInfo;
        private readonly SupportDesignInfo m_supportInfo;
        private readonly BeamWeldDesignInfo m_beamWeldInfo;
        private readonly SupportWeldDesignInfo m_supportTopWeldInfo;
        private readonly SupportWeldDesignInfo m_supportBottomWeldInfo;
        private readonly BoltGroupDesignInfo m_boltInfo;

        // Ru/(Rn/Omega) for weld group to supporting member
        protected RCapacity ReportSupportShearCapacityWH()
        {
            // The designer evaluates the capacity delegate and the demand delegate and reports
            // their ratio. The integer argument is an identifier specific to each check and must
            // stay unique per check.
            return m_designer.ReportCapacity(GetSupportShearCapacityWH, GetMaxPufAtFlangePlates,
                258, m_location);
        }

        // Ru/(Rn/Omega) for top plate at supporting member: HSS
        protected RCapacity ReportTopFlangePlateMaxShearCapacityHSS()
        {
            // The demand is the top-plate flange force, and the capacity is shear yielding of the
            // top plate along the weld length to the HSS wall.
            return m_designer.ReportCapacity(GetTopFlangePlateMaxShearCapacityHSS, GetPufAtTopFlangePlate,
                280, m_location);
        }

        // Ru/(Rn/Omega) for bottom plate at supporting member: HSS
        protected RCapacity ReportBottomFlangePlateMaxShearCapacityHSS()
        {
            return m_designer.ReportCapacity(GetBottomFlangePlateMaxShearCapacityHSS, GetPufAtBottomFlangePlate,
                75, m_location);
        }

        protected RCapacity ReportTopFlangePlateCompressionStrengthWS()
        {
            // Uses the compression-only demand, so the capacity method can return null and the
            // check drops out when the top plate carries no compression.
            return m_designer.ReportCapacity(GetTopFlangePlateCompressionStrengthWS,
                GetPufAtTopFlangePlateCompression, 276, m_location);
        }

        protected RCapacity ReportBottomFlangePlateCompressionStrengthWS()
        {
            return m_designer.ReportCapacity(GetBottomFlangePlateCompressionStrengthWS,
                GetPufAtBottomFlangePlateCompression, 70, m_location);
        }

        protected RCapacity ReportTopFlangePlateTensionStrengthWS()
        {
            // Uses the tension-only demand, which lets the capacity method return null when the
            // top plate carries no tension.
            return m_designer.ReportCapacity(GetTopFlangePlateTensionStrengthWS,
                GetPufAtTopFlangePlateTension, 278, m_location);
        }

        protected RCapacity ReportBottomFlangePlateTensionStrengthWS()
        {
            return m_designer.ReportCapacity(GetBottomFlangePlateTensionStrengthWS,
                GetPufAtBottomFlangePlateTension, 72, m_location);
        }


        //----------------------------------------------
        // Calculation Methods
        //----------------------------------------------
        private double GetSupportWidth()
        {
            // For a major-axis joint the beam sees the HSS B side as width and A as depth; a
            // minor-axis joint swaps them. Any other joint type yields 0, so downstream widths and
            // lengths collapse to values based only on the plate itself.
            switch (m_jointType)
            {
                case JointType.BeamtoHSSMajor:
                    return m_supportInfo.HSSRectB;
                case JointType.BeamtoHSSMinor:
                    return m_supportInfo.HSSRectA;
                default:
                    return 0.0;
            }
        }

        private double GetSupportDepth()
        {
            switch (m_jointType)
            {
                case JointType.BeamtoHSSMajor:
                    return m_supportInfo.HSSRectA;
                case JointType.BeamtoHSSMinor:
                    return m_supportInfo.HSSRectB;
                default:
                    return 0.0;
            }
        }

        //Calculate De Whitmore
        private void CalculateWhitmorePointsForBoltedPlate(int n, double b, double ef, double spaH, double spaV,
            double Lev, double Leh, double w, 
            out MathExtensions.XYZ.xyz P1, out MathExtensions.XYZ.xyz P2, out MathExtensions.XYZ.xyz P3,
            out MathExtensions.XYZ.xyz W1, out MathExtensions.XYZ.xyz W2)
        {
            // P1 is the plate corner beyond the last bolt row. Its x is setback plus first-bolt
            // edge distance plus (n − 1) row spacings plus Lev, and its y is half the gauge plus
            // Leh. Example: setback 0.5, ef 1.5, n 3, spaV 3, Lev 1.5 gives x = 9.5.
            P1 = new MathExtensions.XYZ.xyz(m_beamInfo.SetBack + ef + (n - 1) * spaV + Lev, spaH / 2.0 + Leh);
            // P2 is where the plate's extra width beyond the support ends, at x = w and y = w +
            // b/2. P3 drops that point onto x = 0, so P2–P3 is the plate edge running along the
            // support.
            P2 = new MathExtensions.XYZ.xyz(w, w + (b / 2.0));
            P3 = new MathExtensions.XYZ.xyz(0, P2.y);

            // W1 is the outer bolt on the first row. W2 spreads from it at 30 degrees (tan ≈
            // 0.577) over the bolt group length (n − 1)·spaV, giving the Whitmore spread line
            // W1–W2.
            W1 = new MathExtensions.XYZ.xyz(m_beamInfo.SetBack + ef, spaH / 2.0);
            W2 = new MathExtensions.XYZ.xyz(W1.x, spaH / 2.0 + (n - 1) * spaV * Math.Tan(Math.PI / 6.0));
        }

        private void CalculateWhitmorePointsForBottomWeldedPlate(double SupportB, double BeamWidth, double PlateLength, double PlateWidth, double PlateExtraWidth, double WeldOffset, out MathExtensions.XYZ.xyz P1,
            out MathExtensions.XYZ.xyz P2, out MathExtensions.XYZ.xyz P3,
            out MathExtensions.XYZ.xyz W1, out MathExtensions.XYZ.xyz W2)
        {
            // For a welded plate, P1 is the far end of the plate at half the plate width. P2 and
            // P3 mark the wider portion next to the support, at half the support width plus the
            // extra width.
            P1 = new MathExtensions.XYZ.xyz(PlateExtraWidth + PlateLength, PlateWidth / 2.0);
            P2 = new MathExtensions.XYZ.xyz(PlateExtraWidth, SupportB / 2.0 + PlateExtraWidth);
            P3 = new MathExtensions.XYZ.xyz(0, P2.y);

            // The spread starts at the weld setback on the beam flange edge (bfBot/2). It runs at
            // 30 degrees over the distance from the setback to the plate end, PlateExtraWidth +
            // PlateLength − WeldOffset.
            W1 = new MathExtensions.XYZ.xyz(WeldOffset, BeamWidth / 2.0);
            W2 = new MathExtensions.XYZ.xyz(W1.x, BeamWidth / 2.0 + (PlateExtraWidth + PlateLength - WeldOffset) * Math.Tan(Math.PI / 6.0));
        }

        private double GetWhitmoreAvailableWidth(double DistanceBetweenBoltOrWelds, MathExtensions.XYZ.xyz P1, MathExtensions.XYZ.xyz P2, MathExtensions.XYZ.xyz P3, MathExtensions.XYZ.xyz W1,
            MathExtensions.XYZ.xyz W2)
        {

            MathExtensions.XYZ.xyz Xaux;
            double hW = 0.0;
            // Chooses which plate edge the 30° spread line can reach. If P2 lies before the first
            // bolt or weld line in x, the limiting edge is the tapered edge P1–P2; otherwise it is
            // the edge P2–P3 along the support.
            if (P2.x < W1.x - MathExtensions.MathEx.ZERO)
            {
                // hW is the distance from W1 to where the spread line meets the chosen plate edge.
                // When Intersection reports no crossing, hW stays 0 and the design code receives 0
                // as the available spread.
                if (Intersection(P1, P2, W1, W2, false, out Xaux))
                    hW = W1.DistanceToPoint(Xaux);
            }
            else
            {
                if (Intersection(P2, P3, W1, W2, false, out Xaux))
                    hW = W1.DistanceToPoint(Xaux);
            }

            // The design code combines the bolt gauge or weld spacing with hW to obtain the width
            // actually available to the Whitmore section.
            return m_designCode.FlangePlateAvailableWidth(DistanceBetweenBoltOrWelds, hW);
        }

        protected override double GetHSSTensileLengthBottom()
        {
            double L;

            // A bolted beam side counts both extension strips, 2·AdditionalPlateWidth. A welded
            // side is capped at the plate width, for example extension 2 and plate width 3 gives
            // min(4, 3) = 3.
            if (m_plateInfo.BeamSideConnectionType == ConnectionTypes.Bolted)
            {
                L = 2 * m_plateInfo.AdditionalPlateWidth;
            }
            else
            {
                L = Math.Min(2.0 * m_plateInfo.AdditionalPlateWidth, m_plateInfo.BottomPlateWidth);
            }

            return L;
        }

        protected override double GetHSSTensileLengthTop()
        {
            double L;

            if (m_plateInfo.BeamSideConnectionType == ConnectionTypes.Bolted)
            {
                L = 2 * m_plateInfo.AdditionalPlateWidth;
            }
            else
            {
                L = Math.Min(2.0 * m_plateInfo.AdditionalPlateWidth, m_plateInfo.TopPlateWidth);
            }
            return L;
        }

        // ****Top plate****
        protected override double GetTopWhitmoreWidth()
        {
            // The top plate always uses the bolted Whitmore formula with BoltRows and the bolt
            // spacings, whatever the beam-side connection type.
            return m_designCode.FlangePlateWhitmoreWidth(BoltRows, GetTopWhitmoreAvailableWidth(), m_boltInfo.TransverseSpacing, m_boltInfo.LongitudinalSpacing);
        }

        protected override double GetTopFlangeLengthForHSSInCompressionAndTension()
        {
            double WhitmoreWidth, Ag;

            // Welded Plate
            if (m_plateInfo.BeamSideConnectionType == ConnectionTypes.Welded)
            {
                // For a welded plate the effective width is the smaller of the plate width and the
                // HSS face width. For a bolted plate it is the Whitmore width. The local name Ag
                // holds a width, not an area.
                Ag = Math.Min(m_plateInfo.TopPlateWidth, GetSupportWidth());
            }
            else
            {
                // Bolted Plate
                WhitmoreWidth = GetTopWhitmoreWidth();
                Ag = WhitmoreWidth;
            }
            return Ag;
        }

        protected double GetTopWhitmoreAvailableWidth()
        {
            MathExtensions.XYZ.xyz P1, P2, P3, W1, W2;
            // Passes the top-plate edge distances (BeamTopEdgeDistance, TopPlateLev, TopPlateLeh)
            // so the bolted Whitmore points describe the top plate.
            CalculateWhitmorePointsForBoltedPlate(BoltRows, GetSupportWidth(), m_plateInfo.BeamTopEdgeDistance, m_boltInfo.TransverseSpacing,
                m_boltInfo.LongitudinalSpacing, m_plateInfo.TopPlateLev, m_plateInfo.TopPlateLeh, m_plateInfo.AdditionalPlateWidth,
                out P1, out P2, out P3, out W1, out W2);
            return GetWhitmoreAvailableWidth(m_boltInfo.TransverseSpacing, P1, P2, P3, W1, W2);
        }

        // ****Bottom plate****
        protected override double GetBottomWhitmoreWidth()
        {
            double hWhitMore;

            // Any non-bolted beam side is treated as welded here. The spread length is plate
            // length plus extension minus the weld setback, measured from where the weld starts to
            // the plate end.
            if (m_plateInfo.BeamSideConnectionType != ConnectionTypes.Bolted)
            {
                hWhitMore = m_designCode.FlangePlateWeldedWhitmoreWidth(GetBottomWhitmoreAvailableWidth(), m_beamInfo.bfBot,
                    m_plateInfo.BottomPlateLength + m_plateInfo.AdditionalPlateWidth - m_beamWeldInfo.BottomWeldSetback);
            }
            else
            {
                hWhitMore = m_designCode.FlangePlateWhitmoreWidth(BoltRows, GetBottomWhitmoreAvailableWidth(), m_boltInfo.TransverseSpacing, m_boltInfo.LongitudinalSpacing);
            }

            return hWhitMore;
        }

        protected double GetBottomWhitmoreAvailableWidth()
        {
            MathExtensions.XYZ.xyz P1, P2, P3, W1, W2;
            double DistanceBetweenBoltOrWelds;

            if (m_plateInfo.BeamSideConnectionType != ConnectionTypes.Bolted)
            {
                // For the welded case the spread starts from the beam bottom flange width, so that
                // width is also used as the distance between weld lines.
                CalculateWhitmorePointsForBottomWeldedPlate(GetSupportWidth(), m_beamInfo.bfBot, m_plateInfo.BottomPlateLength, 
                    m_plateInfo.BottomPlateWidth, m_plateInfo.AdditionalPlateWidth, m_beamWeldInfo.BottomWeldSetback,
                    out P1, out P2, out P3, out W1, out W2);
                DistanceBetweenBoltOrWelds = m_beamInfo.bfBot;
            }
            else
            {
                CalculateWhitmorePointsForBoltedPlate(BoltRows, GetSupportWidth(), m_plateInfo.BeamBottomEdgeDistance,
                    m_boltInfo.TransverseSpacing, m_boltInfo.LongitudinalSpacing, m_plateInfo.BottomPlateLev,
                    m_plateInfo.BottomPlateLeh, m_plateInfo.AdditionalPlateWidth, out P1, out P2, out P3, out W1, out W2);
                DistanceBetweenBoltOrWelds = m_boltInfo.TransverseSpacing;
            }
            return GetWhitmoreAvailableWidth(DistanceBetweenBoltOrWelds, P1, P2, P3, W1, W2);
        }

        protected double? GetBottomFlangePlateCompressionStrengthWS()
        {
            // A demand below tolerance means the bottom plate carries no compression. Returning
            // null tells the designer to skip the ratio instead of dividing by zero.
            if (GetPufAtBottomFlangePlateCompression() < MathExtensions.MathEx.ZERO)
                return null;

            // Only the two extension strips beside the HSS carry load here. Example: extension 1.5
            // and thickness 0.5 give Ag = 2 × 1.5 × 0.5 = 1.5.
            double Ag = 2.0 * m_plateInfo.AdditionalPlateWidth * BottomPlateThickness;

            return m_designCode.PlateSimpleCompressiveStrength(m_plateInfo.Fy, Ag);
        }

        protected double? GetTopFlangePlateCompressionStrengthWS()
        {
            if (GetPufAtTopFlangePlateCompression() < MathExtensions.MathEx.ZERO)
                return null;

            double Ag = 2.0 * m_plateInfo.AdditionalPlateWidth * TopPlateThickness;

            return m_designCode.PlateSimpleCompressiveStrength(m_plateInfo.Fy, Ag);
        }

        protected double? GetBottomFlangePlateTensionStrengthWS()
        {
            if (GetPufAtBottomFlangePlateTension() < MathExtensions.MathEx.ZERO)
                return null;

            double Ag = 2.0 * m_plateInfo.AdditionalPlateWidth * BottomPlateThickness;

            // Uses the plate Fu with the same strip area, and the number of plates from the base
            // class scales the rupture capacity.
            return m_designCode.TensileRupture(m_plateInfo.Fu, Ag, GetNumberOfPlates());
        }

        protected double? GetTopFlangePlateTensionStrengthWS()
        {
            if (GetPufAtTopFlangePlateTension() < MathExtensions.MathEx.ZERO)
                return null;

            double Ag = 2.0 * m_plateInfo.AdditionalPlateWidth * TopPlateThickness;
            return m_designCode.TensileRupture(m_plateInfo.Fu, Ag, GetNumberOfPlates());
        }

        protected double? GetSupportShearCapacityWH()
        {
            //Note:The location of the critical section for shear is One-half the lesser, lt or bf , from the end of the small ( lt ) leg when bf is greater than lt or from the end of the large ( bf ) leg when bf is less than lt .
            //The p,open section shall be checked for shear yielding and rupture along the length bf  from the critical section.

            double Rn, l;

            // HSS shear yield check
            l = Math.Min(Math.Max(m_plateInfo.AdditionalPlateLength - 1.5 * m_supportInfo.HSSThickness, 0.0), GetSupportDepth() - 3.0 * m_supportInfo.HSSThickness);
            // l is the weld length along the HSS wall, which excludes 1.5t at the corner and is
            // capped at depth − 3t. Example: extension length 8, t 0.5, depth 10 gives min(7.25,
            // 8.5) = 7.25. The final argument is a fixed multiplier of 4.
            Rn = m_designCode.ShearYieldingAtWeldFace(m_supportInfo.HSSThickness, m_supportInfo.Fy, l, 2.0 * 2.0);

            return Rn;
        }

        // *** Ru/Rn for the case of the NO Bolted check ****
        protected double? GetTopFlangePlateMaxShearCapacityHSS()
        {
            // Shear yielding of the plate thickness over the full weld length to the support,
            // including the factor of two applied inside GetTopWeldLenghtToSupport, with a
            // multiplier of 1.
            return m_designCode.ShearYieldingAtWeldFace(TopPlateThickness, this.m_plateInfo.Fy, GetTopWeldLenghtToSupport(), 1.0);
        }

        // *** Ru/Rn for the case of the NO Bolted check ****
        protected double? GetBottomFlangePlateMaxShearCapacityHSS()
        {
            return m_designCode.ShearYieldingAtWeldFace(BottomPlateThickness, this.m_plateInfo.Fy, GetTopWeldLenghtToSupport(), 1.0);
        }

        protected override double GetTopFirstBoltConnectorWidth()
        {
            double wb;

            if (m_plateInfo.BeamSideConnectionType != ConnectionTypes.Bolted)
                wb = m_plateInfo.TopPlateWidth;
            else
            {
                // If the first bolt row lies within the extension strip, the full plate width
                // (support width + 2·extension) applies. Beyond the strip, the width tapers
                // linearly toward TopPlateWidth over the plate length.
                if (m_plateInfo.BeamTopEdgeDistance + m_beamInfo.SetBack < m_plateInfo.AdditionalPlateWidth + MathExtensions.MathEx.ZERO)
                    wb = GetSupportWidth() + 2 * m_plateInfo.AdditionalPlateWidth;
                else
                    wb = (GetSupportWidth() + 2 * m_plateInfo.AdditionalPlateWidth) - (GetSupportWidth() + 2 * m_plateInfo.AdditionalPlateWidth - m_plateInfo.TopPlateWidth) * (m_plateInfo.BeamTopEdgeDistance + m_beamInfo.SetBack - m_plateInfo.AdditionalPlateWidth) / m_plateInfo.TopPlateLength;
            }
            return wb;
        }

        protected override double GetBottomFirstBoltConnectorWidth()
        {
            double wb;

            if (m_plateInfo.BeamSideConnectionType != ConnectionTypes.Bolted)
                wb = m_plateInfo.BottomPlateWidth;
            else
            {
                // Same taper as the top plate, using the bottom plate's edge distance, width and
                // length.
                if (m_plateInfo.BeamBottomEdgeDistance + m_beamInfo.SetBack < m_plateInfo.AdditionalPlateWidth + MathExtensions.MathEx.ZERO)
                    wb = GetSupportWidth() + 2 * m_plateInfo.AdditionalPlateWidth;
                else
                    wb = (GetSupportWidth() + 2 * m_plateInfo.AdditionalPlateWidth) - (GetSupportWidth() + 2 * m_plateInfo.AdditionalPlateWidth - m_plateInfo.BottomPlateWidth) * (m_plateInfo.BeamBottomEdgeDistance + m_beamInfo.SetBack - m_plateInfo.AdditionalPlateWidth) / m_plateInfo.BottomPlateLength;
            }
            return wb;
        }

        protected override double GetTopLengthOfCompression()
        {
            double L;

            // A welded plate's unbraced length runs over the whole plate plus the extension. A
            // bolted plate's runs only from the support face to the first bolt row, which is edge
            // distance plus setback.
            if (m_plateInfo.BeamSideConnectionType != ConnectionTypes.Bolted)
                L = m_plateInfo.TopPlateLength + m_plateInfo.AdditionalPlateWidth;
            else
                L = m_plateInfo.BeamTopEdgeDistance + m_beamInfo.SetBack;

            return L;
        }

        protected override double GetBottomLengthOfCompression()
        {
            double L;

            if (m_plateInfo.BeamSideConnectionType != ConnectionTypes.Bolted)
                L = Math.Max(m_beamWeldInfo.BottomWeldSetback, m_beamInfo.SetBack);
            else
                L = m_plateInfo.BeamBottomEdgeDistance + m_beamInfo.SetBack;

            return L;
        }

        protected override double GetTopWeldLenghtToSupport()
        {
            double L;
            // The corner allowance of 1.5t is removed, and the result is clamped at zero. When the
            // extension is longer than the HSS depth, the length becomes depth − 3t instead, for
            // example depth 10 and t 0.5 gives 8.5 before doubling. This differs from the
            // min-based clamp used in GetSupportShearCapacityWH.
            L = Math.Max(m_plateInfo.AdditionalPlateLength - 1.5 * m_supportInfo.HSSThickness, 0.0);
            if (m_plateInfo.AdditionalPlateLength > GetSupportDepth())
            {
                L = GetSupportDepth() - 3.0 * m_supportInfo.HSSThickness;
            }
            L *= 2.0; //2 flange plates to weld to two bolted plates
            return L;
        }

        protected override double GetBottomWeldLenghtToSupport()
        {
            double L;
            L = Math.Max(m_plateInfo.AdditionalPlateLength - 1.5 * m_supportInfo.HSSThickness, 0.0);
            if (m_plateInfo.AdditionalPlateLength > GetSupportDepth())
            {
                L = GetSupportDepth() - 3.0 * m_supportInfo.HSSThickness;
            }
            // Same rule as the top plate: the single-side length is doubled for the two extension
            // strips.
            return L*2.0;
        }

        protected override double GetTotalBottomWeldLength()
        {
            // Adds the welds along both extension strips to the beam-side weld length computed by
            // the base class.
            return base.GetTotalBottomWeldLength() + 2.0 * m_plateInfo.AdditionalPlateWidth;
        }

        protected override double GetWeldFactorDueSkewBeam()
        {
            // A factor of 1 leaves weld strengths unchanged, so no skew adjustment applies to HSS
            // supports.
            return 1.0;
        }

        #region optimizer
        protected override void OptimizeTopFlangePlateThickness()
        {
            var capacityInfo = new CapacityInfo();
            capacityInfo.Reset();
            capacityInfo.AddCapacity(ReportTopFlangePlateCompressionStrength);
            capacityInfo.AddCapacity(ReportTopFlangePlateTensionYielding);

            // Welded beam sides register only compression and tension yielding. Bolted sides add
            // bearing, net-section rupture and block shear.
            if (m_plateInfo.BeamSideConnectionType == ConnectionTypes.Bolted)
            {
                capacityInfo.AddCapacity(ReportTopFlangePlateBeamBearingCapacity);
                capacityInfo.AddCapacity(ReportTopFlangePlateTensionRupture);
                capacityInfo.AddCapacity(ReportTopFlangePlateBlockShear);
            }
        }

        protected override void OptimizeBottomFlangePlateThickness()
        {
            var capacityInfo = new CapacityInfo();
            capacityInfo.Reset();
            capacityInfo.AddCapacity(ReportBottomFlangePlateCompressionStrength);
            capacityInfo.AddCapacity(ReportBottomFlangePlateTensionYielding);

            // Same selection as the top plate, with the bottom-plate checks.
            if (m_plateInfo.BeamSideConnectionType == ConnectionTypes.Bolted)
            {
                capacityInfo.AddCapacity(ReportBottomFlangePlateTensionRupture);
                capacityInfo.AddCapacity(ReportBottomFlangePlateBeamBearingCapacity);
                capacityInfo.AddCapacity(ReportBottomFlangePlateBlockShear);
            }
        }

        #endregion
        // ********************************************************
        // CONSTRUCTOR
        // ********************************************************
        public FlangePlateDesignHSSAISC(IDesignLoadsMomentConnectionsOnFlangesAISC Loads, ConnectionDesigner Designer, SteelFrameConnectionOptimizer Optimizer,
            TDesignCodeAISC DesignCodeAISC, DesignParametersAISC DesignParameters, JointType jointType, FlangePlateDesignInfo flangePlateInfo, BeamFPDesignInfo beamInfo,
            SupportDesignInfo supportInfo, BeamWeldDesignInfo beamWeldInfo, SupportWeldDesignInfo supportTopWeldInfo, SupportWeldDesignInfo supportBottomWeldInfo, BoltGroupDesignInfo boltInfo,
            OptimizableDesignInfo optimizableInfo, RGeometricLimits limits, GetBooleanDelegate compatibilityMethod, GetBooleanDelegate fitInBeamMethod, int location)
            : base(Loads, Designer, Optimizer, DesignCodeAISC, DesignParameters, jointType, flangePlateInfo, beamInfo,
             supportInfo, beamWeldInfo, supportTopWeldInfo, supportBottomWeldInfo, boltInfo, optimizableInfo,
             limits, compatibilityMethod, fitInBeamMethod, location)
        {
            // Stores the private copies that this class's own methods read, while the base class
            // keeps its own references from the base call above.
            m_loads = Loads;
            m_designer = Designer;
            m_optimizer = Optimizer;

            m_designCode = DesignCodeAISC;
            m_jointType = jointType;
            m_location = location;

            m_plateInfo = flangePlateInfo;
            m_beamInfo = beamInfo;
            m_supportInfo = supportInfo;
            m_beamWeldInfo = beamWeldInfo;
            m_supportTopWeldInfo = supportTopWeldInfo;
            m_supportBottomWeldInfo = supportBottomWeldInfo;
            m_boltInfo = boltInfo;
        }

        // **********************************************************************************************
        // REPORT METHODS
        // **********************************************************************************************

        protected override void ReportSupportSideBottomFlange()
        {
            // ReportBegin opens a bottom-plate support-side paragraph. The finally block makes
            // sure ReportEnd runs, so the designer's paragraph nesting stays balanced even if a
            // check throws.
            m_designer.ReportBegin(ConnectionDesignFramework.Reports.EParagraphType.DesignCapacity, LanguageReport.BottomPlateSupportSide);
            try
            {
                // Weld capacity is reported first, then HSS shear, then compression and tension.
                // The compression and tension checks drop out when their demand sign is absent.
                ReportBottomFlangePlateWeldCapacity();
                ReportBottomFlangePlateMaxShearCapacityHSS();
                ReportBottomFlangePlateCompressionStrengthWS();
                ReportBottomFlangePlateTensionStrengthWS();
            }
            finally
            {
                m_designer.ReportEnd();
            }
        }

        protected override void ReportSupportSideTopFlange()
        {
            m_designer.ReportBegin(ConnectionDesignFramework.Reports.EParagraphType.DesignCapacity, LanguageReport.TopPlateSupportSide);
            try
            {
                // Mirrors the bottom-plate sequence so both plates appear in the same order in the
                // report.
                ReportTopFlangePlateWeldCapacity();
                ReportTopFlangePlateMaxShearCapacityHSS();
                ReportTopFlangePlateCompressionStrengthWS();
                ReportTopFlangePlateTensionStrengthWS();
            }
            finally
            {
                m_designer.ReportEnd();
            }
        }

        // Ru/(Rn/Omega) for weld group to supporting member
        protected override void ReportSupportSideCapacities()
        {
            m_designer.ReportBegin(ConnectionDesignFramework.Reports.EParagraphType.DesignCapacity, LanguageReport.Support);
            try
            {
                // The support paragraph holds a single check, shear of the HSS wall along the
                // welds.
                ReportSupportShearCapacityWH();
            }
            finally
            {
                m_designer.ReportEnd();
            }
        }
    }
}
