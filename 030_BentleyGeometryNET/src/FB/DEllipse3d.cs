/*
 * Reads and writes an 88-byte fixed FlatBuffers struct of eleven doubles: a center, two vectors,
 * StartRadians and SweepRadians. Struct fields sit inline at fixed offsets, so each accessor adds
 * 8 bytes per field to bb_pos, with no vtable lookup and no default.
 */
namespace FlatBuffers
{
using FlatBuffers;

public class DEllipse3d : Struct {
  public DEllipse3d __init(int _i, ByteBuffer _bb) { bb_pos = _i; bb = _bb; return this; }

  public double CenterX() { return bb.GetDouble(bb_pos + 0); }
  public double CenterY() { return bb.GetDouble(bb_pos + 8); }
  public double CenterZ() { return bb.GetDouble(bb_pos + 16); }
  public double Vector0X() { return bb.GetDouble(bb_pos + 24); }
  public double Vector0Y() { return bb.GetDouble(bb_pos + 32); }
  public double Vector0Z() { return bb.GetDouble(bb_pos + 40); }
  public double Vector90X() { return bb.GetDouble(bb_pos + 48); }
  public double Vector90Y() { return bb.GetDouble(bb_pos + 56); }
  public double Vector90Z() { return bb.GetDouble(bb_pos + 64); }
  public double StartRadians() { return bb.GetDouble(bb_pos + 72); }
  public double SweepRadians() { return bb.GetDouble(bb_pos + 80); }

  public static int CreateDEllipse3d(FlatBufferBuilder builder, double CenterX, double CenterY, double CenterZ, double Vector0X, double Vector0Y, double Vector0Z, double Vector90X, double Vector90Y, double Vector90Z, double StartRadians, double SweepRadians) {
    // Prep aligns to 8 and reserves 88 bytes (11 × 8). Values are put in reverse because the
    // builder grows backward, which leaves CenterX at offset 0 and SweepRadians at 80.
    builder.Prep(8, 88);
    builder.PutDouble(SweepRadians);
    builder.PutDouble(StartRadians);
    builder.PutDouble(Vector90Z);
    builder.PutDouble(Vector90Y);
    builder.PutDouble(Vector90X);
    builder.PutDouble(Vector0Z);
    builder.PutDouble(Vector0Y);
    builder.PutDouble(Vector0X);
    builder.PutDouble(CenterZ);
    builder.PutDouble(CenterY);
    builder.PutDouble(CenterX);
    return builder.Offset();
  }
};


}
