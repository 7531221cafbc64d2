/*
 * Moves the connection's design inputs out of a stored HBBBGussetJoint into this
 * HorizontalGussetBBB, and can also put them back to their defaults. AcquireData visits settings 6
 * to 147 in a fixed order, each behind an IsActive test, and converts values as it copies them.
 * Flags, counts, enums, weld sizes and the skew angle go across unchanged. Lengths are rebuilt as
 * Quantity values through Quantity.FromSample, with the property's current value as the sample,
 * and catalogue objects are reduced to their names. EqualData and AssingData work on the same
 * properties under the same index numbers, and ResetToDefaults hands everything to
 * AssignDefaultVariablesValue.
 */
using Bentley.Structural.Units;
using ConnectionDesignFramework.Database;
using ConnectionDesignFramework.Framework;
using ConnectionDesignFramework.Joint;
using ConnectionDesignFramework.Model;
using ConnectionDesignFramework.Registry;
using SteelConnectionElements;
using System;

namespace AISCConnectionDesign.Connections
{
	public partial class HorizontalGussetBBB : SteelConnection, IHorizontalGussetBBB
	{
		/// <summary>
		/// Copies each setting whose index passes IsActive from the saved joint into this design
		/// object; an inactive setting keeps whatever value it already had. Indices run from 6 to
		/// 147 in one fixed order, so each index must stay paired with the same property, and
		/// adding a setting means giving it its own index.
		/// </summary>
		public override void AcquireData(Joint Joint, Object DesignParameters)
		{
			// The "as" cast yields null when Joint is not an HBBBGussetJoint, and the first active
			// setting then throws a NullReferenceException when it reads from joint. Callers must
			// pass the matching joint type.
			HBBBGussetJoint joint = Joint as HBBBGussetJoint;

			// Indices 2 to 5 are not read here; they are the design code values that EqualData
			// compares and AssingData writes into DesignParametersAISC. Because joint is
			// dereferenced only inside an active branch, a joint of the wrong type goes unnoticed
			// when no index from 6 to 147 is active.
			if (IsActive(6))
				HasFrontBeam = joint.HasFrontBeam;
			if (IsActive(7))
				HorizontalMembersTopAligned = joint.HorizontalMembersTopAligned;
			if (IsActive(8))
				VerticalOffset = Quantity.FromSample(joint.VerticalOffset, VerticalOffset);
			if (IsActive(9))
				BraceAtOppositeQuadrant = joint.BraceAtOppositeQuadrant;
			// Sections, materials, bolts and welds are stored on the joint as objects but kept
			// here only by their Article name. A null entry is skipped, so the earlier name
			// survives instead of being cleared; this guard applies to every such setting below.
			if (IsActive(10))
			{
				// The direct cast to Article throws InvalidCastException, rather than skipping,
				// when the stored object is not an Article.
				if (joint.RightBeamSection != null)
					RightBeamSection = joint.RightBeamSection.Name;
			}
			// The material is handled like the section: only its Name is kept here, and AssingData
			// later looks that name up again in mDatabase.Materials to rebuild the object.
			if (IsActive(11))
			{
				if (joint.RightBeamMaterial != null)
					RightBeamMaterial = joint.RightBeamMaterial.Name;
			}
			if (IsActive(12))
				RightBeamSetback = Quantity.FromSample(joint.RightBeamSetback, RightBeamSetback);
			// Settings 13 to 15 for the front beam are read whenever they are active, whatever
			// HasFrontBeam says, because nothing here tests that flag. A joint without a front
			// beam can therefore still hand over a section name, a material name or a setback.
			if (IsActive(13))
			{
				if (joint.FrontBeamSection != null)
					FrontBeamSection = joint.FrontBeamSection.Name;
			}
			if (IsActive(14))
			{
				if (joint.FrontBeamMaterial != null)
					FrontBeamMaterial = joint.FrontBeamMaterial.Name;
			}
			if (IsActive(15))
				FrontBeamSetback = Quantity.FromSample(joint.FrontBeamSetback, FrontBeamSetback);
			// Settings 16 to 24 describe the single brace at the gusset: section, material, skew
			// angle, setback, three orientation flags and a working point. They keep the same
			// numbers that EqualData checks against the same properties.
			if (IsActive(16))
			{
				if (joint.FrontRightBraceSection != null)
					FrontRightBraceSection = joint.FrontRightBraceSection.Name;
			}
			if (IsActive(17))
			{
				if (joint.FrontRightBraceMaterial != null)
					FrontRightBraceMaterial = joint.FrontRightBraceMaterial.Name;
			}
			// The skew angle is copied as it stands, not passed through Quantity.FromSample like
			// the setbacks and working point coordinates around it.
			if (IsActive(18))
				FrontRightBraceSkewAngle = joint.FrontRightBraceSkewAngle;
			if (IsActive(19))
				FrontRightBraceSetback = Quantity.FromSample(joint.FrontRightBraceSetback, FrontRightBraceSetback);
			// The three orientation flags, 20 to 22, are plain bools copied one for one. With 20
			// active and 21 inactive, LongLegOnGusset takes the joint's value while TopConnected
			// keeps its earlier value, so neighbouring flags can end up coming from two different
			// sources.
			if (IsActive(20))
				FrontRightBraceLongLegOnGusset = joint.FrontRightBraceLongLegOnGusset;
			if (IsActive(21))
				FrontRightBraceTopConnected = joint.FrontRightBraceTopConnected;
			if (IsActive(22))
				FrontRightBraceBraceInvert = joint.FrontRightBraceBraceInvert;
			// The two working point coordinates are converted separately. With index 23 active and
			// 24 inactive, X comes from the joint while Z stays as it was.
			if (IsActive(23))
				FrontRightBraceWorkingPointX = Quantity.FromSample(joint.FrontRightBraceWorkingPointX, FrontRightBraceWorkingPointX);
			if (IsActive(24))
				FrontRightBraceWorkingPointZ = Quantity.FromSample(joint.FrontRightBraceWorkingPointZ, FrontRightBraceWorkingPointZ);
			// Gusset settings 25 to 36 cover thickness, material, two clearances, L1 and L2, two
			// connector distances, two diagonal cut flags and two cut to bolt distances. Of these,
			// only the material is a catalogue object needing the null guard; the rest are lengths
			// through FromSample or bools copied directly.
			if (IsActive(25))
				GussetThickness = Quantity.FromSample(joint.GussetThickness, GussetThickness);
			if (IsActive(26))
			{
				if (joint.GussetMaterial != null)
					GussetMaterial = joint.GussetMaterial.Name;
			}
			if (IsActive(27))
				GussetJointClearanceBeamSide = Quantity.FromSample(joint.GussetJointClearanceBeamSide, GussetJointClearanceBeamSide);
			if (IsActive(28))
				GussetJointClearanceGirderSide = Quantity.FromSample(joint.GussetJointClearanceGirderSide, GussetJointClearanceGirderSide);
			if (IsActive(29))
				GussetL1 = Quantity.FromSample(joint.GussetL1, GussetL1);
			if (IsActive(30))
				GussetL2 = Quantity.FromSample(joint.GussetL2, GussetL2);
			if (IsActive(31))
				GussetBeamSideDistanceToConnector = Quantity.FromSample(joint.GussetBeamSideDistanceToConnector, GussetBeamSideDistanceToConnector);
			if (IsActive(32))
				GussetGirderSideDistanceToConnector = Quantity.FromSample(joint.GussetGirderSideDistanceToConnector, GussetGirderSideDistanceToConnector);
			// The diagonal cut flags are copied unchanged. The cut to bolt distances at 35 and 36
			// are read even when both flags are false, because nothing here ties them to the
			// flags.
			if (IsActive(33))
				GussetConsiderDiagonalCutOnBraceSide = joint.GussetConsiderDiagonalCutOnBraceSide;
			if (IsActive(34))
				GussetConsiderDiagonalCutOnGirderSide = joint.GussetConsiderDiagonalCutOnGirderSide;
			if (IsActive(35))
				GussetDistanceExternalCutToBolts = Quantity.FromSample(joint.GussetDistanceExternalCutToBolts, GussetDistanceExternalCutToBolts);
			if (IsActive(36))
				GussetDistanceInsideCutToBolts = Quantity.FromSample(joint.GussetDistanceInsideCutToBolts, GussetDistanceInsideCutToBolts);
			// From here through index 86 come the right beam to gusset connection settings. They
			// are read whatever connector type was chosen, so the directly welded, clip angle and
			// bolted settings are all copied, even the unused ones.
			if (IsActive(37))
				RightBeamToGussetConnectorType = joint.RightBeamToGussetConnectorType;
			// The directly welded weld is reduced to its Name like the other catalogue items,
			// while its size at 39 lives in a separate int property.
			if (IsActive(38))
			{
				if (joint.RightBeamToGussetDirectlyWeldedWeld != null)
					RightBeamToGussetDirectlyWeldedWeld = joint.RightBeamToGussetDirectlyWeldedWeld.Name;
			}
			// Weld sizes marked D are copied directly, unlike the weld length that follows, which
			// goes through Quantity.FromSample.
			if (IsActive(39))
				RightBeamToGussetDirectlyWeldedWeldD = joint.RightBeamToGussetDirectlyWeldedWeldD;
			if (IsActive(40))
				RightBeamToGussetDirectlyWeldedWeldLength = Quantity.FromSample(joint.RightBeamToGussetDirectlyWeldedWeldLength, RightBeamToGussetDirectlyWeldedWeldLength);
			// Indices 41 to 75 hold the clip angle settings. First come the clearance, the angle
			// section and material, the leg and position flags and the length. A beam side group
			// and a support side group of the same shape follow.
			if (IsActive(41))
				RightBeamToGussetAngleClearance = Quantity.FromSample(joint.RightBeamToGussetAngleClearance, RightBeamToGussetAngleClearance);
			if (IsActive(42))
			{
				if (joint.RightBeamToGussetAngleSection != null)
					RightBeamToGussetAngleSection = joint.RightBeamToGussetAngleSection.Name;
			}
			if (IsActive(43))
			{
				if (joint.RightBeamToGussetAngleMaterial != null)
					RightBeamToGussetAngleMaterial = joint.RightBeamToGussetAngleMaterial.Name;
			}
			if (IsActive(44))
				RightBeamToGussetAngleShortLegOnBeam = joint.RightBeamToGussetAngleShortLegOnBeam;
			if (IsActive(45))
				RightBeamToGussetIsDoubleAngle = joint.RightBeamToGussetIsDoubleAngle;
			if (IsActive(46))
				RightBeamToGussetAngleLocatedAtTop = joint.RightBeamToGussetAngleLocatedAtTop;
			if (IsActive(47))
				RightBeamToGussetAngleLength = Quantity.FromSample(joint.RightBeamToGussetAngleLength, RightBeamToGussetAngleLength);
			// The beam side of the angle has its own ConnectionTypes value, followed by bolts,
			// counts, spacings, edge distances, hole pairs and a weld with its size. Both the bolt
			// and the weld settings are read whatever that value is.
			if (IsActive(48))
				RightBeamToGussetAngleBeamSideConnectionType = joint.RightBeamToGussetAngleBeamSideConnectionType;
			if (IsActive(49))
			{
				if (joint.RightBeamToGussetAngleBeamSideBolts != null)
					RightBeamToGussetAngleBeamSideBolts = joint.RightBeamToGussetAngleBeamSideBolts.Name;
			}
			// Column and row counts are ints copied with no range check, so a zero or negative
			// count in the joint arrives here unchanged.
			if (IsActive(50))
				RightBeamToGussetAngleBeamSideBoltNcols = joint.RightBeamToGussetAngleBeamSideBoltNcols;
			if (IsActive(51))
				RightBeamToGussetAngleBeamSideBoltNrows = joint.RightBeamToGussetAngleBeamSideBoltNrows;
			if (IsActive(52))
				RightBeamToGussetAngleBeamSideBoltsSpaH = Quantity.FromSample(joint.RightBeamToGussetAngleBeamSideBoltsSpaH, RightBeamToGussetAngleBeamSideBoltsSpaH);
			if (IsActive(53))
				RightBeamToGussetAngleBeamSideBoltsSpaV = Quantity.FromSample(joint.RightBeamToGussetAngleBeamSideBoltsSpaV, RightBeamToGussetAngleBeamSideBoltsSpaV);
			if (IsActive(54))
				RightBeamToGussetAngleBeamSideBoltsAngleLeV = Quantity.FromSample(joint.RightBeamToGussetAngleBeamSideBoltsAngleLeV, RightBeamToGussetAngleBeamSideBoltsAngleLeV);
			if (IsActive(55))
				RightBeamToGussetAngleBeamSideBoltsAngleLeH = Quantity.FromSample(joint.RightBeamToGussetAngleBeamSideBoltsAngleLeH, RightBeamToGussetAngleBeamSideBoltsAngleLeH);
			// Hole type and slot direction are kept separately for the member and for the angle,
			// on the beam side here and on the support side below, so each ply can carry its own
			// hole.
			if (IsActive(56))
				RightBeamToGussetAngleBeamSideBoltsMemberHoleType = joint.RightBeamToGussetAngleBeamSideBoltsMemberHoleType;
			if (IsActive(57))
				RightBeamToGussetAngleBeamSideBoltsMemberSlotDirection = joint.RightBeamToGussetAngleBeamSideBoltsMemberSlotDirection;
			if (IsActive(58))
				RightBeamToGussetAngleBeamSideBoltsAngleHoleType = joint.RightBeamToGussetAngleBeamSideBoltsAngleHoleType;
			if (IsActive(59))
				RightBeamToGussetAngleBeamSideBoltsAngleSlotDirection = joint.RightBeamToGussetAngleBeamSideBoltsAngleSlotDirection;
			if (IsActive(60))
			{
				if (joint.RightBeamToGussetAngleBeamSideWeld != null)
					RightBeamToGussetAngleBeamSideWeld = joint.RightBeamToGussetAngleBeamSideWeld.Name;
			}
			if (IsActive(61))
				RightBeamToGussetAngleBeamSideWeldD = joint.RightBeamToGussetAngleBeamSideWeldD;
			// The support side, 62 to 75, mirrors the beam side, 48 to 61, field for field with
			// each index offset by 14. For example, beam side columns at 50 pair with support side
			// columns at 64, and the beam side weld at 60 pairs with 74.
			if (IsActive(62))
				RightBeamToGussetAngleSupportSideConnectionType = joint.RightBeamToGussetAngleSupportSideConnectionType;
			if (IsActive(63))
			{
				if (joint.RightBeamToGussetAngleSupportSideBolts != null)
					RightBeamToGussetAngleSupportSideBolts = joint.RightBeamToGussetAngleSupportSideBolts.Name;
			}
			if (IsActive(64))
				RightBeamToGussetAngleSupportSideBoltNcols = joint.RightBeamToGussetAngleSupportSideBoltNcols;
			if (IsActive(65))
				RightBeamToGussetAngleSupportSideBoltNrows = joint.RightBeamToGussetAngleSupportSideBoltNrows;
			if (IsActive(66))
				RightBeamToGussetAngleSupportSideBoltsSpaH = Quantity.FromSample(joint.RightBeamToGussetAngleSupportSideBoltsSpaH, RightBeamToGussetAngleSupportSideBoltsSpaH);
			if (IsActive(67))
				RightBeamToGussetAngleSupportSideBoltsSpaV = Quantity.FromSample(joint.RightBeamToGussetAngleSupportSideBoltsSpaV, RightBeamToGussetAngleSupportSideBoltsSpaV);
			if (IsActive(68))
				RightBeamToGussetAngleSupportSideBoltsAngleLeV = Quantity.FromSample(joint.RightBeamToGussetAngleSupportSideBoltsAngleLeV, RightBeamToGussetAngleSupportSideBoltsAngleLeV);
			if (IsActive(69))
				RightBeamToGussetAngleSupportSideBoltsAngleLeH = Quantity.FromSample(joint.RightBeamToGussetAngleSupportSideBoltsAngleLeH, RightBeamToGussetAngleSupportSideBoltsAngleLeH);
			// The support side hole types and slot directions, 70 to 73, are read even when index
			// 62 holds a connection type that uses no bolts, since no branch here looks at that
			// value.
			if (IsActive(70))
				RightBeamToGussetAngleSupportSideBoltsMemberHoleType = joint.RightBeamToGussetAngleSupportSideBoltsMemberHoleType;
			if (IsActive(71))
				RightBeamToGussetAngleSupportSideBoltsMemberSlotDirection = joint.RightBeamToGussetAngleSupportSideBoltsMemberSlotDirection;
			if (IsActive(72))
				RightBeamToGussetAngleSupportSideBoltsAngleHoleType = joint.RightBeamToGussetAngleSupportSideBoltsAngleHoleType;
			if (IsActive(73))
				RightBeamToGussetAngleSupportSideBoltsAngleSlotDirection = joint.RightBeamToGussetAngleSupportSideBoltsAngleSlotDirection;
			if (IsActive(74))
			{
				if (joint.RightBeamToGussetAngleSupportSideWeld != null)
					RightBeamToGussetAngleSupportSideWeld = joint.RightBeamToGussetAngleSupportSideWeld.Name;
			}
			if (IsActive(75))
				RightBeamToGussetAngleSupportSideWeldD = joint.RightBeamToGussetAngleSupportSideWeldD;
			// Index 76 opens the directly bolted group, 76 to 86. It holds one bolt name, then two
			// hole pairs, the counts, the two spacings and the two edge distances.
			if (IsActive(76))
			{
				if (joint.RightBeamToGussetBolts != null)
					RightBeamToGussetBolts = joint.RightBeamToGussetBolts.Name;
			}
			// The gusset side and the beam side of the bolted connection each have their own hole
			// type and slot direction.
			if (IsActive(77))
				RightBeamToGussetGussetHoleType = joint.RightBeamToGussetGussetHoleType;
			if (IsActive(78))
				RightBeamToGussetGussetSlotDirection = joint.RightBeamToGussetGussetSlotDirection;
			if (IsActive(79))
				RightBeamToGussetHoleType = joint.RightBeamToGussetHoleType;
			if (IsActive(80))
				RightBeamToGussetSlotDirection = joint.RightBeamToGussetSlotDirection;
			// These counts belong to the directly bolted connection and are independent of the
			// angle bolt counts at 50, 51, 64 and 65.
			if (IsActive(81))
				RightBeamToGussetNcols = joint.RightBeamToGussetNcols;
			if (IsActive(82))
				RightBeamToGussetNrows = joint.RightBeamToGussetNrows;
			if (IsActive(83))
				RightBeamToGussetSpaV = Quantity.FromSample(joint.RightBeamToGussetSpaV, RightBeamToGussetSpaV);
			if (IsActive(84))
				RightBeamToGussetSpaH = Quantity.FromSample(joint.RightBeamToGussetSpaH, RightBeamToGussetSpaH);
			if (IsActive(85))
				RightBeamToGussetLeV = Quantity.FromSample(joint.RightBeamToGussetLeV, RightBeamToGussetLeV);
			if (IsActive(86))
				RightBeamToGussetLeH = Quantity.FromSample(joint.RightBeamToGussetLeH, RightBeamToGussetLeH);
			// Indices 87 to 136 repeat the right beam block for the front beam in the same field
			// order. A change to one block's layout should be matched in the other.
			if (IsActive(87))
				FrontBeamToGussetConnectorType = joint.FrontBeamToGussetConnectorType;
			// Each front beam index is its right beam counterpart plus 50. For example, the
			// directly welded weld at 88 matches 38, and the bolt name at 126 matches 76.
			if (IsActive(88))
			{
				if (joint.FrontBeamToGussetDirectlyWeldedWeld != null)
					FrontBeamToGussetDirectlyWeldedWeld = joint.FrontBeamToGussetDirectlyWeldedWeld.Name;
			}
			if (IsActive(89))
				FrontBeamToGussetDirectlyWeldedWeldD = joint.FrontBeamToGussetDirectlyWeldedWeldD;
			if (IsActive(90))
				FrontBeamToGussetDirectlyWeldedWeldLength = Quantity.FromSample(joint.FrontBeamToGussetDirectlyWeldedWeldLength, FrontBeamToGussetDirectlyWeldedWeldLength);
			if (IsActive(91))
				FrontBeamToGussetAngleClearance = Quantity.FromSample(joint.FrontBeamToGussetAngleClearance, FrontBeamToGussetAngleClearance);
			if (IsActive(92))
			{
				if (joint.FrontBeamToGussetAngleSection != null)
					FrontBeamToGussetAngleSection = joint.FrontBeamToGussetAngleSection.Name;
			}
			if (IsActive(93))
			{
				if (joint.FrontBeamToGussetAngleMaterial != null)
					FrontBeamToGussetAngleMaterial = joint.FrontBeamToGussetAngleMaterial.Name;
			}
			if (IsActive(94))
				FrontBeamToGussetAngleShortLegOnBeam = joint.FrontBeamToGussetAngleShortLegOnBeam;
			if (IsActive(95))
				FrontBeamToGussetIsDoubleAngle = joint.FrontBeamToGussetIsDoubleAngle;
			if (IsActive(96))
				FrontBeamToGussetAngleLocatedAtTop = joint.FrontBeamToGussetAngleLocatedAtTop;
			if (IsActive(97))
				FrontBeamToGussetAngleLength = Quantity.FromSample(joint.FrontBeamToGussetAngleLength, FrontBeamToGussetAngleLength);
			if (IsActive(98))
				FrontBeamToGussetAngleBeamSideConnectionType = joint.FrontBeamToGussetAngleBeamSideConnectionType;
			if (IsActive(99))
			{
				if (joint.FrontBeamToGussetAngleBeamSideBolts != null)
					FrontBeamToGussetAngleBeamSideBolts = joint.FrontBeamToGussetAngleBeamSideBolts.Name;
			}
			if (IsActive(100))
				FrontBeamToGussetAngleBeamSideBoltNcols = joint.FrontBeamToGussetAngleBeamSideBoltNcols;
			if (IsActive(101))
				FrontBeamToGussetAngleBeamSideBoltNrows = joint.FrontBeamToGussetAngleBeamSideBoltNrows;
			if (IsActive(102))
				FrontBeamToGussetAngleBeamSideBoltsSpaH = Quantity.FromSample(joint.FrontBeamToGussetAngleBeamSideBoltsSpaH, FrontBeamToGussetAngleBeamSideBoltsSpaH);
			if (IsActive(103))
				FrontBeamToGussetAngleBeamSideBoltsSpaV = Quantity.FromSample(joint.FrontBeamToGussetAngleBeamSideBoltsSpaV, FrontBeamToGussetAngleBeamSideBoltsSpaV);
			if (IsActive(104))
				FrontBeamToGussetAngleBeamSideBoltsAngleLeV = Quantity.FromSample(joint.FrontBeamToGussetAngleBeamSideBoltsAngleLeV, FrontBeamToGussetAngleBeamSideBoltsAngleLeV);
			if (IsActive(105))
				FrontBeamToGussetAngleBeamSideBoltsAngleLeH = Quantity.FromSample(joint.FrontBeamToGussetAngleBeamSideBoltsAngleLeH, FrontBeamToGussetAngleBeamSideBoltsAngleLeH);
			if (IsActive(106))
				FrontBeamToGussetAngleBeamSideBoltsMemberHoleType = joint.FrontBeamToGussetAngleBeamSideBoltsMemberHoleType;
			if (IsActive(107))
				FrontBeamToGussetAngleBeamSideBoltsMemberSlotDirection = joint.FrontBeamToGussetAngleBeamSideBoltsMemberSlotDirection;
			if (IsActive(108))
				FrontBeamToGussetAngleBeamSideBoltsAngleHoleType = joint.FrontBeamToGussetAngleBeamSideBoltsAngleHoleType;
			if (IsActive(109))
				FrontBeamToGussetAngleBeamSideBoltsAngleSlotDirection = joint.FrontBeamToGussetAngleBeamSideBoltsAngleSlotDirection;
			if (IsActive(110))
			{
				if (joint.FrontBeamToGussetAngleBeamSideWeld != null)
					FrontBeamToGussetAngleBeamSideWeld = joint.FrontBeamToGussetAngleBeamSideWeld.Name;
			}
			if (IsActive(111))
				FrontBeamToGussetAngleBeamSideWeldD = joint.FrontBeamToGussetAngleBeamSideWeldD;
			if (IsActive(112))
				FrontBeamToGussetAngleSupportSideConnectionType = joint.FrontBeamToGussetAngleSupportSideConnectionType;
			if (IsActive(113))
			{
				if (joint.FrontBeamToGussetAngleSupportSideBolts != null)
					FrontBeamToGussetAngleSupportSideBolts = joint.FrontBeamToGussetAngleSupportSideBolts.Name;
			}
			if (IsActive(114))
				FrontBeamToGussetAngleSupportSideBoltNcols = joint.FrontBeamToGussetAngleSupportSideBoltNcols;
			if (IsActive(115))
				FrontBeamToGussetAngleSupportSideBoltNrows = joint.FrontBeamToGussetAngleSupportSideBoltNrows;
			if (IsActive(116))
				FrontBeamToGussetAngleSupportSideBoltsSpaH = Quantity.FromSample(joint.FrontBeamToGussetAngleSupportSideBoltsSpaH, FrontBeamToGussetAngleSupportSideBoltsSpaH);
			if (IsActive(117))
				FrontBeamToGussetAngleSupportSideBoltsSpaV = Quantity.FromSample(joint.FrontBeamToGussetAngleSupportSideBoltsSpaV, FrontBeamToGussetAngleSupportSideBoltsSpaV);
			if (IsActive(118))
				FrontBeamToGussetAngleSupportSideBoltsAngleLeV = Quantity.FromSample(joint.FrontBeamToGussetAngleSupportSideBoltsAngleLeV, FrontBeamToGussetAngleSupportSideBoltsAngleLeV);
			if (IsActive(119))
				FrontBeamToGussetAngleSupportSideBoltsAngleLeH = Quantity.FromSample(joint.FrontBeamToGussetAngleSupportSideBoltsAngleLeH, FrontBeamToGussetAngleSupportSideBoltsAngleLeH);
			if (IsActive(120))
				FrontBeamToGussetAngleSupportSideBoltsMemberHoleType = joint.FrontBeamToGussetAngleSupportSideBoltsMemberHoleType;
			if (IsActive(121))
				FrontBeamToGussetAngleSupportSideBoltsMemberSlotDirection = joint.FrontBeamToGussetAngleSupportSideBoltsMemberSlotDirection;
			if (IsActive(122))
				FrontBeamToGussetAngleSupportSideBoltsAngleHoleType = joint.FrontBeamToGussetAngleSupportSideBoltsAngleHoleType;
			if (IsActive(123))
				FrontBeamToGussetAngleSupportSideBoltsAngleSlotDirection = joint.FrontBeamToGussetAngleSupportSideBoltsAngleSlotDirection;
			if (IsActive(124))
			{
				if (joint.FrontBeamToGussetAngleSupportSideWeld != null)
					FrontBeamToGussetAngleSupportSideWeld = joint.FrontBeamToGussetAngleSupportSideWeld.Name;
			}
			if (IsActive(125))
				FrontBeamToGussetAngleSupportSideWeldD = joint.FrontBeamToGussetAngleSupportSideWeldD;
			if (IsActive(126))
			{
				if (joint.FrontBeamToGussetBolts != null)
					FrontBeamToGussetBolts = joint.FrontBeamToGussetBolts.Name;
			}
			if (IsActive(127))
				FrontBeamToGussetGussetHoleType = joint.FrontBeamToGussetGussetHoleType;
			if (IsActive(128))
				FrontBeamToGussetGussetSlotDirection = joint.FrontBeamToGussetGussetSlotDirection;
			if (IsActive(129))
				FrontBeamToGussetHoleType = joint.FrontBeamToGussetHoleType;
			if (IsActive(130))
				FrontBeamToGussetSlotDirection = joint.FrontBeamToGussetSlotDirection;
			if (IsActive(131))
				FrontBeamToGussetNcols = joint.FrontBeamToGussetNcols;
			if (IsActive(132))
				FrontBeamToGussetNrows = joint.FrontBeamToGussetNrows;
			if (IsActive(133))
				FrontBeamToGussetSpaV = Quantity.FromSample(joint.FrontBeamToGussetSpaV, FrontBeamToGussetSpaV);
			if (IsActive(134))
				FrontBeamToGussetSpaH = Quantity.FromSample(joint.FrontBeamToGussetSpaH, FrontBeamToGussetSpaH);
			if (IsActive(135))
				FrontBeamToGussetLeV = Quantity.FromSample(joint.FrontBeamToGussetLeV, FrontBeamToGussetLeV);
			if (IsActive(136))
				FrontBeamToGussetLeH = Quantity.FromSample(joint.FrontBeamToGussetLeH, FrontBeamToGussetLeH);
			// The brace to gusset bolting, indices 137 to 147, has no connector type and no angle
			// fields, only bolts, holes, counts, spacings and edge distances.
			if (IsActive(137))
			{
				// The brace group, 137 to 147, has the same order as the directly bolted beam
				// groups from the bolt name on, so 137 lines up with 76 and 126, and 147 with 86
				// and 136.
				if (joint.FrontRightBraceBolts != null)
					FrontRightBraceBolts = joint.FrontRightBraceBolts.Name;
			}
			if (IsActive(138))
				FrontRightBraceGussetHoleType = joint.FrontRightBraceGussetHoleType;
			if (IsActive(139))
				FrontRightBraceGussetSlotDirection = joint.FrontRightBraceGussetSlotDirection;
			if (IsActive(140))
				FrontRightBraceHoleType = joint.FrontRightBraceHoleType;
			if (IsActive(141))
				FrontRightBraceSlotDirection = joint.FrontRightBraceSlotDirection;
			// Brace counts and lengths follow the same rules as the beam groups: ints are copied
			// directly, and lengths pass through FromSample with the current value as the sample.
			if (IsActive(142))
				FrontRightBraceNcols = joint.FrontRightBraceNcols;
			if (IsActive(143))
				FrontRightBraceNrows = joint.FrontRightBraceNrows;
			if (IsActive(144))
				FrontRightBraceSpaV = Quantity.FromSample(joint.FrontRightBraceSpaV, FrontRightBraceSpaV);
			if (IsActive(145))
				FrontRightBraceSpaH = Quantity.FromSample(joint.FrontRightBraceSpaH, FrontRightBraceSpaH);
			if (IsActive(146))
				FrontRightBraceLeV = Quantity.FromSample(joint.FrontRightBraceLeV, FrontRightBraceLeV);
			// Index 147 is the last one read. A setting added after it needs the next free index
			// here and the same number in EqualData, so that both methods still pair each index
			// with the same property.
			if (IsActive(147))
				FrontRightBraceLeH = Quantity.FromSample(joint.FrontRightBraceLeH, FrontRightBraceLeH);
		}

		/// <summary>
		/// Brings every setting back to its default through AssignDefaultVariablesValue, without
		/// reference to any joint, so no values read by AcquireData are kept.
		/// </summary>
		public override void ResetToDefaults()
		{
			// A later AcquireData overwrites only the active indices. After this reset, the
			// inactive settings therefore hold defaults rather than values from an earlier joint,
			// and those defaults are also the samples that FromSample then receives.
			AssignDefaultVariablesValue();
		}
	}
}
