using System;
using System.IO;
using Bentley.Structural.Units;
using Bentley.Structural.UnitsApi1;
using ConnectionDesignFramework;
using ConnectionDesignFramework.Database;
using ConnectionDesignFramework.Joint;
using ConnectionDesignHost;
using General.Core;
using NZSConnectionDesign.Builders;
using NZSConnectionDesign.Connections;
using SteelFrameConnectionElements.Loads;
using Xunit;

namespace NZSConnectionDesign.Tests
{
    /// <summary>
    /// NZSLoadConversor turning the mitred knees' load tables into their design load sets (N, mm),
    /// against values worked out by hand.
    /// </summary>
    public class LoadConversionTests
    {
        public LoadConversionTests()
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
        public void MitredKneeResolvesTheRaftersForcesByItsSlopeAndSplitsNoFlangeForce()
        {
            var sheet = new LoadsMitredKnee("Loads");
            int row = sheet.Append();
            sheet[row].Description = "1.2G+1.5Q";
            sheet[row].Nx_1 = (100000.0).FromDataType(DataType.Force);
            sheet[row].Vx_1 = (20000.0).FromDataType(DataType.Force);
            sheet[row].Mx = (-50000000.0).FromDataType(DataType.Moment);
            var cursor = NZSLoadConversor.CreateLoadCursor(sheet.Count, i => sheet.Description[i], i => DesignLoadType.Ultimate);

            var loads = NZSLoadConversor.ConvertLoadsMitredKnee(cursor, sheet, 30.0);

            cursor.Current = 0;
            // Slope 30 degrees: N cos30 + V sin30 = 86602.54 + 10000; -N sin30 + V cos30 = -50000 + 17320.51.
            Assert.Equal(96602.540, loads.Axial(), 3);
            Assert.Equal(-32679.492, loads.Vx(), 3);
            Assert.Equal(-50000000.0, loads.Mx(), 3);
            Assert.Equal(0.0, loads.Nx_fTop(), 6);
            Assert.Equal(0.0, loads.Nx_fBot(), 6);
            Assert.Equal(0.0, loads.Vx_c(), 6);
        }

        [Fact]
        public void HssMitreCutLeansFromTheDeeperMemberAndResolvesEachMembersForces()
        {
            var sheet = new LoadsHSSMitredKnee("Loads");
            int row = sheet.Append();
            sheet[row].Description = "1.2G+1.5Q";
            sheet[row].Nx_1 = (100000.0).FromDataType(DataType.Force);
            sheet[row].Vx_1 = (0.0).FromDataType(DataType.Force);
            sheet[row].Mx_1 = (0.0).FromDataType(DataType.Moment);
            sheet[row].Nx_2 = (0.0).FromDataType(DataType.Force);
            sheet[row].Vx_2 = (50000.0).FromDataType(DataType.Force);
            sheet[row].Mx_2 = (0.0).FromDataType(DataType.Moment);
            var cursor = NZSLoadConversor.CreateLoadCursor(sheet.Count, i => sheet.Description[i], i => DesignLoadType.Ultimate);

            // Members square to each other, the second twice as deep as the first: the first
            // member's cut leans atan(2) = 63.43 degrees, the second's the other 26.57.
            var loads = NZSLoadConversor.ConvertLoadsMitredKneeHSS(cursor, sheet, 90.0, 200.0, 400.0, false);

            cursor.Current = 0;
            Assert.Equal(100000.0, loads.P1(), 6);
            Assert.Equal(50000.0, loads.V2(), 6);
            Assert.Equal(100000.0 * Math.Cos(Math.Atan(2.0)), loads.PJ1(), 3);
            Assert.Equal(100000.0 * Math.Sin(Math.Atan(2.0)), loads.VJ1(), 3);
            Assert.Equal(50000.0 * Math.Sin(Math.Atan(0.5)), loads.PJ2(), 3);
            Assert.Equal(50000.0 * Math.Cos(Math.Atan(0.5)), loads.VJ2(), 3);
        }

        [Fact]
        public void ColumnCapFlangeForceIsTheLargerOfTheTopAndBottomFlangeForces()
        {
            var cdf = new CDF();
            new Catalogue(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "catalogue.txt")).PushInto(cdf.Database);
            var joint = new CapPlateJoint();
            joint.SupportSection = ((IConnectionDatabase)cdf.Database).Sections["W14X90"];
            var sheet = new LoadsCM3CV2CAx("Loads");
            int row = sheet.Append();
            sheet[row].Description = "1.2G+1.5Q";
            sheet[row].Axial = (0.0).FromDataType(DataType.Force);
            sheet[row].V22 = (0.0).FromDataType(DataType.Force);
            sheet[row].M33 = (-33.757e6).FromDataType(DataType.Moment);
            var cursor = NZSLoadConversor.CreateLoadCursor(sheet.Count, i => sheet.Description[i], i => DesignLoadType.Ultimate);

            var loads = NZSLoadConversor.ConvertLoadsCM3CV2CAx(cursor, sheet, joint);

            cursor.Current = 0;
            // Arm 355.6 - 18.03 = 337.57: a negative moment puts +100000 on the top flange.
            Assert.Equal(100000.0, loads.Puf(), 3);
        }
    }
}
