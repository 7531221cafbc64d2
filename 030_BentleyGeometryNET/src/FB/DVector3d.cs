namespace FlatBuffers
{

/// <summary>
/// Inline struct of the x, y, z doubles of a vector.
/// </summary>
public class DVector3d : Struct {
  public DVector3d __init(int _i, ByteBuffer _bb) { bb_pos = _i; bb = _bb; return this; }

  public double X() { return bb.GetDouble(bb_pos + 0); }
  public double Y() { return bb.GetDouble(bb_pos + 8); }
  public double Z() { return bb.GetDouble(bb_pos + 16); }

  public static int CreateDVector3d(FlatBufferBuilder builder, double X, double Y, double Z) {
    builder.Prep(8, 24);
    builder.PutDouble(Z);
    builder.PutDouble(Y);
    builder.PutDouble(X);
    return builder.Offset();
  }
};

}
