/*
 * Adds DXF drawing to a directly connected brace. It passes the brace's DXF variable on to its
 * connector, then draws that connector and its place marker inside a transform. The transform is
 * offset by the section's centroid and flipped vertically for two rotations.
 */
namespace SteelFrameConnectionElements
{
    using MathExtensions;
    using MathExtensions.XYZ;
    using SteelFrameConnectionElements.Drawing.Dxf;
    using SteelFrameConnectionElements.Members;
    using System;
    using ConnectionDesignFramework.Framework;
    using ConnectionDesignFramework.Database;

    namespace Connector
    {
        public abstract class TDirectlyConnectedBraceDXF : TDirectlyConnectedBrace
        {
            protected override void SetOnDxfVariable(TOnDxfVariable Value)
            {
                base.SetOnDxfVariable(Value);
                // The connector may be absent. When it is present, it gets the same DXF variable
                // as the brace, so both draw with one value.
                if (this.DirectlyConnector != null)
                {
                    this.DirectlyConnector.OnDxfVariable = Value;
                }
            }

            protected override void DrawDxfConnectors(IDxf Dxf)
            {
                // With no connector, nothing is drawn and the matrix stack is left untouched.
                if (this.DirectlyConnector == null)
                {
                    return;
                }
                // PushMatrix and PopMatrix bracket the shift and the flip so they do not carry
                // into later drawing.
                Dxf.PushMatrix();
                Dxf.Translate(0.0, -this.GetSectionCG());
                // The flip applies only when Rotation is within MathEx.ZERO of 90 or 180. For
                // example, 0 and 270 draw unflipped.
                if (Math.Abs(base.Rotation - 90.0) < MathEx.ZERO || Math.Abs(base.Rotation - 180.0) < MathEx.ZERO)
                {
                    Dxf.FlipVertical();
                }
                // The marker is drawn before the connector's main view, under the same transform.
                base.DrawPlaceMarkerConnector(Dxf, base.GetConnectorInitialPoint(), base.GetConnectorFinalPoint(), this.DirectlyConnector.ID);
                this.DirectlyConnector.DrawDxfMainView(Dxf);
                Dxf.PopMatrix();
            }

            public TDirectlyConnectedBraceDXF(Section Section) : base(Section)
            {
            }
        }
    }
}
