using System;
using System.Linq;


using Bentley.GeometryNET;

using ConnectionDesignFramework;
using ConnectionDesignFramework.Design;
using ConnectionDesignFramework.Database;

using Bentley.Structural.Units;

namespace NZSConnectionDesign.NZS3404_1997.Design
{
    /// <summary>
    /// Summary info on a structural section dimensions
    /// </summary>
    public struct SectionDimensionsInfo
    {
        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="d">mm</param>
        /// <param name="bfTop"></param>
        /// <param name="bfBot"></param>
        /// <param name="tfTop"></param>
        /// <param name="tfBot"></param>
        /// <param name="kTop"></param>
        /// <param name="kBot"></param>
        /// <param name="K1"></param>
        /// <param name="tw"></param>
        /// <param name="T"></param>
        public SectionDimensionsInfo(double d, double bfTop, double bfBot, double tfTop, double tfBot, double kTop, double kBot, double K1, double tw, double T)
        {
            // Values are stored as given, without checks, so zero or negative dimensions are
            // accepted. Setters are private, so the dimensions are fixed once built.
            D = d;
            this.bfTop = bfTop;
            this.bfBot = bfBot;
            this.tfTop = tfTop;
            this.tfBot = tfBot;
            this.KTop = kTop;
            this.KBot = kBot;
            //additional lengths
            this.tw = tw;
            this.K1 = K1;
            this.T = T;
        }

        /// <summary>
        /// Depth
        /// </summary>
        public double D { get; private set; }

        /// <summary>
        /// Top Flange Thickness
        /// </summary>
        public double tfTop { get; private set; }

        /// <summary>
        /// Bottom Flange Thickness
        /// </summary>
        public double tfBot { get; private set; }

        /// <summary>
        /// Top Flange Width
        /// </summary>
        public double bfTop { get; private set; }

        /// <summary>
        /// Bottom Flange Width
        /// </summary>
        public double bfBot { get; private set; }

        /// <summary>
        /// Clear distance between web toes of fillet.
        /// </summary>
        public double KTop { get; private set; }

        /// <summary>
        /// Clear distance between web toes of fillet.
        /// </summary>
        public double KBot { get; private set; }

        /// <summary>
        /// Clear distance from flange toe of fillet to web toe of fillet
        /// </summary>
        public double K1 { get; private set; }

        /// <summary>
        /// Web Thickness
        /// </summary>
        public double tw { get; private set; }

        /// <summary>
        /// Other Radii - dimension not in current steelwise section library.  Could be used in the future.
        /// </summary>
        public double T { get; private set; }

        /// <summary>
        /// Radius of the fillet at the flange/web juntion, assuming a 45 degree fillet per manual
        /// </summary>
        public double rbTop
        {
            get
            {
                // Radius is K minus the flange thickness, clamped at zero so that a K smaller than
                // the flange gives no negative radius. Example: K = 30 and tf = 20 give 10; K = 18
                // and tf = 20 give 0.
                return Math.Max(this.KTop - this.tfTop, 0.0);
            }
        }

        /// <summary>
        /// Radius of the fillet at the flange/web juntion, assuming a 45 degree fillet per manual
        /// </summary>
        public double rbBottom
        {
            get
            {
                // Same clamping as rbTop, using the bottom flange values.
                return Math.Max(this.KBot - this.tfBot, 0.0);
            }
        }

        /// <summary>
        /// Largest thickness of the web and flanges of the section.
        /// </summary>
        public double ThickestElement
        {
            get
            {
                // Example: tw = 10, tfTop = 16 and tfBot = 12 give 16.
                return Math.Max(tw, Math.Max(this.tfTop, this.tfBot));
            }
        }

        /// <summary>
        /// Vertical distance between the rb of the sections at teh top and bottom
        /// </summary>
        public double ClearDepth
        {
            get
            {
                // Not clamped, so the result goes negative when KTop + KBot exceeds D. Example: D
                // = 400 with KTop = KBot = 35 gives 330.
                return D - KTop - KBot;
            }
        }

        /// <summary>
        /// Returns if the section is a built of section based on having radius or not
        /// </summary>
        public bool IsBuiltUp
        {
            get
            {
                // Both radii must be below the length tolerance. A section with a fillet on only
                // one side is not built up. Because the radii are clamped at zero, any K no larger
                // than its flange thickness counts as having no fillet.
                return rbTop < DesignTolerances.Length && rbBottom < DesignTolerances.Length;
            }
        }
    }  

    /// <summary>
    /// Wrapper clas for table member properties
    /// </summary>
    public struct SectionPropertiesInfo
    {
        /// <summary>
        /// Values are stored as given, with no check for zero or negative properties; units follow
        /// the comments on each property.
        /// </summary>
        public SectionPropertiesInfo(SectionShapes shape, double area,
                                    double ixx, double sxxTop, double sxxBot,
                                    double syyTop, double syyBot, double zxx, double zyy)
        {
            Shape = shape;
            Area = area;
            Ixx = ixx;
            SxxTop = sxxTop;
            SxxBot = sxxBot;
            SyyTop = syyTop;
            SyyBot = syyBot;
            Zxx = zxx;
            Zyy = zyy;

        }

        /// <summary>
        /// The section shape that was selected from the desing report
        /// </summary>
        public SectionShapes Shape { get; private set; }

        //Section properties - area/mm2
        public double Area { get; private set; }

        //Section properties - stiffness.  mm4
        public double Ixx { get; private set; }

        //Section properties - section modulus.  mm3
        public double SxxTop { get; private set; }

        //Section properties - section modulus.  mm3
        public double SxxBot { get; private set; }

        //Section properties - section modulus.  mm3
        public double SyyTop { get; private set; }

        //Section properties - section modulus.  mm3
        public double SyyBot { get; private set; }

        //Section properties - plastic Z modulus
        public double Zxx { get; private set; }

        //Section properties - plastic Z modulus
        public double Zyy { get; private set; }

    }
}
