/*
 * Loads the catalogue file from the test output folder into a new framework database. It then
 * builds a bearing pad design for a W12X26 beam on a column flange in A992 steel, changing only
 * the bolts' edge distance. CheckBoltsInInvalidLocation returns a message number when the bolts
 * lie inside the end plate overlap plus the hole, and null when they clear it.
 */
using System;
using System.IO;
using ASConnectionDesign.AS4100_1998.Design.BearingPad;
using ASConnectionDesign.AS4100_1998.DesignCode;
using Bentley.Structural.Units;
using Bentley.Structural.UnitsApi1;
using ConnectionDesignFramework;
using ConnectionDesignFramework.Database;
using ConnectionDesignFramework.Joint;
using ConnectionDesignHost;
using SteelFrameConnectionElements;
using SteelFrameConnectionElements.Design;
using Xunit;

namespace ASConnectionDesign.Tests
{
    /// <summary>
    /// Bearing pad below a W12X26 beam (N, mm): the support bolts must clear the end plate's
    /// overlap below the beam flange plus a standard hole.
    /// </summary>
    public class BearingPadTests
    {
        /// <summary>
        /// The units are set to N and mm before each test, so the plate sizes below are read in
        /// millimetres.
        /// </summary>
        public BearingPadTests()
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

        static BearingPadDesign NewDesign(double BoltEdgeDistance)
        {
            var cdf = new CDF();
            // The catalogue file has to sit beside the test assembly. Materials and sections are
            // then looked up in the database by name.
            new Catalogue(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "catalogue.txt")).PushInto(cdf.Database);
            var database = (IConnectionDatabase)cdf.Database;
            var steel = database.Materials["A992"];
            var w12 = database.Sections["W12X26"];
            var endPlate = new PlateDesignInfo(steel, 150, 150, 100, PlateComponentType.EndPlate);
            var pad = new PlateDesignInfo(steel, 100, 150, PlateComponentType.Pad);
            // The last argument is the edge distance under test; every other bolt value is the
            // same in both designs.
            var bolts = new BoltGroupDesignInfo(2, 20, 245, 70, 90, BoltGrade.Standard_AS_1252_Grade_8P8, 37, 34.6, 70, BoltEdgeDistance);
            return new BearingPadDesign(null, null, null, new DesignCodeAS(new DesignParametersAS()), endPlate, pad,
                new BeamDesignInfo(new SectionIInfo(w12, BuiltUpIFlangePosition.None), steel, 100),
                new SupportingMemberDesignInfo(w12, steel, BuiltUpIFlangePosition.None),
                new WeldDesignInfo(null, false, false), new WeldDesignInfo(null, false, false), bolts, JointType.BeamToColumnFlange,
                new BearingPadOptimizableDesignInfo(12, 6, 20, 6), default(SteelFrameConnectionElements.Definitions.Elements.RGeometricLimits), null, 0);
        }

        [Fact]
        public void SupportBoltsInsideTheEndPlateOverlapAreFlagged()
        {
            // 150 - 100 + tf 9.65 + hole 20 + 2 = 81.65: a 40 mm edge distance gives message 13, 100 mm passes.
            Assert.Equal(13, NewDesign(40).CheckBoltsInInvalidLocation());
            // 100 is above the 81.65 limit, so no message is returned.
            Assert.Null(NewDesign(100).CheckBoltsInInvalidLocation());
        }
    }
}
