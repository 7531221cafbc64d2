using System;
using System.Linq;
using System.Collections.Generic;
using System.ComponentModel;
using ConnectionDesignFramework.Framework;
using SteelConnectionElements;
using SteelFrameConnectionElements;
using SteelFrameConnectionElements.Plates;
using Force = Bentley.Structural.Units.Quantity;
using Bentley.Structural.Units;
using ConnectionDesignFramework.Registry;
using ConnectionDesignFramework.Model;
using ConnectionDesignFramework.Joint;

namespace AISCConnectionDesign.Connections
{
    public partial class GPlateBP : SteelConnection, IGPlateBP
    {
        #region ATTRIBUTES

        /// <summary>
        /// Loads are only set from inside this class, so code outside cannot replace the load set.
        /// </summary>
        [Descriptor]
        public LoadsCAxCV2CV3CM2CM3BrAx1BrAx2 Loads { get; private set; }

        [Descriptor]
        public BasePlatePressureDistributionTypes PressureDistribution { get; set; }

        [Descriptor]
        public bool ConsiderStrainCompatibility { get; set; }

        [Descriptor]
        public AISCDesignCode DesignCode { get; set; }

        [Descriptor]
        public ACIDesignCode ConcreteDesignCode { get; set; }

        /// <summary>
        /// Gets or sets if manual gusset dimension calculation is present.
        /// </summary>
        [Descriptor]
        public GussetDimensionCalculationMethod Manual { get; set; }

        /// <summary>
        /// Gets or sets if MomentProvidedBy.
        /// </summary>
        [Descriptor]
        public UFMMomentAppliedToInterface MomentProvidedBy { get; set; }

        /// <summary>
        /// Gets or sets if SeismicProvisions.
        /// </summary>
        [Descriptor]
        public bool SeismicProvisions { get; set; }

        /// <summary>
        /// Gets or sets if SeismicDesignCategory.
        /// </summary>
        [Descriptor]
        public SteelFrameConnectionElements.SeismicDesignCategory SeismicDesignCategory { get; set; }

        /// <summary>
        /// Gets or sets if BracedFrameSystem.
        /// </summary>
        [Descriptor]
        public BracedFrameType BracedFrameSystem { get; set; }

        /// <summary>
        /// Gets or sets base plate versus corrosion exposure.
        /// </summary>
        [Descriptor]
        public bool IsCorrosionExposed { get; set; }

        /// <summary>
        /// Gets or sets if friction between plate and concrete is included.
        /// </summary>
        [Descriptor]
        public bool IncludeFrictionBetweenBasePlateAndConcrete { get; set; }

        /// <summary>
        /// Gets or sets friction coefficient between plate and concrete.
        /// </summary>
        [Descriptor]
        public double FrictionCoefficientBetweenBasePlateAndConcrete { get; set; }

        /// <summary>
        ///  Gets or sets consider staggered bolts when checking braces flange and web.
        /// </summary>
        [Descriptor]
        public bool ConsiderStaggeredBoltsBraceFlangeAndWeb { get; set; }

        /// <summary>
        /// Gets or sets consider gussets when checking the base plate.
        /// </summary>
        [Descriptor]
        public bool ConsiderGussetsContributionInPlateDesign { get; set; }

        /// <summary>
        /// Gets or sets consider weldsweld resistance in calculations - tensile force.
        /// </summary>
        [Descriptor]
        public bool IncludeGussetWeldInTensileForceCheck { get; set; }

        /// <summary>
        /// Gets or sets transverse load influence on plate strength.
        /// </summary>
        [Descriptor]
        public bool PlateStrengthDueToTransvLoad { get; set; }

        /// <summary>
        /// Gets or sets include holes deformation calculations when designing gusset plates.
        /// </summary>
        [Descriptor]
        public bool HoleDeformation { get; set; }

        /// <summary>
        /// Gets or sets the sheared edges flag.  If true - Block shear strength = 0.75 0.50  Fu  Anv + U  bs Fu  Ant          Phi = 0.75             R=Fu/Fy = 1.2
        /// If false- Block shear strength = 0.75 0.60  Fu  Anv + U  bs Fu  Ant          Phi = 0.75             R=Fu/Fy = 1.2
        /// </summary>
        [Descriptor]
        public bool ShearedEdges { get; set; }

        #region OPTIMIZATION

        /// <summary>
        /// Gets or sets a value indicating if base place thickness has to be optimized.
        /// </summary>
        [Descriptor]
        public bool OptimizePlateThickness { get; set; }

        /// <summary>
        /// Gets or sets the maximum plate thickness.
        /// </summary>
        [Descriptor]
        public Bentley.Structural.Units.Quantity OptimizationPlateMaxThickness { get; set; }

        /// <summary>
        /// Gets or sets the minimum plate thickness.
        /// </summary>
        [Descriptor]
        public Bentley.Structural.Units.Quantity OptimizationPlateMinThickness { get; set; }

        /// <summary>
        /// Gets or sets the Thickness increasing-step.
        /// </summary>
        [Descriptor]
        public Bentley.Structural.Units.Quantity OptimizationPlateThicknessStep { get; set; }

        /// <summary>
        /// Gets or sets a value indicating if base plate longitudinal dimension has to be optimized.
        /// </summary>
        [Descriptor]
        public bool OptimizeLongDim { get; set; }

        /// <summary>
        /// Gets or sets the maximum plate longitudinal dimension value.
        /// </summary>
        [Descriptor]
        public Bentley.Structural.Units.Quantity OptimizationPlateMaxLongDim { get; set; }

        /// <summary>
        /// Gets or sets the minimum plate longitudinal dimension value.
        /// </summary>
        [Descriptor]
        public Bentley.Structural.Units.Quantity OptimizationPlateMinLongDim { get; set; }

        /// <summary>
        /// Gets or sets a value indicating if base plate transversal dimension has to be optimized.
        /// </summary>
        [Descriptor]
        public bool OptimizeTransvDim { get; set; }

        /// <summary>
        /// Gets or sets the maximum plate transversal dimension value.
        /// </summary>
        [Descriptor]
        public Bentley.Structural.Units.Quantity OptimizationPlateMaxTransvDim { get; set; }

        /// <summary>
        /// Gets or sets the minimum plate transversal dimension value.
        /// </summary>
        [Descriptor]
        public Bentley.Structural.Units.Quantity OptimizationPlateMinTransvDim { get; set; }

        /// <summary>
        /// Gets or sets the Plates Dimensions step.
        /// </summary>
        [Descriptor]
        public Bentley.Structural.Units.Quantity OptimizationPlateDimStep { get; set; }

        /// <summary>
        /// Gets or sets a value indicating if anchors diameter has to be optimized.
        /// </summary>
        [Descriptor]
        public bool OptimizeAnchorsDiameter { get; set; }

        /// <summary>
        /// Gets or sets the effective embedment length a anchors.
        /// </summary>
        [Descriptor]
        public Bentley.Structural.Units.Quantity OptimizationMinAnchorEffectiveLength { get; set; }

        /// <summary>
        /// This selects which anchor properties stay fixed while the base plate is optimized.
        /// </summary>
        [Descriptor]
        public BasePlateAnchorsOptimization ConserveDuringOptimization { get; set; }
        #endregion

        #region Braces

        /// <summary>
        /// Set from the model's first brace flag. It gates every upper right gusset and connector
        /// field.
        /// </summary>
        [Descriptor]
        public bool HasURBrace { get; set; }

        /// <summary>
        /// Set from the model's second brace flag. It gates every upper left gusset and connector
        /// field.
        /// </summary>
        [Descriptor]
        public bool HasULBrace { get; set; }

        #endregion

        #region MAIN PROPERTIES

        [Descriptor]
        public string ColumnSection { get; set; }
        [Descriptor]
        public string ColumnMaterial { get; set; }
        [Descriptor]
        public SupportOrientation ColumnOrientation { get; set; }
        [Descriptor]
        public BuiltUpIFlangePosition SupportingMemberFlangePosition { get; set; }
        [Descriptor]
        public bool ColumnInverted { get; set; }
        [Descriptor]
        public Force ColumnLongitudinalOffset { get; set; }
        [Descriptor]
        public Force ColumnTransversalOffset { get; set; }

        [Descriptor]
        public bool ConsiderOppositeStiffener { get; set; }
        [Descriptor]
        public Force OppositeStiffenerDimOnColumn { get; set; }
        [Descriptor]
        public Force OppositeStiffenerDimOnBasePlate { get; set; }
        [Descriptor]
        public string OppositeStiffenerWeld { get; set; }
        [Descriptor]
        public int OppositeStiffenerWeldD { get; set; }
        #endregion

        #region Braces
        #region Upper Right Brace
        [Descriptor]
        public string URBrace_Section { get; set; }
        [Descriptor]
        public string URBrace_Material { get; set; }
        [Descriptor]
        public double URBrace_SlopeAngle { get; set; }
        [Descriptor]
        public BraceRotationAngle URBrace_Rotation { get; set; }
        [Descriptor]
        public bool URBrace_DoubleSection { get; set; }
        [Descriptor]
        public bool URBrace_OSL { get; set; }
        [Descriptor]
        public bool URBrace_LSOG { get; set; }
        [Descriptor]
        public bool URBrace_Invert { get; set; }
        [Descriptor]
        public Force URBrace_dV{ get; set; }
        [Descriptor]
        public Force URBrace_Length { get; set; }
        [Descriptor]
        public Force URBrace_WP_x { get; set; }
        [Descriptor]
        public Force URBrace_WP_y { get; set; }
        [Descriptor]
        public Force URBrace_GussetPlate_Le { get; set; }
        [Descriptor]
        public Force URBrace_GussetPlate_LeS { get; set; }
        [Descriptor]
        public Force URBrace_GussetPlate_LeI { get; set; }
        #endregion
        #region Upper Left Brace
        [Descriptor]
        public string ULBrace_Section { get; set; }
        [Descriptor]
        public string ULBrace_Material { get; set; }
        [Descriptor]
        public double ULBrace_SlopeAngle { get; set; }
        [Descriptor]
        public BraceRotationAngle ULBrace_Rotation { get; set; }
        [Descriptor]
        public bool ULBrace_DoubleSection { get; set; }
        [Descriptor]
        public bool ULBrace_OSL { get; set; }
        [Descriptor]
        public bool ULBrace_LSOG { get; set; }
        [Descriptor]
        public bool ULBrace_Invert { get; set; }
        [Descriptor]
        public Force ULBrace_dV { get; set; }
        [Descriptor]
        public Force ULBrace_Length { get; set; }
        [Descriptor]
        public Force ULBrace_WP_x { get; set; }
        [Descriptor]
        public Force ULBrace_WP_y { get; set; }
        [Descriptor]
        public Force ULBrace_GussetPlate_Le { get; set; }
        [Descriptor]
        public Force ULBrace_GussetPlate_LeS { get; set; }
        [Descriptor]
        public Force ULBrace_GussetPlate_LeI { get; set; }
        #endregion
        #endregion


        #region BASE PLATE
        [Descriptor]
        public BasePlateLocationOnSupport BasePlateLocation { get; set; }
        [Descriptor]
        public Force BasePlateLongitudinalOffset { get; set; }
        [Descriptor]
        public Force BasePlateTransversalOffset { get; set; }
        [Descriptor]
        public Force BasePlateLongitudinalDim { get; set; }
        [Descriptor]
        public Force BasePlateTransversalDim { get; set; }
        [Descriptor]
        public Force BasePlateThickness { get; set; }
        [Descriptor]
        public string BasePlateMaterial { get; set; }
        [Descriptor]
        public string BasePlateWeld { get; set; }
        [Descriptor]
        public bool ConsiderExternalFlangeFaceWeldOnly { get; set; }
        [Descriptor]
        public int BasePlateWeldD { get; set; }
        #endregion

        #region CONCRETE BLOCK PROPERTIES
        [Descriptor]
        public bool OverrideConcreteAreaPlateAreaRatio { get; set; }
        [Descriptor]
        public double ConcreteAreaPlateAreaRatio { get; set; }
        #endregion

        #region SHEAR LUG
        /// <summary>
        /// Gets or sets whether a shear lug is considered.
        /// </summary>
        [Descriptor]
        public bool ConsiderShearLug { get; set; }
        [Descriptor]
        public BasePlateShearLugOrientation ShearLugOrientation { get; set; }
        [Descriptor]
        public bool ConsiderShearLugWidthAsBasePlate { get; set; }
        [Descriptor]
        public Force ShearLugWidth { get; set; }
        [Descriptor]
        public Force ShearLugDepth { get; set; }
        [Descriptor]
        public Force ShearLugThickness { get; set; }
        [Descriptor]
        public WeldTypeDraw ShearLugWeldType { get; set; }
        [Descriptor]
        public string ShearLugWeld { get; set; }
        [Descriptor]
        public int ShearLugWeldD { get; set; }
        [Descriptor]
        public bool AnchorsLugConsiderFriction { get; set; }
        /// <summary>
        /// This is a Force Magnitude Ratio. Normal value is 0.4
        /// </summary>
        [Descriptor]
        public double AnchorsLugFrictionValue { get; set; }
        #endregion

        /// <summary>
        /// Gets or sets if support has a pedestal.
        /// </summary>
        [Descriptor]
        public bool SupportWithPedestal { get; set; }
        /// <summary>
        /// Gets or sets the longituninal pedestal dimension.
        /// </summary>
        [Descriptor]
        public Force SupportPedestalLongitudinalDim { get; set; }
        /// <summary>
        /// Gets or sets the transversal pedestal dimension.
        /// </summary>
        [Descriptor]
        public Force SupportPedestalTransversalDim { get; set; }
        /// <summary>
        /// Gets or sets the longitudinal dimension of the support.
        /// </summary>
        [Descriptor]
        public Force SupportLongitudinalDim { get; set; }
        /// <summary>
        /// Gets or sets the transversal dimension of the support.
        /// </summary>
        [Descriptor]
        public Force SupportTransversalDim { get; set; }
        /// <summary>
        /// Gets or sets the thickness of the support.
        /// </summary>
        [Descriptor]
        public Force SupportThickness { get; set; }
        /// <summary>
        /// Gets or sets the type of the concrete which the support is made off.
        /// </summary>
        [Descriptor]
        public string SupportMaterial { get; set; }
        /// <summary>
        /// Gets or sets whether a grout boint is present. The grout will reduce flexibility in the anchor bolt.
        /// </summary>
        [Descriptor]
        public bool SupportConsiderGrout { get; set; }
        /// <summary>
        /// Gets or sets the grout thickness.
        /// </summary>
        [Descriptor]
        public Force SupportGroutThickness { get; set; }


        #region ANCHORS
        /// <summary>
        /// Gets or sets Anchor Type.
        /// </summary>
        [Descriptor]
        public BasePlateAnchorsGeometry AnchorGeometry { get; set; }
        /// <summary>
        /// Gets Anchor Coordinates.
        /// </summary>
        [Descriptor]
        public heBPAnchorGeometry AnchorCoordinates { get; private set; }
        [Descriptor]
        public int AnchorsNrRows { get; set; }
        [Descriptor]
        public int AnchorsNrPerRow { get; set; }
        [Descriptor]
        public int AnchorsCircularNr { get; set; }
        [Descriptor]
        public Force AnchorsLeV { get; set; }
        [Descriptor]
        public Force AnchorsLeH { get; set; }
        [Descriptor]
        public Force AnchorsSpa { get; set; }

        [Descriptor]
        public SteelFrameConnectionElements.AnchorTypes AnchorType { get; set; }
        [Descriptor]
        public SteelFrameConnectionElements.AnchorHeadTypes AnchorHeadType { get; set; }
        [Descriptor]
        public bool AnchorLockNutProvided { get; set; }
        [Descriptor]
        public string Anchor { get; set; }
        [Descriptor]
        public Force AnchorsLength { get; set; }
        [Descriptor]
        public string AnchorMaterial { get; set; }
        [Descriptor]
        public bool CrackedConcrete { get; set; }
        [Descriptor]
        public bool AnchorBrittleSteel { get; set; }
        
        [Descriptor]
        public bool AnchorsWelded { get; set; }
        [Descriptor]
        public bool AnchorContributionToFriction { get; set; }
        [Descriptor]
        public ACI318_11_AnchorTensionSeismicRequirements AnchorTensionSeismicRequirements { get; set; }
        [Descriptor]
        public ACI318_11_AnchorShearSeismicRequirements AnchorShearSeismicRequirements { get; set; }
        [Descriptor]
        public AnchorReinforcementType AnchorReinforcementType { get; set; }
        [Descriptor]
        public bool AnchorTensionReinforcement { get; set; }
        [Descriptor]
        public ReinforcementBarSize AnchorTensionReinforcementDiameter { get; set; }

        [Descriptor]
        public Force AnchorTensionReinforcementGrade { get; set; }
        [Descriptor]
        public int AnchorTensionReinforcementBarsNumber { get; set; }
        [Descriptor]
        public bool AnchorShearReinforcement { get; set; }
        [Descriptor]
        public ReinforcementBarSize AnchorShearReinforcementDiameter { get; set; }
        [Descriptor]
        public Force AnchorShearReinforcementGrade { get; set; }
        [Descriptor]
        public int AnchorShearReinforcementBarsNumberMajorAxis { get; set; }
        [Descriptor]
        public int AnchorShearReinforcementBarsNumberMinorAxis { get; set; }
        [Descriptor]
        public BasePlateShape BasePlateShape { get; set; }

        #endregion


        #region GUSSET Upper Right

        [Descriptor]
        public Force URBrace_GussetPlate_t { get; set; }

        [Descriptor]
        public string URBrace_GussetPlate_Material { get; set; }

        [Descriptor]
        public Force URBrace_GussetPlate_VerLength { get; set; }

        [Descriptor]
        public Force URBrace_GussetPlate_HorLength { get; set; }

        [Descriptor]
        public BraceConnectorType URBrace_ConnectorType { get; set; }

        [Descriptor]
        public Force URBrace_s { get; set; }

        [Descriptor]
        public Force URBraceDirectlyBoltedEndPlateBraceSetback { get; set; }

        [Descriptor]
        public bool URBrace_WithAngles { get; set; }
        [Descriptor]
        public bool URBrace_WithPlates { get; set; }

        #endregion


        #endregion

        /// <summary>
        /// Method to load the model information and convert it to database format for the connections evaluations.
        /// </summary>
        /// <param name="ModelJoint">Instance of AISCConnectionDesignModel</param>
        /// <param name="ModelDesignParameters">Instance of AISCConnectionDesignModel</param>
        /// <param name="Conversors">Object with all the conversors used when loading the model.</param>
        public override void AssignModelData(
            object ModelJoint, object ModelDesignParameters, IModelTableConversors Conversors)
        {
            // Both casts use "as", so a joint or parameter object of the wrong type gives null,
            // and the first member access below then throws a NullReferenceException.
            IModelJointColumnBase tmpJoint = ModelJoint as IModelJointColumnBase;
            IModelJointDesignColumnBaseAISC tmpJointParameters = ModelDesignParameters as IModelJointDesignColumnBaseAISC;
            
            // The design code and seismic settings are copied before any member data, and they do
            // not depend on whether a column or brace is present.
            DesignCode = tmpJointParameters.DesignCode;
            SeismicProvisions = tmpJointParameters.ConsiderSeismicProvisions;
            SeismicDesignCategory = tmpJointParameters.SeismicDesignCategory;
            BracedFrameSystem = tmpJointParameters.BracedFrameType;

            // Brace presence comes from the joint's own flags, not from whether Brace1 or Brace2
            // is null, so HasURBrace can be true while the brace fields below stay unchanged.
            HasURBrace = tmpJoint.HasBrace1;
            HasULBrace = tmpJoint.HasBrace2;
          
            // Column and Braces
            if (tmpJoint.Column != null)
                ColumnSection = tmpJoint.Column.Section;
            if (tmpJoint.Column != null)
                ColumnMaterial = tmpJoint.Column.Material;
            if (tmpJoint.Column != null)
                ColumnOrientation = tmpJoint.Column.ColumnOrientation;
            if (tmpJoint.Column != null)
                SupportingMemberFlangePosition = tmpJoint.Column.FlangePosition;
            if (tmpJoint.Column != null)
                ColumnInverted = tmpJoint.Column.IsColumnInverted;

            
            // Brace1 feeds the upper right brace fields. When it is null, those fields keep their
            // earlier values, so a joint without this brace leaves stale section and material
            // data.
            if (tmpJoint.Brace1 != null)
                URBrace_Section = tmpJoint.Brace1.Section;
            if (tmpJoint.Brace1 != null)
                URBrace_Material = tmpJoint.Brace1.Material;
            if (tmpJoint.Brace1 != null)
                URBrace_SlopeAngle = tmpJoint.Brace1.SlopeAngle;
            if (tmpJoint.Brace1 != null)
                URBrace_Rotation = tmpJoint.Brace1.Rotation;
            if (tmpJoint.Brace1 != null)
                URBrace_OSL = tmpJoint.Brace1.ConnectedToTheRightPlateSide;
            if (tmpJoint.Brace1 != null)
                URBrace_LSOG = tmpJoint.Brace1.LongLegConnectedToPlate;
            if (tmpJoint.Brace1 != null)
                URBrace_Invert = tmpJoint.Brace1.InvertedLongitudinalAxis;
            // FromSample takes the current URBrace_Length as its sample, so the model length comes
            // back in the same quantity kind as the existing property.
            if (tmpJoint.Brace1 != null)
                URBrace_Length = Bentley.Structural.Units.Quantity.FromSample(tmpJoint.Brace1.Length, URBrace_Length);

            // Brace2 feeds the upper left brace fields, following the same rules as Brace1: each
            // field is guarded on its own, and a null brace leaves the old values in place.
            if (tmpJoint.Brace2 != null)
                ULBrace_Section = tmpJoint.Brace2.Section;
            if (tmpJoint.Brace2 != null)
                ULBrace_Material = tmpJoint.Brace2.Material;
            if (tmpJoint.Brace2 != null)
                ULBrace_SlopeAngle = tmpJoint.Brace2.SlopeAngle;
            if (tmpJoint.Brace2 != null)
                ULBrace_Rotation = tmpJoint.Brace2.Rotation;
            if (tmpJoint.Brace2 != null)
                ULBrace_OSL = tmpJoint.Brace2.ConnectedToTheRightPlateSide;
            if (tmpJoint.Brace2 != null)
                ULBrace_LSOG = tmpJoint.Brace2.LongLegConnectedToPlate;
            if (tmpJoint.Brace2 != null)
                ULBrace_Invert = tmpJoint.Brace2.InvertedLongitudinalAxis;
            if (tmpJoint.Brace2 != null)
                ULBrace_Length = Bentley.Structural.Units.Quantity.FromSample(tmpJoint.Brace2.Length, ULBrace_Length);

            // Setbacks are assigned after the other brace data and use the current setback value
            // as their sample in FromSample. They are guarded by the same null tests as the other
            // brace fields.
            if (tmpJoint.Brace1 != null)
                URBrace_s = Bentley.Structural.Units.Quantity.FromSample(tmpJoint.Brace1.SetBack, URBrace_s);
            // ULBrace_s does not appear among the properties shown here, so it comes from another
            // part of this partial class.
            if (tmpJoint.Brace2 != null)
                ULBrace_s = Bentley.Structural.Units.Quantity.FromSample(tmpJoint.Brace2.SetBack, ULBrace_s);

        }
        #region VISIBILITY

        /// <summary>
        /// Method to control the visibility of the UR Brace GussetPlate_HorLength quantity.
        /// </summary>
        public bool UpperRightGussetPlateHorizontalLength_Visible()
        {
            // Both gusset lengths show only when the designer chooses UserDefined dimensions. For
            // any other method the lengths are not edited by hand.
            bool visible = HasURBrace && (Manual == GussetDimensionCalculationMethod.Manual) ;
            return visible;
        }

        /// <summary>
        /// Method to control the visibility of the UR GussetPlate Vertical Length quantity.
        /// </summary>
        public bool UpperRightGussetPlateVerticalLength_Visible()
        {
            // This matches the horizontal length rule, so both gusset dimensions always show or
            // hide together.
            bool visible = HasURBrace && (Manual == GussetDimensionCalculationMethod.Manual);
            return visible;
        }

        /// <summary>
        /// Method to control the visibility of UR Brace Splice Plates quantity.
        /// </summary>
        public bool UpperRightBraceSplicePlatesDescription_Visible()
        {
            // The splice plate field needs three things: the brace exists, its section, rotation
            // and connector type allow claw angles or web plates, and plates are chosen over
            // angles.
            bool visible = HasURBrace && this.BraceCanHandleClawAnglesOrWebPlates(this.URBrace_Section, this.URBrace_Rotation, this.URBrace_ConnectorType)
                && this.URBrace_WithPlates;
            return visible;
        }

        /// <summary>
        /// Method to control the visibility of the Gusset Pate to Col URBrace Plate GPlateBP Description     
        /// </summary>
        public bool GussetToColumnUpperRightBracePlateDescription_Visible()
        {
            // Only a single plate gusset-to-column connection has this plate (the joint's single plate at
            // the column). A clip angle connection uses the angle fields below instead.
            bool visible = HasURBrace && this.URColCnx_ClipType == GussetConnectorType.SinglePlate;
            return visible;
        }


        /// <summary>
        /// Method to control the visibility of the UR Gusset Connector Column Right Brace Plate Connector Angle Length.
        /// </summary>
        public bool UpperRightConnectorColumnRightBracePlateConnectorAngleLength_Visible()
        {
            // The angle length shows for clip angles when at least one leg is welded, to the
            // support or to the beam. When both legs are bolted it stays hidden.
            bool visible = HasURBrace && this.URColCnx_ClipType == GussetConnectorType.ClipAngles &&
                (this.URColCnx_CA_WeldedToSupport == ConnectionTypes.Welded ||
                this.URColCnx_CA_WeldedToBeam == ConnectionTypes.Welded);
            return visible;
        }

        /// <summary>
        /// Method to control the visibility of the UR Gusset Connector Column Clip Angles Supporting Length
        /// </summary>
        public bool UpperRightConnectorColumnClipAnglesSupportLeH_Visible()
        {
            // The support-leg edge distance shows for clip angles unless the support leg uses high
            // strength bolts. Any other connection type on that leg makes it visible.
            bool visible = HasURBrace && this.URColCnx_ClipType == GussetConnectorType.ClipAngles
                && this.URColCnx_CA_WeldedToSupport != ConnectionTypes.Bolted;
            return visible;
        }

        /// <summary>
        /// Method to control the visibility of the UL Brace GussetPlate_HorLength quantity.
        /// </summary>
        public bool UpperLeftGussetPlateHorizontalLength_Visible()
        {
            // This applies the upper right rule to the upper left gusset, keyed on HasULBrace.
            bool visible = HasULBrace && (Manual == GussetDimensionCalculationMethod.Manual);
            return visible;
        }

        /// <summary>
        /// Method to control the visibility of the UL Brace GussetPlate_VerLength quantity.
        /// </summary>
        public bool UpperLeftGussetPlateVerticalLength_Visible()
        {
            // This keeps the vertical length in step with the upper left horizontal length.
            bool visible = HasULBrace && (Manual == GussetDimensionCalculationMethod.Manual);
            return visible;
        }

        /// <summary>
        /// Method to control the visibility of UL Brace Splice Plates quantity.
        /// </summary>
        public bool UpperLeftBraceSplicePlatesDescription_Visible()
        {
            // This follows the upper right splice plate rule, using the upper left section,
            // rotation, connector type and plate choice.
            bool visible = HasULBrace && this.BraceCanHandleClawAnglesOrWebPlates(this.ULBrace_Section, this.ULBrace_Rotation, this.ULBrace_ConnectorType)
               && this.ULBrace_WithPlates;
            return visible;
        }

        /// <summary>
        /// Method to control the visibility of the Gusset Pate to Col ULBrace Plate GPlateBP Description
        /// </summary>
        public bool GussetToColumnUpperLeftBracePlateDescription_Visible()
        {
            // This mirrors the upper right welded connection rule, using ULColCnx_ClipType.
            bool visible = HasULBrace && this.ULColCnx_ClipType == GussetConnectorType.SinglePlate;
            return visible;
        }


        /// <summary>
        /// Method to control the visibility of the UL Gusset Connector Column Right Brace Plate Connector Angle Length.
        /// </summary>
        public bool UpperLeftConnectorColumnRightBracePlateConnectorAngleLength_Visible()
        {
            // Visible for upper left clip angles when at least one leg is welded. The name keeps
            // the "Right" wording of its upper right counterpart.
            bool visible = HasULBrace && this.ULColCnx_ClipType == GussetConnectorType.ClipAngles &&
                (this.ULColCnx_CA_WeldedToSupport == ConnectionTypes.Welded ||
                this.ULColCnx_CA_WeldedToBeam == ConnectionTypes.Welded);
            return visible;
        }

        /// <summary>
        /// Method to control the visibility of the UL Gusset Connector Column Clip Angles Supporting Length
        /// </summary>
        public bool UpperLeftConnectorColumnClipAnglesSupportLeH_Visible()
        {
            // Hidden when the upper left support leg uses high strength bolts. Otherwise it is
            // visible whenever clip angles are used.
            bool visible = HasULBrace && this.ULColCnx_ClipType == GussetConnectorType.ClipAngles
                && this.ULColCnx_CA_WeldedToSupport != ConnectionTypes.Bolted;

            return visible;
        }

        #endregion

        /// <summary>
        /// Checks whether the model joint can be handled by this connection.
        /// </summary>
        /// <param name="ModelJoint">Model joint to check.</param>
        /// <param name="Errors">Codes of the failed checks.</param>
        /// <returns>True if no check failed.</returns>
        public override bool CanAssignModelJoint(IModelJoint ModelJoint, out int[] Errors)
        {
            // The cast uses "as", so a joint of another kind gives null here and the property
            // reads below throw a NullReferenceException rather than returning false.
            IModelJointColumnBase tmpJoint = ModelJoint as IModelJointColumnBase;
            List<int> tmpErrors = new List<int>();
            // Every failed check adds its own code, so a joint that is both non-prismatic and
            // unsymmetric reports 16 and 67 together instead of stopping at the first failure.
            if (!tmpJoint.AreMembersPrismatic)
                tmpErrors.Add(16);
            if (!tmpJoint.AreSymmetricFlangesMembers)
                tmpErrors.Add(67);
            // Errors is always assigned, even on success, where it is an empty array rather than
            // null, so callers can read its length without a null test.
            Errors = tmpErrors.ToArray();
            // The result is true only when no check added a code, which keeps the return value and
            // the Errors array in step.
            return tmpErrors.Count == 0;
        }
    }
}
