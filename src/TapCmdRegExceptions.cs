/*
 * Defines a family of serializable exceptions under one base class, which itself derives from
 * ItpIIBaseException, so a single catch of the base type covers every member. None of the
 * subclasses holds state of its own. Each one forwards a message string to the base and also has a
 * protected SerializationInfo constructor so it can be rebuilt when deserialized. Only the base
 * class accepts an inner exception.
 */
using System;
using Intel.DAL.Common.BaseException;
using System.Runtime.Serialization;

namespace Intel.DAL.Builders
{
    /// <summary>
    /// Root of the family; it adds no fields and passes the message, the inner exception or the
    /// serialization data straight through to ItpIIBaseException.
    /// </summary>
    [Serializable]
    public class BuilderTapCmdRegBaseException : ItpIIBaseException
    {
        public BuilderTapCmdRegBaseException(string strMsg)
            :
            base(strMsg)
        {
        }
        /// <summary>
        /// Passes the wrapped exception on to the base constructor, so the original cause is handed
        /// along with the message.
        /// </summary>
        public BuilderTapCmdRegBaseException(string strMsg, Exception innerException)
            : base(strMsg, innerException)
        { }

        /// <summary>
        /// Protected so that only deserialization and derived types call it; every subclass repeats
        /// it because C# constructors are not inherited.
        /// </summary>
        protected BuilderTapCmdRegBaseException(SerializationInfo info, StreamingContext context)
            : base(info, context)
        { }
    }

    [Serializable]
    public class UnknownTapIrNameException : BuilderTapCmdRegBaseException
    {
        /// <summary>
        /// Like every subclass here, it offers only a message constructor, so code that wraps a
        /// caught exception has to throw the base type to keep the inner exception.
        /// </summary>
        public UnknownTapIrNameException(string strError)
            : base(strError)
        { }

        protected UnknownTapIrNameException(SerializationInfo info, StreamingContext context)
            : base(info, context)
        { }
    }

    [Serializable]
    public class UnknownTapDrNameException : BuilderTapCmdRegBaseException
    {
        public UnknownTapDrNameException(string strError)
            : base(strError)
        { }

        protected UnknownTapDrNameException(SerializationInfo info, StreamingContext context)
            : base(info, context)
        { }

    }

    [Serializable]
    public class IncorrectTapRegLenException : BuilderTapCmdRegBaseException
    {
        public IncorrectTapRegLenException(string strError)
            : base(strError)
        { }

        protected IncorrectTapRegLenException(SerializationInfo info, StreamingContext context)
            : base(info, context)
        { }

    }

    [Serializable]
    public class QueryDeviceIsNotDefinedException : BuilderTapCmdRegBaseException
    {
        public QueryDeviceIsNotDefinedException(string strError)
            : base(strError)
        { }

        protected QueryDeviceIsNotDefinedException(SerializationInfo info, StreamingContext context)
            : base(info, context)
        { }

    }

    [Serializable]
    public class InvalidOperationNameException : BuilderTapCmdRegBaseException
    {
        public InvalidOperationNameException(string strError)
            : base(strError)
        { }

        protected InvalidOperationNameException(SerializationInfo info, StreamingContext context)
            : base(info, context)
        { }
    }

    [Serializable]
    public class InvalidTapDeviceNodeException : BuilderTapCmdRegBaseException
    {
        public InvalidTapDeviceNodeException(string strError)
            : base(strError)
        { }

        protected InvalidTapDeviceNodeException(SerializationInfo info, StreamingContext context)
            : base(info, context)
        { }
    }

    /// <summary>
    /// Exception raised when one of the method arguments is null.
    /// </summary>
    [Serializable]
    public class TapCmdRegArgumentNullException: BuilderTapCmdRegBaseException
    {
        /// <summary>
        /// Despite its name, it derives from BuilderTapCmdRegBaseException and not from
        /// ArgumentNullException, so a handler for ArgumentException will not catch it.
        /// </summary>
        public TapCmdRegArgumentNullException(string strError)
            :base(strError)
        {
        }

        protected TapCmdRegArgumentNullException(SerializationInfo info, StreamingContext context)
            :base(info, context)
        { }
    }

    /// <summary>
    /// Exception raised during an internal Framework error.
    /// </summary>
    [Serializable]
    public class TapCmdRegInternalException : BuilderTapCmdRegBaseException
    {
        /// <summary>
        /// Takes a message only; any underlying failure text has to be folded into that string.
        /// </summary>
        public TapCmdRegInternalException(string strError)
            : base(strError)
        { }

        protected TapCmdRegInternalException(SerializationInfo info, StreamingContext context)
            : base(info, context)
        { }
        
    }

    /// <summary>
    /// Derives straight from the base like its siblings, so a handler for
    /// BuilderTapCmdRegBaseException catches it as well.
    /// </summary>
    [Serializable]
    public class TapCmdRegPollingException : BuilderTapCmdRegBaseException
    {
        public TapCmdRegPollingException(string strError)
            : base(strError)
        {
        }

        protected TapCmdRegPollingException(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
        }

    }
}
