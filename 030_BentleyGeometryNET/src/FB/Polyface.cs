/*
 * Reads and writes a fourteen-field FlatBuffers table for an indexed mesh. Each reader finds its
 * field through the vtable and falls back to 0, or an empty vector, when the field was never
 * written. To write, first build every vector with the Create*Vector helpers, then pass the
 * returned offsets to CreatePolyface. A FlatBuffers table can't be started while a vector is still
 * under construction, so this order is needed.
 */
namespace FlatBuffers
{

/// <summary>
/// An indexed mesh: flat coordinate vectors (x, y, z or u, v per entry), index vectors into them,
/// and the counts that say how the indices group into faces.
/// </summary>
public class Polyface : Table {
  /// <summary>
  /// Field id k sits at vtable offset 4 + 2k, so Point is id 0 at offset 4 and TwoSided is id 13 at
  /// offset 30. j counts doubles, not points: with three per point, the y of point 2 is Point(7),
  /// read 56 bytes into the vector.
  /// </summary>
  public double Point(int j) { int o = __offset(4); return o != 0 ? bb.GetDouble(__vector(o) + j * 8) : 0; }
  /// <summary>
  /// Counts doubles, not points; three points give 9.
  /// </summary>
  public int PointLength() { int o = __offset(4); return o != 0 ? __vector_len(o) : 0; }
  /// <summary>
  /// Params use the same 8-byte stride; with u, v per entry, entry k starts at Param(2k).
  /// </summary>
  public double Param(int j) { int o = __offset(6); return o != 0 ? bb.GetDouble(__vector(o) + j * 8) : 0; }
  public int ParamLength() { int o = __offset(6); return o != 0 ? __vector_len(o) : 0; }
  public double Normal(int j) { int o = __offset(8); return o != 0 ? bb.GetDouble(__vector(o) + j * 8) : 0; }
  public int NormalLength() { int o = __offset(8); return o != 0 ? __vector_len(o) : 0; }
  public double DoubleColor(int j) { int o = __offset(10); return o != 0 ? bb.GetDouble(__vector(o) + j * 8) : 0; }
  public int DoubleColorLength() { int o = __offset(10); return o != 0 ? __vector_len(o) : 0; }
  public int IntColorLength() { int o = __offset(12); return o != 0 ? __vector_len(o) : 0; }
  /// <summary>
  /// Index vectors hold 4-byte ints, so element j sits j * 4 bytes past the vector start. Reading a
  /// missing vector gives 0.
  /// </summary>
  public int PointIndex(int j) { int o = __offset(14); return o != 0 ? bb.GetInt(__vector(o) + j * 4) : 0; }
  public int PointIndexLength() { int o = __offset(14); return o != 0 ? __vector_len(o) : 0; }
  public int ParamIndex(int j) { int o = __offset(16); return o != 0 ? bb.GetInt(__vector(o) + j * 4) : 0; }
  public int ParamIndexLength() { int o = __offset(16); return o != 0 ? __vector_len(o) : 0; }
  public int NormalIndex(int j) { int o = __offset(18); return o != 0 ? bb.GetInt(__vector(o) + j * 4) : 0; }
  public int NormalIndexLength() { int o = __offset(18); return o != 0 ? __vector_len(o) : 0; }
  public int ColorIndex(int j) { int o = __offset(20); return o != 0 ? bb.GetInt(__vector(o) + j * 4) : 0; }
  public int ColorIndexLength() { int o = __offset(20); return o != 0 ? __vector_len(o) : 0; }
  public int ColorTableLength() { int o = __offset(22); return o != 0 ? __vector_len(o) : 0; }
  /// <summary>
  /// Scalars sit inline in the table, so they are read at the field offset plus the table position,
  /// not through __vector. An absent field reads 0, and so does one written as its default 0.
  /// </summary>
  public int NumPerFace() { int o = __offset(24); return o != 0 ? bb.GetInt(o + bb_pos) : 0; }
  public int NumPerRow() { int o = __offset(26); return o != 0 ? bb.GetInt(o + bb_pos) : 0; }
  public int MeshStyle() { int o = __offset(28); return o != 0 ? bb.GetInt(o + bb_pos) : 0; }
  public byte TwoSided() { int o = __offset(30); return o != 0 ? bb.Get(o + bb_pos) : (byte)0; }

  /// <summary>
  /// Every argument defaults to 0. For an offset, 0 leaves the field out, and its accessors then
  /// report an empty vector.
  /// </summary>
  public static int CreatePolyface(FlatBufferBuilder builder,
      int point = 0,
      int param = 0,
      int normal = 0,
      int doubleColor = 0,
      int intColor = 0,
      int pointIndex = 0,
      int paramIndex = 0,
      int normalIndex = 0,
      int colorIndex = 0,
      int colorTable = 0,
      int numPerFace = 0,
      int numPerRow = 0,
      int meshStyle = 0,
      byte twoSided = 0) {
    // Fields are added largest first: the 4-byte ints and offsets, then the one-byte flag last, so
    // the builder needs the least padding. The call order does not change field ids; those are
    // fixed inside each Add method.
    builder.StartObject(14);
    Polyface.AddMeshStyle(builder, meshStyle);
    Polyface.AddNumPerRow(builder, numPerRow);
    Polyface.AddNumPerFace(builder, numPerFace);
    Polyface.AddColorTable(builder, colorTable);
    Polyface.AddColorIndex(builder, colorIndex);
    Polyface.AddNormalIndex(builder, normalIndex);
    Polyface.AddParamIndex(builder, paramIndex);
    Polyface.AddPointIndex(builder, pointIndex);
    Polyface.AddIntColor(builder, intColor);
    Polyface.AddDoubleColor(builder, doubleColor);
    Polyface.AddNormal(builder, normal);
    Polyface.AddParam(builder, param);
    Polyface.AddPoint(builder, point);
    Polyface.AddTwoSided(builder, twoSided);
    return Polyface.EndPolyface(builder);
  }

  /// <summary>
  /// The first argument of AddOffset is the field id. Id 0 here pairs with __offset(4) in the
  /// readers.
  /// </summary>
  public static void AddPoint(FlatBufferBuilder builder, int pointOffset) { builder.AddOffset(0, pointOffset, 0); }
  /// <summary>
  /// Built back to front because the builder grows downward; the loop leaves data[0] first. Element
  /// size and alignment are both 8 for doubles.
  /// </summary>
  public static int CreatePointVector(FlatBufferBuilder builder, double[] data) { builder.StartVector(8, data.Length, 8); for (int i = data.Length - 1; i >= 0; i--) builder.AddDouble(data[i]); return builder.EndVector(); }
  public static void AddParam(FlatBufferBuilder builder, int paramOffset) { builder.AddOffset(1, paramOffset, 0); }
  public static int CreateParamVector(FlatBufferBuilder builder, double[] data) { builder.StartVector(8, data.Length, 8); for (int i = data.Length - 1; i >= 0; i--) builder.AddDouble(data[i]); return builder.EndVector(); }
  public static void AddNormal(FlatBufferBuilder builder, int normalOffset) { builder.AddOffset(2, normalOffset, 0); }
  public static int CreateNormalVector(FlatBufferBuilder builder, double[] data) { builder.StartVector(8, data.Length, 8); for (int i = data.Length - 1; i >= 0; i--) builder.AddDouble(data[i]); return builder.EndVector(); }
  public static void AddDoubleColor(FlatBufferBuilder builder, int doubleColorOffset) { builder.AddOffset(3, doubleColorOffset, 0); }
  public static int CreateDoubleColorVector(FlatBufferBuilder builder, double[] data) { builder.StartVector(8, data.Length, 8); for (int i = data.Length - 1; i >= 0; i--) builder.AddDouble(data[i]); return builder.EndVector(); }
  public static void AddIntColor(FlatBufferBuilder builder, int intColorOffset) { builder.AddOffset(4, intColorOffset, 0); }
  public static void AddPointIndex(FlatBufferBuilder builder, int pointIndexOffset) { builder.AddOffset(5, pointIndexOffset, 0); }
  /// <summary>
  /// Same pattern as the double vectors, with 4-byte elements and 4-byte alignment.
  /// </summary>
  public static int CreatePointIndexVector(FlatBufferBuilder builder, int[] data) { builder.StartVector(4, data.Length, 4); for (int i = data.Length - 1; i >= 0; i--) builder.AddInt(data[i]); return builder.EndVector(); }
  public static void AddParamIndex(FlatBufferBuilder builder, int paramIndexOffset) { builder.AddOffset(6, paramIndexOffset, 0); }
  public static int CreateParamIndexVector(FlatBufferBuilder builder, int[] data) { builder.StartVector(4, data.Length, 4); for (int i = data.Length - 1; i >= 0; i--) builder.AddInt(data[i]); return builder.EndVector(); }
  public static void AddNormalIndex(FlatBufferBuilder builder, int normalIndexOffset) { builder.AddOffset(7, normalIndexOffset, 0); }
  public static int CreateNormalIndexVector(FlatBufferBuilder builder, int[] data) { builder.StartVector(4, data.Length, 4); for (int i = data.Length - 1; i >= 0; i--) builder.AddInt(data[i]); return builder.EndVector(); }
  public static void AddColorIndex(FlatBufferBuilder builder, int colorIndexOffset) { builder.AddOffset(8, colorIndexOffset, 0); }
  public static int CreateColorIndexVector(FlatBufferBuilder builder, int[] data) { builder.StartVector(4, data.Length, 4); for (int i = data.Length - 1; i >= 0; i--) builder.AddInt(data[i]); return builder.EndVector(); }
  public static void AddColorTable(FlatBufferBuilder builder, int colorTableOffset) { builder.AddOffset(9, colorTableOffset, 0); }
  /// <summary>
  /// The builder skips a scalar equal to its default, here 0. A zero count therefore takes no space
  /// and still reads back as 0.
  /// </summary>
  public static void AddNumPerFace(FlatBufferBuilder builder, int numPerFace) { builder.AddInt(10, numPerFace, 0); }
  public static void AddNumPerRow(FlatBufferBuilder builder, int numPerRow) { builder.AddInt(11, numPerRow, 0); }
  public static void AddMeshStyle(FlatBufferBuilder builder, int meshStyle) { builder.AddInt(12, meshStyle, 0); }
  public static void AddTwoSided(FlatBufferBuilder builder, byte twoSided) { builder.AddByte(13, twoSided, 0); }
  /// <summary>
  /// Closes the table opened by StartObject(14) and returns its offset, for a parent table or
  /// Finish to refer to.
  /// </summary>
  public static int EndPolyface(FlatBufferBuilder builder) {
    int o = builder.EndObject();
    return o;
  }
};


}
