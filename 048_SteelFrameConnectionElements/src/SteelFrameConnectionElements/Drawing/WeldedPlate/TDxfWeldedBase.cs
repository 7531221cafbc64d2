/*
 * Draws a fillet-weld callout into its own DXF block. The callout consists of a base line,
 * triangles above and/or below it, optional text variables sent through a callback, an optional
 * arc at the start and an optional tail at the far end. The symbol code picks the parts: codes in
 * filledTop get the upper triangle and upper text, and codes in filledBottom get the lower ones.
 * The drawing detects whether the current transform has turned the local x axis vertical by
 * mapping two local points to global coordinates and comparing their x values; when it has, the
 * shapes are built along local y so they stay globally horizontal. TDxfWeldedBase adds leaders
 * from a plate's top, bottom and side fillet positions to the callout point, skipping each fillet
 * whose size is zero.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using General.Core.Drawing;
using MathExtensions;
using MathExtensions.XYZ;
using SteelFrameConnectionElements.Plates;
using SteelFrameConnectionElements.Drawing.Dxf;
using Bentley.Structural.Units;

namespace SteelFrameConnectionElements.Drawing.WeldedPlate
{
    public class TDxfWelded 
    {
        private readonly IDxf mDxf;
        /// <summary>
        /// Symbol code; its membership in filledTop and filledBottom decides which parts are drawn,
        /// and codes 4 and 5 add extra parts in dxfWeldFillet.
        /// </summary>
        protected int FSymbol;
        /// <summary>
        /// Callback that emits text variables; when it is null, LaunchDxfVariables draws no text.
        /// </summary>
        protected ConnectionDesignFramework.Framework.TOnDxfVariable FOnDxfVariable;

        /// <summary>
        /// Codes 3 and 5 appear in both lists, so they are annotated on both sides of the base
        /// line; code 1 only on the top, and codes 2 and 4 only on the bottom.
        /// </summary>
        private static readonly System.Collections.Generic.List<int> filledTop = new System.Collections.Generic.List<int> { 1, 3, 5 };
        private static readonly System.Collections.Generic.List<int> filledBottom = new System.Collections.Generic.List<int> { 2, 3, 4, 5 };

        private void LaunchDxfVariables(xyz StartPoint, int Location, int VarName, bool RightSide)
        {
            if (FOnDxfVariable == null) return;
                       
            // The attribute push/pop keeps the text justification set here from leaking into later
            // drawing.
            mDxf.PushAttrib();
            {
                if (filledTop.Contains(FSymbol))
                {
                    mDxf.Begin(DxfDrawing.EElement.Text);
                    {
                        mDxf.TextJustify(HorizontalTextAlignment.Left, VerticalTextAlignment.BaseLine);
                        // The callback is invoked inside the open text element, before its vertex
                        // is placed one entity spacing above (or, below, under) the base line.
                        FOnDxfVariable.Invoke(Location, VarName, string.Empty, null);
                        mDxf.Vertex(0, dxfConnectionConstants.dxfGetDistanceBetweenEntities());
                    }
                    mDxf.End();
                }
                if (filledBottom.Contains(FSymbol))
                {
                    
                    mDxf.Begin(DxfDrawing.EElement.Text);
                    {
                        mDxf.TextJustify(HorizontalTextAlignment.Left, VerticalTextAlignment.Bottom);
                        FOnDxfVariable.Invoke(Location, VarName, string.Empty, null);
                        mDxf.Vertex(0, -dxfConnectionConstants.dxfGetDistanceBetweenEntities());
                    }
                    mDxf.End();
                }
            }
            mDxf.PopAttrib();
        }

        private double GetBaseLineLength()
        {
            // Total callout length. Example: weld size 2, symbol size 3, weld length 10 gives 15.
            return mDxf.GetWeldSize() + mDxf.GetWeldSymbolSize() + mDxf.GetWeldLength();
        }

        private void DrawBaseLine(bool RightSide)
        {
            mDxf.Begin(DxfDrawing.EElement.Lines);
            {
                //1. Encontrar si el punto inicial en global genera x
                xyz GlobalReferencePoint = mDxf.ToGlobal(new xyz(0, 0));
                // If local (0,0) and (len,0) share a global x, the local x axis is vertical on
                // screen. Example: after Rotate(90), local (15,0) maps to global (0,15), so the
                // line is drawn to local (0,15), which lies globally horizontal.
                xyz GlobalPointSize = mDxf.ToGlobal(new xyz(GetBaseLineLength(), 0));
                mDxf.Vertex(0, 0);
                if (Math.Abs(GlobalReferencePoint.x - GlobalPointSize.x) < MathEx.ZERO)
                    mDxf.Vertex(0, GetBaseLineLength());
                else
                    mDxf.Vertex(GetBaseLineLength(), 0);

            }
            mDxf.End();
        }
               
        /// <summary>
        /// Draws a right triangle spanning from the weld size to the weld size plus the symbol
        /// size, below the base line; codes outside filledBottom draw nothing.
        /// </summary>
        protected void DrawSymbolBottom(int ASymbol, bool RightSide)
        {
            if (!filledBottom.Contains(ASymbol)) return;

            xyz GlobalReferencePoint = mDxf.ToGlobal(new xyz(0, 0));
            xyz GlobalPointSize = mDxf.ToGlobal(new xyz(mDxf.GetWeldSize(), 0));
            
            mDxf.PushMatrix();
            {
                // Same orientation test as DrawBaseLine, made here with the weld size as the probe
                // length.
                if (Math.Abs(GlobalReferencePoint.x - GlobalPointSize.x) < MathEx.ZERO)
                {
                    mDxf.Begin(DxfDrawing.EElement.LineStrip);
                    {
                        mDxf.Vertex(0, mDxf.GetWeldSize());
                        if (GlobalReferencePoint.y > GlobalPointSize.y)
                            mDxf.Vertex(-mDxf.GetWeldSymbolSize(), mDxf.GetWeldSize() + mDxf.GetWeldSymbolSize());
                        else
                            mDxf.Vertex(-mDxf.GetWeldSymbolSize(), mDxf.GetWeldSize());
                        mDxf.Vertex(0, mDxf.GetWeldSize() + mDxf.GetWeldSymbolSize());
                    }                    
                    mDxf.End();                    
                }
                else
                {
                    mDxf.Begin(DxfDrawing.EElement.LineStrip);
                    {
                        mDxf.Vertex(mDxf.GetWeldSize(), 0);
                        // When local x points toward negative global x, the corner moves to the
                        // other end, so the triangle's perpendicular leg stays on the same global
                        // side whichever way the callout runs.
                        if (GlobalReferencePoint.x > GlobalPointSize.x)
                            mDxf.Vertex(mDxf.GetWeldSize() + mDxf.GetWeldSymbolSize(), -mDxf.GetWeldSymbolSize());
                        else
                            mDxf.Vertex(mDxf.GetWeldSize(), -mDxf.GetWeldSymbolSize());
                        mDxf.Vertex(mDxf.GetWeldSize() + mDxf.GetWeldSymbolSize(), 0);
                    }                    
                    mDxf.End();
                }
            }
            mDxf.PopMatrix();
            
        }

        /// <summary>
        /// Mirrors the frame across the base line and reuses the bottom triangle. Code 2 is always
        /// in filledBottom, so the triangle is drawn whenever FSymbol is in filledTop.
        /// </summary>
        protected void DrawSymbolTop(bool RightSide)
        {
            if (!filledTop.Contains(FSymbol)) return;

            xyz GlobalReferencePoint = mDxf.ToGlobal(new xyz(0, 0));
            xyz GlobalPointSize = mDxf.ToGlobal(new xyz(mDxf.GetWeldSize(), 0));

            mDxf.PushMatrix();
            {
                if (Math.Abs(GlobalReferencePoint.x - GlobalPointSize.x) < MathEx.ZERO)
                    mDxf.FlipHorizontal();
                else
                    mDxf.FlipVertical();

                DrawSymbolBottom(2, RightSide);
            }
            mDxf.PopMatrix();

        }

        /// <summary>
        /// Moves to the far end of the base line, along whichever local axis lies globally
        /// horizontal, and draws an open V with a crossing line there. The frame is restored at the
        /// end.
        /// </summary>
        protected void DrawSymbolReference()
        {
            mDxf.PushMatrix();

            xyz GlobalPointSize = mDxf.ToGlobal(new xyz(0, 0));
            xyz GlobalReferencePoint = mDxf.ToGlobal(new xyz(mDxf.GetWeldSize() +
                                                             mDxf.GetWeldSymbolSize() + 
                                                             mDxf.GetWeldLength(), 0));
                        
            if (Math.Abs(GlobalReferencePoint.x - GlobalPointSize.x) < MathEx.ZERO)
                mDxf.Translate(0, mDxf.GetWeldSize() +
                                  mDxf.GetWeldSymbolSize() +
                                  mDxf.GetWeldLength());
            else
                mDxf.Translate(mDxf.GetWeldSize() +
                               mDxf.GetWeldSymbolSize() +
                               mDxf.GetWeldLength(), 0);

            if (Math.Abs(GlobalReferencePoint.x - GlobalPointSize.x) < MathEx.ZERO)
            {                
                //Lineas de estrella
                mDxf.Begin(DxfDrawing.EElement.LineStrip);
                {
                    mDxf.Vertex(-mDxf.GetWeldSymbolSize(), mDxf.GetWeldSymbolSize() / 2);
                    mDxf.Vertex(0, 0);
                    mDxf.Vertex(mDxf.GetWeldSymbolSize(), mDxf.GetWeldSymbolSize() / 2);
                }
                mDxf.End();
                mDxf.Begin(DxfDrawing.EElement.Lines);
                {
                    mDxf.Vertex(-mDxf.GetWeldSymbolSize() * 0.9, mDxf.GetWeldSymbolSize() * 0.7);
                    mDxf.Vertex(mDxf.GetWeldSymbolSize() * 0.9, mDxf.GetWeldSymbolSize() * 0.7);
                }
                mDxf.End();
            }
            else
            {
                mDxf.Begin(DxfDrawing.EElement.LineStrip);
                {
                    mDxf.Vertex(mDxf.GetWeldSymbolSize() / 2, mDxf.GetWeldSymbolSize());
                    mDxf.Vertex(0, 0);
                    mDxf.Vertex(mDxf.GetWeldSymbolSize() / 2, -mDxf.GetWeldSymbolSize());
                }
                mDxf.End();
                mDxf.Begin(DxfDrawing.EElement.Lines);
                {
                    mDxf.Vertex(mDxf.GetWeldSymbolSize() * 0.7, mDxf.GetWeldSymbolSize() * 0.9);
                    mDxf.Vertex(mDxf.GetWeldSymbolSize() * 0.7, -mDxf.GetWeldSymbolSize() * 0.9);
                }
                mDxf.End();
            }
            mDxf.PopMatrix();
        }

        public TDxfWelded(IDxf Dxf, int Symbol, ConnectionDesignFramework.Framework.TOnDxfVariable OnDxfVariable)
        {
            mDxf = Dxf;
            FSymbol = Symbol;
            FOnDxfVariable = OnDxfVariable;
        }

        public void dxfWeldFillet(xyz StartPoint, int Location, int VarName, bool RightSide)
        {
            // If arc drawing is disabled, the whole callout is skipped, including for symbols that
            // draw no arc.
            if (!mDxf.CommandEnabled(DxfDrawing.EElement.Arcs)) return;

            // BlockEnd sits in the finally clause, so the block is closed even when drawing
            // throws.
            mDxf.BlockBegin(0, 0);
            try
            {
                mDxf.PushMatrix();
                mDxf.Translate(StartPoint.x, StartPoint.y);

                // For a left-side callout the origin shifts back by the base line length, so the
                // line ends at the start point. Example: start (40,20), length 15 gives a line
                // from x = 25 to x = 40.
                if (!RightSide)
                    mDxf.Translate(-GetBaseLineLength(), 0);

                LaunchDxfVariables(StartPoint, Location, VarName, RightSide);
                DrawBaseLine(RightSide);


                // Code 4 adds an arc with a radius of one third of the weld length, centred at the
                // base line start.
                if (FSymbol == 4)
                {
                    mDxf.Begin(DxfDrawing.EElement.Arcs);
                    {
                        mDxf.Radius(mDxf.GetWeldLength() / 3);
                        mDxf.Vertex(0, 0);
                    }
                    mDxf.End();
                }

                // The bottom triangle is passed the symbol explicitly, while the top triangle
                // reads FSymbol itself.
                DrawSymbolBottom(FSymbol, RightSide);
                DrawSymbolTop(RightSide);

                if (FSymbol == 5)
                    DrawSymbolReference();

                mDxf.PopMatrix();
            }
            finally
            {
                mDxf.BlockEnd();
            }
        }

        public void dxfWeldFilletWithLeader(xyz[] Points, int Location, int VarName)
        {
            // Expects at least one point; the callout sits at the last point and runs right when
            // that point's x exceeds the first point's x. Example: (0,0) to (10,5) is right side.
            mDxf.cdxfLeader(Points);
            dxfWeldFillet(Points[Points.GetUpperBound(0)], Location, VarName, Points[Points.GetUpperBound(0)].x > Points[Points.GetLowerBound(0)].x);
        }
    }

    public class TDxfWeldedBase : TDxfWelded
    {
        private readonly IDxf mDxf;
        /// <summary>
        /// Plate data that supplies the width b, the length L and the three fillet sizes.
        /// </summary>
        protected TGenericPlate FWelds;
        /// <summary>
        /// Offset added to variable names by GetVariableID.
        /// </summary>
        protected int FLocation;

        private xyz GetCommonPoint(xyz[] Points)
        {
            return Points[Points.GetUpperBound(0)];           
        }

        private xyz GetStartPoint(xyz[] Points)
        {
            return Points[Points.GetLowerBound(0)];           
        }

        private bool IsRight(xyz[] Points)
        {
            return (GetCommonPoint(Points).x > GetStartPoint(Points).x);
        }

        private void DrawSideFillet(xyz[] Points)
        {
            if (Math.Abs(FWelds.SideFillet) < MathEx.ZERO) return;
            mDxf.cdxfLeader(Points);
        }

        /// <summary>
        /// A point on the top edge (start y + L/2), inset half the fillet from the start x, and
        /// mirrored to b - x on the right side. Example: start (0,0), L = 12, fillet 0.5 gives
        /// (0.25, 6) on the left and (b - 0.25, 6) on the right.
        /// </summary>
        private xyz GetPoint1(double FilletValue, xyz[] Points)
        {
            xyz p1 = new xyz(GetStartPoint(Points).x + FilletValue * 0.5, GetStartPoint(Points).y + FWelds.L / 2);
            if (IsRight(Points))
                p1 = new xyz(FWelds.b - p1.x, p1.y);
            return p1;
        }

        /// <summary>
        /// Elbow point 1 in above the top edge, at the start x on the left side or at b on the
        /// right side.
        /// </summary>
        private xyz GetPoint2(xyz[] Points)
        {
            xyz p2 = new xyz(GetStartPoint(Points).x + 0, GetStartPoint(Points).y + FWelds.L / 2 + 1 * GlobalUnitSystem.Length.In);
            if (IsRight(Points))
                p2 = new xyz(FWelds.b, p2.y);
            return p2;
        }

        private void DrawTopFillet(xyz[] Points)
        {
            if (Math.Abs(FWelds.TopFillet) < MathEx.ZERO) return;
                                    
            // The elbow is included only when it lies above the common point; otherwise the leader
            // runs straight from the fillet point to the common point.
            if (GetPoint2(Points).y - GetCommonPoint(Points).y > MathEx.ZERO)
                mDxf.cdxfLeader(new xyz[] { GetPoint1(FWelds.TopFillet, Points), GetPoint2(Points), GetCommonPoint(Points) });
            else
                mDxf.cdxfLeader(new xyz[] { GetPoint1(FWelds.TopFillet, Points), GetCommonPoint(Points) });
        }

        private void DrawBottomFillet(xyz[] Points)
        {
            if (Math.Abs(FWelds.BottomFillet) < MathEx.ZERO) return;
            xyz p1 = GetPoint1(FWelds.BottomFillet, Points);
            // The top-edge points are mirrored to the bottom by negating y; the elbow is used only
            // when that mirrored elbow lies below the common point.
            if (GetPoint2(Points).y * -1 - GetCommonPoint(Points).y < MathEx.ZERO)
                mDxf.cdxfLeader(new xyz[] { new xyz(p1.x, p1.y * -1), new xyz(GetPoint2(Points).x, GetPoint2(Points).y * -1), GetCommonPoint(Points) });
            else
                mDxf.cdxfLeader(new xyz[] { new xyz(p1.x, p1.y * -1), GetCommonPoint(Points) });
        }

        protected int GetVariableID(int VarName)
        {
            // Example: VarName 11 with FLocation 100 gives 111.
            return VarName + FLocation;
        }

        public TDxfWeldedBase(IDxf Dxf, TGenericPlate Welds, int Symbol, ConnectionDesignFramework.Framework.TOnDxfVariable OnDxfVariable, int Location) : base(Dxf, Symbol, OnDxfVariable)
        {
            mDxf = Dxf;
            FWelds = Welds;
            FLocation = Location;
        }

        public void DrawWeldFillet(xyz[] Points, int Location, int VarName)
        {
            // The leaders are drawn before the callout at the last point. The Location argument is
            // passed through unchanged, and FLocation is not used here.
            DrawSideFillet(Points);
            DrawTopFillet(Points);
            DrawBottomFillet(Points);
            dxfWeldFillet(GetCommonPoint(Points), Location, VarName, IsRight(Points));            
        }
    }
}
