/*
 * Holds end-plate connection inputs in three read-only value holders. One struct holds the bolt
 * layout, plate thickness and column weld size. A class holds a weld with its length. Another
 * struct holds a plate's material, edge distances, spacings, hole and slot settings, type and
 * size. Each stores its constructor arguments in readonly fields and exposes them through get-only
 * properties, so nothing changes after construction. The weld and plate holders keep the database
 * object itself and read Fexx, Fy and Fu through it on each access rather than copying those
 * values.
 */
namespace NZSConnectionDesign.NZS3404_1997.Design.EndPlateBS
{
    /// <summary>
    /// Being a struct, a default instance has zero thickness, zero bolt counts and zero weld size;
    /// only the constructor sets real values.
    /// </summary>
    internal struct EndPlateBSOptimizableDesignInfo 
    {
        private readonly double m_plateThickness;
        private readonly int m_boltColumns;
        private readonly int m_boltRows;
        private readonly int m_boltsNumberForCircularArray;
        private readonly double m_columnWeldSize;

        /// <summary>
        /// Arguments are stored as given, with no range checks: zero or negative counts and
        /// thicknesses pass through unchanged to the getters.
        /// </summary>
        public EndPlateBSOptimizableDesignInfo(double PlateThickness, int BoltColumns, int BoltRows, int BoltsNumberForCircularArray, double ColumnWeldSize)
        {
            m_plateThickness = PlateThickness;
            m_boltColumns = BoltColumns;
            m_boltRows = BoltRows;
            m_boltsNumberForCircularArray = BoltsNumberForCircularArray;
            m_columnWeldSize = ColumnWeldSize;
        }
        /// <summary>
        /// Gets the end plate thickness.
        /// </summary>
        public double EndPlateThickness
        {
            get { return m_plateThickness; }
        }
        
        /// <summary>
        /// Gets the number of bolt columns.
        /// </summary>
        public int BoltColumns
        {
            get { return m_boltColumns; }
        }

        /// <summary>
        /// Gets the number of bolt rows.
        /// </summary>
        public int BoltRows
        {
            get { return m_boltRows; }
        }
        
        /// <summary>
        /// Determines the number of bolt if bolts are positioned in a circular array.
        /// </summary>
        public int BoltsNumberForCircularArray
        {
            // This count is kept apart from BoltColumns and BoltRows; nothing here ties it to
            // their product.
            get { return m_boltsNumberForCircularArray; }
        }

        /// <summary>
        /// Gets the column weld size.
        /// </summary>
        public double ColumnWeldSize
        {
            get
            {
                return m_columnWeldSize;
            }
        }
    }


    /// <summary>
    /// Keeps the weld object and the length side by side; the length is fixed at construction,
    /// while Fexx is fetched from the weld each time it is read.
    /// </summary>
    internal class EndPlateBSWeldDesignInfo
    {
        private readonly ConnectionDesignFramework.Database.Weld m_weld;
        private readonly double m_length;

        public EndPlateBSWeldDesignInfo(ConnectionDesignFramework.Database.Weld weld, double length)
        {
            m_weld = weld;
            m_length = length;
        }

        /// <summary>
        /// Gets weld length.
        /// </summary>
        public double Length
        {
            get { return m_length; }
        }

        /// <summary>
        /// Gets the weld fexx.
        /// </summary>
        public double Fexx
        {
            get { return m_weld.Fexx; }
        }


    }

    /// <summary>
    /// All values sit in readonly fields, so an instance cannot be altered after construction; a
    /// default instance has zero distances, spacings and sizes.
    /// </summary>
    internal struct PlateDesignInfo 
    {
        private readonly ConnectionDesignFramework.Database.Material m_material;
        private readonly double m_e1;
        private readonly double m_e3;
        private readonly double m_e2;
        private readonly SteelFrameConnectionElements.HoleTypes m_holeType;
        private readonly SteelFrameConnectionElements.SlotDirection m_slotDirection;
        private readonly double m_spaV;
        private readonly double m_spaH;
        private readonly SteelFrameConnectionElements.PlateComponentType m_plateType;
        private readonly double m_width;
        private readonly double m_length;

        /// <summary>
        /// Edge distances come in the order E1, E3, E2 and spacings as SpaV then SpaH, so
        /// positional arguments must follow that order; all are doubles, so a swap compiles and
        /// silently stores the wrong values.
        /// </summary>
        public PlateDesignInfo(ConnectionDesignFramework.Database.Material material, double E1, double E3, double E2, 
            double SpaV, double SpaH, SteelFrameConnectionElements.HoleTypes holeType, 
            SteelFrameConnectionElements.SlotDirection slotDirection, SteelFrameConnectionElements.PlateComponentType plateType,
            double Width, double Length) : this()//This is to make sure all member fields have been initialized by PlateDesignInfo element.
        {
            m_material = material;
            m_e1 = E1;
            m_e3 = E3;
            m_e2 = E2;
            m_spaV = SpaV;
            m_spaH = SpaH;
            m_holeType = holeType;
            m_slotDirection = slotDirection;
            m_plateType = plateType;
            m_width = Width;
            m_length = Length;
        }

        /// <summary>
        /// Gets the plate width.
        /// </summary>
        public double Width
        {
            get { return m_width; }
         }
        /// <summary>
        /// Gets the plate length.
        /// </summary>
        public double Length
        {
            get { return m_length; }
            
        }

        public double E1
        {
            get
            {
                return m_e1;
            }
        }

        /// <summary>
        /// Gets the plate hole type.
        /// </summary>
        public SteelFrameConnectionElements.HoleTypes HoleType
        {
            get { return m_holeType; }
        }

        public SteelFrameConnectionElements.SlotDirection SlotDirection
        {
            get
            {
                return m_slotDirection;
            }
        }
        
        public double E3
        {
            get
            {
                return m_e3;
            }
        }
        
        public double SpaH
        {
            get
            {
                return m_spaH;
            }
        }
        
        public double SpaV
        {
            get
            {
                return m_spaV;
            }
        }
        
        public double E2
        {
            get
            {
                return m_e2;
            }
        }
        
        /// <summary>
        /// Fy and Fu are not stored; they are read from the kept material on every access.
        /// </summary>
        public double Fy
        {
            get
            {
                return m_material.Fy;
            }
        }
        
        public double Fu
        {
            get
            {
                return m_material.Fu;
            }
        }

        /// <summary>
        /// Gets the plate type.
        /// </summary>
        public SteelFrameConnectionElements.PlateComponentType PlateType
        {
            get { return m_plateType; }
        }
    }
}
