using Bentley.Structural.Units;
using CSAConnectionDesign.LanguageStrings;
using ConnectionDesignFramework.Database;
using ConnectionDesignFramework.Framework;
using ConnectionDesignFramework.Joint;
using ConnectionDesignFramework.Model;
using ConnectionDesignFramework.Registry;
using General.Core;
using General.DataRepository;
using SteelConnectionElements;
using SteelFrameConnectionElements;
using System;
using System.Collections.Generic;

namespace CSAConnectionDesign.Connections
{
    /// <summary>
    /// Registers the connection with the framework through attributes. The Model attribute names
    /// IModelJointColumnSplice, which AssignModelData and CanAssignModelJoint cast their model
    /// joint to. The Design attribute names EndPlateCSJoint and DesignParametersCSA, which
    /// AssingData and AcquireData cast their arguments to. Checks, activity and the edition table
    /// are all keyed on MemberVariables identifiers rather than on the properties themselves, so
    /// any new input needs a matching case in each of those switches.
    /// </summary>
    [Connection("Bentley.CSA.EndPlateCS", "EP", "EndPlateCS.html", "{66A63557-7D95-43E5-986B-1F2A0C003670}")]
    [CSAConnection("Combined", "ColumnSplice", "End plate")]
    [Model(typeof(IModelJointColumnSplice), typeof(IModelJointDesignSupportBeamCSA))]
    [Design(typeof(EndPlateCSJoint), typeof(DesignParametersCSA))]
    public class EndPlateCS : SteelConnection, IEndPlateCS, IConnection
    {
        /// <summary>
        /// Takes the connection identifier and the database that supplies section, material, weld
        /// and bolt lookups for the whole lifetime of the instance.
        /// </summary>
        public EndPlateCS(Guid ID, IConnectionDatabase Database) : base(ID, Database)
        {
            // Must be stored before AssignDefaultVariablesValue runs, because the defaults read
            // DefaultI, DefaultSteel and the default weld and bolt entries from this field;
            // reversing the two lines would dereference a field that is still null.
            mDatabase = Database;
            AssignDefaultVariablesValue();

            // AssignDefaultVariablesValue never touches Loads, so creating it here happens once
            // per instance and a later ResetToDefaults leaves this LoadsCAx object in place.
            Loads = new LoadsCAx("Loads");
        }

        /// <summary>
        /// Copy the data of the connection to another connection
        /// </summary>
        /// <param name="Target">Connection that receives the data</param>
        public override void CopyDataTo(IConnection Target)
        {
            // Base data is copied first, then each input property one for one, then the load
            // tables. Target is expected to implement IEndPlateCS, because the result of the
            // as-cast below is dereferenced directly.
            base.CopyDataTo(Target);

            IEndPlateCS CSAEP = Target as IEndPlateCS;

            CSAEP.SnugTightBolts = this.SnugTightBolts;
            CSAEP.ShearedEdges = this.ShearedEdges;
            CSAEP.ColumnSection = this.ColumnSection;
            CSAEP.ColumnMaterial = this.ColumnMaterial;
            CSAEP.tp = this.tp;
            CSAEP.EndPlateMaterial = this.EndPlateMaterial;
            CSAEP.EndPlateWeldsWeld = this.EndPlateWeldsWeld;
            CSAEP.EndPlateWeldsWeldSize = this.EndPlateWeldsWeldSize;
            CSAEP.BoltsOnFourSides = this.BoltsOnFourSides;
            CSAEP.Bolt = this.Bolt;
            CSAEP.Ncol = this.Ncol;
            CSAEP.Nrow = this.Nrow;
            CSAEP.Nbolts = this.Nbolts;
            CSAEP.SpaH = this.SpaH;
            CSAEP.Lev = this.Lev;
            CSAEP.Leh = this.Leh;
            CSAEP.DistanceToColumn = this.DistanceToColumn;
            CSAEP.EndPlateBoltHT = this.EndPlateBoltHT;
            CSAEP.EndPlateBoltVertSlot = this.EndPlateBoltVertSlot;

            // The load tables go last, through CopySpreadsheetsTo, which hands them to
            // LoadsCAx.CopyDataTo.
            CopySpreadsheetsTo(CSAEP);
        }

        /// <summary>
        /// Return the number of variables needed to design the connection
        /// </summary>
        /// <returns>Number of variables</returns>
        protected override int GetDataCount()
        {
            // A hard-coded count that is not derived from the MemberVariables enums, so adding or
            // removing an input variable means changing this number by hand, alongside the cases
            // in VariableName, HasError and IsActive.
            return 21;
        }

        /// <summary>
        /// Return the names of the variables
        /// </summary>
        /// <param name="ID">Variable identifier</param>
        /// <returns>Name of the variable</returns>
        protected override string VariableName(int ID)
        {
            // Maps a variable identifier to its localized label from CSAStrings. Identifiers from
            // both CommonVarialblesCSA and EndPlateCSAVariables are accepted, and any identifier
            // that is not listed falls to the default case and yields an empty string rather than
            // an exception.
            switch (ID)
            {
                case (int)MemberVariables.CommonVarialblesCSA.SnugTightBolts:
                    return CSAStrings.LABEL_DEP_00000014;
                case (int)MemberVariables.CommonVarialblesCSA.ShearedEdges:
                    return CSAStrings.LABEL_DEP_000000BA;
                case (int)MemberVariables.EndPlateCSAVariables.ColumnSection:
                    return CSAStrings.LABEL_DEP_00000015;
                case (int)MemberVariables.EndPlateCSAVariables.ColumnMaterial:
                    return CSAStrings.LABEL_DEP_0000006E;
                case (int)MemberVariables.EndPlateCSAVariables.tp:
                    return CSAStrings.LABEL_DEP_00000029;
                case (int)MemberVariables.EndPlateCSAVariables.EndPlateMaterial:
                    return CSAStrings.LABEL_MAR_00000025;
                case (int)MemberVariables.EndPlateCSAVariables.EndPlateWeldsWeld:
                    return CSAStrings.LABEL_DEP_00000029;
                case (int)MemberVariables.EndPlateCSAVariables.EndPlateWeldsWeldSize:
                    return CSAStrings.LABEL_DEP_0000011F;
                case (int)MemberVariables.EndPlateCSAVariables.BoltsOnFourSides:
                    return CSAStrings.LABEL_DEP_000000C9;
                case (int)MemberVariables.EndPlateCSAVariables.Bolt:
                    return CSAStrings.LABEL_MAR_00000026;
                case (int)MemberVariables.EndPlateCSAVariables.Ncol:
                    return CSAStrings.LABEL_DEP_00000030;
                case (int)MemberVariables.EndPlateCSAVariables.Nrow:
                    return CSAStrings.LABEL_DEP_00000113;
                case (int)MemberVariables.EndPlateCSAVariables.Nbolts:
                    return CSAStrings.LABEL_DEP_00000153;
                case (int)MemberVariables.EndPlateCSAVariables.SpaH:
                    return CSAStrings.LABEL_MAR_00000027;
                case (int)MemberVariables.EndPlateCSAVariables.Lev:
                    return CSAStrings.LABEL_DEP_000000CB;
                case (int)MemberVariables.EndPlateCSAVariables.Leh:
                    return CSAStrings.LABEL_DEP_000000C4;
                case (int)MemberVariables.EndPlateCSAVariables.DistanceToColumn:
                    return CSAStrings.LABEL_DEP_000000C5;
                case (int)MemberVariables.EndPlateCSAVariables.BoltHoleType:
                    return CSAStrings.LABEL_MAR_00000028;
                case (int)MemberVariables.EndPlateCSAVariables.BoltVertSlot:
                    return CSAStrings.LABEL_DEP_0000010E;
                case (int)MemberVariables.EndPlateCSAVariables.BoltSlotDir:
                    return CSAStrings.LABEL_DEP_0000010F;
                default:
                    return string.Empty;
            }
        }

        /// <summary>
        /// Returns null when the variable passes, otherwise the MemberVariables error code of the
        /// first check that fails. Variables without a rule (sheared edges, four-sided bolts, hole
        /// type, slot settings) and unknown identifiers always reach the final return null.
        /// </summary>
        protected override int? HasError(int ID)
        {
            switch (ID)
            {
                case (int)MemberVariables.CommonVarialblesCSA.ShearedEdges:
                    break;
                case (int)MemberVariables.EndPlateCSAVariables.ColumnSection:
                    if (string.IsNullOrWhiteSpace(ColumnSection))
                        return MemberVariables.NullInputErrorID;
                    else if (mDatabase.Sections[ColumnSection] == null)
                        return MemberVariables.WrongInputErrorID;
                    else if (!MatchesShape(ColumnSection, new SectionShapes[] { SectionShapes.I, SectionShapes.HSS_RECT }))
                        return MemberVariables.WrongComponentErrorID;
                    break;
                case (int)MemberVariables.EndPlateCSAVariables.ColumnMaterial:
                    // Same three-step order as the section, ending with ValidMaterial instead of a
                    // shape test; the end plate material below follows the identical pattern.
                    if (string.IsNullOrWhiteSpace(ColumnMaterial))
                        return MemberVariables.NullInputErrorID;
                    else if (mDatabase.Materials[ColumnMaterial] == null)
                        return MemberVariables.WrongInputErrorID;
                    else if (!ValidMaterial(ColumnMaterial))
                        return MemberVariables.WrongMaterialErrorID;
                    break;
                case (int)MemberVariables.EndPlateCSAVariables.tp:
                    // Written as !(value > 0) so that zero, negative values and NaN all fail. For
                    // example, a thickness of 0 in or -2 mm returns WrongZeroValues, while 0.25 in
                    // passes.
                    if (!(tp.ToDouble() > 0))
                        return MemberVariables.WrongZeroValues;
                    break;
                case (int)MemberVariables.EndPlateCSAVariables.EndPlateMaterial:
                    if (string.IsNullOrWhiteSpace(EndPlateMaterial))
                        return MemberVariables.NullInputErrorID;
                    else if (mDatabase.Materials[EndPlateMaterial] == null)
                        return MemberVariables.WrongInputErrorID;
                    else if (!ValidMaterial(EndPlateMaterial))
                        return MemberVariables.WrongMaterialErrorID;
                    break;
                case (int)MemberVariables.EndPlateCSAVariables.EndPlateWeldsWeld:
                    // Weld names are looked up in the Welds table and then tested with ValidWelds,
                    // in the same null, unresolved, invalid order as the other lookups.
                    if (string.IsNullOrWhiteSpace(EndPlateWeldsWeld))
                        return MemberVariables.NullInputErrorID;
                    else if (mDatabase.Welds[EndPlateWeldsWeld] == null)
                        return MemberVariables.WrongInputErrorID;
                    else if (!ValidWelds(EndPlateWeldsWeld))
                        return MemberVariables.WrongWeldsErrorID;
                    break;
                case (int)MemberVariables.EndPlateCSAVariables.EndPlateWeldsWeldSize:
                    // The weld size follows the strictly positive rule used for tp, so 0 mm is
                    // rejected and 10 mm passes.
                    if (!(EndPlateWeldsWeldSize.ToDouble() > 0))
                        return MemberVariables.WrongZeroValues;
                    break;
                case (int)MemberVariables.EndPlateCSAVariables.BoltsOnFourSides:
                    break;
                case (int)MemberVariables.EndPlateCSAVariables.Bolt:
                    // Bolt names are looked up in the Bolts table and then tested with ValidBolt,
                    // in the same three-step order.
                    if (string.IsNullOrWhiteSpace(Bolt))
                        return MemberVariables.NullInputErrorID;
                    else if (mDatabase.Bolts[Bolt] == null)
                        return MemberVariables.WrongInputErrorID;
                    else if (!ValidBolt(Bolt))
                        return MemberVariables.WrongBoltErrorID;
                    break;
                case (int)MemberVariables.EndPlateCSAVariables.Ncol:
                    // Ncol and Nrow need at least two lines of bolts each; a value of 1, 0 or any
                    // negative number returns IntegerLess2.
                    if (Ncol < 2)
                        return MemberVariables.IntegerLess2;
                    break;
                case (int)MemberVariables.EndPlateCSAVariables.Nrow:
                    if (Nrow < 2)
                        return MemberVariables.IntegerLess2;
                    break;
                case (int)MemberVariables.EndPlateCSAVariables.Nbolts:
                    // The total bolt count has a higher floor: 3 returns IntegerLess4 while 4
                    // passes.
                    if (Nbolts < 4)
                        return MemberVariables.IntegerLess4;
                    break;
                case (int)MemberVariables.EndPlateCSAVariables.SpaH:
                    // The spacing, both edge distances and the distance to the column share the
                    // strictly positive rule used for tp.
                    if (!(SpaH.ToDouble() > 0))
                        return MemberVariables.WrongZeroValues;
                    break;
                case (int)MemberVariables.EndPlateCSAVariables.Lev:
                    if (!(Lev.ToDouble() > 0))
                        return MemberVariables.WrongZeroValues;
                    break;
                case (int)MemberVariables.EndPlateCSAVariables.Leh:
                    if (!(Leh.ToDouble() > 0))
                        return MemberVariables.WrongZeroValues;
                    break;
                case (int)MemberVariables.EndPlateCSAVariables.DistanceToColumn:
                    if (!(DistanceToColumn.ToDouble() > 0))
                        return MemberVariables.WrongZeroValues;
                    break;
                case (int)MemberVariables.EndPlateCSAVariables.BoltHoleType:
                    break;
                case (int)MemberVariables.EndPlateCSAVariables.BoltVertSlot:
                    break;
                case (int)MemberVariables.EndPlateCSAVariables.BoltSlotDir:
                    break;
                default:
                    break;
            }
            // Reaching this line means no rule rejected the variable, which is signalled by null
            // rather than by an error code.
            return null;
        }

        /// <summary>
        /// Set once in the constructor and used to supply defaults, to check stored names in
        /// HasError and to turn names into section, material, weld and bolt objects in AssingData.
        /// </summary>
        private readonly IConnectionDatabase mDatabase;
        /// <summary>
        /// Copies only the load tables; the scalar inputs are copied by CopyDataTo itself before
        /// this is called.
        /// </summary>
        private void CopySpreadsheetsTo(IEndPlateCS Target)
        {
            Loads.CopyDataTo(Target.Loads);
        }
        private void AssignDefaultVariablesValue()
        {
            // Calls the base reset explicitly rather than this class's ResetToDefaults, because
            // that override calls back into this method and would recurse without end.
            base.ResetToDefaults();

            SnugTightBolts = false;
            ShearedEdges = true;
            ColumnSection = mDatabase.Sections.DefaultI.Name;
            ColumnMaterial = mDatabase.Materials.DefaultSteel.Name;
            // Quantities are parsed from persistence strings that carry their own units, so the
            // plate thickness starts in inches while the weld size and all lengths start in
            // millimetres.
            tp = Quantity.ParsePersistenceString("0.25 in");
            EndPlateMaterial = mDatabase.Materials.DefaultSteel.Name;
            EndPlateWeldsWeld = mDatabase.Welds.Default.Name;
            EndPlateWeldsWeldSize = Quantity.ParsePersistenceString("10 mm");
            BoltsOnFourSides = false;
            Bolt = mDatabase.Bolts.Default.Name;
            // The default grid of two columns and two rows sits exactly at the HasError minimum of
            // 2 for each.
            Ncol = 2;
            Nrow = 2;
            Nbolts = 2;
            SpaH = Quantity.ParsePersistenceString("70 mm");
            Lev = Quantity.ParsePersistenceString("30 mm");
            Leh = Quantity.ParsePersistenceString("30 mm");
            DistanceToColumn = Quantity.ParsePersistenceString("70 mm");
            // Standard holes keep BoltVertSlot inactive in IsActive until a short or long slotted
            // hole type is chosen.
            EndPlateBoltHT = HoleTypes.Standard;
            EndPlateBoltVertSlot = SlotDirection.Perpendicular;
        }

        /// <summary>
        /// Desired data for the variables contained in all the tables
        /// </summary>
        [Descriptor]
        public LoadsCAx Loads { get; private set; }


        /// <summary>
        /// Specifies whether the bolts will be slip critical bolts or snug tights bolts
        /// </summary>
        [Descriptor]
        public bool SnugTightBolts { get; set; }

        /// <summary>
        /// Specifies whether the edges of the members are sheared or not
        /// </summary>
        [Descriptor]
        public bool ShearedEdges { get; set; }

        /// <summary>
        /// Description of the column section
        /// </summary>
        [Descriptor]
        public string ColumnSection { get; set; }

        /// <summary>
        /// Description of the column material
        /// </summary>
        [Descriptor]
        public string ColumnMaterial { get; set; }

        /// <summary>
        /// Thickness of the end plate of the column splice
        /// </summary>
        [Descriptor]
        public Quantity tp { get; set; }

        /// <summary>
        /// Description of the end plate material
        /// </summary>
        [Descriptor]
        public string EndPlateMaterial { get; set; }

        /// <summary>
        /// Weld connection between the column plate and the column
        /// </summary>
        [Descriptor]
        public string EndPlateWeldsWeld { get; set; }

        /// <summary>
        /// Weld size to attach the column plate to the column
        /// </summary>
        [Descriptor]
        public Quantity EndPlateWeldsWeldSize { get; set; }

        /// <summary>
        /// Specifies if the end plate has bolts on four sides
        /// </summary>
        [Descriptor]
        public bool BoltsOnFourSides { get; set; }

        /// <summary>
        /// Description of the column bolt
        /// </summary>
        [Descriptor]
        public string Bolt { get; set; }

        /// <summary>
        /// Number of columns of bolts of the end plate
        /// </summary>
        [Descriptor]
        public int Ncol { get; set; }

        /// <summary>
        /// Number of rows of bolts of the end plate
        /// </summary>
        [Descriptor]
        public int Nrow { get; set; }

        /// <summary>
        /// Total number of bolts in the end plate
        /// </summary>
        [Descriptor]
        public int Nbolts { get; set; }

        /// <summary>
        /// Bolt spacing between row of bolts of the end plate
        /// </summary>
        [Descriptor]
        public Quantity SpaH { get; set; }

        /// <summary>
        /// Distance from bolts to edge of the end plate in the load direction
        /// </summary>
        [Descriptor]
        public Quantity Lev { get; set; }

        /// <summary>
        /// Distance from bolts to edge of the end plate in the direction perpendicular to the load
        /// </summary>
        [Descriptor]
        public Quantity Leh { get; set; }

        /// <summary>
        /// Distance from the extreme position of bolts to end of the plate
        /// </summary>
        [Descriptor]
        public Quantity DistanceToColumn { get; set; }

        /// <summary>
        /// Specifies if holes are standard, oversized, short slotted or long slotted.
        /// </summary>
        [Descriptor]
        public HoleTypes EndPlateBoltHT { get; set; }

        /// <summary>
        /// Specifies if slotted holes are vertical or perpendicular to load direction
        /// </summary>
        [Descriptor]
        public SlotDirection EndPlateBoltVertSlot { get; set; }

        /// <summary>
        /// Assigns the data of the connection to the column splice joint
        /// </summary>
        /// <param name="Joint">Column splice combined joint to be assigned</param>
        /// <param name="DesignParameters">Member Design Parameters</param>
        public override void AssingData(Joint Joint, object DesignParameters)
        {
            // Both casts use as. The design parameters may be absent and are null-checked below,
            // while the joint is expected to be an EndPlateCSJoint and is used directly.
            EndPlateCSJoint csj = Joint as EndPlateCSJoint;
            DesignParametersCSA DesignParametersCSA = DesignParameters as DesignParametersCSA;

            // The snug-tight and sheared-edge flags are written to the design parameters rather
            // than to the joint, so they are skipped when no DesignParametersCSA is supplied.
            if (DesignParametersCSA != null) DesignParametersCSA.SnugTightBolts = SnugTightBolts;
            if (DesignParametersCSA != null) DesignParametersCSA.ShearedEdges = ShearedEdges;
            // Stored names are turned into database objects here. HasError treats a null lookup as
            // WrongInputErrorID, so running the checks first keeps unresolved names out of the
            // joint.
            csj.ColumnSection = mDatabase.Sections[ColumnSection];
            csj.ColumnMaterial = mDatabase.Materials[ColumnMaterial];
            csj.EndPlateThickness = tp.ToDouble();
            csj.EndPlateMaterial = mDatabase.Materials[EndPlateMaterial];
            csj.ColumnWeld = mDatabase.Welds[EndPlateWeldsWeld];
            csj.ColumnWeldSize = EndPlateWeldsWeldSize.ToDouble();
            csj.BoltsOnFourSides = BoltsOnFourSides;
            csj.Bolts = mDatabase.Bolts[Bolt];
            csj.EndPlateNcol = Ncol;
            csj.EndPlateNrow = Nrow;
            csj.EndPlateNbolts = Nbolts;
            csj.EndPlateSpaH = SpaH.ToDouble();
            csj.EndPlateLeV = Lev.ToDouble();
            csj.EndPlateLeH = Leh.ToDouble();
            csj.EndPlateDistanceToColumn = DistanceToColumn.ToDouble();
            csj.EndPlateHoleType = EndPlateBoltHT;
            csj.EndPlateVertSlot = EndPlateBoltVertSlot;
            // Always set to true, regardless of any input, so the joint is told to use equal bolt
            // spacing in both directions.
            csj.EqualValuesForBothDirectionsBoltSpacing = true;


            // UpdateData is called only after every field has been assigned, so the joint works
            // from a complete set of inputs.
            csj.UpdateData();
        }

        /// <summary>
        /// Acquires the data of the connection from the joint
        /// </summary>
        /// <param name="Joint">Column splice combined joint whose data is obtained</param>
        /// <param name="DesignParameters">Member Design Parameters</param>
        public override void AcquireData(Joint Joint, object DesignParameters)
        {
            EndPlateCSJoint csj = Joint as EndPlateCSJoint;

            // Object-valued joint fields are copied by Name and only when non-null, so a joint
            // field that is null leaves the current name in place instead of clearing it.
            if (IsActive((int)MemberVariables.EndPlateCSAVariables.ColumnSection) && csj.ColumnSection != null)
                ColumnSection = csj.ColumnSection.Name;
            if (IsActive((int)MemberVariables.EndPlateCSAVariables.ColumnMaterial) && csj.ColumnMaterial != null)
                ColumnMaterial = csj.ColumnMaterial.Name;
            if (IsActive((int)MemberVariables.EndPlateCSAVariables.tp))
                tp = Quantity.FromSample(csj.EndPlateThickness, tp);
            if (IsActive((int)MemberVariables.EndPlateCSAVariables.EndPlateMaterial) && csj.EndPlateMaterial != null)
                EndPlateMaterial = csj.EndPlateMaterial.Name;
            if (IsActive((int)MemberVariables.EndPlateCSAVariables.EndPlateWeldsWeld) && csj.ColumnWeld != null)
                EndPlateWeldsWeld = csj.ColumnWeld.Name;
            if (IsActive((int)MemberVariables.EndPlateCSAVariables.EndPlateWeldsWeldSize))
                EndPlateWeldsWeldSize = Quantity.FromSample(csj.ColumnWeldSize, EndPlateWeldsWeldSize);
            if (IsActive((int)MemberVariables.EndPlateCSAVariables.BoltsOnFourSides))
                BoltsOnFourSides = csj.BoltsOnFourSides;
            if (IsActive((int)MemberVariables.EndPlateCSAVariables.Bolt) && csj.Bolts != null)
                Bolt = csj.Bolts.Name;
            if (IsActive((int)MemberVariables.EndPlateCSAVariables.Ncol))
                Ncol = csj.EndPlateNcol;
            if (IsActive((int)MemberVariables.EndPlateCSAVariables.Nrow))
                Nrow = csj.EndPlateNrow;
            if (IsActive((int)MemberVariables.EndPlateCSAVariables.Nbolts))
                Nbolts = csj.EndPlateNbolts;
            if (IsActive((int)MemberVariables.EndPlateCSAVariables.SpaH))
                SpaH = Quantity.FromSample(csj.EndPlateSpaH, SpaH);
            if (IsActive((int)MemberVariables.EndPlateCSAVariables.Lev))
                Lev = Quantity.FromSample(csj.EndPlateLeV, Lev);
            if (IsActive((int)MemberVariables.EndPlateCSAVariables.Leh))
                Leh = Quantity.FromSample(csj.EndPlateLeH, Leh);
            if (IsActive((int)MemberVariables.EndPlateCSAVariables.DistanceToColumn))
                DistanceToColumn = Quantity.FromSample(csj.EndPlateDistanceToColumn, DistanceToColumn);
            if (IsActive((int)MemberVariables.EndPlateCSAVariables.BoltHoleType))
                EndPlateBoltHT = csj.EndPlateHoleType;
            // SnugTightBolts and ShearedEdges are not read back, and the DesignParameters argument
            // is not used here, so those two flags only flow outward from this connection to the
            // design parameters.
            if (IsActive((int)MemberVariables.EndPlateCSAVariables.BoltVertSlot))
                EndPlateBoltVertSlot = csj.EndPlateVertSlot;

        }

        /// <summary>
        /// Determines if a variable is active and therefore has a value (not empty and not N / A)
        /// </summary>
        /// <param name="ID">Identifier of the variable that is to be examined</param>
        /// <returns>true if the value of the variable exists, false otherwise</returns>
        public override bool IsActive(int ID)
        {
            switch (ID)
            {
                case (int)MemberVariables.EndPlateCSAVariables.BoltsOnFourSides:
                    return MatchesShape(ColumnSection, new SectionShapes[] { SectionShapes.I });
                case (int)MemberVariables.EndPlateCSAVariables.Ncol:
                    return MatchesShape(ColumnSection, new SectionShapes[] { SectionShapes.I });
                case (int)MemberVariables.EndPlateCSAVariables.Nrow:
                    return MatchesShape(ColumnSection, new SectionShapes[] { SectionShapes.I }) && BoltsOnFourSides;
                case (int)MemberVariables.EndPlateCSAVariables.Nbolts:
                    // Nbolts takes the place of the row and column counts for HSS_RECT columns and
                    // is active only for that shape.
                    return MatchesShape(ColumnSection, new SectionShapes[] { SectionShapes.HSS_RECT });
                case (int)MemberVariables.EndPlateCSAVariables.SpaH:
                    return MatchesShape(ColumnSection, new SectionShapes[] { SectionShapes.I });
                case (int)MemberVariables.EndPlateCSAVariables.Lev:
                    return MatchesShape(ColumnSection, new SectionShapes[] { SectionShapes.I });
                case (int)MemberVariables.EndPlateCSAVariables.BoltVertSlot:
                    // Slot direction only matters for slotted holes: ShortSlot or LongSlot make it
                    // active, and any other hole type makes it inactive.
                    return EndPlateBoltHT == HoleTypes.LongSlot || EndPlateBoltHT == HoleTypes.ShortSlot;
                default:
                    break;
            }

            // Every identifier not handled above, such as Leh, DistanceToColumn, BoltHoleType and
            // the common CSA flags, takes its activity from the base class.
            return base.IsActive(ID);
        }
        /// <summary>
        /// Checks if the data of two connections is the same
        /// </summary>
        /// <param name="Other">Connection whose data is to be compared</param>
        /// <returns>True if all the parameters are the same, false otherwise if at least one value is different.</returns>
        public override bool EqualData(CDFConnection Other)
        {
            // The is test is false for null and for any other connection type, so both return
            // false before the cast.
            if (!(Other is EndPlateCS))
                return false;

            EndPlateCS CA = (Other as EndPlateCS);

            if (IsActive((int)MemberVariables.CommonVarialblesCSA.SnugTightBolts) && CA.SnugTightBolts != SnugTightBolts)
                return false;
            if (IsActive((int)MemberVariables.CommonVarialblesCSA.ShearedEdges) && CA.ShearedEdges != ShearedEdges)
                return false;
            // Names are compared ordinally while ignoring case, so section, material, weld and
            // bolt names that differ only in letter case count as equal.
            if (IsActive((int)MemberVariables.EndPlateCSAVariables.ColumnSection) && !CA.ColumnSection.Equals(ColumnSection, StringComparison.OrdinalIgnoreCase))
                return false;
            if (IsActive((int)MemberVariables.EndPlateCSAVariables.ColumnMaterial) && !CA.ColumnMaterial.Equals(ColumnMaterial, StringComparison.OrdinalIgnoreCase))
                return false;
            // Quantities and enums are compared with the != operator, and the load tables are not
            // part of the comparison at all.
            if (IsActive((int)MemberVariables.EndPlateCSAVariables.tp) && CA.tp != tp)
                return false;
            if (IsActive((int)MemberVariables.EndPlateCSAVariables.EndPlateMaterial) && !CA.EndPlateMaterial.Equals(EndPlateMaterial, StringComparison.OrdinalIgnoreCase))
                return false;
            if (IsActive((int)MemberVariables.EndPlateCSAVariables.EndPlateWeldsWeld) && !CA.EndPlateWeldsWeld.Equals(EndPlateWeldsWeld, StringComparison.OrdinalIgnoreCase))
                return false;
            if (IsActive((int)MemberVariables.EndPlateCSAVariables.EndPlateWeldsWeldSize) && CA.EndPlateWeldsWeldSize != EndPlateWeldsWeldSize)
                return false;
            if (IsActive((int)MemberVariables.EndPlateCSAVariables.BoltsOnFourSides) && CA.BoltsOnFourSides != BoltsOnFourSides)
                return false;
            if (IsActive((int)MemberVariables.EndPlateCSAVariables.Bolt) && !CA.Bolt.Equals(Bolt, StringComparison.OrdinalIgnoreCase))
                return false;
            if (IsActive((int)MemberVariables.EndPlateCSAVariables.Ncol) && CA.Ncol != Ncol)
                return false;
            if (IsActive((int)MemberVariables.EndPlateCSAVariables.Nrow) && CA.Nrow != Nrow)
                return false;
            if (IsActive((int)MemberVariables.EndPlateCSAVariables.Nbolts) && CA.Nbolts != Nbolts)
                return false;
            if (IsActive((int)MemberVariables.EndPlateCSAVariables.SpaH) && CA.SpaH != SpaH)
                return false;
            if (IsActive((int)MemberVariables.EndPlateCSAVariables.Lev) && CA.Lev != Lev)
                return false;
            if (IsActive((int)MemberVariables.EndPlateCSAVariables.Leh) && CA.Leh != Leh)
                return false;
            if (IsActive((int)MemberVariables.EndPlateCSAVariables.DistanceToColumn) && CA.DistanceToColumn != DistanceToColumn)
                return false;
            if (IsActive((int)MemberVariables.EndPlateCSAVariables.BoltHoleType) && CA.EndPlateBoltHT != EndPlateBoltHT)
                return false;
            if (IsActive((int)MemberVariables.EndPlateCSAVariables.BoltVertSlot) && CA.EndPlateBoltVertSlot != EndPlateBoltVertSlot)
                return false;

            // Every active input matched.
            return true;
        }
        /// <summary>
        /// Reset the connection to the values by default
        /// </summary>
        public override void ResetToDefaults()
        {
            // Uses the same routine as the constructor, which resets the base state through
            // base.ResetToDefaults and then restores each input default.
            AssignDefaultVariablesValue();
        }

        /// <summary>
        /// Save the data of the connection in a repository 
        /// </summary>
        /// <param name="Data">Repository where the data is going to be saved</param>
        public override void Save(IData Data)
        {
            // Base data and the load tables are written before the inputs; Load reads them back in
            // the same order.
            base.Save(Data);
            Loads.SaveToRepository("Loads", Data);
            // Each key must match the key used in Load exactly, since renaming one side loses that
            // value on the next load.
            Data.Write("SnugTightBolts", SnugTightBolts);
            Data.Write("ShearedEdges", ShearedEdges);
            Data.Write("ColumnSection", ColumnSection);
            Data.Write("ColumnMaterial", ColumnMaterial);
            // Quantities go through QuantityRepositoryTools rather than Data.Write, and Load uses
            // the matching Read helper for the same keys.
            QuantityRepositoryTools.Write(Data, "tp", tp);
            Data.Write("EndPlateMaterial", EndPlateMaterial);
            Data.Write("EndPlateWeldsWeld", EndPlateWeldsWeld);
            QuantityRepositoryTools.Write(Data, "EndPlateWeldsWeldSize", EndPlateWeldsWeldSize);
            Data.Write("BoltsOnFourSides", BoltsOnFourSides);
            Data.Write("Bolt", Bolt);
            Data.Write("Ncol", Ncol);
            Data.Write("Nrow", Nrow);
            Data.Write("Nbolts", Nbolts);
            QuantityRepositoryTools.Write(Data, "SpaH", SpaH);
            QuantityRepositoryTools.Write(Data, "Lev", Lev);
            QuantityRepositoryTools.Write(Data, "Leh", Leh);
            QuantityRepositoryTools.Write(Data, "DistanceToColumn", DistanceToColumn);
            // Enums are stored as their integer values, so renumbering HoleTypes or SlotDirection
            // changes what previously saved data means.
            Data.Write("EndPlateBoltHT", (int)EndPlateBoltHT);
            Data.Write("EndPlateBoltVertSlot", (int)EndPlateBoltVertSlot);
        }

        /// <summary>
        /// Loads the connection data from a repository
        /// </summary>
        /// <param name="Data">Repository where the data is stored</param>
        public override void Load(IData Data)
        {
            // Reads mirror Save key for key, and each read passes the current property value as
            // its second argument.
            base.Load(Data);
            Loads.ReadFromRepository(Data, "Loads");
            SnugTightBolts = Data.Read("SnugTightBolts", SnugTightBolts);
            ShearedEdges = Data.Read("ShearedEdges", ShearedEdges);
            ColumnSection = Data.Read("ColumnSection", ColumnSection);
            ColumnMaterial = Data.Read("ColumnMaterial", ColumnMaterial);
            tp = QuantityRepositoryTools.Read(Data, "tp", tp);
            EndPlateMaterial = Data.Read("EndPlateMaterial", EndPlateMaterial);
            EndPlateWeldsWeld = Data.Read("EndPlateWeldsWeld", EndPlateWeldsWeld);
            EndPlateWeldsWeldSize = QuantityRepositoryTools.Read(Data, "EndPlateWeldsWeldSize", EndPlateWeldsWeldSize);
            BoltsOnFourSides = Data.Read("BoltsOnFourSides", BoltsOnFourSides);
            Bolt = Data.Read("Bolt", Bolt);
            Ncol = Data.Read("Ncol", Ncol);
            Nrow = Data.Read("Nrow", Nrow);
            Nbolts = Data.Read("Nbolts", Nbolts);
            SpaH = QuantityRepositoryTools.Read(Data, "SpaH", SpaH);
            Lev = QuantityRepositoryTools.Read(Data, "Lev", Lev);
            Leh = QuantityRepositoryTools.Read(Data, "Leh", Leh);
            DistanceToColumn = QuantityRepositoryTools.Read(Data, "DistanceToColumn", DistanceToColumn);
            // The stored integer is cast straight back to the enum; a C# enum cast accepts any
            // integer, so a value that is not a defined member is kept as it is.
            EndPlateBoltHT = (HoleTypes)Data.Read("EndPlateBoltHT", (int)EndPlateBoltHT);
            EndPlateBoltVertSlot = (SlotDirection)Data.Read("EndPlateBoltVertSlot", (int)EndPlateBoltVertSlot);
        }

        /// <summary>
        /// Obtains the variable that is going to be edited in the additional edition table
        /// </summary>
        /// <param name="Location">
        /// Connection table containing the variable to edit
        /// 0: Connection document
        /// 1: Joint capacity document
        /// 2: Member capacity document
        /// 3: Additional edition table
        /// 4: Joint decrease connection (tables that allow to see the model including the variables that decrease the capacity of the joint </param>
        /// <param name="VariableName">Identifier of the variable to edit</param>
        /// <returns>Details of the variable to edit:
        /// Identifier of the variable, or invalid data if the variable is not active.</returns>
        public override EditionVariableData ObtainEditionVariableData(int Location, int VariableName)
        {
            // Only location 0, the connection document, is handled; any other location, and any
            // variable without a case in the switch, reaches the ArgumentException at the end.
            if (Location == 0)
            {
                // The integer is reinterpreted as an EndPlateCSAVariables member.
                // EndPlateWeldsWeld, BoltsOnFourSides, Ncol, Nrow and Nbolts have no case here and
                // therefore throw.
                switch ((MemberVariables.EndPlateCSAVariables)VariableName)
                {
                    case MemberVariables.EndPlateCSAVariables.ColumnSection:
                        // Each case returns the current value as text when the variable is active
                        // and an invalid marker otherwise, so a listed but inactive variable never
                        // throws.
                        if (IsActive((int)MemberVariables.EndPlateCSAVariables.ColumnSection))
                            return new EditionVariableData((int)MemberVariables.EndPlateCSAVariables.ColumnSection, ColumnSection);
                        return EditionVariableData.CreateAsInvalid();
                    case MemberVariables.EndPlateCSAVariables.ColumnMaterial:
                        if (IsActive((int)MemberVariables.EndPlateCSAVariables.ColumnMaterial))
                            return new EditionVariableData((int)MemberVariables.EndPlateCSAVariables.ColumnMaterial, ColumnMaterial);
                        return EditionVariableData.CreateAsInvalid();
                    case MemberVariables.EndPlateCSAVariables.tp:
                        if (IsActive((int)MemberVariables.EndPlateCSAVariables.tp))
                            return new EditionVariableData((int)MemberVariables.EndPlateCSAVariables.tp, tp.ToUnitSystem().ToSmartString());
                        return EditionVariableData.CreateAsInvalid();
                    case MemberVariables.EndPlateCSAVariables.EndPlateMaterial:
                        if (IsActive((int)MemberVariables.EndPlateCSAVariables.EndPlateMaterial))
                            return new EditionVariableData((int)MemberVariables.EndPlateCSAVariables.EndPlateMaterial, EndPlateMaterial);
                        return EditionVariableData.CreateAsInvalid();
                    case MemberVariables.EndPlateCSAVariables.EndPlateWeldsWeldSize:
                        if (IsActive((int)MemberVariables.EndPlateCSAVariables.EndPlateWeldsWeldSize))
                            return new EditionVariableData((int)MemberVariables.EndPlateCSAVariables.EndPlateWeldsWeldSize, EndPlateWeldsWeldSize.ToUnitSystem().ToSmartString());
                        return EditionVariableData.CreateAsInvalid();
                    case MemberVariables.EndPlateCSAVariables.Bolt:
                        if (IsActive((int)MemberVariables.EndPlateCSAVariables.Bolt))
                            return new EditionVariableData((int)MemberVariables.EndPlateCSAVariables.Bolt, Bolt);
                        return EditionVariableData.CreateAsInvalid();
                    case MemberVariables.EndPlateCSAVariables.SpaH:
                        if (IsActive((int)MemberVariables.EndPlateCSAVariables.SpaH))
                            return new EditionVariableData((int)MemberVariables.EndPlateCSAVariables.SpaH, SpaH.ToUnitSystem().ToSmartString());
                        return EditionVariableData.CreateAsInvalid();
                    case MemberVariables.EndPlateCSAVariables.Lev:
                        if (IsActive((int)MemberVariables.EndPlateCSAVariables.Lev))
                            return new EditionVariableData((int)MemberVariables.EndPlateCSAVariables.Lev, Lev.ToUnitSystem().ToSmartString());
                        return EditionVariableData.CreateAsInvalid();
                    case MemberVariables.EndPlateCSAVariables.Leh:
                        if (IsActive((int)MemberVariables.EndPlateCSAVariables.Leh))
                            return new EditionVariableData((int)MemberVariables.EndPlateCSAVariables.Leh, Leh.ToUnitSystem().ToSmartString());
                        return EditionVariableData.CreateAsInvalid();
                    case MemberVariables.EndPlateCSAVariables.DistanceToColumn:
                        if (IsActive((int)MemberVariables.EndPlateCSAVariables.DistanceToColumn))
                            return new EditionVariableData((int)MemberVariables.EndPlateCSAVariables.DistanceToColumn, DistanceToColumn.ToUnitSystem().ToSmartString());
                        return EditionVariableData.CreateAsInvalid();
                    case MemberVariables.EndPlateCSAVariables.BoltHoleType:
                        if (IsActive((int)MemberVariables.EndPlateCSAVariables.BoltHoleType))
                            return new EditionVariableData((int)MemberVariables.EndPlateCSAVariables.BoltHoleType, LanguageReport.Description(EndPlateBoltHT));
                        return EditionVariableData.CreateAsInvalid();
                    case MemberVariables.EndPlateCSAVariables.BoltVertSlot:
                        if (IsActive((int)MemberVariables.EndPlateCSAVariables.BoltVertSlot))
                            return new EditionVariableData((int)MemberVariables.EndPlateCSAVariables.BoltVertSlot, LanguageReport.Description(EndPlateBoltVertSlot));
                        return EditionVariableData.CreateAsInvalid();
                    default:
                        break;
                }
            }

            // Thrown without a message for any location other than 0 and for variables with no
            // case above.
            throw new ArgumentException();
        }

        /// <summary>
        /// Change the values that are shared between a model joint and a joint
        /// </summary>
        /// <param name="ModelJoint">Model joint to assign</param>
        /// <param name="ModelDesignParameters">Model design parameters to assign</param>
        /// <param name="Conversors">Interface that helps to convert the data correctly</param>
        public override void AssignModelData(object ModelJoint, object ModelDesignParameters, IModelTableConversors Conversors)
        {
            // Only the bottom column feeds this connection: its section and material replace the
            // current names, and a null bottom column leaves both unchanged. ModelJoint is
            // expected to be an IModelJointColumnSplice, and ModelDesignParameters and Conversors
            // are not used.
            IModelJointColumnSplice MJCS = ModelJoint as IModelJointColumnSplice;
            if (MJCS.BottomColumn != null) ColumnSection = MJCS.BottomColumn.Section;
            if (MJCS.BottomColumn != null) ColumnMaterial = MJCS.BottomColumn.Material;
        }

        public bool CSAEPColumnSplice_Visible()
        {
            return MatchesShape(ColumnSection, new SectionShapes[] { SectionShapes.I }) && !BoltsOnFourSides;
        }
        public bool CSAEPColumnSpliceFourSides_Visible()
        {
            return MatchesShape(ColumnSection, new SectionShapes[] { SectionShapes.I }) && BoltsOnFourSides;
        }
        public bool CSAEPColumnSpliceCirc_Visible()
        {
            return MatchesShape(ColumnSection, new SectionShapes[] { SectionShapes.HSS_RECT });
        }
        /// <summary>
        /// Plate length and width are reported visible for every column shape and bolt layout.
        /// </summary>
        public bool EndPlateLength_Visible()
        {
            return true;
        }
        public bool EndPlateWidth_Visible()
        {
            return true;
        }

        /// <summary>
        /// Runs every check instead of stopping at the first, so a joint whose members are both
        /// non-prismatic and unequal reports both errors; the method returns true only when the
        /// list stays empty.
        /// </summary>
        public override bool CanAssignModelJoint(IModelJoint ModelJoint, out int[] Errors)
        {
            // ModelJoint is expected to be an IModelJointColumnSplice, because the result of the
            // as-cast is dereferenced directly.
            IModelJointColumnSplice MJ = ModelJoint as IModelJointColumnSplice;
            object MDP = ModelJoint.DesignParameters;

            List<int> Aux = new List<int>();
            if (!MJ.AreMembersPrismatic) Aux.Add((int)ModelJointErrors.NoPrismaticMembers);
            if (!MJ.AreMembersEqual) Aux.Add((int)ModelJointErrors.DifferentMembers);

            // Errors is always assigned, and it is an empty array when the joint is accepted.
            Errors = Aux.ToArray();
            return Aux.Count == 0;
        }
    }
}
