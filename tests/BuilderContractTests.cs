/*
 * Pins the shape of IBuilderTapCmdReg through reflection: how many methods it exposes, which carry
 * SchemaGenerationFlagsAttribute, and that each such mark holds true then false.
 */
using System;
using System.Linq;
using Intel.DAL.Builders;
using Intel.DAL.Builders.Private.LogicalBuilders;
using Xunit;

public class BuilderContractTests
{
    [Fact]
    public void ExactlyFourOperationsCarrySchemaFlagsTrueFalse()
    {
        var operations = typeof(IBuilderTapCmdReg).GetMethods();
        // SingleOrDefault throws if a method carries the attribute twice, failing the test instead
        // of picking one.
        var flagged = operations
            .Select(m => (m.Name, Flags: m.GetCustomAttributesData()
                .SingleOrDefault(a => a.AttributeType == typeof(SchemaGenerationFlagsAttribute))))
            .Where(m => m.Flags != null)
            .ToList();

        Assert.Equal(18, operations.Length);
        // Names are sorted ordinally so the check does not depend on the order GetMethods returns.
        Assert.Equal(new[] { "IssueCmd", "RegWrite", "RegWriteNoWait", "Write" },
            flagged.Select(m => m.Name).OrderBy(n => n, StringComparer.Ordinal));
        Assert.All(flagged, m => Assert.Equal(new object[] { true, false },
            m.Flags.ConstructorArguments.Select(a => a.Value)));
    }
}
