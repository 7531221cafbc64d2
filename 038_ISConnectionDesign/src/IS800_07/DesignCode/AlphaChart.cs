/*
 * Inverts a closed-form curve that gives lambda1 from alpha and lambda2: for a requested lambda1
 * and lambda2, Newton iteration finds alpha, which is then clamped and cached per input pair.
 */
using MathExtensions;
using System;
using System.Collections.Generic;
using MathExtensions.Solvers;

namespace ISConnectionDesign.IS800_07.DesignCode
{
    public class AlphaChart
    {
        private struct Data: IEqualityComparer<Data>
        {
            public Double lambda1;
            public Double lambda2;
            public Boolean Equals(Data x, Data y)
            {
                return x.lambda1.IsEqual(y.lambda1) && x.lambda2.IsEqual(y.lambda2);
            }

            public Int32 GetHashCode(Data obj)
            {
                return lambda1.GetHashCode()+31*lambda2.GetHashCode();
            }
        }
        private readonly Dictionary<Data,Double> m_list = new Dictionary<Data, Double>();
        private Data m_data;

        /// <summary>
        /// With alpha 4.45, AA = 1.25/1.7 ≈ 0.735 and boundary ≈ 1.636. A lambda2 above the
        /// boundary returns AA, while lambda2 = 0 gives exactly 1, so the curve falls from 1 to AA
        /// across that range.
        /// </summary>
        private Double GetLambda1(Double alpha)
        {
            var AA=1.25/(alpha-2.75);
            var boundary=alpha*AA/2;
            if (m_data.lambda2 > boundary)
            {
                return AA;
            }
            else return AA+(1-AA)*Math.Pow((boundary-m_data.lambda2)/boundary, 0.185*Math.Pow(alpha,1.785));
        }

        private Double GetLamda1Delta(Double alpha)
        {
            var lambda1=GetLambda1(alpha);
            return lambda1-m_data.lambda1;
        }

        /// <summary>
        /// m_data is set first because the Newton callback reads it. The solver starts at 4.45 with
        /// tolerance 1e-05 and at most 100 iterations. A found root is clamped to 4.45..8 and
        /// cached; a failure returns 4.45 without caching, so the same pair is solved again on the
        /// next call.
        /// </summary>
        public Double Calculate(Double lambda1, Double lambda2)
        {
            m_data = new Data {lambda1 = lambda1, lambda2 = lambda2};
            var res = new CNewton {onGetFunctionY = GetLamda1Delta, MinX = 1};
            var alpha = 4.45;
            if (m_list.ContainsKey(m_data))
            {
                return m_list[m_data];
            }
            else if (res.Root(ref alpha, 1e-05, 100, false))
            {
                alpha = Math.Max(Math.Min(8, alpha), 4.45);
                m_list.Add(m_data, alpha);
                return alpha;
            }
            return 4.45;
        }
    }
}
