/*
 * Immutable value that pairs a 3D model point with a SnapPointShape; both are set only by the
 * constructor.
 */
using Bentley.GeometryNET;

namespace General.Core.Drawing
  {
    public struct SnapPoint
    {
    private readonly DPoint3d m_modelPoint;
    private readonly SnapPointShape m_shape;

    public SnapPoint(DPoint3d modelPoint, SnapPointShape shape)
      {
      m_modelPoint = modelPoint;
      m_shape = shape;
      }

    public DPoint3d ModelPoint => m_modelPoint;

    public SnapPointShape Shape => m_shape;
    }
  }
