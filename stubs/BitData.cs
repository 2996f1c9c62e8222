// Stand-in for the host framework's binary-utilities types: the register data that IBuilderTapCmdReg takes.
namespace Intel.DAL.Common.BinaryUtilities
{
    public class BitData
    {
    }
}
