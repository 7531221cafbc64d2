/*
 * Models section shapes whose properties come from an outside data source through callbacks. The
 * abstract Section keeps area, second moments, section moduli and rz in fields that stay unset
 * until a getter calls ValidateData. ValidateData runs the loader, lets a subclass check the
 * values, and marks the cache valid until Invalidate is called. Each subclass registers a private
 * adapter through AssignOnGetSectionData in its constructor. The adapter forwards to the
 * subclass's typed delegate, which fills the shared properties and the shape's own dimensions in
 * one call, and the subclass builds the outline polylines that Border returns from those
 * dimensions.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using MathExtensions.XYZ;
using XYZ = MathExtensions.XYZ;
using MathExtensions;
using Bentley.Structural.Units;
using General.DataRepository;

namespace ConnectionDesignFramework.Database
{
    /// <summary>
    /// Base for every shape here: holds the cached properties, the validity flag and the loader
    /// callback, and declares the dimension getters that each shape overrides or leaves at 0.0.
    /// </summary>
    public abstract class Section : Article
    {
        /// <summary>
        /// Cached properties, written only by ValidateData through the loader's out parameters;
        /// read them through the getters so the cache is filled first.
        /// </summary>
        private double mArea;
        private double mIxx;
        private double mIyy;
        private double mSxx;
        private double mSyy;
        private double mZxx;
        private double mZyy;
        private double mrz;
        /// <summary>
        /// False after construction and after Invalidate; while it is false, the next getter that
        /// calls ValidateData reloads every cached value.
        /// </summary>
        private bool mValid;
        /// <summary>
        /// Loader set by AssignOnGetSectionData; while it is null, ValidateData leaves every cached
        /// property at 0.0.
        /// </summary>
        private GetSectionDataDelegate mOnGetSectionData;

        protected abstract SectionShapes GetShape();

        #region Property getters that should be overriden by inherited classes

        /// <summary>
        /// Each shape maps Depth and Width to its own dimensions, for example d and bf for a
        /// channel, or a and b for a rectangular hollow section.
        /// </summary>
        protected abstract double GetDepth();

        protected abstract double GetWidth();

        /// <summary>
        /// Returns one point array per outline: two rings for the hollow sections, and two channels
        /// for SectionI2C.
        /// </summary>
        protected abstract XYZ.xyz[][] GetBorder();

        #endregion

        #region Property getters that call ValidateData
 
        /// <summary>
        /// Each of these getters fills the cache on first use, so reading Area after Invalidate
        /// triggers a fresh call to the loader.
        /// </summary>
        private double GetArea()
        {
            ValidateData();
            return mArea;
        }

        private double GetIxx()
        {
            ValidateData();
            return mIxx;
        }

        private double GetIyy()
        {
            ValidateData();
            return mIyy;
        }

        private double GetSxx()
        {
            ValidateData();
            return mSxx;
        }

        private double GetSyy()
        {
            ValidateData();
            return mSyy;
        }

        private double GetZxx()
        {
            ValidateData();
            return mZxx;
        }


        private double GetZyy()
        {
            ValidateData();
            return mZyy;
        }

        private double GetRz()
        {
            ValidateData();
            return mrz;
        }

        /// <summary>
        /// Zeroes the cache before each reload, so that without a loader the properties read as 0.0
        /// rather than keeping the values from before Invalidate.
        /// </summary>
        private void RestoreDefaultValues()
        {
            mArea = 0.0;
            mIxx = 0.0;
            mIyy = 0.0;
            mSxx = 0.0;
            mSyy = 0.0;
            mZxx = 0.0;
            mZyy = 0.0;
            mrz = 0.0;
        }

        #endregion

        #region Property getters that should be overriden by inherited classes, otherwise return default value 0.0

        /// <summary>
        /// Dimensions a shape does not have read as 0.0; for example, bfTop on a channel returns
        /// 0.0 rather than failing.
        /// </summary>
        protected virtual double GetD()
        {
            return 0.0;
        }
       
        protected virtual double GetTw()
        {
            return 0.0;
        }

        protected virtual double GetBf()
        {
            return 0.0;
        }
      
        protected virtual double GetTf()
        {
            return 0.0;
        }

        protected virtual double GetT()
        {
            return 0.0;
        }
        
        protected virtual double GetK()
        {
            return 0.0;
        }

        protected virtual double GetK1()
        {
            return 0.0;
        }
        protected virtual double GetBfTop()
        {
            return 0.0;
        }
           
        protected virtual double GetTfTop()
        {
            return 0.0;
        }

        protected virtual double GetBfBot()
        {
            return 0.0;
        }
        
        protected virtual double GetTfBot()
        {
            return 0.0;
        }

        protected virtual double GetCg()
        {
            return 0.0;
        }
       
        protected virtual double GetA()
        {
            return 0.0;
        }
        
        protected virtual double GetB()
        {
            return 0.0;
        }

        protected virtual double GetCgx()
        {
            return 0.0;
        }
    
        protected virtual double GetCgy()
        {
            return 0.0;
        }

        protected virtual double GetR()
        {
            return 0.0;
        }

        protected virtual double GetThickestElement()
        {
            return 0.0;
        }

        protected virtual double GetKTop()
        {
            return 0.0;
        }

        protected virtual double GetKBot()
        {
            return 0.0;
        }

        #endregion

        /// <summary>
        /// Fills the cache only when mValid is false. It zeroes all values, calls the loader, runs
        /// ValidateCalculatedData, then sets the flag. Once the cache is valid, the call returns at
        /// once, which is why every loaded getter calls it.
        /// </summary>
        protected void ValidateData()
        {         
            if (mValid)
                return;

            RestoreDefaultValues();

            // The loader writes straight into the cached fields through its out parameters, and
            // subclass adapters fill their dimension fields during this same call.
            if (mOnGetSectionData != null)
                mOnGetSectionData(this,out mArea,out mIxx,out mIyy, out mSxx,out mSyy, out mZxx,out mZyy, out mrz);
            
            // mValid is still false here, so an override of ValidateCalculatedData that reads a
            // getter calling ValidateData would start the load again.
            ValidateCalculatedData();
            // Set only after the loader and the check finish, so if either throws, the next getter
            // retries the whole load.
            mValid = true;
        } 

        /// <summary>
        /// Subclass constructors call this with their private adapter; until then ValidateData has
        /// no loader.
        /// </summary>
        protected void AssignOnGetSectionData(GetSectionDataDelegate OnGetSectionData)
        {
            mOnGetSectionData = OnGetSectionData;
        }

        /// <summary>
        /// Leaves the cache invalid so that the first property read runs the loader.
        /// </summary>
        public Section(int DataBaseIndex, int TableIndex, int ID, string Name)
            :base(Name, ID, TableIndex, DataBaseIndex)
        {
            mValid = false;
        }


        #region Navigation functions   -- these show returning cast articles instead of base article

        /// <summary>
        /// Return the first section article of child section class
        /// </summary>
        /// <returns> First Section of class cast from base class Article</returns>
        public new Section First()
        {
            // Uses as, so the result is null when the base navigation returns null or an article
            // that is not a Section.
            return base.First() as Section;
        }

        /// <summary>
        /// Return the next section article of child section class
        /// </summary>
        /// <returns> Next Section of class cast from base class Article</returns>
        public new Section Next()
        {
            return base.Next() as Section;
        }

        /// <summary>
        /// Return the previous section article of child section class
        /// </summary>
        /// <returns> Previous Section of class cast from base class Article</returns>
        public new Section Previous()
        {
            return base.Previous() as Section; 
        }

        #endregion Section navigation functions

        /// <summary>
        /// Only clears the flag; the old values stay in the fields until the next getter zeroes and
        /// reloads them.
        /// </summary>
        public override void Invalidate()
        {
            mValid = false;
        }


        #region Section property get functions

        public SectionShapes Shape
        {
            get { return GetShape(); }
        }

        public double Area
        {
            get
            {
                return GetArea();
            }
        }

        public double Ixx
        {
            get
            {
                return GetIxx();
            }
        }

        public double Iyy
        {
            get
            {
                return GetIyy();
            }
        }

        public double Sxx
        {
            get
            {
                return GetSxx();
            }
        }

        public double Syy
        {
            get
            {
                return GetSyy();
            }
        }

        public double Zxx
        {
            get
            {
                return GetZxx();
            }
        }

        public double Zyy
        {
            get
            {
                return GetZyy();
            }
        }

        public double rz
        {
            get
            {
                return GetRz();
            }
        }

        /// <summary>
        /// Depth, Width and Border go straight to the abstract overrides; subclass versions call
        /// ValidateData where they read loaded dimensions.
        /// </summary>
        public double Depth
        {
             get
            {
                return GetDepth();
            }
        }

        public double Width
        {
             get
            {
                return GetWidth();
            }
        }

        /// <summary>
        /// The dimension properties below return the virtual getters' results. These are 0.0 on
        /// shapes that do not override them, and bf, tf and k on SectionI throw when its flanges
        /// differ.
        /// </summary>
        public double d
        {
            get
            {
                return GetD();
            }
        }

        public double tw
        {
            get
            {
                return GetTw();
            }
        }

        public double bf
        {
            get 
            {
                return GetBf();
            }
        }

        public double bfTop
        {
            get 
            {
                return GetBfTop();
            }
        }

        public double bfBot
        {
            get
            {
                return GetBfBot();
            }
        }


        public double tf
        {
            get
            {
                return GetTf();
            }
        }

        public double tfTop
        {
            get
            {
                return GetTfTop();
            }
        }

        public double tfBot
        {
            get
            {
                return GetTfBot();
            }
        }

        public double k
        {
            get
            {
                return GetK();
            }
        }

        public double k1
        {
            get
            {
                return GetK1();
            }
        }


        public double kTop
        {
            get
            {
                return GetKTop();
            }
        }

        public double kBot
        {
            get
            {
                return GetKBot();
            }
        }

        public double T
        {
            get
            {
                return GetT();
            }
        }
       
        public double cg
        {
            get
            {
                return GetCg();
            }
        }

        public double a
        {
            get
            {
                return GetA();
            }
        }

        public double b
        {
            get
            {
                return GetB();
            }
        }

        public double cgx
        {
            get 
            {
                return GetCgx();
            }
        }

        public double cgy
        {
            get
            {
                return GetCgy();
            }
        }

        public double r
        {
            get
            {
                return GetR();
            }
        }

        public double ThickestElement
        {
            get
            {
                return GetThickestElement();
            }
        }

        
        public XYZ.xyz[][] Border
        {
            get
            {
                return GetBorder();
            }
        }

        #endregion

        #region New section functions

        /// <summary>
        /// Depths count as different only beyond 0.1 mm in the global unit system: 300 mm against
        /// 300.05 mm gives false, and against 300.2 mm gives true.
        /// </summary>
        public bool AreDepthsDifferent(Section OtherSection)
        {
            return (Math.Abs(Depth - OtherSection.Depth) > 0.1 * GlobalUnitSystem.Length.mm);
        }

        /// <summary>
        /// Allows 0.1 mm of slack: with this depth at 299.95 mm and the other at 300 mm, 299.95
        /// &gt; 299.9, so the result is true.
        /// </summary>
        public bool IsDepthGreaterOrEqual(Section OtherSection)
        {
            return (Depth > (OtherSection.Depth - (0.1 * GlobalUnitSystem.Length.mm)));
        }

        /// <summary>
        /// SectionI overrides this; the other shapes here report false.
        /// </summary>
        public virtual bool PrismaticFlangesCoincide(Section OtherSection)
        {
            return false;
        }

        #endregion

        #region Check functions

        /// <summary>
        /// Compares this depth with the other section's depth plus an extra amount, using
        /// MathEx.ZERO as the tolerance instead of the 0.1 mm used above.
        /// </summary>
        public bool IsDepthEqual(Section Section, double SectionAdditionalDepth)
        {
            return IsDepthEqual(Section.Depth + SectionAdditionalDepth);
        }

        /// <summary>
        /// Reads GetDepth directly, so a subclass's depth rule applies; the values must differ by
        /// less than MathEx.ZERO.
        /// </summary>
        public bool IsDepthEqual(double Depth)
        {
            return Math.Abs(GetDepth() - Depth) < MathEx.ZERO;
        }

        /// <summary>
        /// True when this depth plus AdditionalCompoundDepth matches Depth: a depth of 200 with 12
        /// added matches 212.
        /// </summary>
        public bool IsCompoundDepthEqual(double AdditionalCompoundDepth, double Depth)
        {
            return Math.Abs(GetDepth() + AdditionalCompoundDepth - Depth) < MathEx.ZERO;
        }

        /// <summary>
        /// Each side gets its own addition: 200 + 12 against 190 + 22 counts as equal, since both
        /// give 212.
        /// </summary>
        public bool IsCompoundBothDepthsEqual(Section Section, double AdditionalCompoundDepth, double SectionAdditionalDepth)
        {
            return Math.Abs(Depth + AdditionalCompoundDepth - Section.Depth - SectionAdditionalDepth) < MathEx.ZERO;
        }

        #endregion

        #region Virtual functions

        /// <summary>
        /// Hook run by ValidateData after the loader and before the cache is marked valid; the base
        /// does nothing.
        /// </summary>
        public virtual void ValidateCalculatedData()
        {

        }

        /// <summary>
        /// Base sections report false; SectionI compares its top and bottom flanges.
        /// </summary>
        public virtual bool SymmetricFlanges()
        {
            return false;
        }

        #endregion Virtual functions
    }

    #region Section C

    /// <summary>
    /// Channel whose loader fills d, tw, bf, tf and k together with the shared properties.
    /// </summary>
    public class SectionC : Section
    {
        /// <summary>
        /// Readonly, so unlike the other shapes the loader can only be supplied at construction.
        /// </summary>
        private readonly GetSectionCDataDelegate FOnGetSectionCData;

        /// <summary>
        /// Channel dimensions, written by the loader during ValidateData; read them through the
        /// getters, which validate first.
        /// </summary>
        private double Fd, Ftw, Fbf, Ftf, Fk;

        /// <summary>
        /// Adapter registered with the base. It forwards this section's ID and Name to the channel
        /// loader, or zeroes every output when none was given.
        /// </summary>
        private void POnGetSectionCData(object Sender, out double Area, out double Ixx, out double Iyy, out double Sxx, out double Syy, out double Zxx,
                                  out double Zyy, out double Rz)
        {
            if (FOnGetSectionCData != null)
            {
                FOnGetSectionCData(this, ID, Name, out Area, out Ixx, out Iyy, out Sxx, out Syy, out Zxx, out Zyy, out Rz, out Fd,
                                    out Ftw, out Fbf, out Ftf, out Fk);
            }
            else
            {
                Area = 0.0;
                Ixx = 0.0;
                Iyy = 0.0;
                Sxx = 0.0;
                Syy = 0.0;
                Zxx = 0.0;
                Zyy = 0.0;
                Rz = 0.0;
                Fd = 0.0;
                Ftw = 0.0;
                Fbf = 0.0;
                Ftf = 0.0;
                Fk = 0.0;
            }
        }

        protected override SectionShapes GetShape()
        {
            return SectionShapes.C;
        }

        protected override double GetBf()
        {
            ValidateData();
            return Fbf;
        }

        /// <summary>
        /// Builds one 8-point outline with the back of the web at x = 0 and the flanges reaching x
        /// = bf, centred on y = 0. With d = 200, bf = 75, tf = 10 and tw = 6, it runs (6,90),
        /// (75,90), (75,100), (0,100), (0,-100), (75,-100), (75,-90), (6,-90). The first point is
        /// not repeated at the end.
        /// </summary>
        protected override XYZ.xyz[][] GetBorder()
        {
            ValidateData();
            var CPolyLine = new XYZ.xyz[1][];
            CPolyLine[0] = new XYZ.xyz[8];
            CPolyLine[0][0] = new XYZ.xyz(GetTw(), GetD() / 2.0 - GetTf());
            CPolyLine[0][1] = new XYZ.xyz(GetBf(), GetD() / 2.0 - GetTf());
            CPolyLine[0][2] = new XYZ.xyz(GetBf(), GetD() / 2.0);
            CPolyLine[0][3] = new XYZ.xyz(0.0, GetD() / 2.0);
            CPolyLine[0][4] = new XYZ.xyz(0.0, -GetD() / 2.0);
            CPolyLine[0][5] = new XYZ.xyz(GetBf(), -GetD() / 2.0);
            CPolyLine[0][6] = new XYZ.xyz(GetBf(), -GetD() / 2.0 + GetTf());
            CPolyLine[0][7] = new XYZ.xyz(GetTw(), -GetD() / 2.0 + GetTf());
            return CPolyLine;
        }

        protected override double GetD()
            {
                ValidateData();
                return Fd;
            }

        protected override  double GetDepth()
            { return GetD(); }
    
        protected override double GetWidth()
            { return GetBf(); }
    
        protected override double GetTf()
            {
                ValidateData();
                return Ftf;
            }

        protected override double GetTw()
            {
                ValidateData();
                return Ftw;
            }

        protected override double GetThickestElement()
        {
            ValidateData();
            return Math.Max(GetTw(), GetTf());
        }

        protected override double GetK()
            {
                ValidateData();
                return Fk;
            }

        /// <summary>
        /// Stores the channel loader before registering the adapter. The adapter reads that field
        /// when the load runs, which is no earlier than the first property read.
        /// </summary>
        public SectionC(int DataBaseIndex, int TableIndex, int ID, string Name, GetSectionCDataDelegate OnGetSectionCData)
            :base(DataBaseIndex, TableIndex, ID, Name)
	    {
            FOnGetSectionCData = OnGetSectionCData;
            AssignOnGetSectionData(POnGetSectionCData);
        }
    }

    #endregion Section C

    #region Section Round Bar

    /// <summary>
    /// Solid round bar described by one diameter D, loaded along with the shared properties.
    /// </summary>
    public class SectionRoundBar : Section
    {
        private double FD;
        private GetSectionRoundBarDataDelegate FOnGetSectionRoundBar;

        private void POnGetSectionRoundBarData(object Sender, out double Area, out double Ixx, out double Iyy,
                                        out double Sxx, out double Syy, out double Zxx, out double Zyy,
                                        out double Rz)
        {
            if (FOnGetSectionRoundBar != null)
            {
                FOnGetSectionRoundBar(this, ID, Name, out Area, out Ixx, out Iyy, out Sxx, out Syy, out Zxx, out Zyy,
                                      out Rz, out FD);
            }
            else
            {
                Area = 0.0;
                Ixx = 0.0;
                Iyy = 0.0;
                Sxx = 0.0;
                Syy = 0.0;
                Zxx = 0.0;
                Zyy = 0.0;
                Rz = 0.0;
                FD = 0.0;
            }
        }

        /// <summary>
        /// Full circle of the given radius from EllipsePoints, over angles 0 to 360.
        /// </summary>
        private XYZ.xyz[] GetRoundBarBorder(double Radius)
        {
            return EllipsePoints.Points(Radius, Radius, 0, 360);
        }

        protected override SectionShapes GetShape()
        {
            return SectionShapes.ROUND_BAR;
        }

        protected override XYZ.xyz[][] GetBorder()
        {
            ValidateData();
            var EllipsePolyLine = new XYZ.xyz[1][];
            // The radius is half the loaded diameter, so D = 50 gives a ring of radius 25.
            EllipsePolyLine[0] = GetRoundBarBorder(FD/2.0);
            return EllipsePolyLine;
        }

        protected override double GetD()
        { 
            ValidateData();
            return FD;
        }

        protected override double GetDepth()
        {
            return GetD();
        }

        protected override double GetWidth()
        {
            return GetD();
        }


        public SectionRoundBar(int DataBaseIndex, int TableIndex, int ID, string Name, GetSectionRoundBarDataDelegate OnGetSectionRoundBarData)
            : base(DataBaseIndex, TableIndex, ID, Name)
        {
            FOnGetSectionRoundBar = OnGetSectionRoundBarData;
            AssignOnGetSectionData(POnGetSectionRoundBarData); 
        }

        /// <summary>
        /// A replaced loader is used on the next load; if the cache is already valid, call
        /// Invalidate to reload from it.
        /// </summary>
        public GetSectionRoundBarDataDelegate OnGetSectionRoundBarData
        {
            get { return FOnGetSectionRoundBar; }
            set { FOnGetSectionRoundBar = value; }
        }
    }

    #endregion Section Round Bar

    #region Section HSS Circular

    /// <summary>
    /// Round hollow section with outside diameter D and wall thickness t.
    /// </summary>
    public class SectionHSSCirc : Section
    {
        private double FD, Ft;
        private GetSectionHSSCircDataDelegate FOnGetSectionHSSCirc;

        private void POnGetSectionHSSCircData(object Sender, out double Area, out double Ixx, out double Iyy,
                                        out double Sxx, out double Syy, out double Zxx, out double Zyy,
                                        out double Rz)
        {
            if (FOnGetSectionHSSCirc != null)
            {
                FOnGetSectionHSSCirc(this, ID, Name, out Area, out Ixx, out Iyy, out Sxx, out Syy, out Zxx, out Zyy,
                                      out Rz, out FD, out Ft);
            }
            else
            {
                Area = 0.0;
                Ixx = 0.0;
                Iyy = 0.0;
                Sxx = 0.0;
                Syy = 0.0;
                Zxx = 0.0;
                Zyy = 0.0;
                Rz = 0.0;
                FD = 0.0;
                Ft = 0.0;
            }
        }

        private XYZ.xyz[] GetHSSCircBorder(double Radius)
        {
            return EllipsePoints.Points(Radius, Radius, 0, 360);
        }

        protected override SectionShapes GetShape()
        {
            return SectionShapes.HSS_CIRC;
        }

        protected override XYZ.xyz[][] GetBorder()
        {
            ValidateData();
            var EllipsePolyLine = new XYZ.xyz[2][];
            EllipsePolyLine[0] = GetHSSCircBorder(FD / 2.0);
            // The inner ring's radius is the outer radius minus the wall: D = 168.3 and t = 7.1
            // give rings of 84.15 and 77.05.
            EllipsePolyLine[1] = GetHSSCircBorder(FD / 2.0 - Ft);
            return EllipsePolyLine;
        }

        protected override double GetD()
        {
            ValidateData();
            return FD;
        }

        protected override double GetDepth()
        {
            return GetD();
        }

        protected override double GetWidth()
        {
            return GetD();
        }

        protected override double GetT()
        {
            ValidateData();
            return Ft;
        }

        /// <summary>
        /// A tube has a single wall, so the thickest element is t.
        /// </summary>
        protected override double GetThickestElement()
        {
            ValidateData();
            return Ft;
        }

        public SectionHSSCirc(int DataBaseIndex, int TableIndex, int ID, string Name, GetSectionHSSCircDataDelegate OnGetSectionHSSCircData)
            : base(DataBaseIndex, TableIndex, ID, Name)
        {
            FOnGetSectionHSSCirc = OnGetSectionHSSCircData;
            AssignOnGetSectionData(POnGetSectionHSSCircData);
        }

        /// <summary>
        /// As with the round bar, a new loader takes effect only on the next reload.
        /// </summary>
        public GetSectionHSSCircDataDelegate OnGetSectionHSSCircData
        {
            get { return FOnGetSectionHSSCirc; }
            set { FOnGetSectionHSSCirc = value; }
        }
    }

    #endregion Section HSS Circular

    #region Section HSS Rectangular

    /// <summary>
    /// Rectangular hollow section in which a is the depth, b the width and t the wall thickness.
    /// </summary>
    public class SectionHSSRect : Section
    {
        private double ma,mb,mt;
        private GetSectionHSSRectDataDelegate FOnGetSectionHSSRectData;

        private void POnGetSectionHSSRectData(object Sender, out double Area, out double Ixx, out double Iyy,
                                        out double Sxx, out double Syy, out double Zxx, out double Zyy,
                                        out double Rz)
        {
            if (FOnGetSectionHSSRectData != null)
            {
                FOnGetSectionHSSRectData(this, ID, Name, out Area, out Ixx, out Iyy, out Sxx, out Syy, out Zxx, out Zyy,
                                      out Rz, out ma,out mb,out mt);
            }
            else
            {
                Area = 0.0;
                Ixx = 0.0;
                Iyy = 0.0;
                Sxx = 0.0;
                Syy = 0.0;
                Zxx = 0.0;
                Zyy = 0.0;
                Rz = 0.0;
                ma = 0.0;
                mb = 0.0;
                mt = 0.0; 
            }
        }

        /// <summary>
        /// Builds a rounded rectangle from four quarter arcs, taken in order of increasing angle,
        /// each centred Radius in from both edges at one corner. The array is sized from the first
        /// quarter's point count, so each later quarter must give no more points than that.
        /// </summary>
        private XYZ.xyz[] GetEllipticalBorder(double Depth, double Width, double Radius)
        {
            XYZ.xyz[] EllipsePoints;
            XYZ.xyz[] Points = XYZ.EllipsePoints.Points(Radius, Radius, 0, 90);
            int NumberPoints = Points.Length;
            EllipsePoints = new XYZ.xyz[4*NumberPoints+1];
            for (int i = 0; i < NumberPoints; i++)
            {
                // Top-right corner with centre (Width/2 - Radius, Depth/2 - Radius); for the outer
                // ring of a = 200, b = 100, t = 10, that is (35, 85) with radius 15.
                EllipsePoints[i] = new XYZ.xyz(Width / 2.0 - Radius + Points[i].x, Depth / 2.0 - Radius + Points[i].y);
            }

            Points = XYZ.EllipsePoints.Points(Radius, Radius, 90, 180);
            for (int i = 0; i < Points.Length; i++)
            {
                EllipsePoints[NumberPoints + i] = new XYZ.xyz(-Width / 2.0 + Radius + Points[i].x, Depth / 2.0 - Radius + Points[i].y);
            }

            Points = XYZ.EllipsePoints.Points(Radius, Radius, 180, 270);
            for (int i = 0; i < Points.Length; i++)
            {
                EllipsePoints[2 * NumberPoints + i] = new XYZ.xyz(-Width / 2.0 + Radius + Points[i].x, -Depth / 2.0 + Radius + Points[i].y);
            }

            // This quarter stops at 359 degrees; the point added after the loops finishes the
            // outline.
            Points = XYZ.EllipsePoints.Points(Radius, Radius, 270, 359);
            for (int i = 0; i < Points.Length; i++)
            {
                EllipsePoints[3 * NumberPoints + i] = new XYZ.xyz(Width / 2.0 - Radius + Points[i].x, -Depth / 2.0 + Radius + Points[i].y);
            }

            // The last slot is the top-right arc's centre shifted by Radius along x, the top of
            // the right edge's straight part.
            EllipsePoints[4 * NumberPoints] = new XYZ.xyz(Width / 2.0, Depth / 2.0 - Radius);

            return EllipsePoints;
        }

        protected override SectionShapes GetShape()
        {
            return SectionShapes.HSS_RECT;
        }

        protected override double GetA()
        {
            ValidateData();
            return ma;
        }

        protected override double GetB()
        {
            ValidateData();
            return mb;
        }

        protected override XYZ.xyz[][] GetBorder()
        {
            ValidateData();
            var EllipsePolyLine = new XYZ.xyz[2][];
            // The outer ring uses corner radius 1.5t, and the inner ring is 2t smaller in each
            // direction with radius 0.5t. So a = 200, b = 100, t = 10 gives 200 x 100 with radius
            // 15 outside and 180 x 80 with radius 5 inside.
            EllipsePolyLine[0] = GetEllipticalBorder(ma, mb, 1.5*mt);
            EllipsePolyLine[1] = GetEllipticalBorder(ma-2*mt, mb-2*mt, 0.5 * mt);
            return EllipsePolyLine;
        }

        protected override double GetDepth()
        {
            return GetA();
        }

        protected override double GetWidth()
        {
            return GetB();
        }

        protected override double GetT()
        {
            ValidateData();
            return mt;
        }

        protected override double GetThickestElement()
        {
            ValidateData();
            return mt;
        }

        public SectionHSSRect(int DataBaseIndex, int TableIndex, int ID, string Name, GetSectionHSSRectDataDelegate OnGetSectionHSSRectData)
            : base(DataBaseIndex, TableIndex, ID, Name)
        {
            FOnGetSectionHSSRectData = OnGetSectionHSSRectData;
            AssignOnGetSectionData(POnGetSectionHSSRectData);
        }

        public GetSectionHSSRectDataDelegate OnGetSectionHSSRectData
        {
            get { return FOnGetSectionHSSRectData; }
            set { FOnGetSectionHSSRectData = value; }
        }
    }

    #endregion Section HSS Rectangular

    #region Section I 

    public class SectionI : Section
    {
        private GetSectionIDataDelegate FOnGetSectionINewData;
 
        private double m_D, m_tw, m_bfTop, m_tfTop, m_bfBot, m_tfBot, m_kTop, m_kBot, m_k1, m_T;

        /// <summary>
        /// Same adapter pattern as the other shapes; without a loader, it zeroes the shared outputs
        /// and the depth, web, flange and k fields.
        /// </summary>
        private void POnGetSectionINewData(object Sender, out double Area, out double Ixx, out double Iyy,
                                        out double Sxx, out double Syy, out double Zxx, out double Zyy,
                                        out double Rz)
        {
            if (FOnGetSectionINewData != null)
            {
                FOnGetSectionINewData(this, ID, Name, out Area, out Ixx, out Iyy, out Sxx, out Syy, out Zxx, out Zyy,
                                     out Rz, out m_D, out m_tw, out m_bfTop, out m_tfTop, out m_bfBot, out m_tfBot,
                                       out m_kTop, out m_kBot, out m_k1, out m_T);
            }
            else
            {
                Area = 0.0;
                Ixx = 0.0;
                Iyy = 0.0;
                Sxx = 0.0;
                Syy = 0.0;
                Zxx = 0.0;
                Zyy = 0.0;
                Rz = 0.0;
                m_D = 0.0;
                m_tw = 0.0;
                m_bfTop = 0.0;
                m_tfTop = 0.0;
                m_bfBot = 0.0;
                m_tfBot = 0.0;
                m_kTop = 0.0;
                m_kBot = 0.0;
                m_k1 = 0.0;
            }
        }

        /// <summary>
        /// Square-cornered 12-point outline, symmetric about x = 0, whose top and bottom flanges
        /// may differ. It starts at the right web face under the top flange, goes round the top
        /// flange and down the left web face, then round the bottom flange.
        /// </summary>
        private XYZ.xyz[][] GetBorderIBuiltUp()
        {
            var IPolyLine = new XYZ.xyz[1][];
            IPolyLine[0] = new XYZ.xyz[12];
            IPolyLine[0][0] = new XYZ.xyz(GetTw() / 2.0, GetD() / 2.0 - GetTfTop());
            IPolyLine[0][1] = new XYZ.xyz(GetBfTop() / 2.0, GetD() / 2.0 - GetTfTop());
            IPolyLine[0][2] = new XYZ.xyz(GetBfTop() / 2.0, GetD() / 2.0);
            IPolyLine[0][3] = new XYZ.xyz(-GetBfTop() / 2.0, GetD() / 2.0);
            IPolyLine[0][4] = new XYZ.xyz(-GetBfTop() / 2.0, GetD() / 2.0 - GetTfTop());
            IPolyLine[0][5] = new XYZ.xyz(-GetTw() / 2.0, GetD() / 2.0 - GetTfTop());
            IPolyLine[0][6] = new XYZ.xyz(-GetTw() / 2.0, -GetD() / 2.0 + GetTfBot());
            IPolyLine[0][7] = new XYZ.xyz(-GetBfBot() / 2.0, -GetD() / 2.0 + GetTfBot());
            IPolyLine[0][8] = new XYZ.xyz(-GetBfBot() / 2.0, -GetD() / 2.0);
            IPolyLine[0][9] = new XYZ.xyz(GetBfBot() / 2.0, -GetD() / 2.0);
            IPolyLine[0][10] = new XYZ.xyz(GetBfBot() / 2.0, -GetD() / 2.0 + GetTfBot());
            IPolyLine[0][11] = new XYZ.xyz(GetTw() / 2.0, -GetD() / 2.0 + GetTfBot());
            return IPolyLine;
        }

        /// <summary>
        /// Outline with elliptical fillets between the web and the flanges. The top half comes from
        /// GetHalfTopBorderI with the top flange values, and the bottom half from the same routine
        /// with the bottom values, negated. The first point is repeated at the end to close the
        /// outline.
        /// </summary>
        private XYZ.xyz[][] GetBorderIRolled()
        {
            ValidateData();

            var IPolyLine = new XYZ.xyz[1][];
            
            // The horizontal fillet radius k1 - tw/2 is shared by both flanges, while each
            // vertical radius is that flange's k minus its thickness: kTop = 30 and tfTop = 18
            // give 12.
            double RadiusX = m_k1 - m_tw / 2;
            double RadiusYTop = m_kTop - m_tfTop;
            double RadiusYBot = m_kBot - m_tfBot;

            XYZ.xyz[] ArcTop = XYZ.EllipsePoints.Points(RadiusX,RadiusYTop,0,90);
            XYZ.xyz[] ArcBot = XYZ.EllipsePoints.Points(RadiusX,RadiusYBot,0,90);
            
            int ArcTopNumberPoints = ArcTop.Length;
            int ArcBotNumberPoints = ArcBot.Length;

            // For an arc of n points, each half holds 2n + 4 points, plus one closing point; with
            // 10 points per arc, that is 24 + 24 + 1 = 49.
            IPolyLine[0] = new XYZ.xyz[9 + 2 * ArcTopNumberPoints + 2*ArcBotNumberPoints];
            
            XYZ.xyz[] HalfTop = GetHalfTopBorderI(RadiusX,ArcTop,ArcTopNumberPoints,m_kTop,m_bfTop,m_tfTop);
            for (int i = 0; i < HalfTop.Length; i++)
            {
                IPolyLine[0][i] = HalfTop[i];
            }

            // The bottom half is built as a top half from the bottom flange values. Negating x and
            // y turns it upside down, and because the half is symmetric about x = 0, its points
            // continue down the left web, across the bottom flange and up the right web. The loop
            // count 2n + 4 equals its length.
            XYZ.xyz[] HalfBot = GetHalfTopBorderI(RadiusX, ArcBot, ArcBotNumberPoints, m_kBot, m_bfBot,m_tfBot);
            for (int i = 0; i < 2* ArcBotNumberPoints+4; i++)
            {
                // Offset 2nTop + 4 is the first slot after the top half.
                IPolyLine[0][(2*ArcTopNumberPoints+4) + i] = -HalfBot[i];
            }
            
            // Index 8 + 2nTop + 2nBot is the last slot; copying the first point there closes the
            // polyline.
            IPolyLine[0][9 + (2 * ArcTopNumberPoints + 2 * ArcBotNumberPoints-1)] = IPolyLine[0][0];

            return IPolyLine;
        }

        /// <summary>
        /// Builds a top half for one flange: n fillet points on the right, then the four flange
        /// corners from the right underside over the top to the left underside, then the same
        /// fillet mirrored to the left. It reads m_tw and m_D without ValidateData, so callers must
        /// have loaded the data first.
        /// </summary>
        private XYZ.xyz[] GetHalfTopBorderI(double rx, XYZ.xyz[] arc, int arcn, double k, double bf, double tf)
        {
            List<XYZ.xyz> Coord = new List<xyz>();
            for (int i = 0; i < arcn; i++)
            {
                // Arc points are mirrored in x about the fillet centre (tw/2 + rx, D/2 - k), which
                // equals (k1, D/2 - k). Adding the vertical radius k - tf to that centre reaches
                // the flange underside at D/2 - tf.
                Coord.Add(new XYZ.xyz(m_tw/2.0 + rx - arc[i].x,m_D/2.0 - k + arc[i].y));
            }
            Coord.Add(new xyz(bf / 2.0, m_D / 2.0 - tf));
            Coord.Add(new xyz(bf / 2.0, m_D / 2.0));
            Coord.Add(new xyz(-bf / 2.0, m_D / 2.0));
            Coord.Add(new xyz(-bf / 2.0, m_D / 2.0 - tf));
            for (int i = 0; i < arcn; i++)
            {
                // Taking the arc in reverse order keeps the left fillet running in the same
                // direction round the outline as the right one.
                Coord.Add(new xyz(-m_tw / 2.0 - rx + arc[arcn-1-i].x, m_D / 2.0 - k + arc[arcn-1-i].y));
            }
            return Coord.ToArray();
        }

        protected override SectionShapes GetShape()
        {
            return SectionShapes.I;
        }

        /// <summary>
        /// bf, tf and k have a single value only when both flanges match, so these throw
        /// InvalidOperationException otherwise; use bfTop, tfTop, kTop and their Bot counterparts
        /// instead.
        /// </summary>
        protected override double GetBf()
        {
            if (!SymmetricFlanges())
            {
                throw new InvalidOperationException("Only symmetric I sections");
            }
            ValidateData();
            return m_bfTop;
        }

        protected override double GetTf()
        {
            if (!SymmetricFlanges())
            {
                throw new InvalidOperationException("Only symmetric I sections");
            }
            ValidateData();
            return m_tfTop;
        }

        protected override double GetK()
        {
            if (!SymmetricFlanges())
            {
                throw new InvalidOperationException("Only symmetric I sections");
            }
            ValidateData();
            return m_kTop;
        }

        protected override double GetBfTop()
        {
            ValidateData();
            return m_bfTop;
        }

        protected override double GetBfBot()
        {
            ValidateData();
            return m_bfBot;
        }

        protected override XYZ.xyz[][] GetBorder()
        {
            ValidateData();
            // A positive fillet width k1 - tw/2 selects the curved rolled outline; otherwise the
            // square-cornered outline is used.
            if (MathEx.IsGreaterThan(m_k1 - m_tw / 2.0, MathEx.ZERO))
                return GetBorderIRolled();
            else
                return GetBorderIBuiltUp();
        }

        protected override double GetD()
        {
            ValidateData();
            return m_D;
        }

        protected override double GetDepth()
        {
            return GetD();
        }

        protected override double GetKTop()
        {
            ValidateData();
            return m_kTop;
        }

        protected override double GetKBot()
        {
            ValidateData();
            return m_kBot;
        }

        protected override double GetK1()
        {
            ValidateData();
            return m_k1;
        }

        protected override double GetT()
        {
            ValidateData();
            return m_T;
        }

        protected override double GetTfTop()
        {
            ValidateData();
            return m_tfTop;
        }

        protected override double GetTfBot()
        {
            ValidateData();
            return m_tfBot;
        }

        protected override double GetThickestElement()
        {
            ValidateData();
            return Math.Max(m_tw, Math.Max(m_tfTop,m_tfBot));
        }

        protected override double GetTw()
        {
            ValidateData();
            return m_tw;
        }

        /// <summary>
        /// Largest fillet depth of the two flanges, each k - tf clamped at 0: kTop = 25 and tfTop =
        /// 15 give 10, kBot = 12 and tfBot = 15 give 0, so r = 10.
        /// </summary>
        protected override double GetR()
        {
            ValidateData();
            double tfRoundingTop = Math.Max(m_kTop - m_tfTop, 0.0);
            double tfRoundingBot = Math.Max(m_kBot - m_tfBot, 0.0);
            return Math.Max(tfRoundingTop, tfRoundingBot);
        }

        /// <summary>
        /// Width of the wider flange, so Width still works for unequal flanges where bf would
        /// throw.
        /// </summary>
        protected override double GetWidth()
        {
            ValidateData();
            return Math.Max(m_bfTop, m_bfBot);
        }

        public SectionI(int DataBaseIndex, int TableIndex, int ID, string Name, GetSectionIDataDelegate OnGetSectionINewData)
            :base(DataBaseIndex, TableIndex, ID, Name)
        {
            FOnGetSectionINewData = OnGetSectionINewData;
            AssignOnGetSectionData(POnGetSectionINewData);
        }

        public double GetSectionTfBottom(Section Section)
        {
            if (Section.Shape == SectionShapes.I)
            {
                ValidateData();
                return Section.tfBot;
            }
            else
            {
                ValidateData();
                return Section.tf;
            }
        }

        /// <summary>
        /// Flanges coincide when the deeper section's bottom flange covers the depth difference.
        /// With this D = 400, tfBot = 12 and the other at 390, 10 - 12 &lt; ZERO gives true; a
        /// difference of 20 gives false.
        /// </summary>
        public override bool PrismaticFlangesCoincide(Section OtherSection)
        {
            ValidateData();
            if (GetDepth() > OtherSection.Depth)
            {
                return (GetDepth() - OtherSection.Depth - GetTfBot() < MathEx.ZERO);
            }
            else
            {
                // Equal depths also take this branch, so the other section's bottom flange
                // thickness decides.
                return (OtherSection.Depth - GetDepth() - GetSectionTfBottom(OtherSection) < MathEx.ZERO);
            }
        }

        /// <summary>
        /// Compares only flange thicknesses and widths, each within MathEx.ZERO; kTop and kBot may
        /// differ and the section still counts as symmetric.
        /// </summary>
        public override bool SymmetricFlanges()
        {
            ValidateData();
            return (Math.Abs(tfTop - tfBot) < MathEx.ZERO) && (Math.Abs(bfTop - bfBot) < MathEx.ZERO);
        }

        /// <summary>
        /// A new loader is used on the next reload; call Invalidate if the cache is already valid.
        /// </summary>
        public GetSectionIDataDelegate OnGetSectionINewData
        {
            get { return FOnGetSectionINewData; }
            set { FOnGetSectionINewData = value; }
        }
    }

    #endregion Section I

    #region Section I Built up

    /// <summary>
    /// Two channels placed back to back and loaded through the channel loader. It reuses SectionC's
    /// dimensions but derives k, k1 and T from tf instead of the loaded k.
    /// </summary>
    public class SectionI2C : SectionC
    {
        protected override XYZ.xyz[][] GetBorder()
        {
            ValidateData();
            var IPolyLine = new XYZ.xyz[2][];
            IPolyLine[0] = new XYZ.xyz[8];
            IPolyLine[1] = new XYZ.xyz[8];
            // The first outline has the same points as SectionC.GetBorder; the loop below mirrors
            // each point in x, so the backs of both webs sit on x = 0.
            IPolyLine[0][0] = new XYZ.xyz(GetTw(), GetD() / 2.0 - GetTf());
            IPolyLine[0][1] = new XYZ.xyz(GetBf(), GetD() / 2.0 - GetTf());
            IPolyLine[0][2] = new XYZ.xyz(GetBf(), GetD() / 2.0);
            IPolyLine[0][3] = new XYZ.xyz(0.0, GetD() / 2.0);
            IPolyLine[0][4] = new XYZ.xyz(0.0, -GetD() / 2.0);
            IPolyLine[0][5] = new XYZ.xyz(GetBf(), -GetD() / 2.0);
            IPolyLine[0][6] = new XYZ.xyz(GetBf(), -GetD() / 2.0 + GetTf());
            IPolyLine[0][7] = new XYZ.xyz(GetTw(), -GetD() / 2.0 + GetTf());
            for (int i =0;i<=7;i++)
            {
                IPolyLine[1][i] = new XYZ.xyz(-IPolyLine[0][i].x, IPolyLine[0][i].y);
            }
            return IPolyLine;
        }

        /// <summary>
        /// k and k1 are both fixed at 1.5 tf, so tf = 10 gives 15.
        /// </summary>
        protected override double GetK()
        {
            return 1.5*GetTf();
        }

        protected override double GetK1()
        {
            return 1.5 * GetTf();
        }

        protected override SectionShapes GetShape()
        {
            return SectionShapes.I2C;
        }

        /// <summary>
        /// Depth left between the two k zones: d = 200 and tf = 10 give k = 15 and T = 200 - 30 =
        /// 170.
        /// </summary>
        protected override double GetT()
        {
            return GetD() - 2 * GetK();
        }

        protected override double GetThickestElement()
        {
            ValidateData();
            return Math.Max(GetTw(), GetTf());
        }

        /// <summary>
        /// Two flanges side by side give a width of 2 bf, so bf = 75 gives 150.
        /// </summary>
        protected override double GetWidth()
        {
            return 2 * GetBf();
        }

        /// <summary>
        /// Passes the channel loader to SectionC, which registers its adapter; the loader is called
        /// with this section's ID and Name, while GetShape reports I2C.
        /// </summary>
        public SectionI2C(int DataBaseIndex, int TableIndex, int ID, string Name, GetSectionCDataDelegate OnGetSectionCData)
            : base(DataBaseIndex,TableIndex,ID,Name,OnGetSectionCData)
	    {
	    }
    }

    #endregion Section I Built up
}
