using System;
using System.IO;
using OldMapAmbience;
using Xunit;

public class PluginTests
{
    static PluginTests()
    {
        new OldMapAmbEntry().Load();
    }

    [Fact]
    public void ToggleMapPostsPlayMapThenStopMap()
    {
        var output = new StringWriter();
        Console.SetOut(output);
        var manager = new FocusStateManager();
        manager.ToggleMap();
        manager.ToggleMap();
        Assert.Matches("(?s)PlayMap.*StopMap", output.ToString());
    }
}
