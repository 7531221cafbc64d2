using System;
using Bentley.Structural.Units;
using Bentley.Structural.UnitsApi1;
using ConnectionDesignFramework.Design;
using ConnectionDesignFramework.Joint;
using CSAConnectionDesign.Builders;
using CSAConnectionDesign.Connections;
using CSAConnectionDesign.CSAS16_2014.DesignCode;
using CSAConnectionDesign.Loads;
using General.Core;
using SteelFrameConnectionElements.Loads;
using Xunit;

namespace CSAConnectionDesign.Tests
{
    /// <summary>
    /// The column panel zone's shear resistance, the moment connection load set and the load
    /// conversion of shear connections (N, mm), against values worked out by hand.
    /// </summary>
    public class PanelZoneAndLoadConversionTests
    {
        public PanelZoneAndLoadConversionTests()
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
            }, "CSAConnectionDesign.Tests");
        }

        [Fact]
        public void PanelShearKeepsTheFlangeTermUpToTheLimitAndDropsItBeyond()
        {
            var code = new DesignCodeCSA(new DesignParametersCSA());
            // dc 300, w 10, Fy 350, phi 0.9: 0.55*0.9*300*10*350 = 519750; limit 0.66*... = 623700.
            // bc 300, tc 15, db 400: 1 + 3*300*15^2/(300*400*10) = 1.16875, so 607453.1 stays.
            Assert.Equal(519750.0 * 1.16875, code.GetPanelShearForce(300, 10, 350, 300, 15, 400), 3);
            // tc 30: 1 + 3*300*900/1200000 = 1.675 gives 870581 > 623700: the plain 519750 applies.
            Assert.Equal(519750.0, code.GetPanelShearForce(300, 10, 350, 300, 30, 400), 3);
        }

        [Fact]
        public void MomentLoadEnvelopeFollowsEveryCaseAndIsRecomputedAfterAReassignment()
        {
            var cursor = new LoadsCursor();
            cursor.Add(0, "D");
            cursor.Add(1, "E");
            var loads = new SupportBeamDesignLoadsMomentConnectionsCSA(cursor);
            loads.Assign(0, "D", 10, -300, -8, 3, 0, 0, 5, 0, 0, 0, DesignLoadType.Design);
            loads.Assign(1, "E", 10, 200, 4, -6, 0, 0, 5, 0, 0, 0, DesignLoadType.Seismic);

            Assert.Equal(-300.0, loads.MaxAxialCompression());
            Assert.Equal(200.0, loads.MaxAxialTension());
            // Case D: the larger flange force in magnitude is the top's 8; the most compressive is -8.
            cursor.Current = 0;
            Assert.Equal(8.0, loads.MaxPuf());
            Assert.Equal(-8.0, loads.MaxPufCompression());
            Assert.Equal(3.0, loads.MaxPufTension());

            loads.Assign(1, "E", 10, -500, 4, -6, 0, 0, 5, 0, 0, 0, DesignLoadType.Seismic);
            Assert.Equal(-500.0, loads.MaxAxialCompression());
            Assert.Equal(0.0, loads.MaxAxialTension());
        }

        [Fact]
        public void ClipAngleLoadsAreTurnedByTheBeamSlopeAndNoCasesGiveNoLoads()
        {
            var sheet = new LoadsV2Ax("Loads");
            int row = sheet.Append();
            sheet[row].Description = "1.25D+1.5L";
            sheet[row].V2 = (100000.0).FromDataType(DataType.Force);
            sheet[row].Axial = (0.0).FromDataType(DataType.Force);
            var joint = new ClipAngleJoint { SlopeAngle = 30 };
            var cursor = CSALoadConversor.CreateLoadCursor(sheet.Count, i => sheet.Description[i], i => DesignLoadType.Design);

            var loads = CSALoadConversor.ConvertLoadsV2Ax(cursor, sheet, joint);

            // A 30 degree slope: shear 100000*cos30 across the connection, 100000*sin30 along it.
            cursor.Current = 0;
            Assert.Equal("1.25D+1.5L", loads.Description);
            Assert.Equal(100000.0 * Math.Cos(Math.PI / 6), loads.Shear(), 6);
            Assert.Equal(50000.0, loads.Axial(), 6);
            Assert.Null(CSALoadConversor.ConvertLoadsV2Ax(new LoadsCursor(), sheet, joint));
        }

        [Fact]
        public void GussetLoadsGiveEachBraceItsOwnForceAndKeepTheColumnMomentsApart()
        {
            var sheet = new LoadsCBB("Loads");
            int row = sheet.Append();
            sheet[row].Description = "1.0D+1.4W";
            sheet[row].ColM3 = (50000000.0).FromDataType(DataType.Moment);
            sheet[row].ColM2 = (20000000.0).FromDataType(DataType.Moment);
            sheet[row].Brace1Axial = (300000.0).FromDataType(DataType.Force);
            sheet[row].Brace2Axial = (-250000.0).FromDataType(DataType.Force);
            var cursor = CSALoadConversor.CreateLoadCursor(sheet.Count, i => sheet.Description[i], i => DesignLoadType.Design);
            var loads = new GussetCBBDesignLoadsCSA(cursor);

            CSALoadConversor.FillLoadsCBB(cursor, sheet, loads);

            // Brace 1 is the upper right brace, brace 2 the upper left one.
            cursor.Current = 0;
            Assert.Equal(300000.0, loads.BraceAxial(SteelFrameConnectionElements.BracePosition.UpperRight), 6);
            Assert.Equal(-250000.0, loads.BraceAxial(SteelFrameConnectionElements.BracePosition.UpperLeft), 6);
            Assert.Equal(0.0, loads.BraceAxial(SteelFrameConnectionElements.BracePosition.LowerLeft), 6);
            Assert.Equal(50000000.0, loads.ColM33, 6);
            Assert.Equal(20000000.0, loads.ColM22, 6);
        }

        [Fact]
        public void SinglePlateInAMomentConnectionDropsTheBeamAxialAndKeepsTheColumnForces()
        {
            var sheet = new LoadsV2AxCAxCM3("Loads");
            int row = sheet.Append();
            sheet[row].Description = "1.25D+1.5L";
            sheet[row].V2 = (80000.0).FromDataType(DataType.Force);
            sheet[row].Axial = (30000.0).FromDataType(DataType.Force);
            sheet[row].ColAxial = (-600000.0).FromDataType(DataType.Force);
            sheet[row].ColM33 = (90000000.0).FromDataType(DataType.Moment);
            var joint = new SinglePlateJoint { SlopeAngle = 0, MomentConnection = true };
            var cursor = CSALoadConversor.CreateLoadCursor(sheet.Count, i => sheet.Description[i], i => DesignLoadType.Design);

            var loads = CSALoadConversor.ConvertLoadsV2AxCAxCM3(cursor, sheet, joint);

            // The flange connection takes the beam's axial force; the plate keeps the shear, and
            // the column's own forces pass to the support checks.
            cursor.Current = 0;
            Assert.Equal(80000.0, loads.Shear(), 6);
            Assert.Equal(0.0, loads.Axial(), 6);
            Assert.Equal(-600000.0, loads.ColumnAxial(), 6);
            Assert.Equal(90000000.0, loads.ColumnM33(), 6);
            Assert.Equal(0.0, loads.ColumnM22(), 6);
        }

        [Fact]
        public void SeismicColumnBaseLoadsKeepOnlyWhatTheAnchorsAreDesignedFor()
        {
            var sheet = new LoadsAxV2V3M2M3("Loads");
            foreach (var loadType in new[] { DesignLoadType.Design, DesignLoadType.Seismic })
            {
                int row = sheet.Append();
                sheet[row].Description = loadType.ToString();
                sheet[row].ColAxial = (200000.0).FromDataType(DataType.Force);
                sheet[row].ColV2 = (15000.0).FromDataType(DataType.Force);
                sheet[row].ColV3 = (5000.0).FromDataType(DataType.Force);
                sheet[row].ColM22 = (1000000.0).FromDataType(DataType.Moment);
                sheet[row].ColM33 = (40000000.0).FromDataType(DataType.Moment);
                sheet[row].LoadType = (int)loadType;
            }
            var cursor = CSALoadConversor.CreateLoadCursor(sheet.Count, i => sheet.Description[i], i => (DesignLoadType)sheet.LoadType[i]);

            // Anchors designed for the seismic shear only: the seismic load's axial force and
            // moments go, its shears stay; the gravity load passes whole.
            var loads = CSALoadConversor.ConvertLoadsAxV2V3M2M3(cursor, sheet, false, true);

            cursor.Current = 0;
            Assert.Equal(200000.0, loads.ColAxial, 6);
            Assert.Equal(40000000.0, loads.ColM33, 6);
            cursor.Current = 1;
            Assert.Equal(DesignLoadType.Seismic, loads.LoadType);
            Assert.Equal(0.0, loads.ColAxial, 6);
            Assert.Equal(0.0, loads.ColM22, 6);
            Assert.Equal(0.0, loads.ColM33, 6);
            Assert.Equal(15000.0, loads.ColV2, 6);
            Assert.Equal(5000.0, loads.ColV3, 6);
        }

        [Fact]
        public void MitreCutLeansFromTheDeeperMemberAndSplitsItsForces()
        {
            var sheet = new LoadsHSSMitredKnee("Loads");
            int row = sheet.Append();
            sheet[row].Description = "1.25D+1.5L";
            sheet[row].P_1 = (100000.0).FromDataType(DataType.Force);
            sheet[row].V_1 = (0.0).FromDataType(DataType.Force);
            sheet[row].M_1p = (0.0).FromDataType(DataType.Moment);
            sheet[row].P_2 = (0.0).FromDataType(DataType.Force);
            sheet[row].V_2 = (50000.0).FromDataType(DataType.Force);
            sheet[row].M_2p = (0.0).FromDataType(DataType.Moment);
            var cursor = CSALoadConversor.CreateLoadCursor(sheet.Count, i => sheet.Description[i], i => DesignLoadType.Design);

            // Members square to each other, the beam (2) twice as deep as the column (1): the
            // column's cut leans atan(2) = 63.43 degrees, the beam's the other 26.57.
            var loads = CSALoadConversor.ConvertLoadsMitredKneeHSS(cursor, sheet, 90.0, 200.0, 400.0, false);

            cursor.Current = 0;
            Assert.Equal(100000.0 * Math.Cos(Math.Atan(2.0)), loads.Normal1(), 3);
            Assert.Equal(100000.0 * Math.Sin(Math.Atan(2.0)), loads.Tangential1(), 3);
            Assert.Equal(50000.0 * Math.Sin(Math.Atan(0.5)), loads.Normal2(), 3);
            Assert.Equal(50000.0 * Math.Cos(Math.Atan(0.5)), loads.Tangential2(), 3);
        }

        // A 400 deep I section; only its plastic modulus changes between beams.
        static ConnectionDesignFramework.Database.SectionI SeismicSection(double zxx)
        {
            return new ConnectionDesignFramework.Database.SectionI(0, 0, 1, "W400", (object sender, int id, string name, out double area, out double ixx, out double iyy,
                out double sxx, out double syy, out double z, out double zyy, out double rz, out double d, out double tw, out double bfTop,
                out double tfTop, out double bfBot, out double tfBot, out double kTop, out double kBot, out double k1, out double T) =>
            {
                area = ixx = iyy = sxx = syy = zyy = rz = 1.0;
                z = zxx; d = 400; tw = 10; bfTop = bfBot = 200; tfTop = tfBot = 15; kTop = kBot = 30; k1 = 20; T = 340;
            });
        }

        static SteelFrameConnectionElements.Definitions.Elements.RBeamIInfo SeismicBeam(double zxx)
        {
            // Fy 350, Ry 1.1.
            var steel = new ConnectionDesignFramework.Database.MaterialSteel(0, 0, 1, "350W", (object sender, int id, string name, out double fy, out double fu,
                out double e, out double ry, out double rt, out double w) => { fy = 350; fu = 450; e = 200000; ry = 1.1; rt = 1.2; w = 0; });
            return new SteelFrameConnectionElements.Definitions.Elements.RBeamIInfo(new SteelFrameConnectionElements.Design.SectionIInfo(SeismicSection(zxx),
                SteelFrameConnectionElements.BuiltUpIFlangePosition.None), steel, SteelFrameConnectionElements.MemberSectionType.Prismatic, 0, 0);
        }

        [Fact]
        public void SeismicLeftFlangeForceFollowsTheOppositeBeamsOwnModulus()
        {
            var code = new DesignCodeCSA(new DesignParametersCSA { FramingSystem = MomentFrameType.D });
            var hinge = new SteelFrameConnectionElements.Definitions.Connectors.RPlasticHingeInfo(0, 0, 0, 500, 6000, 0, false);
            var near = SeismicBeam(1.0e6);
            var loads = new CSAConnectionDesign.CSAS16_2014.Design.SeismicResultantLoadCalculator(code, SteelFrameConnectionElements.MomentConnectorTypes.DirectlyWelded,
                near, new SteelFrameConnectionElements.Definitions.Elements.RSupportInfo(SeismicSection(1.0e6), null, SteelFrameConnectionElements.JointType.BeamToColumnFlange),
                385, 385, hinge, default(CSAConnectionDesign.CSAS16_2014.Design.FlangePlate.BoltInfo), default(CSAConnectionDesign.CSAS16_2014.Design.FlangePlate.HoleInfo), MomentFrameType.D);

            loads.AssignOppositeMemberInfo(SeismicBeam(1.0e6), SteelFrameConnectionElements.MomentConnectorTypes.DirectlyWelded, hinge);
            double sameBeam = loads.GetSeismicFlangeForceBottomLeft(6000, 0);
            // Mpr = Cpr Ry Fy Ze and, without gravity shear, the face moment is Mpr times a span
            // factor: an opposite beam of twice the modulus gives twice the left force.
            loads.AssignOppositeMemberInfo(SeismicBeam(2.0e6), SteelFrameConnectionElements.MomentConnectorTypes.DirectlyWelded, hinge);
            Assert.True(sameBeam > 0);
            Assert.Equal(2 * sameBeam, loads.GetSeismicFlangeForceBottomLeft(6000, 0), 6);
        }
    }
}
