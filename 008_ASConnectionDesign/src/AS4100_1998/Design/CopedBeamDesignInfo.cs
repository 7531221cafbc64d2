/*
 * Flattens material, cope, dimension and section property data into one value that CopedBeamDesign
 * reads. The constructor copies the nominal yield stress and E, the slope angle, all four cope
 * values and the cross-section dimensions, and takes only Ixx from the properties. Root radii, the
 * thickest element, the built-up flag and the projected depth are derived on each read.
 */
using ConnectionDesignFramework.Database;
using MathExtensions;
using System;
using static ConnectionDesignFramework.Design.DesignTolerances;

namespace ASConnectionDesign.AS4100_1998.Design
{
    public struct CopedBeamDesignInfo
    {
        public CopedBeamDesignInfo(Material material, CopeInfo copeInfo, BeamDimensionsInfo dimensions, BeamPropertiesInfo properties, double slopeAngle)
        {
            Fyn = material.Fy;
            E = material.E;
            SlopeAngle = slopeAngle;
            TopCopeDepth = copeInfo.TopCopeDepth;
            TopCopeLength = copeInfo.TopCopeLength;
            BottomCopeDepth = copeInfo.BottomCopeDepth;
            BottomCopeLength = copeInfo.BottomCopeLength;
            Depth = dimensions.D;
            tw = dimensions.Tw;
            bfTop = dimensions.BfTop;
            bfBottom = dimensions.BfBot;
            tfTop = dimensions.TfTop;
            tfBottom = dimensions.TfBot;
            Ktop = dimensions.KTop;
            Kbottom = dimensions.KBot;
            Ixx = properties.Ixx;
        }

        public double Depth { get; private set; }

        public double SlopeAngle { get; private set; }

        /// <summary>
        /// Depth measured along the slope: a depth of 300 at 60° gives 300 / 0.5 = 600.
        /// </summary>
        public double ProjectedDepth
        {
            get
            {
                return Depth / MathEx.CosDeg(SlopeAngle);
            }
        }

        public double bfTop { get; private set; }
        public double bfBottom { get; private set; }
        public double tfTop { get; private set; }
        public double tfBottom { get; private set; }
        public double tw { get; private set; }
        public double Ktop { get; private set; }
        public double Kbottom { get; private set; }

        /// <summary>
        /// Root radius is the K distance minus the flange thickness, clamped at 0: K 30 and tf 12
        /// give 18, and a K below tf gives 0.
        /// </summary>
        public double rbTop
        {
            get
            {
                return Math.Max(Ktop - tfTop, 0);
            }
        }

        public double rbBottom
        {
            get
            {
                return Math.Max(Kbottom - tfBottom, 0);
            }
        }

        public double Ixx { get; private set; }
        public double Fyn { get; private set; }

        public double E { get; private set; }

        /// <summary>
        /// Largest of the web and both flange thicknesses.
        /// </summary>
        public double ThickestElement
        {
            get
            {
                return Math.Max(tw, Math.Max(tfTop, tfBottom));
            }
        }

        /// <summary>
        /// True when both root radii are below the Length tolerance, so a section whose K equals
        /// its flange thickness (radius 0) counts as built-up.
        /// </summary>
        public bool IsBuiltUp
        {
            get
            {
                return rbTop < Length && rbBottom < Length;
            }
        }

        public double TopCopeDepth { get; private set; }
        public double TopCopeLength { get; private set; }
        public double BottomCopeDepth { get; private set; }
        public double BottomCopeLength { get; private set; }
    }
}
