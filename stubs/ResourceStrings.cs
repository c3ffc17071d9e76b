// Stand-in for the product's hidden string table, whose strings are not in this source:
// each id gives a placeholder that names it ("res" + id), never the real string.
namespace App.Connectivity
{
    internal static class ResourceStrings
    {
        public static string GetString(int id) { return "res" + id; }
    }
}
