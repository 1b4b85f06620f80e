// Stand-in for the string store that the program's hidden strings come from (f.ax). The real
// store is not part of this code and is not rebuilt: this stand-in holds no text, so every hidden
// string reads as null and Russian number words cannot be produced.
namespace f
{
    public static class ax
    {
        /// <summary>Prepares the store; the stand-in has nothing to prepare.</summary>
        public static void bgz() { }

        /// <summary>Whether the store holds the block numbered n; the stand-in holds none.</summary>
        public static bool bgu(int n) { return false; }

        /// <summary>The hidden string numbered n; the stand-in has none.</summary>
        public static string bgw(int n) { return null; }
    }
}
