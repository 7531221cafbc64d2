/*
 * Base-plate design calculations for the CSA class: plate outline geometry, effective plate
 * sizing, concrete bearing, cantilever plate bending, column-to-plate weld stresses and weld-group
 * inertias, friction shear and shear-lug checks. Most members pass their inputs to a static
 * Eq*.Calc equation and add the class's resistance factors Phi or Phic where the equation needs
 * one. The cantilever path runs from the area ratio to the nominal bearing strength, then to X,
 * lambda, n' and finally the critical dimension l. For weld inertias, one builder per section
 * shape lays out weld lines around the section centre and feeds them to WeldInertias; the strong-
 * and weak-axis wrappers then return Ixx or Iyy.
 */
using MathExtensions.XYZ;
using System;
using CSAConnectionDesign.CSAS16_2014.Equations;
using ConnectionDesignFramework.Database;
using Bentley.Structural.Units;
using SteelFrameConnectionElements;
using ConnectionDesignFramework.Joint;

namespace CSAConnectionDesign.CSAS16_2014.DesignCode
{
    public partial class DesignCodeCSA
    {
        /// <summary>
        /// Read straight from the design parameters held by the class, so its value is whatever
        /// those parameters were set to before the call.
        /// </summary>
        public BasePlatePressureDistributionTypes PressureDistribution
        {
            get
            {
                return m_designParameters.PressureDistribution;
            }
        }
        
        /// <summary>
        /// Returns a closed outline of five points, with the last point equal to the first, ordered
        /// counter-clockwise from the lower-left corner. For example, Center (0,0), Width 4 and
        /// Depth 2 give (-2,-1), (2,-1), (2,1), (-2,1), (-2,-1). Width runs along x and Depth along
        /// y.
        /// </summary>
        public xyz[] CreateRectangularGeometry(xyz Center, double Width, double Depth)
        {
            xyz[] rectangle = new xyz[5];
            xyz point = new xyz(Center.x - Width / 2, Center.y - Depth / 2);
            rectangle[0] = point;
            rectangle[1] = new xyz(point.x + Width, point.y);
            rectangle[2] = new xyz(rectangle[1].x, point.y + Depth);
            rectangle[3] = new xyz(point.x, rectangle[2].y);
            rectangle[4] = rectangle[0];
            return rectangle;
        }
        /// <summary>
        /// Replaces the current effective dimensions with the candidate Length × Width only when
        /// the candidate's area is at least ReqArea. A smaller candidate leaves both ref values
        /// untouched. If several candidates qualify in turn, the last one to qualify wins.
        /// </summary>
        private void AssignEffectiveBasePlateDimensions(double Length, double Width, double ReqArea, ref double EffectiveLength, ref double EffectiveWidth)
        {
            double area = Length * Width;
            if (area < ReqArea)
                return;
            EffectiveLength = Length;
            EffectiveWidth = Width;
            ReqArea = area;
        }
        /// <summary>
        /// X values above 1, allowing for the tolerance, give lambda 1. Values up to about 1 go
        /// through the lambda equation, so the result never depends on X beyond that point.
        /// </summary>
        private double GetCantileverLambda(double X)
        {
            if (X > 1 + MathExtensions.MathEx.ZERO)
                return 1;
            return EqCantileverVarLambda.Calc(X);
        }
        /// <summary>
        /// Returns the cantilever distance used for a stiffened plate, with a separate equation for
        /// each axis. Any other enum value returns 0, and that 0 then feeds both moment equations
        /// in GetBearingStiffenedBending.
        /// </summary>
        private double GetCantileverStiffened(BasePlateAxis DesignAxis,
                                                        double BPWidth,
                                                        double ColWidth)
        {
            switch (DesignAxis)
            {
                case BasePlateAxis.Major:
                    return EqFlexYBearStifDistEdgeMajorAxis.Calc(BPWidth, ColWidth);
                case BasePlateAxis.Minor:
                    return EqFlexYBearStifDistEdgeMinorAxis.Calc(BPWidth, ColWidth);
                default:
                    return 0;
            }
        }
        private double GetColumnWeldEffectiveWidth(double MinDistAnchorToWeld,
                                                  SectionShapes ColShape)
        {
            switch (ColShape)
            {
                case SectionShapes.I:
                case SectionShapes.HSS_CIRC:
                    return EqColumnWeldEffectiveWidth.Calc(MinDistAnchorToWeld);
                case SectionShapes.HSS_RECT:
                    return EqColumnHSSWeldEffectiveWidth.Calc(MinDistAnchorToWeld);
                default:
                    return 0;
            }
        }
        /// <summary>
        /// Treats each weld as a line of unit throat and adds its second moment about the section
        /// axes by the parallel-axis rule: length × (centroid offset² + projected length² / 12).
        /// For a horizontal weld from (-5,10) to (5,10), the length is 10, so Ixx gains 10 × 100 =
        /// 1000 and Iyy gains 10 × (0 + 100/12) ≈ 83.3. Each inner array must hold at least two
        /// points, and only the first two are read.
        /// </summary>
        private void WeldInertias(xyz[][] Welds, out double Ixx, out double Iyy)
        {
            Ixx = 0;
            Iyy = 0;
            foreach (xyz[] weld in Welds)
            {
                // The segment vector supplies the projected lengths along x and y. These give the
                // inclined-line centroidal term without needing any angle.
                xyz weldLine = weld[1] - weld[0];
                xyz weldMiddlePoint = MathXYZ.MiddlePoint(weld[1], weld[0]);
                double length = weldLine.Length();
                Ixx += length * (weldMiddlePoint.y * weldMiddlePoint.y + weldLine.y * weldLine.y / 12);
                Iyy += length * (weldMiddlePoint.x * weldMiddlePoint.x + weldLine.x * weldLine.x / 12);
            }
        }
        private void GetSectionIWeldsInertias(double d, 
                                              double tw, 
                                              double bfTop, 
                                              double bfBot, 
                                              double tfTop, 
                                              double tfBot, 
                                              double kTop, 
                                              double kBot, 
                                              double k1, 
                                              out double Ixx, 
                                              out double Iyy)
        {
            xyz[][] welds = new[]{ new[] { new xyz(tw / 2, d / 2 - kTop), new xyz(tw / 2, - d / 2 + kBot) },
                                        new[] { new xyz(-tw / 2, d / 2 - kTop), new xyz(-tw / 2, - d / 2 + kBot) },
                                        new[] { new xyz(- bfTop / 2, d / 2), new xyz(bfTop / 2, d / 2) },
                                        new[] { new xyz(- bfBot / 2, - d / 2), new xyz(bfBot / 2, - d/ 2) },
                                        new[] { new xyz(- bfTop / 2, d / 2 - tfTop), new xyz(-k1, d / 2 - tfTop) },
                                        new[] { new xyz(bfTop / 2, d / 2 - tfTop), new xyz(k1, d / 2 - tfTop) },
                                        new[] { new xyz(-bfBot / 2, -d / 2 + tfBot), new xyz(-k1, - d / 2 + tfBot) },
                                        new[] { new xyz(bfBot / 2, -d / 2 + tfBot), new xyz(k1, - d / 2 + tfBot) } };
            WeldInertias(welds, out Ixx, out Iyy);
        }
        private void GetSectionIFlangesWeldsInertias(double d, double bfTop, double bfBot, out double Ixx, out double Iyy)
        {
            xyz[][] welds = new[]{ new[] { new xyz(- bfTop / 2, d / 2), new xyz(bfTop / 2, d / 2) },
                                        new[] { new xyz(- bfBot / 2, - d / 2), new xyz(bfBot / 2, - d/ 2) }};
            WeldInertias(welds, out Ixx, out Iyy);
        }
        /// <summary>
        /// Channel layout around the same origin. The toe-side web face at +tw/2 is shortened by
        /// kTop and kBot, while the back face at -tw/2 runs the full depth d. Both outer flange
        /// faces span the full width. The inner flange faces start k1 in from the back edge, at
        /// -bf/2 + k1, and run to the flange tip at +bf/2.
        /// </summary>
        private void GetSectionCWeldsInertias(double d,
                                             double tw,
                                             double bfTop,
                                             double bfBot,
                                             double tfTop,
                                             double tfBot,
                                             double kTop,
                                             double kBot,
                                             double k1,
                                             out double Ixx,
                                             out double Iyy)
        {
            xyz[][] welds = new[]{ new[] { new xyz(tw / 2, d / 2 - kTop), new xyz(tw / 2, - d / 2 + kBot) },
                                        new[] { new xyz(-tw / 2, d / 2), new xyz(-tw / 2, - d / 2) },
                                        new[] { new xyz(- bfTop / 2, d / 2), new xyz(bfTop / 2, d / 2) },
                                        new[] { new xyz(- bfBot / 2, - d / 2), new xyz(bfBot / 2, - d/ 2) },
                                        new[] { new xyz(-bfTop / 2 + k1, d / 2 - tfTop), new xyz(bfTop / 2, d / 2 - tfTop) },
                                        new[] { new xyz(-bfBot / 2 + k1, -d / 2 + tfBot), new xyz(bfBot / 2, - d / 2 + tfBot) },
                                        };
            WeldInertias(welds, out Ixx, out Iyy);
        }
        /// <summary>
        /// Outer flange faces only, so for a channel this gives the same lines, and the same
        /// result, as the I-section flanges-only layout.
        /// </summary>
        private void GetSectionCFlangesWeldsInertias(double d, double bfTop, double bfBot, out double Ixx, out double Iyy)
        {
            xyz[][] welds = new[]{ new[] { new xyz(- bfTop / 2, d / 2), new xyz(bfTop / 2, d / 2) },
                                        new[] { new xyz(- bfBot / 2, - d / 2), new xyz(bfBot / 2, - d/ 2) }};
            WeldInertias(welds, out Ixx, out Iyy);
        }
        /// <summary>
        /// Builds a symmetric group from a single bf and tf, with flange faces spanning from -bf to
        /// 0 and from 0 to bf. The web faces sit at ±tw and are cut back by 1.5×tw at each end. The
        /// inner flange faces stop 1.5×tw either side of the centreline. The two halves are mirror
        /// images about x = 0, so the group's centroid stays at the origin.
        /// </summary>
        private void GetSectionI2CWeldsInertias(double d, double tw, double bf, double tf, out double Ixx, out double Iyy)
        {
            xyz[][] welds = new[]{ new[] { new xyz(tw, d / 2 - 1.5 * tw), new xyz(tw,  - d / 2 + 1.5 * tw) },
                                        new[] { new xyz(-tw, d / 2 - 1.5 * tw), new xyz(-tw, - d / 2 + 1.5 * tw) },
                                        new[] { new xyz(- bf, d / 2), new xyz(0, d / 2) },
                                        new[] { new xyz(- bf, - d / 2), new xyz(0, - d / 2) },
                                        new[] { new xyz(bf, d / 2), new xyz(0, d / 2) },
                                        new[] { new xyz(bf, - d / 2), new xyz(0, - d / 2) },
                                        new[] { new xyz(- bf, d / 2 - tf), new xyz(-1.5 * tw, d / 2 - tf) },
                                        new[] { new xyz(bf, d / 2 - tf), new xyz(1.5 * tw, d / 2 - tf) },
                                        new[] { new xyz(- bf, - d / 2 + tf), new xyz(-1.5 * tw, - d / 2 + tf) },
                                        new[] { new xyz(bf, - d / 2 + tf), new xyz(1.5 * tw, - d / 2 + tf) }};
            WeldInertias(welds, out Ixx, out Iyy);
        }
        /// <summary>
        /// Only the four outer flange segments of the same symmetric layout, with no web or
        /// inner-face welds. The tw argument is accepted but takes no part in the geometry.
        /// </summary>
        private void GetSectionI2CFlangesWeldsInertias(double d, double tw, double bf, double tf, out double Ixx, out double Iyy)
        {
            xyz[][] welds = new[]{ new[] { new xyz(- bf, d / 2), new xyz(0, d / 2) },
                                        new[] { new xyz(- bf, - d / 2), new xyz(0, - d / 2) },                                       
                                        new[] { new xyz(bf, d / 2), new xyz(0, d / 2) },
                                        new[] { new xyz(bf, - d / 2), new xyz(0, - d / 2) }};
            WeldInertias(welds, out Ixx, out Iyy);
        }
        /// <summary>
        /// Rectangular HSS with only the four flat sides welded. Each side is shortened by the
        /// corner radius r at both ends, so the corner arcs add nothing. For example, b = 10, d = 6
        /// and r = 1 give two 4-long vertical lines at x = ±5 and two 8-long horizontal lines at y
        /// = ±3.
        /// </summary>
        private void GetSectionHSSWeldsInertias(double b, double d, double r, out double Ixx, out double Iyy)
        {
            xyz[][] welds = new[]{ new[] { new xyz(b / 2, - d / 2 + r), new xyz(b / 2, d / 2 - r) },
                                        new[] { new xyz(- b / 2, d / 2 - r), new xyz(-b / 2,  - d / 2 + r) },
                                        new[] { new xyz(b / 2 - r, d / 2), new xyz(-b / 2 + r, d / 2) },
                                        new[] { new xyz(-b / 2 + r, -d / 2), new xyz(b / 2 - r, -d / 2) }};
            WeldInertias(welds, out Ixx, out Iyy);
        }
        internal double BasePlateArea(double B, double C) => EqBasePlateArea.Calc(B, C);
        internal double FactoredConcreteBearingMaxStress(double fc, double areaRatio) => EqConcreteBearingStressMax.Calc(Phic, fc, areaRatio);
        internal double BasePlateConcreteBearingArea(double B, double C, double concLength) => EqConcreteBearingArea.Calc(B, C, concLength);
        /// <summary>
        /// When OverrideValue is set, the caller's A2/A1 ratio is returned as it is and no areas
        /// are computed. Otherwise A2 is the concrete bearing area derived from the plate size and
        /// concrete length, and A1 is the plate area.
        /// </summary>
        internal double BasePlateConcreteAreaCorrected(double BPWidth, double BPLength, double ConcLength, double A2_A1Ratio, bool OverrideValue)
        {
            if (OverrideValue)
                return A2_A1Ratio;
            double A2 = BasePlateConcreteBearingArea(BPWidth, BPLength, ConcLength);
            double A1 = BasePlateArea(BPWidth, BPLength);
            return BasePlateAreaRatio(A1, A2);
        }
        /// <summary>
        /// Begins with the dimensions that satisfy the required area given delta. It then tries two
        /// candidates in order: one sized from the column width and one from the column depth. Each
        /// candidate replaces the current pair only if its own area reaches requiredArea, so the
        /// depth-based pair wins whenever both qualify. The final step passes the chosen pair
        /// through the design-dimension equations together with the supplied depth and width.
        /// </summary>
        internal void CalculateEffectiveBasePlateDimensions(SectionShapes columnShape,
                                                          double columnDepth,
                                                          double columnWidth,
                                                          double depth,
                                                          double width,
                                                          double requiredArea,
                                                          out double effectiveLength,
                                                          out double effectiveWidth)
        {
            double delta = GetDeltaForEffectiveBasePlateDimensions(columnShape, columnDepth, columnWidth);
            effectiveLength = EqBasePlateEffLongDim.Calc(requiredArea, delta);
            effectiveWidth = EqBasePlateEffTransvDim.Calc(requiredArea, effectiveLength);
            // The same requiredArea is the threshold for both candidate checks.
            double area = requiredArea;
            AssignEffectiveBasePlateDimensions(EqBasePlateEffLongDimColWidth.Calc(columnDepth, columnWidth, delta),
                                                EqBasePlateEffTransvDimColWidth.Calc(columnWidth),
                                                area, ref effectiveLength, ref effectiveWidth);
            AssignEffectiveBasePlateDimensions(EqBasePlateEffLongDimColDepth.Calc(columnDepth),
                                               EqBasePlateEffTransvDimColDepth.Calc(columnDepth, delta),
                                               area, ref effectiveLength, ref effectiveWidth);
            effectiveLength = EqBasePlateLongitudinalDesignDim.Calc(effectiveLength, depth);
            effectiveWidth = EqBasePlateTransversalDesignDim.Calc(effectiveWidth, width);
        }
        internal double BasePlateRequiredArea(double Cf, double fpmax) => EqBasePlateRequiredArea.Calc(Cf, fpmax);

        /// <summary>
        /// The parameters arrive in (A1, A2) order but are forwarded to the equation as (A2, A1),
        /// so callers must keep to the A1-first order used in BasePlateConcreteAreaCorrected.
        /// </summary>
        internal double BasePlateAreaRatio(double A1, double A2) => EqBasePlateAreaRatio.Calc(A2, A1);
        internal double? GetFlexuralYieldingAvailableBending(double tp, double Fy) => EqFlexYieldingAvailableBending.Calc(Phi, Fy, tp);
        /// <summary>
        /// Evaluates the equation for the cantilever dimension m and discards its result, so
        /// calling it has only whatever effect the equation's Calc itself has.
        /// </summary>
        internal void ReportCantileverParallelMoment(double m_cantiliver) => EqCantDimParallelMoment.Calc(m_cantiliver);
        internal void ReportCantileverPerpendicularMoment(double n_cantiliver) => EqCantDimPerpMoment.Calc(n_cantiliver);
        /// <summary>
        /// Dispatches to the major- or minor-axis m calculation according to the design axis. An
        /// unknown axis yields 0.
        /// </summary>
        internal double GetCantileverM(BasePlateAxis DesignAxis, double BPLength, double ColLongDim, SectionShapes ColShape)
        {
            switch (DesignAxis)
            {
                case BasePlateAxis.Major:
                    return GetCantileverMajorAxisM(BPLength, ColLongDim, ColShape);
                case BasePlateAxis.Minor:
                    return GetCantileverMinorAxisM(BPLength, ColLongDim, ColShape);
                default:
                    return 0;
            }
        }
        /// <summary>
        /// The same axis dispatch for the cantilever dimension n, with 0 for any other axis value.
        /// </summary>
        internal double GetCantileverN(BasePlateAxis DesignAxis, double BPWidth, double ColTransvDim, SectionShapes ColShape)
        {
            switch (DesignAxis)
            {
                case BasePlateAxis.Major:
                    return GetCantileverMajorAxisN(BPWidth, ColTransvDim, ColShape);
                case BasePlateAxis.Minor:
                    return GetCantileverMinorAxisN(BPWidth, ColTransvDim, ColShape);
                default:
                    return 0;
            }
        }
        /// <summary>
        /// A ratio of 1 or less, within the tolerance, is replaced by 1, so the nominal strength
        /// never falls below the plain-area value. For example, a ratio of 0.8 is computed as 1,
        /// while 1.5 is used as given.
        /// </summary>
        internal double GetConcreteBearingNominalStrength(double baseplateArea, double ratioA2A1, double Fc)
        {
            if (ratioA2A1 < 1 + MathExtensions.MathEx.ZERO)
                return EqBearingNomStrength.Calc(Fc, 1, baseplateArea);
            return EqBearingNomStrength.Calc(Fc, ratioA2A1, baseplateArea);
        }
        /// <summary>
        /// Works out the nominal bearing strength Pp first, using the clamped ratio, and then
        /// combines it with the column d and b, the factored load Cf and Phic in the X equation.
        /// </summary>
        internal double GetCantileverX(double basePlateArea, double ratioA2A1, double d, double b, double Cf, double fc)
        {
            double Pp = GetConcreteBearingNominalStrength(basePlateArea, ratioA2A1, fc);
            return EqCantileverVarX.Calc(d, b, Cf, Phic, Pp);
        }
        /// <summary>
        /// Lambda comes from GetCantileverLambda, so any X above 1 gives the lambda-1 value of n'.
        /// </summary>
        internal double GetCantileverNp(double d, double b, double cantileverX) => EqCantDistFromColWebColFlange.Calc(GetCantileverLambda(cantileverX), d, b);
        internal double GetCantileverL(double cantileverM, double cantileverN, double cantileverLambdaN) => EqCantileverCriticalDimension.Calc(cantileverM, cantileverN, cantileverLambdaN);
        internal double GetFlexuralYieldingBearingAxialStress(double basePlateN, double basePlateB, double Cf) => EqFlexYieldingAxialBearingStress.Calc(Cf, basePlateB, basePlateN);
        internal double GetBearingPlainBendingCompressionOnly(double fp, double cantileverL) => EqFlexlYieldingBendingAxial.Calc(fp, cantileverL);
        internal double GetBearingStiffenedEffectiveWidth(BasePlateAxis DesignAxis,
                                                          double BPLength,
                                                          double ColDepth,
                                                          double BearingLength)
        {
            switch (DesignAxis)
            {
                case BasePlateAxis.Major:
                    return EqFlexYieldBearEffWidthMajorAxis.Calc(BPLength, ColDepth, BearingLength);
                case BasePlateAxis.Minor:
                    return EqFlexYieldBearEffWidthMinorAxis.Calc(BPLength, ColDepth, BearingLength);
                default:
                    return 0;
            }
        }
        /// <summary>
        /// Computes the stress at the edge of the effective strip from the minimum and maximum
        /// bearing pressures. That value and Fpmax then go to the average-stress equation.
        /// </summary>
        internal double GetBearingStiffenedAverageStress(double Fpmin, double Fpmax, double EffectiveWidth, double BearingLength)
        {
            double stripStress = EqFlexYieldBearingStripStress.Calc(Fpmin, Fpmax, EffectiveWidth, BearingLength);
            return EqFlexYieldBearingStripAverStress.Calc(stripStress, Fpmax);
        }
        internal double GetBearingStiffenedBendingAtStripCenter(BasePlateAxis DesignAxis,
                                                                double AverageStress,
                                                                double ColWidth,
                                                                double cantileverN)
        {
            switch (DesignAxis)
            {
                case BasePlateAxis.Major:
                    return EqFlexYBearMomBetStiffMajorAxis.Calc(AverageStress, ColWidth, cantileverN);
                case BasePlateAxis.Minor:
                    return EqFlexYBearMomBetStiffMinorAxis.Calc(AverageStress, ColWidth, cantileverN);
                default:
                    return 0;
            }
        }
        /// <summary>
        /// Works out one cantilever distance for the axis and uses it in two places: the moment at
        /// the stiffener and the moment at the strip centre. Both moments are taken as absolute
        /// values before being combined, so the sign of either one does not change the result.
        /// </summary>
        internal double GetBearingStiffenedBending(BasePlateAxis DesignAxis,
                                                                double BPWidth,
                                                                double ColWidth,
                                                                double AverageStress,
                                                                double EffectiveWidth)
        {
            double cantileverStiffened = this.GetCantileverStiffened(DesignAxis, BPWidth, ColWidth);
            double MomentAtCenter = EqFlexYBearMomentAtStiffener.Calc(AverageStress, cantileverStiffened);
            double MomentAtStrip = GetBearingStiffenedBendingAtStripCenter(DesignAxis, AverageStress, ColWidth, cantileverStiffened);
            return EqFlexYBearStiffenerStripBending.Calc(Math.Abs(MomentAtCenter), Math.Abs(MomentAtStrip));
        }
        internal double GetBendingAtBearingMaximumMoment(double MpCantileverM, double MpCantileverN) =>
            EqFlexYBearingMaximumBending.Calc(MpCantileverM, MpCantileverN);
        internal double GetTensionPlainBendingTriangularAnalysis(double MomentAtStrip, double EffectiveWidth) =>
            EqFlexYTensionPlainEffBending.Calc(MomentAtStrip, EffectiveWidth);
        internal double ColumnShearResultant(double Vx, double Vy) => EqShearResultantLoad.Calc(Vx, Vy);
        /// <summary>
        /// The nominal friction strength from fc and Ac is worked out first. The factored capacity
        /// is then built from Phi, the compressive load Cf and that nominal value.
        /// </summary>
        internal double BasePlateFrictionShearCapacity(double Cf, double fc, double Ac)
        {
            double Tfp = EqShearByFrictionNominalStrength.Calc(fc, Ac);
            return EqShearTransferByFrictionStrength.Calc(Phi, Cf, Tfp);
        }
        /// <summary>
        /// The effective width depends on the column shape. For shapes other than I, round HSS and
        /// rectangular HSS the equation receives a width of 0.
        /// </summary>
        internal double GetWeldLoad(double Tension, double DistAnchorToWeld, SectionShapes ColShape) =>
            EqColumnWeldMaximumLoad.Calc(Tension, GetColumnWeldEffectiveWidth(DistAnchorToWeld, ColShape));
        internal double GetElasticWeldShearUnitaryStress(double Vr, double LwShear) =>
            EqBasePlateWeldShearStress.Calc(Vr, LwShear);
        /// <summary>
        /// The parameters are taken as (fa, fb) and passed to the equation as (fb, fa). The
        /// combined-stress method below does the same, with fv last.
        /// </summary>
        internal double GetElasticUnitaryResultantAxialStress(double fa, double fb) => EqBasePlateWeldResAxialStress.Calc(fb, fa);
        internal double GetElasticUnitaryCombinedStress(double fa, double fb, double fv) => EqBasePlateWeldCombinedStress.Calc(fb, fa, fv);
        internal double GetElasticWeldAxialUnitaryStress(double Pr, double LwFlanges) => EqBasePlateWeldAxialStress.Calc(Pr, LwFlanges);
        internal double GetElasticWeldBendingUnitaryStress(double Mf, double ExtremeDistance, double WeldInertia) =>
            EqBasePlateWeldBendingStress.Calc(Mf, ExtremeDistance, WeldInertia);
        /// <summary>
        /// Both inertias are computed and only Ixx, about the axis parallel to the width B, is
        /// returned. k is used as the corner radius that shortens each side.
        /// </summary>
        internal double GetSectionRectHSSWeldsInertiaStrongAxis(double B, double D, double k)
        {
            GetSectionHSSWeldsInertias(B, D, k, out double Ixx, out double Iyy);
            return Ixx;
        }
        /// <summary>
        /// Uses the thin-ring formula π·r³ per unit weld throat with r = D/2. For example, D = 10
        /// gives π × 125 ≈ 392.7.
        /// </summary>
        internal double GetSectionRoundHSSWeldsInertia(double D)
        {
            return Math.PI * Math.Pow(D / 2, 3);
        }
        /// <summary>
        /// The argument order differs from the builder's, which takes (d, tw, bf, tf); the call
        /// reorders the values to match.
        /// </summary>
        internal double GetSectionI2CFlangesWeldsInertiaStrongAxis(double d, double bf, double tf, double tw)
        {
            GetSectionI2CFlangesWeldsInertias(d, tw, bf, tf, out double Ixx, out double Iyy);
            return Ixx;
        }
        internal double GetSectionI2CWeldsInertiaStrongAxis(double d, double bf, double tf, double tw)
        {
            GetSectionI2CWeldsInertias(d, tw, bf, tf, out double Ixx, out double Iyy);
            return Ixx;
        }
        internal double GetSectionIFlangesWeldsInertiaStrongAxis(double d, 
                                                      double bfTop, 
                                                      double bfBot)
        {
            GetSectionIFlangesWeldsInertias(d, bfTop, bfBot, out double Ixx, out double Iyy);
            return Ixx;
        }
        internal double GetSectionIWeldsInertiaStrongAxis(double d,
                                                      double tw,
                                                      double bfTop,
                                                      double bfBot,
                                                      double tfTop,
                                                      double tfBot,
                                                      double kTop,
                                                      double kBot,
                                                      double k1)
        {
            GetSectionIWeldsInertias(d, tw, bfTop, bfBot, tfTop, tfBot, kTop, kBot, k1, out double Ixx, out double Iyy);
            return Ixx;
        }
        internal double GetSectionCFlangesWeldsInertiaStrongAxis(double d,
                                                      double bfTop,
                                                      double bfBot)
        {
            GetSectionCFlangesWeldsInertias(d, bfTop, bfBot, out double Ixx, out double Iyy);
            return Ixx;
        }
        internal double GetSectionCWeldsInertiaStrongAxis(double d,
                                                      double tw,
                                                      double bfTop,
                                                      double bfBot,
                                                      double tfTop,
                                                      double tfBot,
                                                      double kTop,
                                                      double kBot,
                                                      double k1)
        {
            GetSectionCWeldsInertias(d, tw, bfTop, bfBot, tfTop, tfBot, kTop, kBot, k1, out double Ixx, out double Iyy);
            return Ixx;
        }

        /// <summary>
        /// Returns Iyy from the same HSS side-line layout, that is, the inertia about the axis
        /// along the depth D.
        /// </summary>
        internal double GetSectionRectHSSWeldsInertiaWeakAxis(double B, double D, double k)
        {
            GetSectionHSSWeldsInertias(B, D, k, out double Ixx, out double Iyy);
            return Iyy;
        }
        internal double GetSectionI2CWeldsInertiaWeakAxis(double d, double bf, double tf, double tw)
        {
            GetSectionI2CWeldsInertias(d, tw, bf, tf, out double Ixx, out double Iyy);
            return Iyy;
        }
        internal double GetSectionIWeldsInertiaWeakAxis(double d,
                                              double tw,
                                              double bfTop,
                                              double bfBot,
                                              double tfTop,
                                              double tfBot,
                                              double kTop,
                                              double kBot,
                                              double k1)
        {
            this.GetSectionIWeldsInertias(d, tw, bfTop, bfBot, tfTop, tfBot, kTop, kBot, k1, out double Ixx, out double Iyy);
            return Iyy;
        }
        internal double GetSectionCWeldsInertiaWeakAxis(double d,
                                              double tw,
                                              double bfTop,
                                              double bfBot,
                                              double tfTop,
                                              double tfBot,
                                              double kTop,
                                              double kBot,
                                              double k1)
        {
            GetSectionCWeldsInertias(d, tw, bfTop, bfBot, tfTop, tfBot, kTop, kBot, k1, out double Ixx, out double Iyy);
            return Iyy;
        }
        /// <summary>
        /// The embedded bearing area A1 comes from the lug depth and width and then goes, with Phic
        /// and Fc, to the bearing-limit equation.
        /// </summary>
        internal double GetShearLugConcreteBearingStrength(double Fc, double LugDepth, double LugWidth)
        {
            double A1 = EqShearLugEmbedmentArea.Calc(LugDepth, LugWidth);
            return EqShearLugRecBearingLimit.Calc(Phic, Fc, A1);
        }
        internal double GetShearLugConcreteShearStrength(double Fc, double Av) =>
            EqShearLugConcreteShearStrength.Calc(Phic, Fc, Av);
        internal double GetShearLugProjectedFailureArea(double ProjectedWidth, double ProjectedDepth, double LugDepth, double LugWidth) => 
            EqShearLugProjectedFailureArea.Calc(ProjectedWidth, ProjectedDepth, LugDepth, LugWidth);

        internal double GetShearLugEmbedmentDepth(double LugDepth, double GroutThickness) =>
            EqShearLugEmbedmentDepth.Calc(LugDepth, GroutThickness);
        internal double? GetShearLugFlexuralStrength(double Fy, double LugWidth, double LugThickness) =>
            EqShearLugFlexuralStrength.Calc(Phi, Fy, LugWidth, LugThickness);
        internal double GetShearLugCantileverMoment(double ShearLoad, double GroutThickness, double LugDepth) =>
            EqShearLugCantileverEndMoment.Calc(ShearLoad, GroutThickness, LugDepth);
        /// <summary>
        /// Works out the weld section value S from the lug thickness and weld size. The moment over
        /// S and LugWidth gives the flange-like weld force Fc, and the shear over LugWidth gives
        /// Fv. The result combines Fc and Fv.
        /// </summary>
        internal double GetShearLugWeldResultantLoad(double ShearLoad, double ShearLugMoment, double LugWidth, double LugThickness, double LugWeldSize)
        {
            double S = EqShearLugWeldVarS.Calc(LugThickness, LugWeldSize);
            // This Fc is a weld force from the lug moment, not concrete strength. It shares only
            // its name with the Fc parameters elsewhere in the class.
            double Fc = EqShearLugWeldFc.Calc(ShearLugMoment, S, LugWidth);
            double Fv = EqShearLugWeldFv.Calc(ShearLoad, LugWidth);
            return EqShearLugWeldResultantLoad.Calc(Fc, Fv);
        }
        internal double GetShearLugShearStrength(double Fy, double LugWidth, double LugThickness) =>
            EqShearLugShearStrength.Calc(Phi, Fy, LugWidth, LugThickness);
        /// <summary>
        /// A quarter inch, expressed in the global unit system's current length unit, so the value
        /// scales with whatever units are active.
        /// </summary>
        internal double GetMinimumEdgeDistance() => 0.25 * GlobalUnitSystem.Length.In;
        internal double BasePlateMinTransvDim(double b, double weldSize) => EqBasePlateMinimumTransDim.Calc(b, weldSize);
        internal double BasePlateMinLongDim(double d, double weldSize) => EqBasePlateMinimumLongDim.Calc(d, weldSize);
    }
}
