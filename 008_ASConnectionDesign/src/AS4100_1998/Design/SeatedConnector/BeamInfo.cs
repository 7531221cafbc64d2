/*
 * Wraps a beam section, its material, a setback and an orientation flag, and answers flange and
 * root questions by position in the connection. When invertedOrientation is true, every top and
 * bottom getter swaps the section's top and bottom values, so callers can ask for the bottom
 * flange without knowing how the section was placed.
 */
using ConnectionDesignFramework.Database;
using System;


namespace ASConnectionDesign.AS4100_1998.Design.SeatedConnector
{


  public struct BeamInfo
  {
    readonly Section m_section;
    readonly bool m_invertedOrientation;
    readonly double m_setback;
    readonly Material m_material;

    public BeamInfo(Section section, double setback, bool invertedOrientation, Material material)
    {
      m_section = section;
      m_invertedOrientation = invertedOrientation;
      m_setback = setback;
      m_material = material;
    }

    #region Properties
    public double Depth {
      get { return m_section.d; }
    }

    public double Setback {
      get { return m_setback; }
    }

    public double BottomFlangeThickness {
      get {
        if (m_invertedOrientation)
          return m_section.tfTop;
        else
          return m_section.tfBot;
      }
    }

    public double BottomFlangeWidth {
      get {
        if (m_invertedOrientation)
          return m_section.bfTop;
        else
          return m_section.bfBot;
      }
    }

    public double TopFlangeThickness {
      get {
        if (m_invertedOrientation)
          return m_section.tfBot;
        else
          return m_section.tfTop;
      }
    }

    public double WebThickness {
      get {
        return m_section.tw;
      }
    }

    public double Fy {
      get {
        return m_material.Fy;
      }
    }

    /// <summary>
    /// The part of k beyond the flange thickness, floored at zero: k 30 and tf 12 give 18, while k
    /// 10 and tf 12 give 0 rather than -2.
    /// </summary>
    public double rbTop {
      get {
        if (m_invertedOrientation) {
          return Math.Max(m_section.kBot - m_section.tfBot, 0);
        }
        else {
          return Math.Max(m_section.kTop - m_section.tfTop, 0);
        }
      }
    }

    public double rbBot {
      get {
        if (m_invertedOrientation) {
          return Math.Max(m_section.kTop - m_section.tfTop, 0);
        }
        else {
          return Math.Max(m_section.kBot - m_section.tfBot, 0);
        }
      }
    }

    /// <summary>
    /// Because both values are floored at zero, this is true only when k is no larger than the
    /// flange thickness on both sides, so a section with no root depth on either flange counts as
    /// built up.
    /// </summary>
    public bool IsBuiltUp {
      get {
        return rbBot < MathExtensions.MathEx.ZERO && rbTop < MathExtensions.MathEx.ZERO;
      }
    }

    /// <summary>
    /// Unlike rbBot, this is the raw k of the bottom side as placed, not reduced by the flange
    /// thickness and not floored.
    /// </summary>
    public double Kbot {
      get {
        return m_invertedOrientation ? m_section.kTop : m_section.kBot;
      }
    }

    public double E
    {
      get
      {
        return m_material.E;
      }
    }
    #endregion
  }
}
