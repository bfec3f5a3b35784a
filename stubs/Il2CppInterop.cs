// Stand-in for Il2CppInterop's class injector.
namespace Il2CppInterop.Runtime.Injection
{
    public static class ClassInjector
    {
        internal static readonly HashSet<Type> Registered = new();

        public static void RegisterTypeInIl2Cpp<T>()
        {
            // Records the type only; injects nothing.
            Registered.Add(typeof(T));
        }
    }
}
