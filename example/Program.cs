// Does the loader's and the game's part: loads the plug-in, then plays each word given.
using System.Reflection;
using OldMapAmbience;
using UnityEngine;

new OldMapAmbEntry().Load();
foreach (var word in args)
{
    switch (word)
    {
        case "map":
            (FocusStateManager.Current ?? new FocusStateManager()).ToggleMap();
            break;
        case "start":
            new StartMainGame().Start();
            break;
        case "frame":
            foreach (GameObject kept in GameObject.Kept)
            {
                foreach (var component in kept.Components)
                {
                    component.GetType().GetMethod("Update", BindingFlags.Instance | BindingFlags.NonPublic)?.Invoke(component, null);
                }
            }
            break;
    }
}
