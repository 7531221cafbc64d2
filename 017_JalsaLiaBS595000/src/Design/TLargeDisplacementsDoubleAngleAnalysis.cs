/*
 * Finds the tension capacity of a double angle cleat through a large-displacement analysis. The
 * constructor stores the cleat geometry and material and wires a Newton solver to GetInteraction.
 * GetCleatTensionCapacity first derives the rotation angle and eccentricity for a fixed 30 mm
 * displacement, which the shear, tension and moment getters rely on. It then solves for the tie
 * force at which the code's interaction function reaches zero and converts that force into a total
 * capacity.
 */
using Bentley.Structural.Units;
using JalsaLia.BS5950_00.DesignCode;
using ConnectionDesignFramework.Design;
using MathExtensions.Solvers;

// Calculation is based on IStructE Large displacement analysis for double angle cleats

namespace JalsaLia.BS5950_00.Design
{
    public class TLargeDisplacementsDoubleAngleAnalysis
    {
        private readonly CNewton mNewton;
        private readonly TDesignCodeBS mDesignCode;

        private readonly double mL1;
        private readonly double mL2;
        private readonly double mLe;
        private readonly double mTp;
        private readonly double mr;
        private readonly double mFu;

        private double mTeta;
        private double mEccentricity;

        private double GetMoment(double TieForce)
        {
            return mDesignCode.GetCleatTensionCapacityMoment(TieForce, mEccentricity);
        }

        private double GetTension(double TieForce)
        {
            return mDesignCode.GetCleatTensionCapacityTension(TieForce, mTeta);
        }

        private double GetShear(double TieForce)
        {
            return mDesignCode.GetCleatTensionCapacityShear(TieForce, mTeta);
        }

        private double GetInteraction(double TieForce)
        {
            // Discards references gathered during the previous trial so that each iteration keeps
            // only its own.
            ReferencesStorage.Clear();
            return mDesignCode.CleatTensionCapacityInteraction(GetShear(TieForce), GetTension(TieForce), GetMoment(TieForce), mLe, mTp, mFu);
        }

        private double GetDelta()
        {
            // A fixed displacement, converted from millimetres to the global length unit.
            return 30 * GlobalUnitSystem.Length.mm;
        }

        public TLargeDisplacementsDoubleAngleAnalysis(TDesignCodeBS DesignCode, double L1, double L2, double Le, double AngleThickness, double AngleRootRadious, double UltimateTensileStrength)
        {
            mDesignCode = DesignCode;
            mL1 = L1;
            mL2 = L2;
            mLe = Le;
            mTp = AngleThickness;
            mr = AngleRootRadious;
            mFu = UltimateTensileStrength;
            mNewton = new CNewton {onGetFunctionY = GetInteraction};
            mTeta = 0;
            mEccentricity = 0;
        }

        public double GetCleatTensionCapacity()
        {
            double rResult1 = 0;
            double rResult2 = 0;

            var lSuccess = false;
            // Must run before the solver, because the interaction getters read the mTeta and
            // mEccentricity values set here.
            mDesignCode.GetCleatTensionGeometryParameters(GetDelta(), mL1, mL2, mr, mTp, out mTeta, out mEccentricity);

            //Parent context references pushed into deeper stack layer, newly added to current context are being discarted within all iterations,
            //and restored in isolated iteration results calculation outside of cycle body
            ReferencesStorage.Push();

            try
            {
                // Starts from a tie force of 0. rResult2 holds the root on return.
                lSuccess = mNewton.Root(ref rResult2, 0.00001, 100, false);
            }
            finally
            {
                // Placed in finally so the reference stack is restored even if the solver throws.
                ReferencesStorage.Pop(true);
            }

            if (lSuccess)
            {
                rResult1 = mDesignCode.GetCleatTensionTotalCapacity(rResult2);
            }

            // Returns 0 when the solver does not report success.
            return rResult1;
        }
    }
}
