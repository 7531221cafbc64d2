using System;
using System.IO;
using Bentley.Structural.UnitsApi1;
using ConnectionDesignFramework;
using ConnectionDesignFramework.Database;
using ConnectionDesignHost;
using General.Core;
using JalsaLia.BS5950_00.Design;
using JalsaLia.BS5950_00.DesignCode;
using SteelFrameConnectionElements;
using SteelFrameConnectionElements.Definitions.Connectors;
using SteelFrameConnectionElements.Definitions.Elements;
using SteelFrameConnectionElements.Design;
using Xunit;

namespace JalsaLia.Tests
{
    /// <summary>
    /// The tension zone of a bolted moment end plate: the potential resistances of its bolt rows, the
    /// triangular limit, the compression zone's cut and the moment they give. A flush beam splice of
    /// IPE300 S355 (D 300, t_w 7.1, T 10.7) with a 60 mm S355 plate 150 wide, two rows of two M20 8.8
    /// bolts, gauge 90, the rows 60 and 150 from the tension face: the plate is so thick that the bolts
    /// govern its T-stub (mode 3), and a splice has no column.
    /// </summary>
    public class RowPotentialResistanceTests
    {
        // One bolt's tension capacity: p_t*A_t = 560*pi/4*(20 - 0.9382*2.5)^2 = 137 084 N.
        static readonly double BoltTension = 560 * Math.PI / 4 * Math.Pow(20 - 0.9382 * 2.5, 2);
        // Lever arms to the compression flange's centre: 300 - 10.7/2 - 60 = 234.65 and - 150 = 144.65.
        const double H0 = 234.65, H1 = 144.65;

        static RowPotencialCapacitiesBS Rows(double CompressionCapacity)
        {
            BaseUnitSystem.Set("JalsaLia.Tests", UnitSystems.SI, new UnitSystemSpec
            {
                Angle = AngleUnit.Degree, Force = ForceUnit.Newton, Length = LengthUnit.Millimeter, Mass = MassUnit.Kilogram,
                TemperatureAbsolute = TemperatureAbsoluteUnit.Celsius, TemperatureChange = TemperatureChangeUnit.Celsius, Time = TimeUnit.Second
            });
            string catalogue = Path.GetTempFileName();
            File.WriteAllLines(catalogue, new[]
            {
                "[Steel]", "1 S355 355 490 205000 1 1 7.85e-5",
                "[SectionI]", "1 IPE300 5381 83.56e6 6.04e6 557.1e3 80.5e3 628.4e3 125.2e3 33.5 300 7.1 150 10.7 150 10.7 25.7 25.7 18.55 248.6",
                "[Bolt]", "1 M20-8.8 CLASS_8_8 NotExcluded False ClassA 20 314.2 144000 5.0 2.5 0.4 20 30 34.64 12.5 0.8 37 3.0 18",
            });
            var cdf = new CDF();
            new Catalogue(catalogue).PushInto(cdf.Database);
            var database = (IConnectionDatabase)cdf.Database;
            var section = database.Sections["IPE300"];
            var steel = database.Materials["S355"];
            var beam = new RBeamIInfo(new SectionIInfo(section, BuiltUpIFlangePosition.TopFlange), steel, MemberSectionType.Prismatic, 0, 0);
            var thickness = new TValueAlertDbl(0, id => { }) { Value = 60 };
            var leh = new TValueAlertDbl(1, id => { }) { Value = 30 };
            var plate = new REndPlateInfo(new RRectangularPlateInfo(400, 150, thickness, steel), new RBoltHolesOptimizableInfo(leh, 40, HoleTypes.Standard, SlotDirection.Vertical),
                ExtendedPlateConfiguration.Flush, 0, 0);
            var pattern = new RBoltsPatternData { SpaH = 90, DistanceToInsideBolts = 60, InternalBoltsSpaV = 90, WebTensionBolts = 2 };
            var welds = new RWeldsData { FlangeWeldSize = 8, WebWeldSize = 6 };
            var rows = new RowPotencialCapacitiesBS(new TDesignCodeBS(), new RSupportInfo(section, steel, JointType.BeamSplice), beam, plate,
                database.Bolts["M20-8.8"], pattern, welds, false, CompressionCapacity, 0, true);
            rows.Calculate();
            return rows;
        }

        [Fact]
        public void BoltsGovernTheTopRowAndTheTriangularLimitTheNext()
        {
            RowPotencialCapacitiesBS rows = Rows(1e9);

            Assert.Equal(2, rows.TotalTensionBoltRows);
            // Row 1: the T-stub's bolt mode 2*137 084 = 274 168 N is below the web's 90*sqrt(3)*7.1*355 = 392 906 N.
            Assert.Equal(2 * BoltTension, rows.FinalPotencialForce(0).Value, 3);
            Assert.Equal(90 * Math.Sqrt(3) * 7.1 * 355, rows.RowsCapacities(0).BeamWebTension.Value, 3);
            // Row 1 reaches 1.9 bolts, so row 2 takes at most 274 168*144.65/234.65 = 169 010 N (below its
            // own 274 168 N and the two-row web group's (155.88 + 90)*7.1*355 - 274 168 = 345 581 N).
            Assert.Equal(2 * BoltTension * H1 / H0, rows.FinalPotencialForce(1).Value, 3);
            Assert.Equal((90 * Math.Sqrt(3) + 90) * 7.1 * 355 - 2 * BoltTension, rows.RowsCapacities(1).BeamWebTension.Value, 3);
            // M = 274 168*234.65 + 169 010*144.65.
            Assert.Equal(2 * BoltTension * H0 + 2 * BoltTension * H1 / H0 * H1, rows.MomentCapacity, 1);
        }

        [Fact]
        public void CompressionZoneCutsTheLowestRowsFirst()
        {
            // 100 kN of compression capacity: row 2 loses all of its force, row 1 keeps 100 kN.
            RowPotencialCapacitiesBS rows = Rows(100e3);

            Assert.Equal(100e3, rows.FinalPotencialForce(0).Value, 6);
            Assert.Equal(0.0, rows.FinalPotencialForce(1).Value, 6);
            Assert.Equal(100e3 * H0, rows.MomentCapacity, 1);
        }
    }
}
