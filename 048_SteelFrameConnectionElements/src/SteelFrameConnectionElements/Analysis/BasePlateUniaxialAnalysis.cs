/*
 * Solves the in-plane equilibrium of a base plate under an axial force and a moment. It finds the
 * concrete bearing length, the edge stress and the anchor tensions. A nearly concentric load is
 * settled directly. Otherwise CreateAnalysisResults runs staged Newton-Raphson solves, moving to
 * the next stage only if the previous one fails to converge: tension with the plate lifted (only
 * when there are anchors), then tension with partial bearing (three equations when strain
 * compatibility is on), then compression only. The nested IEquationSystem classes expose residuals
 * and unknown vectors to CNewtonRaphson. They all read and write the same mutable state:
 * mConcrete.BearingLength, mConcrete.Stress and mTension. The results are then built from whatever
 * that state holds at the end.
 */
using System;
using System.Linq;
using Bentley.Structural.Units;
using MathExtensions;
using MathExtensions.Solvers;
using SteelFrameConnectionElements.BasePlate;
using SteelFrameConnectionElements.Definitions.Connectors;
using MathExtensions.XYZ;


namespace SteelFrameConnectionElements.Analysis
{
    /// <summary>
    /// The solve step run by CalculateSteps; it returns true when the solver converges.
    /// </summary>
    internal delegate bool TOnCalculateFunction();
    /// <summary>
    /// Sets the starting guess for attempt Step out of MaxSteps before each solve.
    /// </summary>
    internal delegate void TOnInitializeProcedure(Int32 Step, Int32 MaxSteps);

    public class BasePlateUniaxialAnalysis
    {
        /// <summary>
        /// Number of starting guesses for the lifted stage and the strain-compatibility stage. The
        /// other stages pass 15 and 20 directly.
        /// </summary>
        private const Int32 MAX_STEPS = 10;

        private readonly BasePlateBaseAnalysisGeometryInfo mBasePlate;
        private readonly xyz[] mBasePlateAnchorCoordinates;
        
        
        private readonly RBasePlateEffectiveResults mEffectiveBasePlate;
        private readonly TPressureDistribution      mConcrete;
        private readonly Boolean mConsiderStrainCompatibility;
        private readonly Double mElasticityRatio;
        private readonly RUniAxialLoad mLoad;

        /// <summary>
        /// Tension at the anchor farthest from the compression edge. The other anchors scale
        /// linearly from the neutral axis. In the concentric case it is instead the equal tension
        /// in every anchor.
        /// </summary>
        private Double mTension;

        private Double GetMaxTension0()
        {
            if (mBasePlate.AnchorCount == 0)
            {
                return 0;
            }

            // Starting tension guess with the concrete at its bearing limit: n * fp * A * ((L/2 +
            // |y|) / c - 1). For example, n = 8, fp = 20, A = 300, L = 600, |y| = 250, c = 100
            // gives 8 * 20 * 300 * 4.5 = 216000. c is never zero here because the callers start at
            // Step 1.
            return mElasticityRatio * GetMaxBearingStrength() * mBasePlate.AnchorArea * (( (GetLength() / 2) + Math.Abs(GetMaxTensionAnchorY())) / mConcrete.BearingLength - 1);
        }

        private void InitializeOriginToNegative(Int32 Step, Int32 MaxSteps)
        {
            mConcrete.Stress = 0;
            // A negative bearing length means the plate does not touch the concrete. It goes from
            // -L/20 at Step 1 to -L/2 at Step 10. The division by AnchorCount only runs when
            // anchors exist.
            mConcrete.BearingLength = -0.5 * Step * GetLength() / MaxSteps;

            mTension = mLoad.Axial / mBasePlate.AnchorCount;
        }

        private void InitializeOriginToLength(Int32 Step, Int32 MaxSteps)
        {
            mConcrete.Stress = GetMaxBearingStrength();
            // The bearing length grows from L/10 at Step 1 to the full length L at the last step.
            mConcrete.BearingLength = Step * GetLength() / MaxSteps;

            mTension = GetMaxTension0();
        }

        private void InitializeLengthToOrigin(Int32 Step, Int32 MaxSteps)
        {
            mConcrete.Stress = GetMaxBearingStrength();
            // With 20 steps, the bearing length shrinks from L * 20/21 ≈ 0.952 L down to L / 21 ≈
            // 0.048 L. It never reaches 0 or L.
            mConcrete.BearingLength = GetLength() * (1 - Step / (MaxSteps + 1.0));
            
            mTension = 0;
        }

        private Boolean CalculateWithTension()
        {
            // Each solve creates a new solver over a nested system bound to this instance. It uses
            // a tolerance of 0.00001 and at most 50 iterations.
            CNewtonRaphson lNewtonRaphson = new CNewtonRaphson(new CCalculateWithTension(this));
            return lNewtonRaphson.Root(0.00001, 50, false);
        }

        private Boolean CalculateWithTensionAndCompression()
        {
            CNewtonRaphson lNewtonRaphson = new CNewtonRaphson(new CCalculateWithTensionAndCompression(this));
            return lNewtonRaphson.Root(0.00001, 50, false);	 
        }

        private Boolean CalculateWithCompression()
        {
            CNewtonRaphson lNewtonRaphson = new CNewtonRaphson( new CCalculateWithCompression(this) );
            return lNewtonRaphson.Root(0.00001, 50, false);
        }

        private Double GetBasePlateArea()
        {
            // Uses the rectangular length times width. It ignores circular shape and openings.
            return mEffectiveBasePlate.Length * mEffectiveBasePlate.Width;
        }

        private Double GetMaxBearingStrength()
        {
            return mEffectiveBasePlate.MaxConcreteBearingStrength;
        }

        private Boolean CalculateWithoutMoment()
        {
            // Only a load with less than 3 mm eccentricity is settled here. Any other load returns
            // false and is left for the iterative stages.
            if (!IsConcentricallyLoaded())
            {
                return false;
            }

            // A positive axial force pulls the plate off the concrete. The anchors share it
            // equally, or get infinite tension when there are none. The bearing length is set to
            // minus infinity, meaning no contact.
            if (mLoad.Axial > MathEx.ZERO)
            {
                if (mBasePlate.AnchorCount > 0)
                {
                    mTension = mLoad.Axial / mBasePlate.AnchorCount;
                }
                else
                {
                    mTension = MathEx.INFINITE;
                }


                mConcrete.BearingLength = -MathEx.INFINITE;
                mConcrete.Stress = 0;
            }
            else
            {
                mTension = 0;
                mConcrete.BearingLength = MathEx.INFINITE;
                // Compression spreads as a uniform stress over the whole plate, and the bearing
                // length is set to infinity. For example, N = -600000 on 600 x 400 gives a stress
                // of 600000 / 240000 = 2.5.
                mConcrete.Stress = -mLoad.Axial / GetBasePlateArea();
            }

            return true;
        }

        private Double GetMinConcreteStress()
        {
            // The stress the distribution gives at -L/2. It is used for the inner corners of the
            // pressure patch.
            return mConcrete.CalculateStress(-GetLength() / 2);
        }

        private xyz[][] GetConcreteBearing()
        {

            // With no contact, there is no pressure patch.
            if (mConcrete.BearingLength < MathEx.ZERO)
            {
                return null;
            }



            // One quadrilateral spanning the full width. Its z values hold stress: Stress at the
            // compression edge, and the inner value at min(L, bearing length) inward from that
            // edge.
            xyz[][] ConcretePressures = new xyz[1][] { new xyz[4] };

            ConcretePressures[0][0] = new xyz(-GetWidth() / 2, GetCompressionY() - GetSign() * Math.Min( GetLength(), mConcrete.BearingLength ), GetMinConcreteStress());
            ConcretePressures[0][1] = new xyz(-GetWidth() / 2, GetCompressionY(), mConcrete.Stress);
            ConcretePressures[0][2] = new xyz(GetWidth() / 2, GetCompressionY(), mConcrete.Stress);
            ConcretePressures[0][3] = new xyz(GetWidth() / 2, GetCompressionY() - GetSign()* Math.Min(GetLength(), mConcrete.BearingLength), GetMinConcreteStress());

            return ConcretePressures;
        }
        
        private TBasePlateAnalysisResults CreateBasePlateAnalysisResults ( Boolean IsConcentricallyLoaded, Boolean Solved )
        {
            // With neither axial force nor moment, the result reports zero bearing and is always
            // marked solved, whatever the solve returned.
            if (Math.Abs(mLoad.Axial) < MathEx.ZERO)
            {
                if (Math.Abs(mLoad.Moment) < MathEx.ZERO)
                {
                    return new TBasePlateAnalysisResults(0, 0, null, GetAnchorTension(), IsConcentricallyLoaded, true);
                }
            }

            return new TBasePlateAnalysisResults(mConcrete.BearingLength, 0, GetConcreteBearing(), GetAnchorTension(), IsConcentricallyLoaded, Solved);
        }

        //*** Info **************************
        private Double GetLength()
        {
            return mEffectiveBasePlate.Length;
        }
        
        private Double GetWidth()
        {
            return mEffectiveBasePlate.Width;
        }

        private Double GetCompressionY()
        {
          // For example, a positive moment gives a sign of -1, which puts the compression edge at
          // y = -L/2.
          return GetSign() * GetLength() / 2;
        }

        private Double GetConcreteBearingReactionY()
        {
            // The concrete resultant acts ReactionGC inward from the compression edge.
            return GetCompressionY() - GetSign() * mConcrete.ReactionGC;
        }

        private Boolean IsConcentricallyLoaded()
        {
            // Uses a 3 mm limit, not the 1 mm EccentricityLimit. With zero axial force,
            // Eccentricity returns the moment itself, so a tiny pure moment also counts as
            // concentric.
            return Math.Abs(mLoad.Eccentricity) < 3 * GlobalUnitSystem.Length.mm;
        }

        private Double GetEquilibriumForce()
        {
            // Force residual, which is zero at equilibrium. Anchor tensions are negative values,
            // so they act against a positive (uplift) axial force.
            return  mConcrete.Reaction * GetWidth() + mLoad.Axial + GetSumAnchorTensions();
        }

        private Double GetEquilibriumMoment()
        {
            // Moment residual about y = 0, the plate centre. It combines anchor tension times y,
            // the concrete resultant times its lever arm, and the applied moment.
            return GetSumAnchorMoments() + mConcrete.Reaction * GetWidth() * GetConcreteBearingReactionY() + mLoad.Moment; 
        }

        private Double GetStrainCompatibility()
        {
            // Returns 0 when the distance from the neutral axis to the farthest anchor is almost
            // zero, so the division below cannot blow up.
            if (Math.Abs((GetLength() / 2) - mConcrete.BearingLength + Math.Abs(GetMaxTensionAnchorY())) < MathEx.ZERO)
            {
                return 0;
            }

            // By similar strain triangles, the anchor tension over (A * n) is scaled by c /
            // (distance from the neutral axis to the anchor). The result is compared with the
            // concrete edge stress, and the residual is zero when the two strains match.
            return ( Math.Max(0, mTension) * mConcrete.BearingLength) / ( mBasePlate.AnchorArea * mElasticityRatio * ((GetLength() / 2) - mConcrete.BearingLength + Math.Abs(GetMaxTensionAnchorY()))) - mConcrete.Stress;  
        }

        private Double GetMaxTensionAnchorY()
        {
            if (mBasePlate.AnchorCount == 0)
            {
                return 0;
            }

            // Multiplying by the sign lets a single minimum find the anchor farthest from the
            // compression edge on either side. The final multiply turns the value back into a real
            // y.
            Double lMinAnchorY = GetSign() * mBasePlateAnchorCoordinates[0].y;
            
            
            for (Int32 i = 1; i < mBasePlate.AnchorCount; i++)
            {
                lMinAnchorY = Math.Min(lMinAnchorY, GetSign() * mBasePlateAnchorCoordinates[i].y);
            }

            return GetSign() * lMinAnchorY;
        }

        private Double GetSign()
        {
            if (Math.Abs(mLoad.Moment) < MathEx.ZERO)
            {
                return 1;
            }

            // The compression edge lies opposite the moment's sign. A zero moment defaults to
            // compression at +L/2.
            return -Math.Sign(mLoad.Moment);
        }

        private Double GetSumAnchorTensions()
        { 
            if (mBasePlate.AnchorCount == 0)
            {
                return 0;
            }

            Double lSumTensions = GetAnchorTension(0);

            for (Int32 i = 1; i < mBasePlate.AnchorCount; i++)
            {
                lSumTensions += GetAnchorTension(i);
            }
            return lSumTensions;
        }

        /// <summary>
        /// Each anchor's tension times its own y. This moment is about the same origin as
        /// GetEquilibriumMoment.
        /// </summary>
        private Double GetSumAnchorMoments()
        { 
            if (mBasePlate.AnchorCount == 0)
            {
                return 0;
            }

            Double lSumMoments = GetAnchorTension(0) *  mBasePlateAnchorCoordinates[0].y;

            for (Int32 i = 1; i < mBasePlate.AnchorCount; i++)
            {
                lSumMoments += GetAnchorTension(i) * mBasePlateAnchorCoordinates[i].y;
            }
            return lSumMoments;
        }

        private Double GetBearingLengthY()
        { 
            // The neutral axis: the point the bearing length reaches inward from the compression
            // edge.
            return GetCompressionY() - GetSign() * mConcrete.BearingLength;
        }
        
        private Double GetTensionsSlope()
        {
            if (Math.Abs(GetMaxTensionAnchorY() - GetBearingLengthY()) < MathEx.ZERO)
            {
                return 0;
            }
            // Tension per unit distance from the neutral axis to the farthest anchor. A negative
            // mTension is clamped to 0, so the anchors never push.
            return Math.Max(0, mTension) / ( GetMaxTensionAnchorY() - GetBearingLengthY() );
        }

        private Double GetAnchorTension(Int32 Index)
        {
            if (IsConcentricallyLoaded())
            {
                return -mTension;
            }
            // Linear with distance beyond the neutral axis, and zero for anchors on the compressed
            // side. For example, with sign 1, L = 600 and c = 400, the neutral axis is at -100.
            // With mTension = 100 and the farthest anchor at -250, the slope is about -0.667. The
            // anchor at -250 gets -100 and the anchor at +250 gets 0.
            return -Math.Max(0, GetTensionsSlope() *(mBasePlateAnchorCoordinates[Index].y - GetBearingLengthY()));
        }

        private Double[] GetAnchorTension()
        {
            // One entry per anchor, in the same order as AnchorCoordinates. The values are
            // negative for tension.
            Double[] lAnchorTensions = new Double[mBasePlate.AnchorCount];
            for (Int32 i = 0; i < mBasePlate.AnchorCount; i++)
            {
                lAnchorTensions[i] = GetAnchorTension(i);  
            }
            return lAnchorTensions;
        }

        //Variables: Tension - Begining of the analysis
        private void GetVarsWithTension(out Double[] Vars)
        {
            // The unknowns are the bearing length and the tension. The order here must match
            // SetVarsWithTension.
            Vars = new Double[2];

            Vars[0] = mConcrete.BearingLength;
            Vars[1] = mTension;
        }

        private void SetVarsWithTension(Double[] Vars)
        { 
            mConcrete.BearingLength = Vars[0];
            mTension = Vars[1];
        }
        
       //Variables: Tension and Compression - Middle of the analysis
        private void GetVarsWithTensionAndCompresion(out Double[] Vars)
        {
            // Adds the concrete edge stress as a third unknown for the strain-compatibility
            // system.
            Vars = new Double[3];

            Vars[0] = mConcrete.BearingLength;
            Vars[1] = mTension;
            Vars[2] = mConcrete.Stress;

        }

        private void SetVarsWithTensionAndCompression(Double[] Vars)
        { 
            mConcrete.BearingLength = Vars[0];
            mTension  = Vars[1];
            mConcrete.Stress = Vars[2];
        }

        //Variables: Compression - Final of the analysis
        private void GetVarsWithCompression(out Double[] Vars)
        {
            // Tension is not an unknown here, so it keeps the 0 set by InitializeLengthToOrigin.
            Vars = new Double[2];

            Vars[0] = mConcrete.BearingLength;
            Vars[1] = mConcrete.Stress;

        }

        private void SetVarsWithCompression(Double[] Vars)
        { 
            mConcrete.BearingLength = Vars[0];
            mConcrete.Stress = Vars[1];
        }


        private Boolean CalculateSteps(TOnInitializeProcedure Initialize, TOnCalculateFunction Calculate, Int32 MaxSteps)
        {
            // Each attempt restarts from a new guess. The first converged solve wins. If none
            // converges, the state from the last attempt remains and the results use it.
            for (Int32 Step = 1; Step <= MaxSteps; Step++)
            {
                Initialize (Step, MaxSteps);
                if (Calculate())
                {
                    return true;
                }
            }
            return false;
        }

        //--- Classes for analysis procedures ------------------------
        private class CCalculateWithTension : IEquationSystem
        {
            private readonly BasePlateUniaxialAnalysis mMain;
            
            public CCalculateWithTension(BasePlateUniaxialAnalysis Main)
            {
                this.mMain = Main;
            }

            public Int32 Count
            {
                get { return 2; }
            }

            public Double EvaluateEquation(Int32 i)
            {

                // Indices outside 0 and 1 return a zero residual.
                switch (i)
                {
                    case 0:
                        return mMain.GetEquilibriumForce();
                    case 1:
                        return mMain.GetEquilibriumMoment();
                }
				
                return 0;
            }

            public void GetVars(out Double[] Vars)
            {
                mMain.GetVarsWithTension(out Vars);
            }

            public void SetVars(Double[] Vars)
            {
                mMain.SetVarsWithTension(Vars);
            }
        }

        /// <summary>
        /// Three equations: force, moment and strain compatibility. Bearing length, tension and
        /// edge stress are all solved together.
        /// </summary>
        private class CCalculateWithTensionAndCompression : IEquationSystem
        {
            private readonly BasePlateUniaxialAnalysis mMain;

            public CCalculateWithTensionAndCompression(BasePlateUniaxialAnalysis Main)
            {
                this.mMain = Main;
            }

            public Int32 Count
            {
                get { return 3; }
            }
			
			public Double EvaluateEquation(Int32 i)
			{
				switch (i){
                    case 0:
                        return mMain.GetEquilibriumForce();
                    case 1:
                        return mMain.GetEquilibriumMoment();
                    case 2:
                        return mMain.GetStrainCompatibility();
                }
				return 0;
			}

            public void GetVars(out Double[] Vars)
            {
                mMain.GetVarsWithTensionAndCompresion(out Vars);
            }

            public void SetVars(Double[] Vars)
            {
                mMain.SetVarsWithTensionAndCompression(Vars);
            }
        }

        /// <summary>
        /// Two equations in bearing length and edge stress, with the anchors carrying no tension.
        /// </summary>
        private class CCalculateWithCompression : IEquationSystem
        {
            private readonly BasePlateUniaxialAnalysis mMain;

            public CCalculateWithCompression(BasePlateUniaxialAnalysis Main)
            {
                this.mMain = Main;
            }

            public Int32 Count
            {
                get { return 2; }
            }
			
			public Double EvaluateEquation(Int32 i)
			{
				switch (i){
                    case 0:
                        return mMain.GetEquilibriumForce();
                    case 1:
                        return mMain.GetEquilibriumMoment();
                   
                }
				return 0;
			}

            public void GetVars(out Double[] Vars)
            {
                mMain.GetVarsWithCompression(out Vars);
            }

            public void SetVars(Double[] Vars)
            {
                mMain.SetVarsWithCompression(Vars);
            }
        }

        public BasePlateUniaxialAnalysis(RBasePlateEffectiveResults EffectiveBasePlate, TPressureDistribution ConcretePressure, BasePlateBaseAnalysisGeometryInfo BasePlate, RUniAxialLoad Load, Boolean ConsiderStrainCompatibility, Double ElasticityRatio)
        {
            this.mEffectiveBasePlate = EffectiveBasePlate;
            // The analysis writes BearingLength and Stress on this object, so the caller's
            // distribution holds the final state afterwards.
            this.mConcrete = ConcretePressure;
            this.mBasePlate = BasePlate;
            this.mBasePlateAnchorCoordinates = BasePlate.AnchorCoordinates;
            this.mLoad = Load;
            this.mConsiderStrainCompatibility = ConsiderStrainCompatibility;
            this.mElasticityRatio = ElasticityRatio;

        }

        //--- Analysis ---------------------------------------------
        public TBasePlateAnalysisResults CreateAnalysisResults()
        {
            if (CalculateWithoutMoment())
            {
                // A concentric result counts as solved when the load compresses or when anchors
                // exist to take tension.
                return CreateBasePlateAnalysisResults(true, mLoad.Axial < -MathEx.ZERO || mBasePlate.AnchorCount > 0);
            }
            
            Boolean lSolved;
            
            if (mBasePlate.AnchorCount > 0)
            {
                // A lifted plate is only tried when anchors can carry the tension.
                lSolved = CalculateSteps(InitializeOriginToNegative, CalculateWithTension, MAX_STEPS);
            }
            else
            {
                lSolved = false;
            }

            if (mConsiderStrainCompatibility)
            {
                // Each later stage runs only when every earlier stage failed, because the ||
                // short-circuits.
                lSolved = lSolved || CalculateSteps(InitializeOriginToLength, CalculateWithTensionAndCompression, MAX_STEPS);
            }
            else
            {
                lSolved = lSolved || CalculateSteps(InitializeOriginToLength, CalculateWithTension, 15);
            }

            // The last stage assumes full compression, shrinking the contact from near the full
            // length.
            lSolved = lSolved || CalculateSteps(InitializeLengthToOrigin, CalculateWithCompression, 20);
            
            return CreateBasePlateAnalysisResults(IsConcentricallyLoaded(), lSolved);
        }
    }
}
