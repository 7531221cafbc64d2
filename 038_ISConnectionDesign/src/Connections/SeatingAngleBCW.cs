/*
 * Holds the editable settings of a seat-angle shear connection between a beam and a column web,
 * with an optional top angle, and moves them between the editor, storage, the analytical model and
 * a FlangeAnglesJoint used for design. Each setting has an integer ID from 1 to 63. The labels,
 * the error checks, the activity rules, the comparison, the read-back from the joint and the edit
 * slots all share these IDs, so an ID must mean the same property everywhere. IsActive is the hub:
 * the connection types, shapes and hole types chosen decide which IDs are compared, read back and
 * offered for editing. A design run goes through AssingData, which fills the joint and ends with
 * UpdateData, and later AcquireData, which copies active values back. Section, material, bolt and
 * weld choices are kept as names and resolved through the stored database.
 */
using System;
using System.Collections.Generic;
using Bentley.Structural.Units;
using General.Core;
using General.DataRepository;
using MathExtensions;
using ConnectionDesignFramework;
using ConnectionDesignFramework.Database;
using ConnectionDesignFramework.Framework;
using ConnectionDesignFramework.Joint;
using ConnectionDesignFramework.Model;
using ConnectionDesignFramework.Registry;
using ISConnectionDesign.LanguageStrings;
using SteelConnectionElements;
using SteelFrameConnectionElements;

namespace ISConnectionDesign.Connections
{
	/// <summary>
	/// Registers the connection with the framework through its attributes and binds it to a
	/// beam-to-column-web model joint, a support-beam design parameter type, FlangeAnglesJoint and
	/// DesignParametersIS; the identifier strings are kept exactly as written.
	/// </summary>
	[Connection("Bentley.IS.SeatingAngleBCW", "SA", "ISSeatingAngleBCW.html", "{5E08B7BD-3557-4EB5-B303-A3507D864A23}")]
	[ISConnection("Shear", "BeamToColumnWeb", "Seating Angle")]
	[Model(typeof(IModelJointBeamColumnWeb), typeof(IModelJointDesignSupportBeamIS))]
    [Design(typeof(FlangeAnglesJoint), typeof(DesignParametersIS))]
    public class SeatingAngleBCW : SteelConnection, ISeatingAngleBCW
	{
		/// <summary>
		/// Database given to the constructor. Defaults, HasError and AssingData all resolve the
		/// string names held in the properties through it, and HasError reports a null lookup as
		/// code 1.
		/// </summary>
		private readonly IConnectionDatabase mDatabase;

		#region "SpreadsheetsControl"

		/// <summary>
		/// Passes the target's existing Loads object to CopyDataTo. The property has a private
		/// setter, so the reference itself cannot be swapped from outside the instance; the target
		/// keeps its own LoadsV2.
		/// </summary>
		private void CopySpreadsheetsTo(ISeatingAngleBCW Target)
		{
            Loads.CopyDataTo(Target.Loads);
		}

		#endregion

		#region "AttributesControl"

		/// <summary>
		/// Sets every property to its start value; called from the constructor and from
		/// ResetToDefaults. The first step calls base.ResetToDefaults rather than the virtual
		/// ResetToDefaults, because the override in this class calls back into this method and
		/// would recurse without end.
		/// </summary>
		private void AssignDefaultVariablesValue()
		{
			base.ResetToDefaults();
			FieldFabrication = true;
			ShearPlanePassesThroughBoltThreads = true;
			BoltsBearingStrengthReductionForNonStandardHoles = false;
			ShearedEdges = true;
			IsCorrosionExposed = false;
			ConsiderSlipResistanceAtBeam = false;
			SlipLimitState = SlipResistanceLimitState.Ultimate;
			FrictionCoefficient = 0.48;
			// Default names come from the database, so mDatabase must already be assigned when
			// this runs; the constructor assigns it first.
			BeamSection = mDatabase.Sections.DefaultI.Name;
			BeamMaterial = mDatabase.Materials.DefaultSteel.Name;
			HorizontalEccentricity = Bentley.Structural.Units.Quantity.ParsePersistenceString("0 in");
			Setback = Bentley.Structural.Units.Quantity.ParsePersistenceString("10 mm");
			BeamFlangePosition = BuiltUpIFlangePosition.TopFlange;
			SupportSection = mDatabase.Sections.DefaultI.Name;
			SupportMaterial = mDatabase.Materials.DefaultSteel.Name;
			SupportFlangePosition = BuiltUpIFlangePosition.TopFlange;
			ColumnEnd = false;
			SeatAngleSection = mDatabase.Sections.DefaultL.Name;
			SeatAngleMaterial = mDatabase.Materials.DefaultSteel.Name;
			AngleShortSideOnBeam = true;
			AngleLengthWhenWelded = Bentley.Structural.Units.Quantity.ParsePersistenceString("8 in");
			BeamConnectionType = ConnectionTypes.Bolted;
			BeamBolts = mDatabase.Bolts.Default.Name;
			BeamBoltsNcol = 2;
			BeamBoltsSpaH = Bentley.Structural.Units.Quantity.ParsePersistenceString("70 mm");
			BeamWeld = mDatabase.Welds.Default.Name;
			BeamWeldSize = Bentley.Structural.Units.Quantity.ParsePersistenceString("8 mm");
			// With a welded support as the default, IsActive turns IDs 2, 22, 41 and 42 on and IDs
			// 3, 5 and 30 to 40 off, so the support bolt defaults below start out inactive.
			SupportConnectionType = ConnectionTypes.Welded;
			SupportBolts = mDatabase.Bolts.Default.Name;
			// One row means ID 34, the vertical bolt spacing, stays inactive even after the
			// support is switched to bolted, until the row count goes above 1.
			SupportBoltsNrow = 1;
			SupportBoltsNcol = 2;
			SupportBoltsSpaH = Bentley.Structural.Units.Quantity.ParsePersistenceString("70 mm");
			SupportBoltsSpaV = Bentley.Structural.Units.Quantity.ParsePersistenceString("60 mm");
			AngleSupportBoltsLeH = Bentley.Structural.Units.Quantity.ParsePersistenceString("50 mm");
			AngleSupportBoltsLeV = Bentley.Structural.Units.Quantity.ParsePersistenceString("50 mm");
			AngleSupportBoltsHoleType = HoleTypes.Round;
			AngleSupportBoltsVertSlot = SlotDirection.Vertical;
			SupportBoltsHoleType = HoleTypes.Round;
			SupportBoltsVertSlot = SlotDirection.Vertical;
			SupportWeld = mDatabase.Welds.Default.Name;
			SupportWeldSize = Bentley.Structural.Units.Quantity.ParsePersistenceString("8 mm");
			TopAngleLocation = AngleLocation.NP;
			TopAngleSection = mDatabase.Sections.DefaultL.Name;
			TopAngleMaterial = mDatabase.Materials.DefaultSteel.Name;
			TopAngleLengthWhenWelded = Bentley.Structural.Units.Quantity.ParsePersistenceString("4 in");
			TopAngleShortSideOnBeam = true;
			TopAngleBeamConnectionType = ConnectionTypes.Bolted;
			TopAngleBeamBolts = mDatabase.Bolts.Default.Name;
			// Two columns is the smallest count that HasError cases 50 and 58 accept, so the
			// top-angle defaults start out free of errors.
			TopAngleBeamBoltsNcol = 2;
			TopAngleBeamBoltsSpaH = Bentley.Structural.Units.Quantity.ParsePersistenceString("70 mm");
			TopAngleBeamBoltsLeH = Bentley.Structural.Units.Quantity.ParsePersistenceString("50 mm");
			TopAngleBeamBoltsLeV = Bentley.Structural.Units.Quantity.ParsePersistenceString("50 mm");
			TopAngleBeamWeld = mDatabase.Welds.Default.Name;
			TopAngleBeamWeldSize = Bentley.Structural.Units.Quantity.ParsePersistenceString("8 mm");
			TopAngleSupportConnectionType = ConnectionTypes.Welded;
			TopAngleSupportBolts = mDatabase.Bolts.Default.Name;
			TopAngleSupportBoltsNcol = 2;
			TopAngleSupportBoltsSpaH = Bentley.Structural.Units.Quantity.ParsePersistenceString("70 mm");
			TopAngleSupportBoltsLeH = Bentley.Structural.Units.Quantity.ParsePersistenceString("50 mm");
			TopAngleSupportBoltsLeV = Bentley.Structural.Units.Quantity.ParsePersistenceString("50 mm");
			TopAngleSupportWeld = mDatabase.Welds.Default.Name;
			TopAngleSupportWeldSize = Bentley.Structural.Units.Quantity.ParsePersistenceString("8 mm");
		}

		/// <summary>
		/// Number of data slots reported to the base class. The IDs used in this class run from 1
		/// to 63, so the count is one above the highest ID and must move with it.
		/// </summary>
		protected override int GetDataCount()
		{
			return 64;
		}

		/// <summary>
		/// Maps an ID to its localized label, and any ID outside 1 to 63 gets an empty string.
		/// Several IDs share one label constant: 23, 29, 48 and 56 use the same one, and so do 24,
		/// 30, 49 and 57. A label therefore does not identify a property by itself.
		/// </summary>
		protected override string VariableName(int ID)
		{
			switch(ID)
			{
				case 01: 
					return ISStrings.LABEL_SER_00000010;
				case 02: 
					return ISStrings.LABEL_SER_000000F5;
				case 03: 
					return ISStrings.LABEL_SER_00000071;
				case 04: 
					return ISStrings.LABEL_SER_00000072;
				case 05: 
					return ISStrings.LABEL_SER_000000D5;
				case 06: 
					return ISStrings.LABEL_SER_00000073;
				case 07: 
					return ISStrings.LABEL_SER_00000076;
				case 08: 
					return ISStrings.LABEL_SER_00000077;
				case 09: 
					return ISStrings.LABEL_SER_00000078;
				case 10: 
					return ISStrings.LABEL_SER_0000007B;
				case 11: 
					return ISStrings.LABEL_SER_0000007C;
				case 12: 
					return ISStrings.LABEL_SER_000000D8;
				case 13: 
					return ISStrings.LABEL_SER_000000D9;
				case 14: 
					return ISStrings.LABEL_SER_000000DA;
				case 15: 
					return ISStrings.LABEL_SER_0000012F;
				case 16: 
					return ISStrings.LABEL_SER_00000130;
				case 17: 
					return ISStrings.LABEL_SER_000000BA;
				case 18: 
					return ISStrings.LABEL_SER_000000DF;
				case 19: 
					return ISStrings.LABEL_SER_0000013B;
				case 20: 
					return ISStrings.LABEL_SER_0000013C;
				case 21: 
					return ISStrings.LABEL_SER_00000133;
				case 22: 
					return ISStrings.LABEL_SER_0000013D;
				case 23: 
					return ISStrings.LABEL_SER_00000025;
				case 24: 
					return ISStrings.LABEL_SER_00000093;
				case 25: 
					return ISStrings.LABEL_SER_000000E3;
				case 26: 
					return ISStrings.LABEL_SER_00000135;
				case 27: 
					return ISStrings.LABEL_SER_000000F9;
				case 28: 
					return ISStrings.LABEL_SER_0000013E;
				case 29: 
					return ISStrings.LABEL_SER_00000025;
				case 30: 
					return ISStrings.LABEL_SER_00000093;
				case 31: 
					return ISStrings.LABEL_SER_00000134;
				case 32: 
					return ISStrings.LABEL_SER_000000E3;
				case 33: 
					return ISStrings.LABEL_SER_00000135;
				case 34: 
					return ISStrings.LABEL_SER_00000136;
				case 35: 
					return ISStrings.LABEL_SER_00000137;
				case 36: 
					return ISStrings.LABEL_SER_000000E7;
				case 37: 
					return ISStrings.LABEL_SER_000000EB;
				case 38: 
					return ISStrings.LABEL_SER_000000EC;
				case 39: 
					return ISStrings.LABEL_SER_000000BB;
				case 40: 
					return ISStrings.LABEL_SER_000000BC;
				case 41: 
					return ISStrings.LABEL_SER_000000C7;
				case 42: 
					return ISStrings.LABEL_SER_0000013F;
				case 43: 
					return ISStrings.LABEL_SER_00000140;
				case 44: 
					return ISStrings.LABEL_SER_00000141;
				case 45: 
					return ISStrings.LABEL_SER_00000142;
				case 46: 
					return ISStrings.LABEL_SER_00000143;
				case 47: 
					return ISStrings.LABEL_SER_00000133;
				case 48: 
					return ISStrings.LABEL_SER_00000025;
				case 49: 
					return ISStrings.LABEL_SER_00000093;
				case 50: 
					return ISStrings.LABEL_SER_000000E3;
				case 51: 
					return ISStrings.LABEL_SER_00000135;
				case 52: 
					return ISStrings.LABEL_SER_00000137;
				case 53: 
					return ISStrings.LABEL_SER_000000E7;
				case 54: 
					return ISStrings.LABEL_SER_000000F9;
				case 55: 
					return ISStrings.LABEL_SER_00000144;
				case 56: 
					return ISStrings.LABEL_SER_00000025;
				case 57: 
					return ISStrings.LABEL_SER_00000093;
				case 58: 
					return ISStrings.LABEL_SER_00000145;
				case 59: 
					return ISStrings.LABEL_SER_00000135;
				case 60: 
					return ISStrings.LABEL_SER_00000137;
				case 61: 
					return ISStrings.LABEL_SER_000000E7;
				case 62: 
					return ISStrings.LABEL_SER_000000C7;
				case 63: 
					return ISStrings.LABEL_SER_00000146;
			}
			return string.Empty;
		}

		/// <summary>
		/// Returns an error code for one ID, or null when the value passes or the ID has no check.
		/// IsActive is not consulted, so an inactive field can still report. Name-valued IDs are
		/// checked in a fixed order: a blank or whitespace name returns 0 before any lookup, a null
		/// database lookup returns 1, and only then does a shape or validity test add its own code.
		/// Keeping this order stops a blank name from reaching the lookup.
		/// </summary>
		protected override int? HasError(int ID)
		{
			switch(ID)
			{
				case 10: 
					if (string.IsNullOrWhiteSpace(BeamSection))
						return 0;

					if (mDatabase.Sections[BeamSection] == null)
						return 1;

					if (!MatchesShape(BeamSection, SectionShapes.I))
						return 08;


					break;
				case 11: 
					if (string.IsNullOrWhiteSpace(BeamMaterial))
						return 0;

					if (mDatabase.Materials[BeamMaterial] == null)
						return 1;

					if (!ValidMaterial(BeamMaterial))
						return 14;


					break;
				case 13: 
					// A setback of zero is allowed here (>=), unlike the lengths below, which need
					// a value above zero. The negated form !(x >= 0) also returns 05 for NaN,
					// because every comparison with NaN is false.
					if (!(Setback.ToDouble() >= 0.0))
						return 05;

					break;
				case 14: 
					if (!MatchesShape(BeamSection, SectionShapes.I))
						return 02;

					break;
				case 15: 
					if (string.IsNullOrWhiteSpace(SupportSection))
						return 0;

					if (mDatabase.Sections[SupportSection] == null)
						return 1;

					if (!MatchesShape(SupportSection, SectionShapes.I, SectionShapes.HSS_RECT))
						return 07;


					break;
				case 16: 
					if (string.IsNullOrWhiteSpace(SupportMaterial))
						return 0;

					if (mDatabase.Materials[SupportMaterial] == null)
						return 1;

					if (!ValidMaterial(SupportMaterial))
						return 14;


					break;
				case 19: 
					if (string.IsNullOrWhiteSpace(SeatAngleSection))
						return 0;

					if (mDatabase.Sections[SeatAngleSection] == null)
						return 1;

					// For angle sections only ValidSection decides, so there is no fixed shape
					// test here; a failure returns 13.
					if (!ValidSection(SeatAngleSection))
						return 13;


					break;
				case 20: 
					if (string.IsNullOrWhiteSpace(SeatAngleMaterial))
						return 0;

					if (mDatabase.Materials[SeatAngleMaterial] == null)
						return 1;

					if (!ValidMaterial(SeatAngleMaterial))
						return 14;


					break;
				case 22: 
					if (!(AngleLengthWhenWelded.ToDouble() > 0.0))
						return 06;

					break;
				case 24: 
					if (string.IsNullOrWhiteSpace(BeamBolts))
						return 0;

					if (mDatabase.Bolts[BeamBolts] == null)
						return 1;

					if (!ValidBolt(BeamBolts))
						return 16;


					break;
				case 26: 
					if (!(BeamBoltsSpaH.ToDouble() > 0.0))
						return 06;

					break;
				case 27: 
					if (string.IsNullOrWhiteSpace(BeamWeld))
						return 0;

					if (mDatabase.Welds[BeamWeld] == null)
						return 1;

					if (!ValidWelds(BeamWeld))
						return 15;


					break;
				case 28: 
					if (!(BeamWeldSize.ToDouble() > 0.0))
						return 06;

					break;
				case 29: 
					if (!(MatchesShape(SupportSection, SectionShapes.HSS_RECT) && SupportConnectionType == ConnectionTypes.Welded) && !MatchesShape(SupportSection, SectionShapes.I))
						return 12;

					break;
				case 30: 
					if (string.IsNullOrWhiteSpace(SupportBolts))
						return 0;

					if (mDatabase.Bolts[SupportBolts] == null)
						return 1;

					if (!ValidBolt(SupportBolts))
						return 16;


					break;
				case 31: 
					// The support needs at least one bolt row; 0 or a negative count returns 06.
					if (SupportBoltsNrow <= 0)
						return 06;

					break;
				case 33: 
					if (!(SupportBoltsSpaH.ToDouble() > 0.0))
						return 06;

					break;
				case 34: 
					if (!(SupportBoltsSpaV.ToDouble() > 0.0))
						return 06;

					break;
				case 35: 
					if (!(AngleSupportBoltsLeH.ToDouble() > 0.0))
						return 06;

					break;
				case 36: 
					if (!(AngleSupportBoltsLeV.ToDouble() > 0.0))
						return 06;

					break;
				case 41: 
					if (string.IsNullOrWhiteSpace(SupportWeld))
						return 0;

					if (mDatabase.Welds[SupportWeld] == null)
						return 1;

					if (!ValidWelds(SupportWeld))
						return 15;


					break;
				case 42: 
					if (!(SupportWeldSize.ToDouble() > 0.0))
						return 06;

					break;
				case 44: 
					if (string.IsNullOrWhiteSpace(TopAngleSection))
						return 0;

					if (mDatabase.Sections[TopAngleSection] == null)
						return 1;

					if (!ValidSection(TopAngleSection))
						return 13;


					break;
				case 45: 
					if (string.IsNullOrWhiteSpace(TopAngleMaterial))
						return 0;

					if (mDatabase.Materials[TopAngleMaterial] == null)
						return 1;

					if (!ValidMaterial(TopAngleMaterial))
						return 14;


					break;
				case 46: 
					if (!(TopAngleLengthWhenWelded.ToDouble() > 0.0))
						return 06;

					break;
				case 49: 
					if (string.IsNullOrWhiteSpace(TopAngleBeamBolts))
						return 0;

					if (mDatabase.Bolts[TopAngleBeamBolts] == null)
						return 1;

					if (!ValidBolt(TopAngleBeamBolts))
						return 16;


					break;
				case 50: 
					// The top angle needs at least two bolt columns on the beam leg; a count of 1
					// returns 11, and the default of 2 passes.
					if (TopAngleBeamBoltsNcol < 2)
						return 11;

					break;
				case 51: 
					if (!(TopAngleBeamBoltsSpaH.ToDouble() > 0.0))
						return 06;

					break;
				case 52: 
					if (!(TopAngleBeamBoltsLeH.ToDouble() > 0.0))
						return 06;

					break;
				case 53: 
					if (!(TopAngleBeamBoltsLeV.ToDouble() > 0.0))
						return 06;

					break;
				case 54: 
					if (string.IsNullOrWhiteSpace(TopAngleBeamWeld))
						return 0;

					if (mDatabase.Welds[TopAngleBeamWeld] == null)
						return 1;

					if (!ValidWelds(TopAngleBeamWeld))
						return 15;


					break;
				case 55: 
					if (!(TopAngleBeamWeldSize.ToDouble() > 0.0))
						return 06;

					break;
				case 56: 
					// Same shape and connection rule as case 29, but it reads the top angle's own
					// support connection type instead of the seat angle's.
					if (!(MatchesShape(SupportSection, SectionShapes.HSS_RECT) && TopAngleSupportConnectionType == ConnectionTypes.Welded) && !MatchesShape(SupportSection, SectionShapes.I))
						return 12;

					break;
				case 57: 
					if (string.IsNullOrWhiteSpace(TopAngleSupportBolts))
						return 0;

					if (mDatabase.Bolts[TopAngleSupportBolts] == null)
						return 1;

					if (!ValidBolt(TopAngleSupportBolts))
						return 16;


					break;
				case 58: 
					if (TopAngleSupportBoltsNcol < 2)
						return 11;

					break;
				case 59: 
					if (!(TopAngleSupportBoltsSpaH.ToDouble() > 0.0))
						return 06;

					break;
				case 60: 
					if (!(TopAngleSupportBoltsLeH.ToDouble() > 0.0))
						return 06;

					break;
				case 61: 
					if (!(TopAngleSupportBoltsLeV.ToDouble() > 0.0))
						return 06;

					break;
				case 62: 
					if (string.IsNullOrWhiteSpace(TopAngleSupportWeld))
						return 0;

					if (mDatabase.Welds[TopAngleSupportWeld] == null)
						return 1;

					if (!ValidWelds(TopAngleSupportWeld))
						return 15;


					break;
				case 63: 
					if (!(TopAngleSupportWeldSize.ToDouble() > 0.0))
						return 06;

					break;
			}
			// Null means no error for this ID, including every ID that has no case above.
			return null;
		}

		#endregion

		#region "Constructor"

		public SeatingAngleBCW(Guid ID, IConnectionDatabase Database) : base(ID, Database)
		{
			// The field is stored before the defaults run, because AssignDefaultVariablesValue
			// reads it to pick default names.
			mDatabase = Database;
			AssignDefaultVariablesValue();
			// Loads is created here and nowhere else, after the defaults, so ResetToDefaults
			// leaves the existing load table in place.
			Loads = new LoadsV2("Loads");
		}

		/// <summary>
		/// Copies every property onto Target, base data first and the load table last. Target must
		/// implement ISeatingAngleBCW: otherwise the as-cast yields null and the first assignment
		/// throws NullReferenceException. Unlike EqualData, this copies inactive fields as well.
		/// </summary>
		public override void CopyDataTo(IConnection Target)
		{
			base.CopyDataTo(Target);
			var tmp = Target as ISeatingAngleBCW;
			tmp.FieldFabrication = FieldFabrication;
			tmp.ShearPlanePassesThroughBoltThreads = ShearPlanePassesThroughBoltThreads;
			tmp.BoltsBearingStrengthReductionForNonStandardHoles = BoltsBearingStrengthReductionForNonStandardHoles;
			tmp.ShearedEdges = ShearedEdges;
			tmp.IsCorrosionExposed = IsCorrosionExposed;
			tmp.ConsiderSlipResistanceAtBeam = ConsiderSlipResistanceAtBeam;
			tmp.SlipLimitState = SlipLimitState;
			tmp.FrictionCoefficient = FrictionCoefficient;
			tmp.BeamSection = BeamSection;
			tmp.BeamMaterial = BeamMaterial;
			tmp.HorizontalEccentricity = HorizontalEccentricity;
			tmp.Setback = Setback;
			tmp.BeamFlangePosition = BeamFlangePosition;
			tmp.SupportSection = SupportSection;
			tmp.SupportMaterial = SupportMaterial;
			tmp.SupportFlangePosition = SupportFlangePosition;
			tmp.ColumnEnd = ColumnEnd;
			tmp.SeatAngleSection = SeatAngleSection;
			tmp.SeatAngleMaterial = SeatAngleMaterial;
			tmp.AngleShortSideOnBeam = AngleShortSideOnBeam;
			tmp.AngleLengthWhenWelded = AngleLengthWhenWelded;
			tmp.BeamConnectionType = BeamConnectionType;
			tmp.BeamBolts = BeamBolts;
			tmp.BeamBoltsNcol = BeamBoltsNcol;
			tmp.BeamBoltsSpaH = BeamBoltsSpaH;
			tmp.BeamWeld = BeamWeld;
			tmp.BeamWeldSize = BeamWeldSize;
			tmp.SupportConnectionType = SupportConnectionType;
			tmp.SupportBolts = SupportBolts;
			tmp.SupportBoltsNrow = SupportBoltsNrow;
			tmp.SupportBoltsNcol = SupportBoltsNcol;
			tmp.SupportBoltsSpaH = SupportBoltsSpaH;
			tmp.SupportBoltsSpaV = SupportBoltsSpaV;
			tmp.AngleSupportBoltsLeH = AngleSupportBoltsLeH;
			tmp.AngleSupportBoltsLeV = AngleSupportBoltsLeV;
			tmp.AngleSupportBoltsHoleType = AngleSupportBoltsHoleType;
			tmp.AngleSupportBoltsVertSlot = AngleSupportBoltsVertSlot;
			tmp.SupportBoltsHoleType = SupportBoltsHoleType;
			tmp.SupportBoltsVertSlot = SupportBoltsVertSlot;
			tmp.SupportWeld = SupportWeld;
			tmp.SupportWeldSize = SupportWeldSize;
			tmp.TopAngleLocation = TopAngleLocation;
			tmp.TopAngleSection = TopAngleSection;
			tmp.TopAngleMaterial = TopAngleMaterial;
			tmp.TopAngleLengthWhenWelded = TopAngleLengthWhenWelded;
			tmp.TopAngleShortSideOnBeam = TopAngleShortSideOnBeam;
			tmp.TopAngleBeamConnectionType = TopAngleBeamConnectionType;
			tmp.TopAngleBeamBolts = TopAngleBeamBolts;
			tmp.TopAngleBeamBoltsNcol = TopAngleBeamBoltsNcol;
			tmp.TopAngleBeamBoltsSpaH = TopAngleBeamBoltsSpaH;
			tmp.TopAngleBeamBoltsLeH = TopAngleBeamBoltsLeH;
			tmp.TopAngleBeamBoltsLeV = TopAngleBeamBoltsLeV;
			tmp.TopAngleBeamWeld = TopAngleBeamWeld;
			tmp.TopAngleBeamWeldSize = TopAngleBeamWeldSize;
			tmp.TopAngleSupportConnectionType = TopAngleSupportConnectionType;
			tmp.TopAngleSupportBolts = TopAngleSupportBolts;
			tmp.TopAngleSupportBoltsNcol = TopAngleSupportBoltsNcol;
			tmp.TopAngleSupportBoltsSpaH = TopAngleSupportBoltsSpaH;
			tmp.TopAngleSupportBoltsLeH = TopAngleSupportBoltsLeH;
			tmp.TopAngleSupportBoltsLeV = TopAngleSupportBoltsLeV;
			tmp.TopAngleSupportWeld = TopAngleSupportWeld;
			tmp.TopAngleSupportWeldSize = TopAngleSupportWeldSize;
			CopySpreadsheetsTo(tmp);
		}

		/// <summary>
		/// Tells whether an ID applies under the current connection types, support shape, row count
		/// and hole types. Unlisted IDs, such as 4, 6, 7, 10 and 11, go to the base class. Changing
		/// a rule here changes which fields EqualData compares, AcquireData reads back and
		/// ObtainEditionVariableData offers.
		/// </summary>
		public override bool IsActive(int ID)
		{
			switch(ID)
			{
				// Field fabrication applies only to a welded support. The bolt thread and sheared
				// edge options (IDs 3 and 5) apply only to a bolted one.
				case 02: 
				    return SupportConnectionType == ConnectionTypes.Welded;
				case 03: 
				    return SupportConnectionType == ConnectionTypes.Bolted;
				case 05: 
				    return SupportConnectionType == ConnectionTypes.Bolted;
				// The slip limit state and the friction coefficient count only while slip
				// resistance at the beam is switched on.
				case 08:
					return ConsiderSlipResistanceAtBeam;
				case 09:
					return ConsiderSlipResistanceAtBeam;
				case 12: 
					return MatchesShape(SupportSection, SectionShapes.I);
				// IDs 14 and 17, the beam and support flange positions, are never active here.
				// They are never compared, read back or edited, though Save, Load, CopyDataTo and
				// AssingData still carry them.
				case 14: 
					return false;
				case 17: 
					return false;
				case 18: 
					return MatchesShape(SupportSection, SectionShapes.I);
				case 22: 
					return SupportConnectionType == ConnectionTypes.Welded;
				case 24: 
					return BeamConnectionType == ConnectionTypes.Bolted;
				case 25: 
					return BeamConnectionType == ConnectionTypes.Bolted;
				case 26: 
					return BeamConnectionType == ConnectionTypes.Bolted;
				case 27: 
					return BeamConnectionType == ConnectionTypes.Welded;
				case 28: 
					return BeamConnectionType == ConnectionTypes.Welded;
				case 30: 
					return SupportConnectionType == ConnectionTypes.Bolted;
				case 31: 
					return SupportConnectionType == ConnectionTypes.Bolted;
				case 32: 
					return SupportConnectionType == ConnectionTypes.Bolted;
				case 33: 
					return SupportConnectionType == ConnectionTypes.Bolted;
				case 34: 
					// Vertical spacing needs a bolted support and more than one row. With the
					// default single row it stays inactive even when the support is bolted.
					return SupportConnectionType == ConnectionTypes.Bolted && SupportBoltsNrow > 1;
				case 35: 
					return SupportConnectionType == ConnectionTypes.Bolted;
				case 36: 
					return SupportConnectionType == ConnectionTypes.Bolted;
				case 37: 
					return SupportConnectionType == ConnectionTypes.Bolted;
				case 38: 
					// Slot direction matters only for Oversize or StandardSlot holes; with the
					// default Round holes, IDs 38 and 40 stay inactive.
					return SupportConnectionType == ConnectionTypes.Bolted && (AngleSupportBoltsHoleType == HoleTypes.Oversize || AngleSupportBoltsHoleType == HoleTypes.StandardSlot);
				case 39: 
					return SupportConnectionType == ConnectionTypes.Bolted;
				case 40: 
					return SupportConnectionType == ConnectionTypes.Bolted && (SupportBoltsHoleType == HoleTypes.Oversize || SupportBoltsHoleType == HoleTypes.StandardSlot);
				case 41: 
					return SupportConnectionType == ConnectionTypes.Welded;
				case 42: 
					return SupportConnectionType == ConnectionTypes.Welded;
				case 46: 
					// The result depends only on the beam-side type: the first conjunct already
					// requires Welded on the beam side, so it is true exactly when that side is
					// Welded, whatever the support-side type is.
					return TopAngleBeamConnectionType == ConnectionTypes.Welded && TopAngleSupportConnectionType == ConnectionTypes.Welded || TopAngleBeamConnectionType == ConnectionTypes.Welded;
				case 49: 
					return TopAngleBeamConnectionType == ConnectionTypes.Bolted;
				case 50: 
					return TopAngleBeamConnectionType == ConnectionTypes.Bolted;
				case 51: 
					return TopAngleBeamConnectionType == ConnectionTypes.Bolted;
				case 52: 
					return TopAngleBeamConnectionType == ConnectionTypes.Bolted;
				case 53: 
					return TopAngleBeamConnectionType == ConnectionTypes.Bolted;
				case 54: 
					return TopAngleBeamConnectionType == ConnectionTypes.Welded;
				case 55: 
					return TopAngleBeamConnectionType == ConnectionTypes.Welded;
				case 57: 
					return TopAngleSupportConnectionType == ConnectionTypes.Bolted;
				case 58: 
					return TopAngleSupportConnectionType == ConnectionTypes.Bolted;
				case 59: 
					return TopAngleSupportConnectionType == ConnectionTypes.Bolted;
				case 60: 
					return TopAngleSupportConnectionType == ConnectionTypes.Bolted;
				case 61: 
					return TopAngleSupportConnectionType == ConnectionTypes.Bolted;
				case 62: 
					return TopAngleSupportConnectionType == ConnectionTypes.Welded;
				case 63: 
					return TopAngleSupportConnectionType == ConnectionTypes.Welded;
				default:
                    // All IDs not listed, including the ones that are always present, such as
                    // sections and materials, are decided by the base class.
                    return base.IsActive(ID);
			}
		}

		/// <summary>
		/// Compares only the properties that are active, and this instance's IsActive decides for
		/// both sides. Names are compared ordinal and case-insensitively, the friction coefficient
		/// within MathEx.ZERO, and quantities with !=. For example, two welded-support connections
		/// that differ only in SupportBolts compare equal, because ID 30 is inactive.
		/// </summary>
		public override bool EqualData(CDFConnection Other)
		{
			// Any other type, including null, is unequal.
			if(!(Other is SeatingAngleBCW))
				return false;

			var tmp = Other as SeatingAngleBCW;
			// Tests run in ID order from 2 to 63 and stop at the first difference; the last test
			// is negated into the result. The other instance's names must be non-null wherever
			// their ID is active, because Equals is called on them.
			if(IsActive(02) && (tmp.FieldFabrication != FieldFabrication))
				return false;
			else if(IsActive(03) && (tmp.ShearPlanePassesThroughBoltThreads != ShearPlanePassesThroughBoltThreads))
				return false;
			else if(IsActive(04) && (tmp.BoltsBearingStrengthReductionForNonStandardHoles != BoltsBearingStrengthReductionForNonStandardHoles))
				return false;
			else if(IsActive(05) && (tmp.ShearedEdges != ShearedEdges))
				return false;
			else if(IsActive(06) && (tmp.IsCorrosionExposed != IsCorrosionExposed))
				return false;
			else if(IsActive(07) && (tmp.ConsiderSlipResistanceAtBeam != ConsiderSlipResistanceAtBeam))
				return false;
			else if(IsActive(8) && (tmp.SlipLimitState != SlipLimitState))
				return false;
			else if(IsActive(9) && (Math.Abs(tmp.FrictionCoefficient - FrictionCoefficient) > MathEx.ZERO))
				return false;
			else if(IsActive(10) && (!tmp.BeamSection.Equals(BeamSection, StringComparison.OrdinalIgnoreCase)))
				return false;
			else if(IsActive(11) && (!tmp.BeamMaterial.Equals(BeamMaterial, StringComparison.OrdinalIgnoreCase)))
				return false;
			else if(IsActive(12) && (tmp.HorizontalEccentricity != HorizontalEccentricity))
				return false;
			else if(IsActive(13) && (tmp.Setback != Setback))
				return false;
			else if(IsActive(14) && (tmp.BeamFlangePosition != BeamFlangePosition))
				return false;
			else if(IsActive(15) && (!tmp.SupportSection.Equals(SupportSection, StringComparison.OrdinalIgnoreCase)))
				return false;
			else if(IsActive(16) && (!tmp.SupportMaterial.Equals(SupportMaterial, StringComparison.OrdinalIgnoreCase)))
				return false;
			else if(IsActive(17) && (tmp.SupportFlangePosition != SupportFlangePosition))
				return false;
			else if(IsActive(18) && (tmp.ColumnEnd != ColumnEnd))
				return false;
			else if(IsActive(19) && (!tmp.SeatAngleSection.Equals(SeatAngleSection, StringComparison.OrdinalIgnoreCase)))
				return false;
			else if(IsActive(20) && (!tmp.SeatAngleMaterial.Equals(SeatAngleMaterial, StringComparison.OrdinalIgnoreCase)))
				return false;
			else if(IsActive(21) && (tmp.AngleShortSideOnBeam != AngleShortSideOnBeam))
				return false;
			else if(IsActive(22) && (tmp.AngleLengthWhenWelded != AngleLengthWhenWelded))
				return false;
			else if(IsActive(23) && (tmp.BeamConnectionType != BeamConnectionType))
				return false;
			else if(IsActive(24) && (!tmp.BeamBolts.Equals(BeamBolts, StringComparison.OrdinalIgnoreCase)))
				return false;
			else if(IsActive(25) && (tmp.BeamBoltsNcol != BeamBoltsNcol))
				return false;
			else if(IsActive(26) && (tmp.BeamBoltsSpaH != BeamBoltsSpaH))
				return false;
			else if(IsActive(27) && (!tmp.BeamWeld.Equals(BeamWeld, StringComparison.OrdinalIgnoreCase)))
				return false;
			else if(IsActive(28) && (tmp.BeamWeldSize != BeamWeldSize))
				return false;
			else if(IsActive(29) && (tmp.SupportConnectionType != SupportConnectionType))
				return false;
			else if(IsActive(30) && (!tmp.SupportBolts.Equals(SupportBolts, StringComparison.OrdinalIgnoreCase)))
				return false;
			else if(IsActive(31) && (tmp.SupportBoltsNrow != SupportBoltsNrow))
				return false;
			else if(IsActive(32) && (tmp.SupportBoltsNcol != SupportBoltsNcol))
				return false;
			else if(IsActive(33) && (tmp.SupportBoltsSpaH != SupportBoltsSpaH))
				return false;
			else if(IsActive(34) && (tmp.SupportBoltsSpaV != SupportBoltsSpaV))
				return false;
			else if(IsActive(35) && (tmp.AngleSupportBoltsLeH != AngleSupportBoltsLeH))
				return false;
			else if(IsActive(36) && (tmp.AngleSupportBoltsLeV != AngleSupportBoltsLeV))
				return false;
			else if(IsActive(37) && (tmp.AngleSupportBoltsHoleType != AngleSupportBoltsHoleType))
				return false;
			else if(IsActive(38) && (tmp.AngleSupportBoltsVertSlot != AngleSupportBoltsVertSlot))
				return false;
			else if(IsActive(39) && (tmp.SupportBoltsHoleType != SupportBoltsHoleType))
				return false;
			else if(IsActive(40) && (tmp.SupportBoltsVertSlot != SupportBoltsVertSlot))
				return false;
			else if(IsActive(41) && (!tmp.SupportWeld.Equals(SupportWeld, StringComparison.OrdinalIgnoreCase)))
				return false;
			else if(IsActive(42) && (tmp.SupportWeldSize != SupportWeldSize))
				return false;
			else if(IsActive(43) && (tmp.TopAngleLocation != TopAngleLocation))
				return false;
			else if(IsActive(44) && (!tmp.TopAngleSection.Equals(TopAngleSection, StringComparison.OrdinalIgnoreCase)))
				return false;
			else if(IsActive(45) && (!tmp.TopAngleMaterial.Equals(TopAngleMaterial, StringComparison.OrdinalIgnoreCase)))
				return false;
			else if(IsActive(46) && (tmp.TopAngleLengthWhenWelded != TopAngleLengthWhenWelded))
				return false;
			else if(IsActive(47) && (tmp.TopAngleShortSideOnBeam != TopAngleShortSideOnBeam))
				return false;
			else if(IsActive(48) && (tmp.TopAngleBeamConnectionType != TopAngleBeamConnectionType))
				return false;
			else if(IsActive(49) && (!tmp.TopAngleBeamBolts.Equals(TopAngleBeamBolts, StringComparison.OrdinalIgnoreCase)))
				return false;
			else if(IsActive(50) && (tmp.TopAngleBeamBoltsNcol != TopAngleBeamBoltsNcol))
				return false;
			else if(IsActive(51) && (tmp.TopAngleBeamBoltsSpaH != TopAngleBeamBoltsSpaH))
				return false;
			else if(IsActive(52) && (tmp.TopAngleBeamBoltsLeH != TopAngleBeamBoltsLeH))
				return false;
			else if(IsActive(53) && (tmp.TopAngleBeamBoltsLeV != TopAngleBeamBoltsLeV))
				return false;
			else if(IsActive(54) && (!tmp.TopAngleBeamWeld.Equals(TopAngleBeamWeld, StringComparison.OrdinalIgnoreCase)))
				return false;
			else if(IsActive(55) && (tmp.TopAngleBeamWeldSize != TopAngleBeamWeldSize))
				return false;
			else if(IsActive(56) && (tmp.TopAngleSupportConnectionType != TopAngleSupportConnectionType))
				return false;
			else if(IsActive(57) && (!tmp.TopAngleSupportBolts.Equals(TopAngleSupportBolts, StringComparison.OrdinalIgnoreCase)))
				return false;
			else if(IsActive(58) && (tmp.TopAngleSupportBoltsNcol != TopAngleSupportBoltsNcol))
				return false;
			else if(IsActive(59) && (tmp.TopAngleSupportBoltsSpaH != TopAngleSupportBoltsSpaH))
				return false;
			else if(IsActive(60) && (tmp.TopAngleSupportBoltsLeH != TopAngleSupportBoltsLeH))
				return false;
			else if(IsActive(61) && (tmp.TopAngleSupportBoltsLeV != TopAngleSupportBoltsLeV))
				return false;
			else if(IsActive(62) && (!tmp.TopAngleSupportWeld.Equals(TopAngleSupportWeld, StringComparison.OrdinalIgnoreCase)))
				return false;
			else
				return !(IsActive(63) && (tmp.TopAngleSupportWeldSize != TopAngleSupportWeldSize));
		}

		public override void AssingData(Joint Joint, object DesignParameters)
		{
			var tmpJoint = Joint as FlangeAnglesJoint;
			var tmpDesignParameters = DesignParameters as DesignParametersIS;
			// Each design flag is written only when DesignParameters is a DesignParametersIS;
			// otherwise the flags are skipped and the joint is still filled.
			if(tmpDesignParameters != null)
				tmpDesignParameters.FieldFabrication = FieldFabrication;
			if(tmpDesignParameters != null)
				tmpDesignParameters.ShearPlanePassesThroughBoltThreads = ShearPlanePassesThroughBoltThreads;
			if(tmpDesignParameters != null)
				tmpDesignParameters.BoltsBearingStrengthReductionForNonStandardHoles = BoltsBearingStrengthReductionForNonStandardHoles;
			if(tmpDesignParameters != null)
				tmpDesignParameters.ShearedEdges = ShearedEdges;
			if(tmpDesignParameters != null)
				tmpDesignParameters.IsCorrosionExposed = IsCorrosionExposed;
			if(tmpDesignParameters != null)
				tmpDesignParameters.ConsiderSlipResistanceAtBeam = ConsiderSlipResistanceAtBeam;
			if(tmpDesignParameters != null)
				tmpDesignParameters.SlipLimitState = SlipLimitState;
			if(tmpDesignParameters != null)
				tmpDesignParameters.FrictionCoefficient = FrictionCoefficient;
			// Lookup results go to the joint unchecked. HasError treats a null lookup as code 1,
			// and that same result is what the joint receives for such a name.
			tmpJoint.BeamSection = mDatabase.Sections[BeamSection];
			tmpJoint.BeamMaterial = mDatabase.Materials[BeamMaterial];
			tmpJoint.HorizontalEccentricity = HorizontalEccentricity.ToDouble();
			tmpJoint.Setback = Setback.ToDouble();
			tmpJoint.BeamFlangePosition = BeamFlangePosition;
			tmpJoint.SupportSection = mDatabase.Sections[SupportSection];
			tmpJoint.SupportMaterial = mDatabase.Materials[SupportMaterial];
			tmpJoint.SupportFlangePosition = SupportFlangePosition;
			tmpJoint.ColumnEnd = ColumnEnd;
			tmpJoint.SeatAngleSection = mDatabase.Sections[SeatAngleSection];
			tmpJoint.SeatAngleMaterial = mDatabase.Materials[SeatAngleMaterial];
			tmpJoint.AngleShortSideOnBeam = AngleShortSideOnBeam;
			tmpJoint.AngleLengthWhenWelded = AngleLengthWhenWelded.ToDouble();
			tmpJoint.BeamConnectionType = BeamConnectionType;
			tmpJoint.BeamBolts = mDatabase.Bolts[BeamBolts];
			tmpJoint.BeamBoltsNcol = BeamBoltsNcol;
			tmpJoint.BeamBoltsSpaH = BeamBoltsSpaH.ToDouble();
			tmpJoint.BeamWeld = mDatabase.Welds[BeamWeld];
			tmpJoint.BeamWeldSize = BeamWeldSize.ToDouble();
			tmpJoint.SupportConnectionType = SupportConnectionType;
			tmpJoint.SupportBolts = mDatabase.Bolts[SupportBolts];
			tmpJoint.SupportBoltsNrow = SupportBoltsNrow;
			tmpJoint.SupportBoltsNcol = SupportBoltsNcol;
			tmpJoint.SupportBoltsSpaH = SupportBoltsSpaH.ToDouble();
			tmpJoint.SupportBoltsSpaV = SupportBoltsSpaV.ToDouble();
			tmpJoint.AngleSupportBoltsLeH = AngleSupportBoltsLeH.ToDouble();
			tmpJoint.AngleSupportBoltsLeV = AngleSupportBoltsLeV.ToDouble();
			tmpJoint.AngleSupportBoltsHoleType = AngleSupportBoltsHoleType;
			tmpJoint.AngleSupportBoltsVertSlot = AngleSupportBoltsVertSlot;
			tmpJoint.SupportBoltsHoleType = SupportBoltsHoleType;
			tmpJoint.SupportBoltsVertSlot = SupportBoltsVertSlot;
			tmpJoint.SupportWeld = mDatabase.Welds[SupportWeld];
			tmpJoint.SupportWeldSize = SupportWeldSize.ToDouble();
			tmpJoint.TopAngleLocation = TopAngleLocation;
			tmpJoint.TopAngleSection = mDatabase.Sections[TopAngleSection];
			tmpJoint.TopAngleMaterial = mDatabase.Materials[TopAngleMaterial];
			tmpJoint.TopAngleLengthWhenWelded = TopAngleLengthWhenWelded.ToDouble();
			tmpJoint.TopAngleShortSideOnBeam = TopAngleShortSideOnBeam;
			tmpJoint.TopAngleBeamConnectionType = TopAngleBeamConnectionType;
			tmpJoint.TopAngleBeamBolts = mDatabase.Bolts[TopAngleBeamBolts];
			tmpJoint.TopAngleBeamBoltsNcol = TopAngleBeamBoltsNcol;
			tmpJoint.TopAngleBeamBoltsSpaH = TopAngleBeamBoltsSpaH.ToDouble();
			tmpJoint.TopAngleBeamBoltsLeH = TopAngleBeamBoltsLeH.ToDouble();
			tmpJoint.TopAngleBeamBoltsLeV = TopAngleBeamBoltsLeV.ToDouble();
			tmpJoint.TopAngleBeamWeld = mDatabase.Welds[TopAngleBeamWeld];
			tmpJoint.TopAngleBeamWeldSize = TopAngleBeamWeldSize.ToDouble();
			tmpJoint.TopAngleSupportConnectionType = TopAngleSupportConnectionType;
			tmpJoint.TopAngleSupportBolts = mDatabase.Bolts[TopAngleSupportBolts];
			tmpJoint.TopAngleSupportBoltsNcol = TopAngleSupportBoltsNcol;
			tmpJoint.TopAngleSupportBoltsSpaH = TopAngleSupportBoltsSpaH.ToDouble();
			tmpJoint.TopAngleSupportBoltsLeH = TopAngleSupportBoltsLeH.ToDouble();
			tmpJoint.TopAngleSupportBoltsLeV = TopAngleSupportBoltsLeV.ToDouble();
			tmpJoint.TopAngleSupportWeld = mDatabase.Welds[TopAngleSupportWeld];
			tmpJoint.TopAngleSupportWeldSize = TopAngleSupportWeldSize.ToDouble();
			// Settings fixed for this connection kind rather than taken from user data: a
			// beam-to-column-web position, one bolt row on the beam leg and on both top-angle
			// legs, and an angle layout that is not symmetric.
			tmpJoint.SupportPositionType = JointType.BeamToColumnWeb;
			tmpJoint.TopAngleBeamBoltsNrow = 1;
			tmpJoint.TopAngleSupportBoltsNrow = 1;
			tmpJoint.BeamBoltsNrow = 1;
			tmpJoint.SymmetricAngleConfiguration = false;
			// UpdateData runs last, so it runs with every value above already in place. A field
			// set after this call would not be in place when UpdateData runs.
			tmpJoint.UpdateData();

		}

		/// <summary>
		/// Reads joint values back into the properties, but only for active IDs from 10 to 63, so
		/// an inactive field keeps its current value. Object references are null-tested, and a null
		/// keeps the current name. Quantities are rebuilt with FromSample, using the current
		/// property as the sample. Joint must be a FlangeAnglesJoint.
		/// </summary>
		public override void AcquireData(Joint Joint, object DesignParameters)
		{
			var tmpJoint = Joint as FlangeAnglesJoint;
			if(IsActive(10) && (!(tmpJoint.BeamSection is null)))
				BeamSection = tmpJoint.BeamSection.Name;
			if(IsActive(11) && (!(tmpJoint.BeamMaterial is null)))
				BeamMaterial = tmpJoint.BeamMaterial.Name;
			if(IsActive(12))
				HorizontalEccentricity = Quantity.FromSample(tmpJoint.HorizontalEccentricity, HorizontalEccentricity);
			if(IsActive(13))
				Setback = Quantity.FromSample(tmpJoint.Setback, Setback);
			if(IsActive(14))
				BeamFlangePosition = tmpJoint.BeamFlangePosition;
			if(IsActive(15) && (!(tmpJoint.SupportSection is null)))
				SupportSection = tmpJoint.SupportSection.Name;
			if(IsActive(16) && (!(tmpJoint.SupportMaterial is null)))
				SupportMaterial = tmpJoint.SupportMaterial.Name;
			if(IsActive(17))
				SupportFlangePosition = tmpJoint.SupportFlangePosition;
			if(IsActive(18))
				ColumnEnd = tmpJoint.ColumnEnd;
			if(IsActive(19) && (!(tmpJoint.SeatAngleSection is null)))
				SeatAngleSection = tmpJoint.SeatAngleSection.Name;
			if(IsActive(20) && (!(tmpJoint.SeatAngleMaterial is null)))
				SeatAngleMaterial = tmpJoint.SeatAngleMaterial.Name;
			if(IsActive(21))
				AngleShortSideOnBeam = tmpJoint.AngleShortSideOnBeam;
			if(IsActive(22))
				AngleLengthWhenWelded = Quantity.FromSample(tmpJoint.AngleLengthWhenWelded, AngleLengthWhenWelded);
			// IsActive is evaluated line by line against values already updated. Once the beam
			// connection type is read here, IDs 24 to 28 below are gated by the new type.
			if(IsActive(23))
				BeamConnectionType = tmpJoint.BeamConnectionType;
			if(IsActive(24) && (!(tmpJoint.BeamBolts is null)))
				BeamBolts = tmpJoint.BeamBolts.Name;
			if(IsActive(25))
				BeamBoltsNcol = tmpJoint.BeamBoltsNcol;
			if(IsActive(26))
				BeamBoltsSpaH = Quantity.FromSample(tmpJoint.BeamBoltsSpaH, BeamBoltsSpaH);
			if(IsActive(27) && (!(tmpJoint.BeamWeld is null)))
				BeamWeld = tmpJoint.BeamWeld.Name;
			if(IsActive(28))
				BeamWeldSize = Quantity.FromSample(tmpJoint.BeamWeldSize, BeamWeldSize);
			// After this line, IDs 30 to 42 are gated by the support connection type just read
			// from the joint. For example, if the joint switched to Bolted, the support bolt
			// fields are read back even though they were inactive before the call.
			if(IsActive(29))
				SupportConnectionType = tmpJoint.SupportConnectionType;
			if(IsActive(30) && (!(tmpJoint.SupportBolts is null)))
				SupportBolts = tmpJoint.SupportBolts.Name;
			// The row count read here decides whether ID 34, the vertical spacing, is read a few
			// lines later.
			if(IsActive(31))
				SupportBoltsNrow = tmpJoint.SupportBoltsNrow;
			if(IsActive(32))
				SupportBoltsNcol = tmpJoint.SupportBoltsNcol;
			if(IsActive(33))
				SupportBoltsSpaH = Quantity.FromSample(tmpJoint.SupportBoltsSpaH, SupportBoltsSpaH);
			if(IsActive(34))
				SupportBoltsSpaV = Quantity.FromSample(tmpJoint.SupportBoltsSpaV, SupportBoltsSpaV);
			if(IsActive(35))
				AngleSupportBoltsLeH = Quantity.FromSample(tmpJoint.AngleSupportBoltsLeH, AngleSupportBoltsLeH);
			if(IsActive(36))
				AngleSupportBoltsLeV = Quantity.FromSample(tmpJoint.AngleSupportBoltsLeV, AngleSupportBoltsLeV);
			// The hole type read here gates the slot direction read two lines below, and the same
			// pattern repeats for the support holes at IDs 39 and 40.
			if(IsActive(37))
				AngleSupportBoltsHoleType = tmpJoint.AngleSupportBoltsHoleType;
			if(IsActive(38))
				AngleSupportBoltsVertSlot = tmpJoint.AngleSupportBoltsVertSlot;
			if(IsActive(39))
				SupportBoltsHoleType = tmpJoint.SupportBoltsHoleType;
			if(IsActive(40))
				SupportBoltsVertSlot = tmpJoint.SupportBoltsVertSlot;
			if(IsActive(41) && (!(tmpJoint.SupportWeld is null)))
				SupportWeld = tmpJoint.SupportWeld.Name;
			if(IsActive(42))
				SupportWeldSize = Quantity.FromSample(tmpJoint.SupportWeldSize, SupportWeldSize);
			if(IsActive(43))
				TopAngleLocation = tmpJoint.TopAngleLocation;
			if(IsActive(44) && (!(tmpJoint.TopAngleSection is null)))
				TopAngleSection = tmpJoint.TopAngleSection.Name;
			if(IsActive(45) && (!(tmpJoint.TopAngleMaterial is null)))
				TopAngleMaterial = tmpJoint.TopAngleMaterial.Name;
			if(IsActive(46))
				TopAngleLengthWhenWelded = Quantity.FromSample(tmpJoint.TopAngleLengthWhenWelded, TopAngleLengthWhenWelded);
			if(IsActive(47))
				TopAngleShortSideOnBeam = tmpJoint.TopAngleShortSideOnBeam;
			// The top-angle beam type read here gates IDs 46 and 49 to 55; the support type read
			// at ID 56 gates IDs 57 to 63.
			if(IsActive(48))
				TopAngleBeamConnectionType = tmpJoint.TopAngleBeamConnectionType;
			if(IsActive(49) && (!(tmpJoint.TopAngleBeamBolts is null)))
				TopAngleBeamBolts = tmpJoint.TopAngleBeamBolts.Name;
			if(IsActive(50))
				TopAngleBeamBoltsNcol = tmpJoint.TopAngleBeamBoltsNcol;
			if(IsActive(51))
				TopAngleBeamBoltsSpaH = Quantity.FromSample(tmpJoint.TopAngleBeamBoltsSpaH, TopAngleBeamBoltsSpaH);
			if(IsActive(52))
				TopAngleBeamBoltsLeH = Quantity.FromSample(tmpJoint.TopAngleBeamBoltsLeH, TopAngleBeamBoltsLeH);
			if(IsActive(53))
				TopAngleBeamBoltsLeV = Quantity.FromSample(tmpJoint.TopAngleBeamBoltsLeV, TopAngleBeamBoltsLeV);
			if(IsActive(54) && (!(tmpJoint.TopAngleBeamWeld is null)))
				TopAngleBeamWeld = tmpJoint.TopAngleBeamWeld.Name;
			if(IsActive(55))
				TopAngleBeamWeldSize = Quantity.FromSample(tmpJoint.TopAngleBeamWeldSize, TopAngleBeamWeldSize);
			if(IsActive(56))
				TopAngleSupportConnectionType = tmpJoint.TopAngleSupportConnectionType;
			if(IsActive(57) && (!(tmpJoint.TopAngleSupportBolts is null)))
				TopAngleSupportBolts = tmpJoint.TopAngleSupportBolts.Name;
			if(IsActive(58))
				TopAngleSupportBoltsNcol = tmpJoint.TopAngleSupportBoltsNcol;
			if(IsActive(59))
				TopAngleSupportBoltsSpaH = Quantity.FromSample(tmpJoint.TopAngleSupportBoltsSpaH, TopAngleSupportBoltsSpaH);
			if(IsActive(60))
				TopAngleSupportBoltsLeH = Quantity.FromSample(tmpJoint.TopAngleSupportBoltsLeH, TopAngleSupportBoltsLeH);
			if(IsActive(61))
				TopAngleSupportBoltsLeV = Quantity.FromSample(tmpJoint.TopAngleSupportBoltsLeV, TopAngleSupportBoltsLeV);
			if(IsActive(62) && (!(tmpJoint.TopAngleSupportWeld is null)))
				TopAngleSupportWeld = tmpJoint.TopAngleSupportWeld.Name;
			if(IsActive(63))
				TopAngleSupportWeldSize = Quantity.FromSample(tmpJoint.TopAngleSupportWeldSize, TopAngleSupportWeldSize);
		}

		/// <summary>
		/// Restores start values but keeps the current Loads object, which only the constructor
		/// creates.
		/// </summary>
		public override void ResetToDefaults()
		{
			AssignDefaultVariablesValue();
		}

		#endregion

		#region "Repository"

		/// <summary>
		/// Writes base data, then the load table under "Loads", then each property under a key
		/// equal to its name. Keys must match those in Load exactly: a renamed key makes Load fall
		/// back to the default for that property.
		/// </summary>
		public override void Save(IData Data)
		{
			base.Save(Data);
            Loads.SaveToRepository("Loads", Data);
			Data.Write("FieldFabrication", FieldFabrication);
			Data.Write("ShearPlanePassesThroughBoltThreads", ShearPlanePassesThroughBoltThreads);
			Data.Write("BoltsBearingStrengthReductionForNonStandardHoles", BoltsBearingStrengthReductionForNonStandardHoles);
			Data.Write("ShearedEdges", ShearedEdges);
			Data.Write("IsCorrosionExposed", IsCorrosionExposed);
			Data.Write("ConsiderSlipResistanceAtBeam", ConsiderSlipResistanceAtBeam);
			// Enums are stored as their int value, so reordering or renumbering enum members
			// changes what stored data means when it is read back.
			Data.Write("SlipLimitState", (int)SlipLimitState);
			Data.Write("FrictionCoefficient", FrictionCoefficient);
			Data.Write("BeamSection", BeamSection);
			Data.Write("BeamMaterial", BeamMaterial);
			// Quantities go through QuantityRepositoryTools rather than Data.Write, and Load reads
			// them back the same way.
			QuantityRepositoryTools.Write(Data, "HorizontalEccentricity", HorizontalEccentricity);
			QuantityRepositoryTools.Write(Data, "Setback", Setback);
			Data.Write("BeamFlangePosition", (int)BeamFlangePosition);
			Data.Write("SupportSection", SupportSection);
			Data.Write("SupportMaterial", SupportMaterial);
			Data.Write("SupportFlangePosition", (int)SupportFlangePosition);
			Data.Write("ColumnEnd", ColumnEnd);
			Data.Write("SeatAngleSection", SeatAngleSection);
			Data.Write("SeatAngleMaterial", SeatAngleMaterial);
			Data.Write("AngleShortSideOnBeam", AngleShortSideOnBeam);
			QuantityRepositoryTools.Write(Data, "AngleLengthWhenWelded", AngleLengthWhenWelded);
			Data.Write("BeamConnectionType", (int)BeamConnectionType);
			Data.Write("BeamBolts", BeamBolts);
			Data.Write("BeamBoltsNcol", BeamBoltsNcol);
			QuantityRepositoryTools.Write(Data, "BeamBoltsSpaH", BeamBoltsSpaH);
			Data.Write("BeamWeld", BeamWeld);
			QuantityRepositoryTools.Write(Data, "BeamWeldSize", BeamWeldSize);
			Data.Write("SupportConnectionType", (int)SupportConnectionType);
			Data.Write("SupportBolts", SupportBolts);
			Data.Write("SupportBoltsNrow", SupportBoltsNrow);
			Data.Write("SupportBoltsNcol", SupportBoltsNcol);
			QuantityRepositoryTools.Write(Data, "SupportBoltsSpaH", SupportBoltsSpaH);
			QuantityRepositoryTools.Write(Data, "SupportBoltsSpaV", SupportBoltsSpaV);
			QuantityRepositoryTools.Write(Data, "AngleSupportBoltsLeH", AngleSupportBoltsLeH);
			QuantityRepositoryTools.Write(Data, "AngleSupportBoltsLeV", AngleSupportBoltsLeV);
			Data.Write("AngleSupportBoltsHoleType", (int)AngleSupportBoltsHoleType);
			Data.Write("AngleSupportBoltsVertSlot", (int)AngleSupportBoltsVertSlot);
			Data.Write("SupportBoltsHoleType", (int)SupportBoltsHoleType);
			Data.Write("SupportBoltsVertSlot", (int)SupportBoltsVertSlot);
			Data.Write("SupportWeld", SupportWeld);
			QuantityRepositoryTools.Write(Data, "SupportWeldSize", SupportWeldSize);
			Data.Write("TopAngleLocation", (int)TopAngleLocation);
			Data.Write("TopAngleSection", TopAngleSection);
			Data.Write("TopAngleMaterial", TopAngleMaterial);
			QuantityRepositoryTools.Write(Data, "TopAngleLengthWhenWelded", TopAngleLengthWhenWelded);
			Data.Write("TopAngleShortSideOnBeam", TopAngleShortSideOnBeam);
			Data.Write("TopAngleBeamConnectionType", (int)TopAngleBeamConnectionType);
			Data.Write("TopAngleBeamBolts", TopAngleBeamBolts);
			Data.Write("TopAngleBeamBoltsNcol", TopAngleBeamBoltsNcol);
			QuantityRepositoryTools.Write(Data, "TopAngleBeamBoltsSpaH", TopAngleBeamBoltsSpaH);
			QuantityRepositoryTools.Write(Data, "TopAngleBeamBoltsLeH", TopAngleBeamBoltsLeH);
			QuantityRepositoryTools.Write(Data, "TopAngleBeamBoltsLeV", TopAngleBeamBoltsLeV);
			Data.Write("TopAngleBeamWeld", TopAngleBeamWeld);
			QuantityRepositoryTools.Write(Data, "TopAngleBeamWeldSize", TopAngleBeamWeldSize);
			Data.Write("TopAngleSupportConnectionType", (int)TopAngleSupportConnectionType);
			Data.Write("TopAngleSupportBolts", TopAngleSupportBolts);
			Data.Write("TopAngleSupportBoltsNcol", TopAngleSupportBoltsNcol);
			QuantityRepositoryTools.Write(Data, "TopAngleSupportBoltsSpaH", TopAngleSupportBoltsSpaH);
			QuantityRepositoryTools.Write(Data, "TopAngleSupportBoltsLeH", TopAngleSupportBoltsLeH);
			QuantityRepositoryTools.Write(Data, "TopAngleSupportBoltsLeV", TopAngleSupportBoltsLeV);
			Data.Write("TopAngleSupportWeld", TopAngleSupportWeld);
			QuantityRepositoryTools.Write(Data, "TopAngleSupportWeldSize", TopAngleSupportWeldSize);
		}

		/// <summary>
		/// Reads in the same order as Save, base data and Loads first. Each read passes the current
		/// value as the fallback, so a key missing from the store leaves the default set by the
		/// constructor.
		/// </summary>
		public override void Load(IData Data)
		{
			base.Load(Data);
            Loads.ReadFromRepository(Data, "Loads");
			FieldFabrication = Data.Read("FieldFabrication", FieldFabrication);
			ShearPlanePassesThroughBoltThreads = Data.Read("ShearPlanePassesThroughBoltThreads", ShearPlanePassesThroughBoltThreads);
			BoltsBearingStrengthReductionForNonStandardHoles = Data.Read("BoltsBearingStrengthReductionForNonStandardHoles", BoltsBearingStrengthReductionForNonStandardHoles);
			ShearedEdges = Data.Read("ShearedEdges", ShearedEdges);
			IsCorrosionExposed = Data.Read("IsCorrosionExposed", IsCorrosionExposed);
			ConsiderSlipResistanceAtBeam = Data.Read("ConsiderSlipResistanceAtBeam", ConsiderSlipResistanceAtBeam);
			// The stored int is cast straight back to the enum; C# accepts a number with no
			// matching member without error.
			SlipLimitState = (SlipResistanceLimitState)Data.Read("SlipLimitState", (int)SlipLimitState);
			FrictionCoefficient = Data.Read("FrictionCoefficient", FrictionCoefficient);
			BeamSection = Data.Read("BeamSection", BeamSection);
			BeamMaterial = Data.Read("BeamMaterial", BeamMaterial);
			HorizontalEccentricity = QuantityRepositoryTools.Read(Data, "HorizontalEccentricity", HorizontalEccentricity);
			Setback = QuantityRepositoryTools.Read(Data, "Setback", Setback);
			BeamFlangePosition = (BuiltUpIFlangePosition)Data.Read("BeamFlangePosition", (int)BeamFlangePosition);
			SupportSection = Data.Read("SupportSection", SupportSection);
			SupportMaterial = Data.Read("SupportMaterial", SupportMaterial);
			SupportFlangePosition = (BuiltUpIFlangePosition)Data.Read("SupportFlangePosition", (int)SupportFlangePosition);
			ColumnEnd = Data.Read("ColumnEnd", ColumnEnd);
			SeatAngleSection = Data.Read("SeatAngleSection", SeatAngleSection);
			SeatAngleMaterial = Data.Read("SeatAngleMaterial", SeatAngleMaterial);
			AngleShortSideOnBeam = Data.Read("AngleShortSideOnBeam", AngleShortSideOnBeam);
			AngleLengthWhenWelded = QuantityRepositoryTools.Read(Data, "AngleLengthWhenWelded", AngleLengthWhenWelded);
			BeamConnectionType = (ConnectionTypes)Data.Read("BeamConnectionType", (int)BeamConnectionType);
			BeamBolts = Data.Read("BeamBolts", BeamBolts);
			BeamBoltsNcol = Data.Read("BeamBoltsNcol", BeamBoltsNcol);
			BeamBoltsSpaH = QuantityRepositoryTools.Read(Data, "BeamBoltsSpaH", BeamBoltsSpaH);
			BeamWeld = Data.Read("BeamWeld", BeamWeld);
			BeamWeldSize = QuantityRepositoryTools.Read(Data, "BeamWeldSize", BeamWeldSize);
			SupportConnectionType = (ConnectionTypes)Data.Read("SupportConnectionType", (int)SupportConnectionType);
			SupportBolts = Data.Read("SupportBolts", SupportBolts);
			SupportBoltsNrow = Data.Read("SupportBoltsNrow", SupportBoltsNrow);
			SupportBoltsNcol = Data.Read("SupportBoltsNcol", SupportBoltsNcol);
			SupportBoltsSpaH = QuantityRepositoryTools.Read(Data, "SupportBoltsSpaH", SupportBoltsSpaH);
			SupportBoltsSpaV = QuantityRepositoryTools.Read(Data, "SupportBoltsSpaV", SupportBoltsSpaV);
			AngleSupportBoltsLeH = QuantityRepositoryTools.Read(Data, "AngleSupportBoltsLeH", AngleSupportBoltsLeH);
			AngleSupportBoltsLeV = QuantityRepositoryTools.Read(Data, "AngleSupportBoltsLeV", AngleSupportBoltsLeV);
			AngleSupportBoltsHoleType = (HoleTypes)Data.Read("AngleSupportBoltsHoleType", (int)AngleSupportBoltsHoleType);
			AngleSupportBoltsVertSlot = (SlotDirection)Data.Read("AngleSupportBoltsVertSlot", (int)AngleSupportBoltsVertSlot);
			SupportBoltsHoleType = (HoleTypes)Data.Read("SupportBoltsHoleType", (int)SupportBoltsHoleType);
			SupportBoltsVertSlot = (SlotDirection)Data.Read("SupportBoltsVertSlot", (int)SupportBoltsVertSlot);
			SupportWeld = Data.Read("SupportWeld", SupportWeld);
			SupportWeldSize = QuantityRepositoryTools.Read(Data, "SupportWeldSize", SupportWeldSize);
			TopAngleLocation = (AngleLocation)Data.Read("TopAngleLocation", (int)TopAngleLocation);
			TopAngleSection = Data.Read("TopAngleSection", TopAngleSection);
			TopAngleMaterial = Data.Read("TopAngleMaterial", TopAngleMaterial);
			TopAngleLengthWhenWelded = QuantityRepositoryTools.Read(Data, "TopAngleLengthWhenWelded", TopAngleLengthWhenWelded);
			TopAngleShortSideOnBeam = Data.Read("TopAngleShortSideOnBeam", TopAngleShortSideOnBeam);
			TopAngleBeamConnectionType = (ConnectionTypes)Data.Read("TopAngleBeamConnectionType", (int)TopAngleBeamConnectionType);
			TopAngleBeamBolts = Data.Read("TopAngleBeamBolts", TopAngleBeamBolts);
			TopAngleBeamBoltsNcol = Data.Read("TopAngleBeamBoltsNcol", TopAngleBeamBoltsNcol);
			TopAngleBeamBoltsSpaH = QuantityRepositoryTools.Read(Data, "TopAngleBeamBoltsSpaH", TopAngleBeamBoltsSpaH);
			TopAngleBeamBoltsLeH = QuantityRepositoryTools.Read(Data, "TopAngleBeamBoltsLeH", TopAngleBeamBoltsLeH);
			TopAngleBeamBoltsLeV = QuantityRepositoryTools.Read(Data, "TopAngleBeamBoltsLeV", TopAngleBeamBoltsLeV);
			TopAngleBeamWeld = Data.Read("TopAngleBeamWeld", TopAngleBeamWeld);
			TopAngleBeamWeldSize = QuantityRepositoryTools.Read(Data, "TopAngleBeamWeldSize", TopAngleBeamWeldSize);
			TopAngleSupportConnectionType = (ConnectionTypes)Data.Read("TopAngleSupportConnectionType", (int)TopAngleSupportConnectionType);
			TopAngleSupportBolts = Data.Read("TopAngleSupportBolts", TopAngleSupportBolts);
			TopAngleSupportBoltsNcol = Data.Read("TopAngleSupportBoltsNcol", TopAngleSupportBoltsNcol);
			TopAngleSupportBoltsSpaH = QuantityRepositoryTools.Read(Data, "TopAngleSupportBoltsSpaH", TopAngleSupportBoltsSpaH);
			TopAngleSupportBoltsLeH = QuantityRepositoryTools.Read(Data, "TopAngleSupportBoltsLeH", TopAngleSupportBoltsLeH);
			TopAngleSupportBoltsLeV = QuantityRepositoryTools.Read(Data, "TopAngleSupportBoltsLeV", TopAngleSupportBoltsLeV);
			TopAngleSupportWeld = Data.Read("TopAngleSupportWeld", TopAngleSupportWeld);
			TopAngleSupportWeldSize = QuantityRepositoryTools.Read(Data, "TopAngleSupportWeldSize", TopAngleSupportWeldSize);
		}

		#endregion

		#region "UIControl"

		/// <summary>
		/// Returns the display value for one edit slot. Location picks one of two views (0 or 4)
		/// and VariableName picks a slot in it. The same slot numbers point to different properties
		/// per view: slot 57 is TopAngleSection at 0 and SeatAngleSection at 4. When the mapped ID
		/// is inactive, an invalid marker is returned.
		/// </summary>
		public override EditionVariableData ObtainEditionVariableData(int Location, int VariableName)
		{
			switch(Location)
			{
				case 0:
					switch(VariableName)
					{
						// Worked case: view 0, slot 15 maps to ID 10. If the base class reports it
						// active, the call returns the beam section name tagged with 10.
						case 15:
						    if (IsActive(10))
						    	return new EditionVariableData(10, BeamSection);
						    break;
						case 16:
						    if (IsActive(11))
						    	return new EditionVariableData(11, BeamMaterial);
						    break;
						// Quantities are converted to the current unit system and formatted with
						// ToSmartString before they are shown; enum values further down use
						// Description.
						case 86:
						    if (IsActive(12))
						    	return new EditionVariableData(12, HorizontalEccentricity.ToUnitSystem().ToSmartString());
						    break;
						case 14:
						    if (IsActive(13))
						    	return new EditionVariableData(13, Setback.ToUnitSystem().ToSmartString());
						    break;
						case 35:
						    if (IsActive(15))
						    	return new EditionVariableData(15, SupportSection);
						    break;
						case 36:
						    if (IsActive(16))
						    	return new EditionVariableData(16, SupportMaterial);
						    break;
						case 57:
						    if (IsActive(44))
						    	return new EditionVariableData(44, TopAngleSection);
						    break;
						case 54:
						    if (IsActive(45))
						    	return new EditionVariableData(45, TopAngleMaterial);
						    break;
						case 58:
						    if (IsActive(46))
						    	return new EditionVariableData(46, TopAngleLengthWhenWelded.ToUnitSystem().ToSmartString());
						    break;
						case 06:
						    if (IsActive(49))
						    	return new EditionVariableData(49, TopAngleBeamBolts);
						    break;
						case 02:
						    if (IsActive(51))
						    	return new EditionVariableData(51, TopAngleBeamBoltsSpaH.ToUnitSystem().ToSmartString());
						    break;
						case 05:
						    if (IsActive(52))
						    	return new EditionVariableData(52, TopAngleBeamBoltsLeH.ToUnitSystem().ToSmartString());
						    break;
						case 04:
						    if (IsActive(53))
						    	return new EditionVariableData(53, TopAngleBeamBoltsLeV.ToUnitSystem().ToSmartString());
						    break;
						// Weld sizes alone pass an extra third argument to EditionVariableData, in
						// both views.
						case 11:
						    if (IsActive(55))
						    	return new EditionVariableData(55, TopAngleBeamWeldSize.ToUnitSystem().ToSmartString(), "z");
						    break;
						case 30:
						    if (IsActive(57))
						    	return new EditionVariableData(57, TopAngleSupportBolts);
						    break;
						case 26:
						    if (IsActive(59))
						    	return new EditionVariableData(59, TopAngleSupportBoltsSpaH.ToUnitSystem().ToSmartString());
						    break;
						case 29:
						    if (IsActive(60))
						    	return new EditionVariableData(60, TopAngleSupportBoltsLeH.ToUnitSystem().ToSmartString());
						    break;
						case 28:
						    if (IsActive(61))
						    	return new EditionVariableData(61, TopAngleSupportBoltsLeV.ToUnitSystem().ToSmartString());
						    break;
						case 37:
						    if (IsActive(63))
						    	return new EditionVariableData(63, TopAngleSupportWeldSize.ToUnitSystem().ToSmartString(), "z");
						    break;
						// A slot not listed for view 0 throws ArgumentException instead of
						// returning the invalid marker, so callers may ask only for slots listed
						// here.
						default:
							throw new ArgumentException();
					}
					break;
				// View 4 holds the seat angle and the support bolt and weld slots; the top-angle
				// properties appear only in view 0.
				case 4:
					switch(VariableName)
					{
						case 57:
						    if (IsActive(19))
						    	return new EditionVariableData(19, SeatAngleSection);
						    break;
						case 54:
						    if (IsActive(20))
						    	return new EditionVariableData(20, SeatAngleMaterial);
						    break;
						case 58:
						    if (IsActive(22))
						    	return new EditionVariableData(22, AngleLengthWhenWelded.ToUnitSystem().ToSmartString());
						    break;
						case 06:
						    if (IsActive(24))
						    	return new EditionVariableData(24, BeamBolts);
						    break;
						case 02:
						    if (IsActive(26))
						    	return new EditionVariableData(26, BeamBoltsSpaH.ToUnitSystem().ToSmartString());
						    break;
						case 11:
						    if (IsActive(28))
						    	return new EditionVariableData(28, BeamWeldSize.ToUnitSystem().ToSmartString(), "z");
						    break;
						case 30:
						    if (IsActive(30))
						    	return new EditionVariableData(30, SupportBolts);
						    break;
						case 26:
						    if (IsActive(33))
						    	return new EditionVariableData(33, SupportBoltsSpaH.ToUnitSystem().ToSmartString());
						    break;
						case 25:
						    if (IsActive(34))
						    	return new EditionVariableData(34, SupportBoltsSpaV.ToUnitSystem().ToSmartString());
						    break;
						case 29:
						    if (IsActive(35))
						    	return new EditionVariableData(35, AngleSupportBoltsLeH.ToUnitSystem().ToSmartString());
						    break;
						case 28:
						    if (IsActive(36))
						    	return new EditionVariableData(36, AngleSupportBoltsLeV.ToUnitSystem().ToSmartString());
						    break;
						case 33:
						    if (IsActive(37))
						    	return new EditionVariableData(37, AngleSupportBoltsHoleType.Description());
						    break;
						case 34:
						    if (IsActive(38))
						    	return new EditionVariableData(38, AngleSupportBoltsVertSlot.Description());
						    break;
						case 31:
						    if (IsActive(39))
						    	return new EditionVariableData(39, SupportBoltsHoleType.Description());
						    break;
						case 32:
						    if (IsActive(40))
						    	return new EditionVariableData(40, SupportBoltsVertSlot.Description());
						    break;
						case 37:
						    if (IsActive(42))
						    	return new EditionVariableData(42, SupportWeldSize.ToUnitSystem().ToSmartString(), "z");
						    break;
						// Unlisted slots in view 4 throw in the same way.
						default:
							throw new ArgumentException();
					}
					break;
				// Any view other than 0 or 4 throws.
				default:
					throw new ArgumentException();
			}
			// Reached when a listed slot's ID is inactive. For example, view 4, slot 30 with a
			// welded support gives IsActive(30) false, so the invalid marker is returned.
			return EditionVariableData.CreateAsInvalid();
		}

		#endregion

		#region "Model"

		/// <summary>
		/// Pulls member data from the analytical model joint, which must be an
		/// IModelJointBeamColumnWeb because it is used without a null test. The beam section,
		/// material, setback and flange position are copied, and so are the column section,
		/// material and flange position; ColumnEnd comes from Column.IsTop. A null beam or column
		/// leaves that member's properties unchanged. The setback is rebuilt with FromSample, using
		/// the current Setback as the sample.
		/// </summary>
		public override void AssignModelData(object ModelJoint, object ModelDesignParameters, IModelTableConversors Conversors)
		{
			var tmpModelJoint = ModelJoint as IModelJointBeamColumnWeb;
			if(!(tmpModelJoint.Beam is null))
				BeamSection = tmpModelJoint.Beam.Section;
			if(!(tmpModelJoint.Beam is null))
				BeamMaterial = tmpModelJoint.Beam.Material;
			if(!(tmpModelJoint.Beam is null))
				Setback = Quantity.FromSample(tmpModelJoint.Beam.SetBack, Setback);
			if(!(tmpModelJoint.Beam is null))
				BeamFlangePosition = tmpModelJoint.Beam.FlangePosition;
			if(!(tmpModelJoint.Column is null))
				SupportSection = tmpModelJoint.Column.Section;
			if(!(tmpModelJoint.Column is null))
				SupportMaterial = tmpModelJoint.Column.Material;
			if(!(tmpModelJoint.Column is null))
				SupportFlangePosition = tmpModelJoint.Column.FlangePosition;
			if(!(tmpModelJoint.Column is null))
				ColumnEnd = tmpModelJoint.Column.IsTop;
		}

		#endregion

		#region "Methods"

		/// <summary>
		/// Worked cases for this method and the next, with an I-section support: a welded support
		/// and bolted beam make both true, both sides bolted make only this one true, and both
		/// sides welded make only the next one true. Any other support shape makes both false.
		/// </summary>
		public bool ISSeatingAngleB_Visible()
		{
			return MatchesShape(SupportSection, SectionShapes.I) && (SupportConnectionType == ConnectionTypes.Bolted || BeamConnectionType == ConnectionTypes.Bolted);
		}

		public bool ISSeatingAngleW_Visible()
		{
			return MatchesShape(SupportSection, SectionShapes.I) && (SupportConnectionType != ConnectionTypes.Bolted || !(BeamConnectionType == ConnectionTypes.Bolted));
		}

		/// <summary>
		/// Visible only when the beam side is bolted; AssingData still sends a fixed row count of 1
		/// to the joint.
		/// </summary>
		public bool BeamBoltsNrow_Visible()
		{
			return BeamConnectionType == ConnectionTypes.Bolted;
		}

		public bool AngleBeamBoltsLeH_Visible()
		{
			return BeamConnectionType == ConnectionTypes.Bolted;
		}

		public bool AngleBeamBoltsLeV_Visible()
		{
			return BeamConnectionType == ConnectionTypes.Bolted;
		}

		/// <summary>
		/// Visible only when the top angle's beam side is bolted; the joint row count is fixed at 1
		/// in AssingData.
		/// </summary>
		public bool TopAngleBeamBoltsNrow_Visible()
		{
			return TopAngleBeamConnectionType == ConnectionTypes.Bolted;
		}

		/// <summary>
		/// Checks whether a model joint can use this connection. Every failing rule adds its code
		/// instead of stopping at the first, so the caller gets the full list. True only when the
		/// list is empty. The joint is used without a null test; a missing beam is skipped.
		/// </summary>
		public override bool CanAssignModelJoint(IModelJoint ModelJoint, out int[] Errors)
		{
			// ModelJoint must be an IModelJointBeamColumnWeb: any other type makes this cast null,
			// and the property reads below then throw NullReferenceException.
			var tmpModelJoint = ModelJoint as IModelJointBeamColumnWeb;
			var tmpModelDesignParamters = ModelJoint.DesignParameters as IModelJointDesignSupportBeamIS;
			var lst = new List<int>();
			// Worked case: a joint whose members are not prismatic and whose flanges are not
			// symmetric, with a beam that has no angles, ends with Errors {17, 31} and returns
			// false.
			if(!tmpModelJoint.AreMembersPrismatic)
				lst.Add(17);
			// The null test short-circuits, so HasAngles is read only when a beam exists.
			if(tmpModelJoint.Beam != null && tmpModelJoint.Beam.HasAngles)
				lst.Add(19);
			if(!tmpModelJoint.AreSymmetricFlangesMembers)
				lst.Add(31);
			Errors = lst.ToArray();
			return lst.Count == 0;
		}

		#endregion

		#region "Variables"

		/// <summary>
		/// Created once by the constructor. The private setter means other instances copy into it
		/// through CopySpreadsheetsTo rather than replacing it.
		/// </summary>
		[Descriptor()]
		public LoadsV2 Loads { get; private set; }
		[Descriptor()]
		public bool FieldFabrication { get; set; }
		[Descriptor()]
		public bool ShearPlanePassesThroughBoltThreads { get; set; }
		[Descriptor()]
		public bool BoltsBearingStrengthReductionForNonStandardHoles { get; set; }
		[Descriptor()]
		public bool ShearedEdges { get; set; }
		[Descriptor()]
		public bool IsCorrosionExposed { get; set; }
		[Descriptor()]
		public bool ConsiderSlipResistanceAtBeam { get; set; }
		[Descriptor()]
		public SlipResistanceLimitState SlipLimitState { get; set; }
		/// <summary>
		/// EqualData compares this with a tolerance rather than exactly, and only while ID 9 is
		/// active.
		/// </summary>
		[Descriptor()]
		public double FrictionCoefficient { get; set; }
		/// <summary>
		/// Section, material, bolt and weld choices are kept as database names and are turned into
		/// objects only in AssingData. EqualData compares them case-insensitively.
		/// </summary>
		[Descriptor()]
		public string BeamSection { get; set; }
		[Descriptor()]
		public string BeamMaterial { get; set; }
		[Descriptor()]
		public Quantity HorizontalEccentricity { get; set; }
		[Descriptor()]
		public Quantity Setback { get; set; }
		[Descriptor()]
		public BuiltUpIFlangePosition BeamFlangePosition { get; set; }
		[Descriptor()]
		public string SupportSection { get; set; }
		[Descriptor()]
		public string SupportMaterial { get; set; }
		[Descriptor()]
		public BuiltUpIFlangePosition SupportFlangePosition { get; set; }
		[Descriptor()]
		public bool ColumnEnd { get; set; }
		[Descriptor()]
		public string SeatAngleSection { get; set; }
		[Descriptor()]
		public string SeatAngleMaterial { get; set; }
		[Descriptor()]
		public bool AngleShortSideOnBeam { get; set; }
		[Descriptor()]
		public Quantity AngleLengthWhenWelded { get; set; }
		[Descriptor()]
		public ConnectionTypes BeamConnectionType { get; set; }
		[Descriptor()]
		public string BeamBolts { get; set; }
		[Descriptor()]
		public int BeamBoltsNcol { get; set; }
		[Descriptor()]
		public Quantity BeamBoltsSpaH { get; set; }
		[Descriptor()]
		public string BeamWeld { get; set; }
		[Descriptor()]
		public Quantity BeamWeldSize { get; set; }
		[Descriptor()]
		public ConnectionTypes SupportConnectionType { get; set; }
		[Descriptor()]
		public string SupportBolts { get; set; }
		/// <summary>
		/// Besides its own check in HasError, this count decides whether ID 34, the vertical
		/// spacing, is active.
		/// </summary>
		[Descriptor()]
		public int SupportBoltsNrow { get; set; }
		[Descriptor()]
		public int SupportBoltsNcol { get; set; }
		[Descriptor()]
		public Quantity SupportBoltsSpaH { get; set; }
		[Descriptor()]
		public Quantity SupportBoltsSpaV { get; set; }
		[Descriptor()]
		public Quantity AngleSupportBoltsLeH { get; set; }
		[Descriptor()]
		public Quantity AngleSupportBoltsLeV { get; set; }
		/// <summary>
		/// The hole types decide whether the slot directions that follow are active: only Oversize
		/// and StandardSlot turn them on.
		/// </summary>
		[Descriptor()]
		public HoleTypes AngleSupportBoltsHoleType { get; set; }
		[Descriptor()]
		public SlotDirection AngleSupportBoltsVertSlot { get; set; }
		[Descriptor()]
		public HoleTypes SupportBoltsHoleType { get; set; }
		[Descriptor()]
		public SlotDirection SupportBoltsVertSlot { get; set; }
		[Descriptor()]
		public string SupportWeld { get; set; }
		[Descriptor()]
		public Quantity SupportWeldSize { get; set; }
		[Descriptor()]
		public AngleLocation TopAngleLocation { get; set; }
		[Descriptor()]
		public string TopAngleSection { get; set; }
		[Descriptor()]
		public string TopAngleMaterial { get; set; }
		[Descriptor()]
		public Quantity TopAngleLengthWhenWelded { get; set; }
		[Descriptor()]
		public bool TopAngleShortSideOnBeam { get; set; }
		[Descriptor()]
		public ConnectionTypes TopAngleBeamConnectionType { get; set; }
		[Descriptor()]
		public string TopAngleBeamBolts { get; set; }
		[Descriptor()]
		public int TopAngleBeamBoltsNcol { get; set; }
		[Descriptor()]
		public Quantity TopAngleBeamBoltsSpaH { get; set; }
		[Descriptor()]
		public Quantity TopAngleBeamBoltsLeH { get; set; }
		[Descriptor()]
		public Quantity TopAngleBeamBoltsLeV { get; set; }
		[Descriptor()]
		public string TopAngleBeamWeld { get; set; }
		[Descriptor()]
		public Quantity TopAngleBeamWeldSize { get; set; }
		[Descriptor()]
		public ConnectionTypes TopAngleSupportConnectionType { get; set; }
		[Descriptor()]
		public string TopAngleSupportBolts { get; set; }
		[Descriptor()]
		public int TopAngleSupportBoltsNcol { get; set; }
		[Descriptor()]
		public Quantity TopAngleSupportBoltsSpaH { get; set; }
		[Descriptor()]
		public Quantity TopAngleSupportBoltsLeH { get; set; }
		[Descriptor()]
		public Quantity TopAngleSupportBoltsLeV { get; set; }
		[Descriptor()]
		public string TopAngleSupportWeld { get; set; }
		[Descriptor()]
		public Quantity TopAngleSupportWeldSize { get; set; }

		#endregion
	}
}
