/*
 * Holds a FlatBuffers table whose only field, slot 0, is an inline DgnBoxDetail struct. To build
 * one, call StartDgnBox, then CreateDgnBoxDetail, then AddDetail right after it, then EndDgnBox.
 */
namespace FlatBuffers
{
using FlatBuffers;

public class DgnBox : Table {
  public static DgnBox GetRootAsDgnBox(ByteBuffer _bb) { return (new DgnBox().__init(_bb.GetInt(_bb.position()) + _bb.position(), _bb)); }
  public DgnBox __init(int _i, ByteBuffer _bb) { bb_pos = _i; bb = _bb; return this; }

  public DgnBoxDetail Detail() { return Detail(new DgnBoxDetail()); }
  /// <summary>
  /// The struct is inline, so no __indirect is needed.
  /// </summary>
  public DgnBoxDetail Detail(DgnBoxDetail obj) { int o = __offset(4); return o != 0 ? obj.__init(o + bb_pos, bb) : null; }

  public static void StartDgnBox(FlatBufferBuilder builder) { builder.StartObject(1); }
  public static void AddDetail(FlatBufferBuilder builder, int detailOffset) { builder.AddStruct(0, detailOffset, 0); }
  public static int EndDgnBox(FlatBufferBuilder builder) {
    int o = builder.EndObject();
    return o;
  }
};


}
