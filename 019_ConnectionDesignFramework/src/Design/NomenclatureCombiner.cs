/*
 * Presents several nomenclatures as one by numbering their items in sequence: the first part's
 * items come first, then the second part's, and so on. Count sums the parts, and each index-based
 * call is mapped to a part and a local index by LocalIndex. ClearUsed goes to every part, while
 * Reference is answered by the first part alone, or with an empty string when there are no parts.
 */
using System;
using System.Linq;

namespace ConnectionDesignFramework.Design
{
	public class NomenclatureCombiner : INomenclature
	{
		#region Fields
		private readonly INomenclature[] m_nomenclatures;
		#endregion 

		#region Private Methods

		/// <summary>
		/// Walks the parts while summing their counts. With counts 3 and 2, index 4 falls in [3,5)
		/// and maps to part 1, item 1. An index outside the total gives -1 for both outputs, so the
		/// callers' array access then throws IndexOutOfRangeException.
		/// </summary>
		private void LocalIndex(int index, out int nomenclatureIndex, out int itemIndex)
		{
			int ini = 0;
			for (int i = 0; i < m_nomenclatures.Length; i++)
			{
				int end = ini + m_nomenclatures[i].Count();
				if (index >= ini && index < end)
				{
					nomenclatureIndex = i;
					itemIndex = index - ini;
					return;
				}
				ini = end;
			}

			nomenclatureIndex = -1;
			itemIndex = -1;
		}

		#endregion

		#region Constructor and Destructor

		public NomenclatureCombiner(INomenclature[] nomenclatures)
		{
			m_nomenclatures = nomenclatures;
		}
		#endregion

		#region Public Methods

		public int Count()
		{
			int count = 0;
			foreach (INomenclature nomenclature in m_nomenclatures)
				count += nomenclature.Count();
			return count;
		}
		public string DisplayName(int index)
		{
			int nIndex;
			int iIndex;
			LocalIndex(index, out nIndex, out iIndex);
			return m_nomenclatures[nIndex].DisplayName(iIndex);
		}

		public string Description(int index)
		{
			int nIndex;
			int iIndex;
			LocalIndex(index, out nIndex, out iIndex);
			return m_nomenclatures[nIndex].Description(iIndex);
		}

		public bool IsUsed(int index)
		{
			int nIndex;
			int iIndex;
			LocalIndex(index, out nIndex, out iIndex);
			return m_nomenclatures[nIndex].IsUsed(iIndex);
		}

		public void ClearUsed()
		{
			foreach (INomenclature nomenclature in m_nomenclatures)
				nomenclature.ClearUsed();
		}

		public string Reference(string reference)
		{
			if (m_nomenclatures.Length == 0)
				return string.Empty;
			else
				return m_nomenclatures[0].Reference(reference);
		}
		#endregion
	}
}
