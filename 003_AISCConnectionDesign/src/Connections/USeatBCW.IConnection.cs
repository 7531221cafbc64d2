/*
 * Implements the framework overrides for the unstiffened seated beam-to-column-web connection,
 * addressing each input by a numeric variable ID from 1 to 57. VariableName, HasError and IsActive
 * all switch on the same IDs, and EqualData and AcquireData use IsActive to skip variables that
 * the current bolted or welded choices hide. Values go out to an UnstiffenedSeatedJoint in
 * AssingData and come back in AcquireData. They go to a repository in Save and return in Load, and
 * pass to another instance in CopyDataTo. Section, material, bolt and weld names are held as
 * strings and turned into database objects through mDatabase when checked or assigned.
 */
using ConnectionDesignFramework.Registry;
using ConnectionDesignFramework.Framework;
using ConnectionDesignFramework.Joint;
using ConnectionDesignFramework.Database;
using General.DataRepository;
using General.Core;
using Bentley.Structural.Units;
using ConnectionDesignFramework.Model;
using SteelFrameConnectionElements;
using System.Collections.Generic;
using System;
using AISCConnectionDesign.LanguageStrings;

namespace AISCConnectionDesign.Connections
{
	/// <summary>
	/// Class that assigns the USeatBCW implementation for saving the data associated to 
	/// Component and its dialog
	/// </summary>
	public partial class USeatBCW
	{
		#region IConnection Base
		/// <summary>
		/// 58 variables + unit system
		/// </summary>
		/// <returns></returns>
		protected override int GetDataCount()
		{
			// The count is a fixed value, while VariableName, HasError, IsActive and EqualData all
			// key on the same numeric IDs, so a new variable has to be added to each of these
			// switches and to this count together.
			return 58;
		}

		/// <summary>
		/// Return the name or tag of each variable
		/// </summary>
		/// <param name="ID"></param>
		/// <returns></returns>
		protected override string VariableName(int ID)
		{
			// Labels repeat across groups, so only the ID tells which member a label belongs to.
			// Going by the property each ID maps to in EqualData, 13 to 16 are the seat angle
			// itself, 17 to 22 its beam side and 23 to 36 its support side. 37 to 49 are the top
			// angle and its beam side, and 50 to 57 the top angle's support side.
			switch (ID)
			{
				case 1: return AISCStrings.LABEL_SCR_00000014;//"Design code:"
				case 2: return AISCStrings.LABEL_SCR_00000018;//"Exposed to Corrosion:"
				case 3: return AISCStrings.LABEL_SCR_0000006A;//"Incremental Setback of Supported Beam from L2:"
				case 4: return AISCStrings.LABEL_SCR_000000A0;//"Opposite connection on column web:"
				case 5: return AISCStrings.LABEL_SCR_0000006B;//"Hole deformation consideration"
				case 6: return AISCStrings.LABEL_SCR_0000006C;//"Bolt Holes are Standard"
				case 7: return AISCStrings.LABEL_SCR_0000006D;//"Supported Beam Section:"
				case 8: return AISCStrings.LABEL_SCR_0000006E;//"Supported Beam Side Plates Material:"
				case 9: 
					return AISCStrings.LABEL_SCR_00000070;//"Distance to the column centerline:"
				case 10: 
					return AISCStrings.LABEL_SCR_00000071;//"Set-Back:"
				case 11:
					return AISCStrings.LABEL_SCR_00000076;//"Supporting Member Section:"
				case 12: return AISCStrings.LABEL_SCR_00000077;//"Supporting Side Plates Material:"
				case 13: return AISCStrings.LABEL_SCR_00000247;//"Seat Angle Section:"
				case 14: return AISCStrings.LABEL_SCR_00000248;//"Seat Angle Material:"
				case 15: return AISCStrings.LABEL_SCR_000000C1;//"Short Side on Beam:"
				case 16: return AISCStrings.LABEL_SCR_00000249;//"Seat Angle Length:"
				case 17: return AISCStrings.LABEL_SCR_00000030;//"Bolted To:"
				case 18: return AISCStrings.LABEL_SCR_0000007F;//"Bolt:"
				case 19: return AISCStrings.LABEL_SCR_00000080;//"Number of Column:"
				case 20: return AISCStrings.LABEL_SCR_00000082;//"Horizontal Spacing:"
				case 21: return AISCStrings.LABEL_SCR_0000008D;//"Weld Connector:"
				case 22: return AISCStrings.LABEL_SCR_0000008E;//"Weld Size:"
				case 23: return AISCStrings.LABEL_SCR_00000030;//"Bolted To:"
				case 24: return AISCStrings.LABEL_SCR_0000007F;//"Bolt:"
				case 25: return AISCStrings.LABEL_SCR_00000081;//"Number of Row:"
				case 26: return AISCStrings.LABEL_SCR_00000080;//"Number of Column:"
				case 27: return AISCStrings.LABEL_SCR_00000082;//"Horizontal Spacing:"
				case 28: return AISCStrings.LABEL_SCR_00000085;//"End Distance:"
				case 29: return AISCStrings.LABEL_SCR_00000083;//"Vertical Spacing:"
				case 30: return AISCStrings.LABEL_SCR_00000084;//"Edge Distance:"
				case 31: return AISCStrings.LABEL_SCR_000000C6;//"Support Hole Type:"
				case 32: return AISCStrings.LABEL_SCR_000000C7;//"Support Hole Slotted Dir:"
				case 33: return AISCStrings.LABEL_SCR_00000091;//"Beam Hole Type:"
				case 34: return AISCStrings.LABEL_SCR_00000092;//"Beam Hole Slotted Dir:"
				case 35: return AISCStrings.LABEL_SCR_00000093;//"Weld Connector:"
				case 36: return AISCStrings.LABEL_SCR_00000094;//"Weld Size:"
				case 37: return AISCStrings.LABEL_SCR_0000023F;//"Top Angle:"
				case 38: return AISCStrings.LABEL_SCR_00000240;//"Top Angle Section:"
				case 39: return AISCStrings.LABEL_SCR_00000241;//"Top Angle Material:"
				case 40: return AISCStrings.LABEL_SCR_00000242;//"Top Angle Length:"
				case 41: return AISCStrings.LABEL_SCR_000000C1;//"Short Side on Beam:"
				case 42: return AISCStrings.LABEL_SCR_00000030;//"Bolted To:"
				case 43: return AISCStrings.LABEL_SCR_0000007F;//"Bolt:"
				case 44: return AISCStrings.LABEL_SCR_00000080;//"Number of Column:"
				case 45: return AISCStrings.LABEL_SCR_00000082;//"Horizontal Spacing:"
				case 46: return AISCStrings.LABEL_SCR_000000DA;//"Horizontal Edge Distance:"
				case 47: return AISCStrings.LABEL_SCR_000000D9;//"Vertical Edge Distance:"
				case 48: return AISCStrings.LABEL_SCR_0000008D;//"Weld Connector:"
				case 49: return AISCStrings.LABEL_SCR_000000C8;//"Weld Size (Horizontal Leg):"
				case 50: return AISCStrings.LABEL_SCR_00000030;//"Bolted To:"
				case 51: return AISCStrings.LABEL_SCR_0000007F;//"Bolt:"
				case 52: return AISCStrings.LABEL_SCR_00000080;//"Number of Column:"
				case 53: return AISCStrings.LABEL_SCR_00000082;//"Horizontal Spacing:"
				case 54: return AISCStrings.LABEL_SCR_00000085;//"End Distance:"
				case 55: return AISCStrings.LABEL_SCR_00000084;//"Edge Distance:"
				case 56: return AISCStrings.LABEL_SCR_00000093;//"Weld Connector:"
				case 57: return AISCStrings.LABEL_SCR_0000023E;//"Weld Size (Horizontal Leg):"
				// Any ID outside 1 to 57, including 0 and negative values, gets an empty label
				// rather than an exception.
				default: return string.Empty;
			}
		}

		/// <summary>
		/// Indicate if something is wrong with the value
		/// Null is used as sign of no error
		/// </summary>
		/// <param name="ID"></param>
		/// <returns></returns>
		protected override int? HasError(int ID)
		{
			// Each case runs its tests in a fixed order and returns the first code that applies.
			// HasError does not consult IsActive, so a hidden variable is still checked. For a
			// name, the blank test comes before the database lookup, so an empty or whitespace
			// BeamSection returns 56 without indexing mDatabase.Sections with that key. A name
			// that is present but absent from the database returns 55.
			switch (ID)
			{
				case 7:
					if (string.IsNullOrWhiteSpace(BeamSection))
						return 56;
					if (mDatabase.Sections[BeamSection] == null)
						return 55;
					if (!MatchesShape(BeamSection, SectionShapes.I))
						return 33;
					break;
				// Materials follow the same three steps as sections: blank gives 56, not found
				// gives 55, and a material that ValidMaterial rejects gives 45.
				case 8:
					if (string.IsNullOrWhiteSpace(BeamPlateMaterial))
						return 56;
					if (mDatabase.Materials[BeamPlateMaterial] == null)
						return 55;
					if (!ValidMaterial(BeamPlateMaterial))
						return 45;
					break;
				// Setback may be zero, since only negative values are rejected; the other lengths
				// below reject zero as well, using <= 0.
				case 10:
					if (Setback.ToDouble() < 0)
						return 26;
					break;
				case 11:
					if (string.IsNullOrWhiteSpace(SupportSection))
						return 56;
					if (mDatabase.Sections[SupportSection] == null)
						return 55;
					if (!MatchesShape(SupportSection, SectionShapes.I, SectionShapes.HSS))
						return 32;
					break;
				case 12:
					if (string.IsNullOrWhiteSpace(SupportPlateMaterial))
						return 56;
					if (mDatabase.Materials[SupportPlateMaterial] == null)
						return 55;
					if (!ValidMaterial(SupportPlateMaterial))
						return 45;
					break;
				// Seat and top angle sections are tested with ValidSection instead of a shape
				// match, returning 46 when it fails.
				case 13:
					if (string.IsNullOrWhiteSpace(SeatAngle))
						return 56;
					if (mDatabase.Sections[SeatAngle] == null)
						return 55;
					if (!ValidSection(SeatAngle))
						return 46;
					break;
				case 14:
					if (string.IsNullOrWhiteSpace(SeatPlateMaterial))
						return 56;
					if (mDatabase.Materials[SeatPlateMaterial] == null)
						return 55;
					if (!ValidMaterial(SeatPlateMaterial))
						return 45;
					break;
				case 16:
					if (SeatC.ToDouble() <= 0)
						return 27;
					break;
				// Bolt names go through blank, database lookup and ValidBolt, returning 56, 55 and
				// 37 in that order.
				case 18:
					if (string.IsNullOrWhiteSpace(SeatBoltsbeamBolt))
						return 56;
					if (mDatabase.Bolts[SeatBoltsbeamBolt] == null)
						return 55;
					if (!ValidBolt(SeatBoltsbeamBolt))
						return 37;
					break;
				// At least two bolt columns are required: a count of 1 returns 31 and 2 passes.
				// IDs 44 and 52 write the same integer rule as < 2.
				case 19:
					if (SeatBoltsbeamNcol <= 1)
						return 31;
					break;
				case 20:
					if (SeatBoltsbeamSpah.ToDouble() <= 0)
						return 27;
					break;
				// Weld names follow the same blank-then-lookup pattern, ending with ValidWelds and
				// code 47.
				case 21:
					if (string.IsNullOrWhiteSpace(SeatWeldsbeamWeld))
						return 56;
					if (mDatabase.Welds[SeatWeldsbeamWeld] == null)
						return 55;
					if (!ValidWelds(SeatWeldsbeamWeld))
						return 47;
					break;
				case 22:
					if (SeatWeldsbeamWeldD <= 0)
						return 27;
					break;
				case 23:
					if (!MatchesShape(SupportSection, SectionShapes.HSS) || SeatPlateBoltsBolted != ConnectionTypes.Welded)
					{
						if (!MatchesShape(SupportSection, SectionShapes.I))
							return 49;
					}
					break;
				case 24:
					if (string.IsNullOrWhiteSpace(SeatPlateBoltsBolt))
						return 56;
					if (mDatabase.Bolts[SeatPlateBoltsBolt] == null)
						return 55;
					if (!ValidBolt(SeatPlateBoltsBolt))
						return 37;
					break;
				// Nrow only has to be positive, so a single row passes here, while bolt column
				// counts need at least two.
				case 25:
					if (Nrow <= 0)
						return 27;
					break;
				case 27:
					if (SeatPlateBoltsSpah.ToDouble() <= 0)
						return 27;
					break;
				case 28:
					if (Leh.ToDouble() <= 0)
						return 27;
					break;
				case 29:
					if (Spav.ToDouble() <= 0)
						return 27;
					break;
				case 30:
					if (Lev.ToDouble() <= 0)
						return 27;
					break;
				case 35:
					if (string.IsNullOrWhiteSpace(SeatPlateWeldsWeld))
						return 56;
					if (mDatabase.Welds[SeatPlateWeldsWeld] == null)
						return 55;
					if (!ValidWelds(SeatPlateWeldsWeld))
						return 47;
					break;
				case 36:
					if (SeatPlateWeldsWeldD <= 0)
						return 27;
					break;
				case 38:
					if (string.IsNullOrWhiteSpace(TopAngle))
						return 56;
					if (mDatabase.Sections[TopAngle] == null)
						return 55;
					if (!ValidSection(TopAngle))
						return 46;
					break;
				case 39:
					if (string.IsNullOrWhiteSpace(TopPlateMaterial))
						return 56;
					if (mDatabase.Materials[TopPlateMaterial] == null)
						return 55;
					if (!ValidMaterial(TopPlateMaterial))
						return 45;
					break;
				case 40:
					if (TopC.ToDouble() <= 0)
						return 27;
					break;
				case 43:
					if (string.IsNullOrWhiteSpace(TopBoltsbeamBolt))
						return 56;
					if (mDatabase.Bolts[TopBoltsbeamBolt] == null)
						return 55;
					if (!ValidBolt(TopBoltsbeamBolt))
						return 37;
					break;
				case 44:
					if (TopBoltsbeamNcol < 2)
						return 31;
					break;
				case 45:
					if (TopBoltsbeamSpah.ToDouble() <= 0)
						return 27;
					break;
				case 46:
					if (TopBeamLeh.ToDouble() <= 0)
						return 27;
					break;
				case 47:
					if (TopLev.ToDouble() <= 0)
						return 27;
					break;
				case 48:
					if (string.IsNullOrWhiteSpace(TopWeldsbeam))
						return 56;
					if (mDatabase.Welds[TopWeldsbeam] == null)
						return 55;
					if (!ValidWelds(TopWeldsbeam))
						return 47;
					break;
				case 49:
					if (TopWeldsbeamWeldD <= 0)
						return 27;
					break;
				// Same rule as ID 23, applied to TopPlateBoltsBolted instead of the seat's support
				// connection type.
				case 50:
					if (!MatchesShape(SupportSection, SectionShapes.HSS) || TopPlateBoltsBolted != ConnectionTypes.Welded)
					{
						if (!MatchesShape(SupportSection, SectionShapes.I))
							return 49;
					}
					break;
				case 51:
					if (string.IsNullOrWhiteSpace(TopPlateBoltsBolt))
						return 56;
					if (mDatabase.Bolts[TopPlateBoltsBolt] == null)
						return 55;
					if (!ValidBolt(TopPlateBoltsBolt))
						return 37;
					break;
				case 52:
					if (TopPlateBoltsNcol < 2)
						return 31;
					break;
				case 53:
					if (TopPlateBoltsSpah.ToDouble() <= 0)
						return 27;
					break;
				case 54:
					if (TopPlateLeh.ToDouble() <= 0)
						return 27;
					break;
				case 55:
					if (TopPlateLeV.ToDouble() <= 0)
						return 27;
					break;
				case 56:
					if (string.IsNullOrWhiteSpace(TopPlateWeldsWeld))
						return 56;
					if (mDatabase.Welds[TopPlateWeldsWeld] == null)
						return 55;
					if (!ValidWelds(TopPlateWeldsWeld))
						return 47;
					break;
				case 57:
					if (TopPlateWeldsWeldD <= 0)
						return 27;
					break;
			}
			// Reached by every ID that breaks out of the switch, including IDs with no case at
			// all, such as 1 to 6, 9, 15, 17, 26, 31 to 34, 37, 41 and 42.
			return null;
		}

		//IsActive: The variable is visible or invisible and taken/not taken into account when copying variables values
		public override bool IsActive(int ID)
		{
			// IDs without a case here fall to base.IsActive, so the base class decides whether IDs
			// such as 1, 2, 7 or 17 are active.
			switch (ID)
			{
				/*Visible properties*/
				case 3: return SeatBoltsbeamBolted == ConnectionTypes.Bolted || TopBoltsbeamBolted == ConnectionTypes.Bolted;//"Incremental Setback of Supported Beam from L2:"
				case 9: return MatchesShape(SupportSection, SectionShapes.I); //"Distance to the column centerline:"
				// With the default SeatPlateBoltsBolted of Welded the seat length is active;
				// switching the seat to bolted-to-support hides it.
				case 16: return SeatPlateBoltsBolted == ConnectionTypes.Welded;//Seat Angle Length:"
				case 18: return SeatBoltsbeamBolted == ConnectionTypes.Bolted;//"Bolt:"
				case 19: return SeatBoltsbeamBolted == ConnectionTypes.Bolted;//"Number of Column:"
				case 20: return SeatBoltsbeamBolted == ConnectionTypes.Bolted;//"Horizontal Spacing:"
				case 21: return SeatBoltsbeamBolted == ConnectionTypes.Welded;//"Weld Connector:"
				case 22: return SeatBoltsbeamBolted == ConnectionTypes.Welded;//"Weld Size:"
				case 24: return SeatPlateBoltsBolted == ConnectionTypes.Bolted;//"Bolt:"
				case 25: return SeatPlateBoltsBolted == ConnectionTypes.Bolted;//"Number of Row:"
				case 26: return SeatPlateBoltsBolted == ConnectionTypes.Bolted;//"Number of Column:"
				case 27: return SeatPlateBoltsBolted == ConnectionTypes.Bolted;//"Horizontal Spacing:"
				case 28: return SeatPlateBoltsBolted == ConnectionTypes.Bolted;//"End Distance:"
				// Vertical spacing only matters with more than one bolt row: Nrow 1 hides it even
				// when the seat is bolted, and Nrow 2 shows it.
				case 29: return SeatPlateBoltsBolted == ConnectionTypes.Bolted && Nrow > 1;//"Vertical Spacing:"
				case 30: return SeatPlateBoltsBolted == ConnectionTypes.Bolted;//"Edge Distance:"
				case 31: return SeatPlateBoltsBolted == ConnectionTypes.Bolted;//"Support Hole Type:"
				// The support-side slot direction follows SeatPlateBoltHT, and the beam-side one
				// below follows SupportPlateBoltHT. Each appears only for Oversize or Slotted
				// holes, so Standard holes hide it.
				case 32: return SeatPlateBoltsBolted == ConnectionTypes.Bolted && (SeatPlateBoltHT == HoleTypes.Oversize || SeatPlateBoltHT == HoleTypes.Slotted);//"Support Hole Slotted Dir:"
				case 33: return SeatPlateBoltsBolted == ConnectionTypes.Bolted;//"Beam Hole Type:"
				case 34: return SeatPlateBoltsBolted == ConnectionTypes.Bolted && (SupportPlateBoltHT == HoleTypes.Oversize || SupportPlateBoltHT == HoleTypes.Slotted);//"Beam Hole Slotted Dir:"
				case 35: return SeatPlateBoltsBolted == ConnectionTypes.Welded;//"Weld Connector:"
				case 36: return SeatPlateBoltsBolted == ConnectionTypes.Welded;//"Weld Size:"
				// Evaluates to true whenever TopBoltsbeamBolted is Welded, whatever
				// TopPlateBoltsBolted holds, since the second operand of the || alone covers that
				// case.
				case 40: return (TopBoltsbeamBolted == ConnectionTypes.Welded && TopPlateBoltsBolted == ConnectionTypes.Welded)
						|| TopBoltsbeamBolted == ConnectionTypes.Welded;//"Top Angle Length:"
				case 43: return TopBoltsbeamBolted == ConnectionTypes.Bolted;//"Bolt:"
				case 44: return TopBoltsbeamBolted == ConnectionTypes.Bolted;//"Number of Column:"
				case 45: return TopBoltsbeamBolted == ConnectionTypes.Bolted;//"Horizontal Spacing:"
				case 46: return TopBoltsbeamBolted == ConnectionTypes.Bolted;//"Horizontal Edge Distance:"
				case 47: return TopBoltsbeamBolted == ConnectionTypes.Bolted;//"Vertical Edge Distance:"
				case 48: return TopBoltsbeamBolted == ConnectionTypes.Welded;//"Weld Connector:"
				case 49: return TopBoltsbeamBolted == ConnectionTypes.Welded;//"Weld Size (Horizontal Leg):"
				case 51: return TopPlateBoltsBolted == ConnectionTypes.Bolted;//"Bolt:"
				case 52: return TopPlateBoltsBolted == ConnectionTypes.Bolted;//"Number of Column:"
				case 53: return TopPlateBoltsBolted == ConnectionTypes.Bolted;//"Horizontal Spacing:"
				case 54: return TopPlateBoltsBolted == ConnectionTypes.Bolted;//"End Distance:"
				case 55: return TopPlateBoltsBolted == ConnectionTypes.Bolted;//"Edge Distance:"
				case 56: return TopPlateBoltsBolted == ConnectionTypes.Welded;//"Weld Connector:"
				case 57: return TopPlateBoltsBolted == ConnectionTypes.Welded;//"Weld Size (Horizontal Leg):"
				default: return base.IsActive(ID);

			}
		}

		//EqualData: With another object with the same class
		public override bool EqualData(CDFConnection Other)
		{
			//There is two considerations:
			//- First, the elements are different if the Data is the same, since they will be different elements by definition
			//- Second, this method is use for both, element but also to agrupate data, they should be equalized when Clash routine is used and equal data are found
			if (!(Other is USeatBCW))
				return false;

			// The type test above makes this cast succeed, so ThisOther is not null from here on.
			USeatBCW ThisOther = Other as USeatBCW;

			//Compare
			if (IsActive(2) && ThisOther.DesignCode != DesignCode)
				return false;
			// Each comparison is gated on IsActive for this instance, not for Other, so a variable
			// that this connection's types hide never makes the two differ. DesignCode above and
			// IsCorrosionExposed here are both gated on ID 2.
			if (IsActive(2) && ThisOther.IsCorrosionExposed != IsCorrosionExposed)
				return false;
			if (IsActive(4) && ThisOther.OppositeConnection != OppositeConnection)
				return false;
			if (IsActive(5) && ThisOther.HoleDef != HoleDef)
				return false;
			if (IsActive(6) && ThisOther.ShearedEdges != ShearedEdges)
				return false;
			// Section, material, bolt and weld names compare with OrdinalIgnoreCase, so names that
			// differ only in letter case count as equal. Equals is called on Other's value, which
			// must therefore be non-null.
			if (IsActive(7) && !ThisOther.BeamSection.Equals(BeamSection, StringComparison.OrdinalIgnoreCase))
				return false;
			if (IsActive(8) && !ThisOther.BeamPlateMaterial.Equals(BeamPlateMaterial, StringComparison.OrdinalIgnoreCase))
				return false;
			if (IsActive(9) && ThisOther.ConnEccHrz != ConnEccHrz)
				return false;
			if (IsActive(10) && ThisOther.Setback != Setback)
				return false;
			if (IsActive(11) && !ThisOther.SupportSection.Equals(SupportSection, StringComparison.OrdinalIgnoreCase))
				return false;
			if (IsActive(12) && !ThisOther.SupportPlateMaterial.Equals(SupportPlateMaterial, StringComparison.OrdinalIgnoreCase))
				return false;
			if (IsActive(13) && !ThisOther.SeatAngle.Equals(SeatAngle, StringComparison.OrdinalIgnoreCase))
				return false;
			if (IsActive(14) && !ThisOther.SeatPlateMaterial.Equals(SeatPlateMaterial, StringComparison.OrdinalIgnoreCase))
				return false;
			if (IsActive(15) && ThisOther.SeatShortSideOnBeam != SeatShortSideOnBeam)
				return false;
			// Two instances whose seats are bolted to the support still compare equal when only
			// SeatC differs, because ID 16 is active only for a welded seat.
			if (IsActive(16) && ThisOther.SeatC != SeatC)
				return false;
			if (IsActive(17) && ThisOther.SeatBoltsbeamBolted != SeatBoltsbeamBolted)
				return false;
			if (IsActive(18) && !ThisOther.SeatBoltsbeamBolt.Equals(SeatBoltsbeamBolt, StringComparison.OrdinalIgnoreCase))
				return false;
			if (IsActive(19) && ThisOther.SeatBoltsbeamNcol != SeatBoltsbeamNcol)
				return false;
			if (IsActive(20) && ThisOther.SeatBoltsbeamSpah != SeatBoltsbeamSpah)
				return false;
			if (IsActive(21) && !ThisOther.SeatWeldsbeamWeld.Equals(SeatWeldsbeamWeld, StringComparison.OrdinalIgnoreCase))
				return false;
			if (IsActive(22) && ThisOther.SeatWeldsbeamWeldD != SeatWeldsbeamWeldD)
				return false;
			if (IsActive(23) && ThisOther.SeatPlateBoltsBolted != SeatPlateBoltsBolted)
				return false;
			if (IsActive(24) && !ThisOther.SeatPlateBoltsBolt.Equals(SeatPlateBoltsBolt, StringComparison.OrdinalIgnoreCase))
				return false;
			if (IsActive(25) && ThisOther.Nrow != Nrow)
				return false;
			if (IsActive(26) && ThisOther.SeatPlateBoltsNcol != SeatPlateBoltsNcol)
				return false;
			if (IsActive(27) && ThisOther.SeatPlateBoltsSpah != SeatPlateBoltsSpah)
				return false;
			if (IsActive(28) && ThisOther.Leh != Leh)
				return false;
			if (IsActive(29) && ThisOther.Spav != Spav)
				return false;
			if (IsActive(30) && ThisOther.Lev != Lev)
				return false;
			if (IsActive(31) && ThisOther.SeatPlateBoltHT != SeatPlateBoltHT)
				return false;
			if (IsActive(32) && ThisOther.SeatPlateBoltVertSlot != SeatPlateBoltVertSlot)
				return false;
			if (IsActive(33) && ThisOther.SupportPlateBoltHT != SupportPlateBoltHT)
				return false;
			if (IsActive(34) && ThisOther.SupportPlateBoltVertSlot != SupportPlateBoltVertSlot)
				return false;
			if (IsActive(35) && !ThisOther.SeatPlateWeldsWeld.Equals(SeatPlateWeldsWeld, StringComparison.OrdinalIgnoreCase))
				return false;
			if (IsActive(36) && ThisOther.SeatPlateWeldsWeldD != SeatPlateWeldsWeldD)
				return false;
			if (IsActive(37) && ThisOther.TopAngleLocation != TopAngleLocation)
				return false;
			if (IsActive(38) && !ThisOther.TopAngle.Equals(TopAngle, StringComparison.OrdinalIgnoreCase))
				return false;
			if (IsActive(39) && !ThisOther.TopPlateMaterial.Equals(TopPlateMaterial, StringComparison.OrdinalIgnoreCase))
				return false;
			if (IsActive(40) && ThisOther.TopC != TopC)
				return false;
			if (IsActive(41) && ThisOther.TopShortSideOnBeam != TopShortSideOnBeam)
				return false;
			if (IsActive(42) && ThisOther.TopBoltsbeamBolted != TopBoltsbeamBolted)
				return false;
			if (IsActive(43) && !ThisOther.TopBoltsbeamBolt.Equals(TopBoltsbeamBolt, StringComparison.OrdinalIgnoreCase))
				return false;
			if (IsActive(44) && ThisOther.TopBoltsbeamNcol != TopBoltsbeamNcol)
				return false;
			if (IsActive(45) && ThisOther.TopBoltsbeamSpah != TopBoltsbeamSpah)
				return false;
			if (IsActive(46) && ThisOther.TopBeamLeh != TopBeamLeh)
				return false;
			if (IsActive(47) && ThisOther.TopLev != TopLev)
				return false;
			if (IsActive(48) && !ThisOther.TopWeldsbeam.Equals(TopWeldsbeam, StringComparison.OrdinalIgnoreCase))
				return false;
			if (IsActive(49) && ThisOther.TopWeldsbeamWeldD != TopWeldsbeamWeldD)
				return false;
			if (IsActive(50) && ThisOther.TopPlateBoltsBolted != TopPlateBoltsBolted)
				return false;
			if (IsActive(51) && !ThisOther.TopPlateBoltsBolt.Equals(TopPlateBoltsBolt, StringComparison.OrdinalIgnoreCase))
				return false;
			if (IsActive(52) && ThisOther.TopPlateBoltsNcol != TopPlateBoltsNcol)
				return false;
			if (IsActive(53) && ThisOther.TopPlateBoltsSpah != TopPlateBoltsSpah)
				return false;
			if (IsActive(54) && ThisOther.TopPlateLeh != TopPlateLeh)
				return false;
			if (IsActive(55) && ThisOther.TopPlateLeV != TopPlateLeV)
				return false;
			if (IsActive(56) && !ThisOther.TopPlateWeldsWeld.Equals(TopPlateWeldsWeld, StringComparison.OrdinalIgnoreCase))
				return false;
			if (IsActive(57) && ThisOther.TopPlateWeldsWeldD != TopPlateWeldsWeldD)
				return false;

			// Reached only when every active variable matched. IDs 1 and 3 and the Loads object
			// are not compared at all.
			return true;
		}

		/// <summary>
		/// Copy values from actual element to assigned element
		/// </summary>
		/// <param name="Target"></param>
		public override void CopyDataTo(IConnection Target)
		{
			// The base copy runs first. Then every variable is copied regardless of IsActive, so
			// hidden values travel to the target too, unlike in EqualData.
			base.CopyDataTo(Target);

			// Target must implement IUSeatBCW; otherwise ITarget is null and the first assignment
			// below throws NullReferenceException.
			IUSeatBCW ITarget = Target as IUSeatBCW;

			ITarget.DesignCode = DesignCode;
			ITarget.IsCorrosionExposed = IsCorrosionExposed;
			ITarget.OppositeConnection = OppositeConnection;
			ITarget.HoleDef = HoleDef;
			ITarget.ShearedEdges = ShearedEdges;
			ITarget.BeamSection = BeamSection;
			ITarget.BeamPlateMaterial = BeamPlateMaterial;
			ITarget.ConnEccHrz = ConnEccHrz;
			ITarget.Setback = Setback;
			ITarget.SupportSection = SupportSection;
			ITarget.SupportPlateMaterial = SupportPlateMaterial;
			ITarget.SeatAngle = SeatAngle;
			ITarget.SeatPlateMaterial = SeatPlateMaterial;
			ITarget.SeatShortSideOnBeam = SeatShortSideOnBeam;
			ITarget.SeatC = SeatC;
			ITarget.SeatBoltsbeamBolted = SeatBoltsbeamBolted;
			ITarget.SeatBoltsbeamBolt = SeatBoltsbeamBolt;
			ITarget.SeatBoltsbeamNcol = SeatBoltsbeamNcol;
			ITarget.SeatBoltsbeamSpah = SeatBoltsbeamSpah;
			ITarget.SeatWeldsbeamWeld = SeatWeldsbeamWeld;
			ITarget.SeatWeldsbeamWeldD = SeatWeldsbeamWeldD;
			ITarget.SeatPlateBoltsBolted = SeatPlateBoltsBolted;
			ITarget.SeatPlateBoltsBolt = SeatPlateBoltsBolt;
			ITarget.Nrow = Nrow;
			ITarget.SeatPlateBoltsNcol = SeatPlateBoltsNcol;
			ITarget.SeatPlateBoltsSpah = SeatPlateBoltsSpah;
			ITarget.Leh = Leh;
			ITarget.Spav = Spav;
			ITarget.Lev = Lev;
			ITarget.SeatPlateBoltHT = SeatPlateBoltHT;
			ITarget.SeatPlateBoltVertSlot = SeatPlateBoltVertSlot;
			ITarget.SupportPlateBoltHT = SupportPlateBoltHT;
			ITarget.SupportPlateBoltVertSlot = SupportPlateBoltVertSlot;
			ITarget.SeatPlateWeldsWeld = SeatPlateWeldsWeld;
			ITarget.SeatPlateWeldsWeldD = SeatPlateWeldsWeldD;
			ITarget.TopAngleLocation = TopAngleLocation;
			ITarget.TopAngle = TopAngle;
			ITarget.TopPlateMaterial = TopPlateMaterial;
			ITarget.TopC = TopC;
			ITarget.TopShortSideOnBeam = TopShortSideOnBeam;
			ITarget.TopBoltsbeamBolted = TopBoltsbeamBolted;
			ITarget.TopBoltsbeamBolt = TopBoltsbeamBolt;
			ITarget.TopBoltsbeamNcol = TopBoltsbeamNcol;
			ITarget.TopBoltsbeamSpah = TopBoltsbeamSpah;
			ITarget.TopBeamLeh = TopBeamLeh;
			ITarget.TopLev = TopLev;
			ITarget.TopWeldsbeam = TopWeldsbeam;
			ITarget.TopWeldsbeamWeldD = TopWeldsbeamWeldD;
			ITarget.TopPlateBoltsBolted = TopPlateBoltsBolted;
			ITarget.TopPlateBoltsBolt = TopPlateBoltsBolt;
			ITarget.TopPlateBoltsNcol = TopPlateBoltsNcol;
			ITarget.TopPlateBoltsSpah = TopPlateBoltsSpah;
			ITarget.TopPlateLeh = TopPlateLeh;
			ITarget.TopPlateLeV = TopPlateLeV;
			ITarget.TopPlateWeldsWeld = TopPlateWeldsWeld;
			ITarget.TopPlateWeldsWeldD = TopPlateWeldsWeldD;

			//Specific Variables and component names
			CopySpreadsheetsTo(ITarget);
		}

		//AssingData: from component to design
		public override void AssingData(Joint Joint, object DesignParameters)
		{
			// Joint must be an UnstiffenedSeatedJoint because cntJoint is used without a null
			// check. DesignParameters may be another type or null, since every write to
			// cntDesignParameters is guarded.
			UnstiffenedSeatedJoint cntJoint = Joint as UnstiffenedSeatedJoint;
			DesignParametersAISC cntDesignParameters = DesignParameters as DesignParametersAISC;

			// Everything is pushed regardless of IsActive, so the joint also receives the values
			// of hidden variables, for example bolt data for a welded seat.
			cntJoint.BeamConnectionType = SeatBoltsbeamBolted;
			cntJoint.SupportSection = mDatabase.Sections[SupportSection];
			cntJoint.SupportConnectionType = SeatPlateBoltsBolted;
			cntJoint.TopAngleBeamConnectionType = TopBoltsbeamBolted;
			cntJoint.TopAngleSupportConnectionType = TopPlateBoltsBolted;
            cntJoint.TopAngleShortSideOnBeam = TopShortSideOnBeam;
            cntJoint.ShortSideonBeam = SeatShortSideOnBeam;
            // These four values are fixed rather than read from variables: the position is always
            // beam to column web, and the top angle on both sides and the seat's beam side always
            // get one bolt row.
            cntJoint.SupportPositionType = JointType.BeamToColumnWeb;
            cntJoint.TopAngleBeamNrow = 1;
            cntJoint.TopAngleSupportNrow = 1;
            cntJoint.SeatAngleBeamNrow = 1;
            // Names become objects through the database indexers, and the result is assigned as it
            // is. HasError uses the same indexers and reports a null result as 55.
            cntJoint.BeamSection = mDatabase.Sections[BeamSection];
			cntJoint.BeamMaterial = mDatabase.Materials[BeamPlateMaterial];
			cntJoint.HorizontalEccentricity = ConnEccHrz.ToDouble();
			cntJoint.SupportMaterial = mDatabase.Materials[SupportPlateMaterial];
			if (cntDesignParameters != null)
				cntDesignParameters.HasOppositeConnectionOnWeb = OppositeConnection;
			// The opposite-connection flag goes to the joint and, when design parameters are
			// present, to them as well.
			cntJoint.HasOppositeBeam = OppositeConnection;
			cntJoint.Setback = Setback.ToDouble();
			if (cntDesignParameters != null)
				cntDesignParameters.HoleDeformation = HoleDef;
			if (cntDesignParameters != null)
				cntDesignParameters.ShearedEdges = ShearedEdges;
			if (cntDesignParameters != null)
				cntDesignParameters.IsCorrosionExposed = IsCorrosionExposed;
            
            // The seat angle block maps each property to its joint field by position: Nrow and
            // SeatPlateBoltsNcol are the support rows and columns, and Leh, Spav and Lev are the
            // support-side edge and spacing lengths.
            cntJoint.SeatAngleSection = mDatabase.Sections[SeatAngle];
            cntJoint.SeatAngleMaterial = mDatabase.Materials[SeatPlateMaterial];
            cntJoint.SeatAngleBeamNcol = SeatBoltsbeamNcol;
            cntJoint.SeatAngleBeamSpaH = SeatBoltsbeamSpah.ToDouble();
            cntJoint.BoltsSeatAngleBeam = mDatabase.Bolts[SeatBoltsbeamBolt];
            cntJoint.WeldsSeatAngleBeam = mDatabase.Welds[SeatWeldsbeamWeld];
            cntJoint.SeatAngleBeamWeldD = SeatWeldsbeamWeldD;
            cntJoint.SeatAngleSupportNrow = Nrow;
            cntJoint.SeatAngleSupportNcol = SeatPlateBoltsNcol;
            cntJoint.SeatAngleSupportSpaH = SeatPlateBoltsSpah.ToDouble();
            cntJoint.SeatAngleSupportLeH = Leh.ToDouble();
            cntJoint.SeatAngleSupportSpaV = Spav.ToDouble();
            cntJoint.SeatAngleSupportLeV = Lev.ToDouble();
            cntJoint.BoltsSeatAngleSupport = mDatabase.Bolts[SeatPlateBoltsBolt];
            cntJoint.SeatAngleSupportHoleType = SeatPlateBoltHT;
            cntJoint.SeatAngleSupportVertSlot = SeatPlateBoltVertSlot;
            cntJoint.SupportHoleType = SupportPlateBoltHT;
            cntJoint.SupportVertSlot = SupportPlateBoltVertSlot;
            cntJoint.WeldsSeatAngleSupport = mDatabase.Welds[SeatPlateWeldsWeld];
            cntJoint.SeatAngleSupportWeldD = SeatPlateWeldsWeldD;
            cntJoint.SeatAngleLength = SeatC.ToDouble();
            cntJoint.TopAngleBeamNcol = TopBoltsbeamNcol;
            cntJoint.TopAngleBeamSpaH = TopBoltsbeamSpah.ToDouble();
            cntJoint.TopAngleBeamLeH = TopBeamLeh.ToDouble();
            cntJoint.TopAngleBeamLeV = TopLev.ToDouble();
            cntJoint.BoltsTopAngleBeam = mDatabase.Bolts[TopBoltsbeamBolt];
            cntJoint.WeldTopAngleBeam = mDatabase.Welds[TopWeldsbeam];
            cntJoint.WeldTopAngleBeamD = TopWeldsbeamWeldD;
            cntJoint.TopAngleSupportNcol = TopPlateBoltsNcol;
            cntJoint.TopAngleSupportSpaH = TopPlateBoltsSpah.ToDouble();
            cntJoint.TopAngleSupportLeH = TopPlateLeh.ToDouble();
            cntJoint.TopAngleSupportLeV = TopPlateLeV.ToDouble();
            cntJoint.BoltsTopAngleSupport = mDatabase.Bolts[TopPlateBoltsBolt];
            cntJoint.WeldTopAngleSupport = mDatabase.Welds[TopPlateWeldsWeld];
            cntJoint.WeldTopAngleSupportD = TopPlateWeldsWeldD;
            // Top angle location, section, material and length come last among the joint fields.
            cntJoint.TopAngleLocation = TopAngleLocation;
            cntJoint.TopAngleSection = mDatabase.Sections[TopAngle];
            cntJoint.TopAngleMaterial = mDatabase.Materials[TopPlateMaterial];
            cntJoint.TopAngleLength = TopC.ToDouble();

            if (cntDesignParameters != null)
				cntDesignParameters.DesignCode = DesignCode;

			// UpdateData runs after every assignment so the joint works from the full set of
			// values; an assignment moved below it would not be part of that update.
			cntJoint.UpdateData();
		}

		/// <summary>
		/// Read Values from Design 
		/// </summary>
		/// <param name="Joint"></param>
		/// <param name="DesignParameters"></param>
		public override void AcquireData(Joint Joint, object DesignParameters)
		{
			// Only active variables are read back, so values hidden by the current connection
			// types keep their previous state. Name fields are also skipped when the joint holds
			// null, leaving the old name.
			UnstiffenedSeatedJoint cntJoint = Joint as UnstiffenedSeatedJoint;

            // IDs 1 to 6 are not read back. IsActive is re-evaluated against the properties as
            // they change, so the order of these steps decides which fields are read.
            if (IsActive(7) && cntJoint.BeamSection != null)
				BeamSection = cntJoint.BeamSection.Name;
			if (IsActive(8) && cntJoint.BeamMaterial != null)
				BeamPlateMaterial = cntJoint.BeamMaterial.Name;
			if (IsActive(9))
				ConnEccHrz = Quantity.FromSample(cntJoint.HorizontalEccentricity, ConnEccHrz);
			if (IsActive(10))
				Setback = Quantity.FromSample(cntJoint.Setback, Setback);
			if (IsActive(11) && cntJoint.SupportSection != null)
				SupportSection = cntJoint.SupportSection.Name;
			if (IsActive(12) && cntJoint.SupportMaterial != null)
				SupportPlateMaterial = cntJoint.SupportMaterial.Name;
			if (IsActive(13) && cntJoint.SeatAngleSection != null)
				SeatAngle = cntJoint.SeatAngleSection.Name;
			if (IsActive(14) && cntJoint.SeatAngleMaterial != null)
				SeatPlateMaterial = cntJoint.SeatAngleMaterial.Name;
			if (IsActive(15))
				SeatShortSideOnBeam = cntJoint.ShortSideonBeam;
			if (IsActive(16))
				SeatC = Quantity.FromSample(cntJoint.SeatAngleLength, SeatC);
			// SeatBoltsbeamBolted is updated here, so the IsActive tests for IDs 18 to 22 below
			// use the connection type just read from the joint.
			if (IsActive(17))
				SeatBoltsbeamBolted = cntJoint.BeamConnectionType;
			if (IsActive(18) && cntJoint.BoltsSeatAngleBeam != null)
				SeatBoltsbeamBolt = cntJoint.BoltsSeatAngleBeam.Name;
			if (IsActive(19))
				SeatBoltsbeamNcol = cntJoint.SeatAngleBeamNcol;
			if (IsActive(20))
				SeatBoltsbeamSpah = Quantity.FromSample(cntJoint.SeatAngleBeamSpaH, SeatBoltsbeamSpah);
			if (IsActive(21) && cntJoint.WeldsSeatAngleBeam != null)
				SeatWeldsbeamWeld = cntJoint.WeldsSeatAngleBeam.Name;
			if (IsActive(22))
				SeatWeldsbeamWeldD = cntJoint.SeatAngleBeamWeldD;
			// SeatPlateBoltsBolted is read here, after ID 16 was already tested, so whether SeatC
			// was read depended on the support connection type held before this call.
			if (IsActive(23))
				SeatPlateBoltsBolted = cntJoint.SupportConnectionType;
			if (IsActive(24) && cntJoint.BoltsSeatAngleSupport != null)
				SeatPlateBoltsBolt = cntJoint.BoltsSeatAngleSupport.Name;
			if (IsActive(25))
				Nrow = cntJoint.SeatAngleSupportNrow;
			if (IsActive(26))
				SeatPlateBoltsNcol = cntJoint.SeatAngleSupportNcol;
			if (IsActive(27))
				SeatPlateBoltsSpah = Quantity.FromSample(cntJoint.SeatAngleSupportSpaH, SeatPlateBoltsSpah);
			if (IsActive(28))
				Leh = Quantity.FromSample(cntJoint.SeatAngleSupportLeH, Leh);
			if (IsActive(29))
				Spav = Quantity.FromSample(cntJoint.SeatAngleSupportSpaV, Spav);
			if (IsActive(30))
				Lev = Quantity.FromSample(cntJoint.SeatAngleSupportLeV, Lev);
			if (IsActive(31))
				SeatPlateBoltHT = cntJoint.SeatAngleSupportHoleType;
			if (IsActive(32))
				SeatPlateBoltVertSlot = cntJoint.SeatAngleSupportVertSlot;
			if (IsActive(33))
				SupportPlateBoltHT = cntJoint.SupportHoleType;
			if (IsActive(34))
				SupportPlateBoltVertSlot = cntJoint.SupportVertSlot;
			if (IsActive(35) && cntJoint.WeldsSeatAngleSupport != null)
				SeatPlateWeldsWeld = cntJoint.WeldsSeatAngleSupport.Name;
			if (IsActive(36))
				SeatPlateWeldsWeldD = cntJoint.SeatAngleSupportWeldD;
			if (IsActive(37))
				TopAngleLocation = cntJoint.TopAngleLocation;
			if (IsActive(38) && cntJoint.TopAngleSection != null)
				TopAngle = cntJoint.TopAngleSection.Name;
			if (IsActive(39) && cntJoint.TopAngleMaterial != null)
				TopPlateMaterial = cntJoint.TopAngleMaterial.Name;
			if (IsActive(40))
				TopC = Quantity.FromSample(cntJoint.TopAngleLength, TopC);
			if (IsActive(41))
				TopShortSideOnBeam = cntJoint.TopAngleShortSideOnBeam;
			if (IsActive(42))
				TopBoltsbeamBolted = cntJoint.TopAngleBeamConnectionType;
			if (IsActive(43) && cntJoint.BoltsTopAngleBeam != null)
				TopBoltsbeamBolt = cntJoint.BoltsTopAngleBeam.Name;
			if (IsActive(44))
				TopBoltsbeamNcol = cntJoint.TopAngleBeamNcol;
			if (IsActive(45))
				TopBoltsbeamSpah = Quantity.FromSample(cntJoint.TopAngleBeamSpaH, TopBoltsbeamSpah);
			if (IsActive(46))
				TopBeamLeh = Quantity.FromSample(cntJoint.TopAngleBeamLeH, TopBeamLeh);
			if (IsActive(47))
				TopLev = Quantity.FromSample(cntJoint.TopAngleBeamLeV, TopLev);
			if (IsActive(48) && cntJoint.WeldTopAngleBeam != null)
				TopWeldsbeam = cntJoint.WeldTopAngleBeam.Name;
			if (IsActive(49))
				TopWeldsbeamWeldD = cntJoint.WeldTopAngleBeamD;
			if (IsActive(50))
				TopPlateBoltsBolted = cntJoint.TopAngleSupportConnectionType;
			if (IsActive(51) && cntJoint.BoltsTopAngleSupport != null)
				TopPlateBoltsBolt = cntJoint.BoltsTopAngleSupport.Name;
			if (IsActive(52))
				TopPlateBoltsNcol = cntJoint.TopAngleSupportNcol;
			if (IsActive(53))
				TopPlateBoltsSpah = Quantity.FromSample(cntJoint.TopAngleSupportSpaH, TopPlateBoltsSpah);
			if (IsActive(54))
				TopPlateLeh = Quantity.FromSample(cntJoint.TopAngleSupportLeH, TopPlateLeh);
			if (IsActive(55))
				TopPlateLeV = Quantity.FromSample(cntJoint.TopAngleSupportLeV, TopPlateLeV);
			if (IsActive(56) && cntJoint.WeldTopAngleSupport != null)
				TopPlateWeldsWeld = cntJoint.WeldTopAngleSupport.Name;
			if (IsActive(57))
				TopPlateWeldsWeldD = cntJoint.WeldTopAngleSupportD;
		}
		#endregion
		#region IConnectionArchive Base

		//Reset data to defaults falues
		public override void ResetToDefaults()
		{
			// Defaults come from AssignDefaultVariablesValue, which also runs
			// base.ResetToDefaults. The Loads object is not replaced.
			AssignDefaultVariablesValue();
		}

		/// <summary>
		/// Save data with a given repository
		/// </summary>
		/// <param name="Data"></param>
		public override void Save(IData Data)
		{
			// The base data is written first, then Loads under the key "Loads", then each variable
			// under a key equal to its property name. Load has to read the same keys, and every
			// variable is saved regardless of IsActive.
			base.Save(Data);

			//Save the specific variables
			Loads.SaveToRepository("Loads", Data);

			//Save default Data
			Data.Write("DesignCode", ((int)DesignCode));
			// Booleans, ints and names use Data.Write, lengths go through QuantityRepositoryTools,
			// and enums are cast to int, as DesignCode above shows. A change to an enum member's
			// number therefore changes how saved data loads.
			Data.Write("IsCorrosionExposed", IsCorrosionExposed);
			Data.Write("OppositeConnection", OppositeConnection);
			Data.Write("HoleDef", HoleDef);
			Data.Write("ShearedEdges", ShearedEdges);
			Data.Write("BeamSection", BeamSection);
			Data.Write("BeamPlateMaterial", BeamPlateMaterial);
			QuantityRepositoryTools.Write(Data, "ConnEccHrz", ConnEccHrz);
			QuantityRepositoryTools.Write(Data, "Setback", Setback);
			Data.Write("SupportSection", SupportSection);
			Data.Write("SupportPlateMaterial", SupportPlateMaterial);
			Data.Write("SeatAngle", SeatAngle);
			Data.Write("SeatPlateMaterial", SeatPlateMaterial);
			Data.Write("SeatShortSideOnBeam", SeatShortSideOnBeam);
			QuantityRepositoryTools.Write(Data, "SeatC", SeatC);
			Data.Write("SeatBoltsbeamBolted", ((int)SeatBoltsbeamBolted));
			Data.Write("SeatBoltsbeamBolt", SeatBoltsbeamBolt);
			Data.Write("SeatBoltsbeamNcol", SeatBoltsbeamNcol);
			QuantityRepositoryTools.Write(Data, "SeatBoltsbeamSpah", SeatBoltsbeamSpah);
			Data.Write("SeatWeldsbeamWeld", SeatWeldsbeamWeld);
			Data.Write("SeatWeldsbeamWeldD", SeatWeldsbeamWeldD);
			Data.Write("SeatPlateBoltsBolted", ((int)SeatPlateBoltsBolted));
			Data.Write("SeatPlateBoltsBolt", SeatPlateBoltsBolt);
			Data.Write("Nrow", Nrow);
			Data.Write("SeatPlateBoltsNcol", SeatPlateBoltsNcol);
			QuantityRepositoryTools.Write(Data, "SeatPlateBoltsSpah", SeatPlateBoltsSpah);
			QuantityRepositoryTools.Write(Data, "Leh", Leh);
			QuantityRepositoryTools.Write(Data, "Spav", Spav);
			QuantityRepositoryTools.Write(Data, "Lev", Lev);
			Data.Write("SeatPlateBoltHT", ((int)SeatPlateBoltHT));
			Data.Write("SeatPlateBoltVertSlot", ((int)SeatPlateBoltVertSlot));
			Data.Write("SupportPlateBoltHT", ((int)SupportPlateBoltHT));
			Data.Write("SupportPlateBoltVertSlot", ((int)SupportPlateBoltVertSlot));
			Data.Write("SeatPlateWeldsWeld", SeatPlateWeldsWeld);
			Data.Write("SeatPlateWeldsWeldD", SeatPlateWeldsWeldD);
			Data.Write("TopAngleLocation", ((int)TopAngleLocation));
			Data.Write("TopAngle", TopAngle);
			Data.Write("TopPlateMaterial", TopPlateMaterial);
			QuantityRepositoryTools.Write(Data, "TopC", TopC);
			Data.Write("TopShortSideOnBeam", TopShortSideOnBeam);
			Data.Write("TopBoltsbeamBolted", ((int)TopBoltsbeamBolted));
			Data.Write("TopBoltsbeamBolt", TopBoltsbeamBolt);
			Data.Write("TopBoltsbeamNcol", TopBoltsbeamNcol);
			QuantityRepositoryTools.Write(Data, "TopBoltsbeamSpah", TopBoltsbeamSpah);
			QuantityRepositoryTools.Write(Data, "TopBeamLeh", TopBeamLeh);
			QuantityRepositoryTools.Write(Data, "TopLev", TopLev);
			Data.Write("TopWeldsbeam", TopWeldsbeam);
			Data.Write("TopWeldsbeamWeldD", TopWeldsbeamWeldD);
			Data.Write("TopPlateBoltsBolted", ((int)TopPlateBoltsBolted));
			Data.Write("TopPlateBoltsBolt", TopPlateBoltsBolt);
			Data.Write("TopPlateBoltsNcol", TopPlateBoltsNcol);
			QuantityRepositoryTools.Write(Data, "TopPlateBoltsSpah", TopPlateBoltsSpah);
			QuantityRepositoryTools.Write(Data, "TopPlateLeh", TopPlateLeh);
			QuantityRepositoryTools.Write(Data, "TopPlateLeV", TopPlateLeV);
			Data.Write("TopPlateWeldsWeld", TopPlateWeldsWeld);
			Data.Write("TopPlateWeldsWeldD", TopPlateWeldsWeldD);

		}

		/// <summary>
		/// Load data from a repository
		/// </summary>
		/// <param name="Data"></param>
		public override void Load(IData Data)
		{
			// Reads mirror Save key for key, base first, and each call passes the current value as
			// its second argument. Enum fields are cast back from int, and C# does not check that
			// cast against the defined members.
			base.Load(Data);

			Loads.ReadFromRepository(Data, "Loads");

			DesignCode = (AISCDesignCode)Data.Read("DesignCode", ((int)DesignCode));
			IsCorrosionExposed = Data.Read("IsCorrosionExposed", IsCorrosionExposed);
			OppositeConnection = Data.Read("OppositeConnection", OppositeConnection);
			HoleDef = Data.Read("HoleDef", HoleDef);
			ShearedEdges = Data.Read("ShearedEdges", ShearedEdges);
			BeamSection = Data.Read("BeamSection", BeamSection);
			BeamPlateMaterial = Data.Read("BeamPlateMaterial", BeamPlateMaterial);
			ConnEccHrz = QuantityRepositoryTools.Read(Data, "ConnEccHrz", ConnEccHrz);
			Setback = QuantityRepositoryTools.Read(Data, "Setback", Setback);
			SupportSection = Data.Read("SupportSection", SupportSection);
			SupportPlateMaterial = Data.Read("SupportPlateMaterial", SupportPlateMaterial);
			SeatAngle = Data.Read("SeatAngle", SeatAngle);
			SeatPlateMaterial = Data.Read("SeatPlateMaterial", SeatPlateMaterial);
			SeatShortSideOnBeam = Data.Read("SeatShortSideOnBeam", SeatShortSideOnBeam);
			SeatC = QuantityRepositoryTools.Read(Data, "SeatC", SeatC);
			SeatBoltsbeamBolted = (ConnectionTypes)Data.Read("SeatBoltsbeamBolted", ((int)SeatBoltsbeamBolted));
			SeatBoltsbeamBolt = Data.Read("SeatBoltsbeamBolt", SeatBoltsbeamBolt);
			SeatBoltsbeamNcol = Data.Read("SeatBoltsbeamNcol", SeatBoltsbeamNcol);
			SeatBoltsbeamSpah = QuantityRepositoryTools.Read(Data, "SeatBoltsbeamSpah", SeatBoltsbeamSpah);
			SeatWeldsbeamWeld = Data.Read("SeatWeldsbeamWeld", SeatWeldsbeamWeld);
			SeatWeldsbeamWeldD = Data.Read("SeatWeldsbeamWeldD", SeatWeldsbeamWeldD);
			SeatPlateBoltsBolted = (ConnectionTypes)Data.Read("SeatPlateBoltsBolted", ((int)SeatPlateBoltsBolted));
			SeatPlateBoltsBolt = Data.Read("SeatPlateBoltsBolt", SeatPlateBoltsBolt);
			Nrow = Data.Read("Nrow", Nrow);
			SeatPlateBoltsNcol = Data.Read("SeatPlateBoltsNcol", SeatPlateBoltsNcol);
			SeatPlateBoltsSpah = QuantityRepositoryTools.Read(Data, "SeatPlateBoltsSpah", SeatPlateBoltsSpah);
			Leh = QuantityRepositoryTools.Read(Data, "Leh", Leh);
			Spav = QuantityRepositoryTools.Read(Data, "Spav", Spav);
			Lev = QuantityRepositoryTools.Read(Data, "Lev", Lev);
			SeatPlateBoltHT = (HoleTypes)Data.Read("SeatPlateBoltHT", ((int)SeatPlateBoltHT));
			SeatPlateBoltVertSlot = (SlotDirection)Data.Read("SeatPlateBoltVertSlot", ((int)SeatPlateBoltVertSlot));
			SupportPlateBoltHT = (HoleTypes)Data.Read("SupportPlateBoltHT", ((int)SupportPlateBoltHT));
			SupportPlateBoltVertSlot = (SlotDirection)Data.Read("SupportPlateBoltVertSlot", ((int)SupportPlateBoltVertSlot));
			SeatPlateWeldsWeld = Data.Read("SeatPlateWeldsWeld", SeatPlateWeldsWeld);
			SeatPlateWeldsWeldD = Data.Read("SeatPlateWeldsWeldD", SeatPlateWeldsWeldD);
			TopAngleLocation = (AngleLocation)Data.Read("TopAngleLocation", ((int)TopAngleLocation));
			TopAngle = Data.Read("TopAngle", TopAngle);
			TopPlateMaterial = Data.Read("TopPlateMaterial", TopPlateMaterial);
			TopC = QuantityRepositoryTools.Read(Data, "TopC", TopC);
			TopShortSideOnBeam = Data.Read("TopShortSideOnBeam", TopShortSideOnBeam);
			TopBoltsbeamBolted = (ConnectionTypes)Data.Read("TopBoltsbeamBolted", ((int)TopBoltsbeamBolted));
			TopBoltsbeamBolt = Data.Read("TopBoltsbeamBolt", TopBoltsbeamBolt);
			TopBoltsbeamNcol = Data.Read("TopBoltsbeamNcol", TopBoltsbeamNcol);
			TopBoltsbeamSpah = QuantityRepositoryTools.Read(Data, "TopBoltsbeamSpah", TopBoltsbeamSpah);
			TopBeamLeh = QuantityRepositoryTools.Read(Data, "TopBeamLeh", TopBeamLeh);
			TopLev = QuantityRepositoryTools.Read(Data, "TopLev", TopLev);
			TopWeldsbeam = Data.Read("TopWeldsbeam", TopWeldsbeam);
			TopWeldsbeamWeldD = Data.Read("TopWeldsbeamWeldD", TopWeldsbeamWeldD);
			TopPlateBoltsBolted = (ConnectionTypes)Data.Read("TopPlateBoltsBolted", ((int)TopPlateBoltsBolted));
			TopPlateBoltsBolt = Data.Read("TopPlateBoltsBolt", TopPlateBoltsBolt);
			TopPlateBoltsNcol = Data.Read("TopPlateBoltsNcol", TopPlateBoltsNcol);
			TopPlateBoltsSpah = QuantityRepositoryTools.Read(Data, "TopPlateBoltsSpah", TopPlateBoltsSpah);
			TopPlateLeh = QuantityRepositoryTools.Read(Data, "TopPlateLeh", TopPlateLeh);
			TopPlateLeV = QuantityRepositoryTools.Read(Data, "TopPlateLeV", TopPlateLeV);
			TopPlateWeldsWeld = Data.Read("TopPlateWeldsWeld", TopPlateWeldsWeld);
			TopPlateWeldsWeldD = Data.Read("TopPlateWeldsWeldD", TopPlateWeldsWeldD);

		}
		#endregion
		#region IConnectionDialog Base
		//Mapping from a given variable and location (firsts are value and second unit)
		public override EditionVariableData ObtainEditionVariableData(int Location, int VariableName)
		{
			// Location selects a group of dialog fields: 0 covers the beam, support and top angle
			// fields, and 4 the seat angle fields. Any other location throws ArgumentException.
			switch (Location)
			{
				case 0:
					// VariableName here is a dialog field number, not a variable ID, and the first
					// argument of each EditionVariableData is the variable ID. The same field
					// numbers recur under location 4, so for example 57 is TopAngle here and
					// SeatAngle there.
					switch (VariableName)
					{
						case 15: if (IsActive(7)) return new EditionVariableData(7, BeamSection); break;
						case 16: if (IsActive(8)) return new EditionVariableData(8, BeamPlateMaterial); break;
						case 86: if (IsActive(9)) return new EditionVariableData(9, ConnEccHrz.ToUnitSystem().ToSmartString()); break;
						case 14: if (IsActive(10)) return new EditionVariableData(10, Setback.ToUnitSystem().ToSmartString()); break;
						case 35: if (IsActive(11)) return new EditionVariableData(11, SupportSection); break;
						case 36: if (IsActive(12)) return new EditionVariableData(12, SupportPlateMaterial); break;
                        case 57: if (IsActive(38)) return new EditionVariableData(38, TopAngle); break;
						case 54: if (IsActive(39)) return new EditionVariableData(39, TopPlateMaterial); break;
						case 58: if (IsActive(40)) return new EditionVariableData(40, TopC.ToUnitSystem().ToSmartString()); break;
						case 6: if (IsActive(43)) return new EditionVariableData(43, TopBoltsbeamBolt); break;
						case 2: if (IsActive(45)) return new EditionVariableData(45, TopBoltsbeamSpah.ToUnitSystem().ToSmartString()); break;
						case 5: if (IsActive(46)) return new EditionVariableData(46, TopBeamLeh.ToUnitSystem().ToSmartString()); break;
						case 4: if (IsActive(47)) return new EditionVariableData(47, TopLev.ToUnitSystem().ToSmartString()); break;
						// Weld sizes are sent as the raw integer with a "/16" suffix; a
						// TopWeldsbeamWeldD of 5 gives "5" with "/16". Lengths are converted to
						// the unit system and formatted with ToSmartString.
						case 11: if (IsActive(49)) return new EditionVariableData(49, TopWeldsbeamWeldD.ToString(), null, "/16"); break;
						case 30: if (IsActive(51)) return new EditionVariableData(51, TopPlateBoltsBolt); break;
						case 26: if (IsActive(53)) return new EditionVariableData(53, TopPlateBoltsSpah.ToUnitSystem().ToSmartString()); break;
						case 29: if (IsActive(54)) return new EditionVariableData(54, TopPlateLeh.ToUnitSystem().ToSmartString()); break;
						case 28: if (IsActive(55)) return new EditionVariableData(55, TopPlateLeV.ToUnitSystem().ToSmartString()); break;
						case 37: if (IsActive(57)) return new EditionVariableData(57, TopPlateWeldsWeldD.ToString(), null, "/16"); break;

						// A field number with no case throws. A listed field whose variable is
						// inactive breaks out instead and ends with CreateAsInvalid.
						default: throw new ArgumentException();
					}
					break;
				case 4:
					switch (VariableName)
					{
						case 57: if (IsActive(13)) return new EditionVariableData(13, SeatAngle); break;
						case 54: if (IsActive(14)) return new EditionVariableData(14, SeatPlateMaterial); break;
						case 58: if (IsActive(16)) return new EditionVariableData(16, SeatC.ToUnitSystem().ToSmartString()); break;
						case 6: if (IsActive(18)) return new EditionVariableData(18, SeatBoltsbeamBolt); break;
						case 2: if (IsActive(20)) return new EditionVariableData(20, SeatBoltsbeamSpah.ToUnitSystem().ToSmartString()); break;
						case 11: if (IsActive(22)) return new EditionVariableData(22, SeatWeldsbeamWeldD.ToString(), null, "/16"); break;
						case 30: if (IsActive(24)) return new EditionVariableData(24, SeatPlateBoltsBolt); break;
						case 26: if (IsActive(27)) return new EditionVariableData(27, SeatPlateBoltsSpah.ToUnitSystem().ToSmartString()); break;
						case 29: if (IsActive(28)) return new EditionVariableData(28, Leh.ToUnitSystem().ToSmartString()); break;
						case 25: if (IsActive(29)) return new EditionVariableData(29, Spav.ToUnitSystem().ToSmartString()); break;
						case 28: if (IsActive(30)) return new EditionVariableData(30, Lev.ToUnitSystem().ToSmartString()); break;
						// Hole types and slot directions are shown as their LanguageReport
						// descriptions rather than raw enum values.
						case 33: if (IsActive(31)) return new EditionVariableData(31, LanguageReport.Description(SeatPlateBoltHT)); break;
						case 34: if (IsActive(32)) return new EditionVariableData(32, LanguageReport.Description(SeatPlateBoltVertSlot)); break;
						case 31: if (IsActive(33)) return new EditionVariableData(33, LanguageReport.Description(SupportPlateBoltHT)); break;
						case 32: if (IsActive(34)) return new EditionVariableData(34, LanguageReport.Description(SupportPlateBoltVertSlot)); break;
						case 37: if (IsActive(36)) return new EditionVariableData(36, SeatPlateWeldsWeldD.ToString(), null, "/16"); break;

						default: throw new ArgumentException();
					}
					break;

				default: throw new ArgumentException();
			}

			//Error
			return EditionVariableData.CreateAsInvalid();
		}
		#endregion
		#region IModelable Base
		//Assign Data from Model to Design
		public override void AssignModelData(object ModelJoint, object ModelDesignParameters, IModelTableConversors Conversors)
		{
			// Neither cast is checked, so ModelJoint must implement IModelJointBeamColumnWeb and
			// ModelDesignParameters IModelJointDesignSupportBeamMomentAISC. Only the design code,
			// the opposite-connection flag and beam and column data come from the model; every
			// other variable keeps its value.
			IModelJointBeamColumnWeb ModelSteelJoint = ModelJoint as IModelJointBeamColumnWeb;
			IModelJointDesignSupportBeamMomentAISC ModelParameters = ModelDesignParameters as IModelJointDesignSupportBeamMomentAISC;//AISC specific parameters

			DesignCode = ModelParameters.DesignCode; 
			OppositeConnection = ModelSteelJoint.HasOppositeConnection;
		
			// Beam and column values are taken only when the model has that member; a missing beam
			// leaves section, material and setback unchanged.
			if (ModelSteelJoint.Beam != null)
				BeamSection = ModelSteelJoint.Beam.Section;
			if (ModelSteelJoint.Beam != null)
				BeamPlateMaterial = ModelSteelJoint.Beam.Material;
			if (ModelSteelJoint.Beam != null)
				Setback = Quantity.FromSample(ModelSteelJoint.Beam.SetBack, Setback);
			if (ModelSteelJoint.Column != null)
				SupportSection = ModelSteelJoint.Column.Section;
			if (ModelSteelJoint.Column != null)
				SupportPlateMaterial = ModelSteelJoint.Column.Material;
		}
		#endregion
		#region Visibility methods
		public bool CnxSeatedUnstB_Visible()
		{
			return MatchesShape(SupportSection, SectionShapes.I) && SeatPlateBoltsBolted == ConnectionTypes.Bolted;
		}

		public bool CnxSeatedUnstWHss_Visible()
		{
			return SeatPlateBoltsBolted == ConnectionTypes.Welded && MatchesShape(SupportSection, SectionShapes.HSS);
		}

		public bool CnxSeatedUnstW_Visible()
		{
			return MatchesShape(SupportSection, SectionShapes.I) && !(SeatPlateBoltsBolted == ConnectionTypes.Bolted);
		}

		/// <summary>
		/// These three return the same result, true unless the seat is welded to the beam;
		/// TopAngleBeamNrow_Visible applies the same rule to the top angle.
		/// </summary>
		public bool SeatAngleBeamNrow_Visible()
		{
			return !(SeatBoltsbeamBolted == ConnectionTypes.Welded);
		}

		public bool SeatAngleBeamLeH_Visible()
		{
			return !(SeatBoltsbeamBolted == ConnectionTypes.Welded);
		}

		public bool SeatAngleBeamLeV_Visible()
		{
			return !(SeatBoltsbeamBolted == ConnectionTypes.Welded);
		}

		public bool TopAngleBeamNrow_Visible()
		{
			return !(TopBoltsbeamBolted == ConnectionTypes.Welded);
		}
		#endregion
		/// <summary>
		/// ModelJoint must implement IModelJointBeamColumnWeb, since the cast result is used
		/// without a null check. Every failing test adds its code, so Errors lists all reasons, not
		/// just the first. For a non-prismatic joint whose beam has angles, Errors is {16, 11} and
		/// the result is false.
		/// </summary>
		public override bool CanAssignModelJoint(IModelJoint ModelJoint, out int[] Errors)
		{
			IModelJointBeamColumnWeb ModelSteelJoint = ModelJoint as IModelJointBeamColumnWeb;

			List<int> Reasons = new List<int>();

			if (!ModelSteelJoint.AreMembersPrismatic)
				Reasons.Add(16);
			if (ModelSteelJoint.Beam != null && ModelSteelJoint.Beam.HasAngles)
				Reasons.Add(11);
			if (!ModelSteelJoint.AreSymmetricFlangesMembers) 
				Reasons.Add(66);

			Errors = Reasons.ToArray();

			// True only when no reason was added, in which case Errors is an empty array.
			return Reasons.Count == 0;
		}
	}
}
