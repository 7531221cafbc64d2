/*
 * Holds the descriptor properties of a chevron gusset connection with up to four brace slots, one
 * supporting beam and an upper beam connector that is either a plate or clip angles.
 * AssignModelData fills the design settings, the brace availability, the beam data and the
 * per-brace geometry from a model joint and its design parameters. When the beam or a brace is
 * absent, the members it would have set are left untouched. The many _Visible methods only read
 * those same properties, so their answers follow whatever AssignModelData or a later setter last
 * stored. CanAssignModelJoint screens a joint and returns every failed check as an error code
 * instead of stopping at the first one.
 */
using System;

using Bentley.Structural.Units;

using ConnectionDesignFramework.Registry;
using ConnectionDesignFramework.Model;
using SteelConnectionElements;
using SteelFrameConnectionElements;

namespace AISCConnectionDesign.Connections
{
    /// <summary>
    ///  GPlateCVR class (Gusseted Plate for single or double Chevron Braces).
    /// </summary>
    public partial class GPlateCVR : SteelConnection, IGPlateCVR, ConnectionDesignFramework.Framework.IConnection
    {
        /// <summary>
        /// Both arguments arrive as Object and are narrowed with as-casts whose results are
        /// dereferenced unchecked, so ModelJoint must implement IModelJointCVR and
        /// ModelDesignParameters must implement IModelJointDesignGussetAISC. Only the members
        /// copied below change. Manual, IsCorrosionExposed, the stiffener settings, the
        /// _DoubleSection flags, the WP_ offsets, the gusset plate sizes and all beam connector
        /// data keep their current values.
        /// </summary>
        public override void AssignModelData(Object ModelJoint, Object ModelDesignParameters, IModelTableConversors Conversors)
        // Override of the AssignModelData function from SteelConnection. 
        // The connection takes its values from ModelJoint and ModelDesignParameters.
        {
            // mdlJoint supplies the brace availability, the beam and Brace1 to Brace4, while
            // mdlDesignParametersAISC supplies only the three design settings read next.
            IModelJointCVR mdlJoint = ModelJoint as IModelJointCVR;
            IModelJointDesignGussetAISC mdlDesignParametersAISC = ModelDesignParameters as IModelJointDesignGussetAISC;

            // The design code and the braced frame type arrive as model values of this library's
            // enums.
            DesignCode = mdlDesignParametersAISC.DesignCode;
            // The model's ConsiderSeismicProvisions and BracedFrameType land in differently named
            // properties, SeismicProvisions and BracedFrameSystem, and this pairing has to be kept
            // if either side is renamed.
            SeismicProvisions = mdlDesignParametersAISC.ConsiderSeismicProvisions;
            BracedFrameSystem = mdlDesignParametersAISC.BracedFrameType;

            // These four values are what the availability and gusset visibility tests read, so
            // visibility answers are only meaningful after they are set. A joint with
            // HasUpperBraces false hides every upper item whatever UpperBracesMembersAvailable
            // holds.
            HasUpperBraces = mdlJoint.HasUpperBraces;
            UpperBracesMembersAvailable = mdlJoint.UpperBracesAvailable;

            HasLowerBraces = mdlJoint.HasLowerBraces;
            LowerBracesMembersAvailable = mdlJoint.LowerBracesAvailable;

            // Each beam member is copied under its own null test. With no beam, Beam_Section,
            // Beam_Material and SupportingMemberFlangePosition keep the values from any earlier
            // assignment instead of being cleared.
            if (mdlJoint.Beam != null)
                Beam_Section = mdlJoint.Beam.Section;
            if (mdlJoint.Beam != null)
                Beam_Material = mdlJoint.Beam.Material;
            if (mdlJoint.Beam != null)
                SupportingMemberFlangePosition = mdlJoint.Beam.FlangePosition;

            // Brace1 feeds the URBrace_ properties, Brace2 the ULBrace_, Brace3 the LLBrace_ and
            // Brace4 the LRBrace_ ones. Keep this slot mapping when adding a field, because the
            // splice plate tests pair each prefix with the availability value that hides it.
            if (mdlJoint.Brace1 != null)
                URBrace_Section = mdlJoint.Brace1.Section;
            if (mdlJoint.Brace1 != null)
                URBrace_Material = mdlJoint.Brace1.Material;
            // SlopeAngle is cast to double because the _SlopeAngle properties are plain doubles,
            // not Quantity values like the lengths and setbacks.
            if (mdlJoint.Brace1 != null)
                URBrace_SlopeAngle = (double)mdlJoint.Brace1.SlopeAngle;
            if (mdlJoint.Brace1 != null)
                URBrace_Rotation = mdlJoint.Brace1.Rotation;
            // The model names map to shorter property names: ConnectedToTheRightPlateSide becomes
            // _OSL, LongLegConnectedToPlate becomes _LSOG and InvertedLongitudinalAxis becomes
            // _Invert.
            if (mdlJoint.Brace1 != null)
                URBrace_OSL = mdlJoint.Brace1.ConnectedToTheRightPlateSide;
            if (mdlJoint.Brace1 != null)
                URBrace_LSOG = mdlJoint.Brace1.LongLegConnectedToPlate;
            if (mdlJoint.Brace1 != null)
                URBrace_Invert = mdlJoint.Brace1.InvertedLongitudinalAxis;
            // The model length is a raw number. Quantity.FromSample builds the stored Quantity
            // from it and takes the property's current value as its sample argument.
            if (mdlJoint.Brace1 != null)
                URBrace_Length = Quantity.FromSample((double)mdlJoint.Brace1.Length, URBrace_Length);

            // These are the same eight copies as for Brace1, each guarded separately, so a missing
            // Brace2 leaves every ULBrace_ property as it was.
            if (mdlJoint.Brace2 != null)
                ULBrace_Section = mdlJoint.Brace2.Section;
            if (mdlJoint.Brace2 != null)
                ULBrace_Material = mdlJoint.Brace2.Material;
            if (mdlJoint.Brace2 != null)
                ULBrace_SlopeAngle = (double)mdlJoint.Brace2.SlopeAngle;
            if (mdlJoint.Brace2 != null)
                ULBrace_Rotation = mdlJoint.Brace2.Rotation;
            if (mdlJoint.Brace2 != null)
                ULBrace_OSL = mdlJoint.Brace2.ConnectedToTheRightPlateSide;
            if (mdlJoint.Brace2 != null)
                ULBrace_LSOG = mdlJoint.Brace2.LongLegConnectedToPlate;
            if (mdlJoint.Brace2 != null)
                ULBrace_Invert = mdlJoint.Brace2.InvertedLongitudinalAxis;
            if (mdlJoint.Brace2 != null)
                ULBrace_Length = Quantity.FromSample((double)mdlJoint.Brace2.Length, ULBrace_Length);

            // Brace3 fills the LLBrace_ properties with the same eight guarded copies.
            if (mdlJoint.Brace3 != null)
                LLBrace_Section = mdlJoint.Brace3.Section;
            if (mdlJoint.Brace3 != null)
                LLBrace_Material = mdlJoint.Brace3.Material;
            if (mdlJoint.Brace3 != null)
                LLBrace_SlopeAngle = (double)mdlJoint.Brace3.SlopeAngle;
            if (mdlJoint.Brace3 != null)
                LLBrace_Rotation = mdlJoint.Brace3.Rotation;
            if (mdlJoint.Brace3 != null)
                LLBrace_OSL = mdlJoint.Brace3.ConnectedToTheRightPlateSide;
            if (mdlJoint.Brace3 != null)
                LLBrace_LSOG = mdlJoint.Brace3.LongLegConnectedToPlate;
            if (mdlJoint.Brace3 != null)
                LLBrace_Invert = mdlJoint.Brace3.InvertedLongitudinalAxis;
            if (mdlJoint.Brace3 != null)
                LLBrace_Length = Quantity.FromSample((double)mdlJoint.Brace3.Length, LLBrace_Length);

            // Brace4 fills the LRBrace_ properties with the same eight guarded copies.
            if (mdlJoint.Brace4 != null)
                LRBrace_Section = mdlJoint.Brace4.Section;
            if (mdlJoint.Brace4 != null)
                LRBrace_Material = mdlJoint.Brace4.Material;
            if (mdlJoint.Brace4 != null)
                LRBrace_SlopeAngle = (double)mdlJoint.Brace4.SlopeAngle;
            if (mdlJoint.Brace4 != null)
                LRBrace_Rotation = mdlJoint.Brace4.Rotation;
            if (mdlJoint.Brace4 != null)
                LRBrace_OSL = mdlJoint.Brace4.ConnectedToTheRightPlateSide;
            if (mdlJoint.Brace4 != null)
                LRBrace_LSOG = mdlJoint.Brace4.LongLegConnectedToPlate;
            if (mdlJoint.Brace4 != null)
                LRBrace_Invert = mdlJoint.Brace4.InvertedLongitudinalAxis;
            if (mdlJoint.Brace4 != null)
                LRBrace_Length = Quantity.FromSample((double)mdlJoint.Brace4.Length, LRBrace_Length);

            // Setbacks are copied in a separate pass after the four brace blocks. They use the
            // same per-brace null tests and the same FromSample conversion as the lengths, so an
            // absent brace keeps its old _s value.
            if (mdlJoint.Brace1 != null)
                URBrace_s = Quantity.FromSample((double)mdlJoint.Brace1.SetBack, URBrace_s);
            if (mdlJoint.Brace2 != null)
                ULBrace_s = Quantity.FromSample((double)mdlJoint.Brace2.SetBack, ULBrace_s);
            if (mdlJoint.Brace3 != null)
                LLBrace_s = Quantity.FromSample((double)mdlJoint.Brace3.SetBack, LLBrace_s);
            if (mdlJoint.Brace4 != null)
                LRBrace_s = Quantity.FromSample((double)mdlJoint.Brace4.SetBack, LRBrace_s);
        }

        //---------------------------------------------------------------------------------------------------------------
        //---------------------------------------------------------------------------------------------------------------
        // Chevron Gusseted braces: visible or not depending on the available braces
        //---------------------------------------------------------------------------------------------------------------
        public bool cnxGPlateCVR_Visible()
        {
            // Each of the six single-side availability tests pairs a Has flag with one
            // CVRBracesAvailable value. The three upper ones compare UpperBracesMembersAvailable
            // with Both, Right and Left, so at most one of them is true. For example,
            // HasUpperBraces true with Right makes only cnxGPlateCVRUpperRightAvailability_Visible
            // true, and HasUpperBraces false makes all three false.
            return HasUpperBraces && (UpperBracesMembersAvailable == CVRBracesAvailable.Both);
        }

        /// <summary>
        /// This is the lower counterpart of the test above and reads HasLowerBraces and
        /// LowerBracesMembersAvailable instead of the upper pair.
        /// </summary>
        public bool cnxGPlateCVRLowerBothAvailability_Visible()
        {
            return HasLowerBraces && (LowerBracesMembersAvailable == CVRBracesAvailable.Both);
        }   

        /// <summary>
        /// Same pattern with Right. It is true exactly when the upper side exists but only Right is
        /// available.
        /// </summary>
        public bool cnxGPlateCVRUpperRightAvailability_Visible()
        {
            return HasUpperBraces && (UpperBracesMembersAvailable == CVRBracesAvailable.Right);
        }

        public bool cnxGPlateCVRLowerRightAvailability_Visible()
        {
            return HasLowerBraces && (LowerBracesMembersAvailable == CVRBracesAvailable.Right);
        }

        /// <summary>
        /// Same pattern with Left for the upper side. Together with the Both and Right tests it
        /// covers the three upper availability values.
        /// </summary>
        public bool cnxGPlateCVRUpperLeftAvailability_Visible()
        {
            return HasUpperBraces && (UpperBracesMembersAvailable == CVRBracesAvailable.Left);
        }

        public bool cnxGPlateCVRLowerLeftAvailability_Visible()
        {
            return HasLowerBraces && (LowerBracesMembersAvailable == CVRBracesAvailable.Left);
        }

        public bool cnxGPlateCVRAllAvailibility_Visible()
        {
            // True only when both sides exist and both report Both, which is exactly when
            // cnxGPlateCVR_Visible and cnxGPlateCVRLowerBothAvailability_Visible are both true. An
            // upper Both with a lower Right gives false.
            return HasUpperBraces && HasLowerBraces &&
                (UpperBracesMembersAvailable == CVRBracesAvailable.Both &&
                 LowerBracesMembersAvailable == CVRBracesAvailable.Both);
        }

        //---------------------------------------------------------------------------------------------------------------
        // Upper braces gusset plate visibility
        //---------------------------------------------------------------------------------------------------------------

        public bool UpperLeftBraceGussetPlateVerLength_Visible()
        {
            // Depends only on HasUpperBraces and not on which upper braces are available, so it
            // stays true when UpperBracesMembersAvailable is Right.
            return HasUpperBraces;
        }

        public bool UpperLeftBraceGussetPlateHorLength_Visible()
        {
            return HasUpperBraces;
        }


        //---------------------------------------------------------------------------------------------------------------
        //  Upper beam Connector visibility
        //---------------------------------------------------------------------------------------------------------------

        public bool UpperConnectorBeamPlateDescription_Visible()
        {
            // The plate and clip angle items cannot both be shown, because each compares
            // URBeamCnx_ClipType with a different GussetConnectorType value.
            return HasUpperBraces && (URBeamCnx_ClipType == GussetConnectorType.Plate);
        }

        public bool UpperConnectorBeamAngleLength_Visible()
        {
            // Shown when either leg of the clip angle is welded. For example, an angle bolted to
            // the support but welded to the beam gives true here, while
            // UpperConnectorBeamClipAnglesSupportLeH_Visible below gives false.
            return HasUpperBraces && (URBeamCnx_ClipType == GussetConnectorType.Angle) &&
                (URBeamCnx_CA_WeldedToSupport == ConnectionTypes.Welded || URBeamCnx_CA_WeldedToBeam == ConnectionTypes.Welded);
        }

        public bool UpperConnectorBeamClipAnglesSupportLeH_Visible()
        {
            // Narrower than the angle length test above: only a weld to the support counts, so a
            // clip angle welded only to the beam hides this item.
            return HasUpperBraces && (URBeamCnx_ClipType == GussetConnectorType.Angle) &&
                (URBeamCnx_CA_WeldedToSupport == ConnectionTypes.Welded);
        }


        //---------------------------------------------------------------------------------------------------------------
        //  Upper brace splice plates
        //---------------------------------------------------------------------------------------------------------------

        public bool UpperRightBraceSplicePlatesDescription_Visible()
        {
            // Because && short-circuits, BraceCanHandleClawAnglesOrWebPlates is called only when
            // HasUpperBraces is true. The availability test excludes only Left, so the URBrace_
            // splice plates show for Both and Right. The ULBrace_ test below excludes Right,
            // mirroring it.
            return HasUpperBraces && BraceCanHandleClawAnglesOrWebPlates(URBrace_Section, URBrace_Rotation, URBrace_ConnectorType) &&
                URBrace_WithPlates && UpperBracesMembersAvailable != CVRBracesAvailable.Left;
        }

        public bool UpperLeftBraceSplicePlatesDescription_Visible()
        {
            // Example: upper availability Left, ULBrace_WithPlates true and a helper that accepts
            // the ULBrace_ section, rotation and connector type give true here and false for the
            // URBrace_ item above.
            return HasUpperBraces && BraceCanHandleClawAnglesOrWebPlates(ULBrace_Section, ULBrace_Rotation, ULBrace_ConnectorType) &&
                ULBrace_WithPlates && UpperBracesMembersAvailable != CVRBracesAvailable.Right;
        }


        //---------------------------------------------------------------------------------------------------------------
        // Lower braces gusset plate visibility
        //---------------------------------------------------------------------------------------------------------------

        public bool LowerLeftBraceGussetPlateVerLength_Visible()
        {
            // This is the lower counterpart of the upper gusset length tests and reads only
            // HasLowerBraces.
            return HasLowerBraces;
        }

        public bool LowerLeftBraceGussetPlateHorLength_Visible()
        {
            return HasLowerBraces;
        }


        //---------------------------------------------------------------------------------------------------------------
        //  Lower beam Connector visibility
        //---------------------------------------------------------------------------------------------------------------

        public bool LowerConnectorBeamPlateDescription_Visible()
        {
            // The lower connector items read LRBeamCnx_ClipType and the LRBeamCnx_ weld settings,
            // not the URBeamCnx_ ones used by the upper items.
            return HasLowerBraces && (LRBeamCnx_ClipType == GussetConnectorType.Plate);
        }

        public bool LowerConnectorBeamAngleLength_Visible()
        {
            // This uses the same either-weld rule as the upper angle length test, applied to the
            // lower connector's two weld settings.
            return HasLowerBraces && (LRBeamCnx_ClipType == GussetConnectorType.Angle) &&
                (LRBeamCnx_CA_WeldedToSupport == ConnectionTypes.Welded || LRBeamCnx_CA_WeldedToBeam == ConnectionTypes.Welded);
        }

        public bool LowerConnectorBeamClipAnglesSupportLeH_Visible()
        {
            return HasLowerBraces && (LRBeamCnx_ClipType == GussetConnectorType.Angle) &&
                (LRBeamCnx_CA_WeldedToSupport == ConnectionTypes.Welded);
        }

        //---------------------------------------------------------------------------------------------------------------
        //  Lower brace splice plates
        //---------------------------------------------------------------------------------------------------------------

        public bool LowerLeftBraceSplicePlatesDescription_Visible()
        {
            // The LLBrace_ splice plates are hidden only when lower availability is Right, and the
            // LRBrace_ ones below only when it is Left. This is the same exclusion pattern as the
            // upper pair.
            return HasLowerBraces && BraceCanHandleClawAnglesOrWebPlates(LLBrace_Section, LLBrace_Rotation, LLBrace_ConnectorType) &&
                LLBrace_WithPlates && LowerBracesMembersAvailable != CVRBracesAvailable.Right;
        }

        public bool LowerRightBraceSplicePlatesDescription_Visible()
        {
            return HasLowerBraces && BraceCanHandleClawAnglesOrWebPlates(LRBrace_Section, LRBrace_Rotation, LRBrace_ConnectorType) &&
                LRBrace_WithPlates && LowerBracesMembersAvailable != CVRBracesAvailable.Left;
        }

        /// <summary>
        /// Each failed check appends its own numeric error code, so one joint can report several
        /// codes at once. The joint is accepted only when no code was added. cvrJoint is
        /// dereferenced without a null check, so ModelJoint must implement IModelJointCVR; a joint
        /// with no beam skips the rotation check.
        /// </summary>
        public override bool CanAssignModelJoint(IModelJoint ModelJoint, out int[] Errors)
        // Override of the CanAssignModelJoint function: it collects the errors.
        {
            IModelJointCVR cvrJoint = ModelJoint as IModelJointCVR;
            var prm = ModelJoint.DesignParameters;

            System.Collections.Generic.List<int> error = new System.Collections.Generic.List<int>();

            // Codes are appended in check order, so a non-prismatic joint whose beam also has a
            // rotation angle returns Errors as [16, 10].
            if (!cvrJoint.AreMembersPrismatic) error.Add(16);
            if (!cvrJoint.AreSymmetricFlangesMembers) error.Add(67);
            if (!cvrJoint.ValidBracesRotation) error.Add(85);
            // The Beam null test guards only this check. The three checks above read cvrJoint
            // members directly.
            if (cvrJoint.Beam != null && cvrJoint.Beam.HasRotationAngle)
                error.Add(10);
            // Errors is always assigned, as an out parameter requires, and an accepted joint gets
            // an empty array rather than null.
            Errors = error.ToArray();

            return error.Count == 0;
        }

        //---------------------------------------------------------------------------------------------------------------
        //---------------------------------------------------------------------------------------------------------------
        // Chevron Gusseted Method Joint definition
        //---------------------------------------------------------------------------------------------------------------
        [Descriptor]
        public LoadsCVR Loads { get; private set; }

        //---------------------------------------------------------------------------------------------------------------
        // Chevron Gusseted Method Design Parameters definition
        //---------------------------------------------------------------------------------------------------------------
        [Descriptor]
        public AISCDesignCode DesignCode { get; set; }

        /// <summary>
        /// AssignModelData does not copy this value, so it keeps its current setting from one joint
        /// assignment to the next.
        /// </summary>
        [Descriptor]
        public GussetDimensionCalculationMethod Manual { get; set; }

        /// <summary>
        /// AssignModelData fills this from the model's ConsiderSeismicProvisions.
        /// </summary>
        [Descriptor]
        public bool SeismicProvisions { get; set; }

        /// <summary>
        /// AssignModelData fills this from the model's BracedFrameType.
        /// </summary>
        [Descriptor]
        public BracedFrameType BracedFrameSystem { get; set; }

        /// <summary>
        /// IsCorrosionExposed, ConsiderStaggeredBoltsBraceFlangeAndWeb, HoleDeformation and
        /// ShearedEdges are not set in AssignModelData, so only direct setters change them.
        /// </summary>
        [Descriptor]
        public bool IsCorrosionExposed { get; set; }

        [Descriptor]
        public bool ConsiderStaggeredBoltsBraceFlangeAndWeb { get; set; }

        [Descriptor]
        public bool HoleDeformation { get; set; }
        [Descriptor]
        public bool ShearedEdges { get; set; }

        /// <summary>
        /// The backing field is a plain pass-through with no validation, so any value written here
        /// is what the next visibility query sees.
        /// </summary>
        private bool hasUpperBraces;
        [Descriptor]
        public bool HasUpperBraces
        {
            get { return hasUpperBraces; }
            set { hasUpperBraces = value; }
        }

        /// <summary>
        /// The upper availability tests compare this against Both, Right and Left, and the splice
        /// plate tests compare it against Left and Right.
        /// </summary>
        private CVRBracesAvailable upperBracesMembersAvailable;
        [Descriptor]
        public CVRBracesAvailable UpperBracesMembersAvailable
        {
            get { return upperBracesMembersAvailable; }
            set { upperBracesMembersAvailable = value; }
        }

        private bool hasLowerBraces;
        [Descriptor]
        public bool HasLowerBraces
        {
            get { return hasLowerBraces; }
            set { hasLowerBraces = value; }
        }

        /// <summary>
        /// The lower availability and lower splice plate tests read this in the same way as the
        /// upper value.
        /// </summary>
        private CVRBracesAvailable lowerBracesMembersAvailable;
        [Descriptor]
        public CVRBracesAvailable LowerBracesMembersAvailable
        {
            get { return lowerBracesMembersAvailable; }
            set { lowerBracesMembersAvailable = value; }
        }

        /// <summary>
        /// AssignModelData touches none of WithStiffeners, GussetStiffenerThickness or
        /// GussetStiffenerSeparation.
        /// </summary>
        [Descriptor]
        public bool WithStiffeners { get; set; }

        [Descriptor]
        public Quantity GussetStiffenerThickness { get; set; }

        [Descriptor]
        public Quantity GussetStiffenerSeparation { get; set; }

        //---------------------------------------------------------------------------------------------------------------
        //---------------------------------------------------------------------------------------------------------------
        // Support section definitions

        [Descriptor]
        public string Beam_Section { get; set; }

        /// <summary>
        /// The section and material are copied from the model beam only when one exists.
        /// </summary>
        [Descriptor]
        public string Beam_Material { get; set; }

        /// <summary>
        /// AssignModelData fills this from Beam.FlangePosition under the same beam null test.
        /// </summary>
        [Descriptor]
        public BuiltUpIFlangePosition SupportingMemberFlangePosition { get; set; }


        
        //---------------------------------------------------------------------------------------------------------------
        //---------------------------------------------------------------------------------------------------------------
        // Brace1

        [Descriptor]
        public string URBrace_Section { get; set; }

        /// <summary>
        /// The URBrace_ block is filled from Brace1, except for DoubleSection, the WP_ offsets and
        /// the GussetPlate_ values.
        /// </summary>
        [Descriptor]
        public string URBrace_Material { get; set; }

        [Descriptor]
        public double URBrace_SlopeAngle { get; set; }

        /// <summary>
        /// The rotation goes with the section and connector type into
        /// BraceCanHandleClawAnglesOrWebPlates when deciding URBrace_ splice plate visibility.
        /// </summary>
        [Descriptor]
        public BraceRotationAngle URBrace_Rotation { get; set; }

        /// <summary>
        /// AssignModelData does not set this, so it holds whatever was last written directly.
        /// </summary>
        [Descriptor]
        public bool URBrace_DoubleSection { get; set; }

        [Descriptor]
        public bool URBrace_OSL { get; set; }

        [Descriptor]
        public bool URBrace_LSOG { get; set; }

        [Descriptor]
        public bool URBrace_Invert { get; set; }

        /// <summary>
        /// The length is stored as a Quantity built by FromSample from Brace1.Length.
        /// </summary>
        [Descriptor]
        public Quantity URBrace_Length { get; set; }

        /// <summary>
        /// The WP_x and WP_y offsets and the GussetPlate_ values below are not assigned anywhere in
        /// this file.
        /// </summary>
        [Descriptor]
        public Quantity URBrace_WP_x { get; set; }

        [Descriptor]
        public Quantity URBrace_WP_y { get; set; }

        [Descriptor]
        public Quantity URBrace_GussetPlate_Le { get; set; }

        [Descriptor]
        public Quantity URBrace_GussetPlate_LeS { get; set; }

        [Descriptor]
        public Quantity URBrace_GussetPlate_LeI { get; set; }

        [Descriptor]
        public Quantity URBrace_GussetPlate_HorLength { get; set; }

        [Descriptor]
        public Quantity URBrace_GussetPlate_VerLength { get; set; }

        //---------------------------------------------------------------------------------------------------------------
        //---------------------------------------------------------------------------------------------------------------
        // Brace2

        [Descriptor]
        public string ULBrace_Section { get; set; }

        /// <summary>
        /// The ULBrace_ block mirrors URBrace_ and is fed from Brace2.
        /// </summary>
        [Descriptor]
        public string ULBrace_Material { get; set; }

        [Descriptor]
        public double ULBrace_SlopeAngle { get; set; }

        /// <summary>
        /// This rotation feeds the helper call in UpperLeftBraceSplicePlatesDescription_Visible.
        /// </summary>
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
        public Quantity ULBrace_Length { get; set; }

        [Descriptor]
        public Quantity ULBrace_WP_x { get; set; }

        [Descriptor]
        public Quantity ULBrace_WP_y { get; set; }

        [Descriptor]
        public Quantity ULBrace_GussetPlate_Le { get; set; }

        [Descriptor]
        public Quantity ULBrace_GussetPlate_LeS { get; set; }

        [Descriptor]
        public Quantity ULBrace_GussetPlate_LeI { get; set; }

        [Descriptor]
        public Quantity ULBrace_GussetPlate_HorLength { get; set; }

        [Descriptor]
        public Quantity ULBrace_GussetPlate_VerLength { get; set; }

        //---------------------------------------------------------------------------------------------------------------
        //---------------------------------------------------------------------------------------------------------------
        // Brace3

        [Descriptor]
        public string LLBrace_Section { get; set; }

        /// <summary>
        /// The LLBrace_ block mirrors URBrace_ and is fed from Brace3.
        /// </summary>
        [Descriptor]
        public string LLBrace_Material { get; set; }

        [Descriptor]
        public double LLBrace_SlopeAngle { get; set; }

        /// <summary>
        /// This rotation feeds the helper call in LowerLeftBraceSplicePlatesDescription_Visible.
        /// </summary>
        [Descriptor]
        public BraceRotationAngle LLBrace_Rotation { get; set; }

        [Descriptor]
        public bool LLBrace_DoubleSection { get; set; }

        [Descriptor]
        public bool LLBrace_OSL { get; set; }

        [Descriptor]
        public bool LLBrace_LSOG { get; set; }

        [Descriptor]
        public bool LLBrace_Invert { get; set; }

        [Descriptor]
        public Quantity LLBrace_Length { get; set; }

        [Descriptor]
        public Quantity LLBrace_WP_x { get; set; }

        [Descriptor]
        public Quantity LLBrace_WP_y { get; set; }

        [Descriptor]
        public Quantity LLBrace_GussetPlate_Le { get; set; }

        [Descriptor]
        public Quantity LLBrace_GussetPlate_LeS { get; set; }

        [Descriptor]
        public Quantity LLBrace_GussetPlate_LeI { get; set; }

        [Descriptor]
        public Quantity LLBrace_GussetPlate_HorLength { get; set; }

        [Descriptor]
        public Quantity LLBrace_GussetPlate_VerLength { get; set; }

        //---------------------------------------------------------------------------------------------------------------
        //---------------------------------------------------------------------------------------------------------------
        // Brace4

        [Descriptor]
        public string LRBrace_Section { get; set; }

        /// <summary>
        /// The LRBrace_ block mirrors URBrace_ and is fed from Brace4.
        /// </summary>
        [Descriptor]
        public string LRBrace_Material { get; set; }

        [Descriptor]
        public double LRBrace_SlopeAngle { get; set; }

        /// <summary>
        /// This rotation feeds the helper call in LowerRightBraceSplicePlatesDescription_Visible.
        /// </summary>
        [Descriptor]
        public BraceRotationAngle LRBrace_Rotation { get; set; }

        [Descriptor]
        public bool LRBrace_DoubleSection { get; set; }

        [Descriptor]
        public bool LRBrace_OSL { get; set; }

        [Descriptor]
        public bool LRBrace_LSOG { get; set; }

        [Descriptor]
        public bool LRBrace_Invert { get; set; }

        [Descriptor]
        public Quantity LRBrace_Length { get; set; }

        [Descriptor]
        public Quantity LRBrace_WP_x { get; set; }

        [Descriptor]
        public Quantity LRBrace_WP_y { get; set; }

        [Descriptor]
        public Quantity LRBrace_GussetPlate_Le { get; set; }

        [Descriptor]
        public Quantity LRBrace_GussetPlate_LeS { get; set; }

        [Descriptor]
        public Quantity LRBrace_GussetPlate_LeI { get; set; }

        [Descriptor]
        public Quantity LRBrace_GussetPlate_HorLength { get; set; }

        [Descriptor]
        public Quantity LRBrace_GussetPlate_VerLength { get; set; }

        //---------------------------------------------------------------------------------------------------------------
        //Plate Design Data
        [Descriptor]
        public Quantity URBrace_GussetPlate_t { get; set; }

        /// <summary>
        /// The plate design data and all URBeamCnx_ connector settings that follow are not filled
        /// by AssignModelData.
        /// </summary>
        [Descriptor]
        public string URBrace_GussetPlate_Material { get; set; }

        //---------------------------------------------------------------------------------------------------------------
        
        //Upper beam connector type
        [Descriptor]
        public GussetConnectorType URBeamCnx_ClipType { get; set; }

        //---------------------------------------------------------------------------------------------------------------
        [Descriptor]
        public Quantity URBrace_GussetPlate_sB { get; set; }

        //---------------------------------------------------------------------------------------------------------------
        //   Upper Beam Connector - Plate
        //---------------------------------------------------------------------------------------------------------------
        //  Plate data
        [Descriptor]
        public Quantity URBeamCnx_SP_tp { get; set; }

        /// <summary>
        /// These URBeamCnx_SP_ values describe the plate form of the connector, which
        /// UpperConnectorBeamPlateDescription_Visible shows only when URBeamCnx_ClipType is Plate.
        /// </summary>
        [Descriptor]
        public string URBeamCnx_SP_Material { get; set; }

        [Descriptor]
        public string URBeamCnx_SP_BP_bolts_bolt { get; set; }

        [Descriptor]
        public HoleTypes URBeamCnx_SP_BP_bolts_bolt_HT { get; set; }

        [Descriptor]
        public SlotDirection URBeamCnx_SP_BP_bolts_bolt_VertSlot { get; set; }

        /// <summary>
        /// The counts are plain ints, while the spacings and edge distances that follow are
        /// Quantity values.
        /// </summary>
        [Descriptor]
        public int URBeamCnx_SP_BP_bolts_nrow { get; set; }

        [Descriptor]
        public int URBeamCnx_SP_BP_bolts_ncol { get; set; }

        [Descriptor]
        public Quantity URBeamCnx_SP_BP_bolts_spaH { get; set; }

        [Descriptor]
        public Quantity URBeamCnx_SP_BP_bolts_spaV { get; set; }

        [Descriptor]
        public Quantity URBeamCnx_SP_BP_Lev { get; set; }

        [Descriptor]
        public Quantity URBeamCnx_SP_BP_Leh { get; set; }

        [Descriptor]
        public Quantity URBeamCnx_SP_a { get; set; }

        //Plate weld
        [Descriptor]
        public string URBeamCnx_SP_SP_welds_Weld { get; set; }

        /// <summary>
        /// The weld size here is an int, unlike the Quantity plate thickness and eccentricity.
        /// </summary>
        [Descriptor]
        public int URBeamCnx_SP_SP_welds_Weld_D { get; set; }

        [Descriptor]
        public Quantity URBeamCnx_SP_Eccentricity { get; set; }

        [Descriptor]
        public string URBeamCnx_DW_BP_welds_Weld { get; set; }

        [Descriptor]
        public int URBeamCnx_DW_BP_welds_Weld_D { get; set; }

        //   Upper Beam Connector - Clip Angles

        //  Clip Angle Data
        [Descriptor]
        public string URBeamCnx_CA_Angle { get; set; }

        /// <summary>
        /// The URBeamCnx_CA_ values describe the clip angle form of the connector, which is used
        /// when URBeamCnx_ClipType is Angle.
        /// </summary>
        [Descriptor]
        public string URBeamCnx_CA_Material { get; set; }

        [Descriptor]
        public bool URBeamCnx_CA_LongSideOnSupport { get; set; }

        [Descriptor]
        public Quantity URBeamCnx_CA_Eccentricity { get; set; }

        /// <summary>
        /// This is one of the two clip angle weld settings read by the upper angle length test.
        /// Welded here shows both the angle length and the support LeH items.
        /// </summary>
        [Descriptor]
        public ConnectionTypes URBeamCnx_CA_WeldedToSupport { get; set; }

        //Clip angle bolts
        [Descriptor]
        public string URBeamCnx_CA_SP_bolts_bolt { get; set; }

        [Descriptor]
        public HoleTypes URBeamCnx_CA_SP_bolts_bolt_HT { get; set; }

        [Descriptor]
        public SlotDirection URBeamCnx_CA_SP_bolts_bolt_VertSlot { get; set; }

        [Descriptor]
        public Quantity URBeamCnx_CA_Gage { get; set; }

        /// <summary>
        /// These bolt counts are ints, like the plate bolt counts above.
        /// </summary>
        [Descriptor]
        public int URBeamCnx_CA_SP_bolts_nrow { get; set; }

        [Descriptor]
        public int URBeamCnx_CA_SP_bolts_ncol { get; set; }

        [Descriptor]
        public Quantity URBeamCnx_CA_SP_bolts_spaH { get; set; }

        /// <summary>
        /// The horizontal and vertical spacings are Quantity values, like the plate bolt spacings
        /// above.
        /// </summary>
        [Descriptor]
        public Quantity URBeamCnx_CA_SP_bolts_spaV { get; set; }
    }
}
