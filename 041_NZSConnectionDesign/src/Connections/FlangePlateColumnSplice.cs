/*
 * Holds the inputs of a flange-plate column splice, checks them, and moves them between the user,
 * storage, the analysis model and the design joint. Each input is a [Descriptor] property with an
 * ID from 1 to 46, and VariableName, HasError, IsActive, EqualData and AcquireData all key on that
 * same ID, so moving an input to another ID means changing every switch. AssingData resolves
 * section, material, bolt and weld names through the connection database and pushes everything
 * into a FlangePlateColumnSpliceSimpleJoint and a DesignParametersNZS. AcquireData then reads the
 * active geometry back. IsActive decides which inputs count, from the bolt counts, hole types,
 * WeldedAtOneSide and IncludeInnerPlate.
 */
using System;
using System.Collections.Generic;
using Bentley.Structural.Units;
using ConnectionDesignFramework.Database;
using ConnectionDesignFramework.Framework;
using ConnectionDesignFramework.Joint;
using ConnectionDesignFramework.Model;
using ConnectionDesignFramework.Registry;
using General.DataRepository;
using SteelConnectionElements;
using SteelFrameConnectionElements;

namespace NZSConnectionDesign.Connections
{
    /// <summary>
    /// Column splice with plates on the flanges (and inner plates when asked), bolted to both
    /// columns or welded to one of them: the splice of FlangePlateCSDesignerBuilder.
    /// </summary>
    [Connection("Bentley.NZS.FlangePlateColumnSplice", "FP", "FlangePlateColumnSplice.html", "{A4E71B96-3C58-4D2F-9E06-7B19C3F8D250}")]
    [NZSConnection("Moment", "ColumnSplice", "Flange plate")]
    [Model(typeof(IModelJointColumnSplice), typeof(IModelJointDesignSupportBeamNZS))]
    [Design(typeof(FlangePlateColumnSpliceSimpleJoint), typeof(DesignParametersNZS))]
    public class FlangePlateColumnSplice : SteelConnection, IFlangePlateColumnSplice
    {
        /// <summary>
        /// Set in the constructor before the defaults run, because the defaults take the names of
        /// the database's default section, steel, bolt and weld. Every name check in HasError and
        /// every lookup in AssingData goes through this field.
        /// </summary>
        private readonly IConnectionDatabase mDatabase;

        /// <summary>
        /// Created once in the constructor and never replaced, because the setter is private.
        /// CopyDataTo and Load fill this same instance, and ResetToDefaults leaves it untouched.
        /// </summary>
        [Descriptor]
        public LoadsCM3Ax Loads { get; private set; }
        [Descriptor]
        public bool MinimumDesignActions { get; set; }
        [Descriptor]
        public ElementEdgeType EdgeType { get; set; }
        [Descriptor]
        public bool IsCorrosionExposed { get; set; }
        [Descriptor]
        public bool ThreadsIncludedInShearPlane { get; set; }
        [Descriptor]
        public bool ConsiderSlipResistance { get; set; }
        /// <summary>
        /// ID 6, default 0.48. It goes unchanged into the design parameters in AssingData and is
        /// never read back by AcquireData.
        /// </summary>
        [Descriptor]
        public double FrictionCoefficient { get; set; }
        [Descriptor]
        public WeldingCategory WeldCategory { get; set; }
        [Descriptor]
        public bool SeismicProvisions { get; set; }
        [Descriptor]
        public bool AssociatedStructuralSystem { get; set; }
        [Descriptor]
        public MemberCategory CategoryOfMembers { get; set; }
        [Descriptor]
        public Quantity DesignGravityAxial { get; set; }
        [Descriptor]
        public bool ShearConnectionExist { get; set; }
        /// <summary>
        /// ID 13. Unlike the other lengths, zero passes HasError; only a negative value or NaN
        /// fails.
        /// </summary>
        [Descriptor]
        public Quantity Setback { get; set; }
        /// <summary>
        /// Section and material names are kept as strings and resolved against the database only in
        /// AssingData. HasError IDs 14, 15, 18 and 19 report a blank name, an unknown name, or a
        /// name of the wrong kind.
        /// </summary>
        [Descriptor]
        public string TopColumnSection { get; set; }
        [Descriptor]
        public string TopColumnPlateMaterial { get; set; }
        [Descriptor]
        public BuiltUpIFlangePosition TopColumnFlangePosition { get; set; }
        /// <summary>
        /// AssignModelData fills this from the top column's length and MemberLength2 from the
        /// bottom column's. Both go only to the design parameters, never to the joint, and
        /// AcquireData does not read them back.
        /// </summary>
        [Descriptor]
        public Quantity MemberLength1 { get; set; }
        [Descriptor]
        public string BotColumnSection { get; set; }
        [Descriptor]
        public string BotColumnPlateMaterial { get; set; }
        [Descriptor]
        public BuiltUpIFlangePosition BottomColumnFlangePosition { get; set; }
        [Descriptor]
        public Quantity MemberLength2 { get; set; }
        /// <summary>
        /// When true, IsActive turns on the weld inputs, IDs 40 to 43, and turns off ID 33. That in
        /// turn changes what EqualData compares and what AcquireData reads back.
        /// </summary>
        [Descriptor]
        public bool WeldedAtOneSide { get; set; }
        /// <summary>
        /// Switches the inner plate width and thickness, IDs 45 and 46, on in IsActive.
        /// </summary>
        [Descriptor]
        public bool IncludeInnerPlate { get; set; }
        [Descriptor]
        public string FlangePlateMaterial { get; set; }
        [Descriptor]
        public PlateComponentType PlateType { get; set; }
        [Descriptor]
        public string Bolts { get; set; }
        /// <summary>
        /// ID 27, which must be at least 1 in HasError. The transversal spacing, ID 29, is active
        /// only above 1. With the default of 2 it is compared and read back; set to 1 it is ignored
        /// by EqualData and AcquireData. FlangePlateNrow does the same for ID 31.
        /// </summary>
        [Descriptor]
        public int FlangePlateNcol { get; set; }
        [Descriptor]
        public int FlangePlateNrow { get; set; }
        [Descriptor]
        public Quantity FlangePlateSpaTransversal { get; set; }
        [Descriptor]
        public Quantity FlangePlateSpaTransversalBetweenGroups { get; set; }
        [Descriptor]
        public Quantity FlangePlateSpaLongitudinal { get; set; }
        [Descriptor]
        public Quantity FlangePlateBoltGroupDistanceToCenter { get; set; }
        [Descriptor]
        public Quantity FlangePlateSpaLongitudinalBetweenGroups { get; set; }
        [Descriptor]
        public Quantity FlangePlateLeLongitudinal { get; set; }
        [Descriptor]
        public Quantity FlangePlateLeTransversal { get; set; }
        /// <summary>
        /// Only ShortSlot or LongSlot makes the slot direction below (ID 37) active. MemberHoleType
        /// governs ID 39 in the same way.
        /// </summary>
        [Descriptor]
        public HoleTypes FlangePlateHoleType { get; set; }
        [Descriptor]
        public SlotDirection FlangePlateVertSlot { get; set; }
        [Descriptor]
        public HoleTypes MemberHoleType { get; set; }
        [Descriptor]
        public SlotDirection MemberVertSlot { get; set; }
        [Descriptor]
        public string FlangePlateWeld { get; set; }
        [Descriptor]
        public FilletArrangeType WeldsArrangeF { get; set; }
        [Descriptor]
        public Quantity FlangePlateWeldSize { get; set; }
        [Descriptor]
        public Quantity FlangePlateLengthOnWeldedSide { get; set; }
        [Descriptor]
        public Quantity FlangePlateThickness { get; set; }
        [Descriptor]
        public Quantity InnerPlateWidth { get; set; }
        [Descriptor]
        public Quantity InnerPlateThickness { get; set; }

        public FlangePlateColumnSplice(Guid ID, IConnectionDatabase Database) : base(ID, Database)
        {
            // Must come first: AssignDefaultVariablesValue dereferences mDatabase to get the
            // default names.
            mDatabase = Database;
            AssignDefaultVariablesValue();
            // Loads is built after the defaults, so ResetToDefaults, which only reruns
            // AssignDefaultVariablesValue, neither recreates nor clears it.
            Loads = new LoadsCM3Ax("Loads");
        }

        /// <summary>
        /// Single source of defaults for both the constructor and ResetToDefaults.
        /// </summary>
        private void AssignDefaultVariablesValue()
        {
            // Calls the base version directly. Calling this.ResetToDefaults here would re-enter
            // this method through the override below and never return.
            base.ResetToDefaults();
            MinimumDesignActions = false;
            EdgeType = ElementEdgeType.Sheared;
            IsCorrosionExposed = false;
            ThreadsIncludedInShearPlane = true;
            ConsiderSlipResistance = false;
            FrictionCoefficient = 0.48;
            WeldCategory = WeldingCategory.SP;
            SeismicProvisions = false;
            AssociatedStructuralSystem = false;
            CategoryOfMembers = MemberCategory.Category_2;
            // Every quantity default is parsed from a persistence string, so each one starts with
            // the unit written in the string.
            DesignGravityAxial = Quantity.ParsePersistenceString("0 kn");
            ShearConnectionExist = true;
            Setback = Quantity.ParsePersistenceString("10 mm");
            // Needs a database with default entries. Both columns start on the same default
            // I-section, which is the shape HasError demands for IDs 14 and 18.
            TopColumnSection = mDatabase.Sections.DefaultI.Name;
            TopColumnPlateMaterial = mDatabase.Materials.DefaultSteel.Name;
            TopColumnFlangePosition = BuiltUpIFlangePosition.TopFlange;
            MemberLength1 = Quantity.ParsePersistenceString("5 mt");
            BotColumnSection = mDatabase.Sections.DefaultI.Name;
            BotColumnPlateMaterial = mDatabase.Materials.DefaultSteel.Name;
            BottomColumnFlangePosition = BuiltUpIFlangePosition.TopFlange;
            MemberLength2 = Quantity.ParsePersistenceString("5 mt");
            WeldedAtOneSide = false;
            IncludeInnerPlate = false;
            FlangePlateMaterial = mDatabase.Materials.DefaultSteel.Name;
            PlateType = PlateComponentType.Plate;
            Bolts = mDatabase.Bolts.Default.Name;
            // With the 2 by 2 default, spacings 29 and 31 start active. WeldedAtOneSide and
            // IncludeInnerPlate start false, so ID 33 is active while the weld inputs (40 to 43)
            // and inner-plate inputs (45, 46) start inactive.
            FlangePlateNcol = 2;
            FlangePlateNrow = 2;
            FlangePlateSpaTransversal = Quantity.ParsePersistenceString("80 mm");
            FlangePlateSpaTransversalBetweenGroups = Quantity.ParsePersistenceString("100 mm");
            FlangePlateSpaLongitudinal = Quantity.ParsePersistenceString("70 mm");
            FlangePlateBoltGroupDistanceToCenter = Quantity.ParsePersistenceString("40 mm");
            FlangePlateSpaLongitudinalBetweenGroups = Quantity.ParsePersistenceString("80 mm");
            FlangePlateLeLongitudinal = Quantity.ParsePersistenceString("40 mm");
            FlangePlateLeTransversal = Quantity.ParsePersistenceString("40 mm");
            FlangePlateHoleType = HoleTypes.Standard;
            FlangePlateVertSlot = SlotDirection.Vertical;
            MemberHoleType = HoleTypes.Standard;
            MemberVertSlot = SlotDirection.Vertical;
            FlangePlateWeld = mDatabase.Welds.Default.Name;
            WeldsArrangeF = FilletArrangeType.Full;
            FlangePlateWeldSize = Quantity.ParsePersistenceString("8 mm");
            FlangePlateLengthOnWeldedSide = Quantity.ParsePersistenceString("200 mm");
            FlangePlateThickness = Quantity.ParsePersistenceString("12 mm");
            InnerPlateWidth = Quantity.ParsePersistenceString("80 mm");
            InnerPlateThickness = Quantity.ParsePersistenceString("12 mm");
        }

        public override void ResetToDefaults()
        {
            AssignDefaultVariablesValue();
        }

        protected override int GetDataCount()
        {
            // The item count the base class works with. It must stay in step with the IDs handled
            // by VariableName, HasError and IsActive when an input is added or removed.
            return 47;
        }

        /// <summary>
        /// No caption of the part names these inputs yet, so each one shows its own property name.
        /// </summary>
        protected override string VariableName(int ID)
        {
            // IDs follow the order in which the properties are declared; ID 0 and any ID above 46
            // fall to the empty-string default.
            switch (ID)
            {
                case 1: return nameof(MinimumDesignActions);
                case 2: return nameof(EdgeType);
                case 3: return nameof(IsCorrosionExposed);
                case 4: return nameof(ThreadsIncludedInShearPlane);
                case 5: return nameof(ConsiderSlipResistance);
                case 6: return nameof(FrictionCoefficient);
                case 7: return nameof(WeldCategory);
                case 8: return nameof(SeismicProvisions);
                case 9: return nameof(AssociatedStructuralSystem);
                case 10: return nameof(CategoryOfMembers);
                case 11: return nameof(DesignGravityAxial);
                case 12: return nameof(ShearConnectionExist);
                case 13: return nameof(Setback);
                case 14: return nameof(TopColumnSection);
                case 15: return nameof(TopColumnPlateMaterial);
                case 16: return nameof(TopColumnFlangePosition);
                case 17: return nameof(MemberLength1);
                case 18: return nameof(BotColumnSection);
                case 19: return nameof(BotColumnPlateMaterial);
                case 20: return nameof(BottomColumnFlangePosition);
                case 21: return nameof(MemberLength2);
                case 22: return nameof(WeldedAtOneSide);
                case 23: return nameof(IncludeInnerPlate);
                case 24: return nameof(FlangePlateMaterial);
                case 25: return nameof(PlateType);
                case 26: return nameof(Bolts);
                case 27: return nameof(FlangePlateNcol);
                case 28: return nameof(FlangePlateNrow);
                case 29: return nameof(FlangePlateSpaTransversal);
                case 30: return nameof(FlangePlateSpaTransversalBetweenGroups);
                case 31: return nameof(FlangePlateSpaLongitudinal);
                case 32: return nameof(FlangePlateBoltGroupDistanceToCenter);
                case 33: return nameof(FlangePlateSpaLongitudinalBetweenGroups);
                case 34: return nameof(FlangePlateLeLongitudinal);
                case 35: return nameof(FlangePlateLeTransversal);
                case 36: return nameof(FlangePlateHoleType);
                case 37: return nameof(FlangePlateVertSlot);
                case 38: return nameof(MemberHoleType);
                case 39: return nameof(MemberVertSlot);
                case 40: return nameof(FlangePlateWeld);
                case 41: return nameof(WeldsArrangeF);
                case 42: return nameof(FlangePlateWeldSize);
                case 43: return nameof(FlangePlateLengthOnWeldedSide);
                case 44: return nameof(FlangePlateThickness);
                case 45: return nameof(InnerPlateWidth);
                case 46: return nameof(InnerPlateThickness);
                default: return string.Empty;
            }
        }

        /// <summary>
        /// Returns the first failing code for the given ID, or null. The name checks run in a fixed
        /// order: blank gives 0, not found in the database gives 1, then the kind check gives 65,
        /// 4, 10 or 9. A missing name therefore reports 1 before the shape or material test runs.
        /// This method does not consult IsActive itself.
        /// </summary>
        protected override int? HasError(int ID)
        {
            switch (ID)
            {
                case 13:
                    // Written as a negated comparison so that NaN fails too, because NaN >= 0 is
                    // false. For example, 0 passes, -1 returns 5, and NaN returns 5.
                    if (!(Setback.ToDouble() >= 0)) return 5;
                    break;
                case 14:
                    if (string.IsNullOrWhiteSpace(TopColumnSection)) return 0;
                    if (mDatabase.Sections[TopColumnSection] == null) return 1;
                    if (!MatchesShape(TopColumnSection, SectionShapes.I)) return 65;
                    break;
                case 15:
                    if (string.IsNullOrWhiteSpace(TopColumnPlateMaterial)) return 0;
                    if (mDatabase.Materials[TopColumnPlateMaterial] == null) return 1;
                    if (!ValidMaterial(TopColumnPlateMaterial)) return 4;
                    break;
                case 17:
                    // Lengths, spacings, edge distances, weld size and plate sizes must be
                    // strictly positive. A value of 0 returns 5 here, and NaN fails the same way.
                    if (!(MemberLength1.ToDouble() > 0)) return 5;
                    break;
                case 18:
                    if (string.IsNullOrWhiteSpace(BotColumnSection)) return 0;
                    if (mDatabase.Sections[BotColumnSection] == null) return 1;
                    if (!MatchesShape(BotColumnSection, SectionShapes.I)) return 65;
                    break;
                case 19:
                    if (string.IsNullOrWhiteSpace(BotColumnPlateMaterial)) return 0;
                    if (mDatabase.Materials[BotColumnPlateMaterial] == null) return 1;
                    if (!ValidMaterial(BotColumnPlateMaterial)) return 4;
                    break;
                case 21:
                    if (!(MemberLength2.ToDouble() > 0)) return 5;
                    break;
                case 24:
                    if (string.IsNullOrWhiteSpace(FlangePlateMaterial)) return 0;
                    if (mDatabase.Materials[FlangePlateMaterial] == null) return 1;
                    if (!ValidMaterial(FlangePlateMaterial)) return 4;
                    break;
                case 26:
                    if (string.IsNullOrWhiteSpace(Bolts)) return 0;
                    if (mDatabase.Bolts[Bolts] == null) return 1;
                    if (!ValidBolt(Bolts)) return 10;
                    break;
                case 27:
                    // A count of 0 or less returns 11; this applies to the rows too.
                    if (FlangePlateNcol < 1) return 11;
                    break;
                case 28:
                    if (FlangePlateNrow < 1) return 11;
                    break;
                case 29:
                    if (!(FlangePlateSpaTransversal.ToDouble() > 0)) return 5;
                    break;
                case 30:
                    if (!(FlangePlateSpaTransversalBetweenGroups.ToDouble() > 0)) return 5;
                    break;
                case 31:
                    if (!(FlangePlateSpaLongitudinal.ToDouble() > 0)) return 5;
                    break;
                case 32:
                    if (!(FlangePlateBoltGroupDistanceToCenter.ToDouble() > 0)) return 5;
                    break;
                case 33:
                    if (!(FlangePlateSpaLongitudinalBetweenGroups.ToDouble() > 0)) return 5;
                    break;
                case 34:
                    if (!(FlangePlateLeLongitudinal.ToDouble() > 0)) return 5;
                    break;
                case 35:
                    if (!(FlangePlateLeTransversal.ToDouble() > 0)) return 5;
                    break;
                case 40:
                    if (string.IsNullOrWhiteSpace(FlangePlateWeld)) return 0;
                    if (mDatabase.Welds[FlangePlateWeld] == null) return 1;
                    if (!ValidWelds(FlangePlateWeld)) return 9;
                    break;
                case 42:
                    if (!(FlangePlateWeldSize.ToDouble() > 0)) return 5;
                    break;
                case 43:
                    if (!(FlangePlateLengthOnWeldedSide.ToDouble() > 0)) return 5;
                    break;
                case 44:
                    if (!(FlangePlateThickness.ToDouble() > 0)) return 5;
                    break;
                case 45:
                    if (!(InnerPlateWidth.ToDouble() > 0)) return 5;
                    break;
                case 46:
                    if (!(InnerPlateThickness.ToDouble() > 0)) return 5;
                    break;
            }
            // Reached when the ID has no check or every check passed.
            return null;
        }

        public override bool IsActive(int ID)
        {
            // IDs without a case keep whatever the base class decides.
            switch (ID)
            {
                // A single column of bolts makes the transversal spacing inactive. For example,
                // with Ncol = 1 and Nrow = 2, ID 29 is off and ID 31 is on.
                case 29: return FlangePlateNcol > 1;
                case 31: return FlangePlateNrow > 1;
                // The longitudinal spacing between groups applies only when the plate is bolted on
                // both sides, that is, not welded.
                case 33: return !WeldedAtOneSide;
                // Standard holes hide the slot direction; either slot type shows it.
                case 37: return FlangePlateHoleType == HoleTypes.ShortSlot || FlangePlateHoleType == HoleTypes.LongSlot;
                case 39: return MemberHoleType == HoleTypes.ShortSlot || MemberHoleType == HoleTypes.LongSlot;
                // The weld, its arrangement, size and welded-side length (IDs 40 to 43) count only
                // when the plate is welded at one side.
                case 40: return WeldedAtOneSide;
                case 41: return WeldedAtOneSide;
                case 42: return WeldedAtOneSide;
                case 43: return WeldedAtOneSide;
                case 45: return IncludeInnerPlate;
                case 46: return IncludeInnerPlate;
                default: return base.IsActive(ID);
            }
        }

        public override void CopyDataTo(IConnection Target)
        {
            // Base data is copied first, then the [Descriptor] values, then Loads.
            base.CopyDataTo(Target);
            var target = Target as IFlangePlateColumnSplice;
            DescriptorValues.Copy(this, Target);
            // Loads cannot be assigned on the target because its setter is private, so the values
            // are copied into the target's existing Loads object.
            Loads.CopyDataTo(target.Loads);
        }

        /// <summary>
        /// Compares only the inputs that are active on this instance; Loads is not compared. For
        /// example, with WeldedAtOneSide false here, two splices that differ only in
        /// FlangePlateWeldSize are equal.
        /// </summary>
        public override bool EqualData(CDFConnection Other)
        {
            // A connection of any other type is never equal.
            if (!(Other is FlangePlateColumnSplice)) return false;
            var other = Other as FlangePlateColumnSplice;
            if (IsActive(1) && other.MinimumDesignActions != MinimumDesignActions) return false;
            if (IsActive(2) && other.EdgeType != EdgeType) return false;
            if (IsActive(3) && other.IsCorrosionExposed != IsCorrosionExposed) return false;
            if (IsActive(4) && other.ThreadsIncludedInShearPlane != ThreadsIncludedInShearPlane) return false;
            if (IsActive(5) && other.ConsiderSlipResistance != ConsiderSlipResistance) return false;
            if (IsActive(6) && other.FrictionCoefficient != FrictionCoefficient) return false;
            if (IsActive(7) && other.WeldCategory != WeldCategory) return false;
            if (IsActive(8) && other.SeismicProvisions != SeismicProvisions) return false;
            if (IsActive(9) && other.AssociatedStructuralSystem != AssociatedStructuralSystem) return false;
            if (IsActive(10) && other.CategoryOfMembers != CategoryOfMembers) return false;
            if (IsActive(11) && other.DesignGravityAxial != DesignGravityAxial) return false;
            if (IsActive(12) && other.ShearConnectionExist != ShearConnectionExist) return false;
            if (IsActive(13) && other.Setback != Setback) return false;
            // Names compare ordinally, ignoring case, so names differing only in letter case count
            // as the same.
            if (IsActive(14) && !string.Equals(other.TopColumnSection, TopColumnSection, StringComparison.OrdinalIgnoreCase)) return false;
            if (IsActive(15) && !string.Equals(other.TopColumnPlateMaterial, TopColumnPlateMaterial, StringComparison.OrdinalIgnoreCase)) return false;
            if (IsActive(16) && other.TopColumnFlangePosition != TopColumnFlangePosition) return false;
            if (IsActive(17) && other.MemberLength1 != MemberLength1) return false;
            if (IsActive(18) && !string.Equals(other.BotColumnSection, BotColumnSection, StringComparison.OrdinalIgnoreCase)) return false;
            if (IsActive(19) && !string.Equals(other.BotColumnPlateMaterial, BotColumnPlateMaterial, StringComparison.OrdinalIgnoreCase)) return false;
            if (IsActive(20) && other.BottomColumnFlangePosition != BottomColumnFlangePosition) return false;
            if (IsActive(21) && other.MemberLength2 != MemberLength2) return false;
            if (IsActive(22) && other.WeldedAtOneSide != WeldedAtOneSide) return false;
            if (IsActive(23) && other.IncludeInnerPlate != IncludeInnerPlate) return false;
            if (IsActive(24) && !string.Equals(other.FlangePlateMaterial, FlangePlateMaterial, StringComparison.OrdinalIgnoreCase)) return false;
            if (IsActive(25) && other.PlateType != PlateType) return false;
            if (IsActive(26) && !string.Equals(other.Bolts, Bolts, StringComparison.OrdinalIgnoreCase)) return false;
            if (IsActive(27) && other.FlangePlateNcol != FlangePlateNcol) return false;
            if (IsActive(28) && other.FlangePlateNrow != FlangePlateNrow) return false;
            if (IsActive(29) && other.FlangePlateSpaTransversal != FlangePlateSpaTransversal) return false;
            if (IsActive(30) && other.FlangePlateSpaTransversalBetweenGroups != FlangePlateSpaTransversalBetweenGroups) return false;
            if (IsActive(31) && other.FlangePlateSpaLongitudinal != FlangePlateSpaLongitudinal) return false;
            if (IsActive(32) && other.FlangePlateBoltGroupDistanceToCenter != FlangePlateBoltGroupDistanceToCenter) return false;
            if (IsActive(33) && other.FlangePlateSpaLongitudinalBetweenGroups != FlangePlateSpaLongitudinalBetweenGroups) return false;
            if (IsActive(34) && other.FlangePlateLeLongitudinal != FlangePlateLeLongitudinal) return false;
            if (IsActive(35) && other.FlangePlateLeTransversal != FlangePlateLeTransversal) return false;
            if (IsActive(36) && other.FlangePlateHoleType != FlangePlateHoleType) return false;
            if (IsActive(37) && other.FlangePlateVertSlot != FlangePlateVertSlot) return false;
            if (IsActive(38) && other.MemberHoleType != MemberHoleType) return false;
            if (IsActive(39) && other.MemberVertSlot != MemberVertSlot) return false;
            if (IsActive(40) && !string.Equals(other.FlangePlateWeld, FlangePlateWeld, StringComparison.OrdinalIgnoreCase)) return false;
            if (IsActive(41) && other.WeldsArrangeF != WeldsArrangeF) return false;
            if (IsActive(42) && other.FlangePlateWeldSize != FlangePlateWeldSize) return false;
            if (IsActive(43) && other.FlangePlateLengthOnWeldedSide != FlangePlateLengthOnWeldedSide) return false;
            if (IsActive(44) && other.FlangePlateThickness != FlangePlateThickness) return false;
            if (IsActive(45) && other.InnerPlateWidth != InnerPlateWidth) return false;
            if (IsActive(46) && other.InnerPlateThickness != InnerPlateThickness) return false;
            return true;
        }

        /// <summary>
        /// Pushes every input, active or not, into the joint. The design parameters are optional
        /// and each write to them is guarded, while the joint is used without a guard.
        /// </summary>
        public override void AssingData(Joint Joint, object DesignParameters)
        {
            var joint = Joint as FlangePlateColumnSpliceSimpleJoint;
            var parameters = DesignParameters as DesignParametersNZS;
            // Always set to true for this splice.
            if (parameters != null) parameters.HasOppositeConnection = true;
            if (parameters != null) parameters.EdgeType = EdgeType;
            if (parameters != null) parameters.IsCorrosionExposed = IsCorrosionExposed;
            if (parameters != null) parameters.ThreadsIncludedInShearPlane = ThreadsIncludedInShearPlane;
            if (parameters != null) parameters.ConsiderSlipResistance = ConsiderSlipResistance;
            if (parameters != null) parameters.FrictionCoefficient = FrictionCoefficient;
            if (parameters != null) parameters.WeldCategory = WeldCategory;
            if (parameters != null) parameters.ShearConnectionExist = ShearConnectionExist;
            if (parameters != null) parameters.MinimumDesignActions = MinimumDesignActions;
            if (parameters != null) parameters.SeismicProvisions = SeismicProvisions;
            if (parameters != null) parameters.AssociatedStructuralSystem = AssociatedStructuralSystem;
            // CategoryOfMembers is stored in the parameters' BeamCategoryType.
            if (parameters != null) parameters.BeamCategoryType = CategoryOfMembers;
            if (parameters != null) parameters.DesignGravityAxial = DesignGravityAxial.ToDouble();
            if (parameters != null) parameters.MemberLength1 = MemberLength1.ToDouble();
            if (parameters != null) parameters.MemberLength2 = MemberLength2.ToDouble();
            // The joint gets resolved database objects rather than names; names that fail HasError
            // code 0 or 1 are looked up here as they stand.
            joint.Setback = Setback.ToDouble();
            joint.TopColumnSection = mDatabase.Sections[TopColumnSection];
            joint.TopColumnMaterial = mDatabase.Materials[TopColumnPlateMaterial];
            joint.TopColumnFlangePosition = TopColumnFlangePosition;
            joint.BottomColumnSection = mDatabase.Sections[BotColumnSection];
            joint.BottomColumnMaterial = mDatabase.Materials[BotColumnPlateMaterial];
            joint.BottomColumnFlangePosition = BottomColumnFlangePosition;
            joint.WeldedAtOneSide = WeldedAtOneSide;
            joint.IncludeInnerPlate = IncludeInnerPlate;
            joint.FlangePlateMaterial = mDatabase.Materials[FlangePlateMaterial];
            joint.FlangePlateType = PlateType;
            joint.Bolts = mDatabase.Bolts[Bolts];
            joint.FlangePlateNcol = FlangePlateNcol;
            joint.FlangePlateNrow = FlangePlateNrow;
            joint.FlangePlateSpaTransversal = FlangePlateSpaTransversal.ToDouble();
            joint.FlangePlateSpaTransversalBetweenGroups = FlangePlateSpaTransversalBetweenGroups.ToDouble();
            joint.FlangePlateSpaLongitudinal = FlangePlateSpaLongitudinal.ToDouble();
            joint.FlangePlateBoltGroupDistanceToCenter = FlangePlateBoltGroupDistanceToCenter.ToDouble();
            joint.FlangePlateSpaLongitudinalBetweenGroups = FlangePlateSpaLongitudinalBetweenGroups.ToDouble();
            joint.FlangePlateLeLongitudinal = FlangePlateLeLongitudinal.ToDouble();
            joint.FlangePlateLeTransversal = FlangePlateLeTransversal.ToDouble();
            joint.FlangePlateHoleType = FlangePlateHoleType;
            joint.FlangePlateVertSlot = FlangePlateVertSlot;
            joint.MemberHoleType = MemberHoleType;
            joint.MemberVertSlot = MemberVertSlot;
            joint.FlangePlateWeld = mDatabase.Welds[FlangePlateWeld];
            joint.WeldsArrangeF = WeldsArrangeF;
            joint.FlangePlateWeldSize = FlangePlateWeldSize.ToDouble();
            joint.FlangePlateLengthOnWeldedSide = FlangePlateLengthOnWeldedSide.ToDouble();
            joint.FlangePlateThickness = FlangePlateThickness.ToDouble();
            joint.InnerPlateWidth = InnerPlateWidth.ToDouble();
            joint.InnerPlateThickness = InnerPlateThickness.ToDouble();
            // Runs last, after every field is assigned, so it works from the complete set of
            // inputs.
            joint.UpdateData();
        }

        /// <summary>
        /// Reads back only active inputs and only from the joint. The design parameters are
        /// ignored, so IDs 1 to 12, 17 and 21 never change here.
        /// </summary>
        public override void AcquireData(Joint Joint, object DesignParameters)
        {
            var joint = Joint as FlangePlateColumnSpliceSimpleJoint;
            // FromSample is given the current quantity as its sample when it rebuilds each value
            // from the joint's double.
            if (IsActive(13)) Setback = Quantity.FromSample(joint.Setback, Setback);
            // A null database object on the joint leaves the stored name unchanged instead of
            // clearing it.
            if (IsActive(14) && joint.TopColumnSection != null) TopColumnSection = joint.TopColumnSection.Name;
            if (IsActive(15) && joint.TopColumnMaterial != null) TopColumnPlateMaterial = joint.TopColumnMaterial.Name;
            if (IsActive(16)) TopColumnFlangePosition = joint.TopColumnFlangePosition;
            if (IsActive(18) && joint.BottomColumnSection != null) BotColumnSection = joint.BottomColumnSection.Name;
            if (IsActive(19) && joint.BottomColumnMaterial != null) BotColumnPlateMaterial = joint.BottomColumnMaterial.Name;
            if (IsActive(20)) BottomColumnFlangePosition = joint.BottomColumnFlangePosition;
            if (IsActive(22)) WeldedAtOneSide = joint.WeldedAtOneSide;
            if (IsActive(23)) IncludeInnerPlate = joint.IncludeInnerPlate;
            if (IsActive(24) && joint.FlangePlateMaterial != null) FlangePlateMaterial = joint.FlangePlateMaterial.Name;
            if (IsActive(25)) PlateType = joint.FlangePlateType;
            if (IsActive(26) && joint.Bolts != null) Bolts = joint.Bolts.Name;
            if (IsActive(27)) FlangePlateNcol = joint.FlangePlateNcol;
            if (IsActive(28)) FlangePlateNrow = joint.FlangePlateNrow;
            if (IsActive(29)) FlangePlateSpaTransversal = Quantity.FromSample(joint.FlangePlateSpaTransversal, FlangePlateSpaTransversal);
            if (IsActive(30)) FlangePlateSpaTransversalBetweenGroups = Quantity.FromSample(joint.FlangePlateSpaTransversalBetweenGroups, FlangePlateSpaTransversalBetweenGroups);
            if (IsActive(31)) FlangePlateSpaLongitudinal = Quantity.FromSample(joint.FlangePlateSpaLongitudinal, FlangePlateSpaLongitudinal);
            if (IsActive(32)) FlangePlateBoltGroupDistanceToCenter = Quantity.FromSample(joint.FlangePlateBoltGroupDistanceToCenter, FlangePlateBoltGroupDistanceToCenter);
            if (IsActive(33)) FlangePlateSpaLongitudinalBetweenGroups = Quantity.FromSample(joint.FlangePlateSpaLongitudinalBetweenGroups, FlangePlateSpaLongitudinalBetweenGroups);
            if (IsActive(34)) FlangePlateLeLongitudinal = Quantity.FromSample(joint.FlangePlateLeLongitudinal, FlangePlateLeLongitudinal);
            if (IsActive(35)) FlangePlateLeTransversal = Quantity.FromSample(joint.FlangePlateLeTransversal, FlangePlateLeTransversal);
            if (IsActive(36)) FlangePlateHoleType = joint.FlangePlateHoleType;
            if (IsActive(37)) FlangePlateVertSlot = joint.FlangePlateVertSlot;
            if (IsActive(38)) MemberHoleType = joint.MemberHoleType;
            if (IsActive(39)) MemberVertSlot = joint.MemberVertSlot;
            if (IsActive(40) && joint.FlangePlateWeld != null) FlangePlateWeld = joint.FlangePlateWeld.Name;
            if (IsActive(41)) WeldsArrangeF = joint.WeldsArrangeF;
            if (IsActive(42)) FlangePlateWeldSize = Quantity.FromSample(joint.FlangePlateWeldSize, FlangePlateWeldSize);
            if (IsActive(43)) FlangePlateLengthOnWeldedSide = Quantity.FromSample(joint.FlangePlateLengthOnWeldedSide, FlangePlateLengthOnWeldedSide);
            if (IsActive(44)) FlangePlateThickness = Quantity.FromSample(joint.FlangePlateThickness, FlangePlateThickness);
            if (IsActive(45)) InnerPlateWidth = Quantity.FromSample(joint.InnerPlateWidth, InnerPlateWidth);
            if (IsActive(46)) InnerPlateThickness = Quantity.FromSample(joint.InnerPlateThickness, InnerPlateThickness);
        }

        public override void Save(IData Data)
        {
            // Writes the base data, then Loads under the key "Loads", then the descriptor values;
            // Load reads them back in the same order and with the same key.
            base.Save(Data);
            Loads.SaveToRepository("Loads", Data);
            DescriptorValues.Save(this, Data);
        }

        public override void Load(IData Data)
        {
            base.Load(Data);
            Loads.ReadFromRepository(Data, "Loads");
            DescriptorValues.Load(this, Data);
        }

        /// <summary>
        /// Copies section, material and length from each column the model joint has. A missing
        /// column leaves that side's inputs as they were. The model's names are taken as is, so a
        /// name unknown to the database shows up later through HasError.
        /// </summary>
        public override void AssignModelData(object ModelJoint, object ModelDesignParameters, IModelTableConversors Conversors)
        {
            var modelJoint = ModelJoint as IModelJointColumnSplice;
            if (modelJoint.TopColumn != null)
            {
                TopColumnSection = modelJoint.TopColumn.Section;
                TopColumnPlateMaterial = modelJoint.TopColumn.Material;
                // FromSample uses the current MemberLength1 as its sample to build the length from
                // the model's value; the bottom column's length is built the same way.
                MemberLength1 = Quantity.FromSample(modelJoint.TopColumn.Length, MemberLength1);
            }
            if (modelJoint.BottomColumn != null)
            {
                BotColumnSection = modelJoint.BottomColumn.Section;
                BotColumnPlateMaterial = modelJoint.BottomColumn.Material;
                MemberLength2 = Quantity.FromSample(modelJoint.BottomColumn.Length, MemberLength2);
            }
        }

        /// <summary>
        /// Adds error 13 when the model's members are not prismatic. Errors is always set, to an
        /// empty array on success, and the method returns true only when the list is empty.
        /// </summary>
        public override bool CanAssignModelJoint(IModelJoint ModelJoint, out int[] Errors)
        {
            var modelJoint = ModelJoint as IModelJointColumnSplice;
            var errors = new List<int>();
            if (!modelJoint.AreMembersPrismatic) errors.Add(13);
            Errors = errors.ToArray();
            return errors.Count == 0;
        }
    }
}
