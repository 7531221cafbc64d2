/*
 * Holds the inputs of a CSA angle-cleat shear connection that joins a beam to a column web, and
 * moves them between defaults, saved data, the analysis model and the design joint. Each input has
 * a numeric data ID, and the same IDs key VariableName, HasError, IsActive, EqualData, AcquireData
 * and ObtainEditionVariableData, so adding or renumbering an input means changing all of these
 * together. IsActive gates most of the traffic: an inactive ID is skipped when comparing two
 * connections and when reading values back from the joint. The usual path is constructor defaults,
 * then Load or AssignModelData, then AssingData to fill a ClipAngleJoint and call its UpdateData,
 * and AcquireData to pull the joint's values back into the inputs.
 */
using CSAConnectionDesign.LanguageStrings;
using MathExtensions;
using Bentley.Structural.Units;
using General.Core;
using SteelFrameConnectionElements;
using System;
using System.Collections.Generic;

namespace CSAConnectionDesign.Connections
{
    /// <summary>
    /// Registers the class with the framework. The Model attribute names the model-joint interface
    /// that AssignModelData and CanAssignModelJoint cast to. The Design attribute names
    /// ClipAngleJoint and DesignParametersCSA, the concrete types that AssingData and AcquireData
    /// cast their arguments to with as. If either attribute changes without the matching casts
    /// changing, those as casts yield null.
    /// </summary>
    [ConnectionDesignFramework.Registry.Connection("Bentley.CSA.AngleCleatBCW", "AC", "CSAAngleCleatBCW.html", "{92A84401-83ED-47C9-981D-2D35495A4602}")]
    [CSAConnection("Shear", "BeamToColumnWeb",  "Angle Cleat")]
    [ConnectionDesignFramework.Registry.Model(typeof(ConnectionDesignFramework.Model.IModelJointBeamColumnWeb), typeof(ConnectionDesignFramework.Model.IModelJointDesignSupportBeamCSA))]
    [ConnectionDesignFramework.Registry.Design(typeof(ConnectionDesignFramework.Joint.ClipAngleJoint), typeof(ConnectionDesignFramework.Joint.DesignParametersCSA))]
    public class AngleCleatBCW : SteelConnectionElements.SteelConnection, IAngleCleatBCW
    {
        /// <summary>
        /// Connection database passed to the constructor. The defaults take their section,
        /// material, bolt and weld names from it. HasError checks that stored names resolve in it,
        /// and AssingData turns names into database objects through its indexers. Being readonly,
        /// it stays fixed for the object's life.
        /// </summary>
        private readonly ConnectionDesignFramework.Database.IConnectionDatabase mDatabase;

        /// <summary>
        /// Passes the target's existing Loads object to Loads.CopyDataTo, so the target keeps its
        /// own Loads instance and only its contents are written. CopyDataTo calls this as its last
        /// step.
        /// </summary>
        private void CopySpreadsheetsTo(IAngleCleatBCW Target)
        {
            Loads.CopyDataTo(Target.Loads);
        }


        /// <summary>
        /// Sets every input to its starting value. It calls base.ResetToDefaults directly rather
        /// than the virtual ResetToDefaults, because this class's ResetToDefaults override calls
        /// back into this method, and a virtual call here would recurse without end.
        /// Database-backed names come from the database defaults, so mDatabase must be assigned
        /// before this runs. Loads is not touched here.
        /// </summary>
        private void AssignDefaultVariablesValue()
        {
            base.ResetToDefaults();
            OppositeConnection = false;
            ShearedEdges = false;
            ThreadsIncludedInShearPlane = true;
            ConsiderSlipResistanceAtBeam = false;
            ContactSurfaceClass = SurfaceClass.ClassA;
            BeamSection = mDatabase.Sections.DefaultI.Name;
            BeamPlateMaterial = mDatabase.Materials.DefaultSteel.Name;
            SkewAngle = 0;
            SlopeAngle = 0;
            // Lengths are parsed from persistence strings that carry their own unit. Most are
            // given in millimetres, while DistTopEdge below is given in inches.
            ConnEccHrz = Bentley.Structural.Units.Quantity.ParsePersistenceString("0 mm");
            Setback = Bentley.Structural.Units.Quantity.ParsePersistenceString("10 mm");
            BeamFlangePosition = SteelFrameConnectionElements.BuiltUpIFlangePosition.TopFlange;
            Rotation = ConnectionDesignFramework.Database.SectionRotationAngle.Angle_0;
            Dc1 = Bentley.Structural.Units.Quantity.ParsePersistenceString("0 mm");
            Ct = Bentley.Structural.Units.Quantity.ParsePersistenceString("0 mm");
            Dc2 = Bentley.Structural.Units.Quantity.ParsePersistenceString("0 mm");
            Cb = Bentley.Structural.Units.Quantity.ParsePersistenceString("0 mm");
            SupportSection = mDatabase.Sections.DefaultI.Name;
            SupportPlateMaterial = mDatabase.Materials.DefaultSteel.Name;
            ColumnEnd = false;
            SupportFlangePosition = SteelFrameConnectionElements.BuiltUpIFlangePosition.TopFlange;
            Angle = mDatabase.Sections.DefaultL.Name;
            CangleMaterial = mDatabase.Materials.DefaultSteel.Name;
            ShortSideOnBeam = true;
            // A double angle is the default. Length is the angle length, sent to the joint as
            // AngleLength.
            Double = true;
            Length = Bentley.Structural.Units.Quantity.ParsePersistenceString("140 mm");
            // IsActive makes DistTopEdge (ID 29) active only when PosC is CenterLocated. With this
            // top-located default, EqualData does not compare DistTopEdge and AcquireData does not
            // read it back, but AssingData still sends the 3 in value to the joint.
            PosC = SteelFrameConnectionElements.ConnectionPosition.TopLocated;
            DistTopEdge = Bentley.Structural.Units.Quantity.ParsePersistenceString("3 in");
            // Both sides default to bolted with one column and two rows. Two rows is the smallest
            // count HasError accepts, since Nrow below 2 returns 18.
            BeamPlateBoltsBolted = SteelFrameConnectionElements.ConnectionTypes.Bolted;
            BeamPlateBoltsBolt = mDatabase.Bolts.Default.Name;
            BeamPlateBoltsNcol = 1;
            BeamPlateBoltsNrow = 2;
            BeamPlateBoltsSpaH = Bentley.Structural.Units.Quantity.ParsePersistenceString("50 mm");
            BeamPlateBoltsSpaV = Bentley.Structural.Units.Quantity.ParsePersistenceString("70 mm");
            BeamSidePlateLev = Bentley.Structural.Units.Quantity.ParsePersistenceString("35 mm");
            BeamSidePlateLeh = Bentley.Structural.Units.Quantity.ParsePersistenceString("35 mm");
            // Hole types start as Standard. The slot-direction inputs (IDs 39, 41, 53 and 55)
            // become active only when their governing hole type is Oversize or LongSlot, so with
            // these defaults the Horizontal slot values are inactive.
            BeamPlateBoltsBoltHT = SteelFrameConnectionElements.HoleTypes.Standard;
            BeamPlateBoltsBoltVertSlot = SteelFrameConnectionElements.SlotDirection.Horizontal;
            BeamSidePlateBoltHT = SteelFrameConnectionElements.HoleTypes.Standard;
            BeamSidePlateBoltVertSlot = SteelFrameConnectionElements.SlotDirection.Horizontal;
            // Weld name and size are filled even though the bolted default leaves the beam-side
            // weld IDs 42 and 43 inactive. Switching that side to Welded therefore starts from the
            // database default weld and 6 mm.
            BeamPlateWeldsWeld = mDatabase.Welds.Default.Name;
            BeamPlateWeldsWeldSize = Bentley.Structural.Units.Quantity.ParsePersistenceString("6 mm");
            SupportPlateBoltsBolted = SteelFrameConnectionElements.ConnectionTypes.Bolted;
            SupportPlateBoltsBolt = mDatabase.Bolts.Default.Name;
            SupportPlateBoltsNcol = 1;
            SupportPlateBoltsNrow = 2;
            SupportPlateBoltsSpaH = Bentley.Structural.Units.Quantity.ParsePersistenceString("50 mm");
            SupportPlateBoltsSpaV = Bentley.Structural.Units.Quantity.ParsePersistenceString("70 mm");
            SupSidePlateLev = Bentley.Structural.Units.Quantity.ParsePersistenceString("35 mm");
            SupSidePlateLeh = Bentley.Structural.Units.Quantity.ParsePersistenceString("35 mm");
            SupportPlateBoltsBoltHT = SteelFrameConnectionElements.HoleTypes.Standard;
            SupportPlateBoltsBoltVertSlot = SteelFrameConnectionElements.SlotDirection.Horizontal;
            SupSidePlateBoltHT = SteelFrameConnectionElements.HoleTypes.Standard;
            SupSidePlateBoltVertSlot = SteelFrameConnectionElements.SlotDirection.Horizontal;
            SupportPlateWeldsWeld = mDatabase.Welds.Default.Name;
            SupportPlateWeldsWeldSize = Bentley.Structural.Units.Quantity.ParsePersistenceString("6 mm");
        }

        /// <summary>
        /// Data count reported to the base class. It must stay in step with the ID numbering used
        /// by VariableName, HasError, IsActive and EqualData whenever an input is added or removed.
        /// </summary>
        protected override int GetDataCount()
        {
            return 58;
        }

        /// <summary>
        /// Maps a data ID to its label string from CSAStrings. IDs 1 to 57 each have a case, and
        /// any other ID returns String.Empty. Beam-side and support-side counterparts reuse one
        /// label: IDs 30 and 44, 31 and 45, 40 and 54, and 41 and 55 share strings, as do 13 and
        /// 22.
        /// </summary>
        protected override string VariableName(int ID)
        {
            switch (ID)
            {
                case 1:
                    return LanguageStrings.CSAStrings.LABEL_DEP_00000014;
                case 2:
                    return LanguageStrings.CSAStrings.LABEL_DEP_00000055;
                case 3:
                    return LanguageStrings.CSAStrings.LABEL_DEP_00000015;
                case 4:
                    return LanguageStrings.CSAStrings.LABEL_DEP_00000016;
                case 5:
                    return LanguageStrings.CSAStrings.LABEL_JOA_00000002;
                case 6:
                    return LanguageStrings.CSAStrings.LABEL_DEP_00000018;
                case 7:
                    return LanguageStrings.CSAStrings.LABEL_DEP_00000019;
                case 8:
                    return LanguageStrings.CSAStrings.LABEL_DEP_0000001A;
                case 9:
                    return LanguageStrings.CSAStrings.LABEL_DEP_0000001B;
                case 10:
                    return LanguageStrings.CSAStrings.LABEL_DEP_0000001C;
                case 11:
                    return LanguageStrings.CSAStrings.LABEL_DEP_0000001D;
                case 12:
                    return LanguageStrings.CSAStrings.LABEL_DEP_0000001E;
                case 13:
                    return LanguageStrings.CSAStrings.LABEL_DEP_0000001F;
                case 14:
                    return LanguageStrings.CSAStrings.LABEL_SER_00000078;
                case 15:
                    return LanguageStrings.CSAStrings.LABEL_DEP_00000020;
                case 16:
                    return LanguageStrings.CSAStrings.LABEL_DEP_00000021;
                case 17:
                    return LanguageStrings.CSAStrings.LABEL_DEP_00000022;
                case 18:
                    return LanguageStrings.CSAStrings.LABEL_DEP_00000023;
                case 19:
                    return LanguageStrings.CSAStrings.LABEL_DEP_00000024;
                case 20:
                    return LanguageStrings.CSAStrings.LABEL_DEP_00000025;
                case 21:
                    return LanguageStrings.CSAStrings.LABEL_DEP_00000026;
                case 22:
                    return LanguageStrings.CSAStrings.LABEL_DEP_0000001F;
                case 23:
                    return LanguageStrings.CSAStrings.LABEL_DEP_00000028;
                case 24:
                    return LanguageStrings.CSAStrings.LABEL_DEP_00000029;
                case 25:
                    return LanguageStrings.CSAStrings.LABEL_DEP_0000002A;
                case 26:
                    return LanguageStrings.CSAStrings.LABEL_DEP_0000002B;
                case 27:
                    return LanguageStrings.CSAStrings.LABEL_DEP_0000002C;
                case 28:
                    return LanguageStrings.CSAStrings.LABEL_DEP_0000002D;
                case 29:
                    return LanguageStrings.CSAStrings.LABEL_DEP_0000002E;
                case 30:
                    return LanguageStrings.CSAStrings.LABEL_DEP_0000002F;
                case 31:
                    return LanguageStrings.CSAStrings.LABEL_DEP_00000030;
                case 32:
                    return LanguageStrings.CSAStrings.LABEL_DEP_00000031;
                case 33:
                    return LanguageStrings.CSAStrings.LABEL_DEP_00000032;
                case 34:
                    return LanguageStrings.CSAStrings.LABEL_DEP_00000033;
                case 35:
                    return LanguageStrings.CSAStrings.LABEL_DEP_00000034;
                case 36:
                    return LanguageStrings.CSAStrings.LABEL_DEP_00000035;
                case 37:
                    return LanguageStrings.CSAStrings.LABEL_DEP_00000036;
                case 38:
                    return LanguageStrings.CSAStrings.LABEL_DEP_00000037;
                case 39:
                    return LanguageStrings.CSAStrings.LABEL_DEP_00000038;
                case 40:
                    return LanguageStrings.CSAStrings.LABEL_DEP_00000039;
                case 41:
                    return LanguageStrings.CSAStrings.LABEL_DEP_0000003A;
                case 42:
                    return LanguageStrings.CSAStrings.LABEL_DEP_0000003B;
                case 43:
                    return LanguageStrings.CSAStrings.LABEL_DEP_0000003C;
                case 44:
                    return LanguageStrings.CSAStrings.LABEL_DEP_0000002F;
                case 45:
                    return LanguageStrings.CSAStrings.LABEL_DEP_00000030;
                case 46:
                    return LanguageStrings.CSAStrings.LABEL_DEP_0000003D;
                case 47:
                    return LanguageStrings.CSAStrings.LABEL_DEP_0000003E;
                case 48:
                    return LanguageStrings.CSAStrings.LABEL_DEP_0000003F;
                case 49:
                    return LanguageStrings.CSAStrings.LABEL_DEP_00000040;
                case 50:
                    return LanguageStrings.CSAStrings.LABEL_DEP_00000041;
                case 51:
                    return LanguageStrings.CSAStrings.LABEL_DEP_00000042;
                case 52:
                    return LanguageStrings.CSAStrings.LABEL_DEP_00000043;
                case 53:
                    return LanguageStrings.CSAStrings.LABEL_DEP_00000044;
                case 54:
                    return LanguageStrings.CSAStrings.LABEL_DEP_00000039;
                case 55:
                    return LanguageStrings.CSAStrings.LABEL_DEP_0000003A;
                case 56:
                    return LanguageStrings.CSAStrings.LABEL_DEP_00000045;
                case 57:
                    return LanguageStrings.CSAStrings.LABEL_DEP_00000046;
            }
            return String.Empty;
        }


        /// <summary>
        /// Validates one input by ID and returns an error code, or null when the input passes or
        /// the ID has no check. Name inputs follow one order: an empty or whitespace name returns
        /// 0, a name the database indexer returns null for returns 1, and only then does the
        /// kind-specific check run. A missing name therefore never reaches MatchesShape or the
        /// Valid helpers. Checks read only this object's properties and do not consult IsActive.
        /// </summary>
        protected override int? HasError(int ID)
        {
            switch (ID)
            {
                case 7:
                    if (string.IsNullOrWhiteSpace(BeamSection)) return 0;
                    if (mDatabase.Sections[BeamSection] == null) return 1;
                    if (!MatchesShape(BeamSection, ConnectionDesignFramework.Database.SectionShapes.I, ConnectionDesignFramework.Database.SectionShapes.C)) return 48;
                    if (!((Math.Abs(SkewAngle) > MathExtensions.MathEx.ZERO && MatchesShape(BeamSection, ConnectionDesignFramework.Database.SectionShapes.I)) || Math.Abs(SkewAngle) < 1)
                        || !((Math.Abs(SlopeAngle) > MathExtensions.MathEx.ZERO && MatchesShape(BeamSection, ConnectionDesignFramework.Database.SectionShapes.I)) || Math.Abs(SlopeAngle) < 1)) return 49;
                    break;
                case 8:
                    if (string.IsNullOrWhiteSpace(BeamPlateMaterial)) return 0;
                    if (mDatabase.Materials[BeamPlateMaterial] == null) return 1;
                    if (!ValidMaterial(BeamPlateMaterial)) return 4;
                    break;
                case 9:
                    // The skew magnitude must stay under 15 plus the ZERO tolerance. Math.Abs
                    // covers both signs, so 20 and -20 each return 32.
                    if (!(Math.Abs(SkewAngle) < 15 + MathExtensions.MathEx.ZERO)) return 32;
                    break;
                case 10:
                    // The slope magnitude is limited in the same way to under 45 and returns 6
                    // otherwise. For example, a slope of 50 returns 6 and a slope of -30 passes.
                    if (!(Math.Abs(SlopeAngle) < 45 + MathExtensions.MathEx.ZERO)) return 6;
                    break;
                case 12:
                    // Setback may be zero but not negative; a negative value returns 7. The cope
                    // inputs Dc1, Ct, Dc2 and Cb (IDs 15 to 18) below use the same rule and the
                    // same code.
                    if (!(Setback.ToDouble() >= 0)) return 7;
                    break;
                case 13:
                    // ID 13 requires an I-shaped beam and returns 2 otherwise. IsActive reports ID
                    // 13 as always inactive.
                    if (!MatchesShape(BeamSection, ConnectionDesignFramework.Database.SectionShapes.I)) return 2;
                    break;
                case 15:
                    if (!(Dc1.ToDouble() >= 0)) return 7;
                    break;
                case 16:
                    if (!(Ct.ToDouble() >= 0)) return 7;
                    break;
                case 17:
                    if (!(Dc2.ToDouble() >= 0)) return 7;
                    break;
                case 18:
                    if (!(Cb.ToDouble() >= 0)) return 7;
                    break;
                case 19:
                    if (string.IsNullOrWhiteSpace(SupportSection)) return 0;
                    if (mDatabase.Sections[SupportSection] == null) return 1;
                    if (!MatchesShape(SupportSection, ConnectionDesignFramework.Database.SectionShapes.I)) return 12;
                    break;
                case 20:
                    if (string.IsNullOrWhiteSpace(SupportPlateMaterial)) return 0;
                    if (mDatabase.Materials[SupportPlateMaterial] == null) return 1;
                    if (!ValidMaterial(SupportPlateMaterial)) return 4;
                    break;
                case 23:
                    // The angle section is checked with ValidSection rather than a shape test, and
                    // returns 3 when that fails.
                    if (string.IsNullOrWhiteSpace(Angle)) return 0;
                    if (mDatabase.Sections[Angle] == null) return 1;
                    if (!ValidSection(Angle)) return 3;
                    break;
                case 24:
                    if (string.IsNullOrWhiteSpace(CangleMaterial)) return 0;
                    if (mDatabase.Materials[CangleMaterial] == null) return 1;
                    if (!ValidMaterial(CangleMaterial)) return 4;
                    break;
                case 29:
                    // DistTopEdge must be strictly positive; zero or a negative value returns 5.
                    // Every spacing, edge-distance and weld-size check below returns the same code
                    // 5.
                    if (!(DistTopEdge.ToDouble() > 0)) return 5;
                    break;
                case 31:
                    if (string.IsNullOrWhiteSpace(BeamPlateBoltsBolt)) return 0;
                    if (mDatabase.Bolts[BeamPlateBoltsBolt] == null) return 1;
                    if (!ValidBolt(BeamPlateBoltsBolt)) return 10;
                    break;
                case 32:
                    // The beam side needs at least one bolt column (else 11) and two bolt rows
                    // (else 18). The support side repeats both rules under IDs 46 and 47.
                    if (BeamPlateBoltsNcol < 1) return 11;
                    break;
                case 33:
                    if (BeamPlateBoltsNrow < 2) return 18;
                    break;
                case 34:
                    if (!(BeamPlateBoltsSpaH.ToDouble() > 0)) return 5;
                    break;
                case 35:
                    if (!(BeamPlateBoltsSpaV.ToDouble() > 0)) return 5;
                    break;
                case 36:
                    if (!(BeamSidePlateLev.ToDouble() > 0)) return 5;
                    break;
                case 37:
                    if (!(BeamSidePlateLeh.ToDouble() > 0)) return 5;
                    break;
                case 42:
                    // Weld names follow the usual empty and not-found order and then must pass
                    // ValidWelds, returning 9 otherwise. The support weld (ID 56) is checked the
                    // same way.
                    if (string.IsNullOrWhiteSpace(BeamPlateWeldsWeld)) return 0;
                    if (mDatabase.Welds[BeamPlateWeldsWeld] == null) return 1;
                    if (!ValidWelds(BeamPlateWeldsWeld)) return 9;
                    break;
                case 43:
                    if (!(BeamPlateWeldsWeldSize.ToDouble() > 0)) return 5;
                    break;
                case 45:
                    // The support bolt is checked exactly like the beam bolt under ID 31,
                    // including code 10 for a bolt that fails ValidBolt.
                    if (string.IsNullOrWhiteSpace(SupportPlateBoltsBolt)) return 0;
                    if (mDatabase.Bolts[SupportPlateBoltsBolt] == null) return 1;
                    if (!ValidBolt(SupportPlateBoltsBolt)) return 10;
                    break;
                case 46:
                    if (SupportPlateBoltsNcol < 1) return 11;
                    break;
                case 47:
                    if (SupportPlateBoltsNrow < 2) return 18;
                    break;
                case 48:
                    if (!(SupportPlateBoltsSpaH.ToDouble() > 0)) return 5;
                    break;
                case 49:
                    if (!(SupportPlateBoltsSpaV.ToDouble() > 0)) return 5;
                    break;
                case 50:
                    if (!(SupSidePlateLev.ToDouble() > 0)) return 5;
                    break;
                case 51:
                    if (!(SupSidePlateLeh.ToDouble() > 0)) return 5;
                    break;
                case 56:
                    if (string.IsNullOrWhiteSpace(SupportPlateWeldsWeld)) return 0;
                    if (mDatabase.Welds[SupportPlateWeldsWeld] == null) return 1;
                    if (!ValidWelds(SupportPlateWeldsWeld)) return 9;
                    break;
                case 57:
                    if (!(SupportPlateWeldsWeldSize.ToDouble() > 0)) return 5;
                    break;
            }
            // Reached for inputs that passed and for IDs without a case; null means no error.
            return null;
        }


        /// <summary>
        /// The database reference is stored before the defaults run, because
        /// AssignDefaultVariablesValue reads default names from it. Loads is created here, after
        /// the defaults, and only here. ResetToDefaults leaves this Loads object in place.
        /// </summary>
        public AngleCleatBCW(Guid ID, ConnectionDesignFramework.Database.IConnectionDatabase Database) : base(ID, Database)
        {
            mDatabase = Database;
            AssignDefaultVariablesValue();
            Loads = new LoadsV2Ax("Loads");
        }

        /// <summary>
        /// Copies base data, then every input property, then the load table onto another
        /// connection. Target must implement IAngleCleatBCW for the property writes to reach it.
        /// Unlike EqualData, the copy ignores IsActive and transfers inactive values too, so hidden
        /// settings survive in the copy if those inputs are later switched back on.
        /// </summary>
        public override void CopyDataTo(ConnectionDesignFramework.Framework.IConnection Target)
        {
            base.CopyDataTo(Target);
            IAngleCleatBCW target = Target as IAngleCleatBCW;
            target.OppositeConnection = OppositeConnection;
            target.ShearedEdges = ShearedEdges;
            target.ThreadsIncludedInShearPlane = ThreadsIncludedInShearPlane;
            target.ConsiderSlipResistanceAtBeam = ConsiderSlipResistanceAtBeam;
            target.ContactSurfaceClass = ContactSurfaceClass;
            target.BeamSection = BeamSection;
            target.BeamPlateMaterial = BeamPlateMaterial;
            target.SkewAngle = SkewAngle;
            target.SlopeAngle = SlopeAngle;
            target.ConnEccHrz = ConnEccHrz;
            target.Setback = Setback;
            target.BeamFlangePosition = BeamFlangePosition;
            target.Rotation = Rotation;
            target.Dc1 = Dc1;
            target.Ct = Ct;
            target.Dc2 = Dc2;
            target.Cb = Cb;
            target.SupportSection = SupportSection;
            target.SupportPlateMaterial = SupportPlateMaterial;
            target.ColumnEnd = ColumnEnd;
            target.SupportFlangePosition = SupportFlangePosition;
            target.Angle = Angle;
            target.CangleMaterial = CangleMaterial;
            target.ShortSideOnBeam = ShortSideOnBeam;
            target.Double = Double;
            target.Length = Length;
            target.PosC = PosC;
            target.DistTopEdge = DistTopEdge;
            target.BeamPlateBoltsBolted = BeamPlateBoltsBolted;
            target.BeamPlateBoltsBolt = BeamPlateBoltsBolt;
            target.BeamPlateBoltsNcol = BeamPlateBoltsNcol;
            target.BeamPlateBoltsNrow = BeamPlateBoltsNrow;
            target.BeamPlateBoltsSpaH = BeamPlateBoltsSpaH;
            target.BeamPlateBoltsSpaV = BeamPlateBoltsSpaV;
            target.BeamSidePlateLev = BeamSidePlateLev;
            target.BeamSidePlateLeh = BeamSidePlateLeh;
            target.BeamPlateBoltsBoltHT = BeamPlateBoltsBoltHT;
            target.BeamPlateBoltsBoltVertSlot = BeamPlateBoltsBoltVertSlot;
            target.BeamSidePlateBoltHT = BeamSidePlateBoltHT;
            target.BeamSidePlateBoltVertSlot = BeamSidePlateBoltVertSlot;
            target.BeamPlateWeldsWeld = BeamPlateWeldsWeld;
            target.BeamPlateWeldsWeldSize = BeamPlateWeldsWeldSize;
            target.SupportPlateBoltsBolted = SupportPlateBoltsBolted;
            target.SupportPlateBoltsBolt = SupportPlateBoltsBolt;
            target.SupportPlateBoltsNcol = SupportPlateBoltsNcol;
            target.SupportPlateBoltsNrow = SupportPlateBoltsNrow;
            target.SupportPlateBoltsSpaH = SupportPlateBoltsSpaH;
            target.SupportPlateBoltsSpaV = SupportPlateBoltsSpaV;
            target.SupSidePlateLev = SupSidePlateLev;
            target.SupSidePlateLeh = SupSidePlateLeh;
            target.SupportPlateBoltsBoltHT = SupportPlateBoltsBoltHT;
            target.SupportPlateBoltsBoltVertSlot = SupportPlateBoltsBoltVertSlot;
            target.SupSidePlateBoltHT = SupSidePlateBoltHT;
            target.SupSidePlateBoltVertSlot = SupSidePlateBoltVertSlot;
            target.SupportPlateWeldsWeld = SupportPlateWeldsWeld;
            target.SupportPlateWeldsWeldSize = SupportPlateWeldsWeldSize;
            // Loads goes last, written into the target's existing Loads object.
            CopySpreadsheetsTo(target);
        }

        /// <summary>
        /// Decides by ID whether an input currently applies, based on the values of other inputs;
        /// IDs without a case fall to the base class. Its answers drive EqualData, AcquireData and
        /// ObtainEditionVariableData, so changing a condition here changes what is compared, what
        /// is read back from the joint and what is offered for editing. In this class IDs 9, 13,
        /// 22, 30 and 46 always answer false.
        /// </summary>
        public override bool IsActive(int ID)
        {
            switch (ID)
            {
                // Thread inclusion (ID 4) applies only when the beam side is bolted.
                case 4:
                    return BeamPlateBoltsBolted == SteelFrameConnectionElements.ConnectionTypes.Bolted;
                // ContactSurfaceClass (ID 6) applies only when ConsiderSlipResistanceAtBeam is
                // true.
                case 6:
                    return ConsiderSlipResistanceAtBeam == true;
                case 9:
                    return false;
                case 10:
                    return MatchesShape(BeamSection, ConnectionDesignFramework.Database.SectionShapes.I);
                case 13:
                    return false;
                case 14:
                    return MatchesShape(BeamSection, ConnectionDesignFramework.Database.SectionShapes.C);
                case 21:
                    return MatchesShape(SupportSection, ConnectionDesignFramework.Database.SectionShapes.I);
                case 22:
                    return false;
                // Length (ID 27) counts as active only when both sides are welded. With either
                // side bolted, it drops out of EqualData and AcquireData but is still sent to the
                // joint.
                case 27:
                    return BeamPlateBoltsBolted == SteelFrameConnectionElements.ConnectionTypes.Welded && SupportPlateBoltsBolted == SteelFrameConnectionElements.ConnectionTypes.Welded;
                // DistTopEdge (ID 29) is active only for a CenterLocated connection.
                case 29:
                    return PosC == ConnectionPosition.CenterLocated;
                case 30:
                    return false;
                // The beam-side bolt inputs 31 to 37 follow BeamPlateBoltsBolted.
                case 31:
                    return BeamPlateBoltsBolted == SteelFrameConnectionElements.ConnectionTypes.Bolted;
                case 32:
                    return BeamPlateBoltsBolted == SteelFrameConnectionElements.ConnectionTypes.Bolted;
                case 33:
                    return BeamPlateBoltsBolted == SteelFrameConnectionElements.ConnectionTypes.Bolted;
                // Horizontal spacing (ID 34) also needs more than one column. Example: bolted with
                // Ncol 1 leaves ID 34 inactive, and Ncol 2 activates it.
                case 34:
                    return BeamPlateBoltsBolted == SteelFrameConnectionElements.ConnectionTypes.Bolted && BeamPlateBoltsNcol > 1;
                case 35:
                    return BeamPlateBoltsBolted == SteelFrameConnectionElements.ConnectionTypes.Bolted;
                case 36:
                    return BeamPlateBoltsBolted == SteelFrameConnectionElements.ConnectionTypes.Bolted;
                case 37:
                    return BeamPlateBoltsBolted == SteelFrameConnectionElements.ConnectionTypes.Bolted;
                // The slot direction matters only when the matching hole type is Oversize or
                // LongSlot. Both the plate hole (ID 38 governing 39) and the side hole (ID 40
                // governing 41) also require a bolted beam side.
                case 39:
                    return BeamPlateBoltsBolted == SteelFrameConnectionElements.ConnectionTypes.Bolted && (BeamPlateBoltsBoltHT == SteelFrameConnectionElements.HoleTypes.Oversize || BeamPlateBoltsBoltHT == SteelFrameConnectionElements.HoleTypes.LongSlot);
                case 41:
                    return BeamPlateBoltsBolted == SteelFrameConnectionElements.ConnectionTypes.Bolted && (BeamSidePlateBoltHT == SteelFrameConnectionElements.HoleTypes.Oversize || BeamSidePlateBoltHT == SteelFrameConnectionElements.HoleTypes.LongSlot);
                // The weld name and size mirror the bolt inputs, needing a welded beam side. Each
                // side therefore has either its bolt inputs or its weld inputs active, never both
                // at once.
                case 42:
                    return BeamPlateBoltsBolted == SteelFrameConnectionElements.ConnectionTypes.Welded;
                case 43:
                    return BeamPlateBoltsBolted == SteelFrameConnectionElements.ConnectionTypes.Welded;
                // The support side mirrors the beam side, keyed on SupportPlateBoltsBolted. The
                // exception is the support column count (ID 46), which is always inactive.
                case 45:
                    return SupportPlateBoltsBolted == SteelFrameConnectionElements.ConnectionTypes.Bolted;
                case 46:
                    return false;
                case 47:
                    return SupportPlateBoltsBolted == SteelFrameConnectionElements.ConnectionTypes.Bolted;
                case 48:
                    return SupportPlateBoltsBolted == SteelFrameConnectionElements.ConnectionTypes.Bolted && SupportPlateBoltsNcol > 1;
                case 49:
                    return SupportPlateBoltsBolted == SteelFrameConnectionElements.ConnectionTypes.Bolted;
                case 50:
                    return SupportPlateBoltsBolted == SteelFrameConnectionElements.ConnectionTypes.Bolted;
                case 51:
                    return SupportPlateBoltsBolted == SteelFrameConnectionElements.ConnectionTypes.Bolted;
                case 53:
                    return SupportPlateBoltsBolted == SteelFrameConnectionElements.ConnectionTypes.Bolted && (SupportPlateBoltsBoltHT == SteelFrameConnectionElements.HoleTypes.Oversize || SupportPlateBoltsBoltHT == SteelFrameConnectionElements.HoleTypes.LongSlot);
                case 55:
                    return SupportPlateBoltsBolted == SteelFrameConnectionElements.ConnectionTypes.Bolted && (SupSidePlateBoltHT == SteelFrameConnectionElements.HoleTypes.Oversize || SupSidePlateBoltHT == SteelFrameConnectionElements.HoleTypes.LongSlot);
                case 56:
                    return SupportPlateBoltsBolted == SteelFrameConnectionElements.ConnectionTypes.Welded;
                case 57:
                    return SupportPlateBoltsBolted == SteelFrameConnectionElements.ConnectionTypes.Welded;
            }
            // Any ID without a case here, such as 2, 3, 5, 38 or 44, takes the base class answer.
            return base.IsActive(ID);
        }

        /// <summary>
        /// Returns false for any other connection type, then compares the inputs one by one. It
        /// skips IDs that IsActive reports inactive on this object and does not consult the other
        /// object's activity. Names compare ignoring case, angles within ZERO, and the remaining
        /// inputs with their type's != operator. Loads and ID 1 are not compared, so two
        /// connections with different load tables can compare equal.
        /// </summary>
        public override bool EqualData(ConnectionDesignFramework.Framework.CDFConnection Other)
        {
            if (!(Other is AngleCleatBCW))
                return false;
            AngleCleatBCW source = Other as AngleCleatBCW;
            if ((IsActive(2) && source.OppositeConnection != OppositeConnection))
                return false;
            if ((IsActive(3) && source.ShearedEdges != ShearedEdges))
                return false;
            if ((IsActive(4) && source.ThreadsIncludedInShearPlane != ThreadsIncludedInShearPlane))
                return false;
            if ((IsActive(5) && source.ConsiderSlipResistanceAtBeam != ConsiderSlipResistanceAtBeam))
                return false;
            if ((IsActive(6) && source.ContactSurfaceClass != ContactSurfaceClass))
                return false;
            // Section, material, bolt and weld names compare ignoring case, so "ABC" and "abc"
            // count as the same name.
            if ((IsActive(7) && !source.BeamSection.Equals(BeamSection, StringComparison.OrdinalIgnoreCase)))
                return false;
            if ((IsActive(8) && !source.BeamPlateMaterial.Equals(BeamPlateMaterial, StringComparison.OrdinalIgnoreCase)))
                return false;
            // Angles are doubles, so they compare within the ZERO tolerance rather than exactly.
            // Skew (ID 9) is always inactive, so a skew difference alone never makes two
            // connections unequal.
            if ((IsActive(9) && Math.Abs(source.SkewAngle - SkewAngle) > MathExtensions.MathEx.ZERO))
                return false;
            if ((IsActive(10) && Math.Abs(source.SlopeAngle - SlopeAngle) > MathExtensions.MathEx.ZERO))
                return false;
            if ((IsActive(11) && source.ConnEccHrz != ConnEccHrz))
                return false;
            if ((IsActive(12) && source.Setback != Setback))
                return false;
            if ((IsActive(13) && source.BeamFlangePosition != BeamFlangePosition))
                return false;
            if ((IsActive(14) && source.Rotation != Rotation))
                return false;
            if ((IsActive(15) && source.Dc1 != Dc1))
                return false;
            if ((IsActive(16) && source.Ct != Ct))
                return false;
            if ((IsActive(17) && source.Dc2 != Dc2))
                return false;
            if ((IsActive(18) && source.Cb != Cb))
                return false;
            if ((IsActive(19) && !source.SupportSection.Equals(SupportSection, StringComparison.OrdinalIgnoreCase)))
                return false;
            if ((IsActive(20) && !source.SupportPlateMaterial.Equals(SupportPlateMaterial, StringComparison.OrdinalIgnoreCase)))
                return false;
            if ((IsActive(21) && source.ColumnEnd != ColumnEnd))
                return false;
            if ((IsActive(22) && source.SupportFlangePosition != SupportFlangePosition))
                return false;
            if ((IsActive(23) && !source.Angle.Equals(Angle, StringComparison.OrdinalIgnoreCase)))
                return false;
            if ((IsActive(24) && !source.CangleMaterial.Equals(CangleMaterial, StringComparison.OrdinalIgnoreCase)))
                return false;
            if ((IsActive(25) && source.ShortSideOnBeam != ShortSideOnBeam))
                return false;
            if ((IsActive(26) && source.Double != Double))
                return false;
            if ((IsActive(27) && source.Length != Length))
                return false;
            if ((IsActive(28) && source.PosC != PosC))
                return false;
            if ((IsActive(29) && source.DistTopEdge != DistTopEdge))
                return false;
            // BeamPlateBoltsBolted (ID 30) is always inactive, so its comparison never runs. A
            // bolted-versus-welded difference still shows up through the beam-side IDs whose
            // activity depends on it.
            if ((IsActive(30) && source.BeamPlateBoltsBolted != BeamPlateBoltsBolted))
                return false;
            if ((IsActive(31) && !source.BeamPlateBoltsBolt.Equals(BeamPlateBoltsBolt, StringComparison.OrdinalIgnoreCase)))
                return false;
            if ((IsActive(32) && source.BeamPlateBoltsNcol != BeamPlateBoltsNcol))
                return false;
            if ((IsActive(33) && source.BeamPlateBoltsNrow != BeamPlateBoltsNrow))
                return false;
            if ((IsActive(34) && source.BeamPlateBoltsSpaH != BeamPlateBoltsSpaH))
                return false;
            if ((IsActive(35) && source.BeamPlateBoltsSpaV != BeamPlateBoltsSpaV))
                return false;
            if ((IsActive(36) && source.BeamSidePlateLev != BeamSidePlateLev))
                return false;
            if ((IsActive(37) && source.BeamSidePlateLeh != BeamSidePlateLeh))
                return false;
            if ((IsActive(38) && source.BeamPlateBoltsBoltHT != BeamPlateBoltsBoltHT))
                return false;
            if ((IsActive(39) && source.BeamPlateBoltsBoltVertSlot != BeamPlateBoltsBoltVertSlot))
                return false;
            if ((IsActive(40) && source.BeamSidePlateBoltHT != BeamSidePlateBoltHT))
                return false;
            if ((IsActive(41) && source.BeamSidePlateBoltVertSlot != BeamSidePlateBoltVertSlot))
                return false;
            if ((IsActive(42) && !source.BeamPlateWeldsWeld.Equals(BeamPlateWeldsWeld, StringComparison.OrdinalIgnoreCase)))
                return false;
            if ((IsActive(43) && source.BeamPlateWeldsWeldSize != BeamPlateWeldsWeldSize))
                return false;
            if ((IsActive(44) && source.SupportPlateBoltsBolted != SupportPlateBoltsBolted))
                return false;
            if ((IsActive(45) && !source.SupportPlateBoltsBolt.Equals(SupportPlateBoltsBolt, StringComparison.OrdinalIgnoreCase)))
                return false;
            if ((IsActive(46) && source.SupportPlateBoltsNcol != SupportPlateBoltsNcol))
                return false;
            if ((IsActive(47) && source.SupportPlateBoltsNrow != SupportPlateBoltsNrow))
                return false;
            if ((IsActive(48) && source.SupportPlateBoltsSpaH != SupportPlateBoltsSpaH))
                return false;
            if ((IsActive(49) && source.SupportPlateBoltsSpaV != SupportPlateBoltsSpaV))
                return false;
            if ((IsActive(50) && source.SupSidePlateLev != SupSidePlateLev))
                return false;
            if ((IsActive(51) && source.SupSidePlateLeh != SupSidePlateLeh))
                return false;
            if ((IsActive(52) && source.SupportPlateBoltsBoltHT != SupportPlateBoltsBoltHT))
                return false;
            if ((IsActive(53) && source.SupportPlateBoltsBoltVertSlot != SupportPlateBoltsBoltVertSlot))
                return false;
            if ((IsActive(54) && source.SupSidePlateBoltHT != SupSidePlateBoltHT))
                return false;
            if ((IsActive(55) && source.SupSidePlateBoltVertSlot != SupSidePlateBoltVertSlot))
                return false;
            if ((IsActive(56) && !source.SupportPlateWeldsWeld.Equals(SupportPlateWeldsWeld, StringComparison.OrdinalIgnoreCase)))
                return false;
            if ((IsActive(57) && source.SupportPlateWeldsWeldSize != SupportPlateWeldsWeldSize))
                return false;
            return true;
        }

        /// <summary>
        /// Pushes every input into the design joint and the design parameters, then calls
        /// UpdateData once all fields are set. Names become database objects and Quantities become
        /// doubles. Unlike AcquireData, it ignores IsActive and sends inactive values too. Joint
        /// must be a ClipAngleJoint, while design parameters that are not DesignParametersCSA are
        /// skipped by the null checks.
        /// </summary>
        public override void AssingData(ConnectionDesignFramework.Framework.Joint Joint, object DesignParameters)
        {
            var Joint_z_ = (Joint as ConnectionDesignFramework.Joint.ClipAngleJoint);
            var DesignParameters_z_ = (DesignParameters as ConnectionDesignFramework.Joint.DesignParametersCSA);

            // Names go through the database indexers, so a name that HasError would flag with code
            // 1 reaches the joint as null.
            Joint_z_.SupportSection = mDatabase.Sections[SupportSection];
            Joint_z_.BeamConnectionType = BeamPlateBoltsBolted;
            Joint_z_.SupportConnectionType = SupportPlateBoltsBolted;
            Joint_z_.ShortSideOnBeam = ShortSideOnBeam;
            // The joint type is set to BeamToColumnWeb whatever the inputs are.
            Joint_z_.SupportPositionType = SteelFrameConnectionElements.JointType.BeamToColumnWeb;
            Joint_z_.BeamSection = mDatabase.Sections[BeamSection];
            Joint_z_.BeamMaterial = mDatabase.Materials[BeamPlateMaterial];
            // Dc1 and Ct map to the top cope depth and length, and Dc2 and Cb to the bottom cope.
            // The cope visibility methods below use the same pairing.
            Joint_z_.TopCopeDepth = Dc1.ToDouble();
            Joint_z_.TopCopeLength = Ct.ToDouble();
            Joint_z_.BottomCopeDepth = Dc2.ToDouble();
            Joint_z_.BottomCopeLength = Cb.ToDouble();
            Joint_z_.SkewAngle = SkewAngle;
            Joint_z_.SlopeAngle = SlopeAngle;
            // Opposite connection and column end are each written to both the design parameters
            // and the joint.
            if (DesignParameters_z_ != null)
                DesignParameters_z_.HasOppositeConnectionOnWeb = OppositeConnection;
            Joint_z_.HasOppositeBeam = OppositeConnection;
            Joint_z_.HorizontalEccentricity = ConnEccHrz.ToDouble();
            Joint_z_.SupportMaterial = mDatabase.Materials[SupportPlateMaterial];
            Joint_z_.Setback = Setback.ToDouble();
            if (DesignParameters_z_ != null)
                DesignParameters_z_.IsColumnEnd = ColumnEnd;
            Joint_z_.IsColumnEnd = ColumnEnd;
            // The joint's Section and Material receive the angle section and angle material.
            // AcquireData reads these same two fields back into Angle and CangleMaterial.
            Joint_z_.Section = mDatabase.Sections[Angle];
            Joint_z_.DoubleAngle = Double;
            Joint_z_.Material = mDatabase.Materials[CangleMaterial];
            Joint_z_.PosOfConnection = PosC;
            Joint_z_.DistTopEdge = DistTopEdge.ToDouble();
            // Beam-side bolt layout goes to the AngleBeam fields and support-side layout to the
            // AngleSupport fields. AcquireData reads them back from the same fields.
            Joint_z_.AngleBeamNcol = BeamPlateBoltsNcol;
            Joint_z_.AngleBeamNrow = BeamPlateBoltsNrow;
            Joint_z_.AngleBeamSpaH = BeamPlateBoltsSpaH.ToDouble();
            Joint_z_.AngleBeamSpaV = BeamPlateBoltsSpaV.ToDouble();
            Joint_z_.AngleBeamLeV = BeamSidePlateLev.ToDouble();
            Joint_z_.AngleBeamLeH = BeamSidePlateLeh.ToDouble();
            Joint_z_.BoltsBeam = mDatabase.Bolts[BeamPlateBoltsBolt];
            // The two hole-type pairs are kept apart: BeamPlateBoltsBoltHT goes to BeamHoleType
            // and BeamSidePlateBoltHT goes to AngleBeamHoleType, with the support side paired the
            // same way. Swapping them would swap which joint field each hole type drives.
            Joint_z_.BeamHoleType = BeamPlateBoltsBoltHT;
            Joint_z_.BeamVertSlot = BeamPlateBoltsBoltVertSlot;
            Joint_z_.AngleBeamHoleType = BeamSidePlateBoltHT;
            Joint_z_.AngleBeamVertSlot = BeamSidePlateBoltVertSlot;
            Joint_z_.WeldBeam = mDatabase.Welds[BeamPlateWeldsWeld];
            Joint_z_.BeamWeldSize = BeamPlateWeldsWeldSize.ToDouble();
            Joint_z_.AngleSupportNcol = SupportPlateBoltsNcol;
            Joint_z_.AngleSupportNrow = SupportPlateBoltsNrow;
            Joint_z_.AngleSupportSpaH = SupportPlateBoltsSpaH.ToDouble();
            Joint_z_.AngleSupportSpaV = SupportPlateBoltsSpaV.ToDouble();
            Joint_z_.AngleSupportLeV = SupSidePlateLev.ToDouble();
            Joint_z_.AngleSupportLeH = SupSidePlateLeh.ToDouble();
            Joint_z_.BoltsSupport = mDatabase.Bolts[SupportPlateBoltsBolt];
            Joint_z_.SupportHoleType = SupportPlateBoltsBoltHT;
            Joint_z_.SupportVertSlot = SupportPlateBoltsBoltVertSlot;
            Joint_z_.AngleSupportHoleType = SupSidePlateBoltHT;
            Joint_z_.AngleSupportVertSlot = SupSidePlateBoltVertSlot;
            Joint_z_.WeldSupport = mDatabase.Welds[SupportPlateWeldsWeld];
            Joint_z_.SupportWeldSize = SupportPlateWeldsWeldSize.ToDouble();
            Joint_z_.AngleLength = Length.ToDouble();
            // The four design-option flags are written only when CSA design parameters were
            // supplied.
            if (DesignParameters_z_ != null)
                DesignParameters_z_.ShearedEdges = ShearedEdges;
            if (DesignParameters_z_ != null)
                DesignParameters_z_.ThreadsIncludedInShearPlane = ThreadsIncludedInShearPlane;
            if (DesignParameters_z_ != null)
                DesignParameters_z_.ConsiderSlipResistance = ConsiderSlipResistanceAtBeam;
            if (DesignParameters_z_ != null)
                DesignParameters_z_.ContactSurfaceClass = ContactSurfaceClass;
            Joint_z_.BeamFlangePosition = BeamFlangePosition;
            Joint_z_.Rotation = Rotation;
            Joint_z_.SupportFlangePosition = SupportFlangePosition;
            // Called last, after every field above has been assigned, so whatever UpdateData does
            // sees the complete set of inputs.
            Joint_z_.UpdateData();
        }

        /// <summary>
        /// Reads values back from the joint into the inputs, but only for IDs that IsActive reports
        /// active, so inactive inputs keep their current values. Names are taken only when the
        /// joint's object is not null. Quantities are rebuilt with Quantity.FromSample, passing the
        /// current value as the sample. IDs 2 to 6 and 21 are not read at all, and the
        /// always-inactive IDs 9, 13, 22, 30 and 46 are skipped as well.
        /// </summary>
        public override void AcquireData(ConnectionDesignFramework.Framework.Joint Joint, object DesignParameters)
        {
            var Joint_z_ = (Joint as ConnectionDesignFramework.Joint.ClipAngleJoint);

            // Activity is re-evaluated for each input as the method goes, so a value read early
            // can switch a later input on or off. For example, if Ncol was 1 and the joint returns
            // 2, ID 32 updates Ncol first, ID 34 then becomes active, and SpaH is read too.
            if ((IsActive(7) && Joint_z_.BeamSection != null))
                BeamSection = Joint_z_.BeamSection.Name;
            if ((IsActive(8) && Joint_z_.BeamMaterial != null))
                BeamPlateMaterial = Joint_z_.BeamMaterial.Name;
            if (IsActive(9))
                SkewAngle = Joint_z_.SkewAngle;
            if (IsActive(10))
                SlopeAngle = Joint_z_.SlopeAngle;
            if (IsActive(11))
                ConnEccHrz = Bentley.Structural.Units.Quantity.FromSample(Joint_z_.HorizontalEccentricity, ConnEccHrz);
            if (IsActive(12))
                Setback = Bentley.Structural.Units.Quantity.FromSample(Joint_z_.Setback, Setback);
            if (IsActive(13))
                BeamFlangePosition = Joint_z_.BeamFlangePosition;
            if (IsActive(14))
                Rotation = Joint_z_.Rotation;
            if (IsActive(15))
                Dc1 = Bentley.Structural.Units.Quantity.FromSample(Joint_z_.TopCopeDepth, Dc1);
            if (IsActive(16))
                Ct = Bentley.Structural.Units.Quantity.FromSample(Joint_z_.TopCopeLength, Ct);
            if (IsActive(17))
                Dc2 = Bentley.Structural.Units.Quantity.FromSample(Joint_z_.BottomCopeDepth, Dc2);
            if (IsActive(18))
                Cb = Bentley.Structural.Units.Quantity.FromSample(Joint_z_.BottomCopeLength, Cb);
            if ((IsActive(19) && Joint_z_.SupportSection != null))
                SupportSection = Joint_z_.SupportSection.Name;
            if ((IsActive(20) && Joint_z_.SupportMaterial != null))
                SupportPlateMaterial = Joint_z_.SupportMaterial.Name;
            if (IsActive(22))
                SupportFlangePosition = Joint_z_.SupportFlangePosition;
            if ((IsActive(23) && Joint_z_.Section != null))
                Angle = Joint_z_.Section.Name;
            if ((IsActive(24) && Joint_z_.Material != null))
                CangleMaterial = Joint_z_.Material.Name;
            if (IsActive(25))
                ShortSideOnBeam = Joint_z_.ShortSideOnBeam;
            if (IsActive(26))
                Double = Joint_z_.DoubleAngle;
            if (IsActive(27))
                Length = Bentley.Structural.Units.Quantity.FromSample(Joint_z_.AngleLength, Length);
            if (IsActive(28))
                PosC = Joint_z_.PosOfConnection;
            if (IsActive(29))
                DistTopEdge = Bentley.Structural.Units.Quantity.FromSample(Joint_z_.DistTopEdge, DistTopEdge);
            // ID 30 is always inactive, so the joint's BeamConnectionType is not copied back and
            // the bolted-or-welded choice stays as it was.
            if (IsActive(30))
                BeamPlateBoltsBolted = Joint_z_.BeamConnectionType;
            if ((IsActive(31) && Joint_z_.BoltsBeam != null))
                BeamPlateBoltsBolt = Joint_z_.BoltsBeam.Name;
            // The beam column count is read before the spacings, which changes whether ID 34 is
            // active below.
            if (IsActive(32))
                BeamPlateBoltsNcol = Joint_z_.AngleBeamNcol;
            if (IsActive(33))
                BeamPlateBoltsNrow = Joint_z_.AngleBeamNrow;
            if (IsActive(34))
                BeamPlateBoltsSpaH = Bentley.Structural.Units.Quantity.FromSample(Joint_z_.AngleBeamSpaH, BeamPlateBoltsSpaH);
            if (IsActive(35))
                BeamPlateBoltsSpaV = Bentley.Structural.Units.Quantity.FromSample(Joint_z_.AngleBeamSpaV, BeamPlateBoltsSpaV);
            if (IsActive(36))
                BeamSidePlateLev = Bentley.Structural.Units.Quantity.FromSample(Joint_z_.AngleBeamLeV, BeamSidePlateLev);
            if (IsActive(37))
                BeamSidePlateLeh = Bentley.Structural.Units.Quantity.FromSample(Joint_z_.AngleBeamLeH, BeamSidePlateLeh);
            // The hole type (ID 38) is read before its slot direction (ID 39), so a hole type
            // returned as Oversize or LongSlot makes the slot direction readable in the same call.
            if (IsActive(38))
                BeamPlateBoltsBoltHT = Joint_z_.BeamHoleType;
            if (IsActive(39))
                BeamPlateBoltsBoltVertSlot = Joint_z_.BeamVertSlot;
            if (IsActive(40))
                BeamSidePlateBoltHT = Joint_z_.AngleBeamHoleType;
            if (IsActive(41))
                BeamSidePlateBoltVertSlot = Joint_z_.AngleBeamVertSlot;
            if ((IsActive(42) && Joint_z_.WeldBeam != null))
                BeamPlateWeldsWeld = Joint_z_.WeldBeam.Name;
            if (IsActive(43))
                BeamPlateWeldsWeldSize = Bentley.Structural.Units.Quantity.FromSample(Joint_z_.BeamWeldSize, BeamPlateWeldsWeldSize);
            if (IsActive(44))
                SupportPlateBoltsBolted = Joint_z_.SupportConnectionType;
            if ((IsActive(45) && Joint_z_.BoltsSupport != null))
                SupportPlateBoltsBolt = Joint_z_.BoltsSupport.Name;
            if (IsActive(46))
                SupportPlateBoltsNcol = Joint_z_.AngleSupportNcol;
            if (IsActive(47))
                SupportPlateBoltsNrow = Joint_z_.AngleSupportNrow;
            if (IsActive(48))
                SupportPlateBoltsSpaH = Bentley.Structural.Units.Quantity.FromSample(Joint_z_.AngleSupportSpaH, SupportPlateBoltsSpaH);
            if (IsActive(49))
                SupportPlateBoltsSpaV = Bentley.Structural.Units.Quantity.FromSample(Joint_z_.AngleSupportSpaV, SupportPlateBoltsSpaV);
            if (IsActive(50))
                SupSidePlateLev = Bentley.Structural.Units.Quantity.FromSample(Joint_z_.AngleSupportLeV, SupSidePlateLev);
            if (IsActive(51))
                SupSidePlateLeh = Bentley.Structural.Units.Quantity.FromSample(Joint_z_.AngleSupportLeH, SupSidePlateLeh);
            if (IsActive(52))
                SupportPlateBoltsBoltHT = Joint_z_.SupportHoleType;
            if (IsActive(53))
                SupportPlateBoltsBoltVertSlot = Joint_z_.SupportVertSlot;
            if (IsActive(54))
                SupSidePlateBoltHT = Joint_z_.AngleSupportHoleType;
            if (IsActive(55))
                SupSidePlateBoltVertSlot = Joint_z_.AngleSupportVertSlot;
            if ((IsActive(56) && Joint_z_.WeldSupport != null))
                SupportPlateWeldsWeld = Joint_z_.WeldSupport.Name;
            if (IsActive(57))
                SupportPlateWeldsWeldSize = Bentley.Structural.Units.Quantity.FromSample(Joint_z_.SupportWeldSize, SupportPlateWeldsWeldSize);
        }

        /// <summary>
        /// Restores every input through AssignDefaultVariablesValue, which also resets the base
        /// data. Loads is left as it is.
        /// </summary>
        public override void ResetToDefaults()
        {
            AssignDefaultVariablesValue();
        }

        /// <summary>
        /// Writes base data, then Loads, then each input under a key equal to its property name.
        /// Load reads the same keys, so renaming a key or changing an enum member's numeric value
        /// changes what data saved before that change loads as.
        /// </summary>
        public override void Save(General.DataRepository.IData Data)
        {
            base.Save(Data);


            Loads.SaveToRepository("Loads", Data);
            Data.Write("OppositeConnection", OppositeConnection);
            Data.Write("ShearedEdges", ShearedEdges);
            Data.Write("ThreadsIncludedInShearPlane", ThreadsIncludedInShearPlane);
            Data.Write("ConsiderSlipResistanceAtBeam", ConsiderSlipResistanceAtBeam);
            // Enums are stored as ints and cast back in Load. Quantities go through
            // QuantityRepositoryTools, while strings, bools, ints and doubles are written
            // directly.
            Data.Write("ContactSurfaceClass", (int)ContactSurfaceClass);
            Data.Write("BeamSection", BeamSection);
            Data.Write("BeamPlateMaterial", BeamPlateMaterial);
            Data.Write("SkewAngle", SkewAngle);
            Data.Write("SlopeAngle", SlopeAngle);
            General.Core.QuantityRepositoryTools.Write(Data, "ConnEccHrz", ConnEccHrz);
            General.Core.QuantityRepositoryTools.Write(Data, "Setback", Setback);
            Data.Write("BeamFlangePosition", (int)BeamFlangePosition);
            Data.Write("Rotation", (int)Rotation);
            General.Core.QuantityRepositoryTools.Write(Data, "Dc1", Dc1);
            General.Core.QuantityRepositoryTools.Write(Data, "Ct", Ct);
            General.Core.QuantityRepositoryTools.Write(Data, "Dc2", Dc2);
            General.Core.QuantityRepositoryTools.Write(Data, "Cb", Cb);
            Data.Write("SupportSection", SupportSection);
            Data.Write("SupportPlateMaterial", SupportPlateMaterial);
            Data.Write("ColumnEnd", ColumnEnd);
            Data.Write("SupportFlangePosition", (int)SupportFlangePosition);
            Data.Write("Angle", Angle);
            Data.Write("CangleMaterial", CangleMaterial);
            Data.Write("ShortSideOnBeam", ShortSideOnBeam);
            Data.Write("Double", Double);
            General.Core.QuantityRepositoryTools.Write(Data, "Length", Length);
            Data.Write("PosC", (int)PosC);
            General.Core.QuantityRepositoryTools.Write(Data, "DistTopEdge", DistTopEdge);
            Data.Write("BeamPlateBoltsBolted", (int)BeamPlateBoltsBolted);
            Data.Write("BeamPlateBoltsBolt", BeamPlateBoltsBolt);
            Data.Write("BeamPlateBoltsNcol", BeamPlateBoltsNcol);
            Data.Write("BeamPlateBoltsNrow", BeamPlateBoltsNrow);
            General.Core.QuantityRepositoryTools.Write(Data, "BeamPlateBoltsSpaH", BeamPlateBoltsSpaH);
            General.Core.QuantityRepositoryTools.Write(Data, "BeamPlateBoltsSpaV", BeamPlateBoltsSpaV);
            General.Core.QuantityRepositoryTools.Write(Data, "BeamSidePlateLev", BeamSidePlateLev);
            General.Core.QuantityRepositoryTools.Write(Data, "BeamSidePlateLeh", BeamSidePlateLeh);
            Data.Write("BeamPlateBoltsBoltHT", (int)BeamPlateBoltsBoltHT);
            Data.Write("BeamPlateBoltsBoltVertSlot", (int)BeamPlateBoltsBoltVertSlot);
            Data.Write("BeamSidePlateBoltHT", (int)BeamSidePlateBoltHT);
            Data.Write("BeamSidePlateBoltVertSlot", (int)BeamSidePlateBoltVertSlot);
            Data.Write("BeamPlateWeldsWeld", BeamPlateWeldsWeld);
            General.Core.QuantityRepositoryTools.Write(Data, "BeamPlateWeldsWeldSize", BeamPlateWeldsWeldSize);
            Data.Write("SupportPlateBoltsBolted", (int)SupportPlateBoltsBolted);
            Data.Write("SupportPlateBoltsBolt", SupportPlateBoltsBolt);
            Data.Write("SupportPlateBoltsNcol", SupportPlateBoltsNcol);
            Data.Write("SupportPlateBoltsNrow", SupportPlateBoltsNrow);
            General.Core.QuantityRepositoryTools.Write(Data, "SupportPlateBoltsSpaH", SupportPlateBoltsSpaH);
            General.Core.QuantityRepositoryTools.Write(Data, "SupportPlateBoltsSpaV", SupportPlateBoltsSpaV);
            General.Core.QuantityRepositoryTools.Write(Data, "SupSidePlateLev", SupSidePlateLev);
            General.Core.QuantityRepositoryTools.Write(Data, "SupSidePlateLeh", SupSidePlateLeh);
            Data.Write("SupportPlateBoltsBoltHT", (int)SupportPlateBoltsBoltHT);
            Data.Write("SupportPlateBoltsBoltVertSlot", (int)SupportPlateBoltsBoltVertSlot);
            Data.Write("SupSidePlateBoltHT", (int)SupSidePlateBoltHT);
            Data.Write("SupSidePlateBoltVertSlot", (int)SupSidePlateBoltVertSlot);
            Data.Write("SupportPlateWeldsWeld", SupportPlateWeldsWeld);
            General.Core.QuantityRepositoryTools.Write(Data, "SupportPlateWeldsWeldSize", SupportPlateWeldsWeldSize);
        }

        /// <summary>
        /// Reads base data and Loads first, then each input. Each read passes the input's current
        /// value as the default, so a missing key leaves that input unchanged and the constructor's
        /// defaults fill anything that was not saved.
        /// </summary>
        public override void Load(General.DataRepository.IData Data)
        {
            base.Load(Data);


            Loads.ReadFromRepository(Data, "Loads");
            // The key strings must match those in Save exactly; a mismatch leaves the input at its
            // current value without any error.
            OppositeConnection = Data.Read("OppositeConnection", OppositeConnection);
            ShearedEdges = Data.Read("ShearedEdges", ShearedEdges);
            ThreadsIncludedInShearPlane = Data.Read("ThreadsIncludedInShearPlane", ThreadsIncludedInShearPlane);
            ConsiderSlipResistanceAtBeam = Data.Read("ConsiderSlipResistanceAtBeam", ConsiderSlipResistanceAtBeam);
            ContactSurfaceClass = (SurfaceClass)Data.Read("ContactSurfaceClass", (int)ContactSurfaceClass);
            BeamSection = Data.Read("BeamSection", BeamSection);
            BeamPlateMaterial = Data.Read("BeamPlateMaterial", BeamPlateMaterial);
            SkewAngle = Data.Read("SkewAngle", SkewAngle);
            SlopeAngle = Data.Read("SlopeAngle", SlopeAngle);
            ConnEccHrz = General.Core.QuantityRepositoryTools.Read(Data, "ConnEccHrz", ConnEccHrz);
            Setback = General.Core.QuantityRepositoryTools.Read(Data, "Setback", Setback);
            BeamFlangePosition = (SteelFrameConnectionElements.BuiltUpIFlangePosition)Data.Read("BeamFlangePosition", (int)BeamFlangePosition);
            Rotation = (ConnectionDesignFramework.Database.SectionRotationAngle)Data.Read("Rotation", (int)Rotation);
            Dc1 = General.Core.QuantityRepositoryTools.Read(Data, "Dc1", Dc1);
            Ct = General.Core.QuantityRepositoryTools.Read(Data, "Ct", Ct);
            Dc2 = General.Core.QuantityRepositoryTools.Read(Data, "Dc2", Dc2);
            Cb = General.Core.QuantityRepositoryTools.Read(Data, "Cb", Cb);
            SupportSection = Data.Read("SupportSection", SupportSection);
            SupportPlateMaterial = Data.Read("SupportPlateMaterial", SupportPlateMaterial);
            ColumnEnd = Data.Read("ColumnEnd", ColumnEnd);
            SupportFlangePosition = (SteelFrameConnectionElements.BuiltUpIFlangePosition)Data.Read("SupportFlangePosition", (int)SupportFlangePosition);
            Angle = Data.Read("Angle", Angle);
            CangleMaterial = Data.Read("CangleMaterial", CangleMaterial);
            ShortSideOnBeam = Data.Read("ShortSideOnBeam", ShortSideOnBeam);
            Double = Data.Read("Double", Double);
            Length = General.Core.QuantityRepositoryTools.Read(Data, "Length", Length);
            PosC = (SteelFrameConnectionElements.ConnectionPosition)Data.Read("PosC", (int)PosC);
            DistTopEdge = General.Core.QuantityRepositoryTools.Read(Data, "DistTopEdge", DistTopEdge);
            BeamPlateBoltsBolted = (SteelFrameConnectionElements.ConnectionTypes)Data.Read("BeamPlateBoltsBolted", (int)BeamPlateBoltsBolted);
            BeamPlateBoltsBolt = Data.Read("BeamPlateBoltsBolt", BeamPlateBoltsBolt);
            BeamPlateBoltsNcol = Data.Read("BeamPlateBoltsNcol", BeamPlateBoltsNcol);
            BeamPlateBoltsNrow = Data.Read("BeamPlateBoltsNrow", BeamPlateBoltsNrow);
            BeamPlateBoltsSpaH = General.Core.QuantityRepositoryTools.Read(Data, "BeamPlateBoltsSpaH", BeamPlateBoltsSpaH);
            BeamPlateBoltsSpaV = General.Core.QuantityRepositoryTools.Read(Data, "BeamPlateBoltsSpaV", BeamPlateBoltsSpaV);
            BeamSidePlateLev = General.Core.QuantityRepositoryTools.Read(Data, "BeamSidePlateLev", BeamSidePlateLev);
            BeamSidePlateLeh = General.Core.QuantityRepositoryTools.Read(Data, "BeamSidePlateLeh", BeamSidePlateLeh);
            BeamPlateBoltsBoltHT = (SteelFrameConnectionElements.HoleTypes)Data.Read("BeamPlateBoltsBoltHT", (int)BeamPlateBoltsBoltHT);
            BeamPlateBoltsBoltVertSlot = (SteelFrameConnectionElements.SlotDirection)Data.Read("BeamPlateBoltsBoltVertSlot", (int)BeamPlateBoltsBoltVertSlot);
            BeamSidePlateBoltHT = (SteelFrameConnectionElements.HoleTypes)Data.Read("BeamSidePlateBoltHT", (int)BeamSidePlateBoltHT);
            BeamSidePlateBoltVertSlot = (SteelFrameConnectionElements.SlotDirection)Data.Read("BeamSidePlateBoltVertSlot", (int)BeamSidePlateBoltVertSlot);
            BeamPlateWeldsWeld = Data.Read("BeamPlateWeldsWeld", BeamPlateWeldsWeld);
            BeamPlateWeldsWeldSize = General.Core.QuantityRepositoryTools.Read(Data, "BeamPlateWeldsWeldSize", BeamPlateWeldsWeldSize);
            SupportPlateBoltsBolted = (SteelFrameConnectionElements.ConnectionTypes)Data.Read("SupportPlateBoltsBolted", (int)SupportPlateBoltsBolted);
            SupportPlateBoltsBolt = Data.Read("SupportPlateBoltsBolt", SupportPlateBoltsBolt);
            SupportPlateBoltsNcol = Data.Read("SupportPlateBoltsNcol", SupportPlateBoltsNcol);
            SupportPlateBoltsNrow = Data.Read("SupportPlateBoltsNrow", SupportPlateBoltsNrow);
            SupportPlateBoltsSpaH = General.Core.QuantityRepositoryTools.Read(Data, "SupportPlateBoltsSpaH", SupportPlateBoltsSpaH);
            SupportPlateBoltsSpaV = General.Core.QuantityRepositoryTools.Read(Data, "SupportPlateBoltsSpaV", SupportPlateBoltsSpaV);
            SupSidePlateLev = General.Core.QuantityRepositoryTools.Read(Data, "SupSidePlateLev", SupSidePlateLev);
            SupSidePlateLeh = General.Core.QuantityRepositoryTools.Read(Data, "SupSidePlateLeh", SupSidePlateLeh);
            SupportPlateBoltsBoltHT = (SteelFrameConnectionElements.HoleTypes)Data.Read("SupportPlateBoltsBoltHT", (int)SupportPlateBoltsBoltHT);
            SupportPlateBoltsBoltVertSlot = (SteelFrameConnectionElements.SlotDirection)Data.Read("SupportPlateBoltsBoltVertSlot", (int)SupportPlateBoltsBoltVertSlot);
            SupSidePlateBoltHT = (SteelFrameConnectionElements.HoleTypes)Data.Read("SupSidePlateBoltHT", (int)SupSidePlateBoltHT);
            SupSidePlateBoltVertSlot = (SteelFrameConnectionElements.SlotDirection)Data.Read("SupSidePlateBoltVertSlot", (int)SupSidePlateBoltVertSlot);
            SupportPlateWeldsWeld = Data.Read("SupportPlateWeldsWeld", SupportPlateWeldsWeld);
            SupportPlateWeldsWeldSize = General.Core.QuantityRepositoryTools.Read(Data, "SupportPlateWeldsWeldSize", SupportPlateWeldsWeldSize);
        }

        /// <summary>
        /// Translates an editor location and variable number into the data ID and current text of
        /// one input. Only Location 0 is accepted; any other location, or a variable number with no
        /// branch, throws ArgumentException. A known variable whose input is inactive falls through
        /// to the invalid result. Example: VariableName 15 returns ID 7 with the BeamSection name,
        /// while VariableName 12 (skew, ID 9) always gets the invalid result because ID 9 is never
        /// active.
        /// </summary>
        public override ConnectionDesignFramework.Framework.EditionVariableData ObtainEditionVariableData(int Location, int VariableName)
        {
            if ((Location == 0))
            {
                // Names are returned as stored. Quantities are converted with ToUnitSystem before
                // formatting, angles are formatted as DoubleAngle, and hole-type and slot enums
                // are turned into text through LanguageReport.Description.
                if ((VariableName) == 15)
                {
                    if ((IsActive(7)))
                        return new ConnectionDesignFramework.Framework.EditionVariableData(7, BeamSection, null, null);
                }
                else if ((VariableName) == 16)
                {
                    if ((IsActive(8)))
                        return new ConnectionDesignFramework.Framework.EditionVariableData(8, BeamPlateMaterial, null, null);
                }
                else if ((VariableName) == 12)
                {
                    if ((IsActive(9)))
                        return new ConnectionDesignFramework.Framework.EditionVariableData(9, SkewAngle.ToSmartString(General.Core.DataType.DoubleAngle), null, null);
                }
                else if ((VariableName) == 13)
                {
                    if ((IsActive(10)))
                        return new ConnectionDesignFramework.Framework.EditionVariableData(10, SlopeAngle.ToSmartString(General.Core.DataType.DoubleAngle), null, null);
                }
                else if ((VariableName) == 86)
                {
                    if ((IsActive(11)))
                        return new ConnectionDesignFramework.Framework.EditionVariableData(11, ConnEccHrz.ToUnitSystem().ToSmartString(), null, null);
                }
                else if ((VariableName) == 14)
                {
                    if ((IsActive(12)))
                        return new ConnectionDesignFramework.Framework.EditionVariableData(12, Setback.ToUnitSystem().ToSmartString(), null, null);
                }
                else if ((VariableName) == 18)
                {
                    if ((IsActive(15)))
                        return new ConnectionDesignFramework.Framework.EditionVariableData(15, Dc1.ToUnitSystem().ToSmartString(), null, null);
                }
                else if ((VariableName) == 17)
                {
                    if ((IsActive(16)))
                        return new ConnectionDesignFramework.Framework.EditionVariableData(16, Ct.ToUnitSystem().ToSmartString(), null, null);
                }
                else if ((VariableName) == 20)
                {
                    if ((IsActive(17)))
                        return new ConnectionDesignFramework.Framework.EditionVariableData(17, Dc2.ToUnitSystem().ToSmartString(), null, null);
                }
                else if ((VariableName) == 19)
                {
                    if ((IsActive(18)))
                        return new ConnectionDesignFramework.Framework.EditionVariableData(18, Cb.ToUnitSystem().ToSmartString(), null, null);
                }
                else if ((VariableName) == 35)
                {
                    if ((IsActive(19)))
                        return new ConnectionDesignFramework.Framework.EditionVariableData(19, SupportSection, null, null);
                }
                else if ((VariableName) == 36)
                {
                    if ((IsActive(20)))
                        return new ConnectionDesignFramework.Framework.EditionVariableData(20, SupportPlateMaterial, null, null);
                }
                else if ((VariableName) == 53)
                {
                    if ((IsActive(23)))
                        return new ConnectionDesignFramework.Framework.EditionVariableData(23, Angle, null, null);
                }
                else if ((VariableName) == 54)
                {
                    if ((IsActive(24)))
                        return new ConnectionDesignFramework.Framework.EditionVariableData(24, CangleMaterial, null, null);
                }
                else if ((VariableName) == 51)
                {
                    if ((IsActive(27)))
                        return new ConnectionDesignFramework.Framework.EditionVariableData(27, Length.ToUnitSystem().ToSmartString(), null, null);
                }
                else if ((VariableName) == 6)
                {
                    if ((IsActive(31)))
                        return new ConnectionDesignFramework.Framework.EditionVariableData(31, BeamPlateBoltsBolt, null, null);
                }
                else if ((VariableName) == 2)
                {
                    if ((IsActive(34)))
                        return new ConnectionDesignFramework.Framework.EditionVariableData(34, BeamPlateBoltsSpaH.ToUnitSystem().ToSmartString(), null, null);
                }
                else if ((VariableName) == 1)
                {
                    if ((IsActive(35)))
                        return new ConnectionDesignFramework.Framework.EditionVariableData(35, BeamPlateBoltsSpaV.ToUnitSystem().ToSmartString(), null, null);
                }
                else if ((VariableName) == 4)
                {
                    if ((IsActive(36)))
                        return new ConnectionDesignFramework.Framework.EditionVariableData(36, BeamSidePlateLev.ToUnitSystem().ToSmartString(), null, null);
                }
                else if ((VariableName) == 5)
                {
                    if ((IsActive(37)))
                        return new ConnectionDesignFramework.Framework.EditionVariableData(37, BeamSidePlateLeh.ToUnitSystem().ToSmartString(), null, null);
                }
                else if ((VariableName) == 7)
                {
                    if ((IsActive(38)))
                        return new ConnectionDesignFramework.Framework.EditionVariableData(38, LanguageReport.Description(BeamPlateBoltsBoltHT), null, null);
                }
                else if ((VariableName) == 8)
                {
                    if ((IsActive(39)))
                        return new ConnectionDesignFramework.Framework.EditionVariableData(39, LanguageReport.Description(BeamPlateBoltsBoltVertSlot), null, null);
                }
                else if ((VariableName) == 9)
                {
                    if ((IsActive(40)))
                        return new ConnectionDesignFramework.Framework.EditionVariableData(40, LanguageReport.Description(BeamSidePlateBoltHT), null, null);
                }
                else if ((VariableName) == 10)
                {
                    if ((IsActive(41)))
                        return new ConnectionDesignFramework.Framework.EditionVariableData(41, LanguageReport.Description(BeamSidePlateBoltVertSlot), null, null);
                }
                else if ((VariableName) == 11)
                {
                    if ((IsActive(43)))
                        return new ConnectionDesignFramework.Framework.EditionVariableData(43, BeamPlateWeldsWeldSize.ToUnitSystem().ToSmartString(), null, null);
                }
                else if ((VariableName) == 30)
                {
                    if ((IsActive(45)))
                        return new ConnectionDesignFramework.Framework.EditionVariableData(45, SupportPlateBoltsBolt, null, null);
                }
                else if ((VariableName) == 26)
                {
                    if ((IsActive(48)))
                        return new ConnectionDesignFramework.Framework.EditionVariableData(48, SupportPlateBoltsSpaH.ToUnitSystem().ToSmartString(), null, null);
                }
                else if ((VariableName) == 25)
                {
                    if ((IsActive(49)))
                        return new ConnectionDesignFramework.Framework.EditionVariableData(49, SupportPlateBoltsSpaV.ToUnitSystem().ToSmartString(), null, null);
                }
                else if ((VariableName) == 28)
                {
                    if ((IsActive(50)))
                        return new ConnectionDesignFramework.Framework.EditionVariableData(50, SupSidePlateLev.ToUnitSystem().ToSmartString(), null, null);
                }
                else if ((VariableName) == 29)
                {
                    if ((IsActive(51)))
                        return new ConnectionDesignFramework.Framework.EditionVariableData(51, SupSidePlateLeh.ToUnitSystem().ToSmartString(), null, null);
                }
                else if ((VariableName) == 31)
                {
                    if ((IsActive(52)))
                        return new ConnectionDesignFramework.Framework.EditionVariableData(52, LanguageReport.Description(SupportPlateBoltsBoltHT), null, null);
                }
                else if ((VariableName) == 32)
                {
                    if ((IsActive(53)))
                        return new ConnectionDesignFramework.Framework.EditionVariableData(53, LanguageReport.Description(SupportPlateBoltsBoltVertSlot), null, null);
                }
                else if ((VariableName) == 33)
                {
                    if ((IsActive(54)))
                        return new ConnectionDesignFramework.Framework.EditionVariableData(54, LanguageReport.Description(SupSidePlateBoltHT), null, null);
                }
                else if ((VariableName) == 34)
                {
                    if ((IsActive(55)))
                        return new ConnectionDesignFramework.Framework.EditionVariableData(55, LanguageReport.Description(SupSidePlateBoltVertSlot), null, null);
                }
                else if ((VariableName) == 37)
                {
                    if ((IsActive(57)))
                        return new ConnectionDesignFramework.Framework.EditionVariableData(57, SupportPlateWeldsWeldSize.ToUnitSystem().ToSmartString(), null, null);
                }
                else throw new ArgumentException();
            }
            else throw new ArgumentException();

            // Reached only when the matched input is inactive; unknown locations and variable
            // numbers have already thrown.
            return ConnectionDesignFramework.Framework.EditionVariableData.CreateAsInvalid();
        }

        /// <summary>
        /// Fills inputs from the analysis-model joint, which must be an IModelJointBeamColumnWeb.
        /// Beam inputs are filled only when the model has a beam, and support inputs only when it
        /// has a column, so a missing member leaves those inputs unchanged. Connection details such
        /// as bolts, welds and the angle are not set here and keep their current values.
        /// </summary>
        public override void AssignModelData(object ModelJoint, object ModelDesignParameters, ConnectionDesignFramework.Registry.IModelTableConversors Conversors)
        {
            var ModelJoint_z_ = (ModelJoint as ConnectionDesignFramework.Model.IModelJointBeamColumnWeb);
            // OppositeConnection is the one value assigned regardless of whether the beam or
            // column is present.
            OppositeConnection = ModelJoint_z_.HasOppositeConnection;
            if ((ModelJoint_z_.Beam != null))
                BeamSection = ModelJoint_z_.Beam.Section;
            if ((ModelJoint_z_.Beam != null))
                BeamPlateMaterial = ModelJoint_z_.Beam.Material;
            if ((ModelJoint_z_.Beam != null))
                SkewAngle = ModelJoint_z_.Beam.SkewAngle;
            if ((ModelJoint_z_.Beam != null))
                SlopeAngle = ModelJoint_z_.Beam.SlopeAngle;
            // The model's SetBack arrives as a number and becomes a Quantity through FromSample,
            // with the current Setback as the sample.
            if ((ModelJoint_z_.Beam != null))
                Setback = Bentley.Structural.Units.Quantity.FromSample(ModelJoint_z_.Beam.SetBack, Setback);
            if ((ModelJoint_z_.Beam != null))
                BeamFlangePosition = ModelJoint_z_.Beam.FlangePosition;
            // The beam's rotation angle is converted through Func_SectionRotationAngle, and the
            // column's IsTop becomes ColumnEnd below.
            if ((ModelJoint_z_.Beam != null))
                Rotation = Func_SectionRotationAngle(ModelJoint_z_.Beam.RotationAngle);
            if ((ModelJoint_z_.Column != null))
                SupportSection = ModelJoint_z_.Column.Section;
            if ((ModelJoint_z_.Column != null))
                SupportPlateMaterial = ModelJoint_z_.Column.Material;
            if ((ModelJoint_z_.Column != null))
                ColumnEnd = ModelJoint_z_.Column.IsTop;
            if ((ModelJoint_z_.Column != null))
                SupportFlangePosition = ModelJoint_z_.Column.FlangePosition;
        }

        #region Visibles
        public bool CSAAngleCleatBCW_Visible()
        {
            return MatchesShape(SupportSection, ConnectionDesignFramework.Database.SectionShapes.I) && BeamPlateBoltsBolted == SteelFrameConnectionElements.ConnectionTypes.Bolted;
        }
        /// <summary>
        /// True for a top cope only: Dc1 and Ct are both positive while the bottom pair is not.
        /// Example: Dc1 40, Ct 100, Dc2 0 and Cb 0 gives true; adding Dc2 40 and Cb 100 makes it
        /// false, and CnxCopedSupInf_Visible then gives true.
        /// </summary>
        public bool CnxCopedSup_Visible()
        {
            if (Dc1.ToDouble() > 0)
                if (Ct.ToDouble() > 0)
                    return !(Dc2.ToDouble() > 0) || !(Cb.ToDouble() > 0);
            return false;
        }
        /// <summary>
        /// Mirror of the top-cope test: true when Dc2 and Cb are both positive while Dc1 and Ct are
        /// not both positive.
        /// </summary>
        public bool CnxCopedInf_Visible()
        {
            if (Dc2.ToDouble() > 0)
                if (Cb.ToDouble() > 0)
                    return !(Dc1.ToDouble() > 0) || !(Ct.ToDouble() > 0);
            return false;
        }
        /// <summary>
        /// True only when all four cope values are positive. At most one of the three cope methods
        /// is true at a time, and none is true when neither pair is complete; for example, Dc1 40
        /// with Ct 0 and a zero bottom pair gives false from all three.
        /// </summary>
        public bool CnxCopedSupInf_Visible()
        {
            if (Dc1.ToDouble() > 0)
                if (Ct.ToDouble() > 0)
                    if (Dc2.ToDouble() > 0)
                        if (Cb.ToDouble() > 0)
                            return true;
            return false;
        }
        /// <summary>
        /// True when either side is bolted, so only a connection welded on both sides hides the
        /// angle length.
        /// </summary>
        public bool ConnectorAngleLength_Visible()
        {
            return BeamPlateBoltsBolted == SteelFrameConnectionElements.ConnectionTypes.Bolted || SupportPlateBoltsBolted == SteelFrameConnectionElements.ConnectionTypes.Bolted;
        }
        /// <summary>
        /// Visible for every position except CenterLocated.
        /// </summary>
        public bool DistTopEdge_Visible()
        {
            return PosC != SteelFrameConnectionElements.ConnectionPosition.CenterLocated;
        }
        #endregion

        /// <summary>
        /// Accepts the model joint only when its members are prismatic. Otherwise Errors holds 13
        /// and the result is false. The out array is always assigned and is empty on success.
        /// ModelJoint must be an IModelJointBeamColumnWeb for the prismatic test to run.
        /// </summary>
        public override bool CanAssignModelJoint(ConnectionDesignFramework.Model.IModelJoint ModelJoint, out int[] Errors)
        {
            var ModelJointParsed = (ModelJoint as ConnectionDesignFramework.Model.IModelJointBeamColumnWeb);
            var ModelParametersParsed = ModelJoint.DesignParameters;

            List<int> TempErrors = new List<int>();
            // A model with non-prismatic members adds error 13.
            if (!ModelJointParsed.AreMembersPrismatic)
                TempErrors.Add(13);
            Errors = TempErrors.ToArray();
            return TempErrors.Count == 0;
        }

        #region Properties
        /// <summary>
        /// Load table. It is set only in the constructor, is kept across ResetToDefaults, is saved
        /// under the key Loads, and CopyDataTo copies it into the target's own instance.
        /// </summary>
        [ConnectionDesignFramework.Registry.Descriptor]
        public LoadsV2Ax Loads { get; private set; }

        /// <summary>
        /// ID 2. Set from the model joint and sent to both the joint and the design parameters, but
        /// AcquireData does not read it back.
        /// </summary>
        [ConnectionDesignFramework.Registry.Descriptor]
        public bool OppositeConnection { get; set; }

        [ConnectionDesignFramework.Registry.Descriptor]
        public bool ShearedEdges { get; set; }

        /// <summary>
        /// ID 4, active only when the beam side is bolted.
        /// </summary>
        [ConnectionDesignFramework.Registry.Descriptor]
        public bool ThreadsIncludedInShearPlane { get; set; }

        /// <summary>
        /// ID 5. When true, it activates ContactSurfaceClass (ID 6).
        /// </summary>
        [ConnectionDesignFramework.Registry.Descriptor]
        public bool ConsiderSlipResistanceAtBeam { get; set; }

        [ConnectionDesignFramework.Registry.Descriptor]
        public SurfaceClass ContactSurfaceClass { get; set; }

        [ConnectionDesignFramework.Registry.Descriptor]
        public string BeamSection { get; set; }

        [ConnectionDesignFramework.Registry.Descriptor]
        public string BeamPlateMaterial { get; set; }

        /// <summary>
        /// ID 9. A plain double compared within ZERO, with its magnitude limited to under 15 by
        /// HasError. Being always inactive, it is neither compared by EqualData nor read back by
        /// AcquireData.
        /// </summary>
        [ConnectionDesignFramework.Registry.Descriptor]
        public double SkewAngle { get; set; }

        [ConnectionDesignFramework.Registry.Descriptor]
        public double SlopeAngle { get; set; }

        /// <summary>
        /// ID 11. HasError has no check for it, so any value passes; it is sent to the joint as
        /// HorizontalEccentricity.
        /// </summary>
        [ConnectionDesignFramework.Registry.Descriptor]
        public Quantity ConnEccHrz { get; set; }

        /// <summary>
        /// ID 12. Zero or more passes HasError; a negative value returns 7.
        /// </summary>
        [ConnectionDesignFramework.Registry.Descriptor]
        public Quantity Setback { get; set; }

        [ConnectionDesignFramework.Registry.Descriptor]
        public SteelFrameConnectionElements.BuiltUpIFlangePosition BeamFlangePosition { get; set; }

        /// <summary>
        /// ID 14, active only for C beams and converted from the model's rotation angle.
        /// </summary>
        [ConnectionDesignFramework.Registry.Descriptor]
        public ConnectionDesignFramework.Database.SectionRotationAngle Rotation { get; set; }

        /// <summary>
        /// ID 15, the top cope depth, paired with Ct (ID 16). Both must be positive for a top cope
        /// to count in the visibility methods.
        /// </summary>
        [ConnectionDesignFramework.Registry.Descriptor]
        public Quantity Dc1 { get; set; }

        [ConnectionDesignFramework.Registry.Descriptor]
        public Quantity Ct { get; set; }

        /// <summary>
        /// ID 17, the bottom cope depth, paired with Cb (ID 18) in the same way as the top pair.
        /// </summary>
        [ConnectionDesignFramework.Registry.Descriptor]
        public Quantity Dc2 { get; set; }

        [ConnectionDesignFramework.Registry.Descriptor]
        public Quantity Cb { get; set; }

        [ConnectionDesignFramework.Registry.Descriptor]
        public string SupportSection { get; set; }

        [ConnectionDesignFramework.Registry.Descriptor]
        public string SupportPlateMaterial { get; set; }

        /// <summary>
        /// ID 21. Taken from the model column's IsTop and active only for an I-shaped support.
        /// AcquireData does not read it back.
        /// </summary>
        [ConnectionDesignFramework.Registry.Descriptor]
        public bool ColumnEnd { get; set; }

        [ConnectionDesignFramework.Registry.Descriptor]
        public SteelFrameConnectionElements.BuiltUpIFlangePosition SupportFlangePosition { get; set; }

        /// <summary>
        /// ID 23, the angle section name. It defaults to the database's default L section and is
        /// checked with ValidSection.
        /// </summary>
        [ConnectionDesignFramework.Registry.Descriptor]
        public string Angle { get; set; }

        [ConnectionDesignFramework.Registry.Descriptor]
        public string CangleMaterial { get; set; }

        [ConnectionDesignFramework.Registry.Descriptor]
        public bool ShortSideOnBeam { get; set; }

        /// <summary>
        /// ID 26. Sent to the joint as DoubleAngle and read back from it.
        /// </summary>
        [ConnectionDesignFramework.Registry.Descriptor]
        public bool Double { get; set; }

        /// <summary>
        /// ID 27. Active only when both sides are welded, though it is always sent to the joint as
        /// AngleLength.
        /// </summary>
        [ConnectionDesignFramework.Registry.Descriptor]
        public Quantity Length { get; set; }

        /// <summary>
        /// ID 28. CenterLocated activates DistTopEdge (ID 29) in IsActive and hides it in
        /// DistTopEdge_Visible.
        /// </summary>
        [ConnectionDesignFramework.Registry.Descriptor]
        public SteelFrameConnectionElements.ConnectionPosition PosC { get; set; }

        [ConnectionDesignFramework.Registry.Descriptor]
        public Quantity DistTopEdge { get; set; }

        /// <summary>
        /// ID 30. It is always inactive itself, yet its value gates most beam-side IDs in IsActive
        /// and selects bolts or welds for the beam side.
        /// </summary>
        [ConnectionDesignFramework.Registry.Descriptor]
        public SteelFrameConnectionElements.ConnectionTypes BeamPlateBoltsBolted { get; set; }

        [ConnectionDesignFramework.Registry.Descriptor]
        public string BeamPlateBoltsBolt { get; set; }

        /// <summary>
        /// ID 32. It must be at least 1, and a value above 1 activates the horizontal spacing (ID
        /// 34).
        /// </summary>
        [ConnectionDesignFramework.Registry.Descriptor]
        public int BeamPlateBoltsNcol { get; set; }

        /// <summary>
        /// ID 33. It must be at least 2.
        /// </summary>
        [ConnectionDesignFramework.Registry.Descriptor]
        public int BeamPlateBoltsNrow { get; set; }

        [ConnectionDesignFramework.Registry.Descriptor]
        public Quantity BeamPlateBoltsSpaH { get; set; }

        [ConnectionDesignFramework.Registry.Descriptor]
        public Quantity BeamPlateBoltsSpaV { get; set; }

        [ConnectionDesignFramework.Registry.Descriptor]
        public Quantity BeamSidePlateLev { get; set; }

        [ConnectionDesignFramework.Registry.Descriptor]
        public Quantity BeamSidePlateLeh { get; set; }

        /// <summary>
        /// ID 38. Oversize or LongSlot activates the plate slot direction (ID 39) on a bolted beam
        /// side.
        /// </summary>
        [ConnectionDesignFramework.Registry.Descriptor]
        public SteelFrameConnectionElements.HoleTypes BeamPlateBoltsBoltHT { get; set; }

        [ConnectionDesignFramework.Registry.Descriptor]
        public SteelFrameConnectionElements.SlotDirection BeamPlateBoltsBoltVertSlot { get; set; }

        [ConnectionDesignFramework.Registry.Descriptor]
        public SteelFrameConnectionElements.HoleTypes BeamSidePlateBoltHT { get; set; }

        [ConnectionDesignFramework.Registry.Descriptor]
        public SteelFrameConnectionElements.SlotDirection BeamSidePlateBoltVertSlot { get; set; }

        [ConnectionDesignFramework.Registry.Descriptor]
        public string BeamPlateWeldsWeld { get; set; }

        [ConnectionDesignFramework.Registry.Descriptor]
        public Quantity BeamPlateWeldsWeldSize { get; set; }

        /// <summary>
        /// ID 44. It gates the support-side IDs 45, 47 to 51, 53 and 55 to 57, the same way ID 30
        /// gates the beam side.
        /// </summary>
        [ConnectionDesignFramework.Registry.Descriptor]
        public SteelFrameConnectionElements.ConnectionTypes SupportPlateBoltsBolted { get; set; }

        [ConnectionDesignFramework.Registry.Descriptor]
        public string SupportPlateBoltsBolt { get; set; }

        /// <summary>
        /// ID 46. It is always inactive, yet it is still validated to be at least 1, sent to the
        /// joint, and a value above 1 activates the support horizontal spacing (ID 48).
        /// </summary>
        [ConnectionDesignFramework.Registry.Descriptor]
        public int SupportPlateBoltsNcol { get; set; }

        /// <summary>
        /// ID 47. It must be at least 2.
        /// </summary>
        [ConnectionDesignFramework.Registry.Descriptor]
        public int SupportPlateBoltsNrow { get; set; }

        [ConnectionDesignFramework.Registry.Descriptor]
        public Quantity SupportPlateBoltsSpaH { get; set; }

        [ConnectionDesignFramework.Registry.Descriptor]
        public Quantity SupportPlateBoltsSpaV { get; set; }

        [ConnectionDesignFramework.Registry.Descriptor]
        public Quantity SupSidePlateLev { get; set; }

        [ConnectionDesignFramework.Registry.Descriptor]
        public Quantity SupSidePlateLeh { get; set; }

        /// <summary>
        /// ID 52. Oversize or LongSlot activates the support slot direction (ID 53) on a bolted
        /// support side.
        /// </summary>
        [ConnectionDesignFramework.Registry.Descriptor]
        public SteelFrameConnectionElements.HoleTypes SupportPlateBoltsBoltHT { get; set; }

        [ConnectionDesignFramework.Registry.Descriptor]
        public SteelFrameConnectionElements.SlotDirection SupportPlateBoltsBoltVertSlot { get; set; }

        [ConnectionDesignFramework.Registry.Descriptor]
        public SteelFrameConnectionElements.HoleTypes SupSidePlateBoltHT { get; set; }

        [ConnectionDesignFramework.Registry.Descriptor]
        public SteelFrameConnectionElements.SlotDirection SupSidePlateBoltVertSlot { get; set; }

        [ConnectionDesignFramework.Registry.Descriptor]
        public string SupportPlateWeldsWeld { get; set; }

        /// <summary>
        /// ID 57, the highest data ID. It must be strictly positive and is active only when the
        /// support side is welded.
        /// </summary>
        [ConnectionDesignFramework.Registry.Descriptor]
        public Quantity SupportPlateWeldsWeldSize { get; set; }
        #endregion
    }
}
