namespace FlatBuffers
{

/// Base for all generated structs.
public abstract class Struct
{
  /// <summary>
  /// The struct's offset in bb; it is set by the generated __init.
  /// </summary>
  protected int bb_pos;
  protected ByteBuffer bb;
}

}
