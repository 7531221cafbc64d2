using General.Core.Drawing;

namespace General.ControlsBuilder
{
    /// <summary>
    /// Class representing the association between a color and its caption/name.
    /// </summary>
    public class ColorCaptionPair
    {
        /// <summary>
        /// Caption and colour are fixed at construction.
        /// </summary>
        private readonly string m_caption;
        private readonly RGBAColor m_color;

        /// <summary>
        /// ColorCaptionPair constructor
        /// </summary>
        /// <param name="color">Color of this pair</param>
        /// <param name="caption">Caption of this pair</param>
        public ColorCaptionPair(RGBAColor color, string caption)
        {
            m_caption = caption;
            m_color = color;
        }

        /// <summary>
        /// Gets the color caption.
        /// </summary>
        public string Caption
        {
            get { return m_caption; }
        }

        /// <summary>
        /// Gets the associated color.
        /// </summary>
        public RGBAColor Color
        {
            get { return m_color; }
        }
    }
}
