/*
 * Models an L-shaped section whose section properties and leg dimensions come from an outside
 * handler rather than being stored. The constructor keeps the handler and registers
 * POnGetSectionLData with the base class; that method fills the shared properties through its out
 * parameters and also writes Fa, Fb, Ft and Fk directly. The dimension getters call ValidateData
 * before reading those fields. ValidateCalculatedData derives the centroid offsets Fcgx and Fcgy
 * from the loaded dimensions after the base load.
 */
using MathExtensions;
using MathExtensions.XYZ;

namespace ConnectionDesignFramework.Database
{
    /// <summary>
    /// L shapes.
    /// </summary>
    public class SectionL : Section
    {
        /// <summary>
        /// Leg dimensions and thicknesses as returned by the handler; they hold 0.0 until the first
        /// load and are overwritten on every load.
        /// </summary>
        private double Fa;
        private double Fb;
        private double Ft;
        private double Fk;
        /// <summary>
        /// Centroid offsets from the half-leg positions; only ValidateCalculatedData writes them.
        /// </summary>
        private double Fcgx;
        private double Fcgy;

        // Handler of event
        private GetSectionLDataDelegate FOnGetSectionLData;

        /// <summary>
        /// event handler.
        /// </summary>
        public GetSectionLDataDelegate OnGetSectionLData
        {
            get { return FOnGetSectionLData; }
            set { FOnGetSectionLData = value; }
        }

        private void POnGetSectionLData(object Sender, out double Area, out double Ixx, out double Iyy, out double Sxx,
            out double Syy, out double Zxx, out double Zyy, out double Rz)
        {
            // The field is read at call time, so a handler assigned through OnGetSectionLData
            // after construction is used on the next load. Without a handler, every output and
            // every leg dimension becomes 0.0.
            if (FOnGetSectionLData != null)
            {
                FOnGetSectionLData(this, base.ID, base.Name, out Area, out Ixx, out Iyy, out Sxx, out Syy, out Zxx,
                    out Zyy, out Rz, out Fa, out Fb, out Ft, out Fk);
            }
            else
            {
                Area = 0.0;
                Ixx = 0.0;
                Iyy = 0.0;
                Sxx = 0.0;
                Syy = 0.0;
                Zxx = 0.0;
                Zyy = 0.0;
                Rz = 0.0;
                Fa = 0.0;
                Fb = 0.0;
                Ft = 0.0;
                Fk = 0.0;
            }
        }

        /// <summary>
        /// Reports section shape type.
        /// </summary>
        /// <returns></returns>
        protected override SectionShapes GetShape()
        {
            return SectionShapes.L;
        }

        /// <summary>
        /// Flang with (parallel to vertical axis of the section).
        /// </summary>
        /// <returns></returns>
        protected override double GetA()
        {
            ValidateData();
            return Fa;
        }

        /// <summary>
        /// Width.
        /// </summary>
        /// <returns></returns>
        protected override double GetB()
        {
            ValidateData();
            return Fb;
        }

        /// <summary>
        /// Borders.
        /// </summary>
        /// <returns></returns>
        protected override xyz[][] GetBorder()
        {
            // No border outline is produced for this shape; callers receive null.
            return null;
        }

        protected override double GetCgx()
        {
            ValidateData();
            return Fcgx;
        }

        protected override double GetCgy()
        {
            ValidateData();
            return Fcgy;
        }

        /// <summary>
        /// Depth.
        /// </summary>
        /// <returns></returns>
        protected override double GetDepth()
        {
            // Depth and width map onto the two legs, A and B.
            return GetA();
        }

        /// <summary>
        /// Width.
        /// </summary>
        /// <returns></returns>
        protected override double GetWidth()
        {
            return GetB();
        }

        /// <summary>
        /// Flanges thickness.
        /// </summary>
        /// <returns></returns>
        protected override double GetT()
        {
            ValidateData();
            return Ft;
        }

        /// <summary>
        /// Thickness
        /// </summary>
        /// <returns></returns>
        protected override double GetK()
        {
            ValidateData();
            return Fk;
        }

        /// <summary>
        /// Radius
        /// </summary>
        /// <returns></returns>
        protected override double GetR()
        {
            ValidateData();
            // The value is derived rather than loaded: for Fk = 20 and Ft = 12 the result is 8.
            return Fk - Ft;
        }

        /// <summary>
        /// Create object.
        /// </summary>
        /// <param name="DataBaseIndex"></param>
        /// <param name="TableIndex"></param>
        /// <param name="ID"></param>
        /// <param name="Name"></param>
        /// <param name="OnGetSectionLData"></param>
        public SectionL(int DataBaseIndex, int TableIndex, int ID, string Name,
            GetSectionLDataDelegate OnGetSectionLData)
            : base(DataBaseIndex, TableIndex, ID, Name)
        {
            FOnGetSectionLData = OnGetSectionLData;
            AssignOnGetSectionData(POnGetSectionLData);
        }

        public override void ValidateCalculatedData()
        {
            // Load database data and calculate base data.
            base.ValidateCalculatedData();
            // This runs after the base call so that Fa, Fb and Ft reflect the latest load. The L
            // is split into an Fa by Ft leg and an (Fb - Ft) by Ft leg, and divisor is their
            // summed area. For Fa = Fb = 100 and Ft = 10 it is 1000 + 900 = 1900.
            double divisor = (Fa * Ft) + ((Fb - Ft) * Ft);
            // Along Fa, the first leg's centroid sits at Fa/2 and the second's at Ft/2. With the
            // example values the weighted mean is 54500 / 1900 ≈ 28.68, so Fcgx ≈ 50 - 28.68 =
            // 21.32.
            Fcgx = Fa / 2.0 - ((Fa * Ft * (Fa / 2.0)) + ((Fb - Ft) * Ft * (Ft / 2.0))) / divisor;
            // Along Fb, the first leg's centroid sits at Ft/2 and the second's at (Fb + Ft)/2.
            // Equal legs therefore give the same 21.32 as Fcgx.
            Fcgy = Fb / 2.0 - ((Fa * Ft * (Ft / 2.0)) + ((Fb - Ft) * Ft * ((Fb + Ft) / 2.0))) / divisor;
        }
    }
}
