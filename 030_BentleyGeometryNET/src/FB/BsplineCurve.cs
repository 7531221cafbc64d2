/*
 * Reads and writes a FlatBuffers table that holds a curve's order, a closed flag and three double
 * arrays named poles, weights and knots. Reading starts at GetRootAsBsplineCurve or at __init from
 * a parent table. Each accessor then looks its field up through the table's vtable and returns 0
 * when the field was not written. To write one, build the three vectors first, then call
 * CreateBsplineCurve or the Start/Add/End methods, because the builder cannot start a vector while
 * a table is open.
 */
namespace FlatBuffers
{
using FlatBuffers;

public class BsplineCurve : Table {
  /// <summary>
  /// The int at the buffer's current position is an offset to the root table, so adding that
  /// position gives the table's absolute start.
  /// </summary>
  public static BsplineCurve GetRootAsBsplineCurve(ByteBuffer _bb) { return (new BsplineCurve().__init(_bb.GetInt(_bb.position()) + _bb.position(), _bb)); }
  public BsplineCurve __init(int _i, ByteBuffer _bb) { bb_pos = _i; bb = _bb; return this; }

  /// <summary>
  /// Vtable offset 4 is slot 0, and each later slot adds 2 bytes. That gives 6 for Closed (slot 1)
  /// and 8 for Poles (slot 2), matching the slot numbers the Add methods pass.
  /// </summary>
  public int Order() { int o = __offset(4); return o != 0 ? bb.GetInt(o + bb_pos) : 0; }
  public byte Closed() { int o = __offset(6); return o != 0 ? bb.Get(o + bb_pos) : (byte)0; }
  /// <summary>
  /// Element j starts j * 8 bytes after the first. j is not compared with PolesLength, so callers
  /// keep 0 &lt;= j &lt; PolesLength().
  /// </summary>
  public double Poles(int j) { int o = __offset(8); return o != 0 ? bb.GetDouble(__vector(o) + j * 8) : 0; }
  public int PolesLength() { int o = __offset(8); return o != 0 ? __vector_len(o) : 0; }
  public double Weights(int j) { int o = __offset(10); return o != 0 ? bb.GetDouble(__vector(o) + j * 8) : 0; }
  public int WeightsLength() { int o = __offset(10); return o != 0 ? __vector_len(o) : 0; }
  public double Knots(int j) { int o = __offset(12); return o != 0 ? bb.GetDouble(__vector(o) + j * 8) : 0; }
  public int KnotsLength() { int o = __offset(12); return o != 0 ? __vector_len(o) : 0; }

  public static int CreateBsplineCurve(FlatBufferBuilder builder,
      int order = 0,
      byte closed = 0,
      int poles = 0,
      int weights = 0,
      int knots = 0) {
    builder.StartObject(5);
    // The four-byte offsets and int go in before the one-byte flag, so the byte does not force
    // padding between wider fields. An argument of 0 equals the default, so that field is left
    // out, and reading it gives 0 again.
    BsplineCurve.AddKnots(builder, knots);
    BsplineCurve.AddWeights(builder, weights);
    BsplineCurve.AddPoles(builder, poles);
    BsplineCurve.AddOrder(builder, order);
    BsplineCurve.AddClosed(builder, closed);
    return BsplineCurve.EndBsplineCurve(builder);
  }

  public static void StartBsplineCurve(FlatBufferBuilder builder) { builder.StartObject(5); }
  public static void AddOrder(FlatBufferBuilder builder, int order) { builder.AddInt(0, order, 0); }
  public static void AddClosed(FlatBufferBuilder builder, byte closed) { builder.AddByte(1, closed, 0); }
  public static void AddPoles(FlatBufferBuilder builder, int polesOffset) { builder.AddOffset(2, polesOffset, 0); }
  /// <summary>
  /// The builder fills the buffer from the end toward the front, so elements are pushed last to
  /// first. For data {a, b, c} it adds c, b, a, and then Poles(0) reads a.
  /// </summary>
  public static int CreatePolesVector(FlatBufferBuilder builder, double[] data) { builder.StartVector(8, data.Length, 8); for (int i = data.Length - 1; i >= 0; i--) builder.AddDouble(data[i]); return builder.EndVector(); }
  public static void StartPolesVector(FlatBufferBuilder builder, int numElems) { builder.StartVector(8, numElems, 8); }
  public static void AddWeights(FlatBufferBuilder builder, int weightsOffset) { builder.AddOffset(3, weightsOffset, 0); }
  public static int CreateWeightsVector(FlatBufferBuilder builder, double[] data) { builder.StartVector(8, data.Length, 8); for (int i = data.Length - 1; i >= 0; i--) builder.AddDouble(data[i]); return builder.EndVector(); }
  public static void StartWeightsVector(FlatBufferBuilder builder, int numElems) { builder.StartVector(8, numElems, 8); }
  public static void AddKnots(FlatBufferBuilder builder, int knotsOffset) { builder.AddOffset(4, knotsOffset, 0); }
  public static int CreateKnotsVector(FlatBufferBuilder builder, double[] data) { builder.StartVector(8, data.Length, 8); for (int i = data.Length - 1; i >= 0; i--) builder.AddDouble(data[i]); return builder.EndVector(); }
  public static void StartKnotsVector(FlatBufferBuilder builder, int numElems) { builder.StartVector(8, numElems, 8); }
  public static int EndBsplineCurve(FlatBufferBuilder builder) {
    int o = builder.EndObject();
    return o;
  }
};


}
