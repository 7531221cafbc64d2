/*
 * Runs the AS4100 bolted end plate design end to end for a beam on a column flange. A connection
 * fills a default joint from the catalogue, and a one-row load sheet carries the moment.
 * ASLoadConversor turns that sheet into factored loads. Geometry and panel-zone infos read from
 * the joint feed a panel-zone design, which the end plate design then takes in. Report writes
 * every check into a results collector, and the test reads those capacities by name and ratio.
 */
using System;
using System.IO;
using ASConnectionDesign.AS4100_1998.Design.BoltedEndPlate;
using ASConnectionDesign.AS4100_1998.Design.Stiffeners;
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
    /// The bolted moment end plate on a column flange (the catalogue's defaults) with its column
    /// panel zone, built as the part's top builder builds it (N, mm).
    /// </summary>
    public class BoltedEndPlateDesignTests
    {
        /// <summary>
        /// One CDF per test instance holds the catalogue. Both Design calls in a test share it, and
        /// each call makes its own connection and joint.
        /// </summary>
        readonly CDF mCdf = new CDF();

        public BoltedEndPlateDesignTests()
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

        DesignResultsCollector Design(double moment)
        {
            var connection = new BoltedEndPlateBCF(Guid.NewGuid(), (IConnectionDatabase)mCdf.Database)
            {
                BeamFlangePosition = BuiltUpIFlangePosition.None,
                SupportFlangePosition = BuiltUpIFlangePosition.None,
            };
            var parameters = new DesignParametersAS();
            var joint = new BoltedEndPlateJoint();
            // AssingData fills the joint from the connection and the parameters. Every later value
            // is read from this joint, so this call has to come first.
            connection.AssingData(joint, parameters);

            var loads = new LoadsStiffenerE("Loads");
            int row = loads.Append();
            loads.Description[row] = "ULS";
            // Axial and shear are zero, so the moment alone drives the checks. The quantities are
            // built in the global force and length units set in the constructor.
            loads.Nx[row] = Quantity.FromF(0, GlobalUnitSystem.Force.Unit);
            loads.Vx[row] = Quantity.FromF(0, GlobalUnitSystem.Force.Unit);
            loads.Mx[row] = Quantity.FromF_L(moment, GlobalUnitSystem.Force.Unit, GlobalUnitSystem.Length.Unit);

            // Each row is labelled by its description and marked as an ultimate load. The cursor
            // then controls which row the designs read.
            LoadsCursor cursor = ASLoadConversor.CreateLoadCursor(loads.Count, i => loads.Description[i], i => DesignLoadType.Ultimate);
            var factored = ASLoadConversor.ConvertLoadsStiffenerE(cursor, loads, joint);
            var results = new DesignResultsCollector(new TextProvider());
            // The configuration sends results to the collector, and the design objects supply the
            // designer, optimizer and design code used below.
            var objects = new AS4100_98_DesignObjects(new DesignConfiguration(false, false, null, results), cursor, parameters);

            var geometry = new BoltedEndPlateInfo(joint.BeamType, joint.BeamSectionInfo(), joint.HaunchSection, joint.BeamInitialDepth, joint.HaunchInitialDepth, joint.BeamMaterial,
                joint.ColumnSectionInfo(), joint.SupportMaterial, joint.Material, joint.PlateComponentType, joint.PlateHoleType, joint.PlateVertSlot, joint.SupportSpaH, joint.SupportSpaH2,
                joint.PlateLeH, joint.PlateLeV,
                new FlangeInfo(joint.SlopeAngle, joint.OuterTopBoltSpaV, joint.OuterTopBoltBeamFlangeDistance, joint.InnerTopBoltBeamFlangeDistance, joint.InnerTopBoltSpaV, joint.BeamTopFlangeWeldType, joint.BeamTopFlangeWeld, joint.BoltColumns) { ExtendedEndPlateForm = joint.ExtendedEndPlateFormTop, WeldSize = joint.BeamTopFlangeWeldSize },
                new FlangeInfo(joint.GetBottomFlangeSlopeAngle(), joint.OuterBottomBoltSpaV, joint.OuterBottomBoltBeamFlangeDistance, joint.InnerBottomBoltBeamFlangeDistance, joint.InnerBottomBoltSpaV,
                    joint.BeamBottomFlangeWeldType, joint.BeamBottomFlangeWeld, joint.BoltColumns) { ExtendedEndPlateForm = joint.ExtendedEndPlateFormBottom, WeldSize = joint.BeamBottomFlangeWeldSize },
                WeldTypeDraw.RootAndToe, joint.BeamWebWeld, joint.ThicknessOfStiffener, joint.BeamStiffenerMaterial, joint.BeamStiffenerPlateType, joint.BeamStiffenerWeldType, joint.BeamStiffenerWeld,
                joint.BeamStiffenerWeldSize, joint.IsColumnEnd, joint.ColumnEndDistance)
            {
                EndPlateThickness = joint.PlateThickness,
                Bolt = joint.BoltsSupport,
                WebWeldSize = joint.BeamWebWeldSize
            };
            var panelZoneInfo = new ColumnPanelZoneInfo(joint.SupportSection, joint.BeamSection, joint.SupportMaterial, joint.BeamMaterial, 0, 0, TransverseStiffenerLocation.None,
                WebStiffenerType.None, joint.BeamFlangePosition, joint.SupportFlangePosition, joint.IsColumnEnd, MomentConnectorTypes.BoltedEndPlate, joint.BeamTopFlangeWeldType,
                joint.BeamBottomFlangeWeldType, WeldTypeDraw.RootAndToe, joint.ColumnEndDistance);
            // The panel zone shares the factored loads, designer and geometry with the end plate
            // design, which takes the panel zone as its last argument.
            var panelZone = new ColumnPanelZoneDesign(factored, objects.Designer, objects.DesignCode, panelZoneInfo, geometry);
            var design = new BoltedEndPlateDesign(geometry, factored, objects.Designer, objects.Optimizer, objects.DesignCode, parameters, 0, panelZone);
            // These two calls pass the end plate's optimizable thickness and weld parameters to
            // the panel-zone designer. They come after both designs are built and before Report.
            design.AssignEndPlateThicknessOptimizableParameterToColumnPanelDesigner();
            design.AssignWeldOptimizableParametersToColumnPanelDesigner();
            design.Report();
            return results;
        }

        [Fact]
        public void EndPlateIsDesignedAgainstTheMoment()
        {
            DesignResultsCollector light = Design(50e6), heavy = Design(100e6);

            // A positive moment puts the bottom flange in tension: the end plate there (375, its
            // yield-line pattern) and the column panel zone (114) are checked.
            string[] names = System.Linq.Enumerable.ToArray(System.Linq.Enumerable.Select(light.Capacities(), c => c.Name));
            Assert.Contains("375", names);
            Assert.Contains("114", names);
            Assert.True(light.CriticalCapacity.Ratio > 0);
            // With no axial or shear load, the ratio scales with the moment. Going from 50e6 to
            // 100e6 N mm must therefore double the critical ratio, to nine decimals.
            Assert.Equal(2 * light.CriticalCapacity.Ratio, heavy.CriticalCapacity.Ratio, 9);
        }
    }
}
