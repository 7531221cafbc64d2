/*
 * Holds the inputs of a cleat-angle shear connection between a beam and a column web, checks them,
 * and moves them between the user interface, storage, the model and the design joint. Defaults are
 * filled from the connection database's default section, material and bolt entries. HasError and
 * IsActive then judge each input by its numeric ID. IsActive also decides which inputs EqualData
 * compares, AcquireData reads back and the edition enquiry returns. AssingData pushes the inputs
 * into a ClipAngleJoint and its design parameters, AcquireData copies the joint's values back, and
 * Save and Load persist each input under a fixed key.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using ConnectionDesignFramework;
using ConnectionDesignFramework.Database;
using ConnectionDesignFramework.Framework;
using ConnectionDesignFramework.Joint;
using ConnectionDesignFramework.Model;
using ConnectionDesignFramework.Registry;
using General.Core;
using General.DataRepository;
using SteelFrameConnectionElements;
using Bentley.Structural.Units;
using static MathExtensions.MathEx;
using JalsaLia.LanguageStrings;
using SteelConnectionElements;

namespace JalsaLia.Connections
{
    /// <summary>
    /// The Model attribute names the beam-to-column-web model joint and the design-support
    /// parameters that AssignModelData casts to. The Design attribute names ClipAngleJoint and
    /// DesignParametersBS, the types AssingData casts its arguments to.
    /// </summary>
    [Connection("Bentley.BS.CleatAngleBCW", "CA", "CleatAngleBCW.html", "{9745C867-7AA3-4CF6-8824-33D942C0A332}")]
    [BSConnection("Shear", "BeamToColumnWeb", "Angle(s)")]
    [Model(typeof(IModelJointBeamColumnWeb), typeof(IModelJointDesignSupportBeamBS))]
    [Design(typeof(ClipAngleJoint), typeof(DesignParametersBS))]
    public class CleatAngleBCW : SteelConnection, ICleatAngleBCW
    {
        /// <summary>
        /// Connection database, set once by the constructor. Every section, material and bolt name
        /// held in the string inputs is looked up through it, in the defaults, in HasError and in
        /// AssingData.
        /// </summary>
        readonly IConnectionDatabase mDatabase;

        #region Data declaration
        /// <summary>
        /// Load table for the connection, created once in the constructor after the defaults.
        /// ResetToDefaults does not replace it, while CopyDataTo, Save and Load handle it
        /// separately from the scalar inputs.
        /// </summary>
        [Descriptor] public LoadsV2AxOpV2MmaxMLT Loads { get; private set; }
        [Descriptor] public bool IsCorrosionExposed { get; set; }
        [Descriptor] public bool ConsiderStructuralIntegrity { get; set; }
        [Descriptor] public bool HasCLTRestraint { get; set; }
        [Descriptor] public bool OppositeConnection { get; set; }
        [Descriptor] public bool HoleDef { get; set; }
        [Descriptor] public bool ShearedEdges { get; set; }
        /// <summary>
        /// Section and material inputs are stored as names, not objects, and are only resolved
        /// through mDatabase when checked or pushed into the joint. A name the database lacks gives
        /// HasError code 1 and a null entry on the joint.
        /// </summary>
        [Descriptor] public string BeamSection { get; set; }
        [Descriptor] public string BeamPlateMaterial { get; set; }
        [Descriptor] public Quantity MemberLength1 { get; set; }
        /// <summary>
        /// Angles are plain doubles. HasError bounds the skew to below 15 and the slope to below 45
        /// in absolute value, each with the ZERO tolerance added.
        /// </summary>
        [Descriptor] public double SkewAngle { get; set; }
        [Descriptor] public double SlopeAngle { get; set; }
        [Descriptor] public Quantity ConnEccHrz { get; set; }
        [Descriptor] public Quantity Setback { get; set; }
        [Descriptor] public Quantity Dc1 { get; set; }
        [Descriptor] public Quantity Ct { get; set; }
        [Descriptor] public Quantity Dc2 { get; set; }
        [Descriptor] public Quantity Cb { get; set; }
        [Descriptor] public string SupportSection { get; set; }
        [Descriptor] public string SupportPlateMaterial { get; set; }
        [Descriptor] public bool ColumnEnd { get; set; }
        [Descriptor] public bool Double { get; set; }
        [Descriptor] public string Angle { get; set; }
        [Descriptor] public string CangleMaterial { get; set; }
        /// <summary>
        /// When this is TopLocated, DistTopEdge becomes active. For any other position, DistTopEdge
        /// is ignored by EqualData, AcquireData and the edition enquiry.
        /// </summary>
        [Descriptor] public ConnectionPosition PosC { get; set; }
        [Descriptor] public Quantity DistTopEdge { get; set; }
        /// <summary>
        /// Bolted or welded choice for the beam side. IsActive ties every other beam-side bolt
        /// input to this being Bolted, yet reports this input itself as inactive.
        /// </summary>
        [Descriptor] public ConnectionTypes BeamPlateBoltsBolted { get; set; }
        [Descriptor] public string BeamPlateBoltsBolt { get; set; }
        /// <summary>
        /// HasError requires at least one column and at least two rows of bolts. BeamPlateBoltsSpaH
        /// is only active with two or more columns.
        /// </summary>
        [Descriptor] public int BeamPlateBoltsNcol { get; set; }
        [Descriptor] public int BeamPlateBoltsNrow { get; set; }
        [Descriptor] public Quantity BeamPlateBoltsSpaH { get; set; }
        [Descriptor] public Quantity BeamPlateBoltsSpaV { get; set; }
        [Descriptor] public Quantity BeamSidePlateLev { get; set; }
        [Descriptor] public Quantity BeamSidePlateLeh { get; set; }
        [Descriptor] public HoleTypes BeamPlateBoltsBoltHT { get; set; }
        [Descriptor] public SlotDirection BeamPlateBoltsBoltVertSlot { get; set; }
        [Descriptor] public HoleTypes BeamSidePlateBoltHT { get; set; }
        [Descriptor] public SlotDirection BeamSidePlateBoltVertSlot { get; set; }
        /// <summary>
        /// Support-side counterpart of the beam bolt group. It has rows only, and AssingData fixes
        /// the support angle to a single column of bolts.
        /// </summary>
        [Descriptor] public ConnectionTypes SupportPlateBoltsBolted { get; set; }
        [Descriptor] public string SupportPlateBoltsBolt { get; set; }
        [Descriptor] public int SupportPlateBoltsNrow { get; set; }
        [Descriptor] public Quantity SupportPlateBoltsSpaV { get; set; }
        [Descriptor] public Quantity SupSidePlateLev { get; set; }
        [Descriptor] public Quantity SupSidePlateLeh { get; set; }
        [Descriptor] public HoleTypes SupportPlateBoltsBoltHT { get; set; }
        [Descriptor] public SlotDirection SupportPlateBoltsBoltVertSlot { get; set; }
        [Descriptor] public HoleTypes SupSidePlateBoltHT { get; set; }
        [Descriptor] public SlotDirection SupSidePlateBoltVertSlot { get; set; }

        /// <summary>
        /// Copies the load table into the target's existing table object through its CopyDataTo.
        /// This is the last step of CopyDataTo.
        /// </summary>
        void CopySpreadsheetsTo(ICleatAngleBCW Target)
        {
            Loads.CopyDataTo(Target.Loads);
        }

        /// <summary>
        /// Sets every scalar input to its default. It calls base.ResetToDefaults directly rather
        /// than ResetToDefaults: this class overrides ResetToDefaults to call this method, so a
        /// virtual call here would recurse without end. The load table is left alone.
        /// </summary>
        void AssignDefaultVariablesValue()
        {
            base.ResetToDefaults();

            // Flags start off, except HasCLTRestraint and HoleDef below.
            IsCorrosionExposed = false;
            ConsiderStructuralIntegrity = false;
            // HasCLTRestraint defaults to true, unlike most flags; AssignModelData can overwrite
            // it from the model beam.
            HasCLTRestraint = true;
            OppositeConnection = false;
            // Hole deformation defaults on; it reaches design only as HoleDeformation on the
            // design parameters.
            HoleDef = true;
            ShearedEdges = false;
            // Default names come from the database defaults, so mDatabase must already be set when
            // this runs; the constructor orders its steps for that.
            BeamSection = mDatabase.Sections.DefaultI.Name;
            BeamPlateMaterial = mDatabase.Materials.DefaultSteel.Name;
            // Quantity defaults are parsed from persistence strings that carry both a value and a
            // unit.
            MemberLength1 = Quantity.ParsePersistenceString("5 mt");
            SkewAngle = 0;
            SlopeAngle = 0;
            ConnEccHrz = Quantity.ParsePersistenceString("0 mm");
            // Setback defaults to 10 mm while all four cope values start at 0 mm. That leaves
            // every notch spreadsheet hidden until both the depth and the length of a cope are
            // positive.
            Setback = Quantity.ParsePersistenceString("10 mm");
            Dc1 = Quantity.ParsePersistenceString("0 mm");
            Ct = Quantity.ParsePersistenceString("0 mm");
            Dc2 = Quantity.ParsePersistenceString("0 mm");
            Cb = Quantity.ParsePersistenceString("0 mm");
            SupportSection = mDatabase.Sections.DefaultI.Name;
            SupportPlateMaterial = mDatabase.Materials.DefaultSteel.Name;
            ColumnEnd = false;
            // Double is true by default. Since IsActive always reports it inactive, AcquireData
            // never changes it; only Load, CopyDataTo or direct assignment do.
            Double = true;
            Angle = mDatabase.Sections.DefaultL.Name;
            CangleMaterial = mDatabase.Materials.DefaultSteel.Name;
            // CenterLocated leaves DistTopEdge inactive, so the 80 mm default only matters once
            // PosC is set to TopLocated.
            PosC = ConnectionPosition.CenterLocated;
            DistTopEdge = Quantity.ParsePersistenceString("80 mm");
            BeamPlateBoltsBolted = ConnectionTypes.Bolted;
            BeamPlateBoltsBolt = mDatabase.Bolts.Default.Name;
            // The default beam bolt group is one column of two rows at 70 mm vertical pitch, with
            // 40 mm edge distances. The 50 mm horizontal pitch stays inactive until a second
            // column is added.
            BeamPlateBoltsNcol = 1;
            BeamPlateBoltsNrow = 2;
            BeamPlateBoltsSpaH = Quantity.ParsePersistenceString("50 mm");
            BeamPlateBoltsSpaV = Quantity.ParsePersistenceString("70 mm");
            BeamSidePlateLev = Quantity.ParsePersistenceString("40 mm");
            BeamSidePlateLeh = Quantity.ParsePersistenceString("40 mm");
            BeamPlateBoltsBoltHT = HoleTypes.Standard;
            BeamPlateBoltsBoltVertSlot = SlotDirection.Vertical;
            BeamSidePlateBoltHT = HoleTypes.Standard;
            BeamSidePlateBoltVertSlot = SlotDirection.Vertical;
            SupportPlateBoltsBolted = ConnectionTypes.Bolted;
            SupportPlateBoltsBolt = mDatabase.Bolts.Default.Name;
            SupportPlateBoltsNrow = 2;
            SupportPlateBoltsSpaV = Quantity.ParsePersistenceString("70 mm");
            SupSidePlateLev = Quantity.ParsePersistenceString("40 mm");
            SupSidePlateLeh = Quantity.ParsePersistenceString("40 mm");
            SupportPlateBoltsBoltHT = HoleTypes.Standard;
            SupportPlateBoltsBoltVertSlot = SlotDirection.Vertical;
            SupSidePlateBoltHT = HoleTypes.Standard;
            SupSidePlateBoltVertSlot = SlotDirection.Vertical;
        }
        #endregion

        #region Inputs
        /// <summary>
        /// Number of inputs the base class iterates over, taken from the variable enum's count
        /// member.
        /// </summary>
        protected override int GetDataCount() => (int)BSVariables.CleatAngleBCW_NVariables;
        /// <summary>
        /// Maps an input ID to its localized label; any ID not listed gives String.Empty. Beam-side
        /// and support-side bolt inputs share several labels, so a label alone does not tell which
        /// group an input belongs to.
        /// </summary>
        protected override string VariableName(int ID)
        {
            switch (ID)
            {
                // Details
                case 1: return BSStrings.LABEL_SCR_0000000C;
                case (int)BSVariables.CleatAngleBCW_IsCorrosionExposed: return BSStrings.LABEL_SCR_0000000D;
                case (int)BSVariables.CleatAngleBCW_ConsiderStructuralIntegrity: return BSStrings.LABEL_SCR_00000052;
                case (int)BSVariables.CleatAngleBCW_HasCLTRestraint: return BSStrings.LABEL_SCR_00000053;
                case (int)BSVariables.CleatAngleBCW_OppositeConnection: return BSStrings.LABEL_SCR_00000079;
                case (int)BSVariables.CleatAngleBCW_HoleDef: return BSStrings.LABEL_SCR_00000054;
                case (int)BSVariables.CleatAngleBCW_ShearedEdges: return BSStrings.LABEL_SCR_00000111;
                // Beam Properties
                case (int)BSVariables.CleatAngleBCW_BeamSection: return BSStrings.LABEL_SCR_00000011;
                case (int)BSVariables.CleatAngleBCW_BeamPlateMaterial: return BSStrings.LABEL_SCR_00000012;
                case (int)BSVariables.CleatAngleBCW_MemberLength1: return BSStrings.LABEL_SCR_00000055;
                case (int)BSVariables.CleatAngleBCW_SkewAngle: return BSStrings.LABEL_SCR_00000056;
                case (int)BSVariables.CleatAngleBCW_SlopeAngle: return BSStrings.LABEL_SCR_0000000F;
                case (int)BSVariables.CleatAngleBCW_ConnEccHrz: return BSStrings.LABEL_SCR_00000112;
                case (int)BSVariables.CleatAngleBCW_Setback: return BSStrings.LABEL_SCR_00000058;
                case (int)BSVariables.CleatAngleBCW_Dc1: return BSStrings.LABEL_SCR_00000059;
                case (int)BSVariables.CleatAngleBCW_Ct: return BSStrings.LABEL_SCR_0000005A;
                case (int)BSVariables.CleatAngleBCW_Dc2: return BSStrings.LABEL_SCR_0000005B;
                case (int)BSVariables.CleatAngleBCW_Cb: return BSStrings.LABEL_SCR_0000005C;
                // Support Properties
                case (int)BSVariables.CleatAngleBCW_SupportSection: return BSStrings.LABEL_SCR_0000005D;
                case (int)BSVariables.CleatAngleBCW_SupportPlateMaterial: return BSStrings.LABEL_SCR_0000005E;
                case (int)BSVariables.CleatAngleBCW_ColumnEnd: return BSStrings.LABEL_SCR_0000005F;
                // Cleat Angle Properties
                case (int)BSVariables.CleatAngleBCW_Double: return BSStrings.LABEL_SCR_00000060;
                case (int)BSVariables.CleatAngleBCW_Angle: return BSStrings.LABEL_SCR_00000061;
                case (int)BSVariables.CleatAngleBCW_CangleMaterial: return BSStrings.LABEL_SCR_00000062;
                // Cleat Angle Arrangement
                case (int)BSVariables.CleatAngleBCW_PosC: return BSStrings.LABEL_SCR_00000063;
                case (int)BSVariables.CleatAngleBCW_DistTopEdge: return BSStrings.LABEL_SCR_00000064;
                // Beam Plate: Bolts
                case (int)BSVariables.CleatAngleBCW_BeamPlateBoltsBolted: return BSStrings.LABEL_SCR_00000065;
                case (int)BSVariables.CleatAngleBCW_BeamPlateBoltsBolt: return BSStrings.LABEL_JOA_00000001;
                case (int)BSVariables.CleatAngleBCW_BeamPlateBoltsNcol: return BSStrings.LABEL_SCR_00000066;
                case (int)BSVariables.CleatAngleBCW_BeamPlateBoltsNrow: return BSStrings.LABEL_SCR_00000067;
                case (int)BSVariables.CleatAngleBCW_BeamPlateBoltsSpaH: return BSStrings.LABEL_SCR_00000068;
                case (int)BSVariables.CleatAngleBCW_BeamPlateBoltsSpaV: return BSStrings.LABEL_SCR_00000069;
                case (int)BSVariables.CleatAngleBCW_BeamSidePlateLev: return BSStrings.LABEL_SCR_0000006A;
                case (int)BSVariables.CleatAngleBCW_BeamSidePlateLeh: return BSStrings.LABEL_SCR_0000006B;
                case (int)BSVariables.CleatAngleBCW_BeamPlateBoltsBoltHT: return BSStrings.LABEL_SCR_0000006C;
                case (int)BSVariables.CleatAngleBCW_BeamPlateBoltsBoltVertSlot: return BSStrings.LABEL_SCR_0000006D;
                case (int)BSVariables.CleatAngleBCW_BeamSidePlateBoltHT: return BSStrings.LABEL_SCR_0000006E;
                case (int)BSVariables.CleatAngleBCW_BeamSidePlateBoltVertSlot: return BSStrings.LABEL_SCR_0000006F;
                // Support Plate: Bolts
                case (int)BSVariables.CleatAngleBCW_SupportPlateBoltsBolted: return BSStrings.LABEL_SCR_00000065;
                case (int)BSVariables.CleatAngleBCW_SupportPlateBoltsBolt: return BSStrings.LABEL_JOA_00000001;
                case (int)BSVariables.CleatAngleBCW_SupportPlateBoltsNrow: return BSStrings.LABEL_SCR_00000067;
                case (int)BSVariables.CleatAngleBCW_SupportPlateBoltsSpaV: return BSStrings.LABEL_SCR_00000069;
                case (int)BSVariables.CleatAngleBCW_SupSidePlateLev: return BSStrings.LABEL_SCR_0000006A;
                case (int)BSVariables.CleatAngleBCW_SupSidePlateLeh: return BSStrings.LABEL_SCR_0000006B;
                case (int)BSVariables.CleatAngleBCW_SupportPlateBoltsBoltHT: return BSStrings.LABEL_SCR_00000070;
                case (int)BSVariables.CleatAngleBCW_SupportPlateBoltsBoltVertSlot: return BSStrings.LABEL_SCR_00000071;
                case (int)BSVariables.CleatAngleBCW_SupSidePlateBoltHT: return BSStrings.LABEL_SCR_0000006E;
                case (int)BSVariables.CleatAngleBCW_SupSidePlateBoltVertSlot: return BSStrings.LABEL_SCR_0000006F;
            }
            return String.Empty;
        }
        /// <summary>
        /// Returns an error code for one input, or null when the input passes or has no check.
        /// Codes used here: 0 empty name, 1 name not in the database, 3 skew out of range, 4 slope
        /// out of range, 5 negative length, 6 value not above zero, 7 and 8 wrong support or beam
        /// shape, 11 and 12 too few bolt columns or rows, 13 support connection type not allowed
        /// for the support shape, and 18, 19 and 21 for a section, material or bolt rejected by the
        /// base checks.
        /// </summary>
        protected override int? HasError(int ID)
        {
            switch (ID)
            {
                // Beam Properties
                case (int)BSVariables.CleatAngleBCW_BeamSection:
                    {
                        // Checks run in order: blank name first, then the database lookup, then
                        // shape. MatchesShape is therefore only reached for a name the database
                        // knows. Each passing case breaks out to the final return null.
                        if (String.IsNullOrWhiteSpace(BeamSection)) return 0;
                        if (mDatabase.Sections[BeamSection] == null) return 1;
                        if (!MatchesShape(BeamSection, SectionShapes.I)) return 8; break;
                    }
                case (int)BSVariables.CleatAngleBCW_BeamPlateMaterial:
                    {
                        if (String.IsNullOrWhiteSpace(BeamPlateMaterial)) return 0;
                        if (mDatabase.Materials[BeamPlateMaterial] == null) return 1;
                        // Material checks follow the same order as the section checks: blank gives
                        // 0, unknown gives 1, and rejection by ValidMaterial gives 19.
                        if (!ValidMaterial(BeamPlateMaterial)) return 19; break;
                    }
                case (int)BSVariables.CleatAngleBCW_MemberLength1:
                    {
                        // The negated comparison also rejects NaN, because every comparison with
                        // NaN is false. Zero and negative lengths return 6.
                        if (!(MemberLength1.ToDouble() > 0)) return 6; break;
                    }
                case (int)BSVariables.CleatAngleBCW_SkewAngle:
                    {
                        // The absolute value bounds both directions. With a limit of 15 plus ZERO,
                        // -14 and 14 pass while -16 returns 3. This check still runs even though
                        // IsActive reports the skew as inactive.
                        if (!(Math.Abs(SkewAngle) < 15 + ZERO)) return 3; break;
                    }
                case (int)BSVariables.CleatAngleBCW_SlopeAngle:
                    {
                        // Slope is limited the same way at 45: 30 passes, while -50 returns 4.
                        if (!(Math.Abs(SlopeAngle) < 45 + ZERO)) return 4; break;
                    }
                case (int)BSVariables.CleatAngleBCW_Setback:
                    {
                        // Setback and the four cope values may be zero but not negative: 0 mm
                        // passes, while -5 mm returns 5.
                        if (!(Setback.ToDouble() >= 0)) return 5; break;
                    }
                case (int)BSVariables.CleatAngleBCW_Dc1:
                    {
                        if (!(Dc1.ToDouble() >= 0)) return 5; break;
                    }
                case (int)BSVariables.CleatAngleBCW_Ct:
                    {
                        if (!(Ct.ToDouble() >= 0)) return 5; break;
                    }
                case (int)BSVariables.CleatAngleBCW_Dc2:
                    {
                        if (!(Dc2.ToDouble() >= 0)) return 5; break;
                    }
                case (int)BSVariables.CleatAngleBCW_Cb:
                    {
                        if (!(Cb.ToDouble() >= 0)) return 5; break;
                    }
                // Support Properties
                case (int)BSVariables.CleatAngleBCW_SupportSection:
                    {
                        if (String.IsNullOrWhiteSpace(SupportSection)) return 0;
                        if (mDatabase.Sections[SupportSection] == null) return 1;
                        if (!MatchesShape(SupportSection, SectionShapes.I, SectionShapes.HSS_RECT)) return 7; break;
                    }
                case (int)BSVariables.CleatAngleBCW_SupportPlateMaterial:
                    {
                        if (String.IsNullOrWhiteSpace(SupportPlateMaterial)) return 0;
                        if (mDatabase.Materials[SupportPlateMaterial] == null) return 1;
                        if (!ValidMaterial(SupportPlateMaterial)) return 19; break;
                    }
                // Cleat Angle Properties
                case (int)BSVariables.CleatAngleBCW_Angle:
                    {
                        if (String.IsNullOrWhiteSpace(Angle)) return 0;
                        if (mDatabase.Sections[Angle] == null) return 1;
                        // The angle uses ValidSection rather than a shape match, so its acceptance
                        // rule sits in the base class; a rejection returns 18.
                        if (!ValidSection(Angle)) return 18; break;
                    }
                case (int)BSVariables.CleatAngleBCW_CangleMaterial:
                    {
                        if (String.IsNullOrWhiteSpace(CangleMaterial)) return 0;
                        if (mDatabase.Materials[CangleMaterial] == null) return 1;
                        if (!ValidMaterial(CangleMaterial)) return 19; break;
                    }
                // Cleat Angle Arrangement
                case (int)BSVariables.CleatAngleBCW_DistTopEdge:
                    {
                        // The top distance is checked even while PosC leaves it inactive; 0 or
                        // below returns 6.
                        if (!(DistTopEdge.ToDouble() > 0)) return 6; break;
                    }
                // Beam Plate: Bolts
                case (int)BSVariables.CleatAngleBCW_BeamPlateBoltsBolt:
                    {
                        if (String.IsNullOrWhiteSpace(BeamPlateBoltsBolt)) return 0;
                        if (mDatabase.Bolts[BeamPlateBoltsBolt] == null) return 1;
                        // Bolt names follow the same blank, unknown, ValidBolt order, returning 0,
                        // 1 or 21.
                        if (!ValidBolt(BeamPlateBoltsBolt)) return 21; break;
                    }
                case (int)BSVariables.CleatAngleBCW_BeamPlateBoltsNcol:
                    {
                        // At least one column is required; 0 returns 11.
                        if (!(BeamPlateBoltsNcol >= 1)) return 11; break;
                    }
                case (int)BSVariables.CleatAngleBCW_BeamPlateBoltsNrow:
                    {
                        // A single row is rejected: 1 returns 12, while 2 passes.
                        if (!(BeamPlateBoltsNrow >= 2)) return 12; break;
                    }
                case (int)BSVariables.CleatAngleBCW_BeamPlateBoltsSpaH:
                    {
                        if (!(BeamPlateBoltsSpaH.ToDouble() > 0)) return 6; break;
                    }
                case (int)BSVariables.CleatAngleBCW_BeamPlateBoltsSpaV:
                    {
                        if (!(BeamPlateBoltsSpaV.ToDouble() > 0)) return 6; break;
                    }
                case (int)BSVariables.CleatAngleBCW_BeamSidePlateLev:
                    {
                        if (!(BeamSidePlateLev.ToDouble() > 0)) return 6; break;
                    }
                case (int)BSVariables.CleatAngleBCW_BeamSidePlateLeh:
                    {
                        if (!(BeamSidePlateLeh.ToDouble() > 0)) return 6; break;
                    }
                //Support Plate: Bolts
                case (int)BSVariables.CleatAngleBCW_SupportPlateBoltsBolted:
                    {
                        if (MatchesShape(SupportSection, SectionShapes.HSS_RECT) && SupportPlateBoltsBolted == ConnectionTypes.Welded) break;
                        if (!MatchesShape(SupportSection, SectionShapes.I)) return 13; break;
                    }
                case (int)BSVariables.CleatAngleBCW_SupportPlateBoltsBolt:
                    {
                        if (String.IsNullOrWhiteSpace(SupportPlateBoltsBolt)) return 0;
                        if (mDatabase.Bolts[SupportPlateBoltsBolt] == null) return 1;
                        if (!ValidBolt(SupportPlateBoltsBolt)) return 21; break;
                    }
                case (int)BSVariables.CleatAngleBCW_SupportPlateBoltsNrow:
                    {
                        if (!(SupportPlateBoltsNrow >= 2)) return 12; break;
                    }
                case (int)BSVariables.CleatAngleBCW_SupportPlateBoltsSpaV:
                    {
                        if (!(SupportPlateBoltsSpaV.ToDouble() > 0)) return 6; break;
                    }
                case (int)BSVariables.CleatAngleBCW_SupSidePlateLev:
                    {
                        if (!(SupSidePlateLev.ToDouble() > 0)) return 6; break;
                    }
                case (int)BSVariables.CleatAngleBCW_SupSidePlateLeh:
                    {
                        if (!(SupSidePlateLeh.ToDouble() > 0)) return 6; break;
                    }
            }
            // Reached when the ID has no case or every check in its case passed.
            return null;
        }
        #endregion

        /// <summary>
        /// The base constructor runs first. mDatabase is then stored before
        /// AssignDefaultVariablesValue, because the defaults read section, material and bolt names
        /// from it. The load table is created last and is untouched by any later ResetToDefaults.
        /// </summary>
        public CleatAngleBCW(Guid ID, IConnectionDatabase Database)
            : base(ID, Database)
        {
            mDatabase = Database;

            AssignDefaultVariablesValue();

            Loads = new LoadsV2AxOpV2MmaxMLT("Loads");
        }

        #region IConnection interface

        /// <summary>
        /// Copies every scalar input to Target whether or not it is active, then the load table.
        /// Target must implement ICleatAngleBCW.
        /// </summary>
        public override void CopyDataTo(IConnection Target)
        {
            base.CopyDataTo(Target);

            var connection = Target as ICleatAngleBCW;

            connection.IsCorrosionExposed = IsCorrosionExposed;
            connection.ConsiderStructuralIntegrity = ConsiderStructuralIntegrity;
            connection.HasCLTRestraint = HasCLTRestraint;
            connection.OppositeConnection = OppositeConnection;
            connection.HoleDef = HoleDef;
            connection.ShearedEdges = ShearedEdges;
            connection.BeamSection = BeamSection;
            connection.BeamPlateMaterial = BeamPlateMaterial;
            connection.MemberLength1 = MemberLength1;
            connection.SkewAngle = SkewAngle;
            connection.SlopeAngle = SlopeAngle;
            connection.ConnEccHrz = ConnEccHrz;
            connection.Setback = Setback;
            connection.Dc1 = Dc1;
            connection.Ct = Ct;
            connection.Dc2 = Dc2;
            connection.Cb = Cb;
            connection.SupportSection = SupportSection;
            connection.SupportPlateMaterial = SupportPlateMaterial;
            connection.ColumnEnd = ColumnEnd;
            connection.Double = Double;
            connection.Angle = Angle;
            connection.CangleMaterial = CangleMaterial;
            connection.PosC = PosC;
            connection.DistTopEdge = DistTopEdge;
            connection.BeamPlateBoltsBolted = BeamPlateBoltsBolted;
            connection.BeamPlateBoltsBolt = BeamPlateBoltsBolt;
            connection.BeamPlateBoltsNcol = BeamPlateBoltsNcol;
            connection.BeamPlateBoltsNrow = BeamPlateBoltsNrow;
            connection.BeamPlateBoltsSpaH = BeamPlateBoltsSpaH;
            connection.BeamPlateBoltsSpaV = BeamPlateBoltsSpaV;
            connection.BeamSidePlateLev = BeamSidePlateLev;
            connection.BeamSidePlateLeh = BeamSidePlateLeh;
            connection.BeamPlateBoltsBoltHT = BeamPlateBoltsBoltHT;
            connection.BeamPlateBoltsBoltVertSlot = BeamPlateBoltsBoltVertSlot;
            connection.BeamSidePlateBoltHT = BeamSidePlateBoltHT;
            connection.BeamSidePlateBoltVertSlot = BeamSidePlateBoltVertSlot;
            connection.SupportPlateBoltsBolted = SupportPlateBoltsBolted;
            connection.SupportPlateBoltsBolt = SupportPlateBoltsBolt;
            connection.SupportPlateBoltsNrow = SupportPlateBoltsNrow;
            connection.SupportPlateBoltsSpaV = SupportPlateBoltsSpaV;
            connection.SupSidePlateLev = SupSidePlateLev;
            connection.SupSidePlateLeh = SupSidePlateLeh;
            connection.SupportPlateBoltsBoltHT = SupportPlateBoltsBoltHT;
            connection.SupportPlateBoltsBoltVertSlot = SupportPlateBoltsBoltVertSlot;
            connection.SupSidePlateBoltHT = SupSidePlateBoltHT;
            connection.SupSidePlateBoltVertSlot = SupSidePlateBoltVertSlot;

            CopySpreadsheetsTo(connection);
        }

        /// <summary>
        /// Decides whether an input takes part in editing, comparison, read-back and the edition
        /// enquiry. Skew, Double and both Bolted choices are always off. Beam-side bolt inputs
        /// follow BeamPlateBoltsBolted and support-side ones follow SupportPlateBoltsBolted; slot
        /// direction further needs a short or long slot hole. Unlisted IDs defer to the base class.
        /// </summary>
        public override bool IsActive(int ID)
        {
            switch (ID)
            {
                case (int)BSVariables.CleatAngleBCW_SkewAngle: return false;
                case (int)BSVariables.CleatAngleBCW_Double: return false;
                case (int)BSVariables.CleatAngleBCW_DistTopEdge: return PosC == ConnectionPosition.TopLocated;
                case (int)BSVariables.CleatAngleBCW_BeamPlateBoltsBolted: return false;
                case (int)BSVariables.CleatAngleBCW_BeamPlateBoltsBolt: return BeamPlateBoltsBolted == ConnectionTypes.Bolted;
                case (int)BSVariables.CleatAngleBCW_BeamPlateBoltsNcol: return BeamPlateBoltsBolted == ConnectionTypes.Bolted;
                case (int)BSVariables.CleatAngleBCW_BeamPlateBoltsNrow: return BeamPlateBoltsBolted == ConnectionTypes.Bolted;
                // Horizontal pitch needs two or more columns. With Ncol 1 there is no gap between
                // columns to space, so it turns off.
                case (int)BSVariables.CleatAngleBCW_BeamPlateBoltsSpaH: return BeamPlateBoltsBolted == ConnectionTypes.Bolted && BeamPlateBoltsNcol > 1;
                case (int)BSVariables.CleatAngleBCW_BeamPlateBoltsSpaV: return BeamPlateBoltsBolted == ConnectionTypes.Bolted;
                case (int)BSVariables.CleatAngleBCW_BeamSidePlateLev: return BeamPlateBoltsBolted == ConnectionTypes.Bolted;
                case (int)BSVariables.CleatAngleBCW_BeamSidePlateLeh: return BeamPlateBoltsBolted == ConnectionTypes.Bolted;
                case (int)BSVariables.CleatAngleBCW_BeamPlateBoltsBoltHT: return BeamPlateBoltsBolted == ConnectionTypes.Bolted;
                // Slot direction only matters for slotted holes. With HoleTypes.Standard it is
                // inactive; with ShortSlot or LongSlot it is active when the plate is bolted.
                case (int)BSVariables.CleatAngleBCW_BeamPlateBoltsBoltVertSlot: return BeamPlateBoltsBolted == ConnectionTypes.Bolted && (BeamPlateBoltsBoltHT == HoleTypes.ShortSlot || BeamPlateBoltsBoltHT == HoleTypes.LongSlot);
                case (int)BSVariables.CleatAngleBCW_BeamSidePlateBoltHT: return BeamPlateBoltsBolted == ConnectionTypes.Bolted;
                case (int)BSVariables.CleatAngleBCW_BeamSidePlateBoltVertSlot: return BeamPlateBoltsBolted == ConnectionTypes.Bolted && (BeamSidePlateBoltHT == HoleTypes.ShortSlot || BeamSidePlateBoltHT == HoleTypes.LongSlot);
                // The support Bolted choice is never editable here, though HasError still checks
                // it against the support shape.
                case (int)BSVariables.CleatAngleBCW_SupportPlateBoltsBolted: return false;
                case (int)BSVariables.CleatAngleBCW_SupportPlateBoltsBolt: return SupportPlateBoltsBolted == ConnectionTypes.Bolted;
                case (int)BSVariables.CleatAngleBCW_SupportPlateBoltsNrow: return SupportPlateBoltsBolted == ConnectionTypes.Bolted;
                case (int)BSVariables.CleatAngleBCW_SupportPlateBoltsSpaV: return SupportPlateBoltsBolted == ConnectionTypes.Bolted;
                case (int)BSVariables.CleatAngleBCW_SupSidePlateLev: return SupportPlateBoltsBolted == ConnectionTypes.Bolted;
                case (int)BSVariables.CleatAngleBCW_SupSidePlateLeh: return SupportPlateBoltsBolted == ConnectionTypes.Bolted;
                case (int)BSVariables.CleatAngleBCW_SupportPlateBoltsBoltHT: return SupportPlateBoltsBolted == ConnectionTypes.Bolted;
                case (int)BSVariables.CleatAngleBCW_SupportPlateBoltsBoltVertSlot: return SupportPlateBoltsBolted == ConnectionTypes.Bolted && (SupportPlateBoltsBoltHT == HoleTypes.ShortSlot || SupportPlateBoltsBoltHT == HoleTypes.LongSlot);
                case (int)BSVariables.CleatAngleBCW_SupSidePlateBoltHT: return SupportPlateBoltsBolted == ConnectionTypes.Bolted;
                case (int)BSVariables.CleatAngleBCW_SupSidePlateBoltVertSlot: return SupportPlateBoltsBolted == ConnectionTypes.Bolted && (SupSidePlateBoltHT == HoleTypes.ShortSlot || SupSidePlateBoltHT == HoleTypes.LongSlot);
                default: return base.IsActive(ID);
            }
        }

        /// <summary>
        /// Two connections are equal when Other is a CleatAngleBCW and every input active on this
        /// instance matches. Activity is judged on this side only, so two connections differing
        /// only in inactive inputs compare equal, such as different DistTopEdge values with PosC at
        /// CenterLocated. The load table is not compared.
        /// </summary>
        public override bool EqualData(CDFConnection Other)
        {
            if (!(Other is CleatAngleBCW)) return false;

            var connection = Other as CleatAngleBCW;

            // Each line follows one pattern: skip the input when inactive, otherwise return false
            // at the first difference. The order of lines only changes which mismatch stops the
            // scan.
            if (IsActive((int)BSVariables.CleatAngleBCW_IsCorrosionExposed)) { if (connection.IsCorrosionExposed != IsCorrosionExposed) return false; }
            if (IsActive((int)BSVariables.CleatAngleBCW_ConsiderStructuralIntegrity)) { if (connection.ConsiderStructuralIntegrity != ConsiderStructuralIntegrity) return false; }
            if (IsActive((int)BSVariables.CleatAngleBCW_HasCLTRestraint)) { if (connection.HasCLTRestraint != HasCLTRestraint) return false; }
            if (IsActive((int)BSVariables.CleatAngleBCW_OppositeConnection)) { if (connection.OppositeConnection != OppositeConnection) return false; }
            if (IsActive((int)BSVariables.CleatAngleBCW_HoleDef)) { if (connection.HoleDef != HoleDef) return false; }
            if (IsActive((int)BSVariables.CleatAngleBCW_ShearedEdges)) { if (connection.ShearedEdges != ShearedEdges) return false; }
            // Names compare ordinally and ignore case, so the same section typed in a different
            // letter case counts as equal.
            if (IsActive((int)BSVariables.CleatAngleBCW_BeamSection)) { if (!connection.BeamSection.Equals(BeamSection, StringComparison.OrdinalIgnoreCase)) return false; }
            if (IsActive((int)BSVariables.CleatAngleBCW_BeamPlateMaterial)) { if (!connection.BeamPlateMaterial.Equals(BeamPlateMaterial, StringComparison.OrdinalIgnoreCase)) return false; }
            if (IsActive((int)BSVariables.CleatAngleBCW_MemberLength1)) { if (connection.MemberLength1 != MemberLength1) return false; }
            // Doubles compare within ZERO rather than exactly.
            if (IsActive((int)BSVariables.CleatAngleBCW_SkewAngle)) { if (Math.Abs(connection.SkewAngle - SkewAngle) > ZERO) return false; }
            if (IsActive((int)BSVariables.CleatAngleBCW_SlopeAngle)) { if (Math.Abs(connection.SlopeAngle - SlopeAngle) > ZERO) return false; }
            if (IsActive((int)BSVariables.CleatAngleBCW_ConnEccHrz)) { if (connection.ConnEccHrz != ConnEccHrz) return false; }
            if (IsActive((int)BSVariables.CleatAngleBCW_Setback)) { if (connection.Setback != Setback) return false; }
            if (IsActive((int)BSVariables.CleatAngleBCW_Dc1)) { if (connection.Dc1 != Dc1) return false; }
            if (IsActive((int)BSVariables.CleatAngleBCW_Ct)) { if (connection.Ct != Ct) return false; }
            if (IsActive((int)BSVariables.CleatAngleBCW_Dc2)) { if (connection.Dc2 != Dc2) return false; }
            if (IsActive((int)BSVariables.CleatAngleBCW_Cb)) { if (connection.Cb != Cb) return false; }
            if (IsActive((int)BSVariables.CleatAngleBCW_SupportSection)) { if (!connection.SupportSection.Equals(SupportSection, StringComparison.OrdinalIgnoreCase)) return false; }
            if (IsActive((int)BSVariables.CleatAngleBCW_SupportPlateMaterial)) { if (!connection.SupportPlateMaterial.Equals(SupportPlateMaterial, StringComparison.OrdinalIgnoreCase)) return false; }
            if (IsActive((int)BSVariables.CleatAngleBCW_ColumnEnd)) { if (connection.ColumnEnd != ColumnEnd) return false; }
            if (IsActive((int)BSVariables.CleatAngleBCW_Double)) { if (connection.Double != Double) return false; }
            if (IsActive((int)BSVariables.CleatAngleBCW_Angle)) { if (!connection.Angle.Equals(Angle, StringComparison.OrdinalIgnoreCase)) return false; }
            if (IsActive((int)BSVariables.CleatAngleBCW_CangleMaterial)) { if (!connection.CangleMaterial.Equals(CangleMaterial, StringComparison.OrdinalIgnoreCase)) return false; }
            if (IsActive((int)BSVariables.CleatAngleBCW_PosC)) { if (connection.PosC != PosC) return false; }
            if (IsActive((int)BSVariables.CleatAngleBCW_DistTopEdge)) { if (connection.DistTopEdge != DistTopEdge) return false; }
            if (IsActive((int)BSVariables.CleatAngleBCW_BeamPlateBoltsBolted)) { if (connection.BeamPlateBoltsBolted != BeamPlateBoltsBolted) return false; }
            if (IsActive((int)BSVariables.CleatAngleBCW_BeamPlateBoltsBolt)) { if (!connection.BeamPlateBoltsBolt.Equals(BeamPlateBoltsBolt, StringComparison.OrdinalIgnoreCase)) return false; }
            if (IsActive((int)BSVariables.CleatAngleBCW_BeamPlateBoltsNcol)) { if (connection.BeamPlateBoltsNcol != BeamPlateBoltsNcol) return false; }
            if (IsActive((int)BSVariables.CleatAngleBCW_BeamPlateBoltsNrow)) { if (connection.BeamPlateBoltsNrow != BeamPlateBoltsNrow) return false; }
            if (IsActive((int)BSVariables.CleatAngleBCW_BeamPlateBoltsSpaH)) { if (connection.BeamPlateBoltsSpaH != BeamPlateBoltsSpaH) return false; }
            if (IsActive((int)BSVariables.CleatAngleBCW_BeamPlateBoltsSpaV)) { if (connection.BeamPlateBoltsSpaV != BeamPlateBoltsSpaV) return false; }
            if (IsActive((int)BSVariables.CleatAngleBCW_BeamSidePlateLev)) { if (connection.BeamSidePlateLev != BeamSidePlateLev) return false; }
            if (IsActive((int)BSVariables.CleatAngleBCW_BeamSidePlateLeh)) { if (connection.BeamSidePlateLeh != BeamSidePlateLeh) return false; }
            if (IsActive((int)BSVariables.CleatAngleBCW_BeamPlateBoltsBoltHT)) { if (connection.BeamPlateBoltsBoltHT != BeamPlateBoltsBoltHT) return false; }
            if (IsActive((int)BSVariables.CleatAngleBCW_BeamPlateBoltsBoltVertSlot)) { if (connection.BeamPlateBoltsBoltVertSlot != BeamPlateBoltsBoltVertSlot) return false; }
            if (IsActive((int)BSVariables.CleatAngleBCW_BeamSidePlateBoltHT)) { if (connection.BeamSidePlateBoltHT != BeamSidePlateBoltHT) return false; }
            if (IsActive((int)BSVariables.CleatAngleBCW_BeamSidePlateBoltVertSlot)) { if (connection.BeamSidePlateBoltVertSlot != BeamSidePlateBoltVertSlot) return false; }
            if (IsActive((int)BSVariables.CleatAngleBCW_SupportPlateBoltsBolted)) { if (connection.SupportPlateBoltsBolted != SupportPlateBoltsBolted) return false; }
            if (IsActive((int)BSVariables.CleatAngleBCW_SupportPlateBoltsBolt)) { if (!connection.SupportPlateBoltsBolt.Equals(SupportPlateBoltsBolt, StringComparison.OrdinalIgnoreCase)) return false; }
            if (IsActive((int)BSVariables.CleatAngleBCW_SupportPlateBoltsNrow)) { if (connection.SupportPlateBoltsNrow != SupportPlateBoltsNrow) return false; }
            if (IsActive((int)BSVariables.CleatAngleBCW_SupportPlateBoltsSpaV)) { if (connection.SupportPlateBoltsSpaV != SupportPlateBoltsSpaV) return false; }
            if (IsActive((int)BSVariables.CleatAngleBCW_SupSidePlateLev)) { if (connection.SupSidePlateLev != SupSidePlateLev) return false; }
            if (IsActive((int)BSVariables.CleatAngleBCW_SupSidePlateLeh)) { if (connection.SupSidePlateLeh != SupSidePlateLeh) return false; }
            if (IsActive((int)BSVariables.CleatAngleBCW_SupportPlateBoltsBoltHT)) { if (connection.SupportPlateBoltsBoltHT != SupportPlateBoltsBoltHT) return false; }
            if (IsActive((int)BSVariables.CleatAngleBCW_SupportPlateBoltsBoltVertSlot)) { if (connection.SupportPlateBoltsBoltVertSlot != SupportPlateBoltsBoltVertSlot) return false; }
            if (IsActive((int)BSVariables.CleatAngleBCW_SupSidePlateBoltHT)) { if (connection.SupSidePlateBoltHT != SupSidePlateBoltHT) return false; }
            if (IsActive((int)BSVariables.CleatAngleBCW_SupSidePlateBoltVertSlot)) { if (connection.SupSidePlateBoltVertSlot != SupSidePlateBoltVertSlot) return false; }
            // Reached only when no active input differed.
            return true;
        }

        #endregion

        #region Design interface

        /// <summary>
        /// Pushes the inputs into the design joint and parameters. Joint is expected to be a
        /// ClipAngleJoint. DesignParameters may be null or another type, in which case only the
        /// joint is filled. Names are turned into database entries here, so an unknown name leaves
        /// a null entry on the joint.
        /// </summary>
        public override void AssingData(Joint Joint, object DesignParameters)
        {
            var joint = Joint as ClipAngleJoint;
            var designParameters = DesignParameters as DesignParametersBS;

            // Indexer lookups by name; HasError code 1 marks names for which these would find
            // nothing.
            joint.SupportSection = mDatabase.Sections[SupportSection];
            joint.BeamConnectionType = BeamPlateBoltsBolted;
            joint.SupportConnectionType = SupportPlateBoltsBolted;
            // The position type, the support bolt column count and ShortSideOnBeam are fixed for
            // this connection rather than taken from inputs.
            joint.SupportPositionType = JointType.BeamToColumnWeb;
            // The support angle always gets one column, since there is no support column-count
            // input.
            joint.AngleSupportNcol = 1;
            joint.ShortSideOnBeam = false;
            joint.BeamSection = mDatabase.Sections[BeamSection];
            joint.BeamMaterial = mDatabase.Materials[BeamPlateMaterial];
            joint.TopCopeDepth = Dc1.ToDouble();
            joint.TopCopeLength = Ct.ToDouble();
            joint.BottomCopeDepth = Dc2.ToDouble();
            joint.BottomCopeLength = Cb.ToDouble();
            joint.SkewAngle = SkewAngle;
            joint.SlopeAngle = SlopeAngle;
            // Values that belong on both sides, such as opposite connection and column end, are
            // written to the parameters and to the joint separately. Every parameter write is
            // guarded because the as cast above yields null for another type.
            if (designParameters != null) designParameters.HasOppositeConnectionOnWeb = OppositeConnection;
            joint.HasOppositeBeam = OppositeConnection;
            joint.HorizontalEccentricity = ConnEccHrz.ToDouble();
            if (designParameters != null) designParameters.MemberLength1 = MemberLength1.ToDouble();
            joint.SupportMaterial = mDatabase.Materials[SupportPlateMaterial];
            joint.Setback = Setback.ToDouble();
            if (designParameters != null) designParameters.HoleDeformation = HoleDef;
            if (designParameters != null) designParameters.IsCorrosionExposed = IsCorrosionExposed;
            if (designParameters != null) designParameters.ShearedEdges = ShearedEdges;
            if (designParameters != null) designParameters.IsColumnEnd = ColumnEnd;
            joint.IsColumnEnd = ColumnEnd;
            if (designParameters != null) designParameters.ConsiderStructuralIntegrity = ConsiderStructuralIntegrity;
            if (designParameters != null) designParameters.HasCLTRestraint = HasCLTRestraint;
            // The cleat angle's section and material go to the joint's general Section and
            // Material properties, which AcquireData reads back into Angle and CangleMaterial.
            joint.Section = mDatabase.Sections[Angle];
            joint.DoubleAngle = Double;
            joint.Material = mDatabase.Materials[CangleMaterial];
            joint.PosOfConnection = PosC;
            joint.DistTopEdge = DistTopEdge.ToDouble();
            // Beam-side bolt counts, pitches and edge distances map to the joint's AngleBeam
            // properties; the support side maps to the AngleSupport ones below.
            joint.AngleBeamNcol = BeamPlateBoltsNcol;
            joint.AngleBeamNrow = BeamPlateBoltsNrow;
            joint.AngleBeamSpaH = BeamPlateBoltsSpaH.ToDouble();
            joint.AngleBeamSpaV = BeamPlateBoltsSpaV.ToDouble();
            joint.AngleBeamLeV = BeamSidePlateLev.ToDouble();
            joint.AngleBeamLeH = BeamSidePlateLeh.ToDouble();
            joint.BoltsBeam = mDatabase.Bolts[BeamPlateBoltsBolt];
            joint.BeamHoleType = BeamPlateBoltsBoltHT;
            joint.BeamVertSlot = BeamPlateBoltsBoltVertSlot;
            joint.AngleBeamHoleType = BeamSidePlateBoltHT;
            joint.AngleBeamVertSlot = BeamSidePlateBoltVertSlot;
            joint.AngleSupportNrow = SupportPlateBoltsNrow;
            joint.AngleSupportSpaV = SupportPlateBoltsSpaV.ToDouble();
            joint.AngleSupportLeV = SupSidePlateLev.ToDouble();
            joint.AngleSupportLeH = SupSidePlateLeh.ToDouble();
            joint.BoltsSupport = mDatabase.Bolts[SupportPlateBoltsBolt];
            joint.SupportHoleType = SupportPlateBoltsBoltHT;
            joint.SupportVertSlot = SupportPlateBoltsBoltVertSlot;
            joint.AngleSupportHoleType = SupSidePlateBoltHT;
            joint.AngleSupportVertSlot = SupSidePlateBoltVertSlot;

            // Called after every assignment above, so it sees the full input set rather than a
            // partial one.
            joint.UpdateData();
        }

        /// <summary>
        /// Reads the joint's values back into the inputs. Only active inputs are read, so
        /// always-inactive ones such as Double, skew and both Bolted choices keep their values.
        /// Inputs the joint does not hold, such as MemberLength1 and the design flags, are never
        /// read back.
        /// </summary>
        public override void AcquireData(Joint Joint, object DesignParameters)
        {
            var joint = Joint as ClipAngleJoint;

            // Database-backed entries are read back by name and skipped when the joint holds null,
            // so a missing entry never blanks out a name.
            if (IsActive((int)BSVariables.CleatAngleBCW_BeamSection)) if (joint.BeamSection != null) BeamSection = joint.BeamSection.Name;
            if (IsActive((int)BSVariables.CleatAngleBCW_BeamPlateMaterial)) if (joint.BeamMaterial != null) BeamPlateMaterial = joint.BeamMaterial.Name;
            if (IsActive((int)BSVariables.CleatAngleBCW_SkewAngle)) SkewAngle = joint.SkewAngle;
            if (IsActive((int)BSVariables.CleatAngleBCW_SlopeAngle)) SlopeAngle = joint.SlopeAngle;
            // FromSample builds the Quantity from the joint's plain double, with the current value
            // passed as the sample.
            if (IsActive((int)BSVariables.CleatAngleBCW_ConnEccHrz)) ConnEccHrz = Quantity.FromSample(joint.HorizontalEccentricity, ConnEccHrz);
            if (IsActive((int)BSVariables.CleatAngleBCW_Setback)) Setback = Quantity.FromSample(joint.Setback, Setback);
            if (IsActive((int)BSVariables.CleatAngleBCW_Dc1)) Dc1 = Quantity.FromSample(joint.TopCopeDepth, Dc1);
            if (IsActive((int)BSVariables.CleatAngleBCW_Ct)) Ct = Quantity.FromSample(joint.TopCopeLength, Ct);
            if (IsActive((int)BSVariables.CleatAngleBCW_Dc2)) Dc2 = Quantity.FromSample(joint.BottomCopeDepth, Dc2);
            if (IsActive((int)BSVariables.CleatAngleBCW_Cb)) Cb = Quantity.FromSample(joint.BottomCopeLength, Cb);
            if (IsActive((int)BSVariables.CleatAngleBCW_SupportSection)) if (joint.SupportSection != null) SupportSection = joint.SupportSection.Name;
            if (IsActive((int)BSVariables.CleatAngleBCW_SupportPlateMaterial)) if (joint.SupportMaterial != null) SupportPlateMaterial = joint.SupportMaterial.Name;
            if (IsActive((int)BSVariables.CleatAngleBCW_Double)) Double = joint.DoubleAngle;
            if (IsActive((int)BSVariables.CleatAngleBCW_Angle)) if (joint.Section != null) Angle = joint.Section.Name;
            if (IsActive((int)BSVariables.CleatAngleBCW_CangleMaterial)) if (joint.Material != null) CangleMaterial = joint.Material.Name;
            // PosC is read before DistTopEdge, so the IsActive check on the next line sees the
            // position just read back. A joint at TopLocated therefore brings its top distance
            // back too.
            if (IsActive((int)BSVariables.CleatAngleBCW_PosC)) PosC = joint.PosOfConnection;
            if (IsActive((int)BSVariables.CleatAngleBCW_DistTopEdge)) DistTopEdge = Quantity.FromSample(joint.DistTopEdge, DistTopEdge);
            if (IsActive((int)BSVariables.CleatAngleBCW_BeamPlateBoltsBolted)) BeamPlateBoltsBolted = joint.BeamConnectionType;
            if (IsActive((int)BSVariables.CleatAngleBCW_BeamPlateBoltsBolt)) if (joint.BoltsBeam != null) BeamPlateBoltsBolt = joint.BoltsBeam.Name;
            // Ncol is read before SpaH, so a joint with two columns makes the horizontal pitch
            // active and read in the same pass.
            if (IsActive((int)BSVariables.CleatAngleBCW_BeamPlateBoltsNcol)) BeamPlateBoltsNcol = joint.AngleBeamNcol;
            if (IsActive((int)BSVariables.CleatAngleBCW_BeamPlateBoltsNrow)) BeamPlateBoltsNrow = joint.AngleBeamNrow;
            if (IsActive((int)BSVariables.CleatAngleBCW_BeamPlateBoltsSpaH)) BeamPlateBoltsSpaH = Quantity.FromSample(joint.AngleBeamSpaH, BeamPlateBoltsSpaH);
            if (IsActive((int)BSVariables.CleatAngleBCW_BeamPlateBoltsSpaV)) BeamPlateBoltsSpaV = Quantity.FromSample(joint.AngleBeamSpaV, BeamPlateBoltsSpaV);
            if (IsActive((int)BSVariables.CleatAngleBCW_BeamSidePlateLev)) BeamSidePlateLev = Quantity.FromSample(joint.AngleBeamLeV, BeamSidePlateLev);
            if (IsActive((int)BSVariables.CleatAngleBCW_BeamSidePlateLeh)) BeamSidePlateLeh = Quantity.FromSample(joint.AngleBeamLeH, BeamSidePlateLeh);
            // Hole types are read before their slot directions for the same reason: the direction
            // is read back only when the new hole type is slotted.
            if (IsActive((int)BSVariables.CleatAngleBCW_BeamPlateBoltsBoltHT)) BeamPlateBoltsBoltHT = joint.BeamHoleType;
            if (IsActive((int)BSVariables.CleatAngleBCW_BeamPlateBoltsBoltVertSlot)) BeamPlateBoltsBoltVertSlot = joint.BeamVertSlot;
            if (IsActive((int)BSVariables.CleatAngleBCW_BeamSidePlateBoltHT)) BeamSidePlateBoltHT = joint.AngleBeamHoleType;
            if (IsActive((int)BSVariables.CleatAngleBCW_BeamSidePlateBoltVertSlot)) BeamSidePlateBoltVertSlot = joint.AngleBeamVertSlot;
            // SupportPlateBoltsBolted is always inactive, so this line never assigns, and the
            // support bolt checks below keep using the current choice.
            if (IsActive((int)BSVariables.CleatAngleBCW_SupportPlateBoltsBolted)) SupportPlateBoltsBolted = joint.SupportConnectionType;
            if (IsActive((int)BSVariables.CleatAngleBCW_SupportPlateBoltsBolt)) if (joint.BoltsSupport != null) SupportPlateBoltsBolt = joint.BoltsSupport.Name;
            if (IsActive((int)BSVariables.CleatAngleBCW_SupportPlateBoltsNrow)) SupportPlateBoltsNrow = joint.AngleSupportNrow;
            if (IsActive((int)BSVariables.CleatAngleBCW_SupportPlateBoltsSpaV)) SupportPlateBoltsSpaV = Quantity.FromSample(joint.AngleSupportSpaV, SupportPlateBoltsSpaV);
            if (IsActive((int)BSVariables.CleatAngleBCW_SupSidePlateLev)) SupSidePlateLev = Quantity.FromSample(joint.AngleSupportLeV, SupSidePlateLev);
            if (IsActive((int)BSVariables.CleatAngleBCW_SupSidePlateLeh)) SupSidePlateLeh = Quantity.FromSample(joint.AngleSupportLeH, SupSidePlateLeh);
            if (IsActive((int)BSVariables.CleatAngleBCW_SupportPlateBoltsBoltHT)) SupportPlateBoltsBoltHT = joint.SupportHoleType;
            if (IsActive((int)BSVariables.CleatAngleBCW_SupportPlateBoltsBoltVertSlot)) SupportPlateBoltsBoltVertSlot = joint.SupportVertSlot;
            if (IsActive((int)BSVariables.CleatAngleBCW_SupSidePlateBoltHT)) SupSidePlateBoltHT = joint.AngleSupportHoleType;
            if (IsActive((int)BSVariables.CleatAngleBCW_SupSidePlateBoltVertSlot)) SupSidePlateBoltVertSlot = joint.AngleSupportVertSlot;
        }
        #endregion

        /// <summary>
        /// Resets the scalar inputs only; the load table keeps its contents.
        /// </summary>
        public override void ResetToDefaults()
        {
            AssignDefaultVariablesValue();
        }

        #region Storage
        /// <summary>
        /// Writes each input under a key equal to its property name, after the base data. Enums are
        /// stored as their int values and Quantities through QuantityRepositoryTools. Any change of
        /// key or of enum numbering breaks reading of stored data.
        /// </summary>
        public override void Save(IData Data)
        {
            base.Save(Data);

            // Loads is saved under its own key before the scalar inputs, and Load reads it back
            // under the same key.
            Loads.SaveToRepository("Loads", Data);
            Data.Write("IsCorrosionExposed", IsCorrosionExposed);
            Data.Write("ConsiderStructuralIntegrity", ConsiderStructuralIntegrity);
            Data.Write("HasCLTRestraint", HasCLTRestraint);
            Data.Write("OppositeConnection", OppositeConnection);
            Data.Write("HoleDef", HoleDef);
            Data.Write("ShearedEdges", ShearedEdges);
            Data.Write("BeamSection", BeamSection);
            Data.Write("BeamPlateMaterial", BeamPlateMaterial);
            QuantityRepositoryTools.Write(Data, "MemberLength1", MemberLength1);
            Data.Write("SkewAngle", SkewAngle);
            Data.Write("SlopeAngle", SlopeAngle);
            QuantityRepositoryTools.Write(Data, "ConnEccHrz", ConnEccHrz);
            QuantityRepositoryTools.Write(Data, "Setback", Setback);
            QuantityRepositoryTools.Write(Data, "Dc1", Dc1);
            QuantityRepositoryTools.Write(Data, "Ct", Ct);
            QuantityRepositoryTools.Write(Data, "Dc2", Dc2);
            QuantityRepositoryTools.Write(Data, "Cb", Cb);
            Data.Write("SupportSection", SupportSection);
            Data.Write("SupportPlateMaterial", SupportPlateMaterial);
            Data.Write("ColumnEnd", ColumnEnd);
            Data.Write("Double", Double);
            Data.Write("Angle", Angle);
            Data.Write("CangleMaterial", CangleMaterial);
            Data.Write("PosC", (int)PosC);
            QuantityRepositoryTools.Write(Data, "DistTopEdge", DistTopEdge);
            Data.Write("BeamPlateBoltsBolted", (int)BeamPlateBoltsBolted);
            Data.Write("BeamPlateBoltsBolt", BeamPlateBoltsBolt);
            Data.Write("BeamPlateBoltsNcol", BeamPlateBoltsNcol);
            Data.Write("BeamPlateBoltsNrow", BeamPlateBoltsNrow);
            QuantityRepositoryTools.Write(Data, "BeamPlateBoltsSpaH", BeamPlateBoltsSpaH);
            QuantityRepositoryTools.Write(Data, "BeamPlateBoltsSpaV", BeamPlateBoltsSpaV);
            QuantityRepositoryTools.Write(Data, "BeamSidePlateLev", BeamSidePlateLev);
            QuantityRepositoryTools.Write(Data, "BeamSidePlateLeh", BeamSidePlateLeh);
            Data.Write("BeamPlateBoltsBoltHT", (int)BeamPlateBoltsBoltHT);
            Data.Write("BeamPlateBoltsBoltVertSlot", (int)BeamPlateBoltsBoltVertSlot);
            Data.Write("BeamSidePlateBoltHT", (int)BeamSidePlateBoltHT);
            Data.Write("BeamSidePlateBoltVertSlot", (int)BeamSidePlateBoltVertSlot);
            Data.Write("SupportPlateBoltsBolted", (int)SupportPlateBoltsBolted);
            Data.Write("SupportPlateBoltsBolt", SupportPlateBoltsBolt);
            Data.Write("SupportPlateBoltsNrow", SupportPlateBoltsNrow);
            QuantityRepositoryTools.Write(Data, "SupportPlateBoltsSpaV", SupportPlateBoltsSpaV);
            QuantityRepositoryTools.Write(Data, "SupSidePlateLev", SupSidePlateLev);
            QuantityRepositoryTools.Write(Data, "SupSidePlateLeh", SupSidePlateLeh);
            Data.Write("SupportPlateBoltsBoltHT", (int)SupportPlateBoltsBoltHT);
            Data.Write("SupportPlateBoltsBoltVertSlot", (int)SupportPlateBoltsBoltVertSlot);
            Data.Write("SupSidePlateBoltHT", (int)SupSidePlateBoltHT);
            Data.Write("SupSidePlateBoltVertSlot", (int)SupSidePlateBoltVertSlot);
        }

        /// <summary>
        /// Reads the keys written by Save in the same form. Each read is given the current value as
        /// its second argument, which at this point holds the default or previous value. Enums are
        /// cast back from int, and C# allows that cast for any int, including one with no named
        /// member.
        /// </summary>
        public override void Load(IData Data)
        {
            base.Load(Data);

            Loads.ReadFromRepository(Data, "Loads");
            IsCorrosionExposed = Data.Read("IsCorrosionExposed", IsCorrosionExposed);
            ConsiderStructuralIntegrity = Data.Read("ConsiderStructuralIntegrity", ConsiderStructuralIntegrity);
            HasCLTRestraint = Data.Read("HasCLTRestraint", HasCLTRestraint);
            OppositeConnection = Data.Read("OppositeConnection", OppositeConnection);
            HoleDef = Data.Read("HoleDef", HoleDef);
            ShearedEdges = Data.Read("ShearedEdges", ShearedEdges);
            BeamSection = Data.Read("BeamSection", BeamSection);
            BeamPlateMaterial = Data.Read("BeamPlateMaterial", BeamPlateMaterial);
            MemberLength1 = QuantityRepositoryTools.Read(Data, "MemberLength1", MemberLength1);
            SkewAngle = Data.Read("SkewAngle", SkewAngle);
            SlopeAngle = Data.Read("SlopeAngle", SlopeAngle);
            ConnEccHrz = QuantityRepositoryTools.Read(Data, "ConnEccHrz", ConnEccHrz);
            Setback = QuantityRepositoryTools.Read(Data, "Setback", Setback);
            Dc1 = QuantityRepositoryTools.Read(Data, "Dc1", Dc1);
            Ct = QuantityRepositoryTools.Read(Data, "Ct", Ct);
            Dc2 = QuantityRepositoryTools.Read(Data, "Dc2", Dc2);
            Cb = QuantityRepositoryTools.Read(Data, "Cb", Cb);
            SupportSection = Data.Read("SupportSection", SupportSection);
            SupportPlateMaterial = Data.Read("SupportPlateMaterial", SupportPlateMaterial);
            ColumnEnd = Data.Read("ColumnEnd", ColumnEnd);
            Double = Data.Read("Double", Double);
            Angle = Data.Read("Angle", Angle);
            CangleMaterial = Data.Read("CangleMaterial", CangleMaterial);
            // An int with no matching member still casts. Such a value behaves in IsActive like
            // any position other than TopLocated.
            PosC = (ConnectionPosition)Data.Read("PosC", (int)PosC);
            DistTopEdge = QuantityRepositoryTools.Read(Data, "DistTopEdge", DistTopEdge);
            BeamPlateBoltsBolted = (ConnectionTypes)Data.Read("BeamPlateBoltsBolted", (int)BeamPlateBoltsBolted);
            BeamPlateBoltsBolt = Data.Read("BeamPlateBoltsBolt", BeamPlateBoltsBolt);
            BeamPlateBoltsNcol = Data.Read("BeamPlateBoltsNcol", BeamPlateBoltsNcol);
            BeamPlateBoltsNrow = Data.Read("BeamPlateBoltsNrow", BeamPlateBoltsNrow);
            BeamPlateBoltsSpaH = QuantityRepositoryTools.Read(Data, "BeamPlateBoltsSpaH", BeamPlateBoltsSpaH);
            BeamPlateBoltsSpaV = QuantityRepositoryTools.Read(Data, "BeamPlateBoltsSpaV", BeamPlateBoltsSpaV);
            BeamSidePlateLev = QuantityRepositoryTools.Read(Data, "BeamSidePlateLev", BeamSidePlateLev);
            BeamSidePlateLeh = QuantityRepositoryTools.Read(Data, "BeamSidePlateLeh", BeamSidePlateLeh);
            BeamPlateBoltsBoltHT = (HoleTypes)Data.Read("BeamPlateBoltsBoltHT", (int)BeamPlateBoltsBoltHT);
            BeamPlateBoltsBoltVertSlot = (SlotDirection)Data.Read("BeamPlateBoltsBoltVertSlot", (int)BeamPlateBoltsBoltVertSlot);
            BeamSidePlateBoltHT = (HoleTypes)Data.Read("BeamSidePlateBoltHT", (int)BeamSidePlateBoltHT);
            BeamSidePlateBoltVertSlot = (SlotDirection)Data.Read("BeamSidePlateBoltVertSlot", (int)BeamSidePlateBoltVertSlot);
            SupportPlateBoltsBolted = (ConnectionTypes)Data.Read("SupportPlateBoltsBolted", (int)SupportPlateBoltsBolted);
            SupportPlateBoltsBolt = Data.Read("SupportPlateBoltsBolt", SupportPlateBoltsBolt);
            SupportPlateBoltsNrow = Data.Read("SupportPlateBoltsNrow", SupportPlateBoltsNrow);
            SupportPlateBoltsSpaV = QuantityRepositoryTools.Read(Data, "SupportPlateBoltsSpaV", SupportPlateBoltsSpaV);
            SupSidePlateLev = QuantityRepositoryTools.Read(Data, "SupSidePlateLev", SupSidePlateLev);
            SupSidePlateLeh = QuantityRepositoryTools.Read(Data, "SupSidePlateLeh", SupSidePlateLeh);
            SupportPlateBoltsBoltHT = (HoleTypes)Data.Read("SupportPlateBoltsBoltHT", (int)SupportPlateBoltsBoltHT);
            SupportPlateBoltsBoltVertSlot = (SlotDirection)Data.Read("SupportPlateBoltsBoltVertSlot", (int)SupportPlateBoltsBoltVertSlot);
            SupSidePlateBoltHT = (HoleTypes)Data.Read("SupSidePlateBoltHT", (int)SupSidePlateBoltHT);
            SupSidePlateBoltVertSlot = (SlotDirection)Data.Read("SupSidePlateBoltVertSlot", (int)SupSidePlateBoltVertSlot);
        }
        #endregion

        #region Edition enquiry
        /// <summary>
        /// Returns the displayed value of an input for one numeric variable code at location 0. An
        /// inactive input yields CreateAsInvalid, and any other location or unlisted code throws
        /// ArgumentException.
        /// </summary>
        public override EditionVariableData ObtainEditionVariableData(int Location, int VariableName)
        {
            if (Location == 0)
            {
                switch (VariableName)
                {
                    case 15: if (IsActive((int)BSVariables.CleatAngleBCW_BeamSection)) return new EditionVariableData((int)BSVariables.CleatAngleBCW_BeamSection, BeamSection, null, null); else return EditionVariableData.CreateAsInvalid();
                    case 16: if (IsActive((int)BSVariables.CleatAngleBCW_BeamPlateMaterial)) return new EditionVariableData((int)BSVariables.CleatAngleBCW_BeamPlateMaterial, BeamPlateMaterial, null, null); else return EditionVariableData.CreateAsInvalid();
                    // Skew is always inactive, so code 12 always returns an invalid entry.
                    case 12: if (IsActive((int)BSVariables.CleatAngleBCW_SkewAngle)) return new EditionVariableData((int)BSVariables.CleatAngleBCW_SkewAngle, SkewAngle.ToSmartString(DataType.DoubleAngle), null, null); else return EditionVariableData.CreateAsInvalid();
                    case 13: if (IsActive((int)BSVariables.CleatAngleBCW_SlopeAngle)) return new EditionVariableData((int)BSVariables.CleatAngleBCW_SlopeAngle, SlopeAngle.ToSmartString(DataType.DoubleAngle), null, null); else return EditionVariableData.CreateAsInvalid();
                    // Lengths are converted to the current unit system before formatting, so the
                    // text follows that system rather than the stored unit.
                    case 86: if (IsActive((int)BSVariables.CleatAngleBCW_ConnEccHrz)) return new EditionVariableData((int)BSVariables.CleatAngleBCW_ConnEccHrz, ConnEccHrz.ToUnitSystem().ToSmartString(), null, null); else return EditionVariableData.CreateAsInvalid();
                    case 14: if (IsActive((int)BSVariables.CleatAngleBCW_Setback)) return new EditionVariableData((int)BSVariables.CleatAngleBCW_Setback, Setback.ToUnitSystem().ToSmartString(), null, null); else return EditionVariableData.CreateAsInvalid();
                    case 18: if (IsActive((int)BSVariables.CleatAngleBCW_Dc1)) return new EditionVariableData((int)BSVariables.CleatAngleBCW_Dc1, Dc1.ToUnitSystem().ToSmartString(), null, null); else return EditionVariableData.CreateAsInvalid();
                    case 17: if (IsActive((int)BSVariables.CleatAngleBCW_Ct)) return new EditionVariableData((int)BSVariables.CleatAngleBCW_Ct, Ct.ToUnitSystem().ToSmartString(), null, null); else return EditionVariableData.CreateAsInvalid();
                    case 20: if (IsActive((int)BSVariables.CleatAngleBCW_Dc2)) return new EditionVariableData((int)BSVariables.CleatAngleBCW_Dc2, Dc2.ToUnitSystem().ToSmartString(), null, null); else return EditionVariableData.CreateAsInvalid();
                    case 19: if (IsActive((int)BSVariables.CleatAngleBCW_Cb)) return new EditionVariableData((int)BSVariables.CleatAngleBCW_Cb, Cb.ToUnitSystem().ToSmartString(), null, null); else return EditionVariableData.CreateAsInvalid();
                    case 35: if (IsActive((int)BSVariables.CleatAngleBCW_SupportSection)) return new EditionVariableData((int)BSVariables.CleatAngleBCW_SupportSection, SupportSection, null, null); else return EditionVariableData.CreateAsInvalid();
                    case 36: if (IsActive((int)BSVariables.CleatAngleBCW_SupportPlateMaterial)) return new EditionVariableData((int)BSVariables.CleatAngleBCW_SupportPlateMaterial, SupportPlateMaterial, null, null); else return EditionVariableData.CreateAsInvalid();
                    case 53: if (IsActive((int)BSVariables.CleatAngleBCW_Angle)) return new EditionVariableData((int)BSVariables.CleatAngleBCW_Angle, Angle, null, null); else return EditionVariableData.CreateAsInvalid();
                    case 54: if (IsActive((int)BSVariables.CleatAngleBCW_CangleMaterial)) return new EditionVariableData((int)BSVariables.CleatAngleBCW_CangleMaterial, CangleMaterial, null, null); else return EditionVariableData.CreateAsInvalid();
                    case 6: if (IsActive((int)BSVariables.CleatAngleBCW_BeamPlateBoltsBolt)) return new EditionVariableData((int)BSVariables.CleatAngleBCW_BeamPlateBoltsBolt, BeamPlateBoltsBolt, null, null); else return EditionVariableData.CreateAsInvalid();
                    case 2: if (IsActive((int)BSVariables.CleatAngleBCW_BeamPlateBoltsSpaH)) return new EditionVariableData((int)BSVariables.CleatAngleBCW_BeamPlateBoltsSpaH, BeamPlateBoltsSpaH.ToUnitSystem().ToSmartString(), null, null); else return EditionVariableData.CreateAsInvalid();
                    case 1: if (IsActive((int)BSVariables.CleatAngleBCW_BeamPlateBoltsSpaV)) return new EditionVariableData((int)BSVariables.CleatAngleBCW_BeamPlateBoltsSpaV, BeamPlateBoltsSpaV.ToUnitSystem().ToSmartString(), null, null); else return EditionVariableData.CreateAsInvalid();
                    case 4: if (IsActive((int)BSVariables.CleatAngleBCW_BeamSidePlateLev)) return new EditionVariableData((int)BSVariables.CleatAngleBCW_BeamSidePlateLev, BeamSidePlateLev.ToUnitSystem().ToSmartString(), null, null); else return EditionVariableData.CreateAsInvalid();
                    case 5: if (IsActive((int)BSVariables.CleatAngleBCW_BeamSidePlateLeh)) return new EditionVariableData((int)BSVariables.CleatAngleBCW_BeamSidePlateLeh, BeamSidePlateLeh.ToUnitSystem().ToSmartString(), null, null); else return EditionVariableData.CreateAsInvalid();
                    // Enum inputs are shown as their localized description rather than their
                    // numeric value.
                    case 7: if (IsActive((int)BSVariables.CleatAngleBCW_BeamPlateBoltsBoltHT)) return new EditionVariableData((int)BSVariables.CleatAngleBCW_BeamPlateBoltsBoltHT, LanguageReport.Description(BeamPlateBoltsBoltHT), null, null); else return EditionVariableData.CreateAsInvalid();
                    case 8: if (IsActive((int)BSVariables.CleatAngleBCW_BeamPlateBoltsBoltVertSlot)) return new EditionVariableData((int)BSVariables.CleatAngleBCW_BeamPlateBoltsBoltVertSlot, LanguageReport.Description(BeamPlateBoltsBoltVertSlot), null, null); else return EditionVariableData.CreateAsInvalid();
                    case 9: if (IsActive((int)BSVariables.CleatAngleBCW_BeamSidePlateBoltHT)) return new EditionVariableData((int)BSVariables.CleatAngleBCW_BeamSidePlateBoltHT, LanguageReport.Description(BeamSidePlateBoltHT), null, null); else return EditionVariableData.CreateAsInvalid();
                    case 10: if (IsActive((int)BSVariables.CleatAngleBCW_BeamSidePlateBoltVertSlot)) return new EditionVariableData((int)BSVariables.CleatAngleBCW_BeamSidePlateBoltVertSlot, LanguageReport.Description(BeamSidePlateBoltVertSlot), null, null); else return EditionVariableData.CreateAsInvalid();
                    case 30: if (IsActive((int)BSVariables.CleatAngleBCW_SupportPlateBoltsBolt)) return new EditionVariableData((int)BSVariables.CleatAngleBCW_SupportPlateBoltsBolt, SupportPlateBoltsBolt, null, null); else return EditionVariableData.CreateAsInvalid();
                    case 25: if (IsActive((int)BSVariables.CleatAngleBCW_SupportPlateBoltsSpaV)) return new EditionVariableData((int)BSVariables.CleatAngleBCW_SupportPlateBoltsSpaV, SupportPlateBoltsSpaV.ToUnitSystem().ToSmartString(), null, null); else return EditionVariableData.CreateAsInvalid();
                    case 28: if (IsActive((int)BSVariables.CleatAngleBCW_SupSidePlateLev)) return new EditionVariableData((int)BSVariables.CleatAngleBCW_SupSidePlateLev, SupSidePlateLev.ToUnitSystem().ToSmartString(), null, null); else return EditionVariableData.CreateAsInvalid();
                    case 29: if (IsActive((int)BSVariables.CleatAngleBCW_SupSidePlateLeh)) return new EditionVariableData((int)BSVariables.CleatAngleBCW_SupSidePlateLeh, SupSidePlateLeh.ToUnitSystem().ToSmartString(), null, null); else return EditionVariableData.CreateAsInvalid();
                    case 31: if (IsActive((int)BSVariables.CleatAngleBCW_SupportPlateBoltsBoltHT)) return new EditionVariableData((int)BSVariables.CleatAngleBCW_SupportPlateBoltsBoltHT, LanguageReport.Description(SupportPlateBoltsBoltHT), null, null); else return EditionVariableData.CreateAsInvalid();
                    case 32: if (IsActive((int)BSVariables.CleatAngleBCW_SupportPlateBoltsBoltVertSlot)) return new EditionVariableData((int)BSVariables.CleatAngleBCW_SupportPlateBoltsBoltVertSlot, LanguageReport.Description(SupportPlateBoltsBoltVertSlot), null, null); else return EditionVariableData.CreateAsInvalid();
                    case 33: if (IsActive((int)BSVariables.CleatAngleBCW_SupSidePlateBoltHT)) return new EditionVariableData((int)BSVariables.CleatAngleBCW_SupSidePlateBoltHT, LanguageReport.Description(SupSidePlateBoltHT), null, null); else return EditionVariableData.CreateAsInvalid();
                    case 34: if (IsActive((int)BSVariables.CleatAngleBCW_SupSidePlateBoltVertSlot)) return new EditionVariableData((int)BSVariables.CleatAngleBCW_SupSidePlateBoltVertSlot, LanguageReport.Description(SupSidePlateBoltVertSlot), null, null); else return EditionVariableData.CreateAsInvalid();
                    default: throw new ArgumentException();
                }
            }
            throw new ArgumentException();
        }
        #endregion

        /// <summary>
        /// Fills inputs from a model joint and its design-support parameters. Only beam and column
        /// data are taken: beam section, material, length, skew, slope and setback when a beam
        /// exists, and support section, material and top flag when a column exists. All bolt, angle
        /// and cope inputs keep their values.
        /// </summary>
        public override void AssignModelData(Object ModelJoint, Object ModelDesignParameters, IModelTableConversors Conversors)
        {
            // Both casts are expected to succeed; the design parameters are read only for the
            // beam's CLT flag.
            var joint = ModelJoint as IModelJointBeamColumnWeb;
            var designParameters = ModelDesignParameters as IModelJointDesignSupportBeamBS;

            // The CLT restraint comes from the design parameters' beam, not the joint's beam, and
            // is kept when that beam is null.
            if (designParameters.Beam != null) HasCLTRestraint = designParameters.Beam.HasCLTRestraint;

            // OppositeConnection is taken from the joint itself, so it needs no beam or column
            // check.
            OppositeConnection = joint.HasOppositeConnection;
            if (joint.Beam != null) BeamSection = joint.Beam.Section;
            if (joint.Beam != null) BeamPlateMaterial = joint.Beam.Material;
            // Length is rebuilt with FromSample, keeping MemberLength1's current value as the
            // sample.
            if (joint.Beam != null) MemberLength1 = Quantity.FromSample(joint.Beam.Length, MemberLength1);
            if (joint.Beam != null) SkewAngle = joint.Beam.SkewAngle;
            if (joint.Beam != null) SlopeAngle = joint.Beam.SlopeAngle;
            if (joint.Beam != null) Setback = Quantity.FromSample(joint.Beam.SetBack, Setback);
            if (joint.Column != null) SupportSection = joint.Column.Section;
            if (joint.Column != null) SupportPlateMaterial = joint.Column.Material;
            // A column whose IsTop is true marks the connection as at the column end, which
            // AssingData passes to both the joint and the parameters.
            if (joint.Column != null) ColumnEnd = joint.Column.IsTop;
        }

        #region Visible spreadsheets

        /// <summary>
        /// Spreadsheet visibility predicates. The double and single cleat sheets exclude each other
        /// through Double, and both need a bolted beam side; with the beam side welded, neither
        /// shows.
        /// </summary>
        public bool CnxCleatDoubleAngle_Visible() => Double && BeamPlateBoltsBolted == ConnectionTypes.Bolted;
        public bool CnxCleatSingleAngle_Visible() => !Double && BeamPlateBoltsBolted == ConnectionTypes.Bolted;
        public bool CnxCleatAngleBCW_Visible() => MatchesShape(SupportSection, SectionShapes.I) && BeamPlateBoltsBolted == ConnectionTypes.Bolted;
        public bool CnxCleatAngleRHSBCW_Visible() => MatchesShape(SupportSection, SectionShapes.HSS_RECT) && BeamPlateBoltsBolted == ConnectionTypes.Bolted;
        /// <summary>
        /// A cope counts when both its depth and length are above zero, and exactly one of the
        /// three notch sheets shows when at least one cope counts. For example, with Dc1 40, Ct 100
        /// and the bottom pair at 0, only the top single-notch sheet shows. With all four positive
        /// only the double sheet shows, and with all zero none shows.
        /// </summary>
        public bool CnxSingleNotchedSup_Visible() => Dc1.ToDouble() > 0 && Ct.ToDouble() > 0 && (!(Dc2.ToDouble() > 0) || !(Cb.ToDouble() > 0));
        public bool CnxSingleNotchedInf_Visible() => Dc2.ToDouble() > 0 && Cb.ToDouble() > 0 && (!(Dc1.ToDouble() > 0) || !(Ct.ToDouble() > 0));
        public bool CnxDoubleNotched_Visible() => Dc1.ToDouble() > 0 && Ct.ToDouble() > 0 && Dc2.ToDouble() > 0 && Cb.ToDouble() > 0;
        /// <summary>
        /// Shown when either side is bolted; hidden only when both are welded.
        /// </summary>
        public bool ConnectorAngleLength_Visible() => BeamPlateBoltsBolted == ConnectionTypes.Bolted || SupportPlateBoltsBolted == ConnectionTypes.Bolted;
        public bool DistTopEdge_Visible() => PosC != ConnectionPosition.TopLocated;
        #endregion

        #region Restrictions

        /// <summary>
        /// Checks if the joint data is suitable to be assigned to the connection.
        /// </summary>
        /// <param name="ModelJoint">The joint to check.</param>
        /// <param name="Errors">The output list of errors found.</param>
        /// <returns><see langword="true" /> if there is no errors; otherwise <see langword="false" />.</returns>
        public override bool CanAssignModelJoint(IModelJoint ModelJoint, out int[] Errors)
        {
            // The model joint is assumed to be a beam-to-column-web joint; a missing beam is skipped.
            // The reported errors are input IDs, used to flag a field, and are not HasError codes.
            var joint = ModelJoint as IModelJointBeamColumnWeb;
            var designParameters = ModelJoint.DesignParameters;

            var errors = new List<int>();

            // A non-prismatic member is flagged on the Double input.
            if (!joint.AreMembersPrismatic) errors.Add((int)BSVariables.CleatAngleBCW_Double);
            // A skewed beam is flagged on the Angle input.
            if (joint.Beam != null && joint.Beam.HasSkewAngle) errors.Add((int)BSVariables.CleatAngleBCW_Angle);
            // Unsymmetric flanges are flagged on the beam bolt column count.
            if (!joint.AreSymmetricFlangesMembers) errors.Add((int)BSVariables.CleatAngleBCW_BeamPlateBoltsNcol);

            // Errors is always assigned, so a passing joint returns true with a zero-length array.
            Errors = errors.ToArray();
            return errors.Count == 0;
        }

        #endregion
    }
}
