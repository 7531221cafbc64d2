/*
 * Reads and writes a segment's two endpoints as a 48-byte struct in a FlatBuffers buffer. Readers
 * take doubles at fixed offsets from the position set by __init, and CreateDSegment3d writes them
 * in reverse so that Point0X lands first.
 */
namespace FlatBuffers
{

/// <summary>
/// Inline struct of a segment's start and end coordinates.
/// </summary>
public class DSegment3d : Struct {
  public DSegment3d __init(int _i, ByteBuffer _bb) { bb_pos = _i; bb = _bb; return this; }

  public double Point0X() { return bb.GetDouble(bb_pos + 0); }
  public double Point0Y() { return bb.GetDouble(bb_pos + 8); }
  public double Point0Z() { return bb.GetDouble(bb_pos + 16); }
  public double Point1X() { return bb.GetDouble(bb_pos + 24); }
  public double Point1Y() { return bb.GetDouble(bb_pos + 32); }
  public double Point1Z() { return bb.GetDouble(bb_pos + 40); }

  public static int CreateDSegment3d(FlatBufferBuilder builder, double Point0X, double Point0Y, double Point0Z, double Point1X, double Point1Y, double Point1Z) {
    // Six doubles at 8 bytes each need 48 bytes with 8-byte alignment, and the reversed Put order
    // gives the offsets the getters read.
    builder.Prep(8, 48);
    builder.PutDouble(Point1Z);
    builder.PutDouble(Point1Y);
    builder.PutDouble(Point1X);
    builder.PutDouble(Point0Z);
    builder.PutDouble(Point0Y);
    builder.PutDouble(Point0X);
    return builder.Offset();
  }
};

}
