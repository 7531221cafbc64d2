/*
 * Static entry points for this geometry format: Write encodes through CGFBWriter, Read decodes
 * through CGFBReader, and ReadAndSimplify remaps the decoded result to a stronger type.
 */
using FlatBuffers;
using Bentley.GeometryNET;
using Bentley.GeometryNET.Common;
namespace Bentley.GeometryNET.FB
    {
    public class CGToFB
        {
        public static byte[] Write (IGeometry g)
            {
            var stream = new CGFBWriter();
            g.DispatchToDDHandler(stream);
            return stream.FinishAndGetBytesWithPrefix();
            }
        public static IGeometry Read (byte[] bytes, AbstractFactory factory)
            {
            var stream = new CGFBReader(factory);
            // Bytes lacking the expected signature return null without decoding.
            if (stream.SetBuffer (bytes))
                return stream.Read();
            return null;
            }
        public static IGeometry ReadAndSimplify(byte[] bytes, AbstractFactory factory)
            {
            var g = Read(bytes, factory);
            return AbstractFactory.RemapToStrongCGType(g, factory);
            }
        }
    }
