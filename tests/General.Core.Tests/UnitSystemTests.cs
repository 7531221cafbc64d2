using System;
using Bentley.Structural.Units;
using Bentley.Structural.UnitsApi1;
using General.Core;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace General.Core.Tests
{
    /// <summary>
    /// BaseUnitSystem is global state; every test sets the system it needs under one owner.
    /// </summary>
    public class UnitSystemTests
    {
        internal const string OWNER = "General.Core.Tests";

        [Fact]
        public void LengthIsShownInTheUnitsOfTheChosenSystem()
        {
            // SI keeps values in cm and shows a Length in m: 250 cm = 2.5 m.
            BaseUnitSystem.Set(OWNER, UnitSystems.SI);
            Assert.Equal("2.5 m", QuantityExtensions.FromDataType(250, DataType.Length).ToSmartString());

            // English keeps values in inches and shows a Length in inches.
            BaseUnitSystem.Set(OWNER, UnitSystems.English);
            Assert.Equal("2.5 in", QuantityExtensions.FromDataType(2.5, DataType.Length).ToSmartString());
            Assert.Equal(UnitSystems.English, BaseUnitSystem.UnitSystem);
        }

        [Fact]
        public void OtherNamesOfAKindShareItsUnits()
        {
            // DataType.Lenght and DataType.Thickness are other names of DataType.Length.
            BaseUnitSystem.Set(OWNER, UnitSystems.English);
            Assert.Equal("2.5 in", QuantityExtensions.FromDataType(2.5, DataType.Lenght).ToSmartString());
            Assert.Equal("2.5 in", 2.5.FromDataType(DataType.Thickness).ToSmartString());
        }

        [Fact]
        public void AnotherOwnerCannotChangeTheSystem()
        {
            BaseUnitSystem.Set(OWNER, UnitSystems.SI);
            Assert.Throws<InvalidOperationException>(() => BaseUnitSystem.Set("another application", UnitSystems.English));
            Assert.Equal(UnitSystems.SI, BaseUnitSystem.UnitSystem);
        }

        [Fact]
        public void DataTypeUnitsMustMatchItsKind()
        {
            BaseUnitSystem.Set(OWNER, UnitSystems.SI);
            Assert.Throws<ArgumentException>(() => BaseUnitSystem.SetDataType(DataType.Length, Quantity.FromF(0, ForceUnit.Newton), 2, true));
        }

        [Fact]
        public void SmartStringDropsValuesBelowTolerance()
        {
            // 1e-9 m is below the 1e-8 m tolerance, so it prints as 0; 0.05 m prints with 4 decimals.
            BaseUnitSystem.Set(OWNER, UnitSystems.SI);
            Assert.Equal("0 m", Quantity.FromL(1e-9, LengthUnit.Meter).ToSmartString());
            Assert.Equal("0.05 m", Quantity.FromL(0.05, LengthUnit.Meter).ToSmartString());
            Assert.True(Quantity.FromL(1e-9, LengthUnit.Meter).IsLessThanTolerance());
        }
    }
}
