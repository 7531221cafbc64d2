/*
 * Extension methods that draw a haunch through an Id3d drawer, as web and flange plates built from
 * the haunch geometry's point lists, with fillet welds along one web edge when a weld size is
 * given.
 */
using Bentley.GeometryNET;
using SteelFrameConnectionElements;
using ConnectionDesignFramework.Joint;
using Utilities = SteelFrameConnectionElements.Utilities;
using xyz = MathExtensions.XYZ.xyz;

namespace ConnectionDesignFramework.Joint
{
    internal static class DrawingExtensions
    {
        public static void DrawHaunch(this SteelFrameConnectionElements.Drawing._3D.Id3d d3d, HaunchGeometry geometry, double tw, double bf,
            double weldSize)
        {
            // Transparency is off by default.
            d3d.DrawHaunch(geometry, tw, bf, weldSize, false);
        }

        public static void DrawHaunch(this SteelFrameConnectionElements.Drawing._3D.Id3d d3d, HaunchGeometry geometry, double tw, double bf,
            double weldSize, bool EnableTransparency)
        {
            var web = Utilities.ToXYZ(geometry.WebPoints);
            d3d.DrawPlate(-tw, web, PlateTypes.Member, EnableTransparency);
            d3d.DrawPlate(-bf, Utilities.ToXYZ(geometry.FlangePoints), PlateTypes.Member, EnableTransparency);
            // A zero or negative weld size draws the plates without welds.
            if (weldSize <= 0.0)
                return;
            // The weld follows the segment between the first two web points.
            d3d.DrawFilletWelds(new xyz[] {web[0], web[1]}, weldSize, tw);
        }
    }
}
