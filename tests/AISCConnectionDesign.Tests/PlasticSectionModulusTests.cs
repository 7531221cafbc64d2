using AISCConnectionDesign.AISC360.Calculators;
using Xunit;

namespace AISCConnectionDesign.Tests
{
    public class PlasticSectionModulusTests
    {
        [Fact]
        public void Symmetric_I_section_gives_flanges_times_lever_arm_plus_web_term()
        {
            // Rectangles laid as the coped-beam check lays an I-section (flange, web, flange, each
            // at its centroid depth): bf = 10, tf = 1, d = 12, tw = 0.5.
            var calculator = new PlasticSectionModulusCalculator();
            calculator.AddRectangle(10, 1, 0.5);
            calculator.AddRectangle(0.5, 10, 6);
            calculator.AddRectangle(10, 1, 11.5);

            // By hand: Z = 2 * bf*tf*(d - tf)/2 + tw*(d - 2tf)^2/4 = 2*55 + 0.5*100/4 = 122.5.
            Assert.Equal(122.5, calculator.PlasticModulus(), 9);
        }

        [Fact]
        public void Tee_section_puts_the_neutral_axis_inside_the_flange()
        {
            // Flange 6 x 1 on top, stem 1 x 5 below: area 11, so the axis lies 5.5/6 = 0.91667
            // below the top, inside the flange.
            var calculator = new PlasticSectionModulusCalculator();
            calculator.AddRectangle(6, 1, 0.5);
            calculator.AddRectangle(1, 5, 3.5);

            // By hand: 6*0.91667^2/2 + 6*0.08333^2/2 + 5*(3.5 - 0.91667) = 2.52083 + 0.02083 + 12.91667.
            Assert.Equal(15.458333, calculator.PlasticModulus(), 5);
        }

        [Fact]
        public void Neutral_axis_on_the_joint_of_two_rectangles_counts_once()
        {
            // Two 2 x 1 rectangles: the axis sits exactly on their joint, which falls inside the
            // lower one (Hn = h) and outside the upper one (Hn = 0). Z = b*h^2/4 = 2*4/4 = 2.
            var calculator = new PlasticSectionModulusCalculator();
            calculator.AddRectangle(2, 1, 0.5);
            calculator.AddRectangle(2, 1, 1.5);

            Assert.Equal(2.0, calculator.PlasticModulus(), 9);
        }
    }
}
