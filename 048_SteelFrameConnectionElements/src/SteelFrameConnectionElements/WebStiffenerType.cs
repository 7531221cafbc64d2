namespace SteelFrameConnectionElements
{
    public enum WebStiffenerType { None, Doubler, Diagonal, Morris, Horizontal, Auto };
}
