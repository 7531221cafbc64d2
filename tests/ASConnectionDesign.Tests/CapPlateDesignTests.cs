/*
 * Runs the AS4100 cap plate design for a beam on a column. A CapPlateCC connection fills a default
 * joint from the catalogue, and a one-row load sheet carries the moment. ASLoadConversor turns
 * that sheet into cap loads. Support, plate and bolt infos read from the joint feed the design.
 * Report records each check in the results collector the design objects were given, and the test
 * finds a check there by its name.
 */
using System;
using System.IO;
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
using SteelFrameConnectionElements.Definitions.Elements;
using SteelFrameConnectionElements.Loads;
using Xunit;
using CapPlate = ASConnectionDesign.AS4100_1998.Design.CapPlate;

namespace ASConnectionDesign.Tests
{
    /// <summary>
    /// The cap plate of a beam on a column (the catalogue's defaults), its load sheet turned into
    /// cap loads by ASLoadConversor and designed as the part's top builder builds it (N, mm).
    /// </summary>
    public class CapPlateDesignTests
    {
        /// <summary>
        /// Both Design calls in a test share this CDF, and the constructor loads the catalogue into
        /// it once.
        /// </summary>
        readonly CDF mCdf = new CDF();

        public CapPlateDesignTests()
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
            var connection = new CapPlateCC(Guid.NewGuid(), (IConnectionDatabase)mCdf.Database);
            var parameters = new DesignParametersAS();
            var joint = new CapPlateJointDxf();
            // AssingData has to run first, because the support, plate and bolt infos below read
            // their values from the joint it fills.
            connection.AssingData(joint, parameters);

            var loads = new LoadsCM3CV2CAx("Loads");
            int row = loads.Append();
            loads.Description[row] = "ULS";
            loads.Axial[row] = Quantity.FromF(0, GlobalUnitSystem.Force.Unit);
            loads.V22[row] = Quantity.FromF(0, GlobalUnitSystem.Force.Unit);
            // Only M33 is non-zero, and it is given in the global N and mm units.
            loads.M33[row] = Quantity.FromF_L(moment, GlobalUnitSystem.Force.Unit, GlobalUnitSystem.Length.Unit);

            LoadsCursor cursor = ASLoadConversor.CreateLoadCursor(loads.Count, i => loads.Description[i], i => DesignLoadType.Ultimate);
            var capPlateLoads = ASLoadConversor.ConvertLoadsCM3CV2CAx(cursor, loads, joint);
            var results = new DesignResultsCollector(new TextProvider());
            var objects = new AS4100_98_DesignObjects(new DesignConfiguration(false, false, null, results), cursor, parameters);
            // The support is read as an HSS member with no rotation.
            var supportInfo = new MemberHSSInfo(joint.SupportSection, joint.SupportMaterial, Rotation.Angle0);
            var plateInfo = new CapPlate.PlateDesignInfo(joint.CapPlateMaterial, joint.DistBoltsFlange, joint.PlateLeH, joint.PlateLeV, joint.PlateSpaV, joint.CapPlateHoleType, joint.CapPlateVertSlot, PlateComponentType.Plate);
            // joint.PlateSpaV goes to both the plate info and the bolt info, so both describe the
            // same spacing.
            var boltInfo = new CapPlate.BoltDesignInfo(joint.BoltsBeam, joint.PlateSpaV, joint.LongBoltSpacing);
            var design = new CapPlate.CapPlateDesign(capPlateLoads, objects.Designer, objects.Optimizer, objects.DesignCode, joint.Connector, parameters, supportInfo, plateInfo, boltInfo);
            design.Report();
            return results;
        }

        [Fact]
        public void CapPlateIsDesignedAgainstTheMoment()
        {
            DesignResultsCollector light = Design(20e6), heavy = Design(40e6);

            // The plate's tension flange (341, its yield-line pattern) is checked against the
            // moment, so twice the moment is twice its ratio.
            ICapacity light341 = System.Linq.Enumerable.Single(light.Capacities(), c => c.Name == "341");
            ICapacity heavy341 = System.Linq.Enumerable.Single(heavy.Capacities(), c => c.Name == "341");
            Assert.True(light341.Ratio > 0);
            // Going from 20e6 to 40e6 doubles the moment, so the 341 ratio must double, to nine
            // decimals.
            Assert.Equal(2 * light341.Ratio, heavy341.Ratio, 9);
        }
    }
}
