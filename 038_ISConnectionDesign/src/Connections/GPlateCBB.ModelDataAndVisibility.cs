/*
 * Copies the column, beam and brace data of a column-beam-brace joint into the connection's
 * fields, then answers yes/no questions about which plate and connector arrangements apply to the
 * current configuration. AssignModelData fills the presence flags, sections, materials,
 * orientations, brace angles and set-backs. The predicates combine those fields with the clip
 * types, end-plate flags, Continuous, GussetCleatAssembly and Manual held on the class. Their
 * answers reflect the joint only after AssignModelData has run for it. The predicates assign no
 * fields themselves.
 */
using ConnectionDesignFramework.Registry;
using ConnectionDesignFramework.Model;
using ConnectionDesignFramework.Framework;
using SteelConnectionElements;
using SteelFrameConnectionElements;

using General.Core;

using ISConnectionDesign;

namespace ISConnectionDesign.Connections
{
    public partial class GPlateCBB : SteelConnection, IGPlateCBB, IConnection
    {
        /// <summary>
        /// Assigns model properties.
        /// </summary>
        /// <param name="ModelJoint">The model joint.</param>
        /// <param name="ModelDesignParameters">The model design parameters.</param>
        public override void AssignModelData(object ModelJoint, object ModelDesignParameters, IModelTableConversors Conversors)
        {
            // ModelJoint must implement IModelJointColumnBeamBrace. For any other object the
            // as-cast yields null, and the first property read below throws
            // NullReferenceException.
            IModelJointColumnBeamBrace jointGussetCBB = ModelJoint as IModelJointColumnBeamBrace;

            // The presence flags are copied without checks, while each member object below is
            // null-checked on its own. A null member therefore leaves its matching fields at
            // whatever values they held before the call.
            this.HasRightBeam = jointGussetCBB.HasRightBeam;
            this.HasLeftBeam = jointGussetCBB.HasLeftBeam;
            // The joint numbers its braces and this class names them by quadrant: Brace1 is upper
            // right, Brace2 upper left, Brace3 lower left and Brace4 lower right. The same mapping
            // is used for every brace field further down.
            this.HasURBrace = jointGussetCBB.HasBrace1;
            this.HasULBrace = jointGussetCBB.HasBrace2;
            this.HasLLBrace = jointGussetCBB.HasBrace3;
            this.HasLRBrace = jointGussetCBB.HasBrace4;

            // Each column, beam and brace field has its own null guard on the source member. When
            // a member is absent, its fields are not cleared and keep their earlier values.
            if (jointGussetCBB.Column != null)
                this.Column_Section = jointGussetCBB.Column.Section;
            if (jointGussetCBB.Column != null)
                this.Column_Material = jointGussetCBB.Column.Material;
            if (jointGussetCBB.Column != null)
                this.ColumnOrientation = jointGussetCBB.Column.ColumnOrientation;
            // IsColumnEnd takes the column's IsTop flag.
            if (jointGussetCBB.Column != null)
                this.IsColumnEnd = jointGussetCBB.Column.IsTop;
            if (jointGussetCBB.Column != null)
                this.SupportingMemberFlangePosition = jointGussetCBB.Column.FlangePosition;
            if (jointGussetCBB.RightBeam != null)
                this.RightBeam_Section = jointGussetCBB.RightBeam.Section;
            if (jointGussetCBB.RightBeam != null)
                this.RightBeam_Material = jointGussetCBB.RightBeam.Material;
            if (jointGussetCBB.RightBeam != null)
                this.RightBeamFlangePosition = jointGussetCBB.RightBeam.FlangePosition;
            if (jointGussetCBB.LeftBeam != null)
                this.LeftBeam_Section = jointGussetCBB.LeftBeam.Section;
            if (jointGussetCBB.LeftBeam != null)
                this.LeftBeam_Material = jointGussetCBB.LeftBeam.Material;
            if (jointGussetCBB.LeftBeam != null)
                this.LeftBeamFlangePosition = jointGussetCBB.LeftBeam.FlangePosition;
            // Every brace copies seven values in the same pattern: section, material, slope angle,
            // rotation and three orientation flags.
            if (jointGussetCBB.Brace1 != null)
                this.URBrace_Section = jointGussetCBB.Brace1.Section;
            if (jointGussetCBB.Brace1 != null)
                this.URBrace_Material = jointGussetCBB.Brace1.Material;
            if (jointGussetCBB.Brace1 != null)
                this.URBrace_SlopeAngle = jointGussetCBB.Brace1.SlopeAngle;
            if (jointGussetCBB.Brace1 != null)
                this.URBrace_Rotation = jointGussetCBB.Brace1.Rotation;
            // For each brace, OSL takes ConnectedToTheRightPlateSide, LSOG takes
            // LongLegConnectedToPlate and Invert takes InvertedLongitudinalAxis.
            if (jointGussetCBB.Brace1 != null)
                this.URBrace_OSL = jointGussetCBB.Brace1.ConnectedToTheRightPlateSide;
            if (jointGussetCBB.Brace1 != null)
                this.URBrace_LSOG = jointGussetCBB.Brace1.LongLegConnectedToPlate;
            if (jointGussetCBB.Brace1 != null)
                this.URBrace_Invert = jointGussetCBB.Brace1.InvertedLongitudinalAxis;
            if (jointGussetCBB.Brace2 != null)
                this.ULBrace_Section = jointGussetCBB.Brace2.Section;
            if (jointGussetCBB.Brace2 != null)
                this.ULBrace_Material = jointGussetCBB.Brace2.Material;
            if (jointGussetCBB.Brace2 != null)
                this.ULBrace_SlopeAngle = jointGussetCBB.Brace2.SlopeAngle;
            if (jointGussetCBB.Brace2 != null)
                this.ULBrace_Rotation = jointGussetCBB.Brace2.Rotation;
            if (jointGussetCBB.Brace2 != null)
                this.ULBrace_OSL = jointGussetCBB.Brace2.ConnectedToTheRightPlateSide;
            if (jointGussetCBB.Brace2 != null)
                this.ULBrace_LSOG = jointGussetCBB.Brace2.LongLegConnectedToPlate;
            if (jointGussetCBB.Brace2 != null)
                this.ULBrace_Invert = jointGussetCBB.Brace2.InvertedLongitudinalAxis;
            if (jointGussetCBB.Brace3 != null)
                this.LLBrace_Section = jointGussetCBB.Brace3.Section;
            if (jointGussetCBB.Brace3 != null)
                this.LLBrace_Material = jointGussetCBB.Brace3.Material;
            if (jointGussetCBB.Brace3 != null)
                this.LLBrace_SlopeAngle = jointGussetCBB.Brace3.SlopeAngle;
            if (jointGussetCBB.Brace3 != null)
                this.LLBrace_Rotation = jointGussetCBB.Brace3.Rotation;
            if (jointGussetCBB.Brace3 != null)
                this.LLBrace_OSL = jointGussetCBB.Brace3.ConnectedToTheRightPlateSide;
            if (jointGussetCBB.Brace3 != null)
                this.LLBrace_LSOG = jointGussetCBB.Brace3.LongLegConnectedToPlate;
            if (jointGussetCBB.Brace3 != null)
                this.LLBrace_Invert = jointGussetCBB.Brace3.InvertedLongitudinalAxis;
            if (jointGussetCBB.Brace4 != null)
                this.LRBrace_Section = jointGussetCBB.Brace4.Section;
            if (jointGussetCBB.Brace4 != null)
                this.LRBrace_Material = jointGussetCBB.Brace4.Material;
            if (jointGussetCBB.Brace4 != null)
                this.LRBrace_SlopeAngle = jointGussetCBB.Brace4.SlopeAngle;
            if (jointGussetCBB.Brace4 != null)
                this.LRBrace_Rotation = jointGussetCBB.Brace4.Rotation;
            if (jointGussetCBB.Brace4 != null)
                this.LRBrace_OSL = jointGussetCBB.Brace4.ConnectedToTheRightPlateSide;
            if (jointGussetCBB.Brace4 != null)
                this.LRBrace_LSOG = jointGussetCBB.Brace4.LongLegConnectedToPlate;
            if (jointGussetCBB.Brace4 != null)
                this.LRBrace_Invert = jointGussetCBB.Brace4.InvertedLongitudinalAxis;
            // The set-backs are not assigned directly like the fields above. Each goes through
            // Quantity.FromSample, with the field's current value passed as the sample argument.
            if (jointGussetCBB.RightBeam != null)
                this.RBeam_s = Bentley.Structural.Units.Quantity.FromSample(jointGussetCBB.RightBeam.SetBack, RBeam_s);
            if (jointGussetCBB.LeftBeam != null)
                this.LBeam_s = Bentley.Structural.Units.Quantity.FromSample(jointGussetCBB.LeftBeam.SetBack, LBeam_s);
            if (jointGussetCBB.Brace1 != null)
                this.URBrace_s = Bentley.Structural.Units.Quantity.FromSample(jointGussetCBB.Brace1.SetBack, URBrace_s);
            if (jointGussetCBB.Brace2 != null)
                this.ULBrace_s = Bentley.Structural.Units.Quantity.FromSample(jointGussetCBB.Brace2.SetBack, ULBrace_s);
            if (jointGussetCBB.Brace3 != null)
                this.LLBrace_s = Bentley.Structural.Units.Quantity.FromSample(jointGussetCBB.Brace3.SetBack, LLBrace_s);
            if (jointGussetCBB.Brace4 != null)
                this.LRBrace_s = Bentley.Structural.Units.Quantity.FromSample(jointGussetCBB.Brace4.SetBack, LRBrace_s);
        }

        /// <summary>
        /// True only when the right side has both a full end plate and a beam and the left side has
        /// neither. For example, end plates and beams on both sides give false.
        /// </summary>
        public bool GussetPlateCBB_EP_Right_Visible()
        {
            return (HasFullEndPlateAtRightSide && HasRightBeam && !HasFullEndPlateAtLeftSide && !HasLeftBeam);
        }
        /// <summary>
        /// &amp;&amp; binds tighter than ||, so the inner test reads (UR brace present and welded)
        /// or (LR brace present and welded). Once that holds, the result depends only on the slope
        /// being strictly greater than 20. Example: UR welded and LR bolted gives true at a slope
        /// of 35 and false at 15. A full end plate on the right side always gives false.
        /// </summary>
        public bool GussetPlateCBB_DW_Right_Visible()
        {
            if (!HasFullEndPlateAtRightSide)
            {
                if (HasURBrace && this.URColCnx_ClipType == GussetConnectorType.Weld || HasLRBrace && this.LRColCnx_ClipType == GussetConnectorType.Weld)
                {
                    return (URBrace_SlopeAngle > 20);
                }
            }

            return false;
        }
        /// <summary>
        /// Needs both right-side braces in one specific pairing: the UR brace welded and the LR
        /// brace on a column cleat, with the slope above 20. The single-type checks use or, so this
        /// same state also makes GussetPlateCBB_DW_Right_Visible and
        /// GussetPlateCBB_CA_Right_Visible true. These predicates are therefore not mutually
        /// exclusive.
        /// </summary>
        public bool GussetPlateCBB_DW_CA_Right_Visible()
        {
            return (!HasFullEndPlateAtRightSide) && HasURBrace && this.URColCnx_ClipType == GussetConnectorType.Weld && HasLRBrace && this.LRColCnx_ClipType == GussetConnectorType.ColumnCleat && URBrace_SlopeAngle > 20;
        }
        /// <summary>
        /// Same shape as the welded/cleat pair, except the LR brace must be bolted.
        /// </summary>
        public bool GussetPlateCBB_DW_SP_Right_Visible()
        {
            return (!HasFullEndPlateAtRightSide) && HasURBrace && this.URColCnx_ClipType == GussetConnectorType.Weld && HasLRBrace && this.LRColCnx_ClipType == GussetConnectorType.Bolt && URBrace_SlopeAngle > 20;
        }
        /// <summary>
        /// Column-cleat counterpart of the welded check. It is true when either right brace uses a
        /// column cleat, no full right end plate exists and the slope exceeds 20.
        /// </summary>
        public bool GussetPlateCBB_CA_Right_Visible()
        {
            if (!HasFullEndPlateAtRightSide)
            {
                if (HasURBrace && this.URColCnx_ClipType == GussetConnectorType.ColumnCleat || HasLRBrace && this.LRColCnx_ClipType == GussetConnectorType.ColumnCleat)
                {
                    return (URBrace_SlopeAngle > 20);
                }
            }

            return false;
        }
        /// <summary>
        /// Pair test with the UR brace on a column cleat and the LR brace welded. This is the
        /// reverse of the welded/cleat pairing above.
        /// </summary>
        public bool GussetPlateCBB_CA_DW_Right_Visible()
        {
            return (!HasFullEndPlateAtRightSide) && HasURBrace && this.URColCnx_ClipType == GussetConnectorType.ColumnCleat && HasLRBrace && this.LRColCnx_ClipType == GussetConnectorType.Weld && URBrace_SlopeAngle > 20;
        }
        /// <summary>
        /// Pair test with the UR brace on a column cleat and the LR brace bolted.
        /// </summary>
        public bool GussetPlateCBB_CA_SP_Right_Visible()
        {
            return (!HasFullEndPlateAtRightSide) && HasURBrace && this.URColCnx_ClipType == GussetConnectorType.ColumnCleat && HasLRBrace && this.LRColCnx_ClipType == GussetConnectorType.Bolt && URBrace_SlopeAngle > 20;
        }
        /// <summary>
        /// Bolted counterpart of the welded and cleat checks. Either right brace being bolted is
        /// enough to reach the slope test.
        /// </summary>
        public bool GussetPlateCBB_SP_Right_Visible()
        {
            if (!HasFullEndPlateAtRightSide)
            {
                if (HasURBrace && this.URColCnx_ClipType == GussetConnectorType.Bolt || HasLRBrace && this.LRColCnx_ClipType == GussetConnectorType.Bolt)
                {
                    return (URBrace_SlopeAngle > 20);
                }
            }

            return false;
        }
        /// <summary>
        /// Pair test with the UR brace bolted and the LR brace on a column cleat.
        /// </summary>
        public bool GussetPlateCBB_SP_CA_Right_Visible()
        {
            return (!HasFullEndPlateAtRightSide) && HasURBrace && this.URColCnx_ClipType == GussetConnectorType.Bolt && HasLRBrace && this.LRColCnx_ClipType == GussetConnectorType.ColumnCleat && URBrace_SlopeAngle > 20;
        }
        /// <summary>
        /// Pair test with the UR brace bolted and the LR brace welded.
        /// </summary>
        public bool GussetPlateCBB_SP_DW_Right_Visible()
        {
            return (!HasFullEndPlateAtRightSide) && HasURBrace && this.URColCnx_ClipType == GussetConnectorType.Bolt && HasLRBrace && this.LRColCnx_ClipType == GussetConnectorType.Weld && URBrace_SlopeAngle > 20;
        }
        /// <summary>
        /// Extends the welded check with two more conditions: GussetCleatAssembly must be off and
        /// there must be no right beam. The assembly variant below differs only in requiring
        /// GussetCleatAssembly on, so at most one of the pair is true for a given state.
        /// </summary>
        public bool GussetPlateCBB_DW_RightCleat_Visible()
        {
            if (!HasFullEndPlateAtRightSide)
            {
                if (HasURBrace && this.URColCnx_ClipType == GussetConnectorType.Weld || HasLRBrace && this.LRColCnx_ClipType == GussetConnectorType.Weld)
                {
                    if (!GussetCleatAssembly && !HasRightBeam)
                    {
                        return (URBrace_SlopeAngle > 20);
                    }
                }
            }

            return false;
        }
        /// <summary>
        /// Identical path to the cleat variant above, except GussetCleatAssembly must be true.
        /// </summary>
        public bool GussetPlateCBB_DW_RightCleatAssembly_Visible()
        {
            if (!HasFullEndPlateAtRightSide)
            {
                if (HasURBrace && this.URColCnx_ClipType == GussetConnectorType.Weld || HasLRBrace && this.LRColCnx_ClipType == GussetConnectorType.Weld)
                {
                    if (GussetCleatAssembly && !HasRightBeam)
                    {
                        return (URBrace_SlopeAngle > 20);
                    }
                }
            }

            return false;
        }
        /// <summary>
        /// Column-cleat version of the cleat/assembly pair. It needs GussetCleatAssembly off and no
        /// right beam.
        /// </summary>
        public bool GussetPlateCBB_CA_RightCleat_Visible()
        {
            if (!HasFullEndPlateAtRightSide)
            {
                if (HasURBrace && this.URColCnx_ClipType == GussetConnectorType.ColumnCleat || HasLRBrace && this.LRColCnx_ClipType == GussetConnectorType.ColumnCleat)
                {
                    if (!GussetCleatAssembly && !HasRightBeam)
                    {
                        return (URBrace_SlopeAngle > 20);
                    }
                }
            }

            return false;
        }
        /// <summary>
        /// Column-cleat version with GussetCleatAssembly on. For any given state, this and the
        /// previous predicate are never both true.
        /// </summary>
        public bool GussetPlateCBB_CA_RightCleatAssembly_Visible()
        {
            if (!HasFullEndPlateAtRightSide)
            {
                if (HasURBrace && this.URColCnx_ClipType == GussetConnectorType.ColumnCleat || HasLRBrace && this.LRColCnx_ClipType == GussetConnectorType.ColumnCleat)
                {
                    if (GussetCleatAssembly && !HasRightBeam)
                    {
                        return (URBrace_SlopeAngle > 20);
                    }
                }
            }

            return false;
        }
        /// <summary>
        /// Bolted version of the cleat/assembly pair, with GussetCleatAssembly off and no right
        /// beam.
        /// </summary>
        public bool GussetPlateCBB_SP_RightCleat_Visible()
        {
            if (!HasFullEndPlateAtRightSide)
            {
                if (HasURBrace && this.URColCnx_ClipType == GussetConnectorType.Bolt || HasLRBrace && this.LRColCnx_ClipType == GussetConnectorType.Bolt)
                {
                    if (!GussetCleatAssembly && !HasRightBeam)
                    {
                        return (URBrace_SlopeAngle > 20);
                    }
                }
            }

            return false;
        }
        /// <summary>
        /// Bolted version with GussetCleatAssembly on.
        /// </summary>
        public bool GussetPlateCBB_SP_RightCleatAssembly_Visible()
        {
            if (!HasFullEndPlateAtRightSide)
            {
                if (HasURBrace && this.URColCnx_ClipType == GussetConnectorType.Bolt || HasLRBrace && this.LRColCnx_ClipType == GussetConnectorType.Bolt)
                {
                    if (GussetCleatAssembly && !HasRightBeam)
                    {
                        return (URBrace_SlopeAngle > 20);
                    }
                }
            }

            return false;
        }
        /// <summary>
        /// Covers a lone upper-right brace: no right beam, no lower-right brace, and a slope
        /// strictly below 20 instead of above it. Example: a UR brace on a column cleat at a slope
        /// of 12, with no right beam and no LR brace, gives true. Adding an LR brace makes it false
        /// whatever the slope.
        /// </summary>
        public bool GussetPlateCBB_CA_RightBraceOnly_Visible()
        {
            return (!HasFullEndPlateAtRightSide) && HasURBrace && this.URColCnx_ClipType == GussetConnectorType.ColumnCleat && !HasRightBeam && !HasLRBrace && URBrace_SlopeAngle < 20;
        }
        /// <summary>
        /// Bolted version of the lone upper-right brace case.
        /// </summary>
        public bool GussetPlateCBB_SP_RightBraceOnly_Visible()
        {
            return (!HasFullEndPlateAtRightSide) && HasURBrace && this.URColCnx_ClipType == GussetConnectorType.Bolt && !HasRightBeam && !HasLRBrace && URBrace_SlopeAngle < 20;
        }
        /// <summary>
        /// Welded version of the lone upper-right brace case.
        /// </summary>
        public bool GussetPlateCBB_DW_RightBraceOnly_Visible()
        {
            return (!HasFullEndPlateAtRightSide) && HasURBrace && this.URColCnx_ClipType == GussetConnectorType.Weld && !HasRightBeam && !HasLRBrace && URBrace_SlopeAngle < 20;
        }
        /// <summary>
        /// Mirror of the right end-plate test. The left side must have both a full end plate and a
        /// beam, and the right side neither.
        /// </summary>
        public bool GussetPlateCBB_EP_Left_Visible()
        {
            return (HasFullEndPlateAtLeftSide && HasLeftBeam && !HasFullEndPlateAtRightSide && !HasRightBeam);
        }
        /// <summary>
        /// Left counterpart of the welded check. It tests the UL and LL braces against the left
        /// end-plate flag, with the same greater-than-20 slope comparison. The precedence is the
        /// same as on the right: (UL welded) or (LL welded).
        /// </summary>
        public bool GussetPlateCBB_DW_Left_Visible()
        {
            if (!HasFullEndPlateAtLeftSide)
            {
                if (HasULBrace && this.ULColCnx_ClipType == GussetConnectorType.Weld || HasLLBrace && this.LLColCnx_ClipType == GussetConnectorType.Weld)
                {
                    return (URBrace_SlopeAngle > 20);
                }
            }

            return false;
        }
        /// <summary>
        /// Pair test with the UL brace welded and the LL brace on a column cleat. This state also
        /// satisfies the single-type left checks.
        /// </summary>
        public bool GussetPlateCBB_DW_CA_Left_Visible()
        {
            return (!HasFullEndPlateAtLeftSide) && HasULBrace && this.ULColCnx_ClipType == GussetConnectorType.Weld && HasLLBrace && this.LLColCnx_ClipType == GussetConnectorType.ColumnCleat && URBrace_SlopeAngle > 20;
        }
        /// <summary>
        /// Pair test with the UL brace welded and the LL brace bolted.
        /// </summary>
        public bool GussetPlateCBB_DW_SP_Left_Visible()
        {
            return (!HasFullEndPlateAtLeftSide) && HasULBrace && this.ULColCnx_ClipType == GussetConnectorType.Weld && HasLLBrace && this.LLColCnx_ClipType == GussetConnectorType.Bolt && URBrace_SlopeAngle > 20;
        }
        /// <summary>
        /// Left column-cleat check. Either left brace on a column cleat reaches the slope test.
        /// </summary>
        public bool GussetPlateCBB_CA_Left_Visible()
        {
            if (!HasFullEndPlateAtLeftSide)
            {
                if (HasULBrace && this.ULColCnx_ClipType == GussetConnectorType.ColumnCleat || HasLLBrace && this.LLColCnx_ClipType == GussetConnectorType.ColumnCleat)
                {
                    return (URBrace_SlopeAngle > 20);
                }
            }

            return false;
        }
        /// <summary>
        /// Pair test with the UL brace on a column cleat and the LL brace welded.
        /// </summary>
        public bool GussetPlateCBB_CA_DW_Left_Visible()
        {
            return (!HasFullEndPlateAtLeftSide) && HasULBrace && this.ULColCnx_ClipType == GussetConnectorType.ColumnCleat && HasLLBrace && this.LLColCnx_ClipType == GussetConnectorType.Weld && URBrace_SlopeAngle > 20;
        }
        /// <summary>
        /// Pair test with the UL brace on a column cleat and the LL brace bolted.
        /// </summary>
        public bool GussetPlateCBB_CA_SP_Left_Visible()
        {
            return (!HasFullEndPlateAtLeftSide) && HasULBrace && this.ULColCnx_ClipType == GussetConnectorType.ColumnCleat && HasLLBrace && this.LLColCnx_ClipType == GussetConnectorType.Bolt && URBrace_SlopeAngle > 20;
        }
        /// <summary>
        /// Left bolted check. Either left brace being bolted reaches the slope test.
        /// </summary>
        public bool GussetPlateCBB_SP_Left_Visible()
        {
            if (!HasFullEndPlateAtLeftSide)
            {
                if (HasULBrace && this.ULColCnx_ClipType == GussetConnectorType.Bolt || HasLLBrace && this.LLColCnx_ClipType == GussetConnectorType.Bolt)
                {
                    return (URBrace_SlopeAngle > 20);
                }
            }

            return false;
        }
        /// <summary>
        /// Pair test with the UL brace bolted and the LL brace on a column cleat.
        /// </summary>
        public bool GussetPlateCBB_SP_CA_Left_Visible()
        {
            return (!HasFullEndPlateAtLeftSide) && HasULBrace && this.ULColCnx_ClipType == GussetConnectorType.Bolt && HasLLBrace && this.LLColCnx_ClipType == GussetConnectorType.ColumnCleat && URBrace_SlopeAngle > 20;
        }
        /// <summary>
        /// Pair test with the UL brace bolted and the LL brace welded.
        /// </summary>
        public bool GussetPlateCBB_SP_DW_Left_Visible()
        {
            return (!HasFullEndPlateAtLeftSide) && HasULBrace && this.ULColCnx_ClipType == GussetConnectorType.Bolt && HasLLBrace && this.LLColCnx_ClipType == GussetConnectorType.Weld && URBrace_SlopeAngle > 20;
        }
        /// <summary>
        /// Left welded check plus the GussetCleatAssembly-off condition and the beam condition
        /// exactly as written. The assembly variant below requires the flag on instead.
        /// </summary>
        public bool GussetPlateCBB_DW_LeftCleat_Visible()
        {
            if (!HasFullEndPlateAtLeftSide)
            {
                if (HasULBrace && this.ULColCnx_ClipType == GussetConnectorType.Weld || HasLLBrace && this.LLColCnx_ClipType == GussetConnectorType.Weld)
                {
                    if (!GussetCleatAssembly && !HasRightBeam)
                    {
                        return (URBrace_SlopeAngle > 20);
                    }
                }
            }

            return false;
        }
        /// <summary>
        /// Same as the cleat variant above, except GussetCleatAssembly must be true.
        /// </summary>
        public bool GussetPlateCBB_DW_LeftCleatAssembly_Visible()
        {
            if (!HasFullEndPlateAtLeftSide)
            {
                if (HasULBrace && this.ULColCnx_ClipType == GussetConnectorType.Weld || HasLLBrace && this.LLColCnx_ClipType == GussetConnectorType.Weld)
                {
                    if (GussetCleatAssembly && !HasRightBeam)
                    {
                        return (URBrace_SlopeAngle > 20);
                    }
                }
            }

            return false;
        }
        /// <summary>
        /// Left column-cleat version of the cleat/assembly pair, with GussetCleatAssembly off.
        /// </summary>
        public bool GussetPlateCBB_CA_LeftCleat_Visible()
        {
            if (!HasFullEndPlateAtLeftSide)
            {
                if (HasULBrace && this.ULColCnx_ClipType == GussetConnectorType.ColumnCleat || HasLLBrace && this.LLColCnx_ClipType == GussetConnectorType.ColumnCleat)
                {
                    if (!GussetCleatAssembly && !HasRightBeam)
                    {
                        return (URBrace_SlopeAngle > 20);
                    }
                }
            }

            return false;
        }
        /// <summary>
        /// Left column-cleat version with GussetCleatAssembly on.
        /// </summary>
        public bool GussetPlateCBB_CA_LeftCleatAssembly_Visible()
        {
            if (!HasFullEndPlateAtLeftSide)
            {
                if (HasULBrace && this.ULColCnx_ClipType == GussetConnectorType.ColumnCleat || HasLLBrace && this.LLColCnx_ClipType == GussetConnectorType.ColumnCleat)
                {
                    if (GussetCleatAssembly && !HasRightBeam)
                    {
                        return (URBrace_SlopeAngle > 20);
                    }
                }
            }

            return false;
        }
        /// <summary>
        /// Left bolted version of the cleat/assembly pair, with GussetCleatAssembly off.
        /// </summary>
        public bool GussetPlateCBB_SP_LeftCleat_Visible()
        {
            if (!HasFullEndPlateAtLeftSide)
            {
                if (HasULBrace && this.ULColCnx_ClipType == GussetConnectorType.Bolt || HasLLBrace && this.LLColCnx_ClipType == GussetConnectorType.Bolt)
                {
                    if (!GussetCleatAssembly && !HasRightBeam)
                    {
                        return (URBrace_SlopeAngle > 20);
                    }
                }
            }

            return false;
        }
        /// <summary>
        /// Left bolted version with GussetCleatAssembly on.
        /// </summary>
        public bool GussetPlateCBB_SP_LeftCleatAssembly_Visible()
        {
            if (!HasFullEndPlateAtLeftSide)
            {
                if (HasULBrace && this.ULColCnx_ClipType == GussetConnectorType.Bolt || HasLLBrace && this.LLColCnx_ClipType == GussetConnectorType.Bolt)
                {
                    if (GussetCleatAssembly && !HasRightBeam)
                    {
                        return (URBrace_SlopeAngle > 20);
                    }
                }
            }

            return false;
        }
        /// <summary>
        /// Lone upper-left brace on a column cleat. It requires no left beam, no lower-left brace
        /// and a slope strictly below 20.
        /// </summary>
        public bool GussetPlateCBB_CA_LeftBraceOnly_Visible()
        {
            return (!HasFullEndPlateAtLeftSide) && HasULBrace && this.ULColCnx_ClipType == GussetConnectorType.ColumnCleat && !HasLeftBeam && !HasLLBrace && URBrace_SlopeAngle < 20;
        }
        /// <summary>
        /// Bolted version of the lone upper-left brace case.
        /// </summary>
        public bool GussetPlateCBB_SP_LeftBraceOnly_Visible()
        {
            return (!HasFullEndPlateAtLeftSide) && HasULBrace && this.ULColCnx_ClipType == GussetConnectorType.Bolt && !HasLeftBeam && !HasLLBrace && URBrace_SlopeAngle < 20;
        }
        /// <summary>
        /// Welded version of the lone upper-left brace case.
        /// </summary>
        public bool GussetPlateCBB_DW_LeftBraceOnly_Visible()
        {
            return (!HasFullEndPlateAtLeftSide) && HasULBrace && this.ULColCnx_ClipType == GussetConnectorType.Weld && !HasLeftBeam && !HasLLBrace && URBrace_SlopeAngle < 20;
        }

        /// <summary>
        /// True when a right beam exists, its column connection is bolted and Continuous is off.
        /// Turning Continuous on hides it for every clip type.
        /// </summary>
        public bool RightBeamColumnPlateDescription_Visible()
        {
            return HasRightBeam && HasRightBeam && this.RColCnx_ClipType == GussetConnectorType.Bolt && !Continuous;
        }
        /// <summary>
        /// True only when all of these hold: a right beam exists, there is no full right end plate,
        /// at least one of the two CA welded options is SmallAngle, and the clip is a column cleat
        /// or Continuous is on. Example: Continuous on with a bolted clip and WeldedToBeam set to
        /// SmallAngle gives true. If neither option is SmallAngle, the result is false whatever
        /// Continuous is.
        /// </summary>
        public bool RightBeamColumnPlateConnectorAngleLength_Visible()
        {
            if (HasRightBeam)
            {

                if (!HasFullEndPlateAtRightSide && HasRightBeam)
                {
                    if (this.RColCnx_CA_WeldedToSupport == ConnectionTypes.SmallAngle || this.RColCnx_CA_WeldedToBeam == ConnectionTypes.SmallAngle)
                    {
                        return this.RColCnx_ClipType == GussetConnectorType.ColumnCleat || Continuous;
                    }
                }
                return false;
            }
            return false;
        }
        /// <summary>
        /// Reads the same fields with the same conditions as
        /// RightBeamColumnPlateConnectorAngleLength_Visible, so the two always return the same
        /// value.
        /// </summary>
        public bool RightConnectorClipAnglesSupportLeH_Visible()
        {
            if (HasRightBeam)
            {

                if (!HasFullEndPlateAtRightSide && HasRightBeam)
                {
                    if (this.RColCnx_CA_WeldedToSupport == ConnectionTypes.SmallAngle || this.RColCnx_CA_WeldedToBeam == ConnectionTypes.SmallAngle)
                    {
                        return this.RColCnx_ClipType == GussetConnectorType.ColumnCleat || Continuous;
                    }
                }
                return false;
            }
            return false;
        }
        /// <summary>
        /// Left mirror of the right beam test: a left beam, a bolted left column connection, and
        /// Continuous off.
        /// </summary>
        public bool LeftBeamColumnPlateDescription_Visible()
        {
            return HasLeftBeam && HasLeftBeam && this.LColCnx_ClipType == GussetConnectorType.Bolt && !Continuous;
        }
        /// <summary>
        /// Left mirror of the right angle-length test. It uses the left end-plate flag and the left
        /// CA welded options.
        /// </summary>
        public bool LeftBeamColumnPlateConnectorAngleLength_Visible()
        {
            if (HasLeftBeam)
            {

                if (!HasFullEndPlateAtLeftSide && HasLeftBeam)
                {
                    if (this.LColCnx_CA_WeldedToSupport == ConnectionTypes.SmallAngle || this.LColCnx_CA_WeldedToBeam == ConnectionTypes.SmallAngle)
                    {
                        return this.LColCnx_ClipType == GussetConnectorType.ColumnCleat || Continuous;
                    }
                }
                return false;
            }
            return false;
        }
        /// <summary>
        /// Same conditions as LeftBeamColumnPlateConnectorAngleLength_Visible, so the two always
        /// agree.
        /// </summary>
        public bool LeftConnectorClipAnglesSupportLeH_Visible()
        {
            if (HasLeftBeam)
            {

                if (!HasFullEndPlateAtLeftSide && HasLeftBeam)
                {
                    if (this.LColCnx_CA_WeldedToSupport == ConnectionTypes.SmallAngle || this.LColCnx_CA_WeldedToBeam == ConnectionTypes.SmallAngle)
                    {
                        return this.LColCnx_ClipType == GussetConnectorType.ColumnCleat || Continuous;
                    }
                }
                return false;
            }
            return false;
        }
        /// <summary>
        /// True for an upper-right brace when Manual is ByAccountingForKValues and
        /// LowerBraceInKJoint does not report BRACE_UR_CODE. The horizontal variant below
        /// additionally requires a right beam.
        /// </summary>
        public bool UpperRightBraceGussetPlateVerLength_Visible()
        {
            return HasURBrace && this.Manual == GussetDimensionCalculationMethod.ByAccountingForKValues && !LowerBraceInKJoint(BRACE_UR_CODE);
        }
        /// <summary>
        /// Same as the vertical test above, plus a right beam.
        /// </summary>
        public bool UpperRightBraceGussetPlateHorLength_Visible()
        {
            return HasURBrace && this.Manual == GussetDimensionCalculationMethod.ByAccountingForKValues && HasRightBeam && !LowerBraceInKJoint(BRACE_UR_CODE);
        }
        /// <summary>
        /// Returns false for every state.
        /// </summary>
        public bool UpperRightBraceSplicePlatesDescription_Visible()
        {
            return false;
        }
        /// <summary>
        /// Passes through three nested gates: no full right end plate with a UR brace present, a
        /// column-cleat clip, and SmallAngle in either CA welded option. The conditional then
        /// returns false when Continuous is on and a right beam exists. Otherwise the result is the
        /// negated LowerBraceInKJoint check. Example: Continuous off with a right beam reaches the
        /// K-joint check, while Continuous on with a right beam gives false.
        /// </summary>
        public bool GussetToColumnUpperRightBracePlateConnectorAngleLength_Visible()
        {
            if (!HasFullEndPlateAtRightSide && HasURBrace)
            {
                if (!HasFullEndPlateAtRightSide && this.URColCnx_ClipType == GussetConnectorType.ColumnCleat)
                {
                    if (this.URColCnx_CA_WeldedToSupport == ConnectionTypes.SmallAngle || this.URColCnx_CA_WeldedToBeam == ConnectionTypes.SmallAngle)
                    {
                        return !Continuous || !HasRightBeam ? !LowerBraceInKJoint(BRACE_UR_CODE) : false;
                    }
                }
            }
            return false;
        }
        /// <summary>
        /// Precedence matters here. The second gate reads (no full end plate and cleat clip) or
        /// (Continuous and right beam). The third reads (WeldedToSupport not LargeAngle) or
        /// (Continuous and right beam). So with Continuous and a right beam, both gates pass for
        /// any clip type, leaving only the outer check and the K-joint test. For example, a bolted
        /// UR clip still reaches LowerBraceInKJoint.
        /// </summary>
        public bool UpperRightConnectorColumnClipAnglesSupportLeH_Visible()
        {
            if (!HasFullEndPlateAtRightSide && HasURBrace)
            {
                if (!HasFullEndPlateAtRightSide && this.URColCnx_ClipType == GussetConnectorType.ColumnCleat || Continuous && HasRightBeam)
                {
                    if (this.URColCnx_CA_WeldedToSupport != ConnectionTypes.LargeAngle || Continuous && HasRightBeam)
                    {
                        return !LowerBraceInKJoint(BRACE_UR_CODE);
                    }
                }
            }
            return false;
        }
        /// <summary>
        /// Needs a UR brace, a right beam, a column-cleat beam connection, and SmallAngle in either
        /// of the beam-side CA welded options.
        /// </summary>
        public bool GussetToBeamUpperRightBracePlateConnectorAngleLength_Visible()
        {
            return HasURBrace && HasRightBeam && (this.URBeamCnx_ClipType == GussetConnectorType.ColumnCleat && (this.URBeamCnx_CA_WeldedToSupport == ConnectionTypes.SmallAngle || this.URBeamCnx_CA_WeldedToBeam == ConnectionTypes.SmallAngle));
        }
        /// <summary>
        /// Narrower than the angle-length test above because only WeldedToSupport is checked. A
        /// SmallAngle on WeldedToBeam alone therefore gives false here but true there.
        /// </summary>
        public bool UpperRightConnectorBeamClipAnglesSupportLeH_Visible()
        {
            return HasURBrace && HasRightBeam && (this.URBeamCnx_ClipType == GussetConnectorType.ColumnCleat && this.URBeamCnx_CA_WeldedToSupport == ConnectionTypes.SmallAngle);
        }
        /// <summary>
        /// Upper-left version of the K-value vertical-length test, checked against BRACE_UL_CODE.
        /// </summary>
        public bool UpperLeftBraceGussetPlateVerLength_Visible()
        {
            return HasULBrace && this.Manual == GussetDimensionCalculationMethod.ByAccountingForKValues && !LowerBraceInKJoint(BRACE_UL_CODE);
        }
        /// <summary>
        /// Same as the upper-left vertical test, plus a left beam.
        /// </summary>
        public bool UpperLeftBraceGussetPlateHorLength_Visible()
        {
            return HasULBrace && this.Manual == GussetDimensionCalculationMethod.ByAccountingForKValues && HasLeftBeam && !LowerBraceInKJoint(BRACE_UL_CODE);
        }
        /// <summary>
        /// Returns false for every state.
        /// </summary>
        public bool UpperLeftBraceSplicePlatesDescription_Visible()
        {
            return false;
        }
        /// <summary>
        /// Left mirror of the upper-right column angle-length test. Continuous with a left beam
        /// gives false; otherwise the result depends on LowerBraceInKJoint for BRACE_UL_CODE.
        /// </summary>
        public bool GussetToColumnUpperLeftBracePlateConnectorAngleLength_Visible()
        {
            if (!HasFullEndPlateAtLeftSide && HasULBrace)
            {
                if (!HasFullEndPlateAtLeftSide && this.ULColCnx_ClipType == GussetConnectorType.ColumnCleat)
                {
                    if (this.ULColCnx_CA_WeldedToSupport == ConnectionTypes.SmallAngle || this.ULColCnx_CA_WeldedToBeam == ConnectionTypes.SmallAngle)
                    {
                        return !Continuous || !HasLeftBeam ? !LowerBraceInKJoint(BRACE_UL_CODE) : false;
                    }
                }
            }
            return false;
        }
        /// <summary>
        /// Same precedence as the upper-right version. Continuous with a left beam passes both
        /// inner gates for any clip type, leaving the outer check and the K-joint test.
        /// </summary>
        public bool UpperLeftConnectorColumnClipAnglesSupportLeH_Visible()
        {
            if (!HasFullEndPlateAtLeftSide && HasULBrace)
            {
                if (!HasFullEndPlateAtLeftSide && this.ULColCnx_ClipType == GussetConnectorType.ColumnCleat || Continuous && HasLeftBeam)
                {
                    if (this.ULColCnx_CA_WeldedToSupport != ConnectionTypes.LargeAngle || Continuous && HasLeftBeam)
                    {
                        return !LowerBraceInKJoint(BRACE_UL_CODE);
                    }
                }
            }
            return false;
        }
        /// <summary>
        /// Needs a UL brace, a left beam, a column-cleat beam connection, and SmallAngle in either
        /// beam-side CA welded option.
        /// </summary>
        public bool GussetToBeamUpperLeftBracePlateConnectorAngleLength_Visible()
        {
            return HasULBrace && HasLeftBeam && (this.ULBeamCnx_ClipType == GussetConnectorType.ColumnCleat && (this.ULBeamCnx_CA_WeldedToSupport == ConnectionTypes.SmallAngle || this.ULBeamCnx_CA_WeldedToBeam == ConnectionTypes.SmallAngle));
        }
        /// <summary>
        /// Checks only WeldedToSupport, so it can be false where the angle-length test above is
        /// true.
        /// </summary>
        public bool UpperLeftConnectorBeamClipAnglesSupportLeH_Visible()
        {
            return HasULBrace && HasLeftBeam && (this.ULBeamCnx_ClipType == GussetConnectorType.ColumnCleat && this.ULBeamCnx_CA_WeldedToSupport == ConnectionTypes.SmallAngle);
        }
        /// <summary>
        /// Lower-left version of the K-value vertical-length test, checked against BRACE_LL_CODE.
        /// </summary>
        public bool LowerLeftBraceGussetPlateVerLength_Visible()
        {
            return HasLLBrace && this.Manual == GussetDimensionCalculationMethod.ByAccountingForKValues && !LowerBraceInKJoint(BRACE_LL_CODE);
        }
        /// <summary>
        /// Same as the lower-left vertical test, plus a left beam.
        /// </summary>
        public bool LowerLeftBraceGussetPlateHorLength_Visible()
        {
            return HasLLBrace && this.Manual == GussetDimensionCalculationMethod.ByAccountingForKValues && HasLeftBeam && !LowerBraceInKJoint(BRACE_LL_CODE);
        }
        /// <summary>
        /// Returns false for every state.
        /// </summary>
        public bool LowerLeftBraceSplicePlatesDescription_Visible()
        {
            return false;
        }


    }
}
