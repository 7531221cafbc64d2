using System;
using System.IO;
using System.Linq;
using Bentley.Structural.Units;
using Bentley.Structural.UnitsApi1;
using ConnectionDesignFramework;
using ConnectionDesignFramework.Database;
using ConnectionDesignFramework.Design;
using ConnectionDesignFramework.Framework;
using ConnectionDesignFramework.Joint;
using ConnectionDesignHost;
using CSAConnectionDesign.Builders;
using CSAConnectionDesign.Connections;
using CSAConnectionDesign.CSAS16_2014.Design.FlangePlate;
using CSAConnectionDesign.CSAS16_2014.DesignCode;
using Xunit;

namespace CSAConnectionDesign.Tests
{
    /// <summary>
    /// The flange plate moment connection on a column flange (the catalogue's defaults), designed
    /// by the part's top builder from its moment sheet (N, mm).
    /// </summary>
    public class FlangePlateDesignTests
    {
        readonly CDF mCdf = new CDF();

        public FlangePlateDesignTests()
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
            }, "CSAConnectionDesign.Tests");
            new Catalogue(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "catalogue.txt")).PushInto(mCdf.Database);
        }

        /// <summary>Each code as its number, for the design results the tests read.</summary>
        class TextProvider : ITextProvider
        {
            public string CapacityName(int Capacity) => Capacity.ToString();
            public string Location(int Location) => Location.ToString();
            public General.Core.DataType CapacityDataType(int Capacity) => General.Core.DataType.Force;
            public string CapacityDescription(int Capacity) => Capacity.ToString();
            public string WarningMessage(int Warning) => Warning.ToString();
            public string ErrorMessage(int Error) => Error.ToString();
        }

        [Fact]
        public void ColumnFlangeJointGetsItsColumnPanelZoneDesigned()
        {
            var connection = new FlangePlateBCF(Guid.NewGuid(), (IConnectionDatabase)mCdf.Database);
            var parameters = new DesignParametersCSA();
            var joint = new FlangePlateSimpleJoint();
            connection.AssingData(joint, parameters);
            int row = connection.Loads.Append();
            connection.Loads.Description[row] = "1.25D+1.5L";
            connection.Loads.M33[row] = Quantity.FromF_L(50e6, GlobalUnitSystem.Force.Unit, GlobalUnitSystem.Length.Unit);

            var results = new DesignResultsCollector(new TextProvider());
            var design = (FlangePlateDesign)new CSAS16_14_Builder().DesignFlangePlateBCF(
                new DesignConfiguration(false, false, null, results), connection.Loads, joint, parameters);

            // A beam on a column flange loads the column's web panel, so its checks are attached and reported.
            Assert.NotNull(design.ColumnPanelZoneDesigner);
            design.Report();
            Assert.True(results.CriticalCapacity.Ratio > 0);
            // Its web panel shear (276) is checked too.
            Assert.Contains("276", results.Capacities().Select(c => c.Name));
        }
    }
}
