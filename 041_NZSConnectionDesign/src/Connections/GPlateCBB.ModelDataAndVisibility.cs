/*
 * Copies the column, beam and brace data of a column-beam-brace joint model onto this connection's
 * fields, and defines many boolean predicates over those fields and over connector settings held
 * elsewhere in the class. AssignModelData fills the presence flags, sections, materials,
 * orientations, brace angles and set-backs, so the predicates reflect a joint only after it has
 * run. Each predicate combines presence flags, the end-plate flags, connector clip types, bolting
 * or welding choices, the Continuous and GussetCleatAssembly switches and a 20-degree slope
 * threshold. The predicates are independent and share no state beyond these fields.
 */
using System;
using ConnectionDesignFramework.Framework;
using ConnectionDesignFramework.Model;
using ConnectionDesignFramework.Registry;
using ConnectionDesignFramework.Joint;

using SteelConnectionElements;
using SteelFrameConnectionElements;
using Bentley.Structural.Units;
using Bentley.GeometryNET;





namespace NZSConnectionDesign.Connections
{ 
public partial class GPlateCBB : SteelConnection, IGPlateCBB, IConnection
{
   /// <summary>
   /// Pulls every member of the joint model onto this connection. Presence flags are copied
   /// unconditionally, while each member's details are copied only when that member object exists.
   /// Members that are absent leave their fields holding whatever value they had before the call.
   /// </summary>
   public override void AssignModelData(object ModelJoint, object ModelDesignParameters, IModelTableConversors Conversors)
   {
      // The `as` cast yields null for any other joint type, so a ModelJoint that does not
      // implement IModelJointColumnBeamBrace makes the very next property read throw a
      // NullReferenceException.
      IModelJointColumnBeamBrace Model = ModelJoint as IModelJointColumnBeamBrace;

      this.HasRightBeam = Model.HasRightBeam;
      this.HasLeftBeam = Model.HasLeftBeam;
      // Model braces map to corners in a fixed order: Brace1 is upper right, Brace2 upper left,
      // Brace3 lower left and Brace4 lower right. The same mapping is used in every block below.
      this.HasURBrace = Model.HasBrace1;
      this.HasULBrace = Model.HasBrace2;
      this.HasLLBrace = Model.HasBrace3;
      this.HasLRBrace = Model.HasBrace4;
      
      // Each column field is guarded separately against a missing column. Without a column, its
      // section, material, orientation, top-end flag and flange position stay unchanged.
      if (Model.Column != null) { this.Column_Section = Model.Column.Section; }
      if (Model.Column != null) { this.Column_Material = Model.Column.Material; }
      if (Model.Column != null) { this.ColumnOrientation = Model.Column.ColumnOrientation; }
      if (Model.Column != null) { this.IsColumnEnd = Model.Column.IsTop; }
      if (Model.Column != null) { this.SupportingMemberFlangePosition = Model.Column.FlangePosition; }
      
      // Only section, material and flange position are copied per beam here. The beam set-back is
      // read further down, together with the brace set-backs.
      if (Model.RightBeam != null) { this.RightBeam_Section = Model.RightBeam.Section; }
      if (Model.RightBeam != null) { this.RightBeam_Material = Model.RightBeam.Material; }
      if (Model.RightBeam != null) { this.RightBeamFlangePosition = Model.RightBeam.FlangePosition; }
      
      if (Model.LeftBeam != null) { this.LeftBeam_Section = Model.LeftBeam.Section; }
      
      if (Model.LeftBeam != null) { this.LeftBeam_Material = Model.LeftBeam.Material; }
      if (Model.LeftBeam != null) { this.LeftBeamFlangePosition = Model.LeftBeam.FlangePosition; }
      
      // The model's ConnectedToTheRightPlateSide, LongLegConnectedToPlate and
      // InvertedLongitudinalAxis feed the URBrace_OSL, URBrace_LSOG and URBrace_Invert fields. The
      // same pattern repeats for the other three braces.
      if (Model.Brace1 != null) { this.URBrace_Section = Model.Brace1.Section; }
      if (Model.Brace1 != null) { this.URBrace_Material = Model.Brace1.Material; }
      if (Model.Brace1 != null) { this.URBrace_SlopeAngle = Model.Brace1.SlopeAngle; }
      if (Model.Brace1 != null) { this.URBrace_Rotation = Model.Brace1.Rotation; }
      if (Model.Brace1 != null) { this.URBrace_OSL = Model.Brace1.ConnectedToTheRightPlateSide; }
      if (Model.Brace1 != null) { this.URBrace_LSOG = Model.Brace1.LongLegConnectedToPlate; }
      if (Model.Brace1 != null) { this.URBrace_Invert = Model.Brace1.InvertedLongitudinalAxis; }
      
      if (Model.Brace2 != null) { this.ULBrace_Section = Model.Brace2.Section; }
      if (Model.Brace2 != null) { this.ULBrace_Material = Model.Brace2.Material; }
      if (Model.Brace2 != null) { this.ULBrace_SlopeAngle = Model.Brace2.SlopeAngle; }
      if (Model.Brace2 != null) { this.ULBrace_Rotation = Model.Brace2.Rotation; }
      if (Model.Brace2 != null) { this.ULBrace_OSL = Model.Brace2.ConnectedToTheRightPlateSide; }
      if (Model.Brace2 != null) { this.ULBrace_LSOG = Model.Brace2.LongLegConnectedToPlate; }
      if (Model.Brace2 != null) { this.ULBrace_Invert = Model.Brace2.InvertedLongitudinalAxis; }
      
      if (Model.Brace3 != null) { this.LLBrace_Section = Model.Brace3.Section; }
      if (Model.Brace3 != null) { this.LLBrace_Material = Model.Brace3.Material; }
      if (Model.Brace3 != null) { this.LLBrace_SlopeAngle = Model.Brace3.SlopeAngle; }
      if (Model.Brace3 != null) { this.LLBrace_Rotation = Model.Brace3.Rotation; }
      if (Model.Brace3 != null) { this.LLBrace_OSL = Model.Brace3.ConnectedToTheRightPlateSide; }
      if (Model.Brace3 != null) { this.LLBrace_LSOG = Model.Brace3.LongLegConnectedToPlate; }
      if (Model.Brace3 != null) { this.LLBrace_Invert= Model.Brace3.InvertedLongitudinalAxis; }
      
      if (Model.Brace4 != null) { this.LRBrace_Section = Model.Brace4.Section; }
      if (Model.Brace4 != null) { this.LRBrace_Material = Model.Brace4.Material; }
      if (Model.Brace4 != null) { this.LRBrace_SlopeAngle = Model.Brace4.SlopeAngle; }
      if (Model.Brace4 != null) { this.LRBrace_Rotation = Model.Brace4.Rotation; }
      if (Model.Brace4 != null) { this.LRBrace_OSL = Model.Brace4.ConnectedToTheRightPlateSide; }
      if (Model.Brace4 != null) { this.LRBrace_LSOG = Model.Brace4.LongLegConnectedToPlate; }
      if (Model.Brace4 != null) { this.LRBrace_Invert = Model.Brace4.InvertedLongitudinalAxis; }
      
      // Set-backs go through Quantity.FromSample, which receives the field's current quantity as
      // its second argument along with the model value. Each call is guarded by the same member
      // null test as the blocks above.
      if (Model.RightBeam != null) { this.RBeam_s = Quantity.FromSample(Model.RightBeam.SetBack, this.RBeam_s); }
      
      if (Model.LeftBeam != null) { this.LBeam_s = Quantity.FromSample(Model.LeftBeam.SetBack, this.LBeam_s); }
      if (Model.Brace1 != null) { this.URBrace_s = Quantity.FromSample(Model.Brace1.SetBack, this.URBrace_s); }
      
      if (Model.Brace2 != null) { this.ULBrace_s = Quantity.FromSample(Model.Brace2.SetBack, this.ULBrace_s); }
      if (Model.Brace3 != null) { this.LLBrace_s = Quantity.FromSample(Model.Brace3.SetBack, this.LLBrace_s); }
      if (Model.Brace4 != null) { this.LRBrace_s = Quantity.FromSample(Model.Brace4.SetBack, this.LRBrace_s); }
      
   }
   #region GUSSET ENDPLATE ColumnBeamBraces
   /// <summary>
   /// Needs both a right-side full end plate and a right beam. A beam without the end plate, or an
   /// end plate with no beam, gives false.
   /// </summary>
   public bool GussetPlateCBB_EP_Right_Visible()
   {
      if (HasFullEndPlateAtRightSide & HasRightBeam)
         return true;
      return false;
   }
   #region Double Angle
   /// <summary>
   /// Because `==` binds tighter than `&amp;`, and `&amp;` tighter than `|`, the test reads (UR
   /// brace present and UR clip is Double_Angle) or (LR brace present and LR clip is Double_Angle).
   /// Example: no UR brace with an LR Double_Angle brace passes this test. The result is then true
   /// only if URBrace_SlopeAngle exceeds 20.0.
   /// </summary>
   public bool GussetPlateCBB_DW_Right_Visible()
   {
      if (HasFullEndPlateAtRightSide == false)
      {
         if (HasURBrace & URColCnx_ClipType == GussetConnectorType.Double_Angle | HasLRBrace & LRColCnx_ClipType == GussetConnectorType.Double_Angle)
            if (URBrace_SlopeAngle > 20.0)
               return true;
      }
      return false;
   }
   /// <summary>
   /// Requires both braces together: the UR clip must be Double_Angle and the LR clip must be
   /// NOERECTIONANGLES. This makes it a single combination case, unlike the either-brace test
   /// above. The non-short-circuit `&amp;` evaluates every operand, which is harmless for these
   /// plain field reads.
   /// </summary>
   public bool GussetPlateCBB_DW_CA_Right_Visible()
   {
      if (HasFullEndPlateAtRightSide == false & HasURBrace & URColCnx_ClipType == GussetConnectorType.Double_Angle & HasLRBrace & LRColCnx_ClipType == GussetConnectorType.NOERECTIONANGLES & URBrace_SlopeAngle > 20.0)
         return true;
      return false;
   }
   /// <summary>
   /// Same shape as the predicate above, but the LR clip must be SINGLEANGLE.
   /// </summary>
   public bool GussetPlateCBB_DW_SP_Right_Visible()
   {
      if (HasFullEndPlateAtRightSide == false & HasURBrace & URColCnx_ClipType == GussetConnectorType.Double_Angle & HasLRBrace & LRColCnx_ClipType == GussetConnectorType.SINGLEANGLE & URBrace_SlopeAngle > 20.0)
         return true;
      return false;
   }
   #endregion
   #region Clip Angle
   /// <summary>
   /// Either-brace test for NOERECTIONANGLES clips, grouped with the same precedence as the
   /// Double_Angle version. It applies only without a right full end plate and with a UR slope
   /// above 20.0.
   /// </summary>
   public bool GussetPlateCBB_CA_Right_Visible()
   {
      if (HasFullEndPlateAtRightSide == false)
      {
         if (HasURBrace & URColCnx_ClipType == GussetConnectorType.NOERECTIONANGLES | HasLRBrace & LRColCnx_ClipType == GussetConnectorType.NOERECTIONANGLES)
            if (URBrace_SlopeAngle > 20.0)
               return true;
      }
      return false;
   }
   /// <summary>
   /// Combination with a NOERECTIONANGLES clip on the UR brace and a Double_Angle clip on the LR
   /// brace. Both braces must be present.
   /// </summary>
   public bool GussetPlateCBB_CA_DW_Right_Visible()
   {
      if (HasFullEndPlateAtRightSide == false & HasURBrace & URColCnx_ClipType == GussetConnectorType.NOERECTIONANGLES & HasLRBrace & LRColCnx_ClipType == GussetConnectorType.Double_Angle & URBrace_SlopeAngle > 20.0)
         return true;
      return false;
   }
   /// <summary>
   /// Combination with a NOERECTIONANGLES clip on the UR brace and a SINGLEANGLE clip on the LR
   /// brace.
   /// </summary>
   public bool GussetPlateCBB_CA_SP_Right_Visible()
   {
      if (HasFullEndPlateAtRightSide == false & HasURBrace & URColCnx_ClipType == GussetConnectorType.NOERECTIONANGLES & HasLRBrace & LRColCnx_ClipType == GussetConnectorType.SINGLEANGLE & URBrace_SlopeAngle > 20.0)
         return true;
      return false;
   }
   #endregion
   #region Single Angle
   /// <summary>
   /// Either-brace test for SINGLEANGLE clips. It follows the same end-plate and slope gates as the
   /// Double_Angle and NOERECTIONANGLES versions.
   /// </summary>
   public bool GussetPlateCBB_SP_Right_Visible()
   {
      if (HasFullEndPlateAtRightSide == false)
      {
         if (HasURBrace & URColCnx_ClipType == GussetConnectorType.SINGLEANGLE | HasLRBrace & LRColCnx_ClipType == GussetConnectorType.SINGLEANGLE)
            if (URBrace_SlopeAngle > 20.0)
               return true;
      }
      return false;
   }
   /// <summary>
   /// Combination with a SINGLEANGLE clip on the UR brace and a NOERECTIONANGLES clip on the LR
   /// brace.
   /// </summary>
   public bool GussetPlateCBB_SP_CA_Right_Visible()
   {
      if (HasFullEndPlateAtRightSide == false & HasURBrace & URColCnx_ClipType == GussetConnectorType.SINGLEANGLE & HasLRBrace & LRColCnx_ClipType == GussetConnectorType.NOERECTIONANGLES & URBrace_SlopeAngle > 20.0)
         return true;
      return false;
   }
   /// <summary>
   /// Combination with a SINGLEANGLE clip on the UR brace and a Double_Angle clip on the LR brace.
   /// </summary>
   public bool GussetPlateCBB_SP_DW_Right_Visible()
   {
      if (HasFullEndPlateAtRightSide == false & HasURBrace & URColCnx_ClipType == GussetConnectorType.SINGLEANGLE & HasLRBrace & LRColCnx_ClipType == GussetConnectorType.Double_Angle & URBrace_SlopeAngle > 20.0)
         return true;
      return false;
   }
   #endregion
   #region Double Angle With Clip Angles and Cleat
   /// <summary>
   /// Cleat predicates apply only when there is no right beam. GussetCleatAssembly decides between
   /// the cleat case (false) and the assembly case (true), so this method and the one below are
   /// never both true.
   /// </summary>
   public bool GussetPlateCBB_DW_RightCleat_Visible()
   {
      if (HasFullEndPlateAtRightSide == false)
      {
         if (HasURBrace & URColCnx_ClipType == GussetConnectorType.Double_Angle | HasLRBrace & LRColCnx_ClipType == GussetConnectorType.Double_Angle)
            if (GussetCleatAssembly == false & HasRightBeam == false)
               if (URBrace_SlopeAngle > 20.0)
                  return true;
      }
      return false;
   }
   /// <summary>
   /// Identical to the cleat predicate above except that it requires GussetCleatAssembly to be
   /// true.
   /// </summary>
   public bool GussetPlateCBB_DW_RightCleatAssembly_Visible()
   {
      if (HasFullEndPlateAtRightSide == false)
      {
         if (HasURBrace & URColCnx_ClipType == GussetConnectorType.Double_Angle | HasLRBrace & LRColCnx_ClipType == GussetConnectorType.Double_Angle)
            if (GussetCleatAssembly == true & HasRightBeam == false)
               if (URBrace_SlopeAngle > 20.0)
                  return true;
         
      }
      return false;
   }
   #endregion
   #region Clip Angle With Clip Angles and Cleat
   /// <summary>
   /// NOERECTIONANGLES cleat case: either brace uses that clip type, there is no right beam,
   /// GussetCleatAssembly is off and the UR slope is above 20.0.
   /// </summary>
   public bool GussetPlateCBB_CA_RightCleat_Visible()
   {
      if (HasFullEndPlateAtRightSide == false)
      {
         if (HasURBrace & URColCnx_ClipType == GussetConnectorType.NOERECTIONANGLES | HasLRBrace & LRColCnx_ClipType == GussetConnectorType.NOERECTIONANGLES)
            if (GussetCleatAssembly == false & HasRightBeam == false)
               if (URBrace_SlopeAngle > 20.0)
                  return true;
      }
      return false;
   }
   /// <summary>
   /// NOERECTIONANGLES assembly case, the counterpart of the cleat case above with
   /// GussetCleatAssembly on.
   /// </summary>
   public bool GussetPlateCBB_CA_RightCleatAssembly_Visible()
   {
      if (HasFullEndPlateAtRightSide == false)
      {
         if (HasURBrace & URColCnx_ClipType == GussetConnectorType.NOERECTIONANGLES | HasLRBrace & LRColCnx_ClipType == GussetConnectorType.NOERECTIONANGLES)
            if (GussetCleatAssembly == true & HasRightBeam == false)
               if (URBrace_SlopeAngle > 20.0)
                  return true;
         
      }
      return false;
   }
   #endregion
   #region Single Angle With Clip Angles and Cleat
   /// <summary>
   /// The same gates as the other cleat predicates, written as separate nested ifs. All of them
   /// must hold, just as with the joined `&amp;` form.
   /// </summary>
   public bool GussetPlateCBB_SP_RightCleat_Visible()
   {
      if (HasFullEndPlateAtRightSide == false)
      {
         if (HasURBrace & URColCnx_ClipType == GussetConnectorType.SINGLEANGLE | HasLRBrace & LRColCnx_ClipType == GussetConnectorType.SINGLEANGLE)
            if (GussetCleatAssembly == false)
               if (HasRightBeam == false)
                  if (URBrace_SlopeAngle > 20.0)
                     return true;
      }
      return false;
   }
   /// <summary>
   /// SINGLEANGLE assembly case, differing from the method above only in requiring
   /// GussetCleatAssembly to be true.
   /// </summary>
   public bool GussetPlateCBB_SP_RightCleatAssembly_Visible()
   {
      if (HasFullEndPlateAtRightSide == false)
      {
         if (HasURBrace & URColCnx_ClipType == GussetConnectorType.SINGLEANGLE | HasLRBrace & LRColCnx_ClipType == GussetConnectorType.SINGLEANGLE)
            if (GussetCleatAssembly == true)
               if (HasRightBeam == false)
                  if (URBrace_SlopeAngle > 20.0)
                     return true;
         
      }
      return false;
   }
   #endregion
   #region Brace Only
   /// <summary>
   /// Brace-only case: a UR brace with a NOERECTIONANGLES clip, with no right beam and no LR brace.
   /// It requires the slope to be below 20.0, where the predicates above require it to be above
   /// 20.0.
   /// </summary>
   public bool GussetPlateCBB_CA_RightBraceOnly_Visible()
   {
      if (HasFullEndPlateAtRightSide == false)
         if (HasURBrace & URColCnx_ClipType == GussetConnectorType.NOERECTIONANGLES)
            if (HasRightBeam == false)
               if (HasLRBrace == false)
                  if (URBrace_SlopeAngle < 20.0)
                     return true;
      return false;
   }
   /// <summary>
   /// Brace-only case for a UR brace with a SINGLEANGLE clip, under the same no-beam, no-LR-brace
   /// and slope gates.
   /// </summary>
   public bool GussetPlateCBB_SP_RightBraceOnly_Visible()
   {
      if (HasFullEndPlateAtRightSide == false)
         if (HasURBrace & URColCnx_ClipType == GussetConnectorType.SINGLEANGLE)
            if (HasRightBeam == false)
               if (HasLRBrace == false)
                  if (URBrace_SlopeAngle < 20.0)
                     return true;
      return false;
   }
   /// <summary>
   /// Brace-only case for a UR brace with a Double_Angle clip, under the same gates.
   /// </summary>
   public bool GussetPlateCBB_DW_RightBraceOnly_Visible()
   {
      if (HasFullEndPlateAtRightSide == false)
         if (HasURBrace & URColCnx_ClipType == GussetConnectorType.Double_Angle)
            if (HasRightBeam == false)
               if (HasLRBrace == false)
                  if (URBrace_SlopeAngle < 20.0)
                     return true;
      return false;
   }
   #endregion
   /// <summary>
   /// Left counterpart of the right end-plate test: it needs both the left full end plate and a
   /// left beam.
   /// </summary>
   public bool GussetPlateCBB_EP_Left_Visible()
   {
      if (HasFullEndPlateAtLeftSide & HasLeftBeam)
         return true;
      return false;
   }
   #region Double Angle
   /// <summary>
   /// Mirrors the right-side Double_Angle either-brace test, using the UL and LL braces and the
   /// left end-plate flag, with the same `&amp;`-before-`|` grouping.
   /// </summary>
   public bool GussetPlateCBB_DW_Left_Visible()
   {
      if (HasFullEndPlateAtLeftSide == false)
      {
         if (HasULBrace & ULColCnx_ClipType == GussetConnectorType.Double_Angle | HasLLBrace & LLColCnx_ClipType == GussetConnectorType.Double_Angle)
            if (URBrace_SlopeAngle > 20.0)
               return true;
      }
      return false;
   }
   /// <summary>
   /// Left combination with a Double_Angle clip on the UL brace and a NOERECTIONANGLES clip on the
   /// LL brace. Both braces must be present.
   /// </summary>
   public bool GussetPlateCBB_DW_CA_Left_Visible()
   {
      if (HasFullEndPlateAtLeftSide == false & HasULBrace & ULColCnx_ClipType == GussetConnectorType.Double_Angle & HasLLBrace & LLColCnx_ClipType == GussetConnectorType.NOERECTIONANGLES & URBrace_SlopeAngle > 20.0)
         return true;
      return false;
   }
   /// <summary>
   /// Left combination with a Double_Angle clip on the UL brace and a SINGLEANGLE clip on the LL
   /// brace.
   /// </summary>
   public bool GussetPlateCBB_DW_SP_Left_Visible()
   {
      if (HasFullEndPlateAtLeftSide == false & HasULBrace & ULColCnx_ClipType == GussetConnectorType.Double_Angle & HasLLBrace & LLColCnx_ClipType == GussetConnectorType.SINGLEANGLE & URBrace_SlopeAngle > 20.0)
         return true;
      return false;
   }
   #endregion
   #region Clip Angle
   /// <summary>
   /// Left either-brace test for NOERECTIONANGLES clips on the UL or LL brace.
   /// </summary>
   public bool GussetPlateCBB_CA_Left_Visible()
   {
      if (HasFullEndPlateAtLeftSide == false)
      {
         if (HasULBrace & ULColCnx_ClipType == GussetConnectorType.NOERECTIONANGLES | HasLLBrace & LLColCnx_ClipType == GussetConnectorType.NOERECTIONANGLES)
            if (URBrace_SlopeAngle > 20.0)
               return true;
      }
      return false;
   }
   /// <summary>
   /// Left combination with a NOERECTIONANGLES clip on the UL brace and a Double_Angle clip on the
   /// LL brace.
   /// </summary>
   public bool GussetPlateCBB_CA_DW_Left_Visible()
   {
      if (HasFullEndPlateAtLeftSide == false & HasULBrace & ULColCnx_ClipType == GussetConnectorType.NOERECTIONANGLES & HasLLBrace & LLColCnx_ClipType == GussetConnectorType.Double_Angle & URBrace_SlopeAngle > 20.0)
         return true;
      return false;
   }
   /// <summary>
   /// Left combination with a NOERECTIONANGLES clip on the UL brace and a SINGLEANGLE clip on the
   /// LL brace.
   /// </summary>
   public bool GussetPlateCBB_CA_SP_Left_Visible()
   {
      if (HasFullEndPlateAtLeftSide == false & HasULBrace & ULColCnx_ClipType == GussetConnectorType.NOERECTIONANGLES & HasLLBrace & LLColCnx_ClipType == GussetConnectorType.SINGLEANGLE & URBrace_SlopeAngle > 20.0)
         return true;
      return false;
   }
	#endregion
   #region Single Angle
   /// <summary>
   /// Left either-brace test for SINGLEANGLE clips on the UL or LL brace.
   /// </summary>
   public bool GussetPlateCBB_SP_Left_Visible()
   {
      if (HasFullEndPlateAtLeftSide == false)
      {
         if (HasULBrace & ULColCnx_ClipType == GussetConnectorType.SINGLEANGLE | HasLLBrace & LLColCnx_ClipType == GussetConnectorType.SINGLEANGLE)
            if (URBrace_SlopeAngle > 20.0) 
               return true;
      }
      return false;
   }
   /// <summary>
   /// Left combination with a SINGLEANGLE clip on the UL brace and a NOERECTIONANGLES clip on the
   /// LL brace.
   /// </summary>
   public bool GussetPlateCBB_SP_CA_Left_Visible()
   {
      if (HasFullEndPlateAtLeftSide == false & HasULBrace & ULColCnx_ClipType == GussetConnectorType.SINGLEANGLE & HasLLBrace & LLColCnx_ClipType == GussetConnectorType.NOERECTIONANGLES & URBrace_SlopeAngle > 20.0)
         return true;
      return false;
   }
   /// <summary>
   /// Left combination with a SINGLEANGLE clip on the UL brace and a Double_Angle clip on the LL
   /// brace.
   /// </summary>
   public bool GussetPlateCBB_SP_DW_Left_Visible()
   {
      if (HasFullEndPlateAtLeftSide == false & HasULBrace & ULColCnx_ClipType == GussetConnectorType.SINGLEANGLE & HasLLBrace & LLColCnx_ClipType == GussetConnectorType.Double_Angle & URBrace_SlopeAngle > 20.0)
         return true;
      return false;
   }
   #endregion
   #region Double Angle With Clip Angles and Cleat
   /// <summary>
   /// Left Double_Angle cleat case. As on the right, GussetCleatAssembly being false separates it
   /// from the assembly predicate below.
   /// </summary>
   public bool GussetPlateCBB_DW_LeftCleat_Visible()
   {
      if (HasFullEndPlateAtLeftSide == false)
      {
         if (HasULBrace & ULColCnx_ClipType == GussetConnectorType.Double_Angle | HasLLBrace & LLColCnx_ClipType == GussetConnectorType.Double_Angle)
            if (GussetCleatAssembly == false & HasRightBeam == false)
               if (URBrace_SlopeAngle > 20.0)
                  return true;
         
      }
      return false;
   }
   /// <summary>
   /// Left Double_Angle assembly case, true only with GussetCleatAssembly on.
   /// </summary>
   public bool GussetPlateCBB_DW_LeftCleatAssembly_Visible()
   {
      if (HasFullEndPlateAtLeftSide == false)
      {
         if (HasULBrace & ULColCnx_ClipType == GussetConnectorType.Double_Angle | HasLLBrace & LLColCnx_ClipType == GussetConnectorType.Double_Angle)
            if (GussetCleatAssembly == true & HasRightBeam == false)
               if (URBrace_SlopeAngle > 20.0)
                  return true;
         
      }
      return false;
   }
   #endregion
   #region Clip Angle with Clip Angles and Cleat
   /// <summary>
   /// Left NOERECTIONANGLES cleat case, selected by GussetCleatAssembly being false.
   /// </summary>
   public bool GussetPlateCBB_CA_LeftCleat_Visible()
   {
      if (HasFullEndPlateAtLeftSide == false)
      {
         if (HasULBrace & ULColCnx_ClipType == GussetConnectorType.NOERECTIONANGLES | HasLLBrace & LLColCnx_ClipType == GussetConnectorType.NOERECTIONANGLES)
            if (GussetCleatAssembly == false & HasRightBeam == false)
               if (URBrace_SlopeAngle > 20.0)
                  return true;
         
      }
      return false;
   }
   /// <summary>
   /// Left NOERECTIONANGLES assembly case, selected by GussetCleatAssembly being true.
   /// </summary>
   public bool GussetPlateCBB_CA_LeftCleatAssembly_Visible()
   {
      if (HasFullEndPlateAtLeftSide == false)
      {
         if (HasULBrace & ULColCnx_ClipType == GussetConnectorType.NOERECTIONANGLES | HasLLBrace & LLColCnx_ClipType == GussetConnectorType.NOERECTIONANGLES)
            if (GussetCleatAssembly == true & HasRightBeam == false)
               if (URBrace_SlopeAngle > 20.0)
                  return true;
      }
      return false;
   }
   #endregion
   #region Single Angle With Clip Angles and Cleat
   /// <summary>
   /// Left SINGLEANGLE cleat case, written as nested ifs. The outer if has no braces, so the whole
   /// chain is its single statement.
   /// </summary>
   public bool GussetPlateCBB_SP_LeftCleat_Visible()
   {
      if (HasFullEndPlateAtLeftSide == false)
         if (HasULBrace & ULColCnx_ClipType == GussetConnectorType.SINGLEANGLE | HasLLBrace & LLColCnx_ClipType == GussetConnectorType.SINGLEANGLE)
            if (GussetCleatAssembly == false)
               if (HasRightBeam == false)
                  if (URBrace_SlopeAngle > 20.0)
                     return true;
      return false;
   }
   /// <summary>
   /// Left SINGLEANGLE assembly case, the same chain with GussetCleatAssembly required to be true.
   /// </summary>
   public bool GussetPlateCBB_SP_LeftCleatAssembly_Visible()
   {
      if (HasFullEndPlateAtLeftSide == false)
         if (HasULBrace & ULColCnx_ClipType == GussetConnectorType.SINGLEANGLE | HasLLBrace & LLColCnx_ClipType == GussetConnectorType.SINGLEANGLE)
            if (GussetCleatAssembly == true)
               if (HasRightBeam == false)
                  if (URBrace_SlopeAngle > 20.0)
                     return true;
      return false;
   }
   #endregion
   #region Brace Only
   /// <summary>
   /// Left brace-only case: a UL brace with a NOERECTIONANGLES clip, with no left beam and no LL
   /// brace, and the slope test below 20.0.
   /// </summary>
   public bool GussetPlateCBB_CA_LeftBraceOnly_Visible()
   {
      if (HasFullEndPlateAtLeftSide == false)
         if (HasULBrace & ULColCnx_ClipType == GussetConnectorType.NOERECTIONANGLES)
               if (HasLeftBeam == false)
                  if (HasLLBrace == false)
                     if (URBrace_SlopeAngle < 20.0)
                        return true;
      return false;
   }
   /// <summary>
   /// Left brace-only case for a UL brace with a SINGLEANGLE clip.
   /// </summary>
   public bool GussetPlateCBB_SP_LeftBraceOnly_Visible()
   {
      if (HasFullEndPlateAtLeftSide == false)
         if (HasULBrace & ULColCnx_ClipType == GussetConnectorType.SINGLEANGLE)
               if (HasLeftBeam == false)
                  if (HasLLBrace == false)
                     if (URBrace_SlopeAngle < 20.0)
                        return true;
      return false;
   }
   /// <summary>
   /// Left brace-only case for a UL brace with a Double_Angle clip.
   /// </summary>
   public bool GussetPlateCBB_DW_LeftBraceOnly_Visible()
   {
      if (HasFullEndPlateAtLeftSide == false)
         if (HasULBrace & ULColCnx_ClipType == GussetConnectorType.Double_Angle)
               if (HasLeftBeam == false)
                  if (HasLLBrace == false)
                     if (URBrace_SlopeAngle < 20.0)
                        return true;
      return false;
   }
   #endregion

   /// <summary>
   /// True only for a right beam without a full end plate whose column clip is SINGLEANGLE and when
   /// Continuous is off. A continuous joint always gives false here.
   /// </summary>
   public bool RightBeamColumnPlateDescription_Visible()
   { 
      if (HasRightBeam)
        if (HasFullEndPlateAtRightSide == false & HasRightBeam == true & RColCnx_ClipType == GussetConnectorType.SINGLEANGLE & Continuous == false) return true;
      return false;
   }
   /// <summary>
   /// The first inner test passes when either side of the clip angles is bolted. The innermost test
   /// then passes for a NOERECTIONANGLES clip or a continuous joint. Example: welded to the support
   /// but bolted to the beam, with Continuous on, gives true whatever the clip type.
   /// </summary>
   public bool RightBeamColumnPlateConnectorAngleLength_Visible()
   { 
      if (HasRightBeam)
         if (HasFullEndPlateAtRightSide == false & HasRightBeam == true)
            if (RColCnx_CA_WeldedToSupport == ConnectionTypes.BOLTINGCLIPANGLES | RColCnx_CA_WeldedToBeam == ConnectionTypes.BOLTINGCLIPANGLES)
               if (RColCnx_ClipType == GussetConnectorType.NOERECTIONANGLES | Continuous == true) return true;
      return false;
   }
   /// <summary>
   /// Uses exactly the same chain of conditions as the angle-length predicate above, so the two
   /// always return the same value.
   /// </summary>
   public bool RightConnectorClipAnglesSupportLeH_Visible()
   { 
      if (HasRightBeam)
         if (HasFullEndPlateAtRightSide == false & HasRightBeam == true)
            if (RColCnx_CA_WeldedToSupport == ConnectionTypes.BOLTINGCLIPANGLES | RColCnx_CA_WeldedToBeam == ConnectionTypes.BOLTINGCLIPANGLES)
               if (RColCnx_ClipType == GussetConnectorType.NOERECTIONANGLES | Continuous == true) return true;
      return false;
   }

   /// <summary>
   /// Left-beam mirror of the right description test: a SINGLEANGLE clip, no left full end plate
   /// and a non-continuous joint.
   /// </summary>
   public bool LeftBeamColumnPlateDescription_Visible()
   {
      if (HasLeftBeam)
         if (HasFullEndPlateAtLeftSide == false & HasLeftBeam == true & LColCnx_ClipType == GussetConnectorType.SINGLEANGLE & Continuous == false) return true;
      return false;
   }
   /// <summary>
   /// Left-beam mirror of the angle-length test, using the left column connector's bolting choices
   /// and clip type.
   /// </summary>
   public bool LeftBeamColumnPlateConnectorAngleLength_Visible()
   {
      if (HasLeftBeam)
         if (HasFullEndPlateAtLeftSide == false & HasLeftBeam == true)
            if (LColCnx_CA_WeldedToSupport == ConnectionTypes.BOLTINGCLIPANGLES | LColCnx_CA_WeldedToBeam == ConnectionTypes.BOLTINGCLIPANGLES)
               if (LColCnx_ClipType == GussetConnectorType.NOERECTIONANGLES | Continuous == true) return true;
      return false;
   }
   /// <summary>
   /// Identical conditions to the left angle-length predicate above, so the two always agree.
   /// </summary>
   public bool LeftConnectorClipAnglesSupportLeH_Visible()
   {
      if (HasLeftBeam)
         if (HasFullEndPlateAtLeftSide == false & HasLeftBeam == true)
            if (LColCnx_CA_WeldedToSupport == ConnectionTypes.BOLTINGCLIPANGLES | LColCnx_CA_WeldedToBeam == ConnectionTypes.BOLTINGCLIPANGLES)
               if (LColCnx_ClipType == GussetConnectorType.NOERECTIONANGLES | Continuous == true) return true;
      return false;
   }

   #region UR Brace

   /// <summary>
   /// Needs a UR brace and the Manual gusset dimension method. It gives false whenever
   /// LowerBraceInKJoint reports true for the UR brace code.
   /// </summary>
   public bool UpperRightBraceGussetPlateVerLength_Visible()
   { 
      if (HasURBrace)
         if (Manual == GussetDimensionCalculationMethod.Manual)
            if (LowerBraceInKJoint(BRACE_UR_CODE) == false)
             return true;
      return false;
   }
   /// <summary>
   /// Adds a right-beam requirement to the vertical-length conditions above, so a column-only joint
   /// gives false here even in manual mode.
   /// </summary>
   public bool UpperRightBraceGussetPlateHorLength_Visible()
   { 
      if (HasURBrace)
         if (Manual == GussetDimensionCalculationMethod.Manual)
            if (HasRightBeam)
               if (LowerBraceInKJoint(BRACE_UR_CODE) == false)
                     return true;
      return false;
   }
   /// <summary>
   /// Needs a UR brace whose section and rotation pass IsBraceIOrTeeWithClawAnglesOrSplicePlates,
   /// and URBrace_WithPlates must also be set.
   /// </summary>
   public bool UpperRightBraceSplicePlatesDescription_Visible()
   { 
      if (HasURBrace)
         if (IsBraceIOrTeeWithClawAnglesOrSplicePlates(URBrace_Section, URBrace_Rotation) == true)
            if (URBrace_WithPlates == true) return true;
      return false;
   }
   /// <summary>
   /// Requires a UR brace with a NOERECTIONANGLES column clip, no right full end plate, and at
   /// least one bolted side. It also requires the joint to be non-continuous or to lack a right
   /// beam, and the brace to be outside a K-joint lower position.
   /// </summary>
   public bool GussetToColumnUpperRightBracePlateConnectorAngleLength_Visible()
   { 
      if (HasFullEndPlateAtRightSide == false & HasURBrace)
         if (HasFullEndPlateAtRightSide == false & URColCnx_ClipType == GussetConnectorType.NOERECTIONANGLES)
            if (URColCnx_CA_WeldedToSupport == ConnectionTypes.BOLTINGCLIPANGLES | URColCnx_CA_WeldedToBeam == ConnectionTypes.BOLTINGCLIPANGLES)
               if (Continuous == false | HasRightBeam == false)
                  if (LowerBraceInKJoint(BRACE_UR_CODE) == false)
                     return true;
      return false;
   }
   /// <summary>
   /// This reads as (no right end plate and a NOERECTIONANGLES clip) or (continuous with a right
   /// beam), and the next line as (support side not welded) or (continuous with a right beam).
   /// Example: a continuous joint with a right beam passes both lines for any clip type or weld
   /// choice, and is then gated only by the K-joint check.
   /// </summary>
   public bool UpperRightConnectorColumnClipAnglesSupportLeH_Visible()
   { 
      if (HasFullEndPlateAtRightSide == false & HasURBrace)
         if (HasFullEndPlateAtRightSide == false & URColCnx_ClipType == GussetConnectorType.NOERECTIONANGLES | Continuous == true & HasRightBeam == true)
            if (URColCnx_CA_WeldedToSupport != ConnectionTypes.WELDINGCLIPANGLES | Continuous == true & HasRightBeam == true)
               if (LowerBraceInKJoint(BRACE_UR_CODE) == false)
                  return true;
      return false;
   }
   /// <summary>
   /// Gusset-to-beam connector for the UR brace: a right beam, a NOERECTIONANGLES beam clip, and
   /// bolting on either the support or the beam side.
   /// </summary>
   public bool GussetToBeamUpperRightBracePlateConnectorAngleLength_Visible()
   {
      if (HasURBrace)
         if (HasRightBeam)
            if (URBeamCnx_ClipType == GussetConnectorType.NOERECTIONANGLES)
               if (URBeamCnx_CA_WeldedToSupport == ConnectionTypes.BOLTINGCLIPANGLES | URBeamCnx_CA_WeldedToBeam == ConnectionTypes.BOLTINGCLIPANGLES)
                  return true;
      return false;
   }
   /// <summary>
   /// Unlike the angle-length test above, only the support-side bolting counts here. Bolting on the
   /// beam side alone gives false.
   /// </summary>
   public bool UpperRightConnectorBeamClipAnglesSupportLeH_Visible()
   {
      if (HasURBrace)
         if (HasRightBeam)
            if (URBeamCnx_ClipType == GussetConnectorType.NOERECTIONANGLES)
               if (URBeamCnx_CA_WeldedToSupport == ConnectionTypes.BOLTINGCLIPANGLES)
                  return true;
      return false;
   }

   #endregion

   #region UL Brace

   /// <summary>
   /// Upper-left mirror of the vertical-length test: manual mode, and not a lower brace in a
   /// K-joint for the UL code.
   /// </summary>
   public bool UpperLeftBraceGussetPlateVerLength_Visible()
   { 
      if (HasULBrace)
         if (Manual == GussetDimensionCalculationMethod.Manual)
            if (LowerBraceInKJoint(BRACE_UL_CODE) == false)
                  return true;
      return false;
   }
   
   /// <summary>
   /// Upper-left horizontal length, which additionally needs a left beam.
   /// </summary>
   public bool UpperLeftBraceGussetPlateHorLength_Visible()
   { 
      if (HasULBrace)
         if (Manual == GussetDimensionCalculationMethod.Manual)
            if (HasLeftBeam)
               if (LowerBraceInKJoint(BRACE_UL_CODE) == false)
                  return true;
      return false;
   }

   /// <summary>
   /// Needs a UL brace whose section and rotation pass the claw-angle or splice-plate check, with
   /// ULBrace_WithPlates set. Here the inner if nests the last one without braces.
   /// </summary>
   public bool UpperLeftBraceSplicePlatesDescription_Visible()
   { 
      if (HasULBrace)
         if (IsBraceIOrTeeWithClawAnglesOrSplicePlates(ULBrace_Section, ULBrace_Rotation) == true)
         if (ULBrace_WithPlates == true) return true;
      return false;
   }

   /// <summary>
   /// Upper-left mirror of the column connector angle-length test, using the left end-plate flag,
   /// the UL clip and bolting choices, and the left beam.
   /// </summary>
   public bool GussetToColumnUpperLeftBracePlateConnectorAngleLength_Visible()
   { 
      if (HasFullEndPlateAtLeftSide == false & HasULBrace)
         if (HasFullEndPlateAtLeftSide == false & ULColCnx_ClipType == GussetConnectorType.NOERECTIONANGLES)
            if (ULColCnx_CA_WeldedToSupport == ConnectionTypes.BOLTINGCLIPANGLES | ULColCnx_CA_WeldedToBeam == ConnectionTypes.BOLTINGCLIPANGLES)
               if (Continuous == false | HasLeftBeam == false)
                     if (LowerBraceInKJoint(BRACE_UL_CODE) == false)
                        return true;
      return false;
   }

   /// <summary>
   /// Same grouping as the upper-right version: (no left end plate and a NOERECTIONANGLES clip) or
   /// (continuous with a left beam). The next line applies (support side not welded) or (continuous
   /// with a left beam).
   /// </summary>
   public bool UpperLeftConnectorColumnClipAnglesSupportLeH_Visible()
   { 
      if (HasFullEndPlateAtLeftSide == false & HasULBrace)
         if (HasFullEndPlateAtLeftSide == false & ULColCnx_ClipType == GussetConnectorType.NOERECTIONANGLES | Continuous == true & HasLeftBeam == true)
            if (ULColCnx_CA_WeldedToSupport != ConnectionTypes.WELDINGCLIPANGLES | Continuous == true & HasLeftBeam == true)
               if (LowerBraceInKJoint(BRACE_UL_CODE) == false)
                  return true;
      return false;
   }

   /// <summary>
   /// Gusset-to-beam connector for the UL brace: a left beam, a NOERECTIONANGLES beam clip, and
   /// either side bolted.
   /// </summary>
   public bool GussetToBeamUpperLeftBracePlateConnectorAngleLength_Visible()
   {
      if (HasULBrace)
         if (HasLeftBeam)
            if (ULBeamCnx_ClipType == GussetConnectorType.NOERECTIONANGLES)
               if (ULBeamCnx_CA_WeldedToSupport == ConnectionTypes.BOLTINGCLIPANGLES | ULBeamCnx_CA_WeldedToBeam == ConnectionTypes.BOLTINGCLIPANGLES)
                  return true;
      return false;
   }

   /// <summary>
   /// For the UL beam connector, only support-side bolting is accepted.
   /// </summary>
   public bool UpperLeftConnectorBeamClipAnglesSupportLeH_Visible()
   {
      if (HasULBrace)
         if (HasLeftBeam)
            if (ULBeamCnx_ClipType == GussetConnectorType.NOERECTIONANGLES)
               if (ULBeamCnx_CA_WeldedToSupport == ConnectionTypes.BOLTINGCLIPANGLES)
                  return true;
      return false;
   }

   #endregion

   #region LL Brace
   /// <summary>
   /// Lower-left vertical length: an LL brace, manual mode, and LowerBraceInKJoint false for the LL
   /// code.
   /// </summary>
   public bool LowerLeftBraceGussetPlateVerLength_Visible()
   { 
      if (HasLLBrace)
         if (Manual == GussetDimensionCalculationMethod.Manual)
            if (LowerBraceInKJoint(BRACE_LL_CODE) == false)
                  return true;
      return false;
   }
   
   /// <summary>
   /// Lower-left horizontal length, which additionally needs a left beam.
   /// </summary>
   public bool LowerLeftBraceGussetPlateHorLength_Visible()
   { 
      if (HasLLBrace)
         if (Manual == GussetDimensionCalculationMethod.Manual)
            if (HasLeftBeam)
               if (LowerBraceInKJoint(BRACE_LL_CODE) == false)
                  return true;
      return false;
   }

   /// <summary>
   /// LL splice-plate description: the section and rotation must pass the claw-angle or
   /// splice-plate check, and LLBrace_WithPlates must be set.
   /// </summary>
   public bool LowerLeftBraceSplicePlatesDescription_Visible()
   { 
      if (HasLLBrace)
         if (IsBraceIOrTeeWithClawAnglesOrSplicePlates(LLBrace_Section, LLBrace_Rotation) == true)
         if (LLBrace_WithPlates == true) return true;
      return false;
   }
   #endregion
   #endregion

}
}
