/*
 * Finds the alpha at which a chart curve gives the requested lambda1 for a fixed lambda2, using a
 * Newton root search that starts at 4.45. Each result is memoised by its (lambda1, lambda2) pair.
 * Results are clamped to the range 4.45 to 8, and a failed search returns 4.45 without caching it.
 */
using System;
using System.Collections.Generic;
using MathExtensions.Solvers;
using MathExtensions;

namespace SteelFrameConnectionElements.Calculators
{
    public class AlphaChart
    {
        private readonly Dictionary<Data, double> m_list = new Dictionary<Data, double>();

        struct Data : IEqualityComparer<Data>
        {
            public double lambda1;
            public double lambda2;
            public bool Equals(Data x, Data y) => MathEx.IsEqual(x.lambda1, y.lambda1) && MathEx.IsEqual(x.lambda2, y.lambda2);

            public int GetHashCode(Data obj) => lambda1.GetHashCode() + 31 * lambda2.GetHashCode();
        }
        private Data m_data;

        private double GetLambda1(double alpha)
        {
            double lambda1_Star = 1.25 / (alpha - 2.750);
            double lambda2Max = alpha * lambda1_Star / 2;

            return m_data.lambda2 > lambda2Max ?
                lambda1_Star :
                lambda1_Star + (1 - lambda1_Star) * Math.Pow((lambda2Max - m_data.lambda2) / lambda2Max, 0.185 * Math.Pow(alpha, 1.78500));
        }

        private double GetLamda1Delta(double alpha)
        {
            return GetLambda1(alpha) - m_data.lambda1;
        }

        public double Calculate(double lambda1, double lambda2)
        {
            // m_data must be set before the search, because GetLamda1Delta reads it for every
            // trial alpha.
            m_data.lambda1 = lambda1;
            m_data.lambda2 = lambda2;

            CNewton Newton = new CNewton
            {
                onGetFunctionY = GetLamda1Delta,
                MinX = 1
            };
            double res = 4.45;
            if (m_list.ContainsKey(m_data))
                return m_list[m_data];

            if (Newton.Root(ref res))
            {
                res = Math.Max(Math.Min(8, res), 4.45);
                m_list.Add(m_data, res);
                return res;
            }
            return 4.45;
        }
    }
}
