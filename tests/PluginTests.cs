/*
 * Calls OldMapAmbEntry.Load once through the static constructor, then checks its effects through
 * the stubs: two map toggles print PlayMap before StopMap, starting the game keeps an object whose
 * first component is the controller, and the controller's private Update runs with no focus
 * manager.
 */
using System;
using System.IO;
using System.Reflection;
using OldMapAmbience;
using OldMapAmbience.Components;
using UnityEngine;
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

    [Fact]
    public void StartMainGameKeepsAController()
    {
        new StartMainGame().Start();
        Assert.Contains(GameObject.Kept, kept => ((GameObject)kept).Components[0] is MapAmbienceVolumeController);
    }

    [Fact]
    public void ControllerUpdateRunsWithoutFocusManager()
    {
        // The field is static and shared across tests, and constructing any manager sets it again.
        FocusStateManager.Current = null;
        var controller = new MapAmbienceVolumeController(IntPtr.Zero);
        typeof(MapAmbienceVolumeController).GetMethod("Update", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(controller, null);
    }
}
