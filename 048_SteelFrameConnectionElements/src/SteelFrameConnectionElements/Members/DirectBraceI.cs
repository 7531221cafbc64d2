/*
 * Draws and sizes a directly connected I-section brace whose face thickness is the web and whose
 * out-of-plane depth is the flange width, with the connector type forced to bolted. For double
 * members it replaces the base radius of gyration with one built from a back-to-back section
 * across the gusset and reinforcement. GetIsDouble here returns false, so the base value is used
 * unless a subclass overrides it.
 */
using System;
using MathExtensions;
using MathExtensions.XYZ;
using ConnectionDesignFramework.Database;
using SteelFrameConnectionElements.Drawing._3D;
using SteelFrameConnectionElements.Members;
using SteelFrameConnectionElements.Connector;
using SteelFrameConnectionElements.Definitions;
using SteelFrameConnectionElements.Definitions.Elements;
using SteelFrameConnectionElements.Framework;

namespace SteelFrameConnectionElements.Members
{
    public abstract class DirectBraceI:TDirectlyConnectedBraceDXF
    {
        // ------------------

        private void DrawBraceReinforcement(Id3d d3d, double Sign, bool MembersVisible)
        {
            if (!IsReinforced) return;

            d3d.PushMatrix();

            d3d.RotateAboutX(Rotation);

            // The first move centers the reinforcement plate beside the gusset, at half the gusset
            // plus half the plate. The second adds another half plate to reach its outer face for
            // the weld, and a negative Sign is passed on to the weld.
            d3d.Translate(0, 0, Sign * (GussetPlate.tp + ReinforcementThickness) / 2);
            DrawReinforcement(d3d);

            d3d.Translate(0, 0, Sign * ReinforcementThickness / 2);
            DrawReinforcementWeld(d3d, Sign < 0);

            d3d.PopMatrix();
        }
        
        // ------------------

        protected override double GetBraceFaceThickness()
        {
            return SectionDimentions.tw;
        }

        protected override double GetOutOfPlaneDepth()
        {
            return SectionDimentions.bf;
        }

        protected override double GetSectionCG()
        {
            return 0;
        }

        /// <summary>
        /// Calculate moment of inertia of two channels joint back to back
        /// </summary>
        /// <param name="tg">Gusset Thickness</param>
        /// <param name="tr">Reinforcement Thickness</param>
        protected double GetRadiusOfGyrationYY_DoubleChannelMomentOfInertia(double tg, double tr)
        {
            RSectionDimentionsInfo SectionDimentions = this.SectionDimentions;
            // The result is a moment of inertia, not a radius. One section's terms are shifted by
            // the parallel-axis term to a distance of half the gusset plus the reinforcement plus
            // xg, and the total doubles this for the two members.
            double Areag = 2 * SectionDimentions.bf * SectionDimentions.tf + (SectionDimentions.d - 2 * SectionDimentions.tf) * SectionDimentions.tw;
            double xg = 0.905025631 * (2 * Math.Pow(SectionDimentions.bf, 2) * SectionDimentions.tf + Math.Pow(SectionDimentions.tw, 2) * (SectionDimentions.d - 2 * SectionDimentions.tf)) / (2 * Areag);
            double upg = SectionDimentions.bf * SectionDimentions.tf * (Math.Pow(SectionDimentions.bf, 2) / 12 + Math.Pow((SectionDimentions.bf / 2 - xg), 2));
            double wpg = (SectionDimentions.d - 2 * SectionDimentions.tf) * SectionDimentions.tw * (Math.Pow(SectionDimentions.tw, 2) / 12 + Math.Pow((xg - SectionDimentions.tw / 2), 2));
            double Ig = 0.80853548 * (2 * upg + wpg) + Areag * Math.Pow((tg / 2 + tr + xg), 2);
            double Ig_total = 2 * Ig;
            return Ig_total;
        }

        protected override double GetRadiusOfGyrationYY()
        {
            if (!GetIsDouble())
                return base.GetRadiusOfGyrationYY();

            // The radius of gyration is the square root of that inertia over SectionArea.
            return Math.Sqrt(GetRadiusOfGyrationYY_DoubleChannelMomentOfInertia(GussetPlate.tp, ReinforcementThickness) / SectionArea);
        }

        protected override bool GetIsDouble()
        {
            return false;
        }

        protected override void DrawBrace(Id3d d3d, bool MembersVisible)
        {
            base.DrawBrace(d3d, MembersVisible);

            if(!MembersVisible)return;

            d3d.PushMatrix();

            // The try/finally makes PopMatrix run even if a drawing call throws, keeping the
            // matrix stack balanced.
            try
            {
                d3d.RotateAboutX(Rotation);

                var SectDim = SectionDimentions;

                // The section starts back along the brace by its length on the gusset and sits out
                // of plane by half the gusset plus the reinforcement. That gusset length is also
                // passed to the section drawing.
                d3d.Translate(-DirectlyConnector.GetLengthOnGusset(), 0, GussetPlate.tp / 2+ReinforcementThickness);

                d3d.DrawSectionIWithOneSideCutFlanges(SectDim.d, SectDim.bf, SectDim.bf, SectDim.tw, SectDim.tf, SectDim.tf, 1.5 * SectDim.tf, 1.5 * SectDim.tf, GetDrawingLength(), DirectlyConnector.GetLengthOnGusset());
            }
            finally
            {
                d3d.PopMatrix();
            }

            DrawBraceReinforcement(d3d, 1, MembersVisible);
        }

        protected override void SetConnectorType(ConnectionTypes Value)
        {
            // Value is ignored, and the base always receives ConnectionTypes.Bolted.
            base.SetConnectorType(ConnectionTypes.Bolted);
        }
        
        // ------------------

        public DirectBraceI(Section Section):base(Section)
        {
        }
    }
}
