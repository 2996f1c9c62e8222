/*
 * Declares the register operations a builder offers. Most of them name the register with a string
 * and pass data and masks as BitData. The polling and waiting variants add either a timeout, or an
 * iteration count with a delay and an EWait value. Read and Write instead take a
 * TargetStatePackage.
 */
using Intel.DAL.Builders.Private.LogicalBuilders;
using Intel.DAL.Common.BinaryUtilities;
using Intel.DAL.Services.TargetState;

namespace Intel.DAL.Builders
{
    public interface IBuilderTapCmdReg
    {
        /// <summary>
        /// Only four members carry SchemaGenerationFlags(true, false): IssueCmd, RegWrite,
        /// RegWriteNoWait and Write; the others have no attribute.
        /// </summary>
        [SchemaGenerationFlags(true, false)]
        void IssueCmd(string strRegister);

        void RegRead(string strRegister);

        [SchemaGenerationFlags(true, false)]
        void RegWrite(string strRegister, BitData bitData);

        [SchemaGenerationFlags(true, false)]
        void RegWriteNoWait(string strRegister, BitData bitData);

        void RegReadWrite(string strRegister, BitData bitData);

        /// <summary>
        /// Takes the same inputs as the two-argument overload and also hands back an int through
        /// padding.
        /// </summary>
        void RegReadWrite(string strRegister, BitData bitData, out int padding);

        void RegReadReplace(string strRegister);

        void RegReadModifyWrite(string strRegister, BitData bitData, BitData bitMask);

        void RegReadModifyWrite(string strRegister, BitData bitData, BitData bitMask, bool bCollectTdo);

        void RegReadWithPolling(string strRegister, BitData bdData, BitData bdMask, uint timeOut);

        void RegReadWithWait(string strRegister, BitData bdData, BitData bdMask, uint timeOut);

        /// <summary>
        /// Matches the four-argument RegReadWithWait and adds an out int, in the same way as the
        /// RegReadWrite pair.
        /// </summary>
        void RegReadWithWait(string strRegister, BitData bdData, BitData bdMask, uint timeOut, out int padding);

        void RegReadWithPolling(string strRegister, BitData bdData, BitData bdMask, uint timeOut, EWait eWait);

        void RegReadWithPolling(string strRegister, BitData bdData, BitData bdMask, uint iterations, uint delayBetweenIteration, EWait eWait);

        /// <summary>
        /// Takes exactly the same parameter list as the six-argument RegReadWithPolling overload.
        /// </summary>
        void RegisterPoll(string strRegister, BitData bdData, BitData bdMask, uint iterations, uint delayBetweenIteration, EWait eWait);

        void Wait(uint milliSecs);

        void Read(TargetStatePackage TargetStatePackage);

        [SchemaGenerationFlags(true, false)]
        void Write(TargetStatePackage TargetStatePackage, BitData bdWriteData);
    }
}
