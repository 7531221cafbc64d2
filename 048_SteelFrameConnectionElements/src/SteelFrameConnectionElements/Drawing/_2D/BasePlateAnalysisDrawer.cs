/*
 * Draws a 2D base-plate analysis view through an IDxfGraphicsDrawer: the section outline, a
 * stress-coloured section, anchor bars, openings, axes and a colour legend. All geometry and
 * values come from delegate callbacks that the caller assigns. Each Draw call pulls the plain
 * polygons, stressed polygons and bars through those callbacks into arrays. It then rebuilds
 * TBiaxialSectionDrawer and TBiaxialStressedSectionDrawer from those arrays and paints in a fixed
 * order. The CountourFillStress and BarStress flags decide between plain bars and the stressed
 * drawer, which value limits reach that drawer, and whether the legend shows force or pressure. A
 * fifteen-entry palette, filled in the constructor, is shared by the stressed drawer and the
 * legend.
 */
using System;
using DxfDrawing;
using General.Core.Drawing;
using General.Core;
using MathExtensions.XYZ;
using Bentley.Structural.Units;
using SteelFrameConnectionElements.LanguageStrings;
namespace SteelFrameConnectionElements.Drawing._2D
{
    /// <summary>
    /// Immutable colour with alpha stored first; the legend turns it into RGBAColor through
    /// FromRGBa(R, G, B, A), which moves alpha to the end.
    /// </summary>
    public struct RGBColor
    {
        readonly byte mA;
        readonly byte mR;
        readonly byte mG;
        readonly byte mB;
        public RGBColor(byte A, byte R, byte G, byte B)
        {
            mA = A;
            mR = R;
            mG = G;
            mB = B;
        }
        public byte A { get { return mA; } }
        public byte R { get { return mR; } }
        public byte G { get { return mG; } }
        public byte B { get { return mB; } }
    }
    public class BasePlateAnalysisDrawer
    {
        TBiaxialSectionDrawer FSectionDrawer;
        TBiaxialStressedSectionDrawer FSectionsStressDrawer;
        /// <summary>
        /// Plain outline polygons read through the OnSectionsPolygonCount, OnSectionsPointCount and
        /// OnSectionsPoint callbacks; their bounding box also sizes the legend and the pen width.
        /// </summary>
        xyz[][] mContourn;
        /// <summary>
        /// Polygons read through the stress variants of the section callbacks and handed only to
        /// the stressed drawer.
        /// </summary>
        xyz[][] mStressedContourn;
        Circle[] mBars;
        /// <summary>
        /// Fifteen entries; the legend draws index 0 in its lowest band and index 14 in its top
        /// band, next to the maximum value.
        /// </summary>
        RGBColor[] mColors;
        TOnGetSectionValue mOnGetSectionValue;
        TOnGetBarValue mOnGetBarValue;
        TOnAddDraw mOnAddToDraw;
        TOnSectionsStressPolygonCount mOnSectionsStressPolygonCount;
        TOnSectionsStressPointCount mOnSectionsStressPointCount;
        TOnSectionsStressPoint mOnSectionsStressPoint;
        TOnSectionsPointCount mOnSectionsPointCount;
        TOnSectionsPolygonCount mOnSectionsPolygonCount;
        TOnSectionsPoint mOnSectionsPoint;
        TOnBarsCount mOnBarsCount;
        TOnBars mOnBars;
        TOnValueLimits mOnValueLimits;
        IDxfGraphicsDrawer mDrawer;
        bool mCountourFillStress;
        bool mBarsStress;
        bool mGrayScale;
        /// <summary>
        /// Handed to the stressed drawer so it can ask the caller for a value at a point; returns 0
        /// when no callback is set.
        /// </summary>
        double POnGetSectionValue(double X, double Y)
        {
            double result = 0;
            if (mOnGetSectionValue != null)
            {
                result = mOnGetSectionValue.Invoke(X, Y);
            }
            return result;
        }
        /// <summary>
        /// Per-bar counterpart of POnGetSectionValue, also returning 0 when no callback is set.
        /// </summary>
        double POnGetBarValue(int Index)
        {
            double result = 0;
            if (mOnGetBarValue != null)
            {
                result = mOnGetBarValue.Invoke(Index);
            }
            return result;
        }
        /// <summary>
        /// Refills every array from the callbacks as they stand at call time, so data changed by
        /// the caller between Draw calls is picked up.
        /// </summary>
        void UpdateSections()
        {
            mContourn = UpdateSection(false);
            mStressedContourn = UpdateSection(true);
            UpdateBars();
        }
        /// <summary>
        /// The array length is the count callback's result, so a missing callback or a count of
        /// zero gives an empty array; indices 0 to count-1 are then passed to DoGetBarData.
        /// </summary>
        void UpdateBars()
        {
            double X;
            double Y;
            double Diameter;
            int LCount = DoGetBarsCount();
            mBars = new Circle[LCount];
            for (int I = 0; I < LCount; I++)
            {
                DoGetBarData(I, out X, out Y, out Diameter);
                mBars[I] = new Circle(X, Y, Diameter);
            }
        }
        /// <summary>
        /// Builds a jagged array with one inner array per polygon, each sized by the point count
        /// for that polygon index; the flag picks the stress or plain callback set, and missing
        /// callbacks give zero polygons, zero points, or points at (0,0).
        /// </summary>
        xyz[][] UpdateSection(bool SectionStress)
        {
            int LPolygonCount = GetPolygonCount(SectionStress);
            xyz[][] Contourn = new xyz[LPolygonCount][];
            for (int I = 0; I < LPolygonCount; I++)
            {
                int LContournCount = GetPointCount(SectionStress, I);
                xyz[] LPolygon = new xyz[LContournCount];
                for (int T = 0; T < LContournCount; T++)
                {
                    double X;
                    double Y;
                    GetPoint(SectionStress, I, T, out X, out Y);
                    LPolygon[T] = new xyz(X, Y);
                }
                Contourn[I] = LPolygon;
            }
            return Contourn;
        }
        int GetPolygonCount(bool SectionStress)
        {
            int LResult = 0;
            if (SectionStress)
            {
                if (mOnSectionsStressPolygonCount != null)
                {
                    LResult = mOnSectionsStressPolygonCount.Invoke();
                }
            }
            else
            {
                if (mOnSectionsPolygonCount != null)
                {
                    LResult = mOnSectionsPolygonCount.Invoke();
                }
            }
            return LResult;
        }
        int DoGetBarsCount()
        {
            if (mOnBarsCount != null)
            {
                return mOnBarsCount.Invoke();
            }
            return 0;
        }
        /// <summary>
        /// Out parameters must be set on every path, so a count callback without OnBars yields
        /// zero-sized circles at the origin.
        /// </summary>
        void DoGetBarData(int Index, out double X, out double Y, out double Diameter)
        {
            if (mOnBars != null)
            {
                mOnBars.Invoke(Index, out X, out Y, out Diameter);
                return;
            }
            X = 0;
            Y = 0;
            Diameter = 0;
        }

        void DoOnAddToDraw()
        {
            if (mOnAddToDraw != null)
            {
                mOnAddToDraw.Invoke();
            }
        }
        int GetPointCount(bool SectionStress, int Polygon)
        {
            int LResult = 0;
            if (SectionStress)
            {
                if (mOnSectionsStressPointCount != null)
                {
                    LResult = mOnSectionsStressPointCount.Invoke(Polygon);
                }
            }
            else
            {
                if (mOnSectionsPointCount != null)
                {
                    LResult = mOnSectionsPointCount.Invoke(Polygon);
                }
            }
            return LResult;
        }
        /// <summary>
        /// X and Y are zeroed first so they are assigned even when the chosen callback is absent.
        /// </summary>
        void GetPoint(bool SectionStress, int Polygon, int Point, out double X, out double Y)
        {
            X = 0;
            Y = 0;
            if (SectionStress)
            {
                if (mOnSectionsStressPoint != null)
                {
                    mOnSectionsStressPoint.Invoke(Polygon, Point, out X, out Y);
                }
            }
            else
            {
                if (mOnSectionsPoint != null)
                {
                    mOnSectionsPoint.Invoke(Polygon, Point, out X, out Y);
                }
            }
        }


        /// <summary>
        /// All four limits are zero when no callback is set, which makes the legend step zero and
        /// every label the same.
        /// </summary>
        void GetValueLimits(out double MaxConcrete, out double MinConcrete, out double MaxSteel, out double MinSteel)
        {
            if (mOnValueLimits != null)
            {
                mOnValueLimits(out MaxConcrete, out MinConcrete, out MaxSteel, out MinSteel);
            }
            else
            {
                MaxConcrete = 0;
                MinConcrete = 0;
                MaxSteel = 0;
                MinSteel = 0;
            }
        }
        /// <summary>
        /// Passes only the limits of the enabled stress kinds and nulls the others; with only
        /// BarStress set, the concrete pair is null, and with neither flag the default value is
        /// returned.
        /// </summary>
        RValueLimits GetLimits()
        {
            double LMaxConcrete;
            double LMinConcrete;
            double LMaxSteel;
            double LMinSteel;
            GetValueLimits(out LMaxConcrete, out LMinConcrete, out LMaxSteel, out LMinSteel);
            if (mCountourFillStress && mBarsStress)
            {
                return new RValueLimits(LMaxConcrete, LMinConcrete, LMaxSteel, LMinSteel);
            }
            if (mCountourFillStress)
            {
                return new RValueLimits(LMaxConcrete, LMinConcrete, null, null);
            }
            if (mBarsStress)
            {
                return new RValueLimits(null, null, LMaxSteel, LMinSteel);
            }
            return new RValueLimits();
        }
        /// <summary>
        /// Order matters: both drawers are constructed from the arrays that UpdateSections has just
        /// refilled.
        /// </summary>
        void UpdateDrawers()
        {
            UpdateSections();
            UpdateSectionDrawer();
            UpdateSectionStressDrawer();
        }
        void UpdateSectionDrawer()
        {
            // Section data is re-read on every Draw, so the drawers are built again then and take
            // the fresh arrays.
            FSectionDrawer = new TBiaxialSectionDrawer(mDrawer, mContourn, mBars);
        }
        void UpdateSectionStressDrawer()
        {
            // The limits are fixed when this drawer is created, from the stress flags of this Draw.
            FSectionsStressDrawer = new TBiaxialStressedSectionDrawer(mDrawer, mStressedContourn, mBars, mColors, GetLimits());
            FSectionsStressDrawer.OnGetSectionValue = POnGetSectionValue;
            FSectionsStressDrawer.OnGetBarValue = POnGetBarValue;
        }
        void FillDefaultColors()
        {
            mColors[14] = new RGBColor(255, 136, 0, 0);
            mColors[13] = new RGBColor(255, 204, 0, 0);
            mColors[12] = new RGBColor(255, 255, 68, 0);
            mColors[11] = new RGBColor(255, 255, 136, 0);
            mColors[10] = new RGBColor(255, 255, 204, 0);
            mColors[9] = new RGBColor(255, 255, 254, 0);
            mColors[8] = new RGBColor(255, 136, 255, 0);
            mColors[7] = new RGBColor(255, 0, 255, 0);
            mColors[6] = new RGBColor(255, 0, 255, 136);
            mColors[5] = new RGBColor(255, 0, 255, 191);
            mColors[4] = new RGBColor(255, 0, 255, 247);
            mColors[3] = new RGBColor(255, 0, 208, 255);
            mColors[2] = new RGBColor(255, 0, 153, 255);
            mColors[1] = new RGBColor(255, 0, 98, 255);
            mColors[0] = new RGBColor(255, 0, 47, 255);
            // I/14 spreads grey from 0 at index 0 to 255 at index 14; index 7 gives a ratio of 0.5
            // and 127.5, which Math.Round's default to-even rounding turns into 128.
            if (mGrayScale)
            {
                for (int I = 0; I < mColors.Length; I++)
                {
                    double LRatio = I / (mColors.Length - 1.0);
                    byte rgb = (byte)Math.Round(255 * LRatio, 0);
                    mColors[I] = new RGBColor(255, rgb, rgb, rgb);
                }
            }
        }
        void SetCountourFillStress(bool value)
        {
            mCountourFillStress = value;
        }
        void SetBarsStress(bool value)
        {
            mBarsStress = value;
        }
        /// <summary>
        /// Largest side of the outline bounding box divided by 1000, so a 400 by 300 outline gives
        /// 0.4; mContourn must already be filled by UpdateSections.
        /// </summary>
        double GetPenWidthToInitializeDrawings()
        {
            double MaxX;
            double MaxY;
            double MinX;
            double MinY;
            GetDrawLimits(out MaxX, out MaxY, out MinX, out MinY);
            return Math.Max(Math.Abs(MaxX - MinX), Math.Abs(MaxY - MinY)) / 1000;
        }
        /// <summary>
        /// PushAll and PopAll in try/finally keep the translation and font size from leaking into
        /// later drawing, even if Text throws.
        /// </summary>
        void DrawText(string Text, double Size, double X, double Y)
        {
            mDrawer.PushAll();
            try
            {
                mDrawer.Translate(X, Y);
                mDrawer.TextFontSize(Size);
                mDrawer.Text(Text);
            }
            finally
            {
                mDrawer.PopAll();
            }
        }
        /// <summary>
        /// Frames the outline bounding box with a margin, writes a title and the unit text at the
        /// frame's right edge, then stacks one colour band per palette entry below them.
        /// </summary>
        void DrawLegend()
        {
            double Xmax;
            double Ymax;
            double XMin;
            double YMin;
            GetDrawLimits(out Xmax, out Ymax, out XMin, out YMin);
            // For a 600 by 300 outline: Delta = 100, LMultX = 42, LMultY = 21, LFont ≈ 15.6 and mX
            // ≈ 62.2, so the first band starts about four text lines below the frame top.
            double Delta = Math.Max(Math.Abs(Xmax - XMin), Math.Abs(Ymax - YMin)) / 6;
            double LMultX = Math.Abs(Xmax - XMin) * 7 / 100;
            double LMultY = Math.Abs(Ymax - YMin) * 7 / 100;
            double LFont = LMultY / 1.35;
            double mX = 4 * LFont;
            // The band sizes are computed before this expansion, so they follow the bare outline
            // and not the enlarged frame.
            Xmax += Delta;
            Ymax += Delta;
            XMin -= Delta;
            YMin -= Delta;
            xyz[] LRectangle = new xyz[4];
            LRectangle[0] = new xyz(Xmax, Ymax);
            LRectangle[1] = new xyz(Xmax, YMin);
            LRectangle[2] = new xyz(XMin, YMin);
            LRectangle[3] = new xyz(XMin, Ymax);
            RValueLimits LLimits;
            LLimits = GetLimits();
            mDrawer.PushAttribute();
            mDrawer.Color(RGBAColor.White);
            mDrawer.LineLoop(LRectangle);
            mDrawer.PopAttribute();
            // Title, heading and unit each sit one font height lower than the line before.
            double y = Ymax - LFont;
            mDrawer.PushAttribute();
            try
            {
                mDrawer.Color(RGBAColor.Black);
                DrawText(LanguageReport.BasePlate, LFont, Xmax, y);
                Quantity LQuantity;
                // When both flags are set this branch wins, so the legend is labelled as anchor
                // tension in force units.
                if (mBarsStress)
                {
                    DrawText(LanguageReport.AnchorsTension, LFont, Xmax, y - LFont);
                    // A zero quantity is built only to read the user unit string for that data
                    // type.
                    LQuantity = (0d).FromDataType(DataType.Force);
                    DrawText(LQuantity.UserUnitString(true), LFont, Xmax, y - (2 * LFont));
                }
                else
                {
                    DrawText(LanguageReport.ConcreteStress, LFont, Xmax, y - LFont);
                    LQuantity = (0d).FromDataType(DataType.Pressure);
                    DrawText(LQuantity.UserUnitString(true), LFont, Xmax, y - (2 * LFont));
                }
            }
            finally
            {
                mDrawer.PopAttribute();
            }
            for (int I = 0; I < mColors.Length; I++)
            {
                xyz Point1 = new xyz(Xmax, Ymax - (I * LMultY) - mX);
                xyz Point2 = new xyz(Xmax + LMultX, Ymax - (I * LMultY) - mX);
                xyz Point3 = new xyz(Xmax + LMultX, Ymax - ((I + 1) * LMultY) - mX);
                xyz Point4 = new xyz(Xmax, Ymax - ((I + 1) * LMultY) - mX);
                // The index is reversed so that the top band, labelled with the maximum, takes the
                // last palette entry.
                int jI = mColors.Length - 1 - I;
                mDrawer.PushAttribute();
                try
                {
                    mDrawer.Color(RGBAColor.FromRGBa(mColors[jI].R, mColors[jI].G, mColors[jI].B, mColors[jI].A));
                    mDrawer.Polygon(
                        new xyz[] {
                    Point1, Point2, Point3, Point4
                        });
                }
                finally
                {
                    mDrawer.PopAttribute();
                }

                mDrawer.PushAttribute();
                try
                {
                    mDrawer.Color(RGBAColor.Black);
                    Quantity LQuantity = GetQuantityValue(I, LLimits);
                    DrawText(GetValueWithTwoDecimals(LQuantity.Value), LFont, Point2.x + (LFont / 2), Point2.y - LFont / 2);
                    // Fifteen bands have sixteen boundaries, so the last band also gets a label at
                    // its bottom edge for step 15, which is the minimum.
                    if (I == mColors.Length - 1)
                    {
                        LQuantity = GetQuantityValue(mColors.Length, LLimits);
                        Point2 = new xyz(Xmax + LMultX + LFont / 2, Ymax - (mColors.Length * LMultY) - mX - LFont / 2);
                        DrawText(GetValueWithTwoDecimals(LQuantity.Value), LFont, Point2.x, Point2.y);
                    }
                }
                finally
                {
                    mDrawer.PopAttribute();
                }
            }
        }
        /// <summary>
        /// Rounds to two places first, then formats as a scalar with ToSmartStringDXF.
        /// </summary>
        string GetValueWithTwoDecimals(double Value)
        {
            double resValue = Math.Round(Value, 2);
            return resValue.ToSmartStringDXF(DataType.ScalarType);
        }
        /// <summary>
        /// Step 0 gives MaxValue and step 15 gives MinValue; with Max 10 and Min -5, the step is 1,
        /// so step 3 gives 7.
        /// </summary>
        Quantity GetQuantityValue(int Step, RValueLimits Values)
        {
            double LDelta = GetValuesDelta(Values);
            double Lvalue = Values.MaxValue - Step * LDelta;
            if (mBarsStress)
            {
                return Lvalue.FromDataType(DataType.Force);
            }
            return Lvalue.FromDataType(DataType.Pressure);
        }
        /// <summary>
        /// Divides by the palette size, 15, so that steps 0 to 15 run exactly from the maximum down
        /// to the minimum.
        /// </summary>
        double GetValuesDelta(RValueLimits Values)
        {
            return (Values.MaxValue - Values.MinValue) / mColors.Length;
        }
        /// <summary>
        /// The bounds use only the plain outline polygons, not the stressed polygons or the bars.
        /// </summary>
        void GetDrawLimits(out double maxX, out double maxY, out double minX, out double minY)
        {
            MathXYZ.LimitsXY(mContourn, out minX, out maxX, out minY, out maxY);
        }
        /// <summary>
        /// Only the palette is prepared here; the section drawers and all data arrays are built on
        /// the first Draw.
        /// </summary>
        public BasePlateAnalysisDrawer(IDxfGraphicsDrawer Drawer)
        {
            mDrawer = Drawer;
            mColors = new RGBColor[15];
            FillDefaultColors();
        }
        /// <summary>
        /// The whole pass runs between one push and pop of the drawer attributes, so the white
        /// colour set here does not outlast the call.
        /// </summary>
        public void Draw()
        {
            UpdateDrawers();
            mDrawer.PushAttribute();
            mDrawer.Color(RGBAColor.White);
            FSectionDrawer.DrawCurves();
            if (mCountourFillStress || mBarsStress)
            {
                FSectionsStressDrawer.Draw();
            }
            // Plain bars are drawn only when no stress view is on.
            if (!mCountourFillStress && !(mBarsStress))
            {
                FSectionDrawer.DrawBars();
            }
            FSectionDrawer.DrawOpenings();
            // The caller's hook runs after the openings and before the axes and legend, so those
            // are drawn over anything it adds.
            DoOnAddToDraw();
            FSectionDrawer.DrawAxis();
            DrawLegend();
            mDrawer.PopAttribute();
        }
        /// <summary>
        /// Setting the flag only stores it; limits and drawers pick it up on the next Draw.
        /// </summary>
        public bool CountourFillStress
        {
            get { return mCountourFillStress; }
            set { SetCountourFillStress(value); }
        }
        public bool BarStress
        {
            get { return mBarsStress; }
            set { SetBarsStress(value); }
        }
        public TOnSectionsStressPolygonCount OnSectionsStressPolygonCount
        {
            get { return mOnSectionsStressPolygonCount; }
            set { mOnSectionsStressPolygonCount = value; }
        }
        public TOnSectionsStressPointCount OnSectionsStressPointCount
        {
            get { return mOnSectionsStressPointCount; }
            set { mOnSectionsStressPointCount = value; }
        }
        public TOnSectionsStressPoint OnSectionsStressPoint
        {
            get { return mOnSectionsStressPoint; }
            set { mOnSectionsStressPoint = value; }
        }
        public TOnSectionsPolygonCount OnSectionsPolygonCount
        {
            get { return mOnSectionsPolygonCount; }
            set { mOnSectionsPolygonCount = value; }
        }
        public TOnSectionsPointCount OnSectionsPointCount
        {
            get { return mOnSectionsPointCount; }
            set { mOnSectionsPointCount = value; }
        }
        public TOnSectionsPoint OnSectionsPoint
        {
            get { return mOnSectionsPoint; }
            set { mOnSectionsPoint = value; }
        }
        public TOnBarsCount OnBarsCount
        {
            get { return mOnBarsCount; }
            set { mOnBarsCount = value; }
        }
        public TOnBars OnBars
        {
            get { return mOnBars; }
            set { mOnBars = value; }
        }
        public TOnGetSectionValue OnGetSectionValue
        {
            get { return mOnGetSectionValue; }
            set { mOnGetSectionValue = value; }
        }
        public TOnGetBarValue OnGetBarValue
        {
            get { return mOnGetBarValue; }
            set { mOnGetBarValue = value; }
        }
        public TOnValueLimits OnValueLimits
        {
            get { return mOnValueLimits; }
            set { mOnValueLimits = value; }
        }
        public TOnAddDraw OnAddToDraw
        {
            get { return mOnAddToDraw; }
            set { mOnAddToDraw = value; }
        }
        /// <summary>
        /// Count callbacks are called before the matching item callbacks, and items are requested
        /// with indices 0 to count-1.
        /// </summary>
        public delegate void TOnAddDraw();
        public delegate void TOnBars(int Index, out double X, out double Y, out double Diameter);
        public delegate int TOnBarsCount();
        public delegate void TOnSectionsPoint(int Polygon, int Point, out double X, out double Y);
        public delegate int TOnSectionsPointCount(int Polygon);
        public delegate int TOnSectionsPolygonCount();
        public delegate void TOnSectionsStressPoint(int Polygon, int Point, out double X, out double Y);
        public delegate int TOnSectionsStressPointCount(int Polygon);
        public delegate int TOnSectionsStressPolygonCount();
        public delegate void TOnValueLimits(out double MaxConcrete, out double MinConcrete, out double MaxSteel, out double MinSteel);
    }
}
