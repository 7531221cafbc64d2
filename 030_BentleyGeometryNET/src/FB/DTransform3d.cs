/*
 * Reads a 96-byte struct of twelve doubles stored four per row from the position set by __init;
 * this type only reads.
 */
namespace FlatBuffers
{

/// <summary>
/// Inline struct of a transform's 12 entries by rows; the w entries are the translation.
/// </summary>
public class DTransform3d : Struct {
  public DTransform3d __init(int _i, ByteBuffer _bb) { bb_pos = _i; bb = _bb; return this; }

  public double Axx() { return bb.GetDouble(bb_pos + 0); }
  public double Axy() { return bb.GetDouble(bb_pos + 8); }
  public double Axz() { return bb.GetDouble(bb_pos + 16); }
  /// <summary>
  /// Each row is x, y, z, w, so row r starts at byte 32 times r; the translation entries Axw, Ayw
  /// and Azw sit at 24, 56 and 88.
  /// </summary>
  public double Axw() { return bb.GetDouble(bb_pos + 24); }
  public double Ayx() { return bb.GetDouble(bb_pos + 32); }
  public double Ayy() { return bb.GetDouble(bb_pos + 40); }
  public double Ayz() { return bb.GetDouble(bb_pos + 48); }
  public double Ayw() { return bb.GetDouble(bb_pos + 56); }
  public double Azx() { return bb.GetDouble(bb_pos + 64); }
  public double Azy() { return bb.GetDouble(bb_pos + 72); }
  public double Azz() { return bb.GetDouble(bb_pos + 80); }
  public double Azw() { return bb.GetDouble(bb_pos + 88); }
};

}
