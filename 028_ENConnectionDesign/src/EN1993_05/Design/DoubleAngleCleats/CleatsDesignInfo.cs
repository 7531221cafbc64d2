using System;
using ConnectionDesignFramework.Database;
using SteelFrameConnectionElements;

namespace ENConnectionDesign.EN1993_05.Design.DoubleAngleCleats
{
  /// <summary>
  /// Readonly struct representing the  design info needed by the EN design add-in model for the cleats.
  /// The model is not controlled by the optimization process so it does not contains
  /// any information varying between iteration.
  /// </summary>
  struct CleatsDesignInfo
  {
    #region Private fields

      /// <summary>
      /// fyn reads Fy through this reference each time, so a null material fails only when fyn is
      /// read.
      /// </summary>
      private readonly Material m_angleMaterial;
      
      private readonly double m_beamSideLeV;

      private readonly double m_beamSideLeH;

      private readonly double m_supportSideLeV;

      private readonly double m_supportSideLeH;

      private readonly HoleTypes m_beamSideHoleType;

      private readonly HoleTypes m_supportSideHoleType;

      private readonly SlotDirection m_beamSideSlotDirection;

      private readonly SlotDirection m_supportSideSlotDirection;

      private readonly ConnectionPosition m_position;

      private readonly double m_topEdgeDistanceForTopConnectorPosition;

      private readonly double m_distTopGirder;


    #endregion

    #region Constructors

    /// <summary>
    ///Class constructor 
    /// </summary>
    public CleatsDesignInfo(Material angleMaterial, double beamSideLeV, double beamSideLeH, double supportSideLeV, 
      double SupportSideLeH, HoleTypes beamSideHoleType, HoleTypes supportSideHoleType,
      SlotDirection beamSideSlotDirection, SlotDirection supportSideSlotDirection, ConnectionPosition position, double topEdgeDistanceForTopConnectorPosition, double distTopGirder)
    {
      m_angleMaterial = angleMaterial;
      
      m_beamSideLeV = beamSideLeV;
      
      m_beamSideLeH = beamSideLeH;
      
      m_supportSideLeV = supportSideLeV;
     
      m_supportSideLeH = SupportSideLeH;
      
      m_beamSideHoleType = beamSideHoleType;
      
      m_supportSideHoleType = supportSideHoleType;
      
      m_beamSideSlotDirection = beamSideSlotDirection;
      
      m_supportSideSlotDirection = supportSideSlotDirection;

      m_position = position;

      m_topEdgeDistanceForTopConnectorPosition = topEdgeDistanceForTopConnectorPosition;

      m_distTopGirder = distTopGirder;
    }
    #endregion

    #region Public properties


    /// <summary>
    /// Yield strenght of cleat material
    /// </summary>
    public double fyn
    {
        get { return m_angleMaterial.Fy; }
    }

    /// <summary>
    /// Distance between the first row of bolts and -y axis
    /// </summary>
    public double BeamSideLeV
    {
        get { return m_beamSideLeV; }
    }

    /// <summary>
    /// Distance between -x'x axis and x'x axis
    /// </summary>
    public double BeamSideLeH
    {
        get { return m_beamSideLeH; }
    }

    /// <summary>
    /// Distance between the first row of bolts and -y axis
    /// </summary>
    public double SupportSideLeV
    {
        get { return m_supportSideLeV; }
    }

    /// <summary>
    /// Distance between -x'x axis and x'x axis
    /// </summary>
    public double SupportSideLeH
    {
        get { return m_supportSideLeH; }
    }

    /// <summary>
    /// Web hole type
    /// </summary>
    public HoleTypes BeamSideHoleType
    {
        get { return m_beamSideHoleType; }
    }

    /// <summary>
    /// Web slot direction
    /// </summary>
    public SlotDirection BeamSideVertSlot
    {
        get { return m_beamSideSlotDirection; }
    }

    /// <summary>
    /// Flange hole type
    /// </summary>
    public HoleTypes SupportSideHoleType
    {
        get { return m_supportSideHoleType; }
    }

    /// <summary>
    /// Flange slot direction
    /// </summary>
    public SlotDirection SupportSideVertSlot
    {
        get { return m_supportSideSlotDirection; }
    }

    /// <summary>
    /// Connection position. Single, top or bottom
    /// </summary>
    public ConnectionPosition ConnectionPosition
    {
      get { return m_position; }
    }

    /// <summary>
    /// Top edge distance for position used only with angle position: top
    /// </summary>
    public double TopEdgeDistanceForTopConnectionPosition
    {
      get { return m_topEdgeDistanceForTopConnectorPosition; }
    }

    public double DistanceTopGirder
    {
      get { return m_distTopGirder; }
    }

    #endregion
  }
}
