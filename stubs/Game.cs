// Stand-in for the game's own classes.
using System.Runtime.CompilerServices;
using GameData;

namespace GameData
{
    public enum eFocusState
    {
        FPS,
        Map
    }
}

public class SoundPlayer
{
    public void Post(string eventName, bool option)
    {
        Console.WriteLine("Sound event posted: " + eventName);
    }
}

public class FocusStateManager
{
    public static FocusStateManager Current;
    public eFocusState m_currentState;
    public SoundPlayer m_sound = new();

    public FocusStateManager()
    {
        Current = this;
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public void ToggleMap()
    {
        m_currentState = m_currentState == eFocusState.Map ? eFocusState.FPS : eFocusState.Map;
    }
}

public class StartMainGame
{
    [MethodImpl(MethodImplOptions.NoInlining)]
    public void Start()
    {
    }
}
