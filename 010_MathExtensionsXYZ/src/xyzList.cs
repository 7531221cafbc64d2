using System;
using System.Collections.Generic;

namespace MathExtensions.XYZ
{
    /// <summary>
    /// Read-only indexed list of points, as handed to the drawing hosts.
    /// </summary>
    public interface IxyzList
    {
        int Count { get; }
        Ixyz this[int Index] { get; }
    }

    /// <summary>
    /// IxyzList over an array of points (the array is used as it is, not copied).
    /// </summary>
    [Serializable]
    public class xyzList : IxyzList
    {
        private readonly xyz[] m_points;

        public xyzList(xyz[] Points)
        {
            m_points = Points;
        }

        public int Count => m_points.Length;

        public Ixyz this[int Index] => m_points[Index];
    }
}
