/*
 * A growable list of TextData objects with indexed reads, removal by Extract and a bulk ID reset.
 */
using System.Collections.Generic;

namespace DxfDrawing
{
    public class TextDataList
    {
        private List<TextData> m_DataList;

        private TextData GetData(int index)
        {
            return m_DataList[index];
        }

        public TextDataList()
        {
            m_DataList = new List<TextData>();
        }

        public void Add(TextData data)
        {
            m_DataList.Add(data);
        }

        public void Clear()
        {
            m_DataList.Clear();
        }

        /// <summary>
        /// Removes and returns the item, shifting later items down by one. An index outside
        /// 0..Count-1 throws ArgumentOutOfRangeException.
        /// </summary>
        public TextData Extract(int index)
        {
            var res = m_DataList[index];
            m_DataList.RemoveAt(index);
            return res;
        }

        /// <summary>
        /// Sets the same ID on every item, null included. An empty list is left as it is.
        /// </summary>
        public void InitializeDrawIndex(uint? value)
        {
            for (int i = 0; i < m_DataList.Count; i++)
            {
                m_DataList[i].ID = value;
            }
        }

        public int Count
        {
            get
            {
                return m_DataList.Count;
            }
        }

        public TextData this[int index]
        {
            get
            {
                return GetData(index);
            }
        }

        /// <summary>
        /// Builds a new array on each call, but it holds the same TextData objects.
        /// </summary>
        public TextData[] Items
        {
            get
            {
                return m_DataList.ToArray();
            }
        }
    }
}
