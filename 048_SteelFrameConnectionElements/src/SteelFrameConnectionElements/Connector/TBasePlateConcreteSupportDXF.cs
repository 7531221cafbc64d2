/*
 * Draws the concrete support beneath a base plate as a plate outline in front, lateral and top
 * views, plus its plan dimensions, by filling in the TConnectorTemplateDXF hooks. Only the three
 * connector views and the top dimension draw anything. The other hooks are empty, and every title
 * is an empty string. The view positions the base class asks for come straight from the
 * RViewPositionsDXF passed to the constructor. Each drawing hook wraps its work in PushAll and
 * PopAll so the drawing state is restored afterwards.
 */
using System;
using Bentley.GeometryNET;
using ConnectionDesignFramework.Framework;

using Bentley.Structural.Units;

using SteelFrameConnectionElements.Definitions.Connectors;
using SteelFrameConnectionElements.Drawing.Dxf;

using Dxf = SteelFrameConnectionElements.Drawing.Dxf;
using SteelFrameConnectionElements.Definitions.Graphics;

namespace SteelFrameConnectionElements.Connector {
    public class TBasePlateConcreteSupportDXF : TConnectorTemplateDXF {

        private readonly Dxf.IDxf mDxf;
        private ConcreteSupportGeometry FConcreteSupport;
        /// <summary>
        /// Extra downward shift used in the front and lateral views, added to half the thickness.
        /// </summary>
        private readonly double FConnectorVerticalOffset;
        private readonly TOnDxfVariable FOnDXFVariable;
        private RViewPositionsDXF FViewPositions;


        /// <summary>
        /// Returns the id unchanged.
        /// </summary>
        private int GetCompleteDimensionID(int Id) {
            return Id;
        }

        /// <summary>
        /// The longitudinal size is dimensioned along Y at 6 inches. It uses variable 1002 when
        /// there is a pedestal and 1000 otherwise.
        /// </summary>
        private void DrawTopDimensionSupportDimLength() {
            
            // Long
            var dimension = new RDimensionValues(mDxf, GetCompleteDimensionID(5), 0, 0);

            dimension.DrawInY(FConcreteSupport.LongitudinalDim,
                              6 * GlobalUnitSystem.Length.In,
                              FOnDXFVariable,0, 
                              FConcreteSupport.WithPedestal? 1002 : 1000);
        }
        /// <summary>
        /// The transversal size is dimensioned along X at -6 inches, with variable 1003 for a
        /// pedestal and 1001 otherwise.
        /// </summary>
        private void DrawTopDimensionSupportDimWidth() {
            
            // Width
            var LDimensionValues4 = new RDimensionValues(mDxf, GetCompleteDimensionID(4), 0, 0);

            LDimensionValues4.DrawInX(FConcreteSupport.TransversalDim,
                                     -6 * GlobalUnitSystem.Length.In,
                                      FOnDXFVariable,0, 
                                       FConcreteSupport.WithPedestal? 1003 : 1001);
        }

        /// <summary>
        /// Hands back the stored front view position; the lateral and top overrides below do the
        /// same for their views.
        /// </summary>
        protected override void GetDxfEccentricityFrontView(out double X, out double Y) {
            X = FViewPositions.FrontViewX;
            Y = FViewPositions.FrontViewY;
        }

        protected override void GetDxfEccentricityLateralView(out double X, out double Y) { 
            X = FViewPositions.LateralViewX;
            Y = FViewPositions.LateralViewY;
        }

        protected override void GetDxfEccentricityTopView(out double X, out double Y) { 
            X = FViewPositions.TopViewX;
            Y = FViewPositions.TopViewY;
        }
                    
        /// <summary>
        /// This support has no titles and no vertical eccentricity.
        /// </summary>
        protected override string GetConnectorNameTitle() { return String.Empty; }
        protected override double GeConnectorVerticalEccentricity() { return 0; }
        protected override string GetBottomConnectorTitle() { return String.Empty; }
        protected override string GetFrontConnectorTitle() { return String.Empty; }
        protected override string GetLateralConnectorTitle() { return String.Empty; }
        protected override string GetTopConnectorTitle() { return String.Empty; }

        /// <summary>
        /// Nothing is drawn in the detailing view.
        /// </summary>
        protected override void DrawDetailingConnectorView() { }
        protected override void DrawDetailingCustomView() { }
        protected override void DrawDetailingDimension() { }

        protected override void DrawFrontConnectorView() {
            
            mDxf.PushAll();

            mDxf.ConcreteBaseGeometry();

            // Shifts down by half the thickness plus the vertical offset. Example: thickness 300
            // and offset 50 give -200.
            mDxf.Translate(0, -FConcreteSupport.Thickness / 2 - FConnectorVerticalOffset);
            mDxf.cdxfGeneralPlate(FConcreteSupport.LongitudinalDim, FConcreteSupport.Thickness, 0, false);

            mDxf.PopAll();
        }
        protected override void DrawFrontCustomView() { }
        protected override void DrawFrontDimension() { }

        /// <summary>
        /// Same as the front view, but the plate spans the transversal dimension.
        /// </summary>
        protected override void DrawLateralConnectorView() {
            
            mDxf.PushAll();

            mDxf.ConcreteBaseGeometry();

            mDxf.Translate(0, -FConcreteSupport.Thickness / 2 - FConnectorVerticalOffset );
            mDxf.cdxfGeneralPlate(FConcreteSupport.TransversalDim, FConcreteSupport.Thickness, 0, false);

            mDxf.PopAll();
        }
        protected override void DrawLateralCustomView() { }
        protected override void DrawLateralDimension() { }

        protected override void DrawTopConnectorView() {

            mDxf.PushAll();

            mDxf.ConcreteBaseGeometry();

            // In plan the plate is transversal by longitudinal, drawn at the view origin with no
            // shift.
            mDxf.cdxfGeneralPlate(FConcreteSupport.TransversalDim, FConcreteSupport.LongitudinalDim, 0, false);

            mDxf.PopAll();
        }

        protected override void DrawTopCustomView() { }

        protected override void DrawTopDimension() {
            
            mDxf.PushAll();

            mDxf.ConnectorDimension();
            // Moves to the corner at minus half of each plan dimension, so both dimensions start
            // from that corner.
            mDxf.Translate(-FConcreteSupport.TransversalDim/2, -FConcreteSupport.LongitudinalDim/2);

            DrawTopDimensionSupportDimLength();
            DrawTopDimensionSupportDimWidth();

            mDxf.PopAll();
        }

        // PUBLIC

        public TBasePlateConcreteSupportDXF(Dxf.IDxf Dxf, 
                                            ConcreteSupportGeometry ConcreteSupport, 
                                            double ConnectorVerticalOffset,
                                            RViewPositionsDXF viewPositions,
                                            TOnDxfVariable OnDXFVariable) : base(Dxf) {
            // Keeps its own reference to the same Dxf that is passed to the base constructor.
            mDxf = Dxf;
            FOnDXFVariable = OnDXFVariable;
            FViewPositions = viewPositions;
            FConcreteSupport = ConcreteSupport;
            FConnectorVerticalOffset = ConnectorVerticalOffset;
        }
    }
}
