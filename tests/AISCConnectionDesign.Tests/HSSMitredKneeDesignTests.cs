/*
 * Checks the combined axial and bending check of a welded 90-degree knee of two HSS8x8x1/2 members
 * under LRFD 2016. BeamCombined builds the loads, section, steel, design code and
 * HSSMitredKneeDesign, then returns the beam's combined capacity with or without the stiffening
 * plate. The single test compares the interaction sum with the hand value. It compares the
 * capacity with the knee's utilization factor at 90 degrees, and checks that the stiffened knee
 * raises it to 1.
 */
using AISCConnectionDesign.AISC360.Design.HSSMitredKnee;
using AISCConnectionDesign.AISC360.DesignCode;
using AISCConnectionDesign.Loads;
using AISCSpecifications.AISC360;
using AISCSpecifications.AISC360._2016;
using Bentley.Structural.Units;
using Bentley.Structural.UnitsApi1;
using ConnectionDesignFramework.Database;
using ConnectionDesignFramework.Design;
using SteelFrameConnectionElements;
using Xunit;

namespace AISCConnectionDesign.Tests
{
    /// <summary>
    /// The welded knee of two square hollow sections: axial force and moment within the knee's
    /// utilization factor, which a stiffening plate raises to 1 (kips, inches, LRFD 2016).
    /// </summary>
    public class HSSMitredKneeDesignTests
    {
        public HSSMitredKneeDesignTests()
        {
            GlobalUnitSystem.Set(new UnitSystemSpec
            {
                Angle = AngleUnit.Degree,
                Force = ForceUnit.Kip,
                Length = LengthUnit.Inch,
                Mass = MassUnit.Pound,
                TemperatureAbsolute = TemperatureAbsoluteUnit.Fahrenheit,
                TemperatureChange = TemperatureChangeUnit.Fahrenheit,
                Time = TimeUnit.Second,
            }, "AISCConnectionDesign.Tests");
        }

        /// <summary>
        /// Each call builds its own cursor, loads and design, so the stiffened and unstiffened
        /// results do not share state.
        /// </summary>
        private static RCapacity BeamCombined(bool stiffened)
        {
            var cursor = new LoadsCursor();
            cursor.Add(0, "1.2D+1.6L");
            var loads = new MomentConnectionsMitredLoadsAISC(cursor);
            // The third and fifth values are the 100 kip axial force and 1000 kip-in moment of the
            // hand check.
            loads.Assign(0, "1.2D+1.6L", 100.0, 0, 1000.0, 0, 0, 0, 0, 0, 0, 0);
            var hss = new SectionHSSRect(0, 0, 1, "HSS8x8x1/2", (object sender, int id, string name, out double area, out double ixx, out double iyy,
                out double sxx, out double syy, out double zxx, out double zyy, out double rz, out double a, out double b, out double t) =>
            {
                // The hand check uses area 14 in^2, Z 40 in^3, side 8 in and wall 0.5 in. The
                // remaining out parameters are all given 1.
                area = 14.0; zxx = zyy = 40.0;
                ixx = iyy = sxx = syy = rz = 1.0;
                a = b = 8.0; t = 0.5;
            });
            var steel = new MaterialSteel(0, 0, 1, "A500", (object sender, int id, string name, out double fy, out double fu, out double e,
                out double ry, out double rt, out double fw) =>
            {
                // Fy = 50 ksi, so 0.9 Fy A = 0.9 * 50 * 14 = 630 kips and 0.9 Fy Z = 0.9 * 50 * 40
                // = 1800 kip-in.
                fy = 50.0; fu = 62.0; e = 29000.0; ry = rt = fw = 1.0;
            });
            var code = new TDesignCodeAISC(new CSAConnectionDesign.WeldGroupList(), new SpecificationAISC(new SpecificationChanges_16()));
            code.Factors = new AISCFactorsLRFD2016();
            var member = new MemberDesignInfo(hss, steel, false);
            var designer = new ConnectionDesigner(null, new CapacitySolicitationCalculator(cursor));
            // The stiffened flag reaches the design only through the PlateDesignInfo. The same
            // member info serves both legs of the knee, which meet at 90 degrees.
            var design = new HSSMitredKneeDesign(loads, designer, null, code, new PlateDesignInfo(steel, PlateComponentType.Plate, stiffened),
                member, member, new WeldDesignInfo(null), 5, 12.0, 8.0, 0.75, JointType.BeamToColumnFlange, Bentley.GeometryNET.Angle.FromDegrees(90), 0);
            return design.ReportBeamCombined();
        }

        [Fact]
        public void An_unstiffened_knee_at_a_right_angle_takes_the_utilization_factor_at_ninety_degrees()
        {
            // By hand: P / (0.9 Fy A) + M / (0.9 Fy Z) = 100 / 630 + 1000 / 1800 = 0.71429.
            // alpha_90 = (3 sqrt(8/8) / (8/0.5)^0.8 + 1 / (1 + 2)) sqrt(34.1 / 50) = 0.65979 * 0.82583
            // = 0.54488, and at 90 degrees 1 - sqrt(2) cos 45 (1 - alpha_90) = alpha_90.
            var unstiffened = BeamCombined(false);
            // 100 / 630 = 0.15873 plus 1000 / 1800 = 0.55556 gives 0.71429.
            Assert.Equal(0.71429, unstiffened.Solicitation, 4);
            Assert.Equal(0.54488, unstiffened.Value, 4);
            // With the plate, the factor is 1 whatever alpha_90 is.
            Assert.Equal(1.0, BeamCombined(true).Value, 6);
        }
    }
}
