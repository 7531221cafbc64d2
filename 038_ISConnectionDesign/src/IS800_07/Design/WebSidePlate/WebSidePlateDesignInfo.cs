/*
 * Carries the fixed inputs of a web side plate design: plate material, vertical and horizontal
 * edge distances, and distances to the beam top edge and to the top of the girder. It also holds
 * the hole type, slot direction, connection position, and the stiffened-plate and gusset flags.
 * Values are stored as given; nothing is checked or derived here.
 */
namespace ISConnectionDesign.IS800_07.Design.WebSidePlate
{
   using System;

   using ConnectionDesignFramework.Database;

   using SteelFrameConnectionElements;
   using SteelFrameConnectionElements.Design;

   internal struct WebSidePlateDesignInfo
   {
      private readonly double m_verticalEdgeDistance;
      private readonly double m_horizontalEdgeDistance;
      private readonly Material m_material;
      private readonly HoleTypes m_holeType;
      private readonly SlotDirection m_slotDirection;
      private readonly ConnectionPosition m_connectionPosition;
      private readonly double m_distanceBeamTopEdge;
      private readonly double m_distanceTopGirder;
      private readonly bool m_stiffenPlate;
      private readonly bool m_isConnectedToGusset;

      /// <summary>
      /// lev is stored as the vertical edge distance and leh as the horizontal one. distTopEdge and
      /// distTopGirder become DistanceBeamTopEdge and DistanceTopGirder.
      /// </summary>
      public WebSidePlateDesignInfo(Material material, double lev, double leh, double distTopEdge, double distTopGirder, HoleTypes holeType, SlotDirection slotDirection, ConnectionPosition connectionPosition, bool stiffenPlate, bool isConnectedToGusset)
      {
         this.m_material = material;
         this.m_verticalEdgeDistance = lev;
         this.m_horizontalEdgeDistance = leh;
         this.m_distanceBeamTopEdge = distTopEdge;
         this.m_distanceTopGirder = distTopGirder;
         this.m_holeType = holeType;
         this.m_slotDirection = slotDirection;
         this.m_connectionPosition = connectionPosition;
         this.m_stiffenPlate = stiffenPlate;
         this.m_isConnectedToGusset = isConnectedToGusset;
      }

      public Double VerticalEdgeDistance => this.m_verticalEdgeDistance;

      public Double HorizontalEdgeDistance => this.m_horizontalEdgeDistance;

      public HoleTypes HoleType => this.m_holeType;

      public SlotDirection SlotDirection => this.m_slotDirection;

      public ConnectionPosition ConnectionPosition => this.m_connectionPosition;

      public double DistanceBeamTopEdge => this.m_distanceBeamTopEdge;

      public Double DistanceTopGirder => this.m_distanceTopGirder;

      public Boolean StiffenPlate => this.m_stiffenPlate;

      /// <summary>
      /// Yield and ultimate strengths are read from the stored material on each access rather than
      /// copied at construction.
      /// </summary>
      public Double fyn => this.m_material.Fy;

      public Double fun => this.m_material.Fu;

      public Boolean IsConnectedToGusset => this.m_isConnectedToGusset;
   }
}
