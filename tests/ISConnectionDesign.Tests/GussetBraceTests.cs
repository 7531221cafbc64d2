using System;
using System.IO;
using System.Reflection;
using Bentley.Structural.Units;
using Bentley.Structural.UnitsApi1;
using ConnectionDesignFramework;
using ConnectionDesignFramework.Database;
using ConnectionDesignFramework.Design;
using ConnectionDesignFramework.Joint;
using ConnectionDesignHost;
using ISConnectionDesign.IS800_07.Design.Braces;
using ISConnectionDesign.IS800_07.DesignCode;
using ISConnectionDesign.Loads;
using SteelFrameConnectionElements;
using Xunit;

namespace ISConnectionDesign.Tests
{
    /// <summary>
    /// The Whitmore buckling of the gusset under a compression brace (IS 800 7.1.2), as the gusset
    /// plate's brace design works it out for each gusset configuration.
    /// </summary>
    public class GussetBraceTests
    {
        readonly CDF mCdf = new CDF();

        public GussetBraceTests()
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
            new Catalogue(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "catalogue.txt")).PushInto(mCdf.Database);
        }

        class OneLoad : ILoadsCursor
        {
            public int Current => 0;
            public int Count => 1;
            public int CurrentID => 0;
        }

        /// <summary>
        /// An L4X4X3/8 brace pushing 150 kN on a 12 mm S355 gusset whose Whitmore width is 200 mm,
        /// 300 mm unbraced; the brace design's Whitmore buckling capacity.
        /// </summary>
        double? WhitmoreBuckling(ISGussetConfiguration Configuration)
        {
            var database = (IConnectionDatabase)mCdf.Database;
            Material steel = database.Materials["S355"];
            var loads = new AxialDesignLoadsIS(new OneLoad());
            loads.Assign("ULS", -150000, SteelFrameConnectionElements.Loads.DesignLoadType.Design);
            var geometry = new BraceSpecialGeometryInfo(database.Sections["L4X4X3/8"], steel, steel, 12, 9.525, 9.525, 101.6, 101.6, 101.6,
                new GussetDispersionWidthInfo(200, 0, 0), true, BracePosition.UpperRight);
            var design = new BraceDesign(loads, null, null, new DesignCodeIS(new DesignParametersIS()), geometry,
                new AdjacentMembersDesignInfo(steel, steel, 10, 10), null, Configuration, 300, true, 0);
            return (double?)typeof(BraceDesign).GetMethod("GetWhitmoreBuckling", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(design, null);
        }

        [Fact]
        public void WhitmoreBucklingTakesTheEffectiveLengthOfTheGussetConfiguration()
        {
            // r = 12/sqrt(12) = 3.4641, f_y = 350 (E350 up to 20 mm), E = 210000, Ae = 200 x 12 = 2400,
            // imperfection factor 0.49. A corner gusset (welded to beam and column) under an angle
            // brace: KL = 0.5 x 300 = 150, KL/r = 43.301, lambda = (350/(pi^2 x 210000/43.301^2))^0.5
            // = 0.56270, phi = 0.5 x (1 + 0.49 x 0.36270 + 0.56270^2) = 0.74718,
            // chi = 1/(0.74718 + (0.74718^2 - 0.56270^2)^0.5) = 0.80727, 2400 x 0.80727 x 350/1.1.
            Assert.Equal(616458.97, WhitmoreBuckling(ISGussetConfiguration.Corner).Value, 1);
            // Y and K gussets: KL = 1.2 x 300 = 360, KL/r = 103.923, lambda = 1.35047,
            // phi = 0.5 x (1 + 0.49 x 1.15047 + 1.35047^2) = 1.69376, chi = 0.36819.
            Assert.Equal(281159.60, WhitmoreBuckling(ISGussetConfiguration.Y).Value, 1);
            Assert.Equal(281159.60, WhitmoreBuckling(ISGussetConfiguration.K).Value, 1);
        }
    }
}
