using System;
using System.Collections.Generic;

using MathExtensions;
using MathExtensions.XYZ;

namespace SteelFrameConnectionElements.Plates
{
    #region Structs


    /// <summary>
    /// RContourPoints
    /// </summary>
    public struct RContourPoints
    {
        #region Fields

        private readonly RContourPoint[] FPoints;

        #endregion


        #region Constructors

        /// <summary>
        /// Create RContourPoints from list of points
        /// </summary>
        /// <param name="ContourPoints">Points</param>
        public RContourPoints(List<RContourPoint> ContourPoints)
        {
            // Copies into a private array, so later changes to the caller's list don't reach this
            // contour. A null list throws. A default RContourPoints has a null array, and every
            // member then throws.
            FPoints = new RContourPoint[ContourPoints.Count];
            for (int i = 0; i < ContourPoints.Count; i++)
            {
                FPoints[i] = ContourPoints[i];
            }
        }

        #endregion


        #region Methods

        /// <summary>
        /// Create array of xyz objects
        /// </summary>
        /// <returns></returns>
        public xyz[] AsArrayOfxyz()
        {
            // Builds a new array on each call. Changing it does not change the contour.
            xyz[] Res = new xyz[FPoints.Length];
            for (int i = 0; i < FPoints.Length; i++)
            {
                Res[i] = FPoints[i].Point;
            }
            return Res;
        }

        #endregion


        #region Properties

        /// <summary>
        /// Count of points
        /// </summary>
        public int Count => FPoints.Length;
        /// <summary>
        /// Item with Index
        /// </summary>
        /// <param name="Index">Index</param>
        /// <returns>RContourPoint</returns>
        public RContourPoint this[int Index] => FPoints[Index];

        /// <summary>
        /// Item with Index, return first point for closed contour
        /// </summary>
        /// <param name="Index">Index</param>
        /// <returns>RContourPoint</returns>
        public RContourPoint ItemClosed(int Index) => Index == FPoints.Length ? FPoints[0] : FPoints[Index];

        #endregion
    }
    #endregion


    /// <summary>
    /// TCoped
    /// </summary>
    /// <remarks>
    /// dc1,ct: top coped<br></br>
    /// dc2,cb: bottom coped<br></br>
    /// dXX: web distance<br></br>
    /// cXX: flange distance
    /// </remarks>
    public class TCoped
    {
        #region Fields

        private double Fdc1;
        private double Fct;
        private double Fdc2;
        private double Fcb;

        #endregion


        #region Methods

        /// <summary>
        /// Clear
        /// </summary>
        public void Clear()
        {
            // Zero on all four clears both copes, because HasTopCoped and HasBottomCoped need
            // values above MathEx.ZERO.
            Fdc1 = 0;
            Fct = 0;
            Fdc2 = 0;
            Fcb = 0;
        }

        /// <summary>
        /// Has top coped
        /// </summary>
        /// <returns>true yes</returns>
        public bool HasTopCoped() => Fdc1 > MathEx.ZERO && Fct > MathEx.ZERO;

        /// <summary>
        /// Has bottom coped
        /// </summary>
        /// <returns>true yes</returns>
        public bool HasBottomCoped() => Fdc2 > MathEx.ZERO && Fcb > MathEx.ZERO;

        /// <summary>
        /// Has coped
        /// </summary>
        /// <returns>true yes</returns>
        public bool HasCoped() => HasTopCoped() || HasBottomCoped();

        /// <summary>
        /// Has double coped
        /// </summary>
        /// <returns>true yes</returns>
        public bool HasDoubleCoped() => HasTopCoped() && HasBottomCoped();

        /// <summary>
        /// InvertCoped
        /// </summary>
        public void Invert()
        {
            // Swaps the top pair with the bottom pair. Web and flange values move together, so dc1
            // stays matched with ct and dc2 with cb. Calling it twice restores the first state.
            double Swap = Fdc1;
            double Swap2 = Fct;
            Fdc1 = Fdc2;
            Fct = Fcb;
            Fdc2 = Swap;
            Fcb = Swap2;
        }

        #endregion


        #region Properties

        /// <summary>
        /// TopC / web distance
        /// </summary>
        public double dc1
        {
            get { return Fdc1; }
            set { Fdc1 = value; }
        }

        /// <summary>
        /// TopC / flange distance
        /// </summary>
        public double ct
        {
            get { return Fct; }
            set { Fct = value; }
        }

        /// <summary>
        /// BottomC / web distance
        /// </summary>
        public double dc2
        {
            get { return Fdc2; }
            set { Fdc2 = value; }
        }

        /// <summary>
        /// BottomC / flange distance
        /// </summary>
        public double cb
        {
            get { return Fcb; }
            set { Fcb = value; }
        }

        #endregion
    }


    /// <summary>
    /// TDogBone
    /// </summary>
    public class TDogBone
    {
        #region Fields

        private bool FEnabled;
        private double FRBSa;
        private double FRBSb;
        private double FRBSc;

        #endregion


        #region Constructors

        /// <summary>
        /// TDogBone
        /// </summary>
        public TDogBone()
        {
            // A new dog bone is enabled, with all radii zero. HasDogBone stays false until RBSb
            // and RBSc are set.
            FEnabled = true;
        }
        #endregion


        #region Methods

        /// <summary>
        /// While disabled, the getters return 0 but keep the stored radii. Enabling again brings
        /// the earlier values back.
        /// </summary>
        private double GetRBSa()
        {
            double Val = 0;
            if (!FEnabled)
            {
                return Val;
            }
            Val = FRBSa;
            return Val;
        }
        private double GetRBSb()
        {
            double Val = 0;
            if (!FEnabled)
            {
                return Val;
            }
            Val = FRBSb;
            return Val;
        }
        private double GetRBSc()
        {
            double Val = 0;
            if (!FEnabled)
            {
                return Val;
            }
            Val = FRBSc;
            return Val;
        }

        /// <summary>
        /// Has dog Bone
        /// </summary>
        /// <returns>true has</returns>
        public bool HasDogBone() => FEnabled && Math.Abs(FRBSb) > MathEx.ZERO && Math.Abs(FRBSc) > MathEx.ZERO;

        #endregion


        #region Properties

        /// <summary>
        /// Dog bone radius top side
        /// </summary>
        public double RBSa
        {
            get => GetRBSa();
            // Setting a radius works while disabled too. The value is stored and shows once
            // Enabled is true.
            set
            {
                FRBSa = value;
            }
        }

        /// <summary>
        ///  Dog bone radius web side
        /// </summary>
        public double RBSb
        {
            get => GetRBSb();
            set
            {
                FRBSb = value;
            }
        }

        /// <summary>
        /// Dog bone radius bottom side
        /// </summary>
        public double RBSc
        {
            get => GetRBSc();
            set
            {
                FRBSc = value;
            }
        }

        /// <summary>
        /// Dog bone enabled
        /// </summary>
        public bool Enabled
        {
            get => FEnabled;
            set
            {
                FEnabled = value;
            }
        }
        #endregion
    }



    /// <summary>
    /// RRow
    /// </summary>
    public struct RRow
    {
        #region Fields

        private readonly double FY;
        private readonly int FTag;

        #endregion


        #region Constructors

        /// <summary>
        /// Create RRow
        /// </summary>
        /// <param name="Y">Position of point along line</param>
        /// <param name="Tag">Row object or relevant information </param>
        public RRow(double Y, int Tag)
        {
            FY = Y;
            FTag = Tag;
        }

        #endregion


        #region Properties

        /// <summary>
        /// Position of point along line
        /// </summary>
        public double Y => FY;
        /// <summary>
        /// Row object or relevant information
        /// </summary>
        public int Tag => FTag;

        #endregion
    }
}
