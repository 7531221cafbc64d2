namespace FlatBuffers
{

/// <summary>
/// Table holding one inline DEllipse3d; the struct is created while the table is open.
/// </summary>
public class EllipticArc : Table {
  public DEllipse3d Arc(DEllipse3d obj) { int o = __offset(4); return o != 0 ? obj.__init(o + bb_pos, bb) : null; }

  public static void StartEllipticArc(FlatBufferBuilder builder) { builder.StartObject(1); }
  public static void AddArc(FlatBufferBuilder builder, int arcOffset) { builder.AddStruct(0, arcOffset, 0); }
  public static int EndEllipticArc(FlatBufferBuilder builder) {
    int o = builder.EndObject();
    return o;
  }
};


}
