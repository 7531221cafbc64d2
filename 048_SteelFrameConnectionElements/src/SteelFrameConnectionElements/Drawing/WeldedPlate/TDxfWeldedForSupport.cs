/*
 * Draws weld callouts for a plate welded to a support, in a lateral view and in a left or right
 * front view. Each view has its own callout point, and that view's leaders all end there. The
 * callout is drawn first, running left or right toward its point. Leaders from the top, bottom and
 * side fillet positions follow, and each one is skipped when its fillet size is zero. The left
 * front view mirrors the plate to negative x, with its edge at -b. Every callout here uses
 * variable name 37 at FLocation.
 */
using System;
using SteelFrameConnectionElements.Drawing.Dxf;
using SteelFrameConnectionElements.Plates;
using Bentley.Structural.Units;
using MathExtensions;
using MathExtensions.XYZ;

namespace SteelFrameConnectionElements.Drawing.WeldedPlate
{
    /// <summary>
    /// Soportes
    /// Los dibujos del lado derecho e izquierdo son totalmente distintos, en lado izquierdo hay una linea que interrumpe hacia la izq, el otro lado no.
    /// Dado que ambos tienen configuraciones distintas creamos un método para cada lado el frontview_left y frontview_right
    /// </summary>
    public class TDxfWeldedForSupport : TDxfWeldedBase
    {
        private readonly IDxf mDxf;

        private void dxfFrontViewLeft()
        {
            // RightSide is false, so the callout's base line ends at the callout point and extends
            // to its left.
            dxfWeldFillet(GetFrontViewLeftCommonPoint(), FLocation, 37, false);
            DrawFrontViewLeftLeaderTopFillet();
            DrawFrontViewLeftLeaderBottomFillet();
            DrawFrontViewLeftLeaderSideFillet();
        }

        private void dxfFrontViewRight()
        {
            dxfWeldFillet(dxfFrontViewRight_GetCommonPoint(),
                          FLocation, 37, true);
            DrawFrontViewRightLeaderTopFillet();
            DrawFrontViewRightLeaderBottomFillet();
            DrawFrontViewRightLeaderSideFillet();
        }

        private xyz GetLateralViewCommonPoint()
        {
            // 10 in to the left of the plate origin and 15 in above the top edge. Example: L = 12
            // in gives (-10 in, 21 in).
            return new xyz(-10*GlobalUnitSystem.Length.In, FWelds.L / 2 + 15 * GlobalUnitSystem.Length.In);
        }

        private void DrawLateralViewLeaderTopFillet()
        {
            if (Math.Abs(FWelds.TopFillet) < MathEx.ZERO) return;            
            // The top leader runs straight from the plate's top edge at x = 0 to the callout
            // point, with no elbow.
            xyz p1 = new xyz(0, FWelds.L / 2);
            mDxf.cdxfLeader(new xyz[] { p1, GetLateralViewCommonPoint() });
        }

        private void DrawLateralViewLeaderBottomFillet()
        {
            if (Math.Abs(FWelds.BottomFillet) < MathEx.ZERO) return;
            var LFilletWeld = FWelds;
            xyz p1 = new xyz(0, -LFilletWeld.L / 2);
            // The elbow lies 3 in to the left of and 3 in below the bottom edge, before the leader
            // rises to the callout point above the plate.
            xyz p2 = new xyz(-3 * GlobalUnitSystem.Length.In, -(LFilletWeld.L / 2 + 3 * GlobalUnitSystem.Length.In));
            mDxf.cdxfLeader(new xyz[] { p1, p2, GetLateralViewCommonPoint() });
        }

        private void DrawLateralViewLeaderSideFillet()
        {
            if (Math.Abs(FWelds.SideFillet) < MathEx.ZERO) return;

            // The side leader starts at the plate origin, halfway between the top and bottom
            // edges.
            xyz p1 = new xyz(0, 0);

            mDxf.cdxfLeader(new xyz[] { p1, GetLateralViewCommonPoint() });
        }

        private xyz GetFrontViewLeftCommonPoint()
        {
            var LWeldFillet = FWelds;
            // 8 in beyond the mirrored edge and 8 in above the top edge. Example: b = 4 in, L = 12
            // in gives (-12 in, 14 in).
            return new xyz(-(LWeldFillet.b + 8*GlobalUnitSystem.Length.In), LWeldFillet.L / 2 + 8 * GlobalUnitSystem.Length.In);
        }

        private void DrawFrontViewLeftLeaderTopFillet()
        {
            if (Math.Abs(FWelds.TopFillet) < MathEx.ZERO) return;
            var LFilletWeld = FWelds;
            // Half the fillet inside the left edge -b, with an elbow 2 in directly above it.
            xyz p1 = new xyz(-LFilletWeld.b + LFilletWeld.TopFillet*0.5, LFilletWeld.L / 2);
            xyz p2 = new xyz(-LFilletWeld.b + LFilletWeld.TopFillet*0.5, LFilletWeld.L / 2 + 2 * GlobalUnitSystem.Length.In);
            mDxf.cdxfLeader(new xyz[] { p1, p2, GetFrontViewLeftCommonPoint() });
        }

        private void DrawFrontViewLeftLeaderBottomFillet()
        {
            if (Math.Abs(FWelds.BottomFillet) < MathEx.ZERO) return;
            var LFilletWeld = FWelds;
            xyz p1 = new xyz(-LFilletWeld.b + LFilletWeld.BottomFillet * 0.5, -LFilletWeld.L / 2);
            // The elbow lies 3 in beyond the left edge and 3 in below the bottom edge.
            xyz p2 = new xyz(-(LFilletWeld.b + 3 * GlobalUnitSystem.Length.In), -(LFilletWeld.L / 2 + 3 * GlobalUnitSystem.Length.In));
            mDxf.cdxfLeader(new xyz[] { p1, p2, GetFrontViewLeftCommonPoint() });
        }

        private void DrawFrontViewLeftLeaderSideFillet()
        {
            if (Math.Abs(FWelds.SideFillet) < MathEx.ZERO) return;

            // The side leader starts on the left edge at mid height.
            xyz p1 = new xyz(-FWelds.b, 0);

            mDxf.cdxfLeader(new xyz[] { p1, GetFrontViewLeftCommonPoint() });
        }

        private xyz dxfFrontViewRight_GetCommonPoint()
        {
            TGenericPlate LFilletWeld = FWelds;

            // 10 in past the right edge and 15 in above the top edge. Example: b = 4 in, L = 12 in
            // gives (14 in, 21 in).
            return new xyz(LFilletWeld.b + 10 * GlobalUnitSystem.Length.In, LFilletWeld.L / 2 + 15 * GlobalUnitSystem.Length.In);
        }

        private void DrawFrontViewRightLeaderTopFillet()
        {
            if (Math.Abs(FWelds.TopFillet) < MathEx.ZERO) return;
            TGenericPlate LFilletWeld = FWelds;

            // Half the fillet inside the right edge, with an elbow 2 in directly above it.
            xyz p1 = new xyz(LFilletWeld.b - LFilletWeld.TopFillet * 0.5, LFilletWeld.L / 2);
            xyz p2 = new xyz(LFilletWeld.b - LFilletWeld.TopFillet * 0.5, LFilletWeld.L / 2 + 2 * GlobalUnitSystem.Length.In);
            mDxf.cdxfLeader(new xyz[] { p1, p2, dxfFrontViewRight_GetCommonPoint() });
        }

        private void DrawFrontViewRightLeaderBottomFillet()
        {
            if (Math.Abs(FWelds.BottomFillet) < MathEx.ZERO) return;
            TGenericPlate LFilletWeld = FWelds;

            xyz p1 = new xyz(LFilletWeld.b - LFilletWeld.BottomFillet * 0.5, -LFilletWeld.L / 2);
            // The elbow lies 3 in beyond the right edge and 3 in below the bottom edge.
            xyz p2 = new xyz(LFilletWeld.b + 3 * GlobalUnitSystem.Length.In, -(LFilletWeld.L / 2 + 3 * GlobalUnitSystem.Length.In));
            mDxf.cdxfLeader(new xyz[] { p1, p2, dxfFrontViewRight_GetCommonPoint() });
        }

        private void DrawFrontViewRightLeaderSideFillet()
        {
            if (Math.Abs(FWelds.SideFillet) < MathEx.ZERO) return;            
            
            // The side leader starts on the right edge at mid height.
            xyz p1 = new xyz(FWelds.b, 0);

            mDxf.cdxfLeader(new xyz[] { p1, dxfFrontViewRight_GetCommonPoint() });
        }

        public TDxfWeldedForSupport(IDxf Dxf, TGenericPlate Welds, int Symbol, ConnectionDesignFramework.Framework.TOnDxfVariable OnDxfVariable, int Location) : base(Dxf, Welds, Symbol, OnDxfVariable, Location)
        {
            mDxf = Dxf;
        }

        public void DrawLateralView()
        {
            // The lateral callout runs to the left (RightSide false), toward a point to the left
            // of the plate.
            dxfWeldFillet(GetLateralViewCommonPoint(),
                           FLocation,
                           37, false);
            DrawLateralViewLeaderTopFillet();
            DrawLateralViewLeaderBottomFillet();
            DrawLateralViewLeaderSideFillet();

            
        }

        public void DrawFrontView(bool RightSide)
        {
            // The left and right front views use different callout points and leader shapes, so
            // each side has its own method.
            if (RightSide)
                dxfFrontViewRight();
            else
                dxfFrontViewLeft();
            
        }
    }
}
