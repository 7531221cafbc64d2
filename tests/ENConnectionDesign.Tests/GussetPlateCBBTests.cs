/*
 * Tests how the column-beam-braces gusset plate passes its data on. The first test fills a
 * GPlateCBB from a small in-memory database and calls AssingData. It then reads the section names,
 * brace flags and national annex factors back from the joint and the design parameters it was
 * handed. The second test loads the steel frame elements type by assembly path and builds a model
 * joint with only brace 2 and a setback. It checks that AssignModelData maps that brace to the
 * upper-left position and its setback to ULBrace_s, while the upper-right setback stays at zero.
 */
using System;
using Bentley.Structural.Units;
using Bentley.Structural.UnitsApi1;
using ConnectionDesignFramework;
using ConnectionDesignFramework.Database;
using ConnectionDesignFramework.Joint;
using ConnectionDesignFramework.Model;
using ENConnectionDesign.Connections;
using General.Core;
using SteelFrameConnectionElements;
using SteelFrameConnectionElements.Loads;
using Xunit;

namespace ENConnectionDesign.Tests
{
    /// <summary>
    /// The column-beam-braces gusset plate hands its data to its joint and design parameters
    /// (AssingData), the members AcquireData reads back.
    /// </summary>
    public class GussetPlateCBBTests
    {
        public GussetPlateCBBTests()
        {
            // xUnit makes a new instance per test, so each test runs with N, mm and degrees set.
            GlobalUnitSystem.Set(new UnitSystemSpec
            {
                Angle = AngleUnit.Degree,
                Force = ForceUnit.Newton,
                Length = LengthUnit.Millimeter,
                Mass = MassUnit.Kilogram,
                TemperatureAbsolute = TemperatureAbsoluteUnit.Celsius,
                TemperatureChange = TemperatureChangeUnit.Celsius,
                Time = TimeUnit.Second,
            }, "ENConnectionDesign.Tests");
        }

        [Fact]
        public void DataReachesTheJointAndTheNationalAnnex()
        {
            var database = new ConnectionDatabase();
            int sections = database.AddDataBase("EN", "", DataBaseElementType.Section);
            int table = database.AddTable(sections, "Sections", "", DataBaseElementType.Section);
            database.AddSection(sections, table, 1, "HEB300", SectionShapes.I);
            database.AddSection(sections, table, 2, "IPE300", SectionShapes.I);
            int materials = database.AddDataBase("EN", "", DataBaseElementType.Material);
            // The section and steel names given to the gusset below are the ones filed here.
            database.AddMaterial(materials, database.AddTable(materials, "Steel", "", DataBaseElementType.Material), 1, "S355", MaterialTypes.Steel);

            var gusset = new GPlateCBB(Guid.NewGuid(), database)
            {
                Column_Section = "HEB300",
                Column_Material = "S355",
                RightBeam_Section = "IPE300",
                RightBeam_Material = "S355",
                HasRightBeam = true,
                HasURBrace = true,
                URBrace_SlopeAngle = 45,
                AlphaCCFactor = 1.0,
            };
            var joint = new GussetBeamBracesJointDXF();
            var parameters = new DesignParametersEN();
            // AssingData writes into the joint and the parameters handed to it rather than
            // returning new ones, so both are created just before the call.
            gusset.AssingData(joint, parameters);

            Assert.Equal("HEB300", joint.ColumnSection.Name);
            Assert.Equal("IPE300", joint.RightBeamSection.Name);
            Assert.Equal(1.0, parameters.NationalAnnexParameters.AlphaCCFactor, 6);
            // gammaM2 is never set in the test, so 1.25 comes from defaults and not from the
            // initializer above.
            Assert.Equal(1.25, parameters.NationalAnnexParameters.PartialSafetyFactorsData.gammaM2, 6);
            Assert.True(joint.HasUpperRightBrace);
            Assert.False(joint.HasLeftBeam);
        }

        [Fact]
        public void EachBraceOfTheModelGivesItsOwnSetback()
        {
            // The structural type is loaded from the assembly that defines
            // ISteelFrameConnectionElements, and its ModelJointFactory builds the model-side joint
            // and its loads.
            var elements = (ISteelFrameConnectionElements)new CDF().LoadStructuralType(typeof(ISteelFrameConnectionElements).Assembly.Location,
                "SteelFrameConnectionElements.Framework.SteelFrameConnectionElements");
            IModelJointDesignLoadsInformation loadsData = elements.ModelJointFactory.CreateDesignLoadsInformation(1);
            loadsData.Assign(0, "1.35G+1.5Q", DesignLoadType.Ultimate);
            // Only the upper left brace (the model's brace 2), 30 mm back from the working point.
            IModelJointColumnBeamBrace joint = elements.ModelJointFactory.CreateModelJointColumnBeamBrace(1, loadsData, false, false, Braces._2);
            joint.Brace2.SetBack = 30;
            var gusset = new GPlateCBB(Guid.NewGuid(), new ConnectionDatabase());

            // An empty database and a null third argument are enough here, since only the brace
            // flag and the setbacks are asserted.
            gusset.AssignModelData(joint, new ModelJointFactory().CreateModelJointDesign(), null);

            Assert.True(gusset.HasULBrace);
            Assert.Equal(30.0, gusset.ULBrace_s.ToDouble(), 9);
            // URBrace_s reads 0 because only brace 2 was requested when the joint was built.
            Assert.Equal(0.0, gusset.URBrace_s.ToDouble(), 9);
        }
    }
}
