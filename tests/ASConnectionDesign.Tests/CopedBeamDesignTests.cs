using System;
using System.IO;
using ASConnectionDesign.AS4100_1998.Design;
using ASConnectionDesign.Builders;
using ASConnectionDesign.Loads;
using Bentley.Structural.Units;
using Bentley.Structural.UnitsApi1;
using ConnectionDesignFramework;
using ConnectionDesignFramework.Database;
using ConnectionDesignFramework.Design;
using ConnectionDesignFramework.Framework;
using ConnectionDesignFramework.Joint;
using ConnectionDesignHost;
using SteelFrameConnectionElements;
using SteelFrameConnectionElements.Loads;
using Xunit;

namespace ASConnectionDesign.Tests
{
    /// <summary>
    /// The coped beam's checks on a single-coped built-up I with unequal flanges (N, mm): what is
    /// left at the cope is a tee of the web and the uncoped flange.
    /// </summary>
    public class CopedBeamDesignTests
    {
        public CopedBeamDesignTests()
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
        }

        /// <summary>
        /// A 400 deep built-up I (web 10, no root radius, k = tf) with a 50 deep, 100 long top cope.
        /// </summary>
        static CopedBeamDesign TopCoped(double bfTop, double tfTop, double bfBottom, double tfBottom)
        {
            var cdf = new CDF();
            new Catalogue(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "catalogue.txt")).PushInto(cdf.Database);
            var parameters = new DesignParametersAS();
            var cursor = ASLoadConversor.CreateLoadCursor(1, index => "ULS", index => DesignLoadType.Ultimate);
            var loads = new SupportBeamDesignLoadsShearConnectionsAS(cursor);
            loads.Assign(0, "ULS", 100e3, 0, 0, DesignLoadType.Ultimate);
            var objects = new AS4100_98_DesignObjects(new DesignConfiguration(false, false, null, new DesignResultsCollector(new TextProvider())), cursor, parameters);
            var beam = new CopedBeamDesignInfo(((IConnectionDatabase)cdf.Database).Materials["S355"], new CopeInfo(50, 100, 0, 0),
                new BeamDimensionsInfo(400, bfTop, bfBottom, tfTop, tfBottom, tfTop, tfBottom, 0, 10, 400 - tfTop - tfBottom),
                new BeamPropertiesInfo(SectionShapes.BuiltupI, 0, 0, 0, 0, 0), 0);
            return new CopedBeamDesign(loads, objects.Designer, objects.DesignCode, beam, JointType.BeamToColumnFlange, 355.6, 0) { CopeEccentricity = 100 };
        }

        [Fact]
        public void TopCopeLeavesTheBottomFlange()
        {
            // The same flanges, 250 x 20 and 150 x 10, either way up: the top cope leaves the heavy
            // flange in the first beam (web 400 - 50 - 20 = 330, Ix of the tee 93.8e6) and the
            // light one in the second (web 340, Ix 67.6e6), so the first is the stronger in shear
            // and in local buckling at the cope.
            CopedBeamDesign heavyBottom = TopCoped(150, 10, 250, 20), heavyTop = TopCoped(250, 20, 150, 10);

            Assert.True(heavyBottom.ReportCopedBeamShearCapacity().Value > heavyTop.ReportCopedBeamShearCapacity().Value);
            Assert.True(heavyBottom.ReportSingleWebCopedBeamBucklingCapacity().Value > heavyTop.ReportSingleWebCopedBeamBucklingCapacity().Value);
        }
    }
}
