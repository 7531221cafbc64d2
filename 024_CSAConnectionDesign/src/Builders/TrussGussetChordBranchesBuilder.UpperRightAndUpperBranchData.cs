using System;
using ConnectionDesignFramework.Database;
using ConnectionDesignFramework.Joint;
using CSAConnectionDesign.CSAS16_2014.Design.Braces;
using MathExtensions;
using SteelFrameConnectionElements;
using SteelFrameConnectionElements.Calculators;
namespace CSAConnectionDesign.Builders
{
 internal partial class TrussGussetChordBranchesBuilder
 {
  #region Upper portion attributes for connection to outside
  /// <summary>
  /// Builds the attached plate depth for CalcData.
  /// </summary>
  /// <returns>The attached plate depth.</returns>
  double GetUpperRightBranchAttachedPlateDepth()
  {
   //
   // Unlike the case of the bottom chord builder, we do not need the alignment (flush/taper) adjustment.  
   // We will always use the width of outstanding leg here.
   //
   switch (m_joint.UpperRightBranchSection.Shape)
   {
    case SectionShapes.L:
    case SectionShapes.HSS_RECT:
    case SectionShapes.HSS_CIRC:
    case SectionShapes.WideFlangeAttachedToItsStem:
    case SectionShapes.WTFlush:
    case SectionShapes.WTTaped:
     return UpperRightBranchVerticalData().InPlaneDepth;

    case SectionShapes.DoubleAngleLopSidedWithInterlocking:
    case SectionShapes.DoubleAngleShortLegsTogetherWithInterlocking:
     // Interlocked double angles that are hollow bolted take the attached connection width.
     // Otherwise they keep the in-plane depth.
     if (m_joint.UpperRightBranchIsHollowBolted)
      return m_joint.UpperRightBranchHollowAttachedConnectionWidth;
     else
      return UpperRightBranchVerticalData().InPlaneDepth;

    case SectionShapes.SingleTieRod:
     // A bolted tie rod uses its attached connection width in place of the section depth.
     if (m_joint.UpperRightBranchIsTieRodBolted)
      return m_joint.UpperRightBranchTieRodAttachedConnectionWidth;
     else
      return UpperRightBranchVerticalData().InPlaneDepth;

    default:
     // Shapes not listed here are rejected, so a new shape must be added to every shape switch in
     // this class.
     throw new ArgumentException("Brace section shape not allowed");
   }
  }
  /// <summary>
  /// Builds the tab plate material for CalcData.
  /// </summary>
  /// <returns>The tab plate material.</returns>
  Material GetUpperRightBranchTabPlateMaterial()
  {
   // Hollow bolting is tested before tie rod bolting, and the hollow end connection type then
   // picks which plate material applies.
   if (m_joint.UpperRightBranchIsHollowBolted)
   {
    switch (m_joint.UpperRightBranchDirectlyBoltedEndConnectionType)
    {
     case HollowSectionEndConnectionType.TeeWithFilletWelds:
     case HollowSectionEndConnectionType.TeeWithGrooveWelds:
     case HollowSectionEndConnectionType.TeeWithSingleWeld:
      return m_joint.UpperRightBranchDirectlyBoltedEndTeeConnectorMaterial;

     case HollowSectionEndConnectionType.SlottedEndPlateWithFilletWelds:
     case HollowSectionEndConnectionType.SlottedEndPlateWithGrooveWelds:
     case HollowSectionEndConnectionType.SlottedEndPlateWithWeld:
      return m_joint.UpperRightBranchDirectlyBoltedEndPlateMaterial;

     // An unspecified end connection falls back to the branch's own material.
     case HollowSectionEndConnectionType.Unspecified:
      return m_joint.UpperRightBranchMaterial;

     default:
      throw new ArgumentException();
    }
   }
   else if (m_joint.UpperRightBranchIsTieRodBolted)
    return m_joint.UpperRightBranchDirectlyBoltedTieRodPlateMaterial;
   else
    return m_joint.UpperRightBranchMaterial;
  }
  /// <summary>
  /// Builds the hollow end connection type for CalcData.
  /// </summary>
  /// <returns>The nullable hollow end connection type.</returns>
  HollowSectionEndConnectionType? GetUpperRightBranchHollowEndConnectionType()
  {
   // The end connection type is only meaningful when hollow bolted. Every other case gets null.
   if (m_joint.UpperRightBranchIsHollowBolted)
    return m_joint.UpperRightBranchDirectlyBoltedEndConnectionType;
   else
    return null;
  }
  /// <summary>
  /// Builds the bolted plate tee connector type for CalcData.
  /// </summary>
  /// <returns>The nullable end tee connector type.</returns>
  EndTeeConnectorType? GetUpperRightBranchBoltedPlateTeeConnectorType()
  {
    // A tee connector type is returned only for the three tee end connections. Slotted plates and
    // unspecified connections fall through to null.
    if (m_joint.UpperRightBranchIsHollowBolted)
    {
      switch (m_joint.UpperRightBranchDirectlyBoltedEndConnectionType)
      {
        case HollowSectionEndConnectionType.TeeWithFilletWelds:
        case HollowSectionEndConnectionType.TeeWithGrooveWelds:
        case HollowSectionEndConnectionType.TeeWithSingleWeld:
          return m_joint.UpperRightBranchDirectlyBoltedEndTeeConnectorType;
      }
    }

   return null;
  }
  /// <summary>
  /// Builds the end tee connector section depth for CalcData.
  /// </summary>
  /// <returns>The nullable end tee connector section depth.</returns>
  Double? GetUpperRightBanchEndTeeConnectorSectionDepth()
  {
   if (m_joint.UpperRightBranchIsHollowBolted)
   {
    // The section dimension is returned only for a fillet-welded tee built from a rolled shape.
    // Every other tee or plate case gets null.
    if ((m_joint.UpperRightBranchDirectlyBoltedEndConnectionType == HollowSectionEndConnectionType.TeeWithFilletWelds)
      && (m_joint.UpperRightBranchDirectlyBoltedEndTeeConnectorType == EndTeeConnectorType.Shape))
     return m_joint.UpperRightBranchDirectlyBoltedEndTeeSection.d;
    else
     return null;
   }
   else
   {
    return null;
   }
  }
  /// <summary>
  /// Builds the end tee connector section stem thickness for CalcData.
  /// </summary>
  /// <returns>The nullable end tee connector section stem thickness.</returns>
  Double? GetUpperRightBanchEndTeeConnectorSectionStemThickness()
  {
   if (m_joint.UpperRightBranchIsHollowBolted)
   {
    if ((m_joint.UpperRightBranchDirectlyBoltedEndConnectionType == HollowSectionEndConnectionType.TeeWithFilletWelds)
      && (m_joint.UpperRightBranchDirectlyBoltedEndTeeConnectorType == EndTeeConnectorType.Shape))
     return m_joint.UpperRightBranchDirectlyBoltedEndTeeSection.tw;
    else
     return null;
   }
   else
    return null;
  }
  /// <summary>
  /// Builds the end tee connector section bf for CalcData.
  /// </summary>
  /// <returns>The nullable end tee connector section bf.</returns>
  Double? GetUpperRightBanchEndTeeConnectorSectionBf()
  {
   if (m_joint.UpperRightBranchIsHollowBolted)
   {
    if ((m_joint.UpperRightBranchDirectlyBoltedEndConnectionType == HollowSectionEndConnectionType.TeeWithFilletWelds)
      && (m_joint.UpperRightBranchDirectlyBoltedEndTeeConnectorType == EndTeeConnectorType.Shape))
     return m_joint.UpperRightBranchDirectlyBoltedEndTeeSection.bf;
    else
     return null;
   }
   else
    return null;
  }
  /// <summary>
  /// Builds the end tee connector section k for CalcData.
  /// </summary>
  /// <returns>The nullable end tee connector section k.</returns>
  Double? GetUpperRightBanchEndTeeConnectorSectionK()
  {
   if (m_joint.UpperRightBranchIsHollowBolted)
   {
    if ((m_joint.UpperRightBranchDirectlyBoltedEndConnectionType == HollowSectionEndConnectionType.TeeWithFilletWelds)
      && (m_joint.UpperRightBranchDirectlyBoltedEndTeeConnectorType == EndTeeConnectorType.Shape))
     return m_joint.UpperRightBranchDirectlyBoltedEndTeeSection.k;
    else
     return null;
   }
   else
    return null;
  }
  /// <summary>
  /// Builds the hollow section thickness for CalcData.
  /// </summary>
  /// <returns>The nullable hollow section thickness.</returns>
  Double? GetUpperRightBranchHollowSectionThickness()
  {
   // The hollow section thickness, Fy and Fu are only supplied when hollow bolted. Otherwise they
   // are null.
   if (m_joint.UpperRightBranchIsHollowBolted)
    return UpperRightBranchVerticalData().ConnectedThickness;
   else
    return null;
  }
  /// <summary>
  /// Builds the hollow section material Fy for CalcData.
  /// </summary>
  /// <returns>The nullable hollow section material Fy.</returns>
  Double? GetUpperRightBranchHollowSectionMaterialFy()
  {
   if (m_joint.UpperRightBranchIsHollowBolted)
    return m_joint.UpperRightBranchMaterial.Fy;
   else
    return null;
  }
  /// <summary>
  /// Builds the hollow section material Fu for CalcData.
  /// </summary>
  /// <returns>The nullable hollow section material Fu.</returns>
  Double? GetUpperRightBranchHollowSectionMaterialFu()
  {
   if (m_joint.UpperRightBranchIsHollowBolted)
    return m_joint.UpperRightBranchMaterial.Fu;
   else
    return null;
  }
  /// <summary>
  /// Builds the section area for CalcData.
  /// </summary>
  /// <returns>Double; The section area.</returns>
  double GetUpperRightBranchSectionArea()
  {
   if (m_joint.UpperRightBranchSection.Shape == SectionShapes.WideFlangeAttachedToItsStem)
   {
    // At the 90 and 270 degree out-of-plane rotations the full catalogue area is used.
    if ((m_joint.UpperRightBranchRotation == BraceRotationAngle.Oop90Degree) || (m_joint.UpperRightBranchRotation == BraceRotationAngle.Oop270Degree))
     return m_joint.UpperRightBranchSection.Area;
    else
     return (2.0 * m_joint.UpperRightBranchSection.b - m_joint.UpperRightBranchSection.T) * m_joint.UpperRightBranchSection.T;
   }
   else
    return m_joint.UpperRightBranchSection.Area;
  }
  /// <summary>
  /// Builds the available transversal bolting length for CalcData.
  /// </summary>
  /// <returns>The nullable available transversal bolting length.</returns>
  Double? GetUpperRightBranchAttachedPlateAvailableTransaversalBoltingLength()
  {
   switch (m_joint.UpperRightBranchSection.Shape)
   {
    case SectionShapes.WideFlangeAttachedToItsStem:
    case SectionShapes.WTTaped:
     // Only one outstanding leg thickness is taken off here, not the 1.5 used for angles, round
     // hollow sections and flush WTs.
     return UpperRightBranchVerticalData().InPlaneDepth - UpperRightBranchVerticalData().OutstandingLegThickness;

    case SectionShapes.DoubleAngleLopSidedWithInterlocking:
    case SectionShapes.DoubleAngleShortLegsTogetherWithInterlocking:
     // Interlocked double angles have a transversal bolting length only when hollow bolted.
     // Otherwise null is returned, not a depth.
     if (m_joint.UpperRightBranchIsHollowBolted)
      return m_joint.UpperRightBranchHollowAttachedConnectionWidth;
     else
      return null;

    case SectionShapes.L:
    case SectionShapes.HSS_CIRC:
    case SectionShapes.WTFlush:
     // One and a half leg thicknesses are taken off the in-plane depth. For example, a depth of
     // 100 and a thickness of 10 leave 100 − 15 = 85.
     return UpperRightBranchVerticalData().InPlaneDepth - 1.5 * UpperRightBranchVerticalData().OutstandingLegThickness;

    case SectionShapes.HSS_RECT:
     // Rectangular hollow sections keep their full in-plane depth, with nothing taken off.
     return UpperRightBranchVerticalData().InPlaneDepth;

    case SectionShapes.SingleTieRod:
     // A tie rod has a transversal bolting length only when it is bolted. Otherwise null is
     // returned.
     if (m_joint.UpperRightBranchIsTieRodBolted)
      return m_joint.UpperRightBranchTieRodAttachedConnectionWidth;
     else
      return null;

    default:
     throw new ArgumentException("Brace section shape not allowed");
   }
  }
  /// <summary>
  /// Builds the tab plate to brace weld strength for CalcData.
  /// </summary>
  /// <returns>Double; The tab plate to brace weld strength value.</returns>
  Double GetUpperRightBranchTabPlateToBraceWeldStrength()
  {
   // Hollow bolting is checked before tie rod bolting, so if both flags are set the hollow end
   // weld wins.
   if (m_joint.UpperRightBranchIsHollowBolted)
   {
    return m_joint.UpperRightBranchDirectlyBoltedEndWeld.Fexx;
   }
   if (m_joint.UpperRightBranchIsTieRodBolted)
   {
    return m_joint.UpperRightBranchDirectlyBoltedTieRodWeld.Fexx;
   }
   else
   {
    // When neither bolted case applies, the branch material Fy is returned in place of a weld
    // Fexx.
    return m_joint.UpperRightBranchMaterial.Fy;
   }
  }
  /// <summary>
  /// Builds the upper right brace set-back for CalcData.
  /// </summary>
  /// <returns>Double; The set-back value.</returns>
  Double GetUpperRightBranchSetback()
  {
   // Direct and hollow bolting share one setback field. A tie rod has its own, and any other
   // attachment gets zero.
   if (m_joint.UpperRightBranchIsDirectlyBoltedToGusset_T_L_T2L_C_I2C || m_joint.UpperRightBranchIsHollowBolted)
    return m_joint.UpperRightBranchSetBack;
   if (m_joint.UpperRightBranchIsTieRodBolted)
    return m_joint.UpperRightBranchDirectlyBoltedTieRodSetback;
   return 0.0;
  }
  /// <summary>
  /// Builds the maximum permissible number of bolt rows for CalcData.
  /// </summary>
  /// <returns>Int32; The maximum permissible number of bolt rows value.</returns>
  Int32 GetUpperRightBranchMaxRows()
  {
   // For direct bolting, rows are limited by the in-plane depth.
   if (m_joint.UpperRightBranchIsDirectlyBoltedToGusset_T_L_T2L_C_I2C)
    return GetMaxRows(
     m_joint.UpperRightBranchSection.Shape, UpperRightBranchVerticalData().InPlaneDepth,
     UpperRightBranchVerticalData().OutstandingLegThickness,
     m_joint.UpperRightBranchDirectlyBoltedBolt.Diameter,
     m_joint.UpperRightBranchDirectlyBoltedLeV,
     m_joint.UpperRightBranchDirectlyBoltedSpaV);

   // For hollow bolting, rows are limited by the attached connection width instead. Both paths use
   // the direct-bolted bolt, edge distance and spacing.
   if (m_joint.UpperRightBranchIsHollowBolted)
    return GetMaxRows(m_joint.UpperRightBranchSection.Shape,
     m_joint.UpperRightBranchHollowAttachedConnectionWidth,
     UpperRightBranchVerticalData().OutstandingLegThickness,
     m_joint.UpperRightBranchDirectlyBoltedBolt.Diameter,
     m_joint.UpperRightBranchDirectlyBoltedLeV,
     m_joint.UpperRightBranchDirectlyBoltedSpaV);

   // Any other attachment, tie rods included, is allowed two rows.
   return 2;
  }
  /// <summary>
  /// Builds the upper right branch attached plate thickness for CalcData.
  /// </summary>
  /// <returns>Double; The upper right branch attached plate thickness.</returns>
  double GetUpperRightBranchAttachedPlateThickness()
  {
   if (m_joint.UpperRightBranchIsHollowBolted)
   {
    switch (m_joint.UpperRightBranchDirectlyBoltedEndConnectionType)
    {
     // Only fillet-welded tees branch on connector type. Groove and single-weld tees always use
     // the plate thickness.
     case HollowSectionEndConnectionType.TeeWithFilletWelds:
      switch (m_joint.UpperRightBranchDirectlyBoltedEndTeeConnectorType)
      {
       case EndTeeConnectorType.Shape:
        return m_joint.UpperRightBranchDirectlyBoltedEndTeeSection.tw;

       case EndTeeConnectorType.Plates:
        return m_joint.UpperRightBranchDirectlyBoltedEndTeePlateThickness;

       default:
        throw new ArgumentException("Unknown tee connector type");
      }

     case HollowSectionEndConnectionType.TeeWithGrooveWelds:
     case HollowSectionEndConnectionType.TeeWithSingleWeld:
      return m_joint.UpperRightBranchDirectlyBoltedEndTeePlateThickness;

     case HollowSectionEndConnectionType.SlottedEndPlateWithFilletWelds:
     case HollowSectionEndConnectionType.SlottedEndPlateWithGrooveWelds:
     case HollowSectionEndConnectionType.SlottedEndPlateWithWeld:
      return m_joint.UpperRightBranchDirectlyBoltedEndPlateThickness;

     case HollowSectionEndConnectionType.Unspecified:
      // An unspecified end connection has no separate plate, so the branch's own connected
      // thickness is used.
      return UpperRightBranchVerticalData().ConnectedThickness;

     default:
      throw new ArgumentException("Connection type should be slotted or tee");
    }
   }
   else if (m_joint.UpperRightBranchIsTieRodBolted)
    return m_joint.UpperRightBranchDirectlyBoltedTieRodPlateThickness;
   else
   {
    switch (m_joint.UpperRightBranchSection.Shape)
    {
     case SectionShapes.L:
     case SectionShapes.DoubleAngleLopSidedWithInterlocking:
     case SectionShapes.DoubleAngleShortLegsTogetherWithInterlocking:
     case SectionShapes.HSS_RECT:
     case SectionShapes.HSS_CIRC:
     case SectionShapes.WideFlangeAttachedToItsStem:
      return UpperRightBranchVerticalData().ConnectedThickness;

     case SectionShapes.WTFlush:
     case SectionShapes.WTTaped:
      // A WT contributes half of its connected thickness. For example, a connected thickness of 20
      // gives 10.
      return 0.5 * UpperRightBranchVerticalData().ConnectedThickness;

     default:
      throw new ArgumentException("Brace section shape not allowed");
    }
   }
  }
  /// <summary>
  /// Builds the upper right branch tee cap plate thickness for Calc Data.
  /// </summary>
  /// <returns>Double?; The upper right branch tee cap plate thickness.</returns>
  Double? GetUpperRightBranchTeeCapPlateThickness()
  {
   if (m_joint.UpperRightBranchIsHollowBolted)
   {
    switch (m_joint.UpperRightBranchDirectlyBoltedEndConnectionType)
    {
     // Only tee end connections have a cap plate. A rolled shape uses its flange thickness and a
     // built-up tee uses its flange plate thickness.
     case HollowSectionEndConnectionType.TeeWithFilletWelds:
     case HollowSectionEndConnectionType.TeeWithGrooveWelds:
     case HollowSectionEndConnectionType.TeeWithSingleWeld:

      switch (m_joint.UpperRightBranchDirectlyBoltedEndTeeConnectorType)
      {
       case EndTeeConnectorType.Shape:
        return m_joint.UpperRightBranchDirectlyBoltedEndTeeSection.tf;

       case EndTeeConnectorType.Plates:
        return m_joint.UpperRightBranchDirectlyBoltedEndTeeFlangePlateThickness;

       default:
        throw new ArgumentException("Unknown tee connector type");
      }

     default:
      return null;
    }
   }
   else
    return null;
  }
  /// <summary>
  /// Builds the upper right branch bolted end plate to gusset weld size for Calc Data.
  /// </summary>
  /// <returns>Double?;</returns>
  Double? GetUpperRightBranchBoltedEndPlateWeldSize()
  {
   // Hollow bolting takes precedence over tie rod bolting. Unbolted branches return null.
   if (m_joint.UpperRightBranchIsHollowBolted)
    return m_joint.UpperRightBranchDirectlyBoltedEndWeldSize;
   else if (m_joint.UpperRightBranchIsTieRodBolted)
    return m_joint.UpperRightBranchDirectlyBoltedTieRodWeldSize;
   else
    return null;
  }
  /// <summary>
  /// Builds the upper right branch tee plate to tee cap plate weld size for Calc Data.
  /// </summary>
  /// <returns>Double?;</returns>
  Double? GetUpperRightBranchBoltedEndTeePlateToCapWeldSize()
  {
   if (m_joint.UpperRightBranchIsHollowBolted)
   {
    switch (m_joint.UpperRightBranchDirectlyBoltedEndConnectionType)
    {
     case HollowSectionEndConnectionType.TeeWithFilletWelds:
     case HollowSectionEndConnectionType.TeeWithGrooveWelds:
     case HollowSectionEndConnectionType.TeeWithSingleWeld:

      switch (m_joint.UpperRightBranchDirectlyBoltedEndTeeConnectorType)
      {
       case EndTeeConnectorType.Shape:
        // A rolled tee shape has no stem-to-flange weld, so zero is returned instead of null. This
        // keeps it apart from the non-tee cases, which return null.
        return 0.0;

       case EndTeeConnectorType.Plates:
        return m_joint.UpperRightBranchDirectlyBoltedTeeStemFlangeWeldSize;

       default:
        throw new ArgumentException("Unknown tee connector type");
      }

     default:
      return null;
    }
   }
   else
    return null;
  }
  /// <summary>
  /// Builds the upper right branch bolted end tab plate weld length for Calc Data.
  /// </summary>
  /// <returns>Double?;</returns>
  Double? GetUpperRightBranchBoltedEndPlateWeldLength()
  {
   // The hollow case reads the slotted-plate weld length for every end connection type, tees
   // included.
   if (m_joint.UpperRightBranchIsHollowBolted)
    return m_joint.UpperRightBranchDirectlyBoltedEndPlateSlottedWeldLength;
   else if (m_joint.UpperRightBranchIsTieRodBolted)
    return m_joint.UpperRightBranchDirectlyBoltedTieRodWeldLength;
   else
    return null;
  }

  Double? GetUpperRightBranchBottomFlangeThickness()
  {
   // The bottom flange thickness and k are supplied only for angles. Every other shape returns
   // null.
   if (m_joint.UpperRightBranchSection.Shape == SectionShapes.L)
    return m_joint.UpperRightBranchSection.tfBot;
   else
    return null;
  }

  Double? GetUpperRightBranchBottomK()
  {
   if (m_joint.UpperRightBranchSection.Shape == SectionShapes.L)
    return m_joint.UpperRightBranchSection.kBot;
   else
    return null;
  }
  /// <summary>
  /// Used by the calc data builder for calculating the polygons sector percentages values for linear horizontal force application
  /// method.
  /// </summary>
  /// <returns>The gusset dispersion width info.</returns>
  GussetDispersionWidthInfo CreateUpperRightBranchGussetDispersionLengths()
  {
   double l1, l2, l3;
   // The constructor takes the outside and chord-side values in that order, followed by the gusset
   // vertexes and the connection points.
   var calculator = new WhitmoreSectionLengths(m_joint.UpperRightBranchFastenedLengthOutside, m_joint.UpperRightBranchFastenedLengthChordSide, m_joint.UpperGussetVertexes, m_joint.UpperRightBranchConnectionOutsidePoint, m_joint.UpperRightBranchConnectionChordSidePoint, m_joint.UpperRightBranchConnectionWhitmoreChordSidePoint, m_joint.UpperRightBranchConnectionWhitmoreOutsidePoint, m_joint.UpperRightBranchConnectionWhitmoreNextPoint, BracePosition.Up, true, false);
   // The index arrays must come in this order: column side, chord side, gusset column side, gusset
   // chord side.
   calculator.Calculate(
       GetUpperRightBranchColumnSideIndexes(),
       GetUpperRightBranchChordSideIndexes(),
       GetUpperRightBranchGussetColumnSideIndexes(),
       GetUpperRightBranchGussetChordSideIndexes(),
       out l1,
       out l2,
       out l3);
   // The three lengths are passed on in the order the calculator wrote them.
   return new GussetDispersionWidthInfo(l1, l2, l3);
  }
  /// <summary>
  /// Calculates the upper right branch chord 
  /// side indexes.
  /// </summary>
  /// <returns>The upper right branch chord side indexes.</returns>
  Int32[] GetUpperRightBranchChordSideIndexes()
  {
   return GetUpperPortionBranchesChordSideIndexes();
  }
  /// <summary>
  /// Calculates the upper right branch column 
  /// side indexes.
  /// </summary>
  /// <returns>The upper right branch column side indexes.</returns>
  Int32[] GetUpperRightBranchColumnSideIndexes()
  {
   // right gusset indexes
   switch (m_joint.UpperGussetVertexes.Length)
   {
    // Six and five vertices take the last two indexes. Every other count, including four, falls
    // back to 2 and 3.
    case 6:
     return new[] { 4, 5 };

    case 5:
     return new[] { 3, 4 };

    default:
     return new[] { 2, 3 };
   }
  }
  /// <summary>
  /// Calculates the upper right branch gusset chord 
  /// side indexes.
  /// </summary>
  /// <returns>The upper right branch gusset chord side indexes.</returns>
  Int32[] GetUpperRightBranchGussetChordSideIndexes()
  {
   // The gusset chord-side and column-side index pairs are fixed and do not depend on the vertex
   // count.
   return new[] { 0, 1 };
  }
  /// <summary>
  /// Calculates the upper right branch gusset column 
  /// side indexes.
  /// </summary>
  /// <returns>The upper right branch gusset column side indexes.</returns>
  Int32[] GetUpperRightBranchGussetColumnSideIndexes()
  {
   return new[] { 2, 3 };
  }
  /// <summary>
  /// Builds the end tee connector cap plate transversal width for calc data.
  /// </summary>
  /// <returns>The nullable end tee connector cap plate transversal width.</returns>
  Double? GetUpperRightBranchEndTeeConnectorCapPlateTransversalWidth()
  {
   // The cap plate spans the branch's out-of-plane width plus a weld on each side plus a
   // clearance. For example, 150 + 2 × 8 + 5 = 171.
   if (m_joint.UpperRightBranchIsHollowBolted)
    return UpperRightBranchVerticalData().OutOfPlaneWidth + 2 * m_joint.UpperRightBranchDirectlyBoltedEndWeldSize + m_joint.UpperRightBranchDirectlyBoltedEndPlateBraceWeldClearance;
   else
    return null;
  }
  /// <summary>
  /// Gets the gusset unbraced length.
  /// </summary>
  /// <returns>The gusset's unbraced length.</returns>
  Double GetUpperRightBranchGussetUnbracedLength()
  {
   // This is the vertical distance from the working point to the chord face.
   double vertical =
    Chord().InPlaneDepth / 2 - m_joint.UpperGussetWorkingPointY;
   double angle =
    m_joint.UpperRightBranchSimpleSlopeAngle;

   // That vertical distance is turned into a distance along the slope and subtracted from the
   // chord-side point's x. For example, depth 300 and working point Y 50 give a vertical of 100.
   // At 30 degrees this becomes 100 / 0.5 = 200, so an x of 500 gives 300. An angle near zero
   // makes the sine tend to zero and the result blow up.
   return m_joint.UpperRightBranchConnectionChordSidePoint.x - vertical / MathEx.SinDeg(angle);
  }
  #endregion

  #region Upper portion attributes for slotted/round if/tr buckling
  /// <summary>
  /// Builds the attached plate depth for CalcData.
  /// </summary>
  /// <returns>The attached plate depth.</returns>
  double GetUpperBranchAttachedPlateDepth()
  {
   //
   // Unlike the case of the bottom chord builder, we do not need the alignment (flush/taper) adjustment.  
   // We will always use the width of outstanding leg here.
   //
   switch (m_joint.UpperBranchSection.Shape)
   {
    case SectionShapes.WTFlush:
    case SectionShapes.L:
    case SectionShapes.HSS_RECT:
    case SectionShapes.HSS_CIRC:
    case SectionShapes.WideFlangeAttachedToItsStem:
    case SectionShapes.WTTaped:
     return UpperBranchVerticalData().InPlaneDepth;

    case SectionShapes.DoubleAngleLopSidedWithInterlocking:
    case SectionShapes.DoubleAngleShortLegsTogetherWithInterlocking:
     if (m_joint.UpperBranchIsHollowBolted)
      return m_joint.UpperBranchHollowAttachedConnectionWidth;
     else
      return UpperBranchVerticalData().InPlaneDepth;

    case SectionShapes.SingleTieRod:
     if (m_joint.UpperBranchIsTieRodBolted)
      return m_joint.UpperBranchTieRodAttachedConnectionWidth;
     else
      return UpperBranchVerticalData().InPlaneDepth;

    default:
     throw new ArgumentException("Brace section shape not allowed");
   }
  }
  /// <summary>
  /// Builds the tab plate material for CalcData.
  /// </summary>
  /// <returns>The tab plate material.</returns>
  Material GetUpperBranchTabPlateMaterial()
  {
   if (m_joint.UpperBranchIsHollowBolted)
   {
    switch (m_joint.UpperBranchDirectlyBoltedEndConnectionType)
    {
     case HollowSectionEndConnectionType.TeeWithFilletWelds:
     case HollowSectionEndConnectionType.TeeWithGrooveWelds:
     case HollowSectionEndConnectionType.TeeWithSingleWeld:
      return m_joint.UpperBranchDirectlyBoltedEndTeeConnectorMaterial;

     case HollowSectionEndConnectionType.SlottedEndPlateWithFilletWelds:
     case HollowSectionEndConnectionType.SlottedEndPlateWithGrooveWelds:
     case HollowSectionEndConnectionType.SlottedEndPlateWithWeld:
      return m_joint.UpperBranchDirectlyBoltedEndPlateMaterial;

     case HollowSectionEndConnectionType.Unspecified:
      return m_joint.UpperBranchMaterial;

     default:
      throw new ArgumentException();
    }
   }
   else if (m_joint.UpperBranchIsTieRodBolted)
    return m_joint.UpperBranchDirectlyBoltedTieRodPlateMaterial;
   else
    return m_joint.UpperBranchMaterial;
  }
  /// <summary>
  /// Builds the hollow end connection type for CalcData.
  /// </summary>
  /// <returns>The nullable hollow end connection type.</returns>
  HollowSectionEndConnectionType? GetUpperBranchHollowEndConnectionType()
  {
   if (m_joint.UpperBranchIsHollowBolted)
    return m_joint.UpperBranchDirectlyBoltedEndConnectionType;
   else
    return null;
  }
  /// <summary>
  /// Builds the bolted plate tee connector type for CalcData.
  /// </summary>
  /// <returns>The nullable end tee connector type.</returns>
  EndTeeConnectorType? GetUpperBranchBoltedPlateTeeConnectorType()
  {
    if (m_joint.UpperBranchIsHollowBolted)
    {
      switch (m_joint.UpperBranchDirectlyBoltedEndConnectionType)
      {
        case HollowSectionEndConnectionType.TeeWithFilletWelds:
        case HollowSectionEndConnectionType.TeeWithGrooveWelds:
        case HollowSectionEndConnectionType.TeeWithSingleWeld:
          return m_joint.UpperBranchDirectlyBoltedEndTeeConnectorType;
      }
    }

   return null;
  }
  /// <summary>
  /// Builds the end tee connector section depth for CalcData.
  /// </summary>
  /// <returns>The nullable end tee connector section depth.</returns>
  Double? GetUpperBanchEndTeeConnectorSectionDepth()
  {
   if (m_joint.UpperBranchIsHollowBolted)
   {
    if ((m_joint.UpperBranchDirectlyBoltedEndConnectionType == HollowSectionEndConnectionType.TeeWithFilletWelds)
      && (m_joint.UpperBranchDirectlyBoltedEndTeeConnectorType == EndTeeConnectorType.Shape))
     return m_joint.UpperBranchDirectlyBoltedEndTeeSection.d;
    else
     return null;
   }
   else
    return null;
  }
  /// <summary>
  /// Builds the end tee connector section stem thickness for CalcData.
  /// </summary>
  /// <returns>The nullable end tee connector section stem thickness.</returns>
  Double? GetUpperBanchEndTeeConnectorSectionStemThickness()
  {
   if (m_joint.UpperBranchIsHollowBolted)
   {
    if ((m_joint.UpperBranchDirectlyBoltedEndConnectionType == HollowSectionEndConnectionType.TeeWithFilletWelds)
      && (m_joint.UpperBranchDirectlyBoltedEndTeeConnectorType == EndTeeConnectorType.Shape))
     return m_joint.UpperBranchDirectlyBoltedEndTeeSection.tw;
    else
     return null;
   }
   else
    return null;
  }
  /// <summary>
  /// Builds the end tee connector section bf for CalcData.
  /// </summary>
  /// <returns>The nullable end tee connector section bf.</returns>
  Double? GetUpperBanchEndTeeConnectorSectionBf()
  {
   if (m_joint.UpperBranchIsHollowBolted)
   {
    if ((m_joint.UpperBranchDirectlyBoltedEndConnectionType == HollowSectionEndConnectionType.TeeWithFilletWelds)
      && (m_joint.UpperBranchDirectlyBoltedEndTeeConnectorType == EndTeeConnectorType.Shape))
     return m_joint.UpperBranchDirectlyBoltedEndTeeSection.bf;
    else
     return null;
   }
   else
    return null;
  }
  /// <summary>
  /// Builds the end tee connector section k for CalcData.
  /// </summary>
  /// <returns>The nullable end tee connector section k.</returns>
  Double? GetUpperBanchEndTeeConnectorSectionK()
  {
   if (m_joint.UpperBranchIsHollowBolted)
   {
    if ((m_joint.UpperBranchDirectlyBoltedEndConnectionType == HollowSectionEndConnectionType.TeeWithFilletWelds)
      && (m_joint.UpperBranchDirectlyBoltedEndTeeConnectorType == EndTeeConnectorType.Shape))
     return m_joint.UpperBranchDirectlyBoltedEndTeeSection.k;
    else
     return null;
   }
   else
    return null;
  }
  /// <summary>
  /// Builds the hollow section thickness for CalcData.
  /// </summary>
  /// <returns>The nullable hollow section thickness.</returns>
  Double? GetUpperBranchHollowSectionThickness()
  {
   if (m_joint.UpperBranchIsHollowBolted)
    return UpperBranchVerticalData().ConnectedThickness;
   else
    return null;
  }
  /// <summary>
  /// Builds the hollow section material Fy for CalcData.
  /// </summary>
  /// <returns>The nullable hollow section material Fy.</returns>
  Double? GetUpperBranchHollowSectionMaterialFy()
  {
   if (m_joint.UpperBranchIsHollowBolted)
    return m_joint.UpperBranchMaterial.Fy;
   else
    return null;
  }
  /// <summary>
  /// Builds the section area for CalcData.
  /// </summary>
  /// <returns>Double; The section area.</returns>
  double GetUpperBranchSectionArea()
  {
   // This is the same flange-only area rule as for the upper right branch. For example, b = 200
   // and T = 15 give 5775.
   if (m_joint.UpperBranchSection.Shape == SectionShapes.WideFlangeAttachedToItsStem)
   {
    if ((m_joint.UpperBranchRotation == BraceRotationAngle.Oop90Degree) || (m_joint.UpperBranchRotation == BraceRotationAngle.Oop270Degree))
     return m_joint.UpperBranchSection.Area;
    else
     return (2.0 * m_joint.UpperBranchSection.b - m_joint.UpperBranchSection.T) * m_joint.UpperBranchSection.T;
   }
   else
    return m_joint.UpperBranchSection.Area;
  }
  /// <summary>
  /// Builds the available transversal bolting length for CalcData.
  /// </summary>
  /// <returns>The nullable available transversal bolting length.</returns>
  Double? GetUpperBranchAttachedPlateAvailableTransaversalBoltingLength()
  {
   switch (m_joint.UpperBranchSection.Shape)
   {
    case SectionShapes.WideFlangeAttachedToItsStem:
    case SectionShapes.WTTaped:
     return UpperBranchVerticalData().InPlaneDepth - UpperBranchVerticalData().OutstandingLegThickness;

    case SectionShapes.DoubleAngleLopSidedWithInterlocking:
    case SectionShapes.DoubleAngleShortLegsTogetherWithInterlocking:
     if (m_joint.UpperBranchIsHollowBolted)
      return m_joint.UpperBranchHollowAttachedConnectionWidth;
     else
      return null;

    case SectionShapes.L:
    case SectionShapes.HSS_CIRC:
    case SectionShapes.WTFlush:
     // For example, a depth of 100 and a thickness of 10 give 85.
     return UpperBranchVerticalData().InPlaneDepth - 1.5 * UpperBranchVerticalData().OutstandingLegThickness;

    case SectionShapes.HSS_RECT:
     return UpperBranchVerticalData().InPlaneDepth;

    case SectionShapes.SingleTieRod:
     if (m_joint.UpperBranchIsTieRodBolted)
      return m_joint.UpperBranchTieRodAttachedConnectionWidth;
     else
      return null;

    default:
     throw new ArgumentException("Brace section shape not allowed");
   }
  }
  /// <summary>
  /// Builds the tab plate to brace weld strength for CalcData.
  /// </summary>
  /// <returns>Double; The tab plate to brace weld strength value.</returns>
  Double GetUpperBranchTabPlateToBraceWeldStrength()
  {
   // Hollow bolting is checked first. If neither bolted case applies, the material Fy is returned.
   if (m_joint.UpperBranchIsHollowBolted)
   {
    return m_joint.UpperBranchDirectlyBoltedEndWeld.Fexx;
   }
   if (m_joint.UpperBranchIsTieRodBolted)
   {
    return m_joint.UpperBranchDirectlyBoltedTieRodWeld.Fexx;
   }
   else
   {
    return m_joint.UpperBranchMaterial.Fy;
   }
  }
  /// <summary>
  /// Builds the upper brace set-back for CalcData.
  /// </summary>
  /// <returns>Double; The set-back value.</returns>
  Double GetUpperBranchSetback()
  {
   // Direct and hollow bolting share one setback field. A tie rod uses its own, and any other
   // attachment gets zero.
   if (m_joint.UpperBranchIsDirectlyBoltedToGusset_T_L_T2L_C_I2C || m_joint.UpperBranchIsHollowBolted)
    return m_joint.UpperBranchSetBack;
   if (m_joint.UpperBranchIsTieRodBolted)
    return m_joint.UpperBranchDirectlyBoltedTieRodSetback;
   return 0.0;
  }
  #endregion
 }
}
