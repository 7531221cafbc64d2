/*
 * Checks three derived joint dimensions: the connector angle length of a four-angle splice, the
 * largest clip angle a coped beam allows, and the arm of a sloped opposite beam. Each test sets
 * inputs on a new joint and compares the read-back property with a number worked by hand, to six
 * decimal places.
 */
using ConnectionDesignFramework.Database;
using ConnectionDesignFramework.Joint;
using Xunit;

namespace SteelFrameConnectionElements.Tests
{
    public class JointGeometryTests
    {
        /// <summary>
        /// xUnit builds a new instance for every test, so the units are set again before each one
        /// and never depend on test order.
        /// </summary>
        public JointGeometryTests()
        {
            KipInchUnits.Set();
        }

        // W18X50-like: d 18, tw 0.355, bf 7.5, tf 0.57, k 0.972, T 15.5 (in).
        internal static SectionI W18()
        {
            // The delegate supplies the section data through its out parameters; the stiffness
            // properties are all 1 because only the dimensions enter these geometry checks.
            return new SectionI(0, 0, 1, "W18X50", (object sender, int id, string name, out double area, out double ixx, out double iyy,
                out double sxx, out double syy, out double zxx, out double zyy, out double rz, out double d, out double tw, out double bfTop,
                out double tfTop, out double bfBot, out double tfBot, out double kTop, out double kBot, out double k1, out double t) =>
            {
                area = 14.7; ixx = iyy = sxx = syy = zxx = zyy = rz = 1.0;
                d = 18.0; tw = 0.355; bfTop = bfBot = 7.5; tfTop = tfBot = 0.57; kTop = kBot = 0.972; k1 = 0.8125; t = 15.5;
            });
        }

        [Fact]
        public void SpliceAnglesAreLongEnoughForTheSupportBoltsWhenTheBeamLegHasFewerRows()
        {
            var joint = new BS4AnglesJoint();
            joint.AngleSupportNrow = 4;
            joint.AngleSupportSpaV = 3.0;
            joint.AngleSupportLeV = 1.25;
            // Making the beam side bolted gives it a row pattern of its own, and the expected
            // value is the longer support leg.
            joint.RightBeamConnectionType = ConnectionTypes.Bolted;
            joint.RightAngleBeamNrow = 2;
            joint.RightAngleBeamSpaV = 3.0;
            joint.RightAngleBeamLeV = 1.25;

            // Support leg: 3 x 3 + 2 x 1.25 = 11.5; beam leg: 3 + 2.5 = 5.5.
            Assert.Equal(11.5, joint.ConnectorAngleLength, 6);
        }

        [Fact]
        public void ClipAngleMaximumLengthComesFromTheCopedBeamNotTheCurrentAngle()
        {
            var joint = new ClipAngleJoint();
            joint.BeamSection = W18();
            // The angle is deliberately shorter than the limit, so the expected 15 cannot come
            // from this value.
            joint.AngleLength = 6.0;
            joint.TopCopeDepth = 2.0;
            joint.BottomCopeDepth = 1.0;

            // min(18 - 2 - 1, T 15.5) = 15, whatever the angle's present length.
            Assert.Equal(15.0, joint.MaxAngleLength, 6);
        }

        [Fact]
        public void OppositeBeamArmIsScaledByItsOwnSlope()
        {
            var joint = new DWJoint();
            joint.HasOppositeBeam = true;
            // Only the left beam gets a section and a slope, so the arm depends on that beam
            // alone.
            joint.LeftBeamSection = W18();
            joint.LeftBeamConnectorType = MomentConnectorTypes.DirectlyWelded;
            joint.LeftBeamSlopeAngle = 60.0;

            // (18 - 0.57) / cos 60 = 34.86; the right beam lies level.
            Assert.Equal(34.86, joint.LeftArm, 6);
        }
    }
}
