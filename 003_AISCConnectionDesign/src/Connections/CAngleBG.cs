/*
 * Holds the inputs of a beam-to-girder shear connection made with one or two clip angles, and
 * moves them between the places that use them. Defaults come from the connection database's
 * default section, material, bolt and weld names. HasError and IsActive check and gate each value
 * by a numeric ID, and VariableName, EqualData, AcquireData and ObtainEditionVariableData use the
 * same IDs. AssingData resolves names through the database and pushes the values into a
 * ClipAngleJoint and its design parameters, and AcquireData reads the active values back. Save and
 * Load persist the same set under string keys, CopyDataTo clones it, and AssignModelData fills
 * beam and girder data from a model joint.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using ConnectionDesignFramework;
using ConnectionDesignFramework.Registry;
using ConnectionDesignFramework.Framework;
using ConnectionDesignFramework.Model;
using ConnectionDesignFramework.Database;
using General.Core;
using SteelFrameConnectionElements;
using SteelConnectionElements;
using MathExtensions;
using AISCConnectionDesign.LanguageStrings;
using General.DataRepository;
using ConnectionDesignFramework.Joint;
using Bentley.Structural.Units;

namespace AISCConnectionDesign.Connections
{
    /// <summary>
    /// The Model attribute names the model joint and design-parameter types that AssignModelData
    /// casts to, and the Design attribute names the joint and parameter types that AssingData casts
    /// to. Keep each attribute in step with its casts, or those methods receive objects the cast
    /// turns into null.
    /// </summary>
    [AISCConnection("Shear", "BeamToGirder", "Angle(s)")]
    [Connection("Bentley.AISC.CAngleBG", "CA", "CAngleBG.html", "{10E1E2EB-77B7-4214-AEB5-16AAEAC22FE7}")]
    [Model(typeof(IModelJointGirderBeam),typeof(IModelJointDesignSupportBeamMomentAISC))]
    [Design(typeof(ClipAngleJoint),typeof(DesignParametersAISC))]
    public class CAngleBG : SteelConnection, ICAngleBG 
    {
        /// <summary>
        /// Variable IDs (as IsActive, EqualData and VariableName number them), under the names CAngleBG_Report (part 004) gates its rows on.
        /// </summary>
        public enum FieldIndex
        {
            /// <summary>
            /// The members start at 8 because IDs 1 to 7 have no entry here. EqualData ties 2 to 7
            /// to DesignCode, HoleDef, IsCorrosionExposed, OppositeConnection,
            /// PlateStrengthDueToTransvLoad and ShearedEdges. Each value must stay equal to the
            /// case label the methods below use for that variable, since nothing here converts
            /// between the two.
            /// </summary>
            BeamSection = 8,
            /// <summary>
            /// ID 9 is the one HasError, EqualData, AcquireData and the editor use for the
            /// BeamPlateMaterial property, whatever this member is called.
            /// </summary>
            BeamSidePlateMaterial = 9,
            centered = 10,
            DistTopGirder = 11,
            SkewAngle = 12,
            SlopeAngle = 13,
            ConnEccHrz = 14,
            Setback = 15,
            BeamFlangePosition = 16,
            Rotation = 17,
            Dc1 = 18,
            Ct = 19,
            Dc2 = 20,
            Cb = 21,
            SupportSection = 22,
            SupportPlateMaterial = 23,
            SupportFlangePosition = 24,
            Angle = 25,
            CangleMaterial = 26,
            ShortSideOnBeam = 27,
            Double = 28,
            Length = 29,
            PosC = 30,
            DistTopEdge = 31,
            BeamPlateBoltsBolted = 32,
            BeamPlateBoltsBolt = 33,
            BeamPlateBoltsNcol = 34,
            BeamPlateBoltsNrow = 35,
            BeamPlateBoltsSpaH = 36,
            BeamPlateBoltsSpaV = 37,
            BeamSidePlateLev = 38,
            BeamSidePlateLeh = 39,
            BeamPlateBoltsBoltHT = 40,
            BeamPlateBoltsBoltVertSlot = 41,
            BeamSidePlateBoltHT = 42,
            BeamSidePlateBoltVertSlot = 43,
            BeamPlateWeldsWeld = 44,
            BeamPlateWeldsWeldD = 45,
            SupportPlateBoltsBolted = 46,
            SupportPlateBoltsBolt = 47,
            SupportPlateBoltsNcol = 48,
            SupportPlateBoltsNrow = 49,
            SupportPlateBoltsSpaH = 50,
            SupportPlateBoltsSpaV = 51,
            SupSidePlateLev = 52,
            SupSidePlateLeh = 53,
            SupportPlateBoltsBoltHT = 54,
            SupportPlateBoltsBoltVertSlot = 55,
            SupSidePlateBoltHT = 56,
            SupSidePlateBoltVertSlot = 57,
            SupportPlateWeldsWeld = 58,
            SupportPlateWeldsWeldD = 59,
        }

        /// <summary>
        /// The catalog used in two ways: it supplies default names in AssignDefaultVariablesValue,
        /// and it resolves the stored names of sections, materials, bolts and welds in HasError and
        /// AssingData. The constructor sets it before anything reads it.
        /// </summary>
        private readonly IConnectionDatabase mDatabase;
        #region Implicitly defined methods
        #region Spreadsheets methods
        //Session
        private void CopySpreadsheetsTo(ICAngleBG Target)
        {
            // Copies the load data into the target's existing Loads object rather than assigning
            // the reference, so the two connections keep separate load instances afterwards.
            Loads.CopyDataTo(Target.Loads);
        } 
        #endregion
        
        /// <summary>
        /// Sets every input this class declares to its starting value. It runs from the constructor
        /// and from ResetToDefaults. It sets scalar values literally, parses lengths from unit
        /// strings, and takes catalog-backed names from mDatabase, so mDatabase must already be
        /// set.
        /// </summary>
        private void AssignDefaultVariablesValue()
        {
            // Calls base.ResetToDefaults explicitly rather than this.ResetToDefaults, because the
            // override below calls back into this method and would recurse without end. Running
            // the base first also lets the assignments that follow override anything the base
            // sets.
            base.ResetToDefaults();
            DesignCode = AISCDesignCode.AISC_16_LRFD;
            HoleDef = true;
            IsCorrosionExposed = false;
            OppositeConnection = false;
            PlateStrengthDueToTransvLoad = true;
            ShearedEdges = false;
            BeamSection = mDatabase.Sections.DefaultI.Name;
            BeamPlateMaterial = mDatabase.Materials.DefaultSteel.Name;
            centered = GirderBeamAlignment.Centered;
            // Lengths are stored as Quantity values parsed from text that carries its unit, so
            // every default below keeps inches as its unit regardless of the display unit system.
            DistTopGirder = Quantity.ParsePersistenceString("2 in");
            SkewAngle = 0;
            SlopeAngle = 0;
            ConnEccHrz = Quantity.ParsePersistenceString("0 in");
            Setback = Quantity.ParsePersistenceString("0.5 in");
            BeamFlangePosition = BuiltUpIFlangePosition.Up;
            Rotation = SectionRotationAngle.Angle_0;
            Dc1 = Quantity.ParsePersistenceString("0 in");
            Ct = Quantity.ParsePersistenceString("0 in");
            Dc2 = Quantity.ParsePersistenceString("0 in");
            Cb = Quantity.ParsePersistenceString("0 in");
            SupportSection = mDatabase.Sections.DefaultI.Name;
            SupportPlateMaterial = mDatabase.Materials.DefaultSteel.Name;
            SupportFlangePosition = BuiltUpIFlangePosition.Up;
            Angle = mDatabase.Sections.DefaultL.Name;
            CangleMaterial = mDatabase.Materials.DefaultSteel.Name;
            // Defaults to a pair of angles (Double) with ShortSideOnBeam set. The Cnx...Doub
            // pictures below are therefore the ones shown at first.
            ShortSideOnBeam = true;
            Double = true;
            // Length is active only when both sides are welded (IsActive 29), and both sides
            // default to Bolted, so this 5.5 in value is not editable until the user switches both
            // sides to welded.
            Length = Quantity.ParsePersistenceString("5.5 in");
            PosC = ConnectionPosition.TopLocated;
            DistTopEdge = Quantity.ParsePersistenceString("3 in");
            BeamPlateBoltsBolted = ConnectionTypes.Bolted;
            BeamPlateBoltsBolt = mDatabase.Bolts.Default.Name;
            // One column and two rows. With Ncol 1, IsActive(36) turns the horizontal spacing off
            // even though it holds 5.5 in. Two rows is the lowest row count HasError ID 35
            // accepts.
            BeamPlateBoltsNcol = 1;
            BeamPlateBoltsNrow = 2;
            BeamPlateBoltsSpaH = Quantity.ParsePersistenceString("5.5 in");
            BeamPlateBoltsSpaV = Quantity.ParsePersistenceString("3 in");
            BeamSidePlateLev = Quantity.ParsePersistenceString("1.25 in");
            BeamSidePlateLeh = Quantity.ParsePersistenceString("1.25 in");
            BeamPlateBoltsBoltHT = HoleTypes.Standard;
            BeamPlateBoltsBoltVertSlot = SlotDirection.Horizontal;
            BeamSidePlateBoltHT = HoleTypes.Standard;
            BeamSidePlateBoltVertSlot = SlotDirection.Horizontal;
            BeamPlateWeldsWeld = mDatabase.Welds.Default.Name;
            // Weld size is an integer. The editor shows it as this number with a "/16" suffix, so
            // 3 appears as "3" followed by "/16". HasError rejects zero or less.
            BeamPlateWeldsWeldD = 3;
            SupportPlateBoltsBolted = ConnectionTypes.Bolted;
            SupportPlateBoltsBolt = mDatabase.Bolts.Default.Name;
            // The support-side defaults mirror the beam side value for value: one column, two
            // rows, the same spacings and edge distances, standard holes and the default weld.
            SupportPlateBoltsNcol = 1;
            SupportPlateBoltsNrow = 2;
            SupportPlateBoltsSpaH = Quantity.ParsePersistenceString("5.5 in");
            SupportPlateBoltsSpaV = Quantity.ParsePersistenceString("3 in");
            SupSidePlateLev = Quantity.ParsePersistenceString("1.25 in");
            SupSidePlateLeh = Quantity.ParsePersistenceString("1.25 in");
            SupportPlateBoltsBoltHT = HoleTypes.Standard;
            SupportPlateBoltsBoltVertSlot = SlotDirection.Horizontal;
            SupSidePlateBoltHT = HoleTypes.Standard;
            SupSidePlateBoltVertSlot = SlotDirection.Horizontal;
            SupportPlateWeldsWeld = mDatabase.Welds.Default.Name;
            SupportPlateWeldsWeldD = 3;
        }
        
        /// <summary>
        /// Reports the size of the ID range. The IDs in use run from 1 to 59, so 60 covers 0
        /// through 59.
        /// </summary>
        protected override int GetDataCount()
        {
            return 60;
        }

        /// <summary>
        /// Maps a variable ID to its display label, with the same numbering as FieldIndex, HasError
        /// and IsActive. IDs 1 to 7 are the general options and 8 onwards the fields.
        /// </summary>
        protected override string VariableName(int ID)
        {
            switch (ID)
            {
                case 1:
                    return AISCStrings.LABEL_SCR_00000014;
                case 2:
                    return AISCStrings.LABEL_SCR_00000018;
                case 3:
                    return AISCStrings.LABEL_SCR_0000006B;
                case 4:
                    return AISCStrings.LABEL_SCR_0000006A;
                case 5:
                    return AISCStrings.LABEL_SCR_000000A0;
                case 6:
                    return AISCStrings.LABEL_JOA_0000003C;
                case 7:
                    return AISCStrings.LABEL_SCR_0000006C;
                case 8:
                    return AISCStrings.LABEL_SCR_0000006D;
                case 9:
                    return AISCStrings.LABEL_SCR_0000006E;
                case 10:
                    return AISCStrings.LABEL_SCR_000000A1;
                case 11:
                    return AISCStrings.LABEL_SCR_000000A2;
                case 12:
                    return AISCStrings.LABEL_SCR_0000006F;
                case 13:
                    return AISCStrings.LABEL_SCR_000000E8;
                case 14:
                    return AISCStrings.LABEL_SCR_00000070;
                case 15:
                    return AISCStrings.LABEL_SCR_00000071;
                case 16:
                    // IDs 16 and 24, the beam and support flange positions, share one label;
                    // IsActive turns both off.
                    return AISCStrings.LABEL_SCR_0000029E;
                case 17:
                    return AISCStrings.LABEL_SER_0000002D;
                case 18:
                    return AISCStrings.LABEL_SCR_00000072;
                case 19:
                    return AISCStrings.LABEL_SCR_00000073;
                case 20:
                    return AISCStrings.LABEL_SCR_00000074;
                case 21:
                    return AISCStrings.LABEL_SCR_00000075;
                case 22:
                    return AISCStrings.LABEL_SCR_00000076;
                case 23:
                    return AISCStrings.LABEL_SCR_00000077;
                case 24:
                    return AISCStrings.LABEL_SCR_0000029E;
                case 25:
                    return AISCStrings.LABEL_SCR_000000EA;
                case 26:
                    return AISCStrings.LABEL_SCR_0000002D;
                case 27:
                    return AISCStrings.LABEL_SCR_000000C1;
                case 28:
                    return AISCStrings.LABEL_SCR_000000EB;
                case 29:
                    return AISCStrings.LABEL_SCR_000000EC;
                case 30:
                    return AISCStrings.LABEL_SCR_000000C5;
                case 31:
                    return AISCStrings.LABEL_SCR_0000007E;
                case 32:
                    return AISCStrings.LABEL_SCR_00000030;
                case 33:
                    return AISCStrings.LABEL_SCR_0000007F;
                case 34:
                    return AISCStrings.LABEL_SCR_00000080;
                case 35:
                    return AISCStrings.LABEL_SCR_00000081;
                case 36:
                    return AISCStrings.LABEL_SCR_00000082;
                case 37:
                    return AISCStrings.LABEL_SCR_00000083;
                case 38:
                    return AISCStrings.LABEL_SCR_00000084;
                case 39:
                    return AISCStrings.LABEL_SCR_00000085;
                case 40:
                    return AISCStrings.LABEL_SCR_00000088;
                case 41:
                    return AISCStrings.LABEL_SCR_00000089;
                case 42:
                    return AISCStrings.LABEL_SCR_000000C6;
                case 43:
                    return AISCStrings.LABEL_SCR_000000C7;
                case 44:
                    return AISCStrings.LABEL_SCR_0000008D;
                case 45:
                    return AISCStrings.LABEL_SCR_0000008E;
                // The support-side IDs 46 to 53, 56 and 57 reuse the labels of the beam-side IDs
                // 32 to 39, 42 and 43 one for one. Only 54, 55, 58 and 59 have labels of their
                // own.
                case 46:
                    return AISCStrings.LABEL_SCR_00000030;
                case 47:
                    return AISCStrings.LABEL_SCR_0000007F;
                case 48:
                    return AISCStrings.LABEL_SCR_00000080;
                case 49:
                    return AISCStrings.LABEL_SCR_00000081;
                case 50:
                    return AISCStrings.LABEL_SCR_00000082;
                case 51:
                    return AISCStrings.LABEL_SCR_00000083;
                case 52:
                    return AISCStrings.LABEL_SCR_00000084;
                case 53:
                    return AISCStrings.LABEL_SCR_00000085;
                case 54:
                    return AISCStrings.LABEL_SCR_00000091;
                case 55:
                    return AISCStrings.LABEL_SCR_00000092;
                case 56:
                    return AISCStrings.LABEL_SCR_000000C6;
                case 57:
                    return AISCStrings.LABEL_SCR_000000C7;
                case 58:
                    return AISCStrings.LABEL_SCR_00000093;
                case 59:
                    return AISCStrings.LABEL_SCR_00000094;
            }
            // Any ID without a case, for example 0 or 60, gets an empty label instead of an
            // exception.
            return string.Empty;
        }
        
        /// <summary>
        /// Returns an error code for the given variable ID, or null when the value is acceptable.
        /// Catalog fields follow one order: 56 for a blank name, then 55 when the database has no
        /// entry, then a type-specific code. A blank name is therefore reported before any lookup
        /// is attempted.
        /// </summary>
        protected override int? HasError(int ID)
        {
            switch (ID)
            {
                case 8:
                    if (string.IsNullOrWhiteSpace(BeamSection))
                        return 56;
                    if (mDatabase.Sections[BeamSection] is null)
                        return 55;
                    if (!MatchesShape(BeamSection, SectionShapes.I, SectionShapes.WT))
                        return 73;
                    if (((!(Math.Abs(SkewAngle) > MathEx.ZERO) || !MatchesShape(BeamSection, SectionShapes.I)) && !(Math.Abs(SkewAngle) < 1d)) || ((!(Math.Abs(SlopeAngle) > MathEx.ZERO) || !MatchesShape(BeamSection, SectionShapes.I)) && !(Math.Abs(SlopeAngle) < 1d)))
                        return 74;
                    break;
                case 9:
                    if (string.IsNullOrWhiteSpace(BeamPlateMaterial))
                        return 56;
                    if (mDatabase.Materials[BeamPlateMaterial] is null)
                        return 55;
                    if (!ValidMaterial(BeamPlateMaterial))
                        return 45;
                    break;
                case 12:
                    // The limit gets the MathEx.ZERO tolerance added, so a skew of exactly 15 or
                    // -15 passes and 16 returns 3. The check uses the magnitude, so both
                    // directions are limited alike.
                    if (!(Math.Abs(SkewAngle) < 15d + MathEx.ZERO))
                        return 3;
                    break;
                case 13:
                    // The slope uses the same pattern with a 45 limit: 45 passes within the
                    // tolerance and 46 returns 34.
                    if (!(Math.Abs(SlopeAngle) < 45d + MathEx.ZERO))
                        return 34;
                    break;
                case 15:
                    // Zero is allowed here and for the four cope values (18 to 21); only negatives
                    // give 26. The spacing and edge distance checks further down use a strict
                    // greater-than and give 27 for zero.
                    if (!(Setback.ToDouble() >= 0d))
                        return 26;
                    break;
                case 16:
                    if (!MatchesShape(BeamSection, SectionShapes.I))
                        return 22;
                    break;
                case 18:
                    if (!(Dc1.ToDouble() >= 0d))
                        return 26;
                    break;
                case 19:
                    if (!(Ct.ToDouble() >= 0d))
                        return 26;
                    break;
                case 20:
                    if (!(Dc2.ToDouble() >= 0d))
                        return 26;
                    break;
                case 21:
                    if (!(Cb.ToDouble() >= 0d))
                        return 26;
                    break;
                case 22:
                    if (string.IsNullOrWhiteSpace(SupportSection))
                        return 56;
                    if (mDatabase.Sections[SupportSection] is null)
                        return 55;
                    if (!MatchesShape(SupportSection, SectionShapes.I))
                        return 33;
                    break;
                case 23:
                    if (string.IsNullOrWhiteSpace(SupportPlateMaterial))
                        return 56;
                    if (mDatabase.Materials[SupportPlateMaterial] is null)
                        return 55;
                    if (!ValidMaterial(SupportPlateMaterial))
                        return 45;
                    break;
                case 25:
                    if (string.IsNullOrWhiteSpace(Angle))
                        return 56;
                    if (mDatabase.Sections[Angle] is null)
                        return 55;
                    // The angle is checked with ValidSection rather than a shape match and gives
                    // code 46 when it fails.
                    if (!ValidSection(Angle))
                        return 46;
                    break;
                case 26:
                    if (string.IsNullOrWhiteSpace(CangleMaterial))
                        return 56;
                    if (mDatabase.Materials[CangleMaterial] is null)
                        return 55;
                    if (!ValidMaterial(CangleMaterial))
                        return 45;
                    break;
                case 31:
                    // The distance to the top edge must be strictly positive, so 0 returns 27 even
                    // though the position field gates it.
                    if (!(DistTopEdge.ToDouble() > 0d))
                        return 27;
                    break;
                case 33:
                    if (string.IsNullOrWhiteSpace(BeamPlateBoltsBolt))
                        return 56;
                    if (mDatabase.Bolts[BeamPlateBoltsBolt] is null)
                        return 55;
                    if (!ValidBolt(BeamPlateBoltsBolt))
                        return 37;
                    break;
                case 34:
                    // At least one column of beam-side bolts. At least two rows (next case), so a
                    // single row gives 31.
                    if (BeamPlateBoltsNcol < 1)
                        return 28;
                    break;
                case 35:
                    if (BeamPlateBoltsNrow < 2)
                        return 31;
                    break;
                case 36:
                    if (!(BeamPlateBoltsSpaH.ToDouble() > 0d))
                        return 27;
                    break;
                case 37:
                    if (!(BeamPlateBoltsSpaV.ToDouble() > 0d))
                        return 27;
                    break;
                case 38:
                    if (!(BeamSidePlateLev.ToDouble() > 0d))
                        return 27;
                    break;
                case 39:
                    if (!(BeamSidePlateLeh.ToDouble() > 0d))
                        return 27;
                    break;
                case 44:
                    if (string.IsNullOrWhiteSpace(BeamPlateWeldsWeld))
                        return 56;
                    if (mDatabase.Welds[BeamPlateWeldsWeld] is null)
                        return 55;
                    if (!ValidWelds(BeamPlateWeldsWeld))
                        return 47;
                    break;
                case 45:
                    // The weld size is an integer count; 0 and negatives give 27.
                    if (!(BeamPlateWeldsWeldD > 0))
                        return 27;
                    break;
                case 46:
                    if (!MatchesShape(SupportSection, SectionShapes.WOrHP) || (SupportPlateBoltsBolted != ConnectionTypes.Welded))
                    {
                        if (!MatchesShape(SupportSection, SectionShapes.I))
                            return 49;
                    }
                    break;
                case 47:
                    if (string.IsNullOrWhiteSpace(SupportPlateBoltsBolt))
                        return 56;
                    if (mDatabase.Bolts[SupportPlateBoltsBolt] is null)
                        return 55;
                    if (!ValidBolt(SupportPlateBoltsBolt))
                        return 37;
                    break;
                case 48:
                    if (SupportPlateBoltsNcol < 1)
                        return 28;
                    break;
                case 49:
                    if (SupportPlateBoltsNrow < 2)
                        return 31;
                    break;
                case 50:
                    if (!(SupportPlateBoltsSpaH.ToDouble() > 0d))
                        return 27;
                    break;
                case 51:
                    if (!(SupportPlateBoltsSpaV.ToDouble() > 0d))
                        return 27;
                    break;
                case 52:
                    if (!(SupSidePlateLev.ToDouble() > 0d))
                        return 27;
                    break;
                case 53:
                    if (!(SupSidePlateLeh.ToDouble() > 0d))
                        return 27;
                    break;
                case 58:
                    if (string.IsNullOrWhiteSpace(SupportPlateWeldsWeld))
                        return 56;
                    if (mDatabase.Welds[SupportPlateWeldsWeld] is null)
                        return 55;
                    if (!ValidWelds(SupportPlateWeldsWeld))
                        return 47;
                    break;
                case 59:
                    if (!(SupportPlateWeldsWeldD > 0))
                        return 27;
                    break;
            }
            // Null means no error. This covers every ID without a case, such as 10, 14 or 27.
            return null;
        }

        #endregion
        /// <summary>
        /// Stores the database before assigning defaults, because AssignDefaultVariablesValue reads
        /// default names from mDatabase. Loads is created after the defaults, because
        /// AssignDefaultVariablesValue does not touch it.
        /// </summary>
        public CAngleBG(Guid ID, IConnectionDatabase Database) : base(ID, Database)
        {
            this.mDatabase = Database;
            AssignDefaultVariablesValue();
            Loads = new LoadsV2Ax("Loads");
        }

        /// <summary>
        /// Clones every input onto another connection: first the base data, then each property
        /// below (the set Save writes), then the loads. Target must implement ICAngleBG. Any other
        /// type turns into null at the cast and fails on the first assignment.
        /// </summary>
        public override void CopyDataTo(IConnection Target)
        {
            // The base class copies its own data first, so the values assigned below win for any
            // overlapping state.
            base.CopyDataTo(Target);

            var target = Target as ICAngleBG;
            target.DesignCode = DesignCode;
            target.HoleDef = HoleDef;
            target.IsCorrosionExposed = IsCorrosionExposed;
            target.OppositeConnection = OppositeConnection;
            target.PlateStrengthDueToTransvLoad = PlateStrengthDueToTransvLoad;
            target.ShearedEdges = ShearedEdges;
            // Strings, enums and Quantity values are assigned directly. Adding a property to this
            // class means adding a line here, in Save, in Load and in the defaults, or the copy
            // silently drops it.
            target.BeamSection = BeamSection;
            target.BeamPlateMaterial = BeamPlateMaterial;
            target.centered = centered;
            target.DistTopGirder = DistTopGirder;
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
            target.BeamPlateWeldsWeldD = BeamPlateWeldsWeldD;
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
            target.SupportPlateWeldsWeldD = SupportPlateWeldsWeldD;

            // Copies the load data last, into the target's own Loads object.
            CopySpreadsheetsTo(target);
        }

        /// <summary>
        /// Decides whether a variable ID takes part in editing, comparison and acquisition. Most
        /// cases depend on the bolted or welded choice of each side. IDs without a case, including
        /// 1 to 3, 5, 7 to 10 and 14, 15, 18 to 23 and 25 to 28, defer to the base class.
        /// </summary>
        public override bool IsActive(int ID)
        {
            switch (ID)
            {
                case 4:
                    // Corrosion exposure (ID 4) matters when either side is bolted. With both
                    // sides welded it is inactive and ignored by EqualData.
                    return BeamPlateBoltsBolted == ConnectionTypes.Bolted || SupportPlateBoltsBolted == ConnectionTypes.Bolted;
                case 6:
                    return MatchesShape(SupportSection, SectionShapes.I) && (DesignCode == AISCDesignCode.AISC_89_ASD || DesignCode == AISCDesignCode.AISC_05_LRFD || DesignCode == AISCDesignCode.AISC_10_ASD || DesignCode == AISCDesignCode.AISC_10_LRFD);
                case 11:
                    // The distance to the girder top (ID 11) is active only for GA_Skewed
                    // alignment. The default Centered alignment leaves it inactive.
                    return centered is GirderBeamAlignment.GA_Skewed;
                case 12:
                    return MatchesShape(BeamSection, SectionShapes.I);
                case 13:
                    return MatchesShape(BeamSection, SectionShapes.I);
                case 16:
                    // Both flange positions (16 and 24) are never active. EqualData skips them,
                    // AcquireData never reads them back, and the editor has no entry for them, yet
                    // AssingData, Save and Load still pass them through.
                    return false;
                case 17:
                    return MatchesShape(BeamSection, SectionShapes.WT);
                case 24:
                    return false;
                case 29:
                    // Length (ID 29) is editable only when both sides are welded.
                    return BeamPlateBoltsBolted == ConnectionTypes.Welded && SupportPlateBoltsBolted == ConnectionTypes.Welded;
                // Active only when the connection is placed at the top, the one position whose
                // design reads it. DistTopEdge_Visible keeps its own condition for its picture.
                case 31:
                    return PosC == ConnectionPosition.TopLocated;
                case 33:
                    return BeamPlateBoltsBolted == ConnectionTypes.Bolted;
                case 34:
                    return BeamPlateBoltsBolted == ConnectionTypes.Bolted;
                case 35:
                    return BeamPlateBoltsBolted == ConnectionTypes.Bolted;
                case 36:
                    // Horizontal spacing needs a bolted beam side with more than one column. With
                    // the default Ncol of 1 it is inactive.
                    return BeamPlateBoltsBolted == ConnectionTypes.Bolted && BeamPlateBoltsNcol > 1;
                case 37:
                    return BeamPlateBoltsBolted == ConnectionTypes.Bolted;
                case 38:
                    return BeamPlateBoltsBolted == ConnectionTypes.Bolted;
                case 39:
                    return BeamPlateBoltsBolted == ConnectionTypes.Bolted;
                case 40:
                    return BeamPlateBoltsBolted == ConnectionTypes.Bolted;
                case 41:
                    // The slot direction (41) is active only when the hole type (40) is a long or
                    // short slot. For standard holes it is ignored. The angle-side pair 42/43 and
                    // the support pairs 54/55 and 56/57 follow the same rule.
                    return BeamPlateBoltsBolted == ConnectionTypes.Bolted && (BeamPlateBoltsBoltHT == HoleTypes.LongSlot || BeamPlateBoltsBoltHT == HoleTypes.ShortSlot);
                case 42:
                    return BeamPlateBoltsBolted == ConnectionTypes.Bolted;
                case 43:
                    return BeamPlateBoltsBolted == ConnectionTypes.Bolted && (BeamSidePlateBoltHT == HoleTypes.LongSlot || BeamSidePlateBoltHT == HoleTypes.ShortSlot);
                case 44:
                    // The weld name and size (44, 45) are active only for a welded beam side, the
                    // exact opposite of the bolt fields 33 to 43.
                    return BeamPlateBoltsBolted == ConnectionTypes.Welded;
                case 45:
                    return BeamPlateBoltsBolted == ConnectionTypes.Welded;
                case 47:
                    // The support-side IDs 47 to 59 mirror the beam-side rules, gated on
                    // SupportPlateBoltsBolted instead.
                    return SupportPlateBoltsBolted == ConnectionTypes.Bolted;
                case 48:
                    return SupportPlateBoltsBolted == ConnectionTypes.Bolted;
                case 49:
                    return SupportPlateBoltsBolted == ConnectionTypes.Bolted;
                case 50:
                    return SupportPlateBoltsBolted == ConnectionTypes.Bolted && SupportPlateBoltsNcol > 1;
                case 51:
                    return SupportPlateBoltsBolted == ConnectionTypes.Bolted;
                case 52:
                    return SupportPlateBoltsBolted == ConnectionTypes.Bolted;
                case 53:
                    return SupportPlateBoltsBolted == ConnectionTypes.Bolted;
                case 54:
                    return SupportPlateBoltsBolted == ConnectionTypes.Bolted;
                case 55:
                    return SupportPlateBoltsBolted == ConnectionTypes.Bolted && (SupportPlateBoltsBoltHT == HoleTypes.LongSlot || SupportPlateBoltsBoltHT == HoleTypes.ShortSlot);
                case 56:
                    return SupportPlateBoltsBolted == ConnectionTypes.Bolted;
                case 57:
                    return SupportPlateBoltsBolted == ConnectionTypes.Bolted && (SupSidePlateBoltHT == HoleTypes.LongSlot || SupSidePlateBoltHT == HoleTypes.ShortSlot);
                case 58:
                    return SupportPlateBoltsBolted == ConnectionTypes.Welded;
                case 59:
                    return SupportPlateBoltsBolted == ConnectionTypes.Welded;
                default:
                    return base.IsActive(ID);
            }
        }

        /// <summary>
        /// Two connections are equal when both are CAngleBG and every field that this instance
        /// marks active matches. The other instance's IsActive is not consulted. Inactive fields
        /// are skipped, so two connections differing only in horizontal spacing are equal when Ncol
        /// is 1. Neither ID 1 nor the loads are compared.
        /// </summary>
        public override bool EqualData(CDFConnection Other)
        {
            // Any other connection type, including null, is unequal.
            if (!(Other is CAngleBG))
                return false;
            var casted = Other as CAngleBG;
            if (IsActive(2) && casted.DesignCode != DesignCode) 
                return false;
            if (IsActive(3) && casted.HoleDef != HoleDef) 
                return false;
            if (IsActive(4) && casted.IsCorrosionExposed != IsCorrosionExposed) 
                return false;
            if (IsActive(5) && casted.OppositeConnection != OppositeConnection) 
                return false;
            if (IsActive(6) && casted.PlateStrengthDueToTransvLoad != PlateStrengthDueToTransvLoad) 
                return false;
            if (IsActive(7) && casted.ShearedEdges != ShearedEdges) 
                return false;
            // Names compare case-insensitively, so "W12X26" and "w12x26" match. The call runs on
            // the other connection's value, so a null name there throws.
            if (IsActive(8) && !casted.BeamSection.Equals(BeamSection, StringComparison.OrdinalIgnoreCase)) 
                return false;
            if (IsActive(9) && !casted.BeamPlateMaterial.Equals(BeamPlateMaterial, StringComparison.OrdinalIgnoreCase)) 
                return false;
            if (IsActive(10) && casted.centered != centered) 
                return false;
            if (IsActive(11) && casted.DistTopGirder != DistTopGirder) 
                return false;
            // Angles are doubles, so they compare within the MathEx.ZERO tolerance instead of
            // exactly.
            if (IsActive(12) && Math.Abs(casted.SkewAngle - SkewAngle) > MathEx.ZERO) 
                return false;
            if (IsActive(13) && Math.Abs(casted.SlopeAngle - SlopeAngle) > MathEx.ZERO) 
                return false;
            if (IsActive(14) && casted.ConnEccHrz != ConnEccHrz) 
                return false;
            if (IsActive(15) && casted.Setback != Setback) 
                return false;
            if (IsActive(16) && casted.BeamFlangePosition != BeamFlangePosition) 
                return false;
            if (IsActive(17) && casted.Rotation != Rotation) 
                return false;
            if (IsActive(18) && casted.Dc1 != Dc1) 
                return false;
            if (IsActive(19) && casted.Ct != Ct) 
                return false;
            if (IsActive(20) && casted.Dc2 != Dc2) 
                return false;
            if (IsActive(21) && casted.Cb != Cb) 
                return false;
            if (IsActive(22) && !casted.SupportSection.Equals(SupportSection, StringComparison.OrdinalIgnoreCase)) 
                return false;
            if (IsActive(23) && !casted.SupportPlateMaterial.Equals(SupportPlateMaterial, StringComparison.OrdinalIgnoreCase)) 
                return false;
            if (IsActive(24) && casted.SupportFlangePosition != SupportFlangePosition) 
                return false;
            if (IsActive(25) && !casted.Angle.Equals(Angle, StringComparison.OrdinalIgnoreCase)) 
                return false;
            if (IsActive(26) && !casted.CangleMaterial.Equals(CangleMaterial, StringComparison.OrdinalIgnoreCase)) 
                return false;
            if (IsActive(27) && casted.ShortSideOnBeam != ShortSideOnBeam) 
                return false;
            if (IsActive(28) && casted.Double != Double) 
                return false;
            if (IsActive(29) && casted.Length != Length) 
                return false;
            if (IsActive(30) && casted.PosC != PosC) 
                return false;
            if (IsActive(31) && casted.DistTopEdge != DistTopEdge) 
                return false;
            if (IsActive(32) && casted.BeamPlateBoltsBolted != BeamPlateBoltsBolted) 
                return false;
            if (IsActive(33) && !casted.BeamPlateBoltsBolt.Equals(BeamPlateBoltsBolt, StringComparison.OrdinalIgnoreCase)) 
                return false;
            if (IsActive(34) && casted.BeamPlateBoltsNcol != BeamPlateBoltsNcol) 
                return false;
            if (IsActive(35) && casted.BeamPlateBoltsNrow != BeamPlateBoltsNrow) 
                return false;
            if (IsActive(36) && casted.BeamPlateBoltsSpaH != BeamPlateBoltsSpaH) 
                return false;
            if (IsActive(37) && casted.BeamPlateBoltsSpaV != BeamPlateBoltsSpaV) 
                return false;
            if (IsActive(38) && casted.BeamSidePlateLev != BeamSidePlateLev) 
                return false;
            if (IsActive(39) && casted.BeamSidePlateLeh != BeamSidePlateLeh) 
                return false;
            if (IsActive(40) && casted.BeamPlateBoltsBoltHT != BeamPlateBoltsBoltHT) 
                return false;
            if (IsActive(41) && casted.BeamPlateBoltsBoltVertSlot != BeamPlateBoltsBoltVertSlot) 
                return false;
            if (IsActive(42) && casted.BeamSidePlateBoltHT != BeamSidePlateBoltHT) 
                return false;
            if (IsActive(43) && casted.BeamSidePlateBoltVertSlot != BeamSidePlateBoltVertSlot) 
                return false;
            if (IsActive(44) && !casted.BeamPlateWeldsWeld.Equals(BeamPlateWeldsWeld, StringComparison.OrdinalIgnoreCase)) 
                return false;
            if (IsActive(45) && casted.BeamPlateWeldsWeldD != BeamPlateWeldsWeldD) 
                return false;
            if (IsActive(46) && casted.SupportPlateBoltsBolted != SupportPlateBoltsBolted) 
                return false;
            if (IsActive(47) && !casted.SupportPlateBoltsBolt.Equals(SupportPlateBoltsBolt, StringComparison.OrdinalIgnoreCase)) 
                return false;
            if (IsActive(48) && casted.SupportPlateBoltsNcol != SupportPlateBoltsNcol) 
                return false;
            if (IsActive(49) && casted.SupportPlateBoltsNrow != SupportPlateBoltsNrow) 
                return false;
            if (IsActive(50) && casted.SupportPlateBoltsSpaH != SupportPlateBoltsSpaH) 
                return false;
            if (IsActive(51) && casted.SupportPlateBoltsSpaV != SupportPlateBoltsSpaV) 
                return false;
            if (IsActive(52) && casted.SupSidePlateLev != SupSidePlateLev) 
                return false;
            if (IsActive(53) && casted.SupSidePlateLeh != SupSidePlateLeh) 
                return false;
            if (IsActive(54) && casted.SupportPlateBoltsBoltHT != SupportPlateBoltsBoltHT) 
                return false;
            if (IsActive(55) && casted.SupportPlateBoltsBoltVertSlot != SupportPlateBoltsBoltVertSlot) 
                return false;
            if (IsActive(56) && casted.SupSidePlateBoltHT != SupSidePlateBoltHT) 
                return false;
            if (IsActive(57) && casted.SupSidePlateBoltVertSlot != SupSidePlateBoltVertSlot) 
                return false;
            if (IsActive(58) && !casted.SupportPlateWeldsWeld.Equals(SupportPlateWeldsWeld, StringComparison.OrdinalIgnoreCase)) 
                return false;
            if (IsActive(59) && casted.SupportPlateWeldsWeldD != SupportPlateWeldsWeldD) 
                return false;
            return true;
        }

        /// <summary>
        /// Transfers the inputs into the design joint before a design run. Names are resolved to
        /// catalog objects through mDatabase, Quantity values become plain doubles, and options go
        /// into the design parameters. Joint must be a ClipAngleJoint, or the cast gives null and
        /// the first assignment throws. The design parameters may be null, and every use of them is
        /// guarded.
        /// </summary>
        public override void AssingData(Joint Joint, object DesignParameters)
        {
            var joint = Joint as ClipAngleJoint;
            var designParameters = DesignParameters as DesignParametersAISC;
            // Each lookup uses the stored name as it is. HasError IDs 8, 9, 22, 25, 26, 33, 44, 47
            // and 58 are the checks that a name is blank or missing from the database.
            joint.SupportSection = mDatabase.Sections[SupportSection];
            joint.BeamConnectionType = BeamPlateBoltsBolted;
            joint.SupportConnectionType = SupportPlateBoltsBolted;
            joint.ShortSideOnBeam = ShortSideOnBeam;
            joint.SupportPositionType = JointType.BeamToGirder;
            joint.BeamSection = mDatabase.Sections[BeamSection];
            joint.BeamMaterial = mDatabase.Materials[BeamPlateMaterial];
            joint.CenteredMembers = centered;
            joint.DistTopGirder = DistTopGirder.ToDouble();
            joint.TopCopeDepth = Dc1.ToDouble();
            joint.TopCopeLength = Ct.ToDouble();
            joint.BottomCopeDepth = Dc2.ToDouble();
            joint.BottomCopeLength = Cb.ToDouble();
            // Skew and slope go in as plain degrees-style doubles, without the Quantity conversion
            // used for lengths.
            joint.SkewAngle = SkewAngle;
            joint.SlopeAngle = SlopeAngle;
            
            // OppositeConnection feeds two places: the design parameters' web flag when parameters
            // are present, and the joint's HasOppositeBeam unconditionally.
            if(designParameters != null)
                designParameters.HasOppositeConnectionOnWeb = OppositeConnection;
            joint.HasOppositeBeam = OppositeConnection;
            
            joint.HorizontalEccentricity = ConnEccHrz.ToDouble();
            joint.SupportMaterial = mDatabase.Materials[SupportPlateMaterial];
            joint.Setback = Setback.ToDouble();

            if(designParameters != null)
                designParameters.HoleDeformation = HoleDef;
            if(designParameters != null)
                designParameters.ShearedEdges = ShearedEdges;
            if(designParameters != null)
                designParameters.IsCorrosionExposed = IsCorrosionExposed;
            joint.Section = mDatabase.Sections[Angle];
            joint.DoubleAngle = Double;
            joint.Material = mDatabase.Materials[CangleMaterial];
            joint.PosOfConnection = PosC;
            joint.DistTopEdge = DistTopEdge.ToDouble();
            // Every value is passed regardless of IsActive, so inactive fields such as the weld
            // data of a bolted side still reach the joint with their stored values.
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
            joint.WeldBeam = mDatabase.Welds[BeamPlateWeldsWeld];
            joint.BeamWeldD = BeamPlateWeldsWeldD;
            joint.AngleSupportNcol = SupportPlateBoltsNcol;
            joint.AngleSupportNrow = SupportPlateBoltsNrow;
            joint.AngleSupportSpaH = SupportPlateBoltsSpaH.ToDouble();
            joint.AngleSupportSpaV = SupportPlateBoltsSpaV.ToDouble();
            joint.AngleSupportLeV = SupSidePlateLev.ToDouble();
            joint.AngleSupportLeH = SupSidePlateLeh.ToDouble();
            joint.BoltsSupport = mDatabase.Bolts[SupportPlateBoltsBolt];
            joint.SupportHoleType = SupportPlateBoltsBoltHT;
            joint.SupportVertSlot = SupportPlateBoltsBoltVertSlot;
            joint.AngleSupportHoleType = SupSidePlateBoltHT;
            joint.AngleSupportVertSlot = SupSidePlateBoltVertSlot;
            joint.WeldSupport = mDatabase.Welds[SupportPlateWeldsWeld];
            joint.SupportWeldD = SupportPlateWeldsWeldD;
            joint.AngleLength = Length.ToDouble();
            if(designParameters != null)
                designParameters.DesignCode = DesignCode;
            if(designParameters != null)
                designParameters.PlateStrengthDueToTransvLoad = PlateStrengthDueToTransvLoad;
            joint.BeamFlangePosition = BeamFlangePosition;
            joint.Rotation = Rotation;
            joint.SupportFlangePosition = SupportFlangePosition;
            
            // Runs after all fields and parameters are assigned, so it sees the complete set of
            // inputs.
            joint.UpdateData();

        }

        /// <summary>
        /// Reads the design result back into the inputs, but only for IDs this connection marks
        /// active at the moment each line runs. The gating order matters: BeamPlateBoltsBolted (32)
        /// is read before 33 to 45 and Ncol before SpaH, so the later checks see the newly acquired
        /// values. Reordering these lines changes which fields get updated.
        /// </summary>
        public override void AcquireData(Joint Joint, object DesignParameters)
        {
            var joint = Joint as ClipAngleJoint;
            // A null catalog object on the joint leaves the current name unchanged instead of
            // clearing it.
            if (IsActive(8) && !(joint.BeamSection is null))
                BeamSection = joint.BeamSection.Name;
            if (IsActive(9) && !(joint.BeamMaterial is null))
                BeamPlateMaterial = joint.BeamMaterial.Name;
            if (IsActive(10))
                centered = joint.CenteredMembers;
            // FromSample receives the current Quantity as its sample along with the joint's
            // double, pairing the raw number with the existing value.
            if (IsActive(11))
                DistTopGirder = Quantity.FromSample(joint.DistTopGirder, DistTopGirder);
            if (IsActive(12))
                SkewAngle = joint.SkewAngle;
            if (IsActive(13))
                SlopeAngle = joint.SlopeAngle;
            if (IsActive(14))
                ConnEccHrz = Quantity.FromSample(joint.HorizontalEccentricity, ConnEccHrz);
            if (IsActive(15))
                Setback = Quantity.FromSample(joint.Setback, Setback);
            // ID 16 is never active, so this line and the support flange line (24) never copy
            // anything.
            if (IsActive(16))
                BeamFlangePosition = joint.BeamFlangePosition;
            if (IsActive(17))
                Rotation = joint.Rotation;
            if (IsActive(18))
                Dc1 = Quantity.FromSample(joint.TopCopeDepth, Dc1);
            if (IsActive(19))
                Ct = Quantity.FromSample(joint.TopCopeLength, Ct);
            if (IsActive(20))
                Dc2 = Quantity.FromSample(joint.BottomCopeDepth, Dc2);
            if (IsActive(21))
                Cb = Quantity.FromSample(joint.BottomCopeLength, Cb);
            if (IsActive(22) && !(joint.SupportSection is null))
                SupportSection = joint.SupportSection.Name;
            if (IsActive(23) && !(joint.SupportMaterial is null))
                SupportPlateMaterial = joint.SupportMaterial.Name;
            if (IsActive(24))
                SupportFlangePosition = joint.SupportFlangePosition;
            if (IsActive(25) && !(joint.Section is null))
                Angle = joint.Section.Name;
            if (IsActive(26) && !(joint.Material is null))
                CangleMaterial = joint.Material.Name;
            if (IsActive(27))
                ShortSideOnBeam = joint.ShortSideOnBeam;
            if (IsActive(28))
                Double = joint.DoubleAngle;
            if (IsActive(29))
                Length = Quantity.FromSample(joint.AngleLength, Length);
            if (IsActive(30))
                PosC = joint.PosOfConnection;
            if (IsActive(31))
                DistTopEdge = Quantity.FromSample(joint.DistTopEdge, DistTopEdge);
            // The new connection type is taken first. For example, if the joint now reports
            // Welded, IsActive(33) turns false on the next line and the beam bolt name is left
            // untouched.
            if (IsActive(32))
                BeamPlateBoltsBolted = joint.BeamConnectionType;
            if (IsActive(33) && !(joint.BoltsBeam is null))
                BeamPlateBoltsBolt = joint.BoltsBeam.Name;
            if (IsActive(34))
                BeamPlateBoltsNcol = joint.AngleBeamNcol;
            if (IsActive(35))
                BeamPlateBoltsNrow = joint.AngleBeamNrow;
            if (IsActive(36))
                BeamPlateBoltsSpaH = Quantity.FromSample(joint.AngleBeamSpaH, BeamPlateBoltsSpaH);
            if (IsActive(37))
                BeamPlateBoltsSpaV = Quantity.FromSample(joint.AngleBeamSpaV, BeamPlateBoltsSpaV);
            if (IsActive(38))
                BeamSidePlateLev = Quantity.FromSample(joint.AngleBeamLeV, BeamSidePlateLev);
            if (IsActive(39))
                BeamSidePlateLeh = Quantity.FromSample(joint.AngleBeamLeH, BeamSidePlateLeh);
            if (IsActive(40))
                BeamPlateBoltsBoltHT = joint.BeamHoleType;
            if (IsActive(41))
                BeamPlateBoltsBoltVertSlot = joint.BeamVertSlot;
            if (IsActive(42))
                BeamSidePlateBoltHT = joint.AngleBeamHoleType;
            if (IsActive(43))
                BeamSidePlateBoltVertSlot = joint.AngleBeamVertSlot;
            if (IsActive(44) && !(joint.WeldBeam is null))
                BeamPlateWeldsWeld = joint.WeldBeam.Name;
            if (IsActive(45))
                BeamPlateWeldsWeldD = joint.BeamWeldD;
            // The support side repeats the pattern: the connection type (46) is read before the
            // bolt, count and weld fields that depend on it.
            if (IsActive(46))
                SupportPlateBoltsBolted = joint.SupportConnectionType;
            if (IsActive(47) && !(joint.BoltsSupport is null))
                SupportPlateBoltsBolt = joint.BoltsSupport.Name;
            if (IsActive(48))
                SupportPlateBoltsNcol = joint.AngleSupportNcol;
            if (IsActive(49))
                SupportPlateBoltsNrow = joint.AngleSupportNrow;
            if (IsActive(50))
                SupportPlateBoltsSpaH = Quantity.FromSample(joint.AngleSupportSpaH, SupportPlateBoltsSpaH);
            if (IsActive(51))
                SupportPlateBoltsSpaV = Quantity.FromSample(joint.AngleSupportSpaV, SupportPlateBoltsSpaV);
            if (IsActive(52))
                SupSidePlateLev = Quantity.FromSample(joint.AngleSupportLeV, SupSidePlateLev);
            if (IsActive(53))
                SupSidePlateLeh = Quantity.FromSample(joint.AngleSupportLeH, SupSidePlateLeh);
            if (IsActive(54))
                SupportPlateBoltsBoltHT = joint.SupportHoleType;
            if (IsActive(55))
                SupportPlateBoltsBoltVertSlot = joint.SupportVertSlot;
            if (IsActive(56))
                SupSidePlateBoltHT = joint.AngleSupportHoleType;
            if (IsActive(57))
                SupSidePlateBoltVertSlot = joint.AngleSupportVertSlot;
            if (IsActive(58) && !(joint.WeldSupport is null))
                SupportPlateWeldsWeld = joint.WeldSupport.Name;
            if (IsActive(59))
                SupportPlateWeldsWeldD = joint.SupportWeldD;
        }

        /// <summary>
        /// Restores every input default through AssignDefaultVariablesValue. Loads is left as it
        /// is, because that method never assigns it.
        /// </summary>
        public override void ResetToDefaults()
        {
            AssignDefaultVariablesValue();
        }

        /// <summary>
        /// Writes the base data, then the loads, then each input under a key equal to its property
        /// name, whether or not it is active. Enums are stored as ints and Quantity values go
        /// through QuantityRepositoryTools, which keeps their units alongside the number.
        /// </summary>
        public override void Save(IData Data)
        {
            base.Save(Data);

            Loads.SaveToRepository("Loads", Data);
            // Enums are saved by numeric value. Renumbering DesignCode or any other enum here
            // would change the meaning of saved data.
            Data.Write("DesignCode", (int)DesignCode);
            Data.Write("HoleDef", HoleDef);
            Data.Write("IsCorrosionExposed", IsCorrosionExposed);
            Data.Write("OppositeConnection", OppositeConnection);
            Data.Write("PlateStrengthDueToTransvLoad", PlateStrengthDueToTransvLoad);
            Data.Write("ShearedEdges", ShearedEdges);
            Data.Write("BeamSection", BeamSection);
            Data.Write("BeamPlateMaterial", BeamPlateMaterial);
            Data.Write("centered", (int)centered);
            QuantityRepositoryTools.Write(Data, "DistTopGirder", DistTopGirder);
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
            Data.Write("BeamPlateWeldsWeldD", BeamPlateWeldsWeldD);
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
            Data.Write("SupportPlateWeldsWeldD", SupportPlateWeldsWeldD);
        }

        /// <summary>
        /// The mirror of Save: every key must match the string Save writes, or the value is not
        /// found. Each Read gets the current value as its second argument, so a freshly built
        /// instance passes the constructor's defaults.
        /// </summary>
        public override void Load(IData Data)
        {
            base.Load(Data);

            Loads.ReadFromRepository(Data, "Loads");
            // The enum is stored as an int and cast back. An int with no matching enum member is
            // accepted by the cast as it is.
            DesignCode = (AISCDesignCode)Data.Read("DesignCode", (int)DesignCode);
            HoleDef = Data.Read("HoleDef", HoleDef);
            IsCorrosionExposed = Data.Read("IsCorrosionExposed", IsCorrosionExposed);
            OppositeConnection = Data.Read("OppositeConnection", OppositeConnection);
            PlateStrengthDueToTransvLoad = Data.Read("PlateStrengthDueToTransvLoad", PlateStrengthDueToTransvLoad);
            ShearedEdges = Data.Read("ShearedEdges", ShearedEdges);
            BeamSection = Data.Read("BeamSection", BeamSection);
            BeamPlateMaterial = Data.Read("BeamPlateMaterial", BeamPlateMaterial);
            centered = (GirderBeamAlignment)Data.Read("centered", (int)centered);
            DistTopGirder = QuantityRepositoryTools.Read(Data, "DistTopGirder", DistTopGirder);
            // SkewAngle and SlopeAngle are read as plain doubles, paired with the plain writes in
            // Save.
            SkewAngle = Data.Read("SkewAngle", (double)SkewAngle);
            SlopeAngle = Data.Read("SlopeAngle", (double)SlopeAngle);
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
            BeamPlateWeldsWeldD = Data.Read("BeamPlateWeldsWeldD", BeamPlateWeldsWeldD);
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
            SupportPlateWeldsWeldD = Data.Read("SupportPlateWeldsWeldD", SupportPlateWeldsWeldD);
        }

        /// <summary>
        /// Supplies the editor's current text for one editable variable. The incoming VariableName
        /// is an editor code, mapped case by case to a field ID. For example, code 15 gives ID 8
        /// (BeamSection) and code 86 gives ID 14 (ConnEccHrz). An inactive field returns an invalid
        /// marker, so the editor can tell it apart from an empty value.
        /// </summary>
        public override EditionVariableData ObtainEditionVariableData(int Location, int VariableName)
        {
            // Only location 0 is served. Any other location throws ArgumentException.
            if (Location == 0)
            {
                switch (VariableName)
                {
                    case 15:
                        return IsActive(8) ? new EditionVariableData(8, BeamSection, null, null) : EditionVariableData.CreateAsInvalid();
                    case 16:
                        return IsActive(9) ? new EditionVariableData(9, BeamPlateMaterial, null, null) : EditionVariableData.CreateAsInvalid();
                    case 12:
                        return IsActive(12) ? new EditionVariableData(12, SkewAngle.ToSmartString(), null, null) : EditionVariableData.CreateAsInvalid();
                    case 13:
                        return IsActive(13) ? new EditionVariableData(13, SlopeAngle.ToSmartString(), null, null) : EditionVariableData.CreateAsInvalid();
                    case 86:
                        // Quantity values are converted to the current unit system before
                        // formatting, so the editor shows them in the user's units, not the stored
                        // inches.
                        return IsActive(14) ? new EditionVariableData(14, ConnEccHrz.ToUnitSystem().ToSmartString(), null, null) : EditionVariableData.CreateAsInvalid();
                    case 14:
                        return IsActive(15) ? new EditionVariableData(15, Setback.ToUnitSystem().ToSmartString(), null, null) : EditionVariableData.CreateAsInvalid();
                    case 18:
                        return IsActive(18) ? new EditionVariableData(18, Dc1.ToUnitSystem().ToSmartString(), null, null) : EditionVariableData.CreateAsInvalid();
                    case 17:
                        return IsActive(19) ? new EditionVariableData(19, Ct.ToUnitSystem().ToSmartString(), null, null) : EditionVariableData.CreateAsInvalid();
                    case 20:
                        return IsActive(20) ? new EditionVariableData(20, Dc2.ToUnitSystem().ToSmartString(), null, null) : EditionVariableData.CreateAsInvalid();
                    case 19:
                        return IsActive(21) ? new EditionVariableData(21, Cb.ToUnitSystem().ToSmartString(), null, null) : EditionVariableData.CreateAsInvalid();
                    case 35:
                        return IsActive(22) ? new EditionVariableData(22, SupportSection, null, null) : EditionVariableData.CreateAsInvalid();
                    case 36:
                        return IsActive(23) ? new EditionVariableData(23, SupportPlateMaterial, null, null) : EditionVariableData.CreateAsInvalid();
                    case 53:
                        return IsActive(25) ? new EditionVariableData(25, Angle, null, null) : EditionVariableData.CreateAsInvalid();
                    case 54:
                        return IsActive(26) ? new EditionVariableData(26, CangleMaterial, null, null) : EditionVariableData.CreateAsInvalid();
                    case 51:
                        return IsActive(29) ? new EditionVariableData(29, Length.ToUnitSystem().ToSmartString(), null, null) : EditionVariableData.CreateAsInvalid();
                    case 6:
                        return IsActive(33) ? new EditionVariableData(33, BeamPlateBoltsBolt, null, null) : EditionVariableData.CreateAsInvalid();
                    case 2:
                        return IsActive(36) ? new EditionVariableData(36, BeamPlateBoltsSpaH.ToUnitSystem().ToSmartString(), null, null) : EditionVariableData.CreateAsInvalid();
                    case 1:
                        return IsActive(37) ? new EditionVariableData(37, BeamPlateBoltsSpaV.ToUnitSystem().ToSmartString(), null, null) : EditionVariableData.CreateAsInvalid();
                    case 4:
                        return IsActive(38) ? new EditionVariableData(38, BeamSidePlateLev.ToUnitSystem().ToSmartString(), null, null) : EditionVariableData.CreateAsInvalid();
                    case 5:
                        return IsActive(39) ? new EditionVariableData(39, BeamSidePlateLeh.ToUnitSystem().ToSmartString(), null, null) : EditionVariableData.CreateAsInvalid();
                    case 7:
                        // Enum fields are shown through their localized description rather than
                        // the enum member name.
                        return IsActive(40) ? new EditionVariableData(40, LanguageReport.Description(BeamPlateBoltsBoltHT), null, null) : EditionVariableData.CreateAsInvalid();
                    case 8:
                        return IsActive(41) ? new EditionVariableData(41, LanguageReport.Description(BeamPlateBoltsBoltVertSlot), null, null) : EditionVariableData.CreateAsInvalid();
                    case 9:
                        return IsActive(42) ? new EditionVariableData(42, LanguageReport.Description(BeamSidePlateBoltHT), null, null) : EditionVariableData.CreateAsInvalid();
                    case 10:
                        return IsActive(43) ? new EditionVariableData(43, LanguageReport.Description(BeamSidePlateBoltVertSlot), null, null) : EditionVariableData.CreateAsInvalid();
                    case 11:
                        // The integer weld size is passed with "/16" as an extra argument. A value
                        // of 3 appears as "3" with that suffix.
                        return IsActive(45) ? new EditionVariableData(45, BeamPlateWeldsWeldD.ToString(), null, "/16") : EditionVariableData.CreateAsInvalid();
                    case 30:
                        return IsActive(47) ? new EditionVariableData(47, SupportPlateBoltsBolt, null, null) : EditionVariableData.CreateAsInvalid();
                    case 26:
                        return IsActive(50) ? new EditionVariableData(50, SupportPlateBoltsSpaH.ToUnitSystem().ToSmartString(), null, null) : EditionVariableData.CreateAsInvalid();
                    case 25:
                        return IsActive(51) ? new EditionVariableData(51, SupportPlateBoltsSpaV.ToUnitSystem().ToSmartString(), null, null) : EditionVariableData.CreateAsInvalid();
                    case 28:
                        return IsActive(52) ? new EditionVariableData(52, SupSidePlateLev.ToUnitSystem().ToSmartString(), null, null) : EditionVariableData.CreateAsInvalid();
                    case 29:
                        return IsActive(53) ? new EditionVariableData(53, SupSidePlateLeh.ToUnitSystem().ToSmartString(), null, null) : EditionVariableData.CreateAsInvalid();
                    case 31:
                        return IsActive(54) ? new EditionVariableData(54, LanguageReport.Description(SupportPlateBoltsBoltHT), null, null) : EditionVariableData.CreateAsInvalid();
                    case 32:
                        return IsActive(55) ? new EditionVariableData(55, LanguageReport.Description(SupportPlateBoltsBoltVertSlot), null, null) : EditionVariableData.CreateAsInvalid();
                    case 33:
                        return IsActive(56) ? new EditionVariableData(56, LanguageReport.Description(SupSidePlateBoltHT), null, null) : EditionVariableData.CreateAsInvalid();
                    case 34:
                        return IsActive(57) ? new EditionVariableData(57, LanguageReport.Description(SupSidePlateBoltVertSlot), null, null) : EditionVariableData.CreateAsInvalid();
                    case 37:
                        return IsActive(59) ? new EditionVariableData(59, SupportPlateWeldsWeldD.ToString(), null, "/16") : EditionVariableData.CreateAsInvalid();

                }
                // An editor code with no case, such as 3 or 38, throws ArgumentException rather
                // than returning invalid data.
                throw new ArgumentException();
            }
            throw new ArgumentException();
        }

        /// <summary>
        /// Fills inputs from the analytical model: the design code and opposite-connection flag,
        /// then beam and girder data when present. ModelJoint must be an IModelJointGirderBeam and
        /// the parameters non-null, because both are dereferenced without checks. Fields the model
        /// does not supply keep their values.
        /// </summary>
        public override void AssignModelData(object ModelJoint, object ModelDesignParameters, IModelTableConversors Conversors)
        {
            var joint = ModelJoint as IModelJointGirderBeam;
            var designParameters = ModelDesignParameters as IModelJointDesignSupportBeamMomentAISC;
            DesignCode = designParameters.DesignCode;
            OppositeConnection = joint.HasOppositeConnection;
            // A missing beam or girder leaves that member's section, material and geometry as they
            // were instead of clearing them.
            if (!(joint.Beam is null))
            {
                BeamSection = joint.Beam.Section;
                BeamPlateMaterial = joint.Beam.Material;
                SkewAngle = joint.Beam.SkewAngle;
                SlopeAngle = joint.Beam.SlopeAngle;
                // Setback comes from a double via FromSample with the current value as its sample.
                // The skew and slope doubles are copied directly.
                Setback = Quantity.FromSample(joint.Beam.SetBack, Setback);
                BeamFlangePosition = joint.Beam.FlangePosition;
                Rotation = Func_SectionRotationAngle(joint.Beam.RotationAngle);
            }
            if (!(joint.Girder is null))
            {
                SupportSection = joint.Girder.Section;
                SupportPlateMaterial = joint.Girder.Material;
                SupportFlangePosition = joint.Girder.FlangePosition;
            }
        }
        #region Available Model Data
        /// <summary>
        /// The alignment of the beam to the girder. Only GA_Skewed activates DistTopGirder (ID 11).
        /// </summary>
        [Descriptor()]
        public SteelFrameConnectionElements.GirderBeamAlignment centered
        {
            get;set;
        }

        /// <summary>
        /// Active only when the alignment is GA_Skewed. AssingData passes it as a double whatever
        /// the alignment.
        /// </summary>
        [Descriptor()]
        public Bentley.Structural.Units.Quantity DistTopGirder
        {
            get;set;
        }

        [Descriptor()]
        public bool OppositeConnection
        {
            get;set;
        }

        [Descriptor()]
        public double SkewAngle
        {
            get;set;
        }

        /// <summary>
        /// Plain double; magnitude limited to 45 by HasError ID 13.
        /// </summary>
        [Descriptor()]
        public double SlopeAngle
        {
            get;set;
        }

        /// <summary>
        /// Must be zero or more (HasError ID 15). The model can overwrite it in AssignModelData.
        /// </summary>
        [Descriptor()]
        public Bentley.Structural.Units.Quantity Setback
        {
            get;set;
        }

        [Descriptor()]
        public SteelFrameConnectionElements.BuiltUpIFlangePosition BeamFlangePosition
        {
            get;set;
        }

        /// <summary>
        /// Active only for WT beams (IsActive 17). AssignModelData sets it from the model's
        /// rotation angle.
        /// </summary>
        [Descriptor()]
        public ConnectionDesignFramework.Database.SectionRotationAngle Rotation
        {
            get;set;
        }

        /// <summary>
        /// Dc1 and Ct, with Dc2 and Cb below, form top and bottom cope pairs. A pair counts as a
        /// cope in the Cnx_Coped pictures only when both of its values are positive.
        /// </summary>
        [Descriptor()]
        public Bentley.Structural.Units.Quantity Dc1
        {
            get;set;
        }

        [Descriptor()]
        public Bentley.Structural.Units.Quantity Ct
        {
            get;set;
        }

        [Descriptor()]
        public Bentley.Structural.Units.Quantity Dc2
        {
            get;set;
        }

        [Descriptor()]
        public Bentley.Structural.Units.Quantity Cb
        {
            get;set;
        }

        /// <summary>
        /// Stored, saved and passed to the joint, but IsActive(24) returns false, so it is never
        /// compared, acquired or offered for editing.
        /// </summary>
        [Descriptor()]
        public SteelFrameConnectionElements.BuiltUpIFlangePosition SupportFlangePosition
        {
            get;set;
        }

        #endregion
        #region Available Edited Variables
        /// <summary>
        /// The setter is private. The constructor creates the instance once, and copies and loads
        /// fill that same object rather than replacing it.
        /// </summary>
        [Descriptor()]
        public LoadsV2Ax Loads
        {
            get;
            private set;
        }

        /// <summary>
        /// Selects the design code. It also gates IsActive(6), which is active only for four listed
        /// codes.
        /// </summary>
        [Descriptor()]
        public AISCDesignCode DesignCode
        {
            get;
            set;
        }

        [Descriptor()]
        public bool HoleDef
        {
            get;
            set;
        }

        [Descriptor()]
        public bool IsCorrosionExposed
        {
            get;
            set;
        }

        [Descriptor()]
        public bool PlateStrengthDueToTransvLoad
        {
            get;
            set;
        }

        [Descriptor()]
        public bool ShearedEdges
        {
            get;
            set;
        }

        [Descriptor()]
        public string BeamSection
        {
            get;
            set;
        }

        [Descriptor()]
        public string BeamPlateMaterial
        {
            get;
            set;
        }

        [Descriptor()]
        public Bentley.Structural.Units.Quantity ConnEccHrz
        {
            get;
            set;
        }

        [Descriptor()]
        public string SupportSection
        {
            get;
            set;
        }

        [Descriptor()]
        public string SupportPlateMaterial
        {
            get;
            set;
        }

        [Descriptor()]
        public string Angle
        {
            get;
            set;
        }

        [Descriptor()]
        public string CangleMaterial
        {
            get;
            set;
        }

        [Descriptor()]
        public bool ShortSideOnBeam
        {
            get;
            set;
        }

        [Descriptor()]
        public bool Double
        {
            get;
            set;
        }

        /// <summary>
        /// The angle length; editable only when both sides are welded, and always passed to the
        /// joint by AssingData.
        /// </summary>
        [Descriptor()]
        public Bentley.Structural.Units.Quantity Length
        {
            get;
            set;
        }

        /// <summary>
        /// The connection's position. TopLocated activates DistTopEdge, and any position other than
        /// CenterLocated shows its picture.
        /// </summary>
        [Descriptor()]
        public SteelFrameConnectionElements.ConnectionPosition PosC
        {
            get;
            set;
        }

        /// <summary>
        /// Must be strictly positive when checked (HasError ID 31).
        /// </summary>
        [Descriptor()]
        public Bentley.Structural.Units.Quantity DistTopEdge
        {
            get;
            set;
        }

        /// <summary>
        /// Bolted or welded on the beam side. This one choice switches IDs 33 to 43 against 44 and
        /// 45 in IsActive, and it selects the girder pictures below.
        /// </summary>
        [Descriptor()]
        public SteelFrameConnectionElements.ConnectionTypes BeamPlateBoltsBolted
        {
            get;
            set;
        }

        [Descriptor()]
        public string BeamPlateBoltsBolt
        {
            get;
            set;
        }

        /// <summary>
        /// Column count; at least 1 (HasError 34). A value above 1 activates the horizontal
        /// spacing.
        /// </summary>
        [Descriptor()]
        public int BeamPlateBoltsNcol
        {
            get;
            set;
        }

        /// <summary>
        /// Row count; at least 2 (HasError 35).
        /// </summary>
        [Descriptor()]
        public int BeamPlateBoltsNrow
        {
            get;
            set;
        }

        [Descriptor()]
        public Bentley.Structural.Units.Quantity BeamPlateBoltsSpaH
        {
            get;
            set;
        }

        [Descriptor()]
        public Bentley.Structural.Units.Quantity BeamPlateBoltsSpaV
        {
            get;
            set;
        }

        [Descriptor()]
        public Bentley.Structural.Units.Quantity BeamSidePlateLev
        {
            get;
            set;
        }

        [Descriptor()]
        public Bentley.Structural.Units.Quantity BeamSidePlateLeh
        {
            get;
            set;
        }

        [Descriptor()]
        public SteelFrameConnectionElements.HoleTypes BeamPlateBoltsBoltHT
        {
            get;set;
        }

        [Descriptor()]
        public SteelFrameConnectionElements.SlotDirection BeamPlateBoltsBoltVertSlot
        {
            get;set;
        }

        [Descriptor()]
        public SteelFrameConnectionElements.HoleTypes BeamSidePlateBoltHT
        {
            get;set;
        }

        [Descriptor()]
        public SteelFrameConnectionElements.SlotDirection BeamSidePlateBoltVertSlot
        {
            get;set;
        }

        [Descriptor()]
        public string BeamPlateWeldsWeld
        {
            get;
            set;
        }

        /// <summary>
        /// Integer weld size; must be above 0 and is shown with a "/16" suffix.
        /// </summary>
        [Descriptor()]
        public int BeamPlateWeldsWeldD
        {
            get;
            set;
        }

        /// <summary>
        /// Bolted or welded on the support side; it gates IDs 47 to 59 just as BeamPlateBoltsBolted
        /// gates the beam side.
        /// </summary>
        [Descriptor()]
        public SteelFrameConnectionElements.ConnectionTypes SupportPlateBoltsBolted
        {
            get;
            set;
        }

        [Descriptor()]
        public string SupportPlateBoltsBolt
        {
            get;
            set;
        }

        /// <summary>
        /// Support-side column and row counts keep the same minimums as the beam side: 1 column
        /// (HasError 48) and 2 rows (HasError 49).
        /// </summary>
        [Descriptor()]
        public int SupportPlateBoltsNcol
        {
            get;
            set;
        }

        [Descriptor()]
        public int SupportPlateBoltsNrow
        {
            get;
            set;
        }

        [Descriptor()]
        public Bentley.Structural.Units.Quantity SupportPlateBoltsSpaH
        {
            get;
            set;
        }

        [Descriptor()]
        public Bentley.Structural.Units.Quantity SupportPlateBoltsSpaV
        {
            get;
            set;
        }

        [Descriptor()]
        public Bentley.Structural.Units.Quantity SupSidePlateLev
        {
            get;
            set;
        }

        [Descriptor()]
        public Bentley.Structural.Units.Quantity SupSidePlateLeh
        {
            get;
            set;
        }

        [Descriptor()]
        public SteelFrameConnectionElements.HoleTypes SupportPlateBoltsBoltHT
        {
            get;set;
        }

        [Descriptor()]
        public SteelFrameConnectionElements.SlotDirection SupportPlateBoltsBoltVertSlot
        {
            get;set;
        }

        [Descriptor()]
        public SteelFrameConnectionElements.HoleTypes SupSidePlateBoltHT
        {
            get;set;
        }

        [Descriptor()]
        public SteelFrameConnectionElements.SlotDirection SupSidePlateBoltVertSlot
        {
            get;set;
        }

        [Descriptor()]
        public string SupportPlateWeldsWeld
        {
            get;
            set;
        }

        /// <summary>
        /// Support weld size; HasError 59 rejects values of zero or less.
        /// </summary>
        [Descriptor()]
        public int SupportPlateWeldsWeldD
        {
            get;
            set;
        }

        #endregion
        #region Editor Stuff
        // ------------------------------------------------------------------------------------------------
        // Conditions to SHOW contents
        // ------------------------------------------------------------------------------------------------
        // Cnx_ClipAngle_Girder_Bolt
        public bool CnxClipAngleGirderBolt_Visible()
        {
            return MatchesShape(SupportSection, SectionShapes.I) && BeamPlateBoltsBolted == ConnectionTypes.Bolted;
        }
    
        // Cnx_ClipAngle_Girder_Weld
        public bool CnxClipAngleGirderWeld_Visible()
        {
            return MatchesShape(SupportSection, SectionShapes.I) && BeamPlateBoltsBolted == ConnectionTypes.Welded;
        }
    
        // Cnx_ClipAngleSup_Bolt_Doub
        public bool CnxClipAngleSupBoltDoub_Visible()
        {
            // The four support pictures split on Double and the support type, so for Bolted or
            // Welded exactly one of them is true.
            return Double && SupportPlateBoltsBolted == ConnectionTypes.Bolted;
        }
    
        // Cnx_ClipAngleSup_Weld_Doub
        public bool CnxClipAngleSupWeldDoub_Visible()
        {
            return Double && SupportPlateBoltsBolted == ConnectionTypes.Welded;
        }
    
        // Cnx_ClipAngleSup_Bolt_Sing
        public bool CnxClipAngleSupBoltSing_Visible()
        {
            return !Double && SupportPlateBoltsBolted == ConnectionTypes.Bolted;
        }
    
        // Cnx_ClipAngleSup_Weld_Sing
        public bool CnxClipAngleSupWeldSing_Visible()
        {
            return !Double && SupportPlateBoltsBolted == ConnectionTypes.Welded;
        }
    
        // Cnx_CopedSup
        public bool CnxCopedSup_Visible()
        {
            // The three cope pictures are mutually exclusive. For example, Dc1 1, Ct 2, Dc2 0 and
            // Cb 0 show only the top cope. Setting Dc2 and Cb positive as well switches to the
            // combined picture, and none shows when neither pair is complete.
            return Dc1.ToDouble() > 0d && Ct.ToDouble() > 0d && !(Dc2.ToDouble() > 0d && Cb.ToDouble() > 0d);
        }
    
        // Cnx_CopedInf
        public bool CnxCopedInf_Visible()
        {
            return Dc2.ToDouble() > 0d && Cb.ToDouble() > 0d && !(Dc1.ToDouble() > 0d && Ct.ToDouble() > 0d);
        }
    
        // Cnx_CopedSupInf
        public bool CnxCopedSupInf_Visible()
        {
            return Dc1.ToDouble() > 0d && Ct.ToDouble() > 0d && Dc2.ToDouble() > 0d && Cb.ToDouble() > 0d;
        }
    
        // Connector_Angle_Length
        public bool ConnectorAngleLength_Visible()
        {
            // Shows the angle length picture when either side is bolted, the same condition as
            // IsActive(4), while Length itself is active only when both sides are welded.
            return BeamPlateBoltsBolted == ConnectionTypes.Bolted || SupportPlateBoltsBolted == ConnectionTypes.Bolted;
        }
    
        // Dist_Top_Edge
        public bool DistTopEdge_Visible()
        {
            return PosC != ConnectionPosition.CenterLocated;
        }
        
        #endregion
        
        /// <summary>
        /// Accepts a model joint only when its members are prismatic; otherwise it reports code 16.
        /// Errors is always assigned, empty on success, and the result is true exactly when no code
        /// was added. ModelJoint must be an IModelJointGirderBeam, since the cast result is used
        /// without a check.
        /// </summary>
        public override bool CanAssignModelJoint(IModelJoint ModelJoint, out int[] Errors)
        {
            var joint = ModelJoint as IModelJointGirderBeam;
            var designParameters = ModelJoint.DesignParameters;
            var errors = new List<int>();
            if(!joint.AreMembersPrismatic)
                errors.Add(16);
            Errors = errors.ToArray();
            return errors.Count == 0;
        }     
    }    
}
