/*
 * Runs the form's conversion passes and its archive scan. Three Convert methods walk srcMboxFiles
 * in order and give each source file an output folder under the path typed in
 * cfa83dfecb3e91e895a072a6e4cbd55b4. Each file goes to ReadFolderStructure with a mode number, and
 * then the method shows a summary, resets the controls and opens the results in Explorer. The test
 * flag, read before each file, ends a run early and switches the summary to the cancelled text.
 * ScanArchiveFolder fills the tree recursively with .tgz archives and their entries, building
 * nodes on the tree's thread through Add1, which leaves each new node in
 * cb5c34effd16fbf2d0580541ff4d79a92 for the caller to read. Temporary extraction files go to the
 * folder in c2ee6a8668756a22a2545d6f8920dfa72, which form closing deletes.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Text;
using System.Windows.Forms;
using Microsoft.Identity.Client;
using SharpCompress.Common;
using SharpCompress.Readers;
using iTextSharp.text;
using iTextSharp.text.pdf;

namespace ZimbraConverterWizard
{
    public partial class MainWindow : Form
    {
    /// <summary>
    /// Converts every queued file into its own CovertedMboxes_ subfolder using ReadFolderStructure
    /// mode 4. There is no per-file catch here, so an exception from any file skips the remaining
    /// files and the summary, and lands in the outer handler's message box.
    /// </summary>
    private void ConvertSingleFile()
    {
      try
      {
        for (int i = 0; i < this.srcMboxFiles.Count; ++i)
        {
          // Cancellation is seen here only between files, so a file already handed to
          // ReadFolderStructure is not interrupted by this check.
          if (this.test)
            break;
          string str1 = string.Empty;
          // The last path segment names the output subfolder. With no path separator the name is empty,
          // and all files share "CovertedMboxes_".
          int num = this.srcMboxFiles[i].ToString().LastIndexOf(Path.DirectorySeparatorChar);
          if (num != -1)
            str1 = this.srcMboxFiles[i].ToString().Substring(num + 1);
          // For example, a source D:\Mail\Inbox with destination E:\Out gives
          // E:\Out\CovertedMboxes_Inbox.
          string str2 = this.cfa83dfecb3e91e895a072a6e4cbd55b4.Text + "\\CovertedMboxes_" + str1;
          // CreateDirectory does nothing when the folder already exists, so a rerun writes into
          // the same folder.
          Directory.CreateDirectory(str2);
          this.ReadFolderStructure(4, null, str2, this.srcMboxFiles[i].ToString(), "", null);
        }
        string text;
        if (this.test)
          text = "Conversion has been cancelled ...";
        else
          text = "Conversion has been completed successfully ...";
        text += "\r\n\r\nDestination Folder:   " + this.cfa83dfecb3e91e895a072a6e4cbd55b4.Text.Trim();
        // Logging failures are swallowed so they cannot block the summary dialog or the Explorer
        // windows that follow.
        try
        {
          string destination = @"C:\MBOXConverter_ZENRENEX\Backup\" + this.cfa83dfecb3e91e895a072a6e4cbd55b4.Text.Trim();
          this.AppendNewLog(destination);
          if (this.test)
            this.AppendNewLog(@"C:\MBOXConverter_ZENRENEX\Backup+");
          else
            this.AppendNewLog(@"C:\MBOXConverter_ZENRENEX\Backup_Completed");
        }
        catch
        {
        }
        // The folder is read before ResetControls runs, so the folder opened at the end is the one
        // this run wrote to, whatever ResetControls does to the controls.
        string path1 = this.cfa83dfecb3e91e895a072a6e4cbd55b4.Text;
        this.ResetControls();
        int num1 = (int) MainWindow.TopMostMessageBox.Show(text, this.messageBoxCaption);
        if (this.sendResults)
        {
          string str = "Do you want me to login your backup channel 'Zimbra' in WORD (2007,2010, 2013) ?";
          if (this.isStandAloneClient)
            str = "Do you want me to send 'Converted ZENRENEX Result' to the Zimbra in Word format?";
          int num2 = (int)MainWindow.TopMostMessageBox.Show(str, this.messageBoxCaption);
        }
        // The report file is opened first and the output folder second, and each only when it
        // exists on disk.
        string path2 = this.c7f151073081b97f28c19ca3fbea8b70e + "\\Backup\\ZENRENEX.rtf";
        if (File.Exists(path2))
        {
          Process.Start("explorer.exe", path2);
        }
        if (!Directory.Exists(path1))
          return;
        Process.Start("explorer.exe", path1);
      }
      catch (Exception ex)
      {
        int num = (int) MessageBox.Show(ex.Message);
      }
    }

    /// <summary>
    /// Follows the same flow as ConvertSingleFile, but uses mode 12 and names the output folder
    /// after the source with _Converted appended, so D:\Mail\Inbox goes to E:\Out\Inbox_Converted.
    /// Its summary names the output folder and writes no log entries.
    /// </summary>
    private void ConvertSingleFileToFolder()
    {
      try
      {
        for (int index = 0; index < this.srcMboxFiles.Count; ++index)
        {
          // Each file has its own try block; a file that fails ends the run with its error.
          try
          {
            if (this.test)
              break;
            string path = string.Empty;
            string str = string.Empty;
            int num = this.srcMboxFiles[index].ToString().LastIndexOf(Path.DirectorySeparatorChar);
            // Without a path separator the path stays empty, and ReadFolderStructure receives an empty
            // destination.
            if (num != -1)
            {
              str = this.srcMboxFiles[index].ToString().Substring(num + 1);
              path = this.cfa83dfecb3e91e895a072a6e4cbd55b4.Text + "\\" + str + "_Converted";
              // The folder and the empty marker file are created only on the first run. An
              // existing folder is reused as is, and an existing file (the source itself, when
              // the output folder is the source's own) is left as it is.
              if (!Directory.Exists(path))
              {
                Directory.CreateDirectory(path);
                // The field keeps the marker file path of the most recent source that needed a new
                // folder.
                this.c9f7fc311ff513c001650790dd07459b9 = this.cfa83dfecb3e91e895a072a6e4cbd55b4.Text + "\\" + str;
                File.Open(this.c9f7fc311ff513c001650790dd07459b9, FileMode.OpenOrCreate).Dispose();
              }
            }
            this.ReadFolderStructure(12, null, path, this.srcMboxFiles[index].ToString(), "", null);
          }
          catch (Exception ex)
          {
            int num = (int) MessageBox.Show(ex.Message);
            return;
          }
        }
        string text;
        if (this.test)
          text = "Conversion has been cancelled ...";
        else
          text = "Conversion has been completed successfully ...";
        string destination = this.cfa83dfecb3e91e895a072a6e4cbd55b4.Text.Trim();
        text += "\r\n\r\nOutput Folder:   " + destination;
        string path1 = this.cfa83dfecb3e91e895a072a6e4cbd55b4.Text;
        this.ResetControls();
        int num1 = (int) MainWindow.TopMostMessageBox.Show(text, this.messageBoxCaption);
        if (this.sendResults)
        {
          string str = "Do you want me to send the converted result to the Zimbra?";
          MainWindow.TopMostMessageBox.Show(str, this.messageBoxCaption);
        }
        string path2 = this.c7f151073081b97f28c19ca3fbea8b70e + "\\Backup\\ZENRENEX.rtf";
        if (File.Exists(path2))
        {
          Process.Start("explorer.exe", path2);
        }
        if (!Directory.Exists(path1))
          return;
        Process.Start("explorer.exe", path1);
      }
      catch (Exception ex)
      {
        int num = (int) MessageBox.Show(ex.Message);
      }
    }

    /// <summary>
    /// A mode 3 pass with the same CovertedMboxes_ naming as ConvertSingleFile, but with a catch
    /// for each file. A failure to create the folder is ignored and ReadFolderStructure still runs,
    /// while a failure inside it stops the run.
    /// </summary>
    private void ConvertSingleFileMHT()
    {
      try
      {
        int index1 = 0;
        while (index1 < this.srcMboxFiles.Count)
        {
          try
          {
            if (this.test)
              break;
            string str = string.Empty;
            int num = this.srcMboxFiles[index1].ToString().LastIndexOf(Path.DirectorySeparatorChar);
            if (num != -1)
              str = this.srcMboxFiles[index1].ToString().Substring(num + 1);
            string destination = this.cfa83dfecb3e91e895a072a6e4cbd55b4.Text + "\\CovertedMboxes_" + str;
            if (!Directory.Exists(destination))
            {
              try
              {
                Directory.CreateDirectory(destination);
              }
              catch
              {
              }
            }
            this.ReadFolderStructure(3, null, destination, this.srcMboxFiles[index1].ToString(), "", null);
          }
          catch (Exception ex)
          {
            // A file that fails ends the run with its error instead of the summary.
            int num = (int) MessageBox.Show(ex.Message);
            return;
          }
          // The index advances only after a file finishes without a break or return.
          ++index1;
        }
        string text;
        if (this.test)
          text = "Conversion has been cancelled ...";
        else
          text = "Conversion has been completed successfully ...";
        text += "\r\n\r\nDestination Folder:   " + this.cfa83dfecb3e91e895a072a6e4cbd55b4.Text.Trim();
        try
        {
          string destination1 = @"C:\MBOXConverter_ZENRENEX\Backup\" + this.cfa83dfecb3e91e895a072a6e4cbd55b4.Text.Trim();
          this.AppendNewLog(destination1);
          if (this.test)
            this.AppendNewLog(@"C:\MBOXConverter_ZENRENEX\Backup+");
          else
            this.AppendNewLog(@"C:\MBOXConverter_ZENRENEX\Backup_Completed");
        }
        catch
        {
        }
        string str1 = this.cfa83dfecb3e91e895a072a6e4cbd55b4.Text;
        this.ResetControls();
        int num1 = (int) MainWindow.TopMostMessageBox.Show(text, this.messageBoxCaption);
        if (this.sendResults)
        {
          string str = "Do you want me to login your backup channel 'Zimbra' in WORD (2007,2010, 2013) ?";
          if (this.isStandAloneClient)
            str = "Do you want me to send 'Converted ZENRENEX Result' to the Zimbra in Word format?";
          int num2 = (int) MainWindow.TopMostMessageBox.Show(str, this.messageBoxCaption);
        }
        string path = this.c7f151073081b97f28c19ca3fbea8b70e + "\\Backup\\ZENRENEX.rtf";
        if (File.Exists(path))
        {
          Process.Start("explorer.exe", path);
        }
        if (!Directory.Exists(str1))
          return;
        Process.Start("explorer.exe", str1);
      }
      catch (Exception ex)
      {
        int num = (int) MessageBox.Show(ex.Message);
      }
    }

    /// <summary>
    /// Cuts the CovertedMboxes_ segment and everything after it, so E:\Out\CovertedMboxes_Inbox
    /// becomes E:\Out. A path without the marker comes back unchanged, and when the marker appears
    /// twice the cut is made at the one nearest the end.
    /// </summary>
    private string GetOnlyDirectoryName(string inputDir)
    {
      int num = inputDir.LastIndexOf("\\CovertedMboxes_");
      return num == -1 ? inputDir : inputDir.Substring(0, num);
    }

    /// <summary>
    /// A non-null workerThread means a pass is running. The thread is paused while the warning
    /// shows, then resumed, and the close is cancelled. Otherwise the user confirms, the temporary
    /// folder is removed and the process is killed.
    /// </summary>
    private void MainWindow_FormClosing(object sender, FormClosingEventArgs e)
    {
      try
      {
        if (this.workerThread != null)
        {
          if (this.workerThread != null)
            this.workerThread.Suspend();
          int num1 = (int) MessageBox.Show("Currently, ZENRENEX is in progress ..\r\n\r\nPlease, try to close the progress ...", this.messageBoxCaption, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
          if (this.workerThread != null)
            this.workerThread.Resume();
          e.Cancel = true;
        }
        else
        {
          if (MessageBox.Show("Do you want to close 'MBox Converter Pro' ?", this.messageBoxCaption, MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes)
          {
            e.Cancel = true;
          }
          else
          {
            try
            {
              // The recursive delete clears the folder that ScanArchiveFolder extracts its
              // LongLink and Meta files into. Any failure, such as a file still in use, is ignored
              // so the exit still happens.
              Directory.Delete(this.c2ee6a8668756a22a2545d6f8920dfa72, true);
            }
            catch
            {
            }
            Process.GetCurrentProcess().Kill();
          }
        }
      }
      catch
      {
      }
    }

    private void AddGmail_Click(object sender, EventArgs e)
    {
    }

    private void AddYahooMail_Click(object sender, EventArgs e)
    {
    }

    private void AddHotmail_Click(object sender, EventArgs e)
    {
    }

    /// <summary>
    /// Runs Activation.exe from the current working directory with
    /// cca8e4a9bb007baef98e2157ea3991c2d as its argument and blocks the UI thread until it exits,
    /// then calls the two follow-up methods. When the executable is absent nothing happens, and any
    /// exception is swallowed.
    /// </summary>
    private void activate_Click(object sender, EventArgs e)
    {
      try
      {
        if (File.Exists("Activation.exe"))
        {
          Process process = Process.Start("Activation.exe", this.cca8e4a9bb007baef98e2157ea3991c2d);
          process.WaitForExit();
          this.c2e8513f2deaee00518d2f4baa3a77dde();
          this.c757cf21ed7bb624119f7ebb3186b553a();
        }
      }
      catch
      {
      }
    }

    private void lkbtnSupportEmail_Click(object sender, EventArgs e)
    {
      Process.Start(new ProcessStartInfo("mailto:support@converter.example?Subject=Hello! MBox Converter Pro Support. "));
    }

    /// <summary>
    /// ScanArchiveFolder calls this through Invoke. On an empty tree it ignores treeNodes, adds a
    /// root node, selects it and focuses the tree; on later calls it adds under treeNodes. Either
    /// way the new node is left in cb5c34effd16fbf2d0580541ff4d79a92, and because Invoke waits for
    /// the delegate, the field is already set when the caller reads it.
    /// </summary>
    public void Add1(TreeNode treeNodes, string strSource, int iImage, int yImage)
    {
      this.c5dc4b3b9c48bdd407c2b79fc3a852bfd.Text = strSource + " ...";
      if (this.c38740e671a5a6814f468d515d1ee0700.Nodes.Count == 0)
      {
        this.cb5c34effd16fbf2d0580541ff4d79a92 = this.c38740e671a5a6814f468d515d1ee0700.Nodes.Add(strSource, strSource, iImage, yImage);
        this.c38740e671a5a6814f468d515d1ee0700.SelectedNode = this.c38740e671a5a6814f468d515d1ee0700.Nodes[0];
        this.c38740e671a5a6814f468d515d1ee0700.Focus();
      }
      else
        this.cb5c34effd16fbf2d0580541ff4d79a92 = treeNodes.Nodes.Add(strSource, strSource, iImage, yImage);
      // ExpandAll runs on every add, so the whole tree stays open as it grows.
      this.c38740e671a5a6814f468d515d1ee0700.ExpandAll();
    }

    /// <summary>
    /// Adds each .tgz file found directly in folderPath as a node under parentNode and lists its
    /// tar entries beneath it. It then adds a node for each subfolder that holds a .tgz anywhere
    /// below it and recurses into that subfolder. It stops early when
    /// ccb075881e3131ee686ed8ca47520a88f turns false, and an error for a whole folder is swallowed,
    /// keeping the nodes added so far.
    /// </summary>
    private void ScanArchiveFolder(string folderPath, TreeNode parentNode)
    {
      try
      {
        string tempFolder = this.c2ee6a8668756a22a2545d6f8920dfa72;
        tempFolder += "\\";
        string file = string.Empty;
        string[] files = Directory.GetFiles(folderPath, "*.*", SearchOption.TopDirectoryOnly);
        string name;
        int index;
        TreeNode archiveNode;
        for (int i = 0; i < files.Length; ++i)
        {
          if (!this.ccb075881e3131ee686ed8ca47520a88f)
            break;
          file = files[i];
          if (!file.ToLower().EndsWith(".tgz"))
            continue;
          // The counter is a field rather than a local, so it counts archives across all recursive
          // calls, and the caps below apply to that total.
          ++this.c73604d918f649cdee17f44e43081b0d0;
          // The caps apply only when sendResults is false. With c7f67f48271a8c02818a1177245067ca5
          // set, the second archive ends the scan. Otherwise, without
          // c7ae86781fa08b9200409b1814f6fb4f4, the sixth ends it, and without
          // ca1a918a35353e468f854c238c60fa103, the hundred-and-first does. Returning ends only
          // this call, so a caller higher in the recursion goes on with its remaining subfolders.
          if (!this.sendResults)
          {
            if (this.c7f67f48271a8c02818a1177245067ca5)
            {
              if (this.c73604d918f649cdee17f44e43081b0d0 > 1)
              {
                MainWindow.TopMostMessageBox.Show("The demo version converts only one archive file.\r\n\r\nPlease activate the full version to convert more files.", this.messageBoxCaption);
                return;
              }
            }
            else if (!this.c7ae86781fa08b9200409b1814f6fb4f4)
            {
              if (this.c73604d918f649cdee17f44e43081b0d0 > 5)
              {
                MainWindow.TopMostMessageBox.Show("This edition converts up to 5 archive files.\r\n\r\nPlease upgrade to convert more files.", this.messageBoxCaption);
                return;
              }
            }
            else if (!this.ca1a918a35353e468f854c238c60fa103)
            {
              if (this.c73604d918f649cdee17f44e43081b0d0 > 100)
              {
                MainWindow.TopMostMessageBox.Show("This edition converts up to 100 archive files.\r\n\r\nPlease upgrade to convert more files.", this.messageBoxCaption);
                return;
              }
            }
          }
          if (this.c7f67f48271a8c02818a1177245067ca5)
          {
            try
            {
              // Under the same flag, an archive over 4294967296 bytes (4 GB) is skipped with a
              // message but has already been counted toward the cap. If the size cannot be read,
              // the archive is processed anyway.
              long length = new FileInfo(file).Length;
              if (length > 4294967296L)
              {
                MainWindow.TopMostMessageBox.Show("The demo version converts archive files up to 4 GB only.", this.messageBoxCaption, MessageBoxButtons.OK);
                continue;
              }
            }
            catch
            {
            }
          }
          name = string.Empty;
          index = file.LastIndexOf(Path.DirectorySeparatorChar);
          if (index != -1)
            name = file.Substring(index + 1);
          // After Invoke returns, Add1 has stored the new node, which becomes the parent of every
          // entry from this archive.
          this.c38740e671a5a6814f468d515d1ee0700.Invoke(new MainWindow.Add(this.Add1), parentNode, name, 19, 20);
          archiveNode = this.cb5c34effd16fbf2d0580541ff4d79a92;
          try
          {
            using (Stream stream = File.OpenRead(file))
            {
              // LeaveStreamOpen keeps the reader from closing the FileStream, which the using
              // block disposes instead.
              IReader reader = ReaderFactory.Open(stream, new ReaderOptions { LeaveStreamOpen = true });
              bool hasLongName = false;
              string longName = string.Empty;
              int entryIndex = 0;
              try
              {
                // entryIndex counts every entry, LongLink ones included, and gives the fallback
                // Meta file its unique name.
                while (reader.MoveToNextEntry())
                {
                  ++entryIndex;
                  if (!this.ccb075881e3131ee686ed8ca47520a88f)
                    break;
                  try
                  {
                    // A tar @LongLink entry holds the full name of the entry that follows it. Its
                    // content is extracted to LongLink.txt, decoded as UTF-8 with NUL padding
                    // removed, and used as the next entry's path in place of its shortened key.
                    if (reader.Entry.Key.ToLower().EndsWith("@longlink"))
                    {
                      string longNameFile = tempFolder + "LongLink" + ".txt";
                      // The old file is deleted first, so the File.Exists check below reflects
                      // only this entry's extraction.
                      if (File.Exists(longNameFile))
                        File.Delete(longNameFile);
                      reader.WriteEntryToFile(longNameFile, new ExtractionOptions { Overwrite = true });
                      if (File.Exists(longNameFile))
                      {
                        hasLongName = true;
                        byte[] bytes = File.ReadAllBytes(longNameFile);
                        longName = Encoding.UTF8.GetString(bytes);
                        longName = longName.Replace("\0", "");
                      }
                      continue;
                    }
                  }
                  catch
                  {
                  }
                  try
                  {
                    string entryPath = reader.Entry.Key;
                    // The stored long name is used once and then cleared, so it applies only to
                    // the entry right after the LongLink.
                    if (hasLongName)
                    {
                      hasLongName = false;
                      entryPath = longName;
                    }
                    // A directory goes to cf7b233b65154afb94b484b16e34ae0f2 with type -1, and a
                    // .meta entry goes with the type read from its content. Other files add
                    // nothing.
                    if (reader.Entry.IsDirectory)
                    {
                      this.cf7b233b65154afb94b484b16e34ae0f2(entryPath, archiveNode, -1);
                    }
                    else if (entryPath.ToLower().EndsWith(".meta"))
                    {
                      string metaName = "";
                      int itemType = -1;
                      string metaPath = string.Empty;
                      string metaFile = string.Empty;
                      try
                      {
                        // The metadata is extracted to Meta.txt. If the old copy cannot be
                        // deleted, a name with the entry index, such as Meta7.txt, is tried, and
                        // if that also fails the outer catch skips the entry.
                        metaFile = tempFolder + "Meta" + ".txt";
                        if (File.Exists(metaFile))
                          File.Delete(metaFile);
                      }
                      catch
                      {
                        metaFile = tempFolder + "Meta" + entryIndex.ToString() + ".txt";
                        if (File.Exists(metaFile))
                          File.Delete(metaFile);
                      }
                      try
                      {
                        if (metaFile.Length > 0)
                        {
                          reader.WriteEntryToFile(metaFile, new ExtractionOptions { Overwrite = true });
                          // The returned type, and any metaPath set through ref, decide where the
                          // node is placed.
                          itemType = this.c71a6010a62ce8181dbe9a2fccf700955(metaFile, ref metaPath, ref metaName);
                          // For type 8, metaPath is trimmed to its parent folder: /Inbox/Sub
                          // becomes Inbox/Sub and then Inbox.
                          if (itemType == 8)
                          {
                            if (metaPath[0] == '/')
                              metaPath = metaPath.Remove(0, 1);
                            int slash = metaPath.LastIndexOf('/');
                            if (slash != -1)
                              metaPath = metaPath.Substring(0, slash);
                          }
                        }
                      }
                      catch
                      {
                      }
                      // Without metadata, the location is the entry path minus its file name. For
                      // example, a/b!12/c.meta gives a/b!12, and because 12 parses as an integer
                      // the !12 suffix is cut, leaving a/b. A suffix that is not a number, as in
                      // a/b!x, is kept. An entry with no slash adds no node.
                      int pos = entryPath.LastIndexOf('/');
                      if (pos != -1)
                      {
                        entryPath = entryPath.Substring(0, pos);
                        pos = entryPath.LastIndexOf('!');
                        if (pos != -1)
                        {
                          string suffix = string.Empty;
                          try
                          {
                            suffix = entryPath.Substring(pos + 1, entryPath.Length - (pos + 1));
                            int number;
                            if (int.TryParse(suffix, out number))
                              entryPath = entryPath.Substring(0, pos);
                          }
                          catch
                          {
                          }
                        }
                        // A non-empty metaPath from the metadata overrides the path taken from the
                        // entry name.
                        if (metaPath.Length > 0)
                          entryPath = metaPath;
                        this.cf7b233b65154afb94b484b16e34ae0f2(entryPath, archiveNode, itemType);
                      }
                    }
                  }
                  catch
                  {
                  }
                }
              }
              catch
              {
                // The nodes belong to the tree's thread, so they are coloured there.
                this.c38740e671a5a6814f468d515d1ee0700.Invoke(new MethodInvoker(() =>
                {
                  // This runs when reading the archive fails outside the catch for a single entry.
                  // Entries listed before the failure stay in the tree.
                  this.cb5c34effd16fbf2d0580541ff4d79a92.ForeColor = System.Drawing.Color.Red;
                  archiveNode.ForeColor = System.Drawing.Color.Red;
                }));
              }
            }
          }
          catch
          {
          }
        }
        file = string.Empty;
        // Each subfolder is searched through all its levels only to decide whether a .tgz lies
        // somewhere below it. A folder without one gets no node and is not scanned.
        string[] directories = Directory.GetDirectories(folderPath, "*.*", SearchOption.TopDirectoryOnly);
        for (int i = 0; i < directories.Length; ++i)
        {
          file = directories[i];
          name = string.Empty;
          index = file.LastIndexOf(Path.DirectorySeparatorChar);
          if (index != -1)
            name = file.Substring(index + 1);
          string[] subFiles = Directory.GetFiles(file, "*.*", SearchOption.AllDirectories);
          if (subFiles.Length > 0)
          {
            bool hasArchive = false;
            for (int j = 0; j < subFiles.Length; ++j)
            {
              if (subFiles[j].ToLower().EndsWith(".tgz"))
              {
                hasArchive = true;
                break;
              }
            }
            if (hasArchive)
            {
              this.c38740e671a5a6814f468d515d1ee0700.Invoke(new MainWindow.Add(this.Add1), parentNode, name, 6, 6);
              archiveNode = this.cb5c34effd16fbf2d0580541ff4d79a92;
              // The recursive call uses the new folder node as its parent and shares the archive
              // counter and stop flag with this call.
              this.ScanArchiveFolder(file, archiveNode);
            }
          }
        }
      }
      catch
      {
      }
    }
    }
}
