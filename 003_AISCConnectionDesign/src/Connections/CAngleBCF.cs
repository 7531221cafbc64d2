/*
 * Holds the inputs of a shear connection in which one or two clip angles join a beam to a column
 * flange, and moves them between the editor, storage, the analysis model and a ClipAngleJoint
 * design object. Each input has an integer ID from 1 to 56, and VariableName, HasError, IsActive,
 * EqualData, AcquireData and ObtainEditionVariableData all switch on those same IDs, so an ID must
 * name the same property in every one of them. The constructor fills defaults from the connection
 * database. Save and Load persist each property under a fixed key. AssingData pushes values into
 * the joint before design, and AcquireData reads the active ones back. The *_Visible methods
 * choose drawing variants from the current fastening types, section shapes, angle count and cope
 * sizes.
 */
using System;
using Bentley.Structural.Units;
using ConnectionDesignFramework.Framework;
using ConnectionDesignFramework.Database;
using ConnectionDesignFramework.Registry;
using ConnectionDesignFramework.Model;
using ConnectionDesignFramework.Joint;
using SteelConnectionElements;
using SteelFrameConnectionElements;
using General.Data;
using General.Core;
using MathExtensions;
using General.DataRepository;
using AISCConnectionDesign.LanguageStrings;

namespace AISCConnectionDesign.Connections
{
    /// <summary>
    /// The Model attribute names the two model interfaces that AssignModelData and
    /// CanAssignModelJoint cast to. The Design attribute names the ClipAngleJoint and
    /// DesignParametersAISC types that AssingData and AcquireData cast their arguments to. Changing
    /// either pair requires matching changes in those methods.
    /// </summary>
    [Connection("Bentley.AISC.CAngleBCF", "CA", "CAngleBCF.html", "{10E1E2EB-77B7-4214-AEB5-16AAEAC22FE7}")]
    [AISCConnection("Shear", "BeamToColumnFlange", "Angle(s)")]
    [Model(typeof(IModelJointBeamColumnFlange), typeof(IModelJointDesignSupportBeamMomentAISC))]
    [Design(typeof(ClipAngleJoint), typeof(DesignParametersAISC))]
    public class CAngleBCF : SteelConnection, ICAngleBCF
    {
        #region Private Members

        /// <summary>
        /// The database used to resolve section, material, bolt and weld names during defaulting,
        /// validation and AssingData. The constructor assigns it before calling
        /// AssignDefaultVariablesValue, because the defaults read their names from it.
        /// </summary>
        private readonly IConnectionDatabase mDatabase;

        /// <summary>
        /// Copies the loads table into the target's own Loads object. CopyDataTo calls it last,
        /// after the scalar properties have been transferred.
        /// </summary>
        private void CopySpreadsheetsTo(ICAngleBCF Target)
        {
            Loads.CopyDataTo(Target.Loads);
        }

        /// <summary>
        /// Sets every input to its starting value. Both the constructor and the ResetToDefaults
        /// override use it. Loads is not touched here, so a reset keeps the current load table.
        /// </summary>
        private void AssignDefaultVariablesValue()
        {
            // The explicit base call is needed because ResetToDefaults is overridden to call this
            // method. An unqualified call here would recurse until the stack overflowed.
            base.ResetToDefaults();
            DesignCode = AISCDesignCode.AISC_16_LRFD;
            IsCorrosionExposed = false;
            HoleDef = true;
            ShearedEdges = false;
            // Section, material, bolt and weld defaults are names taken from the database's
            // default entries, so the result depends on which database was passed to the
            // constructor.
            BeamSection = mDatabase.Sections.DefaultI.Name;
            BeamPlateMaterial = mDatabase.Materials.DefaultSteel.Name;
            SkewAngle = 0.0;
            SlopeAngle = 0.0;
            ConnEccHrz = Quantity.ParsePersistenceString("0 in");
            Setback = Quantity.ParsePersistenceString("0.5 in");
            BeamFlangePosition = BuiltUpIFlangePosition.TopFlange;
            Rotation = SectionRotationAngle.Angle_0;

            Dc1 = Quantity.ParsePersistenceString("0 in");
            Ct = Quantity.ParsePersistenceString("0 in");
            Dc2 = Quantity.ParsePersistenceString("0 in");
            Cb = Quantity.ParsePersistenceString("0 in");

            SupportSection = mDatabase.Sections.DefaultI.Name;
            SupportPlateMaterial = mDatabase.Materials.DefaultSteel.Name;
            ColumnEnd = false;
            SupportFlangePosition = BuiltUpIFlangePosition.TopFlange;

            Angle = mDatabase.Sections.DefaultL.Name;
            CangleMaterial = mDatabase.Materials.DefaultSteel.Name;
            // The defaults describe a double angle with its short leg on the beam, 5.5 in long and
            // centred on the web. DistTopEdge is given a value even though IsActive reports it
            // active only for AngleLegCentered.
            ShortSideOnBeam = true;
            Double = true;
            Length = Quantity.ParsePersistenceString("5.5 in");
            PosC = ConnectionPosition.WebCentered;
            DistTopEdge = Quantity.ParsePersistenceString("3 in");

            BeamPlateBoltsBolted = ConnectionTypes.Bolted;
            BeamPlateBoltsBolt = mDatabase.Bolts.Default.Name;

            // One column and two rows are exactly the minimums HasError accepts for IDs 31 and 32
            // (Ncol at least 1, Nrow at least 2).
            BeamPlateBoltsNcol = 1;

            BeamPlateBoltsNrow = 2;

            // The horizontal spacing default matters only once more than one column is set,
            // because IsActive(33) requires Ncol greater than 1.
            BeamPlateBoltsSpaH = Quantity.ParsePersistenceString("5.5 in");
            BeamPlateBoltsSpaV = Quantity.ParsePersistenceString("3 in");

            BeamSidePlateLev = Quantity.ParsePersistenceString("1.25 in");
            BeamSidePlateLeh = Quantity.ParsePersistenceString("1.25 in");

            BeamPlateBoltsBoltHT = HoleTypes.Standard;

            BeamPlateBoltsBoltVertSlot = SlotDirection.Perpendicular;

            BeamSidePlateBoltHT = HoleTypes.Standard;

            BeamSidePlateBoltVertSlot = SlotDirection.Perpendicular;

            BeamPlateWeldsWeld = mDatabase.Welds.Default.Name;

            // Weld size is an integer count. ObtainEditionVariableData shows it with a "/16"
            // suffix, so this default of 3 appears as 3 followed by /16.
            BeamPlateWeldsWeldD = 3;

            SupportPlateBoltsBolted = ConnectionTypes.Bolted;
            SupportPlateBoltsBolt = mDatabase.Bolts.Default.Name;

            // The support-side bolt group defaults mirror the beam-side group value for value,
            // including one column, two rows, 5.5 in by 3 in spacing and 1.25 in edge distances.
            SupportPlateBoltsNcol = 1;

            SupportPlateBoltsNrow = 2;

            SupportPlateBoltsSpaH = Quantity.ParsePersistenceString("5.5 in");
            SupportPlateBoltsSpaV = Quantity.ParsePersistenceString("3 in");

            SupSidePlateLev = Quantity.ParsePersistenceString("1.25 in");
            SupSidePlateLeh = Quantity.ParsePersistenceString("1.25 in");

            SupportPlateBoltsBoltHT = HoleTypes.Standard;

            SupportPlateBoltsBoltVertSlot = SlotDirection.Perpendicular;

            SupSidePlateBoltHT = HoleTypes.Standard;

            SupSidePlateBoltVertSlot = SlotDirection.Perpendicular;

            SupportPlateWeldsWeld = mDatabase.Welds.Default.Name;

            SupportPlateWeldsWeldD = 3;
        }

        #endregion

        #region Base implementations

        /// <summary>
        /// Reports the size of the variable table to the framework. The switches below handle IDs 1
        /// to 56.
        /// </summary>
        protected override int GetDataCount()
        {
            return 57;
        }

        /// <summary>
        /// Returns the caption for a variable ID from the AISCStrings resources, or an empty string
        /// for any ID not listed.
        /// </summary>
        protected override string VariableName(int ID)
        {
            switch (ID)
            {
                case 1: return AISCStrings.LABEL_SCR_00000014;
                case 2: return AISCStrings.LABEL_SCR_00000018;
                case 3: return AISCStrings.LABEL_SCR_0000006A;
                case 4: return AISCStrings.LABEL_SCR_0000006B;
                case 5: return AISCStrings.LABEL_SCR_0000006C;
                case 6: return AISCStrings.LABEL_SCR_0000006D;
                case 7: return AISCStrings.LABEL_SCR_0000006E;
                case 8: return AISCStrings.LABEL_SCR_0000006F;
                case 9: return AISCStrings.LABEL_SCR_000000E8;
                case 10: return AISCStrings.LABEL_SCR_00000070;
                case 11: return AISCStrings.LABEL_SCR_00000071;
                case 12: return AISCStrings.LABEL_SCR_0000029E;
                case 13: return AISCStrings.LABEL_SER_0000002D;
                case 14: return AISCStrings.LABEL_SCR_00000072;
                case 15: return AISCStrings.LABEL_SCR_00000073;
                case 16: return AISCStrings.LABEL_SCR_00000074;
                case 17: return AISCStrings.LABEL_SCR_00000075;
                case 18: return AISCStrings.LABEL_SCR_00000076;
                case 19: return AISCStrings.LABEL_SCR_00000077;
                case 20: return AISCStrings.LABEL_SCR_000000E9;
                case 21: return AISCStrings.LABEL_SCR_0000029F;
                case 22: return AISCStrings.LABEL_SCR_000000EA;
                case 23: return AISCStrings.LABEL_SCR_0000002D;
                case 24: return AISCStrings.LABEL_SCR_000000C1;
                case 25: return AISCStrings.LABEL_SCR_000000EB;
                case 26: return AISCStrings.LABEL_SCR_000000EC;
                case 27: return AISCStrings.LABEL_SCR_000000C5;
                case 28: return AISCStrings.LABEL_SCR_0000007E;
                case 29: return AISCStrings.LABEL_SCR_00000030;
                case 30: return AISCStrings.LABEL_SCR_0000007F;
                case 31: return AISCStrings.LABEL_SCR_00000080;
                case 32: return AISCStrings.LABEL_SCR_00000081;
                case 33: return AISCStrings.LABEL_SCR_00000082;
                case 34: return AISCStrings.LABEL_SCR_00000083;
                case 35: return AISCStrings.LABEL_SCR_00000084;
                case 36: return AISCStrings.LABEL_SCR_00000085;
                case 37: return AISCStrings.LABEL_SCR_00000088;
                case 38: return AISCStrings.LABEL_SCR_00000089;
                case 39: return AISCStrings.LABEL_SCR_000000C6;
                case 40: return AISCStrings.LABEL_SCR_000000C7;
                case 41: return AISCStrings.LABEL_SCR_0000008D;
                case 42: return AISCStrings.LABEL_SCR_0000008E;
                // Support-side IDs 43 to 50 reuse the captions of beam-side IDs 29 to 36, and 53
                // and 54 reuse those of 39 and 40, so the two bolt groups show identical labels.
                // IDs 37 and 51 use different captions.
                case 43: return AISCStrings.LABEL_SCR_00000030;
                case 44: return AISCStrings.LABEL_SCR_0000007F;
                case 45: return AISCStrings.LABEL_SCR_00000080;
                case 46: return AISCStrings.LABEL_SCR_00000081;
                case 47: return AISCStrings.LABEL_SCR_00000082;
                case 48: return AISCStrings.LABEL_SCR_00000083;
                case 49: return AISCStrings.LABEL_SCR_00000084;
                case 50: return AISCStrings.LABEL_SCR_00000085;
                case 51: return AISCStrings.LABEL_SCR_00000091;
                case 52: return AISCStrings.LABEL_SCR_00000092;
                case 53: return AISCStrings.LABEL_SCR_000000C6;
                case 54: return AISCStrings.LABEL_SCR_000000C7;
                case 55: return AISCStrings.LABEL_SCR_00000093;
                case 56: return AISCStrings.LABEL_SCR_00000094;

                default: return string.Empty;
            }
        }

        /// <summary>
        /// Validates one input by ID and returns an integer error code, or null when the input
        /// passes or the ID has no check. For name-based inputs the tests run in a fixed order:
        /// blank gives 56, name not found in the database gives 55, then the shape or validity test
        /// runs. Because of this order, MatchesShape and the Valid* helpers only ever see names
        /// that exist in the database.
        /// </summary>
        protected override int? HasError(int ID)
        {
            switch (ID)
            {
                case 6:
                    if (string.IsNullOrWhiteSpace(BeamSection)) return 56;
                    if (mDatabase.Sections[BeamSection] == null) return 55;
                    if (!MatchesShape(BeamSection, SectionShapes.I, SectionShapes.C)) return 73;
                    if (!((Math.Abs(SkewAngle) > MathEx.ZERO && MatchesShape(BeamSection, SectionShapes.I)) || Math.Abs(SkewAngle) < 1.0) ||
                        !((Math.Abs(SlopeAngle) > MathEx.ZERO && MatchesShape(BeamSection, SectionShapes.I)) || Math.Abs(SlopeAngle) < 1.0))
                        return 74;
                    break;
                case 7:
                    if (string.IsNullOrWhiteSpace(BeamPlateMaterial)) return 56;
                    if (mDatabase.Materials[BeamPlateMaterial] == null) return 55;
                    if (!ValidMaterial(BeamPlateMaterial)) return 45;
                    break;
                case 8:
                    // The limit includes MathEx.ZERO as a tolerance, so a skew of exactly 15 or
                    // -15 passes and 15.1 returns 3. The slope check below applies the same rule
                    // with 45 and returns 34.
                    if (!(Math.Abs(SkewAngle) < 15.0 + MathEx.ZERO)) return 3;
                    break;
                case 9:
                    if (!(Math.Abs(SlopeAngle) < 45.0 + MathEx.ZERO)) return 34;
                    break;
                case 11:
                    // Setback and the four cope values accept zero and reject only negatives with
                    // 26. Spacings, edge distances and DistTopEdge must be strictly positive, and
                    // zero returns 27.
                    if (!(Setback.ToDouble() >= 0.0)) return 26;
                    break;
                case 12:
                    // Checked against BeamSection rather than the flange position itself, so the
                    // result changes whenever the beam section changes.
                    if (!MatchesShape(BeamSection, SectionShapes.I)) return 22;
                    break;
                case 14:
                    if (!(Dc1.ToDouble() >= 0.0)) return 26;
                    break;
                case 15:
                    if (!(Ct.ToDouble() >= 0.0)) return 26;
                    break;
                case 16:
                    if (!(Dc2.ToDouble() >= 0.0)) return 26;
                    break;
                case 17:
                    if (!(Cb.ToDouble() >= 0.0)) return 26;
                    break;
                case 18:
                    if (string.IsNullOrWhiteSpace(SupportSection)) return 56;
                    if (mDatabase.Sections[SupportSection] == null) return 55;
                    if (!MatchesShape(SupportSection, SectionShapes.I, SectionShapes.HSS)) return 32;
                    break;
                case 19:
                    if (string.IsNullOrWhiteSpace(SupportPlateMaterial)) return 56;
                    if (mDatabase.Materials[SupportPlateMaterial] == null) return 55;
                    if (!ValidMaterial(SupportPlateMaterial)) return 45;
                    break;
                case 22:
                    if (string.IsNullOrWhiteSpace(Angle)) return 56;
                    if (mDatabase.Sections[Angle] == null) return 55;
                    if (!ValidSection(Angle)) return 46;
                    break;
                case 23:
                    if (string.IsNullOrWhiteSpace(CangleMaterial)) return 56;
                    if (mDatabase.Materials[CangleMaterial] == null) return 55;
                    if (!ValidMaterial(CangleMaterial)) return 45;
                    break;
                case 28:
                    if (!(DistTopEdge.ToDouble() > 0.0)) return 27;
                    break;
                case 30:
                    if (string.IsNullOrWhiteSpace(BeamPlateBoltsBolt)) return 56;
                    if (mDatabase.Bolts[BeamPlateBoltsBolt] == null) return 55;
                    if (!ValidBolt(BeamPlateBoltsBolt)) return 37;
                    break;
                case 31:
                    // Column count must be at least 1 and row count at least 2. The same limits,
                    // with the same codes 28 and 31, apply to the support group at IDs 45 and 46.
                    if (BeamPlateBoltsNcol < 1) return 28;
                    break;
                case 32:
                    if (BeamPlateBoltsNrow < 2) return 31;
                    break;
                case 33:
                    if (!(BeamPlateBoltsSpaH.ToDouble() > 0.0)) return 27;
                    break;
                case 34:
                    if (!(BeamPlateBoltsSpaV.ToDouble() > 0.0)) return 27;
                    break;
                case 35:
                    if (!(BeamSidePlateLev.ToDouble() > 0.0)) return 27;
                    break;
                case 36:
                    if (!(BeamSidePlateLeh.ToDouble() > 0.0)) return 27;
                    break;
                case 41:
                    if (string.IsNullOrWhiteSpace(BeamPlateWeldsWeld)) return 56;
                    if (mDatabase.Welds[BeamPlateWeldsWeld] == null) return 55;
                    if (!ValidWelds(BeamPlateWeldsWeld)) return 47;
                    break;
                case 42:
                    // Weld size is an integer, so zero and negative values both return 27. ID 56
                    // applies the same rule to the support weld.
                    if (BeamPlateWeldsWeldD <= 0) return 27;
                    break;
                case 43:
                    if (!(MatchesShape(SupportSection, SectionShapes.HSS) && SupportPlateBoltsBolted == ConnectionTypes.Welded) &&
                        !MatchesShape(SupportSection, SectionShapes.I))
                        return 49;
                    break;
                case 44:
                    if (string.IsNullOrWhiteSpace(SupportPlateBoltsBolt)) return 56;
                    if (mDatabase.Bolts[SupportPlateBoltsBolt] == null) return 55;
                    if (!ValidBolt(SupportPlateBoltsBolt)) return 37;
                    break;
                case 45:
                    if (SupportPlateBoltsNcol < 1) return 28;
                    break;
                case 46:
                    if (SupportPlateBoltsNrow < 2) return 31;
                    break;
                case 47:
                    if (!(SupportPlateBoltsSpaH.ToDouble() > 0.0)) return 27;
                    break;
                case 48:
                    if (!(SupportPlateBoltsSpaV.ToDouble() > 0.0)) return 27;
                    break;
                case 49:
                    if (!(SupSidePlateLev.ToDouble() > 0.0)) return 27;
                    break;
                case 50:
                    if (!(SupSidePlateLeh.ToDouble() > 0.0)) return 27;
                    break;
                case 55:
                    if (string.IsNullOrWhiteSpace(SupportPlateWeldsWeld)) return 56;
                    if (mDatabase.Welds[SupportPlateWeldsWeld] == null) return 55;
                    if (!ValidWelds(SupportPlateWeldsWeld)) return 47;
                    break;
                case 56:
                    if (SupportPlateWeldsWeldD <= 0) return 27;
                    break;
                // IDs without a case, such as 2 to 5, 10, 13 and 20, are never reported as invalid
                // by this method.
                default:
                    return null;
            }
            return null;
        }

        #endregion

        #region Public Methods

        /// <summary>
        /// Order matters here: mDatabase must be set before the defaults are read from it. Loads is
        /// created afterwards with the key "Loads", which Save and Load use for its repository
        /// entry.
        /// </summary>
        public CAngleBCF(Guid ID, IConnectionDatabase Database) : base(ID, Database)
        {
            mDatabase = Database;
            AssignDefaultVariablesValue();
            Loads = new LoadsV2Ax("Loads");
        }

        public override void CopyDataTo(IConnection Target)
        {
            // The base copy runs first, then every property, including inactive ones, is written
            // to the target through the ICAngleBCF interface. The target must therefore implement
            // that interface.
            base.CopyDataTo(Target);
            ICAngleBCF lTarget = (Target as ICAngleBCF);
            lTarget.DesignCode = DesignCode;
            lTarget.IsCorrosionExposed = IsCorrosionExposed;
            lTarget.HoleDef = HoleDef;
            lTarget.ShearedEdges = ShearedEdges;
            lTarget.BeamSection = BeamSection;
            lTarget.BeamPlateMaterial = BeamPlateMaterial;
            lTarget.SkewAngle = SkewAngle;
            lTarget.SlopeAngle = SlopeAngle;
            lTarget.ConnEccHrz = ConnEccHrz;
            lTarget.Setback = Setback;
            lTarget.BeamFlangePosition = BeamFlangePosition;
            lTarget.Rotation = Rotation;

            lTarget.Dc1 = Dc1;
            lTarget.Ct = Ct;
            lTarget.Dc2 = Dc2;
            lTarget.Cb = Cb;

            lTarget.SupportSection = SupportSection;
            lTarget.SupportPlateMaterial = SupportPlateMaterial;
            lTarget.ColumnEnd = ColumnEnd;
            lTarget.SupportFlangePosition = SupportFlangePosition;

            lTarget.Angle = Angle;
            lTarget.CangleMaterial = CangleMaterial;
            lTarget.ShortSideOnBeam = ShortSideOnBeam;
            lTarget.Double = Double;
            lTarget.Length = Length;
            lTarget.PosC = PosC;
            lTarget.DistTopEdge = DistTopEdge;

            lTarget.BeamPlateBoltsBolted = BeamPlateBoltsBolted;
            lTarget.BeamPlateBoltsBolt= BeamPlateBoltsBolt;

            lTarget.BeamPlateBoltsNcol = BeamPlateBoltsNcol;

            lTarget.BeamPlateBoltsNrow = BeamPlateBoltsNrow;

            lTarget.BeamPlateBoltsSpaH = BeamPlateBoltsSpaH;
            lTarget.BeamPlateBoltsSpaV = BeamPlateBoltsSpaV;

            lTarget.BeamSidePlateLev = BeamSidePlateLev;
            lTarget.BeamSidePlateLeh = BeamSidePlateLeh;

            lTarget.BeamPlateBoltsBoltHT = BeamPlateBoltsBoltHT;

            lTarget.BeamPlateBoltsBoltVertSlot = BeamPlateBoltsBoltVertSlot;

            lTarget.BeamSidePlateBoltHT = BeamSidePlateBoltHT;

            lTarget.BeamSidePlateBoltVertSlot = BeamSidePlateBoltVertSlot;

            lTarget.BeamPlateWeldsWeld = BeamPlateWeldsWeld;

            lTarget.BeamPlateWeldsWeldD = BeamPlateWeldsWeldD;

            lTarget.SupportPlateBoltsBolted = SupportPlateBoltsBolted;
            lTarget.SupportPlateBoltsBolt = SupportPlateBoltsBolt;

            lTarget.SupportPlateBoltsNcol = SupportPlateBoltsNcol;

            lTarget.SupportPlateBoltsNrow = SupportPlateBoltsNrow;

            lTarget.SupportPlateBoltsSpaH = SupportPlateBoltsSpaH;
            lTarget.SupportPlateBoltsSpaV = SupportPlateBoltsSpaV;

            lTarget.SupSidePlateLev = SupSidePlateLev;
            lTarget.SupSidePlateLeh = SupSidePlateLeh;

            lTarget.SupportPlateBoltsBoltHT = SupportPlateBoltsBoltHT;

            lTarget.SupportPlateBoltsBoltVertSlot = SupportPlateBoltsBoltVertSlot;

            lTarget.SupSidePlateBoltHT = SupSidePlateBoltHT;

            lTarget.SupSidePlateBoltVertSlot = SupSidePlateBoltVertSlot;

            lTarget.SupportPlateWeldsWeld = SupportPlateWeldsWeld;

            lTarget.SupportPlateWeldsWeldD = SupportPlateWeldsWeldD;

            // The load table is copied last, through its own CopyDataTo.
            CopySpreadsheetsTo(lTarget);
        }

        /// <summary>
        /// Tells whether an input applies to the current configuration. EqualData and AcquireData
        /// consult it so they skip inputs that don't apply, and ObtainEditionVariableData returns
        /// an invalid entry for them. IDs not listed fall through to the base class.
        /// </summary>
        public override bool IsActive(int ID)
        {
            switch (ID)
            {
                // Corrosion exposure matters only when at least one side of the angles is bolted.
                // With both sides welded it is inactive.
                case 3: return BeamPlateBoltsBolted == ConnectionTypes.Bolted || SupportPlateBoltsBolted == ConnectionTypes.Bolted;
                case 8: return MatchesShape(BeamSection, SectionShapes.I);
                case 9: return MatchesShape(BeamSection, SectionShapes.I);
                // ID 12 is inactive in every case, so EqualData never compares BeamFlangePosition
                // and AcquireData never reads it back from the joint. AssingData still sends it.
                case 12: return false;
                case 13: return MatchesShape(BeamSection, SectionShapes.C);
                case 20: return MatchesShape(SupportSection, SectionShapes.I);
                case 21: return MatchesShape(SupportSection, SectionShapes.I) && !IsBuiltUpSectionSymmetric(SupportSection);
                // Angle length is an active input only when both sides are welded.
                case 26: return BeamPlateBoltsBolted == ConnectionTypes.Welded && SupportPlateBoltsBolted == ConnectionTypes.Welded;
                case 28: return PosC == ConnectionPosition.AngleLegCentered;
                case 30: return BeamPlateBoltsBolted == ConnectionTypes.Bolted;
                case 31: return BeamPlateBoltsBolted == ConnectionTypes.Bolted;
                case 32: return BeamPlateBoltsBolted == ConnectionTypes.Bolted;
                // Horizontal spacing needs a second column to exist, so a single-column beam group
                // leaves it inactive. The same rule holds for the support group at ID 47.
                case 33: return BeamPlateBoltsBolted == ConnectionTypes.Bolted && BeamPlateBoltsNcol > 1;
                case 34: return BeamPlateBoltsBolted == ConnectionTypes.Bolted;
                case 35: return BeamPlateBoltsBolted == ConnectionTypes.Bolted;
                case 36: return BeamPlateBoltsBolted == ConnectionTypes.Bolted;
                case 37: return BeamPlateBoltsBolted == ConnectionTypes.Bolted;
                // The slot direction applies only when the hole type is Slotted or ShortSlot. IDs
                // 40, 52 and 54 follow the same pattern for their own hole types.
                case 38: return BeamPlateBoltsBolted == ConnectionTypes.Bolted && (BeamPlateBoltsBoltHT == HoleTypes.Slotted || BeamPlateBoltsBoltHT == HoleTypes.ShortSlot);
                case 39: return BeamPlateBoltsBolted == ConnectionTypes.Bolted;
                case 40: return BeamPlateBoltsBolted == ConnectionTypes.Bolted && (BeamSidePlateBoltHT == HoleTypes.Slotted || BeamSidePlateBoltHT == HoleTypes.ShortSlot);
                // The weld name and size apply only when the beam side is welded. The bolt inputs
                // at IDs 30 to 40 apply only when it is bolted, so exactly one of the two groups
                // is active.
                case 41: return BeamPlateBoltsBolted == ConnectionTypes.Welded;
                case 42: return BeamPlateBoltsBolted == ConnectionTypes.Welded;
                case 44: return SupportPlateBoltsBolted == ConnectionTypes.Bolted;
                case 45: return SupportPlateBoltsBolted == ConnectionTypes.Bolted;
                case 46: return SupportPlateBoltsBolted == ConnectionTypes.Bolted;
                case 47: return SupportPlateBoltsBolted == ConnectionTypes.Bolted && SupportPlateBoltsNcol > 1;
                case 48: return SupportPlateBoltsBolted == ConnectionTypes.Bolted;
                case 49: return SupportPlateBoltsBolted == ConnectionTypes.Bolted;
                case 50: return SupportPlateBoltsBolted == ConnectionTypes.Bolted;
                case 51: return SupportPlateBoltsBolted == ConnectionTypes.Bolted;
                case 52: return SupportPlateBoltsBolted == ConnectionTypes.Bolted && (SupportPlateBoltsBoltHT == HoleTypes.Slotted || SupportPlateBoltsBoltHT == HoleTypes.ShortSlot);
                case 53: return SupportPlateBoltsBolted == ConnectionTypes.Bolted;
                case 54: return SupportPlateBoltsBolted == ConnectionTypes.Bolted && (SupSidePlateBoltHT == HoleTypes.Slotted || SupSidePlateBoltHT == HoleTypes.ShortSlot);
                case 55: return SupportPlateBoltsBolted == ConnectionTypes.Welded;
                case 56: return SupportPlateBoltsBolted == ConnectionTypes.Welded;

                default: return base.IsActive(ID);
            }
        }

        public override bool EqualData(CDFConnection Other)
        {
            // An object of any other connection type is never equal to this one.
            if (!(Other is CAngleBCF)) return false;
            CAngleBCF lOther = Other as CAngleBCF;
            // Only inputs active for this instance are compared, judged by this instance's
            // settings rather than by the other object's. Two connections that differ only in
            // inactive inputs, such as the bolt spacing of a welded side, therefore compare equal.
            if (IsActive(2) && lOther.DesignCode != DesignCode) return false;
            if (IsActive(3) && lOther.IsCorrosionExposed != IsCorrosionExposed) return false;
            if (IsActive(4) && lOther.HoleDef != HoleDef) return false;
            if (IsActive(5) && lOther.ShearedEdges != ShearedEdges) return false;
            // Section, material, bolt and weld names are compared case-insensitively, so names
            // that differ only in case are treated as the same entry.
            if (IsActive(6) && !lOther.BeamSection.Equals(BeamSection, StringComparison.OrdinalIgnoreCase)) return false;
            if (IsActive(7) && !lOther.BeamPlateMaterial.Equals(BeamPlateMaterial, StringComparison.OrdinalIgnoreCase)) return false;
            // Angles are compared with the MathEx.ZERO tolerance. Quantity inputs use the type's
            // != operator, and integers and enums are compared exactly.
            if (IsActive(8) && Math.Abs(lOther.SkewAngle - SkewAngle) > MathEx.ZERO) return false;
            if (IsActive(9) && Math.Abs(lOther.SlopeAngle - SlopeAngle) > MathEx.ZERO) return false;
            if (IsActive(10) && lOther.ConnEccHrz != ConnEccHrz) return false;
            if (IsActive(11) && lOther.Setback != Setback) return false;
            if (IsActive(12) && lOther.BeamFlangePosition != BeamFlangePosition) return false;
            if (IsActive(13) && lOther.Rotation != Rotation) return false;
            if (IsActive(14) && lOther.Dc1 != Dc1) return false;
            if (IsActive(15) && lOther.Ct != Ct) return false;
            if (IsActive(16) && lOther.Dc2 != Dc2) return false;
            if (IsActive(17) && lOther.Cb != Cb) return false;
            if (IsActive(18) && !lOther.SupportSection.Equals(SupportSection, StringComparison.OrdinalIgnoreCase)) return false;
            if (IsActive(19) && !lOther.SupportPlateMaterial.Equals(SupportPlateMaterial, StringComparison.OrdinalIgnoreCase)) return false;
            if (IsActive(20) && lOther.ColumnEnd != ColumnEnd) return false;
            if (IsActive(21) && lOther.SupportFlangePosition != SupportFlangePosition) return false;
            if (IsActive(22) && !lOther.Angle.Equals(Angle, StringComparison.OrdinalIgnoreCase)) return false;
            if (IsActive(23) && !lOther.CangleMaterial.Equals(CangleMaterial, StringComparison.OrdinalIgnoreCase)) return false;
            if (IsActive(24) && lOther.ShortSideOnBeam != ShortSideOnBeam) return false;
            if (IsActive(25) && lOther.Double != Double) return false;
            if (IsActive(26) && lOther.Length != Length) return false;
            if (IsActive(27) && lOther.PosC != PosC) return false;
            if (IsActive(28) && lOther.DistTopEdge != DistTopEdge) return false;
            if (IsActive(29) && lOther.BeamPlateBoltsBolted != BeamPlateBoltsBolted) return false;
            if (IsActive(30) && !lOther.BeamPlateBoltsBolt.Equals(BeamPlateBoltsBolt, StringComparison.OrdinalIgnoreCase)) return false;
            if (IsActive(31) && lOther.BeamPlateBoltsNcol != BeamPlateBoltsNcol) return false;
            if (IsActive(32) && lOther.BeamPlateBoltsNrow != BeamPlateBoltsNrow) return false;
            if (IsActive(33) && lOther.BeamPlateBoltsSpaH != BeamPlateBoltsSpaH) return false;
            if (IsActive(34) && lOther.BeamPlateBoltsSpaV != BeamPlateBoltsSpaV) return false;
            if (IsActive(35) && lOther.BeamSidePlateLev != BeamSidePlateLev) return false;
            if (IsActive(36) && lOther.BeamSidePlateLeh != BeamSidePlateLeh) return false;
            if (IsActive(37) && lOther.BeamPlateBoltsBoltHT != BeamPlateBoltsBoltHT) return false;
            if (IsActive(38) && lOther.BeamPlateBoltsBoltVertSlot != BeamPlateBoltsBoltVertSlot) return false;
            if (IsActive(39) && lOther.BeamSidePlateBoltHT != BeamSidePlateBoltHT) return false;
            if (IsActive(40) && lOther.BeamSidePlateBoltVertSlot != BeamSidePlateBoltVertSlot) return false;
            if (IsActive(41) && !lOther.BeamPlateWeldsWeld.Equals(BeamPlateWeldsWeld, StringComparison.OrdinalIgnoreCase)) return false;
            if (IsActive(42) && lOther.BeamPlateWeldsWeldD != BeamPlateWeldsWeldD) return false;
            if (IsActive(43) && lOther.SupportPlateBoltsBolted != SupportPlateBoltsBolted) return false;
            if (IsActive(44) && !lOther.SupportPlateBoltsBolt.Equals(SupportPlateBoltsBolt, StringComparison.OrdinalIgnoreCase)) return false;
            if (IsActive(45) && lOther.SupportPlateBoltsNcol != SupportPlateBoltsNcol) return false;
            if (IsActive(46) && lOther.SupportPlateBoltsNrow != SupportPlateBoltsNrow) return false;
            if (IsActive(47) && lOther.SupportPlateBoltsSpaH != SupportPlateBoltsSpaH) return false;
            if (IsActive(48) && lOther.SupportPlateBoltsSpaV != SupportPlateBoltsSpaV) return false;
            if (IsActive(49) && lOther.SupSidePlateLev != SupSidePlateLev) return false;
            if (IsActive(50) && lOther.SupSidePlateLeh != SupSidePlateLeh) return false;
            if (IsActive(51) && lOther.SupportPlateBoltsBoltHT != SupportPlateBoltsBoltHT) return false;
            if (IsActive(52) && lOther.SupportPlateBoltsBoltVertSlot != SupportPlateBoltsBoltVertSlot) return false;
            if (IsActive(53) && lOther.SupSidePlateBoltHT != SupSidePlateBoltHT) return false;
            if (IsActive(54) && lOther.SupSidePlateBoltVertSlot != SupSidePlateBoltVertSlot) return false;
            if (IsActive(55) && !lOther.SupportPlateWeldsWeld.Equals(SupportPlateWeldsWeld, StringComparison.OrdinalIgnoreCase)) return false;
            if (IsActive(56) && lOther.SupportPlateWeldsWeldD != SupportPlateWeldsWeldD) return false;
            return true;
        }

        /// <summary>
        /// Copies every input into the ClipAngleJoint, resolving names to database objects and
        /// converting each Quantity to a double. The design code, hole deformation, sheared-edge,
        /// column-end and corrosion flags go into the AISC design parameters. All inputs are sent
        /// regardless of IsActive.
        /// </summary>
        public override void AssingData(Joint Joint, object DesignParameters)
        {
            ClipAngleJoint lJoint = Joint as ClipAngleJoint;
            DesignParametersAISC lDesignParameters = DesignParameters as DesignParametersAISC;

            // Names are resolved through the database indexers. The joint receives whatever the
            // indexer returns for that name, which HasError treats as error 55 when it is null.
            lJoint.SupportSection = mDatabase.Sections[SupportSection];
            lJoint.BeamConnectionType= BeamPlateBoltsBolted;
            lJoint.SupportConnectionType = SupportPlateBoltsBolted;
            lJoint.ShortSideOnBeam = ShortSideOnBeam;
            lJoint.SupportPositionType = JointType.BeamToColumnFlange;
            lJoint.BeamSection= mDatabase.Sections[BeamSection];
            lJoint.BeamMaterial = mDatabase.Materials[BeamPlateMaterial];
            // The cope inputs map as Dc1 to TopCopeDepth, Ct to TopCopeLength, Dc2 to
            // BottomCopeDepth and Cb to BottomCopeLength. The same pairing appears in AcquireData.
            lJoint.TopCopeDepth = Dc1.ToDouble();
            lJoint.TopCopeLength = Ct.ToDouble();
            lJoint.BottomCopeDepth = Dc2.ToDouble();
            lJoint.BottomCopeLength = Cb.ToDouble();
            lJoint.SkewAngle = SkewAngle;
            lJoint.SlopeAngle = SlopeAngle;
            lJoint.HorizontalEccentricity = ConnEccHrz.ToDouble();
            lJoint.SupportMaterial = mDatabase.Materials[SupportPlateMaterial];
            lJoint.Setback = Setback.ToDouble();
            // The design parameters object is written only when the cast succeeded, so another
            // parameter type leaves these flags unset. ColumnEnd is also sent to the joint
            // directly at the next lines.
            if (lDesignParameters != null) lDesignParameters.HoleDeformation = HoleDef;
            if (lDesignParameters != null) lDesignParameters.ShearedEdges = ShearedEdges;
            if (lDesignParameters != null) lDesignParameters.IsColumnEnd = ColumnEnd;
            lJoint.IsColumnEnd = ColumnEnd;
            if (lDesignParameters != null) lDesignParameters.IsCorrosionExposed = IsCorrosionExposed;
            lJoint.Section = mDatabase.Sections[Angle];
            lJoint.DoubleAngle = Double;
            lJoint.Material = mDatabase.Materials[CangleMaterial];
            lJoint.PosOfConnection = PosC;
            lJoint.DistTopEdge = DistTopEdge.ToDouble();
            lJoint.AngleBeamNcol = BeamPlateBoltsNcol;
            lJoint.AngleBeamNrow = BeamPlateBoltsNrow;
            lJoint.AngleBeamSpaH = BeamPlateBoltsSpaH.ToDouble();
            lJoint.AngleBeamSpaV = BeamPlateBoltsSpaV.ToDouble();
            lJoint.AngleBeamLeV = BeamSidePlateLev.ToDouble();
            lJoint.AngleBeamLeH = BeamSidePlateLeh.ToDouble();
            lJoint.BoltsBeam = mDatabase.Bolts[BeamPlateBoltsBolt];
            lJoint.BeamHoleType = BeamPlateBoltsBoltHT;
            lJoint.BeamVertSlot = BeamPlateBoltsBoltVertSlot;
            lJoint.AngleBeamHoleType = BeamSidePlateBoltHT;
            lJoint.AngleBeamVertSlot = BeamSidePlateBoltVertSlot;
            lJoint.WeldBeam = mDatabase.Welds[BeamPlateWeldsWeld];
            lJoint.BeamWeldD = BeamPlateWeldsWeldD;
            lJoint.AngleSupportNcol = SupportPlateBoltsNcol;
            lJoint.AngleSupportNrow = SupportPlateBoltsNrow;
            lJoint.AngleSupportSpaH = SupportPlateBoltsSpaH.ToDouble();
            lJoint.AngleSupportSpaV = SupportPlateBoltsSpaV.ToDouble();
            lJoint.AngleSupportLeV = SupSidePlateLev.ToDouble();
            lJoint.AngleSupportLeH = SupSidePlateLeh.ToDouble();
            lJoint.BoltsSupport = mDatabase.Bolts[SupportPlateBoltsBolt];
            lJoint.SupportHoleType = SupportPlateBoltsBoltHT;
            lJoint.SupportVertSlot = SupportPlateBoltsBoltVertSlot;
            lJoint.AngleSupportHoleType = SupSidePlateBoltHT;
            lJoint.AngleSupportVertSlot = SupSidePlateBoltVertSlot;
            lJoint.WeldSupport = mDatabase.Welds[SupportPlateWeldsWeld];
            lJoint.SupportWeldD = SupportPlateWeldsWeldD;
            lJoint.AngleLength = Length.ToDouble();
            if (lDesignParameters != null) lDesignParameters.DesignCode = DesignCode;
            lJoint.BeamFlangePosition = BeamFlangePosition;
            lJoint.Rotation = Rotation;
            lJoint.SupportFlangePosition = SupportFlangePosition;

            // Called once, after every input has been assigned.
            lJoint.UpdateData();
        }

        /// <summary>
        /// Reads back, after design, only the inputs that IsActive reports for the current
        /// configuration. The DesignParameters argument is not read, so DesignCode, HoleDef,
        /// ShearedEdges, IsCorrosionExposed and ColumnEnd keep their current values.
        /// </summary>
        public override void AcquireData(Joint Joint, object DesignParameters)
        {
            ClipAngleJoint lJoint = Joint as ClipAngleJoint;

            // When the joint holds no section, material, bolt or weld object, the stored name is
            // left unchanged rather than cleared.
            if (IsActive(6) && lJoint.BeamSection != null) BeamSection = lJoint.BeamSection.Name;
            if (IsActive(7) && lJoint.BeamMaterial != null) BeamPlateMaterial = lJoint.BeamMaterial.Name;
            if (IsActive(8)) SkewAngle = lJoint.SkewAngle;
            if (IsActive(9)) SlopeAngle = lJoint.SlopeAngle;
            // Each double is wrapped back into a Quantity through FromSample, with the property's
            // current Quantity as the sample argument.
            if (IsActive(10)) ConnEccHrz = Quantity.FromSample(lJoint.HorizontalEccentricity, ConnEccHrz);
            if (IsActive(11)) Setback = Quantity.FromSample(lJoint.Setback, Setback);
            if (IsActive(12)) BeamFlangePosition = lJoint.BeamFlangePosition;
            if (IsActive(13)) Rotation = lJoint.Rotation;

            if (IsActive(14)) Dc1 = Quantity.FromSample(lJoint.TopCopeDepth, Dc1);
            if (IsActive(15)) Ct = Quantity.FromSample(lJoint.TopCopeLength, Ct);
            if (IsActive(16)) Dc2 = Quantity.FromSample(lJoint.BottomCopeDepth, Dc2);
            if (IsActive(17)) Cb = Quantity.FromSample(lJoint.BottomCopeLength, Cb);

            if (IsActive(18) && lJoint.SupportSection != null) SupportSection = lJoint.SupportSection.Name;
            if (IsActive(19) && lJoint.SupportMaterial != null) SupportPlateMaterial = lJoint.SupportMaterial.Name;
            if (IsActive(21)) SupportFlangePosition = lJoint.SupportFlangePosition;

            if (IsActive(22) && lJoint.Section != null) Angle = lJoint.Section.Name;
            if (IsActive(23) && lJoint.Material != null) CangleMaterial = lJoint.Material.Name;
            if (IsActive(24)) ShortSideOnBeam = lJoint.ShortSideOnBeam;
            if (IsActive(25)) Double = lJoint.DoubleAngle;
            if (IsActive(26)) Length = Quantity.FromSample(lJoint.AngleLength, Length);
            if (IsActive(27)) PosC = lJoint.PosOfConnection;
            if (IsActive(28)) DistTopEdge = Quantity.FromSample(lJoint.DistTopEdge, DistTopEdge);

            // The bolted or welded choice for each side is read before that side's bolt and weld
            // inputs, but IsActive for those inputs is evaluated on each line against the value
            // just assigned.
            if (IsActive(29)) BeamPlateBoltsBolted = lJoint.BeamConnectionType;
            if (IsActive(30) && lJoint.BoltsBeam != null) BeamPlateBoltsBolt = lJoint.BoltsBeam.Name;

            if (IsActive(31))  BeamPlateBoltsNcol = lJoint.AngleBeamNcol;

            if (IsActive(32)) BeamPlateBoltsNrow = lJoint.AngleBeamNrow;

            if (IsActive(33)) BeamPlateBoltsSpaH = Quantity.FromSample(lJoint.AngleBeamSpaH, BeamPlateBoltsSpaH);
            if (IsActive(34)) BeamPlateBoltsSpaV = Quantity.FromSample(lJoint.AngleBeamSpaV, BeamPlateBoltsSpaV);

            if (IsActive(35)) BeamSidePlateLev = Quantity.FromSample(lJoint.AngleBeamLeV, BeamSidePlateLev);
            if (IsActive(36)) BeamSidePlateLeh = Quantity.FromSample(lJoint.AngleBeamLeH, BeamSidePlateLeh);

            if (IsActive(37)) BeamPlateBoltsBoltHT = lJoint.BeamHoleType;

            if (IsActive(38)) BeamPlateBoltsBoltVertSlot = lJoint.BeamVertSlot;

            if (IsActive(39)) BeamSidePlateBoltHT = lJoint.AngleBeamHoleType;

            if (IsActive(40)) BeamSidePlateBoltVertSlot = lJoint.AngleBeamVertSlot;

            if (IsActive(41) && lJoint.WeldBeam != null) BeamPlateWeldsWeld = lJoint.WeldBeam.Name;

            if (IsActive(42)) BeamPlateWeldsWeldD = lJoint.BeamWeldD;

            if (IsActive(43)) SupportPlateBoltsBolted = lJoint.SupportConnectionType;
            if (IsActive(44) && lJoint.BoltsSupport != null) SupportPlateBoltsBolt = lJoint.BoltsSupport.Name;

            if (IsActive(45)) SupportPlateBoltsNcol = lJoint.AngleSupportNcol;

            if (IsActive(46)) SupportPlateBoltsNrow = lJoint.AngleSupportNrow;

            if (IsActive(47)) SupportPlateBoltsSpaH = Quantity.FromSample(lJoint.AngleSupportSpaH, SupportPlateBoltsSpaH);
            if (IsActive(48)) SupportPlateBoltsSpaV = Quantity.FromSample(lJoint.AngleSupportSpaV, SupportPlateBoltsSpaV);

            if (IsActive(49)) SupSidePlateLev = Quantity.FromSample(lJoint.AngleSupportLeV, SupSidePlateLev);
            if (IsActive(50)) SupSidePlateLeh = Quantity.FromSample(lJoint.AngleSupportLeH, SupSidePlateLeh);

            if (IsActive(51)) SupportPlateBoltsBoltHT = lJoint.SupportHoleType;

            if (IsActive(52)) SupportPlateBoltsBoltVertSlot = lJoint.SupportVertSlot;

            if (IsActive(53)) SupSidePlateBoltHT = lJoint.AngleSupportHoleType;

            if (IsActive(54)) SupSidePlateBoltVertSlot = lJoint.AngleSupportVertSlot;

            if (IsActive(55) && lJoint.WeldSupport != null) SupportPlateWeldsWeld = lJoint.WeldSupport.Name;

            if (IsActive(56)) SupportPlateWeldsWeldD = lJoint.SupportWeldD;
        }

        /// <summary>
        /// Restores the inputs through AssignDefaultVariablesValue. The load table is not reset.
        /// </summary>
        public override void ResetToDefaults()
        {
            AssignDefaultVariablesValue();
        }

        public override void Save(IData Data)
        {
            // The base data is written first, then the loads under "Loads", then each property
            // under a key equal to its name. Load reads the same keys, so renaming a key breaks
            // older saved data.
            base.Save(Data);
            Loads.SaveToRepository("Loads", Data);
            // Enums are stored as their integer values, so renumbering DesignCode, position,
            // hole-type or slot enums would change the meaning of saved data.
            Data.Write("DesignCode", (int)DesignCode);
            Data.Write("IsCorrosionExposed", IsCorrosionExposed);
            Data.Write("HoleDef", HoleDef);
            Data.Write("ShearedEdges", ShearedEdges);
            Data.Write("BeamSection", BeamSection);
            Data.Write("BeamPlateMaterial", BeamPlateMaterial);
            Data.Write("SkewAngle", SkewAngle);
            Data.Write("SlopeAngle", SlopeAngle);
            // Quantity values go through QuantityRepositoryTools rather than Data.Write, and Load
            // reads them back through the matching QuantityRepositoryTools.Read.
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
        /// Restores the state that Save writes. Each read passes the property's current value,
        /// normally the constructor's defaults, as its default.
        /// </summary>
        public override void Load(IData Data)
        {
            base.Load(Data);
            Loads.ReadFromRepository(Data, "Loads");
            // Enum keys are read as integers with the current value as the default, then cast
            // back. An out-of-range stored integer is cast without any check.
            DesignCode = (AISCDesignCode)Data.Read("DesignCode", (int)DesignCode);
            IsCorrosionExposed = Data.Read("IsCorrosionExposed", IsCorrosionExposed);
            HoleDef = Data.Read("HoleDef", HoleDef);
            ShearedEdges = Data.Read("ShearedEdges", ShearedEdges);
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
        /// Supplies editor values for drawing variables. The VariableName argument is an editor
        /// number that each case maps to one of this class's IDs; for example, editor number 15
        /// maps to ID 6, BeamSection. Only Location 0 is handled. An inactive ID yields
        /// CreateAsInvalid, and an unknown number or any other Location throws ArgumentException.
        /// </summary>
        public override EditionVariableData ObtainEditionVariableData(int Location, int VariableName)
        {
            if (Location == 0)
            {
                switch (VariableName)
                {
                    case 15: if (!IsActive(6)) return EditionVariableData.CreateAsInvalid(); return new EditionVariableData(6, BeamSection);
                    case 16: if (!IsActive(7)) return EditionVariableData.CreateAsInvalid(); return new EditionVariableData(7, BeamPlateMaterial);
                    case 12: if (!IsActive(8)) return EditionVariableData.CreateAsInvalid(); return new EditionVariableData(8, SkewAngle.ToSmartString());
                    case 13: if (!IsActive(9)) return EditionVariableData.CreateAsInvalid(); return new EditionVariableData(9, SlopeAngle.ToSmartString());
                    // Quantities are converted to the current unit system before being formatted
                    // with ToSmartString. Angles are plain doubles formatted directly.
                    case 86: if (!IsActive(10)) return EditionVariableData.CreateAsInvalid(); return new EditionVariableData(10, ConnEccHrz.ToUnitSystem().ToSmartString());
                    case 14: if (!IsActive(11)) return EditionVariableData.CreateAsInvalid(); return new EditionVariableData(11, Setback.ToUnitSystem().ToSmartString());

                    case 18: if (!IsActive(14)) return EditionVariableData.CreateAsInvalid(); return new EditionVariableData(14, Dc1.ToUnitSystem().ToSmartString());
                    case 17: if (!IsActive(15)) return EditionVariableData.CreateAsInvalid(); return new EditionVariableData(15, Ct.ToUnitSystem().ToSmartString());
                    case 20: if (!IsActive(16)) return EditionVariableData.CreateAsInvalid(); return new EditionVariableData(16, Dc2.ToUnitSystem().ToSmartString());
                    case 19: if (!IsActive(17)) return EditionVariableData.CreateAsInvalid(); return new EditionVariableData(17, Cb.ToUnitSystem().ToSmartString());

                    case 35: if (!IsActive(18)) return EditionVariableData.CreateAsInvalid(); return new EditionVariableData(18, SupportSection);
                    case 36: if (!IsActive(19)) return EditionVariableData.CreateAsInvalid(); return new EditionVariableData(19, SupportPlateMaterial);

                    case 53: if (!IsActive(22)) return EditionVariableData.CreateAsInvalid(); return new EditionVariableData(22, Angle);
                    case 54: if (!IsActive(23)) return EditionVariableData.CreateAsInvalid(); return new EditionVariableData(23, CangleMaterial);
                    case 51: if (!IsActive(26)) return EditionVariableData.CreateAsInvalid(); return new EditionVariableData(26, Length.ToUnitSystem().ToSmartString());
                    case 6: if (!IsActive(30)) return EditionVariableData.CreateAsInvalid(); return new EditionVariableData(30, BeamPlateBoltsBolt);
                    case 2: if (!IsActive(33)) return EditionVariableData.CreateAsInvalid(); return new EditionVariableData(33, BeamPlateBoltsSpaH.ToUnitSystem().ToSmartString());
                    case 1: if (!IsActive(34)) return EditionVariableData.CreateAsInvalid(); return new EditionVariableData(34, BeamPlateBoltsSpaV.ToUnitSystem().ToSmartString());
                    case 4: if (!IsActive(35)) return EditionVariableData.CreateAsInvalid(); return new EditionVariableData(35, BeamSidePlateLev.ToUnitSystem().ToSmartString());
                    case 5: if (!IsActive(36)) return EditionVariableData.CreateAsInvalid(); return new EditionVariableData(36, BeamSidePlateLeh.ToUnitSystem().ToSmartString());

                    // Hole types and slot directions are shown as the localized descriptions from
                    // LanguageReport rather than as enum names.
                    case 7: if (!IsActive(37)) return EditionVariableData.CreateAsInvalid(); return new EditionVariableData(37, LanguageReport.Description(BeamPlateBoltsBoltHT));
                    case 8: if (!IsActive(38)) return EditionVariableData.CreateAsInvalid(); return new EditionVariableData(38, LanguageReport.Description(BeamPlateBoltsBoltVertSlot));
                    case 9: if (!IsActive(39)) return EditionVariableData.CreateAsInvalid(); return new EditionVariableData(39, LanguageReport.Description(BeamSidePlateBoltHT));
            case 10: if (!IsActive(40)) return EditionVariableData.CreateAsInvalid(); return new EditionVariableData(40, LanguageReport.Description(BeamSidePlateBoltVertSlot));

                    // Weld size is shown as its integer with "/16" passed as the fourth argument.
                    // ID 56 uses the same form for the support weld.
                    case 11: if (!IsActive(42)) return EditionVariableData.CreateAsInvalid(); return new EditionVariableData(42, BeamPlateWeldsWeldD.ToString(), null, "/16");

                    case 30: if (!IsActive(44)) return EditionVariableData.CreateAsInvalid(); return new EditionVariableData(44, SupportPlateBoltsBolt);
                    case 26: if (!IsActive(47)) return EditionVariableData.CreateAsInvalid(); return new EditionVariableData(47, SupportPlateBoltsSpaH.ToUnitSystem().ToSmartString());
                    case 25: if (!IsActive(48)) return EditionVariableData.CreateAsInvalid(); return new EditionVariableData(48, SupportPlateBoltsSpaV.ToUnitSystem().ToSmartString());
                    case 28: if (!IsActive(49)) return EditionVariableData.CreateAsInvalid(); return new EditionVariableData(49, SupSidePlateLev.ToUnitSystem().ToSmartString());
                    case 29: if (!IsActive(50)) return EditionVariableData.CreateAsInvalid(); return new EditionVariableData(50, SupSidePlateLeh.ToUnitSystem().ToSmartString());
                    case 31: if (!IsActive(51)) return EditionVariableData.CreateAsInvalid(); return new EditionVariableData(51, LanguageReport.Description(SupportPlateBoltsBoltHT));
                    case 32: if (!IsActive(52)) return EditionVariableData.CreateAsInvalid(); return new EditionVariableData(52, LanguageReport.Description(SupportPlateBoltsBoltVertSlot));
                    case 33: if (!IsActive(53)) return EditionVariableData.CreateAsInvalid(); return new EditionVariableData(53, LanguageReport.Description(SupSidePlateBoltHT));
                    case 34: if (!IsActive(54)) return EditionVariableData.CreateAsInvalid(); return new EditionVariableData(54, LanguageReport.Description(SupSidePlateBoltVertSlot));

                    case 37: if (!IsActive(56)) return EditionVariableData.CreateAsInvalid(); return new EditionVariableData(56, SupportPlateWeldsWeldD.ToString(), null, "/16");


                    // Editor numbers without a case, including any for IDs 2 to 5, 13, 20 and 24,
                    // throw instead of returning an invalid entry.
                    default: throw new ArgumentException();
                }
            }
            throw new ArgumentException();
        }

        /// <summary>
        /// Fills inputs from the analysis model: the design code from the design parameters, beam
        /// properties from the model beam and support properties from the model column. Each group
        /// is copied only when its member is present. The angle, bolts, welds, copes and ConnEccHrz
        /// are not taken from the model.
        /// </summary>
        public override void AssignModelData(object ModelJoint, object ModelDesignParameters, IModelTableConversors Conversors)
        {
            IModelJointBeamColumnFlange mModelJoint = ModelJoint as IModelJointBeamColumnFlange;
            IModelJointDesignSupportBeamMomentAISC mModelDesignParameters = ModelDesignParameters as IModelJointDesignSupportBeamMomentAISC;
            
            // DesignCode is read without the null check used for Beam and Column, so the design
            // parameters must be of the AISC moment type named in the Model attribute.
            DesignCode = mModelDesignParameters.DesignCode;

            if (mModelJoint.Beam != null) BeamSection = mModelJoint.Beam.Section;
            if (mModelJoint.Beam != null) BeamPlateMaterial = mModelJoint.Beam.Material;
            if (mModelJoint.Beam != null) SkewAngle = mModelJoint.Beam.SkewAngle;
            if (mModelJoint.Beam != null) SlopeAngle = mModelJoint.Beam.SlopeAngle;
            if (mModelJoint.Beam != null) Setback = Quantity.FromSample(mModelJoint.Beam.SetBack, Setback);
            if (mModelJoint.Beam != null) BeamFlangePosition = mModelJoint.Beam.FlangePosition;
            // The model's rotation angle passes through Func_SectionRotationAngle before being
            // stored, because Rotation is a SectionRotationAngle enum.
            if (mModelJoint.Beam != null) Rotation = Func_SectionRotationAngle(mModelJoint.Beam.RotationAngle);
            if (mModelJoint.Column != null) SupportSection = mModelJoint.Column.Section;
            if (mModelJoint.Column != null) SupportPlateMaterial = mModelJoint.Column.Material;
            // ColumnEnd takes the model column's IsTop flag.
            if (mModelJoint.Column != null) ColumnEnd = mModelJoint.Column.IsTop;
            if (mModelJoint.Column != null) SupportFlangePosition = mModelJoint.Column.FlangePosition;

        }

        public bool CnxClipAngleColFlangeBolt_Visible()
        {
            return MatchesShape(SupportSection, SectionShapes.I) && BeamPlateBoltsBolted == ConnectionTypes.Bolted;
        }

        public bool CnxClipAngleColFlangeWeld_Visible()
        {
            return MatchesShape(SupportSection, SectionShapes.I) && BeamPlateBoltsBolted == ConnectionTypes.Welded;
        }

        public bool CnxClipAngleColFlangeBoltHSS_Visible()
        {
            return MatchesShape(SupportSection, SectionShapes.HSS) && BeamPlateBoltsBolted == ConnectionTypes.Bolted;
        }

        public bool CnxClipAngleColFlangeWeldHSS_Visible()
        {
            return MatchesShape(SupportSection, SectionShapes.HSS) && BeamPlateBoltsBolted == ConnectionTypes.Welded;
        }

        /// <summary>
        /// These four pick the support-side drawing from the angle count and the support fastening.
        /// Exactly one of them is true whenever the support is either bolted or welded.
        /// </summary>
        public bool CnxClipAngleSupBoltDoub_Visible()
        {
            return Double && SupportPlateBoltsBolted == ConnectionTypes.Bolted;
        }

        public bool CnxClipAngleSupWeldDoub_Visible()
        {
            return Double && SupportPlateBoltsBolted == ConnectionTypes.Welded;
        }

        public bool CnxClipAngleSupBoltSing_Visible()
        {
            return !Double && SupportPlateBoltsBolted == ConnectionTypes.Bolted;
        }

        public bool CnxClipAngleSupWeldSing_Visible()
        {
            return !Double && SupportPlateBoltsBolted == ConnectionTypes.Welded;
        }

        /// <summary>
        /// Top cope drawing: both top cope values are positive and the bottom cope is incomplete.
        /// For example, Dc1 = 1, Ct = 3 and Dc2 = 0 gives true here, while the two methods below
        /// return false.
        /// </summary>
        public bool CnxCopedSup_Visible()
        {
            return Dc1.ToDouble() > 0 && Ct.ToDouble() > 0 && (Dc2.ToDouble() <= 0 || Cb.ToDouble() <= 0);
        }

        /// <summary>
        /// Bottom cope drawing, the mirror of the top case: both bottom values are positive and at
        /// least one top value is zero or less.
        /// </summary>
        public bool CnxCopedInf_Visible()
        {
            return Dc2.ToDouble() > 0 && Cb.ToDouble() > 0 && (Dc1.ToDouble() <= 0 || Ct.ToDouble() <= 0);
        }

        /// <summary>
        /// Drawing for copes at both top and bottom. It is true only when all four values are
        /// positive, and it never overlaps the two single-cope cases.
        /// </summary>
        public bool CnxCopedSupInf_Visible()
        {
            return Dc1.ToDouble() > 0 && Ct.ToDouble() > 0 && Dc2.ToDouble() > 0 && Cb.ToDouble() > 0;
        }

        /// <summary>
        /// The length dimension is shown when either side is bolted, which is the opposite of the
        /// condition IsActive(26) uses for the Length input.
        /// </summary>
        public bool ConnectorAngleLength_Visible()
        {
            return BeamPlateBoltsBolted == ConnectionTypes.Bolted || SupportPlateBoltsBolted == ConnectionTypes.Bolted;
        }

        /// <summary>
        /// The dimension is shown whenever the position is not AngleLegCentered.
        /// </summary>
        public bool DistTopEdge_Visible()
        {
            return PosC != ConnectionPosition.AngleLegCentered;
        }

        /// <summary>
        /// Checks whether a model joint can be taken over by this connection. It returns false with
        /// error code 16 when the joint's members are not prismatic, and true with an empty error
        /// array otherwise.
        /// </summary>
        public override bool CanAssignModelJoint(IModelJoint ModelJoint, out int[] Errors)
        {
            var lJoint = ModelJoint as IModelJointBeamColumnFlange;
            var lDesign = ModelJoint.DesignParameters;

            var lErrors = new System.Collections.Generic.List<int>();

            if (!lJoint.AreMembersPrismatic)
                lErrors.Add(16);

            Errors = lErrors.ToArray();

            return lErrors.Count == 0;
        }
        #endregion
        #region Dependencies

        /// <summary>
        /// The load table, created in the constructor and replaced only there. It is saved under
        /// "Loads" and copied by CopySpreadsheetsTo.
        /// </summary>
        [Descriptor]
        public LoadsV2Ax Loads { get; private set; }

        [Descriptor]
        public AISCDesignCode DesignCode { get; set; }

        [Descriptor]
        public bool IsCorrosionExposed { get; set; }

        [Descriptor]
        public bool HoleDef { get; set; }

        [Descriptor]
        public bool ShearedEdges { get; set; }

        [Descriptor]
        public string BeamSection { get; set; }

        [Descriptor]
        public string BeamPlateMaterial { get; set; }

        /// <summary>
        /// Compared and validated with the MathEx.ZERO tolerance. HasError rejects a magnitude
        /// above 15, and 1 or more on a non-I beam.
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
        /// Cope dimensions. A value of zero means no cope on that edge, which the three cope
        /// visibility methods rely on.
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
        public bool ColumnEnd { get; set; }

        [Descriptor]
        public BuiltUpIFlangePosition SupportFlangePosition { get; set; }

        /// <summary>
        /// Name of the angle section, looked up in the database sections. HasError checks it with
        /// ValidSection.
        /// </summary>
        [Descriptor]
        public string Angle { get; set; }

        [Descriptor]
        public string CangleMaterial { get; set; }

        [Descriptor]
        public bool ShortSideOnBeam { get; set; }

        /// <summary>
        /// Selects one or two angles. It goes to the joint as DoubleAngle and chooses between the
        /// single and double support drawings.
        /// </summary>
        [Descriptor]
        public bool Double { get; set; }

        [Descriptor]
        public Quantity Length { get; set; }
        /// <summary>
        /// Selects how the angles are positioned. With AngleLegCentered, DistTopEdge becomes an
        /// active input.
        /// </summary>
        [Descriptor]
        public ConnectionPosition PosC { get; set; }
        [Descriptor]
        public Quantity DistTopEdge { get; set; }

        /// <summary>
        /// Bolted or Welded for the beam side. It decides which of IDs 30 to 42 are active, and
        /// through IsActive(3) and IsActive(26) also affects corrosion exposure and length.
        /// </summary>
        [Descriptor]
        public ConnectionTypes BeamPlateBoltsBolted { get; set; }

        [Descriptor]
        public string BeamPlateBoltsBolt { get; set; }

        /// <summary>
        /// Column and row counts of the beam-side bolts. HasError requires at least 1 column and 2
        /// rows.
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

        /// <summary>
        /// Integer weld size for the beam side, displayed with a "/16" suffix and required to be
        /// positive.
        /// </summary>
        [Descriptor]
        public int BeamPlateWeldsWeldD { get; set; }

        /// <summary>
        /// Bolted or Welded for the support side. It gates IDs 44 to 56, and HasError rejects
        /// bolting to an HSS column.
        /// </summary>
        [Descriptor]
        public ConnectionTypes SupportPlateBoltsBolted { get; set; }

        [Descriptor]
        public string SupportPlateBoltsBolt { get; set; }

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
        public int SupportPlateWeldsWeldD { get; set; }
        #endregion

    }
}
