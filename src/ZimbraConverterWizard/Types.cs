namespace ZimbraConverterWizard
{
    /// <summary>The kinds of run that ReadFolderStructure serves beside the file kinds 1–8 and 12.</summary>
    internal static class ProcessType
    {
        /// <summary>
        /// Keep these apart from the file kinds 1–8 and 12, which share the same numbering.
        /// </summary>
        public const int ProcEWS = 13;
        public const int ProcIMAP = 14;
        public const int ProcEWSImap = 15;
    }

    internal static class service_values
    {
        public enum available_services
        {
            Lotus_7_0_2_plus,
            Lotus_8_0_plus,
            Lotus_8_5_plus,
            Lotus_9_0_plus,
            office_365
        }
    }

    internal static class Strings
    {
        public const string EmailExportSuccessful = "The conversion was stopped.";
        public const string EmailImportSuccessful = "All mail, appointments and contacts were converted.";
        public const string StoreDesMsg = "\r\n\r\nDestination folder: ";
        public const string ReportFileTypeBox = "All alerts and errors are appended in the report log file.";
        public const string ReportFileTypeBoxClient = "All alerts and errors are appended in the client report log file.";
        public const string PDFConverterInstall = "Please install a PDF converter to convert to PDF.";
        /// <summary>
        /// The log file in the report folder that every run appends to.
        /// </summary>
        public const string CQualelinZimbraConversionReport = "Migration Report.log";
        public const string UseOffice = "";
        public const string SelectSource = "Please choose a folder with archive files and check the archives to convert.";
        public const string SelectDestination = "Please choose the destination folder.";
        public const string SaveOrLoadSettings = "Save the wizard's choices to a file (Yes), or load them from one (No)?";
    }
}
