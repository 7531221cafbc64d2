/*
 * Stores a B-spline surface as a FlatBuffers table of fourteen fields: four double arrays (poles,
 * weights, U knots and V knots), seven ints for counts, orders and HoleOrigin, a nested
 * CurveVector for boundaries, and two closed flags. Reading starts at GetRootAsBsplineSurface or
 * at __init from a parent. Each accessor then finds its field through the vtable and returns 0, or
 * null for Boundaries, when the field is absent. To write one, finish the four vectors and the
 * boundaries CurveVector before StartObject. Then use CreateBsplineSurface or the Start/Add/End
 * methods, and EndBsplineSurface returns the offset a parent table or the builder's Finish takes.
 */
namespace FlatBuffers
{
using FlatBuffers;

public class BsplineSurface : Table {
  public static BsplineSurface GetRootAsBsplineSurface(ByteBuffer _bb) { return (new BsplineSurface().__init(_bb.GetInt(_bb.position()) + _bb.position(), _bb)); }
  public BsplineSurface __init(int _i, ByteBuffer _bb) { bb_pos = _i; bb = _bb; return this; }

  /// <summary>
  /// Poles is slot 0, so its vtable offset is 4. Slot k reads at 4 + 2k, which gives 26 for
  /// Boundaries (slot 11) and 30 for ClosedV (slot 13).
  /// </summary>
  public double Poles(int j) { int o = __offset(4); return o != 0 ? bb.GetDouble(__vector(o) + j * 8) : 0; }
  public int PolesLength() { int o = __offset(4); return o != 0 ? __vector_len(o) : 0; }
  public double Weights(int j) { int o = __offset(6); return o != 0 ? bb.GetDouble(__vector(o) + j * 8) : 0; }
  public int WeightsLength() { int o = __offset(6); return o != 0 ? __vector_len(o) : 0; }
  public double KnotsU(int j) { int o = __offset(8); return o != 0 ? bb.GetDouble(__vector(o) + j * 8) : 0; }
  public int KnotsULength() { int o = __offset(8); return o != 0 ? __vector_len(o) : 0; }
  public double KnotsV(int j) { int o = __offset(10); return o != 0 ? bb.GetDouble(__vector(o) + j * 8) : 0; }
  public int KnotsVLength() { int o = __offset(10); return o != 0 ? __vector_len(o) : 0; }
  /// <summary>
  /// An absent count reads the same as a stored 0, because the writer leaves out any int equal to
  /// its default of 0.
  /// </summary>
  public int NumPolesU() { int o = __offset(12); return o != 0 ? bb.GetInt(o + bb_pos) : 0; }
  public int NumPolesV() { int o = __offset(14); return o != 0 ? bb.GetInt(o + bb_pos) : 0; }
  public int OrderU() { int o = __offset(16); return o != 0 ? bb.GetInt(o + bb_pos) : 0; }
  public int OrderV() { int o = __offset(18); return o != 0 ? bb.GetInt(o + bb_pos) : 0; }
  public int NumRulesU() { int o = __offset(20); return o != 0 ? bb.GetInt(o + bb_pos) : 0; }
  public int NumRulesV() { int o = __offset(22); return o != 0 ? bb.GetInt(o + bb_pos) : 0; }
  public int HoleOrigin() { int o = __offset(24); return o != 0 ? bb.GetInt(o + bb_pos) : 0; }
  /// <summary>
  /// This overload allocates a new CurveVector on each call. The one below lets a caller reuse a
  /// single object across many reads.
  /// </summary>
  public CurveVector Boundaries() { return Boundaries(new CurveVector()); }
  /// <summary>
  /// Boundaries is a separate table reached through a relative offset, so __indirect adds the
  /// stored int to the field's position to get the table start. A missing field yields null rather
  /// than an empty CurveVector.
  /// </summary>
  public CurveVector Boundaries(CurveVector obj) { int o = __offset(26); return o != 0 ? obj.__init(__indirect(o + bb_pos), bb) : null; }
  public byte ClosedU() { int o = __offset(28); return o != 0 ? bb.Get(o + bb_pos) : (byte)0; }
  public byte ClosedV() { int o = __offset(30); return o != 0 ? bb.Get(o + bb_pos) : (byte)0; }

  public static int CreateBsplineSurface(FlatBufferBuilder builder,
      int poles = 0,
      int weights = 0,
      int knotsU = 0,
      int knotsV = 0,
      int numPolesU = 0,
      int numPolesV = 0,
      int orderU = 0,
      int orderV = 0,
      int numRulesU = 0,
      int numRulesV = 0,
      int holeOrigin = 0,
      int boundaries = 0,
      byte closedU = 0,
      byte closedV = 0) {
    builder.StartObject(14);
    // All four-byte values, both offsets and ints, go in before the two one-byte flags, so the
    // flags do not force padding between wider fields.
    BsplineSurface.AddBoundaries(builder, boundaries);
    BsplineSurface.AddHoleOrigin(builder, holeOrigin);
    BsplineSurface.AddNumRulesV(builder, numRulesV);
    BsplineSurface.AddNumRulesU(builder, numRulesU);
    BsplineSurface.AddOrderV(builder, orderV);
    BsplineSurface.AddOrderU(builder, orderU);
    BsplineSurface.AddNumPolesV(builder, numPolesV);
    BsplineSurface.AddNumPolesU(builder, numPolesU);
    BsplineSurface.AddKnotsV(builder, knotsV);
    BsplineSurface.AddKnotsU(builder, knotsU);
    BsplineSurface.AddWeights(builder, weights);
    BsplineSurface.AddPoles(builder, poles);
    BsplineSurface.AddClosedV(builder, closedV);
    BsplineSurface.AddClosedU(builder, closedU);
    return BsplineSurface.EndBsplineSurface(builder);
  }

  /// <summary>
  /// Every Add call must come between this call and EndBsplineSurface. No other table, vector or
  /// string may be started in that span.
  /// </summary>
  public static void StartBsplineSurface(FlatBufferBuilder builder) { builder.StartObject(14); }
  public static void AddPoles(FlatBufferBuilder builder, int polesOffset) { builder.AddOffset(0, polesOffset, 0); }
  /// <summary>
  /// Elements are pushed last to first because the builder writes from the back of the buffer. For
  /// data {a, b, c} it adds c, b, a, and readers then see Poles(0) as a.
  /// </summary>
  public static int CreatePolesVector(FlatBufferBuilder builder, double[] data) { builder.StartVector(8, data.Length, 8); for (int i = data.Length - 1; i >= 0; i--) builder.AddDouble(data[i]); return builder.EndVector(); }
  public static void StartPolesVector(FlatBufferBuilder builder, int numElems) { builder.StartVector(8, numElems, 8); }
  public static void AddWeights(FlatBufferBuilder builder, int weightsOffset) { builder.AddOffset(1, weightsOffset, 0); }
  public static int CreateWeightsVector(FlatBufferBuilder builder, double[] data) { builder.StartVector(8, data.Length, 8); for (int i = data.Length - 1; i >= 0; i--) builder.AddDouble(data[i]); return builder.EndVector(); }
  public static void StartWeightsVector(FlatBufferBuilder builder, int numElems) { builder.StartVector(8, numElems, 8); }
  public static void AddKnotsU(FlatBufferBuilder builder, int knotsUOffset) { builder.AddOffset(2, knotsUOffset, 0); }
  public static int CreateKnotsUVector(FlatBufferBuilder builder, double[] data) { builder.StartVector(8, data.Length, 8); for (int i = data.Length - 1; i >= 0; i--) builder.AddDouble(data[i]); return builder.EndVector(); }
  public static void StartKnotsUVector(FlatBufferBuilder builder, int numElems) { builder.StartVector(8, numElems, 8); }
  public static void AddKnotsV(FlatBufferBuilder builder, int knotsVOffset) { builder.AddOffset(3, knotsVOffset, 0); }
  public static int CreateKnotsVVector(FlatBufferBuilder builder, double[] data) { builder.StartVector(8, data.Length, 8); for (int i = data.Length - 1; i >= 0; i--) builder.AddDouble(data[i]); return builder.EndVector(); }
  public static void StartKnotsVVector(FlatBufferBuilder builder, int numElems) { builder.StartVector(8, numElems, 8); }
  public static void AddNumPolesU(FlatBufferBuilder builder, int numPolesU) { builder.AddInt(4, numPolesU, 0); }
  public static void AddNumPolesV(FlatBufferBuilder builder, int numPolesV) { builder.AddInt(5, numPolesV, 0); }
  public static void AddOrderU(FlatBufferBuilder builder, int orderU) { builder.AddInt(6, orderU, 0); }
  public static void AddOrderV(FlatBufferBuilder builder, int orderV) { builder.AddInt(7, orderV, 0); }
  public static void AddNumRulesU(FlatBufferBuilder builder, int numRulesU) { builder.AddInt(8, numRulesU, 0); }
  public static void AddNumRulesV(FlatBufferBuilder builder, int numRulesV) { builder.AddInt(9, numRulesV, 0); }
  public static void AddHoleOrigin(FlatBufferBuilder builder, int holeOrigin) { builder.AddInt(10, holeOrigin, 0); }
  /// <summary>
  /// Expects the offset returned by CreateCurveVector or EndCurveVector for a CurveVector finished
  /// before this table was started.
  /// </summary>
  public static void AddBoundaries(FlatBufferBuilder builder, int boundariesOffset) { builder.AddOffset(11, boundariesOffset, 0); }
  public static void AddClosedU(FlatBufferBuilder builder, byte closedU) { builder.AddByte(12, closedU, 0); }
  public static void AddClosedV(FlatBufferBuilder builder, byte closedV) { builder.AddByte(13, closedV, 0); }
  /// <summary>
  /// EndObject writes a vtable covering the slots set since StartObject and returns the table's
  /// offset in the builder.
  /// </summary>
  public static int EndBsplineSurface(FlatBufferBuilder builder) {
    int o = builder.EndObject();
    return o;
  }
};


}
