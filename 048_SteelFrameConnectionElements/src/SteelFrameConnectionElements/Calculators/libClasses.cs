/*
 * Two value types that only hold numbers; each constructor copies its arguments into fields, and
 * the properties return them unchanged. Neither type derives or checks any value.
 */
namespace SteelFrameConnectionElements.Calculators
{
    /// <summary>
    /// The fields are public and writable, so the read-only properties do not make this immutable.
    /// Because it is a struct, an edit changes only the copy being edited.
    /// </summary>
    public struct RSegment
    {
        public double mx;
        public double my;
        public double mLength;
        public double mAlpha;

        public RSegment(double x, double y, double Length, double Alpha)
        {
            mx = x;
            my = y;
            mLength = Length;
            mAlpha = Alpha;
        }

        public double x
        {
            get { return mx; }
        }

        public double y
        {
            get { return my; }
        }

        public double Length
        {
            get { return mLength; }
        }

        public double Alpha
        {
            get { return mAlpha; }
        }
    }

    /// <summary>
    /// The fields are readonly, so an instance cannot change after construction. Length and Alpha
    /// are stored as given, not derived from the xi, yi and xf, yf pairs.
    /// </summary>
    public struct RFillets
    {
        readonly private double mxi;
        readonly private double myi;
        readonly private double mxf;
        readonly private double myf;
        readonly private double mLength;
        readonly private double mAlpha;

        public RFillets(double xi, double yi, double xf, double yf, double Length, double Alpha)
        {
            mxi = xi;
            myi = yi;
            mxf = xf;
            myf = yf;
            mLength = Length;
            mAlpha = Alpha;
        }

        public double xi
        {
            get { return mxi; }
        }

        public double yi
        {
            get { return myi; }
        }

        public double xf
        {
            get { return mxf; }
        }

        public double yf
        {
            get { return myf; }
        }

        public double Length
        {
            get { return mLength; }
        }

        public double Alpha
        {
            get { return mAlpha; }
        }
    }
}
