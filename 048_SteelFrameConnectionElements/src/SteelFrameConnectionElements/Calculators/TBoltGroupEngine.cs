/*
 * Computes bolt-group forces and shear capacity. BoltGroupEngineOutOfPlane spreads a moment over
 * bolt rows linearly about a neutral axis. TBoltGroupEngine collects bolts and loads, reduces the
 * loads to a resultant about the bolt centroid, and, for eccentric groups, finds the instantaneous
 * centre of rotation and the ultimate load Pu. It does this by letting a Newton–Raphson solver
 * drive its three equilibrium equations through IEquationSystem. Intermediate values are cached
 * lazily: adding bolts or forces clears geometry and bolt results, while changing PhiRn or the
 * solver variables clears only bolt results.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using MathExtensions;
using MathExtensions.Solvers;
using MathExtensions.XYZ;
using SteelFrameConnectionElements.Design.Drawing;
using SteelFrameConnectionElements.Drawing._2D;
using Bentley.Structural.Units;
using System.Linq;
using Bentley.GeometryNET;
using Angle = Bentley.GeometryNET.Angle;

namespace SteelFrameConnectionElements.Calculators
{
    /// <summary>
    /// Row force = M·(y − yNA)/(columns·Σ(y − yNA)²). With rows at y = 0 and 100, yNA = 0, two
    /// columns and M = 1000, the sum is 20000 and the forces are 0 and 5.
    /// </summary>
    public class BoltGroupEngineOutOfPlane
    {
        private readonly int m_numberOfBoltColumns;
        private readonly double[] m_boltsY;
        private readonly double m_neutralAxisY;
        private readonly double m_moment;
        private double[] m_boltsForce;
        private double? m_maxBoltForce;

        private double CalculateSumBoltY2()
        {
            double sumY2 = 0;
            foreach (var boltY in m_boltsY)
            {
                sumY2 += Math.Pow(boltY - m_neutralAxisY, 2);
            }
            // Each row holds m_numberOfBoltColumns bolts, so the per-row sum is scaled by the
            // column count.
            return sumY2 * m_numberOfBoltColumns;
        }

        private void CalculateBoltsForce()
        {
            // Forces are computed once; every input is readonly, so the array cannot go stale.
            if (m_boltsForce != null)
                return;

            var sumBoltY2 = CalculateSumBoltY2();
            var boltForces = new List<double>();

            foreach (var item in m_boltsY)
            {
                boltForces.Add((m_moment * (item - m_neutralAxisY)) / sumBoltY2);
            }

            m_boltsForce = boltForces.ToArray();
        }

        public BoltGroupEngineOutOfPlane(
            int numberOfBoltColumns, double[] boltsY, double neutralAxisY, double moment)
        {
            m_numberOfBoltColumns = numberOfBoltColumns;
            m_boltsY = boltsY;
            m_neutralAxisY = neutralAxisY;
            m_moment = moment;
        }

        /// <summary>
        /// Indexes rows of boltsY, not single bolts. The value keeps its sign, so for a positive
        /// moment it is negative below the neutral axis.
        /// </summary>
        public double this[int boltIndex] 
        {
            get
            {
                CalculateBoltsForce();
                return m_boltsForce[boltIndex];
            }
        }

        public double MaxBoltForce
        {
            get
            {
                if (!m_maxBoltForce.HasValue)
                {
                    // Reading this[0] fills m_boltsForce before the loop reads its length.
                    m_maxBoltForce = Math.Abs(this[0]);

                    for (int i = 1; i < m_boltsForce.Length; i++)
                    {
                        m_maxBoltForce = Math.Max(m_maxBoltForce.Value, Math.Abs(this[i]));
                    }
                }
                return m_maxBoltForce.Value;
            }
        }
    }

    #region assistent structs
    public struct Force
    {
        private readonly double m_x;
        private readonly double m_y;
        private readonly double m_P;
        private readonly double m_beta;

        public Force(double x, double y, double P, double Beta)
        {
            m_x = x;
            m_y = y;
            m_P = P;
            m_beta = Beta;
        }

        public double x => m_x;

        public double y => m_y;

        public double P => m_P;

        public double Beta => m_beta;

        /// <summary>
        /// Beta is in radians, as Math.Cos and Math.Sin take it.
        /// </summary>
        public double Px => m_P * Math.Cos(m_beta);

        public double Py => m_P * Math.Sin(m_beta);
    }

    /// <summary>
    /// Define un perno
    /// </summary>
    public struct RBolt
    {
        private readonly xyz m_point;
        public RBolt(double x, double y)
        {
            m_point = new xyz(x, y);
        }

        /// <summary>
        /// Posicion horizontal del perno
        /// </summary>
        public double x => m_point.x;

        /// <summary>
        /// Posicion vertical del perno
        /// </summary>
        public double y => m_point.y;

        public xyz Point => m_point;
    }

    /// <summary>
    /// Define la capacidad de un perno
    /// </summary>
    public struct BoltForce
    {
        private readonly double m_x;
        private readonly double m_y;

        public BoltForce(double x, double y)
        {
            m_x = x;
            m_y = y;
        }

        public static BoltForce operator +(BoltForce force1, BoltForce force2)
        {
            return new BoltForce(force1.m_x + force2.m_x, force1.m_y + force2.m_y);
        }

        public double X => m_x;

        public double Y => m_y;

        public double Magnitud => Math.Sqrt(Math.Pow(m_x, 2) + Math.Pow(m_y, 2));
    }
    #endregion assistent structs

    public class TBoltGroupEngine : IEquationSystem
    {
        private readonly List<RBolt> FBolts;
        private readonly List<RForce> FForces;
        /// <summary>
        /// Capacity of one bolt; each Ri is a fraction of it.
        /// </summary>
        private double FPhiRn;
        private readonly CNewtonRaphson FNewton;
        /// <summary>
        /// FPu, FL0 and Fm0 are the solver's three unknowns: the ultimate load and the two offsets
        /// of the instantaneous centre from the elastic centre.
        /// </summary>
        public double FPu;
        public double FL0;
        public double Fm0;
        /// <summary>
        /// FSinBeta and FCosBeta hold the resultant's direction and are set only by GetResultant,
        /// so readers must trigger it first.
        /// </summary>
        private double FSinBeta;
        private double FCosBeta;
        private RForce FResultant;
        private bool FResultantValid;
        private xyz FElasticCenter;
        private bool FElasticCenterValid;
        private double Fdmax;
        private bool FdmaxValid;
        /// <summary>
        /// m_ri and m_thetai are null when stale; UpdateRi and UpdateThetai rebuild them.
        /// </summary>
        private double[] m_ri;
        private double[] m_thetai;

        //Calcula la resultante de las cargas aplicadas y a qué distancia en el eje 'y'
        //del centro´´ elástico´´ se encuentra esta.
        private RForce GetResultant()
        {
            if (!FResultantValid)
            {
                var ResX = 0.0;
                var ResY = 0.0;
                var ResM = 0.0;
                var C = GetElasticCenter();
                for (int I = 0; I < FForces.Count; I++)
                {
                    double ForceX = FForces[I].P * Math.Cos(FForces[I].Beta);
                    double ForceY = FForces[I].P * Math.Sin(FForces[I].Beta);
                    ResX = ResX + ForceX;
                    ResY = ResY + ForceY;
                    // Each moment term uses only this force's own components about the elastic
                    // centre.
                    ResM = ResM + ForceX * ((FForces[I].y - C.y)) -
                           ForceY * ((FForces[I].x - C.x));
                }
                var LenRes = Math.Sqrt(Math.Pow(ResX, 2) + Math.Pow(ResY, 2));
                var AngRes = Math.Atan2(ResY, ResX);
                // Adding π to negative angles keeps the stored angle in about [0, π), so opposite
                // loads share an angle. FSinBeta and FCosBeta still keep the true direction.
                AngRes = AngRes > -MathEx.ZERO ? AngRes : AngRes + Math.PI;
                var Dist = 0.0;
                FSinBeta = 0.0;
                FCosBeta = 0.0;
                if (Math.Abs(LenRes) > MathEx.ZERO)
                {
                    // Dist is the eccentricity: the moment over the resultant magnitude, with its
                    // sign dropped. With no net load the direction stays zero and the resultant
                    // sits on the centroid.
                    Dist = Math.Abs(ResM / LenRes);
                    FSinBeta = ResY / LenRes;
                    FCosBeta = ResX / LenRes;
                }
                // The resultant point is offset from the centre by Dist along (sinβ, −cosβ),
                // perpendicular to the load. Dist goes in the slot that AddForce fills with 0, and
                // Equilibrium3 reads it back as e.
                FResultant = new RForce(C.x + Dist * FSinBeta, C.y - Dist * FCosBeta, LenRes, Dist, AngRes);
                FResultantValid = true;
            }
            return FResultant;
        }

        private xyz GetElasticCenter()
        {
            if (!FElasticCenterValid)
            {
                FElasticCenter = GetBoltGroupCentre();
                FElasticCenterValid = true;
            }
            return FElasticCenter;
        }

        //Calcula el centro instantáneo de rotación //
        private xyz GetInstantaneousCenter()
        {
            // Called for its side effect of setting FSinBeta and FCosBeta.
            GetResultant();
            var C = GetElasticCenter();
            // The centre lies FL0 along (−sinβ, cosβ), opposite the resultant point, and Fm0 along
            // the reversed load direction. Its perpendicular distance to the load line is
            // therefore e + FL0, the lever arm used in Equilibrium3.
            return new xyz(
                -FL0 * FSinBeta - Fm0 * FCosBeta + C.x,
                FL0 * FCosBeta - Fm0 * FSinBeta + C.y);
        }

        private double GetTheta(int Index)
        {
            UpdateThetai();
            return m_thetai[Index];
        }

        private void UpdateThetai()
        {
            if (m_thetai != null)
                return;
            m_thetai = new double[FBolts.Count];
            var Cf = GetInstantaneousCenter();
            for (int I = 0; I < FBolts.Count; I++)
            {
                // Subtracting π/2 turns the radius angle into the direction perpendicular to it,
                // along which the bolt's force acts.
                m_thetai[I] = Math.Atan2(FBolts[I].y - Cf.y, FBolts[I].x - Cf.x) - Math.PI / 2;
            }
        }

        private double Getd(int Index)
        {
            var p = new xyz(FBolts[Index].x, FBolts[Index].y);
            var pc = GetInstantaneousCenter();
            return p.DistanceToPoint(pc);
        }

        private double Getdmax()
        {
            if (!FdmaxValid)
            {
                Fdmax = 0.0;
                for (int I = 0; I < FBolts.Count; I++)
                {
                    Fdmax = Math.Max(Fdmax, Getd(I));
                }
                FdmaxValid = true;
            }
            return Fdmax;
        }

        /// <summary>
        /// Deformation of the bolt farthest from the instantaneous centre; the other bolts scale
        /// linearly with their distance.
        /// </summary>
        private double GetDeltaMax() => 0.34;

        private double GetDelta(int Index)
        {
            return GetDeltaMax() * Getd(Index) / Getdmax();
        }

        private double GetRi(int Index)
        {
            UpdateRi();
            return m_ri[Index];
        }

        private void UpdateRi()
        {
            if (m_ri != null)
                return;
            m_ri = new double[FBolts.Count];
            for (var I = 0; I < FBolts.Count; I++)
            {
                // Load–deformation curve Ri = PhiRn(1 − e^(−10Δ))^0.55. For the farthest bolt, Δ =
                // 0.34 gives e^(−3.4) ≈ 0.033 and Ri ≈ 0.98·PhiRn.
                m_ri[I] = FPhiRn * Math.Pow(1 - Math.Exp(-10 * GetDelta(I)),
                                         0.55);
            }
        }

        /// <summary>
        /// Sum of the bolt y-components plus the applied load's y-component, which is zero at
        /// equilibrium. The first GetRi call sets FSinBeta through GetResultant before it is read
        /// here.
        /// </summary>
        private double Equilibrium1()
        {
            double Res = 0.0;
            for (int I = 0; I < FBolts.Count; I++)
            {
                Res = Res + GetRi(I) * (Math.Sin(GetTheta(I)));
            }
            return Res + FPu * FSinBeta;
        }

        private double Equilibrium2()
        {
            double Res = 0.0;
            for (int I = 0; I < FBolts.Count; I++)
            {
                Res = Res + GetRi(I) * (Math.Cos(GetTheta(I)));
            }
            return Res + FPu * FCosBeta;
        }

        /// <summary>
        /// Moment balance about the instantaneous centre: bolt resistances times their radii
        /// against Pu times (e + FL0).
        /// </summary>
        private double Equilibrium3()
        {
            double Res = 0.0;
            for (int I = 0; I < FBolts.Count; I++)
            {
                Res = Res + GetRi(I) * (Getd(I));
            }
            return Res - FPu * (GetResultant().e + FL0);
        }

        private double GetMaxDistance()
        {
            double Res = 0.0;
            for (int I = 0; I < FBolts.Count; I++)
            {
                Res = Math.Max(Res, GetElasticCenter().DistanceToPoint(new xyz(FBolts[I].x, FBolts[I].y)));
            }
            return Res;
        }

        private double GetResultantEccentricity()
        {
            var R = GetResultant();
            return GetElasticCenter().DistanceToPoint(new xyz(R.x, R.y));
        }

        /// <summary>
        /// Clears results that depend on the instantaneous centre or PhiRn.
        /// </summary>
        private void InvalidateCalculation()
        {
            FdmaxValid = false;
            m_ri = null;
            m_thetai = null;
        }

        /// <summary>
        /// Clears results that depend on bolt positions or loads; every caller here also calls
        /// InvalidateCalculation.
        /// </summary>
        private void InvalidateGeometry()
        {
            FResultantValid = false;
            FElasticCenterValid = false;
        }

        /// <summary>
        /// A single bolt, or a resultant passing within 0.01 times GlobalUnitSystem.Length.In of
        /// the centroid, is treated as direct shear with no rotation.
        /// </summary>
        private bool IsConcentricConnection() => FBolts.Count == 1 || GetResultantEccentricity() < (0.01 * GlobalUnitSystem.Length.In);

        /// <summary>
        /// Smallest spacing between consecutive bolts in insertion order, not over all pairs. It is
        /// MathEx.INFINITE with fewer than two bolts.
        /// </summary>
        private double GetBoltsS()
        {
            var Res = MathEx.INFINITE;
            for (int I = 1; I < FBolts.Count; I++)
            {
                Res = Math.Min(Res, 
                    new xyz(FBolts[I].x, FBolts[I].y).DistanceToPoint(
                        new xyz(FBolts[I - 1].x, FBolts[I - 1].y)));
            }
            return Res;
        }

        private double GetBoltGroupShearCapacity_GetInitialPu() => FPhiRn * FBolts.Count;

        /// <summary>
        /// The first guess is s/3·rmax/e: s = 75, rmax = 150 and e = 300 give 12.5. Later attempts
        /// start at 3·rmax/I, so 450, 225, 150 and so on.
        /// </summary>
        private double GetBoltGroupShearCapacity_GetInitialL0(int Iteration)
        {
            if (Iteration == 0)
            {
                return GetBoltsS() / 3 * GetMaxDistance() / GetResultantEccentricity();
            }
            else
            {
                return 3 * GetMaxDistance() / Iteration;
            }
        }

        private double GetBoltGroupShearCapacity_GetInitialm0() => 0;

        private double[] Draw_GetRiData()
        {
            var res = new double[FBolts.Count];
            for (int I = 0; I < FBolts.Count; I++)
            {
                res[I] = GetRi(I);
            }
            return res;
        }

        private double[] Draw_GetThetaData()
        {
            var res = new double[FBolts.Count];
            for (int I = 0; I < FBolts.Count; I++)
            {
                res[I] = GetTheta(I);
            }
            return res;
        }

        public TBoltGroupEngine()
        {
            FBolts = new List<RBolt>();
            FForces = new List<RForce>();
            FNewton = new CNewtonRaphson(this);
            FPhiRn = 1;
            FElasticCenter = xyz.ZERO;
            FSinBeta = 0;
            // FCosBeta = 1 points the load direction along +x until GetResultant runs.
            FCosBeta = 1;
        }

        public void AddBolt(double x, double y)
        {
            FBolts.Add(new RBolt(x, y));
            InvalidateGeometry();
            InvalidateCalculation();
        }

        /// <summary>
        /// Beta is given in degrees and stored in radians.
        /// </summary>
        public void AddForce(double x, double y, double P, double Beta)
        {
            FForces.Add(new RForce(x, y, P, 0, MathEx.DegToRad(Beta)));
            InvalidateGeometry();
            InvalidateCalculation();
        }

        //Calcula el centroide de los pernos //
        public xyz GetBoltGroupCentre()
        {
            xyz SumPos = xyz.ZERO;
            for (int I = 0; I < FBolts.Count; I++)
            {
                //esto es asi para poder sumar vectores.
                SumPos = new xyz(SumPos.x + FBolts[I].x, SumPos.y + FBolts[I].y);
            }
            return new xyz(SumPos.x / FBolts.Count, SumPos.y / FBolts.Count);
        }

        //Calcula la capacidad del grupo de pernos
        public double GetBoltGroupShearCapacity()
        {
            // Concentric groups carry every bolt at full capacity.
            if (IsConcentricConnection())
                return GetBoltGroupShearCapacity_GetInitialPu();

            // Makes up to 50 attempts, each restarting Pu at PhiRn·n with a new L0 guess and m0 =
            // 0. The fields are set directly rather than through SetVars, so the caches are
            // cleared by hand before the solver runs. If every attempt fails, the Pu the solver
            // last left is returned.
            for (int I = 0; I < 50; I++)
            {
                FPu = GetBoltGroupShearCapacity_GetInitialPu();
                FL0 = GetBoltGroupShearCapacity_GetInitialL0(I);
                Fm0 = GetBoltGroupShearCapacity_GetInitialm0();
                InvalidateCalculation();
                if (FNewton.Root())
                {
                    return FPu;
                }
                InvalidateCalculation();
            }
            return FPu;
        }

        public void Clear()
        {
            FBolts.Clear();
            FForces.Clear();
            InvalidateGeometry();
            InvalidateCalculation();
        }

        /// <summary>
        /// Sums r·(1 − e^(−10·0.34·r/rmax))^0.55 over the bolts, the same curve as Ri but with
        /// radii from the centroid instead of the instantaneous centre.
        /// </summary>
        public double GetC1Factor()
        {
            GetElasticCenter();
            var dmax = GetMaxDistance();
            var Res = 0.0;
            for (int I = 0; I < FBolts.Count; I++)
            {
                var r = GetElasticCenter().DistanceToPoint(new xyz(FBolts[I].x, FBolts[I].y));
                Res = Res + r * Math.Pow(
                         1 - Math.Exp(-(10 * r * GetDeltaMax() / dmax)), 0.55);
            }
            return Res;
        }

        /// <summary>
        /// Polar sum of squared distances from the centroid.
        /// </summary>
        public double GetInertia()
        {
            double Res = 0.0;
            for (int I = 0; I < FBolts.Count; I++)
            {
                Res = Res + Math.Pow(GetElasticCenter().DistanceToPoint(new xyz(FBolts[I].x, FBolts[I].y)), 2);
            }
            return Res;
        }

        public double PhiRn
        {
            get
            {
                return FPhiRn;
            }
            set
            {
                FPhiRn = value;
                InvalidateCalculation();
            }
        }

        /// <summary>
        /// Works on y measured from y = 0, not from the centroid. Bolts within MathEx.ZERO of y = 0
        /// count as neither positive nor negative. For y = −100, 0, 100 it gives Npos = 1, Ymax =
        /// 100, dm = 200 and Io = 20000.
        /// </summary>
        public void GetBoltGroupProperties(out int Npos, out double Ymax, out double dm, out double Io)
        {
            Ymax = -MathEx.INFINITE;
            var Ymin = MathEx.INFINITE;
            var Sum = 0.0;
            var SumPos = 0.0;
            var SumNeg = 0.0;
            Npos = 0;
            var Nneg = 0;
            var Ypos = 0.0;
            var Yneg = 0.0;
            for (int I = 0; I < FBolts.Count; I++)
            {
                Ymax = Math.Max(Ymax, FBolts[I].y);
                Ymin = Math.Min(Ymin, FBolts[I].y);
                Sum = Sum + Math.Pow(FBolts[I].y, 2);
                if (FBolts[I].y > MathEx.ZERO)
                {
                    SumPos = SumPos + FBolts[I].y;
                    Npos = Npos + 1;
                }
                if (FBolts[I].y < -MathEx.ZERO)
                {
                    SumNeg = SumNeg + FBolts[I].y;
                    Nneg = Nneg + 1;
                }
            }
            if (Npos > 0)
            {
                Ypos = SumPos / Npos;
            }
            if (Nneg > 0)
            {
                Yneg = SumNeg / Nneg;
            }
            dm = Ypos - Yneg;
            Io = Sum;
        }

        /// <summary>
        /// Calls are removed from builds without DEBUG. It passes m_ri and m_thetai as currently
        /// cached.
        /// </summary>
        [Conditional("DEBUG")]
        public void Draw(IGfx GfxDrawer)
        {
            var DrawData = new RBoltGroupEngineDrawerData(GetMaxDistance(), GetResultant(), GetElasticCenter(), GetInstantaneousCenter());
            var Drawer = new TBoltGroupEngineDrawer(GfxDrawer, FBolts, FForces, m_ri, m_thetai, DrawData);
            Drawer.Draw();
        }

        /// <summary>
        /// In the concentric case, every bolt gets −PhiRn times the unit load direction. Otherwise
        /// each bolt gets Ri rotated to θi, perpendicular to its radius from the instantaneous
        /// centre.
        /// </summary>
        public IReadOnlyList<DVector2d> GetBoltForces()
        {
            if (IsConcentricConnection())
            {
                var resultant = GetResultant();
                var forceDirection = DVector2d.FromXY(resultant.P * FCosBeta, resultant.P * FSinBeta);
                forceDirection.NormalizeInPlace();

                return Enumerable.Repeat(-FPhiRn * forceDirection, FBolts.Count).ToList();
            }
            UpdateRi();
            UpdateThetai();
            var res = new DVector2d[m_ri.Length];
            for (var I = 0; I < m_ri.Length; I++)
            {
                res[I] = DVector2d.FromXY(m_ri[I], 0).Rotate(Angle.FromRadians(m_thetai[I]));
            }
            return res;
        }

        /// <summary>
        /// Null for concentric groups, since they have no rotation.
        /// </summary>
        public DPoint2d? InstananeusCenter
        {
            get
            {

                if (IsConcentricConnection())
                {
                    return null;
                }
                else
                {
                    var res = GetInstantaneousCenter();
                    return DPoint2d.FromXY(res.x, res.y);
                }
            }
        }

        int IEquationSystem.Count => 3;

        /// <summary>
        /// Any index other than 0, 1 or 2 gives 0.
        /// </summary>
        double IEquationSystem.EvaluateEquation(int i)
        {
            switch (i)
            {
                case 0:
                    return Equilibrium1();
                case 1:
                    return Equilibrium2();
                case 2:
                    return Equilibrium3();
            }
            return 0;
        }

        void IEquationSystem.GetVars(out double[] Vars)
        {
            Vars = new double[3];
            Vars[0] = FPu;
            Vars[1] = FL0;
            Vars[2] = Fm0;
        }

        void IEquationSystem.SetVars(double[] Vars)
        {
            // Caches are cleared only when a variable moves by more than MathEx.ZERO, so setting
            // the same values again keeps them.
            if (Math.Abs(FPu - Vars[0]) > MathEx.ZERO || Math.Abs(FL0 - Vars[1]) > MathEx.ZERO || Math.Abs(Fm0 - Vars[2]) > MathEx.ZERO)
            {
                FPu = Vars[0];
                FL0 = Vars[1];
                Fm0 = Vars[2];
                InvalidateCalculation();
            }
        }
    }
}
