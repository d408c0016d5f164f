// Stand-in for the Word automation component (Word is a host program not to be had here): it
// reports Word as started (0) and closes nothing. The PDF files are written by iTextSharp.
namespace SautinSoft
{
    public class UseOffice
    {
        public string Serial { get; set; }

        public int InitWord()
        {
            return 0;
        }

        public void CloseWord()
        {
        }
    }
}
