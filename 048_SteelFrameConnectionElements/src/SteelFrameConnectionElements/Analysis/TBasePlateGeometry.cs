using MathExtensions;
using MathExtensions.XYZ;
using System;


namespace SteelFrameConnectionElements.Analysis
{
    /// <summary>
    /// Provides chapabilities for dealing with base plate equilibrium/geometry
    /// </summary>
    public class TBasePlateGeometry
    {
        /// <summary>
        /// Reference for actual pressure distribution within the bearing zone.
        /// </summary>
        private readonly TBiaxialPressureDistribution FPressureDistribution;
        /// <summary>
        /// Contains the base plate curves.
        /// </summary>
        private readonly TBasePlateCurves FCurves;
        /// <summary>
        /// Contains the anchor bolts points.
        /// </summary>
        private readonly TAnchors FAnchors;
        /// <summary>
        /// Concret-to-steel elasticity ratio.
        /// </summary>
        private readonly double FElasticityRatio;

        /// <summary>
        /// The bearing length of the load arround its axis.
        /// </summary>
        private double FBearingLength;
        /// <summary>
        /// The load angle with x axis.
        /// </summary>
        private double FAngle;
        /// <summary>
        /// Maximum concrete stress.
        /// </summary>
        private double FMaxConcreteStress;
        /// <summary>
        /// Maximum anchor bolts tension.
        /// </summary>
        private double FMaxAnchorTension;

        /// <summary>
        /// Points on base plate curves where bearing occurs.
        /// </summary>
        /// <remarks>
        /// Provided for debugging and drawing purposes. Not used anywhere else.
        /// </remarks>
        private xyz[][] FBearingPoints;
        /// <summary>
        /// Anchor bolts tensions.
        /// </summary>
        private double[] FTensions;
        /// <summary>
        /// Reaction to applied load.
        /// </summary>
        private RBiaxialLoad FLoad;
        /// <summary>
        /// The maximum y value on all points of base plate curves where bearing occurs.
        /// </summary>
        private double FLocalPointsMaxBearingY;
        /// <summary>
        /// The minimum y value on all anchor bolts in global coordinates.
        /// </summary>
        private double FLocalPointsMinTensionY;
        /// <summary>
        /// Concrete actual stress.
        /// </summary>
        /// <remarks>
        /// It is calculated to avoid bolts tension liberation, i.e. to keep at each bolt
        /// tension less than the adimisible one. An elastic linear analysis is done.
        /// </remarks>
        private double FConcreteStress;
        /// <summary>
        /// Indicates weather or not points coordinates, calculation of points tensions and loads have been calculted.
        /// </summary>
        private bool FValid;
       
        // ------------------

        private double GetDeltaY()
        {
            // When concentrically loaded, no shift is applied. Otherwise points move so that the
            // highest bearing point sits at y = FBearingLength and the neutral axis lies at y = 0.
            if (IsConcentrycallyLoaded()) return 0;
            else return -FLocalPointsMaxBearingY + FBearingLength;            
        }

        /// <summary>
        /// Cuts every curve and the anchors to the section line given in local coordinates.
        /// </summary>
        private void ModifyLocalPoints(xyz LocalP1, xyz LocalP2)
        {
            for (int i = 0; i < FCurves.Count; i++)
                FCurves[i].TrimLocalPoints(LocalP1, LocalP2);

            FAnchors.TrimLocalPoints(LocalP1, LocalP2);
        }

        /// <summary>
        /// Rotates local points about z axis by FAngle.
        /// </summary>
        private void RotateLocalPoints()
        {
            // Rotating by -FAngle aligns the load direction with the local y axis. ToGlobal
            // rotates back by +FAngle.
            for (int i = 0; i < FCurves.Count; i++)
                FCurves[i].RotateLocalPoints(-FAngle);

            FAnchors.RotateLocalPoints(-FAngle);
        }

        /// <summary>
        /// Translates along y axis local points.
        /// </summary>
        private void TranslateLocalPoints()
        {
            for (int i = 0; i < FCurves.Count; i++)
                FCurves[i].TranslateLocalPoints(GetDeltaY());

            FAnchors.TranslateLocalPoints(GetDeltaY());
        }

        /// <summary>
        /// Calculates maximum y position of points on base plate curves due to the bearing freedomness.
        /// </summary>
        private void CalculateLocalPointsMaxBearingY()
        {
            // Assumes at least one curve exists. With none, FCurves[0] throws.
            FLocalPointsMaxBearingY = FCurves[0].LocalPointsMaxY;

            for (int i = 1; i < FCurves.Count; i++)
                FLocalPointsMaxBearingY = Math.Max(FLocalPointsMaxBearingY, FCurves[i].LocalPointsMaxY);
        }

        /// <summary>
        /// Calculates minimum y position of points on base plate anchor bolts due to tension freedomness.
        /// </summary>
        private void CalculateLocalPointsMinTensionY()
        {
            FLocalPointsMinTensionY = FAnchors.LocalPointsMinY;
        }

        /// <summary>
        /// CalculatesConcreteStress.
        /// </summary>
        private void CalculateConcreteStress()
        {
            // Without anchors the concrete stress stays at the user maximum.
            FConcreteStress = FMaxConcreteStress;

            if (FAnchors.Count == 0) return;

            // Transformed bolt term: area times elasticity ratio times the depth of the deepest
            // bolt below the neutral axis.
            var N = FAnchors.Area * FElasticityRatio * (-FLocalPointsMinTensionY);

            // A bolt lying on the neutral axis can't limit the stress, so it is treated as
            // unbounded.
            if (Math.Abs(N) < MathEx.ZERO) FConcreteStress = MathEx.INFINITE;
            else FConcreteStress = FMaxAnchorTension * FBearingLength / N;
        }
        
        /// <summary>
        /// Calculates local points
        /// </summary>
        /// <remarks>
        /// Also molifies FPressureDistribution.
        /// </remarks>
        private void CalculateLocalPoints()
        {
            // The distribution shared with every curve must get the current stress and length
            // before any bearing is evaluated.
            FPressureDistribution.Stress = FMaxConcreteStress;
            FPressureDistribution.BearingLength = FBearingLength;

            // Bearing points are reset before the points are rotated and translated again.
            FBearingPoints = null;
            RotateLocalPoints();
            // Must come after rotation and before translation, since GetDeltaY reads
            // FLocalPointsMaxBearingY.
            CalculateLocalPointsMaxBearingY();
            TranslateLocalPoints();
            CalculateLocalPointsMinTensionY();
            CalculateConcreteStress();
        }

        private void AddBearingToReactions(ref RBiaxialLoad Load)
        {
            // A negative bearing length means nothing bears, so only tension contributes.
            if (FBearingLength < -MathEx.ZERO) return;
            if (FBearingPoints == null) FBearingPoints = new xyz[FCurves.Count][];
  
            for(int i=0;i<FCurves.Count;i++)
            {
                double P, Mxx, Myy;
                FCurves[i].CalculateBearingPoints(out FBearingPoints[i], out P, out Mxx, out  Myy);
                Load.Add(P, Mxx, Myy);
            }
        }

        private void AddTensionToReactions(ref RBiaxialLoad Load)
        {
            double T, Mxx, Myy;

            // Computed even when skipped below, so FTensions is always filled.
            FAnchors.CalculateTensionPoints(FMaxAnchorTension, FLocalPointsMinTensionY, out FTensions, out T, out Mxx, out Myy);
            
            // If every anchor sits above the neutral axis, none is in tension.
            if (FLocalPointsMinTensionY > MathEx.ZERO) return;

            // Anchor tensions are negative, so negating them here adds the bolts' pull to the
            // reaction with the opposite sign to bearing.
            Load.Add(-T, -Mxx, -Myy);
        }        

        /// <summary>
        /// Transforms a point from local coordinate system to global.
        /// </summary>
        private xyz ToGlobal(xyz P)
        {
            // First translate
            xyz Pa = new xyz(P.x, P.y - GetDeltaY(), P.z);
            // Than rotate
            return MathXYZ.RotateAboutZ(FAngle, Pa);
        }

        /// <summary>
        /// Converts the stored bearing points in place. Calling this twice without recomputing them
        /// would transform them twice.
        /// </summary>
        private void BeringPointsToGlobal()
        {
            if (FBearingPoints == null) return;

            for (int i = 0; i < FCurves.Count; i++)
                if (FBearingPoints[i] != null)
                {
                    for (int j = 0; j < FBearingPoints[i].Length; j++)
                        FBearingPoints[i][j] = ToGlobal(FBearingPoints[i][j]);
                }
        }
        
        /// <summary>
        /// The local resultant is rebuilt in global axes from its eccentricity, so the moments are
        /// consistent with the rotated frame.
        /// </summary>
        private void MomentToGlobal(ref RBiaxialLoad Load)
        {
            var PointXY = ToGlobal(Load.EccentricityXY);
            // Depends on EccentricityXY dividing by P. When P is near zero the raw moments are
            // used as the point instead.
            Load = new RBiaxialLoad(Load.P, PointXY.y* Load.P, -PointXY.x*Load.P);
        }


        private void CalculateLoad(bool IncludeBearing, bool IncludeTension, out RBiaxialLoad Load)
        {
            Load = new RBiaxialLoad(0,0, 0);

            // Bearing pressure
            if (IncludeBearing) AddBearingToReactions(ref Load);            

            // Tension
            if (IncludeTension) AddTensionToReactions(ref Load);
            
            // Transform xyz values to global
            BeringPointsToGlobal();
            MomentToGlobal(ref Load);
        }

        /// <summary>
        /// Calculates equilibrium load when the base is concentricaly loaded.
        /// </summary>
        private void CalculateConcentricallyLoadedLoad(out RBiaxialLoad Load)
        {
            Load = new RBiaxialLoad(0, 0, 0);

            for (int i=0;i<FCurves.Count;i++)
            {
                xyz GravityCenterXY;
                double Area;

                // With the whole plate in bearing, each curve contributes area times stress at its
                // centroid. Area is negated to match the sign convention.
                MathXYZ.GravityCenterAndAreaXY(FCurves[i].LocalPoints, out GravityCenterXY, out Area);
                Area = -Area * FMaxConcreteStress;
                Load.Add(Area, Area*GravityCenterXY.y, -Area*GravityCenterXY.x);
            }

            MomentToGlobal(ref Load);
        }

        private void Calculate()
        {            
            // Cached until stress, length, angle or tension change, or until points are cleared.
            if (FValid) return;

            CalculateLocalPoints();
            CalculateLoad(true, true, out FLoad);

            FValid = true;
        }

        private void CalculateMaxMinCurvesY(double Angle, out double MaxY, out double MinY)
        {
            MaxY = -MathEx.INFINITE;
            MinY =  MathEx.INFINITE;

            for(int i=0; i<FCurves.Count; i++)
                for(int j=0; j<FCurves[i].Count; j++)
                {
                    xyz P = MathXYZ.RotateAboutZ(-Angle, FCurves[i][j]);
                    MaxY = Math.Max(MaxY, P.y);
                    MinY = Math.Min(MinY, P.y);
                }
        }

        private void CalculateMinAnchorsY(double Angle, out double MinY)
        {
            // Returns 0 when there are no anchors.
            MinY = 0;
            if (FAnchors.Count == 0) return;

            // Rotates by -Angle, as CalculateMaxMinCurvesY does, so the curves and anchors are
            // measured in the same frame.
            MinY = MathXYZ.RotateAboutZ(-Angle, FAnchors[0]).y;

            for (int j = 1; j < FAnchors.Count; j++)
            {
                xyz P = MathXYZ.RotateAboutZ(-Angle, FAnchors[j]);
                if (P.y < MinY) MinY = P.y;
            }
        }

        private void Invalidate()
        {
            FValid = false;
            FTensions = null;
        }

        private bool IsConcentrycallyLoaded()
        {
            // A bearing length over 1000 times the plate depth is treated as full-plate
            // compression.
            return FBearingLength > 1000 * Length0;
        }

        // ------------------

        public TBasePlateGeometry(TBiaxialPressureDistribution PressureDistribution, double AnchorArea, double ElasticityRatio)
        {
            FCurves = new TBasePlateCurves();
            FAnchors = new TAnchors(AnchorArea);
            FPressureDistribution = PressureDistribution;
            FElasticityRatio = ElasticityRatio;
        }
        
        public void AddAnchor(double X, double Y)
        {
            FAnchors.Add(X, Y);
        }

        public TBasePlateCurve AppendCurve()
        {
            TBasePlateCurve Curve = new TBasePlateCurve(FPressureDistribution);
            FCurves.Add(Curve);
            return Curve;
        }

        /// <summary>
        /// Calculates reaction to an external load which acts upon a section.
        /// </summary>
        /// <param name="IncludeBearing">
        /// Indicates weather or not the reaction include the concreete response.
        /// </param>
        /// <param name="IncludeTension">
        /// Indicates weather or not the reaction include the anchor bolts response.
        /// </param>
        /// <param name="P1">
        /// Section starting point.
        /// </param>
        /// <param name="P2">
        /// Section final point.
        /// </param>
        /// <returns>
        /// The reaction in sample moments around xx and yy axis.
        /// </returns>
        public RBiaxialLoad CalculateSectionLoad(bool IncludeBearing, bool IncludeTension, xyz P1, xyz P2)
        {
            // Rebuilds the local points, then trims them to the section. Invalidate afterwards
            // drops the cached results.
            CalculateLocalPoints();

            RBiaxialLoad Load;
            xyz LocalP1 = MathXYZ.RotateAboutZ(-FAngle, P1);
            xyz LocalP2 = MathXYZ.RotateAboutZ(-FAngle, P2);            
            // The section endpoints get the same rotate-then-shift as the curve points, so
            // trimming happens in one frame.
            LocalP1 = new xyz(LocalP1.x, LocalP1.y + GetDeltaY());
            LocalP2 = new xyz(LocalP2.x, LocalP2.y + GetDeltaY());

            ModifyLocalPoints(LocalP1, LocalP2);
            
            if (IsConcentrycallyLoaded())
            {
                if (IncludeBearing) CalculateConcentricallyLoadedLoad(out Load);
                else Load = new RBiaxialLoad(0,0,0);                
            }
            else
              CalculateLoad(IncludeBearing, IncludeTension, out Load);

            // Trimming changed the local points, so cached results no longer describe the whole
            // plate.
            Invalidate();
            return Load;
        }

        public void ClearAnchors()
        {
            FAnchors.Clear();
            Invalidate();
        }

        public void ClearCurves()
        {
            FCurves.Clear();
            Invalidate();
        }

        public void GetCurvesLimits(out double MaxX, out double MaxY, out double MinX, out double MinY)
        {
            FCurves.GetLimits(out MaxX, out MaxY, out MinX, out MinY);
        }
        
        // ------------------

        public double MaxConcreteStress
        {
            get
            {
                return FMaxConcreteStress;
            }
            set
            {
                // Changes within MathEx.ZERO are ignored so that cached results aren't thrown
                // away. The same rule applies to the other setters.
                if (Math.Abs(FMaxConcreteStress - value) < MathEx.ZERO) return;
                FMaxConcreteStress = value;
                Invalidate();
            }
        }
        
        public double BearingLength
        {
            get
            {
                return FBearingLength;
            }
            set
            {
                if (Math.Abs(FBearingLength - value) < MathEx.ZERO) return;
                FBearingLength = value;
                Invalidate();
            }
        }

        public double Angle
        {
            get
            {
                return FAngle;
            }
            set
            {
                if (Math.Abs(FAngle - value) < MathEx.ZERO) return;
                FAngle = value;
                Invalidate();
            }
        }

        public double MaxAnchorTension
        {
            get
            {
                return FMaxAnchorTension;
            }
            set
            {
                if (Math.Abs(FMaxAnchorTension - value) < MathEx.ZERO) return;
                FMaxAnchorTension = value;
                Invalidate();
            }
        }

        public int CurvesCount
        {
            get
            {
                return FCurves.Count;
            }
        }

        public int CurvePointCount(int Curve)
        {
            return FCurves[Curve].Count;
        }

        public xyz CurvePoint(int Curve, int Index)
        {
            return FCurves[Curve][Index];
        }

        public xyz[][] BearingPoints
        {
            get
            {
                Calculate();
                return FBearingPoints;
            }
        }

        public int AnchorCount
        {
            get
            {
                return FAnchors.Count;
            }
        }

        public xyz AnchorPoint(int Index)
        {
            return FAnchors[Index];
        }

        public double AnchorArea
        {
            get
            {
                return FAnchors.Area;
            }
        }

        public double[] AnchorTensions
        {
            get
            {
                Calculate();
                return FTensions;
            }
        }


        public RBiaxialLoad Load
        {
            get
            {
                Calculate();
                return FLoad;
            }
        }

        public double ConcreteStress
        {
            get
            {
                Calculate();
                return FConcreteStress;
            }
        }

        public xyz BasePlateGravityCenter
        {
            get
            {
                return FCurves.GravityCenter;
            }
        }

        public double BasePlateArea
        {
            get
            {
                return FCurves.TotalArea;
            }
        }

        public xyz AnchorsGravityCenter
        {
            get
            {
                return FAnchors.GravityCenter;
            }
        }

        public double AnchorsArea
        {
            get
            {
                return FAnchors.TotalArea;
            }
        }

        /// <summary>
        /// Depth of the plate measured along the load direction at the current angle.
        /// </summary>
        public double Length0
        {
            get
            {
                double MaxY, MinY;

                CalculateMaxMinCurvesY(FAngle, out MaxY, out MinY);

                return MaxY - MinY;
            }
        }

        /// <summary>
        /// Bolt tension matching the maximum concrete stress under a linear distribution from the
        /// compressed edge to the deepest bolt. Returns 0 without anchors.
        /// </summary>
        public double MaxAnchorTension0
        {
            get
            {
                if (FAnchors.Count == 0) return 0;

                double MaxY, MinY;

                CalculateMaxMinCurvesY(FAngle, out MaxY, out MinY);
                // MinY is overwritten by the deepest anchor, so (MaxY - MinY) runs from the top
                // plate edge to that bolt.
                CalculateMinAnchorsY(FAngle, out MinY);
                
                // For example, ratio 10, stress 20, area 300 and a distance of 600 over a bearing
                // length of 200 give 10·20·300·2 = 120000. A zero bearing length divides by zero.
                return FElasticityRatio * FMaxConcreteStress * AnchorArea * ((MaxY - MinY) / FBearingLength - 1);
            }
        }
    }
}
