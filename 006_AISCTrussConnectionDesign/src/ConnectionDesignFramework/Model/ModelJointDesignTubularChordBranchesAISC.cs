using AISCTrussConnectionDesign;
using SteelFrameConnectionElements;

namespace ConnectionDesignFramework.Model
{

  /// <summary>
  /// Model Joint Design of tubular chord branches AISC
  /// </summary>
  internal class ModelJointDesignTubularChordBranchesAISC : IModelJointDesignTubularChordBranchesAISC, IModelJointTrussDesignAISC
  {

    /// <summary>
    /// Starts null until a design code is assigned; nothing here supplies a default.
    /// </summary>
    private AISCDesignCode m_DesignCode;

    /// <summary>
    /// Initializes a new instance of the <see cref="ModelJointDesignTubularChordBranchesAISC"/> class.
    /// </summary>
    public ModelJointDesignTubularChordBranchesAISC()
    {
    }

    #region IModelJointDesignTubularChordBranchesAISC Members

    /// <summary>
    /// Gets or sets the design code.
    /// </summary>
    /// <value>
    /// The design code.
    /// </value>
    public AISCDesignCode DesignCode
    {
      get
      {
        return m_DesignCode;
      }
      set
      {
        m_DesignCode = value;
      }
    }


    #endregion
  }
}
