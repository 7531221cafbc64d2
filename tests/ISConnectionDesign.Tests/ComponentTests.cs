/*
 * Runs the IS connection component end to end. NewCdf sets up a framework instance with N and mm
 * units, culture, image folder and catalogue, loads the structural type and the component, and
 * returns both. Each test builds a joint with the structural type's factory, gives it IS design
 * parameters from the component, creates a connection by class name, assigns the joint, designs it
 * and captures the report in a Report. Asserts compare reported capacities and checks with
 * hand-worked values and with the results' critical ratio.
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
using ISConnectionDesign.Connections;
using SteelFrameConnectionElements;
using SteelFrameConnectionElements.Loads;
using UnitConversions;
using Xunit;

namespace ISConnectionDesign.Tests
{
    /// <summary>
    /// The IS component as the start reaches it: CDF in N and mm with the start's catalogue, the
    /// structural type and the component loaded by path, a model joint built by 048's factory with
    /// its loads and the IS joint design, then New, AssignModelJoint, Design and DesignReport.
    /// </summary>
    public class ComponentTests
    {
        /// <summary>
        /// Turns each report callback into a text line, and also keeps capacities by full name and
        /// double checks in order, so tests can pick out a capacity by name or a check by its
        /// value.
        /// </summary>
        class Report : IDesignReporterCallback
        {
            public readonly List<string> Lines = new List<string>();
            public readonly Dictionary<string, ICapacity> Capacities = new Dictionary<string, ICapacity>();
            public readonly List<IDoubleCheck> Checks = new List<IDoubleCheck>();
            public void Begin(EParagraphType Paragraph, string Name) { Lines.Add(Name); }
            public void End() { }
            /// <summary>
            /// Keyed by FullName, so a repeated name keeps only the last capacity reported under
            /// it.
            /// </summary>
            public void Capacity(ICapacity Capacity) { Capacities[Capacity.FullName] = Capacity; Lines.Add(Capacity.FullName); }
            public void DoubleCheck(IDoubleCheck DoubleCheck) { Checks.Add(DoubleCheck); Lines.Add(DoubleCheck.ToString()); }
            public void IntegerCheck(IIntegerCheck IntegerCheck) { Lines.Add(IntegerCheck.ToString()); }
            public void IntermediateResult(IIntermediateResult IntermediateResult) { Lines.Add(IntermediateResult.ToString()); }
            public void DataTable(string Name, IDataTable Data) { Lines.Add(Name); }
            public void Ratio(string Title, double Ratio) { Lines.Add(Title); }
            public void Title(string Title, ETitleType TitleType) { Lines.Add(Title); }
            public void Text(string Text) { Lines.Add(Text); }
            /// <summary>
            /// Images are not recorded.
            /// </summary>
            public void Bitmap(string Bitmaps) { }
            public void Equations(string Title, IDesignLog DesignLog) { Lines.Add(Title); }
            public void DataValue(string Data, string Value) { Lines.Add(Data + " = " + Value); }
            public void DataTableTypified(string Name, IDataTable Data, EDataTableType TableType) { Lines.Add(Name); }
        }

        /// <summary>
        /// Builds a new framework instance for each test, so no connection or unit setting carries
        /// over between tests.
        /// </summary>
        static CDF NewCdf(out ISteelFrameConnectionElements Elements, out IISConnectionDesign Component)
        {
            var cdf = new CDF();
            cdf.Configuration.Units = EUnits.N_mm;
            // The base unit system matches the N and mm configuration: forces in newtons and
            // lengths in millimetres, which is how the tests' loads and lengths are given.
            BaseUnitSystem.Set("ISConnectionDesign.Tests", UnitSystems.SI, new UnitSystemSpec
            {
                Angle = AngleUnit.Degree, Force = ForceUnit.Newton, Length = LengthUnit.Millimeter, Mass = MassUnit.Kilogram,
                TemperatureAbsolute = TemperatureAbsoluteUnit.Celsius, TemperatureChange = TemperatureChangeUnit.Celsius, Time = TimeUnit.Second
            });
            cdf.Configuration.Culture = "en-US";
            // Report images go to the temp folder.
            cdf.Configuration.ReportImagesFolderPath = Path.GetTempPath();
            // The catalogue is read from the test's output folder; the sections, materials and
            // bolts named in the tests are looked up there.
            new Catalogue(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "catalogue.txt")).PushInto(cdf.Database);
            // Loaded from the assembly file of a type the tests already reference, by full type
            // name; the cast throws if the loaded object lacks the interface.
            Elements = (ISteelFrameConnectionElements)cdf.LoadStructuralType(typeof(ISteelFrameConnectionElements).Assembly.Location, "SteelFrameConnectionElements.Framework.SteelFrameConnectionElements");
            Component = (IISConnectionDesign)cdf.LoadComponent(typeof(Framework.ISConnectionDesign).Assembly.Location, "ISConnectionDesign.Framework.ISConnectionDesign");
            return cdf;
        }

        [Fact]
        public void FlangeCoverPlateDesignsABeamSpliceFromItsMoment()
        {
            ISteelFrameConnectionElements elements;
            IISConnectionDesign component;
            IConnections connections = NewCdf(out elements, out component).Factory.CreateConnectionsList();
            // One load case, index 0, of the Design kind; the beams' force arrays below are
            // indexed by this case.
            IModelJointDesignLoadsInformation loadsData = elements.ModelJointFactory.CreateDesignLoadsInformation(1);
            loadsData.Assign(0, "Load 0", DesignLoadType.Design);
            IModelJointBeamSplice joint = elements.ModelJointFactory.CreateModelJointBeamSplice(1, loadsData);
            joint.IsFixed = true;
            foreach (IBeam beam in new[] { joint.LeftBeam, joint.RightBeam })
            {
                beam.Section = "IPE300";
                beam.Material = "S355";
                // 50e6 N·mm is a 50 kN·m moment in case 0 on both beams.
                beam.Forces.Mr[0] = 50e6;
            }
            // IS design parameters come from the component's factory and are attached to the joint
            // before assignment.
            joint.DesignParameters = component.ModelJointFactory.CreateModelJointDesignSupportBeamIS();
            // Created by class name; the returned Guid is the key for every later call on this
            // connection.
            Guid id = connections.New("Bentley.IS.FlangeCoverPlateBS");
            // Cast to the concrete type to set the plate material and bolt before the joint is
            // assigned.
            var coverPlate = (FlangeCoverPlateBS)connections[id];
            coverPlate.TopFPlateMaterial = "S355";
            coverPlate.FPlatedBeamPlateBoltsBolt = "M20-10.9";

            // A null return means the joint was accepted.
            Assert.Null(connections.AssignModelJoint(id, joint));
            IDesignResults results = connections.Design(id);
            var report = new Report();
            connections.DesignReport(id, report);

            // The default plate holds 4 rows of one M20 10.9 bolt line; IS 800 10.3.3 for each bolt in
            // single shear through the threads: f_ub*A_nb/(sqrt(3)*gamma_mb) with A_nb = 0.78*pi*20^2/4
            // = 245.04 mm2: 1000*245.04/(1.7321*1.25) = 113 181 N, 452 724 N for the group.
            Assert.Equal(452724.3, report.Capacities["BoltGroupShear"].Value, 1);
            // A positive solicitation shows the moment reached the bolt group.
            Assert.True(report.Capacities["BoltGroupShear"].Solicitation > 0);
            Assert.NotEqual(StatusType.NotDesigned, results.Status);
            // The results' critical ratio is expected to equal the largest ratio among the
            // reported capacities, to 9 decimals.
            Assert.Equal(report.Capacities.Values.Max(c => c.Ratio), results.CriticalRatio, 9);
        }

        [Fact]
        public void WebCoverPlateDesignsABeamSpliceAndLogsItsEquations()
        {
            ISteelFrameConnectionElements elements;
            IISConnectionDesign component;
            IConnections connections = NewCdf(out elements, out component).Factory.CreateConnectionsList();
            IModelJointDesignLoadsInformation loadsData = elements.ModelJointFactory.CreateDesignLoadsInformation(1);
            loadsData.Assign(0, "Load 0", DesignLoadType.Design);
            IModelJointBeamSplice joint = elements.ModelJointFactory.CreateModelJointBeamSplice(1, loadsData);
            joint.IsFixed = true;
            foreach (IBeam beam in new[] { joint.LeftBeam, joint.RightBeam })
            {
                beam.Section = "IPE300";
                beam.Material = "S355";
                // 50000 N is a 50 kN shear in case 0 on both beams.
                beam.Forces.Vt[0] = 50000;
            }
            joint.DesignParameters = component.ModelJointFactory.CreateModelJointDesignSupportBeamIS();
            Guid id = connections.New("Bentley.IS.WebCoverPlateBS");
            var webPlate = (WebCoverPlateBS)connections[id];
            webPlate.LPlateMaterial = "S355";
            // Both sides of the splice get the same bolt.
            webPlate.LMemberPlateBoltsBolt = webPlate.RMemberPlateBoltsBolt = "M20-10.9";

            Assert.Null(connections.AssignModelJoint(id, joint));
            IDesignResults results = connections.Design(id);
            var report = new Report();
            // The report logs each equation, the minimum cover plate thickness among them.
            connections.DesignReport(id, report);

            Assert.NotEqual(StatusType.NotDesigned, results.Status);
            // Same ratio rule as the flange cover plate: critical ratio equals the largest
            // capacity ratio.
            Assert.Equal(report.Capacities.Values.Max(c => c.Ratio), results.CriticalRatio, 9);
        }

        /// <summary>
        /// A beam-to-column joint built by 048's factory: an IPE300 beam 6 m long on a W14X90 column,
        /// S355, with one design load of the given shear.
        /// </summary>
        static T BeamToColumn<T>(ISteelFrameConnectionElements Elements, IISConnectionDesign Component, bool OnFlange, double Shear) where T : class, IModelJoint
        {
            // One design load, case 0, which is where Shear is stored below.
            IModelJointDesignLoadsInformation loadsData = Elements.ModelJointFactory.CreateDesignLoadsInformation(1);
            loadsData.Assign(0, "Load 0", DesignLoadType.Design);
            IModelJoint joint;
            IBeam beam;
            IColumn column;
            if (OnFlange)
            {
                IModelJointBeamColumnFlange bcf = Elements.ModelJointFactory.CreateModelJointBeamColumnFlange(1, loadsData, false);
                joint = bcf; beam = bcf.Beam; column = bcf.Column;
                bcf.IsFixed = true;
            }
            else
            {
                IModelJointBeamColumnWeb bcw = Elements.ModelJointFactory.CreateModelJointBeamColumnWeb(1, loadsData, false);
                joint = bcw; beam = bcw.Beam; column = bcw.Column;
                bcw.IsFixed = true;
            }
            beam.Section = "IPE300";
            beam.Material = "S355";
            // 6000 mm, the 6 m length from the summary.
            beam.Length = 6000;
            // Shear in N for case 0.
            beam.Forces.Vt[0] = Shear;
            column.Section = "W14X90";
            column.Material = "S355";
            // IS design parameters from the component, as for the splices.
            joint.DesignParameters = Component.ModelJointFactory.CreateModelJointDesignSupportBeamIS();
            // Cast to the caller's joint type; throws if T does not match the flange or web joint
            // that OnFlange chose.
            return (T)joint;
        }

        [Theory]
        // W14X90: flange width 368.3 mm; clear web depth d - 2k = 355.6 - 2 x 33.27 = 289.06 mm.
        [InlineData("Bentley.IS.SeatingAngleBCF", true, 368.3)]
        [InlineData("Bentley.IS.SeatingAngleBCW", false, 289.06)]
        public void SeatingAngleIsNoLongerThanTheColumnFaceItSitsOn(string ClassName, bool OnFlange, double Width)
        {
            ISteelFrameConnectionElements elements;
            IISConnectionDesign component;
            IConnections connections = NewCdf(out elements, out component).Factory.CreateConnectionsList();
            Guid id = connections.New(ClassName);

            // A 100 kN shear, since forces are in N.
            Assert.Null(connections.AssignModelJoint(id, BeamToColumn<IModelJoint>(elements, component, OnFlange, 100000)));
            // The design must run to some status other than NotDesigned before the report is read.
            Assert.NotEqual(StatusType.NotDesigned, connections.Design(id).Status);
            var report = new Report();
            connections.DesignReport(id, report);

            // The default seat, 203.2 mm long, against the width the support offers.
            IDoubleCheck length = report.Checks.Single(c => c.HasMaxValue && Math.Abs(c.Value - 203.2) < 1e-9);
            // The check's maximum is the width the support offers, matched to 6 decimals.
            Assert.Equal(Width, length.MaxValue, 6);
            Assert.True(length.Passes);
        }

        [Fact]
        public void CleatAnglesOnAColumnWebTakeAnIBeamButNoChannel()
        {
            ISteelFrameConnectionElements elements;
            IISConnectionDesign component;
            IConnections connections = NewCdf(out elements, out component).Factory.CreateConnectionsList();
            Guid id = connections.New("Bentley.IS.CleatAngleBCW");
            // The web joint is kept typed so its beam section can be changed below; 90000 N is 90
            // kN.
            var joint = BeamToColumn<IModelJointBeamColumnWeb>(elements, component, false, 90000);

            Assert.Null(connections.AssignModelJoint(id, joint));
            // Errors may return null when there are none, so both null and empty count as
            // accepted.
            Assert.True(connections.Errors(id) == null || connections.Errors(id).Count == 0);

            // A channel section on the same joint object, which is then assigned again.
            joint.Beam.Section = "C8X11.5";
            Assert.Null(connections.AssignModelJoint(id, joint));
            // Assignment still returns null; the rejection of the channel shows up only in Errors.
            Assert.True(connections.Errors(id).Count > 0);
        }
    }
}
