/*
 * Carries a stiffener's thickness and weld throat length, and whether a transverse stiffener
 * exists.
 */
namespace JalsaLia.BS5950_00.Design
{
    public struct RStiffenerData
    {
        public double Thickness;
        public double WeldThroatLength;
        public bool TransverseStiffenerExists;
    }
}
