/*
 * Lazily creates one shared T per closed generic type through Activator on first access.
 */
namespace CNCReportPlus.Services {
    public abstract class SingletonBehaviour<T> {
        private static T instance;

        public static T Instance => instance == null || instance.Equals(null) ? instance = System.Activator.CreateInstance<T>() : instance;
    }
}
