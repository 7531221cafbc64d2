/*
 * Builds the connection element entries for the upper branch (location descriptor 6) and the
 * upper-left branch (descriptor 7) of a truss gusset joint by appending bolt groups, sections,
 * plates and weld groups to a caller-supplied TConnectionElementList. Each Add method derives its
 * lengths, widths and grip thicknesses from the joint's properties and shared geometry helpers,
 * then makes one or more list calls tagged with a member-side location. Dispatcher methods switch
 * on the branch's HollowSectionEndConnectionType to decide which plates and welds a hollow-section
 * end gets, adding nothing for Flattened and throwing for unlisted types. The methods keep no
 * state of their own and only append to the list, so calling one twice adds its entries twice.
 */
using System;
using ConnectionDesignFramework.Database;
using SteelConnectionElements;
using SteelFrameConnectionElements;
using SteelFrameConnectionElements.Elements;
using SteelFrameConnectionElements.Plates;

namespace ConnectionDesignFramework.Joint
{
    using LanguageStrings = SteelFrameConnectionElements.LanguageStrings;

	public partial class TrussGussetBranchesJoint : SteelFrameJoint
	{
		/// <summary>
		/// Adds the splice-plate bolts as two groups that differ only in location, SupportSide and
		/// BeamSide, so each side of the splice is listed with its own set of Nrow by Ncol bolts.
		/// </summary>
		private void AddUpperBranchSplicePlateBolts(TConnectionElementList connectionElementList)
		{
			// Grip length is the thicker of the gusset and the branch web, plus one splice plate,
			// or two when the plates are doubled; for example gusset 12, web 10, plate 8 doubled
			// gives 12 + 16 = 28.
			connectionElementList.AddBoltGroup(UpperBranchSplicePlatesBolt.Name, UpperBranchSplicePlatesBolt.Grade, UpperBranchSplicePlatesNrow, UpperBranchSplicePlatesNcol, Math.Max(UpperGussetThickness, UpperBranchSection.tw) + UpperBranchSplicePlatesT * (UpperBranchSplicePlatesDouble ? 2.0 : 1.0), UpperBranchSplicePlatesBolt.Diameter, LanguageStrings.LocationDescriptors.Description(6), LanguageStrings.ElementLocations.SupportSide);
			connectionElementList.AddBoltGroup(UpperBranchSplicePlatesBolt.Name, UpperBranchSplicePlatesBolt.Grade, UpperBranchSplicePlatesNrow, UpperBranchSplicePlatesNcol, Math.Max(UpperGussetThickness, UpperBranchSection.tw) + UpperBranchSplicePlatesT * (UpperBranchSplicePlatesDouble ? 2.0 : 1.0), UpperBranchSplicePlatesBolt.Diameter, LanguageStrings.LocationDescriptors.Description(6), LanguageStrings.ElementLocations.BeamSide);
		}

		/// <summary>
		/// Adds one claw angle as a section whose length comes from the shared connector-length
		/// helper, fed with the angle's row count, horizontal spacing, edge distance and the branch
		/// set-back. topLocated picks BeamSideTop or BeamSideBottom, so a pair of angles needs two
		/// calls, one per flag value.
		/// </summary>
		private void AddUpperBranchClawAngle(TConnectionElementList connectionElementList, bool topLocated)
		{
			connectionElementList.AddSection(UpperBranchClawAnglesSection.Name, UpperBranchClawAnglesMaterial.Name, GetGussetBranchConnectorLength(UpperBranchClawAnglesNrow, UpperBranchClawAnglesSpaH, UpperBranchClawAnglesLeH, UpperBranchSetBack), UpperBranchClawAnglesSection.Shape, LanguageStrings.LocationDescriptors.Description(6), topLocated ? LanguageStrings.ElementLocations.BeamSideTop : LanguageStrings.ElementLocations.BeamSideBottom);
		}

		/// <summary>
		/// Adds a single splice plate spanning both members. Length runs along the branch from the
		/// column count, horizontal spacing, horizontal edge distance and set-back; width comes
		/// from the row count, vertical spacing and vertical edge distance.
		/// </summary>
		private void AddUpperBranchSplicePlate(TConnectionElementList connectionElementList)
		{
			double plateLength = GetGussetBranchConnectorLength(UpperBranchSplicePlatesNcol, UpperBranchSplicePlatesSpaH, UpperBranchSplicePlatesLeH, UpperBranchSetBack);
			double plateWidth = GetGussetBranchConnectorWidth(UpperBranchSplicePlatesNrow, UpperBranchSplicePlatesSpaV, UpperBranchSplicePlatesLeV);
			// The description is built from the same length, width and thickness that are passed
			// to AddPlate, so the text and the stored dimensions agree.
			string description = PlateTools.BuildPlateDescription(plateLength, plateWidth, UpperBranchSplicePlatesT);
			connectionElementList.AddPlate(UpperBranchSplicePlatesMaterial.Name, description, plateLength, plateWidth, UpperBranchSplicePlatesT, LanguageStrings.LocationDescriptors.Description(6), LanguageStrings.ElementLocations.BothMembers);
		}

		/// <summary>
		/// Adds one stem plate for a hollow-section end connector. Thickness and material are
		/// parameters so the Tee and Slotted branches of the dispatcher can share this method with
		/// different property sets, while length and width always come from the hollow attached
		/// connection helpers.
		/// </summary>
		private void AddUpperBranchEndStemPlate(TConnectionElementList connectionElementList, double thickness, string plateMaterialName)
		{
			double plateLength = GetUpperBranchHollowAttachedConnectionLength();
			double plateWidth = GetUpperBranchHollowAttachedConnectionWidth();
			string description = PlateTools.BuildPlateDescription(plateLength, plateWidth, thickness);
			connectionElementList.AddPlate( plateMaterialName, description, plateLength, plateWidth, thickness, LanguageStrings.LocationDescriptors.Description(6), LanguageStrings.ElementLocations.BeamSide);
		}

		/// <summary>
		/// Tie-rod variant of the stem plate: it reuses the hollow attached connection length but
		/// takes its width from the tie-rod width helper, and its thickness and material from the
		/// tie-rod plate properties.
		/// </summary>
		private void AddUpperBranchEndStemPlateTieRod(TConnectionElementList connectionElementList)
		{
			double plateLength = GetUpperBranchHollowAttachedConnectionLength();
			double plateWidth = GetUpperBranchTieRodAttachedConnectionWidth();
			double thickness = UpperBranchDirectlyBoltedTieRodPlateThickness;
			string description = PlateTools.BuildPlateDescription(plateLength, plateWidth, thickness);
			connectionElementList.AddPlate(UpperBranchDirectlyBoltedTieRodPlateMaterial.Name, description, plateLength, plateWidth, thickness, LanguageStrings.LocationDescriptors.Description(6), LanguageStrings.ElementLocations.BeamSide);
		}

		/// <summary>
		/// Adds the tee cap plate. Its length covers the branch's out-of-plane width plus a weld
		/// size on each side plus a clearance; for example 100 + 2 × 6 + 4 = 116. Its width matches
		/// the stem plate, and its thickness is the tee flange plate thickness whatever material is
		/// passed.
		/// </summary>
		private void AddUpperBranchEndCapPlate(TConnectionElementList connectionElementList, string plateMaterialName )
		{
			double plateLength = UpperBranchVerticalData().OutOfPlaneWidth + 2.0 * UpperBranchDirectlyBoltedEndWeldSize + UpperBranchDirectlyBoltedEndPlateBraceWeldClearance;
			double plateWidth = GetUpperBranchHollowAttachedConnectionWidth();
			string description = PlateTools.BuildPlateDescription(plateLength, plateWidth, UpperBranchDirectlyBoltedEndTeeFlangePlateThickness);
			connectionElementList.AddPlate(plateMaterialName, description, plateLength, plateWidth, UpperBranchDirectlyBoltedEndTeeFlangePlateThickness, LanguageStrings.LocationDescriptors.Description(6), LanguageStrings.ElementLocations.BeamSide);
		}

		/// <summary>
		/// Adds one cover plate. Its length spans the bolted length over the gusset twice plus the
		/// splice gap; for example a bolted length of 150 and a gap of 10 give 2 × 150 + 10 = 310.
		/// Its width matches the stem plate width.
		/// </summary>
		private void AddUpperBranchEndConnectorCoverPlate(TConnectionElementList connectionElementList)
		{
			double plateLength = 2.0 * GetBoltedLengthOverGusset(UpperBranchDirectlyBoltedNcol, UpperBranchDirectlyBoltedSpaH, UpperBranchDirectlyBoltedLeH) + UpperBranchDirectlyBoltedCoverPlatesSpliceGap;
			double plateWidth = GetUpperBranchHollowAttachedConnectionWidth();
			string description = PlateTools.BuildPlateDescription(plateLength, plateWidth, UpperBranchDirectlyBoltedCoverPlatesThickness);
			connectionElementList.AddPlate(UpperBranchDirectlyBoltedCoverPlatesMaterial.Name, description, plateLength, plateWidth, UpperBranchDirectlyBoltedCoverPlatesThickness, LanguageStrings.LocationDescriptors.Description(6), LanguageStrings.ElementLocations.BeamSide);
		}

		/// <summary>
		/// Chooses the plates for a hollow-section end. Tee types use the tee plate thickness and
		/// connector material and add a cap plate; Slotted types use the end plate thickness and
		/// material and add no cap. ForkPlates types add the stem plate twice and CoverPlates types
		/// add two cover plates.
		/// </summary>
		private void AddUpperBranchHollowConnectorPlates(TConnectionElementList connectionElementList)
		{
			switch (UpperBranchDirectlyBoltedEndConnectionType)
			{
				case HollowSectionEndConnectionType.Tee:
					AddUpperBranchEndStemPlate(connectionElementList, UpperBranchDirectlyBoltedEndTeePlateThickness, UpperBranchDirectlyBoltedEndTeeConnectorMaterial.Name);
					AddUpperBranchEndCapPlate(connectionElementList,UpperBranchDirectlyBoltedEndTeeConnectorMaterial.Name );
					break;
				case HollowSectionEndConnectionType.TeeWithForkPlates:
					AddUpperBranchEndStemPlate(connectionElementList, UpperBranchDirectlyBoltedEndTeePlateThickness, UpperBranchDirectlyBoltedEndTeeConnectorMaterial.Name);
					AddUpperBranchEndStemPlate(connectionElementList, UpperBranchDirectlyBoltedEndTeePlateThickness, UpperBranchDirectlyBoltedEndTeeConnectorMaterial.Name);
					AddUpperBranchEndCapPlate(connectionElementList, UpperBranchDirectlyBoltedEndTeeConnectorMaterial.Name);
					break;
				case HollowSectionEndConnectionType.TeeWithCoverPlates:
					AddUpperBranchEndStemPlate(connectionElementList, UpperBranchDirectlyBoltedEndTeePlateThickness, UpperBranchDirectlyBoltedEndTeeConnectorMaterial.Name);
					AddUpperBranchEndCapPlate(connectionElementList, UpperBranchDirectlyBoltedEndTeeConnectorMaterial.Name);
					AddUpperBranchEndConnectorCoverPlate(connectionElementList);
					AddUpperBranchEndConnectorCoverPlate(connectionElementList);
					break;
				case HollowSectionEndConnectionType.Slotted:
					AddUpperBranchEndStemPlate(connectionElementList, UpperBranchDirectlyBoltedEndPlateThickness, UpperBranchDirectlyBoltedEndPlateMaterial.Name);
					break;
				case HollowSectionEndConnectionType.SlottedWithForkPlates:
					AddUpperBranchEndStemPlate(connectionElementList, UpperBranchDirectlyBoltedEndPlateThickness, UpperBranchDirectlyBoltedEndPlateMaterial.Name);
					AddUpperBranchEndStemPlate(connectionElementList, UpperBranchDirectlyBoltedEndPlateThickness, UpperBranchDirectlyBoltedEndPlateMaterial.Name);
					break;
				case HollowSectionEndConnectionType.SlottedWithCoverPlates:
					AddUpperBranchEndStemPlate(connectionElementList, UpperBranchDirectlyBoltedEndPlateThickness, UpperBranchDirectlyBoltedEndPlateMaterial.Name);
					AddUpperBranchEndConnectorCoverPlate(connectionElementList);
					AddUpperBranchEndConnectorCoverPlate(connectionElementList);
					break;
				// A flattened end adds no connector plates.
				case HollowSectionEndConnectionType.Flattened:
					break;
				// Any enum value not listed here throws, so a new end connection type must be
				// handled in this switch and in the weld switch below.
				default:
					throw new ArgumentException("Invalid connector");
			}
		}

		/// <summary>
		/// Stem-to-cap weld length is twice the connection width, for example a width of 120 gives
		/// 240. The weld type is converted from the drawing weld type setting, and the size is the
		/// tee stem-flange weld size rather than the end weld size.
		/// </summary>
		private void AddUpperBranchStemToCapWelds(TConnectionElementList connectionElementList)
		{
			double length = 2.0 * GetUpperBranchHollowAttachedConnectionWidth();
			connectionElementList.AddWeldGroup(UpperBranchDirectlyBoltedEndWeld.Name, GetWeldTypeFromWeldTypeDraw(UpperBranchDirectlyBoltedTeeStemFlangeWeldType), UpperBranchDirectlyBoltedEndWeld.Fexx, length, UpperBranchDirectlyBoltedTeeStemFlangeWeldSize, LanguageStrings.LocationDescriptors.Description(6), LanguageStrings.ElementLocations.BeamSideTop);
		}

		/// <summary>
		/// The cap-to-branch weld runs around the branch section, so its length is the perimeter
		/// worked out from the section shape, depth and width. It is always a fillet of the end
		/// weld size.
		/// </summary>
		private void AddUpperBranchCapToBranchWelds(TConnectionElementList connectionElementList)
		{
			double length = GetBranchSectionPerimeter(UpperBranchSection.Shape, UpperBranchSection.Depth, UpperBranchSection.Width);
			connectionElementList.AddWeldGroup(UpperBranchDirectlyBoltedEndWeld.Name, WeldType.Fillet, UpperBranchDirectlyBoltedEndWeld.Fexx, length, UpperBranchDirectlyBoltedEndWeldSize, LanguageStrings.LocationDescriptors.Description(6), LanguageStrings.ElementLocations.BeamSideTop);
		}

		/// <summary>
		/// Total drawn length is the fillet count times the length of one fillet, for example 4 ×
		/// 120 = 480. The size is always the end weld size, including when the tie-rod weld name
		/// and Fexx are passed in.
		/// </summary>
		private void AddUpperBranchSlottedWelds(TConnectionElementList connectionElementList, double weldLength, double weldFexx, string weldName, double numberOfFillets)
		{
			double weldDrawLength = numberOfFillets * weldLength;
			connectionElementList.AddWeldGroup(weldName, WeldType.Fillet, weldFexx, weldDrawLength, UpperBranchDirectlyBoltedEndWeldSize, LanguageStrings.LocationDescriptors.Description(6), LanguageStrings.ElementLocations.BeamSide);
		}

		/// <summary>
		/// Chooses the welds for a hollow-section end. All three Tee types get the same stem-to-cap
		/// and cap-to-branch welds, because fork or cover plates do not change the welds listed
		/// here. All three Slotted types get four fillets of the slotted weld length.
		/// </summary>
		private void AddUpperBranchHollowConnectorWelds(TConnectionElementList connectionElementList)
		{
			switch (UpperBranchDirectlyBoltedEndConnectionType)
			{
				case HollowSectionEndConnectionType.Tee:
				case HollowSectionEndConnectionType.TeeWithForkPlates:
				case HollowSectionEndConnectionType.TeeWithCoverPlates:
					AddUpperBranchStemToCapWelds(connectionElementList);
					AddUpperBranchCapToBranchWelds(connectionElementList);
					break;
				case HollowSectionEndConnectionType.Slotted:
				case HollowSectionEndConnectionType.SlottedWithForkPlates:
				case HollowSectionEndConnectionType.SlottedWithCoverPlates:
					AddUpperBranchSlottedWelds(connectionElementList, UpperBranchDirectlyBoltedEndPlateSlottedWeldLength, UpperBranchDirectlyBoltedEndWeld.Fexx, UpperBranchDirectlyBoltedEndWeld.Name ,4);
					break;
				// A flattened end adds no connector welds.
				case HollowSectionEndConnectionType.Flattened:
					break;
				// Unlisted types throw, in step with the plate dispatcher above.
				default:
					throw new ArgumentException("Invalid connector");
			}
		}

		/// <summary>
		/// A tie-rod end gets a single stem plate, with no cap or cover plates.
		/// </summary>
		private void AddUpperBranchTieRodConnectorPlates(TConnectionElementList connectionElementList)
		{
			AddUpperBranchEndStemPlateTieRod(connectionElementList);
		}

		/// <summary>
		/// Tie-rod welds are two fillets of the tie-rod weld length, using the tie-rod weld's name
		/// and Fexx but the branch end weld size applied inside the slotted-weld method.
		/// </summary>
		private void AddUpperBranchTieRodConnectorWelds(TConnectionElementList connectionElementList)
		{
			AddUpperBranchSlottedWelds(connectionElementList, UpperBranchDirectlyBoltedTieRodWeldLength, UpperBranchDirectlyBoltedTieRodWeld.Fexx, UpperBranchDirectlyBoltedTieRodWeld.Name, 2);
		}

		/// <summary>
		/// Adds the heel and toe welds as two separate fillet groups. Their lengths are taken
		/// directly from the heel and toe length properties, and both use the same weld size and
		/// Fexx.
		/// </summary>
		private void AddUpperBranchDirectlyWeldedWelds(TConnectionElementList connectionElementList)
		{
			//Heel
			connectionElementList.AddWeldGroup(UpperBranchDirectlyWeldedWeld.Name, WeldType.Fillet, UpperBranchDirectlyWeldedWeld.Fexx, UpperBranchDirectlyWeldedHeelL, UpperBranchDirectlyWeldedWeldSize, LanguageStrings.LocationDescriptors.Description(6), LanguageStrings.ElementLocations.BeamSide);
			//Toe
			connectionElementList.AddWeldGroup(UpperBranchDirectlyWeldedWeld.Name, WeldType.Fillet, UpperBranchDirectlyWeldedWeld.Fexx, UpperBranchDirectlyWeldedToeL, UpperBranchDirectlyWeldedWeldSize, LanguageStrings.LocationDescriptors.Description(6), LanguageStrings.ElementLocations.BeamSide);
		}

		/// <summary>
		/// Adds the upper-left directly bolted bolt group. The caller supplies the grip length and
		/// the location, because these depend on which plates the bolts pass through. The bolt
		/// name, grade, diameter, rows and columns come from the upper-left properties.
		/// </summary>
		private void AddUpperLeftBranchDirectlyBoltedBolts(TConnectionElementList connectionElementList, double boltLength, string individualElementLocation)
		{
			string boltName = UpperLeftBranchDirectlyBoltedBolt.Name;
			BoltGrade boltGrade = UpperLeftBranchDirectlyBoltedBolt.Grade;
			double boltDiameter = UpperLeftBranchDirectlyBoltedBolt.Diameter;
			connectionElementList.AddBoltGroup(boltName, boltGrade, UpperLeftBranchDirectlyBoltedNrow, UpperLeftBranchDirectlyBoltedNcol, boltLength, boltDiameter, LanguageStrings.LocationDescriptors.Description(7), individualElementLocation);
		}

		/// <summary>
		/// Adds two bolt groups for one upper-left claw angle. On the support side there is one
		/// column of Nrow bolts through the gusset and two angle legs, with grip equal to gusset +
		/// 2T. On the beam side there are two columns through one angle leg and the branch flange,
		/// with grip equal to T + tf. For example gusset 12, T 8, tf 10 give grips of 28 and 18.
		/// </summary>
		private void AddUpperLeftBranchClawAngleBolts(TConnectionElementList connectionElementList, bool topLocated)
		{

			connectionElementList.AddBoltGroup(UpperLeftBranchClawAnglesBolt.Name, UpperLeftBranchClawAnglesBolt.Grade, UpperLeftBranchClawAnglesNrow, 1, UpperGussetThickness + 2.0 * UpperLeftBranchClawAnglesSection.T, UpperLeftBranchClawAnglesBolt.Diameter, LanguageStrings.LocationDescriptors.Description(7), topLocated ? LanguageStrings.ElementLocations.SupportSideTop : LanguageStrings.ElementLocations.SupportSideBottom);
			connectionElementList.AddBoltGroup(UpperLeftBranchClawAnglesBolt.Name, UpperLeftBranchClawAnglesBolt.Grade, UpperLeftBranchClawAnglesNrow, 2, UpperLeftBranchClawAnglesSection.T + UpperLeftBranchSection.tf, UpperLeftBranchClawAnglesBolt.Diameter, LanguageStrings.LocationDescriptors.Description(7), topLocated ? LanguageStrings.ElementLocations.BeamSideTop : LanguageStrings.ElementLocations.BeamSideBottom);
		}

		/// <summary>
		/// Mirrors the upper splice-plate bolts with the upper-left properties: two identical
		/// groups, on the support side and on the beam side, each with a grip of the thicker of
		/// gusset and web plus one or two plate thicknesses.
		/// </summary>
		private void AddUpperLeftBranchSplicePlateBolts(TConnectionElementList connectionElementList)
		{
			connectionElementList.AddBoltGroup(UpperLeftBranchSplicePlatesBolt.Name, UpperLeftBranchSplicePlatesBolt.Grade, UpperLeftBranchSplicePlatesNrow, UpperLeftBranchSplicePlatesNcol, Math.Max(UpperGussetThickness, UpperLeftBranchSection.tw) + UpperLeftBranchSplicePlatesT * (UpperLeftBranchSplicePlatesDouble ? 2.0 : 1.0), UpperLeftBranchSplicePlatesBolt.Diameter, LanguageStrings.LocationDescriptors.Description(7), LanguageStrings.ElementLocations.SupportSide);
			connectionElementList.AddBoltGroup(UpperLeftBranchSplicePlatesBolt.Name, UpperLeftBranchSplicePlatesBolt.Grade, UpperLeftBranchSplicePlatesNrow, UpperLeftBranchSplicePlatesNcol, Math.Max(UpperGussetThickness, UpperLeftBranchSection.tw) + UpperLeftBranchSplicePlatesT * (UpperLeftBranchSplicePlatesDouble ? 2.0 : 1.0), UpperLeftBranchSplicePlatesBolt.Diameter, LanguageStrings.LocationDescriptors.Description(7), LanguageStrings.ElementLocations.BeamSide);
		}

		/// <summary>
		/// Upper-left claw angle, sized with the same connector-length helper as the upper branch
		/// and placed top or bottom by topLocated.
		/// </summary>
		private void AddUpperLeftBranchClawAngle(TConnectionElementList connectionElementList, bool topLocated)
		{
			connectionElementList.AddSection(UpperLeftBranchClawAnglesSection.Name, UpperLeftBranchClawAnglesMaterial.Name, GetGussetBranchConnectorLength(UpperLeftBranchClawAnglesNrow, UpperLeftBranchClawAnglesSpaH, UpperLeftBranchClawAnglesLeH, UpperLeftBranchSetBack), UpperLeftBranchClawAnglesSection.Shape, LanguageStrings.LocationDescriptors.Description(7), topLocated ? LanguageStrings.ElementLocations.BeamSideTop : LanguageStrings.ElementLocations.BeamSideBottom);
		}

		/// <summary>
		/// Upper-left splice plate, placed on both members. Its length comes from the columns,
		/// horizontal spacing, edge distance and set-back, and its width from the rows, vertical
		/// spacing and edge distance.
		/// </summary>
		private void AddUpperLeftBranchSplicePlate(TConnectionElementList connectionElementList)
		{
			double plateLength = GetGussetBranchConnectorLength(UpperLeftBranchSplicePlatesNcol, UpperLeftBranchSplicePlatesSpaH, UpperLeftBranchSplicePlatesLeH, UpperLeftBranchSetBack);
			double plateWidth = GetGussetBranchConnectorWidth(UpperLeftBranchSplicePlatesNrow, UpperLeftBranchSplicePlatesSpaV, UpperLeftBranchSplicePlatesLeV);
			string description = PlateTools.BuildPlateDescription(plateLength, plateWidth, UpperLeftBranchSplicePlatesT);
			connectionElementList.AddPlate(UpperLeftBranchSplicePlatesMaterial.Name, description, plateLength, plateWidth, UpperLeftBranchSplicePlatesT, LanguageStrings.LocationDescriptors.Description(7), LanguageStrings.ElementLocations.BothMembers);
		}

		/// <summary>
		/// Upper-left stem plate, with its thickness and material chosen by the dispatcher below
		/// and its size taken from the upper-left hollow attached connection helpers.
		/// </summary>
		private void AddUpperLeftBranchEndStemPlate(TConnectionElementList connectionElementList, double thickness, string plateMaterialName)
		{
			double plateLength = GetUpperLeftBranchHollowAttachedConnectionLength();
			double plateWidth = GetUpperLeftBranchHollowAttachedConnectionWidth();
			string description = PlateTools.BuildPlateDescription(plateLength, plateWidth, thickness);
			connectionElementList.AddPlate(plateMaterialName, description, plateLength, plateWidth, thickness, LanguageStrings.LocationDescriptors.Description(7), LanguageStrings.ElementLocations.BeamSide);
		}

		/// <summary>
		/// Upper-left tie-rod plate: the hollow-connection length with the tie-rod width, thickness
		/// and material.
		/// </summary>
		private void AddUpperLeftBranchEndStemPlateTieRod(TConnectionElementList connectionElementList)
		{
			double plateLength = GetUpperLeftBranchHollowAttachedConnectionLength();
			double plateWidth = GetUpperLeftBranchTieRodAttachedConnectionWidth();
			double thickness = UpperLeftBranchDirectlyBoltedTieRodPlateThickness;
			string description = PlateTools.BuildPlateDescription(plateLength, plateWidth, thickness);
			connectionElementList.AddPlate(UpperLeftBranchDirectlyBoltedTieRodPlateMaterial.Name, description, plateLength, plateWidth, thickness, LanguageStrings.LocationDescriptors.Description(7), LanguageStrings.ElementLocations.BeamSide);
		}

		/// <summary>
		/// Upper-left cap plate, whose length is the out-of-plane width plus two end weld sizes
		/// plus the brace weld clearance, at the tee flange plate thickness.
		/// </summary>
		private void AddUpperLeftBranchEndCapPlate(TConnectionElementList connectionElementList, string plateMaterialName)
		{
			double plateLength = UpperLeftBranchVerticalData().OutOfPlaneWidth + 2.0 * UpperLeftBranchDirectlyBoltedEndWeldSize + UpperLeftBranchDirectlyBoltedEndPlateBraceWeldClearance;
			double plateWidth = GetUpperLeftBranchHollowAttachedConnectionWidth();
			string description = PlateTools.BuildPlateDescription(plateLength, plateWidth, UpperLeftBranchDirectlyBoltedEndTeeFlangePlateThickness);
			connectionElementList.AddPlate(plateMaterialName, description, plateLength, plateWidth, UpperLeftBranchDirectlyBoltedEndTeeFlangePlateThickness, LanguageStrings.LocationDescriptors.Description(7), LanguageStrings.ElementLocations.BeamSide);
		}

		/// <summary>
		/// Upper-left cover plate, whose length is twice the bolted length over the gusset plus the
		/// splice gap, at the stem plate width.
		/// </summary>
		private void AddUpperLeftBranchEndConnectorCoverPlate(TConnectionElementList connectionElementList)
		{
			double plateLength = 2.0 * GetBoltedLengthOverGusset(UpperLeftBranchDirectlyBoltedNcol, UpperLeftBranchDirectlyBoltedSpaH, UpperLeftBranchDirectlyBoltedLeH) + UpperLeftBranchDirectlyBoltedCoverPlatesSpliceGap;
			double plateWidth = GetUpperLeftBranchHollowAttachedConnectionWidth();
			string description = PlateTools.BuildPlateDescription(plateLength, plateWidth, UpperLeftBranchDirectlyBoltedCoverPlatesThickness);
			connectionElementList.AddPlate(UpperLeftBranchDirectlyBoltedCoverPlatesMaterial.Name, description, plateLength, plateWidth, UpperLeftBranchDirectlyBoltedCoverPlatesThickness, LanguageStrings.LocationDescriptors.Description(7), LanguageStrings.ElementLocations.BeamSide);
		}

		/// <summary>
		/// Same plate selection as the upper-branch dispatcher, applied to the upper-left
		/// properties: Tee types add a cap plate, fork types add two stem plates, cover types add
		/// two cover plates, Flattened adds nothing and unlisted types throw.
		/// </summary>
		private void AddUpperLeftBranchHollowConnectorPlates(TConnectionElementList connectionElementList)
		{
			switch (UpperLeftBranchDirectlyBoltedEndConnectionType)
			{
				case HollowSectionEndConnectionType.Tee:
					AddUpperLeftBranchEndStemPlate(connectionElementList, UpperLeftBranchDirectlyBoltedEndTeePlateThickness, UpperLeftBranchDirectlyBoltedEndTeeConnectorMaterial.Name);
					AddUpperLeftBranchEndCapPlate(connectionElementList, UpperLeftBranchDirectlyBoltedEndTeeConnectorMaterial.Name);
					break;
				case HollowSectionEndConnectionType.TeeWithForkPlates:
					AddUpperLeftBranchEndStemPlate(connectionElementList, UpperLeftBranchDirectlyBoltedEndTeePlateThickness, UpperLeftBranchDirectlyBoltedEndTeeConnectorMaterial.Name);
					AddUpperLeftBranchEndStemPlate(connectionElementList, UpperLeftBranchDirectlyBoltedEndTeePlateThickness, UpperLeftBranchDirectlyBoltedEndTeeConnectorMaterial.Name);
					AddUpperLeftBranchEndCapPlate(connectionElementList, UpperLeftBranchDirectlyBoltedEndTeeConnectorMaterial.Name);
					break;
				case HollowSectionEndConnectionType.TeeWithCoverPlates:
					AddUpperLeftBranchEndStemPlate(connectionElementList, UpperLeftBranchDirectlyBoltedEndTeePlateThickness, UpperLeftBranchDirectlyBoltedEndTeeConnectorMaterial.Name);
					AddUpperLeftBranchEndCapPlate(connectionElementList, UpperLeftBranchDirectlyBoltedEndTeeConnectorMaterial.Name);
					AddUpperLeftBranchEndConnectorCoverPlate(connectionElementList);
					AddUpperLeftBranchEndConnectorCoverPlate(connectionElementList);
					break;
				case HollowSectionEndConnectionType.Slotted:
					AddUpperLeftBranchEndStemPlate(connectionElementList, UpperLeftBranchDirectlyBoltedEndPlateThickness, UpperLeftBranchDirectlyBoltedEndPlateMaterial.Name);
					break;
				case HollowSectionEndConnectionType.SlottedWithForkPlates:
					AddUpperLeftBranchEndStemPlate(connectionElementList, UpperLeftBranchDirectlyBoltedEndPlateThickness, UpperLeftBranchDirectlyBoltedEndPlateMaterial.Name);
					AddUpperLeftBranchEndStemPlate(connectionElementList, UpperLeftBranchDirectlyBoltedEndPlateThickness, UpperLeftBranchDirectlyBoltedEndPlateMaterial.Name);
					break;
				case HollowSectionEndConnectionType.SlottedWithCoverPlates:
					AddUpperLeftBranchEndStemPlate(connectionElementList, UpperLeftBranchDirectlyBoltedEndPlateThickness, UpperLeftBranchDirectlyBoltedEndPlateMaterial.Name);
					AddUpperLeftBranchEndConnectorCoverPlate(connectionElementList);
					AddUpperLeftBranchEndConnectorCoverPlate(connectionElementList);
					break;
				case HollowSectionEndConnectionType.Flattened:
					break;
				default:
					throw new ArgumentException("Invalid connector");
			}
		}

		/// <summary>
		/// Upper-left stem-to-cap weld, twice the connection width long, with its type taken from
		/// the drawing weld type setting.
		/// </summary>
		private void AddUpperLeftBranchStemToCapWelds(TConnectionElementList connectionElementList)
		{
			double length = 2.0 * GetUpperLeftBranchHollowAttachedConnectionWidth();
			connectionElementList.AddWeldGroup(UpperLeftBranchDirectlyBoltedEndWeld.Name, GetWeldTypeFromWeldTypeDraw(UpperLeftBranchDirectlyBoltedTeeStemFlangeWeldType), UpperLeftBranchDirectlyBoltedEndWeld.Fexx, length, UpperLeftBranchDirectlyBoltedTeeStemFlangeWeldSize, LanguageStrings.LocationDescriptors.Description(7), LanguageStrings.ElementLocations.BeamSideTop);
		}

		/// <summary>
		/// Upper-left cap-to-branch fillet weld, as long as the upper-left section perimeter.
		/// </summary>
		private void AddUpperLeftBranchCapToBranchWelds(TConnectionElementList connectionElementList)
		{
			double length = GetBranchSectionPerimeter(UpperLeftBranchSection.Shape, UpperLeftBranchSection.Depth, UpperLeftBranchSection.Width);
			connectionElementList.AddWeldGroup(UpperLeftBranchDirectlyBoltedEndWeld.Name, WeldType.Fillet, UpperLeftBranchDirectlyBoltedEndWeld.Fexx, length, UpperLeftBranchDirectlyBoltedEndWeldSize, LanguageStrings.LocationDescriptors.Description(7), LanguageStrings.ElementLocations.BeamSideTop);
		}

		/// <summary>
		/// Upper-left slotted welds, whose length is the fillet count times the length of one
		/// fillet, always sized with the upper-left end weld size whatever name and Fexx are
		/// passed.
		/// </summary>
		private void AddUpperLeftBranchSlottedWelds(TConnectionElementList connectionElementList, double weldLength, double weldFexx, string weldName, double numberOfFillets)
		{
			double weldDrawLength = numberOfFillets * weldLength;
			connectionElementList.AddWeldGroup(weldName, WeldType.Fillet, weldFexx, weldDrawLength, UpperLeftBranchDirectlyBoltedEndWeldSize, LanguageStrings.LocationDescriptors.Description(7), LanguageStrings.ElementLocations.BeamSide);
		}
	}
}
