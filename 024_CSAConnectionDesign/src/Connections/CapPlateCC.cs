using ConnectionDesignFramework.Database;
using System;
using System.Linq;
using General.Core;
using ConnectionDesignFramework;
using SteelFrameConnectionElements;
using SteelConnectionElements;
using ConnectionDesignFramework.Framework;
using ConnectionDesignFramework.Registry;
using ConnectionDesignFramework.Model;
using ConnectionDesignFramework.Joint;
using Bentley.Structural.Units;
using CSAConnectionDesign.LanguageStrings;

namespace CSAConnectionDesign.Connections
{
	/// <summary>
	/// Connection for ColumnCap type, CapPlate Group. Formulation CSA.
	/// </summary>
	[ConnectionDesignFramework.Registry.ConnectionAttribute("Bentley.CSA.CapPlateCC", "EP", "CapPlateCC.html", "{8279FF39-5DA8-47F2-80C3-F2ACB12F5B6F}")]
	[CSAConnection("Combined", "ColumnCap", "Cap Plate")]
	[ModelAttribute(typeof(IModelJointColumnCap), typeof(IModelJointDesignSupportBeamCSA))]
	[DesignAttribute(typeof(CapPlateJointDxf), typeof(DesignParametersCSA))]
	public partial class CapPlateCC : SteelConnection, ICapPlateCC
	{
		/// <summary>
		/// Access to the database of constant values used in the connection.
		/// </summary>
		private readonly IConnectionDatabase mDatabase;

		// Spreadsheets
		/// <summary>
		/// Gets or sets the spreadsheet for the connection loads.
		/// </summary>
		[DescriptorAttribute]
		public LoadsCM3CV2CAx Loads { get; private set; }

		// User variables

		/// <summary>
		/// Gets or sets if the bolts are sheared edges.
		/// </summary>
		[DescriptorAttribute]
		public bool ShearedEdges { get; set; }

		/// <summary>
		/// Gets or sets if the bolts threads are included in the shear plane.
		/// </summary>
		[DescriptorAttribute]
		public bool ThreadsIncludedInShearPlane { get; set; }

		/// <summary>
		/// Gets or sets the beam section of the connection.
		/// </summary>
		[DescriptorAttribute]
		public string BeamSection { get; set; }

		/// <summary>
		/// Gets or sets the beam's plate material.
		/// </summary>
		[DescriptorAttribute]
		public string BeamPlateMaterial { get; set; }

		/// <summary>
		/// Gets or sets if the column section is built up.
		/// </summary>
		[DescriptorAttribute]
		public bool BuiltUp { get; set; }
		
		/// <summary>
		/// Gets or sets the section of the column.
		/// </summary>
		[DescriptorAttribute]
		public string ColumnSection { get; set; }

		/// <summary>
		/// Gets or sets the column's plate material.
		/// </summary>
		[DescriptorAttribute]
		public string ColumnPlateMaterial { get; set; }

		/// <summary>
		/// Gets or sets the orientation of the column support.
		/// </summary>
		[DescriptorAttribute]
		public SupportOrientation SupportOrientation { get; set; }

		/// <summary>
		/// Gets or sets the cap plate thickness.
		/// </summary>
		[DescriptorAttribute]
		public Quantity Tp { get; set; }

		/// <summary>
		/// Gets or sets the beam's connection plate thickness.
		/// </summary>
		[DescriptorAttribute]
		public Quantity BeamPlateTp { get; set; }

		/// <summary>
		/// Gets or sets the cap plate material.
		/// </summary>
		[DescriptorAttribute]
		public string CapPlateMaterial { get; set; }

		/// <summary>
		/// Gets or sets the bolts.
		/// </summary>
		[DescriptorAttribute]
		public string Bolt { get; set; }

		/// <summary>
		/// Gets or sets the vertical edge distance, Lev.
		/// </summary>
		[DescriptorAttribute]
		public Quantity Lev { get; set; }

		/// <summary>
		/// Gets or sets the horizontal edge distance, Leh.
		/// </summary>
		[DescriptorAttribute]
		public Quantity Leh { get; set; }

		/// <summary>
		/// Gets or sets the distance from the bolts to the cap plate edge, pf.
		/// </summary>
		[DescriptorAttribute]
		public Quantity Pf { get; set; }

		/// <summary>
		/// Gets or sets the vertical spacing of bolts into the beam, SpaV.
		/// </summary>
		[DescriptorAttribute]
		public Quantity SpaV { get; set; }

		/// <summary>
		/// Gets or sets the cap plate bolts hole type.
		/// </summary>
		[DescriptorAttribute]
		public HoleTypes CapPlateBoltsBoltHT { get; set; }

		/// <summary>
		/// Gets or sets the cap plate bolts vertical slot direction.
		/// </summary>
		[DescriptorAttribute]
		public SlotDirection CapPlateBoltsBoltVertSlot { get; set; }

		/// <summary>
		/// Gets or sets the beam plate bolts hole type.
		/// </summary>
		[DescriptorAttribute]
		public HoleTypes BeamPlateBoltsBoltHT { get; set; }

		/// <summary>
		/// Gets or sets the beam plate bolts vertical slot direction.
		/// </summary>
		[DescriptorAttribute]
		public SlotDirection BeamPlateBoltsBoltVertSlot { get; set; }

		/// <summary>
		/// Gets or sets the welds in the column.
		/// </summary>
		[DescriptorAttribute]
		public string ColumnWeld { get; set; }

		/// <summary>
		/// Gets or sets the welds size in the column.
		/// </summary>
		[DescriptorAttribute]
		public Quantity ColumnWeldSize { get; set; }

		/// <summary>
		/// Gets or sets the number of stiffeners.
		/// </summary>
		[DescriptorAttribute]
		public CapPlateStiffeners Ns { get; set; }

		/// <summary>
		/// Gets or sets the stiffeners chamfer size.
		/// </summary>
		[DescriptorAttribute]
		public Quantity Cc { get; set; }

		/// <summary>
		/// Gets or sets the stiffeners thickness.
		/// </summary>
		[DescriptorAttribute]
		public Quantity Ts { get; set; }

		/// <summary>
		/// Gets or sets the stiffeners width.
		/// </summary>
		[DescriptorAttribute]
		public Quantity bs { get; set; }

		/// <summary>
		/// Gets or sets the stiffeners yield strength.
		/// </summary>
		[DescriptorAttribute]
		public Quantity Fy { get; set; }

		/// <summary>
		/// Copies the spreadsheets of the current connection to the target.
		/// </summary>
		/// <param name="Target">The connection to copy the spreadsheets too.</param>
		private void CopySpreadsheetsTo(ICapPlateCC Target)
		{
			// Only the loads spreadsheet is copied here, and it is copied into the target's
			// existing Loads object, so the target must already have one.
			Loads.CopyDataTo(Target.Loads);
		}

		/// <summary>
		/// Assigns default values to the connection variables at start time.
		/// </summary>
		private void AssignDefaultVariablesValue()
		{
			// This calls the base version directly, not the override, so the override of
			// ResetToDefaults below, which comes back here, cannot loop.
			base.ResetToDefaults();

			ShearedEdges = false;
			ThreadsIncludedInShearPlane = true;

			// Section, material, bolt and weld defaults come from the database, so a new
			// connection starts with whatever default that database holds.
			BeamSection = mDatabase.Sections.DefaultI.Name;
			BeamPlateMaterial = mDatabase.Materials.DefaultSteel.Name;
			BuiltUp = false;

			ColumnSection = mDatabase.Sections.DefaultI.Name;
			ColumnPlateMaterial = mDatabase.Materials.DefaultSteel.Name;

			SupportOrientation = SupportOrientation.Transversal;

			// Defaults mix inch and millimetre strings; each Quantity keeps the unit it was parsed
			// with until it is converted.
			Tp = Quantity.ParsePersistenceString("0.75 in");
			BeamPlateTp = Quantity.ParsePersistenceString("0.5 in");
			CapPlateMaterial = mDatabase.Materials.DefaultSteel.Name;

			Bolt = mDatabase.Bolts.Default.Name;
			Lev = Quantity.ParsePersistenceString("1.5 in");
			Leh = Quantity.ParsePersistenceString("1.5 in");
			Pf = Quantity.ParsePersistenceString("1.625 in");
			SpaV = Quantity.ParsePersistenceString("3 in");
			CapPlateBoltsBoltHT = HoleTypes.Standard;
			CapPlateBoltsBoltVertSlot = SlotDirection.Vertical;
			BeamPlateBoltsBoltHT = HoleTypes.Standard;
			BeamPlateBoltsBoltVertSlot = SlotDirection.Vertical;

			ColumnWeld = mDatabase.Welds.Default.Name;
			ColumnWeldSize = Quantity.ParsePersistenceString("6 mm");

			// With no stiffeners, IsActive turns off the chamfer, thickness and width (IDs 25 to
			// 27). Their defaults still apply if stiffeners are added later.
			Ns = CapPlateStiffeners.ZeroStiffener;
			Cc = Quantity.ParsePersistenceString("20 mm");
			Ts = Quantity.ParsePersistenceString("20 mm");
			bs = Quantity.ParsePersistenceString("50 mm");
			Fy = Quantity.ParsePersistenceString("36 kp in-2");
		}

		/// <summary>
		/// Returns the number of parameters of the connection.
		/// </summary>
		/// <returns>The number of parameters.</returns>
		protected override int GetDataCount()
		{
			// This count must stay in step with the parameter IDs handled in VariableName,
			// HasError, IsActive, EqualData and AcquireData.
			return 29;
		}

		/// <summary>
		/// Returns the name of a parameter of the connection.
		/// </summary>
		/// <param name="ID">The ID of the parameter.</param>
		/// <returns>
		/// The name of the parameter whose ID is that given.
		/// </returns>
		protected override string VariableName(int ID)
		{
			// IDs start at 1. The same ID means the same parameter in every method of this class
			// and in ObtainEditionVariableData, so renumbering one place breaks the others. An
			// unknown ID gives an empty label.
			switch (ID)
			{
				case 1: return CSAStrings.LABEL_DEP_00000014;
				case 2: return CSAStrings.LABEL_DEP_00000015;               // Sheared Edges
				case 3: return CSAStrings.LABEL_DEP_00000016;               // Bolt Threads Included in Shear Plane (Nnt)
				case 4: return CSAStrings.LABEL_DEP_00000019;               // Beam Section
				case 5: return CSAStrings.LABEL_DEP_0000001A;               // Beam Plate Material
				case 6: return CSAStrings.LABEL_MAR_00000038;               // BuiltUp Section
				case 7: return CSAStrings.LABEL_DEP_00000024;               // Column Section
				case 8: return CSAStrings.LABEL_DEP_00000025;               // Column Plate Material
				case 9: return CSAStrings.LABEL_SER_00000012;               // Support orientation
				case 10: return CSAStrings.LABEL_DEP_00000105;              // Cap Plate Thickness
				case 11: return CSAStrings.LABEL_MAR_00000039;              // Beam Plate Thickness
				case 12: return CSAStrings.LABEL_DEP_00000116;              // Plate Material
				case 13: return CSAStrings.LABEL_DEP_00000030;              // Bolts
				case 14: return CSAStrings.LABEL_MAR_00000047;              // 14 Vertical edge distance, Lev
				case 15: return CSAStrings.LABEL_MAR_00000048;              // 15 Horizontal edge distance, Leh
				case 16: return CSAStrings.LABEL_MAR_00000049;              // 16 Bolts to flange distance, Pf
				case 17: return CSAStrings.LABEL_DEP_000000E7;              // Bolts Vertical Spacing, SpaV
				case 18: return CSAStrings.LABEL_DEP_0000010E;              // Cap Plate Bolts Hole Type
				case 19: return CSAStrings.LABEL_DEP_0000010F;              // Cap Plate Bolts Vertical Slot
				case 20: return CSAStrings.LABEL_DEP_00000037;              // Beam Plate Bolts Hole Type
				case 21: return CSAStrings.LABEL_DEP_00000038;              // Beam Plate Bolts Vertical Slot
				case 22: return CSAStrings.LABEL_MAR_0000003E;              // Welds
				case 23: return CSAStrings.LABEL_MAR_0000003F;              // Weld Size
				case 24: return CSAStrings.LABEL_MAR_00000040;              // Number
				case 25: return CSAStrings.LABEL_MAR_00000041;              // Chamfer lc
				case 26: return CSAStrings.LABEL_MAR_00000042;              // Thickness ts
				case 27: return CSAStrings.LABEL_MAR_00000043;              // Width bs
				case 28: return CSAStrings.LABEL_MAR_00000044;              // Yield Strength Fy
				default: return string.Empty;
			}
		}

		/// <summary>
		/// Checks if the parameter is valid.
		/// </summary>
		/// <param name="ID">The ID of the parameter.</param>
		/// <returns>
		/// Null if is valid, otherwise a problem with the parameter value.
		/// </returns>
		protected override int? HasError(int ID)
		{
			// Error codes used here are 0 for an empty name, 1 for a name not found in the
			// database, 4 for an invalid material, 5 for a value not greater than zero, 9 for
			// invalid welds and 10 for an invalid bolt. Codes 12 and 30 mean the section has the
			// wrong shape. IDs not listed always pass.
			switch (ID)
			{
				case 4:
					// The checks run in order and the first one that fails is returned, so an
					// empty name never reaches the database lookup.
					if (string.IsNullOrWhiteSpace(BeamSection)) return 0;
					if (mDatabase.Sections[BeamSection] == null) return 1;
					if (!MatchesShape(BeamSection, SectionShapes.I)) return 12;
					break;
				case 5:
					if (string.IsNullOrWhiteSpace(BeamPlateMaterial)) return 0;
					if (mDatabase.Materials[BeamPlateMaterial] == null) return 1;
					if (!ValidMaterial(BeamPlateMaterial)) return 4;
					break;
				case 7:
					if (string.IsNullOrWhiteSpace(ColumnSection)) return 0;
					if (mDatabase.Sections[ColumnSection] == null) return 1;
					// Columns may be W or HSS, but the beam in case 4 must be W.
					if (!MatchesShape(ColumnSection, SectionShapes.I, SectionShapes.HSS_RECT)) return 30;
					break;
				case 8:
					if (string.IsNullOrWhiteSpace(ColumnPlateMaterial)) return 0;
					if (mDatabase.Materials[ColumnPlateMaterial] == null) return 1;
					if (!ValidMaterial(ColumnPlateMaterial)) return 4;
					break;
				// The test is written as !(x > 0), so zero, negative values and NaN all fail.
				case 10: if (!(Tp.ToDouble() > 0)) return 5; break;
				case 11: if (!(BeamPlateTp.ToDouble() > 0)) return 5; break;
				case 12:
					if (string.IsNullOrWhiteSpace(CapPlateMaterial)) return 0;
					if (mDatabase.Materials[CapPlateMaterial] == null) return 1;
					if (!ValidMaterial(CapPlateMaterial)) return 4;
					break;
				case 13:
					if (string.IsNullOrWhiteSpace(Bolt)) return 0;
					if (mDatabase.Bolts[Bolt] == null) return 1;
					if (!ValidBolt(Bolt)) return 10;
					break;
				case 14: if (!(Lev.ToDouble() > 0)) return 5; break;
				case 15: if (!(Leh.ToDouble() > 0)) return 5; break;
				case 16: if (!(Pf.ToDouble() > 0)) return 5; break;
				case 22:
					if (string.IsNullOrWhiteSpace(ColumnWeld)) return 0;
					if (mDatabase.Welds[ColumnWeld] == null) return 1;
					if (!ValidWelds(ColumnWeld)) return 9;
					break;
				case 23: if (!(ColumnWeldSize.ToDouble() > 0)) return 5; break;
				case 25: if (!(Cc.ToDouble() > 0)) return 5; break;
				case 26: if (!(Ts.ToDouble() > 0)) return 5; break;
				case 27: if (!(bs.ToDouble() > 0)) return 5; break;
				case 28: if (!(Fy.ToDouble() > 0)) return 5; break;
			}

			return null;
		}

		/// <summary>
		/// Creates a CapPlateCC.
		/// </summary>
		/// <param name="ID">ID of connection.</param>
		/// <param name="Database">Database to be used to access connection's databases.</param>
		public CapPlateCC(Guid ID, IConnectionDatabase Database)
			: base(ID, Database)
		{
			// The database must be stored before defaults are assigned, because the defaults read
			// from it.
			mDatabase = Database;
			AssignDefaultVariablesValue();

			// Loads is created after the defaults and is never recreated by ResetToDefaults, so a
			// reset leaves the loads as they are.
			Loads = new LoadsCM3CV2CAx("Loads");
		}

		/// <summary>
		/// Copies the data of the current connection to the target.
		/// </summary>
		/// <param name="Target">The connection to copy the data too.</param>
		public override void CopyDataTo(IConnection Target)
		{
			// The base data is copied first. The target must implement ICapPlateCC, because the
			// cast result is used without a null check.
			base.CopyDataTo(Target);

			ICapPlateCC LibCnx = Target as ICapPlateCC;

			LibCnx.ShearedEdges = ShearedEdges;
			LibCnx.ThreadsIncludedInShearPlane = ThreadsIncludedInShearPlane;
			LibCnx.BeamSection = BeamSection;
			LibCnx.BeamPlateMaterial = BeamPlateMaterial;
			LibCnx.BuiltUp = BuiltUp;
			LibCnx.ColumnSection = ColumnSection;
			LibCnx.ColumnPlateMaterial = ColumnPlateMaterial;
			LibCnx.SupportOrientation = SupportOrientation;
			LibCnx.Tp = Tp;
			LibCnx.BeamPlateTp = BeamPlateTp;
			LibCnx.CapPlateMaterial = CapPlateMaterial;
			LibCnx.Bolt = Bolt;
			LibCnx.Lev = Lev;
			LibCnx.Leh = Leh;
			LibCnx.Pf = Pf;
			LibCnx.SpaV = SpaV;
			LibCnx.CapPlateBoltsBoltHT = CapPlateBoltsBoltHT;
			LibCnx.CapPlateBoltsBoltVertSlot = CapPlateBoltsBoltVertSlot;
			LibCnx.BeamPlateBoltsBoltHT = BeamPlateBoltsBoltHT;
			LibCnx.BeamPlateBoltsBoltVertSlot = BeamPlateBoltsBoltVertSlot;
			LibCnx.ColumnWeld = ColumnWeld;
			LibCnx.ColumnWeldSize = ColumnWeldSize;
			LibCnx.Ns = Ns;
			LibCnx.Cc = Cc;
			LibCnx.Ts = Ts;
			LibCnx.bs = bs;
			LibCnx.Fy = Fy;

			// Copy the spreadsheets of the current connection
			CopySpreadsheetsTo(LibCnx);
		}

		/// <summary>
		/// Returns if the parameter is active.
		/// </summary>
		/// <param name="ID">The ID of the parameter.</param>
		/// <returns>
		/// True if the parameter is active, otherwise false.
		/// </returns>
		public override bool IsActive(int ID)
		{
			// Whether a parameter is active decides whether EqualData compares it and whether
			// AcquireData reads it from the joint.
			switch (ID)
			{
				// Parameters affected by Built up
				case 6: return false;
				
				// Support orientation applies only to HSS columns. For W columns it is ignored in
				// comparison and never read back from the joint.
				case 9: return MatchesShape(ColumnSection, SectionShapes.HSS_RECT);
				// The beam plate thickness matters only for a built-up section.
				case 11: return BuiltUp;

				// Parameters affected by the hole type and the stiffeners
				case 19: return CapPlateBoltsBoltHT == HoleTypes.LongSlot || CapPlateBoltsBoltHT == HoleTypes.ShortSlot;
				// Slot direction matters only for vertical slotted holes, long or short. For
				// standard holes it is ignored.
				case 21: return BeamPlateBoltsBoltHT == HoleTypes.LongSlot || BeamPlateBoltsBoltHT == HoleTypes.ShortSlot;
				// Ns is an enum compared with zero, so any stiffener option other than the zero
				// value turns on IDs 25 to 27.
				case 25: return Ns > 0;
				case 26: return Ns > 0;
				case 27: return Ns > 0;

				// Fy is never active, so EqualData never compares it and AcquireData never
				// overwrites it. The value still goes to the joint in AssingData.
				case 28: return false;

				default: return base.IsActive(ID);
			}
		}

		/// <summary>
		/// Check if this CDF connection is equal data-wise to another one.
		/// </summary>
		/// <param name="Other">The other CDF connection.</param>
		/// <returns>
		/// True if the connections are equal data-wise, otherwise false.
		/// </returns>
		public override bool EqualData(CDFConnection Other)
		{
			// A connection of any other type is never equal.
			if (!(Other is CapPlateCC)) return false;

			CapPlateCC Cnx = Other as CapPlateCC;

			// Each field is compared only while it is active. Two connections that differ only in
			// hidden values are equal.
			if (IsActive(2) && Cnx.ShearedEdges != ShearedEdges) return false;
			if (IsActive(3) && Cnx.ThreadsIncludedInShearPlane != ThreadsIncludedInShearPlane) return false;
			// Names are compared ignoring case, so "W310x39" and "w310x39" match.
			if (IsActive(4) && !Cnx.BeamSection.Equals(BeamSection, StringComparison.OrdinalIgnoreCase)) return false;
			if (IsActive(5) && !Cnx.BeamPlateMaterial.Equals(BeamPlateMaterial, StringComparison.OrdinalIgnoreCase)) return false;
			if (IsActive(6) && Cnx.BuiltUp != BuiltUp) return false;
			if (IsActive(7) && !Cnx.ColumnSection.Equals(ColumnSection, StringComparison.OrdinalIgnoreCase)) return false;
			if (IsActive(8) && !Cnx.ColumnPlateMaterial.Equals(ColumnPlateMaterial, StringComparison.OrdinalIgnoreCase)) return false;
			if (IsActive(9) && Cnx.SupportOrientation != SupportOrientation) return false;
			// Quantities are compared with the type's own != operator.
			if (IsActive(10) && Cnx.Tp != Tp) return false;
			if (IsActive(11) && Cnx.BeamPlateTp != BeamPlateTp) return false;
			if (IsActive(12) && !Cnx.CapPlateMaterial.Equals(CapPlateMaterial, StringComparison.OrdinalIgnoreCase)) return false;
			if (IsActive(13) && !Cnx.Bolt.Equals(Bolt, StringComparison.OrdinalIgnoreCase)) return false;
			if (IsActive(14) && Cnx.Lev != Lev) return false;
			if (IsActive(15) && Cnx.Leh != Leh) return false;
			if (IsActive(16) && Cnx.Pf != Pf) return false;
			if (IsActive(17) && Cnx.SpaV != SpaV) return false;
			if (IsActive(18) && Cnx.CapPlateBoltsBoltHT != CapPlateBoltsBoltHT) return false;
			if (IsActive(19) && Cnx.CapPlateBoltsBoltVertSlot != CapPlateBoltsBoltVertSlot) return false;
			if (IsActive(20) && Cnx.BeamPlateBoltsBoltHT != BeamPlateBoltsBoltHT) return false;
			if (IsActive(21) && Cnx.BeamPlateBoltsBoltVertSlot != BeamPlateBoltsBoltVertSlot) return false;
			if (IsActive(22) && !Cnx.ColumnWeld.Equals(ColumnWeld, StringComparison.OrdinalIgnoreCase)) return false;
			if (IsActive(23) && Cnx.ColumnWeldSize != ColumnWeldSize) return false;
			if (IsActive(24) && Cnx.Ns != Ns) return false;
			if (IsActive(25) && Cnx.Cc != Cc) return false;
			if (IsActive(26) && Cnx.Ts != Ts) return false;
			if (IsActive(27) && Cnx.bs != bs) return false;
			if (IsActive(28) && Cnx.Fy != Fy) return false;


			return true;
		}

		/// <summary>
		/// Assigns the connection's data to the joint.
		/// </summary>
		/// <param name="Joint">The joint to take data from.</param>
		/// <param name="DesignParameters">The design parameters.</param>
		public override void AssingData(Joint Joint, object DesignParameters)
		{
			// Get the joint as a Cap Plate Joint
			CapPlateJointDxf CapPlateJnt = Joint as CapPlateJointDxf;
			// Design parameters may be missing. Every write to DesPar is guarded, but the joint is
			// cast without a check.
			DesignParametersCSA DesPar = DesignParameters as DesignParametersCSA;

			// Get the data from the model
			CapPlateJnt.SupportSection = mDatabase.Sections[ColumnSection];
			// A name not found in the database passes null to the joint.
			CapPlateJnt.BeamSection = mDatabase.Sections[BeamSection];
			CapPlateJnt.SupportOrientation = SupportOrientation;
			CapPlateJnt.BeamMaterial = mDatabase.Materials[BeamPlateMaterial];
			CapPlateJnt.SupportMaterial = mDatabase.Materials[ColumnPlateMaterial];

			CapPlateJnt.BoltsBeam = mDatabase.Bolts[Bolt];
			CapPlateJnt.IsBuiltUp = BuiltUp;

			CapPlateJnt.ConnectionPlateThickness = BeamPlateTp.ToDouble();
			CapPlateJnt.CapPlateThickness = Tp.ToDouble();

			if (DesPar != null) DesPar.IsColumnEnd = true;
			// A cap plate always sits at a column end, so this is set true on every assign,
			// whatever the joint held before.
			CapPlateJnt.IsColumnEnd = true;

			CapPlateJnt.StiffenerNumber = Ns;
			CapPlateJnt.StiffenerChamfer = Cc.ToDouble();
			CapPlateJnt.StiffenerThickness = Ts.ToDouble();
			CapPlateJnt.StiffenerWidth = bs.ToDouble();
			CapPlateJnt.StiffenerFy = Fy.ToDouble();
			CapPlateJnt.CapPlateMaterial = mDatabase.Materials[CapPlateMaterial];
			CapPlateJnt.PlateLeV = Lev.ToDouble();
			CapPlateJnt.PlateLeH = Leh.ToDouble();
			CapPlateJnt.DistBoltsFlange = Pf.ToDouble();
			CapPlateJnt.PlateSpaV = SpaV.ToDouble();
			CapPlateJnt.CapPlateHoleType = CapPlateBoltsBoltHT;
			CapPlateJnt.CapPlateVertSlot = CapPlateBoltsBoltVertSlot;
			CapPlateJnt.SupportWeld = mDatabase.Welds[ColumnWeld];
			CapPlateJnt.SupportWeldSize = ColumnWeldSize.ToDouble();
			CapPlateJnt.BeamHoleType = BeamPlateBoltsBoltHT;
			CapPlateJnt.BeamVertSlot = BeamPlateBoltsBoltVertSlot;

			if (DesPar != null) DesPar.ShearedEdges = ShearedEdges;
			if (DesPar != null) DesPar.ThreadsIncludedInShearPlane = ThreadsIncludedInShearPlane;

			// UpdateData is called last, after every field is set, so the joint recomputes from a
			// complete set of data.
			CapPlateJnt.UpdateData();
		}

		/// <summary>
		/// Sets the connection's data from the joint.
		/// </summary>
		/// <param name="Joint">The joint to take data from.</param>
		/// <param name="DesignParameters">The design parameters.</param>
		public override void AcquireData(Joint Joint, object DesignParameters)
		{
			// Get the joint as a Cap Plate Joint
			CapPlateJointDxf CapPlateJnt = Joint as CapPlateJointDxf;

			// Get the data from the model
			if (IsActive(4) && CapPlateJnt.BeamSection != null) BeamSection = CapPlateJnt.BeamSection.Name;
			// The null checks keep the current name when the joint has no object for that field.
			if (IsActive(5) && CapPlateJnt.BeamMaterial != null) BeamPlateMaterial = CapPlateJnt.BeamMaterial.Name;
			// ID 6 is never active, so BuiltUp is never read back from the joint.
			if (IsActive(6)) BuiltUp = CapPlateJnt.IsBuiltUp;
			if (IsActive(7) && CapPlateJnt.SupportSection != null) ColumnSection = CapPlateJnt.SupportSection.Name;
			if (IsActive(8) && CapPlateJnt.SupportMaterial != null) ColumnPlateMaterial = CapPlateJnt.SupportMaterial.Name;
			if (IsActive(9)) SupportOrientation = CapPlateJnt.SupportOrientation;
			// The current quantity is passed as the sample for building the new value from the
			// joint's double.
			if (IsActive(10)) Tp = Quantity.FromSample(CapPlateJnt.CapPlateThickness, Tp);
			if (IsActive(11)) BeamPlateTp = Quantity.FromSample(CapPlateJnt.ConnectionPlateThickness, BeamPlateTp);
			if (IsActive(12) && CapPlateJnt.CapPlateMaterial != null) CapPlateMaterial = CapPlateJnt.CapPlateMaterial.Name;
			if (IsActive(13) && CapPlateJnt.BoltsBeam != null) Bolt = CapPlateJnt.BoltsBeam.Name;
			if (IsActive(14)) Lev = Quantity.FromSample(CapPlateJnt.PlateLeV, Lev);
			if (IsActive(15)) Leh = Quantity.FromSample(CapPlateJnt.PlateLeH, Leh);
			if (IsActive(16)) Pf = Quantity.FromSample(CapPlateJnt.DistBoltsFlange, Pf);
			if (IsActive(17)) SpaV = Quantity.FromSample(CapPlateJnt.PlateSpaV, SpaV);
			if (IsActive(18)) CapPlateBoltsBoltHT = CapPlateJnt.CapPlateHoleType;
			if (IsActive(19)) CapPlateBoltsBoltVertSlot = CapPlateJnt.CapPlateVertSlot;
			if (IsActive(20)) BeamPlateBoltsBoltHT = CapPlateJnt.BeamHoleType;
			if (IsActive(21)) BeamPlateBoltsBoltVertSlot = CapPlateJnt.BeamVertSlot;
			if (IsActive(22) && CapPlateJnt.SupportWeld != null) ColumnWeld = CapPlateJnt.SupportWeld.Name;
			if (IsActive(23)) ColumnWeldSize = Quantity.FromSample(CapPlateJnt.SupportWeldSize, ColumnWeldSize);
			if (IsActive(24)) Ns = CapPlateJnt.StiffenerNumber;
			if (IsActive(25)) Cc = Quantity.FromSample(CapPlateJnt.StiffenerChamfer, Cc);
			if (IsActive(26)) Ts = Quantity.FromSample(CapPlateJnt.StiffenerThickness, Ts);
			if (IsActive(27)) bs = Quantity.FromSample(CapPlateJnt.StiffenerWidth, bs);
			if (IsActive(28)) Fy = Quantity.FromSample(CapPlateJnt.StiffenerFy, Fy);
		}

		/// <summary>
		/// Resets the connection to default parameters.
		/// </summary>
		public override void ResetToDefaults()
		{
			// This calls AssignDefaultVariablesValue, which also runs the base reset. The loads
			// spreadsheet is not touched.
			AssignDefaultVariablesValue();
		}
	}
}
