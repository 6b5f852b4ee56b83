using System.Linq;
using System.Reflection;

namespace Tests
{
    /// <summary>Reaches the fields and handlers that a form's designer wired, public or not.</summary>
    public static class Reflect
    {
        const BindingFlags Any = BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public;

        public static T Field<T>(object target, string name)
        {
            return (T)target.GetType().GetField(name, Any).GetValue(target);
        }

        /// <summary>Calls the method of that name that takes as many arguments as are given.</summary>
        public static object Call(object target, string name, params object[] args)
        {
            return target.GetType().GetMethods(Any).First(m => m.Name == name && m.GetParameters().Length == args.Length).Invoke(target, args);
        }
    }
}
