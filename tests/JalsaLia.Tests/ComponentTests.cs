/*
 * Runs the connection design framework end to end under xUnit. NewCdf builds a framework in
 * newtons and millimetres, pushes a catalogue text file into its database, and loads the
 * structural-type and component assemblies. Each test then builds a model joint, creates a
 * connection by its registered name, assigns the joint, and designs or optimizes it. It streams
 * the design report into Report, which keeps every item as a line and indexes capacities and
 * double checks so single results can be asserted against the hand-worked values in the comments.
 * NewJoint supplies a beam-to-column-flange joint whose forces grow with each load's index, and
 * tests override forces or connection inputs on top of it.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using Bentley.Structural.UnitsApi1;
using ConnectionDesignFramework;
using ConnectionDesignFramework.Design;
using ConnectionDesignFramework.Framework;
using ConnectionDesignFramework.Model;
using ConnectionDesignFramework.Reports;
using ConnectionDesignHost;
using General.Core;
using JalsaLia.Connections;
using SteelFrameConnectionElements;
using SteelFrameConnectionElements.Loads;
using UnitConversions;
using Xunit;

namespace JalsaLia.Tests
{
    /// <summary>
    /// The BS component as the start reaches it: CDF in N and mm with the start's catalogue, the
    /// structural type and the component loaded by path, a model joint built by 048's factory with its
    /// loads, the BS joint design from the component's factory, then New, AssignModelJoint, Design and
    /// DesignReport.
    /// </summary>
    public class ComponentTests
    {
        /// <summary>
        /// Receives the streamed design report. Every callback except End and Bitmap appends a
        /// line, so Lines keeps the report's order for tests that look for a title or for the last
        /// entry.
        /// </summary>
        class Report : IDesignReporterCallback
        {
            public readonly List<string> Lines = new List<string>();
            /// <summary>
            /// Keyed by FullName through the indexer, so a later capacity with the same name
            /// replaces the earlier one instead of throwing. With several loads, only the last
            /// reported entry per name is kept.
            /// </summary>
            public readonly Dictionary<string, ICapacity> Capacities = new Dictionary<string, ICapacity>();
            /// <summary>
            /// Keys join the latest Begin name and the check's description, for example
            /// "Doublers/Length". The same description under different paragraphs therefore lands
            /// in separate entries.
            /// </summary>
            public readonly Dictionary<string, IDoubleCheck> Checks = new Dictionary<string, IDoubleCheck>();
            /// <summary>
            /// Holds the name passed to the latest Begin. End does not clear it, so a check
            /// reported after an End still takes the previous paragraph's name.
            /// </summary>
            string mParagraph;
            public void Begin(EParagraphType Paragraph, string Name) { Lines.Add(Name); mParagraph = Name; }
            public void End() { }
            public void Capacity(ICapacity Capacity) { Capacities[Capacity.FullName] = Capacity; Lines.Add(Capacity.FullName); }
            public void DoubleCheck(IDoubleCheck DoubleCheck) { Checks[mParagraph + "/" + DoubleCheck.Description] = DoubleCheck; Lines.Add(DoubleCheck.ToString()); }
            public void IntegerCheck(IIntegerCheck IntegerCheck) { Lines.Add(IntegerCheck.ToString()); }
            public void IntermediateResult(IIntermediateResult IntermediateResult) { Lines.Add(IntermediateResult.ToString()); }
            public void DataTable(string Name, IDataTable Data) { Lines.Add(Name); }
            public void Ratio(string Title, double Ratio) { Lines.Add(Title); }
            public void Title(string Title, ETitleType TitleType) { Lines.Add(Title); }
            public void Text(string Text) { Lines.Add(Text); }
            public void Bitmap(string Bitmaps) { }
            public void Equations(string Title, IDesignLog DesignLog) { Lines.Add(Title); }
            public void DataValue(string Data, string Value) { Lines.Add(Data + " = " + Value); }
            public void DataTableTypified(string Name, IDataTable Data, EDataTableType TableType) { Lines.Add(Name); }
        }

        /// <summary>
        /// Builds a fresh framework on each call, and tests that need two connections reuse one
        /// result. The out parameters return the loaded structural type and component, whose model
        /// joint factories the tests use to build joints.
        /// </summary>
        static CDF NewCdf(out ISteelFrameConnectionElements Elements, out IJalsaLia Component, string CatalogueFile = null)
        {
            var cdf = new CDF();
            // The framework's unit setting and the base unit system registered next both use
            // newtons and millimetres. Raw doubles such as 100e3 therefore read as N, and 10e6 as
            // N*mm.
            cdf.Configuration.Units = EUnits.N_mm;
            BaseUnitSystem.Set("JalsaLia.Tests", UnitSystems.SI, new UnitSystemSpec
            {
                Angle = AngleUnit.Degree, Force = ForceUnit.Newton, Length = LengthUnit.Millimeter, Mass = MassUnit.Kilogram,
                TemperatureAbsolute = TemperatureAbsoluteUnit.Celsius, TemperatureChange = TemperatureChangeUnit.Celsius, Time = TimeUnit.Second
            });
            // A fixed culture keeps formatted report values the same on every machine.
            cdf.Configuration.Culture = "en-US";
            cdf.Configuration.ReportImagesFolderPath = Path.GetTempPath();
            // A null CatalogueFile falls back to catalogue.txt in the test assembly's base
            // directory. WeldedBeamWebWeldTakesItsOwnElectrode passes a modified copy instead.
            new Catalogue(CatalogueFile ?? Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "catalogue.txt")).PushInto(cdf.Database);
            // Both loads take the location of the assembly that defines the requested type, plus
            // the full type name inside it. The framework thus reads the same build the tests
            // compile against.
            Elements = (ISteelFrameConnectionElements)cdf.LoadStructuralType(typeof(ISteelFrameConnectionElements).Assembly.Location, "SteelFrameConnectionElements.Framework.SteelFrameConnectionElements");
            Component = (IJalsaLia)cdf.LoadComponent(typeof(Framework.JalsaLia).Assembly.Location, "JalsaLia.Framework.JalsaLia");
            return cdf;
        }

        /// <summary>
        /// An IPE300 beam on a W14X90 column flange, both S355, one load per kind given; load i has
        /// shear 100 kN*(i + 1), Mmax 10 kN*m*(i + 1) and mLT 0.5 + i/10 in the BS joint design.
        /// </summary>
        static IModelJointBeamColumnFlange NewJoint(ISteelFrameConnectionElements Elements, IJalsaLia Component, params DesignLoadType[] Kinds)
        {
            // The loads information is sized to the number of kinds and shared with the joint.
            // Each slot i is later named "Load i" and given its kind.
            IModelJointDesignLoadsInformation loadsData = Elements.ModelJointFactory.CreateDesignLoadsInformation(Kinds.Length);
            // The BS design parameters are sized the same way, so Mmax and MLT hold one slot per
            // load.
            IModelJointDesignSupportBeamBS design = Component.ModelJointFactory.CreateModelJointDesignSupportBeamBS(Kinds.Length);
            // The last argument is false, so the joint has no opposite beam;
            // DoublerLengthTakesTheOppositeConnectorAndHalfTheColumnDepth passes true to get one.
            IModelJointBeamColumnFlange joint = Elements.ModelJointFactory.CreateModelJointBeamColumnFlange(1, loadsData, false);
            for (int i = 0; i < Kinds.Length; i++)
            {
                loadsData.Assign(i, "Load " + i, Kinds[i]);
                // For three loads this gives shears of 100, 200 and 300 kN.
                joint.Beam.Forces.Vt[i] = 100e3 * (i + 1);
                design.Beam.Forces.Mmax[i] = 10e6 * (i + 1);
                // Dividing by 10.0 keeps the step fractional: with integer division, i/10 would be
                // 0 for every i below 10, and every load would get 0.5. Load 2 gets 0.5 + 0.2 =
                // 0.7.
                design.Beam.Forces.MLT[i] = 0.5 + i / 10.0;
            }
            joint.Beam.Section = "IPE300";
            joint.Beam.Material = "S355";
            joint.Column.Section = "W14X90";
            joint.Column.Material = "S355";
            joint.DesignParameters = design;
            return joint;
        }

        [Fact]
        public void FlexibleEndPlateDesignsABeamColumnFlangeJointFromItsLoads()
        {
            ISteelFrameConnectionElements elements;
            IJalsaLia component;
            CDF cdf = NewCdf(out elements, out component);
            IConnections connections = cdf.Factory.CreateConnectionsList();
            // The returned id is the handle for every later call on this connection.
            Guid id = connections.New("Bentley.BS.FlexibleEndPlateBCF");

            // Every test asserts a null result from AssignModelJoint before designing.
            Assert.Null(connections.AssignModelJoint(id, NewJoint(elements, component, DesignLoadType.ManualLoads)));
            IDesignResults results = connections.Design(id);
            var report = new Report();
            connections.DesignReport(id, report);

            // The beam web's shear takes the load's 100 kN; the critical ratio is the report's largest.
            Assert.Equal(100e3, report.Capacities["BeamWebPlainShear"].Solicitation, 6);
            // The critical ratio must equal the largest Ratio among the captured capacities, that
            // is, the last entry kept per name.
            Assert.Equal(report.Capacities.Values.Max(c => c.Ratio), results.CriticalRatio, 9);
            // Either pass or fail is accepted here; the design only has to have run.
            Assert.NotEqual(StatusType.NotDesigned, results.Status);
            // The whole report: the structural integrity checks after the shear ones, then the notation.
            Assert.Contains("StructuralIntegritySupportSide", report.Lines);
            // DataValue lines contain " = ", so they are skipped. The last other line must be the
            // notation title, which leaves room for data values after it.
            Assert.Equal("Notation", report.Lines.Last(l => !l.Contains(" = ")));
        }

        [Fact]
        public void FinPlateDesignsABeamToGirderJointThroughItsPlainShear()
        {
            ISteelFrameConnectionElements elements;
            IJalsaLia component;
            IConnections connections = NewCdf(out elements, out component).Factory.CreateConnectionsList();
            // The joint is built by hand because NewJoint only makes a beam-to-column-flange
            // joint.
            IModelJointDesignLoadsInformation loadsData = elements.ModelJointFactory.CreateDesignLoadsInformation(1);
            loadsData.Assign(0, "Load 0", DesignLoadType.ManualLoads);
            IModelJointGirderBeam joint = elements.ModelJointFactory.CreateModelJointGirderBeam(1, loadsData, false);
            joint.Beam.Section = "IPE300";
            joint.Beam.Material = "S355";
            joint.Beam.Forces.Vt[0] = 100e3;
            joint.Girder.Section = "W14X90";
            joint.Girder.Material = "S355";
            // The design parameters keep their default Mmax and MLT, so only the 100 kN shear is
            // given.
            joint.DesignParameters = component.ModelJointFactory.CreateModelJointDesignSupportBeamBS(1);
            Guid id = connections.New("Bentley.BS.FinPlateBG");
            // The indexer yields the connection object, and the cast exposes the concrete type's
            // plate material and bolt inputs.
            var finPlate = (FinPlateBG)connections[id];
            finPlate.PlateMaterial = "S355";
            finPlate.Bolt = "M20-10.9";

            Assert.Null(connections.AssignModelJoint(id, joint));
            IDesignResults results = connections.Design(id);
            var report = new Report();
            connections.DesignReport(id, report);

            // The default 10 mm plate with 3 rows at 70 mm and 40 mm end distances, M20 in 22 mm holes:
            // A_v = 0.9*(2*40 + 2*70)*10 = 1980, A_vnet = 1980 - 3*22*10 = 1320; S355 up to 16 mm p_y = 355,
            // K_e = 1.1: min(0.6*355*1980, 0.7*355*1.1*1320) = min(421 740, 360 822) = 360 822 N.
            Assert.Equal(360822.0, report.Capacities["ConnectorPlainShear"].Value, 3);
            Assert.Equal(100e3, report.Capacities["ConnectorPlainShear"].Solicitation, 6);
            // With a single check failing or passing on 100/360.8 kN, the critical ratio is still
            // taken across all captured capacities.
            Assert.Equal(report.Capacities.Values.Max(c => c.Ratio), results.CriticalRatio, 9);
        }

        [Fact]
        public void CopedBeamBucklingTakesTheMinorAxisRadiusOfGyration()
        {
            ISteelFrameConnectionElements elements;
            IJalsaLia component;
            IConnections connections = NewCdf(out elements, out component).Factory.CreateConnectionsList();
            IModelJointDesignLoadsInformation loadsData = elements.ModelJointFactory.CreateDesignLoadsInformation(1);
            loadsData.Assign(0, "Load 0", DesignLoadType.ManualLoads);
            IModelJointGirderBeam joint = elements.ModelJointFactory.CreateModelJointGirderBeam(1, loadsData, false);
            joint.Beam.Section = "IPE300";
            joint.Beam.Material = "S355";
            // The 6000 mm length is the span used in the slenderness worked below.
            joint.Beam.Length = 6000;
            joint.Beam.Forces.Vt[0] = 80e3;
            // A 5 kN axial force rides along with the 80 kN shear.
            joint.Beam.Forces.Ps[0] = 5e3;
            joint.Girder.Section = "W14X90";
            joint.Girder.Material = "S355";
            IModelJointDesignSupportBeamBS design = component.ModelJointFactory.CreateModelJointDesignSupportBeamBS(1);
            design.Beam.Forces.Mmax[0] = 40e6;
            // The 40 kN*m Mmax is the moment the buckling resistance below is compared with.
            design.Beam.Forces.MLT[0] = 1;
            joint.DesignParameters = design;
            Guid id = connections.New("Bentley.BS.FinPlateBG");
            var finPlate = (FinPlateBG)connections[id];
            finPlate.PlateMaterial = "S355";
            finPlate.Bolt = "M20-10.9";

            Assert.Null(connections.AssignModelJoint(id, joint));
            // These two inputs are set after AssignModelJoint and before Design. Both are parsed
            // from persistence strings in millimetres.
            finPlate.dc1 = Bentley.Structural.Units.Quantity.ParsePersistenceString("34.9 mm");
            finPlate.ct = Bentley.Structural.Units.Quantity.ParsePersistenceString("191.26 mm");
            // The returned results are not read; only the reported capacity is checked.
            connections.Design(id);
            var report = new Report();
            connections.DesignReport(id, report);

            // The 6 m IPE300 coped at the girder buckles about its minor axis, r_y = (6.04e6/5381)^0.5
            // = 33.5 mm: lambda = 6000/33.5 = 179 gives M_b = 34.7 kN*m, below the 40 kN*m.
            Assert.Equal(34699670.711, report.Capacities["BeamLateralTorsionalBuckling"].Value, 3);
        }

        [Fact]
        public void FlangeCoverPlateWidthFollowsItsBoltLines()
        {
            ISteelFrameConnectionElements elements;
            IJalsaLia component;
            IConnections connections = NewCdf(out elements, out component).Factory.CreateConnectionsList();
            IModelJointDesignLoadsInformation loadsData = elements.ModelJointFactory.CreateDesignLoadsInformation(1);
            loadsData.Assign(0, "Load 0", DesignLoadType.ManualLoads);
            IModelJointBeamSplice joint = elements.ModelJointFactory.CreateModelJointBeamSplice(1, loadsData);
            joint.IsFixed = true;
            // Both sides get the same section, material and moment, so the top and bottom plate
            // checks see one flange force.
            foreach (IBeam beam in new[] { joint.LeftBeam, joint.RightBeam })
            {
                beam.Section = "IPE300";
                beam.Material = "S355";
                // A 50 kN*m moment on each beam, written in N*mm.
                beam.Forces.Mr[0] = 50e6;
            }
            joint.DesignParameters = component.ModelJointFactory.CreateModelJointDesignSupportBeamBS(1);
            Guid id = connections.New("Bentley.BS.FlangeCoverPlateBS");
            var coverPlate = (FlangeCoverPlateBS)connections[id];
            // Only the top plate material and the plate bolt are set; the plate sizes come from
            // the connection's defaults.
            coverPlate.TopFPlateMaterial = "S355";
            coverPlate.FPlatedBeamPlateBoltsBolt = "M20-10.9";

            Assert.Null(connections.AssignModelJoint(id, joint));
            connections.Design(id);
            var report = new Report();
            connections.DesignReport(id, report);

            // A bolted plate is as wide as its two bolt lines 90 apart with 30 edges: 90 + 2*30 = 150, 15 thick,
            // S355 (p_y 355): compression 355*15*150 = 798 750 N; tension K_e*p_y*(150 - 2*22)*15 with
            // K_e = 1.1: 620 895 N. The beam's 50 kN*m reaches the plates as a flange force.
            Assert.Equal(798750.0, report.Capacities["BeamSpliceBottomConnectorCompression"].Value, 3);
            Assert.Equal(620895.0, report.Capacities["BeamSpliceTopConnectorTension"].Value, 3);
            // The size of the flange force is not pinned, only that the moment reached the top
            // plate as a positive tension.
            Assert.True(report.Capacities["BeamSpliceTopConnectorTension"].Solicitation > 0);
        }

        [Fact]
        public void WeldedBeamFlangeTakesTheNarrowerOfTheBeamAndColumnFlanges()
        {
            ISteelFrameConnectionElements elements;
            IJalsaLia component;
            IConnections connections = NewCdf(out elements, out component).Factory.CreateConnectionsList();
            // The connection is created before the joint is built; New does not depend on the
            // joint.
            Guid id = connections.New("Bentley.BS.FullyWeldedBSBCF");
            IModelJointBeamColumnFlange joint = NewJoint(elements, component, DesignLoadType.ManualLoads);
            joint.IsFixed = true;
            // A 60 kN*m moment is added on top of NewJoint's 100 kN shear. The fixed joint carries
            // it into the flange checks.
            joint.Beam.Forces.Mr[0] = 60e6;

            Assert.Null(connections.AssignModelJoint(id, joint));
            connections.Design(id);
            var report = new Report();
            connections.DesignReport(id, report);

            // 1.2*min(B_b, B_c)*T_b*p_yb: the IPE300's 150 mm flange (the W14X90's is 368.3), 10.7 thick,
            // S355 up to 16 mm: 1.2*150*10.7*355 = 683 730 N, in tension and in compression.
            Assert.Equal(683730.0, report.Capacities["BeamFlangeTension"].Value, 3);
            Assert.Equal(683730.0, report.Capacities["BeamFlangeCompression"].Value, 3);
        }

        [Fact]
        public void ColumnFlangeCoverSpliceChecksEachColumnWithItsOwnMaterial()
        {
            ISteelFrameConnectionElements elements;
            IJalsaLia component;
            IConnections connections = NewCdf(out elements, out component).Factory.CreateConnectionsList();
            IModelJointDesignLoadsInformation loadsData = elements.ModelJointFactory.CreateDesignLoadsInformation(1);
            loadsData.Assign(0, "Load 0", DesignLoadType.ManualLoads);
            IModelJointColumnSplice joint = elements.ModelJointFactory.CreateModelJointColumnSplice(1, loadsData);
            // Both columns share the W14X90 section and differ only in material, so only p_y
            // separates the two capacities below.
            joint.IsFixed = true;
            joint.TopColumn.Section = "W14X90";
            joint.TopColumn.Material = "S355";
            joint.BottomColumn.Section = "W14X90";
            joint.BottomColumn.Material = "A992";
            foreach (IColumn column in new[] { joint.TopColumn, joint.BottomColumn })
                column.Forces.Ps[0] = 500e3;
            joint.DesignParameters = component.ModelJointFactory.CreateModelJointDesignSupportBeamBS(1);
            Guid id = connections.New("Bentley.BS.FlangeCoverPlateCS");

            Assert.Null(connections.AssignModelJoint(id, joint));
            connections.Design(id);
            var report = new Report();
            connections.DesignReport(id, report);

            // Each half checks its column's flange, 368.3 wide and 18.03 thick, as a plate: p_y*T*B with the
            // S355 top at p_y = 345 gives 2 290 955 N, the A992 bottom at p_y = 325 gives 2 158 146 N.
            Assert.Equal(2290954.905, report.Capacities["TopBeamSpliceFlangeCompression"].Value, 3);
            Assert.Equal(2158145.925, report.Capacities["BottomBeamSpliceFlangeCompression"].Value, 3);
        }

        [Fact]
        public void WeldedBeamToColumnFlangeChecksItsFilletWebWeld()
        {
            ISteelFrameConnectionElements elements;
            IJalsaLia component;
            IConnections connections = NewCdf(out elements, out component).Factory.CreateConnectionsList();
            Guid id = connections.New("Bentley.BS.FullyWeldedBSBCF");
            IModelJointBeamColumnFlange joint = NewJoint(elements, component, DesignLoadType.ManualLoads);
            joint.IsFixed = true;
            // The 600 kN shear replaces NewJoint's 100 kN and is meant to exceed the 6 mm fillet's
            // 461.7 kN.
            joint.Beam.Forces.Vt[0] = 600e3;
            joint.Beam.Forces.Mr[0] = 60e6;
            Assert.Null(connections.AssignModelJoint(id, joint));
            ((FullyWeldedBSBCF)connections[id]).BeamWebWeldType = WeldTypeDraw.Fillet;

            IDesignResults results = connections.Design(id);
            var report = new Report();
            connections.DesignReport(id, report);

            // A 6 mm E70XX fillet down both sides of the IPE300's web between the weld access holes:
            // 241.3*4.2*455.6 = 461 732 N against the 600 kN shear, so the design does not pass.
            Assert.Equal(461732.376, report.Capacities["BeamWebWeld"].Value, 3);
            Assert.Equal(600e3, report.Capacities["BeamWebWeld"].Solicitation, 6);
            // 600 kN against 461.7 kN gives a ratio of about 1.30, so the status is NoGood.
            Assert.Equal(StatusType.NoGood, results.Status);
        }

        [Fact]
        public void WeldedBeamWebWeldLengthLeavesOutBothWeldAccessHoles()
        {
            ISteelFrameConnectionElements elements;
            IJalsaLia component;
            IConnections connections = NewCdf(out elements, out component).Factory.CreateConnectionsList();
            Guid id = connections.New("Bentley.BS.FullyWeldedBSBCF");
            IModelJointBeamColumnFlange joint = NewJoint(elements, component, DesignLoadType.ManualLoads);
            joint.IsFixed = true;
            joint.Beam.Forces.Vt[0] = 600e3;
            joint.Beam.Forces.Mr[0] = 60e6;
            Assert.Null(connections.AssignModelJoint(id, joint));
            var connection = (FullyWeldedBSBCF)connections[id];
            connection.BeamWebWeldType = WeldTypeDraw.Fillet;

            // Optimize is used instead of Design, and the assertion reads the weld size it leaves
            // on the connection.
            connections.Optimize(id);

            // The IPE300's web weld runs down both sides between the weld access holes, each
            // 25.4 + 10.7 = 36.1 deep: 2*(300 - 2*36.1) = 455.6 mm. The E70XX on S355 gives
            // p_w = min(0.5*482.6, 0.55*490) = 241.3: a 6 mm fillet takes 241.3*4.2*455.6 = 462 kN,
            // short of the 600 kN shear; 8 mm takes 616 kN.
            Assert.Equal(8, connection.BeamWebWeldSize.ToDouble(), 9);
        }

        [Fact]
        public void WeldedBeamWebWeldTakesItsOwnElectrode()
        {
            // The catalogue with an E35 electrode (440 N/mm2) beside the E70XX.
            string catalogue = Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".txt");
            // Replace adds the E35 line right after the E70XX entry. If the catalogue lacks that
            // exact text, nothing is added and E35 is not in the database.
            File.WriteAllText(catalogue, File.ReadAllText(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "catalogue.txt"))
                .Replace("1 E70XX 482.6", "1 E70XX 482.6\n2 E35 440"));
            ISteelFrameConnectionElements elements;
            IJalsaLia component;
            IConnections connections;
            // The file is deleted in finally whether or not NewCdf throws; by then the catalogue
            // has already been pushed into the database.
            try { connections = NewCdf(out elements, out component, catalogue).Factory.CreateConnectionsList(); }
            finally { File.Delete(catalogue); }
            Guid id = connections.New("Bentley.BS.FullyWeldedBSBCF");
            IModelJointBeamColumnFlange joint = NewJoint(elements, component, DesignLoadType.ManualLoads);
            joint.IsFixed = true;
            joint.Beam.Forces.Vt[0] = 600e3;
            joint.Beam.Forces.Mr[0] = 60e6;
            Assert.Null(connections.AssignModelJoint(id, joint));
            var connection = (FullyWeldedBSBCF)connections[id];
            connection.BeamWebWeldType = WeldTypeDraw.Fillet;
            // The flange and web welds name their electrodes separately, so only the web weld
            // takes the weaker E35.
            connection.FlangeWeld = "E70XX";
            connection.WebShearWeld = "E35";

            connections.Optimize(id);

            // The web weld's E35 on S355 gives p_w = 220 (the flange weld's E70XX would give 241.3):
            // on the 455.6 mm of weld 8 mm takes 220*5.6*455.6 = 561 kN, short of the 600 kN shear;
            // 10 mm takes 701 kN.
            Assert.Equal(10, connection.BeamWebWeldSize.ToDouble(), 9);
        }

        [Fact]
        public void DoublerLengthTakesTheOppositeConnectorAndHalfTheColumnDepth()
        {
            ISteelFrameConnectionElements elements;
            IJalsaLia component;
            CDF cdf = NewCdf(out elements, out component);
            // Each call builds its own connection list from the shared framework, so the two cases
            // do not share a connection.
            Func<bool, IDoubleCheck> doublerLength = opposite =>
            {
                IConnections connections = cdf.Factory.CreateConnectionsList();
                Guid id = connections.New("Bentley.BS.FullyWeldedBSBCF");
                IModelJointDesignLoadsInformation loadsData = elements.ModelJointFactory.CreateDesignLoadsInformation(1);
                loadsData.Assign(0, "Load 0", DesignLoadType.ManualLoads);
                // The flag is passed as the factory's last argument; true adds joint.OppositeBeam.
                IModelJointBeamColumnFlange joint = elements.ModelJointFactory.CreateModelJointBeamColumnFlange(1, loadsData, opposite);
                joint.IsFixed = true;
                // With an opposite beam, both beams get the same section and moment, so the
                // opposite side's connector matches the near side's.
                foreach (IBeam beam in opposite ? new[] { joint.Beam, joint.OppositeBeam } : new[] { joint.Beam })
                {
                    beam.Section = "IPE300";
                    beam.Material = "S355";
                    beam.Forces.Mr[0] = 60e6;
                }
                joint.Column.Section = "W14X90";
                joint.Column.Material = "S355";
                joint.DesignParameters = component.ModelJointFactory.CreateModelJointDesignSupportBeamBS(1);
                Assert.Null(connections.AssignModelJoint(id, joint));
                var connection = (FullyWeldedBSBCF)connections[id];
                // Choosing doublers as the panel zone stiffeners puts the doubler length check
                // into the report.
                connection.WebPanelZoneStiffenersType = WebStiffenerType.Doubler;
                connection.LeftBeamConnectorType = MomentConnectorTypes.DirectlyWelded;
                connections.Design(id);
                var report = new Report();
                connections.DesignReport(id, report);
                // This is the key built by Report from the "Doublers" paragraph and the "Length"
                // check; the test compares its MinValue.
                return report.Checks["Doublers/Length"];
            };

            // g + L_c + D_c/2 with the W14X90's depth D_c = 355.6: alone 0 + 0 + 177.8; with the opposite
            // IPE300 welded on (its connector: no bolt gauge, its length the beam's 300 depth) 0 + 300 + 177.8.
            Assert.Equal(177.8, doublerLength(false).MinValue, 6);
            Assert.Equal(477.8, doublerLength(true).MinValue, 6);
        }

        [Fact]
        public void ConversorKeepsManualAndCalculatedLoadsWithTheirBeamMomentAndFactor()
        {
            ISteelFrameConnectionElements elements;
            IJalsaLia component;
            IConnections connections = NewCdf(out elements, out component).Factory.CreateConnectionsList();
            Guid id = connections.New("Bentley.BS.FlexibleEndPlateBCF");

            // Load 1 is of the design kind and is dropped: rows 0 and 1 carry loads 0 and 2.
            Assert.Null(connections.AssignModelJoint(id, NewJoint(elements, component, DesignLoadType.ManualLoads, DesignLoadType.Design, DesignLoadType.CalculatedLoads)));
            // Loads is read from the connection after assignment, so it reflects the joint's
            // converted loads.
            LoadsV2AxMmaxMLT loads = ((IFlexibleEndPlateBCF)connections[id]).Loads;

            // Two rows remain out of three loads.
            Assert.Equal(2, loads.Count);
            Assert.Equal("Load 2", loads.Description[1]);
            // Load 2: shear 300 kN, Mmax 30 kN*m, mLT 0.7.
            Assert.Equal(300e3, loads.V2[1].ToDouble(), 6);
            Assert.Equal(30e6, loads.Mmax[1].ToDouble(), 3);
            Assert.Equal(0.7, loads.mLT[1], 12);
        }
    }
}
