/*
 * Holds the inputs of an angle-cleat shear connection between a beam and a column flange, and
 * moves them between edition data, storage, the analysis model and a ClipAngleJoint. Each input
 * property except Loads has an integer ID, up to 56, and VariableName, IsActive, HasError,
 * EqualData, AcquireData and ObtainEditionVariableData all use the same numbering. IsActive
 * decides which IDs count for EqualData, AcquireData and ObtainEditionVariableData, based on the
 * bolted or welded choices, hole types, section shapes and position. AssingData resolves names
 * through the database into the joint and design parameters, then calls UpdateData, and
 * AcquireData reads the active values back. The database must be stored before the defaults are
 * assigned, because the defaults read their names from it.
 */
using CSAConnectionDesign.LanguageStrings;
using ConnectionDesignFramework.Database;
using ConnectionDesignFramework.Framework;
using ConnectionDesignFramework.Joint;
using ConnectionDesignFramework.Model;
using ConnectionDesignFramework.Registry;
using General.Core;
using General.Data;
using General.DataRepository;
using MathExtensions;
using SteelConnectionElements;
using SteelFrameConnectionElements;
using System;

namespace CSAConnectionDesign.Connections
{
    /// <summary>
    /// The attributes declare the connection's identifier strings and classify it as a shear,
    /// beam-to-column-flange angle cleat. Model names IDesign's model interfaces: AssignModelData
    /// and CanAssignModelJoint cast the model joint to IModelJointBeamColumnFlange. Design names
    /// ClipAngleJoint and DesignParametersCSA, which are the types AssingData and AcquireData cast
    /// their arguments to.
    /// </summary>
    [Connection("Bentley.CSA.AngleCleatBCF", "AC", "CSAAngleCleatBCF.html", "{92A84401-83ED-47C9-981D-2D35495A4602}"), CSAConnection("Shear", "BeamToColumnFlange", "Angle Cleat"), Model(typeof(IModelJointBeamColumnFlange), typeof(IModelJointDesignSupportBeamCSA)), Design(typeof(ClipAngleJoint), typeof(DesignParametersCSA))]
    public class AngleCleatBCF : SteelConnection, IAngleCleatBCF, IConnection
    {
        /// <summary>
        /// Set once in the constructor, before the defaults are assigned. It supplies the default
        /// section, material, bolt and weld names, the existence checks in HasError and every
        /// name-to-object lookup in AssingData.
        /// </summary>
        private readonly IConnectionDatabase mDatabase;

        /// <summary>
        /// The target keeps its own Loads object. The data is passed into it through
        /// Loads.CopyDataTo, so the target's Loads reference is never replaced.
        /// </summary>
        private void CopySpreadsheetsTo(IAngleCleatBCF Target)
        {
            Loads.CopyDataTo(Target.Loads);
        }

        /// <summary>
        /// Sets every descriptor property except Loads to its starting value; the constructor and
        /// ResetToDefaults both use it. Section, material, bolt and weld names come from the
        /// database defaults, so mDatabase must already be set. Loads is not touched here, so a
        /// reset leaves the existing loads in place.
        /// </summary>
        private void AssignDefaultVariablesValue()
        {
            // Calls the base implementation explicitly. An unqualified ResetToDefaults would
            // dispatch to this class's override, which calls back into this method and would
            // recurse without end.
            base.ResetToDefaults();

            ShearedEdges = false;
            ThreadsIncludedInShearPlane = true;
            ConsiderSlipResistanceAtBeam = false;
            ContactSurfaceClass = SurfaceClass.ClassA;
            BeamSection = mDatabase.Sections.DefaultI.Name;
            BeamPlateMaterial = mDatabase.Materials.DefaultSteel.Name;
            SkewAngle = 0;
            SlopeAngle = 0;
            // Each quantity is parsed from a persistence string that carries its own unit, so
            // every default states its unit explicitly.
            ConnEccHrz = Bentley.Structural.Units.Quantity.ParsePersistenceString("0 mm");
            Setback = Bentley.Structural.Units.Quantity.ParsePersistenceString("10 mm");
            BeamFlangePosition = BuiltUpIFlangePosition.TopFlange;
            Rotation = SectionRotationAngle.Angle_0;
            // All four cope dimensions start at zero. As a result, CnxCopedSup_Visible,
            // CnxCopedInf_Visible and CnxCopedSupInf_Visible all return false, and the
            // non-negative checks for IDs 14 to 17 in HasError pass.
            Dc1 = Bentley.Structural.Units.Quantity.ParsePersistenceString("0 mm");
            Ct = Bentley.Structural.Units.Quantity.ParsePersistenceString("0 mm");
            Dc2 = Bentley.Structural.Units.Quantity.ParsePersistenceString("0 mm");
            Cb = Bentley.Structural.Units.Quantity.ParsePersistenceString("0 mm");
            SupportSection = mDatabase.Sections.DefaultI.Name;
            SupportPlateMaterial = mDatabase.Materials.DefaultSteel.Name;
            ColumnEnd = false;
            SupportFlangePosition = BuiltUpIFlangePosition.TopFlange;
            Angle = mDatabase.Sections.DefaultL.Name;
            CangleMaterial = mDatabase.Materials.DefaultSteel.Name;
            ShortSideOnBeam = true;
            Double = true;
            Length = Bentley.Structural.Units.Quantity.ParsePersistenceString("140 mm");
            // With PosC at TopLocated, IsActive(28) is false, so EqualData and AcquireData skip
            // DistTopEdge until PosC becomes CenterLocated. Unlike the other lengths, this default
            // is written in inches.
            PosC = ConnectionPosition.TopLocated;
            DistTopEdge = Bentley.Structural.Units.Quantity.ParsePersistenceString("3 in");
            // Both sides start bolted. The weld IDs 41, 42, 55 and 56 and the angle length ID 26
            // are therefore inactive, while the bolt names, row counts, vertical spacings and edge
            // distances on both sides are active.
            BeamPlateBoltsBolted = ConnectionTypes.Bolted;
            BeamPlateBoltsBolt = mDatabase.Bolts.Default.Name;
            // One column and two rows meet the minimums HasError enforces: at least 1 column and
            // at least 2 rows. With one column, IsActive(33) is false, so the horizontal spacing
            // is ignored until a second column is added.
            BeamPlateBoltsNcol = 1;
            BeamPlateBoltsNrow = 2;
            BeamPlateBoltsSpaH = Bentley.Structural.Units.Quantity.ParsePersistenceString("50 mm");
            BeamPlateBoltsSpaV = Bentley.Structural.Units.Quantity.ParsePersistenceString("70 mm");
            BeamSidePlateLev = Bentley.Structural.Units.Quantity.ParsePersistenceString("35 mm");
            BeamSidePlateLeh = Bentley.Structural.Units.Quantity.ParsePersistenceString("35 mm");
            // Standard holes keep the slot-direction IDs 38 and 40 inactive. Those IDs become
            // active only for Oversize or ShortSlot holes on a bolted beam side.
            BeamPlateBoltsBoltHT = HoleTypes.Standard;
            BeamPlateBoltsBoltVertSlot = SlotDirection.Vertical;
            BeamSidePlateBoltHT = HoleTypes.Standard;
            BeamSidePlateBoltVertSlot = SlotDirection.Vertical;
            BeamPlateWeldsWeld = mDatabase.Welds.Default.Name;
            BeamPlateWeldsWeldSize = Bentley.Structural.Units.Quantity.ParsePersistenceString("6 mm");
            SupportPlateBoltsBolted = ConnectionTypes.Bolted;
            SupportPlateBoltsBolt = mDatabase.Bolts.Default.Name;
            // Mirrors the beam side. IsActive(47) likewise needs a second column, but IsActive(45)
            // is always false, so the support column count itself is never compared in EqualData
            // or read back in AcquireData.
            SupportPlateBoltsNcol = 1;
            SupportPlateBoltsNrow = 2;
            SupportPlateBoltsSpaH = Bentley.Structural.Units.Quantity.ParsePersistenceString("50 mm");
            SupportPlateBoltsSpaV = Bentley.Structural.Units.Quantity.ParsePersistenceString("70 mm");
            SupSidePlateLev = Bentley.Structural.Units.Quantity.ParsePersistenceString("35 mm");
            SupSidePlateLeh = Bentley.Structural.Units.Quantity.ParsePersistenceString("35 mm");
            SupportPlateBoltsBoltHT = HoleTypes.Standard;
            SupportPlateBoltsBoltVertSlot = SlotDirection.Vertical;
            SupSidePlateBoltHT = HoleTypes.Standard;
            SupSidePlateBoltVertSlot = SlotDirection.Vertical;
            SupportPlateWeldsWeld = mDatabase.Welds.Default.Name;
            SupportPlateWeldsWeldSize = Bentley.Structural.Units.Quantity.ParsePersistenceString("6 mm");
        }

        /// <summary>
        /// Created once in the constructor with the name "Loads" and not replaced afterwards, since
        /// the setter is private. Save and Load store it under that same name, and CopyDataTo
        /// copies into the target's instance. Neither ResetToDefaults nor EqualData touches it.
        /// </summary>
        [Descriptor]
        public LoadsV2Ax Loads { get; private set; }

        /// <summary>
        /// Returns 57, one more than 56, the highest ID that VariableName names.
        /// </summary>
        protected override int GetDataCount()
        {
            return 57;
        }

        /// <summary>
        /// Maps an input ID to its label string from CSAStrings; IDs outside 1 to 56 give an empty
        /// string. The beam-side and support-side bolt groups reuse labels, so IDs 29 and 43, 30
        /// and 44, 39 and 53, and 40 and 54 show the same text.
        /// </summary>
        protected override string VariableName(int ID)
        {
            switch (ID)
            {
                case 1:
                    return CSAStrings.LABEL_DEP_00000014;
                case 2:
                    return CSAStrings.LABEL_DEP_00000015;
                case 3:
                    return CSAStrings.LABEL_DEP_00000016;
                // ID 4 is the only ID that takes a LABEL_JOA entry, and ID 13 the only one that
                // takes a LABEL_SER entry. Every other ID uses a LABEL_DEP entry.
                case 4:
                    return CSAStrings.LABEL_JOA_00000002;
                case 5:
                    return CSAStrings.LABEL_DEP_00000018;
                case 6:
                    return CSAStrings.LABEL_DEP_00000019;
                case 7:
                    return CSAStrings.LABEL_DEP_0000001A;
                case 8:
                    return CSAStrings.LABEL_DEP_0000001B;
                case 9:
                    return CSAStrings.LABEL_DEP_0000001C;
                case 10:
                    return CSAStrings.LABEL_DEP_0000001D;
                case 11:
                    return CSAStrings.LABEL_DEP_0000001E;
                case 12:
                    return CSAStrings.LABEL_DEP_0000001F;
                case 13:
                    return CSAStrings.LABEL_SER_00000078;
                case 14:
                    return CSAStrings.LABEL_DEP_00000020;
                case 15:
                    return CSAStrings.LABEL_DEP_00000021;
                case 16:
                    return CSAStrings.LABEL_DEP_00000022;
                case 17:
                    return CSAStrings.LABEL_DEP_00000023;
                case 18:
                    return CSAStrings.LABEL_DEP_00000024;
                case 19:
                    return CSAStrings.LABEL_DEP_00000025;
                case 20:
                    return CSAStrings.LABEL_DEP_00000026;
                case 21:
                    return CSAStrings.LABEL_DEP_00000027;
                case 22:
                    return CSAStrings.LABEL_DEP_00000028;
                case 23:
                    return CSAStrings.LABEL_DEP_00000029;
                case 24:
                    return CSAStrings.LABEL_DEP_0000002A;
                case 25:
                    return CSAStrings.LABEL_DEP_0000002B;
                case 26:
                    return CSAStrings.LABEL_DEP_0000002C;
                case 27:
                    return CSAStrings.LABEL_DEP_0000002D;
                case 28:
                    return CSAStrings.LABEL_DEP_0000002E;
                case 29:
                    return CSAStrings.LABEL_DEP_0000002F;
                case 30:
                    return CSAStrings.LABEL_DEP_00000030;
                case 31:
                    return CSAStrings.LABEL_DEP_00000031;
                case 32:
                    return CSAStrings.LABEL_DEP_00000032;
                case 33:
                    return CSAStrings.LABEL_DEP_00000033;
                case 34:
                    return CSAStrings.LABEL_DEP_00000034;
                case 35:
                    return CSAStrings.LABEL_DEP_00000035;
                case 36:
                    return CSAStrings.LABEL_DEP_00000036;
                case 37:
                    return CSAStrings.LABEL_DEP_00000037;
                case 38:
                    return CSAStrings.LABEL_DEP_00000038;
                case 39:
                    return CSAStrings.LABEL_DEP_00000039;
                case 40:
                    return CSAStrings.LABEL_DEP_0000003A;
                case 41:
                    return CSAStrings.LABEL_DEP_0000003B;
                case 42:
                    return CSAStrings.LABEL_DEP_0000003C;
                case 43:
                    return CSAStrings.LABEL_DEP_0000002F;
                case 44:
                    return CSAStrings.LABEL_DEP_00000030;
                case 45:
                    return CSAStrings.LABEL_DEP_0000003D;
                case 46:
                    return CSAStrings.LABEL_DEP_0000003E;
                case 47:
                    return CSAStrings.LABEL_DEP_0000003F;
                case 48:
                    return CSAStrings.LABEL_DEP_00000040;
                case 49:
                    return CSAStrings.LABEL_DEP_00000041;
                case 50:
                    return CSAStrings.LABEL_DEP_00000042;
                case 51:
                    return CSAStrings.LABEL_DEP_00000043;
                case 52:
                    return CSAStrings.LABEL_DEP_00000044;
                case 53:
                    return CSAStrings.LABEL_DEP_00000039;
                case 54:
                    return CSAStrings.LABEL_DEP_0000003A;
                case 55:
                    return CSAStrings.LABEL_DEP_00000045;
                case 56:
                    return CSAStrings.LABEL_DEP_00000046;
                default:
                    return string.Empty;
            }
        }

        /// <summary>
        /// Returns an error code for the input with the given ID, or null when the input passes or
        /// the ID has no checks. Name inputs follow one ladder: 0 when blank or whitespace, 1 when
        /// the database has no entry of that name, then a type-specific code when the entry exists
        /// but does not suit. The checks do not look at IsActive, so a value is judged whatever the
        /// current bolted or welded choice is.
        /// </summary>
        protected override int? HasError(int ID)
        {
            switch (ID)
            {
                case 6:
                    if (string.IsNullOrWhiteSpace(BeamSection))
                    {
                        return 0;
                    }
                    if (mDatabase.Sections[BeamSection] == null)
                    {
                        return 1;
                    }
                    if (!base.MatchesShape(BeamSection, SectionShapes.I, SectionShapes.C))
                    {
                        return 48;
                    }
                    if (!((Math.Abs(SkewAngle) > MathEx.ZERO && base.MatchesShape(BeamSection, SectionShapes.I)) || Math.Abs(SkewAngle) < 1.0) || !((Math.Abs(SlopeAngle) > MathEx.ZERO && base.MatchesShape(BeamSection, SectionShapes.I)) || Math.Abs(SlopeAngle) < 1.0))
                    {
                        return 49;
                    }
                    break;
                // Beam material: 0 when blank, 1 when unknown, 4 when the base class rejects it
                // through ValidMaterial. IDs 19 and 23 use the same ladder for the support and
                // cleat materials.
                case 7:
                    if (string.IsNullOrWhiteSpace(BeamPlateMaterial))
                    {
                        return 0;
                    }
                    if (mDatabase.Materials[BeamPlateMaterial] == null)
                    {
                        return 1;
                    }
                    if (!base.ValidMaterial(BeamPlateMaterial))
                    {
                        return 4;
                    }
                    break;
                case 8:
                    // Skew magnitudes at or above 15 plus MathEx.ZERO give 32. Math.Abs drops the
                    // sign, so -20 and 16 both fail while 14.9 passes.
                    if (Math.Abs(SkewAngle) >= 15 + MathEx.ZERO)
                    {
                        return 32;
                    }
                    break;
                case 9:
                    // Slope follows the same pattern with a limit of 45 and code 6, so -50 fails
                    // and 30 passes.
                    if (Math.Abs(SlopeAngle) >= 45 + MathEx.ZERO)
                    {
                        return 6;
                    }
                    break;
                case 11:
                    // Setback may be zero but not negative (code 7). The cope dimensions for IDs
                    // 14 to 17 use the same check. Spacings, edge distances, weld sizes and
                    // DistTopEdge also reject zero, with code 5.
                    if (Setback.ToDouble() < 0)
                    {
                        return 7;
                    }
                    break;
                case 12:
                    if (!base.MatchesShape(BeamSection, SectionShapes.I))
                    {
                        return 2;
                    }
                    break;
                case 14:
                    if (Dc1.ToDouble() < 0)
                    {
                        return 7;
                    }
                    break;
                case 15:
                    if (Ct.ToDouble() < 0)
                    {
                        return 7;
                    }
                    break;
                case 16:
                    if (Dc2.ToDouble() < 0)
                    {
                        return 7;
                    }
                    break;
                case 17:
                    if (Cb.ToDouble() < 0)
                    {
                        return 7;
                    }
                    break;
                case 18:
                    if (string.IsNullOrWhiteSpace(SupportSection))
                    {
                        return 0;
                    }
                    if (mDatabase.Sections[SupportSection] == null)
                    {
                        return 1;
                    }
                    if (!base.MatchesShape(SupportSection, SectionShapes.I))
                    {
                        return 12;
                    }
                    break;
                case 19:
                    if (string.IsNullOrWhiteSpace(SupportPlateMaterial))
                    {
                        return 0;
                    }
                    if (mDatabase.Materials[SupportPlateMaterial] == null)
                    {
                        return 1;
                    }
                    if (!base.ValidMaterial(SupportPlateMaterial))
                    {
                        return 4;
                    }
                    break;
                case 22:
                    // The cleat angle section only has to pass ValidSection, with no shape test,
                    // so code 3 covers any resolved section the base class rejects.
                    if (string.IsNullOrWhiteSpace(Angle))
                    {
                        return 0;
                    }
                    if (mDatabase.Sections[Angle] == null)
                    {
                        return 1;
                    }
                    if (!base.ValidSection(Angle))
                    {
                        return 3;
                    }
                    break;
                case 23:
                    if (string.IsNullOrWhiteSpace(CangleMaterial))
                    {
                        return 0;
                    }
                    if (mDatabase.Materials[CangleMaterial] == null)
                    {
                        return 1;
                    }
                    if (!base.ValidMaterial(CangleMaterial))
                    {
                        return 4;
                    }
                    break;
                case 28:
                    // DistTopEdge must be strictly positive (code 5), even though IsActive counts
                    // it only when PosC is CenterLocated.
                    if (DistTopEdge.ToDouble() <= 0)
                    {
                        return 5;
                    }
                    break;
                case 30:
                    // Bolt name ladder: 0 when blank, 1 when unknown, 10 when ValidBolt rejects
                    // it.
                    if (string.IsNullOrWhiteSpace(BeamPlateBoltsBolt))
                    {
                        return 0;
                    }
                    if (mDatabase.Bolts[BeamPlateBoltsBolt] == null)
                    {
                        return 1;
                    }
                    if (!base.ValidBolt(BeamPlateBoltsBolt))
                    {
                        return 10;
                    }
                    break;
                case 31:
                    // Requires at least one column (code 11) and, in the next case, at least two
                    // rows (code 18). The defaults of 1 and 2 pass, while 0 columns or 1 row fail.
                    if (BeamPlateBoltsNcol < 1)
                    {
                        return 11;
                    }
                    break;
                case 32:
                    if (BeamPlateBoltsNrow < 2)
                    {
                        return 18;
                    }
                    break;
                case 33:
                    if (BeamPlateBoltsSpaH.ToDouble() <= 0)
                    {
                        return 5;
                    }
                    break;
                case 34:
                    if (BeamPlateBoltsSpaV.ToDouble() <= 0)
                    {
                        return 5;
                    }
                    break;
                case 35:
                    if (BeamSidePlateLev.ToDouble() <= 0)
                    {
                        return 5;
                    }
                    break;
                case 36:
                    if (BeamSidePlateLeh.ToDouble() <= 0)
                    {
                        return 5;
                    }
                    break;
                case 41:
                    // Weld name ladder: 0 when blank, 1 when unknown, 9 when ValidWelds rejects
                    // it.
                    if (string.IsNullOrWhiteSpace(BeamPlateWeldsWeld))
                    {
                        return 0;
                    }
                    if (mDatabase.Welds[BeamPlateWeldsWeld] == null)
                    {
                        return 1;
                    }
                    if (!base.ValidWelds(BeamPlateWeldsWeld))
                    {
                        return 9;
                    }
                    break;
                case 42:
                    if (BeamPlateWeldsWeldSize.ToDouble() <= 0)
                    {
                        return 5;
                    }
                    break;
                case 43:
                    if (!base.MatchesShape(SupportSection, SectionShapes.I))
                    {
                        return 2;
                    }
                    break;
                case 44:
                    // The support-side cases from here to ID 56 repeat the beam-side rules for IDs
                    // 30 to 42 with the same codes: 11 and 18 for the column and row minimums, 5
                    // for non-positive lengths, and 10 and 9 for rejected bolts and welds.
                    if (string.IsNullOrWhiteSpace(SupportPlateBoltsBolt))
                    {
                        return 0;
                    }
                    if (mDatabase.Bolts[SupportPlateBoltsBolt] == null)
                    {
                        return 1;
                    }
                    if (!base.ValidBolt(SupportPlateBoltsBolt))
                    {
                        return 10;
                    }
                    break;
                case 45:
                    if (SupportPlateBoltsNcol < 1)
                    {
                        return 11;
                    }
                    break;
                case 46:
                    if (SupportPlateBoltsNrow < 2)
                    {
                        return 18;
                    }
                    break;
                case 47:
                    if (SupportPlateBoltsSpaH.ToDouble() <= 0)
                    {
                        return 5;
                    }
                    break;
                case 48:
                    if (SupportPlateBoltsSpaV.ToDouble() <= 0)
                    {
                        return 5;
                    }
                    break;
                case 49:
                    if (SupSidePlateLev.ToDouble() <= 0)
                    {
                        return 5;
                    }
                    break;
                case 50:
                    if (SupSidePlateLeh.ToDouble() <= 0)
                    {
                        return 5;
                    }
                    break;
                case 55:
                    if (string.IsNullOrWhiteSpace(SupportPlateWeldsWeld))
                    {
                        return 0;
                    }
                    if (mDatabase.Welds[SupportPlateWeldsWeld] == null)
                    {
                        return 1;
                    }
                    if (!base.ValidWelds(SupportPlateWeldsWeld))
                    {
                        return 9;
                    }
                    break;
                case 56:
                    if (SupportPlateWeldsWeldSize.ToDouble() <= 0)
                    {
                        return 5;
                    }
                    break;
            }
            // Reached when no check fails or the ID has no case, as with the connection-type and
            // hole-type IDs. Null means no error.
            return null;
        }

        /// <summary>
        /// Stores the database before AssignDefaultVariablesValue runs, because every default
        /// section, material, bolt and weld name is read from it. Loads is created afterwards and
        /// is independent of those defaults.
        /// </summary>
        public AngleCleatBCF(Guid ID, IConnectionDatabase Database)
            : base(ID, Database)
        {
            mDatabase = Database;
            AssignDefaultVariablesValue();
            Loads = new LoadsV2Ax("Loads");
        }

        /// <summary>
        /// Copies the base data, then every input property, then Loads. Target must implement
        /// IAngleCleatBCF; otherwise the as-cast gives null and the first property assignment
        /// throws NullReferenceException. Unlike EqualData, this copies all properties whether or
        /// not their ID is active, so inactive values carry over into the copy.
        /// </summary>
        public override void CopyDataTo(IConnection Target)
        {
            base.CopyDataTo(Target);
            IAngleCleatBCF AngleCleatBCF = Target as IAngleCleatBCF;
            AngleCleatBCF.ShearedEdges = ShearedEdges;
            AngleCleatBCF.ThreadsIncludedInShearPlane = ThreadsIncludedInShearPlane;
            AngleCleatBCF.ConsiderSlipResistanceAtBeam = ConsiderSlipResistanceAtBeam;
            AngleCleatBCF.ContactSurfaceClass = ContactSurfaceClass;
            AngleCleatBCF.BeamSection = BeamSection;
            AngleCleatBCF.BeamPlateMaterial = BeamPlateMaterial;
            AngleCleatBCF.SkewAngle = SkewAngle;
            AngleCleatBCF.SlopeAngle = SlopeAngle;
            AngleCleatBCF.ConnEccHrz = ConnEccHrz;
            AngleCleatBCF.Setback = Setback;
            AngleCleatBCF.BeamFlangePosition = BeamFlangePosition;
            AngleCleatBCF.Rotation = Rotation;
            AngleCleatBCF.Dc1 = Dc1;
            AngleCleatBCF.Ct = Ct;
            AngleCleatBCF.Dc2 = Dc2;
            AngleCleatBCF.Cb = Cb;
            AngleCleatBCF.SupportSection = SupportSection;
            AngleCleatBCF.SupportPlateMaterial = SupportPlateMaterial;
            AngleCleatBCF.ColumnEnd = ColumnEnd;
            AngleCleatBCF.SupportFlangePosition = SupportFlangePosition;
            AngleCleatBCF.Angle = Angle;
            AngleCleatBCF.CangleMaterial = CangleMaterial;
            AngleCleatBCF.ShortSideOnBeam = ShortSideOnBeam;
            AngleCleatBCF.Double = Double;
            AngleCleatBCF.Length = Length;
            AngleCleatBCF.PosC = PosC;
            AngleCleatBCF.DistTopEdge = DistTopEdge;
            AngleCleatBCF.BeamPlateBoltsBolted = BeamPlateBoltsBolted;
            AngleCleatBCF.BeamPlateBoltsBolt = BeamPlateBoltsBolt;
            AngleCleatBCF.BeamPlateBoltsNcol = BeamPlateBoltsNcol;
            AngleCleatBCF.BeamPlateBoltsNrow = BeamPlateBoltsNrow;
            AngleCleatBCF.BeamPlateBoltsSpaH = BeamPlateBoltsSpaH;
            AngleCleatBCF.BeamPlateBoltsSpaV = BeamPlateBoltsSpaV;
            AngleCleatBCF.BeamSidePlateLev = BeamSidePlateLev;
            AngleCleatBCF.BeamSidePlateLeh = BeamSidePlateLeh;
            AngleCleatBCF.BeamPlateBoltsBoltHT = BeamPlateBoltsBoltHT;
            AngleCleatBCF.BeamPlateBoltsBoltVertSlot = BeamPlateBoltsBoltVertSlot;
            AngleCleatBCF.BeamSidePlateBoltHT = BeamSidePlateBoltHT;
            AngleCleatBCF.BeamSidePlateBoltVertSlot = BeamSidePlateBoltVertSlot;
            AngleCleatBCF.BeamPlateWeldsWeld = BeamPlateWeldsWeld;
            AngleCleatBCF.BeamPlateWeldsWeldSize = BeamPlateWeldsWeldSize;
            AngleCleatBCF.SupportPlateBoltsBolted = SupportPlateBoltsBolted;
            AngleCleatBCF.SupportPlateBoltsBolt = SupportPlateBoltsBolt;
            AngleCleatBCF.SupportPlateBoltsNcol = SupportPlateBoltsNcol;
            AngleCleatBCF.SupportPlateBoltsNrow = SupportPlateBoltsNrow;
            AngleCleatBCF.SupportPlateBoltsSpaH = SupportPlateBoltsSpaH;
            AngleCleatBCF.SupportPlateBoltsSpaV = SupportPlateBoltsSpaV;
            AngleCleatBCF.SupSidePlateLev = SupSidePlateLev;
            AngleCleatBCF.SupSidePlateLeh = SupSidePlateLeh;
            AngleCleatBCF.SupportPlateBoltsBoltHT = SupportPlateBoltsBoltHT;
            AngleCleatBCF.SupportPlateBoltsBoltVertSlot = SupportPlateBoltsBoltVertSlot;
            AngleCleatBCF.SupSidePlateBoltHT = SupSidePlateBoltHT;
            AngleCleatBCF.SupSidePlateBoltVertSlot = SupSidePlateBoltVertSlot;
            AngleCleatBCF.SupportPlateWeldsWeld = SupportPlateWeldsWeld;
            AngleCleatBCF.SupportPlateWeldsWeldSize = SupportPlateWeldsWeldSize;

            // Loads is copied only after all the scalar inputs are in place.
            CopySpreadsheetsTo(AngleCleatBCF);
        }

        /// <summary>
        /// Tells whether an input currently counts, given the values of the other inputs; IDs
        /// without a case fall back to the base class. The result is computed from the properties
        /// on each call, so it changes as soon as a controlling value changes: a connection type,
        /// hole type, column count, section shape or PosC.
        /// </summary>
        public override bool IsActive(int ID)
        {
            switch (ID)
            {
                // Thread inclusion depends on the beam side being bolted, not the support side.
                case 3: return (BeamPlateBoltsBolted == ConnectionTypes.Bolted);
                // The contact surface class counts only when slip resistance at the beam is
                // considered.
                case 5: return (ConsiderSlipResistanceAtBeam);
                // Skew (8), beam flange position (12) and support column count (45) are fixed to
                // false. EqualData ignores them, AcquireData never overwrites them, and
                // ObtainEditionVariableData returns invalid data for skew.
                case 8: return (false);
                case 9: return (base.MatchesShape(BeamSection, SectionShapes.I));
                case 12: return (false);
                // Rotation counts only for C beams.
                case 13: return (base.MatchesShape(BeamSection, SectionShapes.C));
                case 20: return base.MatchesShape(SupportSection, SectionShapes.I);
                case 21: return base.MatchesShape(SupportSection, SectionShapes.I) && base.IsBuiltUpSectionSymmetric(SupportSection) == false;
                // Angle length counts only when both sides are welded. With either side bolted,
                // EqualData and AcquireData ignore Length.
                case 26: return (BeamPlateBoltsBolted == ConnectionTypes.Welded && SupportPlateBoltsBolted == ConnectionTypes.Welded);
                // DistTopEdge counts only for a CenterLocated connection.
                case 28: return (PosC == ConnectionPosition.CenterLocated);
                case 30: return (BeamPlateBoltsBolted == ConnectionTypes.Bolted);
                case 31: return (BeamPlateBoltsBolted == ConnectionTypes.Bolted);
                case 32: return (BeamPlateBoltsBolted == ConnectionTypes.Bolted);
                // Horizontal spacing needs bolts and more than one column; with Ncol at 1 it is
                // ignored. ID 47 applies the same rule on the support side.
                case 33: return (BeamPlateBoltsBolted == ConnectionTypes.Bolted && BeamPlateBoltsNcol > 1);
                case 34: return (BeamPlateBoltsBolted == ConnectionTypes.Bolted);
                case 35: return (BeamPlateBoltsBolted == ConnectionTypes.Bolted);
                case 36: return (BeamPlateBoltsBolted == ConnectionTypes.Bolted);
                // Slot direction matters only for Oversize or ShortSlot holes on a bolted side.
                // Standard holes, or any other hole type, leave it inactive.
                case 38: return (BeamPlateBoltsBolted == ConnectionTypes.Bolted && (BeamPlateBoltsBoltHT == HoleTypes.Oversize || BeamPlateBoltsBoltHT == HoleTypes.ShortSlot));
                case 40: return (BeamPlateBoltsBolted == ConnectionTypes.Bolted && (BeamSidePlateBoltHT == HoleTypes.Oversize || BeamSidePlateBoltHT == HoleTypes.ShortSlot));
                // Weld name and size count only when the beam side is welded. IDs 55 and 56 do the
                // same for the support side.
                case 41: return (BeamPlateBoltsBolted == ConnectionTypes.Welded);
                case 42: return (BeamPlateBoltsBolted == ConnectionTypes.Welded);
                case 44: return (SupportPlateBoltsBolted == ConnectionTypes.Bolted);
                case 45: return (false);
                case 46: return (SupportPlateBoltsBolted == ConnectionTypes.Bolted);
                case 47: return (SupportPlateBoltsBolted == ConnectionTypes.Bolted && SupportPlateBoltsNcol > 1);
                case 48: return (SupportPlateBoltsBolted == ConnectionTypes.Bolted);
                case 49: return (SupportPlateBoltsBolted == ConnectionTypes.Bolted);
                case 50: return (SupportPlateBoltsBolted == ConnectionTypes.Bolted);
                case 52: return (SupportPlateBoltsBolted == ConnectionTypes.Bolted && (SupportPlateBoltsBoltHT == HoleTypes.Oversize || SupportPlateBoltsBoltHT == HoleTypes.ShortSlot));
                case 54: return (SupportPlateBoltsBolted == ConnectionTypes.Bolted && (SupSidePlateBoltHT == HoleTypes.Oversize || SupSidePlateBoltHT == HoleTypes.ShortSlot));
                case 55: return (SupportPlateBoltsBolted == ConnectionTypes.Welded);
                case 56: return (SupportPlateBoltsBolted == ConnectionTypes.Welded);
                // Other IDs, for example 2, 4, 6, 7, 10, 11 and 14 to 19, are left to the base
                // class.
                default: return base.IsActive(ID);
            }
        }

        /// <summary>
        /// Returns true when Other is an AngleCleatBCF whose active inputs all match; inactive
        /// inputs are ignored. For example, two connections with both sides bolted compare equal
        /// even if their weld sizes differ. Activity is judged on this instance, not on Other.
        /// Names are compared case-insensitively, angles within MathEx.ZERO, and quantities, enums
        /// and numbers with !=. Loads and base-class data are not part of the comparison.
        /// </summary>
        public override bool EqualData(CDFConnection Other)
        {
            if (!(Other is AngleCleatBCF))
            {
                return false;
            }
            AngleCleatBCF OtherConnection = Other as AngleCleatBCF;
            if (IsActive(2) && OtherConnection.ShearedEdges != ShearedEdges)
            {
                return false;
            }
            if (IsActive(3) && OtherConnection.ThreadsIncludedInShearPlane != ThreadsIncludedInShearPlane)
            {
                return false;
            }
            if (IsActive(4) && OtherConnection.ConsiderSlipResistanceAtBeam != ConsiderSlipResistanceAtBeam)
            {
                return false;
            }
            if (IsActive(5) && OtherConnection.ContactSurfaceClass != ContactSurfaceClass)
            {
                return false;
            }
            // Ordinal, case-insensitive comparison, so "ABC" and "abc" count as the same section.
            if (IsActive(6) && !OtherConnection.BeamSection.Equals(BeamSection, StringComparison.OrdinalIgnoreCase))
            {
                return false;
            }
            if (IsActive(7) && !OtherConnection.BeamPlateMaterial.Equals(BeamPlateMaterial, StringComparison.OrdinalIgnoreCase))
            {
                return false;
            }
            // Angles are floating-point, so a difference within MathEx.ZERO counts as equal
            // instead of requiring an exact match.
            if (IsActive(8) && (Math.Abs(OtherConnection.SkewAngle - SkewAngle) > MathEx.ZERO))
            {
                return false;
            }
            if (IsActive(9) && (Math.Abs(OtherConnection.SlopeAngle - SlopeAngle) > MathEx.ZERO))
            {
                return false;
            }
            if (IsActive(10) && OtherConnection.ConnEccHrz != ConnEccHrz)
            {
                return false;
            }
            if (IsActive(11) && OtherConnection.Setback != Setback)
            {
                return false;
            }
            if (IsActive(12) && OtherConnection.BeamFlangePosition != BeamFlangePosition)
            {
                return false;
            }
            if (IsActive(13) && OtherConnection.Rotation != Rotation)
            {
                return false;
            }
            if (IsActive(14) && OtherConnection.Dc1 != Dc1)
            {
                return false;
            }
            if (IsActive(15) && OtherConnection.Ct != Ct)
            {
                return false;
            }
            if (IsActive(16) && OtherConnection.Dc2 != Dc2)
            {
                return false;
            }
            if (IsActive(17) && OtherConnection.Cb != Cb)
            {
                return false;
            }
            if (IsActive(18) && !OtherConnection.SupportSection.Equals(SupportSection, StringComparison.OrdinalIgnoreCase))
            {
                return false;
            }
            if (IsActive(19) && !OtherConnection.SupportPlateMaterial.Equals(SupportPlateMaterial, StringComparison.OrdinalIgnoreCase))
            {
                return false;
            }
            if (IsActive(20) && OtherConnection.ColumnEnd != ColumnEnd)
            {
                return false;
            }
            if (IsActive(21) && OtherConnection.SupportFlangePosition != SupportFlangePosition)
            {
                return false;
            }
            if (IsActive(22) && !OtherConnection.Angle.Equals(Angle, StringComparison.OrdinalIgnoreCase))
            {
                return false;
            }
            if (IsActive(23) && !OtherConnection.CangleMaterial.Equals(CangleMaterial, StringComparison.OrdinalIgnoreCase))
            {
                return false;
            }
            if (IsActive(24) && OtherConnection.ShortSideOnBeam != ShortSideOnBeam)
            {
                return false;
            }
            if (IsActive(25) && OtherConnection.Double != Double)
            {
                return false;
            }
            if (IsActive(26) && OtherConnection.Length != Length)
            {
                return false;
            }
            if (IsActive(27) && OtherConnection.PosC != PosC)
            {
                return false;
            }
            if (IsActive(28) && OtherConnection.DistTopEdge != DistTopEdge)
            {
                return false;
            }
            if (IsActive(29) && OtherConnection.BeamPlateBoltsBolted != BeamPlateBoltsBolted)
            {
                return false;
            }
            if (IsActive(30) && !OtherConnection.BeamPlateBoltsBolt.Equals(BeamPlateBoltsBolt, StringComparison.OrdinalIgnoreCase))
            {
                return false;
            }
            if (IsActive(31) && OtherConnection.BeamPlateBoltsNcol != BeamPlateBoltsNcol)
            {
                return false;
            }
            if (IsActive(32) && OtherConnection.BeamPlateBoltsNrow != BeamPlateBoltsNrow)
            {
                return false;
            }
            if (IsActive(33) && OtherConnection.BeamPlateBoltsSpaH != BeamPlateBoltsSpaH)
            {
                return false;
            }
            if (IsActive(34) && OtherConnection.BeamPlateBoltsSpaV != BeamPlateBoltsSpaV)
            {
                return false;
            }
            if (IsActive(35) && OtherConnection.BeamSidePlateLev != BeamSidePlateLev)
            {
                return false;
            }
            if (IsActive(36) && OtherConnection.BeamSidePlateLeh != BeamSidePlateLeh)
            {
                return false;
            }
            if (IsActive(37) && OtherConnection.BeamPlateBoltsBoltHT != BeamPlateBoltsBoltHT)
            {
                return false;
            }
            if (IsActive(38) && OtherConnection.BeamPlateBoltsBoltVertSlot != BeamPlateBoltsBoltVertSlot)
            {
                return false;
            }
            if (IsActive(39) && OtherConnection.BeamSidePlateBoltHT != BeamSidePlateBoltHT)
            {
                return false;
            }
            if (IsActive(40) && OtherConnection.BeamSidePlateBoltVertSlot != BeamSidePlateBoltVertSlot)
            {
                return false;
            }
            if (IsActive(41) && !OtherConnection.BeamPlateWeldsWeld.Equals(BeamPlateWeldsWeld, StringComparison.OrdinalIgnoreCase))
            {
                return false;
            }
            if (IsActive(42) && OtherConnection.BeamPlateWeldsWeldSize != BeamPlateWeldsWeldSize)
            {
                return false;
            }
            if (IsActive(43) && OtherConnection.SupportPlateBoltsBolted != SupportPlateBoltsBolted)
            {
                return false;
            }
            if (IsActive(44) && !OtherConnection.SupportPlateBoltsBolt.Equals(SupportPlateBoltsBolt, StringComparison.OrdinalIgnoreCase))
            {
                return false;
            }
            if (IsActive(45) && OtherConnection.SupportPlateBoltsNcol != SupportPlateBoltsNcol)
            {
                return false;
            }
            if (IsActive(46) && OtherConnection.SupportPlateBoltsNrow != SupportPlateBoltsNrow)
            {
                return false;
            }
            if (IsActive(47) && OtherConnection.SupportPlateBoltsSpaH != SupportPlateBoltsSpaH)
            {
                return false;
            }
            if (IsActive(48) && OtherConnection.SupportPlateBoltsSpaV != SupportPlateBoltsSpaV)
            {
                return false;
            }
            if (IsActive(49) && OtherConnection.SupSidePlateLev != SupSidePlateLev)
            {
                return false;
            }
            if (IsActive(50) && OtherConnection.SupSidePlateLeh != SupSidePlateLeh)
            {
                return false;
            }
            if (IsActive(51) && OtherConnection.SupportPlateBoltsBoltHT != SupportPlateBoltsBoltHT)
            {
                return false;
            }
            if (IsActive(52) && OtherConnection.SupportPlateBoltsBoltVertSlot != SupportPlateBoltsBoltVertSlot)
            {
                return false;
            }
            if (IsActive(53) && OtherConnection.SupSidePlateBoltHT != SupSidePlateBoltHT)
            {
                return false;
            }
            if (IsActive(54) && OtherConnection.SupSidePlateBoltVertSlot != SupSidePlateBoltVertSlot)
            {
                return false;
            }
            if (IsActive(55) && !OtherConnection.SupportPlateWeldsWeld.Equals(SupportPlateWeldsWeld, StringComparison.OrdinalIgnoreCase))
            {
                return false;
            }
            if (IsActive(56) && OtherConnection.SupportPlateWeldsWeldSize != SupportPlateWeldsWeldSize)
            {
                return false;
            }
            // Reached only when every active input matched.
            return true;
        }

        public override void AssingData(Joint Joint, object DesignParameters)
        {
            // Joint must be a ClipAngleJoint, since the cast result is used without a check.
            // DesignParameters may be null or of another type, which is why each write to it is
            // guarded.
            ClipAngleJoint ClipAngleJoint = Joint as ClipAngleJoint;
            DesignParametersCSA DesignParametersCSA = DesignParameters as DesignParametersCSA;

            ClipAngleJoint.SupportSection = mDatabase.Sections[SupportSection];
            ClipAngleJoint.BeamConnectionType = BeamPlateBoltsBolted;
            ClipAngleJoint.SupportConnectionType = SupportPlateBoltsBolted;
            ClipAngleJoint.ShortSideOnBeam = ShortSideOnBeam;
            // Fixed for this connection: the support is always a column flange, whatever the
            // inputs.
            ClipAngleJoint.SupportPositionType = JointType.BeamToColumnFlange;
            ClipAngleJoint.BeamSection = mDatabase.Sections[BeamSection];
            ClipAngleJoint.BeamMaterial = mDatabase.Materials[BeamPlateMaterial];
            ClipAngleJoint.TopCopeDepth = Dc1.ToDouble();
            ClipAngleJoint.TopCopeLength = Ct.ToDouble();
            ClipAngleJoint.BottomCopeDepth = Dc2.ToDouble();
            ClipAngleJoint.BottomCopeLength = Cb.ToDouble();
            ClipAngleJoint.SkewAngle = SkewAngle;
            ClipAngleJoint.SlopeAngle = SlopeAngle;
            ClipAngleJoint.HorizontalEccentricity = ConnEccHrz.ToDouble();
            ClipAngleJoint.SupportMaterial = mDatabase.Materials[SupportPlateMaterial];
            ClipAngleJoint.Setback = Setback.ToDouble();
            // ColumnEnd goes to both the design parameters and the joint.
            if (DesignParametersCSA != null)
            {
                DesignParametersCSA.IsColumnEnd = ColumnEnd;
            }
            ClipAngleJoint.IsColumnEnd = ColumnEnd;
            ClipAngleJoint.Section = mDatabase.Sections[Angle];
            ClipAngleJoint.DoubleAngle = Double;
            ClipAngleJoint.Material = mDatabase.Materials[CangleMaterial];
            ClipAngleJoint.PosOfConnection = PosC;
            ClipAngleJoint.DistTopEdge = DistTopEdge.ToDouble();
            ClipAngleJoint.AngleBeamNcol = BeamPlateBoltsNcol;
            ClipAngleJoint.AngleBeamNrow = BeamPlateBoltsNrow;
            ClipAngleJoint.AngleBeamSpaH = BeamPlateBoltsSpaH.ToDouble();
            ClipAngleJoint.AngleBeamSpaV = BeamPlateBoltsSpaV.ToDouble();
            ClipAngleJoint.AngleBeamLeV = BeamSidePlateLev.ToDouble();
            ClipAngleJoint.AngleBeamLeH = BeamSidePlateLeh.ToDouble();
            ClipAngleJoint.BoltsBeam = mDatabase.Bolts[BeamPlateBoltsBolt];
            ClipAngleJoint.BeamHoleType = BeamPlateBoltsBoltHT;
            ClipAngleJoint.BeamVertSlot = BeamPlateBoltsBoltVertSlot;
            ClipAngleJoint.AngleBeamHoleType = BeamSidePlateBoltHT;
            ClipAngleJoint.AngleBeamVertSlot = BeamSidePlateBoltVertSlot;
            ClipAngleJoint.WeldBeam = mDatabase.Welds[BeamPlateWeldsWeld];
            ClipAngleJoint.BeamWeldSize = BeamPlateWeldsWeldSize.ToDouble();
            ClipAngleJoint.AngleSupportNcol = SupportPlateBoltsNcol;
            ClipAngleJoint.AngleSupportNrow = SupportPlateBoltsNrow;
            ClipAngleJoint.AngleSupportSpaH = SupportPlateBoltsSpaH.ToDouble();
            ClipAngleJoint.AngleSupportSpaV = SupportPlateBoltsSpaV.ToDouble();
            ClipAngleJoint.AngleSupportLeV = SupSidePlateLev.ToDouble();
            ClipAngleJoint.AngleSupportLeH = SupSidePlateLeh.ToDouble();
            ClipAngleJoint.BoltsSupport = mDatabase.Bolts[SupportPlateBoltsBolt];
            ClipAngleJoint.SupportHoleType = SupportPlateBoltsBoltHT;
            ClipAngleJoint.SupportVertSlot = SupportPlateBoltsBoltVertSlot;
            ClipAngleJoint.AngleSupportHoleType = SupSidePlateBoltHT;
            ClipAngleJoint.AngleSupportVertSlot = SupSidePlateBoltVertSlot;
            ClipAngleJoint.WeldSupport = mDatabase.Welds[SupportPlateWeldsWeld];
            ClipAngleJoint.SupportWeldSize = SupportPlateWeldsWeldSize.ToDouble();
            ClipAngleJoint.AngleLength = Length.ToDouble();
            // The four design flags reach only the design parameters, never the joint. Without a
            // DesignParametersCSA they are dropped.
            if (DesignParametersCSA != null)
            {
                DesignParametersCSA.ShearedEdges = ShearedEdges;
            }
            if (DesignParametersCSA != null)
            {
                DesignParametersCSA.ThreadsIncludedInShearPlane = ThreadsIncludedInShearPlane;
            }
            if (DesignParametersCSA != null)
            {
                DesignParametersCSA.ConsiderSlipResistance = ConsiderSlipResistanceAtBeam;
            }
            if (DesignParametersCSA != null)
            {
                DesignParametersCSA.ContactSurfaceClass = ContactSurfaceClass;
            }
            ClipAngleJoint.BeamFlangePosition = BeamFlangePosition;
            ClipAngleJoint.Rotation = Rotation;
            ClipAngleJoint.SupportFlangePosition = SupportFlangePosition;
            // Runs after every assignment above. A field set after this call would not be seen by
            // UpdateData.
            ClipAngleJoint.UpdateData();
        }

        /// <summary>
        /// Reads values back from the joint into the properties, ID by ID, skipping inactive IDs.
        /// Object references are copied as names only when non-null, so a joint that lacks, say, a
        /// support bolt keeps the current bolt name. Quantities are rebuilt with FromSample, with
        /// the current quantity passed as the sample. The design flags (IDs 2 to 5) and ColumnEnd
        /// (ID 20) are not read back.
        /// </summary>
        public override void AcquireData(Joint Joint, object DesignParameters)
        {
            // Joint must be a ClipAngleJoint, since the cast result is used without a check.
            ClipAngleJoint ClipAngleJoint = Joint as ClipAngleJoint;

            // The order of these steps matters, because IsActive reads the very properties being
            // overwritten. The beam section set here decides IsActive(9) and IsActive(13) below.
            // SupportSection at ID 18 decides ID 21, and PosC at ID 27 decides ID 28. The
            // connection types at IDs 29 and 43 gate the bolt and weld IDs that follow them.
            if (IsActive(6) && ClipAngleJoint.BeamSection != null)
            {
                BeamSection = ClipAngleJoint.BeamSection.Name;
            }
            if (IsActive(7) && ClipAngleJoint.BeamMaterial != null)
            {
                BeamPlateMaterial = ClipAngleJoint.BeamMaterial.Name;
            }
            if (IsActive(8))
            {
                SkewAngle = ClipAngleJoint.SkewAngle;
            }
            if (IsActive(9))
            {
                SlopeAngle = ClipAngleJoint.SlopeAngle;
            }
            if (IsActive(10))
            {
                ConnEccHrz = Bentley.Structural.Units.Quantity.FromSample(ClipAngleJoint.HorizontalEccentricity, ConnEccHrz);
            }
            if (IsActive(11))
            {
                Setback = Bentley.Structural.Units.Quantity.FromSample(ClipAngleJoint.Setback, Setback);
            }
            if (IsActive(12))
            {
                BeamFlangePosition = ClipAngleJoint.BeamFlangePosition;
            }
            if (IsActive(13))
            {
                Rotation = ClipAngleJoint.Rotation;
            }
            if (IsActive(14))
            {
                Dc1 = Bentley.Structural.Units.Quantity.FromSample(ClipAngleJoint.TopCopeDepth, Dc1);
            }
            if (IsActive(15))
            {
                Ct = Bentley.Structural.Units.Quantity.FromSample(ClipAngleJoint.TopCopeLength, Ct);
            }
            if (IsActive(16))
            {
                Dc2 = Bentley.Structural.Units.Quantity.FromSample(ClipAngleJoint.BottomCopeDepth, Dc2);
            }
            if (IsActive(17))
            {
                Cb = Bentley.Structural.Units.Quantity.FromSample(ClipAngleJoint.BottomCopeLength, Cb);
            }
            if (IsActive(18) && ClipAngleJoint.SupportSection != null)
            {
                SupportSection = ClipAngleJoint.SupportSection.Name;
            }
            if (IsActive(19) && ClipAngleJoint.SupportMaterial != null)
            {
                SupportPlateMaterial = ClipAngleJoint.SupportMaterial.Name;
            }
            if (IsActive(21))
            {
                SupportFlangePosition = ClipAngleJoint.SupportFlangePosition;
            }
            if (IsActive(22) && ClipAngleJoint.Section != null)
            {
                Angle = ClipAngleJoint.Section.Name;
            }
            if (IsActive(23) && ClipAngleJoint.Material != null)
            {
                CangleMaterial = ClipAngleJoint.Material.Name;
            }
            if (IsActive(24))
            {
                ShortSideOnBeam = ClipAngleJoint.ShortSideOnBeam;
            }
            if (IsActive(25))
            {
                Double = ClipAngleJoint.DoubleAngle;
            }
            // Length is gated by the connection types as they stand here, before IDs 29 and 43
            // below may change them.
            if (IsActive(26))
            {
                Length = Bentley.Structural.Units.Quantity.FromSample(ClipAngleJoint.AngleLength, Length);
            }
            if (IsActive(27))
            {
                PosC = ClipAngleJoint.PosOfConnection;
            }
            if (IsActive(28))
            {
                DistTopEdge = Bentley.Structural.Units.Quantity.FromSample(ClipAngleJoint.DistTopEdge, DistTopEdge);
            }
            if (IsActive(29))
            {
                BeamPlateBoltsBolted = ClipAngleJoint.BeamConnectionType;
            }
            if (IsActive(30) && ClipAngleJoint.BoltsBeam != null)
            {
                BeamPlateBoltsBolt = ClipAngleJoint.BoltsBeam.Name;
            }
            // The column count read here decides IsActive(33) a few steps below.
            if (IsActive(31))
            {
                BeamPlateBoltsNcol = ClipAngleJoint.AngleBeamNcol;
            }
            if (IsActive(32))
            {
                BeamPlateBoltsNrow = ClipAngleJoint.AngleBeamNrow;
            }
            if (IsActive(33))
            {
                BeamPlateBoltsSpaH = Bentley.Structural.Units.Quantity.FromSample(ClipAngleJoint.AngleBeamSpaH, BeamPlateBoltsSpaH);
            }
            if (IsActive(34))
            {
                BeamPlateBoltsSpaV = Bentley.Structural.Units.Quantity.FromSample(ClipAngleJoint.AngleBeamSpaV, BeamPlateBoltsSpaV);
            }
            if (IsActive(35))
            {
                BeamSidePlateLev = Bentley.Structural.Units.Quantity.FromSample(ClipAngleJoint.AngleBeamLeV, BeamSidePlateLev);
            }
            if (IsActive(36))
            {
                BeamSidePlateLeh = Bentley.Structural.Units.Quantity.FromSample(ClipAngleJoint.AngleBeamLeH, BeamSidePlateLeh);
            }
            // The hole types read at IDs 37 and 39 decide whether the slot directions at IDs 38
            // and 40 are read.
            if (IsActive(37))
            {
                BeamPlateBoltsBoltHT = ClipAngleJoint.BeamHoleType;
            }
            if (IsActive(38))
            {
                BeamPlateBoltsBoltVertSlot = ClipAngleJoint.BeamVertSlot;
            }
            if (IsActive(39))
            {
                BeamSidePlateBoltHT = ClipAngleJoint.AngleBeamHoleType;
            }
            if (IsActive(40))
            {
                BeamSidePlateBoltVertSlot = ClipAngleJoint.AngleBeamVertSlot;
            }
            if (IsActive(41) && ClipAngleJoint.WeldBeam != null)
            {
                BeamPlateWeldsWeld = ClipAngleJoint.WeldBeam.Name;
            }
            if (IsActive(42))
            {
                BeamPlateWeldsWeldSize = Bentley.Structural.Units.Quantity.FromSample(ClipAngleJoint.BeamWeldSize, BeamPlateWeldsWeldSize);
            }
            if (IsActive(43))
            {
                SupportPlateBoltsBolted = ClipAngleJoint.SupportConnectionType;
            }
            if (IsActive(44) && ClipAngleJoint.BoltsSupport != null)
            {
                SupportPlateBoltsBolt = ClipAngleJoint.BoltsSupport.Name;
            }
            // IsActive(45) is false, so the joint's support column count is never taken.
            // IsActive(47) then uses the existing SupportPlateBoltsNcol.
            if (IsActive(45))
            {
                SupportPlateBoltsNcol = ClipAngleJoint.AngleSupportNcol;
            }
            if (IsActive(46))
            {
                SupportPlateBoltsNrow = ClipAngleJoint.AngleSupportNrow;
            }
            if (IsActive(47))
            {
                SupportPlateBoltsSpaH = Bentley.Structural.Units.Quantity.FromSample(ClipAngleJoint.AngleSupportSpaH, SupportPlateBoltsSpaH);
            }
            if (IsActive(48))
            {
                SupportPlateBoltsSpaV = Bentley.Structural.Units.Quantity.FromSample(ClipAngleJoint.AngleSupportSpaV, SupportPlateBoltsSpaV);
            }
            if (IsActive(49))
            {
                SupSidePlateLev = Bentley.Structural.Units.Quantity.FromSample(ClipAngleJoint.AngleSupportLeV, SupSidePlateLev);
            }
            if (IsActive(50))
            {
                SupSidePlateLeh = Bentley.Structural.Units.Quantity.FromSample(ClipAngleJoint.AngleSupportLeH, SupSidePlateLeh);
            }
            if (IsActive(51))
            {
                SupportPlateBoltsBoltHT = ClipAngleJoint.SupportHoleType;
            }
            if (IsActive(52))
            {
                SupportPlateBoltsBoltVertSlot = ClipAngleJoint.SupportVertSlot;
            }
            if (IsActive(53))
            {
                SupSidePlateBoltHT = ClipAngleJoint.AngleSupportHoleType;
            }
            if (IsActive(54))
            {
                SupSidePlateBoltVertSlot = ClipAngleJoint.AngleSupportVertSlot;
            }
            if (IsActive(55) && ClipAngleJoint.WeldSupport != null)
            {
                SupportPlateWeldsWeld = ClipAngleJoint.WeldSupport.Name;
            }
            if (IsActive(56))
            {
                SupportPlateWeldsWeldSize = Bentley.Structural.Units.Quantity.FromSample(ClipAngleJoint.SupportWeldSize, SupportPlateWeldsWeldSize);
            }
        }

        /// <summary>
        /// Restores every input property through AssignDefaultVariablesValue, which also runs the
        /// base reset. This class's reset does not touch Loads.
        /// </summary>
        public override void ResetToDefaults()
        {
            AssignDefaultVariablesValue();
        }

        /// <summary>
        /// Writes the base data, then Loads under "Loads", then each input under a key equal to its
        /// property name. Enums are stored as int, so reordering or renumbering enum members
        /// changes what stored integers mean. Quantities go through QuantityRepositoryTools and all
        /// other values through Data.Write. Load reads the same keys, so renaming a key means
        /// changing it in both places.
        /// </summary>
        public override void Save(IData Data)
        {
            base.Save(Data);
            Loads.SaveToRepository("Loads", Data);
            Data.Write("ShearedEdges", ShearedEdges);
            Data.Write("ThreadsIncludedInShearPlane", ThreadsIncludedInShearPlane);
            Data.Write("ConsiderSlipResistanceAtBeam", ConsiderSlipResistanceAtBeam);
            Data.Write("ContactSurfaceClass", (int)ContactSurfaceClass);
            Data.Write("BeamSection", BeamSection);
            Data.Write("BeamPlateMaterial", BeamPlateMaterial);
            Data.Write("SkewAngle", SkewAngle);
            Data.Write("SlopeAngle", SlopeAngle);
            QuantityRepositoryTools.Write(Data, "ConnEccHrz", ConnEccHrz);
            QuantityRepositoryTools.Write(Data, "Setback", Setback);
            Data.Write("BeamFlangePosition", (int)BeamFlangePosition);
            Data.Write("Rotation", (int)Rotation);
            QuantityRepositoryTools.Write(Data, "Dc1", Dc1);
            QuantityRepositoryTools.Write(Data, "Ct", Ct);
            QuantityRepositoryTools.Write(Data, "Dc2", Dc2);
            QuantityRepositoryTools.Write(Data, "Cb", Cb);
            Data.Write("SupportSection", SupportSection);
            Data.Write("SupportPlateMaterial", SupportPlateMaterial);
            Data.Write("ColumnEnd", ColumnEnd);
            Data.Write("SupportFlangePosition", (int)SupportFlangePosition);
            Data.Write("Angle", Angle);
            Data.Write("CangleMaterial", CangleMaterial);
            Data.Write("ShortSideOnBeam", ShortSideOnBeam);
            Data.Write("Double", Double);
            QuantityRepositoryTools.Write(Data, "Length", Length);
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
            Data.Write("BeamPlateWeldsWeld", BeamPlateWeldsWeld);
            QuantityRepositoryTools.Write(Data, "BeamPlateWeldsWeldSize", BeamPlateWeldsWeldSize);
            Data.Write("SupportPlateBoltsBolted", (int)SupportPlateBoltsBolted);
            Data.Write("SupportPlateBoltsBolt", SupportPlateBoltsBolt);
            Data.Write("SupportPlateBoltsNcol", SupportPlateBoltsNcol);
            Data.Write("SupportPlateBoltsNrow", SupportPlateBoltsNrow);
            QuantityRepositoryTools.Write(Data, "SupportPlateBoltsSpaH", SupportPlateBoltsSpaH);
            QuantityRepositoryTools.Write(Data, "SupportPlateBoltsSpaV", SupportPlateBoltsSpaV);
            QuantityRepositoryTools.Write(Data, "SupSidePlateLev", SupSidePlateLev);
            QuantityRepositoryTools.Write(Data, "SupSidePlateLeh", SupSidePlateLeh);
            Data.Write("SupportPlateBoltsBoltHT", (int)SupportPlateBoltsBoltHT);
            Data.Write("SupportPlateBoltsBoltVertSlot", (int)SupportPlateBoltsBoltVertSlot);
            Data.Write("SupSidePlateBoltHT", (int)SupSidePlateBoltHT);
            Data.Write("SupSidePlateBoltVertSlot", (int)SupSidePlateBoltVertSlot);
            Data.Write("SupportPlateWeldsWeld", SupportPlateWeldsWeld);
            QuantityRepositoryTools.Write(Data, "SupportPlateWeldsWeldSize", SupportPlateWeldsWeldSize);
        }

        /// <summary>
        /// Mirrors Save key for key. Each read is given the property's current value along with the
        /// key. Where IData uses that value as a fallback, a key missing from the stored data
        /// leaves the constructor default in place. Stored integers are cast back to enums without
        /// validation, so an unknown integer becomes an undefined enum value instead of an error.
        /// </summary>
        public override void Load(IData Data)
        {
            // Base data and Loads are read first, in the same order Save writes them.
            base.Load(Data);
            Loads.ReadFromRepository(Data, "Loads");
            ShearedEdges = Data.Read("ShearedEdges", ShearedEdges);
            ThreadsIncludedInShearPlane = Data.Read("ThreadsIncludedInShearPlane", ThreadsIncludedInShearPlane);
            ConsiderSlipResistanceAtBeam = Data.Read("ConsiderSlipResistanceAtBeam", ConsiderSlipResistanceAtBeam);
            ContactSurfaceClass = (SurfaceClass)Data.Read("ContactSurfaceClass", (int)ContactSurfaceClass);
            BeamSection = Data.Read("BeamSection", BeamSection);
            BeamPlateMaterial = Data.Read("BeamPlateMaterial", BeamPlateMaterial);
            SkewAngle = Data.Read("SkewAngle", SkewAngle);
            SlopeAngle = Data.Read("SlopeAngle", SlopeAngle);
            ConnEccHrz = QuantityRepositoryTools.Read(Data, "ConnEccHrz", ConnEccHrz);
            Setback = QuantityRepositoryTools.Read(Data, "Setback", Setback);
            BeamFlangePosition = (BuiltUpIFlangePosition)Data.Read("BeamFlangePosition", (int)BeamFlangePosition);
            Rotation = (SectionRotationAngle)Data.Read("Rotation", (int)Rotation);
            Dc1 = QuantityRepositoryTools.Read(Data, "Dc1", Dc1);
            Ct = QuantityRepositoryTools.Read(Data, "Ct", Ct);
            Dc2 = QuantityRepositoryTools.Read(Data, "Dc2", Dc2);
            Cb = QuantityRepositoryTools.Read(Data, "Cb", Cb);
            SupportSection = Data.Read("SupportSection", SupportSection);
            SupportPlateMaterial = Data.Read("SupportPlateMaterial", SupportPlateMaterial);
            ColumnEnd = Data.Read("ColumnEnd", ColumnEnd);
            SupportFlangePosition = (BuiltUpIFlangePosition)Data.Read("SupportFlangePosition", (int)SupportFlangePosition);
            Angle = Data.Read("Angle", Angle);
            CangleMaterial = Data.Read("CangleMaterial", CangleMaterial);
            ShortSideOnBeam = Data.Read("ShortSideOnBeam", ShortSideOnBeam);
            Double = Data.Read("Double", Double);
            Length = QuantityRepositoryTools.Read(Data, "Length", Length);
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
            BeamPlateWeldsWeld = Data.Read("BeamPlateWeldsWeld", BeamPlateWeldsWeld);
            BeamPlateWeldsWeldSize = QuantityRepositoryTools.Read(Data, "BeamPlateWeldsWeldSize", BeamPlateWeldsWeldSize);
            SupportPlateBoltsBolted = (ConnectionTypes)Data.Read("SupportPlateBoltsBolted", (int)SupportPlateBoltsBolted);
            SupportPlateBoltsBolt = Data.Read("SupportPlateBoltsBolt", SupportPlateBoltsBolt);
            SupportPlateBoltsNcol = Data.Read("SupportPlateBoltsNcol", SupportPlateBoltsNcol);
            SupportPlateBoltsNrow = Data.Read("SupportPlateBoltsNrow", SupportPlateBoltsNrow);
            SupportPlateBoltsSpaH = QuantityRepositoryTools.Read(Data, "SupportPlateBoltsSpaH", SupportPlateBoltsSpaH);
            SupportPlateBoltsSpaV = QuantityRepositoryTools.Read(Data, "SupportPlateBoltsSpaV", SupportPlateBoltsSpaV);
            SupSidePlateLev = QuantityRepositoryTools.Read(Data, "SupSidePlateLev", SupSidePlateLev);
            SupSidePlateLeh = QuantityRepositoryTools.Read(Data, "SupSidePlateLeh", SupSidePlateLeh);
            SupportPlateBoltsBoltHT = (HoleTypes)Data.Read("SupportPlateBoltsBoltHT", (int)SupportPlateBoltsBoltHT);
            SupportPlateBoltsBoltVertSlot = (SlotDirection)Data.Read("SupportPlateBoltsBoltVertSlot", (int)SupportPlateBoltsBoltVertSlot);
            SupSidePlateBoltHT = (HoleTypes)Data.Read("SupSidePlateBoltHT", (int)SupSidePlateBoltHT);
            SupSidePlateBoltVertSlot = (SlotDirection)Data.Read("SupSidePlateBoltVertSlot", (int)SupSidePlateBoltVertSlot);
            SupportPlateWeldsWeld = Data.Read("SupportPlateWeldsWeld", SupportPlateWeldsWeld);
            SupportPlateWeldsWeldSize = QuantityRepositoryTools.Read(Data, "SupportPlateWeldsWeldSize", SupportPlateWeldsWeldSize);
        }

        /// <summary>
        /// For Location 0, returns the current value of one input as display text. It is keyed by a
        /// separate VariableName numbering that differs from the IDs: 15 is ID 6, 86 is ID 10 and 1
        /// is ID 34. The returned data carries the input's ID, and an inactive input gives
        /// CreateAsInvalid. Any other Location, or a VariableName with no case, throws
        /// ArgumentException.
        /// </summary>
        public override EditionVariableData ObtainEditionVariableData(int Location, int VariableName)
        {
            if (Location == 0)
            {
                switch (VariableName)
                {
                    case 15:
                        if (IsActive(6))
                        {
                            return new EditionVariableData(6, BeamSection, null, null);
                        }
                        return EditionVariableData.CreateAsInvalid();
                    case 16:
                        if (IsActive(7))
                        {
                            return new EditionVariableData(7, BeamPlateMaterial, null, null);
                        }
                        return EditionVariableData.CreateAsInvalid();
                    case 12:
                        // VariableName 12 maps to skew, which IsActive reports as inactive in
                        // every case, so it always returns invalid data.
                        if (IsActive(8))
                        {
                            // Angles use ToSmartString with DataType.Angle, and lengths go through
                            // ToUnitSystem and then ToSmartString. Enum values use
                            // LanguageReport.Description, and names are returned as stored.
                            return new EditionVariableData(8, SkewAngle.ToSmartString(DataType.Angle), null, null);
                        }
                        return EditionVariableData.CreateAsInvalid();
                    case 13:
                        if (IsActive(9))
                        {
                            return new EditionVariableData(9, SlopeAngle.ToSmartString(DataType.Angle), null, null);
                        }
                        return EditionVariableData.CreateAsInvalid();
                    case 86:
                        if (IsActive(10))
                        {
                            return new EditionVariableData(10, ConnEccHrz.ToUnitSystem().ToSmartString(), null, null);
                        }
                        return EditionVariableData.CreateAsInvalid();
                    case 14:
                        if (IsActive(11))
                        {
                            return new EditionVariableData(11, Setback.ToUnitSystem().ToSmartString(), null, null);
                        }
                        return EditionVariableData.CreateAsInvalid();
                    case 18:
                        if (IsActive(14))
                        {
                            return new EditionVariableData(14, Dc1.ToUnitSystem().ToSmartString(), null, null);
                        }
                        return EditionVariableData.CreateAsInvalid();
                    case 17:
                        if (IsActive(15))
                        {
                            return new EditionVariableData(15, Ct.ToUnitSystem().ToSmartString(), null, null);
                        }
                        return EditionVariableData.CreateAsInvalid();
                    case 20:
                        if (IsActive(16))
                        {
                            return new EditionVariableData(16, Dc2.ToUnitSystem().ToSmartString(), null, null);
                        }
                        return EditionVariableData.CreateAsInvalid();
                    case 19:
                        if (IsActive(17))
                        {
                            return new EditionVariableData(17, Cb.ToUnitSystem().ToSmartString(), null, null);
                        }
                        return EditionVariableData.CreateAsInvalid();
                    case 35:
                        if (IsActive(18))
                        {
                            return new EditionVariableData(18, SupportSection, null, null);
                        }
                        return EditionVariableData.CreateAsInvalid();
                    case 36:
                        if (IsActive(19))
                        {
                            return new EditionVariableData(19, SupportPlateMaterial, null, null);
                        }
                        return EditionVariableData.CreateAsInvalid();
                    case 53:
                        if (IsActive(22))
                        {
                            return new EditionVariableData(22, Angle, null, null);
                        }
                        return EditionVariableData.CreateAsInvalid();
                    case 54:
                        if (IsActive(23))
                        {
                            return new EditionVariableData(23, CangleMaterial, null, null);
                        }
                        return EditionVariableData.CreateAsInvalid();
                    case 51:
                        if (IsActive(26))
                        {
                            return new EditionVariableData(26, Length.ToUnitSystem().ToSmartString(), null, null);
                        }
                        return EditionVariableData.CreateAsInvalid();
                    case 6:
                        // The beam-side bolt name becomes invalid as soon as the beam side is
                        // welded, for example.
                        if (IsActive(30))
                        {
                            return new EditionVariableData(30, BeamPlateBoltsBolt, null, null);
                        }
                        return EditionVariableData.CreateAsInvalid();
                    case 2:
                        if (IsActive(33))
                        {
                            return new EditionVariableData(33, BeamPlateBoltsSpaH.ToUnitSystem().ToSmartString(), null, null);
                        }
                        return EditionVariableData.CreateAsInvalid();
                    case 1:
                        if (IsActive(34))
                        {
                            return new EditionVariableData(34, BeamPlateBoltsSpaV.ToUnitSystem().ToSmartString(), null, null);
                        }
                        return EditionVariableData.CreateAsInvalid();
                    case 4:
                        if (IsActive(35))
                        {
                            return new EditionVariableData(35, BeamSidePlateLev.ToUnitSystem().ToSmartString(), null, null);
                        }
                        return EditionVariableData.CreateAsInvalid();
                    case 5:
                        if (IsActive(36))
                        {
                            return new EditionVariableData(36, BeamSidePlateLeh.ToUnitSystem().ToSmartString(), null, null);
                        }
                        return EditionVariableData.CreateAsInvalid();
                    case 7:
                        if (IsActive(37))
                        {
                            return new EditionVariableData(37, LanguageReport.Description(BeamPlateBoltsBoltHT), null, null);
                        }
                        return EditionVariableData.CreateAsInvalid();
                    case 8:
                        if (IsActive(38))
                        {
                            return new EditionVariableData(38, LanguageReport.Description(BeamPlateBoltsBoltVertSlot), null, null);
                        }
                        return EditionVariableData.CreateAsInvalid();
                    case 9:
                        if (IsActive(39))
                        {
                            return new EditionVariableData(39, LanguageReport.Description(BeamSidePlateBoltHT), null, null);
                        }
                        return EditionVariableData.CreateAsInvalid();
                    case 10:
                        if (IsActive(40))
                        {
                            return new EditionVariableData(40, LanguageReport.Description(BeamSidePlateBoltVertSlot), null, null);
                        }
                        return EditionVariableData.CreateAsInvalid();
                    case 11:
                        if (IsActive(42))
                        {
                            return new EditionVariableData(42, BeamPlateWeldsWeldSize.ToUnitSystem().ToSmartString(), null, null);
                        }
                        return EditionVariableData.CreateAsInvalid();
                    case 30:
                        if (IsActive(44))
                        {
                            return new EditionVariableData(44, SupportPlateBoltsBolt, null, null);
                        }
                        return EditionVariableData.CreateAsInvalid();
                    case 26:
                        if (IsActive(47))
                        {
                            return new EditionVariableData(47, SupportPlateBoltsSpaH.ToUnitSystem().ToSmartString(), null, null);
                        }
                        return EditionVariableData.CreateAsInvalid();
                    case 25:
                        if (IsActive(48))
                        {
                            return new EditionVariableData(48, SupportPlateBoltsSpaV.ToUnitSystem().ToSmartString(), null, null);
                        }
                        return EditionVariableData.CreateAsInvalid();
                    case 28:
                        if (IsActive(49))
                        {
                            return new EditionVariableData(49, SupSidePlateLev.ToUnitSystem().ToSmartString(), null, null);
                        }
                        return EditionVariableData.CreateAsInvalid();
                    case 29:
                        if (IsActive(50))
                        {
                            return new EditionVariableData(50, SupSidePlateLeh.ToUnitSystem().ToSmartString(), null, null);
                        }
                        return EditionVariableData.CreateAsInvalid();
                    case 31:
                        if (IsActive(51))
                        {
                            return new EditionVariableData(51, LanguageReport.Description(SupportPlateBoltsBoltHT), null, null);
                        }
                        return EditionVariableData.CreateAsInvalid();
                    case 32:
                        if (IsActive(52))
                        {
                            return new EditionVariableData(52, LanguageReport.Description(SupportPlateBoltsBoltVertSlot), null, null);
                        }
                        return EditionVariableData.CreateAsInvalid();
                    case 33:
                        if (IsActive(53))
                        {
                            return new EditionVariableData(53, LanguageReport.Description(SupSidePlateBoltHT), null, null);
                        }
                        return EditionVariableData.CreateAsInvalid();
                    case 34:
                        if (IsActive(54))
                        {
                            return new EditionVariableData(54, LanguageReport.Description(SupSidePlateBoltVertSlot), null, null);
                        }
                        return EditionVariableData.CreateAsInvalid();
                    case 37:
                        if (IsActive(56))
                        {
                            return new EditionVariableData(56, SupportPlateWeldsWeldSize.ToUnitSystem().ToSmartString(), null, null);
                        }
                        return EditionVariableData.CreateAsInvalid();
                    // Inputs without an edition case fall through to here, such as the connection
                    // types, bolt counts, weld names and boolean options.
                    default:
                        throw new ArgumentException();
                }
            }
            throw new ArgumentException();
        }

        /// <summary>
        /// Takes beam and column data from a beam-to-column-flange model joint. The beam supplies
        /// section, material, skew, slope, setback, flange position and rotation; the column
        /// supplies section, material, end flag and flange position. A null Beam or Column leaves
        /// that side's properties unchanged. ModelJoint is cast with as and used without a check,
        /// so it must implement IModelJointBeamColumnFlange. Values are taken as given, without
        /// HasError running here.
        /// </summary>
        public override void AssignModelData(object ModelJoint, object ModelDesignParameters, IModelTableConversors Conversors)
        {
            IModelJointBeamColumnFlange ModelJointBeamColumnFlange = ModelJoint as IModelJointBeamColumnFlange;

            if (ModelJointBeamColumnFlange.Beam != null)
            {
                BeamSection = ModelJointBeamColumnFlange.Beam.Section;
            }
            if (ModelJointBeamColumnFlange.Beam != null)
            {
                BeamPlateMaterial = ModelJointBeamColumnFlange.Beam.Material;
            }
            if (ModelJointBeamColumnFlange.Beam != null)
            {
                SkewAngle = ModelJointBeamColumnFlange.Beam.SkewAngle;
            }
            if (ModelJointBeamColumnFlange.Beam != null)
            {
                SlopeAngle = ModelJointBeamColumnFlange.Beam.SlopeAngle;
            }
            if (ModelJointBeamColumnFlange.Beam != null)
            {
                // Setback is built from the model's double, with the current Setback as the
                // sample.
                Setback = Bentley.Structural.Units.Quantity.FromSample(ModelJointBeamColumnFlange.Beam.SetBack, Setback);
            }
            if (ModelJointBeamColumnFlange.Beam != null)
            {
                BeamFlangePosition = ModelJointBeamColumnFlange.Beam.FlangePosition;
            }
            if (ModelJointBeamColumnFlange.Beam != null)
            {
                // The base class helper converts the model's rotation angle to the
                // SectionRotationAngle enum.
                Rotation = base.Func_SectionRotationAngle(ModelJointBeamColumnFlange.Beam.RotationAngle);
            }
            if (ModelJointBeamColumnFlange.Column != null)
            {
                SupportSection = ModelJointBeamColumnFlange.Column.Section;
            }
            if (ModelJointBeamColumnFlange.Column != null)
            {
                SupportPlateMaterial = ModelJointBeamColumnFlange.Column.Material;
            }
            if (ModelJointBeamColumnFlange.Column != null)
            {
                // ColumnEnd takes the column's IsTop flag.
                ColumnEnd = ModelJointBeamColumnFlange.Column.IsTop;
            }
            if (ModelJointBeamColumnFlange.Column != null)
            {
                SupportFlangePosition = ModelJointBeamColumnFlange.Column.FlangePosition;
            }
        }

        /// <summary>
        /// True for an I-shaped support with a bolted beam side. The support side's connection type
        /// plays no part.
        /// </summary>
        public bool CSAAngleCleatBCF_Visible()
        {
            return base.MatchesShape(SupportSection, SectionShapes.I) && BeamPlateBoltsBolted == ConnectionTypes.Bolted;
        }

        /// <summary>
        /// True for a top cope alone: both top dimensions positive and the bottom cope incomplete,
        /// meaning either bottom dimension is zero or less. Example: Dc1 30, Ct 100 and Dc2 0 give
        /// true. Setting Dc2 to 30 and Cb to 100 makes this false and CnxCopedSupInf_Visible true.
        /// </summary>
        public bool CnxCopedSup_Visible()
        {
            return Dc1.ToDouble() > 0 && Ct.ToDouble() > 0 && (!(Dc2.ToDouble() > 0) || !(Cb.ToDouble() > 0));
        }

        /// <summary>
        /// The mirror case, for a bottom cope alone. At most one of the three cope checks is true,
        /// and none is true when neither cope has both dimensions positive.
        /// </summary>
        public bool CnxCopedInf_Visible()
        {
            return Dc2.ToDouble() > 0 && Cb.ToDouble() > 0 && (!(Dc1.ToDouble() > 0) || !(Ct.ToDouble() > 0));
        }

        /// <summary>
        /// True only when both copes are complete, each with a positive depth and a positive
        /// length.
        /// </summary>
        public bool CnxCopedSupInf_Visible()
        {
            return Dc1.ToDouble() > 0 && Ct.ToDouble() > 0 && Dc2.ToDouble() > 0 && Cb.ToDouble() > 0;
        }

        /// <summary>
        /// False only when both sides are welded.
        /// </summary>
        public bool ConnectorAngleLength_Visible()
        {
            return BeamPlateBoltsBolted == ConnectionTypes.Bolted || SupportPlateBoltsBolted == ConnectionTypes.Bolted;
        }

        /// <summary>
        /// True for any position other than CenterLocated, including the default TopLocated.
        /// </summary>
        public bool DistTopEdge_Visible()
        {
            return PosC != ConnectionPosition.CenterLocated;
        }

        /// <summary>
        /// Checks whether a model joint can be taken over. Non-prismatic members add error 13, and
        /// the result is true only when no error was added. Errors is always set, and is empty on
        /// success. ModelJoint must implement IModelJointBeamColumnFlange for the
        /// AreMembersPrismatic read to work.
        /// </summary>
        public override bool CanAssignModelJoint(IModelJoint ModelJoint, out int[] Errors)
        {
            IModelJointBeamColumnFlange ModelJointBeamColumnFlange = ModelJoint as IModelJointBeamColumnFlange;
            object DesignParameters = ModelJoint.DesignParameters;
            System.Collections.Generic.List<int> list = new System.Collections.Generic.List<int>();
            if (!ModelJointBeamColumnFlange.AreMembersPrismatic)
            {
                list.Add(13);
            }
            Errors = list.ToArray();
            return list.Count == 0;
        }

        /// <summary>
        /// ID 5. AssingData sends it only to DesignParametersCSA, and EqualData compares it only
        /// when ConsiderSlipResistanceAtBeam is true.
        /// </summary>
        [Descriptor]
        public SurfaceClass ContactSurfaceClass { get; set; }

        /// <summary>
        /// ID 2. It goes only to the design parameters and is not read back from the joint.
        /// </summary>
        [Descriptor]
        public bool ShearedEdges { get; set; }

        /// <summary>
        /// ID 3. It is active only while the beam side is bolted.
        /// </summary>
        [Descriptor]
        public bool ThreadsIncludedInShearPlane { get; set; }

        /// <summary>
        /// ID 4. When true, it activates ContactSurfaceClass, and it reaches the design parameters
        /// as ConsiderSlipResistance.
        /// </summary>
        [Descriptor]
        public bool ConsiderSlipResistanceAtBeam { get; set; }

        [Descriptor]
        public string BeamSection { get; set; }

        [Descriptor]
        public string BeamPlateMaterial { get; set; }

        /// <summary>
        /// ID 8. HasError limits it to magnitudes under 15, and to under 1 for non-I beams.
        /// IsActive reports it inactive, so EqualData and AcquireData skip it, while AssingData and
        /// AssignModelData still set it.
        /// </summary>
        [Descriptor]
        public double SkewAngle { get; set; }

        [Descriptor]
        public double SlopeAngle { get; set; }

        /// <summary>
        /// ID 10. HasError has no case for it. It reaches the joint as HorizontalEccentricity.
        /// </summary>
        [Descriptor]
        public Bentley.Structural.Units.Quantity ConnEccHrz { get; set; }

        /// <summary>
        /// ID 11. It must be zero or positive and is taken from the model beam's SetBack.
        /// </summary>
        [Descriptor]
        public Bentley.Structural.Units.Quantity Setback { get; set; }

        [Descriptor]
        public BuiltUpIFlangePosition BeamFlangePosition { get; set; }

        /// <summary>
        /// ID 13. It is active for C beams and is converted from the model's rotation angle in
        /// AssignModelData.
        /// </summary>
        [Descriptor]
        public SectionRotationAngle Rotation { get; set; }

        /// <summary>
        /// ID 14. Together with Ct it forms the top cope, which counts only when both are positive.
        /// It reaches the joint as TopCopeDepth.
        /// </summary>
        [Descriptor]
        public Bentley.Structural.Units.Quantity Dc1 { get; set; }

        /// <summary>
        /// ID 15. It is the top cope length and must be zero or positive.
        /// </summary>
        [Descriptor]
        public Bentley.Structural.Units.Quantity Ct { get; set; }

        /// <summary>
        /// ID 16. Together with Cb it forms the bottom cope, which is sent to the joint as
        /// BottomCopeDepth.
        /// </summary>
        [Descriptor]
        public Bentley.Structural.Units.Quantity Dc2 { get; set; }

        /// <summary>
        /// ID 17. It is the bottom cope length and must be zero or positive.
        /// </summary>
        [Descriptor]
        public Bentley.Structural.Units.Quantity Cb { get; set; }

        /// <summary>
        /// ID 18. It must name an I-shaped database section. The shape gates IDs 20 and 21 and
        /// CSAAngleCleatBCF_Visible.
        /// </summary>
        [Descriptor]
        public string SupportSection { get; set; }

        [Descriptor]
        public string SupportPlateMaterial { get; set; }

        /// <summary>
        /// ID 20. It comes from the model column's IsTop flag, is sent to both the joint and the
        /// design parameters, and is not read back.
        /// </summary>
        [Descriptor]
        public bool ColumnEnd { get; set; }

        [Descriptor]
        public BuiltUpIFlangePosition SupportFlangePosition { get; set; }

        /// <summary>
        /// ID 22. The cleat's section name, checked only with ValidSection and sent to the joint as
        /// Section.
        /// </summary>
        [Descriptor]
        public string Angle { get; set; }

        [Descriptor]
        public string CangleMaterial { get; set; }

        [Descriptor]
        public bool ShortSideOnBeam { get; set; }

        /// <summary>
        /// ID 25. It maps to the joint's DoubleAngle.
        /// </summary>
        [Descriptor]
        public bool Double { get; set; }

        /// <summary>
        /// ID 26. It is sent to the joint as AngleLength in every case, but compared and read back
        /// only when both sides are welded.
        /// </summary>
        [Descriptor]
        public Bentley.Structural.Units.Quantity Length { get; set; }

        /// <summary>
        /// ID 27. CenterLocated activates DistTopEdge (ID 28), and the value reaches the joint as
        /// PosOfConnection.
        /// </summary>
        [Descriptor]
        public ConnectionPosition PosC { get; set; }

        /// <summary>
        /// ID 28. It must be greater than zero.
        /// </summary>
        [Descriptor]
        public Bentley.Structural.Units.Quantity DistTopEdge { get; set; }

        /// <summary>
        /// ID 29. Bolted activates the beam bolt inputs among IDs 30 to 40, and Welded activates
        /// the weld IDs 41 and 42. It is also the joint's BeamConnectionType.
        /// </summary>
        [Descriptor]
        public ConnectionTypes BeamPlateBoltsBolted { get; set; }

        [Descriptor]
        public string BeamPlateBoltsBolt { get; set; }

        /// <summary>
        /// ID 31. It must be at least 1, and a value above 1 activates the horizontal spacing.
        /// </summary>
        [Descriptor]
        public int BeamPlateBoltsNcol { get; set; }

        /// <summary>
        /// ID 32. It must be at least 2.
        /// </summary>
        [Descriptor]
        public int BeamPlateBoltsNrow { get; set; }

        /// <summary>
        /// ID 33. It must be strictly positive and counts only with more than one column.
        /// </summary>
        [Descriptor]
        public Bentley.Structural.Units.Quantity BeamPlateBoltsSpaH { get; set; }

        [Descriptor]
        public Bentley.Structural.Units.Quantity BeamPlateBoltsSpaV { get; set; }

        [Descriptor]
        public Bentley.Structural.Units.Quantity BeamSidePlateLev { get; set; }

        [Descriptor]
        public Bentley.Structural.Units.Quantity BeamSidePlateLeh { get; set; }

        /// <summary>
        /// ID 37. It is sent as the joint's BeamHoleType; Oversize or ShortSlot activates the slot
        /// direction at ID 38.
        /// </summary>
        [Descriptor]
        public HoleTypes BeamPlateBoltsBoltHT { get; set; }

        [Descriptor]
        public SlotDirection BeamPlateBoltsBoltVertSlot { get; set; }

        /// <summary>
        /// ID 39. It is sent as the joint's AngleBeamHoleType, separate from BeamHoleType above;
        /// Oversize or ShortSlot activates ID 40.
        /// </summary>
        [Descriptor]
        public HoleTypes BeamSidePlateBoltHT { get; set; }

        [Descriptor]
        public SlotDirection BeamSidePlateBoltVertSlot { get; set; }

        /// <summary>
        /// ID 41. The weld name, active only when the beam side is welded.
        /// </summary>
        [Descriptor]
        public string BeamPlateWeldsWeld { get; set; }

        [Descriptor]
        public Bentley.Structural.Units.Quantity BeamPlateWeldsWeldSize { get; set; }

        /// <summary>
        /// ID 43. The support-side counterpart of ID 29, gating IDs 44 to 56 the same way, and the
        /// joint's SupportConnectionType.
        /// </summary>
        [Descriptor]
        public ConnectionTypes SupportPlateBoltsBolted { get; set; }

        [Descriptor]
        public string SupportPlateBoltsBolt { get; set; }

        /// <summary>
        /// ID 45. HasError checks that it is at least 1, but IsActive reports it inactive, so it is
        /// not compared or read back.
        /// </summary>
        [Descriptor]
        public int SupportPlateBoltsNcol { get; set; }

        [Descriptor]
        public int SupportPlateBoltsNrow { get; set; }

        [Descriptor]
        public Bentley.Structural.Units.Quantity SupportPlateBoltsSpaH { get; set; }

        [Descriptor]
        public Bentley.Structural.Units.Quantity SupportPlateBoltsSpaV { get; set; }

        [Descriptor]
        public Bentley.Structural.Units.Quantity SupSidePlateLev { get; set; }

        [Descriptor]
        public Bentley.Structural.Units.Quantity SupSidePlateLeh { get; set; }

        /// <summary>
        /// ID 51. Oversize or ShortSlot activates the slot direction at ID 52.
        /// </summary>
        [Descriptor]
        public HoleTypes SupportPlateBoltsBoltHT { get; set; }

        [Descriptor]
        public SlotDirection SupportPlateBoltsBoltVertSlot { get; set; }

        /// <summary>
        /// ID 53. It is sent as the joint's AngleSupportHoleType and gates ID 54 the same way.
        /// </summary>
        [Descriptor]
        public HoleTypes SupSidePlateBoltHT { get; set; }

        [Descriptor]
        public SlotDirection SupSidePlateBoltVertSlot { get; set; }

        /// <summary>
        /// ID 55. The support weld name, active only when the support side is welded.
        /// </summary>
        [Descriptor]
        public string SupportPlateWeldsWeld { get; set; }

        /// <summary>
        /// ID 56. The support weld size must be strictly positive and is active only when the
        /// support side is welded.
        /// </summary>
        [Descriptor]
        public Bentley.Structural.Units.Quantity SupportPlateWeldsWeldSize { get; set; }
    }
}
