namespace ASConnectionDesign.AS4100_1998.DesignCode
{
    using ASConnectionDesign.AS4100_1998.Equations;
    using MathExtensions;
    using System;

    /// <summary>
    /// Provides methods to calculate parameters and verify compliance with the AS 4100 1998 design code.
    /// </summary>
    /// <seealso cref="DesignCodeAS" />
    public partial class DesignCodeAS
    {
        /// <summary>
        /// Enum for section class.
        /// </summary>
        enum SectionClass
        {
            /// <summary>
            /// Compact section class.
            /// </summary>
            Compact = 1,
            /// <summary>
            /// Non-compact section class.
            /// </summary>
            NonCompact = 2,
            /// <summary>
            /// Slender section class.
            /// </summary>
            Slender = 3
        }

        /// <summary>
        /// Gets the section modulus Rectangular Hollow Section (RHS).
        /// </summary>
        /// <param name="d">The Depth.</param>
        /// <param name="b">The Width.</param>
        /// <param name="t">The Thickness.</param>
        /// <param name="fy">The Yield Stress.</param>
        /// <param name="ElasticSectionModulus">The Elastic Section Modulus.</param>
        /// <param name="PlasticSectionModulus">The Plastic Section Modulus.</param>
        /// <returns>Section Modulus Rectangular Hollow Section (RHS).</returns>
        public double EffectiveSectionModulusRHS(double d, double b, double t, double fy, double ElasticSectionModulus, double PlasticSectionModulus)
        {
            double lambdas;
            double lambdasp;
            double lambdasy;
            double lambdase;
            // The governing slenderness and its plasticity, yield and deformation limits come back
            // from the flange or web, whichever gives the worse class; the deformation limit is
            // not used for RHS.
            SectionClass SectionClass = GetSectionClass(d, b, t, fy, out lambdas, out lambdasp, out lambdasy, out lambdase);
            // Compact capacity is capped at 1.5 times the elastic modulus, so a plastic modulus
            // above that cap is never used.
            double Ze = Math.Min(PlasticSectionModulus, 1.5 * ElasticSectionModulus);
            switch (SectionClass)
            {
                case SectionClass.Compact:
                    return Ze;
                case SectionClass.NonCompact:
                    // Linear interpolation between Ze at the plasticity limit and the elastic
                    // modulus at the yield limit; for example lambdas 37.5 with limits 30 and 45
                    // gives the midpoint of the two moduli.
                    return ElasticSectionModulus + (lambdasy - lambdas) / (lambdasy - lambdasp) * (Ze - ElasticSectionModulus);
                case SectionClass.Slender:
                    // Slender capacity falls with the square of the slenderness ratio; lambdas 90
                    // against a yield limit of 45 gives a quarter of the elastic modulus.
                    return ElasticSectionModulus * Math.Pow(lambdasy / lambdas, 2);
                default:
                    // Unreachable while GetSectionClass only returns the three defined classes.
                    throw new ArgumentException();
            }
        }

        /// <summary>
        /// Gets s the section modulus Circular Hollow Section (CHS).
        /// </summary>
        /// <param name="d">The Diameter.</param>
        /// <param name="t">The Thickness.</param>
        /// <param name="fy">The Yield Stress.</param>
        /// <param name="S">The Initial Elastic Section Modulus.</param>
        /// <param name="Z">The Plastic Section Modulus.</param>
        /// <returns>Section Modulus Circular Hollow Section (CHS).</returns>
        public double EffectiveSectionModulusCHS(double d, double t, double fy, double S, double Z)
        {
            double lambdas;
            double lambdasp;
            double lambdasy;
            double lambdase;
            // Here S is passed as the first argument of the cap and Z is the one scaled by 1.5,
            // the reverse of the RHS order.
            SectionClass SectionClass = GetSectionClass(d, t, fy, out lambdas, out lambdasp, out lambdasy, out lambdase);
            double Ze = Math.Min(S, 1.5 * Z);
            switch (SectionClass)
            {
                case SectionClass.Compact:
                    return Ze;
                case SectionClass.NonCompact:
                    // Linear interpolation between Ze at the plasticity limit and Z at the yield
                    // limit.
                    return Z + (lambdasy - lambdas) / (lambdasy - lambdasp) * (Ze - Z);
                case SectionClass.Slender:
                    // The smaller of the two expressions governs; with lambdas 240 the ratio is
                    // 0.5, giving Z times about 0.707 against Z times 1.0, so the square-root term
                    // governs.
                    return Math.Min(Z * Math.Sqrt(lambdase / lambdas), Z * Math.Pow(2 * lambdase / lambdas, 2));
                default:
                    throw new ArgumentException();
            }
        }

        /// <summary>
        /// Gets the section class.
        /// </summary>
        /// <param name="d">The Depth.</param>
        /// <param name="b">The Width.</param>
        /// <param name="t">The Thickness.</param>
        /// <param name="fy">The Yield Stress.</param>
        /// <param name="lambdas">The Slenderness.</param>
        /// <param name="lambdasp">The Lambdasp.</param>
        /// <param name="lambdasy">The Lambdasy.</param>
        /// <param name="lambdase">The Lambdase.</param>
        /// <returns>Section class.</returns>
        private SectionClass GetSectionClass(double d, double b, double t, double fy, out double lambdas, out double lambdasp, out double lambdasy, out double lambdase)
        {
            // Fixed flange and web slenderness limits: plasticity, yield and deformation in that
            // order.
            double lambdaep_fla = 30;
            double lambdaey_fla = 45;
            double lambdaed_fla = 90;
            double lambdaep_web = 82;
            double lambdaey_web = 115;
            double lambdaed_web = 115;

            // Clear flat widths are taken by removing two wall thicknesses from the outside
            // dimensions.
            double b_f = b - 2 * t;
            double d_w = d - 2 * t;

            double lambda_fla = GetLambdae(b_f, t, fy);
            double lambda_web = GetLambdae(d_w, t, fy);

            SectionClass SectionClass_fla = GetSegmentClass(lambda_fla, fy, lambdaep_fla, lambdaey_fla, lambdaed_fla);
            SectionClass SectionClass_web = GetSegmentClass(lambda_web, fy, lambdaep_web, lambdaey_web, lambdaed_web);

            // The element with the higher (worse) class governs; on a tie the web's limits are
            // reported.
            if (SectionClass_fla > SectionClass_web)
            {
                lambdas = lambda_fla;
                lambdasp = lambdaep_fla;
                lambdasy = lambdaey_fla;
                lambdase = lambdaed_fla;
                return SectionClass_fla;
            }
            else
            {
                lambdas = lambda_web;
                lambdasp = lambdaep_web;
                lambdasy = lambdaey_web;
                lambdase = lambdaed_web;
                return SectionClass_web;
            }
        }

        /// <summary>
        /// Gets the section class.
        /// </summary>
        /// <param name="d">he Diameter.</param>
        /// <param name="t">The Thickness.</param>
        /// <param name="fy">The Yield Stress.</param>
        /// <param name="lambdas">The Slenderness.</param>
        /// <param name="lambdasp">The Lambdasp.</param>
        /// <param name="lambdasy">The Lambdasy.</param>
        /// <param name="lambdase">The Lambdase.</param>
        /// <returns>Section class.</returns>
        private SectionClass GetSectionClass(double d, double t, double fy, out double lambdas, out double lambdasp, out double lambdasy, out double lambdase)
        {
            // CHS uses a single plasticity limit of 50 and equal yield and deformation limits of
            // 120.
            lambdasp = 50;
            lambdasy = 120;
            lambdase = 120;

            lambdas = GetLambdaeForCHS(d, t, fy);

            // The fy argument is passed on but not used by the segment classification.
            return GetSegmentClass(lambdas, fy, lambdasp, lambdasy, lambdase);
        }

        /// <summary>
        /// Gets the segment class.
        /// </summary>
        /// <param name="lambda">The Slenderness.</param>
        /// <param name="fy">The Yield Stress.</param>
        /// <param name="lambdaep">The Lambdaep.</param>
        /// <param name="lambdaey">The Lambdaey.</param>
        /// <param name="lambdaed">The Lambdaed.</param>
        /// <returns>Segment class.</returns>
        private SectionClass GetSegmentClass(double lambda, double fy, double lambdaep, double lambdaey, double lambdaed)
        {
            // MathEx.ZERO is added as a tolerance so a slenderness equal to a limit, within
            // rounding, falls in the lower class.
            if (lambda < lambdaep + MathEx.ZERO)
            {
                return SectionClass.Compact;
            }
            else if (lambda > lambdaep && lambda < lambdaey + MathEx.ZERO)
            {
                // A slenderness within tolerance above lambdaep but not strictly greater than it
                // fails both tests and is classed Slender.
                return SectionClass.NonCompact;
            }
            else
            {
                return SectionClass.Slender;
            }
        }

        /// <summary>
        /// Gets the Design Shear Capacity of the Member: Vv.
        /// </summary>
        /// <param name="hasStiffener">Indicates if the member has a stiffener.</param>
        /// <param name="phiVv">The value PhiVv.</param>
        /// <returns>Design Shear Capacity of the Member: Vv.</returns>
        public double MemberDesignShearCapacity(bool hasStiffener, double phiVv)
        {
            // A stiffened member uses a separate capacity equation from an unstiffened one.
            if (hasStiffener)
            {
                return EqShearMemberDesignCapacitySti.Calc(phiVv);
            }
            return EqShearMemberDesignCapacityUns.Calc(phiVv);
        }

        /// <summary>
        /// Gets design shear capacity for Rectangular Hollow Section (RHS).
        /// </summary>
        /// <param name="Vu">Applied ultimate factored in-plane shear force.</param>
        /// <param name="fvmfva">The ratio of the design shear stress at the mid-height (fvm) of the web to that at its top (fva).</param>
        /// <returns>Shear capacity for Rectangular Hollow Section (RHS).</returns>
        public double MemberShearCapacityRHS(double Vu, double fvmfva)
        {
            return EqShearMemberCapacityRHS.Calc(this.PhiShear, Vu, fvmfva);
        }

        /// <summary>
        /// Gets design shear capacity for Circular Hollow Section (CHS).
        /// </summary>
        /// <param name="fy">The yield stress.</param>
        /// <param name="Ag">The gross cross sectional area.</param>
        /// <returns>Shear capacity for Circular Hollow Section (CHS).</returns>
        public double MemberShearCapacityCHS(double fy, double Ag)
        {
            // The hollow-section capacity factor depends on the yield stress, so it is computed
            // per call from fy.
            return EqShearMemberCapacityCHS.Calc(this.PhiShear, PhiMHSS(fy), fy, Ag);
        }

        /// <summary>
        /// Gets the ratio between web depth and thicknees.
        /// </summary>
        /// <param name="b">The beam width.</param>
        /// <param name="d">The beam depth.</param>
        /// <returns>Ratio between web depth and thicknees.</returns>
        public double ShearStressRatio(double b, double d)
        {
            return EqWebShearStressRatio.Calc(b, d);
        }

        /// <summary>
        /// Calculates the shear capacity of the web.
        /// </summary>
        /// <param name="d">The beam depth.</param>
        /// <param name="t">Flange thickness.</param>
        /// <param name="fy">The yield stress.</param>
        /// <returns>Shear capacity of the web.</returns>
        public double ShearWebCapacity(double d, double t, double fy)
        {
            // The gross web area is formed from thickness and depth before the capacity equation
            // is applied.
            double Awg = EqWebGrossArea.Calc(t, d);
            return EqShearWebCapacity.Calc(PhiMHSS(fy), fy, Awg);
        }

        /// <summary>
        /// Gets alpha90.
        /// </summary>
        /// <param name="h">Width Transverse Plate.</param>
        /// <param name="b">Width Transverse Plate.</param>
        /// <param name="t">Width Transverse Plate.</param>
        /// <returns>Alpha90.</returns>
        public double Alpha_90(double h, double b, double t)
        {
            // Table of alpha values indexed by b/t from 5 to 45 in steps of 5 and h/b in five
            // rows; hbd_ is the b/t spacing and hdd_ the h/b row spacing used for interpolation.
            double[] bt_ = new double[] { 5.0, 10.0, 15.0, 20.0, 25.0, 30.0, 35.0, 40.0, 45.0 };
            double[] hb_ = new double[] { 0.5, 0.6666666666666666, 1.0, 1.5, 2.0 };
            double[,] alpha_ = new double[,] { { 1.0, 0.9, 0.72, 0.615, 0.55, 0.505, 0.47, 0.445, 0.425 }, { 1.0, 0.87, 0.7, 0.615, 0.555, 0.515, 0.485, 0.465, 0.445 }, { 1.0, 0.85, 0.715, 0.633, 0.587, 0.552, 0.528, 0.508, 0.49 }, { 1.0, 0.857, 0.74, 0.677, 0.637, 0.61, 0.59, 0.573, 0.562 }, { 1.0, 0.868, 0.773, 0.717, 0.683, 0.659, 0.641, 0.628, 0.616 } };
            double hbd_ = 5.0;
            double bt = b / t;
            double hb = h / b;
            // Row index for b/t: rounding 0.2 * b/t gives the nearest multiple of 5, so b/t 12
            // gives index 1 (value 10); values below 2.5 fall outside the table, and near 45 and
            // above the last interval is used.
            int nbt_ = Math.Min(System.Convert.ToInt32(Math.Round(0.2 * bt)) - 1, bt_.Length - 2);
            int nbt1_ = nbt_ + 1;
            // Row index for h/b is the last row not above h/b, kept within the table so that
            // nhb1_ is always the next row.
            int nhb_ = Math.Min(Math.Max(0, Array.FindLastIndex(hb_, v => v <= hb + MathEx.ZERO)), hb_.Length - 2);
            int nhb1_ = nhb_ + 1;
            double hdd_ = hb_[nhb1_] - hb_[nhb_];
            double db1 = bt - bt_[nbt_];
            double dh1 = hb - hb_[nhb_];
            double b1_ = (alpha_[nhb_, nbt1_] - alpha_[nhb_, nbt_]) / hbd_;
            double b2_ = (alpha_[nhb1_, nbt1_] - alpha_[nhb1_, nbt_]) / hbd_;
            double a1_ = alpha_[nhb_, nbt_] + (b1_ * db1);
            double a2_ = alpha_[nhb1_, nbt_] + (b2_ * db1);
            // First estimate: interpolate along b/t on two rows, then across h/b between them.
            double a3_ = a1_ + (((a2_ - a1_) / hdd_) * dh1);
            double ch2_ = (alpha_[nhb1_, nbt_] - alpha_[nhb_, nbt_]) / hdd_;
            double ch3_ = (alpha_[nhb1_, nbt1_] - alpha_[nhb_, nbt1_]) / hdd_;
            double ab2_ = alpha_[nhb_, nbt_] + (ch2_ * dh1);
            double ab3_ = alpha_[nhb_, nbt1_] + (ch3_ * dh1);
            // Second estimate: interpolate across h/b first, then along b/t; the result is the
            // mean of both estimates.
            double a1_3_ = ab2_ + (((ab3_ - ab2_) / hbd_) * db1);
            return 0.5 * (a3_ + a1_3_);
        }

        /// <summary>
        /// Gets the HSS Mitred Knee beam minimum width.
        /// </summary>
        /// <param name="b">Beam Width.</param>
        /// <returns>HSS Mitred Knee beam minimum width.</returns>
        public double HSSMitredKneeBeamMinimumWidth(double b)
        {
            return EqBeamMinWidth.Calc(b);
        }

        /// <summary>
        /// Gets the HSS Mitred Knee beam maximum width.
        /// </summary>
        /// <param name="b">Beam Width.</param>
        /// <returns>HSS Mitred Knee beam maximum width.</returns>
        public double HSSMitredKneeBeamMaximumWidth(double b)
        {
            return EqBeamMaxWidth.Calc(b);
        }

        /// <summary>
        /// Gets the yield stress limit.
        /// </summary>
        /// <returns>Yield stress limit.</returns>
        public double HSSKneeYieldStressMax()
        {
            return EqYieldStressMax.Calc();
        }

        /// <summary>
        /// Gets the HSS Mitred Knee Maximum Width.
        /// </summary>
        /// <param name="hasStiffenedPlate">Indicates if the connection has stiffened plates.</param>
        /// <returns>HSS Mitred Knee Maximum Width.</returns>
        public double HSSMitredKneeMaxWidth(bool hasStiffenedPlate)
        {
            if (hasStiffenedPlate)
            {
                return EqMemberWidthMaxStif.Calc();
            }

            return EqMemberWidthMaxUns.Calc();
        }

        /// <summary>
        /// Gets the HSS Mitred Knee Maximum Depth.
        /// </summary>
        /// <param name="hasStiffenedPlate">Indicates if the connection has stiffened plates.</param>
        /// <returns>HSS Mitred Knee Maximum Depth.</returns>
        public double HSSMitredKneeMaxDepth(bool hasStiffenedPlate)
        {
            if (hasStiffenedPlate)
            {
                return EqMemberDepthMaxStif.Calc();
            }

            return EqMemberDepthMaxUns.Calc();
        }

        /// <summary>
        /// Gets the width to depth ratio.
        /// </summary>
        /// <param name="b">The Width.</param>
        /// <param name="d">The Depth.</param>
        /// <returns>Width to depth ratio.</returns>
        public double HSSMitredKneeWidthToDepthRatio(double b, double d)
        {
            return EqWidthToDepthRatio.Calc(b, d);
        }

        /// <summary>
        /// Gets the width to depth minimum limit ratio.
        /// </summary>
        /// <returns>Width to depth minimum limit ratio.</returns>
        public double HSSMitredKneeWidthToDepthMinRatio()
        {
            return EqWidthDepthRatioMin.Calc();
        }

        /// <summary>
        /// Gets the width to depth maximum limit ratio.
        /// </summary>
        /// <returns>Width to depth maximum limit ratio.</returns>
        public double HSSMitredKneeWidthToDepthMaxRatio()
        {
            return EqWidthDepthRatioMax.Calc();
        }

        /// <summary>
        /// Gets the width to thickness Ratio.
        /// </summary>
        /// <param name="shape">The Section Shape.</param>
        /// <param name="b">The Width.</param>
        /// <param name="t">The Thickness.</param>
        /// <returns>Width to thickness Ratio.</returns>
        public double HSSMitredKneeWidthToThicknessRatio(ConnectionDesignFramework.Database.SectionShapes shape, double b, double t)
        {
            if (shape == ConnectionDesignFramework.Database.SectionShapes.HSS_CIRC)
            {
                return EqWidthToThicknessRatioCHS.Calc(b, t);
            }

            return EqWidthToThicknessRatio.Calc(b, t);
        }

        /// <summary>
        /// Gets the width to thickness Maximum Ratio.
        /// </summary>
        /// <param name="fy">The Yield Stress.</param>
        /// <returns>Width to thickness Maximum Ratio.</returns>
        public double HSSMitredKneeWidthToThicknessMaxRatio(double fy)
        {
            // Tolerance is subtracted so a yield stress reported as just under 355 MPa through
            // unit rounding still takes the 355 limit.
            if (fy > (355 * Bentley.Structural.Units.GlobalUnitSystem.UnitSystem.Stress.MPa - ToleranceForStresses()))
            {
                return EqSlendernessMax355.Calc();
            }
            else
            {
                return EqSlendernessMax235.Calc();
            }
        }

        /// <summary>
        /// Gets the plate thickness minimun.
        /// </summary>
        /// <param name="t">Flange thickness.</param>
        /// <returns>Gets the plate thickness minimun.</returns>
        public double HSSMitredKneePlateThicknessMin(double t)
        {
            return EqPlateThicknesMin.Calc(t);
        }

        /// <summary>
        /// Gets the Eurocode section class.
        /// </summary>
        /// <param name="shape">The section shape.</param>
        /// <param name="slenderness">The section slenderness.</param>
        /// <param name="fy">The yield stress.</param>
        /// <returns>Eurocode section class.</returns>
        public double GetSectionEuroCodeClass(ConnectionDesignFramework.Database.SectionShapes shape, double slenderness, double fy)
        {
            double classvalue1;
            double classvalue2;
            double classvalue3;
            if (shape == ConnectionDesignFramework.Database.SectionShapes.HSS_CIRC)
            {
                classvalue1 = EqEuroCodeClass1LimitCHS.Calc(fy);
                classvalue2 = EqEuroCodeClass2LimitCHS.Calc(fy);
                classvalue3 = EqEuroCodeClass3LimitCHS.Calc(fy);
            }
            else
            {
                classvalue1 = EqEuroCodeClass1LimitRHS.Calc(fy);
                classvalue2 = EqEuroCodeClass2LimitRHS.Calc(fy);
                classvalue3 = EqEuroCodeClass3LimitRHS.Calc(fy);
            }

            double eurocodeclass;
            // Each class limit is compared with a small tolerance so a slenderness equal to a
            // limit stays in the lower class; anything beyond the third limit is class 4.
            if (slenderness < (classvalue1 + MathEx.ZERO))
            {
                eurocodeclass = 1;
            }
            else if (slenderness < (classvalue2 + MathEx.ZERO))
            {
                eurocodeclass = 2;
            }
            else if (slenderness < (classvalue3 + MathEx.ZERO))
            {
                eurocodeclass = 3;
            }
            else
            {
                eurocodeclass = 4;
            }

            return EqEuroCodeClass.Calc(eurocodeclass);
        }
        /// <summary>
        /// Calculates the Edge Forces Fro UFM.
        /// </summary>
        /// <param name="Option">The UFM Option.</param>
        /// <param name="TanTheta">The Angle.Tangent.</param>
        /// <param name="eb">The bolt line location from beam neutral axis.</param>
        /// <param name="ec">The bolt line location from beam neutral axis.</param>
        /// <param name="BetaBar">the Dimensionless ratio of the column connector length to the brace's full length.</param>
        /// <param name="AlphaBar">The Dimensionless ratio of beam connector length to the brace's full length.</param>
        /// <param name="Fx">The Axial Force.</param>
        /// <param name="dV">The primary eccentricity. The Dimensionless Primary Eccentricity.</param>
        /// <param name="Hb">The A Value to be calculated. Unit: length for F. Horizontal component of gusset edge force at the interface with beam member.</param>
        /// <param name="Hc">tA Value to be calculated. Unitless. horizontal component of gusset edge force at the interface with column member.</param>
        /// <param name="Vb">A Value to be calculated tUnitless. vertical component of gusset edge force at the interface with beam member.</param>
        /// <param name="Vc">A Value to be calculated Unitless. Vertical component of gusset edge force at the interface with column member.</param>
        /// <param name="Mb">A Value to be calculated Unitless. Bending moment at the interface with beam member.</param>
        /// <param name="Mc">A Value to be calculated Unitless. bending moment at the interface with column member.</param>
        public void EdgeForces(SteelFrameConnectionElements.UFMMomentAppliedToInterface Option, double TanTheta, double eb, double ec, double BetaBar, double AlphaBar, double Fx, double dV, out double Hb, out double Hc, out double Vb, out double Vc, out double Mb, out double Mc)
        {
            double Alpha;
            double Beta;

            // Each option fixes one of Alpha or Beta from its bar value and derives the other; the
            // flexible case solves both through K, Kp and D.
            switch (Option)
            {
                case SteelFrameConnectionElements.UFMMomentAppliedToInterface.Flexible:
                    {
                        double K;
                        double Kp;
                        double D;

                        K = EqUFMFactorK.Calc(eb, TanTheta, ec);
                        Kp = EqUFMFactorKp.Calc(AlphaBar, TanTheta, BetaBar);
                        D = EqUFMFactorD.Calc(TanTheta, AlphaBar, BetaBar);

                        Alpha = EqUFMFactorAlpha.Calc(Kp, TanTheta, K, AlphaBar, BetaBar, D);
                        Beta = EqUFMFactorBeta.Calc(Kp, K, TanTheta, D);
                        break;
                    }

                case SteelFrameConnectionElements.UFMMomentAppliedToInterface.ColumnIsRigidRotation:
                    {
                        Beta = EqUFMFactorBetaRigidBeam.Calc(BetaBar);
                        Alpha = EqUFMFactorAlphaRigidBeam.Calc(Beta, eb, TanTheta, ec);
                        break;
                    }

                case SteelFrameConnectionElements.UFMMomentAppliedToInterface.BeamIsRigidRotation:
                    {
                        Alpha = EqUFMFactorAlphaRigidColumn.Calc(AlphaBar);
                        Beta = EqUFMFactorBetaRigidColumn.Calc(Alpha, ec, TanTheta, eb);
                        break;
                    }

                default:
                    throw new ArgumentException("Invalid option to calculate the forces");
            }

            // The first argument of zero is passed as a constant into the distribution factor R.
            double R = EqGussetForceDistributionR.Calc(0, Alpha, ec, Beta, eb);

            // The primary eccentricity takes the sign of the axial force so tension and
            // compression push the vertical forces in opposite directions.
            double dV_aux = Math.Sign(Fx) * dV;

            Hb = EqGussetForceDistributionHb.Calc(Fx, Alpha, R);
            Hc = EqGussetForceDistributionHc.Calc(Fx, ec, R);
            Vb = EqGussetForceDistributionVb.Calc(Fx, eb, R, dV_aux);
            Vc = EqGussetForceDistributionVc.Calc(Fx, Beta, R, dV_aux);
            Mb = Math.Sign(Fx) * EqGussetForceDistributionMb.Calc(Vb, Alpha, AlphaBar, dV_aux);
            // When Alpha and BetaBar-like lengths agree within tolerance the moment keeps the sign
            // set by Fx alone.
            if (Math.Abs(Alpha - AlphaBar) > ToleranceForLengths())
            {
                Mb *= Math.Sign(Alpha - AlphaBar);
            }

            // Mc takes the sign of Fx, like Mb; the following block adds the sign of Beta minus BetaBar.
            Mc = Math.Sign(Fx) * EqGussetForceDistributionMc.Calc(Hc, Beta, BetaBar);
            if (Math.Abs(Beta - BetaBar) > ToleranceForLengths())
            {
                Mc *= Math.Sign(Beta - BetaBar);
            }
        }

        /// <summary>
        /// Gets the beam connector edge force hb.
        /// </summary>
        /// <param name="P">The p.</param>
        /// <param name="CosTheta">The cos theta.</param>
        /// <returns>Beam connector edge force hb.</returns>
        public double BeamConnectorEdgeForceHb(double P, double CosTheta)
        {
            return EqBeamConnectorHb.Calc(P, CosTheta);
        }

        /// <summary>
        /// Gets the beam connector edge force vb.
        /// </summary>
        /// <param name="P">The p.</param>
        /// <param name="SinTheta">The sin theta.</param>
        /// <returns>Beam connector edge force vb.</returns>
        public double BeamConnectorEdgeForceVb(double P, double SinTheta)
        {
            return EqBeamConnectorVb.Calc(P, SinTheta);
        }

        /// <summary>
        /// Gets the beam connector edge force mb.
        /// </summary>
        /// <param name="Vb">The vb.</param>
        /// <param name="e">The e.</param>
        /// <returns>Beam connector edge force mb.</returns>
        public double BeamConnectorEdgeForceMb(double Vb, double e)
        {
            return EqBeamConnectorMb.Calc(Vb, e);
        }

        /// <summary>
        /// Gets the column connector edge force hc.
        /// </summary>
        /// <param name="P">The p.</param>
        /// <param name="CosTheta">The cos theta.</param>
        /// <returns>Beam connector edge force hc.</returns>
        public double ColumnConnectorEdgeForceHc(double P, double CosTheta)
        {
            return EqColumnConnectorHc.Calc(P, CosTheta);
        }

        /// <summary>
        /// Gets the column connector edge force vc.
        /// </summary>
        /// <param name="P">The p.</param>
        /// <param name="SinTheta">The sin theta.</param>
        /// <returns>Beam connector edge force vc.</returns>
        public double ColumnConnectorEdgeForceVc(double P, double SinTheta)
        {
            return EqColumnConnectorVc.Calc(P, SinTheta);
        }

        /// <summary>
        /// Gets the column connector edge force mc.
        /// </summary>
        /// <param name="Hc">The Hc.</param>
        /// <param name="e">The e.</param>
        /// <returns>Beam connector edge force mc.</returns>
        public double ColumnConnectorEdgeForceMc(double Hc, double e)
        {
            return EqColumnConnectorMc.Calc(Hc, e);
        }

        /// <summary>
        /// Gets the axial horizontal component.
        /// </summary>
        /// <param name="Axial">The Axial.</param>
        /// <param name="CosTheta">The Cos Theta.</param>
        /// <returns>Beam connector edge force hc.</returns>
        public double AxialHorizontalComponent(double Axial, double CosTheta)
        {
            return EqBraceHorizontalComponent.Calc(Axial, CosTheta);
        }

        /// <summary>
        /// Gets the axial vertical component.
        /// </summary>
        /// <param name="Axial">The Axial.</param>
        /// <param name="SinTheta">The Sin Theta.</param>
        /// <returns>Beam connector edge force dv.</returns>
        public double AxialVerticalComponent(double Axial, double SinTheta)
        {
            return EqBraceVerticalComponent.Calc(Axial, SinTheta);
        }

        /// <summary>
        /// Gets the beam to column total horizontal force.
        /// </summary>
        /// <param name="BeamHorizontalForce">The beam connector edge force hb.</param>
        /// <param name="TopGussetHorizontalForce">The top gusset plate edge force hb.</param>
        /// <param name="BottomGussetHorizontalForce">The bottom gusset plate edge force hb.</param>
        /// <returns>Beam to column total horizontal force.</returns>
        public double BeamToColumnTotalHorizontalForce(double BeamHorizontalForce, double TopGussetHorizontalForce, double BottomGussetHorizontalForce)
        {
            return EqBeamToColumnTotalHorizontalForce.Calc(BeamHorizontalForce, TopGussetHorizontalForce, BottomGussetHorizontalForce);
        }

        /// <summary>
        /// Gets the beam to column total vertical force.
        /// </summary>
        /// <param name="BeamVerticalForce">The beam connector edge force vb.</param>
        /// <param name="TopGussetVerticalForce">The top gusset plate edge force vb.</param>
        /// <param name="BottomGussetVerticalForce">The bottom gusset plate edge force vb.</param>
        /// <returns>Beam to column total vertical force.</returns>
        public double BeamToColumnTotalVerticalForce(double BeamVerticalForce, double TopGussetVerticalForce, double BottomGussetVerticalForce)
        {
            return EqBeamToColumnTotalVerticalForce.Calc(BeamVerticalForce, TopGussetVerticalForce, BottomGussetVerticalForce);
        }

        /// <summary>
        /// Gets the beam to column moment.
        /// </summary>
        /// <param name="BeamMoment">The beam connector edge force mb.</param>
        /// <param name="TopGussetMoment">The top gusset plate edge force mb.</param>
        /// <param name="BottomGussetMoment">The bottom gusset plate edge force mb.</param>
        /// <returns>Beam to column moment.</returns>
        public double BeamToColumnMoment(double BeamMoment, double TopGussetMoment, double BottomGussetMoment)
        {
            return EqBeamToColumnMoment.Calc(BeamMoment, TopGussetMoment, BottomGussetMoment);
        }

        /// <summary>
        /// Gets the axial moment.
        /// </summary>
        /// <param name="Nx_fr">The horizontal end connection force on beam section ux.</param>
        /// <param name="d_b">The structural section depth.</param>
        /// <param name="t_fb">Beam Flange Thickness.</param>
        /// <param name="Mx">The MX.</param>
        /// <returns>Axial moment.</returns>
        public double AxialMoment(double Nx_fr, double d_b, double t_fb, double Mx)
        {
            return EqAxialMoment.Calc(Nx_fr, d_b, t_fb, Mx);
        }

        /// <summary>
        /// Gets the equivalent moment.
        /// </summary>
        /// <param name="Mx">The MX.</param>
        /// <param name="Mx_axial">The horizontal axial load times rod distance.</param>
        /// <returns>Equivalent moment.</returns>
        public double EquivalentMoment(double Mx, double Mx_axial)
        {
            return EqEquivalentMoment.Calc(Mx, Mx_axial);
        }

        /// <summary>
        /// Gets the shear for end plate.
        /// </summary>
        /// <param name="Nx_ft">The axial force x force.</param>
        /// <param name="n_bp">Number of bolts.</param>
        /// <returns>Returns the shear for End plate</returns>
        public double ShearForEndPlate(double Nx_ft, int n_bp)
        {
            return EqHorizontalShear.Calc(Nx_ft, n_bp);
        }

        /// <summary>
        /// Gets the gusset chord interface axial.
        /// </summary>
        /// <param name="V1">The v1.</param>
        /// <param name="V2">The v2.</param>
        /// <param name="V3">The v3.</param>
        /// <returns>Chord gusset interface axial</returns>
        public double ChordGussetInterfaceAxial(double V1, double V2, double V3)
        {
            return EqChordGussetInterfaceAxial.Calc(V1, V2, V3);
        }

        /// <summary>
        /// Gets the chord gusset interface shear.
        /// </summary>
        /// <param name="H1">The h1.</param>
        /// <param name="H2">The h2.</param>
        /// <param name="H3">The h3.</param>
        /// <returns>Chord gusset interface shear</returns>
        public double ChordGussetInterfaceShear(double H1, double H2, double H3)
        {
            return EqChordGussetInterfaceShear.Calc(H1, H2, H3);
        }

        /// <summary>
        /// Gets the chord gusset interface moment.
        /// </summary>
        /// <param name="H1">The h1.</param>
        /// <param name="H2">The h2.</param>
        /// <param name="H3">The h3.</param>
        /// <param name="V1">The v1.</param>
        /// <param name="V2">The v2.</param>
        /// <param name="V3">The v3.</param>
        /// <param name="e">The e.</param>
        /// <param name="delta">The delta.</param>
        /// <returns>Chord gusset interface moment.</returns>
        public double ChordGussetInterfaceMoment(double H1, double H2, double H3, double V1, double V2, double V3, double e, double delta)
        {
            // The arguments are passed in the order the equation expects, which interleaves each H
            // with its eccentricity and V.
            return EqChordGussetInterfaceMoment.Calc(H1, e, V1, delta, H2, V2, H3, V3);
        }

        /// <summary>
        /// Gets the chord upper gusset interface moment.
        /// </summary>
        /// <param name="H1">The H1.</param>
        /// <param name="H2">The H2.</param>
        /// <param name="H3">The H3.</param>
        /// <param name="V1">The V1.</param>
        /// <param name="V2">The V2.</param>
        /// <param name="V3">The V3.</param>
        /// <param name="e">The e.</param>
        /// <param name="delta">The delta.</param>
        /// <returns>Chord upper gusset interface moment</returns>
        public double ChordUpperGussetInterfaceMoment(double H1, double H2, double H3, double V1, double V2, double V3, double e, double delta)
        {
            return EqChordUpperGussetInterfaceMoment.Calc(H1, H2, H3, e, V1, V2, V3, delta);
        }

        /// <summary>
        /// Gets the chord lower gusset interface moment.
        /// </summary>
        /// <param name="H1">The H1.</param>
        /// <param name="H2">The H2.</param>
        /// <param name="H3">The H3.</param>
        /// <param name="V1">The V1.</param>
        /// <param name="V2">The V2.</param>
        /// <param name="V3">The V3.</param>
        /// <param name="e">The e.</param>
        /// <param name="delta">The delta.</param>
        /// <returns>Chord Lower gusset interface moment</returns>
        public double ChordLowerGussetInterfaceMoment(double H1, double H2, double H3, double V1, double V2, double V3, double e, double delta)
        {
            return EqChordLowerGussetInterfaceMoment.Calc(H1, H2, H3, e, V1, V2, V3, delta);
        }

        /// <summary>
        /// Enum to identify the parameters to be calculated.
        /// </summary>
        enum ParameterType
        {
            /// <summary>
            /// End Plate Thickness.
            /// </summary>
            EndPlateThickness = 0,
            /// <summary>
            /// End Plate Width.
            /// </summary>
            EndPlateWidth = 1,
            /// <summary>
            /// Bolt Gausge.
            /// </summary>
            BoltGauge = 2,
            /// <summary>
            /// Bolt Diameter.
            /// </summary>
            BoltDiameter = 3,
            /// <summary>
            /// Beam Size.
            /// </summary>
            BeamSize = 4,
            /// <summary>
            /// Beam Flange Thickness.
            /// </summary>
            BeamFlangeThickness = 5,
            /// <summary>
            /// Beam Flange Width.
            /// </summary>
            BeamFlangeWidth = 6,
            /// <summary>
            /// Spalling clearance.
            /// </summary>
            Clearance_spo = 7,
            /// <summary>
            /// Edge Distance.
            /// </summary>
            EdgeDistance = 8
        }
    }
}
