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
        public void A_bolted_plate_ruptures_in_shear_on_its_net_length_and_a_welded_one_on_its_gross_length()
        {
            // AISC J4.2: phi 0.6 Fu Anv, phi = 0.75; two plates 5.5 in x 1/4 in, Fu 65 ksi, two rows of
            // 3/4 in bolts in standard holes (3/4 + 1/8 in each taken off the length when bolted).
            TDesignCodeAISC code = NewDesignCode();
            code.Factors = new AISCFactorsLRFD2016();
            Assert.Equal(0.75 * 0.6 * 65 * (5.5 - 2 * 0.875) * 0.25 * 2, code.ShearRupture(ConnectionTypes.Bolted, 0.75, HoleTypes.Standard,
                SlotDirection.ParallelToForce, 5.5, 4, 0.25, 65, 1, 2, 2), 6);
            Assert.Equal(0.75 * 0.6 * 65 * 5.5 * 0.25 * 2, code.ShearRupture(ConnectionTypes.Welded, 0.75, HoleTypes.Standard,
                SlotDirection.ParallelToForce, 5.5, 4, 0.25, 65, 1, 2, 2), 6);
        }

        [Fact]
        public void A_hollow_section_end_type_without_a_net_area_rule_throws()
        {
            Assert.Throws<ArgumentException>(() => NewDesignCode().GetNetAreaForBoltedHollowSections(HollowSectionEndConnectionType.Tee,
                5000, 6, 10, 20, HoleTypes.Standard, SlotDirection.Horizontal, 2));
        }

        [Fact]
        public void Two_welded_plates_on_one_web_take_the_rupture_demand_of_welds_on_both_sides()
        {
            // AISC Manual p. 9-5: 0.6 FEXX (2^1/2 / 2) D/16 per weld line; two lines of D = 4, E70: 2 * 0.6 * 70 * 0.7071 * 0.25 = 14.85 kip/in.
            // WeldedPlateDesignAISC counts the two plates (2, one side each), as the clip angle counts a double angle (1, both sides).
            double expected = 2 * 0.6 * 70 * Math.Sqrt(2) / 2 * 4 / 16;
            Assert.Equal(expected, NewDesignCode().ConnectingElementRuptureRequiredStrengthAtWelds(70, 4, 2, false), 6);
            Assert.Equal(expected, NewDesignCode().ConnectingElementRuptureRequiredStrengthAtWelds(70, 4, 1, true), 6);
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
            Assert.Throws<ArgumentException>(() => NewSeismicDesignCode().SeismicMf(6325, 60, 14, 17, SteelFrameConnectionElements.MomentConnectorTypes.TransversePlates));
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
