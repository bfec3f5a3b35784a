// Stand-in for the Unity engine.
using Il2CppInterop.Runtime.Injection;

namespace UnityEngine
{
    public class Object
    {
        public static readonly List<Object> Kept = new();

        public static void DontDestroyOnLoad(Object target)
        {
            // Only appends to Kept, a list Unity lacks; Unity instead keeps the object across
            // scene loads.
            Kept.Add(target);
        }
    }

    public class GameObject : Object
    {
        public readonly List<MonoBehaviour> Components = new();

        public T AddComponent<T>() where T : MonoBehaviour
        {
            if (!ClassInjector.Registered.Contains(typeof(T)))
            {
                throw new InvalidOperationException(typeof(T) + " is not registered");
            }
            var component = (T)Activator.CreateInstance(typeof(T), IntPtr.Zero);
            Components.Add(component);
            return component;
        }
    }

    public class MonoBehaviour : Object
    {
        public MonoBehaviour(IntPtr pointer)
        {
        }
    }

    public static class Debug
    {
        public static void LogWarning(object message)
        {
            Console.WriteLine(message);
        }
    }
}
