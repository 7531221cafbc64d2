/*
 * Checks a beam end connection made of an end plate and a bearing pad. Each capacity is computed
 * from the current plate thicknesses and weld sizes and reported against the design shear. Every
 * capacity and check reads four mutable fields plus fixed beam, support, plate, bolt and weld
 * data, and passes the formulas to the design code object. The geometry selects one of three
 * layouts, which sets the web weld length, the pad thickness limit and whether the rotation check
 * runs. Optimize registers candidate lists whose setters overwrite the four fields, then runs the
 * optimizer. Report and the IDesignReport members write geometry checks, capacities and warnings
 * through the shared designer.
 */
using System;
using Bentley.Structural.Units;
using ConnectionDesignFramework;
using ConnectionDesignFramework.Design;
using ConnectionDesignFramework.Framework;
using ConnectionDesignFramework.Reports;
using SteelConnectionElements.Optimization;
using SteelFrameConnectionElements;
using SteelFrameConnectionElements.Definitions.Elements;
using SteelFrameConnectionElements.Design;
using SteelFrameConnectionElements.Optimization;
using ASConnectionDesign.AS4100_1998.DesignCode;
using General.Core;
using MathExtensions;


namespace ASConnectionDesign.AS4100_1998.Design.BearingPad
{
    class BearingPadDesign : IDesign, IDesignReport, IOptimizationNotification
    {
        /// <summary>
        /// Layout chosen by GetBearingPadAlternative from the end plate length, the end plate top
        /// distance above the beam bottom flange, and the beam depth.
        /// </summary>
        private enum BearingPadAlternative { A, B, C };

        /// <summary>
        /// Supplies the design shear and, for the combined support demand, the opposite side's
        /// shear; Report stops after its header when this is null.
        /// </summary>
        private readonly Loads.SupportBeamDesignLoadsShearConnectionsAS m_loads;
        /// <summary>
        /// Shared report writer; every Report* method and the warning collection go through it,
        /// tagged with m_location.
        /// </summary>
        private readonly ConnectionDesignFramework.Design.ConnectionDesigner m_designer;
        /// <summary>
        /// Collects the candidate searches registered by the Optimize* methods; nothing is tried
        /// until Run is called in Optimize.
        /// </summary>
        private readonly SteelFrameConnectionOptimizer m_optimizer;
        private readonly DesignCodeAS m_designCode;
        private readonly PlateDesignInfo m_endPlate;
        private readonly PlateDesignInfo m_bearingPad;
        private readonly BeamDesignInfo m_beam;
        private readonly BoltGroupDesignInfo m_supportBolts;
        private readonly SupportingMemberDesignInfo m_support;
        private readonly WeldDesignInfo m_endPlateWeld;
        private readonly WeldDesignInfo m_bearingPadWeld;
        private readonly int m_location;
        private readonly JointType m_jointType;
        private readonly RGeometricLimits m_limits;
        /// <summary>
        /// Passed unchanged to SupportBeamWarnings together with m_limits when warnings are
        /// collected.
        /// </summary>
        private readonly GetBooleanDelegate m_compatibilityCheck;
        /// <summary>
        /// These four fields are the class's only mutable state. The constructor seeds them, the
        /// optimizer setters overwrite them, and every capacity and check reads them directly, so
        /// each evaluation uses the latest values.
        /// </summary>
        private double m_endPlateThickness;
        private double m_bearingPadThickness;
        private double m_endPlateWeldSize;
        private double m_bearingPadWeldSize;


        /// <summary>
        /// Each Report*Capacity method pairs a capacity delegate with the design shear as demand
        /// and an item number for the designer. The same methods are also handed to the optimizer
        /// as capacity delegates.
        /// </summary>
        protected RCapacity ReportBeamWebShearCapacity()
        {
            return m_designer.ReportCapacity(GetUncopedBeamShearCapacity, GetDesignShear, 7, m_location);
        }

        protected RCapacity ReportBearingAtInterfaceCapacity()
        {
            return m_designer.ReportCapacity(GetBearingAtInterfaceCapacity, GetDesignShear, 228, m_location);
        }

        protected RCapacity ReportEndPlateCompressionCapacity()
        {
            return m_designer.ReportCapacity(GetEndPlateCompressionCapacity, GetDesignShear, 229, m_location);
        }

        protected RCapacity ReportBearingPadCompressionAndShearCapacity()
        {
            return m_designer.ReportCapacity(GetBearingPadCompressionAndShearCapacity, GetDesignShear, 230, m_location);
        }

        protected RCapacity ReportEndPlateWeldCapacity()
        {
            return m_designer.ReportCapacity(GetEndPlateWeldCapacity, GetDesignShear, 231, m_location);
        }

        protected RCapacity ReportBearingPadWeldCapacity()
        {
            return m_designer.ReportCapacity(GetBearingPadWeldCapacity, GetDesignShear, 232, m_location);
        }

        protected RCapacity ReportLocalShearDesignCapacity()
        {
            // Unlike the other checks, the demand here is the support shear, which can combine
            // both sides of a column web.
            return m_designer.ReportCapacity(GetSupportLocalShearCapacity, GetDesignShearSupportLocalCapacities, 13, m_location);
        }

        /// <summary>
        /// Width of support available to the connection, used only for SupportBeamWarnings. A
        /// column flange is treated as unbounded, and other joint types throw.
        /// </summary>
        private double GetSupportConnectedWidth()
        {
            switch (m_jointType)
            {
                case JointType.BeamToColumnFlange: return MathEx.INFINITE;
                case JointType.BeamToColumnWeb: return m_support.FreeDepth;
                case JointType.BeamToGirder: return m_support.Width;
                default: throw new ArgumentException("Only BCF BCW BG joints considered");
            }
        }

        /// <summary>
        /// Other joint types fall through to 0 instead of throwing.
        /// </summary>
        private double GetSupportConnectedThickness()
        {
            switch (m_jointType)
            {
                case JointType.BeamToColumnFlange: return m_support.Tw;
                case JointType.BeamToColumnWeb: return m_support.Tw;
                case JointType.BeamToGirder: return m_support.TfBottom;
            }
            return 0;
        }


        /// <summary>
        /// The yield stress depends on the current thickness, so it can change as the optimizer
        /// tries candidate thicknesses.
        /// </summary>
        private double GetEndPlateFy()
        {
            return m_designCode.MinimumYieldStressConnectors(m_endPlateThickness, m_endPlate.Fyn, m_endPlate.PlateType);
        }


        private double GetBearingPadFy()
        {
            return m_designCode.MinimumYieldStressConnectors(m_bearingPadThickness, m_bearingPad.Fyn, m_bearingPad.PlateType);
        }


        private double GetBeamFy()
        {
            return m_designCode.MinimumYieldStressMembers(m_beam.Tw, m_beam.Fyn, m_beam.IsBuiltUp);
        }


        /// <summary>
        /// For a girder the top flange thickness selects the yield stress; for columns the web
        /// thickness does. Other joint types throw.
        /// </summary>
        private double GetSupportFy()
        {
            switch (m_jointType)
            {
                case JointType.BeamToColumnFlange: return m_designCode.MinimumYieldStressMembers(m_support.Tw, m_support.Fyn, m_support.IsBuiltUp);
                case JointType.BeamToColumnWeb: return m_designCode.MinimumYieldStressMembers(m_support.Tw, m_support.Fyn, m_support.IsBuiltUp);
                case JointType.BeamToGirder: return m_designCode.MinimumYieldStressMembers(m_support.TfTop, m_support.Fyn, m_support.IsBuiltUp);
            }
            throw new ArgumentException("Invalid joint type");
        }


        bool IsBeamBuiltUp()
        {
            return m_beam.IsBuiltUp;
        }


        /// <summary>
        /// Upper limit handed to CheckBearingPadThickness, derived from the current end plate
        /// thickness. Null is passed for alternative C, and for B when the plate length is not
        /// below the top distance.
        /// </summary>
        double? GetBearingPadMaximumThickness()
        {
            switch (GetBearingPadAlternative())
            {
                case BearingPadAlternative.A: return m_designCode.BearingPadMaximumThickness(m_endPlateThickness);
                case BearingPadAlternative.B:
                    if (MathEx.IsLessThan(m_endPlate.Length, m_endPlate.BeamBottomFlangeToEndPlateTopDistance))
                        return m_designCode.BearingPadMaximumThickness(m_endPlateThickness);
                    else
                        return null; // bearing pad does not extend beyond end plate
                case BearingPadAlternative.C: return null;
            }
            throw new ArgumentException();
        }

        double GetWebShearArea()
        {
            // Example: a welded web length of 170 with an 8 web gives 170 × 8 = 1360.
            return GetBeamWebWeldLength()*m_beam.Tw;
        }

        /// <summary>
        /// Web length welded to the end plate for each alternative. In A with the plate top above
        /// the beam (depth 400, TfTop 10, top distance 420, length 200), this gives 200 - 20 - 10 =
        /// 170. In A with the plate top inside the top flange (top distance 395), it gives 200 + 5
        /// - 10 = 195. B uses the distance to the plate top less the bottom flange. C uses the
        /// clear web depth between the flanges.
        /// </summary>
        private double GetBeamWebWeldLength()
        {
            double width;
            switch (GetBearingPadAlternative())
            {
                case BearingPadAlternative.A:
                    if (MathEx.IsGreaterOrEqualThan(m_endPlate.BeamBottomFlangeToEndPlateTopDistance, m_beam.Depth))
                        width = m_endPlate.Length - (m_endPlate.BeamBottomFlangeToEndPlateTopDistance - m_beam.Depth) - m_beam.TfTop;
                    else if (MathEx.IsGreaterThan(m_endPlate.BeamBottomFlangeToEndPlateTopDistance, m_beam.Depth - m_beam.TfTop))
                        width = m_endPlate.Length + (m_beam.Depth - m_endPlate.BeamBottomFlangeToEndPlateTopDistance) - m_beam.TfTop;
                    else
                        width = m_endPlate.Length;
                    break;
                case BearingPadAlternative.B:
                    // Example: 300 to the plate top less a 10 bottom flange gives 290.
                    width = m_beam.DistBottonFlangeToTopEndPlate - m_beam.TfBottom;
                    break;
                case BearingPadAlternative.C:
                    // Example: depth 400 with 10 and 12 flanges leaves 378.
                    width = m_beam.Depth - m_beam.TfBottom - m_beam.TfTop;
                    break;
                default:
                    throw new ArgumentException();
            }

            return width;
        }

        double GetCalculatedBeamRotation()
        {
            // Rotation comes from the design shear, elastic modulus and second moment of area via
            // the design code.
            return m_designCode.BeamRotationAngle(GetDesignShear(), m_beam.E, m_beam.Ixx);
        }

        double GetBeamRotation()
        {
            int location;
            // The out location is discarded; only the returned value is compared with the limit.
            return m_designer.MaximumValue(GetCalculatedBeamRotation, out location);
        }

        double GetMaximumBeamRotation()
        {
            // Allowed rotation is the clearance (end plate thickness plus 4 mm, less pad
            // thickness) over the shorter of the pad length and the distance from the bottom
            // flange to the plate bottom. Example: a 16 mm plate and a 12 mm pad give 8 mm; a 220
            // distance and a 100 pad give 8/100 = 0.08. It is reported only for alternative A,
            // where the top distance is at least the plate length, so that distance is not
            // negative.
            return ((m_endPlateThickness + 4*GlobalUnitSystem.Length.mm) - m_bearingPadThickness) / Math.Min(m_endPlate.BeamBottomFlangeToEndPlateTopDistance - m_endPlate.Length, m_bearingPad.Length);
        }


        private SmallDimensionCheckConstrains CheckEndPlateLength()
        {
            return new SmallDimensionCheckConstrains(m_endPlate.Length, m_designCode.BearingPadEndPlateMinimumDepth());
        }


        private SmallDimensionCheckConstrains CheckEndPlateThickness()
        {
            return new SmallDimensionCheckConstrains(m_endPlateThickness, m_designCode.BearingPadEndPlateMinimumThickness());
        }


        private SmallDimensionCheckConstrains CheckEndPlateDistanceFromBottomFlangeToTop()
        {
            // Top distance is bounded on both sides: a minimum from beam depth, and a maximum from
            // depth and the current end plate weld size.
            return new SmallDimensionCheckConstrains(m_endPlate.BeamBottomFlangeToEndPlateTopDistance, m_designCode.BearingPadEndPlateMinimumDistanceFromBottomFlangeToTop(m_beam.Depth),
            m_designCode.BearingPadEndPlateMaximumDistanceFromBottomFlangeToTop(m_beam.Depth, m_endPlateWeldSize));
        }


        private SmallDimensionCheckConstrains CheckBearingPadLength()
        {
            return new SmallDimensionCheckConstrains(m_bearingPad.Length, m_designCode.BearingPadMinimumDepth());
        }


        private SmallDimensionCheckConstrains CheckBearingPadWidth()
        {
            return new SmallDimensionCheckConstrains(m_bearingPad.Width, m_designCode.BearingPadMinimumWidth(m_endPlate.Width));
        }


        private SmallDimensionCheckConstrains CheckBearingPadThickness()
        {
            // The minimum follows the end plate thickness, and the maximum may be null, so this
            // check ties the pad result to the end plate thickness.
            return new SmallDimensionCheckConstrains(m_bearingPadThickness, m_designCode.BearingPadMinimumThickness(m_endPlateThickness), GetBearingPadMaximumThickness());
        }


        private SmallDimensionCheckConstrains CheckBeamRotation()
        {
            // Null minimum: only the maximum allowed rotation limits the computed rotation.
            return new SmallDimensionCheckConstrains(GetBeamRotation(), null, GetMaximumBeamRotation());
        }
        

        public int? CheckBoltsInInvalidLocation()
        {
            // Returns null when the plate length fits within the top distance less the bottom
            // flange thickness.
            if (MathEx.IsLessOrEqualThan(m_endPlate.Length, m_endPlate.BeamBottomFlangeToEndPlateTopDistance - m_beam.TfBottom))
                return null;

            // Otherwise the edge distance must exceed the plate length minus the top distance,
            // plus the top flange and a standard hole. Example: length 200, top distance 180,
            // flange 10 and hole 22 need more than 52, so an edge distance of 50 returns ERROR_13.
            if (MathEx.IsLessOrEqualThan(m_supportBolts.EdgeDistance, m_endPlate.Length - m_endPlate.BeamBottomFlangeToEndPlateTopDistance + m_beam.TfTop + GetBoltHoleDimension()))
                return (int)ESupportBeamSideErrorMessages.ERROR_13;

            return null;
        }


        private double GetBoltHoleDimension()
        {
            return m_designCode.BoltHoleDimension(m_supportBolts.Diameter, HoleTypes.Standard, true, SlotDirection.Longitudinal);
        }


        /// <summary>
        /// Each detailing check returns null when it passes, or a message number; CollectWarnings
        /// adds them as notes.
        /// </summary>
        private int? CheckBoltGradeForRecommendedDetailing()
        {
            return m_designCode.CheckBoltGradeForRecommendedDetailing8_8(m_supportBolts.Grade);
        }


        private int? CheckBoltDiameterForRecommendedDetailing()
        {
            return m_designCode.CheckBoltDiameterForRecommendedDetailing_20_24(m_supportBolts.Diameter);
        }


        private int? CheckWeldCategoryForRecommendedDetailing()
        {
            if (m_designCode.IsWeldCategoryAdequateForDetailing())
                return null;
            else
                return (int) ESupportBeamSideErrorMessages.ERROR_8;
        }

        private int? CheckPlatesGradeForRecommendedDetailing()
        {
            int? grade = m_designCode.CheckPlateGradeForRecommendedDetailing_250_300(m_endPlate.Fyn, m_endPlate.PlateType);
            // The pad is checked only when the end plate passes, so this yields at most one plate
            // message.
            return (grade != null) ? grade : m_designCode.CheckPlateGradeForRecommendedDetailing_250_300(m_bearingPad.Fyn, m_bearingPad.PlateType);
        }


        private int? CheckBeamGradeForRecommendedDetailing()
        {
            return m_designCode.CheckBeamGradeForRecommendedDetailing_300_350(m_beam.Fyn);
        }


        double GetDesignShear()
        {
            return m_loads.Shear();
        }


        double GetDesignShearSupportLocalCapacities()
        {
            // Girders, and webs without an opposite connection, use this side's shear. Otherwise
            // the shears from both sides are combined, each with factor 1.
            if (m_jointType == JointType.BeamToGirder || !m_designCode.HasOppositeConnectionOnWeb)
                return m_loads.Shear();

            return m_designCode.EndPlateSupportingTotalShearBothSides(m_loads.Shear(), 1, m_loads.LeftShear(), 1);
        }


        double? GetUncopedBeamShearCapacity()
        {
            return m_designCode.UncopedBeamShearCapacity(GetBeamFy(), GetWebShearArea());
        }


        double? GetBearingAtInterfaceCapacity()
        {
            // Width, thickness and yield stress each combine end plate and pad values, so both
            // thickness searches register this capacity.
            return m_designCode.BearingPadBearingCapacity(GetBearingInterfaceYieldStress(), GetBearingInterfaceThickness(), GetBearingInterfaceWidth());
        }


        double? GetEndPlateCompressionCapacity()
        {
            // Area uses the end plate width and the current thickness, so the capacity follows the
            // candidate being tried.
            double area = m_designCode.BearingPadEndPlateSectionArea(m_endPlate.Width, m_endPlateThickness);
            return m_designCode.DesignCompressiveStrength(1, area, GetEndPlateFy());
        }


        double? GetBearingPadCompressionAndShearCapacity()
        {
            return m_designCode.BearingPadCompressionAndShearCapacity(GetBearingPadFy(), m_bearingPad.Width, m_bearingPadThickness, m_bearingPad.Length);
        }


        double? GetEndPlateWeldCapacity()
        {
            return m_designCode.WeldCapacityForFillets(m_endPlateWeld.Fexx, m_endPlateWeldSize, GetEndPlateWeldLength(), 1);
        }

        double GetEndPlateWeldLength()
        {
            // Builds on GetBeamWebWeldLength, so it follows the selected alternative; the flange
            // weld flag, plate width and web thickness also go to the design code.
            return m_designCode.BearingPadWeldToEndPlateLength(m_endPlateWeld.WeldAcrossBeamFlanges, GetBeamWebWeldLength(), m_endPlate.Width, m_beam.Tw);
        }


        double GetBearingPadWeldLength()
        {
            return m_designCode.BearingPadWeldLength(m_bearingPadWeld.WeldAcrossBottomPad, m_bearingPad.Length, m_bearingPad.Width);
        }


        double? GetBearingPadWeldCapacity()
        {
            return m_designCode.WeldCapacityForFillets(m_bearingPadWeld.Fexx, m_bearingPadWeldSize, GetBearingPadWeldLength(), 1);
        }


        double? GetSupportLocalShearCapacity()
        {
            // Local shear of the supporting member uses the support yield stress, the transfer
            // depth from SupportDb1 and the connected thickness.
            return m_designCode.CleatAngleSupportLocalShearCapacity(1, GetSupportFy(), SupportDb1(), GetSupportConnectedThickness());
        }
        

        double SupportDb1()
        {
            // The eccentricity is derived from the pad length and then feeds the transfer depth
            // together with that same length.
            double eccentricity = m_designCode.BearingPadSupportShearEccentricity(m_bearingPad.Length);
            return m_designCode.BearingPadSupportShearTransferDepth(m_bearingPad.Length, eccentricity);
        }


        double GetBearingInterfaceWidth()
        {
            return m_designCode.BearingPadInterfaceWidth(m_endPlate.Width, m_bearingPad.Width);
        }


        double GetBearingInterfaceThickness()
        {
            return m_designCode.BearingPadInterfaceThickness(m_endPlateThickness, m_bearingPadThickness);
        }


        double GetBearingInterfaceYieldStress()
        {
            return m_designCode.BearingPadInterfaceYieldStress(GetEndPlateFy(), GetBearingPadFy());
        }


        private void ReportDesignCheckNo2()
        {
            m_designer.ReportBegin(EParagraphType.DesignCapacity, LanguageStrings.LanguageReport.BPad_DC2_DesignShearCapacityOfBeamWeb);
            // try/finally keeps ReportBegin and ReportEnd paired even when a capacity throws, for
            // example GetSupportFy on an unhandled joint type.
            try
            {
                ReportBeamWebShearCapacity();
            }
            finally
            {
                m_designer.ReportEnd();
            }
        }

        private void ReportDesignCheckNo3()
        {
            m_designer.ReportBegin(EParagraphType.DesignCapacity, LanguageStrings.LanguageReport.BPad_DC3_DesignBearingCapacityInterface);
            try
            {
                ReportBearingAtInterfaceCapacity();
            }
            finally
            {
                m_designer.ReportEnd();
            }
        }

        private void ReportDesignCheckNo4()
        {
            m_designer.ReportBegin(EParagraphType.DesignCapacity, LanguageStrings.LanguageReport.BPad_DC4_DesignCapacityEndPlates);
            try
            {
                ReportEndPlateCompressionCapacity();
            }
            finally
            {
                m_designer.ReportEnd();
            }
        }

        private void ReportDesignCheckNo5()
        {
            m_designer.ReportBegin(EParagraphType.DesignCapacity, LanguageStrings.LanguageReport.BPad_DC5_DesignCapacityBearingPad);
            try
            {
                ReportBearingPadCompressionAndShearCapacity();
            }
            finally
            {
                m_designer.ReportEnd();
            }
        }

        private void ReportDesignCheckNo6()
        {
            m_designer.ReportBegin(EParagraphType.DesignCapacity, LanguageStrings.LanguageReport.BPad_DC6_DesignCapacityWeldEndPlate);
            try
            {
                ReportEndPlateWeldCapacity();
            }
            finally
            {
                m_designer.ReportEnd();
            }
        }

        private void ReportDesignCheckNo7()
        {
            m_designer.ReportBegin(EParagraphType.DesignCapacity, LanguageStrings.LanguageReport.BPad_DC7_DesignCapacityWeldBearingPad);
            try
            {
                ReportBearingPadWeldCapacity();
            }
            finally
            {
                m_designer.ReportEnd();
            }
        }

        private void ReportDesignCheckNo9()
        {
            // Local support shear is reported only for beam to column web joints.
            if (m_jointType != JointType.BeamToColumnWeb)
                return;

            m_designer.ReportBegin(EParagraphType.DesignCapacity, LanguageStrings.LanguageReport.BPad_DC9_LocalCapacitySupportingMember);
            try
            {
                ReportLocalShearDesignCapacity();
            }
            finally
            {
                m_designer.ReportEnd();
            }
        }

        private void ReportGeometryConnector()
        {
            m_designer.ReportBegin(EParagraphType.GeometryCheck, LanguageStrings.LanguageReport.DC1_DetailingRequirements);
            try
            {
                // Five connector dimension checks; the beam rotation check is written separately
                // by ReportGeometryBeamSide.
                m_designer.ReportCheck(LanguageStrings.LanguageReport.EndPlateDepth, CheckEndPlateLength, DataType.GeomLength);
                m_designer.ReportCheck(LanguageStrings.LanguageReport.BearingPadDepth, CheckBearingPadLength, DataType.GeomLength);
                m_designer.ReportCheck(LanguageStrings.LanguageReport.BearingPadWidth, CheckBearingPadWidth, DataType.GeomLength);
                m_designer.ReportCheck(LanguageStrings.LanguageReport.BearingPadThickness, CheckBearingPadThickness, DataType.GeomLength);
                m_designer.ReportCheck(LanguageStrings.LanguageReport.EndPlateThickness, CheckEndPlateThickness, DataType.GeomLength);
            }
            finally
            {
                m_designer.ReportEnd();
            }
        }

        private void ReportGeometryBeamSide()
        {
            // The rotation check applies only to alternative A.
            if (GetBearingPadAlternative() != BearingPadAlternative.A)
                return;

            m_designer.ReportBegin(EParagraphType.GeometryCheck, LanguageStrings.LanguageReport.EP_DC8_BeamRotationCheck);
            try
            {
                m_designer.ReportCheck(LanguageStrings.LanguageReport.BeamRotation, CheckBeamRotation, DataType.None);
            }
            finally
            {
                m_designer.ReportEnd();
            }
        }

        BearingPadAlternative GetBearingPadAlternative()
        {
            // Example with depth 400: top distance 420 and length 450 give C; top 420 and length
            // 200 give A; top 300 and length 200 give A; top 300 and length 350 give B.
            if (MathEx.IsGreaterOrEqualThan(m_endPlate.BeamBottomFlangeToEndPlateTopDistance, m_beam.Depth))
                if (MathEx.IsGreaterOrEqualThan(m_endPlate.Length, m_beam.Depth))
                    return BearingPadAlternative.C;
                else
                    return BearingPadAlternative.A;
            else
                if (MathEx.IsGreaterOrEqualThan(m_endPlate.BeamBottomFlangeToEndPlateTopDistance, m_endPlate.Length))
                    return BearingPadAlternative.A;
                else
                    return BearingPadAlternative.B;
        }
                        

        private void OptimizeEndPlateThickness()
        {
            var optInfo = new CapacityInfo();
            // Reset before adding, so this search carries only the capacities and the check tied
            // to end plate thickness.
            optInfo.Reset();
            optInfo.AddCapacity(ReportBearingAtInterfaceCapacity);
            optInfo.AddCapacity(ReportEndPlateCompressionCapacity);
            optInfo.AddCheck(CheckEndPlateThickness);

            // Candidates are in mm. The setter multiplies by GlobalUnitSystem.Length.mm and writes
            // m_endPlateThickness, which the registered capacities and check read.
            double[] values = { 12, 16, 20, 25, 28, 32, 36, 40, 45, 50 };
            m_optimizer.OptimizeEnumerator<double>(null, thickness => m_endPlateThickness = thickness * GlobalUnitSystem.Length.mm, 
                    values.GetEnumerator(), optInfo);
        }


        private void OptimizeBearingPadThickness()
        {
            var optInfo = new CapacityInfo();
            optInfo.Reset();
            optInfo.AddCapacity(ReportBearingAtInterfaceCapacity);
            optInfo.AddCapacity(ReportBearingPadCompressionAndShearCapacity);
            // The pad thickness check also reads the end plate thickness, so its result depends on
            // what the other search has set.
            optInfo.AddCheck(CheckBearingPadThickness);

            double[] values = { 12, 16, 20, 25, 28, 32, 36, 40, 45, 50 };
            m_optimizer.OptimizeEnumerator<double>(null, thickness => m_bearingPadThickness = thickness * GlobalUnitSystem.Length.mm,
                values.GetEnumerator(), optInfo);
        }


        private void OptimizeEndPlateWeldSize()
        {
            // Fillet sizes in mm; only the weld capacity is registered, with no geometric check.
            double[] values = { 3, 4, 5, 6, 8, 10, 12 };
            var optInfo = new CapacityInfo();
            optInfo.Reset();
            optInfo.AddCapacity(ReportEndPlateWeldCapacity);
            m_optimizer.OptimizeEnumerator<double>(null, weldSize => m_endPlateWeldSize = weldSize * GlobalUnitSystem.Length.mm , 
                        values.GetEnumerator(), optInfo);
        }


        private void OptimizeBearingPadWeldSize()
        {
            double[] values = { 3, 4, 5, 6, 8, 10, 12 };
            var optInfo = new CapacityInfo();
            optInfo.Reset();
            optInfo.AddCapacity(ReportBearingPadWeldCapacity);
            m_optimizer.OptimizeEnumerator<double>(null, weldSize => m_bearingPadWeldSize = weldSize * GlobalUnitSystem.Length.mm , 
                values.GetEnumerator(), optInfo);
        }


        public BearingPadDesign(Loads.SupportBeamDesignLoadsShearConnectionsAS loads, ConnectionDesignFramework.Design.ConnectionDesigner designer, SteelFrameConnectionOptimizer optimizer, DesignCodeAS designCode,
                                     PlateDesignInfo endPlate, PlateDesignInfo bearingPad, 
                                     BeamDesignInfo beamInfo, SupportingMemberDesignInfo supportInfo, WeldDesignInfo endPlateWeld, WeldDesignInfo bearingPadWeld,
                                     BoltGroupDesignInfo supportBolts, 
                                     JointType jointType, 
                                     BearingPadOptimizableDesignInfo optimizableDesignInfo, RGeometricLimits limits, GetBooleanDelegate compatibilityCheck, int location)
        {
            // Stores collaborators and fixed data. The four optimisable values below are changed
            // afterwards only through the setters registered by Optimize.
            m_loads = loads;
            m_designer = designer;
            m_optimizer = optimizer;
            m_designCode = designCode;
            m_location = location;
            m_endPlate = endPlate;
            m_bearingPad = bearingPad;
            m_beam = beamInfo;
            m_support = supportInfo;
            m_endPlateWeld = endPlateWeld;
            m_bearingPadWeld = bearingPadWeld;
            m_supportBolts = supportBolts;
            m_jointType = jointType;
            m_compatibilityCheck = compatibilityCheck;
            m_limits = limits;

            // optimizable design info
            m_endPlateThickness = optimizableDesignInfo.EndPlateThickness;
            m_bearingPadThickness = optimizableDesignInfo.BearingPadThickness;
            m_endPlateWeldSize = optimizableDesignInfo.EndPlateWeldSize;
            m_bearingPadWeldSize = optimizableDesignInfo.BearingPadWeldSize;
        }


        #region IDesignReport
        void IDesignReport.ReportGeometry()
        {
            // Connector dimension checks are written before the beam-side rotation check.
            ReportGeometryConnector();
            ReportGeometryBeamSide();
        }


        void IDesignReport.ReportCapacities()
        {
            // Checks 2 to 7 are reported for every joint type; check 9 only for column web joints.
            ReportDesignCheckNo2();
            ReportDesignCheckNo3();
            ReportDesignCheckNo4();
            ReportDesignCheckNo5();
            ReportDesignCheckNo6();
            ReportDesignCheckNo7();
            ReportDesignCheckNo9();
        }


        void IDesignReport.CollectWarnings()
        {
            // The bolt position result is added as a geometry warning; the detailing results below
            // go in as notes.
            m_designer.AddWarning(this, CheckBoltsInInvalidLocation(), WarningTypes.Geometry);

            // The connected width depends on the joint type and throws for joint types other than
            // the three it handles.
            var supportWarnings = new SupportBeamWarnings(this, m_designer, m_compatibilityCheck, null, m_limits, m_jointType, GetSupportConnectedWidth());
            supportWarnings.AddCompatibilityWarnings();

            m_designer.AddWarningAsNote(CheckBoltGradeForRecommendedDetailing());
            m_designer.AddWarningAsNote(CheckBoltDiameterForRecommendedDetailing());
            m_designer.AddWarningAsNote(CheckWeldCategoryForRecommendedDetailing());
            m_designer.AddWarningAsNote(CheckPlatesGradeForRecommendedDetailing());
            m_designer.AddWarningAsNote(CheckBeamGradeForRecommendedDetailing());
        }

        /// <summary>
        /// This design produces no notes.
        /// </summary>
        void IDesignReport.CollectNotes() { }

        int IDesignReport.Location => m_location;
        #endregion



        #region IDesign
        public void Report()
        {
            // The design code line and a blank line are written before the null-loads return, so
            // they appear even without loads.
            m_designer.ReportText($"\t{LanguageStrings.LanguageReport.DesignCode}: {m_designCode.Description}");
            m_designer.ReportText(string.Empty);

            if (m_loads == null)
                return;

            // Hands this instance and the load table to DesignTemplate for the rest of the report.
            new DesignTemplate(m_designer, this, new global::ASConnectionDesign.Design.EquationNomenclature(), m_loads.DataTable).Report();
        }



        public void Optimize()
        {
            // All four searches are registered before Run, with pad thickness registered ahead of
            // end plate thickness.
            OptimizeBearingPadThickness();
            OptimizeEndPlateThickness();
            OptimizeEndPlateWeldSize();
            OptimizeBearingPadWeldSize();
            m_optimizer.Run();
        }
        #endregion



        #region IOptimizationNotification
        public AfterOptimizationEvent AfterOptimization { get; set; }
        #endregion



        /// <summary>
        /// These four properties read back the optimisable values currently held, whether from the
        /// constructor or from the last setter call.
        /// </summary>
        public double EndPlateThickness
        {
            get { return m_endPlateThickness; }
        }


        public double EndPlateWeldSize
        {
            get { return m_endPlateWeldSize; }
        }


        public double BearingPadThickness
        {
            get { return m_bearingPadThickness; }
        }


        public double BearingPadWeldSize
        {
            get { return m_bearingPadWeldSize; }
        }
    }
}
