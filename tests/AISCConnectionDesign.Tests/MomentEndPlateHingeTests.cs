/*
 * Checks HingeLocation of MomentEndPlateAISCDesignGuide4 for a plate extended both ways on a 30 in
 * beam with unequal flanges. It covers three cases: no beam stiffeners, only the top one, and top
 * and bottom together. NewGuide builds the section, end plate and design code. Each test takes a
 * fresh guide, so stiffeners assigned in one test never carry into another. The expected values
 * follow AISC 358's plastic hinge distance.
 */
using AISCConnectionDesign.AISC360.Design;
using AISCConnectionDesign.AISC360.DesignCode;
using AISCSpecifications.AISC360;
using AISCSpecifications.AISC360._2016;
using Bentley.Structural.Units;
using Bentley.Structural.UnitsApi1;
using ConnectionDesignFramework.Database;
using ConnectionDesignFramework.Joint;
using SteelFrameConnectionElements;
using SteelFrameConnectionElements.Definitions.Connectors;
using SteelFrameConnectionElements.Definitions.Elements;
using SteelFrameConnectionElements.Design;
using Xunit;

namespace AISCConnectionDesign.Tests
{
    public class MomentEndPlateHingeTests
    {
        public MomentEndPlateHingeTests()
        {
            GlobalUnitSystem.Set(new UnitSystemSpec
            {
                Angle = AngleUnit.Degree,
                Force = ForceUnit.Kip,
                Length = LengthUnit.Inch,
                Mass = MassUnit.Pound,
                TemperatureAbsolute = TemperatureAbsoluteUnit.Fahrenheit,
                TemperatureChange = TemperatureChangeUnit.Fahrenheit,
                Time = TimeUnit.Second,
            }, "AISCConnectionDesign.Tests");
        }

        // A 30 in deep beam with 3 in top and 5 in bottom flanges, on a 0.75 in extended end plate.
        static MomentEndPlateAISCDesignGuide4 NewGuide()
        {
            var section = new SectionI(0, 0, 1, "I30", (object sender, int id, string name, out double area, out double ixx, out double iyy,
                out double sxx, out double syy, out double zxx, out double zyy, out double rz, out double d, out double tw, out double bfTop,
                out double tfTop, out double bfBot, out double tfBot, out double kTop, out double kBot, out double k1, out double T) =>
            {
                // Only d, bfTop and bfBot enter the expected hinge values. The other out
                // parameters are set because every one must be assigned.
                area = ixx = iyy = sxx = syy = zxx = zyy = rz = 1.0;
                d = 30; tw = 0.5; bfTop = 3; tfTop = 0.5; bfBot = 5; tfBot = 0.5; kTop = kBot = k1 = 1; T = 27;
            });
            var beam = new RBeamIInfo(new SectionIInfo(section, BuiltUpIFlangePosition.None), null, MemberSectionType.Prismatic, 0, 0);
            // The 0.75 in thickness is the tp added to the stiffener length when both stiffeners
            // are present. The alert callback does nothing.
            var thickness = new TValueAlertDbl(0, id => { }) { Value = 0.75 };
            var plate = new REndPlateInfo(new RRectangularPlateInfo(36, 8, thickness, null), new RBoltHolesOptimizableInfo());
            var code = new TDesignCodeAISC(new CSAConnectionDesign.WeldGroupList(), new SpecificationAISC(new SpecificationChanges_16()));
            return new MomentEndPlateAISCDesignGuide4(code, new DesignParametersAISC(), new RSupportBoltedDesignInfo(), beam, plate,
                ExtendedPlateConfiguration.ExtendedBoth, new RBoltsISectionInfo(), false);
        }

        [Fact]
        public void The_hinge_of_an_unstiffened_end_plate_lies_at_the_lesser_of_half_the_depth_and_three_mean_flange_widths()
        {
            // AISC 358 extended end plate: Sh = min(d/2, 3 bf), bf = (3 + 5) / 2 = 4: min(15, 12) = 12.
            Assert.Equal(12, NewGuide().HingeLocation, 6);
        }

        [Fact]
        public void One_beam_stiffener_leaves_the_hinge_where_the_unstiffened_plate_has_it()
        {
            var guide = NewGuide();
            // With a top stiffener alone, the unstiffened rule still applies and the hinge stays
            // at 12.
            guide.AssignBeamTopStiffener(new RCroppedTriangleGeometryInfo(10, 6, 0.5, 0, 1));
            Assert.Equal(12, guide.HingeLocation, 6);
        }

        [Fact]
        public void With_both_beam_stiffeners_the_hinge_lies_a_stiffener_length_and_a_plate_thickness_from_the_face()
        {
            // Sh = Lst + tp = 10 + 0.75.
            var guide = NewGuide();
            guide.AssignBeamTopStiffener(new RCroppedTriangleGeometryInfo(10, 6, 0.5, 0, 1));
            guide.AssignBeamBottomStiffener(new RCroppedTriangleGeometryInfo(10, 6, 0.5, 0, 1));
            // Both stiffeners have length 10, so Sh = 10 + 0.75 = 10.75, nearer the face than the
            // unstiffened 12.
            Assert.Equal(10.75, guide.HingeLocation, 6);
        }
    }
}
