/*
 * Describes a bolt group for design: its arrangement, spacings, edge distances, the two connected
 * plates and the bolt. Bolt coordinates are regenerated on every GetBoltCoordinates call from the
 * current properties. For a matrix they come from a grid centred at the origin, optionally
 * staggered. For a custom layout they are the custom points shifted so their bounding box is
 * centred at the origin. Ncol and Nrow are settable, so they need to be set before matrix
 * coordinates, counts or spacings are requested. GetSpacingV and GetSpacingH group the bolts into
 * lines within 1 mm and report the largest and smallest gap between neighbours along those lines.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Bentley.GeometryNET;
using Bentley.Structural.Units;
using ConnectionDesignFramework.Database;

 namespace SteelFrameConnectionElements.Design.BoltsGroup
{
    /// <summary>
    /// Data for one connected plate, stored as passed.
    /// </summary>
    public class PlateInfo
    {
        // [Construction]
        public PlateInfo(Material material, double thickness, HoleTypes holeType, SlotDirection vertSlot, PlateComponentType plateType,  int count)
        {
            this.Material = material;
            this.Thickness = thickness;
            this.HoleType = holeType;
            this.VertSlot = vertSlot;
            this.PlateType = plateType;
            this.Count = count;
        }

        /// <summary>
        /// Same as the full constructor with PlateType set to Plate.
        /// </summary>
        public PlateInfo(Material material, double thickness, HoleTypes holeType, SlotDirection vertSlot, int count)
            : this(material, thickness, holeType, vertSlot, PlateComponentType.Plate, count)
        {
        }

        
        // [Properties]
        public Material Material { get;}

        public double Thickness { get; private set; }

        public HoleTypes HoleType { get; private set; }

        public SlotDirection VertSlot { get; private set; }

        public PlateComponentType PlateType { get; private set; }

        public int Count { get; private set; }
    }
    
    
    public class BoltsGroupDesignInfo
    {    
        // [Hidden]
        private bool IsStaggered()
        {
            // Staggering takes effect only with at least two columns and three rows. Otherwise
            // Staggered is ignored and the full grid is produced.
            return this.Staggered && this.Ncol > 1 && this.Nrow > 2;
        }
        
        
        private IReadOnlyList<DPoint2d> GetBoltsFromMatrix()
        {
            List<DPoint2d> bolts = new List<DPoint2d>();

            // The grid is centred at the origin. Three columns at SpaH 80 give x = -80, 0 and 80.
            // Row 0 is the top (y = +lengthV/2), and later rows go down.
            double lengthH = this.SpaH * (this.Ncol - 1);
            double lengthV = this.SpaV * (this.Nrow - 1);

            // Bolts are emitted column by column, top to bottom, which fixes the index of each
            // bolt.
            for (int i = 0; i < this.Ncol; i++)
            {
                for (int j = 0; j < this.Nrow; j++)
                {
                    // Keeps the checkerboard cells where i + j is even. A 3 × 3 grid keeps 5
                    // bolts.
                    if (this.IsStaggered() && (i + j) % 2 != 0)
                        continue;
                    
                    bolts.Add(DPoint2d.FromXY(-lengthH / 2 + i * this.SpaH, lengthV / 2 - j * this.SpaV));
                }
            }

            return bolts;
        }
        
        
        private IReadOnlyList<DPoint2d> GetBoltsFromCustom()
        {
            // Centres on the bounding-box midpoint, not the mean. Points (0,0), (100,0) and
            // (100,60) give a centre of (50,30). An empty list yields an empty result.
            DPoint2d min = DPoint2d.FromXY(double.PositiveInfinity, double.PositiveInfinity);
            DPoint2d max = DPoint2d.FromXY(double.NegativeInfinity, double.NegativeInfinity);
            
            foreach (DPoint2d bolt in this.CustomBolts)
            {
                min.X = Math.Min(min.X, bolt.X);
                min.Y = Math.Min(min.Y, bolt.Y);
                
                max.X = Math.Max(max.X, bolt.X);
                max.Y = Math.Max(max.Y, bolt.Y);
            }
            
            DPoint2d center = 0.5 * (max + min);
            
            // subtract the center, so the points are centered at 0.0
            return this.CustomBolts.Select(x => DPoint2d.FromXY(x.X - center.X, x.Y - center.Y)).ToList();
        }
        
        
        /// <summary>
        /// func maps each bolt so that X is the line key and Y is the position along that line. The
        /// out values stay null unless some line holds at least two bolts.
        /// </summary>
        private void GetSpacings(Func<DPoint2d, DPoint2d> func, out double? maxSpa, out double? minSpa)
        {
            IReadOnlyList<DPoint2d> bolts = this.GetBoltCoordinates();
            
            maxSpa = null;
            minSpa = null;

            if (bolts.Count < 2)
                return;

            // Line keys within 1 mm of each other count as equal; the hash is constant, so
            // near-equal keys always merge.
            Dictionary<double, SortedList<double, DPoint2d>> sortedData = new Dictionary<double, SortedList<double, DPoint2d>>(new DistanceEqualityComparer(1 * GlobalUnitSystem.Length.mm));
            
            // set up sorted pre-sorted data
            foreach (DPoint2d boltCoord in bolts)
            {
                DPoint2d transCoord = func(boltCoord);
                // The first bolt seen within 1 mm of a key creates the line, and its coordinate
                // stands for that line.
                if (!sortedData.ContainsKey(transCoord.X))
                    sortedData.Add(transCoord.X, new SortedList<double, DPoint2d>());
            }
            
            // add coordinates
            foreach (DPoint2d boltCoord in bolts)
            {
                DPoint2d transCoord = func(boltCoord);
                // The lookup uses the tolerance comparer, so it finds the line within 1 mm.
                // SortedList.Add throws if two bolts in one line share the exact same position
                // along it.
                sortedData[transCoord.X].Add(transCoord.Y, boltCoord);
            }

            foreach (KeyValuePair<double, SortedList<double, DPoint2d>> pair in sortedData)
            {
                // minimum two values
                for (int i = 0; i < pair.Value.Count - 1; i++)
                {
                    // Keys are sorted ascending, so neighbouring gaps are positive. Positions -60,
                    // 20 and 100 give gaps of 80 and 80. Lines with a single bolt add nothing.
                    double dist = pair.Value.Keys[i + 1] - pair.Value.Keys[i];

                    maxSpa = Math.Max(maxSpa ?? double.NegativeInfinity, dist);
                    minSpa = Math.Min(minSpa ?? double.PositiveInfinity, dist);
                }
            }
        }
        
        // [Construction]
        public BoltsGroupDesignInfo(
            ArrangementType arrangementType,
            IReadOnlyList<DPoint2d> customBolts, 
            double spaH, 
            double spaV, 
            double leH, 
            double leV,
            bool staggered, 
            PlateInfo plate1, 
            PlateInfo plate2)
        {
            this.ArrangementType = arrangementType;
            this.CustomBolts = customBolts;
            
            this.SpaH = spaH;
            this.SpaV = spaV;
            this.LeH = leH;
            this.LeV = leV;
            this.Staggered = staggered;
            this.Plate1 = plate1;
            this.Plate2 = plate2;
        }

        // [Properties]
        public ArrangementType ArrangementType { get; }
        
        public IReadOnlyList<DPoint2d> CustomBolts { get; private set; }
        
        public double SpaH { get; private set; }

        public double SpaV { get; private set; }

        public double LeH { get; private set; }

        public double LeV { get; private set; }

        public bool Staggered { get; private set; }

        public PlateInfo Plate1 { get; }

        public PlateInfo Plate2 { get; private set; }

        public Bolt Bolt { get; set; }

        public int Ncol { get; set; }

        public int Nrow { get; set; }

        // [Actions]
        private class DistanceEqualityComparer : IEqualityComparer<double>
        {
            // [Members]
            private readonly double m_tolerance;


            public DistanceEqualityComparer(double tolerance)
            {
                this.m_tolerance = tolerance;
            }


            /// <summary>
            /// Two values count as equal when they differ by less than the tolerance.
            /// </summary>
            public bool Equals(double x, double y)
            {
                return Math.Abs(x - y) < this.m_tolerance;
            }


            public int GetHashCode(double obj)
            {
                return 0;
            }
        }
        
        
        /// <summary>
        /// Orders doubles, treating values within the tolerance of each other as equal (0).
        /// </summary>
        private class DistanceComparer : IComparer<double>
        {
            // [Members]
            private readonly double m_tolerance;


            public DistanceComparer(double tolerance)
            {
                this.m_tolerance = tolerance;
            }


            public int Compare(double x, double y)
            {
                if (Math.Abs(x - y) < this.m_tolerance)
                    return 0;

                return x > y ? 1 : -1;
            }
        }
        

        /// <summary>
        /// Lines are keyed by X, so the gaps are measured along Y within each column.
        /// </summary>
        public void GetSpacingV(out double? max, out double? min) => this.GetSpacings(p => p, out max, out min);
        
        
        /// <summary>
        /// Swaps the coordinates so lines are keyed by Y and the gaps are measured along X within
        /// each row.
        /// </summary>
        public void GetSpacingH(out double? max, out double? min) => this.GetSpacings(p => DPoint2d.FromXY(p.Y, p.X), out max, out min);

        
        public IReadOnlyList<DPoint2d> GetBoltCoordinates()
        {
            // Any arrangement other than Matrix or Custom throws ArgumentException.
            switch (this.ArrangementType)
            {
                case ArrangementType.Matrix:
                    return this.GetBoltsFromMatrix();
                
                case ArrangementType.Custom:
                    return this.GetBoltsFromCustom();
                
                default:
                    throw new ArgumentException();
            }
        }

        
        public int GetBoltsCount()
        {
            switch (this.ArrangementType)
            {
                case ArrangementType.Matrix:
                    // Subtracts the bolts skipped by staggering, so this matches
                    // GetBoltCoordinates().Count.
                    return this.IsStaggered() ? (this.Ncol * this.Nrow + 1) / 2 : this.Ncol * this.Nrow;
                
                case ArrangementType.Custom:
                    // Counts the raw custom points.
                    return this.CustomBolts.Count;
                
                default:
                    throw new ArgumentException();
            }
        }
        
        
        public double GetMinPlateThickness()
        {
            // Both Plate1 and Plate2 must be set. Returns the thinner of the two.
            return Math.Min(this.Plate1.Thickness, this.Plate2.Thickness);
        }
    }
}
