// Stand-in for the host framework's logical-builder types that IBuilderTapCmdReg names.
using System;

namespace Intel.DAL.Builders.Private.LogicalBuilders
{
    public enum EWait
    {
    }

    /// <summary>
    /// Marks an operation for the host's schema generation. The two values stay in the
    /// assembly's metadata and are read through CustomAttributeData.
    /// </summary>
    [AttributeUsage(AttributeTargets.Method)]
    public class SchemaGenerationFlagsAttribute : Attribute
    {
        public SchemaGenerationFlagsAttribute(bool first, bool second)
        { }
    }
}
