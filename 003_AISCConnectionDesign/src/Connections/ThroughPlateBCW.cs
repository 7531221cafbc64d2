/*
 * Holds the user inputs of a through-plate shear connection that joins a beam to a column web, and
 * moves them between editors, storage, the model and the design joint. Each input has a numeric
 * ID, from 1 to 37, that is shared by the label, validation, activity, comparison, read-back and
 * editing switches. IsActive decides from the current inputs which IDs apply, and the paths that
 * read back or compare values skip the rest. AssingData resolves the stored names through the
 * connection database and pushes every input into the design joint, and AcquireData copies the
 * active ones back afterwards.
 */
using ConnectionDesignFramework.Database;
using ConnectionDesignFramework.Framework;
using ConnectionDesignFramework.Model;
using ConnectionDesignFramework.Registry;
using ConnectionDesignFramework.Joint;
using General.Core;
using General.Data;
using General.DataRepository;
using SteelFrameConnectionElements;
using System;
using System.Collections.Generic;
using Bentley.Structural.Units;
using Bentley.GeometryNET;
using System.Linq;
namespace AISCConnectionDesign.Connections {

	/// <summary>
	/// The attributes register the connection under its identifier, short name, help page and GUID,
	/// and tie it to the model-joint, design-parameter and design-joint types that the overrides
	/// below cast their arguments to.
	/// </summary>
	[Connection("Bentley.AISC.ThroughPlateBCW", "TP", "ThroughPlateBCF.html","{5E34BC04-757D-49F1-B170-C68B78161946}")]
	[AISCConnection("Shear","BeamToColumnWeb","Through Plate")]
	[Model(typeof(IModelJointBeamColumnWeb),typeof(IModelJointDesignSupportBeamMomentAISC))]
	[Design(typeof(ThroughPlateJoint),typeof(DesignParametersAISC))]
	public class ThroughPlateBCW : SteelConnectionElements.SteelConnection, IThroughPlateBCW {

		#region Constructors
		/// <summary>
		/// Resolves section, material, bolt and weld names into database records for defaults,
		/// validation and AssingData. The constructor sets it before anything reads it.
		/// </summary>
		private readonly IConnectionDatabase mDatabase;

		/// <summary>
		/// Only the load tables are copied here. CopyDataTo handles the scalar inputs itself and
		/// calls this last.
		/// </summary>
		void CopySpreadsheetsTo(IThroughPlateBCW Target) {
			Loads.CopyDataTo(Target.Loads);
		}
		/// <summary>
		/// The base defaults are applied first so that the values below override anything the base
		/// sets for these inputs.
		/// </summary>
		void AssignDefaultVariablesValue() {
			base.ResetToDefaults();
			DesignCode = AISCConnectionDesign.AISCDesignCode.AISC_16_LRFD;
			IsCorrosionExposed = false;
			OppositeConnection = false;
			CalcBoltsEccW = SinglePlateEccentricityCalcMethod.UserDefined;
			HoleDef = false;
			ShearedEdges = true;
			// Section, material, bolt and weld defaults are the database's own defaults taken by
			// name, so they depend on mDatabase already being set.
			BeamSection = mDatabase.Sections.DefaultI.Name;
			BeamPlateMaterial = mDatabase.Materials.DefaultSteel.Name;
			Setback = Quantity.ParsePersistenceString("0.5 in");
			BeamFlangePosition = BuiltUpIFlangePosition.CenteredOnWeb;
			Rotation = SectionRotationAngle.Angle_0;
			Dc1 = Quantity.ParsePersistenceString("0 in");
			Ct = Quantity.ParsePersistenceString("0 in");
			Dc2 = Quantity.ParsePersistenceString("0 in");
			Cb = Quantity.ParsePersistenceString("0 in");
			SupportSection = mDatabase.Sections.DefaultHssRect.Name;
			SupportPlateMaterial = mDatabase.Materials.DefaultSteel.Name;
			plateTp = Quantity.ParsePersistenceString("0.25 in");
			PlateMaterial = mDatabase.Materials.DefaultSteel.Name;
			PosC = ConnectionPosition.CenterLocated;
			DistTopPlateEdge = Quantity.ParsePersistenceString("2.5 in");
			Bolt = mDatabase.Bolts.Default.Name;
			// Two bolt rows is the smallest count that HasError accepts for ID 24, and one column
			// is the smallest it accepts for ID 25.
			Nrow = 2;
			Ncol = 1;
			SpaH = Quantity.ParsePersistenceString("5.5 in");
			SpaV = Quantity.ParsePersistenceString("3 in");
			Lev = Quantity.ParsePersistenceString("1.25 in");
			Leh = Quantity.ParsePersistenceString("1.25 in");
			A = Quantity.ParsePersistenceString("3 in");
			DistXCgP = Quantity.ParsePersistenceString("0 in");
			PlateBoltsHT = HoleTypes.Standard;
			PlateBoltsVertSlot = SlotDirection.TransverseToForce;
			BeamPlateBoltsHT = HoleTypes.Standard;
			BeamPlateBoltsVertSlot = SlotDirection.TransverseToForce;
			Weld = mDatabase.Welds.Default.Name;
			// WeldD is a whole number. The editor shows it with a "/16" suffix (see
			// ObtainEditionVariableData), so the default of 3 appears as 3/16.
			WeldD = 3;
		}
		/// <summary>
		/// IDs used by this class run from 1 to 37. The switches below treat any other number as
		/// having no label, no error and no special activity rule.
		/// </summary>
		protected override int GetDataCount() { return 38; }
		/// <summary>
		/// Maps an input ID to its localized label. The order follows the ID numbering used by
		/// EqualData and the other switches, so renumbering one switch means renumbering all of
		/// them.
		/// </summary>
		protected override string VariableName(int ID) {
			switch(ID) {
				case 1:
					return LanguageStrings.AISCStrings.LABEL_SCR_00000014;
				case 2:
					return LanguageStrings.AISCStrings.LABEL_SCR_00000018;
				case 3:
					return LanguageStrings.AISCStrings.LABEL_SCR_0000006A;
				case 4:
					return LanguageStrings.AISCStrings.LABEL_SCR_000000A0;
				case 5:
					return LanguageStrings.AISCStrings.LABEL_SCR_0000021D;
				case 6:
					return LanguageStrings.AISCStrings.LABEL_SCR_0000006B;
				case 7:
					return LanguageStrings.AISCStrings.LABEL_SCR_0000006C;
				case 8:
					return LanguageStrings.AISCStrings.LABEL_SCR_0000006D;
				case 9:
					return LanguageStrings.AISCStrings.LABEL_SCR_0000006E;
				case 10:
					return LanguageStrings.AISCStrings.LABEL_SCR_00000071;
				case 11:
					return LanguageStrings.AISCStrings.LABEL_SCR_0000029E;
				case 12:
					return LanguageStrings.AISCStrings.LABEL_SER_0000002D;
				case 13:
					return LanguageStrings.AISCStrings.LABEL_SCR_00000072;
				case 14:
					return LanguageStrings.AISCStrings.LABEL_SCR_00000073;
				case 15:
					return LanguageStrings.AISCStrings.LABEL_SCR_00000074;
				case 16:
					return LanguageStrings.AISCStrings.LABEL_SCR_00000075;
				case 17:
					return LanguageStrings.AISCStrings.LABEL_SCR_00000076;
				case 18:
					return LanguageStrings.AISCStrings.LABEL_SCR_00000077;
				case 19:
					return LanguageStrings.AISCStrings.LABEL_SCR_0000007B;
				case 20:
					return LanguageStrings.AISCStrings.LABEL_SCR_0000002D;
				case 21:
					return LanguageStrings.AISCStrings.LABEL_SCR_0000007D;
				case 22:
					return LanguageStrings.AISCStrings.LABEL_SCR_0000007E;
				case 23:
					return LanguageStrings.AISCStrings.LABEL_SCR_0000007F;
				case 24:
					return LanguageStrings.AISCStrings.LABEL_SCR_00000081;
				case 25:
					return LanguageStrings.AISCStrings.LABEL_SCR_0000021F;
				case 26:
					return LanguageStrings.AISCStrings.LABEL_SCR_00000082;
				case 27:
					return LanguageStrings.AISCStrings.LABEL_SCR_00000083;
				case 28:
					return LanguageStrings.AISCStrings.LABEL_SCR_00000084;
				case 29:
					return LanguageStrings.AISCStrings.LABEL_SCR_00000085;
				case 30:
					return LanguageStrings.AISCStrings.LABEL_SCR_0000017C;
				case 31:
					return LanguageStrings.AISCStrings.LABEL_SCR_00000220;
				case 32:
					return LanguageStrings.AISCStrings.LABEL_SCR_0000008A;
				case 33:
					return LanguageStrings.AISCStrings.LABEL_SCR_000000D1;
				case 34:
					return LanguageStrings.AISCStrings.LABEL_SCR_00000088;
				case 35:
					return LanguageStrings.AISCStrings.LABEL_SCR_00000089;
				case 36:
					return LanguageStrings.AISCStrings.LABEL_SCR_00000093;
				case 37:
					return LanguageStrings.AISCStrings.LABEL_SCR_00000109;
				// IDs outside 1 to 37 get an empty label.
				default:
					return string.Empty;

			}
		}
		
		/// <summary>
		/// Returns an error code for the input with the given ID, or null when it is valid. IDs
		/// that have no case here, such as 2 to 7, 12, 21 and 31 to 35, never report an error.
		/// </summary>
		protected override int? HasError(int ID) {
			switch(ID) {
				// Named inputs follow one pattern: a blank name gives 56, a name the database
				// cannot find gives 55, and then a shape or suitability check runs. The blank
				// check comes first so the database is never looked up with an empty or null name.
				case 8:
					if(String.IsNullOrWhiteSpace(BeamSection))
						return 56;
					if(mDatabase.Sections[BeamSection] == null)
						return 55;
					if(!MatchesShape(BeamSection,SectionShapes.I,SectionShapes.BOX))
						return 73;
					break;
				case 9:
					if(String.IsNullOrWhiteSpace(BeamPlateMaterial))
						return 56;
					if(mDatabase.Materials[BeamPlateMaterial] == null)
						return 55;
					if(!ValidMaterial(BeamPlateMaterial))
						return 45;
					break;
				// Setback and the four cope dimensions (IDs 13 to 16) may be zero, and only
				// negative values give 26. Plate thickness, spacings, edge distances and A must be
				// strictly positive, or they give 27.
				case 10:
					if(Setback.ToDouble() < 0)
						return 26;
					break;
				case 11:
					if(!MatchesShape(BeamSection,SectionShapes.I))
						return 22;
					break;
				case 13:
					if(Dc1.ToDouble() < 0)
						return 26;
					break;
				case 14:
					if(Ct.ToDouble() < 0)
						return 26;
					break;
				case 15:
					if(Dc2.ToDouble() < 0)
						return 26;
					break;
				case 16:
					if(Cb.ToDouble() < 0)
						return 26;
					break;
				case 17:
					if(string.IsNullOrWhiteSpace(SupportSection))
						return 56;
					if(mDatabase.Sections[SupportSection] == null)
						return 55;					
					// The support must be a rectangular or circular HSS. The default from
					// AssignDefaultVariablesValue is a rectangular HSS, so it passes.
					if(!MatchesShape(SupportSection,SectionShapes.HSS_RECT,SectionShapes.HSS_CIRC))
						return 36;
					break;
				case 18:
					if(String.IsNullOrWhiteSpace(SupportPlateMaterial))
						return 56;
					if(mDatabase.Materials[SupportPlateMaterial] == null)
						return 55;
					if(!ValidMaterial(SupportPlateMaterial))
						return 45;
					break;
				case 19:
					if(plateTp.ToDouble()<=0)
						return 27;
					break;
				case 20:
					if(String.IsNullOrWhiteSpace(PlateMaterial))
						return 56;
					if(mDatabase.Materials[PlateMaterial] == null)
						return 55;
					if(!ValidMaterial(PlateMaterial))
						return 45;
					break;
				case 22:
					if(DistTopPlateEdge.ToDouble()<=0)
						return 27;
					break;
				case 23:
					if(String.IsNullOrWhiteSpace(Bolt))
						return 56;
					if(mDatabase.Bolts[Bolt] == null)
						return 55;
					if(!ValidBolt(Bolt))
						return 37;
					break;
				// At least two bolt rows are needed. Nrow = 1 gives 28, while the default of 2
				// passes.
				case 24:
					if(Nrow<=1)
						return 28;
					break;
				// Ncol must be at least 1, so 0 or a negative value gives 28.
				case 25:
					if(Ncol<=0)
						return 28;
					break;
				case 26:
					if(SpaH.ToDouble()<=0)
						return 27;
					break;
				case 27:
					if(SpaV.ToDouble()<=0)
						return 27;
					break;				
				case 28:
					if(Lev.ToDouble()<=0)
						return 27;
					break;
				case 29:
					if(Leh.ToDouble()<=0)
						return 27;
					break;
				case 30:
					if(A.ToDouble()<=0)
						return 27;
					break;
				case 36:
					if(String.IsNullOrWhiteSpace(Weld))
						return 56;
					if(mDatabase.Welds[Weld] == null)
						return 55;
					if(!ValidWelds(Weld))
						return 47;
					break;
				// WeldD = 0 gives 27. Any positive count of sixteenths passes.
				case 37:
					if(WeldD<=0)
						return 27;
					break;

				default:
					break;
			}
			// Null means no error was found for this ID.
			return null;
		}
		#endregion
		#region Constructors Members
		#region ActiveStatus
		/// <summary>
		/// Decides whether an input applies to the current inputs. IDs without a case here fall
		/// back to the base class.
		/// </summary>
		public override bool IsActive(int ID) {
			switch(ID) {
				case 11:
					return MatchesShape(BeamSection,SectionShapes.I) && !IsBuiltUpSectionSymmetric(BeamSection);
				case 12:
					return MatchesShape(BeamSection, SectionShapes.BOX);
				// The distance to the top plate edge is needed only when the connection is placed
				// in the upper position.
				case 22:
					return PosC == ConnectionPosition.Upper;
				case 25:
					// Ncol, SpaH and DistXCgP (IDs 25, 26 and 31) are active only with the
					// DistanceFromWeld method. With the default UserDefined method all three are
					// inactive.
					return CalcBoltsEccW == SinglePlateEccentricityCalcMethod.DistanceFromWeld;
				case 26:
					// Horizontal spacing also needs more than one column, for example Ncol = 1
					// leaves SpaH inactive even with DistanceFromWeld.
					return CalcBoltsEccW == SinglePlateEccentricityCalcMethod.DistanceFromWeld && Ncol > 1;
				case 31:
					// DistXCgP additionally requires an HSS support, the same shapes that HasError
					// accepts for ID 17.
					return CalcBoltsEccW == SinglePlateEccentricityCalcMethod.DistanceFromWeld && MatchesShape(SupportSection,SectionShapes.HSS_RECT,SectionShapes.HSS_CIRC);
				case 33:
					// Slot direction applies only to short- or long-slotted holes.
					return PlateBoltsHT == HoleTypes.ShortSlot || PlateBoltsHT == HoleTypes.LongSlot;
				case 35:
					return BeamPlateBoltsHT == HoleTypes.ShortSlot || BeamPlateBoltsHT== HoleTypes.LongSlot;
				// Everything else, including ID 1 and the always-shown IDs such as the bolt and
				// weld, is decided by the base class.
				default :
					return base.IsActive(ID);
			}
		}
		#endregion
		/// <summary>
		/// Compares two connections input by input and returns false on the first difference.
		/// Inputs that are inactive on this instance are skipped, even if they are active on Other.
		/// </summary>
		public override bool EqualData(CDFConnection Other) {
			// A different connection type is never equal. The cast below can then rely on Other
			// being a ThroughPlateBCW.
			if(!(Other is ThroughPlateBCW))
				return false;
			ThroughPlateBCW AOther = Other as ThroughPlateBCW;
			if(IsActive(2))
				if(AOther.DesignCode != DesignCode)
					return false;
			if(IsActive(3))
				if(AOther.IsCorrosionExposed != IsCorrosionExposed)
					return false;
			if(IsActive(4))
				if(AOther.OppositeConnection != OppositeConnection)
					return false;
			if(IsActive(5))
				if(AOther.CalcBoltsEccW != CalcBoltsEccW)
					return false;
			if(IsActive(6))
				if(AOther.HoleDef != HoleDef)
					return false;
			if(IsActive(7))
				if(AOther.ShearedEdges != ShearedEdges)
					return false;
			// Names are compared ignoring case, so section, material, bolt and weld names that
			// differ only in letter case count as equal.
			if(IsActive(8))
				if(!AOther.BeamSection.Equals(BeamSection,StringComparison.OrdinalIgnoreCase))
					return false;
			if(IsActive(9))
				if(!AOther.BeamPlateMaterial.Equals(BeamPlateMaterial,StringComparison.OrdinalIgnoreCase))
					return false;
			if(IsActive(10))
				if(AOther.Setback != Setback)
					return false;
			if(IsActive(11))
				if(AOther.BeamFlangePosition != BeamFlangePosition)
					return false;
			if(IsActive(12))
				if(AOther.Rotation != Rotation)
					return false;
			if(IsActive(13))
				if(AOther.Dc1 != Dc1)
					return false;
			if(IsActive(14))
				if(AOther.Ct != Ct)
					return false;
			if(IsActive(15))
				if(AOther.Dc2 != Dc2)
					return false;
			if(IsActive(16))
				if(AOther.Cb != Cb)
					return false;
			if(IsActive(17))
				if(!AOther.SupportSection.Equals(SupportSection,StringComparison.OrdinalIgnoreCase))
					return false;
			if(IsActive(18))
				if(!AOther.SupportPlateMaterial.Equals(SupportPlateMaterial,StringComparison.OrdinalIgnoreCase))
					return false;
			if(IsActive(19))
				if(AOther.plateTp != plateTp)
					return false;
			if(IsActive(20))
				if(!AOther.PlateMaterial.Equals(PlateMaterial,StringComparison.OrdinalIgnoreCase))
					return false;
			if(IsActive(21))
				if(AOther.PosC != PosC)
					return false;
			if(IsActive(22))
				if(AOther.DistTopPlateEdge != DistTopPlateEdge)
					return false;
			if(IsActive(23))
				if(!AOther.Bolt.Equals(Bolt,StringComparison.OrdinalIgnoreCase))
					return false;
			if(IsActive(24))
				if(AOther.Nrow != Nrow)
					return false;
			if(IsActive(25))
				if(AOther.Ncol != Ncol)
					return false;
			if(IsActive(26))
				if(AOther.SpaH != SpaH)
					return false;
			if(IsActive(27))
				if(AOther.SpaV != SpaV)
					return false;
			if(IsActive(28))
				if(AOther.Lev != Lev)
					return false;
			if(IsActive(29))
				if(AOther.Leh != Leh)
					return false;
			if(IsActive(30))
				if(AOther.A != A)
					return false;
			if(IsActive(31))
				if(AOther.DistXCgP != DistXCgP)
					return false;
			if(IsActive(32))
				if(AOther.PlateBoltsHT != PlateBoltsHT)
					return false;
			if(IsActive(33))
				if(AOther.PlateBoltsVertSlot != PlateBoltsVertSlot)
					return false;
			if(IsActive(34))
				if(AOther.BeamPlateBoltsHT != BeamPlateBoltsHT)
					return false;
			if(IsActive(35))
				if(AOther.BeamPlateBoltsVertSlot != BeamPlateBoltsVertSlot)
					return false;
			if(IsActive(36))
				if(!AOther.Weld.Equals(Weld,StringComparison.OrdinalIgnoreCase))
					return false;
			if(IsActive(37))
				if(AOther.WeldD != WeldD)
					return false;
			// The Loads tables are not part of this comparison.
			return true;
		}
		/// <summary>
		/// Pushes every input into the design joint, whether or not it is active. Names are
		/// resolved to database records here, so a name the database does not know arrives as
		/// whatever the indexer returns for it.
		/// </summary>
		public override void AssingData(ConnectionDesignFramework.Framework.Joint Joint,object DesignParameters) {
			// Joint is expected to be a ThroughPlateJoint. With any other type Jnt is null and the
			// first assignment throws a NullReferenceException.
			ThroughPlateJoint Jnt = Joint as ThroughPlateJoint;
			// DesignParameters is optional. When it is not a DesignParametersAISC, the code-level
			// settings (design code, opposite connection, hole deformation, sheared edges,
			// corrosion) are skipped and only the joint is filled.
			DesignParametersAISC DesParm = DesignParameters as DesignParametersAISC;
			Jnt.SupportSection = mDatabase.Sections[SupportSection];
			Jnt.BeamSection = mDatabase.Sections[BeamSection];
			Jnt.SupportMaterial = mDatabase.Materials[SupportPlateMaterial];
			Jnt.BeamMaterial = mDatabase.Materials[BeamPlateMaterial];
			Jnt.SupportPositionType = JointType.BeamToColumnWeb;
			Jnt.Beam.Coped.dc1 = Dc1.ToDouble();
			Jnt.Beam.Coped.ct = Ct.ToDouble();
			Jnt.Beam.Coped.dc2 = Dc2.ToDouble();
			Jnt.Beam.Coped.cb = Cb.ToDouble();
			Jnt.EccentrictyCalcMethod = CalcBoltsEccW;
			// The opposite-connection flag goes both to the design parameters and, below, to the
			// joint itself.
			if(DesParm != null)
				DesParm.HasOppositeConnection = OppositeConnection;
			// This joint assignment runs even when DesParm is null.
			Jnt.HasOppositeBeam = OppositeConnection;
			Jnt.Setback = Setback.ToDouble();
			if(DesParm != null)
				DesParm.HoleDeformation = HoleDef;
			if(DesParm != null)
				DesParm.ShearedEdges = ShearedEdges;
			if(DesParm != null)
				DesParm.IsCorrosionExposed = IsCorrosionExposed;
			Jnt.ThroughPlateTp = plateTp.ToDouble();
			Jnt.Material = mDatabase.Materials[PlateMaterial];
			Jnt.PosOfConnection = PosC;
			Jnt.DistTopEdge = DistTopPlateEdge.ToDouble();
			Jnt.ThroughPlateNrow = Nrow;
			Jnt.ThroughPlateNcol = Ncol;
			Jnt.ThroughPlateSpaH = SpaH.ToDouble();
			Jnt.ThroughPlateSpaV = SpaV.ToDouble();
			Jnt.ThroughPlateLeV = Lev.ToDouble();
			Jnt.ThroughPlateLeH = Leh.ToDouble();
			Jnt.DistanceBoltLineWeldLine = A.ToDouble();
			Jnt.BoltsEccentricity = DistXCgP.ToDouble();
			Jnt.BoltsPlate = mDatabase.Bolts[Bolt];
			Jnt.ThroughPlateHoleType = PlateBoltsHT;
			Jnt.ThroughPlateVertSlot = PlateBoltsVertSlot;
			Jnt.BeamHoleType = BeamPlateBoltsHT;
			Jnt.BeamVertSlot = BeamPlateBoltsVertSlot;
			Jnt.ThroughPlateWeld = mDatabase.Welds[Weld];
			Jnt.ThroughPlateWeldD = WeldD;
			if(DesParm != null)
				DesParm.DesignCode = DesignCode;
			Jnt.BeamFlangePosition = BeamFlangePosition;
			Jnt.Rotation = Rotation;
			// UpdateData runs only after every field above has been set, so it sees the complete
			// input rather than a partly filled joint.
			Jnt.UpdateData();

		}
		/// <summary>
		/// Copies joint values back into the inputs after design, but only for active IDs, so
		/// inactive inputs keep their current values. DesignParameters is not read, and IDs 2 to 4,
		/// 6 and 7 are never updated here.
		/// </summary>
		public override void AcquireData(ConnectionDesignFramework.Framework.Joint Joint,object DesignParameters) {
			ThroughPlateJoint Jnt = Joint as ThroughPlateJoint;
			// Unlike AssingData, Joint is not cast-checked before use, so it must already be a
			// ThroughPlateJoint.
			if(IsActive(5))
				CalcBoltsEccW = Jnt.EccentrictyCalcMethod;
			if(IsActive(8))
				if(Jnt.BeamSection != null)
					BeamSection = Jnt.BeamSection.Name;
			if(IsActive(9))
				if(Jnt.BeamMaterial != null)
					BeamPlateMaterial = Jnt.BeamMaterial.Name;
			// FromSample is given the current Quantity as its sample alongside the joint's double.
			// Named inputs are updated only when the joint holds a record, so a null section,
			// material, bolt or weld leaves the existing name in place.
			if(IsActive(10))
				Setback = Quantity.FromSample(Jnt.Setback,Setback);
			if(IsActive(11))
				BeamFlangePosition = Jnt.BeamFlangePosition;
			if(IsActive(12))
				Rotation = Jnt.Rotation;
			if(IsActive(13))
				Dc1 = Quantity.FromSample(Jnt.Beam.Coped.dc1,Dc1);
			if(IsActive(14))
				Ct = Quantity.FromSample(Jnt.Beam.Coped.ct,Ct);
			if(IsActive(15))
				Dc2 = Quantity.FromSample(Jnt.Beam.Coped.dc2,Dc2);
			if(IsActive(16))
				Cb = Quantity.FromSample(Jnt.Beam.Coped.cb,Cb);
			if(IsActive(17))
				if(Jnt.SupportSection != null)
					SupportSection = Jnt.SupportSection.Name;
			if(IsActive(18))
				if(Jnt.SupportMaterial != null)
					SupportPlateMaterial = Jnt.SupportMaterial.Name;
			if(IsActive(19))
				plateTp = Quantity.FromSample(Jnt.ThroughPlateTp,plateTp);
			if(IsActive(20))
				if(Jnt.Material != null)
					PlateMaterial = Jnt.Material.Name;
			if(IsActive(21))
				PosC = Jnt.PosOfConnection;
			if(IsActive(22))
				DistTopPlateEdge = Quantity.FromSample(Jnt.DistTopEdge,DistTopPlateEdge);
			if(IsActive(23))
				if(Jnt.BoltsPlate != null)
					Bolt = Jnt.BoltsPlate.Name;
			// Counts are copied as plain integers without the range checks HasError applies, so a
			// joint value below those limits shows up later as an error.
			if(IsActive(24))
				Nrow = Jnt.ThroughPlateNrow;
			if(IsActive(25))
				Ncol = Jnt.ThroughPlateNcol;
			if(IsActive(26))
				SpaH = Quantity.FromSample(Jnt.ThroughPlateSpaH,SpaH);
			if(IsActive(27))
				SpaV = Quantity.FromSample(Jnt.ThroughPlateSpaV,SpaV);
			if(IsActive(28))
				Lev = Quantity.FromSample(Jnt.ThroughPlateLeV,Lev);
			if(IsActive(29))
				Leh = Quantity.FromSample(Jnt.ThroughPlateLeH,Leh);
			if(IsActive(30))
				A = Quantity.FromSample(Jnt.DistanceBoltLineWeldLine,A);
			if(IsActive(31))
				DistXCgP = Quantity.FromSample(Jnt.BoltsEccentricity,DistXCgP);
			if(IsActive(32))
				PlateBoltsHT = Jnt.ThroughPlateHoleType;
			if(IsActive(33))
				PlateBoltsVertSlot = Jnt.ThroughPlateVertSlot;
			if(IsActive(34))
				BeamPlateBoltsHT = Jnt.BeamHoleType;
			if(IsActive(35))
				BeamPlateBoltsVertSlot = Jnt.BeamVertSlot;
			if(IsActive(36))
				if(Jnt.ThroughPlateWeld != null)
					Weld = Jnt.ThroughPlateWeld.Name;
			if(IsActive(37))
				WeldD = Jnt.ThroughPlateWeldD;
		}
		#endregion
		#region  Serialization
		/// <summary>
		/// Resets the inputs through the same routine as the constructor. The Loads tables are not
		/// touched.
		/// </summary>
		public override void ResetToDefaults() {
			AssignDefaultVariablesValue();
		}

		#region Save & Load
		/// <summary>
		/// Each input is written under a fixed key. Load must use identical keys, and enums are
		/// stored as their integer values, so renaming a key or reordering an enum changes how
		/// earlier saved data is read back.
		/// </summary>
		public override void Save(IData Data) {
			// The base data and the Loads tables are written before this class's own inputs, and
			// Load reads them back in the same order.
			base.Save(Data);
			Loads.SaveToRepository("Loads",Data);
			Data.Write("DesignCode",(int)DesignCode);
			Data.Write("IsCorrosionExposed",IsCorrosionExposed);
			Data.Write("OppositeConnection",OppositeConnection);
			Data.Write("CalcBoltsEccW",(int)CalcBoltsEccW);
			Data.Write("HoleDef",HoleDef);
			Data.Write("ShearedEdges",ShearedEdges);
			Data.Write("BeamSection",BeamSection);
			Data.Write("BeamPlateMaterial",BeamPlateMaterial);
			QuantityRepositoryTools.Write(Data,"Setback",Setback);
			Data.Write("BeamFlangePosition",(int)BeamFlangePosition);
			Data.Write("Rotation",(int)Rotation);
			QuantityRepositoryTools.Write(Data,"Dc1",Dc1);
			QuantityRepositoryTools.Write(Data,"Ct",Ct);
			QuantityRepositoryTools.Write(Data,"Dc2",Dc2);
			QuantityRepositoryTools.Write(Data,"Cb",Cb);
			Data.Write("SupportSection",SupportSection);
			Data.Write("SupportPlateMaterial",SupportPlateMaterial);
			QuantityRepositoryTools.Write(Data,"plateTp",plateTp);
			Data.Write("PlateMaterial",PlateMaterial);
			Data.Write("PosC",(int)PosC);
			QuantityRepositoryTools.Write(Data,"DistTopPlateEdge",DistTopPlateEdge);
			Data.Write("Bolt",Bolt);
			Data.Write("Nrow",Nrow);
			Data.Write("Ncol",Ncol);
			QuantityRepositoryTools.Write(Data,"SpaH",SpaH);
			QuantityRepositoryTools.Write(Data,"SpaV",SpaV);
			QuantityRepositoryTools.Write(Data,"Lev",Lev);
			QuantityRepositoryTools.Write(Data,"Leh",Leh);
			QuantityRepositoryTools.Write(Data,"A",A);
			QuantityRepositoryTools.Write(Data,"DistXCgP",DistXCgP);
			Data.Write("PlateBoltsHT",(int)PlateBoltsHT);
			Data.Write("PlateBoltsVertSlot",(int)PlateBoltsVertSlot);
			Data.Write("BeamPlateBoltsHT",(int)BeamPlateBoltsHT);
			Data.Write("BeamPlateBoltsVertSlot",(int)BeamPlateBoltsVertSlot);
			Data.Write("Weld",Weld);
			Data.Write("WeldD",WeldD);
		}

		/// <summary>
		/// Reads every input by the keys that Save uses, passing the current value as the second
		/// argument of each Read. Integers are cast back to their enums without a range check.
		/// </summary>
		public override void Load(IData Data) {
			base.Load(Data);
			Loads.ReadFromRepository(Data,"Loads");
			// DesignCode was saved as an int, so it is read as an int and cast back to the enum.
			DesignCode = (AISCDesignCode)Data.Read("DesignCode",(int)DesignCode);
			IsCorrosionExposed = Data.Read("IsCorrosionExposed",IsCorrosionExposed);
			OppositeConnection = Data.Read("OppositeConnection",OppositeConnection);
			CalcBoltsEccW = (SinglePlateEccentricityCalcMethod)Data.Read("CalcBoltsEccW",(int)CalcBoltsEccW);
			HoleDef = Data.Read("HoleDef",HoleDef);
			ShearedEdges = Data.Read("ShearedEdges",ShearedEdges);
			BeamSection = Data.Read("BeamSection",BeamSection);
			BeamPlateMaterial = Data.Read("BeamPlateMaterial",BeamPlateMaterial);
			Setback = QuantityRepositoryTools.Read(Data,"Setback",Setback);
			BeamFlangePosition = (BuiltUpIFlangePosition)Data.Read("BeamFlangePosition",(int)BeamFlangePosition);
			Rotation = (SectionRotationAngle)Data.Read("Rotation",(int)Rotation);
			Dc1 = QuantityRepositoryTools.Read(Data,"Dc1",Dc1);
			Ct = QuantityRepositoryTools.Read(Data,"Ct",Ct);
			Dc2 = QuantityRepositoryTools.Read(Data,"Dc2",Dc2);
			Cb = QuantityRepositoryTools.Read(Data,"Cb",Cb);
			SupportSection = Data.Read("SupportSection",SupportSection);
			SupportPlateMaterial = Data.Read("SupportPlateMaterial",SupportPlateMaterial);
			plateTp = QuantityRepositoryTools.Read(Data,"plateTp",plateTp);
			PlateMaterial = Data.Read("PlateMaterial",PlateMaterial);
			PosC = (ConnectionPosition)Data.Read("PosC",(int)PosC);
			DistTopPlateEdge = QuantityRepositoryTools.Read(Data,"DistTopPlateEdge",DistTopPlateEdge);
			Bolt = Data.Read("Bolt",Bolt);
			Nrow = Data.Read("Nrow",Nrow);
			Ncol = Data.Read("Ncol",Ncol);
			SpaH = QuantityRepositoryTools.Read(Data,"SpaH",SpaH);
			SpaV = QuantityRepositoryTools.Read(Data,"SpaV",SpaV);
			Lev = QuantityRepositoryTools.Read(Data,"Lev",Lev);
			Leh = QuantityRepositoryTools.Read(Data,"Leh",Leh);
			A = QuantityRepositoryTools.Read(Data,"A",A);
			DistXCgP = QuantityRepositoryTools.Read(Data,"DistXCgP",DistXCgP);
			PlateBoltsHT = (HoleTypes)Data.Read("PlateBoltsHT",(int)PlateBoltsHT);
			PlateBoltsVertSlot = (SlotDirection)Data.Read("PlateBoltsVertSlot",(int)PlateBoltsVertSlot);
			BeamPlateBoltsHT = (HoleTypes)Data.Read("BeamPlateBoltsHT",(int)BeamPlateBoltsHT);
			BeamPlateBoltsVertSlot = (SlotDirection)Data.Read("BeamPlateBoltsVertSlot",(int)BeamPlateBoltsVertSlot);
			Weld = Data.Read("Weld",Weld);
			WeldD = Data.Read("WeldD",WeldD);
		}

		#endregion

		#endregion
		
		#region IThroughPlateBCF
		#region IThroughPlateBCW
		/// <summary>
		/// Loads is created once in the constructor and only replaced by copying data into it (see
		/// CopySpreadsheetsTo), never by reassigning the property from outside.
		/// </summary>
		[Descriptor]
		public LoadsV2AxCAxCM2 Loads {get;private set;}
		[Descriptor]
		public AISCDesignCode DesignCode {get;set;}
		[Descriptor]
		public bool IsCorrosionExposed {get;set;}
		[Descriptor]
		public bool OppositeConnection {get;set;}
		[Descriptor]
		public SinglePlateEccentricityCalcMethod CalcBoltsEccW {get;set;}
		[Descriptor]
		public bool HoleDef {get;set;}
		[Descriptor]
		public bool ShearedEdges {get;set;}
		[Descriptor]
		public string BeamSection {get;set;}
		[Descriptor]
		public string BeamPlateMaterial {get;set;}
		[Descriptor]
		public Quantity Setback {get;set;}
		[Descriptor]
		public BuiltUpIFlangePosition BeamFlangePosition {get;set;}
		[Descriptor]
		public SectionRotationAngle Rotation {get;set;}
		[Descriptor]
		public Quantity Dc1 {get;set;}
		[Descriptor]
		public Quantity Ct {get;set;}
		[Descriptor]
		public Quantity Dc2 {get;set;}
		[Descriptor]
		public Quantity Cb {get;set;}
		[Descriptor]
		public string SupportSection {get;set;}
		[Descriptor]
		public string SupportPlateMaterial {get;set;}
		[Descriptor]
		public Quantity plateTp {get;set;}
		[Descriptor]
		public string PlateMaterial {get;set;}
		[Descriptor]
		public ConnectionPosition PosC {get;set;}
		[Descriptor]
		public Quantity DistTopPlateEdge {get;set;}
		[Descriptor]
		public string Bolt {get;set;}
		/// <summary>
		/// Nrow and Ncol count bolt rows and columns. HasError requires Nrow &gt;= 2 and Ncol &gt;=
		/// 1.
		/// </summary>
		[Descriptor]
		public int Nrow {get;set;}
		[Descriptor]
		public int Ncol {get;set;}
		[Descriptor]
		public Quantity SpaH {get;set;}
		[Descriptor]
		public Quantity SpaV {get;set;}
		[Descriptor]
		public Quantity Lev {get;set;}
		[Descriptor]
		public Quantity Leh {get;set;}
		[Descriptor]
		public Quantity A {get;set;}
		[Descriptor]
		public Quantity DistXCgP {get;set;}
		[Descriptor]
		public HoleTypes PlateBoltsHT {get;set;}
		[Descriptor]
		public SlotDirection PlateBoltsVertSlot {get;set;}
		[Descriptor]
		public HoleTypes BeamPlateBoltsHT {get;set;}
		[Descriptor]
		public SlotDirection BeamPlateBoltsVertSlot {get;set;}
		[Descriptor]
		public string Weld {get;set;}
		/// <summary>
		/// Weld size as a count of sixteenths, as shown by the "/16" suffix in
		/// ObtainEditionVariableData.
		/// </summary>
		[Descriptor]
		public int WeldD {get;set;}
		/// <summary>
		/// The database is stored before defaults are assigned, because AssignDefaultVariablesValue
		/// reads its default records. Loads is created afterwards and is not changed by the
		/// defaults.
		/// </summary>
		public ThroughPlateBCW(Guid ID,IConnectionDatabase Database) : base(ID,Database) {
			mDatabase = Database;
			AssignDefaultVariablesValue();
			Loads = new LoadsV2AxCAxCM2("Loads");
		}
		/// <summary>
		/// Copies every input, active or not, onto another connection that implements
		/// IThroughPlateBCW, and finishes with the load tables.
		/// </summary>
		public override void CopyDataTo(IConnection Target) {
			base.CopyDataTo(Target);
			// A Target that does not implement IThroughPlateBCW gives a null TargetData, and the
			// first assignment then throws.
			IThroughPlateBCW TargetData = Target as IThroughPlateBCW;
			TargetData.DesignCode = DesignCode;
			TargetData.IsCorrosionExposed = IsCorrosionExposed;
			TargetData.OppositeConnection = OppositeConnection;
			TargetData.CalcBoltsEccW = CalcBoltsEccW;
			TargetData.HoleDef = HoleDef;
			TargetData.ShearedEdges = ShearedEdges;
			TargetData.BeamSection = BeamSection;
			TargetData.BeamPlateMaterial = BeamPlateMaterial;
			TargetData.Setback = Setback;
			TargetData.BeamFlangePosition = BeamFlangePosition;
			TargetData.Rotation = Rotation;
			TargetData.Dc1 = Dc1;
			TargetData.Ct = Ct;
			TargetData.Dc2 = Dc2;
			TargetData.Cb = Cb;
			TargetData.SupportSection = SupportSection;
			TargetData.SupportPlateMaterial = SupportPlateMaterial;
			TargetData.plateTp = plateTp;
			TargetData.PlateMaterial = PlateMaterial;
			TargetData.PosC = PosC;
			TargetData.DistTopPlateEdge = DistTopPlateEdge;
			TargetData.Bolt = Bolt;
			TargetData.Nrow = Nrow;
			TargetData.Ncol = Ncol;
			TargetData.SpaH = SpaH;
			TargetData.SpaV = SpaV;
			TargetData.Lev = Lev;
			TargetData.Leh = Leh;
			TargetData.A = A;
			TargetData.DistXCgP = DistXCgP;
			TargetData.PlateBoltsHT = PlateBoltsHT;
			TargetData.PlateBoltsVertSlot = PlateBoltsVertSlot;
			TargetData.BeamPlateBoltsHT = BeamPlateBoltsHT;
			TargetData.BeamPlateBoltsVertSlot = BeamPlateBoltsVertSlot;
			TargetData.Weld = Weld;
			TargetData.WeldD = WeldD;
			// The target's Loads must already exist, because the load data is copied into it
			// rather than assigned.
			CopySpreadsheetsTo(TargetData);
		}
		/// <summary>
		/// Maps an editor variable number, which is numbered separately from the input IDs, to the
		/// input ID and its display text. For example, variable 50 returns ID 19 with plateTp
		/// formatted in the current unit system. Only Location 0 is accepted, and any other
		/// location throws ArgumentException.
		/// </summary>
		public override EditionVariableData ObtainEditionVariableData(int Location,int VariableName) {
			if (Location == 0) {
				switch (VariableName) {
					// Each case returns data only while its input is active. Otherwise it falls
					// through to CreateAsInvalid. For example, variable 2 (SpaH) is invalid under
					// the default UserDefined method.
					case 15:
						if (IsActive(8))
							return new EditionVariableData(8,BeamSection,null,null);
						break;
					case 16:
						if (IsActive(9))
							return new EditionVariableData(9,BeamPlateMaterial,null,null);
						break;
					case 14:
						if (IsActive(10))
							return new EditionVariableData(10,Setback.ToUnitSystem().ToSmartString(),null,null);
						break;
					case 18:
						if (IsActive(13))
							return new EditionVariableData(13,Dc1.ToUnitSystem().ToSmartString(),null,null);
						break;
					case 17:
						if (IsActive(14))
							return new EditionVariableData(14,Ct.ToUnitSystem().ToSmartString(),null,null);
						break;
					case 20:
						if (IsActive(15))
							return new EditionVariableData(15,Dc2.ToUnitSystem().ToSmartString(),null,null);
						break;
					case 19:
						if (IsActive(16))
							return new EditionVariableData(16,Cb.ToUnitSystem().ToSmartString(),null,null);
						break;
					case 35:
						if (IsActive(17))
							return new EditionVariableData(17,SupportSection,null,null);
						break;
					case 36:
						if (IsActive(18))
							return new EditionVariableData(18,SupportPlateMaterial,null,null);
						break;
					case 50:
						if (IsActive(19))
							return new EditionVariableData(19,plateTp.ToUnitSystem().ToSmartString(),null,null);
						break;
					case 54:
						if (IsActive(20))
							return new EditionVariableData(20,PlateMaterial,null,null);
						break;
					case 6:
						if (IsActive(23))
							return new EditionVariableData(23,Bolt,null,null);
						break;
					case 2:
						if (IsActive(26))
							return new EditionVariableData(26,SpaH.ToUnitSystem().ToSmartString(),null,null);
						break;
					case 1:
						if (IsActive(27))
							return new EditionVariableData(27,SpaV.ToUnitSystem().ToSmartString(),null,null);
						break;
					case 4:
						if (IsActive(28))
							return new EditionVariableData(28,Lev.ToUnitSystem().ToSmartString(),null,null);
						break;
					case 5:
						if (IsActive(29))
							return new EditionVariableData(29,Leh.ToUnitSystem().ToSmartString(),null,null);
						break;
					case 84:
						if (IsActive(30))
							return new EditionVariableData(30,A.ToUnitSystem().ToSmartString(),null,null);
						break;
					case 9:
						if (IsActive(32))
							return new EditionVariableData(32,LanguageStrings.LanguageReport.Description(PlateBoltsHT),null,null);
						break;
					case 10:
						if (IsActive(33))
							return new EditionVariableData(33,LanguageStrings.LanguageReport.Description(PlateBoltsVertSlot),null,null);
						break;
					case 7:
						if (IsActive(34))
							return new EditionVariableData(34,LanguageStrings.LanguageReport.Description(BeamPlateBoltsHT),null,null);
						break;
					case 8:
						if (IsActive(35))
							return new EditionVariableData(35,LanguageStrings.LanguageReport.Description(BeamPlateBoltsVertSlot),null,null);
						break;
					case 37:
						if (IsActive(37))
							return new EditionVariableData(37,WeldD.ToString(),null,"/16");
						break;
					// A variable number with no case throws, unlike a known but inactive one,
					// which yields an invalid result.
					default: throw new ArgumentException();
				}
			} else
				throw new ArgumentException();
			// Reached only through the break of an inactive case.
			return EditionVariableData.CreateAsInvalid();
		}

		/// <summary>
		/// Fills the inputs from a model joint and its design parameters. Only the design code,
		/// opposite connection, beam data and column data are taken, and all other inputs keep
		/// their values.
		/// </summary>
		public override void AssignModelData(object ModelJoint,object ModelDesignParameters,IModelTableConversors Conversors) {
			IModelJointBeamColumnWeb BaseJoint = ModelJoint as IModelJointBeamColumnWeb;
			// DesParm is dereferenced without a null check, so the model's design parameters must
			// be of this interface type.
			IModelJointDesignSupportBeamMomentAISC DesParm = ModelDesignParameters as IModelJointDesignSupportBeamMomentAISC;
			DesignCode = DesParm.DesignCode;
			OppositeConnection = BaseJoint.HasOppositeConnection;
			// Beam-derived inputs are skipped when the model has no beam, and column-derived
			// inputs are skipped when it has no column.
			if (BaseJoint.Beam != null)
				BeamSection = BaseJoint.Beam.Section;
			if (BaseJoint.Beam != null)
				BeamPlateMaterial = BaseJoint.Beam.Material;
			if (BaseJoint.Beam != null)
				Setback = Quantity.FromSample(BaseJoint.Beam.SetBack,Setback);
			if (BaseJoint.Beam != null)
				BeamFlangePosition = BaseJoint.Beam.FlangePosition;
			// The model's rotation angle is converted to the SectionRotationAngle enum by
			// Func_SectionRotationAngle before it is stored.
			if (BaseJoint.Beam != null)
				Rotation = Func_SectionRotationAngle(BaseJoint.Beam.RotationAngle);
			if (BaseJoint.Column != null)
				SupportSection = BaseJoint.Column.Section;
			if (BaseJoint.Column != null)
				SupportPlateMaterial = BaseJoint.Column.Material;
		}
		/// <summary>
		/// These two checks pick the HSS detail by support shape. At most one of them can be true,
		/// and both are false for any other shape.
		/// </summary>
		public bool CnxThroughPlateHSSRect_Visible() {
			return MatchesShape(SupportSection,SectionShapes.HSS_RECT);
		}
		public bool CnxThroughPlateHSSCirc_Visible() {
			return MatchesShape(SupportSection,SectionShapes.HSS_CIRC);
		}
		/// <summary>
		/// A top cope is drawn only when both top dimensions are positive and the bottom cope is
		/// incomplete. For example, Dc1 = 1 and Ct = 2 with Dc2 = 0 makes this true and the other
		/// two false.
		/// </summary>
		public bool CnxCopedSup_Visible() {
			return (Dc1.ToDouble() > 0 && Ct.ToDouble() > 0 && (Dc2.ToDouble() <= 0 || Cb.ToDouble() <= 0));
		}
		/// <summary>
		/// The mirror of the top-cope case: both bottom dimensions are positive and the top cope is
		/// incomplete.
		/// </summary>
		public bool CnxCopedInf_Visible() {
			return (Dc2.ToDouble() > 0 && Cb.ToDouble() > 0 && (Dc1.ToDouble() <= 0 || Ct.ToDouble() <= 0));
		}
		/// <summary>
		/// All four dimensions must be positive. The three cope checks are mutually exclusive, and
		/// with the default zero copes none of them is true.
		/// </summary>
		public bool CnxCopedSupInf_Visible() {
		return (Dc1.ToDouble() > 0 && Ct.ToDouble() > 0 && Dc2.ToDouble() > 0 && Cb.ToDouble() > 0);
		}
		/// <summary>
		/// This returns true exactly when IsActive(25) returns false for Ncol.
		/// </summary>
		public bool ThroughPlateNcol_Visible() {
			return (CalcBoltsEccW != SinglePlateEccentricityCalcMethod.DistanceFromWeld);
		}
		/// <summary>
		/// Reports whether a model joint can be taken over, collecting every error code found
		/// rather than stopping at the first one.
		/// </summary>
		public override bool CanAssignModelJoint(IModelJoint ModelJoint,out int[] Errors)
		{
			var Joint = ModelJoint as IModelJointBeamColumnWeb;
			var Design = ModelJoint.DesignParameters as IModelJointDesignSupportBeamMomentAISC;
			List<int> Err = new List<int>();
			// Error 16 is added when the members are not prismatic, and error 11 when the beam
			// carries angles. Both can be reported together.
			if(!Joint.AreMembersPrismatic)
				Err.Add(16);
			if(Joint.Beam != null && Joint.Beam.HasAngles)
				Err.Add(11);
			// Errors is always assigned, as an empty array when nothing was found, and the result
			// is true only in that case.
			Errors = Err.ToArray();
			return Err.Count==0;
		}
		#endregion
		#endregion
	}
}
