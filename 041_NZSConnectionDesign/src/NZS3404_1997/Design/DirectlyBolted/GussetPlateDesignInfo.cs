/*
 * Read-only value type describing a gusset plate for directly bolted design: material, hole type,
 * slot direction, thickness, longitudinal edge distance, outline vertexes and component type.
 * Yield and tensile strengths are not stored; they are read from the Material each time fyn or fun
 * is accessed.
 */
using MathExtensions.XYZ;
using SteelFrameConnectionElements;
using ConnectionDesignFramework.Database;

namespace NZSConnectionDesign.NZS3404_1997.Design.DirectlyBolted
{
   internal struct GussetPlateDesignInfo
   {
      private readonly Material m_material;
      private readonly HoleTypes m_holeType;
      private readonly SlotDirection m_slotDirection;
      private readonly double m_thickness;
      private readonly double m_longitudinalEdgeDistance;
      private readonly xyz[] m_vertexes;
      private readonly PlateComponentType m_gussetPlateComponentType;

      public GussetPlateDesignInfo(Material material, HoleTypes holeType, SlotDirection slotDirection, double gussetThickness, double longitudinalEdgeDistance, xyz[] vertexes, PlateComponentType gussetPlateComponentType)
      {
         m_material = material;
         m_holeType = holeType;
         m_slotDirection = slotDirection;
         m_thickness = gussetThickness;
         m_longitudinalEdgeDistance = longitudinalEdgeDistance;
         m_vertexes = vertexes;
         m_gussetPlateComponentType = gussetPlateComponentType;
      }

      public double fyn
      {
         get { return m_material.Fy; }
      }

      public double fun
      {
         get { return m_material.Fu; }
      }

      public HoleTypes HoleType
      {
         get { return m_holeType; }
      }

      public SlotDirection SlotDirection
      {
         get { return m_slotDirection; }
      }

      public double Thickness { get { return m_thickness; } }

      public double LongitudinalEdgeDistance { get { return m_longitudinalEdgeDistance; } }

      /// <summary>
      /// The vertex array is kept by reference, so changes the caller makes to that array show
      /// through this property; readonly fixes only the reference, not the elements.
      /// </summary>
      public xyz[] Vertexes { get { return m_vertexes; } }

      public PlateComponentType GussetPlateComponentType
      {
         get { return m_gussetPlateComponentType; }
      }
   }
}
