namespace ISConnectionDesign.IS800_07.Design.WebCoverPlate
{
   using ConnectionDesignFramework.Database;
   using SteelFrameConnectionElements;

   /// <summary>
   /// Plate data for one side of a web cover plate splice: the plate steel, its edge distances,
   /// holes and position.
   /// </summary>
   internal struct WebPlateDesignInfo
   {
      private readonly double m_fyn;
      private readonly double m_e;
      private readonly double m_horizontalEdgeDistance;
      private readonly double m_verticalBottomEdgeDistance;
      private readonly double m_verticalTopEdgeDistance;
      private readonly double m_distanceBeamTopEdge;
      private readonly HoleTypes m_holeType;
      private readonly SlotDirection m_slotDirection;
      private readonly ConnectionPosition m_connectionPosition;
      private readonly bool m_doublePlate;

      /// <summary>
      /// The builders pass the plate's vertical edge distance (LeV) as horizontalEdge and its
      /// horizontal one (LeH) as verticalEdge; the values are kept by what they are, as the plate
      /// length (top + bottom vertical edge distances and the rows) needs. No design reads the
      /// distance to a vertical support; the builders pass 0.
      /// </summary>
      public WebPlateDesignInfo(Material plateGrade, double horizontalEdge, double bottomVerticalEdgeDistance, double verticalEdge, double distanceToTopOfPlate, double distanceToVerticalSupport, HoleTypes holeType, SlotDirection verticalSlot, ConnectionPosition positionPlate, bool doublePlate)
      {
         this.m_fyn = plateGrade.Fy;
         this.m_e = plateGrade.E;
         this.m_horizontalEdgeDistance = verticalEdge;
         this.m_verticalBottomEdgeDistance = bottomVerticalEdgeDistance;
         this.m_verticalTopEdgeDistance = horizontalEdge;
         this.m_distanceBeamTopEdge = distanceToTopOfPlate;
         this.m_holeType = holeType;
         this.m_slotDirection = verticalSlot;
         this.m_connectionPosition = positionPlate;
         this.m_doublePlate = doublePlate;
      }

      /// <summary>
      /// Nominal yield stress of the plate steel.
      /// </summary>
      public double fyn => this.m_fyn;

      public double E => this.m_e;

      public double HorizontalEdgeDistance => this.m_horizontalEdgeDistance;

      public double VerticalBottomEdgeDistance => this.m_verticalBottomEdgeDistance;

      public double VerticalTopEdgeDistance => this.m_verticalTopEdgeDistance;

      public double DistanceBeamTopEdge => this.m_distanceBeamTopEdge;

      public HoleTypes HoleType => this.m_holeType;

      public SlotDirection SlotDirection => this.m_slotDirection;

      public ConnectionPosition ConnectionPosition => this.m_connectionPosition;

      public bool DoublePlate => this.m_doublePlate;
   }
}
