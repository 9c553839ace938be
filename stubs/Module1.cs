// Stand-in for the code's string-hiding helper: it decodes nothing and returns the text it is
// given unchanged, so the hidden literals stay as they are.
namespace Obsalin
{
    internal static class Module1
    {
        public static string SERT(string text, int key)
        {
            return text;
        }
    }
}
