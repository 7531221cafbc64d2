using Bentley.Structural.Units;
using Bentley.Structural.UnitsApi1;
using ConnectionDesignFramework.Design;
using ConnectionDesignFramework.Joint;
using NZSConnectionDesign.Loads;
using NZSConnectionDesign.NZS3404_1997.Design.Stiffeners;
using NZSConnectionDesign.NZS3404_1997.DesignCode;
using SteelFrameConnectionElements;
using Xunit;

namespace NZSConnectionDesign.Tests
{
    /// <summary>
    /// Column stiffened by a transverse stiffener pair at a beam tension flange (N, mm).
    /// </summary>
    public class PanelZoneStiffenerTests
    {
        public PanelZoneStiffenerTests()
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
            }, "NZSConnectionDesign.Tests");
        }

        [Fact]
        public void StiffenedTensionCapacityAddsStiffenerYieldToUnstiffenedColumn()
        {
            var cursor = new LoadsCursor();
            cursor.Add(1, "1.2G+1.5Q");
            var loads = new MemberDesignMomentConnectionLoadsNZS(cursor);
            // 100 wide stiffeners, 15 corner snipe, 10 thick; a nominal 300 MPa plate is below 320 MPa, so it
            // takes the grade 250 plate table: 260 MPa at 10 mm.
            var stiffeners = new TransverseStiffenersInfo(TransverseStiffenerLocation.Top, true, 10, 100, 300, 6, 480, WeldTypeDraw.Fillet, 300, 15, PlateComponentType.Plate);
            var design = new TransverseStiffenersDesign(loads, new ConnectionDesigner(null, new CapacitySolicitationCalculator(cursor)),
                new DesignCodeNZS(new DesignParametersNZS()), stiffeners, default(ColumnPanelZoneInfo), MomentConnectorTypes.BoltedEndPlate);

            // 100000 + 0.9 * 260 * (2 * 85 * 10) = 100000 + 397800 = 497800 N; 248900 N in the flange is half of it.
            RCapacity capacity = design.ReportTensionCapacity(() => 248900.0, () => 100000.0, 0);

            Assert.Equal(497800.0, capacity.Value, 3);
            Assert.Equal(0.5, capacity.Ratio, 6);
            Assert.True(design.IsAt(true));
            Assert.False(design.IsAt(false));
        }
    }
}
