/*
 * Adapts a Configuration3D to IRendering3DConfiguration. The pan is rounded to an integer point,
 * the three view-matrix columns are exposed as axis vectors, and the zoom values are passed
 * through. Perspective settings are optional: when none are given, perspective is reported as off
 * with the default factor.
 */
using Bentley.GeometryNET;
using General.DesktopControls.ModelImage;
using MathExtensions.XYZ;
using System;

namespace ConnectionVisualization
{
  /// <summary>
  /// An immutable set of perspective settings. CreateDefault returns one that is visible, active
  /// and uses the default factor.
  /// </summary>
  public struct Perspective3DInfo
  {
    /// <summary>
    /// Also serves as the adapter's fallback factor when no perspective settings were supplied.
    /// </summary>
    public const double PERSPECTIVE_DEFAULT_FACTOR = 0.05;

    public Perspective3DInfo(bool visible, bool active, double factor) : this()
    {
      this.Visible = visible;
      this.Active = active;
      this.Factor = factor;
    }

    public static Perspective3DInfo CreateDefault()
    {
      return new Perspective3DInfo(true, true, PERSPECTIVE_DEFAULT_FACTOR);
    }

    public bool Visible { get; private set; }

    public bool Active { get; private set; }

    public double Factor { get; private set; }
  }

  public class Rendering3DConfiguration : IRendering3DConfiguration
  {
    private Configuration3D m_configuration3D;
    private readonly double mZoomText;
    private readonly Perspective3DInfo? m_perspective;

    /// <summary>
    /// Builds the adapter without perspective settings, so PerspectiveActive is false and
    /// PerspectiveFactor returns the default.
    /// </summary>
    public Rendering3DConfiguration(Configuration3D configuration3D, double ZoomText)
      : this(configuration3D, null, ZoomText)
    {
    }

    public Rendering3DConfiguration(Configuration3D configuration3D,
                                    Perspective3DInfo? perspective,
                                    double ZoomText)
    {
      this.m_configuration3D = configuration3D;
      this.mZoomText = ZoomText;
      this.m_perspective = perspective;
    }
    #region IRendering3DConfiguration Members

    public IPoint PanDelta
    {
      // Convert.ToInt32 rounds to the nearest integer, with ties going to the even value. For
      // example, 2.5 becomes 2 and 3.5 becomes 4, so the pan can be off by up to half a unit.
      get { return new Point(Convert.ToInt32(m_configuration3D.PanDelta.X), Convert.ToInt32(m_configuration3D.PanDelta.Y)); }
    }

    public Ixyz UX
    {
      get
      {
        // UX, UY and UZ are the X, Y and Z columns of the view matrix, read fresh on every access.
        DVector3d vector = m_configuration3D.ViewMatrix.ColumnX;
        return new xyz(vector.X, vector.Y, vector.Z);
      }
    }

    public Ixyz UY
    {
      get
      {
        DVector3d vector = m_configuration3D.ViewMatrix.ColumnY;
        return new xyz(vector.X, vector.Y, vector.Z);
      }
    }

    public Ixyz UZ
    {
      get
      {
        DVector3d vector = m_configuration3D.ViewMatrix.ColumnZ;
        return new xyz(vector.X, vector.Y, vector.Z);
      }
    }

    public double ZoomFactor
    {
      get { return m_configuration3D.ZoomFactor; }
    }

    public DMatrix3d ViewMatrix
    {
      get { return m_configuration3D.ViewMatrix; }
    }

    public double ZoomText
    {
      get { return this.mZoomText; }
    }

    /// <summary>
    /// A missing settings value reports false, whatever the default factor is.
    /// </summary>
    public bool PerspectiveActive
    {
      get
      {
        if (m_perspective.HasValue)
          return m_perspective.Value.Active;
        return false;
      }
    }

    public double PerspectiveFactor
    {
      get
      {
        if (m_perspective.HasValue)
          return m_perspective.Value.Factor;
        return Perspective3DInfo.PERSPECTIVE_DEFAULT_FACTOR;
      }
    }
    #endregion
  }
}
