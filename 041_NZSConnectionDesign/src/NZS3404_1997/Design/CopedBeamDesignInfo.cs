/*
 * Flattens material, cope, section dimension and property data into one struct that
 * CopedBeamDesign reads. It also derives root radii, built-up status, the thickest element and a
 * slope-projected depth from the stored values.
 */
using MathExtensions;
using System;

namespace NZSConnectionDesign.NZS3404_1997.Design
{
    /// <summary>
    /// Coped Beam Design
    /// </summary>
    public struct CopedBeamDesignInfo
    {
        /// <summary>
        /// Coped beam design constructor
        /// </summary>
        public CopedBeamDesignInfo(ConnectionDesignFramework.Database.Material material, CopeInfo copeInfo, SectionDimensionsInfo dimensions, SectionPropertiesInfo properties, double slopeAngle)
            : this()
        {
            // Only Fy and E are taken from the material; Fyn receives Fy and is passed into the
            // yield and tensile stress lookups in CopedBeamDesign.
            Fyn = material.Fy;
            E = material.E;
            SlopeAngle = slopeAngle;
            // Cope Info
            TopCopeDepth = copeInfo.TopCopeDepth;
            TopCopeLength = copeInfo.TopCopeLength;
            BottomCopeDepth= copeInfo.BottomCopeDepth;
            BottomCopeLength= copeInfo.BottomCopeLength;

            // Section Dimensions
            Depth = dimensions.D;
            tw = dimensions.tw;
            bfTop = dimensions.bfTop;
            bfBottom = dimensions.bfBot;
            tfTop = dimensions.tfTop;
            tfBottom = dimensions.tfBot;
            Ktop = dimensions.KTop;
            Kbottom = dimensions.KBot;

            // Section Properties
            Ixx = properties.Ixx;
        }

        public double Depth { get; private set; }

        public double SlopeAngle { get; private set; }

        /// <summary>
        /// Divides Depth by MathEx.CosDeg(SlopeAngle); if that returns 0.5, a depth of 400 projects
        /// to 800.
        /// </summary>
        public double ProjectedDepth => Depth / MathEx.CosDeg(SlopeAngle);

        public double bfTop { get; private set; }

        public double bfBottom { get; private set; }

        public double tfTop { get; private set; }

        public double tfBottom { get; private set; }

        public double tw { get; private set; }

        public double Ktop { get; private set; }

        public double Kbottom { get; private set; }

        /// <summary>
        /// Root radius is K minus flange thickness, floored at 0: Ktop 30 with tfTop 20 gives 10,
        /// and Ktop 18 gives 0.
        /// </summary>
        public double rbTop => Math.Max(Ktop - tfTop, 0);

        public double rbBottom => Math.Max(Kbottom - tfBottom, 0);

        public double Ixx { get; private set; }

        public double Fyn { get; private set; }

        public double E { get; private set; }

        public double ThickestElement => Math.Max(tw, Math.Max(tfTop, tfBottom));

        /// <summary>
        /// True only when both root radii are below the length tolerance; CopedBeamDesign passes
        /// this flag into its yield and tensile stress lookups.
        /// </summary>
        public bool IsBuiltUp => rbTop < ConnectionDesignFramework.Design.DesignTolerances.Length
            && rbBottom < ConnectionDesignFramework.Design.DesignTolerances.Length;

        public double TopCopeDepth { get; private set; }

        public double TopCopeLength { get; private set; }

        public double BottomCopeDepth { get; private set; }

        public double BottomCopeLength { get; private set; }
    }
}
