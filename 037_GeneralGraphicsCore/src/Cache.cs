/*
 * Wraps a QVision cache handle and numbers the elements begun in it. BeginElement raises a
 * counter, so the first element after construction or Clear gets 1. EndElement throws if QVision
 * reports failure, and Clear resets both the counter and the cache.
 */
using System;
using Bentley.GeometryNET;
using General.QVisionWrapper;

namespace General.GraphicsCore
{
  internal class Cache
  {
    private readonly QVision m_qv;
    private readonly nint m_hCache;
    private int m_elementsCount;

    public Cache(QVision qv, nint hCache)
    {
      m_qv = qv;
      m_hCache = hCache;
    }

    public void Clear()
    {
      m_elementsCount = 0;
      m_qv.cs_qv_resetCache(m_hCache);
    }

    public nint BeginElement(DTransform3d transform)
    {
      m_elementsCount++;
      return m_qv.cs_qv_beginElement(m_hCache, m_elementsCount, transform);
    }

    public void EndElement(nint hElem)
    {
      if (!m_qv.cs_qv_endElement(hElem))
      {
        throw new InvalidOperationException("Error ending element.");
      }
    }
  }
}
