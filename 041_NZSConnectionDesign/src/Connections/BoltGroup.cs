/*
 * Holds the editable input of a bolt group connection: a loads spreadsheet and a bolt-coordinate
 * spreadsheet, design options, the bolt arrangement, spacings, edge distances, two plates and
 * limits for bolt optimization. The constructor fills defaults through
 * AssignDefaultVariablesValue. Numeric IDs from 1 to 35 tie each input to its label in
 * VariableName, its validation in HasError and its enabled state in IsActive. EqualData and
 * AcquireData consult IsActive, so disabled inputs are neither compared nor read back. AssingData
 * pushes the values into a BoltGroupJoint, resolving bolt and material names through the
 * connection database, while Save and Load persist all of these values by name.
 */
using System;
using System.Collections.Generic;
using Bentley.Structural.Units;
using General.Core;
using NZSConnectionDesign.LanguageStrings;
using SteelFrameConnectionElements;
using Database = ConnectionDesignFramework.Database;
using Framework = ConnectionDesignFramework.Framework;
using Model = ConnectionDesignFramework.Model;
using Registry = ConnectionDesignFramework.Registry;

namespace NZSConnectionDesign.Connections
{
	using Framework = ConnectionDesignFramework.Framework;
	/// <summary>
	/// Implementa la conexión de tipo BoltGroup
	/// </summary>
	[Registry.Connection("Bentley.NZS.BoltGroup", "BGr", "BoltGroup.html","{2987A39A-B9F5-4049-A0C8-510B1229C690}")]
	[NZSConnection("Combined", "Empty", "Bolt Group")]
	[Registry.Model(typeof(Model.IEmptyModelJoint), typeof(Model.IModelJointDesignNZS))]
	[Registry.Design(typeof(ConnectionDesignFramework.Joint.BoltGroupJoint), typeof(ConnectionDesignFramework.Joint.DesignParametersNZS))]
	public class BoltGroup : SteelConnectionElements.SteelConnection, IBoltGroup, Framework.IConnection
	{
		/// <summary>
		/// Connection database kept from the constructor. It supplies the default bolt and steel
		/// names, and it resolves the Bolt and plate material names to database entries in HasError
		/// and AssingData.
		/// </summary>
		private readonly Database.IConnectionDatabase mDatabase;
		/// <summary>
		/// Spreadsheet contents are handed to the target's existing Loads and BoltsCoordinates
		/// objects through their own CopyDataTo, instead of the target's references being
		/// reassigned.
		/// </summary>
		private void CopySpreadsheetsTo(IBoltGroup Target)
		{
			Loads.CopyDataTo(Target.Loads);
			BoltsCoordinates.CopyDataTo(Target.BoltsCoordinates);
		}

		/// <summary>
		/// Constructor de la clase. Crea una nueva conexión con los datos por defecto
		/// </summary>
		public BoltGroup(Guid ID, Database.IConnectionDatabase Database) : base(ID, Database)
		{
			// The database must be stored before AssignDefaultVariablesValue runs. The defaults
			// read the default bolt and steel names from mDatabase, so a null field there would
			// throw a NullReferenceException.
			mDatabase = Database;
			AssignDefaultVariablesValue();
			// The spreadsheets are created after the defaults are set. AssignDefaultVariablesValue
			// sets no spreadsheet, so a later ResetToDefaults in this class leaves their contents
			// in place.
			Loads = new BoltGroupLoad("Loads");
			BoltsCoordinates = new heBoltsCoordinates("BoltsCoordinates");
		}

		/// <summary>
		/// Copia los datos de esta conexión a la conexión destino
		/// </summary>
		/// <param name="Target">Conexión destino</param>
		public override void CopyDataTo(Framework.IConnection Target)
		{
			base.CopyDataTo(Target);
			// Target must implement IBoltGroup. Otherwise the as cast yields null and the first
			// assignment below throws a NullReferenceException.
			IBoltGroup targetBoltGroup = Target as IBoltGroup;

			targetBoltGroup.AnalysisMethod = AnalysisMethod;
			targetBoltGroup.EdgeType = EdgeType;
			targetBoltGroup.IsCorrosionExposed = IsCorrosionExposed;
			targetBoltGroup.ThreadsIncludedInShearPlane = ThreadsIncludedInShearPlane;
			targetBoltGroup.CheckRecommendedLimits = CheckRecommendedLimits;
			targetBoltGroup.PryingFactor = PryingFactor;
			targetBoltGroup.ConsiderSlipResistance = ConsiderSlipResistance;
			targetBoltGroup.FrictionCoefficient = FrictionCoefficient;
			targetBoltGroup.Bolt = Bolt;
			targetBoltGroup.ArrangementType = ArrangementType;
			targetBoltGroup.Ncol = Ncol;
			targetBoltGroup.Nrow = Nrow;
			targetBoltGroup.Spah = Spah;
			targetBoltGroup.Spav = Spav;
			targetBoltGroup.LeH = LeH;
			targetBoltGroup.Lev = Lev;
			targetBoltGroup.Staggered = Staggered;
			targetBoltGroup.ShearPlanes = ShearPlanes;
			targetBoltGroup.PlateMaterial1 = PlateMaterial1;
			targetBoltGroup.PlateThickness1 = PlateThickness1;
			targetBoltGroup.HoleType1 = HoleType1;
			targetBoltGroup.VertSlot1 = VertSlot1;
			targetBoltGroup.PlateType1 = PlateType1;
			targetBoltGroup.PlateMaterial2 = PlateMaterial2;
			targetBoltGroup.PlateThickness2 = PlateThickness2;
			targetBoltGroup.HoleType2 = HoleType2;
			targetBoltGroup.VertSlot2 = VertSlot2;
			targetBoltGroup.PlateType2 = PlateType2;
			targetBoltGroup.OptimizeBolt = OptimizeBolt;
			targetBoltGroup.MinCols = MinCols;
			targetBoltGroup.MaxCols = MaxCols;
			targetBoltGroup.MinRows = MinRows;
			targetBoltGroup.MaxRows = MaxRows;

			// The spreadsheets are copied last, after every scalar setting.
			CopySpreadsheetsTo(targetBoltGroup);
		}

		/// <summary>
		/// Sets each scalar input to its default: a Matrix of 2 columns by 3 rows using the
		/// database's default bolt, 3 in spacings, 2 in edge distances and two 0.5 in plates of the
		/// default steel. Optimization limits default to 1 to 4 columns and 2 to 12 rows.
		/// </summary>
		private void AssignDefaultVariablesValue()
		{
			// The base reset is called directly rather than through the virtual ResetToDefaults.
			// The override here only calls back into this method, so a virtual call would recurse
			// without end.
			base.ResetToDefaults();
			AnalysisMethod = BoltGroupAnalysisMethod.Elastic;
			EdgeType = ElementEdgeType.Sheared;
			IsCorrosionExposed = false;
			ThreadsIncludedInShearPlane = true;
			CheckRecommendedLimits = true;
			PryingFactor = 1.0;
			ConsiderSlipResistance = false;
			FrictionCoefficient = 0.48;
			Bolt = mDatabase.Bolts.Default.Name;
			ArrangementType = SteelFrameConnectionElements.ArrangementType.Matrix;
			Ncol = 2;
			Nrow = 3;
			Spah = Quantity.ParsePersistenceString("3 in");
			Spav = Quantity.ParsePersistenceString("3 in");
			LeH = Quantity.ParsePersistenceString("2 in");
			Lev = Quantity.ParsePersistenceString("2 in");
			Staggered = false;
			ShearPlanes = SteelFrameConnectionElements.ShearPlanes.One;
			PlateMaterial1 = mDatabase.Materials.DefaultSteel.Name;
			PlateThickness1 = Quantity.ParsePersistenceString("0.5 in");
			HoleType1 = HoleTypes.Standard;
			VertSlot1 = SlotDirection.Vertical;
			PlateType1 = PlateComponentType.Plate;
			PlateMaterial2 = mDatabase.Materials.DefaultSteel.Name;
			PlateThickness2 = Quantity.ParsePersistenceString("0.5 in");
			HoleType2 = HoleTypes.Standard;
			VertSlot2 = SlotDirection.Vertical;
			PlateType2 = PlateComponentType.Plate;
			OptimizeBolt = false;
			MinCols = 1;
			MaxCols = 4;
			MinRows = 2;
			MaxRows = 12;
		}

		#region Propiedades

		#region NZSDesignParameters

		/// <summary>
		/// Assigned only in the constructor because the setter is private. Copying and loading
		/// change its contents, not the reference.
		/// </summary>
		[Registry.Descriptor]
		public BoltGroupLoad Loads { get; private set; }
		#endregion

		#region BoltGroupDesignParameters

		[Registry.Descriptor]
		public BoltGroupAnalysisMethod AnalysisMethod { get; set; }

		[Registry.Descriptor]
		public ElementEdgeType EdgeType { get; set; }

		[Registry.Descriptor]
		public bool IsCorrosionExposed { get; set; }

		[Registry.Descriptor]
		public bool ThreadsIncludedInShearPlane { get; set; }

		[Registry.Descriptor]
		public bool CheckRecommendedLimits { get; set; }

		/// <summary>
		/// HasError ID 7 requires a value greater than 0 and no greater than 1. The default is 1.0.
		/// </summary>
		[Registry.Descriptor]
		public double PryingFactor { get; set; }

		[Registry.Descriptor]
		public bool ConsiderSlipResistance { get; set; }

		/// <summary>
		/// Enabled (IsActive ID 9) only when ConsiderSlipResistance is true, so EqualData ignores
		/// it while slip resistance is off.
		/// </summary>
		[Registry.Descriptor]
		public double FrictionCoefficient { get; set; }

		/// <summary>
		/// Stores the name of a database bolt, not the bolt object. HasError ID 10 checks that the
		/// name is not blank, exists in mDatabase.Bolts and passes ValidBolt. AssingData looks the
		/// bolt up by this name.
		/// </summary>
		[Registry.Descriptor]
		public string Bolt { get; set; }

		[Registry.Descriptor]
		public SteelFrameConnectionElements.ArrangementType ArrangementType { get; set; }

		/// <summary>
		/// Custom bolt positions, enabled only when ArrangementType is Custom (ID 12). For a
		/// Matrix, Ncol, Nrow and the spacings describe the layout instead.
		/// </summary>
		[Registry.Descriptor]
		public heBoltsCoordinates BoltsCoordinates { get; private set; }

		/// <summary>
		/// HasError IDs 13 and 14 reject a grid in which both Ncol and Nrow are at most 1. For
		/// example, 1 by 1 fails and 2 by 1 passes.
		/// </summary>
		[Registry.Descriptor]
		public int Ncol { get; set; }

		[Registry.Descriptor]
		public int Nrow { get; set; }

		[Registry.Descriptor]
		public Quantity Spah { get; set; }

		[Registry.Descriptor]
		public Quantity Spav { get; set; }

		[Registry.Descriptor]
		public Quantity LeH { get; set; }

		[Registry.Descriptor]
		public Quantity Lev { get; set; }

		/// <summary>
		/// Enabled (ID 19) only for a Matrix with more than one column and more than two rows. It
		/// also decides which of the two visibility methods returns true.
		/// </summary>
		[Registry.Descriptor]
		public bool Staggered { get; set; }

		[Registry.Descriptor]
		public SteelFrameConnectionElements.ShearPlanes ShearPlanes { get; set; }

		/// <summary>
		/// Material name that is resolved in mDatabase.Materials. Its ID 21 checks match the ID 26
		/// checks on PlateMaterial2.
		/// </summary>
		[Registry.Descriptor]
		public string PlateMaterial1 { get; set; }

		[Registry.Descriptor]
		public Quantity PlateThickness1 { get; set; }

		[Registry.Descriptor]
		public HoleTypes HoleType1 { get; set; }

		/// <summary>
		/// Enabled (ID 24) only when HoleType1 is Oversize or Slotted. ID 29 treats VertSlot2 and
		/// HoleType2 the same way.
		/// </summary>
		[Registry.Descriptor]
		public SlotDirection VertSlot1 { get; set; }

		[Registry.Descriptor]
		public PlateComponentType PlateType1 { get; set; }

		[Registry.Descriptor]
		public string PlateMaterial2 { get; set; }

		[Registry.Descriptor]
		public Quantity PlateThickness2 { get; set; }

		[Registry.Descriptor]
		public HoleTypes HoleType2 { get; set; }

		[Registry.Descriptor]
		public SlotDirection VertSlot2 { get; set; }

		[Registry.Descriptor]
		public PlateComponentType PlateType2 { get; set; }

		[Registry.Descriptor]
		public bool OptimizeBolt { get; set; }

		/// <summary>
		/// The optimization bounds are enabled only for a Matrix (IDs 32 to 35). HasError rejects
		/// MaxCols below MinCols, MaxRows below MinRows, and a minimum of at most 1 column together
		/// with at most 1 row.
		/// </summary>
		[Registry.Descriptor]
		public int MinCols { get; set; }

		[Registry.Descriptor]
		public int MaxCols { get; set; }

		[Registry.Descriptor]
		public int MinRows { get; set; }

		[Registry.Descriptor]
		public int MaxRows { get; set; }
		#endregion

		#endregion

		#region Interfaz IConnection

		protected override int GetDataCount()
		{
			return 36;
		}

		/// <summary>
		/// Maps each data ID to its localized label. IDs 1 to 35 have labels, and any other ID
		/// returns an empty string. This numbering is the key shared by HasError, IsActive,
		/// EqualData, AcquireData and ObtainEditionVariableData.
		/// </summary>
		protected override string VariableName(int ID)
		{
			switch (ID)
			{
				case 1:
					return NZSStrings.LABEL_CAR_00000001;
				case 2:
					return NZSStrings.LABEL_GON_00000001;
				case 3:
					return NZSStrings.LABEL_CAR_00000002;
				case 4:
					return NZSStrings.LABEL_CAR_00000003;
				case 5:
					return NZSStrings.LABEL_CAR_00000004;
				case 6:
					return NZSStrings.LABEL_CAR_000000A0;
				case 7:
					return NZSStrings.LABEL_GON_00000025;
				case 8:
					return NZSStrings.LABEL_CAR_00000005;
				case 9:
					return NZSStrings.LABEL_CAR_00000006;
				case 10:
					return NZSStrings.LABEL_CAR_00000021;
				case 11:
					return NZSStrings.LABEL_GON_00000003;
				case 12:
					return NZSStrings.LABEL_GON_00000004;
				case 13:
					return NZSStrings.LABEL_CAR_000000FF;
				case 14:
					return NZSStrings.LABEL_CAR_00000106;
				case 15:
					return NZSStrings.LABEL_DEP_00000002;
				case 16:
					return NZSStrings.LABEL_GON_00000006;
				case 17:
					return NZSStrings.LABEL_GON_00000007;
				case 18:
					return NZSStrings.LABEL_GON_00000008;
				case 19:
					return NZSStrings.LABEL_GON_00000009;
				case 20:
					return NZSStrings.LABEL_GON_0000000A;
				case 21:
					return NZSStrings.LABEL_GON_0000000B;
				case 22:
					return NZSStrings.LABEL_GON_0000000C;
				case 23:
					return NZSStrings.LABEL_GON_0000000D;
				case 24:
					return NZSStrings.LABEL_GON_0000000E;
				case 25:
					return NZSStrings.LABEL_GON_0000000F;
				case 26:
					return NZSStrings.LABEL_GON_00000010;
				case 27:
					return NZSStrings.LABEL_GON_00000011;
				case 28:
					return NZSStrings.LABEL_GON_00000012;
				case 29:
					return NZSStrings.LABEL_GON_00000013;
				case 30:
					return NZSStrings.LABEL_GON_00000014;
				case 31:
					return NZSStrings.LABEL_GON_00000015;
				case 32:
					return NZSStrings.LABEL_GON_00000016;
				case 33:
					return NZSStrings.LABEL_GON_00000017;
				case 34:
					return NZSStrings.LABEL_GON_00000016;
				case 35:
					return NZSStrings.LABEL_GON_00000017;
				default:
					return string.Empty;
			}
		}

		/// <summary>
		/// Returns an error code for the ID, or null when the value passes or the ID has no check.
		/// Checks run in order and the first failure wins. For ID 10, a blank name returns 0 before
		/// any database lookup, and a name missing from the database returns 1 before ValidBolt is
		/// called.
		/// </summary>
		protected override int? HasError(int ID)
		{
			switch (ID)
			{
				case 7:
					// For example, 0 and 1.2 return 48, while 0.5 and 1.0 pass.
					if ((PryingFactor <= 0.0) || (PryingFactor > 1.0)) return 48;
					break;
				case 10:
					if (string.IsNullOrWhiteSpace(Bolt)) return 0;
					if (mDatabase.Bolts[Bolt] == null) return 1;
					if (!ValidBolt(Bolt)) return 10;
					break;
				case 13:
					if ((Ncol <= 1) && (Nrow <= 1)) return 11;
					break;
				case 14:
					if ((Ncol <= 1) && (Nrow <= 1)) return 11;
					break;
				case 15:
					if (Spah.ToDouble() <= 0.0) return 5;
					break;
				case 16:
					if (Spav.ToDouble() <= 0.0) return 5;
					break;
				case 17:
					if (LeH.ToDouble() <= 0.0) return 5;
					break;
				case 18:
					if (Lev.ToDouble() <= 0.0) return 5;
					break;
				case 21:
					if (string.IsNullOrWhiteSpace(PlateMaterial1)) return 0;
					if (mDatabase.Materials[PlateMaterial1] == null) return 1;
					if (!ValidMaterial(PlateMaterial1)) return 4;
					break;
				case 22:
					if (PlateThickness1.ToDouble() <= 0.0) return 5;
					break;
				case 26:
					if (string.IsNullOrWhiteSpace(PlateMaterial2)) return 0;
					if (mDatabase.Materials[PlateMaterial2] == null) return 1;
					if (!ValidMaterial(PlateMaterial2)) return 4;
					break;
				case 27:
					if (PlateThickness2.ToDouble() <= 0.0) return 5;
					break;
				case 32:
					// With MinCols 3 and MaxCols 2 this returns 62. With MinCols 1 and MinRows 1
					// it also returns 62, whatever the maximums are.
					if (((MinCols <= 1) && (MinRows <= 1)) || (MaxCols < MinCols)) return 62;
					break;
				case 33:
					if (MaxCols < MinCols) return 62;
					break;
				case 34:
					if (((MinCols <= 1) && (MinRows <= 1)) || (MaxRows < MinRows)) return 62;
					break;
				case 35:
					if (MaxRows < MinRows) return 62;
					break;
			}

			// Reached by IDs that have no case and by checks that pass.
			return null;
		}
		#endregion

		#region Interfaz IComparable

		/// <summary>
		/// Decides from the current values of other inputs whether an input is enabled. IDs without
		/// a case defer to the base. Because EqualData and AcquireData consult this method,
		/// changing ArrangementType, the hole types, the grid counts or ConsiderSlipResistance also
		/// changes which fields are compared and read back.
		/// </summary>
		public override bool IsActive(int ID)
		{
			switch (ID)
			{
				case 9:
					return ConsiderSlipResistance;
				case 12:
					// Custom enables only the coordinate spreadsheet, and Matrix enables the
					// counts, spacings and optimization bounds, so the two sets are never enabled
					// together.
					return ArrangementType == SteelFrameConnectionElements.ArrangementType.Custom;
				case 13:
					return ArrangementType == SteelFrameConnectionElements.ArrangementType.Matrix;
				case 14:
					return ArrangementType == SteelFrameConnectionElements.ArrangementType.Matrix;
				case 15:
					return ArrangementType == SteelFrameConnectionElements.ArrangementType.Matrix;
				case 16:
					return ArrangementType == SteelFrameConnectionElements.ArrangementType.Matrix;
				case 19:
					// For example, a 2 by 3 matrix enables Staggered, but 2 by 2 or 1 by 3 does
					// not.
					return (ArrangementType == SteelFrameConnectionElements.ArrangementType.Matrix) && (Ncol > 1) && (Nrow > 2);
				case 24:
					return (HoleType1 == HoleTypes.Oversize) || (HoleType1 == HoleTypes.Slotted);
				case 29:
					return (HoleType2 == HoleTypes.Oversize) || (HoleType2 == HoleTypes.Slotted);
				case 32:
					return ArrangementType == SteelFrameConnectionElements.ArrangementType.Matrix;
				case 33:
					return ArrangementType == SteelFrameConnectionElements.ArrangementType.Matrix;
				case 34:
					return ArrangementType == SteelFrameConnectionElements.ArrangementType.Matrix;
				case 35:
					return ArrangementType == SteelFrameConnectionElements.ArrangementType.Matrix;
				default:
					return base.IsActive(ID);
			}
		}

		/// <summary>
		/// Compares only the inputs that are active on this instance, judged from this object's
		/// values and not from Other's. For example, two connections that differ only in
		/// FrictionCoefficient while slip resistance is off count as equal. Loads, BoltsCoordinates
		/// and ID 12 are not compared.
		/// </summary>
		public override bool EqualData(Framework.CDFConnection Other)
		{
			if (!(Other is BoltGroup)) return false;
			BoltGroup other = Other as BoltGroup;
			if (IsActive(2) && (other.AnalysisMethod != AnalysisMethod)) return false;
			if (IsActive(3) && (other.EdgeType != EdgeType)) return false;
			if (IsActive(4) && (other.IsCorrosionExposed != IsCorrosionExposed)) return false;
			if (IsActive(5) && (other.ThreadsIncludedInShearPlane != ThreadsIncludedInShearPlane)) return false;
			if (IsActive(6) && (other.CheckRecommendedLimits != CheckRecommendedLimits)) return false;
			// Doubles are compared within the MathEx.ZERO tolerance instead of with exact
			// equality.
			if (IsActive(7) && (Math.Abs(other.PryingFactor - PryingFactor) > MathExtensions.MathEx.ZERO)) return false;
			if (IsActive(8) && (other.ConsiderSlipResistance != ConsiderSlipResistance)) return false;
			if (IsActive(9) && (Math.Abs(other.FrictionCoefficient - FrictionCoefficient) > MathExtensions.MathEx.ZERO)) return false;
			// Bolt and material names compare ordinally, ignoring case.
			if (IsActive(10) && (!other.Bolt.Equals(Bolt, StringComparison.OrdinalIgnoreCase))) return false;
			if (IsActive(11) && (other.ArrangementType != ArrangementType)) return false;
			if (IsActive(13) && (other.Ncol != Ncol)) return false;
			if (IsActive(14) && (other.Nrow != Nrow)) return false;
			if (IsActive(15) && (other.Spah != Spah)) return false;
			if (IsActive(16) && (other.Spav != Spav)) return false;
			if (IsActive(17) && (other.LeH != LeH)) return false;
			if (IsActive(18) && (other.Lev != Lev)) return false;
			if (IsActive(19) && (other.Staggered != Staggered)) return false;
			if (IsActive(20) && (other.ShearPlanes != ShearPlanes)) return false;
			if (IsActive(21) && (!other.PlateMaterial1.Equals(PlateMaterial1, StringComparison.OrdinalIgnoreCase))) return false;
			if (IsActive(22) && (other.PlateThickness1 != PlateThickness1)) return false;
			if (IsActive(23) && (other.HoleType1 != HoleType1)) return false;
			if (IsActive(24) && (other.VertSlot1 != VertSlot1)) return false;
			if (IsActive(25) && (other.PlateType1 != PlateType1)) return false;
			if (IsActive(26) && (!other.PlateMaterial2.Equals(PlateMaterial2, StringComparison.OrdinalIgnoreCase))) return false;
			if (IsActive(27) && (other.PlateThickness2 != PlateThickness2)) return false;
			if (IsActive(28) && (other.HoleType2 != HoleType2)) return false;
			if (IsActive(29) && (other.VertSlot2 != VertSlot2)) return false;
			if (IsActive(30) && (other.PlateType2 != PlateType2)) return false;
			if (IsActive(31) && (other.OptimizeBolt != OptimizeBolt)) return false;
			if (IsActive(32) && (other.MinCols != MinCols)) return false;
			if (IsActive(33) && (other.MaxCols != MaxCols)) return false;
			if (IsActive(34) && (other.MinRows != MinRows)) return false;
			if (IsActive(35) && (other.MaxRows != MaxRows)) return false;
			return true;
		}
		#endregion

		#region Interfaz IConnectionSupport

		/// <summary>
		/// Pushes this connection's inputs into the joint before design. The design options are
		/// written only when DesignParameters is a DesignParametersNZS. Joint must be a
		/// BoltGroupJoint, because the cast result is used unchecked. Names become database objects
		/// and lengths become doubles, and UpdateData runs only after every field is assigned.
		/// </summary>
		public override void AssingData(Framework.Joint Joint, object DesignParameters)
		{
			ConnectionDesignFramework.Joint.BoltGroupJoint boltGroupJoint = (Joint as ConnectionDesignFramework.Joint.BoltGroupJoint);
			ConnectionDesignFramework.Joint.DesignParametersNZS designParameters = DesignParameters as ConnectionDesignFramework.Joint.DesignParametersNZS;
			if (designParameters != null) designParameters.AnalysisMethod = AnalysisMethod;
			if (designParameters != null) designParameters.EdgeType = EdgeType;
			if (designParameters != null) designParameters.IsCorrosionExposed = IsCorrosionExposed;
			if (designParameters != null) designParameters.ThreadsIncludedInShearPlane = ThreadsIncludedInShearPlane;
			if (designParameters != null) designParameters.CheckRecommendedLimits = CheckRecommendedLimits;
			if (designParameters != null) designParameters.PryingFactor = PryingFactor;
			if (designParameters != null) designParameters.ConsiderSlipResistance = ConsiderSlipResistance;
			if (designParameters != null) designParameters.FrictionCoefficient = FrictionCoefficient;
			// The indexer yields null for an unknown name, which the HasError ID 10 check relies
			// on. In that case the joint receives a null bolt.
			boltGroupJoint.Bolt = mDatabase.Bolts[Bolt];
			boltGroupJoint.ArrangementType = ArrangementType;
			// Unlike AcquireData, every joint field is assigned here whatever ArrangementType is.
			boltGroupJoint.BoltsCoordinates = SpreadsheetConverter.AssignFrom(BoltsCoordinates);
			boltGroupJoint.Ncol = Ncol;
			boltGroupJoint.Nrow = Nrow;
			boltGroupJoint.SpaH = Spah.ToDouble();
			boltGroupJoint.SpaV = Spav.ToDouble();
			boltGroupJoint.LeH = LeH.ToDouble();
			boltGroupJoint.LeV = Lev.ToDouble();
			boltGroupJoint.Staggered = Staggered;
			boltGroupJoint.ShearPlanes = ShearPlanes;
			boltGroupJoint.PlateMaterial1 = mDatabase.Materials[PlateMaterial1];
			boltGroupJoint.PlateThickness1 = PlateThickness1.ToDouble();
			boltGroupJoint.HoleType1 = HoleType1;
			boltGroupJoint.VertSlot1 = VertSlot1;
			boltGroupJoint.PlateType1 = PlateType1;
			boltGroupJoint.PlateMaterial2 = mDatabase.Materials[PlateMaterial2];
			boltGroupJoint.PlateThickness2 = PlateThickness2.ToDouble();
			boltGroupJoint.HoleType2 = HoleType2;
			boltGroupJoint.VertSlot2 = VertSlot2;
			boltGroupJoint.PlateType2 = PlateType2;
			boltGroupJoint.OptimizeBolt = OptimizeBolt;
			boltGroupJoint.MinCols = MinCols;
			boltGroupJoint.MaxCols = MaxCols;
			boltGroupJoint.MinRows = MinRows;
			boltGroupJoint.MaxRows = MaxRows;
			boltGroupJoint.UpdateData();
		}

		/// <summary>
		/// Reads values back from the joint, but only into inputs that are currently active. A
		/// Custom arrangement leaves the grid counts untouched, and a Matrix leaves the coordinate
		/// spreadsheet untouched. A null bolt or material from the joint keeps the current name.
		/// Design options and Loads are not read back.
		/// </summary>
		public override void AcquireData(Framework.Joint Joint, object DesignParameters)
		{
			ConnectionDesignFramework.Joint.BoltGroupJoint boltGroup = Joint as ConnectionDesignFramework.Joint.BoltGroupJoint;
			if (IsActive(10) && (boltGroup.Bolt != null)) Bolt = boltGroup.Bolt.Name;
			// ArrangementType is taken first, so the IsActive checks that follow use the joint's
			// arrangement. Likewise, Ncol and Nrow are updated before ID 19 tests them for
			// Staggered.
			if (IsActive(11)) ArrangementType = boltGroup.ArrangementType;
			if (IsActive(12)) SpreadsheetConverter.AssignTo(BoltsCoordinates, boltGroup.BoltsCoordinates);
			if (IsActive(13)) Ncol = boltGroup.Ncol;
			if (IsActive(14)) Nrow = boltGroup.Nrow;
			if (IsActive(15)) Spah = Quantity.FromSample(boltGroup.SpaH, Spah);
			if (IsActive(16)) Spav = Quantity.FromSample(boltGroup.SpaV, Spav);
			if (IsActive(17)) LeH = Quantity.FromSample(boltGroup.LeH, LeH);
			if (IsActive(18)) Lev = Quantity.FromSample(boltGroup.LeV, Lev);
			if (IsActive(19)) Staggered = boltGroup.Staggered;
			if (IsActive(20)) ShearPlanes = boltGroup.ShearPlanes;
			if (IsActive(21) && (boltGroup.PlateMaterial1 != null)) PlateMaterial1 = boltGroup.PlateMaterial1.Name;
			if (IsActive(22)) PlateThickness1 = Quantity.FromSample(boltGroup.PlateThickness1, PlateThickness1);
			// HoleType1 is updated before the ID 24 check on VertSlot1 below. HoleType2 and ID 29
			// follow the same order.
			if (IsActive(23)) HoleType1 = boltGroup.HoleType1;
			if (IsActive(24)) VertSlot1 = boltGroup.VertSlot1;
			if (IsActive(25)) PlateType1 = boltGroup.PlateType1;
			if (IsActive(26) && (boltGroup.PlateMaterial2 != null)) PlateMaterial2 = boltGroup.PlateMaterial2.Name;
			if (IsActive(27)) PlateThickness2 = Quantity.FromSample(boltGroup.PlateThickness2, PlateThickness2);
			if (IsActive(28)) HoleType2 = boltGroup.HoleType2;
			if (IsActive(29)) VertSlot2 = boltGroup.VertSlot2;
			if (IsActive(30)) PlateType2 = boltGroup.PlateType2;
			if (IsActive(31)) OptimizeBolt = boltGroup.OptimizeBolt;
			if (IsActive(32)) MinCols = boltGroup.MinCols;
			if (IsActive(33)) MaxCols = boltGroup.MaxCols;
			if (IsActive(34)) MinRows = boltGroup.MinRows;
			if (IsActive(35)) MaxRows = boltGroup.MaxRows;
		}

		/// <summary>
		/// Resetea los datos de esta conexión a sus valores por defecto
		/// </summary>
		public override void ResetToDefaults()
		{
			// Restores the scalar defaults only. The spreadsheets keep their contents.
			AssignDefaultVariablesValue();
		}
		#endregion

		#region Interfaz ISerializable

		/// <summary>
		/// Guarda la conexión a un repositorio de datos
		/// </summary>
		public override void Save(General.DataRepository.IData Data)
		{
			// Writes the base data first, then each value under a key equal to its property name,
			// with enums stored as int. Load reads the same keys, so a renamed key or a renumbered
			// enum would not round-trip.
			base.Save(Data);
			Loads.SaveToRepository("Loads", Data);
			Data.Write("AnalysisMethod", (int)AnalysisMethod);
			Data.Write("EdgeType", (int)EdgeType);
			Data.Write("IsCorrosionExposed", IsCorrosionExposed);
			Data.Write("ThreadsIncludedInShearPlane", ThreadsIncludedInShearPlane);
			Data.Write("CheckRecommendedLimits", CheckRecommendedLimits);
			Data.Write("PryingFactor", PryingFactor);
			Data.Write("ConsiderSlipResistance", ConsiderSlipResistance);
			Data.Write("FrictionCoefficient", FrictionCoefficient);
			Data.Write("Bolt", Bolt);
			Data.Write("ArrangementType", (int)ArrangementType);
			BoltsCoordinates.SaveToRepository("BoltsCoordinates", Data);
			Data.Write("Ncol", Ncol);
			Data.Write("Nrow", Nrow);
			QuantityRepositoryTools.Write(Data, "Spah", Spah);
			QuantityRepositoryTools.Write(Data, "Spav", Spav);
			QuantityRepositoryTools.Write(Data, "LeH", LeH);
			QuantityRepositoryTools.Write(Data, "Lev", Lev);
			Data.Write("Staggered", Staggered);
			Data.Write("ShearPlanes", (int)ShearPlanes);
			Data.Write("PlateMaterial1", PlateMaterial1);
			QuantityRepositoryTools.Write(Data, "PlateThickness1", PlateThickness1);
			Data.Write("HoleType1", (int)HoleType1);
			Data.Write("VertSlot1", (int)VertSlot1);
			Data.Write("PlateType1", (int)PlateType1);
			Data.Write("PlateMaterial2", PlateMaterial2);
			QuantityRepositoryTools.Write(Data, "PlateThickness2", PlateThickness2);
			Data.Write("HoleType2", (int)HoleType2);
			Data.Write("VertSlot2", (int)VertSlot2);
			Data.Write("PlateType2", (int)PlateType2);
			Data.Write("OptimizeBolt", OptimizeBolt);
			Data.Write("MinCols", MinCols);
			Data.Write("MaxCols", MaxCols);
			Data.Write("MinRows", MinRows);
			Data.Write("MaxRows", MaxRows);
		}

		/// <summary>
		/// Carga la conexión desde un repositorio de datos
		/// </summary>
		public override void Load(General.DataRepository.IData Data)
		{
			// Each read passes the current value as the fallback. A key absent from Data therefore
			// leaves that property as it was before Load, for example the constructor's default.
			base.Load(Data);
			Loads.ReadFromRepository(Data, "Loads");
			AnalysisMethod = (BoltGroupAnalysisMethod)Data.Read("AnalysisMethod", (int)AnalysisMethod);
			EdgeType = (ElementEdgeType)Data.Read("EdgeType", (int)EdgeType);
			IsCorrosionExposed = Data.Read("IsCorrosionExposed", IsCorrosionExposed);
			ThreadsIncludedInShearPlane = Data.Read("ThreadsIncludedInShearPlane", ThreadsIncludedInShearPlane);
			CheckRecommendedLimits = Data.Read("CheckRecommendedLimits", CheckRecommendedLimits);
			PryingFactor = Data.Read("PryingFactor", PryingFactor);
			ConsiderSlipResistance = Data.Read("ConsiderSlipResistance", ConsiderSlipResistance);
			FrictionCoefficient = Data.Read("FrictionCoefficient", FrictionCoefficient);
			Bolt = Data.Read("Bolt", Bolt);
			ArrangementType = (SteelFrameConnectionElements.ArrangementType)Data.Read("ArrangementType", (int)ArrangementType);
			BoltsCoordinates.ReadFromRepository(Data, "BoltsCoordinates");
			Ncol = Data.Read("Ncol", Ncol);
			Nrow = Data.Read("Nrow", Nrow);
			Spah = QuantityRepositoryTools.Read(Data, "Spah", Spah);
			Spav = QuantityRepositoryTools.Read(Data, "Spav", Spav);
			LeH = QuantityRepositoryTools.Read(Data, "LeH", LeH);
			Lev = QuantityRepositoryTools.Read(Data, "Lev", Lev);
			Staggered = Data.Read("Staggered", Staggered);
			ShearPlanes = (SteelFrameConnectionElements.ShearPlanes)Data.Read("ShearPlanes", (int)ShearPlanes);
			PlateMaterial1 = Data.Read("PlateMaterial1", PlateMaterial1);
			PlateThickness1 = QuantityRepositoryTools.Read(Data, "PlateThickness1", PlateThickness1);
			HoleType1 = (HoleTypes)Data.Read("HoleType1", (int)HoleType1);
			VertSlot1 = (SlotDirection)Data.Read("VertSlot1", (int)VertSlot1);
			PlateType1 = (PlateComponentType)Data.Read("PlateType1", (int)PlateType1);
			PlateMaterial2 = Data.Read("PlateMaterial2", PlateMaterial2);
			PlateThickness2 = QuantityRepositoryTools.Read(Data, "PlateThickness2", PlateThickness2);
			HoleType2 = (HoleTypes)Data.Read("HoleType2", (int)HoleType2);
			VertSlot2 = (SlotDirection)Data.Read("VertSlot2", (int)VertSlot2);
			PlateType2 = (PlateComponentType)Data.Read("PlateType2", (int)PlateType2);
			OptimizeBolt = Data.Read("OptimizeBolt", OptimizeBolt);
			MinCols = Data.Read("MinCols", MinCols);
			MaxCols = Data.Read("MaxCols", MaxCols);
			MinRows = Data.Read("MinRows", MinRows);
			MaxRows = Data.Read("MaxRows", MaxRows);
		}
		#endregion

		#region Model edition interface
		/// <summary>
		/// Maps a model-side variable number at location 0 to this connection's data ID and current
		/// value as text. Lengths are converted to the unit system and formatted with
		/// ToSmartString. For example, variable 200 returns ID 16 with Spav's text, but only while
		/// the arrangement is Matrix.
		/// </summary>
		public override Framework.EditionVariableData ObtainEditionVariableData(int Location, int VariableName)
		{
			if (Location == 0)
			{
				switch (VariableName)
				{
					case 30:
						if (IsActive(10)) return new Framework.EditionVariableData(10, Bolt);
						break;
					case 27:
						if (IsActive(15)) return new Framework.EditionVariableData(15, Spah.ToUnitSystem().ToSmartString());
						break;
					case 200:
						if (IsActive(16)) return new Framework.EditionVariableData(16, Spav.ToUnitSystem().ToSmartString());
						break;
					case 204:
						if (IsActive(17)) return new Framework.EditionVariableData(17, LeH.ToUnitSystem().ToSmartString());
						break;
					case 203:
						if (IsActive(18)) return new Framework.EditionVariableData(18, Lev.ToUnitSystem().ToSmartString());
						break;
					case 208:
						if (IsActive(21)) return new Framework.EditionVariableData(21, PlateMaterial1);
						break;
					case 237:
						if (IsActive(26)) return new Framework.EditionVariableData(26, PlateMaterial2);
						break;
					default:
						// Variable numbers without a case throw, as does any location other than
						// 0.
						throw new ArgumentException();
				}
			}
			else
				throw new ArgumentException();
			// Reached only when a known variable's data ID is inactive.
			return Framework.EditionVariableData.CreateAsInvalid();
		}
		#endregion

		#region Model joint assignation 
		public override void AssignModelData(object ModelJoint, object ModelDesignParameters, Registry.IModelTableConversors Conversors)
		{
		}
		#endregion

		#region Interfaz IBoltGroup

		#region Visibility methods

		/// <summary>
		/// Indica si los variables de grupo de pernos deben estar visibles o no
		/// </summary>
		public bool BoltGroupVariables_Visible()
		{
			// The two visibility methods return opposite values, so exactly one group of variables
			// is visible for any Staggered value.
			return !Staggered;
		}

		/// <summary>
		/// Indica si los variables de grupo de pernos escalonados deben estar visibles o no
		/// </summary>
		public bool StaggeredBoltGroupVariables_Visible()
		{
			return Staggered;
		}
		#endregion

		#region	Error Check
		/// <summary>
		/// Adds no errors, so it returns true with an empty Errors array for any model joint.
		/// </summary>
		public override bool CanAssignModelJoint(Model.IModelJoint ModelJoint, out int[] Errors)
		{
		    List<int> errors = new List<int>();

			Errors = errors.ToArray();
			return errors.Count == 0;
		}
		#endregion
		#endregion
	}
}
