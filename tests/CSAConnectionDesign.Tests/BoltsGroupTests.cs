/*
 * Checks the bolt group's shear capacity against a hand calculation. A six-bolt A325 group between
 * two 10 mm plates is loaded with 300000 N, once through the centroid and once 150 mm off it.
 * BoltShear builds the load cursor, the group geometry, a designer and the CSA code objects, and
 * returns ReportBoltShear's result. Value in that result is compared with the capacity, and
 * Solicitation with the applied load. xUnit makes a new instance for each test, so the constructor
 * sets N and mm before every test.
 */
using System;
using Bentley.Structural.Units;
using Bentley.Structural.UnitsApi1;
using ConnectionDesignFramework.Database;
using ConnectionDesignFramework.Design;
using ConnectionDesignFramework.Joint;
using CSAConnectionDesign.CSAS16_2014.Design.BoltedEndPlate;
using CSAConnectionDesign.CSAS16_2014.DesignCode;
using CSAConnectionDesign.Loads;
using SteelFrameConnectionElements;
using SteelFrameConnectionElements.Design.BoltsGroup;
using Xunit;

namespace CSAConnectionDesign.Tests
{
    /// <summary>
    /// The bolt group design's shear by the instantaneous centre method (N, mm).
    /// </summary>
    public class BoltsGroupTests
    {
        public BoltsGroupTests()
        {
            // This is a global setting. Every test class here sets the same units, so the order in
            // which tests run does not change them.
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

        static Bolt A325(double diameter, double area)
        {
            // Bolt reads its properties through this callback, and every out parameter must be
            // assigned. Apart from grade, threads, slip settings, diameter and area, all of them
            // are zero.
            return new Bolt(0, 0, 1, "A325", (object sender, int id, string name, out BoltGrade grade, out BoltThreads threads, out bool slipCritical,
                out BoltSlipClass slipClass, out double d, out double a, out double pretension, out double runOut, out double pitch,
                out double threadsPerLong, out double shank, out double flats, out double corners, out double head,
                out double radius, out double washer, out double washerThickness, out double nut) =>
            {
                grade = BoltGrade.A325;
                threads = BoltThreads.None;
                slipCritical = false;
                slipClass = BoltSlipClass.ClassNone;
                d = diameter;
                a = area;
                pretension = runOut = pitch = threadsPerLong = shank = flats = corners = head = radius = washer = washerThickness = nut = 0;
            });
        }

        static RCapacity BoltShear(double eccentricity)
        {
            // The cursor and the load share a single combination, at index 0 and named 1.25D+1.5L.
            // Assign targets that same index and name.
            var cursor = new LoadsCursor();
            cursor.Add(0, "1.25D+1.5L");
            var loads = new GroupDesignLoad(cursor);
            // The eccentricity is the only argument that differs between the two cases. 300000.0
            // is the load that comes back as Solicitation.
            loads.Assign(0, "1.25D+1.5L", eccentricity, 0, 300000.0, 90.0, 0);
            // A matrix of 2 columns by 3 rows gives the six bolts. Both plates are 10 mm thick
            // with standard holes.
            var geometry = new BoltsGroupDesignInfo(ArrangementType.Matrix, null, 80.0, 75.0, 40.0, 40.0, false,
                new PlateInfo(null, 10.0, HoleTypes.Standard, SlotDirection.Horizontal, 1),
                new PlateInfo(null, 10.0, HoleTypes.Standard, SlotDirection.Horizontal, 1))
            {
                Bolt = A325(19.05, 285.0),
                Ncol = 2,
                Nrow = 3,
            };
            var designer = new ConnectionDesigner(null, new CapacitySolicitationCalculator(cursor));
            var design = new BoltsGroupDesign(geometry, new BoltsGroupOptimizationInfo(false, 2, 2, 3, 3), designer, null,
                new DesignCodeCSA(new DesignParametersCSA()), loads, new DesignParametersCSA());
            return design.ReportBoltShear();
        }

        [Fact]
        public void ConcentricShearIsCarriedByEveryBoltAndAnEccentricOneByFewer()
        {
            // By hand: one A325 bolt of 3/4 in (285 mm2, Fu 825 MPa) in single shear, threads
            // excluded: 0.60 * 0.80 * 285 * 825 = 112860 N; six bolts under a load through the
            // centroid carry six times that.
            var concentric = BoltShear(0);
            // 6 * 112860 = 677160 N, compared to 0 decimal places.
            Assert.Equal(6 * 112860.0, concentric.Value, 0);
            Assert.Equal(300000.0, concentric.Solicitation, 6);

            // 150 mm off the centroid the group turns about an instantaneous centre, and carries less.
            Assert.InRange(BoltShear(150.0).Value, 112860.0, 6 * 112860.0 - 1);
        }
    }
}
