/*
 * Holds end plate material, hole settings and bolt layout distances for the column splice design
 * as readonly values. EndPlateCSDesign reads DistanceToColumnEdge in the bolt line perimeter and
 * in the plate resistances. It reads Pitch only for rectangular sections, in spacing, maximum bolt
 * count and the width fit check. HoleType and SlotDirection feed the hole diameter and the edge
 * distance checks.
 */
using ConnectionDesignFramework.Database;

namespace ENConnectionDesign.EN1993_05.Design.EndPlateCS
{
   internal struct PlateDesignInfo
   {
      readonly Material mMaterial;
      readonly double mDistanceToColumnEdge;
      readonly double mHorizontalEdgeDistance;
      readonly double mVerticalEdgeDistance;
      readonly SteelFrameConnectionElements.HoleTypes mHoleType;
      readonly SteelFrameConnectionElements.SlotDirection mSlotDirection;
      readonly double mPitch;

      public PlateDesignInfo(Material material, double distanceToColumnEdge, double horizontalEdgeDistance, double verticalEdgeDistance, double pitch, SteelFrameConnectionElements.HoleTypes holeType, SteelFrameConnectionElements.SlotDirection slotDirection)
      {
         mMaterial = material;
         mDistanceToColumnEdge = distanceToColumnEdge;
         mHorizontalEdgeDistance = horizontalEdgeDistance;
         mVerticalEdgeDistance = verticalEdgeDistance;
         mPitch = pitch;
         mHoleType = holeType;
         mSlotDirection = slotDirection;
      }

      public Material Material
      {
         get { return mMaterial; }
      }

      /// <summary>
      /// Added on both sides of the section depth when the circular bolt line diameter is formed,
      /// and also passed to the circular and T-stub resistances.
      /// </summary>
      public double DistanceToColumnEdge
      {
         get { return mDistanceToColumnEdge; }
      }

      public SteelFrameConnectionElements.HoleTypes HoleType
      {
         get { return mHoleType; }
      }

      public SteelFrameConnectionElements.SlotDirection SlotDirection
      {
         get { return mSlotDirection; }
      }

      public double HorizontalEdgeDistance
      {
         get { return mHorizontalEdgeDistance; }
      }

      /// <summary>
      /// Bolt pitch for rectangular sections: with 3 columns it adds 2 × Pitch to the bolt width in
      /// the fit check.
      /// </summary>
      public double Pitch
      {
         get { return mPitch; }
      }

      public double VerticalEdgeDistance
      {
         get { return mVerticalEdgeDistance; }
      }
   }
}
