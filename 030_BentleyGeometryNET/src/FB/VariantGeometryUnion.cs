/*
 * Names the byte codes that tag which geometry table a variant holds. The private constructor
 * means the class is never instantiated and serves only as a set of constants.
 */
namespace FlatBuffers
{

/// <summary>
/// Type codes of the geometry a VariantGeometry holds; 0 is an empty variant.
/// </summary>
public sealed class VariantGeometryUnion
{
  private VariantGeometryUnion() { }
  /// <summary>
  /// The codes run from 1 to 19 with no gaps, and each fits in a single byte.
  /// </summary>
  public const byte LineSegment = 1;
  public const byte EllipticArc = 2;
  public const byte BsplineCurve = 3;
  public const byte LineString = 4;
  public const byte CurveVector = 5;
  public const byte DgnCone = 6;
  public const byte DgnSphere = 7;
  public const byte DgnTorusPipe = 8;
  public const byte DgnBox = 9;
  public const byte DgnExtrusion = 10;
  public const byte DgnRotationalSweep = 11;
  public const byte DgnRuledSweep = 12;
  public const byte Polyface = 13;
  public const byte BsplineSurface = 14;
  public const byte VectorOfVariantGeometry = 15;
  public const byte InterpolationCurve = 16;
  public const byte TransitionSpiral = 17;
  public const byte PointString = 18;
  public const byte AkimaCurve = 19;
};


}
