/*
 * Runs a full welded beam-to-column design at two moments and compares the flange weld ratios.
 * Design assigns a connection built from catalogue defaults to a DWJoint, then turns a single
 * ultimate moment into design loads through ASLoadConversor. It builds the AS 4100 design objects
 * around a DesignResultsCollector, links the weld design to a column panel zone design, and calls
 * Report to fill the collector. The test then picks capacities out of the collector by the code
 * strings that TextProvider gives them.
 */
using System;
using System.IO;
using ASConnectionDesign.AS4100_1998.Design;
using ASConnectionDesign.AS4100_1998.Design.Stiffeners;
using ASConnectionDesign.AS4100_1998.Design.WeldedBeamToColumn;
using ASConnectionDesign.Builders;
using ASConnectionDesign.Connections;
using Bentley.Structural.Units;
using Bentley.Structural.UnitsApi1;
using ConnectionDesignFramework;
using ConnectionDesignFramework.Database;
using ConnectionDesignFramework.Design;
using ConnectionDesignFramework.Framework;
using ConnectionDesignFramework.Joint;
using ConnectionDesignHost;
using SteelFrameConnectionElements;
using SteelFrameConnectionElements.Loads;
using Xunit;

namespace ASConnectionDesign.Tests
{
    /// <summary>
    /// A beam welded to a column flange (the catalogue's defaults) with fillet welds of given
    /// strength and the column panel zone, built as the part's welded beam-to-column builder
    /// builds it (N, mm).
    /// </summary>
    public class WeldedBeamToColumnDesignTests
    {
        readonly CDF mCdf = new CDF();

        public WeldedBeamToColumnDesignTests()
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
            new Catalogue(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "catalogue.txt")).PushInto(mCdf.Database);
        }

        /// <summary>
        /// Returns the collector rather than the design, because the capacities are read from it.
        /// Each call builds everything anew, so two runs share only the catalogue database.
        /// </summary>
        DesignResultsCollector Design(double moment)
        {
            // The flange positions are set before AssingData, so the joint takes them over. The
            // design info and panel zone info below then read them back from the joint.
            var connection = new WeldedBeamColumnBCF(Guid.NewGuid(), (IConnectionDatabase)mCdf.Database)
            {
                BeamFlangePosition = BuiltUpIFlangePosition.None,
                ColumnFlangePosition = BuiltUpIFlangePosition.None,
            };
            var parameters = new DesignParametersAS();
            var joint = new DWJoint();
            // The joint must be filled here: the sections, materials and positions for every
            // design object below come from it.
            connection.AssingData(joint, parameters);

            var loads = new LoadsStiffenerE("Loads");
            int row = loads.Append();
            loads.Description[row] = "ULS";
            // Only Mx is non-zero, so every force the design sees comes from the moment argument.
            loads.Nx[row] = Quantity.FromF(0, GlobalUnitSystem.Force.Unit);
            loads.Vx[row] = Quantity.FromF(0, GlobalUnitSystem.Force.Unit);
            loads.Mx[row] = Quantity.FromF_L(moment, GlobalUnitSystem.Force.Unit, GlobalUnitSystem.Length.Unit);

            LoadsCursor cursor = ASLoadConversor.CreateLoadCursor(loads.Count, i => loads.Description[i], i => DesignLoadType.Ultimate);
            var designLoads = ASLoadConversor.ConvertLoadsStiffenerE(cursor, loads, joint);
            // Capacities reported by the design land in this collector, named through
            // TextProvider.
            var results = new DesignResultsCollector(new TextProvider());
            // The same collector goes into the configuration, and the cursor and parameters are
            // the ones the loads and the joint were built with.
            var objects = new AS4100_98_DesignObjects(new DesignConfiguration(false, false, null, results), cursor, parameters);

            var welds = new WeldedBeamToColumnOptimizableDesignInfo(8, 6);
            // The same welds object is later handed to the panel zone designer, so both designs
            // work on one set of weld parameters.
            var design = new WeldedBeamToColumnDesign(objects.Designer, objects.Optimizer, objects.DesignCode, designLoads, welds,
                new BeamDesignInfo(joint.BeamSection, joint.BeamMaterial, 0, 0, 0, joint.BeamFlangePosition),
                new SupportingMemberDesignInfo(joint.SupportSection, joint.SupportMaterial, joint.SupportPositionType, joint.SupportFlangePosition),
                joint.SupportPositionType);
            // Flange and web welds get the same strength, 480, before Report runs.
            design.AssignFlangeWeldStrength(480);
            design.AssignWebWeldStrength(480);
            var panelZoneInfo = new ColumnPanelZoneInfo(joint.SupportSection, joint.BeamSection, joint.SupportMaterial, joint.BeamMaterial, 8, 8,
                TransverseStiffenerLocation.None, WebStiffenerType.None, joint.BeamFlangePosition, joint.SupportFlangePosition, joint.IsColumnEnd,
                joint.BeamConnectorType, WeldTypeDraw.Fillet, WeldTypeDraw.Fillet, WeldTypeDraw.Fillet, joint.ColumnEndDistance);
            // Assigned before the next call, which passes the welds to the panel zone designer.
            design.ColumnPanelZoneDesigner = new ColumnPanelZoneDesign(designLoads, objects.Designer, objects.DesignCode, panelZoneInfo);
            design.AssignWeldOptimizableParametersToColumnPanelDesigner(welds);
            // Runs the checks and writes each capacity, with its ratio, into the collector
            // returned below.
            design.Report();
            return results;
        }

        [Fact]
        public void FlangeWeldsAreDesignedAgainstTheFlangeForce()
        {
            // The heavy run doubles the moment, from 50e6 to 100e6 N·mm.
            DesignResultsCollector light = Design(50e6), heavy = Design(100e6);

            // Each flange's fillet welds (380, 381) carry that flange's force from the moment, so
            // twice the moment is twice their ratio; the column panel zone (114) is checked too.
            ICapacity light380 = System.Linq.Enumerable.Single(light.Capacities(), c => c.Name == "380");
            // Single throws if the code is missing or appears more than once, so each run must
            // report exactly one capacity 380.
            ICapacity heavy380 = System.Linq.Enumerable.Single(heavy.Capacities(), c => c.Name == "380");
            Assert.True(light380.Ratio > 0);
            // Agreement to 9 places holds only while the ratio is exactly proportional to the
            // moment, with no constant part.
            Assert.Equal(2 * light380.Ratio, heavy380.Ratio, 9);
            Assert.Contains(light.Capacities(), c => c.Name == "114");
        }
    }
}
