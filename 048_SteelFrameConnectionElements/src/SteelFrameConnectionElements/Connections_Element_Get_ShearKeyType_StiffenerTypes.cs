namespace SteelFrameConnectionElements
{
    public enum ShearKeyType { None, Lug, Stub };

    public enum StiffenerTypes { Angle, Tee, Plate };

}
