/*
 * Checks that the column panel zone shear check of EN 1993-1-8 works on the magnitude of a
 * negative panel shear. The test builds a one-case loads cursor, a moment-connection load set, an
 * HEB300 section and S355 steel from inline delegates, and a panel zone info with no stiffeners.
 * It then runs ColumnPanelZoneDesign through a connection designer whose calculator shares the
 * same cursor, so the design and the calculator read the same case. The report's Value is the
 * resistance and its Solicitation is the shear that resistance is held against.
 */
using Bentley.Structural.Units;
using Bentley.Structural.UnitsApi1;
using ConnectionDesignFramework.Database;
using ConnectionDesignFramework.Design;
using ConnectionDesignFramework.Joint;
using ENConnectionDesign.EN1993_05.Design.Stiffeners;
using ENConnectionDesign.EN1993_05.DesignCode;
using ENConnectionDesign.Loads;
using SteelFrameConnectionElements;
using Xunit;

namespace ENConnectionDesign.Tests
{
    public class ColumnPanelZoneTests
    {
        public ColumnPanelZoneTests()
        {
            // xUnit makes a new instance per test, so N and mm are set before the test, and the
            // hand values below are in those units.
            GlobalUnitSystem.Set(new UnitSystemSpec
            {
                Angle = AngleUnit.Degree, Force = ForceUnit.Newton, Length = LengthUnit.Millimeter, Mass = MassUnit.Kilogram,
                TemperatureAbsolute = TemperatureAbsoluteUnit.Celsius, TemperatureChange = TemperatureChangeUnit.Celsius, Time = TimeUnit.Second,
            }, "ENConnectionDesign.Tests");
        }

        [Fact]
        public void NegativePanelShearIsCheckedLikeAPositiveOne()
        {
            var cursor = new LoadsCursor();
            // The single case named ULS is the one that both the load set and the capacity
            // calculator read through this cursor.
            cursor.Add(0, "ULS");
            var loads = new SupportBeamDesignLoadsMomentConnectionsEN(cursor);
            // The panel shear (last value) acts the other way round: -300 kN.
            loads.Assign(0, "ULS", 0, 0, 0, 0, 0, 0, 0, 0, -300000.0);
            // HEB300: d 300, tw 11, b 300, tf 19, r 27, A 14910 mm2.
            var heb = new SectionI(0, 0, 1, "HEB300", (object sender, int id, string name, out double area, out double ixx, out double iyy,
                out double sxx, out double syy, out double zxx, out double zyy, out double rz, out double d, out double tw, out double bfTop,
                out double tfTop, out double bfBot, out double tfBot, out double kTop, out double kBot, out double k1, out double t) =>
            {
                // Properties outside the hand calculation are set to 1.0; kTop and kBot of 46
                // equal tf 19 plus the 27 mm radius given in the section note.
                area = 14910.0; ixx = iyy = sxx = syy = zxx = zyy = rz = 1.0;
                d = 300.0; tw = 11.0; bfTop = bfBot = 300.0; tfTop = tfBot = 19.0; kTop = kBot = 46.0; k1 = 32.5; t = 208.0;
            });
            var steel = new MaterialSteel(0, 0, 1, "S355", (object sender, int id, string name, out double fy, out double fu, out double e,
                out double ry, out double rt, out double fw) =>
            {
                fy = 355.0; fu = 490.0; e = 210000.0; ry = rt = fw = 1.0;
            });
            var info = new ColumnPanelZoneInfo(heb, heb, steel, steel, null, 0, 0, 0, TransverseStiffenerLocation.None, WebStiffenerType.None,
                BuiltUpIFlangePosition.None, BuiltUpIFlangePosition.None);
            var design = new ColumnPanelZoneDesign(loads, new ConnectionDesigner(null, new CapacitySolicitationCalculator(cursor)),
                new DesignCodeEN(new DesignParametersEN()), info, 0);

            // EN 1993-1-8 6.2.6.1: Avc = 14910 - 2 * 300 * 19 + (11 + 2 * 27) * 19 = 4745 mm2, fy 345 (tf 19 > 16),
            // Vwp,Rd = 0.9 * 345 * 4745 / sqrt(3) = 850623.1 N against |VEd| = 300 kN.
            RCapacity check = design.ReportDesignColumnPanelZoneShearResistance();
            Assert.NotNull(check);
            Assert.Equal(850623.1, check.Value, 1);
            // Solicitation comes back as +300000 although the assigned shear was -300000, so the
            // sign is dropped before the comparison.
            Assert.Equal(300000.0, check.Solicitation, 6);
        }
    }
}
