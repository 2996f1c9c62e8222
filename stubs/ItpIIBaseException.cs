// Stand-in for the host framework's base exception, with only the constructors that this repository calls.
using System;
using System.Runtime.Serialization;

namespace Intel.DAL.Common.BaseException
{
    [Serializable]
    public class ItpIIBaseException : Exception
    {
        public ItpIIBaseException(string strMsg)
            : base(strMsg)
        { }

        public ItpIIBaseException(string strMsg, Exception innerException)
            : base(strMsg, innerException)
        { }

        protected ItpIIBaseException(SerializationInfo info, StreamingContext context)
            : base(info, context)
        { }
    }
}
