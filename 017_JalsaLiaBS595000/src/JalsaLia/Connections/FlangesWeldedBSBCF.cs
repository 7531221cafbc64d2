using System;
using System.Collections.Generic;
using System.Linq;

using Bentley.Structural.Units;

using ConnectionDesignFramework.Database;
using ConnectionDesignFramework.Framework;
using ConnectionDesignFramework.Joint;
using ConnectionDesignFramework.Model;
using ConnectionDesignFramework.Registry;

using General.Core;
using General.DataRepository;

using MathExtensions;

using SteelConnectionElements;
using SteelFrameConnectionElements;

using V = JalsaLia.LanguageStrings.BSStrings;

namespace JalsaLia.Connections
{
	[Model(typeof(IModelJointBeamColumnFlange), typeof(IModelJointDesignSupportBeamBS))]
	[Design(typeof(DWJoint), typeof(DesignParametersBS))]
	[BSConnection("Moment", "BeamToColumnFlange", "Flanges welded")]
	[Connection("Bentley.BS.FlangesWeldedBSBCF", "FW", "FlangesWeldedBSBCF.html", "{1F5674E6-F3A1-4CA1-BEEA-FB9DFDC2F598}")]
	public class FlangesWeldedBSBCF : SteelConnection, IFlangesWeldedBSBCF, IConnection
	{
		private readonly IConnectionDatabase mDatabase;

		#region Private methods

		/// <summary>
		/// Only the load data is copied here; all other inputs are copied one by one in CopyDataTo.
		/// </summary>
		private void CopySpreadsheetsTo(IFlangesWeldedBSBCF Target)
		{
			// Copies into the Loads object the target already holds; the target keeps its own
			// Loads instance.
			Loads.CopyDataTo(Target.Loads);
		}
		private void AssignDefaultVariablesValue()
		{
			// The ResetToDefaults override calls this method, so the base reset runs from here.
			// Calling this.ResetToDefaults at this point would recurse without end.
			base.ResetToDefaults();

			HasOppositeConnection = false;
			CenteredBeamMembers = false;
			BeamSection = mDatabase.Sections.DefaultI.Name;
			BeamPlateMaterial = mDatabase.Materials.DefaultSteel.Name;
			SlopeAngle = 0.0;
			ConnEccHrz = Quantity.ParsePersistenceString("0 mm");
			LeftBeamSection = mDatabase.Sections.DefaultI.Name;
			LeftBeamMaterial = mDatabase.Materials.DefaultSteel.Name;
			LeftBeamSkewAngle = 0.0;
			LeftBeamSlopeAngle = 0.0;
			// The opposite beam's default connector combines transverse bearing stiffeners, a
			// diagonal stiffener and a doubler as enum flags.
			LeftBeamConnectorType = MomentConnectorTypes.CTTransverseStiffenerBearing | MomentConnectorTypes.CTDiagonalStiffener | MomentConnectorTypes.CTDoubler;
			SupportSection = mDatabase.Sections.DefaultI.Name;
			SupportPlateMaterial = mDatabase.Materials.DefaultSteel.Name;
			IsColumnEnd = false;
			BeamFlangeWeldType = WeldTypeDraw.Fillet;
			FlangeWeld = mDatabase.Welds.Default.Name;
			// These are the starting values shown to the user. HasError rejects zero for every
			// size, so each default is positive.
			BeamFlangeWeldSize = Quantity.ParsePersistenceString("6 mm");
			TransverseStiffenersLocation = TransverseStiffenerLocation.None;
			IsFullDepth = false;
			IsSloped = false;
			IsCapPlate = false;
			Ls = Quantity.ParsePersistenceString("150 mm");
			Bs = Quantity.ParsePersistenceString("120 mm");
			CcLength = Quantity.ParsePersistenceString("25 mm");
			CcWidth = Quantity.ParsePersistenceString("25 mm");
			Ts = Quantity.ParsePersistenceString("10 mm");
			StiffenersMaterial = mDatabase.Materials.DefaultSteel.Name;
			StiffenerWeldType = WeldTypeDraw.FullPenetration;
			StiffenersWeld = mDatabase.Welds.Default.Name;
			StiffenersWeldSize = Quantity.ParsePersistenceString("3 mm");
			WebPanelZoneStiffenersType = WebStiffenerType.None;
			MorrisStiffenerLocation = StiffenerLocation.BothSides;
			DoublerLocation = WebDoublerLocation.SingleCenter;
			WebStiffenerWidth = Quantity.ParsePersistenceString("75 mm");
			WebStiffenerTp = Quantity.ParsePersistenceString("10 mm");
			WebStiffenerCcLength = Quantity.ParsePersistenceString("25 mm");
			WebStiffenerCcWidth = Quantity.ParsePersistenceString("25 mm");
			DoublersFlush = false;
			DoublersExtensionLength = Quantity.ParsePersistenceString("75 mm");
			MorrisStiffenerHorizontalLength = Quantity.ParsePersistenceString("100 mm");
			WebStiffenerMaterial = mDatabase.Materials.DefaultSteel.Name;
			WebStiffenerWeldType = WeldTypeDraw.FullPenetration;
			WebStiffenerWeld = mDatabase.Welds.Default.Name;
			WebStiffenerWeldSize = Quantity.ParsePersistenceString("3 mm");
		}

		#endregion

		#region Inherited methods

		/// <summary>
		/// Returns the number of variables this connection
		/// has.
		/// </summary>
		/// <returns>The number of variables this connection has.</returns>
		protected override int GetDataCount()
		{
			// This count has to stay in step with the numeric variable IDs used by VariableName,
			// HasError, IsActive, EqualData, AcquireData and ObtainEditionVariableData, since all
			// of them address the same variables by the same numbers.
			return 46;
		}
		/// <summary>
		/// Returns the name of a variable given its ID.
		/// </summary>
		/// <param name="ID">The ID of a variable in the connecion.</param>
		/// <returns>
		/// The name of the variable whose ID is ID.
		/// </returns>
		protected override string VariableName(int ID)
		{
			switch(ID)
			{
				case 1: return V.LABEL_SCR_0000000C;
				case 2: return V.LABEL_SCR_00000079;
				case 3: return V.LABEL_SCR_0000007D;
				case 4: return V.LABEL_SCR_00000011;
				case 5: return V.LABEL_SCR_00000012;
				case 6: return V.LABEL_SCR_0000000F;
				case 7: return V.LABEL_SCR_00000112;
				case 8: return V.LABEL_SCR_00000014;
				case 9: return V.LABEL_SCR_00000062;
				case 10: return V.LABEL_SCR_00000056;
				case 11: return V.LABEL_SCR_0000000F;
				case 12: return V.LABEL_SCR_0000007E;
				case 13: return V.LABEL_SCR_0000005D;
				case 14: return V.LABEL_SCR_0000005E;
				case 15: return V.LABEL_SCR_0000005F;
				case 16: return V.LABEL_SCR_0000007F;
				case 17: return V.LABEL_SCR_00000080;
				case 18: return V.LABEL_SCR_00000081;
				case 19: return V.LABEL_SCR_00000082;
				case 20: return V.LABEL_SCR_00000083;
				case 21: return V.LABEL_SCR_00000084;
				case 22: return V.LABEL_SCR_00000085;
				case 23: return V.LABEL_SCR_00000086;
				case 24: return V.LABEL_SCR_00000087;
				case 25: return V.LABEL_SCR_00000088;
				case 26: return V.LABEL_SCR_00000089;
				case 27: return V.LABEL_SCR_0000008A;
				case 28: return V.LABEL_SCR_00000062;
				case 29: return V.LABEL_SCR_0000008B;
				case 30: return V.LABEL_SCR_0000008C;
				case 31: return V.LABEL_SCR_0000008D;
				case 32: return V.LABEL_SCR_0000008E;
				case 33: return V.LABEL_SCR_0000008F;
				case 34: return V.LABEL_SCR_00000082;
				case 35: return V.LABEL_SCR_00000090;
				case 36: return V.LABEL_SCR_00000091;
				case 37: return V.LABEL_SCR_00000088;
				case 38: return V.LABEL_SCR_00000089;
				case 39: return V.LABEL_SCR_00000092;
				case 40: return V.LABEL_SCR_00000093;
				case 41: return V.LABEL_SCR_00000094;
				case 42: return V.LABEL_SCR_00000062;
				case 43: return V.LABEL_JOA_0000000C;
				case 44: return V.LABEL_SCR_0000008C;
				case 45: return V.LABEL_SCR_0000008D;
				default: return string.Empty;
			}
		}
		/// <summary>
		/// Returns an ID that represents the problem
		/// presented in the data validation. If no
		/// problem is found, returns null.
		/// </summary>
		/// <param name="ID">A variable ID.</param>
		/// <returns>The problem code of the data validation.</returns>
		protected override int? HasError(int ID)
		{
			// Each case returns the first problem code that matches, in the order written. Code 0
			// means the name is null, empty or whitespace, code 1 means the database has no entry
			// by that name, and the later codes mean the entry exists but fails a shape, material
			// or weld check. The lookups are only reached once the name is known to be non-blank.
			switch(ID)
			{
				case 4:
					{
						if(string.IsNullOrWhiteSpace(BeamSection)) return 0;
						if(mDatabase.Sections[BeamSection] == null) return 1;
						if(!MatchesShape(BeamSection, SectionShapes.I)) return 8;
						break;
					}
				case 5:
					{
						if(string.IsNullOrWhiteSpace(BeamPlateMaterial)) return 0;
						if(mDatabase.Materials[BeamPlateMaterial] == null) return 1;
						if(!ValidMaterial(BeamPlateMaterial)) return 19;
						break;
					}
				case 6:
					{
						if(!(MatchesShape(SupportSection, SectionShapes.I, SectionShapes.HSS_RECT))) return 4;
						if(!IsAngleLessThan(SlopeAngle, 45.0)) return 2;
						break;
					}
				case 8:
					{
						if(string.IsNullOrWhiteSpace(LeftBeamSection)) return 0;
						if(mDatabase.Sections[LeftBeamSection] == null) return 1;
						if(!MatchesShape(LeftBeamSection, SectionShapes.I)) return 8;
						break;
					}
				case 9:
					{
						if(string.IsNullOrWhiteSpace(LeftBeamMaterial)) return 0;
						if(mDatabase.Materials[LeftBeamMaterial] == null) return 1;
						if(!ValidMaterial(LeftBeamMaterial)) return 19;
						break;
					}
				case 10:
					{
						// The test is on the absolute value, so the range is symmetric. With a
						// positive MathEx.ZERO, both 60 and -60 pass, while 60.5 returns 4.
						if(!(Math.Abs(LeftBeamSkewAngle) < (60.0 + MathEx.ZERO))) return 4;
						break;
					}
				case 11:
					{
						if(!(Math.Abs(LeftBeamSlopeAngle) < (60.0 + MathEx.ZERO))) return 4;
						break;
					}
				case 13:
					{
						if(string.IsNullOrWhiteSpace(SupportSection)) return 0;
						if(mDatabase.Sections[SupportSection] == null) return 1;
						if(!MatchesShape(SupportSection, SectionShapes.I)) return 8;
						break;
					}
				case 14:
					{
						if(string.IsNullOrWhiteSpace(SupportPlateMaterial)) return 0;
						if(mDatabase.Materials[SupportPlateMaterial] == null) return 1;
						if(!ValidMaterial(SupportPlateMaterial)) return 19;
						break;
					}
				case 17:
					{
						if(string.IsNullOrWhiteSpace(FlangeWeld)) return 0;
						if(mDatabase.Welds[FlangeWeld] == null) return 1;
						if(!ValidWelds(FlangeWeld)) return 20;
						break;
					}
				case 18:
					{
						// The negated greater-than test rejects zero, negative values and NaN
						// alike. For example, 0 mm returns 6 and 6 mm passes.
						if(!(BeamFlangeWeldSize.ToDouble() > 0)) return 6;
						break;
					}
				case 23:
					{
						if(!(Ls.ToDouble() > 0)) return 6;
						break;
					}
				case 24:
					{
						if(!(Bs.ToDouble() > 0)) return 6;
						break;
					}
				case 25:
					{
						if(!(CcLength.ToDouble() > 0)) return 6;
						break;
					}
				case 26:
					{
						if(!(CcWidth.ToDouble() > 0)) return 6;
						break;
					}
				case 27:
					{
						if(!(Ts.ToDouble() > 0)) return 6;
						break;
					}
				case 28:
					{
						if(string.IsNullOrWhiteSpace(StiffenersMaterial)) return 0;
						if(mDatabase.Materials[StiffenersMaterial] == null) return 1;
						if(!ValidMaterial(StiffenersMaterial)) return 19;
						break;
					}
				case 30:
					{
						if(string.IsNullOrWhiteSpace(StiffenersWeld)) return 0;
						if(mDatabase.Welds[StiffenersWeld] == null) return 1;
						if(!ValidWelds(StiffenersWeld)) return 20;
						break;
					}
				case 31:
					{
						if(!(StiffenersWeldSize.ToDouble() > 0)) return 6;
						break;
					}
				case 35:
					{
						if(!(WebStiffenerWidth.ToDouble() > 0)) return 6;
						break;
					}
				case 36:
					{
						if(!(WebStiffenerTp.ToDouble() > 0)) return 6;
						break;
					}
				case 37:
					{
						if(!(WebStiffenerCcLength.ToDouble() > 0)) return 6;
						break;
					}
				case 38:
					{
						if(!(WebStiffenerCcWidth.ToDouble() > 0)) return 6;
						break;
					}
				case 40:
					{
						if(!(DoublersExtensionLength.ToDouble() > 0)) return 6;
						break;
					}
				case 41:
					{
						// This length returns code 2 when it is not positive, where the other
						// sizes return 6.
						if(!(MorrisStiffenerHorizontalLength.ToDouble() > 0)) return 2;
						break;
					}
				case 42:
					{
						if(string.IsNullOrWhiteSpace(WebStiffenerMaterial)) return 0;
						if(mDatabase.Materials[WebStiffenerMaterial] == null) return 1;
						if(!ValidMaterial(WebStiffenerMaterial)) return 19;
						break;
					}
				case 44:
					{
						if(string.IsNullOrWhiteSpace(WebStiffenerWeld)) return 0;
						if(mDatabase.Welds[WebStiffenerWeld] == null) return 1;
						if(!ValidWelds(WebStiffenerWeld)) return 20;
						break;
					}
				case 45:
					{
						if(!(WebStiffenerWeldSize.ToDouble() > 0)) return 6;
						break;
					}
			}
			// Null means no problem. IDs without a case here never report an error.
			return null;
		}
		#endregion

		/// <summary>
		/// Creates a new instance of the connection.
		/// </summary>
		/// <param name="ID">The ID of this connection.</param>
		/// <param name="Database">The database of available components.</param>
		public FlangesWeldedBSBCF(Guid ID, IConnectionDatabase Database) : base(ID, Database)
		{
			// The database must be stored before the defaults are assigned, because the defaults
			// read section, material and weld names from it.
			mDatabase = Database;
			AssignDefaultVariablesValue();
			// Loads is created after the defaults, and AssignDefaultVariablesValue never touches
			// it. A later ResetToDefaults therefore keeps the existing Loads object and its
			// contents.
			Loads = new LoadsStiffenerM("Loads");
		}

		#region Inherited methods

		/// <summary>
		/// Copies the connection design data into another connection.
		/// </summary>
		/// <param name="Target">the connection into which the data will be copied to.</param>
		public override void CopyDataTo(IConnection Target)
		{
			base.CopyDataTo(Target);
			// A target that does not implement IFlangesWeldedBSBCF gives a null _Target, and the
			// first assignment then throws NullReferenceException.
			IFlangesWeldedBSBCF _Target = Target as IFlangesWeldedBSBCF;
			_Target.HasOppositeConnection = HasOppositeConnection;
			_Target.CenteredBeamMembers = CenteredBeamMembers;
			_Target.BeamSection = BeamSection;
			_Target.BeamPlateMaterial = BeamPlateMaterial;
			_Target.SlopeAngle = SlopeAngle;
			_Target.ConnEccHrz = ConnEccHrz;
			_Target.LeftBeamSection = LeftBeamSection;
			_Target.LeftBeamMaterial = LeftBeamMaterial;
			_Target.LeftBeamSkewAngle = LeftBeamSkewAngle;
			_Target.LeftBeamSlopeAngle = LeftBeamSlopeAngle;
			_Target.LeftBeamConnectorType = LeftBeamConnectorType;
			_Target.SupportSection = SupportSection;
			_Target.SupportPlateMaterial = SupportPlateMaterial;
			_Target.IsColumnEnd = IsColumnEnd;
			_Target.BeamFlangeWeldType = BeamFlangeWeldType;
			_Target.FlangeWeld = FlangeWeld;
			_Target.BeamFlangeWeldSize = BeamFlangeWeldSize;
			_Target.TransverseStiffenersLocation = TransverseStiffenersLocation;
			_Target.IsFullDepth = IsFullDepth;
			_Target.IsSloped = IsSloped;
			_Target.IsCapPlate = IsCapPlate;
			_Target.Ls = Ls;
			_Target.Bs = Bs;
			_Target.CcLength = CcLength;
			_Target.CcWidth = CcWidth;
			_Target.Ts = Ts;
			_Target.StiffenersMaterial = StiffenersMaterial;
			_Target.StiffenerWeldType = StiffenerWeldType;
			_Target.StiffenersWeld = StiffenersWeld;
			_Target.StiffenersWeldSize = StiffenersWeldSize;
			_Target.WebPanelZoneStiffenersType = WebPanelZoneStiffenersType;
			_Target.MorrisStiffenerLocation = MorrisStiffenerLocation;
			_Target.DoublerLocation = DoublerLocation;
			_Target.WebStiffenerWidth = WebStiffenerWidth;
			_Target.WebStiffenerTp = WebStiffenerTp;
			_Target.WebStiffenerCcLength = WebStiffenerCcLength;
			_Target.WebStiffenerCcWidth = WebStiffenerCcWidth;
			_Target.DoublersFlush = DoublersFlush;
			_Target.DoublersExtensionLength = DoublersExtensionLength;
			_Target.MorrisStiffenerHorizontalLength = MorrisStiffenerHorizontalLength;
			_Target.WebStiffenerMaterial = WebStiffenerMaterial;
			_Target.WebStiffenerWeldType = WebStiffenerWeldType;
			_Target.WebStiffenerWeld = WebStiffenerWeld;
			_Target.WebStiffenerWeldSize = WebStiffenerWeldSize;

			// The loads are copied last, into the target's existing Loads object.
			CopySpreadsheetsTo(_Target);
		}
		/// <summary>
		/// Return true if a variable is active and is used in the
		/// calculations of the connection.
		/// </summary>
		/// <param name="ID">A variable ID.</param>
		/// <returns>True if a variable is active and is used in the
		/// calculations of the connection.</returns>
		public override bool IsActive(int ID)
		{
			// IDs handled here override the base rule, and every other ID falls through to
			// base.IsActive. ID 12 is never active, so LeftBeamConnectorType is never compared in
			// EqualData or acquired in AcquireData.
			switch(ID)
			{
				// CenteredBeamMembers only matters when an opposite beam exists.
				case 3: return HasOppositeConnection;
				case 7: return MatchesShape(SupportSection, SectionShapes.I);
				// The opposite-beam inputs need both an opposite connection and an I-shaped
				// support.
				case 8: return HasOppositeConnection && MatchesShape(SupportSection, SectionShapes.I);
				case 9: return HasOppositeConnection && MatchesShape(SupportSection, SectionShapes.I);
				case 10: return HasOppositeConnection && MatchesShape(SupportSection, SectionShapes.I);
				case 11: return HasOppositeConnection && MatchesShape(SupportSection, SectionShapes.I);
				case 12: return false;
				case 15: return MatchesShape(SupportSection, SectionShapes.I);
				// The flange weld and its size are inactive for fillet welds, and active for every
				// other weld type.
				case 17: return !(BeamFlangeWeldType == WeldTypeDraw.Fillet);
				case 18: return !(BeamFlangeWeldType == WeldTypeDraw.Fillet);
				case 19: return MatchesShape(SupportSection, SectionShapes.I);
				case 20: return TransverseStiffenersLocation != TransverseStiffenerLocation.None;
				// IsSloped needs stiffeners that are present and full depth, on a joint that has
				// an opposite beam.
				case 21: return TransverseStiffenersLocation != TransverseStiffenerLocation.None && HasOppositeConnection && IsFullDepth;
				// The cap-plate option needs full-depth stiffeners at a column end.
				case 22: return TransverseStiffenersLocation != TransverseStiffenerLocation.None && IsFullDepth && IsColumnEnd;
				// The stiffener length is only used when the stiffeners are not full depth.
				case 23: return TransverseStiffenersLocation != TransverseStiffenerLocation.None && !IsFullDepth;
				case 24: return TransverseStiffenersLocation != TransverseStiffenerLocation.None;
				case 25: return TransverseStiffenersLocation != TransverseStiffenerLocation.None;
				case 26: return TransverseStiffenersLocation != TransverseStiffenerLocation.None;
				case 27: return TransverseStiffenersLocation != TransverseStiffenerLocation.None;
				case 28: return TransverseStiffenersLocation != TransverseStiffenerLocation.None;
				case 29: return TransverseStiffenersLocation != TransverseStiffenerLocation.None;
				// The stiffener weld and weld size are active only for CJP welds.
				case 30: return TransverseStiffenersLocation != TransverseStiffenerLocation.None && StiffenerWeldType == WeldTypeDraw.FullPenetration;
				case 31: return TransverseStiffenersLocation != TransverseStiffenerLocation.None && StiffenerWeldType == WeldTypeDraw.FullPenetration;
				case 32: return MatchesShape(SupportSection, SectionShapes.I);
				case 33: return MatchesShape(SupportSection, SectionShapes.I) && WebPanelZoneStiffenersType == WebStiffenerType.Morris;
				case 34: return MatchesShape(SupportSection, SectionShapes.I) && WebPanelZoneStiffenersType == WebStiffenerType.Doubler;
				case 35: return MatchesShape(SupportSection, SectionShapes.I) && (WebPanelZoneStiffenersType == WebStiffenerType.DoublerDiagonal || WebPanelZoneStiffenersType == WebStiffenerType.Morris);
				case 36: return MatchesShape(SupportSection, SectionShapes.I) && WebPanelZoneStiffenersType != WebStiffenerType.None;
				case 37: return MatchesShape(SupportSection, SectionShapes.I) && (WebPanelZoneStiffenersType == WebStiffenerType.DoublerDiagonal || WebPanelZoneStiffenersType == WebStiffenerType.Morris);
				case 38: return MatchesShape(SupportSection, SectionShapes.I) && (WebPanelZoneStiffenersType == WebStiffenerType.DoublerDiagonal || WebPanelZoneStiffenersType == WebStiffenerType.Morris);
				case 39: return MatchesShape(SupportSection, SectionShapes.I) && WebPanelZoneStiffenersType == WebStiffenerType.Doubler;
				// The extension length only applies to doublers that are not flush.
				case 40: return MatchesShape(SupportSection, SectionShapes.I) && WebPanelZoneStiffenersType == WebStiffenerType.Doubler && !DoublersFlush;
				case 41: return MatchesShape(SupportSection, SectionShapes.I) && WebPanelZoneStiffenersType == WebStiffenerType.Morris;
				case 42: return MatchesShape(SupportSection, SectionShapes.I) && WebPanelZoneStiffenersType != WebStiffenerType.None;
				case 43: return MatchesShape(SupportSection, SectionShapes.I) && WebPanelZoneStiffenersType != WebStiffenerType.None;
				case 44: return MatchesShape(SupportSection, SectionShapes.I) && WebPanelZoneStiffenersType != WebStiffenerType.None && WebStiffenerWeldType == WeldTypeDraw.FullPenetration;
				case 45: return MatchesShape(SupportSection, SectionShapes.I) && WebPanelZoneStiffenersType != WebStiffenerType.None && WebStiffenerWeldType == WeldTypeDraw.FullPenetration;
			}
			return base.IsActive(ID);
		}
		/// <summary>
		/// Returns true if all the input data of this connection
		/// are equals to the data in the other connection.
		/// </summary>
		/// <param name="Other">The design data of a connection.</param>
		/// <returns>True if all the input data of this connection
		/// are equals to the data in the other connection</returns>
		public override bool EqualData(CDFConnection Other)
		{
			// Only variables that are active on this instance are compared, so the result depends
			// on which side calls. Names are compared ignoring case, angles within MathEx.ZERO,
			// and quantities with their equality operators.
			if(!(Other is FlangesWeldedBSBCF)) return false;
			FlangesWeldedBSBCF _Other = Other as FlangesWeldedBSBCF;
			// ID 2 falls to base.IsActive, because IsActive has no case for it.
			if(IsActive(2) && _Other.HasOppositeConnection != HasOppositeConnection) return false;
			if(IsActive(3) && _Other.CenteredBeamMembers != CenteredBeamMembers) return false;
			if(IsActive(4) && !_Other.BeamSection.Equals(BeamSection, StringComparison.OrdinalIgnoreCase)) return false;
			if(IsActive(5) && !_Other.BeamPlateMaterial.Equals(BeamPlateMaterial, StringComparison.OrdinalIgnoreCase)) return false;
			if(IsActive(6) && !(Math.Abs(_Other.SlopeAngle - SlopeAngle) <= MathEx.ZERO)) return false;
			if(IsActive(7) && !(_Other.ConnEccHrz == ConnEccHrz)) return false;
			if(IsActive(8) && !_Other.LeftBeamSection.Equals(LeftBeamSection, StringComparison.OrdinalIgnoreCase)) return false;
			if(IsActive(9) && !_Other.LeftBeamMaterial.Equals(LeftBeamMaterial, StringComparison.OrdinalIgnoreCase)) return false;
			if(IsActive(10) && !(Math.Abs(_Other.LeftBeamSkewAngle - LeftBeamSkewAngle) <= MathEx.ZERO)) return false;
			if(IsActive(11) && !(Math.Abs(_Other.LeftBeamSlopeAngle - LeftBeamSlopeAngle) <= MathEx.ZERO)) return false;
			if(IsActive(12) && _Other.LeftBeamConnectorType != LeftBeamConnectorType) return false;
			if(IsActive(13) && !_Other.SupportSection.Equals(SupportSection, StringComparison.OrdinalIgnoreCase)) return false;
			if(IsActive(14) && !_Other.SupportPlateMaterial.Equals(SupportPlateMaterial, StringComparison.OrdinalIgnoreCase)) return false;
			if(IsActive(15) && _Other.IsColumnEnd != IsColumnEnd) return false;
			if(IsActive(16) && _Other.BeamFlangeWeldType != BeamFlangeWeldType) return false;
			if(IsActive(17) && !_Other.FlangeWeld.Equals(FlangeWeld, StringComparison.OrdinalIgnoreCase)) return false;
			if(IsActive(18) && _Other.BeamFlangeWeldSize != BeamFlangeWeldSize) return false;
			if(IsActive(19) && _Other.TransverseStiffenersLocation != TransverseStiffenersLocation) return false;
			if(IsActive(20) && _Other.IsFullDepth != IsFullDepth) return false;
			if(IsActive(21) && _Other.IsSloped != IsSloped) return false;
			if(IsActive(22) && _Other.IsCapPlate != IsCapPlate) return false;
			if(IsActive(23) && _Other.Ls != Ls) return false;
			if(IsActive(24) && _Other.Bs != Bs) return false;
			if(IsActive(25) && _Other.CcLength != CcLength) return false;
			if(IsActive(26) && _Other.CcWidth != CcWidth) return false;
			if(IsActive(27) && _Other.Ts != Ts) return false;
			if(IsActive(28) && !_Other.StiffenersMaterial.Equals(StiffenersMaterial, StringComparison.OrdinalIgnoreCase)) return false;
			if(IsActive(29) && _Other.StiffenerWeldType != StiffenerWeldType) return false;
			if(IsActive(30) && !_Other.StiffenersWeld.Equals(StiffenersWeld, StringComparison.OrdinalIgnoreCase)) return false;
			if(IsActive(31) && _Other.StiffenersWeldSize != StiffenersWeldSize) return false;
			if(IsActive(32) && _Other.WebPanelZoneStiffenersType != WebPanelZoneStiffenersType) return false;
			if(IsActive(33) && _Other.MorrisStiffenerLocation != MorrisStiffenerLocation) return false;
			if(IsActive(34) && _Other.DoublerLocation != DoublerLocation) return false;
			if(IsActive(35) && _Other.WebStiffenerWidth != WebStiffenerWidth) return false;
			if(IsActive(36) && _Other.WebStiffenerTp != WebStiffenerTp) return false;
			if(IsActive(37) && _Other.WebStiffenerCcLength != WebStiffenerCcLength) return false;
			if(IsActive(38) && _Other.WebStiffenerCcWidth != WebStiffenerCcWidth) return false;
			if(IsActive(39) && _Other.DoublersFlush != DoublersFlush) return false;
			if(IsActive(40) && _Other.DoublersExtensionLength != DoublersExtensionLength) return false;
			if(IsActive(41) && _Other.MorrisStiffenerHorizontalLength != MorrisStiffenerHorizontalLength) return false;
			if(IsActive(42) && !_Other.WebStiffenerMaterial.Equals(WebStiffenerMaterial, StringComparison.OrdinalIgnoreCase)) return false;
			if(IsActive(43) && _Other.WebStiffenerWeldType != WebStiffenerWeldType) return false;
			if(IsActive(44) && !_Other.WebStiffenerWeld.Equals(WebStiffenerWeld, StringComparison.OrdinalIgnoreCase)) return false;
			if(IsActive(45) && _Other.WebStiffenerWeldSize != WebStiffenerWeldSize) return false;
			return true;
		}
		/// <summary>
		/// Assigns the user input data to a joint object based
		/// in the joint type of the connection.
		/// </summary>
		/// <param name="Joint">The object joint to receive the data.</param>
		/// <param name="DesignParameters">The design parameters.</param>
		public override void AssingData(Joint Joint, object DesignParameters)
		{
			// A DesignParameters value of another type gives a null _DP, and the writes to it
			// below are skipped. A Joint that is not a DWJoint gives a null _Joint.
			DWJoint _Joint = Joint as DWJoint;
			DesignParametersBS _DP = DesignParameters as DesignParametersBS;
			_Joint.SupportPositionType = JointType.BeamToColumnFlange;
			// Database lookups by name; HasError reports code 1 for names that the database does
			// not resolve.
			_Joint.SupportSection = mDatabase.Sections[SupportSection];
			_Joint.SupportMaterial = mDatabase.Materials[SupportPlateMaterial];
			_Joint.BeamSection = mDatabase.Sections[BeamSection];
			_Joint.BeamMaterial = mDatabase.Materials[BeamPlateMaterial];
			// The web is never welded in this connection, whatever the inputs.
			_Joint.BeamWebWeldType = WeldTypeDraw.None;
			_Joint.SlopeAngle = SlopeAngle;
			_Joint.HorizontalEccentricity = ConnEccHrz.ToDouble();
			// The opposite-connection and column-end flags go to both the design parameters and
			// the joint, so the two agree.
			if(_DP != null) _DP.HasOppositeConnection = HasOppositeConnection;
			_Joint.HasOppositeBeam = HasOppositeConnection;
			_Joint.CenteredBeamMembers = CenteredBeamMembers;
			if(_DP != null) _DP.IsColumnEnd = IsColumnEnd;
			_Joint.IsColumnEnd = IsColumnEnd;
			_Joint.BeamFlangeWeldType = BeamFlangeWeldType;
			_Joint.BeamFlangeWeld = mDatabase.Welds[FlangeWeld];
			_Joint.BeamFlangeWeldSize = BeamFlangeWeldSize.ToDouble();
			_Joint.LeftBeamSection = mDatabase.Sections[LeftBeamSection];
			_Joint.LeftBeamMaterial = mDatabase.Materials[LeftBeamMaterial];
			_Joint.LeftBeamSkewAngle = LeftBeamSkewAngle;
			_Joint.LeftBeamSlopeAngle = LeftBeamSlopeAngle;
			_Joint.LeftBeamConnectorType = LeftBeamConnectorType;
			_Joint.TransverseStiffenersLocation = TransverseStiffenersLocation;
			_Joint.IsStiffenersFullDepth = IsFullDepth;
			_Joint.IsStiffenersSloped = IsSloped;
			_Joint.IsStiffenerCapPlate = IsCapPlate;
			_Joint.StiffenersLength = Ls.ToDouble();
			_Joint.StiffenersWidth = Bs.ToDouble();
			_Joint.StiffenersCornerClipLength = CcLength.ToDouble();
			_Joint.StiffenersCornerClipWidth = CcWidth.ToDouble();
			_Joint.StiffenersTp = Ts.ToDouble();
			_Joint.StiffenersMaterial = mDatabase.Materials[StiffenersMaterial];
			_Joint.StiffenerWeldType = StiffenerWeldType;
			_Joint.StiffenersWeld = mDatabase.Welds[StiffenersWeld];
			_Joint.StiffenersWeldSize = StiffenersWeldSize.ToDouble();
			_Joint.WebPanelZoneStiffenersType = WebPanelZoneStiffenersType;
			_Joint.MorrisStiffenerLocation = MorrisStiffenerLocation;
			_Joint.DoublerLocation = DoublerLocation;
			_Joint.WebStiffenerWidth = WebStiffenerWidth.ToDouble();
			_Joint.WebStiffenerTp = WebStiffenerTp.ToDouble();
			_Joint.WebStiffenerCornerClipLength = WebStiffenerCcLength.ToDouble();
			_Joint.WebStiffenerCornerClipWidth = WebStiffenerCcWidth.ToDouble();
			_Joint.DoublersFlush = DoublersFlush;
			_Joint.DoublersExtensionLength = DoublersExtensionLength.ToDouble();
			_Joint.MorrisStiffenerHorizontalLength = MorrisStiffenerHorizontalLength.ToDouble();
			_Joint.WebStiffenerMaterial = mDatabase.Materials[WebStiffenerMaterial];
			_Joint.WebStiffenerWeldType = WebStiffenerWeldType;
			_Joint.WebStiffenerWeld = mDatabase.Welds[WebStiffenerWeld];
			_Joint.WebStiffenerWeldSize = WebStiffenerWeldSize.ToDouble();
			// Standard weld access holes are always considered for this connection.
			_Joint.ConsiderStandardWeldAccessHoles = true;

			// UpdateData runs after every input has been assigned, so it sees the complete set of
			// inputs.
			_Joint.UpdateData();
		}
		/// <summary>
		/// Assigns the user input data from a joint object based
		/// in the joint type of the connection. It will not assign
		/// any variable that is not active.
		/// </summary>
		/// <param name="Joint">The object joint to get the data from.</param>
		/// <param name="DesignParameters">The design parameters.</param>
		public override void AcquireData(Joint Joint, object DesignParameters)
		{
			// HasOppositeConnection and IsColumnEnd are never read back from the joint here.
			DWJoint _Joint = Joint as DWJoint;
			// Each IsActive test reads the state as it stands at that moment, and this method
			// changes that state as it goes. For example, BeamFlangeWeldType is set before IDs 17
			// and 18 are tested, TransverseStiffenersLocation before IDs 20 to 31, and
			// WebPanelZoneStiffenersType before IDs 33 to 45. Reordering these lines changes which
			// values are picked up.
			if(IsActive(3)) CenteredBeamMembers = _Joint.CenteredBeamMembers;
			// A null section, material or weld on the joint keeps the current name unchanged.
			if(IsActive(4) && _Joint.BeamSection != null) BeamSection = _Joint.BeamSection.Name;
			if(IsActive(5) && _Joint.BeamMaterial != null) BeamPlateMaterial = _Joint.BeamMaterial.Name;
			if(IsActive(6)) SlopeAngle = _Joint.SlopeAngle;
			// The current quantity is passed as the sample for the value read from the joint.
			if(IsActive(7)) ConnEccHrz = Quantity.FromSample(_Joint.HorizontalEccentricity, ConnEccHrz);
			if(IsActive(8) && _Joint.LeftBeamSection != null) LeftBeamSection = _Joint.LeftBeamSection.Name;
			if(IsActive(9) && _Joint.LeftBeamMaterial != null) LeftBeamMaterial = _Joint.LeftBeamMaterial.Name;
			if(IsActive(10)) LeftBeamSkewAngle = _Joint.LeftBeamSkewAngle;
			if(IsActive(11)) LeftBeamSlopeAngle = _Joint.LeftBeamSlopeAngle;
			if(IsActive(12)) LeftBeamConnectorType = _Joint.LeftBeamConnectorType;
			if(IsActive(13) && _Joint.SupportSection != null) SupportSection = _Joint.SupportSection.Name;
			if(IsActive(14) && _Joint.SupportMaterial != null) SupportPlateMaterial = _Joint.SupportMaterial.Name;
			if(IsActive(16)) BeamFlangeWeldType = _Joint.BeamFlangeWeldType;
			if(IsActive(17) && _Joint.BeamFlangeWeld != null) FlangeWeld = _Joint.BeamFlangeWeld.Name;
			if(IsActive(18)) BeamFlangeWeldSize = Quantity.FromSample(_Joint.BeamFlangeWeldSize, BeamFlangeWeldSize);
			if(IsActive(19)) TransverseStiffenersLocation = _Joint.TransverseStiffenersLocation;
			if(IsActive(20)) IsFullDepth = _Joint.IsStiffenersFullDepth;
			if(IsActive(21)) IsSloped = _Joint.IsStiffenersSloped;
			if(IsActive(22)) IsCapPlate = _Joint.IsStiffenerCapPlate;
			if(IsActive(23)) Ls = Quantity.FromSample(_Joint.StiffenersLength, Ls);
			if(IsActive(24)) Bs = Quantity.FromSample(_Joint.StiffenersWidth, Bs);
			if(IsActive(25)) CcLength = Quantity.FromSample(_Joint.StiffenersCornerClipLength, CcLength);
			if(IsActive(26)) CcWidth = Quantity.FromSample(_Joint.StiffenersCornerClipWidth, CcWidth);
			if(IsActive(27)) Ts = Quantity.FromSample(_Joint.StiffenersTp, Ts);
			if(IsActive(28) && _Joint.StiffenersMaterial != null) StiffenersMaterial = _Joint.StiffenersMaterial.Name;
			if(IsActive(29)) StiffenerWeldType = _Joint.StiffenerWeldType;
			if(IsActive(30) && _Joint.StiffenersWeld != null) StiffenersWeld = _Joint.StiffenersWeld.Name;
			if(IsActive(31)) StiffenersWeldSize = Quantity.FromSample(_Joint.StiffenersWeldSize, StiffenersWeldSize);
			if(IsActive(32)) WebPanelZoneStiffenersType = _Joint.WebPanelZoneStiffenersType;
			if(IsActive(33)) MorrisStiffenerLocation = _Joint.MorrisStiffenerLocation;
			if(IsActive(34)) DoublerLocation = _Joint.DoublerLocation;
			if(IsActive(35)) WebStiffenerWidth = Quantity.FromSample(_Joint.WebStiffenerWidth, WebStiffenerWidth);
			if(IsActive(36)) WebStiffenerTp = Quantity.FromSample(_Joint.WebStiffenerTp, WebStiffenerTp);
			if(IsActive(37)) WebStiffenerCcLength = Quantity.FromSample(_Joint.WebStiffenerCornerClipLength, WebStiffenerCcLength);
			if(IsActive(38)) WebStiffenerCcWidth = Quantity.FromSample(_Joint.WebStiffenerCornerClipWidth, WebStiffenerCcWidth);
			if(IsActive(39)) DoublersFlush = _Joint.DoublersFlush;
			if(IsActive(40)) DoublersExtensionLength = Quantity.FromSample(_Joint.DoublersExtensionLength, DoublersExtensionLength);
			if(IsActive(41)) MorrisStiffenerHorizontalLength = Quantity.FromSample(_Joint.MorrisStiffenerHorizontalLength, MorrisStiffenerHorizontalLength);
			if(IsActive(42) && _Joint.WebStiffenerMaterial != null) WebStiffenerMaterial = _Joint.WebStiffenerMaterial.Name;
			if(IsActive(43)) WebStiffenerWeldType = _Joint.WebStiffenerWeldType;
			if(IsActive(44) && _Joint.WebStiffenerWeld != null) WebStiffenerWeld = _Joint.WebStiffenerWeld.Name;
			if(IsActive(45)) WebStiffenerWeldSize = Quantity.FromSample(_Joint.WebStiffenerWeldSize, WebStiffenerWeldSize);
		}
		/// <summary>
		/// Sets a connection to its original design values.
		/// </summary>
		public override void ResetToDefaults()
		{
			AssignDefaultVariablesValue();
		}
		/// <summary>
		/// Saves the design data to a repository.
		/// </summary>
		/// <param name="Data">
		/// The repository in which to save the design data.
		/// </param>
		public override void Save(IData Data)
		{
			// The keys written here must match those read in Load. Enum values are written as int,
			// so renumbering an enum changes the meaning of saved data.
			base.Save(Data);
			Loads.SaveToRepository("Loads", Data);
			Data.Write("HasOppositeConnection", HasOppositeConnection);
			Data.Write("CenteredBeamMembers", CenteredBeamMembers);
			Data.Write("BeamSection", BeamSection);
			Data.Write("BeamPlateMaterial", BeamPlateMaterial);
			Data.Write("SlopeAngle", SlopeAngle);
			Data.Write("ConnEccHrz", ConnEccHrz);
			Data.Write("LeftBeamSection", LeftBeamSection);
			Data.Write("LeftBeamMaterial", LeftBeamMaterial);
			Data.Write("LeftBeamSkewAngle", LeftBeamSkewAngle);
			Data.Write("LeftBeamSlopeAngle", LeftBeamSlopeAngle);
			Data.Write("LeftBeamConnectorType", (int)LeftBeamConnectorType);
			Data.Write("SupportSection", SupportSection);
			Data.Write("SupportPlateMaterial", SupportPlateMaterial);
			Data.Write("IsColumnEnd", IsColumnEnd);
			Data.Write("BeamFlangeWeldType", (int)BeamFlangeWeldType);
			Data.Write("FlangeWeld", FlangeWeld);
			Data.Write("BeamFlangeWeldSize", BeamFlangeWeldSize);
			Data.Write("TransverseStiffenersLocation", (int)TransverseStiffenersLocation);
			Data.Write("IsFullDepth", IsFullDepth);
			Data.Write("IsSloped", IsSloped);
			Data.Write("IsCapPlate", IsCapPlate);
			Data.Write("Ls", Ls);
			Data.Write("Bs", Bs);
			Data.Write("CcLength", CcLength);
			Data.Write("CcWidth", CcWidth);
			Data.Write("Ts", Ts);
			Data.Write("StiffenersMaterial", StiffenersMaterial);
			Data.Write("StiffenerWeldType", (int)StiffenerWeldType);
			Data.Write("StiffenersWeld", StiffenersWeld);
			Data.Write("StiffenersWeldSize", StiffenersWeldSize);
			Data.Write("WebPanelZoneStiffenersType", (int)WebPanelZoneStiffenersType);
			Data.Write("MorrisStiffenerLocation", (int)MorrisStiffenerLocation);
			Data.Write("DoublerLocation", (int)DoublerLocation);
			Data.Write("WebStiffenerWidth", WebStiffenerWidth);
			Data.Write("WebStiffenerTp", WebStiffenerTp);
			Data.Write("WebStiffenerCcLength", WebStiffenerCcLength);
			Data.Write("WebStiffenerCcWidth", WebStiffenerCcWidth);
			Data.Write("DoublersFlush", DoublersFlush);
			Data.Write("DoublersExtensionLength", DoublersExtensionLength);
			Data.Write("MorrisStiffenerHorizontalLength", MorrisStiffenerHorizontalLength);
			Data.Write("WebStiffenerMaterial", WebStiffenerMaterial);
			Data.Write("WebStiffenerWeldType", (int)WebStiffenerWeldType);
			Data.Write("WebStiffenerWeld", WebStiffenerWeld);
			Data.Write("WebStiffenerWeldSize", WebStiffenerWeldSize);
		}
		/// <summary>
		/// Restores the design values from a repository.
		/// </summary>
		/// <param name="Data">
		/// The repository where the design values are restored from.
		/// </param>
		public override void Load(IData Data)
		{
			base.Load(Data);
			// Every read passes the current value as the fallback, so a key missing from older
			// data keeps its default. The int-to-enum casts do not check that the stored number is
			// a defined member.
			Loads.ReadFromRepository(Data, "Loads");
			HasOppositeConnection = Data.Read("HasOppositeConnection", HasOppositeConnection);
			CenteredBeamMembers = Data.Read("CenteredBeamMembers", CenteredBeamMembers);
			BeamSection = Data.Read("BeamSection", BeamSection);
			BeamPlateMaterial = Data.Read("BeamPlateMaterial", BeamPlateMaterial);
			SlopeAngle = Data.Read("SlopeAngle", SlopeAngle);
			ConnEccHrz = Data.Read("ConnEccHrz", ConnEccHrz);
			LeftBeamSection = Data.Read("LeftBeamSection", LeftBeamSection);
			LeftBeamMaterial = Data.Read("LeftBeamMaterial", LeftBeamMaterial);
			LeftBeamSkewAngle = Data.Read("LeftBeamSkewAngle", LeftBeamSkewAngle);
			LeftBeamSlopeAngle = Data.Read("LeftBeamSlopeAngle", LeftBeamSlopeAngle);
			LeftBeamConnectorType = (MomentConnectorTypes)Data.Read("LeftBeamConnectorType", (int)LeftBeamConnectorType);
			SupportSection = Data.Read("SupportSection", SupportSection);
			SupportPlateMaterial = Data.Read("SupportPlateMaterial", SupportPlateMaterial);
			IsColumnEnd = Data.Read("IsColumnEnd", IsColumnEnd);
			BeamFlangeWeldType = (WeldTypeDraw)Data.Read("BeamFlangeWeldType", (int)BeamFlangeWeldType);
			FlangeWeld = Data.Read("FlangeWeld", FlangeWeld);
			BeamFlangeWeldSize = Data.Read("BeamFlangeWeldSize", BeamFlangeWeldSize);
			TransverseStiffenersLocation = (TransverseStiffenerLocation)Data.Read("TransverseStiffenersLocation", (int)TransverseStiffenersLocation);
			IsFullDepth = Data.Read("IsFullDepth", IsFullDepth);
			IsSloped = Data.Read("IsSloped", IsSloped);
			IsCapPlate = Data.Read("IsCapPlate", IsCapPlate);
			Ls = Data.Read("Ls", Ls);
			Bs = Data.Read("Bs", Bs);
			CcLength = Data.Read("CcLength", CcLength);
			CcWidth = Data.Read("CcWidth", CcWidth);
			Ts = Data.Read("Ts", Ts);
			StiffenersMaterial = Data.Read("StiffenersMaterial", StiffenersMaterial);
			StiffenerWeldType = (WeldTypeDraw)Data.Read("StiffenerWeldType", (int)StiffenerWeldType);
			StiffenersWeld = Data.Read("StiffenersWeld", StiffenersWeld);
			StiffenersWeldSize = Data.Read("StiffenersWeldSize", StiffenersWeldSize);
			WebPanelZoneStiffenersType = (WebStiffenerType)Data.Read("WebPanelZoneStiffenersType", (int)WebPanelZoneStiffenersType);
			MorrisStiffenerLocation = (StiffenerLocation)Data.Read("MorrisStiffenerLocation", (int)MorrisStiffenerLocation);
			DoublerLocation = (WebDoublerLocation)Data.Read("DoublerLocation", (int)DoublerLocation);
			WebStiffenerWidth = Data.Read("WebStiffenerWidth", WebStiffenerWidth);
			WebStiffenerTp = Data.Read("WebStiffenerTp", WebStiffenerTp);
			WebStiffenerCcLength = Data.Read("WebStiffenerCcLength", WebStiffenerCcLength);
			WebStiffenerCcWidth = Data.Read("WebStiffenerCcWidth", WebStiffenerCcWidth);
			DoublersFlush = Data.Read("DoublersFlush", DoublersFlush);
			DoublersExtensionLength = Data.Read("DoublersExtensionLength", DoublersExtensionLength);
			MorrisStiffenerHorizontalLength = Data.Read("MorrisStiffenerHorizontalLength", MorrisStiffenerHorizontalLength);
			WebStiffenerMaterial = Data.Read("WebStiffenerMaterial", WebStiffenerMaterial);
			WebStiffenerWeldType = (WeldTypeDraw)Data.Read("WebStiffenerWeldType", (int)WebStiffenerWeldType);
			WebStiffenerWeld = Data.Read("WebStiffenerWeld", WebStiffenerWeld);
			WebStiffenerWeldSize = Data.Read("WebStiffenerWeldSize", WebStiffenerWeldSize);
		}
		/// <summary>
		/// Obtains the data used by the edition dialogs before edit
		/// any variable of this connection.
		/// </summary>
		/// <param name="Location">The page in which the variable to edit is placed.</param>
		/// <param name="VariableName">The ID of the variable to edit.</param>
		/// <returns>The data required by the edition dialogs.</returns>
		public override EditionVariableData ObtainEditionVariableData(int Location, int VariableName)
		{
			// VariableName here is an edit-dialog identifier, and each case maps it to a
			// connection variable ID. An inactive variable yields an invalid result, while an
			// unknown identifier, or any Location other than 0, throws ArgumentException.
			if(Location == 0)
				switch(VariableName)
				{
					case 15: return IsActive(4) ? new EditionVariableData(4, BeamSection, null, null) : EditionVariableData.CreateAsInvalid();
					case 16: return IsActive(5) ? new EditionVariableData(5, BeamPlateMaterial, null, null) : EditionVariableData.CreateAsInvalid();
					case 13: return IsActive(6) ? new EditionVariableData(6, SlopeAngle.ToSmartString(DataType.Double), null, null) : EditionVariableData.CreateAsInvalid();
					case 86: return IsActive(7) ? new EditionVariableData(7, ConnEccHrz.ToUnitSystem().ToSmartString(), null, null) : EditionVariableData.CreateAsInvalid();
					case 35: return IsActive(13) ? new EditionVariableData(13, SupportSection, null, null) : EditionVariableData.CreateAsInvalid();
					case 36: return IsActive(14) ? new EditionVariableData(14, SupportPlateMaterial, null, null) : EditionVariableData.CreateAsInvalid();
					// The weld-size entries pass the extra "z" argument, which the other size
					// entries do not.
					case 40: return IsActive(18) ? new EditionVariableData(18, BeamFlangeWeldSize.ToUnitSystem().ToSmartString(), "z", null) : EditionVariableData.CreateAsInvalid();
					case 67: return IsActive(23) ? new EditionVariableData(23, Ls.ToUnitSystem().ToSmartString()) : EditionVariableData.CreateAsInvalid();
					case 68: return IsActive(24) ? new EditionVariableData(24, Bs.ToUnitSystem().ToSmartString()) : EditionVariableData.CreateAsInvalid();
					case 69: return IsActive(25) ? new EditionVariableData(25, CcLength.ToUnitSystem().ToSmartString()) : EditionVariableData.CreateAsInvalid();
					case 66: return IsActive(27) ? new EditionVariableData(27, Ts.ToUnitSystem().ToSmartString()) : EditionVariableData.CreateAsInvalid();
					case 70: return IsActive(31) ? new EditionVariableData(31, StiffenersWeldSize.ToUnitSystem().ToSmartString(), "z", null) : EditionVariableData.CreateAsInvalid();
					case 71: return IsActive(36) ? new EditionVariableData(36, WebStiffenerTp.ToUnitSystem().ToSmartString()) : EditionVariableData.CreateAsInvalid();
					case 72: return IsActive(40) ? new EditionVariableData(40, DoublersExtensionLength.ToUnitSystem().ToSmartString()) : EditionVariableData.CreateAsInvalid();
					case 73: return IsActive(45) ? new EditionVariableData(45, WebStiffenerWeldSize.ToUnitSystem().ToSmartString(), "z", null) : EditionVariableData.CreateAsInvalid();
					default: throw new ArgumentException();
				}
			throw new ArgumentException();
		}
		#endregion
		#region Input assignment
		/// <summary>
		/// Assigns the model data to the connection.
		/// </summary>
		/// <param name="ModelJoint">The data of the model joint to assign.</param>
		/// <param name="ModelDesignParameters">The data of the model joint design parameters to assign.</param>
		/// <param name="Conversors">The conversors of the erection tables sections and materials to the database ones.</param>
		public override void AssignModelData(object ModelJoint, object ModelDesignParameters, IModelTableConversors Conversors)
		{
			IModelJointBeamColumnFlange _Joint = ModelJoint as IModelJointBeamColumnFlange;
			// HasOppositeConnection is always taken from the model. The other values are taken
			// only when the matching member exists, and are otherwise left as they were.
			HasOppositeConnection = _Joint.HasOppositeConnection;
			if(_Joint.Beam != null) BeamSection = _Joint.Beam.Section;
			if(_Joint.Beam != null) BeamPlateMaterial = _Joint.Beam.Material;
			if(_Joint.Beam != null) SlopeAngle = _Joint.Beam.SlopeAngle;
			if(_Joint.OppositeBeam != null) LeftBeamSection = _Joint.OppositeBeam.Section;
			if(_Joint.OppositeBeam != null) LeftBeamMaterial = _Joint.OppositeBeam.Material;
			if(_Joint.OppositeBeam != null) LeftBeamSkewAngle = _Joint.OppositeBeam.SkewAngle;
			if(_Joint.OppositeBeam != null) LeftBeamSlopeAngle = _Joint.OppositeBeam.SlopeAngle;
			if(_Joint.Column != null) SupportSection = _Joint.Column.Section;
			if(_Joint.Column != null) SupportPlateMaterial = _Joint.Column.Material;
			// The column's IsTop flag becomes the column-end setting.
			if(_Joint.Column != null) IsColumnEnd = _Joint.Column.IsTop;
		}

		/// <summary>
		/// The panel under this name is shown only for Box supports.
		/// </summary>
		public bool cnxDWeldedFlangesFlangeHss_Visible() { return MatchesShape(SupportSection, SectionShapes.HSS_RECT); }
		public bool cnxTransverseStiffeners_Visible() { return TransverseStiffenersLocation != TransverseStiffenerLocation.None; }
		public bool TransStiffenerDescription_Visible()
		{
			return MatchesShape(SupportSection, SectionShapes.I) &&
					TransverseStiffenersLocation != TransverseStiffenerLocation.None;
		}
		/// <summary>
		/// The stiffener length is hidden when Morris panel-zone stiffeners are chosen, even when
		/// transverse stiffeners exist.
		/// </summary>
		public bool TransStiffenerLength_Visible()
		{
			return MatchesShape(SupportSection, SectionShapes.I) &&
				   TransverseStiffenersLocation!= TransverseStiffenerLocation.None &&
					!(WebPanelZoneStiffenersType == WebStiffenerType.Morris);
		}
		public bool cnxDiagonalStiffener_Visible() { return WebPanelZoneStiffenersType == WebStiffenerType.DoublerDiagonal; }
		public bool cnxDoubler_Visible() { return WebPanelZoneStiffenersType == WebStiffenerType.Doubler; }
		public bool cnxMorris_Visible() { return WebPanelZoneStiffenersType == WebStiffenerType.Morris; }
		public bool PanelZoneStiffenerDescription_Visible()
		{
			return MatchesShape(SupportSection, SectionShapes.I) &&
					WebPanelZoneStiffenersType == WebStiffenerType.Morris;
		}
		public bool PanelZoneDiagonalStiffenerDescription_Visible()
		{
			return MatchesShape(SupportSection, SectionShapes.I) &&
					WebPanelZoneStiffenersType == WebStiffenerType.DoublerDiagonal;
		}
		/// <summary>
		/// Unlike the description checks, this one does not test the support shape.
		/// </summary>
		public bool PanelZoneStiffenerWidth_Visible()
		{
			return WebPanelZoneStiffenersType == WebStiffenerType.Morris;
		}
		public bool PanelZoneStiffenerLength_Visible()
		{
			return WebPanelZoneStiffenersType == WebStiffenerType.Morris;
		}

		/// <summary>
		/// Returns true if no errors were found checking if
		/// the model data could be assigned to the connection.
		/// </summary>
		/// <param name="ModelJoint">The data of the model joint to assign.</param>
		/// <param name="Errors">The codes related with the errors found.</param>
		/// <returns>True if all variables are valid.</returns>
		public override bool CanAssignModelJoint(IModelJoint ModelJoint, out int[] Errors)
		{
			// Every check runs, so the caller gets all error codes at once, and the result is true
			// only when the list is empty. A joint with no beam skips the skew check.
			IModelJointBeamColumnFlange _ModelJoint = ModelJoint as IModelJointBeamColumnFlange;
			List<int> _Errors = new List<int>();
			if(!_ModelJoint.AreMembersPrismatic) _Errors.Add(22);
			if(_ModelJoint.Beam != null && _ModelJoint.Beam.HasSkewAngle) _Errors.Add(23);
			if(!_ModelJoint.IsFixed) _Errors.Add(28);
			if(!_ModelJoint.AreSymmetricFlangesMembers) _Errors.Add(29);
			Errors = _Errors.ToArray();
			return _Errors.Count == 0;
		}
		#endregion

		#region Implementation of the IFlangesWeldedBSBCF

		/// <summary>
		/// The properties of the wizard loads
		/// </summary>
		[Descriptor]
		public LoadsStiffenerM Loads { get; private set; }
		/// <summary>
		/// Determines if there is an opposite connection.
		/// </summary>
		[Descriptor]
		public bool HasOppositeConnection { get; set; }
		/// <summary>
		/// Determines if the beam members centerline coincides
		/// with the support centerline.
		/// </summary>
		[Descriptor]
		public bool CenteredBeamMembers { get; set; }
		/// <summary>
		/// The section of the principal beam.
		/// </summary>
		[Descriptor]
		public string BeamSection { get; set; }
		/// <summary>
		/// The material of the principal beam.
		/// </summary>
		[Descriptor]
		public string BeamPlateMaterial { get; set; }
		/// <summary>
		/// The rotation angle of the principal beam with respect to the horizontal.
		/// </summary>
		[Descriptor]
		public double SlopeAngle { get; set; }
		/// <summary>
		/// The horizontal offset of the support with respect to
		/// the connection joint.
		/// </summary>
		[Descriptor]
		public Quantity ConnEccHrz { get; set; }
		/// <summary>
		/// The section of the beam located opposite of the principal one.
		/// </summary>
		[Descriptor]
		public string LeftBeamSection { get; set; }
		/// <summary>
		/// The material of the beam located opposite of the principal one.
		/// </summary>
		[Descriptor]
		public string LeftBeamMaterial { get; set; }
		/// <summary>
		/// The rotation angle of the beam located opposite of the principal one
		/// with respect to the neutral vertical plane.
		/// </summary>
		[Descriptor]
		public double LeftBeamSkewAngle { get; set; }
		/// <summary>
		/// The rotation angle of the beam located opposite of the principal one
		/// with respect to the horizontal.
		/// </summary>
		[Descriptor]
		public double LeftBeamSlopeAngle { get; set; }
		/// <summary>
		/// The type of connector designed for the left beam
		/// </summary>
		[Descriptor]
		public MomentConnectorTypes LeftBeamConnectorType { get; set; }
		/// <summary>
		/// The section of the support member.
		/// </summary>
		[Descriptor]
		public string SupportSection { get; set; }
		/// <summary>
		/// The material of the support member.
		/// </summary>
		[Descriptor]
		public string SupportPlateMaterial { get; set; }
		/// <summary>
		/// Determines if it is a beam to column end connection
		/// or a beam to column middle connection.
		/// </summary>
		[Descriptor]
		public bool IsColumnEnd { get; set; }
		/// <summary>
		/// The flange weld type of the principal beam.
		/// </summary>
		[Descriptor]
		public WeldTypeDraw BeamFlangeWeldType { get; set; }
		/// <summary>
		/// The weld type used in the flanges.
		/// </summary>
		[Descriptor]
		public string FlangeWeld { get; set; }
		/// <summary>
		/// The size of the weld of the flange used on the principal beam.
		/// </summary>
		/// <remarks>
		/// If the weld is a CJP, TCJP or PJP weld, then
		/// the weld size must be assigned.
		/// </remarks>
		[Descriptor]
		public Quantity BeamFlangeWeldSize { get; set; }
		/// <summary>
		/// The configuration of the transverse web stiffeners.
		/// </summary>
		[Descriptor]
		public TransverseStiffenerLocation TransverseStiffenersLocation { get; set; }
		/// <summary>
		/// Determines if the stiffeners are placed in the
		/// whole depth of the section and fills the whole
		/// rectangle formed by its flanges and free edges.
		/// </summary>
		[Descriptor]
		public bool IsFullDepth { get; set; }
		/// <summary>
		/// Determines if the stiffeners are located perpendicular
		/// to the major axis of the principal beam member or
		/// perpendicular to the page (rotated the section zeta angle).
		/// </summary>
		[Descriptor]
		public bool IsSloped { get; set; }
		/// <summary>
		/// Determines if the stiffeners must be cinched or have a cap plate.
		/// </summary>
		[Descriptor]
		public bool IsCapPlate { get; set; }
		/// <summary>
		/// The length of the transverse stiffeners
		/// </summary>
		[Descriptor]
		public Quantity Ls { get; set; }
		/// <summary>
		/// The width of the transverse stiffeners
		/// </summary>
		[Descriptor]
		public Quantity Bs { get; set; }
		/// <summary>
		/// The corner clip length of the transverse stiffeners
		/// </summary>
		[Descriptor]
		public Quantity CcLength { get; set; }
		/// <summary>
		/// The corner clip width of the transverse stiffeners
		/// </summary>
		[Descriptor]
		public Quantity CcWidth { get; set; }
		/// <summary>
		/// The thickness of the transverse stiffeners
		/// </summary>
		[Descriptor]
		public Quantity Ts { get; set; }
		/// <summary>
		/// The material used on transverse stiffeners
		/// </summary>
		[Descriptor]
		public string StiffenersMaterial { get; set; }
		/// <summary>
		/// The transverse stiffeners weld type
		/// </summary>
		[Descriptor]
		public WeldTypeDraw StiffenerWeldType { get; set; }
		/// <summary>
		/// The weld type used in the transverse stiffeners
		/// </summary>
		[Descriptor]
		public string StiffenersWeld { get; set; }
		/// <summary>
		/// The size of the weld used on the transverse stiffeners
		/// </summary>
		/// <remarks>
		/// If the weld is CJP, TCJP or PJP, then the weld
		/// size must be assigned.
		/// </remarks>
		[Descriptor]
		public Quantity StiffenersWeldSize { get; set; }
		/// <summary>
		/// The configuration of the web stiffener in the panel zone
		/// </summary>
		[Descriptor]
		public WebStiffenerType WebPanelZoneStiffenersType { get; set; }
		/// <summary>
		/// The configuration of the morris stiffener
		/// </summary>
		[Descriptor]
		public StiffenerLocation MorrisStiffenerLocation { get; set; }
		/// <summary>
		/// The location of the web doubler
		/// </summary>
		[Descriptor]
		public WebDoublerLocation DoublerLocation { get; set; }
		/// <summary>
		/// The depth of the web stiffener
		/// </summary>
		[Descriptor]
		public Quantity WebStiffenerWidth { get; set; }
		/// <summary>
		/// The thickness of the web stiffener
		/// </summary>
		[Descriptor]
		public Quantity WebStiffenerTp { get; set; }
		/// <summary>
		/// The corner clip length of the web stiffener
		/// </summary>
		[Descriptor]
		public Quantity WebStiffenerCcLength { get; set; }
		/// <summary>
		/// The corner clip width of the web stiffener
		/// </summary>
		[Descriptor]
		public Quantity WebStiffenerCcWidth { get; set; }
		/// <summary>
		/// Determines if the doubler is flush with the panel zone stiffeners/web
		/// </summary>
		[Descriptor]
		public bool DoublersFlush { get; set; }
		/// <summary>
		/// The length beyond the panel zone stiffeners for the doubler
		/// </summary>
		[Descriptor]
		public Quantity DoublersExtensionLength { get; set; }
		/// <summary>
		/// The horizontal length of the stiffeners
		/// </summary>
		[Descriptor]
		public Quantity MorrisStiffenerHorizontalLength { get; set; }
		/// <summary>
		/// The material used in the web stiffener
		/// </summary>
		[Descriptor]
		public string WebStiffenerMaterial { get; set; }
		/// <summary>
		/// The web stiffeners weld type
		/// </summary>
		[Descriptor]
		public WeldTypeDraw WebStiffenerWeldType { get; set; }
		/// <summary>
		/// The weld type used in the web stiffeners
		/// </summary>
		[Descriptor]
		public string WebStiffenerWeld { get; set; }
		/// <summary>
		/// The size of the weld used in the web stiffener
		/// </summary>
		/// <remarks>
		/// If the weld is CJP, TCJP or PJP, then the weld size mus
		/// be assigned.
		/// </remarks>
		[Descriptor]
		public Quantity WebStiffenerWeldSize { get; set; }
		#endregion
	}
}
