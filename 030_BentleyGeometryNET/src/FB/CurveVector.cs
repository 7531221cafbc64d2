/*
 * Wraps a FlatBuffers table that pairs an int Type with a vector of VariantGeometry tables. Each
 * vector element is a four-byte relative offset, so reading one goes through __indirect to reach
 * its geometry table. For writing, every VariantGeometry must be finished before
 * CreateCurvesVector or StartCurvesVector packs their offsets.
 */
namespace FlatBuffers
{

using System;
using FlatBuffers;

public class CurveVector : Table {
  public static CurveVector GetRootAsCurveVector(ByteBuffer _bb) { return (new CurveVector().__init(_bb.GetInt(_bb.position()) + _bb.position(), _bb)); }
  public CurveVector __init(int _i, ByteBuffer _bb) { bb_pos = _i; bb = _bb; return this; }

  public int Type() { int o = __offset(4); return o != 0 ? bb.GetInt(o + bb_pos) : 0; }
  public VariantGeometry Curves(int j) { return Curves(new VariantGeometry(), j); }
  /// <summary>
  /// Element j's offset sits j * 4 bytes into the vector. The stored value is relative to that
  /// slot, so __indirect adds it to the slot's position.
  /// </summary>
  public VariantGeometry Curves(VariantGeometry obj, int j) { int o = __offset(6); return o != 0 ? obj.__init(__indirect(__vector(o) + j * 4), bb) : null; }
  public int CurvesLength() { int o = __offset(6); return o != 0 ? __vector_len(o) : 0; }

  public static int CreateCurveVector(FlatBufferBuilder builder,
      int type = 0,
      int curves = 0) {
    builder.StartObject(2);
    CurveVector.AddCurves(builder, curves);
    CurveVector.AddType(builder, type);
    return CurveVector.EndCurveVector(builder);
  }

  public static void StartCurveVector(FlatBufferBuilder builder) { builder.StartObject(2); }
  public static void AddType(FlatBufferBuilder builder, int type) { builder.AddInt(0, type, 0); }
  public static void AddCurves(FlatBufferBuilder builder, int curvesOffset) { builder.AddOffset(1, curvesOffset, 0); }
  /// <summary>
  /// AddOffset turns each absolute builder offset into one relative to the element's own position.
  /// Elements go in last to first, so data[0] becomes Curves(0).
  /// </summary>
  public static int CreateCurvesVector(FlatBufferBuilder builder, int[] data) { builder.StartVector(4, data.Length, 4); for (int i = data.Length - 1; i >= 0; i--) builder.AddOffset(data[i]); return builder.EndVector(); }
  public static void StartCurvesVector(FlatBufferBuilder builder, int numElems) { builder.StartVector(4, numElems, 4); }
  public static int EndCurveVector(FlatBufferBuilder builder) {
    int o = builder.EndObject();
    return o;
  }
};


}
