/*
 * A table with one field: a vector of doubles holding the points as x, y, z triples. Writers build
 * the vector with CreatePointsVector and pass its offset to CreateLineString; readers index it
 * through Points and PointsLength.
 */
namespace FlatBuffers
{

/// <summary>
/// Table holding the points as one flat vector of doubles, x, y, z for each point.
/// </summary>
public class LineString : Table {
  /// <summary>
  /// j indexes doubles, not points: point k's x, y and z are at 3k, 3k+1 and 3k+2. When the field
  /// is absent, any j returns 0.
  /// </summary>
  public double Points(int j) { int o = __offset(4); return o != 0 ? bb.GetDouble(__vector(o) + j * 8) : 0; }
  /// <summary>
  /// Counts doubles, so two points give 6 and an absent field gives 0.
  /// </summary>
  public int PointsLength() { int o = __offset(4); return o != 0 ? __vector_len(o) : 0; }

  public static int CreateLineString(FlatBufferBuilder builder,
      int points = 0) {
    // A points offset of 0 equals the default passed to AddOffset, so the field is not written and
    // readers see an empty vector.
    builder.StartObject(1);
    LineString.AddPoints(builder, points);
    return LineString.EndLineString(builder);
  }

  public static void AddPoints(FlatBufferBuilder builder, int pointsOffset) { builder.AddOffset(0, pointsOffset, 0); }
  /// <summary>
  /// Elements are added from last to first because the builder writes downward, which leaves
  /// data[0] at the start of the vector.
  /// </summary>
  public static int CreatePointsVector(FlatBufferBuilder builder, double[] data) { builder.StartVector(8, data.Length, 8); for (int i = data.Length - 1; i >= 0; i--) builder.AddDouble(data[i]); return builder.EndVector(); }
  public static int EndLineString(FlatBufferBuilder builder) {
    int o = builder.EndObject();
    return o;
  }
};


}
