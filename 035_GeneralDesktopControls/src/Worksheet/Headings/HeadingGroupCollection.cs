/*
 * Wraps an array of heading group definitions so it can be counted and enumerated. AssignData
 * replaces the whole array, and Count reports zero while none is assigned.
 */
using General.DesktopControls.Worksheet.Columns;
using System.Collections;

namespace General.DesktopControls.Worksheet.Headings
{
    internal class HeadingGroupCollection : IEnumerable
    {
        private HeadingGroupDefinition[] mData;

        public void AssignData(HeadingGroupDefinition[] Data)
        {
            mData = Data;
        }

        public int Count
        {
            get
            {
                if(mData != null)
                    return mData.Length;
                return 0;
            }
        }

        public IEnumerator GetEnumerator()
        {
            return mData.GetEnumerator();
        }
    }
}
