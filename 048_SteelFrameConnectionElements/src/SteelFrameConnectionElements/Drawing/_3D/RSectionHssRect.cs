
/*
 * Holds a rectangular HSS section's width, depth and t as a read-only value set once by its
 * constructor.
 */
namespace SteelFrameConnectionElements.Drawing._3D
{
    public struct RSectionHssRect
    {
        private readonly double FWidth; 
        private readonly double FDepth; 
        private readonly double Ft;

        /// <summary>
        /// Values are stored unchecked, so zero or negative sizes pass through unchanged.
        /// </summary>
        public RSectionHssRect(double Width,double Depth, double t)
        {
            FWidth = Width;
            FDepth = Depth;
            Ft = t;
        }

        public double Width 
        { 
            get { return FWidth; } 
        }
        
        public double Depth 
        { 
            get { return FDepth; } 
        }
        
        public double t 
        { 
            get { return Ft; } 
        }
    }
}
