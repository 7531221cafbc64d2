using System;
using System.IO;
using Bentley.Structural.Units;
using Bentley.Structural.UnitsApi1;
using ConnectionDesignFramework;
using ConnectionDesignFramework.Database;
using ConnectionDesignFramework.Joint;
using ConnectionDesignHost;
using NZSConnectionDesign.Connections;
using SteelFrameConnectionElements;
using Xunit;

namespace NZSConnectionDesign.Tests
{
    /// <summary>
    /// The truss gusset plate hands its values to the TrussGussetBranchesJoint and takes them back,
    /// each branch position to its own joint member (the NZS plate kinds included).
    /// </summary>
    public class GussetPlateTGBDataTests
    {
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
            }, "NZSConnectionDesign.Tests");
            new Catalogue(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "catalogue.txt")).PushInto(mCdf.Database);
        }

        [Fact]
        public void BranchPlateKindsGoToTheirOwnBranchAndBack()
        {
            var database = (IConnectionDatabase)mCdf.Database;
            var connection = new GussetPlateTGB(Guid.NewGuid(), database);
            connection.URPlateType = PlateComponentType.Section;
            connection.LRBranch_Splice_PlatesComponentType = PlateComponentType.Section;
            connection.URBranch_DC_Leh = Quantity.ParsePersistenceString("37 mm");
            var joint = new TrussGussetBranchesJoint();
            connection.AssingData(joint, new DesignParametersNZS());

            Assert.Equal(PlateComponentType.Section, joint.UpperRightBranchDirectlyBoltedEndPlateComponentType);
            Assert.Equal(PlateComponentType.Plate, joint.LowerRightBranchDirectlyBoltedEndPlateComponentType);
            Assert.Equal(PlateComponentType.Section, joint.LowerRightBranchSplicePlatesComponentType);
            Assert.Equal(PlateComponentType.Plate, joint.UpperRightBranchSplicePlatesComponentType);
            Assert.Equal(37, joint.UpperRightBranchDirectlyBoltedLeH, 9);

            var back = new GussetPlateTGB(Guid.NewGuid(), database);
            Assert.False(back.EqualData(connection));
            back.AcquireData(joint, new DesignParametersNZS());
            Assert.True(back.EqualData(connection));
        }
    }
}
