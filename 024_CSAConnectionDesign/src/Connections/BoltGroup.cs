/*
 * Defines a bolt-group connection whose design inputs live in descriptor properties and are
 * exchanged with the framework through numeric variable IDs 1 to 31. The same IDs drive the labels
 * in VariableName, the checks in HasError, the visibility rules in IsActive and the per-field work
 * in EqualData, AcquireData and ObtainEditionVariableData, so adding an input means adding a
 * matching case in each of them. AssingData pushes the inputs out to a BoltGroupJoint and a
 * DesignParametersCSA, resolving bolt and material names through the connection database and
 * turning quantities into doubles. AcquireData reads back only the active IDs. Save and Load
 * persist every property and both spreadsheets under fixed keys, and CopyDataTo clones them into
 * another IBoltGroup.
 */
using ConnectionDesignFramework.Database;
using ConnectionDesignFramework.Framework;
using ConnectionDesignFramework.Joint;
using ConnectionDesignFramework.Model;
using ConnectionDesignFramework.Registry;
using CSAConnectionDesign.LanguageStrings;
using General.Core;
using SteelFrameConnectionElements;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.CompilerServices;

namespace CSAConnectionDesign.Connections
{
    [Connection("Bentley.CSA.BoltGroup", "BGr", "BoltGroup.html", "{C639B92C-45BC-4FAB-9329-CF339D05DDFC}")]
    [CSAConnection("Combined", "Empty", "Bolt Group")]
    [Model(typeof(IEmptyModelJoint), typeof(IModelJointDesignCSA))]
    [Design(typeof(BoltGroupJoint), typeof(DesignParametersCSA))]
    public partial class BoltGroup : SteelConnectionElements.SteelConnection, IBoltGroup
    {
        #region Fields

        /// <summary>
        /// Connection database used to turn the Bolt and plate material names into records in
        /// HasError and AssingData, and to supply default names in AssignDefaultVariablesValue, so
        /// it must be stored before any defaults are assigned.
        /// </summary>
        private readonly IConnectionDatabase mDatabase;

        #endregion

        #region Properties

        /// <summary>
        /// Load spreadsheet, created in the constructor under the name "Loads". CopySpreadsheetsTo
        /// copies it and Save and Load persist it under the same "Loads" key; it has no variable ID
        /// and no check in HasError.
        /// </summary>
        [Descriptor]
        public BoltGroupLoad Loads { get; private set; }

        /// <summary>
        /// Variable ID 2. AssingData writes it to the design parameters, not to the joint, and
        /// AcquireData never reads it back.
        /// </summary>
        [Descriptor]
        public BoltGroupAnalysisMethod AnalysisMethod { get; set; }

        [Descriptor]
        public bool ShearedEdges { get; set; }

        [Descriptor]
        public bool ThreadsIncludedInShearPlane { get; set; }

        /// <summary>
        /// Variable ID 5. HasError accepts only the range above 0 up to and including 1, so 1 (the
        /// default) and 0.75 pass, while 0, -0.2 or 1.2 return code 50. EqualData compares it
        /// within MathEx.ZERO rather than exactly.
        /// </summary>
        [Descriptor]
        public double PryingFactor { get; set; }

        /// <summary>
        /// Variable ID 6. When true, IsActive turns on ContactSurfaceClass (ID 7). AssingData
        /// passes it to the design parameters under the name ConsiderSlipResistance.
        /// </summary>
        [Descriptor]
        public bool ConsiderSlipResistanceAtBeam { get; set; }

        [Descriptor]
        public SurfaceClass ContactSurfaceClass { get; set; }

        /// <summary>
        /// Variable ID 8, stored as a database name rather than a record. HasError checks, in this
        /// order, for a blank name (0), a name the database indexer returns null for (1) and a name
        /// ValidBolt rejects (10). EqualData compares it without regard to case.
        /// </summary>
        [Descriptor]
        public string Bolt { get; set; }

        /// <summary>
        /// Variable ID 9. Matrix activates the grid inputs (IDs 11 to 14, 17 and 28 to 31), while
        /// Custom activates the coordinate spreadsheet (ID 10).
        /// </summary>
        [Descriptor]
        public ArrangementType ArrangementType { get; set; }

        /// <summary>
        /// Variable ID 10, active only under a Custom arrangement. AcquireData fills it back only
        /// in that case, but AssingData hands it to the joint whatever the arrangement.
        /// </summary>
        [Descriptor]
        public heBoltsCoordinates BoltsCoordinates { get; private set; }

        /// <summary>
        /// Variable IDs 11 and 12 (this and Nrow). Under Matrix, HasError returns 11 on both IDs
        /// when both counts are at most 1: a 1x1 grid fails, while 1x3 or 2x1 passes.
        /// </summary>
        [Descriptor]
        public int Ncol { get; set; }

        [Descriptor]
        public int Nrow { get; set; }

        [Descriptor]
        public Bentley.Structural.Units.Quantity Spah { get; set; }

        [Descriptor]
        public Bentley.Structural.Units.Quantity Spav { get; set; }

        [Descriptor]
        public Bentley.Structural.Units.Quantity LeH { get; set; }

        [Descriptor]
        public Bentley.Structural.Units.Quantity Lev { get; set; }

        /// <summary>
        /// Variable ID 17, active only for a Matrix grid with more than one column and more than
        /// two rows. The default 2x3 grid shows it; 2x2 or 1x5 hides it. It also picks which of the
        /// two *_Visible groups is shown.
        /// </summary>
        [Descriptor]
        public bool Staggered { get; set; }

        [Descriptor]
        public ShearPlanes ShearPlanes { get; set; }

        /// <summary>
        /// First plate, IDs 19 to 22. The material name runs through the same blank, missing and
        /// ValidMaterial checks as the bolt, returning 0, 1 or 4, and the thickness must be
        /// positive (code 5).
        /// </summary>
        [Descriptor]
        public string PlateMaterial1 { get; set; }

        [Descriptor]
        public Bentley.Structural.Units.Quantity PlateThickness1 { get; set; }

        [Descriptor]
        public HoleTypes HoleType1 { get; set; }

        /// <summary>
        /// ID 22, active only when HoleType1 is Oversize or ShortSlot; with a Standard hole it is
        /// hidden and is skipped by EqualData and AcquireData.
        /// </summary>
        [Descriptor]
        public SlotDirection VertSlot1 { get; set; }

        /// <summary>
        /// Second plate, IDs 23 to 26, with the same checks and activation rules as the first
        /// plate.
        /// </summary>
        [Descriptor]
        public string PlateMaterial2 { get; set; }

        [Descriptor]
        public Bentley.Structural.Units.Quantity PlateThickness2 { get; set; }

        [Descriptor]
        public HoleTypes HoleType2 { get; set; }

        [Descriptor]
        public SlotDirection VertSlot2 { get; set; }


        /// <summary>
        /// Variable ID 27. It is handed to the joint together with the search bounds below.
        /// </summary>
        [Descriptor]
        public bool OptimizeBolt { get; set; }


        /// <summary>
        /// MinCols, MaxCols, MinRows and MaxRows are IDs 28 to 31. They are active only under
        /// Matrix and are validated together in HasError.
        /// </summary>
        [Descriptor]
        public int MinCols { get; set; }

        [Descriptor]
        public int MaxCols { get; set; }

        [Descriptor]
        public int MinRows { get; set; }

        [Descriptor]
        public int MaxRows { get; set; }

        #endregion

        #region Constructors

        /// <summary>
        /// The database is stored first because AssignDefaultVariablesValue reads its default bolt
        /// and default steel names. The spreadsheets are then created after the defaults.
        /// </summary>
        public BoltGroup(Guid ID, IConnectionDatabase Database)
            : base(ID, Database)
        {
            // Save database
            mDatabase = Database;

            // Assign default variables value
            AssignDefaultVariablesValue();

            // Create spreadsheets
            Loads = new BoltGroupLoad("Loads");
            // The spreadsheet names given here are the same strings that Save and Load use as
            // repository keys.
            BoltsCoordinates = new heBoltsCoordinates("BoltsCoordinates");
        }

        #endregion

        #region Private methods

        /// <summary>
        /// Copy Spreadsheets to the target
        /// </summary>
        private void CopySpreadsheetsTo(IBoltGroup Target)
        {
            // Each target keeps its own spreadsheet object and receives this one's data through
            // CopyDataTo, so the two connections end up with separate spreadsheet objects.
            Loads.CopyDataTo(Target.Loads);
            BoltsCoordinates.CopyDataTo(Target.BoltsCoordinates);
        }

        /// <summary>
        /// Restores every property to its default. ResetToDefaults calls this, so a reset also
        /// clears the base connection data.
        /// </summary>
        private void AssignDefaultVariablesValue()
        {
            // This calls base.ResetToDefaults explicitly. Calling the overridden ResetToDefaults
            // here would loop straight back into this method.
            base.ResetToDefaults();

            AnalysisMethod = BoltGroupAnalysisMethod.Elastic;
            ShearedEdges = false;
            ThreadsIncludedInShearPlane = true;
            PryingFactor = 1d;
            ConsiderSlipResistanceAtBeam = false;
            ContactSurfaceClass = SurfaceClass.ClassA;
            // Reads the database, which is why the constructor sets mDatabase before calling this
            // method.
            Bolt = mDatabase.Bolts.Default.Name;
            ArrangementType = ArrangementType.Matrix;
            Ncol = 2;
            Nrow = 3;
            // Defaults come from persisted quantity strings: a 2-column by 3-row grid at 3 in
            // pitch both ways, with 2 in edge distances.
            Spah = Bentley.Structural.Units.Quantity.ParsePersistenceString("3 in");
            Spav = Bentley.Structural.Units.Quantity.ParsePersistenceString("3 in");
            LeH = Bentley.Structural.Units.Quantity.ParsePersistenceString("2 in");
            Lev = Bentley.Structural.Units.Quantity.ParsePersistenceString("2 in");
            Staggered = false;
            ShearPlanes = ShearPlanes.One;

            PlateMaterial1 = mDatabase.Materials.DefaultSteel.Name;
            PlateThickness1 = Bentley.Structural.Units.Quantity.ParsePersistenceString("0.5 in");
            HoleType1 = HoleTypes.Standard;
            VertSlot1 = SlotDirection.Vertical;

            PlateMaterial2 = mDatabase.Materials.DefaultSteel.Name;
            PlateThickness2 = Bentley.Structural.Units.Quantity.ParsePersistenceString("0.5 in");
            HoleType2 = HoleTypes.Standard;
            VertSlot2 = SlotDirection.Vertical;

            OptimizeBolt = false;

            // The default search range (1 to 4 columns, 2 to 12 rows) passes every HasError check
            // for IDs 28 to 31, because MinRows is 2 and each maximum is at least its minimum.
            MinCols = 1;
            MaxCols = 4;
            MinRows = 2;
            MaxRows = 12;
        }

        #endregion

        #region CDFConnection methods

        /// <summary>
        /// Count of variable slots reported to the framework. The switches in this class handle IDs
        /// 1 to 31 and leave any other ID to a default branch or to the base class.
        /// </summary>
        protected override int GetDataCount() => 32;

        /// <summary>
        /// Returns the localized label for a variable ID, or an empty string for any ID not listed.
        /// </summary>
        protected override string VariableName(int ID)
        {
            switch (ID)
            {
                case 1:
                    return CSAStrings.LABEL_DEP_00000014;

                case 2:
                    return CSAStrings.LABEL_GON_00000004;

                case 3:
                    return CSAStrings.LABEL_DEP_00000015;

                case 4:
                    return CSAStrings.LABEL_DEP_00000016;

                case 5:
                    return CSAStrings.LABEL_GON_0000001D;

                case 6:
                    return CSAStrings.LABEL_JOA_00000002;

                case 7:
                    return CSAStrings.LABEL_DEP_00000018;

                case 8:
                    return CSAStrings.LABEL_DEP_00000030;

                case 9:
                    return CSAStrings.LABEL_GON_00000005;

                case 10:
                    return CSAStrings.LABEL_GON_00000006;

                case 11:
                    return CSAStrings.LABEL_DEP_00000113;

                case 12:
                    return CSAStrings.LABEL_DEP_00000109;

                case 13:
                    return CSAStrings.LABEL_GON_0000001E;

                case 14:
                    return CSAStrings.LABEL_GON_00000008;

                case 15:
                    return CSAStrings.LABEL_DEP_0000010D;

                case 16:
                    return CSAStrings.LABEL_DEP_0000010C;

                case 17:
                    return CSAStrings.LABEL_GON_00000009;

                case 18:
                    return CSAStrings.LABEL_GON_0000000A;

                case 19:
                    return CSAStrings.LABEL_GON_0000000B;

                case 20:
                    return CSAStrings.LABEL_GON_0000000C;

                case 21:
                    return CSAStrings.LABEL_GON_0000000D;

                case 22:
                    return CSAStrings.LABEL_GON_0000000E;

                case 23:
                    return CSAStrings.LABEL_GON_0000000F;

                case 24:
                    return CSAStrings.LABEL_GON_00000010;

                case 25:
                    return CSAStrings.LABEL_GON_00000011;

                case 26:
                    return CSAStrings.LABEL_GON_00000012;

                case 27:
                    return CSAStrings.LABEL_GON_00000013;

                case 28:
                    return CSAStrings.LABEL_GON_00000014;

                case 29:
                    return CSAStrings.LABEL_GON_00000015;

                case 30:
                    return CSAStrings.LABEL_GON_00000014;

                case 31:
                    return CSAStrings.LABEL_GON_00000015;

                default:
                    return string.Empty;
            }
        }

        /// <summary>
        /// Returns an error code for one variable ID, or null when that ID passes or has no check.
        /// Within a case the checks run in order and the first failure wins, so a blank bolt name
        /// returns 0 before the database is ever queried.
        /// </summary>
        protected override int? HasError(int ID)
        {
            switch (ID)
            {
                case 5:
                    if (PryingFactor <= 0d || PryingFactor > 1d)
                        return 50;
                    break;

                case 8:
                    if (string.IsNullOrWhiteSpace(Bolt))
                        // Null or empty value
                        return 0;

                    // A name that is present but unknown to the database gets code 1, which keeps
                    // ValidBolt from ever seeing a name that has no record.
                    if (mDatabase.Bolts[Bolt] is null)
                        // Not in the database
                        return 1;

                    if (!ValidBolt(Bolt))
                        return 10;

                    break;

                case 11:
                    // IDs 11 and 12 share one rule, so the same grid error shows on both the
                    // column and the row input.
                    if (Ncol <= 1 && Nrow <= 1)
                        return 11;
                    break;

                case 12:
                    if (Ncol <= 1 && Nrow <= 1)
                        return 11;
                    break;

                // IDs 13 to 16 apply the same positivity rule. A spacing or edge distance of zero
                // or less returns code 5.
                case 13:
                    if (Spah.ToDouble() <= 0d)
                        return 5;
                    break;

                case 14:
                    if (Spav.ToDouble() <= 0d)
                        return 5;
                    break;

                case 15:
                    if (LeH.ToDouble() <= 0d)
                        return 5;
                    break;

                case 16:
                    if (Lev.ToDouble() <= 0d)
                        return 5;
                    break;

                // Same three-step order as the bolt check: blank, then missing from the database,
                // then rejected by ValidMaterial.
                case 19:
                    if (string.IsNullOrWhiteSpace(PlateMaterial1))
                        // Null or empty value
                        return 0;

                    if (mDatabase.Materials[PlateMaterial1] is null)
                        // Not in the database
                        return 1;

                    if (!ValidMaterial(PlateMaterial1))
                        return 4;

                    break;

                case 20:
                    if (PlateThickness1.ToDouble() <= 0d)
                        return 5;
                    break;

                case 23:
                    if (string.IsNullOrWhiteSpace(PlateMaterial2))
                        // Null or empty value
                        return 0;

                    if (mDatabase.Materials[PlateMaterial2] is null)
                        // Not in the database
                        return 1;

                    if (!ValidMaterial(PlateMaterial2))
                        return 4;

                    break;

                case 24:
                    if (PlateThickness2.ToDouble() <= 0d)
                        return 5;
                    break;

                case 28:
                    // && binds tighter than ||, so this reads (MinCols <= 1 and MinRows <= 1) or
                    // MaxCols < MinCols. MinCols 1 with MinRows 1 flags IDs 28 and 30, while
                    // MinCols 3 with MaxCols 2 flags IDs 28 and 29.
                    if (MinCols <= 1 && MinRows <= 1 || MaxCols < MinCols)
                        return 62;
                    break;

                case 29:
                    if (MaxCols < MinCols)
                        return 62;
                    break;

                case 30:
                    if (MinCols <= 1 && MinRows <= 1 || MaxRows < MinRows)
                        return 62;
                    break;

                case 31:
                    if (MaxRows < MinRows)
                        return 62;
                    break;
            }

            return null;
        }


        /// <summary>
        /// Copies base data first, then every property and both spreadsheets. Target must implement
        /// IBoltGroup; otherwise the cast yields null and the first assignment throws.
        /// </summary>
        public override void CopyDataTo(IConnection Target)
        {
            base.CopyDataTo(Target);

            var target = Target as IBoltGroup;

            // Copy data
            target.AnalysisMethod = AnalysisMethod;
            target.ShearedEdges = ShearedEdges;
            target.ThreadsIncludedInShearPlane = ThreadsIncludedInShearPlane;
            target.PryingFactor = PryingFactor;
            target.ConsiderSlipResistanceAtBeam = ConsiderSlipResistanceAtBeam;
            target.ContactSurfaceClass = ContactSurfaceClass;
            target.Bolt = Bolt;
            target.ArrangementType = ArrangementType;
            target.Ncol = Ncol;
            target.Nrow = Nrow;
            target.Spah = Spah;
            target.Spav = Spav;
            target.LeH = LeH;
            target.Lev = Lev;
            target.Staggered = Staggered;
            target.ShearPlanes = ShearPlanes;
            target.PlateMaterial1 = PlateMaterial1;
            target.PlateThickness1 = PlateThickness1;
            target.HoleType1 = HoleType1;
            target.VertSlot1 = VertSlot1;
            target.PlateMaterial2 = PlateMaterial2;
            target.PlateThickness2 = PlateThickness2;
            target.HoleType2 = HoleType2;
            target.VertSlot2 = VertSlot2;
            target.OptimizeBolt=OptimizeBolt;
            target.MinCols=MinCols;
            target.MaxCols=MaxCols;
            target.MinRows=MinRows;
            target.MaxRows=MaxRows;

            CopySpreadsheetsTo(target);
        }

        /// <summary>
        /// Decides whether a variable is in play, which in turn gates EqualData, AcquireData and
        /// ObtainEditionVariableData. IDs not listed here fall through to the base class.
        /// </summary>
        public override bool IsActive(int ID)
        {
            switch (ID)
            {
                case 7:
                    return ConsiderSlipResistanceAtBeam;

                case 10:
                    return ArrangementType == ArrangementType.Custom;

                case 11:
                    return ArrangementType == ArrangementType.Matrix;

                case 12:
                    return ArrangementType == ArrangementType.Matrix;

                case 13:
                    return ArrangementType == ArrangementType.Matrix;

                case 14:
                    return ArrangementType == ArrangementType.Matrix;

                case 17:
                    // Example: the default Matrix 2x3 grid gives true. A 2x2 grid gives false
                    // because Nrow must exceed 2, and a Custom arrangement gives false whatever
                    // the counts.
                    return ArrangementType == ArrangementType.Matrix && Ncol > 1 && Nrow > 2;

                case 22:
                    return HoleType1 == HoleTypes.Oversize || HoleType1 == HoleTypes.ShortSlot;

                case 26:
                    return HoleType2 == HoleTypes.Oversize || HoleType2 == HoleTypes.ShortSlot;

                case 28:
                    return ArrangementType == ArrangementType.Matrix;

                case 29:
                    return ArrangementType == ArrangementType.Matrix;

                case 30:
                    return ArrangementType == ArrangementType.Matrix;

                case 31:
                    return ArrangementType == ArrangementType.Matrix;


                default:
                    return base.IsActive(ID);
            }
        }


        /// <summary>
        /// Compares only the variables active on this instance, so two Custom groups that differ
        /// only in Ncol still count as equal. Any object that is not a BoltGroup is unequal.
        /// </summary>
        public override bool EqualData(CDFConnection Other)
        {
            if (!(Other is BoltGroup))
                return false;

            var other = Other as BoltGroup;
            var active = false;

            active = IsActive(2);
            if (active && other.AnalysisMethod != AnalysisMethod)
                return false;

            active = IsActive(3);
            if (active && other.ShearedEdges != ShearedEdges)
                return false;

            active = IsActive(4);
            if (active && other.ThreadsIncludedInShearPlane != ThreadsIncludedInShearPlane)
                return false;

            active = IsActive(5);
            // Prying factors within MathEx.ZERO of each other count as equal, which avoids false
            // mismatches from floating-point round-off.
            if (active && Math.Abs(other.PryingFactor - PryingFactor) > MathExtensions.MathEx.ZERO)
                return false;

            active = IsActive(6);
            if (active && other.ConsiderSlipResistanceAtBeam != ConsiderSlipResistanceAtBeam)
                return false;

            active = IsActive(7);
            if (active && other.ContactSurfaceClass != ContactSurfaceClass)
                return false;

            active = IsActive(8);
            // Bolt and material names compare with OrdinalIgnoreCase, so names that differ only in
            // letter case match.
            if (active && !other.Bolt.Equals(Bolt, StringComparison.OrdinalIgnoreCase))
                return false;

            active = IsActive(9);
            if (active && other.ArrangementType != ArrangementType)
                return false;

            active = IsActive(11);
            if (active && other.Ncol != Ncol)
                return false;

            active = IsActive(12);
            if (active && other.Nrow != Nrow)
                return false;

            active = IsActive(13);
            if (active && other.Spah != Spah)
                return false;

            active = IsActive(14);
            if (active && other.Spav != Spav)
                return false;

            active = IsActive(15);
            if (active && other.LeH != LeH)
                return false;

            active = IsActive(16);
            if (active && other.Lev != Lev)
                return false;

            active = IsActive(17);
            if (active && other.Staggered != Staggered)
                return false;

            active = IsActive(18);
            if (active && other.ShearPlanes != ShearPlanes)
                return false;

            active = IsActive(19);
            if (active && !other.PlateMaterial1.Equals(PlateMaterial1, StringComparison.OrdinalIgnoreCase))
                return false;

            active = IsActive(20);
            if (active && other.PlateThickness1 != PlateThickness1)
                return false;

            active = IsActive(21);
            if (active && other.HoleType1 != HoleType1)
                return false;

            active = IsActive(22);
            if (active && other.VertSlot1 != VertSlot1)
                return false;

            active = IsActive(23);
            if (active && !other.PlateMaterial2.Equals(PlateMaterial2, StringComparison.OrdinalIgnoreCase))
                return false;

            active = IsActive(24);
            if (active && other.PlateThickness2 != PlateThickness2)
                return false;

            active = IsActive(25);
            if (active && other.HoleType2 != HoleType2)
                return false;

            active = IsActive(26);
            if (active && other.VertSlot2 != VertSlot2)
                return false;

            active = IsActive(27);
            if (active && other.OptimizeBolt != OptimizeBolt)
                return false;

            active = IsActive(28);
            if (active && other.MinCols != MinCols)
                return false;

            active = IsActive(29);
            if (active && other.MaxCols != MaxCols)
                return false;

            active = IsActive(30);
            if (active && other.MinRows != MinRows)
                return false;

            active = IsActive(31);
            if (active && other.MaxRows != MaxRows)
                return false;

            return true;
        }

        /// <summary>
        /// Pushes inputs to the design side. The analysis options go to the design parameters only
        /// when they are a DesignParametersCSA, while the joint is cast without a check and must be
        /// a BoltGroupJoint.
        /// </summary>
        public override void AssingData(Joint Joint, object DesignParameters)
        {
            var jointData = Joint as BoltGroupJoint;
            var designParametersData = DesignParameters as DesignParametersCSA;

            if (designParametersData != null)
                designParametersData.AnalysisMethod = AnalysisMethod;

            if (designParametersData != null)
                designParametersData.ShearedEdges = ShearedEdges;

            if (designParametersData != null)
                designParametersData.ThreadsIncludedInShearPlane = ThreadsIncludedInShearPlane;

            if (designParametersData != null)
                designParametersData.PryingFactor = PryingFactor;

            if (designParametersData != null)
                designParametersData.ConsiderSlipResistance = ConsiderSlipResistanceAtBeam;

            if (designParametersData != null)
                designParametersData.ContactSurfaceClass = ContactSurfaceClass;

            // Names become database records here. A name the indexer has no entry for produces the
            // same null that HasError reports as code 1.
            jointData.Bolt = mDatabase.Bolts[Bolt];
            jointData.ArrangementType = ArrangementType;
            // The coordinate spreadsheet is converted for the joint regardless of ArrangementType.
            jointData.BoltsCoordinates = BoltsCoordinates.AssignFrom();
            jointData.Ncol = Ncol;
            jointData.Nrow = Nrow;
            jointData.SpaH = Spah.ToDouble();
            jointData.SpaV = Spav.ToDouble();
            jointData.LeH = LeH.ToDouble();
            jointData.LeV = Lev.ToDouble();
            jointData.Staggered = Staggered;
            jointData.ShearPlanes = ShearPlanes;
            jointData.PlateMaterial1 = mDatabase.Materials[PlateMaterial1];
            jointData.PlateThickness1 = PlateThickness1.ToDouble();
            jointData.HoleType1 = HoleType1;
            jointData.VertSlot1 = VertSlot1;
            jointData.PlateMaterial2 = mDatabase.Materials[PlateMaterial2];
            jointData.PlateThickness2 = PlateThickness2.ToDouble();
            jointData.HoleType2 = HoleType2;
            jointData.VertSlot2 = VertSlot2;
            jointData.OptimizeBolt=OptimizeBolt;
            jointData.MinCols=MinCols;
            jointData.MaxCols=MaxCols;
            jointData.MinRows=MinRows;
            jointData.MaxRows=MaxRows;

            // UpdateData runs last, after every field has been assigned, so it sees a complete and
            // consistent set.
            jointData.UpdateData();
        }

        /// <summary>
        /// Pulls designed values back from the joint, but only for active IDs, so inactive inputs
        /// keep what the user entered. DesignParameters is not read here, so the analysis options
        /// stay as they are.
        /// </summary>
        public override void AcquireData(Joint Joint, object DesignParameters)
        {
            var jointData = Joint as BoltGroupJoint;

            // A null bolt on the joint leaves the current name in place instead of clearing it.
            // The plate materials below follow the same rule.
            if (IsActive(8))
                if(jointData.Bolt !=null)
                    Bolt = jointData.Bolt.Name;
            if (IsActive(9))
                ArrangementType = jointData.ArrangementType;
            if (IsActive(10))
                BoltsCoordinates.AssignTo(jointData.BoltsCoordinates);
            if (IsActive(11))
                Ncol = jointData.Ncol;
            if (IsActive(12))
                Nrow = jointData.Nrow;
            // FromSample builds the new quantity from the joint's double, using the existing
            // property as the sample quantity.
            if (IsActive(13))
                Spah = Bentley.Structural.Units.Quantity.FromSample(jointData.SpaH, Spah);
            if (IsActive(14))
                Spav = Bentley.Structural.Units.Quantity.FromSample(jointData.SpaV, Spav);
            if (IsActive(15))
                LeH = Bentley.Structural.Units.Quantity.FromSample(jointData.LeH, LeH);
            if (IsActive(16))
                Lev = Bentley.Structural.Units.Quantity.FromSample(jointData.LeV, Lev);
            if (IsActive(17))
                Staggered = jointData.Staggered;
            if (IsActive(18))
                ShearPlanes = jointData.ShearPlanes;
            if (IsActive(19))
                if (jointData.PlateMaterial1 != null)
                    PlateMaterial1 = jointData.PlateMaterial1.Name;
            if (IsActive(20))
                PlateThickness1 = Bentley.Structural.Units.Quantity.FromSample(jointData.PlateThickness1, PlateThickness1);
            if (IsActive(21))
                HoleType1 = jointData.HoleType1;
            if (IsActive(22))
                VertSlot1 = jointData.VertSlot1;
            if (IsActive(23))
                if (jointData.PlateMaterial2 != null)
                    PlateMaterial2 = jointData.PlateMaterial2.Name;
            if (IsActive(24))
                PlateThickness2 = Bentley.Structural.Units.Quantity.FromSample(jointData.PlateThickness2, PlateThickness2);
            if (IsActive(25))
                HoleType2 = jointData.HoleType2;
            if (IsActive(26))
                VertSlot2 = jointData.VertSlot2;
            if (IsActive(27))
                OptimizeBolt = jointData.OptimizeBolt;
            if (IsActive(28))
                MinCols=jointData.MinCols;
            if (IsActive(29))
                MaxCols=jointData.MaxCols;
            if (IsActive(30))
                MinRows=jointData.MinRows;
            if (IsActive(31))
                MaxRows=jointData.MaxRows;
        }

        /// <summary>
        /// Reset shares one code path with construction, so both produce the same defaults.
        /// </summary>
        public override void ResetToDefaults()
            => AssignDefaultVariablesValue();

        /// <summary>
        /// Writes base data first, then each property under a key equal to its name. Enums are
        /// stored as int and quantities go through QuantityRepositoryTools, so the keys must stay
        /// in step with Load.
        /// </summary>
        public override void Save(General.DataRepository.IData Data)
        {
            base.Save(Data);

            Loads.SaveToRepository("Loads", Data);
            Data.Write("AnalysisMethod", (int)AnalysisMethod);
            Data.Write("ShearedEdges", ShearedEdges);
            Data.Write("ThreadsIncludedInShearPlane", ThreadsIncludedInShearPlane);
            Data.Write("PryingFactor", PryingFactor);
            Data.Write("ConsiderSlipResistanceAtBeam", ConsiderSlipResistanceAtBeam);
            Data.Write("ContactSurfaceClass", (int)ContactSurfaceClass);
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
            Data.Write("PlateMaterial2", PlateMaterial2);
            QuantityRepositoryTools.Write(Data, "PlateThickness2", PlateThickness2);
            Data.Write("HoleType2", (int)HoleType2);
            Data.Write("VertSlot2", (int)VertSlot2);
            Data.Write("OptimizeBolt", OptimizeBolt);
            Data.Write("MinCols", MinCols);
            Data.Write("MaxCols", MaxCols);
            Data.Write("MinRows", MinRows);
            Data.Write("MaxRows", MaxRows);
        }

        /// <summary>
        /// Reads back with the same keys and types Save used, casting the stored ints back to
        /// enums. Each read passes the property's current value along with the key.
        /// </summary>
        public override void Load(General.DataRepository.IData Data)
        {
            base.Load(Data);

            Loads.ReadFromRepository(Data, "Loads");
            AnalysisMethod = (BoltGroupAnalysisMethod)Data.Read("AnalysisMethod", (int)AnalysisMethod);
            ShearedEdges = Data.Read("ShearedEdges", ShearedEdges);
            ThreadsIncludedInShearPlane = Data.Read("ThreadsIncludedInShearPlane", ThreadsIncludedInShearPlane);
            PryingFactor = Data.Read("PryingFactor", PryingFactor);
            ConsiderSlipResistanceAtBeam = Data.Read("ConsiderSlipResistanceAtBeam", ConsiderSlipResistanceAtBeam);
            ContactSurfaceClass = (SurfaceClass)Data.Read("ContactSurfaceClass", (int)ContactSurfaceClass);
            Bolt = Data.Read("Bolt", Bolt);
            ArrangementType = (ArrangementType)Data.Read("ArrangementType", (int)ArrangementType);
            BoltsCoordinates.ReadFromRepository(Data, "BoltsCoordinates");
            Ncol = Data.Read("Ncol", Ncol);
            Nrow = Data.Read("Nrow", Nrow);
            Spah = QuantityRepositoryTools.Read(Data, "Spah", Spah);
            Spav = QuantityRepositoryTools.Read(Data, "Spav", Spav);
            LeH = QuantityRepositoryTools.Read(Data, "LeH", LeH);
            Lev = QuantityRepositoryTools.Read(Data, "Lev", Lev);
            Staggered = Data.Read("Staggered", Staggered);
            ShearPlanes = (ShearPlanes)Data.Read("ShearPlanes", (int)ShearPlanes);
            PlateMaterial1 = Data.Read("PlateMaterial1", PlateMaterial1);
            PlateThickness1 = QuantityRepositoryTools.Read(Data, "PlateThickness1", PlateThickness1);
            HoleType1 = (HoleTypes)Data.Read("HoleType1", (int)HoleType1);
            VertSlot1 = (SlotDirection)Data.Read("VertSlot1", (int)VertSlot1);
            PlateMaterial2 = Data.Read("PlateMaterial2", PlateMaterial2);
            PlateThickness2 = QuantityRepositoryTools.Read(Data, "PlateThickness2", PlateThickness2);
            HoleType2 = (HoleTypes)Data.Read("HoleType2", (int)HoleType2);
            VertSlot2 = (SlotDirection)Data.Read("VertSlot2", (int)VertSlot2);
            OptimizeBolt = Data.Read("OptimizeBolt", OptimizeBolt);
            MinCols = Data.Read("MinCols", MinCols);
            MaxCols = Data.Read("MaxCols", MaxCols);
            MinRows = Data.Read("MinRows", MinRows);
            MaxRows = Data.Read("MaxRows", MaxRows);
        }

        /// <summary>
        /// Maps an external variable number to an internal ID and returns that variable's value as
        /// text: names as stored, quantities formatted in the current unit system. Only Location 0
        /// is accepted; any other location or unlisted number throws ArgumentException.
        /// </summary>
        public override EditionVariableData ObtainEditionVariableData(int Location, int VariableName)
        {
            if (Location == 0)
                switch (VariableName)
                {
                    // If the matching internal variable is inactive, the case breaks out and the
                    // method returns an invalid EditionVariableData instead of a value.
                    case 30:
                        if (IsActive(8))
                            return new(8, Bolt);
                        break;

                    case 27:
                        if (IsActive(13))
                            return new(13, Spah.ToUnitSystem().ToSmartString());
                        break;

                    case 200:
                        if (IsActive(14))
                            return new(14, Spav.ToUnitSystem().ToSmartString());
                        break;

                    case 204:
                        if (IsActive(15))
                            return new(15, LeH.ToUnitSystem().ToSmartString());
                        break;

                    case 203:
                        if (IsActive(16))
                            return new(16, Lev.ToUnitSystem().ToSmartString());
                        break;

                    case 208:
                        if (IsActive(19))
                            return new(19, PlateMaterial1);
                        break;

                    case 237:
                        if (IsActive(23))
                            return new(23, PlateMaterial2);
                        break;

                    default:
                        throw new ArgumentException();
                }
            else
                throw new ArgumentException();

            return EditionVariableData.CreateAsInvalid();
        }


        public override void AssignModelData(object ModelJoint, object ModelDesignParameters, IModelTableConversors Conversors)
        {
        }


        /// <summary>
        /// Exactly one of this pair returns true at a time, which switches between the regular and
        /// the staggered bolt-group variable groups.
        /// </summary>
        public bool BoltGroupVariables_Visible()
            => !Staggered;

        public bool StaggeredBoltGroupVariables_Visible()
            => Staggered;

        /// <summary>
        /// Nothing is ever added to the errors list, so this returns true with an empty Errors
        /// array for any model joint whose DesignParameters can be read.
        /// </summary>
        public override bool CanAssignModelJoint(IModelJoint ModelJoint, out int[] Errors)
        {
            var modelDesignParameters = ModelJoint.DesignParameters;
            var errors = new List<int>();

            Errors = errors.ToArray();
            return errors.Count == 0;
        }

        #endregion
    }
}
