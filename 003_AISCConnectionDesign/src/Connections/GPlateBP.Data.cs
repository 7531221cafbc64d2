/*
 * Moves the values of a gusset plate and base plate connection between the connection object,
 * stored data, another connection, a DesignParametersAISC object and a GussetBasePlateBracesJoint.
 * AssignDefaultVariablesValue seeds the design options and zeroes the descriptor quantities. Save
 * and Load write and read the base data, the Loads and AnchorCoordinates tables and the descriptor
 * values in one fixed order, and CopyDataTo and EqualData use the same descriptor helper.
 * AssingData pushes the design options into the design parameters and every geometry value into
 * the joint, then ends with the joint's UpdateData. AcquireData pulls the joint's values back and
 * skips a brace's values when the joint lacks that brace. Each field pairs with one joint member
 * in both directions, so a change on one side needs the matching change on the other.
 */
using System;
using Bentley.Structural.Units;
using ConnectionDesignFramework.Framework;
using ConnectionDesignFramework.Joint;
using ConnectionDesignFramework.Registry;
using General.DataRepository;
using SteelFrameConnectionElements;

namespace AISCConnectionDesign.Connections
{
    /// <summary>
    /// The data exchange of the gusset plate with its GussetBasePlateBracesJoint: each input stands for the joint
    /// member of the same meaning that the part's other gusset plates (GPlateCBB, GPlateVXB) exchange, or of
    /// its own name; the design options go to DesignParametersAISC. Save, Load and CopyDataTo go over the
    /// descriptor properties (048's DescriptorValues) and the tables.
    /// </summary>
    public partial class GPlateBP
    {
        /// <summary>
        /// The design options the part's base plate (BasePlate) starts with, and those of the gusset plates;
        /// no file gives defaults for the gusset and base plate geometry, which the model joint or the user sets.
        /// </summary>
        private void AssignDefaultVariablesValue()
        {
            // The pressure model starts as bilinear with zero crossing, and strain compatibility
            // starts off. AssingData later copies both unchanged to the design parameters' fields
            // of the same name. Nothing in AcquireData reads them back, so after a load or a user
            // edit these two values come only from the connection itself and never from the joint.
            PressureDistribution = BasePlatePressureDistributionTypes.BilinearWithZeroCrossing;
            ConsiderStrainCompatibility = false;
            // The steel and concrete design codes start at AISC 16 LRFD and ACI 318-11. AssingData
            // hands the pair to DesignParametersAISC as it stands, each to the field of the same
            // name. Changing one default here does not change the other, and no code in this class
            // ties the two codes to each other.
            DesignCode = AISCDesignCode.AISC_16_LRFD;
            ConcreteDesignCode = ACIDesignCode.ACI318_11;
            // Seismic provisions start off, yet a seismic design category is still set. In
            // AssingData that category goes to the design parameters' AnchorSeismicDesignCategory,
            // not to a field named SeismicDesignCategory. Anyone searching the design parameters
            // for the category must look under that other name.
            SeismicProvisions = false;
            SeismicDesignCategory = SeismicDesignCategory.SeismicDesignCategoryDorE;
            // Friction between the base plate and the concrete starts excluded, while its
            // coefficient is still set to 0.40. A later switch of the flag alone therefore finds a
            // number already in place. AssingData forwards the flag and the coefficient side by
            // side as plain copies.
            IncludeFrictionBetweenBasePlateAndConcrete = false;
            FrictionCoefficientBetweenBasePlateAndConcrete = 0.40;
            // Sheared edges start on and corrosion exposure starts off. Design options not named
            // in this method, such as CrackedConcrete, AnchorsWelded or BracedFrameSystem, are not
            // set here. They keep whatever value the property held before this call.
            ShearedEdges = true;
            IsCorrosionExposed = false;
            // No file gives the gusset's lengths (all its quantities are lengths): the model joint
            // (setbacks), the joint's geometry (AcquireData) or the user sets them; until then
            // they stand at zero.
            SteelConnectionElements.DescriptorValues.SetQuantities(this, "0 in");
        }

        /// <summary>
        /// No file numbers this connection's variables (it gives no edition data), so no ID has a label.
        /// </summary>
        protected override string VariableName(int ID)
        {
            // Every ID gets the same empty string, whether it is zero, negative or unknown. A
            // caller that builds labels from variable IDs therefore gets nothing to show for this
            // connection.
            return string.Empty;
        }

        /// <summary>
        /// Save writes in a fixed order: the base data, then the two tables under their keys, then
        /// the descriptor values. Load reads in the same order. The key strings "Loads" and
        /// "AnchorCoordinates" are the only link between a saved table and the place it is read
        /// back, so they must stay identical in both methods.
        /// </summary>
        public override void Save(IData Data)
        {
            base.Save(Data);
            // Each table writes itself into Data under a string key. Here the key comes first,
            // while ReadFromRepository in Load takes Data first and the key second. Keep this
            // reversed argument order in mind when adding a third table.
            Loads.SaveToRepository("Loads", Data);
            AnchorCoordinates.SaveToRepository("AnchorCoordinates", Data);
            // The descriptor values are written last, after both tables. The helper is given this
            // connection and Data, the same pair that Load later hands to the helper's Load.
            SteelConnectionElements.DescriptorValues.Save(this, Data);
        }

        /// <summary>
        /// Load mirrors Save step by step: the base data first, then the two tables, then the
        /// descriptor values. Anything Save writes but Load skips, or the other way round, is lost
        /// on a round trip, so the two methods have to change together.
        /// </summary>
        public override void Load(IData Data)
        {
            base.Load(Data);
            // The tables are read back with Data before the key, the reverse of the argument order
            // SaveToRepository uses in Save. The key strings themselves are the same.
            Loads.ReadFromRepository(Data, "Loads");
            AnchorCoordinates.ReadFromRepository(Data, "AnchorCoordinates");
            // The descriptor values are restored after the tables, in the same position Save gave
            // them. Anything the tables and the descriptor values share therefore ends up with the
            // descriptor's value.
            SteelConnectionElements.DescriptorValues.Load(this, Data);
        }

        /// <summary>
        /// CopyDataTo copies the base data first, then the descriptor values, then the tables.
        /// Target must be an IGPlateBP. For any other connection the explicit cast throws
        /// InvalidCastException, and it does so only after the base and descriptor data have
        /// already been written into Target.
        /// </summary>
        public override void CopyDataTo(IConnection Target)
        {
            base.CopyDataTo(Target);
            SteelConnectionElements.DescriptorValues.Copy(this, Target);
            // The tables go through CopySpreadsheetsTo, not through the descriptor helper. The
            // cast gives that method the IGPlateBP type it needs as its target.
            CopySpreadsheetsTo((IGPlateBP)Target);
        }

        /// <summary>
        /// The descriptor properties but the framework's name and optimize flag are compared (048's DescriptorValues.Equal).
        /// </summary>
        public override bool EqualData(CDFConnection OtherConnection)
        {
            // A null argument or a connection of any other type fails the is test, so the result
            // is false at once. The && also keeps DescriptorValues.Equal from ever running on such
            // an object. For two GPlateBP objects the result is whatever that helper returns.
            return OtherConnection is GPlateBP && SteelConnectionElements.DescriptorValues.Equal(this, OtherConnection);
        }

        /// <summary>
        /// Names become database objects; a name or quantity never given leaves the joint's value.
        /// UpdateData runs last so the joint works from the full set of values.
        /// </summary>
        public override void AssingData(Joint Joint, Object DesignParameters)
        {
            // Precondition: Joint must be a GussetBasePlateBracesJoint. With any other joint, or
            // with null, the as cast leaves MyJoint null, and the first MyJoint assignment below
            // throws NullReferenceException. By then the design options may already have been
            // written to designParameters.
            GussetBasePlateBracesJoint MyJoint = Joint as GussetBasePlateBracesJoint;
            // DesignParameters, unlike Joint, may be null or of another type. In that case the
            // whole block of design options is skipped, and only the joint is filled.
            DesignParametersAISC designParameters = DesignParameters as DesignParametersAISC;
            if (designParameters != null)
            {
                // Most options go out unchanged to a field of the same name. There are two
                // exceptions: SeismicDesignCategory lands in AnchorSeismicDesignCategory, and
                // BracedFrameSystem lands in BracingSystem.
                designParameters.PressureDistribution = PressureDistribution;
                designParameters.ConsiderStrainCompatibility = ConsiderStrainCompatibility;
                designParameters.DesignCode = DesignCode;
                designParameters.ConcreteDesignCode = ConcreteDesignCode;
                designParameters.SeismicProvisions = SeismicProvisions;
                designParameters.AnchorSeismicDesignCategory = SeismicDesignCategory;
                designParameters.BracingSystem = BracedFrameSystem;
                designParameters.IsCorrosionExposed = IsCorrosionExposed;
                designParameters.IncludeFrictionBetweenBasePlateAndConcrete = IncludeFrictionBetweenBasePlateAndConcrete;
                designParameters.FrictionCoefficientBetweenBasePlateAndConcrete = FrictionCoefficientBetweenBasePlateAndConcrete;
                // The staggered-bolt, gusset-contribution and gusset-weld-in-tension options are
                // sent only to the design parameters. None of them is assigned to the joint below,
                // so the joint never receives them.
                designParameters.ConsiderStaggeredBoltsBraceFlangeAndWeb = ConsiderStaggeredBoltsBraceFlangeAndWeb;
                designParameters.ConsiderGussetsContributionInPlateDesign = ConsiderGussetsContributionInPlateDesign;
                designParameters.IncludeGussetWeldInTensileForceCheck = IncludeGussetWeldInTensileForceCheck;
                designParameters.PlateStrengthDueToTransvLoad = PlateStrengthDueToTransvLoad;
                designParameters.HoleDeformation = HoleDeformation;
                designParameters.ShearedEdges = ShearedEdges;
                // ConsiderOppositeStiffener, ConsiderExternalFlangeFaceWeldOnly and
                // ConsiderShearLug are sent here and again to the joint further down. On the joint
                // the last two appear as HasExternalFlangeFaceWeldOnly and HasShearLug. The design
                // parameters and the joint thus hold the same flag value after this call.
                designParameters.ConsiderOppositeStiffener = ConsiderOppositeStiffener;
                designParameters.ConsiderExternalFlangeFaceWeldOnly = ConsiderExternalFlangeFaceWeldOnly;
                designParameters.ConsiderShearLug = ConsiderShearLug;
                // The anchor and shear-lug friction options, cracked concrete, brittle steel,
                // welded anchors and the anchors' share of friction go only to the design
                // parameters. AnchorsLugFrictionValue passes through without any range check in
                // this method.
                designParameters.AnchorsLugConsiderFriction = AnchorsLugConsiderFriction;
                designParameters.AnchorsLugFrictionValue = AnchorsLugFrictionValue;
                designParameters.CrackedConcrete = CrackedConcrete;
                designParameters.AnchorBrittleSteel = AnchorBrittleSteel;
                designParameters.AnchorsWelded = AnchorsWelded;
                designParameters.AnchorContributionToFriction = AnchorContributionToFriction;
                // The seismic anchor requirements for tension and for shear are the last design
                // options. After this block, nothing else in the method touches designParameters.
                designParameters.AnchorTensionSeismicRequirements = AnchorTensionSeismicRequirements;
                designParameters.AnchorShearSeismicRequirements = AnchorShearSeismicRequirements;
            }
            // From here on every step writes to MyJoint, whatever DesignParameters was. Manual
            // geometry and the moment source come first, each copied without a check.
            MyJoint.ManualGeometry = Manual;
            MyJoint.MomentProvidedBy = MomentProvidedBy;
            // The plate thickness optimization flag is copied every time. Each bound and the step,
            // however, is copied only when it is not null, so a null bound keeps the joint's own
            // number. Example: with OptimizationPlateMinThickness null, the joint keeps its
            // earlier minimum, while the maximum and the step take the new values.
            MyJoint.OptimizePlateThickness = OptimizePlateThickness;
            if (OptimizationPlateMaxThickness != null)
                MyJoint.OptimizationPlateMaxThickness = OptimizationPlateMaxThickness.ToDouble();
            if (OptimizationPlateMinThickness != null)
                MyJoint.OptimizationPlateMinThickness = OptimizationPlateMinThickness.ToDouble();
            if (OptimizationPlateThicknessStep != null)
                MyJoint.OptimizationPlateThicknessStep = OptimizationPlateThicknessStep.ToDouble();
            // Longitudinal optimization sends its flag plus a maximum and a minimum. It has no
            // step of its own. The single OptimizationPlateDimStep is sent only after the
            // transverse bounds.
            MyJoint.OptimizeLongDim = OptimizeLongDim;
            if (OptimizationPlateMaxLongDim != null)
                MyJoint.OptimizationPlateMaxLongDim = OptimizationPlateMaxLongDim.ToDouble();
            if (OptimizationPlateMinLongDim != null)
                MyJoint.OptimizationPlateMinLongDim = OptimizationPlateMinLongDim.ToDouble();
            // Transverse optimization follows the same pattern as the longitudinal one.
            // OptimizationPlateDimStep, sent after it, is the only plate-dimension step value this
            // method gives the joint.
            MyJoint.OptimizeTransvDim = OptimizeTransvDim;
            if (OptimizationPlateMaxTransvDim != null)
                MyJoint.OptimizationPlateMaxTransvDim = OptimizationPlateMaxTransvDim.ToDouble();
            if (OptimizationPlateMinTransvDim != null)
                MyJoint.OptimizationPlateMinTransvDim = OptimizationPlateMinTransvDim.ToDouble();
            if (OptimizationPlateDimStep != null)
                MyJoint.OptimizationPlateDimStep = OptimizationPlateDimStep.ToDouble();
            // Anchor diameter optimization sends its flag and only a minimum effective length,
            // which is skipped when null. ConserveDuringOptimization follows as a plain copy.
            MyJoint.OptimizeAnchorsDiameter = OptimizeAnchorsDiameter;
            if (OptimizationMinAnchorEffectiveLength != null)
                MyJoint.OptimizationMinAnchorEffectiveLength = OptimizationMinAnchorEffectiveLength.ToDouble();
            MyJoint.ConserveDuringOptimization = ConserveDuringOptimization;
            // HasURBrace and HasULBrace tell the joint which braces exist. Each brace's values
            // below are still sent whether or not that brace exists. AcquireData, in contrast,
            // reads a brace's values back only when the joint has it.
            MyJoint.HasUpperRightBrace = HasURBrace;
            MyJoint.HasUpperLeftBrace = HasULBrace;
            // Column section and material are looked up by name in mDatabase. A null name skips
            // the lookup and keeps the joint's current object. A non-null name goes to the indexer
            // as given.
            if (ColumnSection != null)
                MyJoint.ColumnSection = mDatabase.Sections[ColumnSection];
            if (ColumnMaterial != null)
                MyJoint.ColumnMaterial = mDatabase.Materials[ColumnMaterial];
            MyJoint.ColumnOrientation = ColumnOrientation;
            MyJoint.SupportingMemberFlangePosition = SupportingMemberFlangePosition;
            MyJoint.ColumnInverted = ColumnInverted;
            if (ColumnLongitudinalOffset != null)
                MyJoint.ColumnLongitudinalOffset = ColumnLongitudinalOffset.ToDouble();
            if (ColumnTransversalOffset != null)
                MyJoint.ColumnTransversalOffset = ColumnTransversalOffset.ToDouble();
            // The opposite-stiffener flag reaches the joint as well as the design parameters
            // above. Its two dimensions and its weld follow: the weld as a database object found
            // by name, and the weld size OppositeStiffenerWeldD as a straight copy.
            MyJoint.ConsiderOppositeStiffener = ConsiderOppositeStiffener;
            if (OppositeStiffenerDimOnColumn != null)
                MyJoint.OppositeStiffenerDimOnColumn = OppositeStiffenerDimOnColumn.ToDouble();
            if (OppositeStiffenerDimOnBasePlate != null)
                MyJoint.OppositeStiffenerDimOnBasePlate = OppositeStiffenerDimOnBasePlate.ToDouble();
            if (OppositeStiffenerWeld != null)
                MyJoint.OppositeStiffenerWeld = mDatabase.Welds[OppositeStiffenerWeld];
            MyJoint.OppositeStiffenerWeldD = OppositeStiffenerWeldD;
            // Upper-right brace member: section and material by name, then the angles and flags
            // copied as is. All of these are sent even when HasURBrace is false.
            if (URBrace_Section != null)
                MyJoint.UpperRightBraceSection = mDatabase.Sections[URBrace_Section];
            if (URBrace_Material != null)
                MyJoint.UpperRightBraceMaterial = mDatabase.Materials[URBrace_Material];
            MyJoint.UpperRightBraceSlopeAngle = URBrace_SlopeAngle;
            MyJoint.UpperRightBraceRotationAngle = URBrace_Rotation;
            MyJoint.UpperRightBraceDouble = URBrace_DoubleSection;
            MyJoint.UpperRightBraceOSLonBeamSide = URBrace_OSL;
            MyJoint.UpperRightBraceLongSideOverGusset = URBrace_LSOG;
            MyJoint.UpperRightBraceInvert = URBrace_Invert;
            if (URBrace_dV != null)
                MyJoint.UpperRightBracedV = URBrace_dV.ToDouble();
            if (URBrace_Length != null)
                MyJoint.UpperRightBraceLength = URBrace_Length.ToDouble();
            if (URBrace_WP_x != null)
                MyJoint.UpperRightBraceWpX = URBrace_WP_x.ToDouble();
            if (URBrace_WP_y != null)
                MyJoint.UpperRightBraceWpY = URBrace_WP_y.ToDouble();
            // Le goes to GussetPlateLe, while LeS goes to GussetPlateL1 and LeI to GussetPlateL2.
            // AcquireData uses the same pairs, so each value comes back to the field it left.
            if (URBrace_GussetPlate_Le != null)
                MyJoint.UpperRightBraceGussetPlateLe = URBrace_GussetPlate_Le.ToDouble();
            if (URBrace_GussetPlate_LeS != null)
                MyJoint.UpperRightBraceGussetPlateL1 = URBrace_GussetPlate_LeS.ToDouble();
            if (URBrace_GussetPlate_LeI != null)
                MyJoint.UpperRightBraceGussetPlateL2 = URBrace_GussetPlate_LeI.ToDouble();
            // The upper-left brace member repeats the upper-right block field for field, from
            // ULBrace_ fields to the joint's UpperLeft members. A change to one side's mapping has
            // its twin here.
            if (ULBrace_Section != null)
                MyJoint.UpperLeftBraceSection = mDatabase.Sections[ULBrace_Section];
            if (ULBrace_Material != null)
                MyJoint.UpperLeftBraceMaterial = mDatabase.Materials[ULBrace_Material];
            MyJoint.UpperLeftBraceSlopeAngle = ULBrace_SlopeAngle;
            MyJoint.UpperLeftBraceRotationAngle = ULBrace_Rotation;
            MyJoint.UpperLeftBraceDouble = ULBrace_DoubleSection;
            MyJoint.UpperLeftBraceOSLonBeamSide = ULBrace_OSL;
            MyJoint.UpperLeftBraceLongSideOverGusset = ULBrace_LSOG;
            MyJoint.UpperLeftBraceInvert = ULBrace_Invert;
            if (ULBrace_dV != null)
                MyJoint.UpperLeftBracedV = ULBrace_dV.ToDouble();
            if (ULBrace_Length != null)
                MyJoint.UpperLeftBraceLength = ULBrace_Length.ToDouble();
            if (ULBrace_WP_x != null)
                MyJoint.UpperLeftBraceWpX = ULBrace_WP_x.ToDouble();
            if (ULBrace_WP_y != null)
                MyJoint.UpperLeftBraceWpY = ULBrace_WP_y.ToDouble();
            // The upper-left edge lengths follow the same pairing as the upper-right brace: Le to
            // Le, LeS to L1 and LeI to L2.
            if (ULBrace_GussetPlate_Le != null)
                MyJoint.UpperLeftBraceGussetPlateLe = ULBrace_GussetPlate_Le.ToDouble();
            if (ULBrace_GussetPlate_LeS != null)
                MyJoint.UpperLeftBraceGussetPlateL1 = ULBrace_GussetPlate_LeS.ToDouble();
            if (ULBrace_GussetPlate_LeI != null)
                MyJoint.UpperLeftBraceGussetPlateL2 = ULBrace_GussetPlate_LeI.ToDouble();
            MyJoint.BasePlateLocation = BasePlateLocation;
            if (BasePlateLongitudinalOffset != null)
                MyJoint.BasePlateLongitudinalOffset = BasePlateLongitudinalOffset.ToDouble();
            if (BasePlateTransversalOffset != null)
                MyJoint.BasePlateTransversalOffset = BasePlateTransversalOffset.ToDouble();
            if (BasePlateLongitudinalDim != null)
                MyJoint.BasePlateLongitudinalDim = BasePlateLongitudinalDim.ToDouble();
            if (BasePlateTransversalDim != null)
                MyJoint.BasePlateTransversalDim = BasePlateTransversalDim.ToDouble();
            if (BasePlateThickness != null)
                MyJoint.BasePlateThickness = BasePlateThickness.ToDouble();
            // Base plate material and weld are database objects looked up by name, the weld in
            // mDatabase.Welds. The weld size BasePlateWeldD is copied without a check.
            if (BasePlateMaterial != null)
                MyJoint.BasePlateMaterial = mDatabase.Materials[BasePlateMaterial];
            if (BasePlateWeld != null)
                MyJoint.BasePlateWeld = mDatabase.Welds[BasePlateWeld];
            // ConsiderExternalFlangeFaceWeldOnly becomes the joint's
            // HasExternalFlangeFaceWeldOnly. AcquireData reads it back under the same pairing.
            MyJoint.HasExternalFlangeFaceWeldOnly = ConsiderExternalFlangeFaceWeldOnly;
            MyJoint.BasePlateWeldD = BasePlateWeldD;
            // The concrete-area to plate-area ratio is sent together with its override flag, both
            // as plain copies. The ratio therefore reaches the joint even when the override is
            // off.
            MyJoint.OverrideConcreteAreaPlateAreaRatio = OverrideConcreteAreaPlateAreaRatio;
            MyJoint.ConcreteAreaPlateAreaRatio = ConcreteAreaPlateAreaRatio;
            // ConsiderShearLug becomes the joint's HasShearLug. The lug's orientation, the
            // width-from-base-plate flag, its sizes and its weld follow whether the lug is on or
            // off.
            MyJoint.HasShearLug = ConsiderShearLug;
            MyJoint.ShearLugOrientation = ShearLugOrientation;
            MyJoint.ConsiderShearLugWidthAsBasePlate = ConsiderShearLugWidthAsBasePlate;
            if (ShearLugWidth != null)
                MyJoint.ShearLugWidth = ShearLugWidth.ToDouble();
            if (ShearLugDepth != null)
                MyJoint.ShearLugDepth = ShearLugDepth.ToDouble();
            if (ShearLugThickness != null)
                MyJoint.ShearLugThickness = ShearLugThickness.ToDouble();
            // The lug weld type and weld size are copied as is. The weld itself comes from
            // mDatabase.Welds by name, and only when a name is given.
            MyJoint.ShearLugWeldType = ShearLugWeldType;
            if (ShearLugWeld != null)
                MyJoint.ShearLugWeld = mDatabase.Welds[ShearLugWeld];
            MyJoint.ShearLugWeldD = ShearLugWeldD;
            // The support block: pedestal flag and pedestal size, support plan size and thickness,
            // material by name, then the grout flag and grout thickness. Every quantity in the
            // block is skipped when null.
            MyJoint.SupportWithPedestal = SupportWithPedestal;
            if (SupportPedestalLongitudinalDim != null)
                MyJoint.SupportPedestalLongitudinalDim = SupportPedestalLongitudinalDim.ToDouble();
            if (SupportPedestalTransversalDim != null)
                MyJoint.SupportPedestalTransversalDim = SupportPedestalTransversalDim.ToDouble();
            if (SupportLongitudinalDim != null)
                MyJoint.SupportLongitudinalDim = SupportLongitudinalDim.ToDouble();
            if (SupportTransversalDim != null)
                MyJoint.SupportTransversalDim = SupportTransversalDim.ToDouble();
            if (SupportThickness != null)
                MyJoint.SupportThickness = SupportThickness.ToDouble();
            if (SupportMaterial != null)
                MyJoint.SupportMaterial = mDatabase.Materials[SupportMaterial];
            MyJoint.SupportConsiderGrout = SupportConsiderGrout;
            if (SupportGroutThickness != null)
                MyJoint.SupportGroutThickness = SupportGroutThickness.ToDouble();
            // The anchor geometry kind and all three counts (rows, per row, circular) are copied
            // as is, whichever layout is chosen. The edge distances and spacing follow only when
            // set.
            MyJoint.AnchorGeometry = AnchorGeometry;
            MyJoint.AnchorsNrRows = AnchorsNrRows;
            MyJoint.AnchorsNrPerRow = AnchorsNrPerRow;
            MyJoint.AnchorsCircularNr = AnchorsCircularNr;
            if (AnchorsLeV != null)
                MyJoint.AnchorsLeV = AnchorsLeV.ToDouble();
            if (AnchorsLeH != null)
                MyJoint.AnchorsLeH = AnchorsLeH.ToDouble();
            if (AnchorsSpa != null)
                MyJoint.AnchorsSpa = AnchorsSpa.ToDouble();
            // Anchor kind, head type and lock nut are plain copies. The anchor itself comes by
            // name from mDatabase.Anchors, followed by its length and material.
            MyJoint.AnchorType = AnchorType;
            MyJoint.AnchorHeadType = AnchorHeadType;
            MyJoint.AnchorLockNutProvided = AnchorLockNutProvided;
            if (Anchor != null)
                MyJoint.Anchor = mDatabase.Anchors[Anchor];
            if (AnchorsLength != null)
                MyJoint.AnchorsLength = AnchorsLength.ToDouble();
            if (AnchorMaterial != null)
                MyJoint.AnchorMaterial = mDatabase.Materials[AnchorMaterial];
            MyJoint.AnchorReinforcementType = AnchorReinforcementType;
            MyJoint.AnchorTensionReinforcement = AnchorTensionReinforcement;
            MyJoint.AnchorTensionReinforcementDiameter = AnchorTensionReinforcementDiameter;
            if (AnchorTensionReinforcementGrade != null)
                MyJoint.AnchorTensionReinforcementGrade = AnchorTensionReinforcementGrade.ToDouble();
            MyJoint.AnchorTensionReinforcementBarsNumber = AnchorTensionReinforcementBarsNumber;
            MyJoint.AnchorShearReinforcement = AnchorShearReinforcement;
            MyJoint.AnchorShearReinforcementDiameter = AnchorShearReinforcementDiameter;
            if (AnchorShearReinforcementGrade != null)
                MyJoint.AnchorShearReinforcementGrade = AnchorShearReinforcementGrade.ToDouble();
            // Shear reinforcement bars are counted separately for the major and the minor axis,
            // each sent on its own.
            MyJoint.AnchorShearReinforcementBarsNumberMajorAxis = AnchorShearReinforcementBarsNumberMajorAxis;
            MyJoint.AnchorShearReinforcementBarsNumberMinorAxis = AnchorShearReinforcementBarsNumberMinorAxis;
            // BasePlateShape closes the base plate and anchor data. Each brace's gusset plate and
            // connectors follow it.
            MyJoint.BasePlateShape = BasePlateShape;
            // Upper-right gusset plate thickness, material and vertical and horizontal lengths.
            // Then come the brace connector type and two setbacks: URBrace_s goes to
            // UpperRightBraceSetBack, and the end plate setback has its own member.
            if (URBrace_GussetPlate_t != null)
                MyJoint.UpperRightBraceGussetPlatet = URBrace_GussetPlate_t.ToDouble();
            if (URBrace_GussetPlate_Material != null)
                MyJoint.UpperRightBraceGussetPlateMaterial = mDatabase.Materials[URBrace_GussetPlate_Material];
            if (URBrace_GussetPlate_VerLength != null)
                MyJoint.UpperRightBraceGussetPlateVerLength = URBrace_GussetPlate_VerLength.ToDouble();
            if (URBrace_GussetPlate_HorLength != null)
                MyJoint.UpperRightBraceGussetPlateHorLength = URBrace_GussetPlate_HorLength.ToDouble();
            MyJoint.UpperRightBraceConnectorType = URBrace_ConnectorType;
            if (URBrace_s != null)
                MyJoint.UpperRightBraceSetBack = URBrace_s.ToDouble();
            if (URBraceDirectlyBoltedEndPlateBraceSetback != null)
                MyJoint.UpperRightBraceDirectlyBoltedEndPlateBraceSetback = URBraceDirectlyBoltedEndPlateBraceSetback.ToDouble();
            // The three connector flags (with angles, with plates, directly welded) are each
            // copied on their own. Their values are not tied to URBrace_ConnectorType anywhere in
            // this method.
            MyJoint.UpperRightBraceWithAngles = URBrace_WithAngles;
            MyJoint.UpperRightBraceWithPlates = URBrace_WithPlates;
            MyJoint.UpperRightBraceDirectlyWelded = URBrace_DC_Welded;
            // Direct bolting: the bolt by name, then hole type and slot for the brace. The gusset
            // has its own hole type and slot direction from the URGusset_ fields. Bolt columns and
            // rows follow.
            if (URBrace_DC_Bolts_bolt != null)
                MyJoint.UpperRightBraceDirectlyBoltedBolt = mDatabase.Bolts[URBrace_DC_Bolts_bolt];
            MyJoint.UpperRightBraceDirectlyBoltedHT = URBrace_DC_Bolts_bolt_HT;
            MyJoint.UpperRightBraceDirectlyBoltedVertSlot = URBrace_DC_Bolts_bolt_VertSlot;
            MyJoint.UpperRightGussetDirectlyBoltedHoleType = URGusset_DC_Bolts_bolt_HT;
            MyJoint.UpperRightGussetDirectlyBoltedSlotDirection = URGusset_DC_Bolts_bolt_VertSlot;
            MyJoint.UpperRightBraceDirectlyBoltedNcol = URBrace_DC_Bolts_ncol;
            MyJoint.UpperRightBraceDirectlyBoltedNrow = URBrace_DC_Bolts_nrow;
            // Bolt spacings and edge distances of the direct bolting. Each one is set only when
            // its quantity is not null.
            if (URBrace_DC_Bolts_spaH != null)
                MyJoint.UpperRightBraceDirectlyBoltedSpaH = URBrace_DC_Bolts_spaH.ToDouble();
            if (URBrace_DC_Bolts_spaV != null)
                MyJoint.UpperRightBraceDirectlyBoltedSpaV = URBrace_DC_Bolts_spaV.ToDouble();
            if (URBrace_DC_Leh != null)
                MyJoint.UpperRightBraceDirectlyBoltedLeH = URBrace_DC_Leh.ToDouble();
            if (URBrace_DC_Lev != null)
                MyJoint.UpperRightBraceDirectlyBoltedLeV = URBrace_DC_Lev.ToDouble();
            // Tie rod plate material, thickness and setback, then the weld by name, the weld size,
            // weld length and clearance. The weld size URBrace_DC_TieRod_WeldD is the only value
            // in this group sent without a null check.
            if (URBrace_DC_TieRod_PlateMaterial != null)
                MyJoint.UpperRightBraceDirectlyBoltedTieRodPlateMaterial = mDatabase.Materials[URBrace_DC_TieRod_PlateMaterial];
            if (URBrace_DC_TieRod_PlateThickness != null)
                MyJoint.UpperRightBraceDirectlyBoltedTieRodPlateThickness = URBrace_DC_TieRod_PlateThickness.ToDouble();
            if (URBrace_DC_TieRod_Setback != null)
                MyJoint.UpperRightBraceDirectlyBoltedTieRodSetback = URBrace_DC_TieRod_Setback.ToDouble();
            if (URBrace_DC_TieRod_Weld != null)
                MyJoint.UpperRightBraceDirectlyBoltedTieRodWeld = mDatabase.Welds[URBrace_DC_TieRod_Weld];
            MyJoint.UpperRightBraceDirectlyBoltedTieRodWeldD = URBrace_DC_TieRod_WeldD;
            if (URBrace_DC_TieRod_WeldLength != null)
                MyJoint.UpperRightBraceDirectlyBoltedTieRodWeldLength = URBrace_DC_TieRod_WeldLength.ToDouble();
            if (URBrace_DC_TieRod_WeldClearance != null)
                MyJoint.UpperRightBraceDirectlyBoltedTieRodWeldClearance = URBrace_DC_TieRod_WeldClearance.ToDouble();
            // Toe and heel lengths, weld and weld size of a directly welded brace. Its setback
            // URBrace_DC_s goes to UpperRightDirectlyWeldedSetBack, a member whose name has no
            // Brace in it, and AcquireData reads from that same member.
            if (URBrace_DC_Toe_L != null)
                MyJoint.UpperRightBraceDirectlyWeldedToeL = URBrace_DC_Toe_L.ToDouble();
            if (URBrace_DC_Heel_L != null)
                MyJoint.UpperRightBraceDirectlyWeldedHeelL = URBrace_DC_Heel_L.ToDouble();
            if (URBrace_DC_Weld != null)
                MyJoint.UpperRightBraceDirectlyWeldedWeld = mDatabase.Welds[URBrace_DC_Weld];
            MyJoint.UpperRightBraceDirectlyWeldedD = URBrace_DC_Weld_D;
            if (URBrace_DC_s != null)
                MyJoint.UpperRightDirectlyWeldedSetBack = URBrace_DC_s.ToDouble();
            // End connection of a directly bolted brace: the connection type and tee connector
            // type, then the tee's material, section and plate thicknesses.
            // URBrace_DC_EndFlangePlateThickness goes to EndTeeFlangePlateThickness.
            MyJoint.UpperRightBraceDirectlyBoltedEndConnectionType = URBrace_DC_EndConnectionType;
            MyJoint.UpperRightBraceDirectlyBoltedEndTeeConnectorType = URBrace_DC_EndTeeConnectorType;
            if (URBrace_DC_EndTeeConnectorMaterial != null)
                MyJoint.UpperRightBraceDirectlyBoltedEndTeeConnectorMaterial = mDatabase.Materials[URBrace_DC_EndTeeConnectorMaterial];
            if (URBrace_DC_EndTeeSection != null)
                MyJoint.UpperRightBraceDirectlyBoltedEndTeeSection = mDatabase.Sections[URBrace_DC_EndTeeSection];
            if (URBrace_DC_EndTeePlateThickness != null)
                MyJoint.UpperRightBraceDirectlyBoltedEndTeePlateThickness = URBrace_DC_EndTeePlateThickness.ToDouble();
            if (URBrace_DC_EndFlangePlateThickness != null)
                MyJoint.UpperRightBraceDirectlyBoltedEndTeeFlangePlateThickness = URBrace_DC_EndFlangePlateThickness.ToDouble();
            // The flattened end clearance and the end plate material and thickness are also sent
            // to the directly bolted members, however the brace is actually connected.
            if (URBrace_FlattenedEndClearance != null)
                MyJoint.UpperRightBraceDirectlyBoltedFlattenedEndClearance = URBrace_FlattenedEndClearance.ToDouble();
            if (URBrace_DC_EndPlateMaterial != null)
                MyJoint.UpperRightBraceDirectlyBoltedEndPlateMaterial = mDatabase.Materials[URBrace_DC_EndPlateMaterial];
            if (URBrace_DC_EndPlateThickness != null)
                MyJoint.UpperRightBraceDirectlyBoltedEndPlateThickness = URBrace_DC_EndPlateThickness.ToDouble();
            // Cover plate material, splice gap and thickness, each sent only when it is set.
            if (URBrace_DC_CoverPlatesMaterial != null)
                MyJoint.UpperRightBraceDirectlyBoltedCoverPlatesMaterial = mDatabase.Materials[URBrace_DC_CoverPlatesMaterial];
            if (URBrace_DC_CoverPlatesSpliceGap != null)
                MyJoint.UpperRightBraceDirectlyBoltedCoverPlatesSpliceGap = URBrace_DC_CoverPlatesSpliceGap.ToDouble();
            if (URBrace_DC_CoverPlatesThickness != null)
                MyJoint.UpperRightBraceDirectlyBoltedCoverPlatesThickness = URBrace_DC_CoverPlatesThickness.ToDouble();
            // End weld by name and its size. URBrace_DC_EndWeldType goes to TeeStemFlangeWeldType,
            // and URBrace_DC_EndTeeStemFlangeWeldD goes to TeeStemFlangeWeldD; AcquireData repeats
            // this pairing.
            if (URBrace_DC_EndWeld != null)
                MyJoint.UpperRightBraceDirectlyBoltedEndWeld = mDatabase.Welds[URBrace_DC_EndWeld];
            MyJoint.UpperRightBraceDirectlyBoltedEndWeldD = URBrace_DC_EndWeld_D;
            MyJoint.UpperRightBraceDirectlyBoltedTeeStemFlangeWeldType = URBrace_DC_EndWeldType;
            MyJoint.UpperRightBraceDirectlyBoltedTeeStemFlangeWeldD = URBrace_DC_EndTeeStemFlangeWeldD;
            // The end-plate-to-brace weld clearance, then the slotted weld length. The field for
            // the slotted weld length has no underscore after URBrace, and its name must be used
            // exactly as it stands.
            if (URBrace_DC_EndPlateBraceWeldClearance != null)
                MyJoint.UpperRightBraceDirectlyBoltedEndPlateBraceWeldClearance = URBrace_DC_EndPlateBraceWeldClearance.ToDouble();
            if (URBraceDirectlyBoltedEndPlateSlottedWeldLength != null)
                MyJoint.UpperRightBraceDirectlyBoltedEndPlateSlottedWeldLength = URBraceDirectlyBoltedEndPlateSlottedWeldLength.ToDouble();
            // The reinforcement-area flag is sent before the claw angles. The reinforcement
            // plate's sizes come only after the splice plates.
            MyJoint.UpperRightBraceWithReinforcementArea = URBrace_WithReinforcementArea;
            // Claw angle section and material by name, then the long-side-over-gusset flag, bolt
            // rows and gage. Only a row count is sent for the claw bolts, with no column count.
            if (URBrace_Claw_Angle != null)
                MyJoint.UpperRightBraceClawAnglesSection = mDatabase.Sections[URBrace_Claw_Angle];
            if (URBrace_Claw_Material != null)
                MyJoint.UpperRightBraceClawAnglesMaterial = mDatabase.Materials[URBrace_Claw_Material];
            MyJoint.UpperRightBraceClawAnglesLongSideOverGusset = URBrace_Claw_LSOGus;
            MyJoint.UpperRightBraceClawAnglesNrow = URBrace_Claw_Bolts_nrow;
            if (URBrace_Claw_Gage != null)
                MyJoint.UpperRightBraceClawAnglesGage = URBrace_Claw_Gage.ToDouble();
            // URBrace_Claw_Bolts_spaV is sent to the joint's UpperRightBraceClawAnglesSpaH.
            // AcquireData reads that member back into the same field, so the pairing stays
            // consistent in both directions.
            if (URBrace_Claw_Bolts_spaV != null)
                MyJoint.UpperRightBraceClawAnglesSpaH = URBrace_Claw_Bolts_spaV.ToDouble();
            // Claw bolt by name, then hole type and slot. Edge distances and eccentricity follow,
            // each only when set.
            if (URBrace_Claw_Bolts_bolt != null)
                MyJoint.UpperRightBraceClawAnglesBolt = mDatabase.Bolts[URBrace_Claw_Bolts_bolt];
            MyJoint.UpperRightBraceClawAnglesHT = URBrace_Claw_Bolts_bolt_HT;
            MyJoint.UpperRightBraceClawAnglesVertSlot = URBrace_Claw_Bolts_bolt_VertSlot;
            if (URBrace_Claw_Leh != null)
                MyJoint.UpperRightBraceClawAnglesLeH = URBrace_Claw_Leh.ToDouble();
            if (URBrace_Claw_Lev != null)
                MyJoint.UpperRightBraceClawAnglesLeV = URBrace_Claw_Lev.ToDouble();
            if (URBrace_Claw_Ecc != null)
                MyJoint.UpperRightBraceClawAnglesEccentricity = URBrace_Claw_Ecc.ToDouble();
            // Splice plate material, bolt columns and rows, spacings, edge distances and
            // thickness. Then the bolt with its hole type and slot, the double flag and the
            // eccentricity.
            if (URBrace_Splice_Material != null)
                MyJoint.UpperRightBraceSplicePlatesMaterial = mDatabase.Materials[URBrace_Splice_Material];
            MyJoint.UpperRightBraceSplicePlatesNcol = URBrace_Splice_Bolts_ncol;
            MyJoint.UpperRightBraceSplicePlatesNrow = URBrace_Splice_Bolts_nrow;
            if (URBrace_Splice_Bolts_spaH != null)
                MyJoint.UpperRightBraceSplicePlatesSpaH = URBrace_Splice_Bolts_spaH.ToDouble();
            if (URBrace_Splice_Bolts_spaV != null)
                MyJoint.UpperRightBraceSplicePlatesSpaV = URBrace_Splice_Bolts_spaV.ToDouble();
            if (URBrace_Splice_Leh != null)
                MyJoint.UpperRightBraceSplicePlatesLeH = URBrace_Splice_Leh.ToDouble();
            if (URBrace_Splice_Lev != null)
                MyJoint.UpperRightBraceSplicePlatesLeV = URBrace_Splice_Lev.ToDouble();
            if (URBrace_Splice_t != null)
                MyJoint.UpperRightBraceSplicePlatesT = URBrace_Splice_t.ToDouble();
            if (URBrace_Splice_Bolts_bolt != null)
                MyJoint.UpperRightBraceSplicePlatesBolt = mDatabase.Bolts[URBrace_Splice_Bolts_bolt];
            MyJoint.UpperRightBraceSplicePlatesHT = URBrace_Splice_Bolts_bolt_HT;
            MyJoint.UpperRightBraceSplicePlatesVertSlot = URBrace_Splice_Bolts_bolt_VertSlot;
            MyJoint.UpperRightBraceSplicePlatesDouble = URBrace_Splice_Double;
            if (URBrace_Splice_Ecc != null)
                MyJoint.UpperRightBraceSplicePlatesEccentricity = URBrace_Splice_Ecc.ToDouble();
            // Thickness, height, length, weld by name and weld size of the brace's reinforcement
            // plate. The quantities are skipped when null, but the weld size is always copied.
            if (URBrace_ReinforcementThickness != null)
                MyJoint.UpperRightBraceReinforcementThickness = URBrace_ReinforcementThickness.ToDouble();
            if (URBrace_ReinforcementHeight != null)
                MyJoint.UpperRightBraceReinforcementHeight = URBrace_ReinforcementHeight.ToDouble();
            if (URBrace_ReinforcementLength != null)
                MyJoint.UpperRightBraceReinforcementLength = URBrace_ReinforcementLength.ToDouble();
            if (URBrace_ReinforcementWeld != null)
                MyJoint.UpperRightBraceReinforcementWeld = mDatabase.Welds[URBrace_ReinforcementWeld];
            MyJoint.UpperRightBraceReinforcementWeldD = URBrace_ReinforcementWeldD;
            // Column-side connector of the upper-right gusset: the type first, then the single
            // plate, the direct weld and the clip angles. All of them are sent whichever type is
            // chosen.
            MyJoint.UpperRightConnectorColumnType = URColCnx_ClipType;
            if (URColCnx_SP_tp != null)
                MyJoint.UpperRightConnectorColumnSinglePlatetp = URColCnx_SP_tp.ToDouble();
            if (URColCnx_SP_Material != null)
                MyJoint.UpperRightConnectorColumnSinglePlateMaterial = mDatabase.Materials[URColCnx_SP_Material];
            // Single plate: the BP fields go to the joint's Beam members (bolt counts, spacings,
            // edge distances, the bolt), and the SP fields go to its Support members (weld and
            // weld size). Note that LeV is assigned before LeH.
            MyJoint.UpperRightConnectorColumnSinglePlateBeamNrow = URColCnx_SP_BP_bolts_nrow;
            MyJoint.UpperRightConnectorColumnSinglePlateBeamNcol = URColCnx_SP_BP_bolts_ncol;
            if (URColCnx_SP_BP_bolts_spaH != null)
                MyJoint.UpperRightConnectorColumnSinglePlateBeamSpaH = URColCnx_SP_BP_bolts_spaH.ToDouble();
            if (URColCnx_SP_BP_bolts_spaV != null)
                MyJoint.UpperRightConnectorColumnSinglePlateBeamSpaV = URColCnx_SP_BP_bolts_spaV.ToDouble();
            if (URColCnx_SP_BP_Lev != null)
                MyJoint.UpperRightConnectorColumnSinglePlateBeamLeV = URColCnx_SP_BP_Lev.ToDouble();
            if (URColCnx_SP_BP_Leh != null)
                MyJoint.UpperRightConnectorColumnSinglePlateBeamLeH = URColCnx_SP_BP_Leh.ToDouble();
            if (URColCnx_SP_a != null)
                MyJoint.UpperRightConnectorColumnSinglePlatea = URColCnx_SP_a.ToDouble();
            if (URColCnx_SP_BP_bolts_bolt != null)
                MyJoint.UpperRightConnectorColumnSinglePlateBeamBolt = mDatabase.Bolts[URColCnx_SP_BP_bolts_bolt];
            MyJoint.UpperRightConnectorColumnSinglePlateBeamHoleType = URColCnx_SP_BP_bolts_bolt_HT;
            MyJoint.UpperRightConnectorColumnSinglePlateBeamVertSlot = URColCnx_SP_BP_bolts_bolt_VertSlot;
            if (URColCnx_SP_SP_welds_Weld != null)
                MyJoint.UpperRightConnectorColumnSinglePlateSupportWeld = mDatabase.Welds[URColCnx_SP_SP_welds_Weld];
            MyJoint.UpperRightConnectorColumnSinglePlateSupportWeldD = URColCnx_SP_SP_welds_Weld_D;
            if (URColCnx_SP_Eccentricity != null)
                MyJoint.UpperRightConnectorColumnSinglePlateEccentricity = URColCnx_SP_Eccentricity.ToDouble();
            // The direct weld of the column connector sends only the weld, found by name, and its
            // size.
            if (URColCnx_DW_BP_welds_Weld != null)
                MyJoint.UpperRightConnectorColumnDirectlyWeldedBeamWeld = mDatabase.Welds[URColCnx_DW_BP_welds_Weld];
            MyJoint.UpperRightConnectorColumnDirectlyWeldedBeamWeldD = URColCnx_DW_BP_welds_Weld_D;
            // Clip angle section, material, long-side-on-support flag and eccentricity. The
            // welded-to-support flag goes to ConnectorColumnConnectorWeldedToSupport, not to a
            // member named ClipAngles.
            if (URColCnx_CA_Angle != null)
                MyJoint.UpperRightConnectorColumnClipAnglesSection = mDatabase.Sections[URColCnx_CA_Angle];
            if (URColCnx_CA_Material != null)
                MyJoint.UpperRightConnectorColumnClipAnglesMaterial = mDatabase.Materials[URColCnx_CA_Material];
            MyJoint.UpperRightConnectorColumnClipAnglesLongSideOnSupport = URColCnx_CA_LongSideOnSupport;
            if (URColCnx_CA_Eccentricity != null)
                MyJoint.UpperRightConnectorColumnClipAnglesEccentricity = URColCnx_CA_Eccentricity.ToDouble();
            MyJoint.UpperRightConnectorColumnConnectorWeldedToSupport = URColCnx_CA_WeldedToSupport;
            if (URColCnx_CA_Gage != null)
                MyJoint.UpperRightConnectorColumnClipAnglesGage = URColCnx_CA_Gage.ToDouble();
            // Support side of the clip angles (SP fields): bolt counts, spacings, edge distances,
            // the bolt with its hole type and slot, then the support weld and its size. All are
            // sent whether the angles are bolted or welded to the support.
            MyJoint.UpperRightConnectorColumnClipAnglesSupportNrow = URColCnx_CA_SP_bolts_nrow;
            MyJoint.UpperRightConnectorColumnClipAnglesSupportNcol = URColCnx_CA_SP_bolts_ncol;
            if (URColCnx_CA_SP_bolts_spaH != null)
                MyJoint.UpperRightConnectorColumnClipAnglesSupportSpaH = URColCnx_CA_SP_bolts_spaH.ToDouble();
            if (URColCnx_CA_SP_bolts_spaV != null)
                MyJoint.UpperRightConnectorColumnClipAnglesSupportSpaV = URColCnx_CA_SP_bolts_spaV.ToDouble();
            if (URColCnx_CA_SP_Leh != null)
                MyJoint.UpperRightConnectorColumnClipAnglesSupportLeH = URColCnx_CA_SP_Leh.ToDouble();
            if (URColCnx_CA_SP_Lev != null)
                MyJoint.UpperRightConnectorColumnClipAnglesSupportLeV = URColCnx_CA_SP_Lev.ToDouble();
            if (URColCnx_CA_SP_bolts_bolt != null)
                MyJoint.UpperRightConnectorColumnClipAnglesSupportBolt = mDatabase.Bolts[URColCnx_CA_SP_bolts_bolt];
            MyJoint.UpperRightConnectorColumnClipAnglesSupportHoleType = URColCnx_CA_SP_bolts_bolt_HT;
            MyJoint.UpperRightConnectorColumnClipAnglesSupportVertSlot = URColCnx_CA_SP_bolts_bolt_VertSlot;
            if (URColCnx_CA_SP_welds_Weld != null)
                MyJoint.UpperRightConnectorColumnClipAnglesSupportWeld = mDatabase.Welds[URColCnx_CA_SP_welds_Weld];
            MyJoint.UpperRightConnectorColumnClipAnglesSupportWeldD = URColCnx_CA_SP_welds_Weld_D;
            // Beam side of the clip angles (BP fields): the welded-to-beam flag, bolt counts,
            // spacings, edge distances, the bolt, hole type, slot, weld and weld size.
            MyJoint.UpperRightConnectorColumnClipAnglesWeldedToBeam = URColCnx_CA_WeldedToBeam;
            MyJoint.UpperRightConnectorColumnClipAnglesBeamNrow = URColCnx_CA_BP_bolts_nrow;
            MyJoint.UpperRightConnectorColumnClipAnglesBeamNcol = URColCnx_CA_BP_bolts_ncol;
            if (URColCnx_CA_BP_bolts_spaH != null)
                MyJoint.UpperRightConnectorColumnClipAnglesBeamSpaH = URColCnx_CA_BP_bolts_spaH.ToDouble();
            if (URColCnx_CA_BP_bolts_spaV != null)
                MyJoint.UpperRightConnectorColumnClipAnglesBeamSpaV = URColCnx_CA_BP_bolts_spaV.ToDouble();
            if (URColCnx_CA_BP_Leh != null)
                MyJoint.UpperRightConnectorColumnClipAnglesBeamLeH = URColCnx_CA_BP_Leh.ToDouble();
            if (URColCnx_CA_BP_Lev != null)
                MyJoint.UpperRightConnectorColumnClipAnglesBeamLeV = URColCnx_CA_BP_Lev.ToDouble();
            if (URColCnx_CA_BP_bolts_bolt != null)
                MyJoint.UpperRightConnectorColumnClipAnglesBeamBolt = mDatabase.Bolts[URColCnx_CA_BP_bolts_bolt];
            MyJoint.UpperRightConnectorColumnClipAnglesBeamHoleType = URColCnx_CA_BP_bolts_bolt_HT;
            MyJoint.UpperRightConnectorColumnClipAnglesBeamVertSlot = URColCnx_CA_BP_bolts_bolt_VertSlot;
            if (URColCnx_CA_BP_welds_Weld != null)
                MyJoint.UpperRightConnectorColumnClipAnglesBeamWeld = mDatabase.Welds[URColCnx_CA_BP_welds_Weld];
            MyJoint.UpperRightConnectorColumnClipAnglesBeamWeldD = URColCnx_CA_BP_welds_Weld_D;
            // The clip angle length comes from URColCnx_CA_SP_L, an SP field, but it sets the
            // length of the angles as a whole.
            if (URColCnx_CA_SP_L != null)
                MyJoint.UpperRightConnectorColumnClipAnglesLength = URColCnx_CA_SP_L.ToDouble();
            // The gusset is welded directly to the base plate (its only beam-side connector).
            MyJoint.UpperRightConnectorBeamType = GussetConnectorType.DirectlyWelded;
            // With the connector type fixed, only the direct weld and its size are passed for the
            // beam side. No other URBeamCnx fields are used.
            if (URBeamCnx_DW_BP_welds_Weld != null)
                MyJoint.UpperRightConnectorBeamDirectlyWeldedBeamWeld = mDatabase.Welds[URBeamCnx_DW_BP_welds_Weld];
            MyJoint.UpperRightConnectorBeamDirectlyWeldedBeamWeldD = URBeamCnx_DW_BP_welds_Weld_D;
            // The upper-left gusset plate and brace connector follow the same sequence as the
            // upper-right ones, with ULBrace_, ULGusset_ and ULColCnx_ fields in place of the UR
            // fields.
            if (ULBrace_GussetPlate_t != null)
                MyJoint.UpperLeftBraceGussetPlatet = ULBrace_GussetPlate_t.ToDouble();
            if (ULBrace_GussetPlate_Material != null)
                MyJoint.UpperLeftBraceGussetPlateMaterial = mDatabase.Materials[ULBrace_GussetPlate_Material];
            if (ULBrace_GussetPlate_VerLength != null)
                MyJoint.UpperLeftBraceGussetPlateVerLength = ULBrace_GussetPlate_VerLength.ToDouble();
            if (ULBrace_GussetPlate_HorLength != null)
                MyJoint.UpperLeftBraceGussetPlateHorLength = ULBrace_GussetPlate_HorLength.ToDouble();
            MyJoint.UpperLeftBraceConnectorType = ULBrace_ConnectorType;
            if (ULBrace_s != null)
                MyJoint.UpperLeftBraceSetBack = ULBrace_s.ToDouble();
            if (ULBraceDirectlyBoltedEndPlateBraceSetback != null)
                MyJoint.UpperLeftBraceDirectlyBoltedEndPlateBraceSetback = ULBraceDirectlyBoltedEndPlateBraceSetback.ToDouble();
            MyJoint.UpperLeftBraceWithAngles = ULBrace_WithAngles;
            MyJoint.UpperLeftBraceWithPlates = ULBrace_WithPlates;
            MyJoint.UpperLeftBraceDirectlyWelded = ULBrace_DC_Welded;
            if (ULBrace_DC_Bolts_bolt != null)
                MyJoint.UpperLeftBraceDirectlyBoltedBolt = mDatabase.Bolts[ULBrace_DC_Bolts_bolt];
            MyJoint.UpperLeftBraceDirectlyBoltedHT = ULBrace_DC_Bolts_bolt_HT;
            MyJoint.UpperLeftBraceDirectlyBoltedVertSlot = ULBrace_DC_Bolts_bolt_VertSlot;
            // ULGusset_ hole type and slot direction feed the gusset-side members, which are
            // separate from the brace-side ULBrace_DC_ pair just above.
            MyJoint.UpperLeftGussetDirectlyBoltedHoleType = ULGusset_DC_Bolts_bolt_HT;
            MyJoint.UpperLeftGussetDirectlyBoltedSlotDirection = ULGusset_DC_Bolts_bolt_VertSlot;
            MyJoint.UpperLeftBraceDirectlyBoltedNcol = ULBrace_DC_Bolts_ncol;
            MyJoint.UpperLeftBraceDirectlyBoltedNrow = ULBrace_DC_Bolts_nrow;
            if (ULBrace_DC_Bolts_spaH != null)
                MyJoint.UpperLeftBraceDirectlyBoltedSpaH = ULBrace_DC_Bolts_spaH.ToDouble();
            if (ULBrace_DC_Bolts_spaV != null)
                MyJoint.UpperLeftBraceDirectlyBoltedSpaV = ULBrace_DC_Bolts_spaV.ToDouble();
            if (ULBrace_DC_Leh != null)
                MyJoint.UpperLeftBraceDirectlyBoltedLeH = ULBrace_DC_Leh.ToDouble();
            if (ULBrace_DC_Lev != null)
                MyJoint.UpperLeftBraceDirectlyBoltedLeV = ULBrace_DC_Lev.ToDouble();
            if (ULBrace_DC_TieRod_PlateMaterial != null)
                MyJoint.UpperLeftBraceDirectlyBoltedTieRodPlateMaterial = mDatabase.Materials[ULBrace_DC_TieRod_PlateMaterial];
            if (ULBrace_DC_TieRod_PlateThickness != null)
                MyJoint.UpperLeftBraceDirectlyBoltedTieRodPlateThickness = ULBrace_DC_TieRod_PlateThickness.ToDouble();
            if (ULBrace_DC_TieRod_Setback != null)
                MyJoint.UpperLeftBraceDirectlyBoltedTieRodSetback = ULBrace_DC_TieRod_Setback.ToDouble();
            if (ULBrace_DC_TieRod_Weld != null)
                MyJoint.UpperLeftBraceDirectlyBoltedTieRodWeld = mDatabase.Welds[ULBrace_DC_TieRod_Weld];
            MyJoint.UpperLeftBraceDirectlyBoltedTieRodWeldD = ULBrace_DC_TieRod_WeldD;
            if (ULBrace_DC_TieRod_WeldLength != null)
                MyJoint.UpperLeftBraceDirectlyBoltedTieRodWeldLength = ULBrace_DC_TieRod_WeldLength.ToDouble();
            if (ULBrace_DC_TieRod_WeldClearance != null)
                MyJoint.UpperLeftBraceDirectlyBoltedTieRodWeldClearance = ULBrace_DC_TieRod_WeldClearance.ToDouble();
            if (ULBrace_DC_Toe_L != null)
                MyJoint.UpperLeftBraceDirectlyWeldedToeL = ULBrace_DC_Toe_L.ToDouble();
            if (ULBrace_DC_Heel_L != null)
                MyJoint.UpperLeftBraceDirectlyWeldedHeelL = ULBrace_DC_Heel_L.ToDouble();
            if (ULBrace_DC_Weld != null)
                MyJoint.UpperLeftBraceDirectlyWeldedWeld = mDatabase.Welds[ULBrace_DC_Weld];
            MyJoint.UpperLeftBraceDirectlyWeldedD = ULBrace_DC_Weld_D;
            // ULBrace_DC_s goes to UpperLeftDirectlyWeldedSetBack, the member AcquireData reads
            // back from.
            if (ULBrace_DC_s != null)
                MyJoint.UpperLeftDirectlyWeldedSetBack = ULBrace_DC_s.ToDouble();
            MyJoint.UpperLeftBraceDirectlyBoltedEndConnectionType = ULBrace_DC_EndConnectionType;
            MyJoint.UpperLeftBraceDirectlyBoltedEndTeeConnectorType = ULBrace_DC_EndTeeConnectorType;
            if (ULBrace_DC_EndTeeConnectorMaterial != null)
                MyJoint.UpperLeftBraceDirectlyBoltedEndTeeConnectorMaterial = mDatabase.Materials[ULBrace_DC_EndTeeConnectorMaterial];
            if (ULBrace_DC_EndTeeSection != null)
                MyJoint.UpperLeftBraceDirectlyBoltedEndTeeSection = mDatabase.Sections[ULBrace_DC_EndTeeSection];
            if (ULBrace_DC_EndTeePlateThickness != null)
                MyJoint.UpperLeftBraceDirectlyBoltedEndTeePlateThickness = ULBrace_DC_EndTeePlateThickness.ToDouble();
            if (ULBrace_DC_EndFlangePlateThickness != null)
                MyJoint.UpperLeftBraceDirectlyBoltedEndTeeFlangePlateThickness = ULBrace_DC_EndFlangePlateThickness.ToDouble();
            if (ULBrace_FlattenedEndClearance != null)
                MyJoint.UpperLeftBraceDirectlyBoltedFlattenedEndClearance = ULBrace_FlattenedEndClearance.ToDouble();
            if (ULBrace_DC_EndPlateMaterial != null)
                MyJoint.UpperLeftBraceDirectlyBoltedEndPlateMaterial = mDatabase.Materials[ULBrace_DC_EndPlateMaterial];
            if (ULBrace_DC_EndPlateThickness != null)
                MyJoint.UpperLeftBraceDirectlyBoltedEndPlateThickness = ULBrace_DC_EndPlateThickness.ToDouble();
            if (ULBrace_DC_CoverPlatesMaterial != null)
                MyJoint.UpperLeftBraceDirectlyBoltedCoverPlatesMaterial = mDatabase.Materials[ULBrace_DC_CoverPlatesMaterial];
            if (ULBrace_DC_CoverPlatesSpliceGap != null)
                MyJoint.UpperLeftBraceDirectlyBoltedCoverPlatesSpliceGap = ULBrace_DC_CoverPlatesSpliceGap.ToDouble();
            if (ULBrace_DC_CoverPlatesThickness != null)
                MyJoint.UpperLeftBraceDirectlyBoltedCoverPlatesThickness = ULBrace_DC_CoverPlatesThickness.ToDouble();
            if (ULBrace_DC_EndWeld != null)
                MyJoint.UpperLeftBraceDirectlyBoltedEndWeld = mDatabase.Welds[ULBrace_DC_EndWeld];
            MyJoint.UpperLeftBraceDirectlyBoltedEndWeldD = ULBrace_DC_EndWeld_D;
            MyJoint.UpperLeftBraceDirectlyBoltedTeeStemFlangeWeldType = ULBrace_DC_EndWeldType;
            MyJoint.UpperLeftBraceDirectlyBoltedTeeStemFlangeWeldD = ULBrace_DC_EndTeeStemFlangeWeldD;
            if (ULBrace_DC_EndPlateBraceWeldClearance != null)
                MyJoint.UpperLeftBraceDirectlyBoltedEndPlateBraceWeldClearance = ULBrace_DC_EndPlateBraceWeldClearance.ToDouble();
            if (ULBraceDirectlyBoltedEndPlateSlottedWeldLength != null)
                MyJoint.UpperLeftBraceDirectlyBoltedEndPlateSlottedWeldLength = ULBraceDirectlyBoltedEndPlateSlottedWeldLength.ToDouble();
            MyJoint.UpperLeftBraceWithReinforcementArea = ULBrace_WithReinforcementArea;
            if (ULBrace_Claw_Angle != null)
                MyJoint.UpperLeftBraceClawAnglesSection = mDatabase.Sections[ULBrace_Claw_Angle];
            if (ULBrace_Claw_Material != null)
                MyJoint.UpperLeftBraceClawAnglesMaterial = mDatabase.Materials[ULBrace_Claw_Material];
            MyJoint.UpperLeftBraceClawAnglesLongSideOverGusset = ULBrace_Claw_LSOGus;
            MyJoint.UpperLeftBraceClawAnglesNrow = ULBrace_Claw_Bolts_nrow;
            if (ULBrace_Claw_Gage != null)
                MyJoint.UpperLeftBraceClawAnglesGage = ULBrace_Claw_Gage.ToDouble();
            // ULBrace_Claw_Bolts_spaV pairs with UpperLeftBraceClawAnglesSpaH, the same pairing as
            // on the upper-right side, and AcquireData mirrors it.
            if (ULBrace_Claw_Bolts_spaV != null)
                MyJoint.UpperLeftBraceClawAnglesSpaH = ULBrace_Claw_Bolts_spaV.ToDouble();
            if (ULBrace_Claw_Bolts_bolt != null)
                MyJoint.UpperLeftBraceClawAnglesBolt = mDatabase.Bolts[ULBrace_Claw_Bolts_bolt];
            MyJoint.UpperLeftBraceClawAnglesHT = ULBrace_Claw_Bolts_bolt_HT;
            MyJoint.UpperLeftBraceClawAnglesVertSlot = ULBrace_Claw_Bolts_bolt_VertSlot;
            if (ULBrace_Claw_Leh != null)
                MyJoint.UpperLeftBraceClawAnglesLeH = ULBrace_Claw_Leh.ToDouble();
            if (ULBrace_Claw_Lev != null)
                MyJoint.UpperLeftBraceClawAnglesLeV = ULBrace_Claw_Lev.ToDouble();
            if (ULBrace_Claw_Ecc != null)
                MyJoint.UpperLeftBraceClawAnglesEccentricity = ULBrace_Claw_Ecc.ToDouble();
            if (ULBrace_Splice_Material != null)
                MyJoint.UpperLeftBraceSplicePlatesMaterial = mDatabase.Materials[ULBrace_Splice_Material];
            MyJoint.UpperLeftBraceSplicePlatesNcol = ULBrace_Splice_Bolts_ncol;
            MyJoint.UpperLeftBraceSplicePlatesNrow = ULBrace_Splice_Bolts_nrow;
            if (ULBrace_Splice_Bolts_spaH != null)
                MyJoint.UpperLeftBraceSplicePlatesSpaH = ULBrace_Splice_Bolts_spaH.ToDouble();
            if (ULBrace_Splice_Bolts_spaV != null)
                MyJoint.UpperLeftBraceSplicePlatesSpaV = ULBrace_Splice_Bolts_spaV.ToDouble();
            if (ULBrace_Splice_Leh != null)
                MyJoint.UpperLeftBraceSplicePlatesLeH = ULBrace_Splice_Leh.ToDouble();
            if (ULBrace_Splice_Lev != null)
                MyJoint.UpperLeftBraceSplicePlatesLeV = ULBrace_Splice_Lev.ToDouble();
            if (ULBrace_Splice_t != null)
                MyJoint.UpperLeftBraceSplicePlatesT = ULBrace_Splice_t.ToDouble();
            if (ULBrace_Splice_Bolts_bolt != null)
                MyJoint.UpperLeftBraceSplicePlatesBolt = mDatabase.Bolts[ULBrace_Splice_Bolts_bolt];
            MyJoint.UpperLeftBraceSplicePlatesHT = ULBrace_Splice_Bolts_bolt_HT;
            MyJoint.UpperLeftBraceSplicePlatesVertSlot = ULBrace_Splice_Bolts_bolt_VertSlot;
            MyJoint.UpperLeftBraceSplicePlatesDouble = ULBrace_Splice_Double;
            if (ULBrace_Splice_Ecc != null)
                MyJoint.UpperLeftBraceSplicePlatesEccentricity = ULBrace_Splice_Ecc.ToDouble();
            if (ULBrace_ReinforcementThickness != null)
                MyJoint.UpperLeftBraceReinforcementThickness = ULBrace_ReinforcementThickness.ToDouble();
            if (ULBrace_ReinforcementHeight != null)
                MyJoint.UpperLeftBraceReinforcementHeight = ULBrace_ReinforcementHeight.ToDouble();
            if (ULBrace_ReinforcementLength != null)
                MyJoint.UpperLeftBraceReinforcementLength = ULBrace_ReinforcementLength.ToDouble();
            if (ULBrace_ReinforcementWeld != null)
                MyJoint.UpperLeftBraceReinforcementWeld = mDatabase.Welds[ULBrace_ReinforcementWeld];
            MyJoint.UpperLeftBraceReinforcementWeldD = ULBrace_ReinforcementWeldD;
            // The column connector of the upper-left gusset starts with its type. Every connector
            // kind's values after it are sent regardless of that type.
            MyJoint.UpperLeftConnectorColumnType = ULColCnx_ClipType;
            if (ULColCnx_SP_tp != null)
                MyJoint.UpperLeftConnectorColumnSinglePlatetp = ULColCnx_SP_tp.ToDouble();
            if (ULColCnx_SP_Material != null)
                MyJoint.UpperLeftConnectorColumnSinglePlateMaterial = mDatabase.Materials[ULColCnx_SP_Material];
            MyJoint.UpperLeftConnectorColumnSinglePlateBeamNrow = ULColCnx_SP_BP_bolts_nrow;
            MyJoint.UpperLeftConnectorColumnSinglePlateBeamNcol = ULColCnx_SP_BP_bolts_ncol;
            if (ULColCnx_SP_BP_bolts_spaH != null)
                MyJoint.UpperLeftConnectorColumnSinglePlateBeamSpaH = ULColCnx_SP_BP_bolts_spaH.ToDouble();
            if (ULColCnx_SP_BP_bolts_spaV != null)
                MyJoint.UpperLeftConnectorColumnSinglePlateBeamSpaV = ULColCnx_SP_BP_bolts_spaV.ToDouble();
            if (ULColCnx_SP_BP_Lev != null)
                MyJoint.UpperLeftConnectorColumnSinglePlateBeamLeV = ULColCnx_SP_BP_Lev.ToDouble();
            if (ULColCnx_SP_BP_Leh != null)
                MyJoint.UpperLeftConnectorColumnSinglePlateBeamLeH = ULColCnx_SP_BP_Leh.ToDouble();
            if (ULColCnx_SP_a != null)
                MyJoint.UpperLeftConnectorColumnSinglePlatea = ULColCnx_SP_a.ToDouble();
            if (ULColCnx_SP_BP_bolts_bolt != null)
                MyJoint.UpperLeftConnectorColumnSinglePlateBeamBolt = mDatabase.Bolts[ULColCnx_SP_BP_bolts_bolt];
            MyJoint.UpperLeftConnectorColumnSinglePlateBeamHoleType = ULColCnx_SP_BP_bolts_bolt_HT;
            MyJoint.UpperLeftConnectorColumnSinglePlateBeamVertSlot = ULColCnx_SP_BP_bolts_bolt_VertSlot;
            if (ULColCnx_SP_SP_welds_Weld != null)
                MyJoint.UpperLeftConnectorColumnSinglePlateSupportWeld = mDatabase.Welds[ULColCnx_SP_SP_welds_Weld];
            MyJoint.UpperLeftConnectorColumnSinglePlateSupportWeldD = ULColCnx_SP_SP_welds_Weld_D;
            if (ULColCnx_SP_Eccentricity != null)
                MyJoint.UpperLeftConnectorColumnSinglePlateEccentricity = ULColCnx_SP_Eccentricity.ToDouble();
            if (ULColCnx_DW_BP_welds_Weld != null)
                MyJoint.UpperLeftConnectorColumnDirectlyWeldedBeamWeld = mDatabase.Welds[ULColCnx_DW_BP_welds_Weld];
            MyJoint.UpperLeftConnectorColumnDirectlyWeldedBeamWeldD = ULColCnx_DW_BP_welds_Weld_D;
            if (ULColCnx_CA_Angle != null)
                MyJoint.UpperLeftConnectorColumnClipAnglesSection = mDatabase.Sections[ULColCnx_CA_Angle];
            if (ULColCnx_CA_Material != null)
                MyJoint.UpperLeftConnectorColumnClipAnglesMaterial = mDatabase.Materials[ULColCnx_CA_Material];
            MyJoint.UpperLeftConnectorColumnClipAnglesLongSideOnSupport = ULColCnx_CA_LongSideOnSupport;
            if (ULColCnx_CA_Eccentricity != null)
                MyJoint.UpperLeftConnectorColumnClipAnglesEccentricity = ULColCnx_CA_Eccentricity.ToDouble();
            // The upper-left welded-to-support flag also goes to
            // ConnectorColumnConnectorWeldedToSupport rather than to a ClipAngles member.
            MyJoint.UpperLeftConnectorColumnConnectorWeldedToSupport = ULColCnx_CA_WeldedToSupport;
            if (ULColCnx_CA_Gage != null)
                MyJoint.UpperLeftConnectorColumnClipAnglesGage = ULColCnx_CA_Gage.ToDouble();
            MyJoint.UpperLeftConnectorColumnClipAnglesSupportNrow = ULColCnx_CA_SP_bolts_nrow;
            MyJoint.UpperLeftConnectorColumnClipAnglesSupportNcol = ULColCnx_CA_SP_bolts_ncol;
            if (ULColCnx_CA_SP_bolts_spaH != null)
                MyJoint.UpperLeftConnectorColumnClipAnglesSupportSpaH = ULColCnx_CA_SP_bolts_spaH.ToDouble();
            if (ULColCnx_CA_SP_bolts_spaV != null)
                MyJoint.UpperLeftConnectorColumnClipAnglesSupportSpaV = ULColCnx_CA_SP_bolts_spaV.ToDouble();
            if (ULColCnx_CA_SP_Leh != null)
                MyJoint.UpperLeftConnectorColumnClipAnglesSupportLeH = ULColCnx_CA_SP_Leh.ToDouble();
            if (ULColCnx_CA_SP_Lev != null)
                MyJoint.UpperLeftConnectorColumnClipAnglesSupportLeV = ULColCnx_CA_SP_Lev.ToDouble();
            if (ULColCnx_CA_SP_bolts_bolt != null)
                MyJoint.UpperLeftConnectorColumnClipAnglesSupportBolt = mDatabase.Bolts[ULColCnx_CA_SP_bolts_bolt];
            MyJoint.UpperLeftConnectorColumnClipAnglesSupportHoleType = ULColCnx_CA_SP_bolts_bolt_HT;
            MyJoint.UpperLeftConnectorColumnClipAnglesSupportVertSlot = ULColCnx_CA_SP_bolts_bolt_VertSlot;
            if (ULColCnx_CA_SP_welds_Weld != null)
                MyJoint.UpperLeftConnectorColumnClipAnglesSupportWeld = mDatabase.Welds[ULColCnx_CA_SP_welds_Weld];
            MyJoint.UpperLeftConnectorColumnClipAnglesSupportWeldD = ULColCnx_CA_SP_welds_Weld_D;
            MyJoint.UpperLeftConnectorColumnClipAnglesWeldedToBeam = ULColCnx_CA_WeldedToBeam;
            MyJoint.UpperLeftConnectorColumnClipAnglesBeamNrow = ULColCnx_CA_BP_bolts_nrow;
            MyJoint.UpperLeftConnectorColumnClipAnglesBeamNcol = ULColCnx_CA_BP_bolts_ncol;
            if (ULColCnx_CA_BP_bolts_spaH != null)
                MyJoint.UpperLeftConnectorColumnClipAnglesBeamSpaH = ULColCnx_CA_BP_bolts_spaH.ToDouble();
            if (ULColCnx_CA_BP_bolts_spaV != null)
                MyJoint.UpperLeftConnectorColumnClipAnglesBeamSpaV = ULColCnx_CA_BP_bolts_spaV.ToDouble();
            if (ULColCnx_CA_BP_Leh != null)
                MyJoint.UpperLeftConnectorColumnClipAnglesBeamLeH = ULColCnx_CA_BP_Leh.ToDouble();
            if (ULColCnx_CA_BP_Lev != null)
                MyJoint.UpperLeftConnectorColumnClipAnglesBeamLeV = ULColCnx_CA_BP_Lev.ToDouble();
            if (ULColCnx_CA_BP_bolts_bolt != null)
                MyJoint.UpperLeftConnectorColumnClipAnglesBeamBolt = mDatabase.Bolts[ULColCnx_CA_BP_bolts_bolt];
            MyJoint.UpperLeftConnectorColumnClipAnglesBeamHoleType = ULColCnx_CA_BP_bolts_bolt_HT;
            MyJoint.UpperLeftConnectorColumnClipAnglesBeamVertSlot = ULColCnx_CA_BP_bolts_bolt_VertSlot;
            if (ULColCnx_CA_BP_welds_Weld != null)
                MyJoint.UpperLeftConnectorColumnClipAnglesBeamWeld = mDatabase.Welds[ULColCnx_CA_BP_welds_Weld];
            MyJoint.UpperLeftConnectorColumnClipAnglesBeamWeldD = ULColCnx_CA_BP_welds_Weld_D;
            // The upper-left clip angle length also comes from the SP field ULColCnx_CA_SP_L.
            if (ULColCnx_CA_SP_L != null)
                MyJoint.UpperLeftConnectorColumnClipAnglesLength = ULColCnx_CA_SP_L.ToDouble();
            // The gusset is welded directly to the base plate (its only beam-side connector).
            MyJoint.UpperLeftConnectorBeamType = GussetConnectorType.DirectlyWelded;
            // Only the weld and its size are passed for the upper-left beam side, under the fixed
            // directly welded type.
            if (ULBeamCnx_DW_BP_welds_Weld != null)
                MyJoint.UpperLeftConnectorBeamDirectlyWeldedBeamWeld = mDatabase.Welds[ULBeamCnx_DW_BP_welds_Weld];
            MyJoint.UpperLeftConnectorBeamDirectlyWeldedBeamWeldD = ULBeamCnx_DW_BP_welds_Weld_D;
            // No try block surrounds this call. Any exception from UpdateData therefore leaves
            // AssingData with the joint already holding every new value set above.
            MyJoint.UpdateData();
        }

        /// <summary>
        /// The joint's values read back, those of a brace only when the joint has it; a null section,
        /// material, bolt or weld keeps the name, and a quantity is read in the kind and unit of the value it holds.
        /// </summary>
        public override void AcquireData(Joint Joint, Object DesignParameters)
        {
            // Same precondition as AssingData: a joint of any other type leaves MyJoint null, and
            // the first read throws. DesignParameters is never read here, so the design options
            // stay as the connection holds them.
            GussetBasePlateBracesJoint MyJoint = Joint as GussetBasePlateBracesJoint;
            // Flags, types and counts are read back unconditionally. Only quantities and database
            // objects have checks in front of them.
            Manual = MyJoint.ManualGeometry;
            MomentProvidedBy = MyJoint.MomentProvidedBy;
            OptimizePlateThickness = MyJoint.OptimizePlateThickness;
            // A quantity is refreshed only when the connection already holds one, since FromSample
            // needs it as its sample. A null quantity stays null even when the joint has a number.
            // Example: with OptimizationPlateMaxThickness null, the field is still null after this
            // call, whatever maximum the joint holds.
            if (OptimizationPlateMaxThickness != null)
                OptimizationPlateMaxThickness = Quantity.FromSample(MyJoint.OptimizationPlateMaxThickness, OptimizationPlateMaxThickness);
            if (OptimizationPlateMinThickness != null)
                OptimizationPlateMinThickness = Quantity.FromSample(MyJoint.OptimizationPlateMinThickness, OptimizationPlateMinThickness);
            if (OptimizationPlateThicknessStep != null)
                OptimizationPlateThicknessStep = Quantity.FromSample(MyJoint.OptimizationPlateThicknessStep, OptimizationPlateThicknessStep);
            OptimizeLongDim = MyJoint.OptimizeLongDim;
            if (OptimizationPlateMaxLongDim != null)
                OptimizationPlateMaxLongDim = Quantity.FromSample(MyJoint.OptimizationPlateMaxLongDim, OptimizationPlateMaxLongDim);
            if (OptimizationPlateMinLongDim != null)
                OptimizationPlateMinLongDim = Quantity.FromSample(MyJoint.OptimizationPlateMinLongDim, OptimizationPlateMinLongDim);
            OptimizeTransvDim = MyJoint.OptimizeTransvDim;
            if (OptimizationPlateMaxTransvDim != null)
                OptimizationPlateMaxTransvDim = Quantity.FromSample(MyJoint.OptimizationPlateMaxTransvDim, OptimizationPlateMaxTransvDim);
            if (OptimizationPlateMinTransvDim != null)
                OptimizationPlateMinTransvDim = Quantity.FromSample(MyJoint.OptimizationPlateMinTransvDim, OptimizationPlateMinTransvDim);
            if (OptimizationPlateDimStep != null)
                OptimizationPlateDimStep = Quantity.FromSample(MyJoint.OptimizationPlateDimStep, OptimizationPlateDimStep);
            OptimizeAnchorsDiameter = MyJoint.OptimizeAnchorsDiameter;
            if (OptimizationMinAnchorEffectiveLength != null)
                OptimizationMinAnchorEffectiveLength = Quantity.FromSample(MyJoint.OptimizationMinAnchorEffectiveLength, OptimizationMinAnchorEffectiveLength);
            ConserveDuringOptimization = MyJoint.ConserveDuringOptimization;
            // HasURBrace and HasULBrace are refreshed here. The brace reads below, however, test
            // MyJoint.HasUpperRightBrace and MyJoint.HasUpperLeftBrace directly, not these fields.
            HasURBrace = MyJoint.HasUpperRightBrace;
            HasULBrace = MyJoint.HasUpperLeftBrace;
            // A name is taken from the joint's object only when that object exists. A null column
            // section on the joint leaves ColumnSection as it was instead of clearing it.
            if (MyJoint.ColumnSection != null)
                ColumnSection = MyJoint.ColumnSection.Name;
            if (MyJoint.ColumnMaterial != null)
                ColumnMaterial = MyJoint.ColumnMaterial.Name;
            ColumnOrientation = MyJoint.ColumnOrientation;
            SupportingMemberFlangePosition = MyJoint.SupportingMemberFlangePosition;
            ColumnInverted = MyJoint.ColumnInverted;
            // The column offsets come back only into existing samples. The orientation, flange
            // position and inverted flag above are always overwritten.
            if (ColumnLongitudinalOffset != null)
                ColumnLongitudinalOffset = Quantity.FromSample(MyJoint.ColumnLongitudinalOffset, ColumnLongitudinalOffset);
            if (ColumnTransversalOffset != null)
                ColumnTransversalOffset = Quantity.FromSample(MyJoint.ColumnTransversalOffset, ColumnTransversalOffset);
            // The opposite-stiffener flag, dimensions and weld are read whether or not the
            // stiffener is considered. The weld name is refreshed only when the joint holds a weld
            // object.
            ConsiderOppositeStiffener = MyJoint.ConsiderOppositeStiffener;
            if (OppositeStiffenerDimOnColumn != null)
                OppositeStiffenerDimOnColumn = Quantity.FromSample(MyJoint.OppositeStiffenerDimOnColumn, OppositeStiffenerDimOnColumn);
            if (OppositeStiffenerDimOnBasePlate != null)
                OppositeStiffenerDimOnBasePlate = Quantity.FromSample(MyJoint.OppositeStiffenerDimOnBasePlate, OppositeStiffenerDimOnBasePlate);
            if (MyJoint.OppositeStiffenerWeld != null)
                OppositeStiffenerWeld = MyJoint.OppositeStiffenerWeld.Name;
            OppositeStiffenerWeldD = MyJoint.OppositeStiffenerWeldD;
            // Every upper-right value is gated on the joint having that brace. Example: with no
            // upper-right brace and URBrace_Length holding an earlier value, that value survives
            // this call unchanged, and AssingData will send it again next time.
            if (MyJoint.HasUpperRightBrace && MyJoint.UpperRightBraceSection != null)
                URBrace_Section = MyJoint.UpperRightBraceSection.Name;
            if (MyJoint.HasUpperRightBrace && MyJoint.UpperRightBraceMaterial != null)
                URBrace_Material = MyJoint.UpperRightBraceMaterial.Name;
            if (MyJoint.HasUpperRightBrace)
                URBrace_SlopeAngle = MyJoint.UpperRightBraceSlopeAngle;
            if (MyJoint.HasUpperRightBrace)
                URBrace_Rotation = MyJoint.UpperRightBraceRotationAngle;
            if (MyJoint.HasUpperRightBrace)
                URBrace_DoubleSection = MyJoint.UpperRightBraceDouble;
            if (MyJoint.HasUpperRightBrace)
                URBrace_OSL = MyJoint.UpperRightBraceOSLonBeamSide;
            if (MyJoint.HasUpperRightBrace)
                URBrace_LSOG = MyJoint.UpperRightBraceLongSideOverGusset;
            if (MyJoint.HasUpperRightBrace)
                URBrace_Invert = MyJoint.UpperRightBraceInvert;
            // Brace quantities need both conditions: the brace must exist and the field must
            // already hold a sample. Otherwise the field is left untouched.
            if (MyJoint.HasUpperRightBrace && URBrace_dV != null)
                URBrace_dV = Quantity.FromSample(MyJoint.UpperRightBracedV, URBrace_dV);
            if (MyJoint.HasUpperRightBrace && URBrace_Length != null)
                URBrace_Length = Quantity.FromSample(MyJoint.UpperRightBraceLength, URBrace_Length);
            if (MyJoint.HasUpperRightBrace && URBrace_WP_x != null)
                URBrace_WP_x = Quantity.FromSample(MyJoint.UpperRightBraceWpX, URBrace_WP_x);
            if (MyJoint.HasUpperRightBrace && URBrace_WP_y != null)
                URBrace_WP_y = Quantity.FromSample(MyJoint.UpperRightBraceWpY, URBrace_WP_y);
            if (MyJoint.HasUpperRightBrace && URBrace_GussetPlate_Le != null)
                URBrace_GussetPlate_Le = Quantity.FromSample(MyJoint.UpperRightBraceGussetPlateLe, URBrace_GussetPlate_Le);
            // GussetPlateL1 comes back into LeS and GussetPlateL2 into LeI, the reverse of
            // AssingData's pairing.
            if (MyJoint.HasUpperRightBrace && URBrace_GussetPlate_LeS != null)
                URBrace_GussetPlate_LeS = Quantity.FromSample(MyJoint.UpperRightBraceGussetPlateL1, URBrace_GussetPlate_LeS);
            if (MyJoint.HasUpperRightBrace && URBrace_GussetPlate_LeI != null)
                URBrace_GussetPlate_LeI = Quantity.FromSample(MyJoint.UpperRightBraceGussetPlateL2, URBrace_GussetPlate_LeI);
            // The upper-left member reads mirror the upper-right ones, each gated on
            // MyJoint.HasUpperLeftBrace.
            if (MyJoint.HasUpperLeftBrace && MyJoint.UpperLeftBraceSection != null)
                ULBrace_Section = MyJoint.UpperLeftBraceSection.Name;
            if (MyJoint.HasUpperLeftBrace && MyJoint.UpperLeftBraceMaterial != null)
                ULBrace_Material = MyJoint.UpperLeftBraceMaterial.Name;
            if (MyJoint.HasUpperLeftBrace)
                ULBrace_SlopeAngle = MyJoint.UpperLeftBraceSlopeAngle;
            if (MyJoint.HasUpperLeftBrace)
                ULBrace_Rotation = MyJoint.UpperLeftBraceRotationAngle;
            if (MyJoint.HasUpperLeftBrace)
                ULBrace_DoubleSection = MyJoint.UpperLeftBraceDouble;
            if (MyJoint.HasUpperLeftBrace)
                ULBrace_OSL = MyJoint.UpperLeftBraceOSLonBeamSide;
            if (MyJoint.HasUpperLeftBrace)
                ULBrace_LSOG = MyJoint.UpperLeftBraceLongSideOverGusset;
            if (MyJoint.HasUpperLeftBrace)
                ULBrace_Invert = MyJoint.UpperLeftBraceInvert;
            if (MyJoint.HasUpperLeftBrace && ULBrace_dV != null)
                ULBrace_dV = Quantity.FromSample(MyJoint.UpperLeftBracedV, ULBrace_dV);
            if (MyJoint.HasUpperLeftBrace && ULBrace_Length != null)
                ULBrace_Length = Quantity.FromSample(MyJoint.UpperLeftBraceLength, ULBrace_Length);
            if (MyJoint.HasUpperLeftBrace && ULBrace_WP_x != null)
                ULBrace_WP_x = Quantity.FromSample(MyJoint.UpperLeftBraceWpX, ULBrace_WP_x);
            if (MyJoint.HasUpperLeftBrace && ULBrace_WP_y != null)
                ULBrace_WP_y = Quantity.FromSample(MyJoint.UpperLeftBraceWpY, ULBrace_WP_y);
            if (MyJoint.HasUpperLeftBrace && ULBrace_GussetPlate_Le != null)
                ULBrace_GussetPlate_Le = Quantity.FromSample(MyJoint.UpperLeftBraceGussetPlateLe, ULBrace_GussetPlate_Le);
            if (MyJoint.HasUpperLeftBrace && ULBrace_GussetPlate_LeS != null)
                ULBrace_GussetPlate_LeS = Quantity.FromSample(MyJoint.UpperLeftBraceGussetPlateL1, ULBrace_GussetPlate_LeS);
            if (MyJoint.HasUpperLeftBrace && ULBrace_GussetPlate_LeI != null)
                ULBrace_GussetPlate_LeI = Quantity.FromSample(MyJoint.UpperLeftBraceGussetPlateL2, ULBrace_GussetPlate_LeI);
            // The base plate values have no brace gate. The location is always read, and the
            // offsets, plan size and thickness are read when a sample exists.
            BasePlateLocation = MyJoint.BasePlateLocation;
            if (BasePlateLongitudinalOffset != null)
                BasePlateLongitudinalOffset = Quantity.FromSample(MyJoint.BasePlateLongitudinalOffset, BasePlateLongitudinalOffset);
            if (BasePlateTransversalOffset != null)
                BasePlateTransversalOffset = Quantity.FromSample(MyJoint.BasePlateTransversalOffset, BasePlateTransversalOffset);
            if (BasePlateLongitudinalDim != null)
                BasePlateLongitudinalDim = Quantity.FromSample(MyJoint.BasePlateLongitudinalDim, BasePlateLongitudinalDim);
            if (BasePlateTransversalDim != null)
                BasePlateTransversalDim = Quantity.FromSample(MyJoint.BasePlateTransversalDim, BasePlateTransversalDim);
            if (BasePlateThickness != null)
                BasePlateThickness = Quantity.FromSample(MyJoint.BasePlateThickness, BasePlateThickness);
            // Base plate material and weld names come back only from non-null joint objects. The
            // weld size below is always read.
            if (MyJoint.BasePlateMaterial != null)
                BasePlateMaterial = MyJoint.BasePlateMaterial.Name;
            if (MyJoint.BasePlateWeld != null)
                BasePlateWeld = MyJoint.BasePlateWeld.Name;
            // The joint's HasExternalFlangeFaceWeldOnly returns to
            // ConsiderExternalFlangeFaceWeldOnly, reversing the rename made in AssingData.
            ConsiderExternalFlangeFaceWeldOnly = MyJoint.HasExternalFlangeFaceWeldOnly;
            BasePlateWeldD = MyJoint.BasePlateWeldD;
            OverrideConcreteAreaPlateAreaRatio = MyJoint.OverrideConcreteAreaPlateAreaRatio;
            ConcreteAreaPlateAreaRatio = MyJoint.ConcreteAreaPlateAreaRatio;
            // HasShearLug returns to ConsiderShearLug, and the lug's other values are read whether
            // the lug is on or off.
            ConsiderShearLug = MyJoint.HasShearLug;
            ShearLugOrientation = MyJoint.ShearLugOrientation;
            ConsiderShearLugWidthAsBasePlate = MyJoint.ConsiderShearLugWidthAsBasePlate;
            if (ShearLugWidth != null)
                ShearLugWidth = Quantity.FromSample(MyJoint.ShearLugWidth, ShearLugWidth);
            if (ShearLugDepth != null)
                ShearLugDepth = Quantity.FromSample(MyJoint.ShearLugDepth, ShearLugDepth);
            if (ShearLugThickness != null)
                ShearLugThickness = Quantity.FromSample(MyJoint.ShearLugThickness, ShearLugThickness);
            ShearLugWeldType = MyJoint.ShearLugWeldType;
            if (MyJoint.ShearLugWeld != null)
                ShearLugWeld = MyJoint.ShearLugWeld.Name;
            ShearLugWeldD = MyJoint.ShearLugWeldD;
            // Support and pedestal values are read unconditionally, apart from the sample check on
            // each quantity and the null check on the material.
            SupportWithPedestal = MyJoint.SupportWithPedestal;
            if (SupportPedestalLongitudinalDim != null)
                SupportPedestalLongitudinalDim = Quantity.FromSample(MyJoint.SupportPedestalLongitudinalDim, SupportPedestalLongitudinalDim);
            if (SupportPedestalTransversalDim != null)
                SupportPedestalTransversalDim = Quantity.FromSample(MyJoint.SupportPedestalTransversalDim, SupportPedestalTransversalDim);
            if (SupportLongitudinalDim != null)
                SupportLongitudinalDim = Quantity.FromSample(MyJoint.SupportLongitudinalDim, SupportLongitudinalDim);
            if (SupportTransversalDim != null)
                SupportTransversalDim = Quantity.FromSample(MyJoint.SupportTransversalDim, SupportTransversalDim);
            if (SupportThickness != null)
                SupportThickness = Quantity.FromSample(MyJoint.SupportThickness, SupportThickness);
            if (MyJoint.SupportMaterial != null)
                SupportMaterial = MyJoint.SupportMaterial.Name;
            SupportConsiderGrout = MyJoint.SupportConsiderGrout;
            if (SupportGroutThickness != null)
                SupportGroutThickness = Quantity.FromSample(MyJoint.SupportGroutThickness, SupportGroutThickness);
            // Anchor layout kind and all three counts are always overwritten from the joint. The
            // edge distances and spacing need samples.
            AnchorGeometry = MyJoint.AnchorGeometry;
            AnchorsNrRows = MyJoint.AnchorsNrRows;
            AnchorsNrPerRow = MyJoint.AnchorsNrPerRow;
            AnchorsCircularNr = MyJoint.AnchorsCircularNr;
            if (AnchorsLeV != null)
                AnchorsLeV = Quantity.FromSample(MyJoint.AnchorsLeV, AnchorsLeV);
            if (AnchorsLeH != null)
                AnchorsLeH = Quantity.FromSample(MyJoint.AnchorsLeH, AnchorsLeH);
            if (AnchorsSpa != null)
                AnchorsSpa = Quantity.FromSample(MyJoint.AnchorsSpa, AnchorsSpa);
            AnchorType = MyJoint.AnchorType;
            AnchorHeadType = MyJoint.AnchorHeadType;
            AnchorLockNutProvided = MyJoint.AnchorLockNutProvided;
            // The anchor name is refreshed only when the joint holds an anchor object. Otherwise
            // the previous name stays.
            if (MyJoint.Anchor != null)
                Anchor = MyJoint.Anchor.Name;
            if (AnchorsLength != null)
                AnchorsLength = Quantity.FromSample(MyJoint.AnchorsLength, AnchorsLength);
            if (MyJoint.AnchorMaterial != null)
                AnchorMaterial = MyJoint.AnchorMaterial.Name;
            // The reinforcement flags, diameters and bar counts are always read. The two grades
            // need existing samples to come back.
            AnchorReinforcementType = MyJoint.AnchorReinforcementType;
            AnchorTensionReinforcement = MyJoint.AnchorTensionReinforcement;
            AnchorTensionReinforcementDiameter = MyJoint.AnchorTensionReinforcementDiameter;
            if (AnchorTensionReinforcementGrade != null)
                AnchorTensionReinforcementGrade = Quantity.FromSample(MyJoint.AnchorTensionReinforcementGrade, AnchorTensionReinforcementGrade);
            AnchorTensionReinforcementBarsNumber = MyJoint.AnchorTensionReinforcementBarsNumber;
            AnchorShearReinforcement = MyJoint.AnchorShearReinforcement;
            AnchorShearReinforcementDiameter = MyJoint.AnchorShearReinforcementDiameter;
            if (AnchorShearReinforcementGrade != null)
                AnchorShearReinforcementGrade = Quantity.FromSample(MyJoint.AnchorShearReinforcementGrade, AnchorShearReinforcementGrade);
            AnchorShearReinforcementBarsNumberMajorAxis = MyJoint.AnchorShearReinforcementBarsNumberMajorAxis;
            AnchorShearReinforcementBarsNumberMinorAxis = MyJoint.AnchorShearReinforcementBarsNumberMinorAxis;
            // BasePlateShape is read without any check. The brace-gated gusset and connector
            // values follow.
            BasePlateShape = MyJoint.BasePlateShape;
            // The upper-right gusset plate values are read only for an existing brace, with the
            // quantities also needing samples.
            if (MyJoint.HasUpperRightBrace && URBrace_GussetPlate_t != null)
                URBrace_GussetPlate_t = Quantity.FromSample(MyJoint.UpperRightBraceGussetPlatet, URBrace_GussetPlate_t);
            if (MyJoint.HasUpperRightBrace && MyJoint.UpperRightBraceGussetPlateMaterial != null)
                URBrace_GussetPlate_Material = MyJoint.UpperRightBraceGussetPlateMaterial.Name;
            if (MyJoint.HasUpperRightBrace && URBrace_GussetPlate_VerLength != null)
                URBrace_GussetPlate_VerLength = Quantity.FromSample(MyJoint.UpperRightBraceGussetPlateVerLength, URBrace_GussetPlate_VerLength);
            if (MyJoint.HasUpperRightBrace && URBrace_GussetPlate_HorLength != null)
                URBrace_GussetPlate_HorLength = Quantity.FromSample(MyJoint.UpperRightBraceGussetPlateHorLength, URBrace_GussetPlate_HorLength);
            // The connector type and the three connector flags come back for an existing brace,
            // each as its own value.
            if (MyJoint.HasUpperRightBrace)
                URBrace_ConnectorType = MyJoint.UpperRightBraceConnectorType;
            if (MyJoint.HasUpperRightBrace && URBrace_s != null)
                URBrace_s = Quantity.FromSample(MyJoint.UpperRightBraceSetBack, URBrace_s);
            if (MyJoint.HasUpperRightBrace && URBraceDirectlyBoltedEndPlateBraceSetback != null)
                URBraceDirectlyBoltedEndPlateBraceSetback = Quantity.FromSample(MyJoint.UpperRightBraceDirectlyBoltedEndPlateBraceSetback, URBraceDirectlyBoltedEndPlateBraceSetback);
            if (MyJoint.HasUpperRightBrace)
                URBrace_WithAngles = MyJoint.UpperRightBraceWithAngles;
            if (MyJoint.HasUpperRightBrace)
                URBrace_WithPlates = MyJoint.UpperRightBraceWithPlates;
            if (MyJoint.HasUpperRightBrace)
                URBrace_DC_Welded = MyJoint.UpperRightBraceDirectlyWelded;
            // The directly bolted bolt name is refreshed only when the joint holds a bolt object.
            // Hole types and slots follow unconditionally within the brace gate.
            if (MyJoint.HasUpperRightBrace && MyJoint.UpperRightBraceDirectlyBoltedBolt != null)
                URBrace_DC_Bolts_bolt = MyJoint.UpperRightBraceDirectlyBoltedBolt.Name;
            if (MyJoint.HasUpperRightBrace)
                URBrace_DC_Bolts_bolt_HT = MyJoint.UpperRightBraceDirectlyBoltedHT;
            if (MyJoint.HasUpperRightBrace)
                URBrace_DC_Bolts_bolt_VertSlot = MyJoint.UpperRightBraceDirectlyBoltedVertSlot;
            // The URGusset_ hole type and slot direction come from the gusset-side joint members,
            // separate from the brace-side pair.
            if (MyJoint.HasUpperRightBrace)
                URGusset_DC_Bolts_bolt_HT = MyJoint.UpperRightGussetDirectlyBoltedHoleType;
            if (MyJoint.HasUpperRightBrace)
                URGusset_DC_Bolts_bolt_VertSlot = MyJoint.UpperRightGussetDirectlyBoltedSlotDirection;
            if (MyJoint.HasUpperRightBrace)
                URBrace_DC_Bolts_ncol = MyJoint.UpperRightBraceDirectlyBoltedNcol;
            if (MyJoint.HasUpperRightBrace)
                URBrace_DC_Bolts_nrow = MyJoint.UpperRightBraceDirectlyBoltedNrow;
            if (MyJoint.HasUpperRightBrace && URBrace_DC_Bolts_spaH != null)
                URBrace_DC_Bolts_spaH = Quantity.FromSample(MyJoint.UpperRightBraceDirectlyBoltedSpaH, URBrace_DC_Bolts_spaH);
            if (MyJoint.HasUpperRightBrace && URBrace_DC_Bolts_spaV != null)
                URBrace_DC_Bolts_spaV = Quantity.FromSample(MyJoint.UpperRightBraceDirectlyBoltedSpaV, URBrace_DC_Bolts_spaV);
            if (MyJoint.HasUpperRightBrace && URBrace_DC_Leh != null)
                URBrace_DC_Leh = Quantity.FromSample(MyJoint.UpperRightBraceDirectlyBoltedLeH, URBrace_DC_Leh);
            if (MyJoint.HasUpperRightBrace && URBrace_DC_Lev != null)
                URBrace_DC_Lev = Quantity.FromSample(MyJoint.UpperRightBraceDirectlyBoltedLeV, URBrace_DC_Lev);
            // The tie rod values come back from the same members AssingData wrote. The weld size
            // is read without a null check, unlike the weld name.
            if (MyJoint.HasUpperRightBrace && MyJoint.UpperRightBraceDirectlyBoltedTieRodPlateMaterial != null)
                URBrace_DC_TieRod_PlateMaterial = MyJoint.UpperRightBraceDirectlyBoltedTieRodPlateMaterial.Name;
            if (MyJoint.HasUpperRightBrace && URBrace_DC_TieRod_PlateThickness != null)
                URBrace_DC_TieRod_PlateThickness = Quantity.FromSample(MyJoint.UpperRightBraceDirectlyBoltedTieRodPlateThickness, URBrace_DC_TieRod_PlateThickness);
            if (MyJoint.HasUpperRightBrace && URBrace_DC_TieRod_Setback != null)
                URBrace_DC_TieRod_Setback = Quantity.FromSample(MyJoint.UpperRightBraceDirectlyBoltedTieRodSetback, URBrace_DC_TieRod_Setback);
            if (MyJoint.HasUpperRightBrace && MyJoint.UpperRightBraceDirectlyBoltedTieRodWeld != null)
                URBrace_DC_TieRod_Weld = MyJoint.UpperRightBraceDirectlyBoltedTieRodWeld.Name;
            if (MyJoint.HasUpperRightBrace)
                URBrace_DC_TieRod_WeldD = MyJoint.UpperRightBraceDirectlyBoltedTieRodWeldD;
            if (MyJoint.HasUpperRightBrace && URBrace_DC_TieRod_WeldLength != null)
                URBrace_DC_TieRod_WeldLength = Quantity.FromSample(MyJoint.UpperRightBraceDirectlyBoltedTieRodWeldLength, URBrace_DC_TieRod_WeldLength);
            if (MyJoint.HasUpperRightBrace && URBrace_DC_TieRod_WeldClearance != null)
                URBrace_DC_TieRod_WeldClearance = Quantity.FromSample(MyJoint.UpperRightBraceDirectlyBoltedTieRodWeldClearance, URBrace_DC_TieRod_WeldClearance);
            if (MyJoint.HasUpperRightBrace && URBrace_DC_Toe_L != null)
                URBrace_DC_Toe_L = Quantity.FromSample(MyJoint.UpperRightBraceDirectlyWeldedToeL, URBrace_DC_Toe_L);
            if (MyJoint.HasUpperRightBrace && URBrace_DC_Heel_L != null)
                URBrace_DC_Heel_L = Quantity.FromSample(MyJoint.UpperRightBraceDirectlyWeldedHeelL, URBrace_DC_Heel_L);
            // The directly welded weld name and size. The setback below comes from
            // UpperRightDirectlyWeldedSetBack into URBrace_DC_s.
            if (MyJoint.HasUpperRightBrace && MyJoint.UpperRightBraceDirectlyWeldedWeld != null)
                URBrace_DC_Weld = MyJoint.UpperRightBraceDirectlyWeldedWeld.Name;
            if (MyJoint.HasUpperRightBrace)
                URBrace_DC_Weld_D = MyJoint.UpperRightBraceDirectlyWeldedD;
            if (MyJoint.HasUpperRightBrace && URBrace_DC_s != null)
                URBrace_DC_s = Quantity.FromSample(MyJoint.UpperRightDirectlyWeldedSetBack, URBrace_DC_s);
            // The end connection and tee connector types are always read within the brace gate.
            // The names and thicknesses that follow need joint objects or samples.
            if (MyJoint.HasUpperRightBrace)
                URBrace_DC_EndConnectionType = MyJoint.UpperRightBraceDirectlyBoltedEndConnectionType;
            if (MyJoint.HasUpperRightBrace)
                URBrace_DC_EndTeeConnectorType = MyJoint.UpperRightBraceDirectlyBoltedEndTeeConnectorType;
            if (MyJoint.HasUpperRightBrace && MyJoint.UpperRightBraceDirectlyBoltedEndTeeConnectorMaterial != null)
                URBrace_DC_EndTeeConnectorMaterial = MyJoint.UpperRightBraceDirectlyBoltedEndTeeConnectorMaterial.Name;
            if (MyJoint.HasUpperRightBrace && MyJoint.UpperRightBraceDirectlyBoltedEndTeeSection != null)
                URBrace_DC_EndTeeSection = MyJoint.UpperRightBraceDirectlyBoltedEndTeeSection.Name;
            if (MyJoint.HasUpperRightBrace && URBrace_DC_EndTeePlateThickness != null)
                URBrace_DC_EndTeePlateThickness = Quantity.FromSample(MyJoint.UpperRightBraceDirectlyBoltedEndTeePlateThickness, URBrace_DC_EndTeePlateThickness);
            if (MyJoint.HasUpperRightBrace && URBrace_DC_EndFlangePlateThickness != null)
                URBrace_DC_EndFlangePlateThickness = Quantity.FromSample(MyJoint.UpperRightBraceDirectlyBoltedEndTeeFlangePlateThickness, URBrace_DC_EndFlangePlateThickness);
            if (MyJoint.HasUpperRightBrace && URBrace_FlattenedEndClearance != null)
                URBrace_FlattenedEndClearance = Quantity.FromSample(MyJoint.UpperRightBraceDirectlyBoltedFlattenedEndClearance, URBrace_FlattenedEndClearance);
            if (MyJoint.HasUpperRightBrace && MyJoint.UpperRightBraceDirectlyBoltedEndPlateMaterial != null)
                URBrace_DC_EndPlateMaterial = MyJoint.UpperRightBraceDirectlyBoltedEndPlateMaterial.Name;
            if (MyJoint.HasUpperRightBrace && URBrace_DC_EndPlateThickness != null)
                URBrace_DC_EndPlateThickness = Quantity.FromSample(MyJoint.UpperRightBraceDirectlyBoltedEndPlateThickness, URBrace_DC_EndPlateThickness);
            if (MyJoint.HasUpperRightBrace && MyJoint.UpperRightBraceDirectlyBoltedCoverPlatesMaterial != null)
                URBrace_DC_CoverPlatesMaterial = MyJoint.UpperRightBraceDirectlyBoltedCoverPlatesMaterial.Name;
            if (MyJoint.HasUpperRightBrace && URBrace_DC_CoverPlatesSpliceGap != null)
                URBrace_DC_CoverPlatesSpliceGap = Quantity.FromSample(MyJoint.UpperRightBraceDirectlyBoltedCoverPlatesSpliceGap, URBrace_DC_CoverPlatesSpliceGap);
            if (MyJoint.HasUpperRightBrace && URBrace_DC_CoverPlatesThickness != null)
                URBrace_DC_CoverPlatesThickness = Quantity.FromSample(MyJoint.UpperRightBraceDirectlyBoltedCoverPlatesThickness, URBrace_DC_CoverPlatesThickness);
            if (MyJoint.HasUpperRightBrace && MyJoint.UpperRightBraceDirectlyBoltedEndWeld != null)
                URBrace_DC_EndWeld = MyJoint.UpperRightBraceDirectlyBoltedEndWeld.Name;
            if (MyJoint.HasUpperRightBrace)
                URBrace_DC_EndWeld_D = MyJoint.UpperRightBraceDirectlyBoltedEndWeldD;
            // TeeStemFlangeWeldType returns to URBrace_DC_EndWeldType and TeeStemFlangeWeldD to
            // URBrace_DC_EndTeeStemFlangeWeldD.
            if (MyJoint.HasUpperRightBrace)
                URBrace_DC_EndWeldType = MyJoint.UpperRightBraceDirectlyBoltedTeeStemFlangeWeldType;
            if (MyJoint.HasUpperRightBrace)
                URBrace_DC_EndTeeStemFlangeWeldD = MyJoint.UpperRightBraceDirectlyBoltedTeeStemFlangeWeldD;
            if (MyJoint.HasUpperRightBrace && URBrace_DC_EndPlateBraceWeldClearance != null)
                URBrace_DC_EndPlateBraceWeldClearance = Quantity.FromSample(MyJoint.UpperRightBraceDirectlyBoltedEndPlateBraceWeldClearance, URBrace_DC_EndPlateBraceWeldClearance);
            if (MyJoint.HasUpperRightBrace && URBraceDirectlyBoltedEndPlateSlottedWeldLength != null)
                URBraceDirectlyBoltedEndPlateSlottedWeldLength = Quantity.FromSample(MyJoint.UpperRightBraceDirectlyBoltedEndPlateSlottedWeldLength, URBraceDirectlyBoltedEndPlateSlottedWeldLength);
            // The reinforcement-area flag is read ahead of the claw angles, matching its position
            // in AssingData.
            if (MyJoint.HasUpperRightBrace)
                URBrace_WithReinforcementArea = MyJoint.UpperRightBraceWithReinforcementArea;
            if (MyJoint.HasUpperRightBrace && MyJoint.UpperRightBraceClawAnglesSection != null)
                URBrace_Claw_Angle = MyJoint.UpperRightBraceClawAnglesSection.Name;
            if (MyJoint.HasUpperRightBrace && MyJoint.UpperRightBraceClawAnglesMaterial != null)
                URBrace_Claw_Material = MyJoint.UpperRightBraceClawAnglesMaterial.Name;
            if (MyJoint.HasUpperRightBrace)
                URBrace_Claw_LSOGus = MyJoint.UpperRightBraceClawAnglesLongSideOverGusset;
            if (MyJoint.HasUpperRightBrace)
                URBrace_Claw_Bolts_nrow = MyJoint.UpperRightBraceClawAnglesNrow;
            if (MyJoint.HasUpperRightBrace && URBrace_Claw_Gage != null)
                URBrace_Claw_Gage = Quantity.FromSample(MyJoint.UpperRightBraceClawAnglesGage, URBrace_Claw_Gage);
            // The joint's ClawAnglesSpaH comes back into URBrace_Claw_Bolts_spaV, closing the
            // pairing AssingData uses.
            if (MyJoint.HasUpperRightBrace && URBrace_Claw_Bolts_spaV != null)
                URBrace_Claw_Bolts_spaV = Quantity.FromSample(MyJoint.UpperRightBraceClawAnglesSpaH, URBrace_Claw_Bolts_spaV);
            if (MyJoint.HasUpperRightBrace && MyJoint.UpperRightBraceClawAnglesBolt != null)
                URBrace_Claw_Bolts_bolt = MyJoint.UpperRightBraceClawAnglesBolt.Name;
            if (MyJoint.HasUpperRightBrace)
                URBrace_Claw_Bolts_bolt_HT = MyJoint.UpperRightBraceClawAnglesHT;
            if (MyJoint.HasUpperRightBrace)
                URBrace_Claw_Bolts_bolt_VertSlot = MyJoint.UpperRightBraceClawAnglesVertSlot;
            if (MyJoint.HasUpperRightBrace && URBrace_Claw_Leh != null)
                URBrace_Claw_Leh = Quantity.FromSample(MyJoint.UpperRightBraceClawAnglesLeH, URBrace_Claw_Leh);
            if (MyJoint.HasUpperRightBrace && URBrace_Claw_Lev != null)
                URBrace_Claw_Lev = Quantity.FromSample(MyJoint.UpperRightBraceClawAnglesLeV, URBrace_Claw_Lev);
            if (MyJoint.HasUpperRightBrace && URBrace_Claw_Ecc != null)
                URBrace_Claw_Ecc = Quantity.FromSample(MyJoint.UpperRightBraceClawAnglesEccentricity, URBrace_Claw_Ecc);
            // The splice plate values come back for an existing brace: material by name, counts
            // and flags always, and quantities when a sample exists.
            if (MyJoint.HasUpperRightBrace && MyJoint.UpperRightBraceSplicePlatesMaterial != null)
                URBrace_Splice_Material = MyJoint.UpperRightBraceSplicePlatesMaterial.Name;
            if (MyJoint.HasUpperRightBrace)
                URBrace_Splice_Bolts_ncol = MyJoint.UpperRightBraceSplicePlatesNcol;
            if (MyJoint.HasUpperRightBrace)
                URBrace_Splice_Bolts_nrow = MyJoint.UpperRightBraceSplicePlatesNrow;
            if (MyJoint.HasUpperRightBrace && URBrace_Splice_Bolts_spaH != null)
                URBrace_Splice_Bolts_spaH = Quantity.FromSample(MyJoint.UpperRightBraceSplicePlatesSpaH, URBrace_Splice_Bolts_spaH);
            if (MyJoint.HasUpperRightBrace && URBrace_Splice_Bolts_spaV != null)
                URBrace_Splice_Bolts_spaV = Quantity.FromSample(MyJoint.UpperRightBraceSplicePlatesSpaV, URBrace_Splice_Bolts_spaV);
            if (MyJoint.HasUpperRightBrace && URBrace_Splice_Leh != null)
                URBrace_Splice_Leh = Quantity.FromSample(MyJoint.UpperRightBraceSplicePlatesLeH, URBrace_Splice_Leh);
            if (MyJoint.HasUpperRightBrace && URBrace_Splice_Lev != null)
                URBrace_Splice_Lev = Quantity.FromSample(MyJoint.UpperRightBraceSplicePlatesLeV, URBrace_Splice_Lev);
            if (MyJoint.HasUpperRightBrace && URBrace_Splice_t != null)
                URBrace_Splice_t = Quantity.FromSample(MyJoint.UpperRightBraceSplicePlatesT, URBrace_Splice_t);
            if (MyJoint.HasUpperRightBrace && MyJoint.UpperRightBraceSplicePlatesBolt != null)
                URBrace_Splice_Bolts_bolt = MyJoint.UpperRightBraceSplicePlatesBolt.Name;
            if (MyJoint.HasUpperRightBrace)
                URBrace_Splice_Bolts_bolt_HT = MyJoint.UpperRightBraceSplicePlatesHT;
            if (MyJoint.HasUpperRightBrace)
                URBrace_Splice_Bolts_bolt_VertSlot = MyJoint.UpperRightBraceSplicePlatesVertSlot;
            if (MyJoint.HasUpperRightBrace)
                URBrace_Splice_Double = MyJoint.UpperRightBraceSplicePlatesDouble;
            if (MyJoint.HasUpperRightBrace && URBrace_Splice_Ecc != null)
                URBrace_Splice_Ecc = Quantity.FromSample(MyJoint.UpperRightBraceSplicePlatesEccentricity, URBrace_Splice_Ecc);
            // The reinforcement plate's sizes, weld name and weld size are read back within the
            // brace gate.
            if (MyJoint.HasUpperRightBrace && URBrace_ReinforcementThickness != null)
                URBrace_ReinforcementThickness = Quantity.FromSample(MyJoint.UpperRightBraceReinforcementThickness, URBrace_ReinforcementThickness);
            if (MyJoint.HasUpperRightBrace && URBrace_ReinforcementHeight != null)
                URBrace_ReinforcementHeight = Quantity.FromSample(MyJoint.UpperRightBraceReinforcementHeight, URBrace_ReinforcementHeight);
            if (MyJoint.HasUpperRightBrace && URBrace_ReinforcementLength != null)
                URBrace_ReinforcementLength = Quantity.FromSample(MyJoint.UpperRightBraceReinforcementLength, URBrace_ReinforcementLength);
            if (MyJoint.HasUpperRightBrace && MyJoint.UpperRightBraceReinforcementWeld != null)
                URBrace_ReinforcementWeld = MyJoint.UpperRightBraceReinforcementWeld.Name;
            if (MyJoint.HasUpperRightBrace)
                URBrace_ReinforcementWeldD = MyJoint.UpperRightBraceReinforcementWeldD;
            // The column connector type and every connector kind's values are read back, not only
            // those of the chosen type.
            if (MyJoint.HasUpperRightBrace)
                URColCnx_ClipType = MyJoint.UpperRightConnectorColumnType;
            if (MyJoint.HasUpperRightBrace && URColCnx_SP_tp != null)
                URColCnx_SP_tp = Quantity.FromSample(MyJoint.UpperRightConnectorColumnSinglePlatetp, URColCnx_SP_tp);
            if (MyJoint.HasUpperRightBrace && MyJoint.UpperRightConnectorColumnSinglePlateMaterial != null)
                URColCnx_SP_Material = MyJoint.UpperRightConnectorColumnSinglePlateMaterial.Name;
            // The single plate Beam members return to the BP fields and the Support weld to the SP
            // fields, the reverse of AssingData.
            if (MyJoint.HasUpperRightBrace)
                URColCnx_SP_BP_bolts_nrow = MyJoint.UpperRightConnectorColumnSinglePlateBeamNrow;
            if (MyJoint.HasUpperRightBrace)
                URColCnx_SP_BP_bolts_ncol = MyJoint.UpperRightConnectorColumnSinglePlateBeamNcol;
            if (MyJoint.HasUpperRightBrace && URColCnx_SP_BP_bolts_spaH != null)
                URColCnx_SP_BP_bolts_spaH = Quantity.FromSample(MyJoint.UpperRightConnectorColumnSinglePlateBeamSpaH, URColCnx_SP_BP_bolts_spaH);
            if (MyJoint.HasUpperRightBrace && URColCnx_SP_BP_bolts_spaV != null)
                URColCnx_SP_BP_bolts_spaV = Quantity.FromSample(MyJoint.UpperRightConnectorColumnSinglePlateBeamSpaV, URColCnx_SP_BP_bolts_spaV);
            if (MyJoint.HasUpperRightBrace && URColCnx_SP_BP_Lev != null)
                URColCnx_SP_BP_Lev = Quantity.FromSample(MyJoint.UpperRightConnectorColumnSinglePlateBeamLeV, URColCnx_SP_BP_Lev);
            if (MyJoint.HasUpperRightBrace && URColCnx_SP_BP_Leh != null)
                URColCnx_SP_BP_Leh = Quantity.FromSample(MyJoint.UpperRightConnectorColumnSinglePlateBeamLeH, URColCnx_SP_BP_Leh);
            if (MyJoint.HasUpperRightBrace && URColCnx_SP_a != null)
                URColCnx_SP_a = Quantity.FromSample(MyJoint.UpperRightConnectorColumnSinglePlatea, URColCnx_SP_a);
            if (MyJoint.HasUpperRightBrace && MyJoint.UpperRightConnectorColumnSinglePlateBeamBolt != null)
                URColCnx_SP_BP_bolts_bolt = MyJoint.UpperRightConnectorColumnSinglePlateBeamBolt.Name;
            if (MyJoint.HasUpperRightBrace)
                URColCnx_SP_BP_bolts_bolt_HT = MyJoint.UpperRightConnectorColumnSinglePlateBeamHoleType;
            if (MyJoint.HasUpperRightBrace)
                URColCnx_SP_BP_bolts_bolt_VertSlot = MyJoint.UpperRightConnectorColumnSinglePlateBeamVertSlot;
            if (MyJoint.HasUpperRightBrace && MyJoint.UpperRightConnectorColumnSinglePlateSupportWeld != null)
                URColCnx_SP_SP_welds_Weld = MyJoint.UpperRightConnectorColumnSinglePlateSupportWeld.Name;
            if (MyJoint.HasUpperRightBrace)
                URColCnx_SP_SP_welds_Weld_D = MyJoint.UpperRightConnectorColumnSinglePlateSupportWeldD;
            if (MyJoint.HasUpperRightBrace && URColCnx_SP_Eccentricity != null)
                URColCnx_SP_Eccentricity = Quantity.FromSample(MyJoint.UpperRightConnectorColumnSinglePlateEccentricity, URColCnx_SP_Eccentricity);
            // The column connector's direct weld name comes back when the joint holds a weld
            // object. Its size is always read.
            if (MyJoint.HasUpperRightBrace && MyJoint.UpperRightConnectorColumnDirectlyWeldedBeamWeld != null)
                URColCnx_DW_BP_welds_Weld = MyJoint.UpperRightConnectorColumnDirectlyWeldedBeamWeld.Name;
            if (MyJoint.HasUpperRightBrace)
                URColCnx_DW_BP_welds_Weld_D = MyJoint.UpperRightConnectorColumnDirectlyWeldedBeamWeldD;
            // Clip angle section and material names, flags and eccentricity. The welded-to-support
            // flag comes from ConnectorColumnConnectorWeldedToSupport.
            if (MyJoint.HasUpperRightBrace && MyJoint.UpperRightConnectorColumnClipAnglesSection != null)
                URColCnx_CA_Angle = MyJoint.UpperRightConnectorColumnClipAnglesSection.Name;
            if (MyJoint.HasUpperRightBrace && MyJoint.UpperRightConnectorColumnClipAnglesMaterial != null)
                URColCnx_CA_Material = MyJoint.UpperRightConnectorColumnClipAnglesMaterial.Name;
            if (MyJoint.HasUpperRightBrace)
                URColCnx_CA_LongSideOnSupport = MyJoint.UpperRightConnectorColumnClipAnglesLongSideOnSupport;
            if (MyJoint.HasUpperRightBrace && URColCnx_CA_Eccentricity != null)
                URColCnx_CA_Eccentricity = Quantity.FromSample(MyJoint.UpperRightConnectorColumnClipAnglesEccentricity, URColCnx_CA_Eccentricity);
            if (MyJoint.HasUpperRightBrace)
                URColCnx_CA_WeldedToSupport = MyJoint.UpperRightConnectorColumnConnectorWeldedToSupport;
            if (MyJoint.HasUpperRightBrace && URColCnx_CA_Gage != null)
                URColCnx_CA_Gage = Quantity.FromSample(MyJoint.UpperRightConnectorColumnClipAnglesGage, URColCnx_CA_Gage);
            // Clip angle support-side (SP) bolts, edge distances, hole settings and weld are read
            // within the brace gate.
            if (MyJoint.HasUpperRightBrace)
                URColCnx_CA_SP_bolts_nrow = MyJoint.UpperRightConnectorColumnClipAnglesSupportNrow;
            if (MyJoint.HasUpperRightBrace)
                URColCnx_CA_SP_bolts_ncol = MyJoint.UpperRightConnectorColumnClipAnglesSupportNcol;
            if (MyJoint.HasUpperRightBrace && URColCnx_CA_SP_bolts_spaH != null)
                URColCnx_CA_SP_bolts_spaH = Quantity.FromSample(MyJoint.UpperRightConnectorColumnClipAnglesSupportSpaH, URColCnx_CA_SP_bolts_spaH);
            if (MyJoint.HasUpperRightBrace && URColCnx_CA_SP_bolts_spaV != null)
                URColCnx_CA_SP_bolts_spaV = Quantity.FromSample(MyJoint.UpperRightConnectorColumnClipAnglesSupportSpaV, URColCnx_CA_SP_bolts_spaV);
            if (MyJoint.HasUpperRightBrace && URColCnx_CA_SP_Leh != null)
                URColCnx_CA_SP_Leh = Quantity.FromSample(MyJoint.UpperRightConnectorColumnClipAnglesSupportLeH, URColCnx_CA_SP_Leh);
            if (MyJoint.HasUpperRightBrace && URColCnx_CA_SP_Lev != null)
                URColCnx_CA_SP_Lev = Quantity.FromSample(MyJoint.UpperRightConnectorColumnClipAnglesSupportLeV, URColCnx_CA_SP_Lev);
            if (MyJoint.HasUpperRightBrace && MyJoint.UpperRightConnectorColumnClipAnglesSupportBolt != null)
                URColCnx_CA_SP_bolts_bolt = MyJoint.UpperRightConnectorColumnClipAnglesSupportBolt.Name;
            if (MyJoint.HasUpperRightBrace)
                URColCnx_CA_SP_bolts_bolt_HT = MyJoint.UpperRightConnectorColumnClipAnglesSupportHoleType;
            if (MyJoint.HasUpperRightBrace)
                URColCnx_CA_SP_bolts_bolt_VertSlot = MyJoint.UpperRightConnectorColumnClipAnglesSupportVertSlot;
            if (MyJoint.HasUpperRightBrace && MyJoint.UpperRightConnectorColumnClipAnglesSupportWeld != null)
                URColCnx_CA_SP_welds_Weld = MyJoint.UpperRightConnectorColumnClipAnglesSupportWeld.Name;
            if (MyJoint.HasUpperRightBrace)
                URColCnx_CA_SP_welds_Weld_D = MyJoint.UpperRightConnectorColumnClipAnglesSupportWeldD;
            // Clip angle beam-side (BP) values: the welded-to-beam flag, bolts, spacings, edge
            // distances, hole settings and weld.
            if (MyJoint.HasUpperRightBrace)
                URColCnx_CA_WeldedToBeam = MyJoint.UpperRightConnectorColumnClipAnglesWeldedToBeam;
            if (MyJoint.HasUpperRightBrace)
                URColCnx_CA_BP_bolts_nrow = MyJoint.UpperRightConnectorColumnClipAnglesBeamNrow;
            if (MyJoint.HasUpperRightBrace)
                URColCnx_CA_BP_bolts_ncol = MyJoint.UpperRightConnectorColumnClipAnglesBeamNcol;
            if (MyJoint.HasUpperRightBrace && URColCnx_CA_BP_bolts_spaH != null)
                URColCnx_CA_BP_bolts_spaH = Quantity.FromSample(MyJoint.UpperRightConnectorColumnClipAnglesBeamSpaH, URColCnx_CA_BP_bolts_spaH);
            if (MyJoint.HasUpperRightBrace && URColCnx_CA_BP_bolts_spaV != null)
                URColCnx_CA_BP_bolts_spaV = Quantity.FromSample(MyJoint.UpperRightConnectorColumnClipAnglesBeamSpaV, URColCnx_CA_BP_bolts_spaV);
            if (MyJoint.HasUpperRightBrace && URColCnx_CA_BP_Leh != null)
                URColCnx_CA_BP_Leh = Quantity.FromSample(MyJoint.UpperRightConnectorColumnClipAnglesBeamLeH, URColCnx_CA_BP_Leh);
            if (MyJoint.HasUpperRightBrace && URColCnx_CA_BP_Lev != null)
                URColCnx_CA_BP_Lev = Quantity.FromSample(MyJoint.UpperRightConnectorColumnClipAnglesBeamLeV, URColCnx_CA_BP_Lev);
            if (MyJoint.HasUpperRightBrace && MyJoint.UpperRightConnectorColumnClipAnglesBeamBolt != null)
                URColCnx_CA_BP_bolts_bolt = MyJoint.UpperRightConnectorColumnClipAnglesBeamBolt.Name;
            if (MyJoint.HasUpperRightBrace)
                URColCnx_CA_BP_bolts_bolt_HT = MyJoint.UpperRightConnectorColumnClipAnglesBeamHoleType;
            if (MyJoint.HasUpperRightBrace)
                URColCnx_CA_BP_bolts_bolt_VertSlot = MyJoint.UpperRightConnectorColumnClipAnglesBeamVertSlot;
            if (MyJoint.HasUpperRightBrace && MyJoint.UpperRightConnectorColumnClipAnglesBeamWeld != null)
                URColCnx_CA_BP_welds_Weld = MyJoint.UpperRightConnectorColumnClipAnglesBeamWeld.Name;
            if (MyJoint.HasUpperRightBrace)
                URColCnx_CA_BP_welds_Weld_D = MyJoint.UpperRightConnectorColumnClipAnglesBeamWeldD;
            // The clip angle length returns to URColCnx_CA_SP_L, the same field AssingData sends
            // it from.
            if (MyJoint.HasUpperRightBrace && URColCnx_CA_SP_L != null)
                URColCnx_CA_SP_L = Quantity.FromSample(MyJoint.UpperRightConnectorColumnClipAnglesLength, URColCnx_CA_SP_L);
            // Only the beam-side weld and its size come back. The beam connector type is not read,
            // because AssingData sets it to the same constant every time.
            if (MyJoint.HasUpperRightBrace && MyJoint.UpperRightConnectorBeamDirectlyWeldedBeamWeld != null)
                URBeamCnx_DW_BP_welds_Weld = MyJoint.UpperRightConnectorBeamDirectlyWeldedBeamWeld.Name;
            if (MyJoint.HasUpperRightBrace)
                URBeamCnx_DW_BP_welds_Weld_D = MyJoint.UpperRightConnectorBeamDirectlyWeldedBeamWeldD;
            // The upper-left gusset plate and connector reads repeat the upper-right ones, gated
            // on MyJoint.HasUpperLeftBrace.
            if (MyJoint.HasUpperLeftBrace && ULBrace_GussetPlate_t != null)
                ULBrace_GussetPlate_t = Quantity.FromSample(MyJoint.UpperLeftBraceGussetPlatet, ULBrace_GussetPlate_t);
            if (MyJoint.HasUpperLeftBrace && MyJoint.UpperLeftBraceGussetPlateMaterial != null)
                ULBrace_GussetPlate_Material = MyJoint.UpperLeftBraceGussetPlateMaterial.Name;
            if (MyJoint.HasUpperLeftBrace && ULBrace_GussetPlate_VerLength != null)
                ULBrace_GussetPlate_VerLength = Quantity.FromSample(MyJoint.UpperLeftBraceGussetPlateVerLength, ULBrace_GussetPlate_VerLength);
            if (MyJoint.HasUpperLeftBrace && ULBrace_GussetPlate_HorLength != null)
                ULBrace_GussetPlate_HorLength = Quantity.FromSample(MyJoint.UpperLeftBraceGussetPlateHorLength, ULBrace_GussetPlate_HorLength);
            if (MyJoint.HasUpperLeftBrace)
                ULBrace_ConnectorType = MyJoint.UpperLeftBraceConnectorType;
            if (MyJoint.HasUpperLeftBrace && ULBrace_s != null)
                ULBrace_s = Quantity.FromSample(MyJoint.UpperLeftBraceSetBack, ULBrace_s);
            if (MyJoint.HasUpperLeftBrace && ULBraceDirectlyBoltedEndPlateBraceSetback != null)
                ULBraceDirectlyBoltedEndPlateBraceSetback = Quantity.FromSample(MyJoint.UpperLeftBraceDirectlyBoltedEndPlateBraceSetback, ULBraceDirectlyBoltedEndPlateBraceSetback);
            if (MyJoint.HasUpperLeftBrace)
                ULBrace_WithAngles = MyJoint.UpperLeftBraceWithAngles;
            if (MyJoint.HasUpperLeftBrace)
                ULBrace_WithPlates = MyJoint.UpperLeftBraceWithPlates;
            if (MyJoint.HasUpperLeftBrace)
                ULBrace_DC_Welded = MyJoint.UpperLeftBraceDirectlyWelded;
            if (MyJoint.HasUpperLeftBrace && MyJoint.UpperLeftBraceDirectlyBoltedBolt != null)
                ULBrace_DC_Bolts_bolt = MyJoint.UpperLeftBraceDirectlyBoltedBolt.Name;
            if (MyJoint.HasUpperLeftBrace)
                ULBrace_DC_Bolts_bolt_HT = MyJoint.UpperLeftBraceDirectlyBoltedHT;
            if (MyJoint.HasUpperLeftBrace)
                ULBrace_DC_Bolts_bolt_VertSlot = MyJoint.UpperLeftBraceDirectlyBoltedVertSlot;
            // The ULGusset_ hole type and slot direction come from the upper-left gusset-side
            // members.
            if (MyJoint.HasUpperLeftBrace)
                ULGusset_DC_Bolts_bolt_HT = MyJoint.UpperLeftGussetDirectlyBoltedHoleType;
            if (MyJoint.HasUpperLeftBrace)
                ULGusset_DC_Bolts_bolt_VertSlot = MyJoint.UpperLeftGussetDirectlyBoltedSlotDirection;
            if (MyJoint.HasUpperLeftBrace)
                ULBrace_DC_Bolts_ncol = MyJoint.UpperLeftBraceDirectlyBoltedNcol;
            if (MyJoint.HasUpperLeftBrace)
                ULBrace_DC_Bolts_nrow = MyJoint.UpperLeftBraceDirectlyBoltedNrow;
            if (MyJoint.HasUpperLeftBrace && ULBrace_DC_Bolts_spaH != null)
                ULBrace_DC_Bolts_spaH = Quantity.FromSample(MyJoint.UpperLeftBraceDirectlyBoltedSpaH, ULBrace_DC_Bolts_spaH);
            if (MyJoint.HasUpperLeftBrace && ULBrace_DC_Bolts_spaV != null)
                ULBrace_DC_Bolts_spaV = Quantity.FromSample(MyJoint.UpperLeftBraceDirectlyBoltedSpaV, ULBrace_DC_Bolts_spaV);
            if (MyJoint.HasUpperLeftBrace && ULBrace_DC_Leh != null)
                ULBrace_DC_Leh = Quantity.FromSample(MyJoint.UpperLeftBraceDirectlyBoltedLeH, ULBrace_DC_Leh);
            if (MyJoint.HasUpperLeftBrace && ULBrace_DC_Lev != null)
                ULBrace_DC_Lev = Quantity.FromSample(MyJoint.UpperLeftBraceDirectlyBoltedLeV, ULBrace_DC_Lev);
            if (MyJoint.HasUpperLeftBrace && MyJoint.UpperLeftBraceDirectlyBoltedTieRodPlateMaterial != null)
                ULBrace_DC_TieRod_PlateMaterial = MyJoint.UpperLeftBraceDirectlyBoltedTieRodPlateMaterial.Name;
            if (MyJoint.HasUpperLeftBrace && ULBrace_DC_TieRod_PlateThickness != null)
                ULBrace_DC_TieRod_PlateThickness = Quantity.FromSample(MyJoint.UpperLeftBraceDirectlyBoltedTieRodPlateThickness, ULBrace_DC_TieRod_PlateThickness);
            if (MyJoint.HasUpperLeftBrace && ULBrace_DC_TieRod_Setback != null)
                ULBrace_DC_TieRod_Setback = Quantity.FromSample(MyJoint.UpperLeftBraceDirectlyBoltedTieRodSetback, ULBrace_DC_TieRod_Setback);
            if (MyJoint.HasUpperLeftBrace && MyJoint.UpperLeftBraceDirectlyBoltedTieRodWeld != null)
                ULBrace_DC_TieRod_Weld = MyJoint.UpperLeftBraceDirectlyBoltedTieRodWeld.Name;
            if (MyJoint.HasUpperLeftBrace)
                ULBrace_DC_TieRod_WeldD = MyJoint.UpperLeftBraceDirectlyBoltedTieRodWeldD;
            if (MyJoint.HasUpperLeftBrace && ULBrace_DC_TieRod_WeldLength != null)
                ULBrace_DC_TieRod_WeldLength = Quantity.FromSample(MyJoint.UpperLeftBraceDirectlyBoltedTieRodWeldLength, ULBrace_DC_TieRod_WeldLength);
            if (MyJoint.HasUpperLeftBrace && ULBrace_DC_TieRod_WeldClearance != null)
                ULBrace_DC_TieRod_WeldClearance = Quantity.FromSample(MyJoint.UpperLeftBraceDirectlyBoltedTieRodWeldClearance, ULBrace_DC_TieRod_WeldClearance);
            if (MyJoint.HasUpperLeftBrace && ULBrace_DC_Toe_L != null)
                ULBrace_DC_Toe_L = Quantity.FromSample(MyJoint.UpperLeftBraceDirectlyWeldedToeL, ULBrace_DC_Toe_L);
            if (MyJoint.HasUpperLeftBrace && ULBrace_DC_Heel_L != null)
                ULBrace_DC_Heel_L = Quantity.FromSample(MyJoint.UpperLeftBraceDirectlyWeldedHeelL, ULBrace_DC_Heel_L);
            if (MyJoint.HasUpperLeftBrace && MyJoint.UpperLeftBraceDirectlyWeldedWeld != null)
                ULBrace_DC_Weld = MyJoint.UpperLeftBraceDirectlyWeldedWeld.Name;
            if (MyJoint.HasUpperLeftBrace)
                ULBrace_DC_Weld_D = MyJoint.UpperLeftBraceDirectlyWeldedD;
            // ULBrace_DC_s comes back from UpperLeftDirectlyWeldedSetBack.
            if (MyJoint.HasUpperLeftBrace && ULBrace_DC_s != null)
                ULBrace_DC_s = Quantity.FromSample(MyJoint.UpperLeftDirectlyWeldedSetBack, ULBrace_DC_s);
            if (MyJoint.HasUpperLeftBrace)
                ULBrace_DC_EndConnectionType = MyJoint.UpperLeftBraceDirectlyBoltedEndConnectionType;
            if (MyJoint.HasUpperLeftBrace)
                ULBrace_DC_EndTeeConnectorType = MyJoint.UpperLeftBraceDirectlyBoltedEndTeeConnectorType;
            if (MyJoint.HasUpperLeftBrace && MyJoint.UpperLeftBraceDirectlyBoltedEndTeeConnectorMaterial != null)
                ULBrace_DC_EndTeeConnectorMaterial = MyJoint.UpperLeftBraceDirectlyBoltedEndTeeConnectorMaterial.Name;
            if (MyJoint.HasUpperLeftBrace && MyJoint.UpperLeftBraceDirectlyBoltedEndTeeSection != null)
                ULBrace_DC_EndTeeSection = MyJoint.UpperLeftBraceDirectlyBoltedEndTeeSection.Name;
            if (MyJoint.HasUpperLeftBrace && ULBrace_DC_EndTeePlateThickness != null)
                ULBrace_DC_EndTeePlateThickness = Quantity.FromSample(MyJoint.UpperLeftBraceDirectlyBoltedEndTeePlateThickness, ULBrace_DC_EndTeePlateThickness);
            if (MyJoint.HasUpperLeftBrace && ULBrace_DC_EndFlangePlateThickness != null)
                ULBrace_DC_EndFlangePlateThickness = Quantity.FromSample(MyJoint.UpperLeftBraceDirectlyBoltedEndTeeFlangePlateThickness, ULBrace_DC_EndFlangePlateThickness);
            if (MyJoint.HasUpperLeftBrace && ULBrace_FlattenedEndClearance != null)
                ULBrace_FlattenedEndClearance = Quantity.FromSample(MyJoint.UpperLeftBraceDirectlyBoltedFlattenedEndClearance, ULBrace_FlattenedEndClearance);
            if (MyJoint.HasUpperLeftBrace && MyJoint.UpperLeftBraceDirectlyBoltedEndPlateMaterial != null)
                ULBrace_DC_EndPlateMaterial = MyJoint.UpperLeftBraceDirectlyBoltedEndPlateMaterial.Name;
            if (MyJoint.HasUpperLeftBrace && ULBrace_DC_EndPlateThickness != null)
                ULBrace_DC_EndPlateThickness = Quantity.FromSample(MyJoint.UpperLeftBraceDirectlyBoltedEndPlateThickness, ULBrace_DC_EndPlateThickness);
            if (MyJoint.HasUpperLeftBrace && MyJoint.UpperLeftBraceDirectlyBoltedCoverPlatesMaterial != null)
                ULBrace_DC_CoverPlatesMaterial = MyJoint.UpperLeftBraceDirectlyBoltedCoverPlatesMaterial.Name;
            if (MyJoint.HasUpperLeftBrace && ULBrace_DC_CoverPlatesSpliceGap != null)
                ULBrace_DC_CoverPlatesSpliceGap = Quantity.FromSample(MyJoint.UpperLeftBraceDirectlyBoltedCoverPlatesSpliceGap, ULBrace_DC_CoverPlatesSpliceGap);
            if (MyJoint.HasUpperLeftBrace && ULBrace_DC_CoverPlatesThickness != null)
                ULBrace_DC_CoverPlatesThickness = Quantity.FromSample(MyJoint.UpperLeftBraceDirectlyBoltedCoverPlatesThickness, ULBrace_DC_CoverPlatesThickness);
            if (MyJoint.HasUpperLeftBrace && MyJoint.UpperLeftBraceDirectlyBoltedEndWeld != null)
                ULBrace_DC_EndWeld = MyJoint.UpperLeftBraceDirectlyBoltedEndWeld.Name;
            if (MyJoint.HasUpperLeftBrace)
                ULBrace_DC_EndWeld_D = MyJoint.UpperLeftBraceDirectlyBoltedEndWeldD;
            if (MyJoint.HasUpperLeftBrace)
                ULBrace_DC_EndWeldType = MyJoint.UpperLeftBraceDirectlyBoltedTeeStemFlangeWeldType;
            if (MyJoint.HasUpperLeftBrace)
                ULBrace_DC_EndTeeStemFlangeWeldD = MyJoint.UpperLeftBraceDirectlyBoltedTeeStemFlangeWeldD;
            if (MyJoint.HasUpperLeftBrace && ULBrace_DC_EndPlateBraceWeldClearance != null)
                ULBrace_DC_EndPlateBraceWeldClearance = Quantity.FromSample(MyJoint.UpperLeftBraceDirectlyBoltedEndPlateBraceWeldClearance, ULBrace_DC_EndPlateBraceWeldClearance);
            if (MyJoint.HasUpperLeftBrace && ULBraceDirectlyBoltedEndPlateSlottedWeldLength != null)
                ULBraceDirectlyBoltedEndPlateSlottedWeldLength = Quantity.FromSample(MyJoint.UpperLeftBraceDirectlyBoltedEndPlateSlottedWeldLength, ULBraceDirectlyBoltedEndPlateSlottedWeldLength);
            if (MyJoint.HasUpperLeftBrace)
                ULBrace_WithReinforcementArea = MyJoint.UpperLeftBraceWithReinforcementArea;
            if (MyJoint.HasUpperLeftBrace && MyJoint.UpperLeftBraceClawAnglesSection != null)
                ULBrace_Claw_Angle = MyJoint.UpperLeftBraceClawAnglesSection.Name;
            if (MyJoint.HasUpperLeftBrace && MyJoint.UpperLeftBraceClawAnglesMaterial != null)
                ULBrace_Claw_Material = MyJoint.UpperLeftBraceClawAnglesMaterial.Name;
            if (MyJoint.HasUpperLeftBrace)
                ULBrace_Claw_LSOGus = MyJoint.UpperLeftBraceClawAnglesLongSideOverGusset;
            if (MyJoint.HasUpperLeftBrace)
                ULBrace_Claw_Bolts_nrow = MyJoint.UpperLeftBraceClawAnglesNrow;
            if (MyJoint.HasUpperLeftBrace && ULBrace_Claw_Gage != null)
                ULBrace_Claw_Gage = Quantity.FromSample(MyJoint.UpperLeftBraceClawAnglesGage, ULBrace_Claw_Gage);
            // UpperLeftBraceClawAnglesSpaH returns to ULBrace_Claw_Bolts_spaV, matching
            // AssingData.
            if (MyJoint.HasUpperLeftBrace && ULBrace_Claw_Bolts_spaV != null)
                ULBrace_Claw_Bolts_spaV = Quantity.FromSample(MyJoint.UpperLeftBraceClawAnglesSpaH, ULBrace_Claw_Bolts_spaV);
            if (MyJoint.HasUpperLeftBrace && MyJoint.UpperLeftBraceClawAnglesBolt != null)
                ULBrace_Claw_Bolts_bolt = MyJoint.UpperLeftBraceClawAnglesBolt.Name;
            if (MyJoint.HasUpperLeftBrace)
                ULBrace_Claw_Bolts_bolt_HT = MyJoint.UpperLeftBraceClawAnglesHT;
            if (MyJoint.HasUpperLeftBrace)
                ULBrace_Claw_Bolts_bolt_VertSlot = MyJoint.UpperLeftBraceClawAnglesVertSlot;
            if (MyJoint.HasUpperLeftBrace && ULBrace_Claw_Leh != null)
                ULBrace_Claw_Leh = Quantity.FromSample(MyJoint.UpperLeftBraceClawAnglesLeH, ULBrace_Claw_Leh);
            if (MyJoint.HasUpperLeftBrace && ULBrace_Claw_Lev != null)
                ULBrace_Claw_Lev = Quantity.FromSample(MyJoint.UpperLeftBraceClawAnglesLeV, ULBrace_Claw_Lev);
            if (MyJoint.HasUpperLeftBrace && ULBrace_Claw_Ecc != null)
                ULBrace_Claw_Ecc = Quantity.FromSample(MyJoint.UpperLeftBraceClawAnglesEccentricity, ULBrace_Claw_Ecc);
            if (MyJoint.HasUpperLeftBrace && MyJoint.UpperLeftBraceSplicePlatesMaterial != null)
                ULBrace_Splice_Material = MyJoint.UpperLeftBraceSplicePlatesMaterial.Name;
            if (MyJoint.HasUpperLeftBrace)
                ULBrace_Splice_Bolts_ncol = MyJoint.UpperLeftBraceSplicePlatesNcol;
            if (MyJoint.HasUpperLeftBrace)
                ULBrace_Splice_Bolts_nrow = MyJoint.UpperLeftBraceSplicePlatesNrow;
            if (MyJoint.HasUpperLeftBrace && ULBrace_Splice_Bolts_spaH != null)
                ULBrace_Splice_Bolts_spaH = Quantity.FromSample(MyJoint.UpperLeftBraceSplicePlatesSpaH, ULBrace_Splice_Bolts_spaH);
            if (MyJoint.HasUpperLeftBrace && ULBrace_Splice_Bolts_spaV != null)
                ULBrace_Splice_Bolts_spaV = Quantity.FromSample(MyJoint.UpperLeftBraceSplicePlatesSpaV, ULBrace_Splice_Bolts_spaV);
            if (MyJoint.HasUpperLeftBrace && ULBrace_Splice_Leh != null)
                ULBrace_Splice_Leh = Quantity.FromSample(MyJoint.UpperLeftBraceSplicePlatesLeH, ULBrace_Splice_Leh);
            if (MyJoint.HasUpperLeftBrace && ULBrace_Splice_Lev != null)
                ULBrace_Splice_Lev = Quantity.FromSample(MyJoint.UpperLeftBraceSplicePlatesLeV, ULBrace_Splice_Lev);
            if (MyJoint.HasUpperLeftBrace && ULBrace_Splice_t != null)
                ULBrace_Splice_t = Quantity.FromSample(MyJoint.UpperLeftBraceSplicePlatesT, ULBrace_Splice_t);
            if (MyJoint.HasUpperLeftBrace && MyJoint.UpperLeftBraceSplicePlatesBolt != null)
                ULBrace_Splice_Bolts_bolt = MyJoint.UpperLeftBraceSplicePlatesBolt.Name;
            if (MyJoint.HasUpperLeftBrace)
                ULBrace_Splice_Bolts_bolt_HT = MyJoint.UpperLeftBraceSplicePlatesHT;
            if (MyJoint.HasUpperLeftBrace)
                ULBrace_Splice_Bolts_bolt_VertSlot = MyJoint.UpperLeftBraceSplicePlatesVertSlot;
            if (MyJoint.HasUpperLeftBrace)
                ULBrace_Splice_Double = MyJoint.UpperLeftBraceSplicePlatesDouble;
            if (MyJoint.HasUpperLeftBrace && ULBrace_Splice_Ecc != null)
                ULBrace_Splice_Ecc = Quantity.FromSample(MyJoint.UpperLeftBraceSplicePlatesEccentricity, ULBrace_Splice_Ecc);
            if (MyJoint.HasUpperLeftBrace && ULBrace_ReinforcementThickness != null)
                ULBrace_ReinforcementThickness = Quantity.FromSample(MyJoint.UpperLeftBraceReinforcementThickness, ULBrace_ReinforcementThickness);
            if (MyJoint.HasUpperLeftBrace && ULBrace_ReinforcementHeight != null)
                ULBrace_ReinforcementHeight = Quantity.FromSample(MyJoint.UpperLeftBraceReinforcementHeight, ULBrace_ReinforcementHeight);
            if (MyJoint.HasUpperLeftBrace && ULBrace_ReinforcementLength != null)
                ULBrace_ReinforcementLength = Quantity.FromSample(MyJoint.UpperLeftBraceReinforcementLength, ULBrace_ReinforcementLength);
            if (MyJoint.HasUpperLeftBrace && MyJoint.UpperLeftBraceReinforcementWeld != null)
                ULBrace_ReinforcementWeld = MyJoint.UpperLeftBraceReinforcementWeld.Name;
            if (MyJoint.HasUpperLeftBrace)
                ULBrace_ReinforcementWeldD = MyJoint.UpperLeftBraceReinforcementWeldD;
            // The upper-left column connector type and all connector kinds' values come back for
            // an existing upper-left brace.
            if (MyJoint.HasUpperLeftBrace)
                ULColCnx_ClipType = MyJoint.UpperLeftConnectorColumnType;
            if (MyJoint.HasUpperLeftBrace && ULColCnx_SP_tp != null)
                ULColCnx_SP_tp = Quantity.FromSample(MyJoint.UpperLeftConnectorColumnSinglePlatetp, ULColCnx_SP_tp);
            if (MyJoint.HasUpperLeftBrace && MyJoint.UpperLeftConnectorColumnSinglePlateMaterial != null)
                ULColCnx_SP_Material = MyJoint.UpperLeftConnectorColumnSinglePlateMaterial.Name;
            if (MyJoint.HasUpperLeftBrace)
                ULColCnx_SP_BP_bolts_nrow = MyJoint.UpperLeftConnectorColumnSinglePlateBeamNrow;
            if (MyJoint.HasUpperLeftBrace)
                ULColCnx_SP_BP_bolts_ncol = MyJoint.UpperLeftConnectorColumnSinglePlateBeamNcol;
            if (MyJoint.HasUpperLeftBrace && ULColCnx_SP_BP_bolts_spaH != null)
                ULColCnx_SP_BP_bolts_spaH = Quantity.FromSample(MyJoint.UpperLeftConnectorColumnSinglePlateBeamSpaH, ULColCnx_SP_BP_bolts_spaH);
            if (MyJoint.HasUpperLeftBrace && ULColCnx_SP_BP_bolts_spaV != null)
                ULColCnx_SP_BP_bolts_spaV = Quantity.FromSample(MyJoint.UpperLeftConnectorColumnSinglePlateBeamSpaV, ULColCnx_SP_BP_bolts_spaV);
            if (MyJoint.HasUpperLeftBrace && ULColCnx_SP_BP_Lev != null)
                ULColCnx_SP_BP_Lev = Quantity.FromSample(MyJoint.UpperLeftConnectorColumnSinglePlateBeamLeV, ULColCnx_SP_BP_Lev);
            if (MyJoint.HasUpperLeftBrace && ULColCnx_SP_BP_Leh != null)
                ULColCnx_SP_BP_Leh = Quantity.FromSample(MyJoint.UpperLeftConnectorColumnSinglePlateBeamLeH, ULColCnx_SP_BP_Leh);
            if (MyJoint.HasUpperLeftBrace && ULColCnx_SP_a != null)
                ULColCnx_SP_a = Quantity.FromSample(MyJoint.UpperLeftConnectorColumnSinglePlatea, ULColCnx_SP_a);
            if (MyJoint.HasUpperLeftBrace && MyJoint.UpperLeftConnectorColumnSinglePlateBeamBolt != null)
                ULColCnx_SP_BP_bolts_bolt = MyJoint.UpperLeftConnectorColumnSinglePlateBeamBolt.Name;
            if (MyJoint.HasUpperLeftBrace)
                ULColCnx_SP_BP_bolts_bolt_HT = MyJoint.UpperLeftConnectorColumnSinglePlateBeamHoleType;
            if (MyJoint.HasUpperLeftBrace)
                ULColCnx_SP_BP_bolts_bolt_VertSlot = MyJoint.UpperLeftConnectorColumnSinglePlateBeamVertSlot;
            if (MyJoint.HasUpperLeftBrace && MyJoint.UpperLeftConnectorColumnSinglePlateSupportWeld != null)
                ULColCnx_SP_SP_welds_Weld = MyJoint.UpperLeftConnectorColumnSinglePlateSupportWeld.Name;
            if (MyJoint.HasUpperLeftBrace)
                ULColCnx_SP_SP_welds_Weld_D = MyJoint.UpperLeftConnectorColumnSinglePlateSupportWeldD;
            if (MyJoint.HasUpperLeftBrace && ULColCnx_SP_Eccentricity != null)
                ULColCnx_SP_Eccentricity = Quantity.FromSample(MyJoint.UpperLeftConnectorColumnSinglePlateEccentricity, ULColCnx_SP_Eccentricity);
            if (MyJoint.HasUpperLeftBrace && MyJoint.UpperLeftConnectorColumnDirectlyWeldedBeamWeld != null)
                ULColCnx_DW_BP_welds_Weld = MyJoint.UpperLeftConnectorColumnDirectlyWeldedBeamWeld.Name;
            if (MyJoint.HasUpperLeftBrace)
                ULColCnx_DW_BP_welds_Weld_D = MyJoint.UpperLeftConnectorColumnDirectlyWeldedBeamWeldD;
            if (MyJoint.HasUpperLeftBrace && MyJoint.UpperLeftConnectorColumnClipAnglesSection != null)
                ULColCnx_CA_Angle = MyJoint.UpperLeftConnectorColumnClipAnglesSection.Name;
            if (MyJoint.HasUpperLeftBrace && MyJoint.UpperLeftConnectorColumnClipAnglesMaterial != null)
                ULColCnx_CA_Material = MyJoint.UpperLeftConnectorColumnClipAnglesMaterial.Name;
            if (MyJoint.HasUpperLeftBrace)
                ULColCnx_CA_LongSideOnSupport = MyJoint.UpperLeftConnectorColumnClipAnglesLongSideOnSupport;
            if (MyJoint.HasUpperLeftBrace && ULColCnx_CA_Eccentricity != null)
                ULColCnx_CA_Eccentricity = Quantity.FromSample(MyJoint.UpperLeftConnectorColumnClipAnglesEccentricity, ULColCnx_CA_Eccentricity);
            if (MyJoint.HasUpperLeftBrace)
                ULColCnx_CA_WeldedToSupport = MyJoint.UpperLeftConnectorColumnConnectorWeldedToSupport;
            if (MyJoint.HasUpperLeftBrace && ULColCnx_CA_Gage != null)
                ULColCnx_CA_Gage = Quantity.FromSample(MyJoint.UpperLeftConnectorColumnClipAnglesGage, ULColCnx_CA_Gage);
            if (MyJoint.HasUpperLeftBrace)
                ULColCnx_CA_SP_bolts_nrow = MyJoint.UpperLeftConnectorColumnClipAnglesSupportNrow;
            if (MyJoint.HasUpperLeftBrace)
                ULColCnx_CA_SP_bolts_ncol = MyJoint.UpperLeftConnectorColumnClipAnglesSupportNcol;
            if (MyJoint.HasUpperLeftBrace && ULColCnx_CA_SP_bolts_spaH != null)
                ULColCnx_CA_SP_bolts_spaH = Quantity.FromSample(MyJoint.UpperLeftConnectorColumnClipAnglesSupportSpaH, ULColCnx_CA_SP_bolts_spaH);
            if (MyJoint.HasUpperLeftBrace && ULColCnx_CA_SP_bolts_spaV != null)
                ULColCnx_CA_SP_bolts_spaV = Quantity.FromSample(MyJoint.UpperLeftConnectorColumnClipAnglesSupportSpaV, ULColCnx_CA_SP_bolts_spaV);
            if (MyJoint.HasUpperLeftBrace && ULColCnx_CA_SP_Leh != null)
                ULColCnx_CA_SP_Leh = Quantity.FromSample(MyJoint.UpperLeftConnectorColumnClipAnglesSupportLeH, ULColCnx_CA_SP_Leh);
            if (MyJoint.HasUpperLeftBrace && ULColCnx_CA_SP_Lev != null)
                ULColCnx_CA_SP_Lev = Quantity.FromSample(MyJoint.UpperLeftConnectorColumnClipAnglesSupportLeV, ULColCnx_CA_SP_Lev);
            if (MyJoint.HasUpperLeftBrace && MyJoint.UpperLeftConnectorColumnClipAnglesSupportBolt != null)
                ULColCnx_CA_SP_bolts_bolt = MyJoint.UpperLeftConnectorColumnClipAnglesSupportBolt.Name;
            if (MyJoint.HasUpperLeftBrace)
                ULColCnx_CA_SP_bolts_bolt_HT = MyJoint.UpperLeftConnectorColumnClipAnglesSupportHoleType;
            if (MyJoint.HasUpperLeftBrace)
                ULColCnx_CA_SP_bolts_bolt_VertSlot = MyJoint.UpperLeftConnectorColumnClipAnglesSupportVertSlot;
            if (MyJoint.HasUpperLeftBrace && MyJoint.UpperLeftConnectorColumnClipAnglesSupportWeld != null)
                ULColCnx_CA_SP_welds_Weld = MyJoint.UpperLeftConnectorColumnClipAnglesSupportWeld.Name;
            if (MyJoint.HasUpperLeftBrace)
                ULColCnx_CA_SP_welds_Weld_D = MyJoint.UpperLeftConnectorColumnClipAnglesSupportWeldD;
            if (MyJoint.HasUpperLeftBrace)
                ULColCnx_CA_WeldedToBeam = MyJoint.UpperLeftConnectorColumnClipAnglesWeldedToBeam;
            if (MyJoint.HasUpperLeftBrace)
                ULColCnx_CA_BP_bolts_nrow = MyJoint.UpperLeftConnectorColumnClipAnglesBeamNrow;
            if (MyJoint.HasUpperLeftBrace)
                ULColCnx_CA_BP_bolts_ncol = MyJoint.UpperLeftConnectorColumnClipAnglesBeamNcol;
            if (MyJoint.HasUpperLeftBrace && ULColCnx_CA_BP_bolts_spaH != null)
                ULColCnx_CA_BP_bolts_spaH = Quantity.FromSample(MyJoint.UpperLeftConnectorColumnClipAnglesBeamSpaH, ULColCnx_CA_BP_bolts_spaH);
            if (MyJoint.HasUpperLeftBrace && ULColCnx_CA_BP_bolts_spaV != null)
                ULColCnx_CA_BP_bolts_spaV = Quantity.FromSample(MyJoint.UpperLeftConnectorColumnClipAnglesBeamSpaV, ULColCnx_CA_BP_bolts_spaV);
            if (MyJoint.HasUpperLeftBrace && ULColCnx_CA_BP_Leh != null)
                ULColCnx_CA_BP_Leh = Quantity.FromSample(MyJoint.UpperLeftConnectorColumnClipAnglesBeamLeH, ULColCnx_CA_BP_Leh);
            if (MyJoint.HasUpperLeftBrace && ULColCnx_CA_BP_Lev != null)
                ULColCnx_CA_BP_Lev = Quantity.FromSample(MyJoint.UpperLeftConnectorColumnClipAnglesBeamLeV, ULColCnx_CA_BP_Lev);
            if (MyJoint.HasUpperLeftBrace && MyJoint.UpperLeftConnectorColumnClipAnglesBeamBolt != null)
                ULColCnx_CA_BP_bolts_bolt = MyJoint.UpperLeftConnectorColumnClipAnglesBeamBolt.Name;
            if (MyJoint.HasUpperLeftBrace)
                ULColCnx_CA_BP_bolts_bolt_HT = MyJoint.UpperLeftConnectorColumnClipAnglesBeamHoleType;
            if (MyJoint.HasUpperLeftBrace)
                ULColCnx_CA_BP_bolts_bolt_VertSlot = MyJoint.UpperLeftConnectorColumnClipAnglesBeamVertSlot;
            if (MyJoint.HasUpperLeftBrace && MyJoint.UpperLeftConnectorColumnClipAnglesBeamWeld != null)
                ULColCnx_CA_BP_welds_Weld = MyJoint.UpperLeftConnectorColumnClipAnglesBeamWeld.Name;
            if (MyJoint.HasUpperLeftBrace)
                ULColCnx_CA_BP_welds_Weld_D = MyJoint.UpperLeftConnectorColumnClipAnglesBeamWeldD;
            // The upper-left clip angle length returns to the SP field ULColCnx_CA_SP_L.
            if (MyJoint.HasUpperLeftBrace && ULColCnx_CA_SP_L != null)
                ULColCnx_CA_SP_L = Quantity.FromSample(MyJoint.UpperLeftConnectorColumnClipAnglesLength, ULColCnx_CA_SP_L);
            // The upper-left beam-side weld name and size are the last values read. Nothing
            // follows them, and no update is triggered on the connection afterwards.
            if (MyJoint.HasUpperLeftBrace && MyJoint.UpperLeftConnectorBeamDirectlyWeldedBeamWeld != null)
                ULBeamCnx_DW_BP_welds_Weld = MyJoint.UpperLeftConnectorBeamDirectlyWeldedBeamWeld.Name;
            if (MyJoint.HasUpperLeftBrace)
                ULBeamCnx_DW_BP_welds_Weld_D = MyJoint.UpperLeftConnectorBeamDirectlyWeldedBeamWeldD;
        }
    }
}
