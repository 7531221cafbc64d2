/*
 * Checks and sizes a beam-to-support bearing pad shear connection: an end plate on the beam bears
 * on a pad welded to the support. The constructor copies the loads, geometry, materials and
 * helpers into fields, along with four adjustable sizes: the end plate and pad thicknesses and
 * their two weld sizes. Every capacity and geometry check reads those four fields at call time.
 * IDesignReport drives the report as geometry checks followed by capacity checks, each inside a
 * ReportBegin/ReportEnd pair on the shared designer. Optimize registers candidate sizes whose
 * setters overwrite the four fields, then runs the optimizer. A bearing pad alternative (A, B or
 * C), derived from end plate and beam depths, selects the web weld length, the pad thickness limit
 * and whether the rotation check appears.
 */
using System;
using System.Linq;
using General.Core;
using Bentley.Structural.Units;
using MathExtensions;
using SteelFrameConnectionElements;
using SteelFrameConnectionElements.Design;
using SteelFrameConnectionElements.Optimization;
using SteelFrameConnectionElements.Definitions.Elements;
using ConnectionDesignFramework;
using ConnectionDesignFramework.Design;
using ConnectionDesignFramework.Reports;
using ConnectionDesignFramework.Framework;
using NZSConnectionDesign.NZS3404_1997.DesignCode;
using NZSConnectionDesign.Loads;
using NZSConnectionDesign.Design;
using NZSConnectionDesign.LanguageStrings;

namespace NZSConnectionDesign.NZS3404_1997.Design.BearingPad
{
    /// <summary>
    /// The IDesignReport members are implemented explicitly, so the reporting entry points can only
    /// be reached through that interface, not through a BearingPadDesign reference.
    /// </summary>
    internal class BearingPadDesign : IDesign, IDesignReport, IOptimizationNotification
    {
        /// <summary>
        /// Stores every argument without validation. The four optimizable sizes are copied as
        /// doubles, so later optimizer changes go only to this object's fields and are exposed
        /// through the public properties near the end.
        /// </summary>
        public BearingPadDesign(SupportBeamDesignLoadsShearConnectionsNZS loads,
            ConnectionDesigner designer,
            SteelFrameConnectionOptimizer optimizer,
            DesignCodeNZS designCode,
            PlateDesignInfo endPlate, PlateDesignInfo bearingPad,
            BeamInfo beamInfo,
            SupportingMemberDesignInfo supportInfo,
            WeldDesignInfo endPlateWeld, WeldDesignInfo bearingPadWeld,
            BoltGroupDesignInfo supportBolts,
            JointType jointType,
            BearingPadOptimizableDesignInfo optimizableDesignInfo,
            RGeometricLimits limits,
            GetBooleanDelegate compatibilityCheck,
            int location)
        {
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

            // These four values are the starting point; the optimizer lambdas below replace them
            // with candidate sizes converted to internal length units.
            m_endPlateThickness = optimizableDesignInfo.EndPlateThickness;
            m_bearingPadThickness = optimizableDesignInfo.BearingPadThickness;
            m_endPlateWeldSize = optimizableDesignInfo.EndPlateWeldSize;
            m_bearingPadWeldSize = optimizableDesignInfo.BearingPadWeldSize;
        }

        #region IDesignReport

        /// <summary>
        /// The connector detailing checks always run; the beam-side rotation check adds a paragraph
        /// only for alternative A.
        /// </summary>
        void IDesignReport.ReportGeometry()
        {
            ReportGeometryConnector();
            ReportGeometryBeamSide();
        }

        /// <summary>
        /// Capacity checks run in a fixed order; check 9 returns without writing anything unless
        /// the joint is beam-to-column-web.
        /// </summary>
        void IDesignReport.ReportCapacities()
        {
            ReportDesignCheckNo2();
            ReportDesignCheckNo3();
            ReportDesignCheckNo4();
            ReportDesignCheckNo5();
            ReportDesignCheckNo6();
            ReportDesignCheckNo7();
            ReportDesignCheckNo9();
        }

        /// <summary>
        /// The bolt location result goes in as a geometry warning, while the detailing
        /// recommendations go in as notes.
        /// </summary>
        void IDesignReport.CollectWarnings()
        {
            m_designer.AddWarning(this, CheckBoltsInInvalidLocation(), WarningTypes.Geometry);

            // GetSupportConnectedWidth throws ArgumentException for joint types other than column
            // flange, column web and girder, so warning collection stops here for those joints.
            SupportBeamWarnings warnings = new SupportBeamWarnings(this, m_designer, m_compatibilityCheck, null, m_limits, m_jointType, GetSupportConnectedWidth());

            warnings.AddCompatibilityWarnings();

            m_designer.AddWarningAsNote(CheckBoltGradeForRecommendedDetailing());
            m_designer.AddWarningAsNote(CheckBoltDiameterForRecommendedDetailing());
            m_designer.AddWarningAsNote(CheckWeldCategoryForRecommendedDetailing());
            m_designer.AddWarningAsNote(CheckPlatesGradeForRecommendedDetailing());

            m_designer.AddWarningAsNote(CheckBeamGradeForRecommendedDetailing());
        }

        /// <summary>
        /// Adds nothing; the recommendation notes are added in CollectWarnings.
        /// </summary>
        void IDesignReport.CollectNotes()
        {
        }

        int IDesignReport.Location
        {
            get { return m_location; }
        }

        #endregion

        #region Capacity Reports

        /// <summary>
        /// Each capacity report pairs a capacity delegate with a demand delegate, an integer
        /// identifier and the location, and returns the designer's RCapacity. The optimization
        /// methods reuse these reports as criteria.
        /// </summary>
        protected RCapacity ReportBeamWebShearCapacity()
        {
            return m_designer.ReportCapacity(GetUncopedBeamShearCapacity,
                GetDesignShear, 9, m_location);
        }

        protected RCapacity ReportBearingAtInterfaceCapacity()
        {
            return m_designer.ReportCapacity(GetBearingAtInterfaceCapacity,
                GetDesignShear,
                283, m_location);
        }

        protected RCapacity ReportEndPlateCompressionCapacity()
        {
            return m_designer.ReportCapacity(GetEndPlateCompressionCapacity,
                GetDesignShear,
                284, m_location);
        }

        protected RCapacity ReportBearingPadCompressionAndShearCapacity()
        {
            return m_designer.ReportCapacity(GetBearingPadCompressionAndShearCapacity,
                GetDesignShear,
                285, m_location);
        }

        protected RCapacity ReportEndPlateWeldCapacity()
        {
            return m_designer.ReportCapacity(GetEndPlateWeldCapacity,
                GetDesignShear,
                286, m_location);
        }

        protected RCapacity ReportBearingPadWeldCapacity()
        {
            return m_designer.ReportCapacity(GetBearingPadWeldCapacity,
                GetDesignShear,
                287, m_location);
        }

        /// <summary>
        /// Unlike the other capacity reports, this one compares against a demand that may combine
        /// shear from both sides of the support web.
        /// </summary>
        protected RCapacity ReportLocalShearDesignCapacity()
        {
            return m_designer.ReportCapacity(GetSupportLocalShearCapacity,
                GetDesignShearSupportLocalCapacities,
                15, m_location);
        }
        #endregion

        #region Geometry Requirements
        /// <summary>
        /// A column flange is given MathEx.INFINITE width, a column web its FreeDepth and a girder
        /// its Width; any other joint type throws.
        /// </summary>
        private double GetSupportConnectedWidth()
        {
            switch (m_jointType)
            {
                case JointType.BeamToColumnFlange:
                    return MathEx.INFINITE;

                case JointType.BeamToColumnWeb:
                    return m_support.FreeDepth;

                case JointType.BeamToGirder:
                    return m_support.Width;

                default:
                    throw new ArgumentException("Only BCF BCW BG joints considered");
            }
        }

        /// <summary>
        /// Both column joints use the support web thickness and girders use the bottom flange
        /// thickness. Other joint types get 0 here instead of an exception.
        /// </summary>
        private double GetSupportConnectedThickness()
        {
            switch (m_jointType)
            {
                case JointType.BeamToColumnFlange:
                case JointType.BeamToColumnWeb:
                    return m_support.Tw;

                case JointType.BeamToGirder:
                    return m_support.TfBottom;

                default:
                    return 0;
            }
        }
        #endregion

        #region Methods Used Within Capacity Reports

        /// <summary>
        /// The end plate yield stress is looked up with the current optimizable thickness, so it
        /// can change as the optimizer tries thicknesses.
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
            return m_designCode.MinimumYieldStressMembers(m_beam.Tw,
                m_beam.Fyn, m_beam.IsBuiltUp);
        }

        /// <summary>
        /// Column joints look up yield stress with the web thickness Tw. Girders use the top flange
        /// thickness TfTop. Other joint types throw.
        /// </summary>
        private double GetSupportFy()
        {
            switch (m_jointType)
            {
                case JointType.BeamToColumnFlange:
                case JointType.BeamToColumnWeb:
                    return m_designCode.MinimumYieldStressMembers(m_support.Tw,
                           m_support.Fyn, m_support.IsBuiltUp);
                case JointType.BeamToGirder:
                    return m_designCode.MinimumYieldStressMembers(m_support.TfTop,
                       m_support.Fyn, m_support.IsBuiltUp);
                default:
                    throw new ArgumentException("Invalid joint type");
            }
        }

        private bool IsBeamBuiltUp()
        {
            return m_beam.IsBuiltUp;
        }

        /// <summary>
        /// Alternative A always limits pad thickness by the end plate thickness. B applies that
        /// limit only when the end plate length is below the bottom-flange-to-top distance. C
        /// returns null, so no maximum comes from the design code.
        /// </summary>
        private double? GetBearingPadMaximumThickness()
        {
            switch (GetBearingPadAlternative())
            {
                case BearingPadAlternative.A:
                    return m_designCode.BearingPadMaximumThickness(m_endPlateThickness);
                case BearingPadAlternative.B:
                    if (MathEx.IsLessThan(m_endPlate.Length, m_endPlate.BeamBottomFlangeToEndPlateTopDistance))
                        return m_designCode.BearingPadMaximumThickness(m_endPlateThickness);
                    else
                        return null;
                case BearingPadAlternative.C:
                    return null;
                default:
                    throw new ArgumentException();
            }
        }

        /// <summary>
        /// The weld length times the beam web thickness, for example 168 mm × 8 mm = 1344 mm². The
        /// beam shear capacity therefore depends on the bearing pad alternative.
        /// </summary>
        private double GetWebShearArea()
        {
            return GetBeamWebWeldLength() * m_beam.Tw;
        }

        /// <summary>
        /// The result is the length of beam web covered by the end plate, excluding flange
        /// thicknesses. Each case of GetBearingPadAlternative has its own formula, and the default
        /// throws.
        /// </summary>
        private double GetBeamWebWeldLength()
        {
            double a = 0;
            switch (GetBearingPadAlternative())
            {
                // When the plate top lies inside the top flange (above Depth − TfTop, below
                // Depth), the overlapping flange part is dropped. For example, length 200, top
                // 295, depth 300 and TfTop 12 give 200 + 5 − 12 = 193. A plate top below the
                // flange keeps the full length.
                case BearingPadAlternative.A:
                    // End plate top at or above the beam top. The part of the plate above the beam
                    // is removed and then the top flange is removed. Example: length 200, top height
                    // 320, depth 300, TfTop 12 gives 200 - 20 - 12 = 168.
                    if (MathEx.IsGreaterOrEqualThan(m_endPlate.BeamBottomFlangeToEndPlateTopDistance, m_beam.Depth))
                        a = m_endPlate.Length - (m_endPlate.BeamBottomFlangeToEndPlateTopDistance - m_beam.Depth) - m_beam.TfTop;
                    else
                        if (MathEx.IsGreaterThan(m_endPlate.BeamBottomFlangeToEndPlateTopDistance, m_beam.Depth - m_beam.TfTop))
                        a = m_endPlate.Length + (m_beam.Depth - m_endPlate.BeamBottomFlangeToEndPlateTopDistance) - m_beam.TfTop;//eq.5.2
                    else
                        a = m_endPlate.Length;//eq.5.1
                    break;
                case BearingPadAlternative.B:
                    // Uses the beam's own bottom-flange-to-plate-top distance, less the bottom
                    // flange. For example, 250 − 12 = 238.
                    a = m_beam.DistBottonFlangeToTopEndPlate - m_beam.TfBottom;
                    break;
                case BearingPadAlternative.C:
                    // The full clear web depth, for example 300 − 12 − 12 = 276.
                    a = m_beam.Depth - m_beam.TfBottom - m_beam.TfTop;
                    break;
                default:
                    throw new ArgumentException();
            }
            return a;
        }

        /// <summary>
        /// Rotation is computed from the design shear and the beam's E and Ixx. It therefore tracks
        /// whichever shear the loads object currently returns.
        /// </summary>
        private double GetCalculatedBeamRotation()
        {
            return m_designCode.BeamRotationAngle(GetDesignShear(), m_beam.E, m_beam.Ixx);
        }

        /// <summary>
        /// Asks the designer for the maximum of the calculated rotation; the index it also reports
        /// is discarded.
        /// </summary>
        private double GetBeamRotation()
        {
            int dummy;
            return m_designer.MaximumValue(new SimpleFunctionDelegate(GetCalculatedBeamRotation), out dummy);
        }

        /// <summary>
        /// The allowed rotation is (end plate thickness + 4 mm − pad thickness) / min(plate top
        /// distance − plate length, pad length). For example, 16 + 4 − 12 = 8 mm, divided by
        /// min(320 − 200, 100) = 100, gives 0.08. A zero divisor gives infinity or NaN from double
        /// division instead of an exception.
        /// </summary>
        private double GetMaximumBeamRotation()
        {
            return (m_endPlateThickness + 4.0 * GlobalUnitSystem.Length.mm - m_bearingPadThickness) /
                Math.Min(m_endPlate.BeamBottomFlangeToEndPlateTopDistance - m_endPlate.Length,
                m_bearingPad.Length);
        }

        /// <summary>
        /// Each Check method packs the current value with a code-derived minimum and maximum,
        /// either of which may be null. ReportCheck consumes them, and the thickness checks are
        /// also added to the optimizer's CapacityInfo.
        /// </summary>
        private SmallDimensionCheckConstrains CheckEndPlateLength()
        {
            return new SmallDimensionCheckConstrains(m_endPlate.Length, m_designCode.BearingPadEndPlateMinimumDepth(), null);
        }

        private SmallDimensionCheckConstrains CheckEndPlateThickness()
        {
            return new SmallDimensionCheckConstrains(m_endPlateThickness, m_designCode.BearingPadEndPlateMinimumThickness(), null);
        }

        private SmallDimensionCheckConstrains CheckEndPlateDistanceFromBottomFlangeToTop()
        {
            return new SmallDimensionCheckConstrains(m_endPlate.BeamBottomFlangeToEndPlateTopDistance,
                m_designCode.BearingPadEndPlateMinimumDistanceFromBottomFlangeToTop(m_beam.Depth),
                m_designCode.BearingPadEndPlateMaximumDistanceFromBottomFlangeToTop(m_beam.Depth, m_endPlateWeldSize));
        }

        private SmallDimensionCheckConstrains CheckBearingPadLength()
        {
            return new SmallDimensionCheckConstrains(m_bearingPad.Length, m_designCode.BearingPadMinimumDepth(), null);
        }

        private SmallDimensionCheckConstrains CheckBearingPadWidth()
        {
            // The minimum pad width is derived from the end plate width.
            return new SmallDimensionCheckConstrains(m_bearingPad.Width, m_designCode.BearingPadMinimumWidth(m_endPlate.Width), null);
        }

        private SmallDimensionCheckConstrains CheckBearingPadThickness()
        {
            // Both limits read m_endPlateThickness, so the acceptable pad thickness range moves
            // whenever the end plate thickness changes.
            return new SmallDimensionCheckConstrains(m_bearingPadThickness, m_designCode.BearingPadMinimumThickness(m_endPlateThickness), GetBearingPadMaximumThickness());
        }

        private SmallDimensionCheckConstrains CheckBeamRotation()
        {
            // The rotation check has only an upper bound, which itself depends on both optimizable
            // thicknesses.
            return new SmallDimensionCheckConstrains(GetBeamRotation(), null, GetMaximumBeamRotation());
        }

        /// <summary>
        /// Returns null when the plate length is at most the top distance minus TfBottom. Otherwise
        /// it returns 12 if the support bolt edge distance is at or below the plate extension below
        /// the beam plus TfTop plus the hole size. For example, length 200, distance 150 and
        /// TfBottom 12 pass the first test; 50 + 12 + 22 = 84 ≥ edge 40 gives 12.
        /// </summary>
        public int? CheckBoltsInInvalidLocation()
        {
            if (MathEx.IsLessOrEqualThan(m_endPlate.Length,
                m_endPlate.BeamBottomFlangeToEndPlateTopDistance - m_beam.TfBottom))
                return null;
            if (MathEx.IsLessOrEqualThan(m_supportBolts.EdgeDistance,
                m_endPlate.Length - m_endPlate.BeamBottomFlangeToEndPlateTopDistance + m_beam.TfTop + GetBoltHoleDimension()))
                return 12;
            return null;
        }

        /// <summary>
        /// The hole size is looked up for standard holes, perpendicular slot direction and a fixed
        /// true flag, from the support bolt diameter.
        /// </summary>
        private double GetBoltHoleDimension()
        {
            return m_designCode.BoltHoleDimension(m_supportBolts.Diameter, HoleTypes.Standard, true, SlotDirection.Perpendicular);
        }
        #endregion

        #region Messages

        private int? CheckBoltGradeForRecommendedDetailing()
        {
            return m_designCode.CheckBoltGradeForRecommendedDetailing8_8(m_supportBolts.Grade);
        }

        private int? CheckBoltDiameterForRecommendedDetailing()
        {
            return m_designCode.CheckBoltDiameterForRecommendedDetailing_20_24(m_supportBolts.Diameter);
        }

        /// <summary>
        /// Returns 8 when the design code reports the weld category as inadequate for detailing.
        /// </summary>
        private int? CheckWeldCategoryForRecommendedDetailing()
        {
            if (m_designCode.IsWeldCategoryAdequateForDetailing())
                return null;
            return 8;
        }

        /// <summary>
        /// The end plate is checked first. The pad is checked only when the end plate passes, so at
        /// most one note comes from the two plates.
        /// </summary>
        private int? CheckPlatesGradeForRecommendedDetailing()
        {
            int? check = m_designCode.CheckPlateGradeForRecommendedDetailing_250_300(m_endPlate.Fyn, m_endPlate.PlateType);
            if (check != null)
                return check;
            return m_designCode.CheckPlateGradeForRecommendedDetailing_250_300(m_bearingPad.Fyn, m_bearingPad.PlateType);
        }

        private int? CheckBeamGradeForRecommendedDetailing()
        {
            return m_designCode.CheckBeamGradeForRecommendedDetailing_300_350(m_beam.Fyn);
        }

        #endregion

        #region Design Delegates
        private double GetDesignShear()
        {
            return m_loads.Shear();
        }

        /// <summary>
        /// Girder joints, or supports without an opposite connection on the web, use this
        /// connection's shear alone. Otherwise the code combines this shear with LeftShear, passing
        /// 1 for both factor arguments.
        /// </summary>
        private double GetDesignShearSupportLocalCapacities()
        {
            if (m_jointType == JointType.BeamToGirder || !m_designCode.HasOppositeConnectionOnWeb)
                return m_loads.Shear();
            else
                return m_designCode.EndPlateSupportingTotalShearBothSides(m_loads.Shear(), 1, m_loads.LeftShear(), 1);
        }

        /// <summary>
        /// The web area comes from GetBeamWebWeldLength, so this capacity varies with the bearing
        /// pad alternative.
        /// </summary>
        private double? GetUncopedBeamShearCapacity()
        {
            return m_designCode.UncopedBeamShearCapacity(GetBeamFy(), GetWebShearArea());
        }

        /// <summary>
        /// Yield stress, thickness and width are each combined from the end plate and the pad by
        /// design code helpers. Both thickness optimizations therefore affect this capacity.
        /// </summary>
        private double? GetBearingAtInterfaceCapacity()
        {
            return m_designCode.BearingPadBearingCapacity(
                GetBearingInterfaceYieldStress(),
                GetBearingInterfaceThickness(),
                GetBearingInterfaceWidth());
        }

        /// <summary>
        /// The gross area comes from the end plate width and the current thickness. A fixed 1.0 is
        /// passed as the first argument.
        /// </summary>
        private double? GetEndPlateCompressionCapacity()
        {
            double Ag = m_designCode.BearingPadEndPlateSectionArea(m_endPlate.Width, m_endPlateThickness);
            return m_designCode.DesignCompressiveStrength(1.0, Ag, GetEndPlateFy());
        }

        private double? GetBearingPadCompressionAndShearCapacity()
        {
            return m_designCode.BearingPadCompressionAndShearCapacity(GetBearingPadFy()
                , m_bearingPad.Width, m_bearingPadThickness, m_bearingPad.Length);
        }

        /// <summary>
        /// Fillet weld capacity from the current end plate weld size and the computed weld length,
        /// with a fixed final argument of 1.
        /// </summary>
        private double? GetEndPlateWeldCapacity()
        {
            return m_designCode.WeldCapacityForFillets(m_endPlateWeld.Fexx, m_endPlateWeldSize,
                GetEndPlateWeldLength(), 1);
        }

        /// <summary>
        /// The length depends on whether the weld crosses the beam flanges and on the web weld
        /// length, so it also depends on the bearing pad alternative.
        /// </summary>
        private double GetEndPlateWeldLength()
        {
            return m_designCode.BearingPadWeldToEndPlateLength(m_endPlateWeld.WeldAcrossBeamFlanges, GetBeamWebWeldLength(),
                m_endPlate.Width, m_beam.Tw);
        }

        /// <summary>
        /// The length depends on whether the weld crosses the bottom of the pad, and on the pad
        /// length and width.
        /// </summary>
        private double GetBearingPadWeldLength()
        {
            return m_designCode.BearingPadWeldLength(m_bearingPadWeld.WeldAcrossBottomPad, m_bearingPad.Length, m_bearingPad.Width);
        }

        private double? GetBearingPadWeldCapacity()
        {
            return m_designCode.WeldCapacityForFillets(m_bearingPadWeld.Fexx, m_bearingPadWeldSize,
                GetBearingPadWeldLength(), 1);
        }

        /// <summary>
        /// Local shear uses the support yield stress and connected thickness for the joint type,
        /// plus a transfer depth derived from the pad.
        /// </summary>
        private double? GetSupportLocalShearCapacity()
        {
            return m_designCode.CleatAngleSupportLocalShearCapacity(1, GetSupportFy(), SupportDb1(), GetSupportConnectedThickness());
        }

        /// <summary>
        /// The eccentricity must be computed first because the transfer depth takes both the pad
        /// length and that eccentricity.
        /// </summary>
        private double SupportDb1()
        {
            double e = m_designCode.BearingPadSupportShearEccentricity(m_bearingPad.Length);
            return m_designCode.BearingPadSupportShearTransferDepth(m_bearingPad.Length, e);
        }

        #endregion

        #region Utility methods

        /// <summary>
        /// The interface helpers below hand the end plate and pad values to the design code, which
        /// decides how the two are combined.
        /// </summary>
        private double GetBearingInterfaceWidth()
        {
            return m_designCode.BearingPadInterfaceWidth(m_endPlate.Width, m_bearingPad.Width);
        }

        private double GetBearingInterfaceThickness()
        {
            return m_designCode.BearingPadInterfaceThickness(m_endPlateThickness, m_bearingPadThickness);
        }

        private double GetBearingInterfaceYieldStress()
        {
            return m_designCode.BearingPadInterfaceYieldStress(GetEndPlateFy(), GetBearingPadFy());
        }

        #endregion

        #region Reports

        #region Design Check Number 2
        /// <summary>
        /// Every check paragraph wraps its capacity report in try/finally, so ReportEnd always
        /// closes the paragraph even when a delegate throws, such as GetSupportFy for an
        /// unsupported joint.
        /// </summary>
        private void ReportDesignCheckNo2()
        {
            m_designer.ReportBegin(EParagraphType.DesignCapacity, LanguageReport.BPad_DC2_DesignShearCapacityOfBeamWeb);

            try
            {
                ReportBeamWebShearCapacity();
            }
            finally
            {
                m_designer.ReportEnd();
            }
        }
        #endregion Design Check Number 2

        #region Design Check Number 3
        private void ReportDesignCheckNo3()
        {
            m_designer.ReportBegin(EParagraphType.DesignCapacity, LanguageReport.BPad_DC3_DesignBearingCapacityInterface);

            try
            {
                ReportBearingAtInterfaceCapacity();
            }
            finally
            {
                m_designer.ReportEnd();
            }
        }
        #endregion Design Check Number 3

        #region Design Check Number 4
        private void ReportDesignCheckNo4()
        {
            m_designer.ReportBegin(EParagraphType.DesignCapacity, LanguageReport.BPad_DC4_DesignCapacityEndPlates);

            try
            {
                ReportEndPlateCompressionCapacity();
            }
            finally
            {
                m_designer.ReportEnd();
            }
        }

        #endregion Design Check Number 4

        #region Design Check Number 5
        private void ReportDesignCheckNo5()
        {
            m_designer.ReportBegin(EParagraphType.DesignCapacity, LanguageReport.BPad_DC5_DesignCapacityBearingPad);

            try
            {
                ReportBearingPadCompressionAndShearCapacity();
            }
            finally
            {
                m_designer.ReportEnd();
            }
        }

        #endregion Design Check Number 5

        #region Design Check Number 6
        private void ReportDesignCheckNo6()
        {
            m_designer.ReportBegin(EParagraphType.DesignCapacity, LanguageReport.BPad_DC6_DesignCapacityWeldEndPlate);

            try
            {
                ReportEndPlateWeldCapacity();
            }
            finally
            {
                m_designer.ReportEnd();
            }
        }
        #endregion Design Check Number 6

        #region Design Check Number 7
        private void ReportDesignCheckNo7()
        {
            m_designer.ReportBegin(EParagraphType.DesignCapacity, LanguageReport.BPad_DC7_DesignCapacityWeldBearingPad);

            try
            {
                ReportBearingPadWeldCapacity();
            }
            finally
            {
                m_designer.ReportEnd();
            }
        }
        #endregion Design Check Number 7

        #region Design Check Number 9
        /// <summary>
        /// Local capacity of the supporting member is reported only for beam-to-column-web joints.
        /// </summary>
        private void ReportDesignCheckNo9()
        {
            if (m_jointType != JointType.BeamToColumnWeb)
                return;
            m_designer.ReportBegin(EParagraphType.DesignCapacity, LanguageReport.BPad_DC9_LocalCapacitySupportingMember);

            try
            {
                ReportLocalShearDesignCapacity();
            }
            finally
            {
                m_designer.ReportEnd();
            }
        }
        #endregion Design Check Number 9

        #region Geometry Connector
        /// <summary>
        /// The five detailing checks are reported in one geometry paragraph, all as lengths.
        /// </summary>
        private void ReportGeometryConnector()
        {
            m_designer.ReportBegin(EParagraphType.GeometryCheck, LanguageReport.DC1_DetailingRequirements);
            try
            {
                m_designer.ReportCheck(LanguageReport.EndPlateDepth, CheckEndPlateLength, DataType.Length);
                m_designer.ReportCheck(LanguageReport.BearingPadDepth, CheckBearingPadLength, DataType.Length);
                m_designer.ReportCheck(LanguageReport.BearingPadWidth, CheckBearingPadWidth, DataType.Length);
                m_designer.ReportCheck(LanguageReport.BearingPadThickness, CheckBearingPadThickness, DataType.Length);
                m_designer.ReportCheck(LanguageReport.EndPlateThickness, CheckEndPlateThickness, DataType.Length);
            }
            finally
            {
                m_designer.ReportEnd();
            }
        }
        #endregion

        #region Geometry Beam Side
        /// <summary>
        /// The rotation check is reported only for alternative A, and as a unitless value.
        /// </summary>
        private void ReportGeometryBeamSide()
        {
            if (GetBearingPadAlternative() != BearingPadAlternative.A)
                return;
            m_designer.ReportBegin(EParagraphType.GeometryCheck, LanguageReport.EP_DC8_BeamRotationCheck);
            try
            {
                m_designer.ReportCheck(LanguageReport.BeamRotation, CheckBeamRotation, DataType.NoUnits);
            }
            finally
            {
                m_designer.ReportEnd();
            }
        }
        #endregion Geometry Beam Side

        /// <summary>
        /// The design code line and a blank line are always written. With null loads the method
        /// returns before building the template, so no checks are reported. Otherwise
        /// DesignTemplate receives this object and the loads' data table.
        /// </summary>
        public void Report()
        {
            m_designer.ReportText(String.Format("\t{0}: {1}", LanguageReport.DesignCode, m_designCode.Description));
            m_designer.ReportText(String.Empty);
            if (m_loads == null)
                return;
            DesignTemplate designTemplate = new DesignTemplate(m_designer, this, new EquationNomenclature(),
               m_loads.DataTable);
            designTemplate.Report();
        }

        #endregion

        #region Optimization

        /// <summary>
        /// Selects thickness equals to or greal than
        /// calculated thickness
        /// </summary>
        private void OptimizeEndPlateThickness()
        {
            // Reset clears the criteria before the interface bearing and end plate compression
            // capacities and the thickness check are added for this optimization.
            CapacityInfo info = new CapacityInfo();
            info.Reset();
            info.AddCapacity(ReportBearingAtInterfaceCapacity);
            info.AddCapacity(ReportEndPlateCompressionCapacity);
            info.AddCheck(CheckEndPlateThickness);

            // Candidate thicknesses are plain millimetre numbers. The setter multiplies by
            // GlobalUnitSystem.Length.mm, so 20 becomes 20 mm in internal units.
            var limits = new Double[] { 12,16,20,25,28,32,36,40,45, 50 };

            // The lambda writes the field that every capacity and check reads, so each candidate
            // is evaluated through the same delegates used for reporting.
            m_optimizer.OptimizeEnumerator<double>(null,
                thickness => m_endPlateThickness = thickness * GlobalUnitSystem.Length.mm,
                limits.GetEnumerator(), info);
        }

        /// <summary>
        /// Selects thickness equals to or greal than
        /// calculated thickness
        /// </summary>
        private void OptimizeBearingPadThickness()
        {
            // Interface bearing is shared with the end plate optimization. The pad thickness check
            // also reads the end plate thickness, so the two optimizations depend on each other.
            CapacityInfo info = new CapacityInfo();
            info.Reset();
            info.AddCapacity(ReportBearingAtInterfaceCapacity);
            info.AddCapacity(ReportBearingPadCompressionAndShearCapacity);
            info.AddCheck(CheckBearingPadThickness);

            var limits = new Double[] { 12,16,20,25,28,32,36,40,45, 50};
            m_optimizer.OptimizeEnumerator<double>(null,
                thickness => m_bearingPadThickness = thickness * GlobalUnitSystem.Length.mm,
                limits.GetEnumerator(), info);
        }

        private void OptimizeEndPlateWeldSize()
        {
            // Fillet sizes from 3 to 12 mm, converted to internal units by the setter; only weld
            // capacity is used as a criterion.
            var limits = new Double[] { 3, 4, 5, 6, 8, 10, 12 };
            CapacityInfo info = new CapacityInfo();
            info.Reset();
            info.AddCapacity(ReportEndPlateWeldCapacity);
            m_optimizer.OptimizeEnumerator<double>(null,
                weldSize => m_endPlateWeldSize = weldSize * GlobalUnitSystem.Length.mm,
                limits.GetEnumerator(), info);
        }

        private void OptimizeBearingPadWeldSize()
        {
            // Same candidate weld sizes as the end plate weld; only pad weld capacity is used as a
            // criterion.
            var limits = new Double[] { 3, 4, 5, 6, 8, 10, 12 };
            CapacityInfo info = new CapacityInfo();
            info.Reset();

            info.AddCapacity(ReportBearingPadWeldCapacity);
            m_optimizer.OptimizeEnumerator<double>(null,
                weldSize => m_bearingPadWeldSize = weldSize * GlobalUnitSystem.Length.mm,
                limits.GetEnumerator(), info);
        }

        /// <summary>
        /// Registers pad thickness, end plate thickness, end plate weld and pad weld in that order,
        /// and calls Run after all four are registered.
        /// </summary>
        public void Optimize()
        {
            OptimizeBearingPadThickness();
            OptimizeEndPlateThickness();
            OptimizeEndPlateWeldSize();
            OptimizeBearingPadWeldSize();
            m_optimizer.Run();
        }

        enum BearingPadAlternative
        {
            A,
            B,
            C
        }

        /// <summary>
        /// Classification by plate top distance, plate length and beam depth. With depth 300: top
        /// 320 and length 200 give A; top 320 and length 300 give C; top 250 and length 200 give A;
        /// top 250 and length 260 give B.
        /// </summary>
        private BearingPadAlternative GetBearingPadAlternative()
        {
            if (MathEx.IsGreaterOrEqualThan(m_endPlate.BeamBottomFlangeToEndPlateTopDistance, m_beam.Depth))
            {
                if (MathEx.IsGreaterOrEqualThan(m_endPlate.Length, m_beam.Depth))
                    return BearingPadAlternative.C;
                else
                    return BearingPadAlternative.A;
            }
            else
            {
                if (MathEx.IsGreaterOrEqualThan(m_endPlate.BeamBottomFlangeToEndPlateTopDistance, m_endPlate.Length))
                    return BearingPadAlternative.A;
                else
                    return BearingPadAlternative.B;
            }
        }

        /// <summary>
        /// These properties return the current values, which reflect the optimizer's last writes
        /// once optimization has run.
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

        public AfterOptimizationEvent AfterOptimization { get; set; }

        #endregion

        #region Fields
        /// <summary>
        /// May be null; Report checks for this, but the load delegates call it directly.
        /// </summary>
        private readonly SupportBeamDesignLoadsShearConnectionsNZS m_loads;
        private readonly ConnectionDesigner m_designer;
        private readonly SteelFrameConnectionOptimizer m_optimizer;
        private readonly DesignCodeNZS m_designCode;
        private readonly int m_location;

        private readonly PlateDesignInfo m_endPlate;
        private readonly PlateDesignInfo m_bearingPad;
        private readonly BeamInfo m_beam;
        private readonly BoltGroupDesignInfo m_supportBolts;
        private readonly SupportingMemberDesignInfo m_support;
        
        private readonly WeldDesignInfo m_endPlateWeld;
        private readonly WeldDesignInfo m_bearingPadWeld;

        /// <summary>
        /// The four mutable sizes, set by the constructor and overwritten by the optimizer lambdas;
        /// all capacity and check methods read them.
        /// </summary>
        private double m_endPlateThickness;
        private double m_bearingPadThickness;
        private double m_endPlateWeldSize;
        private double m_bearingPadWeldSize;

        private readonly JointType m_jointType;
        private readonly RGeometricLimits m_limits;
        private readonly GetBooleanDelegate m_compatibilityCheck;
        #endregion Fields
    }
}
