using System;
using AISCConnectionDesign.AISC360.DesignCode;
using AISCSpecifications.AISC360;
using AISCSpecifications.AISC360._2016;
using Bentley.Structural.Units;
using SteelFrameConnectionElements;
using Xunit;

namespace AISCConnectionDesign.Tests
{
    public class DesignCodeAISCTests
    {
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
    }
}
