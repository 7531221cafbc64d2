/*
 * Two private helpers for left- or right-pointing segments. One negates a width on the left side;
 * the other writes non-empty text, right-justified at the bottom when on the left.
 */
using General.Core.Drawing;

namespace SteelFrameConnectionElements.Drawing.Dxf
{
    public partial class Dxf
    {
        #region Private methods

        private double cdxfSegmentLeading_GetWidth(double Width, bool IsLeft)
        {
            double myWidth = Width;

            if (IsLeft) myWidth = -myWidth;

            return myWidth;
        }

        private void cdxfSegmentLeading_SetText(string Text, bool IsLeft)
        {
            if (Text == string.Empty) return;

            if (IsLeft)
                this.TextJustify(HorizontalTextAlignment.Right, VerticalTextAlignment.Bottom);

            this.Text(Text);
        }
        #endregion
    }
}
