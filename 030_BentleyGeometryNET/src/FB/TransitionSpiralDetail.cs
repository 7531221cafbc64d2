/*
 * Reads and writes a fixed 152-byte FlatBuffers struct stored inline in its parent. It has no
 * vtable, so each field sits at a fixed byte offset from bb_pos. __init points an instance at a
 * buffer position, and the accessors then read straight from there.
 */
namespace FlatBuffers
{

/// <summary>
/// Fixed layout of 152 bytes: a 96-byte transform at 0, six doubles from 96 (the active fractions,
/// the bearings and the curvatures at the two ends), then the spiral type code and a modifier.
/// </summary>
public class TransitionSpiralDetail : Struct {
  /// <summary>
  /// Returns this, so a caller can rebind and read in one expression.
  /// </summary>
  public TransitionSpiralDetail __init(int _i, ByteBuffer _bb) { bb_pos = _i; bb = _bb; return this; }

  /// <summary>
  /// Allocates a new DTransform3d on every call; the overload below reuses one the caller passes
  /// in.
  /// </summary>
  public DTransform3d Transform() { return Transform(new DTransform3d()); }
  public DTransform3d Transform(DTransform3d obj) { return obj.__init(bb_pos + 0, bb); }
  public double FractionA() { return bb.GetDouble(bb_pos + 96); }
  public double FractionB() { return bb.GetDouble(bb_pos + 104); }
  public double Bearing0Radians() { return bb.GetDouble(bb_pos + 112); }
  public double Bearing1Radians() { return bb.GetDouble(bb_pos + 120); }
  public double Curvature0() { return bb.GetDouble(bb_pos + 128); }
  public double Curvature1() { return bb.GetDouble(bb_pos + 136); }
  public int SpiralType() { return bb.GetInt(bb_pos + 144); }

  public static int CreateTransitionSpiralDetail(FlatBufferBuilder builder, double DTransform3d_Axx, double DTransform3d_Axy, double DTransform3d_Axz, double DTransform3d_Axw, double DTransform3d_Ayx, double DTransform3d_Ayy, double DTransform3d_Ayz, double DTransform3d_Ayw, double DTransform3d_Azx, double DTransform3d_Azy, double DTransform3d_Azz, double DTransform3d_Azw, double FractionA, double FractionB, double Bearing0Radians, double Bearing1Radians, double Curvature0, double Curvature1, int SpiralType, int SpiralTypeModifier) {
    // Values are put last to first because the builder writes downward. The modifier goes in first
    // and lands at byte 148, FractionA lands at 96, and the nested transform fills 0 to 95 with
    // Axx at 0.
    builder.Prep(8, 152);
    builder.PutInt(SpiralTypeModifier);
    builder.PutInt(SpiralType);
    builder.PutDouble(Curvature1);
    builder.PutDouble(Curvature0);
    builder.PutDouble(Bearing1Radians);
    builder.PutDouble(Bearing0Radians);
    builder.PutDouble(FractionB);
    builder.PutDouble(FractionA);
    // The nested transform gets its own 8-byte alignment for its twelve doubles, 96 bytes in all.
    builder.Prep(8, 96);
    builder.PutDouble(DTransform3d_Azw);
    builder.PutDouble(DTransform3d_Azz);
    builder.PutDouble(DTransform3d_Azy);
    builder.PutDouble(DTransform3d_Azx);
    builder.PutDouble(DTransform3d_Ayw);
    builder.PutDouble(DTransform3d_Ayz);
    builder.PutDouble(DTransform3d_Ayy);
    builder.PutDouble(DTransform3d_Ayx);
    builder.PutDouble(DTransform3d_Axw);
    builder.PutDouble(DTransform3d_Axz);
    builder.PutDouble(DTransform3d_Axy);
    builder.PutDouble(DTransform3d_Axx);
    return builder.Offset();
  }
};


}
