using System;
using System.IO;
using ASConnectionDesign.Connections;
using Bentley.Structural.Units;
using Bentley.Structural.UnitsApi1;
using ConnectionDesignFramework;
using ConnectionDesignFramework.Database;
using ConnectionDesignFramework.Model;
using ConnectionDesignHost;
using ConnectionDesignFramework.Framework;
using SteelFrameConnectionElements;
using SteelFrameConnectionElements.Loads;
using Xunit;

namespace ASConnectionDesign.Tests
{
    /// <summary>
    /// The AS connections and the load conversor that fills their load sheets from a model joint,
    /// in N and mm, with the start's catalogue and model file.
    /// </summary>
    public class ConnectionTests
    {
        readonly CDF mCdf = new CDF();

        public ConnectionTests()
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

        IConnectionDatabase Database => (IConnectionDatabase)mCdf.Database;

        [Fact]
        public void V2AxConversor_KeepsCalculatedAndManualLoadsWithTheBeamsAxialAndShear()
        {
            // Three loads on a beam-to-column-flange joint, built as a host builds it through the
            // structural type's factory; the service load is left out, the others become rows in
            // order with the beam's Ps as Axial and Vt as V2.
            var elements = (ISteelFrameConnectionElements)mCdf.LoadStructuralType(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "SteelFrameConnectionElements.dll"),
                "SteelFrameConnectionElements.Framework.SteelFrameConnectionElements");
            IModelJointDesignLoadsInformation loads = elements.ModelJointFactory.CreateDesignLoadsInformation(3);
            loads.Assign(0, "Strength", DesignLoadType.ManualLoads);
            loads.Assign(1, "Serviceability", DesignLoadType.Service);
            loads.Assign(2, "Strength 2", DesignLoadType.CalculatedLoads);
            IModelJointBeamColumnFlange joint = elements.ModelJointFactory.CreateModelJointBeamColumnFlange(1, loads, false);
            joint.DesignParameters = new ASModelJointFactory().CreateModelJointDesignSupportBeamMomentAS(3);
            double[] ps = { 20000, 10000, -5000 }, vt = { 150000, 100000, 120000 };
            for (int i = 0; i < 3; i++)
            {
                joint.Beam.Forces.Ps[i] = ps[i];
                joint.Beam.Forces.Vt[i] = vt[i];
            }

            var sheet = new LoadsV2Ax("Loads");
            ModelJointForcesConversorAS.V2Ax(joint, (IModelJointDesignSupportBeamAS)joint.DesignParameters, sheet);

            Assert.Equal(2, sheet.Count);
            Assert.Equal("Strength", sheet.Description[0]);
            Assert.Equal(20000, sheet.Axial[0].ToDouble(), 6);
            Assert.Equal(150000, sheet.V2[0].ToDouble(), 6);
            Assert.Equal((int)DesignLoadType.ManualLoads, sheet.LoadType[0]);
            Assert.Equal("Strength 2", sheet.Description[1]);
            Assert.Equal(-5000, sheet.Axial[1].ToDouble(), 6);
            Assert.Equal(120000, sheet.V2[1].ToDouble(), 6);
            Assert.Equal((int)DesignLoadType.CalculatedLoads, sheet.LoadType[1]);
        }

        [Fact]
        public void DirectlyWeldedBeamSplice_TakesOnlyIBeamsOfTheCatalogue()
        {
            // The defaults (the catalogue's first I and steel) are valid; an angle, or a name the
            // catalogue lacks, is an error of the beam section.
            var splice = new DirectlyWeldedBeamSplice(Guid.NewGuid(), Database);
            Assert.True(splice.IsDataValid());
            splice.BeamSection = "L4X4X3/8";
            Assert.False(splice.IsDataValid());
            splice.BeamSection = "W99X999";
            Assert.False(splice.IsDataValid());
            splice.BeamSection = "IPE300";
            Assert.True(splice.IsDataValid());
        }

        [Fact]
        public void WebSidePlateBCW_TakesSkewAndSlopeOnIBeamsAlone()
        {
            // The default I beam is valid square, and with a skew or slope of any size; a channel
            // is valid square but in error (42) once skewed or sloped by 1 degree or more.
            var plate = new WebSidePlateBCW(Guid.NewGuid(), Database);
            Assert.True(plate.IsDataValid());
            plate.SkewAngle = plate.slopeAngle = 0.5;
            Assert.True(plate.IsDataValid());
            plate.SkewAngle = plate.slopeAngle = 30;
            Assert.True(plate.IsDataValid());
            plate.BeamSection = "C8X11.5";
            plate.SkewAngle = plate.slopeAngle = 0;
            Assert.True(plate.IsDataValid());
            plate.SkewAngle = 30;
            Assert.False(plate.IsDataValid());
        }

        [Fact]
        public void WeldedBeamColumnBCF_AsksTheColumnFlangePositionOfAnUnequalFlangedColumn()
        {
            // The start's catalogue with a welded I of unequal flanges (250x16 top, 300x20 bottom);
            // the column flange position (19) is an input when the column has such flanges, not
            // when the beam has them.
            string catalogue = Path.GetTempFileName();
            File.WriteAllText(catalogue, File.ReadAllText(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "catalogue.txt")).Replace("\n[SectionL]",
                "4 WI600 13600 8.0e8 4.5e7 2.6e6 3.3e5 3.0e6 5.1e5 57.5 600 10 250 16 300 20 26 30 20 534\n\n[SectionL]"));
            var cdf = new CDF();
            new Catalogue(catalogue).PushInto(cdf.Database);
            File.Delete(catalogue);

            var welded = new WeldedBeamColumnBCF(Guid.NewGuid(), (IConnectionDatabase)cdf.Database);
            welded.BeamSection = "W12X26";
            welded.SupportSection = "WI600";
            Assert.True(welded.IsActive(19));
            welded.BeamSection = "WI600";
            welded.SupportSection = "W14X90";
            Assert.False(welded.IsActive(19));
        }

        [Fact]
        public void AngleCleatBG_BoltInputsApplyToTheBoltedSideOnly()
        {
            // Beam-side bolt rows (32) and weld size (44) follow the beam side's connection type;
            // the cleat length (28) is an input only when both sides are welded.
            var cleat = new AngleCleatBG(Guid.NewGuid(), Database);
            cleat.BeamPlateBoltsBolted = ConnectionTypes.Bolted;
            cleat.SupportPlateBoltsBolted = ConnectionTypes.Bolted;
            Assert.True(cleat.IsActive(32));
            Assert.False(cleat.IsActive(44));
            Assert.False(cleat.IsActive(28));
            cleat.BeamPlateBoltsBolted = ConnectionTypes.Welded;
            Assert.False(cleat.IsActive(32));
            Assert.True(cleat.IsActive(44));
            Assert.False(cleat.IsActive(28));
            cleat.SupportPlateBoltsBolted = ConnectionTypes.Welded;
            Assert.True(cleat.IsActive(28));
        }

        [Fact]
        public void EndPlateSplices_TakeRectangularAndRoundHollowSectionsAlone()
        {
            // Their defaults (the catalogue's first rectangular HSS) are valid, as a round HSS; an
            // I section, which their designs and joints do not take, is an error of the member.
            var column = new EndPlateCS(Guid.NewGuid(), Database);
            var beam = new EndPlateBS(Guid.NewGuid(), Database);
            Assert.True(column.IsDataValid() && beam.IsDataValid());
            column.ColumnSection = beam.BeamSection = "HSS6.625X0.280";
            Assert.True(column.IsDataValid() && beam.IsDataValid());
            column.ColumnSection = beam.BeamSection = "W14X90";
            Assert.False(column.IsDataValid());
            Assert.False(beam.IsDataValid());
        }
    }
}
