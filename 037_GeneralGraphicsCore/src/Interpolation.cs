/*
 * Splits a triangle with a value at each corner into colour bands of a value range, one point list
 * per band. CalculatePoints divides the padded global range into colorCount equal steps. It then
 * walks the three edges in turn, placing linearly interpolated points at every step boundary into
 * the lists of the bands on either side. The base class holds the global range, so triangles built
 * from the same range put a given value in the same band.
 */
using System.Collections.Generic;
using Bentley.GeometryNET;

namespace General.GraphicsCore
{
  internal class Interpolation
  {
    public Interpolation(double globalMax, double globalMin)
    {
      GlobalMax = globalMax;
      GlobalMin = globalMin;
    }

    public double GlobalMin { get; private set; }
    public double GlobalMax { get; private set; }
  }

  internal class TriaInt : Interpolation
  {
    private const int Count = 3;

    private readonly double[] m_values = new double[Count];
    private readonly DPoint3d[] m_vertexes = new DPoint3d[Count];

    /// <summary>
    /// Returns the point on edge Ni→Nj where the value is reached, with rate clamped to the
    /// endpoints; e.g. corner values 2 and 6 with value 3 give rate 0.25. Equal end values return
    /// Nj and avoid dividing by zero.
    /// </summary>
    private DPoint3d InterpolatedVertex(int Ni, int Nj, double value)
    {
      if (m_values[Nj] == m_values[Ni])
      {
        return m_vertexes[Nj];
      }
      double rate = (value - m_values[Ni]) / (m_values[Nj] - m_values[Ni]);
      if (rate <= 0)
      {
        return m_vertexes[Ni];
      }
      if (rate >= 1)
      {
        return m_vertexes[Nj];
      }

      DVector3d v = m_vertexes[Nj] - m_vertexes[Ni];
      return m_vertexes[Ni] + (rate * v);
    }

    public TriaInt(
      double globalMax, double globalMin,
      double value1, double value2, double value3,
      DPoint3d vertex1, DPoint3d vertex2, DPoint3d vertex3)
      : base(globalMax, globalMin)
    {
      m_values = new double[] { value1, value2, value3 };
      m_vertexes = new DPoint3d[] { vertex1, vertex2, vertex3 };
    }

    public List<DPoint3d>[] CalculatePoints(int colorCount)
    {
      // The tiny padding keeps values equal to GlobalMax or GlobalMin inside the last or first
      // band rather than on its outer edge.
      double max = GlobalMax + 0.00000001;
      double min = GlobalMin - 0.00000001;
      List<DPoint3d>[] result = new List<DPoint3d>[colorCount];
      for (int i = 0; i < colorCount; i++)
      {
        result[i] = new List<DPoint3d>(3);
      }
      double step = (max - min) / colorCount;
      // A zero-width range puts the whole triangle into the middle band, e.g. band 2 when
      // colorCount is 5.
      if (step == 0)
      {
        // 沒有大小差異
        result[colorCount / 2].AddRange(m_vertexes);
        return result;
      }
      // Edges are taken as 0→1, 1→2, 2→0, so each band receives its points in order around the
      // triangle.
      for (int i = 0; i < Count; i++)
      {
        int Ni = i;
        int Nj = ((i + 1) % Count);
        if (m_values[Ni] <= m_values[Nj])
        {
          // Ignoring the padding, with min 0, step 1 and edge values 1.5 to 3.2, boundaries j =
          // 1..4 are visited; j=1 and j=4 clamp to the edge's ends, and each point closes band j-1
          // and opens band j.
          var minIndex = System.Math.Max(0, (int)System.Math.Truncate((m_values[Ni] - min) / step));
          var maxIndex = System.Math.Min(colorCount, (int)System.Math.Ceiling((m_values[Nj] - min) / step));
          for (int j = minIndex; j <= maxIndex; j++)
          {
            double value = j * step + min;
            DPoint3d vertex = InterpolatedVertex(Ni, Nj, value);
            // A point is skipped when it equals the band's last point, such as a corner shared
            // with the previous edge. It is also skipped when the band already has three or more
            // points and the point equals the band's first point.
            if (j > minIndex)
              if (!(result[j - 1].Count > 0 && result[j - 1][result[j - 1].Count - 1] == vertex))
                if (!(result[j - 1].Count > 2 && result[j - 1][0] == vertex))
                  result[j - 1].Add(vertex);
            if (j < maxIndex)
              if (!(result[j].Count > 0 && result[j][result[j].Count - 1] == vertex))
                if (!(result[j].Count > 2 && result[j][0] == vertex))
                  result[j].Add(vertex);
          }
        }
        else
        {
          // A falling edge walks its boundaries from high to low, so points are still added in the
          // order they appear along the edge.
          var maxIndex = System.Math.Min(colorCount, (int)System.Math.Ceiling((m_values[Ni] - min) / step));
          var minIndex = System.Math.Max(0, (int)System.Math.Truncate((m_values[Nj] - min) / step));
          for (int j = maxIndex; j >= minIndex; j--)
          {
            double value = j * step + min;
            DPoint3d vertex = InterpolatedVertex(Ni, Nj, value);
            if (j < maxIndex)
              if (!(result[j].Count > 0 && result[j][result[j].Count - 1] == vertex))
                if (!(result[j].Count > 2 && result[j][0] == vertex))
                  result[j].Add(vertex);
            if (j > minIndex)
              if (!(result[j - 1].Count > 0 && result[j - 1][result[j - 1].Count - 1] == vertex))
                if (!(result[j - 1].Count > 2 && result[j - 1][0] == vertex))
                  result[j - 1].Add(vertex);
          }
        }
      }
      return result;
    }
  }
}
