/*
 * Forces stores five parallel arrays of doubles (Ps, Vt, Vr, Mt, Mr), each sized to the
 * load-condition count given at construction. They are exposed only through explicit IForces
 * members, so callers must hold an IForces reference to reach them.
 */
using ConnectionDesignFramework.Framework;

namespace ConnectionDesignFramework.Model
{
    internal class Forces : IForces
    {
        private readonly IDoubleArray m_Ps;
        private readonly IDoubleArray m_Vt;
        private readonly IDoubleArray m_Vr;
        private readonly IDoubleArray m_Mt;
        private readonly IDoubleArray m_Mr;

        /// <summary>
        /// All five arrays get the same Count, so one load-condition index addresses a matching
        /// entry in each.
        /// </summary>
        public Forces(int Count)
        {
            m_Ps = new DoubleArray(Count);
            m_Vt = new DoubleArray(Count);
            m_Vr = new DoubleArray(Count);
            m_Mt = new DoubleArray(Count);
            m_Mr = new DoubleArray(Count);
        }

        IDoubleArray IForces.Ps => m_Ps;
        IDoubleArray IForces.Vr => m_Vr;
        IDoubleArray IForces.Vt => m_Vt;
        IDoubleArray IForces.Mr => m_Mr;
        IDoubleArray IForces.Mt => m_Mt;
    }
}
