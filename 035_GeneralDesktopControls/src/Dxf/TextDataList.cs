/*
 * Ordered list of TextData entries with add, clear, index access, removal by index, and a bulk id
 * assignment.
 */
using System.Collections.Generic;
using System.Windows;
using General.Core.Drawing;

namespace General.DesktopControls.Dxf
{
    public class TextDataList
    {
        #region Private Variables

            private List<TextData> m_DataList;

        #endregion//Private Variables

        #region Private Methods

            TextData GetData(int index)
            {
                return m_DataList[index];
            }

        #endregion//Private Methods

        #region Public Methods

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
            /// Removes and returns the entry; later entries move down one index, and an index
            /// outside 0..Count-1 throws, as List does.
            /// </summary>
            public TextData Extract(int index)
            {
                TextData tmpTextData = m_DataList[index];
                m_DataList.RemoveAt(index);
                return tmpTextData;
            }

            /// <summary>
            /// Gives every entry the same id, null included; an empty list is left as it is.
            /// </summary>
            public void InitializeDrawIndex(uint? value)
            {
                for (int i = 0; i < m_DataList.Count; i++)
                {
                    m_DataList[i].ID = value;
                }
            }

        #endregion//Public Methods

        #region Properties
            public int Count
            {
                get { return m_DataList.Count; }
            }

            public TextData this[int index]
            {
                get { return GetData(index); }
            }

            public TextData[] Items
            {
                // Each call builds a new array holding the same TextData objects, so changes to
                // those objects show in the list, but edits to the array do not.
                get { return m_DataList.ToArray(); }
            }

        #endregion//Properties
    }
}
