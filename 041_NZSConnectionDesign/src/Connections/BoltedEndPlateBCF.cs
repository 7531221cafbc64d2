/*
 * Holds, checks and moves the inputs of a bolted end plate joint between a beam and a column
 * flange, with an optional opposite beam. Each input has a numeric ID from 1 to 113. IsActive
 * works out from the current values which IDs apply. HasError, EqualData, AcquireData and
 * ObtainEditionVariableData all use these same numbers, so an ID change must reach every switch.
 * AssingData resolves names through the connection database and loads a BoltedEndPlateJoint and
 * DesignParametersNZS; AcquireData reads active values back. Save and Load store each property
 * under its own name, and the constructor sets defaults from the database before it creates Loads.
 */
namespace NZSConnectionDesign.Connections
{   
	using System;
	using System.Collections.Generic;
	using Bentley.Structural.Units;
	using General.Core;
	using ConnectionDesignFramework.Database;
	using ConnectionDesignFramework.Framework;
	using ConnectionDesignFramework.Joint;
	using ConnectionDesignFramework.Model;
	using ConnectionDesignFramework.Registry;
	using SteelFrameConnectionElements;
	using SteelConnectionElements;
	using General.DataRepository;
	using MathExtensions;
	using static NZSConnectionDesign.Connections.MitredKneeErrors;

	/// <summary>
	/// The Model attribute names the model types that AssignModelData and CanAssignModelJoint cast
	/// to. The Design attribute names the joint and parameter types that AssingData and AcquireData
	/// cast to with as. If a type here changes, the matching casts below must change with it, or
	/// those casts produce null.
	/// </summary>
	[ConnectionDesignFramework.Registry.Connection("Bentley.NZS.BoltedEndPlateBCF", "BEP", "BoltedEndPlateBCF.html", "{A1BAB2D7-CE2F-4A2B-B59A-5480875A3913}")]
	[NZSConnection("Combined", "BeamToColumnFlange", "Bolted end plate")]
	[Model(typeof(IModelJointBeamColumnFlange), typeof(IModelJointDesignSupportBeamNZS))]
	[Design(typeof(BoltedEndPlateJoint), typeof(DesignParametersNZS))]
	public class BoltedEndPlateBCF : SteelConnection, IBoltedEndPlateBCF
    {
		/// <summary>
		/// Resolves every section, material, bolt and weld name that this class keeps as a string.
		/// AssignDefaultVariablesValue takes its default names from it, HasError looks names up in
		/// it, and AssingData uses its indexers to turn names into objects. The constructor must
		/// set it before any defaults are assigned.
		/// </summary>
		private readonly IConnectionDatabase mDatabase;
		
		/// <summary>
		/// Copies only the Loads data, and copies it into the target's own Loads object. The
		/// target's instance is not replaced, because Loads has a private setter. CopyDataTo calls
		/// this last, after all scalar properties are copied.
		/// </summary>
		private void CopySpreadsheetsTo(IBoltedEndPlateBCF Target)
		{ 
			Loads.CopyDataTo(Target.Loads);
		}
		
		/// <summary>
		/// Runs the base class reset first, then gives every property of this class either a fixed
		/// value or the database's default section, steel, bolt or weld name. Loads is not touched
		/// here, so the constructor creates it separately and ResetToDefaults keeps the current
		/// load data.
		/// </summary>
		private void AssignDefaultVariablesValue()
		{
			base.ResetToDefaults();

			// Loads
			this.EdgeType = ElementEdgeType.Sheared;
			this.IsCorrosionExposed = false;
			this.ThreadsIncludedInShearPlane = true;
			this.WeldCategory = WeldingCategory.SP;

			// Members
			this.SeismicProvisions = false;
			// Seismic provisions start off, so IsActive makes CategoryOfMembers (ID 7) inactive.
			// With no opposite connection, CalculatedTotalLoadOnBeam (ID 8) is inactive as well.
			this.CategoryOfMembers = MemberCategory.Category_2;
			this.CalculatedTotalLoadOnBeam = Quantity.ParsePersistenceString("0.00 kn");
			this.HasOppositeConnection = false;
			this.CenteredBeamMembers = false;

			// Beams members
			this.BeamType = MemberSectionType.Prismatic;
			this.BeamSection = mDatabase.Sections.DefaultI.Name;
			this.BeamPlateMaterial = mDatabase.Materials.DefaultSteel.Name;
			// Angles are plain doubles, not Quantity values. Save writes them directly, and
			// ObtainEditionVariableData formats them without unit conversion. A value of 0 is well
			// inside the 45 bound that HasError case 15 applies to the slope.
			this.SkewAngle = 0;
			this.SlopeAngle = 0;
			this.BeamFlangePosition = BuiltUpIFlangePosition.CenteredOnWeb;

			// Beams haunch
			this.HaunchSection = mDatabase.Sections.DefaultI.Name;
			// With initial depth 200, final depth 0 and length 300 mm, the haunch passes HasError
			// cases 18 to 20. Initial depth and length must be above zero, but case 19 only asks
			// for a final depth of zero or more, so 0 mm is accepted.
			this.HaunchInitialDepth = Quantity.ParsePersistenceString("200 mm");
			this.HaunchFinalDepth = Quantity.ParsePersistenceString("0 mm");
			this.HaunchLength = Quantity.ParsePersistenceString("300 mm");

			// Beams left members
			this.LeftBeamType = MemberSectionType.Prismatic;
			this.LeftBeamSection = mDatabase.Sections.DefaultI.Name;
			this.LeftBeamMaterial = mDatabase.Materials.DefaultSteel.Name;
			this.LeftBeamSkewAngle = 0;
			this.LeftBeamSlopeAngle = 0;
			// Only the opposite beam has a connector type. AssignModelData never sets it, so it
			// keeps this default unless the user or AcquireData changes it.
			this.LeftBeamConnectorType = MomentConnectorTypes.Rigid;

			// Beams left haunch
			this.LeftHaunchSection = mDatabase.Sections.DefaultI.Name;
			this.LeftHaunchInitialDepth = Quantity.ParsePersistenceString("200 mm");
			this.LeftHaunchFinalDepth = Quantity.ParsePersistenceString("0 mm");
			this.LeftHaunchLength = Quantity.ParsePersistenceString("300 mm");

			// Support (column)
			this.SupportSection = mDatabase.Sections.DefaultI.Name;
			this.SupportMaterial = mDatabase.Materials.DefaultSteel.Name;
			// ColumnEnd true makes ColumnEndDistance (ID 34) active. If full-depth transverse
			// stiffeners are also chosen, it makes the cap plate option (ID 85) active too.
			this.ColumnEnd = true;
			this.ColumnEndDistance = Quantity.ParsePersistenceString("200 mm");
			this.SupportFlangePosition = BuiltUpIFlangePosition.CenteredOnWeb;

			// End plate
			this.EndplateMaterial = mDatabase.Materials.DefaultSteel.Name;
			// The plate type and the thickness below go to the joint as PlateComponentType and
			// PlateThickness. HasError case 38 needs the thickness to be above zero.
			this.PlateComponentType = PlateComponentType.Plate;
			this.Tp = Quantity.ParsePersistenceString("28 mm");
			this.Bolt = mDatabase.Bolts.Default.Name;
			this.IncludeStitchBolts = true;
			// BoltColumns selects between the two-column and four-column bolt-layout predicates at
			// the end of the class. Only the values 2 and 4 match any of those predicates.
			this.BoltColumns = 2;
			this.SpaH2 = Quantity.ParsePersistenceString("2 in");
			this.SpaH = Quantity.ParsePersistenceString("140 mm");
			this.LeV = Quantity.ParsePersistenceString("40 mm");
			this.LeH = Quantity.ParsePersistenceString("35 mm");
			// Standard holes keep the slot direction (ID 47) inactive. It becomes active only for
			// Oversize or ShortSlot holes.
			this.EndPlateBoltsBoltHT = HoleTypes.Standard;
			this.EndPlateBoltsBoltVertSlot = SlotDirection.Horizontal;

			// End plate top
			this.OuterTopBoltsNro = 1;
			this.OuterTopBoltBeamFlangeDistance = Quantity.ParsePersistenceString("65 mm");
			this.InnerTopBoltsNro = 1;
			this.InnerTopBoltBeamFlangeDistance = Quantity.ParsePersistenceString("65 mm");
			this.InnerTopBoltSpaV = Quantity.ParsePersistenceString("70 mm");

			// A fillet weld type keeps the weld name and size (IDs 54 and 55) active. Any other
			// type hides both.
			this.BeamTopFlangeWeldType = WeldTypeDraw.Fillet;
			this.BeamTopFlangeWeld = mDatabase.Welds.Default.Name;
			this.BeamTopFlangeWeldSize = Quantity.ParsePersistenceString("10 mm");

			// End plate bottom
			this.OuterBottomBoltsNro = 1;
			this.OuterBottomBoltBeamFlangeDistance = Quantity.ParsePersistenceString("65 mm");
			this.InnerBottomBoltsNro = 1;
			this.InnerBottomBoltBeamFlangeDistance = Quantity.ParsePersistenceString("65 mm");
			this.InnerBottomBoltSpaV = Quantity.ParsePersistenceString("70 mm");

			this.BeamBottomFlangeWeldType = WeldTypeDraw.Fillet;
			this.BeamBottomFlangeWeld = mDatabase.Welds.Default.Name;
			this.BeamBottomFlangeWeldSize = Quantity.ParsePersistenceString("10 mm");

			// End plate beam haunch
			this.HaunchFlangeWeldType = WeldTypeDraw.Fillet;
			this.HaunchFlangeWeld = mDatabase.Welds.Default.Name;
			this.HaunchFlangeWeldSize = Quantity.ParsePersistenceString("10 mm");

			// End plate beam
			this.WebShearWeld = mDatabase.Welds.Default.Name;
			this.WebShearWeldSize = Quantity.ParsePersistenceString("8 mm");

			// End plate support
			this.ColumnPlateBoltsBoltHT = HoleTypes.Standard;
			this.ColumnPlateBoltsBoltVertSlot = SlotDirection.Horizontal;

			// End plate beam stiffeners
			this.HasBeamStiffeners = false;
			this.ThicknessOfStiffener = Quantity.ParsePersistenceString("10 mm");
			this.BeamStiffenerWeldType = WeldTypeDraw.Fillet;
			this.BeamStiffenerWeld = mDatabase.Welds.Default.Name;
			this.BeamStiffenerWeldSize = Quantity.ParsePersistenceString("5 mm");
			this.BeamStiffenerMaterial = mDatabase.Materials.DefaultSteel.Name;
			this.BeamStiffenerPlateType = PlateComponentType.Plate;

			// Doublers and transverse stiffeners
			this.ColumnFlangeDoublerLocation = ColumnFlangeDoublerLocation.None;
			this.ColumnFlangeDoublerThickness = Quantity.ParsePersistenceString("20 mm");
			this.ColumnFlangeDoublerMaterial = mDatabase.Materials.DefaultSteel.Name;
			this.ColumnFlangeDoublerPlateType = PlateComponentType.Plate;
			this.TransverseStiffenersLocation = TransverseStiffenerLocation.None;
			this.IsFullDepth = false;
			this.IsSloped = false;
			this.IsCapPlate = false;
			this.Ls = Quantity.ParsePersistenceString("150 mm");
			this.Bs = Quantity.ParsePersistenceString("120 mm");
			this.CcLength = Quantity.ParsePersistenceString("25 mm");
			this.CcWidth = Quantity.ParsePersistenceString("25 mm");
			this.Ts = Quantity.ParsePersistenceString("10 mm");
			this.StiffenersMaterial = mDatabase.Materials.DefaultSteel.Name;
			this.StiffenersPlateType = PlateComponentType.Plate;
			this.StiffenerWeldType = WeldTypeDraw.Fillet;
			this.StiffenersWeld = mDatabase.Welds.Default.Name;
			this.StiffenersWeldSize = Quantity.ParsePersistenceString("3 mm");
			this.WebPanelZoneStiffenersType = WebStiffenerType.None;
			this.DoublerLocation = WebDoublerLocation.None;
			this.WebStiffenerWidth = Quantity.ParsePersistenceString("75 mm");
			this.WebStiffenerTp = Quantity.ParsePersistenceString("10 mm");
			this.WebStiffenerCcLength = Quantity.ParsePersistenceString("25 mm");
			this.WebStiffenerCcWidth = Quantity.ParsePersistenceString("25 mm");
			// When DoublersFlush is false and the panel type is Doubler, DoublersExtensionLength
			// (ID 103) becomes active. HasError then needs that length to be above zero.
			this.DoublersFlush = false;
			this.DoublersExtensionLength = Quantity.ParsePersistenceString("75 mm");
			this.WebStiffenerMaterial = mDatabase.Materials.DefaultSteel.Name;
			this.WebStiffenerPlateType = PlateComponentType.Plate;
			this.WebStiffenerWeldType = WeldTypeDraw.Fillet;
			this.WebStiffenerWeld = mDatabase.Welds.Default.Name;
			this.WebStiffenerWeldSize = Quantity.ParsePersistenceString("3 mm");
			this.WebStiffenerWebWeldType = WeldTypeDraw.Fillet;
			this.WebStiffenerWebWeld = mDatabase.Welds.Default.Name;
			this.WebStiffenerWebWeldSize = Quantity.ParsePersistenceString("3 mm");
			// While this flag is true, WebStiffenerWeldLength (ID 113) is inactive. The 100 mm
			// length only matters for a diagonal, fillet-welded stiffener that is not welded along
			// its full length.
			this.WebShearStiffenerWeldedFullLength = true;
			this.WebStiffenerWeldLength = Quantity.ParsePersistenceString("100 mm");
		}
		
		/// <summary>
		/// The switches below handle IDs up to 113, which is one less than this count. A new input
		/// needs this number raised and matching cases in VariableName, IsActive, HasError,
		/// EqualData and AcquireData where they apply.
		/// </summary>
		protected override int GetDataCount()
		{
			return 114;
		}
		
		/// <summary>
		/// Returns the display label for an input ID; any ID outside 1 to 113 gets an empty string.
		/// The right and opposite beam groups share labels: 11 with 21, 12 to 15 with 22 to 25, and
		/// 17 to 20 with 27 to 30. The top and bottom bolt groups 48 to 55 and 56 to 63 share
		/// labels too, so a label alone cannot tell these inputs apart.
		/// </summary>
		protected override string VariableName(int ID)
		{
			switch (ID)
			{
				case 1:
					return LanguageStrings.NZSStrings.LABEL_CAR_00000001;
				case 2:
					return LanguageStrings.NZSStrings.LABEL_CAR_00000002;
				case 3:
					return LanguageStrings.NZSStrings.LABEL_CAR_00000003;
				case 4:
					return LanguageStrings.NZSStrings.LABEL_CAR_00000004;
				case 5:
					return LanguageStrings.NZSStrings.LABEL_CAR_00000007;
				case 6:
					return LanguageStrings.NZSStrings.LABEL_CAR_000000CC;
				case 7:
					return LanguageStrings.NZSStrings.LABEL_CAR_000000CD;
				case 8:
					return LanguageStrings.NZSStrings.LABEL_CAR_000000CE;
				case 9:
					return LanguageStrings.NZSStrings.LABEL_CAR_00000045;
				case 10:
					return LanguageStrings.NZSStrings.LABEL_CAR_000000CF;
				case 11:
					return LanguageStrings.NZSStrings.LABEL_CAR_000000D0;
				case 12:
					return LanguageStrings.NZSStrings.LABEL_CAR_0000000A;
				case 13:
					return LanguageStrings.NZSStrings.LABEL_CAR_0000000B;
				case 14:
					return LanguageStrings.NZSStrings.LABEL_CAR_0000000C;
				case 15:
					return LanguageStrings.NZSStrings.LABEL_CAR_0000000D;
				case 16:
					return LanguageStrings.NZSStrings.LABEL_CAR_00000010;
				case 17:
					return LanguageStrings.NZSStrings.LABEL_CAR_0000005F;
				case 18:
					return LanguageStrings.NZSStrings.LABEL_CAR_000000A2;
				case 19:
					return LanguageStrings.NZSStrings.LABEL_CAR_000000A3;
				case 20:
					return LanguageStrings.NZSStrings.LABEL_CAR_000000A4;
				case 21:
					return LanguageStrings.NZSStrings.LABEL_CAR_000000D0;
				case 22:
					return LanguageStrings.NZSStrings.LABEL_CAR_0000000A;
				case 23:
					return LanguageStrings.NZSStrings.LABEL_CAR_0000000B;
				case 24:
					return LanguageStrings.NZSStrings.LABEL_CAR_0000000C;
				case 25:
					return LanguageStrings.NZSStrings.LABEL_CAR_0000000D;
				case 26:
					return LanguageStrings.NZSStrings.LABEL_CAR_000000D1;
				case 27:
					return LanguageStrings.NZSStrings.LABEL_CAR_0000005F;
				case 28:
					return LanguageStrings.NZSStrings.LABEL_CAR_000000A2;
				case 29:
					return LanguageStrings.NZSStrings.LABEL_CAR_000000A3;
				case 30:
					return LanguageStrings.NZSStrings.LABEL_CAR_000000A4;
				case 31:
					return LanguageStrings.NZSStrings.LABEL_CAR_00000015;
				case 32:
					return LanguageStrings.NZSStrings.LABEL_CAR_00000016;
				case 33:
					return LanguageStrings.NZSStrings.LABEL_CAR_000000D2;
				case 34:
					return LanguageStrings.NZSStrings.LABEL_CAR_000000D3;
				case 35:
					return LanguageStrings.NZSStrings.LABEL_CAR_00000018;
				case 36:
					return LanguageStrings.NZSStrings.LABEL_CAR_000000A6;
				case 37:
					return LanguageStrings.NZSStrings.LABEL_CAR_000000A7;
				case 38:
					return LanguageStrings.NZSStrings.LABEL_CAR_000000A8;
				case 39:
					return LanguageStrings.NZSStrings.LABEL_CAR_00000021;
				case 40:
					return LanguageStrings.NZSStrings.LABEL_CAR_000000A5;
				case 41:
					return LanguageStrings.NZSStrings.LABEL_MAR_00000033;
				case 42:
					return LanguageStrings.NZSStrings.LABEL_MAR_0000003E;
				case 43:
					return LanguageStrings.NZSStrings.LABEL_CAR_000000AB;
				case 44:
					return LanguageStrings.NZSStrings.LABEL_CAR_000000A9;
				case 45:
					return LanguageStrings.NZSStrings.LABEL_CAR_000000AA;
				case 46:
					return LanguageStrings.NZSStrings.LABEL_CAR_000000AC;
				case 47:
					return LanguageStrings.NZSStrings.LABEL_CAR_000000AD;
				case 48:
					return LanguageStrings.NZSStrings.LABEL_CAR_000000AE;
				case 49:
					return LanguageStrings.NZSStrings.LABEL_CAR_000000D4;
				case 50:
					return LanguageStrings.NZSStrings.LABEL_CAR_000000B0;
				case 51:
					return LanguageStrings.NZSStrings.LABEL_CAR_000000D5;
				case 52:
					return LanguageStrings.NZSStrings.LABEL_CAR_000000D6;
				case 53:
					return LanguageStrings.NZSStrings.LABEL_CAR_000000B3;
				case 54:
					return LanguageStrings.NZSStrings.LABEL_CAR_000000B4;
				case 55:
					return LanguageStrings.NZSStrings.LABEL_CAR_000000B5;
				case 56:
					return LanguageStrings.NZSStrings.LABEL_CAR_000000AE;
				case 57:
					return LanguageStrings.NZSStrings.LABEL_CAR_000000D4;
				case 58:
					return LanguageStrings.NZSStrings.LABEL_CAR_000000B0;
				case 59:
					return LanguageStrings.NZSStrings.LABEL_CAR_000000D5;
				case 60:
					return LanguageStrings.NZSStrings.LABEL_CAR_000000D6;
				case 61:
					return LanguageStrings.NZSStrings.LABEL_CAR_000000B3;
				case 62:
					return LanguageStrings.NZSStrings.LABEL_CAR_000000B4;
				case 63:
					return LanguageStrings.NZSStrings.LABEL_CAR_000000B5;
				case 64:
					return LanguageStrings.NZSStrings.LABEL_CAR_000000B7;
				case 65:
					return LanguageStrings.NZSStrings.LABEL_CAR_000000B8;
				case 66:
					return LanguageStrings.NZSStrings.LABEL_CAR_000000B9;
				case 67:
					return LanguageStrings.NZSStrings.LABEL_CAR_000000BA;
				case 68:
					return LanguageStrings.NZSStrings.LABEL_CAR_000000BB;
				case 69:
					return LanguageStrings.NZSStrings.LABEL_CAR_00000030;
				case 70:
					return LanguageStrings.NZSStrings.LABEL_CAR_00000031;
				case 71:
					return LanguageStrings.NZSStrings.LABEL_CAR_000000BE;
				case 72:
					return LanguageStrings.NZSStrings.LABEL_CAR_000000BF;
				case 73:
					return LanguageStrings.NZSStrings.LABEL_CAR_000000C0;
				case 74:
					return LanguageStrings.NZSStrings.LABEL_CAR_000000C1;
				case 75:
					return LanguageStrings.NZSStrings.LABEL_CAR_000000C2;
				case 76:
					return LanguageStrings.NZSStrings.LABEL_CAR_000000C3;
				case 77:
					return LanguageStrings.NZSStrings.LABEL_CAR_000000A7;
				case 78:
					return LanguageStrings.NZSStrings.LABEL_CAR_000000D7;
				case 79:
					return LanguageStrings.NZSStrings.LABEL_CAR_0000007D;
				case 80:
					return LanguageStrings.NZSStrings.LABEL_CAR_0000001A;
				case 81:
					return LanguageStrings.NZSStrings.LABEL_CAR_000000A7;
				case 82:
					return LanguageStrings.NZSStrings.LABEL_CAR_000000D8;
				case 83:
					return LanguageStrings.NZSStrings.LABEL_CAR_000000D9;
				case 84:
					return LanguageStrings.NZSStrings.LABEL_CAR_000000DA;
				case 85:
					return LanguageStrings.NZSStrings.LABEL_CAR_000000DB;
				case 86:
					return LanguageStrings.NZSStrings.LABEL_CAR_000000DC;
				case 87:
					return LanguageStrings.NZSStrings.LABEL_CAR_000000DD;
				case 88:
					return LanguageStrings.NZSStrings.LABEL_CAR_000000DE;
				case 89:
					return LanguageStrings.NZSStrings.LABEL_CAR_000000DF;
				case 90:
					return LanguageStrings.NZSStrings.LABEL_CAR_000000E0;
				case 91:
					return LanguageStrings.NZSStrings.LABEL_CAR_0000001A;
				case 92:
					return LanguageStrings.NZSStrings.LABEL_CAR_000000A7;
				case 93:
					return LanguageStrings.NZSStrings.LABEL_CAR_00000075;
				case 94:
					return LanguageStrings.NZSStrings.LABEL_CAR_00000032;
				case 95:
					return LanguageStrings.NZSStrings.LABEL_CAR_000000E1;
				case 96:
					return LanguageStrings.NZSStrings.LABEL_CAR_000000E2;
				case 97:
					return LanguageStrings.NZSStrings.LABEL_CAR_000000D8;
				case 98:
					return LanguageStrings.NZSStrings.LABEL_CAR_000000E3;
				case 99:
					return LanguageStrings.NZSStrings.LABEL_CAR_000000E4;
				case 100:
					return LanguageStrings.NZSStrings.LABEL_CAR_000000DE;
				case 101:
					return LanguageStrings.NZSStrings.LABEL_CAR_000000DF;
				case 102:
					return LanguageStrings.NZSStrings.LABEL_CAR_000000E5;
				case 103:
					return LanguageStrings.NZSStrings.LABEL_CAR_000000E6;
				case 104:
					return LanguageStrings.NZSStrings.LABEL_CAR_0000001A;
				case 105:
					return LanguageStrings.NZSStrings.LABEL_CAR_000000A7;
				case 106:
					return LanguageStrings.NZSStrings.LABEL_CAR_000000E7;
				case 107:
					return LanguageStrings.NZSStrings.LABEL_CAR_00000032;
				case 108:
					return LanguageStrings.NZSStrings.LABEL_CAR_000000E1;
				case 109:
					return LanguageStrings.NZSStrings.LABEL_CAR_00000110;
				case 110:
					return LanguageStrings.NZSStrings.LABEL_CAR_000000E8;
				case 111:
					return LanguageStrings.NZSStrings.LABEL_CAR_000000E9;
				case 112:
					return LanguageStrings.NZSStrings.LABEL_CAR_000000EA;
				case 113:
					return LanguageStrings.NZSStrings.LABEL_CAR_000000EB;
				default:
					return string.Empty;
			}
		}

		/// <summary>
		/// Returns the code of the first check that fails for the given ID, or null when all pass
		/// or the ID has no checks. Name inputs follow one pattern: blank gives 0, a name the
		/// database does not know gives 1, and a known entry that fails a shape, material, bolt or
		/// weld test gives 12, 21, 4, 10 or 9. Sizes give 5 when not above zero. IsActive is never
		/// consulted.
		/// </summary>
		protected override int? HasError(int ID)
		{
			switch (ID)
			{
				case 12:
					// The order matters. The database lookup runs only after the blank test, and
					// MatchesShape only after the lookup finds an entry. So a blank name reports
					// 0, not 1, and an unknown name never reaches the shape test.
					if (string.IsNullOrWhiteSpace(BeamSection))
						return 0;
					if (mDatabase.Sections[BeamSection] == null)
						return 1;
					if (!MatchesShape(BeamSection, SectionShapes.I))
						return 12;
					break;

				case 13:
					if (string.IsNullOrWhiteSpace(BeamPlateMaterial))
						return 0;
					if (mDatabase.Materials[BeamPlateMaterial] == null)
						return 1;
					if (!ValidMaterial(BeamPlateMaterial))
						return 4;
					break;

				case 14:
					// Runs three checks in turn: a type other than prismatic gives 64, a failed
					// HasOnlyOneOrNoneAngle on skew and slope gives 20, and a skew that fails
					// IsAngleLessThan against 60 gives 6. Only the first failure is reported.
					if (BeamType != MemberSectionType.Prismatic)
						return 64;
					if (!HasOnlyOneOrNoneAngle(SkewAngle, SlopeAngle))
						return 20;
					if (!IsAngleLessThan(SkewAngle, 60))
						return 6;
					break;

				case 15:
					// The check uses the magnitude, so a slope of -50 fails with code 6 just like
					// +50, while -30 passes. MathEx.ZERO is added to the 45 bound as a tolerance.
					if (!(Math.Abs(SlopeAngle) < 45 + MathEx.ZERO))
						return 6;
					break;

				case 16:
					// Runs the same I-shape test on BeamSection as case 12, but reports code 2
					// instead of 12.
					if (!MatchesShape(BeamSection, SectionShapes.I))
						return 2;
					break;

				case 17:
					if (string.IsNullOrWhiteSpace(HaunchSection))
						return 0;
					if (mDatabase.Sections[HaunchSection] == null)
						return 1;
					if (!MatchesShape(HaunchSection, SectionShapes.I) && !MatchesShape(HaunchSection, SectionShapes.C))
						return 21;
					break;

				case 18:
					if (!(HaunchInitialDepth.ToDouble() > 0))
						return 5;
					break;

				case 19:
					// The final depth may be zero, unlike the initial depth and the length. A
					// final depth of 0 mm passes this test, while an initial depth of 0 mm fails
					// case 18 with code 5. A negative final depth gives code 7.
					if (!(HaunchFinalDepth.ToDouble() >= 0))
						return 7;
					break;

				case 20:
					if (!(HaunchLength.ToDouble() > 0))
						return 5;
					break;

				case 22:
					// Cases 22 to 30 apply the right-beam checks of cases 12 to 20 to the opposite
					// beam's properties, with the same codes. ID 26, the connector type, has no
					// check.
					if (string.IsNullOrWhiteSpace(LeftBeamSection))
						return 0;
					if (mDatabase.Sections[LeftBeamSection] == null)
						return 1;
					if (!MatchesShape(LeftBeamSection, SectionShapes.I))
						return 12;
					break;

				case 23:
					if (string.IsNullOrWhiteSpace(LeftBeamMaterial))
						return 0;
					if (mDatabase.Materials[LeftBeamMaterial] == null)
						return 1;
					if (!ValidMaterial(LeftBeamMaterial))
						return 4;
					break;

				case 24:
					if (LeftBeamType != MemberSectionType.Prismatic)
						return 64;
					if (!HasOnlyOneOrNoneAngle(LeftBeamSkewAngle, LeftBeamSlopeAngle))
						return 20;
					if (!IsAngleLessThan(LeftBeamSkewAngle, 60))
						return 6;
					break;

				case 25:
					if (!(Math.Abs(LeftBeamSlopeAngle) < 45 + MathEx.ZERO))
						return 6;
					break;

				case 27:
					if (string.IsNullOrWhiteSpace(LeftHaunchSection))
						return 0;
					if (mDatabase.Sections[LeftHaunchSection] == null)
						return 1;
					if (!MatchesShape(LeftHaunchSection, SectionShapes.I) && !MatchesShape(LeftHaunchSection, SectionShapes.C))
						return 21;
					break;

				case 28:
					if (!(LeftHaunchInitialDepth.ToDouble() > 0))
						return 5;
					break;

				case 29:
					if (!(LeftHaunchFinalDepth.ToDouble() >= 0))
						return 7;
					break;

				case 30:
					if (!(LeftHaunchLength.ToDouble() > 0))
						return 5;
					break;

				case 31:
					if (string.IsNullOrWhiteSpace(SupportSection))
						return 0;
					if (mDatabase.Sections[SupportSection] == null)
						return 1;
					if (!MatchesShape(SupportSection, SectionShapes.I))
						return 12;
					break;

				case 32:
					if (string.IsNullOrWhiteSpace(SupportMaterial))
						return 0;
					if (mDatabase.Materials[SupportMaterial] == null)
						return 1;
					if (!ValidMaterial(SupportMaterial))
						return 4;
					break;

				case 34:
					if (!(ColumnEndDistance.ToDouble() > 0))
						return 5;
					break;

				case 36:
					if (string.IsNullOrWhiteSpace(EndplateMaterial))
						return 0;
					if (mDatabase.Materials[EndplateMaterial] == null)
						return 1;
					if (!ValidMaterial(EndplateMaterial))
						return 4;
					break;

				case 38:
					if (!(Tp.ToDouble() > 0))
						return 5;
					break;

				case 39:
					// Bolt names follow the same blank, lookup and validity order as sections,
					// with ValidBolt failures reported as 10.
					if (string.IsNullOrWhiteSpace(Bolt))
						return 0;
					if (mDatabase.Bolts[Bolt] == null)
						return 1;
					if (!ValidBolt(Bolt))
						return 10;
					break;

				case 42:
					if (!(SpaH2.ToDouble() > 0))
						return 5;
					break;

				case 44:
					if (!(LeV.ToDouble() > 0))
						return 5;
					break;

				case 45:
					if (!(LeH.ToDouble() > 0))
						return 5;
					break;

				case 48:
					// Cases 48 and 50 run the same test. When both top counts are zero or less,
					// both count inputs are flagged with 5. A pair of 0 and 1 passes, since only
					// one row type needs to be present. Cases 56 and 58 do the same for the bottom
					// rows.
					if (OuterTopBoltsNro <= 0 && InnerTopBoltsNro <= 0)
						return 5;
					break;

				case 49:
					if (!(OuterTopBoltBeamFlangeDistance.ToDouble() > 0))
						return 5;
					break;

				case 50:
					if (OuterTopBoltsNro <= 0 && InnerTopBoltsNro <= 0)
						return 5;
					break;

				case 51:
					if (!(InnerTopBoltBeamFlangeDistance.ToDouble() > 0))
						return 5;
					break;

				case 52:
					if (!(InnerTopBoltSpaV.ToDouble() > 0))
						return 5;
					break;

				case 54:
					// Weld names follow the name pattern, with a ValidWelds failure reported as 9.
					// The same block repeats for the bottom flange, haunch, web shear, beam
					// stiffener, transverse stiffener and both web stiffener welds.
					if (string.IsNullOrWhiteSpace(BeamTopFlangeWeld))
						return 0;
					if (mDatabase.Welds[BeamTopFlangeWeld] == null)
						return 1;
					if (!ValidWelds(BeamTopFlangeWeld))
						return 9;
					break;

				case 55:
					if (!(BeamTopFlangeWeldSize.ToDouble() > 0))
						return 5;
					break;

				case 56:
					if (OuterBottomBoltsNro <= 0 && InnerBottomBoltsNro <= 0)
						return 5;
					break;

				case 57:
					if (!(OuterBottomBoltBeamFlangeDistance.ToDouble() > 0))
						return 5;
					break;

				case 58:
					if (OuterBottomBoltsNro <= 0 && InnerBottomBoltsNro <= 0)
						return 5;
					break;

				case 59:
					if (!(InnerBottomBoltBeamFlangeDistance.ToDouble() > 0))
						return 5;
					break;

				case 60:
					if (!(InnerBottomBoltSpaV.ToDouble() > 0))
						return 5;
					break;

				case 62:
					if (string.IsNullOrWhiteSpace(BeamBottomFlangeWeld))
						return 0;
					if (mDatabase.Welds[BeamBottomFlangeWeld] == null)
						return 1;
					if (!ValidWelds(BeamBottomFlangeWeld))
						return 9;
					break;

				case 63:
					if (!(BeamBottomFlangeWeldSize.ToDouble() > 0))
						return 5;
					break;

				case 65:
					if (string.IsNullOrWhiteSpace(HaunchFlangeWeld))
						return 0;
					if (mDatabase.Welds[HaunchFlangeWeld] == null)
						return 1;
					if (!ValidWelds(HaunchFlangeWeld))
						return 9;
					break;

				case 66:
					if (!(HaunchFlangeWeldSize.ToDouble() > 0))
						return 5;
					break;

				case 67:
					if (string.IsNullOrWhiteSpace(WebShearWeld))
						return 0;
					if (mDatabase.Welds[WebShearWeld] == null)
						return 1;
					if (!ValidWelds(WebShearWeld))
						return 9;
					break;

				case 68:
					if (!(WebShearWeldSize.ToDouble() > 0))
						return 5;
					break;

				case 74:
					if (string.IsNullOrWhiteSpace(BeamStiffenerWeld))
						return 0;
					if (mDatabase.Welds[BeamStiffenerWeld] == null)
						return 1;
					if (!ValidWelds(BeamStiffenerWeld))
						return 9;
					break;

				case 75:
					if (!(BeamStiffenerWeldSize.ToDouble() > 0))
						return 5;
					break;

				case 76:
					if (string.IsNullOrWhiteSpace(BeamStiffenerMaterial))
						return 0;
					if (mDatabase.Materials[BeamStiffenerMaterial] == null)
						return 1;
					if (!ValidMaterial(BeamStiffenerMaterial))
						return 4;
					break;

				case 79:
					if (!(ColumnFlangeDoublerThickness.ToDouble() > 0))
						return 5;
					break;

				case 80:
					if (string.IsNullOrWhiteSpace(ColumnFlangeDoublerMaterial))
						return 0;
					if (mDatabase.Materials[ColumnFlangeDoublerMaterial] == null)
						return 1;
					if (!ValidMaterial(ColumnFlangeDoublerMaterial))
						return 4;
					break;

				// Cases 86 to 90 each require their transverse stiffener dimension to be above
				// zero. They run even when the stiffener location is None and the values are not
				// used.
				case 86:
					if (!(Ls.ToDouble() > 0))
						return 5;
					break;

				case 87:
					if (!(Bs.ToDouble() > 0))
						return 5;
					break;

				case 88:
					if (!(CcLength.ToDouble() > 0))
						return 5;
					break;

				case 89:
					if (!(CcWidth.ToDouble() > 0))
						return 5;
					break;

				case 90:
					if (!(Ts.ToDouble() > 0))
						return 5;
					break;

				case 91:
					if (string.IsNullOrWhiteSpace(StiffenersMaterial))
						return 0;
					if (mDatabase.Materials[StiffenersMaterial] == null)
						return 1;
					if (!ValidMaterial(StiffenersMaterial))
						return 4;
					break;

				case 94:
					if (string.IsNullOrWhiteSpace(StiffenersWeld))
						return 0;
					if (mDatabase.Welds[StiffenersWeld] == null)
						return 1;
					if (!ValidWelds(StiffenersWeld))
						return 9;
					break;

				case 95:
					if (!(StiffenersWeldSize.ToDouble() > 0))
						return 5;
					break;

				case 98:
					if (!(WebStiffenerWidth.ToDouble() > 0))
						return 5;
					break;

				case 99:
					if (!(WebStiffenerTp.ToDouble() > 0))
						return 5;
					break;

				case 100:
					if (!(WebStiffenerCcLength.ToDouble() > 0))
						return 5;
					break;

				case 101:
					if (!(WebStiffenerCcWidth.ToDouble() > 0))
						return 5;
					break;

				case 103:
					if (!(DoublersExtensionLength.ToDouble() > 0))
						return 5;
					break;

				case 104:
					if (string.IsNullOrWhiteSpace(WebStiffenerMaterial))
						return 0;
					if (mDatabase.Materials[WebStiffenerMaterial] == null)
						return 1;
					if (!ValidMaterial(WebStiffenerMaterial))
						return 4;
					break;

				case 107:
					if (string.IsNullOrWhiteSpace(WebStiffenerWeld))
						return 0;
					if (mDatabase.Welds[WebStiffenerWeld] == null)
						return 1;
					if (!ValidWelds(WebStiffenerWeld))
						return 9;
					break;

				case 108:
					if (!(WebStiffenerWeldSize.ToDouble() > 0))
						return 5;
					break;

				case 110:
					if (string.IsNullOrWhiteSpace(WebStiffenerWebWeld))
						return 0;
					if (mDatabase.Welds[WebStiffenerWebWeld] == null)
						return 1;
					if (!ValidWelds(WebStiffenerWebWeld))
						return 9;
					break;

				case 111:
					if (!(WebStiffenerWebWeldSize.ToDouble() > 0))
						return 5;
					break;

				case 113:
					if (!(WebStiffenerWeldLength.ToDouble() > 0))
						return 5;
					break;

			}

			// Reaching this point means the ID has no case or every check passed, and both return
			// null.
			return null;
		}

        /// <summary>
        /// The base constructor runs first. Then the database is stored before the defaults,
        /// because AssignDefaultVariablesValue reads default names from mDatabase. Loads is created
        /// last, because the defaults method does not set it.
        /// </summary>
        public BoltedEndPlateBCF(Guid ID, IConnectionDatabase Database) : base(ID, Database)
        {
            mDatabase = Database;
            AssignDefaultVariablesValue();
            Loads = new LoadsStiffenerE("Loads");
        }

        /// <summary>
        /// Copies every property, active or not, after the base data, and copies Loads last. The
        /// target must implement IBoltedEndPlateBCF; for any other target the as-cast gives null
        /// and the assignments below would throw.
        /// </summary>
        public override void CopyDataTo(IConnection Target)
        {
            base.CopyDataTo(Target);
			IBoltedEndPlateBCF t = Target as IBoltedEndPlateBCF;

			t.EdgeType = EdgeType;
			t.IsCorrosionExposed = IsCorrosionExposed;
			t.ThreadsIncludedInShearPlane = ThreadsIncludedInShearPlane;
			t.WeldCategory = WeldCategory;
			t.SeismicProvisions = SeismicProvisions;
			t.CategoryOfMembers = CategoryOfMembers;
			t.CalculatedTotalLoadOnBeam = CalculatedTotalLoadOnBeam;
			t.HasOppositeConnection = HasOppositeConnection;
			t.CenteredBeamMembers = CenteredBeamMembers;
			t.BeamType = BeamType;
			t.BeamSection = BeamSection;
			t.BeamPlateMaterial = BeamPlateMaterial;
			t.SkewAngle = SkewAngle;
			t.SlopeAngle = SlopeAngle;
			t.BeamFlangePosition = BeamFlangePosition;
			t.HaunchSection = HaunchSection;
			t.HaunchInitialDepth = HaunchInitialDepth;
			t.HaunchFinalDepth = HaunchFinalDepth;
			t.HaunchLength = HaunchLength;
			t.LeftBeamType = LeftBeamType;
			t.LeftBeamSection = LeftBeamSection;
			t.LeftBeamMaterial = LeftBeamMaterial;
			t.LeftBeamSkewAngle = LeftBeamSkewAngle;
			t.LeftBeamSlopeAngle = LeftBeamSlopeAngle;
			t.LeftBeamConnectorType = LeftBeamConnectorType;
			t.LeftHaunchSection = LeftHaunchSection;
			t.LeftHaunchInitialDepth = LeftHaunchInitialDepth;
			t.LeftHaunchFinalDepth = LeftHaunchFinalDepth;
			t.LeftHaunchLength = LeftHaunchLength;
			t.SupportSection = SupportSection;
			t.SupportMaterial = SupportMaterial;
			t.ColumnEnd = ColumnEnd;
			t.ColumnEndDistance = ColumnEndDistance;
			t.SupportFlangePosition = SupportFlangePosition;
			t.EndplateMaterial = EndplateMaterial;
			t.PlateComponentType = PlateComponentType;
			t.Tp = Tp;
			t.Bolt = Bolt;
			t.IncludeStitchBolts = IncludeStitchBolts;
			t.BoltColumns = BoltColumns;
			t.SpaH2 = SpaH2;
			t.SpaH = SpaH;
			t.LeV = LeV;
			t.LeH = LeH;
			t.EndPlateBoltsBoltHT = EndPlateBoltsBoltHT;
			t.EndPlateBoltsBoltVertSlot = EndPlateBoltsBoltVertSlot;
			t.OuterTopBoltsNro = OuterTopBoltsNro;
			t.OuterTopBoltBeamFlangeDistance = OuterTopBoltBeamFlangeDistance;
			t.InnerTopBoltsNro = InnerTopBoltsNro;
			t.InnerTopBoltBeamFlangeDistance = InnerTopBoltBeamFlangeDistance;
			t.InnerTopBoltSpaV = InnerTopBoltSpaV;
			t.BeamTopFlangeWeldType = BeamTopFlangeWeldType;
			t.BeamTopFlangeWeld = BeamTopFlangeWeld;
			t.BeamTopFlangeWeldSize = BeamTopFlangeWeldSize;
			t.OuterBottomBoltsNro = OuterBottomBoltsNro;
			t.OuterBottomBoltBeamFlangeDistance = OuterBottomBoltBeamFlangeDistance;
			t.InnerBottomBoltsNro = InnerBottomBoltsNro;
			t.InnerBottomBoltBeamFlangeDistance = InnerBottomBoltBeamFlangeDistance;
			t.InnerBottomBoltSpaV = InnerBottomBoltSpaV;
			t.BeamBottomFlangeWeldType = BeamBottomFlangeWeldType;
			t.BeamBottomFlangeWeld = BeamBottomFlangeWeld;
			t.BeamBottomFlangeWeldSize = BeamBottomFlangeWeldSize;
			t.HaunchFlangeWeldType = HaunchFlangeWeldType;
			t.HaunchFlangeWeld = HaunchFlangeWeld;
			t.HaunchFlangeWeldSize = HaunchFlangeWeldSize;
			t.WebShearWeld = WebShearWeld;
			t.WebShearWeldSize = WebShearWeldSize;
			t.ColumnPlateBoltsBoltHT = ColumnPlateBoltsBoltHT;
			t.ColumnPlateBoltsBoltVertSlot = ColumnPlateBoltsBoltVertSlot;
			t.HasBeamStiffeners = HasBeamStiffeners;
			t.ThicknessOfStiffener = ThicknessOfStiffener;
			t.BeamStiffenerWeldType = BeamStiffenerWeldType;
			t.BeamStiffenerWeld = BeamStiffenerWeld;
			t.BeamStiffenerWeldSize = BeamStiffenerWeldSize;
			t.BeamStiffenerMaterial = BeamStiffenerMaterial;
			t.BeamStiffenerPlateType = BeamStiffenerPlateType;
			t.ColumnFlangeDoublerLocation = ColumnFlangeDoublerLocation;
			t.ColumnFlangeDoublerThickness = ColumnFlangeDoublerThickness;
			t.ColumnFlangeDoublerMaterial = ColumnFlangeDoublerMaterial;
			t.ColumnFlangeDoublerPlateType = ColumnFlangeDoublerPlateType;
			t.TransverseStiffenersLocation = TransverseStiffenersLocation;
			t.IsFullDepth = IsFullDepth;
			t.IsSloped = IsSloped;
			t.IsCapPlate = IsCapPlate;
			t.Ls = Ls;
			t.Bs = Bs;
			t.CcLength = CcLength;
			t.CcWidth = CcWidth;
			t.Ts = Ts;
			t.StiffenersMaterial = StiffenersMaterial;
			t.StiffenersPlateType = StiffenersPlateType;
			t.StiffenerWeldType = StiffenerWeldType;
			t.StiffenersWeld = StiffenersWeld;
			t.StiffenersWeldSize = StiffenersWeldSize;
			t.WebPanelZoneStiffenersType = WebPanelZoneStiffenersType;
			t.DoublerLocation = DoublerLocation;
			t.WebStiffenerWidth = WebStiffenerWidth;
			t.WebStiffenerTp = WebStiffenerTp;
			t.WebStiffenerCcLength = WebStiffenerCcLength;
			t.WebStiffenerCcWidth = WebStiffenerCcWidth;
			t.DoublersFlush = DoublersFlush;
			t.DoublersExtensionLength = DoublersExtensionLength;
			t.WebStiffenerMaterial = WebStiffenerMaterial;
			t.WebStiffenerPlateType = WebStiffenerPlateType;
			t.WebStiffenerWeldType = WebStiffenerWeldType;
			t.WebStiffenerWeld = WebStiffenerWeld;
			t.WebStiffenerWeldSize = WebStiffenerWeldSize;
			t.WebStiffenerWebWeldType = WebStiffenerWebWeldType;
			t.WebStiffenerWebWeld = WebStiffenerWebWeld;
			t.WebStiffenerWebWeldSize = WebStiffenerWebWeldSize;
			t.WebShearStiffenerWeldedFullLength = WebShearStiffenerWeldedFullLength;
			t.WebStiffenerWeldLength = WebStiffenerWeldLength;
			CopySpreadsheetsTo(t);
		}
		
		/// <summary>
		/// Works out from the current values which inputs apply. EqualData and AcquireData call
		/// this for each ID, so a changed condition here changes what counts as equal and what is
		/// read back from the joint. IDs with no case, such as 1 to 6, 9, 11 to 13 and 31 to 33,
		/// defer to the base class.
		/// </summary>
		public override bool IsActive(int ID)
		{
			switch (ID)
			{
				// CategoryOfMembers applies only under seismic provisions.
				// CalculatedTotalLoadOnBeam applies only without them and only with an opposite
				// connection. For example, seismic on with no opposite beam makes ID 7 active and
				// ID 8 inactive.
				case 7:
					return SeismicProvisions;
				case 8:
					return !SeismicProvisions && HasOppositeConnection;
				case 10:
					return HasOppositeConnection;
				case 14:
					return BeamType == MemberSectionType.Prismatic;
				// This case is always false, so EqualData never compares BeamFlangePosition and
				// AcquireData never reads it. It is still saved, copied, sent to the joint and set
				// from the model.
				case 16:
					return false;
				// The haunch inputs 17 to 20, together with IDs 40 and 64 to 66 further down,
				// depend on BeamType being Haunched. For a prismatic beam they are all inactive.
				case 17:
					return BeamType == MemberSectionType.Haunched;
				case 18:
					return BeamType == MemberSectionType.Haunched;
				case 19:
					return BeamType == MemberSectionType.Haunched;
				case 20:
					return BeamType == MemberSectionType.Haunched;
				// Every opposite-beam ID from 21 to 30 needs HasOppositeConnection. ID 24 also
				// needs a prismatic opposite beam, and 27 to 30 need a haunched one. Since
				// LeftBeamType holds one value, at most one of those two groups is active at a
				// time.
				case 21:
					return HasOppositeConnection;
				case 22:
					return HasOppositeConnection;
				case 23:
					return HasOppositeConnection;
				case 24:
					return LeftBeamType == MemberSectionType.Prismatic && HasOppositeConnection;
				case 25:
					return HasOppositeConnection;
				case 26:
					return HasOppositeConnection;
				case 27:
					return HasOppositeConnection && LeftBeamType == MemberSectionType.Haunched;
				case 28:
					return HasOppositeConnection && LeftBeamType == MemberSectionType.Haunched;
				case 29:
					return HasOppositeConnection && LeftBeamType == MemberSectionType.Haunched;
				case 30:
					return HasOppositeConnection && LeftBeamType == MemberSectionType.Haunched;
				case 34:
					return ColumnEnd == true;
				case 35:
					return MatchesShape(SupportSection, SectionShapes.I) && !IsBuiltUpSectionSymmetric(SupportSection);
				case 40:
					return BeamType == MemberSectionType.Haunched;
				// The end plate slot direction applies only to Oversize or ShortSlot holes. Case
				// 70 applies the same rule to the column-side holes.
				case 47:
					return EndPlateBoltsBoltHT == HoleTypes.Oversize || EndPlateBoltsBoltHT == HoleTypes.ShortSlot;
				case 49:
					return OuterTopBoltsNro > 0;
				case 51:
					return InnerTopBoltsNro > 0;
				// The inner spacing needs at least two inner rows: a count of 1 makes it inactive
				// and 2 makes it active. Case 60 does the same for the bottom inner rows.
				case 52:
					return InnerTopBoltsNro > 1;
				// The weld name and size apply only to fillet welds. The bottom flange, haunch,
				// beam stiffener, transverse stiffener and web stiffener welds below follow the
				// same rule through their own weld type.
				case 54:
					return BeamTopFlangeWeldType == WeldTypeDraw.Fillet;
				case 55:
					return BeamTopFlangeWeldType == WeldTypeDraw.Fillet;
				case 57:
					return OuterBottomBoltsNro > 0;
				case 59:
					return InnerBottomBoltsNro > 0;
				case 60:
					return InnerBottomBoltsNro > 1;
				case 62:
					return BeamBottomFlangeWeldType == WeldTypeDraw.Fillet;
				case 63:
					return BeamBottomFlangeWeldType == WeldTypeDraw.Fillet;
				case 64:
					return BeamType == MemberSectionType.Haunched;
				case 65:
					return BeamType == MemberSectionType.Haunched && HaunchFlangeWeldType == WeldTypeDraw.Fillet;
				case 66:
					return BeamType == MemberSectionType.Haunched && HaunchFlangeWeldType == WeldTypeDraw.Fillet;
				case 70:
					return ColumnPlateBoltsBoltHT == HoleTypes.Oversize || ColumnPlateBoltsBoltHT == HoleTypes.ShortSlot;
				// Beam stiffeners can be chosen only when at least one outer row exists, top or
				// bottom. With both outer counts at 0, IDs 71 to 77 are all inactive whatever
				// HasBeamStiffeners holds, because 72 to 77 repeat that outer-row condition.
				case 71:
					return OuterTopBoltsNro > 0 || OuterBottomBoltsNro > 0;
				case 72:
					return HasBeamStiffeners && (OuterTopBoltsNro > 0 || OuterBottomBoltsNro > 0);
				case 73:
					return HasBeamStiffeners && (OuterTopBoltsNro > 0 || OuterBottomBoltsNro > 0);
				case 74:
					return HasBeamStiffeners && BeamStiffenerWeldType == WeldTypeDraw.Fillet && (OuterTopBoltsNro > 0 || OuterBottomBoltsNro > 0);
				case 75:
					return HasBeamStiffeners && BeamStiffenerWeldType == WeldTypeDraw.Fillet && (OuterTopBoltsNro > 0 || OuterBottomBoltsNro > 0);
				case 76:
					return HasBeamStiffeners && (OuterTopBoltsNro > 0 || OuterBottomBoltsNro > 0);
				case 77:
					return HasBeamStiffeners && (OuterTopBoltsNro > 0 || OuterBottomBoltsNro > 0);
				case 79:
					return ColumnFlangeDoublerLocation != ColumnFlangeDoublerLocation.None;
				case 80:
					return ColumnFlangeDoublerLocation != ColumnFlangeDoublerLocation.None;
				case 81:
					return ColumnFlangeDoublerLocation != ColumnFlangeDoublerLocation.None;
				case 82:
					return MatchesShape(SupportSection, SectionShapes.I);
				// IDs 83 to 95 need a transverse location other than None. ID 84 adds full depth
				// and an opposite connection, and ID 85 adds full depth and a column end. ID 86
				// applies only when the stiffeners are not full depth, so Ls and IsCapPlate are
				// never active together.
				case 83:
					return TransverseStiffenersLocation != TransverseStiffenerLocation.None;
				case 84:
					return TransverseStiffenersLocation != TransverseStiffenerLocation.None && HasOppositeConnection && IsFullDepth;
				case 85:
					return TransverseStiffenersLocation != TransverseStiffenerLocation.None && IsFullDepth && ColumnEnd;
				case 86:
					return TransverseStiffenersLocation != TransverseStiffenerLocation.None && !IsFullDepth;
				case 87:
					return TransverseStiffenersLocation != TransverseStiffenerLocation.None;
				case 88:
					return TransverseStiffenersLocation != TransverseStiffenerLocation.None;
				case 89:
					return TransverseStiffenersLocation != TransverseStiffenerLocation.None;
				case 90:
					return TransverseStiffenersLocation != TransverseStiffenerLocation.None;
				case 91:
					return TransverseStiffenersLocation != TransverseStiffenerLocation.None;
				case 92:
					return TransverseStiffenersLocation != TransverseStiffenerLocation.None;
				case 93:
					return TransverseStiffenersLocation != TransverseStiffenerLocation.None;
				case 94:
					return TransverseStiffenersLocation != TransverseStiffenerLocation.None && StiffenerWeldType == WeldTypeDraw.Fillet;
				case 95:
					return TransverseStiffenersLocation != TransverseStiffenerLocation.None && StiffenerWeldType == WeldTypeDraw.Fillet;
				// IDs 96 to 113 require an I-shaped support. The panel type then splits them:
				// Doubler enables 97, 102, 103 and 109 to 111; Diagonal enables 98, 100, 101, 112
				// and 113; any type except None enables 99 and 104 to 108. Some of these also need
				// a fillet weld type, an unflushed doubler, or a weld that is not full length.
				case 96:
					return MatchesShape(SupportSection, SectionShapes.I);
				case 97:
					return MatchesShape(SupportSection, SectionShapes.I) && WebPanelZoneStiffenersType == WebStiffenerType.Doubler;
				case 98:
					return MatchesShape(SupportSection, SectionShapes.I) && WebPanelZoneStiffenersType == WebStiffenerType.Diagonal;
				case 99:
					return MatchesShape(SupportSection, SectionShapes.I) && WebPanelZoneStiffenersType != WebStiffenerType.None;
				case 100:
					return MatchesShape(SupportSection, SectionShapes.I) && WebPanelZoneStiffenersType == WebStiffenerType.Diagonal;
				case 101:
					return MatchesShape(SupportSection, SectionShapes.I) && WebPanelZoneStiffenersType == WebStiffenerType.Diagonal;
				case 102:
					return MatchesShape(SupportSection, SectionShapes.I) && WebPanelZoneStiffenersType == WebStiffenerType.Doubler;
				case 103:
					return MatchesShape(SupportSection, SectionShapes.I) && WebPanelZoneStiffenersType == WebStiffenerType.Doubler && DoublersFlush == false;
				case 104:
					return MatchesShape(SupportSection, SectionShapes.I) && WebPanelZoneStiffenersType != WebStiffenerType.None;
				case 105:
					return MatchesShape(SupportSection, SectionShapes.I) && WebPanelZoneStiffenersType != WebStiffenerType.None;
				case 106:
					return MatchesShape(SupportSection, SectionShapes.I) && WebPanelZoneStiffenersType != WebStiffenerType.None;
				case 107:
					return MatchesShape(SupportSection, SectionShapes.I) && WebPanelZoneStiffenersType != WebStiffenerType.None && WebStiffenerWeldType == WeldTypeDraw.Fillet;
				case 108:
					return MatchesShape(SupportSection, SectionShapes.I) && WebPanelZoneStiffenersType != WebStiffenerType.None && WebStiffenerWeldType == WeldTypeDraw.Fillet;
				case 109:
					return MatchesShape(SupportSection, SectionShapes.I) && WebPanelZoneStiffenersType == WebStiffenerType.Doubler;
				case 110:
					return MatchesShape(SupportSection, SectionShapes.I) && WebPanelZoneStiffenersType == WebStiffenerType.Doubler && WebStiffenerWebWeldType == WeldTypeDraw.Fillet;
				case 111:
					return MatchesShape(SupportSection, SectionShapes.I) && WebPanelZoneStiffenersType == WebStiffenerType.Doubler && WebStiffenerWebWeldType == WeldTypeDraw.Fillet;
				case 112:
					return MatchesShape(SupportSection, SectionShapes.I) && WebPanelZoneStiffenersType == WebStiffenerType.Diagonal && WebStiffenerWeldType == WeldTypeDraw.Fillet;
				case 113:
					return MatchesShape(SupportSection, SectionShapes.I) && WebPanelZoneStiffenersType == WebStiffenerType.Diagonal && WebStiffenerWeldType == WeldTypeDraw.Fillet && WebShearStiffenerWeldedFullLength == false;
				
				default:
					return base.IsActive(ID);
			}
		}
		
		/// <summary>
		/// Returns false when Other is any other connection type. Otherwise it compares an input
		/// only when IsActive says this instance uses it, so two prismatic connections that differ
		/// only in HaunchLength are equal. IsActive is asked of this object alone, not of Other.
		/// Neither Loads nor any base-class data is compared.
		/// </summary>
		public override bool EqualData(CDFConnection Other)
		{
			if (!(Other is BoltedEndPlateBCF))
				return false;
			
			BoltedEndPlateBCF o = Other as BoltedEndPlateBCF;
			
			if (IsActive(2) && o.EdgeType != EdgeType) return false;
			if (IsActive(3) && o.IsCorrosionExposed != IsCorrosionExposed) return false;
			if (IsActive(4) && o.ThreadsIncludedInShearPlane != ThreadsIncludedInShearPlane) return false;
			if (IsActive(5) && o.WeldCategory != WeldCategory) return false;
			if (IsActive(6) && o.SeismicProvisions != SeismicProvisions) return false;
			if (IsActive(7) && o.CategoryOfMembers != CategoryOfMembers) return false;
			if (IsActive(8) && o.CalculatedTotalLoadOnBeam != CalculatedTotalLoadOnBeam) return false;
			if (IsActive(9) && o.HasOppositeConnection != HasOppositeConnection) return false;
			if (IsActive(10) && o.CenteredBeamMembers != CenteredBeamMembers) return false;
			if (IsActive(11) && o.BeamType != BeamType) return false;
			// Names are compared ordinally and ignore case, so "abc" matches "ABC". Angles match
			// when they differ by no more than MathEx.ZERO. Enums, counts and flags must be
			// exactly equal, and Quantity values use that type's != operator.
			if (IsActive(12) && !o.BeamSection.Equals(BeamSection, StringComparison.OrdinalIgnoreCase)) return false;
			if (IsActive(13) && !o.BeamPlateMaterial.Equals(BeamPlateMaterial, StringComparison.OrdinalIgnoreCase)) return false;
			if (IsActive(14) && Math.Abs(o.SkewAngle - SkewAngle) > MathEx.ZERO) return false;
			if (IsActive(15) && Math.Abs(o.SlopeAngle - SlopeAngle) > MathEx.ZERO) return false;
			if (IsActive(16) && o.BeamFlangePosition != BeamFlangePosition) return false;
			if (IsActive(17) && !o.HaunchSection.Equals(HaunchSection, StringComparison.OrdinalIgnoreCase)) return false;
			if (IsActive(18) && o.HaunchInitialDepth != HaunchInitialDepth) return false;
			if (IsActive(19) && o.HaunchFinalDepth != HaunchFinalDepth) return false;
			if (IsActive(20) && o.HaunchLength != HaunchLength) return false;
			if (IsActive(21) && o.LeftBeamType != LeftBeamType) return false;
			if (IsActive(22) && !o.LeftBeamSection.Equals(LeftBeamSection, StringComparison.OrdinalIgnoreCase)) return false;
			if (IsActive(23) && !o.LeftBeamMaterial.Equals(LeftBeamMaterial, StringComparison.OrdinalIgnoreCase)) return false;
			if (IsActive(24) && Math.Abs(o.LeftBeamSkewAngle - LeftBeamSkewAngle) > MathEx.ZERO) return false;
			if (IsActive(25) && Math.Abs(o.LeftBeamSlopeAngle - LeftBeamSlopeAngle) > MathEx.ZERO) return false;
			if (IsActive(26) && o.LeftBeamConnectorType != LeftBeamConnectorType) return false;
			if (IsActive(27) && !o.LeftHaunchSection.Equals(LeftHaunchSection, StringComparison.OrdinalIgnoreCase)) return false;
			if (IsActive(28) && o.LeftHaunchInitialDepth != LeftHaunchInitialDepth) return false;
			if (IsActive(29) && o.LeftHaunchFinalDepth != LeftHaunchFinalDepth) return false;
			if (IsActive(30) && o.LeftHaunchLength != LeftHaunchLength) return false;
			if (IsActive(31) && !o.SupportSection.Equals(SupportSection, StringComparison.OrdinalIgnoreCase)) return false;
			if (IsActive(32) && !o.SupportMaterial.Equals(SupportMaterial, StringComparison.OrdinalIgnoreCase)) return false;
			if (IsActive(33) && o.ColumnEnd != ColumnEnd) return false;
			if (IsActive(34) && o.ColumnEndDistance != ColumnEndDistance) return false;
			if (IsActive(35) && o.SupportFlangePosition != SupportFlangePosition) return false;
			if (IsActive(36) && !o.EndplateMaterial.Equals(EndplateMaterial, StringComparison.OrdinalIgnoreCase)) return false;
			if (IsActive(37) && o.PlateComponentType != PlateComponentType) return false;
			if (IsActive(38) && o.Tp != Tp) return false;
			if (IsActive(39) && !o.Bolt.Equals(Bolt, StringComparison.OrdinalIgnoreCase)) return false;
			if (IsActive(40) && o.IncludeStitchBolts != IncludeStitchBolts) return false;
			if (IsActive(41) && o.BoltColumns != BoltColumns) return false;
			if (IsActive(42) && o.SpaH2 != SpaH2) return false;
			if (IsActive(43) && o.SpaH != SpaH) return false;
			if (IsActive(44) && o.LeV != LeV) return false;
			if (IsActive(45) && o.LeH != LeH) return false;
			if (IsActive(46) && o.EndPlateBoltsBoltHT != EndPlateBoltsBoltHT) return false;
			if (IsActive(47) && o.EndPlateBoltsBoltVertSlot != EndPlateBoltsBoltVertSlot) return false;
			if (IsActive(48) && o.OuterTopBoltsNro != OuterTopBoltsNro) return false;
			if (IsActive(49) && o.OuterTopBoltBeamFlangeDistance != OuterTopBoltBeamFlangeDistance) return false;
			if (IsActive(50) && o.InnerTopBoltsNro != InnerTopBoltsNro) return false;
			if (IsActive(51) && o.InnerTopBoltBeamFlangeDistance != InnerTopBoltBeamFlangeDistance) return false;
			if (IsActive(52) && o.InnerTopBoltSpaV != InnerTopBoltSpaV) return false;
			if (IsActive(53) && o.BeamTopFlangeWeldType != BeamTopFlangeWeldType) return false;
			if (IsActive(54) && !o.BeamTopFlangeWeld.Equals(BeamTopFlangeWeld, StringComparison.OrdinalIgnoreCase)) return false;
			if (IsActive(55) && o.BeamTopFlangeWeldSize != BeamTopFlangeWeldSize) return false;
			if (IsActive(56) && o.OuterBottomBoltsNro != OuterBottomBoltsNro) return false;
			if (IsActive(57) && o.OuterBottomBoltBeamFlangeDistance != OuterBottomBoltBeamFlangeDistance) return false;
			if (IsActive(58) && o.InnerBottomBoltsNro != InnerBottomBoltsNro) return false;
			if (IsActive(59) && o.InnerBottomBoltBeamFlangeDistance != InnerBottomBoltBeamFlangeDistance) return false;
			if (IsActive(60) && o.InnerBottomBoltSpaV != InnerBottomBoltSpaV) return false;
			if (IsActive(61) && o.BeamBottomFlangeWeldType != BeamBottomFlangeWeldType) return false;
			if (IsActive(62) && !o.BeamBottomFlangeWeld.Equals(BeamBottomFlangeWeld, StringComparison.OrdinalIgnoreCase)) return false;
			if (IsActive(63) && o.BeamBottomFlangeWeldSize != BeamBottomFlangeWeldSize) return false;
			if (IsActive(64) && o.HaunchFlangeWeldType != HaunchFlangeWeldType) return false;
			if (IsActive(65) && !o.HaunchFlangeWeld.Equals(HaunchFlangeWeld, StringComparison.OrdinalIgnoreCase)) return false;
			if (IsActive(66) && o.HaunchFlangeWeldSize != HaunchFlangeWeldSize) return false;
			if (IsActive(67) && !o.WebShearWeld.Equals(WebShearWeld, StringComparison.OrdinalIgnoreCase)) return false;
			if (IsActive(68) && o.WebShearWeldSize != WebShearWeldSize) return false;
			if (IsActive(69) && o.ColumnPlateBoltsBoltHT != ColumnPlateBoltsBoltHT) return false;
			if (IsActive(70) && o.ColumnPlateBoltsBoltVertSlot != ColumnPlateBoltsBoltVertSlot) return false;
			if (IsActive(71) && o.HasBeamStiffeners != HasBeamStiffeners) return false;
			if (IsActive(72) && o.ThicknessOfStiffener != ThicknessOfStiffener) return false;
			if (IsActive(73) && o.BeamStiffenerWeldType != BeamStiffenerWeldType) return false;
			if (IsActive(74) && !o.BeamStiffenerWeld.Equals(BeamStiffenerWeld, StringComparison.OrdinalIgnoreCase)) return false;
			if (IsActive(75) && o.BeamStiffenerWeldSize != BeamStiffenerWeldSize) return false;
			if (IsActive(76) && !o.BeamStiffenerMaterial.Equals(BeamStiffenerMaterial, StringComparison.OrdinalIgnoreCase)) return false;
			if (IsActive(77) && o.BeamStiffenerPlateType != BeamStiffenerPlateType) return false;
			if (IsActive(78) && o.ColumnFlangeDoublerLocation != ColumnFlangeDoublerLocation) return false;
			if (IsActive(79) && o.ColumnFlangeDoublerThickness != ColumnFlangeDoublerThickness) return false;
			if (IsActive(80) && !o.ColumnFlangeDoublerMaterial.Equals(ColumnFlangeDoublerMaterial, StringComparison.OrdinalIgnoreCase)) return false;
			if (IsActive(81) && o.ColumnFlangeDoublerPlateType != ColumnFlangeDoublerPlateType) return false;
			if (IsActive(82) && o.TransverseStiffenersLocation != TransverseStiffenersLocation) return false;
			if (IsActive(83) && o.IsFullDepth != IsFullDepth) return false;
			if (IsActive(84) && o.IsSloped != IsSloped) return false;
			if (IsActive(85) && o.IsCapPlate != IsCapPlate) return false;
			if (IsActive(86) && o.Ls != Ls) return false;
			if (IsActive(87) && o.Bs != Bs) return false;
			if (IsActive(88) && o.CcLength != CcLength) return false;
			if (IsActive(89) && o.CcWidth != CcWidth) return false;
			if (IsActive(90) && o.Ts != Ts) return false;
			if (IsActive(91) && !o.StiffenersMaterial.Equals(StiffenersMaterial, StringComparison.OrdinalIgnoreCase)) return false;
			if (IsActive(92) && o.StiffenersPlateType != StiffenersPlateType) return false;
			if (IsActive(93) && o.StiffenerWeldType != StiffenerWeldType) return false;
			if (IsActive(94) && !o.StiffenersWeld.Equals(StiffenersWeld, StringComparison.OrdinalIgnoreCase)) return false;
			if (IsActive(95) && o.StiffenersWeldSize != StiffenersWeldSize) return false;
			if (IsActive(96) && o.WebPanelZoneStiffenersType != WebPanelZoneStiffenersType) return false;
			if (IsActive(97) && o.DoublerLocation != DoublerLocation) return false;
			if (IsActive(98) && o.WebStiffenerWidth != WebStiffenerWidth) return false;
			if (IsActive(99) && o.WebStiffenerTp != WebStiffenerTp) return false;
			if (IsActive(100) && o.WebStiffenerCcLength != WebStiffenerCcLength) return false;
			if (IsActive(101) && o.WebStiffenerCcWidth != WebStiffenerCcWidth) return false;
			if (IsActive(102) && o.DoublersFlush != DoublersFlush) return false;
			if (IsActive(103) && o.DoublersExtensionLength != DoublersExtensionLength) return false;
			if (IsActive(104) && !o.WebStiffenerMaterial.Equals(WebStiffenerMaterial, StringComparison.OrdinalIgnoreCase)) return false;
			if (IsActive(105) && o.WebStiffenerPlateType != WebStiffenerPlateType) return false;
			if (IsActive(106) && o.WebStiffenerWeldType != WebStiffenerWeldType) return false;
			if (IsActive(107) && !o.WebStiffenerWeld.Equals(WebStiffenerWeld, StringComparison.OrdinalIgnoreCase)) return false;
			if (IsActive(108) && o.WebStiffenerWeldSize != WebStiffenerWeldSize) return false;
			if (IsActive(109) && o.WebStiffenerWebWeldType != WebStiffenerWebWeldType) return false;
			if (IsActive(110) && !o.WebStiffenerWebWeld.Equals(WebStiffenerWebWeld, StringComparison.OrdinalIgnoreCase)) return false;
			if (IsActive(111) && o.WebStiffenerWebWeldSize != WebStiffenerWebWeldSize) return false;
			if (IsActive(112) && o.WebShearStiffenerWeldedFullLength != WebShearStiffenerWeldedFullLength) return false;
			if (IsActive(113) && o.WebStiffenerWeldLength != WebStiffenerWeldLength) return false;
			return true;
		}
		
		/// <summary>
		/// Pushes every input, active or not, into the design objects. The joint must be a
		/// BoltedEndPlateJoint. DesignParameters may be of another type, in which case only the
		/// guarded dp writes are skipped. Each name becomes a database object through mDatabase,
		/// and each Quantity becomes a double.
		/// </summary>
		public override void AssingData(Joint Joint, object DesignParameters)
		{
			BoltedEndPlateJoint j = Joint as BoltedEndPlateJoint;
			DesignParametersNZS dp = DesignParameters as DesignParametersNZS;

			if (dp != null) dp.EdgeType = EdgeType;
			if (dp != null) dp.IsCorrosionExposed = IsCorrosionExposed;
			if (dp != null) dp.ThreadsIncludedInShearPlane = ThreadsIncludedInShearPlane;
			if (dp != null) dp.WeldCategory = WeldCategory;
			if (dp != null) dp.SeismicProvisions = SeismicProvisions;
			if (dp != null) dp.BeamCategoryType = CategoryOfMembers;
			if (dp != null) dp.CalculatedTotalLoadOnBeam = CalculatedTotalLoadOnBeam.ToDouble();
			if (dp != null) dp.HasOppositeConnection = HasOppositeConnection;
			// HasOppositeConnection goes to both dp and the joint, where it is called
			// HasOppositeBeam. ColumnEnd is also written twice, to dp.IsColumnEnd and
			// j.IsColumnEnd.
			j.HasOppositeBeam = HasOppositeConnection;
			j.CenteredBeamMembers = CenteredBeamMembers;
			j.BeamType = BeamType;
			// The stored names go straight to the database indexers, with no check here. HasError
			// codes 0 and 1 mark the names that would not resolve to an entry.
			j.BeamSection = mDatabase.Sections[BeamSection];
			j.BeamMaterial = mDatabase.Materials[BeamPlateMaterial];
			j.SkewAngle = SkewAngle;
			j.SlopeAngle = SlopeAngle;
			j.BeamFlangePosition = BeamFlangePosition;
			j.HaunchSection = mDatabase.Sections[HaunchSection];
			j.HaunchInitialDepth = HaunchInitialDepth.ToDouble();
			j.HaunchFinalDepth = HaunchFinalDepth.ToDouble();
			j.HaunchLength = HaunchLength.ToDouble();
			j.LeftBeamType = LeftBeamType;
			j.LeftBeamSection = mDatabase.Sections[LeftBeamSection];
			j.LeftBeamMaterial = mDatabase.Materials[LeftBeamMaterial];
			j.LeftBeamSkewAngle = LeftBeamSkewAngle;
			j.LeftBeamSlopeAngle = LeftBeamSlopeAngle;
			j.LeftBeamConnectorType = LeftBeamConnectorType;
			j.LeftHaunchSection = mDatabase.Sections[LeftHaunchSection];
			j.LeftHaunchInitialDepth = LeftHaunchInitialDepth.ToDouble();
			j.LeftHaunchFinalDepth = LeftHaunchFinalDepth.ToDouble();
			j.LeftHaunchLength = LeftHaunchLength.ToDouble();
			j.SupportSection = mDatabase.Sections[SupportSection];
			j.SupportMaterial = mDatabase.Materials[SupportMaterial];
			if (dp != null) dp.IsColumnEnd = ColumnEnd;
			j.IsColumnEnd = ColumnEnd;
			j.ColumnEndDistance = ColumnEndDistance.ToDouble();
			j.SupportFlangePosition = SupportFlangePosition;
			// Many joint members have different names from the properties here: Material,
			// PlateThickness, BoltsSupport, SupportSpaH, PlateLeV, PlateHoleType, InnerTopBoltRow,
			// BeamWebWeld and others. AcquireData reads the same members back, so a rename must be
			// made in both methods.
			j.Material = mDatabase.Materials[EndplateMaterial];
			j.PlateComponentType = PlateComponentType;
			j.PlateThickness = Tp.ToDouble();
			j.BoltsSupport = mDatabase.Bolts[Bolt];
			j.IncludeStitchBolts = IncludeStitchBolts;
			j.BoltColumns = BoltColumns;
			j.SupportSpaH2 = SpaH2.ToDouble();
			j.SupportSpaH = SpaH.ToDouble();
			j.PlateLeV = LeV.ToDouble();
			j.PlateLeH = LeH.ToDouble();
			j.PlateHoleType = EndPlateBoltsBoltHT;
			j.PlateVertSlot = EndPlateBoltsBoltVertSlot;
			j.OuterTopBoltsNro = OuterTopBoltsNro;
			j.OuterTopBoltBeamFlangeDistance = OuterTopBoltBeamFlangeDistance.ToDouble();
			j.InnerTopBoltRow = InnerTopBoltsNro;
			j.InnerTopBoltBeamFlangeDistance = InnerTopBoltBeamFlangeDistance.ToDouble();
			j.InnerTopBoltSpaV = InnerTopBoltSpaV.ToDouble();
			j.BeamTopFlangeWeldType = BeamTopFlangeWeldType;
			j.BeamTopFlangeWeld = mDatabase.Welds[BeamTopFlangeWeld];
			j.BeamTopFlangeWeldSize = BeamTopFlangeWeldSize.ToDouble();
			j.OuterBottomBoltsNro = OuterBottomBoltsNro;
			j.OuterBottomBoltBeamFlangeDistance = OuterBottomBoltBeamFlangeDistance.ToDouble();
			j.InnerBottomBoltRow = InnerBottomBoltsNro;
			j.InnerBottomBoltBeamFlangeDistance = InnerBottomBoltBeamFlangeDistance.ToDouble();
			j.InnerBottomBoltSpaV = InnerBottomBoltSpaV.ToDouble();
			j.BeamBottomFlangeWeldType = BeamBottomFlangeWeldType;
			j.BeamBottomFlangeWeld = mDatabase.Welds[BeamBottomFlangeWeld];
			j.BeamBottomFlangeWeldSize = BeamBottomFlangeWeldSize.ToDouble();
			j.HaunchFlangeWeldType = HaunchFlangeWeldType;
			j.HaunchFlangeWeld = mDatabase.Welds[HaunchFlangeWeld];
			j.HaunchFlangeWeldSize = HaunchFlangeWeldSize.ToDouble();
			j.BeamWebWeld = mDatabase.Welds[WebShearWeld];
			j.BeamWebWeldSize = WebShearWeldSize.ToDouble();
			j.SupportHoleType = ColumnPlateBoltsBoltHT;
			j.SupportVertSlot = ColumnPlateBoltsBoltVertSlot;
			j.HasBeamStiffeners = HasBeamStiffeners;
			j.ThicknessOfStiffener = ThicknessOfStiffener.ToDouble();
			j.BeamStiffenerWeldType = BeamStiffenerWeldType;
			j.BeamStiffenerWeld = mDatabase.Welds[BeamStiffenerWeld];
			j.BeamStiffenerWeldSize = BeamStiffenerWeldSize.ToDouble();
			j.BeamStiffenerMaterial = mDatabase.Materials[BeamStiffenerMaterial];
			j.BeamStiffenerPlateType = BeamStiffenerPlateType;
			j.ColumnFlangeDoublerLocation = ColumnFlangeDoublerLocation;
			j.ColumnFlangeDoublerThickness = ColumnFlangeDoublerThickness.ToDouble();
			j.ColumnFlangeDoublerMaterial = mDatabase.Materials[ColumnFlangeDoublerMaterial];
			j.ColumnFlangeDoublerPlateType = ColumnFlangeDoublerPlateType;
			j.TransverseStiffenersLocation = TransverseStiffenersLocation;
			j.IsStiffenersFullDepth = IsFullDepth;
			j.IsStiffenersSloped = IsSloped;
			j.IsStiffenerCapPlate = IsCapPlate;
			j.StiffenersLength = Ls.ToDouble();
			j.StiffenersWidth = Bs.ToDouble();
			j.StiffenersCornerClipLength = CcLength.ToDouble();
			j.StiffenersCornerClipWidth = CcWidth.ToDouble();
			j.StiffenersTp = Ts.ToDouble();
			j.StiffenersMaterial = mDatabase.Materials[StiffenersMaterial];
			j.StiffenersPlateType = StiffenersPlateType;
			j.StiffenerWeldType = StiffenerWeldType;
			j.StiffenersWeld = mDatabase.Welds[StiffenersWeld];
			j.StiffenersWeldSize = StiffenersWeldSize.ToDouble();
			j.WebPanelZoneStiffenersType = WebPanelZoneStiffenersType;
			j.DoublerLocation = DoublerLocation;
			j.WebStiffenerWidth = WebStiffenerWidth.ToDouble();
			j.WebStiffenerTp = WebStiffenerTp.ToDouble();
			j.WebStiffenerCornerClipLength = WebStiffenerCcLength.ToDouble();
			j.WebStiffenerCornerClipWidth = WebStiffenerCcWidth.ToDouble();
			j.DoublersFlush = DoublersFlush;
			j.DoublersExtensionLength = DoublersExtensionLength.ToDouble();
			j.WebStiffenerMaterial = mDatabase.Materials[WebStiffenerMaterial];
			j.WebStiffenerPlateType = WebStiffenerPlateType;
			j.WebStiffenerWeldType = WebStiffenerWeldType;
			j.WebStiffenerWeld = mDatabase.Welds[WebStiffenerWeld];
			j.WebStiffenerWeldSize = WebStiffenerWeldSize.ToDouble();
			j.WebStiffenerWebWeldType = WebStiffenerWebWeldType;
			j.WebStiffenerWebWeld = mDatabase.Welds[WebStiffenerWebWeld];
			j.WebStiffenerWebWeldSize = WebStiffenerWebWeldSize.ToDouble();
			j.WebShearStiffenerWeldedFullLength = WebShearStiffenerWeldedFullLength;
			j.WebStiffenerWeldLength = WebStiffenerWeldLength.ToDouble();
			// These five joint settings are fixed for this connection and do not come from inputs.
			// UpdateData is called only after they and every other value have been placed on the
			// joint.
			j.SupportPositionType = JointType.BeamToColumnFlange;
			j.PlateBehaviour = MEPConnectionDesignType.NZS;
			j.IncludeMiniHaunch = false;
			j.UseDoublerPlateExtendedLength = true;
			j.ConsiderDoublerTopBottomWelds = true;
			j.UpdateData();
		}
		
		/// <summary>
		/// Copies values back from the joint, but only for active IDs from 10 upward. IDs 2 to 9
		/// and ColumnEnd (ID 33) are never read back. A name is updated only when the joint holds a
		/// non-null object, so a missing section keeps the current name.
		/// </summary>
		public override void AcquireData(Joint Joint, object DesignParameters)
		{
			BoltedEndPlateJoint j = Joint as BoltedEndPlateJoint;
			if (IsActive(10)) CenteredBeamMembers = j.CenteredBeamMembers;
			// IsActive is evaluated again on each line, so a BeamType read here changes which
			// haunch lines run below. A joint that switches the beam to Haunched also has its
			// haunch section and sizes read in the same call. The bolt counts at IDs 48, 50, 56
			// and 58 control the distances that follow them in the same way.
			if (IsActive(11)) BeamType = j.BeamType;
			if (IsActive(12) && j.BeamSection != null) BeamSection = j.BeamSection.Name;
			if (IsActive(13) && j.BeamMaterial != null) BeamPlateMaterial = j.BeamMaterial.Name;
			if (IsActive(14)) SkewAngle = j.SkewAngle;
			if (IsActive(15)) SlopeAngle = j.SlopeAngle;
			if (IsActive(16)) BeamFlangePosition = j.BeamFlangePosition;
			if (IsActive(17) && j.HaunchSection != null) HaunchSection = j.HaunchSection.Name;
			// The joint holds plain doubles. Quantity.FromSample builds each Quantity from the
			// joint value, using the current property value as its sample.
			if (IsActive(18)) HaunchInitialDepth = Quantity.FromSample(j.HaunchInitialDepth, HaunchInitialDepth);
			if (IsActive(19)) HaunchFinalDepth = Quantity.FromSample(j.HaunchFinalDepth, HaunchFinalDepth);
			if (IsActive(20)) HaunchLength = Quantity.FromSample(j.HaunchLength, HaunchLength);
			if (IsActive(21)) LeftBeamType = j.LeftBeamType;
			if (IsActive(22) && j.LeftBeamSection != null) LeftBeamSection = j.LeftBeamSection.Name;
			if (IsActive(23) && j.LeftBeamMaterial != null) LeftBeamMaterial = j.LeftBeamMaterial.Name;
			if (IsActive(24)) LeftBeamSkewAngle = j.LeftBeamSkewAngle;
			if (IsActive(25)) LeftBeamSlopeAngle = j.LeftBeamSlopeAngle;
			if (IsActive(26)) LeftBeamConnectorType = j.LeftBeamConnectorType;
			if (IsActive(27) && j.LeftHaunchSection != null) LeftHaunchSection = j.LeftHaunchSection.Name;
			if (IsActive(28)) LeftHaunchInitialDepth = Quantity.FromSample(j.LeftHaunchInitialDepth, LeftHaunchInitialDepth);
			if (IsActive(29)) LeftHaunchFinalDepth = Quantity.FromSample(j.LeftHaunchFinalDepth, LeftHaunchFinalDepth);
			if (IsActive(30)) LeftHaunchLength = Quantity.FromSample(j.LeftHaunchLength, LeftHaunchLength);
			if (IsActive(31) && j.SupportSection != null) SupportSection = j.SupportSection.Name;
			if (IsActive(32) && j.SupportMaterial != null) SupportMaterial = j.SupportMaterial.Name;
			if (IsActive(34)) ColumnEndDistance = Quantity.FromSample(j.ColumnEndDistance, ColumnEndDistance);
			if (IsActive(35)) SupportFlangePosition = j.SupportFlangePosition;
			if (IsActive(36) && j.Material != null) EndplateMaterial = j.Material.Name;
			if (IsActive(37)) PlateComponentType = j.PlateComponentType;
			if (IsActive(38)) Tp = Quantity.FromSample(j.PlateThickness, Tp);
			// Bolt is filled from the joint member BoltsSupport, the same member AssingData writes
			// it to.
			if (IsActive(39) && j.BoltsSupport != null) Bolt = j.BoltsSupport.Name;
			if (IsActive(40)) IncludeStitchBolts = j.IncludeStitchBolts;
			if (IsActive(41)) BoltColumns = j.BoltColumns;
			if (IsActive(42)) SpaH2 = Quantity.FromSample(j.SupportSpaH2, SpaH2);
			if (IsActive(43)) SpaH = Quantity.FromSample(j.SupportSpaH, SpaH);
			if (IsActive(44)) LeV = Quantity.FromSample(j.PlateLeV, LeV);
			if (IsActive(45)) LeH = Quantity.FromSample(j.PlateLeH, LeH);
			if (IsActive(46)) EndPlateBoltsBoltHT = j.PlateHoleType;
			if (IsActive(47)) EndPlateBoltsBoltVertSlot = j.PlateVertSlot;
			if (IsActive(48)) OuterTopBoltsNro = j.OuterTopBoltsNro;
			if (IsActive(49)) OuterTopBoltBeamFlangeDistance = Quantity.FromSample(j.OuterTopBoltBeamFlangeDistance, OuterTopBoltBeamFlangeDistance);
			if (IsActive(50)) InnerTopBoltsNro = j.InnerTopBoltRow;
			if (IsActive(51)) InnerTopBoltBeamFlangeDistance = Quantity.FromSample(j.InnerTopBoltBeamFlangeDistance, InnerTopBoltBeamFlangeDistance);
			if (IsActive(52)) InnerTopBoltSpaV = Quantity.FromSample(j.InnerTopBoltSpaV, InnerTopBoltSpaV);
			if (IsActive(53)) BeamTopFlangeWeldType = j.BeamTopFlangeWeldType;
			if (IsActive(54) && j.BeamTopFlangeWeld != null) BeamTopFlangeWeld = j.BeamTopFlangeWeld.Name;
			if (IsActive(55)) BeamTopFlangeWeldSize = Quantity.FromSample(j.BeamTopFlangeWeldSize, BeamTopFlangeWeldSize);
			if (IsActive(56)) OuterBottomBoltsNro = j.OuterBottomBoltsNro;
			if (IsActive(57)) OuterBottomBoltBeamFlangeDistance = Quantity.FromSample(j.OuterBottomBoltBeamFlangeDistance, OuterBottomBoltBeamFlangeDistance);
			if (IsActive(58)) InnerBottomBoltsNro = j.InnerBottomBoltRow;
			if (IsActive(59)) InnerBottomBoltBeamFlangeDistance = Quantity.FromSample(j.InnerBottomBoltBeamFlangeDistance, InnerBottomBoltBeamFlangeDistance);
			if (IsActive(60)) InnerBottomBoltSpaV = Quantity.FromSample(j.InnerBottomBoltSpaV, InnerBottomBoltSpaV);
			if (IsActive(61)) BeamBottomFlangeWeldType = j.BeamBottomFlangeWeldType;
			if (IsActive(62) && j.BeamBottomFlangeWeld != null) BeamBottomFlangeWeld = j.BeamBottomFlangeWeld.Name;
			if (IsActive(63)) BeamBottomFlangeWeldSize = Quantity.FromSample(j.BeamBottomFlangeWeldSize, BeamBottomFlangeWeldSize);
			if (IsActive(64)) HaunchFlangeWeldType = j.HaunchFlangeWeldType;
			if (IsActive(65) && j.HaunchFlangeWeld != null) HaunchFlangeWeld = j.HaunchFlangeWeld.Name;
			if (IsActive(66)) HaunchFlangeWeldSize = Quantity.FromSample(j.HaunchFlangeWeldSize, HaunchFlangeWeldSize);
			if (IsActive(67) && j.BeamWebWeld != null) WebShearWeld = j.BeamWebWeld.Name;
			if (IsActive(68)) WebShearWeldSize = Quantity.FromSample(j.BeamWebWeldSize, WebShearWeldSize);
			if (IsActive(69)) ColumnPlateBoltsBoltHT = j.SupportHoleType;
			if (IsActive(70)) ColumnPlateBoltsBoltVertSlot = j.SupportVertSlot;
			if (IsActive(71)) HasBeamStiffeners = j.HasBeamStiffeners;
			if (IsActive(72)) ThicknessOfStiffener = Quantity.FromSample(j.ThicknessOfStiffener, ThicknessOfStiffener);
			if (IsActive(73)) BeamStiffenerWeldType = j.BeamStiffenerWeldType;
			if (IsActive(74) && j.BeamStiffenerWeld != null) BeamStiffenerWeld = j.BeamStiffenerWeld.Name;
			if (IsActive(75)) BeamStiffenerWeldSize = Quantity.FromSample(j.BeamStiffenerWeldSize, BeamStiffenerWeldSize);
			if (IsActive(76) && j.BeamStiffenerMaterial != null) BeamStiffenerMaterial = j.BeamStiffenerMaterial.Name;
			if (IsActive(77)) BeamStiffenerPlateType = j.BeamStiffenerPlateType;
			if (IsActive(78)) ColumnFlangeDoublerLocation = j.ColumnFlangeDoublerLocation;
			if (IsActive(79)) ColumnFlangeDoublerThickness = Quantity.FromSample(j.ColumnFlangeDoublerThickness, ColumnFlangeDoublerThickness);
			if (IsActive(80) && j.ColumnFlangeDoublerMaterial != null) ColumnFlangeDoublerMaterial = j.ColumnFlangeDoublerMaterial.Name;
			if (IsActive(81)) ColumnFlangeDoublerPlateType = j.ColumnFlangeDoublerPlateType;
			if (IsActive(82)) TransverseStiffenersLocation = j.TransverseStiffenersLocation;
			if (IsActive(83)) IsFullDepth = j.IsStiffenersFullDepth;
			if (IsActive(84)) IsSloped = j.IsStiffenersSloped;
			if (IsActive(85)) IsCapPlate = j.IsStiffenerCapPlate;
			if (IsActive(86)) Ls = Quantity.FromSample(j.StiffenersLength, Ls);
			if (IsActive(87)) Bs = Quantity.FromSample(j.StiffenersWidth, Bs);
			if (IsActive(88)) CcLength = Quantity.FromSample(j.StiffenersCornerClipLength, CcLength);
			if (IsActive(89)) CcWidth = Quantity.FromSample(j.StiffenersCornerClipWidth, CcWidth);
			if (IsActive(90)) Ts = Quantity.FromSample(j.StiffenersTp, Ts);
			if (IsActive(91) && j.StiffenersMaterial != null) StiffenersMaterial = j.StiffenersMaterial.Name;
			if (IsActive(92)) StiffenersPlateType = j.StiffenersPlateType;
			if (IsActive(93)) StiffenerWeldType = j.StiffenerWeldType;
			if (IsActive(94) && j.StiffenersWeld != null) StiffenersWeld = j.StiffenersWeld.Name;
			if (IsActive(95)) StiffenersWeldSize = Quantity.FromSample(j.StiffenersWeldSize, StiffenersWeldSize);
			if (IsActive(96)) WebPanelZoneStiffenersType = j.WebPanelZoneStiffenersType;
			if (IsActive(97)) DoublerLocation = j.DoublerLocation;
			if (IsActive(98)) WebStiffenerWidth = Quantity.FromSample(j.WebStiffenerWidth, WebStiffenerWidth);
			if (IsActive(99)) WebStiffenerTp = Quantity.FromSample(j.WebStiffenerTp, WebStiffenerTp);
			if (IsActive(100)) WebStiffenerCcLength = Quantity.FromSample(j.WebStiffenerCornerClipLength, WebStiffenerCcLength);
			if (IsActive(101)) WebStiffenerCcWidth = Quantity.FromSample(j.WebStiffenerCornerClipWidth, WebStiffenerCcWidth);
			if (IsActive(102)) DoublersFlush = j.DoublersFlush;
			if (IsActive(103)) DoublersExtensionLength = Quantity.FromSample(j.DoublersExtensionLength, DoublersExtensionLength);
			if (IsActive(104) && j.WebStiffenerMaterial != null) WebStiffenerMaterial = j.WebStiffenerMaterial.Name;
			if (IsActive(105)) WebStiffenerPlateType = j.WebStiffenerPlateType;
			if (IsActive(106)) WebStiffenerWeldType = j.WebStiffenerWeldType;
			if (IsActive(107) && j.WebStiffenerWeld != null) WebStiffenerWeld = j.WebStiffenerWeld.Name;
			if (IsActive(108)) WebStiffenerWeldSize = Quantity.FromSample(j.WebStiffenerWeldSize, WebStiffenerWeldSize);
			if (IsActive(109)) WebStiffenerWebWeldType = j.WebStiffenerWebWeldType;
			if (IsActive(110) && j.WebStiffenerWebWeld != null) WebStiffenerWebWeld = j.WebStiffenerWebWeld.Name;
			if (IsActive(111)) WebStiffenerWebWeldSize = Quantity.FromSample(j.WebStiffenerWebWeldSize, WebStiffenerWebWeldSize);
			if (IsActive(112)) WebShearStiffenerWeldedFullLength = j.WebShearStiffenerWeldedFullLength;
			if (IsActive(113)) WebStiffenerWeldLength = Quantity.FromSample(j.WebStiffenerWeldLength, WebStiffenerWeldLength);
		}
		
		/// <summary>
		/// Goes through AssignDefaultVariablesValue, which starts with base.ResetToDefaults and
		/// then sets this class's properties. Loads keeps its data, since that method does not
		/// touch it.
		/// </summary>
		public override void ResetToDefaults()
		{
			AssignDefaultVariablesValue();
		}
		
		/// <summary>
		/// Writes the base data, then Loads under "Loads", then each property under a key equal to
		/// its name. Enums are written as ints and Quantity values through QuantityRepositoryTools.
		/// Inactive inputs are saved too. Load looks values up by these key strings, so renaming a
		/// key breaks the link to data saved earlier.
		/// </summary>
		public override void Save(IData Data)
        {
            base.Save(Data);
			Loads.SaveToRepository("Loads", Data);
			Data.Write("EdgeType", (int)EdgeType);
			Data.Write("IsCorrosionExposed", IsCorrosionExposed);
			Data.Write("ThreadsIncludedInShearPlane", ThreadsIncludedInShearPlane);
			Data.Write("WeldCategory", (int)WeldCategory);
			Data.Write("SeismicProvisions", SeismicProvisions);
			Data.Write("CategoryOfMembers", (int)CategoryOfMembers);
			QuantityRepositoryTools.Write(Data, "CalculatedTotalLoadOnBeam", CalculatedTotalLoadOnBeam);
			Data.Write("HasOppositeConnection", HasOppositeConnection);
			Data.Write("CenteredBeamMembers", CenteredBeamMembers);
			Data.Write("BeamType", (int)BeamType);
			Data.Write("BeamSection", BeamSection);
			Data.Write("BeamPlateMaterial", BeamPlateMaterial);
			Data.Write("SkewAngle", SkewAngle);
			Data.Write("SlopeAngle", SlopeAngle);
			Data.Write("BeamFlangePosition", (int)BeamFlangePosition);
			Data.Write("HaunchSection", HaunchSection);
			QuantityRepositoryTools.Write(Data, "HaunchInitialDepth", HaunchInitialDepth);
			QuantityRepositoryTools.Write(Data, "HaunchFinalDepth", HaunchFinalDepth);
			QuantityRepositoryTools.Write(Data, "HaunchLength", HaunchLength);
			Data.Write("LeftBeamType", (int)LeftBeamType);
			Data.Write("LeftBeamSection", LeftBeamSection);
			Data.Write("LeftBeamMaterial", LeftBeamMaterial);
			Data.Write("LeftBeamSkewAngle", LeftBeamSkewAngle);
			Data.Write("LeftBeamSlopeAngle", LeftBeamSlopeAngle);
			Data.Write("LeftBeamConnectorType", (int)LeftBeamConnectorType);
			Data.Write("LeftHaunchSection", LeftHaunchSection);
			QuantityRepositoryTools.Write(Data, "LeftHaunchInitialDepth", LeftHaunchInitialDepth);
			QuantityRepositoryTools.Write(Data, "LeftHaunchFinalDepth", LeftHaunchFinalDepth);
			QuantityRepositoryTools.Write(Data, "LeftHaunchLength", LeftHaunchLength);
			Data.Write("SupportSection", SupportSection);
			Data.Write("SupportMaterial", SupportMaterial);
			Data.Write("ColumnEnd", ColumnEnd);
			QuantityRepositoryTools.Write(Data, "ColumnEndDistance", ColumnEndDistance);
			Data.Write("SupportFlangePosition", (int)SupportFlangePosition);
			Data.Write("EndplateMaterial", EndplateMaterial);
			Data.Write("PlateComponentType", (int)PlateComponentType);
			QuantityRepositoryTools.Write(Data, "Tp", Tp);
			Data.Write("Bolt", Bolt);
			Data.Write("IncludeStitchBolts", IncludeStitchBolts);
			Data.Write("BoltColumns", BoltColumns);
			QuantityRepositoryTools.Write(Data, "SpaH2", SpaH2);
			QuantityRepositoryTools.Write(Data, "SpaH", SpaH);
			QuantityRepositoryTools.Write(Data, "LeV", LeV);
			QuantityRepositoryTools.Write(Data, "LeH", LeH);
			Data.Write("EndPlateBoltsBoltHT", (int)EndPlateBoltsBoltHT);
			Data.Write("EndPlateBoltsBoltVertSlot", (int)EndPlateBoltsBoltVertSlot);
			Data.Write("OuterTopBoltsNro", OuterTopBoltsNro);
			QuantityRepositoryTools.Write(Data, "OuterTopBoltBeamFlangeDistance", OuterTopBoltBeamFlangeDistance);
			Data.Write("InnerTopBoltsNro", InnerTopBoltsNro);
			QuantityRepositoryTools.Write(Data, "InnerTopBoltBeamFlangeDistance", InnerTopBoltBeamFlangeDistance);
			QuantityRepositoryTools.Write(Data, "InnerTopBoltSpaV", InnerTopBoltSpaV);
			Data.Write("BeamTopFlangeWeldType", (int)BeamTopFlangeWeldType);
			Data.Write("BeamTopFlangeWeld", BeamTopFlangeWeld);
			QuantityRepositoryTools.Write(Data, "BeamTopFlangeWeldSize", BeamTopFlangeWeldSize);
			Data.Write("OuterBottomBoltsNro", OuterBottomBoltsNro);
			QuantityRepositoryTools.Write(Data, "OuterBottomBoltBeamFlangeDistance", OuterBottomBoltBeamFlangeDistance);
			Data.Write("InnerBottomBoltsNro", InnerBottomBoltsNro);
			QuantityRepositoryTools.Write(Data, "InnerBottomBoltBeamFlangeDistance", InnerBottomBoltBeamFlangeDistance);
			QuantityRepositoryTools.Write(Data, "InnerBottomBoltSpaV", InnerBottomBoltSpaV);
			Data.Write("BeamBottomFlangeWeldType", (int)BeamBottomFlangeWeldType);
			Data.Write("BeamBottomFlangeWeld", BeamBottomFlangeWeld);
			QuantityRepositoryTools.Write(Data, "BeamBottomFlangeWeldSize", BeamBottomFlangeWeldSize);
			Data.Write("HaunchFlangeWeldType", (int)HaunchFlangeWeldType);
			Data.Write("HaunchFlangeWeld", HaunchFlangeWeld);
			QuantityRepositoryTools.Write(Data, "HaunchFlangeWeldSize", HaunchFlangeWeldSize);
			Data.Write("WebShearWeld", WebShearWeld);
			QuantityRepositoryTools.Write(Data, "WebShearWeldSize", WebShearWeldSize);
			Data.Write("ColumnPlateBoltsBoltHT", (int)ColumnPlateBoltsBoltHT);
			Data.Write("ColumnPlateBoltsBoltVertSlot", (int)ColumnPlateBoltsBoltVertSlot);
			Data.Write("HasBeamStiffeners", HasBeamStiffeners);
			QuantityRepositoryTools.Write(Data, "ThicknessOfStiffener", ThicknessOfStiffener);
			Data.Write("BeamStiffenerWeldType", (int)BeamStiffenerWeldType);
			Data.Write("BeamStiffenerWeld", BeamStiffenerWeld);
			QuantityRepositoryTools.Write(Data, "BeamStiffenerWeldSize", BeamStiffenerWeldSize);
			Data.Write("BeamStiffenerMaterial", BeamStiffenerMaterial);
			Data.Write("BeamStiffenerPlateType", (int)BeamStiffenerPlateType);
			Data.Write("ColumnFlangeDoublerLocation", (int)ColumnFlangeDoublerLocation);
			QuantityRepositoryTools.Write(Data, "ColumnFlangeDoublerThickness", ColumnFlangeDoublerThickness);
			Data.Write("ColumnFlangeDoublerMaterial", ColumnFlangeDoublerMaterial);
			Data.Write("ColumnFlangeDoublerPlateType", (int)ColumnFlangeDoublerPlateType);
			Data.Write("TransverseStiffenersLocation", (int)TransverseStiffenersLocation);
			Data.Write("IsFullDepth", IsFullDepth);
			Data.Write("IsSloped", IsSloped);
			Data.Write("IsCapPlate", IsCapPlate);
			QuantityRepositoryTools.Write(Data, "Ls", Ls);
			QuantityRepositoryTools.Write(Data, "Bs", Bs);
			QuantityRepositoryTools.Write(Data, "CcLength", CcLength);
			QuantityRepositoryTools.Write(Data, "CcWidth", CcWidth);
			QuantityRepositoryTools.Write(Data, "Ts", Ts);
			Data.Write("StiffenersMaterial", StiffenersMaterial);
			Data.Write("StiffenersPlateType", (int)StiffenersPlateType);
			Data.Write("StiffenerWeldType", (int)StiffenerWeldType);
			Data.Write("StiffenersWeld", StiffenersWeld);
			QuantityRepositoryTools.Write(Data, "StiffenersWeldSize", StiffenersWeldSize);
			Data.Write("WebPanelZoneStiffenersType", (int)WebPanelZoneStiffenersType);
			Data.Write("DoublerLocation", (int)DoublerLocation);
			QuantityRepositoryTools.Write(Data, "WebStiffenerWidth", WebStiffenerWidth);
			QuantityRepositoryTools.Write(Data, "WebStiffenerTp", WebStiffenerTp);
			QuantityRepositoryTools.Write(Data, "WebStiffenerCcLength", WebStiffenerCcLength);
			QuantityRepositoryTools.Write(Data, "WebStiffenerCcWidth", WebStiffenerCcWidth);
			Data.Write("DoublersFlush", DoublersFlush);
			QuantityRepositoryTools.Write(Data, "DoublersExtensionLength", DoublersExtensionLength);
			Data.Write("WebStiffenerMaterial", WebStiffenerMaterial);
			Data.Write("WebStiffenerPlateType", (int)WebStiffenerPlateType);
			Data.Write("WebStiffenerWeldType", (int)WebStiffenerWeldType);
			Data.Write("WebStiffenerWeld", WebStiffenerWeld);
			QuantityRepositoryTools.Write(Data, "WebStiffenerWeldSize", WebStiffenerWeldSize);
			Data.Write("WebStiffenerWebWeldType", (int)WebStiffenerWebWeldType);
			Data.Write("WebStiffenerWebWeld", WebStiffenerWebWeld);
			QuantityRepositoryTools.Write(Data, "WebStiffenerWebWeldSize", WebStiffenerWebWeldSize);
			Data.Write("WebShearStiffenerWeldedFullLength", WebShearStiffenerWeldedFullLength);
			QuantityRepositoryTools.Write(Data, "WebStiffenerWeldLength", WebStiffenerWeldLength);
		}
		
		/// <summary>
		/// Reads the same keys in the same order as Save, base data and Loads first. Each read is
		/// given the current property value as its second argument. After construction that value
		/// is the default from AssignDefaultVariablesValue. Enum values come back as ints and are
		/// cast to their types.
		/// </summary>
		public override void Load(IData Data)
        {
            base.Load(Data);
			Loads.ReadFromRepository(Data, "Loads");
			EdgeType = (ElementEdgeType)Data.Read("EdgeType", (int)EdgeType);
			IsCorrosionExposed = Data.Read("IsCorrosionExposed", IsCorrosionExposed);
			ThreadsIncludedInShearPlane = Data.Read("ThreadsIncludedInShearPlane", ThreadsIncludedInShearPlane);
			WeldCategory = (WeldingCategory)Data.Read("WeldCategory", (int)WeldCategory);
			SeismicProvisions = Data.Read("SeismicProvisions", SeismicProvisions);
			CategoryOfMembers = (MemberCategory)Data.Read("CategoryOfMembers", (int)CategoryOfMembers);
			CalculatedTotalLoadOnBeam = QuantityRepositoryTools.Read(Data, "CalculatedTotalLoadOnBeam", CalculatedTotalLoadOnBeam);
			HasOppositeConnection = Data.Read("HasOppositeConnection", HasOppositeConnection);
			CenteredBeamMembers = Data.Read("CenteredBeamMembers", CenteredBeamMembers);
			BeamType = (MemberSectionType)Data.Read("BeamType", (int)BeamType);
			BeamSection = Data.Read("BeamSection", BeamSection);
			BeamPlateMaterial = Data.Read("BeamPlateMaterial", BeamPlateMaterial);
			SkewAngle = Data.Read("SkewAngle", (double)SkewAngle);
			SlopeAngle = Data.Read("SlopeAngle", (double)SlopeAngle);
			BeamFlangePosition = (BuiltUpIFlangePosition)Data.Read("BeamFlangePosition", (int)BeamFlangePosition);
			HaunchSection = Data.Read("HaunchSection", HaunchSection);
			HaunchInitialDepth = QuantityRepositoryTools.Read(Data, "HaunchInitialDepth", HaunchInitialDepth);
			HaunchFinalDepth = QuantityRepositoryTools.Read(Data, "HaunchFinalDepth", HaunchFinalDepth);
			HaunchLength = QuantityRepositoryTools.Read(Data, "HaunchLength", HaunchLength);
			LeftBeamType = (MemberSectionType)Data.Read("LeftBeamType", (int)LeftBeamType);
			LeftBeamSection = Data.Read("LeftBeamSection", LeftBeamSection);
			LeftBeamMaterial = Data.Read("LeftBeamMaterial", LeftBeamMaterial);
			LeftBeamSkewAngle = Data.Read("LeftBeamSkewAngle", (double)LeftBeamSkewAngle);
			LeftBeamSlopeAngle = Data.Read("LeftBeamSlopeAngle", (double)LeftBeamSlopeAngle);
			LeftBeamConnectorType = (MomentConnectorTypes)Data.Read("LeftBeamConnectorType", (int)LeftBeamConnectorType);
			LeftHaunchSection = Data.Read("LeftHaunchSection", LeftHaunchSection);
			LeftHaunchInitialDepth = QuantityRepositoryTools.Read(Data, "LeftHaunchInitialDepth", LeftHaunchInitialDepth);
			LeftHaunchFinalDepth = QuantityRepositoryTools.Read(Data, "LeftHaunchFinalDepth", LeftHaunchFinalDepth);
			LeftHaunchLength = QuantityRepositoryTools.Read(Data, "LeftHaunchLength", LeftHaunchLength);
			SupportSection = Data.Read("SupportSection", SupportSection);
			SupportMaterial = Data.Read("SupportMaterial", SupportMaterial);
			ColumnEnd = Data.Read("ColumnEnd", ColumnEnd);
			ColumnEndDistance = QuantityRepositoryTools.Read(Data, "ColumnEndDistance", ColumnEndDistance);
			SupportFlangePosition = (BuiltUpIFlangePosition)Data.Read("SupportFlangePosition", (int)SupportFlangePosition);
			EndplateMaterial = Data.Read("EndplateMaterial", EndplateMaterial);
			PlateComponentType = (PlateComponentType)Data.Read("PlateComponentType", (int)PlateComponentType);
			Tp = QuantityRepositoryTools.Read(Data, "Tp", Tp);
			Bolt = Data.Read("Bolt", Bolt);
			IncludeStitchBolts = Data.Read("IncludeStitchBolts", IncludeStitchBolts);
			BoltColumns = Data.Read("BoltColumns", BoltColumns);
			SpaH2 = QuantityRepositoryTools.Read(Data, "SpaH2", SpaH2);
			SpaH = QuantityRepositoryTools.Read(Data, "SpaH", SpaH);
			LeV = QuantityRepositoryTools.Read(Data, "LeV", LeV);
			LeH = QuantityRepositoryTools.Read(Data, "LeH", LeH);
			EndPlateBoltsBoltHT = (HoleTypes)Data.Read("EndPlateBoltsBoltHT", (int)EndPlateBoltsBoltHT);
			EndPlateBoltsBoltVertSlot = (SlotDirection)Data.Read("EndPlateBoltsBoltVertSlot", (int)EndPlateBoltsBoltVertSlot);
			OuterTopBoltsNro = Data.Read("OuterTopBoltsNro", OuterTopBoltsNro);
			OuterTopBoltBeamFlangeDistance = QuantityRepositoryTools.Read(Data, "OuterTopBoltBeamFlangeDistance", OuterTopBoltBeamFlangeDistance);
			InnerTopBoltsNro = Data.Read("InnerTopBoltsNro", InnerTopBoltsNro);
			InnerTopBoltBeamFlangeDistance = QuantityRepositoryTools.Read(Data, "InnerTopBoltBeamFlangeDistance", InnerTopBoltBeamFlangeDistance);
			InnerTopBoltSpaV = QuantityRepositoryTools.Read(Data, "InnerTopBoltSpaV", InnerTopBoltSpaV);
			BeamTopFlangeWeldType = (WeldTypeDraw)Data.Read("BeamTopFlangeWeldType", (int)BeamTopFlangeWeldType);
			BeamTopFlangeWeld = Data.Read("BeamTopFlangeWeld", BeamTopFlangeWeld);
			BeamTopFlangeWeldSize = QuantityRepositoryTools.Read(Data, "BeamTopFlangeWeldSize", BeamTopFlangeWeldSize);
			OuterBottomBoltsNro = Data.Read("OuterBottomBoltsNro", OuterBottomBoltsNro);
			OuterBottomBoltBeamFlangeDistance = QuantityRepositoryTools.Read(Data, "OuterBottomBoltBeamFlangeDistance", OuterBottomBoltBeamFlangeDistance);
			InnerBottomBoltsNro = Data.Read("InnerBottomBoltsNro", InnerBottomBoltsNro);
			InnerBottomBoltBeamFlangeDistance = QuantityRepositoryTools.Read(Data, "InnerBottomBoltBeamFlangeDistance", InnerBottomBoltBeamFlangeDistance);
			InnerBottomBoltSpaV = QuantityRepositoryTools.Read(Data, "InnerBottomBoltSpaV", InnerBottomBoltSpaV);
			BeamBottomFlangeWeldType = (WeldTypeDraw)Data.Read("BeamBottomFlangeWeldType", (int)BeamBottomFlangeWeldType);
			BeamBottomFlangeWeld = Data.Read("BeamBottomFlangeWeld", BeamBottomFlangeWeld);
			BeamBottomFlangeWeldSize = QuantityRepositoryTools.Read(Data, "BeamBottomFlangeWeldSize", BeamBottomFlangeWeldSize);
			HaunchFlangeWeldType = (WeldTypeDraw)Data.Read("HaunchFlangeWeldType", (int)HaunchFlangeWeldType);
			HaunchFlangeWeld = Data.Read("HaunchFlangeWeld", HaunchFlangeWeld);
			HaunchFlangeWeldSize = QuantityRepositoryTools.Read(Data, "HaunchFlangeWeldSize", HaunchFlangeWeldSize);
			WebShearWeld = Data.Read("WebShearWeld", WebShearWeld);
			WebShearWeldSize = QuantityRepositoryTools.Read(Data, "WebShearWeldSize", WebShearWeldSize);
			ColumnPlateBoltsBoltHT = (HoleTypes)Data.Read("ColumnPlateBoltsBoltHT", (int)ColumnPlateBoltsBoltHT);
			ColumnPlateBoltsBoltVertSlot = (SlotDirection)Data.Read("ColumnPlateBoltsBoltVertSlot", (int)ColumnPlateBoltsBoltVertSlot);
			HasBeamStiffeners = Data.Read("HasBeamStiffeners", HasBeamStiffeners);
			ThicknessOfStiffener = QuantityRepositoryTools.Read(Data, "ThicknessOfStiffener", ThicknessOfStiffener);
			BeamStiffenerWeldType = (WeldTypeDraw)Data.Read("BeamStiffenerWeldType", (int)BeamStiffenerWeldType);
			BeamStiffenerWeld = Data.Read("BeamStiffenerWeld", BeamStiffenerWeld);
			BeamStiffenerWeldSize = QuantityRepositoryTools.Read(Data, "BeamStiffenerWeldSize", BeamStiffenerWeldSize);
			BeamStiffenerMaterial = Data.Read("BeamStiffenerMaterial", BeamStiffenerMaterial);
			BeamStiffenerPlateType = (PlateComponentType)Data.Read("BeamStiffenerPlateType", (int)BeamStiffenerPlateType);
			ColumnFlangeDoublerLocation = (ColumnFlangeDoublerLocation)Data.Read("ColumnFlangeDoublerLocation", (int)ColumnFlangeDoublerLocation);
			ColumnFlangeDoublerThickness = QuantityRepositoryTools.Read(Data, "ColumnFlangeDoublerThickness", ColumnFlangeDoublerThickness);
			ColumnFlangeDoublerMaterial = Data.Read("ColumnFlangeDoublerMaterial", ColumnFlangeDoublerMaterial);
			ColumnFlangeDoublerPlateType = (PlateComponentType)Data.Read("ColumnFlangeDoublerPlateType", (int)ColumnFlangeDoublerPlateType);
			TransverseStiffenersLocation = (TransverseStiffenerLocation)Data.Read("TransverseStiffenersLocation", (int)TransverseStiffenersLocation);
			IsFullDepth = Data.Read("IsFullDepth", IsFullDepth);
			IsSloped = Data.Read("IsSloped", IsSloped);
			IsCapPlate = Data.Read("IsCapPlate", IsCapPlate);
			Ls = QuantityRepositoryTools.Read(Data, "Ls", Ls);
			Bs = QuantityRepositoryTools.Read(Data, "Bs", Bs);
			CcLength = QuantityRepositoryTools.Read(Data, "CcLength", CcLength);
			CcWidth = QuantityRepositoryTools.Read(Data, "CcWidth", CcWidth);
			Ts = QuantityRepositoryTools.Read(Data, "Ts", Ts);
			StiffenersMaterial = Data.Read("StiffenersMaterial", StiffenersMaterial);
			StiffenersPlateType = (PlateComponentType)Data.Read("StiffenersPlateType", (int)StiffenersPlateType);
			StiffenerWeldType = (WeldTypeDraw)Data.Read("StiffenerWeldType", (int)StiffenerWeldType);
			StiffenersWeld = Data.Read("StiffenersWeld", StiffenersWeld);
			StiffenersWeldSize = QuantityRepositoryTools.Read(Data, "StiffenersWeldSize", StiffenersWeldSize);
			WebPanelZoneStiffenersType = (WebStiffenerType)Data.Read("WebPanelZoneStiffenersType", (int)WebPanelZoneStiffenersType);
			DoublerLocation = (WebDoublerLocation)Data.Read("DoublerLocation", (int)DoublerLocation);
			WebStiffenerWidth = QuantityRepositoryTools.Read(Data, "WebStiffenerWidth", WebStiffenerWidth);
			WebStiffenerTp = QuantityRepositoryTools.Read(Data, "WebStiffenerTp", WebStiffenerTp);
			WebStiffenerCcLength = QuantityRepositoryTools.Read(Data, "WebStiffenerCcLength", WebStiffenerCcLength);
			WebStiffenerCcWidth = QuantityRepositoryTools.Read(Data, "WebStiffenerCcWidth", WebStiffenerCcWidth);
			DoublersFlush = Data.Read("DoublersFlush", DoublersFlush);
			DoublersExtensionLength = QuantityRepositoryTools.Read(Data, "DoublersExtensionLength", DoublersExtensionLength);
			WebStiffenerMaterial = Data.Read("WebStiffenerMaterial", WebStiffenerMaterial);
			WebStiffenerPlateType = (PlateComponentType)Data.Read("WebStiffenerPlateType", (int)WebStiffenerPlateType);
			WebStiffenerWeldType = (WeldTypeDraw)Data.Read("WebStiffenerWeldType", (int)WebStiffenerWeldType);
			WebStiffenerWeld = Data.Read("WebStiffenerWeld", WebStiffenerWeld);
			WebStiffenerWeldSize = QuantityRepositoryTools.Read(Data, "WebStiffenerWeldSize", WebStiffenerWeldSize);
			WebStiffenerWebWeldType = (WeldTypeDraw)Data.Read("WebStiffenerWebWeldType", (int)WebStiffenerWebWeldType);
			WebStiffenerWebWeld = Data.Read("WebStiffenerWebWeld", WebStiffenerWebWeld);
			WebStiffenerWebWeldSize = QuantityRepositoryTools.Read(Data, "WebStiffenerWebWeldSize", WebStiffenerWebWeldSize);
			WebShearStiffenerWeldedFullLength = Data.Read("WebShearStiffenerWeldedFullLength", WebShearStiffenerWeldedFullLength);
			WebStiffenerWeldLength = QuantityRepositoryTools.Read(Data, "WebStiffenerWeldLength", WebStiffenerWeldLength);
		}
       
        /// <summary>
        /// Handles only Location 0; any other location, or a VariableName with no case, throws
        /// ArgumentException. A known VariableName returns its input ID and the current value as
        /// text when that ID is active; otherwise it falls through to CreateAsInvalid. The
        /// VariableName codes differ from the input IDs: for example, code 15 maps to ID 12 and
        /// code 12 to ID 14.
        /// </summary>
        public override EditionVariableData ObtainEditionVariableData(int Location, int VariableName)
        {
            if(Location == 0)
            {
                switch(VariableName)
                {
					case 15:
						if (IsActive(12))
							return new EditionVariableData(12, BeamSection, null, null);
						break;
					case 16:
						if (IsActive(13))
							return new EditionVariableData(13, BeamPlateMaterial, null, null);
						break;
					case 12:
						if (IsActive(14))
							return new EditionVariableData(14, SkewAngle.ToSmartString(), null, null);
						break;
					case 13:
						if (IsActive(15))
							return new EditionVariableData(15, SlopeAngle.ToSmartString(), null, null);
						break;
					case 105:
						if (IsActive(17))
							return new EditionVariableData(17, HaunchSection, null, null);
						break;
					case 101:
						// Quantities are converted to the current unit system before they are
						// formatted. Angles are formatted as raw doubles, and hole and slot enums
						// are turned into text by LanguageReport.Description.
						if (IsActive(18))
							return new EditionVariableData(18, HaunchInitialDepth.ToUnitSystem().ToSmartString(), null, null);
						break;
					case 104:
						if (IsActive(20))
							return new EditionVariableData(20, HaunchLength.ToUnitSystem().ToSmartString(), null, null);
						break;
					case 35:
						if (IsActive(31))
							return new EditionVariableData(31, SupportSection, null, null);
						break;
					case 36:
						if (IsActive(32))
							return new EditionVariableData(32, SupportMaterial, null, null);
						break;
					// Code 54 serves two inputs. It returns the end plate material when ID 36 is
					// active, otherwise the beam stiffener material when ID 76 is active, and
					// otherwise an invalid result.
					case 54:
						if (IsActive(36))
							return new EditionVariableData(36, EndplateMaterial, null, null);
						else if (IsActive(76))
							return new EditionVariableData(76, BeamStiffenerMaterial, null, null);
						break;
					case 50:
						if (IsActive(38))
							return new EditionVariableData(38, Tp.ToUnitSystem().ToSmartString(), null, null);
						break;
					case 30:
						if (IsActive(39))
							return new EditionVariableData(39, Bolt, null, null);
						break;
					case 231:
						if (IsActive(42))
							return new EditionVariableData(42, SpaH2.ToUnitSystem().ToSmartString(), null, null);
						break;
					case 26:
						if (IsActive(43))
							return new EditionVariableData(43, SpaH.ToUnitSystem().ToSmartString(), null, null);
						break;
					case 33:
						if (IsActive(46))
							return new EditionVariableData(46, LanguageStrings.LanguageReport.Description(EndPlateBoltsBoltHT), null, null);
						break;
					case 34:
						if (IsActive(47))
							return new EditionVariableData(47, LanguageStrings.LanguageReport.Description(EndPlateBoltsBoltVertSlot), null, null);
						break;
					case 87:
						if (IsActive(49))
							return new EditionVariableData(49, OuterTopBoltBeamFlangeDistance.ToUnitSystem().ToSmartString(), null, null);
						break;
					case 88:
						if (IsActive(51))
							return new EditionVariableData(51, InnerTopBoltBeamFlangeDistance.ToUnitSystem().ToSmartString(), null, null);
						break;
					case 92:
						if (IsActive(52))
							return new EditionVariableData(52, InnerTopBoltSpaV.ToUnitSystem().ToSmartString(), null, null);
						break;
					case 41:
						if (IsActive(55))
							return new EditionVariableData(55, BeamTopFlangeWeldSize.ToUnitSystem().ToSmartString(), null, null);
						break;
					case 90:
						if (IsActive(57))
							return new EditionVariableData(57, OuterBottomBoltBeamFlangeDistance.ToUnitSystem().ToSmartString(), null, null);
						break;
					case 89:
						if (IsActive(59))
							return new EditionVariableData(59, InnerBottomBoltBeamFlangeDistance.ToUnitSystem().ToSmartString(), null, null);
						break;
					case 93:
						if (IsActive(60))
							return new EditionVariableData(60, InnerBottomBoltSpaV.ToUnitSystem().ToSmartString(), null, null);
						break;
					case 42:
						if (IsActive(63))
							return new EditionVariableData(63, BeamBottomFlangeWeldSize.ToUnitSystem().ToSmartString(), null, null);
						break;
					case 102:
						if (IsActive(66))
							return new EditionVariableData(66, HaunchFlangeWeldSize.ToUnitSystem().ToSmartString(), null, null);
						break;
					case 43:
						if (IsActive(68))
							return new EditionVariableData(68, WebShearWeldSize.ToUnitSystem().ToSmartString(), null, null);
						break;
					case 31:
						if (IsActive(69))
							return new EditionVariableData(69, LanguageStrings.LanguageReport.Description(ColumnPlateBoltsBoltHT), null, null);
						break;
					case 32:
						if (IsActive(70))
							return new EditionVariableData(70, LanguageStrings.LanguageReport.Description(ColumnPlateBoltsBoltVertSlot), null, null);
						break;
					case 602:
						if (IsActive(75))
							return new EditionVariableData(75, BeamStiffenerWeldSize.ToUnitSystem().ToSmartString(), null, null);
						break;
					case 67:
						if (IsActive(86))
							return new EditionVariableData(86, Ls.ToUnitSystem().ToSmartString(), null, null);
						break;
					case 68:
						if (IsActive(87))
							return new EditionVariableData(87, Bs.ToUnitSystem().ToSmartString(), null, null);
						break;
					case 69:
						if (IsActive(88))
							return new EditionVariableData(88, CcLength.ToUnitSystem().ToSmartString(), null, null);
						break;
					case 66:
						if (IsActive(90))
							return new EditionVariableData(90, Ts.ToUnitSystem().ToSmartString(), null, null);
						break;
					case 70:
						if (IsActive(95))
							return new EditionVariableData(95, StiffenersWeldSize.ToUnitSystem().ToSmartString(), null, null);
						break;
					case 71:
						if (IsActive(99))
							return new EditionVariableData(99, WebStiffenerTp.ToUnitSystem().ToSmartString(), null, null);
						break;
					case 72:
						if (IsActive(103))
							return new EditionVariableData(103, DoublersExtensionLength.ToUnitSystem().ToSmartString(), null, null);
						break;
					case 73:
						if (IsActive(108))
							return new EditionVariableData(108, WebStiffenerWeldSize.ToUnitSystem().ToSmartString(), null, null);
						break;
					default:
						throw new ArgumentException();
				}
				return EditionVariableData.CreateAsInvalid();
			}
            throw new ArgumentException();
		}
		
		/// <summary>
		/// Copies member data from the model joint. Both casts must succeed, because the first two
		/// assignments use dp and j without checks. Beam, OppositeBeam and Column are each
		/// optional: when one is null, its properties keep their values. Haunch values are taken
		/// only when HaunchMemberParameters is present.
		/// </summary>
		public override void AssignModelData(object ModelJoint, object ModelDesignParameters, IModelTableConversors Conversors)
		{
			IModelJointBeamColumnFlange j = ModelJoint as IModelJointBeamColumnFlange;
			IModelJointDesignSupportBeamNZS dp = ModelDesignParameters as IModelJointDesignSupportBeamNZS; 	
			
			// The seismic and opposite-connection flags are set first and always. This changes
			// IsActive for IDs 7, 8, 10 and 21 to 30, and so what EqualData compares afterwards.
			SeismicProvisions = dp.ConsiderSeismicProvisions;
			HasOppositeConnection = j.HasOppositeConnection;
			if (j.Beam != null) BeamType = j.Beam.MemberType;
			if (j.Beam != null) BeamSection = j.Beam.Section;
			if (j.Beam != null) BeamPlateMaterial = j.Beam.Material;
			if (j.Beam != null) SkewAngle = j.Beam.SkewAngle;
			if (j.Beam != null) SlopeAngle = j.Beam.SlopeAngle;
			if (j.Beam != null) BeamFlangePosition = j.Beam.FlangePosition;
			if (j.Beam != null && j.Beam.HaunchMemberParameters != null) HaunchSection = j.Beam.HaunchMemberParameters.HaunchSection;
			if (j.Beam != null && j.Beam.HaunchMemberParameters != null) HaunchInitialDepth = Quantity.FromSample(j.Beam.HaunchMemberParameters.InitialDepth, HaunchInitialDepth);
			if (j.Beam != null && j.Beam.HaunchMemberParameters != null) HaunchFinalDepth = Quantity.FromSample(j.Beam.HaunchMemberParameters.FinalDepth, HaunchFinalDepth);
			if (j.Beam != null && j.Beam.HaunchMemberParameters != null) HaunchLength = Quantity.FromSample(j.Beam.HaunchMemberParameters.Length, HaunchLength);
			if (j.OppositeBeam != null) LeftBeamType = j.OppositeBeam.MemberType;
			if (j.OppositeBeam != null) LeftBeamSection = j.OppositeBeam.Section;
			if (j.OppositeBeam != null) LeftBeamMaterial = j.OppositeBeam.Material;
			if (j.OppositeBeam != null) LeftBeamSkewAngle = j.OppositeBeam.SkewAngle;
			if (j.OppositeBeam != null) LeftBeamSlopeAngle = j.OppositeBeam.SlopeAngle;
			if (j.OppositeBeam != null && j.OppositeBeam.HaunchMemberParameters != null) LeftHaunchSection = j.OppositeBeam.HaunchMemberParameters.HaunchSection;
			if (j.OppositeBeam != null && j.OppositeBeam.HaunchMemberParameters != null) LeftHaunchInitialDepth = Quantity.FromSample(j.OppositeBeam.HaunchMemberParameters.InitialDepth, LeftHaunchInitialDepth);
			if (j.OppositeBeam != null && j.OppositeBeam.HaunchMemberParameters != null) LeftHaunchFinalDepth = Quantity.FromSample(j.OppositeBeam.HaunchMemberParameters.FinalDepth, LeftHaunchFinalDepth);
			if (j.OppositeBeam != null && j.OppositeBeam.HaunchMemberParameters != null) LeftHaunchLength = Quantity.FromSample(j.OppositeBeam.HaunchMemberParameters.Length, LeftHaunchLength);
			if (j.Column != null) SupportSection = j.Column.Section;
			if (j.Column != null) SupportMaterial = j.Column.Material;
			// ColumnEnd takes the column's IsTop flag. The opposite beam's connector type, the
			// bolts, the plate and the welds are not taken from the model.
			if (j.Column != null) ColumnEnd = j.Column.IsTop;
			if (j.Column != null) SupportFlangePosition = j.Column.FlangePosition;
		}

		/// <summary>
		/// These predicates read only the current properties. The plain names apply to two bolt
		/// columns and the 4Col names to four, so a BoltColumns of 3 matches none of them. With the
		/// defaults, one outer row top and bottom and two columns, this one is false; setting
		/// OuterTopBoltsNro to 0 makes it true.
		/// </summary>
		public bool NZSBEPWithoutExternalBolts_Visible()
		{ 
			return (OuterTopBoltsNro == 0 || OuterBottomBoltsNro == 0) && BoltColumns == 2;
		}

		/// <summary>
		/// Only an outer count of exactly 2, top or bottom, makes this true. With counts of 1 and 3
		/// it stays false.
		/// </summary>
		public bool NZSBEPWith2ExternalBolts_Visible()
		{ 
			return (OuterTopBoltsNro == 2 || OuterBottomBoltsNro == 2) && BoltColumns == 2;
		}
		
		/// <summary>
		/// This predicate and With0_6InternalBolts are not opposites. With InnerTopBoltsNro 0 and
		/// InnerBottomBoltsNro 1 both are true, because one looks for any zero count and the other
		/// for any non-zero count.
		/// </summary>
		public bool NZSBEPWithoutInternalBolts_Visible()
		{ 
			return (InnerTopBoltsNro == 0 || InnerBottomBoltsNro == 0) && BoltColumns == 2;
		}

		public bool NZSBEPWith0_6InternalBolts_Visible()
		{ 
			return (InnerTopBoltsNro != 0 || InnerBottomBoltsNro != 0) && BoltColumns == 2;
		}

		/// <summary>
		/// Uses the same BeamType test that IsActive applies to the haunch inputs, limited to two
		/// bolt columns. Its 4Col counterpart below covers four.
		/// </summary>
		public bool NZSBEPHaunched_Visible()
		{ 
			return BeamType == MemberSectionType.Haunched && BoltColumns == 2;
		}
		
		public bool NZSBEPWithoutExternalBolts4Col_Visible()
		{ 
			return (OuterTopBoltsNro == 0 || OuterBottomBoltsNro == 0) && BoltColumns == 4;
		}

		public bool NZSBEPWith2ExternalBolts4Col_Visible()
		{ 
			return (OuterTopBoltsNro == 2 || OuterBottomBoltsNro == 2) && BoltColumns == 4;
		}
		
		public bool NZSBEPWithoutInternalBolts4Col_Visible()
		{ 
			return (InnerTopBoltsNro == 0 || InnerBottomBoltsNro == 0) && BoltColumns == 4;
		}

		public bool NZSBEPWith0_6InternalBolts4Col_Visible()
		{ 
			return (InnerTopBoltsNro != 0 || InnerBottomBoltsNro != 0) && BoltColumns == 4;
		}

		public bool NZSBEPHaunched4Col_Visible()
		{ 
			return BeamType == MemberSectionType.Haunched && BoltColumns == 4;
		}

		/// <summary>
		/// True under the same condition that activates transverse stiffener IDs 83 and 87 to 95.
		/// Unlike the two predicates after it, it does not test the support shape.
		/// </summary>
		public bool ASTransverseStiffeners_Visible()
		{ 
			return TransverseStiffenersLocation != TransverseStiffenerLocation.None;
		}

		public bool TransStiffenerDescription_Visible()
		{ 
			return MatchesShape(SupportSection, SectionShapes.I) && TransverseStiffenersLocation != TransverseStiffenerLocation.None;
		}

		public bool TransStiffenerLength_Visible()
		{ 
			return MatchesShape(SupportSection, SectionShapes.I) && TransverseStiffenersLocation != TransverseStiffenerLocation.None;
		}

		/// <summary>
		/// Tests only the panel type. PanelZoneBSDiagonalStiffenerDescription_Visible also needs an
		/// I-shaped support, so with a non-I support this can be true while that one is false.
		/// </summary>
		public bool ASDiagonalStiffener_Visible()
		{ 
			return WebPanelZoneStiffenersType == WebStiffenerType.Diagonal;
		}

		public bool ASDoubler_Visible()
		{ 
			return WebPanelZoneStiffenersType == WebStiffenerType.Doubler;
		}
		
		public bool PanelZoneStiffenerDescription_Visible()
		{ 
			return MatchesShape(SupportSection, SectionShapes.I) && WebPanelZoneStiffenersType == WebStiffenerType.Doubler;
		}

		public bool PanelZoneBSDiagonalStiffenerDescription_Visible()
		{ 
			return MatchesShape(SupportSection, SectionShapes.I) && WebPanelZoneStiffenersType == WebStiffenerType.Diagonal;
		}

		/// <summary>
		/// Width and length visibility depend on the Transverse panel type. None of the panel-zone
		/// cases in IsActive test for that type.
		/// </summary>
		public bool PanelZoneStiffenerWidth_Visible()
		{ 
			return WebPanelZoneStiffenersType == WebStiffenerType.Transverse;
		}

		public bool PanelZoneStiffenerLength_Visible()
		{ 
			return WebPanelZoneStiffenersType == WebStiffenerType.Transverse;
		}
		
		/// <summary>
		/// Lists every reason the model joint cannot be used, rather than stopping at the first
		/// one. It returns true only when the list is empty. Column is dereferenced
		/// without a check, so a model joint missing it would throw here.
		/// </summary>
		public override bool CanAssignModelJoint(IModelJoint ModelJoint, out int[] Errors)
		{ 
			// A haunched column with a combined beam gives {22, 36} and returns false. Codes 22
			// and 17 never appear together because both test the same MemberType. A null Beam adds
			// no code.
			IModelJointBeamColumnFlange j = ModelJoint as IModelJointBeamColumnFlange;
			List<int> l = new List<int>();
			if (j.Column.MemberType == MemberSectionType.Haunched)
				l.Add(22);
			if (j.Column.MemberType == MemberSectionType.Combined)
				l.Add(17);
			if (j.Beam != null && j.Beam.MemberType == MemberSectionType.Combined)
				l.Add(36);
			Errors = l.ToArray();
			return l.Count == 0;
        }

		/// <summary>
		/// The setter is private. The constructor creates this instance, and CopyDataTo, Save and
		/// Load work on it in place rather than replacing it.
		/// </summary>
		[Descriptor]
		public LoadsStiffenerE Loads { get; private set; }

		[Descriptor]
		public ElementEdgeType EdgeType { get; set; }

		[Descriptor]
		public bool IsCorrosionExposed { get; set; }

		[Descriptor]
		public bool ThreadsIncludedInShearPlane { get; set; }

		[Descriptor]
		public WeldingCategory WeldCategory { get; set; }

		[Descriptor]
		public bool SeismicProvisions { get; set; }

		[Descriptor]
		public MemberCategory CategoryOfMembers { get; set; }

		[Descriptor]
		public Quantity CalculatedTotalLoadOnBeam { get; set; }

		/// <summary>
		/// Controls IDs 8, 10, 21 to 30 and 84 in IsActive. AssignModelData sets it from the model
		/// joint before any beam data.
		/// </summary>
		[Descriptor]
		public bool HasOppositeConnection { get; set; }

		[Descriptor]
		public bool CenteredBeamMembers { get; set; }

		/// <summary>
		/// IsActive tests only Prismatic and Haunched. HasError case 14 returns 64 for any other
		/// value, and CanAssignModelJoint rejects a Combined model beam with 36.
		/// </summary>
		[Descriptor]
		public MemberSectionType BeamType { get; set; }

		/// <summary>
		/// Stored as a database name, not a section object. HasError checks it, AssingData resolves
		/// it through mDatabase, and EqualData compares it ignoring case.
		/// </summary>
		[Descriptor]
		public string BeamSection { get; set; }

		[Descriptor]
		public string BeamPlateMaterial { get; set; }

		/// <summary>
		/// Degrees are not enforced by any type here. HasError checks this value against 60 through
		/// IsAngleLessThan, and EqualData compares it within MathEx.ZERO.
		/// </summary>
		[Descriptor]
		public double SkewAngle { get; set; }

		[Descriptor]
		public double SlopeAngle { get; set; }

		[Descriptor]
		public BuiltUpIFlangePosition BeamFlangePosition { get; set; }

		[Descriptor]
		public string HaunchSection { get; set; }

		[Descriptor]
		public Quantity HaunchInitialDepth { get; set; }

		[Descriptor]
		public Quantity HaunchFinalDepth { get; set; }

		[Descriptor]
		public Quantity HaunchLength { get; set; }

		[Descriptor]
		public MemberSectionType LeftBeamType { get; set; }

		[Descriptor]
		public string LeftBeamSection { get; set; }

		[Descriptor]
		public string LeftBeamMaterial { get; set; }

		[Descriptor]
		public double LeftBeamSkewAngle { get; set; }

		[Descriptor]
		public double LeftBeamSlopeAngle { get; set; }

		[Descriptor]
		public MomentConnectorTypes LeftBeamConnectorType { get; set; }

		[Descriptor]
		public string LeftHaunchSection { get; set; }

		[Descriptor]
		public Quantity LeftHaunchInitialDepth { get; set; }

		[Descriptor]
		public Quantity LeftHaunchFinalDepth { get; set; }

		[Descriptor]
		public Quantity LeftHaunchLength { get; set; }

		[Descriptor]
		public string SupportSection { get; set; }

		[Descriptor]
		public string SupportMaterial { get; set; }

		[Descriptor]
		public bool ColumnEnd { get; set; }

		[Descriptor]
		public Quantity ColumnEndDistance { get; set; }

		[Descriptor]
		public BuiltUpIFlangePosition SupportFlangePosition { get; set; }

		[Descriptor]
		public string EndplateMaterial { get; set; }

		[Descriptor]
		public PlateComponentType PlateComponentType { get; set; }

		[Descriptor]
		public Quantity Tp { get; set; }

		[Descriptor]
		public string Bolt { get; set; }

		[Descriptor]
		public bool IncludeStitchBolts { get; set; }

		/// <summary>
		/// HasError has no check on this value. The values 2 and 4 are the ones the bolt-layout
		/// predicates test.
		/// </summary>
		[Descriptor]
		public int BoltColumns { get; set; }

		[Descriptor]
		public Quantity SpaH2 { get; set; }

		[Descriptor]
		public Quantity SpaH { get; set; }

		[Descriptor]
		public Quantity LeV { get; set; }

		[Descriptor]
		public Quantity LeH { get; set; }

		[Descriptor]
		public HoleTypes EndPlateBoltsBoltHT { get; set; }

		[Descriptor]
		public SlotDirection EndPlateBoltsBoltVertSlot { get; set; }

		/// <summary>
		/// Zero is allowed as long as the inner top count is positive, per HasError cases 48 and
		/// 50. A zero hides OuterTopBoltBeamFlangeDistance and, together with a zero outer bottom
		/// count, the beam stiffener inputs.
		/// </summary>
		[Descriptor]
		public int OuterTopBoltsNro { get; set; }

		[Descriptor]
		public Quantity OuterTopBoltBeamFlangeDistance { get; set; }

		/// <summary>
		/// Sent to the joint as InnerTopBoltRow and read back from it. The inner spacing becomes
		/// active once the count reaches 2.
		/// </summary>
		[Descriptor]
		public int InnerTopBoltsNro { get; set; }

		[Descriptor]
		public Quantity InnerTopBoltBeamFlangeDistance { get; set; }

		[Descriptor]
		public Quantity InnerTopBoltSpaV { get; set; }

		[Descriptor]
		public WeldTypeDraw BeamTopFlangeWeldType { get; set; }

		[Descriptor]
		public string BeamTopFlangeWeld { get; set; }

		[Descriptor]
		public Quantity BeamTopFlangeWeldSize { get; set; }

		[Descriptor]
		public int OuterBottomBoltsNro { get; set; }

		[Descriptor]
		public Quantity OuterBottomBoltBeamFlangeDistance { get; set; }

		[Descriptor]
		public int InnerBottomBoltsNro { get; set; }

		[Descriptor]
		public Quantity InnerBottomBoltBeamFlangeDistance { get; set; }

		[Descriptor]
		public Quantity InnerBottomBoltSpaV { get; set; }

		[Descriptor]
		public WeldTypeDraw BeamBottomFlangeWeldType { get; set; }

		[Descriptor]
		public string BeamBottomFlangeWeld { get; set; }

		[Descriptor]
		public Quantity BeamBottomFlangeWeldSize { get; set; }

		[Descriptor]
		public WeldTypeDraw HaunchFlangeWeldType { get; set; }

		[Descriptor]
		public string HaunchFlangeWeld { get; set; }

		[Descriptor]
		public Quantity HaunchFlangeWeldSize { get; set; }

		[Descriptor]
		public string WebShearWeld { get; set; }

		[Descriptor]
		public Quantity WebShearWeldSize { get; set; }

		[Descriptor]
		public HoleTypes ColumnPlateBoltsBoltHT { get; set; }

		[Descriptor]
		public SlotDirection ColumnPlateBoltsBoltVertSlot { get; set; }

		[Descriptor]
		public bool HasBeamStiffeners { get; set; }

		[Descriptor]
		public Quantity ThicknessOfStiffener { get; set; }

		[Descriptor]
		public WeldTypeDraw BeamStiffenerWeldType { get; set; }

		[Descriptor]
		public string BeamStiffenerWeld { get; set; }

		[Descriptor]
		public Quantity BeamStiffenerWeldSize { get; set; }

		[Descriptor]
		public string BeamStiffenerMaterial { get; set; }

		[Descriptor]
		public PlateComponentType BeamStiffenerPlateType { get; set; }

		[Descriptor]
		public ColumnFlangeDoublerLocation ColumnFlangeDoublerLocation { get; set; }

		[Descriptor]
		public Quantity ColumnFlangeDoublerThickness { get; set; }

		[Descriptor]
		public string ColumnFlangeDoublerMaterial { get; set; }

		[Descriptor]
		public PlateComponentType ColumnFlangeDoublerPlateType { get; set; }

		[Descriptor]
		public TransverseStiffenerLocation TransverseStiffenersLocation { get; set; }

		[Descriptor]
		public bool IsFullDepth { get; set; }

		[Descriptor]
		public bool IsSloped { get; set; }

		[Descriptor]
		public bool IsCapPlate { get; set; }

		[Descriptor]
		public Quantity Ls { get; set; }

		[Descriptor]
		public Quantity Bs { get; set; }

		[Descriptor]
		public Quantity CcLength { get; set; }

		[Descriptor]
		public Quantity CcWidth { get; set; }

		[Descriptor]
		public Quantity Ts { get; set; }

		[Descriptor]
		public string StiffenersMaterial { get; set; }

		[Descriptor]
		public PlateComponentType StiffenersPlateType { get; set; }

		[Descriptor]
		public WeldTypeDraw StiffenerWeldType { get; set; }

		[Descriptor]
		public string StiffenersWeld { get; set; }

		[Descriptor]
		public Quantity StiffenersWeldSize { get; set; }

		/// <summary>
		/// IsActive and the predicates test None, Doubler, Diagonal and Transverse. Only None,
		/// Doubler and Diagonal affect which inputs are active.
		/// </summary>
		[Descriptor]
		public WebStiffenerType WebPanelZoneStiffenersType { get; set; }

		[Descriptor]
		public WebDoublerLocation DoublerLocation { get; set; }

		[Descriptor]
		public Quantity WebStiffenerWidth { get; set; }

		[Descriptor]
		public Quantity WebStiffenerTp { get; set; }

		[Descriptor]
		public Quantity WebStiffenerCcLength { get; set; }

		[Descriptor]
		public Quantity WebStiffenerCcWidth { get; set; }

		[Descriptor]
		public bool DoublersFlush { get; set; }

		[Descriptor]
		public Quantity DoublersExtensionLength { get; set; }

		[Descriptor]
		public string WebStiffenerMaterial { get; set; }

		[Descriptor]
		public PlateComponentType WebStiffenerPlateType { get; set; }

		[Descriptor]
		public WeldTypeDraw WebStiffenerWeldType { get; set; }

		[Descriptor]
		public string WebStiffenerWeld { get; set; }

		[Descriptor]
		public Quantity WebStiffenerWeldSize { get; set; }

		[Descriptor]
		public WeldTypeDraw WebStiffenerWebWeldType { get; set; }

		[Descriptor]
		public string WebStiffenerWebWeld { get; set; }

		[Descriptor]
		public Quantity WebStiffenerWebWeldSize { get; set; }

		/// <summary>
		/// False activates WebStiffenerWeldLength for diagonal, fillet-welded web stiffeners on an
		/// I-shaped support. True, the default, hides it.
		/// </summary>
		[Descriptor]
		public bool WebShearStiffenerWeldedFullLength { get; set; }

		[Descriptor]
		public Quantity WebStiffenerWeldLength { get; set; }
    }
}
