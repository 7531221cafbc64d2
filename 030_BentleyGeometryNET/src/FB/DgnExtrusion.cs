/*
 * Holds a FlatBuffers table with three slots: a CurveVector reached by offset, an inline DVector3d
 * struct, and a capped byte. To build one, finish the CurveVector before StartDgnExtrusion. The
 * DVector3d must be created inside the open table, right before AddExtrusionVector.
 */
namespace FlatBuffers
{
using FlatBuffers;

public class DgnExtrusion : Table {
  public static DgnExtrusion GetRootAsDgnExtrusion(ByteBuffer _bb) { return (new DgnExtrusion().__init(_bb.GetInt(_bb.position()) + _bb.position(), _bb)); }
  public DgnExtrusion __init(int _i, ByteBuffer _bb) { bb_pos = _i; bb = _bb; return this; }

  public CurveVector BaseCurve() { return BaseCurve(new CurveVector()); }
  /// <summary>
  /// The base curve is its own table, so __indirect follows the stored relative offset.
  /// </summary>
  public CurveVector BaseCurve(CurveVector obj) { int o = __offset(4); return o != 0 ? obj.__init(__indirect(o + bb_pos), bb) : null; }
  public DVector3d ExtrusionVector() { return ExtrusionVector(new DVector3d()); }
  /// <summary>
  /// The vector is inline, so the field position itself is the struct start.
  /// </summary>
  public DVector3d ExtrusionVector(DVector3d obj) { int o = __offset(6); return o != 0 ? obj.__init(o + bb_pos, bb) : null; }
  public byte Capped() { int o = __offset(8); return o != 0 ? bb.Get(o + bb_pos) : (byte)0; }

  public static void StartDgnExtrusion(FlatBufferBuilder builder) { builder.StartObject(3); }
  public static void AddBaseCurve(FlatBufferBuilder builder, int baseCurveOffset) { builder.AddOffset(0, baseCurveOffset, 0); }
  /// <summary>
  /// Expects the offset that the builder returned for a struct written immediately before this
  /// call.
  /// </summary>
  public static void AddExtrusionVector(FlatBufferBuilder builder, int extrusionVectorOffset) { builder.AddStruct(1, extrusionVectorOffset, 0); }
  public static void AddCapped(FlatBufferBuilder builder, byte capped) { builder.AddByte(2, capped, 0); }
  public static int EndDgnExtrusion(FlatBufferBuilder builder) {
    int o = builder.EndObject();
    return o;
  }
};


}
