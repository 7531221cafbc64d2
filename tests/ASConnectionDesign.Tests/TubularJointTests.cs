using System;
using System.IO;
using ASConnectionDesign.AS4100_1998.Design;
using ASConnectionDesign.AS4100_1998.Design.TubularChordBranches;
using ASConnectionDesign.AS4100_1998.DesignCode;
using ASConnectionDesign.Loads;
using Bentley.Structural.Units;
using Bentley.Structural.UnitsApi1;
using ConnectionDesignFramework;
using ConnectionDesignFramework.Database;
using ConnectionDesignFramework.Design;
using ConnectionDesignFramework.Joint;
using ConnectionDesignHost;
using SteelFrameConnectionElements;
using SteelFrameConnectionElements.Loads;
using Xunit;

namespace ASConnectionDesign.Tests
{
    /// <summary>
    /// K gapped and K overlapped tubular joints (N, mm): the welds of RHS branches to an RHS chord, with
    /// the sections and steel read from the host's catalogue as the program's start pushes it into CDF.
    /// </summary>
    public class TubularJointTests
    {
        public TubularJointTests()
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
            }, "ASConnectionDesign.Tests");
        }

        static TubularMemberDesignInfo Rhs(double Slope)
        {
            var cdf = new CDF();
            new Catalogue(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "catalogue.txt")).PushInto(cdf.Database);
            var database = (IConnectionDatabase)cdf.Database;
            return new TubularMemberDesignInfo(database.Materials["S355"], database.Sections["HSS6X6X3/8"], Slope, false);
        }

        static TubularKGappedJointDesign NewJoint(double BranchAxial, double WeldSize)
        {
            var rhs = Rhs(90);

            var cursor = new LoadsCursor();
            cursor.Add(1, "1.2G+1.5Q");
            cursor.Current = 0;
            var loads = new TrussSingleBranchLoadsAS(cursor);
            loads.Assign(0, "1.2G+1.5Q", 0, 0, 0, BranchAxial, DesignLoadType.Ultimate);
            var code = new DesignCodeAS(new DesignParametersAS { WeldCategory = WeldingCategory.SP });
            return new TubularKGappedJointDesign(new ConnectionDesigner(null, new CapacitySolicitationCalculator(cursor)), code, loads,
                rhs, rhs, new TubularWeldDesignInfo(482.6, WeldSize, TrussWeldType.Fillet), 50, 1, 0, "1");
        }

        [Fact]
        public void WeldRatioIsBranchAxialOverTheWeldCapacity()
        {
            // HSS 152.4 x 152.4 x 8.865 both ways, 8 mm fillet, E70XX 482.6 MPa, SP (phi 0.8), branch at 90 degrees:
            // phi vw = 0.8 * 0.6 * 482.6 * 8/sqrt2 = 1310.399 N/mm; be = 10/(152.4/8.865) * 152.4 = 88.65;
            // lw = 2 * 152.4 + 152.4 + 88.65 - 4 * 8.865 = 510.39; capacity 668814.5 N; 200 kN / capacity = 0.29904.
            Assert.Equal(200e3 / 668814.532, NewJoint(200e3, 8).GetWeldForceRatio(), 6);
        }

        [Fact]
        public void WeldWithoutThroatCountsAsFullyUsed()
        {
            // A zero weld gives no capacity, below the force tolerance: the ratio is 1, not a division by zero.
            Assert.Equal(1.0, NewJoint(200e3, 0).GetWeldForceRatio(), 9);
        }

        [Fact]
        public void OverlappedBranchWeldRatioIsItsAxialOverTheWeldCapacity()
        {
            // Overlapped RHS branch at 60 degrees, 6 mm fillet, E70XX, SP: phi vw = 0.48 * 482.6 * 6/sqrt2 = 982.799 N/mm;
            // be = 88.65 as above; Lweff = 1.0 * (2 * 152.4 / sin 60 + 2 * 88.65 - 4 * 8.865) = 493.793; capacity 485299.1 N.
            var cursor = new LoadsCursor();
            cursor.Add(1, "1.2G+1.5Q");
            cursor.Current = 0;
            var loads = new KOverlappedJointLoadsAS(cursor);
            loads.Assign(0, "1.2G+1.5Q", 0, 0, 0, 0, -100e3, 150e3, DesignLoadType.Ultimate);
            var joint = new TubularKOverlappedJointDesign(new ConnectionDesigner(null, new CapacitySolicitationCalculator(cursor)),
                new DesignCodeAS(new DesignParametersAS { WeldCategory = WeldingCategory.SP }), loads, Rhs(0), Rhs(60), Rhs(45),
                new TubularWeldDesignInfo(482.6, 6, TrussWeldType.Fillet), 50, 0, "2", "1");
            Assert.Equal(150e3 / 485299.109, joint.GetWeldOverlappedForceRatio(), 6);
        }

        [Fact]
        public void InPlaneMomentWeldRatioIsTheWeldShearPerLengthOverItsCapacity()
        {
            // RHS branch at 90 degrees on an RHS chord, 20 kNm in plane, 8 mm fillet: Dv = 152.4, Bf = be = 88.65,
            // Iwx = 152.4^2 / 6 * (3 * 88.65 + 152.4) = 1619416.1; v = 20e6 * 76.2 / Iwx = 941.080 N/mm over 1310.399 N/mm.
            var cursor = new LoadsCursor();
            cursor.Add(1, "1.2G+1.5Q");
            cursor.Current = 0;
            var loads = new YTXMomentJointLoadsAS(cursor);
            loads.Assign(0, "1.2G+1.5Q", 0, 0, 0, 20e6, 0, DesignLoadType.Ultimate);
            var joint = new TubularYTXJointMomentDesign(new ConnectionDesigner(null, new CapacitySolicitationCalculator(cursor)),
                new DesignCodeAS(new DesignParametersAS { WeldCategory = WeldingCategory.SP }), loads, false, Rhs(0), Rhs(90),
                new TubularWeldDesignInfo(482.6, 8, TrussWeldType.Fillet), 0, "1");
            Assert.Equal(941.07993 / 1310.39897, joint.GetBranchWeldMomentRatioInPlane(), 6);
        }

        [Fact]
        public void YTJointWeldRatioIsBranchAxialOverTheWeldCapacity()
        {
            // RHS branch at 90 degrees on an RHS chord (T joint), 8 mm fillet, SP: be = 88.65 as above;
            // lw = F1 * (2 * 152.4 / sin 90 + 2 * 88.65 - 4 * 8.865) = 446.64; capacity 446.64 * 1310.399 = 585276.6 N.
            var cursor = new LoadsCursor();
            cursor.Add(1, "1.2G+1.5Q");
            cursor.Current = 0;
            var loads = new TrussSingleBranchLoadsAS(cursor);
            loads.Assign(0, "1.2G+1.5Q", 0, 0, 0, 200e3, DesignLoadType.Ultimate);
            var joint = new TubularYTXJointDesign(new ConnectionDesigner(null, new CapacitySolicitationCalculator(cursor)),
                new DesignCodeAS(new DesignParametersAS { WeldCategory = WeldingCategory.SP }), loads, false, false, Rhs(0), Rhs(90),
                new TubularWeldDesignInfo(482.6, 8, TrussWeldType.Fillet), 0, "1");
            Assert.Equal(200e3 / 585276.597, joint.GetWeldForceRatio(), 6);
        }
    }
}
