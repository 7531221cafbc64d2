namespace FlatBuffers
{

/// <summary>
/// Inline struct of the x, y, z doubles of a point.
/// </summary>
public class DPoint3d : Struct {
  public double X() { return bb.GetDouble(bb_pos + 0); }
  public double Y() { return bb.GetDouble(bb_pos + 8); }
  public double Z() { return bb.GetDouble(bb_pos + 16); }
};

}
