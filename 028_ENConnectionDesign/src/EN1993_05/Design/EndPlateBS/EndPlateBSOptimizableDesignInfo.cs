namespace ENConnectionDesign.EN1993_05.Design.EndPlateBS
{
  /// <summary>
  /// Readonly struct representing the  design info needed by the EN design add-in model for an end plate bolted moment splice which
  /// are controlled by the optimization routine.
  /// </summary>
  struct EndPlateBSOptimizableDesignInfo
  {
    #region Private fields

      /// <summary>
      /// Every field is set once in the constructor, so one instance describes a single candidate
      /// tried by the optimizer; a new candidate needs a new instance.
      /// </summary>
      private readonly double m_plateThickness;

      private readonly int m_boltColumns;

      private readonly int m_boltRows;

      private readonly int m_boltsNumberForCircularArray;

      private readonly double m_weldSize;

    #endregion

    #region Constructors

      /// <summary>
      /// No range checks are made, so zero or negative counts and sizes are stored as given.
      /// </summary>
      public EndPlateBSOptimizableDesignInfo(double PlateThickness, int BoltColumns, int BoltRows, int BoltsNumberForCircularArray, double WeldSize)
      {
          m_plateThickness = PlateThickness;
          m_boltColumns = BoltColumns;
          m_boltRows = BoltRows;
          m_boltsNumberForCircularArray = BoltsNumberForCircularArray;
          m_weldSize = WeldSize;
      }

    #endregion

    #region Public properties
      /// <summary>
      /// Named EndPlateThickness here although the constructor parameter and field use
      /// PlateThickness.
      /// </summary>
      public double EndPlateThickness
      {
          get { return m_plateThickness; }
      }

      public int BoltColumns
      {
          get { return m_boltColumns; }
      }

      public int BoltRows
      {
          get { return m_boltRows; }
      }

      public int BoltsNumberForCircularArray
      {
          get { return m_boltsNumberForCircularArray; }
      }

      public double WeldSize
      {
          get { return m_weldSize; }
      }

    #endregion
  }
}
