using System;
using AISCConnectionDesign.ACI318.DesignCode;
using AISCConnectionDesign.AISC341.DesignCode;
using AISCConnectionDesign.AISC360.DesignCode;
using AISCSpecifications.ACI318;
using AISCSpecifications.AISC341;
using AISCSpecifications.AISC341._2016;
using AISCSpecifications.AISC360;
using AISCSpecifications.AISC360._2016;
using Bentley.Structural.Units;
using Bentley.Structural.UnitsApi1;
using SteelFrameConnectionElements;
using Xunit;

namespace AISCConnectionDesign.Tests
{
    public class DesignCodeAISCTests
    {
        public DesignCodeAISCTests()
        {
            // The expected values are worked in inches and kips.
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

        // Built as AISC360_05_DesignObjects.CreateDesignCode builds it.
        static TDesignCodeAISC NewDesignCode()
        {
            return new TDesignCodeAISC(new CSAConnectionDesign.WeldGroupList(), new SpecificationAISC(new SpecificationChanges_16()));
        }

        [Fact]
        public void A_three_slit_hollow_section_end_loses_four_wall_cuts()
        {
            // AISC C-D3-1: An = Ag - n (cut + 1/16 in) t, with n = 4 for Slitted3.
            double Ag = 5000, t = 6, cut = 10;
            double expected = Ag - 4 * (cut + 0.0625 * GlobalUnitSystem.Length.In) * t;
            double An = NewDesignCode().GetNetAreaForBoltedHollowSections(HollowSectionEndConnectionType.Slitted3, Ag, t, cut, 20,
                HoleTypes.Standard, SlotDirection.Horizontal, 2);
            Assert.Equal(expected, An, 6);
        }

        [Fact]
        public void A_hollow_section_end_type_without_a_net_area_rule_throws()
        {
            Assert.Throws<ArgumentException>(() => NewDesignCode().GetNetAreaForBoltedHollowSections(HollowSectionEndConnectionType.Tee,
                5000, 6, 10, 20, HoleTypes.Standard, SlotDirection.Horizontal, 2));
        }

        // Built as AISC360_05_DesignObjects.CreateDesignCodeSeismic builds it.
        static TDesignCodeAISCSeismic NewSeismicDesignCode()
        {
            return new TDesignCodeAISCSeismic(new CSAConnectionDesign.WeldGroupList(), new SpecificationAISC(new SpecificationChanges_16()),
                new SpecificationAISCSeismic(new SpecificationChanges_16(), new SeismicSpecificationChanges_16()));
        }

        [Fact]
        public void The_probable_moment_at_the_column_face_adds_the_hinge_shear_over_its_distance_from_the_face()
        {
            // AISC 358 Eq. 5.8-6: Mf = Mpr + Vu Sh, Sh = Lh - dc/2 = 17 - 14/2 = 10; 6325 + 60 * 10 = 6925.
            Assert.Equal(6925, NewSeismicDesignCode().SeismicMf(6325, 60, 14, 17, SteelFrameConnectionElements.MomentConnectorTypes.None), 6);
        }

        [Fact]
        public void A_moment_connector_type_the_specification_has_no_counterpart_for_throws()
        {
            Assert.Throws<ArgumentException>(() => NewSeismicDesignCode().SeismicMf(6325, 60, 14, 17, SteelFrameConnectionElements.MomentConnectorTypes.FlangePlate));
        }

        [Fact]
        public void An_anchor_reinforcement_bar_gives_its_nominal_area_and_a_size_outside_the_table_none()
        {
            // ACI 318 R17.5.2: a No. 5 bar has 0.31 in2; the table lists inch bars only.
            var designCode = new TDesignCodeACI(new SpecificationACI(new SpecificationACI_11()));
            Assert.Equal(0.31 * GlobalUnitSystem.Length.In2, designCode.AnchorReinforcementAs(ReinforcementBarSize.No_5), 9);
            Assert.Equal(0.0, designCode.AnchorReinforcementAs(ReinforcementBarSize.No_16mm));
        }
    }
}
