/*
 * Draws a diagnostic picture of a bolt-group result through an IGfx drawer. The constructor copies
 * the bolt and force lists into arrays and keeps the per-bolt Ri and Theta values as parallel
 * arrays. It also takes the resultant, the elastic centre, the instantaneous centre and a display
 * length, packed in RBoltGroupEngineDrawerData. Draw paints the bolts in aqua with a scaled line
 * per bolt, the resultant in red, the elastic centre in yellow, the instantaneous centre in
 * fuchsia and the force points in lime.
 */
using System.Collections.Generic;
using XYZ = MathExtensions.XYZ;
using General.Core.Drawing;
using MathExtensions;
using SteelFrameConnectionElements.Calculators;
using SteelFrameConnectionElements.Drawing._2D;

namespace SteelFrameConnectionElements.Design.Drawing
{
    public class TBoltGroupEngineDrawer
    {
        private readonly IGfx mGfxDrawer;
        private RBolt[] FBolts;
        private readonly double[] FTheta;
        private RForce[] FForces;
        private readonly double[] FRi;
        private readonly double FMaxDistance;
        private RForce FResultant;
        private readonly XYZ.xyz FElasticCenter;
        private readonly XYZ.xyz FInstantaneousCenter;

        /// <summary>
        /// Copies into a new array sized to the list, so later additions or removals on the
        /// caller's list do not change what Draw shows.
        /// </summary>
        public void AssignBolts(List<RBolt> Bolts)
        {
            FBolts = new RBolt[Bolts.Count];
            for (var i = 0; i < Bolts.Count; i++)
                FBolts[i] = Bolts[i];
        }

        public void AssignForces(List<RForce> Forces)
        {
            FForces = new RForce[Forces.Count];
            for (var i = 0; i < Forces.Count; i++)
                FForces[i] = Forces[i];
        }

        public TBoltGroupEngineDrawer(IGfx GfxDrawer, List<RBolt> Bolts, List<RForce> Forces, double[] Ri, double[] Theta, RBoltGroupEngineDrawerData Data)
        {
            mGfxDrawer = GfxDrawer;
            AssignBolts(Bolts);
            AssignForces(Forces);
            FTheta = Theta;
            FRi = Ri;
            FMaxDistance = Data.MaxDistance;
            FResultant = Data.Resultant;
            FElasticCenter = Data.ElasticCenter;
            FInstantaneousCenter = Data.InstantaneousCenter;
        }

        public void Draw()
        {
            mGfxDrawer.Color(RGBAColor.Aqua);
            for (var i = 0; i < FBolts.Length; i++)
                mGfxDrawer.Point(FBolts[i].x, FBolts[i].y, 5);

            // Ri and Theta are read at each bolt index, so both must have at least as many entries
            // as there are bolts. Theta is in radians and is converted to degrees for
            // RotateAboutZ.
            for (var i = 0; i < FBolts.Length; i++)
            {
                mGfxDrawer.PushMatrix();
                mGfxDrawer.Translate(FBolts[i].x, FBolts[i].y);
                mGfxDrawer.RotateAboutZ(MathEx.RadToDeg(FTheta[i]));
                // The length is Ri[i] scaled by MaxDistance / Resultant.P, so a bolt whose Ri
                // equals P is drawn MaxDistance long. For example, Ri = 20, P = 80 and MaxDistance
                // = 100 give a length of 25. A zero P yields an infinite or NaN length, because
                // double division does not throw.
                mGfxDrawer.Line(XYZ.xyz.ZERO, new XYZ.xyz(FRi[i] * FMaxDistance / FResultant.P, 0));
                // Popping restores the transform, so the next bolt's translation starts from the
                // original origin rather than from this bolt.
                mGfxDrawer.PopMatrix();
            }

            mGfxDrawer.Color(RGBAColor.Red);
            mGfxDrawer.Point(FResultant.x, FResultant.y, 5);
            mGfxDrawer.PushMatrix();
            mGfxDrawer.Translate(FResultant.x, FResultant.y);
            mGfxDrawer.RotateAboutZ(MathEx.RadToDeg(FResultant.Beta));
            // The resultant line is drawn unscaled at MaxDistance, the same reference length that
            // the bolt lines are scaled against.
            mGfxDrawer.Line(XYZ.xyz.ZERO, new XYZ.xyz(FMaxDistance, 0));
            mGfxDrawer.PopMatrix();

            mGfxDrawer.Color(RGBAColor.Yellow);
            mGfxDrawer.Point(FElasticCenter, 5);

            mGfxDrawer.Color(RGBAColor.Fuchsia);
            mGfxDrawer.Point(FInstantaneousCenter, 5);
            mGfxDrawer.Color(RGBAColor.Lime);

            for (var i = 0; i < FForces.Length; i++)
                mGfxDrawer.Point(FForces[i].x, FForces[i].y, 5);
        }
    }

    /// <summary>
    /// Immutable bundle of the scalar and point inputs, passed whole to the drawer constructor.
    /// </summary>
    public struct RBoltGroupEngineDrawerData
    {
        private readonly double FMaxDistance;
        private readonly RForce FResultant;
        private readonly XYZ.xyz FElasticCenter;
        private readonly XYZ.xyz FInstantaneousCenter;

        public RBoltGroupEngineDrawerData(double MaxDistance, RForce Resultant, XYZ.xyz ElasticCenter, XYZ.xyz InstantaneousCenter)
        {
            FMaxDistance = MaxDistance;
            FResultant = Resultant;
            FElasticCenter = ElasticCenter;
            FInstantaneousCenter = InstantaneousCenter;
        }

        public double MaxDistance { get { return FMaxDistance; } }
        public RForce Resultant { get { return FResultant; } }
        public XYZ.xyz ElasticCenter { get { return FElasticCenter; } }
        public XYZ.xyz InstantaneousCenter { get { return FInstantaneousCenter; } }
    }
}
