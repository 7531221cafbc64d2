/*
 * Loads the connection library through the framework's own loader, backed by a small in-memory
 * section catalogue. The tests then check that the joint factory builds a beam-to-column-flange
 * joint whose type, loads and member checks reflect the sections assigned. The catalogue answers
 * only I-section and section-property queries; every other lookup throws NotSupportedException.
 * Load adds one database and table holding two sections before loading the library by assembly
 * path and class name, so the section names a test assigns must be one of those two.
 */
using System;
using ConnectionDesignFramework;
using ConnectionDesignFramework.Database;
using ConnectionDesignFramework.Model;
using Xunit;

namespace SteelFrameConnectionElements.Tests
{
    public class StructuralTypeTests
    {
        /// <summary>
        /// Full name of the entry class inside the assembly; it must name the same type whose
        /// assembly path Load passes to the loader.
        /// </summary>
        const string MainClass = "SteelFrameConnectionElements.Framework.SteelFrameConnectionElements";

        /// <summary>Host side of the catalogue: I sections by name, rolled W12X26 and a built-up girder.</summary>
        class SectionCatalogue : IDatabaseCallback
        {
            public void GetSectionI(int ID, string Name, out double D, out double Tw, out double BfTop, out double TfTop, out double BfBot, out double TfBot, out double kTop, out double kBot, out double k1, out double T)
            {
                // Every name gets the same rolled dimensions, with T set to 0; only the bottom
                // flange changes below.
                D = 310; Tw = 5.8; BfTop = 165; TfTop = 9.7; kTop = kBot = 22; k1 = 15; T = 0;
                // The built-up girder has a wider, thicker bottom flange.
                BfBot = Name == "BU600" ? 250 : BfTop;
                TfBot = Name == "BU600" ? 20 : TfTop;
            }
            public void GetSectionProperties(int ID, string Name, out double Area, out double Ixx, out double Iyy, out double Sxx, out double Syy, out double Zxx, out double Zyy, out double Rz)
            { Area = 4935.5; Ixx = 8.5e7; Iyy = 7.2e6; Sxx = 5.5e5; Syy = 8.7e4; Zxx = 6.2e5; Zyy = 1.3e5; Rz = 0; }
            public void GetWeld(int ID, string Name, out double Fexx) => throw new NotSupportedException();
            public void GetMaterialSteel(int ID, string Name, out double Fy, out double Fu, out double E, out double Ry, out double Rt, out double W) => throw new NotSupportedException();
            public void GetMaterialConcrete(int ID, string Name, out double Fc, out double E) => throw new NotSupportedException();
            public void GetSectionT(int ID, string Name, out double D, out double Tw, out double Bf, out double Tf, out double k, out double k1) => throw new NotSupportedException();
            public void GetSectionHSSRect(int ID, string Name, out double a, out double b, out double t) => throw new NotSupportedException();
            public void GetSectionHSSCirc(int ID, string Name, out double d, out double t) => throw new NotSupportedException();
            public void GetSectionL(int ID, string Name, out double a, out double b, out double t, out double k) => throw new NotSupportedException();
            public void GetSectionC(int ID, string Name, out double d, out double tw, out double bf, out double tf, out double k) => throw new NotSupportedException();
            public void GetBolt(int ID, string Name, out BoltGrade Designation, out BoltThreads Threads, out bool SlipCritical, out BoltSlipClass SlipClass, out double Diameter, out double Area, out double MimumPretension, out double ThreadRunOut, out double PitchOfThread, out double ThreadsPerLong, out double UnthreadedShankDiameter, out double WidthAcrossFlats, out double WidthAcrossCorners, out double HeadHeight, out double RadiusUnderHead, out double WasherDiameter, out double WasherThickness, out double NutHeight) => throw new NotSupportedException();
            public void GetAnchor(int ID, string Name, out double Diameter, out double Area, out double ThreadsNumber, out double SquareBearingArea, out double HexBearingArea, out double HeavySquareBearingArea, out double HeavyHexBearingArea, out double PitchofThread) => throw new NotSupportedException();
            public void GetSectionRoundBar(int ID, string Name, out double D) => throw new NotSupportedException();
        }

        static ISteelFrameConnectionElements Load(out CDF cdf)
        {
            cdf = new CDF();
            // The catalogue is connected before any section is added, so the database has a source
            // for section data from the start.
            cdf.Database.Connect(new SectionCatalogue());
            int database = cdf.Database.AddDataBase("AISC", "", DataBaseElementType.Section);
            int table = cdf.Database.AddTable(database, "W", "", DataBaseElementType.Section);
            cdf.Database.AddSection(database, table, 1, "W12X26", SectionShapes.I);
            cdf.Database.AddSection(database, table, 2, "BU600", SectionShapes.I);
            string path = typeof(Framework.SteelFrameConnectionElements).Assembly.Location;
            // The cast throws InvalidCastException if the loaded object does not implement the
            // library interface.
            return (ISteelFrameConnectionElements)cdf.LoadStructuralType(path, MainClass);
        }

        [Fact]
        public void LoadedThroughTheFrameworkItBuildsABeamToColumnFlangeJointWithItsLoads()
        {
            CDF cdf;
            var factory = Load(out cdf).ModelJointFactory;

            // Two load combinations, at indices 0 and 1, are assigned as one design and one
            // service load.
            var loads = factory.CreateDesignLoadsInformation(2);
            loads.Assign(0, "1.2D+1.6L", SteelFrameConnectionElements.Loads.DesignLoadType.Design);
            loads.Assign(1, "D+L", SteelFrameConnectionElements.Loads.DesignLoadType.Service);
            var joint = factory.CreateModelJointBeamColumnFlange(7, loads, false);
            joint.Beam.Section = "W12X26";
            joint.Column.Section = "W12X26";
            // The value is read back below to show the joint keeps a force written through its
            // Forces.
            joint.Beam.Forces.Vr[1] = 120.0;

            Assert.Equal(JointType.BeamToColumnFlange, joint.JointType);
            Assert.False(joint.HasOppositeConnection);
            Assert.Equal(120.0, joint.Beam.Forces.Vr[1]);
            // W12X26 has a 165 x 9.7 flange at both top and bottom, and both members are
            // prismatic, so both checks pass.
            Assert.True(joint.AreMembersPrismatic);
            Assert.True(joint.AreSymmetricFlangesMembers);
        }

        [Fact]
        public void UnequalFlangesOrATaperedBeamFailTheJointsOwnChecks()
        {
            CDF cdf;
            var factory = Load(out cdf).ModelJointFactory;
            var joint = factory.CreateModelJointBeamColumnFlange(8, factory.CreateDesignLoadsInformation(1), false);
            joint.Beam.Section = "BU600";
            joint.Column.Section = "W12X26";
            // BU600 has a 250 x 20 bottom flange against a 165 x 9.7 top flange, so the symmetry
            // check fails.
            Assert.False(joint.AreSymmetricFlangesMembers);

            joint.Beam.Section = "W12X26";
            // With equal flanges restored, only the tapered member type can make the prismatic
            // check fail.
            joint.Beam.MemberType = MemberSectionType.Tapered;
            Assert.False(joint.AreMembersPrismatic);
        }
    }
}
