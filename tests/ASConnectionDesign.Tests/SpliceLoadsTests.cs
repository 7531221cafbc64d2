/*
 * Converts a single ultimate load row through ASLoadConversor and reads the flange forces that the
 * splice and cap designs receive. Each test builds its own framework and catalogue and gives the
 * joint a W14X90 section. It fills a one-row load table, wraps it in a load cursor, converts, and
 * points the cursor at row 0 before reading. The section's flange thickness, width, area and depth
 * drive every expected value.
 */
using System;
using System.IO;
using ASConnectionDesign.Builders;
using ASConnectionDesign.Connections;
using Bentley.Structural.Units;
using Bentley.Structural.UnitsApi1;
using ConnectionDesignFramework;
using ConnectionDesignFramework.Database;
using ConnectionDesignFramework.Design;
using ConnectionDesignFramework.Joint;
using ConnectionDesignHost;
using SteelFrameConnectionElements.Loads;
using Xunit;

namespace ASConnectionDesign.Tests
{
    /// <summary>
    /// The flange plate column splice's and the column cap's loads as ASLoadConversor gives them
    /// to their designs: a W14X90 column (the start's catalogue), N and mm.
    /// </summary>
    public class SpliceLoadsTests
    {
        public SpliceLoadsTests()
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

        [Fact]
        public void FlangeForcesTakeTheFlangesShareOfTheAxialAndTheMomentOverTheArm()
        {
            var cdf = new CDF();
            new Catalogue(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "catalogue.txt")).PushInto(cdf.Database);
            // The bottom column section supplies the flange area share and the lever arm used in
            // the expected figures.
            var joint = new FlangePlateColumnSpliceSimpleJoint { BottomColumnSection = ((IConnectionDatabase)cdf.Database).Sections["W14X90"] };
            var loads = new LoadsCM3Ax("Loads");
            int row = loads.Append();
            loads.Description[row] = "ULS";
            // The values are given in the global force and length units, N and N·mm, so 1e6 is
            // 1000 kN and 1e8 is 100 kN·m.
            loads.Axial[row] = Quantity.FromF(1e6, GlobalUnitSystem.Force.Unit);
            loads.M33[row] = Quantity.FromF_L(1e8, GlobalUnitSystem.Force.Unit, GlobalUnitSystem.Length.Unit);
            loads.LoadType[row] = (int)DesignLoadType.Ultimate;
            // The cursor gets the row count and reads each row's description and load type through
            // the two delegates. Here the type comes from the table's LoadType column.
            LoadsCursor cursor = ASLoadConversor.CreateLoadCursor(loads.Count, i => loads.Description[i], i => (DesignLoadType)loads.LoadType[i]);

            var splice = ASLoadConversor.ConvertLoadsCM3Ax(cursor, loads, joint, true);
            // The converted loads are read with the cursor at the one row the table holds.
            cursor.Current = 0;

            // Flanges 2*18.03*368.3 = 13280.9 of 17096.7 mm2: 0.776811 of N = 1000 kN is 776.811 kN;
            // arm 355.6 - 18.03 = 337.57 mm, M/arm = 296.235 kN; top 388.405 - 296.235 = 92.170 kN,
            // bottom 388.405 + 296.235 = 684.640 kN. The entered axial stays whole.
            Assert.Equal(1e6, splice.Axial(), 3);
            Assert.Equal(776810.6, splice.AxialTension(), 1);
            Assert.Equal(92170.5, splice.PufTop(), 1);
            Assert.Equal(684640.2, splice.PufBottom(), 1);
            // The maximum tensile flange force is the bottom flange's 684.640 kN, the larger of
            // the two.
            Assert.Equal(684640.2, splice.MaxPufTension(), 1);
            // Both flange forces are tensile, so no flange compression is reported and the maximum
            // compression is zero.
            Assert.Equal(0, splice.MaxPufCompression(), 9);
        }

        [Fact]
        public void ColumnCapWebForceIsTheLargerFlangeForce()
        {
            var cdf = new CDF();
            new Catalogue(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "catalogue.txt")).PushInto(cdf.Database);
            // The support section provides the arm, 355.6 - 18.03 = 337.57 mm.
            var joint = new CapPlateJoint { SupportSection = ((IConnectionDatabase)cdf.Database).Sections["W14X90"] };
            var loads = new LoadsCM3CV2CAx("Loads");
            int row = loads.Append();
            loads.Description[row] = "ULS";
            loads.Axial[row] = Quantity.FromF(0, GlobalUnitSystem.Force.Unit);
            loads.V22[row] = Quantity.FromF(0, GlobalUnitSystem.Force.Unit);
            // Axial force and shear are zero, so the flange forces come from the moment alone:
            // ±1e8/337.57 = ±296235 N.
            loads.M33[row] = Quantity.FromF_L(-1e8, GlobalUnitSystem.Force.Unit, GlobalUnitSystem.Length.Unit);
            // This table's row sets no load type, so the delegate reports every row as Ultimate.
            LoadsCursor cursor = ASLoadConversor.CreateLoadCursor(loads.Count, i => loads.Description[i], i => DesignLoadType.Ultimate);

            var cap = ASLoadConversor.ConvertLoadsCM3CV2CAx(cursor, loads, joint);
            cursor.Current = 0;

            // Arm 355.6 - 18.03 = 337.57 mm: the top flange takes +M/arm = 296.235 kN, the bottom
            // -296.235 kN; the web takes the larger.
            Assert.Equal(1e8 / 337.57, cap.Puf(), 1);
        }
    }
}
