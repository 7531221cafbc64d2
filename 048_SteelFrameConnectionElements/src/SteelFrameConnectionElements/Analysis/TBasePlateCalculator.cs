/*
 * Solves for the bearing state of a base plate under a biaxial load by running a Newton-Raphson
 * solver over unknowns held on the shared FBasePlate geometry. Six private IEquationSystem
 * adapters give the residuals: geometry-computed P, Mxx and Myy minus the applied load, plus,
 * where strain compatibility is kept, concrete stress minus its unknown. The adapters read and
 * write the unknowns through the POnGet/POnSet methods, which write directly into FBasePlate.
 * CreateAnalysisResults first settles near-concentric loads in closed form, then tries tension, a
 * second tension or tension-and-compression pass, and compression, each from a series of starting
 * guesses, stopping at the first one that converges. SetUniaxialAxis must be called before
 * CreateAnalysisResults so the vector layouts and equation counts match.
 */
using System;
using SteelFrameConnectionElements.BasePlate;
using MathExtensions;
using MathExtensions.XYZ;
using MathExtensions.Solvers;
namespace SteelFrameConnectionElements.Analysis
{
public class TBasePlateCalculator
{
    /// <summary>
    /// Biaxial tension case: three residuals (P, Mxx, Myy) against three unknowns (bearing length,
    /// angle, max anchor tension); concrete stress keeps its initialized value. Any index past 2
    /// yields 0.
    /// </summary>
    private class CCalculateWithTension : IEquationSystem
    {
        private readonly TBasePlateCalculator mCalculator;
        public CCalculateWithTension(TBasePlateCalculator Calculator)
        {
            mCalculator = Calculator;
        }
        public int Count => 3;
        public double EvaluateEquation(int i)
        {
            switch (i)
            {
                case 0:
                    return mCalculator.POnGetEquilibriumP();
                case 1:
                    return mCalculator.POnGetEquilibriumMxx();
                case 2:
                    return mCalculator.POnGetEquilibriumMyy();
                default:
                    return 0;
            }
        }
        public void GetVars(out double[] Vars)
        {
            mCalculator.POnGetVarsWithTension(out Vars);
        }
        public void SetVars(double[] Vars)
        {
            mCalculator.POnSetVarsWithTension(Vars);
        }
    }
    /// <summary>
    /// Uniaxial tension case: the angle is not an unknown and only the moment about mAxis is
    /// balanced. An axis other than Major or Minor throws when equation 1 is evaluated. Built only
    /// when m_solveUniaxial is true, so GetVars returns the matching two-element vector.
    /// </summary>
    private class CCalculateWithTensionUniaxial : IEquationSystem
    {
        private readonly TBasePlateCalculator mCalculator;
        private readonly BasePlateAxis mAxis;
        public CCalculateWithTensionUniaxial(TBasePlateCalculator Calculator, BasePlateAxis Axis)
        {
            mCalculator = Calculator;
            mAxis = Axis;
        }
        public int Count => 2;
        public double EvaluateEquation(int i)
        {
            switch (i)
            {
                case 0:
                    return mCalculator.POnGetEquilibriumP();
                case 1:
                    switch (mAxis)
                    {
                        case BasePlateAxis.Major:
                            return mCalculator.POnGetEquilibriumMxx();
                        case BasePlateAxis.Minor:
                            return mCalculator.POnGetEquilibriumMyy();
                        default:
                            throw new ArgumentException();
                    }
                default:
                    return 0;
            }
        }
        public void GetVars(out double[] Vars)
        {
            mCalculator.POnGetVarsWithTension(out Vars);
        }
        public void SetVars(double[] Vars)
        {
            mCalculator.POnSetVarsWithTension(Vars);
        }
    }
    /// <summary>
    /// Biaxial compression case: unknowns are bearing length, angle and max concrete stress, while
    /// anchor tension stays at its initialized value.
    /// </summary>
    private class CCalculateWithCompression : IEquationSystem
    {
        private readonly TBasePlateCalculator mCalculator;
        public CCalculateWithCompression(TBasePlateCalculator Calculator)
        {
            mCalculator = Calculator;
        }
        public int Count => 3;
        public double EvaluateEquation(int i)
        {
            switch (i)
            {
                case 0:
                    return mCalculator.POnGetEquilibriumP();
                case 1:
                    return mCalculator.POnGetEquilibriumMxx();
                case 2:
                    return mCalculator.POnGetEquilibriumMyy();
                default:
                    return 0;
            }
        }
        public void GetVars(out double[] Vars)
        {
            mCalculator.POnGetVarsWithCompression(out Vars);
        }
        public void SetVars(double[] Vars)
        {
            mCalculator.POnSetVarsWithCompression(Vars);
        }
    }
    /// <summary>
    /// Uniaxial compression case: two unknowns (bearing length, max concrete stress) and two
    /// residuals (P and the moment about mAxis).
    /// </summary>
    private class CCalculateWithCompressionUniaxial : IEquationSystem
    {
        private readonly TBasePlateCalculator mCalculator;
        private readonly BasePlateAxis mAxis;
        public CCalculateWithCompressionUniaxial(TBasePlateCalculator Calculator, BasePlateAxis Axis)
        {
            mCalculator = Calculator;
            mAxis = Axis;
        }
        public int Count => 2;
        public double EvaluateEquation(int i)
        {
            switch (i)
            {
                case 0:
                    return mCalculator.POnGetEquilibriumP();
                case 1:
                    switch (mAxis)
                    {
                        case BasePlateAxis.Major:
                            return mCalculator.POnGetEquilibriumMxx();
                        case BasePlateAxis.Minor:
                            return mCalculator.POnGetEquilibriumMyy();
                        default:
                            throw new ArgumentException();
                    }
                default:
                    return 0;
            }
        }
        public void GetVars(out double[] Vars)
        {
            mCalculator.POnGetVarsWithCompression(out Vars);
        }
        public void SetVars(double[] Vars)
        {
            mCalculator.POnSetVarsWithCompression(Vars);
        }
    }
    /// <summary>
    /// Biaxial case with four unknowns (bearing length, angle, anchor tension, concrete stress).
    /// The fourth equation forces the concrete stress computed by the geometry to equal the solved
    /// MaxConcreteStress.
    /// </summary>
    private class CCalculateWithTensionAndCompression : IEquationSystem
    {
        private readonly TBasePlateCalculator mCalculator;
        public CCalculateWithTensionAndCompression(TBasePlateCalculator Calculator)
        {
            mCalculator = Calculator;
        }
        public int Count => 4;
        public double EvaluateEquation(int i)
        {
            switch (i)
            {
                case 0:
                    return mCalculator.POnGetEquilibriumP();
                case 1:
                    return mCalculator.POnGetEquilibriumMxx();
                case 2:
                    return mCalculator.POnGetEquilibriumMyy();
                case 3:
                    return mCalculator.POnGetEquilibriumStrain();
                default:
                    return 0;
            }
        }
        public void GetVars(out double[] Vars)
        {
            mCalculator.POnGetVarsWithTensionAndCompresion(out Vars);
        }
        public void SetVars(double[] Vars)
        {
            mCalculator.POnSetVarsWithTensionAndCompression(Vars);
        }
    }
    /// <summary>
    /// Uniaxial form of the four-unknown case: the angle is dropped and only one moment is
    /// balanced, which leaves three equations.
    /// </summary>
    private class CCalculateWithTensionAndCompressionUniaxial : IEquationSystem
    {
        private readonly TBasePlateCalculator mCalculator;
        private readonly BasePlateAxis mAxis;
        public CCalculateWithTensionAndCompressionUniaxial(TBasePlateCalculator Calculator, BasePlateAxis Axis)
        {
            mCalculator = Calculator;
            mAxis = Axis;
        }
        public int Count => 3;
        public double EvaluateEquation(int i)
        {
            switch (i)
            {
                case 0:
                    return mCalculator.POnGetEquilibriumP();
                case 1:
                    switch (mAxis)
                    {
                        case BasePlateAxis.Major:
                            return mCalculator.POnGetEquilibriumMxx();
                        case BasePlateAxis.Minor:
                            return mCalculator.POnGetEquilibriumMyy();
                        default:
                            throw new ArgumentException();
                    }
                case 2:
                    return mCalculator.POnGetEquilibriumStrain();
                default:
                    return 0;
            }
        }
        public void GetVars(out double[] Vars)
        {
            mCalculator.POnGetVarsWithTensionAndCompresion(out Vars);
        }
        public void SetVars(double[] Vars)
        {
            mCalculator.POnSetVarsWithTensionAndCompression(Vars);
        }
    }
    private readonly TBasePlateGeometry FBasePlate;
    /// <summary>
    /// Starting concrete stress restored before each step of InitializeOriginToLength and
    /// InitializeLengthToOrigin.
    /// </summary>
    private readonly double FMaxConcreteStress;
    private double FElasticityRatio;
    private readonly bool FMantainStrainCompatibility;
    private double[] FTensions;
    private RBiaxialLoad FLoad;
    /// <summary>
    /// Zero when the stress the geometry derives from its current state equals the
    /// MaxConcreteStress unknown.
    /// </summary>
    private double POnGetEquilibriumStrain()
    {
        return FBasePlate.ConcreteStress - FBasePlate.MaxConcreteStress;
    }
    private double POnGetEquilibriumMxx()
    {
        return FBasePlate.Load.Mxx - FLoad.Mxx;
    }
    private double POnGetEquilibriumMyy()
    {
        // The negation leaves the root where it is, since a zero residual stays zero, but it flips
        // the sign of this row for the solver.
        return -(FBasePlate.Load.Myy - FLoad.Myy);
    }
    private double POnGetEquilibriumP()
    {
        return FBasePlate.Load.P - FLoad.P;
    }
    /// <summary>
    /// The element order must match POnSetVarsWithTension: bearing length, then angle (biaxial
    /// only), then anchor tension.
    /// </summary>
    private void POnGetVarsWithTension(out double[] Vars)
    {
        if (m_solveUniaxial)
        {
            Vars = new double[2];
            Vars[0] = FBasePlate.BearingLength;
            Vars[1] = FBasePlate.MaxAnchorTension;
        }
        else
        {
            Vars = new double[3];
            Vars[0] = FBasePlate.BearingLength;
            Vars[1] = FBasePlate.Angle;
            Vars[2] = FBasePlate.MaxAnchorTension;
        }
    }
    private void POnSetVarsWithTension(double[] Vars)
    {
        if (m_solveUniaxial)
        {
            FBasePlate.BearingLength = Vars[0];
            FBasePlate.MaxAnchorTension = Vars[1];
        }
        else
        {
            FBasePlate.BearingLength = Vars[0];
            FBasePlate.Angle = Vars[1];
            FBasePlate.MaxAnchorTension = Vars[2];
        }
    }
    private void POnGetVarsWithCompression(out double[] Vars)
    {
        if (m_solveUniaxial)
        {
            Vars = new double[2];
            Vars[0] = FBasePlate.BearingLength;
            Vars[1] = FBasePlate.MaxConcreteStress;
        }
        else
        {
            Vars = new double[3];
            Vars[0] = FBasePlate.BearingLength;
            Vars[1] = FBasePlate.Angle;
            Vars[2] = FBasePlate.MaxConcreteStress;
        }
    }
    private void POnSetVarsWithCompression(double[] Vars)
    {
        if (m_solveUniaxial)
        {
            FBasePlate.BearingLength = Vars[0];
            FBasePlate.MaxConcreteStress = Vars[1];
        }
        else
        {
            FBasePlate.BearingLength = Vars[0];
            FBasePlate.Angle = Vars[1];
            FBasePlate.MaxConcreteStress = Vars[2];
        }
    }
    /// <summary>
    /// Layout is bearing length, angle (biaxial only), anchor tension, concrete stress. Its length
    /// (3 or 4) must equal the adapter's Count.
    /// </summary>
    private void POnGetVarsWithTensionAndCompresion(out double[] Vars)
    {
        if (m_solveUniaxial)
        {
            Vars = new double[3];
            Vars[0] = FBasePlate.BearingLength;
            Vars[1] = FBasePlate.MaxAnchorTension;
            Vars[2] = FBasePlate.MaxConcreteStress;
        }
        else
        {
            Vars = new double[4];
            Vars[0] = FBasePlate.BearingLength;
            Vars[1] = FBasePlate.Angle;
            Vars[2] = FBasePlate.MaxAnchorTension;
            Vars[3] = FBasePlate.MaxConcreteStress;
        }
    }
    private void POnSetVarsWithTensionAndCompression(double[] Vars)
    {
        if (m_solveUniaxial)
        {
            FBasePlate.BearingLength = Vars[0];
            FBasePlate.MaxAnchorTension = Vars[1];
            FBasePlate.MaxConcreteStress = Vars[2];
        }
        else
        {
            FBasePlate.BearingLength = Vars[0];
            FBasePlate.Angle = Vars[1];
            FBasePlate.MaxAnchorTension = Vars[2];
            FBasePlate.MaxConcreteStress = Vars[3];
        }
    }
    private bool IsConcentricallyLoaded()
    {
        // A load counts as concentric when the absolute eccentricity is below
        // BasePlateAnalysisInfo.EccentricityLimit.
        return Math.Abs(FLoad.Eccentricity) < BasePlateAnalysisInfo.EccentricityLimit;
    }
    private void InitializeOriginToLength(int Step, int MaxSteps)
    {
        // Starting guess for step Step of MaxSteps: bearing length rises from Length0/MaxSteps at
        // step 1 to Length0 at the last step, with anchor tension starting at MaxAnchorTension0.
        FBasePlate.MaxConcreteStress = FMaxConcreteStress;
        FBasePlate.Angle = FLoad.Angle;
        FBasePlate.BearingLength = Step * FBasePlate.Length0 / MaxSteps;
        FBasePlate.MaxAnchorTension = FBasePlate.MaxAnchorTension0;
    }
    private void InitializeLengthToOrigin(int Step, int MaxSteps)
    {
        FBasePlate.MaxConcreteStress = FMaxConcreteStress;
        FBasePlate.Angle = FLoad.Angle;
        // Dividing by MaxSteps+1 keeps every guess above zero. With 10 steps the bearing length
        // goes from 10/11·Length0 down to 1/11·Length0, with no anchor tension.
        FBasePlate.BearingLength = FBasePlate.Length0 - Step * FBasePlate.Length0 / (MaxSteps + 1);
        FBasePlate.MaxAnchorTension = 0;
    }
    private void InitializeOriginToNegative(int Step, int MaxSteps)
    {
        // Starts with no concrete stress and a negative bearing length (−0.05·Length0 to
        // −0.5·Length0 over 10 steps). The load is split equally over the anchors, so AnchorCount
        // must be nonzero; the caller only uses this when anchors exist.
        FBasePlate.MaxConcreteStress = 0;
        FBasePlate.Angle = FLoad.Angle;
        FBasePlate.BearingLength = -0.5 * Step * FBasePlate.Length0 / MaxSteps;
        FBasePlate.MaxAnchorTension = FLoad.P / FBasePlate.AnchorCount;
    }
    private bool CalculateWithTension()
    {
        CNewtonRaphson calc;
        if (m_solveUniaxial)
        {
            calc = new CNewtonRaphson(new CCalculateWithTensionUniaxial(this, m_uniAxialAxis));
        }
        else
        {
            calc = new CNewtonRaphson(new CCalculateWithTension(this));
        }
        // Tolerance 1e-5, at most 50 iterations. The converged unknowns are left in FBasePlate,
        // and the return value is the solver's success flag.
        return calc.Root(0.00001, 50, false);
    }
    private bool CalculateWithCompression()
    {
        CNewtonRaphson calc;
        if (m_solveUniaxial)
        {
            calc = new CNewtonRaphson(new CCalculateWithCompressionUniaxial(this, m_uniAxialAxis));
        }
        else
        {
            calc = new CNewtonRaphson(new CCalculateWithCompression(this));
        }

        return calc.Root(0.00001, 50, false);
    }
    private bool CalculateWithTensionAndCompression()
    {
        CNewtonRaphson calc;

        if (m_solveUniaxial)
        {
            calc = new CNewtonRaphson(new CCalculateWithTensionAndCompressionUniaxial(this, m_uniAxialAxis));
        }
        else
        {
            calc = new CNewtonRaphson(new CCalculateWithTensionAndCompression(this));
        }

        return calc.Root(0.00001, 50, false);
    }
    private TBasePlateAnalysisResults CreateResults(bool Solved, bool IsConcentricallyLoaded, xyz[][] Bearing)
    {
        // Takes bearing length, angle and anchor tensions from FBasePlate as they stand at the
        // time of the call.
        return new TBasePlateAnalysisResults(FBasePlate.BearingLength, FBasePlate.Angle, Bearing, FBasePlate.AnchorTensions, IsConcentricallyLoaded, Solved);
    }
    /// <summary>
    /// Calls Initialize for steps 1..MaxSteps and then Calculate, returning true at the first
    /// success. A failed step leaves the solver's last state in FBasePlate until the next
    /// Initialize overwrites the unknowns. All failures, or MaxSteps below 1, give false.
    /// </summary>
    private bool CreateAnalysisResults_CalculateSteps(TOnInitializeProcedure Initialize, TOnCalculateFunction Calculate, int MaxSteps)
    {
        bool result = false;
        for (int i = 1; i <= MaxSteps; i++)
        {
            Initialize(i, MaxSteps);
            result = Calculate();
            if (result) return result;
        }

        return result;
    }
    /// <summary>
    /// Returns null for an eccentric load so the caller moves on to the iterative solution.
    /// Otherwise the result is found without solving.
    /// </summary>
    private TBasePlateAnalysisResults CalculateWithoutMoments()
    {
        if (!IsConcentricallyLoaded())
        {
            return null;
        }
        xyz[][] b = null;
        FTensions = new double[FBasePlate.AnchorCount];
        // A load below MathEx.ZERO is spread as uniform bearing over the whole plate: stress = −P
        // / BasePlateArea, with infinite bearing length and each outline point given that stress
        // as z.
        if (FLoad.P < MathEx.ZERO)
        {
            FBasePlate.MaxConcreteStress = -FLoad.P / FBasePlate.BasePlateArea;
            FBasePlate.MaxAnchorTension = 0;
            FBasePlate.BearingLength = MathEx.INFINITE;
            FBasePlate.Angle = 0;
            b = new xyz[FBasePlate.CurvesCount][];
            for (int i = 0; i < FBasePlate.CurvesCount; i++)
            {
                b[i] = new xyz[FBasePlate.CurvePointCount(i)];
                for (int j = 0; j < FBasePlate.CurvePointCount(i); j++)
                {
                    xyz SourcePoint = FBasePlate.CurvePoint(i, j);
                    b[i][j] = new xyz(SourcePoint.x, SourcePoint.y, FBasePlate.MaxConcreteStress);
                }
            }
            for (int i = 0; i < FBasePlate.AnchorCount; i++)
            {
                FTensions[i] = 0;
            }
            return CreateResults(true, true, b);
        }
        FBasePlate.MaxConcreteStress = 0;
        FBasePlate.MaxAnchorTension = 0;
        // Tension branch: no bearing and no bearing points. Each anchor takes
        // −P·AnchorArea/AnchorsArea; for example P=100 with four equal anchors gives −25 each. The
        // running −Min keeps MaxAnchorTension at 25 when all anchors are equal.
        FBasePlate.BearingLength = -MathEx.INFINITE;
        for (int i = 0; i < FBasePlate.AnchorCount; i++)
        {
            FTensions[i] = -FLoad.P * FBasePlate.AnchorArea / FBasePlate.AnchorsArea;
            FBasePlate.MaxAnchorTension = -Math.Min(FBasePlate.MaxAnchorTension, FTensions[i]);
        }
        // Counted as solved only if there is at least one anchor to carry the tension.
        return CreateResults(FBasePlate.AnchorCount > 0, true, b);
    }
    public TBasePlateCalculator(TBasePlateGeometry BasePlate, double MaxConcreteStress, double ElasticityRatio, bool MantainStrainCompatibility, RBiaxialLoad Load)
    {
        FBasePlate = BasePlate;
        FMaxConcreteStress = MaxConcreteStress;
        FElasticityRatio = ElasticityRatio;
        FMantainStrainCompatibility = MantainStrainCompatibility;
        FLoad = Load;
    }
    public TBasePlateAnalysisResults CreateAnalysisResults()
    {
        // A non-null result means the load was concentric and no iteration is needed.
        var result = CalculateWithoutMoments();
        if(result != null)
        {
            return result;
        }
        bool solved;

        // Calculate With tension
        if (FBasePlate.AnchorCount > 0)
        {
            // The pure-tension attempt, starting from negative bearing lengths, makes sense only
            // when anchors exist.
            solved = CreateAnalysisResults_CalculateSteps(this.InitializeOriginToNegative, this.CalculateWithTension, 10);
        }
        else
        {
            solved = false;
        }

        // The short-circuiting || runs each later strategy only if every earlier one failed. With
        // strain compatibility the second attempt adds the concrete-stress equation; otherwise
        // tension is retried from positive bearing lengths with 20 steps.
        if (FMantainStrainCompatibility)
        {
            solved = solved || CreateAnalysisResults_CalculateSteps(this.InitializeOriginToLength, this.CalculateWithTensionAndCompression, 10);
        }
        else
        {
            solved = solved || CreateAnalysisResults_CalculateSteps(this.InitializeOriginToLength, this.CalculateWithTension, 20);
        }

        // Last resort: compression, starting from near Length0 and moving toward zero.
        solved = solved || CreateAnalysisResults_CalculateSteps(this.InitializeLengthToOrigin, this.CalculateWithCompression, 10);

        // Built from whatever state FBasePlate holds after the last attempt, even when nothing
        // converged; the concentric flag is false on this path.
        result = CreateResults(solved, false, FBasePlate.BearingPoints);
        return result;
    }

    /// <summary>
    /// Read by every POnGet/POnSet and Calculate method to choose both the adapter and the vector
    /// layout.
    /// </summary>
    private bool m_solveUniaxial;
    private BasePlateAxis m_uniAxialAxis;

    /// <summary>
    /// Changes the problem to one axis. Nothing here resets it, so later analyses by this
    /// calculator stay uniaxial.
    /// </summary>
    public void SetUniaxialAxis(BasePlateAxis Axis)
    {
        m_solveUniaxial = true;
        m_uniAxialAxis = Axis;
    }
}
}
