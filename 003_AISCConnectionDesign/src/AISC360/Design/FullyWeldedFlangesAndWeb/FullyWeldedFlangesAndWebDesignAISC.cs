/*
 * Checks and sizes the welds of a beam welded straight to its support along both flanges and the
 * web, with an optional haunch below the bottom flange, using the AISC design-code object for
 * every strength value. The constructor stores the loads, beam data and weld data, and copies the
 * starting weld sizes. AssignBeamHaunchInfo adds the haunch data and turns on the haunch checks,
 * so it has to be called before Optimize or the report methods for those checks to run. Optimize
 * hands each fillet weld's size field to the shared optimizer through getter and setter lambdas,
 * with minimum-size checks and capacity reports as its constraints. ReportGeometry and
 * ReportCapacities then write size checks and capacity-versus-demand lines through the
 * ConnectionDesigner, each group framed by ReportBegin and ReportEnd.
 */
using System;
using AISCConnectionDesign.AISC360.DesignCode;
using AISCConnectionDesign.Loads;
using ConnectionDesignFramework;
using ConnectionDesignFramework.Design;
using ConnectionDesignFramework.Reports;
using Bentley.Structural;
using Bentley.Structural.Units;
using MathExtensions;
using SteelFrameConnectionElements;
using SteelFrameConnectionElements.Design;
using SteelFrameConnectionElements.Optimization;
using SteelFrameConnectionElements.Plates;
using SteelConnectionElements.Optimization;

namespace AISCConnectionDesign.AISC360.Design.FullyWeldedFlangesAndWeb
{
	public class FullyWeldedFlangesAndWebDesignAISC : IDesignReport
	{
		#region Members

		private readonly ConnectionDesigner m_designer;
        private readonly SteelFrameConnectionOptimizer m_optimizer;
        private readonly TDesignCodeAISC m_designCode;
		private readonly IDesignLoadsMomentConnectionsOnFlangesAISC m_loads;
		/// <summary>
		/// Support index passed to every ReportCapacity call and to the support-side paragraph
		/// label; it defaults to 0 in the constructor.
		/// </summary>
		private readonly int m_location;
		private readonly MemberDesignInfo m_beam;
		/// <summary>
		/// Holds the starting weld sizes: the constructor reads the three beam sizes and
		/// AssignBeamHaunchInfo reads the two haunch sizes.
		/// </summary>
		private readonly OptimizableWeldDesignInfo m_optimizableParametersInfo;
		private readonly JointType m_jointType;
        private readonly WeldDesignInfo m_topFlangeWeld;
        private readonly WeldDesignInfo m_bottomFlangeWeld;
        private readonly WeldDesignInfo m_webWeld;
        /// <summary>
        /// Yield stress of the support material, passed beside the beam Fy to every
        /// full-penetration strength call.
        /// </summary>
        private readonly double m_supportPlateFy;
        /// <summary>
        /// Computed once from the beam slope in degrees; a level beam gives 1.0, so every slope
        /// correction below then has no effect.
        /// </summary>
        private readonly double m_cosSlopeAngle;
        /// <summary>
        /// Set only by AssignBeamHaunchInfo; until then every haunch check, report and optimization
        /// is skipped.
        /// </summary>
        private bool m_haunchedInfoAssigned;
        private HaunchDesignInfo m_haunch;
        private WeldDesignInfo m_haunchFlangeWeld;
        private WeldDesignInfo m_haunchWebWeld;
		/// <summary>
		/// Current weld sizes in model length units; the optimizer writes them through lambdas, and
		/// the public properties read and overwrite them.
		/// </summary>
		private double m_topFlangeWeldSize;
		private double m_bottomFlangeWeldSize;
		private double m_webWeldSize;
		private double m_haunchFlangeWeldSize;
		private double m_haunchWebWeldSize;

		#endregion

		#region Capacity checks

		//---Beam checks---
        // Flange weld capacity
        RCapacity ReportBeamFlangeWeldCapacityTopFlange()
        {
            // The capacity getter returns null when the top flange is not in tension, and the
            // demand is the signed factored top flange force.
            return m_designer.ReportCapacity(new CapacityValueDelegate(GetBeamFlangeWeldCapacityTopFlange), GetFactoredBeamTopFlangeForce, LanguageStrings.LanguageReport.TopFlangeWeldStrengthLabel, m_location);
        }

        RCapacity ReportBeamFlangeWeldCapacityBottomFlange()
        {
            return m_designer.ReportCapacity(new CapacityValueDelegate(GetBeamFlangeWeldCapacityBottomFlange), GetFactoredBeamBottomFlangeForce, LanguageStrings.LanguageReport.BottomFlangeWeldStrengthLabel, m_location);
        }

        RCapacity ReportBeamWebWeldShearCapacity()
        {
            // Demand is only the positive part of Rup, so a negative shear is checked as zero.
            return m_designer.ReportCapacity(GetBeamWebWeldShearCapacity, GetBeamShearForcePositive, LanguageStrings.LanguageReport.WebWeldShearCapacityLabel, m_location);
        }

        RCapacity ReportBeamWebWeldTensionYieldStressCapacity()
        {
            // Both sides of this comparison are per unit length: weld strength per unit length
            // against the web's tensile yield per unit length.
            return m_designer.ReportCapacity(GetBeamWebWeldTensionYieldStressCapacity, GetBeamWebTensileYieldingPerUnitLength, LanguageStrings.LanguageReport.WebWeldTensionYieldCapacityLabel, m_location);
        }

        RCapacity ReportBeamShearYielding()
        {
            return m_designer.ReportCapacity(GetBeamShearYielding, GetBeamShearForcePositive, LanguageStrings.LanguageReport.WebTransverseShearLabel, m_location);
        }

        //---Haunch checks---

        RCapacity ReportHaunchFlangeWeldStrength()
        {
            // The haunch flange weld is checked against the beam bottom flange force, not against
            // the inclined haunch flange force.
            return m_designer.ReportCapacity(GetHaunchFlangeWeldStrength, GetFactoredBeamBottomFlangeForce, LanguageStrings.LanguageReport.HaunchFlangeWeldStrengthLabel, m_location);
        }

        RCapacity ReportHaunchWebWeldStrength()
        {
            return m_designer.ReportCapacity(GetHaunchWebWeldStrength, GetFactoredHaunchWebForce, LanguageStrings.LanguageReport.HaunchWebWeldStrengthLabel, m_location);
        }


		RCapacity ReportHaunchFlangeTensionYielding()
		{
            return m_designer.ReportCapacity(GetHaunchFlangeTensionYielding, GetFactoredHaunchTensionFlangeForce, LanguageStrings.LanguageReport.HaunchFlangeTensionYieldingLabel, m_location);
        }

        protected RCapacity ReportHaunchFlangeCompressionBuckling()
        {
            // Called only when the haunch reports compression in its flange; the demand here is
            // zero or negative.
            return m_designer.ReportCapacity(GetHaunchFlangeCompressionBuckling, GetFactoredHaunchCompressionFlangeForce, LanguageStrings.LanguageReport.HaunchFlangeCompressionBucklingLabel, m_location);
        }

        // Checks of the minimum sizes

        private IntegerCheckConstrains CheckTopFlangeWeldSize()
        {
            // Compares the weld's integer D with the minimum D that the design code gives for the
            // top flange thickness.
            return new IntegerCheckConstrains(GetBeamTopFlangeWeldD(), m_designCode.MinimumDofFilletWelds(m_beam.TfTop), null);
        }

        private IntegerCheckConstrains CheckBottomFlangeWeldSize()
        {
            return new IntegerCheckConstrains(GetBeamBottomFlangeWeldD(), m_designCode.MinimumDofFilletWelds(m_beam.TfBot), null);
        }

        private IntegerCheckConstrains CheckWebWeldSize()
        {
            return new IntegerCheckConstrains(GetBeamWebWeldD(), m_designCode.MinimumDofFilletWelds(m_beam.Tw), null);
        }

        private IntegerCheckConstrains CheckHaunchFlangeWeldSize()
        {
            return new IntegerCheckConstrains(GetHaunchFlangeWeldD(), m_designCode.MinimumDofFilletWelds(m_haunch.SectionTf), null);
        }

        private IntegerCheckConstrains CheckHaunchWebWeldSize()
        {
            return new IntegerCheckConstrains(GetHaunchWebWeldD(), m_designCode.MinimumDofFilletWelds(m_haunch.SectionTw), null);
        }

        private IntegerCheckConstrains CheckBottomFlangeWeldSizeForHaunch()
        {
            // Used only while optimizing a haunched beam: the beam bottom flange weld must also
            // meet the minimum for the haunch flange thickness.
            return new IntegerCheckConstrains(GetBeamBottomFlangeWeldD(), m_designCode.MinimumDofFilletWelds(m_haunch.SectionTf), null);
        }

        private IntegerCheckConstrains CheckWebWeldSizeForHaunch()
        {
            // Same rule for the web weld against the haunch web thickness, again only during
            // optimization of a haunched beam.
            return new IntegerCheckConstrains(GetBeamWebWeldD(), m_designCode.MinimumDofFilletWelds(m_haunch.SectionTw), null);
        }

        private bool IsHaunchedBeam()
        {
            return m_haunchedInfoAssigned;
        }

       #endregion

		#region Functions

		//---Beam functions---

        double GetBeamFlangeForceLeverArm()
        {
            // Returns the distance between the two flange force lines. For an I-shape with D = 18,
            // TfTop = TfBot = 0.5 this is 18 - 0.25 - 0.25 = 17.5; the haunched case runs down to
            // the haunch flange centroid instead of the beam bottom flange, and any other section
            // type gives 0.0.
            switch (m_beam.Type)
            {
                case MemberSectionType.IShape:
                    return m_beam.D - m_beam.TfTop / 2.0 - m_beam.TfBot / 2.0;
                case MemberSectionType.Channel:
                    return m_beam.D * m_cosSlopeAngle - m_beam.TfTop / 2.0 - m_beam.TfBot * m_cosSlopeAngle / 2.0 / m_beam.SlopeAngleBottomFlange.CosDeg();
                case MemberSectionType.IOrHWithHaunch:
                    // The haunch depth and the haunch flange thickness are projected with the beam
                    // slope, and the flange half-thickness is also corrected for the haunch flange
                    // angle.
                    return m_beam.D - m_beam.TfTop / 2.0 + m_haunch.InitialDepth * m_cosSlopeAngle - m_haunch.SectionTf * m_cosSlopeAngle / 2.0 / m_haunch.BottomFlangeAngle.CosDeg();
                default:
                    return 0.0;
            }
        }

        double GetArmDistanceForNegativeMomentModifiedByAxialLoad()
        {
            // Distance from mid-depth to the bottom flange centroid, used to turn the axial load
            // into an extra moment on that flange. I-shape example: D = 18, TfBot = 0.5, level
            // beam gives 9 - 0.25 = 8.75.
            switch (m_beam.Type)
            {
                case MemberSectionType.IShape:
                    return (m_beam.D / 2.0 - m_beam.TfBot / 2.0) / m_cosSlopeAngle;
                case MemberSectionType.Channel:
                    return m_beam.D / 2.0 - m_beam.TfBot / 2.0 / m_beam.SlopeAngleBottomFlange.CosDeg();
                case MemberSectionType.IOrHWithHaunch:
                    return m_beam.D / 2.0 / m_cosSlopeAngle + m_haunch.InitialDepth - m_haunch.SectionTf / 2.0 / m_haunch.BottomFlangeAngle.CosDeg();
                default:
                    return 0.0;
            }
        }

        double GetArmDistanceForPositiveMomentModifiedByAxialLoad()
        {
            switch (m_beam.Type)
            {
                case MemberSectionType.IShape:
                case MemberSectionType.IOrHWithHaunch:
                    // The haunched section shares the I-shape arm here because the top flange is
                    // the same in both.
                    return (m_beam.D / 2.0 - m_beam.TfTop / 2.0) / m_cosSlopeAngle;
                case MemberSectionType.Channel:
                    return m_beam.D / 2.0 - m_beam.TfTop / 2.0 / m_cosSlopeAngle;
                default:
                    return 0.0;
            }
        }

        double GetWebWeldTotalLength()
        {
            // Web weld runs between the k-distances at both flanges, measured along the sloped
            // cut. With D = 18, KTop = KBot = 1 and a level beam it is 16.
            return (m_beam.D - m_beam.KTop - m_beam.KBot) / m_cosSlopeAngle;
        }

        double GetTotalBeamTopFlangeWeld()
		{
			// Weld wraps the flange outline on both faces and both edges, less the width where the
			// web meets it. With bf = 7.5, tf = 0.5 and tw = 0.35 this gives 2 × 8 - 0.35 = 15.65.
			return 2.0 * (m_beam.TfTop + m_beam.BfTop) - m_beam.Tw;
		}

		double GetTotalBeamBottomFlangeWeld()
		{
			return 2.0 * (m_beam.TfBot + m_beam.BfBot) - m_beam.Tw;
		}

		double GetTotalHaunchFlangeWeld()
		{
			return 2.0 * (m_haunch.SectionTf + m_haunch.SectionBf) - m_haunch.SectionTw;
		}

		int GetBeamWebWeldD()
		{
			// Converts the stored size into the integer D that the code's capacity functions and
			// minimum-size checks take.
			return WeldTools.WeldSizeToWeldD(m_webWeldSize);
		}

		int GetBeamTopFlangeWeldD()
		{
			return WeldTools.WeldSizeToWeldD(m_topFlangeWeldSize);
		}

		int GetBeamBottomFlangeWeldD()
		{
			return WeldTools.WeldSizeToWeldD(m_bottomFlangeWeldSize);
		}

		int GetHaunchWebWeldD()
		{
			return WeldTools.WeldSizeToWeldD(m_haunchWebWeldSize);
		}

		int GetHaunchFlangeWeldD()
		{
			return WeldTools.WeldSizeToWeldD(m_haunchFlangeWeldSize);
		}

		double GetHaunchFlangeBucklingLength()
		{
			// Length of the inclined haunch flange, found by dividing the horizontal haunch length
			// by the cosine of its angle.
			return m_haunch.MemberLength / m_haunch.BottomFlangeAngle.CosDeg();
		}

        bool IsTopFlangeInTension()
        {
            // Half the axial load minus the moment couple force; the result must be above
            // MathEx.ZERO. Example: P = 0, M = +100, arm 17.5 gives about -5.7, so the top flange
            // is not in tension and its weld capacity becomes null.
            return m_loads.Axial() / 2.0 - m_loads.InPlaneMoment() / GetBeamFlangeForceLeverArm() > MathEx.ZERO;
        }

        bool IsBottomFlangeInTension()
        {
            // Mirror of the top flange test: a positive moment adds to the bottom flange, so with
            // P = 0 and M = +100 the bottom flange is in tension.
            return m_loads.Axial() / 2.0 + m_loads.InPlaneMoment() / GetBeamFlangeForceLeverArm() > MathEx.ZERO;
        }

        double GetBeamShearForcePositive()
        {
            // Max clamps a negative Rup to 0, so the Abs never changes the result.
            return Math.Abs(Math.Max(0.0, m_loads.Rup()));
        }

        double GetBeamWebTensileYieldingPerUnitLength()
        {
            return m_designCode.TensileYieldingPerUnitLength(m_beam.Fy, m_beam.Tw, MomentFrameType.None);
        }

        double GetHorizontalBeamFlangeForce(double Moment)
        {
            // Couple force from a moment, resolved by the slope cosine. Example: M = 1750, arm
            // 17.5, level beam gives 100.
            return Moment * (m_cosSlopeAngle / GetBeamFlangeForceLeverArm());
        }
        double GetConnectionRequiredMomentNegative()
        {
            // Shifts the moment by the axial load times the bottom-flange arm, then keeps only the
            // negative part as a magnitude. Example: M = -1000, P = 10, arm 8.75 gives -1087.5, so
            // the result is 1087.5; any positive result becomes 0.
            return Math.Abs(
                Math.Min(0.0, m_loads.InPlaneMoment() - m_loads.Axial() * GetArmDistanceForNegativeMomentModifiedByAxialLoad()));
        }

        double GetConnectionRequiredMomentPositive()
        {
            // Keeps only the positive part of the moment after adding the axial load times the
            // top-flange arm; otherwise the result is 0.
            return Math.Max(0.0, m_loads.InPlaneMoment() + m_loads.Axial() * GetArmDistanceForPositiveMomentModifiedByAxialLoad());
        }

        double GetFactoredBeamTopFlangeForce()
        {
            // A moment below the tolerance takes the negative-moment branch, where the top flange
            // carries the couple force as a positive (tension) value; otherwise it carries it as
            // compression plus the full axial load.
            if (m_loads.InPlaneMoment() < TDesignCodeAISC.ToleranceForMoments())
            {
                return GetHorizontalBeamFlangeForce(GetConnectionRequiredMomentNegative());
            }
            else
            {
                return -GetHorizontalBeamFlangeForce(GetConnectionRequiredMomentPositive()) + m_loads.Axial();
            }
        }

        double GetFactoredBeamBottomFlangeForce()
        {
            if (m_loads.InPlaneMoment() < TDesignCodeAISC.ToleranceForMoments())
            {
                // In negative bending the bottom flange is the compressed one and picks up the
                // axial load; in positive bending it carries the couple force in tension.
                return -GetHorizontalBeamFlangeForce(GetConnectionRequiredMomentNegative()) + m_loads.Axial();
            }
            else
            {
                return GetHorizontalBeamFlangeForce(GetConnectionRequiredMomentPositive());
            }
        }

        double GetFactoredBeamBottomFlangeCompressionForce()
        {
            // Zero or negative: only the compressive part of the bottom flange force.
            return Math.Min(0.0, GetFactoredBeamBottomFlangeForce());
        }

        double GetFactoredHaunchWebForceBottomBeamFlangeForce()
        {
            // Couple force of the plain beam, taken over the beam flange centroids only and
            // ignoring any haunch depth.
            return m_loads.InPlaneMoment() / (m_beam.D - m_beam.TfTop / 2.0 - m_beam.TfBot / 2.0);
        }

        double GetFactoredHaunchWebForce()
        {
            // Web demand is the difference between the plain-beam couple force and the bottom
            // flange force brought back along the slope.
            return GetFactoredHaunchWebForceBottomBeamFlangeForce() - GetFactoredBeamBottomFlangeForce() / m_cosSlopeAngle;
        }

        //Result in Tension
        double GetFactoredBeamBottomFlangeTensionForce()
        {
            // Zero or positive: only the tensile part of the bottom flange force.
            return Math.Max(0.0, GetFactoredBeamBottomFlangeForce());
        }

        //Tension force in the haunch flange
        double GetFactoredHaunchTensionFlangeForce()
        {
            // Resolves the horizontal bottom flange tension along the inclined haunch flange, so a
            // steeper haunch flange gives a larger force.
            return GetFactoredBeamBottomFlangeTensionForce() / m_haunch.BottomFlangeAngle.CosDeg();
        }

        //Compression force in the haunch flange
        double GetFactoredHaunchCompressionFlangeForce()
        {
            // Same resolution for compression; the result stays zero or negative.
            return GetFactoredBeamBottomFlangeCompressionForce() / m_haunch.BottomFlangeAngle.CosDeg();
        }

        #endregion

        #region Capacities

		double? GetBeamFlangeWeldCapacityTopFlange()
		{
			// Returning null here, instead of a number, lets ReportCapacity receive no capacity
			// while the flange is in compression.
			if (!IsTopFlangeInTension())
			{
				return null;
			}

			switch (m_topFlangeWeld.Type)
			{
				case WeldTypeDraw.Weld:
				// A fillet weld uses the wrapped flange length, the electrode strength, the
				// load-angle factor for 90 degrees (load across the weld) and the weld D.
				return m_designCode.WeldCapacitySimpleWithLoadAngle(GetTotalBeamTopFlangeWeld(), m_topFlangeWeld.Fexx, m_designCode.WeldLoadAngleFactor(90.0), 1.0, GetBeamTopFlangeWeldD());

				case WeldTypeDraw.None:
				// A full-penetration weld is rated from the flange area bf × tf, using the beam Fy
				// and the support Fy.
				return m_designCode.FullPenetrationWeldStrength(m_beam.BfTop, m_beam.TfTop, m_beam.Fy, m_supportPlateFy);

				default:
					// Error
					return 0.0;
			}
		}

		double? GetBeamFlangeWeldCapacityBottomFlange()
		{
			if (!IsBottomFlangeInTension())
			{
				return null;
			}

			switch (m_bottomFlangeWeld.Type)
			{
				case WeldTypeDraw.Weld:
				// Same rule as the top flange, applied to the bottom flange dimensions and weld.
				return m_designCode.WeldCapacitySimpleWithLoadAngle(GetTotalBeamBottomFlangeWeld(), m_bottomFlangeWeld.Fexx, m_designCode.WeldLoadAngleFactor(90.0), 1.0, GetBeamBottomFlangeWeldD());

				case WeldTypeDraw.None:
				return m_designCode.FullPenetrationWeldStrength(m_beam.BfBot, m_beam.TfBot, m_beam.Fy, m_supportPlateFy);

				default:
                // Error
				return null;
			}
		}

		double? GetBeamWebWeldShearCapacity()
		{
			// Capacity of the web weld over its length between the k-distances, for the web weld's
			// electrode and D.
			return m_designCode.WeldCapacitySimple(GetWebWeldTotalLength(), m_webWeld.Fexx, 2, GetBeamWebWeldD());
		}

		double? GetBeamWebWeldTensionYieldStressCapacity()
		{
			// The load angle follows the slope: a level beam uses 90 degrees, and a 10-degree
			// slope uses 80 degrees.
			return m_designCode.WeldCapacitySimpleWithLoadAnglePerUnit(m_webWeld.Fexx, m_designCode.WeldLoadAngleFactor(90.0 - m_beam.SlopeAngle), 2, GetBeamWebWeldD(), MomentFrameType.None);
		}

		double? GetBeamShearYielding()
		{
			return m_designCode.ShearYielding(m_beam.Fy, m_beam.Tw, m_beam.D);
		}

        double? GetHaunchFlangeWeldStrength()
        {
            // Unlike the beam flange welds, this capacity has no tension test, so it is returned
            // for either sign of flange force.
            switch (m_haunchFlangeWeld.Type)
            {
                case WeldTypeDraw.Weld:
                    return m_designCode.WeldCapacitySimpleWithLoadAngle(GetTotalHaunchFlangeWeld(), m_haunchFlangeWeld.Fexx, m_designCode.WeldLoadAngleFactor(90), 1.0, GetHaunchFlangeWeldD());
                case WeldTypeDraw.None:
                    // The haunch flange dimensions are used with the beam Fy, because the haunch
                    // has no yield stress of its own here.
                    return m_designCode.FullPenetrationWeldStrength(m_haunch.SectionBf, m_haunch.SectionTf, m_beam.Fy, m_supportPlateFy);
                default:
                    // Error
                    return null;
            }
        }

        double? GetHaunchWebWeldStrength()
        {
            switch (m_haunchWebWeld.Type)
            {
                case WeldTypeDraw.Weld:
                    // The haunch web weld runs along the haunch length, so it uses the
                    // longitudinal capacity with a count of 2 and the haunch weld D.
                    return m_designCode.LongitudinalWeldCapacitySimple(m_haunch.MemberLength, m_haunchWebWeld.Fexx, 2, GetHaunchWebWeldD());
                case WeldTypeDraw.None:
                    // Full penetration treats the haunch web as a plate of haunch length by web
                    // thickness.
                    return m_designCode.FullPenetrationWeldStrength(m_haunch.MemberLength, m_haunch.SectionTw, m_beam.Fy, m_supportPlateFy);
                default:
                    // Error
                    return null;
            }
        }

        double? GetHaunchFlangeTensionYielding()
        {
            double area = m_haunch.SectionTf * m_haunch.SectionBf;
            // Gross area of the haunch flange plate, tf × bf, yielding at the beam Fy.
            return m_designCode.TensileYielding(m_beam.Fy, area, 1.0);
        }

        double? GetHaunchFlangeCompressionBuckling()
        {
            // The haunch flange is checked as a plate in compression over its inclined length.
            return m_designCode.PlateCompressiveStrength(m_haunch.SectionTf, m_beam.Fy, m_beam.E, GetHaunchFlangeBucklingLength(), m_haunch.SectionBf, 1);
        }

		#endregion

		#region Report

        void ReportGeometryConnector()
        {
            this.m_designer.ReportBegin(EParagraphType.GeometryCheck, LanguageStrings.LanguageReport.ExtentionPlate);
            // The finally block closes the paragraph even if a check throws, which keeps
            // ReportBegin and ReportEnd paired.
            try
            {
                this.m_designer.ReportCheck(LanguageStrings.LanguageReport.SupportTopFlangeWeldSize,
                    new IntegerCheckDelegate(CheckTopFlangeWeldSize), ConnectionDesignFramework.Design.IntDataType.None);
                this.m_designer.ReportCheck(LanguageStrings.LanguageReport.SupportBottomFlangeWeldSize,
                    new IntegerCheckDelegate(CheckBottomFlangeWeldSize), ConnectionDesignFramework.Design.IntDataType.None);
                this.m_designer.ReportCheck(LanguageStrings.LanguageReport.SupportTopWebWeldSize,
                    new IntegerCheckDelegate(CheckWebWeldSize), ConnectionDesignFramework.Design.IntDataType.None);
                // The haunch size checks appear only after AssignBeamHaunchInfo has been called.
                if (IsHaunchedBeam())
                {
                    m_designer.ReportCheck("Haunch flange weld size", new IntegerCheckDelegate(CheckHaunchFlangeWeldSize), IntDataType.None);
                    m_designer.ReportCheck("Haunch web weld size", new IntegerCheckDelegate(CheckHaunchWebWeldSize), IntDataType.None);
                }
            }

            finally
            {
                m_designer.ReportEnd();
            }
        }

        void ReportWeldsAndFlangesCapacities()
		{
            // First paragraph: beam-side checks, labelled by the support location.
            this.m_designer.ReportBegin(EParagraphType.DesignCapacity, LanguageStrings.LanguageReport.SupportSide(m_location));
			try
			{

				// Beam - Flange welds
				ReportBeamFlangeWeldCapacityTopFlange();

				ReportBeamFlangeWeldCapacityBottomFlange();

                // Beam web welds

                ReportBeamWebWeldShearCapacity();

				ReportBeamWebWeldTensionYieldStressCapacity();

                ReportBeamShearYielding();

            }
			finally
			{
				m_designer.ReportEnd();
			}

			// The haunch paragraph opens only after the beam paragraph is closed, so the two never
			// nest.
			if (IsHaunchedBeam())
			{
				this.m_designer.ReportBegin(EParagraphType.DesignCapacity, LanguageStrings.LanguageReport.BeamHaunch);
				try
				{
					ReportHaunchFlangeTensionYielding();

                    ReportHaunchFlangeWeldStrength();
                    
					ReportHaunchWebWeldStrength();

                    // The buckling check is written only when the haunch data reports compression
                    // in the flange.
                    if (m_haunch.CompressionAtHaunchFlange)
                    {
                        ReportHaunchFlangeCompressionBuckling();
                    }
				}
				finally
				{
					m_designer.ReportEnd();
				}
			}
		}
        #endregion

        #region Optimization

        double[] GetAllowedWeldSizes()
        {
            // Candidate sizes from 3/16 to 9/16 inch in 1/16-inch steps, scaled into the current
            // length unit; a new array is built on each call.
            return new double[7]
            {
                3 / 16.0 * GlobalUnitSystem.Length.In,
                4 / 16.0 * GlobalUnitSystem.Length.In,
                5 / 16.0 * GlobalUnitSystem.Length.In,
                6 / 16.0 * GlobalUnitSystem.Length.In,
                7 / 16.0 * GlobalUnitSystem.Length.In,
                8 / 16.0 * GlobalUnitSystem.Length.In,
                9 / 16.0 * GlobalUnitSystem.Length.In
            };
        }

        void OptimizeBeamTopFlangeWelds()
        {
            CapacityInfo capacityInfo = new CapacityInfo();
            // Only fillet welds get sized; a full-penetration flange weld has no size to change.
            if (m_topFlangeWeld.Type == WeldTypeDraw.Weld)
            {
                capacityInfo.Reset();
                // The constraints are the minimum-size check and the capacity report, which reads
                // m_topFlangeWeldSize through GetBeamTopFlangeWeldD as the optimizer changes it.
                capacityInfo.AddCheckInteger(CheckTopFlangeWeldSize);
                capacityInfo.AddCapacity(ReportBeamFlangeWeldCapacityTopFlange);
                // The lambdas read and write the size field directly, so after Run the field holds
                // the size the optimizer settled on.
                m_optimizer.OptimizeWeldSize(null,
                    () => { return m_topFlangeWeldSize; },
                    (value) => { m_topFlangeWeldSize = value; },
                    () => { return true; },
                    capacityInfo, GetAllowedWeldSizes());

                m_optimizer.Run();
            }
        }

        void OptimizeBeamBottomFlangeWelds()
        {
            CapacityInfo capacityInfo = new CapacityInfo();
            if (m_bottomFlangeWeld.Type == WeldTypeDraw.Weld)
            {
                capacityInfo.Reset();
                capacityInfo.AddCheckInteger(CheckBottomFlangeWeldSize);
                // When the beam is haunched, the bottom flange weld must meet both the beam and
                // the haunch flange minimums.
                if (IsHaunchedBeam())
                {
                    capacityInfo.AddCheckInteger(CheckBottomFlangeWeldSizeForHaunch);
                }
                capacityInfo.AddCapacity(ReportBeamFlangeWeldCapacityBottomFlange);
                m_optimizer.OptimizeWeldSize(null,
                    () => { return m_bottomFlangeWeldSize; },
                    (value) => { m_bottomFlangeWeldSize = value; },
                    () => { return true; },
                    capacityInfo, GetAllowedWeldSizes());

                m_optimizer.Run();
            }
        }

        void OptimizeBeamWebWeld()
        {
            // The web weld has no type test, so it is sized even when the flange welds are full
            // penetration.
            CapacityInfo capacityInfo = new CapacityInfo();
            capacityInfo.Reset();
            capacityInfo.AddCheckInteger(CheckWebWeldSize);
            if (IsHaunchedBeam())
            {
                capacityInfo.AddCheckInteger(CheckWebWeldSizeForHaunch);
            }
            capacityInfo.AddCapacity(ReportBeamWebWeldShearCapacity);
            // Both web weld capacities are constraints, so the chosen size has to pass shear and
            // per-unit-length tension.
            capacityInfo.AddCapacity(ReportBeamWebWeldTensionYieldStressCapacity);
            m_optimizer.OptimizeWeldSize(null,
                () => { return m_webWeldSize; },
                (value) => { m_webWeldSize = value; },
                () => { return true; },
                capacityInfo, GetAllowedWeldSizes());

            m_optimizer.Run();
        }

        void OptimizeHaunchFlangeWelds()
        {
            CapacityInfo capacityInfo = new CapacityInfo();
            if (m_haunchFlangeWeld.Type == WeldTypeDraw.Weld)
            {
                capacityInfo.Reset();
                capacityInfo.AddCheckInteger(CheckHaunchFlangeWeldSize);
                capacityInfo.AddCapacity(ReportHaunchFlangeWeldStrength);
                m_optimizer.OptimizeWeldSize(null,
                    () => { return m_haunchFlangeWeldSize; },
                    (value) => { m_haunchFlangeWeldSize = value; },
                    () => { return true; },
                    capacityInfo, GetAllowedWeldSizes());

                m_optimizer.Run();
            }
        }

        void OptimizeHaunchWebToBeamWelds()
        {
            CapacityInfo capacityInfo = new CapacityInfo();
            // Sized only as a fillet; a full-penetration haunch web weld keeps its given size.
            if (m_haunchWebWeld.Type == WeldTypeDraw.Weld)
            {
                capacityInfo.Reset();
                capacityInfo.AddCheckInteger(CheckHaunchWebWeldSize);
                capacityInfo.AddCapacity(ReportHaunchWebWeldStrength);
                m_optimizer.OptimizeWeldSize(null,
                    () => { return m_haunchWebWeldSize; },
                    (value) => { m_haunchWebWeldSize = value; },
                    () => { return true; },
                    capacityInfo, GetAllowedWeldSizes());

                m_optimizer.Run();
            }
        }

        void OptimizeBeamWelds()
        {
            // Top flange, then bottom flange, then web, each with its own optimizer setup and Run.
            OptimizeBeamTopFlangeWelds();
            OptimizeBeamBottomFlangeWelds();
            OptimizeBeamWebWeld();
        }

        void OptimizeHaunchWelds()
        {
            OptimizeHaunchFlangeWelds();
            OptimizeHaunchWebToBeamWelds();
        }
        #endregion

        #region Constructor
        public FullyWeldedFlangesAndWebDesignAISC(IDesignLoadsMomentConnectionsOnFlangesAISC loads, ConnectionDesigner designer, SteelFrameConnectionOptimizer optimizer,
            TDesignCodeAISC designCodeAISC, JointType jointType, MemberDesignInfo beamDesignInfo,
            WeldDesignInfo topFlangeWeld, WeldDesignInfo bottomFlangeWeld, WeldDesignInfo webWeld,
            OptimizableWeldDesignInfo optimizableParametersInfo, double supportPlateFy, int location = 0)
        {
            m_loads = loads;
            m_designer = designer;
            m_optimizer = optimizer;
            m_designCode = designCodeAISC;
            m_jointType = jointType;
            m_beam = beamDesignInfo;
            m_optimizableParametersInfo = optimizableParametersInfo;
            m_location = location;
            m_topFlangeWeld = topFlangeWeld;
            m_bottomFlangeWeld = bottomFlangeWeld;
            m_webWeld = webWeld;
            m_supportPlateFy = supportPlateFy;
            // Cached once, so a later change to the beam slope is not picked up.
            m_cosSlopeAngle = m_beam.SlopeAngle.CosDeg();
            // The haunch sizes stay at 0.0 until AssignBeamHaunchInfo copies them.
            m_topFlangeWeldSize = m_optimizableParametersInfo.TopFlangeWeldSize;
            m_bottomFlangeWeldSize = m_optimizableParametersInfo.BottomFlangeWeldSize;
            m_webWeldSize = m_optimizableParametersInfo.WebWeldSize;
        }

        public void AssignBeamHaunchInfo(HaunchDesignInfo haunchInfo, WeldDesignInfo haunchFlangeWeld, WeldDesignInfo haunchWebWeld)
        {
            // Turning on the flag also routes the haunch checks into optimization and reporting
            // from now on.
            m_haunchedInfoAssigned = true;
            m_haunch = haunchInfo;
            m_haunchFlangeWeld = haunchFlangeWeld;
            m_haunchWebWeld = haunchWebWeld;
            m_haunchFlangeWeldSize = m_optimizableParametersInfo.HaunchFlangeWeldSize;
            m_haunchWebWeldSize = m_optimizableParametersInfo.HaunchWebWeldSize;
        }
        #endregion

        #region Public Methods
        /// <summary>
        /// Beam welds are sized first; haunch welds are sized only when haunch data was assigned.
        /// </summary>
        public void Optimize()
        {
            OptimizeBeamWelds();
            if (IsHaunchedBeam())
            {
                OptimizeHaunchWelds();
            }
        }

        public void ReportGeometry()
		{
            ReportGeometryConnector();
        }

        public void ReportCapacities()
        {
            ReportWeldsAndFlangesCapacities();
        }

        public void CollectWarnings()
        {
        }

        public void CollectNotes()
        {
        }

        #endregion

        #region Properties

        public int Location => m_location;

        /// <summary>
        /// The setters let a caller overwrite a size before reporting, and the capacity checks then
        /// use it directly.
        /// </summary>
        public double TopFlangeWeldSize
        {
            get => m_topFlangeWeldSize;
            set => m_topFlangeWeldSize = value;
        }
        public double BottomFlangeWeldSize
        {
            get => m_bottomFlangeWeldSize;
            set => m_bottomFlangeWeldSize = value;
        }
        public double WebWeldSize
        {
            get => m_webWeldSize;
            set => m_webWeldSize = value;
        }
        public double HaunchFlangeWeldSize
        {
            get => m_haunchFlangeWeldSize;
            set => m_haunchFlangeWeldSize = value;
        }
        public double HaunchWebWeldSize
        {
            get => m_haunchWebWeldSize;
            set => m_haunchWebWeldSize = value;
        }
        #endregion
    }
}
