/*
 * Holds every input of a bolted single-plate shear connection between a beam and a girder, checks
 * each one, and moves the set between a design joint, a model joint and a persistent store. Each
 * input has an integer ID from 1 to 48: VariableName gives its label, HasError checks it and
 * IsActive decides whether it matters for the current combination of other inputs. EqualData and
 * AcquireData consult IsActive, so inputs that do not apply neither break equality nor get
 * overwritten. AssingData pushes the inputs into a SinglePlateJoint and DesignParametersAISC and
 * calls UpdateData last, while AcquireData reads the joint back. Save and Load mirror each other
 * key by key. The constructor must store the database before it assigns defaults, because the
 * defaults read names from it.
 */
using AISCConnectionDesign.LanguageStrings;
using Bentley.Structural.Units;
using ConnectionDesignFramework.Database;
using ConnectionDesignFramework.Framework;
using ConnectionDesignFramework.Joint;
using ConnectionDesignFramework.Model;
using ConnectionDesignFramework.Registry;
using General.Core;
using General.DataRepository;
using General.Data;
using MathExtensions;
using SteelFrameConnectionElements;
using System;
using System.Collections.Generic;
using SteelConnectionElements;

namespace AISCConnectionDesign.Connections
{
    /// <summary>
    /// These attributes register the connection with the framework and name the joint,
    /// design-parameter and model types. AssignModelData, AssingData, AcquireData and
    /// CanAssignModelJoint cast their arguments to those types.
    /// </summary>
    [Connection("Bentley.AISC.SPlateBG", "SP", "SPlateBG.html", "{D1BAAFA9-6478-4ECD-B877-651BF3D5B007}")]
    [AISCConnection("Shear", "BeamToGirder", "Single plate")]
    [Model(typeof(IModelJointGirderBeam), typeof(IModelJointDesignSupportBeamMomentAISC))]
    [Design(typeof(SinglePlateJoint), typeof(DesignParametersAISC))]
    public class SPlateBG : SteelConnection, ISPlateBG
    {
        /// <summary>
        /// Variable IDs (as IsActive, EqualData and VariableName number them), under the names SPlateBG_Report (part 004) gates its rows on.
        /// </summary>
        public enum Inputs
        {
            /// <summary>
            /// Each value equals the ID that VariableName, HasError, IsActive and EqualData use for
            /// the same input; for example sectionB = 11 is BeamSection and weldThk = 48 is WeldD.
            /// IDs 1 to 10 have no member in this enum.
            /// </summary>
            sectionB = 11,
            plateBG_B = 12,
            setback = 13,
            typeEnd = 14,
            location = 15,
            dist_topGderToplate = 16,
            skewAngle = 17,
            slopeAngle = 18,
            flangePosition = 19,
            rotationB = 20,
            sectionBraced = 21,
            copeTopFlange = 22,
            copeTopDepth = 23,
            copeBottomFlange = 24,
            copeBottomDepth = 25,
            sectionS = 26,
            plateBG_S = 27,
            flangeSupport = 28,
            plateType = 29,
            plateTk = 30,
            plate_A = 31,
            linePosition = 32,
            dist_topGderToPlateTk = 33,
            bolts = 34,
            numberRows = 35,
            numberCols = 36,
            horizontalSpace = 37,
            verticalSpace = 38,
            initialVerticalSpace = 39,
            initialHorizontalSpace = 40,
            weakAxisMoment = 41,
            gravityDirecction = 42,
            plateBoltsKind = 43,
            plateVertSlotHoleLength = 44,
            beamPlateBoltsKind = 45,
            beamPlateVertSlotHoleLength = 46,
            weld = 47,
            weldThk = 48,
        }

        /// <summary>
        /// Catalogue of sections, materials, bolts and welds. Inputs store only names, and those
        /// names are resolved here in HasError and AssingData; HasError reports error 55 when a
        /// lookup comes back null.
        /// </summary>
        readonly IConnectionDatabase mDatabase;

        /// <summary>
        /// Copies the load table into the target's own Loads object. It relies on the target's
        /// Loads already existing, and CopyDataTo calls it as its final step.
        /// </summary>
        private void CopySpreadsheetsTo(ISPlateBG Target)
        {
            Loads.CopyDataTo(Target.Loads);
        }

        /// <summary>
        /// Restores every input to its starting value. It calls base.ResetToDefaults explicitly, so
        /// the public ResetToDefaults override can delegate here without calling itself back. The
        /// Loads table is never assigned here.
        /// </summary>
        private void AssignDefaultVariablesValue()
        {
            // The base reset runs first, so each assignment below takes precedence over anything
            // the base sets.
            base.ResetToDefaults();
            DesignCode = AISCDesignCode.AISC_16_LRFD;
            CalcBoltsEccW = SinglePlateEccentricityCalcMethod.Automatic;
            IsCorrosionExposed = false;
            OppositeConnection = false;
            PlateStrengthDueToTransvLoad = true;
            HoleDef = true;
            ShearedEdges = true;
            beveled = false;
            MomentConnection = false;
            // Default section, material, bolt and weld names come from the database's default
            // entries, so mDatabase must already be set when this runs.
            BeamSection = mDatabase.Sections.DefaultI.Name;
            BeamPlateMaterial = mDatabase.Materials.DefaultSteel.Name;
            // Lengths are parsed from persistence strings in inches. Setback starts at 0.5 in,
            // which passes HasError's test of at least zero.
            Setback = Quantity.ParsePersistenceString("0.5 in");
            IsBeamEndInsideSupport = true;
            // Top alignment leaves DistTopGirder inactive, because IsActive(16) is true only for
            // GirderBeamAlignment.Centered; the 2 in default below stays stored but is not
            // compared or read back.
            centered = GirderBeamAlignment.Top;
            DistTopGirder = Quantity.ParsePersistenceString("2 in");
            SkewAngle = 0.0;
            SlopeAngle = 0.0;
            BeamFlangePosition = BuiltUpIFlangePosition.Right;
            Rotation = SectionRotationAngle.Angle_0;
            BeamBraced = false;
            // The four cope values start at zero, so none of the CnxCoped visibility tests is true
            // and HasError's non-negative checks pass.
            Dc1 = Quantity.ParsePersistenceString("0 in");
            Ct = Quantity.ParsePersistenceString("0 in");
            Dc2 = Quantity.ParsePersistenceString("0 in");
            Cb = Quantity.ParsePersistenceString("0 in");
            SupportSection = mDatabase.Sections.DefaultI.Name;
            SupportPlateMaterial = mDatabase.Materials.DefaultSteel.Name;
            SupportFlangePosition = BuiltUpIFlangePosition.Right;
            // A Standard plate keeps IsBeamEndInsideSupport, BeamBraced and, under the Automatic
            // method, Ncol and SpaH inactive.
            SinglePlateType = SinglePlateTypes.Standard;
            plateTp = Quantity.ParsePersistenceString("0.25 in");
            PlateMaterial = mDatabase.Materials.DefaultSteel.Name;
            // With PosC on the right, DistTopPlateEdge (ID 33) is inactive, since IsActive needs
            // ConnectionPosition.Left.
            PosC = ConnectionPosition.Right;
            DistTopPlateEdge = Quantity.ParsePersistenceString("2.5 in");
            Bolt = mDatabase.Bolts.Default.Name;
            // Two rows is the smallest count HasError accepts. One column keeps SpaH inactive even
            // for an extended plate, because SpaH needs Ncol greater than 1.
            Nrow = 2;
            Ncol = 1;
            SpaH = Quantity.ParsePersistenceString("5.5 in");
            SpaV = Quantity.ParsePersistenceString("3 in");
            Lev = Quantity.ParsePersistenceString("1.25 in");
            Leh = Quantity.ParsePersistenceString("1.25 in");
            A = Quantity.ParsePersistenceString("3 in");
            DistXCgP = Quantity.ParsePersistenceString("0 in");
            PlateBoltsHT = HoleTypes.Standard;
            PlateBoltsVertSlot = SlotDirection.Vertical;
            BeamPlateBoltsHT = HoleTypes.Standard;
            BeamPlateBoltsVertSlot = SlotDirection.Vertical;
            Weld = mDatabase.Welds.Default.Name;
            // WeldD is a whole number that ObtainEditionVariableData shows with a "/16" suffix, so
            // 3 appears as 3 over 16.
            WeldD = 3;
        }

        /// <summary>
        /// The framework's count of data entries for this connection. VariableName maps IDs 1
        /// through 48 and returns an empty string for any other ID.
        /// </summary>
        protected override int GetDataCount()
        {
            return 49;
        }

        /// <summary>
        /// Maps an input ID to its localized label; the trailing comments name the property behind
        /// each ID. IDs 19 and 28 share one label string, and any unlisted ID gets string.Empty.
        /// </summary>
        protected override string VariableName(int ID)
        {
            switch (ID)
            {
                case 1: return AISCStrings.LABEL_SCR_00000014;
                case 2: return AISCStrings.LABEL_SCR_00000018;//'DesignCode'
                case 3: return AISCStrings.LABEL_SCR_0000021D;//'CalcBoltsEccW'
                case 4: return AISCStrings.LABEL_SCR_0000006A;//'IsCorrosionExposed'
                case 5: return AISCStrings.LABEL_SCR_000000A0;//'OppositeConnection'
                case 6: return AISCStrings.LABEL_JOA_0000003C;//'PlateStrengthDueToTransvLoad'
                case 7: return AISCStrings.LABEL_SCR_0000006B;//'HoleDef'
                case 8: return AISCStrings.LABEL_SCR_0000006C;//'ShearedEdges'
                case 9: return AISCStrings.LABEL_SCR_0000021E;//'beveled'
                case 10: return AISCStrings.LABEL_SCR_00000221;//'MomentConnection'
                case 11: return AISCStrings.LABEL_SCR_0000006D;//'BeamSection'
                case 12: return AISCStrings.LABEL_SCR_0000006E;//'BeamPlateMaterial'
                case 13: return AISCStrings.LABEL_SCR_00000071;//'Setback'
                case 14: return AISCStrings.LABEL_SCR_00000223;//'IsBeamEndInsideSupport'
                case 15: return AISCStrings.LABEL_SCR_000000A1;//'centered'
                case 16: return AISCStrings.LABEL_SCR_000000A2;//'DistTopGirder'
                case 17: return AISCStrings.LABEL_SCR_0000006F;//'SkewAngle'
                case 18: return AISCStrings.LABEL_SCR_000000E8;//'SlopeAngle'
                case 19: return AISCStrings.LABEL_SCR_0000029E;//'BeamFlangePosition'
                case 20: return AISCStrings.LABEL_SER_0000002D;//'Rotation'
                case 21: return AISCStrings.LABEL_JOA_00000035;//'BeamBraced'
                case 22: return AISCStrings.LABEL_SCR_00000072;//'Dc1'
                case 23: return AISCStrings.LABEL_SCR_00000073;//'Ct'
                case 24: return AISCStrings.LABEL_SCR_00000074;//'Dc2'
                case 25: return AISCStrings.LABEL_SCR_00000075;//'Cb'
                case 26: return AISCStrings.LABEL_SCR_00000225;//'SupportSection'
                case 27: return AISCStrings.LABEL_SCR_00000226;//'SupportPlateMaterial'
                case 28: return AISCStrings.LABEL_SCR_0000029E;//'SupportFlangePosition'
                case 29: return AISCStrings.LABEL_SCR_00000224;//'SinglePlateType'
                case 30: return AISCStrings.LABEL_SCR_0000007B;//'plateTp'
                case 31: return AISCStrings.LABEL_SCR_0000002D;//'PlateMaterial'
                case 32: return AISCStrings.LABEL_SCR_0000007D;//'PosC'
                case 33: return AISCStrings.LABEL_SCR_0000007E;//'DistTopPlateEdge'
                case 34: return AISCStrings.LABEL_SCR_0000007F;//'Bolt'
                case 35: return AISCStrings.LABEL_SCR_00000250;//'Nrow'
                case 36: return AISCStrings.LABEL_SCR_0000021F;//'Ncol'
                case 37: return AISCStrings.LABEL_SCR_00000082;//'SpaH'
                case 38: return AISCStrings.LABEL_SCR_00000083;//'SpaV'
                case 39: return AISCStrings.LABEL_SCR_00000084;//'Lev'
                case 40: return AISCStrings.LABEL_SCR_00000085;//'Leh'
                case 41: return AISCStrings.LABEL_SCR_0000017C;//'A'
                case 42: return AISCStrings.LABEL_SCR_00000220;//'DistXCgP'
                case 43: return AISCStrings.LABEL_SCR_0000008A;//'PlateBoltsHT'
                case 44: return AISCStrings.LABEL_SCR_000000D1;//'PlateBoltsVertSlot'
                case 45: return AISCStrings.LABEL_SCR_00000088;//'BeamPlateBoltsHT'
                case 46: return AISCStrings.LABEL_SCR_00000089;//'BeamPlateBoltsVertSlot'
                case 47: return AISCStrings.LABEL_SCR_00000153;//'Weld'
                case 48: return AISCStrings.LABEL_SCR_00000172;//'WeldD'
                default: return string.Empty;
            }
        }

        /// <summary>
        /// Returns null when input ID is valid and otherwise returns an error number. Every
        /// catalogue name is checked in the same order: blank gives 56, not found in the database
        /// gives 55, and wrong kind gives a type-specific code. That order means a lookup is never
        /// attempted with an empty name. IDs that have no case here always return null.
        /// </summary>
        protected override int? HasError(int ID)
        {
            switch (ID)
            {
                case 3://'CalcBoltsEccW'
                    // Rejects a non-automatic eccentricity method once the slope reaches one
                    // degree. For example, a UserDefined method with SlopeAngle 2.0 returns 58,
                    // while the same method with 0.5 passes. IsActive(3) switches the input off
                    // under the same slope condition.
                    if (CalcBoltsEccW != SinglePlateEccentricityCalcMethod.Automatic && !(Math.Abs(SlopeAngle) < 1.0))
                        return 58;
                    break;

                case 11://'BeamSection'
                    if (string.IsNullOrWhiteSpace(BeamSection))
                        return 56;
                    if (mDatabase.Sections[BeamSection] == null)
                        return 55;
                    if (!MatchesShape(BeamSection, new SectionShapes[] { SectionShapes.I, SectionShapes.CubicalPole }))
                        return 73;
                    bool skewAllowed = (Math.Abs(SkewAngle) > MathEx.ZERO && MatchesShape(BeamSection, new SectionShapes[] { SectionShapes.I })) || Math.Abs(SkewAngle) < 1.0;
                    bool slopeAllowed = (Math.Abs(SlopeAngle) > MathEx.ZERO && MatchesShape(BeamSection, new SectionShapes[] { SectionShapes.I })) || Math.Abs(SlopeAngle) < 1.0;
                    if (!skewAllowed || !slopeAllowed)
                        return 74;
                    break;

                case 12://'BeamPlateMaterial'
                    if (string.IsNullOrWhiteSpace(BeamPlateMaterial))
                        return 56;
                    if (mDatabase.Materials[BeamPlateMaterial] == null)
                        return 55;
                    if (!ValidMaterial(BeamPlateMaterial))
                        return 45;
                    break;

                case 13://'Setback'
                    // The negated comparison also flags NaN, because every comparison with NaN is
                    // false. A setback of exactly zero is allowed.
                    if (!(Setback.ToDouble() >= 0))
                        return 26;
                    break;

                case 17://'SkewAngle'
                    // The bound includes 60 degrees through the MathEx.ZERO tolerance: 60.0 passes
                    // and 61.0 returns 34. The slope check below applies the same rule at 45
                    // degrees.
                    if (!(Math.Abs(SkewAngle) < 60.0 + MathEx.ZERO))
                        return 34;
                    break;

                case 18://'SlopeAngle'
                    if (!(Math.Abs(SlopeAngle) < 45.0 + MathEx.ZERO))
                        return 34;
                    break;

                case 19://'BeamFlangePosition'
                    if (!MatchesShape(BeamSection, new SectionShapes[] { SectionShapes.I }))
                        return 22;
                    break;

                case 22://'Dc1'
                    // The cope depths and lengths may be zero, meaning no cope, but not negative;
                    // each of the four checks returns 26 for a negative value.
                    if (!(Dc1.ToDouble() >= 0))
                        return 26;
                    break;

                case 23://'Ct'
                    if (!(Ct.ToDouble() >= 0))
                        return 26;
                    break;

                case 24://'Dc2'
                    if (!(Dc2.ToDouble() >= 0))
                        return 26;
                    break;

                case 25://'Cb'
                    if (!(Cb.ToDouble() >= 0))
                        return 26;
                    break;

                case 26://'SupportSection'
                    if (string.IsNullOrWhiteSpace(SupportSection))
                        return 56;
                    if (mDatabase.Sections[SupportSection] == null)
                        return 55;
                    if (!MatchesShape(SupportSection, new SectionShapes[] { SectionShapes.I }))
                        return 33;
                    break;

                case 27://'SupportPlateMaterial'
                    if (string.IsNullOrWhiteSpace(SupportPlateMaterial))
                        return 56;
                    if (mDatabase.Materials[SupportPlateMaterial] == null)
                        return 55;
                    if (!ValidMaterial(SupportPlateMaterial))
                        return 45;
                    break;

                case 28://'SupportFlangePosition'
                    if (!MatchesShape(SupportSection, new SectionShapes[] { SectionShapes.I }))
                        return 22;
                    break;

                case 30://'plateTp'
                    // Thickness must be strictly positive, so zero returns 27. This differs from
                    // Setback, where zero passes and only a negative value returns 26.
                    if (!(plateTp.ToDouble() > 0))
                        return 27;
                    break;

                case 31://'PlateMaterial'
                    if (string.IsNullOrWhiteSpace(PlateMaterial))
                        return 56;
                    if (mDatabase.Materials[PlateMaterial] == null)
                        return 55;
                    if (!ValidMaterial(PlateMaterial))
                        return 45;
                    break;

                case 33://'DistTopPlateEdge'
                    if (!(DistTopPlateEdge.ToDouble() > 0))
                        return 27;
                    break;

                case 34://'Bolt'
                    if (string.IsNullOrWhiteSpace(Bolt))
                        return 56;
                    if (mDatabase.Bolts[Bolt] == null)
                        return 55;
                    if (!ValidBolt(Bolt))
                        return 37;
                    break;

                case 35://'Nrow'
                    // At least two bolt rows are required, so a single row returns 31. Columns
                    // need only to be one or more; zero or a negative count returns 29.
                    if (Nrow < 2)
                        return 31;
                    break;

                case 36://'Ncol'
                    if (Ncol <= 0)
                        return 29;
                    break;

                case 37://'SpaH'
                    // The spacings, edge distances and A in the cases that follow all use the same
                    // strictly-positive rule with code 27. Like the checks above, the negated form
                    // also catches NaN.
                    if (!(SpaH.ToDouble() > 0))
                        return 27;
                    break;

                case 38://'SpaV'
                    if (!(SpaV.ToDouble() > 0))
                        return 27;
                    break;

                case 39://'Lev'
                    if (!(Lev.ToDouble() > 0))
                        return 27;
                    break;

                case 40://'Leh'
                    if (!(Leh.ToDouble() > 0))
                        return 27;
                    break;

                case 41://'A'
                    if (!(A.ToDouble() > 0))
                        return 27;
                    break;

                case 47://'Weld'
                    if (string.IsNullOrWhiteSpace(Weld))
                        return 56;
                    if (mDatabase.Welds[Weld] == null)
                        return 55;
                    if (!ValidWelds(Weld))
                        return 47;
                    break;

                case 48://'WeldD'
                    // The weld size count must be at least 1.
                    if (WeldD <= 0)
                        return 27;
                    break;
            }
            // Reached by any ID without a failing check, including IDs that have no case at all.
            return null;
        }

        #region CDFConnection
        /// <summary>
        /// The database is stored before the defaults are assigned, because
        /// AssignDefaultVariablesValue reads default names from mDatabase. Loads is created after
        /// that, and it is the only place Loads is assigned.
        /// </summary>
        public SPlateBG(Guid ID, IConnectionDatabase Database)
            : base(ID, Database)
        {
            this.mDatabase = Database;

            AssignDefaultVariablesValue();
            Loads = new LoadsV2Ax("Loads");
        }

        /// <summary>
        /// Copies every input into another ISPlateBG and then copies the load table. The as-cast
        /// gives null for any other target type, so the first assignment after it would throw a
        /// NullReferenceException.
        /// </summary>
        public override void CopyDataTo(IConnection Target)
        {
            base.CopyDataTo(Target);
            ISPlateBG planTarget = Target as ISPlateBG;

            planTarget.DesignCode = DesignCode;
            planTarget.CalcBoltsEccW = CalcBoltsEccW;
            planTarget.IsCorrosionExposed = IsCorrosionExposed;
            planTarget.OppositeConnection = OppositeConnection;
            planTarget.PlateStrengthDueToTransvLoad = PlateStrengthDueToTransvLoad;
            planTarget.HoleDef = HoleDef;
            planTarget.ShearedEdges = ShearedEdges;
            planTarget.beveled = beveled;
            planTarget.MomentConnection = MomentConnection;
            planTarget.BeamSection = BeamSection;
            planTarget.BeamPlateMaterial = BeamPlateMaterial;
            planTarget.Setback = Setback;
            planTarget.IsBeamEndInsideSupport = IsBeamEndInsideSupport;
            planTarget.centered = centered;
            planTarget.DistTopGirder = DistTopGirder;
            planTarget.SkewAngle = SkewAngle;
            planTarget.SlopeAngle = SlopeAngle;
            planTarget.BeamFlangePosition = BeamFlangePosition;
            planTarget.Rotation = Rotation;
            planTarget.BeamBraced = BeamBraced;
            planTarget.Dc1 = Dc1;
            planTarget.Ct = Ct;
            planTarget.Dc2 = Dc2;
            planTarget.Cb = Cb;
            planTarget.SupportSection = SupportSection;
            planTarget.SupportPlateMaterial = SupportPlateMaterial;
            planTarget.SupportFlangePosition = SupportFlangePosition;
            planTarget.SinglePlateType = SinglePlateType;
            planTarget.plateTp = plateTp;
            planTarget.PlateMaterial = PlateMaterial;
            planTarget.PosC = PosC;
            planTarget.DistTopPlateEdge = DistTopPlateEdge;
            planTarget.Bolt = Bolt;
            planTarget.Nrow = Nrow;
            planTarget.Ncol = Ncol;
            planTarget.SpaH = SpaH;
            planTarget.SpaV = SpaV;
            planTarget.Lev = Lev;
            planTarget.Leh = Leh;
            planTarget.A = A;
            planTarget.DistXCgP = DistXCgP;
            planTarget.PlateBoltsHT = PlateBoltsHT;
            planTarget.PlateBoltsVertSlot = PlateBoltsVertSlot;
            planTarget.BeamPlateBoltsHT = BeamPlateBoltsHT;
            planTarget.BeamPlateBoltsVertSlot = BeamPlateBoltsVertSlot;
            planTarget.Weld = Weld;
            planTarget.WeldD = WeldD;
            // Loads has a private setter, so it is copied through the target's existing Loads
            // object rather than replaced.
            CopySpreadsheetsTo(planTarget);
        }

        /// <summary>
        /// Decides whether input ID applies under the current values of the other inputs. IDs
        /// without a case fall back to the base rule. EqualData, AcquireData and
        /// ObtainEditionVariableData all rely on it, so changing a condition here also changes what
        /// is compared, read back and offered for editing.
        /// </summary>
        public override bool IsActive(int ID)
        {
            switch (ID)
            {
                case 0x3: //'CalcBoltsEccW'
                    // Same slope limit as HasError's code 58: the eccentricity method can be
                    // chosen only while the slope is under one degree.
                    return Math.Abs(SlopeAngle) < 1.0;

                case 0x6: //'PlateStrengthDueToTransvLoad'
                    // Applies only to an I-shaped support under the 2005 or 2010 AISC codes. The
                    // default AISC_16_LRFD therefore leaves it inactive.
                    return MatchesShape(SupportSection, new SectionShapes[] { SectionShapes.I }) && (DesignCode == AISCDesignCode.AISC_05_ASD || DesignCode == AISCDesignCode.AISC_05_LRFD || DesignCode == AISCDesignCode.AISC_10_ASD || DesignCode == AISCDesignCode.AISC_10_LRFD);

                case 0x9: //'beveled'
                    // The bevel option applies only when there is some skew, that is, a magnitude
                    // above MathEx.ZERO.
                    return Math.Abs(SkewAngle) > MathEx.ZERO;

                case 0xA: //'MomentConnection'
                    return Math.Abs(SlopeAngle) < 1.0;

                case 0xE: //'IsBeamEndInsideSupport'
                    return SinglePlateType == SinglePlateTypes.Extended;

                case 0x10: //'DistTopGirder'
                    return centered == GirderBeamAlignment.Centered;

                case 0x11: //'SkewAngle'
                    return MatchesShape(BeamSection, new SectionShapes[] { SectionShapes.I });

                case 0x12: //'SlopeAngle'
                    return MatchesShape(BeamSection, new SectionShapes[] { SectionShapes.I }) && CalcBoltsEccW == SinglePlateEccentricityCalcMethod.Automatic;

                case 0x13: //'BeamFlangePosition'
                    // Flange positions for the beam and for the support are never active. As a
                    // result, EqualData never compares them and AcquireData never reads them.
                    return false;

                case 0x14: //'Rotation'
                    return MatchesShape(BeamSection, new SectionShapes[] { SectionShapes.CubicalPole });

                case 0x15: //'BeamBraced'
                    return SinglePlateType == SinglePlateTypes.Extended;

                case 0x1C: //'SupportFlangePosition'
                    return false;

                case 0x21: //'DistTopPlateEdge'
                    return PosC == ConnectionPosition.Left;

                case 0x24: //'Ncol'
                    // Columns apply under the UserDefined method or for an extended plate.
                    return CalcBoltsEccW == SinglePlateEccentricityCalcMethod.UserDefined || SinglePlateType == SinglePlateTypes.Extended;

                case 0x25: //'SpaH'
                    // Horizontal spacing also needs more than one column. A Standard plate under
                    // Automatic with Ncol 2 gives false, while an Extended plate with Ncol 2 gives
                    // true.
                    return (CalcBoltsEccW == SinglePlateEccentricityCalcMethod.UserDefined && Ncol > 1) || (SinglePlateType == SinglePlateTypes.Extended && Ncol > 1);

                case 0x2A: //'DistXCgP'
                    // The bolt eccentricity is entered by hand only under the UserDefined method,
                    // and only with an I-shaped support.
                    return CalcBoltsEccW == SinglePlateEccentricityCalcMethod.UserDefined && MatchesShape(SupportSection, new SectionShapes[] { SectionShapes.I });

                case 0x2C: //'PlateBoltsVertSlot'
                    // Slot direction matters only for slotted or oversize holes. Standard holes,
                    // the default, leave it inactive; the beam-side rule below works the same way.
                    return PlateBoltsHT == HoleTypes.Slotted || PlateBoltsHT == HoleTypes.Oversize;


                case 0x2E: //'BeamPlateBoltsVertSlot'
                    return BeamPlateBoltsHT == HoleTypes.Slotted || BeamPlateBoltsHT == HoleTypes.Oversize;

                default:
                    return base.IsActive(ID);
            }
        }

        /// <summary>
        /// Returns true when Other is an SPlateBG whose inputs match this object's inputs wherever
        /// they apply. The IsActive tests run against this object, not Other, so an input that
        /// applies here is compared even if it does not apply on Other.
        /// </summary>
        public override bool EqualData(CDFConnection Other)
        {
            if (!(Other is SPlateBG))
                return false;

            SPlateBG OtherC = Other as SPlateBG;

            // IDs with no case in IsActive, such as 2, 4, 5, 7 and 8, are gated by the base rule.
            if (IsActive(0x2) && OtherC.DesignCode != DesignCode)//'DesignCode'
                return false;
            if (IsActive(0x3) && OtherC.CalcBoltsEccW != CalcBoltsEccW)//'CalcBoltsEccW'
                return false;
            if (IsActive(0x4) && OtherC.IsCorrosionExposed != IsCorrosionExposed)//'IsCorrosionExposed'
                return false;
            if (IsActive(0x5) && OtherC.OppositeConnection != OppositeConnection)//'OppositeConnection'
                return false;
            if (IsActive(0x6) && OtherC.PlateStrengthDueToTransvLoad != PlateStrengthDueToTransvLoad)//'PlateStrengthDueToTransvLoad'
                return false;
            if (IsActive(0x7) && OtherC.HoleDef != HoleDef)//'HoleDef'
                return false;
            if (IsActive(0x8) && OtherC.ShearedEdges != ShearedEdges)//'ShearedEdges'
                return false;
            if (IsActive(0x9) && OtherC.beveled != beveled)//'beveled'
                return false;
            if (IsActive(0xA) && OtherC.MomentConnection != MomentConnection)//'MomentConnection'
                return false;
            // Catalogue names are compared without regard to case, so "w12x26" equals "W12X26".
            if (IsActive(0xB) && !OtherC.BeamSection.Equals(BeamSection, StringComparison.OrdinalIgnoreCase))//'BeamSection'
                return false;
            if (IsActive(0xC) && !OtherC.BeamPlateMaterial.Equals(BeamPlateMaterial, StringComparison.OrdinalIgnoreCase))//'BeamPlateMaterial'
                return false;
            // Quantities are compared with the != operator of Quantity.
            if (IsActive(0xD) && OtherC.Setback != Setback)//'Setback'
                return false;
            if (IsActive(0xE) && OtherC.IsBeamEndInsideSupport != IsBeamEndInsideSupport)//'IsBeamEndInsideSupport'
                return false;
            if (IsActive(15) && OtherC.centered != centered)//'centered'
                return false;
            if (IsActive(0x10) && OtherC.DistTopGirder != DistTopGirder)//'DistTopGirder'
                return false;
            // Angles count as equal within MathEx.ZERO rather than by exact equality.
            if (IsActive(0x11) && Math.Abs(OtherC.SkewAngle - SkewAngle) > MathEx.ZERO)//'SkewAngle'
                return false;
            if (IsActive(0x12) && Math.Abs(OtherC.SlopeAngle - SlopeAngle) > MathEx.ZERO)//'SlopeAngle'
                return false;
            if (IsActive(0x13) && OtherC.BeamFlangePosition != BeamFlangePosition)//'BeamFlangePosition'
                return false;
            if (IsActive(0x14) && OtherC.Rotation != Rotation)//'Rotation'
                return false;
            if (IsActive(0x15) && OtherC.BeamBraced != BeamBraced)//'BeamBraced'
                return false;
            if (IsActive(0x16) && OtherC.Dc1 != Dc1)//'Dc1'
                return false;
            if (IsActive(0x17) && OtherC.Ct != Ct)//'Ct'
                return false;
            if (IsActive(0x18) && OtherC.Dc2 != Dc2)//'Dc2'
                return false;
            if (IsActive(0x19) && OtherC.Cb != Cb)//'Cb'
                return false;
            if (IsActive(0x1A) && !OtherC.SupportSection.Equals(SupportSection, StringComparison.OrdinalIgnoreCase))//'SupportSection'
                return false;
            if (IsActive(0x1B) && !OtherC.SupportPlateMaterial.Equals(SupportPlateMaterial, StringComparison.OrdinalIgnoreCase))//'SupportPlateMaterial'
                return false;
            if (IsActive(0x1C) && OtherC.SupportFlangePosition != SupportFlangePosition)//'SupportFlangePosition'
                return false;
            if (IsActive(0x1D) && OtherC.SinglePlateType != SinglePlateType)//'SinglePlateType'
                return false;
            if (IsActive(0x1E) && OtherC.plateTp != plateTp)//'plateTp'
                return false;
            if (IsActive(0x1F) && !OtherC.PlateMaterial.Equals(PlateMaterial, StringComparison.OrdinalIgnoreCase))//'PlateMaterial'
                return false;
            if (IsActive(0x20) && OtherC.PosC != PosC)//'PosC'
                return false;
            if (IsActive(0x21) && OtherC.DistTopPlateEdge != DistTopPlateEdge)//'DistTopPlateEdge'
                return false;
            if (IsActive(0x22) && !OtherC.Bolt.Equals(Bolt, StringComparison.OrdinalIgnoreCase))//'Bolt'
                return false;
            if (IsActive(0x23) && OtherC.Nrow != Nrow)//'Nrow'
                return false;
            if (IsActive(0x24) && OtherC.Ncol != Ncol)//'Ncol'
                return false;
            if (IsActive(0x25) && OtherC.SpaH != SpaH)//'SpaH'
                return false;
            if (IsActive(0x26) && OtherC.SpaV != SpaV)//'SpaV'
                return false;
            if (IsActive(0x27) && OtherC.Lev != Lev)//'Lev'
                return false;
            if (IsActive(0x28) && OtherC.Leh != Leh)//'Leh'
                return false;
            if (IsActive(0x29) && OtherC.A != A)//'A'
                return false;
            if (IsActive(0x2A) && OtherC.DistXCgP != DistXCgP)//'DistXCgP'
                return false;
            if (IsActive(0x2B) && OtherC.PlateBoltsHT != PlateBoltsHT)//'PlateBoltsHT'
                return false;
            if (IsActive(0x2C) && OtherC.PlateBoltsVertSlot != PlateBoltsVertSlot)//'PlateBoltsVertSlot'
                return false;
            if (IsActive(0x2D) && OtherC.BeamPlateBoltsHT != BeamPlateBoltsHT)//'BeamPlateBoltsHT'
                return false;
            if (IsActive(0x2E) && OtherC.BeamPlateBoltsVertSlot != BeamPlateBoltsVertSlot)//'BeamPlateBoltsVertSlot'
                return false;
            if (IsActive(0x2F) && !OtherC.Weld.Equals(Weld, StringComparison.OrdinalIgnoreCase))//'Weld'
                return false;
            if (IsActive(0x30) && OtherC.WeldD != WeldD)//'WeldD'
                return false;

            return true;
        }

        public override void AssingData(Joint Joint, object DesignParameters)
        {
            SinglePlateJoint Data = Joint as SinglePlateJoint;
            DesignParametersAISC dp = DesignParameters as DesignParametersAISC;

            // An unknown name gives a null lookup, the same case that HasError reports as 55, so
            // HasError should pass before this runs.
            Data.SupportSection = mDatabase.Sections[SupportSection];
            Data.IsBeamEndInsideSupport = IsBeamEndInsideSupport;
            Data.SinglePlateType = SinglePlateType;
            Data.BeamSection = mDatabase.Sections[BeamSection];
            // The joint is always marked as beam-to-girder, whatever the inputs hold.
            Data.SupportPositionType = JointType.BeamToGirder;
            Data.BeamMaterial = mDatabase.Materials[BeamPlateMaterial];
            Data.CenteredMembers = centered;
            Data.DistTopGirder = DistTopGirder.ToDouble();
            Data.TopCopeDepth = Dc1.ToDouble();
            Data.TopCopeLength = Ct.ToDouble();
            Data.BottomCopeDepth = Dc2.ToDouble();
            Data.BottomCopeLength = Cb.ToDouble();
            Data.SkewAngle = SkewAngle;
            Data.SlopeAngle = SlopeAngle;
            // The opposite-connection flag goes to both the design parameters and the joint.
            if (dp != null)
                dp.HasOppositeConnectionOnWeb = OppositeConnection;
            Data.HasOppositeBeam = OppositeConnection;
            Data.SinglePlateBeveledEdge = beveled;
            Data.SupportMaterial = mDatabase.Materials[SupportPlateMaterial];
            Data.EccentrictyCalcMethod = CalcBoltsEccW;
            Data.Setback = Setback.ToDouble();
            if (dp != null)
                dp.HoleDeformation = HoleDef;
            if (dp != null)
                dp.ShearedEdges = ShearedEdges;
            if (dp != null)
                dp.IsCorrosionExposed = IsCorrosionExposed;
            Data.SinglePlateTp = plateTp.ToDouble();
            Data.Material = mDatabase.Materials[PlateMaterial];
            Data.PosOfConnection = PosC;
            Data.DistTopEdge = DistTopPlateEdge.ToDouble();
            Data.SinglePlateNrow = Nrow;
            Data.SinglePlateNcol = Ncol;
            Data.SinglePlateSpaH = SpaH.ToDouble();
            Data.SinglePlateSpaV = SpaV.ToDouble();
            Data.SinglePlateLeV = Lev.ToDouble();
            Data.SinglePlateLeH = Leh.ToDouble();
            // A is passed as the distance between the bolt line and the weld line, and DistXCgP as
            // the bolt eccentricity.
            Data.DistanceBoltLineWeldLine = A.ToDouble();
            Data.BoltsEccentricity = DistXCgP.ToDouble();
            Data.BoltsPlate = mDatabase.Bolts[Bolt];
            Data.SinglePlateHoleType = PlateBoltsHT;
            Data.SinglePlateVertSlot = PlateBoltsVertSlot;
            Data.BeamHoleType = BeamPlateBoltsHT;
            Data.BeamVertSlot = BeamPlateBoltsVertSlot;
            Data.SinglePlateWeld = mDatabase.Welds[Weld];
            // WeldD is passed as the same whole-number count that is stored, with no unit
            // conversion.
            Data.SinglePlateWeldD = WeldD;
            if (dp != null)
                dp.DesignCode = DesignCode;
            if (dp != null)
                dp.PlateStrengthDueToTransvLoad = PlateStrengthDueToTransvLoad;
            Data.MomentConnection = MomentConnection;
            Data.BeamFlangePosition = BeamFlangePosition;
            Data.Rotation = Rotation;
            if (dp != null)
                dp.BeamBraced = BeamBraced;
            Data.SupportFlangePosition = SupportFlangePosition;
            // Called once, after every field of the joint has been assigned.
            Data.UpdateData();
        }

        /// <summary>
        /// Reads values back from the design joint, taking only inputs that currently apply. Each
        /// IsActive test sees the values already read above it, so order matters. For example,
        /// reading a UserDefined method first makes SlopeAngle inactive, so the slope is skipped.
        /// DesignCode, the corrosion, opposite-connection, plate-strength, hole-deformation,
        /// sheared-edge and bracing inputs are never read back and keep their current values.
        /// </summary>
        public override void AcquireData(Joint Joint, object DesignParameters)
        {
            SinglePlateJoint Data = Joint as SinglePlateJoint;

            if (IsActive(3))//'CalcBoltsEccW'
                this.CalcBoltsEccW = Data.EccentrictyCalcMethod;
            if (IsActive(9))//'beveled'
                this.beveled = Data.SinglePlateBeveledEdge;
            if (IsActive(10))//'MomentConnection'
                this.MomentConnection = Data.MomentConnection;
            // A null catalogue object in the joint leaves the stored name unchanged, rather than
            // clearing it.
            if (IsActive(11) && Data.BeamSection != null)//'BeamSection'
                this.BeamSection = Data.BeamSection.Name;
            if (IsActive(12) && Data.BeamMaterial != null)//'BeamPlateMaterial'
                this.BeamPlateMaterial = Data.BeamMaterial.Name;
            // The joint's number becomes a Quantity through Quantity.FromSample, with the current
            // value passed as the sample.
            if (IsActive(13))//'Setback'
                this.Setback = Quantity.FromSample(Data.Setback, this.Setback);
            if (IsActive(14))//'IsBeamEndInsideSupport'
                this.IsBeamEndInsideSupport = Data.IsBeamEndInsideSupport;
            if (IsActive(15))//'centered'
                this.centered = Data.CenteredMembers;
            if (IsActive(0x10))//'DistTopGirder'
                this.DistTopGirder = Quantity.FromSample(Data.DistTopGirder, this.DistTopGirder);
            if (IsActive(0x11))//'SkewAngle'
                this.SkewAngle = (double)Data.SkewAngle;
            if (IsActive(0x12))//'SlopeAngle'
                this.SlopeAngle = (double)Data.SlopeAngle;
            if (IsActive(0x13))//'BeamFlangePosition'
                this.BeamFlangePosition = Data.BeamFlangePosition;
            if (IsActive(0x14))//'Rotation'
                this.Rotation = Data.Rotation;
            if (IsActive(0x16))//'Dc1'
                this.Dc1 = Quantity.FromSample(Data.TopCopeDepth, this.Dc1);
            if (IsActive(0x17))//'Ct'
                this.Ct = Quantity.FromSample(Data.TopCopeLength, this.Ct);
            if (IsActive(0x18))//'Dc2'
                this.Dc2 = Quantity.FromSample(Data.BottomCopeDepth, this.Dc2);
            if (IsActive(0x19))//'Cb'
                this.Cb = Quantity.FromSample(Data.BottomCopeLength, this.Cb);
            if (IsActive(0x1A) && Data.SupportSection != null)//'SupportSection'
                this.SupportSection = Data.SupportSection.Name;
            if (IsActive(0x1B) && Data.SupportMaterial != null)//'SupportPlateMaterial'
                this.SupportPlateMaterial = Data.SupportMaterial.Name;
            if (IsActive(0x1C))//'SupportFlangePosition'
                this.SupportFlangePosition = Data.SupportFlangePosition;
            if (IsActive(0x1D))//'SinglePlateType'
                this.SinglePlateType = Data.SinglePlateType;
            if (IsActive(0x1E))//'plateTp'
                this.plateTp = Quantity.FromSample(Data.SinglePlateTp, this.plateTp);
            if (IsActive(0x1F) && Data.Material != null)//'PlateMaterial'
                this.PlateMaterial = Data.Material.Name;
            if (IsActive(0x20))//'PosC'
                this.PosC = Data.PosOfConnection;
            if (IsActive(0x21))//'DistTopPlateEdge'
                this.DistTopPlateEdge = Quantity.FromSample(Data.DistTopEdge, this.DistTopPlateEdge);
            if (IsActive(0x22) && Data.BoltsPlate != null)//'Bolt'
                this.Bolt = Data.BoltsPlate.Name;
            if (IsActive(0x23))//'Nrow'
                this.Nrow = Data.SinglePlateNrow;
            // Ncol is read before SpaH is tested, so a column count of 1 coming back from the
            // joint makes SpaH inactive and its value is not read.
            if (IsActive(0x24))//'Ncol'
                this.Ncol = Data.SinglePlateNcol;
            if (IsActive(0x25))//'SpaH'
                this.SpaH = Quantity.FromSample(Data.SinglePlateSpaH, this.SpaH);
            if (IsActive(0x26))//'SpaV'
                this.SpaV = Quantity.FromSample(Data.SinglePlateSpaV, this.SpaV);
            if (IsActive(0x27))//'Lev'
                this.Lev = Quantity.FromSample(Data.SinglePlateLeV, this.Lev);
            if (IsActive(0x28))//'Leh'
                this.Leh = Quantity.FromSample(Data.SinglePlateLeH, this.Leh);
            if (IsActive(0x29))//'A'
                this.A = Quantity.FromSample(Data.DistanceBoltLineWeldLine, this.A);
            if (IsActive(0x2A))//'DistXCgP'
                this.DistXCgP = Quantity.FromSample(Data.BoltsEccentricity, this.DistXCgP);
            if (IsActive(0x2B))//'PlateBoltsHT'
                this.PlateBoltsHT = Data.SinglePlateHoleType;
            if (IsActive(0x2C))//'PlateBoltsVertSlot'
                this.PlateBoltsVertSlot = Data.SinglePlateVertSlot;
            if (IsActive(0x2D))//'BeamPlateBoltsHT'
                this.BeamPlateBoltsHT = Data.BeamHoleType;
            if (IsActive(0x2E))//'BeamPlateBoltsVertSlot'
                this.BeamPlateBoltsVertSlot = Data.BeamVertSlot;
            if (IsActive(0x2F) && Data.SinglePlateWeld != null)//'Weld'
                this.Weld = Data.SinglePlateWeld.Name;
            if (IsActive(0x30))//'WeldD'
                this.WeldD = Data.SinglePlateWeldD;
        }

        /// <summary>
        /// Delegates to AssignDefaultVariablesValue, which calls the base reset itself; the load
        /// table is left as it is.
        /// </summary>
        public override void ResetToDefaults()
        {
            AssignDefaultVariablesValue();
        }

        /// <summary>
        /// Writes the base data, the load table under "Loads", and each input under its property
        /// name as the key. Enums are written as ints, and quantities and strings are written as
        /// they are. A key renamed here must also be renamed in Load.
        /// </summary>
        public override void Save(IData Data)
        {
            base.Save(Data);
            Loads.SaveToRepository("Loads", Data);

            Data.Write("DesignCode", (int)DesignCode);
            Data.Write("CalcBoltsEccW", (int)CalcBoltsEccW);
            Data.Write("IsCorrosionExposed", IsCorrosionExposed);
            Data.Write("OppositeConnection", OppositeConnection);
            Data.Write("PlateStrengthDueToTransvLoad", PlateStrengthDueToTransvLoad);
            Data.Write("HoleDef", HoleDef);
            Data.Write("ShearedEdges", ShearedEdges);
            Data.Write("beveled", beveled);
            Data.Write("MomentConnection", MomentConnection);
            Data.Write("BeamSection", BeamSection);
            Data.Write("BeamPlateMaterial", BeamPlateMaterial);
            Data.Write("Setback", Setback);
            Data.Write("IsBeamEndInsideSupport", IsBeamEndInsideSupport);
            Data.Write("centered", (int)centered);
            Data.Write("DistTopGirder", DistTopGirder);
            Data.Write("SkewAngle", SkewAngle);
            Data.Write("SlopeAngle", SlopeAngle);
            Data.Write("BeamFlangePosition", (int)BeamFlangePosition);
            Data.Write("Rotation", (int)Rotation);
            Data.Write("BeamBraced", BeamBraced);
            Data.Write("Dc1", Dc1);
            Data.Write("Ct", Ct);
            Data.Write("Dc2", Dc2);
            Data.Write("Cb", Cb);
            Data.Write("SupportSection", SupportSection);
            Data.Write("SupportPlateMaterial", SupportPlateMaterial);
            Data.Write("SupportFlangePosition", (int)SupportFlangePosition);
            Data.Write("SinglePlateType", (int)SinglePlateType);
            Data.Write("plateTp", plateTp);
            Data.Write("PlateMaterial", PlateMaterial);
            Data.Write("PosC", (int)PosC);
            Data.Write("DistTopPlateEdge", DistTopPlateEdge);
            Data.Write("Bolt", Bolt);
            Data.Write("Nrow", Nrow);
            Data.Write("Ncol", Ncol);
            Data.Write("SpaH", SpaH);
            Data.Write("SpaV", SpaV);
            Data.Write("Lev", Lev);
            Data.Write("Leh", Leh);
            Data.Write("A", A);
            Data.Write("DistXCgP", DistXCgP);
            Data.Write("PlateBoltsHT", (int)PlateBoltsHT);
            Data.Write("PlateBoltsVertSlot", (int)PlateBoltsVertSlot);
            Data.Write("BeamPlateBoltsHT", (int)BeamPlateBoltsHT);
            Data.Write("BeamPlateBoltsVertSlot", (int)BeamPlateBoltsVertSlot);
            Data.Write("Weld", Weld);
            Data.Write("WeldD", WeldD);
        }

        /// <summary>
        /// Reads what Save wrote, using the same keys, in the same order. Each call passes the
        /// current value, in the same stored form, as its second argument, and enum ints are cast
        /// back to their types. The cast accepts any int without error, including one outside the
        /// enum's range.
        /// </summary>
        public override void Load(IData Data)
        {
            base.Load(Data);
            Loads.ReadFromRepository(Data, "Loads");

            // Loads is read before the scalar inputs, just as Save writes it before them.
            DesignCode = (AISCDesignCode)Data.Read("DesignCode", (int)DesignCode);
            CalcBoltsEccW = (SinglePlateEccentricityCalcMethod)Data.Read("CalcBoltsEccW", (int)CalcBoltsEccW);
            IsCorrosionExposed = Data.Read("IsCorrosionExposed", IsCorrosionExposed);
            OppositeConnection = Data.Read("OppositeConnection", OppositeConnection);
            PlateStrengthDueToTransvLoad = Data.Read("PlateStrengthDueToTransvLoad", PlateStrengthDueToTransvLoad);
            HoleDef = Data.Read("HoleDef", HoleDef);
            ShearedEdges = Data.Read("ShearedEdges", ShearedEdges);
            beveled = Data.Read("beveled", beveled);
            MomentConnection = Data.Read("MomentConnection", MomentConnection);
            BeamSection = Data.Read("BeamSection", BeamSection);
            BeamPlateMaterial = Data.Read("BeamPlateMaterial", BeamPlateMaterial);
            Setback = Data.Read("Setback", Setback);
            IsBeamEndInsideSupport = Data.Read("IsBeamEndInsideSupport", IsBeamEndInsideSupport);
            centered = (GirderBeamAlignment)Data.Read("centered", (int)centered);
            DistTopGirder = Data.Read("DistTopGirder", DistTopGirder);
            SkewAngle = Data.Read("SkewAngle", (double)SkewAngle);
            SlopeAngle = Data.Read("SlopeAngle", (double)SlopeAngle);
            BeamFlangePosition = (BuiltUpIFlangePosition)Data.Read("BeamFlangePosition", (int)BeamFlangePosition);
            Rotation = (SectionRotationAngle)Data.Read("Rotation", (int)Rotation);
            BeamBraced = Data.Read("BeamBraced", BeamBraced);
            Dc1 = Data.Read("Dc1", Dc1);
            Ct = Data.Read("Ct", Ct);
            Dc2 = Data.Read("Dc2", Dc2);
            Cb = Data.Read("Cb", Cb);
            SupportSection = Data.Read("SupportSection", SupportSection);
            SupportPlateMaterial = Data.Read("SupportPlateMaterial", SupportPlateMaterial);
            SupportFlangePosition = (BuiltUpIFlangePosition)Data.Read("SupportFlangePosition", (int)SupportFlangePosition);
            SinglePlateType = (SinglePlateTypes)Data.Read("SinglePlateType", (int)SinglePlateType);
            plateTp = Data.Read("plateTp", plateTp);
            PlateMaterial = Data.Read("PlateMaterial", PlateMaterial);
            PosC = (ConnectionPosition)Data.Read("PosC", (int)PosC);
            DistTopPlateEdge = Data.Read("DistTopPlateEdge", DistTopPlateEdge);
            Bolt = Data.Read("Bolt", Bolt);
            Nrow = Data.Read("Nrow", Nrow);
            Ncol = Data.Read("Ncol", Ncol);
            SpaH = Data.Read("SpaH", SpaH);
            SpaV = Data.Read("SpaV", SpaV);
            Lev = Data.Read("Lev", Lev);
            Leh = Data.Read("Leh", Leh);
            A = Data.Read("A", A);
            DistXCgP = Data.Read("DistXCgP", DistXCgP);
            PlateBoltsHT = (HoleTypes)Data.Read("PlateBoltsHT", (int)PlateBoltsHT);
            PlateBoltsVertSlot = (SlotDirection)Data.Read("PlateBoltsVertSlot", (int)PlateBoltsVertSlot);
            BeamPlateBoltsHT = (HoleTypes)Data.Read("BeamPlateBoltsHT", (int)BeamPlateBoltsHT);
            BeamPlateBoltsVertSlot = (SlotDirection)Data.Read("BeamPlateBoltsVertSlot", (int)BeamPlateBoltsVertSlot);
            Weld = Data.Read("Weld", Weld);
            WeldD = Data.Read("WeldD", WeldD);
        }

        /// <summary>
        /// Returns the displayed text of one editable input for a drawing location. Only location 0
        /// exists. VariableName here is a location-specific index, not an input ID: index 15 maps
        /// to BeamSection, ID 11, and index 2 maps to SpaH, ID 37. An unknown location or index
        /// throws ArgumentException. A known input that is inactive gives an invalid result.
        /// </summary>
        public override EditionVariableData ObtainEditionVariableData(int Location, int VariableName)
        {
            switch (Location)
            {
                case 0:
                    switch (VariableName)
                    {
                        case 15: if (IsActive(11))//'BeamSection'
                                return new EditionVariableData(11, BeamSection);
                            break;
                        case 0x10: if (IsActive(12))//'BeamPlateMaterial'
                                return new EditionVariableData(12, BeamPlateMaterial);
                            break;
                        // Quantities are converted to the current unit system and formatted with
                        // ToSmartString, while catalogue names are returned exactly as stored.
                        case 14: if (IsActive(13))//'Setback'
                                return new EditionVariableData(13, Setback.ToUnitSystem().ToSmartString());
                            break;
                        case 12://'SkewAngle'
                            if (IsActive(17))//'SkewAngle'
                                return new EditionVariableData(17, SkewAngle.ToSmartString());
                            break;
                        case 13://'SlopeAngle'
                            if (IsActive(18))//'SlopeAngle'
                                return new EditionVariableData(18, SlopeAngle.ToSmartString());
                            break;
                        case 18://'Dc1'
                            if (IsActive(22))//'Dc1'
                                return new EditionVariableData(22, Dc1.ToUnitSystem().ToSmartString());
                            break;
                        case 17://'Ct'
                            if (IsActive(23))//'Ct'
                                return new EditionVariableData(23, Ct.ToUnitSystem().ToSmartString());
                            break;
                        case 20://'Dc2'
                            if (IsActive(24))//'Dc2'
                                return new EditionVariableData(24, Dc2.ToUnitSystem().ToSmartString());
                            break;
                        case 19://'Cb'
                            if (IsActive(25))//'Cb'
                                return new EditionVariableData(25, Cb.ToUnitSystem().ToSmartString());
                            break;
                        case 35://'SupportSection'
                            if (IsActive(26))//'SupportSection'
                                return new EditionVariableData(26, SupportSection);
                            break;
                        case 36://'SupportPlateMaterial'
                            if (IsActive(27))//'SupportPlateMaterial'
                                return new EditionVariableData(27, SupportPlateMaterial);
                            break;
                        case 50://'plateTp'
                            if (IsActive(30))//'plateTp'
                                return new EditionVariableData(30, plateTp.ToUnitSystem().ToSmartString());
                            break;
                        case 54://'PlateMaterial'
                            if (IsActive(31))//'PlateMaterial'
                                return new EditionVariableData(31, PlateMaterial);
                            break;
                        case 6://'Bolt'
                            if (IsActive(34))//'Bolt'
                                return new EditionVariableData(34, Bolt);
                            break;
                        case 2://'SpaH'
                            if (IsActive(37))//'SpaH'
                                return new EditionVariableData(37, SpaH.ToUnitSystem().ToSmartString());
                            break;
                        case 1://'SpaV'
                            if (IsActive(38))//'SpaV'
                                return new EditionVariableData(38, SpaV.ToUnitSystem().ToSmartString());
                            break;
                        case 4://'Lev'
                            if (IsActive(39))//'Lev'
                                return new EditionVariableData(39, Lev.ToUnitSystem().ToSmartString());
                            break;
                        case 5://'Leh'
                            if (IsActive(40))//'Leh'
                                return new EditionVariableData(40, Leh.ToUnitSystem().ToSmartString());
                            break;
                        case 84://'A'
                            if (IsActive(41))//'A'
                                return new EditionVariableData(41, A.ToUnitSystem().ToSmartString());
                            break;
                        case 9://'PlateBoltsHT'
                            // Enums are shown through their localized descriptions, not their
                            // numeric values.
                            if (IsActive(43))//'PlateBoltsHT'
                                return new EditionVariableData(43, LanguageStrings.LanguageReport.Description(this.PlateBoltsHT));
                            break;
                        case 10://'PlateBoltsVertSlot'
                            if (IsActive(44))//'PlateBoltsVertSlot'
                                return new EditionVariableData(44, LanguageStrings.LanguageReport.Description(this.PlateBoltsVertSlot));
                            break;
                        case 7://'BeamPlateBoltsHT'
                            if (IsActive(45))//'BeamPlateBoltsHT'
                                return new EditionVariableData(45, LanguageStrings.LanguageReport.Description(this.BeamPlateBoltsHT));
                            break;
                        case 8://'BeamPlateBoltsVertSlot'
                            if (IsActive(46))//'BeamPlateBoltsVertSlot'
                                return new EditionVariableData(46, LanguageStrings.LanguageReport.Description(this.BeamPlateBoltsVertSlot));
                            break;
                        case 37://'WeldD'
                            // The weld count is shown as plain digits followed by "/16"; the
                            // default 3 appears as 3 over 16.
                            if (IsActive(48))//'WeldD'
                                return new EditionVariableData(48, this.WeldD.ToString(), null, "/16");
                            break;
                        default:
                            throw new ArgumentException();
                    }
                    // Reached only when a known index matched but its input was inactive.
                    break;
                default:
                    throw new ArgumentException();
            }
            // The invalid result is returned whenever no valid text was produced above.
            return EditionVariableData.CreateAsInvalid();
        }

        /// <summary>
        /// Fills the inputs from a model joint: the design code comes from the model design
        /// parameters and the opposite-connection flag from the joint. Beam values are taken only
        /// when a beam is present and girder values only when a girder is present. Plate, bolt,
        /// weld and cope inputs are left as they are.
        /// </summary>
        public override void AssignModelData(object ModelJoint, object ModelDesignParameters, IModelTableConversors Conversors)
        {
            IModelJointGirderBeam InputData = ModelJoint as IModelJointGirderBeam;
            IModelJointDesignSupportBeamMomentAISC InputDataStruct = ModelDesignParameters as IModelJointDesignSupportBeamMomentAISC;

            this.DesignCode = InputDataStruct.DesignCode;
            this.OppositeConnection = InputData.HasOppositeConnection;

            if (InputData.Beam != null)
                this.BeamSection = InputData.Beam.Section;
            if (InputData.Beam != null)
                this.BeamPlateMaterial = InputData.Beam.Material;
            if (InputData.Beam != null)
                this.Setback = Quantity.FromSample(InputData.Beam.SetBack, this.Setback);
            if (InputData.Beam != null)
                this.SkewAngle = (double)InputData.Beam.SkewAngle;
            if (InputData.Beam != null)
                this.SlopeAngle = (double)InputData.Beam.SlopeAngle;
            if (InputData.Beam != null)
                this.BeamFlangePosition = InputData.Beam.FlangePosition;
            if (InputData.Beam != null)
                this.Rotation = Func_SectionRotationAngle(InputData.Beam.RotationAngle);

            if (InputData.Girder != null)
                this.SupportSection = InputData.Girder.Section;
            if (InputData.Girder != null)
                this.SupportPlateMaterial = InputData.Girder.Material;
            if (InputData.Girder != null)
                this.SupportFlangePosition = InputData.Girder.FlangePosition;
        }

        #region Visible and hide conditions
        /// <summary>
        /// Visible only for an I-shaped support with a Standard plate. The next test is the same
        /// with an Extended plate, so at most one of the two is true.
        /// </summary>
        public bool CnxSinglePlateGirder_Visible()
        {
            return MatchesShape(SupportSection, new SectionShapes[] { SectionShapes.I }) && SinglePlateType == SinglePlateTypes.Standard;
        }

        public bool cnxExtendedSinglePlateGirder_Visible()
        {
            return MatchesShape(SupportSection, new SectionShapes[] { SectionShapes.I }) && SinglePlateType == SinglePlateTypes.Extended;
        }

        /// <summary>
        /// A cope counts only when both its depth and its length are positive. This test is for a
        /// top cope alone, the next one for a bottom cope alone and the third for both; for
        /// example, Dc1 2, Ct 4 and Dc2 0 gives only the top-cope result. With Dc1 positive but Ct
        /// zero, none of the three is true.
        /// </summary>
        public bool CnxCopedSup_Visible()
        {
            return Dc1.ToDouble() > 0 && Ct.ToDouble() > 0 && !(Dc2.ToDouble() > 0 && Cb.ToDouble() > 0);
        }

        public bool CnxCopedInf_Visible()
        {
            return Dc2.ToDouble() > 0 && Cb.ToDouble() > 0 && !(Dc1.ToDouble() > 0 && Ct.ToDouble() > 0);
        }

        public bool CnxCopedSupInf_Visible()
        {
            return Dc1.ToDouble() > 0 && Ct.ToDouble() > 0 && Dc2.ToDouble() > 0 && Cb.ToDouble() > 0;
        }

        /// <summary>
        /// True for every method except UserDefined, which is the opposite of how IsActive treats
        /// Ncol under that method.
        /// </summary>
        public bool SinglePlateNcol_Visible()
        {
            return CalcBoltsEccW != SinglePlateEccentricityCalcMethod.UserDefined;
        }

        /// <summary>
        /// The weld-size tests that follow split on a 30-degree skew, using the MathEx.ZERO
        /// tolerance. With skew 10, this test, WaAWS, WoAISC and WaAISC are true while Wa and
        /// MaxWoWa are false. With skew 40 and beveled set, this test and Wa are true; with skew 40
        /// and beveled clear, only MaxWoWa is true.
        /// </summary>
        public bool WoAWS_Visible()
        {
            return Math.Abs(SkewAngle) < 30.0 + MathEx.ZERO || (Math.Abs(SkewAngle) > 30.0 + MathEx.ZERO && beveled);
        }

        public bool WaAWS_Visible()
        {
            return Math.Abs(SkewAngle) < 30.0 + MathEx.ZERO;
        }

        public bool WoAISC_Visible()
        {
            return Math.Abs(SkewAngle) < 30.0 + MathEx.ZERO;
        }

        public bool WaAISC_Visible()
        {
            return Math.Abs(SkewAngle) < 30.0 + MathEx.ZERO;
        }

        public bool Wa_Visible()
        {
            return Math.Abs(SkewAngle) > 30.0 + MathEx.ZERO && beveled;
        }

        public bool MaxWoWa_Visible()
        {
            return Math.Abs(SkewAngle) > 30.0 + MathEx.ZERO && !beveled;
        }
        #endregion

        /// <summary>
        /// The one check made before a model joint is accepted is that its members are prismatic;
        /// if they are not, error 16 is returned. Errors is always assigned, and is empty on
        /// success.
        /// </summary>
        public override bool CanAssignModelJoint(IModelJoint ModelJoint, out int[] Errors)
        {
            IModelJointGirderBeam InputData = ModelJoint as IModelJointGirderBeam;
            IModelJointDesignSupportBeamMomentAISC InputDataStruc = ModelJoint.DesignParameters as IModelJointDesignSupportBeamMomentAISC;

            List<int> errs = new List<int>();

            if (!InputData.AreMembersPrismatic)
                errs.Add(16);

            Errors = errs.ToArray();

            return errs.Count == 0;
        }
        #endregion

        #region Variables
        /// <summary>
        /// Created once in the constructor and never replaced. It is saved under the "Loads" key
        /// and copied through CopySpreadsheetsTo.
        /// </summary>
        [Descriptor]
        public LoadsV2Ax Loads { get; private set; }

        /// <summary>
        /// Defaults to AISC_16_LRFD. Only the 2005 and 2010 codes make PlateStrengthDueToTransvLoad
        /// active, and AssingData passes this value to the design parameters.
        /// </summary>
        [Descriptor]
        public AISCDesignCode DesignCode { get; set; }

        /// <summary> Determine the way the eccentricity due to the offset between the beam and girder is transmitted to the bolts. </summary>
        [Descriptor]
        public SinglePlateEccentricityCalcMethod CalcBoltsEccW { get; set; }

        /// <summary> Check or not the debit caused on singles plates by corrosion </summary>
        [Descriptor]
        public bool IsCorrosionExposed { get; set; }

        /// <summary> The opposite girder section connection </summary>
        [Descriptor]
        public bool OppositeConnection { get; set; }

        /// <summary>
        /// Applies only when IsActive(6) holds, and goes only to the design parameters, never to
        /// the joint.
        /// </summary>
        [Descriptor]
        public bool PlateStrengthDueToTransvLoad { get; set; }

        /// <summary> Check or not the shear deformation in bolt holes design </summary>
        [Descriptor]
        public bool HoleDef { get; set; }

        /// <summary> Determine if the elements are sheared or flame cut. </summary>
        [Descriptor]
        public bool ShearedEdges { get; set; }

        /// <summary> Inclination way of the shear plate orthogonal to beam or orthogonal to girder. </summary>
        [Descriptor]
        public bool beveled { get; set; }

        /// <summary> Determine if the connection is moment type (AISC). </summary>
        [Descriptor]
        public bool MomentConnection { get; set; }

        /// <summary> Assigned section </summary>
        [Descriptor]
        public string BeamSection { get; set; }

        /// <summary> Assigned beam or plate material </summary>
        [Descriptor]
        public string BeamPlateMaterial { get; set; }

        /// <summary> Distance between the support flange (in the support web) and the beam end. </summary>
        [Descriptor]
        public Quantity Setback { get; set; }

        /// <summary> Determines when the member ends at the inner of the support (the setback is measured to the girder web). </summary>
        [Descriptor]
        public bool IsBeamEndInsideSupport { get; set; }

        /// <summary>
        /// Only GirderBeamAlignment.Centered activates DistTopGirder; the default is Top.
        /// </summary>
        [Descriptor]
        public GirderBeamAlignment centered { get; set; }

        /// <summary>
        /// Passed to the joint as a double. It is compared, edited and read back only when centered
        /// is Centered.
        /// </summary>
        [Descriptor]
        public Quantity DistTopGirder { get; set; }

        /// <summary> Skew angle </summary>
        [Descriptor]
        public double SkewAngle { get; set; }

        /// <summary> Slope angle </summary>
        [Descriptor]
        public double SlopeAngle { get; set; }

        [Descriptor]
        public BuiltUpIFlangePosition BeamFlangePosition { get; set; }

        /// <summary> The beam section rotation in the case of cubical hollowed-stem </summary>
        [Descriptor]
        public SectionRotationAngle Rotation { get; set; }

        /// <summary> Check or not if the beam is braced </summary>
        [Descriptor]
        public bool BeamBraced { get; set; }

        /// <summary> Depth of the top cope. </summary>
        [Descriptor]
        public Quantity Dc1 { get; set; }

        /// <summary> Length of the top cope. </summary>
        [Descriptor]
        public Quantity Ct { get; set; }

        /// <summary> Depth of the bottom cope. </summary>
        [Descriptor]
        public Quantity Dc2 { get; set; }

        /// <summary> Length of the bottom cope. </summary>
        [Descriptor]
        public Quantity Cb { get; set; }

        /// <summary> Assigned section </summary>
        [Descriptor]
        public string SupportSection { get; set; }

        /// <summary> Assigned support material </summary>
        [Descriptor]
        public string SupportPlateMaterial { get; set; }

        /// <summary>
        /// Never active, and HasError requires an I-shaped support for it. AssignModelData takes it
        /// from the girder.
        /// </summary>
        [Descriptor]
        public BuiltUpIFlangePosition SupportFlangePosition { get; set; }

        /// <summary>
        /// The Extended value activates IsBeamEndInsideSupport, BeamBraced and Ncol, and it selects
        /// the extended girder diagram instead of the standard one.
        /// </summary>
        [Descriptor]
        public SinglePlateTypes SinglePlateType { get; set; }

        /// <summary>
        /// Plate thickness, which must be strictly positive. It is stored as a Quantity, defaults
        /// to 0.25 in, and is passed to the joint as SinglePlateTp.
        /// </summary>
        [Descriptor]
        public Quantity plateTp { get; set; }

        /// <summary> Assigned plate material </summary>
        [Descriptor]
        public string PlateMaterial { get; set; }

        /// <summary>
        /// Only the Left position activates DistTopPlateEdge; the default is Right.
        /// </summary>
        [Descriptor]
        public ConnectionPosition PosC { get; set; }

        /// <summary>
        /// Must be strictly positive, and is passed to the joint as DistTopEdge. It is compared and
        /// read back only when PosC is Left.
        /// </summary>
        [Descriptor]
        public Quantity DistTopPlateEdge { get; set; }

        /// <summary> Assigned bolt for single plate connection </summary>
        [Descriptor]
        public string Bolt { get; set; }

        /// <summary> Number of bolt rows of connection plate (parallel to load in shear plate connection) </summary>
        [Descriptor]
        public int Nrow { get; set; }

        /// <summary> Number of bolt columns of connection plate </summary>
        [Descriptor]
        public int Ncol { get; set; }

        /// <summary> Horizontal bolt spacing (along the direction of member the member) </summary>
        [Descriptor]
        public Quantity SpaH { get; set; }

        /// <summary> Vertical bolt spacing </summary>
        [Descriptor]
        public Quantity SpaV { get; set; }

        /// <summary> Bolt vertical edge distance. Measured from weld to first bolt along weld (beam length). </summary>
        [Descriptor]
        public Quantity Lev { get; set; }

        /// <summary> Bolt horizontal edge distance. Measured from weld to first bolt perpendicular to weld (beam axis). </summary>
        [Descriptor]
        public Quantity Leh { get; set; }

        /// <summary> Distance from the weld line to the bolt line of the plate shear joint. </summary>
        [Descriptor]
        public Quantity A { get; set; }

        /// <summary> Eccentricity between the bolt line of the plate shear joint and the beam axis. </summary>
        [Descriptor]
        public Quantity DistXCgP { get; set; }

        /// <summary> Bolt hole type. </summary>
        [Descriptor]
        public HoleTypes PlateBoltsHT { get; set; }

        /// <summary> Slotted-hole direction of the bolts. </summary>
        [Descriptor]
        public SlotDirection PlateBoltsVertSlot { get; set; }

        /// <summary> Hole type of bolts in beam shear web. </summary>
        [Descriptor]
        public HoleTypes BeamPlateBoltsHT { get; set; }

        /// <summary> Vertical direction of the slotted holes for beam shear web bolts. </summary>
        [Descriptor]
        public SlotDirection BeamPlateBoltsVertSlot { get; set; }

        /// <summary> Assigned welded type </summary>
        [Descriptor]
        public string Weld { get; set; }

        /// <summary> Weld size. </summary>
        [Descriptor]
        public int WeldD { get; set; }
        #endregion
    }
}
