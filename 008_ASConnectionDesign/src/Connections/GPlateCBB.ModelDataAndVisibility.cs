/*
 * Turns an analysis joint into this gusset-plate connection's design inputs, and decides which
 * drawings and input fields apply to the current configuration. AssignModelData copies the joint's
 * column, two beams and four braces into the fields that the _Visible predicates read, so it must
 * run before those predicates mean anything. Each predicate is a pure Boolean over shared state:
 * presence flags, the end-plate side flags, connector clip types, weld/bolt choices, Continuous,
 * GussetCleatAssembly, the dimension method and the upper-right brace slope. Nothing here changes
 * state apart from AssignModelData, so the predicates can be called in any order and any number of
 * times.
 */
using System.Linq;
using SteelFrameConnectionElements;
using SteelConnectionElements;
using System.Xml.Serialization;

namespace ASConnectionDesign.Connections
{
    public partial class GPlateCBB :SteelConnection, IGPlateCBB
    {

        /// <summary>
        /// Mapping of model to design parameters
        /// </summary>
        public override void AssignModelData(object ModelJoint, object ModelDesignParameters, ConnectionDesignFramework.Registry.IModelTableConversors Conversors)
        {
            //The fist thing to do is cast the generic object to a Steel Joint
            ConnectionDesignFramework.Model.IModelJointColumnBeamBrace pModelJoint = ModelJoint as ConnectionDesignFramework.Model.IModelJointColumnBeamBrace;

            // pModelJoint comes from an as cast, so a joint object that does not implement
            // IModelJointColumnBeamBrace gives null here, and the first member read below throws a
            // NullReferenceException.
            ConnectionDesignFramework.Model.IModelJointColumnBeamBrace pJoint = pModelJoint;

            //Assigns the Design Criteria Values to the connections
            HasRightBeam = pJoint.HasRightBeam;
            // The six presence flags are copied on every call, whatever the member objects are.
            // The member data below is copied only when the matching member object is non-null, so
            // a missing member leaves its earlier section, material and geometry fields unchanged.
            HasLeftBeam = pJoint.HasLeftBeam;
            // The numbered braces map to corners as follows: Brace1 is upper right (UR), Brace2
            // upper left (UL), Brace3 lower left (LL) and Brace4 lower right (LR). Every per-brace
            // field below follows this same mapping.
            HasURBrace = pJoint.HasBrace1;
            HasULBrace = pJoint.HasBrace2;
            HasLLBrace = pJoint.HasBrace3;
            HasLRBrace = pJoint.HasBrace4;
            //The generic object will be explicity converted to IModel interface with its related structure from the Model Ray and using the inteface AS public members of each. Verify is has values
            if (pJoint.Column != null) Column_Section = pJoint.Column.Section;
            if (pJoint.Column != null) Column_Material = pJoint.Column.Material;
            if (pJoint.Column != null) ColumnOrientation = pJoint.Column.ColumnOrientation;
            if (pJoint.Column != null) IsColumnEnd = pJoint.Column.IsTop;
            if (pJoint.Column != null) this.SupportingMemberFlangePosition = pJoint.Column.FlangePosition;
            // The beams give only section, material and flange position here; their set backs are
            // read separately at the end of the method.
            if (pJoint.RightBeam != null) RightBeam_Section = pJoint.RightBeam.Section;
            if (pJoint.RightBeam != null) RightBeam_Material = pJoint.RightBeam.Material;
            if (pJoint.RightBeam != null) RightBeamFlangePosition = pJoint.RightBeam.FlangePosition;
            if (pJoint.LeftBeam != null) LeftBeam_Section = pJoint.LeftBeam.Section;
            if (pJoint.LeftBeam != null) LeftBeam_Material = pJoint.LeftBeam.Material;
            if (pJoint.LeftBeam != null) LeftBeamFlangePosition = pJoint.LeftBeam.FlangePosition;

            // For each brace, OSL takes ConnectedToTheRightPlateSide, LSOG takes
            // LongLegConnectedToPlate and Invert takes InvertedLongitudinalAxis. The same seven
            // assignments repeat for the other three corners.
            if (pJoint.Brace1 != null) URBrace_Section = pJoint.Brace1.Section;
            if (pJoint.Brace1 != null) URBrace_Material = pJoint.Brace1.Material;
            if (pJoint.Brace1 != null) URBrace_SlopeAngle = pJoint.Brace1.SlopeAngle;
            if (pJoint.Brace1 != null) URBrace_Rotation = pJoint.Brace1.Rotation;
            if (pJoint.Brace1 != null) URBrace_OSL = pJoint.Brace1.ConnectedToTheRightPlateSide;
            if (pJoint.Brace1 != null) URBrace_LSOG = pJoint.Brace1.LongLegConnectedToPlate;
            if (pJoint.Brace1 != null) URBrace_Invert = pJoint.Brace1.InvertedLongitudinalAxis;

            // The upper-left brace is filled from Brace2 with the same seven-field pattern as
            // Brace1.
            if (pJoint.Brace2 != null) ULBrace_Section = pJoint.Brace2.Section;
            if (pJoint.Brace2 != null) ULBrace_Material = pJoint.Brace2.Material;
            if (pJoint.Brace2 != null) ULBrace_SlopeAngle = pJoint.Brace2.SlopeAngle;
            if (pJoint.Brace2 != null) ULBrace_Rotation = pJoint.Brace2.Rotation;
            if (pJoint.Brace2 != null) ULBrace_OSL = pJoint.Brace2.ConnectedToTheRightPlateSide;
            if (pJoint.Brace2 != null) ULBrace_LSOG = pJoint.Brace2.LongLegConnectedToPlate;
            if (pJoint.Brace2 != null) ULBrace_Invert = pJoint.Brace2.InvertedLongitudinalAxis;


            // The lower-left brace is filled from Brace3.
            if (pJoint.Brace3 != null) LLBrace_Section = pJoint.Brace3.Section;
            if (pJoint.Brace3 != null) LLBrace_Material = pJoint.Brace3.Material;
            if (pJoint.Brace3 != null) LLBrace_SlopeAngle = pJoint.Brace3.SlopeAngle;
            if (pJoint.Brace3 != null) LLBrace_Rotation = pJoint.Brace3.Rotation;
            if (pJoint.Brace3 != null) LLBrace_OSL = pJoint.Brace3.ConnectedToTheRightPlateSide;
            if (pJoint.Brace3 != null) LLBrace_LSOG = pJoint.Brace3.LongLegConnectedToPlate;
            if (pJoint.Brace3 != null) LLBrace_Invert = pJoint.Brace3.InvertedLongitudinalAxis;


            // The lower-right brace is filled from Brace4.
            if (pJoint.Brace4 != null) LRBrace_Section = pJoint.Brace4.Section;
            if (pJoint.Brace4 != null) LRBrace_Material = pJoint.Brace4.Material;
            if (pJoint.Brace4 != null) LRBrace_SlopeAngle = pJoint.Brace4.SlopeAngle;
            if (pJoint.Brace4 != null) LRBrace_Rotation = pJoint.Brace4.Rotation;
            if (pJoint.Brace4 != null) LRBrace_OSL = pJoint.Brace4.ConnectedToTheRightPlateSide;
            if (pJoint.Brace4 != null) LRBrace_LSOG = pJoint.Brace4.LongLegConnectedToPlate;
            if (pJoint.Brace4 != null) LRBrace_Invert = pJoint.Brace4.InvertedLongitudinalAxis;


            // Set backs are handled last. Each call passes the member's SetBack along with the
            // field's current value and stores the result back into that field. When the member is
            // null, the previous set back is kept.
            if (pJoint.RightBeam != null) RBeam_s = Bentley.Structural.Units.Quantity.FromSample(pJoint.RightBeam.SetBack, RBeam_s);
            if (pJoint.LeftBeam != null) LBeam_s = Bentley.Structural.Units.Quantity.FromSample(pJoint.LeftBeam.SetBack, LBeam_s);
            if (pJoint.Brace1 != null) URBrace_s = Bentley.Structural.Units.Quantity.FromSample(pJoint.Brace1.SetBack, URBrace_s);
            if (pJoint.Brace2 != null) ULBrace_s = Bentley.Structural.Units.Quantity.FromSample(pJoint.Brace2.SetBack, ULBrace_s);
            if (pJoint.Brace3 != null) LLBrace_s = Bentley.Structural.Units.Quantity.FromSample(pJoint.Brace3.SetBack, LLBrace_s);
            if (pJoint.Brace4 != null) LRBrace_s = Bentley.Structural.Units.Quantity.FromSample(pJoint.Brace4.SetBack, LRBrace_s);
        }
        
        /// <summary>
        /// The right end-plate drawing depends only on the full-end-plate flag and the right beam;
        /// brace presence and slope play no part.
        /// </summary>
        public bool GussetPlateCBB_EP_Right_Visible()
        {
            return HasFullEndPlateAtRightSide && HasRightBeam;
        }
        /// <summary>
        /// This needs no full end plate on the right, at least one right-side brace (UR or LR)
        /// welded directly to the column, and a UR slope above 20. For example, UR welded with LR
        /// on clip angles and a slope of 35 gives true. The same inputs also make the DW_CA
        /// predicate below true.
        /// </summary>
        public bool GussetPlateCBB_DW_Right_Visible()
        {
            return !(HasFullEndPlateAtRightSide) && ((HasURBrace && URColCnx_ClipType == GussetConnectorType.DirectlyWelded) || (HasLRBrace && LRColCnx_ClipType == GussetConnectorType.DirectlyWelded)) && URBrace_SlopeAngle > 20;
        }
        /// <summary>
        /// The mixed-connector predicates need both right braces present, with UR using the first
        /// named connector and LR the second. A single brace never satisfies them.
        /// </summary>
        public bool GussetPlateCBB_DW_CA_Right_Visible()
        {
            return !(HasFullEndPlateAtRightSide) && (HasURBrace && URColCnx_ClipType == GussetConnectorType.DirectlyWelded && HasLRBrace && LRColCnx_ClipType == GussetConnectorType.ClipAngles && URBrace_SlopeAngle > 20);
        }
        public bool GussetPlateCBB_DW_SP_Right_Visible()
        {
            return !(HasFullEndPlateAtRightSide) && (HasURBrace && URColCnx_ClipType == GussetConnectorType.DirectlyWelded && HasLRBrace && LRColCnx_ClipType == GussetConnectorType.SinglePlate && URBrace_SlopeAngle > 20);
        }
        /// <summary>
        /// This has the same form as the directly welded case, but with ClipAngles on either right
        /// brace.
        /// </summary>
        public bool GussetPlateCBB_CA_Right_Visible()
        {
            return !(HasFullEndPlateAtRightSide) && ((HasURBrace && URColCnx_ClipType == GussetConnectorType.ClipAngles) || (HasLRBrace && LRColCnx_ClipType == GussetConnectorType.ClipAngles)) && URBrace_SlopeAngle > 20;
        }
        /// <summary>
        /// This is the reverse pairing of CA_DW: UR on clip angles and LR welded directly.
        /// </summary>
        public bool GussetPlateCBB_CA_DW_Right_Visible()
        {
            return !(HasFullEndPlateAtRightSide) && (HasURBrace && URColCnx_ClipType == GussetConnectorType.ClipAngles && HasLRBrace && LRColCnx_ClipType == GussetConnectorType.DirectlyWelded && URBrace_SlopeAngle > 20);
        }
        public bool GussetPlateCBB_CA_SP_Right_Visible()
        {
            return !(HasFullEndPlateAtRightSide) && (HasURBrace && URColCnx_ClipType == GussetConnectorType.ClipAngles && HasLRBrace && LRColCnx_ClipType == GussetConnectorType.SinglePlate && URBrace_SlopeAngle > 20);
        }
        /// <summary>
        /// This has the same form as the directly welded case, but with SinglePlate on either right
        /// brace.
        /// </summary>
        public bool GussetPlateCBB_SP_Right_Visible()
        {
            return !(HasFullEndPlateAtRightSide) && ((HasURBrace && URColCnx_ClipType == GussetConnectorType.SinglePlate) || (HasLRBrace && LRColCnx_ClipType == GussetConnectorType.SinglePlate)) && URBrace_SlopeAngle > 20;
        }
        public bool GussetPlateCBB_SP_CA_Right_Visible()
        {
            return !(HasFullEndPlateAtRightSide) && (HasURBrace && URColCnx_ClipType == GussetConnectorType.SinglePlate && HasLRBrace && LRColCnx_ClipType == GussetConnectorType.ClipAngles && URBrace_SlopeAngle > 20);
        }
        public bool GussetPlateCBB_SP_DW_Right_Visible()
        {
            return !(HasFullEndPlateAtRightSide) && (HasURBrace && URColCnx_ClipType == GussetConnectorType.SinglePlate && HasLRBrace && LRColCnx_ClipType == GussetConnectorType.DirectlyWelded && URBrace_SlopeAngle > 20);
        }
        /// <summary>
        /// The cleat pair for each connector type differs only in GussetCleatAssembly. For the same
        /// inputs, at most one of Cleat and CleatAssembly is true. Both need the right beam to be
        /// absent.
        /// </summary>
        public bool GussetPlateCBB_DW_RightCleat_Visible()
        {
            return !(HasFullEndPlateAtRightSide) && ((HasURBrace && URColCnx_ClipType == GussetConnectorType.DirectlyWelded) || (HasLRBrace && LRColCnx_ClipType == GussetConnectorType.DirectlyWelded)) && (!GussetCleatAssembly) && (!HasRightBeam) && URBrace_SlopeAngle > 20;
        }
        public bool GussetPlateCBB_DW_RightCleatAssembly_Visible()
        {
            return !(HasFullEndPlateAtRightSide) && ((HasURBrace && URColCnx_ClipType == GussetConnectorType.DirectlyWelded) || (HasLRBrace && LRColCnx_ClipType == GussetConnectorType.DirectlyWelded)) && (GussetCleatAssembly) && (!HasRightBeam) && URBrace_SlopeAngle > 20;
        }
        /// <summary>
        /// This is the clip-angle version of the cleat/cleat-assembly pair, following the same
        /// split on GussetCleatAssembly.
        /// </summary>
        public bool GussetPlateCBB_CA_RightCleat_Visible()
        {
            return !(HasFullEndPlateAtRightSide) && ((HasURBrace && URColCnx_ClipType == GussetConnectorType.ClipAngles) || (HasLRBrace && LRColCnx_ClipType == GussetConnectorType.ClipAngles)) && (!GussetCleatAssembly) && (!HasRightBeam) && URBrace_SlopeAngle > 20;
        }
        public bool GussetPlateCBB_CA_RightCleatAssembly_Visible()
        {
            return !(HasFullEndPlateAtRightSide) && ((HasURBrace && URColCnx_ClipType == GussetConnectorType.ClipAngles) || (HasLRBrace && LRColCnx_ClipType == GussetConnectorType.ClipAngles)) && (GussetCleatAssembly) && (!HasRightBeam) && URBrace_SlopeAngle > 20;
        }
        /// <summary>
        /// This is the single-plate version of the cleat/cleat-assembly pair.
        /// </summary>
        public bool GussetPlateCBB_SP_RightCleat_Visible()
        {
            return !(HasFullEndPlateAtRightSide) && ((HasURBrace && URColCnx_ClipType == GussetConnectorType.SinglePlate) || (HasLRBrace && LRColCnx_ClipType == GussetConnectorType.SinglePlate)) && (!GussetCleatAssembly) && (!HasRightBeam) && URBrace_SlopeAngle > 20;
        }
        public bool GussetPlateCBB_SP_RightCleatAssembly_Visible()
        {
            return !(HasFullEndPlateAtRightSide) && ((HasURBrace && URColCnx_ClipType == GussetConnectorType.SinglePlate) || (HasLRBrace && LRColCnx_ClipType == GussetConnectorType.SinglePlate)) && (GussetCleatAssembly) && (!HasRightBeam) && URBrace_SlopeAngle > 20;
        }
        /// <summary>
        /// The brace-only drawings need the UR brace alone on the right (no right beam, no LR
        /// brace) and a slope strictly below 20. The other right-side predicates need strictly
        /// above 20, so a slope of exactly 20 makes both groups false.
        /// </summary>
        public bool GussetPlateCBB_CA_RightBraceOnly_Visible()
        {
            return !(HasFullEndPlateAtRightSide) && (HasURBrace && URColCnx_ClipType == GussetConnectorType.ClipAngles) && (!HasRightBeam) && (!HasLRBrace) && URBrace_SlopeAngle < 20;
        }
        /// <summary>
        /// This is the single-plate version of the UR brace-only case; the rules of the clip-angle
        /// version apply.
        /// </summary>
        public bool GussetPlateCBB_SP_RightBraceOnly_Visible()
        {
            return !(HasFullEndPlateAtRightSide) && (HasURBrace && URColCnx_ClipType == GussetConnectorType.SinglePlate) && (!HasRightBeam) && (!HasLRBrace) && URBrace_SlopeAngle < 20;
        }
        /// <summary>
        /// This is the directly welded version of the UR brace-only case.
        /// </summary>
        public bool GussetPlateCBB_DW_RightBraceOnly_Visible()
        {
            return !(HasFullEndPlateAtRightSide) && (HasURBrace && URColCnx_ClipType == GussetConnectorType.DirectlyWelded) && (!HasRightBeam) && (!HasLRBrace) && URBrace_SlopeAngle < 20;
        }
        /// <summary>
        /// The left end-plate drawing mirrors the right: a full end plate on the left and a left
        /// beam, with no brace condition.
        /// </summary>
        public bool GussetPlateCBB_EP_Left_Visible()
        {
            return HasFullEndPlateAtLeftSide && HasLeftBeam;
        }
        /// <summary>
        /// The left-side predicates mirror the right ones, using the UL and LL braces and the left
        /// full-end-plate flag in place of UR, LR and the right flag.
        /// </summary>
        public bool GussetPlateCBB_DW_Left_Visible()
        {
            return !(HasFullEndPlateAtLeftSide) && ((HasULBrace && ULColCnx_ClipType == GussetConnectorType.DirectlyWelded) || (HasLLBrace && LLColCnx_ClipType == GussetConnectorType.DirectlyWelded)) && URBrace_SlopeAngle > 20;
        }
        /// <summary>
        /// As on the right, both left braces must be present, with UL on the first named connector
        /// and LL on the second.
        /// </summary>
        public bool GussetPlateCBB_DW_CA_Left_Visible()
        {
            return !(HasFullEndPlateAtLeftSide) && (HasULBrace && ULColCnx_ClipType == GussetConnectorType.DirectlyWelded && HasLLBrace && LLColCnx_ClipType == GussetConnectorType.ClipAngles && URBrace_SlopeAngle > 20);
        }
        public bool GussetPlateCBB_DW_SP_Left_Visible()
        {
            return !(HasFullEndPlateAtLeftSide) && (HasULBrace && ULColCnx_ClipType == GussetConnectorType.DirectlyWelded && HasLLBrace && LLColCnx_ClipType == GussetConnectorType.SinglePlate && URBrace_SlopeAngle > 20);
        }
        /// <summary>
        /// For this to be true, either left brace must use clip angles to the column.
        /// </summary>
        public bool GussetPlateCBB_CA_Left_Visible()
        {
            return !(HasFullEndPlateAtLeftSide) && ((HasULBrace && ULColCnx_ClipType == GussetConnectorType.ClipAngles) || (HasLLBrace && LLColCnx_ClipType == GussetConnectorType.ClipAngles)) && URBrace_SlopeAngle > 20;
        }
        public bool GussetPlateCBB_CA_DW_Left_Visible()
        {
            return !(HasFullEndPlateAtLeftSide) && (HasULBrace && ULColCnx_ClipType == GussetConnectorType.ClipAngles && HasLLBrace && LLColCnx_ClipType == GussetConnectorType.DirectlyWelded && URBrace_SlopeAngle > 20);
        }
        public bool GussetPlateCBB_CA_SP_Left_Visible()
        {
            return !(HasFullEndPlateAtLeftSide) && (HasULBrace && ULColCnx_ClipType == GussetConnectorType.ClipAngles && HasLLBrace && LLColCnx_ClipType == GussetConnectorType.SinglePlate && URBrace_SlopeAngle > 20);
        }
        /// <summary>
        /// For this to be true, either left brace must use a single plate to the column.
        /// </summary>
        public bool GussetPlateCBB_SP_Left_Visible()
        {
            return !(HasFullEndPlateAtLeftSide) && ((HasULBrace && ULColCnx_ClipType == GussetConnectorType.SinglePlate) || (HasLLBrace && LLColCnx_ClipType == GussetConnectorType.SinglePlate)) && URBrace_SlopeAngle > 20;
        }
        public bool GussetPlateCBB_SP_CA_Left_Visible()
        {
            return !(HasFullEndPlateAtLeftSide) && (HasULBrace && ULColCnx_ClipType == GussetConnectorType.SinglePlate && HasLLBrace && LLColCnx_ClipType == GussetConnectorType.ClipAngles && URBrace_SlopeAngle > 20);
        }
        public bool GussetPlateCBB_SP_DW_Left_Visible()
        {
            return !(HasFullEndPlateAtLeftSide) && (HasULBrace && ULColCnx_ClipType == GussetConnectorType.SinglePlate && HasLLBrace && LLColCnx_ClipType == GussetConnectorType.DirectlyWelded && URBrace_SlopeAngle > 20);
        }
        /// <summary>
        /// The left cleat and cleat-assembly pairs again split only on GussetCleatAssembly, so at
        /// most one of each pair is true.
        /// </summary>
        public bool GussetPlateCBB_DW_LeftCleat_Visible()
        {
            return !(HasFullEndPlateAtLeftSide) && ((HasULBrace && ULColCnx_ClipType == GussetConnectorType.DirectlyWelded) || (HasLLBrace && LLColCnx_ClipType == GussetConnectorType.DirectlyWelded)) && (!GussetCleatAssembly) && (!HasRightBeam) && URBrace_SlopeAngle > 20;
        }
        public bool GussetPlateCBB_DW_LeftCleatAssembly_Visible()
        {
            return !(HasFullEndPlateAtLeftSide) && ((HasULBrace && ULColCnx_ClipType == GussetConnectorType.DirectlyWelded) || (HasLLBrace && LLColCnx_ClipType == GussetConnectorType.DirectlyWelded)) && (GussetCleatAssembly) && (!HasRightBeam) && URBrace_SlopeAngle > 20;
        }
        public bool GussetPlateCBB_CA_LeftCleat_Visible()
        {
            return !(HasFullEndPlateAtLeftSide) && ((HasULBrace && ULColCnx_ClipType == GussetConnectorType.ClipAngles) || (HasLLBrace && LLColCnx_ClipType == GussetConnectorType.ClipAngles)) && (!GussetCleatAssembly) && (!HasRightBeam) && URBrace_SlopeAngle > 20;
        }
        public bool GussetPlateCBB_CA_LeftCleatAssembly_Visible()
        {
            return !(HasFullEndPlateAtLeftSide) && ((HasULBrace && ULColCnx_ClipType == GussetConnectorType.ClipAngles) || (HasLLBrace && LLColCnx_ClipType == GussetConnectorType.ClipAngles)) && (GussetCleatAssembly) && (!HasRightBeam) && URBrace_SlopeAngle > 20;
        }
        public bool GussetPlateCBB_SP_LeftCleat_Visible()
        {
            return !(HasFullEndPlateAtLeftSide) && ((HasULBrace && ULColCnx_ClipType == GussetConnectorType.SinglePlate) || (HasLLBrace && LLColCnx_ClipType == GussetConnectorType.SinglePlate)) && (!GussetCleatAssembly) && (!HasRightBeam) && URBrace_SlopeAngle > 20;
        }
        public bool GussetPlateCBB_SP_LeftCleatAssembly_Visible()
        {
            return !(HasFullEndPlateAtLeftSide) && ((HasULBrace && ULColCnx_ClipType == GussetConnectorType.SinglePlate) || (HasLLBrace && LLColCnx_ClipType == GussetConnectorType.SinglePlate)) && (GussetCleatAssembly) && (!HasRightBeam) && URBrace_SlopeAngle > 20;
        }
        /// <summary>
        /// The left brace-only drawings need the UL brace with no left beam and no LL brace, and a
        /// slope strictly below 20.
        /// </summary>
        public bool GussetPlateCBB_CA_LeftBraceOnly_Visible()
        {
            return !(HasFullEndPlateAtLeftSide) && (HasULBrace && ULColCnx_ClipType == GussetConnectorType.ClipAngles) && (!HasLeftBeam) && (!HasLLBrace) && URBrace_SlopeAngle < 20;
        }
        public bool GussetPlateCBB_SP_LeftBraceOnly_Visible()
        {
            return !(HasFullEndPlateAtLeftSide) && (HasULBrace && ULColCnx_ClipType == GussetConnectorType.SinglePlate) && (!HasLeftBeam) && (!HasLLBrace) && URBrace_SlopeAngle < 20;
        }
        public bool GussetPlateCBB_DW_LeftBraceOnly_Visible()
        {
            return !(HasFullEndPlateAtLeftSide) && (HasULBrace && ULColCnx_ClipType == GussetConnectorType.DirectlyWelded) && (!HasLeftBeam) && (!HasLLBrace) && URBrace_SlopeAngle < 20;
        }
        /// <summary>
        /// The single-plate description shows only when the right beam's column connector is a
        /// single plate and the beam is not Continuous.
        /// </summary>
        public bool RightBeamColumnPlateDescription_Visible()
        {
            return HasRightBeam && (HasRightBeam && RColCnx_ClipType == GussetConnectorType.SinglePlate && !(Continuous));
        }
        /// <summary>
        /// This needs a right beam, no right full end plate, at least one clip-angle leg bolted,
        /// and either clip angles or Continuous. For example, a Continuous right beam set to
        /// SinglePlate still shows this field if either leg is bolted.
        /// </summary>
        public bool RightBeamColumnPlateConnectorAngleLength_Visible()
        {
            return HasRightBeam && (!(HasFullEndPlateAtRightSide) && (HasRightBeam) && (RColCnx_CA_WeldedToSupport == ConnectionTypes.Bolted || RColCnx_CA_WeldedToBeam == ConnectionTypes.Bolted)) && (RColCnx_ClipType == GussetConnectorType.ClipAngles || Continuous);
        }
        /// <summary>
        /// The expression matches the angle-length predicate, so these two fields always show and
        /// hide together.
        /// </summary>
        public bool RightConnectorClipAnglesSupportLeH_Visible()
        {
            return HasRightBeam && (!(HasFullEndPlateAtRightSide) && (HasRightBeam) && (RColCnx_CA_WeldedToSupport == ConnectionTypes.Bolted || RColCnx_CA_WeldedToBeam == ConnectionTypes.Bolted)) && (RColCnx_ClipType == GussetConnectorType.ClipAngles || Continuous);
        }
        /// <summary>
        /// This mirrors the right-beam plate description, using the left connector type and
        /// Continuous.
        /// </summary>
        public bool LeftBeamColumnPlateDescription_Visible()
        {
            return HasLeftBeam && (HasLeftBeam && LColCnx_ClipType == GussetConnectorType.SinglePlate && !(Continuous));
        }
        /// <summary>
        /// This mirrors the right-beam angle-length rule, using the left-side flags and connector
        /// settings.
        /// </summary>
        public bool LeftBeamColumnPlateConnectorAngleLength_Visible()
        {
            return HasLeftBeam && (!(HasFullEndPlateAtLeftSide) && (HasLeftBeam) && (LColCnx_CA_WeldedToSupport == ConnectionTypes.Bolted || LColCnx_CA_WeldedToBeam == ConnectionTypes.Bolted)) && (LColCnx_ClipType == GussetConnectorType.ClipAngles || Continuous);
        }
        /// <summary>
        /// The expression matches the left angle-length predicate, so these two fields always show
        /// and hide together.
        /// </summary>
        public bool LeftConnectorClipAnglesSupportLeH_Visible()
        {
            return HasLeftBeam && (!(HasFullEndPlateAtLeftSide) && (HasLeftBeam) && (LColCnx_CA_WeldedToSupport == ConnectionTypes.Bolted || LColCnx_CA_WeldedToBeam == ConnectionTypes.Bolted)) && (LColCnx_ClipType == GussetConnectorType.ClipAngles || Continuous);
        }
        /// <summary>
        /// Manual gusset sizes are editable only in Manual mode. The field is hidden whenever
        /// LowerBraceInKJoint returns true for the UR code.
        /// </summary>
        public bool UpperRightBraceGussetPlateVerLength_Visible()
        {
            return HasURBrace && Manual == GussetDimensionCalculationMethod.Manual && !LowerBraceInKJoint(BRACE_UR_CODE);
        }
        /// <summary>
        /// The horizontal length also needs a right beam, on top of the vertical-length conditions.
        /// </summary>
        public bool UpperRightBraceGussetPlateHorLength_Visible()
        {
            return HasURBrace && Manual == GussetDimensionCalculationMethod.Manual && HasRightBeam && !LowerBraceInKJoint(BRACE_UR_CODE);
        }
        /// <summary>
        /// This shows when the brace exists, BraceCanHandleClawAnglesOrWebPlates accepts its
        /// section, rotation and connector type, and the brace's WithPlates option is set.
        /// </summary>
        public bool UpperRightBraceSplicePlatesDescription_Visible()
        {
            return HasURBrace && BraceCanHandleClawAnglesOrWebPlates(URBrace_Section, URBrace_Rotation, URBrace_ConnectorType) && URBrace_WithPlates;
        }
        /// <summary>
        /// The (!Continuous || !HasRightBeam) term hides the field only when a Continuous right
        /// beam is present. Either alone leaves it visible if the other conditions hold.
        /// </summary>
        public bool GussetToColumnUpperRightBracePlateConnectorAngleLength_Visible()
        {
            return HasURBrace && (!(HasFullEndPlateAtRightSide) && (HasURBrace) && (URColCnx_ClipType == GussetConnectorType.ClipAngles) && (URColCnx_CA_WeldedToSupport == ConnectionTypes.Bolted || URColCnx_CA_WeldedToBeam == ConnectionTypes.Bolted) && (!(Continuous) || !(HasRightBeam)) && !LowerBraceInKJoint(BRACE_UR_CODE));
        }
        /// <summary>
        /// Because &amp;&amp; binds tighter than ||, the groups read as (clip angles || Continuous
        /// with right beam) and (support not Welded || Continuous with right beam). So a Continuous
        /// right beam makes both groups true whatever the clip type and weld, leaving only the
        /// end-plate, brace and K-joint checks.
        /// </summary>
        public bool UpperRightConnectorColumnClipAnglesSupportLeH_Visible()
        {
            return !(HasFullEndPlateAtRightSide) && HasURBrace && ((!(HasFullEndPlateAtRightSide) && (URColCnx_ClipType == GussetConnectorType.ClipAngles) || (Continuous) && (HasRightBeam)) && (URColCnx_CA_WeldedToSupport != ConnectionTypes.Welded || (Continuous) && (HasRightBeam))) && !LowerBraceInKJoint(BRACE_UR_CODE);
        }

        /// <summary>
        /// This concerns the gusset-to-beam connector. It needs the right beam, clip angles on the
        /// beam side, and at least one bolted leg.
        /// </summary>
        public bool GussetToBeamUpperRightBracePlateConnectorAngleLength_Visible()
        {
            return HasURBrace && (HasRightBeam) && (URBeamCnx_ClipType == GussetConnectorType.ClipAngles && (URBeamCnx_CA_WeldedToSupport == ConnectionTypes.Bolted || URBeamCnx_CA_WeldedToBeam == ConnectionTypes.Bolted));
        }
        /// <summary>
        /// Only the support leg being bolted matters here; a bolted beam leg alone does not show
        /// this field.
        /// </summary>
        public bool UpperRightConnectorBeamClipAnglesSupportLeH_Visible()
        {
            return HasURBrace && (HasRightBeam) && (URBeamCnx_ClipType == GussetConnectorType.ClipAngles && URBeamCnx_CA_WeldedToSupport == ConnectionTypes.Bolted);
        }
        /// <summary>
        /// This mirrors the upper-right vertical length, using the UL brace and the UL code for the
        /// K-joint test.
        /// </summary>
        public bool UpperLeftBraceGussetPlateVerLength_Visible()
        {
            return HasULBrace && Manual == GussetDimensionCalculationMethod.Manual && !LowerBraceInKJoint(BRACE_UL_CODE);
        }
        /// <summary>
        /// The upper-left horizontal length needs a left beam, on top of the Manual and K-joint
        /// conditions.
        /// </summary>
        public bool UpperLeftBraceGussetPlateHorLength_Visible()
        {
            return HasULBrace && Manual == GussetDimensionCalculationMethod.Manual && HasLeftBeam && !LowerBraceInKJoint(BRACE_UL_CODE);
        }
        /// <summary>
        /// This mirrors the upper-right splice-plate check, using the UL section, rotation,
        /// connector type and WithPlates option.
        /// </summary>
        public bool UpperLeftBraceSplicePlatesDescription_Visible()
        {
            return HasULBrace && BraceCanHandleClawAnglesOrWebPlates(ULBrace_Section, ULBrace_Rotation, ULBrace_ConnectorType) && ULBrace_WithPlates;
        }
        /// <summary>
        /// As on the right, only a Continuous left beam hides this field; otherwise it follows clip
        /// angles, a bolted leg and the K-joint test.
        /// </summary>
        public bool GussetToColumnUpperLeftBracePlateConnectorAngleLength_Visible()
        {
            return HasULBrace && (!(HasFullEndPlateAtLeftSide) && (HasULBrace) && (ULColCnx_ClipType == GussetConnectorType.ClipAngles) && (ULColCnx_CA_WeldedToSupport == ConnectionTypes.Bolted || ULColCnx_CA_WeldedToBeam == ConnectionTypes.Bolted) && (!(Continuous) || !(HasLeftBeam)) && !LowerBraceInKJoint(BRACE_UL_CODE));
        }
        /// <summary>
        /// The precedence reading is the same as on the right: a Continuous left beam satisfies
        /// both grouped terms on its own.
        /// </summary>
        public bool UpperLeftConnectorColumnClipAnglesSupportLeH_Visible()
        {
            return !(HasFullEndPlateAtLeftSide) && HasULBrace && ((!(HasFullEndPlateAtLeftSide) && (ULColCnx_ClipType == GussetConnectorType.ClipAngles) || (Continuous) && (HasLeftBeam)) && (ULColCnx_CA_WeldedToSupport != ConnectionTypes.Welded || (Continuous) && (HasLeftBeam))) && !LowerBraceInKJoint(BRACE_UL_CODE);
        }

        /// <summary>
        /// This mirrors the right-side gusset-to-beam rule, with the left beam and the UL beam
        /// connector.
        /// </summary>
        public bool GussetToBeamUpperLeftBracePlateConnectorAngleLength_Visible()
        {
            return HasULBrace && (HasLeftBeam) && (ULBeamCnx_ClipType == GussetConnectorType.ClipAngles && (ULBeamCnx_CA_WeldedToSupport == ConnectionTypes.Bolted || ULBeamCnx_CA_WeldedToBeam == ConnectionTypes.Bolted));
        }
        /// <summary>
        /// As on the right, only the support leg's Bolted setting controls this field.
        /// </summary>
        public bool UpperLeftConnectorBeamClipAnglesSupportLeH_Visible()
        {
            return HasULBrace && (HasLeftBeam) && (ULBeamCnx_ClipType == GussetConnectorType.ClipAngles && ULBeamCnx_CA_WeldedToSupport == ConnectionTypes.Bolted);
        }
        /// <summary>
        /// This mirrors the upper-brace vertical-length rule, for the lower-left brace and its
        /// code.
        /// </summary>
        public bool LowerLeftBraceGussetPlateVerLength_Visible()
        {
            return HasLLBrace && Manual == GussetDimensionCalculationMethod.Manual && !LowerBraceInKJoint(BRACE_LL_CODE);
        }
        /// <summary>
        /// The lower-left horizontal length needs a left beam, on top of the Manual and K-joint
        /// conditions.
        /// </summary>
        public bool LowerLeftBraceGussetPlateHorLength_Visible()
        {
            return HasLLBrace && Manual == GussetDimensionCalculationMethod.Manual && HasLeftBeam && !LowerBraceInKJoint(BRACE_LL_CODE);
        }
        public bool LowerLeftBraceSplicePlatesDescription_Visible()
        {
            // This applies the same splice-plate rule to the LL brace data.
            return HasLLBrace && BraceCanHandleClawAnglesOrWebPlates(LLBrace_Section, LLBrace_Rotation, LLBrace_ConnectorType) && LLBrace_WithPlates;
        }
    }
}
