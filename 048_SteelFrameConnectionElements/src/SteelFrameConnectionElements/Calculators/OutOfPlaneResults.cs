/*
 * Holds the results of one out-of-plane bolt group run: per-bolt forces (X tension, Y shear),
 * neutral axis depth, compression block center X and width, and inertia about the neutral axis.
 * All values are set only by the constructor.
 */
using System.Collections.Generic;

using Bentley.GeometryNET;

namespace SteelFrameConnectionElements.Calculators
{
    public class OutOfPlaneResults
    {
        public OutOfPlaneResults(IReadOnlyList<DVector2d> forces, double neutralAxisDepth, double compressionX, double beff, double inertiaX)
        {
            Forces = forces;
            NeutralAxisDepth = neutralAxisDepth;
            CompressionX = compressionX;
            Beff = beff;
            InertiaX = inertiaX;
        }

        public IReadOnlyList<DVector2d> Forces { get; private set; }
        public double NeutralAxisDepth { get; private set; }

        public double CompressionX { get; private set; }
        public double Beff { get; private set; }
        public double InertiaX { get; private set; }
    }
}
