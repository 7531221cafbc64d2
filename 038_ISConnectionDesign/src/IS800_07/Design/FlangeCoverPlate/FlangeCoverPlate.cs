/*
 * Sizes a bolted flange splice with one cover plate on each flange by driving
 * FlangeCoverPlateDesign objects. BoltGroupDesignInfo is an immutable bundle of bolt-group data
 * that is handed to those designs. FlangeCoverPlateBSDesign runs a single symmetric design, and
 * FlangeCoverPlateCSDesign runs separate top (CS1) and bottom (CS2) designs. Each class seeds its
 * designs with starting bolt rows and plate thicknesses, computes plate lengths from the current
 * rows, and passes a handler to OptimizeBoltRows that recomputes those lengths. Optimize sets up
 * the optimisation targets and then calls the shared optimizer's Run. Report writes the
 * design-code line, then a DesignTemplate over the designs when loads are present.
 */
using ConnectionDesignFramework.Framework;
using General.Data;
using SteelFrameConnectionElements.Optimization;
using SteelFrameConnectionElements.Design;
using ConnectionDesignFramework;
using ConnectionDesignFramework.Design;
using SteelFrameConnectionElements;
using ISConnectionDesign.Loads;
using MemberDesignLoadsM3M2AxConnectionsIS = ISConnectionDesign.Loads.MemberDesignLoadsM3M2AxConnectionsIS;
using DesignCodeIS = ISConnectionDesign.IS800_07.DesignCode.DesignCodeIS;
using BoltGrade = ConnectionDesignFramework.Database.BoltGrade;

namespace ISConnectionDesign.IS800_07.Design.FlangeCoverPlate
{
    /// <summary>
    /// Информация об болтовой группы
    /// </summary>
    internal struct BoltGroupDesignInfo
    {
        /// <summary>
        /// количество колонок в болтовой группе
        /// </summary>
        private readonly int m_columns;

        /// <summary>
        /// номинальный диаметр болтов
        /// </summary>
        private readonly double m_diameter;

        /// <summary>
        /// расчетная площадь резьбы
        /// </summary>
        private readonly double m_area;

        /// <summary>
        /// продольное растояние между болтов
        /// </summary>
        private readonly double m_longitudinalSpacing;

        /// <summary>
        /// поперечное растояние между болтов
        /// </summary>
        private readonly double m_transverseSpacing;

        /// <summary>
        /// класс прочности болтов
        /// </summary>
        private readonly BoltGrade m_grade;

        /// <summary>
        /// Информация об болтовой группы
        /// </summary>
        /// <param name="columns">число колонок</param>
        /// <param name="diameter">номинальный диаметр болтов</param>
        /// <param name="area">расчетная площадь резьбы</param>
        /// <param name="longitudinalSapacing">продольное растояние между болтов</param>
        /// <param name="transverseSpacing">поперечное растояние между болтов</param>
        /// <param name="grade">класс прочности болтов</param>
        public BoltGroupDesignInfo(int columns,
                                   double diameter,
                                   double area,
                                   double longitudinalSapacing,
                                   double transverseSpacing,
                                   BoltGrade grade)
        {
            // Values are stored exactly as given, with no range checks, so zero columns or zero
            // spacing reach every design that receives this struct.
            m_columns = columns;
            m_diameter = diameter;
            m_longitudinalSpacing = longitudinalSapacing;
            m_transverseSpacing = transverseSpacing;
            m_area = area;
            m_grade = grade;
        }

        /// <summary>
        /// число колонок
        /// </summary>
        public int Columns => m_columns;
        /// <summary>
        /// номинальный диаметр болтов
        /// </summary>
        public double Diameter => m_diameter;
        /// <summary>
        /// расчетная площадь резьбы
        /// </summary>
        public double Area => m_area;
        /// <summary>
        /// продольное растояние между болтов
        /// </summary>
        public double LongitudinalSpacing => m_longitudinalSpacing;
        /// <summary>
        /// поперечное растояние между болтов
        /// </summary>
        public double TransverseSpacing => m_transverseSpacing;
        /// <summary>
        /// класс прочности болтов
        /// </summary>
        public BoltGrade Grade => m_grade;
    }

    /// <summary>
    /// Расчет узла разделки пояса и одной накладками на каждый пояс
    /// </summary>
    internal class FlangeCoverPlateBSDesign : IDesign, IOptimizationNotification
    {
        /// <summary>
        /// Can be null. Report then writes only the design-code header and returns, because the
        /// template needs m_loads.DataTable.
        /// </summary>
        private readonly MemberDesignLoadsM3M2AxConnectionsIS m_loads;
        /// <summary>
        /// The same designer is passed to the inner design and to DesignTemplate, so all report
        /// text goes to one place.
        /// </summary>
        private readonly ConnectionDesigner m_designer;
        /// <summary>
        /// The optimizer is shared with the inner design. Its Optimize* calls come first, and Run
        /// in Optimize executes whatever they set up.
        /// </summary>
        private readonly SteelFrameConnectionOptimizer m_optimizer;
        private readonly DesignCodeIS m_designCode;
        /// <summary>
        /// Симметричная часть соединения верхней и нижней части разделки =BS= 
        /// </summary>
        private readonly FlangeCoverPlateDesign m_symmetricDesign;
        /// <summary>
        /// These three values are kept so that plate lengths can be recomputed after construction,
        /// while the optimizer changes the row count.
        /// </summary>
        private readonly FlangePlateDesignInfo m_flangePlate;
        private readonly BoltGroupDesignInfo m_boltGroup;
        private readonly FlangeSpliceJointAdditionalInfo m_jointAdditional;
        /// <summary>
        /// Расчетная длина накладок при известной геометрия соединения
        /// </summary>
        private double GetTotalFlangePlateLength(int rows, double spaLong, double Lev, double extremeSpacing) =>
            2d * ((rows - 1) * spaLong +
                  Lev) + extremeSpacing;

        /// <summary>
        /// Длина верхней накладки
        /// </summary>
        private double GetTopFlangePlateLength() => GetTotalFlangePlateLength(this.BoltsRows,
                                                                             m_boltGroup.LongitudinalSpacing,
                                                                             m_flangePlate.TopFlangeLongitEdgeDistance,
                                                                             m_jointAdditional.TopExtremeBoltsSpacing);
        /// <summary>
        /// Длина нижней накладки
        /// </summary>
        private double GetBottomFlangePlateLength() => GetTotalFlangePlateLength(this.BoltsRows,
                                                                               m_boltGroup.LongitudinalSpacing,
                                                                               m_flangePlate.BottomFlangeLongitEdgeDistance,
                                                                               m_jointAdditional.BottomExtremeBoltsSpacing);
        /// <summary>
        /// Recomputes both plate lengths from the current BoltsRows, using the formula
        /// 2·((rows−1)·spacing + edge distance) + extreme bolts spacing. For example, 3 rows at 60
        /// spacing, edge distance 40 and extreme spacing 100 give 2·(2·60+40)+100 = 420. With 1 row
        /// the result is 2·edge distance + extreme spacing.
        /// </summary>
        private void OptimizationSynchronizerHandler() 
        {
            // The top and bottom lengths differ only in edge distance and extreme spacing. Row
            // count and longitudinal spacing are common to both because one design serves both
            // flanges.
            m_symmetricDesign.TopFlangePlateTotalLength = GetTotalFlangePlateLength(this.BoltsRows,
                                                                                     m_boltGroup.LongitudinalSpacing,
                                                                                     m_flangePlate.TopFlangeLongitEdgeDistance,
                                                                                     m_jointAdditional.TopExtremeBoltsSpacing);
            m_symmetricDesign.BottomFlangePlateTotalLength  = GetTotalFlangePlateLength(this.BoltsRows,
                                                                                         m_boltGroup.LongitudinalSpacing,
                                                                                         m_flangePlate.BottomFlangeLongitEdgeDistance,
                                                                                         m_jointAdditional.BottomExtremeBoltsSpacing);
        }

        /// <summary>
        /// Расчет узла разделки пояса и одной накладками на каждый пояс
        /// </summary>
        /// <param name="loads">расчетные нагрузки</param>
        /// <param name="designer">расчетчик соединения</param>
        /// <param name="optimizer">оптимизатор суставов</param>
        /// <param name="designCode">норма проектирования</param>
        /// <param name="boltGroup">болтовое соединение</param>
        /// <param name="flangePlate">накладки сверху и снизу на пояс</param>
        /// <param name="member">Сечение стержня</param>
        /// <param name="weakerMember">более слабый стержень</param>
        /// <param name="jointAdditional">Дополнительные данные о соединение</param>
        /// <param name="optimizableParameters">Оптимизируемые данные</param>
        /// <param name="slipResistanceApplicable">учитывать болтовое соединение как фрикционное</param>
        public FlangeCoverPlateBSDesign(MemberDesignLoadsM3M2AxConnectionsIS loads,
                                        ConnectionDesigner designer,
                                        SteelFrameConnectionOptimizer optimizer,
                                        DesignCodeIS designCode,
                                        BoltGroupDesignInfo boltGroup,
                                        FlangePlateDesignInfo flangePlate,
                                        MemberSpliceDesignInfo member,
                                        WeakerMemberDesignInfo weakerMember,
                                        FlangeSpliceJointAdditionalInfo jointAdditional,
                                        FlangeCoverPlateOptimizableDesignInfo optimizableParameters,
                                        bool slipResistanceApplicable)
        {
            // The bolt group, flange plate and joint data must be assigned before the length
            // calculations at the end of the constructor, which read these fields.
            m_designer = designer;
            m_loads = loads;
            m_designCode = designCode;
            m_optimizer = optimizer;
            m_boltGroup = boltGroup;
            m_flangePlate = flangePlate;
            m_jointAdditional = jointAdditional;

            // A single design object covers both flanges because the joint is symmetric. The index
            // 0 and JointType.Beam select that case, while the split design uses the CS1 and
            // CS2 indices with TypeCS.
            m_symmetricDesign = new FlangeCoverPlateDesign(loads,
                                                           designer,
                                                           optimizer,
                                                           designCode,
                                                           boltGroup,
                                                           flangePlate,
                                                           member,
                                                           weakerMember,
                                                           jointAdditional,
                                                           0,
                                                           slipResistanceApplicable,
                                                           JointType.Beam);

            // The symmetric case takes its starting row count from LeftBoltsRows. In the split
            // design the top part uses RightBoltsRows instead.
            m_symmetricDesign.BoltsRows = optimizableParameters.LeftBoltsRows;
            m_symmetricDesign.TopPlateThickness = optimizableParameters.TopPlateThickness;
            m_symmetricDesign.BottomPlateThickness = optimizableParameters.BottomPlateThickness;

            // These lines must come after BoltsRows is set, because BoltsRows reads
            // m_symmetricDesign.BoltsRows. Computing the lengths earlier would use the design's
            // default row count, or fail if the design did not exist yet.
            m_symmetricDesign.TopFlangePlateTotalLength = GetTopFlangePlateLength();
            m_symmetricDesign.BottomFlangePlateTotalLength = GetBottomFlangePlateLength();
        }

        /// <summary>
        /// Runs once per joint. Every target is set up before the single optimizer run.
        /// </summary>
        public void Optimize()
        {
            // The handler is passed so that plate lengths can be recomputed from the current
            // BoltsRows whenever the row optimisation calls it.
            m_symmetricDesign.OptimizeBoltRows(OptimizationSynchronizerHandler);

            // The thickness targets for both plates go on the same design object, so one Run below
            // optimises rows and both thicknesses together.
            m_symmetricDesign.OptimizeTopPlateThickness();
            m_symmetricDesign.OptimizeBottomPlateThickness();

            // Run executes the targets set up above. Afterwards BoltsRows, TopPlateThickness and
            // BottomPlateThickness reflect its results.
            m_optimizer.Run();
        }

        /// <summary>
        /// The header line and a blank line are written before the null check, so they appear even
        /// when there are no loads.
        /// </summary>
        public void Report()
        {
            m_designer.ReportText($"\t{LanguageStrings.LanguageReport.DesignCode}: {m_designCode.Description}");
            m_designer.ReportText(string.Empty);

            // When there are no loads, nothing beyond the design-code header is reported.
            if (m_loads == null)
                return;

            // Only the symmetric design is reported, since it stands for both flanges.
            DesignTemplate template = new DesignTemplate(m_designer,
                                                         m_symmetricDesign,
                                                         new EquationNomenclature(),
                                                         m_loads.DataTable);
            template.Report();
        }

        /// <summary>
        /// Толщина верхней накладки
        /// </summary>
        public double TopPlateThickness => m_symmetricDesign.TopPlateThickness;
        /// <summary>
        /// Толщина нижней накладки
        /// </summary>
        public double BottomPlateThickness => m_symmetricDesign.BottomPlateThickness;

        /// <summary>
        /// Used by the plate length methods, so lengths always follow the design's current row
        /// count.
        /// </summary>
        public int BoltsRows => m_symmetricDesign.BoltsRows;

        /// <summary>
        /// A settable slot required by IOptimizationNotification. Nothing in these classes sets it
        /// or calls it.
        /// </summary>
        public AfterOptimizationEvent AfterOptimization { get; set; }
    }

    /// <summary>
    /// Расчет узла разделки пояса и одной накладками на каждый пояс
    /// </summary>
    internal class FlangeCoverPlateCSDesign : IDesign, IOptimizationNotification
    {
        /// <summary>
        /// Can be null. Report checks it before building the template from m_loads.DataTable.
        /// </summary>
        private readonly MemberDesignLoadsM3M2AxConnectionsIS m_loads;
        private readonly ConnectionDesigner m_designer;
        /// <summary>
        /// Shared by both inner designs. Optimize calls Run twice, once after the row targets and
        /// once after the thickness targets.
        /// </summary>
        private readonly SteelFrameConnectionOptimizer m_optimizer;
        private readonly DesignCodeIS m_designCode;
        /// <summary>
        /// Верхняя часть соединения =CS1=
        /// </summary>
        private readonly FlangeCoverPlateDesign m_topDesign;
        /// <summary>
        /// Нижняя часть соединения =CS2=
        /// </summary>
        private readonly FlangeCoverPlateDesign m_bottomDesign;
        /// <summary>
        /// The top and bottom plate, bolt and member data are kept separately because each part's
        /// length comes from its own group.
        /// </summary>
        private readonly FlangePlateDesignInfo m_topFlangePlate;
        private readonly FlangePlateDesignInfo m_bottomFlangePlate;
        private readonly BoltGroupDesignInfo m_topBoltGroup;
        private readonly BoltGroupDesignInfo m_bottomBoltGroup;
        private readonly MemberSpliceDesignInfo m_topMember;
        private readonly MemberSpliceDesignInfo m_bottomMember;
        /// <summary>
        /// A single set of joint data provides TopExtremeBoltsSpacing for the top part and
        /// BottomExtremeBoltsSpacing for the bottom part.
        /// </summary>
        private readonly FlangeSpliceJointAdditionalInfo m_jointAdditional;
        /// <summary>
        /// Расчетная длина накладок при известной геометрия соединения
        /// </summary>
        private double GetTotalFlangePlateLength(int rows, double spaLong, double Lev, double gap, double extremeSpacing) =>
            2d * ((rows - 1) * spaLong + 
                  Lev) + extremeSpacing;

        /// <summary>
        /// Длина верхней накладки
        /// </summary>
        private double GetTopFlangePlateLength() => GetTotalFlangePlateLength(TopBoltsRows,
                                                                              m_topBoltGroup.LongitudinalSpacing,
                                                                              m_topFlangePlate.BottomFlangeLongitEdgeDistance,
                                                                              m_topMember.Gap,
                                                                              m_jointAdditional.TopExtremeBoltsSpacing);
        /// <summary>
        /// Длина нижней накладки
        /// </summary>
        private double GetBottomFlangePlateLength() => GetTotalFlangePlateLength(BottomBoltsRows,
                                                                                 m_bottomBoltGroup.LongitudinalSpacing,
                                                                                 m_bottomFlangePlate.BottomFlangeLongitEdgeDistance, 
                                                                                 m_bottomMember.Gap,
                                                                                 m_jointAdditional.BottomExtremeBoltsSpacing);

        /// <summary>
        /// Recomputes the lengths of both parts from their current row counts. Each design gets the
        /// same value for its top and bottom plates. For example, 4 rows at 75 spacing, edge
        /// distance 35 and extreme spacing 50 give 2·(3·75+35)+50 = 570.
        /// </summary>
        private void OptimizationSynchronizerHandler()
        {
            // Both lengths of the top design come from GetTopFlangePlateLength, which reads the
            // BottomFlangeLongitEdgeDistance of the top plate data.
            m_topDesign.TopFlangePlateTotalLength = GetTopFlangePlateLength();
            m_topDesign.BottomFlangePlateTotalLength = GetTopFlangePlateLength();

            // The bottom part's lengths use its own row count, spacing and extreme spacing, so the
            // two parts can end up with different plate lengths.
            m_bottomDesign.TopFlangePlateTotalLength = GetBottomFlangePlateLength();
            m_bottomDesign.BottomFlangePlateTotalLength = GetBottomFlangePlateLength();
        }

        /// <summary>
        /// Расчет узла разделки пояса и одной накладками на каждый пояс
        /// </summary>
        /// <param name="loads">расчетные нагрузки</param>
        /// <param name="designer">расчетчик соединения</param>
        /// <param name="optimizer">оптимизатор суставов</param>
        /// <param name="designCode">норма проектирования</param>
        /// <param name="topBoltGroup">болты сверху</param>
        /// <param name="bottomBoltGroup">болты снизу</param>
        /// <param name="topFlangePlate">пояса сверху</param>
        /// <param name="bottomFlangePlate">пояса снизу</param>
        /// <param name="topMember">Сечение верхнего стержня</param>
        /// <param name="bottomMember">Сечение нижнего стержня</param>
        /// <param name="weakerMember">более слабый стержень</param>
        /// <param name="jointAdditional">Дополнительные данные о соединение</param>
        /// <param name="optimizableParameters">Оптимизируемые данные</param>
        /// <param name="slipResistanceApplicable">учитывать болтовое соединение как фрикционное</param>
        public FlangeCoverPlateCSDesign(MemberDesignLoadsM3M2AxConnectionsIS loads,
                                        ConnectionDesigner designer,
                                        SteelFrameConnectionOptimizer optimizer,
                                        DesignCodeIS designCode,
                                        BoltGroupDesignInfo topBoltGroup,
                                        BoltGroupDesignInfo bottomBoltGroup,
                                        FlangePlateDesignInfo topFlangePlate,
                                        FlangePlateDesignInfo bottomFlangePlate,
                                        MemberSpliceDesignInfo topMember,
                                        MemberSpliceDesignInfo bottomMember,
                                        WeakerMemberDesignInfo weakerMember,
                                        FlangeSpliceJointAdditionalInfo jointAdditional,
                                        FlangeCoverPlateOptimizableDesignInfo optimizableParameters,
                                        bool slipResistanceApplicable)
        {
            // The fields must be set before the length calculations below, which read the plate,
            // bolt, member and joint data through the length methods.
            m_designer = designer;
            m_optimizer = optimizer;
            m_loads = loads;
            m_designCode = designCode;

            m_topFlangePlate = topFlangePlate;
            m_bottomFlangePlate = bottomFlangePlate;
            m_topBoltGroup = topBoltGroup;
            m_bottomBoltGroup = bottomBoltGroup;
            m_topMember = topMember;
            m_bottomMember = bottomMember;
            m_jointAdditional = jointAdditional;

            // The top part uses index CS1 and JointType.Column, while the symmetric beam case uses
            // index 0 and JointType.Beam.
            m_topDesign = new FlangeCoverPlateDesign(loads,
                                                     designer,
                                                     optimizer,
                                                     designCode,
                                                     topBoltGroup,
                                                     topFlangePlate,
                                                     topMember,
                                                     weakerMember,
                                                     jointAdditional,
                                                     (int)YIndex.CS1,
                                                     slipResistanceApplicable,
                                                     JointType.Column);
            // The top part starts from RightBoltsRows, and the bottom part from LeftBoltsRows.
            m_topDesign.BoltsRows = optimizableParameters.RightBoltsRows;
            m_topDesign.TopPlateThickness = optimizableParameters.TopPlateThickness;
            m_topDesign.BottomPlateThickness = optimizableParameters.BottomPlateThickness;

            // This line must follow the BoltsRows assignment, because TopBoltsRows reads
            // m_topDesign.BoltsRows.
            m_topDesign.TopFlangePlateTotalLength = GetTopFlangePlateLength();
            // The bottom plate of the top part copies the top plate's length, which matches what
            // the handler assigns later.
            m_topDesign.BottomFlangePlateTotalLength = m_topDesign.TopFlangePlateTotalLength;

            // The bottom part uses index CS2. It is built after the top part's lengths are set,
            // and those lengths read only m_topDesign.
            m_bottomDesign = new FlangeCoverPlateDesign(loads,
                                                        designer,
                                                        optimizer,
                                                        designCode,
                                                        bottomBoltGroup,
                                                        bottomFlangePlate,
                                                        bottomMember,
                                                        weakerMember,
                                                        jointAdditional,
                                                        (int)YIndex.CS2,
                                                        slipResistanceApplicable,
                                                        JointType.Column);

            // Both parts start from the same plate thicknesses, and Optimize later copies the top
            // part's results onto this part.
            m_bottomDesign.BoltsRows = optimizableParameters.LeftBoltsRows;
            m_bottomDesign.TopPlateThickness = optimizableParameters.TopPlateThickness;
            m_bottomDesign.BottomPlateThickness = optimizableParameters.BottomPlateThickness;
            
            // This call has to come after m_bottomDesign is created, because BottomBoltsRows reads
            // m_bottomDesign.BoltsRows and the field is null before this point.
            m_bottomDesign.TopFlangePlateTotalLength = GetBottomFlangePlateLength();
            m_bottomDesign.BottomFlangePlateTotalLength = m_bottomDesign.TopFlangePlateTotalLength;
        }

        /// <summary>
        /// Works in two stages: bolt rows are optimised and run first, then plate thicknesses are
        /// optimised with the row counts already settled.
        /// </summary>
        public void Optimize()
        {
            // The same handler is passed to both parts. Whichever part triggers it, the lengths of
            // both parts are recomputed from their current rows.
            m_topDesign.OptimizeBoltRows(OptimizationSynchronizerHandler);
            m_bottomDesign.OptimizeBoltRows(OptimizationSynchronizerHandler);

            // This first run settles the row counts, and therefore the plate lengths, before the
            // thickness targets are set up.
            m_optimizer.Run();

            // Only the top design's plate thicknesses are registered for optimisation; the bottom
            // design takes them after the run, as both parts share the plates.
            m_topDesign.OptimizeTopPlateThickness();
            m_topDesign.OptimizeBottomPlateThickness();

            // The second run optimises only the top part's thicknesses. The copies below make the
            // bottom part use the same results.
            m_optimizer.Run();
            // Without these copies, the bottom part would keep its starting thicknesses, and its
            // report would not match the chosen plates.
            m_bottomDesign.TopPlateThickness = m_topDesign.TopPlateThickness;
            m_bottomDesign.BottomPlateThickness = m_topDesign.BottomPlateThickness;
        }

        /// <summary>
        /// Выдает в лог расчет болтового соединения
        /// </summary>
        public void Report()
        {
            // The header line and a blank line are written before the null check, so they appear
            // even when there are no loads.
            m_designer.ReportText($"\t{LanguageStrings.LanguageReport.DesignCode}: {m_designCode.Description}");
            m_designer.ReportText(string.Empty);

            // When there are no loads, nothing beyond the design-code header is reported.
            if (m_loads == null)
                return;

            // Both parts go into one template, the top (CS1) part first and then the bottom (CS2)
            // part.
            DesignTemplate template = new DesignTemplate(m_designer,
                                                         new IDesignReport[2]{m_topDesign, m_bottomDesign},
                                                         new EquationNomenclature(),
                                                         m_loads.DataTable);
            template.Report();
        }

        /// <summary>
        /// Толщина верхней накладки верхних болтов
        /// </summary>
        public double PlateThickness => m_topDesign.TopPlateThickness;
        /// <summary>
        /// Количество рядов болтов сверху
        /// </summary>
        public int TopBoltsRows => m_topDesign.BoltsRows;
        /// <summary>
        /// Количество рядов болтов снизу
        /// </summary>
        public int BottomBoltsRows => m_bottomDesign.BoltsRows;

        /// <summary>
        /// A settable slot required by IOptimizationNotification. Nothing in these classes sets it
        /// or calls it. PlateThickness above reads only the top part's top plate, which after
        /// Optimize equals the bottom part's value.
        /// </summary>
        public AfterOptimizationEvent AfterOptimization { get; set; }
    }
}
