namespace ConnectionDesignFramework.Framework
{
    /// <summary>
    /// Base class for all specialized joints.
    /// This class is a PC-Connection partner, and as such can be
    /// seen as the CAD drawing class for a connection.
    /// </summary>
    public abstract class Joint
    {
        /// <summary>
        /// Returns the DesignTage for a concrete Joint Class. Each Joint Class has a different
        /// DesignTag a assocaites with its name or feature (for a plaintip would for example return fillet weld)
        /// </summary>
        public abstract string DesignTag { get; }
        /// <summary>
        /// Drawing3DLimits is used by the ACAD plugin in order to define the zoom region.
        /// </summary>
        public virtual bool Drawing3DLimits(out double Aminx, out double Aminy, out double Aminz, out double Amaxx, out double Amaxy, out double Amaxz)
        {
            // Default zoom box is a cube 100 inches wide centred on the origin, converted to the
            // global length unit; override for larger joints.
            Aminx = -50.0 * Bentley.Structural.Units.GlobalUnitSystem.Length.In;
            Aminy = -50.0 * Bentley.Structural.Units.GlobalUnitSystem.Length.In;
            Aminz = -50.0 * Bentley.Structural.Units.GlobalUnitSystem.Length.In;
            Amaxx = 50.0 * Bentley.Structural.Units.GlobalUnitSystem.Length.In;
            Amaxy = 50.0 * Bentley.Structural.Units.GlobalUnitSystem.Length.In;
            Amaxz = 50.0 * Bentley.Structural.Units.GlobalUnitSystem.Length.In;
            return true;
        }
        /// <returns>the offset of the connection when drawing it inside
        /// the ACAD plugin
        /// </returns>
        protected virtual double GetConnectorOffset()
        {
            return 0;
        }

        /// <returns>the offset of the member inside
        /// the ACAD plugin
        /// </returns>
        protected virtual double GetBeamOffset()
        {
            return 0;
        }

        /// <summary>
        /// Hook run each time OnDxfVariable is set, after the new value is stored.
        /// </summary>
        protected virtual void SetOnDxfVariable(TOnDxfVariable value)
        {
        }

        /// <param name="Connector">returns the offset between the center of the
        /// connector with the start of the 3D particule ( for example a plane )</param>
        /// <param name="MemberOffsets">returns the offset for the members,
        /// normaly [1]
        /// </param>
        public void DrawingOffsets(out double Connector, out double[] MemberOffsets)
        {
            // Always returns exactly one member offset, taken from GetBeamOffset.
            Connector = GetConnectorOffset();
            MemberOffsets = new double[1];
            MemberOffsets[0] = GetBeamOffset();
        }

        /// <summary>
        /// This function is called by the ACAD Plugin 
        /// before showing the dxf-drawings to the user, after 
        /// solving. Usually, the test is inactive
        /// </summary>
        public virtual void AdjustGeometry()
        {
        }
        TOnDxfVariable mOnDxfVariable;
        /// <summary>
        /// This function is called by the ACAD Plugin before the
        /// flush connection button is pressed, in order to adjust any extra.
        /// </summary>
        public TOnDxfVariable OnDxfVariable
        {
            get
            {
                return mOnDxfVariable;
            }
            set
            {
                // Store before calling the hook so an override that reads OnDxfVariable sees the
                // new value.
                mOnDxfVariable = value;
                SetOnDxfVariable(value);
            }
        }
    }
}
