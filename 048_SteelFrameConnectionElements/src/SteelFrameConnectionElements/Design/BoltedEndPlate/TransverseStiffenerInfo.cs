/*
 * Holds a stiffener's thickness, length and s, set once in the constructor and read-only to
 * callers afterwards.
 */
namespace SteelFrameConnectionElements.Design.BoltedEndPlate
{
    public struct TransverseStiffenerInfo
    {
        public TransverseStiffenerInfo(double thickness, double length, double s) : this()
        {
            Thickness = thickness;
            Length = length;
            this.s = s;
        }

        public double Thickness { get; private set; }
        public double Length { get; private set; }
        public double s { get; private set; }
    }
}
