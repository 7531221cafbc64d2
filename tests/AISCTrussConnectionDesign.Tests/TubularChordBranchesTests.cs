using System;
using System.Collections.Generic;
using System.IO;
using Bentley.Structural.UnitsApi1;
using AISCTrussConnectionDesign.Connections;
using ConnectionDesignFramework;
using ConnectionDesignFramework.Design;
using ConnectionDesignFramework.Framework;
using ConnectionDesignFramework.Model;
using ConnectionDesignFramework.Reports;
using ConnectionDesignHost;
using General.Core;
using SteelFrameConnectionElements;
using SteelFrameConnectionElements.Loads;
using UnitConversions;
using Xunit;

namespace AISCTrussConnectionDesign.Tests
{
    /// <summary>
    /// The tubular chord-branches connection as the start reaches it: CDF in N and mm, the
    /// structural type and this component loaded by path, a T joint (one upper branch) built by
    /// 048's truss factory with its AISC design from the component's model joint factory, then
    /// New, AssignModelJoint, Design and DesignReport. Chord HSS8X8X1/2 (B = 203.2, t = 11.811),
    /// branch HSS4X4X1/4 (B = 101.6), A992 (Fy = 345), branch compression 200 kN.
    /// </summary>
    public class TubularChordBranchesTests
    {
        internal class Report : IDesignReporterCallback
        {
            public readonly Dictionary<string, ICapacity> Capacities = new Dictionary<string, ICapacity>();
            public readonly List<IDoubleCheck> Checks = new List<IDoubleCheck>();
            public readonly List<IIntegerCheck> IntegerChecks = new List<IIntegerCheck>();
            public readonly List<string> Texts = new List<string>();
            public void Begin(EParagraphType Paragraph, string Name) { }
            public void End() { }
            public void Capacity(ICapacity Capacity) { Capacities[Capacity.FullName] = Capacity; }
            public void DoubleCheck(IDoubleCheck DoubleCheck) { Checks.Add(DoubleCheck); }
            public void IntegerCheck(IIntegerCheck IntegerCheck) { IntegerChecks.Add(IntegerCheck); }
            public void IntermediateResult(IIntermediateResult IntermediateResult) { }
            public void DataTable(string Name, IDataTable Data) { }
            public void Ratio(string Title, double Ratio) { }
            public void Title(string Title, ETitleType TitleType) { }
            public void Text(string Text) { Texts.Add(Text); }
            public void Bitmap(string Bitmaps) { }
            public void Equations(string Title, IDesignLog DesignLog) { }
            public void DataValue(string Data, string Value) { }
            public void DataTableTypified(string Name, IDataTable Data, EDataTableType TableType) { }
        }

        const string Wall = "YConnectionBranch1HSSChordWallPlastification";

        static CDF NewCdf(out IAISCTrussConnectionDesign Component, out ISteelFrameConnectionElements Elements)
        {
            var cdf = new CDF();
            cdf.Configuration.Units = EUnits.N_mm;
            BaseUnitSystem.Set("AISCTrussConnectionDesign.Tests", UnitSystems.SI, new UnitSystemSpec
            {
                Angle = AngleUnit.Degree, Force = ForceUnit.Newton, Length = LengthUnit.Millimeter, Mass = MassUnit.Kilogram,
                TemperatureAbsolute = TemperatureAbsoluteUnit.Celsius, TemperatureChange = TemperatureChangeUnit.Celsius, Time = TimeUnit.Second
            });
            cdf.Configuration.Culture = "en-US";
            cdf.Configuration.ReportImagesFolderPath = Path.GetTempPath();
            // The start's catalogue format; the HSS rows are the AISC Manual's, in mm.
            string file = Path.GetTempFileName();
            File.WriteAllText(file, "[Steel]\n1 A992 345 450 200000 1.1 1.1 7.85e-5\n[SectionHSSRect]\n" +
                "1 HSS8X8X1/2 8709.7 52.03e6 52.03e6 511.3e3 511.3e3 614.5e3 614.5e3 77.2 203.2 203.2 11.811\n" +
                "2 HSS4X4X1/4 2174.2 3.2466e6 3.2466e6 63.91e3 63.91e3 76.86e3 76.86e3 38.6 101.6 101.6 5.918\n" +
                "3 HSS10X8X1/2 9870 84.9e6 60.8e6 670e3 598e3 821e3 700e3 92.7 254 203.2 11.811\n[Weld]\n1 E70XX 482.6\n");
            new Catalogue(file).PushInto(cdf.Database);
            File.Delete(file);
            Elements = (ISteelFrameConnectionElements)cdf.LoadStructuralType(typeof(ISteelFrameConnectionElements).Assembly.Location, "SteelFrameConnectionElements.Framework.SteelFrameConnectionElements");
            Component = (IAISCTrussConnectionDesign)cdf.LoadComponent(typeof(IAISCTrussConnectionDesign).Assembly.Location, "AISCTrussConnectionDesign.AISCTrussConnectionDesign");
            return cdf;
        }

        /// <summary>A joint of the given branches, HSS4X4X1/4 at 45 degrees where sloped, one load or more.</summary>
        static IDesignResults Design(AISCDesignCode Code, BranchOrientation Branches, Action<IModelJointTubularChordBranches> Forces, out Report Report,
            int Loads = 1, string Chord = "HSS8X8X1/2")
        {
            IAISCTrussConnectionDesign component;
            ISteelFrameConnectionElements elements;
            CDF cdf = NewCdf(out component, out elements);
            IModelJointDesignLoadsInformation loads = elements.TrussModelJointFactory.CreateDesignLoadsInformation(Loads);
            for (int i = 0; i < Loads; i++)
                loads.Assign(i, "D+L " + i, DesignLoadType.Design);
            IModelJointTubularChordBranches joint = elements.TrussModelJointFactory.CreateModelJointTubularChordBranches(1, loads, Branches);
            joint.Chord.Section = Chord;
            joint.Chord.Material = "A992";
            foreach (IBranch branch in joint.Branches)
                if (branch != null)
                {
                    branch.Section = "HSS4X4X1/4";
                    branch.Material = "A992";
                    branch.SlopeAngle = 45;
                }
            Forces(joint);
            var design = component.ModelJointFactory.CreateModelJointDesignChordBranchesAISC();
            design.DesignCode = Code;
            joint.DesignParameters = design;

            IConnections connections = cdf.Factory.CreateConnectionsList();
            Guid id = connections.New("Bentley.AISC.TubularChordBranches");
            Assert.Null(connections.AssignModelJoint(id, joint));
            IDesignResults results = connections.Design(id);
            Report = new Report();
            connections.DesignReport(id, Report);
            return results;
        }

        /// <summary>A T joint: the upper branch (Branch2) 200 kN in compression.</summary>
        static IDesignResults DesignTJoint(AISCDesignCode Code, double LeftChordAxial, double RightChordAxial, out Report Report)
        {
            return Design(Code, BranchOrientation.Top, joint =>
            {
                joint.Branch2.Forces.Ps[0] = -200e3;
                joint.Chord.LeftForces.Ps[0] = LeftChordAxial;
                joint.Chord.RightForces.Ps[0] = RightChordAxial;
            }, out Report);
        }

        [Fact]
        public void TJointIsDesignedForChordWallPlastification()
        {
            Report report;
            IDesignResults results = DesignTJoint(AISCDesignCode.AISC_16_LRFD, 0, 0, out report);

            // AISC 360-16 Table K3.2, T joint: beta = eta = 101.6/203.2 = 0.5, no chord stress (Qf = 1),
            // phi = 1: Fy t^2 (2 eta/(1 - beta) + 4/sqrt(1 - beta)) = 345 * 11.811^2 * (2 + 4 sqrt 2) = 368504.5 N.
            Assert.Equal(368504.5, report.Capacities[Wall].Value, 1);
            Assert.Equal(StatusType.OK, results.Status);
            Assert.Equal(200e3 / 368504.5, results.CriticalRatio, 5);
            // Table K3.2A: chord B/t = 203.2/11.811 = 17.204 at most 35, reported as a ratio.
            IDoubleCheck slenderness = report.Checks[0];
            Assert.Equal(17.204, slenderness.Value, 3);
            Assert.Equal(35.0, slenderness.MaxValue);
            Assert.Equal(DataType.Ratio, slenderness.DataType);
        }

        [Fact]
        public void ChordStressIsTakenOnTheMoreCompressedSide()
        {
            // Rectangular chord: Pro on the side of higher compression, 2000 kN:
            // U = 2000e3/(345 * 8709.7) = 0.66559, Qf = 1.3 - 0.4 U/beta = 0.76753, 0.76753 * 368504.5 = 282837 N
            // (the 1000 kN side would give Qf = 1.0338, held at 1).
            Report report;
            DesignTJoint(AISCDesignCode.AISC_16_LRFD, -1000e3, -2000e3, out report);
            Assert.Equal(282837, report.Capacities[Wall].Value, 0);
        }

        [Fact]
        public void AsdDesignDividesByOmega()
        {
            // The truss part's design code enum reaches the designer by name: ASD, Omega = 1.5:
            // 368504.5/1.5 = 245669.7 N.
            Report report;
            DesignTJoint(AISCDesignCode.AISC_16_ASD, 0, 0, out report);
            Assert.Equal(245669.7, report.Capacities[Wall].Value, 1);
        }

        [Fact]
        public void GappedKJointIsDesignedForChordWallPlastification()
        {
            // Upper right diagonal 150 kN in tension, upper left 150 kN in compression, both at 45 degrees;
            // the chord's 712 kN side (U = 0.237) leaves Qf at 1. Table K3.2, gapped K:
            // beta_eff = 4 * 101.6/(4 * 203.2) = 0.5, gamma = 203.2/(2 * 11.811) = 8.602, phi = 0.9:
            // 0.9 Fy t^2 (9.8 beta_eff sqrt(gamma))/sin 45 = 0.9 * 48127.4 * 14.3715/0.70711 = 880338 N.
            Report report;
            IDesignResults results = Design(AISCDesignCode.AISC_16_LRFD, BranchOrientation.TopRight | BranchOrientation.TopLeft, joint =>
            {
                joint.Branch1.Forces.Ps[0] = 150e3;
                joint.Branch3.Forces.Ps[0] = -150e3;
                joint.Chord.LeftForces.Ps[0] = -500e3;
                joint.Chord.RightForces.Ps[0] = -712132;
            }, out report);
            Assert.Equal(880338, report.Capacities["KGapConnectionBranch1HSSKGapChordWallPlastificationTension"].Value, 0);
            Assert.Equal(880338, report.Capacities["KGapConnectionBranch2HSSKGapChordWallPlastificationTension"].Value, 0);
            Assert.True(results.CriticalRatio > 150e3 / 880338);
        }

        /// <summary>The gapped K joint of the test above, on the given chord, over the given loads.</summary>
        static IDesignResults DesignKJoint(string Chord, double[] RightChordAxial, out Report Report)
        {
            return Design(AISCDesignCode.AISC_16_LRFD, BranchOrientation.TopRight | BranchOrientation.TopLeft, joint =>
            {
                for (int i = 0; i < RightChordAxial.Length; i++)
                {
                    joint.Branch1.Forces.Ps[i] = 150e3;
                    joint.Branch3.Forces.Ps[i] = -150e3;
                    joint.Chord.LeftForces.Ps[i] = -500e3;
                    joint.Chord.RightForces.Ps[i] = RightChordAxial[i];
                }
            }, out Report, RightChordAxial.Length, Chord);
        }

        [Fact]
        public void GappedKJointOnARectangularChordChecksTheChordSideWalls()
        {
            // Table K3.2, gapped K, chord HSS10X8X1/2 (H = 254, not square): shear yielding of the side walls,
            // h = H - 3t = 218.567, Aw = 2 h t = 5162.99, Cv = 1, phi = 0.9: 0.9 * 0.6 Fy Aw/sin 45 = 1360282.5 N.
            Report report;
            DesignKJoint("HSS10X8X1/2", new[] { -712132.0 }, out report);
            Assert.Equal(1360282.5, report.Capacities["KGapConnectionBranch1HSSChordShearOfSideWallsTension"].Value, 1);
        }

        [Fact]
        public void EquilibriumWarningOfAnEarlierLoadIsReported()
        {
            // The first load's chord forces leave 212 kN unbalanced; the second load is balanced.
            Report report;
            DesignKJoint("HSS8X8X1/2", new[] { -500e3, -712132.0 }, out report);
            Assert.Contains(LanguageStrings.LanguageReport.JointNotInEquilibrium, report.Texts);
        }

        [Fact]
        public void TJointWeldMinimumFollowsTheThinnerWall()
        {
            // Table J2.4: the thinner part joined, the branch's 5.918 mm wall (to 1/4 in), sets 1/8 in (D = 2);
            // the chord's 11.811 mm would set 3/16 in.
            Report report;
            DesignTJoint(AISCDesignCode.AISC_16_LRFD, 0, 0, out report);
            Assert.Equal(2, report.IntegerChecks[0].MinValue);
        }

        [Fact]
        public void DataErrorsNameTheRuleBroken()
        {
            IAISCTrussConnectionDesign component;
            ISteelFrameConnectionElements elements;
            CDF cdf = NewCdf(out component, out elements);
            IConnections connections = cdf.Factory.CreateConnectionsList();
            Guid id = connections.New("Bentley.AISC.TubularChordBranches");
            var connection = (ITubularChordBranches)connections[id];
            // The defaults (one upper right branch at 45 degrees on the first HSS) are valid.
            Assert.Equal(0, connections.Errors(id)?.Count ?? 0);

            // Only the 2016 codes are designed; branches 1, 2 and 4 (1 + 2 + 8 = 11) make no joint
            // that 048 knows; a lone diagonal lies at 30 to 70 degrees.
            connection.DesignCode = AISCDesignCode.AISC_10_LRFD;
            connection.HasU = connection.HasLL = true;
            var messages = new List<string>();
            IVariableErrors errors = connections.Errors(id);
            for (int i = 0; i < errors.Count; i++)
                messages.Add(errors[i].ErrorMessage);
            Assert.Contains(LanguageStrings.AISCTrussStrings.ERROR_SER_0000000C, messages);
            Assert.Contains(LanguageStrings.AISCTrussStrings.ERROR_SER_0000000F, messages);

            connection.DesignCode = AISCDesignCode.AISC_16_LRFD;
            connection.HasU = connection.HasLL = false;
            connection.URBranch_SlopeAngle = 25;
            errors = connections.Errors(id);
            Assert.Equal(1, errors.Count);
            Assert.Equal(LanguageStrings.AISCTrussStrings.ERROR_SER_00000018, errors[0].ErrorMessage);
        }
    }
}
