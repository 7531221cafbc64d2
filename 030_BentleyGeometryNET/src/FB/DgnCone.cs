/*
 * Holds a FlatBuffers table whose only field, slot 0, is an inline DgnConeDetail struct. To build
 * one, call CreateDgnConeDetail right before AddDetail, between StartDgnCone and EndDgnCone.
 */
namespace FlatBuffers
{
using FlatBuffers;

public class DgnCone : Table {
  public static DgnCone GetRootAsDgnCone(ByteBuffer _bb) { return (new DgnCone().__init(_bb.GetInt(_bb.position()) + _bb.position(), _bb)); }
  public DgnCone __init(int _i, ByteBuffer _bb) { bb_pos = _i; bb = _bb; return this; }

  public DgnConeDetail Detail() { return Detail(new DgnConeDetail()); }
  /// <summary>
  /// The struct is inline, so no __indirect is needed.
  /// </summary>
  public DgnConeDetail Detail(DgnConeDetail obj) { int o = __offset(4); return o != 0 ? obj.__init(o + bb_pos, bb) : null; }

  public static void StartDgnCone(FlatBufferBuilder builder) { builder.StartObject(1); }
  public static void AddDetail(FlatBufferBuilder builder, int detailOffset) { builder.AddStruct(0, detailOffset, 0); }
  public static int EndDgnCone(FlatBufferBuilder builder) {
    int o = builder.EndObject();
    return o;
  }
};


}
