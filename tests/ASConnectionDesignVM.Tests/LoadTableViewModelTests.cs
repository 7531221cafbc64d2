/*
 * Runs each load-table view model over a one-row table, edits the rows that Records returns,
 * assigns them back, and reads the table to see which values arrived. Quantities are made through
 * FromDataType in the global units the constructor sets, kN and m. Expected values are read from
 * the edited rows rather than written as literals.
 */
using ASConnectionDesign.Connections;
using ASConnectionDesignVM.Connections;
using Bentley.Structural.Units;
using Bentley.Structural.UnitsApi1;
using General.Core;
using Xunit;

namespace ASConnectionDesignVM.Tests
{
    public class LoadTableViewModelTests
    {
        public LoadTableViewModelTests()
        {
            // New rows start at zero quantities in the global units, so the test claims kN-metre.
            GlobalUnitSystem.Set(new UnitSystemSpec
            {
                Angle = AngleUnit.Degree,
                Force = ForceUnit.KiloNewton,
                Length = LengthUnit.Meter,
                Mass = MassUnit.Kilogram,
                TemperatureAbsolute = TemperatureAbsoluteUnit.Celsius,
                TemperatureChange = TemperatureChangeUnit.Celsius,
                Time = TimeUnit.Second,
            }, "ASConnectionDesignVM.Tests");
        }

        // The grid edits copies of the design code's rows; only assigning Records writes them back,
        // as new LoadsV2AxRecord rows with every column carried across.
        [Fact]
        public void BeamShearAxialRowsRoundTripToTheLoadTable()
        {
            var table = new LoadsV2Ax("Loads");
            table.Append();
            table[0].Description = "LC1";
            // V2 is set on the table before the view model exists, so the rows read from it must
            // already carry it.
            table[0].V2 = 40.0.FromDataType(DataType.Force);
            var vm = new LoadsV2Ax_VM(table);

            var rows = vm.Records;
            Assert.Equal("LC1", rows[0].Description);
            rows[0].Axial = 15.0.FromDataType(DataType.Force);
            rows[0].LoadType = 2;
            // The Axial edit above went only to the copy, so the table still holds zero.
            Assert.Equal(0.0, table[0].Axial.Value);

            // Assigning a new array with a second, fresh row rebuilds the table to two rows.
            vm.Records = new[] { rows[0], new LoadsV2AxRecord_VM { Description = "LC2" } };

            Assert.Equal(2, table.Count);
            Assert.IsType<LoadsV2AxRecord>(table[0]);
            // Compared with the row's own quantity rather than a literal 15, so the check does not
            // depend on the unit the value is stored in.
            Assert.Equal(rows[0].Axial.Value, table[0].Axial.Value);
            Assert.Equal(rows[0].V2.Value, table[0].V2.Value);
            // LoadType 2, set only on the copy, reaches the table only through this assignment.
            Assert.Equal(2, table[0].LoadType);
            Assert.Equal("LC2", table[1].Description);
        }

        // The two-beam table carries the opposite beam's shear (LeftBeamV2) both ways.
        [Fact]
        public void TwoBeamRowsCarryTheOppositeBeamShear()
        {
            var table = new LoadsV2AxOpV2("Loads");
            table.Append();
            table[0].LeftBeamV2 = 25.0.FromDataType(DataType.Force);
            var vm = new LoadsV2AxOpV2_VM(table);

            var rows = vm.Records;
            Assert.Equal(table[0].LeftBeamV2.Value, rows[0].LeftBeamV2.Value);
            rows[0].LeftBeamV2 = 30.0.FromDataType(DataType.Force);
            // Assigning the same array back keeps the table at one row, which Single checks.
            vm.Records = rows;

            Assert.Single(table);
            Assert.Equal(rows[0].LeftBeamV2.Value, table[0].LeftBeamV2.Value);
        }

        // The mitred-knee table keeps each member's three actions apart (member 1 and member 2).
        [Fact]
        public void MitredKneeRowsKeepBothMembersActions()
        {
            var table = new LoadsHSSMitredKnee("Loads");
            table.Append();
            table[0].Mx_1 = 7.0.FromDataType(DataType.Moment);
            table[0].Nx_2 = 11.0.FromDataType(DataType.Force);
            var vm = new LoadsHSSMitredKnee_VM(table);

            var rows = vm.Records;
            rows[0].Vx_2 = 5.0.FromDataType(DataType.Force);
            // The same array is assigned back, so the table keeps its single row.
            vm.Records = rows;

            Assert.IsType<LoadsHSSMitredKneeRecord>(table[0]);
            Assert.Equal(rows[0].Mx_1.Value, table[0].Mx_1.Value);
            Assert.Equal(rows[0].Nx_2.Value, table[0].Nx_2.Value);
            Assert.Equal(rows[0].Vx_2.Value, table[0].Vx_2.Value);
            // Vx_1 was never set, so it stays zero; Vx_2 went to member 2 only.
            Assert.Equal(0.0, table[0].Vx_1.Value);
        }
    }
}
