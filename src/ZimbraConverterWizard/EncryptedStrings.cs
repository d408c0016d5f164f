// Stand-in for the program's hidden string store. Its data is not part of this project and
// stays hidden: every id answers an empty string, so every caption, filter and key that the
// window reads from it is empty. No table, no decoder.
namespace ZimbraConverterWizard
{
    internal static class EncryptedStrings
    {
        public static string Get(int id)
        {
            return string.Empty;
        }
    }
}
