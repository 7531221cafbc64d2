/*
 * Checks the truss load classes in four ways: a load sheet's report column, how a rotated chord's
 * forces are converted into sheet rows, load objects that read their values through a LoadsCursor,
 * and the model joint factory. In the cursor tests, rows are assigned by index and then Current
 * selects the row that every getter returns. Reflection finds a conversor type by name and calls
 * its static ChordBranches method with the joint, a null and the sheet, which it fills in place.
 */
using AISCTrussConnectionDesign.Connections;
using Bentley.Structural.Units;
using Bentley.Structural.UnitsApi1;
using AISCTrussConnectionDesign.LanguageStrings;
using AISCTrussConnectionDesign.Loads;
using ConnectionDesignFramework.Design;
using ConnectionDesignFramework.Model;
using ConnectionDesignFramework.Reports;
using SteelFrameConnectionElements.Loads;
using Xunit;

namespace AISCTrussConnectionDesign.Tests
{
    public class TrussLoadsTests
    {
        /// <summary>
        /// xUnit creates a new instance for each test, so this constructor runs before every test.
        /// The N and mm choice decides the Quantity values the assertions compare against.
        /// </summary>
        public TrussLoadsTests()
        {
            // New load rows start their quantities in the global units, so the tests claim one.
            GlobalUnitSystem.Set(new UnitSystemSpec
            {
                Angle = AngleUnit.Degree,
                Force = ForceUnit.Newton,
                Length = LengthUnit.Millimeter,
                Mass = MassUnit.Kilogram,
                TemperatureAbsolute = TemperatureAbsoluteUnit.Celsius,
                TemperatureChange = TemperatureChangeUnit.Celsius,
                Time = TimeUnit.Second,
            }, "AISCTrussConnectionDesign.Tests");
        }

        [Fact]
        public void LoadSheetReportShowsLoadTypeLabels()
        {
            // The load sheet offers 0 (design) and 2 (service); the report shows their dropdown keys.
            var sheet = new LoadsChordBranches("Loads");
            sheet[sheet.Append()].LoadType = 0;
            sheet[sheet.Append()].LoadType = 2;
            IDataTable table = sheet;
            Assert.Equal(2, table.RowCount);
            // Column 27 holds the load-type labels as string data, one per row, so index 0 is the
            // row with load type 0.
            var labels = (IStringData)table[27].Data;
            Assert.Equal(AISCTrussStrings.DROPDOWN_SER_00000001, labels[0]);
            Assert.Equal(AISCTrussStrings.DROPDOWN_SER_00000009, labels[1]);
            Assert.Null(table[28]);
        }

        [Fact]
        public void RotatedChordLoadsTakeTheQuarterTurnSigns()
        {
            // The host's model joint, made by the structural type's truss factory, chord turned a
            // negative quarter turn (270): shear comes from Vr and moment from Mt, only the moment negated.
            var cdf = new ConnectionDesignFramework.CDF();
            var elements = (SteelFrameConnectionElements.ISteelFrameConnectionElements)cdf.LoadStructuralType(
                typeof(SteelFrameConnectionElements.BranchOrientation).Assembly.Location, "SteelFrameConnectionElements.Framework.SteelFrameConnectionElements");
            // The loads information holds a single combination, and index 0 is then named D as a
            // design load. The joint is built over that information.
            var loadsData = elements.TrussModelJointFactory.CreateDesignLoadsInformation(1);
            loadsData.Assign(0, "D", DesignLoadType.Design);
            var joint = elements.TrussModelJointFactory.CreateModelJointTubularChordBranches(1, loadsData, SteelFrameConnectionElements.BranchOrientation.TopRight);
            joint.Chord.Rotation = SteelFrameConnectionElements.BraceRotationAngle.Angle270;
            // Only index 0 is set, matching the single combination. Vr is 3 and Mt is 5, so the
            // result shows which source feeds the shear and which feeds the moment.
            joint.Chord.LeftForces.Vr[0] = 3.0;
            joint.Chord.LeftForces.Mt[0] = 5.0;
            var sheet = new LoadsChordBranches("Loads");

            var conversor = typeof(LoadsChordBranches).Assembly.GetType("ConnectionDesignFramework.Model.ModelJointForcesConversorAISCTruss");
            conversor.GetMethod("ChordBranches").Invoke(null, new object[] { joint, null, sheet });

            // The expected values go through Quantity in N and mm, so they compare in the same
            // internal units as the sheet. Shear keeps its sign, and the moment reads -5.
            Assert.Equal(Quantity.FromF(3.0, ForceUnit.Newton).Value, sheet.LeftChordShear[0].Value, 9);
            Assert.Equal(Quantity.FromF_L(-5.0, ForceUnit.Newton, LengthUnit.Millimeter).Value, sheet.LeftChordMoment[0].Value, 9);
        }

        [Fact]
        public void MomentJointLoadsFollowTheCursor()
        {
            var cursor = new LoadsCursor();
            cursor.Add(10, "D");
            cursor.Add(11, "L");
            var loads = new YTXMomentJointLoadsAISC(cursor);
            loads.Assign(0, "D", 1.0, 2.0, 3.0, 4.0, 5.0, DesignLoadType.Design);
            loads.Assign(1, "L", 6.0, 7.0, 8.0, 9.0, 10.0, DesignLoadType.Service);
            // Current is set after both assignments, so the getters return the row selected when
            // they are read.
            cursor.Current = 1;
            // Values are those assigned at index 1.
            Assert.Equal("L", loads.Description);
            Assert.Equal(6.0, loads.ChordAxial());
            Assert.Equal(9.0, loads.BranchInPlaneMoment());
            Assert.Equal(DesignLoadType.Service, loads.LoadType);
            Assert.Equal(2, loads.DataTable.RowCount);
        }

        [Fact]
        public void FactoryDesignsDoNotShareTheDesignCode()
        {
            IAISCTrussModelJointFactory factory = new AISCTrussModelJointFactory();
            var first = factory.CreateModelJointDesignChordBranchesAISC();
            var second = factory.CreateModelJointDesignChordBranchesAISC();
            // Changing the first design must leave the second at the factory's starting code,
            // AISC_10_ASD, so each call returns its own design object.
            first.DesignCode = AISCDesignCode.AISC_16_LRFD;
            Assert.Equal(AISCDesignCode.AISC_16_LRFD, first.DesignCode);
            Assert.Equal(AISCDesignCode.AISC_10_ASD, second.DesignCode);
        }

        [Fact]
        public void TrussLoadsReadEachBranchByItsPlaceRoundTheChord()
        {
            // Branches 1..6 run round the chord from upper right to lower right, as the joint's
            // Has flags do; an orientation that names no single branch reads zero.
            var cursor = new LoadsCursor();
            cursor.Add(0, "D");
            var loads = new TrussDesignLoadsAISC(cursor);
            // After the six chord and joint values, each branch gets three numbers: axial,
            // in-plane moment and out-of-plane moment. Each number is written as the branch digit
            // followed by its position, so 32 is branch 3's in-plane moment.
            loads.Assign(0, "D", 0, 0, 0, 0, 0, 0,
                11, 12, 13, 21, 22, 23, 31, 32, 33, 41, 42, 43, 51, 52, 53, 61, 62, 63,
                0, 0, DesignLoadType.Design);
            cursor.Current = 0;
            Assert.Equal(11.0, loads.BranchAxial(SteelFrameConnectionElements.BranchOrientation.TopRight));
            Assert.Equal(32.0, loads.BranchInPlaneMoment(SteelFrameConnectionElements.BranchOrientation.TopLeft));
            Assert.Equal(63.0, loads.BranchOutOfPlaneMoment(SteelFrameConnectionElements.BranchOrientation.BottomRight));
            // Top | Bottom combines two flags and matches no single branch, so the reading is 0.
            Assert.Equal(0.0, loads.BranchAxial(SteelFrameConnectionElements.BranchOrientation.Top | SteelFrameConnectionElements.BranchOrientation.Bottom));
        }
    }
}
