using ConnectionDesignFramework.Database;

namespace ENConnectionDesign.EN1993_05.Design.DoubleAngleCleats
{
  /// <summary>
  /// Readonly struct representing the  design info needed by the EN design add-in model for a cleat which
  /// are controlled by the optimization routine.
  /// </summary>
  struct DoubleAngleCleatsOptimizableDesignInfo
  {
    #region Fields

      /// <summary>
      /// Every field is set once, so one instance is one candidate tried by the optimizer; the
      /// angle section and both row counts change together between iterations.
      /// </summary>
      private readonly Section m_angleSection;

      private readonly int m_beamBoltRows;

      private readonly int m_supportBoltRows;
    #endregion



    /// <summary>
    /// Beam rows come before support rows, and both are ints, so swapped arguments still compile.
    /// </summary>
    public DoubleAngleCleatsOptimizableDesignInfo(Section angleSection, int beamBoltRows, int supportBoltRows)
    {
      m_angleSection = angleSection;

      m_beamBoltRows = beamBoltRows;

      m_supportBoltRows = supportBoltRows;
    }
    #region Properties

    public Section AngleSection
    {
      get { return m_angleSection; }
    }

    public int BeamBoltRows
    {
      get { return m_beamBoltRows; }
    }

    public int SupportBoltRows
    {
      get { return m_supportBoltRows; }
    }

    #endregion
  }
}
