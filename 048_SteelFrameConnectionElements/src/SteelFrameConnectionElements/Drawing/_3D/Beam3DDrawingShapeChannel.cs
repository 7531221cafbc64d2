/*
 * Draws a channel beam from RDrawingChannelBeamData, optionally with cope dimensions copied from a
 * TCoped. The three shorter Draw overloads supply defaults and forward to the six-argument Draw.
 * That method pushes a matrix, applies the optional setback, rotates about Y, chooses the length,
 * calls DrawSectionC once and pops the matrix.
 */
using System;
using ConnectionGraphics;
using MathExtensions;
using SteelFrameConnectionElements.Definitions.Elements;
using SteelFrameConnectionElements.Design;
using SteelFrameConnectionElements.Plates;

namespace SteelFrameConnectionElements.Drawing._3D
{
    public class Beam3DDrawingShapeChannel
    {
        //-----------------DrawingOfBeam--------------
        private readonly Id3d m_d3d;
        private readonly RDrawingChannelBeamData m_data;
        /// <summary>
        /// Set only when the constructor receives a non-null TCoped; Draw reads Enabled and the
        /// four cope dimensions from it.
        /// </summary>
        private RDrawingCoped m_coped;

        private ConnectionDesignFramework.Database.SectionC GetSection()
        {
            return m_data.Section;
        }
        /// <summary>
        /// Copies the four cope values dc1, ct, dc2, cb in the order RDrawingCoped takes them.
        /// </summary>
        private void CreateCopedData(TCoped coped)
        {
            m_coped = new RDrawingCoped(coped.dc1, coped.ct, coped.dc2, coped.cb);
        }
        private double GetLength()
        {
            return m_data.Length;
        }
        /// <summary>
        /// An angle whose magnitude is at or below MathEx.ZERO counts as zero, so rounding noise in
        /// skew or slope still reads as straight.
        /// </summary>
        private bool IsSlanted()
        {
            return Math.Abs(m_data.SkewAngle) > MathEx.ZERO || Math.Abs(m_data.SlopeAngle) > MathEx.ZERO;
        }

        public Beam3DDrawingShapeChannel(Id3d d3d, RDrawingChannelBeamData data, TCoped coped)
        {
            m_d3d = d3d;
            m_data = data;
            if (coped != null)
                CreateCopedData(coped);
        }

        /// <summary>
        /// When true, Draw shifts by m_data.Setback along X before the Y rotation, so the setback
        /// is applied in the unrotated frame.
        /// </summary>
        public bool UseProvidedSetback { set; get; }

        public void Draw(double RotationAngle, bool IsOpposite, bool IsBeveled, double UserLength, bool flipMemberHorizontally, bool EnableTransparency)
        {
            ConnectionDesignFramework.Database.Section section = GetSection();

            m_d3d.PushMatrix();

            if (UseProvidedSetback)
            {
                m_d3d.Translate(m_data.Setback, 0.0, 0.0);
            }

            m_d3d.RotateAboutY(RotationAngle);

            // A UserLength of exactly 0.0 means "use the data length"; 36 draws 36, and 0 draws
            // m_data.Length.
            double Length = (UserLength != 0.0) ? (UserLength) : (GetLength());

            // Zeros are passed for all four cope dimensions only when the beam is not opposite and
            // the cope is disabled; otherwise the stored cope values are used. Both flanges share
            // bf, tf and k.
            if (!IsOpposite && !m_coped.Enabled)
            {
                m_d3d.DrawSectionC(section.d, section.bf, section.bf, section.tw, section.tf, section.tf,
                    section.k, section.k, Length, m_data.SkewAngle, m_data.SlopeAngle, 0.0, 0.0, 0.0, 0.0, flipMemberHorizontally, EnableTransparency);
            }
            else
            {
                m_d3d.DrawSectionC(section.d, section.bf, section.bf, section.tw, section.tf, section.tf,
                    section.k, section.k, Length, m_data.SkewAngle, m_data.SlopeAngle, m_coped.dc1, m_coped.ct, m_coped.dc2, m_coped.cb, flipMemberHorizontally, EnableTransparency);
            }

            m_d3d.PopMatrix();
        }

        /// <summary>
        /// Defaults to not opposite, the data length and no transparency.
        /// </summary>
        public void Draw(double RotationAngle, bool IsBeveled, bool flipMemberHorizontally)
        {
            this.Draw(RotationAngle, false, IsBeveled, flipMemberHorizontally, false);
        }

        /// <summary>
        /// Forwards with UserLength 0.0, so the data length is used, and with transparency off.
        /// </summary>
        public void Draw(double RotationAngle, bool IsOpposite, bool IsBeveled, bool flipMemberHorizontally)
        {
            this.Draw(RotationAngle, IsOpposite, IsBeveled, 0.0, flipMemberHorizontally, false);
        }

        public void Draw(double RotationAngle, bool IsOpposite, bool IsBeveled, bool flipMemberHorizontally, bool EnableTransparency)
        {
            this.Draw(RotationAngle, IsOpposite, IsBeveled, 0.0, flipMemberHorizontally, EnableTransparency);
        }
    }
}
