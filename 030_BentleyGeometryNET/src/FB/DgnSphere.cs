/*
 * Reads and writes a one-field FlatBuffers table whose slot 0 holds a DgnSphereDetail struct
 * stored inline, and Detail returns null when that field is absent.
 */
namespace FlatBuffers
{
using FlatBuffers;

public class DgnSphere : Table {
  public static DgnSphere GetRootAsDgnSphere(ByteBuffer _bb) { return new DgnSphere().__init(_bb.GetInt(_bb.position()) + _bb.position(), _bb); }
  public DgnSphere __init(int _i, ByteBuffer _bb) { bb_pos = _i; bb = _bb; return this; }

  public DgnSphereDetail Detail() { return Detail(new DgnSphereDetail()); }
  public DgnSphereDetail Detail(DgnSphereDetail obj) { int o = __offset(4); return o != 0 ? obj.__init(o + bb_pos, bb) : null; }

  public static void StartDgnSphere(FlatBufferBuilder builder) { builder.StartObject(1); }
  /// <summary>
  /// Structs sit inline in the table, so CreateDgnSphereDetail must run after StartDgnSphere and
  /// just before this call.
  /// </summary>
  public static void AddDetail(FlatBufferBuilder builder, int detailOffset) { builder.AddStruct(0, detailOffset, 0); }
  public static int EndDgnSphere(FlatBufferBuilder builder) {
    int o = builder.EndObject();
    return o;
  }
};


}
