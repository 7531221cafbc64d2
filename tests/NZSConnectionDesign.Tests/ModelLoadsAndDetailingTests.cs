using Bentley.Structural.Units;
using Bentley.Structural.UnitsApi1;
using ConnectionDesignFramework;
using ConnectionDesignFramework.Joint;
using ConnectionDesignFramework.Model;
using NZSConnectionDesign.Builders;
using NZSConnectionDesign.Connections;
using NZSConnectionDesign.Loads;
using NZSConnectionDesign.NZS3404_1997.Design;
using NZSConnectionDesign.NZS3404_1997.Design.WeldGroup;
using NZSConnectionDesign.NZS3404_1997.DesignCode;
using SteelFrameConnectionElements;
using SteelFrameConnectionElements.Design.BoltsGroup;
using SteelFrameConnectionElements.Design.WeldGroup;
using SteelFrameConnectionElements.Loads;
using Xunit;

namespace NZSConnectionDesign.Tests
{
    /// <summary>
    /// The NZS model-joint load conversion on a joint built as the start builds it (CDF in N and mm,
    /// the structural type loaded by path), and the recommended-grade checks the designs call with the
    /// plate kind they also size the plate by, and the bolt and weld groups' elastic analysis.
    /// </summary>
    public class ModelLoadsAndDetailingTests
    {
        public ModelLoadsAndDetailingTests()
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
            }, "NZSConnectionDesign.Tests");
        }

        [Fact]
        public void ColumnSpliceTableKeepsTheUltimateAndServiceCasesWithTheirType()
        {
            var elements = (ISteelFrameConnectionElements)new CDF().LoadStructuralType(typeof(ISteelFrameConnectionElements).Assembly.Location,
                "SteelFrameConnectionElements.Framework.SteelFrameConnectionElements");
            IModelJointDesignLoadsInformation loadsData = elements.ModelJointFactory.CreateDesignLoadsInformation(3);
            loadsData.Assign(0, "1.2G+1.5Q", DesignLoadType.Ultimate);
            loadsData.Assign(1, "G+E", DesignLoadType.Seismic);
            loadsData.Assign(2, "G+0.7Q", DesignLoadType.Service);
            IModelJointColumnSplice joint = elements.ModelJointFactory.CreateModelJointColumnSplice(1, loadsData);
            for (int i = 0; i < 3; i++)
            {
                joint.BottomColumn.Forces.Ps[i] = 100000 * (i + 1);
                joint.BottomColumn.Forces.Mr[i] = 10e6 * (i + 1);
            }
            var loads = new LoadsCM3Ax("Loads");

            ModelJointForcesConversorNZS.CM3Ax(joint, new NZSModelJointFactory().CreateModelJointDesignSupportBeamMomentNZS(3), loads);

            // The seismic case makes no row; row 1 is load case 2, typed so the splice's load filter
            // can tell the slip (service) check's load from the strength checks' loads.
            Assert.Equal(2, loads.Count);
            Assert.Equal((int)DesignLoadType.Ultimate, loads.LoadType[0]);
            Assert.Equal((int)DesignLoadType.Service, loads.LoadType[1]);
            Assert.Equal(300000.0, loads.Axial[1].ToDouble(), 6);
            Assert.Equal(30e6, loads.M33[1].ToDouble(), 3);
        }

        [Fact]
        public void RecommendedGradeChecksTakeThePlateKindThePlateIsSizedBy()
        {
            var code = new DesignCodeNZS(new DesignParametersNZS());

            // A plate is graded by the AS/NZS 3678 plate table: 250 MPa is Grade 250 (below 320), so no
            // note; 355 MPa is WR350 (below 360), so recommendation 33.
            Assert.Null(code.CheckPlateGradeForRecommendedDetailing_250(250, PlateComponentType.Plate));
            Assert.Equal(33, code.CheckPlateGradeForRecommendedDetailing_250(355, PlateComponentType.Plate));
            // A section by the AS/NZS 3679.1 table: 280 MPa is Grade 250 (260 to 320).
            Assert.Null(code.CheckPlateGradeForRecommendedDetailing_250(280, PlateComponentType.Section));
            // The bearing pad's plates: a Grade 250 plate passes, a Grade 300 one (330 MPa) does not.
            Assert.Null(code.CheckPlateGradeForRecommendedDetailing_250_300(250, PlateComponentType.Plate));
            Assert.Equal(32, code.CheckPlateGradeForRecommendedDetailing_250_300(330, PlateComponentType.Plate));
        }

        [Fact]
        public void BoltGroupCriticalBoltTakesTheHorizontalShearAndItsTorsion()
        {
            // One column of 3 bolts at 75 mm: Sum r^2 = 2 x 75^2 = 11250. Vbh 30 kN at ez 50: M = -1.5e6.
            // End bolt (y = 75): v*x = 30000/3 + 1.5e6 x 75/11250 = 20000 N, v*y = 0. No tension.
            var cursor = NZSLoadConversor.CreateLoadCursor(1, index => "1", index => DesignLoadType.Ultimate);
            cursor.Current = 0;
            var loads = new GroupDesignLoad(cursor);
            loads.Assign(0, "1", 0, 50, 0, 30000, 0);
            var geometry = new BoltsGroupDesignInfo(ArrangementType.Matrix, null, 75, 75, 40, 40, false,
                new PlateInfo(null, 10, HoleTypes.Standard, SlotDirection.Vertical, 1),
                new PlateInfo(null, 10, HoleTypes.Standard, SlotDirection.Vertical, 1)) { Ncol = 1, Nrow = 3 };
            var design = new BoltsGroupDesign(geometry, null, null, null, new DesignCodeNZS(new DesignParametersNZS()), loads, new DesignParametersNZS());

            Assert.Equal(20000, design.GetCriticalBoltShear(), 6);
            Assert.Equal(0, design.GetBoltTension(), 6);
        }

        [Fact]
        public void WeldGroupOutOfPlaneForceAndMomentPeakAtTheFarCorner()
        {
            // Rectangle b 100, d 200: Lw 600, Iwx = d^3/6 + b d^2/2 = 3.3333e6 mm3. Fz 60 kN with Mx 6 kN m at
            // y = 100: v*z = 60000/600 + 6e6 x 100/3.3333e6 = 100 + 180 = 280 N/mm.
            var cursor = NZSLoadConversor.CreateLoadCursor(1, index => "1", index => DesignLoadType.Ultimate);
            cursor.Current = 0;
            var loads = new WeldGroupDesignLoads(cursor);
            loads.Assign(0, "1", 0, 0, 60000, 6e6, 0, 0);
            var design = new WeldGroupDesign(loads, null, null, new DesignCodeNZS(new DesignParametersNZS()),
                new WeldGroupDesignInfo(null, FilletWeldGroupType.Rectangle, 0, 200, 100), 6, 0);

            Assert.Equal(280, design.GetResultantForcePerUnitLength(), 6);
        }

        [Fact]
        public void CopyingAnEmptyLoadTableEmptiesTheTarget()
        {
            var target = new WeldGroupLoad("Loads");
            target[target.Append()].Description = "Old";

            new WeldGroupLoad("Loads").CopyDataTo(target);

            Assert.Equal(0, target.Count);
        }
    }
}
