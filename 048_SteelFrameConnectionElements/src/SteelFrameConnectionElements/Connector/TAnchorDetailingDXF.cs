/*
 * Draws the lateral detail of one anchor rod, its ground hatch and its dimension lines through a
 * shared Dxf.IDxf transform stack. DrawDxf and DrawDimensionsDXF are the public entry points. The
 * hatch and each dimension helper wrap their translations in PushMatrix and PopMatrix, so each one
 * starts from the caller's origin. Bolt geometry is rebuilt on demand from the
 * RAnchorGeometricalInfo, using TAnchorBoltGeometry or TAnchorHookedBoltGeometry depending on the
 * anchor type. The thread length dimension reads FThreadLength, which is filled in only as a side
 * effect of GetAnchorTotalLength, so that call has to run before it.
 */
using Bentley.GeometryNET;
using ConnectionDesignFramework.Framework;
using DxfDrawing;
using Dxf = SteelFrameConnectionElements.Drawing.Dxf;
using SteelFrameConnectionElements.Drawing.Bolts;
using MathExtensions.XYZ;
using SteelFrameConnectionElements.Definitions;
using SteelFrameConnectionElements.Definitions.Connectors;
using AnchorHeadTypes = SteelFrameConnectionElements.AnchorHeadTypes;

namespace SteelFrameConnectionElements.Connector {
    
    public class TAnchorDetailingDXF {
        
        private readonly Dxf.IDxf mDxf;
        private RAnchorGeometricalInfo FAnchorInfo;
        /// <summary>
        /// Base spacing for dimension lines. The helpers place lines at -0.5, 0.5 and 1.5 times
        /// this value, which puts them at different distances from the rod.
        /// </summary>
        private readonly double FDetailingDim;
        /// <summary>
        /// Written only by the two GetAnchorTotalLength... helpers and 0 until one of them runs.
        /// For an anchor type outside the three handled, it is never set.
        /// </summary>
        private double FThreadLength;

        private readonly TOnDxfVariable FOnDXFVariable;

        /// <summary>
        /// The hatch sits where the effective length ends, measured from the anchor start at
        /// -Length. It is then rotated -90 degrees so it runs across the rod. Two hatches 3 ×
        /// diameter long start half a diameter either side of the axis, and the second has a
        /// negative length to mirror the first. Example: diameter 20 gives hatches 60 long starting
        /// 10 from the axis on each side.
        /// </summary>
        private void DrawGroundHatch() {
            mDxf.PushMatrix();

            mDxf.Translate(-FAnchorInfo.Length + FAnchorInfo.EffectiveLength, 0);
            mDxf.Rotate(-90);
            mDxf.Translate(FAnchorInfo.Diameter / 2, 0);

            mDxf.cdxfGroundHatch(GetGroundHatchGroundHatchLength(), FAnchorInfo.Diameter / 2);

            // Moves a full diameter, from the +D/2 face to the -D/2 face of the rod.
            mDxf.Translate(-FAnchorInfo.Diameter, 0);
            mDxf.cdxfGroundHatch(-GetGroundHatchGroundHatchLength(), FAnchorInfo.Diameter / 2);

            mDxf.PopMatrix();
        }
        /// <summary>
        /// Draws three groups, each in its own Push/Pop block: effective and outside length on one
        /// line, total length on an outer line, and thread length on the other side of the axis,
        /// measured back from the far end.
        /// </summary>
        private void DrawAnchorLengthDimensions() {
       
            mDxf.PushMatrix();

            // Dimension: Effective Length
            mDxf.Translate(-FAnchorInfo.Length, FAnchorInfo.Diameter);

            // The effective length runs from the anchor start, and the outside segment continues
            // from its end, so together they span the total length. Example: total 500 and
            // effective 400 give an outside segment of 100 starting at 400.
            mDxf.dxfConnectionDim(FOnDXFVariable,
                                  GetCompleteDimensionID(217),
                                  1010,
                                  new xyz(0, 0),
                                  new xyz(GetAnchorEffectiveLength(), 0),
                                  -0.5 * FDetailingDim);

            mDxf.Translate(GetAnchorEffectiveLength(), 0);

            // GetAnchorOutsideLength calls GetAnchorTotalLength, which also refreshes
            // FThreadLength before the thread dimension below reads it.
            mDxf.cdxfDimensionInX(GetCompleteDimensionID(218),
                                  GetAnchorOutsideLength(),
                                  0.5 * FDetailingDim,
                                  GetAnchorOutsideLength().ToSmartStringDXF());



            mDxf.PopMatrix();

            // Dimension: Anchor Total Length
            mDxf.PushMatrix();

            mDxf.Translate(-FAnchorInfo.Length, FAnchorInfo.Diameter);

            // Placed at 1.5 × FDetailingDim, beyond the 0.5 offset used by the outside-length
            // segment on the same side.
            mDxf.cdxfDimensionInX(GetCompleteDimensionID(219),
                                  GetAnchorTotalLength(),
                                  1.5 * FDetailingDim,
                                  GetAnchorTotalLength().ToSmartStringDXF());

            mDxf.PopMatrix();
            
            // Dimension: Thread Length 
            mDxf.PushMatrix();

            // Starts at the far end (anchor start plus total length) on the opposite side of the
            // axis, then measures back by FThreadLength so the dimension covers the threaded end.
            mDxf.Translate(-FAnchorInfo.Length + GetAnchorTotalLength(), -FAnchorInfo.Diameter);

            mDxf.cdxfDimensionInX(GetCompleteDimensionID(220),
                                  -FThreadLength,
                                  0.5 * FDetailingDim,
                                  FThreadLength.ToSmartStringDXF());

            mDxf.PopMatrix();
        }
        /// <summary>
        /// Draws a vertical dimension across the rod at its far end, from +D/2 down to -D/2.
        /// </summary>
        private void DrawAnchorDiameterDimension() {
            
            mDxf.PushMatrix();
            
            mDxf.Translate(GetAnchorTotalLength() - FAnchorInfo.Length, FAnchorInfo.Diameter / 2);

            mDxf.dxfConnectionDim(FOnDXFVariable,
                                  GetCompleteDimensionID(221),
                                  1009,
                                  new xyz(0, 0),
                                  new xyz(0, -FAnchorInfo.Diameter),
                                  -0.5 * FDetailingDim);

            mDxf.PopMatrix();
        }
        /// <summary>
        /// Headed anchors have no hook, so they return early. HookedL shows HookInternalHeight (id
        /// 222) and HookedJ shows HookInternalWidth (id 223). Both are measured downward in Y from
        /// half a diameter below the axis, at -Diameter - Length in X.
        /// </summary>
        private void DrawAnchorHookWidthDimension() {
            if (FAnchorInfo.AnchorType == AnchorTypes.Headed) return;

            var LGeom = new TAnchorHookedBoltGeometry(FAnchorInfo.Diameter, FAnchorInfo.Length, FAnchorInfo.LockNutProvided);

            mDxf.PushMatrix();
            
            mDxf.Translate(-FAnchorInfo.Diameter - FAnchorInfo.Length, -FAnchorInfo.Diameter / 2);

            switch (FAnchorInfo.AnchorType) {
           
                case AnchorTypes.HookedL:
                    mDxf.cdxfDimensionInY(GetCompleteDimensionID(222),
                                          -LGeom.HookInternalHeight, -0.5 * FDetailingDim,
                                          LGeom.HookInternalHeight.ToSmartStringDXF());
                    break;
                case AnchorTypes.HookedJ:
                    mDxf.cdxfDimensionInY(GetCompleteDimensionID(223),
                                          -LGeom.HookInternalWidth, -0.5 * FDetailingDim,
                                          LGeom.HookInternalWidth.ToSmartStringDXF());
                    break;
            }

            mDxf.PopMatrix();
        }
        /// <summary>
        /// Only J hooks get this X dimension of HookInternalHeight. It sits below the axis by twice
        /// HookRadius plus half a diameter.
        /// </summary>
        private void DrawAnchorHookHeightDimension() {

            if (FAnchorInfo.AnchorType != AnchorTypes.HookedJ) return;

            var LGeom = new TAnchorHookedBoltGeometry(FAnchorInfo.Diameter, FAnchorInfo.Length, FAnchorInfo.LockNutProvided);

            mDxf.PushMatrix();

            mDxf.Translate(-FAnchorInfo.Length, -2*LGeom.HookRadius-FAnchorInfo.Diameter / 2);

            mDxf.cdxfDimensionInX(GetCompleteDimensionID(224),
                                  LGeom.HookInternalHeight,
                                  -0.5 * FDetailingDim,
                                  LGeom.HookInternalHeight.ToSmartStringDXF());

            mDxf.PopMatrix();
        }

        /// <summary>
        /// Dispatches on the anchor type; any other type draws nothing.
        /// </summary>
        private void DrawSingleBolt() {
      
            switch (FAnchorInfo.AnchorType) {
           
                case AnchorTypes.Headed:
                    DrawSingleBoltHeadedAnchorBolt(FAnchorInfo.Diameter, FAnchorInfo.Length, FAnchorInfo.LockNutProvided, FAnchorInfo.HeadType);
                    break;
                case AnchorTypes.HookedL:
                    DrawSingleBoltHookedAnchorBoltL(FAnchorInfo.Diameter, FAnchorInfo.Length, FAnchorInfo.LockNutProvided);
                    break;
                case AnchorTypes.HookedJ:
                    DrawSingleBoltHookedAnchorBoltJ(FAnchorInfo.Diameter, FAnchorInfo.Length, FAnchorInfo.LockNutProvided);
                    break;
            }
        }

        /// <summary>
        /// Returns 0 for an anchor type other than the three handled, and FThreadLength then keeps
        /// its previous value.
        /// </summary>
        private double GetAnchorTotalLength() {
            
            switch (FAnchorInfo.AnchorType) {
                case AnchorTypes.Headed:
                    return GetAnchorTotalLengthAnchorBoltLength(FAnchorInfo.Diameter,  FAnchorInfo.Length, FAnchorInfo.LockNutProvided, FAnchorInfo.HeadType);
                case AnchorTypes.HookedL:
                case AnchorTypes.HookedJ:
                    return GetAnchorTotalLengthHookedAnchorBoltLength(FAnchorInfo.Diameter,  FAnchorInfo.Length, FAnchorInfo.LockNutProvided);
            }
            return 0;
        }

        /// <summary>
        /// Returns the id unchanged; every dimension id in this class passes through here.
        /// </summary>
        private int GetCompleteDimensionID(int Id) {
            return Id;
        }

        private double GetAnchorEffectiveLength() {
            
            return FAnchorInfo.EffectiveLength; 
        }
        /// <summary>
        /// Example: total 500 minus effective 400 gives 100.
        /// </summary>
        private double GetAnchorOutsideLength() {
           
            return GetAnchorTotalLength() - GetAnchorEffectiveLength();
        }
        /// <summary>
        /// The hatch length is three times the diameter.
        /// </summary>
        private double GetGroundHatchGroundHatchLength() {
            return FAnchorInfo.Diameter * 3;
        }
        
        private double GetAnchorTotalLengthAnchorBoltLength(double Diameter,
                                                         double Length, 
                                                         bool LockNutProvided,
                                                         AnchorHeadTypes HeadType) {

            var LGeome = new TAnchorBoltGeometry(Diameter, Length, LockNutProvided, HeadType);

            // The thread length dimension relies on this side effect.
            FThreadLength = LGeome.ThreadEngagementLength;

            return LGeome.Length;
        }
        private double GetAnchorTotalLengthHookedAnchorBoltLength(double Diameter,
                                                               double Length,
                                                               bool LockNutProvided) {

            var LGeome = new TAnchorHookedBoltGeometry(Diameter, Length, LockNutProvided);

            FThreadLength = LGeome.ThreadEngagementLength;

            // The hooked total adds HookRadius to Length and subtracts the geometry Radius.
            // Example: Length 600, HookRadius 50 and Radius 10 give 640.
            return LGeome.Length + LGeome.HookRadius - LGeome.Radius;
        }
        
        /// <summary>
        /// Unlike the other helpers this has no push or pop. It leaves the caller's transform moved
        /// by OffsetInX along Y and then by the effective length along X, so the caller has to
        /// restore it.
        /// </summary>
        private void DrawAnchorLengthDimensionsAnchorLengths(double OffsetInX, double DimSize) {

            mDxf.Translate(0, OffsetInX);

            // Effective Length
            mDxf.cdxfDimensionInX(GetCompleteDimensionID(215),
                                  GetAnchorEffectiveLength(), DimSize,
                                  GetAnchorEffectiveLength().ToSmartStringDXF());

            mDxf.Translate(GetAnchorEffectiveLength(), 0);

            // Outside Length
            mDxf.cdxfDimensionInX(GetCompleteDimensionID(216),
                                  GetAnchorOutsideLength(), DimSize,
                                  GetAnchorOutsideLength().ToSmartStringDXF());
        }
            
        /// <summary>
        /// Builds the headed-bolt geometry and hands lateral drawing to TAnchorBoltDXF.
        /// </summary>
        private void DrawSingleBoltHeadedAnchorBolt(double Diameter,
                                                    double Length,
                                                    bool LockNutProvided,
                                                    AnchorHeadTypes HeadType) {

            var G = new TAnchorBoltGeometry(Diameter, Length, LockNutProvided, HeadType);

            TAnchorBoltDXF LAnchorBolt = new TAnchorBoltDXF(mDxf, G);
            LAnchorBolt.DrawBolt(ViewType.Lateral);
        }

        /// <summary>
        /// Builds the hooked geometry and draws an L bolt with the hook oriented Longitudinal.
        /// </summary>
        private void DrawSingleBoltHookedAnchorBoltL(double Diameter,
                                                     double Length,
                                                     bool LockNutProvided) {

            var G = new TAnchorHookedBoltGeometry(Diameter, Length, LockNutProvided);

            TAnchorBoltLDXF LAnchorBolt = new TAnchorBoltLDXF(mDxf, G, BasePlateAnchorsHookOrientation.Longitudinal);
            LAnchorBolt.DrawBolt(ViewType.Lateral);
        }

        /// <summary>
        /// Same as the L case, but uses the J bolt drawer.
        /// </summary>
        private void DrawSingleBoltHookedAnchorBoltJ(double Diameter,
                                                     double Length,
                                                     bool LockNutProvided) {

            var G = new TAnchorHookedBoltGeometry(Diameter, Length, LockNutProvided);

            TAnchorBoltJDXF LAnchorBolt = new TAnchorBoltJDXF(mDxf, G, BasePlateAnchorsHookOrientation.Longitudinal);
            LAnchorBolt.DrawBolt(ViewType.Lateral);
        }

        // PUBLIC methods

        public TAnchorDetailingDXF(Dxf.IDxf Dxf,
                                   RAnchorGeometricalInfo AnchorsInfo,
                                   TOnDxfVariable OnDxfVariable,
                                   double DetailingDim) {
            mDxf = Dxf;
            FAnchorInfo = AnchorsInfo;
            FOnDXFVariable = OnDxfVariable;
            FDetailingDim = DetailingDim;
        }

        /// <summary>
        /// Draws the bolt first and the ground hatch second.
        /// </summary>
        public void DrawDxf() {
            DrawSingleBolt();
            DrawGroundHatch();
        }

        /// <summary>
        /// Each helper restores its own transform. The length dimensions run first and, through
        /// GetAnchorTotalLength, also fill FThreadLength.
        /// </summary>
        public void DrawDimensionsDXF() {

            DrawAnchorLengthDimensions();
            DrawAnchorDiameterDimension();
            DrawAnchorHookWidthDimension();
            DrawAnchorHookHeightDimension();
        }
    }
}
