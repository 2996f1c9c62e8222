// Stand-in for the host framework's target-state types: the package that IBuilderTapCmdReg reads and writes.
namespace Intel.DAL.Services.TargetState
{
    public class TargetStatePackage
    {
    }
}
