using Bentley.GeometryNET;

namespace General.DesktopControls.ModelImage
{
    /// <summary>
    /// The standard view matrices of the navigation control. Each matrix holds by rows the world
    /// directions of the screen right, the look direction (into the screen) and the screen up, so
    /// the identity looks along +Y with +Z up. With AxisYUp the model's up is +Y and its front is
    /// seen looking along -Z; otherwise the up is +Z and the front is seen looking along +Y.
    /// Every view comes with its opposite: Front/Back, Right/Left, Top/Bottom and
    /// Isometric/IsometricInverted (the isometric seen from the opposite corner).
    /// </summary>
    class GeometryViews
    {
        private readonly DVector3d mRight;
        private readonly DVector3d mFront;
        private readonly DVector3d mUp;

        public GeometryViews(bool AxisYUp)
        {
            mRight = DVector3d.UnitX;
            mUp = AxisYUp ? DVector3d.UnitY : DVector3d.UnitZ;
            mFront = AxisYUp ? -DVector3d.UnitZ : DVector3d.UnitY;
        }

        /// <summary>
        /// The view looking along Look with Up kept as near the screen up as it can be.
        /// </summary>
        private static DMatrix3d View(DVector3d Look, DVector3d Up)
        {
            DVector3d look, right;
            Look.TryNormalize(out look);
            look.TryNormalizedCrossProduct(Up, out right);
            DVector3d up = right.CrossProduct(look);
            return new DMatrix3d(right.X, right.Y, right.Z,
                                 look.X, look.Y, look.Z,
                                 up.X, up.Y, up.Z);
        }

        public DMatrix3d Front { get { return View(mFront, mUp); } }

        public DMatrix3d Back { get { return View(-mFront, mUp); } }

        public DMatrix3d Right { get { return View(-mRight, mUp); } }

        public DMatrix3d Left { get { return View(mRight, mUp); } }

        public DMatrix3d Top { get { return View(-mUp, mFront); } }

        public DMatrix3d Bottom { get { return View(mUp, -mFront); } }

        /// <summary>
        /// Seen from the front right top corner.
        /// </summary>
        public DMatrix3d Isometric { get { return View(mFront - mRight - mUp, mUp); } }

        /// <summary>
        /// Seen from the back left bottom corner.
        /// </summary>
        public DMatrix3d IsometricInverted { get { return View(mRight + mUp - mFront, mUp); } }
    }
}
