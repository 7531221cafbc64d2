/*
 * Tests the EN load sheets and the load sets built from them. One test saves a stiffener load
 * sheet to a data repository and reads it back. Others assign cases to load sets through a
 * LoadsCursor and check their flange, axial and brace accessors. The rest run ENLoadConversor over
 * a sheet to get the weld forces of a mitred knee and the flange force of a column cap. Per-case
 * accessors read the case that the cursor's Current points to, so each test sets Current before
 * reading them, while the Max methods give extremes over every case.
 */
using Bentley.Structural.Units;
using Bentley.Structural.UnitsApi1;
using ConnectionDesignFramework.Design;
using ENConnectionDesign.Connections;
using ENConnectionDesign.Loads;
using General.Core;
using General.DataRepository;
using Xunit;

namespace ENConnectionDesign.Tests
{
    public class LoadsTests
    {
        public LoadsTests()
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
            }, "ENConnectionDesign.Tests");
        }

        [Fact]
        public void MomentJointLoadsSavedToTheRepositoryReadBackRowForRow()
        {
            var loads = new LoadsStiffenerE("Loads");
            int row = loads.Append();
            loads[row].Description = "1.35G+1.5Q";
            loads[row].M33 = (120e6).FromDataType(DataType.Moment);
            loads[row].ColV2 = (-35000.0).FromDataType(DataType.Force);
            IData data = new DataRepository().New();

            // The same key is used to save and to read, and the second sheet starts empty, so a
            // Count of 1 shows that no row was added or lost.
            loads.SaveToRepository("Loads", data);
            var read = new LoadsStiffenerE("Loads");
            read.ReadFromRepository(data, "Loads");

            Assert.Equal(1, read.Count);
            Assert.Equal("1.35G+1.5Q", read[0].Description);
            Assert.Equal(120e6, read[0].M33.ToDouble(), 3);
            Assert.Equal(-35000.0, read[0].ColV2.ToDouble(), 6);
            // LeftBeamM3 was never set, so the round trip must give zero for an unset column.
            Assert.Equal(0.0, read[0].LeftBeamM3.ToDouble(), 9);
        }

        [Fact]
        public void MomentConnectionLoadsSplitFlangeForcesAndTakeAxialExtremesOverAllCases()
        {
            var cursor = new LoadsCursor();
            cursor.Add(1, "A");
            cursor.Add(2, "B");
            var loads = new SupportBeamDesignLoadsMomentConnectionsEN(cursor);
            // Case A: axial 80 (tension), top flange -30, bottom flange 20; case B: axial -50.
            loads.Assign(0, "A", 10, 80, 0, 0, -30, 20, 0, 0, 0);
            loads.Assign(1, "B", 10, -50, 0, 0, 0, 0, 0, 0, 0);
            // Current is set after assigning so the per-case flange methods read case A; the Max
            // axial methods still reach case B's -50.
            cursor.Current = 0;

            // By hand: compression magnitude max(|-30|, 0) = 30; tension max(0, 20) = 20.
            Assert.Equal(30.0, loads.MaxPufCompression());
            Assert.Equal(20.0, loads.MaxPufTension());
            Assert.Equal(-30.0, loads.PufTopCompression());
            // PufTopTension is 0 because case A's top flange force of -30 is compressive, and each
            // accessor takes only its own sign.
            Assert.Equal(0.0, loads.PufTopTension());
            // Over both cases: largest tension 80, largest compression -50 (sign kept).
            Assert.Equal(80.0, loads.MaxAxialTension());
            Assert.Equal(-50.0, loads.MaxAxialCompression());
        }

        [Fact]
        public void BracePositionsPickTheirOwnBraceForce()
        {
            var cursor = new LoadsCursor();
            cursor.Add(1, "E");
            cursor.Current = 0;
            var loads = new GussetCBBDesignLoadsEN(cursor);
            // Only the four brace values are non-zero, so each assert shows which slot a brace
            // position reads.
            loads.Assign(0, "E", 0, 0, 0, 0, 0, 0, 0, 0, 11.0, 22.0, 33.0, 44.0, SteelFrameConnectionElements.Loads.DesignLoadType.Design);

            // Braces 1 to 4 run upper right, upper left, lower left, lower right.
            Assert.Equal(11.0, loads.BraceAxial(SteelFrameConnectionElements.BracePosition.UpperRight));
            Assert.Equal(22.0, loads.BraceAxial(SteelFrameConnectionElements.BracePosition.UpperLeft));
            Assert.Equal(33.0, loads.BraceAxial(SteelFrameConnectionElements.BracePosition.LowerLeft));
            Assert.Equal(44.0, loads.BraceAxial(SteelFrameConnectionElements.BracePosition.LowerRight));
        }

        [Fact]
        public void BraceAxialLoadsTakeTheirExtremesOverAllCases()
        {
            var cursor = new LoadsCursor();
            cursor.Add(1, "A");
            cursor.Add(2, "B");
            var loads = new AxialDesignLoadsEN(cursor);
            cursor.Current = 0;
            // This Assign takes no case index and writes to the case Current points at, so Current
            // is moved before each call.
            loads.Assign("A", 80, SteelFrameConnectionElements.Loads.DesignLoadType.Design);
            cursor.Current = 1;
            loads.Assign("B", -50, SteelFrameConnectionElements.Loads.DesignLoadType.Design);

            // Axial reads the current case, which is B after the last move.
            Assert.Equal(-50.0, loads.Axial());
            // Over both cases: largest tension 80, largest compression -50 (sign kept, as the callers take its magnitude).
            Assert.Equal(80.0, loads.MaxAxialTension());
            Assert.Equal(-50.0, loads.MaxAxialCompression());
        }

        [Fact]
        public void MitredKneeLoadsProjectTheMemberForcesOntoTheMitreLine()
        {
            var sheet = new LoadsHSSMitredKnee("Loads");
            int row = sheet.Append();
            sheet[row].Description = "ULS";
            sheet[row].Axial = (20000.0).FromDataType(DataType.Force);
            sheet[row].V2 = (30000.0).FromDataType(DataType.Force);
            sheet[row].ColAxial = (100000.0).FromDataType(DataType.Force);
            sheet[row].ColV2 = (50000.0).FromDataType(DataType.Force);
            // The cursor is built from the sheet's row count and descriptions, so case 0 is the
            // row named ULS.
            LoadsCursor cursor = Builders.ENLoadConversor.CreateLoadCursor(1, i => sheet.Description[i]);

            // 90 degrees, support depth 100, beam depth 200: theta = atan(2) = 63.435, alpha = 26.565;
            // cos theta = sin alpha = 0.447214, sin theta = cos alpha = 0.894427.
            MomentConnectionsMitredLoadsEN loads = Builders.ENLoadConversor.ConvertLoadsMitredKneeHSS(cursor, sheet, 90, 100, 200, false);
            // Current is set after the conversion, because the converted set reads each value per
            // case through the cursor.
            cursor.Current = 0;
            // Column: |-50000 sin + 100000 cos| = 0; |-50000 cos - 100000 sin| = 22360.7 + 89442.7.
            Assert.Equal(0.0, loads.ColumnLeftWeldForce, 1);
            Assert.Equal(111803.4, loads.ColumnRightWeldForce, 1);
            // Beam: |-30000 sin(alpha) + 20000 cos(alpha)| = 4472.1; |30000 cos(alpha) + 20000 sin(alpha)| = 35777.1.
            Assert.Equal(4472.1, loads.BeamTensileWeldForce, 1);
            Assert.Equal(35777.1, loads.BeamCompressiveWeldForce, 1);
            Assert.Equal(100000.0, loads.ColumnAxial, 6);

            // A rotated beam flips its shear: |13416.4 + 17888.5| = 31305.0 and |-26832.8 + 8944.3| = 17888.5.
            loads = Builders.ENLoadConversor.ConvertLoadsMitredKneeHSS(cursor, sheet, 90, 100, 200, true);
            Assert.Equal(31305.0, loads.BeamTensileWeldForce, 1);
            Assert.Equal(17888.5, loads.BeamCompressiveWeldForce, 1);
        }

        [Fact]
        public void ColumnCapFlangeForceTakesTheTopFlangeInTension()
        {
            var section = new ConnectionDesignFramework.Database.SectionI(0, 0, 1, "I", (object sender, int id, string name, out double area, out double ixx, out double iyy,
                out double sxx, out double syy, out double zxx, out double zyy, out double rz, out double d, out double tw, out double bfTop,
                out double tfTop, out double bfBot, out double tfBot, out double kTop, out double kBot, out double k1, out double T) =>
            {
                area = ixx = iyy = sxx = syy = zxx = zyy = rz = tw = kTop = kBot = k1 = 1.0;
                // d 510 and tf 10 give the lever arm of 500 used in the hand value; the other
                // properties are set to 1.0.
                d = 510; bfTop = bfBot = 200; tfTop = tfBot = 10; T = 450;
            });
            var sheet = new LoadsCM3CV2CAx("Loads");
            int row = sheet.Append();
            sheet[row].Description = "ULS";
            sheet[row].Axial = (100000.0).FromDataType(DataType.Force);
            sheet[row].M33 = (-50e6).FromDataType(DataType.Moment);
            LoadsCursor cursor = Builders.ENLoadConversor.CreateLoadCursor(1, i => sheet.Description[i]);

            // A cap plate joint carrying only the support section is enough for the conversion to
            // split the column forces into flange forces.
            var loads = Builders.ENLoadConversor.ConvertLoadsCM3CV2CAx(cursor, sheet, new ConnectionDesignFramework.Joint.CapPlateJoint { SupportSection = section });
            cursor.Current = 0;
            // Arm 510 - 10 = 500: top flange 100000/2 + 50e6/500 = 150000 (tension), bottom 50000 - 100000 = -50000.
            Assert.Equal(150000.0, loads.Puf(), 6);
        }
    }
}
