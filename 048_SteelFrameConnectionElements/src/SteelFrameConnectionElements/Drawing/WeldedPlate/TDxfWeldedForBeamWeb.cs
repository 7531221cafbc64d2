/*
 * Draws the lateral-view weld callout for a plate welded to a beam web. The callout sits at a
 * fixed offset to the right of and below the plate, and it is drawn running right with variable
 * name 11 at FLocation. Leaders from the top, bottom and side fillet positions then run to that
 * same point, and each leader is skipped when its fillet size is zero.
 */
using System;
using SteelFrameConnectionElements.Plates;
using MathExtensions;
using MathExtensions.XYZ;
using Bentley.Structural.Units;
using SteelFrameConnectionElements.Drawing.Dxf;

namespace SteelFrameConnectionElements.Drawing.WeldedPlate
{
    public class TDxfWeldedForBeamWeb : TDxfWeldedBase
    {
        private readonly IDxf mDxf;

        private xyz DrawLateralView_GetCommonPoint()
        {
            var LFilletWeld = FWelds;
                       
            // Example: b = 4 in, L = 12 in gives (14 in, -21 in), which is 10 in past the right
            // edge and 15 in below the bottom edge.
            return new xyz(LFilletWeld.b + 10 * GlobalUnitSystem.Length.In, -(LFilletWeld.L / 2 + 15 * GlobalUnitSystem.Length.In));
        }

        private void DrawLateralView_DrawLeaderTopFillet()
        {
            if (Math.Abs(FWelds.TopFillet) < MathEx.ZERO) return;
            var LFilletWeld = FWelds;
            // Starts half the fillet inside the right edge on the top edge, then turns at an elbow
            // 2 in to the right and 2 in above.
            xyz p1 = new xyz(LFilletWeld.b - LFilletWeld.TopFillet * 0.5, LFilletWeld.L / 2);
            xyz p2 = new xyz(LFilletWeld.b + 2 * GlobalUnitSystem.Length.In, LFilletWeld.L / 2 + 2 * GlobalUnitSystem.Length.In);
            mDxf.cdxfLeader(new xyz[] { p1, p2, DrawLateralView_GetCommonPoint()});
        }

        private void DrawLateralView_DrawLeaderBottomFillet()
        {
            if (Math.Abs(FWelds.BottomFillet) < MathEx.ZERO) return;
            var LFilletWeld = FWelds;
            xyz p1 = new xyz(LFilletWeld.b - LFilletWeld.BottomFillet * 0.5, -LFilletWeld.L / 2);
            // The elbow drops 3 in straight below the fillet point before the leader turns to the
            // callout point.
            xyz p2 = new xyz(LFilletWeld.b - LFilletWeld.BottomFillet * 0.5, -(LFilletWeld.L / 2 + 3 * GlobalUnitSystem.Length.In));
            mDxf.cdxfLeader(new xyz[] { p1, p2, DrawLateralView_GetCommonPoint() });
        }

        private void DrawLateralView_DrawLeaderSideFillet()
        {
            if (Math.Abs(FWelds.SideFillet) < MathEx.ZERO) return;
                        
            // The side leader starts on the right edge, a quarter of the length below the centre.
            xyz p1 = new xyz(FWelds.b, -FWelds.L / 4 );

            mDxf.cdxfLeader(new xyz[] { p1, DrawLateralView_GetCommonPoint() });
        }

        public TDxfWeldedForBeamWeb(IDxf Dxf, TGenericPlate Welds, int Symbol, ConnectionDesignFramework.Framework.TOnDxfVariable OnDxfVariable, int Location) : base(Dxf, Welds, Symbol, OnDxfVariable, Location)
        {
            mDxf = Dxf;
        }

        public void DrawLateralView()
        {
            // The callout is drawn before the leaders, using the same common point that the
            // leaders target.
            dxfWeldFillet(DrawLateralView_GetCommonPoint(),
                      FLocation,
                      11, 
                      true);
            DrawLateralView_DrawLeaderTopFillet();
            DrawLateralView_DrawLeaderBottomFillet();
            DrawLateralView_DrawLeaderSideFillet();
                        
        }
    }
}
