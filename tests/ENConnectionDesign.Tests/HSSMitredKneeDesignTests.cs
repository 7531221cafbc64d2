/*
 * Checks the combined axial and bending check of a welded knee between two square hollow sections,
 * with and without a stiffening plate. BeamCombined builds one ULS load case, a SHS200x10 section
 * and S355 steel from inline delegates, and uses the same member for both legs. It returns the
 * beam report, whose Solicitation is the interaction ratio and whose Value is the kappa the ratio
 * is held against. The stiffened flag of the plate is the only input that differs between the
 * calls.
 */
using Bentley.Structural.Units;
using Bentley.Structural.UnitsApi1;
using ConnectionDesignFramework.Database;
using ConnectionDesignFramework.Design;
using ConnectionDesignFramework.Joint;
using ENConnectionDesign.EN1993_05.Design.HSSMitredKnee;
using ENConnectionDesign.EN1993_05.DesignCode;
using ENConnectionDesign.Loads;
using SteelFrameConnectionElements;
using Xunit;

namespace ENConnectionDesign.Tests
{
    /// <summary>
    /// The welded knee of two square hollow sections: axial force and moment against the
    /// reduction factor kappa, which a stiffening plate raises to 1 (N, mm).
    /// </summary>
    public class HSSMitredKneeDesignTests
    {
        public HSSMitredKneeDesignTests()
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
            }, "ENConnectionDesign.Tests");
        }

        /// <summary>
        /// Each call makes its own cursor, loads and designer, so the runs share no state and can
        /// be made in any order.
        /// </summary>
        private static RCapacity BeamCombined(bool stiffened)
        {
            var cursor = new LoadsCursor();
            cursor.Add(0, "ULS");
            var loads = new MomentConnectionsMitredLoadsEN(cursor);
            // The 100000 N and 50e6 Nmm in this call are the N and M of the hand sum in the test
            // below.
            loads.Assign(0, "ULS", 100000.0, 0, 50000000.0, 0, 0, 0, 0, 0, 0, 0);
            var shs = new SectionHSSRect(0, 0, 1, "SHS200x10", (object sender, int id, string name, out double area, out double ixx, out double iyy,
                out double sxx, out double syy, out double zxx, out double zyy, out double rz, out double a, out double b, out double t) =>
            {
                // Only area, the plastic moduli, a, b and t enter the hand values; the remaining
                // properties are set to 1.0.
                area = 7400.0; zxx = zyy = 500000.0;
                ixx = iyy = sxx = syy = rz = 1.0;
                a = b = 200.0; t = 10.0;
            });
            var steel = new MaterialSteel(0, 0, 1, "S355", (object sender, int id, string name, out double fy, out double fu, out double e,
                out double ry, out double rt, out double fw) =>
            {
                fy = 355.0; fu = 490.0; e = 210000.0; ry = rt = fw = 1.0;
            });
            var member = new MemberDesignInfo(shs, steel, false);
            var designer = new ConnectionDesigner(null, new CapacitySolicitationCalculator(cursor));
            // The knee angle is 90 degrees, the case in which the test's kappa formula reduces to
            // kappa_90.
            var design = new HSSMitredKneeDesign(loads, designer, null, new DesignCodeEN(new DesignParametersEN()),
                new PlateDesignInfo(steel, PlateComponentType.Plate, stiffened), member, member, new WeldDesignInfo(null), 8.0,
                400.0, 200.0, 20.0, JointType.BeamToColumnFlange, Bentley.GeometryNET.Angle.FromDegrees(90), 0);
            return design.ReportBeamCombined();
        }

        [Fact]
        public void UnstiffenedKneeAtRightAngleTakesKappaAtNinetyDegrees()
        {
            // By hand: N/Npl + M/Mpl = 100000 / (7400 * 355) + 50e6 / (500000 * 355) = 0.03807 +
            // 0.28169 = 0.31976. kappa_90 = 3 * sqrt(200/200) / (200/10)^0.8 + 1 / (1 + 2) = 0.27308
            // + 0.33333 = 0.60642, and at 90 degrees kappa = 1 - sqrt(2) cos 45 (1 - kappa_90) = kappa_90.
            var unstiffened = BeamCombined(false);
            Assert.Equal(0.31976, unstiffened.Solicitation, 4);
            Assert.Equal(0.60642, unstiffened.Value, 4);
            // With the plate, Value is exactly 1 against 0.60642 without it, while the loads and
            // so the ratio stay the same.
            Assert.Equal(1.0, BeamCombined(true).Value, 6);
        }
    }
}
