/*
 * Runs the static Calc and Condition methods of the CSA equation classes with inputs in N and mm,
 * checking either the returned value or the text and reference logged to ReferencesStorage.
 * Logging is static state, so each logging test turns it on, clears the store, runs the
 * calculation, reads the logged entry and turns logging off in a finally block. Logged values
 * appear converted to display units such as kN/cm2, kg*m, cm3, kg and m, with marker text matched
 * literally. The expected strings therefore depend on the N and mm global system set in the
 * constructor.
 */
using System;
using System.Linq;
using Bentley.Structural.Units;
using Bentley.Structural.UnitsApi1;
using ConnectionDesignFramework.Design;
using CSAConnectionDesign.CSAS16_2014.Equations;
using Xunit;

namespace CSAConnectionDesign.Tests
{
    /// <summary>
    /// Equations that DesignCodeCSA calls, checked against values worked out by hand.
    /// </summary>
    public class DesignCodeEquationTests
    {
        /// <summary>
        /// The logged conversions start from N and mm, so a different global system would change
        /// every expected logged number.
        /// </summary>
        public DesignCodeEquationTests()
        {
            GlobalUnitSystem.Set(new UnitSystemSpec
            {
                Angle = AngleUnit.Degree,
                Force = ForceUnit.Newton,
                Length = LengthUnit.Millimeter,
                Mass = MassUnit.Kilogram,
                TemperatureAbsolute = TemperatureAbsoluteUnit.Celsius,
                TemperatureChange = TemperatureChangeUnit.Celsius,
                Time = TimeUnit.Second,
            }, "CSAConnectionDesign.Tests");
        }

        /// <summary>
        /// Wraps one calculation so that only its logging is captured.
        /// </summary>
        static string LoggedEquation(Func<double> calc)
        {
            // Enabled is static and shared by every test, which is why the finally block turns it
            // off even when calc throws.
            ReferencesStorage.Enabled = true;
            try
            {
                ReferencesStorage.Clear();
                // The numeric result is discarded, because only the logged text is compared.
                calc();
                // Last takes the most recent entry, which is the one the calculation logged after
                // Clear. Enumerable.Last throws if nothing was logged.
                return ReferencesStorage.GetCurrent().DesignLog.Equations.Last().Equation;
            }
            finally
            {
                ReferencesStorage.Enabled = false;
            }
        }

        [Fact]
        public void ColumnFlangeFlexuralResistanceLogsAMoment()
        {
            // phi_d*F_yc*Y_c*t_c^2, with t_c squared, in the order the values are written.
            string logged = LoggedEquation(() => EqFlexuralColumnResistance.Calc(2, 0.9, 350.0, 1000.0, 20.0));
            // 350 N/mm2 is logged as 35 kN/cm2 (350 N/mm2 = 35,000 N/cm2), and t_c^2 appears with
            // its power markers.
            Assert.StartsWith("eM_r = 2 * (ephi_d*eF_yc*eY_c*et_c~*S~2~*S~) = 2 * (0.9*35~Unit1~[kN/cm2]", logged);
            // 2 * 0.9 * 350 * 1000 * 20^2 = 252,000,000 N*mm = 25,696.85 kg*m.
            Assert.EndsWith("25696.85~Unit1~[kg*m]~Unit1~~*B~", logged);
        }

        [Fact]
        public void UnstiffenedColumnFlangeResistanceLogsAMoment()
        {
            // 0.9 * 350 * 200 * 20^2 = 25,200,000 N*mm = 25,200 N*m = 2569.68 kg*m.
            string logged = LoggedEquation(() => EqBEPUnstiffenedColumnFlangeFlexuralResistance.Calc(0.9, 350.0, 200.0, 20.0));
            // A kg*m result is the moment divided by 9.80665: 25,200 N*m / 9.80665 = 2569.68.
            Assert.EndsWith("2569.68~Unit1~[kg*m]~Unit1~~*B~", logged);
        }

        [Fact]
        public void KneeWeldSecondMomentsLogALengthCubed()
        {
            // (pi/4) * 100^2 * (100 + 3*80) * (1 + 0.2*0.5^2) = 2,803,871.5 mm^3 = 2803.87 cm^3.
            Assert.EndsWith("2803.87~Unit1~[cm3]~Unit1~~*B~", LoggedEquation(() => EqWeldGroupSecondInertiaCHS.Calc(100.0, 80.0, 0.2, 0.5)));
            // 200^3/6 + 100*200^2/2 = 3,333,333 mm^3 = 3333.33 cm^3.
            Assert.EndsWith("3333.33~Unit1~[cm3]~Unit1~~*B~", LoggedEquation(() => EqWeldGroupSecondInertiaRHS.Calc(200.0, 100.0)));
        }

        [Fact]
        public void FlangeStiffenerDemandLogsTheMomentAsAMoment()
        {
            // 300 kN*m / 500 mm - 200 kN = 400 kN; 300 kN*m = 30,591.49 kg*m.
            Assert.Contains("(30591.49~Unit1~[kg*m]~Unit1~/0.5~Unit1~[m]~Unit1~)", LoggedEquation(() => EqFlangeStiffenerDemand.Calc(300e6, 500.0, 200e3)));
        }

        [Fact]
        public void BoltedPlatePlasticSectionModulusLogsALengthCubed()
        {
            // 10/4 * (300^2 - 75^2 * 4 * (4^2 - 1) * 22/300) = 163,125 mm^3 = 163.13 cm^3.
            Assert.EndsWith("163.13~Unit1~[cm3]~Unit1~~*B~", LoggedEquation(() => EqBoltedPlatePlasticSectionMod.Calc(10.0, 300.0, 75.0, 4, 22.0)));
        }

        [Fact]
        public void SlipResistanceLogsAForce()
        {
            // 1 * 0.53 * 0.82 * 0.30 * 1 * 4 * 314 mm2 * 825 MPa = 135,099.8 N = 13,776.34 kg.
            Assert.EndsWith("13776.34~Unit1~[kg]~Unit1~~*B~", LoggedEquation(() => EqBoltShearSlipCritical.Calc(1.0, 0.82, 0.30, 1, 4, 314.0, 825.0)));
        }

        /// <summary>
        /// 0.67 * 0.67 * 100 * 490 = 21,996.1 N is the base value, which a 90° load multiplies by
        /// 1.5.
        /// </summary>
        [Fact]
        public void FilletWeldResistanceGrowsWithTheLoadAngle()
        {
            // By hand: 0.67 * 0.67 * 100 mm2 * 490 MPa * (1 + 0.5 * sin(90°)^1.5) * 1 = 32,994.15 N;
            // along the weld (0°) the angle term is 1: 21,996.1 N. Two fillets double it.
            Assert.Equal(32994.15, EqWeldFactoredResistance.Calc(0.67, 100.0, 490.0, Math.PI / 2, 1.0), 6);
            Assert.Equal(21996.1, EqWeldFactoredResistance.Calc(0.67, 100.0, 490.0, 0.0, 1.0), 6);
            // The overload with a leading count of 2 doubles the single-fillet result: 2 *
            // 32,994.15 = 65,988.3.
            Assert.Equal(65988.3, EqWeldFactoredResistance.Calc(2, 0.67, 100.0, 490.0, Math.PI / 2, 1.0), 6);
        }

        [Fact]
        public void WeldEquationsLogInTheirDisplayUnits()
        {
            // Logging is on here because the reference of the first logged entry is read at the
            // end.
            ReferencesStorage.Enabled = true;
            try
            {
                ReferencesStorage.Clear();
                // By hand: 0.67 * 0.1 * 200 * 8 = 107.2.
                Assert.Equal(107.2, EqWeldGroupAvailableStrength.Calc(0.67, 0.1, 200.0, 8.0), 9);
                // Angles take 300 MPa, other members 350 MPa.
                Assert.True(EqWidthToThicknessLimitsOfEnergyDissipatingElements.Condition(true));
                Assert.Equal(300.0, EqWidthToThicknessLimitsOfEnergyDissipatingElements.CalcTrue(), 9);
                Assert.Equal(350.0, EqWidthToThicknessLimitsOfEnergyDissipatingElements.CalcFalse(), 9);
                // First reads the earliest entry logged since Clear, so this depends on the order
                // of the calls above.
                Assert.Equal("Table 3-26 ..Table 3-33", ReferencesStorage.GetCurrent().DesignLog.Equations.First().Reference);
            }
            finally
            {
                ReferencesStorage.Enabled = false;
            }
        }

        [Fact]
        public void UniformForceMethodKeepsTheGeometricConstraint()
        {
            // By hand, tan = 1, e_b = 150, e_c = 100, alphaBar = betaBar = 200: K = 50, K' = 400, D = 2,
            // alpha = (400 + 50)/2 = 225, beta = (400 - 50)/2 = 175, and alpha - beta*tan = K.
            double K = EqUFMFactorK.Calc(150.0, 1.0, 100.0);
            // K, K' and D have to be computed before alpha and beta, which take them as inputs.
            double Kp = EqUFMFactorKp.Calc(200.0, 1.0, 200.0);
            double D = EqUFMFactorD.Calc(1.0, 200.0, 200.0);
            double alpha = EqUFMFactorAlpha.Calc(Kp, 1.0, K, 200.0, 200.0, D);
            double beta = EqUFMFactorBeta.Calc(Kp, K, 1.0, D);
            Assert.Equal(225.0, alpha, 9);
            Assert.Equal(175.0, beta, 9);
            // 225 - 175 * 1 = 50 = K, the constraint that alpha and beta must satisfy.
            Assert.Equal(K, alpha - beta * 1.0, 9);
            // r = sqrt((225 + 100)^2 + (175 + 150)^2) = 325*sqrt(2); H_c share of 1000 N = 1000*100/r.
            double r = EqGussetForceDistributionR.Calc(0, alpha, 100.0, beta, 150.0);
            // (325)^2 + (325)^2 gives r = 325*sqrt(2).
            Assert.Equal(325.0 * Math.Sqrt(2.0), r, 9);
        }

        [Fact]
        public void BoltBearingAddsInnerRowsOnTheClearSpacing()
        {
            // By hand: end row Min(1.2*25*10*400, 2.4*20*10*400) = 120,000; inner rows
            // Min(1.2*50*10*400, 192,000) = 192,000; 0.75 * 2 columns * (120,000 + 2*192,000) = 756,000.
            Assert.Equal(756000.0, EqBearingStrengthatBoltHoles.CalcFalse(0.75, 1.2, 25.0, 2.4, 20.0, 50.0, 3, 10.0, 400.0, 2), 6);
            // One row: 0.75 * 2 * 120,000 = 180,000.
            Assert.Equal(180000.0, EqBearingStrengthatBoltHoles.CalcTrue(0.75, 1.2, 25.0, 2.4, 20.0, 10.0, 400.0, 2), 6);
        }

        [Fact]
        public void ShearLagAnglesTakeTheRowCountFloor()
        {
            // Four or more rows give 0.8, fewer 0.6; case II: 1 - 30/120 = 0.75.
            Assert.True(EqShearLagCaseVIII.Condition(4));
            // Three rows fall below the floor of four, so the 0.6 case applies.
            Assert.False(EqShearLagCaseVIII.Condition(3));
            Assert.Equal(0.75, EqShearLagCaseII.Calc(30.0, 120.0), 9);
            ReferencesStorage.Enabled = true;
            try
            {
                ReferencesStorage.Clear();
                // The same case II call is repeated with logging on, to capture its equation text
                // and clause reference.
                EqShearLagCaseII.Calc(30.0, 120.0);
                var logged = ReferencesStorage.GetCurrent().DesignLog.Equations.Last();
                Assert.Contains("1.0 - x / l", logged.Equation);
                Assert.Equal("Cl. 12.3.3", logged.Reference);
            }
            finally
            {
                ReferencesStorage.Enabled = false;
            }
        }
    }
}
