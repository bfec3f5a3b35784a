// Stand-in for BepInEx 6's IL2CPP plug-in API.
namespace BepInEx
{
    public class BepInPlugin : Attribute
    {
        /// <summary>
        /// Drops all three arguments; the BepInEx attribute keeps them.
        /// </summary>
        public BepInPlugin(string guid, string name, string version)
        {
        }
    }
}

namespace BepInEx.Unity.IL2CPP
{
    public abstract class BasePlugin
    {
        public abstract void Load();

        public virtual bool Unload()
        {
            return false;
        }
    }
}

namespace BepInEx.Unity.IL2CPP.Utils
{
    internal static class MonoBehaviourExtensions
    {
    }
}
