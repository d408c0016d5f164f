/*
 * Runs one export job per output format over the mailbox paths held in srcMboxFiles. Each method
 * sends every mailbox to ReadFolderStructure with its own mode number and a destination subfolder
 * named after the last segment of the mailbox path. All six methods share one shape: a per-mailbox
 * loop, then a result message built from Strings, two log entries, ResetControls, one or two
 * dialogs, and Explorer windows for the conversion report and the destination. The two PDF methods
 * first set up the shared useOffice Word converter and call CloseWord when the loop ends or a
 * mailbox fails. They all read form state: test, sendResults, isStandAloneClient, txtDesFolder and
 * ReportFolder.
 */
using System;
using System.Windows.Forms;
using System.Diagnostics;
using System.IO;




namespace ZimbraConverterWizard
{
    public partial class MainWindow : Form
    {

        /// <summary>
        /// Exports every mailbox in srcMboxFiles through ReadFolderStructure with mode 1. The inner
        /// catch returns early, so the summary, log and Explorer steps run only after every mailbox
        /// has finished. The outer catch covers those later steps.
        /// </summary>
        private void ExportM365Type1()
        {
            try
            {
                int i = 0;

                // Mailboxes are handled in list order. An empty list skips straight to the
                // summary, which still reports success.
                for (; i < srcMboxFiles.Count; i++)
                {
                    try
                    {
                        // When test is set, the loop exits on its first pass before any mailbox is
                        // processed. Control then goes on to the summary, which uses the export
                        // wording.
                        if (test)
                            break;

                        string fileName = string.Empty;
                        // Only the path separator is treated as a separator. With none present, fileName
                        // stays empty and the output goes straight into the destination root
                        // instead of a per-mailbox subfolder.
                        int ind = srcMboxFiles[i].ToString().LastIndexOf(Path.DirectorySeparatorChar);
                        if (ind != -1)
                        {
                            fileName = srcMboxFiles[i].ToString().Substring(ind + 1);
                        }
                        string desFolder = txtDesFolder.Text + @"\" + fileName;
                        if (!Directory.Exists(desFolder))
                        {
                            // A failed CreateDirectory is ignored here. ReadFolderStructure then
                            // receives a path that may not exist, and any exception it raises
                            // ends the run through the per-mailbox catch.
                            try
                            {
                                System.IO.DirectoryInfo dirFolder = Directory.CreateDirectory(desFolder);
                            }
                            catch { }
                        }

                        // The arguments are the mode, null, the destination folder, the mailbox
                        // path, an empty string and null. The other five methods pass the same
                        // arguments except for the mode, which is 2, 5, 6, 7 or 8.
                        ReadFolderStructure(1, null, desFolder, srcMboxFiles[i].ToString(), "", null);
                        
                    }
                    catch (Exception ex)
                    {
                        // A mailbox that fails ends the run with its error instead of the summary.
                        DialogResult dr = MessageBox.Show(ex.Message);
                        return;
                    }
                }
                // The headline wording depends on test: the export message when it is set and the
                // import message otherwise. StoreDesMsg and the trimmed destination are then
                // appended. With D:\Out as the destination, the message ends in D:\Out.
                string resultString;
                if (test)
                    resultString = Strings.EmailExportSuccessful;
                else
                    resultString = Strings.EmailImportSuccessful;


                resultString += Strings.StoreDesMsg + txtDesFolder.Text.Trim();

                try
                {
                    // Two log entries are written. The first always uses the export message, and
                    // the second picks export or import by test, so with test set both entries
                    // read the same. Any failure in AppendNewLog is swallowed so that it cannot
                    // stop the result dialogs.
                    string logMsg = Strings.EmailExportSuccessful + "--" + txtDesFolder.Text.Trim();
                    AppendNewLog(logMsg);
                    if (test)
                        AppendNewLog(Strings.EmailExportSuccessful + "--" + txtDesFolder.Text.Trim());
                    else
                        AppendNewLog(Strings.EmailImportSuccessful + "--" + txtDesFolder.Text.Trim());
                }
                catch { }

                // The destination is read before ResetControls, which may clear txtDesFolder.
                // Reading it afterwards could give the wrong folder to open.
                string desFolderName = txtDesFolder.Text;
                ResetControls();
                DialogResult dresult;

                // The result dialog appears after ResetControls, so the form is already reset
                // while the dialog is open.
                dresult = TopMostMessageBox.Show(resultString, messageBoxCaption);

                // When sendResults is set, a second dialog names the report type, with the client
                // wording for a stand-alone client. The button pressed does not change what
                // happens next.
                if (sendResults)
                {
                    string reportToView;
                    if (isStandAloneClient)
                        reportToView = Strings.ReportFileTypeBoxClient;
                    else
                        reportToView = Strings.ReportFileTypeBox;
                    DialogResult sendEmailResult = TopMostMessageBox.Show(reportToView, messageBoxCaption);
                }

                string reportFile;
                // ReportFolder and the report name are joined by plain concatenation, so the
                // separator between them must come from one of the two values.
                reportFile = ReportFolder + Strings.CQualelinZimbraConversionReport;
                if (File.Exists(reportFile))
                {
                    // The report opens before the destination folder. Each Explorer launch is
                    // skipped if its target does not exist.
                    Process pr = Process.Start("explorer.exe", reportFile);
                }

                if (Directory.Exists(desFolderName))
                    Process.Start("explorer.exe", desFolderName);

            }

            catch (Exception e)
            {
                // Reached by failures after the loop, such as those from ResetControls, the
                // dialogs or Process.Start. The rest of the try block is skipped and only the
                // message is shown.
                DialogResult dr = MessageBox.Show(e.Message);
            }
        }

        /// <summary>
        /// Follows the same flow as ExportM365Type1 but passes mode 2 to ReadFolderStructure.
        /// </summary>
        private void ExportM365Type2()
        {
            try
            {
                int i = 0;

                for (; i < srcMboxFiles.Count; i++)
                {
                    try
                    {
                        // With test set, this method also skips every mailbox and goes to the
                        // summary.
                        if (test)
                            break;

                        string fileName = string.Empty;
                        int ind = srcMboxFiles[i].ToString().LastIndexOf(Path.DirectorySeparatorChar);
                        if (ind != -1)
                        {
                            fileName = srcMboxFiles[i].ToString().Substring(ind + 1);
                        }
                        string desFolder = txtDesFolder.Text + @"\" + fileName;
                        if (!Directory.Exists(desFolder))
                        {
                            try
                            {
                                System.IO.DirectoryInfo dirFolder = Directory.CreateDirectory(desFolder);
                            }
                            catch { }
                        }
                        // If any mailbox throws, the method shows the error and stops. Output
                        // already written for earlier mailboxes is not removed by this method.
                        ReadFolderStructure(2, null, desFolder, srcMboxFiles[i].ToString(), "", null);
                        
                    }
                    catch (Exception ex)
                    {
                        // A mailbox that fails ends the run with its error instead of the summary.
                        DialogResult dr = MessageBox.Show(ex.Message);
                        return;
                    }
                }
                string resultString;
                if (test)
                    resultString = Strings.EmailExportSuccessful;
                else
                    resultString = Strings.EmailImportSuccessful;


                resultString += Strings.StoreDesMsg + txtDesFolder.Text.Trim();

                try
                {
                    // As in ExportM365Type1, the first log entry always carries the export
                    // message.
                    string logMsg = Strings.EmailExportSuccessful + "--" + txtDesFolder.Text.Trim();
                    AppendNewLog(logMsg);
                    if (test)
                        AppendNewLog(Strings.EmailExportSuccessful + "--" + txtDesFolder.Text.Trim());
                    else
                        AppendNewLog(Strings.EmailImportSuccessful + "--" + txtDesFolder.Text.Trim());
                }
                catch { }

                string desFolderName = txtDesFolder.Text;
                // The destination is captured before ResetControls for the same reason as in
                // ExportM365Type1.
                ResetControls();
                DialogResult dresult;

                // This dialog is shown after ResetControls has already run.
                dresult = TopMostMessageBox.Show(resultString, messageBoxCaption);

                if (sendResults)
                {
                    string reportToView;
                    if (isStandAloneClient)
                        reportToView = Strings.ReportFileTypeBoxClient;
                    else
                        reportToView = Strings.ReportFileTypeBox;
                    // The report-type text comes from the stand-alone client setting, as in
                    // ExportM365Type1.
                    dresult = TopMostMessageBox.Show(reportToView, messageBoxCaption);
                }

                string reportFile;
                reportFile = ReportFolder + Strings.CQualelinZimbraConversionReport;
                if (File.Exists(reportFile))
                {
                    Process pr = Process.Start("explorer.exe", reportFile);
                }

                // desFolderName still holds the value taken before ResetControls, so the folder
                // from this run is opened.
                if (Directory.Exists(desFolderName))
                    Process.Start("explorer.exe", desFolderName);
            }

            catch (Exception exc)
            {
                // Covers failures in the summary, log, dialog and Explorer steps after the loop.
                DialogResult dresult = MessageBox.Show(exc.Message);
            }


        }


        /// <summary>
        /// Follows the same flow as ExportM365Type1 but passes mode 5 to ReadFolderStructure.
        /// </summary>
        private void ExportM365Type3()
        {
            try
            {
                int i = 0;

                for (; i < srcMboxFiles.Count; i++)
                {
                    try
                    {
                        // With test set, the loop body never runs past this check.
                        if (test)
                            break;

                        string fileName = string.Empty;
                        int ind = srcMboxFiles[i].ToString().LastIndexOf(Path.DirectorySeparatorChar);
                        if (ind != -1)
                        {
                            fileName = srcMboxFiles[i].ToString().Substring(ind + 1);
                        }
                        string desFolder = txtDesFolder.Text + @"\" + fileName;
                        if (!Directory.Exists(desFolder))
                        {
                            try
                            {
                                System.IO.DirectoryInfo dirFolder = Directory.CreateDirectory(desFolder);
                            }
                            catch { }
                        }

                        // Mode 5 is the only difference from the two methods above.
                        ReadFolderStructure(5, null, desFolder, srcMboxFiles[i].ToString(), "", null);
                        
                    }
                    catch (Exception ex)
                    {
                        // A mailbox that fails ends the run with its error instead of the summary.
                        DialogResult dr = MessageBox.Show(ex.Message);
                        return;
                    }
                }
                string resultString;
                if (test)
                    resultString = Strings.EmailExportSuccessful;
                else
                    resultString = Strings.EmailImportSuccessful;


                // The message uses the trimmed destination text.
                resultString += Strings.StoreDesMsg + txtDesFolder.Text.Trim();

                try
                {
                    string logMsg = Strings.EmailExportSuccessful + "--" + txtDesFolder.Text.Trim();
                    AppendNewLog(logMsg);
                    if (test)
                        AppendNewLog(Strings.EmailExportSuccessful + "--" + txtDesFolder.Text.Trim());
                    else
                        AppendNewLog(Strings.EmailImportSuccessful + "--" + txtDesFolder.Text.Trim());
                }
                catch { }

                // The untrimmed text is kept for the Directory.Exists check and Explorer, while
                // the messages above use the trimmed value.
                string desFolderName = txtDesFolder.Text;
                ResetControls();
                DialogResult dresult;

                dresult = TopMostMessageBox.Show(resultString, messageBoxCaption);

                if (sendResults)
                {
                    string reportToView;
                    if (isStandAloneClient)
                        reportToView = Strings.ReportFileTypeBoxClient;
                    else
                        reportToView = Strings.ReportFileTypeBox;
                    dresult = TopMostMessageBox.Show(reportToView, messageBoxCaption);
                }

                string reportFile;
                reportFile = ReportFolder + Strings.CQualelinZimbraConversionReport;
                // The report path does not depend on the destination, so a report file left from
                // an earlier run would also be opened here.
                if (File.Exists(reportFile))
                {
                    Process pr = Process.Start("explorer.exe", reportFile);
                }

                if (Directory.Exists(desFolderName))
                    Process.Start("explorer.exe", desFolderName);
            }

            catch (Exception e)
            {
                // Shows the message of any failure raised after the loop.
                DialogResult dr = MessageBox.Show(e.Message);
            }
        }

        /// <summary>
        /// Follows the same flow as ExportM365Type1 but passes mode 6 to ReadFolderStructure.
        /// </summary>
        private void ExportM365Type4()
        {
            try
            {
                int i = 0;

                for (; i < srcMboxFiles.Count; i++)
                {
                    try
                    {
                        if (test)
                            break;

                        string fileName = string.Empty;
                        // Only Path.DirectorySeparatorChar is searched for, as in the other
                        // methods.
                        int ind = srcMboxFiles[i].ToString().LastIndexOf(Path.DirectorySeparatorChar);
                        if (ind != -1)
                        {
                            fileName = srcMboxFiles[i].ToString().Substring(ind + 1);
                        }
                        string desFolder = txtDesFolder.Text + @"\" + fileName; ;
                        if (!Directory.Exists(desFolder))
                        {
                            try
                            {
                                System.IO.DirectoryInfo dirFolder = Directory.CreateDirectory(desFolder);
                            }
                            catch { }
                        }
                        // Mode 6 is the only difference from ExportM365Type1.
                        ReadFolderStructure(6, null, desFolder, srcMboxFiles[i].ToString(), "", null);
                        
                    }
                    catch (Exception ex)
                    {
                        // A mailbox that fails ends the run with its error instead of the summary.
                        DialogResult dr = MessageBox.Show(ex.Message);
                        return;
                    }
                }
                string resultString;
                if (test)
                    resultString = Strings.EmailExportSuccessful;
                else
                    resultString = Strings.EmailImportSuccessful;


                resultString += Strings.StoreDesMsg + txtDesFolder.Text.Trim();

                try
                {
                    // Logging follows the same two-entry pattern as the other methods.
                    string logMsg = Strings.EmailExportSuccessful + "--" + txtDesFolder.Text.Trim();
                    AppendNewLog(logMsg);
                    if (test)
                        AppendNewLog(Strings.EmailExportSuccessful + "--" + txtDesFolder.Text.Trim());
                    else
                        AppendNewLog(Strings.EmailImportSuccessful + "--" + txtDesFolder.Text.Trim());
                }
                catch { }

                string desFolderName = txtDesFolder.Text;
                ResetControls();
                DialogResult dresult;

                // This dialog is shown after ResetControls has already run.
                dresult =TopMostMessageBox.Show(resultString, messageBoxCaption);

                if (sendResults)
                {
                    string reportToView;
                    if (isStandAloneClient)
                        reportToView = Strings.ReportFileTypeBoxClient;
                    else
                        reportToView = Strings.ReportFileTypeBox;
                    dresult = TopMostMessageBox.Show(reportToView, messageBoxCaption);
                }

                string reportFile;
                reportFile = ReportFolder + Strings.CQualelinZimbraConversionReport;
                if (File.Exists(reportFile))
                {
                    Process pr = Process.Start("explorer.exe", reportFile);
                }

                // The folder opens only if it exists, whether it was created earlier in this
                // method or already existed.
                if (Directory.Exists(desFolderName))
                    Process.Start("explorer.exe", desFolderName);
            }

            catch (Exception e)
            {
                // Shows the message of any failure raised after the loop.
                DialogResult dr = MessageBox.Show(e.Message);
            }
        }

        /// <summary>
        /// Sets up the useOffice Word converter, then runs the same per-mailbox flow with mode 7.
        /// Word is closed before the summary, and also before a mailbox failure is reported.
        /// </summary>
        private void exportAsPDFTypeTNEF()
        {
            try
            {
                try
                {
                    // A new converter is created on each run and stored in the useOffice field
                    // that the CloseWord calls below use. Errors from construction or from setting
                    // the serial are swallowed. InitWord then runs on whatever useOffice currently
                    // holds.
                    useOffice = new SautinSoft.UseOffice();
                    useOffice.Serial = Strings.UseOffice;
                }
                catch { }

                try
                {
                    int IsInitialized = useOffice.InitWord();
                    // Only a return value of 4 stops the run, showing the PDFConverterInstall
                    // message before any mailbox is touched. Any other value, or an exception from
                    // InitWord, lets the export continue.
                    if (IsInitialized == 4)
                    {
                        string resultString1 = Strings.PDFConverterInstall;
                        TopMostMessageBox.Show(resultString1, messageBoxCaption);
                        return;
                    }
                }
                catch
                {
                }
                int i = 0;

                for (; i < srcMboxFiles.Count; i++)
                {
                    try
                    {
                        // With test set, no mailbox is processed. Word is still closed by the call
                        // after the loop.
                        if (test)
                            break;

                        string fileName = string.Empty;
                        int ind = srcMboxFiles[i].ToString().LastIndexOf(Path.DirectorySeparatorChar);
                        if (ind != -1)
                        {
                            fileName = srcMboxFiles[i].ToString().Substring(ind + 1);
                        }
                        string desFolder = txtDesFolder.Text + @"\" + fileName;
                        if (!Directory.Exists(desFolder))
                        {
                            try
                            {
                                System.IO.DirectoryInfo dirFolder = Directory.CreateDirectory(desFolder);
                            }
                            catch { }
                        }
                        // Mode 7 is used here.
                        ReadFolderStructure(7, null, desFolder, srcMboxFiles[i].ToString(), "", null);
                        
                    }
                    catch (Exception ex)
                    {
                        // A mailbox that fails ends the run with its error instead of the summary.
                        try
                        {
                            // CloseWord runs before the error dialog because the return below
                            // skips the CloseWord call after the loop. A failure to close is
                            // ignored so that the error message still appears.
                            useOffice.CloseWord();
                        }
                        catch { }
                        DialogResult dr = MessageBox.Show(ex.Message);
                        return;
                    }
                }
                try
                {
                    // Reached when the loop finishes normally, including after the test break, so
                    // Word is closed before the summary and dialogs.
                    useOffice.CloseWord();
                }
                catch { }
                string resultString;
                if (test)
                    resultString = Strings.EmailExportSuccessful;
                else
                    resultString = Strings.EmailImportSuccessful;


                resultString += Strings.StoreDesMsg + txtDesFolder.Text.Trim();

                try
                {
                    // Logging follows the same two-entry pattern as ExportM365Type1.
                    string logMsg = Strings.EmailExportSuccessful + "--" + txtDesFolder.Text.Trim();
                    AppendNewLog(logMsg);
                    if (test)
                        AppendNewLog(Strings.EmailExportSuccessful + "--" + txtDesFolder.Text.Trim());
                    else
                        AppendNewLog(Strings.EmailImportSuccessful + "--" + txtDesFolder.Text.Trim());
                }
                catch { }

                // The destination is captured before ResetControls, as in the other methods.
                string desFolderName = txtDesFolder.Text;
                ResetControls();
                DialogResult dresult;

                dresult = TopMostMessageBox.Show(resultString, messageBoxCaption);

                if (sendResults)
                {
                    string reportToView;
                    if (isStandAloneClient)
                        reportToView = Strings.ReportFileTypeBoxClient;
                    else
                        reportToView = Strings.ReportFileTypeBox;
                    dresult = TopMostMessageBox.Show(reportToView, messageBoxCaption);
                }

                string reportFile;
                reportFile = ReportFolder + Strings.CQualelinZimbraConversionReport;
                // The report path is ReportFolder followed by the report name, the same as in
                // every export method.
                if (File.Exists(reportFile))
                {
                    Process pr = Process.Start("explorer.exe", reportFile);
                }

                if (Directory.Exists(desFolderName))
                    Process.Start("explorer.exe", desFolderName);
            }

            catch (Exception e)
            {
                // An exception raised after CloseWord ends up here. An exception from the setup
                // steps does not, because those steps swallow their own errors.
                DialogResult dr = MessageBox.Show(e.Message);
            }
        }


        /// <summary>
        /// Follows the same flow as exportAsPDFTypeTNEF but passes mode 8 to ReadFolderStructure.
        /// </summary>
        private void exportAsPDFTypeBase64()
        {
            try
            {
                try
                {
                    useOffice = new SautinSoft.UseOffice();
                    useOffice.Serial = Strings.UseOffice;
                }
                catch { }

                try
                {
                    // As in exportAsPDFTypeTNEF, only a return value of 4 stops the run, and an
                    // exception from InitWord is swallowed.
                    int IsInitialized = useOffice.InitWord();
                    if (IsInitialized == 4)
                    {
                        string resultString1 = Strings.PDFConverterInstall;
                        TopMostMessageBox.Show(resultString1, messageBoxCaption);
                        return;
                    }
                }
                catch
                {
                }
                int i = 0;

                for (; i < srcMboxFiles.Count; i++)
                {
                    try
                    {
                        // With test set, the loop exits at once and no mailbox is processed.
                        if (test)
                            break;
                        string fileName = string.Empty;
                        int ind = srcMboxFiles[i].ToString().LastIndexOf(Path.DirectorySeparatorChar);
                        if (ind != -1)
                        {
                            fileName = srcMboxFiles[i].ToString().Substring(ind + 1);
                        }
                        string desFolder = txtDesFolder.Text + @"\" + fileName;
                        if (!Directory.Exists(desFolder))
                        {
                            try
                            {
                                System.IO.DirectoryInfo dirFolder = Directory.CreateDirectory(desFolder);
                            }
                            catch { }
                        }
                        // Mode 8 is the only difference in the loop from exportAsPDFTypeTNEF.
                        ReadFolderStructure(8, null, desFolder, srcMboxFiles[i].ToString(), "", null);
                        
                    }
                    catch (Exception ex)
                    {
                        // A mailbox that fails ends the run with its error instead of the summary.
                        try
                        {
                            // CloseWord runs before the error dialog because the return below
                            // skips the CloseWord call after the loop.
                            useOffice.CloseWord();
                        }
                        catch { }
                        DialogResult dr = MessageBox.Show(ex.Message);
                        return;
                    }
                }
                try
                {
                    // Word is closed before the summary dialogs, after the loop finishes or
                    // breaks.
                    useOffice.CloseWord();
                }
                catch { }

                string resultString;
                if (test)
                    resultString = Strings.EmailExportSuccessful;
                else
                    resultString = Strings.EmailImportSuccessful;


                // The trimmed destination is appended after StoreDesMsg.
                resultString += Strings.StoreDesMsg + txtDesFolder.Text.Trim();

                try
                {
                    string logMsg = Strings.EmailExportSuccessful + "--" + txtDesFolder.Text.Trim();
                    AppendNewLog(logMsg);
                    if (test)
                        AppendNewLog(Strings.EmailExportSuccessful + "--" + txtDesFolder.Text.Trim());
                    else
                        AppendNewLog(Strings.EmailImportSuccessful + "--" + txtDesFolder.Text.Trim());
                }
                catch { }

                // The untrimmed text is kept for the Directory.Exists check and Explorer.
                string desFolderName = txtDesFolder.Text;
                // The destination is captured first because ResetControls runs next.
                ResetControls();
                DialogResult dresult;

                dresult = TopMostMessageBox.Show(resultString, messageBoxCaption);

                if (sendResults)
                {
                    string reportToView;
                    if (isStandAloneClient)
                        reportToView = Strings.ReportFileTypeBoxClient;
                    else
                        reportToView = Strings.ReportFileTypeBox;
                    // This dialog appears only when sendResults is set. Its wording depends on
                    // isStandAloneClient.
                    dresult = TopMostMessageBox.Show(reportToView, messageBoxCaption);
                }

                string reportFile;
                reportFile = ReportFolder + Strings.CQualelinZimbraConversionReport;
                if (File.Exists(reportFile))
                {
                    Process pr = Process.Start("explorer.exe", reportFile);
                }

                // The destination opens last, after the report.
                if (Directory.Exists(desFolderName))
                    Process.Start("explorer.exe", desFolderName);
            }

            catch (Exception e)
            {
                // Shows the message of any failure raised after the loop.
                DialogResult dr = MessageBox.Show(e.Message);
            }
        }


    }   
}
