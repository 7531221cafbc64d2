/*
 * Holds a FlatBuffers table with five slots: a CurveVector reached by offset, an inline DRay3d
 * axis, a double SweepRadians, an int NumVRules and a capped byte. The CurveVector must be
 * finished before StartDgnRotationalSweep. The DRay3d must be written right before AddAxis. Absent
 * numeric fields read as 0.
 */
namespace FlatBuffers
{
using FlatBuffers;

public class DgnRotationalSweep : Table {
  public static DgnRotationalSweep GetRootAsDgnRotationalSweep(ByteBuffer _bb) { return (new DgnRotationalSweep().__init(_bb.GetInt(_bb.position()) + _bb.position(), _bb)); }
  public DgnRotationalSweep __init(int _i, ByteBuffer _bb) { bb_pos = _i; bb = _bb; return this; }

  public CurveVector BaseCurve() { return BaseCurve(new CurveVector()); }
  /// <summary>
  /// The base curve is its own table, so __indirect follows the stored relative offset.
  /// </summary>
  public CurveVector BaseCurve(CurveVector obj) { int o = __offset(4); return o != 0 ? obj.__init(__indirect(o + bb_pos), bb) : null; }
  public DRay3d Axis() { return Axis(new DRay3d()); }
  /// <summary>
  /// The axis is inline, so no __indirect is used.
  /// </summary>
  public DRay3d Axis(DRay3d obj) { int o = __offset(6); return o != 0 ? obj.__init(o + bb_pos, bb) : null; }
  public double SweepRadians() { int o = __offset(8); return o != 0 ? bb.GetDouble(o + bb_pos) : 0; }
  public int NumVRules() { int o = __offset(10); return o != 0 ? bb.GetInt(o + bb_pos) : 0; }
  public byte Capped() { int o = __offset(12); return o != 0 ? bb.Get(o + bb_pos) : (byte)0; }

  public static void StartDgnRotationalSweep(FlatBufferBuilder builder) { builder.StartObject(5); }
  public static void AddBaseCurve(FlatBufferBuilder builder, int baseCurveOffset) { builder.AddOffset(0, baseCurveOffset, 0); }
  public static void AddAxis(FlatBufferBuilder builder, int axisOffset) { builder.AddStruct(1, axisOffset, 0); }
  /// <summary>
  /// A sweep of 0.0 equals the default and is left out, so SweepRadians reads it back as 0 anyway.
  /// </summary>
  public static void AddSweepRadians(FlatBufferBuilder builder, double sweepRadians) { builder.AddDouble(2, sweepRadians, 0.0); }
  public static void AddNumVRules(FlatBufferBuilder builder, int numVRules) { builder.AddInt(3, numVRules, 0); }
  public static void AddCapped(FlatBufferBuilder builder, byte capped) { builder.AddByte(4, capped, 0); }
  public static int EndDgnRotationalSweep(FlatBufferBuilder builder) {
    int o = builder.EndObject();
    return o;
  }
};


}
