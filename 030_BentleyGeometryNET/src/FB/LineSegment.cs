namespace FlatBuffers
{

/// <summary>
/// Table holding one inline DSegment3d; the struct is created while the table is open.
/// </summary>
public class LineSegment : Table {
  public DSegment3d Segment(DSegment3d obj) { int o = __offset(4); return o != 0 ? obj.__init(o + bb_pos, bb) : null; }

  public static void StartLineSegment(FlatBufferBuilder builder) { builder.StartObject(1); }
  public static void AddSegment(FlatBufferBuilder builder, int segmentOffset) { builder.AddStruct(0, segmentOffset, 0); }
  public static int EndLineSegment(FlatBufferBuilder builder) {
    int o = builder.EndObject();
    return o;
  }
};


}
