namespace SteelFrameConnectionElements.Calculators
{
    using MathExtensions.XYZ;

    /// <summary>
    /// An anchor of the base plate seen by the bend line generator: its number, its position in
    /// the plate plane and the tension it carries.
    /// </summary>
    public class Anchor
    {
        public Anchor(int iD, xyz p)
        {
            ID = iD;
            P = p;
        }

        public int ID { get; }

        public xyz P { get; }

        public double Force { get; set; }
    }
}
