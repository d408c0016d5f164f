/*
 * Declares the window's designer controls and a second set of fields that the constructor points
 * at those same controls, so code written against either set of names reaches one control. Several
 * controls sit under more than one name: buttonNext is both convertButton and signInButton,
 * textBoxPath has three names, and textBoxUser and textBoxPassword have two each. Three option
 * controls are built here but never placed on the form, so their Checked values stay false.
 * Dispose releases the designer container and one further field before the base class.
 */
using System.ComponentModel;
using System.Windows.Forms;

namespace ZimbraConverterWizard
{
    public partial class MainWindow : Form
    {
        /// <summary>
        /// Holds the components that Dispose releases when the window is disposed.
        /// </summary>
        private IContainer components = null;
        private TabControl tabControlMain;
        private TabPage tabPageMigrate;
        private Button buttonNext;
        private ImageList imageListButtons;
        private Button buttonBack;
        /// <summary>
        /// Becomes contentPanel in the constructor.
        /// </summary>
        private Panel panelMigration;
        /// <summary>
        /// Hidden on load and revealed by the first Next click that has archives checked; Back
        /// hides it again.
        /// </summary>
        private Panel panelSourceSettings;
        /// <summary>
        /// Port for IMAP targets; a value that is not a number falls back to 143.
        /// </summary>
        private TextBox textBoxOption2;
        private Label labelOption2;
        /// <summary>
        /// Host for IMAP targets, shown only when an IMAP target is chosen.
        /// </summary>
        private TextBox textBoxOption1;
        private Label labelOption1;
        private CheckBox checkBoxExtraOption;
        private Label labelNote;
        private CheckBox checkBoxAdvanced;
        private Label labelHelpLink;
        private CheckBox checkBoxSaveOption;
        private Label labelStatus;
        private ComboBox comboBoxSubOption;
        private ComboBox comboBoxAlternateSource;
        private RadioButton radioButtonOption3;
        private RadioButton radioButtonOption2;
        private RadioButton radioButtonOption1;
        private CheckBox checkBoxSecondOption;
        private CheckBox checkBoxFirstOption;
        private ComboBox comboBoxSaveType;
        private Label labelSaveType;
        private Label labelUser;
        private TextBox textBoxUser;
        private Label labelPassword;
        private TextBox textBoxPassword;
        private Button buttonBrowse;
        private Label labelPath;
        private Label labelSource;
        /// <summary>
        /// Its selected index is the run's target number, which decides both the visible fields and
        /// RunConversion's branch.
        /// </summary>
        private ComboBox comboBoxSource;
        private TextBox textBoxPath;
        private Label labelProgress;
        private ProgressBar progressBarLoading;
        /// <summary>
        /// Shown while a run or connection test is under way and hidden when RunConversion ends.
        /// </summary>
        private GroupBox groupBoxProgress;
        /// <summary>
        /// Sets the test flag, which ReadFolderStructure checks before each entry.
        /// </summary>
        private Button buttonProgressAction;
        private Label labelProgressStatus;
        private ProgressBar progressBarProgress;
        /// <summary>
        /// Shows how many checked .tgz archives srcMboxFiles holds.
        /// </summary>
        private Label labelCount;
        private Button buttonTreeAction1;
        private Button buttonTreeAction2;
        private TextBox textBoxSelectedPath;
        private Label labelInstruction;
        /// <summary>
        /// Checking a node checks its whole subtree, and checked .tgz nodes become the run's
        /// archives. Its folder nodes also decide which folders ReadFolderStructure keeps.
        /// </summary>
        private TreeView treeViewFolders;
        private ImageList imageListFolders;
        private RichTextBox richTextBoxInfo;
        private Button buttonHelp;
        private Panel panelLegend;
        private Label labelLegendBlue;
        private Panel panelLegendBlue;
        private Panel panelLegendDivider;
        private Label labelLegendRed;
        private Panel panelLegendRed;
        private Label labelLegendGray;
        private Panel panelLegendGray;
        private Label labelLegendTitle;
        private Label labelMessage;
        private Panel panelBottom;
        private Button buttonSettings;
        private Button buttonInfo;
        private TabPage tabPageFilters;
        /// <summary>
        /// Gates every filter in PassesFilters and shows or hides panelFilters.
        /// </summary>
        private CheckBox checkBoxEnableFilters;
        private Panel panelFilters;
        private CheckBox checkBoxFilterOption3;
        private CheckBox checkBoxFilterOption2;
        /// <summary>
        /// Option 1 keeps item type 5, option 2 type 6 and option 3 type 11.
        /// </summary>
        private CheckBox checkBoxFilterOption1;
        private Button buttonApplyFilters;
        private Button buttonResetFilters;
        /// <summary>
        /// Comma-separated folder names that drop an item's folder.
        /// </summary>
        private TextBox textBoxFilterExclude;
        private CheckBox checkBoxFilterExclude;
        private Label labelFilterExcludeHint;
        /// <summary>
        /// Comma-separated folder names, of which an item's folder must match one.
        /// </summary>
        private TextBox textBoxFilterInclude;
        private CheckBox checkBoxFilterInclude;
        private Label labelFilterIncludeHint;
        private Button buttonFilterAdd;
        /// <summary>
        /// One folder name per line, filled by buttonFilterAdd; folders listed here are dropped.
        /// </summary>
        private TextBox textBoxFilterList;
        private CheckBox checkBoxFilterList;
        private Label labelFilterNote;
        private CheckBox checkBoxFilterField1;
        private Label labelDateTo;
        /// <summary>
        /// Field 1 filters on From, field 2 on To, and field 3 on Subject, each by a
        /// case-insensitive substring.
        /// </summary>
        private TextBox textBoxFilterField1;
        private CheckBox checkBoxFilterDate;
        private TextBox textBoxFilterField2;
        private DateTimePicker dateTimePickerTo;
        private TextBox textBoxFilterField3;
        /// <summary>
        /// The From and To pickers bound the item's local date, and both ends are included.
        /// </summary>
        private DateTimePicker dateTimePickerFrom;
        private CheckBox checkBoxFilterField3;
        private CheckBox checkBoxFilterField2;
        private TabPage tabPageReport;
        private Panel panelReport;
        private GroupBox groupBoxReport;
        /// <summary>
        /// Column 1 holds the account text that is matched against target addresses, and the button
        /// in column 2 opens contextMenuGrid.
        /// </summary>
        private DataGridView dataGridViewReport;
        private Panel panelReportBottom;
        private Button buttonReportNext;
        private Button buttonReportBack;
        private TabPage tabPageAbout;
        private PictureBox pictureBoxLogo;
        private Label labelAbout1Caption;
        private LinkLabel linkLabelAbout1;
        private Label labelAbout3Caption;
        private LinkLabel linkLabelAbout3;
        private Label labelAbout2Caption;
        private LinkLabel linkLabelAbout2;
        private Label labelAboutDescription;
        private Label labelAboutVersion;
        private Label labelAboutTitle;
        private DataGridViewTextBoxColumn columnReportItem;
        private DataGridViewTextBoxColumn columnReportPath;
        private DataGridViewButtonColumn columnReportOpen;
        private ContextMenuStrip contextMenuTree;
        private ImageList imageListTree;
        private Panel panelHeader;
        private Label labelHeaderSubtitle;
        private Label labelHeaderTitle;
        private ToolStripMenuItem toolStripMenuItem1;
        private ToolStripSeparator toolStripSeparator1;
        private ToolStripMenuItem toolStripMenuItem2;
        private ToolStripSeparator toolStripSeparator2;
        private ToolStripMenuItem toolStripMenuItem3;
        private ToolStripMenuItem toolStripMenuItem4;
        private ToolStripSeparator toolStripSeparator3;
        private ToolStripMenuItem toolStripMenuItem5;
        private ToolStripMenuItem toolStripMenuItem6;
        private ContextMenuStrip contextMenuGrid;
        /// <summary>
        /// Shared by the source-folder and destination buttons.
        /// </summary>
        private FolderBrowserDialog folderBrowserDialog;
        private SaveFileDialog saveFileDialogReport;
        private OpenFileDialog openFileDialogSource;
        /// <summary>
        /// Runs the archive scan off the UI thread.
        /// </summary>
        private BackgroundWorker backgroundWorkerLoad;
        private BackgroundWorker backgroundWorkerMigrate;
        private OpenFileDialog openFileDialogFiles;
        private Label labelConnection;
        private OpenFileDialog openFileDialogSettings;
        private SaveFileDialog saveFileDialogSettings;

        // The pieces' other names for the designer's controls (joined in the constructor).
        private Panel contentPanel;
        private ProgressBar progressBar;
        private Label statusLabel;
        private Label c5dc4b3b9c48bdd407c2b79fc3a852bfd;
        private TabControl wizardTabs;
        private TabPage mappingTabPage;
        private DataGridView userMappingGrid;
        private Button mapNextButton;
        private ContextMenuStrip targetAccountsMenu;
        private Button convertButton;
        private Button signInButton;
        private Button backButton;
        private TextBox outputPathTextBox;
        private TextBox txtDesFolder;
        private TextBox cfa83dfecb3e91e895a072a6e4cbd55b4;
        private Label outputPathLabel;
        private Button browseButton;
        private Label userNameLabel;
        private TextBox userNameTextBox;
        private TextBox EmailAddress_TXT;
        private Label passwordLabel;
        private TextBox passwordTextBox;
        private TextBox EWSPassword_TXT;
        private ComboBox fileFormatComboBox;
        private Label splitOptionLabel;
        private ComboBox splitOptionComboBox;
        private ComboBox namingComboBox;
        private CheckBox mergeFilesCheckBox;
        private CheckBox c1db24ad40611b25f6645ed17bc991b9f;
        private CheckBox c301dfae4e0de8c4b8a9e83ac4f4c9ef1;
        private CheckBox alternateModeCheckBox;
        private CheckBox serverOptionsButton;
        private CheckBox filterCheckBox;
        private Panel optionsGroupBox;
        private Button advancedSettingsButton;
        private Button folderOptionsButton;
        private Label logLinkLabel;
        /// <summary>
        /// The folder tree under another name, read through its Invoke from the run's thread.
        /// </summary>
        private TreeView c38740e671a5a6814f468d515d1ee0700;

        // Options of other sources, never shown, so never checked.
        private RadioButton UseCOMExport_RB = new RadioButton();
        private CheckBox MigrationType_CB = new CheckBox();
        private CheckBox cb_rtfcharacters = new CheckBox();

        /// <summary>
        /// InitializeComponent must run first, so the designer fields exist before the other names
        /// are pointed at them.
        /// </summary>
        public MainWindow()
        {
            InitializeComponent();
            // Restacking waits until the window is first shown.
            Shown += (sender, e) => RestackChildren(this);
            contentPanel = panelMigration;
            progressBar = progressBarProgress;
            statusLabel = labelProgressStatus;
            c5dc4b3b9c48bdd407c2b79fc3a852bfd = labelProgress;
            wizardTabs = tabControlMain;
            mappingTabPage = tabPageReport;
            userMappingGrid = dataGridViewReport;
            mapNextButton = buttonReportNext;
            targetAccountsMenu = contextMenuGrid;
            convertButton = buttonNext;
            signInButton = buttonNext;
            backButton = buttonBack;
            outputPathTextBox = textBoxPath;
            txtDesFolder = textBoxPath;
            cfa83dfecb3e91e895a072a6e4cbd55b4 = textBoxPath;
            outputPathLabel = labelPath;
            browseButton = buttonBrowse;
            userNameLabel = labelUser;
            userNameTextBox = textBoxUser;
            EmailAddress_TXT = textBoxUser;
            passwordLabel = labelPassword;
            passwordTextBox = textBoxPassword;
            EWSPassword_TXT = textBoxPassword;
            fileFormatComboBox = comboBoxSource;
            splitOptionLabel = labelSaveType;
            splitOptionComboBox = comboBoxSaveType;
            namingComboBox = comboBoxSubOption;
            mergeFilesCheckBox = checkBoxFirstOption;
            c1db24ad40611b25f6645ed17bc991b9f = checkBoxSecondOption;
            c301dfae4e0de8c4b8a9e83ac4f4c9ef1 = checkBoxExtraOption;
            alternateModeCheckBox = checkBoxSaveOption;
            serverOptionsButton = checkBoxAdvanced;
            filterCheckBox = checkBoxEnableFilters;
            optionsGroupBox = panelFilters;
            advancedSettingsButton = buttonSettings;
            folderOptionsButton = buttonTreeAction2;
            logLinkLabel = labelHelpLink;
            c38740e671a5a6814f468d515d1ee0700 = treeViewFolders;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            if (disposing && c844bd6643d1860fabaad2a561fad650d != null)
            {
                c844bd6643d1860fabaad2a561fad650d.Dispose();
            }
            // The base window is disposed last, after the fields above.
            base.Dispose(disposing);
        }
    }
}
