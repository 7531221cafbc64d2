namespace SteelFrameConnectionElements.Drawing.Dxf
{
    /// <summary>
    /// Rotation codes of IDxf.dxfMemberLFlange: 0 draws the leg line at -Height/2 + Thickness,
    /// 1 the same line dashed for a single angle, 3 the line at Height/2 - Thickness. The horizontal
    /// brace drawing (DxfHorizontalBraces) draws a top angle with 0 and a lower one with 2 after a
    /// vertical flip, which is 3 and 1 without it; a double angle flipped takes 0 on top and 1 below.
    /// </summary>
    public enum dxfMemberPosition
    {
        MEMBER_POSITION_EDGEANGLE = 0,
        MEMBER_POSITION_EDGETOP = 1,
        MEMBER_POSITION_EDGEBOTTOM = 3
    }
}
