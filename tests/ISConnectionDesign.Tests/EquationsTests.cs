using Bentley.Structural.Units;
using Bentley.Structural.UnitsApi1;
using ConnectionDesignFramework.Design;
using ISConnectionDesign.IS800_07.Equations;
using Xunit;

namespace ISConnectionDesign.Tests
{
    /// <summary>
    /// IS 800:2007 equations as the designers call them, with the design log off and on.
    /// </summary>
    public class EquationsTests
    {
        public EquationsTests()
        {
            // The host sets the global units before any design: N and mm for IS 800.
            GlobalUnitSystem.Set(new UnitSystemSpec
            {
                Angle = AngleUnit.Degree,
                Force = ForceUnit.Newton,
                Length = LengthUnit.Millimeter,
                Mass = MassUnit.Kilogram,
                TemperatureAbsolute = TemperatureAbsoluteUnit.Celsius,
                TemperatureChange = TemperatureChangeUnit.Celsius,
                Time = TimeUnit.Second,
            }, "ISConnectionDesign.Tests");
        }

        [Fact]
        public void BasePlateBearingStress()
        {
            // P/(h_p*b_p) = 600000/(400*300) = 5; a times factor of 2 doubles it.
            Assert.Equal(5.0, EqBearingStress.Calc(600000, 400, 300), 9);
            Assert.Equal(10.0, EqBearingStress.Calc(2, 600000, 400, 300), 9);
        }

        [Fact]
        public void TensionYieldingDesignStress()
        {
            // f_y/gamma_M0 = 250/1.10 = 227.2727...
            Assert.Equal(227.272727, EqTensionYieldingDesignStress.Calc(250, 1.10), 5);
        }

        [Fact]
        public void BucklingReductionFactorIsCappedAtOne()
        {
            // 1/(1.196 + sqrt(1.196^2 - 1.0^2)) = 1/(1.196 + 0.656049) = 0.539942.
            Assert.Equal(0.539942, EqBucklingReductionFactor.Calc(1.196, 1.0), 5);
            // 1/(0.451 + 0.451) = 1.109 > 1, so the factor stays 1.
            Assert.Equal(1.0, EqBucklingReductionFactor.Calc(0.451, 0.0), 9);
        }

        [Fact]
        public void EquationIsWrittenToTheDesignLogOnlyWhenLogging()
        {
            ReferencesStorage.Enabled = true;
            try
            {
                ReferencesStorage.Clear();
                EqBearingStress.Calc(600000, 400, 300);
                var equations = ReferencesStorage.DesignLog.Equations;
                Assert.Single(equations);
                // The bearing pressure symbol stands first and the result last.
                Assert.StartsWith("EPD_Result_BearingPressure = ", equations[0].Equation);
                Assert.Contains("5", equations[0].Equation.Substring(equations[0].Equation.LastIndexOf('=')));

                ReferencesStorage.Clear();
                ReferencesStorage.Enabled = false;
                EqBearingStress.Calc(600000, 400, 300);
                ReferencesStorage.Enabled = true;
                Assert.Empty(ReferencesStorage.DesignLog.Equations ?? new IEquation[0]);
            }
            finally
            {
                ReferencesStorage.Clear();
                ReferencesStorage.Enabled = false;
            }
        }

        [Fact]
        public void LongJointReductionFactorAppliesBeyondFifteenDiametersAndIsFloored()
        {
            // Cl. 10.3.3.1 with d = 20: L_j = 300 = 15*d is not long; L_j = 400 gives
            // 1.075 - 400/(200*20) = 0.975; L_j = 2000 gives 0.575, held at the 0.75 floor.
            Assert.False(EqBoltLongJointReductionFactor.Condition(300, 20));
            Assert.True(EqBoltLongJointReductionFactor.Condition(400, 20));
            Assert.Equal(0.975, EqBoltLongJointReductionFactor.CalcTrue(400, 20), 9);
            Assert.Equal(0.75, EqBoltLongJointReductionFactor.CalcTrue(2000, 20), 9);

            ReferencesStorage.Enabled = true;
            try
            {
                ReferencesStorage.Clear();
                EqBoltLongJointReductionFactor.CalcTrue(400, 20);
                var equations = ReferencesStorage.DesignLog.Equations;
                Assert.Single(equations);
                Assert.Equal("Cl. 10.3.3.1", equations[0].Reference);
            }
            finally
            {
                ReferencesStorage.Clear();
                ReferencesStorage.Enabled = false;
            }
        }

        [Fact]
        public void ShearBucklingCoefficientFollowsStiffenerSpacingRatio()
        {
            // Cl. 8.4.2.2(a): c/d = 500/1000 < 1 gives 4 + 5.35/0.25 = 25.4; c/d = 2000/1000
            // takes the other form, 5.35 + 4/4 = 6.35.
            Assert.True(EqShearBucklingCoefficientKv.Condition(500, 1000));
            Assert.Equal(25.4, EqShearBucklingCoefficientKv.CalcTrue(500, 1000), 9);
            Assert.False(EqShearBucklingCoefficientKv.Condition(2000, 1000));
            Assert.Equal(6.35, EqShearBucklingCoefficientKv.CalcFalse(2000, 1000), 9);
        }

        [Fact]
        public void ElasticCriticalShearStressOfTheWebTakesPiSquared()
        {
            // Cl. 8.4.2.2(a): 5.35*pi^2*200000/(12*(1 - 0.3^2)*(600/6)^2) = 96.7077.
            Assert.Equal(96.7077, EqElasticCriticalShearStressOfTheWeb.Calc(5.35, 200000, 0.3, 600, 6), 4);
        }

        [Fact]
        public void BoltNominalBearingCapacityIsLoggedInFixedUnits()
        {
            // Cl. 10.3.4: 2.5*k_b*d*t*f_u = 2.5*0.5*20*10*410 = 102500.
            ReferencesStorage.Enabled = true;
            try
            {
                ReferencesStorage.Clear();
                Assert.Equal(102500.0, EqBoltNominalBearingCapacity.Calc(0.5, 20, 10, 410), 6);
                var equations = ReferencesStorage.DesignLog.Equations;
                Assert.Single(equations);
                Assert.Equal("Cl. 10.3.4", equations[0].Reference);
                // The result symbol first, then the symbols as written and the values in fixed units.
                Assert.StartsWith("r_350_BoltNominalBearingCapacity = ", equations[0].Equation);
                Assert.Contains("2.5*Disp_k_b*Disp_d_Bolt*Disp_t_Bearing*Disp_NominalUltimateTensileStrength", equations[0].Equation);
                Assert.Contains("mm", equations[0].Equation);
            }
            finally
            {
                ReferencesStorage.Clear();
                ReferencesStorage.Enabled = false;
            }
        }
        /// <summary>
        /// Runs an equation with the design log on and returns the one equation it wrote.
        /// </summary>
        private static IEquation Logged(System.Action calc)
        {
            ReferencesStorage.Enabled = true;
            try
            {
                ReferencesStorage.Clear();
                calc();
                var equations = ReferencesStorage.DesignLog.Equations;
                Assert.Single(equations);
                return equations[0];
            }
            finally
            {
                ReferencesStorage.Clear();
                ReferencesStorage.Enabled = false;
            }
        }

        [Fact]
        public void ColumnWallTyingBetaIsLoggedWithTheColumnSymbols()
        {
            // SCI P358 p. 29: p/(B - 3t) = 90/(200 - 30) = 0.529412.
            Assert.Equal(0.529412, EqDesignEPColumnWallTyingBeta1.Calc(90, 200, 10), 6);
            var equation = Logged(() => EqDesignEPColumnWallTyingBeta1.Calc(90, 200, 10));
            Assert.Equal("SCI P358 p. 29", equation.Reference);
            Assert.StartsWith("find_beta_1 = c/(b - 3*t_w)", equation.Equation);
        }

        [Fact]
        public void FinPlateTyingEtaLogsItsValuesInMathStyle()
        {
            // h_p/b_0 = 230/200 = 1.15; the lengths are written between "~math~" markers.
            Assert.Equal(1.15, EqDesignFinPColumnWallTyingEta.Calc(230, 200), 9);
            var equation = Logged(() => EqDesignFinPColumnWallTyingEta.Calc(230, 200));
            Assert.Contains("~math~230~math~/~math~200~math~", equation.Equation);
        }

        [Fact]
        public void BasePlateOffsetOfAnIColumnIsNotClamped()
        {
            // (0.95*300 - 0.8*250)/2 = 42.5 and (0.95*200 - 0.8*250)/2 = -5.
            Assert.Equal(42.5, EqBasePlateDeltaDimI.Calc(300, 250), 9);
            Assert.Equal(-5.0, EqBasePlateDeltaDimI.Calc(200, 250), 9);
            Assert.Equal("AISC DG1 Sec 3.1.4", Logged(() => EqBasePlateDeltaDimI.Calc(300, 250)).Reference);
        }

        [Fact]
        public void CircularYieldingNamesItsMomentEndPlateSymbols()
        {
            // 2*pi*m_x = 2*pi*10 = 62.831853.
            Assert.Equal(62.831853, EqCircularYieldingY.Calc(10), 6);
            Assert.StartsWith("MEP_Syield = 2.0*π*MEP_renum", Logged(() => EqCircularYieldingY.Calc(10)).Equation);
        }

        [Fact]
        public void UniformForceMethodKeepsTheGussetForcesInBalance()
        {
            // e_b = 200, e_c = 150, tan = 1, alpha_bar = beta_bar = 300: K = 50, K' = 300*(1 + 1) =
            // 600, D = 2, alpha = (600 + 50)/2 = 325, beta = (600 - 50)/2 = 275, and the UFM
            // relation alpha - beta*tan = e_b*tan - e_c holds (325 - 275 = 50).
            double K = EqUFMFactorK.Calc(200, 1, 150);
            double Kp = EqUFMFactorKp.Calc(300, 1, 300);
            double D = EqUFMFactorD.Calc(1, 300, 300);
            double alpha = EqUFMFactorAlpha.Calc(Kp, 1, K, 300, 300, D);
            double beta = EqUFMFactorBeta.Calc(Kp, K, 1, D);
            Assert.Equal(325.0, alpha, 9);
            Assert.Equal(275.0, beta, 9);
            Assert.Equal(K, alpha - beta * 1, 9);
            // r = ((325 + 150)^2 + (275 + 200)^2)^0.5 = 671.75; the interface forces of P = 1000 at
            // 45 degrees add back to its components, 1000*475/671.75 = 707.107 each way.
            double r = EqGussetForceDistributionR.Calc(0, alpha, 150, beta, 200);
            Assert.Equal(671.7514, r, 4);
            Assert.Equal(707.1068, EqGussetForceDistributionHb.Calc(1000, alpha, r) + EqGussetForceDistributionHc.Calc(1000, 150, r), 4);
            Assert.Equal(707.1068, EqGussetForceDistributionVb.Calc(1000, 200, r, 50) + EqGussetForceDistributionVc.Calc(1000, beta, r, 50), 4);
            // With the moment kept off the column: beta = beta_bar = 300 and alpha = (200 + 300) - 150.
            Assert.Equal(350.0, EqUFMFactorAlphaRigidBeam.Calc(EqUFMFactorBetaRigidBeam.Calc(300), 200, 1, 150), 9);
        }

        [Fact]
        public void UFMFactorKpIsLoggedWithItsSymbolsAndValues()
        {
            ReferencesStorage.Enabled = true;
            try
            {
                // K' = 2 * (300*(1 + 300/300)) = 1200 with a times factor of 2; without it, 600. The
                // logged text (which threw a FormatException when its placeholders ran past its values)
                // is written for each call.
                ReferencesStorage.Clear();
                Assert.Equal(1200.0, EqUFMFactorKp.Calc(2, 300, 1, 300), 9);
                Assert.Equal(600.0, EqUFMFactorKp.Calc(300, 1, 300), 9);
                var equations = ReferencesStorage.DesignLog.Equations;
                Assert.Equal(2, equations.Length);
                // The factored form shows the factor before the bracket; the plain one has none.
                Assert.Contains(" = 2 * (", equations[0].Equation);
                Assert.DoesNotContain(" * (", equations[1].Equation);
            }
            finally
            {
                ReferencesStorage.Clear();
                ReferencesStorage.Enabled = false;
            }
        }

        [Fact]
        public void ConcreteConeResistanceOfACastInAnchor()
        {
            // EN 1992-4 7.2.1.4, cracked concrete: k_9 = 8.9, N0_Rk,c = 8.9*25^0.5*100^1.5 = 44500;
            // c = 100 < c_cr,N = 150 gives psi_s,N = 0.9; A0_c,N = 300^2; a 300 x 250 cone area.
            Assert.True(EqFastenerTensionSingleConcreteConeCharacteristicResistancek9Factor.Condition(true));
            double k9 = EqFastenerTensionSingleConcreteConeCharacteristicResistancek9Factor.CalcTrue();
            double N0 = EqFastenerTensionSingleConcreteConeCharacteristicResistance.Calc(k9, 25, 100);
            Assert.Equal(44500.0, N0, 6);
            double psiS = EqFastenerTensionStressDistributionFactor.Calc(100, EqFastenerReferenceEdgeDistance.Calc(100));
            Assert.Equal(0.9, psiS, 9);
            Assert.Equal(1.0, EqFastenerTensionStressDistributionFactor.Calc(200, 150), 9);
            double A0 = EqFastenerTensionConcreteConeReferenceProjectedArea.Calc(100);
            Assert.Equal(90000.0, A0, 6);
            // 44500*(75000/90000)*0.9*1*1*1 = 33375, over gamma_c = 1.5 gives 22250.
            double NRk = EqFastenerTensionConcreteConeCharacteristicResistance.Calc(N0, 75000, A0, psiS, 1, 1, 1);
            Assert.Equal(33375.0, NRk, 6);
            Assert.Equal(22250.0, EqFastenerTensionConcreteConeDesignResistance.Calc(NRk, 1.5), 6);
        }

        [Fact]
        public void CompressionUnderTheFixtureRaisesTheConeResistanceDownToOne()
        {
            // psi_M,N = 2 - z/(1.5*h_ef): z = 150, h_ef = 200 give 1.5; z = 400, h_ef = 100 would
            // give 0.33, held at 1; no compression force gives 1.
            Assert.True(EqFastenerTensionCompressionForceFactor.Condition(true));
            Assert.Equal(1.5, EqFastenerTensionCompressionForceFactor.CalcTrue(150, 200), 9);
            Assert.Equal(1.0, EqFastenerTensionCompressionForceFactor.CalcTrue(400, 100), 9);
            Assert.False(EqFastenerTensionCompressionForceFactor.Condition(false));
            Assert.Equal(1.0, EqFastenerTensionCompressionForceFactor.CalcFalse(), 9);
        }

        [Fact]
        public void ShearLagOfARoundHollowSectionDependsOnTheConnectionLength()
        {
            // l = 130 >= 1.3*D = 130 gives U = 1; l = 120 gives 1 - (100/pi)/120 = 0.734742.
            Assert.True(EqShearLagCaseV.Condition(130, 100));
            Assert.Equal(1.0, EqShearLagCaseV.CalcTrue(), 9);
            Assert.False(EqShearLagCaseV.Condition(120, 100));
            Assert.Equal(0.734742, EqShearLagCaseV.CalcFalse(EqShearLagCaseVxbar.Calc(100), 120), 6);
            // The check is logged with its symbols, its values and the outcome.
            var check = Logged(() => EqShearLagCaseV.Condition(130, 100)).Equation;
            Assert.StartsWith("l ≥ 1.3*D~symbol~ ® ~symbol~", check);
            Assert.EndsWith("~*B~True~*B~", check);
        }

        [Fact]
        public void ColumnWebCompressionTakesTheSmallerResistance()
        {
            // omega = k_wc = 1, b_eff = 200, t_wc = 10, f_y = 250: 500000/1.1 = 454545.45 without
            // buckling; rho = 0.5 with gamma 1.25 gives 200000.
            Assert.Equal(454545.45, EqFcwcRdColumnWeb.Calc(1, 1, 200, 10, 250, 1.1, 1.0, 1.1), 2);
            Assert.Equal(200000.0, EqFcwcRdColumnWeb.Calc(1, 1, 200, 10, 250, 1.1, 0.5, 1.25), 6);
        }

        [Fact]
        public void WeldPartialFactorIsHigherForFieldWelds()
        {
            // IS 800 Table 5: gamma_mw 1.25 shop, 1.50 field; the other factors do not change.
            var shop = new ISConnectionDesign.IS800_07.DesignCode.PartialSafetyFactors(false);
            var field = new ISConnectionDesign.IS800_07.DesignCode.PartialSafetyFactors(true);
            Assert.Equal(1.25, shop.gamma_mw, 9);
            Assert.Equal(1.50, field.gamma_mw, 9);
            Assert.Equal(shop.gamma_m0, field.gamma_m0, 9);
        }
        [Fact]
        public void AnchorTensionAndShearInteractionForms()
        {
            // N/N_Rd = V/V_Rd = 0.5: 2*0.5^1.5 = 0.707107 (limit 1), 0.5 + 0.5 = 1.0 (limit 1.2) and,
            // with supplementary reinforcement for one action only, 2*0.5^(2/3) = 1.259921.
            Assert.Equal(0.707107, EqFastenerTensionAndShearInteraction1.Calc(50, 100, 20, 40), 6);
            Assert.Equal(1.0, EqFastenerTensionAndShearInteraction2.Calc(50, 100, 20, 40), 9);
            Assert.Equal(1.259921, EqFastenerTensionAndShearInteraction3.Calc(50, 100, 20, 40), 6);
        }

        [Fact]
        public void ConcreteLeverArmUsesTheEffectiveDepthCappedByEmbedmentAndEdge()
        {
            // d = 600 - 50 - 16/2 = 542; Min(542, 2*200, 2*300) = 400; z = 0.85*400 = 340.
            double d = EqFastenerTensionConcreteBaseDepth.Calc(600, 50, 16);
            Assert.Equal(542.0, d, 9);
            double dmax = EqFastenerTensionConcreteMaxBaseDepth.Calc(d, 200, 300);
            Assert.Equal(400.0, dmax, 9);
            Assert.Equal(340.0, EqFastenerTensionLeverArm.Calc(dmax), 9);
        }

        [Fact]
        public void SeatAngleRootMomentAndStiffenerInertia()
        {
            // V*b_2^2/(2*b_1) = 100000*30^2/(2*60) = 750000.
            Assert.Equal(750000.0, EqSAMomentAtAngleRoot.Calc(100000, 30, 60), 6);
            // 10*(2*80 + 8)^3/12 + (200 - 10)*8^3/12 = 3951360 + 8106.667 = 3959466.667.
            Assert.Equal(3959466.667, EqCompressionStiffenerInertia.Calc(10, 80, 200, 8), 3);
        }
        [Fact]
        public void BeamClassificationLimitsFollowTable2()
        {
            // IS 800 Table 2 with epsilon = (250/350)^0.5 = 0.845154: flange 9.4, 10.5 and 15.7
            // times epsilon, web 84, 105 and 126 times epsilon.
            double epsilon = EqEpsilonConstant.Calc(350);
            Assert.Equal(0.845154, epsilon, 6);
            var limits = new ISConnectionDesign.IS800_07.DesignCode.BeamClassificationParameters(8, 90, epsilon);
            Assert.Equal(10.5 * epsilon, limits.Lambda2f, 9);
            Assert.Equal(84 * epsilon, limits.Lambda1w, 9);
            Assert.Equal(105 * epsilon, limits.Lambda2w, 9);
            Assert.Equal(126 * epsilon, limits.Lambda3w, 9);

            // With the design log on, each of the six limits is written.
            ReferencesStorage.Enabled = true;
            try
            {
                ReferencesStorage.Clear();
                new ISConnectionDesign.IS800_07.DesignCode.BeamClassificationParameters(8, 90, 1.0);
                Assert.Equal(6, ReferencesStorage.DesignLog.Equations.Length);
            }
            finally
            {
                ReferencesStorage.Clear();
                ReferencesStorage.Enabled = false;
            }
        }

        [Fact]
        public void WebShearBucklingStressAndUnstiffenedYieldingLengthsAreLogged()
        {
            ReferencesStorage.Enabled = true;
            try
            {
                ReferencesStorage.Clear();
                // Cl. 8.4.2.2(a), f_yw = 250: lambda_w <= 0.8 gives 250/sqrt(3) = 144.3376; at 1.0,
                // (1 - 0.8*(1.0 - 0.8)) * 144.3376 = 0.84 * 144.3376 = 121.2436.
                Assert.Equal(144.3376, EqWebBucklingShearStressCase1.Calc(250), 4);
                Assert.Equal(121.2436, EqWebBucklingShearStressCase2.Calc(1.0, 250), 4);
                // Effective lengths of an unstiffened row, e + 2 m_x + 0.625 e_x = 50 + 80 + 37.5 = 167.5,
                // and in a group, twice (0.5 w + 2 m_x + 0.625 e_x) = 2 * (25 + 80 + 37.5) = 285.
                Assert.Equal(167.5, EqUnstiffenedCornerYielding.Calc(50, 40, 60), 9);
                Assert.Equal(285.0, EqUnstiffenedGroupYielding.Calc(2, 50, 40, 60), 9);
                Assert.Equal(4, ReferencesStorage.DesignLog.Equations.Length);
            }
            finally
            {
                ReferencesStorage.Clear();
                ReferencesStorage.Enabled = false;
            }
        }
    }
}
