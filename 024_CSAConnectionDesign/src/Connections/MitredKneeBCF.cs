/*
 * Holds the inputs of a mitred knee, a beam end-plated to a column flange, and carries them
 * between the structural model, the editor, storage and the design joint. Each input has an ID
 * from 1 to 59 shared by VariableName, HasError, IsActive, EqualData and AcquireData, so those
 * methods must stay in step. The constructor fills defaults from the connection database, and
 * AssignModelData overwrites them from a model joint. AssingData pushes them to a MitredKneeJoint
 * and the design parameters before design, and AcquireData reads the active ones back. Save and
 * Load persist the loads and the descriptor values in a fixed order.
 */
using System;
using System.Collections.Generic;
using Bentley.Structural.Units;
using ConnectionDesignFramework.Database;
using ConnectionDesignFramework.Framework;
using ConnectionDesignFramework.Joint;
using ConnectionDesignFramework.Model;
using ConnectionDesignFramework.Registry;
using General.Core;
using General.DataRepository;
using SteelConnectionElements;
using SteelFrameConnectionElements;

namespace CSAConnectionDesign.Connections
{
    /// <summary>
    /// Mitred knee of a portal frame: the beam and the column are cut on the bisector and joined by
    /// a bolted end plate on each, designed as the bolted end plate of DesignMitredKneeBCF.
    /// </summary>
    [Connection("Bentley.CSA.MitredKneeBCF", "MKBEP", "MitredKneeBCF.html", "{C4E87B20-6F19-4D3A-B5E2-0D9A71F8C356}")]
    [CSAConnection("Combined", "BeamToColumnFlange", "Mitred knee")]
    [Model(typeof(IModelJointBeamColumnFlange), typeof(IModelJointDesignSupportBeamCSA))]
    [Design(typeof(MitredKneeJoint), typeof(DesignParametersCSA))]
    public partial class MitredKneeBCF : SteelConnection, IMitredKneeBCF
    {
        /// <summary>
        /// Looks up sections, materials, bolts and welds by name. It must be set before any default
        /// is assigned, because the defaults take their names from it. HasError and AssingData read
        /// it again.
        /// </summary>
        private readonly IConnectionDatabase mDatabase;

        /// <summary>
        /// Created once in the constructor and never replaced, so ResetToDefaults leaves it as it
        /// is. CopyDataTo, Save and Load handle it apart from the other inputs.
        /// </summary>
        [Descriptor]
        public LoadsMitredKnee Loads { get; private set; }
        /// <summary>
        /// ID 1. It enables the seismic system (2), the length between supports (15) and the
        /// plastic-hinge shear (20). It also switches the active bolt configurations from IDs 43
        /// and 48 to 44 and 49.
        /// </summary>
        [Descriptor]
        public bool SeismicProvisions { get; set; }
        /// <summary>
        /// ID 2, active only with seismic provisions; AssingData sends it to the parameters as
        /// FramingSystem.
        /// </summary>
        [Descriptor]
        public MomentFrameType SeismicLoadResistingSystem { get; set; }
        /// <summary>
        /// ID 3. Like IDs 4 to 6, it goes only to the design parameters, never to the joint.
        /// </summary>
        [Descriptor]
        public bool SnugTightBolts { get; set; }
        [Descriptor]
        public bool ShearedEdges { get; set; }
        [Descriptor]
        public bool ThreadsIncludedInShearPlane { get; set; }
        /// <summary>
        /// ID 6; the contact surface class (7) is active only while this is true.
        /// </summary>
        [Descriptor]
        public bool ConsiderSlipResistanceAtBeam { get; set; }
        [Descriptor]
        public SurfaceClass ContactSurfaceClass { get; set; }
        /// <summary>
        /// ID 8. Tapered enables the initial and final depths (11, 12), while Haunched enables the
        /// haunch inputs (16 to 19) and the haunched sketch.
        /// </summary>
        [Descriptor]
        public MemberSectionType BeamType { get; set; }
        [Descriptor]
        public string BeamSection { get; set; }
        [Descriptor]
        public string BeamPlateMaterial { get; set; }
        [Descriptor]
        public Quantity BeamInitialDepth { get; set; }
        [Descriptor]
        public Quantity BeamFinalDepth { get; set; }
        /// <summary>
        /// ID 13, a plain double with no unit, so EqualData compares it exactly and it is copied to
        /// the joint without conversion.
        /// </summary>
        [Descriptor]
        public double BeamSlopeAngle { get; set; }
        [Descriptor]
        public BuiltUpIFlangePosition BeamFlangePosition { get; set; }
        /// <summary>
        /// ID 15, active only with seismic provisions. AssignModelData fills it from the model
        /// beam's length, and AssingData sends it only to the design parameters.
        /// </summary>
        [Descriptor]
        public Quantity LengthBetweenSupports { get; set; }
        /// <summary>
        /// ID 16. Like the other haunch inputs it is active only for a Haunched beam, though
        /// AssingData sends it in every case.
        /// </summary>
        [Descriptor]
        public string HaunchSection { get; set; }
        [Descriptor]
        public Quantity HaunchInitialDepth { get; set; }
        [Descriptor]
        public Quantity HaunchFinalDepth { get; set; }
        [Descriptor]
        public Quantity HaunchLength { get; set; }
        /// <summary>
        /// ID 20, sent only to the design parameters; HasError allows zero, which is also the
        /// default.
        /// </summary>
        [Descriptor]
        public Quantity GravityPlasticHingeShear { get; set; }
        /// <summary>
        /// ID 21. Only Tapered changes what is active (24, 25). CanAssignModelJoint refuses a model
        /// column that is Haunched or BUILT_UP.
        /// </summary>
        [Descriptor]
        public MemberSectionType ColumnType { get; set; }
        [Descriptor]
        public string ColumnSection { get; set; }
        [Descriptor]
        public string ColumnMaterial { get; set; }
        [Descriptor]
        public Quantity ColumnInitialDepth { get; set; }
        [Descriptor]
        public Quantity ColumnFinalDepth { get; set; }
        [Descriptor]
        public Quantity ColumnLength { get; set; }
        [Descriptor]
        public BuiltUpIFlangePosition ColumnFlangePosition { get; set; }
        /// <summary>
        /// ID 28, a bolt name checked for existence and by ValidBolt (code 10).
        /// </summary>
        [Descriptor]
        public string Bolt { get; set; }
        /// <summary>
        /// ID 29; copied both ways with no condition on other inputs.
        /// </summary>
        [Descriptor]
        public bool IncludeStitchBolts { get; set; }
        [Descriptor]
        public string EndPlateMaterial { get; set; }
        /// <summary>
        /// IDs 31 to 34 must be greater than zero. LeV, LeH and SpaH reach the joint as doubles
        /// under the same names.
        /// </summary>
        [Descriptor]
        public Quantity EndPlateThickness { get; set; }
        [Descriptor]
        public Quantity EndPlateLeV { get; set; }
        [Descriptor]
        public Quantity EndPlateLeH { get; set; }
        [Descriptor]
        public Quantity EndPlateSpaH { get; set; }
        /// <summary>
        /// ID 35; the slot direction (36) is active only for ShortSlot and LongSlot holes.
        /// </summary>
        [Descriptor]
        public HoleTypes EndPlateHoleType { get; set; }
        [Descriptor]
        public SlotDirection EndPlateVertSlot { get; set; }
        /// <summary>
        /// ID 37. The flange weld size (39) is active only when this is not Groove, so with the
        /// Groove default the size is hidden.
        /// </summary>
        [Descriptor]
        public WeldTypeDraw FlangeWeldType { get; set; }
        [Descriptor]
        public string FlangeWeld { get; set; }
        [Descriptor]
        public Quantity FlangeWeldSize { get; set; }
        [Descriptor]
        public WeldTypeDraw WebWeldType { get; set; }
        [Descriptor]
        public string WebWeld { get; set; }
        [Descriptor]
        public Quantity WebWeldSize { get; set; }
        /// <summary>
        /// ID 43, used without seismic provisions; its seismic counterpart is ID 44. Both are kept
        /// and both go to the joint, and SeismicProvisions decides which one is active.
        /// </summary>
        [Descriptor]
        public BEPBoltConfiguration TopBoltConfiguration { get; set; }
        [Descriptor]
        public BEPBoltConfiguration TopBoltConfigurationSeismic { get; set; }
        /// <summary>
        /// IDs 45 to 47 are not gated in IsActive here and must be positive whichever configuration
        /// is chosen.
        /// </summary>
        [Descriptor]
        public Quantity TopBoltSpaV { get; set; }
        [Descriptor]
        public Quantity OuterTopBoltBeamFlangeDistance { get; set; }
        [Descriptor]
        public Quantity InnerTopBoltBeamFlangeDistance { get; set; }
        /// <summary>
        /// ID 48, paired with the seismic ID 49 in the same way as the top configuration.
        /// </summary>
        [Descriptor]
        public BEPBoltConfiguration BottomBoltConfiguration { get; set; }
        [Descriptor]
        public BEPBoltConfiguration BottomBoltConfigurationSeismic { get; set; }
        [Descriptor]
        public Quantity BottomBoltSpaV { get; set; }
        [Descriptor]
        public Quantity OuterBottomBoltBeamFlangeDistance { get; set; }
        [Descriptor]
        public Quantity InnerBottomBoltBeamFlangeDistance { get; set; }
        /// <summary>
        /// ID 53; the column slot direction (54) is active only for slotted holes.
        /// </summary>
        [Descriptor]
        public HoleTypes ColumnHoleType { get; set; }
        [Descriptor]
        public SlotDirection ColumnBoltsVertSlot { get; set; }
        /// <summary>
        /// IDs 55 to 59 describe the stiffener, and IsActive here does not gate any of them on the
        /// bolt configuration.
        /// </summary>
        [Descriptor]
        public Quantity ThicknessOfStiffener { get; set; }
        /// <summary>
        /// ID 56; the stiffener weld size (58) is active only when this is not Groove.
        /// </summary>
        [Descriptor]
        public WeldTypeDraw StiffenerWeldType { get; set; }
        [Descriptor]
        public string StiffenerWeld { get; set; }
        [Descriptor]
        public Quantity StiffenerWeldSize { get; set; }
        /// <summary>
        /// ID 59, the last numbered input. A new input needs the next ID in every ID switch and in
        /// ShowFlags.
        /// </summary>
        [Descriptor]
        public string BeamStiffenerMaterial { get; set; }

        /// <summary>
        /// Stores the database first, because AssignDefaultVariablesValue reads defaults from it.
        /// Loads is created last, so the defaults never touch it.
        /// </summary>
        public MitredKneeBCF(Guid ID, IConnectionDatabase Database) : base(ID, Database)
        {
            mDatabase = Database;
            AssignDefaultVariablesValue();
            Loads = new LoadsMitredKnee("Loads");
        }

        private void AssignDefaultVariablesValue()
        {
            // Base defaults are restored first, so the values set below are the ones that stand.
            base.ResetToDefaults();
            SeismicProvisions = false;
            SeismicLoadResistingSystem = MomentFrameType.None;
            SnugTightBolts = false;
            ShearedEdges = true;
            ThreadsIncludedInShearPlane = true;
            ConsiderSlipResistanceAtBeam = false;
            ContactSurfaceClass = SurfaceClass.ClassA;
            BeamType = MemberSectionType.Prismatic;
            // Name-valued inputs start from the database defaults and are resolved back to objects
            // by name in AssingData.
            BeamSection = mDatabase.Sections.DefaultI.Name;
            BeamPlateMaterial = mDatabase.Materials.DefaultSteel.Name;
            // Quantities are built from persistence strings such as 600 mm. The tapered depths of
            // 600 and 400 mm only matter once BeamType is Tapered.
            BeamInitialDepth = Quantity.ParsePersistenceString("600 mm");
            BeamFinalDepth = Quantity.ParsePersistenceString("400 mm");
            BeamSlopeAngle = 0;
            BeamFlangePosition = BuiltUpIFlangePosition.TopFlange;
            LengthBetweenSupports = Quantity.ParsePersistenceString("3000 mm");
            HaunchSection = mDatabase.Sections.DefaultI.Name;
            HaunchInitialDepth = Quantity.ParsePersistenceString("300 mm");
            // A haunch final depth of 0 mm passes HasError, which for ID 18 rejects only negative
            // values, unlike the other lengths.
            HaunchFinalDepth = Quantity.ParsePersistenceString("0 mm");
            HaunchLength = Quantity.ParsePersistenceString("1000 mm");
            GravityPlasticHingeShear = Quantity.ParsePersistenceString("0 kn");
            ColumnType = MemberSectionType.Prismatic;
            ColumnSection = mDatabase.Sections.DefaultI.Name;
            ColumnMaterial = mDatabase.Materials.DefaultSteel.Name;
            ColumnInitialDepth = Quantity.ParsePersistenceString("600 mm");
            ColumnFinalDepth = Quantity.ParsePersistenceString("400 mm");
            ColumnLength = Quantity.ParsePersistenceString("3000 mm");
            ColumnFlangePosition = BuiltUpIFlangePosition.TopFlange;
            Bolt = mDatabase.Bolts.Default.Name;
            IncludeStitchBolts = false;
            EndPlateMaterial = mDatabase.Materials.DefaultSteel.Name;
            EndPlateThickness = Quantity.ParsePersistenceString("25 mm");
            EndPlateLeV = Quantity.ParsePersistenceString("40 mm");
            EndPlateLeH = Quantity.ParsePersistenceString("40 mm");
            EndPlateSpaH = Quantity.ParsePersistenceString("140 mm");
            EndPlateHoleType = HoleTypes.Standard;
            EndPlateVertSlot = SlotDirection.Vertical;
            FlangeWeldType = WeldTypeDraw.Groove;
            FlangeWeld = mDatabase.Welds.Default.Name;
            FlangeWeldSize = Quantity.ParsePersistenceString("10 mm");
            WebWeldType = WeldTypeDraw.Fillet;
            WebWeld = mDatabase.Welds.Default.Name;
            WebWeldSize = Quantity.ParsePersistenceString("8 mm");
            // Both top configurations, and likewise both bottom ones, start as
            // Unstiffened4Extended, so switching SeismicProvisions alone does not change the bolt
            // layout.
            TopBoltConfiguration = BEPBoltConfiguration.Unstiffened4Extended;
            TopBoltConfigurationSeismic = BEPBoltConfiguration.Unstiffened4Extended;
            TopBoltSpaV = Quantity.ParsePersistenceString("80 mm");
            OuterTopBoltBeamFlangeDistance = Quantity.ParsePersistenceString("50 mm");
            InnerTopBoltBeamFlangeDistance = Quantity.ParsePersistenceString("50 mm");
            BottomBoltConfiguration = BEPBoltConfiguration.Unstiffened4Extended;
            BottomBoltConfigurationSeismic = BEPBoltConfiguration.Unstiffened4Extended;
            BottomBoltSpaV = Quantity.ParsePersistenceString("80 mm");
            OuterBottomBoltBeamFlangeDistance = Quantity.ParsePersistenceString("50 mm");
            InnerBottomBoltBeamFlangeDistance = Quantity.ParsePersistenceString("50 mm");
            ColumnHoleType = HoleTypes.Standard;
            ColumnBoltsVertSlot = SlotDirection.Vertical;
            ThicknessOfStiffener = Quantity.ParsePersistenceString("10 mm");
            StiffenerWeldType = WeldTypeDraw.Fillet;
            StiffenerWeld = mDatabase.Welds.Default.Name;
            StiffenerWeldSize = Quantity.ParsePersistenceString("8 mm");
            BeamStiffenerMaterial = mDatabase.Materials.DefaultSteel.Name;
        }

        /// <summary>
        /// Resets every input through the same path as the constructor, with base.ResetToDefaults
        /// running inside it.
        /// </summary>
        public override void ResetToDefaults()
        {
            AssignDefaultVariablesValue();
        }

        protected override int GetDataCount()
        {
            return 60;
        }

        /// <summary>
        /// No caption of the part names these inputs yet, so each one shows its own property name.
        /// </summary>
        protected override string VariableName(int ID)
        {
            // Returns the property name for IDs 1 to 59 and an empty string for any other ID.
            switch (ID)
            {
                case 1: return nameof(SeismicProvisions);
                case 2: return nameof(SeismicLoadResistingSystem);
                case 3: return nameof(SnugTightBolts);
                case 4: return nameof(ShearedEdges);
                case 5: return nameof(ThreadsIncludedInShearPlane);
                case 6: return nameof(ConsiderSlipResistanceAtBeam);
                case 7: return nameof(ContactSurfaceClass);
                case 8: return nameof(BeamType);
                case 9: return nameof(BeamSection);
                case 10: return nameof(BeamPlateMaterial);
                case 11: return nameof(BeamInitialDepth);
                case 12: return nameof(BeamFinalDepth);
                case 13: return nameof(BeamSlopeAngle);
                case 14: return nameof(BeamFlangePosition);
                case 15: return nameof(LengthBetweenSupports);
                case 16: return nameof(HaunchSection);
                case 17: return nameof(HaunchInitialDepth);
                case 18: return nameof(HaunchFinalDepth);
                case 19: return nameof(HaunchLength);
                case 20: return nameof(GravityPlasticHingeShear);
                case 21: return nameof(ColumnType);
                case 22: return nameof(ColumnSection);
                case 23: return nameof(ColumnMaterial);
                case 24: return nameof(ColumnInitialDepth);
                case 25: return nameof(ColumnFinalDepth);
                case 26: return nameof(ColumnLength);
                case 27: return nameof(ColumnFlangePosition);
                case 28: return nameof(Bolt);
                case 29: return nameof(IncludeStitchBolts);
                case 30: return nameof(EndPlateMaterial);
                case 31: return nameof(EndPlateThickness);
                case 32: return nameof(EndPlateLeV);
                case 33: return nameof(EndPlateLeH);
                case 34: return nameof(EndPlateSpaH);
                case 35: return nameof(EndPlateHoleType);
                case 36: return nameof(EndPlateVertSlot);
                case 37: return nameof(FlangeWeldType);
                case 38: return nameof(FlangeWeld);
                case 39: return nameof(FlangeWeldSize);
                case 40: return nameof(WebWeldType);
                case 41: return nameof(WebWeld);
                case 42: return nameof(WebWeldSize);
                case 43: return nameof(TopBoltConfiguration);
                case 44: return nameof(TopBoltConfigurationSeismic);
                case 45: return nameof(TopBoltSpaV);
                case 46: return nameof(OuterTopBoltBeamFlangeDistance);
                case 47: return nameof(InnerTopBoltBeamFlangeDistance);
                case 48: return nameof(BottomBoltConfiguration);
                case 49: return nameof(BottomBoltConfigurationSeismic);
                case 50: return nameof(BottomBoltSpaV);
                case 51: return nameof(OuterBottomBoltBeamFlangeDistance);
                case 52: return nameof(InnerBottomBoltBeamFlangeDistance);
                case 53: return nameof(ColumnHoleType);
                case 54: return nameof(ColumnBoltsVertSlot);
                case 55: return nameof(ThicknessOfStiffener);
                case 56: return nameof(StiffenerWeldType);
                case 57: return nameof(StiffenerWeld);
                case 58: return nameof(StiffenerWeldSize);
                case 59: return nameof(BeamStiffenerMaterial);
                default: return string.Empty;
            }
        }

        protected override int? HasError(int ID)
        {
            switch (ID)
            {
                case 9:
                    if (string.IsNullOrWhiteSpace(BeamSection)) return 0;
                    if (mDatabase.Sections[BeamSection] == null) return 1;
                    if (!MatchesShape(BeamSection, SectionShapes.I)) return 65;
                    break;
                case 10:
                    if (string.IsNullOrWhiteSpace(BeamPlateMaterial)) return 0;
                    if (mDatabase.Materials[BeamPlateMaterial] == null) return 1;
                    if (!ValidMaterial(BeamPlateMaterial)) return 4;
                    break;
                case 11:
                    // Written as !(x > 0) so that zero, negatives and NaN all give 5; for example,
                    // 0 mm gives 5 and 25 mm gives null.
                    if (!(BeamInitialDepth.ToDouble() > 0)) return 5;
                    break;
                case 12:
                    if (!(BeamFinalDepth.ToDouble() > 0)) return 5;
                    break;
                case 15:
                    if (!(LengthBetweenSupports.ToDouble() > 0)) return 5;
                    break;
                case 16:
                    if (string.IsNullOrWhiteSpace(HaunchSection)) return 0;
                    if (mDatabase.Sections[HaunchSection] == null) return 1;
                    if (!MatchesShape(HaunchSection, SectionShapes.I)) return 65;
                    break;
                case 17:
                    if (!(HaunchInitialDepth.ToDouble() > 0)) return 5;
                    break;
                case 18:
                    // Here and for ID 20 the test is >= 0, so zero passes and only negatives or
                    // NaN give 5.
                    if (!(HaunchFinalDepth.ToDouble() >= 0)) return 5;
                    break;
                case 19:
                    if (!(HaunchLength.ToDouble() > 0)) return 5;
                    break;
                case 20:
                    if (!(GravityPlasticHingeShear.ToDouble() >= 0)) return 5;
                    break;
                case 22:
                    if (string.IsNullOrWhiteSpace(ColumnSection)) return 0;
                    if (mDatabase.Sections[ColumnSection] == null) return 1;
                    if (!MatchesShape(ColumnSection, SectionShapes.I)) return 65;
                    break;
                case 23:
                    if (string.IsNullOrWhiteSpace(ColumnMaterial)) return 0;
                    if (mDatabase.Materials[ColumnMaterial] == null) return 1;
                    if (!ValidMaterial(ColumnMaterial)) return 4;
                    break;
                case 24:
                    if (!(ColumnInitialDepth.ToDouble() > 0)) return 5;
                    break;
                case 25:
                    if (!(ColumnFinalDepth.ToDouble() > 0)) return 5;
                    break;
                case 26:
                    if (!(ColumnLength.ToDouble() > 0)) return 5;
                    break;
                case 28:
                    if (string.IsNullOrWhiteSpace(Bolt)) return 0;
                    if (mDatabase.Bolts[Bolt] == null) return 1;
                    if (!ValidBolt(Bolt)) return 10;
                    break;
                case 30:
                    if (string.IsNullOrWhiteSpace(EndPlateMaterial)) return 0;
                    if (mDatabase.Materials[EndPlateMaterial] == null) return 1;
                    if (!ValidMaterial(EndPlateMaterial)) return 4;
                    break;
                case 31:
                    if (!(EndPlateThickness.ToDouble() > 0)) return 5;
                    break;
                case 32:
                    if (!(EndPlateLeV.ToDouble() > 0)) return 5;
                    break;
                case 33:
                    if (!(EndPlateLeH.ToDouble() > 0)) return 5;
                    break;
                case 34:
                    if (!(EndPlateSpaH.ToDouble() > 0)) return 5;
                    break;
                case 38:
                    if (string.IsNullOrWhiteSpace(FlangeWeld)) return 0;
                    if (mDatabase.Welds[FlangeWeld] == null) return 1;
                    if (!ValidWelds(FlangeWeld)) return 9;
                    break;
                case 39:
                    if (!(FlangeWeldSize.ToDouble() > 0)) return 5;
                    break;
                case 41:
                    if (string.IsNullOrWhiteSpace(WebWeld)) return 0;
                    if (mDatabase.Welds[WebWeld] == null) return 1;
                    if (!ValidWelds(WebWeld)) return 9;
                    break;
                case 42:
                    if (!(WebWeldSize.ToDouble() > 0)) return 5;
                    break;
                case 45:
                    if (!(TopBoltSpaV.ToDouble() > 0)) return 5;
                    break;
                case 46:
                    if (!(OuterTopBoltBeamFlangeDistance.ToDouble() > 0)) return 5;
                    break;
                case 47:
                    if (!(InnerTopBoltBeamFlangeDistance.ToDouble() > 0)) return 5;
                    break;
                case 50:
                    if (!(BottomBoltSpaV.ToDouble() > 0)) return 5;
                    break;
                case 51:
                    if (!(OuterBottomBoltBeamFlangeDistance.ToDouble() > 0)) return 5;
                    break;
                case 52:
                    if (!(InnerBottomBoltBeamFlangeDistance.ToDouble() > 0)) return 5;
                    break;
                case 55:
                    if (!(ThicknessOfStiffener.ToDouble() > 0)) return 5;
                    break;
                case 57:
                    if (string.IsNullOrWhiteSpace(StiffenerWeld)) return 0;
                    if (mDatabase.Welds[StiffenerWeld] == null) return 1;
                    if (!ValidWelds(StiffenerWeld)) return 9;
                    break;
                case 58:
                    if (!(StiffenerWeldSize.ToDouble() > 0)) return 5;
                    break;
                case 59:
                    if (string.IsNullOrWhiteSpace(BeamStiffenerMaterial)) return 0;
                    if (mDatabase.Materials[BeamStiffenerMaterial] == null) return 1;
                    if (!ValidMaterial(BeamStiffenerMaterial)) return 4;
                    break;
            }
            return null;
        }

        /// <summary>
        /// Says whether input ID currently applies, judging from the value of another input; every
        /// ID without a case here defers to the base class. EqualData and AcquireData use it to
        /// skip inputs that do not apply.
        /// </summary>
        public override bool IsActive(int ID)
        {
            switch (ID)
            {
                case 2: return SeismicProvisions;
                case 7: return ConsiderSlipResistanceAtBeam;
                // With the default Prismatic beam both depths are inactive. They become active
                // only for Tapered, not for Haunched.
                case 11: return BeamType == MemberSectionType.Tapered;
                case 12: return BeamType == MemberSectionType.Tapered;
                case 15: return SeismicProvisions;
                case 16: return BeamType == MemberSectionType.Haunched;
                case 17: return BeamType == MemberSectionType.Haunched;
                case 18: return BeamType == MemberSectionType.Haunched;
                case 19: return BeamType == MemberSectionType.Haunched;
                case 20: return SeismicProvisions;
                case 24: return ColumnType == MemberSectionType.Tapered;
                case 25: return ColumnType == MemberSectionType.Tapered;
                // Standard holes, the default, leave the slot direction inactive, so EqualData
                // ignores it and AcquireData does not read it.
                case 36: return EndPlateHoleType == HoleTypes.ShortSlot || EndPlateHoleType == HoleTypes.LongSlot;
                // A Groove weld has no size input here; Fillet or any other type enables one.
                case 39: return FlangeWeldType != WeldTypeDraw.Groove;
                case 42: return WebWeldType != WeldTypeDraw.Groove;
                // Exactly one input of each configuration pair is active: 43 and 48 without
                // seismic provisions, 44 and 49 with them.
                case 43: return !SeismicProvisions;
                case 44: return SeismicProvisions;
                case 48: return !SeismicProvisions;
                case 49: return SeismicProvisions;
                case 54: return ColumnHoleType == HoleTypes.ShortSlot || ColumnHoleType == HoleTypes.LongSlot;
                case 58: return StiffenerWeldType != WeldTypeDraw.Groove;
                default: return base.IsActive(ID);
            }
        }

        /// <summary>
        /// Copies the base data, then every descriptor value, then the loads. Target must implement
        /// IMitredKneeBCF, since its Loads is reached through that cast.
        /// </summary>
        public override void CopyDataTo(IConnection Target)
        {
            base.CopyDataTo(Target);
            var target = Target as IMitredKneeBCF;
            DescriptorValues.Copy(this, Target);
            Loads.CopyDataTo(target.Loads);
        }

        /// <summary>
        /// Returns false for any other connection type. Otherwise it compares only the inputs
        /// active on this instance, in ID order, and stops at the first difference. Quantities use
        /// their != operator. Example: two prismatic beams that differ only in BeamInitialDepth are
        /// equal, because ID 11 is inactive. Loads are not compared.
        /// </summary>
        public override bool EqualData(CDFConnection Other)
        {
            if (!(Other is MitredKneeBCF)) return false;
            var other = Other as MitredKneeBCF;
            // IsActive(1) falls to the base class, as do all IDs that have no case in IsActive.
            if (IsActive(1) && other.SeismicProvisions != SeismicProvisions) return false;
            if (IsActive(2) && other.SeismicLoadResistingSystem != SeismicLoadResistingSystem) return false;
            if (IsActive(3) && other.SnugTightBolts != SnugTightBolts) return false;
            if (IsActive(4) && other.ShearedEdges != ShearedEdges) return false;
            if (IsActive(5) && other.ThreadsIncludedInShearPlane != ThreadsIncludedInShearPlane) return false;
            if (IsActive(6) && other.ConsiderSlipResistanceAtBeam != ConsiderSlipResistanceAtBeam) return false;
            if (IsActive(7) && other.ContactSurfaceClass != ContactSurfaceClass) return false;
            if (IsActive(8) && other.BeamType != BeamType) return false;
            // Names compare with OrdinalIgnoreCase, so abc and ABC count as equal while a trailing
            // space does not.
            if (IsActive(9) && !string.Equals(other.BeamSection, BeamSection, StringComparison.OrdinalIgnoreCase)) return false;
            if (IsActive(10) && !string.Equals(other.BeamPlateMaterial, BeamPlateMaterial, StringComparison.OrdinalIgnoreCase)) return false;
            if (IsActive(11) && other.BeamInitialDepth != BeamInitialDepth) return false;
            if (IsActive(12) && other.BeamFinalDepth != BeamFinalDepth) return false;
            if (IsActive(13) && other.BeamSlopeAngle != BeamSlopeAngle) return false;
            if (IsActive(14) && other.BeamFlangePosition != BeamFlangePosition) return false;
            if (IsActive(15) && other.LengthBetweenSupports != LengthBetweenSupports) return false;
            if (IsActive(16) && !string.Equals(other.HaunchSection, HaunchSection, StringComparison.OrdinalIgnoreCase)) return false;
            if (IsActive(17) && other.HaunchInitialDepth != HaunchInitialDepth) return false;
            if (IsActive(18) && other.HaunchFinalDepth != HaunchFinalDepth) return false;
            if (IsActive(19) && other.HaunchLength != HaunchLength) return false;
            if (IsActive(20) && other.GravityPlasticHingeShear != GravityPlasticHingeShear) return false;
            if (IsActive(21) && other.ColumnType != ColumnType) return false;
            if (IsActive(22) && !string.Equals(other.ColumnSection, ColumnSection, StringComparison.OrdinalIgnoreCase)) return false;
            if (IsActive(23) && !string.Equals(other.ColumnMaterial, ColumnMaterial, StringComparison.OrdinalIgnoreCase)) return false;
            if (IsActive(24) && other.ColumnInitialDepth != ColumnInitialDepth) return false;
            if (IsActive(25) && other.ColumnFinalDepth != ColumnFinalDepth) return false;
            if (IsActive(26) && other.ColumnLength != ColumnLength) return false;
            if (IsActive(27) && other.ColumnFlangePosition != ColumnFlangePosition) return false;
            if (IsActive(28) && !string.Equals(other.Bolt, Bolt, StringComparison.OrdinalIgnoreCase)) return false;
            if (IsActive(29) && other.IncludeStitchBolts != IncludeStitchBolts) return false;
            if (IsActive(30) && !string.Equals(other.EndPlateMaterial, EndPlateMaterial, StringComparison.OrdinalIgnoreCase)) return false;
            if (IsActive(31) && other.EndPlateThickness != EndPlateThickness) return false;
            if (IsActive(32) && other.EndPlateLeV != EndPlateLeV) return false;
            if (IsActive(33) && other.EndPlateLeH != EndPlateLeH) return false;
            if (IsActive(34) && other.EndPlateSpaH != EndPlateSpaH) return false;
            if (IsActive(35) && other.EndPlateHoleType != EndPlateHoleType) return false;
            if (IsActive(36) && other.EndPlateVertSlot != EndPlateVertSlot) return false;
            if (IsActive(37) && other.FlangeWeldType != FlangeWeldType) return false;
            if (IsActive(38) && !string.Equals(other.FlangeWeld, FlangeWeld, StringComparison.OrdinalIgnoreCase)) return false;
            if (IsActive(39) && other.FlangeWeldSize != FlangeWeldSize) return false;
            if (IsActive(40) && other.WebWeldType != WebWeldType) return false;
            if (IsActive(41) && !string.Equals(other.WebWeld, WebWeld, StringComparison.OrdinalIgnoreCase)) return false;
            if (IsActive(42) && other.WebWeldSize != WebWeldSize) return false;
            if (IsActive(43) && other.TopBoltConfiguration != TopBoltConfiguration) return false;
            if (IsActive(44) && other.TopBoltConfigurationSeismic != TopBoltConfigurationSeismic) return false;
            if (IsActive(45) && other.TopBoltSpaV != TopBoltSpaV) return false;
            if (IsActive(46) && other.OuterTopBoltBeamFlangeDistance != OuterTopBoltBeamFlangeDistance) return false;
            if (IsActive(47) && other.InnerTopBoltBeamFlangeDistance != InnerTopBoltBeamFlangeDistance) return false;
            if (IsActive(48) && other.BottomBoltConfiguration != BottomBoltConfiguration) return false;
            if (IsActive(49) && other.BottomBoltConfigurationSeismic != BottomBoltConfigurationSeismic) return false;
            if (IsActive(50) && other.BottomBoltSpaV != BottomBoltSpaV) return false;
            if (IsActive(51) && other.OuterBottomBoltBeamFlangeDistance != OuterBottomBoltBeamFlangeDistance) return false;
            if (IsActive(52) && other.InnerBottomBoltBeamFlangeDistance != InnerBottomBoltBeamFlangeDistance) return false;
            if (IsActive(53) && other.ColumnHoleType != ColumnHoleType) return false;
            if (IsActive(54) && other.ColumnBoltsVertSlot != ColumnBoltsVertSlot) return false;
            if (IsActive(55) && other.ThicknessOfStiffener != ThicknessOfStiffener) return false;
            if (IsActive(56) && other.StiffenerWeldType != StiffenerWeldType) return false;
            if (IsActive(57) && !string.Equals(other.StiffenerWeld, StiffenerWeld, StringComparison.OrdinalIgnoreCase)) return false;
            if (IsActive(58) && other.StiffenerWeldSize != StiffenerWeldSize) return false;
            if (IsActive(59) && !string.Equals(other.BeamStiffenerMaterial, BeamStiffenerMaterial, StringComparison.OrdinalIgnoreCase)) return false;
            return true;
        }

        public override void AssingData(Joint Joint, object DesignParameters)
        {
            var joint = Joint as MitredKneeJoint;
            var parameters = DesignParameters as DesignParametersCSA;
            // SeismicProvisions goes to both the joint and the parameters, so both see the same
            // setting.
            joint.SeismicProvisions = SeismicProvisions;
            // Each parameter write is guarded on its own, so a null parameters object never stops
            // the joint values from being set.
            if (parameters != null) parameters.SeismicProvisions = SeismicProvisions;
            if (parameters != null) parameters.FramingSystem = SeismicLoadResistingSystem;
            if (parameters != null) parameters.SnugTightBolts = SnugTightBolts;
            if (parameters != null) parameters.ShearedEdges = ShearedEdges;
            if (parameters != null) parameters.ThreadsIncludedInShearPlane = ThreadsIncludedInShearPlane;
            if (parameters != null) parameters.ConsiderSlipResistance = ConsiderSlipResistanceAtBeam;
            if (parameters != null) parameters.ContactSurfaceClass = ContactSurfaceClass;
            joint.BeamType = BeamType;
            // Each name is looked up again on every call, so the joint gets the object the
            // database currently holds under that name.
            joint.BeamSection = mDatabase.Sections[BeamSection];
            joint.BeamMaterial = mDatabase.Materials[BeamPlateMaterial];
            joint.BeamInitialDepth = BeamInitialDepth.ToDouble();
            joint.BeamFinalDepth = BeamFinalDepth.ToDouble();
            joint.BeamSlopeAngle = BeamSlopeAngle;
            joint.BeamFlangePosition = BeamFlangePosition;
            if (parameters != null) parameters.LengthBetweenSupports = LengthBetweenSupports.ToDouble();
            joint.HaunchSection = mDatabase.Sections[HaunchSection];
            joint.HaunchInitialDepth = HaunchInitialDepth.ToDouble();
            joint.HaunchFinalDepth = HaunchFinalDepth.ToDouble();
            joint.HaunchLength = HaunchLength.ToDouble();
            if (parameters != null) parameters.GravityPlasticHingeShear = GravityPlasticHingeShear.ToDouble();
            joint.ColumnType = ColumnType;
            joint.ColumnSection = mDatabase.Sections[ColumnSection];
            joint.ColumnMaterial = mDatabase.Materials[ColumnMaterial];
            joint.ColumnInitialDepth = ColumnInitialDepth.ToDouble();
            joint.ColumnFinalDepth = ColumnFinalDepth.ToDouble();
            joint.ColumnLength = ColumnLength.ToDouble();
            joint.ColumnFlangePosition = ColumnFlangePosition;
            joint.Bolt = mDatabase.Bolts[Bolt];
            joint.IncludeStitchBolts = IncludeStitchBolts;
            joint.EndPlateMaterial = mDatabase.Materials[EndPlateMaterial];
            joint.EndPlateThickness = EndPlateThickness.ToDouble();
            joint.EndPlateLeV = EndPlateLeV.ToDouble();
            joint.EndPlateLeH = EndPlateLeH.ToDouble();
            joint.EndPlateSpaH = EndPlateSpaH.ToDouble();
            joint.EndPlateHoleType = EndPlateHoleType;
            joint.EndPlateVertSlot = EndPlateVertSlot;
            joint.FlangeWeldType = FlangeWeldType;
            joint.FlangeWeld = mDatabase.Welds[FlangeWeld];
            joint.FlangeWeldSize = FlangeWeldSize.ToDouble();
            joint.WebWeldType = WebWeldType;
            joint.WebWeld = mDatabase.Welds[WebWeld];
            joint.WebWeldSize = WebWeldSize.ToDouble();
            joint.TopBoltConfiguration = TopBoltConfiguration;
            // Both configurations of each pair are sent, and the joint also receives
            // SeismicProvisions.
            joint.TopBoltConfigurationSeismic = TopBoltConfigurationSeismic;
            joint.TopBoltSpaV = TopBoltSpaV.ToDouble();
            joint.OuterTopBoltBeamFlangeDistance = OuterTopBoltBeamFlangeDistance.ToDouble();
            joint.InnerTopBoltBeamFlangeDistance = InnerTopBoltBeamFlangeDistance.ToDouble();
            joint.BottomBoltConfiguration = BottomBoltConfiguration;
            joint.BottomBoltConfigurationSeismic = BottomBoltConfigurationSeismic;
            joint.BottomBoltSpaV = BottomBoltSpaV.ToDouble();
            joint.OuterBottomBoltBeamFlangeDistance = OuterBottomBoltBeamFlangeDistance.ToDouble();
            joint.InnerBottomBoltBeamFlangeDistance = InnerBottomBoltBeamFlangeDistance.ToDouble();
            joint.ColumnHoleType = ColumnHoleType;
            joint.ColumnBoltsVertSlot = ColumnBoltsVertSlot;
            joint.ThicknessOfStiffener = ThicknessOfStiffener.ToDouble();
            joint.StiffenerWeldType = StiffenerWeldType;
            joint.StiffenerWeld = mDatabase.Welds[StiffenerWeld];
            joint.StiffenerWeldSize = StiffenerWeldSize.ToDouble();
            joint.BeamStiffenerMaterial = mDatabase.Materials[BeamStiffenerMaterial];
            // These three are fixed for this connection, not taken from inputs: a column-flange
            // joint, two bolt columns and CSA plate behaviour.
            joint.ColumnPositionType = JointType.BeamToColumnFlange;
            joint.BoltColumns = 2;
            joint.PlateBehaviour = MEPConnectionDesignType.CSA;
            // Runs after every value is set, so the joint updates from the complete input.
            joint.UpdateData();
        }

        /// <summary>
        /// Reads back from the joint only the inputs active here, from ID 8 on, and leaves the
        /// analysis settings and IDs 15 and 20 untouched. Object values are read only when the
        /// joint holds one. Quantities are rebuilt with Quantity.FromSample from the joint's double
        /// and the current property. Example: with a Prismatic beam, BeamInitialDepth keeps its
        /// value whatever the joint holds.
        /// </summary>
        public override void AcquireData(Joint Joint, object DesignParameters)
        {
            var joint = Joint as MitredKneeJoint;
            if (IsActive(8)) BeamType = joint.BeamType;
            // The null test keeps the stored name when the joint has no section, so a failed
            // lookup in AssingData does not blank the input.
            if (IsActive(9) && joint.BeamSection != null) BeamSection = joint.BeamSection.Name;
            if (IsActive(10) && joint.BeamMaterial != null) BeamPlateMaterial = joint.BeamMaterial.Name;
            if (IsActive(11)) BeamInitialDepth = Quantity.FromSample(joint.BeamInitialDepth, BeamInitialDepth);
            if (IsActive(12)) BeamFinalDepth = Quantity.FromSample(joint.BeamFinalDepth, BeamFinalDepth);
            if (IsActive(13)) BeamSlopeAngle = joint.BeamSlopeAngle;
            if (IsActive(14)) BeamFlangePosition = joint.BeamFlangePosition;
            if (IsActive(16) && joint.HaunchSection != null) HaunchSection = joint.HaunchSection.Name;
            if (IsActive(17)) HaunchInitialDepth = Quantity.FromSample(joint.HaunchInitialDepth, HaunchInitialDepth);
            if (IsActive(18)) HaunchFinalDepth = Quantity.FromSample(joint.HaunchFinalDepth, HaunchFinalDepth);
            if (IsActive(19)) HaunchLength = Quantity.FromSample(joint.HaunchLength, HaunchLength);
            if (IsActive(21)) ColumnType = joint.ColumnType;
            if (IsActive(22) && joint.ColumnSection != null) ColumnSection = joint.ColumnSection.Name;
            if (IsActive(23) && joint.ColumnMaterial != null) ColumnMaterial = joint.ColumnMaterial.Name;
            if (IsActive(24)) ColumnInitialDepth = Quantity.FromSample(joint.ColumnInitialDepth, ColumnInitialDepth);
            if (IsActive(25)) ColumnFinalDepth = Quantity.FromSample(joint.ColumnFinalDepth, ColumnFinalDepth);
            if (IsActive(26)) ColumnLength = Quantity.FromSample(joint.ColumnLength, ColumnLength);
            if (IsActive(27)) ColumnFlangePosition = joint.ColumnFlangePosition;
            if (IsActive(28) && joint.Bolt != null) Bolt = joint.Bolt.Name;
            if (IsActive(29)) IncludeStitchBolts = joint.IncludeStitchBolts;
            if (IsActive(30) && joint.EndPlateMaterial != null) EndPlateMaterial = joint.EndPlateMaterial.Name;
            if (IsActive(31)) EndPlateThickness = Quantity.FromSample(joint.EndPlateThickness, EndPlateThickness);
            if (IsActive(32)) EndPlateLeV = Quantity.FromSample(joint.EndPlateLeV, EndPlateLeV);
            if (IsActive(33)) EndPlateLeH = Quantity.FromSample(joint.EndPlateLeH, EndPlateLeH);
            if (IsActive(34)) EndPlateSpaH = Quantity.FromSample(joint.EndPlateSpaH, EndPlateSpaH);
            if (IsActive(35)) EndPlateHoleType = joint.EndPlateHoleType;
            if (IsActive(36)) EndPlateVertSlot = joint.EndPlateVertSlot;
            if (IsActive(37)) FlangeWeldType = joint.FlangeWeldType;
            if (IsActive(38) && joint.FlangeWeld != null) FlangeWeld = joint.FlangeWeld.Name;
            if (IsActive(39)) FlangeWeldSize = Quantity.FromSample(joint.FlangeWeldSize, FlangeWeldSize);
            if (IsActive(40)) WebWeldType = joint.WebWeldType;
            if (IsActive(41) && joint.WebWeld != null) WebWeld = joint.WebWeld.Name;
            if (IsActive(42)) WebWeldSize = Quantity.FromSample(joint.WebWeldSize, WebWeldSize);
            if (IsActive(43)) TopBoltConfiguration = joint.TopBoltConfiguration;
            if (IsActive(44)) TopBoltConfigurationSeismic = joint.TopBoltConfigurationSeismic;
            if (IsActive(45)) TopBoltSpaV = Quantity.FromSample(joint.TopBoltSpaV, TopBoltSpaV);
            if (IsActive(46)) OuterTopBoltBeamFlangeDistance = Quantity.FromSample(joint.OuterTopBoltBeamFlangeDistance, OuterTopBoltBeamFlangeDistance);
            if (IsActive(47)) InnerTopBoltBeamFlangeDistance = Quantity.FromSample(joint.InnerTopBoltBeamFlangeDistance, InnerTopBoltBeamFlangeDistance);
            if (IsActive(48)) BottomBoltConfiguration = joint.BottomBoltConfiguration;
            if (IsActive(49)) BottomBoltConfigurationSeismic = joint.BottomBoltConfigurationSeismic;
            if (IsActive(50)) BottomBoltSpaV = Quantity.FromSample(joint.BottomBoltSpaV, BottomBoltSpaV);
            if (IsActive(51)) OuterBottomBoltBeamFlangeDistance = Quantity.FromSample(joint.OuterBottomBoltBeamFlangeDistance, OuterBottomBoltBeamFlangeDistance);
            if (IsActive(52)) InnerBottomBoltBeamFlangeDistance = Quantity.FromSample(joint.InnerBottomBoltBeamFlangeDistance, InnerBottomBoltBeamFlangeDistance);
            if (IsActive(53)) ColumnHoleType = joint.ColumnHoleType;
            if (IsActive(54)) ColumnBoltsVertSlot = joint.ColumnBoltsVertSlot;
            if (IsActive(55)) ThicknessOfStiffener = Quantity.FromSample(joint.ThicknessOfStiffener, ThicknessOfStiffener);
            if (IsActive(56)) StiffenerWeldType = joint.StiffenerWeldType;
            if (IsActive(57) && joint.StiffenerWeld != null) StiffenerWeld = joint.StiffenerWeld.Name;
            if (IsActive(58)) StiffenerWeldSize = Quantity.FromSample(joint.StiffenerWeldSize, StiffenerWeldSize);
            if (IsActive(59) && joint.BeamStiffenerMaterial != null) BeamStiffenerMaterial = joint.BeamStiffenerMaterial.Name;
        }

        /// <summary>
        /// Writes the base data, then the loads under the key Loads, then the descriptor values.
        /// Load reads them in the same order under the same key, so the two must change together.
        /// </summary>
        public override void Save(IData Data)
        {
            base.Save(Data);
            Loads.SaveToRepository("Loads", Data);
            DescriptorValues.Save(this, Data);
        }

        /// <summary>
        /// Reads back in the order, and under the key, that Save writes.
        /// </summary>
        public override void Load(IData Data)
        {
            base.Load(Data);
            Loads.ReadFromRepository(Data, "Loads");
            DescriptorValues.Load(this, Data);
        }

        /// <summary>
        /// Copies what a model joint knows into the inputs. The seismic settings and hinge shear
        /// are always taken, beam data only when there is a beam, and column data only when there
        /// is a column. Tapered depths and haunch data are copied only when the member carries
        /// those parameter sets, so a missing set leaves the current values. Bolts, plates, welds
        /// and bolt configurations are not set here. Both arguments must be of the model types they
        /// are cast to, since they are used without null checks.
        /// </summary>
        public override void AssignModelData(object ModelJoint, object ModelDesignParameters, IModelTableConversors Conversors)
        {
            var modelJoint = ModelJoint as IModelJointBeamColumnFlange;
            var modelDesignParameters = ModelDesignParameters as IModelJointDesignSupportBeamCSA;
            SeismicProvisions = modelDesignParameters.ConsiderSeismicProvisions;
            SeismicLoadResistingSystem = modelDesignParameters.MomentFrameType;
            GravityPlasticHingeShear = Quantity.FromSample(modelDesignParameters.ShearBetweenPlasticHingesAtBeam, GravityPlasticHingeShear);
            if (modelJoint.Beam != null)
            {
                // MemberType becomes BeamType first, so the tapered and haunch data below fill
                // inputs that IsActive may then hide.
                BeamType = modelJoint.Beam.MemberType;
                BeamSection = modelJoint.Beam.Section;
                BeamPlateMaterial = modelJoint.Beam.Material;
                BeamSlopeAngle = modelJoint.Beam.SlopeAngle;
                BeamFlangePosition = modelJoint.Beam.FlangePosition;
                // The model beam's length becomes the length between supports, which is active
                // only under seismic provisions.
                LengthBetweenSupports = Quantity.FromSample(modelJoint.Beam.Length, LengthBetweenSupports);
                if (modelJoint.Beam.TaperedMemberParameters != null)
                {
                    BeamInitialDepth = Quantity.FromSample(modelJoint.Beam.TaperedMemberParameters.InitialDepth, BeamInitialDepth);
                    BeamFinalDepth = Quantity.FromSample(modelJoint.Beam.TaperedMemberParameters.FinalDepth, BeamFinalDepth);
                }
                if (modelJoint.Beam.HaunchMemberParameters != null)
                {
                    HaunchSection = modelJoint.Beam.HaunchMemberParameters.HaunchSection;
                    HaunchInitialDepth = Quantity.FromSample(modelJoint.Beam.HaunchMemberParameters.InitialDepth, HaunchInitialDepth);
                    HaunchFinalDepth = Quantity.FromSample(modelJoint.Beam.HaunchMemberParameters.FinalDepth, HaunchFinalDepth);
                    HaunchLength = Quantity.FromSample(modelJoint.Beam.HaunchMemberParameters.Length, HaunchLength);
                }
            }
            if (modelJoint.Column != null)
            {
                ColumnType = modelJoint.Column.MemberType;
                ColumnSection = modelJoint.Column.Section;
                ColumnMaterial = modelJoint.Column.Material;
                ColumnLength = Quantity.FromSample(modelJoint.Column.Length, ColumnLength);
                ColumnFlangePosition = modelJoint.Column.FlangePosition;
                if (modelJoint.Column.TaperedMemberParameters != null)
                {
                    ColumnInitialDepth = Quantity.FromSample(modelJoint.Column.TaperedMemberParameters.InitialDepth, ColumnInitialDepth);
                    ColumnFinalDepth = Quantity.FromSample(modelJoint.Column.TaperedMemberParameters.FinalDepth, ColumnFinalDepth);
                }
            }
        }

        /// <summary>
        /// Returns true only when no error was found, and Errors is always a new array, empty when
        /// the model joint can be assigned. A missing column, or any beam type, adds no error. The
        /// model joint must be an IModelJointBeamColumnFlange, since Column is read after the cast
        /// without a null check.
        /// </summary>
        public override bool CanAssignModelJoint(IModelJoint ModelJoint, out int[] Errors)
        {
            var modelJoint = ModelJoint as IModelJointBeamColumnFlange;
            var errors = new List<int>();
            // Rejects a Haunched column with error 22 and a BUILT_UP column with error 17. C# has
            // no octal literals, so 022 and 017 are decimal.
            if (modelJoint.Column != null && modelJoint.Column.MemberType == MemberSectionType.Haunched) errors.Add(022);
            if (modelJoint.Column != null && modelJoint.Column.MemberType == MemberSectionType.BUILT_UP) errors.Add(017);
            Errors = errors.ToArray();
            return errors.Count == 0;
        }
    }
}
