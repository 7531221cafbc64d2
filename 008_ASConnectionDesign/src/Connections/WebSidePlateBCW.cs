/*
 * Defines a single-plate shear connection from a beam to a column web: 46 numbered input variables
 * plus a loads table, with checks, copying, comparison, persistence and transfer to and from the
 * design joint. Each variable has a numeric ID, and the same ID is used by VariableName, HasError,
 * IsActive, EqualData, AcquireData and ObtainEditionVariableData, so renumbering one means
 * renumbering all of them. Values start from defaults, some taken from the connection database,
 * and AssignModelData can overwrite them from a model joint. AssingData pushes them into a
 * SinglePlateJoint and an optional DesignParametersAS before design, and AcquireData pulls the
 * active ones back afterwards. Save and Load persist the same fields under string keys that must
 * match between the two methods.
 */
using General.Core;
using General.DataRepository;
using Bentley.Structural.Units;
using MathExtensions;
using SteelFrameConnectionElements;
using System;
using System.Linq;
using System.Collections.Generic;
using ASConnectionDesign.LanguageStrings;
using ConnectionDesignFramework.Database;
using ConnectionDesignFramework.Design;
using ConnectionDesignFramework.Framework;
using ConnectionDesignFramework.Joint;
using ConnectionDesignFramework.Model;
using ConnectionDesignFramework.Registry;



namespace ASConnectionDesign.Connections
{
    /// <summary>
    /// These attributes tie the class to IModelJointBeamColumnWeb, SinglePlateJoint and
    /// DesignParametersAS. AssignModelData, CanAssignModelJoint and AssingData cast their arguments
    /// to exactly these types with as, so changing a type here means changing those casts as well.
    /// </summary>
    [ConnectionAttribute("Bentley.AS.WebSidePlateBCW", "WebSP", "ASFinPlateBW.html", "{A7F89F6F-AC46-4318-8D3C-62105B4BB427}")]
    [ASConnection("Shear", "BeamToColumnWeb", "Single plate")]
    [ModelAttribute(typeof(IModelJointBeamColumnWeb), typeof(IModelJointDesignSupportBeamAS))]
    [DesignAttribute(typeof(SinglePlateJoint), typeof(DesignParametersAS))]
    public class WebSidePlateBCW
        : SteelConnectionElements.SteelConnection
        , IWebSidePlateBCW

    {
        /// <summary>
        /// Supplies the default section, material, bolt and weld names, the existence checks in
        /// HasError, and the name-to-object lookups in AssingData. It must be assigned before the
        /// defaults are set, because those defaults read from it.
        /// </summary>
        private readonly IConnectionDatabase mDatabase;

        /// <summary>
        /// Copies the load table into the target's own Loads object. CopyDataTo calls it after the
        /// scalar fields, so the target ends up with both the same inputs and the same loads.
        /// </summary>
        private void CopySpreadsheetsTo(IWebSidePlateBCW Target)
        {
            Loads.CopyDataTo(Target.Loads);



        }
        /// <summary>
        /// Resets the base state and then sets every variable of this connection to a fixed
        /// default. The bolt, weld, section and material defaults are the database's default
        /// entries, so mDatabase must already be set. With Nrow 2, Ncol 1 and positive spacings,
        /// edge distances, plate thickness and weld size, the count and positive-value checks in
        /// HasError pass. PosC CenterLocated and Ncol 1 leave IDs 33 and 37 inactive at the start.
        /// </summary>
        private void AssignDefaultVariablesValue()
        {
            // The base method is called explicitly because the ResetToDefaults override calls this
            // method; calling the override here would recurse without end.
            base.ResetToDefaults();

            this.EdgeType = ElementEdgeType.Sheared;

            this.ThreadsIncludedInShearPlane = true;

            this.OppositeConnection = false;

            this.OppositeShearConnectionLength = Quantity.ParsePersistenceString("50 mm");

            this.ConsiderSlipResistanceAtBeam = false;

            // The friction coefficient only takes part in comparison (ID 7) while
            // ConsiderSlipResistanceAtBeam is true, and that flag defaults to false.
            this.FrictionCoefficient = 0.48;

            this.WeldCategory = WeldingCategory.SP;

            this.BeamSection = mDatabase.Sections.DefaultI.Name;

            this.BeamPlateMaterial = mDatabase.Materials.DefaultSteel.Name;

            this.MemberLength1 = Quantity.ParsePersistenceString("5 mt");

            this.SkewAngle = 0.0;

            this.slopeAngle = 0.0;

            this.ConnEcc = Quantity.ParsePersistenceString("0 mm");

            this.Setback = Quantity.ParsePersistenceString("10 mm");

            this.IsBeamEndInsideSupport = true;

            this.StiffenPlate = false;

            this.BeamFlangePosition = BuiltUpIFlangePosition.TopFlange;

            this.Rotation = SectionRotationAngle.Angle_0;

            // Zero cope depths and lengths leave the beam uncoped. The coping visibility helpers
            // treat a cope as present only when both its depth and its length are above zero.
            this.dc1 = Quantity.ParsePersistenceString("0 mm");

            this.ct = Quantity.ParsePersistenceString("0 mm");

            this.dc2 = Quantity.ParsePersistenceString("0 mm");

            this.cb = Quantity.ParsePersistenceString("0 mm");

            this.SupportSection = mDatabase.Sections.DefaultI.Name;

            this.SupportPlateMaterial = mDatabase.Materials.DefaultSteel.Name;

            this.ColumnEnd = false;

            this.SupportFlangePosition = BuiltUpIFlangePosition.TopFlange;

            this.plateTp = Quantity.ParsePersistenceString("10 mm");

            this.PlateMaterial = mDatabase.Materials.DefaultSteel.Name;

            this.PlateType = PlateComponentType.Plate;

            // CenterLocated keeps ID 33, the distance from the beam top to the first bolt row,
            // inactive. That ID only becomes active for TopLocated.
            this.PosC = ConnectionPosition.CenterLocated;

            this.Bolt = mDatabase.Bolts.Default.Name;

            this.DistBeamTopFirstBoltsRow = Quantity.ParsePersistenceString("100 mm");

            // A is passed to the joint as DistanceBoltLineWeldLine in AssingData.
            this.A = Quantity.ParsePersistenceString("55 mm");

            // Two rows is the smallest count HasError accepts for ID 35.
            this.Nrow = 2;

            this.Ncol = 1;

            this.SpaH = Quantity.ParsePersistenceString("60 mm");

            this.SpaV = Quantity.ParsePersistenceString("70 mm");

            this.Lev = Quantity.ParsePersistenceString("40 mm");

            this.Leh = Quantity.ParsePersistenceString("50 mm");

            this.PlateBoltsHT = HoleTypes.Standard;

            this.PlateBoltsVertSlot = SlotDirection.Vertical;

            this.BeamPlateBoltsHT = HoleTypes.Standard;

            this.BeamPlateBoltsVertSlot = SlotDirection.Vertical;

            this.Weld = mDatabase.Welds.Default.Name;

            this.WeldSize = Quantity.ParsePersistenceString("8 mm");


        }
        /// <summary>
        /// VariableName names IDs 1 to 46. Any other ID, including 0, gets an empty string, and the
        /// count reported here is 47.
        /// </summary>
        protected override int GetDataCount()
        {
            return 47;
        }
        /// <summary>
        /// Maps a variable ID to its localized label from ASStrings. Some labels are shared: IDs 9
        /// and 24 return the same label, and so do IDs 10, 25 and 29.
        /// </summary>
        protected override string VariableName(int ID)
        {
            switch (ID)
            {
                case 1: return ASStrings.LABEL_SER_0000001E;
                case 2: return ASStrings.LABEL_SER_0000001F;
                case 3: return ASStrings.LABEL_SER_00000021;
                case 4: return ASStrings.LABEL_SER_0000005C;
                case 5: return ASStrings.LABEL_SER_00000129;
                case 6: return ASStrings.LABEL_SER_00000202;
                case 7: return ASStrings.LABEL_SER_00000147;
                case 8: return ASStrings.LABEL_SER_00000022;
                case 9: return ASStrings.LABEL_SER_00000076;
                case 10: return ASStrings.LABEL_SER_00000033;
                case 11: return ASStrings.LABEL_SER_000000BD;
                case 12: return ASStrings.LABEL_SER_00000025;
                case 13: return ASStrings.LABEL_SER_00000026;
                case 14: return ASStrings.LABEL_SER_00000027;
                case 15: return ASStrings.LABEL_SER_00000028;
                case 16: return ASStrings.LABEL_SER_0000020A;
                case 17: return ASStrings.LABEL_SER_0000020B;
                case 18: return ASStrings.LABEL_SER_00000029;
                case 19: return ASStrings.LABEL_SER_00000218;
                case 20: return ASStrings.LABEL_SER_0000002A;
                case 21: return ASStrings.LABEL_SER_0000002B;
                case 22: return ASStrings.LABEL_SER_0000002C;
                case 23: return ASStrings.LABEL_SER_0000002D;
                case 24: return ASStrings.LABEL_SER_00000076;
                case 25: return ASStrings.LABEL_SER_00000033;
                case 26: return ASStrings.LABEL_SER_00000030;
                case 27: return ASStrings.LABEL_SER_00000031;
                case 28: return ASStrings.LABEL_SER_000001CF;
                case 29: return ASStrings.LABEL_SER_00000033;
                case 30: return ASStrings.LABEL_SER_000000C1;
                case 31: return ASStrings.LABEL_SER_000001D2;
                case 32: return ASStrings.LABEL_SER_0000003A;
                case 33: return ASStrings.LABEL_SER_00000209;
                case 34: return ASStrings.LABEL_SER_00000213;
                case 35: return ASStrings.LABEL_SER_000001BB;
                case 36: return ASStrings.LABEL_SER_000001BC;
                case 37: return ASStrings.LABEL_SER_0000003D;
                case 38: return ASStrings.LABEL_SER_0000003E;
                case 39: return ASStrings.LABEL_SER_0000003F;
                case 40: return ASStrings.LABEL_SER_00000040;
                case 41: return ASStrings.LABEL_SER_00000124;
                case 42: return ASStrings.LABEL_SER_00000125;
                case 43: return ASStrings.LABEL_SER_00000041;
                case 44: return ASStrings.LABEL_SER_00000042;
                case 45: return ASStrings.LABEL_SER_0000004B;
                case 46: return ASStrings.LABEL_SER_00000205;
            }
            return string.Empty;
        }
        /// <summary>
        /// Returns an error code for the variable with the given ID, or null when it passes. Within
        /// a case the checks run in order and the first failure is returned. Named database items
        /// follow one pattern: 0 for a blank name, 1 for a name the database lookup returns null
        /// for, then a type-specific code. IDs without a case, and IDs that pass, fall through to
        /// null.
        /// </summary>
        protected override int? HasError(int ID)
        {
            switch (ID)
            {
                case 9:
                    if (string.IsNullOrWhiteSpace(BeamSection)) { return 0; }
                    if (mDatabase.Sections[BeamSection] == null) { return 1; }
                    if (!MatchesShape(BeamSection, SectionShapes.I, SectionShapes.C)) { return 41; }
                    if ((!((Math.Abs(SkewAngle) > MathEx.ZERO) && MatchesShape(BeamSection, SectionShapes.I)) && (Math.Abs(SkewAngle) >= 1)) ||
                      (!((Math.Abs(slopeAngle) > MathEx.ZERO) && MatchesShape(BeamSection, SectionShapes.I)) && (Math.Abs(slopeAngle) >= 1))) { return 42; }
                    break;
                case 10:

                    if (string.IsNullOrWhiteSpace(BeamPlateMaterial)) { return 0; }
                    if (mDatabase.Materials[BeamPlateMaterial] == null) { return 1; }
                    if (!ValidMaterial(BeamPlateMaterial)) { return 4; }
                    break;
                case 11:

                    // The negated comparison rejects zero, negative values and also NaN, because
                    // NaN > 0 is false. The other "must be positive" checks returning 5 work the
                    // same way.
                    if (!(MemberLength1.ToDouble() > 0)) { return 5; }
                    break;
                case 12:

                    // The skew magnitude must stay below 60 plus the MathEx.ZERO tolerance. A skew
                    // of -70 gives 70, which fails and returns 6, while 45 passes. The sign is
                    // ignored because Math.Abs is taken first.
                    if (!(Math.Abs(SkewAngle) < 60 + MathEx.ZERO)) { return 6; }

                    break;
                case 13:

                    // The slope uses the same pattern as the skew, with a limit of 45. It returns
                    // the same code 6.
                    if (!(Math.Abs(slopeAngle) < 45 + MathEx.ZERO)) { return 6; }
                    break;
                case 15:

                    // A setback of zero is allowed; only negative values return 7. The cope
                    // dimensions for IDs 20 to 23 follow the same rule.
                    if (!(Setback.ToDouble() >= 0)) { return 7; }
                    break;
                case 18:

                    // ID 18 requires an I-shape beam, although IsActive always reports ID 18 as
                    // inactive.
                    if (!MatchesShape(BeamSection, SectionShapes.I)) { return 2; }
                    break;
                case 20:

                    if (!(dc1.ToDouble() >= 0)) { return 7; }
                    break;
                case 21:

                    if (!(ct.ToDouble() >= 0)) { return 7; }
                    break;
                case 22:

                    if (!(dc2.ToDouble() >= 0)) { return 7; }
                    break;
                case 23:

                    if (!(cb.ToDouble() >= 0)) { return 7; }
                    break;
                case 24:

                    if (string.IsNullOrWhiteSpace(SupportSection)) { return 0; }
                    if (mDatabase.Sections[SupportSection] == null) { return 1; }
                    if (!MatchesShape(SupportSection, SectionShapes.I, SectionShapes.HSS_RECT, SectionShapes.HSS_CIRC))
                    { return 8; }
                    break;
                case 25:

                    if (string.IsNullOrWhiteSpace(SupportPlateMaterial)) { return 0; }
                    if (mDatabase.Materials[SupportPlateMaterial] == null) { return 1; }
                    if (!ValidMaterial(SupportPlateMaterial)) { return 4; }
                    break;
                case 28:

                    if (!(plateTp.ToDouble() > 0)) { return 5; }
                    break;
                case 29:

                    if (string.IsNullOrWhiteSpace(PlateMaterial)) { return 0; }
                    if (mDatabase.Materials[PlateMaterial] == null) { return 1; }
                    if (!ValidMaterial(PlateMaterial)) { return 4; }
                    break;
                case 32:

                    if (string.IsNullOrWhiteSpace(Bolt)) { return 0; }
                    if (mDatabase.Bolts[Bolt] == null) { return 1; }
                    if (!ValidBolt(Bolt)) { return 10; }
                    break;
                case 33:

                    // Checks the top-row distance against the beam geometry, passing the top cope
                    // depth dc1 and the vertical edge distance Lev along with it. This check runs
                    // whether or not ID 33 is currently active.
                    if (!TopRowDistanceValidForBeamGeometry(BeamSection, dc1.ToDouble(), Lev.ToDouble(),
                      DistBeamTopFirstBoltsRow.ToDouble())) { return 37; }
                    break;
                case 34:

                    if (!(A.ToDouble() > 0)) { return 5; }
                    break;
                case 35:

                    // A single row is rejected: Nrow must be at least 2, while ID 36 below accepts
                    // a single column.
                    if (Nrow <= 1) { return 11; }
                    break;
                case 36:

                    if (Ncol <= 0) { return 11; }
                    break;
                case 37:

                    if (!(SpaH.ToDouble() > 0)) { return 5; }
                    break;
                case 38:

                    if (!(SpaV.ToDouble() > 0)) { return 5; }
                    break;
                case 39:

                    if (!(Lev.ToDouble() > 0)) { return 5; }
                    break;
                case 40:

                    if (!(Leh.ToDouble() > 0)) { return 5; }
                    break;
                case 45:

                    if (string.IsNullOrWhiteSpace(Weld)) { return 0; }
                    if (mDatabase.Welds[Weld] == null) { return 1; }
                    // A weld that exists but fails ValidWelds returns 9. Bolts return 10 and
                    // materials return 4 for the same situation.
                    if (!ValidWelds(Weld)) { return 9; }
                    break;
                case 46:

                    if (!(WeldSize.ToDouble() > 0)) { return 5; }
                    break;
            }
            // No error, and also the result for every ID without a case.
            return null;
        }

        /// <summary>
        /// The order matters: the database is stored first because the defaults read from it, and
        /// Loads is created last under the name "Loads".
        /// </summary>
        public WebSidePlateBCW(Guid ID, IConnectionDatabase Database)
            : base(ID, Database)
        {
            mDatabase = Database;
            AssignDefaultVariablesValue();
            Loads = new LoadsV2AxOpV2("Loads");
        }

        /// <summary>
        /// Copies the base data first and then every variable of this connection to a target that
        /// must implement IWebSidePlateBCW. The loads are copied last through CopySpreadsheetsTo.
        /// </summary>
        public override void CopyDataTo(IConnection Target)
        {
            base.CopyDataTo(Target);
            IWebSidePlateBCW QTarget = Target as IWebSidePlateBCW;

            QTarget.EdgeType = this.EdgeType;
            QTarget.ThreadsIncludedInShearPlane = this.ThreadsIncludedInShearPlane;
            QTarget.OppositeConnection = this.OppositeConnection;
            QTarget.OppositeShearConnectionLength = this.OppositeShearConnectionLength;
            QTarget.ConsiderSlipResistanceAtBeam = this.ConsiderSlipResistanceAtBeam;
            QTarget.FrictionCoefficient = this.FrictionCoefficient;
            QTarget.WeldCategory = this.WeldCategory;
            QTarget.BeamSection = this.BeamSection;
            QTarget.BeamPlateMaterial = this.BeamPlateMaterial;
            QTarget.MemberLength1 = this.MemberLength1;
            QTarget.SkewAngle = this.SkewAngle;
            QTarget.slopeAngle = this.slopeAngle;
            QTarget.ConnEcc = this.ConnEcc;
            QTarget.Setback = this.Setback;
            QTarget.IsBeamEndInsideSupport = this.IsBeamEndInsideSupport;
            QTarget.StiffenPlate = this.StiffenPlate;
            QTarget.BeamFlangePosition = this.BeamFlangePosition;
            QTarget.Rotation = this.Rotation;
            QTarget.dc1 = this.dc1;
            QTarget.ct = this.ct;
            QTarget.dc2 = this.dc2;
            QTarget.cb = this.cb;
            QTarget.SupportSection = this.SupportSection;
            QTarget.SupportPlateMaterial = this.SupportPlateMaterial;
            QTarget.ColumnEnd = this.ColumnEnd;
            QTarget.SupportFlangePosition = this.SupportFlangePosition;
            QTarget.plateTp = this.plateTp;
            QTarget.PlateMaterial = this.PlateMaterial;
            QTarget.PlateType = this.PlateType;
            QTarget.PosC = this.PosC;
            QTarget.Bolt = this.Bolt;
            QTarget.DistBeamTopFirstBoltsRow = this.DistBeamTopFirstBoltsRow;
            QTarget.A = this.A;
            QTarget.Nrow = this.Nrow;
            QTarget.Ncol = this.Ncol;
            QTarget.SpaH = this.SpaH;
            QTarget.SpaV = this.SpaV;
            QTarget.Lev = this.Lev;
            QTarget.Leh = this.Leh;
            QTarget.PlateBoltsHT = this.PlateBoltsHT;
            QTarget.PlateBoltsVertSlot = this.PlateBoltsVertSlot;
            QTarget.BeamPlateBoltsHT = this.BeamPlateBoltsHT;
            QTarget.BeamPlateBoltsVertSlot = this.BeamPlateBoltsVertSlot;
            QTarget.Weld = this.Weld;
            QTarget.WeldSize = this.WeldSize;
            CopySpreadsheetsTo(QTarget);



        }
        /// <summary>
        /// Decides, for each variable ID, whether it currently applies, based on other inputs.
        /// EqualData, AcquireData and ObtainEditionVariableData all consult it, so changing a rule
        /// here changes comparison, read-back and editing together.
        /// </summary>
        public override bool IsActive(int ID)
        {
            switch (ID)
            {
                // OppositeConnection (ID 4) does not apply to a rectangular HSS support. ID 5, the
                // opposite connection length, also needs OppositeConnection to be true.
                case 4: return !MatchesShape(SupportSection, SectionShapes.HSS_RECT);
                case 5: return OppositeConnection && !MatchesShape(SupportSection, SectionShapes.HSS_RECT);
                case 7: return ConsiderSlipResistanceAtBeam;
                case 12: return MatchesShape(BeamSection, SectionShapes.I);
                case 13: return MatchesShape(BeamSection, SectionShapes.I);
                case 16: return MatchesShape(SupportSection, SectionShapes.I);
                // StiffenPlate applies only to an I-shape support where the beam end is not inside
                // the support.
                case 17: return !IsBeamEndInsideSupport && MatchesShape(SupportSection, SectionShapes.I);
                // IDs 18 and 27, the beam and support flange positions, are always inactive.
                // EqualData never compares them and AcquireData never reads them back.
                case 18: return false;
                // Rotation (ID 19) applies only to a C-shape beam, while the skew and slope angles
                // above apply only to an I-shape beam.
                case 19: return MatchesShape(BeamSection, SectionShapes.C);
                case 26: return MatchesShape(SupportSection, SectionShapes.I);
                case 27: return false;
                case 33: return PosC == ConnectionPosition.TopLocated;
                // Horizontal spacing only applies when there is more than one bolt column. With
                // Ncol 1, SpaH is ignored in comparison, read-back and editing.
                case 37: return Ncol > 1;
                // The non-short-circuit | evaluates both comparisons; the result equals ||. The
                // slot direction applies only to oversize or slotted holes.
                case 42: return PlateBoltsHT == HoleTypes.Oversize | PlateBoltsHT == HoleTypes.Slotted;
                case 44: return BeamPlateBoltsHT == HoleTypes.Oversize | BeamPlateBoltsHT == HoleTypes.Slotted;
            }
            // IDs without a rule here, such as the bolt, plate and weld inputs, take the base
            // class answer.
            return base.IsActive(ID);
        }
        /// <summary>
        /// Reports whether another connection of the same class has equal values in every variable
        /// active on this instance. The loads table and ID 1 are not compared.
        /// </summary>
        public override bool EqualData(CDFConnection Other)
        {
            if (!(Other is WebSidePlateBCW)) return false;

            WebSidePlateBCW QOther = Other as WebSidePlateBCW;

            // The IsActive checks use this instance's state, so a field inactive here is skipped
            // even when it is active on Other. As a result the comparison is not necessarily
            // symmetric.
            if (IsActive(2) && (QOther.EdgeType != this.EdgeType)) { return false; }
            if (IsActive(3) && (QOther.ThreadsIncludedInShearPlane != this.ThreadsIncludedInShearPlane)) { return false; }
            if (IsActive(4) && (QOther.OppositeConnection != this.OppositeConnection)) { return false; }
            if (IsActive(5) && (QOther.OppositeShearConnectionLength != this.OppositeShearConnectionLength)) { return false; }
            if (IsActive(6) && (QOther.ConsiderSlipResistanceAtBeam != this.ConsiderSlipResistanceAtBeam)) { return false; }
            // Doubles are compared within MathEx.ZERO rather than exactly. For example, 0.48 and
            // 0.4800000001 count as equal if the difference is within that tolerance.
            if (IsActive(7) && (Math.Abs(QOther.FrictionCoefficient - this.FrictionCoefficient) > MathEx.ZERO)) { return false; }
            if (IsActive(8) && (QOther.WeldCategory != this.WeldCategory)) { return false; }
            // Section, material, bolt and weld names are compared with OrdinalIgnoreCase. Names
            // that differ only in letter case count as equal.
            if (IsActive(9) && !QOther.BeamSection.Equals(this.BeamSection, StringComparison.OrdinalIgnoreCase)) { return false; }
            if (IsActive(10) && !QOther.BeamPlateMaterial.Equals(this.BeamPlateMaterial, StringComparison.OrdinalIgnoreCase)) { return false; }
            // Quantity values are compared with the != operator of Quantity.
            if (IsActive(11) && (QOther.MemberLength1 != this.MemberLength1)) { return false; }
            if (IsActive(12) && (Math.Abs(QOther.SkewAngle - this.SkewAngle) > MathEx.ZERO)) { return false; }
            if (IsActive(13) && (Math.Abs(QOther.slopeAngle - this.slopeAngle) > MathEx.ZERO)) { return false; }
            if (IsActive(14) && (QOther.ConnEcc != this.ConnEcc)) { return false; }
            if (IsActive(15) && (QOther.Setback != this.Setback)) { return false; }
            if (IsActive(16) && (QOther.IsBeamEndInsideSupport != this.IsBeamEndInsideSupport)) { return false; }
            if (IsActive(17) && (QOther.StiffenPlate != this.StiffenPlate)) { return false; }
            if (IsActive(18) && (QOther.BeamFlangePosition != this.BeamFlangePosition)) { return false; }
            if (IsActive(19) && (QOther.Rotation != this.Rotation)) { return false; }
            if (IsActive(20) && (QOther.dc1 != this.dc1)) { return false; }
            if (IsActive(21) && (QOther.ct != this.ct)) { return false; }
            if (IsActive(22) && (QOther.dc2 != this.dc2)) { return false; }
            if (IsActive(23) && (QOther.cb != this.cb)) { return false; }
            if (IsActive(24) && !QOther.SupportSection.Equals(this.SupportSection, StringComparison.OrdinalIgnoreCase)) { return false; }
            if (IsActive(25) && !QOther.SupportPlateMaterial.Equals(this.SupportPlateMaterial, StringComparison.OrdinalIgnoreCase)) { return false; }
            if (IsActive(26) && (QOther.ColumnEnd != this.ColumnEnd)) { return false; }
            if (IsActive(27) && (QOther.SupportFlangePosition != this.SupportFlangePosition)) { return false; }
            if (IsActive(28) && (QOther.plateTp != this.plateTp)) { return false; }
            if (IsActive(29) && !QOther.PlateMaterial.Equals(this.PlateMaterial, StringComparison.OrdinalIgnoreCase)) { return false; }
            if (IsActive(30) && (QOther.PlateType != this.PlateType)) { return false; }
            if (IsActive(31) && (QOther.PosC != this.PosC)) { return false; }
            if (IsActive(32) && !QOther.Bolt.Equals(this.Bolt, StringComparison.OrdinalIgnoreCase)) { return false; }
            if (IsActive(33) && (QOther.DistBeamTopFirstBoltsRow != this.DistBeamTopFirstBoltsRow)) { return false; }
            if (IsActive(34) && (QOther.A != this.A)) { return false; }
            if (IsActive(35) && (QOther.Nrow != this.Nrow)) { return false; }
            if (IsActive(36) && (QOther.Ncol != this.Ncol)) { return false; }
            if (IsActive(37) && (QOther.SpaH != this.SpaH)) { return false; }
            if (IsActive(38) && (QOther.SpaV != this.SpaV)) { return false; }
            if (IsActive(39) && (QOther.Lev != this.Lev)) { return false; }
            if (IsActive(40) && (QOther.Leh != this.Leh)) { return false; }
            if (IsActive(41) && (QOther.PlateBoltsHT != this.PlateBoltsHT)) { return false; }
            if (IsActive(42) && (QOther.PlateBoltsVertSlot != this.PlateBoltsVertSlot)) { return false; }
            if (IsActive(43) && (QOther.BeamPlateBoltsHT != this.BeamPlateBoltsHT)) { return false; }
            if (IsActive(44) && (QOther.BeamPlateBoltsVertSlot != this.BeamPlateBoltsVertSlot)) { return false; }
            if (IsActive(45) && !QOther.Weld.Equals(this.Weld, StringComparison.OrdinalIgnoreCase)) { return false; }
            if (IsActive(46) && (QOther.WeldSize != this.WeldSize)) { return false; }

            return true;
        }
        public override void AssingData(ConnectionDesignFramework.Framework.Joint Joint, object DesignParameters)
        {
            SinglePlateJoint QJoint = Joint as SinglePlateJoint;
            DesignParametersAS QDesignParameters = DesignParameters as DesignParametersAS;
            QJoint.SinglePlateType = SinglePlateTypes.Standard;
            QJoint.EccentrictyCalcMethod = SinglePlateEccentricityCalcMethod.CoupledWithDesignCriterion;
            QJoint.MomentConnection = false;
            QJoint.SupportPositionType = SteelFrameConnectionElements.JointType.BeamToColumnWeb;
            // The vertical edge distance and the top-row distance are written unconditionally,
            // even when ID 33 is inactive for the current PosC.
            QJoint.SinglePlateLeV = Lev.ToDouble();
            QJoint.DistBeamTopFirstBoltsRow = DistBeamTopFirstBoltsRow.ToDouble();

            // DesignParameters is optional. Every write to it is guarded, while the joint writes
            // are not.
            if (!(QDesignParameters is null)) { QDesignParameters.EdgeType = EdgeType; }
            if (!(QDesignParameters is null)) { QDesignParameters.ThreadsIncludedInShearPlane = ThreadsIncludedInShearPlane; }
            if (!(QDesignParameters is null)) { QDesignParameters.HasOppositeConnectionOnWeb = OppositeConnection; }
            // The opposite-connection flag goes to both objects: the design parameters as
            // HasOppositeConnectionOnWeb, and the joint as HasOppositeBeam.
            QJoint.HasOppositeBeam = OppositeConnection;
            if (!(QDesignParameters is null)) { QDesignParameters.OppositeShearConnectionLength = OppositeShearConnectionLength.ToDouble(); }
            if (!(QDesignParameters is null)) { QDesignParameters.ConsiderSlipResistance = ConsiderSlipResistanceAtBeam; }
            if (!(QDesignParameters is null)) { QDesignParameters.FrictionCoefficient = FrictionCoefficient; }
            if (!(QDesignParameters is null)) { QDesignParameters.WeldCategory = WeldCategory; }
            // The stored names are looked up in the database here. A name the database does not
            // know leaves the joint with whatever the lookup returns, the same result HasError
            // reports as code 1.
            QJoint.BeamSection = mDatabase.Sections[BeamSection];
            QJoint.BeamMaterial = mDatabase.Materials[BeamPlateMaterial];
            if (!(QDesignParameters is null)) { QDesignParameters.MemberLength1 = MemberLength1.ToDouble(); }
            QJoint.SkewAngle = SkewAngle;
            QJoint.SlopeAngle = slopeAngle;
            QJoint.HorizontalEccentricity = ConnEcc.ToDouble();
            QJoint.Setback = Setback.ToDouble();
            QJoint.IsBeamEndInsideSupport = IsBeamEndInsideSupport;
            QJoint.StiffenPlate = StiffenPlate;
            QJoint.BeamFlangePosition = BeamFlangePosition;
            QJoint.Rotation = Rotation;
            // The cope inputs map as follows: dc1 to top depth, ct to top length, dc2 to bottom
            // depth and cb to bottom length.
            QJoint.TopCopeDepth = dc1.ToDouble();
            QJoint.TopCopeLength = ct.ToDouble();
            QJoint.BottomCopeDepth = dc2.ToDouble();
            QJoint.BottomCopeLength = cb.ToDouble();
            QJoint.SupportSection = mDatabase.Sections[SupportSection];
            QJoint.SupportMaterial = mDatabase.Materials[SupportPlateMaterial];
            // ColumnEnd is written to both the design parameters and the joint.
            if (!(QDesignParameters is null)) { QDesignParameters.IsColumnEnd = ColumnEnd; }
            QJoint.IsColumnEnd = ColumnEnd;
            QJoint.SupportFlangePosition = SupportFlangePosition;
            QJoint.SinglePlateTp = plateTp.ToDouble();
            QJoint.Material = mDatabase.Materials[PlateMaterial];
            QJoint.SinglePlateComponentType = PlateType;
            QJoint.PosOfConnection = PosC;
            QJoint.BoltsPlate = mDatabase.Bolts[Bolt];
            QJoint.DistanceBoltLineWeldLine = A.ToDouble();
            QJoint.SinglePlateNrow = Nrow;
            QJoint.SinglePlateNcol = Ncol;
            QJoint.SinglePlateSpaH = SpaH.ToDouble();
            QJoint.SinglePlateSpaV = SpaV.ToDouble();
            QJoint.SinglePlateLeH = Leh.ToDouble();
            QJoint.SinglePlateHoleType = PlateBoltsHT;
            QJoint.SinglePlateVertSlot = PlateBoltsVertSlot;
            QJoint.BeamHoleType = BeamPlateBoltsHT;
            QJoint.BeamVertSlot = BeamPlateBoltsVertSlot;
            QJoint.SinglePlateWeld = mDatabase.Welds[Weld];
            QJoint.SinglePlateWeldSize = WeldSize.ToDouble();
            // UpdateData is called only after every field has been assigned, so it sees the
            // complete set of inputs.
            QJoint.UpdateData();
        }
        /// <summary>
        /// Copies values back from the joint after design, but only for variables IsActive reports
        /// as active. Object references (sections, materials, bolt, weld) are copied by name and
        /// only when the joint's reference is non-null, so a null leaves the stored name unchanged.
        /// Inputs that live only in the design parameters, such as the edge type and the friction
        /// coefficient, are not read back here.
        /// </summary>
        public override void AcquireData(ConnectionDesignFramework.Framework.Joint Joint, object DesignParameters)
        {
            SinglePlateJoint QJoint = Joint as SinglePlateJoint;
            if (IsActive(9) && !(QJoint.BeamSection is null)) { BeamSection = QJoint.BeamSection.Name; }
            if (IsActive(10) && !(QJoint.BeamMaterial is null)) { BeamPlateMaterial = QJoint.BeamMaterial.Name; }
            if (IsActive(12)) { SkewAngle = QJoint.SkewAngle; }
            if (IsActive(13)) { slopeAngle = QJoint.SlopeAngle; }
            // Quantity.FromSample builds the new Quantity from the joint's double, using the
            // current value as the sample.
            if (IsActive(14)) { ConnEcc = Quantity.FromSample(QJoint.HorizontalEccentricity, ConnEcc); }
            if (IsActive(15)) { Setback = Quantity.FromSample(QJoint.Setback, Setback); }
            if (IsActive(16)) { IsBeamEndInsideSupport = QJoint.IsBeamEndInsideSupport; }
            if (IsActive(17)) { StiffenPlate = QJoint.StiffenPlate; }
            if (IsActive(18)) { BeamFlangePosition = QJoint.BeamFlangePosition; }
            if (IsActive(19)) { Rotation = QJoint.Rotation; }
            if (IsActive(20)) { dc1 = Quantity.FromSample(QJoint.TopCopeDepth, dc1); }
            if (IsActive(21)) { ct = Quantity.FromSample(QJoint.TopCopeLength, ct); }
            if (IsActive(22)) { dc2 = Quantity.FromSample(QJoint.BottomCopeDepth, dc2); }
            if (IsActive(23)) { cb = Quantity.FromSample(QJoint.BottomCopeLength, cb); }
            if (IsActive(24) && !(QJoint.SupportSection is null)) { SupportSection = QJoint.SupportSection.Name; }
            if (IsActive(25) && !(QJoint.SupportMaterial is null)) { SupportPlateMaterial = QJoint.SupportMaterial.Name; }
            // Because IsActive(27) is always false, this line never runs. The same holds for
            // BeamFlangePosition at ID 18.
            if (IsActive(27)) { SupportFlangePosition = QJoint.SupportFlangePosition; }
            if (IsActive(28)) { plateTp = Quantity.FromSample(QJoint.SinglePlateTp, plateTp); }
            if (IsActive(29) && !(QJoint.Material is null)) { PlateMaterial = QJoint.Material.Name; }
            if (IsActive(30)) { PlateType = QJoint.SinglePlateComponentType; }
            if (IsActive(31)) { PosC = QJoint.PosOfConnection; }
            if (IsActive(32) && !(QJoint.BoltsPlate is null)) { Bolt = QJoint.BoltsPlate.Name; }
            if (IsActive(33)) { DistBeamTopFirstBoltsRow = Quantity.FromSample(QJoint.DistBeamTopFirstBoltsRow, DistBeamTopFirstBoltsRow); }
            if (IsActive(34)) { A = Quantity.FromSample(QJoint.DistanceBoltLineWeldLine, A); }
            if (IsActive(35)) { Nrow = QJoint.SinglePlateNrow; }
            if (IsActive(36)) { Ncol = QJoint.SinglePlateNcol; }
            if (IsActive(37)) { SpaH = Quantity.FromSample(QJoint.SinglePlateSpaH, SpaH); }
            if (IsActive(38)) { SpaV = Quantity.FromSample(QJoint.SinglePlateSpaV, SpaV); }
            if (IsActive(39)) { Lev = Quantity.FromSample(QJoint.SinglePlateLeV, Lev); }
            if (IsActive(40)) { Leh = Quantity.FromSample(QJoint.SinglePlateLeH, Leh); }
            if (IsActive(41)) { PlateBoltsHT = QJoint.SinglePlateHoleType; }
            if (IsActive(42)) { PlateBoltsVertSlot = QJoint.SinglePlateVertSlot; }
            if (IsActive(43)) { BeamPlateBoltsHT = QJoint.BeamHoleType; }
            if (IsActive(44)) { BeamPlateBoltsVertSlot = QJoint.BeamVertSlot; }
            if (IsActive(45) && !(QJoint.SinglePlateWeld is null)) { Weld = QJoint.SinglePlateWeld.Name; }
            if (IsActive(46)) { WeldSize = Quantity.FromSample(QJoint.SinglePlateWeldSize, WeldSize); }
        }
        /// <summary>
        /// Delegates to AssignDefaultVariablesValue, which resets the base state itself. The loads
        /// table is not recreated here.
        /// </summary>
        public override void ResetToDefaults()
        {
            AssignDefaultVariablesValue();
        }
        /// <summary>
        /// Writes the base data, then the loads under "Loads", then each variable under a key equal
        /// to its property name. Load reads exactly these keys, so renaming a key here breaks
        /// reading of saved data unless Load changes with it.
        /// </summary>
        public override void Save(IData Data)
        {
            base.Save(Data);
            Loads.SaveToRepository("Loads", Data);
            // Enumerations are stored as their int values. Reordering or renumbering an enum
            // changes what saved data reads back as.
            Data.Write("EdgeType", (int)this.EdgeType);
            Data.Write("ThreadsIncludedInShearPlane", this.ThreadsIncludedInShearPlane);
            Data.Write("OppositeConnection", this.OppositeConnection);
            Data.Write("OppositeShearConnectionLength", this.OppositeShearConnectionLength);
            Data.Write("ConsiderSlipResistanceAtBeam", this.ConsiderSlipResistanceAtBeam);
            Data.Write("FrictionCoefficient", this.FrictionCoefficient);
            Data.Write("WeldCategory", (int)this.WeldCategory);
            Data.Write("BeamSection", this.BeamSection);
            Data.Write("BeamPlateMaterial", this.BeamPlateMaterial);
            Data.Write("MemberLength1", this.MemberLength1);
            Data.Write("SkewAngle", this.SkewAngle);
            Data.Write("slopeAngle", this.slopeAngle);
            Data.Write("ConnEcc", this.ConnEcc);
            Data.Write("Setback", this.Setback);
            Data.Write("IsBeamEndInsideSupport", this.IsBeamEndInsideSupport);
            Data.Write("StiffenPlate", this.StiffenPlate);
            Data.Write("BeamFlangePosition", (int)this.BeamFlangePosition);
            Data.Write("Rotation", (int)this.Rotation);
            Data.Write("dc1", this.dc1);
            Data.Write("ct", this.ct);
            Data.Write("dc2", this.dc2);
            Data.Write("cb", this.cb);
            Data.Write("SupportSection", this.SupportSection);
            Data.Write("SupportPlateMaterial", this.SupportPlateMaterial);
            Data.Write("ColumnEnd", this.ColumnEnd);
            Data.Write("SupportFlangePosition", (int)this.SupportFlangePosition);
            Data.Write("plateTp", this.plateTp);
            Data.Write("PlateMaterial", this.PlateMaterial);
            Data.Write("PlateType", (int)this.PlateType);
            Data.Write("PosC", (int)this.PosC);
            Data.Write("Bolt", this.Bolt);
            Data.Write("DistBeamTopFirstBoltsRow", this.DistBeamTopFirstBoltsRow);
            Data.Write("A", this.A);
            Data.Write("Nrow", this.Nrow);
            Data.Write("Ncol", this.Ncol);
            Data.Write("SpaH", this.SpaH);
            Data.Write("SpaV", this.SpaV);
            Data.Write("Lev", this.Lev);
            Data.Write("Leh", this.Leh);
            Data.Write("PlateBoltsHT", (int)this.PlateBoltsHT);
            Data.Write("PlateBoltsVertSlot", (int)this.PlateBoltsVertSlot);
            Data.Write("BeamPlateBoltsHT", (int)this.BeamPlateBoltsHT);
            Data.Write("BeamPlateBoltsVertSlot", (int)this.BeamPlateBoltsVertSlot);
            Data.Write("Weld", this.Weld);
            Data.Write("WeldSize", this.WeldSize);

        }
        /// <summary>
        /// Mirrors Save, in the same order: base data, loads, then each field by the same key. Each
        /// Read receives the current value together with the key, and its result replaces that
        /// value.
        /// </summary>
        public override void Load(IData Data)
        {
            base.Load(Data);
            Loads.ReadFromRepository(Data, "Loads");
            // The stored int is cast back to the enum with no range check.
            this.EdgeType = (ElementEdgeType)Data.Read("EdgeType", (int)this.EdgeType);
            this.ThreadsIncludedInShearPlane = Data.Read("ThreadsIncludedInShearPlane", this.ThreadsIncludedInShearPlane);
            this.OppositeConnection = Data.Read("OppositeConnection", this.OppositeConnection);
            this.OppositeShearConnectionLength = Data.Read("OppositeShearConnectionLength", this.OppositeShearConnectionLength);
            this.ConsiderSlipResistanceAtBeam = Data.Read("ConsiderSlipResistanceAtBeam", this.ConsiderSlipResistanceAtBeam);
            this.FrictionCoefficient = Data.Read("FrictionCoefficient", this.FrictionCoefficient);
            this.WeldCategory = (WeldingCategory)Data.Read("WeldCategory", (int)this.WeldCategory);
            this.BeamSection = Data.Read("BeamSection", this.BeamSection);
            this.BeamPlateMaterial = Data.Read("BeamPlateMaterial", this.BeamPlateMaterial);
            this.MemberLength1 = Data.Read("MemberLength1", this.MemberLength1);
            this.SkewAngle = Data.Read("SkewAngle", this.SkewAngle);
            this.slopeAngle = Data.Read("slopeAngle", this.slopeAngle);
            this.ConnEcc = Data.Read("ConnEcc", this.ConnEcc);
            this.Setback = Data.Read("Setback", this.Setback);
            this.IsBeamEndInsideSupport = Data.Read("IsBeamEndInsideSupport", this.IsBeamEndInsideSupport);
            this.StiffenPlate = Data.Read("StiffenPlate", this.StiffenPlate);
            this.BeamFlangePosition = (BuiltUpIFlangePosition)Data.Read("BeamFlangePosition", (int)this.BeamFlangePosition);
            this.Rotation = (SectionRotationAngle)Data.Read("Rotation", (int)this.Rotation);
            this.dc1 = Data.Read("dc1", this.dc1);
            this.ct = Data.Read("ct", this.ct);
            this.dc2 = Data.Read("dc2", this.dc2);
            this.cb = Data.Read("cb", this.cb);
            this.SupportSection = Data.Read("SupportSection", this.SupportSection);
            this.SupportPlateMaterial = Data.Read("SupportPlateMaterial", this.SupportPlateMaterial);
            this.ColumnEnd = Data.Read("ColumnEnd", this.ColumnEnd);
            this.SupportFlangePosition = (BuiltUpIFlangePosition)Data.Read("SupportFlangePosition", (int)this.SupportFlangePosition);
            this.plateTp = Data.Read("plateTp", this.plateTp);
            this.PlateMaterial = Data.Read("PlateMaterial", this.PlateMaterial);
            this.PlateType = (PlateComponentType)Data.Read("PlateType", (int)this.PlateType);
            this.PosC = (ConnectionPosition)Data.Read("PosC", (int)this.PosC);
            this.Bolt = Data.Read("Bolt", this.Bolt);
            this.DistBeamTopFirstBoltsRow = Data.Read("DistBeamTopFirstBoltsRow", this.DistBeamTopFirstBoltsRow);
            this.A = Data.Read("A", this.A);
            this.Nrow = Data.Read("Nrow", this.Nrow);
            this.Ncol = Data.Read("Ncol", this.Ncol);
            this.SpaH = Data.Read("SpaH", this.SpaH);
            this.SpaV = Data.Read("SpaV", this.SpaV);
            this.Lev = Data.Read("Lev", this.Lev);
            this.Leh = Data.Read("Leh", this.Leh);
            this.PlateBoltsHT = (HoleTypes)Data.Read("PlateBoltsHT", (int)this.PlateBoltsHT);
            this.PlateBoltsVertSlot = (SlotDirection)Data.Read("PlateBoltsVertSlot", (int)this.PlateBoltsVertSlot);
            this.BeamPlateBoltsHT = (HoleTypes)Data.Read("BeamPlateBoltsHT", (int)this.BeamPlateBoltsHT);
            this.BeamPlateBoltsVertSlot = (SlotDirection)Data.Read("BeamPlateBoltsVertSlot", (int)this.BeamPlateBoltsVertSlot);
            this.Weld = Data.Read("Weld", this.Weld);
            this.WeldSize = Data.Read("WeldSize", this.WeldSize);

        }

        /// <summary>
        /// Returns the current text of one editable value for the editor. VariableName here is an
        /// editor code, not the variable ID, and the code is mapped to the matching ID before the
        /// value is formatted. A known code whose variable is inactive gives an invalid result, and
        /// an unknown code or any Location other than 0 throws ArgumentException.
        /// </summary>
        public override EditionVariableData ObtainEditionVariableData(int Location, int VariableName)
        {
            switch (Location)
            {
                case 0:
                    // The codes differ from the IDs. For example, code 86 maps to ID 14 (ConnEcc),
                    // code 14 to ID 15 (Setback), and code 1 to ID 38 (SpaV).
                    switch (VariableName)
                    {
                        case 15:
                            if (IsActive(9)) { return new EditionVariableData(9, BeamSection); }
                            break;
                        case 16:
                            if (IsActive(10)) { return new EditionVariableData(10, BeamPlateMaterial); }
                            break;
                        case 12:
                            // The angles are plain doubles, so they are formatted directly, with
                            // no unit-system conversion.
                            if (IsActive(12)) { return new EditionVariableData(12, SkewAngle.ToSmartString()); }
                            break;
                        case 13:
                            if (IsActive(13)) { return new EditionVariableData(13, slopeAngle.ToSmartString()); }
                            break;
                        case 86:
                            // Quantities are converted to the current unit system before
                            // formatting, so the text follows the active units rather than the
                            // stored ones.
                            if (IsActive(14)) { return new EditionVariableData(14, ConnEcc.ToUnitSystem().ToSmartString()); }
                            break;
                        case 14:
                            if (IsActive(15)) { return new EditionVariableData(15, Setback.ToUnitSystem().ToSmartString()); }
                            break;
                        case 18:
                            if (IsActive(20)) { return new EditionVariableData(20, dc1.ToUnitSystem().ToSmartString()); }
                            break;
                        case 17:
                            if (IsActive(21)) { return new EditionVariableData(21, ct.ToUnitSystem().ToSmartString()); }
                            break;
                        case 20:
                            if (IsActive(22)) { return new EditionVariableData(22, dc2.ToUnitSystem().ToSmartString()); }
                            break;
                        case 19:
                            if (IsActive(23)) { return new EditionVariableData(23, cb.ToUnitSystem().ToSmartString()); }
                            break;
                        case 35:
                            if (IsActive(24)) { return new EditionVariableData(24, SupportSection); }
                            break;
                        case 36:
                            if (IsActive(25)) { return new EditionVariableData(25, SupportPlateMaterial); }
                            break;
                        case 50:
                            if (IsActive(28)) { return new EditionVariableData(28, plateTp.ToUnitSystem().ToSmartString()); }
                            break;
                        case 54:
                            if (IsActive(29)) { return new EditionVariableData(29, PlateMaterial); }
                            break;
                        case 6:
                            if (IsActive(32)) { return new EditionVariableData(32, Bolt); }
                            break;
                        case 84:
                            if (IsActive(34)) { return new EditionVariableData(34, A.ToUnitSystem().ToSmartString()); }
                            break;
                        case 2:
                            if (IsActive(37)) { return new EditionVariableData(37, SpaH.ToUnitSystem().ToSmartString()); }
                            break;
                        case 1:
                            if (IsActive(38)) { return new EditionVariableData(38, SpaV.ToUnitSystem().ToSmartString()); }
                            break;
                        case 4:
                            if (IsActive(39)) { return new EditionVariableData(39, Lev.ToUnitSystem().ToSmartString()); }
                            break;
                        case 5:
                            if (IsActive(40)) { return new EditionVariableData(40, Leh.ToUnitSystem().ToSmartString()); }
                            break;
                        case 9:
                            // Enumerations are shown through their Description text, and names
                            // such as sections are returned as stored.
                            if (IsActive(41)) { return new EditionVariableData(41, PlateBoltsHT.Description()); }
                            break;
                        case 10:
                            if (IsActive(42)) { return new EditionVariableData(42, PlateBoltsVertSlot.Description()); }
                            break;
                        case 7:
                            if (IsActive(43)) { return new EditionVariableData(43, BeamPlateBoltsHT.Description()); }
                            break;
                        case 8:
                            if (IsActive(44)) { return new EditionVariableData(44, BeamPlateBoltsVertSlot.Description()); }
                            break;
                        case 37:
                            if (IsActive(46)) { return new EditionVariableData(46, WeldSize.ToUnitSystem().ToSmartString()); }
                            break;
                        default:
                            // Any editor code not listed above throws ArgumentException, even for
                            // Location 0.
                            throw new ArgumentException();
                    }
                    break;
                default:
                    throw new ArgumentException();
            }
            // Reached only when a listed code's variable is inactive.
            return EditionVariableData.CreateAsInvalid();
        }

        /// <summary>
        /// Overwrites inputs with data from a beam-to-column-web model joint. OppositeConnection is
        /// always taken from the joint. The beam fields are taken only when the joint has a Beam,
        /// and the column fields only when it has a Column, so a missing member leaves its current
        /// values in place.
        /// </summary>
        public override void AssignModelData(object ModelJoint, object ModelDesignParameters, IModelTableConversors Conversors)
        {
            IModelJointBeamColumnWeb QModelJoint = ModelJoint as IModelJointBeamColumnWeb;
            OppositeConnection = QModelJoint.HasOppositeConnection;
            if (!(QModelJoint.Beam is null)) { BeamSection = QModelJoint.Beam.Section; }
            if (!(QModelJoint.Beam is null)) { BeamPlateMaterial = QModelJoint.Beam.Material; }
            // The beam length arrives as a plain number and is wrapped with the current
            // MemberLength1 as the sample. Setback is handled the same way.
            if (!(QModelJoint.Beam is null)) { MemberLength1 = Quantity.FromSample(QModelJoint.Beam.Length, MemberLength1); }
            if (!(QModelJoint.Beam is null)) { SkewAngle = QModelJoint.Beam.SkewAngle; }
            if (!(QModelJoint.Beam is null)) { slopeAngle = QModelJoint.Beam.SlopeAngle; }
            if (!(QModelJoint.Beam is null)) { Setback = Quantity.FromSample(QModelJoint.Beam.SetBack, Setback); }
            if (!(QModelJoint.Beam is null)) { BeamFlangePosition = QModelJoint.Beam.FlangePosition; }
            // The model's rotation angle is converted to a SectionRotationAngle by
            // Func_SectionRotationAngle.
            if (!(QModelJoint.Beam is null)) { Rotation = Func_SectionRotationAngle(QModelJoint.Beam.RotationAngle); }
            if (!(QModelJoint.Column is null)) { SupportSection = QModelJoint.Column.Section; }
            if (!(QModelJoint.Column is null)) { SupportPlateMaterial = QModelJoint.Column.Material; }
            // ColumnEnd is set from the column's IsTop flag.
            if (!(QModelJoint.Column is null)) { ColumnEnd = QModelJoint.Column.IsTop; }
            if (!(QModelJoint.Column is null)) { SupportFlangePosition = QModelJoint.Column.FlangePosition; }
        }

        /// <summary>
        /// True for an I-shape support. Together with the two helpers below, at most one of the
        /// three is true for a given support section.
        /// </summary>
        public bool ASWebSidePlateBCW_Visible()
        {
            return (MatchesShape(SupportSection, SectionShapes.I));
        }

        public bool ASWebSidePlateRHS_Visible()
        {
            return (MatchesShape(SupportSection, SectionShapes.HSS_RECT));
        }

        public bool ASWebSidePlateCHS_Visible()
        {
            return (MatchesShape(SupportSection, SectionShapes.HSS_CIRC));
        }

        /// <summary>
        /// True only for a top cope without a bottom cope. For example, dc1 30, ct 80, dc2 0 and cb
        /// 0 give true here, false for the bottom-only helper and false for the double cope. The
        /// non-short-circuit &amp; evaluates every comparison.
        /// </summary>
        public bool ASSingleCopedSup_Visible()
        {
            return (dc1.ToDouble() > 0 & ct.ToDouble() > 0 & !(dc2.ToDouble() > 0 & cb.ToDouble() > 0));
        }

        /// <summary>
        /// The mirror of the top-only helper: a bottom cope (dc2 and cb both above zero) with no
        /// complete top cope.
        /// </summary>
        public bool ASSingleCopedInf_Visible()
        {
            return (dc2.ToDouble() > 0 & cb.ToDouble() > 0 & !(dc1.ToDouble() > 0 & ct.ToDouble() > 0));
        }

        /// <summary>
        /// True when both the top and the bottom cope have a depth and a length above zero. When
        /// this is true, the two single-cope helpers are false.
        /// </summary>
        public bool ASDoubleCoped_Visible()
        {
            return (dc1.ToDouble() > 0 & ct.ToDouble() > 0 & dc2.ToDouble() > 0 & cb.ToDouble() > 0);
        }

        /// <summary>
        /// Returns the opposite of IsActive(33): true for every PosC except TopLocated.
        /// </summary>
        public bool DistFromTopBoltToBeamTopEdge_Visible()
        {
            return PosC != ConnectionPosition.TopLocated;
        }

        /// <summary>
        /// Decides whether a model joint can be assigned to this connection, listing error codes in
        /// Errors. The only condition checked is that the members are prismatic; a non-prismatic
        /// joint adds code 13. Errors is always assigned, and the result is true exactly when the
        /// list is empty.
        /// </summary>
        public override bool CanAssignModelJoint(IModelJoint ModelJoint, out int[] Errors)
        {
            IModelJointBeamColumnWeb QModelJoint = ModelJoint as IModelJointBeamColumnWeb;

            object QModelDesignParameters = ModelJoint.DesignParameters;
            List<int> QErrors = new List<int>();

            if (!(QModelJoint.AreMembersPrismatic)) { QErrors.Add(13); }

            Errors = QErrors.ToArray(); return QErrors.Count == 0;
        }





        /// <summary>
        /// The loads table is created once in the constructor and only replaced through its own
        /// copy and read methods. It is saved and loaded under the key "Loads".
        /// </summary>
        [DescriptorAttribute]
        public LoadsV2AxOpV2 Loads { get; private set; }

        [DescriptorAttribute]
        public ElementEdgeType EdgeType { get; set; }
        [DescriptorAttribute]
        public bool ThreadsIncludedInShearPlane { get; set; }
        [DescriptorAttribute]
        public bool OppositeConnection { get; set; }
        [DescriptorAttribute]
        public Quantity OppositeShearConnectionLength { get; set; }
        [DescriptorAttribute]
        public bool ConsiderSlipResistanceAtBeam { get; set; }
        /// <summary>
        /// Only takes part in comparison (ID 7) while ConsiderSlipResistanceAtBeam is true. It is
        /// passed to the design parameters, not to the joint.
        /// </summary>
        [DescriptorAttribute]
        public double FrictionCoefficient { get; set; }
        [DescriptorAttribute]
        public WeldingCategory WeldCategory { get; set; }
        [DescriptorAttribute]
        public string BeamSection { get; set; }
        [DescriptorAttribute]
        public string BeamPlateMaterial { get; set; }
        [DescriptorAttribute]
        public Quantity MemberLength1 { get; set; }
        /// <summary>
        /// ID 12. Its magnitude must stay below 60, and it is active only for an I-shape beam. A
        /// C-shape beam with a magnitude of 1 or more fails the ID 9 check.
        /// </summary>
        [DescriptorAttribute]
        public double SkewAngle { get; set; }
        /// <summary>
        /// ID 13, with a limit of 45. The lower-case property name is also its persistence key.
        /// </summary>
        [DescriptorAttribute]
        public double slopeAngle { get; set; }
        [DescriptorAttribute]
        public Quantity ConnEcc { get; set; }
        [DescriptorAttribute]
        public Quantity Setback { get; set; }
        [DescriptorAttribute]
        public bool IsBeamEndInsideSupport { get; set; }
        [DescriptorAttribute]
        public bool StiffenPlate { get; set; }
        [DescriptorAttribute]
        public BuiltUpIFlangePosition BeamFlangePosition { get; set; }
        [DescriptorAttribute]
        public SectionRotationAngle Rotation { get; set; }
        /// <summary>
        /// ID 20, the top cope depth. It must not be negative, is passed as TopCopeDepth, and is
        /// also used in the top-row distance check for ID 33.
        /// </summary>
        [DescriptorAttribute]
        public Quantity dc1 { get; set; }
        [DescriptorAttribute]
        public Quantity ct { get; set; }
        [DescriptorAttribute]
        public Quantity dc2 { get; set; }
        [DescriptorAttribute]
        public Quantity cb { get; set; }
        [DescriptorAttribute]
        public string SupportSection { get; set; }
        [DescriptorAttribute]
        public string SupportPlateMaterial { get; set; }
        [DescriptorAttribute]
        public bool ColumnEnd { get; set; }
        [DescriptorAttribute]
        public BuiltUpIFlangePosition SupportFlangePosition { get; set; }
        [DescriptorAttribute]
        public Quantity plateTp { get; set; }
        [DescriptorAttribute]
        public string PlateMaterial { get; set; }
        [DescriptorAttribute]
        public PlateComponentType PlateType { get; set; }
        [DescriptorAttribute]
        public SteelFrameConnectionElements.ConnectionPosition PosC { get; set; }
        [DescriptorAttribute]
        public string Bolt { get; set; }
        /// <summary>
        /// ID 33. It is active only when PosC is TopLocated, but it is always written to the joint
        /// and always checked against the beam geometry.
        /// </summary>
        [DescriptorAttribute]
        public Quantity DistBeamTopFirstBoltsRow { get; set; }
        [DescriptorAttribute]
        public Quantity A { get; set; }
        /// <summary>
        /// ID 35. It must be at least 2 and is passed as SinglePlateNrow.
        /// </summary>
        [DescriptorAttribute]
        public int Nrow { get; set; }
        /// <summary>
        /// ID 36. It must be at least 1, and it controls whether SpaH (ID 37) is active.
        /// </summary>
        [DescriptorAttribute]
        public int Ncol { get; set; }
        [DescriptorAttribute]
        public Quantity SpaH { get; set; }
        [DescriptorAttribute]
        public Quantity SpaV { get; set; }
        /// <summary>
        /// ID 39. It must be positive, and it also enters the top-row distance check together with
        /// dc1.
        /// </summary>
        [DescriptorAttribute]
        public Quantity Lev { get; set; }
        [DescriptorAttribute]
        public Quantity Leh { get; set; }
        [DescriptorAttribute]
        public HoleTypes PlateBoltsHT { get; set; }
        [DescriptorAttribute]
        public SlotDirection PlateBoltsVertSlot { get; set; }
        [DescriptorAttribute]
        public HoleTypes BeamPlateBoltsHT { get; set; }
        [DescriptorAttribute]
        public SlotDirection BeamPlateBoltsVertSlot { get; set; }
        [DescriptorAttribute]
        public string Weld { get; set; }
        [DescriptorAttribute]
        public Quantity WeldSize { get; set; }

    }
}
