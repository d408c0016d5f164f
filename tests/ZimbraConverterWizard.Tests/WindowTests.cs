/*
 * Checks the main window's layout when it opens, the confirmation it asks for on close, the Back
 * step from the source settings panel, and a save-then-load round trip of settings. Each test
 * drives a fresh Window and sets Answer to choose how its message boxes are answered.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace ZimbraConverterWizard.Tests
{
    public class WindowTests
    {
        [Fact]
        public void TheWindowOpensOnTheTreePageOfItsFourTabs()
        {
            using (Window window = new Window())
            {
                TabControl tabs = window.Get<TabControl>("tabControlMain");
                // The expected counts fix the layout: four tab pages, a three-column report grid
                // and 24 source choices, with the tree inside panelMigration on the selected page.
                Assert.Equal(4, tabs.TabPages.Count);
                Assert.Same(window.Get<TabPage>("tabPageMigrate"), tabs.SelectedTab);
                Panel migration = window.Get<Panel>("panelMigration");
                Assert.Contains(window.Get<TreeView>("treeViewFolders"), migration.Controls.Cast<Control>());
                Assert.False(window.Get<Panel>("panelSourceSettings").Visible);
                Assert.Equal(3, window.Get<DataGridView>("dataGridViewReport").Columns.Count);
                Assert.Equal(24, window.Get<ComboBox>("comboBoxSource").Items.Count);
            }
        }

        [Fact]
        public void ClosingAsksForConfirmation()
        {
            // Answering No to the close prompt is expected to cancel the close, so exactly one box
            // is logged and the form stays visible.
            using (Window window = new Window { Answer = DialogResult.No })
            {
                window.Form.Close();
                window.Pump();
                Assert.Single(window.Dialogs);
                Assert.True(window.Form.Visible);
            }
        }

        [Fact]
        public void BackFromTheDestinationSettingsReturnsToTheTree()
        {
            using (Window window = new Window())
            {
                // Next from the tree shows panelSourceSettings, and Back must hide it and show the
                // tree again.
                ConvertTests.Open(window, Archive.Mailbox());
                window.Click("buttonNext");
                Assert.True(window.Get<Panel>("panelSourceSettings").Visible);
                window.Click("buttonBack");
                Assert.False(window.Get<Panel>("panelSourceSettings").Visible);
                Assert.True(window.Get<TreeView>("treeViewFolders").Visible);
            }
        }

        [Fact]
        public void SavedSettingsLoadIntoAFreshWindow()
        {
            string file = Path.Combine(Archive.TempDir(), "wizard.settings");
            // The test relies on buttonSettings asking first: Yes leads to the save dialog, whose
            // Save button the closer clicks with the preset directory and file name.
            using (Window window = new Window { Answer = DialogResult.Yes })
            {
                window.Get<ComboBox>("comboBoxSource").SelectedIndex = 6;
                window.Get<TextBox>("textBoxPath").Text = "/srv/out";
                window.Get<CheckBox>("checkBoxFilterField3").Checked = true;
                window.Get<TextBox>("textBoxFilterList").Text = "Inbox" + Environment.NewLine + "Sent";
                window.Get<DateTimePicker>("dateTimePickerFrom").Value = new DateTime(2024, 6, 1);
                SaveFileDialog save = window.Get<SaveFileDialog>("saveFileDialogSettings");
                save.InitialDirectory = Path.GetDirectoryName(file);
                save.FileName = Path.GetFileName(file);
                window.Click("buttonSettings");
            }
            // A second window answers No, which leads to the open dialog and loads the same file
            // into fresh controls.
            using (Window window = new Window { Answer = DialogResult.No })
            {
                OpenFileDialog open = window.Get<OpenFileDialog>("openFileDialogSettings");
                open.InitialDirectory = Path.GetDirectoryName(file);
                open.FileName = Path.GetFileName(file);
                window.Click("buttonSettings");
                Assert.Equal(6, window.Get<ComboBox>("comboBoxSource").SelectedIndex);
                Assert.Equal("/srv/out", window.Get<TextBox>("textBoxPath").Text);
                Assert.True(window.Get<CheckBox>("checkBoxFilterField3").Checked);
                // A filter box that was left alone must stay unchecked, which shows that loading
                // doesn't simply check all of them.
                Assert.False(window.Get<CheckBox>("checkBoxFilterField1").Checked);
                Assert.Equal("Inbox" + Environment.NewLine + "Sent", window.Get<TextBox>("textBoxFilterList").Text);
                // Only the date part is compared, so any time of day the picker carries after
                // loading is ignored.
                Assert.Equal(new DateTime(2024, 6, 1), window.Get<DateTimePicker>("dateTimePickerFrom").Value.Date);
            }
        }
    }
}
