/*
 * Models one connection plate: its size, its bolt pattern, its weld settings and the sizes, counts
 * and report records derived from them. Public properties forward to private Get/Set pairs, and
 * the setters return early when the value is unchanged (within MathEx.ZERO for doubles). Bolt and
 * weld geometry are kept in two lazily built caches, FBoltsGroups and FWeldsGroups, where null
 * means not yet built. UpdateBoltsGroups and UpdateWeldsGroups build them on demand, and setters
 * such as SetL, Setb, SetSpaV or SetWeld null them when an input changes. UpdateBoltsGroups skips
 * welded plates and UpdateWeldsGroups skips bolted ones. Static helpers pick description formats,
 * a minimum edge distance and a rounding step from the global length unit.
 */
using DxfDrawing;
using MathExtensions;
using MathExtensions.XYZ;
using System;
using ConnectionDesignFramework.Database;
using Bentley.Structural.Units;
using Bentley.Structural.UnitsApi1;
using SteelFrameConnectionElements.LanguageStrings;
using SteelFrameConnectionElements.Drawing;
using SteelFrameConnectionElements.Drawing._3D;
using SteelFrameConnectionElements.Definitions.Elements;
using SteelFrameConnectionElements.Elements;
using System.Collections.Generic;

namespace SteelFrameConnectionElements.Plates
{
    /// <include file='Documentation.xml' path='//Plates/TGenericPlate/Class/*'/>
    public class TGenericPlate
    {
        /// <include file='Documentation.xml' path='//Plates/TGenericPlate/Fields/FilletArrange/*'/>
        FilletArrangeType FFilletType = FilletArrangeType.TopLateralBottom;

        /// <include file='Documentation.xml' path='//Plates/TGenericPlate/Fields/VertSlot/*'/>
        private SlotDirection FVertSlot = SlotDirection.TransverseToForce;

        /// <include file='Documentation.xml' path='//Plates/TGenericPlate/Fields/FWeldsGroups/*'/>
        private List<TWeldsGroup> FWeldsGroups;

        /// <include file='Documentation.xml' path='//Plates/TGenericPlate/Fields/FBoltsGroups/*'/>
        private List<TBoltsGroup> FBoltsGroups;


        /// <include file='Documentation.xml' path='//Plates/TGenericPlate/Fields/PlateType/*'/>
        private ConnectionTypes FType;

        /// <include file='Documentation.xml' path='//Plates/TGenericPlate/Fields/Section/*'/>
        private Section FSection;

        /// <include file='Documentation.xml' path='//Plates/TGenericPlate/Fields/Material/*'/>
        private Material FMaterial;

        /// <include file='Documentation.xml' path='//Plates/TGenericPlate/Fields/L/*'/>
        private double FL;

        /// <include file='Documentation.xml' path='//Plates/TGenericPlate/Fields/h/*'/>
        private double Fh;

        /// <include file='Documentation.xml' path='//Plates/TGenericPlate/Fields/b/*'/>
        private double Fb;

        /// <include file='Documentation.xml' path='//Plates/TGenericPlate/Fields/tp/*'/>
        private double Ftp;

        /// <include file='Documentation.xml' path='//Plates/TGenericPlate/Fields/VerticalStagger/*'/>
        private double FVerticalStagger;

        /// <include file='Documentation.xml' path='//Plates/TGenericPlate/Fields/Coped/*'/>
        private TCoped FCoped;

        /// <include file='Documentation.xml' path='//Plates/TGenericPlate/Fields/DogBone/*'/>
        private TDogBone FDogBone;

        /// <include file='Documentation.xml' path='//Plates/TGenericPlate/Fields/Setback/*'/>
        private double FSetback;

        /// <include file='Documentation.xml' path='//Plates/TGenericPlate/Fields/Weld/*'/>
        private Weld FWeld;

        /// <include file='Documentation.xml' path='//Plates/TGenericPlate/Fields/WeldSize/*'/>
        private double FWeldSize;

        /// <include file='Documentation.xml' path='//Plates/TGenericPlate/Fields/TopFillet/*'/>
        private double FTopFillet;

        /// <include file='Documentation.xml' path='//Plates/TGenericPlate/Fields/BottomFillet/*'/>
        private double FBottomFillet;

        /// <include file='Documentation.xml' path='//Plates/TGenericPlate/Fields/SideFillet/*'/>
        private double FSideFillet;

        /// <include file='Documentation.xml' path='//Plates/TGenericPlate/Fields/OneSidedWeld/*'/>
        private bool FOneSidedWeld;

        /// <include file='Documentation.xml' path='//Plates/TGenericPlate/Fields/WeldsArrange/*'/>
        private int FWeldsArrange;       

        /// <include file='Documentation.xml' path='//Plates/TGenericPlate/Fields/WeldType/*'/>
        private WeldTypeDraw FWeldType;

        /// <include file='Documentation.xml' path='//Plates/TGenericPlate/Fields/MaxColumns/*'/>
        private int FMaxColumns;

        /// <include file='Documentation.xml' path='//Plates/TGenericPlate/Fields/MaxRows/*'/>        
        private int FMaxRows;

        /// <include file='Documentation.xml' path='//Plates/TGenericPlate/Fields/Bolt/*'/>
        private Bolt FBolt;

        /// <include file='Documentation.xml' path='//Plates/TGenericPlate/Fields/nrow/*'/>
        private int Fnrow;

        /// <include file='Documentation.xml' path='//Plates/TGenericPlate/Fields/ncol/*'/>
        private int Fncol;

        /// <include file='Documentation.xml' path='//Plates/TGenericPlate/Fields/LeV/*'/>
        private double FLeV;

        /// <include file='Documentation.xml' path='//Plates/TGenericPlate/Fields/LeH/*'/>
        private double FLeH;

        /// <include file='Documentation.xml' path='//Plates/TGenericPlate/Fields/SpaV/*'/>
        private double FSpaV;

        /// <include file='Documentation.xml' path='//Plates/TGenericPlate/Fields/SpaH/*'/>
        private double FSpaH;

        /// <include file='Documentation.xml' path='//Plates/TGenericPlate/Fields/Pf/*'/>
        private double FPf;

        /// <include file='Documentation.xml' path='//Plates/TGenericPlate/Fields/HoleType/*'/>
        private HoleTypes FHoleType;

        /// <include file='Documentation.xml' path='//Plates/TGenericPlate/Fields/BoltLength/*'/>
        private double FBoltLength;

        /// <include file='Documentation.xml' path='//Plates/TGenericPlate/Fields/BoltCentered/*'/>
        private bool FBoltCentered;

        /// <include file='Documentation.xml' path='//Plates/TGenericPlate/Fields/Rows/*'/>
        private readonly List<RRow> FRows = new List<RRow>();

        /// <include file='Documentation.xml' path='//Plates/TGenericPlate/Fields/FMirrorBoltGroup/*'/>
        private bool F_mirrorBoltGroup = false;

        /// <include file='Documentation.xml' path='//Plates/TGenericPlate/Fields/InsertionX/*'/>
        private double GetInsertionX()
        {
			// Subtracts the edge distance and the full column span from b. With b = 200, LeH = 40,
			// ncol = 3 and SpaH = 60 this gives 200 - 40 - 120 = 40. It reads the fields on every
			// call, so changes show at once, but cached bolt groups keep the value they were built
			// with.
			return Fb - FLeH - SpaHTotal;
        }

        /// <include file='Documentation.xml' path='//Plates/TGenericPlate/Fields/InsertionY/*'/>
        private double GetInsertionY()
        {
			// Y is measured from the plate's mid-height, as the weld geometry also uses ±L/2. With
			// L = 300, LeV = 40, nrow = 3 and SpaV = 75 this gives 150 - 40 - 150 = -40.
			return FL/2 - FLeV - SpaVTotal;
        }

        /// <include file='Documentation.xml' path='//Plates/TGenericPlate/Fields/PlateDimensionsUnit/*'/>
        private static double GetPlateDimensionsUnit()
        {
            // Maps the active length unit to a plate dimension unit: millimetres to mm,
            // centimetres and metres to cm, and feet, inches and any other unit to inches.
            switch (GlobalUnitSystem.UnitSystem.Length.Unit)
            {
                case LengthUnit.Millimeter:
                    return GlobalUnitSystem.Length.mm;
                case LengthUnit.Centimeter:
                case LengthUnit.Meter:
                    return GlobalUnitSystem.Length.cm;
                case LengthUnit.Foot:
                case LengthUnit.Inch:
                    return GlobalUnitSystem.Length.In;
                default:
                    return GlobalUnitSystem.Length.In;
            }                
        }


        /// <include file='Documentation.xml' path='//Plates/TGenericPlate/Fields/ArrayOfBoltsGroup/*'/>
        private RBoltsGroup[] GetArrayOfBoltsGroup()
        {
            // Starts as null, so when no bolt groups exist (for example on a welded plate) the
            // caller gets null rather than an empty array. GetBoltGroupElementReportInfo returns
            // an empty array in the same case.
            RBoltsGroup[] arrayOfBoltsGroup = null;
            // Rebuilds the cache first if a setter has nulled it, so the array always reflects the
            // current inputs.
            UpdateBoltsGroups();
            if (FBoltsGroups == null) return arrayOfBoltsGroup;
            arrayOfBoltsGroup = new RBoltsGroup[FBoltsGroups.Count];
            // Each cached group is copied into a new RBoltsGroup record with columns before rows.
            // Hole type and slot direction are not passed on to the record.
            for (var i = 0; i < FBoltsGroups.Count; i++)
                arrayOfBoltsGroup[i] = new RBoltsGroup(FBoltsGroups[i].InsertionPoint, FBoltsGroups[i].ColumnCount, FBoltsGroups[i].RowCount, FBoltsGroups[i].Diameter,
                                       FBoltsGroups[i].HorizontalSpacing, FBoltsGroups[i].VerticalSpacing, FBoltsGroups[i].BoltLength);
            return arrayOfBoltsGroup;
        }
        /// <include file='Documentation.xml' path='//Plates/TGenericPlate/Fields/ArrayOfWeldsGroup/*'/>
        private RWeldGroups[] GetArrayOfWeldsGroup()
        {
            // Null is returned, not an empty array, when there are no weld groups, for example on
            // a bolted plate.
            RWeldGroups[] arrayOfWeldsGroup = null;
            // Builds the weld cache on demand before reading it.
            UpdateWeldsGroups();
            if (FWeldsGroups == null) return arrayOfWeldsGroup;
            arrayOfWeldsGroup = new RWeldGroups[FWeldsGroups.Count];
            // Each entry is the Data of the cached group, so the array holds one element per weld
            // chain that UpdateWeldsGroups_Update kept.
            for (var i = 0; i < FWeldsGroups.Count; i++)
                arrayOfWeldsGroup[i] = FWeldsGroups[i].Data;
            return arrayOfWeldsGroup;
        }

        /// <include file='Documentation.xml' path='//Plates/TGenericPlate/Method/AddBasicElements/*'/>
        public void AddBasicElements(TConnectionElementList ConnectionElementList, string ConnectorLocation, string ElementLocation)
        {            
            // Both report helpers rebuild their own cache if needed, so calling this straight
            // after changing a setter still reports current geometry. The same connector and
            // element locations are stamped on every bolt and weld record before the collector
            // adds them to the list.
            TElementsCollector elementsCollector = new TElementsCollector(GetBoltGroupElementReportInfo(ConnectorLocation,ElementLocation), GetWeldGroupElementReportInfo(ConnectorLocation, ElementLocation));
            elementsCollector.Collect(ConnectionElementList);            
        }

        /// <include file='Documentation.xml' path='//Plates/TGenericPlate/Method/AddRow/Overload[4]/*'/>
        public void AddRow(double Y, int Tag)
        {
            // Rows are kept in the order added and never sorted. Once any row exists,
            // UpdateBoltsGroups builds one single-row group per entry instead of the nrow by ncol
            // grid.
            FRows.Add(new RRow(Y, Tag));
        }
        /// <include file='Documentation.xml' path='//Plates/TGenericPlate/Method/AddRow/Overload[2]/*'/>
        public void AddRow(double Y)
        {
            // A tag of -1 marks a row added without an explicit tag.
            AddRow(Y, -1);
        }

        /// <include file='Documentation.xml' path='//Plates/TGenericPlate/Method/GetRowY/*'/>
        public double GetRowY(int Index)
        {
            // Index is not checked here, so an index outside 0..RowCount-1 throws from the list
            // indexer.
            return FRows[Index].Y;
        }

        /// <include file='Documentation.xml' path='//Plates/TGenericPlate/Method/Transpose/Overload[2]/*'/>
        public void Transpose()
        {
            // The parameterless form also transposes the slot direction.
            Transpose(true);
        }
        /// <include file='Documentation.xml' path='//Plates/TGenericPlate/Method/Transpose/Overload[1]/*'/>
        public void Transpose(bool ChangeVertSlot)
        {
            // Transposing swaps row and column counts together with their spacings and edge
            // distances, so the bolt grid turns by 90 degrees consistently. The fields are written
            // directly, so the cached bolt groups are invalidated afterwards.
            Utilities.Swap(ref Fnrow, ref Fncol);
            Utilities.Swap(ref FSpaV, ref FSpaH);
            Utilities.Swap(ref FLeV, ref FLeH);
            // With ChangeVertSlot false, only counts, spacings and edge distances swap and
            // FVertSlot keeps its value.
            if (ChangeVertSlot) FVertSlot = VertSlot.Tranposed();
            InvalidateBoltsGroups();
        }

        /// <include file='Documentation.xml' path='//Plates/TGenericPlate/public/WeldDToWeldSize[@name="path"]'/>
        public static double WeldDToWeldSize(int WeldD)
        {
            // WeldD counts sixteenths of an inch, converted into the internal length unit. WeldD =
            // 5 gives 5/16 in, about 0.3125 in expressed in internal units.
            return WeldD/16.0*GlobalUnitSystem.Length.In;
        }

        /// <include file='Documentation.xml' path='//Plates/TGenericPlate/public/WeldSizeToWeldD[@name="path"]'/>
        public static int WeldSizeToWeldD(double WeldSize)
        {                    
            // Inverse of WeldDToWeldSize: the size is turned into sixteenths of an inch and
            // rounded to the nearest whole number. A size of 0.3 in gives 4.8 and so 5. Math.Round
            // rounds halves to even, so exactly 0.28125 in (4.5) gives 4.
            return Convert.ToInt32(Math.Round(WeldSize * 16.0 / GlobalUnitSystem.Length.In));
        }

        /// <include file='Documentation.xml' path='//Plates/TGenericPlate/public/BuildPlateDescription[@name="path"]'/>
        public static string BuildPlateDescription(double Length, double Width, double Thickness)
        {   
            // Metric units format each value with ToSmartStringDXF, and feet or inches use
            // fractional dimension strings. Arguments go to the format in the order thickness,
            // width, length. Any other unit gives an empty string.
            switch (GlobalUnitSystem.UnitSystem.Length.Unit)
            {
                case LengthUnit.Millimeter:               
                case LengthUnit.Centimeter:
                case LengthUnit.Meter:
                    return string.Format(LanguageReport.PlateDescription, Thickness.ToSmartStringDXF(General.Core.DataType.Length), Width.ToSmartStringDXF(General.Core.DataType.Length), Length.ToSmartStringDXF(General.Core.DataType.Length));
                case LengthUnit.Foot:
                case LengthUnit.Inch:
                    return string.Format(LanguageReport.PlateDescription, PlateTools.ToDimFractionStr(Thickness), PlateTools.ToDimFractionStr(Width), PlateTools.ToDimFractionStr(Length));
                default:
                    return string.Empty;
            }
        }

        /// <include file='Documentation.xml' path='//Plates/TGenericPlate/public/BuildCircularPlateDescription[@name="path"]'/>
        public static string BuildCircularPlateDescription(double diameter, double thickness)
        {
            // Same unit split as BuildPlateDescription, with diameter passed before thickness. An
            // unlisted unit returns an empty string.
            switch (GlobalUnitSystem.UnitSystem.Length.Unit)
            {
                case LengthUnit.Millimeter:
                case LengthUnit.Centimeter:
                case LengthUnit.Meter:
                    return string.Format(LanguageReport.CircularPlateDescription, diameter.ToSmartStringDXF(General.Core.DataType.Length), thickness.ToSmartStringDXF(General.Core.DataType.Length));
                case LengthUnit.Foot:
                case LengthUnit.Inch:
                    return string.Format(LanguageReport.CircularPlateDescription, PlateTools.ToDimFractionStr(diameter), PlateTools.ToDimFractionStr(thickness));
                default:
                    return string.Empty;
            }
        }

        /// <include file='Documentation.xml' path='//Plates/TGenericPlate/public/MinDistanceToEdge[@name="path"]'/>
        public static double MinDistanceToEdge()
        {
            // Returns 50 mm for metric units and 3 in for imperial units, each converted to
            // internal length. Any other unit yields 0.
            switch (GlobalUnitSystem.UnitSystem.Length.Unit)
            {
                case LengthUnit.Millimeter:
                case LengthUnit.Centimeter:
                case LengthUnit.Meter:
                    return 50 * GlobalUnitSystem.Length.mm;
                case LengthUnit.Foot:
                case LengthUnit.Inch:
                    return 3 * GlobalUnitSystem.Length.In;
                default:
                    return 0;
            }
        }
        /// <include file='Documentation.xml' path='//Plates/TGenericPlate/public/RoundPlateDistance[@name="path"]'/>
        public static double RoundPlateDistance(double Distance) {
            // Metric units round with ERoundingType.Floor on a 5 mm step, and imperial units on a
            // 0.5 in step. An unlisted unit returns 0 whatever the distance.
            switch (GlobalUnitSystem.UnitSystem.Length.Unit)
            {
                case LengthUnit.Millimeter:
                case LengthUnit.Centimeter:
                case LengthUnit.Meter:
                    return MathEx.Round(ERoundingType.Floor, Distance, 5 * GlobalUnitSystem.Length.mm);
                case LengthUnit.Foot:
                case LengthUnit.Inch:
                    return MathEx.Round(ERoundingType.Floor, Distance, 0.5 * GlobalUnitSystem.Length.In);
                default:
                    return 0;
            }
        }

        /// <include file='Documentation.xml' path='//Plates/TGenericPlate/Fields/GetBoltGroupElementReportInfo/*'/>
        private RBoltGroupElementReportInfo[] GetBoltGroupElementReportInfo(string ConnectorLocation, string ElementLocation) 
        {
            // Starts as an empty array, so callers that loop over the result need no null check
            // when the plate has no bolt groups.
            RBoltGroupElementReportInfo[] resultInfo = new RBoltGroupElementReportInfo[0];
            
            // Makes sure the bolt cache reflects the current inputs before it is read.
            UpdateBoltsGroups();
            if (FBoltsGroups == null) return resultInfo;

            resultInfo = new RBoltGroupElementReportInfo[FBoltsGroups.Count];
            for (var i = 0; i < FBoltsGroups.Count; i++)
                resultInfo[i] = new RBoltGroupElementReportInfo(FBoltsGroups[i].Bolt.Name, FBoltsGroups[i].Bolt.Grade, FBoltsGroups[i].RowCount, FBoltsGroups[i].ColumnCount, FBoltsGroups[i].BoltLength, FBoltsGroups[i].Diameter, ConnectorLocation, ElementLocation);
            return resultInfo;
        }
        /// <include file='Documentation.xml' path='//Plates/TGenericPlate/Fields/GetWeldGroupElementReportInfo/*'/>
        private RWeldGroupElementReportInfo[] GetWeldGroupElementReportInfo(string ConnectorLocation, string ElementLocation)
        {
            // Empty, not null, when no weld groups exist.
            RWeldGroupElementReportInfo[] resultInfo = new RWeldGroupElementReportInfo[0];
            
            UpdateWeldsGroups();
            if (FWeldsGroups == null) return resultInfo;

            resultInfo = new RWeldGroupElementReportInfo[FWeldsGroups.Count];
            for (var i = 0; i < FWeldsGroups.Count; i++)
                resultInfo[i] = new RWeldGroupElementReportInfo(FWeldsGroups[i].Weld.Name, FWeldType, FWeldsGroups[i].Weld.Fexx, FWeldsGroups[i].Length, FWeldsGroups[i].Size, ConnectorLocation, ElementLocation);
            return resultInfo;
        }

        /// <include file='Documentation.xml' path='//Plates/TGenericPlate/Fields/b/*'/>
        private double Getb()
        {
            return Fb;
        }
        /// <include file='Documentation.xml' path='//Plates/TGenericPlate/Fields/Bolt/*'/>
        private Bolt GetBolt()
        {
            return FBolt;
        }
        /// <include file='Documentation.xml' path='//Plates/TGenericPlate/Fields/BoltCentered/*'/>
        private bool GetBoltCentered()
        {
            return FBoltCentered;
        }
        /// <include file='Documentation.xml' path='//Plates/TGenericPlate/Fields/BoltLength/*'/>
        private double GetBoltLength()
        {   
            return FBoltLength;
        }
        /// <include file='Documentation.xml' path='//Plates/TGenericPlate/Fields/BottomFillet/*'/>
        private double GetBottomFillet()
        {
            return FBottomFillet;
        }
        /// <include file='Documentation.xml' path='//Plates/TGenericPlate/Fields/Coped/*'/>
        private TCoped GetCoped()
        {
            return FCoped;
        }
        /// <include file='Documentation.xml' path='//Plates/TGenericPlate/Fields/CopedCb/*'/>
        private double GetCopedCb()
        {            
            // No cope object reads as a zero cope, so callers can use these values without a null
            // check.
            return FCoped != null ? FCoped.cb : 0;
        }
        /// <include file='Documentation.xml' path='//Plates/TGenericPlate/Fields/CopedCt/*'/>
        private double GetCopedCt()
        {            
            return FCoped != null ? FCoped.ct : 0;
        }
        /// <include file='Documentation.xml' path='//Plates/TGenericPlate/Fields/CopedDc1/*'/>
        private double GetCopedDc1()
        {           
            return FCoped != null ? FCoped.dc1 : 0;
        }
        /// <include file='Documentation.xml' path='//Plates/TGenericPlate/Fields/CopedDc2/*'/>
        private double GetCopedDc2()
        {            
            return FCoped != null ? FCoped.dc2 : 0;
        }
        
        /// <include file='Documentation.xml' path='//Plates/TGenericPlate/Fields/Description/*'/>        
        private string GetDescription()
        {           
            // Delegates to PlateTools.BuildPlateDescription with L, b and tp, not to this class's
            // static helper of the same name.
            return PlateTools.BuildPlateDescription(FL, Fb, Ftp);
        }
        /// <include file='Documentation.xml' path='//Plates/TGenericPlate/Fields/DogBone/*'/>                
        private TDogBone GetDogBone()
        {            
            return FDogBone;
        }       
        /// <include file='Documentation.xml' path='//Plates/TGenericPlate/Fields/Eccentricity/*'/>
        private double GetEccentricity()
        {            
            // Takes the larger of the top and bottom cope lengths plus the setback. With ct = 30,
            // cb = 50 and setback = 12 the result is 62. A cope object whose HasCoped() is false
            // adds nothing, so only the setback remains.
            return (HasCoped ? Math.Max(FCoped.ct, FCoped.cb) : 0) + FSetback;
        }
        /// <include file='Documentation.xml' path='//Plates/TGenericPlate/Fields/EffectiveLength/*'/>
        private double GetEffectiveLength()
        {
            // Without a cope object the section's T is returned. FSection must be set for either
            // branch.
            if(FCoped == null) return FSection.T;
            // Subtracts each cope depth that the cope object reports as present. With d = 450, a
            // top cope of dc1 = 40 and no bottom cope, the result is 410.
            return FSection.d - (FCoped.HasTopCoped() ? CopedDc1 : 0) - (FCoped.HasBottomCoped() ? CopedDc2 : 0);
        }
        /// <include file='Documentation.xml' path='//Plates/TGenericPlate/Fields/FastedLength/*'/>
        private double GetFastedLength()
        {
            // Bolted plates use the span from the first to the last bolt row: 4 rows at SpaV = 75
            // give 225. Welded plates use L, and other types give 0. It uses nrow, not the
            // explicit rows in FRows.
            switch (FType)
            {
                case ConnectionTypes.Bolted:
                    return (Fnrow - 1)*FSpaV;
                case ConnectionTypes.Welded:
                    return FL;
                default:
                    return 0;
            }
        }        
        /// <include file='Documentation.xml' path='//Plates/TGenericPlate/Fields/GravityCenterX/*'/>
        private double GetGravityCenterX()
        {            
            // Sums the squares of the top and bottom fillets, then divides by the total fillet
            // length and by 2. Top = 100, bottom = 100 and side = 200 give 20000 / 400 / 2 = 25.
            // With all three fillets at zero the double division yields NaN.
            return (Math.Pow(FTopFillet, 2) + Math.Pow(FBottomFillet, 2))/(FTopFillet + FBottomFillet + FSideFillet)/2;
        }
        /// <include file='Documentation.xml' path='//Plates/TGenericPlate/Fields/h/*'/>        
        private double Geth()
        {
            return Fh;
        }        
        /// <include file='Documentation.xml' path='//Plates/TGenericPlate/Fields/HasCoped/*'/>        
        private bool GetHasCoped()
        {
            // Null-safe: a missing cope object counts as no cope.
            return FCoped != null && FCoped.HasCoped();
        }
        /// <include file='Documentation.xml' path='//Plates/TGenericPlate/Fields/HasDoubleCoped/*'/>
        private bool GetHasDoubleCoped()
        {
            return FCoped != null && FCoped.HasDoubleCoped();
        }
        /// <include file='Documentation.xml' path='//Plates/TGenericPlate/Fields/HoleType/*'/>
        private HoleTypes GetHoleType()
        {
            return FHoleType;
        }                                               
        /// <include file='Documentation.xml' path='//Plates/TGenericPlate/Fields/L/*'/>                                      
        private double GetL()
        {
            return FL;
        }
        /// <include file='Documentation.xml' path='//Plates/TGenericPlate/Fields/LeH/*'/>        
        private double GetLeH()
        {
            return FLeH;
        }

        /// <include file='Documentation.xml' path='//Plates/TGenericPlate/Fields/Length/*'/>
        private double GetLength()
        {
            switch (FType)
            {
                case ConnectionTypes.Bolted:
                    // A bolted plate's length comes from the grid, not from FL. With nrow = 3,
                    // SpaV = 75 and LeV = 40 it is 150 + 80 = 230.
                    return (Fnrow - 1)*FSpaV + 2*FLeV;
                case ConnectionTypes.Welded:
                    return FL;
                default:
                    return 0;
            }
        }
        /// <include file='Documentation.xml' path='//Plates/TGenericPlate/Fields/Width/*'/>        
        private double GetWidth()
        {
            switch (FType)
            {
                case ConnectionTypes.Bolted:
                    // Width follows the same rule across the columns: ncol = 2, SpaH = 60 and LeH
                    // = 35 give 60 + 70 = 130. Welded plates report b.
                    return (Fncol - 1)*FSpaH + 2 * FLeH;
                case ConnectionTypes.Welded:
                    return Fb;
                default:
                    return 0;
            }
        }

        /// <summary>
        /// Returns Width, so it follows the same bolted, welded and other-type split.
        /// </summary>
        private double GetLengthConnectorHorizontal()
        {
            return Width;
        }

        /// <include file='Documentation.xml' path='//Plates/TGenericPlate/Fields/LeV/*'/>        
        private double GetLev()
        {
            return FLeV;
        }

        /// <include file='Documentation.xml' path='//Plates/TGenericPlate/Fields/Material/*'/>
        private Material GetMaterial()
        {
            return FMaterial;
        }

        /// <include file='Documentation.xml' path='//Plates/TGenericPlate/Fields/MaxColumns/*'/>
        private int GetMaxColumns()
        {
            // The stored FMaxColumns is returned only while no section is set. Once a section is
            // assigned, the value is computed and the stored one is ignored.
            if (FSection == null) return FMaxColumns;
            // A zero horizontal spacing would divide by zero below, so the upper limit of 10 is
            // returned instead.
            if (FSpaH.IsZero()) return 10;
            double bottomFilletFactor = FSection.Shape == SectionShapes.I || FSection.Shape == SectionShapes.I ? FSection.k : 0;
            // Counts the spacings that fit in the remaining width, rounding up, and clamps the
            // count to 1..10. With b = 200, LeH = 40, k = 30 and a 20 bolt diameter, (200 - 40 -
            // 30 - 10) / 60 = 2. With b = 210 the quotient is 2.17, giving 3. FBolt must be set on
            // this path.
            return Math.Max(1, Math.Min(10, MathEx.Ceil((Fb - FLeH - bottomFilletFactor - FBolt.Diameter / 2) / FSpaH))); 
        }

        /// <include file='Documentation.xml' path='//Plates/TGenericPlate/Fields/MaxRows/*'/>
        private int GetMaxRows()
        {   
            int nRows = FMaxRows;
            // Without a section the stored FMaxRows is returned unchanged.
            if(FSection == null) return nRows;
            nRows = Math.Max(2, MathEx.Trunc((((FSection.Shape == SectionShapes.I || FSection.Shape == SectionShapes.I) ? FSection.d - FSection.k*2 : L) - LeV*2) / SpaV - MathEx.ZERO) + 1);
            return nRows;
        }
        /// <include file='Documentation.xml' path='//Plates/TGenericPlate/Fields/nCol/*'/>        
        private int GetNCol()
        {
            return Fncol;
        }
        /// <include file='Documentation.xml' path='//Plates/TGenericPlate/Fields/nrow/*'/>                
        private int GetNRow()
        {
            return Fnrow;
        }
        /// <include file='Documentation.xml' path='//Plates/TGenericPlate/Fields/OneSidedWeld/*'/>        
        private bool GetOneSidedWeld()
        {
            return FOneSidedWeld;
        }
        /// <include file='Documentation.xml' path='//Plates/TGenericPlate/Fields/Pf/*'/>        
        private double GetPf()
        {
            return FPf;
        }                      
        /// <include file='Documentation.xml' path='//Plates/TGenericPlate/Fields/rowCount/*'/>        
        private int GetRowCount()
        {
            // Counts the rows added through AddRow, which is independent of nrow.
            return FRows.Count;
        }        
        /// <include file='Documentation.xml' path='//Plates/TGenericPlate/Fields/RowTag/*'/>
        private double GetRowTag(int Index)
        {
            // The row's integer tag is returned widened to double, and the index is not checked.
            return FRows[Index].Tag;
        }
        /// <include file='Documentation.xml' path='//Plates/TGenericPlate/Fields/Section/*'/>
        private Section GetSection()
        {
            return FSection;
        }

        /// <include file='Documentation.xml' path='//Plates/TGenericPlate/Fields/Setback/*'/>
        private double GetSetBack()
        {
            return FSetback;
        }        
        /// <include file='Documentation.xml' path='//Plates/TGenericPlate/Fields/SideFillet/*'/>        
        private double GetSideFillet()
        {
            return FSideFillet;
        }
        /// <include file='Documentation.xml' path='//Plates/TGenericPlate/Fields/SpaH/*'/>                
        private double GetSpaH()
        {
            return FSpaH;
        }
        /// <include file='Documentation.xml' path='//Plates/TGenericPlate/Fields/SpaHTotal/*'/>        
        private double GetSpaHTotal()
        {
            // Distance from the first to the last bolt column: 3 columns at 60 give 120. A single
            // column gives 0.
            return (Fncol - 1)*FSpaH;
        }
        /// <include file='Documentation.xml' path='//Plates/TGenericPlate/Fields/SpaV/*'/>        
        private double GetSpaV()
        {
            return FSpaV;
        }
        /// <include file='Documentation.xml' path='//Plates/TGenericPlate/Fields/SpaVTotal/*'/>        
        private double GetSpaVTotal()
        {
            // Distance from the first to the last bolt row; the same formula appears in
            // GetFastedLength for bolted plates.
            return (Fnrow - 1)*FSpaV;
        }
        /// <include file='Documentation.xml' path='//Plates/TGenericPlate/Fields/TopFillet/*'/>                
        private double GetTopFillet()
        {
            return FTopFillet;
        }
        /// <include file='Documentation.xml' path='//Plates/TGenericPlate/Fields/TotalBoltsNumber/*'/>        
        private int GetTotalBoltsNumber()
        {
            // Only bolted plates report bolts, as nrow × ncol. Explicit rows in FRows are not
            // counted here.
            switch (FType)
            {
                case ConnectionTypes.Bolted:
                    return Fnrow*Fncol;
                case ConnectionTypes.Welded:
                    return 0;
                default:
                    return 0;
            }
        }
        /// <include file='Documentation.xml' path='//Plates/TGenericPlate/Fields/tp/*'/>                
        private double Gettp()
        {
            return Ftp;
        }
        /// <include file='Documentation.xml' path='//Plates/TGenericPlate/Fields/VerticalStagger/*'/>        
        private double GetVerticalStagger()
        {            
            return FVerticalStagger;
        }
        
        /// <include file='Documentation.xml' path='//Plates/TGenericPlate/Fields/VertSlot/*'/>
        private SlotDirection GetVertSlot()
        {
            return FVertSlot;
        }
        /// <include file='Documentation.xml' path='//Plates/TGenericPlate/Fields/Weld/*'/>                
        private Weld GetWeld()
        {
            return FWeld;
        }
        /// <include file='Documentation.xml' path='//Plates/TGenericPlate/Fields/WeldD/*'/>        
        private int GetWeldD()
        {
            // Converts through WeldTools.WeldSizeToWeldD, not this class's static method of the
            // same name.
            return WeldTools.WeldSizeToWeldD(FWeldSize);
        }
        /// <include file='Documentation.xml' path='//Plates/TGenericPlate/Fields/WeldLength/*'/>        
        private double GetWeldLength()
        {
            // The top, bottom and one side fillet lengths are summed. With 100 + 100 + 200 = 400,
            // the Full arrangement adds the side once more, giving 600.
            var d = FTopFillet + FBottomFillet + FSideFillet;
            if (FFilletType == FilletArrangeType.Full) d += FSideFillet;
            return d;
        }
        /// <include file='Documentation.xml' path='//Plates/TGenericPlate/Fields/WeldsArrange/*'/>
        private int GetWeldsArrange()
        {
            return FWeldsArrange;            
        }
        /// <include file='Documentation.xml' path='//Plates/TGenericPlate/Fields/WeldSize/*'/>
        private double GetWeldSize()
        {
            // Weld size reads as 0 on any plate that is not welded, even when FWeldSize holds a
            // value.
            switch (FType)
            {
                case ConnectionTypes.Welded:
                    return FWeldSize;
                default:
                    return 0;
            }
        }
        /// <include file='Documentation.xml' path='//Plates/TGenericPlate/Fields/WeldType/*'/>
        private WeldTypeDraw GetWeldType()
        {
            return FWeldType;
        }
        /// <include file='Documentation.xml' path='//Plates/TGenericPlate/Fields/FWeldsGroups/*'/>   
        private void InvalidateWeldsGroups()
        {
            // Null marks the weld cache as stale; the next UpdateWeldsGroups rebuilds it from the
            // current fields.
            FWeldsGroups = null;
        }
        /// <include file='Documentation.xml' path='//Plates/TGenericPlate/Fields/FBoltsGroups/*'/>   
        private void InvalidateBoltsGroups()
        {
            // Null marks the bolt cache as stale. The next UpdateBoltsGroups call, made by the
            // array and report paths, rebuilds it.
            FBoltsGroups = null;
        }         

        /// <include file='Documentation.xml' path='//Plates/TGenericPlate/Fields/UpdateWeldsGroups/*'/>   
        private void UpdateBoltsGroups()
        {
            // A cache that is already built is kept, and welded plates get no bolt groups, leaving
            // FBoltsGroups null.
            if(FBoltsGroups != null || IsWeldedPlate()) return;
            FBoltsGroups = new List<TBoltsGroup>();
            // With no explicit rows, the whole nrow by ncol grid becomes one group at the
            // insertion point.
            if(FRows.Count == 0)
            {
                FBoltsGroups.Add(new TBoltsGroup(new xyz(InsertionX, InsertionY), FBolt, Fnrow, Fncol, FSpaV, FSpaH, FBoltLength, FHoleType, FVertSlot));
                // With mirroring on, a second group is added from the same arguments, so the
                // reports list two groups.
                if (F_mirrorBoltGroup) FBoltsGroups.Add(new TBoltsGroup(new xyz(InsertionX, InsertionY), FBolt, Fnrow, Fncol, FSpaV, FSpaH, FBoltLength, FHoleType, FVertSlot));
            }
            else
            {
                for(var i = 0; i < FRows.Count; i++)
                {
                    // With explicit rows, each row becomes a one-row group with zero vertical
                    // spacing at that row's Y, and nrow and LeV play no part. X is set to minus
                    // half the column span, so with ncol = 3 and SpaH = 60 the group starts at
                    // -60.
                    FBoltsGroups.Add(new TBoltsGroup(new xyz(-SpaHTotal/2, FRows[i].Y), FBolt, 1, Fncol, 0, FSpaH, FBoltLength, FHoleType, FVertSlot));
                    if (F_mirrorBoltGroup) FBoltsGroups.Add(new TBoltsGroup(new xyz(-SpaHTotal / 2, FRows[i].Y), FBolt, 1, Fncol, 0, FSpaH, FBoltLength, FHoleType, FVertSlot));
                }   
            }
        }
        /// <summary>
        /// Joins the three fillet segments into weld chains by checking which endpoints meet, and
        /// appends the non-empty chains to FWeldsGroups. That list must already exist. Segments no
        /// longer than MathEx.ZERO add no points, so a missing fillet is skipped inside its chain.
        /// </summary>
        private void UpdateWeldsGroups_Update(RFillet Top, RFillet Side, RFillet Bottom)
        {   
            TWeldsGroup weld1 = null, weld2 = null, weld3 = null;
            
            // Top meets side and side meets bottom, so one continuous chain is traced from the
            // bottom's free end through the side to the top's free end. In the two-sided layout
            // the top ends at (b, L/2) and the side starts at (b, SideFillet/2), so this needs
            // SideFillet equal to L.
            if(Top.EndPoint == Side.StartPoint && Bottom.StartPoint == Side.EndPoint)
            {
                weld1 = new TWeldsGroup(xyz.ZERO, FWeld, FWeldSize, FFilletType);
                if(Bottom.Length > MathEx.ZERO) weld1.AddPoint(Bottom.EndPoint);
                if(Side.Length > MathEx.ZERO)
                {
                    weld1.AddPoint(Side.EndPoint);
                    weld1.AddPoint(Side.StartPoint);
                }
                if(Top.Length > MathEx.ZERO) weld1.AddPoint(Top.StartPoint);
            }
            else if(Top.EndPoint == Side.StartPoint && Bottom.StartPoint != Side.EndPoint)
            {
                weld1 = new TWeldsGroup(xyz.ZERO, FWeld, FWeldSize, FFilletType);
                weld2 = new TWeldsGroup(xyz.ZERO, FWeld, FWeldSize, FFilletType);
                if (Side.Length > MathEx.ZERO)
                {
                    weld1.AddPoint(Side.EndPoint);
                    weld1.AddPoint(Side.StartPoint);
                }
                if (Top.Length > MathEx.ZERO) weld1.AddPoint(Top.StartPoint);
                if (Bottom.Length > MathEx.ZERO)
                {
                    weld2.AddPoint(Bottom.EndPoint);
                    weld2.AddPoint(Bottom.StartPoint);
                }
            }
            else if(Top.EndPoint != Side.StartPoint && Bottom.StartPoint == Side.EndPoint)
            {
                weld1 = new TWeldsGroup(xyz.ZERO, FWeld, FWeldSize, FFilletType);
                weld2 = new TWeldsGroup(xyz.ZERO, FWeld, FWeldSize, FFilletType);
                if (Top.Length > MathEx.ZERO)
                {
                    weld1.AddPoint(Top.EndPoint);
                    weld1.AddPoint(Top.StartPoint);
                }
                if (Bottom.Length > MathEx.ZERO) weld2.AddPoint(Bottom.EndPoint);
                if (Side.Length > MathEx.ZERO)
                {
                    weld2.AddPoint(Side.EndPoint);
                    weld2.AddPoint(Side.StartPoint);
                }
            }
            else
            {
                weld1 = new TWeldsGroup(xyz.ZERO, FWeld, FWeldSize, FFilletType);
                weld2 = new TWeldsGroup(xyz.ZERO, FWeld, FWeldSize, FFilletType);
                weld3 = new TWeldsGroup(xyz.ZERO, FWeld, FWeldSize, FFilletType);
                if (Top.Length > MathEx.ZERO)
                {
                    weld1.AddPoint(Top.EndPoint);
                    weld1.AddPoint(Top.StartPoint);
                }
                if (Side.Length > MathEx.ZERO)
                {
                    weld2.AddPoint(Side.EndPoint);
                    weld2.AddPoint(Side.StartPoint);
                }
                if (Bottom.Length > MathEx.ZERO)
                {
                    weld3.AddPoint(Bottom.EndPoint);
                    weld3.AddPoint(Bottom.StartPoint);
                }
            }
            // A chain is kept only if its length is above MathEx.ZERO. With all fillets at zero,
            // the cache ends up as an empty list.
            if (weld1 != null && weld1.Length > MathEx.ZERO) FWeldsGroups.Add(weld1);
            if (weld2 != null && weld2.Length > MathEx.ZERO) FWeldsGroups.Add(weld2);
            if (weld3 != null && weld3.Length > MathEx.ZERO) FWeldsGroups.Add(weld3);            
        }
        /// <include file='Documentation.xml' path='//Plates/TGenericPlate/Fields/UpdateWeldsGroups/*'/>
        private void UpdateWeldsGroups()
        {
            // Bolted plates never build weld groups. Changes to the weld, weld size, fillets, L, b
            // or the one-sided setting invalidate this cache.
            if (FWeldsGroups != null || IsBoltedPlate()) return;            
            // The list is created before any geometry is added, so even a plate with no welds
            // leaves a non-null empty cache that is not rebuilt on later reads.
            FWeldsGroups = new List<TWeldsGroup>();           
            RFillet top, side, bottom;
            // The one-sided layout puts the side weld on x = 0 and runs the top and bottom fillets
            // from the x = b edge inward. The two-sided layout places all three along x = b.
            if (FOneSidedWeld)
            {
                // Point order is reversed between the two layouts so the endpoint checks in
                // UpdateWeldsGroups_Update can find the corners that actually meet.
                top = new RFillet(new xyz(Fb, FL / 2), new xyz(Fb - FTopFillet, FL / 2));
                side = new RFillet(new xyz(0, FSideFillet / 2), new xyz(0, -FSideFillet / 2));
                bottom = new RFillet(new xyz(Fb - FBottomFillet, -FL / 2), new xyz(Fb, -FL / 2));
            }
            else
            {
                // The top ends and the bottom starts at the x = b corners, which is where the side
                // fillet's ends lie when SideFillet equals L.
                top = new RFillet(new xyz(Fb - FTopFillet, FL / 2), new xyz(Fb, FL / 2));
                side = new RFillet(new xyz(Fb, FSideFillet / 2), new xyz(Fb, -FSideFillet / 2));
                bottom = new RFillet(new xyz(Fb, -FL / 2), new xyz(Fb - FBottomFillet, -FL / 2));
            }
            // Chains are joined and appended using the shared FWeld, FWeldSize and FFilletType.
            UpdateWeldsGroups_Update(top, side, bottom);
        }
        /// <include file='Documentation.xml' path='//Plates/TGenericPlate/Fields/IsBoltedPlate/*'/>
        private bool IsBoltedPlate()
        {
            // Compares the stored type only; any type other than Bolted counts as not bolted.
            return FType == ConnectionTypes.Bolted;
        }
        /// <include file='Documentation.xml' path='//Plates/TGenericPlate/Fields/IsWeldedPlate/*'/>
        private bool IsWeldedPlate()
        {
            return FType == ConnectionTypes.Welded;
        }         
        /// <include file='Documentation.xml' path='//Plates/TGenericPlate/Fields/b/*'/>        
        private void Setb(double Value)
        {
            // Changes within the ZERO tolerance are ignored. This setter invalidates the bolt and
            // weld groups, since the insertion X and the weld geometry depend on b.
            if (Math.Abs(Fb - Value) < MathEx.ZERO) return;
            InvalidateBoltsGroups();
            InvalidateWeldsGroups();
            Fb = Value;            
        }
        /// <include file='Documentation.xml' path='//Plates/TGenericPlate/Fields/Bolt/*'/>                
        private void SetBolt(Bolt Value)
        {
            // The bolt is referenced by each cached group, so a new bolt forces a rebuild.
            if(FBolt == Value) return;
            InvalidateBoltsGroups();
            FBolt = Value;            
        }

        /// <include file='Documentation.xml' path='//Plates/TGenericPlate/Fields/BoltCentered/*'/>
        private void SetBoltCentered(bool Value)
        {
            // The bolt cache is also nulled when this flag changes, so the groups are rebuilt on
            // the next access.
            if (FBoltCentered == Value) return;
            FBoltCentered = Value;
            InvalidateBoltsGroups();
        }

        /// <include file='Documentation.xml' path='//Plates/TGenericPlate/Fields/BoltLength/*'/>
        private void SetBoltLength(double Value)
        {
            // Bolt length is stored in each group, so a change rebuilds them. The comparison is
            // exact, with no tolerance.
            if (FBoltLength == Value) return;
            FBoltLength = Value;
            InvalidateBoltsGroups();
        }
        
        /// <include file='Documentation.xml' path='//Plates/TGenericPlate/Fields/BottomFillet/*'/>        
        private void SetBottomFillet(double Value)
        {
            // The bottom fillet sets the bottom segment's start, so the weld chains are rebuilt.
            if (Math.Abs(FBottomFillet - Value) < MathEx.ZERO) return;
            FBottomFillet = Value;
            InvalidateWeldsGroups();
            
        }
        /// <include file='Documentation.xml' path='//Plates/TGenericPlate/Fields/Coped/*'/>
        private void SetCoped(TCoped Value)
        {
            // None of the cache builders read FCoped, so a new cope object leaves both caches as
            // they are.
            if (FCoped == Value) return;
            FCoped = Value;
        }
        /// <include file='Documentation.xml' path='//Plates/TGenericPlate/Fields/CopedCb/*'/>
        private void SetCopedCb(double Value)
        {
            // Unlike the getters, these setters dereference FCoped directly, so a cope object must
            // be assigned before CopedCb, CopedCt, CopedDc1 or CopedDc2 is set.
            if (Math.Abs(FCoped.cb - Value) < MathEx.ZERO) return;
            FCoped.cb = Value;
        }
        /// <include file='Documentation.xml' path='//Plates/TGenericPlate/Fields/CopedCt/*'/>
        private void SetCopedCt(double Value)
        {
            if (Math.Abs(FCoped.ct - Value) < MathEx.ZERO) return;
            FCoped.ct = Value;
        }
        /// <include file='Documentation.xml' path='//Plates/TGenericPlate/Fields/CopedDc1/*'/>
        private void SetCopedDc1(double Value)
        {
            if (Math.Abs(FCoped.dc1 - Value) < MathEx.ZERO) return;
            FCoped.dc1 = Value;
        }
        /// <include file='Documentation.xml' path='//Plates/TGenericPlate/Fields/CopedDc2/*'/>
        private void SetCopedDc2(double Value)
        {
            if (Math.Abs(FCoped.dc2 - Value) < MathEx.ZERO) return;
            FCoped.dc2 = Value;
        }

        /// <include file='Documentation.xml' path='//Plates/TGenericPlate/Fields/DogBone/*'/>                
        private void SetDogBone(TDogBone Value)
        {
            // Stores the reference only, and no derived value in this class reads it.
            if(FDogBone == Value) return;
            FDogBone = Value;            
        }
        /// <include file='Documentation.xml' path='//Plates/TGenericPlate/Fields/h/*'/>        
        private void Seth(double Value)
        {
            // h feeds no cached geometry, so neither cache is touched.
            if (Math.Abs(Fh - Value) < MathEx.ZERO) return;
            Fh = Value;            
        }
        /// <include file='Documentation.xml' path='//Plates/TGenericPlate/Fields/HoleType/*'/>
        private void SetHoleType(HoleTypes Value)
        {
            // The hole type is passed into every bolt group, so a change rebuilds them.
            if(FHoleType == Value) return;
            FHoleType = Value;
            InvalidateBoltsGroups();
        }
        /// <include file='Documentation.xml' path='//Plates/TGenericPlate/Fields/L/*'/>        
        private void SetL(double Value)
        {
            // L sets InsertionY and the ±L/2 ends of the weld segments, so both caches are
            // dropped.
            if (Math.Abs(FL - Value) < MathEx.ZERO) return;
            FL = Value;
            InvalidateBoltsGroups();
            InvalidateWeldsGroups();
        }
        /// <include file='Documentation.xml' path='//Plates/TGenericPlate/Fields/LeH/*'/>        
        private void SetLeH(double Value)
        {
            // LeH feeds InsertionX, so the grid must be rebuilt.
            if (Math.Abs(FLeH - Value) < MathEx.ZERO) return; 
            FLeH = Value;
            InvalidateBoltsGroups();
        }
        /// <include file='Documentation.xml' path='//Plates/TGenericPlate/Fields/LeV/*'/>        
        private void SetLev(double Value)
        {
            // LeV feeds InsertionY, so the grid must be rebuilt.
            if (Math.Abs(FLeV - Value) < MathEx.ZERO)
                return;
            FLeV = Value;
            InvalidateBoltsGroups();
            
        }
        /// <include file='Documentation.xml' path='//Plates/TGenericPlate/Fields/Material/*'/>
        private void SetMaterial(Material Value)
        {
            // The material is not part of either cache.
            if(FMaterial == Value) return;
            FMaterial = Value;
        }                
        /// <include file='Documentation.xml' path='//Plates/TGenericPlate/Fields/MaxColumns/*'/>
        private void SetMaxColumns(int Value)
        {
            // The stored limit is only read back while no section is set; see GetMaxColumns.
            if (FMaxColumns == Value) return;
            FMaxColumns = Value;
        }                
        /// <include file='Documentation.xml' path='//Plates/TGenericPlate/Fields/MaxRows/*'/>
        private void SetMaxRows(int Value)
        {
            // The stored limit is returned only while no section is set.
            if (FMaxRows == Value)
                return;
            FMaxRows = Value;

        }        
        /// <include file='Documentation.xml' path='//Plates/TGenericPlate/Fields/nCol/*'/>        
        private void SetNCol(int Value)
        {            
            // ncol sets the group columns and the row offsets through SpaHTotal, so the bolts are
            // rebuilt.
            if (Fncol == Value) return;
            Fncol = Value;
            InvalidateBoltsGroups();
        }
        /// <include file='Documentation.xml' path='//Plates/TGenericPlate/Fields/nrow/*'/>        
        private void SetNRow(int Value)
        {
            // nrow feeds both the grid row count and InsertionY.
            if (Fnrow == Value) return;
            Fnrow = Value;
            InvalidateBoltsGroups();
        }
        /// <include file='Documentation.xml' path='//Plates/TGenericPlate/Fields/OneSidedWeld/*'/>        
        private void SetOneSidedWeld(bool Value)
        {
            // Switching sides moves the side weld between x = b and x = 0, so the chains are
            // rebuilt.
            if(FOneSidedWeld == Value) return;
            InvalidateWeldsGroups();
            FOneSidedWeld = Value;            
        }
        /// <include file='Documentation.xml' path='//Plates/TGenericPlate/Fields/Pf/*'/>        
        private void SetPf(double Value)
        {   
            // Pf changes also drop the bolt cache.
            if (Math.Abs(FPf - Value) < MathEx.ZERO) return;
            FPf = Value;
            InvalidateBoltsGroups();
        }   
        /// <include file='Documentation.xml' path='//Plates/TGenericPlate/Fields/Section/*'/>
        private void SetSection(Section Value)
        {
            // The section is read on demand by MaxColumns, MaxRows and EffectiveLength and is not
            // cached.
            if(FSection == Value) return;   
            FSection = Value;
        }        
        /// <include file='Documentation.xml' path='//Plates/TGenericPlate/Fields/Setback/*'/>
        private void SetSetBack(double Value)
        {
            // Setback only enters Eccentricity, which is computed on each read.
            if (Math.Abs(FSetback - Value) < MathEx.ZERO) return;
            FSetback = Value;
        }        
        /// <include file='Documentation.xml' path='//Plates/TGenericPlate/Fields/SideFillet/*'/>        
        private void SetSideFillet(double Value)
        {
            if (Math.Abs(FSideFillet - Value) < MathEx.ZERO) return;
            InvalidateWeldsGroups();
            FSideFillet = Value;            
        }
        /// <include file='Documentation.xml' path='//Plates/TGenericPlate/Fields/SpaH/*'/>        
        private void SetSpaH(double Value)
        {
            if (Math.Abs(FSpaH - Value) < MathEx.ZERO) return;
            FSpaH = Value;
            InvalidateBoltsGroups();
        }

        /// <include file='Documentation.xml' path='//Plates/TGenericPlate/Fields/SpaV/*'/>
        private void SetSpaV(double Value)
        {
            if (Math.Abs(FSpaV - Value) < MathEx.ZERO) return;
            FSpaV = Value;
            InvalidateBoltsGroups();
        }
        /// <include file='Documentation.xml' path='//Plates/TGenericPlate/Fields/TopFillet/*'/>        
        private void SetTopFillet(double Value)
        {
            if(Math.Abs(FTopFillet - Value) < MathEx.ZERO) return;
            FTopFillet = Value;
            InvalidateWeldsGroups();
        }
        /// <include file='Documentation.xml' path='//Plates/TGenericPlate/Fields/tp/*'/>        
        private void Settp(double Value)
        {
            // Thickness is used in the description only, so no cache is involved.
            if(Math.Abs(Ftp - Value) < MathEx.ZERO) return;
            Ftp = Value;
        }        
        /// <include file='Documentation.xml' path='//Plates/TGenericPlate/Fields/VerticalStagger/*'/>
        private void SetVerticalStagger(double Value)
        {
            // The stagger is stored only and feeds no cached geometry.
            if (Math.Abs(FVerticalStagger - Value) < MathEx.ZERO) return;
            FVerticalStagger = Value;
        }
        
        /// <include file='Documentation.xml' path='//Plates/TGenericPlate/Fields/VertSlot/*'/>
        private void SetVertSlot(SlotDirection Value)
        {
            // Slot direction is passed to every bolt group, so a change rebuilds them.
            if(FVertSlot == Value) return;
            FVertSlot = Value;
            InvalidateBoltsGroups();
        }
        /// <include file='Documentation.xml' path='//Plates/TGenericPlate/Fields/PlateType/*'/>        
        private void SetType(ConnectionTypes Value)
        {
            // This private path does not clear the caches. The public PlateType setter writes the
            // field itself and clears both.
            if(FType == Value) return;
            FType = Value;
        }
        /// <include file='Documentation.xml' path='//Plates/TGenericPlate/Fields/Weld/*'/>        
        private void SetWeld(Weld Value)
        {
            // Each weld group holds the weld, so the chains are rebuilt with the new one.
            if(FWeld == Value) return;
            FWeld = Value;
            InvalidateWeldsGroups();
        }
        /// <include file='Documentation.xml' path='//Plates/TGenericPlate/Fields/WeldSize/*'/>
        private void SetWeldSize(double Value)
        {
            if(Math.Abs(FWeldSize - Value) < MathEx.ZERO) return;       
            // The size is stored in each weld group, so a change forces a rebuild.
            FWeldSize = Value;
            InvalidateWeldsGroups();
        }
        /// <include file='Documentation.xml' path='//Plates/TGenericPlate/Fields/WeldType/*'/>
        private void SetWeldType(WeldTypeDraw Value)
        {
            if(FWeldType == Value) return;                        
            // The weld type is read when report records are made, not stored in the groups, so no
            // invalidation is needed.
            FWeldType = Value;           
        }



         /// <include file='Documentation.xml' path='//Plates/TGenericPlate/Fields/PlateType/*'/>
        public ConnectionTypes PlateType
        {
            get { return FType; }
            // This setter writes the field directly and clears any cached bolt and weld groups, so
            // switching between bolted and welded leaves no stale groups.
            set { FType = value; InvalidateBoltsGroups(); InvalidateWeldsGroups(); }
        }
        /// <include file='Documentation.xml' path='//Plates/TGenericPlate/Fields/Section/*'/>
        public Section Section
        {
            // Changing the section alters MaxRows and MaxColumns on their next read.
            get { return GetSection(); }
            set { SetSection(value); }
        }
        /// <include file='Documentation.xml' path='//Plates/TGenericPlate/Fields/Material/*'/>
        public Material Material
        {
            get { return GetMaterial(); }
            set { SetMaterial(value); }
        }
        /// <include file='Documentation.xml' path='//Plates/TGenericPlate/Fields/Length/*'/>
        public double Length
        {
            // Computed on every read from the plate type and either the bolt grid or L.
            get { return GetLength(); }
        }
        /// <include file='Documentation.xml' path='//Plates/TGenericPlate/Fields/FastedLength/*'/>
        public double FastedLength
        {
            get { return GetFastedLength(); }
        }
        /// <include file='Documentation.xml' path='//Plates/TGenericPlate/Fields/*'/>
        public double LengthHorizontal
        {
            // Same value as Width.
            get { return GetLengthConnectorHorizontal(); }
        }
        /// <include file='Documentation.xml' path='//Plates/TGenericPlate/Fields/Width/*'/>
        public double Width
        {
            get { return GetWidth(); }
        }
        /// <include file='Documentation.xml' path='//Plates/TGenericPlate/Fields/Eccentricity/*'/>
        public double Eccentricity
        {
            get { return GetEccentricity(); }
        }
        /// <include file='Documentation.xml' path='//Plates/TGenericPlate/Fields/HasCoped/*'/>
        public bool HasCoped
        {
            get { return GetHasCoped(); }
        }
        /// <include file='Documentation.xml' path='//Plates/TGenericPlate/Fields/HasDoubleCoped/*'/>
        public bool HasDoubleCoped
        {
            get { return GetHasDoubleCoped(); }
        }
        /// <include file='Documentation.xml' path='//Plates/TGenericPlate/Fields/EffectiveLength/*'/>
        public double EffectiveLength
        {
            // Requires Section to be set.
            get { return GetEffectiveLength(); }
        }
        /// <include file='Documentation.xml' path='//Plates/TGenericPlate/Fields/Description/*'/>
        public string Description
        {
            // Built on each read from L, b and tp.
            get { return GetDescription(); }
        }
        /// <include file='Documentation.xml' path='//Plates/TGenericPlate/Fields/L/*'/>
        public double L
        {
            get { return GetL(); }
            // Clears both caches when L changes beyond MathEx.ZERO.
            set { SetL(value); }
        }
        /// <include file='Documentation.xml' path='//Plates/TGenericPlate/Fields/h/*'/>
        public double h
        {
            get { return Geth(); }
            set { Seth(value); }
        }
        /// <include file='Documentation.xml' path='//Plates/TGenericPlate/Fields/b/*'/>
        public double b
        {
            get { return Getb(); }
            // Clears both caches when b changes beyond MathEx.ZERO.
            set { Setb(value); }
        }
        /// <include file='Documentation.xml' path='//Plates/TGenericPlate/Fields/tp/*'/>
        public double tp
        {
            get { return Gettp(); }
            set { Settp(value); }
        }
        /// <include file='Documentation.xml' path='//Plates/TGenericPlate/Fields/VerticalStagger/*'/>
        public double VerticalStagger
        {
            get { return GetVerticalStagger(); }
            set { SetVerticalStagger(value); }
        }
        /// <include file='Documentation.xml' path='//Plates/TGenericPlate/Fields/Coped/*'/>
        public TCoped Coped
        {
            get { return GetCoped(); }
            // Replaces the cope object; the Coped* properties then read from the new one.
            set { SetCoped(value); }
        }
        /// <include file='Documentation.xml' path='//Plates/TGenericPlate/Fields/CopedDc1/*'/>
        public double CopedDc1
        {
            get { return GetCopedDc1(); }
            // Writes into the current cope object, which must not be null.
            set { SetCopedDc1(value); }
        }
        /// <include file='Documentation.xml' path='//Plates/TGenericPlate/Fields/CopedDc2/*'/>
        public double CopedDc2
        {
            get { return GetCopedDc2(); }
            set { SetCopedDc2(value); }
        }
        /// <include file='Documentation.xml' path='//Plates/TGenericPlate/Fields/CopedCt/*'/>
        public double CopedCt
        {
            get { return GetCopedCt(); }
            set { SetCopedCt(value); }
        }
        /// <include file='Documentation.xml' path='//Plates/TGenericPlate/Fields/CopedCb/*'/>
        public double CopedCb
        {
            get { return GetCopedCb(); }
            set { SetCopedCb(value); }
        }
        /// <include file='Documentation.xml' path='//Plates/TGenericPlate/Fields/DogBone/*'/>
        public TDogBone DogBone
        {
            get { return GetDogBone(); }
            set { SetDogBone(value); }
        }
        /// <include file='Documentation.xml' path='//Plates/TGenericPlate/Fields/Setback/*'/>
        public double Setback
        {
            get { return GetSetBack(); }
            set { SetSetBack(value); }
        }
        /// <include file='Documentation.xml' path='//Plates/TGenericPlate/Fields/WeldLength/*'/>
        public double WeldLength
        {
            // Recomputed on each read, so it follows FilletType and fillet changes at once.
            get { return GetWeldLength(); }
        }
        /// <include file='Documentation.xml' path='//Plates/TGenericPlate/Fields/GravityCenterX/*'/>
        public double GravityCenterX
        {
            get { return GetGravityCenterX(); }
        }
        /// <include file='Documentation.xml' path='//Plates/TGenericPlate/Fields/Weld/*'/>
        public Weld Weld
        {
            get { return GetWeld(); }
            set { SetWeld(value); }
        }
        /// <include file='Documentation.xml' path='//Plates/TGenericPlate/Fields/WeldD/*'/>
        public int WeldD
        {
            // Whole sixteenths of an inch derived from the stored weld size, regardless of plate
            // type.
            get { return GetWeldD(); }
        }
        /// <include file='Documentation.xml' path='//Plates/TGenericPlate/Fields/WeldSize/*'/>
        public double WeldSize
        {
            // Reads 0 unless the plate is welded. The setter stores the value either way.
            get { return GetWeldSize(); }
            set { SetWeldSize(value); }
        }
        /// <include file='Documentation.xml' path='//Plates/TGenericPlate/Fields/TopFillet/*'/>
        public double TopFillet
        {
            get { return GetTopFillet(); }
            set { SetTopFillet(value); }
        }
        /// <include file='Documentation.xml' path='//Plates/TGenericPlate/Fields/BottomFillet/*'/>
        public double BottomFillet
        {
            get { return GetBottomFillet(); }
            set { SetBottomFillet(value); }
        }        
        /// <include file='Documentation.xml' path='//Plates/TGenericPlate/Fields/FilletArrange/*'/>
        public FilletArrangeType FilletType
        {
            // WeldLength reads this value on each call. Weld groups take the arrangement from the
            // field when they are built.
            get { return FFilletType; }
            set 
            { 
                if(FFilletType == value) return;
                FFilletType = value; 
            }
        }
        /// <include file='Documentation.xml' path='//Plates/TGenericPlate/Fields/SideFillet/*'/>        
        public double SideFillet
        {
            get { return GetSideFillet(); }
            set
            {
                // Routed through SetSideFillet so the weld chains are rebuilt.
                SetSideFillet(value);
            }
        }
        /// <include file='Documentation.xml' path='//Plates/TGenericPlate/Fields/OneSidedWeld/*'/>        
        public bool OneSidedWeld
        {
            get { return GetOneSidedWeld(); }
            // Changing the side moves the weld coordinates, and the setter drops the weld cache.
            set { SetOneSidedWeld(value); }
        }
        /// <include file='Documentation.xml' path='//Plates/TGenericPlate/Fields/WeldsArrange/*'/>
        public int WeldsArrange
        {
            // Read-only from outside the class.
            get { return GetWeldsArrange(); }
        }
        /// <include file='Documentation.xml' path='//Plates/TGenericPlate/Fields/WeldType/*'/>
        public WeldTypeDraw WeldType
        {
            get { return GetWeldType(); }
            set { SetWeldType(value); }
        }        
        /// <include file='Documentation.xml' path='//Plates/TGenericPlate/Fields/RowCount/*'/>
        public int RowCount
        {
            // Number of explicit rows added through AddRow.
            get { return GetRowCount(); }
        }
        /// <include file='Documentation.xml' path='//Plates/TGenericPlate/Fields/MaxColumns/*'/>
        public int MaxColumns
        {
            // Computed from the section when one is set; the setter only stores the fallback
            // limit.
            get { return GetMaxColumns(); }
            set { SetMaxColumns(value); }
        }
        /// <include file='Documentation.xml' path='//Plates/TGenericPlate/Fields/MaxRows/*'/>
        public int MaxRows
        {
            // Computed from the section when one is set, with a minimum of 2 rows.
            get { return GetMaxRows(); }
            set { SetMaxRows(value); }
        }
        /// <include file='Documentation.xml' path='//Plates/TGenericPlate/Fields/Bolt/*'/>
        public Bolt Bolt
        {
            get { return GetBolt(); }
            // Also used by GetMaxColumns for the bolt diameter.
            set { SetBolt(value); }
        } 
        /// <include file='Documentation.xml' path='//Plates/TGenericPlate/Fields/nrow/*'/>
        public int nrow
        {
            get { return GetNRow(); }
            // Changes also move InsertionY and the bolted Length.
            set { SetNRow(value); }
        }
        /// <include file='Documentation.xml' path='//Plates/TGenericPlate/Fields/ncol/*'/>
        public int ncol
        {
            get { return GetNCol(); }
            // Changes also move InsertionX and the bolted Width.
            set { SetNCol(value); }
        }
        /// <include file='Documentation.xml' path='//Plates/TGenericPlate/Fields/LeV/*'/>
        public double LeV
        {
            get { return GetLev(); }
            set { SetLev(value); }
        }
        /// <include file='Documentation.xml' path='//Plates/TGenericPlate/Fields/LeH/*'/>
        public double LeH
        {
            get { return GetLeH(); }
            set { SetLeH(value); }
        }
        /// <include file='Documentation.xml' path='//Plates/TGenericPlate/Fields/SpaV/*'/>
        public double SpaV
        {
            get { return GetSpaV(); }
            set { SetSpaV(value); }
        }
        /// <include file='Documentation.xml' path='//Plates/TGenericPlate/Fields/SpaH/*'/>
        public double SpaH
        {
            get { return GetSpaH(); }
            set { SetSpaH(value); }
        }
        /// <include file='Documentation.xml' path='//Plates/TGenericPlate/Fields/SpaVTotal/*'/>
        public double SpaVTotal
        {
            // Derived from nrow and SpaV; 1 row gives 0.
            get { return GetSpaVTotal(); }
        }
        /// <include file='Documentation.xml' path='//Plates/TGenericPlate/Fields/SpaHTotal/*'/>
        public double SpaHTotal
        {
            // Derived from ncol and SpaH. UpdateBoltsGroups uses half of it to offset each
            // explicit row.
            get { return GetSpaHTotal(); }
        }
        /// <include file='Documentation.xml' path='//Plates/TGenericPlate/Fields/Pf/*'/>
        public double Pf
        {
            get { return GetPf(); }
            set { SetPf(value); }
        }
        /// <include file='Documentation.xml' path='//Plates/TGenericPlate/Fields/HoleType/*'/>
        public HoleTypes HoleType
        {
            get { return FHoleType; }
            set { FHoleType = value; }
        }
        /// <include file='Documentation.xml' path='//Plates/TGenericPlate/Fields/VertSlot/*'/>
        public SlotDirection VertSlot
        {
            get { return GetVertSlot(); }
            set { SetVertSlot(value); }
        }
        /// <include file='Documentation.xml' path='//Plates/TGenericPlate/Fields/BoltLength/*'/>
        public double BoltLength
        {
            get { return GetBoltLength(); }
            set { SetBoltLength(value); }
        }
        /// <include file='Documentation.xml' path='//Plates/TGenericPlate/Fields/BoltCentered/*'/>
        public bool BoltCentered
        {
            get { return GetBoltCentered(); }
            set { SetBoltCentered(value); }
        }
        /// <include file='Documentation.xml' path='//Plates/TGenericPlate/Fields/TotalBoltsNumber/*'/>
        public int TotalBoltsNumber
        {
            get { return GetTotalBoltsNumber(); }
        }
        /// <include file='Documentation.xml' path='//Plates/TGenericPlate/Fields/InsertionX/*'/>
        public double InsertionX
        {
            // Computed on each read from b, LeH and the column span.
            get { return GetInsertionX(); }
        }
        /// <include file='Documentation.xml' path='//Plates/TGenericPlate/Fields/InsertionY/*'/>
        public double InsertionY
        {
            // Computed on each read from L, LeV and the row span.
            get { return GetInsertionY(); }
        }
        /// <include file='Documentation.xml' path='//Plates/TGenericPlate/Fields/ArrayOfBoltsGroup/*'/>
        public RBoltsGroup[] ArrayOfBoltsGroup
        {
            // Each read allocates a new array and may rebuild the bolt cache. It is null when the
            // plate is welded.
            get { return GetArrayOfBoltsGroup(); }
        }
        /// <include file='Documentation.xml' path='//Plates/TGenericPlate/Fields/ArrayOfWeldsGroup/*'/>
        public RWeldGroups[] ArrayOfWeldsGroup
        {
            // Each read allocates a new array and may rebuild the weld cache. It is null when the
            // plate is bolted.
            get { return GetArrayOfWeldsGroup(); }
        }

        /// <summary>
        /// When true, UpdateBoltsGroups adds a second group for the grid or for each explicit row,
        /// built from the same arguments as the first.
        /// </summary>
        public bool MirrorBoltGroup
        {
            get { return F_mirrorBoltGroup; }
            // Toggling the mirror flag invalidates the cache, so the bolt groups are rebuilt on
            // the next access.
            set { F_mirrorBoltGroup = value; InvalidateBoltsGroups(); }
        }
    
    }
}
