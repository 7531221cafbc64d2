/*
 * Copies the design inputs of a gusset-plate joint, with up to two beams and four braces, from a
 * GussetBeamBracesJointDXF into the fields of GPlateCBB. AcquireData reads the joint in fixed
 * sections: topology flags, member sections and materials, brace positions, the right and left
 * column-to-beam connections, then each brace's gusset, connector welds, setbacks and
 * end-connection details. Nearly every copy is gated by IsActive with an integer index.
 * Object-valued inputs contribute only their Name, and only when non-null; a field that is not
 * written keeps whatever it held before the call. Lengths and sizes go through
 * Quantity.FromSample, which receives the field's own prior value as its second argument, and the
 * method's whole effect is on those fields.
 */
using System;
using General.Core;
using ConnectionDesignFramework.Registry;
using ConnectionDesignFramework.Framework;
using ConnectionDesignFramework.Database;
using ConnectionDesignFramework.Joint;
using Bentley.Structural.Units;

namespace ENConnectionDesign.Connections
{
	// Gusset plate Connection Solver.

	public partial class GPlateCBB : SteelConnectionElements.SteelConnection,  IGPlateCBB, IConnection
	{
		// This function acquires the database from the model and acquires it (Loading).
		public override void AcquireData(Joint Joint, Object DesignParameters)
		{
			// The as operator yields null instead of throwing when Joint is null or is not a
			// GussetBeamBracesJointDXF. MyJoint is then null and the very next line throws a
			// NullReferenceException, so callers must pass that joint type. Every later read in
			// this method goes through MyJoint.
			GussetBeamBracesJointDXF MyJoint = Joint as GussetBeamBracesJointDXF;
			
			// Manual is copied on every call with no IsActive check, unlike the MomentProvidedBy
			// read just below, so it is always overwritten from the joint.
			Manual = MyJoint.ManualGeometry;
			// Each gate below follows one pattern: IsActive is called with a fixed integer index
			// and, when it returns false, the assignment is skipped and the field keeps the value
			// it had before AcquireData ran. The indices rise steadily through the method, from 3
			// here to 481 at the end, in the same order as the inputs are read.
			if(IsActive(3))
			{
				MomentProvidedBy = MyJoint.MomentProvidedBy;
			}
			
			// Geometric Properties
			if(IsActive(38))
			{
				// Indices 38 to 44 gate seven topology flags: the two beams, the four brace
				// corners and AlignBeams. They are copied as they are, and nothing in this method
				// checks that a brace flag agrees with whether that brace's section or material is
				// read later.
				HasRightBeam = MyJoint.HasRightBeam;
			}
			if(IsActive(39))
			{
				HasLeftBeam = MyJoint.HasLeftBeam;
			}
			if(IsActive(40))
			{
				// HasURBrace is filled from HasUpperRightBrace. The field names shorten the
				// corners to UR, UL, LL and LR, and every brace field that follows uses that
				// shortening.
				HasURBrace = MyJoint.HasUpperRightBrace;
			}
			if(IsActive(41))
			{
				HasULBrace = MyJoint.HasUpperLeftBrace;
			}
			if(IsActive(42))
			{
				HasLLBrace = MyJoint.HasLowerLeftBrace;
			}
			if(IsActive(43))
			{
				HasLRBrace = MyJoint.HasLowerRightBrace;
			}
			if(IsActive(44))
			{
				AlignBeams = MyJoint.AlignBeams;
			}
			
			// Materials
			if(IsActive(45) && MyJoint.ColumnSection != null)
			{
				// Section, material, weld and bolt inputs are objects on the joint, and only their
				// Name string is stored. The && short-circuits, so the null check runs only when
				// index 45 is active and Name is never read from a null object. A null section
				// leaves Column_Section unchanged rather than clearing it.
				Column_Section = MyJoint.ColumnSection.Name;
			}
			if(IsActive(46) && MyJoint.ColumnMaterial != null)
			{
				Column_Material = MyJoint.ColumnMaterial.Name;
			}
			if(IsActive(47))
			{
				// ColumnOrientation is copied directly, not through Name or Quantity.FromSample,
				// so the joint's value must already be assignable to the field as it stands.
				ColumnOrientation = MyJoint.ColumnOrientation;
			}
			if(IsActive(49))
			{
				// Index 48 is not checked anywhere in this method; the sequence goes from 47
				// straight to 49 here.
				SupportingMemberFlangePosition = MyJoint.SupportingMemberFlangePosition;
			}
			if(IsActive(50) && MyJoint.RightBeamSection != null)
			{
				// Indices 50 to 52 cover the right beam (section, material, flange position) and
				// 53 to 55 cover the left beam in the same order. The two sides stay in step at an
				// index offset of 3.
				RightBeam_Section = MyJoint.RightBeamSection.Name;
			}
			if(IsActive(51) && MyJoint.RightBeamMaterial != null)
			{
				RightBeam_Material = MyJoint.RightBeamMaterial.Name;
			}
			if(IsActive(52))
			{
				RightBeamFlangePosition = MyJoint.RightBeamFlangePosition;
			}
			if(IsActive(53) && MyJoint.LeftBeamSection != null)
			{
				LeftBeam_Section = MyJoint.LeftBeamSection.Name;
			}
			if(IsActive(54) && MyJoint.LeftBeamMaterial != null)
			{
				LeftBeam_Material = MyJoint.LeftBeamMaterial.Name;
			}
			if(IsActive(55))
			{
				LeftBeamFlangePosition = MyJoint.LeftBeamFlangePosition;
			}
			if(IsActive(56) && MyJoint.UpperRightBraceSection != null)
			{
				// The upper-right brace position block runs from index 56 (section) through 65
				// (WP_y). Each other brace's block starts 13 indices later: 69 for upper left, 82
				// for lower left and 95 for lower right. Within a block the order is section,
				// material, slope angle, rotation, OSL, LSOG, invert, dV, WP_x, WP_y.
				URBrace_Section = MyJoint.UpperRightBraceSection.Name;
			}
			if(IsActive(57) && MyJoint.UpperRightBraceMaterial != null)
			{
				URBrace_Material = MyJoint.UpperRightBraceMaterial.Name;
			}
			
			// Position of brace on Gusset plate.
			if(IsActive(58))
			{
				// The slope and rotation angles are plain copies. Of the position inputs, only dV,
				// WP_x and WP_y, plus the three ungated gusset lengths below, go through
				// Quantity.FromSample.
				URBrace_SlopeAngle = MyJoint.UpperRightBraceSlopeAngle;
			}
			if(IsActive(59))
			{
				URBrace_Rotation = MyJoint.UpperRightBraceRotationAngle;
			}
			if(IsActive(60))
			{
				URBrace_OSL = MyJoint.UpperRightBraceOSLonBeamSide;
			}
			if(IsActive(61))
			{
				URBrace_LSOG = MyJoint.UpperRightBraceLongSideOverGusset;
			}
			if(IsActive(62))
			{
				URBrace_Invert = MyJoint.UpperRightBraceInvert;
			}
			if(IsActive(63))
			{
				// Quantity.FromSample receives two arguments: the joint's value and this field's
				// current value. Because the field is read before it is assigned, its prior
				// contents are an input to the call. The same pattern repeats for every quantity
				// read in the method.
				URBrace_dV = Quantity.FromSample(MyJoint.UpperRightBracedV , URBrace_dV);
			}
			if(IsActive(64))
			{
				URBrace_WP_x = Quantity.FromSample(MyJoint.UpperRightBraceWpX,URBrace_WP_x);
			}
			if(IsActive(65))
			{
				URBrace_WP_y = Quantity.FromSample(MyJoint.UpperRightBraceWpY,URBrace_WP_y);
			}
			// These three run on every call with no IsActive gate, so the gusset lengths are
			// always refreshed from the joint even when nearby position inputs are inactive. LeS
			// comes from the joint's L1 property and LeI from L2. No index from 66 to 68 is
			// checked; the next gate is 69.
			URBrace_GussetPlate_Le = Quantity.FromSample(MyJoint.UpperRightBraceGussetPlateLe, URBrace_GussetPlate_Le);
			URBrace_GussetPlate_LeS = Quantity.FromSample(MyJoint.UpperRightBraceGussetPlateL1, URBrace_GussetPlate_LeS);
			URBrace_GussetPlate_LeI = Quantity.FromSample(MyJoint.UpperRightBraceGussetPlateL2, URBrace_GussetPlate_LeI);
			
			// Upper-left section and material use indices 69 and 70, exactly 13 above the
			// upper-right 56 and 57. The remaining upper-left position inputs follow at 71 to 78
			// in the same order.
			if(IsActive(69) && MyJoint.UpperLeftBraceSection != null)
			{
				ULBrace_Section = MyJoint.UpperLeftBraceSection.Name;
			}
			if(IsActive(70) && MyJoint.UpperLeftBraceMaterial != null)
			{
				ULBrace_Material = MyJoint.UpperLeftBraceMaterial.Name;
			}
			
			// Position of brace on Gusset plate.
			if(IsActive(71))
			{
				ULBrace_SlopeAngle = MyJoint.UpperLeftBraceSlopeAngle;
			}
			if(IsActive(72))
			{
				ULBrace_Rotation = MyJoint.UpperLeftBraceRotationAngle;
			}
			if(IsActive(73))
			{
				ULBrace_OSL = MyJoint.UpperLeftBraceOSLonBeamSide;
			}
			if(IsActive(74))
			{
				ULBrace_LSOG = MyJoint.UpperLeftBraceLongSideOverGusset;
			}
			if(IsActive(75))
			{
				ULBrace_Invert = MyJoint.UpperLeftBraceInvert;
			}
			if(IsActive(76))
			{
				// The upper-left dV, WP_x and WP_y sit at 76, 77 and 78, which are the upper-right
				// 63, 64 and 65 plus 13.
				ULBrace_dV = Quantity.FromSample(MyJoint.UpperLeftBracedV , ULBrace_dV);
			}
			if(IsActive(77))
			{
				ULBrace_WP_x = Quantity.FromSample(MyJoint.UpperLeftBraceWpX,ULBrace_WP_x);
			}
			if(IsActive(78))
			{
				ULBrace_WP_y = Quantity.FromSample(MyJoint.UpperLeftBraceWpY,ULBrace_WP_y);
			}
			// As with the upper-right trio, these three upper-left gusset lengths are refreshed
			// unconditionally. Indices 79 to 81 are skipped, and the lower-left block starts at
			// 82.
			ULBrace_GussetPlate_Le = Quantity.FromSample(MyJoint.UpperLeftBraceGussetPlateLe, ULBrace_GussetPlate_Le);
			ULBrace_GussetPlate_LeS = Quantity.FromSample(MyJoint.UpperLeftBraceGussetPlateL1, ULBrace_GussetPlate_LeS);
			ULBrace_GussetPlate_LeI = Quantity.FromSample(MyJoint.UpperLeftBraceGussetPlateL2, ULBrace_GussetPlate_LeI);

			// The lower-left position block covers 82 to 91, which is the upper-right block
			// shifted by 26.
			if(IsActive(82) && MyJoint.LowerLeftBraceSection != null)
			{
				LLBrace_Section = MyJoint.LowerLeftBraceSection.Name;
			}
			if(IsActive(83) && MyJoint.LowerLeftBraceMaterial != null)
			{
				LLBrace_Material = MyJoint.LowerLeftBraceMaterial.Name;
			}
			
			// Position of brace on Gusset plate.
			if(IsActive(84))
			{
				LLBrace_SlopeAngle = MyJoint.LowerLeftBraceSlopeAngle;
			}
			if(IsActive(85))
			{
				LLBrace_Rotation = MyJoint.LowerLeftBraceRotationAngle;
			}
			if(IsActive(86))
			{
				LLBrace_OSL = MyJoint.LowerLeftBraceOSLonBeamSide;
			}
			if(IsActive(87))
			{
				LLBrace_LSOG = MyJoint.LowerLeftBraceLongSideOverGusset;
			}
			if(IsActive(88))
			{
				LLBrace_Invert = MyJoint.LowerLeftBraceInvert;
			}
			if(IsActive(89))
			{
				LLBrace_dV = Quantity.FromSample(MyJoint.LowerLeftBracedV , LLBrace_dV);
			}
			if(IsActive(90))
			{
				LLBrace_WP_x = Quantity.FromSample(MyJoint.LowerLeftBraceWpX,LLBrace_WP_x);
			}
			if(IsActive(91))
			{
				LLBrace_WP_y = Quantity.FromSample(MyJoint.LowerLeftBraceWpY,LLBrace_WP_y);
			}
			// These are the ungated gusset lengths for the lower-left brace; again L1 feeds LeS
			// and L2 feeds LeI.
			LLBrace_GussetPlate_Le = Quantity.FromSample(MyJoint.LowerLeftBraceGussetPlateLe, LLBrace_GussetPlate_Le);
			LLBrace_GussetPlate_LeS = Quantity.FromSample(MyJoint.LowerLeftBraceGussetPlateL1, LLBrace_GussetPlate_LeS);
			LLBrace_GussetPlate_LeI = Quantity.FromSample(MyJoint.LowerLeftBraceGussetPlateL2, LLBrace_GussetPlate_LeI);
				
			if(IsActive(95) && MyJoint.LowerRightBraceSection != null)
			{
				// The lower-right position block covers 95 to 104, which is the upper-right block
				// shifted by 39. It is the last of the four 13-wide blocks.
				LRBrace_Section = MyJoint.LowerRightBraceSection.Name;
			}
			if(IsActive(96) && MyJoint.LowerRightBraceMaterial != null)
			{
				LRBrace_Material = MyJoint.LowerRightBraceMaterial.Name;
			}
			
			// Position of brace on Gusset plate.
			if(IsActive(97))
			{
				LRBrace_SlopeAngle = MyJoint.LowerRightBraceSlopeAngle;
			}
			if(IsActive(98))
			{
				LRBrace_Rotation = MyJoint.LowerRightBraceRotationAngle;
			}
			if(IsActive(99))
			{
				LRBrace_OSL = MyJoint.LowerRightBraceOSLonBeamSide;
			}
			if(IsActive(100))
			{
				LRBrace_LSOG = MyJoint.LowerRightBraceLongSideOverGusset;
			}
			if(IsActive(101))
			{
				LRBrace_Invert = MyJoint.LowerRightBraceInvert;
			}
			if(IsActive(102))
			{
				LRBrace_dV = Quantity.FromSample(MyJoint.LowerRightBracedV , LRBrace_dV);
			}
			if(IsActive(103))
			{
				LRBrace_WP_x = Quantity.FromSample(MyJoint.LowerRightBraceWpX,LRBrace_WP_x);
			}
			if(IsActive(104))
			{
				LRBrace_WP_y = Quantity.FromSample(MyJoint.LowerRightBraceWpY,LRBrace_WP_y);
			}
			// This is the last ungated per-brace gusset length. After it, the method moves on to
			// the column-to-beam connections, which start at index 108.
			LRBrace_GussetPlate_Le = Quantity.FromSample(MyJoint.LowerRightBraceGussetPlateLe, LRBrace_GussetPlate_Le);
			LRBrace_GussetPlate_LeS = Quantity.FromSample(MyJoint.LowerRightBraceGussetPlateL1, LRBrace_GussetPlate_LeS);
			LRBrace_GussetPlate_LeI = Quantity.FromSample(MyJoint.LowerRightBraceGussetPlateL2, LRBrace_GussetPlate_LeI);
						
			// Right Column Beam Connection
			if(IsActive(108))
			{
				// The right column beam connection uses indices 108 to 140, 33 in all. The left
				// column block at 141 to 173 repeats it field for field, each index 33 higher. For
				// example, RightColumnTp is gated by 110 and LeftColumnTp by 143, which is 110
				// plus 33.
				RightColumnBEPlateType = MyJoint.RightColumnBEPlateType;
			}
			if(IsActive(109) && MyJoint.RightColumnEndPlateMaterial != null)
			{
				// The material object comes from RightColumnEndPlateMaterial, but its Name is
				// stored under the field name RightColumnEndplateMaterial, with a lowercase p.
				RightColumnEndplateMaterial = MyJoint.RightColumnEndPlateMaterial.Name;
			}
			if(IsActive(110))
			{
				// The end plate thickness is read from the joint's RightColumnEndPlateThickness
				// into the field RightColumnTp.
				RightColumnTp = Quantity.FromSample(MyJoint.RightColumnEndPlateThickness , RightColumnTp);
			}
			
			if(IsActive(111))
			{
				// The top and bottom flush extension distances are separate quantities at 111 and
				// 112, each gated on its own, so one can update while the other keeps an older
				// value.
				RightColumnFlushExtensionDistance = Quantity.FromSample(MyJoint.RightColumnFlushExtensionDistance , RightColumnFlushExtensionDistance);
			}
			if(IsActive(112))
			{
				RightColumnBottomFlushExtensionDistance = Quantity.FromSample(MyJoint.RightColumnBottomFlushExtensionDistance , RightColumnBottomFlushExtensionDistance);
			}

			if(IsActive(113))
			{
				// Weld type, weld object and weld size are gated separately for each flange: 113
				// to 115 for the top and 116 to 118 for the bottom. Only the weld object goes
				// through the null check and Name.
				RightColumnBeamTopFlangeWeldType = MyJoint.RightColumnBeamTopFlangeWeldType;
			}
			if(IsActive(114) && MyJoint.RightColumnBeamTopFlangeWeld != null)
			{
				RightColumnBeamTopFlangeWeld = MyJoint.RightColumnBeamTopFlangeWeld.Name;
			}
			if(IsActive(115))
			{
				RightColumnBeamTopFlangeWeldSize = Quantity.FromSample(MyJoint.RightColumnBeamTopFlangeWeldSize , RightColumnBeamTopFlangeWeldSize);
			}
			if(IsActive(116))
			{
				RightColumnBeamBottomFlangeWeldType = MyJoint.RightColumnBeamBottomFlangeWeldType;
			}
			if(IsActive(117)  && MyJoint.RightColumnBeamBottomFlangeWeld != null)
			{
				RightColumnBeamBottomFlangeWeld = MyJoint.RightColumnBeamBottomFlangeWeld.Name;
			}
			if(IsActive(118))
			{
				RightColumnBeamBottomFlangeWeldSize = Quantity.FromSample(MyJoint.RightColumnBeamBottomFlangeWeldSize , RightColumnBeamBottomFlangeWeldSize);
			}
			if(IsActive(119)  && MyJoint.RightColumnBeamWebWeld != null)
			{
				// The joint's beam web weld is stored as RightColumnWebShearWeld. Its size, at
				// index 120, is read from RightColumnBeamWebWeldSize into
				// RightColumnWebShearWeldSize.
				RightColumnWebShearWeld = MyJoint.RightColumnBeamWebWeld.Name;
			}
			if(IsActive(120))
			{
				RightColumnWebShearWeldSize = Quantity.FromSample(MyJoint.RightColumnBeamWebWeldSize , RightColumnWebShearWeldSize);
			}
			
			//Right Column
			if(IsActive(121)  && MyJoint.RightColumnBoltsSupport != null)
			{
				// The joint's support-side hole type and slot feed the ColumnPlateBolts fields
				// (122, 123). Its plate-side hole type and slot feed the EndPlateBolts fields
				// (124, 125). So in this mapping, support corresponds to column plate and plate
				// corresponds to end plate.
				RightColumnBolt = MyJoint.RightColumnBoltsSupport.Name;
			}
			if(IsActive(122))
			{
				RightColumnColumnPlateBoltsBoltHT = MyJoint.RightColumnSupportHoleType ;
			}			
			if(IsActive(123))
			{
				RightColumnColumnPlateBoltsBoltVertSlot = MyJoint.RightColumnSupportVertSlot;
			}
			if(IsActive(124))
			{
				RightColumnEndPlateBoltsBoltHT = MyJoint.RightColumnPlateHoleType ;
			}
			if(IsActive(125))
			{
				RightColumnEndPlateBoltsBoltVertSlot = MyJoint.RightColumnPlateVertSlot;
			}
			if(IsActive(126))
			{
				// SupportSpaH, PlateLeV and PlateLeH become RightColumnSpaH, RightColumnLev and
				// RightColumnLeh. The joint's capital V and H become lowercase v and h in the
				// field names.
				RightColumnSpaH = Quantity.FromSample(MyJoint.RightColumnSupportSpaH , RightColumnSpaH);
			}
			if(IsActive(127))
			{
				RightColumnLev = Quantity.FromSample(MyJoint.RightColumnPlateLeV , RightColumnLev);
			}
			if(IsActive(128))
			{
				RightColumnLeh = Quantity.FromSample(MyJoint.RightColumnPlateLeH , RightColumnLeh);
			}

			if(IsActive(129))
			{
				// Four bolt-row groups follow: outer top (129 to 131), inner top (132 to 134),
				// inner bottom (135 to 137) and outer bottom (138 to 140). Each row value is a
				// plain copy, and each spacing or flange distance goes through
				// Quantity.FromSample.
				RightColumnOuterTopBoltRow = MyJoint.RightColumnOuterTopBoltRow;
			}
			if(IsActive(130))
			{
				RightColumnOuterTopBoltSpaV = Quantity.FromSample(MyJoint.RightColumnOuterTopBoltSpaV , RightColumnOuterTopBoltSpaV);
			}
			if(IsActive(131))
			{
				RightColumnOuterTopBoltBeamFlangeDistance = Quantity.FromSample(MyJoint.RightColumnOuterTopBoltBeamFlangeDistance , RightColumnOuterTopBoltBeamFlangeDistance);
			}
			if(IsActive(132))
			{
				RightColumnInnerTopBoltRow = MyJoint.RightColumnInnerTopBoltRow;
			}
			if(IsActive(133))
			{
				// Both inner groups gate the flange distance before the spacing (133 then 134, and
				// 136 then 137). Both outer groups gate the spacing first (130 then 131, and 139
				// then 140). When pairing indices with inputs, check each gate rather than
				// assuming a fixed order within a group.
				RightColumnInnerTopBoltBeamFlangeDistance = Quantity.FromSample(MyJoint.RightColumnInnerTopBoltBeamFlangeDistance , RightColumnInnerTopBoltBeamFlangeDistance);
			}
			if(IsActive(134))
			{
				RightColumnInnerTopBoltSpaV = Quantity.FromSample(MyJoint.RightColumnInnerTopBoltSpaV , RightColumnInnerTopBoltSpaV);
			}
			if(IsActive(135))
			{
				RightColumnInnerBottomBoltRow = MyJoint.RightColumnInnerBottomBoltRow;
			}
			if(IsActive(136))
			{
				RightColumnInnerBottomBoltBeamFlangeDistance = Quantity.FromSample(MyJoint.RightColumnInnerBottomBoltBeamFlangeDistance , RightColumnInnerBottomBoltBeamFlangeDistance);
			}
			if(IsActive(137))
			{
				RightColumnInnerBottomBoltSpaV = Quantity.FromSample(MyJoint.RightColumnInnerBottomBoltSpaV , RightColumnInnerBottomBoltSpaV);
			}
			if(IsActive(138))
			{
				RightColumnOuterBottomBoltRow = MyJoint.RightColumnOuterBottomBoltRow;
			}
			if(IsActive(139))
			{
				RightColumnOuterBottomBoltSpaV = Quantity.FromSample(MyJoint.RightColumnOuterBottomBoltSpaV , RightColumnOuterBottomBoltSpaV);
			}
			if(IsActive(140))
			{
				// The outer bottom distance, in both the field and the joint property, is named
				// OuterBottomBeamFlangeDistance, without the word Bolt that the other three groups
				// carry.
				RightColumnOuterBottomBeamFlangeDistance = Quantity.FromSample(MyJoint.RightColumnOuterBottomBeamFlangeDistance , RightColumnOuterBottomBeamFlangeDistance);
			}

			// End of Right Column Connection
			
			// Left Column Beam Connection
			if(IsActive(141))
			{
				// The left column connection mirrors the right block: index 141 here corresponds
				// to 108 there.
				LeftColumnBEPlateType = MyJoint.LeftColumnBEPlateType;
			}
			if(IsActive(142) && MyJoint.LeftColumnEndPlateMaterial != null)
			{
				// As on the right side, only the Name of the left end plate material is kept, and
				// a null material leaves LeftColumnEndplateMaterial as it was.
				LeftColumnEndplateMaterial = MyJoint.LeftColumnEndPlateMaterial.Name;
			}
			if(IsActive(143))
			{
				LeftColumnTp = Quantity.FromSample(MyJoint.LeftColumnEndPlateThickness , LeftColumnTp);
			}
			
			if(IsActive(144))
			{
				LeftColumnFlushExtensionDistance = Quantity.FromSample(MyJoint.LeftColumnFlushExtensionDistance , LeftColumnFlushExtensionDistance);
			}
			if(IsActive(145))
			{
				LeftColumnBottomFlushExtensionDistance = Quantity.FromSample(MyJoint.LeftColumnBottomFlushExtensionDistance , LeftColumnBottomFlushExtensionDistance);
			}

			if(IsActive(146))
			{
				LeftColumnBeamTopFlangeWeldType = MyJoint.LeftColumnBeamTopFlangeWeldType;
			}
			if(IsActive(147) && MyJoint.LeftColumnBeamTopFlangeWeld != null)
			{
				LeftColumnBeamTopFlangeWeld = MyJoint.LeftColumnBeamTopFlangeWeld.Name;
			}
			if(IsActive(148))
			{
				LeftColumnBeamTopFlangeWeldSize = Quantity.FromSample(MyJoint.LeftColumnBeamTopFlangeWeldSize , LeftColumnBeamTopFlangeWeldSize);
			}
			if(IsActive(149))
			{
				LeftColumnBeamBottomFlangeWeldType = MyJoint.LeftColumnBeamBottomFlangeWeldType;
			}
			if(IsActive(150)  && MyJoint.LeftColumnBeamBottomFlangeWeld != null)
			{
				LeftColumnBeamBottomFlangeWeld = MyJoint.LeftColumnBeamBottomFlangeWeld.Name;
			}
			if(IsActive(151))
			{
				LeftColumnBeamBottomFlangeWeldSize = Quantity.FromSample(MyJoint.LeftColumnBeamBottomFlangeWeldSize , LeftColumnBeamBottomFlangeWeldSize);
			}
			if(IsActive(152)  && MyJoint.LeftColumnBeamWebWeld != null)
			{
				LeftColumnWebShearWeld = MyJoint.LeftColumnBeamWebWeld.Name;
			}
			if(IsActive(153))
			{
				LeftColumnWebShearWeldSize = Quantity.FromSample(MyJoint.LeftColumnBeamWebWeldSize , LeftColumnWebShearWeldSize);
			}
			
			//Left Column
			if(IsActive(154)  && MyJoint.LeftColumnBoltsSupport != null)
			{
				// Left column bolts at 154 to 158 mirror 121 to 125. Support hole settings go to
				// the ColumnPlateBolts fields and plate hole settings go to the EndPlateBolts
				// fields.
				LeftColumnBolt = MyJoint.LeftColumnBoltsSupport.Name;
			}
			if(IsActive(155))
			{
				LeftColumnColumnPlateBoltsBoltHT = MyJoint.LeftColumnSupportHoleType ;
			}
			if(IsActive(156))
			{
				LeftColumnColumnPlateBoltsBoltVertSlot = MyJoint.LeftColumnSupportVertSlot;
			}
			if(IsActive(157))
			{
				LeftColumnEndPlateBoltsBoltHT = MyJoint.LeftColumnPlateHoleType ;
			}
			if(IsActive(158))
			{
				LeftColumnEndPlateBoltsBoltVertSlot = MyJoint.LeftColumnPlateVertSlot;
			}
			if(IsActive(159))
			{
				LeftColumnSpaH = Quantity.FromSample(MyJoint.LeftColumnSupportSpaH , LeftColumnSpaH);
			}
			if(IsActive(160))
			{
				LeftColumnLev = Quantity.FromSample(MyJoint.LeftColumnPlateLeV , LeftColumnLev);
			}
			if(IsActive(161))
			{
				LeftColumnLeh = Quantity.FromSample(MyJoint.LeftColumnPlateLeH , LeftColumnLeh);
			}

			if(IsActive(162))
			{
				// The left column bolt-row groups at 162 to 173 mirror 129 to 140. This includes
				// the distance-before-spacing order of the inner groups, at 166 and 167 and at 169
				// and 170.
				LeftColumnOuterTopBoltRow = MyJoint.LeftColumnOuterTopBoltRow;
			}
			if(IsActive(163))
			{
				LeftColumnOuterTopBoltSpaV = Quantity.FromSample(MyJoint.LeftColumnOuterTopBoltSpaV , LeftColumnOuterTopBoltSpaV);
			}
			if(IsActive(164))
			{
				LeftColumnOuterTopBoltBeamFlangeDistance = Quantity.FromSample(MyJoint.LeftColumnOuterTopBoltBeamFlangeDistance , LeftColumnOuterTopBoltBeamFlangeDistance);
			}
			if(IsActive(165))
			{
				LeftColumnInnerTopBoltRow = MyJoint.LeftColumnInnerTopBoltRow;
			}
			if(IsActive(166))
			{
				LeftColumnInnerTopBoltBeamFlangeDistance = Quantity.FromSample(MyJoint.LeftColumnInnerTopBoltBeamFlangeDistance , LeftColumnInnerTopBoltBeamFlangeDistance);
			}
			if(IsActive(167))
			{
				LeftColumnInnerTopBoltSpaV = Quantity.FromSample(MyJoint.LeftColumnInnerTopBoltSpaV , LeftColumnInnerTopBoltSpaV);
			}
			if(IsActive(168))
			{
				LeftColumnInnerBottomBoltRow = MyJoint.LeftColumnInnerBottomBoltRow;
			}
			if(IsActive(169))
			{
				LeftColumnInnerBottomBoltBeamFlangeDistance = Quantity.FromSample(MyJoint.LeftColumnInnerBottomBoltBeamFlangeDistance , LeftColumnInnerBottomBoltBeamFlangeDistance);
			}
			if(IsActive(170))
			{
				LeftColumnInnerBottomBoltSpaV = Quantity.FromSample(MyJoint.LeftColumnInnerBottomBoltSpaV , LeftColumnInnerBottomBoltSpaV);
			}
			if(IsActive(171))
			{
				LeftColumnOuterBottomBoltRow = MyJoint.LeftColumnOuterBottomBoltRow;
			}
			if(IsActive(172))
			{
				LeftColumnOuterBottomBoltSpaV = Quantity.FromSample(MyJoint.LeftColumnOuterBottomBoltSpaV , LeftColumnOuterBottomBoltSpaV);
			}
			if(IsActive(173))
			{
				// Index 173 closes the left column block; it is 140 plus 33.
				LeftColumnOuterBottomBeamFlangeDistance = Quantity.FromSample(MyJoint.LeftColumnOuterBottomBeamFlangeDistance , LeftColumnOuterBottomBeamFlangeDistance);
			}

			// End of Left Column Connection

			// Upper Right Brace
			if(IsActive(174))
			{
				// Each brace's connection block spans 77 indices: upper right 174 to 250, upper
				// left 251 to 327, lower left 328 to 404, lower right 405 to 481. Inside a block
				// the same input always sits at the same offset. So URBrace_GussetPlate_t at 174
				// has its counterparts at 251, 328 and 405.
				URBrace_GussetPlate_t = Quantity.FromSample(MyJoint.UpperRightBraceGussetPlatet, URBrace_GussetPlate_t);
			}
			if(IsActive(175) && MyJoint.UpperRightBraceGussetPlateMaterial != null)
			{
				URBrace_GussetPlate_Material = MyJoint.UpperRightBraceGussetPlateMaterial.Name;
			}
			// The vertical and horizontal gusset lengths are read on every call with no gate.
			// Indices 176 and 177 are not checked, and the next gate is 178.
			URBrace_GussetPlate_VerLength = Quantity.FromSample(MyJoint.UpperRightBraceGussetPlateVerLength, URBrace_GussetPlate_VerLength);
			URBrace_GussetPlate_HorLength = Quantity.FromSample(MyJoint.UpperRightBraceGussetPlateHorLength, URBrace_GussetPlate_HorLength);

			// Upper Right Column Connector
			if(IsActive(178) && MyJoint.UpperRightConnectorColumnDirectlyWeldedBeamWeld != null)
			{
				// The column-side and beam-side connector welds each store a weld name (178, 180)
				// and a size (179, 181). The name is kept only when the joint's weld object is
				// non-null, while the size is read whenever its index is active. So a size can
				// update without a weld name.
				URColCnx_DW_BP_welds_Weld = MyJoint.UpperRightConnectorColumnDirectlyWeldedBeamWeld.Name;
			}
			if(IsActive(179))
			{
				URColCnx_DW_BP_welds_Weld_Size = Quantity.FromSample(MyJoint.UpperRightConnectorColumnDirectlyWeldedBeamWeldSize , URColCnx_DW_BP_welds_Weld_Size);
			}
			// Upper Right Beam Connector
			if(IsActive(180) && MyJoint.UpperRightConnectorBeamDirectlyWeldedBeamWeld != null)
			{
				URBeamCnx_DW_BP_welds_Weld = MyJoint.UpperRightConnectorBeamDirectlyWeldedBeamWeld.Name;
			}
			if(IsActive(181))
			{
				URBeamCnx_DW_BP_welds_Weld_Size = Quantity.FromSample(MyJoint.UpperRightConnectorBeamDirectlyWeldedBeamWeldSize , URBeamCnx_DW_BP_welds_Weld_Size);
			}
			
			// Upper Right Brace Setbacks
			if(IsActive(182))
			{
				// Two setbacks are read here: URBrace_s from the general brace setback (182) and a
				// separate end-plate setback for directly bolted braces (183). A third,
				// URBrace_DC_s, is read later at 225 from the directly welded setback.
				URBrace_s = Quantity.FromSample(MyJoint.UpperRightBraceSetBack , URBrace_s);
			}
			if(IsActive(183))
			{
				UpperRightBraceDirectlyBoltedEndPlateBraceSetback = Quantity.FromSample(MyJoint.UpperRightBraceDirectlyBoltedEndPlateBraceSetback , UpperRightBraceDirectlyBoltedEndPlateBraceSetback);
			}

			// Upper Right Brace Connection
			if(IsActive(184))
			{
				// The three mode flags WithAngles, WithPlates and DC_Welded are read at 184 to
				// 186, each under its own gate. This method copies them as given and does not
				// check that only one of them is set.
				URBrace_WithAngles = MyJoint.UpperRightBraceWithAngles;
			}
			if(IsActive(185))
			{
				URBrace_WithPlates = MyJoint.UpperRightBraceWithPlates;
			}
			if(IsActive(186))
			{
				URBrace_DC_Welded = MyJoint.UpperRightBraceDirectlyWelded;
			}
			if(IsActive(187))
			{
				// From here up to index 220, the inputs come from the joint's directly bolted
				// properties. These cover the end and tee connector types, the tee and end plate
				// materials and thicknesses, cover plates, end welds, bolts, the tie-rod plate and
				// the flattened end clearance.
				URBrace_DC_EndConnectionType = MyJoint.UpperRightBraceDirectlyBoltedEndConnectionType;
			}
			if(IsActive(188))
			{
				URBrace_DC_EndTeeConnectorType = MyJoint.UpperRightBraceDirectlyBoltedEndTeeConnectorType;
			}
			if(IsActive(189) && MyJoint.UpperRightBraceDirectlyBoltedEndTeeConnectorMaterial != null)
			{
				URBrace_DC_EndTeeConnectorMaterial = MyJoint.UpperRightBraceDirectlyBoltedEndTeeConnectorMaterial.Name;
			}
			if(IsActive(190) && MyJoint.UpperRightBraceDirectlyBoltedEndTeeSection != null)
			{
				URBrace_DC_EndTeeSection = MyJoint.UpperRightBraceDirectlyBoltedEndTeeSection.Name;
			}
			if(IsActive(191))
			{
				URBrace_DC_EndTeePlateThickness = Quantity.FromSample(MyJoint.UpperRightBraceDirectlyBoltedEndTeePlateThickness, URBrace_DC_EndTeePlateThickness);
			}
			if(IsActive(192))
			{
				// URBrace_DC_EndFlangePlateThickness takes its value from the joint's
				// EndTeeFlangePlateThickness property.
				URBrace_DC_EndFlangePlateThickness = Quantity.FromSample(MyJoint.UpperRightBraceDirectlyBoltedEndTeeFlangePlateThickness, URBrace_DC_EndFlangePlateThickness);
			}
			if(IsActive(193)  && MyJoint.UpperRightBraceDirectlyBoltedEndPlateMaterial != null)
			{
				URBrace_DC_EndPlateMaterial = MyJoint.UpperRightBraceDirectlyBoltedEndPlateMaterial.Name;
			}
			if(IsActive(194))
			{
				URBrace_DC_EndPlateThickness = Quantity.FromSample(MyJoint.UpperRightBraceDirectlyBoltedEndPlateThickness, URBrace_DC_EndPlateThickness);
			}
			if(IsActive(195) && MyJoint.UpperRightBraceDirectlyBoltedCoverPlatesMaterial != null)
			{
				URBrace_DC_CoverPlatesMaterial = MyJoint.UpperRightBraceDirectlyBoltedCoverPlatesMaterial.Name;
			}
			if(IsActive(196))
			{
				// The cover plate splice gap and thickness are separate quantities at 196 and 197.
				// The cover plate material at 195 is stored by Name.
				URBrace_DC_CoverPlatesSpliceGap = Quantity.FromSample(MyJoint.UpperRightBraceDirectlyBoltedCoverPlatesSpliceGap, URBrace_DC_CoverPlatesSpliceGap);
			}
			if(IsActive(197))
			{
				URBrace_DC_CoverPlatesThickness = Quantity.FromSample(MyJoint.UpperRightBraceDirectlyBoltedCoverPlatesThickness, URBrace_DC_CoverPlatesThickness);
			}
			if(IsActive(198)  && MyJoint.UpperRightBraceDirectlyBoltedEndWeld != null)
			{
				URBrace_DC_EndWeld = MyJoint.UpperRightBraceDirectlyBoltedEndWeld.Name;
			}
			if(IsActive(199))
			{
				URBrace_DC_EndWeldSize = Quantity.FromSample(MyJoint.UpperRightBraceDirectlyBoltedEndWeldSize, URBrace_DC_EndWeldSize);
			}
			if(IsActive(200))
			{
				// URBrace_DC_EndWeldType is filled from the joint's TeeStemFlangeWeldType, and the
				// next gate reads the tee stem flange weld size into
				// URBrace_DC_EndTeeStemFlangeWeldSize. The two tee stem flange inputs therefore
				// land in differently named fields.
				URBrace_DC_EndWeldType = MyJoint.UpperRightBraceDirectlyBoltedTeeStemFlangeWeldType;
			}
			if(IsActive(201))
			{
				URBrace_DC_EndTeeStemFlangeWeldSize = Quantity.FromSample(MyJoint.UpperRightBraceDirectlyBoltedTeeStemFlangeWeldSize, URBrace_DC_EndTeeStemFlangeWeldSize);
			}
			if(IsActive(202))
			{
				URBraceDirectlyBoltedEndPlateSlottedWeldLength = Quantity.FromSample(MyJoint.UpperRightBraceDirectlyBoltedEndPlateSlottedWeldLength, URBraceDirectlyBoltedEndPlateSlottedWeldLength);
			}
			if(IsActive(203)  && MyJoint.UpperRightBraceDirectlyBoltedBolt != null)
			{
				// Brace-side bolts are read as a bolt name (203), a hole type (204) and a vertical
				// slot (205). The gusset side has its own hole type and slot at 206 and 207, so
				// the two plies can carry different hole settings.
				URBrace_DC_Bolts_bolt = MyJoint.UpperRightBraceDirectlyBoltedBolt.Name;
			}
			if(IsActive(204))
			{
				URBrace_DC_Bolts_bolt_HT = MyJoint.UpperRightBraceDirectlyBoltedHT;
			}
			if(IsActive(205))
			{
				URBrace_DC_Bolts_bolt_VertSlot = MyJoint.UpperRightBraceDirectlyBoltedVertSlot;
			}
			if(IsActive(206))
			{
				URGusset_DC_Bolts_bolt_HT = MyJoint.UpperRightGussetDirectlyBoltedHoleType;
			}
			if(IsActive(207))
			{
				// The gusset slot comes from a joint property named SlotDirection but is stored in
				// a field ending in VertSlot. The brace-side slot at 205 reads a property named
				// VertSlot.
				URGusset_DC_Bolts_bolt_VertSlot = MyJoint.UpperRightGussetDirectlyBoltedSlotDirection;
			}
			if(IsActive(208))
			{
				// Column and row counts are plain copies; only the spacings and edge distances
				// that follow go through Quantity.FromSample.
				URBrace_DC_Bolts_ncol = MyJoint.UpperRightBraceDirectlyBoltedNcol;
			}
			if(IsActive(209))
			{
				URBrace_DC_Bolts_nrow = MyJoint.UpperRightBraceDirectlyBoltedNrow;
			}
			if(IsActive(210))
			{
				URBrace_DC_Bolts_spaH = Quantity.FromSample(MyJoint.UpperRightBraceDirectlyBoltedSpaH, URBrace_DC_Bolts_spaH);
			}
			if(IsActive(211))
			{
				URBrace_DC_Bolts_spaV = Quantity.FromSample(MyJoint.UpperRightBraceDirectlyBoltedSpaV, URBrace_DC_Bolts_spaV);
			}
			if(IsActive(212))
			{
				// The joint's LeH and LeV map to URBrace_DC_Leh and URBrace_DC_Lev, keeping H
				// paired with h and V paired with v.
				URBrace_DC_Leh = Quantity.FromSample(MyJoint.UpperRightBraceDirectlyBoltedLeH, URBrace_DC_Leh);
			}
			if(IsActive(213))
			{
				URBrace_DC_Lev = Quantity.FromSample(MyJoint.UpperRightBraceDirectlyBoltedLeV, URBrace_DC_Lev);
			}
			if(IsActive(214)  && MyJoint.UpperRightBraceDirectlyBoltedTieRodPlateMaterial != null)
			{
				// The tie-rod plate material (214) and weld (217) are kept by Name when non-null.
				// The plate thickness, setback, weld size and weld length (215, 216, 218, 219) are
				// quantities.
				URBrace_DC_TieRod_PlateMaterial = MyJoint.UpperRightBraceDirectlyBoltedTieRodPlateMaterial.Name;
			}
			if(IsActive(215))
			{
				URBrace_DC_TieRod_PlateThickness = Quantity.FromSample(MyJoint.UpperRightBraceDirectlyBoltedTieRodPlateThickness, URBrace_DC_TieRod_PlateThickness);
			}
			if(IsActive(216))
			{
				URBrace_DC_TieRod_Setback = Quantity.FromSample(MyJoint.UpperRightBraceDirectlyBoltedTieRodSetback, URBrace_DC_TieRod_Setback);
			}
			if(IsActive(217)  && MyJoint.UpperRightBraceDirectlyBoltedTieRodWeld != null)
			{
				URBrace_DC_TieRod_Weld = MyJoint.UpperRightBraceDirectlyBoltedTieRodWeld.Name;
			}
			if(IsActive(218))
			{
				URBrace_DC_TieRod_WeldSize = Quantity.FromSample(MyJoint.UpperRightBraceDirectlyBoltedTieRodWeldSize, URBrace_DC_TieRod_WeldSize);
			}
			if(IsActive(219))
			{
				URBrace_DC_TieRod_WeldLength = Quantity.FromSample(MyJoint.UpperRightBraceDirectlyBoltedTieRodWeldLength, URBrace_DC_TieRod_WeldLength);
			}
			if(IsActive(220))
			{
				// The flattened end clearance is read from a directly bolted joint property but
				// stored without the DC marker, as URBrace_FlattenedEndClearance.
				URBrace_FlattenedEndClearance = Quantity.FromSample(MyJoint.UpperRightBraceDirectlyBoltedFlattenedEndClearance, URBrace_FlattenedEndClearance);
			}
			if(IsActive(221))
			{
				// The toe length, heel length, weld, weld size and setback at 221 to 225 all come
				// from the joint's directly welded properties.
				URBrace_DC_Toe_L = Quantity.FromSample(MyJoint.UpperRightBraceDirectlyWeldedToeL, URBrace_DC_Toe_L);
			}
			if(IsActive(222))
			{
				URBrace_DC_Heel_L = Quantity.FromSample(MyJoint.UpperRightBraceDirectlyWeldedHeelL, URBrace_DC_Heel_L);
			}
			if(IsActive(223)  && MyJoint.UpperRightBraceDirectlyWeldedWeld != null)
			{
				URBrace_DC_Weld = MyJoint.UpperRightBraceDirectlyWeldedWeld.Name;
			}
			if(IsActive(224))
			{
				URBrace_DC_Weld_Size = Quantity.FromSample(MyJoint.UpperRightBraceDirectlyWeldedWeldSize, URBrace_DC_Weld_Size);
			}
			if(IsActive(225))
			{
				URBrace_DC_s = Quantity.FromSample(MyJoint.UpperRightDirectlyWeldedSetBack, URBrace_DC_s);
			}
			if(IsActive(226)  && MyJoint.UpperRightBraceClawAnglesSection != null)
			{
				// Claw angle inputs span 226 to 237. They are section and material by Name, a
				// long-side-over-gusset flag, a bolt, a row count, gage, spacing, hole settings,
				// edge distances and eccentricity.
				URBrace_Claw_Angle = MyJoint.UpperRightBraceClawAnglesSection.Name;
			}
			if(IsActive(227)  && MyJoint.UpperRightBraceClawAnglesMaterial != null)
			{
				URBrace_Claw_Material = MyJoint.UpperRightBraceClawAnglesMaterial.Name;
			}
			if(IsActive(228))
			{
				URBrace_Claw_LSOGus = MyJoint.UpperRightBraceClawAnglesLongSideOverGusset;
			}
			if(IsActive(229)  && MyJoint.UpperRightBraceClawAnglesBolt != null)
			{
				URBrace_Claw_Bolts_bolt = MyJoint.UpperRightBraceClawAnglesBolt.Name;
			}
			if(IsActive(230))
			{
				URBrace_Claw_Bolts_nrow = MyJoint.UpperRightBraceClawAnglesNrow;
			}
			if(IsActive(231))
			{
				URBrace_Claw_Gage = Quantity.FromSample(MyJoint.UpperRightBraceClawAnglesGage, URBrace_Claw_Gage);
			}
			if(IsActive(232))
			{
				// URBrace_Claw_Bolts_spaV is filled from the joint's ClawAnglesSpaH property, and
				// it is the only claw spacing this method reads.
				URBrace_Claw_Bolts_spaV = Quantity.FromSample(MyJoint.UpperRightBraceClawAnglesSpaH, URBrace_Claw_Bolts_spaV);
			}
			if(IsActive(233))
			{
				URBrace_Claw_Bolts_bolt_HT = MyJoint.UpperRightBraceClawAnglesHT;
			}
			if(IsActive(234))
			{
				URBrace_Claw_Bolts_bolt_VertSlot = MyJoint.UpperRightBraceClawAnglesVertSlot;
			}
			if(IsActive(235))
			{
				URBrace_Claw_Leh = Quantity.FromSample(MyJoint.UpperRightBraceClawAnglesLeH, URBrace_Claw_Leh);
			}
			if(IsActive(236))
			{
				URBrace_Claw_Lev = Quantity.FromSample(MyJoint.UpperRightBraceClawAnglesLeV, URBrace_Claw_Lev);
			}
			if(IsActive(237))
			{
				URBrace_Claw_Ecc = Quantity.FromSample(MyJoint.UpperRightBraceClawAnglesEccentricity, URBrace_Claw_Ecc);
			}
			if(IsActive(238)  && MyJoint.UpperRightBraceSplicePlatesMaterial != null)
			{
				// Splice plate inputs span 238 to 250. They are material and bolt by Name, column
				// and row counts, two spacings, two edge distances, a thickness, a hole type and
				// slot, a Double flag and an eccentricity.
				URBrace_Splice_Material = MyJoint.UpperRightBraceSplicePlatesMaterial.Name;
			}
			if(IsActive(239)  && MyJoint.UpperRightBraceSplicePlatesBolt != null)
			{
				URBrace_Splice_Bolts_bolt = MyJoint.UpperRightBraceSplicePlatesBolt.Name;
			}
			if(IsActive(240))
			{
				URBrace_Splice_Bolts_ncol = MyJoint.UpperRightBraceSplicePlatesNcol;
			}
			if(IsActive(241))
			{
				URBrace_Splice_Bolts_nrow = MyJoint.UpperRightBraceSplicePlatesNrow;
			}
			if(IsActive(242))
			{
				URBrace_Splice_Bolts_spaH = Quantity.FromSample(MyJoint.UpperRightBraceSplicePlatesSpaH, URBrace_Splice_Bolts_spaH);
			}
			if(IsActive(243))
			{
				URBrace_Splice_Bolts_spaV = Quantity.FromSample(MyJoint.UpperRightBraceSplicePlatesSpaV, URBrace_Splice_Bolts_spaV);
			}
			if(IsActive(244))
			{
				URBrace_Splice_Leh = Quantity.FromSample(MyJoint.UpperRightBraceSplicePlatesLeH, URBrace_Splice_Leh);
			}
			if(IsActive(245))
			{
				URBrace_Splice_Lev = Quantity.FromSample(MyJoint.UpperRightBraceSplicePlatesLeV, URBrace_Splice_Lev);
			}
			if(IsActive(246))
			{
				URBrace_Splice_t = Quantity.FromSample(MyJoint.UpperRightBraceSplicePlatesT, URBrace_Splice_t);
			}
			if(IsActive(247))
			{
				URBrace_Splice_Bolts_bolt_HT = MyJoint.UpperRightBraceSplicePlatesHT;
			}
			if(IsActive(248))
			{
				URBrace_Splice_Bolts_bolt_VertSlot = MyJoint.UpperRightBraceSplicePlatesVertSlot;
			}
			if(IsActive(249))
			{
				URBrace_Splice_Double = MyJoint.UpperRightBraceSplicePlatesDouble;
			}
			if(IsActive(250))
			{
				// Index 250 closes the upper-right connection block; the upper-left block begins
				// at 251, which is 174 plus 77.
				URBrace_Splice_Ecc = Quantity.FromSample(MyJoint.UpperRightBraceSplicePlatesEccentricity, URBrace_Splice_Ecc);
			}

			// Upper Left Brace
			if(IsActive(251))
			{
				// The upper-left connection is offset 77 from the upper right: gusset thickness
				// 251 pairs with 174, and material 252 pairs with 175.
				ULBrace_GussetPlate_t = Quantity.FromSample(MyJoint.UpperLeftBraceGussetPlatet, ULBrace_GussetPlate_t);
			}
			if(IsActive(252) && MyJoint.UpperLeftBraceGussetPlateMaterial != null)
			{
				ULBrace_GussetPlate_Material = MyJoint.UpperLeftBraceGussetPlateMaterial.Name;
			}
			// These are the ungated gusset lengths for the upper-left brace; indices 253 and 254
			// are not checked.
			ULBrace_GussetPlate_VerLength = Quantity.FromSample(MyJoint.UpperLeftBraceGussetPlateVerLength, ULBrace_GussetPlate_VerLength);
			ULBrace_GussetPlate_HorLength = Quantity.FromSample(MyJoint.UpperLeftBraceGussetPlateHorLength, ULBrace_GussetPlate_HorLength);

			// Upper Left Column Connector
			if(IsActive(255) && MyJoint.UpperLeftConnectorColumnDirectlyWeldedBeamWeld != null)
			{
				// The upper-left connector welds at 255 to 258 match 178 to 181, with the same
				// rule that a weld name needs a non-null object but a size does not.
				ULColCnx_DW_BP_welds_Weld = MyJoint.UpperLeftConnectorColumnDirectlyWeldedBeamWeld.Name;
			}
			if(IsActive(256))
			{
				ULColCnx_DW_BP_welds_Weld_Size = Quantity.FromSample(MyJoint.UpperLeftConnectorColumnDirectlyWeldedBeamWeldSize , ULColCnx_DW_BP_welds_Weld_Size);
			}
			// Upper Left Beam Connector
			if(IsActive(257) && MyJoint.UpperLeftConnectorBeamDirectlyWeldedBeamWeld != null)
			{
				ULBeamCnx_DW_BP_welds_Weld = MyJoint.UpperLeftConnectorBeamDirectlyWeldedBeamWeld.Name;
			}
			if(IsActive(258))
			{
				ULBeamCnx_DW_BP_welds_Weld_Size = Quantity.FromSample(MyJoint.UpperLeftConnectorBeamDirectlyWeldedBeamWeldSize , ULBeamCnx_DW_BP_welds_Weld_Size);
			}
			
			// Upper Left Brace Setbacks
			if(IsActive(259))
			{
				ULBrace_s = Quantity.FromSample(MyJoint.UpperLeftBraceSetBack , ULBrace_s);
			}
			if(IsActive(260))
			{
				UpperLeftBraceDirectlyBoltedEndPlateBraceSetback = Quantity.FromSample(MyJoint.UpperLeftBraceDirectlyBoltedEndPlateBraceSetback , UpperLeftBraceDirectlyBoltedEndPlateBraceSetback);
			}

			// Upper Left Brace Connection
			if(IsActive(261))
			{
				// The upper-left mode flags at 261 to 263 mirror 184 to 186 and are likewise
				// copied with no check between them.
				ULBrace_WithAngles = MyJoint.UpperLeftBraceWithAngles;
			}
			if(IsActive(262))
			{
				ULBrace_WithPlates = MyJoint.UpperLeftBraceWithPlates;
			}
			if(IsActive(263))
			{
				ULBrace_DC_Welded = MyJoint.UpperLeftBraceDirectlyWelded;
			}
			if(IsActive(264))
			{
				ULBrace_DC_EndConnectionType = MyJoint.UpperLeftBraceDirectlyBoltedEndConnectionType;
			}
			if(IsActive(265))
			{
				ULBrace_DC_EndTeeConnectorType = MyJoint.UpperLeftBraceDirectlyBoltedEndTeeConnectorType;
			}
			if(IsActive(266) && MyJoint.UpperLeftBraceDirectlyBoltedEndTeeConnectorMaterial != null)
			{
				ULBrace_DC_EndTeeConnectorMaterial = MyJoint.UpperLeftBraceDirectlyBoltedEndTeeConnectorMaterial.Name;
			}
			if(IsActive(267) && MyJoint.UpperLeftBraceDirectlyBoltedEndTeeSection != null)
			{
				ULBrace_DC_EndTeeSection = MyJoint.UpperLeftBraceDirectlyBoltedEndTeeSection.Name;
			}
			if(IsActive(268))
			{
				ULBrace_DC_EndTeePlateThickness = Quantity.FromSample(MyJoint.UpperLeftBraceDirectlyBoltedEndTeePlateThickness, ULBrace_DC_EndTeePlateThickness);
			}
			if(IsActive(269))
			{
				ULBrace_DC_EndFlangePlateThickness = Quantity.FromSample(MyJoint.UpperLeftBraceDirectlyBoltedEndTeeFlangePlateThickness, ULBrace_DC_EndFlangePlateThickness);
			}
			if(IsActive(270)  && MyJoint.UpperLeftBraceDirectlyBoltedEndPlateMaterial != null)
			{
				ULBrace_DC_EndPlateMaterial = MyJoint.UpperLeftBraceDirectlyBoltedEndPlateMaterial.Name;
			}
			if(IsActive(271))
			{
				ULBrace_DC_EndPlateThickness = Quantity.FromSample(MyJoint.UpperLeftBraceDirectlyBoltedEndPlateThickness, ULBrace_DC_EndPlateThickness);
			}
			if(IsActive(272) && MyJoint.UpperLeftBraceDirectlyBoltedCoverPlatesMaterial != null)
			{
				ULBrace_DC_CoverPlatesMaterial = MyJoint.UpperLeftBraceDirectlyBoltedCoverPlatesMaterial.Name;
			}
			if(IsActive(273))
			{
				ULBrace_DC_CoverPlatesSpliceGap = Quantity.FromSample(MyJoint.UpperLeftBraceDirectlyBoltedCoverPlatesSpliceGap, ULBrace_DC_CoverPlatesSpliceGap);
			}
			if(IsActive(274))
			{
				ULBrace_DC_CoverPlatesThickness = Quantity.FromSample(MyJoint.UpperLeftBraceDirectlyBoltedCoverPlatesThickness, ULBrace_DC_CoverPlatesThickness);
			}
			if(IsActive(275) && MyJoint.UpperLeftBraceDirectlyBoltedEndWeld != null)
			{
				ULBrace_DC_EndWeld = MyJoint.UpperLeftBraceDirectlyBoltedEndWeld.Name;
			}
			if(IsActive(276))
			{
				ULBrace_DC_EndWeldSize = Quantity.FromSample(MyJoint.UpperLeftBraceDirectlyBoltedEndWeldSize, ULBrace_DC_EndWeldSize);
			}
			if(IsActive(277))
			{
				// As on the upper right, the end weld type field is filled from the joint's
				// TeeStemFlangeWeldType.
				ULBrace_DC_EndWeldType = MyJoint.UpperLeftBraceDirectlyBoltedTeeStemFlangeWeldType;
			}
			if(IsActive(278))
			{
				ULBrace_DC_EndTeeStemFlangeWeldSize = Quantity.FromSample(MyJoint.UpperLeftBraceDirectlyBoltedTeeStemFlangeWeldSize, ULBrace_DC_EndTeeStemFlangeWeldSize);
			}
			if(IsActive(279))
			{
				ULBraceDirectlyBoltedEndPlateSlottedWeldLength = Quantity.FromSample(MyJoint.UpperLeftBraceDirectlyBoltedEndPlateSlottedWeldLength, ULBraceDirectlyBoltedEndPlateSlottedWeldLength);
			}
			if(IsActive(280)  && MyJoint.UpperLeftBraceDirectlyBoltedBolt != null)
			{
				ULBrace_DC_Bolts_bolt = MyJoint.UpperLeftBraceDirectlyBoltedBolt.Name;
			}
			if(IsActive(281))
			{
				ULBrace_DC_Bolts_bolt_HT = MyJoint.UpperLeftBraceDirectlyBoltedHT;
			}
			if(IsActive(282))
			{
				ULBrace_DC_Bolts_bolt_VertSlot = MyJoint.UpperLeftBraceDirectlyBoltedVertSlot;
			}
			if(IsActive(283))
			{
				// The upper-left gusset-side hole settings at 283 and 284 match 206 and 207. The
				// slot is again read from a SlotDirection property into a VertSlot field.
				ULGusset_DC_Bolts_bolt_HT = MyJoint.UpperLeftGussetDirectlyBoltedHoleType;
			}
			if(IsActive(284))
			{
				ULGusset_DC_Bolts_bolt_VertSlot = MyJoint.UpperLeftGussetDirectlyBoltedSlotDirection;
			}
			if(IsActive(285))
			{
				ULBrace_DC_Bolts_ncol = MyJoint.UpperLeftBraceDirectlyBoltedNcol;
			}
			if(IsActive(286))
			{
				ULBrace_DC_Bolts_nrow = MyJoint.UpperLeftBraceDirectlyBoltedNrow;
			}
			if(IsActive(287))
			{
				ULBrace_DC_Bolts_spaH = Quantity.FromSample(MyJoint.UpperLeftBraceDirectlyBoltedSpaH, ULBrace_DC_Bolts_spaH);
			}
			if(IsActive(288))
			{
				ULBrace_DC_Bolts_spaV = Quantity.FromSample(MyJoint.UpperLeftBraceDirectlyBoltedSpaV, ULBrace_DC_Bolts_spaV);
			}
			if(IsActive(289))
			{
				ULBrace_DC_Leh = Quantity.FromSample(MyJoint.UpperLeftBraceDirectlyBoltedLeH, ULBrace_DC_Leh);
			}
			if(IsActive(290))
			{
				ULBrace_DC_Lev = Quantity.FromSample(MyJoint.UpperLeftBraceDirectlyBoltedLeV, ULBrace_DC_Lev);
			}
			if(IsActive(291)  && MyJoint.UpperLeftBraceDirectlyBoltedTieRodPlateMaterial != null)
			{
				ULBrace_DC_TieRod_PlateMaterial = MyJoint.UpperLeftBraceDirectlyBoltedTieRodPlateMaterial.Name;
			}
			if(IsActive(292))
			{
				ULBrace_DC_TieRod_PlateThickness = Quantity.FromSample(MyJoint.UpperLeftBraceDirectlyBoltedTieRodPlateThickness, ULBrace_DC_TieRod_PlateThickness);
			}
			if(IsActive(293))
			{
				ULBrace_DC_TieRod_Setback = Quantity.FromSample(MyJoint.UpperLeftBraceDirectlyBoltedTieRodSetback, ULBrace_DC_TieRod_Setback);
			}
			if(IsActive(294)  && MyJoint.UpperLeftBraceDirectlyBoltedTieRodWeld != null)
			{
				ULBrace_DC_TieRod_Weld = MyJoint.UpperLeftBraceDirectlyBoltedTieRodWeld.Name;
			}
			if(IsActive(295))
			{
				ULBrace_DC_TieRod_WeldSize = Quantity.FromSample(MyJoint.UpperLeftBraceDirectlyBoltedTieRodWeldSize, ULBrace_DC_TieRod_WeldSize);
			}
			if(IsActive(296))
			{
				ULBrace_DC_TieRod_WeldLength = Quantity.FromSample(MyJoint.UpperLeftBraceDirectlyBoltedTieRodWeldLength, ULBrace_DC_TieRod_WeldLength);
			}
			if(IsActive(297))
			{
				ULBrace_FlattenedEndClearance = Quantity.FromSample(MyJoint.UpperLeftBraceDirectlyBoltedFlattenedEndClearance, ULBrace_FlattenedEndClearance);
			}
			if(IsActive(298))
			{
				ULBrace_DC_Toe_L = Quantity.FromSample(MyJoint.UpperLeftBraceDirectlyWeldedToeL, ULBrace_DC_Toe_L);
			}
			if(IsActive(299))
			{
				ULBrace_DC_Heel_L = Quantity.FromSample(MyJoint.UpperLeftBraceDirectlyWeldedHeelL, ULBrace_DC_Heel_L);
			}
			if(IsActive(300)  && MyJoint.UpperLeftBraceDirectlyWeldedWeld != null)
			{
				ULBrace_DC_Weld = MyJoint.UpperLeftBraceDirectlyWeldedWeld.Name;
			}
			if(IsActive(301))
			{
				ULBrace_DC_Weld_Size = Quantity.FromSample(MyJoint.UpperLeftBraceDirectlyWeldedWeldSize, ULBrace_DC_Weld_Size);
			}
			if(IsActive(302))
			{
				// The upper-left directly welded setback at 302 is stored in ULBrace_DC_s,
				// separate from ULBrace_s read at 259.
				ULBrace_DC_s = Quantity.FromSample(MyJoint.UpperLeftDirectlyWeldedSetBack, ULBrace_DC_s);
			}

			if(IsActive(303)  && MyJoint.UpperLeftBraceClawAnglesSection != null)
			{
				ULBrace_Claw_Angle = MyJoint.UpperLeftBraceClawAnglesSection.Name;
			}
			if(IsActive(304)  && MyJoint.UpperLeftBraceClawAnglesMaterial != null)
			{
				ULBrace_Claw_Material = MyJoint.UpperLeftBraceClawAnglesMaterial.Name;
			}
			if(IsActive(305))
			{
				ULBrace_Claw_LSOGus = MyJoint.UpperLeftBraceClawAnglesLongSideOverGusset;
			}
			if(IsActive(306)  && MyJoint.UpperLeftBraceClawAnglesBolt != null)
			{
				ULBrace_Claw_Bolts_bolt = MyJoint.UpperLeftBraceClawAnglesBolt.Name;
			}
			if(IsActive(307))
			{
				ULBrace_Claw_Bolts_nrow = MyJoint.UpperLeftBraceClawAnglesNrow;
			}
			if(IsActive(308))
			{
				ULBrace_Claw_Gage = Quantity.FromSample(MyJoint.UpperLeftBraceClawAnglesGage, ULBrace_Claw_Gage);
			}
			if(IsActive(309))
			{
				// As on the upper right, the claw spacing field with the V suffix reads the
				// joint's SpaH property.
				ULBrace_Claw_Bolts_spaV = Quantity.FromSample(MyJoint.UpperLeftBraceClawAnglesSpaH, ULBrace_Claw_Bolts_spaV);
			}
			if(IsActive(310))
			{
				ULBrace_Claw_Bolts_bolt_HT = MyJoint.UpperLeftBraceClawAnglesHT;
			}
			if(IsActive(311))
			{
				ULBrace_Claw_Bolts_bolt_VertSlot = MyJoint.UpperLeftBraceClawAnglesVertSlot;
			}
			if(IsActive(312))
			{
				ULBrace_Claw_Leh = Quantity.FromSample(MyJoint.UpperLeftBraceClawAnglesLeH, ULBrace_Claw_Leh);
			}
			if(IsActive(313))
			{
				ULBrace_Claw_Lev = Quantity.FromSample(MyJoint.UpperLeftBraceClawAnglesLeV, ULBrace_Claw_Lev);
			}
			if(IsActive(314))
			{
				ULBrace_Claw_Ecc = Quantity.FromSample(MyJoint.UpperLeftBraceClawAnglesEccentricity, ULBrace_Claw_Ecc);
			}
			if(IsActive(315)  && MyJoint.UpperLeftBraceSplicePlatesMaterial != null)
			{
				ULBrace_Splice_Material = MyJoint.UpperLeftBraceSplicePlatesMaterial.Name;
			}
			if(IsActive(316)  && MyJoint.UpperLeftBraceSplicePlatesBolt != null)
			{
				ULBrace_Splice_Bolts_bolt = MyJoint.UpperLeftBraceSplicePlatesBolt.Name;
			}
			if(IsActive(317))
			{
				ULBrace_Splice_Bolts_ncol = MyJoint.UpperLeftBraceSplicePlatesNcol;
			}
			if(IsActive(318))
			{
				ULBrace_Splice_Bolts_nrow = MyJoint.UpperLeftBraceSplicePlatesNrow;
			}
			if(IsActive(319))
			{
				ULBrace_Splice_Bolts_spaH = Quantity.FromSample(MyJoint.UpperLeftBraceSplicePlatesSpaH, ULBrace_Splice_Bolts_spaH);
			}
			if(IsActive(320))
			{
				ULBrace_Splice_Bolts_spaV = Quantity.FromSample(MyJoint.UpperLeftBraceSplicePlatesSpaV, ULBrace_Splice_Bolts_spaV);
			}
			if(IsActive(321))
			{
				ULBrace_Splice_Leh = Quantity.FromSample(MyJoint.UpperLeftBraceSplicePlatesLeH, ULBrace_Splice_Leh);
			}
			if(IsActive(322))
			{
				ULBrace_Splice_Lev = Quantity.FromSample(MyJoint.UpperLeftBraceSplicePlatesLeV, ULBrace_Splice_Lev);
			}
			if(IsActive(323))
			{
				ULBrace_Splice_t = Quantity.FromSample(MyJoint.UpperLeftBraceSplicePlatesT, ULBrace_Splice_t);
			}
			if(IsActive(324))
			{
				ULBrace_Splice_Bolts_bolt_HT = MyJoint.UpperLeftBraceSplicePlatesHT;
			}
			if(IsActive(325))
			{
				ULBrace_Splice_Bolts_bolt_VertSlot = MyJoint.UpperLeftBraceSplicePlatesVertSlot;
			}
			if(IsActive(326))
			{
				ULBrace_Splice_Double = MyJoint.UpperLeftBraceSplicePlatesDouble;
			}
			if(IsActive(327))
			{
				// Index 327 closes the upper-left block: 250 plus 77.
				ULBrace_Splice_Ecc = Quantity.FromSample(MyJoint.UpperLeftBraceSplicePlatesEccentricity, ULBrace_Splice_Ecc);
			}

			// Lower Left Brace
			if(IsActive(328))
			{
				// The lower-left connection block starts at 328, which is 174 plus twice 77.
				LLBrace_GussetPlate_t = Quantity.FromSample(MyJoint.LowerLeftBraceGussetPlatet, LLBrace_GussetPlate_t);
			}
			if(IsActive(329) && MyJoint.LowerLeftBraceGussetPlateMaterial != null)
			{
				LLBrace_GussetPlate_Material = MyJoint.LowerLeftBraceGussetPlateMaterial.Name;
			}
			// These lower-left gusset lengths are again ungated; indices 330 and 331 are not
			// checked.
			LLBrace_GussetPlate_VerLength = Quantity.FromSample(MyJoint.LowerLeftBraceGussetPlateVerLength, LLBrace_GussetPlate_VerLength);
			LLBrace_GussetPlate_HorLength = Quantity.FromSample(MyJoint.LowerLeftBraceGussetPlateHorLength, LLBrace_GussetPlate_HorLength);

			// Lower Left Column Connector
			if(IsActive(332) && MyJoint.LowerLeftConnectorColumnDirectlyWeldedBeamWeld != null)
			{
				// The lower-left connector welds occupy 332 to 335, offset 154 from the
				// upper-right 178 to 181.
				LLColCnx_DW_BP_welds_Weld = MyJoint.LowerLeftConnectorColumnDirectlyWeldedBeamWeld.Name;
			}
			if(IsActive(333))
			{
				LLColCnx_DW_BP_welds_Weld_Size = Quantity.FromSample(MyJoint.LowerLeftConnectorColumnDirectlyWeldedBeamWeldSize , LLColCnx_DW_BP_welds_Weld_Size);
			}
			// Lower Left Beam Connector
			if(IsActive(334) && MyJoint.LowerLeftConnectorBeamDirectlyWeldedBeamWeld != null)
			{
				LLBeamCnx_DW_BP_welds_Weld = MyJoint.LowerLeftConnectorBeamDirectlyWeldedBeamWeld.Name;
			}
			if(IsActive(335))
			{
				LLBeamCnx_DW_BP_welds_Weld_Size = Quantity.FromSample(MyJoint.LowerLeftConnectorBeamDirectlyWeldedBeamWeldSize , LLBeamCnx_DW_BP_welds_Weld_Size);
			}
			
			// Lower Left Brace Setbacks
			if(IsActive(336))
			{
				LLBrace_s = Quantity.FromSample(MyJoint.LowerLeftBraceSetBack , LLBrace_s);
			}
			if(IsActive(337))
			{
				LowerLeftBraceDirectlyBoltedEndPlateBraceSetback = Quantity.FromSample(MyJoint.LowerLeftBraceDirectlyBoltedEndPlateBraceSetback , LowerLeftBraceDirectlyBoltedEndPlateBraceSetback);
			}

			// Lower Left Brace Connection
			if(IsActive(338))
			{
				// The lower-left mode flags at 338 to 340 sit at the same offset as 184 to 186 and
				// are copied independently.
				LLBrace_WithAngles = MyJoint.LowerLeftBraceWithAngles;
			}
			if(IsActive(339))
			{
				LLBrace_WithPlates = MyJoint.LowerLeftBraceWithPlates;
			}
			if(IsActive(340))
			{
				LLBrace_DC_Welded = MyJoint.LowerLeftBraceDirectlyWelded;
			}
			if(IsActive(341))
			{
				LLBrace_DC_EndConnectionType = MyJoint.LowerLeftBraceDirectlyBoltedEndConnectionType;
			}
			if(IsActive(342))
			{
				LLBrace_DC_EndTeeConnectorType = MyJoint.LowerLeftBraceDirectlyBoltedEndTeeConnectorType;
			}
			if(IsActive(343) && MyJoint.LowerLeftBraceDirectlyBoltedEndTeeConnectorMaterial != null)
			{
				LLBrace_DC_EndTeeConnectorMaterial = MyJoint.LowerLeftBraceDirectlyBoltedEndTeeConnectorMaterial.Name;
			}
			if(IsActive(344) && MyJoint.LowerLeftBraceDirectlyBoltedEndTeeSection != null)
			{
				LLBrace_DC_EndTeeSection = MyJoint.LowerLeftBraceDirectlyBoltedEndTeeSection.Name;
			}
			if(IsActive(345))
			{
				LLBrace_DC_EndTeePlateThickness = Quantity.FromSample(MyJoint.LowerLeftBraceDirectlyBoltedEndTeePlateThickness, LLBrace_DC_EndTeePlateThickness);
			}
			if(IsActive(346))
			{
				LLBrace_DC_EndFlangePlateThickness = Quantity.FromSample(MyJoint.LowerLeftBraceDirectlyBoltedEndTeeFlangePlateThickness, LLBrace_DC_EndFlangePlateThickness);
			}
			if(IsActive(347)  && MyJoint.LowerLeftBraceDirectlyBoltedEndPlateMaterial != null)
			{
				LLBrace_DC_EndPlateMaterial = MyJoint.LowerLeftBraceDirectlyBoltedEndPlateMaterial.Name;
			}
			if(IsActive(348))
			{
				LLBrace_DC_EndPlateThickness = Quantity.FromSample(MyJoint.LowerLeftBraceDirectlyBoltedEndPlateThickness, LLBrace_DC_EndPlateThickness);
			}
			if(IsActive(349) && MyJoint.LowerLeftBraceDirectlyBoltedCoverPlatesMaterial != null)
			{
				LLBrace_DC_CoverPlatesMaterial = MyJoint.LowerLeftBraceDirectlyBoltedCoverPlatesMaterial.Name;
			}
			if(IsActive(350))
			{
				LLBrace_DC_CoverPlatesSpliceGap = Quantity.FromSample(MyJoint.LowerLeftBraceDirectlyBoltedCoverPlatesSpliceGap, LLBrace_DC_CoverPlatesSpliceGap);
			}
			if(IsActive(351))
			{
				LLBrace_DC_CoverPlatesThickness = Quantity.FromSample(MyJoint.LowerLeftBraceDirectlyBoltedCoverPlatesThickness, LLBrace_DC_CoverPlatesThickness);
			}
			if(IsActive(352) && MyJoint.LowerLeftBraceDirectlyBoltedEndWeld != null)
			{
				LLBrace_DC_EndWeld = MyJoint.LowerLeftBraceDirectlyBoltedEndWeld.Name;
			}
			if(IsActive(353))
			{
				LLBrace_DC_EndWeldSize = Quantity.FromSample(MyJoint.LowerLeftBraceDirectlyBoltedEndWeldSize, LLBrace_DC_EndWeldSize);
			}
			if(IsActive(354))
			{
				// As in the other blocks, this end weld type field takes the joint's
				// TeeStemFlangeWeldType.
				LLBrace_DC_EndWeldType = MyJoint.LowerLeftBraceDirectlyBoltedTeeStemFlangeWeldType;
			}
			if(IsActive(355))
			{
				LLBrace_DC_EndTeeStemFlangeWeldSize = Quantity.FromSample(MyJoint.LowerLeftBraceDirectlyBoltedTeeStemFlangeWeldSize, LLBrace_DC_EndTeeStemFlangeWeldSize);
			}
			if(IsActive(356))
			{
				LLBraceDirectlyBoltedEndPlateSlottedWeldLength = Quantity.FromSample(MyJoint.LowerLeftBraceDirectlyBoltedEndPlateSlottedWeldLength, LLBraceDirectlyBoltedEndPlateSlottedWeldLength);
			}
			if(IsActive(357)  && MyJoint.LowerLeftBraceDirectlyBoltedBolt != null)
			{
				LLBrace_DC_Bolts_bolt = MyJoint.LowerLeftBraceDirectlyBoltedBolt.Name;
			}
			if(IsActive(358))
			{
				LLBrace_DC_Bolts_bolt_HT = MyJoint.LowerLeftBraceDirectlyBoltedHT;
			}
			if(IsActive(359))
			{
				LLBrace_DC_Bolts_bolt_VertSlot = MyJoint.LowerLeftBraceDirectlyBoltedVertSlot;
			}
			if(IsActive(360))
			{
				// The lower-left gusset-side hole type and slot are at 360 and 361, which is 206
				// and 207 plus 154.
				LLGusset_DC_Bolts_bolt_HT = MyJoint.LowerLeftGussetDirectlyBoltedHoleType;
			}
			if(IsActive(361))
			{
				LLGusset_DC_Bolts_bolt_VertSlot = MyJoint.LowerLeftGussetDirectlyBoltedSlotDirection;
			}
			if(IsActive(362))
			{
				LLBrace_DC_Bolts_ncol = MyJoint.LowerLeftBraceDirectlyBoltedNcol;
			}
			if(IsActive(363))
			{
				LLBrace_DC_Bolts_nrow = MyJoint.LowerLeftBraceDirectlyBoltedNrow;
			}
			if(IsActive(364))
			{
				LLBrace_DC_Bolts_spaH = Quantity.FromSample(MyJoint.LowerLeftBraceDirectlyBoltedSpaH, LLBrace_DC_Bolts_spaH);
			}
			if(IsActive(365))
			{
				LLBrace_DC_Bolts_spaV = Quantity.FromSample(MyJoint.LowerLeftBraceDirectlyBoltedSpaV, LLBrace_DC_Bolts_spaV);
			}
			if(IsActive(366))
			{
				LLBrace_DC_Leh = Quantity.FromSample(MyJoint.LowerLeftBraceDirectlyBoltedLeH, LLBrace_DC_Leh);
			}
			if(IsActive(367))
			{
				LLBrace_DC_Lev = Quantity.FromSample(MyJoint.LowerLeftBraceDirectlyBoltedLeV, LLBrace_DC_Lev);
			}
			if(IsActive(368)  && MyJoint.LowerLeftBraceDirectlyBoltedTieRodPlateMaterial != null)
			{
				LLBrace_DC_TieRod_PlateMaterial = MyJoint.LowerLeftBraceDirectlyBoltedTieRodPlateMaterial.Name;
			}
			if(IsActive(369))
			{
				LLBrace_DC_TieRod_PlateThickness = Quantity.FromSample(MyJoint.LowerLeftBraceDirectlyBoltedTieRodPlateThickness, LLBrace_DC_TieRod_PlateThickness);
			}
			if(IsActive(370))
			{
				LLBrace_DC_TieRod_Setback = Quantity.FromSample(MyJoint.LowerLeftBraceDirectlyBoltedTieRodSetback, LLBrace_DC_TieRod_Setback);
			}
			if(IsActive(371)  && MyJoint.LowerLeftBraceDirectlyBoltedTieRodWeld != null)
			{
				LLBrace_DC_TieRod_Weld = MyJoint.LowerLeftBraceDirectlyBoltedTieRodWeld.Name;
			}
			if(IsActive(372))
			{
				LLBrace_DC_TieRod_WeldSize = Quantity.FromSample(MyJoint.LowerLeftBraceDirectlyBoltedTieRodWeldSize, LLBrace_DC_TieRod_WeldSize);
			}
			if(IsActive(373))
			{
				LLBrace_DC_TieRod_WeldLength = Quantity.FromSample(MyJoint.LowerLeftBraceDirectlyBoltedTieRodWeldLength, LLBrace_DC_TieRod_WeldLength);
			}
			if(IsActive(374))
			{
				LLBrace_FlattenedEndClearance = Quantity.FromSample(MyJoint.LowerLeftBraceDirectlyBoltedFlattenedEndClearance, LLBrace_FlattenedEndClearance);
			}
			if(IsActive(375))
			{
				LLBrace_DC_Toe_L = Quantity.FromSample(MyJoint.LowerLeftBraceDirectlyWeldedToeL, LLBrace_DC_Toe_L);
			}
			if(IsActive(376))
			{
				LLBrace_DC_Heel_L = Quantity.FromSample(MyJoint.LowerLeftBraceDirectlyWeldedHeelL, LLBrace_DC_Heel_L);
			}
			if(IsActive(377)  && MyJoint.LowerLeftBraceDirectlyWeldedWeld != null)
			{
				LLBrace_DC_Weld = MyJoint.LowerLeftBraceDirectlyWeldedWeld.Name;
			}
			if(IsActive(378))
			{
				LLBrace_DC_Weld_Size = Quantity.FromSample(MyJoint.LowerLeftBraceDirectlyWeldedWeldSize, LLBrace_DC_Weld_Size);
			}
			if(IsActive(379))
			{
				// The lower-left directly welded setback at 379 (225 plus 154) goes to
				// LLBrace_DC_s, apart from LLBrace_s at 336.
				LLBrace_DC_s = Quantity.FromSample(MyJoint.LowerLeftDirectlyWeldedSetBack, LLBrace_DC_s);
			}

			if(IsActive(380)  && MyJoint.LowerLeftBraceClawAnglesSection != null)
			{
				LLBrace_Claw_Angle = MyJoint.LowerLeftBraceClawAnglesSection.Name;
			}
			if(IsActive(381)  && MyJoint.LowerLeftBraceClawAnglesMaterial != null)
			{
				LLBrace_Claw_Material = MyJoint.LowerLeftBraceClawAnglesMaterial.Name;
			}
			if(IsActive(382))
			{
				LLBrace_Claw_LSOGus = MyJoint.LowerLeftBraceClawAnglesLongSideOverGusset;
			}
			if(IsActive(383)  && MyJoint.LowerLeftBraceClawAnglesBolt != null)
			{
				LLBrace_Claw_Bolts_bolt = MyJoint.LowerLeftBraceClawAnglesBolt.Name;
			}
			if(IsActive(384))
			{
				LLBrace_Claw_Bolts_nrow = MyJoint.LowerLeftBraceClawAnglesNrow;
			}
			if(IsActive(385))
			{
				LLBrace_Claw_Gage = Quantity.FromSample(MyJoint.LowerLeftBraceClawAnglesGage, LLBrace_Claw_Gage);
			}
			if(IsActive(386))
			{
				// The lower-left claw spacing field with the V suffix again reads the joint's SpaH
				// property.
				LLBrace_Claw_Bolts_spaV = Quantity.FromSample(MyJoint.LowerLeftBraceClawAnglesSpaH, LLBrace_Claw_Bolts_spaV);
			}
			if(IsActive(387))
			{
				LLBrace_Claw_Bolts_bolt_HT = MyJoint.LowerLeftBraceClawAnglesHT;
			}
			if(IsActive(388))
			{
				LLBrace_Claw_Bolts_bolt_VertSlot = MyJoint.LowerLeftBraceClawAnglesVertSlot;
			}
			if(IsActive(389))
			{
				LLBrace_Claw_Leh = Quantity.FromSample(MyJoint.LowerLeftBraceClawAnglesLeH, LLBrace_Claw_Leh);
			}
			if(IsActive(390))
			{
				LLBrace_Claw_Lev = Quantity.FromSample(MyJoint.LowerLeftBraceClawAnglesLeV, LLBrace_Claw_Lev);
			}
			if(IsActive(391))
			{
				LLBrace_Claw_Ecc = Quantity.FromSample(MyJoint.LowerLeftBraceClawAnglesEccentricity, LLBrace_Claw_Ecc);
			}
			if(IsActive(392)  && MyJoint.LowerLeftBraceSplicePlatesMaterial != null)
			{
				LLBrace_Splice_Material = MyJoint.LowerLeftBraceSplicePlatesMaterial.Name;
			}
			if(IsActive(393)  && MyJoint.LowerLeftBraceSplicePlatesBolt != null)
			{
				LLBrace_Splice_Bolts_bolt = MyJoint.LowerLeftBraceSplicePlatesBolt.Name;
			}
			if(IsActive(394))
			{
				LLBrace_Splice_Bolts_ncol = MyJoint.LowerLeftBraceSplicePlatesNcol;
			}
			if(IsActive(395))
			{
				LLBrace_Splice_Bolts_nrow = MyJoint.LowerLeftBraceSplicePlatesNrow;
			}
			if(IsActive(396))
			{
				LLBrace_Splice_Bolts_spaH = Quantity.FromSample(MyJoint.LowerLeftBraceSplicePlatesSpaH, LLBrace_Splice_Bolts_spaH);
			}
			if(IsActive(397))
			{
				LLBrace_Splice_Bolts_spaV = Quantity.FromSample(MyJoint.LowerLeftBraceSplicePlatesSpaV, LLBrace_Splice_Bolts_spaV);
			}
			if(IsActive(398))
			{
				LLBrace_Splice_Leh = Quantity.FromSample(MyJoint.LowerLeftBraceSplicePlatesLeH, LLBrace_Splice_Leh);
			}
			if(IsActive(399))
			{
				LLBrace_Splice_Lev = Quantity.FromSample(MyJoint.LowerLeftBraceSplicePlatesLeV, LLBrace_Splice_Lev);
			}
			if(IsActive(400))
			{
				LLBrace_Splice_t = Quantity.FromSample(MyJoint.LowerLeftBraceSplicePlatesT, LLBrace_Splice_t);
			}
			if(IsActive(401))
			{
				LLBrace_Splice_Bolts_bolt_HT = MyJoint.LowerLeftBraceSplicePlatesHT;
			}
			if(IsActive(402))
			{
				LLBrace_Splice_Bolts_bolt_VertSlot = MyJoint.LowerLeftBraceSplicePlatesVertSlot;
			}
			if(IsActive(403))
			{
				LLBrace_Splice_Double = MyJoint.LowerLeftBraceSplicePlatesDouble;
			}
			if(IsActive(404))
			{
				// Index 404 closes the lower-left block: 327 plus 77.
				LLBrace_Splice_Ecc = Quantity.FromSample(MyJoint.LowerLeftBraceSplicePlatesEccentricity, LLBrace_Splice_Ecc);
			}

			// Lower Right Brace
			if(IsActive(405))
			{
				// The lower-right connection block starts at 405, which is 174 plus three times
				// 77.
				LRBrace_GussetPlate_t = Quantity.FromSample(MyJoint.LowerRightBraceGussetPlatet, LRBrace_GussetPlate_t);
			}
			if(IsActive(406) && MyJoint.LowerRightBraceGussetPlateMaterial != null)
			{
				LRBrace_GussetPlate_Material = MyJoint.LowerRightBraceGussetPlateMaterial.Name;
			}
			// These are the ungated gusset lengths for the lower-right brace; indices 407 and 408
			// are not checked.
			LRBrace_GussetPlate_VerLength = Quantity.FromSample(MyJoint.LowerRightBraceGussetPlateVerLength, LRBrace_GussetPlate_VerLength);
			LRBrace_GussetPlate_HorLength = Quantity.FromSample(MyJoint.LowerRightBraceGussetPlateHorLength, LRBrace_GussetPlate_HorLength);

			// Lower Right Column Connector
			if(IsActive(409) && MyJoint.LowerRightConnectorColumnDirectlyWeldedBeamWeld != null)
			{
				LRColCnx_DW_BP_welds_Weld = MyJoint.LowerRightConnectorColumnDirectlyWeldedBeamWeld.Name;
			}
			if(IsActive(410))
			{
				LRColCnx_DW_BP_welds_Weld_Size = Quantity.FromSample(MyJoint.LowerRightConnectorColumnDirectlyWeldedBeamWeldSize , LRColCnx_DW_BP_welds_Weld_Size);
			}
			// Lower Right Beam Connector
			if(IsActive(411) && MyJoint.LowerRightConnectorBeamDirectlyWeldedBeamWeld != null)
			{
				LRBeamCnx_DW_BP_welds_Weld = MyJoint.LowerRightConnectorBeamDirectlyWeldedBeamWeld.Name;
			}
			if(IsActive(412))
			{
				LRBeamCnx_DW_BP_welds_Weld_Size = Quantity.FromSample(MyJoint.LowerRightConnectorBeamDirectlyWeldedBeamWeldSize , LRBeamCnx_DW_BP_welds_Weld_Size);
			}
			
			// Lower Right Brace Setbacks
			if(IsActive(413))
			{
				LRBrace_s = Quantity.FromSample(MyJoint.LowerRightBraceSetBack , LRBrace_s);
			}
			if(IsActive(414))
			{
				LowerRightBraceDirectlyBoltedEndPlateBraceSetback = Quantity.FromSample(MyJoint.LowerRightBraceDirectlyBoltedEndPlateBraceSetback , LowerRightBraceDirectlyBoltedEndPlateBraceSetback);
			}

			// Lower Right Brace Connection
			if(IsActive(415))
			{
				// The lower-right mode flags at 415 to 417 match the offset of 184 to 186 and are
				// copied independently.
				LRBrace_WithAngles = MyJoint.LowerRightBraceWithAngles;
			}
			if(IsActive(416))
			{
				LRBrace_WithPlates = MyJoint.LowerRightBraceWithPlates;
			}
			if(IsActive(417))
			{
				LRBrace_DC_Welded = MyJoint.LowerRightBraceDirectlyWelded;
			}
			if(IsActive(418))
			{
				LRBrace_DC_EndConnectionType = MyJoint.LowerRightBraceDirectlyBoltedEndConnectionType;
			}
			if(IsActive(419))
			{
				LRBrace_DC_EndTeeConnectorType = MyJoint.LowerRightBraceDirectlyBoltedEndTeeConnectorType;
			}
			if(IsActive(420) && MyJoint.LowerRightBraceDirectlyBoltedEndTeeConnectorMaterial != null)
			{
				LRBrace_DC_EndTeeConnectorMaterial = MyJoint.LowerRightBraceDirectlyBoltedEndTeeConnectorMaterial.Name;
			}
			if(IsActive(421) && MyJoint.LowerRightBraceDirectlyBoltedEndTeeSection != null)
			{
				LRBrace_DC_EndTeeSection = MyJoint.LowerRightBraceDirectlyBoltedEndTeeSection.Name;
			}
			if(IsActive(422))
			{
				LRBrace_DC_EndTeePlateThickness = Quantity.FromSample(MyJoint.LowerRightBraceDirectlyBoltedEndTeePlateThickness, LRBrace_DC_EndTeePlateThickness);
			}
			if(IsActive(423))
			{
				LRBrace_DC_EndFlangePlateThickness = Quantity.FromSample(MyJoint.LowerRightBraceDirectlyBoltedEndTeeFlangePlateThickness, LRBrace_DC_EndFlangePlateThickness);
			}
			if(IsActive(424)  && MyJoint.LowerRightBraceDirectlyBoltedEndPlateMaterial != null)
			{
				LRBrace_DC_EndPlateMaterial = MyJoint.LowerRightBraceDirectlyBoltedEndPlateMaterial.Name;
			}
			if(IsActive(425))
			{
				LRBrace_DC_EndPlateThickness = Quantity.FromSample(MyJoint.LowerRightBraceDirectlyBoltedEndPlateThickness, LRBrace_DC_EndPlateThickness);
			}
			if(IsActive(426) && MyJoint.LowerRightBraceDirectlyBoltedCoverPlatesMaterial != null)
			{
				LRBrace_DC_CoverPlatesMaterial = MyJoint.LowerRightBraceDirectlyBoltedCoverPlatesMaterial.Name;
			}
			if(IsActive(427))
			{
				LRBrace_DC_CoverPlatesSpliceGap = Quantity.FromSample(MyJoint.LowerRightBraceDirectlyBoltedCoverPlatesSpliceGap, LRBrace_DC_CoverPlatesSpliceGap);
			}
			if(IsActive(428))
			{
				LRBrace_DC_CoverPlatesThickness = Quantity.FromSample(MyJoint.LowerRightBraceDirectlyBoltedCoverPlatesThickness, LRBrace_DC_CoverPlatesThickness);
			}
			if(IsActive(429)  && MyJoint.LowerRightBraceDirectlyBoltedEndWeld != null)
			{
				LRBrace_DC_EndWeld = MyJoint.LowerRightBraceDirectlyBoltedEndWeld.Name;
			}
			if(IsActive(430))
			{
				LRBrace_DC_EndWeldSize = Quantity.FromSample(MyJoint.LowerRightBraceDirectlyBoltedEndWeldSize, LRBrace_DC_EndWeldSize);
			}
			if(IsActive(431))
			{
				// Here too, the end weld type field is filled from the joint's
				// TeeStemFlangeWeldType.
				LRBrace_DC_EndWeldType = MyJoint.LowerRightBraceDirectlyBoltedTeeStemFlangeWeldType;
			}
			if(IsActive(432))
			{
				LRBrace_DC_EndTeeStemFlangeWeldSize = Quantity.FromSample(MyJoint.LowerRightBraceDirectlyBoltedTeeStemFlangeWeldSize, LRBrace_DC_EndTeeStemFlangeWeldSize);
			}
			if(IsActive(433))
			{
				LRBraceDirectlyBoltedEndPlateSlottedWeldLength = Quantity.FromSample(MyJoint.LowerRightBraceDirectlyBoltedEndPlateSlottedWeldLength, LRBraceDirectlyBoltedEndPlateSlottedWeldLength);
			}
			if(IsActive(434)  && MyJoint.LowerRightBraceDirectlyBoltedBolt != null)
			{
				LRBrace_DC_Bolts_bolt = MyJoint.LowerRightBraceDirectlyBoltedBolt.Name;
			}
			if(IsActive(435))
			{
				LRBrace_DC_Bolts_bolt_HT = MyJoint.LowerRightBraceDirectlyBoltedHT;
			}
			if(IsActive(436))
			{
				LRBrace_DC_Bolts_bolt_VertSlot = MyJoint.LowerRightBraceDirectlyBoltedVertSlot;
			}
			if(IsActive(437))
			{
				// The lower-right gusset-side hole settings are at 437 and 438, which is 206 and
				// 207 plus 231.
				LRGusset_DC_Bolts_bolt_HT = MyJoint.LowerRightGussetDirectlyBoltedHoleType;
			}
			if(IsActive(438))
			{
				LRGusset_DC_Bolts_bolt_VertSlot = MyJoint.LowerRightGussetDirectlyBoltedSlotDirection;
			}
			if(IsActive(439))
			{
				LRBrace_DC_Bolts_ncol = MyJoint.LowerRightBraceDirectlyBoltedNcol;
			}
			if(IsActive(440))
			{
				LRBrace_DC_Bolts_nrow = MyJoint.LowerRightBraceDirectlyBoltedNrow;
			}
			if(IsActive(441))
			{
				LRBrace_DC_Bolts_spaH = Quantity.FromSample(MyJoint.LowerRightBraceDirectlyBoltedSpaH, LRBrace_DC_Bolts_spaH);
			}
			if(IsActive(442))
			{
				LRBrace_DC_Bolts_spaV = Quantity.FromSample(MyJoint.LowerRightBraceDirectlyBoltedSpaV, LRBrace_DC_Bolts_spaV);
			}
			if(IsActive(443))
			{
				LRBrace_DC_Leh = Quantity.FromSample(MyJoint.LowerRightBraceDirectlyBoltedLeH, LRBrace_DC_Leh);
			}
			if(IsActive(444))
			{
				LRBrace_DC_Lev = Quantity.FromSample(MyJoint.LowerRightBraceDirectlyBoltedLeV, LRBrace_DC_Lev);
			}
			if(IsActive(445)  && MyJoint.LowerRightBraceDirectlyBoltedTieRodPlateMaterial != null)
			{
				LRBrace_DC_TieRod_PlateMaterial = MyJoint.LowerRightBraceDirectlyBoltedTieRodPlateMaterial.Name;
			}
			if(IsActive(446))
			{
				LRBrace_DC_TieRod_PlateThickness = Quantity.FromSample(MyJoint.LowerRightBraceDirectlyBoltedTieRodPlateThickness, LRBrace_DC_TieRod_PlateThickness);
			}
			if(IsActive(447))
			{
				LRBrace_DC_TieRod_Setback = Quantity.FromSample(MyJoint.LowerRightBraceDirectlyBoltedTieRodSetback, LRBrace_DC_TieRod_Setback);
			}
			if(IsActive(448)  && MyJoint.LowerRightBraceDirectlyBoltedTieRodWeld != null)
			{
				LRBrace_DC_TieRod_Weld = MyJoint.LowerRightBraceDirectlyBoltedTieRodWeld.Name;
			}
			if(IsActive(449))
			{
				LRBrace_DC_TieRod_WeldSize = Quantity.FromSample(MyJoint.LowerRightBraceDirectlyBoltedTieRodWeldSize, LRBrace_DC_TieRod_WeldSize);
			}
			if(IsActive(450))
			{
				LRBrace_DC_TieRod_WeldLength = Quantity.FromSample(MyJoint.LowerRightBraceDirectlyBoltedTieRodWeldLength, LRBrace_DC_TieRod_WeldLength);
			}
			if(IsActive(451))
			{
				LRBrace_FlattenedEndClearance = Quantity.FromSample(MyJoint.LowerRightBraceDirectlyBoltedFlattenedEndClearance, LRBrace_FlattenedEndClearance);
			}
			if(IsActive(452))
			{
				LRBrace_DC_Toe_L = Quantity.FromSample(MyJoint.LowerRightBraceDirectlyWeldedToeL, LRBrace_DC_Toe_L);
			}
			if(IsActive(453))
			{
				LRBrace_DC_Heel_L = Quantity.FromSample(MyJoint.LowerRightBraceDirectlyWeldedHeelL, LRBrace_DC_Heel_L);
			}
			if(IsActive(454)  && MyJoint.LowerRightBraceDirectlyWeldedWeld != null)
			{
				LRBrace_DC_Weld = MyJoint.LowerRightBraceDirectlyWeldedWeld.Name;
			}
			if(IsActive(455))
			{
				LRBrace_DC_Weld_Size = Quantity.FromSample(MyJoint.LowerRightBraceDirectlyWeldedWeldSize, LRBrace_DC_Weld_Size);
			}
			if(IsActive(456))
			{
				// The lower-right directly welded setback at 456 (225 plus 231) goes to
				// LRBrace_DC_s, separate from LRBrace_s at 413.
				LRBrace_DC_s = Quantity.FromSample(MyJoint.LowerRightDirectlyWeldedSetBack, LRBrace_DC_s);
			}
			if(IsActive(457)  && MyJoint.LowerRightBraceClawAnglesSection != null)
			{
				LRBrace_Claw_Angle = MyJoint.LowerRightBraceClawAnglesSection.Name;
			}
			if(IsActive(458)  && MyJoint.LowerRightBraceClawAnglesMaterial != null)
			{
				LRBrace_Claw_Material = MyJoint.LowerRightBraceClawAnglesMaterial.Name;
			}
			if(IsActive(459))
			{
				LRBrace_Claw_LSOGus = MyJoint.LowerRightBraceClawAnglesLongSideOverGusset;
			}
			if(IsActive(460)  && MyJoint.LowerRightBraceClawAnglesBolt != null)
			{
				LRBrace_Claw_Bolts_bolt = MyJoint.LowerRightBraceClawAnglesBolt.Name;
			}
			if(IsActive(461))
			{
				LRBrace_Claw_Bolts_nrow = MyJoint.LowerRightBraceClawAnglesNrow;
			}
			if(IsActive(462))
			{
				LRBrace_Claw_Gage = Quantity.FromSample(MyJoint.LowerRightBraceClawAnglesGage, LRBrace_Claw_Gage);
			}
			if(IsActive(463))
			{
				// The lower-right claw spacing field with the V suffix reads the joint's SpaH
				// property, as in the other three blocks.
				LRBrace_Claw_Bolts_spaV = Quantity.FromSample(MyJoint.LowerRightBraceClawAnglesSpaH, LRBrace_Claw_Bolts_spaV);
			}
			if(IsActive(464))
			{
				LRBrace_Claw_Bolts_bolt_HT = MyJoint.LowerRightBraceClawAnglesHT;
			}
			if(IsActive(465))
			{
				LRBrace_Claw_Bolts_bolt_VertSlot = MyJoint.LowerRightBraceClawAnglesVertSlot;
			}
			if(IsActive(466))
			{
				LRBrace_Claw_Leh = Quantity.FromSample(MyJoint.LowerRightBraceClawAnglesLeH, LRBrace_Claw_Leh);
			}
			if(IsActive(467))
			{
				LRBrace_Claw_Lev = Quantity.FromSample(MyJoint.LowerRightBraceClawAnglesLeV, LRBrace_Claw_Lev);
			}
			if(IsActive(468))
			{
				LRBrace_Claw_Ecc = Quantity.FromSample(MyJoint.LowerRightBraceClawAnglesEccentricity, LRBrace_Claw_Ecc);
			}
			if(IsActive(469)  && MyJoint.LowerRightBraceSplicePlatesMaterial != null)
			{
				LRBrace_Splice_Material = MyJoint.LowerRightBraceSplicePlatesMaterial.Name;
			}
			if(IsActive(470)  && MyJoint.LowerRightBraceSplicePlatesBolt != null)
			{
				LRBrace_Splice_Bolts_bolt = MyJoint.LowerRightBraceSplicePlatesBolt.Name;
			}
			if(IsActive(471))
			{
				LRBrace_Splice_Bolts_ncol = MyJoint.LowerRightBraceSplicePlatesNcol;
			}
			if(IsActive(472))
			{
				LRBrace_Splice_Bolts_nrow = MyJoint.LowerRightBraceSplicePlatesNrow;
			}
			if(IsActive(473))
			{
				LRBrace_Splice_Bolts_spaH = Quantity.FromSample(MyJoint.LowerRightBraceSplicePlatesSpaH, LRBrace_Splice_Bolts_spaH);
			}
			if(IsActive(474))
			{
				LRBrace_Splice_Bolts_spaV = Quantity.FromSample(MyJoint.LowerRightBraceSplicePlatesSpaV, LRBrace_Splice_Bolts_spaV);
			}
			if(IsActive(475))
			{
				LRBrace_Splice_Leh = Quantity.FromSample(MyJoint.LowerRightBraceSplicePlatesLeH, LRBrace_Splice_Leh);
			}
			if(IsActive(476))
			{
				LRBrace_Splice_Lev = Quantity.FromSample(MyJoint.LowerRightBraceSplicePlatesLeV, LRBrace_Splice_Lev);
			}
			if(IsActive(477))
			{
				LRBrace_Splice_t = Quantity.FromSample(MyJoint.LowerRightBraceSplicePlatesT, LRBrace_Splice_t);
			}
			if(IsActive(478))
			{
				LRBrace_Splice_Bolts_bolt_HT = MyJoint.LowerRightBraceSplicePlatesHT;
			}
			if(IsActive(479))
			{
				LRBrace_Splice_Bolts_bolt_VertSlot = MyJoint.LowerRightBraceSplicePlatesVertSlot;
			}
			if(IsActive(480))
			{
				LRBrace_Splice_Double = MyJoint.LowerRightBraceSplicePlatesDouble;
			}
			if(IsActive(481))
			{
				// Index 481 is the last gate, closing the lower-right block at 250 plus 231. The
				// method then returns without a value, its whole effect being the field
				// assignments made above.
				LRBrace_Splice_Ecc = Quantity.FromSample(MyJoint.LowerRightBraceSplicePlatesEccentricity, LRBrace_Splice_Ecc);
			}
		}
	}
}
