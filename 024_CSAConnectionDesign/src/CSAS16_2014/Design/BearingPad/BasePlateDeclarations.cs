using System;
using ConnectionDesignFramework.Database;
using SteelFrameConnectionElements;
using SteelFrameConnectionElements.Design;
using CSAConnectionDesign.CSAS16_2014.DesignCode;
using SteelFrameConnectionElements.Definitions.Connectors;
using Bentley.Structural.Units;
using SteelFrameConnectionElements.BasePlate;
using Bentley.Structural;

namespace CSAConnectionDesign.CSAS16_2014.Design.BearingPad
{
    /// <summary>
    /// Info de los pernos usados por la conexión.
    /// </summary>
    internal struct BoltGroupDesignInfo
    {
        #region Atributos

        /// <summary>
        /// Number of bolt columns; every field is set once by the constructor and is read-only.
        /// </summary>
        private readonly int m_columns;
        private readonly double m_diameter;
        private readonly double m_area;
        private readonly double m_longitudinalSpacing;
        private readonly double m_transverseSpacing;
        private readonly BoltGrade m_grade;
        private readonly double m_washerDiameter;
        private readonly double m_widthAcrossCorners;
        private readonly double m_pitch;
        private readonly double m_edgeDistance;

        #endregion

        /// <summary>
        /// Constructor de datos del perno.
        /// <param name="columns">Columnas de pernos</param>
        /// <param name="diameter">Diameter of the bolts</param>
        /// <param name="area">Area of the bolts</param>
        /// <param name="longitudinalSapacing">Longitudinal spacing of the bolt group</param>
        /// <param name="transverseSpacing">Transverse spacing of the bolt group</param>
        /// <param name="grade">Grade of the bolt group</param>
        /// <param name="washerDiameter">Diameter of the washer</param>
        /// <param name="widthAcrossCorners">Width across corners of the anchors</param>
        /// <param name="pitch">Pitch of the bolt group</param>
        /// <param name="edgeDistance">Edge distance of the bolt group</param>
        /// </summary>
        public BoltGroupDesignInfo(int columns, double diameter, double area, double longitudinalSapacing,
            double transverseSpacing, BoltGrade grade, double washerDiameter, double widthAcrossCorners, double pitch, double edgeDistance)
        {
            m_columns = columns;
            m_diameter = diameter;
            m_longitudinalSpacing = longitudinalSapacing;
            m_transverseSpacing = transverseSpacing;
            m_area = area;
            m_grade = grade;
            m_washerDiameter = washerDiameter;
            m_widthAcrossCorners = widthAcrossCorners;
            m_pitch = pitch;
            m_edgeDistance = edgeDistance;
        }

        /// <summary>
        /// Cantidad de columnas de los pernos.
        /// </summary>
        public int Columns => m_columns;

        /// <summary>
        /// Diámetros de los pernos.
        /// </summary>
        public double Diameter => m_diameter;

        /// <summary>
        /// Área de los pernos.
        /// </summary>
        public double Area => m_area;

        /// <summary>
        /// Separación longitudinal de los pernos.
        /// </summary>
        public double LongitudinalSpacing => m_longitudinalSpacing;

        /// <summary>
        /// Separación transversal de los pernos.
        /// </summary>
        public double TransverseSpacing => m_transverseSpacing;

        /// <summary>
        /// Grado de los pernos.
        /// </summary>
        public BoltGrade Grade => m_grade;

        /// <summary>
        /// Diameter of the washer.
        /// </summary>
        public double WasherDiameter => m_washerDiameter;

        /// <summary>
        /// Withd across corners of the anchors.
        /// </summary>
        public double WidthAcrossCorners => m_widthAcrossCorners;

        /// <summary>
        /// Pitch bolt group.
        /// </summary>
        public double Pitch => m_pitch;

        /// <summary>
        /// Edge distance of the bolt group.
        /// </summary>
        public double EdgeDistance => m_edgeDistance;
    }

    /// <summary>
    /// Propiedades geométricas y de los materiales de la placa base.
    /// </summary>
    internal struct PlateDesignInfo
    {
        #region Atributos

        private readonly double m_length;
        private readonly double m_width;
        private readonly Material m_material;
        private readonly PlateComponentType m_plateType;
        private readonly double m_beamBottomFlangeToEndPlateTopDistance;

        #endregion

        /// <summary>
        /// Constructor de datos de la placa base.
        /// <param name="material">Material de la placa base.</param>
        /// <param name="length">Largo de la placa base.</param>
        /// <param name="width">Ancho de la placa base.</param>
        /// <param name="BeamBottomFlangeToEndPlateTopDistance">Distancia entre el flange inferior de la viga y el tope de la placa base</param> 
        /// <param name="plateType">Tipo de placa</param>
        /// </summary>
        public PlateDesignInfo(Material material, double length, double width, double BeamBottomFlangeToEndPlateTopDistance, PlateComponentType plateType)
        {
            m_material = material;
            m_length = length;
            m_width = width;
            m_plateType = plateType;
            m_beamBottomFlangeToEndPlateTopDistance = BeamBottomFlangeToEndPlateTopDistance;
        }

        /// <summary>
        /// Constructor overload.
        /// <param name="material">Material de la placa base.</param>
        /// <param name="length">Largo de la placa base.</param>
        /// <param name="width">Ancho de la placa base.</param>   
        /// <param name="plateType">Tipo de placa</param>
        /// </summary>
        public PlateDesignInfo(Material material, double length, double width, PlateComponentType plateType)
        {
            m_material = material;
            m_length = length;
            m_width = width;
            m_plateType = plateType;
            // This overload sets the beam flange to plate top distance to zero.
            m_beamBottomFlangeToEndPlateTopDistance = 0;
        }

        /// <summary>
        /// Tipo de placa base.
        /// </summary>
        public PlateComponentType PlateType => m_plateType;

        /// <summary>
        /// Largo de la placa base.
        /// </summary>
        public double Length => m_length;

        /// <summary>
        /// Ancho de la placa base.
        /// </summary>
        public double Width => m_width;

        /// <summary>
        /// Fy for the connection
        /// </summary>
        public double Fy => m_material.Fy;

        /// <summary>
        /// Fu for the connection
        /// </summary>
        public double Fu => m_material.Fu;

        /// <summary>
        /// Elastic modulus of the conection.
        /// </summary>
        public double ElasticModulus => m_material.E;

        /// <summary>
        /// Distancia entre el flange inferior de la viga y el tope de la placa base
        /// </summary>
        public double BeamBottomFlangeToEndPlateTopDistance => m_beamBottomFlangeToEndPlateTopDistance;
    }

    /// <summary>
    /// Struct que almacena la información necesaria de las propiedades de la sección soportante.
    /// </summary>
    internal struct SupportingMemberDesignInfo
    {
        #region Atributos

        private readonly Section m_section;
        private readonly Material m_material;

        #endregion

        /// <summary>
        /// Constructor de datos del Perfil soportante.
        /// </summary>
        /// <param name="section">Section administrator object</param>
        /// <param name="material">Material de la columna</param>
        /// <param name="flangePosition">Posición del flange</param>
        public SupportingMemberDesignInfo(Section section,
            Material material, BuiltUpIFlangePosition flangePosition)
        {
            m_section = section;
            m_sectionI = new SectionIInfo(section, flangePosition);
            m_material = material;
        }

        /// <summary>
        /// Fy de la columna
        /// </summary>
        public double Fyn => m_material.Fy;

        /// <summary>
        /// Fu de la columna
        /// </summary>
        public double Fun => m_material.Fu;

        /// <summary>
        /// Espesor del alma del perfil soportante.
        /// </summary>
        public double Tw => GetTw();

        /// <summary>
        /// Espesor del patín superior.
        /// </summary>
        public double TfTop => GetTfTop();

        public double TfBottom => GetTfBottom();

        /// <summary>
        /// Profundidad libre del perfil del supporting member; en perfiles I se deduce kTop y kBot.
        /// SupportingMemberFreeDepth
        /// </summary>
        public double FreeDepth
        {
            get
            {
                if (m_section.Shape == SectionShapes.HSS_RECT || m_section.Shape == SectionShapes.HSS_CIRC)
                {
                    return m_section.Depth;
                }
                if (m_section.Shape == SectionShapes.I)
                {
                    return m_section.Depth - m_section.kTop - m_section.kBot;
                }
                throw new ArgumentException("Only HSS or I Sections allowed");
            }


        }

        /// <summary>
        /// Ancho del perfil soportante.
        /// </summary>
        public double Width
        {
            get
            {
                if (m_section.Shape == SectionShapes.HSS_RECT || m_section.Shape == SectionShapes.HSS_CIRC)
                {
                    return m_section.Width;
                }
                else
                {
                    if (m_sectionI.FlangePosition == BuiltUpIFlangePosition.TopFlange)
                    {
                        return GetBfTop();
                    }
                    return GetBfBottom();
                }
            }
        }

        /// <summary>
        /// Defines if the section is built up by plates or it is a rolled section
        /// </summary>
        public bool IsBuiltUp
        {
            get
            {
                // HSS sections are never reported as built up; for other shapes the I-section data
                // decides.
                return m_section.Shape != SectionShapes.HSS_RECT && m_section.Shape != SectionShapes.HSS_CIRC ? m_sectionI.IsBuiltUp : false;
            }
        }

        private double GetBfTop()
        {
            switch (m_section.Shape)
            {
                case SectionShapes.I: return m_sectionI.bfTop;
                case SectionShapes.HSS_CIRC: return m_section.b;
                case SectionShapes.HSS_RECT: return m_section.d;
                default: return m_section.Depth;
            }
        }

        private double GetBfBottom()
        {
            switch (m_section.Shape)
            {
                case SectionShapes.I: return m_sectionI.bfBot;
                case SectionShapes.HSS_CIRC: return m_section.b;
                case SectionShapes.HSS_RECT: return m_section.d;
                default: return m_section.Depth;
            }
        }

        private double GetTfTop()
        {
            switch (m_section.Shape)
            {
                case SectionShapes.I: return m_sectionI.tfTop;
                case SectionShapes.HSS_CIRC: return m_section.T;
                case SectionShapes.HSS_RECT: return m_section.T;
                default: return 0;
            }
        }

        private double GetTfBottom()
        {
            switch (m_section.Shape)
            {
                case SectionShapes.I: return m_sectionI.tfBot;
                case SectionShapes.HSS_CIRC: return m_section.T;
                case SectionShapes.HSS_RECT: return m_section.T;
                default: return 0;
            }
        }

        private double GetTw()
        {
            switch (m_section.Shape)
            {
                case SectionShapes.I: return m_sectionI.tw;
                case SectionShapes.HSS_CIRC:
                case SectionShapes.HSS_RECT: return m_section.T;
                default: return 0;
            }
        }

        private readonly SectionIInfo m_sectionI;


    }

    /// <summary>
    /// Struct que almacena la información de  la soldadura.
    /// </summary>
    internal struct WeldDesignInfo
    {
        #region Atributos

        private readonly Weld m_beamWeld;
        private readonly bool m_weldAcrossBeamFlanges;
        private readonly bool m_weldAcrossBottomPad;

        #endregion

        /// <summary>
        /// Constructor de datos de soldadura.
        /// </summary>
        /// <param name="beamweld">Información de la soldadura de los flanges.</param>
        /// <param name="weldAcrossBeamFlanges">Soldar persiana a alas</param>
        /// <param name="weldAcrossBottomPad">Soldar alas inferiores</param>
        public WeldDesignInfo(Weld beamweld, bool weldAcrossBeamFlanges, bool weldAcrossBottomPad)
        {
            m_beamWeld = beamweld;
            m_weldAcrossBeamFlanges = weldAcrossBeamFlanges;
            m_weldAcrossBottomPad = weldAcrossBottomPad;
        }

        /// <summary>
        /// Resistencia de la soladura
        /// </summary>
        public double Fexx => m_beamWeld.Fexx;

        /// <summary>
        /// Soldar persiana a las alas.
        /// </summary>
        public bool WeldAcrossBeamFlanges => m_weldAcrossBeamFlanges;

        /// <summary>
        /// Soldar a las alas inferiores
        /// </summary>
        public bool WeldAcrossBottomPad => m_weldAcrossBottomPad;
    }
}
