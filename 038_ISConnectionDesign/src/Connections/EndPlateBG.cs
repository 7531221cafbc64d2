/*
 * Holds the inputs of a beam-to-girder end plate shear connection and moves them between the
 * model, the design joint and storage. Each input property has a numeric ID from 2 to 44, with
 * Loads at 1 in the label table. VariableName, HasError, IsActive, EqualData, AcquireData and
 * ObtainEditionVariableData all switch on that same ID, so the IDs tie the methods together. Data
 * comes in from a model joint through AssignModelData and goes to the design joint and parameters
 * through AssingData. After design, AcquireData reads back only the IDs that IsActive reports as
 * active, and EqualData and the edit sheet use the same gate. Save, Load and CopyDataTo handle
 * every property, whether or not it is active, and the constructor must store the database before
 * it assigns defaults.
 */
using System;
using System.Collections.Generic;
using General.Core;
using General.DataRepository;
using General.Data;
using ISConnectionDesign.LanguageStrings;
using ConnectionDesignFramework.Joint;
using ConnectionDesignFramework.Database;
using ConnectionDesignFramework.Framework;
using ConnectionDesignFramework.Model;
using ConnectionDesignFramework.Registry;
using Bentley.Structural.Units;
using SteelConnectionElements;
using SteelFrameConnectionElements;
using ConnectionDesignFramework;
using MathExtensions;

namespace ISConnectionDesign.Connections
{
    /// <summary>
    /// The Model and Design attributes name the joint and parameter types that AssignModelData,
    /// AssingData and AcquireData cast their object arguments to, so these must change together
    /// with the casts.
    /// </summary>
    [ConnectionAttribute("Bentley.IS.EndPlateBG", "EP", "ISEndPlateBG.html", "{6650C9DB-15FC-45A3-A10D-2538D888114E}")]
    [ISConnection("Shear", "BeamToGirder", "End plate")]
    [ModelAttribute(typeof(IModelJointGirderBeam), typeof(IModelJointDesignSupportBeamIS))]
    [DesignAttribute(typeof(SimpleEndPlateJoint), typeof(DesignParametersIS))]
    public class EndPlateBG : SteelConnection, IEndPlateBG
    {
        /// <summary>
        /// Set once in the constructor and read-only after that. It supplies the default names in
        /// AssignDefaultVariablesValue and turns stored names into section, material, weld and bolt
        /// objects in HasError and AssingData.
        /// </summary>
        readonly IConnectionDatabase mDatabase;

        /// <summary>
        /// The constructor creates Loads after the defaults are set, and ResetToDefaults never
        /// replaces it. It is saved and loaded under the key "Loads" and copied by
        /// CopySpreadsheetsTo, but EqualData does not compare it.
        /// </summary>
        [DescriptorAttribute]
        public LoadsV2AxOpV2 Loads { get; private set; }

        /// <summary>
        /// From here on, the declaration order follows the IDs used by IsActive, EqualData and
        /// AcquireData: FieldFabrication is ID 2, each later property is one higher, and
        /// EndPlateBoltVertSlot is 44. Moving or adding a property means renumbering every switch
        /// that uses these IDs.
        /// </summary>
        [DescriptorAttribute]
        public bool FieldFabrication { get; set; }
        [DescriptorAttribute]
        public bool ShearPlanePassesThroughBoltThreads { get; set; }
        [DescriptorAttribute]
        public bool BoltsBearingStrengthReductionForNonStandardHoles { get; set; }
        [DescriptorAttribute]
        public bool IsCorrosionExposed { get; set; }
        [DescriptorAttribute]
        public bool OppositeConnection { get; set; }
        /// <summary>
        /// ID 7. IsActive makes SlipLimitState (ID 8) and FrictionCoefficient (ID 9) active only
        /// while this is true, so they are ignored in comparisons when slip resistance is off.
        /// </summary>
        [DescriptorAttribute]
        public bool ConsiderSlipResistanceAtSupport { get; set; }
        [DescriptorAttribute]
        public SlipResistanceLimitState SlipLimitState { get; set; }
        /// <summary>
        /// A plain double, so EqualData compares it within MathEx.ZERO instead of exactly, and it
        /// is written and read as a raw number rather than through QuantityRepositoryTools.
        /// </summary>
        [DescriptorAttribute]
        public double FrictionCoefficient { get; set; }
        [DescriptorAttribute]
        public string BeamSection { get; set; }
        [DescriptorAttribute]
        public string BeamPlateMaterial { get; set; }
        [DescriptorAttribute]
        public Quantity MemberLength1 { get; set; }
        [DescriptorAttribute]
        public double SkewAngle { get; set; }
        [DescriptorAttribute]
        public Quantity ConnEccHrz { get; set; }
        /// <summary>
        /// Only the Centered value makes DistTopGirder (ID 16) active. The default Top leaves the
        /// 50 mm default distance inactive, so it is neither compared nor read back.
        /// </summary>
        [DescriptorAttribute]
        public GirderBeamAlignment centered { get; set; }
        [DescriptorAttribute]
        public Quantity DistTopGirder { get; set; }
        [DescriptorAttribute]
        public BuiltUpIFlangePosition BeamFlangePosition { get; set; }
        [DescriptorAttribute]
        public SectionRotationAngle Rotation { get; set; }
        /// <summary>
        /// Dc1, Ct, Dc2 and Cb go to the joint as top cope depth, top cope length, bottom cope
        /// depth and bottom cope length. All four must be zero or more, are inactive when
        /// FullDepthEndPlate is true, and drive the three notch visibility methods.
        /// </summary>
        [DescriptorAttribute]
        public Quantity Dc1 { get; set; }
        [DescriptorAttribute]
        public Quantity Ct { get; set; }
        [DescriptorAttribute]
        public Quantity Dc2 { get; set; }
        [DescriptorAttribute]
        public Quantity Cb { get; set; }
        [DescriptorAttribute]
        public string SupportSection { get; set; }
        [DescriptorAttribute]
        public string SupportPlateMaterial { get; set; }
        [DescriptorAttribute]
        public BuiltUpIFlangePosition SupportFlangePosition { get; set; }
        [DescriptorAttribute]
        public bool FullDepthEndPlate { get; set; }
        [DescriptorAttribute]
        public Quantity tp { get; set; }
        [DescriptorAttribute]
        public string EndPlateMaterial { get; set; }
        [DescriptorAttribute]
        public Quantity FlushExtensionDistance { get; set; }
        [DescriptorAttribute]
        public ConnectionPosition PosC { get; set; }
        [DescriptorAttribute]
        public Quantity DistTopEdge { get; set; }
        [DescriptorAttribute]
        public string EndPlateWeldsWeld { get; set; }
        [DescriptorAttribute]
        public Quantity EndPlateWeldsWeldSize { get; set; }
        [DescriptorAttribute]
        public string Bolt { get; set; }
        /// <summary>
        /// HasError rejects any value below 2 with code 11. AssingData passes it unchanged as the
        /// row count, while it fixes the column count at 2.
        /// </summary>
        [DescriptorAttribute]
        public int Nrow { get; set; }
        [DescriptorAttribute]
        public Quantity SpaH { get; set; }
        [DescriptorAttribute]
        public Quantity InnerTopBoltBeamFlangeDistance { get; set; }
        [DescriptorAttribute]
        public Quantity SpaV { get; set; }
        [DescriptorAttribute]
        public Quantity Lev { get; set; }
        [DescriptorAttribute]
        public Quantity Leh { get; set; }
        /// <summary>
        /// When either hole type is Oversize or Slotted, IsActive turns on the matching slot
        /// direction: ID 42 for the support plate and ID 44 for the end plate.
        /// </summary>
        [DescriptorAttribute]
        public HoleTypes SupportPlateBoltHT { get; set; }
        [DescriptorAttribute]
        public SlotDirection SupportPlateBoltVertSlot { get; set; }
        [DescriptorAttribute]
        public HoleTypes EndPlateBoltHT { get; set; }
        [DescriptorAttribute]
        public SlotDirection EndPlateBoltVertSlot { get; set; }

        /// <summary>
        /// Copies the Loads data onto the target's Loads object. CopyDataTo calls it last, and it
        /// relies on the target already having a Loads instance, which every EndPlateBG constructor
        /// creates.
        /// </summary>
        void CopySpreadsheetsTo(IEndPlateBG Target) {
            Loads.CopyDataTo(Target.Loads);
        }

        /// <summary>
        /// Sets every descriptor property to its starting value but leaves Loads untouched. It
        /// calls base.ResetToDefaults rather than ResetToDefaults, because this class's override
        /// calls back into this method, so calling the override here would recurse without end.
        /// </summary>
        void AssignDefaultVariablesValue()
        {
            base.ResetToDefaults();
            FieldFabrication = true;
            ShearPlanePassesThroughBoltThreads = true;
            BoltsBearingStrengthReductionForNonStandardHoles = false;
            IsCorrosionExposed = false;
            OppositeConnection = false;
            ConsiderSlipResistanceAtSupport = false;
            SlipLimitState = SlipResistanceLimitState.Ultimate;
            FrictionCoefficient = 0.48;
            // Section, material, weld and bolt defaults are the database's default entries, so
            // mDatabase must be assigned before this runs, and a different database gives
            // different starting names.
            BeamSection = mDatabase.Sections.DefaultI.Name;
            BeamPlateMaterial = mDatabase.Materials.DefaultSteel.Name;
            MemberLength1 = Quantity.ParsePersistenceString("5 mt");
            SkewAngle = 0;
            ConnEccHrz = Quantity.ParsePersistenceString("0 mm");
            // With the alignment set to Top, the DistTopGirder default below stays inactive until
            // the alignment is changed to Centered.
            centered = GirderBeamAlignment.Top;
            DistTopGirder = Quantity.ParsePersistenceString("50 mm");
            BeamFlangePosition = BuiltUpIFlangePosition.CenteredOnWeb;
            Rotation = SectionRotationAngle.Horizontal;
            Dc1 = Quantity.ParsePersistenceString("0 mm");
            Ct = Quantity.ParsePersistenceString("0 mm");
            Dc2 = Quantity.ParsePersistenceString("0 mm");
            Cb = Quantity.ParsePersistenceString("0 mm");
            SupportSection = mDatabase.Sections.DefaultI.Name;
            SupportPlateMaterial = mDatabase.Materials.DefaultSteel.Name;
            SupportFlangePosition = BuiltUpIFlangePosition.CenteredOnWeb;
            // A partial-depth plate is the default, so the cope, PosC, DistTopEdge and Lev inputs
            // start out active, and FlushExtensionDistance and InnerTopBoltBeamFlangeDistance
            // start out inactive.
            FullDepthEndPlate = false;
            tp = Quantity.ParsePersistenceString("6 mm");
            EndPlateMaterial = mDatabase.Materials.DefaultSteel.Name;
            FlushExtensionDistance = Quantity.ParsePersistenceString("15 mm");
            PosC = ConnectionPosition.CenterLocated;
            DistTopEdge = Quantity.ParsePersistenceString("70 mm");
            EndPlateWeldsWeld = mDatabase.Welds.Default.Name;
            EndPlateWeldsWeldSize = Quantity.ParsePersistenceString("6 mm");
            Bolt = mDatabase.Bolts.Default.Name;
            // Two is the smallest row count that HasError accepts.
            Nrow = 2;
            SpaH = Quantity.ParsePersistenceString("90 mm");
            InnerTopBoltBeamFlangeDistance = Quantity.ParsePersistenceString("90 mm");
            SpaV = Quantity.ParsePersistenceString("70 mm");
            Lev = Quantity.ParsePersistenceString("40 mm");
            Leh = Quantity.ParsePersistenceString("40 mm");
            SupportPlateBoltHT = HoleTypes.Standard;
            SupportPlateBoltVertSlot = SlotDirection.Vertical;
            EndPlateBoltHT = HoleTypes.Standard;
            EndPlateBoltVertSlot = SlotDirection.Vertical;
        }

        /// <summary>
        /// Returns 45, one more than 44, the highest ID used by VariableName, HasError, IsActive
        /// and EqualData.
        /// </summary>
        protected override int GetDataCount() { return 45; }

        /// <summary>
        /// Maps an ID to its display label. Some IDs reuse the same string: 10 and 23, 11, 24 and
        /// 28, and 17 and 25. An ID with no case, such as 0 or 45, gets an empty string.
        /// </summary>
        protected override string VariableName(int ID)
        {
            switch (ID)
            {
                case 1: return ISStrings.LABEL_SER_00000010;
                case 2: return ISStrings.LABEL_SER_000000F5;
                case 3: return ISStrings.LABEL_SER_00000071;
                case 4: return ISStrings.LABEL_SER_00000072;
                case 5: return ISStrings.LABEL_SER_00000073;
                case 6: return ISStrings.LABEL_SER_000000B3;
                case 7: return ISStrings.LABEL_SER_000000D7;
                case 8: return ISStrings.LABEL_SER_00000077;
                case 9: return ISStrings.LABEL_SER_00000078;
                case 10: return ISStrings.LABEL_SER_00000021;
                case 11: return ISStrings.LABEL_SER_00000022;
                case 12: return ISStrings.LABEL_SER_0000007F;
                case 13: return ISStrings.LABEL_SER_000000B7;
                case 14: return ISStrings.LABEL_SER_000000D8;
                case 15: return ISStrings.LABEL_SER_000000F1;
                case 16: return ISStrings.LABEL_SER_000000F2;
                case 17: return ISStrings.LABEL_SER_000000DA;
                case 18: return ISStrings.LABEL_SER_00000176;
                case 19: return ISStrings.LABEL_SER_000000DB;
                case 20: return ISStrings.LABEL_SER_000000DC;
                case 21: return ISStrings.LABEL_SER_000000DD;
                case 22: return ISStrings.LABEL_SER_000000DE;
                case 23: return ISStrings.LABEL_SER_00000021;
                case 24: return ISStrings.LABEL_SER_00000022;
                case 25: return ISStrings.LABEL_SER_000000DA;
                case 26: return ISStrings.LABEL_SER_000000F6;
                case 27: return ISStrings.LABEL_SER_00000082;
                case 28: return ISStrings.LABEL_SER_00000022;
                case 29: return ISStrings.LABEL_SER_000000F7;
                case 30: return ISStrings.LABEL_SER_000000F8;
                case 31: return ISStrings.LABEL_SER_000000E2;
                case 32: return ISStrings.LABEL_SER_000000F9;
                case 33: return ISStrings.LABEL_SER_000000FA;
                case 34: return ISStrings.LABEL_SER_00000093;
                case 35: return ISStrings.LABEL_SER_000000E4;
                case 36: return ISStrings.LABEL_SER_000000FB;
                case 37: return ISStrings.LABEL_SER_0000009B;
                case 38: return ISStrings.LABEL_SER_000000E6;
                case 39: return ISStrings.LABEL_SER_000000E7;
                case 40: return ISStrings.LABEL_SER_000000E8;
                case 41: return ISStrings.LABEL_SER_000000BB;
                case 42: return ISStrings.LABEL_SER_000000BC;
                case 43: return ISStrings.LABEL_SER_00000094;
                case 44: return ISStrings.LABEL_SER_00000095;
                default: return string.Empty;
            }
        }

        /// <summary>
        /// Returns an error code for the input with the given ID, or null when there is none. Every
        /// name-based input uses the same order of checks: 0 when blank or whitespace, 1 when the
        /// database lookup returns null, then a check for its kind. Because of that order, the
        /// shape, material, weld and bolt checks only ever see names that exist. Lengths are
        /// written as !(x &gt; 0) or !(x &gt;= 0), so NaN fails too: code 6 means not positive and
        /// code 5 means negative.
        /// </summary>
        protected override int? HasError(int ID)
        {
            switch (ID)
            {
                case 10:
                    if (string.IsNullOrWhiteSpace(BeamSection))
                        return 0;
                    else if (mDatabase.Sections[BeamSection] == null)
                        return 1;
                    else if (!MatchesShape(BeamSection, SectionShapes.I, SectionShapes.BuiltupI))
                        return 41;
                    else if (!(System.Math.Abs(SkewAngle) > MathEx.ZERO && MatchesShape(BeamSection, SectionShapes.I)) && !(System.Math.Abs(SkewAngle) < 1))
                        return 42;
                    break;
                case 11:
                    if (string.IsNullOrWhiteSpace(BeamPlateMaterial))
                        return 0;
                    else if (mDatabase.Materials[BeamPlateMaterial] == null)
                        return 1;
                    else if (!ValidMaterial(BeamPlateMaterial))
                        return 14;
                    break;
                case 12:
                    // A member length of zero or less returns code 6.
                    if (!(MemberLength1.ToDouble() > 0))
                        return 6;
                    break;
                case 13:
                    // The limit is 60 plus the MathEx.ZERO tolerance, tested on the absolute
                    // value. So 60 and -59 pass, while 61 or -61 return code 4.
                    if (!(System.Math.Abs(SkewAngle) < 60 + MathEx.ZERO))
                        return 4;
                    break;
                case 16:
                    // A distance of zero is allowed here. Only a negative value is rejected with
                    // code 5, and the four cope checks below follow the same rule.
                    if (!(DistTopGirder.ToDouble() >= 0))
                        return 5;
                    break;
                case 17:
                    if (!MatchesShape(BeamSection, SectionShapes.I))
                        return 2;
                    break;
                case 19:
                    if (!(Dc1.ToDouble() >= 0))
                        return 5;
                    break;
                case 20:
                    if (!(Ct.ToDouble() >= 0))
                        return 5;
                    break;
                case 21:
                    if (!(Dc2.ToDouble() >= 0))
                        return 5;
                    break;
                case 22:
                    if (!(Cb.ToDouble() >= 0))
                        return 5;
                    break;
                case 23:
                    if (string.IsNullOrWhiteSpace(SupportSection))
                        return 0;
                    else if (mDatabase.Sections[SupportSection] == null)
                        return 1;
                    else if (!MatchesShape(SupportSection, SectionShapes.I))
                        return 8;
                    break;
                case 24:
                    if (string.IsNullOrWhiteSpace(SupportPlateMaterial))
                        return 0;
                    else if (mDatabase.Materials[SupportPlateMaterial] == null)
                        return 1;
                    else if (!ValidMaterial(SupportPlateMaterial))
                        return 14;
                    break;
                case 25:
                    if (!MatchesShape(SupportSection, SectionShapes.I))
                        return 2;
                    break;
                case 26:
                    if (MatchesShape(BeamSection, SectionShapes.BuiltupI) && FullDepthEndPlate)
                        return 44;
                    break;
                case 27:
                    // The plate thickness must be positive. FlushExtensionDistance, DistTopEdge
                    // and the weld size below follow the same rule with code 6.
                    if (!(tp.ToDouble() > 0))
                        return 6;
                    break;
                case 28:
                    if (string.IsNullOrWhiteSpace(EndPlateMaterial))
                        return 0;
                    else if (mDatabase.Materials[EndPlateMaterial] == null)
                        return 1;
                    else if (!ValidMaterial(EndPlateMaterial))
                        return 14;
                    break;
                case 29:
                    if (!(FlushExtensionDistance.ToDouble() > 0))
                        return 6;
                    break;
                case 31:
                    if (!(DistTopEdge.ToDouble() > 0))
                        return 6;
                    break;
                case 32:
                    // The weld name uses the standard name checks and ends with ValidWelds, which
                    // gives code 15. The bolt check below works the same way with ValidBolt and
                    // code 16.
                    if (string.IsNullOrWhiteSpace(EndPlateWeldsWeld))
                        return 0;
                    else if (mDatabase.Welds[EndPlateWeldsWeld] == null)
                        return 1;
                    else if (!ValidWelds(EndPlateWeldsWeld))
                        return 15;
                    break;
                case 33:
                    if (!(EndPlateWeldsWeldSize.ToDouble() > 0))
                        return 6;
                    break;
                case 34:
                    if (string.IsNullOrWhiteSpace(Bolt))
                        return 0;
                    else if (mDatabase.Bolts[Bolt] == null)
                        return 1;
                    else if (!ValidBolt(Bolt))
                        return 16;
                    break;
                case 35:
                    // A row count of 1, 0 or any negative value returns code 11.
                    if (Nrow < 2)
                        return 11;
                    break;
                case 36:
                    // Each spacing and edge distance from here to ID 40 must be strictly positive,
                    // otherwise code 6.
                    if (!(SpaH.ToDouble() > 0))
                        return 6;
                    break;
                case 37:
                    if (!(InnerTopBoltBeamFlangeDistance.ToDouble() > 0))
                        return 6;
                    break;
                case 38:
                    if (!(SpaV.ToDouble() > 0))
                        return 6;
                    break;
                case 39:
                    if (!(Lev.ToDouble() > 0))
                        return 6;
                    break;
                case 40:
                    if (!(Leh.ToDouble() > 0))
                        return 6;
                    break;
            }
            // Reached both for valid inputs and for IDs without a rule, which are 1 to 9, 14, 15,
            // 18, 30 and 41 to 44.
            return null;
        }

        /// <summary>
        /// Stores the database first, because AssignDefaultVariablesValue reads default names from
        /// mDatabase.
        /// </summary>
        public EndPlateBG(Guid ID, IConnectionDatabase Database)
            : base(ID, Database)
        {
            this.mDatabase = Database;
            AssignDefaultVariablesValue();
            // Created after the defaults, because AssignDefaultVariablesValue does not touch
            // Loads. Its name matches the "Loads" key used in Save and Load.
            Loads = new LoadsV2AxOpV2("Loads");
        }

        /// <summary>
        /// Copies the base data first, then each property from ID 2 to 44 in declaration order,
        /// then Loads. Unlike EqualData and AcquireData, it copies every property whether or not it
        /// is active. The target is cast with as, so it must implement IEndPlateBG.
        /// </summary>
        public override void CopyDataTo(IConnection Target) {
            base.CopyDataTo(Target);
            var trg = Target as IEndPlateBG;
            trg.FieldFabrication = FieldFabrication;
            trg.ShearPlanePassesThroughBoltThreads = ShearPlanePassesThroughBoltThreads;
            trg.BoltsBearingStrengthReductionForNonStandardHoles = BoltsBearingStrengthReductionForNonStandardHoles;
            trg.IsCorrosionExposed = IsCorrosionExposed;
            trg.OppositeConnection = OppositeConnection;
            trg.ConsiderSlipResistanceAtSupport = ConsiderSlipResistanceAtSupport;
            trg.SlipLimitState = SlipLimitState;
            trg.FrictionCoefficient = FrictionCoefficient;
            trg.BeamSection = BeamSection;
            trg.BeamPlateMaterial = BeamPlateMaterial;
            trg.MemberLength1 = MemberLength1;
            trg.SkewAngle = SkewAngle;
            trg.ConnEccHrz = ConnEccHrz;
            trg.centered = centered;
            trg.DistTopGirder = DistTopGirder;
            trg.BeamFlangePosition = BeamFlangePosition;
            trg.Rotation = Rotation;
            trg.Dc1 = Dc1;
            trg.Ct = Ct;
            trg.Dc2 = Dc2;
            trg.Cb = Cb;
            trg.SupportSection = SupportSection;
            trg.SupportPlateMaterial = SupportPlateMaterial;
            trg.SupportFlangePosition = SupportFlangePosition;
            trg.FullDepthEndPlate = FullDepthEndPlate;
            trg.tp = tp;
            trg.EndPlateMaterial = EndPlateMaterial;
            trg.FlushExtensionDistance = FlushExtensionDistance;
            trg.PosC = PosC;
            trg.DistTopEdge = DistTopEdge;
            trg.EndPlateWeldsWeld = EndPlateWeldsWeld;
            trg.EndPlateWeldsWeldSize = EndPlateWeldsWeldSize;
            trg.Bolt = Bolt;
            trg.Nrow = Nrow;
            trg.SpaH = SpaH;
            trg.InnerTopBoltBeamFlangeDistance = InnerTopBoltBeamFlangeDistance;
            trg.SpaV = SpaV;
            trg.Lev = Lev;
            trg.Leh = Leh;
            trg.SupportPlateBoltHT = SupportPlateBoltHT;
            trg.SupportPlateBoltVertSlot = SupportPlateBoltVertSlot;
            trg.EndPlateBoltHT = EndPlateBoltHT;
            trg.EndPlateBoltVertSlot = EndPlateBoltVertSlot;
            CopySpreadsheetsTo(trg);
        }

        /// <summary>
        /// Decides which inputs count for comparison, read-back and editing. IDs 17 and 25 are
        /// always inactive, so the flange positions are never compared, read back or offered for
        /// editing, though they are still saved, copied and taken from the model. Any ID not listed
        /// falls through to base.IsActive.
        /// </summary>
        public override bool IsActive(int ID)
        {
            switch (ID)
            {
                case 8: return ConsiderSlipResistanceAtSupport;
                case 9: return ConsiderSlipResistanceAtSupport;
                case 13: return MatchesShape(BeamSection, SectionShapes.I);
                case 16: return centered == GirderBeamAlignment.Centered;
                case 17: return false;
                case 18: return MatchesShape(BeamSection, SectionShapes.BuiltupI);
                case 19: return !FullDepthEndPlate;
                case 20: return !FullDepthEndPlate;
                case 21: return !FullDepthEndPlate;
                case 22: return !FullDepthEndPlate;
                case 25: return false;
                case 29: return FullDepthEndPlate;
                case 30: return !FullDepthEndPlate;
                // DistTopEdge counts only when the connection is top located and the plate is
                // partial depth. For example, TopLocated with a full-depth plate leaves it
                // inactive.
                case 31: return PosC == ConnectionPosition.TopLocated && !FullDepthEndPlate;
                case 37: return FullDepthEndPlate;
                case 39: return !FullDepthEndPlate;
                case 42: return SupportPlateBoltHT == HoleTypes.Oversize || SupportPlateBoltHT == HoleTypes.Slotted;
                case 44: return EndPlateBoltHT == HoleTypes.Oversize || EndPlateBoltHT == HoleTypes.Slotted;
            }
            return base.IsActive(ID);
        }

        /// <summary>
        /// Returns false for any other type, then compares the inputs one by one and returns false
        /// at the first difference. The gate uses this instance's IsActive, not the other's, so
        /// a.EqualData(b) can differ from b.EqualData(a) when their active sets differ. Loads and
        /// ID 1 are not compared.
        /// </summary>
        public override bool EqualData(CDFConnection Other)
        {
            if (!(Other is EndPlateBG)) return false;
            var other = Other as EndPlateBG;
            if (IsActive(2) && other.FieldFabrication != FieldFabrication) return false;
            if (IsActive(3) && other.ShearPlanePassesThroughBoltThreads != ShearPlanePassesThroughBoltThreads) return false;
            if (IsActive(4) && other.BoltsBearingStrengthReductionForNonStandardHoles != BoltsBearingStrengthReductionForNonStandardHoles) return false;
            if (IsActive(5) && other.IsCorrosionExposed != IsCorrosionExposed) return false;
            if (IsActive(6) && other.OppositeConnection != OppositeConnection) return false;
            if (IsActive(7) && other.ConsiderSlipResistanceAtSupport != ConsiderSlipResistanceAtSupport) return false;
            if (IsActive(8) && other.SlipLimitState != SlipLimitState) return false;
            // Doubles are compared within MathEx.ZERO. Names are compared ordinally and ignoring
            // case, so "abc" and "ABC" count as the same section, material, weld or bolt.
            if (IsActive(9) && Math.Abs(other.FrictionCoefficient - FrictionCoefficient) > MathEx.ZERO) return false;
            if (IsActive(10) && !other.BeamSection.Equals(BeamSection, StringComparison.OrdinalIgnoreCase)) return false;
            if (IsActive(11) && !other.BeamPlateMaterial.Equals(BeamPlateMaterial, StringComparison.OrdinalIgnoreCase)) return false;
            // Quantities are compared with the != operator that Quantity defines.
            if (IsActive(12) && other.MemberLength1 != MemberLength1) return false;
            if (IsActive(13) && Math.Abs(other.SkewAngle - SkewAngle) > MathEx.ZERO) return false;
            if (IsActive(14) && other.ConnEccHrz != ConnEccHrz) return false;
            if (IsActive(15) && other.centered != centered) return false;
            if (IsActive(16) && other.DistTopGirder != DistTopGirder) return false;
            if (IsActive(17) && other.BeamFlangePosition != BeamFlangePosition) return false;
            if (IsActive(18) && other.Rotation != Rotation) return false;
            if (IsActive(19) && other.Dc1 != Dc1) return false;
            if (IsActive(20) && other.Ct != Ct) return false;
            if (IsActive(21) && other.Dc2 != Dc2) return false;
            if (IsActive(22) && other.Cb != Cb) return false;
            if (IsActive(23) && !other.SupportSection.Equals(SupportSection, StringComparison.OrdinalIgnoreCase)) return false;
            if (IsActive(24) && !other.SupportPlateMaterial.Equals(SupportPlateMaterial, StringComparison.OrdinalIgnoreCase)) return false;
            if (IsActive(25) && other.SupportFlangePosition != SupportFlangePosition) return false;
            if (IsActive(26) && other.FullDepthEndPlate != FullDepthEndPlate) return false;
            if (IsActive(27) && other.tp != tp) return false;
            if (IsActive(28) && !other.EndPlateMaterial.Equals(EndPlateMaterial, StringComparison.OrdinalIgnoreCase)) return false;
            if (IsActive(29) && other.FlushExtensionDistance != FlushExtensionDistance) return false;
            if (IsActive(30) && other.PosC != PosC) return false;
            if (IsActive(31) && other.DistTopEdge != DistTopEdge) return false;
            if (IsActive(32) && !other.EndPlateWeldsWeld.Equals(EndPlateWeldsWeld, StringComparison.OrdinalIgnoreCase)) return false;
            if (IsActive(33) && other.EndPlateWeldsWeldSize != EndPlateWeldsWeldSize) return false;
            if (IsActive(34) && !other.Bolt.Equals(Bolt, StringComparison.OrdinalIgnoreCase)) return false;
            if (IsActive(35) && other.Nrow != Nrow) return false;
            if (IsActive(36) && other.SpaH != SpaH) return false;
            if (IsActive(37) && other.InnerTopBoltBeamFlangeDistance != InnerTopBoltBeamFlangeDistance) return false;
            if (IsActive(38) && other.SpaV != SpaV) return false;
            if (IsActive(39) && other.Lev != Lev) return false;
            if (IsActive(40) && other.Leh != Leh) return false;
            if (IsActive(41) && other.SupportPlateBoltHT != SupportPlateBoltHT) return false;
            if (IsActive(42) && other.SupportPlateBoltVertSlot != SupportPlateBoltVertSlot) return false;
            if (IsActive(43) && other.EndPlateBoltHT != EndPlateBoltHT) return false;
            if (IsActive(44) && other.EndPlateBoltVertSlot != EndPlateBoltVertSlot) return false;
            return true;
        }

        /// <summary>
        /// Pushes every input into the design joint and the design parameters. The design-parameter
        /// assignments are skipped when the parameters are not DesignParametersIS, but the joint
        /// assignments are not guarded. Names are turned into objects through mDatabase, so a name
        /// that HasError flags with code 1 reaches the joint as null.
        /// </summary>
        public override void AssingData(Joint Joint, Object DesignParameters) {
            var joint = Joint as SimpleEndPlateJoint;
            var dp = DesignParameters as DesignParametersIS;
            if (dp != null) dp.FieldFabrication = FieldFabrication;
            if (dp != null) dp.ShearPlanePassesThroughBoltThreads = ShearPlanePassesThroughBoltThreads;
            if (dp != null) dp.BoltsBearingStrengthReductionForNonStandardHoles = BoltsBearingStrengthReductionForNonStandardHoles;
            if (dp != null) dp.IsCorrosionExposed = IsCorrosionExposed;
            // Only the first assignment on this line depends on dp. joint.HasOppositeBeam is
            // always set from OppositeConnection.
            if (dp != null) dp.HasOppositeConnectionOnWeb = OppositeConnection; joint.HasOppositeBeam = OppositeConnection;
            if (dp != null) dp.ConsiderSlipResistanceAtSupport = ConsiderSlipResistanceAtSupport;
            if (dp != null) dp.SlipLimitState = SlipLimitState;
            if (dp != null) dp.FrictionCoefficient = FrictionCoefficient;
            joint.BeamSection = mDatabase.Sections[BeamSection];
            joint.BeamMaterial = mDatabase.Materials[BeamPlateMaterial];
            if (dp != null) dp.MemberLength1 = MemberLength1.ToDouble();
            joint.SkewAngle = SkewAngle;
            joint.HorizontalEccentricity = ConnEccHrz.ToDouble();
            joint.CenteredMembers = centered;
            joint.DistTopGirder = DistTopGirder.ToDouble();
            joint.BeamFlangePosition = BeamFlangePosition;
            joint.Rotation = Rotation;
            joint.TopCopeDepth = Dc1.ToDouble();
            joint.TopCopeLength = Ct.ToDouble();
            joint.BottomCopeDepth = Dc2.ToDouble();
            joint.BottomCopeLength = Cb.ToDouble();
            joint.SupportSection = mDatabase.Sections[SupportSection];
            joint.SupportMaterial = mDatabase.Materials[SupportPlateMaterial];
            joint.SupportFlangePosition = SupportFlangePosition;
            joint.FullDepthEndPlate = FullDepthEndPlate;
            joint.EndPlateThickness = tp.ToDouble();
            joint.Material = mDatabase.Materials[EndPlateMaterial];
            joint.FlushExtensionDistance = FlushExtensionDistance.ToDouble();
            joint.PosOfConnection = PosC;
            joint.DistTopEdge = DistTopEdge.ToDouble();
            joint.WeldBeam = mDatabase.Welds[EndPlateWeldsWeld];
            joint.BeamWeldSize = EndPlateWeldsWeldSize.ToDouble();
            joint.BoltsSupport = mDatabase.Bolts[Bolt];
            joint.EndPlateSupportNrow = Nrow;
            joint.EndPlateSupportSpaH = SpaH.ToDouble();
            joint.InnerTopBoltBeamFlangeDistance = InnerTopBoltBeamFlangeDistance.ToDouble();
            joint.EndPlateSupportSpaV = SpaV.ToDouble();
            joint.EndPlateSupportLeV = Lev.ToDouble();
            joint.EndPlateSupportLeH = Leh.ToDouble();
            joint.SupportHoleType = SupportPlateBoltHT;
            joint.SupportVertSlot = SupportPlateBoltVertSlot;
            joint.EndPlateSupportHoleType = EndPlateBoltHT;
            joint.EndPlateSupportVertSlot = EndPlateBoltVertSlot;
            // These values are fixed for this connection: the beam-to-girder position, two bolt
            // columns and a bearing-type support connection. No descriptor property controls them.
            joint.SupportPositionType = JointType.BeamToGirder;
            joint.EndPlateSupportNcol = 2;
            joint.SupportConnectionType = ConnectionTypes.Bearing;
            // Called last, once every joint field set above holds its new value.
            joint.UpdateData();
        }

        /// <summary>
        /// Reads design results back from the joint, but only for IDs that are active at that
        /// moment. IDs 2 to 9 and 12 are never read back, and DesignParameters is not used. A name
        /// is copied only when the joint's object is not null, so a missing object leaves the
        /// current name in place. Each double is wrapped with Quantity.FromSample, using the
        /// current Quantity as the sample.
        /// </summary>
        public override void AcquireData(Joint Joint, Object DesignParameters) {
            var joint = Joint as SimpleEndPlateJoint;
            if (IsActive(10) && joint.BeamSection != null)
            BeamSection = joint.BeamSection.Name;
            if (IsActive(11) && joint.BeamMaterial != null)
            BeamPlateMaterial = joint.BeamMaterial.Name;
            if (IsActive(13))
            SkewAngle = joint.SkewAngle;
            if (IsActive(14))
            ConnEccHrz = Quantity.FromSample(joint.HorizontalEccentricity, ConnEccHrz);
            // The alignment is read before ID 16 is checked, so a newly read Centered value
            // already activates DistTopGirder on the next line.
            if (IsActive(15))
            centered = joint.CenteredMembers;
            if (IsActive(16))
            DistTopGirder = Quantity.FromSample(joint.DistTopGirder, DistTopGirder);
            if (IsActive(17))
            BeamFlangePosition = joint.BeamFlangePosition;
            if (IsActive(18))
            Rotation = joint.Rotation;
            if (IsActive(19))
            Dc1 = Quantity.FromSample(joint.TopCopeDepth, Dc1);
            if (IsActive(20))
            Ct = Quantity.FromSample(joint.TopCopeLength, Ct);
            if (IsActive(21))
            Dc2 = Quantity.FromSample(joint.BottomCopeDepth, Dc2);
            if (IsActive(22))
            Cb = Quantity.FromSample(joint.BottomCopeLength, Cb);
            if (IsActive(23) && joint.SupportSection != null)
            SupportSection = joint.SupportSection.Name;
            if (IsActive(24) && joint.SupportMaterial != null)
            SupportPlateMaterial = joint.SupportMaterial.Name;
            if (IsActive(25))
            SupportFlangePosition = joint.SupportFlangePosition;
            // FullDepthEndPlate is updated before IDs 29, 30, 31, 37 and 39 are tested, so the
            // value just read decides which of those fields are taken from the joint. Reordering
            // these steps would change what gets read back.
            if (IsActive(26))
            FullDepthEndPlate = joint.FullDepthEndPlate;
            if (IsActive(27))
            tp = Quantity.FromSample(joint.EndPlateThickness, tp);
            if (IsActive(28) && joint.Material != null)
            EndPlateMaterial = joint.Material.Name;
            if (IsActive(29))
            FlushExtensionDistance = Quantity.FromSample(joint.FlushExtensionDistance, FlushExtensionDistance);
            if (IsActive(30))
            PosC = joint.PosOfConnection;
            if (IsActive(31))
            DistTopEdge = Quantity.FromSample(joint.DistTopEdge, DistTopEdge);
            if (IsActive(32) && joint.WeldBeam != null)
            EndPlateWeldsWeld = joint.WeldBeam.Name;
            if (IsActive(33))
            EndPlateWeldsWeldSize = Quantity.FromSample(joint.BeamWeldSize, EndPlateWeldsWeldSize);
            if (IsActive(34) && joint.BoltsSupport != null)
            Bolt = joint.BoltsSupport.Name;
            if (IsActive(35))
            Nrow = joint.EndPlateSupportNrow;
            if (IsActive(36))
            SpaH = Quantity.FromSample(joint.EndPlateSupportSpaH, SpaH);
            if (IsActive(37))
            InnerTopBoltBeamFlangeDistance = Quantity.FromSample(joint.InnerTopBoltBeamFlangeDistance, InnerTopBoltBeamFlangeDistance);
            if (IsActive(38))
            SpaV = Quantity.FromSample(joint.EndPlateSupportSpaV, SpaV);
            if (IsActive(39))
            Lev = Quantity.FromSample(joint.EndPlateSupportLeV, Lev);
            if (IsActive(40))
            Leh = Quantity.FromSample(joint.EndPlateSupportLeH, Leh);
            // Hole types are read before their slot directions, so a hole type that has just
            // become Oversize or Slotted lets the following slot direction be read back as well.
            if (IsActive(41))
            SupportPlateBoltHT = joint.SupportHoleType;
            if (IsActive(42))
            SupportPlateBoltVertSlot = joint.SupportVertSlot;
            if (IsActive(43))
            EndPlateBoltHT = joint.EndPlateSupportHoleType;
            if (IsActive(44))
            EndPlateBoltVertSlot = joint.EndPlateSupportVertSlot;
        }

        /// <summary>
        /// Restores every descriptor property to its default through AssignDefaultVariablesValue.
        /// Loads keeps its current data.
        /// </summary>
        public override void ResetToDefaults() { AssignDefaultVariablesValue();}

        /// <summary>
        /// Writes the base data, then Loads, then each property under a key equal to its own name.
        /// Enums are written as int, Quantities go through QuantityRepositoryTools, and the skew
        /// and friction doubles are written directly. Load must use the same keys and types.
        /// </summary>
        public override void Save(IData Data) {
            base.Save(Data);
            Loads.SaveToRepository("Loads", Data);
            Data.Write("FieldFabrication", FieldFabrication);
            Data.Write("ShearPlanePassesThroughBoltThreads", ShearPlanePassesThroughBoltThreads);
            Data.Write("BoltsBearingStrengthReductionForNonStandardHoles", BoltsBearingStrengthReductionForNonStandardHoles);
            Data.Write("IsCorrosionExposed", IsCorrosionExposed);
            Data.Write("OppositeConnection", OppositeConnection);
            Data.Write("ConsiderSlipResistanceAtSupport", ConsiderSlipResistanceAtSupport);
            // Enums are stored by their integer value, so renumbering an enum would change what
            // already-saved data means when it is loaded.
            Data.Write("SlipLimitState", (int)SlipLimitState);
            Data.Write("FrictionCoefficient", FrictionCoefficient);
            Data.Write("BeamSection", BeamSection);
            Data.Write("BeamPlateMaterial", BeamPlateMaterial);
            QuantityRepositoryTools.Write(Data, "MemberLength1", MemberLength1);
            Data.Write("SkewAngle", SkewAngle);
            QuantityRepositoryTools.Write(Data, "ConnEccHrz", ConnEccHrz);
            Data.Write("centered", (int)centered);
            QuantityRepositoryTools.Write(Data, "DistTopGirder", DistTopGirder);
            Data.Write("BeamFlangePosition", (int)BeamFlangePosition);
            Data.Write("Rotation", (int)Rotation);
            QuantityRepositoryTools.Write(Data, "Dc1", Dc1);
            QuantityRepositoryTools.Write(Data, "Ct", Ct);
            QuantityRepositoryTools.Write(Data, "Dc2", Dc2);
            QuantityRepositoryTools.Write(Data, "Cb", Cb);
            Data.Write("SupportSection", SupportSection);
            Data.Write("SupportPlateMaterial", SupportPlateMaterial);
            Data.Write("SupportFlangePosition", (int)SupportFlangePosition);
            Data.Write("FullDepthEndPlate", FullDepthEndPlate);
            QuantityRepositoryTools.Write(Data, "tp", tp);
            Data.Write("EndPlateMaterial", EndPlateMaterial);
            QuantityRepositoryTools.Write(Data, "FlushExtensionDistance", FlushExtensionDistance);
            Data.Write("PosC", (int)PosC);
            QuantityRepositoryTools.Write(Data, "DistTopEdge", DistTopEdge);
            Data.Write("EndPlateWeldsWeld", EndPlateWeldsWeld);
            QuantityRepositoryTools.Write(Data, "EndPlateWeldsWeldSize", EndPlateWeldsWeldSize);
            Data.Write("Bolt", Bolt);
            Data.Write("Nrow", Nrow);
            QuantityRepositoryTools.Write(Data, "SpaH", SpaH);
            QuantityRepositoryTools.Write(Data, "InnerTopBoltBeamFlangeDistance", InnerTopBoltBeamFlangeDistance);
            QuantityRepositoryTools.Write(Data, "SpaV", SpaV);
            QuantityRepositoryTools.Write(Data, "Lev", Lev);
            QuantityRepositoryTools.Write(Data, "Leh", Leh);
            Data.Write("SupportPlateBoltHT", (int)SupportPlateBoltHT);
            Data.Write("SupportPlateBoltVertSlot", (int)SupportPlateBoltVertSlot);
            Data.Write("EndPlateBoltHT", (int)EndPlateBoltHT);
            Data.Write("EndPlateBoltVertSlot", (int)EndPlateBoltVertSlot);
        }

        /// <summary>
        /// Mirrors Save key for key and in the same order, starting with base.Load and Loads. The
        /// current value is passed with each key as the value to use when the key is absent, so
        /// properties missing from older data keep the defaults set by the constructor.
        /// </summary>
        public override void Load(IData Data) {
            base.Load(Data);
            Loads.ReadFromRepository(Data, "Loads");
            FieldFabrication = Data.Read("FieldFabrication", FieldFabrication);
            ShearPlanePassesThroughBoltThreads = Data.Read("ShearPlanePassesThroughBoltThreads", ShearPlanePassesThroughBoltThreads);
            BoltsBearingStrengthReductionForNonStandardHoles = Data.Read("BoltsBearingStrengthReductionForNonStandardHoles", BoltsBearingStrengthReductionForNonStandardHoles);
            IsCorrosionExposed = Data.Read("IsCorrosionExposed", IsCorrosionExposed);
            OppositeConnection = Data.Read("OppositeConnection", OppositeConnection);
            ConsiderSlipResistanceAtSupport = Data.Read("ConsiderSlipResistanceAtSupport", ConsiderSlipResistanceAtSupport);
            // Stored integers are cast back to their enum types with the same casts that Save used
            // on the way out.
            SlipLimitState = (SlipResistanceLimitState)Data.Read("SlipLimitState", (int)SlipLimitState);
            FrictionCoefficient = Data.Read("FrictionCoefficient", (double)FrictionCoefficient);
            BeamSection = Data.Read("BeamSection", BeamSection);
            BeamPlateMaterial = Data.Read("BeamPlateMaterial", BeamPlateMaterial);
            MemberLength1 = QuantityRepositoryTools.Read(Data, "MemberLength1", MemberLength1);
            SkewAngle = Data.Read("SkewAngle", (double)SkewAngle);
            ConnEccHrz = QuantityRepositoryTools.Read(Data, "ConnEccHrz", ConnEccHrz);
            centered = (GirderBeamAlignment)Data.Read("centered", (int)centered);
            DistTopGirder = QuantityRepositoryTools.Read(Data, "DistTopGirder", DistTopGirder);
            BeamFlangePosition = (BuiltUpIFlangePosition)Data.Read("BeamFlangePosition", (int)BeamFlangePosition);
            Rotation = (SectionRotationAngle)Data.Read("Rotation", (int)Rotation);
            Dc1 = QuantityRepositoryTools.Read(Data, "Dc1", Dc1);
            Ct = QuantityRepositoryTools.Read(Data, "Ct", Ct);
            Dc2 = QuantityRepositoryTools.Read(Data, "Dc2", Dc2);
            Cb = QuantityRepositoryTools.Read(Data, "Cb", Cb);
            SupportSection = Data.Read("SupportSection", SupportSection);
            SupportPlateMaterial = Data.Read("SupportPlateMaterial", SupportPlateMaterial);
            SupportFlangePosition = (BuiltUpIFlangePosition)Data.Read("SupportFlangePosition", (int)SupportFlangePosition);
            FullDepthEndPlate = Data.Read("FullDepthEndPlate", FullDepthEndPlate);
            tp = QuantityRepositoryTools.Read(Data, "tp", tp);
            EndPlateMaterial = Data.Read("EndPlateMaterial", EndPlateMaterial);
            FlushExtensionDistance = QuantityRepositoryTools.Read(Data, "FlushExtensionDistance", FlushExtensionDistance);
            PosC = (ConnectionPosition)Data.Read("PosC", (int)PosC);
            DistTopEdge = QuantityRepositoryTools.Read(Data, "DistTopEdge", DistTopEdge);
            EndPlateWeldsWeld = Data.Read("EndPlateWeldsWeld", EndPlateWeldsWeld);
            EndPlateWeldsWeldSize = QuantityRepositoryTools.Read(Data, "EndPlateWeldsWeldSize", EndPlateWeldsWeldSize);
            Bolt = Data.Read("Bolt", Bolt);
            Nrow = Data.Read("Nrow", Nrow);
            SpaH = QuantityRepositoryTools.Read(Data, "SpaH", SpaH);
            InnerTopBoltBeamFlangeDistance = QuantityRepositoryTools.Read(Data, "InnerTopBoltBeamFlangeDistance", InnerTopBoltBeamFlangeDistance);
            SpaV = QuantityRepositoryTools.Read(Data, "SpaV", SpaV);
            Lev = QuantityRepositoryTools.Read(Data, "Lev", Lev);
            Leh = QuantityRepositoryTools.Read(Data, "Leh", Leh);
            SupportPlateBoltHT = (HoleTypes)Data.Read("SupportPlateBoltHT", (int)SupportPlateBoltHT);
            SupportPlateBoltVertSlot = (SlotDirection)Data.Read("SupportPlateBoltVertSlot", (int)SupportPlateBoltVertSlot);
            EndPlateBoltHT = (HoleTypes)Data.Read("EndPlateBoltHT", (int)EndPlateBoltHT);
            EndPlateBoltVertSlot = (SlotDirection)Data.Read("EndPlateBoltVertSlot", (int)EndPlateBoltVertSlot);
        }

        /// <summary>
        /// True only for a top notch alone: top cope depth and length both positive, the bottom
        /// pair not both positive, and a partial-depth plate. For example, Dc1 30 mm, Ct 100 mm and
        /// Dc2 0 gives true.
        /// </summary>
        public bool ENSingleNotchedSup_Visible() {
            if (Dc1.ToDouble() > 0 && Ct.ToDouble() > 0 &&
                !(Dc2.ToDouble() > 0 && Cb.ToDouble() > 0) && !FullDepthEndPlate) return true;
            return false;
        }

        /// <summary>
        /// The bottom-only counterpart. For example, Dc2 30 mm and Cb 100 mm with Ct 0 gives true,
        /// while adding a positive Dc1 and Ct moves the case to the double-notch method.
        /// </summary>
        public bool ENSingleNotchedInf_Visible() {
            if (Dc2.ToDouble() > 0 && Cb.ToDouble() > 0 &&
                !(Dc1.ToDouble() > 0 && Ct.ToDouble() > 0) && !FullDepthEndPlate) return true;
            return false;
        }

        /// <summary>
        /// True when both copes are fully given, meaning all four values are positive, and the
        /// plate is partial depth. For any given input, at most one of the three notch methods
        /// returns true.
        /// </summary>
        public bool ENDoubleNotched_Visible() {
            if (Dc1.ToDouble() > 0 && Ct.ToDouble() > 0 &&
                Dc2.ToDouble() > 0 && Cb.ToDouble() > 0 && !FullDepthEndPlate) return true;
            return false;
        }

        /// <summary>
        /// The plate length and width are always shown, whatever the other inputs are.
        /// </summary>
        public bool EndPlateLength_Visible() {
            return true;
        }

        public bool EndPlateWidth_Visible() {
            return true;
        }

        /// <summary>
        /// Turns a main-sheet variable number into its descriptor ID and current value as text. An
        /// inactive ID gives EditionVariableData.CreateAsInvalid instead. Lengths go through
        /// ToUnitSystem before formatting, the skew angle is formatted as an angle, and enums use
        /// Description.
        /// </summary>
        public override ConnectionDesignFramework.Framework.EditionVariableData ObtainEditionVariableData(int Location, int VariableName) {
            if (Location == (int)EditionVariableLocations.MainSheet) {
                switch (VariableName) {
                    case 15: return IsActive(10)? new EditionVariableData(10, BeamSection, null, null):EditionVariableData.CreateAsInvalid();
                    case 16: return IsActive(11)? new EditionVariableData(11, BeamPlateMaterial, null, null):EditionVariableData.CreateAsInvalid();
                    case 12: return IsActive(13)? new EditionVariableData(13, SkewAngle.ToSmartString(DataType.Angle), null, null):EditionVariableData.CreateAsInvalid();
                    case 86: return IsActive(14)? new EditionVariableData(14, ConnEccHrz.ToUnitSystem().ToSmartString(), null, null):EditionVariableData.CreateAsInvalid();
                    case 18: return IsActive(19)? new EditionVariableData(19, Dc1.ToUnitSystem().ToSmartString(), null, null):EditionVariableData.CreateAsInvalid();
                    case 17: return IsActive(20)? new EditionVariableData(20, Ct.ToUnitSystem().ToSmartString(), null, null):EditionVariableData.CreateAsInvalid();
                    case 20: return IsActive(21)? new EditionVariableData(21, Dc2.ToUnitSystem().ToSmartString(), null, null):EditionVariableData.CreateAsInvalid();
                    case 19: return IsActive(22)? new EditionVariableData(22, Cb.ToUnitSystem().ToSmartString(), null, null):EditionVariableData.CreateAsInvalid();
                    case 35: return IsActive(23)? new EditionVariableData(23, SupportSection, null, null):EditionVariableData.CreateAsInvalid();
                    case 36: return IsActive(24)? new EditionVariableData(24, SupportPlateMaterial, null, null):EditionVariableData.CreateAsInvalid();
                    case 50: return IsActive(27)? new EditionVariableData(27, tp.ToUnitSystem().ToSmartString(), null, null):EditionVariableData.CreateAsInvalid();
                    case 54: return IsActive(28)? new EditionVariableData(28, EndPlateMaterial, null, null):EditionVariableData.CreateAsInvalid();
                    case 95: return IsActive(29)? new EditionVariableData(29, FlushExtensionDistance.ToUnitSystem().ToSmartString(), null, null):EditionVariableData.CreateAsInvalid();
                    // The weld size is the only entry that passes a third argument, "z".
                    case 11: return IsActive(33)? new EditionVariableData(33, EndPlateWeldsWeldSize.ToUnitSystem().ToSmartString(), "z", null):EditionVariableData.CreateAsInvalid();
                    case 30: return IsActive(34)? new EditionVariableData(34, Bolt, null, null):EditionVariableData.CreateAsInvalid();
                    case 26: return IsActive(36)? new EditionVariableData(36, SpaH.ToUnitSystem().ToSmartString(), null, null):EditionVariableData.CreateAsInvalid();
                    case 88: return IsActive(37)? new EditionVariableData(37, InnerTopBoltBeamFlangeDistance.ToUnitSystem().ToSmartString(), null, null):EditionVariableData.CreateAsInvalid();
                    case 25: return IsActive(38)? new EditionVariableData(38, SpaV.ToUnitSystem().ToSmartString(), null, null):EditionVariableData.CreateAsInvalid();
                    case 28: return IsActive(39)? new EditionVariableData(39, Lev.ToUnitSystem().ToSmartString(), null, null):EditionVariableData.CreateAsInvalid();
                    case 29: return IsActive(40)? new EditionVariableData(40, Leh.ToUnitSystem().ToSmartString(), null, null):EditionVariableData.CreateAsInvalid();
                    case 31: return IsActive(41)? new EditionVariableData(41, SupportPlateBoltHT.Description(), null, null):EditionVariableData.CreateAsInvalid();
                    case 32: return IsActive(42)? new EditionVariableData(42, SupportPlateBoltVertSlot.Description(), null, null):EditionVariableData.CreateAsInvalid();
                    case 33: return IsActive(43)? new EditionVariableData(43, EndPlateBoltHT.Description(), null, null):EditionVariableData.CreateAsInvalid();
                    case 34: return IsActive(44)? new EditionVariableData(44, EndPlateBoltVertSlot.Description(), null, null):EditionVariableData.CreateAsInvalid();
                }
                // Any main-sheet variable number without a case throws ArgumentException, as does
                // any other location below.
                throw new ArgumentException();
            }
            throw new ArgumentException();
        }

        /// <summary>
        /// Fills inputs from a girder-beam model joint. OppositeConnection is always taken from the
        /// model. Beam fields are taken only when Beam is not null and girder fields only when
        /// Girder is not null, so values that are not taken keep what they already hold.
        /// </summary>
        public override void AssignModelData(Object ModelJoint, Object ModelDesignParameters, IModelTableConversors Conversors) {
            var modelJoint = ModelJoint as IModelJointGirderBeam;
            OppositeConnection = modelJoint.HasOppositeConnection;
            if (modelJoint.Beam != null) BeamSection = modelJoint.Beam.Section;
            if (modelJoint.Beam != null) BeamPlateMaterial = modelJoint.Beam.Material;
            // The beam length becomes a Quantity by using the current MemberLength1 as the
            // FromSample sample.
            if (modelJoint.Beam != null) MemberLength1 = Quantity.FromSample(modelJoint.Beam.Length, MemberLength1);
            if (modelJoint.Beam != null) SkewAngle = modelJoint.Beam.SkewAngle;
            if (modelJoint.Beam != null) BeamFlangePosition = modelJoint.Beam.FlangePosition;
            // The model's rotation angle goes through Func_SectionRotationAngle rather than a
            // direct cast to the enum.
            if (modelJoint.Beam != null) Rotation = Func_SectionRotationAngle(modelJoint.Beam.RotationAngle);
            if (modelJoint.Girder != null) SupportSection = modelJoint.Girder.Section;
            if (modelJoint.Girder != null) SupportPlateMaterial = modelJoint.Girder.Material;
            if (modelJoint.Girder != null) SupportFlangePosition = modelJoint.Girder.FlangePosition;
        }

        /// <summary>
        /// Collects every reason the model joint cannot be used, rather than stopping at the first:
        /// code 17 for non-prismatic members and code 39 for a sloped beam. A missing beam is
        /// skipped.
        /// </summary>
        public override bool CanAssignModelJoint(IModelJoint ModelJoint, out int[] Errors) {
            var modelJoint = ModelJoint as IModelJointGirderBeam; var modelDesignParameters = ModelJoint.DesignParameters as IModelJointDesignSupportBeamIS;
            List<int> errors = new List<int>();
            if (!(modelJoint.AreMembersPrismatic)) errors.Add(17);
            if (modelJoint.Beam != null && modelJoint.Beam.HasSlopeAngle) errors.Add(39);
            // Errors is always set, to an empty array when no problem is found, so callers never
            // receive null.
            Errors = errors.ToArray();
            return errors.Count == 0;
        }
    }
}
