/*
 * Copies the presence flags, sections, materials, orientations, brace geometry and set-backs of a
 * column–beam–brace joint model into the connection's fields, and exposes boolean predicates that
 * decide which gusset, connector and dimension views are shown. AssignModelData has to run before
 * the predicates give current answers, because they read the Has flags and brace values it sets.
 * They combine those with connector-type, weld-type, end-plate, continuity and calculation-method
 * fields held elsewhere in the class. Right-side predicates pair the upper-right and lower-right
 * braces, left-side ones pair the upper-left and lower-left braces, and many are split by a brace
 * slope threshold of 20.
 */
using ConnectionDesignFramework.Registry;
using ConnectionDesignFramework.Framework;
using ConnectionDesignFramework.Design;
using ConnectionDesignFramework.Joint;
using ConnectionDesignFramework.Model;
using SteelConnectionElements;
using SteelFrameConnectionElements;
using CSAConnectionDesign;

namespace CSAConnectionDesign.Connections
{
    public partial class GPlateCBB : SteelConnection, IGPlateCBB, IConnection
    {
        /// <summary>
        /// Assign the sections, materials and geometry of the column, beams and braces for the definition and connection shape.
        /// </summary>
        /// <param name="ModelJoint">The column/brace joint model.</param>
        /// <param name="ModelDesignParameters">The code specific design parameters.</param>
        /// <param name="Conversors">An object for converting from model to design parameters units.</param>
        public override void AssignModelData(object ModelJoint, object ModelDesignParameters, ConnectionDesignFramework.Registry.IModelTableConversors Conversors)
        {
            // ModelJoint must implement IModelJointColumnBeamBrace. The as-cast yields null for
            // any other object, and the first property read below then throws
            // NullReferenceException.
            IModelJointColumnBeamBrace ModelJointColumnBeamBrace = ModelJoint as IModelJointColumnBeamBrace;
            //Gusset beams values have to be updated from joint model. 
            HasRightBeam = ModelJointColumnBeamBrace.HasRightBeam;
            // The flags are copied without any null check, so a member that is absent from the
            // model clears its flag here, even if its section and geometry fields below keep
            // earlier values.
            HasLeftBeam = ModelJointColumnBeamBrace.HasLeftBeam;
            // The joint's numbered braces map to corner names: Brace1 is upper right, Brace2 upper
            // left, Brace3 lower left and Brace4 lower right. The same mapping is used for every
            // brace field and set-back below.
            HasURBrace = ModelJointColumnBeamBrace.HasBrace1;
            HasULBrace = ModelJointColumnBeamBrace.HasBrace2;
            HasLLBrace = ModelJointColumnBeamBrace.HasBrace3;
            HasLRBrace = ModelJointColumnBeamBrace.HasBrace4;

            //assign model values of column, beams, braces and geometry
            if (ModelJointColumnBeamBrace.Column != null) Column_Section = ModelJointColumnBeamBrace.Column.Section;
            // Each value is copied only when its member object is non-null. Fields of an absent
            // member keep whatever they held before, so code that reads them should check the
            // matching Has flag first.
            if (ModelJointColumnBeamBrace.Column != null) Column_Material = ModelJointColumnBeamBrace.Column.Material;
            if (ModelJointColumnBeamBrace.Column != null) ColumnOrientation = ModelJointColumnBeamBrace.Column.ColumnOrientation;
            // IsColumnEnd takes the column's IsTop value unchanged.
            if (ModelJointColumnBeamBrace.Column != null) IsColumnEnd = ModelJointColumnBeamBrace.Column.IsTop;
            // The column's flange position is stored as the supporting member flange position,
            // which the beams' own flange positions below sit alongside.
            if (ModelJointColumnBeamBrace.Column != null) SupportingMemberFlangePosition = ModelJointColumnBeamBrace.Column.FlangePosition;


            // Right beam data is skipped entirely when RightBeam is null, leaving the previous
            // right beam section, material and flange position in place.
            if (ModelJointColumnBeamBrace.RightBeam != null) RightBeam_Section = ModelJointColumnBeamBrace.RightBeam.Section;
            if (ModelJointColumnBeamBrace.RightBeam != null) RightBeam_Material = ModelJointColumnBeamBrace.RightBeam.Material;
            if (ModelJointColumnBeamBrace.RightBeam != null) RightBeamFlangePosition = ModelJointColumnBeamBrace.RightBeam.FlangePosition;

            // The left beam follows the same pattern as the right beam and writes to the LeftBeam
            // fields.
            if (ModelJointColumnBeamBrace.LeftBeam != null) LeftBeam_Section = ModelJointColumnBeamBrace.LeftBeam.Section;
            if (ModelJointColumnBeamBrace.LeftBeam != null) LeftBeam_Material = ModelJointColumnBeamBrace.LeftBeam.Material;
            if (ModelJointColumnBeamBrace.LeftBeam != null) LeftBeamFlangePosition = ModelJointColumnBeamBrace.LeftBeam.FlangePosition;
            // Each brace contributes seven values: section, material, slope angle, rotation, the
            // connected-to-right-plate-side flag (stored as OSL), the long-leg-connected flag
            // (stored as LSOG) and the inverted-axis flag. URBrace_SlopeAngle set here is the
            // value the slope tests in the visibility predicates read.
            if (ModelJointColumnBeamBrace.Brace1 != null) URBrace_Section = ModelJointColumnBeamBrace.Brace1.Section;
            if (ModelJointColumnBeamBrace.Brace1 != null) URBrace_Material = ModelJointColumnBeamBrace.Brace1.Material;
            if (ModelJointColumnBeamBrace.Brace1 != null) URBrace_SlopeAngle = ModelJointColumnBeamBrace.Brace1.SlopeAngle;
            if (ModelJointColumnBeamBrace.Brace1 != null) URBrace_Rotation = ModelJointColumnBeamBrace.Brace1.Rotation;
            if (ModelJointColumnBeamBrace.Brace1 != null) URBrace_OSL = ModelJointColumnBeamBrace.Brace1.ConnectedToTheRightPlateSide;
            if (ModelJointColumnBeamBrace.Brace1 != null) URBrace_LSOG = ModelJointColumnBeamBrace.Brace1.LongLegConnectedToPlate;
            if (ModelJointColumnBeamBrace.Brace1 != null) URBrace_Invert = ModelJointColumnBeamBrace.Brace1.InvertedLongitudinalAxis;

            // Brace2 fills the UL fields with the same seven values.
            if (ModelJointColumnBeamBrace.Brace2 != null) ULBrace_Section = ModelJointColumnBeamBrace.Brace2.Section;
            if (ModelJointColumnBeamBrace.Brace2 != null) ULBrace_Material = ModelJointColumnBeamBrace.Brace2.Material;
            if (ModelJointColumnBeamBrace.Brace2 != null) ULBrace_SlopeAngle = ModelJointColumnBeamBrace.Brace2.SlopeAngle;
            if (ModelJointColumnBeamBrace.Brace2 != null) ULBrace_Rotation = ModelJointColumnBeamBrace.Brace2.Rotation;
            if (ModelJointColumnBeamBrace.Brace2 != null) ULBrace_OSL = ModelJointColumnBeamBrace.Brace2.ConnectedToTheRightPlateSide;
            if (ModelJointColumnBeamBrace.Brace2 != null) ULBrace_LSOG = ModelJointColumnBeamBrace.Brace2.LongLegConnectedToPlate;
            if (ModelJointColumnBeamBrace.Brace2 != null) ULBrace_Invert = ModelJointColumnBeamBrace.Brace2.InvertedLongitudinalAxis;

            // Brace3 fills the LL fields with the same seven values.
            if (ModelJointColumnBeamBrace.Brace3 != null) LLBrace_Section = ModelJointColumnBeamBrace.Brace3.Section;
            if (ModelJointColumnBeamBrace.Brace3 != null) LLBrace_Material = ModelJointColumnBeamBrace.Brace3.Material;
            if (ModelJointColumnBeamBrace.Brace3 != null) LLBrace_SlopeAngle = ModelJointColumnBeamBrace.Brace3.SlopeAngle;
            if (ModelJointColumnBeamBrace.Brace3 != null) LLBrace_Rotation = ModelJointColumnBeamBrace.Brace3.Rotation;
            if (ModelJointColumnBeamBrace.Brace3 != null) LLBrace_OSL = ModelJointColumnBeamBrace.Brace3.ConnectedToTheRightPlateSide;
            if (ModelJointColumnBeamBrace.Brace3 != null) LLBrace_LSOG = ModelJointColumnBeamBrace.Brace3.LongLegConnectedToPlate;
            if (ModelJointColumnBeamBrace.Brace3 != null) LLBrace_Invert = ModelJointColumnBeamBrace.Brace3.InvertedLongitudinalAxis;

            // Brace4 fills the LR fields with the same seven values.
            if (ModelJointColumnBeamBrace.Brace4 != null) LRBrace_Section = ModelJointColumnBeamBrace.Brace4.Section;
            if (ModelJointColumnBeamBrace.Brace4 != null) LRBrace_Material = ModelJointColumnBeamBrace.Brace4.Material;
            if (ModelJointColumnBeamBrace.Brace4 != null) LRBrace_SlopeAngle = ModelJointColumnBeamBrace.Brace4.SlopeAngle;
            if (ModelJointColumnBeamBrace.Brace4 != null) LRBrace_Rotation = ModelJointColumnBeamBrace.Brace4.Rotation;
            if (ModelJointColumnBeamBrace.Brace4 != null) LRBrace_OSL = ModelJointColumnBeamBrace.Brace4.ConnectedToTheRightPlateSide;
            if (ModelJointColumnBeamBrace.Brace4 != null) LRBrace_LSOG = ModelJointColumnBeamBrace.Brace4.LongLegConnectedToPlate;
            if (ModelJointColumnBeamBrace.Brace4 != null) LRBrace_Invert = ModelJointColumnBeamBrace.Brace4.InvertedLongitudinalAxis;

            // Set-backs are assigned last. Each call passes the model set-back together with the
            // field's current value as the sample, so the field is read before it is overwritten.
            // A member that is absent leaves its set-back untouched.
            if (ModelJointColumnBeamBrace.RightBeam != null) RightBeam_s = Bentley.Structural.Units.Quantity.FromSample(ModelJointColumnBeamBrace.RightBeam.SetBack, RightBeam_s);
            if (ModelJointColumnBeamBrace.LeftBeam != null) LeftBeam_s = Bentley.Structural.Units.Quantity.FromSample(ModelJointColumnBeamBrace.LeftBeam.SetBack, LeftBeam_s);
            // Brace set-backs follow the Brace1 to UR, Brace2 to UL, Brace3 to LL, Brace4 to LR
            // mapping used above.
            if (ModelJointColumnBeamBrace.Brace1 != null) URBrace_s = Bentley.Structural.Units.Quantity.FromSample(ModelJointColumnBeamBrace.Brace1.SetBack, URBrace_s);
            if (ModelJointColumnBeamBrace.Brace2 != null) ULBrace_s = Bentley.Structural.Units.Quantity.FromSample(ModelJointColumnBeamBrace.Brace2.SetBack, ULBrace_s);
            if (ModelJointColumnBeamBrace.Brace3 != null) LLBrace_s = Bentley.Structural.Units.Quantity.FromSample(ModelJointColumnBeamBrace.Brace3.SetBack, LLBrace_s);
            if (ModelJointColumnBeamBrace.Brace4 != null) LRBrace_s = Bentley.Structural.Units.Quantity.FromSample(ModelJointColumnBeamBrace.Brace4.SetBack, LRBrace_s);
        }

        /// <summary>
        /// Every other right-side gusset view in this file requires no full end plate at the right
        /// side, so whenever this view is shown, none of them is.
        /// </summary>
        public bool GussetPlateCBB_EP_Right_Visible()
        {
            return HasFullEndPlateAtRightSide && HasRightBeam;
        }

        /// <summary>
        /// Shown when either right-side brace uses double angles to the column. Example: no right
        /// end plate, UR brace Double_Angle, LR brace ClipAngles, URBrace_SlopeAngle 35 gives true
        /// here, true for CA_Right and true for DW_CA_Right, while SP_Right is false. Single-type
        /// views can therefore be visible together, and the combination view marks the pair.
        /// </summary>
        public bool GussetPlateCBB_DW_Right_Visible()
        {
            return (!HasFullEndPlateAtRightSide) && ((HasURBrace && URColCnx_ClipType == GussetConnectorType.Double_Angle) || 
                (HasLRBrace && LRColCnx_ClipType == GussetConnectorType.Double_Angle)) && URBrace_SlopeAngle > 20;
        }

        /// <summary>
        /// Order matters in the combination views: the first type is the UR brace's and the second
        /// is the LR brace's. The reversed pair, UR ClipAngles with LR Double_Angle, is handled by
        /// CA_DW_Right instead.
        /// </summary>
        public bool GussetPlateCBB_DW_CA_Right_Visible()
        {
            return !HasFullEndPlateAtRightSide && HasURBrace && URColCnx_ClipType == GussetConnectorType.Double_Angle && HasLRBrace && LRColCnx_ClipType == GussetConnectorType.ClipAngles && URBrace_SlopeAngle > 20;
        }

        /// <summary>
        /// Needs both right-side braces present. If either is missing, only the single-type views
        /// can be true.
        /// </summary>
        public bool GussetPlateCBB_DW_SP_Right_Visible()
        {
            return !HasFullEndPlateAtRightSide && HasURBrace && URColCnx_ClipType == GussetConnectorType.Double_Angle && HasLRBrace && LRColCnx_ClipType == GussetConnectorType.SinglePlate && URBrace_SlopeAngle > 20;
        }

        /// <summary>
        /// The slope test is strict, so a URBrace_SlopeAngle of exactly 20 fails it and also fails
        /// the below-20 test of the brace-only predicates, leaving none of these slope-gated views
        /// shown.
        /// </summary>
        public bool GussetPlateCBB_CA_Right_Visible()
        {
            return (!HasFullEndPlateAtRightSide) && ((HasURBrace && URColCnx_ClipType == GussetConnectorType.ClipAngles) || 
                (HasLRBrace && LRColCnx_ClipType == GussetConnectorType.ClipAngles)) && URBrace_SlopeAngle > 20;
        }

        /// <summary>
        /// Mirror of DW_CA_Right, with clip angles on the UR brace and double angles on the LR
        /// brace.
        /// </summary>
        public bool GussetPlateCBB_CA_DW_Right_Visible()
        {
            return !HasFullEndPlateAtRightSide && HasURBrace && URColCnx_ClipType == GussetConnectorType.ClipAngles && HasLRBrace && LRColCnx_ClipType == GussetConnectorType.Double_Angle && URBrace_SlopeAngle > 20;
        }

        public bool GussetPlateCBB_CA_SP_Right_Visible()
        {
            return !HasFullEndPlateAtRightSide && HasURBrace && URColCnx_ClipType == GussetConnectorType.ClipAngles && HasLRBrace && LRColCnx_ClipType == GussetConnectorType.SinglePlate && URBrace_SlopeAngle > 20;
        }

        /// <summary>
        /// Same shape as DW_Right and CA_Right, but for single-plate column connectors.
        /// </summary>
        public bool GussetPlateCBB_SP_Right_Visible()
        {
            return (!HasFullEndPlateAtRightSide) && ((HasURBrace && URColCnx_ClipType == GussetConnectorType.SinglePlate) || 
                (HasLRBrace && LRColCnx_ClipType == GussetConnectorType.SinglePlate)) && URBrace_SlopeAngle > 20;
        }

        public bool GussetPlateCBB_SP_CA_Right_Visible()
        {
            return !HasFullEndPlateAtRightSide && HasURBrace && URColCnx_ClipType == GussetConnectorType.SinglePlate && HasLRBrace && LRColCnx_ClipType == GussetConnectorType.ClipAngles && URBrace_SlopeAngle > 20;
        }

        public bool GussetPlateCBB_SP_DW_Right_Visible()
        {
            return !HasFullEndPlateAtRightSide && HasURBrace && URColCnx_ClipType == GussetConnectorType.SinglePlate && HasLRBrace && LRColCnx_ClipType == GussetConnectorType.Double_Angle && URBrace_SlopeAngle > 20;
        }

        /// <summary>
        /// Cleat and CleatAssembly views repeat the DW_Right condition and also require no right
        /// beam. GussetCleatAssembly then splits them, so at most one of the pair is true.
        /// </summary>
        public bool GussetPlateCBB_DW_RightCleat_Visible()
        {
            return (!HasFullEndPlateAtRightSide) && ((HasURBrace && URColCnx_ClipType == GussetConnectorType.Double_Angle) || (HasLRBrace && 
                LRColCnx_ClipType == GussetConnectorType.Double_Angle)) && !GussetCleatAssembly && !HasRightBeam && URBrace_SlopeAngle > 20;
        }

        /// <summary>
        /// Example: no right end plate, no right beam, UR brace Double_Angle, slope 30.
        /// GussetCleatAssembly true shows this view, and false shows DW_RightCleat instead.
        /// </summary>
        public bool GussetPlateCBB_DW_RightCleatAssembly_Visible()
        {
            return (!HasFullEndPlateAtRightSide) && ((HasURBrace && URColCnx_ClipType == GussetConnectorType.Double_Angle) || (HasLRBrace && 
                LRColCnx_ClipType == GussetConnectorType.Double_Angle)) && GussetCleatAssembly && !HasRightBeam && URBrace_SlopeAngle > 20;
        }

        /// <summary>
        /// Clip-angle counterpart of the DW cleat pair, with the same beam and assembly split.
        /// </summary>
        public bool GussetPlateCBB_CA_RightCleat_Visible()
        {
            return (!HasFullEndPlateAtRightSide) && ((HasURBrace && URColCnx_ClipType == GussetConnectorType.ClipAngles) ||
                (HasLRBrace && LRColCnx_ClipType == GussetConnectorType.ClipAngles)) && !GussetCleatAssembly && !HasRightBeam && URBrace_SlopeAngle > 20;
        }

        public bool GussetPlateCBB_CA_RightCleatAssembly_Visible()
        {
            return (!HasFullEndPlateAtRightSide) && ((HasURBrace && URColCnx_ClipType == GussetConnectorType.ClipAngles) ||
                (HasLRBrace && LRColCnx_ClipType == GussetConnectorType.ClipAngles)) && GussetCleatAssembly && !HasRightBeam && URBrace_SlopeAngle > 20;
        }

        /// <summary>
        /// Single-plate counterpart of the DW cleat pair, with the same beam and assembly split.
        /// </summary>
        public bool GussetPlateCBB_SP_RightCleat_Visible()
        {
            return (!HasFullEndPlateAtRightSide) && ((HasURBrace && URColCnx_ClipType == GussetConnectorType.SinglePlate) || 
                (HasLRBrace && LRColCnx_ClipType == GussetConnectorType.SinglePlate)) && !GussetCleatAssembly && !HasRightBeam && URBrace_SlopeAngle > 20;
        }

        public bool GussetPlateCBB_SP_RightCleatAssembly_Visible()
        {
            return (!HasFullEndPlateAtRightSide) && ((HasURBrace && URColCnx_ClipType == GussetConnectorType.SinglePlate) ||
                (HasLRBrace && LRColCnx_ClipType == GussetConnectorType.SinglePlate)) && GussetCleatAssembly && !HasRightBeam && URBrace_SlopeAngle > 20;
        }

        /// <summary>
        /// Brace-only views cover a UR brace standing alone on the right, with no right beam and no
        /// LR brace, and need a slope below 20. Because the other right-side views need a slope
        /// above 20, a brace-only view is never true at the same time as any of them.
        /// </summary>
        public bool GussetPlateCBB_CA_RightBraceOnly_Visible()
        {
            return !HasFullEndPlateAtRightSide && HasURBrace && URColCnx_ClipType == GussetConnectorType.ClipAngles && !HasRightBeam &&
                !HasLRBrace && URBrace_SlopeAngle < 20;
        }

        /// <summary>
        /// Single-plate variant of the right brace-only view, with otherwise identical conditions.
        /// </summary>
        public bool GussetPlateCBB_SP_RightBraceOnly_Visible()
        {
            return !HasFullEndPlateAtRightSide && HasURBrace && URColCnx_ClipType == GussetConnectorType.SinglePlate && !HasRightBeam &&
                !HasLRBrace && URBrace_SlopeAngle < 20;
        }

        /// <summary>
        /// Double-angle variant of the right brace-only view.
        /// </summary>
        public bool GussetPlateCBB_DW_RightBraceOnly_Visible()
        {
            return !HasFullEndPlateAtRightSide && HasURBrace && URColCnx_ClipType == GussetConnectorType.Double_Angle && !HasRightBeam &&
                !HasLRBrace && URBrace_SlopeAngle < 20;
        }


        /// <summary>
        /// Left-side counterpart of the right end plate view. All other left-side gusset views
        /// require no full end plate at the left side.
        /// </summary>
        public bool GussetPlateCBB_EP_Left_Visible()
        {
            return HasFullEndPlateAtLeftSide && HasLeftBeam;
        }

        /// <summary>
        /// The left-side views use the same structure as the right side, but pair the upper-left
        /// brace's column connector type with the lower-left brace's.
        /// </summary>
        public bool GussetPlateCBB_DW_Left_Visible()
        {
            return (!HasFullEndPlateAtLeftSide) && ((HasULBrace && ULColCnx_ClipType == GussetConnectorType.Double_Angle) || 
                (HasLLBrace && LLColCnx_ClipType == GussetConnectorType.Double_Angle)) && URBrace_SlopeAngle > 20;
        }

        /// <summary>
        /// In left combinations the first type belongs to the UL brace and the second to the LL
        /// brace. Both braces must be present.
        /// </summary>
        public bool GussetPlateCBB_DW_CA_Left_Visible()
        {
            return !HasFullEndPlateAtLeftSide && HasULBrace && ULColCnx_ClipType == GussetConnectorType.Double_Angle && HasLLBrace && LLColCnx_ClipType == GussetConnectorType.ClipAngles && URBrace_SlopeAngle > 20;
        }

        public bool GussetPlateCBB_DW_SP_Left_Visible()
        {
            return !HasFullEndPlateAtLeftSide && HasULBrace && ULColCnx_ClipType == GussetConnectorType.Double_Angle && HasLLBrace && LLColCnx_ClipType == GussetConnectorType.SinglePlate && URBrace_SlopeAngle > 20;
        }

        /// <summary>
        /// Shown when either the UL or the LL brace uses clip angles to the column, and it can be
        /// true together with the DW or SP left views.
        /// </summary>
        public bool GussetPlateCBB_CA_Left_Visible()
        {
            return (!HasFullEndPlateAtLeftSide) && ((HasULBrace && ULColCnx_ClipType == GussetConnectorType.ClipAngles) || 
                (HasLLBrace && LLColCnx_ClipType == GussetConnectorType.ClipAngles)) && URBrace_SlopeAngle > 20;
        }

        public bool GussetPlateCBB_CA_DW_Left_Visible()
        {
            return !HasFullEndPlateAtLeftSide && HasULBrace && ULColCnx_ClipType == GussetConnectorType.ClipAngles && HasLLBrace && LLColCnx_ClipType == GussetConnectorType.Double_Angle && URBrace_SlopeAngle > 20;
        }

        public bool GussetPlateCBB_CA_SP_Left_Visible()
        {
            return !HasFullEndPlateAtLeftSide && HasULBrace && ULColCnx_ClipType == GussetConnectorType.ClipAngles && HasLLBrace && LLColCnx_ClipType == GussetConnectorType.SinglePlate && URBrace_SlopeAngle > 20;
        }

        /// <summary>
        /// Single-plate left view. It can hold alongside the matching combination views below.
        /// </summary>
        public bool GussetPlateCBB_SP_Left_Visible()
        {
            return (!HasFullEndPlateAtLeftSide) && ((HasULBrace && ULColCnx_ClipType == GussetConnectorType.SinglePlate) || 
                (HasLLBrace && LLColCnx_ClipType == GussetConnectorType.SinglePlate)) && URBrace_SlopeAngle > 20;
        }

        public bool GussetPlateCBB_SP_CA_Left_Visible()
        {
            return !HasFullEndPlateAtLeftSide && HasULBrace && ULColCnx_ClipType == GussetConnectorType.SinglePlate && HasLLBrace && LLColCnx_ClipType == GussetConnectorType.ClipAngles && URBrace_SlopeAngle > 20;
        }

        public bool GussetPlateCBB_SP_DW_Left_Visible()
        {
            return !HasFullEndPlateAtLeftSide && HasULBrace && ULColCnx_ClipType == GussetConnectorType.SinglePlate && HasLLBrace && LLColCnx_ClipType == GussetConnectorType.Double_Angle && URBrace_SlopeAngle > 20;
        }

        /// <summary>
        /// The left cleat pair repeats the DW_Left condition and adds the same beam test and
        /// assembly split as the right cleat pair, so at most one of the two is true.
        /// </summary>
        public bool GussetPlateCBB_DW_LeftCleat_Visible()
        {
            return (!HasFullEndPlateAtLeftSide) && ((HasULBrace && ULColCnx_ClipType == GussetConnectorType.Double_Angle) || 
                (HasLLBrace && LLColCnx_ClipType == GussetConnectorType.Double_Angle)) && !GussetCleatAssembly && !HasRightBeam && URBrace_SlopeAngle > 20;
        }

        public bool GussetPlateCBB_DW_LeftCleatAssembly_Visible()
        {
            return (!HasFullEndPlateAtLeftSide) && ((HasULBrace && ULColCnx_ClipType == GussetConnectorType.Double_Angle) ||
                (HasLLBrace && LLColCnx_ClipType == GussetConnectorType.Double_Angle)) && GussetCleatAssembly && !HasRightBeam && URBrace_SlopeAngle > 20;
        }

        /// <summary>
        /// Clip-angle left cleat pair, split on GussetCleatAssembly.
        /// </summary>
        public bool GussetPlateCBB_CA_LeftCleat_Visible()
        {
            return (!HasFullEndPlateAtLeftSide) && ((HasULBrace && ULColCnx_ClipType == GussetConnectorType.ClipAngles) ||
                (HasLLBrace && LLColCnx_ClipType == GussetConnectorType.ClipAngles)) && !GussetCleatAssembly && !HasRightBeam && URBrace_SlopeAngle > 20;
        }

        public bool GussetPlateCBB_CA_LeftCleatAssembly_Visible()
        {
            return (!HasFullEndPlateAtLeftSide) && ((HasULBrace && ULColCnx_ClipType == GussetConnectorType.ClipAngles) ||
                (HasLLBrace && LLColCnx_ClipType == GussetConnectorType.ClipAngles)) && GussetCleatAssembly && !HasRightBeam && URBrace_SlopeAngle > 20;
        }

        /// <summary>
        /// Single-plate left cleat pair, split on GussetCleatAssembly.
        /// </summary>
        public bool GussetPlateCBB_SP_LeftCleat_Visible()
        {
            return (!HasFullEndPlateAtLeftSide) && ((HasULBrace && ULColCnx_ClipType == GussetConnectorType.SinglePlate) || 
                (HasLLBrace && LLColCnx_ClipType == GussetConnectorType.SinglePlate)) && !GussetCleatAssembly && !HasRightBeam && URBrace_SlopeAngle > 20;
        }

        public bool GussetPlateCBB_SP_LeftCleatAssembly_Visible()
        {
            return (!HasFullEndPlateAtLeftSide) && ((HasULBrace && ULColCnx_ClipType == GussetConnectorType.SinglePlate) ||
                (HasLLBrace && LLColCnx_ClipType == GussetConnectorType.SinglePlate)) && GussetCleatAssembly && !HasRightBeam && URBrace_SlopeAngle > 20;
        }

        /// <summary>
        /// Left brace-only views need a UL brace with no left beam and no LL brace, and they use
        /// the same below-20 slope test as the right brace-only views.
        /// </summary>
        public bool GussetPlateCBB_CA_LeftBraceOnly_Visible()
        {
            return !HasFullEndPlateAtLeftSide && HasULBrace && ULColCnx_ClipType == GussetConnectorType.ClipAngles && !HasLeftBeam &&
                !HasLLBrace && URBrace_SlopeAngle < 20;
        }

        public bool GussetPlateCBB_SP_LeftBraceOnly_Visible()
        {
            return !HasFullEndPlateAtLeftSide && HasULBrace && ULColCnx_ClipType == GussetConnectorType.SinglePlate && !HasLeftBeam &&
                !HasLLBrace && URBrace_SlopeAngle < 20;
        }

        public bool GussetPlateCBB_DW_LeftBraceOnly_Visible()
        {
            return !HasFullEndPlateAtLeftSide && HasULBrace && ULColCnx_ClipType == GussetConnectorType.Double_Angle && !HasLeftBeam &&
                !HasLLBrace && URBrace_SlopeAngle < 20;
        }


        /// <summary>
        /// Needs a right beam, no full right end plate, and a shop weld on at least one angle leg.
        /// Continuous alone satisfies the last term whatever RColCnx_ClipType is. The SupportLeH
        /// predicate below has the identical expression, so both fields show and hide together.
        /// </summary>
        public bool RightBeamColumnPlateConnectorAngleLength_Visible()
        {
            return (HasRightBeam) && !HasFullEndPlateAtRightSide && HasRightBeam && (RColCnx_CA_WeldedToSupport == ConnectionTypes.Shop || RColCnx_CA_WeldedToBeam == ConnectionTypes.Shop) && 
                (RColCnx_ClipType == GussetConnectorType.ClipAngles || Continuous);
        }
        /// <summary>
        /// Same condition as the right beam connector angle length, so the support leg field tracks
        /// it exactly.
        /// </summary>
        public bool RightConnectorClipAnglesSupportLeH_Visible()
        {
            return (HasRightBeam) && !HasFullEndPlateAtRightSide && HasRightBeam && (RColCnx_CA_WeldedToSupport == ConnectionTypes.Shop || RColCnx_CA_WeldedToBeam == ConnectionTypes.Shop) && 
                (RColCnx_ClipType == GussetConnectorType.ClipAngles || Continuous);
        }

        /// <summary>
        /// Left-beam version of the beam-to-column connector angle length, using the LColCnx fields
        /// and HasLeftBeam.
        /// </summary>
        public bool LeftBeamColumnPlateConnectorAngleLength_Visible()
        {
            return (HasLeftBeam) && !HasFullEndPlateAtLeftSide && HasLeftBeam && (LColCnx_CA_WeldedToSupport == ConnectionTypes.Shop || LColCnx_CA_WeldedToBeam == ConnectionTypes.Shop) &&
                (LColCnx_ClipType == GussetConnectorType.ClipAngles || Continuous);
        }
        /// <summary>
        /// Identical to the left angle length predicate, so both left fields show and hide
        /// together.
        /// </summary>
        public bool LeftConnectorClipAnglesSupportLeH_Visible()
        {
            return (HasLeftBeam) && !HasFullEndPlateAtLeftSide && HasLeftBeam && (LColCnx_CA_WeldedToSupport == ConnectionTypes.Shop || LColCnx_CA_WeldedToBeam == ConnectionTypes.Shop) &&
                (LColCnx_ClipType == GussetConnectorType.ClipAngles || Continuous);
        }

        /// <summary>
        /// Shown only when the dimension method is Manual and the UR brace exists. It is also
        /// hidden whenever LowerBraceInKJoint returns true for the UR brace code.
        /// </summary>
        public bool UpperRightBraceGussetPlateVerLength_Visible()
        {
            return HasURBrace && Manual == GussetDimensionCalculationMethod.Manual && !LowerBraceInKJoint(BRACE_UR_CODE);
        }

        /// <summary>
        /// Adds a right-beam requirement to the vertical-length condition, so the horizontal length
        /// is never shown for a gusset that has no right beam.
        /// </summary>
        public bool UpperRightBraceGussetPlateHorLength_Visible()
        {
            return HasURBrace && Manual == GussetDimensionCalculationMethod.Manual && HasRightBeam && !LowerBraceInKJoint(BRACE_UR_CODE);
        }

        /// <summary>
        /// All three conditions must hold: the brace exists, its section and rotation pass the
        /// I-or-tee check, and URBrace_WithPlates is set.
        /// </summary>
        public bool UpperRightBraceSplicePlatesDescription_Visible()
        {
            return HasURBrace && IsBraceIOrTeeWithClawAnglesOrSplicePlates(URBrace_Section, URBrace_Rotation) && URBrace_WithPlates
                ;
        }

        /// <summary>
        /// Needs clip angles from the UR gusset to the column and a shop weld on at least one leg.
        /// The (!Continuous || !HasRightBeam) term hides it only when both are true, which is the
        /// case the right beam column connector predicates accept through their Continuous term.
        /// </summary>
        public bool GussetToColumnUpperRightBracePlateConnectorAngleLength_Visible()
        {
            return !HasFullEndPlateAtRightSide && HasURBrace && !HasFullEndPlateAtRightSide && URColCnx_ClipType == GussetConnectorType.ClipAngles &&
                (URColCnx_CA_WeldedToSupport == ConnectionTypes.Shop || URColCnx_CA_WeldedToBeam == ConnectionTypes.Shop) && (!Continuous || !HasRightBeam) &&
                !LowerBraceInKJoint(BRACE_UR_CODE);
        }

        /// <summary>
        /// Example: with Continuous set and a right beam present, both middle groups are true
        /// whatever URColCnx_ClipType and the support weld are. Without them, the UR connector must
        /// be ClipAngles and its support leg must not be Bolted.
        /// </summary>
        public bool UpperRightConnectorColumnClipAnglesSupportLeH_Visible()
        {
            return !HasFullEndPlateAtRightSide && HasURBrace && (!HasFullEndPlateAtRightSide && URColCnx_ClipType == GussetConnectorType.ClipAngles ||
                Continuous && HasRightBeam) && (URColCnx_CA_WeldedToSupport != ConnectionTypes.Bolted || Continuous && HasRightBeam) && !LowerBraceInKJoint(BRACE_UR_CODE);
        }

        /// <summary>
        /// Gusset-to-beam angle length needs a right beam, clip angles on the UR beam connector and
        /// a shop weld on either leg.
        /// </summary>
        public bool GussetToBeamUpperRightBracePlateConnectorAngleLength_Visible()
        {
            return HasURBrace && HasRightBeam && URBeamCnx_ClipType == GussetConnectorType.ClipAngles && (URBeamCnx_CA_WeldedToSupport == ConnectionTypes.Shop || URBeamCnx_CA_WeldedToBeam == ConnectionTypes.Shop);
        }

        /// <summary>
        /// Unlike the length predicate above, this requires the support leg itself to be
        /// shop-welded. A shop weld on the beam leg alone shows the length but not this field.
        /// </summary>
        public bool UpperRightConnectorBeamClipAnglesSupportLeH_Visible()
        {
            return HasURBrace && HasRightBeam && URBeamCnx_ClipType == GussetConnectorType.ClipAngles && URBeamCnx_CA_WeldedToSupport == ConnectionTypes.Shop;
        }

        /// <summary>
        /// Upper-left counterpart of the UR vertical length, gated on Manual mode and
        /// LowerBraceInKJoint for the UL code.
        /// </summary>
        public bool UpperLeftBraceGussetPlateVerLength_Visible()
        {
            return HasULBrace && Manual == GussetDimensionCalculationMethod.Manual && !LowerBraceInKJoint(BRACE_UL_CODE);
        }

        /// <summary>
        /// Adds a left-beam requirement to the upper-left vertical-length condition.
        /// </summary>
        public bool UpperLeftBraceGussetPlateHorLength_Visible()
        {
            return HasULBrace && Manual == GussetDimensionCalculationMethod.Manual && HasLeftBeam && !LowerBraceInKJoint(BRACE_UL_CODE);
        }

        /// <summary>
        /// Same three-way test as the UR splice plates description, using the UL section, rotation
        /// and WithPlates flag.
        /// </summary>
        public bool UpperLeftBraceSplicePlatesDescription_Visible()
        {
            return HasULBrace && IsBraceIOrTeeWithClawAnglesOrSplicePlates(ULBrace_Section, ULBrace_Rotation) && ULBrace_WithPlates;
        }

        /// <summary>
        /// Left mirror of the UR gusset-to-column angle length. It is hidden when Continuous is set
        /// and a left beam exists.
        /// </summary>
        public bool GussetToColumnUpperLeftBracePlateConnectorAngleLength_Visible()
        {
            return !HasFullEndPlateAtLeftSide && HasULBrace && !HasFullEndPlateAtLeftSide && ULColCnx_ClipType == GussetConnectorType.ClipAngles &&
                (ULColCnx_CA_WeldedToSupport == ConnectionTypes.Shop || ULColCnx_CA_WeldedToBeam == ConnectionTypes.Shop) &&
                (!Continuous || !HasLeftBeam) && !LowerBraceInKJoint(BRACE_UL_CODE);
        }

        /// <summary>
        /// Left mirror of the UR support leg predicate. Continuous with a left beam satisfies both
        /// middle groups regardless of clip type or support weld.
        /// </summary>
        public bool UpperLeftConnectorColumnClipAnglesSupportLeH_Visible()
        {
            return !HasFullEndPlateAtLeftSide && HasULBrace && (!HasFullEndPlateAtLeftSide && ULColCnx_ClipType == GussetConnectorType.ClipAngles ||
                Continuous && HasLeftBeam) && (ULColCnx_CA_WeldedToSupport != ConnectionTypes.Bolted || Continuous && HasLeftBeam) && !LowerBraceInKJoint(BRACE_UL_CODE);
        }

        /// <summary>
        /// Upper-left gusset-to-beam angle length, shown when either leg is shop-welded.
        /// </summary>
        public bool GussetToBeamUpperLeftBracePlateConnectorAngleLength_Visible()
        {
            return HasULBrace && HasLeftBeam && ULBeamCnx_ClipType == GussetConnectorType.ClipAngles &&
                (ULBeamCnx_CA_WeldedToSupport == ConnectionTypes.Shop || ULBeamCnx_CA_WeldedToBeam == ConnectionTypes.Shop);
        }

        /// <summary>
        /// Requires the support leg to be shop-welded, as in the UR beam support leg predicate.
        /// </summary>
        public bool UpperLeftConnectorBeamClipAnglesSupportLeH_Visible()
        {
            return HasULBrace && HasLeftBeam && ULBeamCnx_ClipType == GussetConnectorType.ClipAngles && ULBeamCnx_CA_WeldedToSupport == ConnectionTypes.Shop;
        }

        /// <summary>
        /// Lower-left vertical length, gated on Manual mode and on LowerBraceInKJoint for the LL
        /// code.
        /// </summary>
        public bool LowerLeftBraceGussetPlateVerLength_Visible()
        {
            return HasLLBrace && Manual == GussetDimensionCalculationMethod.Manual && !LowerBraceInKJoint(BRACE_LL_CODE);
        }

        /// <summary>
        /// Adds a left-beam requirement to the lower-left vertical-length condition.
        /// </summary>
        public bool LowerLeftBraceGussetPlateHorLength_Visible()
        {
            return HasLLBrace && Manual == GussetDimensionCalculationMethod.Manual && HasLeftBeam && !LowerBraceInKJoint(BRACE_LL_CODE);
        }

        /// <summary>
        /// Same three-way test as the other splice plates descriptions, using the LL brace section,
        /// rotation and WithPlates flag.
        /// </summary>
        public bool LowerLeftBraceSplicePlatesDescription_Visible()
        {
            return HasLLBrace && IsBraceIOrTeeWithClawAnglesOrSplicePlates(LLBrace_Section, LLBrace_Rotation) && LLBrace_WithPlates;
        }
    }
}
