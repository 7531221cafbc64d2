/*
 * Exposes per-brace connection settings of a gusset joint as flat, individually named properties.
 * Each property here pairs a getter and setter that pass one fixed
 * SteelFrameConnectionElements.BracePosition value (LowerRight, LowerLeft, UpperRight or
 * UpperLeft) to a matching Get.../Set... helper of the class, so the property only picks the brace
 * and the helper holds or derives the data. The settings cover directly bolted ends (welds, end
 * plates, tee connectors, cover plates), claw angles, splice plates, directly welded weld lengths,
 * and general brace geometry such as length, section, angles, work point and reinforcement. No
 * call order is imposed here, because each property reads or writes one value on its own.
 */
using ConnectionDesignFramework.Database;
using ConnectionGraphics;
using General;
using System;

namespace ConnectionDesignFramework.Joint
{
	#region Gusset
	/// <summary>
	/// This class represent a Gusset Type Joint.
	/// </summary>
	public abstract partial class GussetJoint : JointDxf
	{
		#region Public Properties

		#region LowerRightBraceDirectlyBoltedEndWeldSize

		/// <summary>
		/// Weld size of the directly bolted end on the LowerRight brace. The BracePosition
		/// argument, not the property name, decides which brace's data is touched. For example,
		/// assigning 0.25 here calls SetDirectlyBoltedEndWeldSize(LowerRight, 0.25), and
		/// LowerLeftBraceDirectlyBoltedEndWeldSize does not see that value because its key differs.
		/// </summary>
		public double LowerRightBraceDirectlyBoltedEndWeldSize 
		{
			get
			{
				// The property adds no default, range check or conversion of its own, so callers
				// see whatever the helper returns for this brace, including for a brace never set
				// up.
				return GetDirectlyBoltedEndWeldSize(SteelFrameConnectionElements.BracePosition.LowerRight);
			}

			set
			{
				// The incoming value goes straight to the helper. A zero or negative size reaches
				// it unchanged, so any limit has to be enforced in the helper or by the caller.
				SetDirectlyBoltedEndWeldSize(SteelFrameConnectionElements.BracePosition.LowerRight,value);
			}
		}
		#endregion

		#region LowerRightBraceDirectlyBoltedEndWeldD

		/// <summary>
		/// An int value kept beside the double weld size above through a separate helper pair.
		/// Setting one of the two does nothing to the other at this level.
		/// </summary>
		public int LowerRightBraceDirectlyBoltedEndWeldD 
		{
			get
			{
				return GetDirectlyBoltedEndWeldD(SteelFrameConnectionElements.BracePosition.LowerRight);
			}

			set
			{
				SetDirectlyBoltedEndWeldD(SteelFrameConnectionElements.BracePosition.LowerRight,value);
			}
		}
		#endregion

		#region LowerRightBraceDirectlyBoltedEndPlateBraceSetback

		/// <summary>
		/// Brace setback at the end plate for the LowerRight brace. It uses the
		/// DirectlyBoltedEndPlate helpers, which are distinct from the general GetBraceSetBack used
		/// by UpperLeftBraceSetBack further down.
		/// </summary>
		public double LowerRightBraceDirectlyBoltedEndPlateBraceSetback 
		{
			get
			{
				return GetDirectlyBoltedEndPlateBraceSetback(SteelFrameConnectionElements.BracePosition.LowerRight);
			}

			set
			{
				SetDirectlyBoltedEndPlateBraceSetback(SteelFrameConnectionElements.BracePosition.LowerRight,value);
			}
		}
		#endregion

		#region LowerRightBraceDirectlyBoltedEndPlateSlottedWeldLength

		/// <summary>
		/// Slotted weld length on the LowerRight end plate, forwarded with the LowerRight key and
		/// no transformation.
		/// </summary>
		public double LowerRightBraceDirectlyBoltedEndPlateSlottedWeldLength 
		{
			get
			{
				return GetDirectlyBoltedEndPlateSlottedWeldLength(SteelFrameConnectionElements.BracePosition.LowerRight);
			}

			set
			{
				SetDirectlyBoltedEndPlateSlottedWeldLength(SteelFrameConnectionElements.BracePosition.LowerRight,value);
			}
		}
		#endregion

		#region LowerRightBraceDirectlyBoltedEndPlateThickness

		/// <summary>
		/// End plate thickness for the LowerRight brace. It is read and written separately from the
		/// cover plate and tee plate thicknesses nearby, so changing one leaves the others as they
		/// were.
		/// </summary>
		public double LowerRightBraceDirectlyBoltedEndPlateThickness 
		{
			get
			{
				return GetDirectlyBoltedEndPlateThickness(SteelFrameConnectionElements.BracePosition.LowerRight);
			}

			set
			{
				SetDirectlyBoltedEndPlateThickness(SteelFrameConnectionElements.BracePosition.LowerRight,value);
			}
		}
		#endregion

		#region LowerRightBraceDirectlyBoltedCoverPlatesSpliceGap


		/// <summary>
		/// The cover plate helpers carry a GetBrace.../SetBrace... prefix, unlike the end plate
		/// helpers above. Search for that longer name when tracing where the splice gap is kept.
		/// </summary>
		public double LowerRightBraceDirectlyBoltedCoverPlatesSpliceGap 
		{
			get
			{
				return GetBraceDirectlyBoltedCoverPlatesSpliceGap(SteelFrameConnectionElements.BracePosition.LowerRight);
			}

			set
			{
				SetBraceDirectlyBoltedCoverPlatesSpliceGap(SteelFrameConnectionElements.BracePosition.LowerRight,value);
			}
		}
		#endregion

		#region LowerRightBraceDirectlyBoltedCoverPlatesThickness

		/// <summary>
		/// Cover plate thickness for the LowerRight brace, a separate entry from
		/// LowerRightBraceDirectlyBoltedEndPlateThickness even though both are plate thicknesses.
		/// </summary>
		public double LowerRightBraceDirectlyBoltedCoverPlatesThickness 
		{
			get
			{
				return GetBraceDirectlyBoltedCoverPlatesThickness(SteelFrameConnectionElements.BracePosition.LowerRight);
			}

			set
			{
				SetBraceDirectlyBoltedCoverPlatesThickness(SteelFrameConnectionElements.BracePosition.LowerRight,value);
			}
		}
		#endregion

		#region LowerRightBraceDirectlyBoltedTeeStemFlangeWeldType

		/// <summary>
		/// Returns a SteelFrameConnectionElements.WeldTypeDraw enum rather than a size. The enum is
		/// forwarded as is, so an integer cast to an undefined member would also reach the helper.
		/// </summary>
		public SteelFrameConnectionElements.WeldTypeDraw LowerRightBraceDirectlyBoltedTeeStemFlangeWeldType 
		{
			get
			{
				return GetBraceDirectlyBoltedTeeStemFlangeWeldType(SteelFrameConnectionElements.BracePosition.LowerRight);
			}

			set
			{
				SetBraceDirectlyBoltedTeeStemFlangeWeldType(SteelFrameConnectionElements.BracePosition.LowerRight,value);
			}
		}
		#endregion

		#region LowerLeftBraceDirectlyBoltedEndConnectionType

		/// <summary>
		/// End connection type of the LowerLeft brace. The tee, end plate and cover plate values
		/// that follow are independent entries, so changing this type does not clear or reset them
		/// here.
		/// </summary>
		public SteelFrameConnectionElements.HollowSectionEndConnectionType LowerLeftBraceDirectlyBoltedEndConnectionType 
		{
			get
			{
				return GetDirectlyBoltedEndConnectionType(SteelFrameConnectionElements.BracePosition.LowerLeft);
			}

			set
			{
				SetDirectlyBoltedEndConnectionType(SteelFrameConnectionElements.BracePosition.LowerLeft,value);
			}
		}
		#endregion

		#region LowerLeftBraceDirectlyBoltedEndTeeFlangePlateThickness

		/// <summary>
		/// The name has EndTeeFlangePlateThickness, but both accessors call the
		/// TeeFlangePlateThickness helpers, without "End". Those are the names to look for when
		/// following the value.
		/// </summary>
		public double LowerLeftBraceDirectlyBoltedEndTeeFlangePlateThickness 
		{
			get
			{
				return GetDirectlyBoltedTeeFlangePlateThickness(SteelFrameConnectionElements.BracePosition.LowerLeft);
			}

			set
			{
				SetDirectlyBoltedTeeFlangePlateThickness(SteelFrameConnectionElements.BracePosition.LowerLeft,value);
			}
		}
		#endregion

		#region LowerLeftBraceDirectlyBoltedEndTeeConnectorType

		/// <summary>
		/// Selects the tee connector form for the LowerLeft brace as an EndTeeConnectorType enum,
		/// passed through without validation.
		/// </summary>
		public SteelFrameConnectionElements.EndTeeConnectorType LowerLeftBraceDirectlyBoltedEndTeeConnectorType 
		{
			get
			{
				return GetDirectlyBoltedTeeConnectorType(SteelFrameConnectionElements.BracePosition.LowerLeft);
			}

			set
			{
				SetDirectlyBoltedTeeConnectorType(SteelFrameConnectionElements.BracePosition.LowerLeft,value);
			}
		}
		#endregion

		#region LowerLeftBraceDirectlyBoltedEndTeeSection

		/// <summary>
		/// The Section object goes to and from the helper as is. The property neither clones it nor
		/// checks it for null.
		/// </summary>
		public Section LowerLeftBraceDirectlyBoltedEndTeeSection 
		{
			get
			{
				return GetDirectlyBoltedTeeSection(SteelFrameConnectionElements.BracePosition.LowerLeft);
			}

			set
			{
				SetDirectlyBoltedTeeSection(SteelFrameConnectionElements.BracePosition.LowerLeft,value);
			}
		}
		#endregion

		#region LowerLeftBraceDirectlyBoltedEndTeePlateThickness

		/// <summary>
		/// Tee plate thickness is a separate helper pair from the tee flange plate thickness above,
		/// so the two values are stored and changed independently.
		/// </summary>
		public double LowerLeftBraceDirectlyBoltedEndTeePlateThickness 
		{
			get
			{
				return GetDirectlyBoltedTeePlateThickness(SteelFrameConnectionElements.BracePosition.LowerLeft);
			}

			set
			{
				SetDirectlyBoltedTeePlateThickness(SteelFrameConnectionElements.BracePosition.LowerLeft,value);
			}
		}
		#endregion

		#region LowerLeftBraceDirectlyBoltedTeeStemFlangeWeldSize

		/// <summary>
		/// Weld size between the tee stem and flange on the LowerLeft brace. Its weld type is a
		/// separate property, LowerLeftBraceDirectlyBoltedTeeStemFlangeWeldType, further down.
		/// </summary>
		public double LowerLeftBraceDirectlyBoltedTeeStemFlangeWeldSize 
		{
			get
			{
				return GetDirectlyBoltedTeeStemFlangeWeldSize(SteelFrameConnectionElements.BracePosition.LowerLeft);
			}

			set
			{
				SetDirectlyBoltedTeeStemFlangeWeldSize(SteelFrameConnectionElements.BracePosition.LowerLeft,value);
			}
		}
		#endregion

		#region LowerLeftBraceDirectlyBoltedEndWeld

		/// <summary>
		/// A whole Weld object for the LowerLeft directly bolted end, kept through its own helper
		/// pair alongside the numeric size and the int value below.
		/// </summary>
		public Weld LowerLeftBraceDirectlyBoltedEndWeld 
		{
			get
			{
				return GetDirectlyBoltedEndWeld(SteelFrameConnectionElements.BracePosition.LowerLeft);
			}

			set
			{
				SetDirectlyBoltedEndWeld(SteelFrameConnectionElements.BracePosition.LowerLeft,value);
			}
		}
		#endregion

		#region LowerLeftBraceDirectlyBoltedEndWeldSize

		/// <summary>
		/// Same helper as LowerRightBraceDirectlyBoltedEndWeldSize; only the LowerLeft key keeps
		/// the two braces apart.
		/// </summary>
		public double LowerLeftBraceDirectlyBoltedEndWeldSize 
		{
			get
			{
				return GetDirectlyBoltedEndWeldSize(SteelFrameConnectionElements.BracePosition.LowerLeft);
			}

			set
			{
				SetDirectlyBoltedEndWeldSize(SteelFrameConnectionElements.BracePosition.LowerLeft,value);
			}
		}
		#endregion

		#region LowerLeftBraceDirectlyBoltedEndPlateBraceWeldClearance

		/// <summary>
		/// Weld clearance between the end plate and the brace for the LowerLeft brace, forwarded
		/// unchanged to its helper pair.
		/// </summary>
		public double LowerLeftBraceDirectlyBoltedEndPlateBraceWeldClearance 
		{
			get
			{
				return GetDirectlyBoltedEndPlateBraceWeldClearance(SteelFrameConnectionElements.BracePosition.LowerLeft);
			}

			set
			{
				SetDirectlyBoltedEndPlateBraceWeldClearance(SteelFrameConnectionElements.BracePosition.LowerLeft,value);
			}
		}
		#endregion

		#region LowerLeftBraceDirectlyBoltedEndWeldD

		/// <summary>
		/// Int counterpart for the LowerLeft end weld, independent of the double size at this
		/// level.
		/// </summary>
		public int LowerLeftBraceDirectlyBoltedEndWeldD 
		{
			get
			{
				return GetDirectlyBoltedEndWeldD(SteelFrameConnectionElements.BracePosition.LowerLeft);
			}

			set
			{
				SetDirectlyBoltedEndWeldD(SteelFrameConnectionElements.BracePosition.LowerLeft,value);
			}
		}
		#endregion

		#region LowerLeftBraceDirectlyBoltedEndPlateBraceSetback

		/// <summary>
		/// LowerLeft end plate setback, keyed the same way as the LowerRight one above.
		/// </summary>
		public double LowerLeftBraceDirectlyBoltedEndPlateBraceSetback 
		{
			get
			{
				return GetDirectlyBoltedEndPlateBraceSetback(SteelFrameConnectionElements.BracePosition.LowerLeft);
			}

			set
			{
				SetDirectlyBoltedEndPlateBraceSetback(SteelFrameConnectionElements.BracePosition.LowerLeft,value);
			}
		}
		#endregion

		#region LowerLeftBraceDirectlyBoltedEndPlateSlottedWeldLength

		/// <summary>
		/// LowerLeft end plate slotted weld length. The value type is double, so fractional lengths
		/// pass through without rounding here.
		/// </summary>
		public double LowerLeftBraceDirectlyBoltedEndPlateSlottedWeldLength 
		{
			get
			{
				return GetDirectlyBoltedEndPlateSlottedWeldLength(SteelFrameConnectionElements.BracePosition.LowerLeft);
			}

			set
			{
				SetDirectlyBoltedEndPlateSlottedWeldLength(SteelFrameConnectionElements.BracePosition.LowerLeft,value);
			}
		}
		#endregion

		#region LowerLeftBraceDirectlyBoltedCoverPlatesSpliceGap


		/// <summary>
		/// LowerLeft cover plate splice gap through the GetBrace/SetBrace-prefixed helpers shared
		/// with the LowerRight brace.
		/// </summary>
		public double LowerLeftBraceDirectlyBoltedCoverPlatesSpliceGap 
		{
			get
			{
				return GetBraceDirectlyBoltedCoverPlatesSpliceGap(SteelFrameConnectionElements.BracePosition.LowerLeft);
			}

			set
			{
				SetBraceDirectlyBoltedCoverPlatesSpliceGap(SteelFrameConnectionElements.BracePosition.LowerLeft,value);
			}
		}
		#endregion

		#region LowerLeftBraceDirectlyBoltedCoverPlatesThickness

		/// <summary>
		/// LowerLeft cover plate thickness, forwarded with no checks.
		/// </summary>
		public double LowerLeftBraceDirectlyBoltedCoverPlatesThickness 
		{
			get
			{
				return GetBraceDirectlyBoltedCoverPlatesThickness(SteelFrameConnectionElements.BracePosition.LowerLeft);
			}

			set
			{
				SetBraceDirectlyBoltedCoverPlatesThickness(SteelFrameConnectionElements.BracePosition.LowerLeft,value);
			}
		}
		#endregion

		#region LowerLeftBraceDirectlyBoltedEndPlateThickness

		/// <summary>
		/// LowerLeft end plate thickness, separate from the cover plate and tee plate thicknesses.
		/// </summary>
		public double LowerLeftBraceDirectlyBoltedEndPlateThickness 
		{
			get
			{
				return GetDirectlyBoltedEndPlateThickness(SteelFrameConnectionElements.BracePosition.LowerLeft);
			}

			set
			{
				SetDirectlyBoltedEndPlateThickness(SteelFrameConnectionElements.BracePosition.LowerLeft,value);
			}
		}
		#endregion

		#region LowerLeftBraceDirectlyBoltedTeeStemFlangeWeldType

		/// <summary>
		/// The LowerLeft weld type enum goes through the same helper pair as the LowerRight one,
		/// split only by position.
		/// </summary>
		public SteelFrameConnectionElements.WeldTypeDraw LowerLeftBraceDirectlyBoltedTeeStemFlangeWeldType 
		{
			get
			{
				return GetBraceDirectlyBoltedTeeStemFlangeWeldType(SteelFrameConnectionElements.BracePosition.LowerLeft);
			}

			set
			{
				SetBraceDirectlyBoltedTeeStemFlangeWeldType(SteelFrameConnectionElements.BracePosition.LowerLeft,value);
			}
		}
		#endregion

		#region UpperRightBraceDirectlyBoltedEndPlateMaterial

		/// <summary>
		/// The end plate and tee connector Material properties are grouped by material rather than
		/// by brace. When adding or moving one, the position in both accessors must match the
		/// name's prefix, or two properties end up sharing one brace's data.
		/// </summary>
		public Material UpperRightBraceDirectlyBoltedEndPlateMaterial 
		{
			get
			{
				// Returns the Material object from the helper without copying or null-checking it.
				return GetDirectlyBoltedEndPlateMaterial(SteelFrameConnectionElements.BracePosition.UpperRight);
			}

			set
			{
				SetDirectlyBoltedEndPlateMaterial(SteelFrameConnectionElements.BracePosition.UpperRight,value);
			}
		}
		#endregion

		#region UpperRightBraceDirectlyBoltedEndTeeConnectorMaterial

		/// <summary>
		/// Tee connector material for the UpperRight brace. It is kept apart from the end plate
		/// material of the same brace, so the two can differ.
		/// </summary>
		public Material UpperRightBraceDirectlyBoltedEndTeeConnectorMaterial 
		{
			get
			{
				return GetDirectlyBoltedEndTeeConnectorMaterial(SteelFrameConnectionElements.BracePosition.UpperRight);
			}

			set
			{
				SetDirectlyBoltedEndTeeConnectorMaterial(SteelFrameConnectionElements.BracePosition.UpperRight,value);
			}
		}
		#endregion

		#region UpperLeftBraceDirectlyBoltedEndPlateMaterial

		/// <summary>
		/// End plate material for the UpperLeft brace.
		/// </summary>
		public Material UpperLeftBraceDirectlyBoltedEndPlateMaterial 
		{
			get
			{
				return GetDirectlyBoltedEndPlateMaterial(SteelFrameConnectionElements.BracePosition.UpperLeft);
			}

			set
			{
				SetDirectlyBoltedEndPlateMaterial(SteelFrameConnectionElements.BracePosition.UpperLeft,value);
			}
		}
		#endregion

		#region LowerLeftBraceDirectlyBoltedEndPlateMaterial

		/// <summary>
		/// End plate material for the LowerLeft brace.
		/// </summary>
		public Material LowerLeftBraceDirectlyBoltedEndPlateMaterial 
		{
			get
			{
				return GetDirectlyBoltedEndPlateMaterial(SteelFrameConnectionElements.BracePosition.LowerLeft);
			}

			set
			{
				SetDirectlyBoltedEndPlateMaterial(SteelFrameConnectionElements.BracePosition.LowerLeft,value);
			}
		}
		#endregion

		#region LowerRightBraceDirectlyBoltedEndPlateMaterial

		/// <summary>
		/// End plate material for the LowerRight brace. Together with the three above, it covers
		/// each of the four positions.
		/// </summary>
		public Material LowerRightBraceDirectlyBoltedEndPlateMaterial 
		{
			get
			{
				return GetDirectlyBoltedEndPlateMaterial(SteelFrameConnectionElements.BracePosition.LowerRight);
			}

			set
			{
				SetDirectlyBoltedEndPlateMaterial(SteelFrameConnectionElements.BracePosition.LowerRight,value);
			}
		}
		#endregion

		#region UpperLeftBraceDirectlyBoltedEndTeeConnectorMaterial

		/// <summary>
		/// Tee connector material for the UpperLeft brace.
		/// </summary>
		public Material UpperLeftBraceDirectlyBoltedEndTeeConnectorMaterial 
		{
			get
			{
				return GetDirectlyBoltedEndTeeConnectorMaterial(SteelFrameConnectionElements.BracePosition.UpperLeft);
			}

			set
			{
				SetDirectlyBoltedEndTeeConnectorMaterial(SteelFrameConnectionElements.BracePosition.UpperLeft,value);
			}
		}
		#endregion

		#region LowerLeftBraceDirectlyBoltedEndTeeConnectorMaterial

		/// <summary>
		/// Tee connector material for the LowerLeft brace.
		/// </summary>
		public Material LowerLeftBraceDirectlyBoltedEndTeeConnectorMaterial 
		{
			get
			{
				return GetDirectlyBoltedEndTeeConnectorMaterial(SteelFrameConnectionElements.BracePosition.LowerLeft);
			}

			set
			{
				SetDirectlyBoltedEndTeeConnectorMaterial(SteelFrameConnectionElements.BracePosition.LowerLeft,value);
			}
		}
		#endregion

		#region LowerRightBraceDirectlyBoltedEndTeeConnectorMaterial

		/// <summary>
		/// Tee connector material for the LowerRight brace, completing the four-position set begun
		/// with UpperRight.
		/// </summary>
		public Material LowerRightBraceDirectlyBoltedEndTeeConnectorMaterial 
		{
			get
			{
				return GetDirectlyBoltedEndTeeConnectorMaterial(SteelFrameConnectionElements.BracePosition.LowerRight);
			}

			set
			{
				SetDirectlyBoltedEndTeeConnectorMaterial(SteelFrameConnectionElements.BracePosition.LowerRight,value);
			}
		}
		#endregion

		#region UpperRightBraceClawAnglesSection

		/// <summary>
		/// Starts the claw angle settings of the UpperRight brace. Section, material, bolt layout,
		/// hole type and eccentricity are separate entries that do not update one another here.
		/// </summary>
		public Section UpperRightBraceClawAnglesSection 
		{
			get
			{
				return GetBraceClawAnglesSection(SteelFrameConnectionElements.BracePosition.UpperRight);
			}

			set
			{
				SetBraceClawAnglesSection(SteelFrameConnectionElements.BracePosition.UpperRight,value);
			}
		}
		#endregion

		#region UpperRightBraceClawAnglesMaterial

		public Material UpperRightBraceClawAnglesMaterial 
		{
			get
			{
				return GetBraceClawAnglesMaterial(SteelFrameConnectionElements.BracePosition.UpperRight);
			}

			set
			{
				SetBraceClawAnglesMaterial(SteelFrameConnectionElements.BracePosition.UpperRight,value);
			}
		}
		#endregion

		#region UpperRightBraceClawAnglesLongSideOverGusset

		/// <summary>
		/// A bool flag forwarded unchanged. It is separate from UpperLeftBraceLongSideOverGusset,
		/// which uses the general brace helper rather than the claw angle one.
		/// </summary>
		public bool UpperRightBraceClawAnglesLongSideOverGusset 
		{
			get
			{
				return GetBraceClawAnglesLongSideOverGusset(SteelFrameConnectionElements.BracePosition.UpperRight);
			}

			set
			{
				SetBraceClawAnglesLongSideOverGusset(SteelFrameConnectionElements.BracePosition.UpperRight,value);
			}
		}
		#endregion

		#region UpperRightBraceClawAnglesNrow

		/// <summary>
		/// Nrow as an int. Zero or negative counts pass straight to the helper, so any minimum is
		/// enforced there or by the caller.
		/// </summary>
		public int UpperRightBraceClawAnglesNrow 
		{
			get
			{
				return GetBraceClawAnglesNrow(SteelFrameConnectionElements.BracePosition.UpperRight);
			}

			set
			{
				SetBraceClawAnglesNrow(SteelFrameConnectionElements.BracePosition.UpperRight,value);
			}
		}
		#endregion

		#region UpperRightBraceClawAnglesGage

		/// <summary>
		/// Claw angle gage for the UpperRight brace, a double passed through untouched.
		/// </summary>
		public double UpperRightBraceClawAnglesGage 
		{
			get
			{
				return GetBraceClawAnglesGage(SteelFrameConnectionElements.BracePosition.UpperRight);
			}

			set
			{
				SetBraceClawAnglesGage(SteelFrameConnectionElements.BracePosition.UpperRight,value);
			}
		}
		#endregion

		#region UpperRightBraceClawAnglesSpaH

		/// <summary>
		/// Claw angle SpaH, forwarded with the UpperRight key.
		/// </summary>
		public double UpperRightBraceClawAnglesSpaH 
		{
			get
			{
				return GetBraceClawAnglesSpaH(SteelFrameConnectionElements.BracePosition.UpperRight);
			}

			set
			{
				SetBraceClawAnglesSpaH(SteelFrameConnectionElements.BracePosition.UpperRight,value);
			}
		}
		#endregion

		#region UpperRightBraceClawAnglesBolt

		/// <summary>
		/// The Bolt object for the claw angles. It is a different entry from the splice plate bolt
		/// and the directly bolted bolt, so each connection type can hold its own.
		/// </summary>
		public Bolt UpperRightBraceClawAnglesBolt 
		{
			get
			{
				return GetBraceClawAnglesBolt(SteelFrameConnectionElements.BracePosition.UpperRight);
			}

			set
			{
				SetBraceClawAnglesBolt(SteelFrameConnectionElements.BracePosition.UpperRight,value);
			}
		}
		#endregion

		#region UpperRightBraceClawAnglesHT

		/// <summary>
		/// HT uses the SteelFrameConnectionElements.HoleTypes enum.
		/// </summary>
		public SteelFrameConnectionElements.HoleTypes UpperRightBraceClawAnglesHT 
		{
			get
			{
				return GetBraceClawAnglesHT(SteelFrameConnectionElements.BracePosition.UpperRight);
			}

			set
			{
				SetBraceClawAnglesHT(SteelFrameConnectionElements.BracePosition.UpperRight,value);
			}
		}
		#endregion

		#region UpperRightBraceClawAnglesVertSlot

		/// <summary>
		/// Despite the name, VertSlot is a SlotDirection enum, not a bool, so callers assign an
		/// enum member here.
		/// </summary>
		public SteelFrameConnectionElements.SlotDirection UpperRightBraceClawAnglesVertSlot 
		{
			get
			{
				return GetBraceClawAnglesVertSlot(SteelFrameConnectionElements.BracePosition.UpperRight);
			}

			set
			{
				SetBraceClawAnglesVertSlot(SteelFrameConnectionElements.BracePosition.UpperRight,value);
			}
		}
		#endregion

		#region UpperRightBraceClawAnglesLeH

		/// <summary>
		/// Claw angle LeH for the UpperRight brace.
		/// </summary>
		public double UpperRightBraceClawAnglesLeH 
		{
			get
			{
				return GetBraceClawAnglesLeH(SteelFrameConnectionElements.BracePosition.UpperRight);
			}

			set
			{
				SetBraceClawAnglesLeH(SteelFrameConnectionElements.BracePosition.UpperRight,value);
			}
		}
		#endregion

		#region UpperRightBraceClawAnglesLeV

		/// <summary>
		/// Claw angle LeV for the UpperRight brace. It is stored apart from LeH, so the two are set
		/// separately.
		/// </summary>
		public double UpperRightBraceClawAnglesLeV 
		{
			get
			{
				return GetBraceClawAnglesLeV(SteelFrameConnectionElements.BracePosition.UpperRight);
			}

			set
			{
				SetBraceClawAnglesLeV(SteelFrameConnectionElements.BracePosition.UpperRight,value);
			}
		}
		#endregion

		#region UpperRightBraceClawAnglesEccentricity

		/// <summary>
		/// Claw angle eccentricity, forwarded without adjustment.
		/// </summary>
		public double UpperRightBraceClawAnglesEccentricity 
		{
			get
			{
				return GetBraceClawAnglesEccentricity(SteelFrameConnectionElements.BracePosition.UpperRight);
			}

			set
			{
				SetBraceClawAnglesEccentricity(SteelFrameConnectionElements.BracePosition.UpperRight,value);
			}
		}
		

		#endregion

		#region UpperRightBraceSplicePlatesMaterial

		/// <summary>
		/// Starts the splice plate settings of the UpperRight brace. They mirror the claw angle
		/// layout but go through their own GetBraceSplicePlates... helpers.
		/// </summary>
		public Material UpperRightBraceSplicePlatesMaterial 
		{
			get
			{
				return GetBraceSplicePlatesMaterial(SteelFrameConnectionElements.BracePosition.UpperRight);
			}

			set
			{
				SetBraceSplicePlatesMaterial(SteelFrameConnectionElements.BracePosition.UpperRight,value);
			}
		}
		#endregion

		#region UpperRightBraceSplicePlatesNcol

		/// <summary>
		/// Ncol and Nrow below are independent ints. Setting one does not change the other at this
		/// level.
		/// </summary>
		public int UpperRightBraceSplicePlatesNcol 
		{
			get
			{
				return GetBraceSplicePlatesNcol(SteelFrameConnectionElements.BracePosition.UpperRight);
			}

			set
			{
				SetBraceSplicePlatesNcol(SteelFrameConnectionElements.BracePosition.UpperRight,value);
			}
		}
		#endregion

		#region UpperRightBraceSplicePlatesNrow

		/// <summary>
		/// Splice plate Nrow, forwarded with no minimum check.
		/// </summary>
		public int UpperRightBraceSplicePlatesNrow 
		{
			get
			{
				return GetBraceSplicePlatesNrow(SteelFrameConnectionElements.BracePosition.UpperRight);
			}

			set
			{
				SetBraceSplicePlatesNrow(SteelFrameConnectionElements.BracePosition.UpperRight,value);
			}
		}
		#endregion

		#region UpperRightBraceSplicePlatesSpaH

		/// <summary>
		/// SpaH and SpaV are separate spacing values for the two directions of the splice plate
		/// bolt pattern.
		/// </summary>
		public double UpperRightBraceSplicePlatesSpaH 
		{
			get
			{
				return GetBraceSplicePlatesSpaH(SteelFrameConnectionElements.BracePosition.UpperRight);
			}

			set
			{
				SetBraceSplicePlatesSpaH(SteelFrameConnectionElements.BracePosition.UpperRight,value);
			}
		}
		#endregion

		#region UpperRightBraceSplicePlatesSpaV

		/// <summary>
		/// Splice plate SpaV for the UpperRight brace.
		/// </summary>
		public double UpperRightBraceSplicePlatesSpaV 
		{
			get
			{
				return GetBraceSplicePlatesSpaV(SteelFrameConnectionElements.BracePosition.UpperRight);
			}

			set
			{
				SetBraceSplicePlatesSpaV(SteelFrameConnectionElements.BracePosition.UpperRight,value);
			}
		}
		#endregion

		#region UpperRightBraceSplicePlatesLeH

		/// <summary>
		/// Splice plate LeH for the UpperRight brace.
		/// </summary>
		public double UpperRightBraceSplicePlatesLeH 
		{
			get
			{
				return GetBraceSplicePlatesLeH(SteelFrameConnectionElements.BracePosition.UpperRight);
			}

			set
			{
				SetBraceSplicePlatesLeH(SteelFrameConnectionElements.BracePosition.UpperRight,value);
			}
		}
		#endregion

		#region UpperRightBraceSplicePlatesLeV

		/// <summary>
		/// Splice plate LeV for the UpperRight brace.
		/// </summary>
		public double UpperRightBraceSplicePlatesLeV 
		{
			get
			{
				return GetBraceSplicePlatesLeV(SteelFrameConnectionElements.BracePosition.UpperRight);
			}

			set
			{
				SetBraceSplicePlatesLeV(SteelFrameConnectionElements.BracePosition.UpperRight,value);
			}
		}
		#endregion

		#region UpperRightBraceSplicePlatesT

		/// <summary>
		/// Splice plate T, a double forwarded unchanged.
		/// </summary>
		public double UpperRightBraceSplicePlatesT 
		{
			get
			{
				return GetBraceSplicePlatesT(SteelFrameConnectionElements.BracePosition.UpperRight);
			}

			set
			{
				SetBraceSplicePlatesT(SteelFrameConnectionElements.BracePosition.UpperRight,value);
			}
		}
		#endregion

		#region UpperRightBraceSplicePlatesBolt

		/// <summary>
		/// Splice plate Bolt object, passed to and from the helper without copying.
		/// </summary>
		public Bolt UpperRightBraceSplicePlatesBolt 
		{
			get
			{
				return GetBraceSplicePlatesBolt(SteelFrameConnectionElements.BracePosition.UpperRight);
			}

			set
			{
				SetBraceSplicePlatesBolt(SteelFrameConnectionElements.BracePosition.UpperRight,value);
			}
		}
		#endregion

		#region UpperRightBraceSplicePlatesHT

		/// <summary>
		/// Splice plate HT, using the same HoleTypes enum as the claw angles but a separate entry.
		/// </summary>
		public SteelFrameConnectionElements.HoleTypes UpperRightBraceSplicePlatesHT 
		{
			get
			{
				return GetBraceSplicePlatesHT(SteelFrameConnectionElements.BracePosition.UpperRight);
			}

			set
			{
				SetBraceSplicePlatesHT(SteelFrameConnectionElements.BracePosition.UpperRight,value);
			}
		}
		#endregion

		#region UpperRightBraceSplicePlatesVertSlot

		/// <summary>
		/// Splice plate VertSlot, a SlotDirection enum like the claw angle one.
		/// </summary>
		public SteelFrameConnectionElements.SlotDirection UpperRightBraceSplicePlatesVertSlot 
		{
			get
			{
				return GetBraceSplicePlatesVertSlot(SteelFrameConnectionElements.BracePosition.UpperRight);
			}

			set
			{
				SetBraceSplicePlatesVertSlot(SteelFrameConnectionElements.BracePosition.UpperRight,value);
			}
		}
		#endregion

		#region UpperRightBraceSplicePlatesDouble

		/// <summary>
		/// Bool Double flag for the UpperRight splice plates, separate from UpperLeftBraceDouble,
		/// which uses GetBraceDoubleSection.
		/// </summary>
		public bool UpperRightBraceSplicePlatesDouble 
		{
			get
			{
				return GetBraceSplicePlatesDouble(SteelFrameConnectionElements.BracePosition.UpperRight);
			}

			set
			{
				SetBraceSplicePlatesDouble(SteelFrameConnectionElements.BracePosition.UpperRight,value);
			}
		}
		#endregion

		#region UpperRightBraceSplicePlatesEccentricity

		/// <summary>
		/// Splice plate eccentricity, kept separately from the claw angle eccentricity of the same
		/// brace.
		/// </summary>
		public double UpperRightBraceSplicePlatesEccentricity 
		{
			get
			{
				return GetBraceSplicePlatesEccentricity(SteelFrameConnectionElements.BracePosition.UpperRight);
			}

			set
			{
				SetBraceSplicePlatesEccentricity(SteelFrameConnectionElements.BracePosition.UpperRight,value);
			}
		}
		#endregion

		#region UpperRightBraceDirectlyWeldedWeldSize

		/// <summary>
		/// Weld size for the directly welded UpperRight brace, separate from the directly bolted
		/// end weld sizes above.
		/// </summary>
		public double UpperRightBraceDirectlyWeldedWeldSize 
		{
			get
			{
				return GetBraceDirectlyWeldedWeldSize(SteelFrameConnectionElements.BracePosition.UpperRight);
			}

			set
			{
				SetBraceDirectlyWeldedWeldSize(SteelFrameConnectionElements.BracePosition.UpperRight,value);
			}
		}
		#endregion

		#region UpperLeftBraceLength

		/// <summary>
		/// Starts the general settings of the UpperLeft brace, from length and section through
		/// geometry, reinforcement and connection layout.
		/// </summary>
		public double UpperLeftBraceLength 
		{
			get
			{
				return GetBraceLength(SteelFrameConnectionElements.BracePosition.UpperLeft);
			}

			set
			{
				SetBraceLength(SteelFrameConnectionElements.BracePosition.UpperLeft,value);
			}
		}
		#endregion

		#region UpperLeftBraceSection

		/// <summary>
		/// The brace Section object, passed through unchanged.
		/// </summary>
		public Section UpperLeftBraceSection 
		{
			get
			{
				return GetBraceSection(SteelFrameConnectionElements.BracePosition.UpperLeft);
			}

			set
			{
				SetBraceSection(SteelFrameConnectionElements.BracePosition.UpperLeft,value);
			}
		}
		#endregion

		#region UpperLeftBraceMaterial

		/// <summary>
		/// The brace Material, distinct from the end plate and tee connector materials of the same
		/// brace.
		/// </summary>
		public Material UpperLeftBraceMaterial 
		{
			get
			{
				return GetBraceMaterial(SteelFrameConnectionElements.BracePosition.UpperLeft);
			}

			set
			{
				SetBraceMaterial(SteelFrameConnectionElements.BracePosition.UpperLeft,value);
			}
		}
		#endregion

		#region UpperLeftBraceSkewAngle

		/// <summary>
		/// Skew and slope angles are plain doubles with no conversion or wrapping here, so the
		/// helper decides their unit and range.
		/// </summary>
		public double UpperLeftBraceSkewAngle 
		{
			get
			{
				return GetBraceSkewAngle(SteelFrameConnectionElements.BracePosition.UpperLeft);
			}

			set
			{
				SetBraceSkewAngle(SteelFrameConnectionElements.BracePosition.UpperLeft,value);
			}
		}
		#endregion

		#region UpperLeftBraceSlopeAngle

		/// <summary>
		/// Slope angle, independent of the skew angle above.
		/// </summary>
		public double UpperLeftBraceSlopeAngle 
		{
			get
			{
				return GetBraceSlopeAngle(SteelFrameConnectionElements.BracePosition.UpperLeft);
			}

			set
			{
				SetBraceSlopeAngle(SteelFrameConnectionElements.BracePosition.UpperLeft,value);
			}
		}
		#endregion

		#region UpperLeftBraceRotationAngle

		/// <summary>
		/// A SteelFrameConnectionElements.BraceRotationAngle enum rather than a numeric angle, so
		/// only enum members are expected here.
		/// </summary>
		public SteelFrameConnectionElements.BraceRotationAngle UpperLeftBraceRotationAngle 
		{
			get
			{
				return GetBraceRotationAngle(SteelFrameConnectionElements.BracePosition.UpperLeft);
			}

			set
			{
				SetBraceRotationAngle(SteelFrameConnectionElements.BracePosition.UpperLeft,value);
			}
		}
		#endregion

		#region UpperLeftBraceDouble

		/// <summary>
		/// The property is named UpperLeftBraceDouble, but both accessors call the
		/// BraceDoubleSection helpers.
		/// </summary>
		public bool UpperLeftBraceDouble 
		{
			get
			{
				return GetBraceDoubleSection(SteelFrameConnectionElements.BracePosition.UpperLeft);
			}

			set
			{
				SetBraceDoubleSection(SteelFrameConnectionElements.BracePosition.UpperLeft,value);
			}
		}
		#endregion

		#region UpperLeftBraceOSLonBeamSide

		/// <summary>
		/// OSLonBeamSide is a bool forwarded unchanged.
		/// </summary>
		public bool UpperLeftBraceOSLonBeamSide 
		{
			get
			{
				return GetBraceOSLonBeamSide(SteelFrameConnectionElements.BracePosition.UpperLeft);
			}

			set
			{
				SetBraceOSLonBeamSide(SteelFrameConnectionElements.BracePosition.UpperLeft,value);
			}
		}
		#endregion

		#region UpperLeftBraceLongSideOverGusset

		/// <summary>
		/// LongSideOverGusset for the UpperLeft brace itself, separate from the claw angle flag of
		/// the same name pattern.
		/// </summary>
		public bool UpperLeftBraceLongSideOverGusset 
		{
			get
			{
				return GetBraceLongSideOverGusset(SteelFrameConnectionElements.BracePosition.UpperLeft);
			}

			set
			{
				SetBraceLongSideOverGusset(SteelFrameConnectionElements.BracePosition.UpperLeft,value);
			}
		}
		#endregion

		#region UpperLeftBraceInvert

		/// <summary>
		/// Invert flag for the UpperLeft brace.
		/// </summary>
		public bool UpperLeftBraceInvert 
		{
			get
			{
				return GetBraceInvert(SteelFrameConnectionElements.BracePosition.UpperLeft);
			}

			set
			{
				SetBraceInvert(SteelFrameConnectionElements.BracePosition.UpperLeft,value);
			}
		}
		#endregion

		#region UpperLeftBracedV

		/// <summary>
		/// UpperLeftBracedV maps onto the GetBracedV/SetBracedV pair, with the name used as it
		/// stands.
		/// </summary>
		public double UpperLeftBracedV 
		{
			get
			{
				return GetBracedV(SteelFrameConnectionElements.BracePosition.UpperLeft);
			}

			set
			{
				SetBracedV(SteelFrameConnectionElements.BracePosition.UpperLeft,value);
			}
		}
		#endregion

		#region UpperLeftBraceWpX

		/// <summary>
		/// WpX and WpY are stored through separate helpers. Moving the point therefore takes two
		/// assignments, and setting one does not change the other.
		/// </summary>
		public double UpperLeftBraceWpX 
		{
			get
			{
				return GetBraceWpX(SteelFrameConnectionElements.BracePosition.UpperLeft);
			}

			set
			{
				SetBraceWpX(SteelFrameConnectionElements.BracePosition.UpperLeft,value);
			}
		}
		#endregion

		#region UpperLeftBraceWpY

		/// <summary>
		/// WpY for the UpperLeft brace.
		/// </summary>
		public double UpperLeftBraceWpY 
		{
			get
			{
				return GetBraceWpY(SteelFrameConnectionElements.BracePosition.UpperLeft);
			}

			set
			{
				SetBraceWpY(SteelFrameConnectionElements.BracePosition.UpperLeft,value);
			}
		}
		#endregion

		#region UpperLeftBraceWithReinforcementArea

		/// <summary>
		/// Bool that turns the reinforcement area on or off. The thickness, height, length and weld
		/// values below are independent entries, so switching this flag does not clear them here.
		/// </summary>
		public bool UpperLeftBraceWithReinforcementArea 
		{
			get
			{
				return GetBraceWithReinforcementArea(SteelFrameConnectionElements.BracePosition.UpperLeft);
			}

			set
			{
				SetBraceWithReinforcementArea(SteelFrameConnectionElements.BracePosition.UpperLeft,value);
			}
		}
		#endregion

		#region UpperLeftBraceReinforcementThickness

		/// <summary>
		/// Reinforcement thickness for the UpperLeft brace.
		/// </summary>
		public double UpperLeftBraceReinforcementThickness 
		{
			get
			{
				return GetBraceReinforcementThickness(SteelFrameConnectionElements.BracePosition.UpperLeft);
			}

			set
			{
				SetBraceReinforcementThickness(SteelFrameConnectionElements.BracePosition.UpperLeft,value);
			}
		}
		#endregion

		#region UpperLeftBraceReinforcementHeight

		/// <summary>
		/// Reinforcement height for the UpperLeft brace.
		/// </summary>
		public double UpperLeftBraceReinforcementHeight 
		{
			get
			{
				return GetBraceReinforcementHeight(SteelFrameConnectionElements.BracePosition.UpperLeft);
			}

			set
			{
				SetBraceReinforcementHeight(SteelFrameConnectionElements.BracePosition.UpperLeft,value);
			}
		}
		#endregion

		#region UpperLeftBraceReinforcementLength

		/// <summary>
		/// Reinforcement length for the UpperLeft brace.
		/// </summary>
		public double UpperLeftBraceReinforcementLength 
		{
			get
			{
				return GetBraceReinforcementLength(SteelFrameConnectionElements.BracePosition.UpperLeft);
			}

			set
			{
				SetBraceReinforcementLength(SteelFrameConnectionElements.BracePosition.UpperLeft,value);
			}
		}
		#endregion

		#region UpperLeftBraceReinforcementWeld

		/// <summary>
		/// Reinforcement Weld object, passed through without copying or null-checking.
		/// </summary>
		public Weld UpperLeftBraceReinforcementWeld 
		{
			get
			{
				return GetBraceReinforcementWeld(SteelFrameConnectionElements.BracePosition.UpperLeft);
			}

			set
			{
				SetBraceReinforcementWeld(SteelFrameConnectionElements.BracePosition.UpperLeft,value);
			}
		}
		#endregion

		#region UpperLeftBraceReinforcementWeldD

		/// <summary>
		/// Int value kept beside the reinforcement Weld, through a separate helper pair.
		/// </summary>
		public int UpperLeftBraceReinforcementWeldD 
		{
			get
			{
				return GetBraceReinforcementWeldD(SteelFrameConnectionElements.BracePosition.UpperLeft);
			}

			set
			{
				SetBraceReinforcementWeldD(SteelFrameConnectionElements.BracePosition.UpperLeft,value);
			}
		}
		#endregion

		#region UpperLeftBraceSetBack

		/// <summary>
		/// General brace setback via GetBraceSetBack, not the end plate setback helpers used for
		/// the lower braces.
		/// </summary>
		public double UpperLeftBraceSetBack 
		{
			get
			{
				return GetBraceSetBack(SteelFrameConnectionElements.BracePosition.UpperLeft);
			}

			set
			{
				SetBraceSetBack(SteelFrameConnectionElements.BracePosition.UpperLeft,value);
			}
		}
		#endregion

		#region UpperLeftBraceWithAngles

		/// <summary>
		/// WithAngles and WithPlates are two independent bools. Nothing here keeps them mutually
		/// exclusive, so both can be true at once.
		/// </summary>
		public bool UpperLeftBraceWithAngles 
		{
			get
			{
				return GetBraceWithAngles(SteelFrameConnectionElements.BracePosition.UpperLeft);
			}

			set
			{
				SetBraceWithAngles(SteelFrameConnectionElements.BracePosition.UpperLeft,value);
			}
		}
		#endregion

		#region UpperLeftBraceWithPlates

		/// <summary>
		/// WithPlates flag for the UpperLeft brace.
		/// </summary>
		public bool UpperLeftBraceWithPlates 
		{
			get
			{
				return GetBraceWithPlates(SteelFrameConnectionElements.BracePosition.UpperLeft);
			}

			set
			{
				SetBraceWithPlates(SteelFrameConnectionElements.BracePosition.UpperLeft,value);
			}
		}
		#endregion

		#region UpperLeftBraceDirectlyWelded

		/// <summary>
		/// Despite the name, this returns a ConnectionTypes enum rather than a bool, so it picks a
		/// connection type, not a yes/no value.
		/// </summary>
		public SteelFrameConnectionElements.ConnectionTypes UpperLeftBraceDirectlyWelded 
		{
			get
			{
				return GetBraceDirectlyWelded(SteelFrameConnectionElements.BracePosition.UpperLeft);
			}

			set
			{
				SetBraceDirectlyWelded(SteelFrameConnectionElements.BracePosition.UpperLeft,value);
			}
		}
		#endregion

		#region UpperLeftBraceDirectlyBoltedBolt

		/// <summary>
		/// Bolt object for the directly bolted UpperLeft brace.
		/// </summary>
		public Bolt UpperLeftBraceDirectlyBoltedBolt 
		{
			get
			{
				return GetBraceDirectlyBoltedBolt(SteelFrameConnectionElements.BracePosition.UpperLeft);
			}

			set
			{
				SetBraceDirectlyBoltedBolt(SteelFrameConnectionElements.BracePosition.UpperLeft,value);
			}
		}
		#endregion

		#region UpperLeftBraceDirectlyBoltedHT

		/// <summary>
		/// Directly bolted HT, a HoleTypes enum.
		/// </summary>
		public SteelFrameConnectionElements.HoleTypes UpperLeftBraceDirectlyBoltedHT 
		{
			get
			{
				return GetBraceDirectlyBoltedHT(SteelFrameConnectionElements.BracePosition.UpperLeft);
			}

			set
			{
				SetBraceDirectlyBoltedHT(SteelFrameConnectionElements.BracePosition.UpperLeft,value);
			}
		}
		#endregion

		#region UpperLeftBraceDirectlyBoltedVertSlot

		/// <summary>
		/// Directly bolted VertSlot, a SlotDirection enum.
		/// </summary>
		public SteelFrameConnectionElements.SlotDirection UpperLeftBraceDirectlyBoltedVertSlot 
		{
			get
			{
				return GetBraceDirectlyBoltedVertSlot(SteelFrameConnectionElements.BracePosition.UpperLeft);
			}

			set
			{
				SetBraceDirectlyBoltedVertSlot(SteelFrameConnectionElements.BracePosition.UpperLeft,value);
			}
		}
		#endregion

		#region UpperLeftBraceDirectlyBoltedNcol

		/// <summary>
		/// Ncol and Nrow of the directly bolted pattern are separate ints, each passed unchecked.
		/// </summary>
		public int UpperLeftBraceDirectlyBoltedNcol 
		{
			get
			{
				return GetBraceDirectlyBoltedNcol(SteelFrameConnectionElements.BracePosition.UpperLeft);
			}

			set
			{
				SetBraceDirectlyBoltedNcol(SteelFrameConnectionElements.BracePosition.UpperLeft,value);
			}
		}
		#endregion

		#region UpperLeftBraceDirectlyBoltedNrow

		/// <summary>
		/// Directly bolted Nrow for the UpperLeft brace.
		/// </summary>
		public int UpperLeftBraceDirectlyBoltedNrow 
		{
			get
			{
				return GetBraceDirectlyBoltedNrow(SteelFrameConnectionElements.BracePosition.UpperLeft);
			}

			set
			{
				SetBraceDirectlyBoltedNrow(SteelFrameConnectionElements.BracePosition.UpperLeft,value);
			}
		}
		#endregion

		#region UpperLeftBraceDirectlyBoltedSpaH

		/// <summary>
		/// Directly bolted SpaH.
		/// </summary>
		public double UpperLeftBraceDirectlyBoltedSpaH 
		{
			get
			{
				return GetBraceDirectlyBoltedSpaH(SteelFrameConnectionElements.BracePosition.UpperLeft);
			}

			set
			{
				SetBraceDirectlyBoltedSpaH(SteelFrameConnectionElements.BracePosition.UpperLeft,value);
			}
		}
		#endregion

		#region UpperLeftBraceDirectlyBoltedSpaV

		/// <summary>
		/// Directly bolted SpaV.
		/// </summary>
		public double UpperLeftBraceDirectlyBoltedSpaV 
		{
			get
			{
				return GetBraceDirectlyBoltedSpaV(SteelFrameConnectionElements.BracePosition.UpperLeft);
			}

			set
			{
				SetBraceDirectlyBoltedSpaV(SteelFrameConnectionElements.BracePosition.UpperLeft,value);
			}
		}
		#endregion

		#region UpperLeftBraceDirectlyBoltedLeH

		/// <summary>
		/// Directly bolted LeH.
		/// </summary>
		public double UpperLeftBraceDirectlyBoltedLeH 
		{
			get
			{
				return GetBraceDirectlyBoltedLeH(SteelFrameConnectionElements.BracePosition.UpperLeft);
			}

			set
			{
				SetBraceDirectlyBoltedLeH(SteelFrameConnectionElements.BracePosition.UpperLeft,value);
			}
		}
		#endregion

		#region UpperLeftBraceDirectlyBoltedLeV

		/// <summary>
		/// Directly bolted LeV.
		/// </summary>
		public double UpperLeftBraceDirectlyBoltedLeV 
		{
			get
			{
				return GetBraceDirectlyBoltedLeV(SteelFrameConnectionElements.BracePosition.UpperLeft);
			}

			set
			{
				SetBraceDirectlyBoltedLeV(SteelFrameConnectionElements.BracePosition.UpperLeft,value);
			}
		}
		#endregion

		#region UpperLeftBraceDirectlyWeldedToeL

		/// <summary>
		/// ToeL and HeelL are two directly welded lengths, stored separately. Changing one leaves
		/// the other as it was.
		/// </summary>
		public double UpperLeftBraceDirectlyWeldedToeL 
		{
			get
			{
				return GetBraceDirectlyWeldedToeL(SteelFrameConnectionElements.BracePosition.UpperLeft);
			}

			set
			{
				SetBraceDirectlyWeldedToeL(SteelFrameConnectionElements.BracePosition.UpperLeft,value);
			}
		}
		#endregion

		#region UpperLeftBraceDirectlyWeldedHeelL

		/// <summary>
		/// HeelL for the UpperLeft brace, forwarded unchanged.
		/// </summary>
		public double UpperLeftBraceDirectlyWeldedHeelL 
		{
			get
			{
				return GetBraceDirectlyWeldedHeelL(SteelFrameConnectionElements.BracePosition.UpperLeft);
			}

			set
			{
				SetBraceDirectlyWeldedHeelL(SteelFrameConnectionElements.BracePosition.UpperLeft,value);
			}
		}
		#endregion

		#endregion



	}
	#endregion
}
