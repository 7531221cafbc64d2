/*
 * Style for a custom control in a report, with size type, width, height and alignment, plus Clone
 * and Copy.
 */
namespace General.ControlsBuilder.PreviewReport
{
    public interface ISxCustomCtrlStyle : IReportStyle
    {

        int SizeType { get; set; }
        float Width { get; set; }
        float Height { get; set; }
        ItemAlignment Alignment { get; set; }

        ISxCustomCtrlStyle Clone();
        void Copy(ISxCustomCtrlStyle style);
    }
}
