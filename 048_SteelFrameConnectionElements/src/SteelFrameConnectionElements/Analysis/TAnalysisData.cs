/*
 * Holds base plate analysis input and exposes its results through index-based accessors.
 * TAnchorData, TPoint and TPolygon are immutable or append-only holders for anchors, points and
 * ordered point lists. TCurves and TAnalysisData each keep a list of polygons grown by index.
 * TAnalysisData collects anchors and section polygons from the caller. Stresses, bearing outlines
 * and anchor tensions come from the TBasePlateAnalysisResults passed to its constructor. A caller
 * first calls AddSectionPolygon and then passes the returned index to AddSectionPoint.
 */
using System;
using System.Collections.Generic;
using ConnectionDesignFramework.Database;
using System.Linq;
using SteelFrameConnectionElements.BasePlate;

namespace SteelFrameConnectionElements.Analysis
{
public class TAnchorData
{
    private readonly double FX;
    private readonly double FY;
    private readonly double FDiameter;

    public TAnchorData(double X, double Y, double Diameter)
    {
        FX = X;
        FY = Y;
        FDiameter = Diameter;
    }

    public double X { get { return FX; } }
    public double Y { get { return FY; } }
    public double Diameter { get { return FDiameter; } }
}

public class TPoint
{
    private readonly double FX;
    private readonly double FY;

    public TPoint(double X, double Y)
    {
        FX = X;
        FY = Y;
    }

    public double X { get { return FX; } }
    public double Y { get { return FY; } }
}

public class TPolygon
{
    private readonly List<TPoint> FPointList;

    public TPolygon()
    {
        FPointList = new List<TPoint>();
    }

    public void AddPoint(double X, double Y)
    {
        FPointList.Add(new TPoint(X, Y));
    }
    public int PointCount { get { return FPointList.Count; } }
    public double X(int Index) { return FPointList[Index].X; }
    public double Y(int Index) { return FPointList[Index].Y; }
}

public class TCurves
{
    private readonly List<TPolygon> FSectionList;

    public TCurves()
    {
        FSectionList = new List<TPolygon>();
    }

    /// <summary>
    /// Appends at most one polygon per call, so Index may be at most Count. For example, with Count
    /// 1, AddPoint(1, ...) creates polygon 1, while AddPoint(0, ...) extends polygon 0.
    /// </summary>
    public void AddPoint(int Index, double X, double Y)
    {
        if (FSectionList.Count < Index + 1)
            FSectionList.Add(new TPolygon());

        FSectionList[Index].AddPoint(X, Y);
    }

    public void Clear()
    {
        FSectionList.Clear();
    }

    public int Count { get { return FSectionList.Count; } }
    public int PointCount(int Index) { return FSectionList[Index].PointCount; }
    public double X(int Polygon, int Point) { return FSectionList[Polygon].X(Point); }
    public double Y(int Polygon, int Point) { return FSectionList[Polygon].Y(Point); }


}

public class TAnalysisData
{
    private readonly List<TAnchorData> FAnchorList;
    private readonly List<TPolygon> FCurveSectionList;
    /// <summary>
    /// Every result accessor below reads through this object; the constructor stores it as given,
    /// without checks.
    /// </summary>
    private readonly TBasePlateAnalysisResults FAnalysisResults;
        
    public TAnalysisData(TBasePlateAnalysisResults AnalysisResults)
    {
        FAnchorList = new List<TAnchorData>();
        FCurveSectionList = new List<TPolygon>();
        FAnalysisResults = AnalysisResults;
    }

    public void AddAnchor(double X, double Y, double Diameter)
    {
        FAnchorList.Add(new TAnchorData(X, Y, Diameter));
    }

    /// <summary>
    /// The returned index is the position of the new polygon and is the value to pass to
    /// AddSectionPoint and GetSectionPoint.
    /// </summary>
    public int AddSectionPolygon()
    {
        FCurveSectionList.Add(new TPolygon());
        return FCurveSectionList.Count - 1;
    }

    public void AddSectionPoint(int PolygonIndex, double X, double Y)
    {
        FCurveSectionList[PolygonIndex].AddPoint(X, Y);
    }

    public void GetAnchorData(int Index, out double X, out double Y, out double Diameter)
    {
        X = FAnchorList[Index].X;
        Y = FAnchorList[Index].Y;
        Diameter = FAnchorList[Index].Diameter;
    }

    public void GetSectionPoint(int Polygon, int Point, out double X, out double Y)
    {
        X = FCurveSectionList[Polygon].X(Point);
        Y = FCurveSectionList[Polygon].Y(Point);
    }

    /// <summary>
    /// Indexes into the results' ConcreteBearing arrays, not into the polygons added with
    /// AddSectionPolygon, so Polygon and Point follow the analysis output.
    /// </summary>
    public void GetStressedSectionPoint(int Polygon, int Point, out double X, out double Y)
    {
        X = FAnalysisResults.ConcreteBearing[Polygon][Point].x;
        Y = FAnalysisResults.ConcreteBearing[Polygon][Point].y;
    }

    public int AnchorCount { get { return FAnchorList.Count; } }
    public int SectionPointCount(int Index) { return FCurveSectionList[Index].PointCount; }
    public int SectionPolygonCount { get { return FCurveSectionList.Count; } }
    /// <summary>
    /// A null entry for that polygon in ConcreteBearing counts as zero points.
    /// </summary>
    public int StressedSectionPointCount(int PolygonIndex)
    {
        if (FAnalysisResults.ConcreteBearing[PolygonIndex] == null)
            return 0;
        else
            return FAnalysisResults.ConcreteBearing[PolygonIndex].Length;
    }
    /// <summary>
    /// Returns zero when the results hold no ConcreteBearing array.
    /// </summary>
    public int StressedSectionPolygonCount
    {
        get
        {
            if (FAnalysisResults.ConcreteBearing == null)
                return 0;
            else
                return FAnalysisResults.ConcreteBearing.Length;
        }
    }

    public bool StressSolved { get { return FAnalysisResults.Solved; } }
    /// <summary>
    /// Evaluates the results' concrete stress at an arbitrary X, Y, independent of the stored
    /// polygons.
    /// </summary>
    public double StressedSectionValue(double X, double Y)
    {
        return FAnalysisResults.ConcreteStress(X, Y);
    }

    public double StressedAnchorTension(int Index)
    {
        return FAnalysisResults.AnchorTensions[Index];
    }

    public double AnchorTension(int Index) {return FAnalysisResults.AnchorTensions[Index];}

    /// <summary>
    /// These four extremes are read directly from the results object.
    /// </summary>
    public double MaxConcrete {get {return FAnalysisResults.MaxConcreteStress;}}
    public double MinConcrete {get {return FAnalysisResults.MinConcreteStress;}}
    public double MaxSteel {get {return FAnalysisResults.MaxAnchorTension;}}
    public double MinSteel {get {return FAnalysisResults.MinAnchorTension;}}
}
}
