/*
 * Checks that the builder's exception types survive binary serialization: each comes back as the
 * same type with its message, still under both base exceptions, and the base type keeps its inner
 * exception. RoundTrip works in memory, so no file is touched.
 */
using System;
using System.IO;
using System.Runtime.Serialization.Formatters.Binary;
using Intel.DAL.Builders;
using Intel.DAL.Common.BaseException;
using Xunit;

public class ErrorTests
{
    /// <summary>
    /// Throws if anything in the exception's graph cannot be serialized, which fails the calling
    /// test.
    /// </summary>
    static Exception RoundTrip(Exception error)
    {
        var formatter = new BinaryFormatter();
        using var stream = new MemoryStream();
        formatter.Serialize(stream, error);
        // Rewinding is needed; without it Deserialize would start at the end of the written data
        // and fail.
        stream.Position = 0;
        return (Exception)formatter.Deserialize(stream);
    }

    [Theory]
    [InlineData(typeof(UnknownTapIrNameException))]
    [InlineData(typeof(UnknownTapDrNameException))]
    [InlineData(typeof(IncorrectTapRegLenException))]
    [InlineData(typeof(QueryDeviceIsNotDefinedException))]
    [InlineData(typeof(InvalidOperationNameException))]
    [InlineData(typeof(InvalidTapDeviceNodeException))]
    [InlineData(typeof(TapCmdRegArgumentNullException))]
    [InlineData(typeof(TapCmdRegInternalException))]
    [InlineData(typeof(TapCmdRegPollingException))]
    public void ErrorKeepsTypeAndMessageThroughRoundTrip(Type type)
    {
        // Picks the constructor taking one string, so every listed type must offer one; otherwise
        // CreateInstance throws MissingMethodException.
        var error = (Exception)Activator.CreateInstance(type, "register IDCODE failed");

        var back = RoundTrip(error);

        Assert.IsType(type, back);
        Assert.Equal("register IDCODE failed", back.Message);
        Assert.IsAssignableFrom<BuilderTapCmdRegBaseException>(back);
        Assert.IsAssignableFrom<ItpIIBaseException>(back);
    }

    [Fact]
    public void BaseErrorKeepsInnerExceptionThroughRoundTrip()
    {
        // The inner exception travels in the same stream, so its type and message are checked
        // after the round trip too.
        var error = new BuilderTapCmdRegBaseException("poll failed", new TimeoutException("no answer"));

        var back = (BuilderTapCmdRegBaseException)RoundTrip(error);

        Assert.Equal("poll failed", back.Message);
        Assert.IsType<TimeoutException>(back.InnerException);
        Assert.Equal("no answer", back.InnerException.Message);
    }
}
