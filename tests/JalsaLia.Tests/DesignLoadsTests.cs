/*
 * Checks the BS shear connection design loads over two cases: the axial extremes across all rows,
 * and the tie force and HalfRup of the case under the cursor.
 */
using Bentley.Structural.Units;
using ConnectionDesignFramework.Design;
using General.Core;
using JalsaLia.BS5950_00.Loads;
using Xunit;

namespace JalsaLia.Tests
{
    public class DesignLoadsTests
    {
        [Fact]
        public void ShearConnectionLoadsGiveAxialExtremesAndTheTyingFloor()
        {
            BaseUnitSystem.Set("JalsaLia.Tests", UnitSystems.SI);
            double kN = GlobalUnitSystem.Force.kN;
            var cursor = new LoadsCursor();
            cursor.Add(1, "Case 1");
            cursor.Add(2, "Case 2");
            var loads = new SupportBeamDesignLoadsShearConnectionsBS(cursor);
            loads.Assign(0, "Case 1", 40 * kN, 120 * kN, 0, 0, 0, 0);
            loads.Assign(1, "Case 2", -80 * kN, 60 * kN, 0, 0, 0, 0);

            // MaxAxialTension takes row 0's 40 kN and MaxAxialCompression takes row 1's -80 kN, so
            // both scan every row.
            Assert.Equal(40 * kN, loads.MaxAxialTension(), 9);
            Assert.Equal(-80 * kN, loads.MaxAxialCompression(), 9);
            // Moves the cursor to Case 1's row. Its second value, 120 kN, gives HalfRup 60 kN.
            cursor.Current = 0;
            // The tie force never drops below 75 kN: 40 kN of tension gives 75 kN.
            Assert.Equal(75 * kN, loads.TieForce(), 9);
            Assert.Equal(60 * kN, loads.HalfRup(), 9);
        }
    }
}
