/*
 * Fixed-size arrays of int, double and string that implement the framework's array interfaces. The
 * length is set when the array is built and never changes. New elements start at 0, 0.0 or null,
 * and an index outside 0 to Length-1 throws IndexOutOfRangeException.
 */
using System;
using Bentley.Structural.Units;
using ConnectionDesignFramework.Assignment;
using ConnectionDesignFramework.Drawing;
using ConnectionDesignFramework.Reports;
using ConnectionDesignFramework.Registry;
using ConnectionDesignFramework.Model;
using DxfDrawing;
using General.DataRepository;
namespace ConnectionDesignFramework.Framework
{
    // Needed to show C++ programs that the array is
    // complete ( as opposed to IIntArray for example. )
    public class DataArray<T>
    {
        readonly T[] m_Values;
        /// <summary>
        /// A negative Count makes the array allocation throw.
        /// </summary>
        public DataArray(int Count)
        {
            m_Values = new T[Count];
        }
        public T this[int Index]
        {
            get { return m_Values[Index]; }
            set { m_Values[Index] = value; }
        }
        public int Length => m_Values.Length;
    }

    public class IntArray : DataArray<int>, IIntArray
    {
        public IntArray(int Count) : base(Count)
        {
        }
    }

    public class DoubleArray : DataArray<double>, IDoubleArray
    {
        public DoubleArray(int Count) : base(Count)
        {
        }
    }

    public class StringArray : DataArray<string>, IStringArray
    {
        public StringArray(int Count) : base(Count)
        {
        }
    }
}
