using System;
using System.IO;
using ASConnectionDesign.AS4100_1998.Design.BoltsGroup;
using ASConnectionDesign.AS4100_1998.Design.HSSMitredKnee;
using ASConnectionDesign.AS4100_1998.Design.WeldGroup;
using ASConnectionDesign.AS4100_1998.DesignCode;
using ASConnectionDesign.Builders;
using ASConnectionDesign.Loads;
using Bentley.GeometryNET;
using ConnectionDesignFramework;
using ConnectionDesignFramework.Database;
using ConnectionDesignFramework.Design;
using ConnectionDesignHost;
using ConnectionDesignFramework.Joint;
using SteelFrameConnectionElements;
using SteelFrameConnectionElements.Design.BoltsGroup;
using SteelFrameConnectionElements.Design.WeldGroup;
using SteelFrameConnectionElements.Loads;
using Xunit;

namespace ASConnectionDesign.Tests
{
    /// <summary>
    /// The elastic analysis of weld groups, bolt groups and the mitred knee's welds (N, mm), one load case each.
    /// </summary>
    public class GroupDesignTests
    {
        static LoadsCursor OneCase()
        {
            var cursor = ASLoadConversor.CreateLoadCursor(1, index => "1", index => DesignLoadType.Ultimate);
            cursor.Current = 0;
            return cursor;
        }

        [Fact]
        public void WeldGroupTakesTheLargestCornerResultant()
        {
            // Rectangle b 100, d 200: Lw 600, Iwp = 200^3/6 + 100*200^2/2 + 100^3/6 + 200*100^2/2 = 4.5e6.
            // Fy 60 kN, Mz 9 kN m at corner (50, 100): v*x = -9e6*100/4.5e6 = -200, v*y = 100 + 9e6*50/4.5e6 = 200,
            // v*res = 200*sqrt(2) = 282.84 N/mm.
            var loads = new WeldGroupDesignLoads(OneCase());
            loads.Assign(0, "1", 0, 60000, 0, 0, 0, 9e6);
            var design = new WeldGroupDesign(loads, null, null, new DesignCodeAS(new DesignParametersAS()),
                new WeldGroupDesignInfo(null, FilletWeldGroupType.Rectangle, 0, 200, 100), 6, 0);
            Assert.Equal(282.843, design.GetResultantForcePerUnitLength(), 3);
        }

        [Fact]
        public void BoltGroupCriticalBoltTakesDirectAndTorsionalShear()
        {
            // 2 x 2 bolts at 100 mm: Sum r^2 = 4*(50^2 + 50^2) = 20000. Vbv 40 kN at ex 100: M = 4e6.
            // Bolt (50, 50): v*x = -4e6*50/20000 = -10000, v*y = 10000 + 10000 = 20000, V*f = 22360.68 N;
            // N 20 kN over 4 bolts: N*tf = 5000 N.
            var loads = new GroupDesignLoad(OneCase());
            loads.Assign(0, "1", 100, 0, 40000, 0, 20000);
            var geometry = new BoltsGroupDesignInfo(ArrangementType.Matrix, null, 100, 100, 40, 40, false,
                new PlateInfo(null, 10, HoleTypes.Standard, SlotDirection.Horizontal, 1),
                new PlateInfo(null, 10, HoleTypes.Standard, SlotDirection.Horizontal, 1)) { Ncol = 2, Nrow = 2 };
            var design = new BoltsGroupDesign(geometry, null, null, null, new DesignCodeAS(new DesignParametersAS()), loads, new DesignParametersAS());
            Assert.Equal(22360.68, design.GetCriticalBoltShear(), 2);
            Assert.Equal(5000, design.GetBoltTension(), 6);
        }
    
        [Fact]
        public void MitredKneeWeldOnARectangularCut()
        {
            // HSS6X6X3/8 cut at 45 degrees: dw = 152.4/cos 45 = 215.526, Iwx = dw^3/6 + 152.4*dw^2/2 = 5.2082e6.
            // Along the cut 50 kN: v*y = 50000/(2 dw) = 116.00; normal 100 kN with 10 kN m:
            // v*z = 100000/(2 (dw + 152.4)) + 1e7 (dw/2)/Iwx = 342.81; v*res = 361.90 N/mm.
            var cdf = new CDF();
            new Catalogue(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "catalogue.txt")).PushInto(cdf.Database);
            var hss = ((IConnectionDatabase)cdf.Database).Sections["HSS6X6X3/8"];
            var member = new MemberDesignInfo(hss, null, false);
            var design = new HSSMitredKneeDesign(null, null, null, new DesignCodeAS(new DesignParametersAS()), default(PlateDesignInfo),
                member, member, default(WeldDesignInfo), 6, 0, 0, 0, JointType.KneeInterior, Angle.FromDegrees(90));
            Assert.Equal(361.90, design.GetWeldForcePerUnitLength(member, Angle.FromDegrees(45), 100000, 50000, 1e7), 2);
        }
    }
}
