using ConnectionDesignFramework.Database;

namespace ENConnectionDesign.EN1993_05.Design.DoubleAngleCleats
{
  /// <summary>
  /// Readonly struct representing the  design info needed by the EN design add-in model for the bolt group.
  /// The struct contains data dependent on the choice of bolt diameter.
  /// </summary>
  struct BoltGroupDesignInfo
  {
    #region Private fields

      private readonly int mColumns;

      /// <summary>
      /// Diameter, area and washer diameter are separate inputs, so the struct does not keep them
      /// consistent with each other.
      /// </summary>
      private readonly double mDiameter;

      private readonly double mArea;

      private readonly double mLongitudinalSpacing;

      private readonly double mTransverseSpacing;

      private readonly BoltGrade mGrade;

      private readonly double mWasherDiameter;

      private readonly double m_widthAcrossCorners;

      private readonly double m_pitch;

    #endregion

    #region Constructors

      /// <summary>
      /// Pitch comes fourth in the parameter list but is assigned last; positional callers must
      /// follow the parameter order, not the field order, since the doubles can be swapped without
      /// a compile error.
      /// </summary>
      public BoltGroupDesignInfo(int columns, double diameter, double area, double pitch, double longitudinalSapacing, double transverseSpacing, 
        BoltGrade grade, double washerDiameter, double widthAcrossCorners)
    {
        mColumns = columns;
      
        mDiameter = diameter;

        mLongitudinalSpacing = longitudinalSapacing;

        mTransverseSpacing = transverseSpacing;

        mArea = area;

        mGrade = grade;

        mWasherDiameter = washerDiameter;

        m_widthAcrossCorners = widthAcrossCorners;
        
        m_pitch = pitch;
    }
    #endregion

    #region Public properties

    /// <summary>
    /// Columns of bolts
    /// </summary>
    public int Columns
    {
        get { return mColumns; }
    }

    /// <summary>
    /// Bolt diameter
    /// </summary>
    public double Diameter
    {
        get { return mDiameter; }
    }

    /// <summary>
    /// Bolt area
    /// </summary>
    public double Area
    {
        get { return mArea; }
    }

    /// <summary>
    /// Stored separately from LongitudinalSpacing and TransverseSpacing; nothing here relates the
    /// three values.
    /// </summary>
    public double Pitch
    {
      get { return m_pitch; }
    }

    /// <summary>
    /// min/max spacing along beam and support cleats
    /// </summary>
    public double LongitudinalSpacing
    {
        get { return mLongitudinalSpacing; }
    }

    /// <summary>
    /// min/max spacing across beam and support cleats
    /// </summary>
    public double TransverseSpacing
    {
        get { return mTransverseSpacing; }
    }

    /// <summary>
    /// Bolt grade
    /// </summary>
    public BoltGrade Grade
    {
        get { return mGrade; }
    }

    /// <summary>
    /// Washer diameter
    /// </summary>
    public double WasherDiameter
    {
        get { return mWasherDiameter; }
    }

    /// <summary>
    /// Stored as given, not computed from Diameter.
    /// </summary>
    public double WidthAcrossCorners
    {
      get { return m_widthAcrossCorners; }
    }

    #endregion
  }
}
