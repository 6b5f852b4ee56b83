/*
 * Builds an instance of any type that has a parameterless constructor.
 */
namespace ValbeRex.API
{
    /// <summary>创建接口对象</summary>
    public static class Factory
    {
        public static T CreateInstance<T>() where T : new()
        {
            return new T();
        }
    }
}
