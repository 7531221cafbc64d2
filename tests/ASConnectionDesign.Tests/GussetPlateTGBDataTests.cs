/*
 * Round-trips a truss gusset plate connection through its joint. Two branch edge distances set on
 * the connection are assigned to a TrussGussetBranchesJoint and read from the joint's matching
 * members. A second connection then acquires them back and must compare equal to the first. Each
 * test instance has its own CDF whose database holds the catalogue that the connections are
 * created on.
 */
using System;
using System.IO;
using ASConnectionDesign.Connections;
using Bentley.Structural.Units;
using Bentley.Structural.UnitsApi1;
using ConnectionDesignFramework;
using ConnectionDesignFramework.Database;
using ConnectionDesignFramework.Joint;
using ConnectionDesignHost;
using Xunit;

namespace ASConnectionDesign.Tests
{
    /// <summary>
    /// The truss gusset plate hands its values to the TrussGussetBranchesJoint and takes them back,
    /// each branch position to its own joint member.
    /// </summary>
    public class GussetPlateTGBDataTests
    {
        /// <summary>
        /// A new framework for each test instance, so the catalogue pushed in the constructor fills
        /// a database no other test uses.
        /// </summary>
        readonly CDF mCdf = new CDF();

        public GussetPlateTGBDataTests()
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
            }, "ASConnectionDesign.Tests");
            // The catalogue file is read from the test output folder and pushed into this
            // instance's database.
            new Catalogue(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "catalogue.txt")).PushInto(mCdf.Database);
        }

        [Fact]
        public void BranchEdgeDistancesGoToTheirOwnBranchAndBack()
        {
            var database = (IConnectionDatabase)mCdf.Database;
            var connection = new GussetPlateTGB(Guid.NewGuid(), database);
            // The two branches get different values, 37 and 41, so a swap between upper-right and
            // lower-left would fail the asserts below.
            connection.URBranch_DC_Leh = Quantity.ParsePersistenceString("37 mm");
            connection.LLBranch_DC_Leh = Quantity.ParsePersistenceString("41 mm");
            var joint = new TrussGussetBranchesJoint();
            // AssingData writes the connection's values into the joint; the joint starts empty.
            connection.AssingData(joint, new DesignParametersAS());

            Assert.Equal(37, joint.UpperRightBranchDirectlyBoltedLeH, 9);
            Assert.Equal(41, joint.LowerLeftBranchDirectlyBoltedLeH, 9);

            var back = new GussetPlateTGB(Guid.NewGuid(), database);
            // A second, new connection takes the joint's data. EqualData compares it with the
            // first, so a value dropped in either direction fails.
            back.AcquireData(joint, new DesignParametersAS());
            Assert.True(back.EqualData(connection));
        }
    }
}
