/*
 * Tests ModelJointForcesConversor, which copies forces from a model joint and its joint design
 * into EN load sheets. Elements loads the steel frame connection elements type and sets the units,
 * and Loads gives every joint three cases, with one service case between two ultimate ones. Each
 * test writes per-case forces with a different multiple for each case, so every row shows which
 * case it came from. It then runs one conversor method and checks which cases became rows and
 * which model force landed in each column.
 */
using Bentley.Structural.Units;
using Bentley.Structural.UnitsApi1;
using ConnectionDesignFramework;
using ConnectionDesignFramework.Model;
using ENConnectionDesign.Connections;
using General.Core;
using SteelFrameConnectionElements;
using SteelFrameConnectionElements.Loads;
using Xunit;

namespace ENConnectionDesign.Tests
{
    /// <summary>
    /// The EN load conversor on model joints built as the start builds them: CDF in N and mm, the
    /// structural type (part 048) loaded by path and its model joint factory, the joint design from
    /// 028's model joint factory.
    /// </summary>
    public class ModelJointForcesConversorTests
    {
        /// <summary>
        /// The unit system is set here rather than in a constructor, so each test gets N and mm by
        /// calling Elements first.
        /// </summary>
        static ISteelFrameConnectionElements Elements()
        {
            var cdf = new CDF();
            GlobalUnitSystem.Set(new UnitSystemSpec
            {
                Angle = AngleUnit.Degree, Force = ForceUnit.Newton, Length = LengthUnit.Millimeter, Mass = MassUnit.Kilogram,
                TemperatureAbsolute = TemperatureAbsoluteUnit.Celsius, TemperatureChange = TemperatureChangeUnit.Celsius, Time = TimeUnit.Second,
            }, "ENConnectionDesign.Tests");
            return (ISteelFrameConnectionElements)cdf.LoadStructuralType(typeof(ISteelFrameConnectionElements).Assembly.Location,
                "SteelFrameConnectionElements.Framework.SteelFrameConnectionElements");
        }

        static IModelJointDesignLoadsInformation Loads(ISteelFrameConnectionElements elements)
        {
            // The cases run ultimate, service, ultimate, so a method that drops service cases
            // keeps cases 0 and 2.
            IModelJointDesignLoadsInformation loadsData = elements.ModelJointFactory.CreateDesignLoadsInformation(3);
            loadsData.Assign(0, "1.35G+1.5Q", DesignLoadType.Ultimate);
            loadsData.Assign(1, "G+Q", DesignLoadType.Service);
            loadsData.Assign(2, "G+0.9Q", DesignLoadType.Ultimate);
            return loadsData;
        }

        [Fact]
        public void BeamToColumnFlangeLoadsTakeTheUltimateCasesWithTheJointDesignsMmaxAndMLT()
        {
            ISteelFrameConnectionElements elements = Elements();
            IModelJointBeamColumnFlange joint = elements.ModelJointFactory.CreateModelJointBeamColumnFlange(1, Loads(elements), false);
            IModelJointDesignSupportBeam design = new ModelJointFactory().CreateModelJointDesignSupportBeam(3);
            for (int i = 0; i < 3; i++)
            {
                // Case i gets i + 1 times each base value, so row 1 holding 3000, 150000 and 60e6
                // shows that it came from case 2.
                joint.Beam.Forces.Ps[i] = 1000 * (i + 1);
                joint.Beam.Forces.Vt[i] = 50000 * (i + 1);
                design.Beam.Forces.Mmax[i] = 20e6 * (i + 1);
                design.Beam.Forces.MLT[i] = 0.5 + 0.1 * i;
            }
            var loads = new LoadsV2AxMmaxMLT("Loads");

            ModelJointForcesConversor.V2AxMmaxMLT(joint, design, loads);

            // The service case (index 1) makes no row; rows 0 and 1 are load cases 0 and 2.
            Assert.Equal(2, loads.Count);
            // The row's description is the load case name, so row 1 reads the name of case 2.
            Assert.Equal("G+0.9Q", loads.Description[1]);
            Assert.Equal(3000.0, loads.Axial[1].ToDouble(), 6);
            Assert.Equal(150000.0, loads.V2[1].ToDouble(), 6);
            Assert.Equal(60e6, loads.Mmax[1].ToDouble(), 3);
            // mLT of 0.7 is 0.5 + 0.1 * 2, the value written for case 2.
            Assert.Equal(0.7, loads.mLT[1], 9);
        }

        [Fact]
        public void ColumnSpliceServiceabilityTableKeepsBothKindsWithTheirTypeAndPairsMtWithM22()
        {
            ISteelFrameConnectionElements elements = Elements();
            IModelJointColumnSplice joint = elements.ModelJointFactory.CreateModelJointColumnSplice(1, Loads(elements));
            for (int i = 0; i < 3; i++)
            {
                joint.BottomColumn.Forces.Ps[i] = -200000 * (i + 1);
                joint.BottomColumn.Forces.Mt[i] = 5e6 * (i + 1);
                joint.BottomColumn.Forces.Mr[i] = 40e6 * (i + 1);
                // The top column values are set so that any of them reaching the sheet would
                // change the asserted numbers.
                joint.TopColumn.Forces.Mr[i] = 1; // the splice forces are the bottom column's
            }
            var loads = new LoadsSerCM3M2Ax("Loads");

            ModelJointForcesConversor.SerCM3M2Ax(joint, new ModelJointFactory().CreateModelJointDesignSupportBeam(3), loads);

            Assert.Equal(3, loads.Count);
            // Unlike V2AxMmaxMLT, this sheet keeps the service case and stores each row's load
            // type as an int.
            Assert.Equal((int)DesignLoadType.Service, loads.LoadType[1]);
            Assert.Equal((int)DesignLoadType.Ultimate, loads.LoadType[2]);
            // Load case 1 (row 1): Ps = -400 kN, Mt = 10 kNm on M22, Mr = 80 kNm on M33.
            Assert.Equal(-400000.0, loads.Axial[1].ToDouble(), 6);
            Assert.Equal(10e6, loads.M22[1].ToDouble(), 3);
            Assert.Equal(80e6, loads.M33[1].ToDouble(), 3);
        }

        [Fact]
        public void MitredKneeOnAColumnWebTakesTheColumnsMinorAxisShearAndMoment()
        {
            ISteelFrameConnectionElements elements = Elements();
            IModelJointBeamColumnWeb joint = elements.ModelJointFactory.CreateModelJointBeamColumnWeb(1, Loads(elements), false);
            // Each force gets a distinct value, so the asserts show which one each column took.
            joint.Column.Forces.Vt[0] = 11; joint.Column.Forces.Vr[0] = 22;
            joint.Column.Forces.Mt[0] = 33; joint.Column.Forces.Mr[0] = 44;
            joint.Beam.Forces.Vt[0] = 55; joint.Beam.Forces.Mr[0] = 66;
            var loads = new LoadsHSSMitredKnee("Loads");

            ModelJointForcesConversor.MitredKnee(joint, new ModelJointFactory().CreateModelJointDesignSupportBeam(3), loads);

            // At the web face the column bends about its minor axis: Vr and Mt; the beam keeps Vt and Mr.
            Assert.Equal(2, loads.Count);
            Assert.Equal(22.0, loads.ColV2[0].ToDouble(), 9);
            Assert.Equal(33.0, loads.ColM33[0].ToDouble(), 9);
            Assert.Equal(55.0, loads.V2[0].ToDouble(), 9);
            Assert.Equal(66.0, loads.M33[0].ToDouble(), 9);
        }
    }
}
