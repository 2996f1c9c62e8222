/*
 * Prints, for each command-line argument, every IBuilderTapCmdReg overload of that name with its
 * parameters and schema flags, or the error's type and message when the lookup fails.
 */
using System;
using System.Linq;
using Intel.DAL.Builders;
using Intel.DAL.Builders.Private.LogicalBuilders;

foreach (var name in args)
{
    try
    {
        // GetMethods lists only public methods, and overloads share a name, so one argument can
        // print several lines.
        var overloads = typeof(IBuilderTapCmdReg).GetMethods().Where(m => m.Name == name).ToList();
        if (overloads.Count == 0)
            throw new InvalidOperationNameException($"IBuilderTapCmdReg has no operation named {name}");
        foreach (var method in overloads)
        {
            var parameters = string.Join(", ", method.GetParameters().Select(p => $"{p.ParameterType.Name} {p.Name}"));
            var flags = method.GetCustomAttributesData()
                .FirstOrDefault(a => a.AttributeType == typeof(SchemaGenerationFlagsAttribute));
            // A method marked (true, false) prints "schema flags True, False", since each boxed
            // bool is joined through its ToString.
            var schema = flags == null
                ? "no schema flags"
                : "schema flags " + string.Join(", ", flags.ConstructorArguments.Select(a => a.Value));
            Console.WriteLine($"{name}({parameters}): {schema}");
        }
    }
    catch (BuilderTapCmdRegBaseException e)
    {
        // Catching inside the loop lets the remaining arguments still be looked up.
        Console.WriteLine($"{e.GetType().Name}: {e.Message}");
    }
}
