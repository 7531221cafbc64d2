/*
 * A fixed 120-byte FlatBuffers struct holding two centers A and B, two vectors, RadiusA, RadiusB
 * and a capped byte. Accessors read at fixed offsets from bb_pos: fourteen doubles at 0 through
 * 104, then the byte.
 */
namespace FlatBuffers
{
using FlatBuffers;

public class DgnConeDetail : Struct {
  public DgnConeDetail __init(int _i, ByteBuffer _bb) { bb_pos = _i; bb = _bb; return this; }

  public double CenterAX() { return bb.GetDouble(bb_pos + 0); }
  public double CenterAY() { return bb.GetDouble(bb_pos + 8); }
  public double CenterAZ() { return bb.GetDouble(bb_pos + 16); }
  public double CenterBX() { return bb.GetDouble(bb_pos + 24); }
  public double CenterBY() { return bb.GetDouble(bb_pos + 32); }
  public double CenterBZ() { return bb.GetDouble(bb_pos + 40); }
  public double Vector0X() { return bb.GetDouble(bb_pos + 48); }
  public double Vector0Y() { return bb.GetDouble(bb_pos + 56); }
  public double Vector0Z() { return bb.GetDouble(bb_pos + 64); }
  public double Vector90X() { return bb.GetDouble(bb_pos + 72); }
  public double Vector90Y() { return bb.GetDouble(bb_pos + 80); }
  public double Vector90Z() { return bb.GetDouble(bb_pos + 88); }
  public double RadiusA() { return bb.GetDouble(bb_pos + 96); }
  public double RadiusB() { return bb.GetDouble(bb_pos + 104); }
  /// <summary>
  /// The byte follows the fourteenth double at 14 × 8 = 112. The 7 bytes after it are padding.
  /// </summary>
  public byte Capped() { return bb.Get(bb_pos + 112); }

  public static int CreateDgnConeDetail(FlatBufferBuilder builder, double CenterAX, double CenterAY, double CenterAZ, double CenterBX, double CenterBY, double CenterBZ, double Vector0X, double Vector0Y, double Vector0Z, double Vector90X, double Vector90Y, double Vector90Z, double RadiusA, double RadiusB, byte Capped) {
    // 112 bytes of doubles plus 1 byte plus 7 padding bytes make 120, keeping 8-byte alignment.
    // Pad, then the byte, then the doubles in reverse, so CenterAX ends at offset 0.
    builder.Prep(8, 120);
    builder.Pad(7);
    builder.PutByte(Capped);
    builder.PutDouble(RadiusB);
    builder.PutDouble(RadiusA);
    builder.PutDouble(Vector90Z);
    builder.PutDouble(Vector90Y);
    builder.PutDouble(Vector90X);
    builder.PutDouble(Vector0Z);
    builder.PutDouble(Vector0Y);
    builder.PutDouble(Vector0X);
    builder.PutDouble(CenterBZ);
    builder.PutDouble(CenterBY);
    builder.PutDouble(CenterBX);
    builder.PutDouble(CenterAZ);
    builder.PutDouble(CenterAY);
    builder.PutDouble(CenterAX);
    return builder.Offset();
  }
};


}
