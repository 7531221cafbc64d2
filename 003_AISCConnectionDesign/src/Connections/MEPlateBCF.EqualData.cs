/*
 * Compares this end-plate connection with another connection field by field and reports whether
 * their input data match. The single method first rejects anything that is not the same connection
 * class. It then walks a fixed sequence of checks numbered 2 through 135, running each only when
 * IsActive returns true for its number, and returns false at the first mismatch. Flags,
 * enumerations and sizes are compared exactly, section, material, weld and bolt names are compared
 * as strings ignoring case, and the four angle properties are compared within the MathEx.ZERO
 * tolerance. True comes back only when every active check passes, so properties whose checks are
 * inactive never affect the result.
 */
using System;
using ConnectionDesignFramework.Framework;
using MathExtensions;
using SteelConnectionElements;

namespace AISCConnectionDesign.Connections
{
	public partial class MEPlateBCF : SteelConnection, IMEPlateBCF
	{
		#region public comparative properties

		/// <summary>
		/// Method to determine whether two connections are equal.
		/// </summary>
		/// <param name="Other">Connection to be tested for equality</param>
		/// <returns>True if all data elements match</returns>
		public override bool EqualData(CDFConnection Other)
		{
			// The `is` test is false for a null argument as well as for any other connection
			// class, so both cases return false here without an exception.
			if (!(Other is MEPlateBCF))
			{
				return false;
			}

			// After the type test the `as` cast cannot yield null, so the member accesses on other
			// below need no further null guard.
			var other = Other as MEPlateBCF;


			#region  Properties - AISCConnectionAttribute
			// IsActive is asked only about this instance, never about other, so the set of
			// compared properties follows this connection's state; the check numbers start at 2
			// and rise by one through 135 with no gaps or repeats.
			if (IsActive(2))
			{
				// Each block has the same shape: an inactive check is skipped entirely, and an
				// active one that differs ends the whole comparison at once, so later checks never
				// run after a mismatch.
				if (other.DesignCode != DesignCode)
				{
					return false;
				}
			}
			if (IsActive(3))
			{
				if (other.PlateBehaviour != PlateBehaviour)
				{
					return false;
				}
			}
			if (IsActive(4))
			{
				if (other.FrameStability != FrameStability)
				{
					return false;
				}
			}
			if (IsActive(5))
			{
				if (other.SeismicProvisions != SeismicProvisions)
				{
					return false;
				}
			}
			if (IsActive(6))
			{
				if (other.SeismicLoadResistingSystem != SeismicLoadResistingSystem)
				{
					return false;
				}
			}
			if (IsActive(7))
			{
				if (other.SnugTightBolts != SnugTightBolts)
				{
					return false;
				}
			}
			if (IsActive(8))
			{
				if (other.HoleDef != HoleDef)
				{
					return false;
				}
			}
			if (IsActive(9))
			{
				if (other.ShearedEdges != ShearedEdges)
				{
					return false;
				}
			}

			// Beam Connection Type 1
			if (IsActive(10))
			{
				// Whether an opposite connection exists is compared like the other settings, but
				// the Left-side and opposite checks further down are gated only by their own
				// IsActive numbers, not by this flag.
				if (other.HasOppositeConnection != HasOppositeConnection)
				{
					return false;
				}
			}
			#endregion

			if (IsActive(11))
			{
				if (other.CenteredBeamMembers != CenteredBeamMembers)
				{
					return false;
				}
			}
			if (IsActive(12))
			{
				if (other.BeamType != BeamType)
				{
					return false;
				}
			}
			if (IsActive(13))
			{
				// Names are compared with StringComparison.OrdinalIgnoreCase, so "W12X26" and
				// "w12x26" count as the same section, while any other character difference,
				// including an extra space, is a mismatch.
				if (!other.BeamSectionTapered.Equals(BeamSectionTapered, StringComparison.OrdinalIgnoreCase))
				{
					return false;
				}
			}
			if (IsActive(14))
			{
				if (!other.BeamSection.Equals(BeamSection, StringComparison.OrdinalIgnoreCase))
				{
					return false;
				}
			}
			if (IsActive(15))
			{
				if (!other.BeamPlateMaterial.Equals(BeamPlateMaterial, StringComparison.OrdinalIgnoreCase))
				{
					return false;
				}
			}
			if (IsActive(16))
			{
				// Depths, lengths and the other sizes below are compared with exact != rather than
				// a tolerance, so two values that differ only by a tiny amount still count as a
				// mismatch.
				if (other.BeamInitialDepth != BeamInitialDepth)
				{
					return false;
				}
			}
			if (IsActive(17))
			{
				if (other.BeamFinalDepth != BeamFinalDepth)
				{
					return false;
				}
			}
			if (IsActive(18))
			{
				if (other.BeamLength != BeamLength)
				{
					return false;
				}
			}
			if (IsActive(19))
			{
				// Angles are compared by absolute difference: a difference no larger than
				// MathEx.ZERO counts as equal, so tiny differences left over from earlier angle
				// arithmetic do not register as a change. Only the four skew and slope angle
				// checks use this tolerance.
				if (System.Math.Abs(other.SkewAngle - SkewAngle) > MathEx.ZERO)
				{
					return false;
				}
			}
			if (IsActive(20))
			{
				// The slope angle uses the same tolerance rule as the skew angle just above, with
				// check number 20.
				if (System.Math.Abs(other.SlopeAngle - SlopeAngle) > MathEx.ZERO)
				{
					return false;
				}
			}
			if (IsActive(21))
			{
				if (other.IncludeStiffener != IncludeStiffener)
				{
					return false;
				}
			}
			if (IsActive(22))
			{
				if (other.StiffenerThickness != StiffenerThickness)
				{
					return false;
				}
			}
			#region Haunch
			if (IsActive(23))
			{
				// The haunch group, checks 23 to 29, covers the flange position, the haunch
				// section name, its initial and final depths, its length and two further haunch
				// settings; each is compared on its own, with no check depending on another.
				if (other.BeamFlangePosition != BeamFlangePosition)
				{
					return false;
				}
			}
			if (IsActive(24))
			{
				if (!other.HaunchSection.Equals(HaunchSection, StringComparison.OrdinalIgnoreCase))
				{
					return false;
				}
			}
			if (IsActive(25))
			{
				if (other.HaunchInitialDepth != HaunchInitialDepth)
				{
					return false;
				}
			}
			if (IsActive(26))
			{
				if (other.HaunchFinalDepth != HaunchFinalDepth)
				{
					return false;
				}
			}
			if (IsActive(27))
			{
				if (other.HaunchLength != HaunchLength)
				{
					return false;
				}
			}
			if (IsActive(28))
			{
				if (other.CompressionAtHaunchFlange != CompressionAtHaunchFlange)
				{
					return false;
				}
			}
			if (IsActive(29))
			{
				if (other.GravityPlasticHingeShear != GravityPlasticHingeShear)
				{
					return false;
				}
			}
			#endregion
			#region Left

			if (IsActive(30))
			{
				// The Left group, checks 30 to 42, repeats the main beam's type, section, tapered
				// section, material, depths, length and angles with separate properties, then adds
				// the left haunch section and sizes.
				if (other.LeftBeamType != LeftBeamType)
				{
					return false;
				}
			}
			if (IsActive(31))
			{
				if (!other.LeftBeamSection.Equals(LeftBeamSection, StringComparison.OrdinalIgnoreCase))
				{
					return false;
				}
			}
			if (IsActive(32))
			{
				if (!other.LeftBeamSectionTapered.Equals(LeftBeamSectionTapered, StringComparison.OrdinalIgnoreCase))
				{
					return false;
				}
			}
			if (IsActive(33))
			{
				if (!other.LeftBeamMaterial.Equals(LeftBeamMaterial, StringComparison.OrdinalIgnoreCase))
				{
					return false;
				}
			}
			if (IsActive(34))
			{
				if (other.LeftBeamInitialDepth != LeftBeamInitialDepth)
				{
					return false;
				}
			}
			if (IsActive(35))
			{
				if (other.LeftBeamFinalDepth != LeftBeamFinalDepth)
				{
					return false;
				}
			}
			if (IsActive(36))
			{
				if (other.LeftBeamLength != LeftBeamLength)
				{
					return false;
				}
			}
			if (IsActive(37))
			{
				// The left-side angles use the same MathEx.ZERO tolerance as the main beam's skew
				// and slope angles.
				if (System.Math.Abs(other.LeftBeamSkewAngle - LeftBeamSkewAngle) > MathEx.ZERO)
				{
					return false;
				}
			}
			if (IsActive(38))
			{
				if (System.Math.Abs(other.LeftBeamSlopeAngle - LeftBeamSlopeAngle) > MathEx.ZERO)
				{
					return false;
				}
			}
			if (IsActive(39))
			{
				if (!other.LeftHaunchSection.Equals(LeftHaunchSection, StringComparison.OrdinalIgnoreCase))
				{
					return false;
				}
			}
			if (IsActive(40))
			{
				if (other.LeftHaunchInitialDepth != LeftHaunchInitialDepth)
				{
					return false;
				}
			}
			if (IsActive(41))
			{
				if (other.LeftHaunchFinalDepth != LeftHaunchFinalDepth)
				{
					return false;
				}
			}
			if (IsActive(42))
			{
				if (other.LeftHaunchLength != LeftHaunchLength)
				{
					return false;
				}
			}
			#endregion
			if (IsActive(43))
			{
				// This check sits outside the Left region but still follows in the numbered
				// sequence as 43.
				if (other.OppositeCompressionAtHaunchFlange != OppositeCompressionAtHaunchFlange)
				{
					return false;
				}
			}

			#region Connector 
			if (IsActive(44))
			{
				// The connector group, checks 44 to 52, compares the left connector type,
				// thickness and weld size, the RBS flag and its three parameters a, b and c, the
				// hinge location distance and the left gravity shear.
				if (other.LeftBeamConnectorType != LeftBeamConnectorType)
				{
					return false;
				}
			}
			if (IsActive(45))
			{
				if (other.LeftConnectorThickness != LeftConnectorThickness)
				{
					return false;
				}
			}
			if (IsActive(46))
			{
				if (other.LeftConnectorWeldD != LeftConnectorWeldD)
				{
					return false;
				}
			}
			if (IsActive(47))
			{
				if (other.LeftIsRBS != LeftIsRBS)
				{
					return false;
				}
			}
			if (IsActive(48))
			{
				if (other.LeftRBSa != LeftRBSa)
				{
					return false;
				}
			}
			if (IsActive(49))
			{
				if (other.LeftRBSb != LeftRBSb)
				{
					return false;
				}
			}
			if (IsActive(50))
			{
				if (other.LeftRBSc != LeftRBSc)
				{
					return false;
				}
			}
			if (IsActive(51))
			{
				if (other.LeftHingeLocationDistance != LeftHingeLocationDistance)
				{
					return false;
				}
			}
			if (IsActive(52))
			{
				if (other.LeftGravityPlasticHingeShear != LeftGravityPlasticHingeShear)
				{
					return false;
				}
			}
			#endregion

			#region Columns
			if (IsActive(53))
			{
				// The column group, checks 53 to 56, compares the support section and material
				// names ignoring case, then the column end and support flange position exactly.
				if (!other.SupportSection.Equals(SupportSection, StringComparison.OrdinalIgnoreCase))
				{
					return false;
				}
			}
			if (IsActive(54))
			{
				if (!other.SupportMaterial.Equals(SupportMaterial, StringComparison.OrdinalIgnoreCase))
				{
					return false;
				}
			}
			if (IsActive(55))
			{
				if (other.ColumnEnd != ColumnEnd)
				{
					return false;
				}
			}
			if (IsActive(56))
			{
				if (other.SupportFlangePosition != SupportFlangePosition)
				{
					return false;
				}
			}

			#endregion

			// End plate
			if (IsActive(57))
			{
				// The end-plate checks, 57 to 63, cover the plate type, the four-bolt option,
				// thickness Tp, material name, bolt settings and the flush extension distance.
				if (other.BEPlateType != BEPlateType)
				{
					return false;
				}
			}
			if (IsActive(58))
			{
				if (other.FourBoltsEndPlate != FourBoltsEndPlate)
				{
					return false;
				}
			}
			if (IsActive(59))
			{
				if (other.Tp != Tp)
				{
					return false;
				}
			}
			if (IsActive(60))
			{
				if (!other.EndplateMaterial.Equals(EndplateMaterial, StringComparison.OrdinalIgnoreCase))
				{
					return false;
				}
			}
			if (IsActive(61))
			{
				if (other.EndPlateBoltsBoltHT != EndPlateBoltsBoltHT)
				{
					return false;
				}
			}
			if (IsActive(62))
			{
				if (other.EndPlateBoltsBoltVertSlot != EndPlateBoltsBoltVertSlot)
				{
					return false;
				}
			}
			if (IsActive(63))
			{
				if (other.FlushExtensionDistance != FlushExtensionDistance)
				{
					return false;
				}
			}
			// Welds
			if (IsActive(64))
			{
				// Each weld is compared in up to three parts, each with its own number so it can
				// be active or not on its own: the weld type exactly, the weld name ignoring case,
				// and the size D exactly. The web shear weld and the haunch-to-beam weld have only
				// the name and size parts.
				if (other.BeamTopFlangeWeldType != BeamTopFlangeWeldType)
				{
					return false;
				}
			}
			if (IsActive(65))
			{
				if (!other.BeamTopFlangeWeld.Equals(BeamTopFlangeWeld, StringComparison.OrdinalIgnoreCase))
				{
					return false;
				}
			}
			if (IsActive(66))
			{
				if (other.BeamTopFlangeWeldD != BeamTopFlangeWeldD)
				{
					return false;
				}
			}
			if (IsActive(67))
			{
				if (other.BeamBottomFlangeWeldType != BeamBottomFlangeWeldType)
				{
					return false;
				}
			}
			if (IsActive(68))
			{
				if (!other.BeamBottomFlangeWeld.Equals(BeamBottomFlangeWeld, StringComparison.OrdinalIgnoreCase))
				{
					return false;
				}
			}
			if (IsActive(69))
			{
				if (other.BeamBottomFlangeWeldD != BeamBottomFlangeWeldD)
				{
					return false;
				}
			}
			if (IsActive(70))
			{
				if (!other.WebShearWeld.Equals(WebShearWeld, StringComparison.OrdinalIgnoreCase))
				{
					return false;
				}
			}
			if (IsActive(71))
			{
				if (other.WebShearWeldD != WebShearWeldD)
				{
					return false;
				}
			}
			if (IsActive(72))
			{
				if (other.HaunchFlangeWeldType != HaunchFlangeWeldType)
				{
					return false;
				}
			}
			if (IsActive(73))
			{
				if (!other.HaunchFlangeWeld.Equals(HaunchFlangeWeld, StringComparison.OrdinalIgnoreCase))
				{
					return false;
				}
			}
			if (IsActive(74))
			{
				if (other.HaunchFlangeWeldD != HaunchFlangeWeldD)
				{
					return false;
				}
			}
			if (IsActive(75))
			{
				if (!other.HaunchToBeamWeld.Equals(HaunchToBeamWeld, StringComparison.OrdinalIgnoreCase))
				{
					return false;
				}
			}
			if (IsActive(76))
			{
				if (other.HaunchToBeamWeldD != HaunchToBeamWeldD)
				{
					return false;
				}
			}

			// Bolts
			if (IsActive(77))
			{
				// The bolt name is compared ignoring case; the counts, spacings and edge distances
				// that follow are compared exactly.
				if (!other.Bolt.Equals(Bolt, StringComparison.OrdinalIgnoreCase))
				{
					return false;
				}
			}
			if (IsActive(78))
			{
				if (other.BoltColumns != BoltColumns)
				{
					return false;
				}
			}
			if (IsActive(79))
			{
				if (other.SpaH2 != SpaH2)
				{
					return false;
				}
			}
			if (IsActive(80))
			{
				if (other.SpaH != SpaH)
				{
					return false;
				}
			}
			if (IsActive(81))
			{
				if (other.SpaV != SpaV)
				{
					return false;
				}
			}
			if (IsActive(82))
			{
				if (other.Lev != Lev)
				{
					return false;
				}
			}
			if (IsActive(83))
			{
				if (other.Leh != Leh)
				{
					return false;
				}
			}
			if (IsActive(84))
			{
				if (other.BoltsBeamFlangeDistanceInside != BoltsBeamFlangeDistanceInside)
				{
					return false;
				}
			}
			if (IsActive(85))
			{
				if (other.BoltsBeamFlangeDistanceOutside != BoltsBeamFlangeDistanceOutside)
				{
					return false;
				}
			}

			if (IsActive(86))
			{
				// Column plate bolt settings and the column end-plate thickness, checks 86 to 88,
				// use properties separate from the beam end-plate bolts at checks 61 and 62.
				if (other.ColumnPlateBoltsBoltHT != ColumnPlateBoltsBoltHT)
				{
					return false;
				}
			}
			if (IsActive(87))
			{
				if (other.ColumnPlateBoltsBoltVertSlot != ColumnPlateBoltsBoltVertSlot)
				{
					return false;
				}
			}
			if (IsActive(88))
			{
				if (other.ColEndPlateTp != ColEndPlateTp)
				{
					return false;
				}
			}

			if (IsActive(89))
			{
				if (!other.ColumnWeld.Equals(ColumnWeld, StringComparison.OrdinalIgnoreCase))
				{
					return false;
				}
			}
			if (IsActive(90))
			{
				// The bolt-row checks, 90 to 104, compare the outer top, inner top, inner bottom,
				// outer bottom, inner haunch and outer haunch rows. The inner rows each have a row
				// setting, a flushed setting, a flange distance and a vertical spacing.
				if (other.OuterTopBoltBeamFlangeDistance != OuterTopBoltBeamFlangeDistance)
				{
					return false;
				}
			}
			if (IsActive(91))
			{
				if (other.InnerTopBoltRow != InnerTopBoltRow)
				{
					return false;
				}
			}
			if (IsActive(92))
			{
				if (other.InnerTopBoltRowFlushed != InnerTopBoltRowFlushed)
				{
					return false;
				}
			}

			if (IsActive(93))
			{
				if (other.InnerTopBoltBeamFlangeDistance != InnerTopBoltBeamFlangeDistance)
				{
					return false;
				}
			}

			if (IsActive(94))
			{
				if (other.InnerTopBoltSpaV != InnerTopBoltSpaV)
				{
					return false;
				}
			}
			if (IsActive(95))
			{
				if (other.InnerBottomBoltRow != InnerBottomBoltRow)
				{
					return false;
				}
			}
			if (IsActive(96))
			{
				if (other.InnerBottomBoltRowFlushed != InnerBottomBoltRowFlushed)
				{
					return false;
				}
			}
			if (IsActive(97))
			{
				if (other.InnerBottomBoltBeamFlangeDistance != InnerBottomBoltBeamFlangeDistance)
				{
					return false;
				}
			}
			if (IsActive(98))
			{
				if (other.InnerBottomBoltSpaV != InnerBottomBoltSpaV)
				{
					return false;
				}
			}

			if (IsActive(99))
			{
				if (other.OuterBottomBeamFlangeDistance != OuterBottomBeamFlangeDistance)
				{
					return false;
				}
			}
			if (IsActive(100))
			{
				if (other.InnerHaunchBoltRow != InnerHaunchBoltRow)
				{
					return false;
				}
			}
			if (IsActive(101))
			{
				if (other.InnerHaunchBoltRowFlushed != InnerHaunchBoltRowFlushed)
				{
					return false;
				}
			}

			if (IsActive(102))
			{
				if (other.InnerHaunchBoltBeamFlangeDistance != InnerHaunchBoltBeamFlangeDistance)
				{
					return false;
				}
			}

			if (IsActive(103))
			{
				if (other.InnerHaunchBoltSpaV != InnerHaunchBoltSpaV)
				{
					return false;
				}
			}

			if (IsActive(104))
			{
				if (other.OuterHaunchBoltBeamFlangeDistance != OuterHaunchBoltBeamFlangeDistance)
				{
					return false;
				}
			}

			#region WebGusset
			if (IsActive(105))
			{
				// The web gusset group, checks 105 to 112, holds four parallel checks for the top
				// plate and four for the bottom: include flag, thickness, position and distance.
				if (other.IncludeInnerTopWebGussetPlate != IncludeInnerTopWebGussetPlate)
				{
					return false;
				}
			}
			if (IsActive(106))
			{
				if (other.InnerTopWebGussetPlateThickness != InnerTopWebGussetPlateThickness)
				{
					return false;
				}
			}
			if (IsActive(107))
			{
				if (other.InnerTopWebGussetPlatePosition != InnerTopWebGussetPlatePosition)
				{
					return false;
				}
			}
			if (IsActive(108))
			{
				if (other.InnerTopWebGussetPlateDistance != InnerTopWebGussetPlateDistance)
				{
					return false;
				}
			}
			if (IsActive(109))
			{
				if (other.IncludeInnerBottomWebGussetPlate != IncludeInnerBottomWebGussetPlate)
				{
					return false;
				}
			}
			if (IsActive(110))
			{
				if (other.InnerBottomWebGussetPlateThickness != InnerBottomWebGussetPlateThickness)
				{
					return false;
				}
			}
			if (IsActive(111))
			{
				if (other.InnerBottomWebGussetPlatePosition != InnerBottomWebGussetPlatePosition)
				{
					return false;
				}
			}
			if (IsActive(112))
			{
				if (other.InnerBottomWebGussetPlateDistance != InnerBottomWebGussetPlateDistance)
				{
					return false;
				}
			}
			#endregion

			#region Bearing Stiffeners
			if (IsActive(113))
			{
				// The bearing stiffener group, checks 113 to 124, compares location, full-depth
				// and sloped flags, the sizes Ls, Bs and Ts, corner-clip length and width, then
				// material and weld data.
				if (other.TransverseStiffenersLocation != TransverseStiffenersLocation)
				{
					return false;
				}
			}
			if (IsActive(114))
			{
				if (other.IsFullDepth != IsFullDepth)
				{
					return false;
				}
			}
			if (IsActive(115))
			{
				if (other.IsSloped != IsSloped)
				{
					return false;
				}
			}
			if (IsActive(116))
			{
				if (other.Ls != Ls)
				{
					return false;
				}
			}
			if (IsActive(117))
			{
				if (other.Bs != Bs)
				{
					return false;
				}
			}
			if (IsActive(118))
			{
				if (other.CcLength != CcLength)
				{
					return false;
				}
			}
			if (IsActive(119))
			{
				if (other.CcWidth != CcWidth)
				{
					return false;
				}
			}
			if (IsActive(120))
			{
				if (other.Ts != Ts)
				{
					return false;
				}
			}
			if (IsActive(121))
			{
				if (!other.StiffenersMaterial.Equals(StiffenersMaterial, StringComparison.OrdinalIgnoreCase))
				{
					return false;
				}
			}
			if (IsActive(122))
			{
				if (other.StiffenerWeldType != StiffenerWeldType)
				{
					return false;
				}
			}
			if (IsActive(123))
			{
				if (!other.StiffenersWeld.Equals(StiffenersWeld, StringComparison.OrdinalIgnoreCase))
				{
					return false;
				}
			}
			if (IsActive(124))
			{
				if (other.StiffenersWeldD != StiffenersWeldD)
				{
					return false;
				}
			}
			#endregion

			#region Web stiffeners & doublers
			if (IsActive(125))
			{
				// The web stiffener and doubler group, checks 125 to 135, compares the panel-zone
				// type, doubler location and flush setting, the stiffener sizes and clip
				// dimensions, then the material and weld data, material and weld names ignoring
				// case.
				if (other.WebPanelZoneStiffenersType != WebPanelZoneStiffenersType)
				{
					return false;
				}
			}
			if (IsActive(126))
			{
				if (other.DoublerLocation != DoublerLocation)
				{
					return false;
				}
			}
			if (IsActive(127))
			{
				if (other.DoublersFlush != DoublersFlush)
				{
					return false;
				}
			}
			if (IsActive(128))
			{
				if (other.WebStiffenerWidth != WebStiffenerWidth)
				{
					return false;
				}
			}
			if (IsActive(129))
			{
				if (other.WebStiffenerTp != WebStiffenerTp)
				{
					return false;
				}
			}
			if (IsActive(130))
			{
				if (other.WebStiffenerCcLength != WebStiffenerCcLength)
				{
					return false;
				}
			}
			if (IsActive(131))
			{
				if (other.WebStiffenerCcWidth != WebStiffenerCcWidth)
				{
					return false;
				}
			}
			if (IsActive(132))
			{
				if (!other.WebStiffenerMaterial.Equals(WebStiffenerMaterial, StringComparison.OrdinalIgnoreCase))
				{
					return false;
				}
			}
			if (IsActive(133))
			{
				if (other.WebStiffenerWeldType != WebStiffenerWeldType)
				{
					return false;
				}
			}
			if (IsActive(134))
			{
				if (!other.WebStiffenerWeld.Equals(WebStiffenerWeld, StringComparison.OrdinalIgnoreCase))
				{
					return false;
				}
			}
			if (IsActive(135))
			{
				if (other.WebStiffenerWeldD != WebStiffenerWeldD)
				{
					return false;
				}
			}
			#endregion

			// Reaching this line means no active check found a mismatch. If none of numbers 2 to
			// 135 is active, any MEPlateBCF compares equal to this one.
			return true;
		}
		#endregion

    }
}
