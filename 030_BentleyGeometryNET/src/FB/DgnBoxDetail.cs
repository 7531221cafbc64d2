/*
 * A fixed 136-byte FlatBuffers struct holding base and top origins, two vectors, BaseX, BaseY,
 * TopX, TopY and a capped byte. Accessors read at fixed offsets from bb_pos: sixteen doubles at 0
 * through 120, then the byte at 128.
 */
namespace FlatBuffers
{
using FlatBuffers;

public class DgnBoxDetail : Struct {
  public DgnBoxDetail __init(int _i, ByteBuffer _bb) { bb_pos = _i; bb = _bb; return this; }

  public double BaseOriginX() { return bb.GetDouble(bb_pos + 0); }
  public double BaseOriginY() { return bb.GetDouble(bb_pos + 8); }
  public double BaseOriginZ() { return bb.GetDouble(bb_pos + 16); }
  public double TopOriginX() { return bb.GetDouble(bb_pos + 24); }
  public double TopOriginY() { return bb.GetDouble(bb_pos + 32); }
  public double TopOriginZ() { return bb.GetDouble(bb_pos + 40); }
  public double VectorXX() { return bb.GetDouble(bb_pos + 48); }
  public double VectorXY() { return bb.GetDouble(bb_pos + 56); }
  public double VectorXZ() { return bb.GetDouble(bb_pos + 64); }
  public double VectorYX() { return bb.GetDouble(bb_pos + 72); }
  public double VectorYY() { return bb.GetDouble(bb_pos + 80); }
  public double VectorYZ() { return bb.GetDouble(bb_pos + 88); }
  public double BaseX() { return bb.GetDouble(bb_pos + 96); }
  public double BaseY() { return bb.GetDouble(bb_pos + 104); }
  public double TopX() { return bb.GetDouble(bb_pos + 112); }
  public double TopY() { return bb.GetDouble(bb_pos + 120); }
  /// <summary>
  /// The byte follows the last double at 16 × 8 = 128. The 7 bytes after it are padding and have no
  /// accessor.
  /// </summary>
  public byte Capped() { return bb.Get(bb_pos + 128); }

  public static int CreateDgnBoxDetail(FlatBufferBuilder builder, double BaseOriginX, double BaseOriginY, double BaseOriginZ, double TopOriginX, double TopOriginY, double TopOriginZ, double VectorXX, double VectorXY, double VectorXZ, double VectorYX, double VectorYY, double VectorYZ, double BaseX, double BaseY, double TopX, double TopY, byte Capped) {
    // Sixteen doubles (128 bytes) plus the byte and 7 padding bytes make 136, a multiple of 8.
    // Padding is written first because the builder fills backward, so it ends up after Capped and
    // BaseOriginX lands at offset 0.
    builder.Prep(8, 136);
    builder.Pad(7);
    builder.PutByte(Capped);
    builder.PutDouble(TopY);
    builder.PutDouble(TopX);
    builder.PutDouble(BaseY);
    builder.PutDouble(BaseX);
    builder.PutDouble(VectorYZ);
    builder.PutDouble(VectorYY);
    builder.PutDouble(VectorYX);
    builder.PutDouble(VectorXZ);
    builder.PutDouble(VectorXY);
    builder.PutDouble(VectorXX);
    builder.PutDouble(TopOriginZ);
    builder.PutDouble(TopOriginY);
    builder.PutDouble(TopOriginX);
    builder.PutDouble(BaseOriginZ);
    builder.PutDouble(BaseOriginY);
    builder.PutDouble(BaseOriginX);
    return builder.Offset();
  }
};


}
