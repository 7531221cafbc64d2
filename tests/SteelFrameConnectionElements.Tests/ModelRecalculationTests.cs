using System.Collections.Generic;
using System.Linq;
using ConnectionDesignFramework.Database;
using ConnectionDesignFramework.Design;
using SteelFrameConnectionElements.Connector;
using SteelFrameConnectionElements.Optimization;
using SteelFrameConnectionElements.Plates;
using Xunit;

namespace SteelFrameConnectionElements.Tests
{
    public class ModelRecalculationTests
    {
        public ModelRecalculationTests()
        {
            KipInchUnits.Set();
        }

        /// <summary>
        /// Dimensions come from the arguments and k1 is fixed at 0.5625; area and stiffness are 1
        /// because these tests read only geometry.
        /// </summary>
        private static SectionI W(string name, double depth, double web, double width, double flange, double k, double t)
        {
            return new SectionI(0, 0, 1, name, (object sender, int id, string n, out double area, out double ixx, out double iyy,
                out double sxx, out double syy, out double zxx, out double zyy, out double rz, out double d, out double tw, out double bfTop,
                out double tfTop, out double bfBot, out double tfBot, out double kTop, out double kBot, out double k1, out double T) =>
            {
                area = ixx = iyy = sxx = syy = zxx = zyy = rz = 1.0;
                d = depth; tw = web; bfTop = bfBot = width; tfTop = tfBot = flange; kTop = kBot = k; k1 = 0.5625; T = t;
            });
        }

        /// <summary>
        /// Only grade, diameter and area carry meaningful values; every other bolt dimension is
        /// zero.
        /// </summary>
        private static Bolt A325(double diameter)
        {
            return new Bolt(0, 0, 1, "A325", (object sender, int id, string name, out BoltGrade grade, out BoltThreads threads, out bool slipCritical,
                out BoltSlipClass slipClass, out double d, out double a, out double pretension, out double runOut, out double pitch,
                out double threadsPerLong, out double shank, out double flats, out double corners, out double head,
                out double radius, out double washer, out double washerThickness, out double nut) =>
            {
                grade = BoltGrade.A325;
                threads = BoltThreads.None;
                slipCritical = false;
                slipClass = BoltSlipClass.ClassNone;
                d = diameter;
                a = 0.44;
                pretension = runOut = pitch = threadsPerLong = shank = flats = corners = head = radius = washer = washerThickness = nut = 0;
            });
        }

        [Fact]
        public void BoltGroupsFollowThePlateSizeAndBoltSetAfterTheyWereBuilt()
        {
            var plate = new TGenericPlate { PlateType = ConnectionTypes.Bolted, b = 6, L = 12, LeH = 1.5, LeV = 1.5, SpaV = 3, SpaH = 3, nrow = 3, ncol = 1, Bolt = A325(0.75) };
            // Reading the groups here builds them before the size and bolt change, so the asserts
            // below test a rebuild; 12/2 - 1.5 - 2 x 3 = -1.5.
            Assert.Equal(-1.5, plate.ArrayOfBoltsGroup[0].InsertionPoint.y, 6);

            plate.b = 8;
            plate.L = 15;
            plate.Bolt = A325(0.875);

            // x = 8 - 1.5, y = 15/2 - 1.5 - 2 x 3.
            var group = plate.ArrayOfBoltsGroup.Single();
            Assert.Equal(6.5, group.InsertionPoint.x, 6);
            Assert.Equal(0.0, group.InsertionPoint.y, 6);
            Assert.Equal(0.875, group.Diameter, 6);
        }

        [Fact]
        public void WeldGroupsFollowTheFilletLengthsAfterTheyWereBuilt()
        {
            var plate = new TGenericPlate { PlateType = ConnectionTypes.Welded, b = 4, L = 10, SideFillet = 10, TopFillet = 2, BottomFillet = 2, WeldSize = 0.25 };
            // The first read builds the weld groups: 10 + 2 + 2 = 14 in of fillet.
            Assert.Equal(14.0, plate.ArrayOfWeldsGroup.Sum(w => w.Length), 6);

            plate.TopFillet = 3;
            plate.BottomFillet = 3;

            // After the change: 10 + 3 + 3 = 16 in.
            Assert.Equal(16.0, plate.ArrayOfWeldsGroup.Sum(w => w.Length), 6);
        }

        [Fact]
        public void AnExhaustedBoltSearchLeavesDataComputedForTheRowsItRestores()
        {
            var plate = new TGenericPlate { PlateType = ConnectionTypes.Bolted, LeV = 1.5, SpaV = 3, MaxColumns = 1 };
            // The callback logs plate.nrow on every update, so the last entry is the row count
            // whose data was computed last.
            var updatedRows = new List<int>();
            // No minimum length and a 12 in maximum allow 2 or 3 rows; one column.
            var search = new BoltOptimization(new CapacityInfo(), () => updatedRows.Add(plate.nrow), plate,
                () => new SmallDimensionCheckConstrains(0, null, 12, 0));

            search.Reset();
            Assert.True(search.Step());
            // The first step finds another candidate; the second reports that none remain.
            Assert.False(search.Step());

            Assert.Equal(3, plate.nrow);
            // The plate's final row count matches the last update, so its data was computed for
            // the rows that were restored.
            Assert.Equal(plate.nrow, updatedRows.Last());
        }

        [Fact]
        public void FullDepthStiffenerTestsCompareTheLevelsOfBothBeams()
        {
            var column = W("W14X90", 14.0, 0.44, 14.5, 0.71, 1.31, 10.0);
            var w18 = W("W18X50", 18.0, 0.355, 7.5, 0.57, 0.972, 15.5);
            var w21 = W("W21X62", 21.0, 0.4, 8.24, 0.615, 1.12, 18.25);
            var zone = new TColumnPanelZoneDxf(new TGenericPlate { Section = w18 }, new TGenericPlate { Section = column });
            // The stiffener flags are read only after this extra joint information has been added.
            zone.AddAdditionalJointInfo(true, false);
            zone.TransverseStiffenersTp = 0.5;
            // Longer than half the 12.58 in clear column depth.
            zone.TransverseStiffenersLength = 7.0;

            // Non-centred: the bottom flange of the deeper left beam lies 2.99 in lower.
            zone.LeftBeamSection = w21;
            Assert.False(zone.IsBottomStiffenerFullDepth);

            // Centred beams of one section put their stiffeners at one level.
            zone.LeftBeamSection = w18;
            // Both beams are now W18 and centred, so their top flanges are level and the stiffener
            // can run full depth.
            zone.CenteredMembers = true;
            Assert.True(zone.IsTopStiffenerFullDepth);
        }

        [Fact]
        public void ABeamWiderThanTheColumnWebNeedsACopeToFrameIntoIt()
        {
            // The W18 flange (7.5 in) is wider than the W8 web's clear length T (5.75 in).
            var column = W("W8X31", 8.0, 0.285, 8.0, 0.435, 0.829, 5.75);
            var beam = W("W18X50", 18.0, 0.355, 7.5, 0.57, 0.972, 15.5);

            // False means the pair cannot frame together as given.
            Assert.False(WarningsChecks.BasicMembersCompatibility(column, beam, JointType.BeamToColumnWeb));
        }
    }
}
