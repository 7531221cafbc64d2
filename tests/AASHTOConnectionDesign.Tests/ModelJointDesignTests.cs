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
using SteelFrameConnectionElements;
using SteelFrameConnectionElements.Loads;
using AASHTOConnectionDesign.Connections;
using Bentley.Structural.Units;
using General.Core;
using UnitConversions;
using Xunit;

namespace AASHTOConnectionDesign.Tests
{
    /// <summary>
    /// A beam splice model joint designed as the start does it: CDF in N and mm with the start's
    /// catalogue, the structural type and the AASHTO component loaded by path, the joint built by
    /// 048's factory, its design parameters from the AASHTO model joint factory, whose beam takes
    /// the AASHTO forces of each load.
    /// </summary>
    public class ModelJointDesignTests
    {
        /// <summary>The report's lines, as the start prints them.</summary>
        internal class Report : IDesignReporterCallback
        {
            public readonly List<string> Lines = new List<string>();
            public readonly Dictionary<string, ICapacity> Capacities = new Dictionary<string, ICapacity>();
            public void Begin(EParagraphType Paragraph, string Name) { Lines.Add(Name); }
            public void End() { }
            public void Capacity(ICapacity Capacity) { Capacities[Capacity.FullName] = Capacity; Lines.Add(Capacity.FullName); }
            public void DoubleCheck(IDoubleCheck DoubleCheck) { Lines.Add(DoubleCheck.ToString()); }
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

        internal static CDF NewCdf(out Framework.AASHTOConnectionDesign Component, out ISteelFrameConnectionElements Elements)
        {
            var cdf = new CDF();
            cdf.Configuration.Units = EUnits.N_mm;
            BaseUnitSystem.Set("AASHTOConnectionDesign.Tests", UnitSystems.SI, new UnitSystemSpec
            {
                Angle = AngleUnit.Degree, Force = ForceUnit.Newton, Length = LengthUnit.Millimeter, Mass = MassUnit.Kilogram,
                TemperatureAbsolute = TemperatureAbsoluteUnit.Celsius, TemperatureChange = TemperatureChangeUnit.Celsius, Time = TimeUnit.Second
            });
            cdf.Configuration.Culture = "en-US";
            cdf.Configuration.ReportImagesFolderPath = Path.GetTempPath();
            new Catalogue(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "catalogue.txt")).PushInto(cdf.Database);
            Elements = (ISteelFrameConnectionElements)cdf.LoadStructuralType(typeof(ISteelFrameConnectionElements).Assembly.Location, "SteelFrameConnectionElements.Framework.SteelFrameConnectionElements");
            Component = (Framework.AASHTOConnectionDesign)cdf.LoadComponent(typeof(Framework.AASHTOConnectionDesign).Assembly.Location, "AASHTOConnectionDesign.Framework.AASHTOConnectionDesign");
            return cdf;
        }

        /// <summary>
        /// A splice of two W14X90 A992 beams whose loads have the given kinds, with the AASHTO
        /// joint design from the component's factory; Forces sets its beam's AASHTO forces.
        /// </summary>
        internal static IModelJointBeamSplice NewJoint(ISteelFrameConnectionElements Elements, Framework.AASHTOConnectionDesign Component, Action<IForcesAASHTO> Forces, params DesignLoadType[] Kinds)
        {
            IModelJointDesignLoadsInformation loadsData = Elements.ModelJointFactory.CreateDesignLoadsInformation(Kinds.Length);
            for (int i = 0; i < Kinds.Length; i++)
                loadsData.Assign(i, "Load " + i, Kinds[i]);
            IModelJointBeamSplice joint = Elements.ModelJointFactory.CreateModelJointBeamSplice(1, loadsData);
            foreach (IBeam member in new[] { joint.LeftBeam, joint.RightBeam })
            {
                member.Section = "W14X90";
                member.Material = "A992";
                member.SetBack = 6;
            }
            var design = Component.ModelJointFactory.CreateModelJointDesignSupportBeamMomentAASHTO(Kinds.Length);
            Forces(design.Beam.Forces);
            joint.DesignParameters = design;
            return joint;
        }

        /// <summary>Strength I: DC1 and positive live load shear and moment, factors 1.25 and 1.75.</summary>
        static void StrengthI(IForcesAASHTO Beam)
        {
            Beam.LoadType[0] = (int)DesignLoadType.Design;
            Beam.Eta[0] = 1;
            Beam.MinFactorDC1[0] = 0.9; Beam.MaxFactorDC1[0] = 1.25; Beam.MaxFactorLL[0] = 1.75;
            Beam.V2DC1[0] = 100e3; Beam.M33DC1[0] = 150e6;
            Beam.V2LLPos[0] = 120e3; Beam.M33LLPos[0] = 200e6;
        }

        static LoadsV2M3Ax AssignedLoads(Action<IForcesAASHTO> Forces, params DesignLoadType[] Kinds)
        {
            Framework.AASHTOConnectionDesign component;
            ISteelFrameConnectionElements elements;
            IConnections connections = NewCdf(out component, out elements).Factory.CreateConnectionsList();
            Guid id = connections.New("Bentley.AASHTO.WebSplicePlate");
            Assert.Null(connections.AssignModelJoint(id, NewJoint(elements, component, Forces, Kinds)));
            return ((IWebSplicePlate)connections[id]).Loads;
        }

        [Fact]
        public void WebSplicePlateDesignsABeamSpliceModelJoint()
        {
            Framework.AASHTOConnectionDesign component;
            ISteelFrameConnectionElements elements;
            CDF cdf = NewCdf(out component, out elements);
            IConnections connections = cdf.Factory.CreateConnectionsList();
            Guid id = connections.New("Bentley.AASHTO.WebSplicePlate");

            Assert.Null(connections.AssignModelJoint(id, NewJoint(elements, component, StrengthI, DesignLoadType.CalculatedLoads)));
            IDesignResults results = connections.Design(id);
            var report = new Report();
            connections.DesignReport(id, report);

            // The plate's permanent deflection check takes the factored shear of the positive
            // flexure case: 1.25*100 kN + 1.75*120 kN = 335 kN; the negative one has no live load: 125 kN.
            Assert.Equal(335e3, report.Capacities["LeftPermanentDeflectionOfSplicePlatePosFlex"].Solicitation, 6);
            Assert.Equal(125e3, report.Capacities["LeftPermanentDeflectionOfSplicePlateNegFlex"].Solicitation, 6);
            // The critical ratio is the largest the report shows (the bolts' shear), above 1: no good.
            Assert.Equal(report.Capacities.Values.Max(c => c.Ratio), results.CriticalRatio, 9);
            Assert.True(results.CriticalRatio > 1);
            Assert.Equal(StatusType.NoGood, results.Status);
            // The whole report: both beams' capacities and the notation at its end.
            Assert.Contains("RightBoltBearingOnWebPlateVertNegFlex", report.Lines);
            Assert.Equal("Web Fatigue Force Details", report.Lines[report.Lines.Count - 1]);
        }

        [Fact]
        public void FlangeSplicePlateDesignsAFixedBeamSpliceModelJoint()
        {
            Framework.AASHTOConnectionDesign component;
            ISteelFrameConnectionElements elements;
            CDF cdf = NewCdf(out component, out elements);
            IModelJointBeamSplice joint = NewJoint(elements, component, StrengthI, DesignLoadType.CalculatedLoads);
            joint.IsFixed = true;
            IConnections connections = cdf.Factory.CreateConnectionsList();
            Guid id = connections.New("Bentley.AASHTO.FlangeSplicePlate");

            Assert.Null(connections.AssignModelJoint(id, joint));
            IDesignResults results = connections.Design(id);
            var report = new Report();
            connections.DesignReport(id, report);
            // Only positive flexure takes the live load's moment, so its controlling (bottom) flange's
            // bolts carry more (the top flange, with the deck rebar, takes the minimum stress both ways); the
            // critical ratio is the largest the report shows, above 1: no good.
            Assert.True(report.Capacities["RightBottomSpliceBoltShearResistancePos"].Solicitation > report.Capacities["RightBottomSpliceBoltShearResistanceNeg"].Solicitation);
            Assert.Equal(report.Capacities.Values.Max(c => c.Ratio), results.CriticalRatio, 9);
            Assert.True(results.CriticalRatio > 1);
            Assert.Equal(StatusType.NoGood, results.Status);
            Assert.Contains("Bottom Flange Splice", report.Lines);
        }

        [Fact]
        public void OptimizedBottomSplicePlatesMeetTheMinimumPlateThickness()
        {
            // Under a light dead load, W12X26 flanges, 6.49 in wide, take a 6.49 in outer plate and
            // two 5 in inner ones (the defaults): the inner plates are 0.649 times as thick as the
            // outer one, so the bottom search, started at 5/16 in, goes on until they reach 5/16 in too.
            Framework.AASHTOConnectionDesign component;
            ISteelFrameConnectionElements elements;
            CDF cdf = NewCdf(out component, out elements);
            IModelJointBeamSplice joint = NewJoint(elements, component, beam =>
            {
                beam.LoadType[0] = (int)DesignLoadType.Design; beam.Eta[0] = 1;
                beam.MinFactorDC1[0] = 0.9; beam.MaxFactorDC1[0] = 1.25; beam.V2DC1[0] = 10e3; beam.M33DC1[0] = 10e6;
            }, DesignLoadType.CalculatedLoads);
            joint.IsFixed = true;
            joint.LeftBeam.Section = joint.RightBeam.Section = "W12X26";
            IConnections connections = cdf.Factory.CreateConnectionsList();
            Guid id = connections.New("Bentley.AASHTO.FlangeSplicePlate");
            var plate = (IFlangeSplicePlate)connections[id];
            plate.IsTubGirder = false;
            plate.BottomFlangeOutsidePlateThickness = Quantity.FromL(0.3125, LengthUnit.Inch);
            Assert.Null(connections.AssignModelJoint(id, joint));

            connections.Optimize(id);

            Assert.True(plate.BottomFlangeInsidePlateThickness.ToDouble() >= Quantity.FromL(0.3125, LengthUnit.Inch).ToDouble(), plate.BottomFlangeInsidePlateThickness.ToString());
        }

        [Fact]
        public void TheDefaultDeckRebarAreaDesignsAsTwentyFourSquareInches()
        {
            // The composite web splice's default rebar area is 24 in2, so naming it changes nothing.
            var ratios = new double[2];
            for (int i = 0; i < 2; i++)
            {
                Framework.AASHTOConnectionDesign component;
                ISteelFrameConnectionElements elements;
                IConnections connections = NewCdf(out component, out elements).Factory.CreateConnectionsList();
                Guid id = connections.New("Bentley.AASHTO.WebSplicePlate");
                if (i == 1)
                    ((IWebSplicePlate)connections[id]).DeckRebarArea = Quantity.ParsePersistenceString("24 in2");
                Assert.Null(connections.AssignModelJoint(id, NewJoint(elements, component, StrengthI, DesignLoadType.CalculatedLoads)));
                ratios[i] = connections.Design(id).CriticalRatio;
            }
            Assert.Equal(ratios[1], ratios[0], 9);
        }

        [Fact]
        public void NegativeLiveLoadIsFactoredByTheLiveLoadFactorWhateverTheMinimumFactor()
        {
            // A negative live load moment loads the flange splice with its LL factor 1.75, so a
            // minimum LL factor of 0 or 1.75 designs alike.
            var ratios = new double[2];
            for (int i = 0; i < 2; i++)
            {
                Framework.AASHTOConnectionDesign component;
                ISteelFrameConnectionElements elements;
                IConnections connections = NewCdf(out component, out elements).Factory.CreateConnectionsList();
                IModelJointBeamSplice joint = NewJoint(elements, component, beam =>
                {
                    beam.LoadType[0] = (int)DesignLoadType.Design; beam.Eta[0] = 1;
                    beam.MinFactorDC1[0] = 0.9; beam.MaxFactorDC1[0] = 1.25; beam.MinFactorLL[0] = 1.75 * i; beam.MaxFactorLL[0] = 1.75;
                    beam.V2DC1[0] = 100e3; beam.M33DC1[0] = -150e6; beam.V2LLNeg[0] = -100e3; beam.M33LLNeg[0] = -300e6;
                }, DesignLoadType.CalculatedLoads);
                joint.IsFixed = true;
                Guid id = connections.New("Bentley.AASHTO.FlangeSplicePlate");
                Assert.Null(connections.AssignModelJoint(id, joint));
                ratios[i] = connections.Design(id).CriticalRatio;
            }
            Assert.Equal(ratios[1], ratios[0], 9);
        }

        [Fact]
        public void FlangeSplicePlateComparesTubGirderDataOnlyForTubGirders()
        {
            // The left tub's top Fy has ID 99, which IsActive opens for tub girders only; the
            // design code has its own ID and is compared always.
            Framework.AASHTOConnectionDesign component;
            ISteelFrameConnectionElements elements;
            IConnections connections = NewCdf(out component, out elements).Factory.CreateConnectionsList();
            Guid first = connections.New("Bentley.AASHTO.FlangeSplicePlate"), second = connections.New("Bentley.AASHTO.FlangeSplicePlate");
            var plate = (IFlangeSplicePlate)connections[second];
            plate.LeftBeamTubTopFy = Quantity.FromF_PER_L2(1, ForceUnit.Newton, LengthUnit.Millimeter);

            Assert.False(connections.EqualData(second, first));
            plate.IsTubGirder = false;
            ((IFlangeSplicePlate)connections[first]).IsTubGirder = false;
            Assert.True(connections.EqualData(second, first));
            plate.DesignCode = AASHTODesignCode.AASHTO_10_LRFD_2017_9;
            Assert.False(connections.EqualData(second, first));
        }

        [Fact]
        public void OnlyCalculatedAndManualLoadsBecomeRowsEachWithItsOwnForces()
        {
            // Loads 0 and 2 are taken, load 1 (a design-kind load) is not: rows 0 and 1 carry loads 0 and 2.
            LoadsV2M3Ax loads = AssignedLoads(beam => { beam.V2DC1[0] = 10; beam.V2DC1[1] = 20; beam.V2DC1[2] = 30; }, DesignLoadType.CalculatedLoads, DesignLoadType.Design, DesignLoadType.ManualLoads);

            Assert.Equal(2, loads.Count);
            Assert.Equal("Load 2", loads.Description[1]);
            Assert.Equal(30, loads.V2DC1[1].ToDouble());
        }

        [Fact]
        public void EachForceAndFactorLandsInItsOwnColumn()
        {
            // Every slot holds its own number, so a value read from another slot shows.
            LoadsV2M3Ax loads = AssignedLoads(beam =>
            {
                beam.LoadType[0] = (int)DesignLoadType.Service; beam.Composite[0] = 1; beam.Eta[0] = 1.05;
                beam.AlphaTopPos[0] = 0.1; beam.AlphaBottomPos[0] = 0.2; beam.AlphaTopNeg[0] = 0.3; beam.AlphaBottomNeg[0] = 0.4;
                beam.MinFactorDW[0] = 0.65; beam.MaxFactorDW[0] = 1.5; beam.MinFactorFSW[0] = 0.7; beam.MaxFactorLL[0] = 1.75;
                beam.M22TopDC2[0] = 22; beam.M22BottomDW[0] = 33; beam.M33FSW[0] = 44; beam.M11LLPos[0] = 55; beam.V2LLNeg[0] = 66;
            }, DesignLoadType.CalculatedLoads);

            Assert.Equal((int)DesignLoadType.Service, loads.LoadType[0]);
            Assert.Equal(1, loads.Composite[0]);
            Assert.Equal(1.05, loads.Eta[0]);
            Assert.Equal(new[] { 0.1, 0.2, 0.3, 0.4 }, new[] { loads.AlphaFactorTopPos[0], loads.AlphaFactorBotPos[0], loads.AlphaFactorTopNeg[0], loads.AlphaFactorBotNeg[0] });
            Assert.Equal(new[] { 0.65, 1.5, 0.7, 1.75 }, new[] { loads.DWMin[0], loads.DWMax[0], loads.FSWMin[0], loads.LLMax[0] });
            Assert.Equal(new[] { 22.0, 33, 44, 55, 66 }, new[] { loads.M22TopDC2[0].ToDouble(), loads.M22BottomDW[0].ToDouble(),
                loads.M33FSW[0].ToDouble(), loads.M11LLPositive[0].ToDouble(), loads.V2LLNegative[0].ToDouble() });
        }

        [Fact]
        public void ForcesAndMomentsKeepTheGlobalUnitsTheyWereGivenIn()
        {
            // Given in N and N*mm; read back in kN and kN*m: 100e3 N = 100 kN, 150e6 N*mm = 150 kN*m.
            LoadsV2M3Ax loads = AssignedLoads(beam => { beam.V2DC1[0] = 100e3; beam.M33DC1[0] = 150e6; }, DesignLoadType.CalculatedLoads);
            GlobalUnitSystem.Set(new UnitSystemSpec
            {
                Angle = AngleUnit.Degree, Force = ForceUnit.KiloNewton, Length = LengthUnit.Meter, Mass = MassUnit.Kilogram,
                TemperatureAbsolute = TemperatureAbsoluteUnit.Celsius, TemperatureChange = TemperatureChangeUnit.Celsius, Time = TimeUnit.Second
            }, "AASHTOConnectionDesign.Tests");

            Assert.Equal(100, loads.V2DC1[0].ToDouble(), 9);
            Assert.Equal(150, loads.M33DC1[0].ToDouble(), 9);
        }
    }
}
