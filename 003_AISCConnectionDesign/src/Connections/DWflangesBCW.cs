using System;
using System.Collections.Generic;
using AISCConnectionDesign.LanguageStrings;
using Bentley.Structural.Units;
using ConnectionDesignFramework.Database;
using ConnectionDesignFramework.Framework;
using ConnectionDesignFramework.Joint;
using ConnectionDesignFramework.Model;
using ConnectionDesignFramework.Registry;
using General.Core;
using General.DataRepository;
using MathExtensions;
using SteelConnectionElements;
using SteelFrameConnectionElements;

namespace AISCConnectionDesign.Connections
{
    /// <summary>
    /// The Model attribute names the interfaces that AssignModelData and CanAssignModelJoint cast
    /// to. The Design attribute names DWJoint and DesignParametersAISC, the types AssingData and
    /// AcquireData cast their arguments to. Changing one side without the other makes those
    /// as-casts yield null.
    /// </summary>
    [Connection("Bentley.AISC.DWflangesBCW", "DW", "DWFlangesBCW.html", "{F067CAD1-9987-452C-B8E0-953F289B6ACA}")]
    [AISCConnection("Moment", "BeamToColumnWeb", "Directly welded flanges")]
    [Model(typeof(IModelJointBeamColumnWeb), typeof(IModelJointDesignSupportBeamMomentAISC))]
    [Design(typeof(DWJoint), typeof(DesignParametersAISC))]
    public class DWflangesBCW : SteelConnection, IDWflangesBCW
    {
        #region User Variables

        // Loads
        [Descriptor()]
        public LoadsM3Ax Loads { get; private set; }

        // Parent Data
        [Descriptor()]
        public AISCDesignCode DesignCode { get; set; }

        // Lateral Bracing
        [Descriptor()]
        public bool FrameStability { get; set; }

        // Beam
        [Descriptor()]
        public string BeamSection { get; set; }

        /// <summary>
        /// ID 5; must name a material found in mDatabase.Materials that also passes ValidMaterial,
        /// as checked in HasError.
        /// </summary>
        [Descriptor()]
        public string BeamPlateMaterial { get; set; }

        /// <summary>
        /// ID 6; HasError tests it against 60 with IsAngleLessThan. Its first check also takes
        /// SlopeAngle, so editing one angle can change whether the other reports an error.
        /// </summary>
        [Descriptor()]
        public double SkewAngle { get; set; }

        /// <summary>
        /// ID 7; limited by IsAngleLessThan against 45, a lower bound than the skew angle's 60.
        /// </summary>
        [Descriptor()]
        public double SlopeAngle { get; set; }

        [Descriptor()]
        public Quantity ConnEccHrz { get; set; }

        /// <summary>
        /// ID 9; default 0.5 in. HasError accepts zero but rejects negative values.
        /// </summary>
        [Descriptor()]
        public Quantity Setback { get; set; }

        /// <summary>
        /// ID 10; IsActive always returns false for it, so EqualData and AcquireData skip it, yet
        /// AssingData and Save still use its value.
        /// </summary>
        [Descriptor()]
        public BuiltUpIFlangePosition BeamFlangePosition { get; set; }

        // Support
        [Descriptor()]
        public string SupportSection { get; set; }

        /// <summary>
        /// ID 12; validated like the beam material. A blank name, a name unknown to the database,
        /// or one failing ValidMaterial each gives its own code.
        /// </summary>
        [Descriptor()]
        public string SupportPlateMaterial { get; set; }

        /// <summary>
        /// ID 13; AssignModelData sets it from the model column's IsTop flag, and AssingData copies
        /// it to both the joint and the AISC design parameters.
        /// </summary>
        [Descriptor()]
        public bool IsColumnEnd { get; set; }

        /// <summary>
        /// ID 14; like BeamFlangePosition it is never active, but it is still assigned to the
        /// joint, saved and loaded.
        /// </summary>
        [Descriptor()]
        public BuiltUpIFlangePosition SupportFlangePosition { get; set; }

        // Flange Extension Plate Top
        [Descriptor()]
        public Quantity ExtensionPlateTp { get; set; }

        /// <summary>
        /// ID 16; AssingData places this material on the joint's Material property. It is active
        /// only for an I-shaped support.
        /// </summary>
        [Descriptor()]
        public string ExtensionPlateMaterial { get; set; }

        /// <summary>
        /// ID 17; this input and IDs 18 to 24 belong to the I-shaped support path and turn inactive
        /// for any other support shape.
        /// </summary>
        [Descriptor()]
        public string ExtensionPlateWeldsWeld { get; set; }

        /// <summary>
        /// ID 18; an integer count that the report shows with a /16 suffix, so the default 4 reads
        /// as 4/16. HasError requires it to be at least 1.
        /// </summary>
        [Descriptor()]
        public int ExtensionPlateWeldsWeldD { get; set; }

        [Descriptor()]
        public string WeldColumnWeb { get; set; }

        /// <summary>
        /// ID 20; unlike the extension plate weld size, HasError allows zero here and rejects only
        /// negative values.
        /// </summary>
        [Descriptor()]
        public int WeldColumnWebD { get; set; }

        // Flange Extension Plate Bottom
        [Descriptor()]
        public string BottomExtensionPlateWeldsWeld { get; set; }

        /// <summary>
        /// ID 22; same rule as the top plate weld size: zero or less is an error.
        /// </summary>
        [Descriptor()]
        public int BottomExtensionPlateWeldsWeldD { get; set; }

        [Descriptor()]
        public string BottomWeldColumnWeb { get; set; }

        /// <summary>
        /// ID 24; zero is accepted and negative values are rejected, matching WeldColumnWebD.
        /// </summary>
        [Descriptor()]
        public int BottomWeldColumnWebD { get; set; }

        #endregion

        #region Private Properties

        /// <summary>
        /// Kept from the constructor so that defaults, validation and AssingData can resolve
        /// section, material and weld names. Lookups by a name the database lacks can give null,
        /// which HasError tests for.
        /// </summary>
        private readonly IConnectionDatabase mDatabase;

        #endregion

        #region Private Methods

        /// <summary>
        /// Passes the target's own Loads object into this object's Loads.CopyDataTo instead of
        /// assigning the reference; Loads has a private setter on this class.
        /// </summary>
        private void CopySpreadsheetsTo(IDWflangesBCW Target)
        {
            Loads.CopyDataTo(Target.Loads);
        }

        /// <summary>
        /// Restores every user input except Loads to its default. Names come from the database
        /// defaults, so mDatabase must be set before this runs.
        /// </summary>
        private void AssignDefaultVariablesValue()
        {
            // Calls the base version explicitly because this class's ResetToDefaults override
            // calls back into this method. Calling it without base would recurse without end.
            base.ResetToDefaults();

            DesignCode = AISCDesignCode.AISC_16_LRFD;

            FrameStability = false;

            BeamSection = mDatabase.Sections.DefaultI.Name;
            BeamPlateMaterial = mDatabase.Materials.DefaultSteel.Name;

            SkewAngle = 0.00;
            SlopeAngle = 0.00;

            // Defaults are parsed from persistence strings in inches, so each quantity carries a
            // unit from the start.
            ConnEccHrz = Quantity.ParsePersistenceString("0 in");
            Setback = Quantity.ParsePersistenceString("0.5 in");

            BeamFlangePosition = BuiltUpIFlangePosition.TopFlange;

            SupportSection = mDatabase.Sections.DefaultHssRect.Name;
            SupportPlateMaterial = mDatabase.Materials.DefaultSteel.Name;

            IsColumnEnd = false;

            SupportFlangePosition = BuiltUpIFlangePosition.TopFlange;

            // A 0.75 in default thickness is above the zero bound that HasError enforces for ID
            // 15.
            ExtensionPlateTp = Quantity.ParsePersistenceString("0.75 in");
            ExtensionPlateMaterial = mDatabase.Materials.DefaultSteel.Name;

            ExtensionPlateWeldsWeld = mDatabase.Welds.Default.Name;
            // The top and bottom plate welds and both column web welds all start with the same
            // database default weld and size 4.
            ExtensionPlateWeldsWeldD = 4;

            WeldColumnWeb = mDatabase.Welds.Default.Name;
            WeldColumnWebD = 4;

            BottomExtensionPlateWeldsWeld = mDatabase.Welds.Default.Name;
            BottomExtensionPlateWeldsWeldD = 4;

            BottomWeldColumnWeb = mDatabase.Welds.Default.Name;
            BottomWeldColumnWebD = 4;
        }

        protected override int GetDataCount()
        {
            return 25;
        }

        /// <summary>
        /// Maps each input ID to its localized label. IDs outside 1 to 24 return an empty string,
        /// and IDs 10 and 14 share the same label string.
        /// </summary>
        protected override string VariableName(int ID)
        {
            switch (ID)
            {
                case 1: return AISCStrings.LABEL_SCR_00000014; // Section
                case 2: return AISCStrings.LABEL_SCR_00000018; // Code Edition
                case 3: return AISCStrings.LABEL_SCR_000000FF; // Frame Stability
                case 4: return AISCStrings.LABEL_SCR_0000006D; // Beam Section
                case 5: return AISCStrings.LABEL_SCR_0000006E; // Beam Plate Material
                case 6: return AISCStrings.LABEL_SCR_0000006F; // Beam Angle
                case 7: return AISCStrings.LABEL_SCR_000000E8; // Beam Slope
                case 8: return AISCStrings.LABEL_SCR_00000070; // Eccentricity
                case 9: return AISCStrings.LABEL_SCR_00000071; // Connection Setback
                case 10: return AISCStrings.LABEL_SCR_0000029E; // Beam Flange Position
                case 11: return AISCStrings.LABEL_SCR_00000076; // Support Section
                case 12: return AISCStrings.LABEL_SCR_00000077; // Support Plate Material
                case 13: return AISCStrings.LABEL_SCR_000000E9; // Is Column End
                case 14: return AISCStrings.LABEL_SCR_0000029E; // Support Flange Position
                case 15: return AISCStrings.LABEL_SCR_0000011E; // Extension Plate Thickness
                case 16: return AISCStrings.LABEL_SCR_0000011F; // Extension Plate Material
                case 17: return AISCStrings.LABEL_SCR_00000263; // Extension Plate Weld
                case 18: return AISCStrings.LABEL_SCR_00000264; // Extension Plate Weld Size
                case 19: return AISCStrings.LABEL_SCR_00000265; // Column Web Weld
                case 20: return AISCStrings.LABEL_SCR_00000266; // Column Web Weld Size
                case 21: return AISCStrings.LABEL_SCR_00000267; // Bottom Extension Plate Weld
                case 22: return AISCStrings.LABEL_SCR_00000268; // Bottom Extension Plate Weld Size
                case 23: return AISCStrings.LABEL_SCR_00000269; // Bottom Column Web Weld
                case 24: return AISCStrings.LABEL_SCR_0000026A; // Bottom Column Web Weld Size
                default: return string.Empty;
            }
        }

        /// <summary>
        /// Returns an error code for the input ID, or null (the default of int?) when the value
        /// passes. Checks within a case run in order and the first failure wins, so a blank name
        /// gives 56 before the database lookup is tried. IDs with no case here (1, 2, 3, 8, 13 and
        /// 14) never report an error from this method.
        /// </summary>
        protected override int? HasError(int ID)
        {
            switch (ID)
            {
                // Example: a BeamSection of two spaces fails IsNullOrWhiteSpace and returns 56
                // without indexing the database.
                case 4: // Beam Section
                    {
                        // Validate if have section assigned
                        if (string.IsNullOrWhiteSpace(BeamSection))
                            return 56;

                        // Validate if exists in database
                        if (mDatabase.Sections[BeamSection] == null)
                            return 55;

                        // Validade section shape
                        if (!MatchesShape(BeamSection, SectionShapes.I))
                            return 33;
                    }
                    break;
                case 5: // Beam Plate Material
                    {
                        // Validate if have material assigned
                        if (string.IsNullOrWhiteSpace(BeamPlateMaterial))
                            return 56;

                        // Validate if exists in database
                        if (mDatabase.Materials[BeamPlateMaterial] == null)
                            return 55;

                        // Validate material
                        if (!ValidMaterial(BeamPlateMaterial))
                            return 45;
                    }
                    break;
                case 6: // Beam Angle
                    {
                        // Skew is passed first and slope second. The slope case swaps the order,
                        // so the check always sees the angle under edit first.
                        if (!HasOnlyOneOrNoneAngle(SkewAngle, SlopeAngle))
                            return 00;

                        if (!IsAngleLessThan(SkewAngle, 60))
                            return 34;
                    }
                    break;
                case 7: // Beam Slope
                    {
                        if (!HasOnlyOneOrNoneAngle(SlopeAngle, SkewAngle))
                            return 00;

                        if (!IsAngleLessThan(SlopeAngle, 45))
                            return 34;
                    }
                    break;
                case 9: // Connection Setback
                    {
                        // Written as a negated >= so that a NaN setback also returns 26, because
                        // every comparison with NaN is false.
                        if (!(Setback.ToDouble() >= 0.0))
                            return 26;
                    }
                    break;
                // This case tests the beam section's shape, not the flange position value, and
                // IsActive keeps ID 10 inactive.
                case 10: // Beam Flange Position
                    {
                        // Validade section shape
                        if (!MatchesShape(BeamSection, SectionShapes.I))
                            return 22;
                    }
                    break;
                case 11: // Support Section
                    {
                        // Validate if have section assigned
                        if (string.IsNullOrWhiteSpace(SupportSection))
                            return 56;

                        // Validate if exists in database
                        if (mDatabase.Sections[SupportSection] == null)
                            return 55;

                        // Validade section shape
                        if (!MatchesShape(SupportSection, SectionShapes.I, SectionShapes.HSS))
                            return 32;
                    }
                    break;
                case 12: // Support Plate Material
                    {
                        // Validate if have material assigned
                        if (string.IsNullOrWhiteSpace(SupportPlateMaterial))
                            return 56;

                        // Validate if exists in database
                        if (mDatabase.Materials[SupportPlateMaterial] == null)
                            return 55;

                        // Validate material
                        if (!ValidMaterial(SupportPlateMaterial))
                            return 45;
                    }
                    break;
                case 15: // Extension Plate Thickness
                    {
                        // Strict greater-than, so zero, negative and NaN thicknesses all return
                        // 27.
                        if (!(ExtensionPlateTp.ToDouble() > 0.0))
                            return 27;
                    }
                    break;
                case 16: // Extension Plate Material
                    {
                        // Validate if have material assigned
                        if (string.IsNullOrWhiteSpace(ExtensionPlateMaterial))
                            return 56;

                        // Validate if exists in database
                        if (mDatabase.Materials[ExtensionPlateMaterial] == null)
                            return 55;

                        // Validate material
                        if (!ValidMaterial(ExtensionPlateMaterial))
                            return 45;
                    }
                    break;
                case 17: // Extension Plate Weld
                    {
                        // Validate if have weld assigned
                        if (string.IsNullOrWhiteSpace(ExtensionPlateWeldsWeld))
                            return 56;

                        // Validate if exists in database
                        if (mDatabase.Welds[ExtensionPlateWeldsWeld] == null)
                            return 55;

                        // Validate weld
                        if (!ValidWelds(ExtensionPlateWeldsWeld))
                            return 47;
                    }
                    break;
                case 18: // Extension Plate Weld Size
                    {
                        // Zero is rejected here, whereas the column web weld sizes below allow it.
                        if (ExtensionPlateWeldsWeldD <= 0)
                            return 27;
                    }
                    break;
                case 19: // Column Web Weld
                    {
                        // Validate if have weld assigned
                        if (string.IsNullOrWhiteSpace(WeldColumnWeb))
                            return 56;

                        // Validate if exists in database
                        if (mDatabase.Welds[WeldColumnWeb] == null)
                            return 55;

                        // Validate weld
                        if (!ValidWelds(WeldColumnWeb))
                            return 47;
                    }
                    break;
                case 20: // Column Web Weld Size
                    {
                        if (WeldColumnWebD < 0)
                            return 26;
                    }
                    break;
                case 21: // Bottom Extension Plate Weld
                    {
                        // Validate if have weld assigned
                        if (string.IsNullOrWhiteSpace(BottomExtensionPlateWeldsWeld))
                            return 56;

                        // Validate if exists in database
                        if (mDatabase.Welds[BottomExtensionPlateWeldsWeld] == null)
                            return 55;

                        // Validate weld
                        if (!ValidWelds(BottomExtensionPlateWeldsWeld))
                            return 47;
                    }
                    break;
                case 22: // Bottom Extension Plate Weld Size
                    {
                        if (BottomExtensionPlateWeldsWeldD <= 0)
                            return 27;
                    }
                    break;
                case 23: // Bottom Column Web Weld
                    {
                        // Validate if have weld assigned
                        if (string.IsNullOrWhiteSpace(BottomWeldColumnWeb))
                            return 56;

                        // Validate if exists in database
                        if (mDatabase.Welds[BottomWeldColumnWeb] == null)
                            return 55;

                        // Validate weld
                        if (!ValidWelds(BottomWeldColumnWeb))
                            return 47;
                    }
                    break;
                case 24: // Bottom Column Web Weld Size
                    {
                        if (BottomWeldColumnWebD < 0)
                            return 26;
                    }
                    break;
            }

            // Valid
            return default;
        }

        #endregion

        #region Construnction

        /// <summary>
        /// The base constructor runs first. Then mDatabase is stored before the defaults are
        /// assigned, because AssignDefaultVariablesValue reads default names from it.
        /// </summary>
        public DWflangesBCW(Guid ID, IConnectionDatabase Database)
            : base(ID, Database)
        {
            mDatabase = Database;

            // Initialize the inputs
            AssignDefaultVariablesValue();

            // Loads is created after the defaults and is not touched by
            // AssignDefaultVariablesValue, so ResetToDefaults leaves the load data as it is.
            Loads = new LoadsM3Ax(nameof(Loads));
        }

        #endregion

        #region IConnection Interface

        /// <summary>
        /// Copies the base data, then every user input, then the loads to a target that must
        /// implement IDWflangesBCW. For any other target the as-cast yields null and the first
        /// assignment throws NullReferenceException. Unlike EqualData and AcquireData, it copies
        /// inactive inputs too.
        /// </summary>
        public override void CopyDataTo(IConnection Target)
        {
            base.CopyDataTo(Target);

            var ConnectionDWflangesBCW = Target as IDWflangesBCW;
            ConnectionDWflangesBCW.DesignCode = DesignCode;
            ConnectionDWflangesBCW.FrameStability = FrameStability;
            ConnectionDWflangesBCW.BeamSection = BeamSection;
            ConnectionDWflangesBCW.BeamPlateMaterial = BeamPlateMaterial;
            ConnectionDWflangesBCW.SkewAngle = SkewAngle;
            ConnectionDWflangesBCW.SlopeAngle = SlopeAngle;
            ConnectionDWflangesBCW.ConnEccHrz = ConnEccHrz;
            ConnectionDWflangesBCW.Setback = Setback;
            ConnectionDWflangesBCW.BeamFlangePosition = BeamFlangePosition;
            //
            ConnectionDWflangesBCW.SupportSection = SupportSection;
            ConnectionDWflangesBCW.SupportPlateMaterial = SupportPlateMaterial;
            ConnectionDWflangesBCW.IsColumnEnd = IsColumnEnd;
            ConnectionDWflangesBCW.SupportFlangePosition = SupportFlangePosition;
            //
            ConnectionDWflangesBCW.ExtensionPlateTp = ExtensionPlateTp;
            ConnectionDWflangesBCW.ExtensionPlateMaterial = ExtensionPlateMaterial;
            //
            ConnectionDWflangesBCW.ExtensionPlateWeldsWeld = ExtensionPlateWeldsWeld;
            ConnectionDWflangesBCW.ExtensionPlateWeldsWeldD = ExtensionPlateWeldsWeldD;
            //
            ConnectionDWflangesBCW.WeldColumnWeb = WeldColumnWeb;
            ConnectionDWflangesBCW.WeldColumnWebD = WeldColumnWebD;
            //
            ConnectionDWflangesBCW.BottomExtensionPlateWeldsWeld = BottomExtensionPlateWeldsWeld;
            ConnectionDWflangesBCW.BottomExtensionPlateWeldsWeldD = BottomExtensionPlateWeldsWeldD;
            //
            ConnectionDWflangesBCW.BottomWeldColumnWeb = BottomWeldColumnWeb;
            ConnectionDWflangesBCW.BottomWeldColumnWebD = BottomWeldColumnWebD;

            CopySpreadsheetsTo(ConnectionDWflangesBCW);
        }

        public override bool IsActive(int ID)
        {
            switch (ID)
            {
                case 3: // Frame Stability
                    return MatchesShape(SupportSection, SectionShapes.I);
                case 8: // Eccentricity
                    return MatchesShape(SupportSection, SectionShapes.I);
                case 10: // Beam Flange Position
                    return false;
                case 13: // Is Column End
                    return MatchesShape(SupportSection, SectionShapes.I);
                case 14: // Support Flange Position
                    return false;
                case 15: // Extension Plate Top Thickness
                    return MatchesShape(SupportSection, SectionShapes.I);
                case 16: // Extension Plate Top Material
                    return MatchesShape(SupportSection, SectionShapes.I);
                case 17: // Extension Plate Top Welds Weld
                    return MatchesShape(SupportSection, SectionShapes.I);
                case 18: // Extension Plate Top Welds Weld D
                    return MatchesShape(SupportSection, SectionShapes.I);
                case 19: // Weld Extension Plate Top to Column
                    return MatchesShape(SupportSection, SectionShapes.I);
                case 20: // Weld Extension Plate Top to Column Weld D
                    return MatchesShape(SupportSection, SectionShapes.I);
                case 21: // Extension Plate Bottom Welds Weld
                    return MatchesShape(SupportSection, SectionShapes.I);
                case 22: // Extension Plate Bottom Welds Weld D
                    return MatchesShape(SupportSection, SectionShapes.I);
                case 23: // Weld Extension Plate Bottom to Column
                    return MatchesShape(SupportSection, SectionShapes.I);
                case 24: // Weld Extension Plate Bottom to Column Weld D
                    return MatchesShape(SupportSection, SectionShapes.I);
                // IDs 1, 2, 4 to 7, 9, 11 and 12 reach the base class here, along with any ID
                // outside 1 to 24.
                default:
                    return base.IsActive(ID);
            }
        }

        /// <summary>
        /// Compares only the inputs that are active on this instance, because IsActive reads this
        /// object's SupportSection, not the other's. Names compare ordinally ignoring case, angles
        /// within MathEx.ZERO, and other values with !=. Example: two connections on HSS supports
        /// that differ only in top plate weld size compare equal, since ID 18 is inactive.
        /// </summary>
        public override bool EqualData(CDFConnection Other)
        {
            // If not of the same type get out
            if (!(Other is DWflangesBCW))
                return false;

            // Cast to the same type
            var aDWflangesBCW = Other as DWflangesBCW;

            // Database variables
            if (IsActive(2) && aDWflangesBCW.DesignCode != DesignCode) return false;
            if (IsActive(3) && aDWflangesBCW.FrameStability != FrameStability) return false;
            // Example: a BeamSection of "w14x22" matches "W14X22" here because the comparison
            // ignores case.
            if (IsActive(4) && !aDWflangesBCW.BeamSection.Equals(BeamSection, StringComparison.OrdinalIgnoreCase)) return false;
            if (IsActive(5) && !aDWflangesBCW.BeamPlateMaterial.Equals(BeamPlateMaterial, StringComparison.OrdinalIgnoreCase)) return false;
            // The angles are doubles, so a tolerance replaces exact equality. A difference no
            // larger than MathEx.ZERO still counts as equal.
            if (IsActive(6) && Math.Abs(aDWflangesBCW.SkewAngle - SkewAngle) > MathEx.ZERO) return false;
            if (IsActive(7) && Math.Abs(aDWflangesBCW.SlopeAngle - SlopeAngle) > MathEx.ZERO) return false;
            if (IsActive(8) && aDWflangesBCW.ConnEccHrz != ConnEccHrz) return false;
            if (IsActive(9) && aDWflangesBCW.Setback != Setback) return false;
            if (IsActive(10) && aDWflangesBCW.BeamFlangePosition != BeamFlangePosition) return false;
            if (IsActive(11) && !aDWflangesBCW.SupportSection.Equals(SupportSection, StringComparison.OrdinalIgnoreCase)) return false;
            if (IsActive(12) && !aDWflangesBCW.SupportPlateMaterial.Equals(SupportPlateMaterial, StringComparison.OrdinalIgnoreCase)) return false;
            if (IsActive(13) && aDWflangesBCW.IsColumnEnd != IsColumnEnd) return false;
            if (IsActive(14) && aDWflangesBCW.SupportFlangePosition != SupportFlangePosition) return false;
            if (IsActive(15) && aDWflangesBCW.ExtensionPlateTp != ExtensionPlateTp) return false;
            if (IsActive(16) && !aDWflangesBCW.ExtensionPlateMaterial.Equals(ExtensionPlateMaterial, StringComparison.OrdinalIgnoreCase)) return false;
            if (IsActive(17) && !aDWflangesBCW.ExtensionPlateWeldsWeld.Equals(ExtensionPlateWeldsWeld, StringComparison.OrdinalIgnoreCase)) return false;
            if (IsActive(18) && aDWflangesBCW.ExtensionPlateWeldsWeldD != ExtensionPlateWeldsWeldD) return false;
            if (IsActive(19) && !aDWflangesBCW.WeldColumnWeb.Equals(WeldColumnWeb, StringComparison.OrdinalIgnoreCase)) return false;
            if (IsActive(20) && aDWflangesBCW.WeldColumnWebD != WeldColumnWebD) return false;
            if (IsActive(21) && !aDWflangesBCW.BottomExtensionPlateWeldsWeld.Equals(BottomExtensionPlateWeldsWeld, StringComparison.OrdinalIgnoreCase)) return false;
            if (IsActive(22) && aDWflangesBCW.BottomExtensionPlateWeldsWeldD != BottomExtensionPlateWeldsWeldD) return false;
            if (IsActive(23) && !aDWflangesBCW.BottomWeldColumnWeb.Equals(BottomWeldColumnWeb, StringComparison.OrdinalIgnoreCase)) return false;
            if (IsActive(24) && aDWflangesBCW.BottomWeldColumnWebD != BottomWeldColumnWebD) return false;

            return true;
        }

        #endregion

        #region SteelConnection Interface

        /// <summary>
        /// Fills a DWJoint from the inputs, resolving each name through mDatabase, then sets fixed
        /// choices: the beam-to-column-web position, fillet flange welds, the Bolted web weld value
        /// and standard weld access holes. Joint must be a DWJoint. DesignParameters may be any
        /// object; the AISC-only settings are skipped when it is not DesignParametersAISC. Every
        /// input is written regardless of IsActive.
        /// </summary>
        public override void AssingData(Joint Joint, object DesignParameters)
        {
            // Cast to simplify
            var aDWJoint             = Joint as DWJoint;
            var aDesignParametersAISC = DesignParameters as DesignParametersAISC;

            aDWJoint.SupportPositionType = JointType.BeamToColumnWeb;
            // Indexing by name returns whatever the database holds, so a name that HasError would
            // report with code 55 arrives here as null.
            aDWJoint.SupportSection      = mDatabase.Sections[SupportSection];
            aDWJoint.SupportMaterial     = mDatabase.Materials[SupportPlateMaterial];

            aDWJoint.BeamSection             = mDatabase.Sections[BeamSection];
            aDWJoint.BeamMaterial            = mDatabase.Materials[BeamPlateMaterial];
            aDWJoint.BeamFlangeWeldType      = WeldTypeDraw.Fillet;
            aDWJoint.BeamWebWeldType         = WeldTypeDraw.Bolted;
            aDWJoint.SkewAngle               = SkewAngle;
            aDWJoint.SlopeAngle              = SlopeAngle;
            aDWJoint.HorizontalEccentricity = ConnEccHrz.ToDouble();

            // Each of the three AISC settings is guarded separately. A null parameters object only
            // skips them and leaves the joint assignments in place.
            if (aDesignParametersAISC != null)
                aDesignParametersAISC.IsColumnEnd = IsColumnEnd;

            aDWJoint.IsColumnEnd = IsColumnEnd;
            aDWJoint.Setback = Setback.ToDouble();

            if (aDesignParametersAISC != null)
                aDesignParametersAISC.FrameStability = FrameStability;

            if (aDesignParametersAISC != null)
                aDesignParametersAISC.DesignCode = DesignCode;


            aDWJoint.BeamFlangePosition        = BeamFlangePosition;
            aDWJoint.SupportFlangePosition    = SupportFlangePosition;
            aDWJoint.ExtentionPlateThickness  = ExtensionPlateTp.ToDouble();
            aDWJoint.Material                 = mDatabase.Materials[ExtensionPlateMaterial];
            aDWJoint.ExtentionWeld            = mDatabase.Welds[ExtensionPlateWeldsWeld];
            aDWJoint.ExtentionWeldD            = ExtensionPlateWeldsWeldD;
            aDWJoint.ExtentionWeldColumnWeb   = mDatabase.Welds[WeldColumnWeb];
            aDWJoint.ExtentionWeldColumnWebD   = WeldColumnWebD;
            aDWJoint.BottomExtentionWeld      = mDatabase.Welds[BottomExtensionPlateWeldsWeld];
            aDWJoint.BottomExtentionWeldD      = BottomExtensionPlateWeldsWeldD;
            aDWJoint.BottomExtentionWeldColumnWeb = mDatabase.Welds[BottomWeldColumnWeb];
            aDWJoint.BottomExtentionWeldColumnWebD = BottomWeldColumnWebD;
            aDWJoint.ConsiderStandardWeldAccessHoles = true;

            // Called last so that the joint works from the complete set of assignments above.
            aDWJoint.UpdateData();
        }

        /// <summary>
        /// Reads the joint back into the inputs for active IDs only, so the values of inactive
        /// inputs survive unchanged. A null database object on the joint leaves the stored name as
        /// it was. DesignCode, FrameStability and IsColumnEnd are not read back here.
        /// </summary>
        public override void AcquireData(Joint Joint, object DesignParameters)
        {
            var aDWJoint = Joint as DWJoint;

            if (IsActive(4))
                if (aDWJoint.BeamSection != null) BeamSection = aDWJoint.BeamSection.Name;

            if (IsActive(5))
                if (aDWJoint.BeamMaterial != null) BeamPlateMaterial = aDWJoint.BeamMaterial.Name;

            if (IsActive(6))
                SkewAngle = aDWJoint.SkewAngle;

            if (IsActive(7))
                SlopeAngle = aDWJoint.SlopeAngle;

            // FromSample builds the quantity from the joint's double, with the current value
            // passed as the sample.
            if (IsActive(8))
                ConnEccHrz = Quantity.FromSample(aDWJoint.HorizontalEccentricity, ConnEccHrz);

            if (IsActive(9))
                Setback = Quantity.FromSample(aDWJoint.Setback, Setback);

            if (IsActive(10))
                BeamFlangePosition = aDWJoint.BeamFlangePosition;

            if (IsActive(11))
                if (aDWJoint.SupportSection != null) SupportSection = aDWJoint.SupportSection.Name;

            if (IsActive(12))
                if (aDWJoint.SupportMaterial != null) SupportPlateMaterial = aDWJoint.SupportMaterial.Name;

            if (IsActive(14))
                SupportFlangePosition = aDWJoint.SupportFlangePosition;

            if (IsActive(15))
                ExtensionPlateTp = Quantity.FromSample(aDWJoint.ExtentionPlateThickness, ExtensionPlateTp);

            if (IsActive(16))
                if (aDWJoint.Material != null) ExtensionPlateMaterial = aDWJoint.Material.Name;

            if (IsActive(17))
                if (aDWJoint.ExtentionWeld != null) ExtensionPlateWeldsWeld = aDWJoint.ExtentionWeld.Name;

            if (IsActive(18))
                ExtensionPlateWeldsWeldD = aDWJoint.ExtentionWeldD;

            if (IsActive(19))
                if (aDWJoint.ExtentionWeldColumnWeb != null) WeldColumnWeb = aDWJoint.ExtentionWeldColumnWeb.Name;

            if (IsActive(20))
                WeldColumnWebD = aDWJoint.ExtentionWeldColumnWebD;

            if (IsActive(21))
                if (aDWJoint.BottomExtentionWeld != null) BottomExtensionPlateWeldsWeld = aDWJoint.BottomExtentionWeld.Name;

            if (IsActive(22))
                BottomExtensionPlateWeldsWeldD = aDWJoint.BottomExtentionWeldD;

            if (IsActive(23))
                if (aDWJoint.BottomExtentionWeldColumnWeb != null) BottomWeldColumnWeb = aDWJoint.BottomExtentionWeldColumnWeb.Name;

            if (IsActive(24))
                BottomWeldColumnWebD = aDWJoint.BottomExtentionWeldColumnWebD;
        }

        /// <summary>
        /// Routes through AssignDefaultVariablesValue, which also runs the base reset; Loads keeps
        /// its data.
        /// </summary>
        public override void ResetToDefaults()
        {
            AssignDefaultVariablesValue();
        }

        /// <summary>
        /// Writes the base data, then Loads, then each input under the key that nameof gives for
        /// its property. Renaming a property therefore changes its stored key, and Load will not
        /// find values saved under the old name. Enums are written as int.
        /// </summary>
        public override void Save(IData Data)
        {
            base.Save(Data);

            Loads.SaveToRepository(nameof(Loads), Data);
            // Save my stuff
            Data.Write(nameof(DesignCode), (int)DesignCode);
            Data.Write(nameof(FrameStability), FrameStability);
            Data.Write(nameof(BeamSection), BeamSection);
            Data.Write(nameof(BeamPlateMaterial), BeamPlateMaterial);
            Data.Write(nameof(SkewAngle), SkewAngle);
            Data.Write(nameof(SlopeAngle), SlopeAngle);
            // Quantities go through QuantityRepositoryTools rather than Data.Write, keeping them
            // separate from the plain values.
            QuantityRepositoryTools.Write(Data, nameof(ConnEccHrz), ConnEccHrz);
            QuantityRepositoryTools.Write(Data, nameof(Setback), Setback);
            Data.Write(nameof(BeamFlangePosition), (int)BeamFlangePosition);
            Data.Write(nameof(SupportSection), SupportSection);
            Data.Write(nameof(SupportPlateMaterial), SupportPlateMaterial);
            Data.Write(nameof(IsColumnEnd), IsColumnEnd);
            Data.Write(nameof(SupportFlangePosition), (int)SupportFlangePosition);
            QuantityRepositoryTools.Write(Data, nameof(ExtensionPlateTp), ExtensionPlateTp);
            Data.Write(nameof(ExtensionPlateMaterial), ExtensionPlateMaterial);
            Data.Write(nameof(ExtensionPlateWeldsWeld), ExtensionPlateWeldsWeld);
            Data.Write(nameof(ExtensionPlateWeldsWeldD), ExtensionPlateWeldsWeldD);
            Data.Write(nameof(WeldColumnWeb), WeldColumnWeb);
            Data.Write(nameof(WeldColumnWebD), WeldColumnWebD);
            Data.Write(nameof(BottomExtensionPlateWeldsWeld), BottomExtensionPlateWeldsWeld);
            Data.Write(nameof(BottomExtensionPlateWeldsWeldD), BottomExtensionPlateWeldsWeldD);
            Data.Write(nameof(BottomWeldColumnWeb), BottomWeldColumnWeb);
            Data.Write(nameof(BottomWeldColumnWebD), BottomWeldColumnWebD);
        }

        /// <summary>
        /// Reads in the same order as Save. Each read passes the current value as the fallback, so
        /// a key absent from Data leaves that input at whatever it held before, normally its
        /// constructor default. Enum values are read as int and cast back.
        /// </summary>
        public override void Load(IData Data)
        {
            base.Load(Data);
            // Load my stuff
            Loads.ReadFromRepository(Data, nameof(Loads));
            DesignCode = (AISCDesignCode)Data.Read(nameof(DesignCode), (int)DesignCode);
            FrameStability = Data.Read(nameof(FrameStability), FrameStability);
            BeamSection = Data.Read(nameof(BeamSection), BeamSection);
            BeamPlateMaterial = Data.Read(nameof(BeamPlateMaterial), BeamPlateMaterial);
            SkewAngle = Data.Read(nameof(SkewAngle), SkewAngle);
            SlopeAngle = Data.Read(nameof(SlopeAngle), SlopeAngle);
            ConnEccHrz = QuantityRepositoryTools.Read(Data, nameof(ConnEccHrz), ConnEccHrz);
            Setback = QuantityRepositoryTools.Read(Data, nameof(Setback), Setback);
            BeamFlangePosition = (BuiltUpIFlangePosition)Data.Read(nameof(BeamFlangePosition), (int)BeamFlangePosition);
            SupportSection = Data.Read(nameof(SupportSection), SupportSection);
            SupportPlateMaterial = Data.Read(nameof(SupportPlateMaterial), SupportPlateMaterial);
            IsColumnEnd = Data.Read(nameof(IsColumnEnd), IsColumnEnd);
            SupportFlangePosition = (BuiltUpIFlangePosition)Data.Read(nameof(SupportFlangePosition), (int)SupportFlangePosition);
            ExtensionPlateTp = QuantityRepositoryTools.Read(Data, nameof(ExtensionPlateTp), ExtensionPlateTp);
            ExtensionPlateMaterial = Data.Read(nameof(ExtensionPlateMaterial), ExtensionPlateMaterial);
            ExtensionPlateWeldsWeld = Data.Read(nameof(ExtensionPlateWeldsWeld), ExtensionPlateWeldsWeld);
            ExtensionPlateWeldsWeldD = Data.Read(nameof(ExtensionPlateWeldsWeldD), ExtensionPlateWeldsWeldD);
            WeldColumnWeb = Data.Read(nameof(WeldColumnWeb), WeldColumnWeb);
            WeldColumnWebD = Data.Read(nameof(WeldColumnWebD), WeldColumnWebD);
            BottomExtensionPlateWeldsWeld = Data.Read(nameof(BottomExtensionPlateWeldsWeld), BottomExtensionPlateWeldsWeld);
            BottomExtensionPlateWeldsWeldD = Data.Read(nameof(BottomExtensionPlateWeldsWeldD), BottomExtensionPlateWeldsWeldD);
            BottomWeldColumnWeb = Data.Read(nameof(BottomWeldColumnWeb), BottomWeldColumnWeb);
            BottomWeldColumnWebD = Data.Read(nameof(BottomWeldColumnWebD), BottomWeldColumnWebD);
        }

        #endregion

        #region IConnectionReport Interface

        /// <summary>
        /// Maps a report variable number to the input ID that edits it, along with its display
        /// text. Only Location 0 is handled; any other location, or an unlisted VariableName,
        /// throws ArgumentException. An inactive input returns CreateAsInvalid. Example:
        /// VariableName 560 with an I-shaped support returns ID 18 with text "4" and "/16" as the
        /// last argument for the default weld size.
        /// </summary>
        public override EditionVariableData ObtainEditionVariableData(int Location, int VariableName)
        {
            if (Location == 0) // Main Connection Report
            {
                switch (VariableName)
                {
                    case 15: // Beam Section
                        // Report numbers differ from input IDs: report number 15 here edits input
                        // ID 4.
                        return IsActive(4) ? new EditionVariableData(4, BeamSection) : EditionVariableData.CreateAsInvalid();
                    case 16: // Beam Plate Material
                        return IsActive(5) ? new EditionVariableData(5, BeamPlateMaterial) : EditionVariableData.CreateAsInvalid();
                    case 12: // Beam Skew
                        return IsActive(6) ? new EditionVariableData(6, SkewAngle.ToSmartString(DataType.Angle)) : EditionVariableData.CreateAsInvalid();
                    case 13: // Beam Slope
                        return IsActive(7) ? new EditionVariableData(7, SlopeAngle.ToSmartString(DataType.Angle)) : EditionVariableData.CreateAsInvalid();
                    case 86: // Eccentricity
                        // Quantities go through ToUnitSystem before formatting, while the angles
                        // are formatted directly as DataType.Angle.
                        return IsActive(8) ? new EditionVariableData(8, ConnEccHrz.ToUnitSystem().ToSmartString()) : EditionVariableData.CreateAsInvalid();
                    case 14: // Setback
                        return IsActive(9) ? new EditionVariableData(9, Setback.ToUnitSystem().ToSmartString()) : EditionVariableData.CreateAsInvalid();
                    case 35: // Support Section
                        return IsActive(11) ? new EditionVariableData(11, SupportSection) : EditionVariableData.CreateAsInvalid();
                    case 36: // Support Plate Material
                        return IsActive(12) ? new EditionVariableData(12, SupportPlateMaterial) : EditionVariableData.CreateAsInvalid();
                    case 63: // Extension Plate Thickness
                        return IsActive(15) ? new EditionVariableData(15, ExtensionPlateTp.ToUnitSystem().ToSmartString()) : EditionVariableData.CreateAsInvalid();
                    case 560: // Extension Plate Weld D
                        return IsActive(18) ? new EditionVariableData(18, ExtensionPlateWeldsWeldD.ToString(), null, "/16") : EditionVariableData.CreateAsInvalid();
                    case 570: // Bottom Extension Plate Weld D
                        return IsActive(22) ? new EditionVariableData(22, BottomExtensionPlateWeldsWeldD.ToString(), null, "/16") : EditionVariableData.CreateAsInvalid();

                    default: throw new ArgumentException();
                }
            }
            else
                throw new ArgumentException();

        }

        #endregion

        #region ModelConversors

        /// <summary>
        /// Pulls inputs from a model joint, taking beam fields only when a beam is present and
        /// support fields only when a column is present. DesignCode is set unconditionally, so
        /// ModelDesignParameters must implement the AISC moment interface. Eccentricity, frame
        /// stability and the extension plate inputs are not set here and keep their values.
        /// </summary>
        public override void AssignModelData(object ModelJoint, object ModelDesignParameters, IModelTableConversors Conversors)
        {
            var aJoint             = ModelJoint as IModelJointBeamColumnWeb;
            var aDesignParameters = ModelDesignParameters as IModelJointDesignSupportBeamMomentAISC;

            DesignCode = aDesignParameters.DesignCode;

            if (aJoint.Beam != null)
                BeamSection = aJoint.Beam.Section;

            if (aJoint.Beam != null)
                BeamPlateMaterial = aJoint.Beam.Material;

            if (aJoint.Beam != null)
                SkewAngle = aJoint.Beam.SkewAngle;

            if (aJoint.Beam != null)
                SlopeAngle = aJoint.Beam.SlopeAngle;

            if (aJoint.Beam != null)
                Setback = Quantity.FromSample(aJoint.Beam.SetBack, Setback);

            if (aJoint.Beam != null)
                BeamFlangePosition = aJoint.Beam.FlangePosition;

            if (aJoint.Column != null)
                SupportSection = aJoint.Column.Section;

            if (aJoint.Column != null)
                SupportPlateMaterial = aJoint.Column.Material;

            if (aJoint.Column != null)
                IsColumnEnd = aJoint.Column.IsTop;

            if (aJoint.Column != null)
                SupportFlangePosition = aJoint.Column.FlangePosition;
        }

        #endregion

        #region Visible Properties

        /// <summary>
        /// These visibility predicates depend only on the shape of SupportSection. This one is true
        /// for an HSS support, and the two below are true for an I-shaped support.
        /// </summary>
        public bool cnxDWeldedFlangesFlangeHss_Visible()
        {
            return MatchesShape(SupportSection, SectionShapes.HSS);
        }
        public bool cnxDWeldedFlangesWeb_Visible()
        {
            return MatchesShape(SupportSection, SectionShapes.I);
        }
        public bool Description_Visible()
        {
            return MatchesShape(SupportSection, SectionShapes.I);
        }

        #endregion

        #region Can Associate Properties

        /// <summary>
        /// Collects every failing condition rather than stopping at the first, so Errors can hold
        /// both 16 and 23. The result is true only when the list is empty. ModelJoint must
        /// implement IModelJointBeamColumnWeb, because the cast result is used without a null
        /// check.
        /// </summary>
        public override bool CanAssignModelJoint(IModelJoint ModelJoint, out int[] Errors)
        {
            var JointBeamColumn        = ModelJoint as IModelJointBeamColumnWeb;
            var ConnectionDesignSupportBeamMomentAISC = ModelJoint.DesignParameters as IModelJointDesignSupportBeamMomentAISC;

            var aList = new List<int>();
            if (!JointBeamColumn.AreMembersPrismatic)
                aList.Add(16);
            if (!JointBeamColumn.IsFixed)
                aList.Add(23);

            // Errors is always assigned, as an empty array when the joint qualifies.
            Errors = aList.ToArray();

            return aList.Count == 0;
        }

        #endregion
    }
}
