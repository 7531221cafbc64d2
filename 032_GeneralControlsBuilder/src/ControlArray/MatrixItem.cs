/*
 * Button entry whose EditorType is always MatrixButton; it carries a linked Boolean value, an icon
 * and a MatrixStructure as its content.
 */
using General.ControlsBuilder.MatrixToolbar;

namespace General.ControlsBuilder.ControlArray
{
  public class MatrixItem:BaseItem
  {
    public IPropertyLinker<bool> LinkedValue {get;set;}      
    public MatrixStructure Content {get; set;}
    public IconDescriptor Icon{get;set;}

    protected override EditorType GetEditorType()
    {
      return EditorType.MatrixButton;
    }
  }
}
