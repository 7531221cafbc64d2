namespace ISConnectionDesign.IS800_07.Design.WebSidePlate
{
   using System;

   using ConnectionDesignFramework.Database;

   using SteelFrameConnectionElements;
   using SteelFrameConnectionElements.Design;

   internal struct SupportingMemberDesignInfo
   {
      private readonly SectionIInfo m_sectionI;
      private readonly Material m_material;
      private Section m_section;

      private double GetBfTop()
      {
         switch (this.m_section.Shape)
         {
            case SectionShapes.I:
               return this.m_sectionI.bfTop;
            case SectionShapes.HSS_RECT:
               return this.m_section.b;
            case SectionShapes.HSS_CIRC:
               return this.m_section.d;
            default:
               return this.m_section.Depth;
         }
      }

      private double GetBfBottom()
      {
         switch (this.m_section.Shape)
         {
            case SectionShapes.I:
               return this.m_sectionI.bfBot;
            case SectionShapes.HSS_RECT:
               return this.m_section.b;
            case SectionShapes.HSS_CIRC:
               return this.m_section.d;
            default:
               return this.m_section.Depth;
         }
      }

      private double GetTfTop()
      {
         switch (this.m_section.Shape)
         {
            case SectionShapes.I:
               return this.m_sectionI.tfTop;
            case SectionShapes.HSS_RECT:
            case SectionShapes.HSS_CIRC:
               return this.m_section.T;
            default:
               return 0;
         }
      }

      private double GetTfBottom()
      {
         switch (this.m_section.Shape)
         {
            case SectionShapes.I:
               return this.m_sectionI.tfBot;
            case SectionShapes.HSS_RECT:
            case SectionShapes.HSS_CIRC:
               return this.m_section.T;
            default:
               return 0;
         }
      }

      private double GetTw()
      {
         switch (this.m_section.Shape)
         {
            case SectionShapes.I:
               return this.m_sectionI.tw;
            case SectionShapes.HSS_RECT:
            case SectionShapes.HSS_CIRC:
               return this.m_section.T;
            default:
               return 0;
         }
      }

      /// <summary>
      /// For hollow sections the k distance is taken as 1.5 T, so a 10 mm wall gives 15 mm. Other
      /// non-I shapes give 0.
      /// </summary>
      private double GetKTop()
      {
         switch (this.m_section.Shape)
         {
            case SectionShapes.I:
               return this.m_sectionI.kTop;
            case SectionShapes.HSS_RECT:
            case SectionShapes.HSS_CIRC:
               return 1.5 * this.m_section.T;
            default:
               return 0;
         }
      }

      private double GetKBottom()
      {
         switch (this.m_section.Shape)
         {
            case SectionShapes.I:
               return this.m_sectionI.kBot;
            case SectionShapes.HSS_RECT:
            case SectionShapes.HSS_CIRC:
               return 1.5 * this.m_section.T;
            default:
               return 0;
         }
      }

      public SupportingMemberDesignInfo(Section section, Material material, BuiltUpIFlangePosition flangePosition)
      {
         this.m_section = section;
         this.m_sectionI = new SectionIInfo(section, flangePosition);
         this.m_material = material;
      }

      public double Depth => this.m_section.Depth;

      public double BfTop => this.GetBfTop();

      public double BfBottom => this.GetBfBottom();

      public double TfTop => this.GetTfTop();

      public double TfBottom => this.GetTfBottom();

      public double Tw => this.GetTw();

      public double KTop => this.GetKTop();

      public double KBottom => this.GetKBottom();

      public double RTop => Math.Max(0, this.GetKTop() - this.GetTfTop());

      public double RBottom => Math.Max(0, this.GetKBottom() - this.GetTfBottom());

      public double T => this.m_section.T;

      public SectionShapes Shape => this.m_section.Shape;

      public double Fyn => this.m_material.Fy;

      public double FreeDepth
      {
         get
         {
            if (this.Shape == SectionShapes.HSS_CIRC || this.Shape == SectionShapes.HSS_RECT)
               return this.m_section.Depth;
            if (this.Shape == SectionShapes.I)
               return this.m_section.Depth - this.m_section.kTop - this.m_section.kBot;
            throw new ArgumentException("Only HSS or I Sections allowed");
         }
      }

      /// <summary>
      /// Hollow sections use the section width. Every other shape uses the flange width on the side
      /// given by the flange position: bottom unless TopFlange is set.
      /// </summary>
      public double Width
      {
         get
         {
            if (this.Shape == SectionShapes.HSS_CIRC || this.Shape == SectionShapes.HSS_RECT)
               return this.m_section.Width;
            // ReSharper disable once ConvertIfStatementToReturnStatement
            if (this.m_sectionI.FlangePosition == BuiltUpIFlangePosition.TopFlange)
               return this.BfTop;
            return this.BfBottom;
         }
      }
   }
}
