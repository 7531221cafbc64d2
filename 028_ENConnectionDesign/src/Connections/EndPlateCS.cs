/*
 * Holds the user-editable settings of an end-plate column splice connection, seeds them with
 * defaults, and moves them between the editor, storage, a design joint and a building model. A
 * shared integer ID (1 to 50) links each setting's label in VariableName, its check in HasError,
 * its relevance in IsActive, its comparison in EqualData and its edit cell in
 * ObtainEditionVariableData. AssingData pushes the settings into an EndPlateCSJoint and
 * DesignParametersEN, resolving names through the connection database, and AcquireData copies
 * joint values back. Save and Load persist them under fixed keys. The database must be set before
 * any defaults are assigned.
 */
using System;
using Bentley.Structural.Units;
using General.Core;
using General.DataRepository;
using ConnectionDesignFramework.Registry;
using SteelConnectionElements;
using SteelFrameConnectionElements;
using MathExtensions;
using ConnectionDesignFramework.Joint;
using ConnectionDesignFramework.Model;
using ConnectionDesignFramework.Database;
using ConnectionDesignFramework.Framework;
using Strings = ENConnectionDesign.LanguageStrings.ENStrings;
using Report = ENConnectionDesign.LanguageStrings.LanguageReport;

namespace ENConnectionDesign.Connections {
    /// <summary>
    /// Registers the connection with its identifier, short name, help page and GUID. The Model and
    /// Design attributes name the types that AssignModelData, AssingData and AcquireData cast their
    /// arguments to, so changing a type on one side means changing the matching casts.
    /// </summary>
    [Connection(@"Bentley.EN.EndPlateCS", "EP", @"EndPlateCS.html", "{08C6AFB4-4462-4FD6-919E-DF5AD3DDEC62}")]
    [ENConnection("Combined", "ColumnSplice", "End plate")]
	[Model(typeof(IModelJointColumnSplice), typeof(IModelJointDesignSupportBeam))]
	[Design(typeof(EndPlateCSJoint), typeof(DesignParametersEN))]
	public class EndPlateCS : SteelConnection, IEndPlateCS, IConnection {
		/// <summary>
		/// Connection database used to look up sections, materials, welds and bolts by name and to
		/// supply default names. It is assigned only in the constructor, and every lookup in this
		/// class goes through it.
		/// </summary>
		private readonly IConnectionDatabase mDatabase = null;
		
		#region Settings data
		/// <summary>
		/// Restores every setting to its default. It calls base.ResetToDefaults rather than
		/// ResetToDefaults, because this class's override calls back into this method and the
		/// virtual call would recurse without end. Default names are read from mDatabase, so the
		/// field must already be set.
		/// </summary>
		private void AssignDefaultVariablesValue() {
			base.ResetToDefaults();

			// Both flags default to off. They are written to DesignParametersEN in AssingData and
			// are otherwise only copied, compared and persisted.
			IsCorrosionExposed = false;
			ConsiderStructuralIntegrity = false;
			NationalAnnexDescription = @"General national annex";
            // A semicolon-separated list. HasError ID 5 passes the whole string to
            // AreValidBoltGrades and reports 36 when that fails, so edits to this default must
            // keep the same format.
            AllowedBoltGrades = @"Class 4.6; Class 4.8; Class 5.6; Class 5.8; Class 6.8; Class 8.8; Class 10.9";
            TriangularLimitCalculationMethod = TriangularLimitMethod.Standard;
            BoltPreloadReductionFactor = 1;
            // Two values separated by a semicolon, checked as a whole by
            // AreValidBucklingCurveLimits under ID 8, which reports 35 on failure.
            BucklingCurveLimits = @"2.0;2.0";
            AlphaCCFactor = 0.85;
            // Partial safety factors. HasError IDs 10 to 23 only require each of them to be
            // greater than zero.
            PartialSafetyFactorsGammaM0 = 1;
            PartialSafetyFactorsGammaM1 = 1;
            PartialSafetyFactorsGammaM2 = 1.25;
            PartialSafetyFactorsGammaM3 = 1.25;
            PartialSafetyFactorsGammaM3Ser = 1.1;
            PartialSafetyFactorsGammaM4 = 1;
            PartialSafetyFactorsGammaM5 = 1;
            PartialSafetyFactorsGammaM6Ser = 1;
            PartialSafetyFactorsGammaM7 = 1.1;
            PartialSafetyFactorsGammaM2Section = 1.1;
            PartialSafetyFactorsGammaMc = 1.5;
            PartialSafetyFactorsGammaMu = 1.1;
            PartialSafetyFactorsGammaMsre = 1.15;
            PartialSafetyFactorsGammaMp = 1.5;
            // With both fastener factor types set to Equation, IsActive reports IDs 25 and 27 as
            // inactive. The constant gamma values below are kept and saved, but EqualData ignores
            // them.
            FastenersTensionPartialSafetyFactorsType = ModificationFactor.Equation;
            FastenersPartialSafetyFactorsGammaMsTension = 1;
            FastenersShearPartialSafetyFactorsType = ModificationFactor.Equation;
            FastenersPartialSafetyFactorsGammaMsShear = 1;
            // LambdaLT_x2 defaults to 0.0. HasError checks only x1 (ID 28) for a positive value,
            // so a zero x2 raises no error.
            LateralTorsionBucklingLambdaLT_x1 = 0.4;
            LateralTorsionBucklingLambdaLT_x2 = 0.0;
            // The Table type makes IsActive false for the alpha IDs 31 and 32. The Equation
            // modification-factor type below makes ID 34 inactive. All three values stay stored
            // and are still saved.
            LateralTorsionBucklingAlphaLTFactorType = ModificationFactor.Table;
            LateralTorsionBucklingAlphaLT_x1 = 0.4;
            LateralTorsionBucklingAlphaLT_x2 = 0.2;
            LateralTorsionBucklingModificationFactorType = ModificationFactor.Equation;
            LateralTorsionBucklingModificationFactor = 1;
            LateralTorsionBucklingBetaFactor = 0.75;
            // Default section, material, weld and bolt names are read from the database, which is
            // why the constructor assigns mDatabase before this method runs.
            ColumnSection = mDatabase.Sections.DefaultHssRect.Name;
            ColumnMaterial = mDatabase.Materials.DefaultSteel.Name;
            tp = Quantity.ParsePersistenceString(@"6 mm");
            EndPlateMaterial = mDatabase.Materials.DefaultSteel.Name;
            EndPlateWeldsWeld = mDatabase.Welds.Default.Name;
            EndPlateWeldsWeldSize = Quantity.ParsePersistenceString(@"6 mm");
            Bolt = mDatabase.Bolts.Default.Name;
            // Ncol = 2 is the smallest value that HasError ID 43 accepts.
            Ncol = 2;
            Nbolts = 2;
            // SpaH is 70 mm and Lev, Leh and DistanceToColumn are 40 mm. All are positive, so
            // HasError IDs 45 to 48 pass with the defaults.
            SpaH = Quantity.ParsePersistenceString(@"70 mm");
            Lev = Quantity.ParsePersistenceString(@"40 mm");
            Leh = Quantity.ParsePersistenceString(@"40 mm");
            DistanceToColumn = Quantity.ParsePersistenceString(@"40 mm");
            // KNH is neither KN nor KL, so IsActive hides the slot direction (ID 50) by default.
            // The Outside value is still stored and saved.
            EndPlateBoltHT = HoleTypes.KNH;
            EndPlateBoltVertSlot = SlotDirection.Outside;
        }
		#endregion

		#region Editing stuff
		/// <summary>
		/// Reports 51 data items to the framework. VariableName labels IDs 1 to 50 and returns an
		/// empty string for any other ID, including 0.
		/// </summary>
		protected override int GetDataCount() {
			return 51;
		}

		/// <summary>
		/// Maps a setting ID to its label. The same numbering is used by HasError, IsActive,
		/// EqualData, AcquireData and the edition mapping, so inserting a setting means renumbering
		/// all of them together.
		/// </summary>
		protected override string VariableName(int ID) {
			switch (ID) {
                case 1: return Strings.LABEL_SCR_00000016;
                case 2: return Strings.LABEL_SCR_0000009E;
                case 3: return Strings.LABEL_SCR_00000106;
                case 4: return Strings.LABEL_SCR_00000028;
                case 5: return Strings.LABEL_SCR_00000029;
                case 6: return Strings.LABEL_SCR_0000002A;
                case 7: return Strings.LABEL_SCR_0000002B;
                case 8: return Strings.LABEL_SCR_0000002C;
                case 9: return Strings.LABEL_SCR_0000002D;
                case 10: return Strings.LABEL_SCR_0000002E;
                case 11: return Strings.LABEL_SCR_0000002F;
                case 12: return Strings.LABEL_SCR_00000030;
                case 13: return Strings.LABEL_SCR_00000031;
                case 14: return Strings.LABEL_SCR_00000032;
                case 15: return Strings.LABEL_SCR_00000033;
                case 16: return Strings.LABEL_SCR_00000034;
                case 17: return Strings.LABEL_SCR_00000035;
                case 18: return Strings.LABEL_SCR_00000036;
                case 19: return Strings.LABEL_SCR_00000037;
                case 20: return Strings.LABEL_SCR_00000038;
                case 21: return Strings.LABEL_SCR_00000039;
                case 22: return Strings.LABEL_SCR_0000003A;
                case 23: return Strings.LABEL_SCR_0000003B;
                case 24: return Strings.LABEL_SCR_0000003C;
                case 25: return Strings.LABEL_SCR_0000003D;
                case 26: return Strings.LABEL_SCR_0000003E;
                case 27: return Strings.LABEL_SCR_0000003F;
                case 28: return Strings.LABEL_SCR_00000040;
                case 29: return Strings.LABEL_SCR_00000041;
                case 30: return Strings.LABEL_SCR_00000042;
                case 31: return Strings.LABEL_SCR_00000043;
                case 32: return Strings.LABEL_SCR_00000044;
                case 33: return Strings.LABEL_SCR_00000045;
                case 34: return Strings.LABEL_SCR_00000046;
                case 35: return Strings.LABEL_SCR_00000047;
                case 36: return Strings.LABEL_SCR_00000048;
                case 37: return Strings.LABEL_SCR_00000049;
                case 38: return Strings.LABEL_SCR_00000154;
                case 39: return Strings.LABEL_SCR_00000049;
                case 40: return Strings.LABEL_SCR_00000155;
                case 41: return Strings.LABEL_SCR_00000156;
                case 42: return Strings.LABEL_SCR_000000BA;
                case 43: return Strings.LABEL_SCR_00000113;
                case 44: return Strings.LABEL_SCR_00000157;
                case 45: return Strings.LABEL_SCR_00000158;
                case 46: return Strings.LABEL_SCR_00000159;
                case 47: return Strings.LABEL_SCR_00000118;
                case 48: return Strings.LABEL_SCR_0000015A;
                case 49: return Strings.LABEL_SCR_000000BB;
                case 50: return Strings.LABEL_SCR_000000BC;
				// IDs outside 1 to 50 have no label.
				default:
					return string.Empty;
			}
		}

		/// <summary>
		/// Returns null when the setting with this ID is acceptable, and an error code otherwise.
		/// Numeric checks are written as !(x &gt; 0), so NaN fails as well as zero and negatives;
		/// for example, AlphaCCFactor = 0 or NaN makes ID 9 return 6. IDs without a case, such as
		/// 2, 4, 6 or 49, never report an error here.
		/// </summary>
		protected override int? HasError(int ID) {
			switch (ID) {
                // The whole grade string is checked at once, so a single bad entry fails ID 5 with
                // 36.
                case 5: if (!AreValidBoltGrades(AllowedBoltGrades)) return 36; break;
                // A preload reduction factor of 0 or below yields 6. This is the code shared by
                // every positive-number check in this method.
                case 7: if (!(BoltPreloadReductionFactor > 0)) return 6; break;
                case 8: if (!AreValidBucklingCurveLimits(BucklingCurveLimits)) return 35; break;
                case 9: if (!(AlphaCCFactor > 0)) return 6; break;
                case 10: if (!(PartialSafetyFactorsGammaM0 > 0)) return 6; break;
                case 11: if (!(PartialSafetyFactorsGammaM1 > 0)) return 6; break;
                case 12: if (!(PartialSafetyFactorsGammaM2 > 0)) return 6; break;
                case 13: if (!(PartialSafetyFactorsGammaM3 > 0)) return 6; break;
                case 14: if (!(PartialSafetyFactorsGammaM3Ser > 0)) return 6; break;
                case 15: if (!(PartialSafetyFactorsGammaM4 > 0)) return 6; break;
                case 16: if (!(PartialSafetyFactorsGammaM5 > 0)) return 6; break;
                case 17: if (!(PartialSafetyFactorsGammaM6Ser > 0)) return 6; break;
                case 18: if (!(PartialSafetyFactorsGammaM7 > 0)) return 6; break;
                case 19: if (!(PartialSafetyFactorsGammaM2Section > 0)) return 6; break;
                case 20: if (!(PartialSafetyFactorsGammaMc > 0)) return 6; break;
                case 21: if (!(PartialSafetyFactorsGammaMu > 0)) return 6; break;
                case 22: if (!(PartialSafetyFactorsGammaMsre > 0)) return 6; break;
                case 23: if (!(PartialSafetyFactorsGammaMp > 0)) return 6; break;
                case 25: if (!(FastenersPartialSafetyFactorsGammaMsTension > 0)) return 6; break;
                case 27: if (!(FastenersPartialSafetyFactorsGammaMsShear > 0)) return 6; break;
                case 28: if (!(LateralTorsionBucklingLambdaLT_x1 > 0)) return 6; break;
                case 31: if (!(LateralTorsionBucklingAlphaLT_x1 > 0)) return 6; break;
                case 34: if (!(LateralTorsionBucklingModificationFactor > 0)) return 6; break;
                case 35: if (!(LateralTorsionBucklingBetaFactor > 0)) return 6; break;
                // Name checks run in order. A blank name gives 0, a name the database does not
                // know gives 1, and a known section whose shape is neither of the two hollow
                // shapes gives 29. The same blank-then-unknown pattern is reused for materials,
                // welds and bolts below, so a blank name never reaches the database lookup.
                case 36:
                    if (string.IsNullOrWhiteSpace(ColumnSection))
                        return 0;
                    if (mDatabase.Sections[ColumnSection] == null)
                        return 1;
                    if (!MatchesShape(ColumnSection, SectionShapes.HSS_RECT, SectionShapes.HSS_CIRC))
                        return 29;
                    break;
                // ColumnMaterial and EndPlateMaterial (ID 39) follow the same sequence, and return
                // 14 when ValidMaterial rejects a material that exists.
                case 37:
                    if (string.IsNullOrWhiteSpace(ColumnMaterial))
                        return 0;
                    if (mDatabase.Materials[ColumnMaterial] == null)
                        return 1;
                    if (!ValidMaterial(ColumnMaterial))
                        return 14;
                    break;
                case 38: if (!(tp.ToDouble() > 0)) return 6; break;
                case 39:
                    if (string.IsNullOrWhiteSpace(EndPlateMaterial))
                        return 0;
                    if (mDatabase.Materials[EndPlateMaterial] == null)
                        return 1;
                    if (!ValidMaterial(EndPlateMaterial))
                        return 14;
                    break;
                // Weld names are validated like materials. ValidWelds rejecting an existing weld
                // gives 15.
                case 40:
                    if (string.IsNullOrWhiteSpace(EndPlateWeldsWeld))
                        return 0;
                    if (mDatabase.Welds[EndPlateWeldsWeld] == null)
                        return 1;
                    if (!ValidWelds(EndPlateWeldsWeld))
                        return 15;
                    break;
                case 41: if (!(EndPlateWeldsWeldSize.ToDouble() > 0)) return 6; break;
                // Bolt names return 0 when blank, 1 when unknown, and 16 when ValidBolt rejects
                // them.
                case 42:
                    if (string.IsNullOrWhiteSpace(Bolt))
                        return 0;
                    if (mDatabase.Bolts[Bolt] == null)
                        return 1;
                    if (!ValidBolt(Bolt))
                        return 16;
                    break;
                // Ncol = 1 gives 11 and Ncol = 2 passes. The check runs whatever the section
                // shape, while IsActive shows ID 43 only for rectangular sections.
                case 43: if (Ncol < 2) return 11; break;
                // Nbolts = 3 returns 38, and Nbolts = 4 passes.
                case 44: if (Nbolts < 4) return 38; break;
                // SpaH, Lev, Leh and DistanceToColumn (IDs 45 to 48) must each be greater than
                // zero, otherwise the result is 6.
                case 45: if (!(SpaH.ToDouble() > 0)) return 6; break;
                case 46: if (!(Lev.ToDouble() > 0)) return 6; break;
                case 47: if (!(Leh.ToDouble() > 0)) return 6; break;
                case 48: if (!(DistanceToColumn.ToDouble() > 0)) return 6; break;
            }
			// Either no case matched or every check in the case passed, so null means no error.
			return default(int?);
		}
		#endregion
		
		#region Constructors
		/// <summary>
		/// Builds the connection with default settings. mDatabase is set first because
		/// AssignDefaultVariablesValue reads default names from it. Loads is created afterwards,
		/// and AssignDefaultVariablesValue itself does not touch Loads.
		/// </summary>
		public EndPlateCS(Guid ID, IConnectionDatabase Database) : base(ID, Database) {
			mDatabase = Database;

			AssignDefaultVariablesValue();

			// Loads has a private setter, so this is the only place it is created. CopyDataTo and
			// Load write into the existing object rather than replacing it.
			Loads = new LoadsCAx("Loads");
		}
		#endregion
		
		#region IConnection
		/// <summary>
		/// Load table for the connection. It is copied, saved and loaded alongside the settings,
		/// but it is not compared in EqualData and not passed to the joint in AssingData.
		/// </summary>
		[Descriptor]
		public LoadsCAx Loads {
			get;
			private set;
    	}

        /// <summary>
        /// IDs 2 and 3 in the shared numbering. Both are passed to DesignParametersEN in
        /// AssingData. Neither is read back in AcquireData or taken from the model in
        /// AssignModelData.
        /// </summary>
        [Descriptor]
        public bool IsCorrosionExposed { get; set; }

        [Descriptor]
        public bool ConsiderStructuralIntegrity { get; set; }

        /// <summary>
        /// ID 4. It is compared case-insensitively in EqualData and taken from the model's national
        /// annex parameters when those are present.
        /// </summary>
        [Descriptor]
        public string NationalAnnexDescription { get; set; }

        [Descriptor]
        public string AllowedBoltGrades { get; set; }

        /// <summary>
        /// ID 6. It is assigned to the design parameters under the name
        /// EffectiveResistancesOfBoltRows.
        /// </summary>
        [Descriptor]
        public TriangularLimitMethod TriangularLimitCalculationMethod { get; set; }

        /// <summary>
        /// ID 7. It must be greater than zero.
        /// </summary>
        [Descriptor]
        public double BoltPreloadReductionFactor { get; set; }

        /// <summary>
        /// ID 8. It is semicolon-separated text that is validated as a whole.
        /// </summary>
        [Descriptor]
        public string BucklingCurveLimits { get; set; }

        [Descriptor]
        public double AlphaCCFactor { get; set; }

        /// <summary>
        /// IDs 10 to 23 cover the partial safety factors in declaration order, from GammaM0 (10) to
        /// GammaMp (23).
        /// </summary>
        [Descriptor]
        public double PartialSafetyFactorsGammaM0 { get; set; }

        [Descriptor]
        public double PartialSafetyFactorsGammaM1 { get; set; }

        [Descriptor]
        public double PartialSafetyFactorsGammaM2 { get; set; }

        [Descriptor]
        public double PartialSafetyFactorsGammaM3 { get; set; }

        [Descriptor]
        public double PartialSafetyFactorsGammaM3Ser { get; set; }

        [Descriptor]
        public double PartialSafetyFactorsGammaM4 { get; set; }

        [Descriptor]
        public double PartialSafetyFactorsGammaM5 { get; set; }

        [Descriptor]
        public double PartialSafetyFactorsGammaM6Ser { get; set; }

        [Descriptor]
        public double PartialSafetyFactorsGammaM7 { get; set; }

        [Descriptor]
        public double PartialSafetyFactorsGammaM2Section { get; set; }

        [Descriptor]
        public double PartialSafetyFactorsGammaMc { get; set; }

        [Descriptor]
        public double PartialSafetyFactorsGammaMu { get; set; }

        [Descriptor]
        public double PartialSafetyFactorsGammaMsre { get; set; }

        [Descriptor]
        public double PartialSafetyFactorsGammaMp { get; set; }

        /// <summary>
        /// ID 24. When it is Constant, ID 25 (the tension value below) becomes active.
        /// </summary>
        [Descriptor]
        public ModificationFactor FastenersTensionPartialSafetyFactorsType { get; set; }

        [Descriptor]
        public double FastenersPartialSafetyFactorsGammaMsTension { get; set; }

        /// <summary>
        /// ID 26. When it is Constant, ID 27 (the shear value below) becomes active.
        /// </summary>
        [Descriptor]
        public ModificationFactor FastenersShearPartialSafetyFactorsType { get; set; }

        [Descriptor]
        public double FastenersPartialSafetyFactorsGammaMsShear { get; set; }

        /// <summary>
        /// IDs 28 and 29. Only x1 must be positive.
        /// </summary>
        [Descriptor]
        public double LateralTorsionBucklingLambdaLT_x1 { get; set; }

        [Descriptor]
        public double LateralTorsionBucklingLambdaLT_x2 { get; set; }

        /// <summary>
        /// ID 30. Equation activates the two alpha values, IDs 31 and 32.
        /// </summary>
        [Descriptor]
        public ModificationFactor LateralTorsionBucklingAlphaLTFactorType { get; set; }

        [Descriptor]
        public double LateralTorsionBucklingAlphaLT_x1 { get; set; }

        [Descriptor]
        public double LateralTorsionBucklingAlphaLT_x2 { get; set; }

        /// <summary>
        /// ID 33. Constant activates the modification factor value, ID 34.
        /// </summary>
        [Descriptor]
        public ModificationFactor LateralTorsionBucklingModificationFactorType { get; set; }

        [Descriptor]
        public double LateralTorsionBucklingModificationFactor { get; set; }

        /// <summary>
        /// ID 35. It must be positive.
        /// </summary>
        [Descriptor]
        public double LateralTorsionBucklingBetaFactor { get; set; }

        /// <summary>
        /// ID 36. This is a section name resolved through the database. Its shape drives IsActive
        /// for IDs 43 to 46 and the two diagram visibility methods.
        /// </summary>
        [Descriptor]
        public string ColumnSection { get; set; }

        /// <summary>
        /// ID 37. This is the column's material name, resolved through the database in AssingData.
        /// </summary>
        [Descriptor]
        public string ColumnMaterial { get; set; }

        [Descriptor]
        public Quantity tp { get; set; }

        [Descriptor]
        public string EndPlateMaterial { get; set; }

        /// <summary>
        /// ID 40. It is passed to the joint as ColumnWeld, with the size below (ID 41) passed as
        /// ColumnWeldSize.
        /// </summary>
        [Descriptor]
        public string EndPlateWeldsWeld { get; set; }

        [Descriptor]
        public Quantity EndPlateWeldsWeldSize { get; set; }

        /// <summary>
        /// ID 42. The bolt name is resolved to the joint's Bolts object.
        /// </summary>
        [Descriptor]
        public string Bolt { get; set; }

        /// <summary>
        /// ID 43. It is shown only for rectangular sections and must be at least 2.
        /// </summary>
        [Descriptor]
        public int Ncol { get; set; }

        /// <summary>
        /// ID 44. It is shown only for circular sections and must be at least 4.
        /// </summary>
        [Descriptor]
        public int Nbolts { get; set; }

        /// <summary>
        /// IDs 45 to 48. SpaH and Lev are shown only for rectangular sections, while the activity
        /// of Leh and DistanceToColumn comes from the base IsActive.
        /// </summary>
        [Descriptor]
        public Quantity SpaH { get; set; }
        [Descriptor]
        public Quantity Lev { get; set; }
        [Descriptor]
        public Quantity Leh { get; set; }
        [Descriptor]
        public Quantity DistanceToColumn { get; set; }
        /// <summary>
        /// ID 49. A value of KN or KL makes the slot direction (ID 50) active.
        /// </summary>
        [Descriptor]
        public HoleTypes EndPlateBoltHT { get; set; }
        [Descriptor]
        public SlotDirection EndPlateBoltVertSlot { get; set; }

		/// <summary>
		/// Copies the load table into the target's existing Loads object, so the target must
		/// already have one.
		/// </summary>
		private void CopySpreadsheetsTo(IEndPlateCS Target) {
			Loads.CopyDataTo(Target.Loads);
		}
		
        /// <summary>
        /// Copies every setting to another connection after the base data. Unlike EqualData, it
        /// copies inactive settings too, so hidden values survive the copy. Target must implement
        /// IEndPlateCS; otherwise the as-cast yields null and the first assignment throws.
        /// </summary>
        public override void CopyDataTo(IConnection Target) {
			base.CopyDataTo(Target);
			
			IEndPlateCS EndPlateColumnSpliceTarget = Target as IEndPlateCS;
			// Assignments follow the ID order of EqualData. A new setting that is not added here
			// is lost on copy.
			EndPlateColumnSpliceTarget.IsCorrosionExposed = IsCorrosionExposed;
            EndPlateColumnSpliceTarget.ConsiderStructuralIntegrity = ConsiderStructuralIntegrity;
            EndPlateColumnSpliceTarget.NationalAnnexDescription = NationalAnnexDescription;
            EndPlateColumnSpliceTarget.AllowedBoltGrades = AllowedBoltGrades;
            EndPlateColumnSpliceTarget.TriangularLimitCalculationMethod = TriangularLimitCalculationMethod;
            EndPlateColumnSpliceTarget.BoltPreloadReductionFactor = BoltPreloadReductionFactor;
            EndPlateColumnSpliceTarget.BucklingCurveLimits = BucklingCurveLimits;
            EndPlateColumnSpliceTarget.AlphaCCFactor = AlphaCCFactor;
            EndPlateColumnSpliceTarget.PartialSafetyFactorsGammaM0 = PartialSafetyFactorsGammaM0;
            EndPlateColumnSpliceTarget.PartialSafetyFactorsGammaM1 = PartialSafetyFactorsGammaM1;
            EndPlateColumnSpliceTarget.PartialSafetyFactorsGammaM2 = PartialSafetyFactorsGammaM2;
            EndPlateColumnSpliceTarget.PartialSafetyFactorsGammaM3 = PartialSafetyFactorsGammaM3;
            EndPlateColumnSpliceTarget.PartialSafetyFactorsGammaM3Ser = PartialSafetyFactorsGammaM3Ser;
            EndPlateColumnSpliceTarget.PartialSafetyFactorsGammaM4 = PartialSafetyFactorsGammaM4;
            EndPlateColumnSpliceTarget.PartialSafetyFactorsGammaM5 = PartialSafetyFactorsGammaM5;
            EndPlateColumnSpliceTarget.PartialSafetyFactorsGammaM6Ser = PartialSafetyFactorsGammaM6Ser;
            EndPlateColumnSpliceTarget.PartialSafetyFactorsGammaM7 = PartialSafetyFactorsGammaM7;
            EndPlateColumnSpliceTarget.PartialSafetyFactorsGammaM2Section = PartialSafetyFactorsGammaM2Section;
            EndPlateColumnSpliceTarget.PartialSafetyFactorsGammaMc = PartialSafetyFactorsGammaMc;
            EndPlateColumnSpliceTarget.PartialSafetyFactorsGammaMu = PartialSafetyFactorsGammaMu;
            EndPlateColumnSpliceTarget.PartialSafetyFactorsGammaMsre = PartialSafetyFactorsGammaMsre;
            EndPlateColumnSpliceTarget.PartialSafetyFactorsGammaMp = PartialSafetyFactorsGammaMp;
            EndPlateColumnSpliceTarget.FastenersTensionPartialSafetyFactorsType = FastenersTensionPartialSafetyFactorsType;
            EndPlateColumnSpliceTarget.FastenersPartialSafetyFactorsGammaMsTension = FastenersPartialSafetyFactorsGammaMsTension;
            EndPlateColumnSpliceTarget.FastenersShearPartialSafetyFactorsType = FastenersShearPartialSafetyFactorsType;
            EndPlateColumnSpliceTarget.FastenersPartialSafetyFactorsGammaMsShear = FastenersPartialSafetyFactorsGammaMsShear;
            EndPlateColumnSpliceTarget.LateralTorsionBucklingLambdaLT_x1 = LateralTorsionBucklingLambdaLT_x1;
            EndPlateColumnSpliceTarget.LateralTorsionBucklingLambdaLT_x2 = LateralTorsionBucklingLambdaLT_x2;
            EndPlateColumnSpliceTarget.LateralTorsionBucklingAlphaLTFactorType = LateralTorsionBucklingAlphaLTFactorType;
            EndPlateColumnSpliceTarget.LateralTorsionBucklingAlphaLT_x1 = LateralTorsionBucklingAlphaLT_x1;
            EndPlateColumnSpliceTarget.LateralTorsionBucklingAlphaLT_x2 = LateralTorsionBucklingAlphaLT_x2;
            EndPlateColumnSpliceTarget.LateralTorsionBucklingModificationFactorType = LateralTorsionBucklingModificationFactorType;
            EndPlateColumnSpliceTarget.LateralTorsionBucklingModificationFactor = LateralTorsionBucklingModificationFactor;
            EndPlateColumnSpliceTarget.LateralTorsionBucklingBetaFactor = LateralTorsionBucklingBetaFactor;
            EndPlateColumnSpliceTarget.ColumnSection = ColumnSection;
            EndPlateColumnSpliceTarget.ColumnMaterial = ColumnMaterial;
            EndPlateColumnSpliceTarget.tp = tp;
            EndPlateColumnSpliceTarget.EndPlateMaterial = EndPlateMaterial;
            EndPlateColumnSpliceTarget.EndPlateWeldsWeld = EndPlateWeldsWeld;
            EndPlateColumnSpliceTarget.EndPlateWeldsWeldSize = EndPlateWeldsWeldSize;
            EndPlateColumnSpliceTarget.Bolt = Bolt;
            EndPlateColumnSpliceTarget.Ncol = Ncol;
            EndPlateColumnSpliceTarget.Nbolts = Nbolts;
            EndPlateColumnSpliceTarget.SpaH = SpaH;
            EndPlateColumnSpliceTarget.Lev = Lev;
            EndPlateColumnSpliceTarget.Leh = Leh;
            EndPlateColumnSpliceTarget.DistanceToColumn = DistanceToColumn;
            EndPlateColumnSpliceTarget.EndPlateBoltHT = EndPlateBoltHT;
            EndPlateColumnSpliceTarget.EndPlateBoltVertSlot = EndPlateBoltVertSlot;
            // Loads are copied last, after all scalar settings.
            CopySpreadsheetsTo(EndPlateColumnSpliceTarget);
		}

		/// <summary>
		/// Decides which settings apply, given the values of the others. IDs not handled here defer
		/// to the base. With the defaults (fastener types Equation, alpha type Table, modification
		/// type Equation, hole type KNH), IDs 25, 27, 31, 32, 34 and 50 are all inactive.
		/// </summary>
		public override bool IsActive(int ID) {
            switch(ID) {
                case 25: return FastenersTensionPartialSafetyFactorsType == ModificationFactor.Constant;
                case 27: return FastenersShearPartialSafetyFactorsType == ModificationFactor.Constant;
                case 31: return LateralTorsionBucklingAlphaLTFactorType == ModificationFactor.Equation;
                case 32: return LateralTorsionBucklingAlphaLTFactorType == ModificationFactor.Equation;
                case 34: return LateralTorsionBucklingModificationFactorType == ModificationFactor.Constant;
                // Rectangular sections activate 43, 45 and 46, and circular ones activate 44.
                // Switching the column shape therefore swaps which layout inputs are compared,
                // read back and edited.
                case 43: return MatchesShape(ColumnSection, SectionShapes.HSS_RECT);
                case 44: return MatchesShape(ColumnSection, SectionShapes.HSS_CIRC);
                case 45: return MatchesShape(ColumnSection, SectionShapes.HSS_RECT);
                case 46: return MatchesShape(ColumnSection, SectionShapes.HSS_RECT);
                // The slot direction counts only for the hole types KN and KL.
                case 50: return EndPlateBoltHT == HoleTypes.KN || EndPlateBoltHT == HoleTypes.KL;
            }
			return base.IsActive(ID);
		}
		#endregion

		/// <summary>
		/// Returns true when the other object is an EndPlateCS whose active settings all match.
		/// Inactive settings are skipped, so two connections that differ only in a hidden constant
		/// fastener gamma value compare as equal. Strings compare ordinal and case-insensitive,
		/// doubles within MathEx.ZERO, and enums and quantities with !=. The first mismatch returns
		/// false.
		/// </summary>
		public override bool EqualData(CDFConnection Other) {
			// Any other connection type, or null, is never equal.
			if (!(Other is EndPlateCS)) return false;
            EndPlateCS typedOther = Other as EndPlateCS;
            if (IsActive(2) && typedOther.IsCorrosionExposed != IsCorrosionExposed)
                return false;
            if (IsActive(3) && typedOther.ConsiderStructuralIntegrity != ConsiderStructuralIntegrity)
                return false;
            if (IsActive(4) && !typedOther.NationalAnnexDescription.Equals(NationalAnnexDescription, StringComparison.OrdinalIgnoreCase))
                return false;
            if (IsActive(5) && !typedOther.AllowedBoltGrades.Equals(AllowedBoltGrades, StringComparison.OrdinalIgnoreCase))
                return false;
            if (IsActive(6) && typedOther.TriangularLimitCalculationMethod != TriangularLimitCalculationMethod)
                return false;
            // Two doubles count as equal when their absolute difference does not exceed
            // MathEx.ZERO.
            if (IsActive(7) && Math.Abs(typedOther.BoltPreloadReductionFactor - BoltPreloadReductionFactor) > MathEx.ZERO)
                return false;
            if (IsActive(8) && !typedOther.BucklingCurveLimits.Equals(BucklingCurveLimits, StringComparison.OrdinalIgnoreCase))
                return false;
            if (IsActive(9) && Math.Abs(typedOther.AlphaCCFactor - AlphaCCFactor) > MathEx.ZERO)
                return false;
            if (IsActive(10) && Math.Abs(typedOther.PartialSafetyFactorsGammaM0 - PartialSafetyFactorsGammaM0) > MathEx.ZERO)
                return false;
            if (IsActive(11) && Math.Abs(typedOther.PartialSafetyFactorsGammaM1 - PartialSafetyFactorsGammaM1) > MathEx.ZERO)
                return false;
            if (IsActive(12) && Math.Abs(typedOther.PartialSafetyFactorsGammaM2 - PartialSafetyFactorsGammaM2) > MathEx.ZERO)
                return false;
            if (IsActive(13) && Math.Abs(typedOther.PartialSafetyFactorsGammaM3 - PartialSafetyFactorsGammaM3) > MathEx.ZERO)
                return false;
            if (IsActive(14) && Math.Abs(typedOther.PartialSafetyFactorsGammaM3Ser - PartialSafetyFactorsGammaM3Ser) > MathEx.ZERO)
                return false;
            if (IsActive(15) && Math.Abs(typedOther.PartialSafetyFactorsGammaM4 - PartialSafetyFactorsGammaM4) > MathEx.ZERO)
                return false;
            if (IsActive(16) && Math.Abs(typedOther.PartialSafetyFactorsGammaM5 - PartialSafetyFactorsGammaM5) > MathEx.ZERO)
                return false;
            if (IsActive(17) && Math.Abs(typedOther.PartialSafetyFactorsGammaM6Ser - PartialSafetyFactorsGammaM6Ser) > MathEx.ZERO)
                return false;
            if (IsActive(18) && Math.Abs(typedOther.PartialSafetyFactorsGammaM7 - PartialSafetyFactorsGammaM7) > MathEx.ZERO)
                return false;
            if (IsActive(19) && Math.Abs(typedOther.PartialSafetyFactorsGammaM2Section - PartialSafetyFactorsGammaM2Section) > MathEx.ZERO)
                return false;
            if (IsActive(20) && Math.Abs(typedOther.PartialSafetyFactorsGammaMc - PartialSafetyFactorsGammaMc) > MathEx.ZERO)
                return false;
            if (IsActive(21) && Math.Abs(typedOther.PartialSafetyFactorsGammaMu - PartialSafetyFactorsGammaMu) > MathEx.ZERO)
                return false;
            if (IsActive(22) && Math.Abs(typedOther.PartialSafetyFactorsGammaMsre - PartialSafetyFactorsGammaMsre) > MathEx.ZERO)
                return false;
            if (IsActive(23) && Math.Abs(typedOther.PartialSafetyFactorsGammaMp - PartialSafetyFactorsGammaMp) > MathEx.ZERO)
                return false;
            if (IsActive(24) && typedOther.FastenersTensionPartialSafetyFactorsType != FastenersTensionPartialSafetyFactorsType)
                return false;
            if (IsActive(25) && Math.Abs(typedOther.FastenersPartialSafetyFactorsGammaMsTension - FastenersPartialSafetyFactorsGammaMsTension) > MathEx.ZERO)
                return false;
            if (IsActive(26) && typedOther.FastenersShearPartialSafetyFactorsType != FastenersShearPartialSafetyFactorsType)
                return false;
            if (IsActive(27) && Math.Abs(typedOther.FastenersPartialSafetyFactorsGammaMsShear - FastenersPartialSafetyFactorsGammaMsShear) > MathEx.ZERO)
                return false;
            if (IsActive(28) && Math.Abs(typedOther.LateralTorsionBucklingLambdaLT_x1 - LateralTorsionBucklingLambdaLT_x1) > MathEx.ZERO)
                return false;
            if (IsActive(29) && Math.Abs(typedOther.LateralTorsionBucklingLambdaLT_x2 - LateralTorsionBucklingLambdaLT_x2) > MathEx.ZERO)
                return false;
            if (IsActive(30) && typedOther.LateralTorsionBucklingAlphaLTFactorType != LateralTorsionBucklingAlphaLTFactorType)
                return false;
            if (IsActive(31) && Math.Abs(typedOther.LateralTorsionBucklingAlphaLT_x1 - LateralTorsionBucklingAlphaLT_x1) > MathEx.ZERO)
                return false;
            if (IsActive(32) && Math.Abs(typedOther.LateralTorsionBucklingAlphaLT_x2 - LateralTorsionBucklingAlphaLT_x2) > MathEx.ZERO)
                return false;
            if (IsActive(33) && typedOther.LateralTorsionBucklingModificationFactorType != LateralTorsionBucklingModificationFactorType)
                return false;
            if (IsActive(34) && Math.Abs(typedOther.LateralTorsionBucklingModificationFactor - LateralTorsionBucklingModificationFactor) > MathEx.ZERO)
                return false;
            if (IsActive(35) && Math.Abs(typedOther.LateralTorsionBucklingBetaFactor - LateralTorsionBucklingBetaFactor) > MathEx.ZERO)
                return false;
            // Section, material, weld and bolt names match when they differ only in letter case.
            if (IsActive(36) && !typedOther.ColumnSection.Equals(ColumnSection, StringComparison.OrdinalIgnoreCase))
                return false;
            if (IsActive(37) && !typedOther.ColumnMaterial.Equals(ColumnMaterial, StringComparison.OrdinalIgnoreCase))
                return false;
            // Quantities use the Quantity type's != operator.
            if (IsActive(38) && typedOther.tp != tp)
                return false;
            if (IsActive(39) && !typedOther.EndPlateMaterial.Equals(EndPlateMaterial, StringComparison.OrdinalIgnoreCase))
                return false;
            if (IsActive(40) && !typedOther.EndPlateWeldsWeld.Equals(EndPlateWeldsWeld, StringComparison.OrdinalIgnoreCase))
                return false;
            if (IsActive(41) && typedOther.EndPlateWeldsWeldSize != EndPlateWeldsWeldSize)
                return false;
            if (IsActive(42) && !typedOther.Bolt.Equals(Bolt, StringComparison.OrdinalIgnoreCase))
                return false;
            if (IsActive(43) && typedOther.Ncol != Ncol)
                return false;
            if (IsActive(44) && typedOther.Nbolts != Nbolts)
                return false;
            if (IsActive(45) && typedOther.SpaH != SpaH)
                return false;
            if (IsActive(46) && typedOther.Lev != Lev)
                return false;
            if (IsActive(47) && typedOther.Leh != Leh)
                return false;
            if (IsActive(48) && typedOther.DistanceToColumn != DistanceToColumn)
                return false;
            if (IsActive(49) && typedOther.EndPlateBoltHT != EndPlateBoltHT)
                return false;
            if (IsActive(50) && typedOther.EndPlateBoltVertSlot != EndPlateBoltVertSlot)
                return false;
            // Reached only when no active setting differs.
            return true;
		}
		
		/// <summary>
		/// Pushes the settings into the design joint and parameters. If DesignParameters is not a
		/// DesignParametersEN, every t != null guard skips its field. The joint part always runs
		/// and needs an EndPlateCSJoint. Names are resolved through mDatabase, so a name the
		/// database does not know reaches the joint as null.
		/// </summary>
		public override void AssingData(Joint Joint, object DesignParameters) {
			var typedJoint = Joint as EndPlateCSJoint;
            var t = DesignParameters as DesignParametersEN;
            // Each design-parameter assignment repeats the null check, so the national annex
            // values are written only when t is a DesignParametersEN.
            if (t != null)
                t.IsCorrosionExposed = IsCorrosionExposed;
            if (t != null)
                t.ConsiderStructuralIntegrity = ConsiderStructuralIntegrity;
            if (t != null)
                t.NationalAnnexParameters.Description = NationalAnnexDescription;
            if (t != null)
                t.NationalAnnexParameters.AllowedBoltGradesStr = AllowedBoltGrades;
            // TriangularLimitCalculationMethod is stored in EffectiveResistancesOfBoltRows.
            if (t != null)
                t.NationalAnnexParameters.EffectiveResistancesOfBoltRows = TriangularLimitCalculationMethod;
            if (t != null)
                t.NationalAnnexParameters.BoltPreloadReductionFactor = BoltPreloadReductionFactor;
            if (t != null)
                t.NationalAnnexParameters.BucklingCurveLimitsStr = BucklingCurveLimits;
            if (t != null)
                t.NationalAnnexParameters.AlphaCCFactor = AlphaCCFactor;
            if (t != null)
                t.NationalAnnexParameters.PartialSafetyFactorsData.gammaM0 = PartialSafetyFactorsGammaM0;
            if (t != null)
                t.NationalAnnexParameters.PartialSafetyFactorsData.gammaM1 = PartialSafetyFactorsGammaM1;
            if (t != null)
                t.NationalAnnexParameters.PartialSafetyFactorsData.gammaM2 = PartialSafetyFactorsGammaM2;
            if (t != null)
                t.NationalAnnexParameters.PartialSafetyFactorsData.gammaM3 = PartialSafetyFactorsGammaM3;
            if (t != null)
                t.NationalAnnexParameters.PartialSafetyFactorsData.gammaM3Ser = PartialSafetyFactorsGammaM3Ser;
            if (t != null)
                t.NationalAnnexParameters.PartialSafetyFactorsData.gammaM4 = PartialSafetyFactorsGammaM4;
            if (t != null)
                t.NationalAnnexParameters.PartialSafetyFactorsData.gammaM5 = PartialSafetyFactorsGammaM5;
            if (t != null)
                t.NationalAnnexParameters.PartialSafetyFactorsData.gammaM6Ser = PartialSafetyFactorsGammaM6Ser;
            if (t != null)
                t.NationalAnnexParameters.PartialSafetyFactorsData.gammaM7 = PartialSafetyFactorsGammaM7;
            if (t != null)
                t.NationalAnnexParameters.PartialSafetyFactorsData.gammaM2Section = PartialSafetyFactorsGammaM2Section;
            if (t != null)
                t.NationalAnnexParameters.PartialSafetyFactorsData.gammaMc = PartialSafetyFactorsGammaMc;
            if (t != null)
                t.NationalAnnexParameters.PartialSafetyFactorsData.gammaMu = PartialSafetyFactorsGammaMu;
            if (t != null)
                t.NationalAnnexParameters.PartialSafetyFactorsData.gammaMsre = PartialSafetyFactorsGammaMsre;
            if (t != null)
                t.NationalAnnexParameters.PartialSafetyFactorsData.gammaMp = PartialSafetyFactorsGammaMp;
            if (t != null)
                t.NationalAnnexParameters.FastenersGammaFactorsData.TensionSafetyFactorType = FastenersTensionPartialSafetyFactorsType;
            if (t != null)
                t.NationalAnnexParameters.FastenersGammaFactorsData.gammaMsTensionValue = FastenersPartialSafetyFactorsGammaMsTension;
            if (t != null)
                t.NationalAnnexParameters.FastenersGammaFactorsData.ShearSafetyFactorType = FastenersShearPartialSafetyFactorsType;
            if (t != null)
                t.NationalAnnexParameters.FastenersGammaFactorsData.gammaMsShearValue = FastenersPartialSafetyFactorsGammaMsShear;
            if (t != null)
                t.NationalAnnexParameters.LateralTorsionBucklingData.lambda_LT.x1 = LateralTorsionBucklingLambdaLT_x1;
            if (t != null)
                t.NationalAnnexParameters.LateralTorsionBucklingData.lambda_LT.x2 = LateralTorsionBucklingLambdaLT_x2;
            if (t != null)
                t.NationalAnnexParameters.LateralTorsionBucklingData.alphaLTFactorType = LateralTorsionBucklingAlphaLTFactorType;
            if (t != null)
                t.NationalAnnexParameters.LateralTorsionBucklingData.alpha_LT.x1 = LateralTorsionBucklingAlphaLT_x1;
            if (t != null)
                t.NationalAnnexParameters.LateralTorsionBucklingData.alpha_LT.x2 = LateralTorsionBucklingAlphaLT_x2;
            if (t != null)
                t.NationalAnnexParameters.LateralTorsionBucklingData.ModificationFactorType = LateralTorsionBucklingModificationFactorType;
            if (t != null)
                t.NationalAnnexParameters.LateralTorsionBucklingData.ModificationFactorValue = LateralTorsionBucklingModificationFactor;
            if (t != null)
                t.NationalAnnexParameters.LateralTorsionBucklingData.BetaFactor = LateralTorsionBucklingBetaFactor;
            // Joint values are set unconditionally, inactive ones included. For example, a
            // circular section still passes Ncol, SpaH and Lev.
            typedJoint.ColumnSection = mDatabase.Sections[ColumnSection];
            typedJoint.ColumnMaterial = mDatabase.Materials[ColumnMaterial];
            typedJoint.EndPlateThickness = tp.ToDouble();
            typedJoint.EndPlateMaterial = mDatabase.Materials[EndPlateMaterial];
            typedJoint.ColumnWeld = mDatabase.Welds[EndPlateWeldsWeld];
            typedJoint.ColumnWeldSize = EndPlateWeldsWeldSize.ToDouble();
            typedJoint.Bolts = mDatabase.Bolts[Bolt];
            typedJoint.EndPlateNcol = Ncol;
            typedJoint.EndPlateNbolts = Nbolts;
            typedJoint.EndPlateSpaH = SpaH.ToDouble();
            typedJoint.EndPlateLeV = Lev.ToDouble();
            typedJoint.EndPlateLeH = Leh.ToDouble();
            typedJoint.EndPlateDistanceToColumn = DistanceToColumn.ToDouble();
            typedJoint.EndPlateHoleType = EndPlateBoltHT;
            typedJoint.EndPlateVertSlot = EndPlateBoltVertSlot;
            // UpdateData is called only after every joint field is assigned, so it sees the whole
            // new set of inputs.
            typedJoint.UpdateData();
		}
		
		/// <summary>
		/// Reads joint values back into the settings and leaves inactive settings unchanged. A null
		/// section, material, weld or bolt object on the joint also leaves the name unchanged.
		/// DesignParameters is not read, so the national annex settings never change here.
		/// </summary>
		public override void AcquireData(Joint Joint, object DesignParameters) {
			var typedJoint = Joint as EndPlateCSJoint;
			if (IsActive(36) && typedJoint.ColumnSection != null)
                ColumnSection = typedJoint.ColumnSection.Name;
            if (IsActive(37) && typedJoint.ColumnMaterial != null)
                ColumnMaterial = typedJoint.ColumnMaterial.Name;
            // Quantity.FromSample receives the joint's double and the current Quantity as its
            // sample, and the result replaces the setting.
            if (IsActive(38))
                tp = Quantity.FromSample(typedJoint.EndPlateThickness, tp);
            if (IsActive(39) && typedJoint.EndPlateMaterial != null)
                EndPlateMaterial = typedJoint.EndPlateMaterial.Name;
            // The joint's ColumnWeld is the object that AssingData filled from EndPlateWeldsWeld.
            if (IsActive(40) && typedJoint.ColumnWeld != null)
                EndPlateWeldsWeld = typedJoint.ColumnWeld.Name;
            if (IsActive(41))
                EndPlateWeldsWeldSize = Quantity.FromSample(typedJoint.ColumnWeldSize, EndPlateWeldsWeldSize);
            if (IsActive(42) && typedJoint.Bolts != null)
                Bolt = typedJoint.Bolts.Name;
            if (IsActive(43))
                Ncol = typedJoint.EndPlateNcol;
            if (IsActive(44))
                Nbolts = typedJoint.EndPlateNbolts;
            if (IsActive(45))
                SpaH = Quantity.FromSample(typedJoint.EndPlateSpaH, SpaH);
            if (IsActive(46))
                Lev = Quantity.FromSample(typedJoint.EndPlateLeV, Lev);
            if (IsActive(47))
                Leh = Quantity.FromSample(typedJoint.EndPlateLeH, Leh);
            if (IsActive(48))
                DistanceToColumn = Quantity.FromSample(typedJoint.EndPlateDistanceToColumn, DistanceToColumn);
            // ID 49 is not handled in this class's IsActive, so its activity comes from the base.
            if (IsActive(49))
                EndPlateBoltHT = typedJoint.EndPlateHoleType;
            if (IsActive(50))
                EndPlateBoltVertSlot = typedJoint.EndPlateVertSlot;
		}

		/// <summary>
		/// The public reset reruns the defaults routine, which also calls the base reset. Loads is
		/// not recreated.
		/// </summary>
		public override void ResetToDefaults() {
			AssignDefaultVariablesValue();
		}

        /// <summary>
        /// Writes the base data, then Loads under "Loads", then each setting under a key equal to
        /// its property name. Enums are written as int and quantities through
        /// QuantityRepositoryTools. Load reads the same keys, so renaming a key orphans values that
        /// were saved earlier.
        /// </summary>
        public override void Save(IData Data) {
            base.Save(Data);
            Loads.SaveToRepository("Loads", Data);
            Data.Write("IsCorrosionExposed", IsCorrosionExposed);
            Data.Write("ConsiderStructuralIntegrity", ConsiderStructuralIntegrity);
            Data.Write("NationalAnnexDescription", NationalAnnexDescription);
            Data.Write("AllowedBoltGrades", AllowedBoltGrades);
            // The value is stored as an int, so renumbering TriangularLimitMethod members changes
            // what saved data means. The same applies to every enum written below.
            Data.Write("TriangularLimitCalculationMethod", (int)TriangularLimitCalculationMethod);
            Data.Write("BoltPreloadReductionFactor", BoltPreloadReductionFactor);
            Data.Write("BucklingCurveLimits", BucklingCurveLimits);
            Data.Write("AlphaCCFactor", AlphaCCFactor);
            Data.Write("PartialSafetyFactorsGammaM0", PartialSafetyFactorsGammaM0);
            Data.Write("PartialSafetyFactorsGammaM1", PartialSafetyFactorsGammaM1);
            Data.Write("PartialSafetyFactorsGammaM2", PartialSafetyFactorsGammaM2);
            Data.Write("PartialSafetyFactorsGammaM3", PartialSafetyFactorsGammaM3);
            Data.Write("PartialSafetyFactorsGammaM3Ser", PartialSafetyFactorsGammaM3Ser);
            Data.Write("PartialSafetyFactorsGammaM4", PartialSafetyFactorsGammaM4);
            Data.Write("PartialSafetyFactorsGammaM5", PartialSafetyFactorsGammaM5);
            Data.Write("PartialSafetyFactorsGammaM6Ser", PartialSafetyFactorsGammaM6Ser);
            Data.Write("PartialSafetyFactorsGammaM7", PartialSafetyFactorsGammaM7);
            Data.Write("PartialSafetyFactorsGammaM2Section", PartialSafetyFactorsGammaM2Section);
            Data.Write("PartialSafetyFactorsGammaMc", PartialSafetyFactorsGammaMc);
            Data.Write("PartialSafetyFactorsGammaMu", PartialSafetyFactorsGammaMu);
            Data.Write("PartialSafetyFactorsGammaMsre", PartialSafetyFactorsGammaMsre);
            Data.Write("PartialSafetyFactorsGammaMp", PartialSafetyFactorsGammaMp);
            Data.Write("FastenersTensionPartialSafetyFactorsType", (int)FastenersTensionPartialSafetyFactorsType);
            Data.Write("FastenersPartialSafetyFactorsGammaMsTension", FastenersPartialSafetyFactorsGammaMsTension);
            Data.Write("FastenersShearPartialSafetyFactorsType", (int)FastenersShearPartialSafetyFactorsType);
            Data.Write("FastenersPartialSafetyFactorsGammaMsShear", FastenersPartialSafetyFactorsGammaMsShear);
            Data.Write("LateralTorsionBucklingLambdaLT_x1", LateralTorsionBucklingLambdaLT_x1);
            Data.Write("LateralTorsionBucklingLambdaLT_x2", LateralTorsionBucklingLambdaLT_x2);
            Data.Write("LateralTorsionBucklingAlphaLTFactorType", (int)LateralTorsionBucklingAlphaLTFactorType);
            Data.Write("LateralTorsionBucklingAlphaLT_x1", LateralTorsionBucklingAlphaLT_x1);
            Data.Write("LateralTorsionBucklingAlphaLT_x2", LateralTorsionBucklingAlphaLT_x2);
            Data.Write("LateralTorsionBucklingModificationFactorType", (int)LateralTorsionBucklingModificationFactorType);
            Data.Write("LateralTorsionBucklingModificationFactor", LateralTorsionBucklingModificationFactor);
            Data.Write("LateralTorsionBucklingBetaFactor", LateralTorsionBucklingBetaFactor);
            Data.Write("ColumnSection", ColumnSection);
            Data.Write("ColumnMaterial", ColumnMaterial);
            // Quantities go through QuantityRepositoryTools rather than Data.Write.
            QuantityRepositoryTools.Write(Data, "tp", tp);
            Data.Write("EndPlateMaterial", EndPlateMaterial);
            Data.Write("EndPlateWeldsWeld", EndPlateWeldsWeld);
            QuantityRepositoryTools.Write(Data, "EndPlateWeldsWeldSize", EndPlateWeldsWeldSize);
            Data.Write("Bolt", Bolt);
            Data.Write("Ncol", Ncol);
            Data.Write("Nbolts", Nbolts);
            QuantityRepositoryTools.Write(Data, "SpaH", SpaH);
            QuantityRepositoryTools.Write(Data, "Lev", Lev);
            QuantityRepositoryTools.Write(Data, "Leh", Leh);
            QuantityRepositoryTools.Write(Data, "DistanceToColumn", DistanceToColumn);
            Data.Write("EndPlateBoltHT", (int)EndPlateBoltHT);
            Data.Write("EndPlateBoltVertSlot", (int)EndPlateBoltVertSlot);
        }

        /// <summary>
        /// Restores the settings in the same order and under the same keys as Save. Each Read
        /// receives the property's current value as its second argument. Enum values are read as
        /// int and cast back without a range check, so an unknown number becomes an undefined enum
        /// value.
        /// </summary>
        public override void Load(IData Data) {
            base.Load(Data);
            // Loads is filled in place rather than replaced.
            Loads.ReadFromRepository(Data, "Loads");
            IsCorrosionExposed = Data.Read("IsCorrosionExposed", IsCorrosionExposed);
            ConsiderStructuralIntegrity = Data.Read("ConsiderStructuralIntegrity", ConsiderStructuralIntegrity);
            NationalAnnexDescription = Data.Read("NationalAnnexDescription", NationalAnnexDescription);
            AllowedBoltGrades = Data.Read("AllowedBoltGrades", AllowedBoltGrades);
            TriangularLimitCalculationMethod = (TriangularLimitMethod)Data.Read("TriangularLimitCalculationMethod", (int)TriangularLimitCalculationMethod);
            BoltPreloadReductionFactor = Data.Read("BoltPreloadReductionFactor", BoltPreloadReductionFactor);
            BucklingCurveLimits = Data.Read("BucklingCurveLimits", BucklingCurveLimits);
            AlphaCCFactor = Data.Read("AlphaCCFactor", AlphaCCFactor);
            PartialSafetyFactorsGammaM0 = Data.Read("PartialSafetyFactorsGammaM0", PartialSafetyFactorsGammaM0);
            PartialSafetyFactorsGammaM1 = Data.Read("PartialSafetyFactorsGammaM1", PartialSafetyFactorsGammaM1);
            PartialSafetyFactorsGammaM2 = Data.Read("PartialSafetyFactorsGammaM2", PartialSafetyFactorsGammaM2);
            PartialSafetyFactorsGammaM3 = Data.Read("PartialSafetyFactorsGammaM3", PartialSafetyFactorsGammaM3);
            PartialSafetyFactorsGammaM3Ser = Data.Read("PartialSafetyFactorsGammaM3Ser", PartialSafetyFactorsGammaM3Ser);
            PartialSafetyFactorsGammaM4 = Data.Read("PartialSafetyFactorsGammaM4", PartialSafetyFactorsGammaM4);
            PartialSafetyFactorsGammaM5 = Data.Read("PartialSafetyFactorsGammaM5", PartialSafetyFactorsGammaM5);
            PartialSafetyFactorsGammaM6Ser = Data.Read("PartialSafetyFactorsGammaM6Ser", PartialSafetyFactorsGammaM6Ser);
            PartialSafetyFactorsGammaM7 = Data.Read("PartialSafetyFactorsGammaM7", PartialSafetyFactorsGammaM7);
            PartialSafetyFactorsGammaM2Section = Data.Read("PartialSafetyFactorsGammaM2Section", PartialSafetyFactorsGammaM2Section);
            PartialSafetyFactorsGammaMc = Data.Read("PartialSafetyFactorsGammaMc", PartialSafetyFactorsGammaMc);
            PartialSafetyFactorsGammaMu = Data.Read("PartialSafetyFactorsGammaMu", PartialSafetyFactorsGammaMu);
            PartialSafetyFactorsGammaMsre = Data.Read("PartialSafetyFactorsGammaMsre", PartialSafetyFactorsGammaMsre);
            PartialSafetyFactorsGammaMp = Data.Read("PartialSafetyFactorsGammaMp", PartialSafetyFactorsGammaMp);
            FastenersTensionPartialSafetyFactorsType = (ModificationFactor)Data.Read("FastenersTensionPartialSafetyFactorsType", (int)FastenersTensionPartialSafetyFactorsType);
            FastenersPartialSafetyFactorsGammaMsTension = Data.Read("FastenersPartialSafetyFactorsGammaMsTension", FastenersPartialSafetyFactorsGammaMsTension);
            FastenersShearPartialSafetyFactorsType = (ModificationFactor)Data.Read("FastenersShearPartialSafetyFactorsType", (int)FastenersShearPartialSafetyFactorsType);
            FastenersPartialSafetyFactorsGammaMsShear = Data.Read("FastenersPartialSafetyFactorsGammaMsShear", FastenersPartialSafetyFactorsGammaMsShear);
            LateralTorsionBucklingLambdaLT_x1 = Data.Read("LateralTorsionBucklingLambdaLT_x1", LateralTorsionBucklingLambdaLT_x1);
            LateralTorsionBucklingLambdaLT_x2 = Data.Read("LateralTorsionBucklingLambdaLT_x2", LateralTorsionBucklingLambdaLT_x2);
            LateralTorsionBucklingAlphaLTFactorType = (ModificationFactor)Data.Read("LateralTorsionBucklingAlphaLTFactorType", (int)LateralTorsionBucklingAlphaLTFactorType);
            LateralTorsionBucklingAlphaLT_x1 = Data.Read("LateralTorsionBucklingAlphaLT_x1", LateralTorsionBucklingAlphaLT_x1);
            LateralTorsionBucklingAlphaLT_x2 = Data.Read("LateralTorsionBucklingAlphaLT_x2", LateralTorsionBucklingAlphaLT_x2);
            LateralTorsionBucklingModificationFactorType = (ModificationFactor)Data.Read("LateralTorsionBucklingModificationFactorType", (int)LateralTorsionBucklingModificationFactorType);
            LateralTorsionBucklingModificationFactor = Data.Read("LateralTorsionBucklingModificationFactor", LateralTorsionBucklingModificationFactor);
            LateralTorsionBucklingBetaFactor = Data.Read("LateralTorsionBucklingBetaFactor", LateralTorsionBucklingBetaFactor);
            ColumnSection = Data.Read("ColumnSection", ColumnSection);
            ColumnMaterial = Data.Read("ColumnMaterial", ColumnMaterial);
            tp = QuantityRepositoryTools.Read(Data, "tp", tp);
            EndPlateMaterial = Data.Read("EndPlateMaterial", EndPlateMaterial);
            EndPlateWeldsWeld = Data.Read("EndPlateWeldsWeld", EndPlateWeldsWeld);
            EndPlateWeldsWeldSize = QuantityRepositoryTools.Read(Data, "EndPlateWeldsWeldSize", EndPlateWeldsWeldSize);
            Bolt = Data.Read("Bolt", Bolt);
            Ncol = Data.Read("Ncol", Ncol);
            Nbolts = Data.Read("Nbolts", Nbolts);
            SpaH = QuantityRepositoryTools.Read(Data, "SpaH", SpaH);
            Lev = QuantityRepositoryTools.Read(Data, "Lev", Lev);
            Leh = QuantityRepositoryTools.Read(Data, "Leh", Leh);
            DistanceToColumn = QuantityRepositoryTools.Read(Data, "DistanceToColumn", DistanceToColumn);
            EndPlateBoltHT = (HoleTypes)Data.Read("EndPlateBoltHT", (int)EndPlateBoltHT);
            EndPlateBoltVertSlot = (SlotDirection)Data.Read("EndPlateBoltVertSlot", (int)EndPlateBoltVertSlot);
        }

		/// <summary>
		/// Supplies the value shown in one cell of the editing diagram. Location must be 0 and
		/// VariableName must be one of the listed cell numbers, otherwise ArgumentException is
		/// thrown. Each cell maps to a setting ID; for example, cell 25 maps to ID 45 (SpaH) and
		/// cell 50 maps to ID 38 (tp). If that setting is inactive, the method falls through to an
		/// invalid entry.
		/// </summary>
		public override EditionVariableData ObtainEditionVariableData(int Location, int VariableName) {
			if (Location == 0) {
				switch (VariableName) {
				// The case labels are cell numbers, not setting IDs, and they do not follow the ID
				// order.
				case 35: if (IsActive(36)) return new EditionVariableData(36, ColumnSection);
                    break;
                case 36: if (IsActive(37)) return new EditionVariableData(37, ColumnMaterial);
                    break;
                // Quantities are shown after conversion to the current unit system and formatted
                // with ToSmartString.
                case 50: if (IsActive(38)) return new EditionVariableData(38, tp.ToUnitSystem().ToSmartString());
                    break;
                case 54: if (IsActive(39)) return new EditionVariableData(39, EndPlateMaterial);
                    break;
                // Weld size is the only cell with a third argument, "z".
                case 37: if (IsActive(41)) return new EditionVariableData(41, EndPlateWeldsWeldSize.ToUnitSystem().ToSmartString(), "z");
                    break;
                case 30: if (IsActive(42)) return new EditionVariableData(42, Bolt);
                    break;
                // With a circular section, IsActive(45) is false, so cell 25 yields
                // CreateAsInvalid instead of a value.
                case 25: if (IsActive(45)) return new EditionVariableData(45, SpaH.ToUnitSystem().ToSmartString());
                    break;
                case 28: if (IsActive(46)) return new EditionVariableData(46, Lev.ToUnitSystem().ToSmartString());
                    break;
                case 29: if (IsActive(47)) return new EditionVariableData(47, Leh.ToUnitSystem().ToSmartString());
                    break;
                case 39: if (IsActive(48)) return new EditionVariableData(48, DistanceToColumn.ToUnitSystem().ToSmartString());
                    break;
                // Enum settings are shown through their report description text.
                case 33: if (IsActive(49)) return new EditionVariableData(49, Report.Description(EndPlateBoltHT));
                    break;
                case 34: if (IsActive(50)) return new EditionVariableData(50, Report.Description(EndPlateBoltVertSlot));
                    break;
				// An unlisted cell number is treated as a caller error rather than as an invalid
				// entry.
				default:
					throw new System.ArgumentException();
				}
			} else {
				throw new System.ArgumentException();
			}

			// Reached only when the setting of a listed cell is inactive.
			return EditionVariableData.CreateAsInvalid();
		}

		/// <summary>
		/// Copies settings from a building model. National annex values come from the design
		/// parameters, and the column section and material come from the bottom column. Each nested
		/// national annex object is checked for null, and a missing one leaves the current values.
		/// Neither cast result is checked, so the joint must be an IModelJointColumnSplice and the
		/// parameters an IModelJointDesignSupportBeam. Plate, weld, bolt and layout settings,
		/// IsCorrosionExposed and ConsiderStructuralIntegrity are not touched.
		/// </summary>
		public override void AssignModelData(object ModelJoint, object ModelDesignParameters, IModelTableConversors Conversors) {
			IModelJointColumnSplice ModelColumnSpliceConnection = ModelJoint as IModelJointColumnSplice;
			IModelJointDesignSupportBeam t = ModelDesignParameters as IModelJointDesignSupportBeam;
            if (t.NationalAnnexParameters != null)
                NationalAnnexDescription = t.NationalAnnexParameters.Description;
            if (t.NationalAnnexParameters != null)
                AllowedBoltGrades = t.NationalAnnexParameters.AllowedBoltGradesStr;
            if (t.NationalAnnexParameters != null)
                TriangularLimitCalculationMethod = t.NationalAnnexParameters.EffectiveResistancesOfBoltRows;
            if (t.NationalAnnexParameters != null)
                BoltPreloadReductionFactor = t.NationalAnnexParameters.BoltPreloadReductionFactor;
            if (t.NationalAnnexParameters != null)
                BucklingCurveLimits = t.NationalAnnexParameters.BucklingCurveLimitsStr;
            if (t.NationalAnnexParameters != null)
                AlphaCCFactor = t.NationalAnnexParameters.AlphaCCFactor;
            if (t.NationalAnnexParameters != null && t.NationalAnnexParameters.PartialSafetyFactorsData != null)
                PartialSafetyFactorsGammaM0 = t.NationalAnnexParameters.PartialSafetyFactorsData.gammaM0;
            if (t.NationalAnnexParameters != null && t.NationalAnnexParameters.PartialSafetyFactorsData != null)
                PartialSafetyFactorsGammaM1 = t.NationalAnnexParameters.PartialSafetyFactorsData.gammaM1;
            if (t.NationalAnnexParameters != null && t.NationalAnnexParameters.PartialSafetyFactorsData != null)
                PartialSafetyFactorsGammaM2 = t.NationalAnnexParameters.PartialSafetyFactorsData.gammaM2;
            if (t.NationalAnnexParameters != null && t.NationalAnnexParameters.PartialSafetyFactorsData != null)
                PartialSafetyFactorsGammaM3 = t.NationalAnnexParameters.PartialSafetyFactorsData.gammaM3;
            if (t.NationalAnnexParameters != null && t.NationalAnnexParameters.PartialSafetyFactorsData != null)
                PartialSafetyFactorsGammaM3Ser = t.NationalAnnexParameters.PartialSafetyFactorsData.gammaM3Ser;
            if (t.NationalAnnexParameters != null && t.NationalAnnexParameters.PartialSafetyFactorsData != null)
                PartialSafetyFactorsGammaM4 = t.NationalAnnexParameters.PartialSafetyFactorsData.gammaM4;
            if (t.NationalAnnexParameters != null && t.NationalAnnexParameters.PartialSafetyFactorsData != null)
                PartialSafetyFactorsGammaM5 = t.NationalAnnexParameters.PartialSafetyFactorsData.gammaM5;
            if (t.NationalAnnexParameters != null && t.NationalAnnexParameters.PartialSafetyFactorsData != null)
                PartialSafetyFactorsGammaM6Ser = t.NationalAnnexParameters.PartialSafetyFactorsData.gammaM6Ser;
            if (t.NationalAnnexParameters != null && t.NationalAnnexParameters.PartialSafetyFactorsData != null)
                PartialSafetyFactorsGammaM7 = t.NationalAnnexParameters.PartialSafetyFactorsData.gammaM7;
            if (t.NationalAnnexParameters != null && t.NationalAnnexParameters.PartialSafetyFactorsData != null)
                PartialSafetyFactorsGammaM2Section = t.NationalAnnexParameters.PartialSafetyFactorsData.gammaM2Section;
            if (t.NationalAnnexParameters != null && t.NationalAnnexParameters.PartialSafetyFactorsData != null)
                PartialSafetyFactorsGammaMc = t.NationalAnnexParameters.PartialSafetyFactorsData.gammaMc;
            if (t.NationalAnnexParameters != null && t.NationalAnnexParameters.PartialSafetyFactorsData != null)
                PartialSafetyFactorsGammaMu = t.NationalAnnexParameters.PartialSafetyFactorsData.gammaMu;
            if (t.NationalAnnexParameters != null && t.NationalAnnexParameters.PartialSafetyFactorsData != null)
                PartialSafetyFactorsGammaMsre = t.NationalAnnexParameters.PartialSafetyFactorsData.gammaMsre;
            if (t.NationalAnnexParameters != null && t.NationalAnnexParameters.PartialSafetyFactorsData != null)
                PartialSafetyFactorsGammaMp = t.NationalAnnexParameters.PartialSafetyFactorsData.gammaMp;
            if (t.NationalAnnexParameters != null && t.NationalAnnexParameters.FastenersGammaFactorsData != null)
                FastenersTensionPartialSafetyFactorsType = t.NationalAnnexParameters.FastenersGammaFactorsData.TensionSafetyFactorType;
            if (t.NationalAnnexParameters != null && t.NationalAnnexParameters.FastenersGammaFactorsData != null)
                FastenersPartialSafetyFactorsGammaMsTension = t.NationalAnnexParameters.FastenersGammaFactorsData.gammaMsTensionValue;
            if (t.NationalAnnexParameters != null && t.NationalAnnexParameters.FastenersGammaFactorsData != null)
                FastenersShearPartialSafetyFactorsType = t.NationalAnnexParameters.FastenersGammaFactorsData.ShearSafetyFactorType;
            if (t.NationalAnnexParameters != null && t.NationalAnnexParameters.FastenersGammaFactorsData != null)
                FastenersPartialSafetyFactorsGammaMsShear = t.NationalAnnexParameters.FastenersGammaFactorsData.gammaMsShearValue;
            // The lambda_LT and alpha_LT pairs need one more null check for their own object. The
            // type, modification factor and beta values only need LateralTorsionBucklingData.
            if (t.NationalAnnexParameters != null && t.NationalAnnexParameters.LateralTorsionBucklingData != null && t.NationalAnnexParameters.LateralTorsionBucklingData.lambda_LT != null)
                LateralTorsionBucklingLambdaLT_x1 = t.NationalAnnexParameters.LateralTorsionBucklingData.lambda_LT.x1;
            if (t.NationalAnnexParameters != null && t.NationalAnnexParameters.LateralTorsionBucklingData != null && t.NationalAnnexParameters.LateralTorsionBucklingData.lambda_LT != null)
                LateralTorsionBucklingLambdaLT_x2 = t.NationalAnnexParameters.LateralTorsionBucklingData.lambda_LT.x2;
            if (t.NationalAnnexParameters != null && t.NationalAnnexParameters.LateralTorsionBucklingData != null)
                LateralTorsionBucklingAlphaLTFactorType = t.NationalAnnexParameters.LateralTorsionBucklingData.alphaLTFactorType;
            if (t.NationalAnnexParameters != null && t.NationalAnnexParameters.LateralTorsionBucklingData != null && t.NationalAnnexParameters.LateralTorsionBucklingData.alpha_LT != null)
                LateralTorsionBucklingAlphaLT_x1 = t.NationalAnnexParameters.LateralTorsionBucklingData.alpha_LT.x1;
            if (t.NationalAnnexParameters != null && t.NationalAnnexParameters.LateralTorsionBucklingData != null && t.NationalAnnexParameters.LateralTorsionBucklingData.alpha_LT != null)
                LateralTorsionBucklingAlphaLT_x2 = t.NationalAnnexParameters.LateralTorsionBucklingData.alpha_LT.x2;
            if (t.NationalAnnexParameters != null && t.NationalAnnexParameters.LateralTorsionBucklingData != null)
                LateralTorsionBucklingModificationFactorType = t.NationalAnnexParameters.LateralTorsionBucklingData.ModificationFactorType;
            if (t.NationalAnnexParameters != null && t.NationalAnnexParameters.LateralTorsionBucklingData != null)
                LateralTorsionBucklingModificationFactor = t.NationalAnnexParameters.LateralTorsionBucklingData.ModificationFactorValue;
            if (t.NationalAnnexParameters != null && t.NationalAnnexParameters.LateralTorsionBucklingData != null)
                LateralTorsionBucklingBetaFactor = t.NationalAnnexParameters.LateralTorsionBucklingData.BetaFactor;
            // Only the bottom column is read. When it is null, section and material keep their
            // current names. A new section can change its shape and with it the layout settings
            // that IsActive reports.
            if (ModelColumnSpliceConnection.BottomColumn != null)
                ColumnSection = ModelColumnSpliceConnection.BottomColumn.Section;
            if (ModelColumnSpliceConnection.BottomColumn != null)
                ColumnMaterial = ModelColumnSpliceConnection.BottomColumn.Material;
		}

        /// <summary>
        /// The rectangular and circular diagrams are shown only for their own shape. A section that
        /// is neither shows neither diagram.
        /// </summary>
        public bool ENEndPlateColumnSplice_Visible() {
            return MatchesShape(ColumnSection, SectionShapes.HSS_RECT);
        }

        public bool ENEndPlateColumnSpliceCirc_Visible() {
            return MatchesShape(ColumnSection, SectionShapes.HSS_CIRC);
        }

        /// <summary>
        /// Returns true whatever the section, so this diagram shows for both shapes.
        /// </summary>
        public bool EndPlateLength_Visible() {
            return true;
        }

        public bool EndPlateWidth_Visible() {
            return true;
        }

		
		#region Supporting portal implementation
		/// <summary>
		/// Checks whether a model column splice can take this connection. Both tests always run, so
		/// a joint with non-prismatic and unequal members reports both 17 and 25. ModelJoint must
		/// be an IModelJointColumnSplice, since the cast result is used directly.
		/// </summary>
		public override bool CanAssignModelJoint(IModelJoint ModelJoint, out int[] Errors) {
			bool Success = true;
			IModelJointColumnSplice ModelColumnSplice = ModelJoint as IModelJointColumnSplice;
			IModelJointDesignSupportBeam DesignSupportBeam = ModelJoint.DesignParameters as IModelJointDesignSupportBeam;
			var ErrorList = new System.Collections.Generic.List<int>();

			if (!ModelColumnSplice.AreMembersPrismatic) {
				ErrorList.Add(17);
				Success = false;
			}
			
            if (!ModelColumnSplice.AreMembersEqual) {
				ErrorList.Add(25);
				Success = false;
			}
			
			// Errors is an out parameter, so it is assigned on both paths. On success it is an
			// empty array rather than null.
			if (!Success) {
				Errors = ErrorList.ToArray();
			} else {
				Errors = new int[] { };
			}
			return Success;
		}
		#endregion
	}
}
