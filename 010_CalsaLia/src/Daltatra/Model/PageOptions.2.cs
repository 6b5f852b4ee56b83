using Newtonsoft.Json;

namespace CalsaLia.Daltatra.Model
{
    /// <summary>
    /// Fields only; nothing shown sets these defaults.
    /// </summary>
    public class PageOptions
    {
        int _defaultPageIndex;
        int _defaultPageSize;
    }
}
