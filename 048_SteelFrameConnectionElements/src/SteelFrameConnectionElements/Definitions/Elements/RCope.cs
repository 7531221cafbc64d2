/*
 * Describes a beam cope by top and bottom cut values and decides whether a top or bottom cope
 * exists by comparing Ct and Cb with MathEx.ZERO.
 */
#region Using Directives
#endregion

namespace SteelFrameConnectionElements.Definitions.Elements
{
  public struct RCope
  {
    private readonly double FCt;
    private readonly double FDc1;
    private readonly double FCb;
    private readonly double FDc2;
    private readonly bool FHasCope;

    public RCope(double Dc1, double Ct, double Dc2, double Cb, bool HasCope)
    {
      FCt = Ct;
      FDc2 = Dc2;
      FCb = Cb;
      FDc1 = Dc1;
      FHasCope = HasCope;
    }
    /// <summary>
    /// The four-argument form passes true for the HasCope argument.
    /// </summary>
    public RCope(double Dc1, double Ct, double Dc2, double Cb) : this(Dc1, Ct, Dc2, Cb, true) { }

    public double Ct { get { return FCt; } }
    public double Dc1 { get { return FDc1; } }
    public double Cb { get { return FCb; } }
    public double Dc2 { get { return FDc2; } }

    /// <summary>
    /// A top cope counts only when |Ct| exceeds MathEx.ZERO, so tiny rounding values are treated as
    /// no cope.
    /// </summary>
    public bool HasTopCope()
    {
      return System.Math.Abs(FCt) > MathExtensions.MathEx.ZERO;
    }
    public bool HasBottomCope()
    {
      return System.Math.Abs(FCb) > MathExtensions.MathEx.ZERO;
    }
    /// <summary>
    /// For example, Ct = 0 and Cb = 25 give true through the bottom cope.
    /// </summary>
    public bool HasCope()
    {
      return HasTopCope() || HasBottomCope();
    }

    /// <summary>
    /// Shared value with all dimensions zero, so every Has method returns false for it.
    /// </summary>
    public static RCope NO_COPE = new RCope(0, 0, 0, 0, false);
  }
}
