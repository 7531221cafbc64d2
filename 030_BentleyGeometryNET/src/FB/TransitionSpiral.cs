namespace FlatBuffers
{

/// <summary>
/// Table holding one inline TransitionSpiralDetail; the struct is created while the table is open.
/// </summary>
public class TransitionSpiral : Table {
  public TransitionSpiralDetail Detail() { return Detail(new TransitionSpiralDetail()); }
  public TransitionSpiralDetail Detail(TransitionSpiralDetail obj) { int o = __offset(4); return o != 0 ? obj.__init(o + bb_pos, bb) : null; }

  public static void StartTransitionSpiral(FlatBufferBuilder builder) { builder.StartObject(1); }
  public static void AddDetail(FlatBufferBuilder builder, int detailOffset) { builder.AddStruct(0, detailOffset, 0); }
  public static int EndTransitionSpiral(FlatBufferBuilder builder) {
    int o = builder.EndObject();
    return o;
  }
};


}
