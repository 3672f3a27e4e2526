using System.Reflection;

namespace TortaNex.CncWood
{
    /// <summary>
    /// This package as exported files name their source: its product name and version.
    /// </summary>
    public static class CurrentPackage
    {
        public static class Component
        {
            public static string DisplayName => typeof(CurrentPackage).Assembly.GetCustomAttribute<AssemblyProductAttribute>().Product;
            public static string DisplayVersion => typeof(CurrentPackage).Assembly.GetName().Version.ToString();
        }
    }
}
