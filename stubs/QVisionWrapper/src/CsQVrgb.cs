// Stand-in for the renderer wrapper's colour: red, green and blue from 0 to 1.
namespace General.QVisionWrapper
{
    public struct CsQVrgb
    {
        public CsQVrgb(float red, float green, float blue)
        {
            Red = red;
            Green = green;
            Blue = blue;
        }

        public float Red { get; }
        public float Green { get; }
        public float Blue { get; }
    }
}
