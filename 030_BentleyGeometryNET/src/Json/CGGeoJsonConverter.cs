/*
 * Turns geometry into GeoJSON by running CGGeoJsonWriter over a Newtonsoft JSON writer, which
 * passes every point through a transform first. The string overloads build and close their own
 * writer and return the text. CGToGeoJsonWriter instead writes into a writer the caller owns.
 */
using System.Globalization;
using System.IO;
using Newtonsoft.Json;
using Bentley.GeometryNET;
using Bentley.GeometryNET.Common;

namespace Bentley.GeometryNET.Json
    {
    /// <summary>
    /// Caller surface to Bentley.GeometryNET.Json.
    /// </summary>
    public class CGGeoJsonConverter
        {
        public static string CGToGeoJsonString(IGeometry g, Bentley.GeometryNET.DTransform3d transform, bool indent)
            {
            StringWriter sw = new StringWriter(CultureInfo.InvariantCulture);
            JsonTextWriter jw = new JsonTextWriter(sw);
            CGGeoJsonWriter writer = new CGGeoJsonWriter(jw, null);
            writer.SetTransform (transform);
            // write the indent version of the text
            if (indent)
                jw.Formatting = Newtonsoft.Json.Formatting.Indented;
            // Formatting is chosen before this call because it governs only tokens written after
            // it is set.
            writer.Write(g);
            string buffer = sw.GetStringBuilder().ToString();
            jw.Close();
            sw.Close();
            return buffer;
            }

        public static string CGToGeoJsonString (IGeometry g)
            {
            return CGToGeoJsonString(g, Bentley.GeometryNET.DTransform3d.Identity, true);
            }

        public static string CGToGeoJsonString (IGeometry g, Bentley.GeometryNET.DTransform3d transform)
            {
            return CGToGeoJsonString(g, transform, true);
            }

        /// <summary>
        /// The caller's writer is neither closed nor flushed here, so the geometry can be embedded
        /// inside a larger document the caller is still writing.
        /// </summary>
        public static void CGToGeoJsonWriter(JsonWriter writer, IGeometry g, Bentley.GeometryNET.DTransform3d transform)
            {

            CGGeoJsonWriter cgJsonWriter = new CGGeoJsonWriter(writer, null);
            cgJsonWriter.SetTransform(transform);
            cgJsonWriter.Write(g);

            }
        }
    }
