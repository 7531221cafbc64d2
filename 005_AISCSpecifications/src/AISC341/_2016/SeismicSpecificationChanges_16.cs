/*
 * Supplies the 2016 seismic rules by overriding members of the 2010 SeismicSpecificationChanges_10
 * base: description strings, end-plate and brace strength methods, width-to-thickness limit
 * selection, and two checks that return false. Most overrides forward their arguments to a static
 * Equations class and return its value, so that equation's logging runs as a side effect. The
 * limit methods pick an equation first by braced frame type and then by section shape. They throw
 * ArgumentException for any combination they do not list.
 */
using System;
using General.Core;

namespace AISCSpecifications.AISC341._2016
{
    /// <summary>
    /// Members not overridden here keep the behavior of the 2010 base class.
    /// </summary>
    public class SeismicSpecificationChanges_16 : AISC341._2010.SeismicSpecificationChanges_10, ISeismicSpecificationChanges
    {
        public override string Description { get { return "AISC 341-16"; } }

        public override string SeismicPrequalificationDescription { get { return "ANSI/AISC 358-16"; } }

        public override double PrequalificationsEEPMaxColumnDepth(double BeamDepth)
        {
            return Equations.EqPreqEEPMaxColumnDepth.Calc();
        }

        #region Links to specific equations for this Code
        public override double SeismicMfEEP(double Mpr, double Vp, double HingeLocationDistance)
        {
            // Forwards Mpr, Vp and HingeLocationDistance unchanged to
            // EqProbableMaximumMomentAtFaceColumnForEEP.
            return Equations.EqProbableMaximumMomentAtFaceColumnForEEP.Calc(Mpr, Vp, HingeLocationDistance);
        }

        public override double EEPShearYielding(double PhiEEPShearYielding, double Fy, double b, double tp)
        {
            return Equations.EqEEPlateShearYieldingSeismic.Calc(PhiEEPShearYielding, Fy, b, tp);
        }

        public override double EEPShearRupture(double PhiShearTensionRupture, double Fu, double An)
        {
            // Uses the overload without a TimesFactor, with An as the net area the caller
            // supplies.
            return Equations.EqEEPlateShearRuptureSeismic.Calc(PhiShearTensionRupture, Fu, An);
        }

        /// <summary>
        /// The nominal and available flexural methods are separate calls. EEPlateFlexuralYielding
        /// takes Mn as input rather than computing it, then applies the factor and divides by 1.11.
        /// </summary>
        public override double EEPlateFlexuralYieldingNominal(double Fy, double Yp, double Thickness)
        {
            return Equations.EqEEPlateFlexuralYieldingSeismicNominal.Calc(Fy, Yp, Thickness);
        }

        public override double EEPlateFlexuralYielding(double PhiEEPShearYielding, double Mn)
        {
            // The factor named PhiEEPShearYielding is passed as PhiOmega_d of the flexural
            // equation.
            return Equations.EqEEPlateFlexuralYieldingSeismic.Calc(PhiEEPShearYielding, Mn);
        }

        public override double EEPColumnFlexuralYieldingNominal(double Fy, double Yc, double tcf)
        {
            return Equations.EqEEPColumnFlexuralYieldingSeismicNominal.Calc(Fy, Yc, tcf);
        }

        public override double EEPColumnFlexuralYielding(double PhiEEPShearYielding, double Mn)
        {
            return Equations.EqEEPColumnFlexuralYieldingSeismic.Calc(PhiEEPShearYielding, Mn);
        }

        public override double EEPColumnFlangeThickness(double Mf, double Fy, double Yc, double PhiEEPShearYielding)
        {
            // This wrapper takes (Mf, Fy, Yc, Phi), but Calc expects (M_f, PhiOmega_d, F_yc, Y_c),
            // so the arguments are reordered here. Swapping Phi, Fy and Yc among themselves would
            // leave the number unchanged because they are multiplied together. However, the log
            // would then show the values under the wrong symbols.
            return Equations.EqEEPColumnFlangeMinThicknessSeismic.Calc(Mf, PhiEEPShearYielding, Fy, Yc);
        }

        /// <summary>
        /// I, C and I2C use the I-shape equation, HSS_RECT the rectangular HSS one, and HSS_CIRC
        /// and ROUND_BAR the circular one. Each equation takes E, Ry, Fy in that order, unlike this
        /// method's E, Fy, Ry.
        /// </summary>
        private double StiffenedCompressionElementHighlyDuctileLimit(SectionShapes sectionShapes,
            double materialE, double materialFy, double materialRy)
        {
            switch (sectionShapes)
            {
                case SectionShapes.I:
                case SectionShapes.C:
                case SectionShapes.I2C:
                    return Equations.EqStiffenedIShapeHighlyDuctileLimit.Calc(materialE, materialRy, materialFy);
                case SectionShapes.HSS_RECT:
                    return Equations.EqStiffenedHSSHighlyDuctileLimit.Calc(materialE, materialRy, materialFy);
                case SectionShapes.HSS_CIRC:
                case SectionShapes.ROUND_BAR:
                    return Equations.EqStiffenedHSSCircHighlyDuctileLimit.Calc(materialE, materialRy, materialFy);
                // T, L and T2L are not listed, so those shapes reach this throw and have no
                // stiffened limit.
                default: throw new ArgumentException("Section shape not allowed");
            }
        }

        /// <summary>
        /// Every listed shape shares one unstiffened equation, and any other SectionShapes value
        /// throws.
        /// </summary>
        private double UnstiffenedCompressionElementHighlyDuctileLimit(SectionShapes sectionShapes, double materialE, double materialFy, double materialRy)
        {
            switch (sectionShapes)
            {
                case SectionShapes.I:
                case SectionShapes.C:
                case SectionShapes.I2C:
                case SectionShapes.T:
                case SectionShapes.L:
                case SectionShapes.T2L:
                case SectionShapes.HSS_RECT:
                case SectionShapes.HSS_CIRC:
                case SectionShapes.ROUND_BAR:
                    return Equations.EqUnstiffenedHighlyDuctileLimit.Calc(materialE, materialRy, materialFy);
                default: throw new ArgumentException("Sections shape not allowed");
            }
        }

        /// <summary>
        /// Uses the same shape grouping as the highly ductile stiffened method, with the moderately
        /// ductile equations.
        /// </summary>
        private double StiffenedCompressionElementModeratelyDuctileLimit(SectionShapes sectionShapes, double materialE, double materialFy, double materialRy)
        {
            switch (sectionShapes)
            {
                case SectionShapes.I:
                case SectionShapes.C:
                case SectionShapes.I2C:
                    return Equations.EqStiffenedIShapeModeratelyDuctileLimit.Calc(materialE, materialRy, materialFy);
                case SectionShapes.HSS_RECT:
                    return Equations.EqStiffenedHSSModeratelyDuctileLimit.Calc(materialE, materialRy, materialFy);
                case SectionShapes.HSS_CIRC:
                case SectionShapes.ROUND_BAR:
                    return Equations.EqStiffenedHSSCircModeratelyDuctileLimit.Calc(materialE, materialRy, materialFy);
                default: throw new ArgumentException("Shape not allowed");
            }
        }

        private double UnstiffenedCompressionElementModeratelyDuctileLimit(SectionShapes sectionShapes, double materialE, double materialFy, double materialRy)
        {
            switch (sectionShapes)
            {
                case SectionShapes.I:
                case SectionShapes.C:
                case SectionShapes.I2C:
                case SectionShapes.T:
                case SectionShapes.L:
                case SectionShapes.T2L:
                case SectionShapes.HSS_RECT:
                case SectionShapes.HSS_CIRC:
                case SectionShapes.ROUND_BAR:
                    return Equations.EqUnstiffenedModeratelyDuctileLimit.Calc(materialE, materialRy, materialFy);
                default: throw new ArgumentException("Section shape not allowed");
            }
        }

        /// <summary>
        /// OCBF and EBF get the moderately ductile unstiffened limit and SCBF the highly ductile
        /// one. Any other frame type throws before the shape is examined.
        /// </summary>
        public override double SeismicallyCompactLimitRatio(BracedFrameType bracedFrameType, SectionShapes sectionShapes, double pu, double sectionArea,
           double materialE, double materialFy, double materialRy)
        {
            switch (bracedFrameType)
            {
                case BracedFrameType.OCBF:
                case BracedFrameType.EBF:
                    return UnstiffenedCompressionElementModeratelyDuctileLimit(sectionShapes, materialE, materialFy, materialRy);
                case BracedFrameType.SCBF:
                    return UnstiffenedCompressionElementHighlyDuctileLimit(sectionShapes, materialE, materialFy, materialRy);
                default: throw new ArgumentException("Braced frame type not allowed");
            }
        }

        /// <summary>
        /// Mirrors SeismicallyCompactLimitRatio for stiffened elements, so the same frame-type
        /// mapping and throws apply.
        /// </summary>
        public override double SeismicallyCompactStiffenedFactor(BracedFrameType bracedFrameType, SectionShapes sectionShapes, double pu,
            double sectionArea, double materialE, double materialFy, double phiFactor, double materialRy)
        {
            switch (bracedFrameType)
            {
                case BracedFrameType.OCBF:
                case BracedFrameType.EBF:
                    return StiffenedCompressionElementModeratelyDuctileLimit(sectionShapes, materialE, materialFy, materialRy);
                case BracedFrameType.SCBF:
                    return StiffenedCompressionElementHighlyDuctileLimit(sectionShapes, materialE, materialFy, materialRy);
                default: throw new ArgumentException("Braced frame type not allowed");
            }
        }

        public override double RequiredSCBFTensileStrength(double PhiTensionYielding, double Ry, double Fy, double GrossArea)
        {
            // Calls the overload without a TimesFactor, which logs with a factor of 1.
            return Equations.EqBraceRequiredSeismicSCBFTensileStrength.Calc(PhiTensionYielding, Ry, Fy, GrossArea);
        }
        #endregion Links to specific equations for this Code

        /// <summary>
        /// Returns false for this edition, overriding whatever the 2010 base returns.
        /// </summary>
        public override bool ConsiderFEMAProvisionsForFlangePlate()
        {
            return false;
        }

        /// <summary>
        /// Likewise returns false for this edition, in place of the base class result.
        /// </summary>
        public override bool ConsiderSupportThicknessCheckForColumnPanelZone()
        {
            return false;
        }
    }
}
