// Stand-in for the hidden-string helper: gives the text back as it is and decodes nothing.
namespace Obsalin
{
    public static class Module1
    {
        public static string SERT(string text, int key) => text;
    }
}
