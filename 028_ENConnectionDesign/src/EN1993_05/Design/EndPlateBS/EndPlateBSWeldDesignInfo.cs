using ConnectionDesignFramework.Database;

namespace ENConnectionDesign.EN1993_05.Design.EndPlateBS
{
  /// <summary>
  /// Class representing informations needed by EN Desing for the Welded side Plate
  /// </summary>
  class EndPlateBSWeldDesignInfo
  {
    #region Private fields
    
    /// <summary>
    /// Fexx is read through this reference on every access, so a null weld passed in fails only
    /// when Fexx is read, not at construction.
    /// </summary>
    private readonly Weld m_weld;
      
    private readonly double m_length;
    #endregion

    #region Constructors

      public EndPlateBSWeldDesignInfo(Weld weld, double length)
      {
        m_weld = weld;

        m_length = length;
      }

    #endregion

    #region Public properties

      /// <summary>
      /// Length is stored as given and not derived from the weld.
      /// </summary>
      public double Length
      {
        get { return m_length; }
      }

      public double Fexx
      {
        get { return m_weld.Fexx; }
      }
    #endregion
  }
}
