/*
 * Builds the bill of connection elements (bolt groups, weld groups, angle sections and plates) for
 * the upper-left, lower-left and lower branches of a truss gusset joint. Every method appends to
 * the TConnectionElementList it is given and returns nothing, so the caller owns the list and the
 * order of the calls decides the order of the entries. Sizes come from joint properties and shared
 * helpers such as GetGussetBranchConnectorLength, GetBoltedLengthOverGusset and the
 * Get…AttachedConnectionLength/Width methods, so plates and the welds on them are sized from the
 * same values. The switch methods pick the plates or welds for each HollowSectionEndConnectionType
 * and throw on any value they do not handle. Upper-left elements pass location index 7, lower-left
 * elements 9 and lower-branch elements 8 to LocationDescriptors.Description.
 */
namespace ConnectionDesignFramework.Joint
{
	using ConnectionDesignFramework.Database;
	using SteelFrameConnectionElements;
	using SteelFrameConnectionElements.Elements;
	using SteelFrameConnectionElements.Plates;
	using System;
	using SteelFrameConnectionElements.LanguageStrings;

	public partial class TrussGussetBranchesJoint : SteelFrameJoint
    {
        //Add welds
        private void AddUpperLeftBranchHollowConnectorWelds(TConnectionElementList connectionElementList)
        {
            // Chooses the welds for the upper-left hollow branch's directly bolted end connector
            // from its end connection type; only welds are added here, and the matching plates are
            // built elsewhere.
            switch (UpperLeftBranchDirectlyBoltedEndConnectionType)
            {
                // All three tee variants get the same two weld groups, stem to cap and cap to
                // branch, so fork plates and cover plates add no welds in this switch.
                case HollowSectionEndConnectionType.Tee:
                case HollowSectionEndConnectionType.TeeWithForkPlates:
                case HollowSectionEndConnectionType.TeeWithCoverPlates:
                    AddUpperLeftBranchStemToCapWelds(connectionElementList);
                    AddUpperLeftBranchCapToBranchWelds(connectionElementList);
                    break;
                // All slotted variants get one fillet group four runs long: for example, a slotted
                // weld length of 150 gives a group length of 4 × 150 = 600.
                case HollowSectionEndConnectionType.Slotted:
                case HollowSectionEndConnectionType.SlottedWithForkPlates:
                case HollowSectionEndConnectionType.SlottedWithCoverPlates:
                    AddUpperLeftBranchSlottedWelds(
                        connectionElementList,
                        UpperLeftBranchDirectlyBoltedEndPlateSlottedWeldLength,
                        UpperLeftBranchDirectlyBoltedEndWeld.Fexx,
                        UpperLeftBranchDirectlyBoltedEndWeld.Name,
                        4);
                    break;
                // A flattened end has no separate connector, so no weld is added and no exception
                // is thrown.
                case HollowSectionEndConnectionType.Flattened:
                    break;
                // Any other enum value throws, so a new end connection type must get a case here
                // or element building will fail for it.
                default:
                    throw new ArgumentException("Invalid connector");
            }
        }

        private void AddUpperLeftBranchTieRodConnectorPlates(TConnectionElementList connectionElementList)
        {
            // A tie rod connector has only a single stem plate, with no cap or cover plates.
            AddUpperLeftBranchEndStemPlateTieRod(connectionElementList);
        }

        private void AddUpperLeftBranchTieRodConnectorWelds(TConnectionElementList connectionElementList)
        {
            // Tie rod welds use two fillet runs instead of four, with the tie rod weld's length,
            // strength and name: a 120 weld length gives a group length of 240.
            AddUpperLeftBranchSlottedWelds(
                connectionElementList,
                UpperLeftBranchDirectlyBoltedTieRodWeldLength,
                UpperLeftBranchDirectlyBoltedTieRodWeld.Fexx,
                UpperLeftBranchDirectlyBoltedTieRodWeld.Name,
                2);
        }

        private void AddUpperLeftBranchDirectlyWeldedWelds(TConnectionElementList connectionElementList)
        {
            // Directly welded branches get two fillet groups with the same name, strength, size
            // and location; they differ only in length, and this first group uses the heel length.
            connectionElementList.AddWeldGroup(
                WeldName: UpperLeftBranchDirectlyWeldedWeld.Name,
                WeldType: SteelConnectionElements.WeldType.Fillet,
                WeldFexx: UpperLeftBranchDirectlyWeldedWeld.Fexx,
                Length: UpperLeftBranchDirectlyWeldedHeelL,
                WeldSize: UpperLeftBranchDirectlyWeldedWeldSize,
                ConnectorLocation: LocationDescriptors.Description(7),
                ElementLocation: ElementLocations.BeamSide);
            // The second group uses the toe length, so heel and toe stay separate entries even
            // when the two lengths are equal.
            connectionElementList.AddWeldGroup(
                WeldName: UpperLeftBranchDirectlyWeldedWeld.Name,
                WeldType: SteelConnectionElements.WeldType.Fillet,
                WeldFexx: UpperLeftBranchDirectlyWeldedWeld.Fexx,
                Length: UpperLeftBranchDirectlyWeldedToeL,
                WeldSize: UpperLeftBranchDirectlyWeldedWeldSize,
                ConnectorLocation: LocationDescriptors.Description(7),
                ElementLocation: ElementLocations.BeamSide);
        }

        private void AddLowerLeftBranchDirectlyBoltedBolts(TConnectionElementList connectionElementList, Double boltLength, string individualElementLocation)
        {
            // Bolt length and element location come from the caller, so this one method can list
            // bolt groups that pass through different plies at different locations while rows,
            // columns, grade and diameter stay fixed.
            connectionElementList.AddBoltGroup(
                BoltName: LowerLeftBranchDirectlyBoltedBolt.Name,
                BoltGrade: LowerLeftBranchDirectlyBoltedBolt.Grade,
                RowCount: LowerLeftBranchDirectlyBoltedNrow,
                ColumnCount: LowerLeftBranchDirectlyBoltedNcol,
                Length: boltLength,
                Diameter: LowerLeftBranchDirectlyBoltedBolt.Diameter,
                ConnectorLocation: LocationDescriptors.Description(9),
                ElementLocation: individualElementLocation);
        }

        private void AddLowerLeftBranchClawAngleBolts(TConnectionElementList connectionElementList, Boolean topLocated)
        {
            // The first claw-angle group is a single column through the gusset and both angle
            // legs: a gusset of 10 and an angle thickness of 8 give a bolt length of 10 + 2 × 8 =
            // 26.
            connectionElementList.AddBoltGroup(
                BoltName: LowerLeftBranchClawAnglesBolt.Name,
                BoltGrade: LowerLeftBranchClawAnglesBolt.Grade,
                RowCount: LowerLeftBranchClawAnglesNrow,
                ColumnCount: 1,
                Length: LowerGussetThickness + 2 * LowerLeftBranchClawAnglesSection.T,
                Diameter: LowerLeftBranchClawAnglesBolt.Diameter,
                ConnectorLocation: LocationDescriptors.Description(9),
                ElementLocation: topLocated ? ElementLocations.SupportSideTop : ElementLocations.SupportSideBottom);
            // The second group has two columns through one angle leg and the branch flange: for
            // example 8 + 12 = 20. topLocated picks the Top or Bottom form of each location, so a
            // top angle and a bottom angle need one call each.
            connectionElementList.AddBoltGroup(
                BoltName: LowerLeftBranchClawAnglesBolt.Name,
                BoltGrade: LowerLeftBranchClawAnglesBolt.Grade,
                RowCount: LowerLeftBranchClawAnglesNrow,
                ColumnCount: 2,
                Length: LowerLeftBranchClawAnglesSection.T + LowerLeftBranchSection.tf,
                Diameter: LowerLeftBranchClawAnglesBolt.Diameter,
                ConnectorLocation: LocationDescriptors.Description(9),
                ElementLocation: topLocated ? ElementLocations.BeamSideTop : ElementLocations.BeamSideBottom);
        }

        private void AddLowerLeftBranchSplicePlateBolts(TConnectionElementList connectionElementList)
        {
            // Splice bolts grip the thicker of the gusset and the branch web, plus one or two
            // splice plates: a gusset of 12, a web of 9 and a 10 plate, doubled, give 12 + 2 × 10
            // = 32.
            connectionElementList.AddBoltGroup(
                BoltName: LowerLeftBranchSplicePlatesBolt.Name,
                BoltGrade: LowerLeftBranchSplicePlatesBolt.Grade,
                RowCount: LowerLeftBranchSplicePlatesNrow,
                ColumnCount: LowerLeftBranchSplicePlatesNcol,
                Length: Math.Max(LowerGussetThickness, LowerLeftBranchSection.tw) + LowerLeftBranchSplicePlatesT * (LowerLeftBranchSplicePlatesDouble ? 2 : 1),
                Diameter: LowerLeftBranchSplicePlatesBolt.Diameter,
                ConnectorLocation: LocationDescriptors.Description(9),
                ElementLocation: ElementLocations.SupportSide);
            // The same bolt group is listed again with the beam-side location, so each side of the
            // splice has its own entry with identical counts and length.
            connectionElementList.AddBoltGroup(
                BoltName: LowerLeftBranchSplicePlatesBolt.Name,
                BoltGrade: LowerLeftBranchSplicePlatesBolt.Grade,
                RowCount: LowerLeftBranchSplicePlatesNrow,
                ColumnCount: LowerLeftBranchSplicePlatesNcol,
                Length: Math.Max(LowerGussetThickness, LowerLeftBranchSection.tw) + LowerLeftBranchSplicePlatesT * (LowerLeftBranchSplicePlatesDouble ? 2 : 1),
                Diameter: LowerLeftBranchSplicePlatesBolt.Diameter,
                ConnectorLocation: LocationDescriptors.Description(9),
                ElementLocation: ElementLocations.BeamSide);
        }

        private void AddLowerLeftBranchClawAngle(TConnectionElementList connectionElementList, Boolean topLocated)
        {
            // The angle's length comes from the shared connector-length helper using the
            // claw-angle row count, horizontal spacing, horizontal edge distance and the branch
            // setback. topLocated only changes the location tag, not the size.
            connectionElementList.AddSection(
                SectionName: LowerLeftBranchClawAnglesSection.Name,
                MaterialName: LowerLeftBranchClawAnglesMaterial.Name,
                Length: GetGussetBranchConnectorLength(LowerLeftBranchClawAnglesNrow, LowerLeftBranchClawAnglesSpaH, LowerLeftBranchClawAnglesLeH, LowerLeftBranchSetBack),
                Shape: LowerLeftBranchClawAnglesSection.Shape,
                ConnectorLocation: LocationDescriptors.Description(9),
                ElementLocation: topLocated ? ElementLocations.BeamSideTop : ElementLocations.BeamSideBottom);
        }

        private void AddLowerLeftBranchSplicePlate(TConnectionElementList connectionElementList)
        {
            // Only one splice plate entry is added, with location BothMembers, even when
            // LowerLeftBranchSplicePlatesDouble is set; that flag only affects bolt length in this
            // file.
            var thickness = LowerLeftBranchSplicePlatesT;
            // Plate length runs along the branch, so it uses the column count with horizontal
            // spacing, horizontal edge distance and setback.
            var length = GetGussetBranchConnectorLength(LowerLeftBranchSplicePlatesNcol, LowerLeftBranchSplicePlatesSpaH, LowerLeftBranchSplicePlatesLeH, LowerLeftBranchSetBack);
            // Plate width uses the row count with vertical spacing and vertical edge distance.
            var width = GetGussetBranchConnectorWidth(LowerLeftBranchSplicePlatesNrow, LowerLeftBranchSplicePlatesSpaV, LowerLeftBranchSplicePlatesLeV);
            connectionElementList.AddPlate(
                MaterialName: LowerLeftBranchSplicePlatesMaterial.Name,
                Description: PlateTools.BuildPlateDescription(length, width, thickness),
                Length: length,
                Width: width,
                Thickness: thickness,
                ConnectorLocation: LocationDescriptors.Description(9),
                ElementLocation: ElementLocations.BothMembers);
        }

        private void AddLowerLeftBranchEndStemPlate(TConnectionElementList connectionElementList, double thickness, string plateMaterialName)
        {
            // Thickness and material are supplied by the caller, so tee and slotted connectors
            // share this method while the plate outline always comes from the hollow
            // attached-connection length and width.
            double length = GetLowerLeftBranchHollowAttachedConnectionLength();
            double width = GetLowerLeftBranchHollowAttachedConnectionWidth();
            connectionElementList.AddPlate(plateMaterialName,
                Description: PlateTools.BuildPlateDescription(length, width, thickness),
                Length: length,
                Width: width,
                Thickness: thickness,
                ConnectorLocation: LocationDescriptors.Description(9),
                ElementLocation: ElementLocations.BeamSide);
        }

        private void AddLowerLeftBranchEndStemPlateTieRod(TConnectionElementList connectionElementList)
        {
            // The tie rod stem plate takes its length from the hollow-connection helper but its
            // width from the tie-rod width helper, and uses the tie rod plate's own thickness and
            // material.
            var thickness = LowerLeftBranchDirectlyBoltedTieRodPlateThickness;
            var length = GetLowerLeftBranchHollowAttachedConnectionLength();
            var width = GetLowerLeftBranchTieRodAttachedConnectionWidth();
            connectionElementList.AddPlate(
                MaterialName: LowerLeftBranchDirectlyBoltedTieRodPlateMaterial.Name,
                Description: PlateTools.BuildPlateDescription(length, width, thickness),
                Length: length,
                Width: width,
                Thickness: thickness,
                ConnectorLocation: LocationDescriptors.Description(9),
                ElementLocation: ElementLocations.BeamSide);
        }

        private void AddLowerLeftBranchEndCapPlate(TConnectionElementList connectionElementList, string plateMaterialName)
        {
            // The cap must span the branch's out-of-plane width plus a fillet weld on each side
            // and a clearance: a width of 100, weld size 6 and clearance 5 give 100 + 2 × 6 + 5 =
            // 117. The width matches the stem plate so the two fit together.
            double length = LowerLeftBranchVerticalData().OutOfPlaneWidth + 2 * LowerLeftBranchDirectlyBoltedEndWeldSize + LowerLeftBranchDirectlyBoltedEndPlateBraceWeldClearance;
            double width = GetLowerLeftBranchHollowAttachedConnectionWidth();
            connectionElementList.AddPlate(plateMaterialName,
                 Description: PlateTools.BuildPlateDescription(length, width, LowerLeftBranchDirectlyBoltedEndTeeFlangePlateThickness),
                 Length: length,
                 Width: width,
                 Thickness: LowerLeftBranchDirectlyBoltedEndTeeFlangePlateThickness,
                 ConnectorLocation: LocationDescriptors.Description(9),
                 ElementLocation: ElementLocations.BeamSide);
        }

        private void AddLowerLeftBranchEndConnectorCoverPlate(TConnectionElementList connectionElementList)
        {
            // The cover plate spans the bolted length over the gusset twice plus the splice gap: a
            // bolted length of 150 and a gap of 10 give 2 × 150 + 10 = 310. Its width matches the
            // stem plate.
            double length = 2 * GetBoltedLengthOverGusset(LowerLeftBranchDirectlyBoltedNcol, LowerLeftBranchDirectlyBoltedSpaH, LowerLeftBranchDirectlyBoltedLeH) + LowerLeftBranchDirectlyBoltedCoverPlatesSpliceGap;
            double width = GetLowerLeftBranchHollowAttachedConnectionWidth();
            connectionElementList.AddPlate(LowerLeftBranchDirectlyBoltedCoverPlatesMaterial.Name,
                Description: PlateTools.BuildPlateDescription(length, width, LowerLeftBranchDirectlyBoltedCoverPlatesThickness),
                Length: length,
                Width: width,
                Thickness: LowerLeftBranchDirectlyBoltedCoverPlatesThickness,
                ConnectorLocation: LocationDescriptors.Description(9),
                ElementLocation: ElementLocations.BeamSide);
        }

        //Add plates
        private void AddLowerLeftBranchHollowConnectorPlates(TConnectionElementList connectionElementList)
        {
            // Picks the plates for the lower-left hollow branch's directly bolted end from its end
            // connection type. Tee variants use tee plate thickness and tee connector material,
            // and slotted variants use end plate thickness and material.
            switch (LowerLeftBranchDirectlyBoltedEndConnectionType)
            {
                case HollowSectionEndConnectionType.Tee:
                    // A plain tee is one stem plate and one cap plate.
                    AddLowerLeftBranchEndStemPlate(connectionElementList, LowerLeftBranchDirectlyBoltedEndTeePlateThickness, LowerLeftBranchDirectlyBoltedEndTeeConnectorMaterial.Name);
                    AddLowerLeftBranchEndCapPlate(connectionElementList, LowerLeftBranchDirectlyBoltedEndTeeConnectorMaterial.Name);
                    break;
                case HollowSectionEndConnectionType.TeeWithForkPlates:
                    // Fork plates are listed as a second stem plate with the same size, thickness
                    // and material, so this case adds three plates.
                    AddLowerLeftBranchEndStemPlate(connectionElementList, LowerLeftBranchDirectlyBoltedEndTeePlateThickness, LowerLeftBranchDirectlyBoltedEndTeeConnectorMaterial.Name);
                    AddLowerLeftBranchEndStemPlate(connectionElementList, LowerLeftBranchDirectlyBoltedEndTeePlateThickness, LowerLeftBranchDirectlyBoltedEndTeeConnectorMaterial.Name);
                    AddLowerLeftBranchEndCapPlate(connectionElementList, LowerLeftBranchDirectlyBoltedEndTeeConnectorMaterial.Name);
                    break;
                case HollowSectionEndConnectionType.TeeWithCoverPlates:
                    // Cover plates come in a pair, so the cover plate method is called twice,
                    // giving four plates for this case.
                    AddLowerLeftBranchEndStemPlate(connectionElementList, LowerLeftBranchDirectlyBoltedEndTeePlateThickness, LowerLeftBranchDirectlyBoltedEndTeeConnectorMaterial.Name);
                    AddLowerLeftBranchEndCapPlate(connectionElementList, LowerLeftBranchDirectlyBoltedEndTeeConnectorMaterial.Name);
                    AddLowerLeftBranchEndConnectorCoverPlate(connectionElementList);
                    AddLowerLeftBranchEndConnectorCoverPlate(connectionElementList);
                    break;
                case HollowSectionEndConnectionType.Slotted:
                    // A slotted end has only the stem plate with no cap, since the branch is
                    // slotted over the plate.
                    AddLowerLeftBranchEndStemPlate(connectionElementList, LowerLeftBranchDirectlyBoltedEndPlateThickness, LowerLeftBranchDirectlyBoltedEndPlateMaterial.Name);
                    break;
                case HollowSectionEndConnectionType.SlottedWithForkPlates:
                    // With fork plates the slotted stem plate is listed twice.
                    AddLowerLeftBranchEndStemPlate(connectionElementList, LowerLeftBranchDirectlyBoltedEndPlateThickness, LowerLeftBranchDirectlyBoltedEndPlateMaterial.Name);
                    AddLowerLeftBranchEndStemPlate(connectionElementList, LowerLeftBranchDirectlyBoltedEndPlateThickness, LowerLeftBranchDirectlyBoltedEndPlateMaterial.Name);
                    break;
                case HollowSectionEndConnectionType.SlottedWithCoverPlates:
                    // The slotted stem plate plus two identical cover plates.
                    AddLowerLeftBranchEndStemPlate(connectionElementList, LowerLeftBranchDirectlyBoltedEndPlateThickness, LowerLeftBranchDirectlyBoltedEndPlateMaterial.Name);
                    AddLowerLeftBranchEndConnectorCoverPlate(connectionElementList);
                    AddLowerLeftBranchEndConnectorCoverPlate(connectionElementList);
                    break;
                // A flattened end adds no plates.
                case HollowSectionEndConnectionType.Flattened:
                    break;
                // Any other enum value throws, in step with the matching weld switch below.
                default:
                    throw new ArgumentException("Invalid connector");
            }
        }


        //Add welds
        private void AddLowerLeftBranchStemToCapWelds(TConnectionElementList connectionElementList)
        {
            // The weld type comes from the drawing weld type setting instead of being fixed as
            // fillet. The length is twice the attached-connection width, so a width of 200 gives
            // 400, and the group is placed at BeamSideTop.
            connectionElementList.AddWeldGroup(
                WeldName: LowerLeftBranchDirectlyBoltedEndWeld.Name,
                WeldType: GetWeldTypeFromWeldTypeDraw(LowerLeftBranchDirectlyBoltedTeeStemFlangeWeldType),
                WeldFexx: LowerLeftBranchDirectlyBoltedEndWeld.Fexx,
                Length: 2 * GetLowerLeftBranchHollowAttachedConnectionWidth(),
                WeldSize: LowerLeftBranchDirectlyBoltedTeeStemFlangeWeldSize,
                ConnectorLocation: LocationDescriptors.Description(9),
                ElementLocation: ElementLocations.BeamSideTop);
        }
        private void AddLowerLeftBranchCapToBranchWelds(TConnectionElementList connectionElementList)
        {
            // This fillet runs around the full branch section, so its length is the perimeter
            // worked out from the section's shape, depth and width.
            connectionElementList.AddWeldGroup(
                WeldName: LowerLeftBranchDirectlyBoltedEndWeld.Name,
                WeldType: SteelConnectionElements.WeldType.Fillet,
                WeldFexx: LowerLeftBranchDirectlyBoltedEndWeld.Fexx,
                Length: GetBranchSectionPerimeter(LowerLeftBranchSection.Shape, LowerLeftBranchSection.Depth, LowerLeftBranchSection.Width),
                WeldSize: LowerLeftBranchDirectlyBoltedEndWeldSize,
                ConnectorLocation: LocationDescriptors.Description(9),
                ElementLocation: ElementLocations.BeamSideTop);
        }
        private void AddLowerLeftBranchSlottedWelds(TConnectionElementList connectionElementList, double weldLength, double weldFexx, string weldName, double numberOfFillets)
        {
            // Total length is numberOfFillets × weldLength: for example 2 × 120 = 240. The size
            // always comes from LowerLeftBranchDirectlyBoltedEndWeldSize, including when the tie
            // rod method calls this.
            connectionElementList.AddWeldGroup(
                WeldName: weldName,
                WeldType: SteelConnectionElements.WeldType.Fillet,
                WeldFexx: weldFexx,
                Length: numberOfFillets * weldLength,
                WeldSize: LowerLeftBranchDirectlyBoltedEndWeldSize,
                ConnectorLocation: LocationDescriptors.Description(9),
                ElementLocation: ElementLocations.BeamSide);
        }

        private void AddLowerLeftBranchHollowConnectorWelds(TConnectionElementList connectionElementList)
        {
            // Mirrors the plate switch for the same connection type: tee variants get the
            // stem-to-cap and cap-to-branch welds, and slotted variants get four fillet runs.
            switch (LowerLeftBranchDirectlyBoltedEndConnectionType)
            {
                case HollowSectionEndConnectionType.Tee:
                case HollowSectionEndConnectionType.TeeWithForkPlates:
                case HollowSectionEndConnectionType.TeeWithCoverPlates:
                    AddLowerLeftBranchStemToCapWelds(connectionElementList);
                    AddLowerLeftBranchCapToBranchWelds(connectionElementList);
                    break;
                case HollowSectionEndConnectionType.Slotted:
                case HollowSectionEndConnectionType.SlottedWithForkPlates:
                case HollowSectionEndConnectionType.SlottedWithCoverPlates:
                    // The four slotted fillets use the end plate slotted weld length with the end
                    // weld's strength and name.
                    AddLowerLeftBranchSlottedWelds(connectionElementList,
                        LowerLeftBranchDirectlyBoltedEndPlateSlottedWeldLength,
                        weldFexx: LowerLeftBranchDirectlyBoltedEndWeld.Fexx,
                        weldName: LowerLeftBranchDirectlyBoltedEndWeld.Name,
                        numberOfFillets: 4);
                    break;
                // A flattened end adds no welds, matching the plate switch.
                case HollowSectionEndConnectionType.Flattened:
                    break;
                default:
                    throw new ArgumentException("Invalid connector");
            }
        }

        private void AddLowerLeftBranchTieRodConnectorPlates(TConnectionElementList connectionElementList)
        {
            // As on the upper-left branch, the tie rod connector is just the tie rod stem plate.
            AddLowerLeftBranchEndStemPlateTieRod(connectionElementList);
        }

        private void AddLowerLeftBranchTieRodConnectorWelds(TConnectionElementList connectionElementList)
        {
            // Two fillet runs of the tie rod weld length, sized by the end weld size through the
            // shared slotted weld method.
            AddLowerLeftBranchSlottedWelds(connectionElementList,
                LowerLeftBranchDirectlyBoltedTieRodWeldLength,
                weldFexx: LowerLeftBranchDirectlyBoltedTieRodWeld.Fexx,
                weldName: LowerLeftBranchDirectlyBoltedTieRodWeld.Name,
                numberOfFillets: 2);
        }

        private void AddLowerLeftBranchDirectlyWeldedWelds(TConnectionElementList connectionElementList)
        {
            // The heel fillet group for the directly welded lower-left branch. Name, strength and
            // size are shared with the toe group that follows.
            connectionElementList.AddWeldGroup(
                WeldName: LowerLeftBranchDirectlyWeldedWeld.Name,
                WeldType: SteelConnectionElements.WeldType.Fillet,
                WeldFexx: LowerLeftBranchDirectlyWeldedWeld.Fexx,
                Length: LowerLeftBranchDirectlyWeldedHeelL,
                WeldSize: LowerLeftBranchDirectlyWeldedWeldSize,
                ConnectorLocation: LocationDescriptors.Description(9),
                ElementLocation: ElementLocations.BeamSide);
            // The toe fillet group, kept as its own entry with the toe length.
            connectionElementList.AddWeldGroup(
                WeldName: LowerLeftBranchDirectlyWeldedWeld.Name,
                WeldType: SteelConnectionElements.WeldType.Fillet,
                WeldFexx: LowerLeftBranchDirectlyWeldedWeld.Fexx,
                Length: LowerLeftBranchDirectlyWeldedToeL,
                WeldSize: LowerLeftBranchDirectlyWeldedWeldSize,
                ConnectorLocation: LocationDescriptors.Description(9),
                ElementLocation: ElementLocations.BeamSide);
        }


        //Add bolts
        private void AddLowerBranchDirectlyBoltedBolts(TConnectionElementList connectionElementList, Double boltLength, string individualElementLocation)
        {
            // The lower-branch counterpart of the lower-left directly bolted bolts: the caller
            // supplies bolt length and element location, and the entry uses location index 8.
            connectionElementList.AddBoltGroup(
                BoltName: LowerBranchDirectlyBoltedBolt.Name,
                BoltGrade: LowerBranchDirectlyBoltedBolt.Grade,
                RowCount: LowerBranchDirectlyBoltedNrow,
                ColumnCount: LowerBranchDirectlyBoltedNcol,
                Length: boltLength,
                Diameter: LowerBranchDirectlyBoltedBolt.Diameter,
                ConnectorLocation: LocationDescriptors.Description(8),
                ElementLocation: individualElementLocation);
        }

        private void AddLowerBranchClawAngleBolts(TConnectionElementList connectionElementList, Boolean topLocated)
        {
            // Single-column claw-angle bolts through the gusset and two angle thicknesses, the
            // same formula as on the lower-left branch but with the lower-branch angle section.
            connectionElementList.AddBoltGroup(
                BoltName: LowerBranchClawAnglesBolt.Name,
                BoltGrade: LowerBranchClawAnglesBolt.Grade,
                RowCount: LowerBranchClawAnglesNrow,
                ColumnCount: 1,
                Length: LowerGussetThickness + 2 * LowerBranchClawAnglesSection.T,
                Diameter: LowerBranchClawAnglesBolt.Diameter,
                ConnectorLocation: LocationDescriptors.Description(8),
                ElementLocation: topLocated ? ElementLocations.SupportSideTop : ElementLocations.SupportSideBottom);
            // Two-column bolts through one angle leg and the lower branch flange; topLocated picks
            // the top or bottom beam-side location.
            connectionElementList.AddBoltGroup(
                BoltName: LowerBranchClawAnglesBolt.Name,
                BoltGrade: LowerBranchClawAnglesBolt.Grade,
                RowCount: LowerBranchClawAnglesNrow,
                ColumnCount: 2,
                Length: LowerBranchClawAnglesSection.T + LowerBranchSection.tf,
                Diameter: LowerBranchClawAnglesBolt.Diameter,
                ConnectorLocation: LocationDescriptors.Description(8),
                ElementLocation: topLocated ? ElementLocations.BeamSideTop : ElementLocations.BeamSideBottom);
        }

        private void AddLowerBranchSplicePlateBolts(TConnectionElementList connectionElementList)
        {
            // The thicker of the gusset and the lower branch web, plus one or two splice plate
            // thicknesses, as on the lower-left branch.
            connectionElementList.AddBoltGroup(
                BoltName: LowerBranchSplicePlatesBolt.Name,
                BoltGrade: LowerBranchSplicePlatesBolt.Grade,
                RowCount: LowerBranchSplicePlatesNrow,
                ColumnCount: LowerBranchSplicePlatesNcol,
                Length: Math.Max(LowerGussetThickness, LowerBranchSection.tw) + LowerBranchSplicePlatesT * (LowerBranchSplicePlatesDouble ? 2 : 1),
                Diameter: LowerBranchSplicePlatesBolt.Diameter,
                ConnectorLocation: LocationDescriptors.Description(8),
                ElementLocation: ElementLocations.SupportSide);
            // The same group is listed again for the beam side.
            connectionElementList.AddBoltGroup(
                BoltName: LowerBranchSplicePlatesBolt.Name,
                BoltGrade: LowerBranchSplicePlatesBolt.Grade,
                RowCount: LowerBranchSplicePlatesNrow,
                ColumnCount: LowerBranchSplicePlatesNcol,
                Length: Math.Max(LowerGussetThickness, LowerBranchSection.tw) + LowerBranchSplicePlatesT * (LowerBranchSplicePlatesDouble ? 2 : 1),
                Diameter: LowerBranchSplicePlatesBolt.Diameter,
                ConnectorLocation: LocationDescriptors.Description(8),
                ElementLocation: ElementLocations.BeamSide);
        }


        //Add sections
        private void AddLowerBranchClawAngle(TConnectionElementList connectionElementList, Boolean topLocated)
        {
            // Angle length comes from the claw-angle row count, horizontal spacing, horizontal
            // edge distance and the lower branch setback.
            connectionElementList.AddSection(
                SectionName: LowerBranchClawAnglesSection.Name,
                MaterialName: LowerBranchClawAnglesMaterial.Name,
                Length: GetGussetBranchConnectorLength(LowerBranchClawAnglesNrow, LowerBranchClawAnglesSpaH, LowerBranchClawAnglesLeH, LowerBranchSetBack),
                Shape: LowerBranchClawAnglesSection.Shape,
                ConnectorLocation: LocationDescriptors.Description(8),
                ElementLocation: topLocated ? ElementLocations.BeamSideTop : ElementLocations.BeamSideBottom);
        }

        //Add plates
        private void AddLowerBranchSplicePlate(TConnectionElementList connectionElementList)
        {
            // Length from the column count, horizontal spacing, horizontal edge distance and
            // setback; width on the next line from the row count, vertical spacing and vertical
            // edge distance.
            var length = GetGussetBranchConnectorLength(LowerBranchSplicePlatesNcol, LowerBranchSplicePlatesSpaH, LowerBranchSplicePlatesLeH, LowerBranchSetBack);
            var width = GetGussetBranchConnectorWidth(LowerBranchSplicePlatesNrow, LowerBranchSplicePlatesSpaV, LowerBranchSplicePlatesLeV);
            // As on the lower-left branch, only one plate entry is added with location
            // BothMembers, whatever the splice plate double setting.
            connectionElementList.AddPlate(
                MaterialName: LowerBranchSplicePlatesMaterial.Name,
                Description: PlateTools.BuildPlateDescription(length, width, LowerBranchSplicePlatesT),
                Length: length,
                Width: width,
                Thickness: LowerBranchSplicePlatesT,
                ConnectorLocation: LocationDescriptors.Description(8),
                ElementLocation: ElementLocations.BothMembers);
        }

        private void AddLowerBranchEndStemPlate(TConnectionElementList connectionElementList, double thickness, string plateMaterialName)
        {
            // The outline comes from the lower-branch hollow attached-connection helpers, while
            // the caller chooses thickness and material.
            double length = GetLowerBranchHollowAttachedConnectionLength();
            double width = GetLowerBranchHollowAttachedConnectionWidth();
            connectionElementList.AddPlate(plateMaterialName,
                Description: PlateTools.BuildPlateDescription(length, width, thickness),
                Length: length,
                Width: width,
                Thickness: thickness,
                ConnectorLocation: LocationDescriptors.Description(8),
                ElementLocation: ElementLocations.BeamSide);
        }

        private void AddLowerBranchEndStemPlateTieRod(TConnectionElementList connectionElementList)
        {
            // Tie rod stem plate: length from the hollow-connection helper, width from the tie-rod
            // width helper, and thickness and material from the tie rod plate settings.
            var thickness = LowerBranchDirectlyBoltedTieRodPlateThickness;
            var length = GetLowerBranchHollowAttachedConnectionLength();
            var width = GetLowerBranchTieRodAttachedConnectionWidth();
            connectionElementList.AddPlate(
                MaterialName: LowerBranchDirectlyBoltedTieRodPlateMaterial.Name,
                Description: PlateTools.BuildPlateDescription(length, width, thickness),
                Length: length,
                Width: width,
                Thickness: thickness,
                ConnectorLocation: LocationDescriptors.Description(8),
                ElementLocation: ElementLocations.BeamSide);
        }

        private void AddLowerBranchEndCapPlate(TConnectionElementList connectionElementList, string plateMaterialName)
        {
            // Cap length is the out-of-plane width plus two end weld sizes plus the brace weld
            // clearance, the same rule as the lower-left cap, using tee flange plate thickness.
            double length = LowerBranchVerticalData().OutOfPlaneWidth + 2 * LowerBranchDirectlyBoltedEndWeldSize + LowerBranchDirectlyBoltedEndPlateBraceWeldClearance;
            double width = GetLowerBranchHollowAttachedConnectionWidth();
            connectionElementList.AddPlate(plateMaterialName,
                 Description: PlateTools.BuildPlateDescription(length, width, LowerBranchDirectlyBoltedEndTeeFlangePlateThickness),
                 Length: length,
                 Width: width,
                 Thickness: LowerBranchDirectlyBoltedEndTeeFlangePlateThickness,
                 ConnectorLocation: LocationDescriptors.Description(8),
                 ElementLocation: ElementLocations.BeamSide);
        }

        private void AddLowerBranchEndConnectorCoverPlate(TConnectionElementList connectionElementList)
        {
            // Cover plate length is twice the bolted length over the gusset plus the splice gap,
            // and its width matches the stem plate it covers.
            var length = 2 * GetBoltedLengthOverGusset(LowerBranchDirectlyBoltedNcol, LowerBranchDirectlyBoltedSpaH, LowerBranchDirectlyBoltedLeH) + LowerBranchDirectlyBoltedCoverPlatesSpliceGap;
            var width = GetLowerBranchHollowAttachedConnectionWidth();
            connectionElementList.AddPlate(
                MaterialName: LowerBranchDirectlyBoltedCoverPlatesMaterial.Name,
                Description: PlateTools.BuildPlateDescription(length, width, LowerBranchDirectlyBoltedCoverPlatesThickness),
                Length: length,
                Width: width,
                Thickness: LowerBranchDirectlyBoltedCoverPlatesThickness,
                ConnectorLocation: LocationDescriptors.Description(8),
                ElementLocation: ElementLocations.BeamSide);
        }
    }
}
