/*
 * Decides whether the item identified by an integer ID is active, given the connection's current
 * settings. Each known ID maps to one boolean expression over the connection's properties: flush
 * or extended plate, beam section type, support section shape, seismic settings, the opposite-side
 * beam, bolt layout, welds and stiffeners. Any ID without its own case is passed on to the base
 * class. The properties are read on each call, so the answer changes as soon as a setting changes.
 */
using ConnectionDesignFramework.Registry;
using ConnectionDesignFramework.Model;
using ConnectionDesignFramework.Framework;
using ConnectionDesignFramework.Database;
using ConnectionDesignFramework.Joint;
using SteelConnectionElements;
using SteelFrameConnectionElements;

namespace AISCConnectionDesign.Connections
{
	public partial class MEPlateBCF : SteelConnection, IMEPlateBCF, IConnection
	{
		/// <summary>
		/// A case here replaces whatever the base implementation returns for that ID. Many
		/// expressions mix &amp;&amp; and || without brackets. Since &amp;&amp; binds tighter, each
		/// such expression reads as an OR of AND-groups.
		/// </summary>
		public override bool IsActive(int ID)
		{
			switch (ID)
			{
				// Cases 5 and 6 both need an I-shaped support and a flush plate. Case 6 also needs
				// SeismicProvisions, so 6 can only be true when 5 is.
				case 5: return MatchesShape(SupportSection, SectionShapes.I) && PlateBehaviour == MEPConnectionDesignType.Flush;
				case 6: return MatchesShape(SupportSection, SectionShapes.I) && SeismicProvisions && PlateBehaviour == MEPConnectionDesignType.Flush;
				case 7: return PlateBehaviour == MEPConnectionDesignType.Extended;
				case 11: return HasOppositeConnection;
				// Cases 13 and 14 split extended plates by beam type. If PlateBehaviour is Flush
				// or Extended, exactly one of them is true. For example, an extended plate on a
				// built-up beam gives 13 true and 14 false.
				case 13: return PlateBehaviour == MEPConnectionDesignType.Extended && BeamType == MemberSectionType.BUILT_UP;
				case 14: return PlateBehaviour == MEPConnectionDesignType.Flush || (PlateBehaviour == MEPConnectionDesignType.Extended && BeamType != MemberSectionType.BUILT_UP);
				case 16: return PlateBehaviour == MEPConnectionDesignType.Extended && BeamType == MemberSectionType.BUILT_UP;
				case 17: return PlateBehaviour == MEPConnectionDesignType.Extended && BeamType == MemberSectionType.BUILT_UP;
				// This reads as (Extended and BUILT_UP) or (Flush and SeismicProvisions). For
				// example, a flush plate on a rolled beam with seismic provisions on returns true
				// through the second group.
				case 18: return PlateBehaviour == MEPConnectionDesignType.Extended && BeamType == MemberSectionType.BUILT_UP || PlateBehaviour == MEPConnectionDesignType.Flush && SeismicProvisions;
				case 19: return BeamType == MemberSectionType.Box;
				// This reads as (Flush and Offset_6_5_6_5) or (Extended and any BEPlateType but
				// TwoBolts).
				case 21: return PlateBehaviour == MEPConnectionDesignType.Flush && FourBoltsEndPlate == MEPBoltConfiguration.Offset_6_5_6_5 || PlateBehaviour == MEPConnectionDesignType.Extended && BEPlateType != ExtendedPlateConfiguration.TwoBolts;
				// Inside the flush group, Offset_4_3_4_3 qualifies without a stiffener, but
				// Offset_6_5_6_5 needs IncludeStiffener. For example, Flush with Offset_4_3_4_3
				// and IncludeStiffener false returns true. Extended plates depend on
				// IncludeStiffener alone.
				case 22: return PlateBehaviour == MEPConnectionDesignType.Flush && (FourBoltsEndPlate == MEPBoltConfiguration.Offset_4_3_4_3 || FourBoltsEndPlate == MEPBoltConfiguration.Offset_6_5_6_5 && IncludeStiffener) || PlateBehaviour == MEPConnectionDesignType.Extended && IncludeStiffener;
				case 23: return false;
				case 24: return PlateBehaviour == MEPConnectionDesignType.Extended && BeamType == MemberSectionType.Channel;
				case 25: return PlateBehaviour == MEPConnectionDesignType.Extended && BeamType == MemberSectionType.Channel;
				case 26: return false;
				case 27: return PlateBehaviour == MEPConnectionDesignType.Extended && BeamType == MemberSectionType.Channel;
				// Unlike cases 24, 25 and 27, this checks only for a channel beam, whatever the
				// plate behaviour.
				case 28: return BeamType == MemberSectionType.Channel;
				case 29: return SeismicProvisions;
				// Cases 30 to 52 use the Left* properties in place of the main beam's properties.
				// Most of them also require HasOppositeConnection and an I-shaped support; cases
				// 43 and 50 differ.
				case 30: return HasOppositeConnection && MatchesShape(SupportSection, SectionShapes.I);
				case 31: return HasOppositeConnection && MatchesShape(SupportSection, SectionShapes.I) && LeftBeamType != MemberSectionType.BUILT_UP;
				case 32: return HasOppositeConnection && MatchesShape(SupportSection, SectionShapes.I) && LeftBeamType == MemberSectionType.BUILT_UP;
				case 33: return HasOppositeConnection && MatchesShape(SupportSection, SectionShapes.I);
				case 34: return HasOppositeConnection && MatchesShape(SupportSection, SectionShapes.I) && LeftBeamType == MemberSectionType.BUILT_UP;
				case 35: return HasOppositeConnection && MatchesShape(SupportSection, SectionShapes.I) && LeftBeamType == MemberSectionType.BUILT_UP;
				case 36: return HasOppositeConnection && MatchesShape(SupportSection, SectionShapes.I) && (LeftBeamType == MemberSectionType.BUILT_UP || SeismicProvisions);
				case 37: return HasOppositeConnection && MatchesShape(SupportSection, SectionShapes.I) && LeftBeamType == MemberSectionType.Box;
				case 38: return HasOppositeConnection && MatchesShape(SupportSection, SectionShapes.I);
				case 39: return HasOppositeConnection && MatchesShape(SupportSection, SectionShapes.I) && LeftBeamType == MemberSectionType.Channel;
				case 40: return HasOppositeConnection && MatchesShape(SupportSection, SectionShapes.I) && LeftBeamType == MemberSectionType.Channel;
				case 41: return false;
				case 42: return HasOppositeConnection && MatchesShape(SupportSection, SectionShapes.I) && LeftBeamType == MemberSectionType.Channel;
				// This case checks LeftBeamType alone, with no HasOppositeConnection or
				// support-shape test.
				case 43: return LeftBeamType == MemberSectionType.Channel;
				case 44: return HasOppositeConnection && MatchesShape(SupportSection, SectionShapes.I);
				case 45: return HasOppositeConnection && MatchesShape(SupportSection, SectionShapes.I) && LeftBeamConnectorType != MomentConnectorTypes.ExtendedStiffened;
				case 46: return HasOppositeConnection && MatchesShape(SupportSection, SectionShapes.I) && LeftBeamConnectorType == MomentConnectorTypes.Unstiffened;
				// Case 47 does not need LeftIsRBS, but cases 48 to 50 do. So 48 to 50 can only be
				// true when 47 is.
				case 47: return HasOppositeConnection && MatchesShape(SupportSection, SectionShapes.I) && SeismicProvisions && LeftBeamConnectorType == MomentConnectorTypes.ExtendedStiffened && SeismicLoadResistingSystem != MomentFrameType.OMF;
				case 48: return HasOppositeConnection && MatchesShape(SupportSection, SectionShapes.I) && SeismicProvisions && LeftBeamConnectorType == MomentConnectorTypes.ExtendedStiffened && LeftIsRBS && SeismicLoadResistingSystem != MomentFrameType.OMF;
				case 49: return HasOppositeConnection && MatchesShape(SupportSection, SectionShapes.I) && SeismicProvisions && LeftBeamConnectorType == MomentConnectorTypes.ExtendedStiffened && LeftIsRBS && SeismicLoadResistingSystem != MomentFrameType.OMF;
				case 50: return HasOppositeConnection && MatchesShape(SupportSection, SectionShapes.I) && SeismicProvisions && LeftBeamConnectorType == MomentConnectorTypes.ExtendedStiffened && LeftIsRBS && SeismicLoadResistingSystem != MomentFrameType.OMF;
				// Within the seismic, opposite-side, I-support group, this is true exactly when
				// case 48 is false. Example: ExtendedStiffened with LeftIsRBS true and a frame
				// type other than OMF makes 48 true and 51 false. Turning LeftIsRBS off, or
				// choosing OMF, flips both.
				case 51: return HasOppositeConnection && MatchesShape(SupportSection, SectionShapes.I) && SeismicProvisions && (LeftBeamConnectorType != MomentConnectorTypes.ExtendedStiffened || LeftBeamConnectorType == MomentConnectorTypes.ExtendedStiffened && (!LeftIsRBS || SeismicLoadResistingSystem == MomentFrameType.OMF));
				case 52: return HasOppositeConnection && MatchesShape(SupportSection, SectionShapes.I) && SeismicProvisions && SeismicLoadResistingSystem != MomentFrameType.OMF;
				case 55: return MatchesShape(SupportSection, SectionShapes.I);
				// IsBuiltUpSectionSymmetric is only reached when the support is I-shaped, because
				// && stops at the first false operand.
				case 56: return MatchesShape(SupportSection, SectionShapes.I) && !IsBuiltUpSectionSymmetric(SupportSection);
				case 57: return PlateBehaviour == MEPConnectionDesignType.Extended;
				case 58: return PlateBehaviour == MEPConnectionDesignType.Flush;
				// True for either of the two listed end-plate hole types; case 87 tests the
				// column-plate bolts the same way.
				case 62: return EndPlateBoltsBoltHT == HoleTypes.Oversize || EndPlateBoltsBoltHT == HoleTypes.Sloted_H;
				case 63: return PlateBehaviour == MEPConnectionDesignType.Extended && BEPlateType != ExtendedPlateConfiguration.Four_Bolt_Stiffened;
				case 65: return BeamTopFlangeWeldType == WeldTypeDraw.FullPenetration;
				case 66: return BeamTopFlangeWeldType == WeldTypeDraw.FullPenetration;
				case 68: return BeamBottomFlangeWeldType == WeldTypeDraw.FullPenetration;
				case 69: return BeamBottomFlangeWeldType == WeldTypeDraw.FullPenetration;
				case 72: return PlateBehaviour == MEPConnectionDesignType.Extended && BeamType == MemberSectionType.Channel;
				case 73: return PlateBehaviour == MEPConnectionDesignType.Extended && BeamType == MemberSectionType.Channel && HaunchFlangeWeldType == WeldTypeDraw.FullPenetration;
				case 74: return PlateBehaviour == MEPConnectionDesignType.Extended && BeamType == MemberSectionType.Channel && HaunchFlangeWeldType == WeldTypeDraw.FullPenetration;
				case 75: return PlateBehaviour == MEPConnectionDesignType.Extended && BeamType == MemberSectionType.Channel;
				case 76: return PlateBehaviour == MEPConnectionDesignType.Extended && BeamType == MemberSectionType.Channel;
				// Only a count of exactly 4 qualifies; 3 or 5 columns give false.
				case 79: return BoltColumns == 4;
				case 81: return FourBoltsEndPlate == MEPBoltConfiguration.Offset_4_3_4_3 && PlateBehaviour == MEPConnectionDesignType.Flush;
				case 84: return PlateBehaviour == MEPConnectionDesignType.Flush;
				case 85: return PlateBehaviour == MEPConnectionDesignType.Flush;
				case 87: return ColumnPlateBoltsBoltHT == HoleTypes.Oversize || ColumnPlateBoltsBoltHT == HoleTypes.Sloted_H;
				case 88: return MatchesShape(SupportSection, SectionShapes.BOX);
				case 89: return MatchesShape(SupportSection, SectionShapes.BOX);
				// Among extended plates, both two-bolt configurations are excluded, so only the
				// remaining configurations pass.
				case 90: return PlateBehaviour == MEPConnectionDesignType.Extended && (BEPlateType != ExtendedPlateConfiguration.TwoBolts && BEPlateType != ExtendedPlateConfiguration.TwoBoltsStiffened);
				case 91: return PlateBehaviour == MEPConnectionDesignType.Extended && (BEPlateType == ExtendedPlateConfiguration.Four_Bolt_Unstiffened || BEPlateType == ExtendedPlateConfiguration.Four_Bolt_Stiffened);
				// Among extended plates, cases 91 and 92 are complements: a BEPlateType makes
				// exactly one of them true.
				case 92: return PlateBehaviour == MEPConnectionDesignType.Extended && (BEPlateType != ExtendedPlateConfiguration.Four_Bolt_Unstiffened && BEPlateType != ExtendedPlateConfiguration.Four_Bolt_Stiffened);
				case 93: return PlateBehaviour == MEPConnectionDesignType.Extended;
				// For TwoBolts, only InnerTopBoltRowFlushed counts. For any other configuration,
				// either InnerTopBoltRow or InnerTopBoltRowFlushed above 1 is enough. Example:
				// Four_Bolt_Unstiffened with InnerTopBoltRow 1 and InnerTopBoltRowFlushed 2 gives
				// true. TwoBolts with InnerTopBoltRow 3 and InnerTopBoltRowFlushed 1 gives false.
				case 94: return PlateBehaviour == MEPConnectionDesignType.Extended && ((BEPlateType == ExtendedPlateConfiguration.TwoBolts && InnerTopBoltRowFlushed > 1) || (BEPlateType != ExtendedPlateConfiguration.TwoBolts && InnerTopBoltRow > 1 || BEPlateType != ExtendedPlateConfiguration.TwoBolts && InnerTopBoltRowFlushed > 1));
				// Cases 95 and 96 split non-channel extended plates into stiffened and unstiffened
				// configurations.
				case 95: return PlateBehaviour == MEPConnectionDesignType.Extended && (BEPlateType == ExtendedPlateConfiguration.TwoBoltsStiffened || BEPlateType == ExtendedPlateConfiguration.Four_Bolt_Stiffened) && BeamType != MemberSectionType.Channel;
				case 96: return PlateBehaviour == MEPConnectionDesignType.Extended && BEPlateType != ExtendedPlateConfiguration.TwoBoltsStiffened && BEPlateType != ExtendedPlateConfiguration.Four_Bolt_Stiffened && BeamType != MemberSectionType.Channel;
				case 97: return PlateBehaviour == MEPConnectionDesignType.Extended && BeamType != MemberSectionType.Channel;
				// This is case 94's rule applied to the bottom bolt rows. The outer brackets make
				// the channel exclusion apply to every branch.
				case 98: return PlateBehaviour == MEPConnectionDesignType.Extended && ((BEPlateType == ExtendedPlateConfiguration.TwoBolts && InnerBottomBoltRowFlushed > 1) || (BEPlateType != ExtendedPlateConfiguration.TwoBolts && InnerBottomBoltRow > 1 || BEPlateType != ExtendedPlateConfiguration.TwoBolts && InnerBottomBoltRowFlushed > 1)) && BeamType != MemberSectionType.Channel;
				case 99: return PlateBehaviour == MEPConnectionDesignType.Extended && BEPlateType != ExtendedPlateConfiguration.TwoBolts && BEPlateType != ExtendedPlateConfiguration.Four_Bolt_Unstiffened && BeamType != MemberSectionType.Channel;
				// Cases 100 to 104 are the channel-beam counterparts of cases 95 to 99, built on
				// the haunch-side properties.
				case 100: return BeamType == MemberSectionType.Channel && PlateBehaviour == MEPConnectionDesignType.Extended && (BEPlateType == ExtendedPlateConfiguration.TwoBoltsStiffened || BEPlateType == ExtendedPlateConfiguration.Four_Bolt_Stiffened);
				case 101: return BeamType == MemberSectionType.Channel && PlateBehaviour == MEPConnectionDesignType.Extended && (BEPlateType != ExtendedPlateConfiguration.TwoBoltsStiffened && BEPlateType != ExtendedPlateConfiguration.Four_Bolt_Stiffened);
				case 102: return BeamType == MemberSectionType.Channel && PlateBehaviour == MEPConnectionDesignType.Extended;
				// The bracketing picks which count matters. Unstiffened configurations test
				// InnerHaunchBoltRowFlushed > 1, and TwoBoltsStiffened or Four_Bolt_Stiffened test
				// InnerHaunchBoltRow > 1. Example: TwoBoltsStiffened with InnerHaunchBoltRow 2 and
				// InnerHaunchBoltRowFlushed 1 gives true.
				case 103: return BeamType == MemberSectionType.Channel && PlateBehaviour == MEPConnectionDesignType.Extended && (BEPlateType != ExtendedPlateConfiguration.TwoBoltsStiffened && BEPlateType != ExtendedPlateConfiguration.Four_Bolt_Stiffened && InnerHaunchBoltRowFlushed > 1 || (BEPlateType == ExtendedPlateConfiguration.TwoBoltsStiffened || BEPlateType == ExtendedPlateConfiguration.Four_Bolt_Stiffened) && InnerHaunchBoltRow > 1);
				case 104: return PlateBehaviour == MEPConnectionDesignType.Extended && BEPlateType != ExtendedPlateConfiguration.TwoBolts && BEPlateType != ExtendedPlateConfiguration.Four_Bolt_Unstiffened && BeamType == MemberSectionType.Channel;
				// Cases 105 to 108 apply to the two two-bolt configurations and need exactly 2
				// flushed inner top rows; 1 or 3 give false. Case 108 replaces the row count with
				// the gusset position test.
				case 105: return PlateBehaviour == MEPConnectionDesignType.Extended && (BEPlateType == ExtendedPlateConfiguration.TwoBolts || BEPlateType == ExtendedPlateConfiguration.TwoBoltsStiffened) && InnerTopBoltRowFlushed == 2;
				case 106: return PlateBehaviour == MEPConnectionDesignType.Extended && (BEPlateType == ExtendedPlateConfiguration.TwoBolts || BEPlateType == ExtendedPlateConfiguration.TwoBoltsStiffened) && IncludeInnerTopWebGussetPlate && InnerTopBoltRowFlushed == 2;
				case 107: return PlateBehaviour == MEPConnectionDesignType.Extended && (BEPlateType == ExtendedPlateConfiguration.TwoBolts || BEPlateType == ExtendedPlateConfiguration.TwoBoltsStiffened) && IncludeInnerTopWebGussetPlate && InnerTopBoltRowFlushed == 2;
				case 108: return PlateBehaviour == MEPConnectionDesignType.Extended && (BEPlateType == ExtendedPlateConfiguration.TwoBolts || BEPlateType == ExtendedPlateConfiguration.TwoBoltsStiffened) && IncludeInnerTopWebGussetPlate && InnerTopWebGussetPlatePosition == MEPBeamWebGussetPosition.WithEndPlate;
				// The bottom-side group, cases 109 to 112, pairs TwoBolts with
				// Four_Bolt_Unstiffened rather than TwoBoltsStiffened, and excludes channel beams.
				// Case 112 drops the row-count test in favour of the gusset position.
				case 109: return PlateBehaviour == MEPConnectionDesignType.Extended && (BEPlateType == ExtendedPlateConfiguration.TwoBolts || BEPlateType == ExtendedPlateConfiguration.Four_Bolt_Unstiffened) && InnerBottomBoltRowFlushed == 2 && BeamType != MemberSectionType.Channel;
				case 110: return PlateBehaviour == MEPConnectionDesignType.Extended && (BEPlateType == ExtendedPlateConfiguration.TwoBolts || BEPlateType == ExtendedPlateConfiguration.Four_Bolt_Unstiffened) && IncludeInnerBottomWebGussetPlate && InnerBottomBoltRowFlushed == 2 && BeamType != MemberSectionType.Channel;
				case 111: return PlateBehaviour == MEPConnectionDesignType.Extended && (BEPlateType == ExtendedPlateConfiguration.TwoBolts || BEPlateType == ExtendedPlateConfiguration.Four_Bolt_Unstiffened) && IncludeInnerBottomWebGussetPlate && InnerBottomBoltRowFlushed == 2 && BeamType != MemberSectionType.Channel;
				case 112: return PlateBehaviour == MEPConnectionDesignType.Extended && (BEPlateType == ExtendedPlateConfiguration.TwoBolts || BEPlateType == ExtendedPlateConfiguration.Four_Bolt_Unstiffened) && IncludeInnerBottomWebGussetPlate && BeamType != MemberSectionType.Channel && InnerBottomWebGussetPlatePosition == MEPBeamWebGussetPosition.WithEndPlate;
				case 113: return MatchesShape(SupportSection, SectionShapes.I);
				// Cases 114 to 124 need an I-shaped support and a transverse stiffener location
				// other than None.
				case 114: return MatchesShape(SupportSection, SectionShapes.I) && TransverseStiffenersLocation != TransverseStiffenerLocation.None;
				// Cases 115 and 116 split on IsFullDepth. Only the full-depth case also needs an
				// opposite connection, so a non-full-depth stiffener passes without one.
				case 115: return MatchesShape(SupportSection, SectionShapes.I) && TransverseStiffenersLocation != TransverseStiffenerLocation.None && HasOppositeConnection && IsFullDepth;
				case 116: return MatchesShape(SupportSection, SectionShapes.I) && TransverseStiffenersLocation != TransverseStiffenerLocation.None && !IsFullDepth;
				case 117: return MatchesShape(SupportSection, SectionShapes.I) && TransverseStiffenersLocation != TransverseStiffenerLocation.None;
				case 118: return MatchesShape(SupportSection, SectionShapes.I) && TransverseStiffenersLocation != TransverseStiffenerLocation.None;
				case 119: return MatchesShape(SupportSection, SectionShapes.I) && TransverseStiffenersLocation != TransverseStiffenerLocation.None;
				case 120: return MatchesShape(SupportSection, SectionShapes.I) && TransverseStiffenersLocation != TransverseStiffenerLocation.None;
				case 121: return MatchesShape(SupportSection, SectionShapes.I) && TransverseStiffenersLocation != TransverseStiffenerLocation.None;
				case 122: return MatchesShape(SupportSection, SectionShapes.I) && TransverseStiffenersLocation != TransverseStiffenerLocation.None;
				// Cases 123 and 124 further need a full-penetration stiffener weld.
				case 123: return MatchesShape(SupportSection, SectionShapes.I) && TransverseStiffenersLocation != TransverseStiffenerLocation.None && StiffenerWeldType == WeldTypeDraw.FullPenetration;
				case 124: return MatchesShape(SupportSection, SectionShapes.I) && TransverseStiffenersLocation != TransverseStiffenerLocation.None && StiffenerWeldType == WeldTypeDraw.FullPenetration;
				case 125: return MatchesShape(SupportSection, SectionShapes.I);
				// Cases 126 to 135 depend on the web panel-zone stiffener type. Cases 126 and 127
				// need single-stiffener doublers, cases 128, 130 and 131 need double-stiffener
				// doublers, and cases 129 and 132 to 135 accept any type but None.
				case 126: return MatchesShape(SupportSection, SectionShapes.I) && WebPanelZoneStiffenersType == WebStiffenerType.DoublerSingleStiffener;
				case 127: return MatchesShape(SupportSection, SectionShapes.I) && WebPanelZoneStiffenersType == WebStiffenerType.DoublerSingleStiffener;
				case 128: return MatchesShape(SupportSection, SectionShapes.I) && WebPanelZoneStiffenersType == WebStiffenerType.DoublerDoubleStiffeners;
				case 129: return MatchesShape(SupportSection, SectionShapes.I) && WebPanelZoneStiffenersType != WebStiffenerType.None;
				case 130: return MatchesShape(SupportSection, SectionShapes.I) && WebPanelZoneStiffenersType == WebStiffenerType.DoublerDoubleStiffeners;
				case 131: return MatchesShape(SupportSection, SectionShapes.I) && WebPanelZoneStiffenersType == WebStiffenerType.DoublerDoubleStiffeners;
				case 132: return MatchesShape(SupportSection, SectionShapes.I) && WebPanelZoneStiffenersType != WebStiffenerType.None;
				case 133: return MatchesShape(SupportSection, SectionShapes.I) && WebPanelZoneStiffenersType != WebStiffenerType.None;
				// Cases 134 and 135 also need WebStiffenerWeldType to be full penetration.
				case 134: return MatchesShape(SupportSection, SectionShapes.I) && WebPanelZoneStiffenersType != WebStiffenerType.None && WebStiffenerWeldType == WeldTypeDraw.FullPenetration;
				case 135: return MatchesShape(SupportSection, SectionShapes.I) && WebPanelZoneStiffenersType != WebStiffenerType.None && WebStiffenerWeldType == WeldTypeDraw.FullPenetration;
				// Every ID without a case above, including gaps such as 8 to 10 or 53, gets the
				// base class answer.
				default: return base.IsActive(ID);
			}
		}
	}
}
