/*
 * Checks a bolted flange cover plate splice of a beam or column with the design code object. It
 * produces geometry and capacity paragraphs for a report, and it drives an optimizer that sizes
 * the bolt rows and the plate thicknesses. Each check pairs a capacity getter with a demand getter
 * and hands both, with the splice location, to the connection designer. Demands start from the
 * resultant top and bottom flange forces. These are split into tension and compression, then
 * shared between the outer plate and any effective interior plates by an area ratio. No result is
 * cached, so the optimizer changes every check simply by setting BoltsRows or a plate thickness
 * and re-running the same delegates.
 */
using System;
using Bentley.Structural.Units;
using General.Core;
using ISConnectionDesign.IS800_07.DesignCode;
using ISConnectionDesign.LanguageStrings;
using SteelFrameConnectionElements;
using SteelFrameConnectionElements.Design;
using SteelFrameConnectionElements.Optimization;
using SteelConnectionElements.Optimization;
using ConnectionDesignFramework;
using ConnectionDesignFramework.Reports;
using ConnectionDesignFramework.Design;
using General.DataRepository;
using MathExtensions;

namespace ISConnectionDesign.IS800_07.Design.FlangeCoverPlate
{
    /// <summary>
    /// Implements the report interface over inputs fixed at construction and the mutable sizes in
    /// the Optimization region. Every getter recomputes from the current state on each call.
    /// Calling any check before BoltsRows and the plate thicknesses are set works on their zero
    /// defaults.
    /// </summary>
    class FlangeCoverPlateDesign: IDesignReport
    {
        /// <summary>
        /// Supplies the axial force and in-plane moment behind both flange forces, and the data
        /// table for the report template. When this is null, Report stops after writing its header
        /// lines.
        /// </summary>
        private readonly Loads.MemberDesignLoadsM3M2AxConnectionsIS m_loads;
        /// <summary>
        /// Receives every capacity and demand pair and every geometry check. It also frames each
        /// report paragraph between ReportBegin and ReportEnd.
        /// </summary>
        private readonly ConnectionDesignFramework.Design.ConnectionDesigner m_designer;
        /// <summary>
        /// Runs the row and thickness searches in the Optimization region, evaluating the capacity
        /// lists built there.
        /// </summary>
        private readonly SteelFrameConnectionOptimizer m_optimizer;
        private readonly DesignCodeIS m_designCode;
        private readonly BoltGroupDesignInfo m_boltGroup;
        private readonly FlangePlateDesignInfo m_flangePlate;
        /// <summary>
        /// Describes the member whose flanges receive the plates: flange widths and thicknesses,
        /// hole type and slot direction, K distances, gap and section properties for the beam
        /// flange force.
        /// </summary>
        private readonly MemberSpliceDesignInfo m_member;
        /// <summary>
        /// Sets the minimum plate dimensions and the required minimum resistances. For column
        /// joints it also gives the section used to find the flange forces.
        /// </summary>
        private readonly WeakerMemberDesignInfo m_weakerMember;
        /// <summary>
        /// Holds the packing thicknesses, the extreme bolt spacings used for plate buckling, the
        /// interior plate widths, the same-serial-size flag and the bigger section depth.
        /// </summary>
        private readonly FlangeSpliceJointAdditionalInfo m_jointAdditional;
        /// <summary>
        /// A Column value makes the joint vertically loaded, so the bottom plate paragraphs are
        /// skipped. With no gap it also counts as a bearing splice. A value other than Column or
        /// Beam makes the flange force getters and GetMemberTitle throw ArgumentException.
        /// </summary>
        private readonly SteelFrameConnectionElements.JointType m_jointType;
        /// <summary>
        /// The slip capacity exists only when this flag is true and the bolt grade is high
        /// strength. Otherwise GetBoltsSlipResistance returns null.
        /// </summary>
        private readonly bool m_slipResistanceApplicable;
        /// <summary>
        /// Passed with every capacity check and to the member paragraph title, and exposed through
        /// Location. One instance therefore reports one side of the splice.
        /// </summary>
        private readonly int m_location;
        /// <summary>
        /// The bolt row search continues only while BoltsRows is below this bound, so it never
        /// grows the count past 20.
        /// </summary>
        const int MAX_NUMBER_OF_ROWS = 20;

        #region Report Methods

        /// <summary>
        /// Each method in this region passes a capacity getter, a demand getter, a fixed integer
        /// and the location to the designer and returns its result. The same methods are used by
        /// the report paragraphs and as entries in the optimizer capacity lists, so changing one
        /// changes both.
        /// </summary>
        protected RCapacity ReportBoltsSlipCapacity()
        {
            // Slip and bolt shear share one demand: the larger of the top and bottom maximum
            // flange forces. All bolts of the side are checked against the worst flange.
            return m_designer.ReportCapacity(this.GetBoltsSlipResistance, this.GetAbsoluteMaximumFlangeForce, 44, m_location);
        }

        protected RCapacity ReportBoltsShearCapacity()
        {
            return m_designer.ReportCapacity(this.GetBoltShearCapacity, this.GetAbsoluteMaximumFlangeForce, 0, m_location);
        }

        /// <summary>
        /// Plate bearing at each flange is compared with that flange's own maximum force, whether
        /// tension or compression. The demand is the full flange force, not the outer plate share.
        /// </summary>
        protected RCapacity ReportTopBoltsFlangePlateBearingCapacity()
        {
            return m_designer.ReportCapacity(this.GetTopBoltsGroupFlangePlateBearingCapacity, this.GetTopMaximumFlangeForce, 54, m_location);
        }

        protected RCapacity ReportBottomBoltsFlangePlateBearingCapacity()
        {
            return m_designer.ReportCapacity(this.GetBottomBoltsGroupFlangePlateBearingCapacity, this.GetBottomMaximumFlangeForce, 55, m_location);
        }

        /// <summary>
        /// Member flange bearing uses the same per-flange demand as plate bearing, but with member
        /// flange thickness, member Fu and member hole data.
        /// </summary>
        protected RCapacity ReportTopBoltsMemberFlangeBearingCapacity()
        {
            return m_designer.ReportCapacity(this.GetTopBoltsGroupMemberFlangeBearingCapacity, this.GetTopMaximumFlangeForce, 56, m_location);
        }

        protected RCapacity ReportBottomBoltsMemberFlangeBearingCapacity()
        {
            return m_designer.ReportCapacity(this.GetBottomBoltsGroupMemberFlangeBearingCapacity, this.GetBottomMaximumFlangeForce, 57, m_location);
        }

        /// <summary>
        /// Outer plate compression is compared with the outer plate share of the flange
        /// compression. The capacity is null for a bearing column splice, or when that share does
        /// not exceed the force tolerance.
        /// </summary>
        protected RCapacity ReportPlateCompressionAtMemberTopFlange()
        {
            return m_designer.ReportCapacity(this.GetTopFlangePlateCompressionResistance, this.GetTopFlangePlateCompression, 46, m_location);
        }

        protected RCapacity ReportPlateCompressionAtMemberBottomFlange()
        {
            return m_designer.ReportCapacity(this.GetBottomFlangePlateCompressionResistance, this.GetBottomFlangePlateCompression, 47, m_location);
        }

        /// <summary>
        /// The gross, net and block tension checks all take the outer plate tension share. Their
        /// capacities return null when that share does not exceed the force tolerance.
        /// </summary>
        protected RCapacity ReportPlateGrossSectionTensionTopFlange()
        {
            return m_designer.ReportCapacity(this.GetTopFlangePlateGrossSectionTension, this.GetTopFlangePlateTension, 48, m_location);
        }

        protected RCapacity ReportPlateGrossSectionTensionBottomFlange()
        {
            return m_designer.ReportCapacity(this.GetBottomFlangePlateGrossSectionTension, this.GetBottomFlangePlateTension, 49, m_location);
        }

        protected RCapacity ReportPlateNetSectionTensionTopFlange()
        {
            return m_designer.ReportCapacity(this.GetTopFlangePlateNetSectionTension, this.GetTopFlangePlateTension, 50, m_location);
        }

        protected RCapacity ReportPlateNetSectionTensionBottomFlange()
        {
            return m_designer.ReportCapacity(this.GetBottomFlangePlateNetSectionTension, this.GetBottomFlangePlateTension, 51, m_location);
        }

        protected RCapacity ReportPlateBlockTearingTensionTopFlange()
        {
            return m_designer.ReportCapacity(this.GetTopFlangePlateBlockTearingTension, this.GetTopFlangePlateTension, 52, m_location);
        }

        protected RCapacity ReportPlateBlockTearingTensionBottomFlange()
        {
            return m_designer.ReportCapacity(this.GetBottomFlangePlateBlockTearingTension, this.GetBottomFlangePlateTension, 53, m_location);
        }

        /// <summary>
        /// Member flange block shear is measured against the outer plate tension share rather than
        /// the full flange tension. A compressed flange therefore returns null here too.
        /// </summary>
        protected RCapacity ReportBeamTopFlangeBlockShearCapacity()
        {
            return m_designer.ReportCapacity(this.GetMemberTopFlangeBlockTearingTension, this.GetTopFlangePlateTension, 96, m_location);
        }

        protected RCapacity ReportBeamBottomFlangeBlockShearCapacity()
        {
            return m_designer.ReportCapacity(this.GetMemberBottomFlangeBlockTearingTension, this.GetBottomFlangePlateTension, 97, m_location);
        }


        /// <summary>
        /// Interior plate checks use the interior share given by the interior axial ratio.
        /// ReportCapacities and the thickness optimizers add them only while
        /// ConsiderEffectiveInteriorPlate holds.
        /// </summary>
        protected RCapacity ReportInteriorPlateCompressionAtMemberTopFlange()
        {
            return m_designer.ReportCapacity(this.GetTopFlangeInteriorPlateCompressionResistance, this.GetTopInteriorFlangePlateCompression, 58, m_location);
        }

        protected RCapacity ReportInteriorPlateCompressionAtMemberBottomFlange()
        {
            return m_designer.ReportCapacity(this.GetBottomFlangeInteriorPlateCompressionResistance, this.GetBottomInteriorFlangePlateCompression, 59, m_location);
        }

        protected RCapacity ReportInteriorPlateGrossSectionTensionTopFlange()
        {
            return m_designer.ReportCapacity(this.GetTopFlangeInteriorPlateGrossSectionTension, this.GetTopInteriorFlangePlateTension, 60, m_location);
        }

        protected RCapacity ReportInteriorPlateGrossSectionTensionBottomFlange()
        {
            return m_designer.ReportCapacity(this.GetBottomFlangeInteriorPlateGrossSectionTension, this.GetBottomInteriorFlangePlateTension, 61, m_location);
        }

        protected RCapacity ReportInteriorPlateNetSectionTensionTopFlange()
        {
            return m_designer.ReportCapacity(this.GetTopFlangeInteriorPlateNetSectionTension, this.GetTopInteriorFlangePlateTension, 62, m_location);
        }

        protected RCapacity ReportInteriorPlateNetSectionTensionBottomFlange()
        {
            return m_designer.ReportCapacity(this.GetBottomFlangeInteriorPlateNetSectionTension, this.GetBottomInteriorFlangePlateTension, 63, m_location);
        }

        protected RCapacity ReportInteriorPlateBlockTearingTensionTopFlange()
        {
            return m_designer.ReportCapacity(this.GetTopFlangeInteriorPlateBlockShearTension, this.GetTopInteriorFlangePlateTension, 64, m_location);
        }

        protected RCapacity ReportInteriorPlateBlockTearingTensionBottomFlange()
        {
            return m_designer.ReportCapacity(this.GetBottomFlangeInteriorPlateBlockShearTension, this.GetBottomInteriorFlangePlateTension, 65, m_location);
        }

        /// <summary>
        /// Demands in the minimum-resistance checks come from the weaker member's own resistance,
        /// not from the loads. They therefore apply even when every flange force is zero.
        /// </summary>
        protected RCapacity ReportPlateMinimumBendingResistanceMajorAxis()
        {
            return m_designer.ReportCapacity(this.GetPlateMinimumBendingResistanceMajorAxis, this.GetPlateRequiredBendingResistanceMajorAxis, 72, m_location);
        }

        protected RCapacity ReportBoltsMinimumShearResistanceDueToMomentMajorAxis()
        {
            // The bolt group moment resistance is measured against the same required major axis
            // moment as the plates.
            return m_designer.ReportCapacity(this.GetBoltsMinimumShearResistanceMajorAxis, this.GetPlateRequiredBendingResistanceMajorAxis, 73, m_location);
        }

        protected RCapacity ReportPlateMinimumBendingResistanceMinorAxis()
        {
            return m_designer.ReportCapacity(this.GetPlateMinimumBendingResistanceMinorAxis, this.GetPlateRequiredBendingResistanceMinorAxis, 74, m_location);
        }

        protected RCapacity ReportBoltsMinimumShearResistanceDueToMomentMinorAxis()
        {
            // The minor axis bolt checks compare per-bolt values:
            // GetBoltsMinimumShearResistanceMinorAxis divides the group minimum by the bolt count,
            // and the demands are critical bolt resultants.
            return m_designer.ReportCapacity(this.GetBoltsMinimumShearResistanceMinorAxis, this.GetBoltRequiredShearResistanceDueToMomentMinorAxis, 78, m_location);
        }

        protected RCapacity ReportPlateMinimumShearResistanceMinorAxis()
        {
            // The required minor axis shear is derived from the weaker member's axial compression
            // resistance through the design code.
            return m_designer.ReportCapacity(this.GetPlateMinimumShearResistanceMinorAxis, this.GetPlateRequiredShearResistanceMinorAxis, 76, m_location);
        }

        protected RCapacity ReportBoltsMinimumShearResistanceMinorAxis()
        {
            return m_designer.ReportCapacity(this.GetBoltsMinimumShearResistanceMinorAxis, this.GetBoltRequiredShearResistanceMinorAxis, 79, m_location);
        }
        #endregion

        #region Calculate Methods

        /// <summary>
        /// Plate yield strength is looked up by thickness, so each thickness the optimizer tries
        /// can change Fy. The top and bottom plates therefore each have their own getter.
        /// </summary>
        private double GetTopPlateFy()
        {
            return (m_designCode.MinimumYieldStrength(TopPlateThickness, m_flangePlate.fyn));
        }

        private double GetPlateBottomFlangeFy()
        {
            return (m_designCode.MinimumYieldStrength(BottomPlateThickness, m_flangePlate.fyn));
        }

        /// <summary>
        /// Ultimate strength depends only on the nominal grade, so one value serves both plates.
        /// </summary>
        private double GetPlateFu()
        {
            return (m_designCode.MinimumTensileStrength(m_flangePlate.fyn));
        }

        /// <summary>
        /// Member flange Fy is thickness dependent too, so the top and bottom flanges are looked up
        /// separately.
        /// </summary>
        private double GetMemberTopFlangeFy()
        {
            return (m_designCode.MinimumYieldStrength(m_member.TfTop, m_member.Fy));
        }

        private double GetMemberBottomFlangeFy()
        {
            return (m_designCode.MinimumYieldStrength(m_member.TfBottom, m_member.Fy));
        }

        private double GetMemberFu()
        {
            return (m_designCode.MinimumTensileStrength(m_member.Fy));
        }

        /// <summary>
        /// The boolean picks the transverse size (true) or the longitudinal size (false) of the
        /// hole. The two differ for slotted holes depending on the slot direction.
        /// </summary>
        private double GetTopBoltPlateTransversalHoleSize()
        {
            return (m_designCode.BoltHoleDimension(m_boltGroup.Diameter, m_flangePlate.TopHoleType, true, m_flangePlate.TopSlotDirection));
        }

        private double GetTopBoltPlateLongitudinalHoleSize()
        {
            return (m_designCode.BoltHoleDimension(m_boltGroup.Diameter, m_flangePlate.TopHoleType, false, m_flangePlate.TopSlotDirection));
        }

        private double GetBottomBoltPlateTransversalHoleSize()
        {
            return (m_designCode.BoltHoleDimension(m_boltGroup.Diameter, m_flangePlate.BottomHoleType, true, m_flangePlate.BottomSlotDirection));
        }

        private double GetBottomBoltPlateLongitudinalHoleSize()
        {
            return (m_designCode.BoltHoleDimension(m_boltGroup.Diameter, m_flangePlate.BottomHoleType, false, m_flangePlate.BottomSlotDirection));
        }

        private double GetBoltMemberTopFlangeTransversalHoleSize()
        {
            return (m_designCode.BoltHoleDimension(m_boltGroup.Diameter, m_member.HoleType, true, m_member.SlotDirection));
        }

        private double GetBoltMemberTopFlangeLongitudinalHoleSize()
        {
            return (m_designCode.BoltHoleDimension(m_boltGroup.Diameter, m_member.HoleType, false, m_member.SlotDirection));
        }

        /// <summary>
        /// Both member flanges use the member's one hole type and slot direction, so the bottom
        /// sizes reuse the top ones.
        /// </summary>
        private double GetBoltMemberBottomFlangeTransversalHoleSize()
        {
            return (GetBoltMemberTopFlangeTransversalHoleSize());
        }

        private double GetBoltMemberBottomFlangeLongitudinalHoleSize()
        {
            return (GetBoltMemberTopFlangeLongitudinalHoleSize());
        }

        /// <summary>
        /// Only column joints count as vertically loaded. Both report entry points then skip the
        /// bottom plate paragraphs.
        /// </summary>
        bool IsVerticallyLoaded()
        {
            return (m_jointType == JointType.Column);
        }

        /// <summary>
        /// A splice is a bearing splice only for a column joint whose member gap is not greater
        /// than the length tolerance. A beam never is. When it is, all four plate compression
        /// capacities return null.
        /// </summary>
        private bool IsBearingTypeSplice()
        {
            if (m_jointType == JointType.Column)
            {
                return (!m_member.Gap.IsGreaterThan(DesignCodeIS.ToleranceForLengths()));
            }
            return (false);
        }

        private bool EqualInteriorFlangePlatesWidth()
        {
            return (MathEx.IsApproximatelyEqual(m_jointAdditional.TopInteriorPlateWidth, m_jointAdditional.BottomInteriorPlateWidth));
        }

        /// <summary>
        /// Interior plates count only when they are enabled, the serial size is the same and both
        /// interior widths are approximately equal. If any condition fails, the splice is designed
        /// with outer plates only. That affects shear planes, grip length, axial ratios and every
        /// interior check.
        /// </summary>
        private bool ConsiderEffectiveInteriorPlate()
        {
            if (m_flangePlate.ConsiderInteriorPlate == true)
            {
                if (m_jointAdditional.SameSerialSize == true)
                {
                    return (EqualInteriorFlangePlatesWidth());
                }
            }
            return (false);
        }

        /// <summary>
        /// The width comes from the bolt layout, not from a stored plate width. For example, 2
        /// columns at 100 spacing with a 40 edge distance give 1·100 + 2·40 = 180. A single column
        /// gives twice the edge distance.
        /// </summary>
        private double GetTopFlangePlateWidth()
        {
            return ((m_boltGroup.Columns - 1) * m_boltGroup.TransverseSpacing + 2 * m_flangePlate.TopFlangeTransvEdgeDistance);
        }

        private double GetBottomFlangePlateWidth()
        {
            return ((m_boltGroup.Columns - 1) * m_boltGroup.TransverseSpacing + 2 * m_flangePlate.BottomFlangeTransvEdgeDistance);
        }

        /// <summary>
        /// Each interior plate fills half of the outer width less both K distances. An outer width
        /// of 180 with K of 30 gives 0.5·(180 − 60) = 60.
        /// </summary>
        private double GetTopInteriorFlangePlateWidth()
        {
            return (0.5 * (GetTopFlangePlateWidth() - 2 * m_member.KTop));
        }

        private double GetBottomInteriorFlangePlateWidth()
        {
            return (0.5 * (GetBottomFlangePlateWidth() - 2 * m_member.KBottom));
        }

        private double GetTopFlangePlateArea()
        {
            return (GetTopFlangePlateWidth() * TopPlateThickness);
        }

        private double GetBottomFlangePlateArea()
        {
            return (GetBottomFlangePlateWidth() * BottomPlateThickness);
        }

        /// <summary>
        /// There are two interior plates per flange, so the area is doubled. A width of 60 and a
        /// thickness of 12 give 1440.
        /// </summary>
        private double GetTopInteriorFlangePlateArea()
        {
            return (2 * GetTopInteriorFlangePlateWidth() * TopPlateThickness);
        }

        private double GetBottomInteriorFlangePlateArea()
        {
            return (2 * GetBottomInteriorFlangePlateWidth() * BottomPlateThickness);
        }

        /// <summary>
        /// The design code turns the outer and interior areas into the outer plate's share of the
        /// flange force. The flag tells it whether the interior area counts at all.
        /// </summary>
        private double GetTopFlangeAxialRatio()
        {
            return (m_designCode.OuterFlangePlateAxialRatio(GetTopFlangePlateArea(), GetTopInteriorFlangePlateArea(), ConsiderEffectiveInteriorPlate()));
        }

        private double GetBottomFlangeAxialRatio()
        {
            return (m_designCode.OuterFlangePlateAxialRatio(GetBottomFlangePlateArea(), GetBottomInteriorFlangePlateArea(), ConsiderEffectiveInteriorPlate()));

        }

        /// <summary>
        /// This is the matching interior share. The tension, compression and interior checks
        /// multiply the flange totals by it.
        /// </summary>
        private double GetTopInteriorFlangeAxialRatio()
        {
            return (m_designCode.InnerFlangePlateAxialRatio(GetTopFlangePlateArea(), GetTopInteriorFlangePlateArea(), ConsiderEffectiveInteriorPlate()));
        }

        private double GetBottomInteriorFlangeAxialRatio()
        {
            return (m_designCode.InnerFlangePlateAxialRatio(GetBottomFlangePlateArea(), GetBottomInteriorFlangePlateArea(), ConsiderEffectiveInteriorPlate()));
        }

        /// <summary>
        /// There is one shear plane without effective interior plates and two with them. The count
        /// feeds slip, bolt shear and plate bearing.
        /// </summary>
        private int GetNumberOfShearPlanes()
        {
            if (ConsiderEffectiveInteriorPlate() == false)
            {
                return (1);
            }
            return (2);
        }

        /// <summary>
        /// This is the length from the first to the last bolt row of one side. For example, 3 rows
        /// at 70 give 140, and a single row gives 0.
        /// </summary>
        private double GetSpliceLength()
        {
            return ((BoltsRows - 1) * m_boltGroup.LongitudinalSpacing);
        }

        /// <summary>
        /// The grip is the flange thickness plus one plate thickness, or two when interior plates
        /// count, taking the larger of the two flanges. With interior plates, tp 12 and tf 10 give
        /// 34 at the top. A bottom flange with tp 10 and tf 10 gives 30, so the grip is 34.
        /// </summary>
        private double GetGripLength()
        {
            var interiorPlateFactor = (ConsiderEffectiveInteriorPlate()) ? 2.0 : 1.0;
            return (Math.Max(interiorPlateFactor * TopPlateThickness + m_member.TfTop, interiorPlateFactor * BottomPlateThickness + m_member.TfBottom));
        }

        /// <summary>
        /// This is the distance from the outer bolt line to the member flange edge. A flange width
        /// of 200 with 2 columns at 100 gives 0.5·(200 − 100) = 50.
        /// </summary>
        private double GetTopMemberTransverseEdgeDistance()
        {
            return (0.5 * (m_member.BfTop - ((m_boltGroup.Columns - 1) * m_boltGroup.TransverseSpacing)));
        }

        private double GetBottomMemberTransverseEdgeDistance()
        {
            return (0.5 * (m_member.BfBottom - ((m_boltGroup.Columns - 1) * m_boltGroup.TransverseSpacing)));
        }

        /// <summary>
        /// The smallest Kh over the four hole surfaces governs slip. The two member flange values
        /// come from the same member hole type and slot direction, so they are equal.
        /// </summary>
        private double GetCriticalHoleTypeReductionFactorKh()
        {
            var topKh = m_designCode.ShearSlipFrictionKh(m_flangePlate.TopHoleType, m_flangePlate.TopSlotDirection == SlotDirection.Transversal);
            var bottomKh = m_designCode.ShearSlipFrictionKh(m_flangePlate.BottomHoleType, m_flangePlate.BottomSlotDirection == SlotDirection.Transversal);
            var topFlangeKh = m_designCode.ShearSlipFrictionKh(m_member.HoleType, m_member.SlotDirection == SlotDirection.Transversal);
            var bottomFlangeKh = m_designCode.ShearSlipFrictionKh(m_member.HoleType, m_member.SlotDirection == SlotDirection.Transversal);
            return (Math.Min(Math.Min(topKh, bottomKh), Math.Min(topFlangeKh, bottomFlangeKh)));
        }

        /// <summary>
        /// This is the edge distance measured on the interior plate, for example 60 − 40 = 20.
        /// Interior block shear takes the smaller of this value and the outer transverse edge
        /// distance.
        /// </summary>
        private double GetTopInteriorPlateTransverseEdgeDistance()
        {
            return (GetTopInteriorFlangePlateWidth() - m_flangePlate.TopFlangeTransvEdgeDistance);
        }

        private double GetBottomInteriorPlateTransverseEdgeDistance()
        {
            return (GetBottomInteriorFlangePlateWidth() - m_flangePlate.BottomFlangeTransvEdgeDistance);
        }

        /// <summary>
        /// The weaker member's Fy is looked up from its thickest element.
        /// </summary>
        private double GetWeakerMemberFy()
        {
            return (m_designCode.MinimumYieldStrength(m_weakerMember.ThickestElement, m_weakerMember.Fyn));
        }

        private double GetWeakerMemberBendingResistanceMajorAxis()
        {
            // The weaker member's major axis resistance uses the plastic modulus. The required
            // plate and bolt moments are derived from it.
            return (m_designCode.DesignBendingStrengthPlasticAndCompactSections(m_weakerMember.Zxx, GetWeakerMemberFy()));
        }

        private double GetWeakerMemberBendingResistanceMinorAxis()
        {
            // Minor axis resistance takes the smaller of the top and bottom Syy, so the weaker
            // flange governs.
            var ruleSy = MathEx.Min(new double[] { m_weakerMember.SyyTop, m_weakerMember.SyyBot });
            return (m_designCode.DesignBendingStrengthPlasticAndCompactSections(ruleSy, GetWeakerMemberFy()));
        }

        private double GetWeakerMemberAxialCompressionResistance()
        {
            var weakerRadiusOfGyration = Math.Min(m_weakerMember.RadiusOfGyrationX, m_weakerMember.RadiusOfGyrationY);
            // Uses the smaller radius of gyration and a fixed length of one foot, independent of
            // the member length.
            return (m_designCode.CompressiveDesignStrength(m_weakerMember.Area, weakerRadiusOfGyration, 1.0 * GlobalUnitSystem.Length.ft, GetWeakerMemberFy(), m_weakerMember.E));
        }

        private double GetDistanceBetweenFlangeCoverPlatesCentres()
        {
            // This is the lever arm of the outer plates: the bigger section depth plus half of
            // each plate thickness. For example, 400 + 6 + 6 = 412.
            return (m_jointAdditional.BiggerSectionDepth + 0.5 * TopPlateThickness + 0.5 * BottomPlateThickness);
        }

        private double GetDistanceBetweenInteriorFlangeCoverPlatesCentres()
        {
            // Interior plates sit inside the flanges, so both flange thicknesses and half of each
            // plate are subtracted. For example, 400 − 10 − 10 − 6 − 6 = 368.
            return (m_member.Depth - m_member.TfTop - m_member.TfBottom - 0.5 * TopPlateThickness - 0.5 * BottomPlateThickness);
        }

        private double GetDistanceBetweenTopInteriorPlates()
        {
            // This distance feeds the interior minor axis section modulus. An outer width of 180
            // and an interior width of 60 give 120.
            return (GetTopFlangePlateWidth() - GetTopInteriorFlangePlateWidth());
        }

        private double GetDistanceBetweenBottomInteriorPlates()
        {
            return (GetBottomFlangePlateWidth() - GetBottomInteriorFlangePlateWidth());
        }

        private double GetMemberTopFlangeEdgeDistance()
        {
            // Member flange edge distance for block shear is half of the flange width less one
            // transverse spacing. A width of 200 and a spacing of 100 give 50.
            return (0.5 * (m_member.BfTop - m_boltGroup.TransverseSpacing));
        }

        private double GetMemberBottomFlangeEdgeDistance()
        {
            return (0.5 * (m_member.BfBottom - m_boltGroup.TransverseSpacing));
        }

        #endregion

        #region Checking Methods

        /// <summary>
        /// Each check builds SmallDimensionCheckConstrains from the actual value, a code minimum
        /// and a maximum. Plate length, thickness and width pass null as the maximum and take their
        /// minimum from the weaker member's flange.
        /// </summary>
        SmallDimensionCheckConstrains CheckTopFlangePlateLength() => new SmallDimensionCheckConstrains(TopFlangePlateTotalLength, m_designCode.FlangeCoverPlateMinimumLength(m_weakerMember.BfTop), null);

        SmallDimensionCheckConstrains CheckBottomFlangePlateLength() => new SmallDimensionCheckConstrains(BottomFlangePlateTotalLength, m_designCode.FlangeCoverPlateMinimumLength(m_weakerMember.BfBottom), null);

        SmallDimensionCheckConstrains CheckTopFlangePlateThickness() => new SmallDimensionCheckConstrains(TopPlateThickness, m_designCode.FlangeCoverPlateMinimumThickness(m_weakerMember.TfTop), null);

        SmallDimensionCheckConstrains CheckBottomFlangePlateThickness() => new SmallDimensionCheckConstrains(BottomPlateThickness, m_designCode.FlangeCoverPlateMinimumThickness(m_weakerMember.TfBottom), null);

        /// <summary>
        /// The bolt diameter is checked against the minimum for the thicker of the two packings.
        /// One diameter serves both flanges.
        /// </summary>
        private SmallDimensionCheckConstrains CheckBoltDiameterWithPackingThickness()
        {
            var packingThickness = Math.Max(m_jointAdditional.TopPackingThickness, m_jointAdditional.BottomPackingThickness);
            return (new SmallDimensionCheckConstrains(m_boltGroup.Diameter, m_designCode.PackedSpliceBoltMinimumDiameter(packingThickness), null));
        }

        SmallDimensionCheckConstrains CheckTopFlangePlateWidth() => new SmallDimensionCheckConstrains(GetTopFlangePlateWidth(), m_designCode.FlangeCoverPlateMinimumWidth(m_weakerMember.BfTop), null);

        SmallDimensionCheckConstrains CheckBottomFlangePlateWidth() => new SmallDimensionCheckConstrains(GetBottomFlangePlateWidth(), m_designCode.FlangeCoverPlateMinimumWidth(m_weakerMember.BfBottom), null);

        /// <summary>
        /// The longitudinal spacing maximum uses the Tension stress type and the plate thickness.
        /// The transverse spacing checks use StressType.None. The same spacings are checked again
        /// against the member flange thicknesses further down.
        /// </summary>
        SmallDimensionCheckConstrains CheckBoltsTopPlateLongitudinalSpacing() => new SmallDimensionCheckConstrains(m_boltGroup.LongitudinalSpacing, m_designCode.MinimumBoltSpacing(m_boltGroup.Diameter), m_designCode.MaximumBoltSpacing(StressType.Tension, TopPlateThickness));

        SmallDimensionCheckConstrains CheckBoltsBottomPlateLongitudinalSpacing() => new SmallDimensionCheckConstrains(m_boltGroup.LongitudinalSpacing, m_designCode.MinimumBoltSpacing(m_boltGroup.Diameter), m_designCode.MaximumBoltSpacing(StressType.Tension, BottomPlateThickness));

        SmallDimensionCheckConstrains CheckBoltsTopPlateTransverseSpacing() => new SmallDimensionCheckConstrains(m_boltGroup.TransverseSpacing, m_designCode.MinimumBoltSpacing(m_boltGroup.Diameter), m_designCode.MaximumBoltSpacing(StressType.None, TopPlateThickness));

        SmallDimensionCheckConstrains CheckBoltsBottomPlateTransverseSpacing() => new SmallDimensionCheckConstrains(m_boltGroup.TransverseSpacing, m_designCode.MinimumBoltSpacing(m_boltGroup.Diameter), m_designCode.MaximumBoltSpacing(StressType.None, BottomPlateThickness));

        /// <summary>
        /// Edge distance maxima come from the plate thickness and that plate's thickness-dependent
        /// Fy, so thickness changes move both limits.
        /// </summary>
        SmallDimensionCheckConstrains CheckTopPlateLongitudinalEdgeDistance() => new SmallDimensionCheckConstrains(m_flangePlate.TopFlangeLongitEdgeDistance, m_designCode.MinimumEdgeDistance(m_boltGroup.Diameter, m_flangePlate.TopHoleType, true, m_flangePlate.TopSlotDirection), m_designCode.MaximumEdgeDistance(TopPlateThickness, GetTopPlateFy()));

        SmallDimensionCheckConstrains CheckBottomPlateLongitudinalEdgeDistance() => new SmallDimensionCheckConstrains(m_flangePlate.BottomFlangeLongitEdgeDistance, m_designCode.MinimumEdgeDistance(m_boltGroup.Diameter, m_flangePlate.BottomHoleType, true, m_flangePlate.BottomSlotDirection), m_designCode.MaximumEdgeDistance(BottomPlateThickness, GetPlateBottomFlangeFy()));

        SmallDimensionCheckConstrains CheckTopPlateTransversalEdgeDistance() => new SmallDimensionCheckConstrains(m_flangePlate.TopFlangeTransvEdgeDistance, m_designCode.MinimumEdgeDistance(m_boltGroup.Diameter, m_flangePlate.TopHoleType, false, m_flangePlate.TopSlotDirection), m_designCode.MaximumEdgeDistance(TopPlateThickness, GetTopPlateFy()));

        SmallDimensionCheckConstrains CheckBottomPlateTransversalEdgeDistance() => new SmallDimensionCheckConstrains(m_flangePlate.BottomFlangeTransvEdgeDistance, m_designCode.MinimumEdgeDistance(m_boltGroup.Diameter, m_flangePlate.BottomHoleType, false, m_flangePlate.BottomSlotDirection), m_designCode.MaximumEdgeDistance(BottomPlateThickness, GetPlateBottomFlangeFy()));

        /// <summary>
        /// The plate descriptor's internal edge distances are checked against the member's hole
        /// data and flange thickness, since those holes are in the member flange.
        /// </summary>
        SmallDimensionCheckConstrains CheckMemberTopLongitudinalInternalEdgeDistance() => new SmallDimensionCheckConstrains(m_flangePlate.TopInternalEdgeDistance, m_designCode.MinimumEdgeDistance(m_boltGroup.Diameter, m_member.HoleType, true, m_member.SlotDirection), m_designCode.MaximumEdgeDistance(m_member.TfTop, GetMemberTopFlangeFy()));

        SmallDimensionCheckConstrains CheckMemberBottomLongitudinalInternalEdgeDistance() => new SmallDimensionCheckConstrains(m_flangePlate.BottomInternalEdgeDistance, m_designCode.MinimumEdgeDistance(m_boltGroup.Diameter, m_member.HoleType, true, m_member.SlotDirection), m_designCode.MaximumEdgeDistance(m_member.TfBottom, GetMemberBottomFlangeFy()));

        SmallDimensionCheckConstrains CheckBoltsTopMemberLongitudinalSpacing() => new SmallDimensionCheckConstrains(m_boltGroup.LongitudinalSpacing, m_designCode.MinimumBoltSpacing(m_boltGroup.Diameter), m_designCode.MaximumBoltSpacing(StressType.Tension, m_member.TfTop));

        SmallDimensionCheckConstrains CheckBoltsBottomMemberLongitudinalSpacing() => new SmallDimensionCheckConstrains(m_boltGroup.LongitudinalSpacing, m_designCode.MinimumBoltSpacing(m_boltGroup.Diameter), m_designCode.MaximumBoltSpacing(StressType.Tension, m_member.TfBottom));

        SmallDimensionCheckConstrains CheckBoltsTopMemberTransverseSpacing() => new SmallDimensionCheckConstrains(m_boltGroup.TransverseSpacing, m_designCode.MinimumBoltSpacing(m_boltGroup.Diameter), m_designCode.MaximumBoltSpacing(StressType.None, m_member.TfTop));

        SmallDimensionCheckConstrains CheckBoltsBottomMemberTransverseSpacing() => new SmallDimensionCheckConstrains(m_boltGroup.TransverseSpacing, m_designCode.MinimumBoltSpacing(m_boltGroup.Diameter), m_designCode.MaximumBoltSpacing(StressType.None, m_member.TfBottom));

        /// <summary>
        /// The member transverse edge distance is derived from the flange width and the bolt
        /// layout. Widening the bolt columns reduces it.
        /// </summary>
        SmallDimensionCheckConstrains CheckBoltsTopMemberTransverseEdgeDistance() => new SmallDimensionCheckConstrains(GetTopMemberTransverseEdgeDistance(), m_designCode.MinimumEdgeDistance(m_boltGroup.Diameter, m_member.HoleType, false, m_member.SlotDirection), m_designCode.MaximumEdgeDistance(m_member.TfTop, GetMemberTopFlangeFy()));

        SmallDimensionCheckConstrains CheckBoltsBottomMemberTransverseEdgeDistance() => new SmallDimensionCheckConstrains(GetBottomMemberTransverseEdgeDistance(), m_designCode.MinimumEdgeDistance(m_boltGroup.Diameter, m_member.HoleType, false, m_member.SlotDirection), m_designCode.MaximumEdgeDistance(m_member.TfBottom, GetMemberBottomFlangeFy()));

        #endregion

        #region Capacity Get Methods

        /// <summary>
        /// Kb is built from the grade, edge distance, spacing and fu. It gives a nominal bearing
        /// per bolt, then a design strength, then a group value over all bolts of one side. For
        /// example, 3 rows by 2 columns gives 6 bolts, with connectorNumber passed through.
        /// </summary>
        private double GetBoltGroupBearingCapacity(double longitudinalEdgeDistance, double thickness, double fu, HoleTypes holeType, SlotDirection slotDirection, int connectorNumber)
        {
            var boltGroupKb = m_designCode.BoltBearingKbFactor(m_boltGroup.Grade, longitudinalEdgeDistance, m_boltGroup.Diameter, holeType, slotDirection, m_boltGroup.LongitudinalSpacing, fu);
            var boltsBearingCapacity =  m_designCode.BoltNominalBearingCapacity(boltGroupKb, m_boltGroup.Diameter, thickness, fu);
            var designBoltsBearingCapacity = m_designCode.BoltDesignBearingStrength(boltsBearingCapacity, holeType, slotDirection, true);
            return (m_designCode.BoltGroupBearingCapacitySplice(designBoltsBearingCapacity, BoltsRows * m_boltGroup.Columns, connectorNumber));
        }

        /// <summary>
        /// The plate is treated as a strut. Its area is width times thickness, its buckling length
        /// comes from the bolt spacing and the extreme bolt spacing, and its radius of gyration
        /// comes from the thickness alone.
        /// </summary>
        private double GetFlangePlateCompressionStrength(double width, double jointExtremeBoltsSpacing, double fy, double thickness)
        {
            var crossSection = width * thickness;
            var flangePlateBucklingLength = m_designCode.FlangePlateBucklingLength(m_boltGroup.LongitudinalSpacing, jointExtremeBoltsSpacing);
            var flangePlateRadiusOfGyration = m_designCode.PlateRadiusOfGyration(thickness);
            return (m_designCode.CompressiveDesignStrength(crossSection, flangePlateRadiusOfGyration, flangePlateBucklingLength, fy, m_flangePlate.E));
        }

        /// <summary>
        /// Returns null unless the tension exceeds the force tolerance, so zero tension produces no
        /// gross section capacity.
        /// </summary>
        private double? GetFlangePlateGrossSectionTension(double TensionForce, double Afp, double plateFy)
        {
            if (TensionForce.IsGreaterThan(DesignCodeIS.ToleranceForForces()) == false)
            {
                return (null);
            }
            return (m_designCode.TensionYieldingGrossSection(Afp, plateFy));
        }

        /// <summary>
        /// The net area deducts one hole per bolt column, using the transverse hole size.
        /// </summary>
        private double? GetFlangePlateNetSectionTension(double TensionForce, double thickness, double plateWidth, double holeSize, double plateFu)
        {
            if (TensionForce.IsGreaterThan(DesignCodeIS.ToleranceForForces()) == false)
            {
                return (null);
            }
            var plateNetTransversalArea = m_designCode.FlangeCoverPlateNetTransversalArea(thickness, plateWidth, holeSize, m_boltGroup.Columns);
            return (m_designCode.TensionRuptureNetSection(plateNetTransversalArea, plateFu));
        }

        /// <summary>
        /// Outer plate block shear builds the four areas, gross and net tension and shear, from the
        /// bolt layout. The net tension area depends on the column count.
        /// </summary>
        private double? GetFlangePlateBlockShearTension(double tensionForce, double thickness, double transvEdgeDistance, double longEdgeDistance, double holeSizeLong, double holeSizeTrans, double plateFy, double plateFu)
        {
            if (tensionForce.IsGreaterThan(DesignCodeIS.ToleranceForForces()) == false)
            {
                return (null);
            }
            var blockShearAtg = m_designCode.FlangePlateBlockShearGrossTensionArea(m_boltGroup.TransverseSpacing, transvEdgeDistance, thickness);
            var blockShearAvg = m_designCode.FlangePlateBlockShearGrossShearArea(thickness, longEdgeDistance, m_boltGroup.LongitudinalSpacing, BoltsRows);

            var blockShearAtn = 0.0;
            if (m_boltGroup.Columns > 1)
            {
                 blockShearAtn = m_designCode.FlangePlateBlockShearNetTensionArea(m_boltGroup.TransverseSpacing, transvEdgeDistance, thickness, holeSizeTrans);
            }
            else
            {
                // With one column there is no transverse spacing, so the net tension width is the
                // edge distance less half a hole. An edge of 40, a hole of 22 and a thickness of
                // 12 give (40 − 11)·12 = 348.
                blockShearAtn = (transvEdgeDistance - 0.5 * holeSizeTrans) * thickness;
            }
            var blockShearAvn = m_designCode.FlangePlateBlockShearNetShearArea(thickness, longEdgeDistance, m_boltGroup.LongitudinalSpacing, holeSizeLong, BoltsRows);
            return (m_designCode.BlockShearStrength(blockShearAvg, plateFy, blockShearAtn, plateFu, blockShearAvn, blockShearAtg));
        }

        private double? GetBeamFlangeBlockShearTension(double tensionForce, double tf, double transvEdgeDistance, double longEdgeDistance, double holeSizeLong, double holeSizeTrans, double fy, double fu)
        {
            if (tensionForce.IsGreaterThan(DesignCodeIS.ToleranceForForces()) == false)
            {
                return (null);
            }
            // The member flange uses the design code's splice member formulas with the flange
            // thickness, and the same null gate on the tension force.
            var blockShearAtg = m_designCode.SpliceMemberFlangeBlockShearAtg(tf, transvEdgeDistance);
            var blockShearAtn = m_designCode.SpliceMemberFlangeBlockShearAtn(tf, transvEdgeDistance, holeSizeTrans);
            var blockShearAvg = m_designCode.SpliceMemberFlangeBlockShearAvg(tf, longEdgeDistance, m_boltGroup.LongitudinalSpacing, BoltsRows);
            var blockShearAvn = m_designCode.SpliceMemberFlangeBlockShearAvn(tf, longEdgeDistance, m_boltGroup.LongitudinalSpacing, holeSizeLong, BoltsRows);
            return (m_designCode.BlockShearStrength(blockShearAvg, fy, blockShearAtn, fu, blockShearAvn, blockShearAtg));
        }

        private double? GetInteriorPlateBlockShearTension(double tensionForce, double longitEdgeDistance, double transvEdgeDistance, double interiorPlateTransverseEdgeDistance, double thickness, double holeDimensionLong, double holeDimensionTrans, double plateFy, double plateFu)
        {
            if (tensionForce.IsGreaterThan(DesignCodeIS.ToleranceForForces()) == false)
            {
                return (null);
            }
            var longitudinalBoltsSpacingBlockShear = m_boltGroup.LongitudinalSpacing;
            var rowsBlockShear = BoltsRows;
            // The interior plate tears at whichever of its two edges is closer. Edges of 20 and 40
            // give 20.
            var smallerTransverseEdgeDistance = Math.Min(interiorPlateTransverseEdgeDistance, transvEdgeDistance);

            var blockShearAtn = m_designCode.FlangeInteriorPlateBlockShearNetTensionArea(smallerTransverseEdgeDistance, thickness, holeDimensionTrans);
            var blockShearAvn = m_designCode.FlangePlateBlockShearNetShearArea(thickness, longitEdgeDistance, longitudinalBoltsSpacingBlockShear, holeDimensionLong, rowsBlockShear);

            var blockShearAtg = m_designCode.FlangeInteriorPlateBlockShearGrossTensionArea(smallerTransverseEdgeDistance, thickness);
            var blockShearAvg = m_designCode.FlangePlateBlockShearGrossShearArea(thickness, longitEdgeDistance, longitudinalBoltsSpacingBlockShear, rowsBlockShear);
            return (m_designCode.BlockShearStrength(blockShearAvg, plateFy, blockShearAtn, plateFu, blockShearAvn, blockShearAtg));
        }

        /// <summary>
        /// The compression moment uses the weaker of the two plate compression strengths. The
        /// tension moment uses the least of both gross yields and both net ruptures. Both act on
        /// the same lever arm, and the smaller moment is returned.
        /// </summary>
        private double GetPairOfPlatesMinimumBendingResistanceMajorAxis(double topWidth, double bottomWidth, double distanceBetweenCoverPlates)
        {
            var topFlangePlateCompression = GetFlangePlateCompressionStrength(topWidth, m_jointAdditional.TopExtremeBoltsSpacing, GetTopPlateFy(), TopPlateThickness);
            var bottomFlangePlateCompression = GetFlangePlateCompressionStrength(bottomWidth, m_jointAdditional.BottomExtremeBoltsSpacing, GetPlateBottomFlangeFy(), BottomPlateThickness);
            var resistanceCompressionMoment = m_designCode.FlangeMinimumCompressionResistanceMoment(Math.Min(topFlangePlateCompression, bottomFlangePlateCompression), distanceBetweenCoverPlates);
            
            var topTensionYield = m_designCode.TensionYieldingGrossSection(TopPlateThickness * topWidth, GetTopPlateFy());
            var bottomTensionYield =  m_designCode.TensionYieldingGrossSection(BottomPlateThickness * bottomWidth, GetPlateBottomFlangeFy());

            var topPlateRuptureNetSection = m_designCode.TensionRuptureNetSection(m_designCode.FlangeCoverPlateNetTransversalArea(TopPlateThickness, topWidth, GetTopBoltPlateTransversalHoleSize(), m_boltGroup.Columns), GetPlateFu());
            var bottomPlateRuptureNetSection = m_designCode.TensionRuptureNetSection(m_designCode.FlangeCoverPlateNetTransversalArea(BottomPlateThickness, bottomWidth, GetBottomBoltPlateTransversalHoleSize(), m_boltGroup.Columns), GetPlateFu());

            var plateTension = Math.Min(topTensionYield, bottomTensionYield);
            plateTension = Math.Min(plateTension, Math.Min(topPlateRuptureNetSection, bottomPlateRuptureNetSection));
            var resistanceTensionMoment = m_designCode.FlangeMinimumTensionResistanceMoment(plateTension, distanceBetweenCoverPlates);

            return (Math.Min(resistanceCompressionMoment, resistanceTensionMoment));
        }

        /// <summary>
        /// The minor axis bending of the two plates is the sum of their semi-compact resistances,
        /// each with its own thickness-dependent Fy.
        /// </summary>
        private double GetPairOfPlateMinimumBendingResistanceMinorAxis(double zeTop, double zeBottom)
        {
            var topFlangePlateResistanceMoment = m_designCode.DesignBendingStrengthSemiCompactSections(zeTop, GetTopPlateFy());
            var bottomFlangePlateResistanceMoment = m_designCode.DesignBendingStrengthSemiCompactSections(zeBottom, GetPlateBottomFlangeFy());
            return (topFlangePlateResistanceMoment + bottomFlangePlateResistanceMoment);
        }

        private double? GetBoltsSlipResistance()
        {
            // The slip capacity is null unless slip is applicable and the grade is high strength.
            // The designer receives null rather than a capacity.
            if (m_slipResistanceApplicable == false || m_designCode.IsHSBolt(m_boltGroup.Grade) == false)
            {
                return (null);
            }
            // Slip uses the shear plane count and the governing Kh, then a splice reduction from
            // the diameter, splice length and bolt count.
            var boltsNominalSlipCapacity = m_designCode.BoltNominalShearSlipFrictionCapacity(m_boltGroup.Grade, m_boltGroup.Diameter, GetNumberOfShearPlanes(), GetCriticalHoleTypeReductionFactorKh());
            var boltsDesignSlipCapacity = m_designCode.BoltShearSlipFrictionStrength(boltsNominalSlipCapacity);
            return (m_designCode.BoltSlipCapacitySplice(boltsDesignSlipCapacity, m_boltGroup.Diameter, GetSpliceLength(), BoltsRows * m_boltGroup.Columns));
        }

        private double? GetBoltShearCapacity()
        {
            // Bolt shear is reduced for splice length, grip and the thicker packing, so adding
            // rows can lower the per-bolt value.
            var boltsNominalShearCapacity = m_designCode.BoltNominalShearCapacity(m_boltGroup.Grade, GetNumberOfShearPlanes(), m_boltGroup.Diameter);
            var boltsDesignShearCapacity = m_designCode.BoltDesignShearStrength(boltsNominalShearCapacity);
            return (m_designCode.BoltShearCapacitySplice(boltsDesignShearCapacity, m_boltGroup.Diameter, GetSpliceLength(), 
                GetGripLength(), Math.Max(m_jointAdditional.TopPackingThickness, m_jointAdditional.BottomPackingThickness),
                BoltsRows * m_boltGroup.Columns));
        }

        /// <summary>
        /// Plate bearing passes the shear plane count as connectorNumber. The member flange
        /// versions pass 1.
        /// </summary>
        private double? GetTopBoltsGroupFlangePlateBearingCapacity()
        {
            return (GetBoltGroupBearingCapacity(m_flangePlate.TopFlangeLongitEdgeDistance, TopPlateThickness, GetPlateFu(), m_flangePlate.TopHoleType, m_flangePlate.TopSlotDirection, GetNumberOfShearPlanes()));
        }

        private double? GetBottomBoltsGroupFlangePlateBearingCapacity()
        {
            return (GetBoltGroupBearingCapacity(m_flangePlate.BottomFlangeLongitEdgeDistance, BottomPlateThickness, GetPlateFu(), m_flangePlate.BottomHoleType, m_flangePlate.BottomSlotDirection, GetNumberOfShearPlanes()));
        }

        /// <summary>
        /// Member flange bearing reuses the plate longitudinal edge distance but takes the flange
        /// thickness and member Fu.
        /// </summary>
        private double? GetTopBoltsGroupMemberFlangeBearingCapacity()
        {
            return (GetBoltGroupBearingCapacity(m_flangePlate.TopFlangeLongitEdgeDistance, m_member.TfTop, GetMemberFu(), m_member.HoleType, m_member.SlotDirection, 1));
        }

        private double? GetBottomBoltsGroupMemberFlangeBearingCapacity()
        {
            return (GetBoltGroupBearingCapacity(m_flangePlate.BottomFlangeLongitEdgeDistance, m_member.TfBottom, GetMemberFu(), m_member.HoleType, m_member.SlotDirection, 1));
        }

        /// <summary>
        /// The bearing splice test comes first, so a bearing column splice returns null even under
        /// compression.
        /// </summary>
        private double? GetTopFlangePlateCompressionResistance()
        {
            if (IsBearingTypeSplice() == true)
            {
                return (null);
            }
            if (GetTopFlangePlateCompression().IsGreaterThan(DesignCodeIS.ToleranceForForces()) == false)
            {
                return (null);
            }
            // The top plate width and TopExtremeBoltsSpacing set the strut used for this capacity.
            return (GetFlangePlateCompressionStrength(GetTopFlangePlateWidth(), m_jointAdditional.TopExtremeBoltsSpacing, GetTopPlateFy(), TopPlateThickness));
        }

        private double? GetBottomFlangePlateCompressionResistance()
        {
            if (IsBearingTypeSplice() == true)
            {
                return (null);
            }
            if (GetBottomFlangePlateCompression().IsGreaterThan(DesignCodeIS.ToleranceForForces()) == false)
            {
                return (null);
            }
            return (GetFlangePlateCompressionStrength(GetBottomFlangePlateWidth(), m_jointAdditional.BottomExtremeBoltsSpacing, GetPlateBottomFlangeFy(), BottomPlateThickness));
        }

        private double? GetTopFlangePlateGrossSectionTension()
        {
            // The gross area is thickness times the derived width, so both the bolt layout and the
            // thickness drive this capacity.
            return (GetFlangePlateGrossSectionTension(GetTopFlangePlateTension(), TopPlateThickness * GetTopFlangePlateWidth(), GetTopPlateFy()));
        }

        private double? GetBottomFlangePlateGrossSectionTension()
        {
            return (GetFlangePlateGrossSectionTension(GetBottomFlangePlateTension(), BottomPlateThickness * GetBottomFlangePlateWidth(), GetPlateBottomFlangeFy()));
        }

        private double? GetTopFlangePlateNetSectionTension()
        {
            return (GetFlangePlateNetSectionTension(GetTopFlangePlateTension(), TopPlateThickness, GetTopFlangePlateWidth(), GetTopBoltPlateTransversalHoleSize(), GetPlateFu()));
        }

        private double? GetBottomFlangePlateNetSectionTension()
        {
            return (GetFlangePlateNetSectionTension(GetBottomFlangePlateTension(), BottomPlateThickness, GetBottomFlangePlateWidth(), GetBottomBoltPlateTransversalHoleSize(), GetPlateFu()));
        }

        private double? GetTopFlangePlateBlockTearingTension()
        {
            return (GetFlangePlateBlockShearTension(GetTopFlangePlateTension(), TopPlateThickness, m_flangePlate.TopFlangeTransvEdgeDistance, m_flangePlate.TopFlangeLongitEdgeDistance, GetTopBoltPlateLongitudinalHoleSize(), GetTopBoltPlateTransversalHoleSize(), GetTopPlateFy(), GetPlateFu()));
        }

        private double? GetBottomFlangePlateBlockTearingTension()
        {
            return (GetFlangePlateBlockShearTension(GetBottomFlangePlateTension(), BottomPlateThickness, m_flangePlate.BottomFlangeTransvEdgeDistance, m_flangePlate.BottomFlangeLongitEdgeDistance, GetBottomBoltPlateLongitudinalHoleSize(), GetBottomBoltPlateTransversalHoleSize(), GetPlateBottomFlangeFy(), GetPlateFu()));
        }

        private double? GetMemberTopFlangeBlockTearingTension()
        {
            // Member flange block shear takes the flange edge distance, the member hole sizes and
            // the member strengths, but the plate's longitudinal edge distance.
            return (GetBeamFlangeBlockShearTension(GetTopFlangePlateTension(), m_member.TfTop, GetMemberTopFlangeEdgeDistance(), m_flangePlate.TopFlangeLongitEdgeDistance, GetBoltMemberTopFlangeLongitudinalHoleSize(), GetBoltMemberTopFlangeTransversalHoleSize(), GetMemberTopFlangeFy(), GetMemberFu()));
        }

        private double? GetMemberBottomFlangeBlockTearingTension()
        {
            return (GetBeamFlangeBlockShearTension(GetBottomFlangePlateTension(), m_member.TfBottom, GetMemberBottomFlangeEdgeDistance(), m_flangePlate.BottomFlangeLongitEdgeDistance, GetBoltMemberBottomFlangeLongitudinalHoleSize(), GetBoltMemberBottomFlangeTransversalHoleSize(), GetMemberBottomFlangeFy(), GetMemberFu()));
        }

        private double? GetTopFlangeInteriorPlateCompressionResistance()
        {
            if (IsBearingTypeSplice() == true)
            {
                return (null);
            }
            if (GetTopInteriorFlangePlateCompression().IsGreaterThan(DesignCodeIS.ToleranceForForces()) == false)
            {
                return (null);
            }
            // Both interior plates act together as one strut of double width, with the same
            // buckling length as the outer plate.
            return (GetFlangePlateCompressionStrength(2.0 * GetTopInteriorFlangePlateWidth(), m_jointAdditional.TopExtremeBoltsSpacing, GetTopPlateFy(), TopPlateThickness));
        }

        private double? GetBottomFlangeInteriorPlateCompressionResistance()
        {
            if (IsBearingTypeSplice() == true)
            {
                return (null);
            }
            if (GetBottomInteriorFlangePlateCompression().IsGreaterThan(DesignCodeIS.ToleranceForForces()) == false)
            {
                return (null);
            }
            return (GetFlangePlateCompressionStrength(2.0 * GetBottomInteriorFlangePlateWidth(), m_jointAdditional.BottomExtremeBoltsSpacing, GetPlateBottomFlangeFy(), BottomPlateThickness));
        }

        private double? GetTopFlangeInteriorPlateGrossSectionTension()
        {
            // The interior tension capacities use the doubled interior width, matching the
            // interior area used in the axial ratio.
            return (GetFlangePlateGrossSectionTension(GetTopInteriorFlangePlateTension(), TopPlateThickness * 2.0 * GetTopInteriorFlangePlateWidth(), GetTopPlateFy()));
        }

        private double? GetBottomFlangeInteriorPlateGrossSectionTension()
        {
            return (GetFlangePlateGrossSectionTension(GetBottomInteriorFlangePlateTension(), BottomPlateThickness * 2.0 * GetBottomInteriorFlangePlateWidth(), GetPlateBottomFlangeFy()));
        }

        private double? GetTopFlangeInteriorPlateNetSectionTension()
        {
            return (GetFlangePlateNetSectionTension(GetTopInteriorFlangePlateTension(), TopPlateThickness, 2.0 * GetTopInteriorFlangePlateWidth(), GetTopBoltPlateTransversalHoleSize(), GetPlateFu()));
        }

        private double? GetBottomFlangeInteriorPlateNetSectionTension()
        {
            return (GetFlangePlateNetSectionTension(GetBottomInteriorFlangePlateTension(), BottomPlateThickness, 2.0 * GetBottomInteriorFlangePlateWidth(), GetBottomBoltPlateTransversalHoleSize(), GetPlateFu()));
        }

        private double? GetTopFlangeInteriorPlateBlockShearTension()
        {
            // The outer transverse edge distance and the interior plate edge distance are both
            // passed in; the helper keeps the smaller.
            return (GetInteriorPlateBlockShearTension(GetTopInteriorFlangePlateTension(), m_flangePlate.TopFlangeLongitEdgeDistance, m_flangePlate.TopFlangeTransvEdgeDistance, GetTopInteriorPlateTransverseEdgeDistance(), TopPlateThickness, GetTopBoltPlateLongitudinalHoleSize(), GetTopBoltPlateTransversalHoleSize(), GetTopPlateFy(), GetPlateFu()));
        }

        private double? GetBottomFlangeInteriorPlateBlockShearTension()
        {
            return (GetInteriorPlateBlockShearTension(GetBottomInteriorFlangePlateTension(), m_flangePlate.BottomFlangeLongitEdgeDistance, m_flangePlate.BottomFlangeTransvEdgeDistance, GetBottomInteriorPlateTransverseEdgeDistance(), BottomPlateThickness, GetBottomBoltPlateLongitudinalHoleSize(), GetBottomBoltPlateTransversalHoleSize(), GetPlateBottomFlangeFy(), GetPlateFu()));
        }

        private double? GetPlateMinimumBendingResistanceMajorAxis()
        {
            // The outer plate pair uses its lever arm. An effective interior pair adds its own
            // resistance on the shorter interior lever arm.
            var plateResistanceMomentOuter = GetPairOfPlatesMinimumBendingResistanceMajorAxis(GetTopFlangePlateWidth(), GetBottomFlangePlateWidth(), GetDistanceBetweenFlangeCoverPlatesCentres());
            if (ConsiderEffectiveInteriorPlate() == true)
            {
                var plateResistanceMomentInterior = GetPairOfPlatesMinimumBendingResistanceMajorAxis(2.0 * GetTopInteriorFlangePlateWidth(), 2.0 * GetBottomInteriorFlangePlateWidth(), GetDistanceBetweenInteriorFlangeCoverPlatesCentres());
                return (plateResistanceMomentOuter + plateResistanceMomentInterior);
            }
            return (plateResistanceMomentOuter);
        }

        /// <summary>
        /// Returns null if either plate bearing or the bolt shear is null. The minimum of bolt
        /// shear and the weaker plate bearing is multiplied by the outer lever arm. Member flange
        /// bearing does not enter here.
        /// </summary>
        private double? GetBoltsMinimumShearResistanceMajorAxis()
        {
            var topBoltsGroupFlangePlateBearing = GetTopBoltsGroupFlangePlateBearingCapacity();
            if (topBoltsGroupFlangePlateBearing == null)
            {
                return null;
            }
            var bottomBoltsGroupFlangePlateBearing = GetBottomBoltsGroupFlangePlateBearingCapacity();
            if (bottomBoltsGroupFlangePlateBearing == null)
            {
                return null;
            }
            var boltShearCapacity = GetBoltShearCapacity();
            if (boltShearCapacity == null)
            {
                return null;
            }

            var boltsGroupFlangePlateBearingCapacity = Math.Min(GetTopBoltsGroupFlangePlateBearingCapacity().Value, GetBottomBoltsGroupFlangePlateBearingCapacity().Value);
            var boltsMinimumShearCapacity = Math.Min(GetBoltShearCapacity().Value, boltsGroupFlangePlateBearingCapacity);
            return (m_designCode.FlangeMinimumBoltGroupResistanceMoment(boltsMinimumShearCapacity, GetDistanceBetweenFlangeCoverPlatesCentres()));
        }

        private double? GetPlateMinimumBendingResistanceMinorAxis()
        {
            // Each plate's elastic modulus is taken with a count of 1. The interior pair uses a
            // modulus built from its width and the distance between the interior plates.
            var minorAxisPlateResistanceMomentOuter = GetPairOfPlateMinimumBendingResistanceMinorAxis(m_designCode.PlateElasticSectionModulus(TopPlateThickness, GetTopFlangePlateWidth(), 1), m_designCode.PlateElasticSectionModulus(BottomPlateThickness, GetBottomFlangePlateWidth(), 1));
            if (ConsiderEffectiveInteriorPlate() == true)
            {
                var minorAxisPlateResistanceMomentInterior = GetPairOfPlateMinimumBendingResistanceMinorAxis(m_designCode.InteriorFlangePlateElasticSectionModulus(GetDistanceBetweenTopInteriorPlates(), GetTopInteriorFlangePlateWidth(), TopPlateThickness), m_designCode.InteriorFlangePlateElasticSectionModulus(GetDistanceBetweenBottomInteriorPlates(), GetBottomInteriorFlangePlateWidth(), BottomPlateThickness));
                minorAxisPlateResistanceMomentOuter += minorAxisPlateResistanceMomentInterior;
            }
            return (minorAxisPlateResistanceMomentOuter);
        }

        /// <summary>
        /// A null component leaves its variable at 0.0, so the minimum, and with it the per-bolt
        /// result, becomes 0. For example, a minimum of 180 over 2 columns by 3 rows gives 30 per
        /// bolt.
        /// </summary>
        private double? GetBoltsMinimumShearResistanceMinorAxis()
        {
            var boltShearCapacity = 0.0;
            var boltsBearingTop = 0.0;
            var boltsBearingBottom = 0.0;

            if (GetBoltShearCapacity() != null)
            {
                boltShearCapacity = GetBoltShearCapacity().Value;
            }
            // Each flange's bearing is the smaller of plate bearing and member flange bearing, and
            // is set only when both are non-null.
            if (GetTopBoltsGroupFlangePlateBearingCapacity() != null)
            {
                if (GetTopBoltsGroupMemberFlangeBearingCapacity() != null)
                {
                    boltsBearingTop = Math.Min(GetTopBoltsGroupFlangePlateBearingCapacity().Value, GetTopBoltsGroupMemberFlangeBearingCapacity().Value);
                }
            }
            if (GetBottomBoltsGroupFlangePlateBearingCapacity() != null)
            {
                if (GetBottomBoltsGroupMemberFlangeBearingCapacity() != null)
                {
                    boltsBearingBottom = Math.Min(GetBottomBoltsGroupFlangePlateBearingCapacity().Value, GetBottomBoltsGroupMemberFlangeBearingCapacity().Value);
                }
            }
            return (Math.Min(boltShearCapacity, Math.Min(boltsBearingTop, boltsBearingBottom)) / (m_boltGroup.Columns * BoltsRows));
        }

        private double? GetPlateMinimumShearResistanceMinorAxis()
        {
            // Plate shear resistance is passed a count of 1 for each outer plate and 2 for each
            // interior plate width.
            var outerPlateMinorAxisShearRes = m_designCode.FlangeCoverPlatesMinimumShearResistance(TopPlateThickness, GetTopFlangePlateWidth(), GetTopPlateFy(), 1) + m_designCode.FlangeCoverPlatesMinimumShearResistance(BottomPlateThickness, GetBottomFlangePlateWidth(), GetPlateBottomFlangeFy(), 1);
            if (ConsiderEffectiveInteriorPlate() == true)
            {
                var innerPlateMinorAxisShearRes = m_designCode.FlangeCoverPlatesMinimumShearResistance(TopPlateThickness, GetTopInteriorFlangePlateWidth(), GetTopPlateFy(), 2) + m_designCode.FlangeCoverPlatesMinimumShearResistance(BottomPlateThickness, GetBottomInteriorFlangePlateWidth(), GetPlateBottomFlangeFy(), 2);
                outerPlateMinorAxisShearRes += innerPlateMinorAxisShearRes;
            }
            return (outerPlateMinorAxisShearRes);
        }

        #endregion

        #region Required Methods

        /// <summary>
        /// The sign carries meaning: the total getters below read positive values as tension and
        /// negative values as compression. Column joints use the weaker member's section. Beams use
        /// the member's area, Ixx and flange and web thicknesses with the weaker member's depth.
        /// </summary>
        private double GetTopFlangeForce()
        {
            switch (m_jointType)
            {
                case JointType.Column:
                    return (m_designCode.ColumnTopFlangeResultantForce(m_loads.Axial(), m_loads.InPlaneMoment(), m_weakerMember.Depth, m_weakerMember.TfTop * m_weakerMember.BfTop, m_weakerMember.Area));
                case JointType.Beam:
                    return m_designCode.BeamTopFlangeResultantForce(m_loads.InPlaneMoment(), m_loads.Axial(), m_member.Area, m_member.Ixx, m_weakerMember.Depth, m_member.TfTop, m_member.TfBottom, m_member.Tw);
            };

            // Reached only for a joint type that is neither Column nor Beam.
            throw new ArgumentException("Unknown joint type");
        }

        private double GetBottomFlangeForce()
        {
            switch (m_jointType)
            {
                case JointType.Column:
                    return (m_designCode.ColumnBottomFlangeResultantForce(m_loads.Axial(), m_loads.InPlaneMoment(), m_weakerMember.Depth, m_weakerMember.TfBottom * m_weakerMember.BfBottom, m_weakerMember.Area));
                case JointType.Beam:
                    return m_designCode.BeamBottomFlangeResultantForce(m_loads.InPlaneMoment(),  m_loads.Axial(), m_member.Area, m_member.Ixx, m_weakerMember.Depth, m_member.TfTop, m_member.TfBottom, m_member.Tw);
            };

            throw new ArgumentException("Unknown joint type");
        }

        private double GetTopFlangePlateTotalTension()
        {
            var topFlangeForce = 0.0;
            // ReferencesStorage is switched off while the force is computed, and the previous
            // setting is restored in finally even if GetTopFlangeForce throws.
            var referencesEnabled = ReferencesStorage.Enabled;
            try
            {
                ReferencesStorage.Enabled = false;
                // Only the tensile part is kept: +150 gives 150 and −80 gives 0.
                topFlangeForce = Math.Max(GetTopFlangeForce(), 0.0);
            }
            finally
            {
                ReferencesStorage.Enabled = referencesEnabled;
            }
            return (topFlangeForce);
        }

        private double GetBottomFlangePlateTotalTension()
        {
            var bottomFlangeForce = 0.0;
            var referencesEnabled = ReferencesStorage.Enabled;
            try
            {
                ReferencesStorage.Enabled = false;
                bottomFlangeForce = Math.Max(GetBottomFlangeForce(), 0.0);
            }
            finally
            {
                ReferencesStorage.Enabled = referencesEnabled;
            }
            return (bottomFlangeForce);
        }

        private double GetTopFlangePlateTotalCompression()
        {
            var topFlangeForce = 0.0;
            var referencesEnabled = ReferencesStorage.Enabled;
            try
            {
                ReferencesStorage.Enabled = false;
                // Only the compressive part is kept, made positive: −80 gives 80 and +150 gives 0.
                topFlangeForce = Math.Abs(Math.Min(GetTopFlangeForce(), 0.0));
            }
            finally
            {
                ReferencesStorage.Enabled = referencesEnabled;
            }
            return (topFlangeForce);
        }

        private double GetBottomFlangePlateTotalCompression()
        {
            var bottomFlangeForce = 0.0;
            var referencesEnabled = ReferencesStorage.Enabled;
            try
            {
                ReferencesStorage.Enabled = false;
                bottomFlangeForce = Math.Abs(Math.Min(GetBottomFlangeForce(), 0.0));
            }
            finally
            {
                ReferencesStorage.Enabled = referencesEnabled;
            }
            return (bottomFlangeForce);
        }

        private double GetTopFlangePlateTension()
        {
            // The outer plate share is the flange total times the outer axial ratio. The tension
            // and compression checks read these shares, not the totals.
            return (GetTopFlangePlateTotalTension() * GetTopFlangeAxialRatio());
        }

        private double GetTopFlangePlateCompression()
        {
            return (GetTopFlangePlateTotalCompression() * GetTopFlangeAxialRatio());
        }

        private double GetBottomFlangePlateTension()
        {
            return (GetBottomFlangePlateTotalTension() * GetBottomFlangeAxialRatio());
        }

        private double GetBottomFlangePlateCompression()
        {
            return (GetBottomFlangePlateTotalCompression() * GetBottomFlangeAxialRatio());
        }

        private double GetTopMaximumFlangeForce()
        {
            // The design code picks the governing force from the tension and compression totals,
            // and its absolute value is returned. This full flange force is the bearing demand.
            return (Math.Abs(m_designCode.SpliceMaximumFlangeForce(GetTopFlangePlateTotalTension(), GetTopFlangePlateTotalCompression())));
        }

        private double GetBottomMaximumFlangeForce()
        {
            return (Math.Abs(m_designCode.SpliceMaximumFlangeForce(GetBottomFlangePlateTotalTension(), GetBottomFlangePlateTotalCompression())));
        }

        private double GetAbsoluteMaximumFlangeForce()
        {
            // This is the larger of the top and bottom maxima, used as the slip and bolt shear
            // demand.
            return (Math.Abs(m_designCode.MaximumAbsoluteFlangeForce(GetTopMaximumFlangeForce(), GetBottomMaximumFlangeForce())));
        }

        /// <summary>
        /// The interior shares use the same totals times the interior ratio, so the outer and
        /// interior checks together cover the whole flange force.
        /// </summary>
        private double GetTopInteriorFlangePlateCompression()
        {
            return (GetTopFlangePlateTotalCompression() * GetTopInteriorFlangeAxialRatio());
        }

        private double GetBottomInteriorFlangePlateCompression()
        {
            return (GetBottomFlangePlateTotalCompression() * GetBottomInteriorFlangeAxialRatio());
        }

        private double GetTopInteriorFlangePlateTension()
        {
            return (GetTopFlangePlateTotalTension() * GetTopInteriorFlangeAxialRatio());
        }

        private double GetBottomInteriorFlangePlateTension()
        {
            return (GetBottomFlangePlateTotalTension() * GetBottomInteriorFlangeAxialRatio());
        }

        private double GetPlateRequiredBendingResistanceMajorAxis()
        {
            // The required plate moments are derived from the weaker member's resistances, not
            // from the applied moment.
            return (m_designCode.FlangeMinimumRequiredMajorAxisMoment(GetWeakerMemberBendingResistanceMajorAxis()));
        }
        
        private double GetPlateRequiredBendingResistanceMinorAxis()
        {
            return (m_designCode.FlangeMinimumRequiredMinorAxisMoment(GetWeakerMemberBendingResistanceMinorAxis()));
        }

        private double GetBoltRequiredShearResistanceDueToMomentMinorAxis()
        {
            var boltsMinRequired = m_designCode.FlangeBoltsMinimumRequiredMinorAxisMoment(GetWeakerMemberBendingResistanceMinorAxis());
            var boltGroupMinorInertia = m_designCode.RectangularUniformBoltGroupInertia(m_boltGroup.Columns, BoltsRows, m_boltGroup.LongitudinalSpacing, m_boltGroup.TransverseSpacing);
            // These are the half extents of the bolt group. For example, 2 columns at 100 give lX
            // = 50, and 3 rows at 70 give lY = 70.
            var lX = 0.5 * (m_boltGroup.Columns - 1) * m_boltGroup.TransverseSpacing;
            var lY = 0.5 * (BoltsRows - 1) * m_boltGroup.LongitudinalSpacing;
            // No direct shear is passed, only the moment. The bolt count is twice Columns times
            // BoltsRows, so 2 columns by 3 rows give 12.
            return (m_designCode.FlangeSpliceCriticBoltResultantShearDueToMinorAxisMoment(0.0, 0.0, boltsMinRequired, lX, lY, boltGroupMinorInertia, 2 * m_boltGroup.Columns * BoltsRows));
        }

        private double GetPlateRequiredShearResistanceMinorAxis()
        {
            return (m_designCode.WebMinimumRequiredMajorAxisShearResistance(GetWeakerMemberAxialCompressionResistance()));
        }

        private double GetBoltRequiredShearResistanceMinorAxis()
        {
            var plateMinimumRequiredShear = GetPlateRequiredShearResistanceMinorAxis();
            // The eccentricity is half the splice length plus the larger longitudinal edge
            // distance. For example, 0.5·140 + max(40, 45) = 115.
            var eccentricity = 0.5 * GetSpliceLength() + Math.Max(m_flangePlate.TopFlangeLongitEdgeDistance, m_flangePlate.BottomFlangeLongitEdgeDistance);
            var moment = m_designCode.WebSpliceMomentDueEccentricity(plateMinimumRequiredShear, eccentricity);
            var boltGroupMinorInertia = m_designCode.RectangularUniformBoltGroupInertia(m_boltGroup.Columns, BoltsRows, m_boltGroup.LongitudinalSpacing, m_boltGroup.TransverseSpacing);
            var lX = 0.5 * (m_boltGroup.Columns - 1) * m_boltGroup.TransverseSpacing;
            var lY = 0.5 * (BoltsRows - 1) * m_boltGroup.LongitudinalSpacing;
            // Here the required shear is passed as the direct term, alongside half of the
            // eccentric moment.
            return (m_designCode.FlangeSpliceCriticBoltResultantShearDueToMinorAxisMoment(plateMinimumRequiredShear, 0.0, 0.5 * moment, lX, lY, boltGroupMinorInertia, 2 * m_boltGroup.Columns * BoltsRows));
        }

        #endregion

        #region Report Methods

        /// <summary>
        /// Each paragraph opens with ReportBegin and closes with ReportEnd in finally, so a
        /// throwing check still ends its paragraph before the next one starts.
        /// </summary>
        private void ReportGeometryConnector()
        {
            m_designer.ReportBegin(EParagraphType.GeometryCheck, LanguageReport.FlangeCoverPlate);
            try
            {
                m_designer.ReportCheck(LanguageReport.BoltDiameter, CheckBoltDiameterWithPackingThickness);
            }
            finally
            {
                m_designer.ReportEnd();
            }
        }

        private void ReportGeometryTopConnector()
        {
            m_designer.ReportBegin(EParagraphType.GeometryCheck, LanguageReport.TopFlangePlate(IsVerticallyLoaded()));
            try
            {
                m_designer.ReportCheck(LanguageReport.Thickness, this.CheckTopFlangePlateThickness);
                m_designer.ReportCheck(LanguageReport.Length, this.CheckTopFlangePlateLength);
                m_designer.ReportCheck(LanguageReport.Width, this.CheckTopFlangePlateWidth);
                m_designer.ReportCheck(LanguageReport.LongitudinalBoltSpacing, this.CheckBoltsTopPlateLongitudinalSpacing);
                // Transverse spacing exists only with two or more bolt columns, so the check is
                // skipped for a single column.
                if (m_boltGroup.Columns > 1)
                {
                    m_designer.ReportCheck(LanguageReport.TransversalBoltSpacing, this.CheckBoltsTopPlateTransverseSpacing);
                }
                m_designer.ReportCheck(LanguageReport.LongitudinalEdgeDistance, this.CheckTopPlateLongitudinalEdgeDistance);
                m_designer.ReportCheck(LanguageReport.TransversalEdgeDistance, this.CheckTopPlateTransversalEdgeDistance);
            }
            finally
            {
                m_designer.ReportEnd();
            }
        }

        private void ReportGeometryBottomConnector()
        {
            m_designer.ReportBegin(EParagraphType.GeometryCheck, LanguageReport.BottomFlangePlate(IsVerticallyLoaded()));
            try
            {
                m_designer.ReportCheck(LanguageReport.Thickness, this.CheckBottomFlangePlateThickness);
                m_designer.ReportCheck(LanguageReport.Length, this.CheckBottomFlangePlateLength);
                m_designer.ReportCheck(LanguageReport.Width, this.CheckBottomFlangePlateWidth);
                m_designer.ReportCheck(LanguageReport.LongitudinalBoltSpacing, this.CheckBoltsBottomPlateLongitudinalSpacing);
                if (m_boltGroup.Columns > 1)
                {
                    m_designer.ReportCheck(LanguageReport.TransversalBoltSpacing, this.CheckBoltsBottomPlateTransverseSpacing);
                }
                m_designer.ReportCheck(LanguageReport.LongitudinalEdgeDistance, this.CheckBottomPlateLongitudinalEdgeDistance);
                m_designer.ReportCheck(LanguageReport.TransversalEdgeDistance, this.CheckBottomPlateTransversalEdgeDistance);
            }
            finally
            {
                m_designer.ReportEnd();
            }
        }
        
        private void ReportGeometryMember()
        {
            // The member paragraph is titled from the location, so each side of the splice reports
            // under its own heading.
            m_designer.ReportBegin(EParagraphType.GeometryCheck, LanguageReport.BeamSide(m_location));
            try
            {
                m_designer.ReportCheck(LanguageReport.TopFlangeLongitudinalEdgeDistance, this.CheckMemberTopLongitudinalInternalEdgeDistance);
                m_designer.ReportCheck(LanguageReport.BottomFlangeLongitudinalEdgeDistance, this.CheckMemberBottomLongitudinalInternalEdgeDistance);
                m_designer.ReportCheck(LanguageReport.TopFlangeLongitudinalBoltSpacing, this.CheckBoltsTopMemberLongitudinalSpacing);
                m_designer.ReportCheck(LanguageReport.BottomFlangeLongitudinalBoltSpacing, this.CheckBoltsBottomMemberLongitudinalSpacing);
                if (m_boltGroup.Columns > 1)
                {
                    m_designer.ReportCheck(LanguageReport.TopFlangeTransversalBoltSpacing, this.CheckBoltsTopMemberTransverseSpacing);
                    m_designer.ReportCheck(LanguageReport.BottomFlangeTransversalBoltSpacing, this.CheckBoltsBottomMemberTransverseSpacing);
                }
                m_designer.ReportCheck(LanguageReport.TopFlangeTransversalEdgeDistance, this.CheckBoltsTopMemberTransverseEdgeDistance);
                m_designer.ReportCheck(LanguageReport.BottomFlangeTransversalEdgeDistance, this.CheckBoltsBottomMemberTransverseEdgeDistance);
            }
            finally
            {
                m_designer.ReportEnd();
            }
        }

        private string GetMemberTitle()
        {
            // Gives the member capacity paragraph title and throws for any other joint type.
            switch (m_jointType)
            {
                case JointType.Column:
                    return(LanguageReport.Column);
                case JointType.Beam:
                    return (LanguageReport.Beam);
            };

            throw new ArgumentException("Unknown joint type");
        }

        private void ReportBoltsCommonCapacities()
        {
            m_designer.ReportBegin(EParagraphType.DesignCapacity, LanguageReport.FlangeCoverPlate);
            try
            {
                // Shear is reported before slip. Both use the absolute maximum flange force.
                this.ReportBoltsShearCapacity();
                this.ReportBoltsSlipCapacity();
            }
            finally
            {
                m_designer.ReportEnd();
            }
        }

        private void ReportTopConnectorCapacities()
        {
            m_designer.ReportBegin(EParagraphType.DesignCapacity, LanguageReport.TopFlangePlate(IsVerticallyLoaded()));
            try
            {
                this.ReportTopBoltsFlangePlateBearingCapacity();
                this.ReportPlateCompressionAtMemberTopFlange();
                this.ReportPlateGrossSectionTensionTopFlange();
                this.ReportPlateNetSectionTensionTopFlange();
                this.ReportPlateBlockTearingTensionTopFlange();
            }
            finally
            {
                m_designer.ReportEnd();
            }
        }

        private void ReportBottomConnectorCapacities()
        {
            m_designer.ReportBegin(EParagraphType.DesignCapacity, LanguageReport.BottomFlangePlate(IsVerticallyLoaded()));
            try
            {
                this.ReportBottomBoltsFlangePlateBearingCapacity();
                this.ReportPlateCompressionAtMemberBottomFlange();
                this.ReportPlateGrossSectionTensionBottomFlange();
                this.ReportPlateNetSectionTensionBottomFlange();
                this.ReportPlateBlockTearingTensionBottomFlange();
            }
            finally
            {
                m_designer.ReportEnd();
            }
        }

        private void ReportTopInteriorConnectorCapacities()
        {
            m_designer.ReportBegin(EParagraphType.DesignCapacity, LanguageReport.TopInteriorFlangePlate(IsVerticallyLoaded()));
            try
            {
                this.ReportInteriorPlateCompressionAtMemberTopFlange();
                this.ReportInteriorPlateGrossSectionTensionTopFlange();
                this.ReportInteriorPlateNetSectionTensionTopFlange();
                this.ReportInteriorPlateBlockTearingTensionTopFlange();
            }
            finally
            {
                m_designer.ReportEnd();
            }
        }

        private void ReportBottomInteriorConnectorCapacities()
        {
            m_designer.ReportBegin(EParagraphType.DesignCapacity, LanguageReport.BottomInteriorFlangePlate(IsVerticallyLoaded()));
            try
            {
                this.ReportInteriorPlateCompressionAtMemberBottomFlange();
                this.ReportInteriorPlateGrossSectionTensionBottomFlange();
                this.ReportInteriorPlateNetSectionTensionBottomFlange();
                this.ReportInteriorPlateBlockTearingTensionBottomFlange();
            }
            finally
            {
                m_designer.ReportEnd();
            }
        }

        private void ReportMemberCapacities()
        {
            // The member paragraph holds flange bearing and block shear, which depend on the
            // member's own thickness and strengths.
            m_designer.ReportBegin(EParagraphType.DesignCapacity, GetMemberTitle());
            try
            {
                this.ReportTopBoltsMemberFlangeBearingCapacity();
                this.ReportBottomBoltsMemberFlangeBearingCapacity();
                this.ReportBeamTopFlangeBlockShearCapacity();
                this.ReportBeamBottomFlangeBlockShearCapacity();
            }
            finally
            {
                m_designer.ReportEnd();
            }
        }

        private void ReportMinimumResistancesMajorAxis()
        {
            m_designer.ReportBegin(EParagraphType.DesignCapacity, LanguageReport.MinimumFlangePlateCapacitiesMajor);
            try
            {
                this.ReportPlateMinimumBendingResistanceMajorAxis();
                this.ReportBoltsMinimumShearResistanceDueToMomentMajorAxis();
            }
            finally
            {
                m_designer.ReportEnd();
            }
        }

        private void ReportMinimumResistancesMinorAxis()
        {
            m_designer.ReportBegin(EParagraphType.DesignCapacity, LanguageReport.MinimumFlangePlateCapacitiesMinor);
            try
            {
                this.ReportPlateMinimumBendingResistanceMinorAxis();
                this.ReportBoltsMinimumShearResistanceDueToMomentMinorAxis();
                this.ReportPlateMinimumShearResistanceMinorAxis();
                this.ReportBoltsMinimumShearResistanceMinorAxis();
            }
            finally
            {
                m_designer.ReportEnd();
            }
        }

        #endregion

        #region Constructors

        /// <summary>
        /// Stores references to the given objects without validating them. BoltsRows, both
        /// thicknesses and both lengths stay at zero until a caller or the optimizer sets them.
        /// </summary>
        public FlangeCoverPlateDesign(ISConnectionDesign.Loads.MemberDesignLoadsM3M2AxConnectionsIS loads, ConnectionDesigner designer, SteelFrameConnectionOptimizer optimizer, DesignCodeIS designCode,
            BoltGroupDesignInfo boltGroup, FlangePlateDesignInfo flangePlate, MemberSpliceDesignInfo member, WeakerMemberDesignInfo weakerMember, FlangeSpliceJointAdditionalInfo jointAdditional, 
            int location, bool slipResistanceApplicable, SteelFrameConnectionElements.JointType jointType)
        {
            this.m_designer = designer;
            this.m_optimizer = optimizer;
            this.m_designCode = designCode;
            this.m_loads = loads;
            this.m_boltGroup = boltGroup;
            this.m_flangePlate = flangePlate;
            this.m_member = member;
            this.m_weakerMember = weakerMember;
            this.m_jointAdditional = jointAdditional;
            this.m_location = location;
            this.m_jointType = jointType;
            this.m_slipResistanceApplicable = slipResistanceApplicable;
        }
        #endregion

        #region IDesignReport Members

        public void Report()
        {
            // The design code description and a blank line are always written, even when no loads
            // are present.
            m_designer.ReportText(String.Format("\t{0}: {1}", LanguageReport.DesignCode, m_designCode.Description));
            m_designer.ReportText(String.Empty);
            Loads.MemberDesignLoadsM3M2AxConnectionsIS loads = m_loads;
            if (loads == null)
            {
                return;
            }
            // The template receives this instance and the loads table and drives the geometry and
            // capacity sections through the report interface.
            new DesignTemplate(this.m_designer, this, new EquationNomenclature(), loads.DataTable).Report();
        }

        public void CollectNotes()
        {
            // Adds a single fixed note to the designer.
            this.m_designer.AddNote(LanguageReport.Description(ConnectionNotes.EuropeanCodeChecksUsed));
        }

        public void CollectWarnings()
        {
        }

        #region IDesignReport Capacity Reports

        /// <summary>
        /// Order fixes the report layout: bolts, top plate, top interior, then bottom plates only
        /// for beams, then member and the minimum resistances. A column joint reports no bottom
        /// plate paragraphs.
        /// </summary>
        public void ReportCapacities()
        {
            ReportBoltsCommonCapacities();
            ReportTopConnectorCapacities();
            if (ConsiderEffectiveInteriorPlate() == true)
            {
                ReportTopInteriorConnectorCapacities();
            }
            if (IsVerticallyLoaded() == false)
            {
                ReportBottomConnectorCapacities();
                if (ConsiderEffectiveInteriorPlate() == true)
                {
                    ReportBottomInteriorConnectorCapacities();
                }
            }
            ReportMemberCapacities();
            ReportMinimumResistancesMajorAxis();
            ReportMinimumResistancesMinorAxis();
        }
        #endregion
        #region IDesignReport Geometry Report

        /// <summary>
        /// Geometry follows the same order: shared bolt checks, top plate, bottom plate only when
        /// not vertically loaded, then the member.
        /// </summary>
        public void ReportGeometry()
        {
            ReportGeometryConnector();
            ReportGeometryTopConnector();
            if (IsVerticallyLoaded() == false)
            {
                ReportGeometryBottomConnector();
            }
            ReportGeometryMember();
        }
        #endregion
        #region IDesignReport Implementation

        public int Location
        {
            get
            {
                return m_location;
            }
        }
        #endregion

        #endregion

        #region Optimization

        /// <summary>
        /// These are the sizes the optimizer varies. Every width, length, area, share and capacity
        /// above reads them afresh.
        /// </summary>
        public int BoltsRows { get; set; }

        public double TopPlateThickness { get; set; }

        public double BottomPlateThickness { get; set; }

        public double TopFlangePlateTotalLength { get; set; }

        public double BottomFlangePlateTotalLength { get; set; }

        /// <summary>
        /// Collects the length checks and every bolt-related and block shear capacity. The
        /// optimizer then changes BoltsRows through the getter and setter while the predicate
        /// allows.
        /// </summary>
        public void OptimizeBoltRows(UpdateDataDelegate update)
        {
            var capacityInfo = new CapacityInfo();
            capacityInfo.Reset();
            capacityInfo.AddCheck(this.CheckTopFlangePlateLength);
            capacityInfo.AddCheck(this.CheckBottomFlangePlateLength);
            capacityInfo.AddCapacity(this.ReportBoltsSlipCapacity);
            capacityInfo.AddCapacity(this.ReportBoltsShearCapacity);
            capacityInfo.AddCapacity(this.ReportTopBoltsFlangePlateBearingCapacity);
            capacityInfo.AddCapacity(this.ReportBottomBoltsFlangePlateBearingCapacity);
            capacityInfo.AddCapacity(this.ReportTopBoltsMemberFlangeBearingCapacity);
            capacityInfo.AddCapacity(this.ReportBottomBoltsMemberFlangeBearingCapacity);
            capacityInfo.AddCapacity(this.ReportPlateBlockTearingTensionTopFlange);
            capacityInfo.AddCapacity(this.ReportPlateBlockTearingTensionBottomFlange);
            capacityInfo.AddCapacity(this.ReportBeamTopFlangeBlockShearCapacity);
            capacityInfo.AddCapacity(this.ReportBeamBottomFlangeBlockShearCapacity);
            capacityInfo.AddCapacity(this.ReportBoltsMinimumShearResistanceDueToMomentMajorAxis);
            capacityInfo.AddCapacity(this.ReportBoltsMinimumShearResistanceDueToMomentMinorAxis);
            capacityInfo.AddCapacity(this.ReportBoltsMinimumShearResistanceMinorAxis);
            // Interior block shear is part of the row search only when interior plates count.
            if (ConsiderEffectiveInteriorPlate() == true)
            {
                capacityInfo.AddCapacity(this.ReportInteriorPlateBlockTearingTensionTopFlange);
                capacityInfo.AddCapacity(this.ReportInteriorPlateBlockTearingTensionBottomFlange);
            }
            {
                // The predicate keeps the search from going beyond MAX_NUMBER_OF_ROWS. The update
                // delegate is passed through unchanged.
                m_optimizer.OptimizeNRowBolts(update, () => this.BoltsRows, value => this.BoltsRows = value, () => this.BoltsRows < MAX_NUMBER_OF_ROWS, capacityInfo);
            }
        }

        private void SetInitialOptimizationValues()
        {
        }

        /// <summary>
        /// Collects the top plate thickness check and the top tension and compression capacities.
        /// Both minimum-resistance axes are included because they combine top and bottom plates.
        /// </summary>
        public void OptimizeTopPlateThickness()
        {
            var capacityInfo = new CapacityInfo();
            capacityInfo.Reset();
            capacityInfo.AddCheck(this.CheckTopFlangePlateThickness);
            capacityInfo.AddCapacity(this.ReportPlateCompressionAtMemberTopFlange);
            capacityInfo.AddCapacity(this.ReportPlateGrossSectionTensionTopFlange);
            capacityInfo.AddCapacity(this.ReportPlateNetSectionTensionTopFlange);
            capacityInfo.AddCapacity(this.ReportPlateMinimumBendingResistanceMajorAxis);
            capacityInfo.AddCapacity(this.ReportPlateMinimumBendingResistanceMinorAxis);
            capacityInfo.AddCapacity(this.ReportPlateMinimumShearResistanceMinorAxis);
            if (ConsiderEffectiveInteriorPlate() == true)
            {
                capacityInfo.AddCapacity(this.ReportInteriorPlateCompressionAtMemberTopFlange);
                capacityInfo.AddCapacity(this.ReportInteriorPlateGrossSectionTensionTopFlange);
                capacityInfo.AddCapacity(this.ReportInteriorPlateNetSectionTensionTopFlange);
            }

            // Passes the label tp and the fixed lengths 50, 10 and 2 mm to the optimizer. No
            // update delegate is given.
            var dimension = new DimensionInfo("tp", 50 * GlobalUnitSystem.Length.mm, 10 * GlobalUnitSystem.Length.mm, 2 * GlobalUnitSystem.Length.mm);
            m_optimizer.OptimizeDimension(null, () => this.TopPlateThickness, value => this.TopPlateThickness = value, capacityInfo, dimension);
        }

        /// <summary>
        /// Mirrors OptimizeTopPlateThickness for the bottom plate. The minimum-resistance checks
        /// are included here as well, so the bottom thickness is sized against the same combined
        /// requirements.
        /// </summary>
        public void OptimizeBottomPlateThickness()
        {
            var capacityInfo = new CapacityInfo();
            capacityInfo.Reset();
            capacityInfo.AddCheck(this.CheckBottomFlangePlateThickness);
            capacityInfo.AddCapacity(this.ReportPlateCompressionAtMemberBottomFlange);
            capacityInfo.AddCapacity(this.ReportPlateGrossSectionTensionBottomFlange);
            capacityInfo.AddCapacity(this.ReportPlateNetSectionTensionBottomFlange);
            capacityInfo.AddCapacity(this.ReportPlateMinimumBendingResistanceMajorAxis);
            capacityInfo.AddCapacity(this.ReportPlateMinimumBendingResistanceMinorAxis);
            capacityInfo.AddCapacity(this.ReportPlateMinimumShearResistanceMinorAxis);
            if (ConsiderEffectiveInteriorPlate() == true)
            {
                capacityInfo.AddCapacity(this.ReportInteriorPlateCompressionAtMemberBottomFlange);
                capacityInfo.AddCapacity(this.ReportInteriorPlateGrossSectionTensionBottomFlange);
                capacityInfo.AddCapacity(this.ReportInteriorPlateNetSectionTensionBottomFlange);
            }

            var dimension = new DimensionInfo("tp", 50 * GlobalUnitSystem.Length.mm, 10 * GlobalUnitSystem.Length.mm, 2 * GlobalUnitSystem.Length.mm);
            m_optimizer.OptimizeDimension(null, () => this.BottomPlateThickness, value => this.BottomPlateThickness = value, capacityInfo, dimension);
        }

        #endregion
    }
}
