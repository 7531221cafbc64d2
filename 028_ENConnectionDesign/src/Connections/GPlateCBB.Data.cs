/*
 * Gives the gusset-plate connection its starting design parameters, decides which inputs apply
 * from the members present, and moves its data in and out: to the repository, to another
 * connection and, in AssingData, to a GussetBeamBracesJointDXF. Persistence runs the base class
 * first, then the Loads table under the key "Loads", then the descriptor properties, and Load
 * reads back in that same order. AssingData writes both beams, all four braces and their
 * connectors onto the joint, then copies the design parameters into a DesignParametersEN when one
 * is given, and calls UpdateData on the joint last.
 */
using System;
using Bentley.Structural.Units;
using ConnectionDesignFramework.Framework;
using ConnectionDesignFramework.Joint;
using General.DataRepository;

namespace ENConnectionDesign.Connections
{
    public partial class GPlateCBB
    {
        /// <summary>
        /// The design-parameter and national annex defaults every EN connection of this part starts
        /// with (BEPlateBCF, FinPlateBCF, ...); no file gives defaults for the gusset geometry, which
        /// the model joint or the user sets.
        /// </summary>
        private void AssignDefaultVariablesValue()
        {
            // Bolt checks start with the shear plane through the threads and no corrosion
            // exposure; AssingData later passes both flags to DesignParametersEN directly, outside
            // NationalAnnexParameters.
            ShearPlanePassesThroughBoltThreads = true;
            IsCorrosionExposed = false;
            // The description and the allowed grades are plain text; the grades are a
            // semicolon-separated list of seven classes that AssingData hands to
            // AllowedBoltGradesStr as the same string.
            NationalAnnexDescription = "General national annex";
            AllowedBoltGrades = "Class 4.6; Class 4.8; Class 5.6; Class 5.8; Class 6.8; Class 8.8; Class 10.9";
            // TriangularLimitCalculationMethod feeds EffectiveResistancesOfBoltRows in AssingData,
            // a different name on the design-parameter side, and the preload reduction factor goes
            // across under its own name.
            TriangularLimitCalculationMethod = TriangularLimitMethod.Standard;
            BoltPreloadReductionFactor = 1.0;
            // BucklingCurveLimits is another semicolon-separated string, here two equal entries,
            // sent to BucklingCurveLimitsStr; AlphaCCFactor is a plain number copied to the factor
            // of the same name.
            BucklingCurveLimits = "2.0;2.0";
            AlphaCCFactor = 0.85;
            // Partial safety factors: gammaM0 and gammaM1 start at 1.0, gammaM2 and gammaM3 at
            // 1.25, the rest between 1.0 and 1.5; each maps one to one onto
            // PartialSafetyFactorsData in AssingData, so a new factor needs a default here and a
            // line there.
            PartialSafetyFactorsGammaM0 = 1.0;
            PartialSafetyFactorsGammaM1 = 1.0;
            PartialSafetyFactorsGammaM2 = 1.25;
            PartialSafetyFactorsGammaM3 = 1.25;
            PartialSafetyFactorsGammaM3Ser = 1.1;
            PartialSafetyFactorsGammaM4 = 1.0;
            PartialSafetyFactorsGammaM5 = 1.0;
            PartialSafetyFactorsGammaM6Ser = 1.0;
            PartialSafetyFactorsGammaM7 = 1.1;
            PartialSafetyFactorsGammaM2Section = 1.1;
            PartialSafetyFactorsGammaMc = 1.5;
            PartialSafetyFactorsGammaMu = 1.1;
            PartialSafetyFactorsGammaMsre = 1.15;
            PartialSafetyFactorsGammaMp = 1.5;
            // Each fastener direction carries a type and a value, set here and passed later as a
            // pair; tension and shear start the same, Equation with 1.0.
            FastenersTensionPartialSafetyFactorsType = ModificationFactor.Equation;
            FastenersPartialSafetyFactorsGammaMsTension = 1.0;
            FastenersShearPartialSafetyFactorsType = ModificationFactor.Equation;
            FastenersPartialSafetyFactorsGammaMsShear = 1.0;
            // Lateral torsional buckling data come as x1 and x2 pairs for lambda_LT and alpha_LT,
            // plus a type for alpha and one for the modification factor; alpha starts as Table,
            // the modification factor as Equation with value 1.0, and beta at 0.75.
            LateralTorsionBucklingLambdaLT_x1 = 0.4;
            LateralTorsionBucklingLambdaLT_x2 = 0.0;
            LateralTorsionBucklingAlphaLTFactorType = ModificationFactor.Table;
            LateralTorsionBucklingAlphaLT_x1 = 0.4;
            LateralTorsionBucklingAlphaLT_x2 = 0.2;
            LateralTorsionBucklingModificationFactorType = ModificationFactor.Equation;
            LateralTorsionBucklingModificationFactor = 1.0;
            LateralTorsionBucklingBetaFactor = 0.75;
            // No file gives the gusset's lengths (all its quantities are lengths): the model joint
            // (setbacks), the joint's geometry (AcquireData) or the user sets them; until then
            // they stand at zero.
            SteelConnectionElements.DescriptorValues.SetQuantities(this, "0 mm");
        }

        /// <summary>
        /// A member's inputs count only while the joint has the member: the beams with their
        /// connections to the column, and each brace with its gusset and connectors (the ID blocks
        /// that VariableName and AcquireData number).
        /// </summary>
        public override bool IsActive(int ID)
        {
            // Each member owns a short low block and a long high block of IDs: 3 and 33 for each
            // beam, 13 and 77 for each brace. An ID in a member's blocks is active only if the
            // member exists and the base class also counts it active; for example ID 60 lies in 56
            // to 68, so with HasURBrace false it is inactive whatever the base says.
            if ((ID >= 50 && ID <= 52) || (ID >= 108 && ID <= 140))
                return HasRightBeam && base.IsActive(ID);
            if ((ID >= 53 && ID <= 55) || (ID >= 141 && ID <= 173))
                return HasLeftBeam && base.IsActive(ID);
            if ((ID >= 56 && ID <= 68) || (ID >= 174 && ID <= 250))
                return HasURBrace && base.IsActive(ID);
            if ((ID >= 69 && ID <= 81) || (ID >= 251 && ID <= 327))
                return HasULBrace && base.IsActive(ID);
            if ((ID >= 82 && ID <= 94) || (ID >= 328 && ID <= 404))
                return HasLLBrace && base.IsActive(ID);
            if ((ID >= 95 && ID <= 107) || (ID >= 405 && ID <= 481))
                return HasLRBrace && base.IsActive(ID);
            // IDs outside all twelve blocks, such as 10 or 500, fall through to the base rule
            // alone, so they do not depend on which members exist.
            return base.IsActive(ID);
        }

        /// <summary>
        /// The descriptor properties (048's DescriptorValues) and the load table.
        /// </summary>
        public override void Save(IData Data)
        {
            // Base data is written first; Load reads in the same order, and both sides use the
            // literal key "Loads", so renaming it on one side only would leave the load table
            // unread.
            base.Save(Data);
            Loads.SaveToRepository("Loads", Data);
            SteelConnectionElements.DescriptorValues.Save(this, Data);
        }

        public override void Load(IData Data)
        {
            // Mirrors Save step for step, with ReadFromRepository taking the data before the name,
            // so each step reads back what the matching Save step wrote.
            base.Load(Data);
            Loads.ReadFromRepository(Data, "Loads");
            SteelConnectionElements.DescriptorValues.Load(this, Data);
        }

        /// <summary>
        /// The descriptor properties and the load table, as the part's other connections copy theirs.
        /// </summary>
        public override void CopyDataTo(IConnection Target)
        {
            // Base data, then descriptor properties, then the spreadsheet tables; Target must
            // implement IGPlateCBB, since the cast in the last step throws otherwise, and by then
            // the first two copies are already made.
            base.CopyDataTo(Target);
            SteelConnectionElements.DescriptorValues.Copy(this, Target);
            CopySpreadsheetsTo((IGPlateCBB)Target);
        }

        /// <summary>
        /// Hands the connection's data to its GussetBeamBracesJointDXF: the joint members AcquireData
        /// reads, each set back from the property it fills (names through the database, lengths in
        /// the global unit system; a name or length not set is left as the joint has it), then the
        /// design parameters and their national annex values.
        /// </summary>
        public override void AssingData(Joint Joint, Object DesignParameters)
        {
            // Joint must be a GussetBeamBracesJointDXF: the as-cast yields null otherwise and the
            // first assignment below throws. DesignParameters may be anything; if it is not a
            // DesignParametersEN, de is null and only the design-parameter block at the end is
            // skipped.
            GussetBeamBracesJointDXF MyJoint = Joint as GussetBeamBracesJointDXF;
            DesignParametersEN de = DesignParameters as DesignParametersEN;

            // Manual, the moment setting and the member flags have no null check, so they always
            // overwrite the joint; the Has flags are the same ones IsActive uses to switch each
            // member's inputs on and off.
            MyJoint.ManualGeometry = Manual;
            MyJoint.MomentProvidedBy = MomentProvidedBy;
            MyJoint.HasRightBeam = HasRightBeam;
            MyJoint.HasLeftBeam = HasLeftBeam;
            // The brace flags use the short UR, UL, LL and LR names here and the spelled-out
            // UpperRight to LowerRight names on the joint; every later brace block follows that
            // same mapping.
            MyJoint.HasUpperRightBrace = HasURBrace;
            MyJoint.HasUpperLeftBrace = HasULBrace;
            MyJoint.HasLowerLeftBrace = HasLLBrace;
            MyJoint.HasLowerRightBrace = HasLRBrace;
            MyJoint.AlignBeams = AlignBeams;
            // Column and beam sections and materials are each looked up by the stored name in
            // mDatabase's Sections or Materials; orientation, flange positions and AlignBeams are
            // copied straight across with no lookup.
            if (Column_Section != null) MyJoint.ColumnSection = mDatabase.Sections[Column_Section];
            if (Column_Material != null) MyJoint.ColumnMaterial = mDatabase.Materials[Column_Material];
            MyJoint.ColumnOrientation = ColumnOrientation;
            MyJoint.SupportingMemberFlangePosition = SupportingMemberFlangePosition;
            if (RightBeam_Section != null) MyJoint.RightBeamSection = mDatabase.Sections[RightBeam_Section];
            if (RightBeam_Material != null) MyJoint.RightBeamMaterial = mDatabase.Materials[RightBeam_Material];
            MyJoint.RightBeamFlangePosition = RightBeamFlangePosition;
            if (LeftBeam_Section != null) MyJoint.LeftBeamSection = mDatabase.Sections[LeftBeam_Section];
            if (LeftBeam_Material != null) MyJoint.LeftBeamMaterial = mDatabase.Materials[LeftBeam_Material];
            MyJoint.LeftBeamFlangePosition = LeftBeamFlangePosition;
            if (URBrace_Section != null) MyJoint.UpperRightBraceSection = mDatabase.Sections[URBrace_Section];
            if (URBrace_Material != null) MyJoint.UpperRightBraceMaterial = mDatabase.Materials[URBrace_Material];
            MyJoint.UpperRightBraceSlopeAngle = URBrace_SlopeAngle;
            MyJoint.UpperRightBraceRotationAngle = URBrace_Rotation;
            MyJoint.UpperRightBraceOSLonBeamSide = URBrace_OSL;
            MyJoint.UpperRightBraceLongSideOverGusset = URBrace_LSOG;
            MyJoint.UpperRightBraceInvert = URBrace_Invert;
            // dV and the work point coordinates WP_x and WP_y go to the joint as plain doubles
            // named BracedV, BraceWpX and BraceWpY.
            if (URBrace_dV != null) MyJoint.UpperRightBracedV = URBrace_dV.ToDouble();
            if (URBrace_WP_x != null) MyJoint.UpperRightBraceWpX = URBrace_WP_x.ToDouble();
            if (URBrace_WP_y != null) MyJoint.UpperRightBraceWpY = URBrace_WP_y.ToDouble();
            if (URBrace_GussetPlate_Le != null) MyJoint.UpperRightBraceGussetPlateLe = URBrace_GussetPlate_Le.ToDouble();
            if (URBrace_GussetPlate_LeS != null) MyJoint.UpperRightBraceGussetPlateL1 = URBrace_GussetPlate_LeS.ToDouble();
            if (URBrace_GussetPlate_LeI != null) MyJoint.UpperRightBraceGussetPlateL2 = URBrace_GussetPlate_LeI.ToDouble();
            // Upper left repeats the upper right pattern with UL sources and UpperLeft targets; a
            // new brace field must be added in all four blocks, UR, UL, LL and LR, to keep the
            // braces alike.
            if (ULBrace_Section != null) MyJoint.UpperLeftBraceSection = mDatabase.Sections[ULBrace_Section];
            if (ULBrace_Material != null) MyJoint.UpperLeftBraceMaterial = mDatabase.Materials[ULBrace_Material];
            MyJoint.UpperLeftBraceSlopeAngle = ULBrace_SlopeAngle;
            MyJoint.UpperLeftBraceRotationAngle = ULBrace_Rotation;
            MyJoint.UpperLeftBraceOSLonBeamSide = ULBrace_OSL;
            MyJoint.UpperLeftBraceLongSideOverGusset = ULBrace_LSOG;
            MyJoint.UpperLeftBraceInvert = ULBrace_Invert;
            if (ULBrace_dV != null) MyJoint.UpperLeftBracedV = ULBrace_dV.ToDouble();
            if (ULBrace_WP_x != null) MyJoint.UpperLeftBraceWpX = ULBrace_WP_x.ToDouble();
            if (ULBrace_WP_y != null) MyJoint.UpperLeftBraceWpY = ULBrace_WP_y.ToDouble();
            if (ULBrace_GussetPlate_Le != null) MyJoint.UpperLeftBraceGussetPlateLe = ULBrace_GussetPlate_Le.ToDouble();
            // As for upper right, LeS and LeI land in GussetPlateL1 and GussetPlateL2.
            if (ULBrace_GussetPlate_LeS != null) MyJoint.UpperLeftBraceGussetPlateL1 = ULBrace_GussetPlate_LeS.ToDouble();
            if (ULBrace_GussetPlate_LeI != null) MyJoint.UpperLeftBraceGussetPlateL2 = ULBrace_GussetPlate_LeI.ToDouble();
            // Lower left keeps the same field order as the upper braces, so the four blocks can be
            // compared line by line when one of them changes.
            if (LLBrace_Section != null) MyJoint.LowerLeftBraceSection = mDatabase.Sections[LLBrace_Section];
            if (LLBrace_Material != null) MyJoint.LowerLeftBraceMaterial = mDatabase.Materials[LLBrace_Material];
            MyJoint.LowerLeftBraceSlopeAngle = LLBrace_SlopeAngle;
            MyJoint.LowerLeftBraceRotationAngle = LLBrace_Rotation;
            MyJoint.LowerLeftBraceOSLonBeamSide = LLBrace_OSL;
            MyJoint.LowerLeftBraceLongSideOverGusset = LLBrace_LSOG;
            MyJoint.LowerLeftBraceInvert = LLBrace_Invert;
            if (LLBrace_dV != null) MyJoint.LowerLeftBracedV = LLBrace_dV.ToDouble();
            if (LLBrace_WP_x != null) MyJoint.LowerLeftBraceWpX = LLBrace_WP_x.ToDouble();
            if (LLBrace_WP_y != null) MyJoint.LowerLeftBraceWpY = LLBrace_WP_y.ToDouble();
            if (LLBrace_GussetPlate_Le != null) MyJoint.LowerLeftBraceGussetPlateLe = LLBrace_GussetPlate_Le.ToDouble();
            if (LLBrace_GussetPlate_LeS != null) MyJoint.LowerLeftBraceGussetPlateL1 = LLBrace_GussetPlate_LeS.ToDouble();
            if (LLBrace_GussetPlate_LeI != null) MyJoint.LowerLeftBraceGussetPlateL2 = LLBrace_GussetPlate_LeI.ToDouble();
            // Lower right closes the member geometry; everything after it is connection detail:
            // column end plates, then each brace's gusset and connectors.
            if (LRBrace_Section != null) MyJoint.LowerRightBraceSection = mDatabase.Sections[LRBrace_Section];
            if (LRBrace_Material != null) MyJoint.LowerRightBraceMaterial = mDatabase.Materials[LRBrace_Material];
            MyJoint.LowerRightBraceSlopeAngle = LRBrace_SlopeAngle;
            MyJoint.LowerRightBraceRotationAngle = LRBrace_Rotation;
            MyJoint.LowerRightBraceOSLonBeamSide = LRBrace_OSL;
            MyJoint.LowerRightBraceLongSideOverGusset = LRBrace_LSOG;
            MyJoint.LowerRightBraceInvert = LRBrace_Invert;
            if (LRBrace_dV != null) MyJoint.LowerRightBracedV = LRBrace_dV.ToDouble();
            if (LRBrace_WP_x != null) MyJoint.LowerRightBraceWpX = LRBrace_WP_x.ToDouble();
            if (LRBrace_WP_y != null) MyJoint.LowerRightBraceWpY = LRBrace_WP_y.ToDouble();
            if (LRBrace_GussetPlate_Le != null) MyJoint.LowerRightBraceGussetPlateLe = LRBrace_GussetPlate_Le.ToDouble();
            if (LRBrace_GussetPlate_LeS != null) MyJoint.LowerRightBraceGussetPlateL1 = LRBrace_GussetPlate_LeS.ToDouble();
            if (LRBrace_GussetPlate_LeI != null) MyJoint.LowerRightBraceGussetPlateL2 = LRBrace_GussetPlate_LeI.ToDouble();
            // Right column end plate: the plate type is copied as is, the plate material comes
            // from mDatabase.Materials, and thickness Tp and the two flush extension distances go
            // across as doubles.
            MyJoint.RightColumnBEPlateType = RightColumnBEPlateType;
            if (RightColumnEndplateMaterial != null) MyJoint.RightColumnEndPlateMaterial = mDatabase.Materials[RightColumnEndplateMaterial];
            if (RightColumnTp != null) MyJoint.RightColumnEndPlateThickness = RightColumnTp.ToDouble();
            if (RightColumnFlushExtensionDistance != null) MyJoint.RightColumnFlushExtensionDistance = RightColumnFlushExtensionDistance.ToDouble();
            if (RightColumnBottomFlushExtensionDistance != null) MyJoint.RightColumnBottomFlushExtensionDistance = RightColumnBottomFlushExtensionDistance.ToDouble();
            // Each beam flange weld goes as a type, a weld looked up in mDatabase.Welds and a
            // size; the web shear weld has a weld and size but no type, and its source names say
            // WebShear while the targets say BeamWeb.
            MyJoint.RightColumnBeamTopFlangeWeldType = RightColumnBeamTopFlangeWeldType;
            if (RightColumnBeamTopFlangeWeld != null) MyJoint.RightColumnBeamTopFlangeWeld = mDatabase.Welds[RightColumnBeamTopFlangeWeld];
            if (RightColumnBeamTopFlangeWeldSize != null) MyJoint.RightColumnBeamTopFlangeWeldSize = RightColumnBeamTopFlangeWeldSize.ToDouble();
            MyJoint.RightColumnBeamBottomFlangeWeldType = RightColumnBeamBottomFlangeWeldType;
            if (RightColumnBeamBottomFlangeWeld != null) MyJoint.RightColumnBeamBottomFlangeWeld = mDatabase.Welds[RightColumnBeamBottomFlangeWeld];
            if (RightColumnBeamBottomFlangeWeldSize != null) MyJoint.RightColumnBeamBottomFlangeWeldSize = RightColumnBeamBottomFlangeWeldSize.ToDouble();
            if (RightColumnWebShearWeld != null) MyJoint.RightColumnBeamWebWeld = mDatabase.Welds[RightColumnWebShearWeld];
            if (RightColumnWebShearWeldSize != null) MyJoint.RightColumnBeamWebWeldSize = RightColumnWebShearWeldSize.ToDouble();
            // One bolt, RightColumnBolt, is looked up for the support side; the hole type and slot
            // settings come in two pairs, the ColumnPlate ones going to Support targets and the
            // EndPlate ones going to Plate targets.
            if (RightColumnBolt != null) MyJoint.RightColumnBoltsSupport = mDatabase.Bolts[RightColumnBolt];
            MyJoint.RightColumnSupportHoleType = RightColumnColumnPlateBoltsBoltHT;
            MyJoint.RightColumnSupportVertSlot = RightColumnColumnPlateBoltsBoltVertSlot;
            MyJoint.RightColumnPlateHoleType = RightColumnEndPlateBoltsBoltHT;
            MyJoint.RightColumnPlateVertSlot = RightColumnEndPlateBoltsBoltVertSlot;
            // SpaH goes to the support, while Lev and Leh go to the plate as PlateLeV and
            // PlateLeH.
            if (RightColumnSpaH != null) MyJoint.RightColumnSupportSpaH = RightColumnSpaH.ToDouble();
            if (RightColumnLev != null) MyJoint.RightColumnPlateLeV = RightColumnLev.ToDouble();
            if (RightColumnLeh != null) MyJoint.RightColumnPlateLeH = RightColumnLeh.ToDouble();
            // Four bolt row groups, outer top, inner top, inner bottom and outer bottom, each pass
            // a row value with no null check and then a vertical spacing and a distance to the
            // beam flange when those are set.
            MyJoint.RightColumnOuterTopBoltRow = RightColumnOuterTopBoltRow;
            if (RightColumnOuterTopBoltSpaV != null) MyJoint.RightColumnOuterTopBoltSpaV = RightColumnOuterTopBoltSpaV.ToDouble();
            if (RightColumnOuterTopBoltBeamFlangeDistance != null) MyJoint.RightColumnOuterTopBoltBeamFlangeDistance = RightColumnOuterTopBoltBeamFlangeDistance.ToDouble();
            MyJoint.RightColumnInnerTopBoltRow = RightColumnInnerTopBoltRow;
            if (RightColumnInnerTopBoltBeamFlangeDistance != null) MyJoint.RightColumnInnerTopBoltBeamFlangeDistance = RightColumnInnerTopBoltBeamFlangeDistance.ToDouble();
            if (RightColumnInnerTopBoltSpaV != null) MyJoint.RightColumnInnerTopBoltSpaV = RightColumnInnerTopBoltSpaV.ToDouble();
            MyJoint.RightColumnInnerBottomBoltRow = RightColumnInnerBottomBoltRow;
            if (RightColumnInnerBottomBoltBeamFlangeDistance != null) MyJoint.RightColumnInnerBottomBoltBeamFlangeDistance = RightColumnInnerBottomBoltBeamFlangeDistance.ToDouble();
            if (RightColumnInnerBottomBoltSpaV != null) MyJoint.RightColumnInnerBottomBoltSpaV = RightColumnInnerBottomBoltSpaV.ToDouble();
            MyJoint.RightColumnOuterBottomBoltRow = RightColumnOuterBottomBoltRow;
            if (RightColumnOuterBottomBoltSpaV != null) MyJoint.RightColumnOuterBottomBoltSpaV = RightColumnOuterBottomBoltSpaV.ToDouble();
            // The outer bottom distance source is named RightColumnOuterBottomBeamFlangeDistance,
            // without Bolt, and its target uses the same form.
            if (RightColumnOuterBottomBeamFlangeDistance != null) MyJoint.RightColumnOuterBottomBeamFlangeDistance = RightColumnOuterBottomBeamFlangeDistance.ToDouble();
            // Left column end plate follows the right one field for field, from the plate type
            // down to the outer bottom row, with Left names on both sides.
            MyJoint.LeftColumnBEPlateType = LeftColumnBEPlateType;
            if (LeftColumnEndplateMaterial != null) MyJoint.LeftColumnEndPlateMaterial = mDatabase.Materials[LeftColumnEndplateMaterial];
            if (LeftColumnTp != null) MyJoint.LeftColumnEndPlateThickness = LeftColumnTp.ToDouble();
            if (LeftColumnFlushExtensionDistance != null) MyJoint.LeftColumnFlushExtensionDistance = LeftColumnFlushExtensionDistance.ToDouble();
            if (LeftColumnBottomFlushExtensionDistance != null) MyJoint.LeftColumnBottomFlushExtensionDistance = LeftColumnBottomFlushExtensionDistance.ToDouble();
            // Left flange and web welds use the same type, weld and size pattern as the right, the
            // web weld again mapping WebShear sources to BeamWeb targets.
            MyJoint.LeftColumnBeamTopFlangeWeldType = LeftColumnBeamTopFlangeWeldType;
            if (LeftColumnBeamTopFlangeWeld != null) MyJoint.LeftColumnBeamTopFlangeWeld = mDatabase.Welds[LeftColumnBeamTopFlangeWeld];
            if (LeftColumnBeamTopFlangeWeldSize != null) MyJoint.LeftColumnBeamTopFlangeWeldSize = LeftColumnBeamTopFlangeWeldSize.ToDouble();
            MyJoint.LeftColumnBeamBottomFlangeWeldType = LeftColumnBeamBottomFlangeWeldType;
            if (LeftColumnBeamBottomFlangeWeld != null) MyJoint.LeftColumnBeamBottomFlangeWeld = mDatabase.Welds[LeftColumnBeamBottomFlangeWeld];
            if (LeftColumnBeamBottomFlangeWeldSize != null) MyJoint.LeftColumnBeamBottomFlangeWeldSize = LeftColumnBeamBottomFlangeWeldSize.ToDouble();
            if (LeftColumnWebShearWeld != null) MyJoint.LeftColumnBeamWebWeld = mDatabase.Welds[LeftColumnWebShearWeld];
            if (LeftColumnWebShearWeldSize != null) MyJoint.LeftColumnBeamWebWeldSize = LeftColumnWebShearWeldSize.ToDouble();
            // The left support bolt, hole settings and edge distances follow the same Support and
            // Plate split as on the right.
            if (LeftColumnBolt != null) MyJoint.LeftColumnBoltsSupport = mDatabase.Bolts[LeftColumnBolt];
            MyJoint.LeftColumnSupportHoleType = LeftColumnColumnPlateBoltsBoltHT;
            MyJoint.LeftColumnSupportVertSlot = LeftColumnColumnPlateBoltsBoltVertSlot;
            MyJoint.LeftColumnPlateHoleType = LeftColumnEndPlateBoltsBoltHT;
            MyJoint.LeftColumnPlateVertSlot = LeftColumnEndPlateBoltsBoltVertSlot;
            if (LeftColumnSpaH != null) MyJoint.LeftColumnSupportSpaH = LeftColumnSpaH.ToDouble();
            if (LeftColumnLev != null) MyJoint.LeftColumnPlateLeV = LeftColumnLev.ToDouble();
            if (LeftColumnLeh != null) MyJoint.LeftColumnPlateLeH = LeftColumnLeh.ToDouble();
            // The left bolt rows keep the right side's order: outer top, inner top, inner bottom,
            // outer bottom.
            MyJoint.LeftColumnOuterTopBoltRow = LeftColumnOuterTopBoltRow;
            if (LeftColumnOuterTopBoltSpaV != null) MyJoint.LeftColumnOuterTopBoltSpaV = LeftColumnOuterTopBoltSpaV.ToDouble();
            if (LeftColumnOuterTopBoltBeamFlangeDistance != null) MyJoint.LeftColumnOuterTopBoltBeamFlangeDistance = LeftColumnOuterTopBoltBeamFlangeDistance.ToDouble();
            MyJoint.LeftColumnInnerTopBoltRow = LeftColumnInnerTopBoltRow;
            if (LeftColumnInnerTopBoltBeamFlangeDistance != null) MyJoint.LeftColumnInnerTopBoltBeamFlangeDistance = LeftColumnInnerTopBoltBeamFlangeDistance.ToDouble();
            if (LeftColumnInnerTopBoltSpaV != null) MyJoint.LeftColumnInnerTopBoltSpaV = LeftColumnInnerTopBoltSpaV.ToDouble();
            MyJoint.LeftColumnInnerBottomBoltRow = LeftColumnInnerBottomBoltRow;
            if (LeftColumnInnerBottomBoltBeamFlangeDistance != null) MyJoint.LeftColumnInnerBottomBoltBeamFlangeDistance = LeftColumnInnerBottomBoltBeamFlangeDistance.ToDouble();
            if (LeftColumnInnerBottomBoltSpaV != null) MyJoint.LeftColumnInnerBottomBoltSpaV = LeftColumnInnerBottomBoltSpaV.ToDouble();
            MyJoint.LeftColumnOuterBottomBoltRow = LeftColumnOuterBottomBoltRow;
            if (LeftColumnOuterBottomBoltSpaV != null) MyJoint.LeftColumnOuterBottomBoltSpaV = LeftColumnOuterBottomBoltSpaV.ToDouble();
            if (LeftColumnOuterBottomBeamFlangeDistance != null) MyJoint.LeftColumnOuterBottomBeamFlangeDistance = LeftColumnOuterBottomBeamFlangeDistance.ToDouble();
            // Per-brace connection detail starts here, in the order UR, UL, LL, LR: gusset plate
            // thickness, material and vertical and horizontal lengths, then the welds of the
            // column and beam connectors.
            if (URBrace_GussetPlate_t != null) MyJoint.UpperRightBraceGussetPlatet = URBrace_GussetPlate_t.ToDouble();
            if (URBrace_GussetPlate_Material != null) MyJoint.UpperRightBraceGussetPlateMaterial = mDatabase.Materials[URBrace_GussetPlate_Material];
            if (URBrace_GussetPlate_VerLength != null) MyJoint.UpperRightBraceGussetPlateVerLength = URBrace_GussetPlate_VerLength.ToDouble();
            if (URBrace_GussetPlate_HorLength != null) MyJoint.UpperRightBraceGussetPlateHorLength = URBrace_GussetPlate_HorLength.ToDouble();
            // ColCnx and BeamCnx welds go to the ConnectorColumn and ConnectorBeam
            // DirectlyWeldedBeamWeld targets, each as a weld looked up in mDatabase.Welds plus a
            // size.
            if (URColCnx_DW_BP_welds_Weld != null) MyJoint.UpperRightConnectorColumnDirectlyWeldedBeamWeld = mDatabase.Welds[URColCnx_DW_BP_welds_Weld];
            if (URColCnx_DW_BP_welds_Weld_Size != null) MyJoint.UpperRightConnectorColumnDirectlyWeldedBeamWeldSize = URColCnx_DW_BP_welds_Weld_Size.ToDouble();
            if (URBeamCnx_DW_BP_welds_Weld != null) MyJoint.UpperRightConnectorBeamDirectlyWeldedBeamWeld = mDatabase.Welds[URBeamCnx_DW_BP_welds_Weld];
            if (URBeamCnx_DW_BP_welds_Weld_Size != null) MyJoint.UpperRightConnectorBeamDirectlyWeldedBeamWeldSize = URBeamCnx_DW_BP_welds_Weld_Size.ToDouble();
            // Two setbacks are passed here, the brace setback from URBrace_s and the end plate
            // brace setback; a third, the directly welded setback from URBrace_DC_s, comes further
            // down.
            if (URBrace_s != null) MyJoint.UpperRightBraceSetBack = URBrace_s.ToDouble();
            if (UpperRightBraceDirectlyBoltedEndPlateBraceSetback != null) MyJoint.UpperRightBraceDirectlyBoltedEndPlateBraceSetback = UpperRightBraceDirectlyBoltedEndPlateBraceSetback.ToDouble();
            // Three flags and two types choose how the brace is connected: with angles, with
            // plates, directly welded, plus the end connection and end tee connector types. All
            // later groups are passed whatever these hold, so the joint receives data for every
            // connection form, not only the chosen one.
            MyJoint.UpperRightBraceWithAngles = URBrace_WithAngles;
            MyJoint.UpperRightBraceWithPlates = URBrace_WithPlates;
            MyJoint.UpperRightBraceDirectlyWelded = URBrace_DC_Welded;
            MyJoint.UpperRightBraceDirectlyBoltedEndConnectionType = URBrace_DC_EndConnectionType;
            MyJoint.UpperRightBraceDirectlyBoltedEndTeeConnectorType = URBrace_DC_EndTeeConnectorType;
            // Directly bolted end: tee connector material and section, tee plate and flange plate
            // thicknesses, end plate material and thickness, then cover plate material, splice gap
            // and thickness. URBrace_DC_EndFlangePlateThickness goes to the
            // EndTeeFlangePlateThickness target.
            if (URBrace_DC_EndTeeConnectorMaterial != null) MyJoint.UpperRightBraceDirectlyBoltedEndTeeConnectorMaterial = mDatabase.Materials[URBrace_DC_EndTeeConnectorMaterial];
            if (URBrace_DC_EndTeeSection != null) MyJoint.UpperRightBraceDirectlyBoltedEndTeeSection = mDatabase.Sections[URBrace_DC_EndTeeSection];
            if (URBrace_DC_EndTeePlateThickness != null) MyJoint.UpperRightBraceDirectlyBoltedEndTeePlateThickness = URBrace_DC_EndTeePlateThickness.ToDouble();
            if (URBrace_DC_EndFlangePlateThickness != null) MyJoint.UpperRightBraceDirectlyBoltedEndTeeFlangePlateThickness = URBrace_DC_EndFlangePlateThickness.ToDouble();
            if (URBrace_DC_EndPlateMaterial != null) MyJoint.UpperRightBraceDirectlyBoltedEndPlateMaterial = mDatabase.Materials[URBrace_DC_EndPlateMaterial];
            if (URBrace_DC_EndPlateThickness != null) MyJoint.UpperRightBraceDirectlyBoltedEndPlateThickness = URBrace_DC_EndPlateThickness.ToDouble();
            if (URBrace_DC_CoverPlatesMaterial != null) MyJoint.UpperRightBraceDirectlyBoltedCoverPlatesMaterial = mDatabase.Materials[URBrace_DC_CoverPlatesMaterial];
            if (URBrace_DC_CoverPlatesSpliceGap != null) MyJoint.UpperRightBraceDirectlyBoltedCoverPlatesSpliceGap = URBrace_DC_CoverPlatesSpliceGap.ToDouble();
            if (URBrace_DC_CoverPlatesThickness != null) MyJoint.UpperRightBraceDirectlyBoltedCoverPlatesThickness = URBrace_DC_CoverPlatesThickness.ToDouble();
            // The end weld has a weld and size; URBrace_DC_EndWeldType goes to
            // TeeStemFlangeWeldType, followed by the tee stem flange weld size and the slotted end
            // plate weld length.
            if (URBrace_DC_EndWeld != null) MyJoint.UpperRightBraceDirectlyBoltedEndWeld = mDatabase.Welds[URBrace_DC_EndWeld];
            if (URBrace_DC_EndWeldSize != null) MyJoint.UpperRightBraceDirectlyBoltedEndWeldSize = URBrace_DC_EndWeldSize.ToDouble();
            MyJoint.UpperRightBraceDirectlyBoltedTeeStemFlangeWeldType = URBrace_DC_EndWeldType;
            if (URBrace_DC_EndTeeStemFlangeWeldSize != null) MyJoint.UpperRightBraceDirectlyBoltedTeeStemFlangeWeldSize = URBrace_DC_EndTeeStemFlangeWeldSize.ToDouble();
            if (URBraceDirectlyBoltedEndPlateSlottedWeldLength != null) MyJoint.UpperRightBraceDirectlyBoltedEndPlateSlottedWeldLength = URBraceDirectlyBoltedEndPlateSlottedWeldLength.ToDouble();
            // Directly bolted bolts: the bolt from mDatabase.Bolts, hole type and slot for the
            // brace side and separately for the gusset side, whose VertSlot value fills a
            // SlotDirection target; ncol and nrow are counts copied directly, then spacings and
            // edge distances.
            if (URBrace_DC_Bolts_bolt != null) MyJoint.UpperRightBraceDirectlyBoltedBolt = mDatabase.Bolts[URBrace_DC_Bolts_bolt];
            MyJoint.UpperRightBraceDirectlyBoltedHT = URBrace_DC_Bolts_bolt_HT;
            MyJoint.UpperRightBraceDirectlyBoltedVertSlot = URBrace_DC_Bolts_bolt_VertSlot;
            MyJoint.UpperRightGussetDirectlyBoltedHoleType = URGusset_DC_Bolts_bolt_HT;
            MyJoint.UpperRightGussetDirectlyBoltedSlotDirection = URGusset_DC_Bolts_bolt_VertSlot;
            MyJoint.UpperRightBraceDirectlyBoltedNcol = URBrace_DC_Bolts_ncol;
            MyJoint.UpperRightBraceDirectlyBoltedNrow = URBrace_DC_Bolts_nrow;
            if (URBrace_DC_Bolts_spaH != null) MyJoint.UpperRightBraceDirectlyBoltedSpaH = URBrace_DC_Bolts_spaH.ToDouble();
            if (URBrace_DC_Bolts_spaV != null) MyJoint.UpperRightBraceDirectlyBoltedSpaV = URBrace_DC_Bolts_spaV.ToDouble();
            if (URBrace_DC_Leh != null) MyJoint.UpperRightBraceDirectlyBoltedLeH = URBrace_DC_Leh.ToDouble();
            if (URBrace_DC_Lev != null) MyJoint.UpperRightBraceDirectlyBoltedLeV = URBrace_DC_Lev.ToDouble();
            // Tie rod end: plate material and thickness, setback, and a weld with size and length;
            // the flattened end clearance follows and also goes to a DirectlyBolted target.
            if (URBrace_DC_TieRod_PlateMaterial != null) MyJoint.UpperRightBraceDirectlyBoltedTieRodPlateMaterial = mDatabase.Materials[URBrace_DC_TieRod_PlateMaterial];
            if (URBrace_DC_TieRod_PlateThickness != null) MyJoint.UpperRightBraceDirectlyBoltedTieRodPlateThickness = URBrace_DC_TieRod_PlateThickness.ToDouble();
            if (URBrace_DC_TieRod_Setback != null) MyJoint.UpperRightBraceDirectlyBoltedTieRodSetback = URBrace_DC_TieRod_Setback.ToDouble();
            if (URBrace_DC_TieRod_Weld != null) MyJoint.UpperRightBraceDirectlyBoltedTieRodWeld = mDatabase.Welds[URBrace_DC_TieRod_Weld];
            if (URBrace_DC_TieRod_WeldSize != null) MyJoint.UpperRightBraceDirectlyBoltedTieRodWeldSize = URBrace_DC_TieRod_WeldSize.ToDouble();
            if (URBrace_DC_TieRod_WeldLength != null) MyJoint.UpperRightBraceDirectlyBoltedTieRodWeldLength = URBrace_DC_TieRod_WeldLength.ToDouble();
            if (URBrace_FlattenedEndClearance != null) MyJoint.UpperRightBraceDirectlyBoltedFlattenedEndClearance = URBrace_FlattenedEndClearance.ToDouble();
            // Directly welded brace: toe and heel lengths, weld and size, and the directly welded
            // setback, which sets UpperRightDirectlyWeldedSetBack, a target without Brace in its
            // name.
            if (URBrace_DC_Toe_L != null) MyJoint.UpperRightBraceDirectlyWeldedToeL = URBrace_DC_Toe_L.ToDouble();
            if (URBrace_DC_Heel_L != null) MyJoint.UpperRightBraceDirectlyWeldedHeelL = URBrace_DC_Heel_L.ToDouble();
            if (URBrace_DC_Weld != null) MyJoint.UpperRightBraceDirectlyWeldedWeld = mDatabase.Welds[URBrace_DC_Weld];
            if (URBrace_DC_Weld_Size != null) MyJoint.UpperRightBraceDirectlyWeldedWeldSize = URBrace_DC_Weld_Size.ToDouble();
            if (URBrace_DC_s != null) MyJoint.UpperRightDirectlyWeldedSetBack = URBrace_DC_s.ToDouble();
            // Claw angles: angle section and material, the long side over gusset flag, one bolt, a
            // row count and the gage. Only nrow is passed for the angles; there is no column count
            // as the splice plates have.
            if (URBrace_Claw_Angle != null) MyJoint.UpperRightBraceClawAnglesSection = mDatabase.Sections[URBrace_Claw_Angle];
            if (URBrace_Claw_Material != null) MyJoint.UpperRightBraceClawAnglesMaterial = mDatabase.Materials[URBrace_Claw_Material];
            MyJoint.UpperRightBraceClawAnglesLongSideOverGusset = URBrace_Claw_LSOGus;
            if (URBrace_Claw_Bolts_bolt != null) MyJoint.UpperRightBraceClawAnglesBolt = mDatabase.Bolts[URBrace_Claw_Bolts_bolt];
            MyJoint.UpperRightBraceClawAnglesNrow = URBrace_Claw_Bolts_nrow;
            if (URBrace_Claw_Gage != null) MyJoint.UpperRightBraceClawAnglesGage = URBrace_Claw_Gage.ToDouble();
            if (URBrace_Claw_Bolts_spaV != null) MyJoint.UpperRightBraceClawAnglesSpaH = URBrace_Claw_Bolts_spaV.ToDouble();
            MyJoint.UpperRightBraceClawAnglesHT = URBrace_Claw_Bolts_bolt_HT;
            MyJoint.UpperRightBraceClawAnglesVertSlot = URBrace_Claw_Bolts_bolt_VertSlot;
            // Edge distances LeH and LeV and the eccentricity are the last claw angle values.
            if (URBrace_Claw_Leh != null) MyJoint.UpperRightBraceClawAnglesLeH = URBrace_Claw_Leh.ToDouble();
            if (URBrace_Claw_Lev != null) MyJoint.UpperRightBraceClawAnglesLeV = URBrace_Claw_Lev.ToDouble();
            if (URBrace_Claw_Ecc != null) MyJoint.UpperRightBraceClawAnglesEccentricity = URBrace_Claw_Ecc.ToDouble();
            // Splice plates: material, bolt, ncol and nrow, spacings, edge distances and thickness
            // t, then hole type, slot and the Double flag with no null check, and finally the
            // eccentricity.
            if (URBrace_Splice_Material != null) MyJoint.UpperRightBraceSplicePlatesMaterial = mDatabase.Materials[URBrace_Splice_Material];
            if (URBrace_Splice_Bolts_bolt != null) MyJoint.UpperRightBraceSplicePlatesBolt = mDatabase.Bolts[URBrace_Splice_Bolts_bolt];
            MyJoint.UpperRightBraceSplicePlatesNcol = URBrace_Splice_Bolts_ncol;
            MyJoint.UpperRightBraceSplicePlatesNrow = URBrace_Splice_Bolts_nrow;
            if (URBrace_Splice_Bolts_spaH != null) MyJoint.UpperRightBraceSplicePlatesSpaH = URBrace_Splice_Bolts_spaH.ToDouble();
            if (URBrace_Splice_Bolts_spaV != null) MyJoint.UpperRightBraceSplicePlatesSpaV = URBrace_Splice_Bolts_spaV.ToDouble();
            if (URBrace_Splice_Leh != null) MyJoint.UpperRightBraceSplicePlatesLeH = URBrace_Splice_Leh.ToDouble();
            if (URBrace_Splice_Lev != null) MyJoint.UpperRightBraceSplicePlatesLeV = URBrace_Splice_Lev.ToDouble();
            if (URBrace_Splice_t != null) MyJoint.UpperRightBraceSplicePlatesT = URBrace_Splice_t.ToDouble();
            MyJoint.UpperRightBraceSplicePlatesHT = URBrace_Splice_Bolts_bolt_HT;
            MyJoint.UpperRightBraceSplicePlatesVertSlot = URBrace_Splice_Bolts_bolt_VertSlot;
            MyJoint.UpperRightBraceSplicePlatesDouble = URBrace_Splice_Double;
            if (URBrace_Splice_Ecc != null) MyJoint.UpperRightBraceSplicePlatesEccentricity = URBrace_Splice_Ecc.ToDouble();
            // Upper left connection detail, with the same fields in the same order as upper right;
            // only the prefixes change, UL on the source and UpperLeft on the target.
            if (ULBrace_GussetPlate_t != null) MyJoint.UpperLeftBraceGussetPlatet = ULBrace_GussetPlate_t.ToDouble();
            if (ULBrace_GussetPlate_Material != null) MyJoint.UpperLeftBraceGussetPlateMaterial = mDatabase.Materials[ULBrace_GussetPlate_Material];
            if (ULBrace_GussetPlate_VerLength != null) MyJoint.UpperLeftBraceGussetPlateVerLength = ULBrace_GussetPlate_VerLength.ToDouble();
            if (ULBrace_GussetPlate_HorLength != null) MyJoint.UpperLeftBraceGussetPlateHorLength = ULBrace_GussetPlate_HorLength.ToDouble();
            if (ULColCnx_DW_BP_welds_Weld != null) MyJoint.UpperLeftConnectorColumnDirectlyWeldedBeamWeld = mDatabase.Welds[ULColCnx_DW_BP_welds_Weld];
            if (ULColCnx_DW_BP_welds_Weld_Size != null) MyJoint.UpperLeftConnectorColumnDirectlyWeldedBeamWeldSize = ULColCnx_DW_BP_welds_Weld_Size.ToDouble();
            if (ULBeamCnx_DW_BP_welds_Weld != null) MyJoint.UpperLeftConnectorBeamDirectlyWeldedBeamWeld = mDatabase.Welds[ULBeamCnx_DW_BP_welds_Weld];
            if (ULBeamCnx_DW_BP_welds_Weld_Size != null) MyJoint.UpperLeftConnectorBeamDirectlyWeldedBeamWeldSize = ULBeamCnx_DW_BP_welds_Weld_Size.ToDouble();
            // Upper left passes its brace setback and end plate brace setback here, and its
            // directly welded setback from ULBrace_DC_s further down, as upper right does.
            if (ULBrace_s != null) MyJoint.UpperLeftBraceSetBack = ULBrace_s.ToDouble();
            if (UpperLeftBraceDirectlyBoltedEndPlateBraceSetback != null) MyJoint.UpperLeftBraceDirectlyBoltedEndPlateBraceSetback = UpperLeftBraceDirectlyBoltedEndPlateBraceSetback.ToDouble();
            // The upper left type flags and end types are copied with no null check, so they
            // always replace the joint's values.
            MyJoint.UpperLeftBraceWithAngles = ULBrace_WithAngles;
            MyJoint.UpperLeftBraceWithPlates = ULBrace_WithPlates;
            MyJoint.UpperLeftBraceDirectlyWelded = ULBrace_DC_Welded;
            MyJoint.UpperLeftBraceDirectlyBoltedEndConnectionType = ULBrace_DC_EndConnectionType;
            MyJoint.UpperLeftBraceDirectlyBoltedEndTeeConnectorType = ULBrace_DC_EndTeeConnectorType;
            if (ULBrace_DC_EndTeeConnectorMaterial != null) MyJoint.UpperLeftBraceDirectlyBoltedEndTeeConnectorMaterial = mDatabase.Materials[ULBrace_DC_EndTeeConnectorMaterial];
            if (ULBrace_DC_EndTeeSection != null) MyJoint.UpperLeftBraceDirectlyBoltedEndTeeSection = mDatabase.Sections[ULBrace_DC_EndTeeSection];
            if (ULBrace_DC_EndTeePlateThickness != null) MyJoint.UpperLeftBraceDirectlyBoltedEndTeePlateThickness = ULBrace_DC_EndTeePlateThickness.ToDouble();
            if (ULBrace_DC_EndFlangePlateThickness != null) MyJoint.UpperLeftBraceDirectlyBoltedEndTeeFlangePlateThickness = ULBrace_DC_EndFlangePlateThickness.ToDouble();
            if (ULBrace_DC_EndPlateMaterial != null) MyJoint.UpperLeftBraceDirectlyBoltedEndPlateMaterial = mDatabase.Materials[ULBrace_DC_EndPlateMaterial];
            if (ULBrace_DC_EndPlateThickness != null) MyJoint.UpperLeftBraceDirectlyBoltedEndPlateThickness = ULBrace_DC_EndPlateThickness.ToDouble();
            if (ULBrace_DC_CoverPlatesMaterial != null) MyJoint.UpperLeftBraceDirectlyBoltedCoverPlatesMaterial = mDatabase.Materials[ULBrace_DC_CoverPlatesMaterial];
            if (ULBrace_DC_CoverPlatesSpliceGap != null) MyJoint.UpperLeftBraceDirectlyBoltedCoverPlatesSpliceGap = ULBrace_DC_CoverPlatesSpliceGap.ToDouble();
            if (ULBrace_DC_CoverPlatesThickness != null) MyJoint.UpperLeftBraceDirectlyBoltedCoverPlatesThickness = ULBrace_DC_CoverPlatesThickness.ToDouble();
            // ULBrace_DC_EndWeldType goes to TeeStemFlangeWeldType here too.
            if (ULBrace_DC_EndWeld != null) MyJoint.UpperLeftBraceDirectlyBoltedEndWeld = mDatabase.Welds[ULBrace_DC_EndWeld];
            if (ULBrace_DC_EndWeldSize != null) MyJoint.UpperLeftBraceDirectlyBoltedEndWeldSize = ULBrace_DC_EndWeldSize.ToDouble();
            MyJoint.UpperLeftBraceDirectlyBoltedTeeStemFlangeWeldType = ULBrace_DC_EndWeldType;
            if (ULBrace_DC_EndTeeStemFlangeWeldSize != null) MyJoint.UpperLeftBraceDirectlyBoltedTeeStemFlangeWeldSize = ULBrace_DC_EndTeeStemFlangeWeldSize.ToDouble();
            if (ULBraceDirectlyBoltedEndPlateSlottedWeldLength != null) MyJoint.UpperLeftBraceDirectlyBoltedEndPlateSlottedWeldLength = ULBraceDirectlyBoltedEndPlateSlottedWeldLength.ToDouble();
            if (ULBrace_DC_Bolts_bolt != null) MyJoint.UpperLeftBraceDirectlyBoltedBolt = mDatabase.Bolts[ULBrace_DC_Bolts_bolt];
            MyJoint.UpperLeftBraceDirectlyBoltedHT = ULBrace_DC_Bolts_bolt_HT;
            MyJoint.UpperLeftBraceDirectlyBoltedVertSlot = ULBrace_DC_Bolts_bolt_VertSlot;
            // As for upper right, the gusset-side hole settings use ULGusset names while every
            // other directly bolted setting uses ULBrace names.
            MyJoint.UpperLeftGussetDirectlyBoltedHoleType = ULGusset_DC_Bolts_bolt_HT;
            MyJoint.UpperLeftGussetDirectlyBoltedSlotDirection = ULGusset_DC_Bolts_bolt_VertSlot;
            MyJoint.UpperLeftBraceDirectlyBoltedNcol = ULBrace_DC_Bolts_ncol;
            MyJoint.UpperLeftBraceDirectlyBoltedNrow = ULBrace_DC_Bolts_nrow;
            if (ULBrace_DC_Bolts_spaH != null) MyJoint.UpperLeftBraceDirectlyBoltedSpaH = ULBrace_DC_Bolts_spaH.ToDouble();
            if (ULBrace_DC_Bolts_spaV != null) MyJoint.UpperLeftBraceDirectlyBoltedSpaV = ULBrace_DC_Bolts_spaV.ToDouble();
            if (ULBrace_DC_Leh != null) MyJoint.UpperLeftBraceDirectlyBoltedLeH = ULBrace_DC_Leh.ToDouble();
            if (ULBrace_DC_Lev != null) MyJoint.UpperLeftBraceDirectlyBoltedLeV = ULBrace_DC_Lev.ToDouble();
            // Upper left tie rod, directly welded and claw angle groups follow in the upper right
            // order.
            if (ULBrace_DC_TieRod_PlateMaterial != null) MyJoint.UpperLeftBraceDirectlyBoltedTieRodPlateMaterial = mDatabase.Materials[ULBrace_DC_TieRod_PlateMaterial];
            if (ULBrace_DC_TieRod_PlateThickness != null) MyJoint.UpperLeftBraceDirectlyBoltedTieRodPlateThickness = ULBrace_DC_TieRod_PlateThickness.ToDouble();
            if (ULBrace_DC_TieRod_Setback != null) MyJoint.UpperLeftBraceDirectlyBoltedTieRodSetback = ULBrace_DC_TieRod_Setback.ToDouble();
            if (ULBrace_DC_TieRod_Weld != null) MyJoint.UpperLeftBraceDirectlyBoltedTieRodWeld = mDatabase.Welds[ULBrace_DC_TieRod_Weld];
            if (ULBrace_DC_TieRod_WeldSize != null) MyJoint.UpperLeftBraceDirectlyBoltedTieRodWeldSize = ULBrace_DC_TieRod_WeldSize.ToDouble();
            if (ULBrace_DC_TieRod_WeldLength != null) MyJoint.UpperLeftBraceDirectlyBoltedTieRodWeldLength = ULBrace_DC_TieRod_WeldLength.ToDouble();
            if (ULBrace_FlattenedEndClearance != null) MyJoint.UpperLeftBraceDirectlyBoltedFlattenedEndClearance = ULBrace_FlattenedEndClearance.ToDouble();
            if (ULBrace_DC_Toe_L != null) MyJoint.UpperLeftBraceDirectlyWeldedToeL = ULBrace_DC_Toe_L.ToDouble();
            if (ULBrace_DC_Heel_L != null) MyJoint.UpperLeftBraceDirectlyWeldedHeelL = ULBrace_DC_Heel_L.ToDouble();
            if (ULBrace_DC_Weld != null) MyJoint.UpperLeftBraceDirectlyWeldedWeld = mDatabase.Welds[ULBrace_DC_Weld];
            if (ULBrace_DC_Weld_Size != null) MyJoint.UpperLeftBraceDirectlyWeldedWeldSize = ULBrace_DC_Weld_Size.ToDouble();
            if (ULBrace_DC_s != null) MyJoint.UpperLeftDirectlyWeldedSetBack = ULBrace_DC_s.ToDouble();
            if (ULBrace_Claw_Angle != null) MyJoint.UpperLeftBraceClawAnglesSection = mDatabase.Sections[ULBrace_Claw_Angle];
            if (ULBrace_Claw_Material != null) MyJoint.UpperLeftBraceClawAnglesMaterial = mDatabase.Materials[ULBrace_Claw_Material];
            MyJoint.UpperLeftBraceClawAnglesLongSideOverGusset = ULBrace_Claw_LSOGus;
            if (ULBrace_Claw_Bolts_bolt != null) MyJoint.UpperLeftBraceClawAnglesBolt = mDatabase.Bolts[ULBrace_Claw_Bolts_bolt];
            MyJoint.UpperLeftBraceClawAnglesNrow = ULBrace_Claw_Bolts_nrow;
            if (ULBrace_Claw_Gage != null) MyJoint.UpperLeftBraceClawAnglesGage = ULBrace_Claw_Gage.ToDouble();
            if (ULBrace_Claw_Bolts_spaV != null) MyJoint.UpperLeftBraceClawAnglesSpaH = ULBrace_Claw_Bolts_spaV.ToDouble();
            MyJoint.UpperLeftBraceClawAnglesHT = ULBrace_Claw_Bolts_bolt_HT;
            MyJoint.UpperLeftBraceClawAnglesVertSlot = ULBrace_Claw_Bolts_bolt_VertSlot;
            if (ULBrace_Claw_Leh != null) MyJoint.UpperLeftBraceClawAnglesLeH = ULBrace_Claw_Leh.ToDouble();
            if (ULBrace_Claw_Lev != null) MyJoint.UpperLeftBraceClawAnglesLeV = ULBrace_Claw_Lev.ToDouble();
            if (ULBrace_Claw_Ecc != null) MyJoint.UpperLeftBraceClawAnglesEccentricity = ULBrace_Claw_Ecc.ToDouble();
            // Upper left splice plates close the block, with the eccentricity last.
            if (ULBrace_Splice_Material != null) MyJoint.UpperLeftBraceSplicePlatesMaterial = mDatabase.Materials[ULBrace_Splice_Material];
            if (ULBrace_Splice_Bolts_bolt != null) MyJoint.UpperLeftBraceSplicePlatesBolt = mDatabase.Bolts[ULBrace_Splice_Bolts_bolt];
            MyJoint.UpperLeftBraceSplicePlatesNcol = ULBrace_Splice_Bolts_ncol;
            MyJoint.UpperLeftBraceSplicePlatesNrow = ULBrace_Splice_Bolts_nrow;
            if (ULBrace_Splice_Bolts_spaH != null) MyJoint.UpperLeftBraceSplicePlatesSpaH = ULBrace_Splice_Bolts_spaH.ToDouble();
            if (ULBrace_Splice_Bolts_spaV != null) MyJoint.UpperLeftBraceSplicePlatesSpaV = ULBrace_Splice_Bolts_spaV.ToDouble();
            if (ULBrace_Splice_Leh != null) MyJoint.UpperLeftBraceSplicePlatesLeH = ULBrace_Splice_Leh.ToDouble();
            if (ULBrace_Splice_Lev != null) MyJoint.UpperLeftBraceSplicePlatesLeV = ULBrace_Splice_Lev.ToDouble();
            if (ULBrace_Splice_t != null) MyJoint.UpperLeftBraceSplicePlatesT = ULBrace_Splice_t.ToDouble();
            MyJoint.UpperLeftBraceSplicePlatesHT = ULBrace_Splice_Bolts_bolt_HT;
            MyJoint.UpperLeftBraceSplicePlatesVertSlot = ULBrace_Splice_Bolts_bolt_VertSlot;
            MyJoint.UpperLeftBraceSplicePlatesDouble = ULBrace_Splice_Double;
            if (ULBrace_Splice_Ecc != null) MyJoint.UpperLeftBraceSplicePlatesEccentricity = ULBrace_Splice_Ecc.ToDouble();
            // Lower left connection detail; the same block order lets a change to one brace be
            // checked against the other three line by line.
            if (LLBrace_GussetPlate_t != null) MyJoint.LowerLeftBraceGussetPlatet = LLBrace_GussetPlate_t.ToDouble();
            if (LLBrace_GussetPlate_Material != null) MyJoint.LowerLeftBraceGussetPlateMaterial = mDatabase.Materials[LLBrace_GussetPlate_Material];
            if (LLBrace_GussetPlate_VerLength != null) MyJoint.LowerLeftBraceGussetPlateVerLength = LLBrace_GussetPlate_VerLength.ToDouble();
            if (LLBrace_GussetPlate_HorLength != null) MyJoint.LowerLeftBraceGussetPlateHorLength = LLBrace_GussetPlate_HorLength.ToDouble();
            if (LLColCnx_DW_BP_welds_Weld != null) MyJoint.LowerLeftConnectorColumnDirectlyWeldedBeamWeld = mDatabase.Welds[LLColCnx_DW_BP_welds_Weld];
            if (LLColCnx_DW_BP_welds_Weld_Size != null) MyJoint.LowerLeftConnectorColumnDirectlyWeldedBeamWeldSize = LLColCnx_DW_BP_welds_Weld_Size.ToDouble();
            if (LLBeamCnx_DW_BP_welds_Weld != null) MyJoint.LowerLeftConnectorBeamDirectlyWeldedBeamWeld = mDatabase.Welds[LLBeamCnx_DW_BP_welds_Weld];
            if (LLBeamCnx_DW_BP_welds_Weld_Size != null) MyJoint.LowerLeftConnectorBeamDirectlyWeldedBeamWeldSize = LLBeamCnx_DW_BP_welds_Weld_Size.ToDouble();
            if (LLBrace_s != null) MyJoint.LowerLeftBraceSetBack = LLBrace_s.ToDouble();
            if (LowerLeftBraceDirectlyBoltedEndPlateBraceSetback != null) MyJoint.LowerLeftBraceDirectlyBoltedEndPlateBraceSetback = LowerLeftBraceDirectlyBoltedEndPlateBraceSetback.ToDouble();
            // Lower left connection choices, copied unconditionally like the other braces.
            MyJoint.LowerLeftBraceWithAngles = LLBrace_WithAngles;
            MyJoint.LowerLeftBraceWithPlates = LLBrace_WithPlates;
            MyJoint.LowerLeftBraceDirectlyWelded = LLBrace_DC_Welded;
            MyJoint.LowerLeftBraceDirectlyBoltedEndConnectionType = LLBrace_DC_EndConnectionType;
            MyJoint.LowerLeftBraceDirectlyBoltedEndTeeConnectorType = LLBrace_DC_EndTeeConnectorType;
            if (LLBrace_DC_EndTeeConnectorMaterial != null) MyJoint.LowerLeftBraceDirectlyBoltedEndTeeConnectorMaterial = mDatabase.Materials[LLBrace_DC_EndTeeConnectorMaterial];
            if (LLBrace_DC_EndTeeSection != null) MyJoint.LowerLeftBraceDirectlyBoltedEndTeeSection = mDatabase.Sections[LLBrace_DC_EndTeeSection];
            if (LLBrace_DC_EndTeePlateThickness != null) MyJoint.LowerLeftBraceDirectlyBoltedEndTeePlateThickness = LLBrace_DC_EndTeePlateThickness.ToDouble();
            if (LLBrace_DC_EndFlangePlateThickness != null) MyJoint.LowerLeftBraceDirectlyBoltedEndTeeFlangePlateThickness = LLBrace_DC_EndFlangePlateThickness.ToDouble();
            if (LLBrace_DC_EndPlateMaterial != null) MyJoint.LowerLeftBraceDirectlyBoltedEndPlateMaterial = mDatabase.Materials[LLBrace_DC_EndPlateMaterial];
            if (LLBrace_DC_EndPlateThickness != null) MyJoint.LowerLeftBraceDirectlyBoltedEndPlateThickness = LLBrace_DC_EndPlateThickness.ToDouble();
            if (LLBrace_DC_CoverPlatesMaterial != null) MyJoint.LowerLeftBraceDirectlyBoltedCoverPlatesMaterial = mDatabase.Materials[LLBrace_DC_CoverPlatesMaterial];
            if (LLBrace_DC_CoverPlatesSpliceGap != null) MyJoint.LowerLeftBraceDirectlyBoltedCoverPlatesSpliceGap = LLBrace_DC_CoverPlatesSpliceGap.ToDouble();
            if (LLBrace_DC_CoverPlatesThickness != null) MyJoint.LowerLeftBraceDirectlyBoltedCoverPlatesThickness = LLBrace_DC_CoverPlatesThickness.ToDouble();
            if (LLBrace_DC_EndWeld != null) MyJoint.LowerLeftBraceDirectlyBoltedEndWeld = mDatabase.Welds[LLBrace_DC_EndWeld];
            if (LLBrace_DC_EndWeldSize != null) MyJoint.LowerLeftBraceDirectlyBoltedEndWeldSize = LLBrace_DC_EndWeldSize.ToDouble();
            MyJoint.LowerLeftBraceDirectlyBoltedTeeStemFlangeWeldType = LLBrace_DC_EndWeldType;
            if (LLBrace_DC_EndTeeStemFlangeWeldSize != null) MyJoint.LowerLeftBraceDirectlyBoltedTeeStemFlangeWeldSize = LLBrace_DC_EndTeeStemFlangeWeldSize.ToDouble();
            if (LLBraceDirectlyBoltedEndPlateSlottedWeldLength != null) MyJoint.LowerLeftBraceDirectlyBoltedEndPlateSlottedWeldLength = LLBraceDirectlyBoltedEndPlateSlottedWeldLength.ToDouble();
            if (LLBrace_DC_Bolts_bolt != null) MyJoint.LowerLeftBraceDirectlyBoltedBolt = mDatabase.Bolts[LLBrace_DC_Bolts_bolt];
            MyJoint.LowerLeftBraceDirectlyBoltedHT = LLBrace_DC_Bolts_bolt_HT;
            MyJoint.LowerLeftBraceDirectlyBoltedVertSlot = LLBrace_DC_Bolts_bolt_VertSlot;
            // LLGusset values set the gusset side; LLBrace values set the brace side of the same
            // directly bolted connection.
            MyJoint.LowerLeftGussetDirectlyBoltedHoleType = LLGusset_DC_Bolts_bolt_HT;
            MyJoint.LowerLeftGussetDirectlyBoltedSlotDirection = LLGusset_DC_Bolts_bolt_VertSlot;
            MyJoint.LowerLeftBraceDirectlyBoltedNcol = LLBrace_DC_Bolts_ncol;
            MyJoint.LowerLeftBraceDirectlyBoltedNrow = LLBrace_DC_Bolts_nrow;
            if (LLBrace_DC_Bolts_spaH != null) MyJoint.LowerLeftBraceDirectlyBoltedSpaH = LLBrace_DC_Bolts_spaH.ToDouble();
            if (LLBrace_DC_Bolts_spaV != null) MyJoint.LowerLeftBraceDirectlyBoltedSpaV = LLBrace_DC_Bolts_spaV.ToDouble();
            if (LLBrace_DC_Leh != null) MyJoint.LowerLeftBraceDirectlyBoltedLeH = LLBrace_DC_Leh.ToDouble();
            if (LLBrace_DC_Lev != null) MyJoint.LowerLeftBraceDirectlyBoltedLeV = LLBrace_DC_Lev.ToDouble();
            if (LLBrace_DC_TieRod_PlateMaterial != null) MyJoint.LowerLeftBraceDirectlyBoltedTieRodPlateMaterial = mDatabase.Materials[LLBrace_DC_TieRod_PlateMaterial];
            if (LLBrace_DC_TieRod_PlateThickness != null) MyJoint.LowerLeftBraceDirectlyBoltedTieRodPlateThickness = LLBrace_DC_TieRod_PlateThickness.ToDouble();
            if (LLBrace_DC_TieRod_Setback != null) MyJoint.LowerLeftBraceDirectlyBoltedTieRodSetback = LLBrace_DC_TieRod_Setback.ToDouble();
            if (LLBrace_DC_TieRod_Weld != null) MyJoint.LowerLeftBraceDirectlyBoltedTieRodWeld = mDatabase.Welds[LLBrace_DC_TieRod_Weld];
            if (LLBrace_DC_TieRod_WeldSize != null) MyJoint.LowerLeftBraceDirectlyBoltedTieRodWeldSize = LLBrace_DC_TieRod_WeldSize.ToDouble();
            if (LLBrace_DC_TieRod_WeldLength != null) MyJoint.LowerLeftBraceDirectlyBoltedTieRodWeldLength = LLBrace_DC_TieRod_WeldLength.ToDouble();
            if (LLBrace_FlattenedEndClearance != null) MyJoint.LowerLeftBraceDirectlyBoltedFlattenedEndClearance = LLBrace_FlattenedEndClearance.ToDouble();
            if (LLBrace_DC_Toe_L != null) MyJoint.LowerLeftBraceDirectlyWeldedToeL = LLBrace_DC_Toe_L.ToDouble();
            if (LLBrace_DC_Heel_L != null) MyJoint.LowerLeftBraceDirectlyWeldedHeelL = LLBrace_DC_Heel_L.ToDouble();
            if (LLBrace_DC_Weld != null) MyJoint.LowerLeftBraceDirectlyWeldedWeld = mDatabase.Welds[LLBrace_DC_Weld];
            if (LLBrace_DC_Weld_Size != null) MyJoint.LowerLeftBraceDirectlyWeldedWeldSize = LLBrace_DC_Weld_Size.ToDouble();
            // The lower left directly welded setback goes to LowerLeftDirectlyWeldedSetBack, again
            // without Brace in the target name.
            if (LLBrace_DC_s != null) MyJoint.LowerLeftDirectlyWeldedSetBack = LLBrace_DC_s.ToDouble();
            if (LLBrace_Claw_Angle != null) MyJoint.LowerLeftBraceClawAnglesSection = mDatabase.Sections[LLBrace_Claw_Angle];
            if (LLBrace_Claw_Material != null) MyJoint.LowerLeftBraceClawAnglesMaterial = mDatabase.Materials[LLBrace_Claw_Material];
            MyJoint.LowerLeftBraceClawAnglesLongSideOverGusset = LLBrace_Claw_LSOGus;
            if (LLBrace_Claw_Bolts_bolt != null) MyJoint.LowerLeftBraceClawAnglesBolt = mDatabase.Bolts[LLBrace_Claw_Bolts_bolt];
            MyJoint.LowerLeftBraceClawAnglesNrow = LLBrace_Claw_Bolts_nrow;
            if (LLBrace_Claw_Gage != null) MyJoint.LowerLeftBraceClawAnglesGage = LLBrace_Claw_Gage.ToDouble();
            if (LLBrace_Claw_Bolts_spaV != null) MyJoint.LowerLeftBraceClawAnglesSpaH = LLBrace_Claw_Bolts_spaV.ToDouble();
            MyJoint.LowerLeftBraceClawAnglesHT = LLBrace_Claw_Bolts_bolt_HT;
            MyJoint.LowerLeftBraceClawAnglesVertSlot = LLBrace_Claw_Bolts_bolt_VertSlot;
            if (LLBrace_Claw_Leh != null) MyJoint.LowerLeftBraceClawAnglesLeH = LLBrace_Claw_Leh.ToDouble();
            if (LLBrace_Claw_Lev != null) MyJoint.LowerLeftBraceClawAnglesLeV = LLBrace_Claw_Lev.ToDouble();
            if (LLBrace_Claw_Ecc != null) MyJoint.LowerLeftBraceClawAnglesEccentricity = LLBrace_Claw_Ecc.ToDouble();
            // Lower left splice plates, with ncol and nrow as counts and the Double flag copied
            // directly.
            if (LLBrace_Splice_Material != null) MyJoint.LowerLeftBraceSplicePlatesMaterial = mDatabase.Materials[LLBrace_Splice_Material];
            if (LLBrace_Splice_Bolts_bolt != null) MyJoint.LowerLeftBraceSplicePlatesBolt = mDatabase.Bolts[LLBrace_Splice_Bolts_bolt];
            MyJoint.LowerLeftBraceSplicePlatesNcol = LLBrace_Splice_Bolts_ncol;
            MyJoint.LowerLeftBraceSplicePlatesNrow = LLBrace_Splice_Bolts_nrow;
            if (LLBrace_Splice_Bolts_spaH != null) MyJoint.LowerLeftBraceSplicePlatesSpaH = LLBrace_Splice_Bolts_spaH.ToDouble();
            if (LLBrace_Splice_Bolts_spaV != null) MyJoint.LowerLeftBraceSplicePlatesSpaV = LLBrace_Splice_Bolts_spaV.ToDouble();
            if (LLBrace_Splice_Leh != null) MyJoint.LowerLeftBraceSplicePlatesLeH = LLBrace_Splice_Leh.ToDouble();
            if (LLBrace_Splice_Lev != null) MyJoint.LowerLeftBraceSplicePlatesLeV = LLBrace_Splice_Lev.ToDouble();
            if (LLBrace_Splice_t != null) MyJoint.LowerLeftBraceSplicePlatesT = LLBrace_Splice_t.ToDouble();
            MyJoint.LowerLeftBraceSplicePlatesHT = LLBrace_Splice_Bolts_bolt_HT;
            MyJoint.LowerLeftBraceSplicePlatesVertSlot = LLBrace_Splice_Bolts_bolt_VertSlot;
            MyJoint.LowerLeftBraceSplicePlatesDouble = LLBrace_Splice_Double;
            if (LLBrace_Splice_Ecc != null) MyJoint.LowerLeftBraceSplicePlatesEccentricity = LLBrace_Splice_Ecc.ToDouble();
            // Lower right connection detail, the last brace block; after it only the design
            // parameters remain before UpdateData.
            if (LRBrace_GussetPlate_t != null) MyJoint.LowerRightBraceGussetPlatet = LRBrace_GussetPlate_t.ToDouble();
            if (LRBrace_GussetPlate_Material != null) MyJoint.LowerRightBraceGussetPlateMaterial = mDatabase.Materials[LRBrace_GussetPlate_Material];
            if (LRBrace_GussetPlate_VerLength != null) MyJoint.LowerRightBraceGussetPlateVerLength = LRBrace_GussetPlate_VerLength.ToDouble();
            if (LRBrace_GussetPlate_HorLength != null) MyJoint.LowerRightBraceGussetPlateHorLength = LRBrace_GussetPlate_HorLength.ToDouble();
            if (LRColCnx_DW_BP_welds_Weld != null) MyJoint.LowerRightConnectorColumnDirectlyWeldedBeamWeld = mDatabase.Welds[LRColCnx_DW_BP_welds_Weld];
            if (LRColCnx_DW_BP_welds_Weld_Size != null) MyJoint.LowerRightConnectorColumnDirectlyWeldedBeamWeldSize = LRColCnx_DW_BP_welds_Weld_Size.ToDouble();
            if (LRBeamCnx_DW_BP_welds_Weld != null) MyJoint.LowerRightConnectorBeamDirectlyWeldedBeamWeld = mDatabase.Welds[LRBeamCnx_DW_BP_welds_Weld];
            if (LRBeamCnx_DW_BP_welds_Weld_Size != null) MyJoint.LowerRightConnectorBeamDirectlyWeldedBeamWeldSize = LRBeamCnx_DW_BP_welds_Weld_Size.ToDouble();
            if (LRBrace_s != null) MyJoint.LowerRightBraceSetBack = LRBrace_s.ToDouble();
            if (LowerRightBraceDirectlyBoltedEndPlateBraceSetback != null) MyJoint.LowerRightBraceDirectlyBoltedEndPlateBraceSetback = LowerRightBraceDirectlyBoltedEndPlateBraceSetback.ToDouble();
            MyJoint.LowerRightBraceWithAngles = LRBrace_WithAngles;
            MyJoint.LowerRightBraceWithPlates = LRBrace_WithPlates;
            MyJoint.LowerRightBraceDirectlyWelded = LRBrace_DC_Welded;
            MyJoint.LowerRightBraceDirectlyBoltedEndConnectionType = LRBrace_DC_EndConnectionType;
            MyJoint.LowerRightBraceDirectlyBoltedEndTeeConnectorType = LRBrace_DC_EndTeeConnectorType;
            if (LRBrace_DC_EndTeeConnectorMaterial != null) MyJoint.LowerRightBraceDirectlyBoltedEndTeeConnectorMaterial = mDatabase.Materials[LRBrace_DC_EndTeeConnectorMaterial];
            if (LRBrace_DC_EndTeeSection != null) MyJoint.LowerRightBraceDirectlyBoltedEndTeeSection = mDatabase.Sections[LRBrace_DC_EndTeeSection];
            if (LRBrace_DC_EndTeePlateThickness != null) MyJoint.LowerRightBraceDirectlyBoltedEndTeePlateThickness = LRBrace_DC_EndTeePlateThickness.ToDouble();
            if (LRBrace_DC_EndFlangePlateThickness != null) MyJoint.LowerRightBraceDirectlyBoltedEndTeeFlangePlateThickness = LRBrace_DC_EndFlangePlateThickness.ToDouble();
            if (LRBrace_DC_EndPlateMaterial != null) MyJoint.LowerRightBraceDirectlyBoltedEndPlateMaterial = mDatabase.Materials[LRBrace_DC_EndPlateMaterial];
            if (LRBrace_DC_EndPlateThickness != null) MyJoint.LowerRightBraceDirectlyBoltedEndPlateThickness = LRBrace_DC_EndPlateThickness.ToDouble();
            if (LRBrace_DC_CoverPlatesMaterial != null) MyJoint.LowerRightBraceDirectlyBoltedCoverPlatesMaterial = mDatabase.Materials[LRBrace_DC_CoverPlatesMaterial];
            if (LRBrace_DC_CoverPlatesSpliceGap != null) MyJoint.LowerRightBraceDirectlyBoltedCoverPlatesSpliceGap = LRBrace_DC_CoverPlatesSpliceGap.ToDouble();
            if (LRBrace_DC_CoverPlatesThickness != null) MyJoint.LowerRightBraceDirectlyBoltedCoverPlatesThickness = LRBrace_DC_CoverPlatesThickness.ToDouble();
            if (LRBrace_DC_EndWeld != null) MyJoint.LowerRightBraceDirectlyBoltedEndWeld = mDatabase.Welds[LRBrace_DC_EndWeld];
            if (LRBrace_DC_EndWeldSize != null) MyJoint.LowerRightBraceDirectlyBoltedEndWeldSize = LRBrace_DC_EndWeldSize.ToDouble();
            MyJoint.LowerRightBraceDirectlyBoltedTeeStemFlangeWeldType = LRBrace_DC_EndWeldType;
            if (LRBrace_DC_EndTeeStemFlangeWeldSize != null) MyJoint.LowerRightBraceDirectlyBoltedTeeStemFlangeWeldSize = LRBrace_DC_EndTeeStemFlangeWeldSize.ToDouble();
            if (LRBraceDirectlyBoltedEndPlateSlottedWeldLength != null) MyJoint.LowerRightBraceDirectlyBoltedEndPlateSlottedWeldLength = LRBraceDirectlyBoltedEndPlateSlottedWeldLength.ToDouble();
            if (LRBrace_DC_Bolts_bolt != null) MyJoint.LowerRightBraceDirectlyBoltedBolt = mDatabase.Bolts[LRBrace_DC_Bolts_bolt];
            MyJoint.LowerRightBraceDirectlyBoltedHT = LRBrace_DC_Bolts_bolt_HT;
            MyJoint.LowerRightBraceDirectlyBoltedVertSlot = LRBrace_DC_Bolts_bolt_VertSlot;
            // LRGusset hole type and VertSlot go to the gusset-side HoleType and SlotDirection
            // targets.
            MyJoint.LowerRightGussetDirectlyBoltedHoleType = LRGusset_DC_Bolts_bolt_HT;
            MyJoint.LowerRightGussetDirectlyBoltedSlotDirection = LRGusset_DC_Bolts_bolt_VertSlot;
            MyJoint.LowerRightBraceDirectlyBoltedNcol = LRBrace_DC_Bolts_ncol;
            MyJoint.LowerRightBraceDirectlyBoltedNrow = LRBrace_DC_Bolts_nrow;
            if (LRBrace_DC_Bolts_spaH != null) MyJoint.LowerRightBraceDirectlyBoltedSpaH = LRBrace_DC_Bolts_spaH.ToDouble();
            if (LRBrace_DC_Bolts_spaV != null) MyJoint.LowerRightBraceDirectlyBoltedSpaV = LRBrace_DC_Bolts_spaV.ToDouble();
            if (LRBrace_DC_Leh != null) MyJoint.LowerRightBraceDirectlyBoltedLeH = LRBrace_DC_Leh.ToDouble();
            if (LRBrace_DC_Lev != null) MyJoint.LowerRightBraceDirectlyBoltedLeV = LRBrace_DC_Lev.ToDouble();
            if (LRBrace_DC_TieRod_PlateMaterial != null) MyJoint.LowerRightBraceDirectlyBoltedTieRodPlateMaterial = mDatabase.Materials[LRBrace_DC_TieRod_PlateMaterial];
            if (LRBrace_DC_TieRod_PlateThickness != null) MyJoint.LowerRightBraceDirectlyBoltedTieRodPlateThickness = LRBrace_DC_TieRod_PlateThickness.ToDouble();
            if (LRBrace_DC_TieRod_Setback != null) MyJoint.LowerRightBraceDirectlyBoltedTieRodSetback = LRBrace_DC_TieRod_Setback.ToDouble();
            if (LRBrace_DC_TieRod_Weld != null) MyJoint.LowerRightBraceDirectlyBoltedTieRodWeld = mDatabase.Welds[LRBrace_DC_TieRod_Weld];
            if (LRBrace_DC_TieRod_WeldSize != null) MyJoint.LowerRightBraceDirectlyBoltedTieRodWeldSize = LRBrace_DC_TieRod_WeldSize.ToDouble();
            if (LRBrace_DC_TieRod_WeldLength != null) MyJoint.LowerRightBraceDirectlyBoltedTieRodWeldLength = LRBrace_DC_TieRod_WeldLength.ToDouble();
            if (LRBrace_FlattenedEndClearance != null) MyJoint.LowerRightBraceDirectlyBoltedFlattenedEndClearance = LRBrace_FlattenedEndClearance.ToDouble();
            if (LRBrace_DC_Toe_L != null) MyJoint.LowerRightBraceDirectlyWeldedToeL = LRBrace_DC_Toe_L.ToDouble();
            if (LRBrace_DC_Heel_L != null) MyJoint.LowerRightBraceDirectlyWeldedHeelL = LRBrace_DC_Heel_L.ToDouble();
            if (LRBrace_DC_Weld != null) MyJoint.LowerRightBraceDirectlyWeldedWeld = mDatabase.Welds[LRBrace_DC_Weld];
            if (LRBrace_DC_Weld_Size != null) MyJoint.LowerRightBraceDirectlyWeldedWeldSize = LRBrace_DC_Weld_Size.ToDouble();
            if (LRBrace_DC_s != null) MyJoint.LowerRightDirectlyWeldedSetBack = LRBrace_DC_s.ToDouble();
            if (LRBrace_Claw_Angle != null) MyJoint.LowerRightBraceClawAnglesSection = mDatabase.Sections[LRBrace_Claw_Angle];
            if (LRBrace_Claw_Material != null) MyJoint.LowerRightBraceClawAnglesMaterial = mDatabase.Materials[LRBrace_Claw_Material];
            MyJoint.LowerRightBraceClawAnglesLongSideOverGusset = LRBrace_Claw_LSOGus;
            if (LRBrace_Claw_Bolts_bolt != null) MyJoint.LowerRightBraceClawAnglesBolt = mDatabase.Bolts[LRBrace_Claw_Bolts_bolt];
            MyJoint.LowerRightBraceClawAnglesNrow = LRBrace_Claw_Bolts_nrow;
            if (LRBrace_Claw_Gage != null) MyJoint.LowerRightBraceClawAnglesGage = LRBrace_Claw_Gage.ToDouble();
            if (LRBrace_Claw_Bolts_spaV != null) MyJoint.LowerRightBraceClawAnglesSpaH = LRBrace_Claw_Bolts_spaV.ToDouble();
            MyJoint.LowerRightBraceClawAnglesHT = LRBrace_Claw_Bolts_bolt_HT;
            MyJoint.LowerRightBraceClawAnglesVertSlot = LRBrace_Claw_Bolts_bolt_VertSlot;
            if (LRBrace_Claw_Leh != null) MyJoint.LowerRightBraceClawAnglesLeH = LRBrace_Claw_Leh.ToDouble();
            if (LRBrace_Claw_Lev != null) MyJoint.LowerRightBraceClawAnglesLeV = LRBrace_Claw_Lev.ToDouble();
            if (LRBrace_Claw_Ecc != null) MyJoint.LowerRightBraceClawAnglesEccentricity = LRBrace_Claw_Ecc.ToDouble();
            // Lower right splice plates end the joint assignments.
            if (LRBrace_Splice_Material != null) MyJoint.LowerRightBraceSplicePlatesMaterial = mDatabase.Materials[LRBrace_Splice_Material];
            if (LRBrace_Splice_Bolts_bolt != null) MyJoint.LowerRightBraceSplicePlatesBolt = mDatabase.Bolts[LRBrace_Splice_Bolts_bolt];
            MyJoint.LowerRightBraceSplicePlatesNcol = LRBrace_Splice_Bolts_ncol;
            MyJoint.LowerRightBraceSplicePlatesNrow = LRBrace_Splice_Bolts_nrow;
            if (LRBrace_Splice_Bolts_spaH != null) MyJoint.LowerRightBraceSplicePlatesSpaH = LRBrace_Splice_Bolts_spaH.ToDouble();
            if (LRBrace_Splice_Bolts_spaV != null) MyJoint.LowerRightBraceSplicePlatesSpaV = LRBrace_Splice_Bolts_spaV.ToDouble();
            if (LRBrace_Splice_Leh != null) MyJoint.LowerRightBraceSplicePlatesLeH = LRBrace_Splice_Leh.ToDouble();
            if (LRBrace_Splice_Lev != null) MyJoint.LowerRightBraceSplicePlatesLeV = LRBrace_Splice_Lev.ToDouble();
            if (LRBrace_Splice_t != null) MyJoint.LowerRightBraceSplicePlatesT = LRBrace_Splice_t.ToDouble();
            MyJoint.LowerRightBraceSplicePlatesHT = LRBrace_Splice_Bolts_bolt_HT;
            MyJoint.LowerRightBraceSplicePlatesVertSlot = LRBrace_Splice_Bolts_bolt_VertSlot;
            MyJoint.LowerRightBraceSplicePlatesDouble = LRBrace_Splice_Double;
            if (LRBrace_Splice_Ecc != null) MyJoint.LowerRightBraceSplicePlatesEccentricity = LRBrace_Splice_Ecc.ToDouble();

            // Each design parameter line repeats the de null check, so with no DesignParametersEN
            // the whole block is skipped while the joint data above is still written.
            if (de != null) de.ShearPlanePassesThroughBoltThreads = ShearPlanePassesThroughBoltThreads;
            if (de != null) de.IsCorrosionExposed = IsCorrosionExposed;
            // Everything except the two bolt flags goes into de.NationalAnnexParameters; the bolt
            // grades and buckling curve limits go in as the strings held here, into the Str
            // properties.
            if (de != null) de.NationalAnnexParameters.Description = NationalAnnexDescription;
            if (de != null) de.NationalAnnexParameters.AllowedBoltGradesStr = AllowedBoltGrades;
            if (de != null) de.NationalAnnexParameters.EffectiveResistancesOfBoltRows = TriangularLimitCalculationMethod;
            if (de != null) de.NationalAnnexParameters.BoltPreloadReductionFactor = BoltPreloadReductionFactor;
            if (de != null) de.NationalAnnexParameters.BucklingCurveLimitsStr = BucklingCurveLimits;
            if (de != null) de.NationalAnnexParameters.AlphaCCFactor = AlphaCCFactor;
            // Fourteen partial safety factors map one to one onto PartialSafetyFactorsData; the
            // names match once the PartialSafetyFactors prefix is dropped and Gamma becomes gamma.
            if (de != null) de.NationalAnnexParameters.PartialSafetyFactorsData.gammaM0 = PartialSafetyFactorsGammaM0;
            if (de != null) de.NationalAnnexParameters.PartialSafetyFactorsData.gammaM1 = PartialSafetyFactorsGammaM1;
            if (de != null) de.NationalAnnexParameters.PartialSafetyFactorsData.gammaM2 = PartialSafetyFactorsGammaM2;
            if (de != null) de.NationalAnnexParameters.PartialSafetyFactorsData.gammaM3 = PartialSafetyFactorsGammaM3;
            if (de != null) de.NationalAnnexParameters.PartialSafetyFactorsData.gammaM3Ser = PartialSafetyFactorsGammaM3Ser;
            if (de != null) de.NationalAnnexParameters.PartialSafetyFactorsData.gammaM4 = PartialSafetyFactorsGammaM4;
            if (de != null) de.NationalAnnexParameters.PartialSafetyFactorsData.gammaM5 = PartialSafetyFactorsGammaM5;
            if (de != null) de.NationalAnnexParameters.PartialSafetyFactorsData.gammaM6Ser = PartialSafetyFactorsGammaM6Ser;
            if (de != null) de.NationalAnnexParameters.PartialSafetyFactorsData.gammaM7 = PartialSafetyFactorsGammaM7;
            if (de != null) de.NationalAnnexParameters.PartialSafetyFactorsData.gammaM2Section = PartialSafetyFactorsGammaM2Section;
            if (de != null) de.NationalAnnexParameters.PartialSafetyFactorsData.gammaMc = PartialSafetyFactorsGammaMc;
            if (de != null) de.NationalAnnexParameters.PartialSafetyFactorsData.gammaMu = PartialSafetyFactorsGammaMu;
            if (de != null) de.NationalAnnexParameters.PartialSafetyFactorsData.gammaMsre = PartialSafetyFactorsGammaMsre;
            if (de != null) de.NationalAnnexParameters.PartialSafetyFactorsData.gammaMp = PartialSafetyFactorsGammaMp;
            // Fastener factors go as type and value pairs to FastenersGammaFactorsData, tension
            // first and then shear.
            if (de != null) de.NationalAnnexParameters.FastenersGammaFactorsData.TensionSafetyFactorType = FastenersTensionPartialSafetyFactorsType;
            if (de != null) de.NationalAnnexParameters.FastenersGammaFactorsData.gammaMsTensionValue = FastenersPartialSafetyFactorsGammaMsTension;
            if (de != null) de.NationalAnnexParameters.FastenersGammaFactorsData.ShearSafetyFactorType = FastenersShearPartialSafetyFactorsType;
            if (de != null) de.NationalAnnexParameters.FastenersGammaFactorsData.gammaMsShearValue = FastenersPartialSafetyFactorsGammaMsShear;
            // Lateral torsional buckling data fill the x1 and x2 fields of lambda_LT and alpha_LT,
            // the alpha factor type, the modification factor type and value, and the beta factor.
            if (de != null) de.NationalAnnexParameters.LateralTorsionBucklingData.lambda_LT.x1 = LateralTorsionBucklingLambdaLT_x1;
            if (de != null) de.NationalAnnexParameters.LateralTorsionBucklingData.lambda_LT.x2 = LateralTorsionBucklingLambdaLT_x2;
            if (de != null) de.NationalAnnexParameters.LateralTorsionBucklingData.alphaLTFactorType = LateralTorsionBucklingAlphaLTFactorType;
            if (de != null) de.NationalAnnexParameters.LateralTorsionBucklingData.alpha_LT.x1 = LateralTorsionBucklingAlphaLT_x1;
            if (de != null) de.NationalAnnexParameters.LateralTorsionBucklingData.alpha_LT.x2 = LateralTorsionBucklingAlphaLT_x2;
            if (de != null) de.NationalAnnexParameters.LateralTorsionBucklingData.ModificationFactorType = LateralTorsionBucklingModificationFactorType;
            if (de != null) de.NationalAnnexParameters.LateralTorsionBucklingData.ModificationFactorValue = LateralTorsionBucklingModificationFactor;
            if (de != null) de.NationalAnnexParameters.LateralTorsionBucklingData.BetaFactor = LateralTorsionBucklingBetaFactor;

            // UpdateData runs once, as the last step, after every joint property and design
            // parameter has been written, so it acts on the complete set.
            MyJoint.UpdateData();
        }
    }
}
