/*
 * Holds the input geometry, material and hole settings of an end plate as one value that is passed
 * around by copy. Every field is fixed at construction except the thickness, which has a setter.
 * Because this is a struct, setting Thickness changes only the copy it is called on, and any copy
 * taken earlier keeps the old value. The fy and fu properties read the yield and ultimate
 * strengths from the stored Material on each call instead of keeping their own copies.
 */
using SteelFrameConnectionElements;
using ConnectionDesignFramework.Database;
using ConnectionDesignFramework.Framework;

namespace ENConnectionDesign.EN1993_05.Design.EndPlate
{
   internal struct EndPlateDesignInfo
   {
      /// <summary>
      /// The only mutable field, so a thickness can be changed on a copy while every other
      /// dimension stays as constructed.
      /// </summary>
      double mThinckness;

      readonly double mLength;
      readonly double mWidth;
      readonly bool mIsFullDepth;
      readonly double mVerticalEdgeDistance;
      readonly double mHorizontalEdgeDistance;
      readonly double mInnerTopBoltBeamFlangeDistance;
      readonly double mFlushExtensionLength;
      readonly double mTopEdgeDistanceForTopConnectionPosition;
      readonly Material mMaterial;
      readonly HoleTypes mHoleType;
      readonly SlotDirection mSlotDirection;
      readonly ConnectionPosition mConnectionPosition;

      /// <summary>
      /// Arguments are stored as given, with no range or consistency checks, so zero or negative
      /// dimensions pass through unchanged to whatever reads them.
      /// </summary>
      public EndPlateDesignInfo(Material material, double tp, double length, double width, bool isFullDepth, double VerticalEdgeDistance, double HorizontalEdgeDistance, double TopEdgeDistanceForTopConnectionPosition, double InnerTopBoltBeamFlangeDistance, double FlushExtensionLength, HoleTypes HoleType, SlotDirection SlotDirection, ConnectionPosition ConnectionPosition)
      {
         mMaterial = material;
         mThinckness = tp;
         mLength = length;
         mWidth = width;
         mIsFullDepth = isFullDepth;

         mVerticalEdgeDistance = VerticalEdgeDistance;
         mHorizontalEdgeDistance = HorizontalEdgeDistance;
         mTopEdgeDistanceForTopConnectionPosition = TopEdgeDistanceForTopConnectionPosition;
         mInnerTopBoltBeamFlangeDistance = InnerTopBoltBeamFlangeDistance;
         mFlushExtensionLength = FlushExtensionLength;

         mHoleType = HoleType;
         mSlotDirection = SlotDirection;
         mConnectionPosition = ConnectionPosition;
      }

      /// <summary>
      /// Settable, unlike the other members; the change stays local to the struct instance, or the
      /// variable, it is made on.
      /// </summary>
      public double Thickness
      {
         get { return mThinckness; }
         set { mThinckness = value; }
      }

      public double Length
      {
         get { return mLength; }
      }

      public double Width
      {
         get { return mWidth; }
      }

      public bool IsFullDepth
      {
         get { return mIsFullDepth; }
      }

      public double VerticalEdgeDistance
      {
         get { return mVerticalEdgeDistance; }
      }

      public double HorizontalEdgeDistance
      {
         get { return mHorizontalEdgeDistance; }
      }

      public double TopEdgeDistanceForTopConnectionPosition
      {
         get { return mTopEdgeDistanceForTopConnectionPosition; }
      }

      public double InnerTopBoltBeamFlangeDistance
      {
         get { return mInnerTopBoltBeamFlangeDistance; }
      }

      public double FlushExtensionLength
      {
         get { return mFlushExtensionLength; }
      }

      public HoleTypes HoleType
      {
         get { return mHoleType; }
      }

      public SlotDirection SlotDirection
      {
         get { return mSlotDirection; }
      }

      public SteelFrameConnectionElements.ConnectionPosition ConnectionPosition
      {
         get { return mConnectionPosition; }
      }

      /// <summary>
      /// Forwards Material.Fy on every read, so the value follows the Material object given to the
      /// constructor.
      /// </summary>
      public double fy
      {
         get { return mMaterial.Fy; }
      }

      /// <summary>
      /// Forwards Material.Fu on every read, in the same way as fy.
      /// </summary>
      public double fu
      {
         get { return mMaterial.Fu; }
      }

   }
}
