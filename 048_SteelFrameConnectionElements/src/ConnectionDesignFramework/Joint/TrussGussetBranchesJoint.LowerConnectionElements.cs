/*
 * Builds the connection element list entries (plates, bolt groups and weld groups) for the two
 * lower branches of a truss gusset joint, and the weld groups that join the upper and lower
 * gussets to their beams. Each method reads the joint's properties, works out lengths, grips or
 * plate sizes, and appends entries to the TConnectionElementList passed in, without keeping any
 * state of its own. The hollow connector methods switch on the branch's end connection type to
 * choose which plates and welds are added. The "LowerBranch" methods and the "LowerRightBranch"
 * methods follow the same pattern, each on its own set of properties, and they pass location
 * descriptor 8 and 10 respectively.
 */
using SteelConnectionElements;
using SteelFrameConnectionElements;
using SteelFrameConnectionElements.Elements;
using SteelFrameConnectionElements.LanguageStrings;
using SteelFrameConnectionElements.Plates;
using System;

namespace ConnectionDesignFramework.Joint
{
    public partial class TrussGussetBranchesJoint : SteelFrameJoint
    {
        /// <summary>
        /// Adds the connector plates for the lower branch's directly bolted hollow section end. Tee
        /// types use the tee plate thickness and tee connector material, slotted types use the end
        /// plate thickness and end plate material. A fork variant adds the stem plate twice and a
        /// cover plate variant adds two cover plates. Flattened ends add no plate.
        /// </summary>
        private void AddLowerBranchHollowConnectorPlates(TConnectionElementList connectionElementList)
        {
            switch (LowerBranchDirectlyBoltedEndConnectionType)
            {
                case HollowSectionEndConnectionType.Tee:
                    AddLowerBranchEndStemPlate(connectionElementList, LowerBranchDirectlyBoltedEndTeePlateThickness, LowerBranchDirectlyBoltedEndTeeConnectorMaterial.Name);
                    AddLowerBranchEndCapPlate(connectionElementList, LowerBranchDirectlyBoltedEndTeeConnectorMaterial.Name);
                    break;
                case HollowSectionEndConnectionType.TeeWithForkPlates:
                    AddLowerBranchEndStemPlate(connectionElementList, LowerBranchDirectlyBoltedEndTeePlateThickness, LowerBranchDirectlyBoltedEndTeeConnectorMaterial.Name);
                    AddLowerBranchEndStemPlate(connectionElementList, LowerBranchDirectlyBoltedEndTeePlateThickness, LowerBranchDirectlyBoltedEndTeeConnectorMaterial.Name);
                    AddLowerBranchEndCapPlate(connectionElementList, LowerBranchDirectlyBoltedEndTeeConnectorMaterial.Name);
                    break;
                case HollowSectionEndConnectionType.TeeWithCoverPlates:
                    AddLowerBranchEndStemPlate(connectionElementList, LowerBranchDirectlyBoltedEndTeePlateThickness, LowerBranchDirectlyBoltedEndTeeConnectorMaterial.Name);
                    AddLowerBranchEndCapPlate(connectionElementList, LowerBranchDirectlyBoltedEndTeeConnectorMaterial.Name);
                    AddLowerBranchEndConnectorCoverPlate(connectionElementList);
                    AddLowerBranchEndConnectorCoverPlate(connectionElementList);
                    break;
                case HollowSectionEndConnectionType.Slotted:
                    AddLowerBranchEndStemPlate(connectionElementList, LowerBranchDirectlyBoltedEndPlateThickness, LowerBranchDirectlyBoltedEndPlateMaterial.Name);
                    break;
                case HollowSectionEndConnectionType.SlottedWithForkPlates:
                    AddLowerBranchEndStemPlate(connectionElementList, LowerBranchDirectlyBoltedEndPlateThickness, LowerBranchDirectlyBoltedEndPlateMaterial.Name);
                    AddLowerBranchEndStemPlate(connectionElementList, LowerBranchDirectlyBoltedEndPlateThickness, LowerBranchDirectlyBoltedEndPlateMaterial.Name);
                    break;
                case HollowSectionEndConnectionType.SlottedWithCoverPlates:
                    AddLowerBranchEndStemPlate(connectionElementList, LowerBranchDirectlyBoltedEndPlateThickness, LowerBranchDirectlyBoltedEndPlateMaterial.Name);
                    AddLowerBranchEndConnectorCoverPlate(connectionElementList);
                    AddLowerBranchEndConnectorCoverPlate(connectionElementList);
                    break;
                case HollowSectionEndConnectionType.Flattened:
                    break;
                default:
                    // Any end type not listed above, including a new enum member, fails here
                    // instead of silently adding nothing, so a new type needs a case in this
                    // switch and in the matching weld switch.
                    throw new ArgumentException("Invalid connector");
            }
        }

        /// <summary>
        /// Adds the weld between the tee stem and the cap plate as one group. The weld type comes
        /// from the drawing weld type setting rather than being fixed as fillet.
        /// </summary>
        private void AddLowerBranchStemToCapWelds(TConnectionElementList connectionElementList)
        {
            // The group length is twice the attached connection width, one line on each face of
            // the stem. For example, a width of 150 gives a group length of 300.
            connectionElementList.AddWeldGroup(
                LowerBranchDirectlyBoltedEndWeld.Name,
                GetWeldTypeFromWeldTypeDraw(LowerBranchDirectlyBoltedTeeStemFlangeWeldType),
                LowerBranchDirectlyBoltedEndWeld.Fexx,
                2 * GetLowerBranchHollowAttachedConnectionWidth(),
                LowerBranchDirectlyBoltedTeeStemFlangeWeldSize,
                LocationDescriptors.Description(8),
                ElementLocations.BeamSideTop);
        }

        /// <summary>
        /// Adds the fillet weld all around the branch section onto the cap plate. Its length is the
        /// section perimeter, which is worked out from the lower branch's shape, depth and width.
        /// </summary>
        private void AddLowerBranchCapToBranchWelds(TConnectionElementList connectionElementList)
        {
            connectionElementList.AddWeldGroup(
                LowerBranchDirectlyBoltedEndWeld.Name,
                WeldType.Fillet,
                LowerBranchDirectlyBoltedEndWeld.Fexx,
                GetBranchSectionPerimeter(LowerBranchSection.Shape, LowerBranchSection.Depth, LowerBranchSection.Width),
                LowerBranchDirectlyBoltedEndWeldSize,
                LocationDescriptors.Description(8),
                ElementLocations.BeamSideTop);
        }

        /// <summary>
        /// Adds the fillet welds of a slotted plate, or of a tie rod plate, as a single group whose
        /// total length is the count of fillet lines times the length of one line. For example, 4
        /// fillets of 100 give 400. The weld size is always the lower branch's end weld size,
        /// whatever weld name and Fexx the caller passes in.
        /// </summary>
        private void AddLowerBranchSlottedWelds(TConnectionElementList connectionElementList, double weldLength, double weldFexx, string weldName, double numberOfFillets)
        {
            connectionElementList.AddWeldGroup(
                weldName,
                WeldType.Fillet,
                weldFexx,
                numberOfFillets * weldLength,
                LowerBranchDirectlyBoltedEndWeldSize,
                LocationDescriptors.Description(8),
                ElementLocations.BeamSide);
        }

        /// <summary>
        /// Adds the welds that match the plates chosen for the same end type. All three tee
        /// variants share the same stem-to-cap and cap-to-branch welds, so fork and cover plates
        /// add no welds of their own.
        /// </summary>
        private void AddLowerBranchHollowConnectorWelds(TConnectionElementList connectionElementList)
        {
            switch (LowerBranchDirectlyBoltedEndConnectionType)
            {
                case HollowSectionEndConnectionType.Tee:
                case HollowSectionEndConnectionType.TeeWithForkPlates:
                case HollowSectionEndConnectionType.TeeWithCoverPlates:
                    AddLowerBranchStemToCapWelds(connectionElementList);
                    AddLowerBranchCapToBranchWelds(connectionElementList);
                    break;
                case HollowSectionEndConnectionType.Slotted:
                case HollowSectionEndConnectionType.SlottedWithForkPlates:
                case HollowSectionEndConnectionType.SlottedWithCoverPlates:
                    // A slotted plate is welded with four fillet lines, each as long as the
                    // slotted weld length.
                    AddLowerBranchSlottedWelds(connectionElementList, LowerBranchDirectlyBoltedEndPlateSlottedWeldLength, LowerBranchDirectlyBoltedEndWeld.Fexx, LowerBranchDirectlyBoltedEndWeld.Name, 4);
                    break;
                // A flattened end gets no connector welds from this switch.
                case HollowSectionEndConnectionType.Flattened:
                    break;
                default:
                    throw new ArgumentException("Invalid connector");
            }
        }

        /// <summary>
        /// A tie rod end uses a single stem plate and no cap or cover plates.
        /// </summary>
        private void AddLowerBranchTieRodConnectorPlates(TConnectionElementList connectionElementList)
        {
            AddLowerBranchEndStemPlateTieRod(connectionElementList);
        }

        private void AddLowerBranchTieRodConnectorWelds(TConnectionElementList connectionElementList)
        {
            // Tie rod plates count two fillet lines, against four for a slotted hollow end, and
            // they use the tie rod weld's own name, Fexx and length.
            AddLowerBranchSlottedWelds(connectionElementList, LowerBranchDirectlyBoltedTieRodWeldLength, LowerBranchDirectlyBoltedTieRodWeld.Fexx, LowerBranchDirectlyBoltedTieRodWeld.Name, 2);
        }

        /// <summary>
        /// Adds the welds of a lower branch that is welded straight to the gusset as two separate
        /// fillet groups, one along the heel and one along the toe. Both groups share the same weld
        /// name, Fexx and size, and only their lengths differ.
        /// </summary>
        private void AddLowerBranchDirectlyWeldedWelds(TConnectionElementList connectionElementList)
        {
            connectionElementList.AddWeldGroup(
                LowerBranchDirectlyWeldedWeld.Name,
                WeldType.Fillet,
                LowerBranchDirectlyWeldedWeld.Fexx,
                LowerBranchDirectlyWeldedHeelL,
                LowerBranchDirectlyWeldedWeldSize,
                LocationDescriptors.Description(8),
                ElementLocations.BeamSide);

            connectionElementList.AddWeldGroup(
                LowerBranchDirectlyWeldedWeld.Name,
                WeldType.Fillet,
                LowerBranchDirectlyWeldedWeld.Fexx,
                LowerBranchDirectlyWeldedToeL,
                LowerBranchDirectlyWeldedWeldSize,
                LocationDescriptors.Description(8),
                ElementLocations.BeamSide);
        }

        /// <summary>
        /// Adds the bolt group of the lower right branch's directly bolted end. The rows, columns
        /// and bolt data come from the properties, while the caller supplies the bolt length and
        /// the location string, so one method serves any position.
        /// </summary>
        private void AddLowerRightBranchDirectlyBoltedBolts(TConnectionElementList connectionElementList, double boltLength, string individualElementLocation)
        {
            connectionElementList.AddBoltGroup(
                    LowerRightBranchDirectlyBoltedBolt.Name,
                    LowerRightBranchDirectlyBoltedBolt.Grade,
                    LowerRightBranchDirectlyBoltedNrow,
                    LowerRightBranchDirectlyBoltedNcol,
                    boltLength,
                    LowerRightBranchDirectlyBoltedBolt.Diameter,
                    LocationDescriptors.Description(10),
                    individualElementLocation
                );
        }

        /// <summary>
        /// Adds the two bolt groups of one claw angle: one through the gusset and one through the
        /// branch flange. The topLocated flag picks the top or bottom locations for both groups.
        /// </summary>
        private void AddLowerRightBranchClawAngleBolts(TConnectionElementList connectionElementList, bool topLocated)
        {
            // The gusset-side group has one column, and its length spans the gusset plus one angle
            // leg on each side. For example, a gusset of 12 and angles of 10 give 12 + 2 × 10 =
            // 32.
            connectionElementList.AddBoltGroup(
                    LowerRightBranchClawAnglesBolt.Name,
                    LowerRightBranchClawAnglesBolt.Grade,
                    LowerRightBranchClawAnglesNrow,
                    1,
                    LowerGussetThickness + 2 * LowerRightBranchClawAnglesSection.T,
                    LowerRightBranchClawAnglesBolt.Diameter,
                    LocationDescriptors.Description(10),
                    topLocated ? ElementLocations.SupportSideTop : ElementLocations.SupportSideBottom
                );

            // The branch-side group has two columns and grips one angle leg plus the branch
            // flange. For example, an angle of 10 and a flange tf of 15 give 25.
            connectionElementList.AddBoltGroup(
                    LowerRightBranchClawAnglesBolt.Name,
                    LowerRightBranchClawAnglesBolt.Grade,
                    LowerRightBranchClawAnglesNrow,
                    2,
                    LowerRightBranchClawAnglesSection.T + LowerRightBranchSection.tf,
                    LowerRightBranchClawAnglesBolt.Diameter,
                    LocationDescriptors.Description(10),
                    topLocated ? ElementLocations.BeamSideTop : ElementLocations.BeamSideBottom
                );
        }

        /// <summary>
        /// Adds one splice plate bolt group on the support side and one on the beam side, with the
        /// same rows, columns and length. The grip uses the thicker of the gusset and the branch
        /// web, plus one or two splice plate thicknesses depending on the double plate flag. For
        /// example, a gusset of 16, a web of 10, plates of 10 and double plates give 16 + 2 × 10 =
        /// 36.
        /// </summary>
        private void AddLowerRightBranchSplicePlateBolts(TConnectionElementList connectionElementList)
        {
            connectionElementList.AddBoltGroup(
                    LowerRightBranchSplicePlatesBolt.Name,
                    LowerRightBranchSplicePlatesBolt.Grade,
                    LowerRightBranchSplicePlatesNrow,
                    LowerRightBranchSplicePlatesNcol,
                    Math.Max(LowerGussetThickness, LowerRightBranchSection.tw) + LowerRightBranchSplicePlatesT * (LowerRightBranchSplicePlatesDouble ? 2 : 1),
                    LowerRightBranchSplicePlatesBolt.Diameter,
                    LocationDescriptors.Description(10),
                    ElementLocations.SupportSide
                );

            connectionElementList.AddBoltGroup(
                    LowerRightBranchSplicePlatesBolt.Name,
                    LowerRightBranchSplicePlatesBolt.Grade,
                    LowerRightBranchSplicePlatesNrow,
                    LowerRightBranchSplicePlatesNcol,
                    Math.Max(LowerGussetThickness, LowerRightBranchSection.tw) + LowerRightBranchSplicePlatesT * (LowerRightBranchSplicePlatesDouble ? 2 : 1),
                    LowerRightBranchSplicePlatesBolt.Diameter,
                    LocationDescriptors.Description(10),
                    ElementLocations.BeamSide
                );
        }

        /// <summary>
        /// Adds one claw angle section. Its length comes from the connector length helper, fed with
        /// the claw angle rows, horizontal spacing, horizontal edge distance and the branch
        /// setback. topLocated picks the top or bottom beam-side location, as it does for the claw
        /// angle bolts.
        /// </summary>
        private void AddLowerRightBranchClawAngle(TConnectionElementList connectionElementList, bool topLocated)
        {
            connectionElementList.AddSection(
                    LowerRightBranchClawAnglesSection.Name,
                    LowerRightBranchClawAnglesMaterial.Name,
                    GetGussetBranchConnectorLength(LowerRightBranchClawAnglesNrow, LowerRightBranchClawAnglesSpaH, LowerRightBranchClawAnglesLeH, LowerRightBranchSetBack),
                    LowerRightBranchClawAnglesSection.Shape,
                    LocationDescriptors.Description(10),
                    topLocated ? ElementLocations.BeamSideTop : ElementLocations.BeamSideBottom
                    );
        }

        /// <summary>
        /// Adds one splice plate. The length comes from the columns, horizontal spacing, edge
        /// distance and setback, and the width comes from the rows, vertical spacing and vertical
        /// edge distance. The plate is placed on both members because it laps over the gusset and
        /// the branch.
        /// </summary>
        private void AddLowerRightBranchSplicePlate(TConnectionElementList connectionElementList)
        {
            double L = GetGussetBranchConnectorLength(LowerRightBranchSplicePlatesNcol, LowerRightBranchSplicePlatesSpaH, LowerRightBranchSplicePlatesLeH, LowerRightBranchSetBack);
            double H = GetGussetBranchConnectorWidth(LowerRightBranchSplicePlatesNrow, LowerRightBranchSplicePlatesSpaV, LowerRightBranchSplicePlatesLeV);

            connectionElementList.AddPlate(
                    LowerRightBranchSplicePlatesMaterial.Name,
                    PlateTools.BuildPlateDescription(L, H, LowerRightBranchSplicePlatesT),
                    L,
                    H,
                    LowerRightBranchSplicePlatesT,
                    LocationDescriptors.Description(10),
                    SteelFrameConnectionElements.LanguageStrings.ElementLocations.BothMembers);
        }

        /// <summary>
        /// Adds one stem plate for the lower right branch's hollow end, sized by the attached
        /// connection length and width. The caller picks the thickness and material, which differ
        /// between the tee and slotted types.
        /// </summary>
        private void AddLowerRightBranchEndStemPlate(TConnectionElementList connectionElementList, double thickness, string plateMaterialName)
        {
            double L = GetLowerRightBranchHollowAttachedConnectionLength();
            double H = GetLowerRightBranchHollowAttachedConnectionWidth();

            connectionElementList.AddPlate(
                    plateMaterialName,
                    PlateTools.BuildPlateDescription(L, H, thickness),
                    L,
                    H,
                    thickness,
                    LocationDescriptors.Description(10),
                    ElementLocations.BeamSide);
        }

        /// <summary>
        /// Adds the tie rod stem plate. Its length comes from the same helper as the hollow stem
        /// plate, but its width comes from the tie rod width helper, and its thickness and material
        /// come from the tie rod plate properties.
        /// </summary>
        private void AddLowerRightBranchEndStemPlateTieRod(TConnectionElementList connectionElementList)
        {
            double L = GetLowerRightBranchHollowAttachedConnectionLength();
            double H = GetLowerRightBranchTieRodAttachedConnectionWidth();
            double thickness = LowerRightBranchDirectlyBoltedTieRodPlateThickness;

            connectionElementList.AddPlate(
                    LowerRightBranchDirectlyBoltedTieRodPlateMaterial.Name,
                    PlateTools.BuildPlateDescription(L, H, thickness),
                    L,
                    H,
                    thickness,
                    LocationDescriptors.Description(10),
                    ElementLocations.BeamSide);
        }

        private void AddLowerRightBranchEndCapPlate(TConnectionElementList connectionElementList, string plateMaterialName)
        {
            // The cap plate reaches across the branch's out-of-plane width, plus one weld size on
            // each side, plus the brace weld clearance. For example, 200 + 2 × 8 + 5 = 221.
            double L = LowerRightBranchVerticalData().OutOfPlaneWidth + 2 * LowerRightBranchDirectlyBoltedEndWeldSize + LowerRightBranchDirectlyBoltedEndPlateBraceWeldClearance;
            // The cap plate's other side matches the stem plate's width, so the two plates line up
            // along the stem-to-cap weld.
            double H = GetLowerRightBranchHollowAttachedConnectionWidth();

            connectionElementList.AddPlate(
                    plateMaterialName,
                    PlateTools.BuildPlateDescription(L, H, LowerRightBranchDirectlyBoltedEndTeeFlangePlateThickness),
                    L,
                    H,
                    LowerRightBranchDirectlyBoltedEndTeeFlangePlateThickness,
                    LocationDescriptors.Description(10),
                    ElementLocations.BeamSide);
        }

        /// <summary>
        /// Adds one cover plate that spans the bolted length over the gusset on both sides of the
        /// splice gap.
        /// </summary>
        private void AddLowerRightBranchEndConnectorCoverPlate(TConnectionElementList connectionElementList)
        {
            // For example, a bolted length of 120 over the gusset with a gap of 10 gives 2 × 120 +
            // 10 = 250.
            double L = 2 * GetBoltedLengthOverGusset(LowerRightBranchDirectlyBoltedNcol, LowerRightBranchDirectlyBoltedSpaH, LowerRightBranchDirectlyBoltedLeH) + LowerRightBranchDirectlyBoltedCoverPlatesSpliceGap;
            double H = GetLowerRightBranchHollowAttachedConnectionWidth();

            connectionElementList.AddPlate(
                    LowerRightBranchDirectlyBoltedCoverPlatesMaterial.Name,
                    PlateTools.BuildPlateDescription(L, H, LowerRightBranchDirectlyBoltedCoverPlatesThickness),
                    L,
                    H,
                    LowerRightBranchDirectlyBoltedCoverPlatesThickness,
                    LocationDescriptors.Description(10),
                    ElementLocations.BeamSide);
        }

        /// <summary>
        /// Same choice of plates as the lower branch switch, using the lower right branch's
        /// properties. Tee types take the tee plate thickness and connector material, and slotted
        /// types take the end plate thickness and material.
        /// </summary>
        private void AddLowerRightBranchHollowConnectorPlates(TConnectionElementList connectionElementList)
        {
            switch (LowerRightBranchDirectlyBoltedEndConnectionType)
            {
                case HollowSectionEndConnectionType.Tee:
                    AddLowerRightBranchEndStemPlate(connectionElementList, LowerRightBranchDirectlyBoltedEndTeePlateThickness, LowerRightBranchDirectlyBoltedEndTeeConnectorMaterial.Name);
                    AddLowerRightBranchEndCapPlate(connectionElementList, LowerRightBranchDirectlyBoltedEndTeeConnectorMaterial.Name);
                    break;
                case HollowSectionEndConnectionType.TeeWithForkPlates:
                    AddLowerRightBranchEndStemPlate(connectionElementList, LowerRightBranchDirectlyBoltedEndTeePlateThickness, LowerRightBranchDirectlyBoltedEndTeeConnectorMaterial.Name);
                    AddLowerRightBranchEndStemPlate(connectionElementList, LowerRightBranchDirectlyBoltedEndTeePlateThickness, LowerRightBranchDirectlyBoltedEndTeeConnectorMaterial.Name);
                    AddLowerRightBranchEndCapPlate(connectionElementList, LowerRightBranchDirectlyBoltedEndTeeConnectorMaterial.Name);
                    break;
                case HollowSectionEndConnectionType.TeeWithCoverPlates:
                    AddLowerRightBranchEndStemPlate(connectionElementList, LowerRightBranchDirectlyBoltedEndTeePlateThickness, LowerRightBranchDirectlyBoltedEndTeeConnectorMaterial.Name);
                    AddLowerRightBranchEndCapPlate(connectionElementList, LowerRightBranchDirectlyBoltedEndTeeConnectorMaterial.Name);
                    AddLowerRightBranchEndConnectorCoverPlate(connectionElementList);
                    AddLowerRightBranchEndConnectorCoverPlate(connectionElementList);
                    break;
                case HollowSectionEndConnectionType.Slotted:
                    AddLowerRightBranchEndStemPlate(connectionElementList, LowerRightBranchDirectlyBoltedEndPlateThickness, LowerRightBranchDirectlyBoltedEndPlateMaterial.Name);
                    break;
                case HollowSectionEndConnectionType.SlottedWithForkPlates:
                    AddLowerRightBranchEndStemPlate(connectionElementList, LowerRightBranchDirectlyBoltedEndPlateThickness, LowerRightBranchDirectlyBoltedEndPlateMaterial.Name);
                    AddLowerRightBranchEndStemPlate(connectionElementList, LowerRightBranchDirectlyBoltedEndPlateThickness, LowerRightBranchDirectlyBoltedEndPlateMaterial.Name);
                    break;
                case HollowSectionEndConnectionType.SlottedWithCoverPlates:
                    AddLowerRightBranchEndStemPlate(connectionElementList, LowerRightBranchDirectlyBoltedEndPlateThickness, LowerRightBranchDirectlyBoltedEndPlateMaterial.Name);
                    AddLowerRightBranchEndConnectorCoverPlate(connectionElementList);
                    AddLowerRightBranchEndConnectorCoverPlate(connectionElementList);
                    break;
                case HollowSectionEndConnectionType.Flattened:
                    break;
                default:
                    // An unlisted end type throws here, so a new enum member must be added both
                    // here and in the lower right branch weld switch.
                    throw new ArgumentException("Invalid connector");
            }
        }

        /// <summary>
        /// Weld type comes from the drawing setting, and the length is twice the attached
        /// connection width, one line per stem face. For example, a width of 150 gives 300.
        /// </summary>
        private void AddLowerRightBranchStemToCapWelds(TConnectionElementList connectionElementList)
        {
            connectionElementList.AddWeldGroup(
                LowerRightBranchDirectlyBoltedEndWeld.Name,
                GetWeldTypeFromWeldTypeDraw(LowerRightBranchDirectlyBoltedTeeStemFlangeWeldType),
                LowerRightBranchDirectlyBoltedEndWeld.Fexx,
                2 * GetLowerRightBranchHollowAttachedConnectionWidth(),
                LowerRightBranchDirectlyBoltedTeeStemFlangeWeldSize,
                LocationDescriptors.Description(10),
                ElementLocations.BeamSideTop);
        }

        /// <summary>
        /// Fillet weld around the lower right branch section onto the cap plate, as long as the
        /// perimeter worked out from the section's shape, depth and width.
        /// </summary>
        private void AddLowerRightBranchCapToBranchWelds(TConnectionElementList connectionElementList)
        {
            connectionElementList.AddWeldGroup(
                LowerRightBranchDirectlyBoltedEndWeld.Name,
                WeldType.Fillet,
                LowerRightBranchDirectlyBoltedEndWeld.Fexx,
                GetBranchSectionPerimeter(LowerRightBranchSection.Shape, LowerRightBranchSection.Depth, LowerRightBranchSection.Width),
                LowerRightBranchDirectlyBoltedEndWeldSize,
                LocationDescriptors.Description(10),
                ElementLocations.BeamSideTop);
        }

        /// <summary>
        /// Total length is the count of fillet lines times one line's length, and the size is
        /// always the lower right branch's end weld size, whichever weld data is passed in.
        /// </summary>
        private void AddLowerRightBranchSlottedWelds(TConnectionElementList connectionElementList, double weldLength, double weldFexx, string weldName, double numberOfFillets)
        {
            connectionElementList.AddWeldGroup(
                weldName,
                WeldType.Fillet,
                weldFexx,
                numberOfFillets * weldLength,
                LowerRightBranchDirectlyBoltedEndWeldSize,
                LocationDescriptors.Description(10),
                ElementLocations.BeamSide);
        }

        /// <summary>
        /// The three tee variants share one pair of welds, and the three slotted variants share one
        /// four-fillet group. A flattened end adds nothing, and an unknown type throws.
        /// </summary>
        private void AddLowerRightBranchHollowConnectorWelds(TConnectionElementList connectionElementList)
        {
            switch (LowerRightBranchDirectlyBoltedEndConnectionType)
            {
                case HollowSectionEndConnectionType.Tee:
                case HollowSectionEndConnectionType.TeeWithForkPlates:
                case HollowSectionEndConnectionType.TeeWithCoverPlates:
                    AddLowerRightBranchStemToCapWelds(connectionElementList);
                    AddLowerRightBranchCapToBranchWelds(connectionElementList);
                    break;
                case HollowSectionEndConnectionType.Slotted:
                case HollowSectionEndConnectionType.SlottedWithForkPlates:
                case HollowSectionEndConnectionType.SlottedWithCoverPlates:
                    // Four fillet lines of the slotted weld length, so a length of 90 gives a
                    // group of 360.
                    AddLowerRightBranchSlottedWelds(connectionElementList, LowerRightBranchDirectlyBoltedEndPlateSlottedWeldLength, LowerRightBranchDirectlyBoltedEndWeld.Fexx, LowerRightBranchDirectlyBoltedEndWeld.Name, 4);
                    break;
                case HollowSectionEndConnectionType.Flattened:
                    break;
                default:
                    throw new ArgumentException("Invalid connector");
            }
        }

        /// <summary>
        /// A tie rod end on the lower right branch gets only its tie rod stem plate.
        /// </summary>
        private void AddLowerRightBranchTieRodConnectorPlates(TConnectionElementList connectionElementList)
        {
            AddLowerRightBranchEndStemPlateTieRod(connectionElementList);
        }

        private void AddLowerRightBranchTieRodConnectorWelds(TConnectionElementList connectionElementList)
        {
            // Two fillet lines of the tie rod weld length, named and rated by the tie rod weld.
            AddLowerRightBranchSlottedWelds(connectionElementList, LowerRightBranchDirectlyBoltedTieRodWeldLength, LowerRightBranchDirectlyBoltedTieRodWeld.Fexx, LowerRightBranchDirectlyBoltedTieRodWeld.Name, 2);
        }

        /// <summary>
        /// Heel and toe welds of the directly welded lower right branch go in as two groups, so
        /// each keeps its own length while sharing the weld data and size.
        /// </summary>
        private void AddLowerRightBranchDirectlyWeldedWelds(TConnectionElementList connectionElementList)
        {
            connectionElementList.AddWeldGroup(
                LowerRightBranchDirectlyWeldedWeld.Name,
                WeldType.Fillet,
                LowerRightBranchDirectlyWeldedWeld.Fexx,
                LowerRightBranchDirectlyWeldedHeelL,
                LowerRightBranchDirectlyWeldedWeldSize,
                LocationDescriptors.Description(10),
                ElementLocations.BeamSide);

            connectionElementList.AddWeldGroup(
                LowerRightBranchDirectlyWeldedWeld.Name,
                WeldType.Fillet,
                LowerRightBranchDirectlyWeldedWeld.Fexx,
                LowerRightBranchDirectlyWeldedToeL,
                LowerRightBranchDirectlyWeldedWeldSize,
                LocationDescriptors.Description(10),
                ElementLocations.BeamSide);
        }

        /// <summary>
        /// Adds the weld joining the upper gusset to its beam. The length is doubled, so the group
        /// covers two lines of the upper gusset weld length, for example 2 × 250 = 500. It uses
        /// descriptor 6 and the beam-side top location.
        /// </summary>
        private void AddUpperGussetConnectorWelds(TConnectionElementList connectionElementList)
        {
            connectionElementList.AddWeldGroup(
                UpperConnectorBeamDirectlyWeldedBeamWeld.Name,
                WeldType.Fillet,
                UpperConnectorBeamDirectlyWeldedBeamWeld.Fexx,
                2 * UpperGussetWeldLength,
                UpperConnectorBeamDirectlyWeldedBeamWeldSize,
                LocationDescriptors.Description(6),
                ElementLocations.BeamSideTop);
        }

        /// <summary>
        /// Same doubled weld for the lower gusset, using the lower connector beam's weld data,
        /// descriptor 8 and the beam-side bottom location.
        /// </summary>
        private void AddLowerGussetConnectorWelds(TConnectionElementList connectionElementList)
        {
            connectionElementList.AddWeldGroup(
                LowerConnectorBeamDirectlyWeldedBeamWeld.Name,
                WeldType.Fillet,
                LowerConnectorBeamDirectlyWeldedBeamWeld.Fexx,
                2 * LowerGussetWeldLength,
                LowerConnectorBeamDirectlyWeldedBeamWeldSize,
                LocationDescriptors.Description(8),
                ElementLocations.BeamSideBottom);
        }
    }
}
