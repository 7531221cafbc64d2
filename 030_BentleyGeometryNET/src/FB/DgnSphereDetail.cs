/*
 * Lays out a fixed 120-byte, 8-aligned struct. Twelve transform doubles fill offsets 0 to 95, the
 * start latitude sits at 96, the latitude sweep at 104 and the capped byte at 112, followed by
 * seven padding bytes. The accessors read straight from these offsets with no presence check.
 */
namespace FlatBuffers
{
using FlatBuffers;

public class DgnSphereDetail : Struct {
  public DgnSphereDetail __init(int _i, ByteBuffer _bb) { bb_pos = _i; bb = _bb; return this; }

  public DTransform3d LocalToWorld() { return LocalToWorld(new DTransform3d()); }
  public DTransform3d LocalToWorld(DTransform3d obj) { return obj.__init(bb_pos + 0, bb); }
  public double StartLatitudeRadians() { return bb.GetDouble(bb_pos + 96); }
  public double LatitudeSweepRadians() { return bb.GetDouble(bb_pos + 104); }
  public byte Capped() { return bb.Get(bb_pos + 112); }

  public static int CreateDgnSphereDetail(FlatBufferBuilder builder, double DTransform3d_Axx, double DTransform3d_Axy, double DTransform3d_Axz, double DTransform3d_Axw, double DTransform3d_Ayx, double DTransform3d_Ayy, double DTransform3d_Ayz, double DTransform3d_Ayw, double DTransform3d_Azx, double DTransform3d_Azy, double DTransform3d_Azz, double DTransform3d_Azw, double StartLatitudeRadians, double LatitudeSweepRadians, byte Capped) {
    // The builder writes back to front, so the fields go in reverse order. Padding and capped come
    // first, then the two latitudes, then the 96-byte transform, which ends with Axx so that Axx
    // lands at offset 0.
    builder.Prep(8, 120);
    builder.Pad(7);
    builder.PutByte(Capped);
    builder.PutDouble(LatitudeSweepRadians);
    builder.PutDouble(StartLatitudeRadians);
    builder.Prep(8, 96);
    builder.PutDouble(DTransform3d_Azw);
    builder.PutDouble(DTransform3d_Azz);
    builder.PutDouble(DTransform3d_Azy);
    builder.PutDouble(DTransform3d_Azx);
    builder.PutDouble(DTransform3d_Ayw);
    builder.PutDouble(DTransform3d_Ayz);
    builder.PutDouble(DTransform3d_Ayy);
    builder.PutDouble(DTransform3d_Ayx);
    builder.PutDouble(DTransform3d_Axw);
    builder.PutDouble(DTransform3d_Axz);
    builder.PutDouble(DTransform3d_Axy);
    builder.PutDouble(DTransform3d_Axx);
    return builder.Offset();
  }
};


}
