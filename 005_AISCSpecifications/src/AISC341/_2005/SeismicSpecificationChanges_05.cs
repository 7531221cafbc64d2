using AISCSpecifications.AISC341._2005.Equations;
using System;

namespace AISCSpecifications.AISC341._2005
{
    /// <summary>
    /// Edition-specific seismic rules for AISC 341-05 (prequalification: ANSI/AISC 358-05). Each member
    /// forwards to the 2005 Eq class of its clause, which also writes the step to the calculation log.
    /// </summary>
    public class SeismicSpecificationChanges_05 : ISeismicSpecificationChanges
    {
        #region Private Methods

        /// <summary>
        /// Table I-8-1 of 341-05: webs of I-shapes and channels take the h/tw limit of P-C-1, which depends on
        /// Ca = Pu / (phi Py) with Py = Fy Ag; rectangular HSS walls 0.64 sqrt(E/Fy); round HSS 0.044 E/Fy.
        /// </summary>
        private double StiffenedCompressionElementSeismicallyCompactLimit(SectionShapes sectionShapes, double pu, double sectionArea,
            double materialE, double materialFy, double phiFactor)
        {
            // Only I, C and I2C webs and the two HSS shapes are handled; any other shape, such as
            // T or L, reaches the default and throws.
            switch (sectionShapes)
            {
                case SectionShapes.I:
                case SectionShapes.C:
                case SectionShapes.I2C:
                    // Ca is Pu over phi*Fy*Ag. Example: pu = 100 kips, phiFactor = 0.9, Fy = 50
                    // ksi and area = 10 in² give 100/450 ≈ 0.222. A zero phiFactor, Fy or area
                    // makes Ca infinite or NaN.
                    double Ca = pu / (phiFactor * materialFy * sectionArea);
                    // Condition picks the branch from Ca, and the matching Calc receives the same
                    // Ca, E and Fy, so both calls must use one consistent Ca.
                    if (EqIStiffenedSeismicallyCompactLimit.Condition(Ca))
                        return EqIStiffenedSeismicallyCompactLimit.CalcTrue(Ca, materialE, materialFy);
                    return EqIStiffenedSeismicallyCompactLimit.CalcFalse(Ca, materialE, materialFy);
                case SectionShapes.HSS_RECT:
                    return EqHSSRectStiffenedSeismicallyCompactLimit.Calc(materialE, materialFy);
                case SectionShapes.HSS_CIRC:
                    return EqHSSSeismicallyCompactLimit.Calc(materialE, materialFy);
                default:
                    throw new ArgumentException("Section shape not allowed");
            }
        }

        /// <summary>
        /// Table I-8-1 of 341-05: flanges and legs (unstiffened elements) take 0.30 sqrt(E/Fy); same shapes as the later editions.
        /// </summary>
        private double UnstiffenedCompressionElementSeismicallyCompactLimit(SectionShapes sectionShapes, double materialE, double materialFy)
        {
            // This list is wider than the stiffened one: tees, angles, double angles, wide flanges
            // and mixed shapes also get the flange limit. HSS_RECT is not accepted here and
            // throws.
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
                // A single limit for every listed shape, depending only on E and Fy.
                return EqSeismicallyCompactLimit.Calc(materialE, materialFy);
            }
            throw new ArgumentException("Section shape not allowed");
        }
        #endregion

        #region ISeismicSpecificationChanges Members

        /// <summary>
        /// 341-05 13.2d / 14.2: braces of OCBF, SCBF and EBF all must be seismically compact (one limit).
        /// </summary>
        public double SeismicallyCompactLimitRatio(BracedFrameType bracedFrameType, SectionShapes sectionShapes, double pu, double sectionArea, double materialE, double materialFy, double materialRy)
        {
            // All three braced frame types share one unstiffened limit in this edition; any other
            // enum value throws.
            switch (bracedFrameType)
            {
                case BracedFrameType.OCBF:
                case BracedFrameType.SCBF:
                case BracedFrameType.EBF:
                    return UnstiffenedCompressionElementSeismicallyCompactLimit(sectionShapes, materialE, materialFy);
                default:
                    throw new ArgumentException("Braced frame type not allowed");
            }
        }

        public double SeismicallyCompactStiffenedFactor(BracedFrameType bracedFrameType, SectionShapes sectionShapes, double pu, double sectionArea, double materialE, double materialFy, double phiFactor, double materialRy)
        {
            switch (bracedFrameType)
            {
                case BracedFrameType.OCBF:
                case BracedFrameType.SCBF:
                case BracedFrameType.EBF:
                    // The frame type only gates the call; the stiffened limit itself is chosen by
                    // section shape.
                    return StiffenedCompressionElementSeismicallyCompactLimit(sectionShapes, pu, sectionArea, materialE, materialFy, phiFactor);
                default:
                    throw new ArgumentException("Braced frame type not allowed");
            }
        }

        /// <summary>
        /// 358-05 has no depth rule of its own in this library: the 358 Sect 6.5.2 limit of the later editions is used.
        /// </summary>
        public double PrequalificationsEEPMaxColumnDepth(double BeamDepth)
        {
            return AISC341._2010.Equations.EqPreqEEPMaxColumnDepth.Calc();
        }

        /// <summary>
        /// AISC 341-05 13.2a
        /// </summary>
        public double MaxBraceSCBFSlenderness(double E, double Fy)
        {
            // The returned slenderness limit depends only on E and Fy.
            return EqMaxBraceSCBFSlenderness.Calc(E, Fy);
        }

        public double RequiredOCBFTensileStrength(double PhiTensionYielding, double Ry, double Fy, double GrossArea)
        {
            return EqBraceRequiredSeismicOCBFTensileStrength.Calc(PhiTensionYielding, Ry, Fy, GrossArea);
        }

        public double RequiredSCBFTensileStrength(double PhiTensionYielding, double Ry, double Fy, double GrossArea)
        {
            return EqBraceRequiredSeismicSCBFTensileStrength.Calc(PhiTensionYielding, Ry, Fy, GrossArea);
        }

        /// <summary>
        /// 341-05: 1.1 Ry Pn; Fy and Ag are not used by this edition.
        /// </summary>
        public double SCBFRequiredCompressiveStrength(double PhiTensionYielding, double Ry, double Pn, double Fy, double Ag)
        {
            return EqBraceRequiredCompressiveStrength.Calc(PhiTensionYielding, Ry, Pn);
        }

        public double FyForCompression(double Ry, double Fy)
        {
            // Expected yield stress for compression, computed inline without a log entry: for
            // example, 1.1*50 ksi = 55 ksi.
            return Ry * Fy;
        }

        public double CVRCompressiveForceAtBrace(double Pn)
        {
            return EqBraceCVRRequiredCompressiveStrength.Calc(Pn);
        }

        public double PlasticModulusAtRBS(double Zxx, double RBSc, double tf, double d)
        {
            return EqPlasticSectionModulusAtCenterOfTheRBS.Calc(Zxx, RBSc, tf, d);
        }

        public double SeismicMpe(double Zb, double Ry, double Fy)
        {
            return EqPlasticBeamMomentMpe.Calc(Zb, Ry, Fy);
        }

        public double SeismicVp(double Mpr, double Lh, double Vg)
        {
            return EqSeismicVp.Calc(Mpr, Lh, Vg);
        }

        public double SeismicMfEEP(double Mpr, double Vp, double HingeLocationDistance)
        {
            return EqProbableMaximumMomentAtFaceColumnForEEP.Calc(Mpr, Vp, HingeLocationDistance);
        }

        public double EEPlateFlexuralYielding(double PhiEEPShearYielding, double Mn)
        {
            return EqEEPlateFlexuralYieldingSeismic.Calc(PhiEEPShearYielding, Mn);
        }

        public double EEPlateFlexuralYieldingNominal(double Fy, double Yp, double Thickness)
        {
            return EqEEPlateFlexuralYieldingSeismicNominal.Calc(Fy, Yp, Thickness);
        }

        public double EEPShearYielding(double PhiEEPShearYielding, double Fy, double b, double tp)
        {
            return EqEEPlateShearYieldingSeismic.Calc(PhiEEPShearYielding, Fy, b, tp);
        }

        public double EEPShearRupture(double PhiShearTensionRupture, double Fu, double An)
        {
            return EqEEPlateShearRuptureSeismic.Calc(PhiShearTensionRupture, Fu, An);
        }

        public double EEPColumnFlexuralYieldingNominal(double Fy, double Yc, double tcf)
        {
            return EqEEPColumnFlexuralYieldingSeismicNominal.Calc(Fy, Yc, tcf);
        }

        public double EEPColumnFlexuralYielding(double PhiEEPShearYielding, double Mn)
        {
            return EqEEPColumnFlexuralYieldingSeismic.Calc(PhiEEPShearYielding, Mn);
        }

        public double EEPColumnFlangeThickness(double Mf, double Fy, double Yc, double PhiEEPShearYielding)
        {
            // The equation takes its arguments in the order Mf, phi, Fy, Yc, which differs from
            // this method's parameter order; keep that mapping when editing.
            return EqEEPColumnFlangeMinThicknessSeismic.Calc(Mf, PhiEEPShearYielding, Fy, Yc);
        }

        /// <summary>
        /// AISC 358-05, Table 6.5 (4-bolt unstiffened)
        /// </summary>
        public double[,] ParametricLimitationsEEPFourBoltUnstiffened()
        {
            // A new eight-by-two array is built on every call, so a caller can change the returned
            // table without affecting later calls.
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
            // Same eight-by-two layout as the four-bolt unstiffened table, also rebuilt on every
            // call.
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
            // Same layout; unlike the two four-bolt tables, its fifth row holds nonzero values.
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

        public string Description
        {
            // Fixed edition label; SeismicPrequalificationDescription gives the matching 358
            // edition.
            get { return "AISC 341-05"; }
        }

        public string SeismicPrequalificationDescription
        {
            get { return "ANSI/AISC 358-05"; }
        }

        /// <summary>
        /// AISC 341-05 D2.4a(2): the free-edge buckling check of this edition applies.
        /// </summary>
        public bool MaxFreeEdgeBucklingCheckApply()
        {
            // Constant for this edition; no input changes the answer.
            return true;
        }

        public bool ConsiderFEMAProvisionsForFlangePlate()
        {
            // Also a constant true under 341-05.
            return true;
        }

        public bool ConsiderSupportThicknessCheckForColumnPanelZone()
        {
            // Also a constant true under 341-05.
            return true;
        }
        #endregion
    }
}
