namespace FlatBuffers
{

/// <summary>
/// A union holder: a type code from VariantGeometryUnion and an offset to the table of that type.
/// </summary>
public class VariantGeometry : Table {
  public static VariantGeometry GetRootAsVariantGeometry(ByteBuffer _bb) { return (new VariantGeometry().__init(_bb.GetInt(_bb.position()) + _bb.position(), _bb)); }
  public VariantGeometry __init(int _i, ByteBuffer _bb) { bb_pos = _i; bb = _bb; return this; }

  public byte GeometryType() { int o = __offset(4); return o != 0 ? bb.Get(o + bb_pos) : (byte)0; }
  /// <summary>
  /// Points obj at the held table; the caller picks obj's type from GeometryType(). Returns null
  /// when no geometry is held.
  /// </summary>
  public TTable Geometry<TTable>(TTable obj) where TTable : Table { int o = __offset(6); return o != 0 ? (TTable)__union(obj, o) : null; }

  public static int CreateVariantGeometry(FlatBufferBuilder builder,
      byte geometry_type = 0,
      int geometryOffset = 0) {
    builder.StartObject(2);
    VariantGeometry.AddGeometry(builder, geometryOffset);
    VariantGeometry.AddGeometryType(builder, geometry_type);
    return VariantGeometry.EndVariantGeometry(builder);
  }

  public static void AddGeometryType(FlatBufferBuilder builder, byte geometryType) { builder.AddByte(0, geometryType, 0); }
  public static void AddGeometry(FlatBufferBuilder builder, int geometryOffset) { builder.AddOffset(1, geometryOffset, 0); }
  public static int EndVariantGeometry(FlatBufferBuilder builder) {
    int o = builder.EndObject();
    return o;
  }
};


}
