using System;
using System.IO;
using Bentley.Structural.Units;
using Bentley.Structural.UnitsApi1;
using ConnectionDesignFramework;
using ConnectionDesignFramework.Database;
using ConnectionDesignFramework.Design;
using ConnectionDesignFramework.Framework;
using ConnectionDesignFramework.Joint;
using ConnectionDesignHost;
using ISConnectionDesign.Builders;
using ISConnectionDesign.Connections;
using ISConnectionDesign.IS800_07.DesignCode;
using SteelFrameConnectionElements;
using SteelFrameConnectionElements.Design.BoltedEndPlate;
using Xunit;

namespace ISConnectionDesign.Tests
{
    /// <summary>
    /// The IS code as the steel elements' bolted end plate rows (moment end plates) read it.
    /// </summary>
    public class MomentEndPlateRowsTests
    {
        readonly CDF mCdf = new CDF();

        public MomentEndPlateRowsTests()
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

        /// <summary>
        /// The moment end plate splice of the catalogue's W14X90 (its defaults otherwise) under one
        /// factored load with the given moment, designed by the part's builder; the status and
        /// governing ratio it collects.
        /// </summary>
        DesignResultsCollector DesignSplice(double moment)
        {
            var database = (IConnectionDatabase)mCdf.Database;
            var splice = new MEPBeamSplice(Guid.NewGuid(), database) { BeamSection = "W14X90" };
            var parameters = new DesignParametersIS();
            var joint = new BEPlateBeamSpliceJoint();
            splice.AssingData(joint, parameters);

            int row = splice.Loads.Append();
            splice.Loads.Description[row] = "ULS";
            splice.Loads.Axial[row] = Quantity.FromF(0, GlobalUnitSystem.Force.Unit);
            splice.Loads.V2[row] = Quantity.FromF(50e3, GlobalUnitSystem.Force.Unit);
            splice.Loads.M33[row] = Quantity.FromF_L(moment, GlobalUnitSystem.Force.Unit, GlobalUnitSystem.Length.Unit);
            splice.Loads.LoadType[row] = (int)SteelFrameConnectionElements.Loads.DesignLoadType.Design;

            var results = new DesignResultsCollector(new TextProvider());
            IDesign design = new IS800_07_Builder().DesignMomentEndPlateBeamSplice(new DesignConfiguration(false, false, null, results), splice.Loads, joint, parameters);
            design.Report();
            return results;
        }

        /// <summary>
        /// The capacity and location names as the component's text provider gives them.
        /// </summary>
        class TextProvider : ITextProvider
        {
            public string CapacityName(int Capacity) => LanguageStrings.CapacityDescriptors.Name(Capacity);
            public string Location(int Location) => SteelFrameConnectionElements.LanguageStrings.LocationDescriptors.Name(Location);
            public General.Core.DataType CapacityDataType(int Capacity) => LanguageStrings.CapacityDescriptors.Type(Capacity);
            public string CapacityDescription(int Capacity) => LanguageStrings.CapacityDescriptors.Description(Capacity);
            public string WarningMessage(int Warning) => LanguageStrings.ConnectionWarnings.Message(Warning);
            public string ErrorMessage(int Error) => LanguageStrings.ConnectionErrors.Message(Error);
        }

        [Fact]
        public void MomentEndPlateSpliceIsDesignedWithTheRowsOfTheSteelElements()
        {
            DesignResultsCollector light = DesignSplice(20e6), heavy = DesignSplice(40e6);

            // The joint's moment resistance from the end plate rows governs, against the applied
            // moment; the resistance does not depend on the load, so twice the moment is twice the ratio.
            Assert.Equal(20e6, light.CriticalCapacity.Solicitation, 0);
            Assert.True(light.CriticalCapacity.Ratio > 0);
            Assert.Equal(2 * light.CriticalCapacity.Ratio, heavy.CriticalCapacity.Ratio, 9);
        }

        [Fact]
        public void BoltTensionOfARowBoltIsTheDesignStrengthOfTheBoltOfThatArea()
        {
            IDesignCode code = new DesignCodeIS(new DesignParametersIS());

            // M20 8.8, shank area pi*20^2/4: An = 0.78*314.16 = 245.04 mm2,
            // Tnb = min(0.9*800*245.04, 640*314.16*1.25/1.10) = min(176432, 228480) N, Tdb = 176432/1.25.
            double? tdb = code.BoltTensionResistance(BoltGrade.CLASS_8_8, Math.PI * 20 * 20 / 4);

            Assert.Equal(141145.5, tdb.Value, 1);
        }

        [Fact]
        public void BendingResistanceOfAClass4BeamStaysBelowItsGrossElasticResistance()
        {
            var code = new DesignCodeIS(new DesignParametersIS());

            // 1500 x 400 x 16 flanges, 6 web, fy 250: web d/tw = 250 > 126, class 4, while the
            // flange outstand (p1 = 0.661) is fully effective. The effective section, governed by
            // its compression fibre, gives about 2342.9 kNm, below the gross elastic 2614.9 kNm
            // (Sxx 11.506e6 mm3 * 250/1.10).
            double mdb = code.BendingDesignResistance(SectionShapes.I, 400, 1500, 16, 6, 0, 0, 0, 0, 250);

            Assert.InRange(mdb, 2340e6, 2346e6);
        }

        [Fact]
        public void ColumnOfTheMomentEndPlateReadsTheSameFlangesInTheSteelElementsRows()
        {
            var database = (IConnectionDatabase)mCdf.Database;
            var column = new IS800_07.Design.MomentEndPlate.Infos.ColumnDesignInfo(database.Sections["W14X90"], database.Materials["S355"],
                HoleTypes.Standard, SlotDirection.Horizontal, BuiltUpIFlangePosition.None, ConnectorPosition.Right);
            SteelFrameConnectionElements.Design.BoltedEndPlate.ColumnDesignInfo rows = column;

            // W14X90: flanges 368.3 x 18.03 mm, read alike on both sides of the conversion.
            Assert.Equal(368.3, rows.bfTop, 6);
            Assert.Equal(column.bfTop, rows.bfTop, 9);
            Assert.Equal(column.tfTop, rows.tfTop, 9);
        }
    }
}
