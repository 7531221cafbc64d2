using Bentley.Structural.Units;
using Bentley.Structural.UnitsApi1;
using ConnectionDesignFramework.Reports;
using ISConnectionDesign.Connections;
using ISConnectionDesign.LanguageStrings;
using Xunit;

namespace ISConnectionDesign.Tests
{
    /// <summary>
    /// The IS load tables as the report reads them through IDataTable.
    /// </summary>
    public class LoadTablesTests
    {
        public LoadTablesTests()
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
            }, "ISConnectionDesign.Tests");
        }

        [Fact]
        public void ShearTableReportsItsRowsAndLoadTypes()
        {
            var loads = new LoadsV2("Loads");
            int first = loads.Append();
            int second = loads.Append();
            loads.Description[first] = "1.5(D+L)";
            loads.LoadType[second] = 1;
            // A new row holds a zero shear.
            Assert.Equal(0.0, loads.V2[second].Value, 9);

            IDataTable table = loads;
            Assert.Equal(2, table.RowCount);
            Assert.Equal(3, table.ColumnCount);
            Assert.Equal("Description", table[0].Title);
            Assert.Equal(EColumnDataType.String, table[0].DataType);
            // The load type column turns each row's value into its dropdown text key.
            var types = table[2];
            Assert.Equal("Load type", types.Title);
            var text = (IStringData)types.Data;
            Assert.Equal(ISStrings.DROPDOWN_SER_00000001, text[first]);
            Assert.Equal(ISStrings.DROPDOWN_SER_00000002, text[second]);
            Assert.Equal("1.5(D+L)", ((IStringData)table[0].Data)[first]);
            // Past the last column there is nothing.
            Assert.Null(table[3]);
        }
    }
}
