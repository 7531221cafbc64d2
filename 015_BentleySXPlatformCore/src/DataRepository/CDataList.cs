/*
 * Fixed-length typed storage: the constructor sizes an array once, and the indexer reads and
 * writes its slots directly. Equals compares two lists element by element.
 */
using System;
using System.Collections.Generic;

namespace Bentley.SXPlatform.Core.DataRepository
{
  internal class CDataList<TData>
  {
    private readonly TData[] mData;

    #region Private Methods

    /// <summary>
    /// Lists of different lengths are never equal. Otherwise each pair of elements is compared with
    /// object.Equals, so two null slots count as equal.
    /// </summary>
    private bool CompareValues(CDataList<TData> Other)
    {
      if (Count != Other.Count)
        return false;
      for (int index = 0; index < Count; ++index)
      {
        if (!object.Equals(this[index], Other[index]))
          return false;
      }
      return true;
    }

    #endregion //Private Methods

    public CDataList(int Capacity)
    {
      mData = new TData[Capacity];
    }

    /// <summary>
    /// Copies List into slots 0 to List.Length-1 and leaves any later slots unchanged. A List
    /// longer than the capacity throws once the index passes the end of the array.
    /// </summary>
    public void Assign(TData[] List)
    {
      for (int i = 0; i < List.Length; i++)
        this[i] = List[i];
    }

    public TData this[int Index]
    {
      get
      {
        return mData[Index];
      }
      set
      {
        mData[Index] = value;

      }
    }
    public int Count => mData.Length;
    public override bool Equals(object obj)
    {
      if (obj == null)
        return false;
      if (GetType() != obj.GetType())
        return false;
      if (ReferenceEquals(this, obj))
        return true;
      return CompareValues(obj as CDataList<TData>);
    }

    public override int GetHashCode()
    {
      return base.GetHashCode();
    }

    /// <summary>
    /// Returns the backing array itself, so writes to the returned array change this list.
    /// </summary>
    public TData[] ToList()
    {
      return mData;
    }

  }

  }
