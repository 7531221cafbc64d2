/*
 * Builds a WPF 3D cube of edge length mSize from six copies of one square mesh, each turned into
 * place by its own rotation. The constructor fixes the size. ModelVisual creates the meshes
 * through Face, applies each face's rotation followed by the caller's scale, and wraps all six in
 * one Model3DGroup inside a ModelVisual3D. All faces share the same Material and ScaleTransform3D
 * instances.
 */
using System.Windows.Media;
using System.Windows.Media.Media3D;

namespace General.DesktopControls.ModelImage
{
    class Cube
    {
        /// <summary>
        /// Edge length used both for the square's vertices and for the rotation centres; it is set
        /// once in the constructor.
        /// </summary>
        private readonly double mSize;


        #region Subs and Functions

        /// <summary>
        /// Returns a new square mesh on the z=0 plane spanning 0..mSize in x and y, made of two
        /// triangles.
        /// </summary>
        private Geometry3D Face()
        {
            MeshGeometry3D Face = new MeshGeometry3D();

            // You can use several normals to shade faces with normal map
            Vector3DCollection Normals = new Vector3DCollection();
            Normals.Add(new Vector3D(0, 0, -1)); // Normal to face 0
            Normals.Add(new Vector3D(0, 0, -1)); // Normal to face 0
            Normals.Add(new Vector3D(0, 0, -1)); // Normal to face 0
            Normals.Add(new Vector3D(0, 0, -1)); // Normal to face 0

            Point3DCollection Vertices = new Point3DCollection();
            Vertices.Add(new Point3D(0, 0, 0)); // 0 = Left Bottom
            Vertices.Add(new Point3D(mSize, 0, 0)); // 1 = Right Bottom
            Vertices.Add(new Point3D(mSize, mSize, 0)); // 2 = Right top
            Vertices.Add(new Point3D(0, mSize, 0)); // 3 = Left top

            // Both triangles wind clockwise when seen from +z, so their front side faces -z and
            // matches the normals.
            Int32Collection Triangles = new Int32Collection();
            Triangles.Add(2); // First Face Triangle1
            Triangles.Add(1); // First Face Triangle2
            Triangles.Add(0); // First Face Triangle3
            Triangles.Add(3); // First Face Triangle4
            Triangles.Add(2); // First Face Triangle5
            Triangles.Add(0); // First Face Triangle6

            Face.Normals = Normals;
            Face.Positions = Vertices;
            Face.TriangleIndices = Triangles;

            return Face;
        }
        #endregion

        public Cube(double Size)
        {
            mSize = Size;
        }

        public ModelVisual3D ModelVisual(Material Material, ScaleTransform3D ScaleTransform)
        {
            // Index 0 leaves the square at z=0. Indices 1 and 2 tip it about an x-parallel axis,
            // and 3 and 4 about a y-parallel axis. Index 5 turns it 180° about y: relative to the
            // centre (mSize/2, 0, mSize/2), (0,0,0) maps to (mSize,0,mSize), so that face lands on
            // z=mSize.
            RotateTransform3D[] Transform3Ds = new RotateTransform3D[6]
            {
                new RotateTransform3D(),
                new RotateTransform3D(new AxisAngleRotation3D(new Vector3D(1, 0, 0), 90), new Point3D(0, mSize / 2, mSize / 2)),
                new RotateTransform3D(new AxisAngleRotation3D(new Vector3D(1, 0, 0), -90), new Point3D(0, mSize / 2, mSize / 2)),
                new RotateTransform3D(new AxisAngleRotation3D(new Vector3D(0, 1, 0), 90), new Point3D(mSize / 2, 0, mSize / 2)),
                new RotateTransform3D(new AxisAngleRotation3D(new Vector3D(0, 1, 0), -90), new Point3D(mSize / 2, 0, mSize / 2)),
                new RotateTransform3D(new AxisAngleRotation3D(new Vector3D(0, 1, 0), 180), new Point3D(mSize / 2, 0, mSize / 2)),
            };

            GeometryModel3D[] Faces = new GeometryModel3D[6];

            for (int i = 0; i < 6; i++)
            {
                // Face() is called once per face, so each model gets its own mesh.
                Faces[i] = new GeometryModel3D(Face(), Material);
            }

            for (int i = 0; i < 6; i++)
            {
                // Group children apply in order, so each face is rotated into place before the
                // shared scale is applied. Changing that one ScaleTransform later rescales all six
                // faces together.
                Transform3DGroup Transform3DGroup = new Transform3DGroup();

                Transform3DGroup.Children.Add(Transform3Ds[i]);
                Transform3DGroup.Children.Add(ScaleTransform);
                Faces[i].Transform = Transform3DGroup;
            }

            Model3DGroup Model3DGroup = new Model3DGroup();

            for (int i = 0; i < 6; i++)
            {
                Model3DGroup.Children.Add(Faces[i]);
            }

            ModelVisual3D Cube = new ModelVisual3D();
            Cube.Content = Model3DGroup;

            return Cube;
        }
    }
}
