/*
 * Reads and writes a FlatBuffers table with a vector of CurveVector tables in slot 0 and a capped
 * byte in slot 1. Readers resolve each field through the vtable and get null, zero length or 0
 * when it is absent. Writers first build the curve tables and their vector, then call Start, Add
 * and End, or CreateDgnRuledSweep.
 */
namespace FlatBuffers
{
using FlatBuffers;

public class DgnRuledSweep : Table {
  public static DgnRuledSweep GetRootAsDgnRuledSweep(ByteBuffer _bb) { return new DgnRuledSweep().__init(_bb.GetInt(_bb.position()) + _bb.position(), _bb); }
  public DgnRuledSweep __init(int _i, ByteBuffer _bb) { bb_pos = _i; bb = _bb; return this; }

  public CurveVector Curves(int j) { return Curves(new CurveVector(), j); }
  /// <summary>
  /// Element j is a 4-byte relative offset that __indirect follows to the CurveVector table, so j
  /// must be below CurvesLength().
  /// </summary>
  public CurveVector Curves(CurveVector obj, int j) { int o = __offset(4); return o != 0 ? obj.__init(__indirect(__vector(o) + j * 4), bb) : null; }
  public int CurvesLength() { int o = __offset(4); return o != 0 ? __vector_len(o) : 0; }
  public byte Capped() { int o = __offset(6); return o != 0 ? bb.Get(o + bb_pos) : (byte)0; }

  public static int CreateDgnRuledSweep(FlatBufferBuilder builder,
      int curves = 0,
      byte capped = 0) {
    builder.StartObject(2);
    DgnRuledSweep.AddCurves(builder, curves);
    DgnRuledSweep.AddCapped(builder, capped);
    return DgnRuledSweep.EndDgnRuledSweep(builder);
  }

  public static void StartDgnRuledSweep(FlatBufferBuilder builder) { builder.StartObject(2); }
  public static void AddCurves(FlatBufferBuilder builder, int curvesOffset) { builder.AddOffset(0, curvesOffset, 0); }
  /// <summary>
  /// Offsets are added from last to first because the builder fills the buffer back to front, which
  /// leaves data[0] as element 0.
  /// </summary>
  public static int CreateCurvesVector(FlatBufferBuilder builder, int[] data) { builder.StartVector(4, data.Length, 4); for (int i = data.Length - 1; i >= 0; i--) builder.AddOffset(data[i]); return builder.EndVector(); }
  public static void StartCurvesVector(FlatBufferBuilder builder, int numElems) { builder.StartVector(4, numElems, 4); }
  public static void AddCapped(FlatBufferBuilder builder, byte capped) { builder.AddByte(1, capped, 0); }
  public static int EndDgnRuledSweep(FlatBufferBuilder builder) {
    int o = builder.EndObject();
    return o;
  }
};


}
