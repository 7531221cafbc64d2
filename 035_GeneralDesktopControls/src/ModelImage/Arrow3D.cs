using System;
using System.Windows.Media;
using System.Windows.Media.Media3D;

namespace General.DesktopControls.ModelImage
{
    /// <summary>
    /// Builds an arrow along +Y from the origin: a cylinder body of BodyHeight and BodyRadius and
    /// a cone head of HeadHeight and HeadRadius on top of it, each round divided in Divisions.
    /// </summary>
    class Arrow3D
    {
        private readonly int mDivisions;

        public Arrow3D(double HeadHeight, double HeadRadius, double BodyHeight, double BodyRadius, int Divisions)
        {
            this.HeadHeight = HeadHeight;
            this.HeadRadius = HeadRadius;
            this.BodyHeight = BodyHeight;
            this.BodyRadius = BodyRadius;
            mDivisions = Divisions;
        }

        public double HeadHeight { get; private set; }
        public double HeadRadius { get; private set; }
        public double BodyHeight { get; private set; }
        public double BodyRadius { get; private set; }

        #region Subs and Functions

        private Point3D RoundPoint(double Radius, double Y, int Division)
        {
            double angle = 2.0 * Math.PI * Division / mDivisions;
            return new Point3D(Radius * Math.Cos(angle), Y, -Radius * Math.Sin(angle));
        }

        /// <summary>
        /// Adds the triangle a-b-c, wound counterclockwise seen from outside the arrow.
        /// </summary>
        private static void AddTriangle(MeshGeometry3D Mesh, Point3D a, Point3D b, Point3D c)
        {
            int index = Mesh.Positions.Count;
            Mesh.Positions.Add(a);
            Mesh.Positions.Add(b);
            Mesh.Positions.Add(c);
            Mesh.TriangleIndices.Add(index);
            Mesh.TriangleIndices.Add(index + 1);
            Mesh.TriangleIndices.Add(index + 2);
        }

        private Geometry3D Mesh()
        {
            MeshGeometry3D mesh = new MeshGeometry3D();
            Point3D bottom = new Point3D(0, 0, 0);
            Point3D top = new Point3D(0, BodyHeight + HeadHeight, 0);
            Point3D headBase = new Point3D(0, BodyHeight, 0);

            for (int i = 0; i < mDivisions; i++)
            {
                // Body: bottom cap and side
                Point3D b0 = RoundPoint(BodyRadius, 0, i), b1 = RoundPoint(BodyRadius, 0, i + 1);
                Point3D t0 = RoundPoint(BodyRadius, BodyHeight, i), t1 = RoundPoint(BodyRadius, BodyHeight, i + 1);
                AddTriangle(mesh, bottom, b1, b0);
                AddTriangle(mesh, b0, b1, t1);
                AddTriangle(mesh, b0, t1, t0);

                // Head: base ring and cone
                Point3D h0 = RoundPoint(HeadRadius, BodyHeight, i), h1 = RoundPoint(HeadRadius, BodyHeight, i + 1);
                AddTriangle(mesh, headBase, h1, h0);
                AddTriangle(mesh, h0, h1, top);
            }
            return mesh;
        }
        #endregion

        public ModelVisual3D ModelVisual(Material Material, Transform3D Transform)
        {
            GeometryModel3D model = new GeometryModel3D(Mesh(), Material);
            // The back material lets the transparent pointers be hit from either side.
            model.BackMaterial = Material;

            ModelVisual3D arrow = new ModelVisual3D();
            arrow.Content = model;
            arrow.Transform = Transform;

            return arrow;
        }
    }
}
