using System;
using System.Collections.Generic;
using System.Linq;
using ConnectionDesignFramework.Database;
using MathExtensions;
using MathExtensions.XYZ;


namespace SteelFrameConnectionElements.Definitions.Connectors
{
    /// <summary>
    /// Base abstract class used to hold geometric information about analysis geometry, used for 
    /// perfoming plate to base design stiffness calculations.
    /// </summary>
    public abstract class BasePlateBaseAnalysisGeometryInfo
    {
        // Concrete support information (metrics and geometry)
        readonly ConcreteSupportGeometry m_concreteSupportGeometry;
        // function used to retrieve the coordinates of anchors
        readonly TOnGetCoordinates m_anchorCoordinates;
        // geometric information about the anchors
        readonly AnchorsGeometry m_anchorBase;
        /// <summary>
        /// Set only by the copy constructor. A transposed instance rotates its anchors and openings
        /// and rejects new openings.
        /// </summary>
        readonly bool m_transposed;

        /// <summary>
        /// Curves are built once and cached. The flag starts false in both constructors, so the
        /// first curve request builds them.
        /// </summary>
        bool m_validCurves;
        /// <summary>
        /// returns the area of the base plate for which stiffness calculations will be performed
        /// </summary>
        protected abstract double GetArea();
        /// <summary>
        /// Returns the metal plate curve when orientation is 0 degrees, ie placed on the xy plane
        /// </summary>
        protected abstract MathExtensions.XYZ.xyz[] GetPlateCurve();
        // collection of openings, ie column outer and inner shape of tube section (if they exist)
        List<xyz[]> m_openings = new List<xyz[]>();
        // collection of curves 
        List<xyz[]> m_curves = new List<xyz[]>();

        
        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="ConcreteSupportGeometry">metrics and geometric information about the concrete support </param>
        /// <param name="AnchorCoordinates">function used to retrieve the coordinates of anchors</param>
        /// <param name="AnchorBase">geometric information about anchors</param>
        public BasePlateBaseAnalysisGeometryInfo(ConcreteSupportGeometry ConcreteSupportGeometry, TOnGetCoordinates AnchorCoordinates, AnchorsGeometry AnchorBase)
        {
            // The support geometry and anchor data are stored as given, without copying.
            m_concreteSupportGeometry = ConcreteSupportGeometry;
            m_anchorCoordinates = AnchorCoordinates;
            m_anchorBase = AnchorBase;
            m_transposed = false;
        }
        /// <summary>
        /// Constructor, which sets this instance to a new object representing the tranposed info of the provided instance
        /// Graphically, this results in a new object whose axes is swapped and whose center information is rotated by 90 degrees in plane
        /// </summary>
        public BasePlateBaseAnalysisGeometryInfo(BasePlateBaseAnalysisGeometryInfo BasePlateGeometricInfo)
        {
            // The support geometry is copied, but the anchor delegate and anchor data are shared
            // with the source instance.
            m_concreteSupportGeometry = new ConcreteSupportGeometry(BasePlateGeometricInfo.m_concreteSupportGeometry);
            m_anchorCoordinates = BasePlateGeometricInfo.m_anchorCoordinates;
            m_anchorBase = BasePlateGeometricInfo.m_anchorBase;
            m_validCurves = false;
            // Openings are not copied from the source, so a transposed instance starts with none.
            m_transposed = true;
        }
        double GetConcreteArea() => m_concreteSupportGeometry.EffectiveArea;
        /// <summary>
        /// In a transposed instance the anchors are rotated by -90 degrees about z, while openings
        /// are rotated by +90. The delegate is called each time, so results follow its current
        /// output.
        /// </summary>
        xyz[] GetAnchorCoordinates()
        {
            // The delegate may return null. Null is passed on unchanged, with no rotation.
            if((m_transposed)&&(m_anchorCoordinates() != null))
                return MathXYZ.RotateAboutZ(-90, m_anchorCoordinates());
            return m_anchorCoordinates();
        }
        xyz[] GetSupportCoordinates() => m_concreteSupportGeometry.Coordinates;
        double GetSupportDepth() => m_concreteSupportGeometry.Thickness;
        /// <summary>
        /// A null result from the delegate counts as zero anchors.
        /// </summary>
        int GetAnchorCount()
        {
            if (m_anchorCoordinates() == null) return 0;
            return m_anchorCoordinates().Length;
        }
        double GetAnchorDiameter() => m_anchorBase.Anchor.Diameter;
        double GetAnchorEffectiveDepth() => m_anchorBase.EffectiveLength;
        /// <summary>
        /// Returns the plate outline first, then one curve per opening.
        /// </summary>
        xyz[][] GetCurves() 
        {
            CalculateCurves();
            return m_curves.ToArray();
        }

        /// <summary>
        /// Calculates the plate and opening curves for faster retrieval
        /// </summary>
        void CalculateCurves()
        {
            if (m_validCurves) return;
            // add the plate curve
            m_curves.Add(GetPlateCurve());
            if(m_openings.Count > 0)
            {
                foreach(var c in m_openings)
                {
                    xyz[] temp = c;
                    // Openings are rotated opposite to the anchors, +90 versus -90, when the
                    // instance is transposed.
                    if (m_transposed)
                        temp = MathXYZ.RotateAboutZ(90, c);
                    List<xyz> rClip = new List<xyz>();

                    // Points are added in reverse of the input order, so each opening is stored
                    // with its winding flipped relative to how it was given.
                    for (int i = 0; i < temp.Length; i++)
                    {
                        rClip.Add(c[temp.Length - 1 - i]);
                    }

                    m_curves.Add(rClip.ToArray());
                }
            }
            // Marks the cache as built. Adding an opening resets this flag to false.
            m_validCurves = true;
        }

        /// <summary>
        /// gets the area of the design base plate used in the calculation of flexibility of the plate to base connector
        /// </summary>
        public double Area { get => GetArea(); }
        /// <summary>
        /// Gets the coordinates of all anchors used within the connector
        /// </summary>
        public xyz[] AnchorCoordinates { get => GetAnchorCoordinates(); }
        /// <summary>
        /// Gets the coordinates of the support, i.e the left column or socket.
        /// </summary>
        public xyz[] SupportCoordinates { get => GetSupportCoordinates();  }
        /// <summary>
        /// gets the number of anchors used within the connector 
        /// </summary>
        public int AnchorCount { get => GetAnchorCount(); }
        /// <summary>
        /// gets the net area of one anchor used in the connector
        /// </summary>
        public double AnchorArea { get => m_anchorBase.Anchor.Area;}
        /// <summary>
        /// Gets the area of the cocnrete support
        /// </summary>
        public double ConcreteArea { get => GetConcreteArea(); }
        /// <summary>
        /// Gets the effective depth of anchors
        /// </summary>
        public double AnchorEffectiveDepth { get => GetAnchorEffectiveDepth(); }
        /// <summary>
        /// Gets the diameter of one anchor used within the connector
        /// </summary>
        public double AnchorDiameter  { get => GetAnchorDiameter(); }
        /// <summary>
        /// Gets the depth of the cocnrete support in direction orthogonal to the direction of the axial load
        /// </summary>
        public double SupportDepth { get => GetSupportDepth(); }
        /// <summary>
        /// gets the number of allowable curves, this is 1 plus the number of openings, if any
        /// </summary>
        public int PlateCurvesCount { get => GetPlateCurvesCount(); }
        /// <summary>
        /// Gets the number of allowable curves
        /// </summary>
        int GetPlateCurvesCount()
        {
            CalculateCurves();
            return m_curves.Count;
        }
        /// <summary>
        /// Gets the curves of the design plate and its openings
        /// </summary>
        public xyz[][] PlateCurvesPoint { get => GetCurves(); }
        /// <summary>
        /// Adds an opening to the current design plate
        /// </summary>
        /// <param name="opening">the xy coordinates of the opening in lca </param>
        public void AddOpening(xyz[] opening)
        {
            if(m_transposed)
            {
                // A transposed instance is a derived view, so adding an opening to it is refused.
                throw new ArgumentException(); // transposed objects can not be changed
            }
            // Null inputs and shapes with 3 points or fewer are skipped without any error.
            if (opening != null && opening.Length > 3)
            {
                m_openings.Add(opening);
                m_curves.Clear();
                m_validCurves = false;
            }
        }
    }

    /// <summary>
    /// class used to store information about the a circular base plate which will be used for analysis of its 
    /// stiffness
    /// </summary>
    public class BasePlateCircularAnalysisGeometryInfo : BasePlateBaseAnalysisGeometryInfo
    {

        /// <summary>
        /// A circular plate is described by its diameter alone. Its outline is centred on the local
        /// origin.
        /// </summary>
        readonly double m_diameter;
        /// <summary>
        /// returns the area of the plate using diameter information
        /// </summary>
        protected override double GetArea()
        {
            // For example, a diameter of 400 gives π·400²/4 ≈ 125664.
            return Math.PI * MathEx.Sqr(m_diameter) / 4;
        }
        /// <summary>
        /// returns a circle curves with radius equal to half of m_Diamter
        /// </summary>
        protected override xyz[] GetPlateCurve()
        {
            List<xyz> temp = new List<xyz>();
            // The circle is approximated by 32 points spaced 11.25 degrees apart, starting on the
            // +x axis and running counter-clockwise. The first point is not repeated at the end.
            int n = 32;
            double max = 360 / (double)n;
            double r = m_diameter / 2;
            for (int i = 0; i < n; i++)
                temp.Add(new xyz(r * Math.Cos(i * MathEx.DegToRad(max)), r * Math.Sin(i * MathEx.DegToRad(max))));
            return temp.ToArray();
        }

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="Diameter">the diameter of this instance</param>
        /// <param name="ConcreteSupportGeometry">metric and geometric information about concreter support</param>
        /// <param name="AnchorCoordinates">function used to get coordinates of anchors</param>
        /// <param name="AnchorBase">informaiton about anchors used in design</param>
        public BasePlateCircularAnalysisGeometryInfo(double Diameter, ConcreteSupportGeometry ConcreteSupportGeometry, TOnGetCoordinates AnchorCoordinates, AnchorsGeometry AnchorBase) :
            base(ConcreteSupportGeometry, AnchorCoordinates, AnchorBase)
        {
            m_diameter = Diameter;
        }
        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="BasePlateGeometricInfo">instance of this class from which this constructor is generated</param>
        public BasePlateCircularAnalysisGeometryInfo(BasePlateCircularAnalysisGeometryInfo BasePlateGeometricInfo) : 
                            base(BasePlateGeometricInfo)
        {
            // A circle is unchanged by a 90 degree turn, so the diameter is copied as is.
            m_diameter = BasePlateGeometricInfo.m_diameter;
        }
    }


    /// <summary>
    /// Class used to hold all base geometric information about a rectangular base plate used in attaching column to a support
    /// This is used when performing any flexibility or stiffness connector calculations
    /// </summary>
    public class BasePlateRectangularAnalysisGeometryInfo : BasePlateBaseAnalysisGeometryInfo
    {
        /// <summary>
        /// value of the length of the design plate
        /// </summary>
        readonly double m_length;
        /// <summary>
        /// value of the width of the design plate
        /// </summary>
        readonly double m_width;
        /// <summary>
        /// returns the area of the plate
        /// </summary>
        protected override double GetArea()
        {
            // plate area 
            return m_length * m_width;
        }
        /// <summary>
        /// return a list of curves in LCS (local coordiante system) in the xy plane which represent the outer curve of the design plate
        /// </summary>
        protected override xyz[] GetPlateCurve()
        {
            // The corners run counter-clockwise from the bottom-left, centred on the origin, with
            // width along x and length along y. For example, width 200 and length 300 give corners
            // from (-100,-150) to (100,150).
            return new List<xyz>()
            {
                new xyz(-m_width / 2, -m_length / 2),
                new xyz(m_width / 2, -m_length / 2),
                new xyz(m_width / 2, m_length / 2),
                new xyz(-m_width / 2, m_length / 2),
            }.ToArray();
        }

        /// <summary>
        /// constructor
        /// </summary>
        /// <param name="Length">lenght of the plate</param>
        /// <param name="Width">width of the plate</param>
        /// <param name="ConcreteSupportGeometry">Concerte suppport metric and geometric information</param>
        /// <param name="AnchorCoordinates">function use to retrieve anchor coordinates</param>
        public BasePlateRectangularAnalysisGeometryInfo(double Length, double Width, ConcreteSupportGeometry ConcreteSupportGeometry, TOnGetCoordinates AnchorCoordinates, AnchorsGeometry AnchorBase) :
            base(ConcreteSupportGeometry, AnchorCoordinates, AnchorBase)
        {
            m_length = Length;
            m_width = Width;
        }
        /// <summary>
        /// contructor
        /// </summary>
        public BasePlateRectangularAnalysisGeometryInfo(BasePlateRectangularAnalysisGeometryInfo BasePlateGeometricInfo) : 
                            base(BasePlateGeometricInfo)
        {
                // Transposing swaps length and width, so the outline matches the axes rotated by
                // 90 degrees.
                m_length = BasePlateGeometricInfo.m_width;
                m_width = BasePlateGeometricInfo.m_length;
        }

    }

    /// <summary>
    /// class containing geometric information about anchors used in the connector.
    /// Used for connector stiffness calculations only
    /// </summary>
    public struct AnchorsGeometry
    {
        readonly double m_effectiveLength;
        readonly Anchor m_anchor;
        /// <summary>
        /// constructor
        /// </summary>
        /// <param name="AnchorLength">the effective length, ie the length which allows deformation of the anchor</param>
        /// <param name="Anchor">the anchor bolt</param>
        public AnchorsGeometry(double AnchorLength, Anchor Anchor)
        {
            m_effectiveLength = AnchorLength;
            m_anchor = Anchor;
        }
        /// <summary>
        /// Gets the effecive length of the anchor
        /// </summary>
        public double EffectiveLength { get { return m_effectiveLength; } }
        /// <summary>
        /// gets the anchor bolt information
        /// </summary>
        public Anchor Anchor { get { return m_anchor; } }
    }
}
