using System;
using System.Collections.Generic;
using Bentley.Structural.Units;
using ConnectionDesignFramework.Database;
using MathExtensions;
using SteelFrameConnectionElements.Calculators;
using MathExtensions.Solvers;
using MathExtensions.XYZ;
using ConnectionDesignFramework.Design;

namespace AISCConnectionDesign.AISC360.Calculators
{
    /// <summary>
    /// class was created to facilitate calculation of bolts in a book
    /// </summary>
    /// <remarks></remarks>
    public class TBoltGroupNormalAISC
    {
        /// <summary>
        /// Design code that supplies the effective compression width, the moment equilibrium and
        /// both tension-per-bolt formulas used below.
        /// </summary>
        private readonly DesignCode.TDesignCodeAISC FDesignCode;
        /// <summary>
        /// list of bolts
        /// </summary>
        private readonly List<RBolt> FBolts;
        /// <summary>
        /// depth of plate
        /// </summary>
        private readonly double FDepth;
        /// <summary>
        /// width of plate
        /// </summary>
        private double FWidth;
        /// <summary>
        /// thickness of the flange to which the bolts are connected
        /// </summary>
        private double FThickness;
        /// <summary>
        /// bolt instance 
        /// </summary>
        private readonly Bolt FBolt;
        /// <summary>
        /// flag indicating that the neutral axis if at the center of the bolt group
        /// </summary>
        /// <remarks></remarks>
        private bool FNeutralAxisAtCenter;
        /// <summary>
        /// Depth of the neutral axis measured the same way as the bolt y coordinates; it is only
        /// meaningful while FNeutralAxisValid is true.
        /// </summary>
        private double FNeutralAxisDepth;
        /// <summary>
        /// flag for variable  FNeutralAxisDepth. If FNeutralAxisDepth value is modified, the flag should be set to false
        /// </summary>
        private bool FNeutralAxisValid;
        /// <summary>
        /// flag reporting that solution converged
        /// </summary>
        private bool FSuccess;
        /// <summary>
        /// Width of the compression block, computed once in the constructor from the thickness and
        /// width, so later changes to FThickness or FWidth do not reach it.
        /// </summary>
        private readonly double Fbeff;

        /// <summary>
        /// procedure that calculates dm to be used when NA is at center of bolt group
        /// </summary>
        /// <remarks></remarks>
        private void CalculateNeutralAxisAtCenter(out int npt, out double dm)
        {
            // Bolts more than MathEx.ZERO above mid-depth count in npt; all the others, including
            // a bolt exactly at mid-depth, count in nt.
            npt = 0;
            int nt = 0;
            double s;
            double s2;
            s = 0.0;
            s2 = 0.0;
            dm = 0.0;
            for (int i = 0; i < FBolts.Count; i++)
            {
                // dm is reused as the per-bolt distance from mid-depth, so after the loop it holds
                // the last bolt's value until the averages below replace it.
                dm = FBolts[i].y - FDepth / 2.0;
                if (dm > MathEx.ZERO)
                {
                    npt = npt + 1;
                    s += dm;
                }
                else
                {
                    nt += 1;
                    s2 -= dm;
                }
            }

            // With bolts on both sides, dm becomes the mean distance above plus the mean distance
            // below; with no bolts at all, dm and npt stay 0.
            if (npt > 0)
                dm = s / npt;
            if (nt > 0)
                dm += s2 / nt;
        }

        /// <summary>
        /// c is the largest bolt distance beyond the neutral axis, and Ix is the moment of inertia
        /// of the tension bolts plus the compression block about that axis.
        /// </summary>
        private void CalculateNeutralAxisNotAtCenter(out double c, out double Ix)
        {
            CalculateNeutralAxisDepth();

            c = 0.0;
            Ix = 0.0;
            double d;
            // Every bolt in the group is taken to have the diameter and area of FBolt.
            double Ibolt = Math.PI * Math.Pow(FBolt.Diameter, 4.0) / 64.0;
            for (int i = 0; i < FBolts.Count; i++)
            {
                d = FBolts[i].y - FNeutralAxisDepth;
                // c starts at 0, so it stays 0 when every bolt lies on the compression side.
                c = Math.Max(c, d);
                if (d > MathEx.ZERO)
                    Ix = Ix + Ibolt + FBolt.Area * Math.Pow(d, 2.0);
            }

            // Second moment of a rectangle of width Fbeff about its edge, b*d^3/3; for example
            // Fbeff 4 and depth 3 give 36.
            Ix = Ix + Fbeff * Math.Pow(FNeutralAxisDepth, 3.0) / 3.0;
        }

        /// <summary>
        /// procedure that calculates neutral axis based on moment equilibrium.
        /// </summary>
        /// <remarks></remarks>
        private void CalculateNeutralAxisDepth()
        {
            // The cached depth is reused until AddBolt invalidates it, even when the last solve
            // did not converge.
            if (FNeutralAxisValid)
                return;
            CNewton Solver = new CNewton();
            // Equilibrium clears ReferencesStorage on every Newton step, so the push and pop keep
            // those clears away from the caller's stored references.
            ReferencesStorage.Push();
            try
            {
                // Newton starts from one sixth of the plate depth and is limited to 100 iterations
                // with a tolerance of 1E-05 inch.
                FNeutralAxisDepth = FDepth / 6d;
                Solver.onGetFunctionY = Equilibrium;
                FSuccess = Solver.Root(ref FNeutralAxisDepth, 1E-05 * GlobalUnitSystem.Length.In, 100, false);
            }
            finally
            {
                ReferencesStorage.Pop(true);
            }

            FNeutralAxisValid = true;
        }

        /// <summary>
        /// function that calculates whether neutral axis depth provides moment equilibrium for ultimate capacity 
        /// </summary>
        /// <param name="NeutralAxisDepth"></param>
        /// <returns></returns>
        private double Equilibrium(double NeutralAxisDepth)
        { 
            // Each trial depth starts from an empty reference log, so only the last evaluation
            // stays recorded.
            ReferencesStorage.Clear();

            double SumAb, y;
            Equilibrium_CalculateSumBoltAreaY(out SumAb, out y, NeutralAxisDepth);
            return FDesignCode.GetMomentEquilibrium(SumAb, y, Fbeff, NeutralAxisDepth);
        }

        private void InvalidateNeutralAxis()
        {
            FNeutralAxisValid = false;
        }

        /// <summary>
        /// constructor of bolt group. The eccentric load is located at distance "e" from one face of the plate on the plane of the plate
        /// </summary>
        /// <param name="Depth"> </param>
        /// <param name="Width"> </param>
        /// <param name="Thickness"> thickness of the connected plate </param>
        /// <param name="Bolt"> Bolt instance to be use by bolt group </param>
        /// <remarks></remarks>
        public TBoltGroupNormalAISC(DesignCode.TDesignCodeAISC DesignCode, double Depth, double Width, double Thickness, Bolt Bolt)
        {
            FDepth = Depth;
            FWidth = Width;
            FThickness = Thickness;
            FBolt = Bolt;
            FBolts = new List<RBolt>();
            FDesignCode = DesignCode;
            Fbeff = FDesignCode.GetEffectiveWidthOfCompressionBlock(Thickness, Width);
        }

        public bool NeutralAxisAtCenter
        {
            get { return FNeutralAxisAtCenter; }
            set { FNeutralAxisAtCenter = value; }
        }

        /// <summary>
        /// procedure that calculates the total area of the bolts beyond the neutral axis and the distance of their centroid from it
        /// </summary>
        /// <param name="SumAb"></param>
        /// <param name="y"></param>
        /// <param name="NeutralAxisDepth"></param>
        public void Equilibrium_CalculateSumBoltAreaY(out double SumAb, out double y, double NeutralAxisDepth)
        {
            SumAb = 0.0;
            y = 0.0;
            {
                int i = 0;
                while (i < FBolts.Count)
                {
                    double yy;
                    yy = FBolts[i].y - NeutralAxisDepth;
                    // A bolt lying exactly on the trial axis is counted on the tension side.
                    if (!(yy < MathEx.ZERO))
                    {
                        SumAb = SumAb + FBolt.Area;
                        y = y + FBolt.Area * yy;
                    }

                    i = i + 1;
                }
            }


            // With no bolts beyond the axis, the centroid distance is set to 0 instead of dividing
            // by zero.
            if (SumAb > MathEx.ZERO)
                y = y / SumAb;
            else 
                y = 0;
        }


        /// <summary>
        /// add a bolt to the group
        /// </summary>
        /// <param name="x"> </param>
        /// <param name="y"> </param>
        /// <remarks></remarks>
        public void AddBolt(double x, double y)
        {
            FBolts.Add(new RBolt((x), (y)));
            // A new bolt changes the equilibrium, so the next Getrt call must solve for the axis
            // again.
            InvalidateNeutralAxis();
        }

        /// <summary>
        /// value of tension per bolt given a normal load and a normal eccentricity
        /// </summary>
        /// <param name="P"></param>
        /// <param name="e"></param>
        /// <returns></returns>
        public double Getrt(double P, double e)
        {
            double Getrt;
            // The centred-axis formula is also the fallback when an earlier Newton solve failed to
            // converge. The solve runs before the check, so even the first call uses the
            // fallback when it does not converge.
            if (!FNeutralAxisAtCenter)
                CalculateNeutralAxisDepth();
            if (FNeutralAxisAtCenter || (FNeutralAxisValid && !FSuccess))
            {
                double c;
                int npt;
                CalculateNeutralAxisAtCenter(out npt, out c);
                Getrt = FDesignCode.GetBoltOutOfPlaneTensionPerBoltCaseII(P, e, c, npt);
            }
            else
            {
                double c, Ix;
                CalculateNeutralAxisNotAtCenter(out c, out Ix);

                Getrt = FDesignCode.GetBoltOutOfPlaneTensionPerBoltCaseI(P, e, c, Ix, FBolt.Area);
            }
            return Getrt;
        }
    }
}
