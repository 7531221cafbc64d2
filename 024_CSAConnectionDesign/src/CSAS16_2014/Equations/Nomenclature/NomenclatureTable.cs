using System;

namespace CSAConnectionDesign.CSAS16_2014.Equations
{
    /// <summary>
    /// One symbol list of the static nomenclature classes: the symbols by index and which of them
    /// the current report has used. A null entry is an index whose symbol is not known.
    /// </summary>
    internal class NomenclatureTable
    {
        private readonly string[] m_symbols;
        private readonly bool[] m_used;

        public NomenclatureTable(string[] symbols)
        {
            m_symbols = symbols;
            m_used = new bool[symbols.Length];
        }

        public int Count()
        {
            return m_symbols.Length;
        }

        /// <summary>
        /// Returns the symbol at Index and marks it as used, so the report's nomenclature lists it.
        /// </summary>
        public string DisplayName(int Index)
        {
            m_used[Index] = true;
            return m_symbols[Index];
        }

        public bool IsUsed(int Index)
        {
            return m_used[Index];
        }

        public void ClearUsed()
        {
            Array.Clear(m_used, 0, m_used.Length);
        }
    }
}
