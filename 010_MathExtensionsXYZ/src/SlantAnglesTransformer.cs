using System;

namespace MathExtensions.XYZ
{
    /// <summary>
    /// Maps points of a sloped and skewed member's frame into the support's frame.
    /// </summary>
    public interface ISlantAnglesTransformer
    {
        xyz TransformXY(double X, double Y, double Z);
    }

    /// <summary>
    /// Member frame: x across the section (width), y up the section (depth), z along the member.
    /// Support frame: z normal to the support face, y vertical. The member axis is turned by
    /// SlopeAngle (degrees) about x, lifting +z towards +y, and then by SkewAngle (degrees) about
    /// y, turning +z towards +x.
    /// </summary>
    [Serializable]
    public class SlantAnglesTransformer : ISlantAnglesTransformer
    {
        public static readonly SlantAnglesTransformer NO_SLANT_ANGLES = new SlantAnglesTransformer(0, 0);

        private readonly double m_slopeAngle;
        private readonly double m_skewAngle;

        public SlantAnglesTransformer(double SlopeAngle, double SkewAngle)
        {
            m_slopeAngle = SlopeAngle;
            m_skewAngle = SkewAngle;
        }

        /// <summary>
        /// The member-frame point P in the support frame.
        /// </summary>
        public xyz Transform(xyz P)
        {
            double CosSlope = MathEx.CosDeg(m_slopeAngle);
            double SinSlope = MathEx.SinDeg(m_slopeAngle);
            double CosSkew = MathEx.CosDeg(m_skewAngle);
            double SinSkew = MathEx.SinDeg(m_skewAngle);
            double Y = P.y * CosSlope + P.z * SinSlope;
            double Z = -P.y * SinSlope + P.z * CosSlope;
            return new xyz(P.x * CosSkew + Z * SinSkew, Y, -P.x * SinSkew + Z * CosSkew);
        }

        public xyz TransformXY(xyz P) => TransformXY(P.x, P.y, P.z);

        /// <summary>
        /// Where the member line through the section point (X, Y) reaches the distance Z from
        /// the support face, in the support frame. With slope only this is
        /// (X, Y / cos(slope) + Z tan(slope), Z): a section depth d shows as d / cos(slope) on a
        /// vertical cut.
        /// </summary>
        public xyz TransformXY(double X, double Y, double Z)
        {
            xyz Section = Transform(new xyz(X, Y, 0));
            xyz Direction = Transform(xyz.UNITARY_Z);
            return Section + ((Z - Section.z) / Direction.z) * Direction;
        }
    }
}
