/*
 * Reads and writes the torus-pipe detail as one fixed 104-byte struct. The centre, the two axis
 * vectors, the major and minor radii and the sweep in radians come first as doubles, followed by a
 * one-byte Capped flag. Getters read at fixed offsets from the position set by __init.
 * CreateDgnTorusPipeDetail writes the same fields in reverse, starting with the padding.
 */
namespace FlatBuffers
{

/// <summary>
/// Inline struct of 12 doubles followed by a Capped byte and 7 pad bytes.
/// </summary>
public class DgnTorusPipeDetail : Struct {
  public DgnTorusPipeDetail __init(int _i, ByteBuffer _bb) { bb_pos = _i; bb = _bb; return this; }

  public double CenterX() { return bb.GetDouble(bb_pos + 0); }
  public double CenterY() { return bb.GetDouble(bb_pos + 8); }
  public double CenterZ() { return bb.GetDouble(bb_pos + 16); }
  public double VectorXX() { return bb.GetDouble(bb_pos + 24); }
  public double VectorXY() { return bb.GetDouble(bb_pos + 32); }
  public double VectorXZ() { return bb.GetDouble(bb_pos + 40); }
  public double VectorYX() { return bb.GetDouble(bb_pos + 48); }
  public double VectorYY() { return bb.GetDouble(bb_pos + 56); }
  public double VectorYZ() { return bb.GetDouble(bb_pos + 64); }
  public double MajorRadius() { return bb.GetDouble(bb_pos + 72); }
  public double MinorRadius() { return bb.GetDouble(bb_pos + 80); }
  public double SweepRadians() { return bb.GetDouble(bb_pos + 88); }
  /// <summary>
  /// Capped is a raw byte, not a bool; twelve doubles take 96 bytes, which places it at offset 96.
  /// </summary>
  public byte Capped() { return bb.Get(bb_pos + 96); }

  public static int CreateDgnTorusPipeDetail(FlatBufferBuilder builder, double CenterX, double CenterY, double CenterZ, double VectorXX, double VectorXY, double VectorXZ, double VectorYX, double VectorYY, double VectorYZ, double MajorRadius, double MinorRadius, double SweepRadians, byte Capped) {
    // The 96 bytes of doubles plus the Capped byte make 97, rounded up to 104 for 8-byte
    // alignment.
    builder.Prep(8, 104);
    // The builder writes downward, so the 7 pad bytes go in first and end up after Capped, at
    // offsets 97 to 103.
    builder.Pad(7);
    builder.PutByte(Capped);
    builder.PutDouble(SweepRadians);
    builder.PutDouble(MinorRadius);
    builder.PutDouble(MajorRadius);
    builder.PutDouble(VectorYZ);
    builder.PutDouble(VectorYY);
    builder.PutDouble(VectorYX);
    builder.PutDouble(VectorXZ);
    builder.PutDouble(VectorXY);
    builder.PutDouble(VectorXX);
    builder.PutDouble(CenterZ);
    builder.PutDouble(CenterY);
    builder.PutDouble(CenterX);
    return builder.Offset();
  }
};

}
