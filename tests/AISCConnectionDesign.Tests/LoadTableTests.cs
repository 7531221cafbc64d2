using AISCConnectionDesign.Connections;
using Bentley.Structural.Units;
using Bentley.Structural.UnitsApi1;
using General.Core;
using General.DataRepository;
using Xunit;

namespace AISCConnectionDesign.Tests
{
    public class LoadTableTests
    {
        public LoadTableTests()
        {
            // New rows start at zero quantities in the global units, so the test claims kip-inch.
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

        [Fact]
        public void Column_loads_saved_to_the_repository_read_back_row_for_row()
        {
            var loads = new LoadsCM3CV2CAx("Loads");
            // Append returns the new row's index, which then addresses the row's fields.
            int row = loads.Append();
            loads[row].Description = "D+L";
            loads[row].Axial = (120.0).FromDataType(DataType.Force);
            loads[row].M33 = (35.0).FromDataType(DataType.LinearMoment);
            loads[row].V22 = (18.0).FromDataType(DataType.Force);
            IData data = new DataRepository().New();

            // Saving and reading use the same "Loads" key, so the second table finds the saved
            // rows.
            loads.SaveToRepository("Loads", data);
            var read = new LoadsCM3CV2CAx("Loads");
            read.ReadFromRepository(data, "Loads");

            // Exactly one row returns, so reading does not add rows to the single one saved.
            Assert.Equal(1, read.Count);
            Assert.Equal("D+L", read[0].Description);
            Assert.Equal(120.0, read[0].Axial.ToDouble(), 9);
            Assert.Equal(35.0, read[0].M33.ToDouble(), 9);
            Assert.Equal(18.0, read[0].V22.ToDouble(), 9);
        }

        [Fact]
        public void Copying_an_empty_column_load_table_empties_the_target()
        {
            var target = new LoadsCM3CV2CAx("Loads");
            target[target.Append()].Axial = (10.0).FromDataType(DataType.Force);

            // CopyDataTo replaces the target's rows rather than merging, so the target's only row
            // is gone.
            new LoadsCM3CV2CAx("Loads").CopyDataTo(target);

            Assert.Equal(0, target.Count);
        }
    }
}
