/*
 * Gives one shared T per type argument, built by the nested class's static initializer.
 */
using DorraVex;

namespace DorraVex
{
    public class Singleton<T> where T : class, new()
    {
        Singleton() { }

        public static T Instance { get { return SingletonCreator.instance; } }
        class SingletonCreator
        {
            static internal readonly T instance = new T(); // Instantiate here!
        }
    }
}
