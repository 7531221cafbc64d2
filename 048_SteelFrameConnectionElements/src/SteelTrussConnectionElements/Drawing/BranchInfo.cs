/*
 * Bundles a tube section, a 2D placement transform and a text description for one branch, and
 * derives the branch's rotation angle in degrees from that transform.
 */
using System;

using Bentley.GeometryNET;


namespace SteelTrussConnectionElements.Drawing
{
    public class BranchInfo
    {
        public BranchInfo(TubeSection section, DTransform2d transform, string description)
        {
            Section = section;
            Transform = transform;
            Description = description;
        }

        public TubeSection Section { get; private set; }

        /// <summary>
        /// The transform handles translation and angle of rotation
        /// </summary>
        public DTransform2d Transform { get; private set; }


        /// <summary>
        /// Atan2 of the transform's X column gives its rotation. For example, a ColumnX of (0, 1)
        /// yields 90, and (-1, 0) yields 180. Results fall between -180 and 180.
        /// </summary>
        public double AngleDeg
        {
            get { return Math.Atan2(Transform.ColumnX.Y, Transform.ColumnX.X) * 180.0 / Math.PI; }
        }

        public string Description { get; private set; }
    }
}
