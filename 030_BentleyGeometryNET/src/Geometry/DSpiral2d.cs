using System;

namespace Bentley.GeometryNET
{
    /// <summary>
    /// Names and numeric codes of transition spiral types, and the radius/curvature relation.
    /// </summary>
    public static class DSpiral2d
    {
        // Index in this list is the type code; code 0 is an unknown type.
        private static readonly string[] s_typeNames =
        {
            null, "clothoid", "bloss", "biquadratic", "cosine", "sine", "viennese", "weightedViennese",
        };

        /// <summary>
        /// The type code for a name (ignoring case); 0 for a name not known.
        /// </summary>
        public static int StringToTypeCode(string name)
        {
            for (int i = 1; i < s_typeNames.Length; i++)
                if (string.Equals(s_typeNames[i], name, StringComparison.OrdinalIgnoreCase))
                    return i;
            return 0;
        }

        /// <summary>
        /// The name for a type code; null for a code not known.
        /// </summary>
        public static string TypeCodeToString(int code)
            => code > 0 && code < s_typeNames.Length ? s_typeNames[code] : null;

        /// <summary>
        /// Radius is 1/curvature; a zero curvature (a straight line) has radius 0 by convention.
        /// </summary>
        public static double CurvatureToRadius(double curvature) => curvature == 0.0 ? 0.0 : 1.0 / curvature;

        /// <summary>
        /// Curvature is 1/radius; radius 0 stands for a straight line, of curvature 0.
        /// </summary>
        public static double RadiusToCurvature(double radius) => radius == 0.0 ? 0.0 : 1.0 / radius;
    }
}
