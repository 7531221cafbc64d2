/*
 * Holds the user-editable settings of a bolt-group steel connection and moves them between the
 * editing layer, persistent storage and the design joint. Defaults are set through the database
 * that the constructor receives, and the same reset runs again from ResetToDefaults. Each setting
 * has a numeric variable ID that the framework passes to VariableName, HasError and IsActive, and
 * IsActive also decides which fields EqualData compares and AcquireData reads back. AssingData
 * pushes the values into a BoltGroupJoint and optional DesignParametersAS, then calls UpdateData.
 * Save and Load write and read the same fields under matching string keys.
 */
using System;
using System.Linq;
using System.Collections.Generic;
using ConnectionDesignFramework.Framework;
using ConnectionDesignFramework.Model;
using General.DataRepository;
using General.Core;
using ConnectionDesignFramework.Database;
using ConnectionDesignFramework.Joint;
using MathExtensions;

using Bentley.Structural;
using Bentley.Structural.Units;
using SteelConnectionElements;
using SteelFrameConnectionElements;
using ConnectionDesignFramework.Registry;

using heBoltsCoordinates = CSAConnectionDesign.Connections.heBoltsCoordinates;

namespace ASConnectionDesign.Connections
{
    /// <summary>
    /// The Design attribute pairs this connection with BoltGroupJoint and DesignParametersAS, which
    /// are the types that AssingData and AcquireData cast their arguments to. The Model attribute
    /// names the model-side interfaces that CanAssignModelJoint and AssignModelData work with.
    /// </summary>
    [Connection("Bentley.AS.BoltGroup", "BGr", "BoltGroup.html", "{743E3E64-D4DE-4B65-99F1-3AAFE1CB4B7F}")]
    [ASConnection( "Combined", "Empty", "Bolt Group")]
    [Model(typeof(IEmptyModelJoint), typeof(IModelJointDesignAS))]
    [Design(typeof(BoltGroupJoint), typeof(DesignParametersAS))]
    /// <summary>
    /// Connection between beams/columns trough bolts, visualized as plate with bolts that can be inserted between members
    /// </summary>
    public class BoltGroup : SteelConnection, IBoltGroup
    {
        /// <summary>
        /// Connection database kept from the constructor. It is needed to resolve bolt and material
        /// names into database entries for defaults, validation and AssingData, so it must be set
        /// before AssignDefaultVariablesValue runs.
        /// </summary>
        private readonly IConnectionDatabase mDatabase;

        /// <summary>
        /// Copies the contents of the two spreadsheet-style members into the target's own existing
        /// objects rather than sharing references, so later edits to either connection stay
        /// independent.
        /// </summary>
        private void CopySpreadsheetsTo(IBoltGroup Target)
        {
            Loads.CopyDataTo(Target.Loads);
            BoltsCoordinates.CopyDataTo(Target.BoltsCoordinates);
        }

        /// <summary>
        /// Restores every scalar setting to its starting value. Loads and BoltsCoordinates are not
        /// touched here; they keep whatever rows they hold.
        /// </summary>
        private void AssignDefaultVariablesValue()
        {
            // The base reset runs first so that the assignments below win over anything the base
            // class sets for shared members.
            base.ResetToDefaults();

            AnalysisMethod = BoltGroupAnalysisMethod.Elastic;
            EdgeType = ElementEdgeType.Sheared;
            IsCorrosionExposed = false;
            ThreadsIncludedInShearPlane = true;
            CheckRecommendedLimits = true;
            PryingFactor = 1;
            ConsiderSlipResistance = false;
            FrictionCoefficient = 0.48;
            // The default bolt and both default plate materials are stored by name, taken from the
            // database defaults, so they always match an existing entry when HasError looks them
            // up by name.
            Bolt = mDatabase.Bolts.Default.Name;
            ArrangementType = ArrangementType.Matrix;
            Ncol = 2;
            Nrow = 3;
            // Lengths are parsed from persistence strings given in inches: 3 in spacing in both
            // directions and 2 in edge distances, which makes a 2 by 3 matrix the starting layout.
            Spah = Quantity.ParsePersistenceString(@"3 in");
            Spav = Quantity.ParsePersistenceString(@"3 in");
            LeH = Quantity.ParsePersistenceString(@"2 in");
            Lev = Quantity.ParsePersistenceString(@"2 in");
            Staggered = false;
            ShearPlanes = ShearPlanes.One;
            PlateMaterial1 = mDatabase.Materials.DefaultSteel.Name;
            PlateThickness1 = Quantity.ParsePersistenceString(@"0.5 in");
            HoleType1 = HoleTypes.Standard;
            VertSlot1 = SlotDirection.Vertical;
            PlateType1 = PlateComponentType.Plate;
            PlateMaterial2 = mDatabase.Materials.DefaultSteel.Name;
            PlateThickness2 = Quantity.ParsePersistenceString(@"0.5 in");
            HoleType2 = HoleTypes.Standard;
            VertSlot2 = SlotDirection.Vertical;
            PlateType2 = PlateComponentType.Plate;
            OptimizeBolt = false;
            // The optimisation range starts at 1 to 4 columns and 2 to 12 rows. Because MinRows is
            // 2, the default passes the "both minimums are 1" test in HasError for IDs 32 and 34.
            MinCols = 1;
            MaxCols = 4;
            MinRows = 2;
            MaxRows = 12;
        }

        /// <summary>
        /// Count of variable IDs reported to the base class, which uses it when iterating the IDs
        /// handled by the methods below.
        /// </summary>
        protected override int GetDataCount()
        {
            return 36;
        }

        /// <summary>
        /// Maps a variable ID to its localised display label. The trailing quoted text on each case
        /// gives the label's wording, and any ID without a case returns an empty string.
        /// </summary>
        protected override string VariableName(int ID)
        {
            switch (ID)
            {
                case 1: return LanguageStrings.ASStrings.LABEL_SER_0000001E;// 'Loads'
                case 2: return LanguageStrings.ASStrings.LABEL_GON_00000001;// 'Analysis method';
                case 3: return LanguageStrings.ASStrings.LABEL_SER_0000001F;// 'LRFD - Edge Type'
                case 4: return LanguageStrings.ASStrings.LABEL_SER_00000020;// 'LRFD - Corrosively Exposed'
                case 5: return LanguageStrings.ASStrings.LABEL_SER_00000021;// 'LRFD - Threads in Shear Plane'
                case 6: return LanguageStrings.ASStrings.LABEL_SER_000000CE;// 'Check Recommended Distance Limits'
                case 7: return LanguageStrings.ASStrings.LABEL_GON_00000025;// 'Prying factor (Bolt Shear)'
                case 8: return LanguageStrings.ASStrings.LABEL_JOA_00000001;// 'Consider Slip Resistance'
                case 9: return LanguageStrings.ASStrings.LABEL_SER_00000147;// 'Coef. of friction between parts'
                case 10: return LanguageStrings.ASStrings.LABEL_SER_0000003A;// 'Bolt'
                case 11: return LanguageStrings.ASStrings.LABEL_GON_00000003;// 'Arrangement type'
                case 12: return LanguageStrings.ASStrings.LABEL_GON_00000004;// 'User defined';
                case 13: return LanguageStrings.ASStrings.LABEL_SER_00000128;// 'Number of bolts lines parallel to force'
                case 14: return LanguageStrings.ASStrings.LABEL_SER_00000130;// 'Number of bolt lines perpendicular to force'
                case 15: return LanguageStrings.ASStrings.LABEL_GON_00000028;// 'Horizontal spacing of bolts'
                case 16: return LanguageStrings.ASStrings.LABEL_GON_00000006;// 'Vertical spacing of bolts';
                case 17: return LanguageStrings.ASStrings.LABEL_GON_00000007;// 'Horizontal edge distance';
                case 18: return LanguageStrings.ASStrings.LABEL_GON_00000008;// 'Vertical edge distance';
                case 19: return LanguageStrings.ASStrings.LABEL_GON_00000009;// 'Staggered bolts';
                case 20: return LanguageStrings.ASStrings.LABEL_GON_0000000A;// 'Shear planes';
                case 21: return LanguageStrings.ASStrings.LABEL_GON_0000000B;// 'Material';
                case 22: return LanguageStrings.ASStrings.LABEL_GON_0000000C;// 'Thickness';
                case 23: return LanguageStrings.ASStrings.LABEL_GON_0000000D;// 'Hole type ';
                case 24: return LanguageStrings.ASStrings.LABEL_GON_0000000E;// 'Slot orientation';
                case 25: return LanguageStrings.ASStrings.LABEL_GON_00000023;// 'Plate type ';
                case 26: return LanguageStrings.ASStrings.LABEL_GON_0000000F;// 'Material';
                case 27: return LanguageStrings.ASStrings.LABEL_GON_00000010;// 'Thickness';
                case 28: return LanguageStrings.ASStrings.LABEL_GON_00000011;// 'Hole type ';
                case 29: return LanguageStrings.ASStrings.LABEL_GON_00000012;// 'Slot orientation';
                case 30: return LanguageStrings.ASStrings.LABEL_GON_00000024;// 'Plate type ';
                case 31: return LanguageStrings.ASStrings.LABEL_GON_00000013;// 'Optimize bolt design';
                case 32: return LanguageStrings.ASStrings.LABEL_GON_00000014;// 'Minimum number of columns';
                case 33: return LanguageStrings.ASStrings.LABEL_GON_00000015;// 'Maximum number of columns';
                case 34: return LanguageStrings.ASStrings.LABEL_GON_00000014;// 'Minimum number of columns';
                case 35: return LanguageStrings.ASStrings.LABEL_GON_00000015;// 'Maximum number of columns';
                
                default: return string.Empty;
            }
        }

        /// <summary>
        /// Validates one variable by ID: null means the value is valid, and an integer is an error
        /// code for the framework to report. Any ID without a case is always treated as valid.
        /// </summary>
        protected override int? HasError(int ID)
        {
            switch (ID)
            {
                // The prying factor must lie in the half-open range (0, 1]. For example 1 and 0.75
                // pass, while 0 and 1.2 both return the error code.
                case 7:
                    if ((PryingFactor > 0.0) && (PryingFactor <= 1.0))
                        return null;
                    else
                        return 43;
                // Checks run in order, so only the first failure is reported: a blank name, then a
                // name the bolt database does not contain, then a bolt that ValidBolt rejects.
                case 10:
                    if (String.IsNullOrWhiteSpace(Bolt))
                        return 0;
                    if (mDatabase.Bolts[Bolt] == null)
                        return 1;
                    if (ValidBolt(Bolt) == false)
                        return 10;
                    return null;
                // Ncol and Nrow share one rule, so both fields flag together when the grid would
                // hold a single bolt. A grid with Ncol 1 and Nrow 3 passes, and so does Ncol 2
                // with Nrow 1; only 1 by 1 or smaller fails.
                case 13:    //Ncol
                    if ((Ncol <= 1) && (Nrow <= 1))
                        return 11;
                    return null;
                case 14:   //Nrow
                    if ((Ncol <= 1) && (Nrow <= 1))
                        return 11;
                    return null;
                case 15:   //Spah
                    if (Spah.ToDouble() <= 0.0)
                        return 5;
                    return null;                    //valid
                case 16:   //Spav
                    if (Spav.ToDouble() <= 0.0)
                        return 5;
                    return null;                    //valid
                case 17:   //LeH
                    if (LeH.ToDouble() <= 0.0)
                        return 5;
                    return null;                    //valid
                case 18:   //LeV
                    if (Lev.ToDouble() <= 0.0)
                        return 5;
                    return null;                    //valid
                // The first plate material goes through the same three-step check as the bolt:
                // blank name, name missing from the material database, then rejection by
                // ValidMaterial.
                case 21:    //Material
                    if (String.IsNullOrWhiteSpace(PlateMaterial1))
                        return 0;
                    if (mDatabase.Materials[PlateMaterial1] == null)
                        return 1;
                    if (ValidMaterial(PlateMaterial1) == false)
                        return 4;
                    return null;
                case 22:   //Thickness
                    if (PlateThickness1.ToDouble() <= 0.0)
                        return 5;
                    return null;                    //valid
                case 26:    //Material
                    if (String.IsNullOrWhiteSpace(PlateMaterial2))
                        return 0;
                    if (mDatabase.Materials[PlateMaterial2] == null)
                        return 1;
                    if (ValidMaterial(PlateMaterial2) == false)
                        return 4;
                    return null;
                case 27:   //Thickness
                    if (PlateThickness2.ToDouble() <= 0.0)
                        return 5;
                    return null;
                // The minimum column and row fields fail when both minimums are 1 or less, or when
                // their own maximum is below their minimum. For example MinCols 3 with MaxCols 2
                // makes ID 32 fail, and ID 33 fails with it.
                case 32:   //Rows&Cols are both 1 
                    if (((MinCols <= 1) && (MinRows <= 1)) || (MaxCols < MinCols))
                        return 58;
                    return null;
                case 33:
                    if (MaxCols < MinCols)
                        return 58;
                    return null;
                case 34:   //Rows&Cols are both 1 
                    if (((MinCols <= 1) && (MinRows <= 1) || (MaxRows < MinRows)))
                        return 58;
                    return null;
                case 35:
                    if (MaxRows < MinRows)
                        return 58;
                    return null;
                default: return null;
            }
        }

        /// <summary>
        /// mDatabase is assigned before AssignDefaultVariablesValue because the defaults read bolt
        /// and material names from it. The two spreadsheet members are created afterwards, so the
        /// defaults method must not touch them during construction.
        /// </summary>
        public BoltGroup(Guid ID, IConnectionDatabase Database)
            : base(ID, Database)
        {
            mDatabase = Database;
            AssignDefaultVariablesValue();
	        
	        Loads = new BoltGroupLoad("Loads");
	        BoltsCoordinates = new heBoltsCoordinates("BoltsCoordinates");
        }

        /// <summary>
        /// Target must implement IBoltGroup. Otherwise the as-cast yields null and the first
        /// assignment throws a NullReferenceException after the base data has already been copied.
        /// </summary>
        public override void CopyDataTo(IConnection Target)
        {
            base.CopyDataTo(Target);

            var t = Target as IBoltGroup;

            t.AnalysisMethod = this.AnalysisMethod;
            t.EdgeType = this.EdgeType;
            t.IsCorrosionExposed = this.IsCorrosionExposed;
            t.ThreadsIncludedInShearPlane = this.ThreadsIncludedInShearPlane;
            t.CheckRecommendedLimits = this.CheckRecommendedLimits;
            t.PryingFactor = this.PryingFactor;
            t.ConsiderSlipResistance = this.ConsiderSlipResistance;
            t.FrictionCoefficient = this.FrictionCoefficient;
            t.Bolt = this.Bolt;
            t.ArrangementType = this.ArrangementType;
            t.Ncol = this.Ncol;
            t.Nrow = this.Nrow;
            t.Spah = this.Spah;
            t.Spav = this.Spav;
            t.LeH = this.LeH;
            t.Lev = this.Lev;
            t.Staggered = this.Staggered;
            t.ShearPlanes = this.ShearPlanes;
            t.PlateMaterial1 = this.PlateMaterial1;
            t.PlateThickness1 = this.PlateThickness1;
            t.HoleType1 = this.HoleType1;
            t.VertSlot1 = this.VertSlot1;
            t.PlateType1 = this.PlateType1;
            t.PlateMaterial2 = this.PlateMaterial2;
            t.PlateThickness2 = this.PlateThickness2;
            t.HoleType2 = this.HoleType2;
            t.VertSlot2 = this.VertSlot2;
            t.PlateType2 = this.PlateType2;
            t.OptimizeBolt = this.OptimizeBolt;
            t.MinCols = this.MinCols;
            t.MaxCols = this.MaxCols;
            t.MinRows = this.MinRows;
            t.MaxRows = this.MaxRows;

            // The spreadsheets are copied last, into the target's existing Loads and
            // BoltsCoordinates objects.
            this.CopySpreadsheetsTo(t);
        }

        #region Active/Visible

        /// <summary>
        /// Decides which variables are editable for the current settings; any ID not listed here
        /// falls back to the base class. The result also limits what EqualData compares and what
        /// AcquireData reads back from a joint.
        /// </summary>
        public override bool IsActive(int ID)
        {
            switch (ID)
            {
                // The friction coefficient only matters when slip resistance is considered.
                case 9: return ConsiderSlipResistance;
                // A Custom arrangement enables only the coordinates table (ID 12), while a Matrix
                // arrangement enables the grid counts, spacings and optimisation range. The two
                // sets never overlap.
                case 12: return (ArrangementType == ArrangementType.Custom);
                case 13: return (ArrangementType == ArrangementType.Matrix); //Ncol
                case 14: return (ArrangementType == ArrangementType.Matrix); //Nrow
                case 15: return (ArrangementType == ArrangementType.Matrix); //Spah
                case 16: return (ArrangementType == ArrangementType.Matrix); //Spav
                // Staggering needs a matrix with more than one column and at least three rows. A 2
                // by 3 grid enables it, while a 2 by 2 or a 1 by 5 grid does not.
                case 19: return ((ArrangementType == ArrangementType.Matrix) && (Ncol > 1) && (Nrow > 2)); //Staggered
                // Slot orientation is editable only when the matching plate's holes are slotted or
                // long-slotted; standard holes have no direction.
                case 24: return (this.HoleType1 == HoleTypes.Slotted) || (this.HoleType1 == HoleTypes.LongSlot); //VertSlot1
                case 29: return (this.HoleType2 == HoleTypes.Slotted) || (this.HoleType2 == HoleTypes.LongSlot); //VertSlot2
                case 32: return (this.ArrangementType == ArrangementType.Matrix);//MinCols
                case 33: return (this.ArrangementType == ArrangementType.Matrix);//MaxCols
                case 34: return (this.ArrangementType == ArrangementType.Matrix);//MinRows
                case 35: return (this.ArrangementType == ArrangementType.Matrix);//MaxRows
                default: return base.IsActive(ID);
            }
        }

        #endregion
        #region EqualData

        /// <summary>
        /// Compare data with other connection to check if they are inter-operable
        /// </summary>
        /// <param name="Other">Connection to compare</param>
        /// <returns>True if inter-operable (interactions should not be asessed)</returns>
        public override bool EqualData(CDFConnection Other)
        {
            // Returns false for null and for any connection that is not a BoltGroup, before the
            // cast below is used.
            if (!((Other as BoltGroup) is BoltGroup)) return false;

            var bg = Other as BoltGroup;

            // Only fields active on this instance are compared, so a field hidden by the current
            // settings never blocks a match. With ArrangementType.Custom, for example, Ncol, Nrow,
            // Spah and Spav are skipped even if the other group's values differ. Activity is read
            // from this side only, so the comparison can give different answers depending on which
            // instance it is called on.
            if (IsActive(2) && (bg.AnalysisMethod != this.AnalysisMethod)) return false;
            if (IsActive(3) && (bg.EdgeType != this.EdgeType)) return false;
            if (IsActive(4) && (bg.IsCorrosionExposed != this.IsCorrosionExposed)) return false;
            if (IsActive(5) && (bg.ThreadsIncludedInShearPlane != this.ThreadsIncludedInShearPlane)) return false;
            if (IsActive(6) && (bg.CheckRecommendedLimits != this.CheckRecommendedLimits)) return false;
            // Doubles are compared with the tolerance MathEx.ZERO instead of exact equality, so
            // tiny rounding differences in the prying factor or friction coefficient still count
            // as equal.
            if (IsActive(7) && (Math.Abs(bg.PryingFactor - this.PryingFactor) > MathEx.ZERO)) return false;
            if (IsActive(8) && (bg.ConsiderSlipResistance != this.ConsiderSlipResistance)) return false;
            if (IsActive(9) && (Math.Abs(bg.FrictionCoefficient - this.FrictionCoefficient) > MathEx.ZERO)) return false;
            // Bolt and material names are compared case-insensitively. bg.Bolt and the plate
            // material names are dereferenced directly, so they must not be null on the other
            // connection.
            if (IsActive(10) && (bg.Bolt.Equals(this.Bolt, StringComparison.OrdinalIgnoreCase) == false)) return false;
            if (IsActive(11) && (bg.ArrangementType != this.ArrangementType)) return false;
            if (IsActive(13) && (bg.Ncol != this.Ncol)) return false;
            if (IsActive(14) && (bg.Nrow != this.Nrow)) return false;
            if (IsActive(15) && (bg.Spah != this.Spah)) return false;
            if (IsActive(16) && (bg.Spav != this.Spav)) return false;
            if (IsActive(17) && (bg.LeH != this.LeH)) return false;
            if (IsActive(18) && (bg.Lev != this.Lev)) return false;
            if (IsActive(19) && (bg.Staggered != this.Staggered)) return false;
            if (IsActive(20) && (bg.ShearPlanes != this.ShearPlanes)) return false;
            if (IsActive(21) && (bg.PlateMaterial1.Equals(this.PlateMaterial1, StringComparison.OrdinalIgnoreCase) == false)) return false;
            if (IsActive(22) && (bg.PlateThickness1 != this.PlateThickness1)) return false;
            if (IsActive(23) && (bg.HoleType1 != this.HoleType1)) return false;
            if (IsActive(24) && (bg.VertSlot1 != this.VertSlot1)) return false;
            if (IsActive(25) && (bg.PlateType1 != this.PlateType1)) return false;
            if (IsActive(26) && (bg.PlateMaterial2.Equals(this.PlateMaterial2, StringComparison.OrdinalIgnoreCase) == false)) return false;
            if (IsActive(27) && (bg.PlateThickness2 != this.PlateThickness2)) return false;
            if (IsActive(28) && (bg.HoleType2 != this.HoleType2)) return false;
            if (IsActive(29) && (bg.VertSlot2 != this.VertSlot2)) return false;
            if (IsActive(30) && (bg.PlateType2 != this.PlateType2)) return false;
            if (IsActive(31) && (bg.OptimizeBolt != this.OptimizeBolt)) return false;
            if (IsActive(32) && (bg.MinCols != this.MinCols)) return false;
            if (IsActive(33) && (bg.MaxCols != this.MaxCols)) return false;
            if (IsActive(34) && (bg.MinRows != this.MinRows)) return false;
            if (IsActive(35) && (bg.MaxRows != this.MaxRows)) return false;

            // Reached only when every active field matches.
            return true;
        }

        #endregion

        /// <summary>
        ///  Copy data from UI to a design parameters class
        /// </summary>
        /// <param name="Joint"></param>
        /// <param name="DesignParameters"></param>
        public override void AssingData(Joint Joint, object DesignParameters)
        {
            // Joint must be a BoltGroupJoint; otherwise FJ is null and the first FJ assignment
            // throws. DesignParameters may be null or of another type, in which case only the
            // joint receives data.
            var FJ = (Joint as BoltGroupJoint);
            //Use (DesignParameters as ?T) for loading parameters in design. This parameters may not be available during in UI, 
            //so when UI is used (i.e. Joint != 0) this line is skipped
            var DP = (DesignParameters as DesignParametersAS);
            if (DP != null) DP.AnalysisMethod = this.AnalysisMethod;
            if (DP != null) DP.EdgeType = this.EdgeType;
            if (DP != null) DP.IsCorrosionExposed = this.IsCorrosionExposed;
            if (DP != null) DP.ThreadsIncludedInShearPlane = this.ThreadsIncludedInShearPlane;
            if (DP != null) DP.CheckRecommendedLimits = this.CheckRecommendedLimits;
            if (DP != null) DP.PryingFactor = this.PryingFactor;
            if (DP != null) DP.ConsiderSlipResistance = this.ConsiderSlipResistance;
            if (DP != null) DP.FrictionCoefficient = this.FrictionCoefficient;

            // Names are resolved to database entries here. A name the database does not know
            // leaves the joint holding whatever the indexer returns for it, which HasError's
            // lookups check for null.
            FJ.Bolt = mDatabase.Bolts[this.Bolt];
            FJ.ArrangementType = this.ArrangementType;
            // The joint gets its own coordinates built from the spreadsheet, and it is set
            // whatever the arrangement type.
            FJ.BoltsCoordinates = SpreadsheetConverter.AssignFrom(this.BoltsCoordinates);
            FJ.Ncol = this.Ncol;
            FJ.Nrow = this.Nrow;
            FJ.SpaH = this.Spah.ToDouble();
            FJ.SpaV = this.Spav.ToDouble();
            FJ.LeH = this.LeH.ToDouble();
            FJ.LeV = this.Lev.ToDouble();
            FJ.Staggered = this.Staggered;
            FJ.ShearPlanes = this.ShearPlanes;
            FJ.PlateMaterial1 = mDatabase.Materials[this.PlateMaterial1];
            FJ.PlateThickness1 = this.PlateThickness1.ToDouble();
            FJ.HoleType1 = this.HoleType1;
            FJ.VertSlot1 = this.VertSlot1;
            FJ.PlateType1 = this.PlateType1;
            FJ.PlateMaterial2 = mDatabase.Materials[this.PlateMaterial2];
            FJ.PlateThickness2 = this.PlateThickness2.ToDouble();
            FJ.HoleType2 = this.HoleType2;
            FJ.VertSlot2 = this.VertSlot2;
            FJ.PlateType2 = this.PlateType2;
            FJ.OptimizeBolt = this.OptimizeBolt;
            FJ.MinCols = this.MinCols;
            FJ.MaxCols = this.MaxCols;
            FJ.MinRows = this.MinRows;
            FJ.MaxRows = this.MaxRows;

            // UpdateData is called only after every field has been set, so the joint recalculates
            // from one consistent set of values rather than from a partial one.
            FJ.UpdateData();
        }

        /// <summary>
        /// Copy data from a joint to the UI
        /// </summary>
        /// <param name="Joint"></param>
        /// <param name="DesignParameters"></param>
        public override void AcquireData(Joint Joint, object DesignParameters)
        {
            // Reads design results back into the settings, but only for fields active under the
            // current settings, so hidden values survive unchanged. The fields that AssingData
            // writes to DesignParametersAS are not read back here.
            var FJ = (Joint as BoltGroupJoint);

            // A null bolt or plate material on the joint leaves the stored name unchanged instead
            // of clearing it.
            if (IsActive(10) && (FJ.Bolt != null)) this.Bolt = FJ.Bolt.Name;
            if (IsActive(11)) this.ArrangementType = FJ.ArrangementType;
            if (IsActive(12)) SpreadsheetConverter.AssignTo(this.BoltsCoordinates, FJ.BoltsCoordinates);
            if (IsActive(13)) this.Ncol = FJ.Ncol;
            if (IsActive(14)) this.Nrow = FJ.Nrow;
            // The joint's double is wrapped back into a Quantity using the current value as the
            // sample. For example a spacing stored in inches comes back as a Quantity built from
            // that same sample.
            if (IsActive(15)) this.Spah = Quantity.FromSample(FJ.SpaH, this.Spah);
            if (IsActive(16)) this.Spav = Quantity.FromSample(FJ.SpaV, this.Spav);
            if (IsActive(17)) this.LeH = Quantity.FromSample(FJ.LeH, this.LeH );
            if (IsActive(18)) this.Lev = Quantity.FromSample(FJ.LeV, this.Lev);
            if (IsActive(19)) this.Staggered = FJ.Staggered;
            if (IsActive(20)) this.ShearPlanes = FJ.ShearPlanes;
            if (IsActive(21) && (FJ.PlateMaterial1 != null)) this.PlateMaterial1 = FJ.PlateMaterial1.Name;
            if (IsActive(22)) this.PlateThickness1 = Quantity.FromSample(FJ.PlateThickness1, this.PlateThickness1);
            if (IsActive(23)) this.HoleType1 = FJ.HoleType1;
            if (IsActive(24)) this.VertSlot1 = FJ.VertSlot1;
            if (IsActive(25)) this.PlateType1 = FJ.PlateType1;
            if (IsActive(26) && (FJ.PlateMaterial2 != null)) this.PlateMaterial2 = FJ.PlateMaterial2.Name;
            if (IsActive(27)) this.PlateThickness2 = Quantity.FromSample(FJ.PlateThickness2, this.PlateThickness2);
            if (IsActive(28)) this.HoleType2 = FJ.HoleType2;
            if (IsActive(29)) this.VertSlot2 = FJ.VertSlot2;
            if (IsActive(30)) this.PlateType2 = FJ.PlateType2;
            if (IsActive(31)) this.OptimizeBolt = FJ.OptimizeBolt;
            if (IsActive(32)) this.MinCols = FJ.MinCols;
            if (IsActive(33)) this.MaxCols = FJ.MaxCols;
            if (IsActive(34)) this.MinRows = FJ.MinRows;
            if (IsActive(35)) this.MaxRows = FJ.MaxRows;
        }

        /// <summary>
        /// Same reset that the constructor runs; the loads and coordinate tables keep their rows.
        /// </summary>
        public override void ResetToDefaults()
        {
            AssignDefaultVariablesValue();
        }

        #region Properties
        /// <summary>
        /// Created once in the constructor and only refilled afterwards, through CopySpreadsheetsTo
        /// and Load.
        /// </summary>
        [Descriptor]
        public BoltGroupLoad Loads { get; private set; }
        [Descriptor]
        public BoltGroupAnalysisMethod AnalysisMethod { get; set; }
        [Descriptor]
        public ElementEdgeType EdgeType { get; set; }
        [Descriptor]
        public bool IsCorrosionExposed { get; set; }
        [Descriptor]
        public bool ThreadsIncludedInShearPlane { get; set; }
        [Descriptor]
        public bool CheckRecommendedLimits { get; set; }
        [Descriptor]
        public double PryingFactor { get; set; }
        [Descriptor]
        public bool ConsiderSlipResistance { get; set; }
        [Descriptor]
        public double FrictionCoefficient { get; set; }
        [Descriptor]
        public string Bolt { get; set; }
        [Descriptor]
        public ArrangementType ArrangementType { get; set; }
        /// <summary>
        /// Used when ArrangementType is Custom, which is the only case where ID 12 is active.
        /// </summary>
        [Descriptor]
        public heBoltsCoordinates BoltsCoordinates { get; private set; }
        /// <summary>
        /// Grid size of a Matrix arrangement; per VariableName, Ncol counts bolt lines parallel to
        /// the force and Nrow the lines perpendicular to it.
        /// </summary>
        [Descriptor]
        public int Ncol { get; set; }
        [Descriptor]
        public int Nrow { get; set; }
        [Descriptor]
        public Quantity Spah { get; set; }
        [Descriptor]
        public Quantity Spav { get; set; }
        [Descriptor]
        public Quantity LeH { get; set; }
        [Descriptor]
        public Quantity Lev { get; set; }
        [Descriptor]
        public bool Staggered { get; set; }
        [Descriptor]
        public ShearPlanes ShearPlanes { get; set; }
        [Descriptor]
        public string PlateMaterial1 { get; set; }
        [Descriptor]
        public Quantity PlateThickness1 { get; set; }
        [Descriptor]
        public HoleTypes HoleType1 { get; set; }
        [Descriptor]
        public SlotDirection VertSlot1 { get; set; }
        [Descriptor]
        public PlateComponentType PlateType1 { get; set; }
        [Descriptor]
        public string PlateMaterial2 { get; set; }
        [Descriptor]
        public Quantity PlateThickness2 { get; set; }
        [Descriptor]
        public HoleTypes HoleType2 { get; set; }
        [Descriptor]
        public SlotDirection VertSlot2 { get; set; }
        [Descriptor]
        public PlateComponentType PlateType2 { get; set; }
        /// <summary>
        /// When set, the design joint receives the Min/Max column and row range to search within,
        /// instead of relying only on the fixed Ncol and Nrow.
        /// </summary>
        [Descriptor]
        public bool OptimizeBolt { get; set; }
        [Descriptor]
        public int MinCols { get; set; }
        [Descriptor]
        public int MaxCols { get; set; }
        [Descriptor]
        public int MinRows { get; set; }
        [Descriptor]
        public int MaxRows { get; set; }
        #endregion
        #region Persist Support
        /// <summary>
        /// Writes the base data, then every setting under a key that Load reads back with the same
        /// spelling, so renaming a key breaks the loading of saved data. Enums are stored as ints,
        /// and lengths go through QuantityRepositoryTools so their units travel with them.
        /// </summary>
        public override void Save(IData Data)
        {
            base.Save(Data);

            Loads.SaveToRepository("Loads", Data);

            Data.Write("AnalysisMethod", (int)this.AnalysisMethod);
            Data.Write("EdgeType", (int)this.EdgeType);
            Data.Write("IsCorrosionExposed", this.IsCorrosionExposed);
            Data.Write("ThreadsIncludedInShearPlane", this.ThreadsIncludedInShearPlane);
            Data.Write("CheckRecommendedLimits", this.CheckRecommendedLimits);
            Data.Write("PryingFactor", this.PryingFactor);
            Data.Write("ConsiderSlipResistance", this.ConsiderSlipResistance);
            Data.Write("FrictionCoefficient", this.FrictionCoefficient);
            Data.Write("Bolt", this.Bolt);
            Data.Write("ArrangementType", (int)this.ArrangementType);
            BoltsCoordinates.SaveToRepository("BoltsCoordinates", Data);
            Data.Write("Ncol", this.Ncol);
            Data.Write("Nrow", this.Nrow);
            QuantityRepositoryTools.Write(Data, "Spah", this.Spah);
            QuantityRepositoryTools.Write(Data, "Spav", this.Spav);
            QuantityRepositoryTools.Write(Data, "LeH", this.LeH);
            QuantityRepositoryTools.Write(Data, "Lev", this.Lev);
            Data.Write("Staggered", this.Staggered);
            Data.Write("ShearPlanes", (int)this.ShearPlanes);
            Data.Write("PlateMaterial1", this.PlateMaterial1);
            QuantityRepositoryTools.Write(Data, "PlateThickness1", this.PlateThickness1);
            Data.Write("HoleType1", (int)this.HoleType1);
            Data.Write("VertSlot1", (int)this.VertSlot1);
            Data.Write("PlateType1", (int)this.PlateType1);
            Data.Write("PlateMaterial2", this.PlateMaterial2);
            QuantityRepositoryTools.Write(Data, "PlateThickness2", this.PlateThickness2);
            Data.Write("HoleType2", (int)this.HoleType2);
            Data.Write("VertSlot2", (int)this.VertSlot2);
            Data.Write("PlateType2", (int)this.PlateType2);
            Data.Write("OptimizeBolt", this.OptimizeBolt);
            Data.Write("MinCols", this.MinCols);
            Data.Write("MaxCols", this.MaxCols);
            Data.Write("MinRows", this.MinRows);
            Data.Write("MaxRows", this.MaxRows);
        }
        /// <summary>
        /// Each read passes the current value as its fallback, so the values set by the
        /// constructor's defaults act as the starting point for any key the stored data lacks.
        /// </summary>
        public override void Load(IData Data)
        {
            base.Load(Data);

            Loads.ReadFromRepository(Data, "Loads");
            // Enums are read as ints and cast back, so the numeric values of these enum members
            // must stay stable for saved data to load correctly.
            this.AnalysisMethod = (BoltGroupAnalysisMethod)Data.Read("AnalysisMethod", (int)this.AnalysisMethod);
            this.EdgeType = (ElementEdgeType)Data.Read("EdgeType", (int)this.EdgeType);
            this.IsCorrosionExposed = Data.Read("IsCorrosionExposed", this.IsCorrosionExposed);
            this.ThreadsIncludedInShearPlane = Data.Read("ThreadsIncludedInShearPlane", this.ThreadsIncludedInShearPlane);
            this.CheckRecommendedLimits = Data.Read("CheckRecommendedLimits", this.CheckRecommendedLimits);
            this.PryingFactor = Data.Read("PryingFactor", this.PryingFactor);
            this.ConsiderSlipResistance = Data.Read("ConsiderSlipResistance", this.ConsiderSlipResistance);
            this.FrictionCoefficient = Data.Read("FrictionCoefficient", this.FrictionCoefficient);
            this.Bolt = Data.Read("Bolt", this.Bolt);
            this.ArrangementType = (ArrangementType)Data.Read("ArrangementType", (int)this.ArrangementType);
            BoltsCoordinates.ReadFromRepository(Data, "BoltsCoordinates");
            this.Ncol = Data.Read("Ncol", this.Ncol);
            this.Nrow = Data.Read("Nrow", this.Nrow);
            this.Spah = QuantityRepositoryTools.Read(Data, "Spah", this.Spah);
            this.Spav = QuantityRepositoryTools.Read(Data, "Spav", this.Spav);
            this.LeH = QuantityRepositoryTools.Read(Data, "LeH", this.LeH);
            this.Lev = QuantityRepositoryTools.Read(Data, "Lev", this.Lev);
            this.Staggered = Data.Read("Staggered", this.Staggered);
            this.ShearPlanes = (ShearPlanes)Data.Read("ShearPlanes", (int)this.ShearPlanes);
            this.PlateMaterial1 = Data.Read("PlateMaterial1", this.PlateMaterial1);
            this.PlateThickness1 = QuantityRepositoryTools.Read(Data, "PlateThickness1", this.PlateThickness1);
            this.HoleType1 = (HoleTypes)Data.Read("HoleType1", (int)this.HoleType1);
            this.VertSlot1 = (SlotDirection)Data.Read("VertSlot1", (int)this.VertSlot1);
            this.PlateType1 = (PlateComponentType)Data.Read("PlateType1", (int)this.PlateType1);
            this.PlateMaterial2 = Data.Read("PlateMaterial2", this.PlateMaterial2);
            this.PlateThickness2 = QuantityRepositoryTools.Read(Data, "PlateThickness2", this.PlateThickness2);
            this.HoleType2 = (HoleTypes)Data.Read("HoleType2", (int)this.HoleType2);
            this.VertSlot2 = (SlotDirection)Data.Read("VertSlot2", (int)this.VertSlot2);
            this.PlateType2 = (PlateComponentType)Data.Read("PlateType2", (int)this.PlateType2);
            this.OptimizeBolt = Data.Read("OptimizeBolt", this.OptimizeBolt);
            this.MinCols = Data.Read("MinCols", this.MinCols);
            this.MaxCols = Data.Read("MaxCols", this.MaxCols);
            this.MinRows = Data.Read("MinRows", this.MinRows);
            this.MaxRows = Data.Read("MaxRows", this.MaxRows);
        }
        #endregion

        #region Relate Handling

        /// <summary>
        /// Maps an external variable code to one of this connection's variable IDs and its current
        /// text value, for Location 0 only. A mapped variable that is inactive returns an invalid
        /// marker, while an unmapped code or any other location throws ArgumentException.
        /// </summary>
        public override EditionVariableData ObtainEditionVariableData(int Location, int VariableName)
        {
            if (Location == 0)
            {
                switch (VariableName)
                {
                    case 30:
                        if (IsActive(10)) return new EditionVariableData(10, Bolt, null, null);
                        else return EditionVariableData.CreateAsInvalid();
                    case 27:
                        // Lengths are converted to the active unit system and formatted as text
                        // before being handed out.
                        if (IsActive(15)) return new EditionVariableData(15, Spah.ToUnitSystem().ToSmartString(), null, null);
                        else return EditionVariableData.CreateAsInvalid();
                    case 200:
                        if (IsActive(16)) return new EditionVariableData(16, Spav.ToUnitSystem().ToSmartString(), null, null);
                        else return EditionVariableData.CreateAsInvalid();
                    case 204:
                        if (IsActive(17)) return new EditionVariableData(17, LeH.ToUnitSystem().ToSmartString(), null, null);
                        else return EditionVariableData.CreateAsInvalid();
                    case 203:
                        if (IsActive(18)) return new EditionVariableData(18, Lev.ToUnitSystem().ToSmartString(), null, null);
                        else return EditionVariableData.CreateAsInvalid();
                    case 208:
                        if (IsActive(21)) return new EditionVariableData(21, PlateMaterial1, null, null);
                        else return EditionVariableData.CreateAsInvalid();
                    case 237:
                        if (IsActive(26)) return new EditionVariableData(26, PlateMaterial2, null, null);
                        else return EditionVariableData.CreateAsInvalid();
                    default: throw new ArgumentException();
                }
            }
            else throw new ArgumentException();
        }

        /// <summary>
        /// Has an empty body, so assigning model data leaves every setting unchanged.
        /// </summary>
        public override void AssignModelData(object ModelJoint, object ModelDesignParameters, IModelTableConversors Conversors)
        {
        }
        #endregion

        #region Visible
        /// <summary>
        /// This check and the one below are exact opposites, so exactly one of the two variable
        /// sets is visible at any time, driven only by Staggered.
        /// </summary>
        public bool BoltGroupVariables_Visible()
        {
            return !Staggered;
        }

        public bool StaggeredBoltGroupVariables_Visible()
        {
            return Staggered;
        }
        #endregion
        #region CanAssignModelJoint

        /// <summary>
        /// Errors is built from a list that nothing adds to, so this method returns true with a
        /// zero-length Errors array for any model joint it receives.
        /// </summary>
        public override bool CanAssignModelJoint(IModelJoint ModelJoint, out int[] Errors)
        {
            var DesignParameters = ModelJoint.DesignParameters as IModelJointDesignAS;

            var errors = new List<int>();
            Errors = errors.ToArray();
            return (errors.Count == 0);
        }

      #endregion
    }
}
