/*
 * Small helpers: a file existence check and an integer parse that yields 0 instead of throwing on
 * bad or null input.
 */
namespace Dorrinex.App.ReWe.ELRORIODirect
{
    using System.IO;

    public static class Static
    {
        public static bool FileExist(string fileName)
        {
            return File.Exists(fileName);
        }

        public static int ToInt(string value)
        {
            int result;
            int.TryParse(value, out result);
            return result;
        }
    }
}
