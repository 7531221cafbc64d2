/*
 * Reads and writes a six-double ray struct inside a FlatBuffers buffer. __init points the accessor
 * at a byte position, each getter reads a double at a fixed 8-byte step, and CreateDRay3d writes
 * the same layout.
 */
namespace FlatBuffers
{

/// <summary>
/// Inline struct of a ray: origin x, y, z then direction ux, uy, uz.
/// </summary>
public class DRay3d : Struct {
  /// <summary>
  /// Returns this, so one accessor object can be repositioned and reused without allocating.
  /// </summary>
  public DRay3d __init(int _i, ByteBuffer _bb) { bb_pos = _i; bb = _bb; return this; }

  public double X() { return bb.GetDouble(bb_pos + 0); }
  public double Y() { return bb.GetDouble(bb_pos + 8); }
  public double Z() { return bb.GetDouble(bb_pos + 16); }
  public double Ux() { return bb.GetDouble(bb_pos + 24); }
  public double Uy() { return bb.GetDouble(bb_pos + 32); }
  public double Uz() { return bb.GetDouble(bb_pos + 40); }

  public static int CreateDRay3d(FlatBufferBuilder builder, double X, double Y, double Z, double Ux, double Uy, double Uz) {
    // Aligns to 8 bytes and reserves 48 for six doubles. The builder grows downward, so values are
    // put in reverse and X, written last, lands at offset 0.
    builder.Prep(8, 48);
    builder.PutDouble(Uz);
    builder.PutDouble(Uy);
    builder.PutDouble(Ux);
    builder.PutDouble(Z);
    builder.PutDouble(Y);
    builder.PutDouble(X);
    return builder.Offset();
  }
};

}
