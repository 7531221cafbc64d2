/*
 * Copies a column-beam-brace joint and its gusset design parameters into this connection's fields,
 * then exposes boolean predicates that decide which gusset and connector configurations and which
 * input items apply. AssignModelData must run before the predicates give meaningful answers about
 * beams and braces, since they read the presence flags, sections and slope angle it fills. The
 * clip types, end-plate flags, Continuous and the dimension-method field that the predicates also
 * read are not assigned by AssignModelData. Every predicate only reads fields and changes no
 * state.
 */
using ConnectionDesignFramework.Registry;
using SteelFrameConnectionElements;

namespace AISCConnectionDesign.Connections
{
    public partial class GPlateCBB : SteelConnectionElements.SteelConnection, IGPlateCBB, ConnectionDesignFramework.Framework.IConnection
    {
        #region Methods

        /// <summary>
        /// Callers must pass a joint implementing IModelJointColumnBeamBrace and parameters
        /// implementing IModelJointDesignGussetAISC. Both are cast with as, so an object of the
        /// wrong type becomes null and the first member access below throws NullReferenceException.
        /// </summary>
        public override void AssignModelData(object ModelJoint, object ModelDesignParameters, ConnectionDesignFramework.Registry.IModelTableConversors Conversors)
        {
            ConnectionDesignFramework.Model.IModelJointColumnBeamBrace modelJoint = ModelJoint as ConnectionDesignFramework.Model.IModelJointColumnBeamBrace;
            ConnectionDesignFramework.Model.IModelJointDesignGussetAISC modelParameters = ModelDesignParameters as ConnectionDesignFramework.Model.IModelJointDesignGussetAISC;

            // Design settings are copied first, with no null handling. A null modelParameters
            // stops the method here, before any field has been written.
            this.DesignCode = modelParameters.DesignCode;
            this.HasRestraint = modelJoint.HasRestraint;
            this.SeismicProvisions = modelParameters.ConsiderSeismicProvisions;
            this.BracedFrameSystem = modelParameters.BracedFrameType;

            // Presence flags are copied whether or not the matching member object below is null.
            // This method does not check that a flag agrees with its member object.
            this.HasRightBeam = modelJoint.HasRightBeam;
            this.HasLeftBeam = modelJoint.HasLeftBeam;
            // Model braces map by position: Brace1 is upper-right, Brace2 upper-left, Brace3
            // lower-left and Brace4 lower-right. The same mapping is used for sections, lengths
            // and setbacks further down.
            this.HasURBrace = modelJoint.HasBrace1;
            this.HasULBrace = modelJoint.HasBrace2;
            this.HasLLBrace = modelJoint.HasBrace3;
            this.HasLRBrace = modelJoint.HasBrace4;

            // Each field is guarded on its own line by its member's null check. When a member is
            // absent, none of its fields are touched, so they keep whatever value this object
            // already held rather than being reset.
            if (modelJoint.Column != null) this.Column_Section = modelJoint.Column.Section;
            if (modelJoint.Column != null) this.Column_Material = modelJoint.Column.Material;
            if (modelJoint.Column != null) this.ColumnOrientation = modelJoint.Column.ColumnOrientation;
            // The column's FlangePosition is stored as SupportingMemberFlangePosition and its
            // IsTop flag as IsColumnEnd. Code reading those names therefore sees column data.
            if (modelJoint.Column != null) this.SupportingMemberFlangePosition = modelJoint.Column.FlangePosition;
            if (modelJoint.Column != null) this.IsColumnEnd = modelJoint.Column.IsTop;

            if (modelJoint.RightBeam != null) this.RightBeam_Section = modelJoint.RightBeam.Section;
            if (modelJoint.RightBeam != null) this.RightBeam_Material = modelJoint.RightBeam.Material;
            if (modelJoint.RightBeam != null) this.RightBeamFlangePosition = modelJoint.RightBeam.FlangePosition;
            if (modelJoint.LeftBeam != null) this.LeftBeam_Section = modelJoint.LeftBeam.Section;
            if (modelJoint.LeftBeam != null) this.LeftBeam_Material = modelJoint.LeftBeam.Material;
            if (modelJoint.LeftBeam != null) this.LeftBeamFlangePosition = modelJoint.LeftBeam.FlangePosition;

            if (modelJoint.Brace1 != null) this.URBrace_Section = modelJoint.Brace1.Section;
            if (modelJoint.Brace1 != null) this.URBrace_Material = modelJoint.Brace1.Material;
            if (modelJoint.Brace1 != null) this.URBrace_SlopeAngle = modelJoint.Brace1.SlopeAngle;
            if (modelJoint.Brace1 != null) this.URBrace_Rotation = modelJoint.Brace1.Rotation;
            // ConnectedToTheRightPlateSide feeds the OSL field and LongLegConnectedToPlate feeds
            // LSOG. The same pairing repeats for the other three braces.
            if (modelJoint.Brace1 != null) this.URBrace_OSL = modelJoint.Brace1.ConnectedToTheRightPlateSide;
            if (modelJoint.Brace1 != null) this.URBrace_LSOG = modelJoint.Brace1.LongLegConnectedToPlate;
            if (modelJoint.Brace1 != null) this.URBrace_Invert = modelJoint.Brace1.InvertedLongitudinalAxis;
            // Length goes through Quantity.FromSample with the current URBrace_Length passed as
            // the sample argument, so the field's existing value is read before it is replaced.
            // Every length and setback below follows the same pattern.
            if (modelJoint.Brace1 != null) this.URBrace_Length = Bentley.Structural.Units.Quantity.FromSample(modelJoint.Brace1.Length, this.URBrace_Length);
            if (modelJoint.Brace2 != null) this.ULBrace_Section = modelJoint.Brace2.Section;
            if (modelJoint.Brace2 != null) this.ULBrace_Material = modelJoint.Brace2.Material;
            if (modelJoint.Brace2 != null) this.ULBrace_SlopeAngle = modelJoint.Brace2.SlopeAngle;
            if (modelJoint.Brace2 != null) this.ULBrace_Rotation = modelJoint.Brace2.Rotation;
            if (modelJoint.Brace2 != null) this.ULBrace_OSL = modelJoint.Brace2.ConnectedToTheRightPlateSide;
            if (modelJoint.Brace2 != null) this.ULBrace_LSOG = modelJoint.Brace2.LongLegConnectedToPlate;
            if (modelJoint.Brace2 != null) this.ULBrace_Invert = modelJoint.Brace2.InvertedLongitudinalAxis;
            if (modelJoint.Brace2 != null) this.ULBrace_Length = Bentley.Structural.Units.Quantity.FromSample(modelJoint.Brace2.Length, this.ULBrace_Length);
            if (modelJoint.Brace3 != null) this.LLBrace_Section = modelJoint.Brace3.Section;
            if (modelJoint.Brace3 != null) this.LLBrace_Material = modelJoint.Brace3.Material;
            if (modelJoint.Brace3 != null) this.LLBrace_SlopeAngle = modelJoint.Brace3.SlopeAngle;
            if (modelJoint.Brace3 != null) this.LLBrace_Rotation = modelJoint.Brace3.Rotation;
            if (modelJoint.Brace3 != null) this.LLBrace_OSL = modelJoint.Brace3.ConnectedToTheRightPlateSide;
            if (modelJoint.Brace3 != null) this.LLBrace_LSOG = modelJoint.Brace3.LongLegConnectedToPlate;
            if (modelJoint.Brace3 != null) this.LLBrace_Invert = modelJoint.Brace3.InvertedLongitudinalAxis;
            if (modelJoint.Brace3 != null) this.LLBrace_Length = Bentley.Structural.Units.Quantity.FromSample(modelJoint.Brace3.Length, this.LLBrace_Length);
            if (modelJoint.Brace4 != null) this.LRBrace_Section = modelJoint.Brace4.Section;
            if (modelJoint.Brace4 != null) this.LRBrace_Material = modelJoint.Brace4.Material;
            if (modelJoint.Brace4 != null) this.LRBrace_SlopeAngle = modelJoint.Brace4.SlopeAngle;
            if (modelJoint.Brace4 != null) this.LRBrace_Rotation = modelJoint.Brace4.Rotation;
            if (modelJoint.Brace4 != null) this.LRBrace_OSL = modelJoint.Brace4.ConnectedToTheRightPlateSide;
            if (modelJoint.Brace4 != null) this.LRBrace_LSOG = modelJoint.Brace4.LongLegConnectedToPlate;
            if (modelJoint.Brace4 != null) this.LRBrace_Invert = modelJoint.Brace4.InvertedLongitudinalAxis;
            if (modelJoint.Brace4 != null) this.LRBrace_Length = Bentley.Structural.Units.Quantity.FromSample(modelJoint.Brace4.Length, this.LRBrace_Length);

            // Setbacks are assigned in a separate block after all sections and lengths, each
            // behind the same member null check as above. A missing beam or brace leaves its s
            // field unchanged.
            if (modelJoint.RightBeam != null) this.RightBeam_s = Bentley.Structural.Units.Quantity.FromSample(modelJoint.RightBeam.SetBack, this.RightBeam_s);
            if (modelJoint.LeftBeam != null) this.LeftBeam_s = Bentley.Structural.Units.Quantity.FromSample(modelJoint.LeftBeam.SetBack, this.LeftBeam_s);
            if (modelJoint.Brace1 != null) this.URBrace_s = Bentley.Structural.Units.Quantity.FromSample(modelJoint.Brace1.SetBack, this.URBrace_s);
            if (modelJoint.Brace2 != null) this.ULBrace_s = Bentley.Structural.Units.Quantity.FromSample(modelJoint.Brace2.SetBack, this.ULBrace_s);
            if (modelJoint.Brace3 != null) this.LLBrace_s = Bentley.Structural.Units.Quantity.FromSample(modelJoint.Brace3.SetBack, this.LLBrace_s);
            if (modelJoint.Brace4 != null) this.LRBrace_s = Bentley.Structural.Units.Quantity.FromSample(modelJoint.Brace4.SetBack, this.LRBrace_s);
        }

        #endregion
        /// <summary>
        /// True only when a full end plate is chosen on the right and a right beam exists. Every
        /// other GussetPlateCBB right-side predicate begins with the negated end-plate flag, so
        /// this one excludes all of them.
        /// </summary>
        public bool GussetPlateCBB_EP_Right_Visible() { return this.HasFullEndPlateAtRightSide && this.HasRightBeam ; }
        /// <summary>
        /// This is an OR over the upper-right and lower-right braces, but the slope test uses the
        /// upper-right brace angle in both cases. Example: no UR brace, LR brace DirectlyWelded, no
        /// right end plate and URBrace_SlopeAngle 35 gives true.
        /// </summary>
        public bool GussetPlateCBB_DW_Right_Visible() { return !this.HasFullEndPlateAtRightSide && ((this.HasURBrace && (this.URColCnx_ClipType == SteelFrameConnectionElements.GussetConnectorType.DirectlyWelded)) || (this.HasLRBrace && (this.LRColCnx_ClipType == SteelFrameConnectionElements.GussetConnectorType.DirectlyWelded))) && this.URBrace_SlopeAngle > 20.0; }
        /// <summary>
        /// In these names the first two-letter code is the upper-right column connector type and
        /// the second is the lower-right one. The six mixed pairs need both braces and are mutually
        /// exclusive, because each clip-type field holds a single value.
        /// </summary>
        public bool GussetPlateCBB_DW_CA_Right_Visible() { return !this.HasFullEndPlateAtRightSide && this.HasURBrace && (this.URColCnx_ClipType == SteelFrameConnectionElements.GussetConnectorType.DirectlyWelded) && this.HasLRBrace && (this.LRColCnx_ClipType == SteelFrameConnectionElements.GussetConnectorType.ClipAngles) && this.URBrace_SlopeAngle > 20.0; }
        public bool GussetPlateCBB_DW_SP_Right_Visible() { return !this.HasFullEndPlateAtRightSide && this.HasURBrace && (this.URColCnx_ClipType == SteelFrameConnectionElements.GussetConnectorType.DirectlyWelded) && this.HasLRBrace && (this.LRColCnx_ClipType == SteelFrameConnectionElements.GussetConnectorType.SinglePlate) && this.URBrace_SlopeAngle > 20.0; }
        /// <summary>
        /// Like the directly welded check, this is an OR over the two right braces. It can
        /// therefore be true together with a mixed pair such as CA_DW or DW_CA.
        /// </summary>
        public bool GussetPlateCBB_CA_Right_Visible() { return !this.HasFullEndPlateAtRightSide && ((this.HasURBrace && (this.URColCnx_ClipType == SteelFrameConnectionElements.GussetConnectorType.ClipAngles)) || (this.HasLRBrace && (this.LRColCnx_ClipType == SteelFrameConnectionElements.GussetConnectorType.ClipAngles))) && this.URBrace_SlopeAngle > 20.0; }
        public bool GussetPlateCBB_CA_DW_Right_Visible() { return !this.HasFullEndPlateAtRightSide && this.HasURBrace && (this.URColCnx_ClipType == SteelFrameConnectionElements.GussetConnectorType.ClipAngles) && this.HasLRBrace && (this.LRColCnx_ClipType == SteelFrameConnectionElements.GussetConnectorType.DirectlyWelded) && this.URBrace_SlopeAngle > 20.0; }
        public bool GussetPlateCBB_CA_SP_Right_Visible() { return !this.HasFullEndPlateAtRightSide && this.HasURBrace && (this.URColCnx_ClipType == SteelFrameConnectionElements.GussetConnectorType.ClipAngles) && this.HasLRBrace && (this.LRColCnx_ClipType == SteelFrameConnectionElements.GussetConnectorType.SinglePlate) && this.URBrace_SlopeAngle > 20.0; }
        /// <summary>
        /// Unlike the DW and CA variants, this requires the upper-right brace itself to be present
        /// and to use a single plate.
        /// </summary>
        public bool GussetPlateCBB_SP_Right_Visible() { return !this.HasFullEndPlateAtRightSide && this.HasURBrace && (this.URColCnx_ClipType == SteelFrameConnectionElements.GussetConnectorType.SinglePlate) && (this.HasLRBrace || this.LRColCnx_ClipType == SteelFrameConnectionElements.GussetConnectorType.SinglePlate) && this.URBrace_SlopeAngle > 20.0; }
        public bool GussetPlateCBB_SP_CA_Right_Visible() { return !this.HasFullEndPlateAtRightSide && this.HasURBrace && (this.URColCnx_ClipType == SteelFrameConnectionElements.GussetConnectorType.SinglePlate) && this.HasLRBrace && (this.LRColCnx_ClipType == SteelFrameConnectionElements.GussetConnectorType.ClipAngles) && this.URBrace_SlopeAngle > 20.0; }
        public bool GussetPlateCBB_SP_DW_Right_Visible() { return !this.HasFullEndPlateAtRightSide && this.HasURBrace && (this.URColCnx_ClipType == SteelFrameConnectionElements.GussetConnectorType.SinglePlate) && this.HasLRBrace && (this.LRColCnx_ClipType == SteelFrameConnectionElements.GussetConnectorType.DirectlyWelded) && this.URBrace_SlopeAngle > 20.0; }
        /// <summary>
        /// Brace-only variants apply to a lone upper-right brace, with neither a right beam nor a
        /// lower-right brace, and use the opposite angle test (&lt; 20.0). An angle of exactly 20.0
        /// passes neither &gt; 20.0 nor &lt; 20.0. At that value, no right-side gusset variant
        /// except the end-plate one can be true.
        /// </summary>
        public bool GussetPlateCBB_CA_RightBraceOnly_Visible() { return !this.HasFullEndPlateAtRightSide && this.HasURBrace && (this.URColCnx_ClipType == SteelFrameConnectionElements.GussetConnectorType.ClipAngles) && !this.HasRightBeam && !this.HasLRBrace && this.URBrace_SlopeAngle < 20.0; }
        public bool GussetPlateCBB_SP_RightBraceOnly_Visible() { return !this.HasFullEndPlateAtRightSide && this.HasURBrace && (this.URColCnx_ClipType == SteelFrameConnectionElements.GussetConnectorType.SinglePlate) && !this.HasRightBeam && !this.HasLRBrace && this.URBrace_SlopeAngle < 20.0; }
        public bool GussetPlateCBB_DW_RightBraceOnly_Visible() { return !this.HasFullEndPlateAtRightSide && this.HasURBrace && (this.URColCnx_ClipType == SteelFrameConnectionElements.GussetConnectorType.DirectlyWelded) && !this.HasRightBeam && !this.HasLRBrace && this.URBrace_SlopeAngle < 20.0; }
        /// <summary>
        /// The left-side predicates mirror the right ones. They use the upper-left and lower-left
        /// braces, the left beam and the left end-plate flag in place of their right counterparts.
        /// </summary>
        public bool GussetPlateCBB_EP_Left_Visible() { return this.HasFullEndPlateAtLeftSide && this.HasLeftBeam; }
        public bool GussetPlateCBB_DW_Left_Visible() { return !this.HasFullEndPlateAtLeftSide && ((this.HasULBrace && (this.ULColCnx_ClipType == SteelFrameConnectionElements.GussetConnectorType.DirectlyWelded)) || (this.HasLLBrace && (this.LLColCnx_ClipType == SteelFrameConnectionElements.GussetConnectorType.DirectlyWelded))) && this.URBrace_SlopeAngle > 20.0; }
        public bool GussetPlateCBB_DW_CA_Left_Visible() { return !this.HasFullEndPlateAtLeftSide && this.HasULBrace && (this.ULColCnx_ClipType == SteelFrameConnectionElements.GussetConnectorType.DirectlyWelded) && this.HasLLBrace && (this.LLColCnx_ClipType == SteelFrameConnectionElements.GussetConnectorType.ClipAngles) && this.URBrace_SlopeAngle > 20.0; }
        public bool GussetPlateCBB_DW_SP_Left_Visible() { return !this.HasFullEndPlateAtLeftSide && this.HasULBrace && (this.ULColCnx_ClipType == SteelFrameConnectionElements.GussetConnectorType.DirectlyWelded) && this.HasLLBrace && (this.LLColCnx_ClipType == SteelFrameConnectionElements.GussetConnectorType.SinglePlate) && this.URBrace_SlopeAngle > 20.0; }
        public bool GussetPlateCBB_CA_Left_Visible() { return !this.HasFullEndPlateAtLeftSide && ((this.HasULBrace && (this.ULColCnx_ClipType == SteelFrameConnectionElements.GussetConnectorType.ClipAngles)) || (this.HasLLBrace && (this.LLColCnx_ClipType == SteelFrameConnectionElements.GussetConnectorType.ClipAngles))) && this.URBrace_SlopeAngle > 20.0; }
        public bool GussetPlateCBB_CA_DW_Left_Visible() { return !this.HasFullEndPlateAtLeftSide && this.HasULBrace && (this.ULColCnx_ClipType == SteelFrameConnectionElements.GussetConnectorType.ClipAngles) && this.HasLLBrace && (this.LLColCnx_ClipType == SteelFrameConnectionElements.GussetConnectorType.DirectlyWelded) && this.URBrace_SlopeAngle > 20.0; }
        public bool GussetPlateCBB_CA_SP_Left_Visible() { return !this.HasFullEndPlateAtLeftSide && this.HasULBrace && (this.ULColCnx_ClipType == SteelFrameConnectionElements.GussetConnectorType.ClipAngles) && this.HasLLBrace && (this.LLColCnx_ClipType == SteelFrameConnectionElements.GussetConnectorType.SinglePlate) && this.URBrace_SlopeAngle > 20.0; }
        public bool GussetPlateCBB_SP_Left_Visible() { return !this.HasFullEndPlateAtLeftSide && this.HasULBrace && (this.ULColCnx_ClipType == SteelFrameConnectionElements.GussetConnectorType.SinglePlate) && (this.HasLLBrace || this.LLColCnx_ClipType == SteelFrameConnectionElements.GussetConnectorType.SinglePlate) && this.URBrace_SlopeAngle > 20.0; }
        public bool GussetPlateCBB_SP_CA_Left_Visible() { return !this.HasFullEndPlateAtLeftSide && this.HasULBrace && (this.ULColCnx_ClipType == SteelFrameConnectionElements.GussetConnectorType.SinglePlate) && this.HasLLBrace && (this.LLColCnx_ClipType == SteelFrameConnectionElements.GussetConnectorType.ClipAngles) && this.URBrace_SlopeAngle > 20.0; }
        public bool GussetPlateCBB_SP_DW_Left_Visible() { return !this.HasFullEndPlateAtLeftSide && this.HasULBrace && (this.ULColCnx_ClipType == SteelFrameConnectionElements.GussetConnectorType.SinglePlate) && this.HasLLBrace && (this.LLColCnx_ClipType == SteelFrameConnectionElements.GussetConnectorType.DirectlyWelded) && this.URBrace_SlopeAngle > 20.0; }
        /// <summary>
        /// Requires the upper-left brace to stand alone on the left, with no left beam and no
        /// lower-left brace.
        /// </summary>
        public bool GussetPlateCBB_CA_LeftBraceOnly_Visible() { return !this.HasFullEndPlateAtLeftSide && this.HasULBrace && (this.ULColCnx_ClipType == SteelFrameConnectionElements.GussetConnectorType.ClipAngles) && !this.HasLeftBeam && !this.HasLLBrace && this.URBrace_SlopeAngle < 20.0; }
        public bool GussetPlateCBB_SP_LeftBraceOnly_Visible() { return !this.HasFullEndPlateAtLeftSide && this.HasULBrace && (this.ULColCnx_ClipType == SteelFrameConnectionElements.GussetConnectorType.SinglePlate) && !this.HasLeftBeam && !this.HasLLBrace && this.URBrace_SlopeAngle < 20.0; }
        public bool GussetPlateCBB_DW_LeftBraceOnly_Visible() { return !this.HasFullEndPlateAtLeftSide && this.HasULBrace && (this.ULColCnx_ClipType == SteelFrameConnectionElements.GussetConnectorType.DirectlyWelded) && !this.HasLeftBeam && !this.HasLLBrace && this.URBrace_SlopeAngle < 20.0; }
        /// <summary>
        /// For the right beam-to-column connector, the single-plate description applies only when
        /// no full end plate is used on the right and the beam is not continuous.
        /// </summary>
        public bool RightBeamColumnPlateDescription_Visible() { return !this.HasFullEndPlateAtRightSide && this.HasRightBeam && (this.RColCnx_ClipType == SteelFrameConnectionElements.GussetConnectorType.SinglePlate) && !this.Continuous; }
        /// <summary>
        /// The angle length input applies to clip angles when either weld, to the support or to the
        /// beam, is Field. When neither is Field, or Continuous is set, it is false.
        /// </summary>
        public bool RightBeamColumnPlateConnectorAngleLength_Visible() { return !this.HasFullEndPlateAtRightSide && this.HasRightBeam && (this.RColCnx_ClipType == SteelFrameConnectionElements.GussetConnectorType.ClipAngles) && (this.RColCnx_CA_WeldedToSupport == SteelFrameConnectionElements.ConnectionTypes.Field || this.RColCnx_CA_WeldedToBeam == SteelFrameConnectionElements.ConnectionTypes.Field) && !this.Continuous; }
        /// <summary>
        /// Continuous overrides both the clip-type test and the weld test here. Example: Continuous
        /// true, clip type SinglePlate, weld to support Shop, right beam present and no right end
        /// plate gives true, while the angle length predicate above is false.
        /// </summary>
        public bool RightConnectorClipAnglesSupportLeH_Visible() { return !this.HasFullEndPlateAtRightSide && this.HasRightBeam && (this.RColCnx_ClipType == SteelFrameConnectionElements.GussetConnectorType.ClipAngles || Continuous) && (this.RColCnx_CA_WeldedToSupport == SteelFrameConnectionElements.ConnectionTypes.Field || Continuous); }
        public bool LeftBeamColumnPlateDescription_Visible() { return !this.HasFullEndPlateAtLeftSide && this.HasLeftBeam && (this.LColCnx_ClipType == SteelFrameConnectionElements.GussetConnectorType.SinglePlate) && !this.Continuous; }
        public bool LeftBeamColumnPlateConnectorAngleLength_Visible() { return !this.HasFullEndPlateAtLeftSide && this.HasLeftBeam && (this.LColCnx_ClipType == SteelFrameConnectionElements.GussetConnectorType.ClipAngles) && (this.LColCnx_CA_WeldedToSupport == SteelFrameConnectionElements.ConnectionTypes.Field || this.LColCnx_CA_WeldedToBeam == SteelFrameConnectionElements.ConnectionTypes.Field) && !this.Continuous; }
        public bool LeftConnectorClipAnglesSupportLeH_Visible() { return !this.HasFullEndPlateAtLeftSide && this.HasLeftBeam && (this.LColCnx_ClipType == SteelFrameConnectionElements.GussetConnectorType.ClipAngles || Continuous) && (this.LColCnx_CA_WeldedToSupport == SteelFrameConnectionElements.ConnectionTypes.Field || Continuous); }
        /// <summary>
        /// The Manual field is compared with the Manual calculation method. The vertical length
        /// needs only the brace, while the horizontal length in the next predicate also needs a
        /// beam on that side.
        /// </summary>
        public bool UpperRightBraceGussetPlateVerLength_Visible() { return this.HasURBrace && Manual == SteelFrameConnectionElements.GussetDimensionCalculationMethod.Manual; }
        public bool UpperRightBraceGussetPlateHorLength_Visible() { return this.HasURBrace && Manual == SteelFrameConnectionElements.GussetDimensionCalculationMethod.Manual && HasRightBeam; }
        /// <summary>
        /// &amp;&amp; short-circuits, so BraceCanHandleClawAnglesOrWebPlates is not called when the
        /// brace is absent. The splice-plate description also needs URBrace_WithPlates.
        /// </summary>
        public bool UpperRightBraceSplicePlatesDescription_Visible() { return this.HasURBrace && BraceCanHandleClawAnglesOrWebPlates(URBrace_Section, URBrace_Rotation, URBrace_ConnectorType) && URBrace_WithPlates; }
        /// <summary>
        /// (!Continuous || !HasRightBeam) hides the gusset-to-column items only when a right beam
        /// exists and Continuous is set. With no right beam, Continuous has no effect.
        /// </summary>
        public bool GussetToColumnUpperRightBracePlateDescription_Visible() { return !this.HasFullEndPlateAtRightSide && this.HasURBrace && (this.URColCnx_ClipType == SteelFrameConnectionElements.GussetConnectorType.SinglePlate) && (!Continuous || !HasRightBeam); }
        public bool GussetToColumnUpperRightBracePlateConnectorAngleLength_Visible() { return !this.HasFullEndPlateAtRightSide && this.HasURBrace && (this.URColCnx_ClipType == SteelFrameConnectionElements.GussetConnectorType.ClipAngles) && (this.URColCnx_CA_WeldedToSupport == SteelFrameConnectionElements.ConnectionTypes.Field || this.URColCnx_CA_WeldedToBeam == SteelFrameConnectionElements.ConnectionTypes.Field) && (!Continuous || !HasRightBeam); }
        /// <summary>
        /// The weld test here is != Shop rather than == Field, so any weld type other than Shop
        /// counts. Continuous with a right beam again forces both the clip-type and weld tests to
        /// pass.
        /// </summary>
        public bool UpperRightConnectorColumnClipAnglesSupportLeH_Visible() { return !this.HasFullEndPlateAtRightSide && this.HasURBrace && (this.URColCnx_ClipType == SteelFrameConnectionElements.GussetConnectorType.ClipAngles || (Continuous && HasRightBeam)) && (this.URColCnx_CA_WeldedToSupport != SteelFrameConnectionElements.ConnectionTypes.Shop || (Continuous && HasRightBeam)); }
        /// <summary>
        /// Gusset-to-beam items for the upper-right brace need a right beam. They do not read the
        /// end-plate flags or Continuous.
        /// </summary>
        public bool GussetToBeamUpperRightBracePlateDescription_Visible() { return this.HasURBrace && HasRightBeam && this.URBeamCnx_ClipType == SteelFrameConnectionElements.GussetConnectorType.SinglePlate; }
        public bool GussetToBeamUpperRightBracePlateConnectorAngleLength_Visible() { return this.HasURBrace && HasRightBeam && (this.URBeamCnx_ClipType == SteelFrameConnectionElements.GussetConnectorType.ClipAngles && (this.URBeamCnx_CA_WeldedToSupport == SteelFrameConnectionElements.ConnectionTypes.Field || this.URBeamCnx_CA_WeldedToBeam == SteelFrameConnectionElements.ConnectionTypes.Field)); }
        /// <summary>
        /// The beam-side support leg input depends only on the weld to support being Field; the
        /// weld to beam plays no part, unlike in the angle length predicate above.
        /// </summary>
        public bool UpperRightConnectorBeamClipAnglesSupportLeH_Visible() { return this.HasURBrace && HasRightBeam && (this.URBeamCnx_ClipType == SteelFrameConnectionElements.GussetConnectorType.ClipAngles && this.URBeamCnx_CA_WeldedToSupport == SteelFrameConnectionElements.ConnectionTypes.Field); }
        public bool UpperLeftBraceGussetPlateVerLength_Visible() { return this.HasULBrace && Manual == SteelFrameConnectionElements.GussetDimensionCalculationMethod.Manual; }
        public bool UpperLeftBraceGussetPlateHorLength_Visible() { return this.HasULBrace && Manual == SteelFrameConnectionElements.GussetDimensionCalculationMethod.Manual && HasLeftBeam; }
        public bool UpperLeftBraceSplicePlatesDescription_Visible() { return this.HasULBrace && BraceCanHandleClawAnglesOrWebPlates(ULBrace_Section, ULBrace_Rotation, ULBrace_ConnectorType) && ULBrace_WithPlates; }
        /// <summary>
        /// Left mirror of the upper-right gusset-to-column description: a continuous left beam
        /// hides it, and without a left beam Continuous is ignored.
        /// </summary>
        public bool GussetToColumnUpperLeftBracePlateDescription_Visible() { return !this.HasFullEndPlateAtLeftSide && this.HasULBrace && (this.ULColCnx_ClipType == SteelFrameConnectionElements.GussetConnectorType.SinglePlate) && (!Continuous || !HasLeftBeam); }
        public bool GussetToColumnUpperLeftBracePlateConnectorAngleLength_Visible() { return !this.HasFullEndPlateAtLeftSide && this.HasULBrace && (this.ULColCnx_ClipType == SteelFrameConnectionElements.GussetConnectorType.ClipAngles) && (this.ULColCnx_CA_WeldedToSupport == SteelFrameConnectionElements.ConnectionTypes.Field || this.ULColCnx_CA_WeldedToBeam == SteelFrameConnectionElements.ConnectionTypes.Field) && (!Continuous || !HasLeftBeam); }
        /// <summary>
        /// As on the right, any weld to support other than Shop counts, and Continuous with a left
        /// beam forces both tests to pass.
        /// </summary>
        public bool UpperLeftConnectorColumnClipAnglesSupportLeH_Visible() { return !this.HasFullEndPlateAtLeftSide && this.HasULBrace && (this.ULColCnx_ClipType == SteelFrameConnectionElements.GussetConnectorType.ClipAngles || (Continuous && HasLeftBeam)) && (this.ULColCnx_CA_WeldedToSupport != SteelFrameConnectionElements.ConnectionTypes.Shop || (Continuous && HasLeftBeam)); }
        public bool GussetToBeamUpperLeftBracePlateDescription_Visible() { return this.HasULBrace && HasLeftBeam && this.ULBeamCnx_ClipType == SteelFrameConnectionElements.GussetConnectorType.SinglePlate; }
        public bool GussetToBeamUpperLeftBracePlateConnectorAngleLength_Visible() { return this.HasULBrace && HasLeftBeam && (this.ULBeamCnx_ClipType == SteelFrameConnectionElements.GussetConnectorType.ClipAngles && (this.ULBeamCnx_CA_WeldedToSupport == SteelFrameConnectionElements.ConnectionTypes.Field || this.ULBeamCnx_CA_WeldedToBeam == SteelFrameConnectionElements.ConnectionTypes.Field)); }
        public bool UpperLeftConnectorBeamClipAnglesSupportLeH_Visible() { return this.HasULBrace && HasLeftBeam && (this.ULBeamCnx_ClipType == SteelFrameConnectionElements.GussetConnectorType.ClipAngles && this.ULBeamCnx_CA_WeldedToSupport == SteelFrameConnectionElements.ConnectionTypes.Field); }
        /// <summary>
        /// HasLLBrace is already required, so the last clause reduces to HasLeftBeam ||
        /// !HasULBrace. The lower-left inputs hide when both left braces exist without a left beam.
        /// Example: UL and LL braces, no left beam and the Manual method gives false.
        /// </summary>
        public bool LowerLeftBraceGussetPlateVerLength_Visible() { return this.HasLLBrace && Manual == SteelFrameConnectionElements.GussetDimensionCalculationMethod.Manual && (HasLeftBeam || !HasULBrace || !HasLLBrace); }
        public bool LowerLeftBraceGussetPlateHorLength_Visible() { return this.HasLLBrace && Manual == SteelFrameConnectionElements.GussetDimensionCalculationMethod.Manual && HasLeftBeam && (HasLeftBeam || !HasULBrace || !HasLLBrace); }
        public bool LowerLeftBraceSplicePlatesDescription_Visible() { return this.HasLLBrace && BraceCanHandleClawAnglesOrWebPlates(LLBrace_Section, LLBrace_Rotation, LLBrace_ConnectorType) && LLBrace_WithPlates; }
        /// <summary>
        /// The same extra clause as in the vertical length predicate is added on top of the column
        /// connector conditions. When a left beam is present, the clause never hides anything.
        /// </summary>
        public bool GussetToColumnLowerLeftBracePlateDescription_Visible() { return !this.HasFullEndPlateAtLeftSide && this.HasLLBrace && (this.LLColCnx_ClipType == SteelFrameConnectionElements.GussetConnectorType.SinglePlate) && (!Continuous || !HasLeftBeam) && (HasLeftBeam || !HasULBrace || !HasLLBrace); }
        public bool GussetToColumnLowerLeftBracePlateConnectorAngleLength_Visible() { return !this.HasFullEndPlateAtLeftSide && this.HasLLBrace && (this.LLColCnx_ClipType == SteelFrameConnectionElements.GussetConnectorType.ClipAngles) && (this.LLColCnx_CA_WeldedToSupport == SteelFrameConnectionElements.ConnectionTypes.Field || this.LLColCnx_CA_WeldedToBeam == SteelFrameConnectionElements.ConnectionTypes.Field) && (!Continuous || !HasLeftBeam) && (HasLeftBeam || !HasULBrace || !HasLLBrace); }
        public bool LowerLeftConnectorColumnClipAnglesSupportLeH_Visible() { return !this.HasFullEndPlateAtLeftSide && this.HasLLBrace && (this.LLColCnx_ClipType == SteelFrameConnectionElements.GussetConnectorType.ClipAngles || (Continuous && HasLeftBeam)) && (this.LLColCnx_CA_WeldedToSupport != SteelFrameConnectionElements.ConnectionTypes.Shop || (Continuous && HasLeftBeam)) && (HasLeftBeam || !HasULBrace || !HasLLBrace); }
        /// <summary>
        /// The gusset-to-beam items for the lower-left brace lack that clause. They already require
        /// HasLeftBeam, which satisfies it.
        /// </summary>
        public bool GussetToBeamLowerLeftBracePlateDescription_Visible() { return this.HasLLBrace && HasLeftBeam && this.LLBeamCnx_ClipType == SteelFrameConnectionElements.GussetConnectorType.SinglePlate; }
        public bool GussetToBeamLowerLeftBracePlateConnectorAngleLength_Visible() { return this.HasLLBrace && HasLeftBeam && (this.LLBeamCnx_ClipType == SteelFrameConnectionElements.GussetConnectorType.ClipAngles && (this.LLBeamCnx_CA_WeldedToSupport == SteelFrameConnectionElements.ConnectionTypes.Field || this.LLBeamCnx_CA_WeldedToBeam == SteelFrameConnectionElements.ConnectionTypes.Field)); }
        public bool LowerLeftConnectorBeamClipAnglesSupportLeH_Visible() { return this.HasLLBrace && HasLeftBeam && (this.LLBeamCnx_ClipType == SteelFrameConnectionElements.GussetConnectorType.ClipAngles && this.LLBeamCnx_CA_WeldedToSupport == SteelFrameConnectionElements.ConnectionTypes.Field); }
        /// <summary>
        /// Right-side counterpart of the lower-left clause: the inputs hide when both right braces
        /// exist without a right beam. Example: UR and LR braces, no right beam and the Manual
        /// method gives false.
        /// </summary>
        public bool LowerRightBraceGussetPlateVerLength_Visible() { return this.HasLRBrace && Manual == SteelFrameConnectionElements.GussetDimensionCalculationMethod.Manual && (HasRightBeam || !HasURBrace || !HasLRBrace); }
        public bool LowerRightBraceGussetPlateHorLength_Visible() { return this.HasLRBrace && Manual == SteelFrameConnectionElements.GussetDimensionCalculationMethod.Manual && HasRightBeam && (HasRightBeam || !HasURBrace || !HasLRBrace); }
        public bool LowerRightBraceSplicePlatesDescription_Visible() { return this.HasLRBrace && BraceCanHandleClawAnglesOrWebPlates(LRBrace_Section, LRBrace_Rotation, LRBrace_ConnectorType) && LRBrace_WithPlates; }
        /// <summary>
        /// Combines three gates: no right end plate, the single-plate type with Continuous
        /// suppressed only when a right beam exists, and the lower-brace clause that hides it for
        /// two right braces without a beam.
        /// </summary>
        public bool GussetToColumnLowerRightBracePlateDescription_Visible() { return !this.HasFullEndPlateAtRightSide && this.HasLRBrace && (this.LRColCnx_ClipType == SteelFrameConnectionElements.GussetConnectorType.SinglePlate) && (!Continuous || !HasRightBeam) && (HasRightBeam || !HasURBrace || !HasLRBrace); }
        public bool GussetToColumnLowerRightBracePlateConnectorAngleLength_Visible() { return !this.HasFullEndPlateAtRightSide && this.HasLRBrace && (this.LRColCnx_ClipType == SteelFrameConnectionElements.GussetConnectorType.ClipAngles) && (this.LRColCnx_CA_WeldedToSupport == SteelFrameConnectionElements.ConnectionTypes.Field || this.LRColCnx_CA_WeldedToBeam == SteelFrameConnectionElements.ConnectionTypes.Field) && (!Continuous || !HasRightBeam) && (HasRightBeam || !HasURBrace || !HasLRBrace); }
        /// <summary>
        /// Like the other column support-leg predicates, this counts any weld other than Shop and
        /// lets a continuous right beam override both tests, with the lower-brace clause added.
        /// </summary>
        public bool LowerRightConnectorColumnClipAnglesSupportLeH_Visible() { return !this.HasFullEndPlateAtRightSide && this.HasLRBrace && (this.LRColCnx_ClipType == SteelFrameConnectionElements.GussetConnectorType.ClipAngles || (Continuous && HasRightBeam)) && (this.LRColCnx_CA_WeldedToSupport != SteelFrameConnectionElements.ConnectionTypes.Shop || (Continuous && HasRightBeam)) && (HasRightBeam || !HasURBrace || !HasLRBrace); }
        /// <summary>
        /// True for a lower-right brace with a right beam whose beam connector is a single plate.
        /// It does not depend on the end-plate flags, Continuous or the dimension-method field.
        /// </summary>
        public bool GussetToBeamLowerRightBracePlateDescription_Visible() { return this.HasLRBrace && HasRightBeam && this.LRBeamCnx_ClipType == SteelFrameConnectionElements.GussetConnectorType.SinglePlate; }
    }
}
