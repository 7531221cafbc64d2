/*
 * Supplies the AISC 341-10 answers for ISeismicSpecificationChanges. It picks width-to-thickness
 * limits by braced frame type and section shape, passes each required-strength, moment and plate
 * check to the matching static Eq class, and returns fixed tables, labels and flags. The class
 * holds no fields, so every result comes from the arguments alone and calls may run in any order.
 * The limit methods route in two steps, frame type first and then shape, and throw
 * ArgumentException at either step when a value has no case. Many members are virtual, so a
 * derived specification can replace single answers.
 */
using AISCSpecifications.AISC341._2010.Equations;
using ConnectionDesignFramework.Design;
using System;
using MathExtensions;

namespace AISCSpecifications.AISC341._2010
{
    /// <summary>
    /// Instances hold no state, so one instance can be shared across checks.
    /// </summary>
    public class SeismicSpecificationChanges_10 : ISeismicSpecificationChanges
    {
        #region Private Methods

        /// <summary>
        /// Stiffened limit for highly ductile members: I, C and I2C share the I-shape equation,
        /// rectangular and circular HSS each have their own, and any other shape throws.
        /// </summary>
        private double StiffenedCompressionElementHighlyDuctileLimit(SectionShapes sectionShapes, double materialE, double materialFy)
        {
            switch (sectionShapes)
            {
                case SectionShapes.I:
                case SectionShapes.C:
                case SectionShapes.I2C:
                    return EqStiffenedIShapeHighlyDuctileLimit.Calc(materialE, materialFy);
                case SectionShapes.HSS_RECT:
                    return EqStiffenedHSSHighlyDuctileLimit.Calc(materialE, materialFy);
                case SectionShapes.HSS_CIRC:
                    return EqStiffenedHSSCircHighlyDuctileLimit.Calc(materialE, materialFy);
                default:
                    throw new ArgumentException("Section shape not allowed");
            }
        }

        /// <summary>
        /// Table D1.1: flanges of I-shapes, channels and tees and legs of angles are the
        /// unstiffened elements; the shapes listed take the one limit and all others throw.
        /// </summary>
        private double UnstiffenedCompressionElementHighlyDuctileLimit(SectionShapes sectionShapes, double materialE, double materialFy)
        {
            // HSS_CIRC is in this list while HSS_RECT is not, so a rectangular HSS reaching this
            // method throws.
            if (sectionShapes == SectionShapes.HSS_CIRC ||
                sectionShapes == SectionShapes.I ||
                sectionShapes == SectionShapes.C ||
                sectionShapes == SectionShapes.I2C ||
                sectionShapes == SectionShapes.T ||
                sectionShapes == SectionShapes.L ||
                sectionShapes == SectionShapes.T2L ||
                sectionShapes == SectionShapes.Angle2Reversed ||
                sectionShapes == SectionShapes.WideFlangeShape ||
                sectionShapes == SectionShapes.MixedShape)
            {
                return EqUnstiffenedHighlyDuctileLimit.Calc(materialE, materialFy);
            }
            else
            {
                throw new ArgumentException("Sections shape not allowed");
            }
        }

        /// <summary>
        /// Moderately ductile counterpart of the stiffened lookup, with the same shape grouping and
        /// the same exception for other shapes.
        /// </summary>
        private double StiffenedCompressionElementModeratelyDuctileLimit(SectionShapes sectionShapes, double materialE, double materialFy)
        {
            switch (sectionShapes)
            {
                case SectionShapes.I:
                case SectionShapes.C:
                case SectionShapes.I2C:
                    return EqStiffenedIShapeModeratelyDuctileLimit.Calc(materialE, materialFy);
                case SectionShapes.HSS_RECT:
                    return EqStiffenedHSSModeratelyDuctileLimit.Calc(materialE, materialFy);
                case SectionShapes.HSS_CIRC:
                    return EqStiffenedHSSCircModeratelyDuctileLimit.Calc(materialE, materialFy);
                default:
                    throw new ArgumentException("Shape not allowed");
            }
        }

        /// <summary>
        /// Moderately ductile counterpart of the unstiffened lookup; the accepted shapes match the
        /// highly ductile list exactly, and only the equation differs.
        /// </summary>
        private double UnstiffenedCompressionElementModeratelyDuctileLimit(SectionShapes sectionShapes, double materialE, double materialFy)
        {
            if (sectionShapes == SectionShapes.HSS_CIRC ||
                sectionShapes == SectionShapes.I ||
                sectionShapes == SectionShapes.C ||
                sectionShapes == SectionShapes.I2C ||
                sectionShapes == SectionShapes.T ||
                sectionShapes == SectionShapes.L ||
                sectionShapes == SectionShapes.T2L ||
                sectionShapes == SectionShapes.Angle2Reversed ||
                sectionShapes == SectionShapes.WideFlangeShape ||
                sectionShapes == SectionShapes.MixedShape)
            {
                return EqUnstiffenedModeratelyDuctileLimit.Calc(materialE, materialFy);
            }
            else
            {
                throw new ArgumentException("Section shape not allowed");
            }
        }
        #endregion

        #region ISeismicSpecificationChanges Members

        /// <summary>
        /// OCBF and EBF get the moderately ductile unstiffened limit and SCBF the highly ductile
        /// one. Any other frame type throws here, and an unlisted shape throws inside the helper.
        /// </summary>
        public virtual double SeismicallyCompactLimitRatio(BracedFrameType bracedFrameType, SectionShapes sectionShapes, double pu, double sectionArea, double materialE, double materialFy, double materialRy)
        {
            switch (bracedFrameType)
            {
                case BracedFrameType.OCBF:
                case BracedFrameType.EBF:
                    return UnstiffenedCompressionElementModeratelyDuctileLimit(sectionShapes, materialE, materialFy);
                case BracedFrameType.SCBF:
                    return UnstiffenedCompressionElementHighlyDuctileLimit(sectionShapes, materialE, materialFy);
                default:
                    throw new ArgumentException("Braced frame type not allowed");
            }
        }

        /// <summary>
        /// Same frame-type routing as SeismicallyCompactLimitRatio but to the stiffened limits, so
        /// a T or L section throws here even though the unstiffened lookup accepts it.
        /// </summary>
        public virtual double SeismicallyCompactStiffenedFactor(BracedFrameType bracedFrameType, SectionShapes sectionShapes, double pu, double sectionArea, double materialE, double materialFy, double phiFactor, double materialRy)
        {
            switch (bracedFrameType)
            {
                case BracedFrameType.OCBF:
                case BracedFrameType.EBF:
                    return StiffenedCompressionElementModeratelyDuctileLimit(sectionShapes, materialE, materialFy);
                case BracedFrameType.SCBF:
                    return StiffenedCompressionElementHighlyDuctileLimit(sectionShapes, materialE, materialFy);
                default:
                    throw new ArgumentException("Braced frame type not allowed");
            }
        }

        public virtual double PrequalificationsEEPMaxColumnDepth(double BeamDepth)
        {
            return EqPreqEEPMaxColumnDepth.Calc();
        }

        /// <summary>
        /// AISC 341-10 F2.2b
        /// </summary>
        public double MaxBraceSCBFSlenderness(double E, double Fy)
        {
            return EqMaxBraceSCBFSlenderness.Calc();
        }

        /// <summary>
        /// AISC 341-10 F2.4b
        /// </summary>
        public double RequiredOCBFTensileStrength(double PhiTensionYielding, double Ry, double Fy, double GrossArea)
        {
            // Returns PhiTensionYielding * Ry * Fy * GrossArea, e.g. 0.9 * 1.1 * 50 * 10 = 495.
            // The overload without a separate factor is used, so the logger receives a factor of
            // 1.
            return EqBraceRequiredSeismicOCBFTensileStrength.Calc(PhiTensionYielding, Ry, Fy, GrossArea);
        }

        /// <summary>
        /// AISC 341-10 F2.6b
        /// </summary>
        public virtual double RequiredSCBFTensileStrength(double PhiTensionYielding, double Ry, double Fy, double GrossArea)
        {
            // Same product as the OCBF method, but logged through the SCBF equation class under
            // its own section label.
            return EqBraceRequiredSeismicSCBFTensileStrength.Calc(PhiTensionYielding, Ry, Fy, GrossArea);
        }

        /// <summary>
        /// AISC 341-10 F2.6c
        /// </summary>
        public double SCBFRequiredCompressiveStrength(double PhiTensionYielding, double Ry, double Pn, double Fy, double Ag)
        {
            // The arguments are reordered because Calc takes Fy and Ag before Pn. The result is
            // the smaller of Phi*Ry*Fy*Ag and Phi*1.14*Pn, e.g. Phi 1, Ry 1.4, Fy 46, Ag 10 and Pn
            // 400 give Min(644, 456) = 456.
            return EqBraceRequiredCompressiveStrength.Calc(PhiTensionYielding, Ry, Fy, Ag, Pn);
        }

        public double FyForCompression(double Ry, double Fy)
        {
            // Expected yield stress used in place of Fy for compression, e.g. Ry 1.4 and Fy 46
            // give 64.4.
            return Ry * Fy;
        }

        /// <summary>
        /// AISC 341-10 F2.4b
        /// </summary>
        public double CVRCompressiveForceAtBrace(double Pn)
        {
            // Returns 0.3 * Pn with no extra factor, e.g. Pn 400 gives 120.
            return EqBraceCVRRequiredCompressiveStrength.Calc(Pn);
        }

        /// <summary>
        /// AISC 341-10 E3.4/E3.6a
        /// </summary>
        public double PlasticModulusAtRBS(double Zxx, double RBSc, double tf, double d)
        {
            // The arguments pass through to the RBS plastic modulus equation in the same order.
            return EqPlasticSectionModulusAtCenterOfTheRBS.Calc(Zxx, RBSc, tf, d);
        }

        /// <summary>
        /// AISC 341-10 E3.6a
        /// </summary>
        public double SeismicMpe(double Zb, double Ry, double Fy)
        {
            return EqPlasticBeamMomentMpe.Calc(Zb, Ry, Fy);
        }

        /// <summary>
        /// AISC 341-10 E3.6a
        /// </summary>
        public double SeismicVp(double Mpr, double Lh, double Vg)
        {
            return EqSeismicVp.Calc(Mpr, Lh, Vg);
        }

        /// <summary>
        /// AISC 341-10 E3.6c
        /// </summary>
        public virtual double SeismicMfEEP(double Mpr, double Vp, double HingeLocationDistance)
        {
            // Mpr, Vp and the hinge distance pass straight through, and the moment at the column
            // face comes from EqProbableMaximumMomentAtFaceColumnForEEP.
            return EqProbableMaximumMomentAtFaceColumnForEEP.Calc(Mpr, Vp, HingeLocationDistance);
        }

        /// <summary>
        /// AISC 341-10 E3.6d(7)
        /// </summary>
        public virtual double EEPlateFlexuralYielding(double PhiEEPShearYielding, double Mn)
        {
            return EqEEPlateFlexuralYieldingSeismic.Calc(PhiEEPShearYielding, Mn);
        }

        /// <summary>
        /// AISC 358-10, Table 6.2 (Exp. Stewardship)
        /// </summary>
        public virtual double EEPlateFlexuralYieldingNominal(double Fy, double Yp, double Thickness)
        {
            return EqEEPlateFlexuralYieldingSeismicNominal.Calc(Fy, Yp, Thickness);
        }

        /// <summary>
        /// AISC 341-10 E3.6e(1)
        /// </summary>
        public virtual double EEPShearYielding(double PhiEEPShearYielding, double Fy, double b, double tp)
        {
            // Phi, Fy, b and tp pass to the plate shear yielding equation in the same order.
            return EqEEPlateShearYieldingSeismic.Calc(PhiEEPShearYielding, Fy, b, tp);
        }

        /// <summary>
        /// AISC 341-10 E3.6e(2)
        /// </summary>
        public virtual double EEPShearRupture(double PhiShearTensionRupture, double Fu, double An)
        {
            return EqEEPlateShearRuptureSeismic.Calc(PhiShearTensionRupture, Fu, An);
        }

        /// <summary>
        /// AISC 358-10, Table 6.2 (Exp. Stewardship)
        /// </summary>
        public virtual double EEPColumnFlexuralYieldingNominal(double Fy, double Yc, double tcf)
        {
            return EqEEPColumnFlexuralYieldingSeismicNominal.Calc(Fy, Yc, tcf);
        }

        /// <summary>
        /// AISC 341-10 E3.6e(2)
        /// </summary>
        public virtual double EEPColumnFlexuralYielding(double PhiEEPShearYielding, double Mn)
        {
            return EqEEPColumnFlexuralYieldingSeismic.Calc(PhiEEPShearYielding, Mn);
        }

        /// <summary>
        /// AISC 341-10 E3.6e(3)
        /// </summary>
        public virtual double EEPColumnFlangeThickness(double Mf, double Fy, double Yc, double PhiEEPShearYielding)
        {
            // Calc takes the phi factor second, ahead of Fy and Yc, so the arguments are reordered
            // here; swapping them would silently change the required thickness.
            return EqEEPColumnFlangeMinThicknessSeismic.Calc(Mf, PhiEEPShearYielding, Fy, Yc);
        }

        /// <summary>
        /// AISC 358-05, Table 6.5 (4-bolt unstiffened)
        /// </summary>
        public double[,] ParametricLimitationsEEPFourBoltUnstiffened()
        {
            // A new 8-by-2 array is built on each call, so a caller may change its copy without
            // affecting later calls. The three tables share this 8-by-2 layout, so row positions
            // line up across them.
            return new double[,]
            {
                {2.25,0.5},
                {10.75,7.0},
                {6.0,4.0},   
                {4.5,1.5}, 
                {0.0,0.0},  
                {55.0,13.75},
                {0.75,0.375},
                {9.25,6.0}  
            };
        }

        /// <summary>
        /// AISC 358-05, Table 6.5 (4-bolt stiffened)
        /// </summary>
        public double[,] ParametricLimitationsEEPFourBoltStiffened()
        {
            return new double[,]
            {
                {1.5,0.5},
                {10.75,7.0},
                {6.0,3.25},
                {5.5,1.75},
                {0.0,0.0},
                {24.0,13.75},
                {0.75,0.375},
                {9.0,6.0}
            };
        }

        /// <summary>
        /// AISC 358-05, Table 6.5 (8-bolt stiffened)
        /// </summary>
        public double[,] ParametricLimitationsEEPEightBoltStiffened()
        {
            // Unlike the two four-bolt tables, this one has non-zero values in its fifth row.
            return new double[,]
            {
                {2.5,0.75},
                {15.0,9.0},
                {6.0,5.0},
                {2.0,1.625},
                {3.75,3.5},
                {36.0,18.0},
                {1.0,0.5625},
                {12.25,7.5}
            };
        }

        /// <summary>
        /// Fixed edition label; it is virtual, so a derived specification can report another.
        /// </summary>
        public virtual string Description
        {
            get { return "AISC 341-10"; }
        }

        public virtual string SeismicPrequalificationDescription
        {
            get { return "ANSI/AISC 358-10"; }
        }

        /// <summary>
        /// AISC 341-05 D2.4a(2)
        /// </summary>
        public bool MaxFreeEdgeBucklingCheckApply()
        {
            // Fixed at false and, unlike the flags below, not virtual.
            return false;
        }

        public virtual bool ConsiderFEMAProvisionsForFlangePlate()
        {
            // Both flags return true here and are virtual, so a derived specification can switch
            // either check off.
            return true;
        }
        public virtual bool ConsiderSupportThicknessCheckForColumnPanelZone()
        {
            return true;
        }
        #endregion
    }
}
