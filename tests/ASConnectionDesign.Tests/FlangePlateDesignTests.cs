using System;
using System.IO;
using ASConnectionDesign.Builders;
using ASConnectionDesign.Connections;
using Bentley.Structural.Units;
using Bentley.Structural.UnitsApi1;
using ConnectionDesignFramework;
using ConnectionDesignFramework.Database;
using ConnectionDesignFramework.Design;
using ConnectionDesignFramework.Framework;
using ConnectionDesignFramework.Joint;
using ConnectionDesignHost;
using SteelFrameConnectionElements.Loads;
using Xunit;

namespace ASConnectionDesign.Tests
{
    /// <summary>
    /// The flange plate moment connection on a column flange (the catalogue's defaults), its
    /// moment sheet turned into flange forces by ASLoadConversor and designed by
    /// FlangePlateDesignerBuilder with the column panel zone, as the part's top builder joins
    /// them (N, mm).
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
            }, "ASConnectionDesign.Tests");
            new Catalogue(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "catalogue.txt")).PushInto(mCdf.Database);
        }

        DesignResultsCollector Design(double moment)
        {
            var connection = new FlangePlateBCF(Guid.NewGuid(), (IConnectionDatabase)mCdf.Database)
            {
                BeamFlangePosition = SteelFrameConnectionElements.BuiltUpIFlangePosition.None,
                SupportFlangePosition = SteelFrameConnectionElements.BuiltUpIFlangePosition.None,
            };
            var parameters = new DesignParametersAS();
            var joint = new FlangePlateSimpleJoint();
            connection.AssingData(joint, parameters);

            var loads = new LoadsStiffenerE("Loads");
            int row = loads.Append();
            loads.Description[row] = "ULS";
            loads.Nx[row] = Quantity.FromF(0, GlobalUnitSystem.Force.Unit);
            loads.Vx[row] = Quantity.FromF(0, GlobalUnitSystem.Force.Unit);
            loads.Mx[row] = Quantity.FromF_L(moment, GlobalUnitSystem.Force.Unit, GlobalUnitSystem.Length.Unit);

            LoadsCursor cursor = ASLoadConversor.CreateLoadCursor(loads.Count, i => loads.Description[i], i => DesignLoadType.Ultimate);
            var factored = ASLoadConversor.ConvertLoadsStiffenerE(cursor, loads, joint, false);
            var ultimate = ASLoadConversor.ConvertLoadsStiffenerE(cursor, loads, joint, true);
            var results = new DesignResultsCollector(new TextProvider());
            var objects = new AS4100_98_DesignObjects(new DesignConfiguration(false, false, null, results), cursor, parameters);
            IDesign design = new FlangePlateDesignerBuilder(joint, factored, ultimate, objects.Designer, objects.Optimizer, objects.DesignCode, parameters, 0).CreateDesigner();
            design.Report();
            return results;
        }

        [Fact]
        public void FlangePlatesAreDesignedAgainstTheMoment()
        {
            DesignResultsCollector light = Design(50e6), heavy = Design(100e6);

            // Every capacity of a moment-only joint is checked against a flange force in
            // proportion to the moment, so twice the moment is twice the governing ratio.
            Assert.True(light.CriticalCapacity.Ratio > 0);
            Assert.Equal(2 * light.CriticalCapacity.Ratio, heavy.CriticalCapacity.Ratio, 9);
            // On a column flange the column panel zone is designed too: its web panel shear (114)
            // and the unstiffened column at the compression flange (117 to 119).
            string[] names = System.Linq.Enumerable.ToArray(System.Linq.Enumerable.Select(light.Capacities(), c => c.Name));
            Assert.Contains("114", names);
            Assert.Contains("117", names);
            Assert.Contains("119", names);
        }
    }
}
