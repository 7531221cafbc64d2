using System;

namespace AISCSpecifications
{
    /// <summary>
    /// One symbol list of the static EquationNomenclature classes: the symbols by index and which
    /// of them the current report has used. A symbol that differs by design method holds the LRFD
    /// and ASD forms separated by '|', and the index function picks one (0 LRFD, 1 ASD). A null
    /// entry is an index whose symbol is not known.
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
        public string DisplayName(int Index, Func<int> multipleValueIndex)
        {
            m_used[Index] = true;
            string symbol = m_symbols[Index];
            if (symbol == null || multipleValueIndex == null)
                return symbol?.Split('|')[0];
            string[] values = symbol.Split('|');
            return values[Math.Min(multipleValueIndex(), values.Length - 1)];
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
