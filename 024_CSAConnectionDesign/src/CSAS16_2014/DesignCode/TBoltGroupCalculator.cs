using SteelFrameConnectionElements.Calculators;
using MathExtensions;
using System;
using CSAConnectionDesign.CSAS16_2014.Equations;
using SteelFrameConnectionElements;

namespace CSAConnectionDesign.CSAS16_2014.DesignCode
{
    /// <summary>
    /// Clas that handles nonstandard table 7-4 and 7-5 in CSA HSS8.2-07
    /// </summary>
    public class TBoltGroupCalculator
    {
        #region Fields

        /// <summary>
        /// Changes to these fields go through the setters, which mark the cached engine result as
        /// stale.
        /// </summary>
        double FDistXCgP,
            FForceAngle;

        readonly TBoltGroupEngine FBoltGroupEngine;
        bool FEngineDataValid;
        readonly int m_ncol;
        readonly int m_nrow;
        readonly double m_spaH;
        readonly double m_spaV;

        #endregion

        #region Implementation

        /// <summary>
        /// Assigns the bolts to the engine
        /// </summary>
        void AssignBoltsToEngine()
        {
            FBoltGroupEngine.Clear();

            for (int i = 0; i < m_ncol; i++)
            {
                for (int j = 0; j < m_nrow; j++)
                {
                    // Bolts are placed on a grid whose first bolt is at the origin: columns step
                    // by spaH, rows by spaV.
                    FBoltGroupEngine.AddBolt(i * m_spaH, j * m_spaV);
                }
            }
        }

        void SetDistXCgP(double Value)
        {
            // Changes smaller than MathEx.ZERO are ignored, so the engine is not rebuilt for
            // rounding noise.
            if (Math.Abs(FDistXCgP - Value) < MathEx.ZERO) return;

            FDistXCgP = Value;
            InvalidateEngineData();
        }

        void SetForceAngle(double Value)
        {
            if (Math.Abs(FForceAngle - Value) < MathEx.ZERO) return;

            FForceAngle = Value;
            InvalidateEngineData();
        }

        /// <summary>
        /// Updates relevant properties from engine (if data is invalid) 
        /// </summary>
        void UpdateEngineData()
        {
            // The engine is rebuilt only after an invalidation; both factor getters share one
            // computed state.
            if (FEngineDataValid) return;

            //Restore bolts if they were not added somehow for this calculator
            AssignBoltsToEngine();

            // A unit force is applied at mid-height of the group, offset horizontally from its
            // centroid by DistXCgP, so the engine results act as coefficients. For example, with 3
            // columns at 75 spacing and DistXCgP of 100, x = 75 - 100 = -25.
            FBoltGroupEngine.AddForce((m_ncol - 1) * m_spaH / 2.0 - FDistXCgP, (m_nrow - 1) * m_spaV / 2.0,
                1.0, FForceAngle);

            FEngineDataValid = true;
        }
        #endregion

        #region Constructor
        public TBoltGroupCalculator(int nrow, int ncol, double spaH, double spaV)
        {
            m_nrow = nrow;
            m_ncol = ncol;
            m_spaH = spaH;
            m_spaV = spaV;

            // The engine starts empty and FEngineDataValid is false, so bolts are added on the
            // first factor request.
            FBoltGroupEngine = new TBoltGroupEngine();
        }
        #endregion

        /// <summary>
        /// Retrieve C factor based on calculations of critical bolt group eccentricity
        /// </summary>
        public double BoltGroupCFactor()
        {
            //Update Eccentric Force Vector
            UpdateEngineData();

            return FBoltGroupEngine.GetBoltGroupShearCapacity();
        }

        /// <summary>
        /// Retrieve C1 factor based on calculations of critical bolt group eccentricity.
        /// If the shear load passes through the centroid of the bolt group, the value of
        /// C₁ shall be taken as 1 for all yield strength cases.
        /// </summary>
        public double BoltGroupC1Factor()
        {
            //Update Eccentric Force Vector
            UpdateEngineData();

            return FBoltGroupEngine.GetC1Factor();
        }

        /// <summary>
        /// Force to recalculate the bolt group egineer.
        /// </summary>
        public void InvalidateEngineData()
        {
            FEngineDataValid = false;
        }

        #region Properties

        /// <summary>
        /// CgP eccentricity from the bolt group centroid(cg)
        /// </summary>
        public double DistXCgP { get { return FDistXCgP; } set { SetDistXCgP(value); } }

        /// <summary>
        /// Angle of the force defined in [rad]
        /// </summary>
        public double ForceAngle { get { return FForceAngle; } set { SetForceAngle(value); } }
        #endregion
    }
}
