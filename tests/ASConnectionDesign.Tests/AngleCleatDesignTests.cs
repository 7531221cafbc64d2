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
    /// The angle cleat on a column flange (the catalogue's defaults), its shear load sheet turned
    /// into design loads by ASLoadConversor and designed by AngleCleatDesignerBuilder, as the
    /// part's top builder joins them (N, mm).
    /// </summary>
    public class AngleCleatDesignTests
    {
        readonly CDF mCdf = new CDF();

        public AngleCleatDesignTests()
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

        DesignResultsCollector DesignCleat(double shear, double axial = 0)
        {
            // Rolled members, as a model joint gives them (the connection's own default flange
            // position, CenteredOnWeb, is one the I-section design rejects).
            var cleat = new AngleCleatBCF(Guid.NewGuid(), (IConnectionDatabase)mCdf.Database)
            {
                BeamFlangePosition = SteelFrameConnectionElements.BuiltUpIFlangePosition.None,
                SupportFlangePosition = SteelFrameConnectionElements.BuiltUpIFlangePosition.None,
            };
            var parameters = new DesignParametersAS();
            var joint = new ClipAngleJoint();
            cleat.AssingData(joint, parameters);

            var loads = new LoadsV2Ax("Loads");
            int row = loads.Append();
            loads.Description[row] = "ULS";
            loads.Axial[row] = Quantity.FromF(axial, GlobalUnitSystem.Force.Unit);
            loads.V2[row] = Quantity.FromF(shear, GlobalUnitSystem.Force.Unit);
            loads.LoadType[row] = (int)DesignLoadType.Ultimate;

            LoadsCursor cursor = ASLoadConversor.CreateLoadCursor(loads.Count, i => loads.Description[i], i => (DesignLoadType)loads.LoadType[i]);
            var designLoads = ASLoadConversor.ConvertLoadsV2Ax(cursor, loads, joint);
            var results = new DesignResultsCollector(new TextProvider());
            var objects = new AS4100_98_DesignObjects(new DesignConfiguration(false, false, null, results), cursor, parameters);
            IDesign design = new AngleCleatDesignerBuilder(joint, designLoads, objects.Designer, objects.Optimizer, objects.DesignCode, parameters, 0).CreateDesigner();
            design.Report();
            return results;
        }

        [Fact]
        public void CleatIsDesignedAgainstItsShear()
        {
            DesignResultsCollector light = DesignCleat(50e3), heavy = DesignCleat(100e3);

            // Every capacity of a shear-only cleat is checked against the shear, so the governing
            // one carries it and twice the shear is twice the ratio.
            Assert.Equal(50e3, light.CriticalCapacity.Solicitation, 6);
            Assert.True(light.CriticalCapacity.Ratio > 0);
            Assert.Equal(2 * light.CriticalCapacity.Ratio, heavy.CriticalCapacity.Ratio, 9);
        }

        [Fact]
        public void CleatUnderATyingForceOnARolledColumnIsDesigned()
        {
            // The tying checks sort the support by kind (open steel, hollow or pipe section): the
            // catalogue's I-section column is an open steel section, and the axial force adds checks
            // to the shear-only design.
            DesignResultsCollector shear = DesignCleat(50e3), tied = DesignCleat(50e3, 20e3);

            Assert.True(tied.CriticalCapacity.Ratio >= shear.CriticalCapacity.Ratio);
            Assert.True(tied.Capacities().Length > shear.Capacities().Length);
        }
    }
}
