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
            // Picks the welds for the upper-left hollow-section end connector from its end
            // connection type. The three Tee variants share the same welds, and the three Slotted
            // variants share the same welds. Fork and cover plates add plates but no welds here.
            switch (UpperLeftBranchDirectlyBoltedEndConnectionType)
            {
                // Every Tee variant gets a stem-to-cap weld and a cap-to-branch weld, whichever
                // extra plates it carries.
                case HollowSectionEndConnectionType.Tee:
                case HollowSectionEndConnectionType.TeeWithForkPlates:
                case HollowSectionEndConnectionType.TeeWithCoverPlates:
                    AddUpperLeftBranchStemToCapWelds(connectionElementList);
                    AddUpperLeftBranchCapToBranchWelds(connectionElementList);
                    break;
                // Every Slotted variant gets the same four slotted fillets, whether or not it has
                // fork or cover plates.
                case HollowSectionEndConnectionType.Slotted:
                case HollowSectionEndConnectionType.SlottedWithForkPlates:
                case HollowSectionEndConnectionType.SlottedWithCoverPlates:
                    // The 4 is the number of fillet runs. With a slotted weld length of 150, the
                    // weld group is entered as 600 of weld.
                    AddUpperLeftBranchSlottedWelds(
                        connectionElementList,
                        UpperLeftBranchDirectlyBoltedEndPlateSlottedWeldLength,
                        UpperLeftBranchDirectlyBoltedEndWeld.Fexx,
                        UpperLeftBranchDirectlyBoltedEndWeld.Name,
                        4);
                    break;
                // A flattened end has no connector welds, so it adds nothing and is not treated as
                // an error.
                case HollowSectionEndConnectionType.Flattened:
                    break;
                // Any type not listed here throws, so a new end connection type fails loudly
                // instead of leaving its welds out of the parts list.
                default:
                    throw new ArgumentException("Invalid connector");
            }
        }

        /// <summary>
        /// A tie-rod end has one stem plate and no cap plate.
        /// </summary>
        private void AddUpperLeftBranchTieRodConnectorPlates(TConnectionElementList connectionElementList)
        {
            AddUpperLeftBranchEndStemPlateTieRod(connectionElementList);
        }

        /// <summary>
        /// A tie-rod end uses the slotted weld routine with two fillet runs instead of four. With a
        /// tie-rod weld length of 100, the group is entered as 200.
        /// </summary>
        private void AddUpperLeftBranchTieRodConnectorWelds(TConnectionElementList connectionElementList)
        {
            AddUpperLeftBranchSlottedWelds(
                connectionElementList,
                UpperLeftBranchDirectlyBoltedTieRodWeldLength,
                UpperLeftBranchDirectlyBoltedTieRodWeld.Fexx,
                UpperLeftBranchDirectlyBoltedTieRodWeld.Name,
                2);
        }

        /// <summary>
        /// A directly welded branch gets two fillet groups, one for the heel length and one for the
        /// toe length. Both use the same weld and leg size.
        /// </summary>
        private void AddUpperLeftBranchDirectlyWeldedWelds(TConnectionElementList connectionElementList)
        {
            connectionElementList.AddWeldGroup(
                weldName: UpperLeftBranchDirectlyWeldedWeld.Name,
                weldType: ConnectionGraphics.ConnectionElements.SteelConnectionElements.WeldType.Fillet,
                fexx: UpperLeftBranchDirectlyWeldedWeld.Fexx,
                size: UpperLeftBranchDirectlyWeldedHeelL,
                weldSize: UpperLeftBranchDirectlyWeldedWeldSize,
                description: LocationDescriptors.Description(7),
                individualElementLocation: ElementLocations.BeamSide);
            connectionElementList.AddWeldGroup(
                weldName: UpperLeftBranchDirectlyWeldedWeld.Name,
                weldType: ConnectionGraphics.ConnectionElements.SteelConnectionElements.WeldType.Fillet,
                fexx: UpperLeftBranchDirectlyWeldedWeld.Fexx,
                size: UpperLeftBranchDirectlyWeldedToeL,
                weldSize: UpperLeftBranchDirectlyWeldedWeldSize,
                description: LocationDescriptors.Description(7),
                individualElementLocation: ElementLocations.BeamSide);
        }

        /// <summary>
        /// The caller supplies the bolt length and location because the grip depends on the plies
        /// of the particular end connection.
        /// </summary>
        private void AddLowerLeftBranchDirectlyBoltedBolts(TConnectionElementList connectionElementList, Double boltLength, string individualElementLocation)
        {
            connectionElementList.AddBoltGroup(
                boltName: LowerLeftBranchDirectlyBoltedBolt.Name,
                boltGrade: LowerLeftBranchDirectlyBoltedBolt.Grade,
                rows: LowerLeftBranchDirectlyBoltedNrow,
                columns: LowerLeftBranchDirectlyBoltedNcol,
                length: boltLength,
                diameter: LowerLeftBranchDirectlyBoltedBolt.Diameter,
                description: LocationDescriptors.Description(9),
                individualElementLocation: individualElementLocation);
        }

        /// <summary>
        /// Claw-angle bolts come in two groups for each angle position. The support-side group has
        /// one column through the gusset and both angle legs. The beam-side group has two columns
        /// through one angle leg and the branch flange.
        /// </summary>
        private void AddLowerLeftBranchClawAngleBolts(TConnectionElementList connectionElementList, Boolean topLocated)
        {
            // The grip is the gusset plus two angle thicknesses. For example, a 12 gusset with 10
            // angles gives a bolt length of 32.
            connectionElementList.AddBoltGroup(
                boltName: LowerLeftBranchClawAnglesBolt.Name,
                boltGrade: LowerLeftBranchClawAnglesBolt.Grade,
                rows: LowerLeftBranchClawAnglesNrow,
                columns: 1,
                length: LowerGussetThickness + 2 * LowerLeftBranchClawAnglesSection.T,
                diameter: LowerLeftBranchClawAnglesBolt.Diameter,
                description: LocationDescriptors.Description(9),
                individualElementLocation: topLocated ? ElementLocations.SupportSideTop : ElementLocations.SupportSideBottom);
            // The grip is one angle thickness plus the branch flange. For example, 10 + 15 gives
            // 25.
            connectionElementList.AddBoltGroup(
                boltName: LowerLeftBranchClawAnglesBolt.Name,
                boltGrade: LowerLeftBranchClawAnglesBolt.Grade,
                rows: LowerLeftBranchClawAnglesNrow,
                columns: 2,
                length: LowerLeftBranchClawAnglesSection.T + LowerLeftBranchSection.tf,
                diameter: LowerLeftBranchClawAnglesBolt.Diameter,
                description: LocationDescriptors.Description(9),
                individualElementLocation: topLocated ? ElementLocations.BeamSideTop : ElementLocations.BeamSideBottom);
        }

        /// <summary>
        /// Splice-plate bolts are entered once on the support side and once on the beam side, with
        /// the same rows, columns and length.
        /// </summary>
        private void AddLowerLeftBranchSplicePlateBolts(TConnectionElementList connectionElementList)
        {
            // The grip uses the thicker of the gusset and the branch web, plus one or two splice
            // plates. For example, with a gusset of 12, a web of 10 and double 8 plates, the
            // length is 12 + 16 = 28.
            connectionElementList.AddBoltGroup(
                boltName: LowerLeftBranchSplicePlatesBolt.Name,
                boltGrade: LowerLeftBranchSplicePlatesBolt.Grade,
                rows: LowerLeftBranchSplicePlatesNrow,
                columns: LowerLeftBranchSplicePlatesNcol,
                length: Math.Max(LowerGussetThickness, LowerLeftBranchSection.tw) + LowerLeftBranchSplicePlatesT * (LowerLeftBranchSplicePlatesDouble ? 2 : 1),
                diameter: LowerLeftBranchSplicePlatesBolt.Diameter,
                description: LocationDescriptors.Description(9),
                individualElementLocation: ElementLocations.SupportSide);
            connectionElementList.AddBoltGroup(
                boltName: LowerLeftBranchSplicePlatesBolt.Name,
                boltGrade: LowerLeftBranchSplicePlatesBolt.Grade,
                rows: LowerLeftBranchSplicePlatesNrow,
                columns: LowerLeftBranchSplicePlatesNcol,
                length: Math.Max(LowerGussetThickness, LowerLeftBranchSection.tw) + LowerLeftBranchSplicePlatesT * (LowerLeftBranchSplicePlatesDouble ? 2 : 1),
                diameter: LowerLeftBranchSplicePlatesBolt.Diameter,
                description: LocationDescriptors.Description(9),
                individualElementLocation: ElementLocations.BeamSide);
        }

        /// <summary>
        /// The claw angle length comes from the number of bolt rows, the horizontal spacing and
        /// edge distance, and the set-back. The topLocated flag only chooses between the top and
        /// bottom location.
        /// </summary>
        private void AddLowerLeftBranchClawAngle(TConnectionElementList connectionElementList, Boolean topLocated)
        {
            connectionElementList.AddSection(
                sectionName: LowerLeftBranchClawAnglesSection.Name,
                materialName: LowerLeftBranchClawAnglesMaterial.Name,
                length: GetGussetBranchConnectorLength(LowerLeftBranchClawAnglesNrow, LowerLeftBranchClawAnglesSpaH, LowerLeftBranchClawAnglesLeH, LowerLeftBranchSetBack),
                shape: LowerLeftBranchClawAnglesSection.Shape,
                description: LocationDescriptors.Description(9),
                individualElementLocation: topLocated ? ElementLocations.BeamSideTop : ElementLocations.BeamSideBottom);
        }

        /// <summary>
        /// One splice plate is listed against both members. Its length follows the bolt columns and
        /// its width follows the bolt rows.
        /// </summary>
        private void AddLowerLeftBranchSplicePlate(TConnectionElementList connectionElementList)
        {
            var thickness = LowerLeftBranchSplicePlatesT;
            var length = GetGussetBranchConnectorLength(LowerLeftBranchSplicePlatesNcol, LowerLeftBranchSplicePlatesSpaH, LowerLeftBranchSplicePlatesLeH, LowerLeftBranchSetBack);
            var width = GetGussetBranchConnectorWidth(LowerLeftBranchSplicePlatesNrow, LowerLeftBranchSplicePlatesSpaV, LowerLeftBranchSplicePlatesLeV);
            connectionElementList.AddPlate(
                materialName: LowerLeftBranchSplicePlatesMaterial.Name,
                description: PlateTools.BuildPlateDescription(length, width, thickness),
                length: length,
                width: width,
                thickness: thickness,
                localDescription: LocationDescriptors.Description(9),
                individualElementLocation: ElementLocations.BothMembers);
        }

        /// <summary>
        /// Thickness and material are passed in, so Tee and Slotted ends can share this routine
        /// with their own plate data.
        /// </summary>
        private void AddLowerLeftBranchEndStemPlate(TConnectionElementList connectionElementList, double thickness, string plateMaterialName)
        {
            double length = GetLowerLeftBranchHollowAttachedConnectionLength();
            double width = GetLowerLeftBranchHollowAttachedConnectionWidth();
            connectionElementList.AddPlate(plateMaterialName,
                description: PlateTools.BuildPlateDescription(length, width, thickness),
                length: length,
                width: width,
                thickness: thickness,
                localDescription: LocationDescriptors.Description(9),
                individualElementLocation: ElementLocations.BeamSide);
        }

        /// <summary>
        /// The tie-rod stem plate takes its length from the hollow-section routine but its width
        /// from the tie-rod routine.
        /// </summary>
        private void AddLowerLeftBranchEndStemPlateTieRod(TConnectionElementList connectionElementList)
        {
            var thickness = LowerLeftBranchDirectlyBoltedTieRodPlateThickness;
            var length = GetLowerLeftBranchHollowAttachedConnectionLength();
            var width = GetLowerLeftBranchTieRodAttachedConnectionWidth();
            connectionElementList.AddPlate(
                materialName: LowerLeftBranchDirectlyBoltedTieRodPlateMaterial.Name,
                description: PlateTools.BuildPlateDescription(length, width, thickness),
                length: length,
                width: width,
                thickness: thickness,
                localDescription: LocationDescriptors.Description(9),
                individualElementLocation: ElementLocations.BeamSide);
        }

        /// <summary>
        /// The cap plate spans the branch's out-of-plane width, plus a weld leg on each side, plus
        /// the brace weld clearance. For example, 100 + 2·6 + 4 gives 116.
        /// </summary>
        private void AddLowerLeftBranchEndCapPlate(TConnectionElementList connectionElementList, string plateMaterialName)
        {
            double length = LowerLeftBranchVerticalData().OutOfPlaneWidth + 2 * LowerLeftBranchDirectlyBoltedEndWeldSize + LowerLeftBranchDirectlyBoltedEndPlateBraceWeldClearance;
            double width = GetLowerLeftBranchHollowAttachedConnectionWidth();
            connectionElementList.AddPlate(plateMaterialName,
                 description: PlateTools.BuildPlateDescription(length, width, LowerLeftBranchDirectlyBoltedEndTeeFlangePlateThickness),
                 length: length,
                 width: width,
                 thickness: LowerLeftBranchDirectlyBoltedEndTeeFlangePlateThickness,
                 localDescription: LocationDescriptors.Description(9),
                 individualElementLocation: ElementLocations.BeamSide);
        }

        /// <summary>
        /// The cover plate covers the bolted length over the gusset on both sides of the splice,
        /// plus the splice gap. For example, a bolted length of 90 on each side with a gap of 10
        /// gives 190.
        /// </summary>
        private void AddLowerLeftBranchEndConnectorCoverPlate(TConnectionElementList connectionElementList)
        {
            double length = 2 * GetBoltedLengthOverGusset(LowerLeftBranchDirectlyBoltedNcol, LowerLeftBranchDirectlyBoltedSpaH, LowerLeftBranchDirectlyBoltedLeH) + LowerLeftBranchDirectlyBoltedCoverPlatesSpliceGap;
            double width = GetLowerLeftBranchHollowAttachedConnectionWidth();
            connectionElementList.AddPlate(LowerLeftBranchDirectlyBoltedCoverPlatesMaterial.Name,
                description: PlateTools.BuildPlateDescription(length, width, LowerLeftBranchDirectlyBoltedCoverPlatesThickness),
                length: length,
                width: width,
                thickness: LowerLeftBranchDirectlyBoltedCoverPlatesThickness,
                localDescription: LocationDescriptors.Description(9),
                individualElementLocation: ElementLocations.BeamSide);
        }

        //Add plates
        private void AddLowerLeftBranchHollowConnectorPlates(TConnectionElementList connectionElementList)
        {
            // The plate count per type sets the quantities in the parts list. Fork variants add a
            // second stem plate, and cover-plate variants add two cover plates. The calls repeat
            // because each call adds one plate.
            switch (LowerLeftBranchDirectlyBoltedEndConnectionType)
            {
                case HollowSectionEndConnectionType.Tee:
                    AddLowerLeftBranchEndStemPlate(connectionElementList, LowerLeftBranchDirectlyBoltedEndTeePlateThickness, LowerLeftBranchDirectlyBoltedEndTeeConnectorMaterial.Name);
                    AddLowerLeftBranchEndCapPlate(connectionElementList, LowerLeftBranchDirectlyBoltedEndTeeConnectorMaterial.Name);
                    break;
                case HollowSectionEndConnectionType.TeeWithForkPlates:
                    // Two identical stem plates are added for the fork.
                    AddLowerLeftBranchEndStemPlate(connectionElementList, LowerLeftBranchDirectlyBoltedEndTeePlateThickness, LowerLeftBranchDirectlyBoltedEndTeeConnectorMaterial.Name);
                    AddLowerLeftBranchEndStemPlate(connectionElementList, LowerLeftBranchDirectlyBoltedEndTeePlateThickness, LowerLeftBranchDirectlyBoltedEndTeeConnectorMaterial.Name);
                    AddLowerLeftBranchEndCapPlate(connectionElementList, LowerLeftBranchDirectlyBoltedEndTeeConnectorMaterial.Name);
                    break;
                case HollowSectionEndConnectionType.TeeWithCoverPlates:
                    AddLowerLeftBranchEndStemPlate(connectionElementList, LowerLeftBranchDirectlyBoltedEndTeePlateThickness, LowerLeftBranchDirectlyBoltedEndTeeConnectorMaterial.Name);
                    AddLowerLeftBranchEndCapPlate(connectionElementList, LowerLeftBranchDirectlyBoltedEndTeeConnectorMaterial.Name);
                    // The cover plates are added one call per plate, so two calls give two plates.
                    AddLowerLeftBranchEndConnectorCoverPlate(connectionElementList);
                    AddLowerLeftBranchEndConnectorCoverPlate(connectionElementList);
                    break;
                case HollowSectionEndConnectionType.Slotted:
                    AddLowerLeftBranchEndStemPlate(connectionElementList, LowerLeftBranchDirectlyBoltedEndPlateThickness, LowerLeftBranchDirectlyBoltedEndPlateMaterial.Name);
                    break;
                case HollowSectionEndConnectionType.SlottedWithForkPlates:
                    AddLowerLeftBranchEndStemPlate(connectionElementList, LowerLeftBranchDirectlyBoltedEndPlateThickness, LowerLeftBranchDirectlyBoltedEndPlateMaterial.Name);
                    AddLowerLeftBranchEndStemPlate(connectionElementList, LowerLeftBranchDirectlyBoltedEndPlateThickness, LowerLeftBranchDirectlyBoltedEndPlateMaterial.Name);
                    break;
                case HollowSectionEndConnectionType.SlottedWithCoverPlates:
                    AddLowerLeftBranchEndStemPlate(connectionElementList, LowerLeftBranchDirectlyBoltedEndPlateThickness, LowerLeftBranchDirectlyBoltedEndPlateMaterial.Name);
                    AddLowerLeftBranchEndConnectorCoverPlate(connectionElementList);
                    AddLowerLeftBranchEndConnectorCoverPlate(connectionElementList);
                    break;
                // A flattened end has no plates.
                case HollowSectionEndConnectionType.Flattened:
                    break;
                // Any type not listed here throws, matching the weld switch.
                default:
                    throw new ArgumentException("Invalid connector");
            }
        }


        //Add welds
        private void AddLowerLeftBranchStemToCapWelds(TConnectionElementList connectionElementList)
        {
            connectionElementList.AddWeldGroup(
                weldName: LowerLeftBranchDirectlyBoltedEndWeld.Name,
                weldType: GetWeldTypeFromWeldTypeDraw(LowerLeftBranchDirectlyBoltedTeeStemFlangeWeldType),
                fexx: LowerLeftBranchDirectlyBoltedEndWeld.Fexx,
                size: 2 * GetLowerLeftBranchHollowAttachedConnectionWidth(),
                weldSize: LowerLeftBranchDirectlyBoltedTeeStemFlangeWeldSize,
                description: LocationDescriptors.Description(9),
                individualElementLocation: ElementLocations.BeamSideTop);
        }
        /// <summary>
        /// The cap-to-branch fillet runs around the whole branch section perimeter, which is
        /// computed from its shape, depth and width.
        /// </summary>
        private void AddLowerLeftBranchCapToBranchWelds(TConnectionElementList connectionElementList)
        {
            connectionElementList.AddWeldGroup(
                weldName: LowerLeftBranchDirectlyBoltedEndWeld.Name,
                weldType: ConnectionGraphics.ConnectionElements.SteelConnectionElements.WeldType.Fillet,
                fexx: LowerLeftBranchDirectlyBoltedEndWeld.Fexx,
                size: GetBranchSectionPerimeter(LowerLeftBranchSection.Shape, LowerLeftBranchSection.Depth, LowerLeftBranchSection.Width),
                weldSize: LowerLeftBranchDirectlyBoltedEndWeldSize,
                description: LocationDescriptors.Description(9),
                individualElementLocation: ElementLocations.BeamSideTop);
        }
        /// <summary>
        /// The total weld size is the number of fillets times the weld length. The leg size always
        /// comes from the end weld size, even when the tie-rod routine calls this.
        /// </summary>
        private void AddLowerLeftBranchSlottedWelds(TConnectionElementList connectionElementList, double weldLength, double weldFexx, string weldName, double numberOfFillets)
        {
            connectionElementList.AddWeldGroup(
                weldName: weldName,
                weldType: ConnectionGraphics.ConnectionElements.SteelConnectionElements.WeldType.Fillet,
                fexx: weldFexx,
                size: numberOfFillets * weldLength,
                weldSize: LowerLeftBranchDirectlyBoltedEndWeldSize,
                description: LocationDescriptors.Description(9),
                individualElementLocation: ElementLocations.BeamSide);
        }

        private void AddLowerLeftBranchHollowConnectorWelds(TConnectionElementList connectionElementList)
        {
            // This is the same grouping as the upper-left weld switch: Tee variants, Slotted
            // variants, and Flattened with no welds.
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
                    AddLowerLeftBranchSlottedWelds(connectionElementList,
                        LowerLeftBranchDirectlyBoltedEndPlateSlottedWeldLength,
                        weldFexx: LowerLeftBranchDirectlyBoltedEndWeld.Fexx,
                        weldName: LowerLeftBranchDirectlyBoltedEndWeld.Name,
                        numberOfFillets: 4);
                    break;
                case HollowSectionEndConnectionType.Flattened:
                    break;
                // Any type not listed here throws.
                default:
                    throw new ArgumentException("Invalid connector");
            }
        }

        private void AddLowerLeftBranchTieRodConnectorPlates(TConnectionElementList connectionElementList)
        {
            AddLowerLeftBranchEndStemPlateTieRod(connectionElementList);
        }

        /// <summary>
        /// The tie-rod end uses two fillet runs.
        /// </summary>
        private void AddLowerLeftBranchTieRodConnectorWelds(TConnectionElementList connectionElementList)
        {
            AddLowerLeftBranchSlottedWelds(connectionElementList,
                LowerLeftBranchDirectlyBoltedTieRodWeldLength,
                weldFexx: LowerLeftBranchDirectlyBoltedTieRodWeld.Fexx,
                weldName: LowerLeftBranchDirectlyBoltedTieRodWeld.Name,
                numberOfFillets: 2);
        }

        /// <summary>
        /// The directly welded branch gets a heel group and a toe group, both of the same leg size.
        /// </summary>
        private void AddLowerLeftBranchDirectlyWeldedWelds(TConnectionElementList connectionElementList)
        {
            connectionElementList.AddWeldGroup(
                weldName: LowerLeftBranchDirectlyWeldedWeld.Name,
                weldType: ConnectionGraphics.ConnectionElements.SteelConnectionElements.WeldType.Fillet,
                fexx: LowerLeftBranchDirectlyWeldedWeld.Fexx,
                size: LowerLeftBranchDirectlyWeldedHeelL,
                weldSize: LowerLeftBranchDirectlyWeldedWeldSize,
                description: LocationDescriptors.Description(9),
                individualElementLocation: ElementLocations.BeamSide);
            connectionElementList.AddWeldGroup(
                weldName: LowerLeftBranchDirectlyWeldedWeld.Name,
                weldType: ConnectionGraphics.ConnectionElements.SteelConnectionElements.WeldType.Fillet,
                fexx: LowerLeftBranchDirectlyWeldedWeld.Fexx,
                size: LowerLeftBranchDirectlyWeldedToeL,
                weldSize: LowerLeftBranchDirectlyWeldedWeldSize,
                description: LocationDescriptors.Description(9),
                individualElementLocation: ElementLocations.BeamSide);
        }


        //Add bolts
        private void AddLowerBranchDirectlyBoltedBolts(TConnectionElementList connectionElementList, Double boltLength, string individualElementLocation)
        {
            connectionElementList.AddBoltGroup(
                boltName: LowerBranchDirectlyBoltedBolt.Name,
                boltGrade: LowerBranchDirectlyBoltedBolt.Grade,
                rows: LowerBranchDirectlyBoltedNrow,
                columns: LowerBranchDirectlyBoltedNcol,
                length: boltLength,
                diameter: LowerBranchDirectlyBoltedBolt.Diameter,
                description: LocationDescriptors.Description(8),
                individualElementLocation: individualElementLocation);
        }

        /// <summary>
        /// This has the same plies as the lower-left claw angles. The single column goes through
        /// the gusset and both angles, and the two columns go through an angle and the branch
        /// flange.
        /// </summary>
        private void AddLowerBranchClawAngleBolts(TConnectionElementList connectionElementList, Boolean topLocated)
        {
            connectionElementList.AddBoltGroup(
                boltName: LowerBranchClawAnglesBolt.Name,
                boltGrade: LowerBranchClawAnglesBolt.Grade,
                rows: LowerBranchClawAnglesNrow,
                columns: 1,
                length: LowerGussetThickness + 2 * LowerBranchClawAnglesSection.T,
                diameter: LowerBranchClawAnglesBolt.Diameter,
                description: LocationDescriptors.Description(8),
                individualElementLocation: topLocated ? ElementLocations.SupportSideTop : ElementLocations.SupportSideBottom);
            connectionElementList.AddBoltGroup(
                boltName: LowerBranchClawAnglesBolt.Name,
                boltGrade: LowerBranchClawAnglesBolt.Grade,
                rows: LowerBranchClawAnglesNrow,
                columns: 2,
                length: LowerBranchClawAnglesSection.T + LowerBranchSection.tf,
                diameter: LowerBranchClawAnglesBolt.Diameter,
                description: LocationDescriptors.Description(8),
                individualElementLocation: topLocated ? ElementLocations.BeamSideTop : ElementLocations.BeamSideBottom);
        }

        /// <summary>
        /// The grip is the thicker of the gusset and the web, plus one or two splice plates. The
        /// same group is entered on the support side and on the beam side.
        /// </summary>
        private void AddLowerBranchSplicePlateBolts(TConnectionElementList connectionElementList)
        {
            connectionElementList.AddBoltGroup(
                boltName: LowerBranchSplicePlatesBolt.Name,
                boltGrade: LowerBranchSplicePlatesBolt.Grade,
                rows: LowerBranchSplicePlatesNrow,
                columns: LowerBranchSplicePlatesNcol,
                length: Math.Max(LowerGussetThickness, LowerBranchSection.tw) + LowerBranchSplicePlatesT * (LowerBranchSplicePlatesDouble ? 2 : 1),
                diameter: LowerBranchSplicePlatesBolt.Diameter,
                description: LocationDescriptors.Description(8),
                individualElementLocation: ElementLocations.SupportSide);
            connectionElementList.AddBoltGroup(
                boltName: LowerBranchSplicePlatesBolt.Name,
                boltGrade: LowerBranchSplicePlatesBolt.Grade,
                rows: LowerBranchSplicePlatesNrow,
                columns: LowerBranchSplicePlatesNcol,
                length: Math.Max(LowerGussetThickness, LowerBranchSection.tw) + LowerBranchSplicePlatesT * (LowerBranchSplicePlatesDouble ? 2 : 1),
                diameter: LowerBranchSplicePlatesBolt.Diameter,
                description: LocationDescriptors.Description(8),
                individualElementLocation: ElementLocations.BeamSide);
        }


        //Add sections
        private void AddLowerBranchClawAngle(TConnectionElementList connectionElementList, Boolean topLocated)
        {
            connectionElementList.AddSection(
                sectionName: LowerBranchClawAnglesSection.Name,
                materialName: LowerBranchClawAnglesMaterial.Name,
                length: GetGussetBranchConnectorLength(LowerBranchClawAnglesNrow, LowerBranchClawAnglesSpaH, LowerBranchClawAnglesLeH, LowerBranchSetBack),
                shape: LowerBranchClawAnglesSection.Shape,
                description: LocationDescriptors.Description(8),
                individualElementLocation: topLocated ? ElementLocations.BeamSideTop : ElementLocations.BeamSideBottom);
        }

        //Add plates
        private void AddLowerBranchSplicePlate(TConnectionElementList connectionElementList)
        {
            var length = GetGussetBranchConnectorLength(LowerBranchSplicePlatesNcol, LowerBranchSplicePlatesSpaH, LowerBranchSplicePlatesLeH, LowerBranchSetBack);
            var width = GetGussetBranchConnectorWidth(LowerBranchSplicePlatesNrow, LowerBranchSplicePlatesSpaV, LowerBranchSplicePlatesLeV);
            connectionElementList.AddPlate(
                materialName: LowerBranchSplicePlatesMaterial.Name,
                description: PlateTools.BuildPlateDescription(length, width, LowerBranchSplicePlatesT),
                length: length,
                width: width,
                thickness: LowerBranchSplicePlatesT,
                localDescription: LocationDescriptors.Description(8),
                individualElementLocation: ElementLocations.BothMembers);
        }

        private void AddLowerBranchEndStemPlate(TConnectionElementList connectionElementList, double thickness, string plateMaterialName)
        {
            double length = GetLowerBranchHollowAttachedConnectionLength();
            double width = GetLowerBranchHollowAttachedConnectionWidth();
            connectionElementList.AddPlate(plateMaterialName,
                description: PlateTools.BuildPlateDescription(length, width, thickness),
                length: length,
                width: width,
                thickness: thickness,
                localDescription: LocationDescriptors.Description(8),
                individualElementLocation: ElementLocations.BeamSide);
        }

        private void AddLowerBranchEndStemPlateTieRod(TConnectionElementList connectionElementList)
        {
            var thickness = LowerBranchDirectlyBoltedTieRodPlateThickness;
            var length = GetLowerBranchHollowAttachedConnectionLength();
            var width = GetLowerBranchTieRodAttachedConnectionWidth();
            connectionElementList.AddPlate(
                materialName: LowerBranchDirectlyBoltedTieRodPlateMaterial.Name,
                description: PlateTools.BuildPlateDescription(length, width, thickness),
                length: length,
                width: width,
                thickness: thickness,
                localDescription: LocationDescriptors.Description(8),
                individualElementLocation: ElementLocations.BeamSide);
        }

        /// <summary>
        /// The cap length is the out-of-plane width, plus two weld legs, plus the clearance.
        /// </summary>
        private void AddLowerBranchEndCapPlate(TConnectionElementList connectionElementList, string plateMaterialName)
        {
            double length = LowerBranchVerticalData().OutOfPlaneWidth + 2 * LowerBranchDirectlyBoltedEndWeldSize + LowerBranchDirectlyBoltedEndPlateBraceWeldClearance;
            double width = GetLowerBranchHollowAttachedConnectionWidth();
            connectionElementList.AddPlate(plateMaterialName,
                 description: PlateTools.BuildPlateDescription(length, width, LowerBranchDirectlyBoltedEndTeeFlangePlateThickness),
                 length: length,
                 width: width,
                 thickness: LowerBranchDirectlyBoltedEndTeeFlangePlateThickness,
                 localDescription: LocationDescriptors.Description(8),
                 individualElementLocation: ElementLocations.BeamSide);
        }

        /// <summary>
        /// The length is twice the bolted length over the gusset, plus the splice gap.
        /// </summary>
        private void AddLowerBranchEndConnectorCoverPlate(TConnectionElementList connectionElementList)
        {
            var length = 2 * GetBoltedLengthOverGusset(LowerBranchDirectlyBoltedNcol, LowerBranchDirectlyBoltedSpaH, LowerBranchDirectlyBoltedLeH) + LowerBranchDirectlyBoltedCoverPlatesSpliceGap;
            var width = GetLowerBranchHollowAttachedConnectionWidth();
            connectionElementList.AddPlate(
                materialName: LowerBranchDirectlyBoltedCoverPlatesMaterial.Name,
                description: PlateTools.BuildPlateDescription(length, width, LowerBranchDirectlyBoltedCoverPlatesThickness),
                length: length,
                width: width,
                thickness: LowerBranchDirectlyBoltedCoverPlatesThickness,
                localDescription: LocationDescriptors.Description(8),
                individualElementLocation: ElementLocations.BeamSide);
        }
    }
}
