using ConnectionDesignFrameworkVM;

namespace NZSConnectionDesignVM.Connections
{
    public partial class GPlateCBB_VM : IConnectionViewModel
    {
    }
}
