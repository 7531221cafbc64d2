/*
 * Holds the cap plate's material, edge distances, distance to the column edge, pitch and hole
 * settings as read-only values set once in the constructor. CapPlateDesign reads them for its
 * geometry and capacity checks, while Fy and Fu are forwarded from the material.
 */
using ConnectionDesignFramework.Database;
using SteelFrameConnectionElements;
using SteelFrameConnectionElements.Connector;

namespace CSAConnectionDesign.CSAS16_2014.Design.CapPlate
{
   public struct PlateDesignInfo
   {
      readonly Material m_material;
      readonly double m_distanceToColumnEdge;
      readonly double m_horizontalEdgeDistance;
      readonly double m_verticalEdgeDistance;
      readonly HoleTypes m_holeType;
      readonly SlotDirection m_slotDirection;
      readonly double m_pitch;

      /// <summary>
      /// Pitch is the fifth parameter and the three edge and pitch values are all doubles. Passing
      /// them in the wrong order would compile without error.
      /// </summary>
      public PlateDesignInfo ( Material material, 
                               double distanceToColumnEdge, 
                               double horizontalEdgeDistance, 
                               double verticalEdgeDistance, 
                               double pitch,
                               HoleTypes holeType, 
                               SlotDirection slotDirection 
                               )
      {
         m_material = material;
         m_distanceToColumnEdge = distanceToColumnEdge;
         m_horizontalEdgeDistance = horizontalEdgeDistance;
         m_verticalEdgeDistance = verticalEdgeDistance;
         m_pitch = pitch;
         m_holeType = holeType;
         m_slotDirection = slotDirection;
      }

      public Material Material
      {
         get { return m_material; }
      }

      public double DistanceToColumnEdge
      {
         get { return m_distanceToColumnEdge; }
      }
      
      public HoleTypes HoleType
      {
         get { return m_holeType; }
      }

      public SlotDirection SlotDirection
      {
         get { return m_slotDirection; }
      }

      /// <summary>
      /// LeH returns the horizontal edge distance.
      /// </summary>
      public double LeH
      {
         get { return m_horizontalEdgeDistance; }
      }

      public double Pitch
      {
         get { return m_pitch; }
      }

      /// <summary>
      /// LeV returns the vertical edge distance.
      /// </summary>
      public double LeV
      {
         get {  return m_verticalEdgeDistance; }
      }

      /// <summary>
      /// Fy and Fu are read through the stored material each time rather than kept as separate
      /// fields.
      /// </summary>
      public double Fy
      {
         get { return m_material.Fy; }
      }

      public double Fu
      {
         get { return m_material.Fu; }
      }
   }
}
