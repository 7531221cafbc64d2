/*
 * Produces the DXF drawing of a fillet-welded plate connector in its lateral view only. DrawDxf
 * draws the title first, then the lateral view, flipping it vertically when the rotation is 90 or
 * 180 degrees. Two weld strips, heel above and toe below, sit symmetrically about the plate
 * centreline, each starting at the gusset edge. Their lengths are dimensioned, and leaders carry
 * the fillet size and electrode. Command IDs are offset by Location so connectors at different
 * locations get distinct IDs, and every transform is wrapped in a push/pop pair so each placement
 * starts from the caller's matrix.
 */
using System;
using System.Collections;
using Bentley.Structural.Units;
using ConnectionDesignFramework.Database;
using General.Core.Drawing;
using MathExtensions;
using MathExtensions.XYZ;
using SteelFrameConnectionElements.Drawing.Dxf;
using SteelFrameConnectionElements.LanguageStrings;
using SteelFrameConnectionElements.Plates;

namespace SteelFrameConnectionElements.Connector
{
    /// <summary>
    /// Class that generates a group of DXF commands for a 
    /// weld connector
    /// </summary>
    public class TFilletWeldConnectorDXF : TFilletWeldConnector
    {
        #region Private methods

        /// <summary>
        /// Raises the title above the connector by a multiple of the gusset length plus 6 in: 1.5
        /// for T and round HSS beam sections, 2.5 otherwise. PushAll/PopAll restore the caller's
        /// state afterwards, including the text justification set here.
        /// </summary>
        private void DrawTitle(IDxf Dxf)
        {
            UpdateDxf(Dxf);
            Dxf.PushAll();
            Dxf.TextJustify(HorizontalTextAlignment.Center, VerticalTextAlignment.BaseLine);
            if (new ArrayList(new[] { (int)SectionShapes.T, (int)SectionShapes.HSS_CIRC })
                .Contains((int)this.BeamPlate.Section.Shape))
            {
                Dxf.Translate(0, this.GetLengthOnGusset() * 1.5 + 6 * GlobalUnitSystem.Length.In);
            }
            else
            {
                Dxf.Translate(0, this.GetLengthOnGusset() * 2.5 + 6 * GlobalUnitSystem.Length.In);
            }
            Dxf.dxfMainTitleViews(LanguageReport.DirectlyWeldedPlateConnection);
            Dxf.dxfTitleForView(base.GetLateralConnectorTitle());
            Dxf.PopAll();
        }

        /// <summary>
        /// Leader anchors are placed as fractions of the shorter weld so they fall on both welds.
        /// For example, with gusset length 12, heel 9 and toe 6, the minimum is 6, which puts the
        /// size leader at x = -10 and the electrode leader at x = -8.
        /// </summary>
        private double GetMinWeldLength()
        {
            return Math.Min(this.GetHeelWeldL(), this.GetToeWeldL());
        }

        /// <summary>
        /// One third of plate width b, never below 2 in: b = 9 in gives 3 in, and b = 4.5 in gives
        /// 2 in.
        /// </summary>
        private double GetSpacingDimSize1()
        {
            return Math.Max(this.BeamPlate.b / 3, 2 * GlobalUnitSystem.Length.In);
        }

        /// <summary>
        /// True when the angle is within MathEx.ZERO of 90 or 180 degrees.
        /// </summary>
        private bool VerticalRotation()
        {
            return Math.Abs(this.RotationAngle - 90.0) < MathEx.ZERO ||
                   Math.Abs(this.RotationAngle - 180) < MathEx.ZERO;
        }

        /// <summary>
        /// Centre offset of each weld strip: half the plate width plus half the weld width, so each
        /// strip lies just outside a plate edge.
        /// </summary>
        private double GetWeldsHalfSeparation()
        {
            return this.BeamPlate.b / 2 + this.GetWidth() / 2;
        }

        /// <summary>
        /// At 0 or 180 degrees the heel text goes above; otherwise it goes to the left. The toe
        /// choice below is the mirror of this.
        /// </summary>
        private int GetHeelDimensionValue()
        {
            if (Math.Abs(this.RotationAngle) < MathEx.ZERO || Math.Abs(this.RotationAngle - 180) < MathEx.ZERO)
            {
                return (int)DxfDimensionDrawingOptions.TextAbovePosition;
            }
            return (int)DxfDimensionDrawingOptions.TextOnTheLeftPosition;
        }

        private int GetToeDimensionValue()
        {
            if (Math.Abs(this.RotationAngle) < MathEx.ZERO || Math.Abs(this.RotationAngle - 180) < MathEx.ZERO)
            {
                return (int)DxfDimensionDrawingOptions.TextOnTheLeftPosition;
            }
            return (int)DxfDimensionDrawingOptions.TextAbovePosition;
        }

        /// <summary>
        /// Adds Location so the same command type gets a distinct ID at each connector location.
        /// </summary>
        private int GetCompleteCommandID(int Id)
        {
            return Id + this.Location;
        }

        /// <summary>
        /// Size leader: it starts on the weld at a third of the shorter weld, rises up-left by half
        /// the gusset length over one gusset length, then ends in a horizontal landing one sixth
        /// long.
        /// </summary>
        private xyz[] DrawDxfLateralDimension_GetWeldSizePoints()
        {
            xyz[] Result = new xyz[3];
            Result[0] = new xyz(-this.GetLengthOnGusset() + this.GetMinWeldLength() / 3.0, 0);
            Result[1] = Result[0] + new xyz(
                    -this.GetLengthOnGusset() / 2.0,
                    this.GetLengthOnGusset());
            Result[2] = Result[1] + new xyz(
                    -this.GetLengthOnGusset() / 6.0,
                    0);
            return Result;
        }

        /// <summary>
        /// Built from its end: the anchor sits at two thirds of the shorter weld, rises up-right by
        /// 0.35 and 0.7 gusset lengths, and Result[0] is the landing tip a sixth further right.
        /// </summary>
        private xyz[] DrawDxfLateralDimension_GetElectrodePoints()
        {
            xyz[] Result = new xyz[3];
            Result[2] = new xyz(
                    -this.GetLengthOnGusset() + this.GetMinWeldLength() * 2.0 / 3.0,
                    0);
            Result[1] = Result[2] + new xyz(
                    this.GetLengthOnGusset() * 0.35,
                    this.GetLengthOnGusset() * 0.7);
            Result[0] = Result[1] + new xyz(
                    this.GetLengthOnGusset() / 6.0,
                    0);
            return Result;
        }

        #endregion Private methods

        #region Protected methods

        protected override void DrawDxfLateralPlate(IDxf Dxf)
        {
            Dxf.PushMatrix();
            // The weld starts at x = -L (the gusset edge), so its centre is at -L plus half its
            // length. The heel weld goes above the centreline and the toe weld below.
            Dxf.Translate(-this.GetLengthOnGusset() + this.GetHeelWeldL() / 2.0, this.GetWeldsHalfSeparation());
            Dxf.cdxfWeld(this.GetHeelWeldL(), this.GetWidth());
            Dxf.PopMatrix();
            Dxf.PushMatrix();
            Dxf.Translate(-this.GetLengthOnGusset() + this.GetToeWeldL() / 2.0, -this.GetWeldsHalfSeparation());
            Dxf.cdxfWeld(this.GetToeWeldL(), this.GetWidth());
            Dxf.PopMatrix();
        }

        protected override void DrawDxfLateralDimension(IDxf Dxf)
        {
            Dxf.PushMatrix();
            if (this.VerticalRotation())
            {
                Dxf.FlipVertical();
            }
            // The origin moves to the outer edge of the upper weld, where both leaders start.
            Dxf.Translate(0, this.BeamPlate.b / 2 + this.GetWidth());
            this.dxfWeldFilletBasic(Dxf, this.DrawDxfLateralDimension_GetWeldSizePoints(), this.Location,
                (int)DxfDimensionDrawingOptions.CenterPosition, 5);
            Dxf.cdxfLeaderHyphen(this.GetCompleteCommandID((int)DxfCommands.Leader),
                this.DrawDxfLateralDimension_GetElectrodePoints(), this.OnDxfVariable,
                new[] { this.Location }, new[] { (int)DxfDimensionDrawingOptions.OnRightAlignment });
            Dxf.PopMatrix();
            Dxf.PushMatrix();
            Dxf.Translate(-this.GetLengthOnGusset(), this.BeamPlate.b / 2 + this.GetWidth() / 2.0);
            // The dimension offset is positive under vertical rotation and negative otherwise,
            // placing the line on the opposite side.
            Dxf.cdxfDimensionInX(this.GetCompleteCommandID((int)DxfCommands.DimensionLead2P1InXy),
                this.GetHeelWeldL(),
                this.VerticalRotation() ? this.GetSpacingDimSize1() : -this.GetSpacingDimSize1(),
                this.OnDxfVariable, this.Location, this.GetToeDimensionValue());
            Dxf.PopMatrix();
            Dxf.PushMatrix();
            Dxf.Translate(-this.GetLengthOnGusset(), -this.BeamPlate.b / 2 - this.GetWidth() / 2.0);
            Dxf.cdxfDimensionInX(this.GetCompleteCommandID((int)DxfCommands.DimensionLead2P2InXy),
                this.GetToeWeldL(),
                this.VerticalRotation() ? this.GetSpacingDimSize1() : -this.GetSpacingDimSize1(),
                this.OnDxfVariable, this.Location, this.GetHeelDimensionValue());
            Dxf.PopMatrix();
        }

        /// <summary>
        /// The front and top views have no content for this connector, so these overrides draw
        /// nothing.
        /// </summary>
        protected override void DrawDxfFrontBeamSide(IDxf Dxf)
        {
        }

        protected override void DrawDxfFrontDimension(IDxf Dxf)
        {
        }

        protected override void DrawDxfFrontPlate(IDxf Dxf)
        {
        }

        protected override void DrawDxfFrontSupportSide(IDxf Dxf)
        {
        }

        protected override void DrawDxfLateralBeamSide(IDxf Dxf)
        {
        }

        protected override void DrawDxfLateralSupportSide(IDxf Dxf)
        {
        }

        protected override void DrawDxfTopBeamSide(IDxf Dxf)
        {
        }

        protected override void DrawDxfTopDimension(IDxf Dxf)
        {
        }

        protected override void DrawDxfTopPlate(IDxf Dxf)
        {
        }

        protected override void DrawDxfTopSupportSide(IDxf Dxf)
        {
        }

        protected override double GeConnectorVerticalEccentricity()
        {
            // Only under vertical rotation: twice VerticalEccentricity, negated; otherwise zero.
            return this.VerticalRotation() ? -2 * this.VerticalEccentricity : 0;
        }

        #endregion Protected methods

        #region Constructors

        public TFilletWeldConnectorDXF(TGenericPlate BeamPlate, TGenericPlate SupportPlate) : base(
            BeamPlate, SupportPlate)
        {
        }

        #endregion Constructors

        #region Public methods

        public override void DrawDxf(IDxf Dxf)
        {
            // The title is drawn before the flip is pushed, so it is never mirrored.
            this.DrawTitle(Dxf);
            Dxf.PushMatrix();
            if (this.VerticalRotation())
            {
                Dxf.FlipVertical();
            }
            this.DrawDxfLateralView(Dxf);
            Dxf.PopMatrix();
        }

        #endregion Public methods
    }
}
