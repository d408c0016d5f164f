/*
 * Drives the wizard's screens from integer status codes sent by background work. Each handler
 * first re-invokes itself on the UI thread when called from another thread, then sets the progress
 * bar and status label from the code. OnTargetAccountsLoaded builds the target account list and
 * the user mapping grid, and guesses a target account for each source user. StartConversion runs
 * RunConversion on a worker thread, and ResetControls returns the form to its idle state,
 * releasing Client for server targets. Exceptions are caught and ignored throughout.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using Aspose.Email;

namespace ZimbraConverterWizard
{
	public partial class MainWindow : Form
	{
		/// <summary>
		/// Handles status codes while target accounts load. 0 clears the grid, account list and
		/// menu and disables Next. 1 builds the accounts and the mapping. -1 shows a message and
		/// leaves the bar visible.
		/// </summary>
		private void OnTargetAccountsLoaded(int status)
		{
			try
			{
				if (contentPanel.InvokeRequired)
				{
					// Re-enters on the UI thread with the same status and returns, so the control
					// access below runs only on that thread.
					base.Invoke(new ContactsLoadedCallback(OnTargetAccountsLoaded), new object[1] { status });
					return;
				}
				progressBar.Visible = true;
				statusLabel.Visible = true;
				// Only positive codes move the bar, so status 1 also sets it to 1; 0 and -1 leave
				// its value unchanged.
				if (status > 0)
				{
					progressBar.Value = status;
				}
				try
				{
					if (status == 0)
					{
						statusLabel.Visible = true;
						statusLabel.Text = EncryptedStrings.Get(15126);
						mapNextButton.Enabled = false;
						userMappingGrid.Rows.Clear();
						targetAccounts.Clear();
						targetAccountsMenu.Items.Clear();
						// Target indexes 16 and 17 set different headings on the target column;
						// other targets keep the current heading.
						if (selectedTargetIndex == 16)
						{
							userMappingGrid.Columns[1].HeaderText = EncryptedStrings.Get(15181);
						}
						else if (selectedTargetIndex == 17)
						{
							userMappingGrid.Columns[1].HeaderText = EncryptedStrings.Get(12903);
						}
					}
					else if (status == 1)
					{
						List<string> selectedAccounts = new List<string>();
						List<string> userNames = new List<string>();
						// With 100 or more contacts the user picks accounts in a search dialog;
						// with fewer, the contact list itself is used below.
						if (targetContacts.Length >= 100)
						{
							SearchUsersExchange searchUsersExchange = new SearchUsersExchange(targetContacts, selectedTargetIndex);
							try
							{
								searchUsersExchange.strMessageBoxCaption = messageBoxCaption;
								searchUsersExchange.iListViewSelectedIndex = selectedTargetIndex;
							}
							catch
							{
							}
							searchUsersExchange.ShowDialog();
							searchUsersExchange.Dispose();
							// Only a result of 2 copies the picks. Names and accounts are paired
							// by index, and a name without a matching account index is skipped by
							// the catch.
							if (searchUsersExchange.iButtonPressed == 2)
							{
								userNames = searchUsersExchange.strUserName;
								selectedAccounts = searchUsersExchange.strAccountsSelected;
								for (int j = 0; j < userNames.Count; j++)
								{
									try
									{
										string account = selectedAccounts[j];
										string entry = userNames[j] + EncryptedStrings.Get(15214) + account + EncryptedStrings.Get(15219);
										targetAccounts.Add(entry);
									}
									catch
									{
									}
								}
							}
						}
						// Falls back to listing every contact when the dialog was not shown, was
						// left another way, or added no entries.
						if (targetAccounts.Count == 0)
						{
							for (int k = 0; k < targetContacts.Length; k++)
							{
								try
								{
									string address = ((MailAddress)targetContacts[k].EmailAddresses[0]).Address;
									// If the first address starts with a fixed prefix
									// (case-insensitive, at position 0) and a second address
									// exists, the second one is used.
									if (address.IndexOf(EncryptedStrings.Get(15222), 0, StringComparison.OrdinalIgnoreCase) == 0 && targetContacts[k].EmailAddresses.Count > 1)
									{
										address = ((MailAddress)targetContacts[k].EmailAddresses[1]).Address;
									}
									// Only the text before the first comma is kept; for example,
									// "abc,def" yields "abc".
									string[] parts = address.Split(',');
									string entry = targetContacts[k].DisplayName + EncryptedStrings.Get(15214) + parts[0] + EncryptedStrings.Get(15219);
									targetAccounts.Add(entry);
								}
								catch
								{
								}
							}
						}
						// Removing and then inserting at index 1 puts the mapping page second
						// whether or not it was already present. Selecting index 1 below then
						// shows it.
						wizardTabs.TabPages.Remove(mappingTabPage);
						wizardTabs.TabPages.Insert(1, mappingTabPage);
						statusLabel.Visible = false;
						statusLabel.Text = "";
						progressBar.Visible = false;
						wizardTabs.SelectedIndex = 1;
						mapNextButton.Enabled = true;
						// Adds one row per source user in MdaemonUsers order, so row n matches
						// MdaemonUsers[n] in the matching pass. This relies on status 0 having
						// emptied the grid first. Cells 1 and 2 get default texts, and the
						// matching pass may overwrite cell 1.
						for (int l = 0; l < MdaemonUsers.Count; l++)
						{
							try
							{
								userMappingGrid.Rows.Add();
								userMappingGrid.Rows[l].Cells[0].Value = MdaemonUsers[l];
								userMappingGrid.Rows[l].Cells[1].Value = EncryptedStrings.Get(5546);
								userMappingGrid.Rows[l].Cells[2].Value = EncryptedStrings.Get(12955);
							}
							catch
							{
							}
						}
						ToolStripMenuItem toolStripMenuItem = null;
						for (int m = 0; m < targetAccounts.Count; m++)
						{
							try
							{
								// Each account becomes a menu entry whose click writes its text
								// into the grid row stored in targetAccountsMenu.Tag.
								toolStripMenuItem = targetAccountsMenu.Items.Add(targetAccounts[m]) as ToolStripMenuItem;
								toolStripMenuItem.Click += TargetAccountMenuItem_Click;
							}
							catch
							{
							}
						}
						// For each user, every account is tested in turn. A later match overwrites
						// an earlier one, so the last matching account in the list wins; a match on
						// the name's part before '@' or '.' counts only while no account holds the
						// whole name.
						for (int n = 0; n < MdaemonUsers.Count; n++)
						{
							try
							{
								string userName = MdaemonUsers[n];
								bool matched = false;
								for (int accountIndex = 0; accountIndex < targetAccounts.Count; accountIndex++)
								{
									try
									{
										string account = targetAccounts[accountIndex];
										// Contains is case-sensitive, so the IndexOf test below
										// also catches names that differ only in case. Both tests
										// set matched, which blocks any later short-name match for
										// this user.
										if (account.Contains(userName))
										{
											userMappingGrid.Rows[n].Cells[1].Value = account;
											matched = true;
											continue;
										}
										if (account.IndexOf(userName, 0, StringComparison.OrdinalIgnoreCase) != -1)
										{
											userMappingGrid.Rows[n].Cells[1].Value = account;
											matched = true;
											continue;
										}
										// '@' is tried before '.', so "a.b@c" gives shortName
										// "a.b" and "ab.cd" gives "ab".
										int separatorIndex = userName.IndexOf('@');
										if (separatorIndex == -1)
										{
											separatorIndex = userName.IndexOf('.');
										}
										// A separator at index 0 gives an empty shortName, which
										// every account contains, so such a user gets the last
										// account in the list.
										if (separatorIndex != -1 && !matched)
										{
											string shortName = userName.Substring(0, separatorIndex);
											if (account.Contains(shortName))
											{
												userMappingGrid.Rows[n].Cells[1].Value = account;
											}
											else if (account.IndexOf(shortName, 0, StringComparison.OrdinalIgnoreCase) != -1)
											{
												userMappingGrid.Rows[n].Cells[1].Value = account;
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
							}
						}
					}
					else if (status == -1)
					{
						statusLabel.Visible = true;
						statusLabel.Text = EncryptedStrings.Get(15229);
					}
				}
				catch (Exception)
				{
				}
			}
			catch
			{
			}
		}

		/// <summary>
		/// Reports connection progress. Positive codes set the bar. -1 and 0 show fixed messages. 1
		/// and every other code except -2 show selectedMailBoxConvertTo, a fixed text, the number
		/// and an ending, which differs for 1. -2 changes no text.
		/// </summary>
		private void UpdateConnectionStatus(int status)
		{
			try
			{
				if (contentPanel.InvokeRequired)
				{
					base.Invoke(new ConnectStatusCallback(UpdateConnectionStatus), new object[1] { status });
				}
				else
				{
					progressBar.Visible = true;
					statusLabel.Visible = true;
					if (status > 0)
					{
						progressBar.Value = status;
					}
				}
			}
			catch
			{
			}
			// The label text is set in its own try block, so an exception while setting the bar
			// does not stop the label update.
			try
			{
				if (statusLabel.InvokeRequired)
				{
					base.Invoke(new ConnectStatusCallback(UpdateConnectionStatus), new object[1] { status });
					return;
				}
				if (status == -1)
				{
					statusLabel.Visible = true;
					statusLabel.Text = EncryptedStrings.Get(15318);
				}
				else if (status == 0)
				{
					statusLabel.Visible = true;
					statusLabel.Text = EncryptedStrings.Get(15423);
				}
				else if (status == 1)
				{
					statusLabel.Visible = true;
					string text = string.Empty;
					text = text + selectedMailBoxConvertTo + EncryptedStrings.Get(15470) + status + EncryptedStrings.Get(15477);
					statusLabel.Text = text;
				}
				else if (status != -2)
				{
					statusLabel.Visible = true;
					string text = string.Empty;
					text = text + selectedMailBoxConvertTo + EncryptedStrings.Get(15470) + status + EncryptedStrings.Get(15514);
					statusLabel.Text = text;
				}
			}
			catch
			{
			}
		}

		/// <summary>
		/// Reports export progress. -1 and -2 show their messages and hide the bar. 0 and 1 show
		/// fixed texts. Codes above 1 show the number between two texts, and positive codes also
		/// set the bar value.
		/// </summary>
		private void UpdateExportStatus(int status)
		{
			try
			{
				if (contentPanel.InvokeRequired)
				{
					base.Invoke(new ExportStatusCallback(UpdateExportStatus), new object[1] { status });
				}
				else if (status == -1)
				{
					statusLabel.Visible = true;
					statusLabel.Text = EncryptedStrings.Get(15553);
					progressBar.Visible = false;
				}
				else if (status == -2)
				{
					statusLabel.Visible = true;
					statusLabel.Text = EncryptedStrings.Get(15632);
					progressBar.Visible = false;
				}
				else
				{
					progressBar.Visible = true;
					statusLabel.Visible = true;
					// ProgressBar.Value throws ArgumentOutOfRangeException outside
					// Minimum..Maximum. That exception is caught here, and the label block below
					// still runs.
					if (status > 0)
					{
						progressBar.Value = status;
					}
				}
			}
			catch
			{
			}
			try
			{
				if (statusLabel.InvokeRequired)
				{
					base.Invoke(new ExportStatusCallback(UpdateExportStatus), new object[1] { status });
					return;
				}
				if (status == -1)
				{
					statusLabel.Visible = true;
					statusLabel.Text = EncryptedStrings.Get(15553);
					progressBar.Visible = false;
				}
				else if (status == -2)
				{
					statusLabel.Visible = true;
					statusLabel.Text = EncryptedStrings.Get(15632);
					progressBar.Visible = false;
				}
				else if (status == 0)
				{
					statusLabel.Visible = true;
					statusLabel.Text = EncryptedStrings.Get(15707);
				}
				else if (status == 1)
				{
					statusLabel.Visible = true;
					string text = string.Empty;
					text = text + EncryptedStrings.Get(15756) + EncryptedStrings.Get(15803);
					statusLabel.Text = text;
				}
				else if (status > 1)
				{
					statusLabel.Visible = true;
					string text = string.Empty;
					text = text + EncryptedStrings.Get(15818) + status.ToString() + EncryptedStrings.Get(15867);
					statusLabel.Text = text;
				}
			}
			catch
			{
			}
		}

		/// <summary>
		/// Applies the Aspose.Email license from a Base64 string supplied by EncryptedStrings. The
		/// decoded bytes pass through a UTF-8 string and back, then are wrapped in a MemoryStream
		/// for License.SetLicense. Any failure is ignored, and licenseStatusText is set whatever
		/// the outcome.
		/// </summary>
		private void ApplyEmailLibraryLicense()
		{
			try
			{
				string text = EncryptedStrings.Get(15880);
				byte[] bytes = Convert.FromBase64String(text);
				string s = Encoding.UTF8.GetString(bytes);
				byte[] array = Encoding.UTF8.GetBytes(s);
				MemoryStream stream = new MemoryStream(array);
				new License().SetLicense(stream);
			}
			catch
			{
			}
			licenseStatusText = EncryptedStrings.Get(18562);
		}

		/// <summary>
		/// Returns the form to idle after a run or a failed start. It re-enables the option
		/// controls and clears the output path, counters and lists. For server targets (indexes 13
		/// to 17 and 21 to 23) it disposes Client and shows the sign-in fields in place of the
		/// output-path ones.
		/// </summary>
		private void ResetControls()
		{
			try
			{
				if (contentPanel.InvokeRequired)
				{
					base.Invoke(new ResetControlsCallback(ResetControls), new object[0]);
					return;
				}
				convertButton.Enabled = true;
				backButton.Enabled = true;
				workerThread = null;
				outputPathTextBox.Text = string.Empty;
				progressBar.Visible = false;
				statusLabel.Visible = false;
				convertButton.Text = EncryptedStrings.Get(12146);
				backButton.Text = EncryptedStrings.Get(5761);
				isConverting = false;
				optionsGroupBox.Enabled = true;
				// Targets 16 and 17 keep the default button text; others use an alternate text
				// while alternateModeCheckBox is ticked.
				if (selectedTargetIndex != 16 && selectedTargetIndex != 17 && alternateModeCheckBox.Checked)
				{
					convertButton.Text = EncryptedStrings.Get(14379);
				}
				// Targets 0 and 4 hide the split option. Others only re-enable it, and server
				// targets hide it again below.
				if (selectedTargetIndex == 0 || selectedTargetIndex == 4)
				{
					splitOptionLabel.Visible = false;
					splitOptionComboBox.Visible = false;
				}
				else
				{
					splitOptionLabel.Enabled = true;
					splitOptionComboBox.Enabled = true;
				}
				// Merging is enabled only when more than one source mbox file is loaded; it is not
				// disabled here otherwise.
				if (srcMboxFiles.Count > 1)
				{
					mergeFilesCheckBox.Enabled = true;
				}
				filterCheckBox.Enabled = true;
				advancedSettingsButton.Enabled = true;
				if (selectedTargetIndex == 16 || selectedTargetIndex == 17 || selectedTargetIndex == 13 || selectedTargetIndex == 21 || selectedTargetIndex == 15 || selectedTargetIndex == 14 || selectedTargetIndex == 22 || selectedTargetIndex == 23)
				{
					try
					{
						((IDisposable)Client).Dispose();
					}
					catch
					{
					}
					// Cleared even if Dispose threw, so no disposed client stays in Client.
					Client = null;
					targetServerText = EncryptedStrings.Get(4880);
					splitOptionLabel.Visible = false;
					splitOptionComboBox.Visible = false;
					outputPathLabel.Visible = false;
					outputPathTextBox.Visible = false;
					browseButton.Visible = false;
					userNameLabel.Visible = true;
					userNameTextBox.Visible = true;
					// Target 16 hides the password fields; the other server targets show them.
					if (selectedTargetIndex == 16)
					{
						passwordLabel.Visible = false;
						passwordTextBox.Visible = false;
					}
					else
					{
						passwordLabel.Visible = true;
						passwordTextBox.Visible = true;
					}
					userNameTextBox.Enabled = true;
					passwordTextBox.Enabled = true;
					signInButton.Enabled = true;
					serverOptionsButton.Enabled = true;
				}
				else if (selectedTargetIndex == 0)
				{
					mergeFilesCheckBox.Visible = true;
				}
				else
				{
					mergeFilesCheckBox.Visible = false;
				}
				fileFormatComboBox.Enabled = true;
				namingComboBox.Enabled = true;
				folderOptionsButton.Enabled = true;
				outputPathTextBox.Enabled = true;
				browseButton.Enabled = true;
				// Progress state and the folder and failure lists are reset, so the next
				// conversion starts from zero.
				currentItemPath = string.Empty;
				processedCount = 0;
				processedFolders.Clear();
				failedItems.Clear();
				logLinkLabel.Visible = false;
			}
			catch
			{
			}
		}

		/// <summary>
		/// Writes the clicked menu text into column 1 of the grid row whose index is stored in
		/// targetAccountsMenu.Tag; one fixed menu text clears the cell instead. Tag must hold an
		/// int row index before the click, or the cast throws.
		/// </summary>
		private void TargetAccountMenuItem_Click(object sender, EventArgs e)
		{
			if (!(sender is ToolStripItem))
			{
				return;
			}
			ToolStripItem toolStripItem = (ToolStripItem)sender;
			if (toolStripItem.Text == EncryptedStrings.Get(18635))
			{
				userMappingGrid.Rows[(int)targetAccountsMenu.Tag].Cells[1].Value = "";
			}
			else
			{
				userMappingGrid.Rows[(int)targetAccountsMenu.Tag].Cells[1].Value = toolStripItem.Text;
			}
		}

		/// <summary>
		/// Starts RunConversion on a new worker thread from the UI thread, renames the convert
		/// button and locks back, browse and credential input while the worker runs. If the start
		/// throws, ResetControls restores the idle state.
		/// </summary>
		private void StartConversion()
		{
			try
			{
				if (contentPanel.InvokeRequired)
				{
					base.Invoke(new StartConversionCallback(StartConversion), new object[0]);
					return;
				}
				convertButton.Enabled = true;
				workerThread = new Thread(RunConversion);
				if (workerThread != null)
				{
					convertButton.Text = EncryptedStrings.Get(2985);
					backButton.Enabled = false;
					browseButton.Enabled = false;
					userNameTextBox.Enabled = false;
					passwordTextBox.Enabled = false;
				}
				// The inputs are locked before Start, so they cannot be edited once the worker is
				// running.
				workerThread.Start();
			}
			catch
			{
				ResetControls();
			}
		}
	}
}
