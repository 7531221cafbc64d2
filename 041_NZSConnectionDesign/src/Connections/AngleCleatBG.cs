/*
 * Holds the editable input of a shear connection in which angle cleats join a beam to a girder,
 * and moves that input between the user interface, storage, the design joint and the structural
 * model. Each input carries an integer ID from 1 to 61, and the label, error, active, equality and
 * edit lookups all switch on that same ID. The constructor stores the database before setting
 * defaults, because the defaults read names from it. AssingData turns stored names into database
 * objects on a ClipAngleJoint, AcquireData copies active values back, and Save and Load use
 * matching keys.
 */
using Bentley.Structural.Units;
using ConnectionDesignFramework.Database;
using ConnectionDesignFramework.Framework;
using ConnectionDesignFramework.Joint;
using ConnectionDesignFramework.Model;
using ConnectionDesignFramework.Registry;
using General.Core;
using General.DataRepository;
using MathExtensions;
using NZSConnectionDesign.LanguageStrings;
using SteelConnectionElements;
using SteelFrameConnectionElements;
using System;
using System.Collections.Generic;

namespace NZSConnectionDesign.Connections
{
    /// <summary>
    /// The Model and Design attributes name the model joint and design types this class works with.
    /// AssingData casts to ClipAngleJoint and DesignParametersNZS, and AssignModelData casts to
    /// IModelJointGirderBeam, so these attribute types and those casts must change together.
    /// </summary>
    [Connection("Bentley.NZS.AngleCleatBG", "AC", @"NZSAngleCleatBG.html", "{4915F7C6-563B-49A4-9A3A-4B6F1A9EC9C6}")]
    [NZSConnection("Shear", "BeamToGirder", "Angle Cleat")]
    [Model(typeof(IModelJointGirderBeam), typeof(IModelJointDesignSupportBeamNZS))]
    [Design(typeof(ClipAngleJoint), typeof(DesignParametersNZS))]
    public class AngleCleatBG : SteelConnection, IAngleCleatBG
    {
        /// <summary>
        /// Used for default names in AssignDefaultVariablesValue, for name checks in HasError, and
        /// to turn names into section, material, bolt and weld objects in AssingData. It is set in
        /// the constructor before any of these run.
        /// </summary>
        private readonly IConnectionDatabase mDatabase;

        /// <summary>
        /// Copies only the load table. CopyDataTo calls this after the scalar inputs, so the target
        /// receives the loads in the same call.
        /// </summary>
        private void CopySpreadsheetsTo(IAngleCleatBG Target)
        {
            Loads.CopyDataTo(Target.Loads);
        }

        /// <summary>
        /// Sets a starting value for each input property of this class except Loads. Names are
        /// taken from the database defaults, so mDatabase must already be set. Lengths are parsed
        /// from strings that carry a unit, such as "140 mm".
        /// </summary>
        private void AssignDefaultVariablesValue()
        {
            // This calls the base version explicitly. The override of ResetToDefaults below calls
            // this method, so calling ResetToDefaults here without base would recurse until the
            // stack overflows.
            base.ResetToDefaults();
            MinimumDesignActions = false;
            OppositeConnection = false;
            EdgeType = ElementEdgeType.Sheared;
            IsCorrosionExposed = false;
            ThreadsIncludedInShearPlane = true;
            ConsiderSlipResistanceAtBeam = false;
            // Friction only takes part in EqualData when ID 8 is active, which needs
            // ConsiderSlipResistanceAtBeam to be true. With the default of false set just above,
            // this value is ignored when instances are compared.
            FrictionCoefficient = 0.48;
            WeldCategory = WeldingCategory.SP;
            BeamSection = mDatabase.Sections.DefaultI.Name;
            BeamPlateMaterial = mDatabase.Materials.DefaultSteel.Name;
            // With Centered, ID 13 is inactive, so the DistTopGirder value below is still passed
            // to the joint but is left out of EqualData and AcquireData.
            centered = GirderBeamAlignment.Centered;
            DistTopGirder = Quantity.ParsePersistenceString("2 mm");
            // SkewAngle and SlopeAngle are plain doubles, not Quantity values. HasError limits
            // their absolute values to 15 and 45.
            SkewAngle = 0;
            SlopeAngle = 0;
            ConnEccHrz = Quantity.ParsePersistenceString("0 mm");
            Setback = Quantity.ParsePersistenceString("10 mm");
            BeamFlangePosition = BuiltUpIFlangePosition.WestFlangeInNorth;
            Rotation = SectionRotationAngle.Angle_0;
            // All four cope values start at zero. The cope visibility helpers need a depth and its
            // matching length to be above zero, so with these defaults none of the three helpers
            // returns true.
            Dc1 = Quantity.ParsePersistenceString("0 mm");
            Ct = Quantity.ParsePersistenceString("0 mm");
            Dc2 = Quantity.ParsePersistenceString("0 mm");
            Cb = Quantity.ParsePersistenceString("0 mm");
            SupportSection = mDatabase.Sections.DefaultI.Name;
            SupportPlateMaterial = mDatabase.Materials.DefaultSteel.Name;
            SupportFlangePosition = BuiltUpIFlangePosition.WestFlangeInNorth;
            // The angle is stored by name like the other sections. HasError for ID 27 checks it
            // with ValidSection rather than a shape match.
            Angle = mDatabase.Sections.DefaultL.Name;
            CangleMaterial = mDatabase.Materials.DefaultSteel.Name;
            ShortSideOnBeam = true;
            // Double is passed to the joint as DoubleAngle in AssingData.
            Double = true;
            Length = Quantity.ParsePersistenceString("140 mm");
            // ID 33 is active whenever PosC differs from ConnectionStartsAfterCopeOrNoCope. When
            // it is active, the 80 mm bolt distance set below is checked against the beam
            // geometry.
            PosC = ConnectionPosition.DiectlyBoltedToBeamWeb;
            BoltDistanceToTopBeamFlange = Quantity.ParsePersistenceString("80 mm");
            BeamPlateBoltsBolted = ConnectionTypes.Bolted;
            BeamPlateBoltsBolt = mDatabase.Bolts.Default.Name;
            // One column and two rows meet the HasError minimums of at least 1 column and at least
            // 2 rows. With one column, ID 38 is inactive, because IsActive needs more than one
            // column before horizontal spacing applies.
            BeamPlateBoltsNcol = 1;
            BeamPlateBoltsNrow = 2;
            BeamPlateBoltsSpaH = Quantity.ParsePersistenceString("50 mm");
            BeamPlateBoltsSpaV = Quantity.ParsePersistenceString("70 mm");
            // Edge distances of 35 mm must stay above zero, because HasError for IDs 40 and 41
            // returns Codes.MINIMUM when the value is zero or below.
            BeamSidePlateLev = Quantity.ParsePersistenceString("35 mm");
            BeamSidePlateLeh = Quantity.ParsePersistenceString("35 mm");
            BeamPlateBoltsBoltHT = HoleTypes.Standard;
            BeamPlateBoltsBoltVertSlot = SlotDirection.Perpendicular;
            BeamSidePlateBoltHT = HoleTypes.Standard;
            BeamSidePlateBoltVertSlot = SlotDirection.Perpendicular;
            // The weld name and size are stored even though the beam side defaults to Bolted. IDs
            // 46 and 47 become active only when the beam side is switched to Welded.
            BeamPlateWeldsWeld = mDatabase.Welds.Default.Name;
            BeamPlateWeldsWeldSize = Quantity.ParsePersistenceString("6 mm");
            SupportPlateBoltsBolted = ConnectionTypes.Bolted;
            SupportPlateBoltsBolt = mDatabase.Bolts.Default.Name;
            // IsActive for ID 50 returns false unconditionally, so AcquireData never overwrites
            // this column count. The value set here, or one loaded or copied in, is what
            // AssingData passes to the joint.
            SupportPlateBoltsNcol = 1;
            SupportPlateBoltsNrow = 2;
            SupportPlateBoltsSpaH = Quantity.ParsePersistenceString("50 mm");
            SupportPlateBoltsSpaV = Quantity.ParsePersistenceString("70 mm");
            SupSidePlateLev = Quantity.ParsePersistenceString("35 mm");
            SupSidePlateLeh = Quantity.ParsePersistenceString("35 mm");
            SupportPlateBoltsBoltHT = HoleTypes.Standard;
            SupportPlateBoltsBoltVertSlot = SlotDirection.Perpendicular;
            SupSidePlateBoltHT = HoleTypes.Standard;
            SupSidePlateBoltVertSlot = SlotDirection.Perpendicular;
            SupportPlateWeldsWeld = mDatabase.Welds.Default.Name;
            SupportPlateWeldsWeldSize = Quantity.ParsePersistenceString("6 mm");
        }

        /// <summary>
        /// The switches below use IDs 1 to 61. This count has to stay in step with them when an
        /// input is added or removed.
        /// </summary>
        protected override int GetDataCount()
        {
            return 62;
        }

        /// <summary>
        /// Returns the localized label for an input ID, and an empty string for any ID without a
        /// case. Beam-side and support-side groups share labels: IDs 34 and 48 both return
        /// LABEL_CAR_00000020, and IDs 38 and 52 both return LABEL_CAR_00000024. The label alone
        /// therefore does not show which side an input belongs to.
        /// </summary>
        protected override string VariableName(int ID)
        {
            switch (ID)
            {
                case 1: return NZSStrings.LABEL_CAR_00000001;
                case 2: return NZSStrings.LABEL_CAR_00000190;
                case 3: return NZSStrings.LABEL_CAR_00000045;
                case 4: return NZSStrings.LABEL_CAR_00000002;
                case 5: return NZSStrings.LABEL_CAR_00000003;
                case 6: return NZSStrings.LABEL_CAR_00000004;
                case 7: return NZSStrings.LABEL_CAR_00000005;
                case 8: return NZSStrings.LABEL_CAR_00000006;
                case 9: return NZSStrings.LABEL_CAR_00000007;
                case 10: return NZSStrings.LABEL_CAR_0000000A;
                case 11: return NZSStrings.LABEL_CAR_0000000B;
                case 12: return NZSStrings.LABEL_CAR_00000046;
                case 13: return NZSStrings.LABEL_CAR_00000047;
                case 14: return NZSStrings.LABEL_CAR_0000000C;
                case 15: return NZSStrings.LABEL_CAR_0000000D;
                case 16: return NZSStrings.LABEL_CAR_0000000E;
                case 17: return NZSStrings.LABEL_CAR_0000000F;
                case 18: return NZSStrings.LABEL_CAR_00000010;
                case 19: return NZSStrings.LABEL_SER_0000007C;
                case 20: return NZSStrings.LABEL_CAR_00000011;
                case 21: return NZSStrings.LABEL_CAR_00000012;
                case 22: return NZSStrings.LABEL_CAR_00000013;
                case 23: return NZSStrings.LABEL_CAR_00000014;
                case 24: return NZSStrings.LABEL_CAR_00000015;
                case 25: return NZSStrings.LABEL_CAR_00000016;
                // ID 26 returns the same label as ID 18, matching the pairing of beam and support
                // flange positions in EqualData.
                case 26: return NZSStrings.LABEL_CAR_00000010;
                case 27: return NZSStrings.LABEL_CAR_00000019;
                case 28: return NZSStrings.LABEL_CAR_0000001A;
                case 29: return NZSStrings.LABEL_CAR_0000001B;
                case 30: return NZSStrings.LABEL_CAR_0000001C;
                case 31: return NZSStrings.LABEL_CAR_00000048;
                case 32: return NZSStrings.LABEL_CAR_0000001E;
                case 33: return NZSStrings.LABEL_CAR_0000001F;
                case 34: return NZSStrings.LABEL_CAR_00000020;
                case 35: return NZSStrings.LABEL_CAR_00000021;
                case 36: return NZSStrings.LABEL_CAR_00000022;
                case 37: return NZSStrings.LABEL_CAR_00000023;
                case 38: return NZSStrings.LABEL_CAR_00000024;
                case 39: return NZSStrings.LABEL_CAR_00000025;
                case 40: return NZSStrings.LABEL_CAR_00000026;
                case 41: return NZSStrings.LABEL_CAR_00000027;
                case 42: return NZSStrings.LABEL_CAR_00000028;
                case 43: return NZSStrings.LABEL_CAR_00000029;
                case 44: return NZSStrings.LABEL_CAR_0000002A;
                case 45: return NZSStrings.LABEL_CAR_0000002B;
                case 46: return NZSStrings.LABEL_CAR_0000002C;
                case 47: return NZSStrings.LABEL_CAR_0000002D;
                case 48: return NZSStrings.LABEL_CAR_00000020;
                case 49: return NZSStrings.LABEL_CAR_00000021;
                case 50: return NZSStrings.LABEL_CAR_00000049;
                case 51: return NZSStrings.LABEL_CAR_0000004A;
                case 52: return NZSStrings.LABEL_CAR_00000024;
                case 53: return NZSStrings.LABEL_CAR_00000025;
                case 54: return NZSStrings.LABEL_CAR_00000026;
                case 55: return NZSStrings.LABEL_CAR_00000027;
                case 56: return NZSStrings.LABEL_CAR_00000030;
                case 57: return NZSStrings.LABEL_CAR_00000031;
                case 58: return NZSStrings.LABEL_CAR_0000002A;
                case 59: return NZSStrings.LABEL_CAR_0000002B;
                case 60: return NZSStrings.LABEL_CAR_00000032;
                case 61: return NZSStrings.LABEL_CAR_0000004B;
                default: return string.Empty;
            }
        }

        /// <summary>
        /// Returns an error code for one input ID, or null when that input is acceptable. IDs
        /// without a case return null. For name inputs, the checks run in a fixed order: an empty
        /// or whitespace name gives DATA_MISSED, a name the database indexer returns null for gives
        /// NOT_EXISTS, and only then are the shape, material, bolt or weld rules checked. Because
        /// of this order, the later checks never see an empty name.
        /// </summary>
        protected override int? HasError(int ID)
        {
            switch (ID)
            {
                case 10:
                    if (string.IsNullOrWhiteSpace(BeamSection)) return Codes.DATA_MISSED;
                    if (mDatabase.Sections[BeamSection] == null) return Codes.NOT_EXISTS;
                    // The beam section may match either SectionShapes.Noneexisted or
                    // SectionShapes.I. ID 18 below accepts only I, so a section can pass ID 10 and
                    // still fail ID 18.
                    if (!MatchesShape(BeamSection, SectionShapes.Noneexisted, SectionShapes.I)) return UIMessage.WRONG_TYPE;
                    break;
                case 11:
                    if (string.IsNullOrWhiteSpace(BeamPlateMaterial)) return Codes.DATA_MISSED;
                    if (mDatabase.Materials[BeamPlateMaterial] == null) return Codes.NOT_EXISTS;
                    if (!ValidMaterial(BeamPlateMaterial)) return UIMessage.WRONG_MATERIAL;
                    break;
                case 14:
                    // The bound is 15 plus MathEx.ZERO and the sign is dropped. A skew of 14 or
                    // -14 returns null, while 16 or -16 returns ANGLE_LIMITS.
                    if (!(System.Math.Abs(SkewAngle) < 15 + MathEx.ZERO)) return UIMessage.ANGLE_LIMITS;
                    break;
                case 15:
                    // The same test with a bound of 45. A slope of 30 passes and a slope of 50
                    // returns ANGLE_LIMITS.
                    if (!(System.Math.Abs(SlopeAngle) < 45 + MathEx.ZERO)) return UIMessage.ANGLE_LIMITS;
                    break;
                case 17:
                    // The test is written as "not at least zero" rather than "below zero", so a
                    // NaN value fails it as well. A setback of zero is allowed, while -1 returns
                    // ZERO_GREATER.
                    if (!(Setback.ToDouble() >= 0)) return UIMessage.ZERO_GREATER;
                    break;
                case 18:
                    // This test is stricter than the one for ID 10. A beam that only matches
                    // SectionShapes.Noneexisted fails here with WRONG_TYPE_I.
                    if (!MatchesShape(BeamSection, SectionShapes.I)) return UIMessage.WRONG_TYPE_I;
                    break;
                case 20:
                    // The four cope values, IDs 20 to 23, may be zero, which is their default, but
                    // not negative. Each one is written in the "not at least zero" form, so NaN is
                    // also caught.
                    if (!(Dc1.ToDouble() >= 0)) return UIMessage.ZERO_GREATER;
                    break;
                case 21:
                    if (!(Ct.ToDouble() >= 0)) return UIMessage.ZERO_GREATER;
                    break;
                case 22:
                    if (!(Dc2.ToDouble() >= 0)) return UIMessage.ZERO_GREATER;
                    break;
                case 23:
                    if (!(Cb.ToDouble() >= 0)) return UIMessage.ZERO_GREATER;
                    break;
                case 24:
                    if (string.IsNullOrWhiteSpace(SupportSection)) return Codes.DATA_MISSED;
                    if (mDatabase.Sections[SupportSection] == null) return Codes.NOT_EXISTS;
                    // The support section must match SectionShapes.I. Unlike the beam check for ID
                    // 10, SectionShapes.Noneexisted is not accepted here.
                    if (!MatchesShape(SupportSection, SectionShapes.I)) return UIMessage.WRONG_TYPE;
                    break;
                case 25:
                    if (string.IsNullOrWhiteSpace(SupportPlateMaterial)) return Codes.DATA_MISSED;
                    if (mDatabase.Materials[SupportPlateMaterial] == null) return Codes.NOT_EXISTS;
                    if (!ValidMaterial(SupportPlateMaterial)) return UIMessage.WRONG_MATERIAL;
                    break;
                case 27:
                    if (string.IsNullOrWhiteSpace(Angle)) return Codes.DATA_MISSED;
                    if (mDatabase.Sections[Angle] == null) return Codes.NOT_EXISTS;
                    // The angle section is checked with ValidSection instead of a shape match. It
                    // goes through the same empty and not-found steps as the other names first.
                    if (!ValidSection(Angle)) return UIMessage.WRONG_SECTION;
                    break;
                case 28:
                    if (string.IsNullOrWhiteSpace(CangleMaterial)) return Codes.DATA_MISSED;
                    if (mDatabase.Materials[CangleMaterial] == null) return Codes.NOT_EXISTS;
                    if (!ValidMaterial(CangleMaterial)) return UIMessage.WRONG_MATERIAL;
                    break;
                case 33:
                    if (!TopRowDistanceValidForBeamGeometry(BeamSection, Dc1.ToDouble(), BeamSidePlateLev.ToDouble(), BoltDistanceToTopBeamFlange.ToDouble())) return NZSMessage.DISTANCE_NOT_VALID_FOR_BEAM;
                    break;
                case 35:
                    if (string.IsNullOrWhiteSpace(BeamPlateBoltsBolt)) return Codes.DATA_MISSED;
                    if (mDatabase.Bolts[BeamPlateBoltsBolt] == null) return Codes.NOT_EXISTS;
                    if (!ValidBolt(BeamPlateBoltsBolt)) return UIMessage.WRONG_BOLT;
                    break;
                case 36:
                    // The column count must be at least 1, so a count of 0 returns MIN_COLUMN.
                    if (BeamPlateBoltsNcol < 1) return UIMessage.MIN_COLUMN;
                    break;
                case 37:
                    // The row count must be at least 2. For example, 1 row returns ROW_MIN and 2
                    // rows return null.
                    if (BeamPlateBoltsNrow < 2) return UIMessage.ROW_MIN;
                    break;
                case 38:
                    // Bolt spacings, edge distances and weld sizes must be strictly positive. A
                    // value of zero returns Codes.MINIMUM here, unlike the setback and cope
                    // values, which may be zero.
                    if (!(BeamPlateBoltsSpaH.ToDouble() > 0)) return Codes.MINIMUM;
                    break;
                case 39:
                    if (!(BeamPlateBoltsSpaV.ToDouble() > 0)) return Codes.MINIMUM;
                    break;
                case 40:
                    if (!(BeamSidePlateLev.ToDouble() > 0)) return Codes.MINIMUM;
                    break;
                case 41:
                    if (!(BeamSidePlateLeh.ToDouble() > 0)) return Codes.MINIMUM;
                    break;
                case 46:
                    if (string.IsNullOrWhiteSpace(BeamPlateWeldsWeld)) return Codes.DATA_MISSED;
                    if (mDatabase.Welds[BeamPlateWeldsWeld] == null) return Codes.NOT_EXISTS;
                    if (!ValidWelds(BeamPlateWeldsWeld)) return UIMessage.WRONG_WELD;
                    break;
                case 47:
                    if (!(BeamPlateWeldsWeldSize.ToDouble() > 0)) return Codes.MINIMUM;
                    break;
                // The support-side IDs 49 to 61 repeat the beam-side checks of IDs 35 to 47, with
                // the same thresholds.
                case 49:
                    if (string.IsNullOrWhiteSpace(SupportPlateBoltsBolt)) return Codes.DATA_MISSED;
                    if (mDatabase.Bolts[SupportPlateBoltsBolt] == null) return Codes.NOT_EXISTS;
                    if (!ValidBolt(SupportPlateBoltsBolt)) return UIMessage.WRONG_BOLT;
                    break;
                case 50:
                    // The support column count is checked even though IsActive for ID 50 returns
                    // false. A value of 0 still returns MIN_COLUMN from this method.
                    if (SupportPlateBoltsNcol < 1) return UIMessage.MIN_COLUMN;
                    break;
                case 51:
                    if (SupportPlateBoltsNrow < 2) return UIMessage.ROW_MIN;
                    break;
                case 52:
                    if (!(SupportPlateBoltsSpaH.ToDouble() > 0)) return Codes.MINIMUM;
                    break;
                case 53:
                    if (!(SupportPlateBoltsSpaV.ToDouble() > 0)) return Codes.MINIMUM;
                    break;
                case 54:
                    if (!(SupSidePlateLev.ToDouble() > 0)) return Codes.MINIMUM;
                    break;
                case 55:
                    if (!(SupSidePlateLeh.ToDouble() > 0)) return Codes.MINIMUM;
                    break;
                case 60:
                    if (string.IsNullOrWhiteSpace(SupportPlateWeldsWeld)) return Codes.DATA_MISSED;
                    if (mDatabase.Welds[SupportPlateWeldsWeld] == null) return Codes.NOT_EXISTS;
                    if (!ValidWelds(SupportPlateWeldsWeld)) return UIMessage.WRONG_WELD;
                    break;
                case 61:
                    if (!(SupportPlateWeldsWeldSize.ToDouble() > 0)) return Codes.MINIMUM;
                    break;
            }

            // Reached after a case passes all its checks, or for an ID with no checks.
            return null;
        }

        /// <summary>
        /// The order inside the constructor matters. mDatabase is set first because
        /// AssignDefaultVariablesValue reads default names from it. Loads is created last.
        /// </summary>
        public AngleCleatBG(Guid ID, IConnectionDatabase Database) : base(ID, Database)
        {
            mDatabase = Database;
            AssignDefaultVariablesValue();
            // Loads is created only here. ResetToDefaults runs AssignDefaultVariablesValue, which
            // does not touch Loads, so a reset keeps the same load table.
            Loads = new LoadsV2AxOpV2("Loads");
        }

        /// <summary>
        /// Copies every input into Target without consulting IsActive. EqualData and AcquireData,
        /// by contrast, filter by IsActive. Target must implement IAngleCleatBG: the "as" cast
        /// gives null otherwise, and the first assignment then throws a NullReferenceException.
        /// </summary>
        public override void CopyDataTo(IConnection Target)
        {
            // The base copy runs first, so the values set below are not replaced by the base
            // class.
            base.CopyDataTo(Target);
            IAngleCleatBG Target2 = Target as IAngleCleatBG;

            // The copy follows the order of the ID numbering, from ID 2 up to ID 61. A new input
            // needs a line here as well as in Save, Load, EqualData and the defaults.
            Target2.MinimumDesignActions = MinimumDesignActions;
            Target2.OppositeConnection = OppositeConnection;
            Target2.EdgeType = EdgeType;
            Target2.IsCorrosionExposed = IsCorrosionExposed;
            Target2.ThreadsIncludedInShearPlane = ThreadsIncludedInShearPlane;
            Target2.ConsiderSlipResistanceAtBeam = ConsiderSlipResistanceAtBeam;
            Target2.FrictionCoefficient = FrictionCoefficient;
            Target2.WeldCategory = WeldCategory;
            Target2.BeamSection = BeamSection;
            Target2.BeamPlateMaterial = BeamPlateMaterial;
            Target2.centered = centered;
            Target2.DistTopGirder = DistTopGirder;
            Target2.SkewAngle = SkewAngle;
            Target2.SlopeAngle = SlopeAngle;
            Target2.ConnEccHrz = ConnEccHrz;
            Target2.Setback = Setback;
            Target2.BeamFlangePosition = BeamFlangePosition;
            Target2.Rotation = Rotation;
            Target2.Dc1 = Dc1;
            Target2.Ct = Ct;
            Target2.Dc2 = Dc2;
            Target2.Cb = Cb;
            Target2.SupportSection = SupportSection;
            Target2.SupportPlateMaterial = SupportPlateMaterial;
            Target2.SupportFlangePosition = SupportFlangePosition;
            Target2.Angle = Angle;
            Target2.CangleMaterial = CangleMaterial;
            Target2.ShortSideOnBeam = ShortSideOnBeam;
            Target2.Double = Double;
            Target2.Length = Length;
            Target2.PosC = PosC;
            Target2.BoltDistanceToTopBeamFlange = BoltDistanceToTopBeamFlange;
            Target2.BeamPlateBoltsBolted = BeamPlateBoltsBolted;
            Target2.BeamPlateBoltsBolt = BeamPlateBoltsBolt;
            Target2.BeamPlateBoltsNcol = BeamPlateBoltsNcol;
            Target2.BeamPlateBoltsNrow = BeamPlateBoltsNrow;
            Target2.BeamPlateBoltsSpaH = BeamPlateBoltsSpaH;
            Target2.BeamPlateBoltsSpaV = BeamPlateBoltsSpaV;
            Target2.BeamSidePlateLev = BeamSidePlateLev;
            Target2.BeamSidePlateLeh = BeamSidePlateLeh;
            Target2.BeamPlateBoltsBoltHT = BeamPlateBoltsBoltHT;
            Target2.BeamPlateBoltsBoltVertSlot = BeamPlateBoltsBoltVertSlot;
            Target2.BeamSidePlateBoltHT = BeamSidePlateBoltHT;
            Target2.BeamSidePlateBoltVertSlot = BeamSidePlateBoltVertSlot;
            Target2.BeamPlateWeldsWeld = BeamPlateWeldsWeld;
            Target2.BeamPlateWeldsWeldSize = BeamPlateWeldsWeldSize;
            Target2.SupportPlateBoltsBolted = SupportPlateBoltsBolted;
            Target2.SupportPlateBoltsBolt = SupportPlateBoltsBolt;
            Target2.SupportPlateBoltsNcol = SupportPlateBoltsNcol;
            Target2.SupportPlateBoltsNrow = SupportPlateBoltsNrow;
            Target2.SupportPlateBoltsSpaH = SupportPlateBoltsSpaH;
            Target2.SupportPlateBoltsSpaV = SupportPlateBoltsSpaV;
            Target2.SupSidePlateLev = SupSidePlateLev;
            Target2.SupSidePlateLeh = SupSidePlateLeh;
            Target2.SupportPlateBoltsBoltHT = SupportPlateBoltsBoltHT;
            Target2.SupportPlateBoltsBoltVertSlot = SupportPlateBoltsBoltVertSlot;
            Target2.SupSidePlateBoltHT = SupSidePlateBoltHT;
            Target2.SupSidePlateBoltVertSlot = SupSidePlateBoltVertSlot;
            Target2.SupportPlateWeldsWeld = SupportPlateWeldsWeld;
            Target2.SupportPlateWeldsWeldSize = SupportPlateWeldsWeldSize;
            // Loads are copied last, through the interface's Loads property on the target.
            this.CopySpreadsheetsTo(Target2);
        }

        /// <summary>
        /// Decides whether an input currently takes part. EqualData compares an input, AcquireData
        /// reads it back, and ObtainEditionVariableData offers it for editing only when this
        /// returns true. IDs without a case fall through to the base class.
        /// </summary>
        public override bool IsActive(int ID)
        {
            switch (ID)
            {
                // IDs 5 and 6 (corrosion exposure and threads in the shear plane) apply when at
                // least one side is bolted. For example, a bolted beam side with a welded support
                // side still activates them.
                case 5: return BeamPlateBoltsBolted == ConnectionTypes.Bolted || SupportPlateBoltsBolted == ConnectionTypes.Bolted;
                case 6: return BeamPlateBoltsBolted == ConnectionTypes.Bolted || SupportPlateBoltsBolted == ConnectionTypes.Bolted;
                // The friction coefficient only matters when slip resistance at the beam is
                // considered.
                case 8: return ConsiderSlipResistanceAtBeam;
                // The weld category applies when at least one side is welded. A mixed joint, such
                // as a bolted beam side and a welded support side, therefore has IDs 5, 6 and 9
                // active together.
                case 9: return BeamPlateBoltsBolted == ConnectionTypes.Welded || SupportPlateBoltsBolted == ConnectionTypes.Welded;
                // DistTopGirder only takes part when the alignment is Custom.
                case 13: return centered == GirderBeamAlignment.Custom;
                // IDs 14, 15, 18 and 26 (skew, slope, beam flange position and support flange
                // position) return false unconditionally. EqualData ignores differences in them
                // and AcquireData leaves them unchanged, but AssingData still passes them to the
                // joint.
                case 14: return false;
                case 15: return false;
                case 18: return false;
                case 19: return MatchesShape(BeamSection, SectionShapes.I);
                case 26: return false;
                // The angle length only takes part when both sides are welded. If either side is
                // bolted, EqualData ignores Length and AcquireData keeps the value held here.
                case 31: return BeamPlateBoltsBolted == ConnectionTypes.Welded && SupportPlateBoltsBolted == ConnectionTypes.Welded;
                // The same condition as DistTopEdge_Visible.
                case 33: return PosC != ConnectionPosition.ConnectionStartsAfterCopeOrNoCope;
                case 35: return BeamPlateBoltsBolted == ConnectionTypes.Bolted;
                case 36: return BeamPlateBoltsBolted == ConnectionTypes.Bolted;
                case 37: return BeamPlateBoltsBolted == ConnectionTypes.Bolted;
                // Horizontal spacing needs a bolted beam side and more than one column. With Ncol
                // = 1 there is no gap between columns, so ID 38 is inactive.
                case 38: return BeamPlateBoltsBolted == ConnectionTypes.Bolted && BeamPlateBoltsNcol > 1;
                case 39: return BeamPlateBoltsBolted == ConnectionTypes.Bolted;
                case 40: return BeamPlateBoltsBolted == ConnectionTypes.Bolted;
                case 41: return BeamPlateBoltsBolted == ConnectionTypes.Bolted;
                // The hole types of IDs 42 and 44 are always inactive. The slot directions of IDs
                // 43 and 45 still become active when the matching hole type is Slotted or
                // Oversize.
                case 42: return false;
                case 43: return BeamPlateBoltsBolted == ConnectionTypes.Bolted && (BeamPlateBoltsBoltHT == HoleTypes.Slotted || BeamPlateBoltsBoltHT == HoleTypes.Oversize);
                case 44: return false;
                case 45: return BeamPlateBoltsBolted == ConnectionTypes.Bolted && (BeamSidePlateBoltHT == HoleTypes.Slotted || BeamSidePlateBoltHT == HoleTypes.Oversize);
                // The beam-side weld name and size, IDs 46 and 47, apply only when the beam side
                // is welded. This is the reverse of the bolt inputs, IDs 35 to 41.
                case 46: return BeamPlateBoltsBolted == ConnectionTypes.Welded;
                case 47: return BeamPlateBoltsBolted == ConnectionTypes.Welded;
                case 49: return SupportPlateBoltsBolted == ConnectionTypes.Bolted;
                // The support column count is inactive in every state. The support horizontal
                // spacing at ID 52 still depends on that count being above 1.
                case 50: return false;
                case 51: return SupportPlateBoltsBolted == ConnectionTypes.Bolted;
                case 52: return SupportPlateBoltsBolted == ConnectionTypes.Bolted && SupportPlateBoltsNcol > 1;
                case 53: return SupportPlateBoltsBolted == ConnectionTypes.Bolted;
                case 54: return SupportPlateBoltsBolted == ConnectionTypes.Bolted;
                case 55: return SupportPlateBoltsBolted == ConnectionTypes.Bolted;
                case 56: return false;
                case 57: return SupportPlateBoltsBolted == ConnectionTypes.Bolted && (SupportPlateBoltsBoltHT == HoleTypes.Slotted || SupportPlateBoltsBoltHT == HoleTypes.Oversize);
                case 58: return false;
                case 59: return SupportPlateBoltsBolted == ConnectionTypes.Bolted && (SupSidePlateBoltHT == HoleTypes.Slotted || SupSidePlateBoltHT == HoleTypes.Oversize);
                // The support-side weld inputs, IDs 60 and 61, follow the same rule as the beam
                // side, based on SupportPlateBoltsBolted.
                case 60: return SupportPlateBoltsBolted == ConnectionTypes.Welded;
                case 61: return SupportPlateBoltsBolted == ConnectionTypes.Welded;
                default: return base.IsActive(ID);
            }
        }

        /// <summary>
        /// Returns false for any other connection type. Otherwise it compares IDs 2 to 61 one by
        /// one, and skips an ID when this instance reports it inactive. For example, with
        /// ConsiderSlipResistanceAtBeam false, friction values of 0.48 and 0.5 still count as
        /// equal. Activity is judged from this instance alone, not from Other.
        /// </summary>
        public override bool EqualData(CDFConnection Other)
        {
            if (!(Other is AngleCleatBG)) return false;
            AngleCleatBG Other2 = Other as AngleCleatBG;
            if ((IsActive(2) && Other2.MinimumDesignActions != MinimumDesignActions)) return false;
            if ((IsActive(3) && Other2.OppositeConnection != OppositeConnection)) return false;
            if ((IsActive(4) && Other2.EdgeType != EdgeType)) return false;
            if ((IsActive(5) && Other2.IsCorrosionExposed != IsCorrosionExposed)) return false;
            if ((IsActive(6) && Other2.ThreadsIncludedInShearPlane != ThreadsIncludedInShearPlane)) return false;
            if ((IsActive(7) && Other2.ConsiderSlipResistanceAtBeam != ConsiderSlipResistanceAtBeam)) return false;
            // Doubles are compared with the MathEx.ZERO tolerance rather than with exact equality.
            // The same applies to SkewAngle and SlopeAngle below.
            if ((IsActive(8) && System.Math.Abs(Other2.FrictionCoefficient - FrictionCoefficient) > MathEx.ZERO)) return false;
            if ((IsActive(9) && Other2.WeldCategory != WeldCategory)) return false;
            // Names are compared without regard to case, so "Abc" and "ABC" match. The call is
            // made on Other's string, so Other must hold a non-null name for each active name
            // input.
            if ((IsActive(10) && !Other2.BeamSection.Equals(BeamSection, StringComparison.OrdinalIgnoreCase))) return false;
            if ((IsActive(11) && !Other2.BeamPlateMaterial.Equals(BeamPlateMaterial, StringComparison.OrdinalIgnoreCase))) return false;
            if ((IsActive(12) && Other2.centered != centered)) return false;
            // Quantity values are compared with the != operator that Quantity provides.
            if ((IsActive(13) && Other2.DistTopGirder != DistTopGirder)) return false;
            if ((IsActive(14) && System.Math.Abs(Other2.SkewAngle - SkewAngle) > MathEx.ZERO)) return false;
            if ((IsActive(15) && System.Math.Abs(Other2.SlopeAngle - SlopeAngle) > MathEx.ZERO)) return false;
            if ((IsActive(16) && Other2.ConnEccHrz != ConnEccHrz)) return false;
            if ((IsActive(17) && Other2.Setback != Setback)) return false;
            if ((IsActive(18) && Other2.BeamFlangePosition != BeamFlangePosition)) return false;
            if ((IsActive(19) && Other2.Rotation != Rotation)) return false;
            if ((IsActive(20) && Other2.Dc1 != Dc1)) return false;
            if ((IsActive(21) && Other2.Ct != Ct)) return false;
            if ((IsActive(22) && Other2.Dc2 != Dc2)) return false;
            if ((IsActive(23) && Other2.Cb != Cb)) return false;
            if ((IsActive(24) && !Other2.SupportSection.Equals(SupportSection, StringComparison.OrdinalIgnoreCase))) return false;
            if ((IsActive(25) && !Other2.SupportPlateMaterial.Equals(SupportPlateMaterial, StringComparison.OrdinalIgnoreCase))) return false;
            if ((IsActive(26) && Other2.SupportFlangePosition != SupportFlangePosition)) return false;
            if ((IsActive(27) && !Other2.Angle.Equals(Angle, StringComparison.OrdinalIgnoreCase))) return false;
            if ((IsActive(28) && !Other2.CangleMaterial.Equals(CangleMaterial, StringComparison.OrdinalIgnoreCase))) return false;
            if ((IsActive(29) && Other2.ShortSideOnBeam != ShortSideOnBeam)) return false;
            if ((IsActive(30) && Other2.Double != Double)) return false;
            if ((IsActive(31) && Other2.Length != Length)) return false;
            if ((IsActive(32) && Other2.PosC != PosC)) return false;
            if ((IsActive(33) && Other2.BoltDistanceToTopBeamFlange != BoltDistanceToTopBeamFlange)) return false;
            if ((IsActive(34) && Other2.BeamPlateBoltsBolted != BeamPlateBoltsBolted)) return false;
            if ((IsActive(35) && !Other2.BeamPlateBoltsBolt.Equals(BeamPlateBoltsBolt, StringComparison.OrdinalIgnoreCase))) return false;
            if ((IsActive(36) && Other2.BeamPlateBoltsNcol != BeamPlateBoltsNcol)) return false;
            if ((IsActive(37) && Other2.BeamPlateBoltsNrow != BeamPlateBoltsNrow)) return false;
            if ((IsActive(38) && Other2.BeamPlateBoltsSpaH != BeamPlateBoltsSpaH)) return false;
            if ((IsActive(39) && Other2.BeamPlateBoltsSpaV != BeamPlateBoltsSpaV)) return false;
            if ((IsActive(40) && Other2.BeamSidePlateLev != BeamSidePlateLev)) return false;
            if ((IsActive(41) && Other2.BeamSidePlateLeh != BeamSidePlateLeh)) return false;
            if ((IsActive(42) && Other2.BeamPlateBoltsBoltHT != BeamPlateBoltsBoltHT)) return false;
            if ((IsActive(43) && Other2.BeamPlateBoltsBoltVertSlot != BeamPlateBoltsBoltVertSlot)) return false;
            if ((IsActive(44) && Other2.BeamSidePlateBoltHT != BeamSidePlateBoltHT)) return false;
            if ((IsActive(45) && Other2.BeamSidePlateBoltVertSlot != BeamSidePlateBoltVertSlot)) return false;
            if ((IsActive(46) && !Other2.BeamPlateWeldsWeld.Equals(BeamPlateWeldsWeld, StringComparison.OrdinalIgnoreCase))) return false;
            if ((IsActive(47) && Other2.BeamPlateWeldsWeldSize != BeamPlateWeldsWeldSize)) return false;
            if ((IsActive(48) && Other2.SupportPlateBoltsBolted != SupportPlateBoltsBolted)) return false;
            if ((IsActive(49) && !Other2.SupportPlateBoltsBolt.Equals(SupportPlateBoltsBolt, StringComparison.OrdinalIgnoreCase))) return false;
            if ((IsActive(50) && Other2.SupportPlateBoltsNcol != SupportPlateBoltsNcol)) return false;
            if ((IsActive(51) && Other2.SupportPlateBoltsNrow != SupportPlateBoltsNrow)) return false;
            if ((IsActive(52) && Other2.SupportPlateBoltsSpaH != SupportPlateBoltsSpaH)) return false;
            if ((IsActive(53) && Other2.SupportPlateBoltsSpaV != SupportPlateBoltsSpaV)) return false;
            if ((IsActive(54) && Other2.SupSidePlateLev != SupSidePlateLev)) return false;
            if ((IsActive(55) && Other2.SupSidePlateLeh != SupSidePlateLeh)) return false;
            if ((IsActive(56) && Other2.SupportPlateBoltsBoltHT != SupportPlateBoltsBoltHT)) return false;
            if ((IsActive(57) && Other2.SupportPlateBoltsBoltVertSlot != SupportPlateBoltsBoltVertSlot)) return false;
            if ((IsActive(58) && Other2.SupSidePlateBoltHT != SupSidePlateBoltHT)) return false;
            if ((IsActive(59) && Other2.SupSidePlateBoltVertSlot != SupSidePlateBoltVertSlot)) return false;
            if ((IsActive(60) && !Other2.SupportPlateWeldsWeld.Equals(SupportPlateWeldsWeld, StringComparison.OrdinalIgnoreCase))) return false;
            if ((IsActive(61) && Other2.SupportPlateWeldsWeldSize != SupportPlateWeldsWeldSize)) return false;
            return true;
        }

        /// <summary>
        /// Pushes every input into a ClipAngleJoint and the design options into
        /// DesignParametersNZS, then lets the joint rebuild itself. Names are turned into objects
        /// through the database indexers. HasError treats a null result from those indexers as
        /// NOT_EXISTS, so running HasError first keeps null objects out of the joint.
        /// </summary>
        public override void AssingData(Joint Joint, object DesignParameters)
        {
            ClipAngleJoint Joint2 = Joint as ClipAngleJoint;
            DesignParametersNZS DesignParameters2 = DesignParameters as DesignParametersNZS;
            // The support section is looked up by name. A name the database does not hold gives
            // whatever the indexer returns for an unknown key.
            Joint2.SupportSection = mDatabase.Sections[SupportSection];
            Joint2.BeamConnectionType = BeamPlateBoltsBolted;
            Joint2.SupportConnectionType = SupportPlateBoltsBolted;
            Joint2.ShortSideOnBeam = ShortSideOnBeam;
            // The position type is fixed to BeamToGirder. It is not an input of this class.
            Joint2.SupportPositionType = JointType.BeamToGirder;
            Joint2.BeamSection = mDatabase.Sections[BeamSection];
            Joint2.BeamMaterial = mDatabase.Materials[BeamPlateMaterial];
            Joint2.CenteredMembers = centered;
            Joint2.DistTopGirder = DistTopGirder.ToDouble();
            // The cope values map as follows: Dc1 goes to TopCopeDepth, Ct to TopCopeLength, Dc2
            // to BottomCopeDepth and Cb to BottomCopeLength.
            Joint2.TopCopeDepth = Dc1.ToDouble();
            Joint2.TopCopeLength = Ct.ToDouble();
            Joint2.BottomCopeDepth = Dc2.ToDouble();
            Joint2.BottomCopeLength = Cb.ToDouble();
            Joint2.SkewAngle = SkewAngle;
            Joint2.SlopeAngle = SlopeAngle;
            Joint2.HorizontalEccentricity = ConnEccHrz.ToDouble();
            Joint2.SupportMaterial = mDatabase.Materials[SupportPlateMaterial];
            Joint2.Setback = Setback.ToDouble();
            Joint2.Section = mDatabase.Sections[Angle];
            Joint2.DoubleAngle = Double;
            Joint2.Material = mDatabase.Materials[CangleMaterial];
            Joint2.PosOfConnection = PosC;
            Joint2.BoltDistanceToTopBeamFlange = BoltDistanceToTopBeamFlange.ToDouble();
            // Beam-side bolt values are stored on the joint under AngleBeam names. The
            // support-side values further down use AngleSupport names.
            Joint2.AngleBeamNcol = BeamPlateBoltsNcol;
            Joint2.AngleBeamNrow = BeamPlateBoltsNrow;
            Joint2.AngleBeamSpaH = BeamPlateBoltsSpaH.ToDouble();
            Joint2.AngleBeamSpaV = BeamPlateBoltsSpaV.ToDouble();
            Joint2.AngleBeamLeV = BeamSidePlateLev.ToDouble();
            Joint2.AngleBeamLeH = BeamSidePlateLeh.ToDouble();
            Joint2.BoltsBeam = mDatabase.Bolts[BeamPlateBoltsBolt];
            Joint2.BeamHoleType = BeamPlateBoltsBoltHT;
            Joint2.BeamVertSlot = BeamPlateBoltsBoltVertSlot;
            Joint2.AngleBeamHoleType = BeamSidePlateBoltHT;
            Joint2.AngleBeamVertSlot = BeamSidePlateBoltVertSlot;
            Joint2.WeldBeam = mDatabase.Welds[BeamPlateWeldsWeld];
            Joint2.BeamWeldSize = BeamPlateWeldsWeldSize.ToDouble();
            Joint2.AngleSupportNcol = SupportPlateBoltsNcol;
            Joint2.AngleSupportNrow = SupportPlateBoltsNrow;
            Joint2.AngleSupportSpaH = SupportPlateBoltsSpaH.ToDouble();
            Joint2.AngleSupportSpaV = SupportPlateBoltsSpaV.ToDouble();
            Joint2.AngleSupportLeV = SupSidePlateLev.ToDouble();
            Joint2.AngleSupportLeH = SupSidePlateLeh.ToDouble();
            Joint2.BoltsSupport = mDatabase.Bolts[SupportPlateBoltsBolt];
            Joint2.SupportHoleType = SupportPlateBoltsBoltHT;
            Joint2.SupportVertSlot = SupportPlateBoltsBoltVertSlot;
            Joint2.AngleSupportHoleType = SupSidePlateBoltHT;
            Joint2.AngleSupportVertSlot = SupSidePlateBoltVertSlot;
            Joint2.WeldSupport = mDatabase.Welds[SupportPlateWeldsWeld];
            Joint2.SupportWeldSize = SupportPlateWeldsWeldSize.ToDouble();
            Joint2.AngleLength = Length.ToDouble();
            // DesignParameters may be null or of another type. Every write to it is guarded, so
            // the joint is still filled in either case.
            if (DesignParameters2 != null) DesignParameters2.MinimumDesignActions = MinimumDesignActions;
            if (DesignParameters2 != null) DesignParameters2.HasOppositeConnectionOnWeb = OppositeConnection;
            // The joint's opposite-beam flag is set even when there are no design parameters.
            Joint2.HasOppositeBeam = OppositeConnection;
            if (DesignParameters2 != null) DesignParameters2.EdgeType = EdgeType;
            if (DesignParameters2 != null) DesignParameters2.IsCorrosionExposed = IsCorrosionExposed;
            if (DesignParameters2 != null) DesignParameters2.ThreadsIncludedInShearPlane = ThreadsIncludedInShearPlane;
            if (DesignParameters2 != null) DesignParameters2.ConsiderSlipResistance = ConsiderSlipResistanceAtBeam;
            if (DesignParameters2 != null) DesignParameters2.FrictionCoefficient = FrictionCoefficient;
            if (DesignParameters2 != null) DesignParameters2.WeldCategory = WeldCategory;
            Joint2.BeamFlangePosition = BeamFlangePosition;
            Joint2.Rotation = Rotation;
            Joint2.SupportFlangePosition = SupportFlangePosition;

            // The bolt distance is marked as the way to place the angle before UpdateData runs.
            // UpdateData comes last so that it sees every value assigned above.
            Joint2.UseBoltDistanceToLocateAngle = true;
            Joint2.UpdateData();
        }

        /// <summary>
        /// The reverse of AssingData: it reads joint values back into the inputs, but only for IDs
        /// that IsActive reports as active. Reading starts at ID 10, so the design options with IDs
        /// 2 to 9 are left as they are. Joint must be a ClipAngleJoint, or the first property read
        /// throws.
        /// </summary>
        public override void AcquireData(Joint Joint, object DesignParameters)
        {
            ClipAngleJoint Joint2 = Joint as ClipAngleJoint;
            // A name is copied only when the joint holds a non-null object. If the joint has no
            // beam section, the current name is kept.
            if (IsActive(10) && Joint2.BeamSection != null) BeamSection = Joint2.BeamSection.Name;
            if (IsActive(11) && Joint2.BeamMaterial != null) BeamPlateMaterial = Joint2.BeamMaterial.Name;
            if (IsActive(12)) centered = Joint2.CenteredMembers;
            // Quantity.FromSample turns the joint's double back into a Quantity and receives the
            // current value as its sample argument.
            if (IsActive(13)) DistTopGirder = Quantity.FromSample(Joint2.DistTopGirder, DistTopGirder);
            if (IsActive(14)) SkewAngle = Joint2.SkewAngle;
            if (IsActive(15)) SlopeAngle = Joint2.SlopeAngle;
            if (IsActive(16)) ConnEccHrz = Quantity.FromSample(Joint2.HorizontalEccentricity, ConnEccHrz);
            if (IsActive(17)) Setback = Quantity.FromSample(Joint2.Setback, Setback);
            if (IsActive(18)) BeamFlangePosition = Joint2.BeamFlangePosition;
            if (IsActive(19)) Rotation = Joint2.Rotation;
            if (IsActive(20)) Dc1 = Quantity.FromSample(Joint2.TopCopeDepth, Dc1);
            if (IsActive(21)) Ct = Quantity.FromSample(Joint2.TopCopeLength, Ct);
            if (IsActive(22)) Dc2 = Quantity.FromSample(Joint2.BottomCopeDepth, Dc2);
            if (IsActive(23)) Cb = Quantity.FromSample(Joint2.BottomCopeLength, Cb);
            if (IsActive(24) && Joint2.SupportSection != null) SupportSection = Joint2.SupportSection.Name;
            if (IsActive(25) && Joint2.SupportMaterial != null) SupportPlateMaterial = Joint2.SupportMaterial.Name;
            if (IsActive(26)) SupportFlangePosition = Joint2.SupportFlangePosition;
            if (IsActive(27) && Joint2.Section != null) Angle = Joint2.Section.Name;
            if (IsActive(28) && Joint2.Material != null) CangleMaterial = Joint2.Material.Name;
            if (IsActive(29)) ShortSideOnBeam = Joint2.ShortSideOnBeam;
            if (IsActive(30)) Double = Joint2.DoubleAngle;
            if (IsActive(31)) Length = Quantity.FromSample(Joint2.AngleLength, Length);
            if (IsActive(32)) PosC = Joint2.PosOfConnection;
            if (IsActive(33)) BoltDistanceToTopBeamFlange = Quantity.FromSample(Joint2.BoltDistanceToTopBeamFlange, BoltDistanceToTopBeamFlange);
            // The connection type for ID 34 is read before the bolt and weld inputs that depend on
            // it. As a result, IsActive checks from ID 35 onward use the newly read type.
            if (IsActive(34)) BeamPlateBoltsBolted = Joint2.BeamConnectionType;
            if (IsActive(35) && Joint2.BoltsBeam != null) BeamPlateBoltsBolt = Joint2.BoltsBeam.Name;
            if (IsActive(36)) BeamPlateBoltsNcol = Joint2.AngleBeamNcol;
            if (IsActive(37)) BeamPlateBoltsNrow = Joint2.AngleBeamNrow;
            if (IsActive(38)) BeamPlateBoltsSpaH = Quantity.FromSample(Joint2.AngleBeamSpaH, BeamPlateBoltsSpaH);
            if (IsActive(39)) BeamPlateBoltsSpaV = Quantity.FromSample(Joint2.AngleBeamSpaV, BeamPlateBoltsSpaV);
            if (IsActive(40)) BeamSidePlateLev = Quantity.FromSample(Joint2.AngleBeamLeV, BeamSidePlateLev);
            if (IsActive(41)) BeamSidePlateLeh = Quantity.FromSample(Joint2.AngleBeamLeH, BeamSidePlateLeh);
            if (IsActive(42)) BeamPlateBoltsBoltHT = Joint2.BeamHoleType;
            if (IsActive(43)) BeamPlateBoltsBoltVertSlot = Joint2.BeamVertSlot;
            if (IsActive(44)) BeamSidePlateBoltHT = Joint2.AngleBeamHoleType;
            if (IsActive(45)) BeamSidePlateBoltVertSlot = Joint2.AngleBeamVertSlot;
            if (IsActive(46) && Joint2.WeldBeam != null) BeamPlateWeldsWeld = Joint2.WeldBeam.Name;
            if (IsActive(47)) BeamPlateWeldsWeldSize = Quantity.FromSample(Joint2.BeamWeldSize, BeamPlateWeldsWeldSize);
            // Likewise, the support connection type for ID 48 is read before IDs 49 to 61, whose
            // activity depends on it.
            if (IsActive(48)) SupportPlateBoltsBolted = Joint2.SupportConnectionType;
            if (IsActive(49) && Joint2.BoltsSupport != null) SupportPlateBoltsBolt = Joint2.BoltsSupport.Name;
            if (IsActive(50)) SupportPlateBoltsNcol = Joint2.AngleSupportNcol;
            if (IsActive(51)) SupportPlateBoltsNrow = Joint2.AngleSupportNrow;
            if (IsActive(52)) SupportPlateBoltsSpaH = Quantity.FromSample(Joint2.AngleSupportSpaH, SupportPlateBoltsSpaH);
            if (IsActive(53)) SupportPlateBoltsSpaV = Quantity.FromSample(Joint2.AngleSupportSpaV, SupportPlateBoltsSpaV);
            if (IsActive(54)) SupSidePlateLev = Quantity.FromSample(Joint2.AngleSupportLeV, SupSidePlateLev);
            if (IsActive(55)) SupSidePlateLeh = Quantity.FromSample(Joint2.AngleSupportLeH, SupSidePlateLeh);
            if (IsActive(56)) SupportPlateBoltsBoltHT = Joint2.SupportHoleType;
            if (IsActive(57)) SupportPlateBoltsBoltVertSlot = Joint2.SupportVertSlot;
            if (IsActive(58)) SupSidePlateBoltHT = Joint2.AngleSupportHoleType;
            if (IsActive(59)) SupSidePlateBoltVertSlot = Joint2.AngleSupportVertSlot;
            if (IsActive(60) && Joint2.WeldSupport != null) SupportPlateWeldsWeld = Joint2.WeldSupport.Name;
            if (IsActive(61)) SupportPlateWeldsWeldSize = Quantity.FromSample(Joint2.SupportWeldSize, SupportPlateWeldsWeldSize);
        }

        /// <summary>
        /// Resets only the input properties through AssignDefaultVariablesValue. The Loads object
        /// and its contents are left as they are.
        /// </summary>
        public override void ResetToDefaults()
        {
            AssignDefaultVariablesValue();
        }

        /// <summary>
        /// Writes the base data, then the loads, then each input under a key equal to its property
        /// name. Enums are stored as ints, so renumbering an enum's members changes what existing
        /// saved data means. Quantities go through QuantityRepositoryTools rather than Data.Write.
        /// </summary>
        public override void Save(IData Data)
        {
            base.Save(Data);
            Loads.SaveToRepository("Loads", Data);
            Data.Write("MinimumDesignActions", MinimumDesignActions);
            Data.Write("OppositeConnection", OppositeConnection);
            Data.Write("EdgeType", (int)EdgeType);
            Data.Write("IsCorrosionExposed", IsCorrosionExposed);
            Data.Write("ThreadsIncludedInShearPlane", ThreadsIncludedInShearPlane);
            Data.Write("ConsiderSlipResistanceAtBeam", ConsiderSlipResistanceAtBeam);
            Data.Write("FrictionCoefficient", FrictionCoefficient);
            Data.Write("WeldCategory", (int)WeldCategory);
            Data.Write("BeamSection", BeamSection);
            Data.Write("BeamPlateMaterial", BeamPlateMaterial);
            // The key is the lowercase "centered", matching the property name. Load reads it with
            // exactly the same key.
            Data.Write("centered", (int)centered);
            QuantityRepositoryTools.Write(Data, "DistTopGirder", DistTopGirder);
            // The angles are written as plain doubles, with no unit, because they are not Quantity
            // values.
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
            Data.Write("SupportFlangePosition", (int)SupportFlangePosition);
            Data.Write("Angle", Angle);
            Data.Write("CangleMaterial", CangleMaterial);
            Data.Write("ShortSideOnBeam", ShortSideOnBeam);
            Data.Write("Double", Double);
            QuantityRepositoryTools.Write(Data, "Length", Length);
            Data.Write("PosC", (int)PosC);
            QuantityRepositoryTools.Write(Data, "BoltDistanceToTopBeamFlange", BoltDistanceToTopBeamFlange);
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
        /// Reads in the same order and with the same keys as Save. Each Read receives the current
        /// value as its fallback, so a key missing from older data leaves the value already set,
        /// normally the constructor default.
        /// </summary>
        public override void Load(IData Data)
        {
            base.Load(Data);
            // Loads are read into the existing object created by the constructor. The argument
            // order differs from SaveToRepository.
            Loads.ReadFromRepository(Data, "Loads");
            MinimumDesignActions = Data.Read("MinimumDesignActions", MinimumDesignActions);
            OppositeConnection = Data.Read("OppositeConnection", OppositeConnection);
            // The stored int is cast back to the enum with no range check. C# allows any int in
            // such a cast, so an unknown number becomes an enum value with no named member.
            EdgeType = (ElementEdgeType)Data.Read("EdgeType", (int)EdgeType);
            IsCorrosionExposed = Data.Read("IsCorrosionExposed", IsCorrosionExposed);
            ThreadsIncludedInShearPlane = Data.Read("ThreadsIncludedInShearPlane", ThreadsIncludedInShearPlane);
            ConsiderSlipResistanceAtBeam = Data.Read("ConsiderSlipResistanceAtBeam", ConsiderSlipResistanceAtBeam);
            FrictionCoefficient = Data.Read("FrictionCoefficient", FrictionCoefficient);
            WeldCategory = (WeldingCategory)Data.Read("WeldCategory", (int)WeldCategory);
            // A stored name is taken as it is. Whether it still exists in the database is only
            // checked later, by HasError.
            BeamSection = Data.Read("BeamSection", BeamSection);
            BeamPlateMaterial = Data.Read("BeamPlateMaterial", BeamPlateMaterial);
            centered = (GirderBeamAlignment)Data.Read("centered", (int)centered);
            DistTopGirder = QuantityRepositoryTools.Read(Data, "DistTopGirder", DistTopGirder);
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
            SupportFlangePosition = (BuiltUpIFlangePosition)Data.Read("SupportFlangePosition", (int)SupportFlangePosition);
            Angle = Data.Read("Angle", Angle);
            CangleMaterial = Data.Read("CangleMaterial", CangleMaterial);
            ShortSideOnBeam = Data.Read("ShortSideOnBeam", ShortSideOnBeam);
            Double = Data.Read("Double", Double);
            Length = QuantityRepositoryTools.Read(Data, "Length", Length);
            PosC = (ConnectionPosition)Data.Read("PosC", (int)PosC);
            BoltDistanceToTopBeamFlange = QuantityRepositoryTools.Read(Data, "BoltDistanceToTopBeamFlange", BoltDistanceToTopBeamFlange);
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
        /// Maps an edit-field number from its own numbering onto an input ID and returns that ID
        /// with the current value as text. For example, VariableName 15 returns ID 10 with
        /// BeamSection, and 86 returns ID 16 with ConnEccHrz. Only Location 0 is handled. Any other
        /// location, or a number without a case, throws ArgumentException.
        /// </summary>
        public override EditionVariableData ObtainEditionVariableData(int Location, int VariableName)
        {
            if (Location == 0)
            {
                switch (VariableName)
                {
                    case 15:
                        // An inactive input gives an invalid result instead of a value, so the
                        // caller can tell "not applicable" apart from a value.
                        if (!(IsActive(10))) return EditionVariableData.CreateAsInvalid();
                        return new EditionVariableData(10, BeamSection);
                    case 16:
                        if (!(IsActive(11))) return EditionVariableData.CreateAsInvalid();
                        return new EditionVariableData(11, BeamPlateMaterial);
                    case 12:
                        if (!(IsActive(14))) return EditionVariableData.CreateAsInvalid();
                        // The angles are plain doubles and are formatted with
                        // ToSmartString(default(DataType)). The Quantity values below are
                        // converted with ToUnitSystem before formatting.
                        return new EditionVariableData(14, SkewAngle.ToSmartString(default(DataType)));
                    case 13:
                        if (!(IsActive(15))) return EditionVariableData.CreateAsInvalid();
                        return new EditionVariableData(15, SlopeAngle.ToSmartString(default(DataType)));
                    case 86:
                        if (!(IsActive(16))) return EditionVariableData.CreateAsInvalid();
                        return new EditionVariableData(16, ConnEccHrz.ToUnitSystem().ToSmartString());
                    case 14:
                        if (!(IsActive(17))) return EditionVariableData.CreateAsInvalid();
                        return new EditionVariableData(17, Setback.ToUnitSystem().ToSmartString());
                    case 18:
                        if (!(IsActive(20))) return EditionVariableData.CreateAsInvalid();
                        return new EditionVariableData(20, Dc1.ToUnitSystem().ToSmartString());
                    case 17:
                        if (!(IsActive(21))) return EditionVariableData.CreateAsInvalid();
                        return new EditionVariableData(21, Ct.ToUnitSystem().ToSmartString());
                    case 20:
                        if (!(IsActive(22))) return EditionVariableData.CreateAsInvalid();
                        return new EditionVariableData(22, Dc2.ToUnitSystem().ToSmartString());
                    case 19:
                        if (!(IsActive(23))) return EditionVariableData.CreateAsInvalid();
                        return new EditionVariableData(23, Cb.ToUnitSystem().ToSmartString());
                    case 35:
                        if (!(IsActive(24))) return EditionVariableData.CreateAsInvalid();
                        return new EditionVariableData(24, SupportSection);
                    case 36:
                        if (!(IsActive(25))) return EditionVariableData.CreateAsInvalid();
                        return new EditionVariableData(25, SupportPlateMaterial);
                    case 53:
                        if (!(IsActive(27))) return EditionVariableData.CreateAsInvalid();
                        return new EditionVariableData(27, Angle);
                    case 54:
                        if (!(IsActive(28))) return EditionVariableData.CreateAsInvalid();
                        return new EditionVariableData(28, CangleMaterial);
                    case 51:
                        if (!(IsActive(31))) return EditionVariableData.CreateAsInvalid();
                        return new EditionVariableData(31, Length.ToUnitSystem().ToSmartString());
                    case 6:
                        if (!(IsActive(35))) return EditionVariableData.CreateAsInvalid();
                        return new EditionVariableData(35, BeamPlateBoltsBolt);
                    case 2:
                        if (!(IsActive(38))) return EditionVariableData.CreateAsInvalid();
                        return new EditionVariableData(38, BeamPlateBoltsSpaH.ToUnitSystem().ToSmartString());
                    case 1:
                        if (!(IsActive(39))) return EditionVariableData.CreateAsInvalid();
                        return new EditionVariableData(39, BeamPlateBoltsSpaV.ToUnitSystem().ToSmartString());
                    case 4:
                        if (!(IsActive(40))) return EditionVariableData.CreateAsInvalid();
                        return new EditionVariableData(40, BeamSidePlateLev.ToUnitSystem().ToSmartString());
                    case 5:
                        if (!(IsActive(41))) return EditionVariableData.CreateAsInvalid();
                        return new EditionVariableData(41, BeamSidePlateLeh.ToUnitSystem().ToSmartString());
                    case 7:
                        if (!(IsActive(42))) return EditionVariableData.CreateAsInvalid();
                        // Hole types and slot directions are shown through their Description()
                        // text, not their enum names.
                        return new EditionVariableData(42, BeamPlateBoltsBoltHT.Description());
                    case 8:
                        if (!(IsActive(43))) return EditionVariableData.CreateAsInvalid();
                        return new EditionVariableData(43, BeamPlateBoltsBoltVertSlot.Description());
                    case 9:
                        if (!(IsActive(44))) return EditionVariableData.CreateAsInvalid();
                        return new EditionVariableData(44, BeamSidePlateBoltHT.Description());
                    case 10:
                        if (!(IsActive(45))) return EditionVariableData.CreateAsInvalid();
                        return new EditionVariableData(45, BeamSidePlateBoltVertSlot.Description());
                    case 11:
                        if (!(IsActive(47))) return EditionVariableData.CreateAsInvalid();
                        return new EditionVariableData(47, BeamPlateWeldsWeldSize.ToUnitSystem().ToSmartString());
                    case 30:
                        if (!(IsActive(49))) return EditionVariableData.CreateAsInvalid();
                        return new EditionVariableData(49, SupportPlateBoltsBolt);
                    case 26:
                        if (!(IsActive(52))) return EditionVariableData.CreateAsInvalid();
                        return new EditionVariableData(52, SupportPlateBoltsSpaH.ToUnitSystem().ToSmartString());
                    case 25:
                        if (!(IsActive(53))) return EditionVariableData.CreateAsInvalid();
                        return new EditionVariableData(53, SupportPlateBoltsSpaV.ToUnitSystem().ToSmartString());
                    case 28:
                        if (!(IsActive(54))) return EditionVariableData.CreateAsInvalid();
                        return new EditionVariableData(54, SupSidePlateLev.ToUnitSystem().ToSmartString());
                    case 29:
                        if (!(IsActive(55))) return EditionVariableData.CreateAsInvalid();
                        return new EditionVariableData(55, SupSidePlateLeh.ToUnitSystem().ToSmartString());
                    case 31:
                        if (!(IsActive(56))) return EditionVariableData.CreateAsInvalid();
                        return new EditionVariableData(56, SupportPlateBoltsBoltHT.Description());
                    case 32:
                        if (!(IsActive(57))) return EditionVariableData.CreateAsInvalid();
                        return new EditionVariableData(57, SupportPlateBoltsBoltVertSlot.Description());
                    case 33:
                        if (!(IsActive(58))) return EditionVariableData.CreateAsInvalid();
                        return new EditionVariableData(58, SupSidePlateBoltHT.Description());
                    case 34:
                        if (!(IsActive(59))) return EditionVariableData.CreateAsInvalid();
                        return new EditionVariableData(59, SupSidePlateBoltVertSlot.Description());
                    // Edit number 37 maps to ID 61. No number here maps to the weld names of IDs
                    // 46 and 60.
                    case 37:
                        if (!(IsActive(61))) return EditionVariableData.CreateAsInvalid();
                        return new EditionVariableData(61, SupportPlateWeldsWeldSize.ToUnitSystem().ToSmartString());
                    default: throw new ArgumentException();
                }
            }
            throw new ArgumentException();
        }

        /// <summary>
        /// Fills the inputs from a girder-beam model joint. OppositeConnection is set
        /// unconditionally. Beam values are taken only when a beam is present, and support values
        /// only when a girder is present, so a missing member keeps the current values. ModelJoint
        /// must be an IModelJointGirderBeam, or the first property read throws.
        /// </summary>
        public override void AssignModelData(object ModelJoint, object ModelDesignParameters, IModelTableConversors Conversors)
        {
            IModelJointGirderBeam ModelJointGirderBeam = ModelJoint as IModelJointGirderBeam;

            OppositeConnection = ModelJointGirderBeam.HasOppositeConnection;
            if (ModelJointGirderBeam.Beam != null) BeamSection = ModelJointGirderBeam.Beam.Section;
            if (ModelJointGirderBeam.Beam != null) BeamPlateMaterial = ModelJointGirderBeam.Beam.Material;
            if (ModelJointGirderBeam.Beam != null) SkewAngle = ModelJointGirderBeam.Beam.SkewAngle;
            if (ModelJointGirderBeam.Beam != null) SlopeAngle = ModelJointGirderBeam.Beam.SlopeAngle;
            // The model's setback double is turned into a Quantity using the current Setback as
            // the sample argument.
            if (ModelJointGirderBeam.Beam != null) Setback = Quantity.FromSample(ModelJointGirderBeam.Beam.SetBack, Setback);
            if (ModelJointGirderBeam.Beam != null) BeamFlangePosition = ModelJointGirderBeam.Beam.FlangePosition;
            // The model's rotation angle is converted through Func_SectionRotationAngle before it
            // is stored as a SectionRotationAngle.
            if (ModelJointGirderBeam.Beam != null) Rotation = Func_SectionRotationAngle(ModelJointGirderBeam.Beam.RotationAngle);
            if (ModelJointGirderBeam.Girder != null) SupportSection = ModelJointGirderBeam.Girder.Section;
            if (ModelJointGirderBeam.Girder != null) SupportPlateMaterial = ModelJointGirderBeam.Girder.Material;
            if (ModelJointGirderBeam.Girder != null) SupportFlangePosition = ModelJointGirderBeam.Girder.FlangePosition;
        }

        /// <summary>
        /// True when the support section matches SectionShapes.Noneexisted and the beam side is
        /// bolted.
        /// </summary>
        public bool NZSAngleCleatBG_Visible()
        {
            return MatchesShape(SupportSection, SectionShapes.Noneexisted) && BeamPlateBoltsBolted == ConnectionTypes.Bolted;
        }

        /// <summary>
        /// True when only the top cope is fully set. For example, Dc1 = 50 and Ct = 100 with the
        /// bottom values at zero give true. Dc2 = 50 with Cb = 0 still counts as no bottom cope,
        /// because both bottom values must be above zero.
        /// </summary>
        public bool ASSingleCopedSup_Visible()
        {
            return Dc1.ToDouble() > 0 && Ct.ToDouble() > 0 && !(Dc2.ToDouble() > 0 && Cb.ToDouble() > 0);
        }

        /// <summary>
        /// The mirror of ASSingleCopedSup_Visible: true when the bottom cope is fully set and the
        /// top cope is not.
        /// </summary>
        public bool ASSingleCopedInf_Visible()
        {
            return Dc2.ToDouble() > 0 && Cb.ToDouble() > 0 && !(Dc1.ToDouble() > 0 && Ct.ToDouble() > 0);
        }

        /// <summary>
        /// True only when all four cope values are above zero. At most one of the three cope
        /// helpers can be true at a time, and with no cope set none of them is.
        /// </summary>
        public bool ASDoubleCoped_Visible()
        {
            return Dc1.ToDouble() > 0 && Ct.ToDouble() > 0 && Dc2.ToDouble() > 0 && Cb.ToDouble() > 0;
        }

        /// <summary>
        /// The same condition that IsActive uses for IDs 5 and 6.
        /// </summary>
        public bool ConnectorAngleLength_Visible()
        {
            return BeamPlateBoltsBolted == ConnectionTypes.Bolted || SupportPlateBoltsBolted == ConnectionTypes.Bolted;
        }

        /// <summary>
        /// The same condition that IsActive uses for ID 33, so the field is shown exactly when the
        /// bolt distance is checked and compared.
        /// </summary>
        public bool DistTopEdge_Visible()
        {
            return PosC != ConnectionPosition.ConnectionStartsAfterCopeOrNoCope;
        }

        /// <summary>
        /// Non-prismatic members add error 13, and a beam that already has angles adds error 15.
        /// The joint can be assigned only when no error is found. A joint with no beam
        /// gets no error 15.
        /// </summary>
        public override bool CanAssignModelJoint(IModelJoint ModelJoint, out int[] Errors)
        {
            // ModelJoint must be an IModelJointGirderBeam, or reading AreMembersPrismatic throws.
            IModelJointGirderBeam ModelJointGirderBeam = ModelJoint as IModelJointGirderBeam;
            var ModelDesignParameters = ModelJoint.DesignParameters;
            List<int> ErrorList = new List<int>();
            if (!ModelJointGirderBeam.AreMembersPrismatic) ErrorList.Add(13);
            if (ModelJointGirderBeam.Beam != null && ModelJointGirderBeam.Beam.HasAngles) ErrorList.Add(15);
            // Errors is set on every path, as an empty array when there is nothing to report.
            Errors = ErrorList.ToArray();
            return ErrorList.Count == 0;
        }

        /// <summary>
        /// Created once in the constructor and never replaced afterwards. Load, CopyDataTo and Save
        /// work on its contents.
        /// </summary>
        [Descriptor]
        public LoadsV2AxOpV2 Loads { get; private set; }
        [Descriptor]
        public bool MinimumDesignActions { get; set; }
        [Descriptor]
        public bool OppositeConnection { get; set; }
        [Descriptor]
        public ElementEdgeType EdgeType { get; set; }
        [Descriptor]
        public bool IsCorrosionExposed { get; set; }
        [Descriptor]
        public bool ThreadsIncludedInShearPlane { get; set; }
        [Descriptor]
        public bool ConsiderSlipResistanceAtBeam { get; set; }
        [Descriptor]
        public double FrictionCoefficient { get; set; }
        [Descriptor]
        public WeldingCategory WeldCategory { get; set; }
        [Descriptor]
        public string BeamSection { get; set; }
        [Descriptor]
        public string BeamPlateMaterial { get; set; }
        /// <summary>
        /// The lowercase name is also used as the storage key in Save and Load.
        /// </summary>
        [Descriptor]
        public GirderBeamAlignment centered { get; set; }
        [Descriptor]
        public Quantity DistTopGirder { get; set; }
        /// <summary>
        /// A plain double, not a Quantity, so it is stored and compared without a unit.
        /// </summary>
        [Descriptor]
        public double SkewAngle { get; set; }
        [Descriptor]
        public double SlopeAngle { get; set; }
        [Descriptor]
        public Quantity ConnEccHrz { get; set; }
        [Descriptor]
        public Quantity Setback { get; set; }
        [Descriptor]
        public BuiltUpIFlangePosition BeamFlangePosition { get; set; }
        [Descriptor]
        public SectionRotationAngle Rotation { get; set; }
        /// <summary>
        /// Passed to the joint as TopCopeDepth. A value of zero, together with Ct, means there is
        /// no top cope for the visibility helpers.
        /// </summary>
        [Descriptor]
        public Quantity Dc1 { get; set; }
        [Descriptor]
        public Quantity Ct { get; set; }
        [Descriptor]
        public Quantity Dc2 { get; set; }
        [Descriptor]
        public Quantity Cb { get; set; }
        [Descriptor]
        public string SupportSection { get; set; }
        [Descriptor]
        public string SupportPlateMaterial { get; set; }
        [Descriptor]
        public BuiltUpIFlangePosition SupportFlangePosition { get; set; }
        [Descriptor]
        public string Angle { get; set; }
        [Descriptor]
        public string CangleMaterial { get; set; }
        [Descriptor]
        public bool ShortSideOnBeam { get; set; }
        [Descriptor]
        public bool Double { get; set; }
        [Descriptor]
        public Quantity Length { get; set; }
        /// <summary>
        /// Decides whether BoltDistanceToTopBeamFlange, ID 33, is active and checked.
        /// </summary>
        [Descriptor]
        public ConnectionPosition PosC { get; set; }
        [Descriptor]
        public Quantity BoltDistanceToTopBeamFlange { get; set; }
        /// <summary>
        /// Switches the beam-side inputs between the bolt group, IDs 35 to 41 and 43 to 45, and the
        /// weld group, IDs 46 and 47.
        /// </summary>
        [Descriptor]
        public ConnectionTypes BeamPlateBoltsBolted { get; set; }
        [Descriptor]
        public string BeamPlateBoltsBolt { get; set; }
        /// <summary>
        /// Must be at least 1. Above 1, it makes the horizontal spacing of ID 38 active.
        /// </summary>
        [Descriptor]
        public int BeamPlateBoltsNcol { get; set; }
        [Descriptor]
        public int BeamPlateBoltsNrow { get; set; }
        [Descriptor]
        public Quantity BeamPlateBoltsSpaH { get; set; }
        [Descriptor]
        public Quantity BeamPlateBoltsSpaV { get; set; }
        [Descriptor]
        public Quantity BeamSidePlateLev { get; set; }
        [Descriptor]
        public Quantity BeamSidePlateLeh { get; set; }
        [Descriptor]
        public HoleTypes BeamPlateBoltsBoltHT { get; set; }
        [Descriptor]
        public SlotDirection BeamPlateBoltsBoltVertSlot { get; set; }
        [Descriptor]
        public HoleTypes BeamSidePlateBoltHT { get; set; }
        [Descriptor]
        public SlotDirection BeamSidePlateBoltVertSlot { get; set; }
        [Descriptor]
        public string BeamPlateWeldsWeld { get; set; }
        [Descriptor]
        public Quantity BeamPlateWeldsWeldSize { get; set; }
        /// <summary>
        /// Switches the support-side inputs between the bolt group, IDs 49 to 59, and the weld
        /// group, IDs 60 and 61, in the same way as the beam side.
        /// </summary>
        [Descriptor]
        public ConnectionTypes SupportPlateBoltsBolted { get; set; }
        [Descriptor]
        public string SupportPlateBoltsBolt { get; set; }
        /// <summary>
        /// HasError still requires a value of at least 1, although IsActive for ID 50 is always
        /// false.
        /// </summary>
        [Descriptor]
        public int SupportPlateBoltsNcol { get; set; }
        [Descriptor]
        public int SupportPlateBoltsNrow { get; set; }
        [Descriptor]
        public Quantity SupportPlateBoltsSpaH { get; set; }
        [Descriptor]
        public Quantity SupportPlateBoltsSpaV { get; set; }
        [Descriptor]
        public Quantity SupSidePlateLev { get; set; }
        [Descriptor]
        public Quantity SupSidePlateLeh { get; set; }
        [Descriptor]
        public HoleTypes SupportPlateBoltsBoltHT { get; set; }
        [Descriptor]
        public SlotDirection SupportPlateBoltsBoltVertSlot { get; set; }
        [Descriptor]
        public HoleTypes SupSidePlateBoltHT { get; set; }
        [Descriptor]
        public SlotDirection SupSidePlateBoltVertSlot { get; set; }
        [Descriptor]
        public string SupportPlateWeldsWeld { get; set; }
        [Descriptor]
        public Quantity SupportPlateWeldsWeldSize { get; set; }
    }
}
