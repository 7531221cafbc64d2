/*
 * Holds the inputs of a splice of two beams joined by web cover plates, checks them, and moves
 * them between the stored record, the analysis model and the design joint. Each input is a
 * descriptor property with a numeric ID given by VariableName. HasError, IsActive, EqualData and
 * AcquireData all switch on that same ID, so the numbering ties them together. AssingData turns
 * the stored names into database objects on a BSShearPlateJoint and DesignParametersCSA, mirrors
 * the left side onto the right while symmetrical, and then has the joint update. AcquireData later
 * reads the joint back into the active inputs only.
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
    /// Beam splice with web cover plates: the two beams meet end to end and one or two plates on
    /// the webs carry the shear across, each side bolted or welded to its plate. While the
    /// connection is symmetrical the right side takes the left side's bolts and plate.
    /// </summary>
    [Connection("Bentley.CSA.WebCoverPlateBS", "WCP", "WebCoverPlateBS.html", "{5E0B2C71-3D4A-4F86-9B21-7A6C48D1E30F}")]
    [CSAConnection("Shear", "BeamSplice", "Web cover plate")]
    [Model(typeof(IModelJointBeamSplice), typeof(IModelJointDesignSupportBeamCSA))]
    [Design(typeof(BSShearPlateJoint), typeof(DesignParametersCSA))]
    public class WebCoverPlateBS : SteelConnection, IWebCoverPlateBS
    {
        /// <summary>
        /// Kept from the constructor and used in three ways: it supplies default names, lets
        /// HasError check that a name exists, and turns names into section, material, bolt and weld
        /// objects in AssingData.
        /// </summary>
        private readonly IConnectionDatabase mDatabase;

        /// <summary>
        /// Created once in the constructor and never replaced, because the setter is private.
        /// Resetting to defaults therefore keeps the loads. It is saved and loaded under the key
        /// "Loads", apart from the numbered inputs.
        /// </summary>
        [Descriptor]
        public LoadsV2 Loads { get; private set; }
        /// <summary>
        /// ID 1. It goes to the design parameters, not to the joint, and AcquireData never reads it
        /// back.
        /// </summary>
        [Descriptor]
        public bool ShearedEdges { get; set; }
        [Descriptor]
        public bool ThreadsIncludedInShearPlane { get; set; }
        /// <summary>
        /// ID 3. It makes ContactSurfaceClass (ID 4) active and reaches the parameters as
        /// ConsiderSlipResistance.
        /// </summary>
        [Descriptor]
        public bool ConsiderSlipResistanceAtBeam { get; set; }
        /// <summary>
        /// ID 4. It is shown and compared only while ConsiderSlipResistanceAtBeam is on, but
        /// AssingData always passes it to the design parameters.
        /// </summary>
        [Descriptor]
        public SurfaceClass ContactSurfaceClass { get; set; }
        /// <summary>
        /// ID 5. It goes to the joint and is read back from it.
        /// </summary>
        [Descriptor]
        public bool CenteredMembers { get; set; }
        /// <summary>
        /// ID 6. Zero is allowed; a negative or NaN value is an error.
        /// </summary>
        [Descriptor]
        public Quantity Setback { get; set; }
        /// <summary>
        /// ID 7. It must name an existing I-shaped section. AssignModelData overwrites it with the
        /// section of the model's left beam.
        /// </summary>
        [Descriptor]
        public string LMemberSection { get; set; }
        /// <summary>
        /// ID 8. AssingData hands it to the joint as the left beam's material, and AssignModelData
        /// fills it from the model's left beam.
        /// </summary>
        [Descriptor]
        public string LMemberPlateMaterial { get; set; }
        /// <summary>
        /// IDs 9 and 10 set the left beam's flange position and rotation and go straight to the
        /// joint.
        /// </summary>
        [Descriptor]
        public BuiltUpIFlangePosition LeftBeamFlangePosition { get; set; }
        [Descriptor]
        public SectionRotationAngle LeftBeamRotation { get; set; }
        /// <summary>
        /// IDs 11 to 14 repeat IDs 7 to 10 for the right beam. Unlike the other right-side inputs,
        /// they stay active while symmetrical and are never replaced by the left values.
        /// </summary>
        [Descriptor]
        public string RMemberSection { get; set; }
        [Descriptor]
        public string RMemberPlateMaterial { get; set; }
        [Descriptor]
        public BuiltUpIFlangePosition RightBeamFlangePosition { get; set; }
        [Descriptor]
        public SectionRotationAngle RightBeamRotation { get; set; }
        /// <summary>
        /// ID 15. A single thickness is used for the plates on both sides, and it must be greater
        /// than zero.
        /// </summary>
        [Descriptor]
        public Quantity PlateTp { get; set; }
        /// <summary>
        /// ID 16. This is the only plate material input, so both sides use it.
        /// </summary>
        [Descriptor]
        public string LPlateMaterial { get; set; }
        /// <summary>
        /// ID 17. While it is true, every right-side input from ID 39 to 55 is inactive, and
        /// AssingData replaces the joint's right side with the left side's values.
        /// </summary>
        [Descriptor]
        public bool SymmetricalConnection { get; set; }
        /// <summary>
        /// ID 18. It reaches the joint as DoublePlate.
        /// </summary>
        [Descriptor]
        public bool PlateNp { get; set; }
        /// <summary>
        /// ID 19. Only TopLocated makes the bolt distances to the top beam flange (IDs 23 and 41)
        /// active. With the default CenterLocated, those distances are neither compared nor read
        /// back.
        /// </summary>
        [Descriptor]
        public ConnectionPosition PosC { get; set; }
        [Descriptor]
        public Quantity WeldSetBack { get; set; }
        /// <summary>
        /// ID 21. Bolted activates the left bolt inputs, IDs 24, 26, 30, 31 and 34. Welded
        /// activates the left weld inputs, IDs 35 and 36.
        /// </summary>
        [Descriptor]
        public ConnectionTypes LMemberPlateBoltsBolted { get; set; }
        /// <summary>
        /// ID 22. The name must exist in the database and pass the bolt validity check.
        /// </summary>
        [Descriptor]
        public string LMemberPlateBoltsBolt { get; set; }
        /// <summary>
        /// ID 23. It becomes the joint's LeftFirstBoltRowDistanceToTopBeamFlange. It is active only
        /// with PosC TopLocated and must be greater than zero.
        /// </summary>
        [Descriptor]
        public Quantity LeftBoltDistanceToTopBeamFlange { get; set; }
        /// <summary>
        /// ID 24. At least one column is required. With a single column, the horizontal spacing (ID
        /// 26) becomes inactive.
        /// </summary>
        [Descriptor]
        public int LMemberPlateBoltsNcol { get; set; }
        /// <summary>
        /// ID 25. Unlike columns, rows need at least two.
        /// </summary>
        [Descriptor]
        public int LMemberPlateBoltsNrow { get; set; }
        /// <summary>
        /// IDs 26 and 27 are the horizontal and vertical pitches. Each must be greater than zero.
        /// </summary>
        [Descriptor]
        public Quantity LMemberPlateBoltsSpaH { get; set; }
        [Descriptor]
        public Quantity LMemberPlateBoltsSpaV { get; set; }
        /// <summary>
        /// IDs 28 and 29 are passed as LeftPlateBeamLeV and LeftPlateBeamLeH. Each must be greater
        /// than zero.
        /// </summary>
        [Descriptor]
        public Quantity LPlateLev { get; set; }
        [Descriptor]
        public Quantity LPlateLeh { get; set; }
        /// <summary>
        /// IDs 30 and 31 describe the holes on the member side and depend on the left side being
        /// bolted. IDs 32 and 33 describe the holes in the plate.
        /// </summary>
        [Descriptor]
        public HoleTypes LMemberPlateBoltsBoltHT { get; set; }
        [Descriptor]
        public SlotDirection LMemberPlateBoltsBoltVertSlot { get; set; }
        [Descriptor]
        public HoleTypes LPlateBoltsBoltHT { get; set; }
        [Descriptor]
        public SlotDirection LPlateBoltsBoltVertSlot { get; set; }
        /// <summary>
        /// ID 34. It is passed to the joint as LeftLongDistToEdge, is active only when the left
        /// side is bolted, and must be greater than zero.
        /// </summary>
        [Descriptor]
        public Quantity efL { get; set; }
        /// <summary>
        /// IDs 35 and 36 are used only when the left side is welded. The weld name must be valid
        /// and the size greater than zero.
        /// </summary>
        [Descriptor]
        public string LMemberPlateWeldsWeld { get; set; }
        [Descriptor]
        public Quantity LMemberPlateWeldsWeldSize { get; set; }
        /// <summary>
        /// ID 37. The plate width must be greater than zero.
        /// </summary>
        [Descriptor]
        public Quantity LPlateB { get; set; }
        /// <summary>
        /// ID 38. The plate length has no right-side counterpart. It goes to the joint as
        /// UserLength, which AssingData always switches on.
        /// </summary>
        [Descriptor]
        public Quantity LPlateL { get; set; }
        /// <summary>
        /// The right-side inputs from here down mirror the left ones as IDs 39 to 55. While
        /// symmetrical they stay stored, but the design ignores them and EqualData and AcquireData
        /// skip them.
        /// </summary>
        [Descriptor]
        public ConnectionTypes RMemberPlateBoltsBolted { get; set; }
        [Descriptor]
        public string RMemberPlateBoltsBolt { get; set; }
        [Descriptor]
        public Quantity RightBoltDistanceToTopBeamFlange { get; set; }
        [Descriptor]
        public int RMemberPlateBoltsNcol { get; set; }
        [Descriptor]
        public int RMemberPlateBoltsNrow { get; set; }
        [Descriptor]
        public Quantity RMemberPlateBoltsSpaH { get; set; }
        [Descriptor]
        public Quantity RMemberPlateBoltsSpaV { get; set; }
        [Descriptor]
        public Quantity RPlateLev { get; set; }
        [Descriptor]
        public Quantity RPlateLeh { get; set; }
        [Descriptor]
        public HoleTypes RMemberPlateBoltsBoltHT { get; set; }
        [Descriptor]
        public SlotDirection RMemberPlateBoltsBoltVertSlot { get; set; }
        [Descriptor]
        public HoleTypes RPlateBoltsBoltHT { get; set; }
        [Descriptor]
        public SlotDirection RPlateBoltsBoltVertSlot { get; set; }
        /// <summary>
        /// ID 52. It is the right-side counterpart of efL and goes to the joint as
        /// RightLongDistToEdge.
        /// </summary>
        [Descriptor]
        public Quantity efR { get; set; }
        [Descriptor]
        public string RMemberPlateWeldsWeld { get; set; }
        [Descriptor]
        public Quantity RMemberPlateWeldsWeldSize { get; set; }
        /// <summary>
        /// ID 55, the last numbered input. It has no right-side plate length beside it.
        /// </summary>
        [Descriptor]
        public Quantity RPlateB { get; set; }

        public WebCoverPlateBS(Guid ID, IConnectionDatabase Database) : base(ID, Database)
        {
            // The database must be stored before the defaults are assigned, because the defaults
            // read section, material, bolt and weld names from it.
            mDatabase = Database;
            AssignDefaultVariablesValue();
            // Loads is set up outside AssignDefaultVariablesValue, so ResetToDefaults leaves the
            // loads unchanged.
            Loads = new LoadsV2("Loads");
        }

        /// <summary>
        /// Sets every numbered input to its starting value. It calls base.ResetToDefaults directly
        /// rather than the override, because the override calls back into this method and would
        /// loop. With these values, several inputs start inactive. Slip resistance off hides ID 4,
        /// CenterLocated hides 23 and 41, and bolted hides welds 35 and 36. One column hides 26,
        /// and symmetry hides the right side.
        /// </summary>
        private void AssignDefaultVariablesValue()
        {
            base.ResetToDefaults();
            ShearedEdges = true;
            ThreadsIncludedInShearPlane = true;
            ConsiderSlipResistanceAtBeam = false;
            ContactSurfaceClass = SurfaceClass.ClassA;
            CenteredMembers = true;
            // Each length is parsed from a string that carries its unit, so every default keeps
            // its own unit.
            Setback = Quantity.ParsePersistenceString("10 mm");
            LMemberSection = mDatabase.Sections.DefaultI.Name;
            LMemberPlateMaterial = mDatabase.Materials.DefaultSteel.Name;
            LeftBeamFlangePosition = BuiltUpIFlangePosition.TopFlange;
            LeftBeamRotation = SectionRotationAngle.Angle_0;
            RMemberSection = mDatabase.Sections.DefaultI.Name;
            RMemberPlateMaterial = mDatabase.Materials.DefaultSteel.Name;
            RightBeamFlangePosition = BuiltUpIFlangePosition.TopFlange;
            RightBeamRotation = SectionRotationAngle.Angle_0;
            PlateTp = Quantity.ParsePersistenceString("10 mm");
            LPlateMaterial = mDatabase.Materials.DefaultSteel.Name;
            SymmetricalConnection = true;
            PlateNp = true;
            PosC = ConnectionPosition.CenterLocated;
            WeldSetBack = Quantity.ParsePersistenceString("10 mm");
            LMemberPlateBoltsBolted = ConnectionTypes.Bolted;
            LMemberPlateBoltsBolt = mDatabase.Bolts.Default.Name;
            LeftBoltDistanceToTopBeamFlange = Quantity.ParsePersistenceString("70 mm");
            // The starting layout is one column of three rows at a 70 mm vertical pitch. It has 40
            // mm edge distances on a plate 150 mm wide and 300 mm long.
            LMemberPlateBoltsNcol = 1;
            LMemberPlateBoltsNrow = 3;
            LMemberPlateBoltsSpaH = Quantity.ParsePersistenceString("60 mm");
            LMemberPlateBoltsSpaV = Quantity.ParsePersistenceString("70 mm");
            LPlateLev = Quantity.ParsePersistenceString("40 mm");
            LPlateLeh = Quantity.ParsePersistenceString("40 mm");
            LMemberPlateBoltsBoltHT = HoleTypes.Standard;
            LMemberPlateBoltsBoltVertSlot = SlotDirection.Vertical;
            LPlateBoltsBoltHT = HoleTypes.Standard;
            LPlateBoltsBoltVertSlot = SlotDirection.Vertical;
            efL = Quantity.ParsePersistenceString("40 mm");
            LMemberPlateWeldsWeld = mDatabase.Welds.Default.Name;
            LMemberPlateWeldsWeldSize = Quantity.ParsePersistenceString("8 mm");
            LPlateB = Quantity.ParsePersistenceString("150 mm");
            LPlateL = Quantity.ParsePersistenceString("300 mm");
            RMemberPlateBoltsBolted = ConnectionTypes.Bolted;
            RMemberPlateBoltsBolt = mDatabase.Bolts.Default.Name;
            RightBoltDistanceToTopBeamFlange = Quantity.ParsePersistenceString("70 mm");
            RMemberPlateBoltsNcol = 1;
            RMemberPlateBoltsNrow = 3;
            RMemberPlateBoltsSpaH = Quantity.ParsePersistenceString("60 mm");
            RMemberPlateBoltsSpaV = Quantity.ParsePersistenceString("70 mm");
            RPlateLev = Quantity.ParsePersistenceString("40 mm");
            RPlateLeh = Quantity.ParsePersistenceString("40 mm");
            RMemberPlateBoltsBoltHT = HoleTypes.Standard;
            RMemberPlateBoltsBoltVertSlot = SlotDirection.Vertical;
            RPlateBoltsBoltHT = HoleTypes.Standard;
            RPlateBoltsBoltVertSlot = SlotDirection.Vertical;
            efR = Quantity.ParsePersistenceString("40 mm");
            RMemberPlateWeldsWeld = mDatabase.Welds.Default.Name;
            RMemberPlateWeldsWeldSize = Quantity.ParsePersistenceString("8 mm");
            RPlateB = Quantity.ParsePersistenceString("150 mm");
        }

        /// <summary>
        /// Reset only reassigns the numbered inputs; Loads is kept as it is.
        /// </summary>
        public override void ResetToDefaults()
        {
            AssignDefaultVariablesValue();
        }

        protected override int GetDataCount()
        {
            return 56;
        }

        /// <summary>
        /// No caption of the part names these inputs yet, so each one shows its own property name.
        /// </summary>
        protected override string VariableName(int ID)
        {
            // Maps each ID to its property name in declaration order, from 1 for ShearedEdges to
            // 55 for RPlateB. The same numbers drive HasError, IsActive, EqualData and
            // AcquireData, so any renumbering here must be repeated in all of them. Unknown IDs
            // give an empty string.
            switch (ID)
            {
                case 1: return nameof(ShearedEdges);
                case 2: return nameof(ThreadsIncludedInShearPlane);
                case 3: return nameof(ConsiderSlipResistanceAtBeam);
                case 4: return nameof(ContactSurfaceClass);
                case 5: return nameof(CenteredMembers);
                case 6: return nameof(Setback);
                case 7: return nameof(LMemberSection);
                case 8: return nameof(LMemberPlateMaterial);
                case 9: return nameof(LeftBeamFlangePosition);
                case 10: return nameof(LeftBeamRotation);
                case 11: return nameof(RMemberSection);
                case 12: return nameof(RMemberPlateMaterial);
                case 13: return nameof(RightBeamFlangePosition);
                case 14: return nameof(RightBeamRotation);
                case 15: return nameof(PlateTp);
                case 16: return nameof(LPlateMaterial);
                case 17: return nameof(SymmetricalConnection);
                case 18: return nameof(PlateNp);
                case 19: return nameof(PosC);
                case 20: return nameof(WeldSetBack);
                case 21: return nameof(LMemberPlateBoltsBolted);
                case 22: return nameof(LMemberPlateBoltsBolt);
                case 23: return nameof(LeftBoltDistanceToTopBeamFlange);
                case 24: return nameof(LMemberPlateBoltsNcol);
                case 25: return nameof(LMemberPlateBoltsNrow);
                case 26: return nameof(LMemberPlateBoltsSpaH);
                case 27: return nameof(LMemberPlateBoltsSpaV);
                case 28: return nameof(LPlateLev);
                case 29: return nameof(LPlateLeh);
                case 30: return nameof(LMemberPlateBoltsBoltHT);
                case 31: return nameof(LMemberPlateBoltsBoltVertSlot);
                case 32: return nameof(LPlateBoltsBoltHT);
                case 33: return nameof(LPlateBoltsBoltVertSlot);
                case 34: return nameof(efL);
                case 35: return nameof(LMemberPlateWeldsWeld);
                case 36: return nameof(LMemberPlateWeldsWeldSize);
                case 37: return nameof(LPlateB);
                case 38: return nameof(LPlateL);
                case 39: return nameof(RMemberPlateBoltsBolted);
                case 40: return nameof(RMemberPlateBoltsBolt);
                case 41: return nameof(RightBoltDistanceToTopBeamFlange);
                case 42: return nameof(RMemberPlateBoltsNcol);
                case 43: return nameof(RMemberPlateBoltsNrow);
                case 44: return nameof(RMemberPlateBoltsSpaH);
                case 45: return nameof(RMemberPlateBoltsSpaV);
                case 46: return nameof(RPlateLev);
                case 47: return nameof(RPlateLeh);
                case 48: return nameof(RMemberPlateBoltsBoltHT);
                case 49: return nameof(RMemberPlateBoltsBoltVertSlot);
                case 50: return nameof(RPlateBoltsBoltHT);
                case 51: return nameof(RPlateBoltsBoltVertSlot);
                case 52: return nameof(efR);
                case 53: return nameof(RMemberPlateWeldsWeld);
                case 54: return nameof(RMemberPlateWeldsWeldSize);
                case 55: return nameof(RPlateB);
                default: return string.Empty;
            }
        }

        protected override int? HasError(int ID)
        {
            // Returns null when the input is valid or has no check, and otherwise an error code.
            // IDs without a case, such as flags and enums, never report an error.
            switch (ID)
            {
                case 6:
                    // The negated comparison also rejects NaN, which a plain Setback < 0 test
                    // would let through. Zero is accepted here, while the sizes below use > 0 and
                    // reject zero.
                    if (!(Setback.ToDouble() >= 0)) return 5;
                    break;
                case 7:
                    // The checks run in order: blank name (0), then unknown name (1), then wrong
                    // shape. That order means the database is never queried with a blank name, and
                    // a missing section is not reported as a wrong shape.
                    if (string.IsNullOrWhiteSpace(LMemberSection)) return 0;
                    if (mDatabase.Sections[LMemberSection] == null) return 1;
                    if (!MatchesShape(LMemberSection, SectionShapes.I)) return 65;
                    break;
                case 8:
                    if (string.IsNullOrWhiteSpace(LMemberPlateMaterial)) return 0;
                    if (mDatabase.Materials[LMemberPlateMaterial] == null) return 1;
                    // Materials follow the same three steps as sections, but end with the material
                    // validity check instead of a shape check.
                    if (!ValidMaterial(LMemberPlateMaterial)) return 4;
                    break;
                case 11:
                    if (string.IsNullOrWhiteSpace(RMemberSection)) return 0;
                    if (mDatabase.Sections[RMemberSection] == null) return 1;
                    if (!MatchesShape(RMemberSection, SectionShapes.I)) return 65;
                    break;
                case 12:
                    if (string.IsNullOrWhiteSpace(RMemberPlateMaterial)) return 0;
                    if (mDatabase.Materials[RMemberPlateMaterial] == null) return 1;
                    if (!ValidMaterial(RMemberPlateMaterial)) return 4;
                    break;
                case 15:
                    if (!(PlateTp.ToDouble() > 0)) return 5;
                    break;
                case 16:
                    if (string.IsNullOrWhiteSpace(LPlateMaterial)) return 0;
                    if (mDatabase.Materials[LPlateMaterial] == null) return 1;
                    if (!ValidMaterial(LPlateMaterial)) return 4;
                    break;
                case 20:
                    // Like Setback, the weld setback accepts zero and rejects negative or NaN
                    // values.
                    if (!(WeldSetBack.ToDouble() >= 0)) return 5;
                    break;
                case 22:
                    if (string.IsNullOrWhiteSpace(LMemberPlateBoltsBolt)) return 0;
                    if (mDatabase.Bolts[LMemberPlateBoltsBolt] == null) return 1;
                    if (!ValidBolt(LMemberPlateBoltsBolt)) return 10;
                    break;
                case 23:
                    if (!(LeftBoltDistanceToTopBeamFlange.ToDouble() > 0)) return 5;
                    break;
                case 24:
                    // Columns may number one, but rows need two. For example, Ncol 1 with Nrow 1
                    // fails only on ID 25.
                    if (LMemberPlateBoltsNcol < 1) return 11;
                    break;
                case 25:
                    if (LMemberPlateBoltsNrow < 2) return 11;
                    break;
                case 26:
                    if (!(LMemberPlateBoltsSpaH.ToDouble() > 0)) return 5;
                    break;
                case 27:
                    if (!(LMemberPlateBoltsSpaV.ToDouble() > 0)) return 5;
                    break;
                case 28:
                    if (!(LPlateLev.ToDouble() > 0)) return 5;
                    break;
                case 29:
                    if (!(LPlateLeh.ToDouble() > 0)) return 5;
                    break;
                case 34:
                    if (!(efL.ToDouble() > 0)) return 5;
                    break;
                case 35:
                    if (string.IsNullOrWhiteSpace(LMemberPlateWeldsWeld)) return 0;
                    if (mDatabase.Welds[LMemberPlateWeldsWeld] == null) return 1;
                    if (!ValidWelds(LMemberPlateWeldsWeld)) return 9;
                    break;
                case 36:
                    if (!(LMemberPlateWeldsWeldSize.ToDouble() > 0)) return 5;
                    break;
                case 37:
                    if (!(LPlateB.ToDouble() > 0)) return 5;
                    break;
                case 38:
                    if (!(LPlateL.ToDouble() > 0)) return 5;
                    break;
                case 40:
                    if (string.IsNullOrWhiteSpace(RMemberPlateBoltsBolt)) return 0;
                    if (mDatabase.Bolts[RMemberPlateBoltsBolt] == null) return 1;
                    if (!ValidBolt(RMemberPlateBoltsBolt)) return 10;
                    break;
                case 41:
                    if (!(RightBoltDistanceToTopBeamFlange.ToDouble() > 0)) return 5;
                    break;
                case 42:
                    if (RMemberPlateBoltsNcol < 1) return 11;
                    break;
                case 43:
                    if (RMemberPlateBoltsNrow < 2) return 11;
                    break;
                case 44:
                    if (!(RMemberPlateBoltsSpaH.ToDouble() > 0)) return 5;
                    break;
                case 45:
                    if (!(RMemberPlateBoltsSpaV.ToDouble() > 0)) return 5;
                    break;
                case 46:
                    if (!(RPlateLev.ToDouble() > 0)) return 5;
                    break;
                case 47:
                    if (!(RPlateLeh.ToDouble() > 0)) return 5;
                    break;
                case 52:
                    if (!(efR.ToDouble() > 0)) return 5;
                    break;
                case 53:
                    if (string.IsNullOrWhiteSpace(RMemberPlateWeldsWeld)) return 0;
                    if (mDatabase.Welds[RMemberPlateWeldsWeld] == null) return 1;
                    if (!ValidWelds(RMemberPlateWeldsWeld)) return 9;
                    break;
                case 54:
                    if (!(RMemberPlateWeldsWeldSize.ToDouble() > 0)) return 5;
                    break;
                case 55:
                    if (!(RPlateB.ToDouble() > 0)) return 5;
                    break;
            }
            return null;
        }

        public override bool IsActive(int ID)
        {
            // Decides which inputs are shown and compared; IDs not listed fall back to the base
            // class. EqualData and AcquireData both depend on it, so an inactive input is neither
            // compared nor read back from the joint.
            switch (ID)
            {
                case 4: return ConsiderSlipResistanceAtBeam;
                case 23: return PosC == ConnectionPosition.TopLocated;
                case 24: return LMemberPlateBoltsBolted == ConnectionTypes.Bolted;
                // Horizontal spacing matters only between columns. With Ncol 1 it is inactive;
                // with Ncol 2 it becomes active.
                case 26: return LMemberPlateBoltsBolted == ConnectionTypes.Bolted && LMemberPlateBoltsNcol > 1;
                case 30: return LMemberPlateBoltsBolted == ConnectionTypes.Bolted;
                // Slot direction is asked for only when the hole is a short or long slot; a
                // standard hole hides it.
                case 31: return LMemberPlateBoltsBolted == ConnectionTypes.Bolted && (LMemberPlateBoltsBoltHT == HoleTypes.ShortSlot || LMemberPlateBoltsBoltHT == HoleTypes.LongSlot);
                // The plate's hole inputs on the left do not depend on the bolted or welded
                // choice, unlike the member's hole inputs.
                case 33: return LPlateBoltsBoltHT == HoleTypes.ShortSlot || LPlateBoltsBoltHT == HoleTypes.LongSlot;
                case 34: return LMemberPlateBoltsBolted == ConnectionTypes.Bolted;
                case 35: return LMemberPlateBoltsBolted == ConnectionTypes.Welded;
                case 36: return LMemberPlateBoltsBolted == ConnectionTypes.Welded;
                // Each right-side case puts !SymmetricalConnection in front of the left side's own
                // condition, so the whole right side drops out while symmetry is on.
                case 39: return !SymmetricalConnection;
                case 40: return !SymmetricalConnection && RMemberPlateBoltsBolted == ConnectionTypes.Bolted;
                case 41: return !SymmetricalConnection && PosC == ConnectionPosition.TopLocated;
                case 42: return !SymmetricalConnection && RMemberPlateBoltsBolted == ConnectionTypes.Bolted;
                case 43: return !SymmetricalConnection;
                case 44: return !SymmetricalConnection && RMemberPlateBoltsBolted == ConnectionTypes.Bolted && RMemberPlateBoltsNcol > 1;
                case 45: return !SymmetricalConnection;
                case 46: return !SymmetricalConnection;
                case 47: return !SymmetricalConnection;
                case 48: return !SymmetricalConnection && RMemberPlateBoltsBolted == ConnectionTypes.Bolted;
                case 49: return !SymmetricalConnection && RMemberPlateBoltsBolted == ConnectionTypes.Bolted && (RMemberPlateBoltsBoltHT == HoleTypes.ShortSlot || RMemberPlateBoltsBoltHT == HoleTypes.LongSlot);
                case 50: return !SymmetricalConnection;
                case 51: return !SymmetricalConnection && (RPlateBoltsBoltHT == HoleTypes.ShortSlot || RPlateBoltsBoltHT == HoleTypes.LongSlot);
                case 52: return !SymmetricalConnection && RMemberPlateBoltsBolted == ConnectionTypes.Bolted;
                case 53: return !SymmetricalConnection && RMemberPlateBoltsBolted == ConnectionTypes.Welded;
                case 54: return !SymmetricalConnection && RMemberPlateBoltsBolted == ConnectionTypes.Welded;
                case 55: return !SymmetricalConnection;
                default: return base.IsActive(ID);
            }
        }

        public override void CopyDataTo(IConnection Target)
        {
            // Copies the base data first, then all descriptor values, then the loads. The loads
            // are copied into the target's own Loads object, so the two connections keep separate
            // load objects.
            base.CopyDataTo(Target);
            var target = Target as IWebCoverPlateBS;
            DescriptorValues.Copy(this, Target);
            Loads.CopyDataTo(target.Loads);
        }

        public override bool EqualData(CDFConnection Other)
        {
            // Any other type, including null, compares as unequal.
            if (!(Other is WebCoverPlateBS)) return false;
            var other = Other as WebCoverPlateBS;
            // Only inputs active on this instance are compared, so the result follows this
            // instance's state. For example, with SymmetricalConnection on, two splices that
            // differ only in right-side values compare equal. Names compare ordinally, ignoring
            // case, and loads are not compared.
            if (IsActive(1) && other.ShearedEdges != ShearedEdges) return false;
            if (IsActive(2) && other.ThreadsIncludedInShearPlane != ThreadsIncludedInShearPlane) return false;
            if (IsActive(3) && other.ConsiderSlipResistanceAtBeam != ConsiderSlipResistanceAtBeam) return false;
            if (IsActive(4) && other.ContactSurfaceClass != ContactSurfaceClass) return false;
            if (IsActive(5) && other.CenteredMembers != CenteredMembers) return false;
            if (IsActive(6) && other.Setback != Setback) return false;
            if (IsActive(7) && !string.Equals(other.LMemberSection, LMemberSection, StringComparison.OrdinalIgnoreCase)) return false;
            if (IsActive(8) && !string.Equals(other.LMemberPlateMaterial, LMemberPlateMaterial, StringComparison.OrdinalIgnoreCase)) return false;
            if (IsActive(9) && other.LeftBeamFlangePosition != LeftBeamFlangePosition) return false;
            if (IsActive(10) && other.LeftBeamRotation != LeftBeamRotation) return false;
            if (IsActive(11) && !string.Equals(other.RMemberSection, RMemberSection, StringComparison.OrdinalIgnoreCase)) return false;
            if (IsActive(12) && !string.Equals(other.RMemberPlateMaterial, RMemberPlateMaterial, StringComparison.OrdinalIgnoreCase)) return false;
            if (IsActive(13) && other.RightBeamFlangePosition != RightBeamFlangePosition) return false;
            if (IsActive(14) && other.RightBeamRotation != RightBeamRotation) return false;
            if (IsActive(15) && other.PlateTp != PlateTp) return false;
            if (IsActive(16) && !string.Equals(other.LPlateMaterial, LPlateMaterial, StringComparison.OrdinalIgnoreCase)) return false;
            if (IsActive(17) && other.SymmetricalConnection != SymmetricalConnection) return false;
            if (IsActive(18) && other.PlateNp != PlateNp) return false;
            if (IsActive(19) && other.PosC != PosC) return false;
            if (IsActive(20) && other.WeldSetBack != WeldSetBack) return false;
            if (IsActive(21) && other.LMemberPlateBoltsBolted != LMemberPlateBoltsBolted) return false;
            if (IsActive(22) && !string.Equals(other.LMemberPlateBoltsBolt, LMemberPlateBoltsBolt, StringComparison.OrdinalIgnoreCase)) return false;
            if (IsActive(23) && other.LeftBoltDistanceToTopBeamFlange != LeftBoltDistanceToTopBeamFlange) return false;
            if (IsActive(24) && other.LMemberPlateBoltsNcol != LMemberPlateBoltsNcol) return false;
            if (IsActive(25) && other.LMemberPlateBoltsNrow != LMemberPlateBoltsNrow) return false;
            if (IsActive(26) && other.LMemberPlateBoltsSpaH != LMemberPlateBoltsSpaH) return false;
            if (IsActive(27) && other.LMemberPlateBoltsSpaV != LMemberPlateBoltsSpaV) return false;
            if (IsActive(28) && other.LPlateLev != LPlateLev) return false;
            if (IsActive(29) && other.LPlateLeh != LPlateLeh) return false;
            if (IsActive(30) && other.LMemberPlateBoltsBoltHT != LMemberPlateBoltsBoltHT) return false;
            if (IsActive(31) && other.LMemberPlateBoltsBoltVertSlot != LMemberPlateBoltsBoltVertSlot) return false;
            if (IsActive(32) && other.LPlateBoltsBoltHT != LPlateBoltsBoltHT) return false;
            if (IsActive(33) && other.LPlateBoltsBoltVertSlot != LPlateBoltsBoltVertSlot) return false;
            if (IsActive(34) && other.efL != efL) return false;
            if (IsActive(35) && !string.Equals(other.LMemberPlateWeldsWeld, LMemberPlateWeldsWeld, StringComparison.OrdinalIgnoreCase)) return false;
            if (IsActive(36) && other.LMemberPlateWeldsWeldSize != LMemberPlateWeldsWeldSize) return false;
            if (IsActive(37) && other.LPlateB != LPlateB) return false;
            if (IsActive(38) && other.LPlateL != LPlateL) return false;
            if (IsActive(39) && other.RMemberPlateBoltsBolted != RMemberPlateBoltsBolted) return false;
            if (IsActive(40) && !string.Equals(other.RMemberPlateBoltsBolt, RMemberPlateBoltsBolt, StringComparison.OrdinalIgnoreCase)) return false;
            if (IsActive(41) && other.RightBoltDistanceToTopBeamFlange != RightBoltDistanceToTopBeamFlange) return false;
            if (IsActive(42) && other.RMemberPlateBoltsNcol != RMemberPlateBoltsNcol) return false;
            if (IsActive(43) && other.RMemberPlateBoltsNrow != RMemberPlateBoltsNrow) return false;
            if (IsActive(44) && other.RMemberPlateBoltsSpaH != RMemberPlateBoltsSpaH) return false;
            if (IsActive(45) && other.RMemberPlateBoltsSpaV != RMemberPlateBoltsSpaV) return false;
            if (IsActive(46) && other.RPlateLev != RPlateLev) return false;
            if (IsActive(47) && other.RPlateLeh != RPlateLeh) return false;
            if (IsActive(48) && other.RMemberPlateBoltsBoltHT != RMemberPlateBoltsBoltHT) return false;
            if (IsActive(49) && other.RMemberPlateBoltsBoltVertSlot != RMemberPlateBoltsBoltVertSlot) return false;
            if (IsActive(50) && other.RPlateBoltsBoltHT != RPlateBoltsBoltHT) return false;
            if (IsActive(51) && other.RPlateBoltsBoltVertSlot != RPlateBoltsBoltVertSlot) return false;
            if (IsActive(52) && other.efR != efR) return false;
            if (IsActive(53) && !string.Equals(other.RMemberPlateWeldsWeld, RMemberPlateWeldsWeld, StringComparison.OrdinalIgnoreCase)) return false;
            if (IsActive(54) && other.RMemberPlateWeldsWeldSize != RMemberPlateWeldsWeldSize) return false;
            if (IsActive(55) && other.RPlateB != RPlateB) return false;
            return true;
        }

        public override void AssingData(Joint Joint, object DesignParameters)
        {
            // Pushes every input into the joint, and into the design parameters only when they are
            // a DesignParametersCSA. The null checks skip the parameters otherwise.
            var joint = Joint as BSShearPlateJoint;
            var parameters = DesignParameters as DesignParametersCSA;
            // HasOppositeConnection is always set to true for this connection.
            if (parameters != null) parameters.HasOppositeConnection = true;
            if (parameters != null) parameters.ShearedEdges = ShearedEdges;
            if (parameters != null) parameters.ThreadsIncludedInShearPlane = ThreadsIncludedInShearPlane;
            if (parameters != null) parameters.ConsiderSlipResistance = ConsiderSlipResistanceAtBeam;
            if (parameters != null) parameters.ContactSurfaceClass = ContactSurfaceClass;
            joint.CenteredMembers = CenteredMembers;
            joint.Setback = Setback.ToDouble();
            // Section, material, bolt and weld names become database objects at this point, so the
            // joint receives objects rather than names.
            joint.LeftBeamSection = mDatabase.Sections[LMemberSection];
            joint.LeftBeamMaterial = mDatabase.Materials[LMemberPlateMaterial];
            joint.LeftBeamFlangePosition = LeftBeamFlangePosition;
            joint.LeftBeamRotation = LeftBeamRotation;
            joint.RightBeamSection = mDatabase.Sections[RMemberSection];
            joint.RightBeamMaterial = mDatabase.Materials[RMemberPlateMaterial];
            joint.RightBeamFlangePosition = RightBeamFlangePosition;
            joint.RightBeamRotation = RightBeamRotation;
            joint.PlateThickness = PlateTp.ToDouble();
            // LPlateMaterial and PlateTp serve both sides; there is no right-side plate material
            // or thickness.
            joint.PlateMaterial = mDatabase.Materials[LPlateMaterial];
            joint.SymmetricalConnection = SymmetricalConnection;
            joint.DoublePlate = PlateNp;
            joint.PosOfConnection = PosC;
            joint.WeldSetback = WeldSetBack.ToDouble();
            joint.LeftBeamConnectionType = LMemberPlateBoltsBolted;
            joint.LeftBeamBolts = mDatabase.Bolts[LMemberPlateBoltsBolt];
            joint.LeftFirstBoltRowDistanceToTopBeamFlange = LeftBoltDistanceToTopBeamFlange.ToDouble();
            joint.LeftPlateBeamNcol = LMemberPlateBoltsNcol;
            joint.LeftPlateBeamNrow = LMemberPlateBoltsNrow;
            joint.LeftPlateBeamSpaH = LMemberPlateBoltsSpaH.ToDouble();
            joint.LeftPlateBeamSpaV = LMemberPlateBoltsSpaV.ToDouble();
            joint.LeftPlateBeamLeV = LPlateLev.ToDouble();
            joint.LeftPlateBeamLeH = LPlateLeh.ToDouble();
            joint.LeftBeamHoleType = LMemberPlateBoltsBoltHT;
            joint.LeftBeamVertSlot = LMemberPlateBoltsBoltVertSlot;
            joint.LeftPlateBeamHoleType = LPlateBoltsBoltHT;
            joint.LeftPlateBeamVertSlot = LPlateBoltsBoltVertSlot;
            joint.LeftLongDistToEdge = efL.ToDouble();
            joint.LeftBeamWeld = mDatabase.Welds[LMemberPlateWeldsWeld];
            joint.LeftBeamWeldSize = LMemberPlateWeldsWeldSize.ToDouble();
            joint.LeftPlateWidth = LPlateB.ToDouble();
            // The single plate length goes to UserLength and covers both sides.
            joint.UserLength = LPlateL.ToDouble();
            joint.RightBeamConnectionType = RMemberPlateBoltsBolted;
            joint.RightBeamBolts = mDatabase.Bolts[RMemberPlateBoltsBolt];
            joint.RightFirstBoltRowDistanceToTopBeamFlange = RightBoltDistanceToTopBeamFlange.ToDouble();
            joint.RightPlateBeamNcol = RMemberPlateBoltsNcol;
            joint.RightPlateBeamNrow = RMemberPlateBoltsNrow;
            joint.RightPlateBeamSpaH = RMemberPlateBoltsSpaH.ToDouble();
            joint.RightPlateBeamSpaV = RMemberPlateBoltsSpaV.ToDouble();
            joint.RightPlateBeamLeV = RPlateLev.ToDouble();
            joint.RightPlateBeamLeH = RPlateLeh.ToDouble();
            joint.RightBeamHoleType = RMemberPlateBoltsBoltHT;
            joint.RightBeamVertSlot = RMemberPlateBoltsBoltVertSlot;
            joint.RightPlateBeamHoleType = RPlateBoltsBoltHT;
            joint.RightPlateBeamVertSlot = RPlateBoltsBoltVertSlot;
            joint.RightLongDistToEdge = efR.ToDouble();
            joint.RightBeamWeld = mDatabase.Welds[RMemberPlateWeldsWeld];
            joint.RightBeamWeldSize = RMemberPlateWeldsWeldSize.ToDouble();
            joint.RightPlateWidth = RPlateB.ToDouble();
            // While symmetrical, this block overwrites the right-side values assigned above, so it
            // must come after them; the stored right-side inputs themselves stay untouched. For
            // example, with LPlateB 150 mm and RPlateB 200 mm, the joint's RightPlateWidth ends up
            // as the 150 mm value.
            if (SymmetricalConnection)
            {
                joint.RightBeamConnectionType = joint.LeftBeamConnectionType;
                joint.RightBeamBolts = joint.LeftBeamBolts;
                joint.RightFirstBoltRowDistanceToTopBeamFlange = joint.LeftFirstBoltRowDistanceToTopBeamFlange;
                joint.RightPlateBeamNcol = joint.LeftPlateBeamNcol;
                joint.RightPlateBeamNrow = joint.LeftPlateBeamNrow;
                joint.RightPlateBeamSpaH = joint.LeftPlateBeamSpaH;
                joint.RightPlateBeamSpaV = joint.LeftPlateBeamSpaV;
                joint.RightPlateBeamLeV = joint.LeftPlateBeamLeV;
                joint.RightPlateBeamLeH = joint.LeftPlateBeamLeH;
                joint.RightBeamHoleType = joint.LeftBeamHoleType;
                joint.RightBeamVertSlot = joint.LeftBeamVertSlot;
                joint.RightPlateBeamHoleType = joint.LeftPlateBeamHoleType;
                joint.RightPlateBeamVertSlot = joint.LeftPlateBeamVertSlot;
                joint.RightLongDistToEdge = joint.LeftLongDistToEdge;
                joint.RightBeamWeld = joint.LeftBeamWeld;
                joint.RightBeamWeldSize = joint.LeftBeamWeldSize;
                joint.RightPlateWidth = joint.LeftPlateWidth;
            }
            // UseUserLength is switched on before UpdateData, and UpdateData runs last so that it
            // sees every value assigned above.
            joint.UseUserLength = true;
            joint.UpdateData();
        }

        public override void AcquireData(Joint Joint, object DesignParameters)
        {
            // Reads the joint's values back into the inputs one ID at a time, only where IsActive
            // holds, so hidden inputs keep their stored values. IDs 1 to 4 and the design
            // parameters are not read back. Lengths come back through Quantity.FromSample with the
            // current value as the sample. A null section, material, bolt or weld object leaves
            // the name unchanged.
            var joint = Joint as BSShearPlateJoint;
            if (IsActive(5)) CenteredMembers = joint.CenteredMembers;
            if (IsActive(6)) Setback = Quantity.FromSample(joint.Setback, Setback);
            if (IsActive(7) && joint.LeftBeamSection != null) LMemberSection = joint.LeftBeamSection.Name;
            if (IsActive(8) && joint.LeftBeamMaterial != null) LMemberPlateMaterial = joint.LeftBeamMaterial.Name;
            if (IsActive(9)) LeftBeamFlangePosition = joint.LeftBeamFlangePosition;
            if (IsActive(10)) LeftBeamRotation = joint.LeftBeamRotation;
            if (IsActive(11) && joint.RightBeamSection != null) RMemberSection = joint.RightBeamSection.Name;
            if (IsActive(12) && joint.RightBeamMaterial != null) RMemberPlateMaterial = joint.RightBeamMaterial.Name;
            if (IsActive(13)) RightBeamFlangePosition = joint.RightBeamFlangePosition;
            if (IsActive(14)) RightBeamRotation = joint.RightBeamRotation;
            if (IsActive(15)) PlateTp = Quantity.FromSample(joint.PlateThickness, PlateTp);
            if (IsActive(16) && joint.PlateMaterial != null) LPlateMaterial = joint.PlateMaterial.Name;
            // SymmetricalConnection is read back before the right-side lines test IsActive, so
            // whether those lines run follows the joint's symmetry value.
            if (IsActive(17)) SymmetricalConnection = joint.SymmetricalConnection;
            if (IsActive(18)) PlateNp = joint.DoublePlate;
            if (IsActive(19)) PosC = joint.PosOfConnection;
            if (IsActive(20)) WeldSetBack = Quantity.FromSample(joint.WeldSetback, WeldSetBack);
            // The connection type and, below, the column count are read before the inputs whose
            // activity depends on them, so IDs 24, 26 and 30 to 36 use the joint's values.
            if (IsActive(21)) LMemberPlateBoltsBolted = joint.LeftBeamConnectionType;
            if (IsActive(22) && joint.LeftBeamBolts != null) LMemberPlateBoltsBolt = joint.LeftBeamBolts.Name;
            if (IsActive(23)) LeftBoltDistanceToTopBeamFlange = Quantity.FromSample(joint.LeftFirstBoltRowDistanceToTopBeamFlange, LeftBoltDistanceToTopBeamFlange);
            if (IsActive(24)) LMemberPlateBoltsNcol = joint.LeftPlateBeamNcol;
            if (IsActive(25)) LMemberPlateBoltsNrow = joint.LeftPlateBeamNrow;
            if (IsActive(26)) LMemberPlateBoltsSpaH = Quantity.FromSample(joint.LeftPlateBeamSpaH, LMemberPlateBoltsSpaH);
            if (IsActive(27)) LMemberPlateBoltsSpaV = Quantity.FromSample(joint.LeftPlateBeamSpaV, LMemberPlateBoltsSpaV);
            if (IsActive(28)) LPlateLev = Quantity.FromSample(joint.LeftPlateBeamLeV, LPlateLev);
            if (IsActive(29)) LPlateLeh = Quantity.FromSample(joint.LeftPlateBeamLeH, LPlateLeh);
            if (IsActive(30)) LMemberPlateBoltsBoltHT = joint.LeftBeamHoleType;
            if (IsActive(31)) LMemberPlateBoltsBoltVertSlot = joint.LeftBeamVertSlot;
            if (IsActive(32)) LPlateBoltsBoltHT = joint.LeftPlateBeamHoleType;
            if (IsActive(33)) LPlateBoltsBoltVertSlot = joint.LeftPlateBeamVertSlot;
            if (IsActive(34)) efL = Quantity.FromSample(joint.LeftLongDistToEdge, efL);
            if (IsActive(35) && joint.LeftBeamWeld != null) LMemberPlateWeldsWeld = joint.LeftBeamWeld.Name;
            if (IsActive(36)) LMemberPlateWeldsWeldSize = Quantity.FromSample(joint.LeftBeamWeldSize, LMemberPlateWeldsWeldSize);
            if (IsActive(37)) LPlateB = Quantity.FromSample(joint.LeftPlateWidth, LPlateB);
            if (IsActive(38)) LPlateL = Quantity.FromSample(joint.UserLength, LPlateL);
            if (IsActive(39)) RMemberPlateBoltsBolted = joint.RightBeamConnectionType;
            if (IsActive(40) && joint.RightBeamBolts != null) RMemberPlateBoltsBolt = joint.RightBeamBolts.Name;
            if (IsActive(41)) RightBoltDistanceToTopBeamFlange = Quantity.FromSample(joint.RightFirstBoltRowDistanceToTopBeamFlange, RightBoltDistanceToTopBeamFlange);
            if (IsActive(42)) RMemberPlateBoltsNcol = joint.RightPlateBeamNcol;
            if (IsActive(43)) RMemberPlateBoltsNrow = joint.RightPlateBeamNrow;
            if (IsActive(44)) RMemberPlateBoltsSpaH = Quantity.FromSample(joint.RightPlateBeamSpaH, RMemberPlateBoltsSpaH);
            if (IsActive(45)) RMemberPlateBoltsSpaV = Quantity.FromSample(joint.RightPlateBeamSpaV, RMemberPlateBoltsSpaV);
            if (IsActive(46)) RPlateLev = Quantity.FromSample(joint.RightPlateBeamLeV, RPlateLev);
            if (IsActive(47)) RPlateLeh = Quantity.FromSample(joint.RightPlateBeamLeH, RPlateLeh);
            if (IsActive(48)) RMemberPlateBoltsBoltHT = joint.RightBeamHoleType;
            if (IsActive(49)) RMemberPlateBoltsBoltVertSlot = joint.RightBeamVertSlot;
            if (IsActive(50)) RPlateBoltsBoltHT = joint.RightPlateBeamHoleType;
            if (IsActive(51)) RPlateBoltsBoltVertSlot = joint.RightPlateBeamVertSlot;
            if (IsActive(52)) efR = Quantity.FromSample(joint.RightLongDistToEdge, efR);
            if (IsActive(53) && joint.RightBeamWeld != null) RMemberPlateWeldsWeld = joint.RightBeamWeld.Name;
            if (IsActive(54)) RMemberPlateWeldsWeldSize = Quantity.FromSample(joint.RightBeamWeldSize, RMemberPlateWeldsWeldSize);
            if (IsActive(55)) RPlateB = Quantity.FromSample(joint.RightPlateWidth, RPlateB);
        }

        public override void Save(IData Data)
        {
            // Writes the base data, then the loads under "Loads", then the descriptors. Load reads
            // them in the same order, so both methods must change together.
            base.Save(Data);
            Loads.SaveToRepository("Loads", Data);
            DescriptorValues.Save(this, Data);
        }

        public override void Load(IData Data)
        {
            // Mirrors Save's order: base data, then the loads, then the descriptors.
            base.Load(Data);
            Loads.ReadFromRepository(Data, "Loads");
            DescriptorValues.Load(this, Data);
        }

        public override void AssignModelData(object ModelJoint, object ModelDesignParameters, IModelTableConversors Conversors)
        {
            // Copies only the beam section and material names from the model splice. A missing
            // beam leaves that side's current names, and the names are checked later by HasError.
            var modelJoint = ModelJoint as IModelJointBeamSplice;
            if (modelJoint.LeftBeam != null)
            {
                LMemberSection = modelJoint.LeftBeam.Section;
                LMemberPlateMaterial = modelJoint.LeftBeam.Material;
            }
            if (modelJoint.RightBeam != null)
            {
                RMemberSection = modelJoint.RightBeam.Section;
                RMemberPlateMaterial = modelJoint.RightBeam.Material;
            }
        }

        public override bool CanAssignModelJoint(IModelJoint ModelJoint, out int[] Errors)
        {
            // Accepts the model joint only when its members are prismatic. Errors holds the
            // collected codes and is empty on success.
            var modelJoint = ModelJoint as IModelJointBeamSplice;
            var errors = new List<int>();
            if (!modelJoint.AreMembersPrismatic) errors.Add((int)ModelJointErrors.NoPrismaticMembers);
            Errors = errors.ToArray();
            return errors.Count == 0;
        }
    }
}
