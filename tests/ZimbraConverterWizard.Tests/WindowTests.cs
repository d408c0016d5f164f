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
                Assert.Equal(4, tabs.TabPages.Count);
                Assert.Same(window.Get<TabPage>("tabPageMigrate"), tabs.SelectedTab);
                Panel migration = window.Get<Panel>("panelMigration");
                Assert.Contains(window.Get<TreeView>("treeViewFolders"), migration.Controls.Cast<Control>());
                Assert.False(window.Get<Panel>("panelSourceSettings").Visible);
                Assert.Equal(3, window.Get<DataGridView>("dataGridViewReport").Columns.Count);
                Assert.Equal(24, window.Get<ComboBox>("comboBoxSource").Items.Count);
            }
        }
    }
}
