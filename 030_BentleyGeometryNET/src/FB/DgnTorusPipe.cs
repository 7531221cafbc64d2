/*
 * Reads and writes a one-field FlatBuffers table whose slot 0 holds a DgnTorusPipeDetail struct
 * inline, and Detail returns null when that field was not written.
 */
namespace FlatBuffers
{
using FlatBuffers;

public class DgnTorusPipe : Table {
  public static DgnTorusPipe GetRootAsDgnTorusPipe(ByteBuffer _bb) { return new DgnTorusPipe().__init(_bb.GetInt(_bb.position()) + _bb.position(), _bb); }
  public DgnTorusPipe __init(int _i, ByteBuffer _bb) { bb_pos = _i; bb = _bb; return this; }

  public DgnTorusPipeDetail Detail() { return Detail(new DgnTorusPipeDetail()); }
  public DgnTorusPipeDetail Detail(DgnTorusPipeDetail obj) { int o = __offset(4); return o != 0 ? obj.__init(o + bb_pos, bb) : null; }

  public static void StartDgnTorusPipe(FlatBufferBuilder builder) { builder.StartObject(1); }
  /// <summary>
  /// The detail struct has to be created inline, after StartDgnTorusPipe and right before this
  /// call.
  /// </summary>
  public static void AddDetail(FlatBufferBuilder builder, int detailOffset) { builder.AddStruct(0, detailOffset, 0); }
  public static int EndDgnTorusPipe(FlatBufferBuilder builder) {
    int o = builder.EndObject();
    return o;
  }
};


}
