/*
 * Checks a bolted bracing connection under axial load, in which one or two claw angles join a
 * brace flange to a gusset plate, using a design code object. Small getters derive material
 * strengths, hole sizes, edge distances and bolt counts from the bolt, angle, gusset and brace
 * inputs. They also read two mutable values, the angle section and the number of longitudinal bolt
 * rows, and every capacity is recomputed from these on each call. Report* wrappers pass a capacity
 * delegate, a demand delegate and the location to the connection designer; the DesignCheck* and
 * ReportGeometry methods group them into begin/end paragraphs. Optimize registers the same checks
 * with the optimizer, whose setters change the two mutable values, then runs it and raises
 * AfterOptimization.
 */
using General.Core;
using MathExtensions;
using NZSConnectionDesign.LanguageStrings;
using NZSConnectionDesign.Loads;
using NZSConnectionDesign.NZS3404_1997.DesignCode;
using System;
using ConnectionDesignFramework;
using ConnectionDesignFramework.Database;
using ConnectionDesignFramework.Design;
using ConnectionDesignFramework.Reports;
using ConnectionDesignFramework.Framework;
using SteelFrameConnectionElements;
using SteelFrameConnectionElements.Design;
using SteelFrameConnectionElements.Optimization;
using SteelConnectionElements.Optimization;

/****************************************************
 Summary:
 this class generates report for the combined 
 bracing connection with claw angles
 ***************************************************/
namespace NZSConnectionDesign.NZS3404_1997.Design.ClawAngles
{
    /// <summary>
    /// Serves one connection location. The interface members sit at the end of the class, and every
    /// calculation member above them is private.
    /// </summary>
    internal class ClawAnglesDesign: IDesign, IDesignReport, IOptimizationNotification
    {
        readonly AxialDesignLoadsNZS m_loads;
        readonly ConnectionDesigner m_designer;
        readonly SteelFrameConnectionOptimizer m_optimizer;
        readonly DesignCodeNZS m_designCode;
        readonly BoltsClawAngleDesignInfo m_bolts;
        readonly ClawAngleDesignInfo m_angle;
        readonly GussetClawAngleDesignInfo m_gusset;
        readonly BraceClawAngleDesignInfo m_brace;
        /// <summary>
        /// Passed unchanged to each ReportCapacity call and exposed through Location.
        /// </summary>
        readonly int m_location;
        /// <summary>
        /// Not readonly because the optimizer setter in OptimizeBoltRowsLongitudinally writes it.
        /// Bolt counts, the lap length and the block shear areas all read it again on every call.
        /// </summary>
        int m_boltsRowsLongitudinally;
        /// <summary>
        /// Not readonly because OptimizeAngleSection lets the optimizer replace it. Strengths, leg
        /// lengths, areas and edge distances all read it on each call.
        /// </summary>
        Section m_angleSection;

        RCapacity ReportBoltShearCapacity()
        {
            // The demand here is the raw axial load delegate, so a negative (compressive) value
            // reaches the bolt checks unchanged. The capacity is supplied as a method group and is
            // evaluated through the designer.
            return m_designer.ReportCapacity(GetBoltsShearCapacity, m_loads.Axial, 299, m_location);
        }

        RCapacity ReportBoltsSlipCapacity()
        {
            return m_designer.ReportCapacity(GetBoltsSlipCapacity, m_loads.Axial, 300, m_location);
        }

        RCapacity ReportBoltBearingAtClawAngle()
        {
            return m_designer.ReportCapacity(GetBoltBearingAtClawAngle, m_loads.Axial, 301, m_location);
        }

        RCapacity ReportBoltBearingAtBrace()
        {
            return m_designer.ReportCapacity(GetBoltBearingAtBrace, m_loads.Axial, 302, m_location);
        }

        RCapacity ReportBoltBearingAtGusset()
        {
            return m_designer.ReportCapacity(GetBoltBearingAtGusset, m_loads.Axial, 303, m_location);
        }

        RCapacity ReportBoltTearingAtClawAngle()
        {
            return m_designer.ReportCapacity(GetBoltTearingAtClawAngle, m_loads.Axial, 304, m_location);
        }

        RCapacity ReportBoltTearingAtBrace()
        {
            return m_designer.ReportCapacity(GetBoltTearingAtBrace, m_loads.Axial, 305, m_location);
        }

        RCapacity ReportBoltTearingAtGusset()
        {
            return m_designer.ReportCapacity(GetBoltTearingAtGusset, m_loads.Axial, 306, m_location);
        }

        RCapacity ReportClawAngleTensionYielding()
        {
            // From here on the tension checks use GetAxialTension as the demand. It never drops
            // below the force tolerance, unlike the raw axial load used by the bolt checks above.
            return m_designer.ReportCapacity(GetClawAngleTensionYielding, GetAxialTension, 307, m_location);
        }

        RCapacity ReportClawAngleTensionRupture()
        {
            return m_designer.ReportCapacity(GetClawAngleTensionRupture, GetAxialTension, 308, m_location);
        }

        RCapacity ReportBlockShearRuptureAtClawAngle()
        {
            return m_designer.ReportCapacity(GetBlockShearRuptureAtClawAngle, GetAxialTension, 309, m_location);
        }

        RCapacity ReportBlockShearRuptureAtBrace()
        {
            return m_designer.ReportCapacity(GetBlockShearRuptureAtBrace, GetAxialTension, 310, m_location);
        }

        RCapacity ReportTotalBlockShearRuptureAtGusset()
        {
            // Gusset total block shear is compared with GetTotalAxialTension, which scales the
            // demand up when there are two claw angles.
            return m_designer.ReportCapacity(GetTotalBlockShearRuptureAtGusset, GetTotalAxialTension, 311, m_location);
        }

        RCapacity ReportClawAngleBuckling()
        {
            // Buckling is compared with GetAxialCompression, which is zero when the member is in
            // tension or unloaded.
            return m_designer.ReportCapacity(GetClawAngleBuckling, GetAxialCompression, 312, m_location);
        }

        int GetBoltsRowsTransversely()
        {
            return 1;   // bolts are always in 1 row transversely
        }

        int GetTotalBoltNumber()
        {
            // With one transverse row this equals the longitudinal row count, e.g. 4 rows give 4
            // bolts. The count is per angle and is not multiplied by the number of angles here.
            return GetBoltsRowsTransversely() * m_boltsRowsLongitudinally;
        }

        bool HasDoubleClawAngle()
        {
            // L means a single angle and T2L a pair. Any other shape throws, and so does every
            // calculation that calls this method.
            switch(m_angle.Shape)
            {
                case SectionShapes.L:
                    return false;
                case SectionShapes.T2L:
                    return true;
                default:
                    throw new System.ArgumentException("Angle section shape not allowed");
            }
        }

        bool JustOneSideOfClawAngles()
        {
            // An I-section brace has claw angles on two sides and a T-section brace on one. Other
            // shapes throw.
            switch(m_brace.Shape)
            {
                case SectionShapes.I:
                    return false;
                case SectionShapes.T:
                    return true;
                default:
                    throw new System.ArgumentException("Brace section shape not allowed");
            }
        }

        // defines the number of connectors transmitting the axial force
        int GetConnectorNumber()
        {
            if(HasDoubleClawAngle()) return 2;
            return 1;
        }

        double GetAngleFy()
        {
            // Angle strengths come from the section thickness T and the angle material. The angle
            // passes false where the brace passes IsBuiltUp.
            return m_designCode.MinimumYieldStressMembers(m_angleSection.T, m_angle.MaterialFyn, false);
        }

        double GetAngleFu()
        {
            return m_designCode.TensileStrengthMembers(m_angleSection.T, m_angle.MaterialFyn, false);
        }

        double GetBraceFy()
        {
            return m_designCode.MinimumYieldStressMembers(m_brace.FlangeThickness, m_brace.MaterialFyn, m_brace.IsBuiltUp);
        }

        double GetBraceFu()
        {
            return m_designCode.TensileStrengthMembers(m_brace.FlangeThickness, m_brace.MaterialFyn, m_brace.IsBuiltUp);
        }

        double GetGussetPlateFy()
        {
            // Gusset strengths use the connector lookups keyed by plate component type, whereas
            // the angle and brace use the member lookups.
            return m_designCode.MinimumYieldStressConnectors(m_gusset.Thickness, m_gusset.MaterialFyn, m_gusset.PlateComponentType);
        }

        double GetGussetPlateFu()
        {
            return m_designCode.TensileStrengthConnectors(m_gusset.Thickness, m_gusset.MaterialFyn, m_gusset.PlateComponentType);
        }

        double GetBoltAngleTransversalHoleSize()
        {
            // Passing false selects the hole dimension across the member. The Longitudinal
            // variants pass true for the dimension along it, and the two can differ for slotted
            // holes.
            const bool notAlongMember = false;
            return m_designCode.BoltHoleDimension(m_bolts.Diameter, m_angle.HoleType, notAlongMember, m_angle.SlotDirection);
        }

        double GetBoltAngleLongitudinalHoleSize()
        {
            const bool alongMember = true;
            return m_designCode.BoltHoleDimension(m_bolts.Diameter, m_angle.HoleType, alongMember, m_angle.SlotDirection);
        }

        double GetBoltBraceTransversalHoleSize()
        {
            const bool notAlongMember = false;
            return m_designCode.BoltHoleDimension(m_bolts.Diameter, m_brace.HoleType, notAlongMember, m_brace.SlotDirection);
        }

        double GetBoltBraceLongitudinalHoleSize()
        {
            const bool alongMember = true;
            return m_designCode.BoltHoleDimension(m_bolts.Diameter, m_brace.HoleType, alongMember, m_brace.SlotDirection);
        }

        double GetBoltGussetTransversalHoleSize()
        {
            const bool notAlongMember = false;
            return m_designCode.BoltHoleDimension(m_bolts.Diameter, m_gusset.HoleType, notAlongMember, m_gusset.SlotDirection);
        }

        double GetBoltGussetLongitudinalHoleSize()
        {
            const bool alongMember = true;
            return m_designCode.BoltHoleDimension(m_bolts.Diameter, m_gusset.HoleType, alongMember, m_gusset.SlotDirection);
        }

        // calculates the distance from bolt line to edge on the brace side: only the edge distance on the gusset side is an input parameter
        double GetCalculatedBraceTransversalEdgeDistance()
        {
            // With two angles the term for extra transverse rows is zero, because there is one
            // row. For example, flange width 200 and group spacing 120 give 0.5 × (200 − 120) =
            // 40, and the result is never below the length tolerance. With one angle, 200/2 − 10/2
            // − (75 − 40) = 60 for a 10 thick gusset, a 75 out-of-plane leg and a 40 input edge
            // distance. This branch has no lower clamp.
            if(HasDoubleClawAngle()) return Math.Max(0.5 * (m_brace.FlangeWidth - 2.0 * (GetBoltsRowsTransversely() - 1) * m_bolts.TransverseSpacing 
                - m_bolts.GroupTransverseSpacing), DesignCodeNZS.ToleranceForLengths());
            else return (m_brace.FlangeWidth * 0.5 - m_gusset.Thickness * 0.5 
                - (GetAngleOutOfPlaneWidth() - m_angle.TransversalEdgeDistance));
        }

        // for double claw angles: (2 * width + gusset thickness - group transverse spacing) / 2
        double GetCalculatedAngleTransversalEdgeDistance()
        {
            // For example, a 75 leg, a 10 gusset and 120 group spacing give (150 + 10 − 120) / 2 =
            // 20. A single angle uses the input edge distance directly.
            if(HasDoubleClawAngle()) return (2.0 * GetAngleOutOfPlaneWidth() + m_gusset.Thickness - m_bolts.GroupTransverseSpacing) * 0.5;
            else return m_angle.TransversalEdgeDistance;
        }

        // calculates the distance from bolt line to out-of-plane edge on the brace side
        double GetAngleComplementaryTransversalEdgeDistanceBraceSide()
        {
            // With the double-angle numbers above this is 75 − 20 = 55. It is compared with
            // GetMinimumComplementaryTransversalAngleEdgeDistance by the complementary check and
            // by CheckBoltsAngleValidPositions.
            return GetAngleOutOfPlaneWidth() - GetCalculatedAngleTransversalEdgeDistance();
        }

        // calculates the distance from bolt line to edge on the gusset side
        double GetAngleComplementaryTransversalEdgeDistanceGussetSide()
        {
            // Always uses the input transversal edge distance, even for a double angle, measured
            // against the in-plane leg.
            return GetAngleInPlaneDepth() - m_angle.TransversalEdgeDistance;
        }

        // the complementary transversal edge distance should never be less than this minimum
        double GetMinimumComplementaryTransversalAngleEdgeDistance()
        {
            // For example, T = 8 and a 20 bolt give 8 + 1.25 × 20 = 33. Only a minimum is defined;
            // both complementary checks pass no maximum.
            return m_angleSection.T + 1.25 * m_bolts.Diameter;
        }

        double GetAngleInPlaneDepth()
        {
            // the long leg can be either the out-of-plane or in-plane with the bracing connection
            if(m_angle.LongLegOverGusset) return m_angleSection.a;
            else return m_angleSection.b;
        }

        double GetAngleOutOfPlaneWidth()
        {
            // Always the leg that GetAngleInPlaneDepth does not return, so between them the two
            // methods cover both a and b.
            if(!m_angle.LongLegOverGusset) return m_angleSection.a;
            else return m_angleSection.b;
        }

        bool IsUnequalLegClawAngle()
        {
            // Used only to pick kt in the tension rupture check. The approximate comparison keeps
            // rounding differences from being treated as unequal legs.
            return ! MathEx.IsApproximatelyEqual(m_angleSection.a, m_angleSection.b);
        }

        double GetKrFactorLapSplice()
        {
            // Reads the public property, which returns the current row count, so the factor
            // follows each optimizer candidate. For example, 4 rows at 70 spacing give a lap
            // length of 210, and a single row gives zero.
            double lapLength = (BoltsRowsLongitudinally - 1) * m_bolts.LongitudinalSpacing;
            return m_designCode.SingleBoltKrFactorLapSplice(lapLength);
        }

        bool IsSlipResistanceApplicable()
        {
            // When the design code turns slip off, GetBoltsSlipCapacity returns null instead of a
            // capacity, and the slip line still goes through ReportCapacity.
            return m_designCode.ConsiderSlipResistance;
        }

        double? GetBoltsShearCapacity()
        {
            // Passes the per-angle bolt count and the connector count as separate arguments,
            // together with the lap-splice factor.
            return m_designCode.BoltGroupShearCapacity(m_bolts.Grade, m_bolts.Diameter, m_bolts.Pitch, GetTotalBoltNumber(), 
                GetConnectorNumber(), GetKrFactorLapSplice());
        }

        double? GetBoltsSlipCapacity()
        {
            if(!IsSlipResistanceApplicable()) return null;
            // Each ply gets its own hole factor, with the flag true only for longitudinal slots.
            // The smallest of the three governs in the next lines.
            double kh_a = m_designCode.ShearSlipFrictionKh(m_angle.HoleType, m_angle.SlotDirection == SlotDirection.Longitudinal);
            double kh_b = m_designCode.ShearSlipFrictionKh(m_brace.HoleType, m_brace.SlotDirection == SlotDirection.Longitudinal);
            double kh_n = m_designCode.ShearSlipFrictionKh(m_gusset.HoleType, m_gusset.SlotDirection == SlotDirection.Longitudinal);

            double Ntf = 1.0;
            double Tf = m_bolts.MinimumPretension;
            double kh = Math.Min(kh_a, Math.Min(kh_b, kh_n));
            var d = m_bolts.Diameter;
            var pitch = m_bolts.Pitch;
            var grade = m_bolts.Grade;
            // For example, a T2L pair with 3 rows gives 2 × 3 = 6 bolts in friction.
            var nf = GetConnectorNumber() * GetTotalBoltNumber();     // total number of connectors

            return m_designCode.BoltGroupFrictionShearCapacity(Ntf, Tf, kh, d, pitch, grade, nf);
        }

        double? GetBoltBearingAtClawAngle()
        {
            const int nBearing = 1;     // the bearing thickness is only the thickness of the angle
            double phiVbr = m_designCode.BoltSimpleBearingCapacity(m_bolts.Diameter, m_angleSection.T, GetAngleFu(), nBearing);
            // Combines the single-bolt bearing with the lap-splice factor and the bolt and
            // connector counts.
            return m_designCode.BracingBoltBearingStrength(phiVbr, GetKrFactorLapSplice(), GetTotalBoltNumber(), GetConnectorNumber());
        }

        double? GetBoltBearingAtBrace()
        {
            const int nBearing = 1;     // the bearing thickness is only the thickness of the flange
            double phiVbr = m_designCode.BoltSimpleBearingCapacity(m_bolts.Diameter, m_brace.FlangeThickness, GetBraceFu(), nBearing);
            return m_designCode.BracingBoltBearingStrength(phiVbr, GetKrFactorLapSplice(), GetTotalBoltNumber(), GetConnectorNumber());
        }

        double? GetBoltBearingAtGusset()
        {
            const int nBearing = 1;     // the bearing thickness is only thickness of the gusset plate
            double phiVbr = m_designCode.BoltSimpleBearingCapacity(m_bolts.Diameter, m_gusset.Thickness, GetGussetPlateFu(), nBearing);
            // Passes 1 as the connector count, where the angle and brace bearing checks pass
            // GetConnectorNumber.
            return m_designCode.BracingBoltBearingStrength(phiVbr, GetKrFactorLapSplice(), GetTotalBoltNumber(), 1);
        }

        double? GetBoltTearingAtClawAngle()
        {
            // Returns null when the axial load is not above the force tolerance, so tear-out is
            // computed only under tension. The tension and block shear checks below use the same
            // test.
            if(!MathEx.IsGreaterThan(m_loads.Axial(), DesignCodeNZS.ToleranceForForces())) return null;
            // The tear-out area comes from this ply's longitudinal edge distance, the bolt spacing
            // and the hole size along the member.
            double Abv = m_designCode.BraceEdgeDistanceTearout(m_angle.LongitudinalEdgeDistance, m_bolts.LongitudinalSpacing, GetBoltAngleLongitudinalHoleSize());
            double phiVbtAngle = m_designCode.BoltTearOutCapacity(Abv, m_angleSection.T, GetAngleFu(), 1);
            return m_designCode.BracingBoltTearOutStrength(phiVbtAngle, GetKrFactorLapSplice(), GetTotalBoltNumber(), GetConnectorNumber());
        }

        double? GetBoltTearingAtBrace()
        {
            if(!MathEx.IsGreaterThan(m_loads.Axial(), DesignCodeNZS.ToleranceForForces())) return null;
            double Abv = m_designCode.BraceEdgeDistanceTearout(m_brace.LongitudinalEdgeDistance, m_bolts.LongitudinalSpacing, GetBoltBraceLongitudinalHoleSize());
            double phiVbtBrace = m_designCode.BoltTearOutCapacity(Abv, m_brace.FlangeThickness, GetBraceFu(), 1);
            return m_designCode.BracingBoltTearOutStrength(phiVbtBrace, GetKrFactorLapSplice(), GetTotalBoltNumber(), GetConnectorNumber());
        }

        double? GetBoltTearingAtGusset()
        {
            if(!MathEx.IsGreaterThan(m_loads.Axial(), DesignCodeNZS.ToleranceForForces())) return null;
            double Abv = m_designCode.BraceEdgeDistanceTearout(m_gusset.LongitudinalEdgeDistance, m_bolts.LongitudinalSpacing, GetBoltGussetLongitudinalHoleSize());
            double phiVbtGusset = m_designCode.BoltTearOutCapacity(Abv, m_gusset.Thickness, GetGussetPlateFu());
            // As with gusset bearing, passes 1 as the connector count rather than
            // GetConnectorNumber.
            return m_designCode.BracingBoltTearOutStrength(phiVbtGusset, GetKrFactorLapSplice(), GetTotalBoltNumber(), 1);
        }

        double? GetClawAngleTensionYielding()
        {
            if(!MathEx.IsGreaterThan(m_loads.Axial(), DesignCodeNZS.ToleranceForForces())) return null;

            // no reduction factor for the angle - this is a verification in the gross section
            double phiNty = m_designCode.TensionYieldingGrossSection(m_angleSection.Area, GetAngleFy());
            // Uses the full area of one section and the angle yield stress; the connector count is
            // not passed.
            return phiNty;
        }

        double? GetClawAngleTensionRupture()
        {
            if(!MathEx.IsGreaterThan(m_loads.Axial(), DesignCodeNZS.ToleranceForForces())) return null;

            double kt;
            // An unequal-leg angle with its short leg on the gusset takes kt = 0.75. Equal legs,
            // or the long leg on the gusset, take 0.85.
            if(IsUnequalLegClawAngle() && !m_angle.LongLegOverGusset) kt = 0.75;
            else kt = 0.85;

            // The last argument is connectors × transverse rows, e.g. 2 for a T2L pair and 1 for a
            // single angle. The gross area and T are those of one section.
            double Anet = m_designCode.NetAreaTensionMember(m_angleSection.Area, GetBoltsRowsTransversely(), GetBoltAngleTransversalHoleSize(), m_angleSection.T, GetConnectorNumber() * GetBoltsRowsTransversely()); 

            double phiNtf = m_designCode.TensionRuptureNetSection(kt, Anet, GetAngleFu());
            return phiNtf;
        }

        double? GetBlockShearRuptureAtClawAngle()
        {
            if(!MathEx.IsGreaterThan(m_loads.Axial(), DesignCodeNZS.ToleranceForForces())) return null;

            // For a double angle the smaller of the input and calculated edge distances is used,
            // e.g. min(40, 20) = 20. For a single angle both are the same input.
            double nearestTransversalEdgeToBolts = Math.Min(m_angle.TransversalEdgeDistance, GetCalculatedAngleTransversalEdgeDistance()); 

            // Agvnc,  Anvnc and Antnc are the areas of the claw angle
            double Agvnc = m_designCode.BlockShearAgvTensionCaseB(m_bolts.LongitudinalSpacing, m_angleSection.T, m_angle.LongitudinalEdgeDistance, BoltsRowsLongitudinally);
            double Anvnc = m_designCode.BlockShearAnvTensionCaseB(m_bolts.LongitudinalSpacing, m_angleSection.T, GetBoltAngleLongitudinalHoleSize(), m_angle.LongitudinalEdgeDistance, BoltsRowsLongitudinally);
            double Antnc = m_designCode.BlockShearAntTensionCaseB(m_bolts.TransverseSpacing, m_angleSection.T, GetBoltAngleTransversalHoleSize(), nearestTransversalEdgeToBolts, GetBoltsRowsTransversely());

            // The connector count is applied in GeneralBlockShear here, whereas the brace check
            // folds it into the area functions and passes 1.
            double phiVtfa = m_designCode.GeneralBlockShear(GetAngleFu(), GetAngleFy(), Agvnc, Anvnc, Antnc, 1.0, GetConnectorNumber());
            return phiVtfa;
        }

        double? GetBlockShearRuptureAtBrace()
        {
            if(!MathEx.IsGreaterThan(m_loads.Axial(), DesignCodeNZS.ToleranceForForces())) return null;

            // Agvf,  Anvf and Antf are the areas of the brace flanges (for both flanges if connection is a double-channel)
            double Agvf = m_designCode.BlockShearAgvTensionCaseC(m_bolts.LongitudinalSpacing, m_brace.FlangeThickness, m_brace.LongitudinalEdgeDistance, BoltsRowsLongitudinally, GetConnectorNumber());
            double Anvf = m_designCode.BlockShearAnvTensionCaseC(m_bolts.LongitudinalSpacing, m_brace.FlangeThickness, GetBoltBraceLongitudinalHoleSize(), m_brace.LongitudinalEdgeDistance, BoltsRowsLongitudinally, GetConnectorNumber());
            // The tension area uses the calculated brace edge distance, so for a double angle it
            // depends on the flange width and the group transverse spacing.
            double Antf = m_designCode.BlockShearAntTensionCaseC(m_brace.FlangeThickness, GetBoltBraceTransversalHoleSize(), GetCalculatedBraceTransversalEdgeDistance(), GetConnectorNumber());
            
            double phiVtf = m_designCode.GeneralBlockShear(GetBraceFu(), GetBraceFy(), Agvf, Anvf, Antf, 1.0, 1);
            return phiVtf;
        }

        double? GetTotalBlockShearRuptureAtGusset()
        {
            if (! MathEx.IsGreaterThan(m_loads.Axial(), DesignCodeNZS.ToleranceForForces()))
                return null;

            // The side count is passed to each gusset area function, so changing the brace shape
            // changes all three areas.
            int numMemberSides = JustOneSideOfClawAngles() ? 1 : 2;

            // Agvg, Anvg and Antg are the areas of the gusset plate
            double Agvg = m_designCode.GussetClawAngleTotalBlockShearAgv(m_gusset.LongitudinalEdgeDistance, m_bolts.LongitudinalSpacing, m_gusset.Thickness, BoltsRowsLongitudinally, numMemberSides);
            double Anvg = m_designCode.GussetClawAngleTotalBlockShearAnv(m_gusset.LongitudinalEdgeDistance, m_bolts.LongitudinalSpacing, m_gusset.Thickness, GetBoltGussetLongitudinalHoleSize(), BoltsRowsLongitudinally, numMemberSides);
            // The net tension area depends on the brace depth, the in-plane leg and the input
            // transversal edge distance.
            double Antg = m_designCode.GussetClawAngleTotalBlockShearAnt(m_brace.Depth, GetAngleInPlaneDepth(), m_angle.TransversalEdgeDistance, GetBoltGussetTransversalHoleSize(), m_gusset.Thickness, numMemberSides);

            double phiVtg = m_designCode.GeneralBlockShear(GetGussetPlateFu(), GetGussetPlateFy(), Agvg, Anvg, Antg, 1.0, 1);
            return phiVtg;
        }

        double? GetClawAngleBuckling()
        {
            // assumes an I-beam bracing member, hence end connections K = 0.65
            const double K = 0.65;
            // the unbraced length is the larger of the free length between the braces and the bolt spacing
            double L = Math.Max((2 * m_angle.LongitudinalEdgeDistance) + m_brace.Setback, m_bolts.LongitudinalSpacing);
            const double alpha_r = 1.0;

            // For example, an edge distance of 35 and a setback of 20 give L = 90, which governs
            // over a bolt spacing of 70. Uses rz of one section and the connector count. Unlike
            // the tension checks this has no load guard, because its demand is zero under tension.
            double phiPc = m_designCode.DesignAngleCompressiveStrength(m_angleSection.Area, m_angleSection.rz, GetAngleFy(), L, K, alpha_r, GetConnectorNumber());
            return phiPc;
        }

        SmallDimensionCheckConstrains CheckEdgeDistance(HoleTypes holeType, 
            bool hasVerticalStress, SlotDirection slotDirection, double diameter, double centerEdgeDistance)
        {
            // The measured centre-to-edge distance is first adjusted for hole type, slot direction
            // and stress direction. The minimum depends on the bolt diameter and the code's edge
            // type, and there is no maximum.
            double calculatedEdgeDistance = m_designCode.CalculatedEdgeDistance(holeType, hasVerticalStress, slotDirection, diameter, centerEdgeDistance);
            return new SmallDimensionCheckConstrains(calculatedEdgeDistance,
                MinValue: m_designCode.GetMinimumEdgeDistance(m_bolts.Diameter, m_designCode.EdgeType),
                MaxValue: null);
        }

        SmallDimensionCheckConstrains CheckBoltSpacing(double spacing, double thickness1, double thickness2)
        {
            double minimumSpacing = m_designCode.GetMinimumBoltSpacing(m_bolts.Diameter);
            // Taking the smaller of the two thickness-based maxima means the ply that gives the
            // tighter limit governs.
            double maximumSpacing = Math.Min(m_designCode.GetMaximumBoltSpacing(thickness1), m_designCode.GetMaximumBoltSpacing(thickness2));

            return new SmallDimensionCheckConstrains(spacing, minimumSpacing, maximumSpacing);
        }

        SmallDimensionCheckConstrains CheckBoltsLongitudinalSpacing()
        {
            // Only the angle and brace flange thicknesses bound the spacing; the gusset thickness
            // does not enter.
            return CheckBoltSpacing(m_bolts.LongitudinalSpacing, m_angleSection.T, m_brace.FlangeThickness);
        }

        SmallDimensionCheckConstrains CheckAngleLongitudinalEdgeDistance()
        {
            const bool hasVerticalStress = true;
            return CheckEdgeDistance(m_angle.HoleType, hasVerticalStress, m_angle.SlotDirection, m_bolts.Diameter, m_angle.LongitudinalEdgeDistance);
        }

        SmallDimensionCheckConstrains CheckAngleTransversalEdgeDistanceGussetSide()
        {
            const bool hasVerticalStress = false;  // Evx = Ae3
            return CheckEdgeDistance(m_angle.HoleType, hasVerticalStress, m_angle.SlotDirection, m_bolts.Diameter, m_angle.TransversalEdgeDistance);
        }

        SmallDimensionCheckConstrains CheckAngleTransversalEdgeDistanceBraceSide()
        {
            const bool hasVerticalStress = false;  // Evx = Ae3
            // Checks the calculated distance, so for a double angle it reflects the leg width,
            // gusset thickness and group spacing rather than the input value.
            return CheckEdgeDistance(m_angle.HoleType, hasVerticalStress, m_angle.SlotDirection, m_bolts.Diameter, GetCalculatedAngleTransversalEdgeDistance());
        }

        SmallDimensionCheckConstrains CheckBraceLongitudinalEdgeDistance()
        {
            const bool hasVerticalStress = true;
            return CheckEdgeDistance(m_brace.HoleType, hasVerticalStress, m_brace.SlotDirection, m_bolts.Diameter, m_brace.LongitudinalEdgeDistance);
        }

        SmallDimensionCheckConstrains CheckBraceTransversalEdgeDistance()
        {
            const bool hasVerticalStress = false;  // Evx
            // Checks the calculated brace distance, which for a single angle can come out negative
            // and is then compared with the minimum as is.
            return CheckEdgeDistance(m_brace.HoleType, hasVerticalStress, m_brace.SlotDirection, m_bolts.Diameter, GetCalculatedBraceTransversalEdgeDistance());
        }

        SmallDimensionCheckConstrains CheckGussetLongitudinalEdgeDistance()
        {
            const bool hasVerticalStress = true;
            return CheckEdgeDistance(m_gusset.HoleType, hasVerticalStress, m_gusset.SlotDirection, m_bolts.Diameter, m_gusset.LongitudinalEdgeDistance);
        }

        void ReportGeometryClawAngles()
        {
            // Each check is passed as a delegate, so its value is computed from the current
            // section and row count when the designer runs it.
            m_designer.ReportCheck(LanguageReport.LongitudinalBoltSpacing, CheckBoltsLongitudinalSpacing, DataType.Width);
            m_designer.ReportCheck(LanguageReport.BRAC_CLAW_ClawAngleLongitudinalEdgeDistanceAe1, CheckAngleLongitudinalEdgeDistance, DataType.Width);
            m_designer.ReportCheck(LanguageReport.BRAC_CLAW_ClawAngleTransversalEdgeDistanceGussetSideAe3, CheckAngleTransversalEdgeDistanceGussetSide, DataType.Width);
            m_designer.ReportCheck(LanguageReport.BRAC_CLAW_ClawAngleTransversalEdgeDistanceBraceSideAe3, CheckAngleTransversalEdgeDistanceBraceSide, DataType.Width);
        }
        void ReportGeometryBrace()
        {
            m_designer.ReportCheck(LanguageReport.BRAC_CLAW_BraceLongitudinalEdgeDistanceAe1, CheckBraceLongitudinalEdgeDistance, DataType.Width);
            m_designer.ReportCheck(LanguageReport.BRAC_CLAW_BraceTransversalEdgeDistanceAe3, CheckBraceTransversalEdgeDistance, DataType.Width);
        }
        void ReportGeometryGusset()
        {
            m_designer.ReportCheck(LanguageReport.DB_GussetPlateLongitudinalEdgeDistanceAe1, CheckGussetLongitudinalEdgeDistance, DataType.Width);
        }


        void DesignCheckBoltsShearAndBearingAndTearOut()
        {
            // ReportEnd runs in finally, so this paragraph is closed even when a check throws, for
            // example on an unsupported section shape.
            m_designer.ReportBegin(EParagraphType.DesignCapacity, LanguageReport.BRAC_CLAW_Bolts_Shear_Bearing);
            try
            {
                ReportBoltShearCapacity();

                // Always reported; under a design code without slip resistance the capacity
                // delegate yields null.
                ReportBoltsSlipCapacity();

                ReportBoltBearingAtClawAngle();

                ReportBoltBearingAtBrace();

                ReportBoltBearingAtGusset();

                ReportBoltTearingAtClawAngle();

                ReportBoltTearingAtBrace();

                ReportBoltTearingAtGusset();
            }
            finally
            {
                m_designer.ReportEnd();
            }
        }

        void DesignCheckAxialTension()
        {
            m_designer.ReportBegin(EParagraphType.DesignCapacity, LanguageReport.BRAC_CLAW_Axial_Tension);
            try
            {
                ReportClawAngleTensionYielding();

                ReportClawAngleTensionRupture();
            }
            finally
            {
                m_designer.ReportEnd();
            }
        }

        void DesignCheckBlockShear()
        {
            m_designer.ReportBegin(EParagraphType.DesignCapacity, LanguageReport.BRAC_CLAW_Block_Shear);
            try
            {
                ReportBlockShearRuptureAtClawAngle();

                ReportBlockShearRuptureAtBrace();

                ReportTotalBlockShearRuptureAtGusset();
            }
            finally
            {
                m_designer.ReportEnd();
            }
        }

        void DesignCheckAxialCompression()
        {
            m_designer.ReportBegin(EParagraphType.DesignCapacity, LanguageReport.BRAC_CLAW_Axial_Compression);
            try
            {
                ReportClawAngleBuckling();
            }
            finally
            {
                m_designer.ReportEnd();
            }
        }

        double GetAxialTension()
        {
            return Math.Max(m_loads.Axial(), DesignCodeNZS.ToleranceForForces());  // conservatively assumes at least a small tension, to avoid zero division
        }

        // the block shear limit state in the gusset is treated separately due to the double claw angle configuration
        double GetTotalAxialTension()
        {   
            double axial = GetAxialTension();
            // For a double angle the demand is scaled by the brace area over one flange area. For
            // example, an area of 5000 with a 10 × 200 flange gives 2.5 times the axial tension.
            if(HasDoubleClawAngle()) return axial * m_brace.Area / (m_brace.FlangeThickness * m_brace.FlangeWidth);
            else  return axial;
        }

        double GetAxialCompression()
        {
            // if axial is zero or greater, no need to check
            return Math.Min(m_loads.Axial(), 0);
        }

        int GetMinimumNumberOfBoltRowsLongitudinally()
        {
            // These bounds are used both by CheckBoltRowsNumberLongitudinally and by the validity
            // lambda in OptimizeBoltRowsLongitudinally, so the two must stay in step.
            return 2;
        }

        int GetMaximumNumberOfBoltRowsLongitudinally()
        {
            return 10;
        }

        IntegerCheckConstrains CheckBoltRowsNumberLongitudinally()
        {
            return new IntegerCheckConstrains(m_boltsRowsLongitudinally, 
                                        GetMinimumNumberOfBoltRowsLongitudinally(), GetMaximumNumberOfBoltRowsLongitudinally());
        }

        SmallDimensionCheckConstrains CheckAngleComplementaryTransversalEdgeDistanceBraceSide()
        {
            return new SmallDimensionCheckConstrains(GetAngleComplementaryTransversalEdgeDistanceBraceSide(),
                GetMinimumComplementaryTransversalAngleEdgeDistance(), MaxValue: null);
        }

        SmallDimensionCheckConstrains CheckAngleComplementaryTransversalEdgeDistanceGussetSide()
        {
            return new SmallDimensionCheckConstrains(GetAngleComplementaryTransversalEdgeDistanceGussetSide(), 
                GetMinimumComplementaryTransversalAngleEdgeDistance(), MaxValue: null);
        }

        void OptimizeAngleSection()
        {
            var capacities = new CapacityInfo();
            capacities.Reset();

            // Only checks and capacities that depend on the angle section are registered, so each
            // candidate section is judged by these alone.
            capacities.AddCheck(CheckAngleTransversalEdgeDistanceBraceSide);
            capacities.AddCheck(CheckAngleTransversalEdgeDistanceGussetSide);
            capacities.AddCheck(CheckAngleComplementaryTransversalEdgeDistanceBraceSide);
            capacities.AddCheck(CheckAngleComplementaryTransversalEdgeDistanceGussetSide);

            capacities.AddCapacity(ReportBoltBearingAtClawAngle);
            capacities.AddCapacity(ReportBoltTearingAtClawAngle);
            capacities.AddCapacity(ReportBlockShearRuptureAtClawAngle);

            capacities.AddCapacity(ReportClawAngleTensionYielding);
            capacities.AddCapacity(ReportClawAngleTensionRupture);
            capacities.AddCapacity(ReportClawAngleBuckling);

            // The getter and setter lambdas let the optimizer swap m_angleSection. Every
            // registered delegate rereads the field, so each capacity reflects the current
            // candidate.
            m_optimizer.OptimizePlateSection(OnUpdateData: null, () => m_angleSection, value => m_angleSection = value, capacities);
        }
        void OptimizeBoltRowsLongitudinally()
        {
            var capacities = new CapacityInfo();
            capacities.Reset();

            // Enforces the 2 to 10 row range on the current count.
            capacities.AddCheckInteger(CheckBoltRowsNumberLongitudinally);

            capacities.AddCapacity(ReportBoltShearCapacity);
            capacities.AddCapacity(ReportBoltsSlipCapacity);

            capacities.AddCapacity(ReportBoltBearingAtGusset);
            capacities.AddCapacity(ReportBoltBearingAtBrace);

            capacities.AddCapacity(ReportBlockShearRuptureAtClawAngle);
            capacities.AddCapacity(ReportBlockShearRuptureAtBrace);
            capacities.AddCapacity(ReportTotalBlockShearRuptureAtGusset);


            // The validity lambda repeats the 2 to 10 bounds. The setter writes the field that the
            // public property and every row-dependent method read.
            m_optimizer.OptimizeNRowBolts(null, () => m_boltsRowsLongitudinally, value => m_boltsRowsLongitudinally = value,
                () => m_boltsRowsLongitudinally <= GetMaximumNumberOfBoltRowsLongitudinally() && m_boltsRowsLongitudinally >= GetMinimumNumberOfBoltRowsLongitudinally(),
                capacities);
        }
        /// <summary>
        /// Optional callback. When it is unset, CheckBoltsAreInsideGusset reports nothing.
        /// </summary>
        public GetBooleanDelegate CheckBoltsInsideGusset { get; set; }
        int? CheckBoltsAreInsideGusset()
        {
            // Returns null for no warning, and the code 27 only when the callback says the bolts
            // are not inside the gusset.
            if(null != CheckBoltsInsideGusset)
            {
                if(CheckBoltsInsideGusset()) return null;
                else return 27;
            }
            return null;
        }
        int? CheckBoltsAngleValidPositions()
        {
            // Both complementary distances must strictly exceed the minimum; a distance exactly
            // equal to it also yields 12.
            if(GetAngleComplementaryTransversalEdgeDistanceBraceSide() > GetMinimumComplementaryTransversalAngleEdgeDistance() &&
                GetAngleComplementaryTransversalEdgeDistanceGussetSide() > GetMinimumComplementaryTransversalAngleEdgeDistance()) return null;
            return 12;
        }
        public ClawAnglesDesign(AxialDesignLoadsNZS loads, ConnectionDesigner designer, 
            SteelFrameConnectionOptimizer optimizer, DesignCodeNZS designCode,
            BoltsClawAngleDesignInfo bolts, ClawAngleDesignInfo angle, GussetClawAngleDesignInfo gusset, BraceClawAngleDesignInfo brace,
            ClawAngleOptimizableDesignInfo optimizableParameters, int location)
        {
            m_loads = loads;
            m_designer = designer;
            m_optimizer = optimizer;
            m_designCode = designCode;
            m_bolts = bolts;
            m_angle = angle;
            m_gusset = gusset;
            m_brace = brace;
            m_location = location;
            // Copies the starting row count and angle section. After construction only the
            // optimizer setters change them.
            m_boltsRowsLongitudinally = optimizableParameters.BoltRows;
            m_angleSection = optimizableParameters.AngleSection;
        }
        public void Optimize()
        {
            // Registers the section search and the row-count search; Run then executes them.
            // AfterOptimization is invoked without a null check, so it must be assigned before
            // this call. Listeners can then read AngleSection and BoltsRowsLongitudinally.
            OptimizeAngleSection();
            OptimizeBoltRowsLongitudinally();

            m_optimizer.Run();

            AfterOptimization();
        }
        #region IDesignReport Implementation
        public void Report()
        {
            // fabricator will not have loads
            if(m_loads == null) return;

            // The template receives this object together with the load data table.
            var report = new SimpleDesignTemplate(m_designer, this, m_loads.DataTable);
            report.Report();
        }
        public int Location { get { return m_location; } }
        public void CollectNotes()
        {
            
        }
        public void CollectWarnings()
        {
            // Both warnings use the clashing type, and their codes come from the two check
            // methods, each of which returns null when there is nothing to report.
            m_designer.AddWarning( this, CheckBoltsAreInsideGusset(), WarningTypes.ClashingType);
            m_designer.AddWarning(this, CheckBoltsAngleValidPositions(), WarningTypes.ClashingType);
        }
        public void ReportCapacities()
        {
            DesignCheckBoltsShearAndBearingAndTearOut();

            DesignCheckAxialTension();

            DesignCheckBlockShear();

            DesignCheckAxialCompression();
        }
        public void ReportGeometry()
        {
            // All geometry checks share one detailing paragraph, which is closed in finally even
            // if a check throws.
            m_designer.ReportBegin(EParagraphType.GeometryCheck, LanguageReport.DC1_DetailingRequirements);
            try
            {
                ReportGeometryClawAngles();

                ReportGeometryBrace();

                ReportGeometryGusset();
            }
            finally
            {
                m_designer.ReportEnd();
            }
        }
        #endregion
        #region IOptimizationNotification implementations
        /// <summary>
        /// Cache the optimized values, so the the connection can be updated
        /// </summary>
        public int BoltsRowsLongitudinally { get { return m_boltsRowsLongitudinally; } }
        public Section AngleSection { get { return m_angleSection; } }
        public AfterOptimizationEvent AfterOptimization { get; set; }
        #endregion
    }
}
