/*
 * Builds the four-tab main window and wires its handlers; names and captions come from
 * EncryptedStrings.Get.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace ZimbraConverterWizard
{
    public partial class MainWindow : Form
    {
        private void InitializeComponent()
        {
            components = new Container();
            ComponentResourceManager resources = new ComponentResourceManager(typeof(MainWindow));
            string mainFont = EncryptedStrings.Get(5585);
            tabControlMain = new TabControl();
            tabPageMigrate = new TabPage();
            buttonNext = new Button();
            imageListButtons = new ImageList(components);
            buttonBack = new Button();
            panelMigration = new Panel();
            panelSourceSettings = new Panel();
            textBoxOption2 = new TextBox();
            labelOption2 = new Label();
            textBoxOption1 = new TextBox();
            labelOption1 = new Label();
            checkBoxExtraOption = new CheckBox();
            labelNote = new Label();
            checkBoxAdvanced = new CheckBox();
            labelHelpLink = new Label();
            checkBoxSaveOption = new CheckBox();
            labelStatus = new Label();
            comboBoxSubOption = new ComboBox();
            comboBoxAlternateSource = new ComboBox();
            radioButtonOption3 = new RadioButton();
            radioButtonOption2 = new RadioButton();
            radioButtonOption1 = new RadioButton();
            checkBoxSecondOption = new CheckBox();
            checkBoxFirstOption = new CheckBox();
            comboBoxSaveType = new ComboBox();
            labelSaveType = new Label();
            labelUser = new Label();
            textBoxUser = new TextBox();
            labelPassword = new Label();
            textBoxPassword = new TextBox();
            buttonBrowse = new Button();
            labelPath = new Label();
            labelSource = new Label();
            comboBoxSource = new ComboBox();
            textBoxPath = new TextBox();
            labelProgress = new Label();
            progressBarLoading = new ProgressBar();
            groupBoxProgress = new GroupBox();
            buttonProgressAction = new Button();
            labelProgressStatus = new Label();
            progressBarProgress = new ProgressBar();
            labelCount = new Label();
            buttonTreeAction1 = new Button();
            buttonTreeAction2 = new Button();
            textBoxSelectedPath = new TextBox();
            labelInstruction = new Label();
            treeViewFolders = new TreeView();
            imageListFolders = new ImageList(components);
            richTextBoxInfo = new RichTextBox();
            buttonHelp = new Button();
            panelLegend = new Panel();
            labelLegendBlue = new Label();
            panelLegendBlue = new Panel();
            panelLegendDivider = new Panel();
            labelLegendRed = new Label();
            panelLegendRed = new Panel();
            labelLegendGray = new Label();
            panelLegendGray = new Panel();
            labelLegendTitle = new Label();
            labelMessage = new Label();
            panelBottom = new Panel();
            buttonSettings = new Button();
            buttonInfo = new Button();
            tabPageFilters = new TabPage();
            checkBoxEnableFilters = new CheckBox();
            panelFilters = new Panel();
            checkBoxFilterOption3 = new CheckBox();
            checkBoxFilterOption2 = new CheckBox();
            checkBoxFilterOption1 = new CheckBox();
            buttonApplyFilters = new Button();
            buttonResetFilters = new Button();
            textBoxFilterExclude = new TextBox();
            checkBoxFilterExclude = new CheckBox();
            labelFilterExcludeHint = new Label();
            textBoxFilterInclude = new TextBox();
            checkBoxFilterInclude = new CheckBox();
            labelFilterIncludeHint = new Label();
            buttonFilterAdd = new Button();
            textBoxFilterList = new TextBox();
            checkBoxFilterList = new CheckBox();
            labelFilterNote = new Label();
            checkBoxFilterField1 = new CheckBox();
            labelDateTo = new Label();
            textBoxFilterField1 = new TextBox();
            checkBoxFilterDate = new CheckBox();
            textBoxFilterField2 = new TextBox();
            dateTimePickerTo = new DateTimePicker();
            textBoxFilterField3 = new TextBox();
            dateTimePickerFrom = new DateTimePicker();
            checkBoxFilterField3 = new CheckBox();
            checkBoxFilterField2 = new CheckBox();
            tabPageReport = new TabPage();
            panelReport = new Panel();
            groupBoxReport = new GroupBox();
            dataGridViewReport = new DataGridView();
            panelReportBottom = new Panel();
            buttonReportNext = new Button();
            buttonReportBack = new Button();
            tabPageAbout = new TabPage();
            pictureBoxLogo = new PictureBox();
            labelAbout1Caption = new Label();
            linkLabelAbout1 = new LinkLabel();
            labelAbout3Caption = new Label();
            linkLabelAbout3 = new LinkLabel();
            labelAbout2Caption = new Label();
            linkLabelAbout2 = new LinkLabel();
            labelAboutDescription = new Label();
            labelAboutVersion = new Label();
            labelAboutTitle = new Label();
            columnReportItem = new DataGridViewTextBoxColumn();
            columnReportPath = new DataGridViewTextBoxColumn();
            columnReportOpen = new DataGridViewButtonColumn();
            contextMenuTree = new ContextMenuStrip(components);
            imageListTree = new ImageList(components);
            panelHeader = new Panel();
            labelHeaderSubtitle = new Label();
            labelHeaderTitle = new Label();
            toolStripMenuItem1 = new ToolStripMenuItem();
            toolStripSeparator1 = new ToolStripSeparator();
            toolStripMenuItem2 = new ToolStripMenuItem();
            toolStripSeparator2 = new ToolStripSeparator();
            toolStripMenuItem3 = new ToolStripMenuItem();
            toolStripMenuItem4 = new ToolStripMenuItem();
            toolStripSeparator3 = new ToolStripSeparator();
            toolStripMenuItem5 = new ToolStripMenuItem();
            toolStripMenuItem6 = new ToolStripMenuItem();
            contextMenuGrid = new ContextMenuStrip(components);
            folderBrowserDialog = new FolderBrowserDialog();
            saveFileDialogReport = new SaveFileDialog();
            openFileDialogSource = new OpenFileDialog();
            backgroundWorkerLoad = new BackgroundWorker();
            backgroundWorkerMigrate = new BackgroundWorker();
            openFileDialogFiles = new OpenFileDialog();
            labelConnection = new Label();
            openFileDialogSettings = new OpenFileDialog();
            saveFileDialogSettings = new SaveFileDialog();
            tabControlMain.SuspendLayout();
            tabPageMigrate.SuspendLayout();
            panelMigration.SuspendLayout();
            panelSourceSettings.SuspendLayout();
            groupBoxProgress.SuspendLayout();
            panelLegend.SuspendLayout();
            panelBottom.SuspendLayout();
            tabPageFilters.SuspendLayout();
            panelFilters.SuspendLayout();
            tabPageReport.SuspendLayout();
            panelReport.SuspendLayout();
            groupBoxReport.SuspendLayout();
            ((ISupportInitialize)dataGridViewReport).BeginInit();
            panelReportBottom.SuspendLayout();
            tabPageAbout.SuspendLayout();
            ((ISupportInitialize)pictureBoxLogo).BeginInit();
            panelHeader.SuspendLayout();
            SuspendLayout();

            // tabControlMain
            tabControlMain.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            tabControlMain.Controls.Add(tabPageMigrate);
            tabControlMain.Controls.Add(tabPageFilters);
            tabControlMain.Controls.Add(tabPageReport);
            tabControlMain.Controls.Add(tabPageAbout);
            tabControlMain.Font = new Font(mainFont, 9.75f, FontStyle.Regular, GraphicsUnit.Point, 0);
            tabControlMain.ImageList = imageListButtons;
            tabControlMain.ItemSize = new Size(94, 21);
            tabControlMain.Location = new Point(9, 122);
            tabControlMain.Margin = new Padding(4);
            tabControlMain.Multiline = true;
            tabControlMain.Name = EncryptedStrings.Get(5600);
            tabControlMain.RightToLeft = RightToLeft.No;
            tabControlMain.SelectedIndex = 0;
            tabControlMain.ShowToolTips = true;
            tabControlMain.Size = new Size(828, 551);
            tabControlMain.TabIndex = 18;
            tabControlMain.SelectedIndexChanged += new EventHandler(tabControlMain_SelectedIndexChanged);

            // tabPageMigrate
            tabPageMigrate.Controls.Add(buttonNext);
            tabPageMigrate.Controls.Add(buttonBack);
            tabPageMigrate.Controls.Add(panelMigration);
            tabPageMigrate.Controls.Add(richTextBoxInfo);
            tabPageMigrate.Controls.Add(buttonHelp);
            tabPageMigrate.Controls.Add(panelLegend);
            tabPageMigrate.Controls.Add(labelMessage);
            tabPageMigrate.Controls.Add(panelBottom);
            tabPageMigrate.ImageKey = EncryptedStrings.Get(5613);
            tabPageMigrate.Location = new Point(4, 25);
            tabPageMigrate.Margin = new Padding(4);
            tabPageMigrate.Name = EncryptedStrings.Get(5626);
            tabPageMigrate.Padding = new Padding(4);
            tabPageMigrate.Size = new Size(820, 522);
            tabPageMigrate.TabIndex = 0;
            tabPageMigrate.Text = EncryptedStrings.Get(2608);
            tabPageMigrate.ToolTipText = EncryptedStrings.Get(5645);
            tabPageMigrate.UseVisualStyleBackColor = true;
            tabPageMigrate.Click += new EventHandler(tabPageMigrate_Click);

            // buttonNext
            buttonNext.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            buttonNext.BackColor = Color.Transparent;
            buttonNext.Font = new Font(mainFont, 9.75f, FontStyle.Bold);
            buttonNext.ImageKey = EncryptedStrings.Get(5702);
            buttonNext.ImageList = imageListButtons;
            buttonNext.Location = new Point(672, 462);
            buttonNext.Margin = new Padding(4);
            buttonNext.Name = EncryptedStrings.Get(5711);
            buttonNext.Size = new Size(131, 39);
            buttonNext.TabIndex = 7;
            buttonNext.Text = EncryptedStrings.Get(2681);
            buttonNext.TextImageRelation = TextImageRelation.ImageBeforeText;
            buttonNext.UseVisualStyleBackColor = false;
            buttonNext.Click += new EventHandler(buttonNext_Click);

            // imageListButtons
            imageListButtons.ColorDepth = ColorDepth.Depth8Bit;
            imageListButtons.ImageSize = new Size(16, 16);
            imageListButtons.TransparentColor = Color.White;

            // buttonBack
            buttonBack.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            buttonBack.BackColor = Color.Transparent;
            buttonBack.Font = new Font(mainFont, 9.75f, FontStyle.Regular, GraphicsUnit.Point, 0);
            buttonBack.ForeColor = Color.Black;
            buttonBack.ImageKey = EncryptedStrings.Get(5702);
            buttonBack.ImageList = imageListButtons;
            buttonBack.Location = new Point(529, 462);
            buttonBack.Margin = new Padding(4);
            buttonBack.Name = EncryptedStrings.Get(5732);
            buttonBack.Size = new Size(131, 39);
            buttonBack.TabIndex = 23;
            buttonBack.Text = EncryptedStrings.Get(5761);
            buttonBack.TextImageRelation = TextImageRelation.ImageBeforeText;
            buttonBack.UseVisualStyleBackColor = false;
            buttonBack.Click += new EventHandler(buttonBack_Click);

            // panelMigration
            panelMigration.BackColor = Color.White;
            panelMigration.Controls.Add(panelSourceSettings);
            panelMigration.Controls.Add(groupBoxProgress);
            panelMigration.Controls.Add(labelCount);
            panelMigration.Controls.Add(buttonTreeAction1);
            panelMigration.Controls.Add(buttonTreeAction2);
            panelMigration.Controls.Add(textBoxSelectedPath);
            panelMigration.Controls.Add(labelInstruction);
            panelMigration.Controls.Add(treeViewFolders);
            panelMigration.Dock = DockStyle.Fill;
            panelMigration.Location = new Point(4, 4);
            panelMigration.Margin = new Padding(4);
            panelMigration.Name = EncryptedStrings.Get(5786);
            panelMigration.Size = new Size(812, 438);
            panelMigration.TabIndex = 22;
            panelMigration.Paint += new PaintEventHandler(panelMigration_Paint);

            // panelSourceSettings
            panelSourceSettings.BackColor = Color.White;
            panelSourceSettings.Controls.Add(textBoxOption2);
            panelSourceSettings.Controls.Add(labelOption2);
            panelSourceSettings.Controls.Add(textBoxOption1);
            panelSourceSettings.Controls.Add(labelOption1);
            panelSourceSettings.Controls.Add(checkBoxExtraOption);
            panelSourceSettings.Controls.Add(labelNote);
            panelSourceSettings.Controls.Add(checkBoxAdvanced);
            panelSourceSettings.Controls.Add(labelHelpLink);
            panelSourceSettings.Controls.Add(checkBoxSaveOption);
            panelSourceSettings.Controls.Add(labelStatus);
            panelSourceSettings.Controls.Add(comboBoxSubOption);
            panelSourceSettings.Controls.Add(comboBoxAlternateSource);
            panelSourceSettings.Controls.Add(radioButtonOption3);
            panelSourceSettings.Controls.Add(radioButtonOption2);
            panelSourceSettings.Controls.Add(radioButtonOption1);
            panelSourceSettings.Controls.Add(checkBoxSecondOption);
            panelSourceSettings.Controls.Add(checkBoxFirstOption);
            panelSourceSettings.Controls.Add(comboBoxSaveType);
            panelSourceSettings.Controls.Add(labelSaveType);
            panelSourceSettings.Controls.Add(labelUser);
            panelSourceSettings.Controls.Add(textBoxUser);
            panelSourceSettings.Controls.Add(labelPassword);
            panelSourceSettings.Controls.Add(textBoxPassword);
            panelSourceSettings.Controls.Add(buttonBrowse);
            panelSourceSettings.Controls.Add(labelPath);
            panelSourceSettings.Controls.Add(labelSource);
            panelSourceSettings.Controls.Add(comboBoxSource);
            panelSourceSettings.Controls.Add(textBoxPath);
            panelSourceSettings.Controls.Add(labelProgress);
            panelSourceSettings.Controls.Add(progressBarLoading);
            panelSourceSettings.Dock = DockStyle.Fill;
            panelSourceSettings.Location = new Point(0, 0);
            panelSourceSettings.Margin = new Padding(4);
            panelSourceSettings.Name = EncryptedStrings.Get(5819);
            panelSourceSettings.Size = new Size(812, 438);
            panelSourceSettings.TabIndex = 91;

            // textBoxOption2
            textBoxOption2.BackColor = Color.White;
            textBoxOption2.Font = new Font(mainFont, 9.75f, FontStyle.Regular, GraphicsUnit.Point, 0);
            textBoxOption2.Location = new Point(669, 291);
            textBoxOption2.Margin = new Padding(4);
            textBoxOption2.Name = EncryptedStrings.Get(5842);
            textBoxOption2.Size = new Size(86, 27);
            textBoxOption2.TabIndex = 206;
            textBoxOption2.Text = EncryptedStrings.Get(5869);
            textBoxOption2.Visible = false;

            // labelOption2
            labelOption2.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            labelOption2.AutoSize = true;
            labelOption2.BackColor = Color.Transparent;
            labelOption2.Font = new Font(mainFont, 11.25f);
            labelOption2.ForeColor = Color.Black;
            labelOption2.Location = new Point(506, 295);
            labelOption2.Margin = new Padding(4, 0, 4, 0);
            labelOption2.Name = EncryptedStrings.Get(5876);
            labelOption2.Size = new Size(152, 23);
            labelOption2.TabIndex = 208;
            labelOption2.Text = EncryptedStrings.Get(5899);
            labelOption2.Visible = false;

            // textBoxOption1
            textBoxOption1.BackColor = Color.White;
            textBoxOption1.Font = new Font(mainFont, 9.75f, FontStyle.Regular, GraphicsUnit.Point, 0);
            textBoxOption1.Location = new Point(252, 291);
            textBoxOption1.Margin = new Padding(4);
            textBoxOption1.Name = EncryptedStrings.Get(5928);
            textBoxOption1.Size = new Size(222, 27);
            textBoxOption1.TabIndex = 205;
            textBoxOption1.Visible = false;

            // labelOption1
            labelOption1.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            labelOption1.AutoSize = true;
            labelOption1.BackColor = Color.Transparent;
            labelOption1.Font = new Font(mainFont, 11.25f);
            labelOption1.ForeColor = Color.Black;
            labelOption1.Location = new Point(80, 295);
            labelOption1.Margin = new Padding(4, 0, 4, 0);
            labelOption1.Name = EncryptedStrings.Get(5951);
            labelOption1.Size = new Size(124, 23);
            labelOption1.TabIndex = 207;
            labelOption1.Text = EncryptedStrings.Get(5970);
            labelOption1.Visible = false;

            // checkBoxExtraOption
            checkBoxExtraOption.AutoSize = true;
            checkBoxExtraOption.Font = new Font(mainFont, 9f, FontStyle.Regular, GraphicsUnit.Point, 0);
            checkBoxExtraOption.ForeColor = Color.DarkGreen;
            checkBoxExtraOption.Location = new Point(251, 260);
            checkBoxExtraOption.Name = EncryptedStrings.Get(5993);
            checkBoxExtraOption.Size = new Size(200, 22);
            checkBoxExtraOption.TabIndex = 204;
            checkBoxExtraOption.Text = EncryptedStrings.Get(6038);
            checkBoxExtraOption.UseVisualStyleBackColor = true;
            checkBoxExtraOption.Visible = false;

            // labelNote
            labelNote.Font = new Font(EncryptedStrings.Get(6085), 9f, FontStyle.Regular, GraphicsUnit.Point, 0);
            labelNote.ForeColor = Color.Black;
            labelNote.Location = new Point(246, 154);
            labelNote.Margin = new Padding(4, 0, 4, 0);
            labelNote.Name = EncryptedStrings.Get(6098);
            labelNote.Size = new Size(561, 22);
            labelNote.TabIndex = 203;
            labelNote.Text = EncryptedStrings.Get(6135);
            labelNote.Visible = false;

            // checkBoxAdvanced
            checkBoxAdvanced.AutoSize = true;
            checkBoxAdvanced.Enabled = false;
            checkBoxAdvanced.Font = new Font(mainFont, 10.2f, FontStyle.Bold, GraphicsUnit.Point, 0);
            checkBoxAdvanced.ForeColor = Color.Blue;
            checkBoxAdvanced.Location = new Point(251, 131);
            checkBoxAdvanced.Margin = new Padding(3, 2, 3, 2);
            checkBoxAdvanced.Name = EncryptedStrings.Get(6279);
            checkBoxAdvanced.Size = new Size(142, 24);
            checkBoxAdvanced.TabIndex = 202;
            checkBoxAdvanced.Text = EncryptedStrings.Get(6306);
            checkBoxAdvanced.UseVisualStyleBackColor = true;
            checkBoxAdvanced.Visible = false;
            checkBoxAdvanced.CheckedChanged += new EventHandler(checkBoxAdvanced_CheckedChanged);

            // labelHelpLink
            labelHelpLink.AutoSize = true;
            labelHelpLink.BackColor = Color.Transparent;
            labelHelpLink.Font = new Font(mainFont, 9f, FontStyle.Regular, GraphicsUnit.Point, 0);
            labelHelpLink.ForeColor = Color.Blue;
            labelHelpLink.Location = new Point(715, 330);
            labelHelpLink.Margin = new Padding(4, 0, 4, 0);
            labelHelpLink.Name = EncryptedStrings.Get(6327);
            labelHelpLink.Size = new Size(40, 18);
            labelHelpLink.TabIndex = 133;
            labelHelpLink.Tag = EncryptedStrings.Get(6356);
            labelHelpLink.Text = EncryptedStrings.Get(6389);
            labelHelpLink.Visible = false;
            labelHelpLink.Click += new EventHandler(labelHelpLink_Click);

            // checkBoxSaveOption
            checkBoxSaveOption.AutoSize = true;
            checkBoxSaveOption.Font = new Font(mainFont, 9f, FontStyle.Bold, GraphicsUnit.Point, 0);
            checkBoxSaveOption.Location = new Point(251, 325);
            checkBoxSaveOption.Margin = new Padding(4);
            checkBoxSaveOption.Name = EncryptedStrings.Get(6400);
            checkBoxSaveOption.Size = new Size(349, 22);
            checkBoxSaveOption.TabIndex = 132;
            checkBoxSaveOption.Text = EncryptedStrings.Get(6433);
            checkBoxSaveOption.UseVisualStyleBackColor = true;

            // labelStatus
            labelStatus.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            labelStatus.AutoSize = true;
            labelStatus.BackColor = Color.White;
            labelStatus.Font = new Font(mainFont, 9f, FontStyle.Regular, GraphicsUnit.Point, 0);
            labelStatus.ForeColor = Color.DarkBlue;
            labelStatus.Location = new Point(48, 408);
            labelStatus.Margin = new Padding(4, 0, 4, 0);
            labelStatus.Name = EncryptedStrings.Get(6508);
            labelStatus.Size = new Size(156, 18);
            labelStatus.TabIndex = 131;
            labelStatus.Text = EncryptedStrings.Get(6543);
            labelStatus.Visible = false;

            // comboBoxSubOption
            comboBoxSubOption.DisplayMember = EncryptedStrings.Get(6580);
            comboBoxSubOption.DropDownStyle = ComboBoxStyle.DropDownList;
            comboBoxSubOption.Font = new Font(mainFont, 9.75f, FontStyle.Bold, GraphicsUnit.Point, 0);
            comboBoxSubOption.FormattingEnabled = true;
            comboBoxSubOption.Items.AddRange(new object[]
            {
                EncryptedStrings.Get(6583),
                EncryptedStrings.Get(6598),
                EncryptedStrings.Get(6609),
                EncryptedStrings.Get(6622),
                EncryptedStrings.Get(6635),
                EncryptedStrings.Get(6650),
                EncryptedStrings.Get(6665),
                EncryptedStrings.Get(6684),
                EncryptedStrings.Get(6695)
            });
            comboBoxSubOption.Location = new Point(445, 104);
            comboBoxSubOption.Margin = new Padding(3, 2, 3, 2);
            comboBoxSubOption.Name = EncryptedStrings.Get(6710);
            comboBoxSubOption.Size = new Size(184, 26);
            comboBoxSubOption.TabIndex = 126;
            comboBoxSubOption.SelectedIndexChanged += new EventHandler(comboBoxSubOption_SelectedIndexChanged);

            // comboBoxAlternateSource
            comboBoxAlternateSource.DropDownStyle = ComboBoxStyle.DropDownList;
            comboBoxAlternateSource.Font = new Font(mainFont, 8.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
            comboBoxAlternateSource.FormattingEnabled = true;
            comboBoxAlternateSource.Items.AddRange(new object[]
            {
                EncryptedStrings.Get(6743),
                EncryptedStrings.Get(6798),
                EncryptedStrings.Get(6867),
                EncryptedStrings.Get(6936),
                EncryptedStrings.Get(7005),
                EncryptedStrings.Get(7092),
                EncryptedStrings.Get(7137),
                EncryptedStrings.Get(7194),
                EncryptedStrings.Get(7263),
                EncryptedStrings.Get(7332)
            });
            comboBoxAlternateSource.Location = new Point(252, 49);
            comboBoxAlternateSource.Margin = new Padding(3, 2, 3, 2);
            comboBoxAlternateSource.Name = EncryptedStrings.Get(7361);
            comboBoxAlternateSource.Size = new Size(376, 25);
            comboBoxAlternateSource.TabIndex = 130;
            comboBoxAlternateSource.Visible = false;
            comboBoxAlternateSource.SelectedIndexChanged += new EventHandler(comboBoxAlternateSource_SelectedIndexChanged);

            // radioButtonOption3
            radioButtonOption3.AutoSize = true;
            radioButtonOption3.Font = new Font(mainFont, 9.75f, FontStyle.Bold, GraphicsUnit.Point, 0);
            radioButtonOption3.Location = new Point(457, 6);
            radioButtonOption3.Margin = new Padding(3, 2, 3, 2);
            radioButtonOption3.Name = EncryptedStrings.Get(7380);
            radioButtonOption3.Size = new Size(123, 24);
            radioButtonOption3.TabIndex = 129;
            radioButtonOption3.Text = EncryptedStrings.Get(7405);
            radioButtonOption3.UseVisualStyleBackColor = true;
            radioButtonOption3.CheckedChanged += new EventHandler(radioButtonOption3_CheckedChanged);

            // radioButtonOption2
            radioButtonOption2.AutoSize = true;
            radioButtonOption2.Font = new Font(mainFont, 9.75f, FontStyle.Bold, GraphicsUnit.Point, 0);
            radioButtonOption2.Location = new Point(272, 6);
            radioButtonOption2.Margin = new Padding(3, 2, 3, 2);
            radioButtonOption2.Name = EncryptedStrings.Get(7424);
            radioButtonOption2.Size = new Size(113, 24);
            radioButtonOption2.TabIndex = 128;
            radioButtonOption2.Text = EncryptedStrings.Get(7449);
            radioButtonOption2.UseVisualStyleBackColor = true;
            radioButtonOption2.CheckedChanged += new EventHandler(radioButtonOption2_CheckedChanged);

            // radioButtonOption1
            radioButtonOption1.AutoSize = true;
            radioButtonOption1.Checked = true;
            radioButtonOption1.Font = new Font(mainFont, 9.75f, FontStyle.Bold, GraphicsUnit.Point, 0);
            radioButtonOption1.Location = new Point(21, 6);
            radioButtonOption1.Margin = new Padding(3, 2, 3, 2);
            radioButtonOption1.Name = EncryptedStrings.Get(7466);
            radioButtonOption1.Size = new Size(183, 24);
            radioButtonOption1.TabIndex = 127;
            radioButtonOption1.TabStop = true;
            radioButtonOption1.Text = EncryptedStrings.Get(7491);
            radioButtonOption1.UseVisualStyleBackColor = true;
            radioButtonOption1.CheckedChanged += new EventHandler(radioButtonOption1_CheckedChanged);

            // checkBoxSecondOption
            checkBoxSecondOption.AutoSize = true;
            checkBoxSecondOption.Checked = true;
            checkBoxSecondOption.CheckState = CheckState.Checked;
            checkBoxSecondOption.Font = new Font(mainFont, 9f, FontStyle.Regular, GraphicsUnit.Point, 0);
            checkBoxSecondOption.Location = new Point(251, 107);
            checkBoxSecondOption.Margin = new Padding(3, 2, 3, 2);
            checkBoxSecondOption.Name = EncryptedStrings.Get(7524);
            checkBoxSecondOption.Size = new Size(162, 22);
            checkBoxSecondOption.TabIndex = 125;
            checkBoxSecondOption.Text = EncryptedStrings.Get(7557);
            checkBoxSecondOption.UseVisualStyleBackColor = true;
            checkBoxSecondOption.CheckedChanged += new EventHandler(checkBoxSecondOption_CheckedChanged);

            // checkBoxFirstOption
            checkBoxFirstOption.AutoSize = true;
            checkBoxFirstOption.Font = new Font(mainFont, 9f, FontStyle.Regular, GraphicsUnit.Point, 0);
            checkBoxFirstOption.Location = new Point(251, 81);
            checkBoxFirstOption.Margin = new Padding(3, 2, 3, 2);
            checkBoxFirstOption.Name = EncryptedStrings.Get(7588);
            checkBoxFirstOption.Size = new Size(294, 22);
            checkBoxFirstOption.TabIndex = 124;
            checkBoxFirstOption.Text = EncryptedStrings.Get(7611);
            checkBoxFirstOption.UseVisualStyleBackColor = true;
            checkBoxFirstOption.CheckedChanged += new EventHandler(checkBoxFirstOption_CheckedChanged);

            // comboBoxSaveType
            comboBoxSaveType.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            comboBoxSaveType.DropDownStyle = ComboBoxStyle.DropDownList;
            comboBoxSaveType.Font = new Font(mainFont, 9.75f, FontStyle.Bold, GraphicsUnit.Point, 0);
            comboBoxSaveType.FormattingEnabled = true;
            comboBoxSaveType.Items.AddRange(new object[]
            {
                EncryptedStrings.Get(7678),
                EncryptedStrings.Get(6743),
                EncryptedStrings.Get(6798),
                EncryptedStrings.Get(6867),
                EncryptedStrings.Get(6936),
                EncryptedStrings.Get(7005),
                EncryptedStrings.Get(7092),
                EncryptedStrings.Get(7137),
                EncryptedStrings.Get(7194),
                EncryptedStrings.Get(7263),
                EncryptedStrings.Get(7332)
            });
            comboBoxSaveType.Location = new Point(251, 292);
            comboBoxSaveType.Margin = new Padding(4);
            comboBoxSaveType.Name = EncryptedStrings.Get(7715);
            comboBoxSaveType.Size = new Size(505, 26);
            comboBoxSaveType.TabIndex = 122;

            // labelSaveType
            labelSaveType.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            labelSaveType.AutoSize = true;
            labelSaveType.BackColor = Color.Transparent;
            labelSaveType.Font = new Font(mainFont, 11.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            labelSaveType.ForeColor = Color.Black;
            labelSaveType.Location = new Point(24, 295);
            labelSaveType.Margin = new Padding(4, 0, 4, 0);
            labelSaveType.Name = EncryptedStrings.Get(7752);
            labelSaveType.Size = new Size(211, 23);
            labelSaveType.TabIndex = 121;
            labelSaveType.Text = EncryptedStrings.Get(7783);

            // labelUser
            labelUser.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            labelUser.AutoSize = true;
            labelUser.BackColor = Color.Transparent;
            labelUser.Font = new Font(mainFont, 11.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            labelUser.ForeColor = Color.Black;
            labelUser.Location = new Point(21, 186);
            labelUser.Margin = new Padding(4, 0, 4, 0);
            labelUser.Name = EncryptedStrings.Get(7824);
            labelUser.Size = new Size(185, 23);
            labelUser.TabIndex = 120;
            labelUser.Text = EncryptedStrings.Get(7863);
            labelUser.Visible = false;

            // textBoxUser
            textBoxUser.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            textBoxUser.BackColor = Color.White;
            textBoxUser.Font = new Font(mainFont, 9.75f, FontStyle.Regular, GraphicsUnit.Point, 0);
            textBoxUser.Location = new Point(251, 188);
            textBoxUser.Margin = new Padding(4);
            textBoxUser.Name = EncryptedStrings.Get(7900);
            textBoxUser.Size = new Size(505, 27);
            textBoxUser.TabIndex = 117;
            textBoxUser.Visible = false;

            // labelPassword
            labelPassword.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            labelPassword.AutoSize = true;
            labelPassword.BackColor = Color.Transparent;
            labelPassword.Font = new Font(mainFont, 11.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            labelPassword.ForeColor = Color.Black;
            labelPassword.Location = new Point(113, 230);
            labelPassword.Margin = new Padding(4, 0, 4, 0);
            labelPassword.Name = EncryptedStrings.Get(7943);
            labelPassword.Size = new Size(116, 23);
            labelPassword.TabIndex = 118;
            labelPassword.Text = EncryptedStrings.Get(7978);
            labelPassword.Visible = false;

            // textBoxPassword
            textBoxPassword.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            textBoxPassword.BackColor = Color.White;
            textBoxPassword.Font = new Font(mainFont, 9.75f, FontStyle.Regular, GraphicsUnit.Point, 0);
            textBoxPassword.Location = new Point(251, 229);
            textBoxPassword.Margin = new Padding(4);
            textBoxPassword.Name = EncryptedStrings.Get(7999);
            textBoxPassword.Size = new Size(505, 27);
            textBoxPassword.TabIndex = 119;
            textBoxPassword.UseSystemPasswordChar = true;
            textBoxPassword.Visible = false;

            // buttonBrowse
            buttonBrowse.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            buttonBrowse.BackColor = Color.Transparent;
            buttonBrowse.FlatAppearance.BorderColor = Color.Black;
            buttonBrowse.FlatAppearance.BorderSize = 0;
            buttonBrowse.FlatStyle = FlatStyle.Flat;
            buttonBrowse.Font = new Font(EncryptedStrings.Get(8038), 9.75f, FontStyle.Regular, GraphicsUnit.Point, 0);
            buttonBrowse.ForeColor = Color.White;
            buttonBrowse.Image = (Image)resources.GetObject(EncryptedStrings.Get(8081));
            buttonBrowse.Location = new Point(768, 184);
            buttonBrowse.Margin = new Padding(4);
            buttonBrowse.Name = EncryptedStrings.Get(8108);
            buttonBrowse.Size = new Size(37, 36);
            buttonBrowse.TabIndex = 116;
            buttonBrowse.UseVisualStyleBackColor = false;
            buttonBrowse.Click += new EventHandler(buttonBrowse_Click);

            // labelPath
            labelPath.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            labelPath.AutoSize = true;
            labelPath.BackColor = Color.Transparent;
            labelPath.Font = new Font(mainFont, 11.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            labelPath.ForeColor = Color.Black;
            labelPath.Location = new Point(48, 191);
            labelPath.Margin = new Padding(4, 0, 4, 0);
            labelPath.Name = EncryptedStrings.Get(8123);
            labelPath.Size = new Size(183, 23);
            labelPath.TabIndex = 115;
            labelPath.Text = EncryptedStrings.Get(8142);

            // labelSource
            labelSource.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            labelSource.AutoSize = true;
            labelSource.BackColor = Color.Transparent;
            labelSource.Font = new Font(mainFont, 11.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            labelSource.ForeColor = Color.Black;
            labelSource.Location = new Point(4, 49);
            labelSource.Margin = new Padding(4, 0, 4, 0);
            labelSource.Name = EncryptedStrings.Get(8179);
            labelSource.Size = new Size(234, 23);
            labelSource.TabIndex = 114;
            labelSource.Text = EncryptedStrings.Get(8192);

            // comboBoxSource
            comboBoxSource.DropDownStyle = ComboBoxStyle.DropDownList;
            comboBoxSource.Font = new Font(mainFont, 9.75f, FontStyle.Bold, GraphicsUnit.Point, 0);
            comboBoxSource.FormattingEnabled = true;
            comboBoxSource.Items.AddRange(new object[]
            {
                EncryptedStrings.Get(8239),
                EncryptedStrings.Get(8246),
                EncryptedStrings.Get(8253),
                EncryptedStrings.Get(8260),
                EncryptedStrings.Get(8269),
                EncryptedStrings.Get(8278),
                EncryptedStrings.Get(8287),
                EncryptedStrings.Get(8294),
                EncryptedStrings.Get(8301),
                EncryptedStrings.Get(8308),
                EncryptedStrings.Get(8315),
                EncryptedStrings.Get(8350),
                EncryptedStrings.Get(8361),
                EncryptedStrings.Get(8368),
                EncryptedStrings.Get(8379),
                EncryptedStrings.Get(8390),
                EncryptedStrings.Get(8413),
                EncryptedStrings.Get(8434),
                EncryptedStrings.Get(8465),
                EncryptedStrings.Get(8472),
                EncryptedStrings.Get(8495),
                EncryptedStrings.Get(8518),
                EncryptedStrings.Get(8533),
                EncryptedStrings.Get(8554)
            });
            comboBoxSource.Location = new Point(251, 48);
            comboBoxSource.Margin = new Padding(4);
            comboBoxSource.Name = EncryptedStrings.Get(8563);
            comboBoxSource.Size = new Size(377, 26);
            comboBoxSource.TabIndex = 113;
            comboBoxSource.SelectedIndexChanged += new EventHandler(comboBoxSource_SelectedIndexChanged);

            // textBoxPath
            textBoxPath.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            textBoxPath.BackColor = Color.White;
            textBoxPath.Font = new Font(mainFont, 9.75f, FontStyle.Regular, GraphicsUnit.Point, 0);
            textBoxPath.Location = new Point(251, 189);
            textBoxPath.Margin = new Padding(4);
            textBoxPath.Name = EncryptedStrings.Get(8600);
            textBoxPath.ReadOnly = true;
            textBoxPath.Size = new Size(505, 27);
            textBoxPath.TabIndex = 110;

            // labelProgress
            labelProgress.AutoSize = true;
            labelProgress.BackColor = Color.Transparent;
            labelProgress.Font = new Font(mainFont, 9f, FontStyle.Regular, GraphicsUnit.Point, 0);
            labelProgress.ForeColor = Color.Black;
            labelProgress.Location = new Point(44, 369);
            labelProgress.Margin = new Padding(4, 0, 4, 0);
            labelProgress.Name = EncryptedStrings.Get(8615);
            labelProgress.Size = new Size(262, 18);
            labelProgress.TabIndex = 112;
            labelProgress.Text = EncryptedStrings.Get(8654);
            labelProgress.Visible = false;

            // progressBarLoading
            progressBarLoading.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            progressBarLoading.BackColor = Color.Red;
            progressBarLoading.ForeColor = Color.Red;
            progressBarLoading.Location = new Point(45, 389);
            progressBarLoading.Margin = new Padding(4);
            progressBarLoading.Name = EncryptedStrings.Get(8727);
            progressBarLoading.Size = new Size(727, 10);
            progressBarLoading.Step = 1;
            progressBarLoading.Style = ProgressBarStyle.Marquee;
            progressBarLoading.TabIndex = 111;
            progressBarLoading.Visible = false;

            // groupBoxProgress
            groupBoxProgress.BackColor = Color.OldLace;
            groupBoxProgress.Controls.Add(buttonProgressAction);
            groupBoxProgress.Controls.Add(labelProgressStatus);
            groupBoxProgress.Controls.Add(progressBarProgress);
            groupBoxProgress.FlatStyle = FlatStyle.Popup;
            groupBoxProgress.Font = new Font(mainFont, 9.75f, FontStyle.Bold, GraphicsUnit.Point, 0);
            groupBoxProgress.Location = new Point(103, 135);
            groupBoxProgress.Margin = new Padding(4);
            groupBoxProgress.Name = EncryptedStrings.Get(8764);
            groupBoxProgress.Padding = new Padding(4);
            groupBoxProgress.Size = new Size(605, 139);
            groupBoxProgress.TabIndex = 93;
            groupBoxProgress.TabStop = false;
            groupBoxProgress.Text = EncryptedStrings.Get(8783);
            groupBoxProgress.Visible = false;

            // buttonProgressAction
            buttonProgressAction.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            buttonProgressAction.BackColor = Color.FromArgb(56, 79, 117);
            buttonProgressAction.FlatAppearance.BorderSize = 0;
            buttonProgressAction.FlatStyle = FlatStyle.Flat;
            buttonProgressAction.Font = new Font(EncryptedStrings.Get(8038), 11.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            buttonProgressAction.ForeColor = Color.White;
            buttonProgressAction.ImageAlign = ContentAlignment.MiddleLeft;
            buttonProgressAction.Location = new Point(240, 94);
            buttonProgressAction.Margin = new Padding(5);
            buttonProgressAction.Name = EncryptedStrings.Get(8850);
            buttonProgressAction.Size = new Size(125, 37);
            buttonProgressAction.TabIndex = 84;
            buttonProgressAction.Text = EncryptedStrings.Get(2985);
            buttonProgressAction.UseVisualStyleBackColor = false;
            buttonProgressAction.Visible = false;
            buttonProgressAction.Click += new EventHandler(buttonProgressAction_Click);

            // labelProgressStatus
            labelProgressStatus.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            labelProgressStatus.AutoSize = true;
            labelProgressStatus.Font = new Font(EncryptedStrings.Get(8871), 8.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
            labelProgressStatus.Location = new Point(44, 31);
            labelProgressStatus.Margin = new Padding(4, 0, 4, 0);
            labelProgressStatus.Name = EncryptedStrings.Get(8912);
            labelProgressStatus.Size = new Size(73, 17);
            labelProgressStatus.TabIndex = 83;
            labelProgressStatus.Text = EncryptedStrings.Get(8931);

            // progressBarProgress
            progressBarProgress.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            progressBarProgress.BackColor = Color.Red;
            progressBarProgress.ForeColor = Color.Red;
            progressBarProgress.Location = new Point(45, 58);
            progressBarProgress.Margin = new Padding(4);
            progressBarProgress.Name = EncryptedStrings.Get(8950);
            progressBarProgress.Size = new Size(504, 12);
            progressBarProgress.Step = 1;
            progressBarProgress.Style = ProgressBarStyle.Marquee;
            progressBarProgress.TabIndex = 60;

            // labelCount
            labelCount.AutoSize = true;
            labelCount.Location = new Point(212, 153);
            labelCount.Name = EncryptedStrings.Get(8975);
            labelCount.Size = new Size(26, 20);
            labelCount.TabIndex = 90;
            labelCount.Text = EncryptedStrings.Get(8990);

            // buttonTreeAction1
            buttonTreeAction1.Font = new Font(mainFont, 9f, FontStyle.Bold, GraphicsUnit.Point, 0);
            buttonTreeAction1.Image = (Image)resources.GetObject(EncryptedStrings.Get(8995));
            buttonTreeAction1.Location = new Point(11, 148);
            buttonTreeAction1.Margin = new Padding(3, 2, 3, 2);
            buttonTreeAction1.Name = EncryptedStrings.Get(9030);
            buttonTreeAction1.Size = new Size(176, 34);
            buttonTreeAction1.TabIndex = 28;
            buttonTreeAction1.Text = EncryptedStrings.Get(9053);
            buttonTreeAction1.TextImageRelation = TextImageRelation.ImageBeforeText;
            buttonTreeAction1.UseVisualStyleBackColor = true;
            buttonTreeAction1.Click += new EventHandler(buttonTreeAction1_Click);

            // buttonTreeAction2
            buttonTreeAction2.Font = new Font(mainFont, 9f, FontStyle.Bold, GraphicsUnit.Point, 0);
            buttonTreeAction2.Image = (Image)resources.GetObject(EncryptedStrings.Get(9088));
            buttonTreeAction2.Location = new Point(263, 148);
            buttonTreeAction2.Margin = new Padding(3, 2, 3, 2);
            buttonTreeAction2.Name = EncryptedStrings.Get(9137);
            buttonTreeAction2.Size = new Size(205, 34);
            buttonTreeAction2.TabIndex = 27;
            buttonTreeAction2.Text = EncryptedStrings.Get(9174);
            buttonTreeAction2.TextImageRelation = TextImageRelation.ImageBeforeText;
            buttonTreeAction2.UseVisualStyleBackColor = true;
            buttonTreeAction2.Click += new EventHandler(buttonTreeAction2_Click);

            // textBoxSelectedPath
            textBoxSelectedPath.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            textBoxSelectedPath.Font = new Font(mainFont, 9.75f, FontStyle.Regular, GraphicsUnit.Point, 0);
            textBoxSelectedPath.Location = new Point(12, 192);
            textBoxSelectedPath.Margin = new Padding(4);
            textBoxSelectedPath.Multiline = true;
            textBoxSelectedPath.Name = EncryptedStrings.Get(9213);
            textBoxSelectedPath.ReadOnly = true;
            textBoxSelectedPath.Size = new Size(792, 32);
            textBoxSelectedPath.TabIndex = 25;

            // labelInstruction
            labelInstruction.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            labelInstruction.AutoSize = true;
            labelInstruction.Font = new Font(mainFont, 9.75f, FontStyle.Bold, GraphicsUnit.Point, 0);
            labelInstruction.Location = new Point(11, 112);
            labelInstruction.Margin = new Padding(4, 0, 4, 0);
            labelInstruction.Name = EncryptedStrings.Get(9248);
            labelInstruction.Size = new Size(443, 20);
            labelInstruction.TabIndex = 20;
            labelInstruction.Text = EncryptedStrings.Get(9273);
            labelInstruction.Click += new EventHandler(labelInstruction_Click);

            // treeViewFolders
            treeViewFolders.BorderStyle = BorderStyle.None;
            treeViewFolders.CheckBoxes = true;
            treeViewFolders.Dock = DockStyle.Fill;
            treeViewFolders.Font = new Font(mainFont, 10.2f, FontStyle.Regular, GraphicsUnit.Point, 0);
            treeViewFolders.FullRowSelect = true;
            treeViewFolders.ImageIndex = 0;
            treeViewFolders.ImageList = imageListFolders;
            treeViewFolders.ImeMode = ImeMode.On;
            treeViewFolders.Indent = 15;
            treeViewFolders.Location = new Point(0, 0);
            treeViewFolders.Margin = new Padding(4);
            treeViewFolders.Name = EncryptedStrings.Get(9372);
            treeViewFolders.SelectedImageIndex = 0;
            treeViewFolders.Size = new Size(812, 438);
            treeViewFolders.TabIndex = 24;
            treeViewFolders.AfterCheck += new TreeViewEventHandler(treeViewFolders_AfterCheck);

            // imageListFolders
            imageListFolders.ImageStream = (ImageListStreamer)resources.GetObject(EncryptedStrings.Get(9397));
            // The hidden resource key finds no image stream: blank images keep the 21 named places.
            for (int i = imageListFolders.Images.Count; i < 21; i++) imageListFolders.Images.Add(new Bitmap(16, 16));
            imageListFolders.TransparentColor = Color.Transparent;
            imageListFolders.Images.SetKeyName(0, EncryptedStrings.Get(9442));
            imageListFolders.Images.SetKeyName(1, EncryptedStrings.Get(9461));
            imageListFolders.Images.SetKeyName(2, EncryptedStrings.Get(9490));
            imageListFolders.Images.SetKeyName(3, EncryptedStrings.Get(9515));
            imageListFolders.Images.SetKeyName(4, EncryptedStrings.Get(9538));
            imageListFolders.Images.SetKeyName(5, EncryptedStrings.Get(9571));
            imageListFolders.Images.SetKeyName(6, EncryptedStrings.Get(9592));
            imageListFolders.Images.SetKeyName(7, EncryptedStrings.Get(9613));
            imageListFolders.Images.SetKeyName(8, EncryptedStrings.Get(9634));
            imageListFolders.Images.SetKeyName(9, EncryptedStrings.Get(9653));
            imageListFolders.Images.SetKeyName(10, EncryptedStrings.Get(9676));
            imageListFolders.Images.SetKeyName(11, EncryptedStrings.Get(9693));
            imageListFolders.Images.SetKeyName(12, EncryptedStrings.Get(9710));
            imageListFolders.Images.SetKeyName(13, EncryptedStrings.Get(9737));
            imageListFolders.Images.SetKeyName(14, EncryptedStrings.Get(9756));
            imageListFolders.Images.SetKeyName(15, EncryptedStrings.Get(9777));
            imageListFolders.Images.SetKeyName(16, EncryptedStrings.Get(9800));
            imageListFolders.Images.SetKeyName(17, EncryptedStrings.Get(9821));
            imageListFolders.Images.SetKeyName(18, EncryptedStrings.Get(9850));
            imageListFolders.Images.SetKeyName(19, EncryptedStrings.Get(9869));
            imageListFolders.Images.SetKeyName(20, EncryptedStrings.Get(9890));

            // richTextBoxInfo
            richTextBoxInfo.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            richTextBoxInfo.BackColor = SystemColors.Info;
            richTextBoxInfo.BorderStyle = BorderStyle.None;
            richTextBoxInfo.Font = new Font(mainFont, 11.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            richTextBoxInfo.Location = new Point(21, 16);
            richTextBoxInfo.Margin = new Padding(4);
            richTextBoxInfo.Name = EncryptedStrings.Get(9911);
            richTextBoxInfo.ReadOnly = true;
            richTextBoxInfo.Size = new Size(780, 319);
            richTextBoxInfo.TabIndex = 21;
            richTextBoxInfo.Text = "";
            richTextBoxInfo.TextChanged += new EventHandler(richTextBoxInfo_TextChanged);

            // buttonHelp
            buttonHelp.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            buttonHelp.BackColor = Color.Transparent;
            buttonHelp.Font = new Font(mainFont, 9.75f, FontStyle.Regular, GraphicsUnit.Point, 0);
            buttonHelp.ImageKey = EncryptedStrings.Get(5613);
            buttonHelp.ImageList = imageListButtons;
            buttonHelp.Location = new Point(19, 462);
            buttonHelp.Margin = new Padding(4);
            buttonHelp.Name = EncryptedStrings.Get(9936);
            buttonHelp.Size = new Size(56, 39);
            buttonHelp.TabIndex = 4;
            buttonHelp.Text = EncryptedStrings.Get(9957);
            buttonHelp.TextImageRelation = TextImageRelation.ImageBeforeText;
            buttonHelp.UseVisualStyleBackColor = false;
            buttonHelp.Click += new EventHandler(buttonHelp_Click);

            // panelLegend
            panelLegend.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Right;
            panelLegend.BackColor = SystemColors.Info;
            panelLegend.BorderStyle = BorderStyle.FixedSingle;
            panelLegend.Controls.Add(labelLegendBlue);
            panelLegend.Controls.Add(panelLegendBlue);
            panelLegend.Controls.Add(panelLegendDivider);
            panelLegend.Controls.Add(labelLegendRed);
            panelLegend.Controls.Add(panelLegendRed);
            panelLegend.Controls.Add(labelLegendGray);
            panelLegend.Controls.Add(panelLegendGray);
            panelLegend.Controls.Add(labelLegendTitle);
            panelLegend.Location = new Point(793, 71);
            panelLegend.Margin = new Padding(4);
            panelLegend.Name = EncryptedStrings.Get(9962);
            panelLegend.Size = new Size(13, 350);
            panelLegend.TabIndex = 16;
            panelLegend.Visible = false;
            panelLegend.Paint += new PaintEventHandler(panelLegend_Paint);

            // labelLegendBlue
            labelLegendBlue.Anchor = AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            labelLegendBlue.AutoSize = true;
            labelLegendBlue.Location = new Point(33, 321);
            labelLegendBlue.Margin = new Padding(4, 0, 4, 0);
            labelLegendBlue.Name = EncryptedStrings.Get(9979);
            labelLegendBlue.Size = new Size(90, 20);
            labelLegendBlue.TabIndex = 22;
            labelLegendBlue.Text = EncryptedStrings.Get(9992);
            labelLegendBlue.Click += new EventHandler(labelLegendBlue_Click);

            // panelLegendBlue
            panelLegendBlue.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            panelLegendBlue.BackColor = Color.Blue;
            panelLegendBlue.Location = new Point(11, 320);
            panelLegendBlue.Margin = new Padding(4);
            panelLegendBlue.Name = EncryptedStrings.Get(10011);
            panelLegendBlue.Size = new Size(20, 18);
            panelLegendBlue.TabIndex = 21;
            panelLegendBlue.Paint += new PaintEventHandler(panelLegendBlue_Paint);

            // panelLegendDivider
            panelLegendDivider.Anchor = AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            panelLegendDivider.BackColor = SystemColors.Control;
            panelLegendDivider.Location = new Point(11, 251);
            panelLegendDivider.Margin = new Padding(4);
            panelLegendDivider.Name = EncryptedStrings.Get(10024);
            panelLegendDivider.Size = new Size(5, 2);
            panelLegendDivider.TabIndex = 18;
            panelLegendDivider.Paint += new PaintEventHandler(panelLegendDivider_Paint);

            // labelLegendRed
            labelLegendRed.Anchor = AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            labelLegendRed.AutoSize = true;
            labelLegendRed.Location = new Point(33, 293);
            labelLegendRed.Margin = new Padding(4, 0, 4, 0);
            labelLegendRed.Name = EncryptedStrings.Get(10037);
            labelLegendRed.Size = new Size(138, 20);
            labelLegendRed.TabIndex = 20;
            labelLegendRed.Text = EncryptedStrings.Get(10052);
            labelLegendRed.Click += new EventHandler(labelLegendRed_Click);

            // panelLegendRed
            panelLegendRed.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            panelLegendRed.BackColor = Color.Red;
            panelLegendRed.Location = new Point(11, 292);
            panelLegendRed.Margin = new Padding(4);
            panelLegendRed.Name = EncryptedStrings.Get(10083);
            panelLegendRed.Size = new Size(20, 18);
            panelLegendRed.TabIndex = 19;
            panelLegendRed.Paint += new PaintEventHandler(panelLegendRed_Paint);

            // labelLegendGray
            labelLegendGray.Anchor = AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            labelLegendGray.AutoSize = true;
            labelLegendGray.Location = new Point(32, 263);
            labelLegendGray.Margin = new Padding(4, 0, 4, 0);
            labelLegendGray.Name = EncryptedStrings.Get(10096);
            labelLegendGray.Size = new Size(177, 20);
            labelLegendGray.TabIndex = 18;
            labelLegendGray.Text = EncryptedStrings.Get(10111);
            labelLegendGray.Click += new EventHandler(labelLegendGray_Click);

            // panelLegendGray
            panelLegendGray.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            panelLegendGray.BackColor = Color.Gray;
            panelLegendGray.Location = new Point(11, 263);
            panelLegendGray.Margin = new Padding(4);
            panelLegendGray.Name = EncryptedStrings.Get(10150);
            panelLegendGray.Size = new Size(20, 18);
            panelLegendGray.TabIndex = 17;
            panelLegendGray.Paint += new PaintEventHandler(panelLegendGray_Paint);

            // labelLegendTitle
            labelLegendTitle.AutoSize = true;
            labelLegendTitle.Font = new Font(EncryptedStrings.Get(8871), 8.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
            labelLegendTitle.Location = new Point(5, 7);
            labelLegendTitle.Margin = new Padding(4, 0, 4, 0);
            labelLegendTitle.Name = EncryptedStrings.Get(10163);
            labelLegendTitle.Size = new Size(123, 17);
            labelLegendTitle.TabIndex = 0;
            labelLegendTitle.Text = EncryptedStrings.Get(10178);
            labelLegendTitle.Click += new EventHandler(labelLegendTitle_Click);

            // labelMessage
            labelMessage.AutoSize = true;
            labelMessage.Location = new Point(13, 16);
            labelMessage.Margin = new Padding(4, 0, 4, 0);
            labelMessage.Name = EncryptedStrings.Get(10211);
            labelMessage.Size = new Size(0, 20);
            labelMessage.TabIndex = 3;
            labelMessage.Click += new EventHandler(labelMessage_Click);

            // panelBottom
            panelBottom.BackColor = Color.OldLace;
            panelBottom.Controls.Add(buttonSettings);
            panelBottom.Controls.Add(buttonInfo);
            panelBottom.Dock = DockStyle.Bottom;
            panelBottom.Location = new Point(4, 442);
            panelBottom.Margin = new Padding(4);
            panelBottom.Name = EncryptedStrings.Get(10240);
            panelBottom.Size = new Size(812, 76);
            panelBottom.TabIndex = 27;

            // buttonSettings
            buttonSettings.Image = (Image)resources.GetObject(EncryptedStrings.Get(10253));
            buttonSettings.Location = new Point(195, 20);
            buttonSettings.Margin = new Padding(3, 2, 3, 2);
            buttonSettings.Name = EncryptedStrings.Get(10280);
            buttonSettings.Size = new Size(196, 38);
            buttonSettings.TabIndex = 29;
            buttonSettings.Text = EncryptedStrings.Get(10295);
            buttonSettings.TextImageRelation = TextImageRelation.ImageBeforeText;
            buttonSettings.UseVisualStyleBackColor = true;
            buttonSettings.Click += new EventHandler(buttonSettings_Click);

            // buttonInfo
            buttonInfo.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            buttonInfo.BackColor = Color.Transparent;
            buttonInfo.Font = new Font(mainFont, 9.75f, FontStyle.Regular, GraphicsUnit.Point, 0);
            buttonInfo.ImageKey = EncryptedStrings.Get(5613);
            buttonInfo.Location = new Point(79, 20);
            buttonInfo.Margin = new Padding(4);
            buttonInfo.Name = EncryptedStrings.Get(10330);
            buttonInfo.Size = new Size(104, 39);
            buttonInfo.TabIndex = 28;
            buttonInfo.Text = EncryptedStrings.Get(10345);
            buttonInfo.TextImageRelation = TextImageRelation.ImageBeforeText;
            buttonInfo.UseVisualStyleBackColor = false;
            buttonInfo.Click += new EventHandler(buttonInfo_Click);

            // tabPageFilters
            tabPageFilters.Controls.Add(checkBoxEnableFilters);
            tabPageFilters.Controls.Add(panelFilters);
            tabPageFilters.Location = new Point(4, 25);
            tabPageFilters.Name = EncryptedStrings.Get(10362);
            tabPageFilters.Size = new Size(820, 522);
            tabPageFilters.TabIndex = 4;
            tabPageFilters.Text = EncryptedStrings.Get(10397);
            tabPageFilters.UseVisualStyleBackColor = true;

            // checkBoxEnableFilters
            checkBoxEnableFilters.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            checkBoxEnableFilters.AutoSize = true;
            checkBoxEnableFilters.Font = new Font(mainFont, 10.2f, FontStyle.Bold, GraphicsUnit.Point, 0);
            checkBoxEnableFilters.ForeColor = Color.FromArgb(0, 0, 192);
            checkBoxEnableFilters.Location = new Point(11, 8);
            checkBoxEnableFilters.Margin = new Padding(4);
            checkBoxEnableFilters.Name = EncryptedStrings.Get(10426);
            checkBoxEnableFilters.Size = new Size(396, 24);
            checkBoxEnableFilters.TabIndex = 186;
            checkBoxEnableFilters.Text = EncryptedStrings.Get(10455);
            checkBoxEnableFilters.UseVisualStyleBackColor = true;
            checkBoxEnableFilters.CheckedChanged += new EventHandler(checkBoxEnableFilters_CheckedChanged);

            // panelFilters
            panelFilters.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            panelFilters.BackColor = Color.LightCyan;
            panelFilters.Controls.Add(checkBoxFilterOption3);
            panelFilters.Controls.Add(checkBoxFilterOption2);
            panelFilters.Controls.Add(checkBoxFilterOption1);
            panelFilters.Controls.Add(buttonApplyFilters);
            panelFilters.Controls.Add(buttonResetFilters);
            panelFilters.Controls.Add(textBoxFilterExclude);
            panelFilters.Controls.Add(checkBoxFilterExclude);
            panelFilters.Controls.Add(labelFilterExcludeHint);
            panelFilters.Controls.Add(textBoxFilterInclude);
            panelFilters.Controls.Add(checkBoxFilterInclude);
            panelFilters.Controls.Add(labelFilterIncludeHint);
            panelFilters.Controls.Add(buttonFilterAdd);
            panelFilters.Controls.Add(textBoxFilterList);
            panelFilters.Controls.Add(checkBoxFilterList);
            panelFilters.Controls.Add(labelFilterNote);
            panelFilters.Controls.Add(checkBoxFilterField1);
            panelFilters.Controls.Add(labelDateTo);
            panelFilters.Controls.Add(textBoxFilterField1);
            panelFilters.Controls.Add(checkBoxFilterDate);
            panelFilters.Controls.Add(textBoxFilterField2);
            panelFilters.Controls.Add(dateTimePickerTo);
            panelFilters.Controls.Add(textBoxFilterField3);
            panelFilters.Controls.Add(dateTimePickerFrom);
            panelFilters.Controls.Add(checkBoxFilterField3);
            panelFilters.Controls.Add(checkBoxFilterField2);
            panelFilters.Location = new Point(11, 35);
            panelFilters.Margin = new Padding(4);
            panelFilters.Name = EncryptedStrings.Get(10532);
            panelFilters.Size = new Size(799, 491);
            panelFilters.TabIndex = 185;
            panelFilters.Visible = false;

            // checkBoxFilterOption3
            checkBoxFilterOption3.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            checkBoxFilterOption3.AutoSize = true;
            checkBoxFilterOption3.Font = new Font(mainFont, 10.8f, FontStyle.Regular, GraphicsUnit.Point, 0);
            checkBoxFilterOption3.Location = new Point(173, 408);
            checkBoxFilterOption3.Margin = new Padding(4);
            checkBoxFilterOption3.Name = EncryptedStrings.Get(10571);
            checkBoxFilterOption3.Size = new Size(126, 27);
            checkBoxFilterOption3.TabIndex = 164;
            checkBoxFilterOption3.Text = EncryptedStrings.Get(7405);
            checkBoxFilterOption3.UseVisualStyleBackColor = true;

            // checkBoxFilterOption2
            checkBoxFilterOption2.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            checkBoxFilterOption2.AutoSize = true;
            checkBoxFilterOption2.Font = new Font(mainFont, 10.8f, FontStyle.Regular, GraphicsUnit.Point, 0);
            checkBoxFilterOption2.Location = new Point(351, 408);
            checkBoxFilterOption2.Margin = new Padding(4);
            checkBoxFilterOption2.Name = EncryptedStrings.Get(10606);
            checkBoxFilterOption2.Size = new Size(114, 27);
            checkBoxFilterOption2.TabIndex = 163;
            checkBoxFilterOption2.Text = EncryptedStrings.Get(7449);
            checkBoxFilterOption2.UseVisualStyleBackColor = true;

            // checkBoxFilterOption1
            checkBoxFilterOption1.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            checkBoxFilterOption1.AutoSize = true;
            checkBoxFilterOption1.Font = new Font(mainFont, 10.8f, FontStyle.Regular, GraphicsUnit.Point, 0);
            checkBoxFilterOption1.Location = new Point(16, 408);
            checkBoxFilterOption1.Margin = new Padding(4);
            checkBoxFilterOption1.Name = EncryptedStrings.Get(10639);
            checkBoxFilterOption1.Size = new Size(81, 27);
            checkBoxFilterOption1.TabIndex = 162;
            checkBoxFilterOption1.Text = EncryptedStrings.Get(10666);
            checkBoxFilterOption1.UseVisualStyleBackColor = true;

            // buttonApplyFilters
            buttonApplyFilters.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            buttonApplyFilters.BackColor = Color.Transparent;
            buttonApplyFilters.Font = new Font(mainFont, 10.2f, FontStyle.Regular, GraphicsUnit.Point, 0);
            buttonApplyFilters.ImageKey = EncryptedStrings.Get(5702);
            buttonApplyFilters.Location = new Point(604, 437);
            buttonApplyFilters.Margin = new Padding(4);
            buttonApplyFilters.Name = EncryptedStrings.Get(10677);
            buttonApplyFilters.Size = new Size(178, 39);
            buttonApplyFilters.TabIndex = 161;
            buttonApplyFilters.Text = EncryptedStrings.Get(10702);
            buttonApplyFilters.TextImageRelation = TextImageRelation.ImageBeforeText;
            buttonApplyFilters.UseVisualStyleBackColor = false;
            buttonApplyFilters.Click += new EventHandler(buttonApplyFilters_Click);

            // buttonResetFilters
            buttonResetFilters.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            buttonResetFilters.BackColor = Color.Transparent;
            buttonResetFilters.Font = new Font(mainFont, 10.2f, FontStyle.Regular, GraphicsUnit.Point, 0);
            buttonResetFilters.ImageKey = EncryptedStrings.Get(5702);
            buttonResetFilters.Location = new Point(386, 437);
            buttonResetFilters.Margin = new Padding(4);
            buttonResetFilters.Name = EncryptedStrings.Get(10733);
            buttonResetFilters.Size = new Size(178, 39);
            buttonResetFilters.TabIndex = 160;
            buttonResetFilters.Text = EncryptedStrings.Get(10758);
            buttonResetFilters.TextImageRelation = TextImageRelation.ImageBeforeText;
            buttonResetFilters.UseVisualStyleBackColor = false;
            buttonResetFilters.Click += new EventHandler(buttonResetFilters_Click);

            // textBoxFilterExclude
            textBoxFilterExclude.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            textBoxFilterExclude.BackColor = Color.White;
            textBoxFilterExclude.Font = new Font(mainFont, 10.8f, FontStyle.Regular, GraphicsUnit.Point, 0);
            textBoxFilterExclude.Location = new Point(175, 356);
            textBoxFilterExclude.Margin = new Padding(4);
            textBoxFilterExclude.Name = EncryptedStrings.Get(10789);
            textBoxFilterExclude.Size = new Size(607, 29);
            textBoxFilterExclude.TabIndex = 159;
            textBoxFilterExclude.Text = EncryptedStrings.Get(3094);

            // checkBoxFilterExclude
            checkBoxFilterExclude.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            checkBoxFilterExclude.AutoSize = true;
            checkBoxFilterExclude.Font = new Font(mainFont, 10.8f, FontStyle.Regular, GraphicsUnit.Point, 0);
            checkBoxFilterExclude.Location = new Point(16, 359);
            checkBoxFilterExclude.Margin = new Padding(4);
            checkBoxFilterExclude.Name = EncryptedStrings.Get(10824);
            checkBoxFilterExclude.Size = new Size(143, 27);
            checkBoxFilterExclude.TabIndex = 158;
            checkBoxFilterExclude.Text = EncryptedStrings.Get(10861);
            checkBoxFilterExclude.UseVisualStyleBackColor = true;

            // labelFilterExcludeHint
            labelFilterExcludeHint.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            labelFilterExcludeHint.AutoSize = true;
            labelFilterExcludeHint.BackColor = Color.Transparent;
            labelFilterExcludeHint.Cursor = Cursors.Hand;
            labelFilterExcludeHint.Font = new Font(mainFont, 10.2f, FontStyle.Regular, GraphicsUnit.Point, 0);
            labelFilterExcludeHint.ForeColor = Color.Black;
            labelFilterExcludeHint.Location = new Point(144, 329);
            labelFilterExcludeHint.Margin = new Padding(4, 0, 4, 0);
            labelFilterExcludeHint.Name = EncryptedStrings.Get(10884);
            labelFilterExcludeHint.Size = new Size(586, 20);
            labelFilterExcludeHint.TabIndex = 157;
            labelFilterExcludeHint.Text = EncryptedStrings.Get(10913);

            // textBoxFilterInclude
            textBoxFilterInclude.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            textBoxFilterInclude.BackColor = Color.White;
            textBoxFilterInclude.Font = new Font(mainFont, 10.8f, FontStyle.Regular, GraphicsUnit.Point, 0);
            textBoxFilterInclude.Location = new Point(175, 297);
            textBoxFilterInclude.Margin = new Padding(4);
            textBoxFilterInclude.Name = EncryptedStrings.Get(11049);
            textBoxFilterInclude.Size = new Size(607, 29);
            textBoxFilterInclude.TabIndex = 156;
            textBoxFilterInclude.Text = EncryptedStrings.Get(11082);

            // checkBoxFilterInclude
            checkBoxFilterInclude.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            checkBoxFilterInclude.AutoSize = true;
            checkBoxFilterInclude.Font = new Font(mainFont, 10.8f, FontStyle.Regular, GraphicsUnit.Point, 0);
            checkBoxFilterInclude.Location = new Point(16, 298);
            checkBoxFilterInclude.Margin = new Padding(4);
            checkBoxFilterInclude.Name = EncryptedStrings.Get(11101);
            checkBoxFilterInclude.Size = new Size(125, 27);
            checkBoxFilterInclude.TabIndex = 155;
            checkBoxFilterInclude.Text = EncryptedStrings.Get(11136);
            checkBoxFilterInclude.UseVisualStyleBackColor = true;

            // labelFilterIncludeHint
            labelFilterIncludeHint.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            labelFilterIncludeHint.AutoSize = true;
            labelFilterIncludeHint.BackColor = Color.Transparent;
            labelFilterIncludeHint.Cursor = Cursors.Hand;
            labelFilterIncludeHint.Font = new Font(mainFont, 10.2f, FontStyle.Regular, GraphicsUnit.Point, 0);
            labelFilterIncludeHint.ForeColor = Color.Black;
            labelFilterIncludeHint.Location = new Point(252, 268);
            labelFilterIncludeHint.Margin = new Padding(4, 0, 4, 0);
            labelFilterIncludeHint.Name = EncryptedStrings.Get(11155);
            labelFilterIncludeHint.Size = new Size(248, 20);
            labelFilterIncludeHint.TabIndex = 154;
            labelFilterIncludeHint.Text = EncryptedStrings.Get(11170);

            // buttonFilterAdd
            buttonFilterAdd.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            buttonFilterAdd.BackColor = Color.Transparent;
            buttonFilterAdd.Font = new Font(mainFont, 10.2f, FontStyle.Regular, GraphicsUnit.Point, 0);
            buttonFilterAdd.ImageKey = EncryptedStrings.Get(5702);
            buttonFilterAdd.Location = new Point(671, 196);
            buttonFilterAdd.Margin = new Padding(4);
            buttonFilterAdd.Name = EncryptedStrings.Get(11229);
            buttonFilterAdd.Size = new Size(111, 39);
            buttonFilterAdd.TabIndex = 153;
            buttonFilterAdd.Text = EncryptedStrings.Get(11272);
            buttonFilterAdd.TextImageRelation = TextImageRelation.ImageBeforeText;
            buttonFilterAdd.UseVisualStyleBackColor = false;
            buttonFilterAdd.Click += new EventHandler(buttonFilterAdd_Click);

            // textBoxFilterList
            textBoxFilterList.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            textBoxFilterList.BackColor = Color.White;
            textBoxFilterList.Font = new Font(mainFont, 10.8f, FontStyle.Regular, GraphicsUnit.Point, 0);
            textBoxFilterList.Location = new Point(211, 169);
            textBoxFilterList.Margin = new Padding(4);
            textBoxFilterList.Multiline = true;
            textBoxFilterList.Name = EncryptedStrings.Get(11295);
            textBoxFilterList.Size = new Size(454, 95);
            textBoxFilterList.TabIndex = 152;
            textBoxFilterList.Text = EncryptedStrings.Get(11338);

            // checkBoxFilterList
            checkBoxFilterList.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            checkBoxFilterList.AutoSize = true;
            checkBoxFilterList.Font = new Font(mainFont, 10.8f, FontStyle.Regular, GraphicsUnit.Point, 0);
            checkBoxFilterList.Location = new Point(16, 173);
            checkBoxFilterList.Margin = new Padding(4);
            checkBoxFilterList.Name = EncryptedStrings.Get(11377);
            checkBoxFilterList.Size = new Size(183, 27);
            checkBoxFilterList.TabIndex = 151;
            checkBoxFilterList.Text = EncryptedStrings.Get(11422);
            checkBoxFilterList.UseVisualStyleBackColor = true;

            // labelFilterNote
            labelFilterNote.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            labelFilterNote.AutoSize = true;
            labelFilterNote.BackColor = Color.Transparent;
            labelFilterNote.Cursor = Cursors.Hand;
            labelFilterNote.Font = new Font(mainFont, 10.8f, FontStyle.Regular, GraphicsUnit.Point, 0);
            labelFilterNote.ForeColor = Color.FromArgb(0, 0, 192);
            labelFilterNote.Location = new Point(24, 457);
            labelFilterNote.Margin = new Padding(4, 0, 4, 0);
            labelFilterNote.Name = EncryptedStrings.Get(11453);
            labelFilterNote.Size = new Size(281, 23);
            labelFilterNote.TabIndex = 145;
            labelFilterNote.Text = EncryptedStrings.Get(11488);
            labelFilterNote.Visible = false;

            // checkBoxFilterField1
            checkBoxFilterField1.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            checkBoxFilterField1.AutoSize = true;
            checkBoxFilterField1.Font = new Font(mainFont, 10.8f, FontStyle.Regular, GraphicsUnit.Point, 0);
            checkBoxFilterField1.Location = new Point(18, 47);
            checkBoxFilterField1.Margin = new Padding(4);
            checkBoxFilterField1.Name = EncryptedStrings.Get(11545);
            checkBoxFilterField1.Size = new Size(81, 27);
            checkBoxFilterField1.TabIndex = 3;
            checkBoxFilterField1.Text = EncryptedStrings.Get(11570);
            checkBoxFilterField1.UseVisualStyleBackColor = true;

            // labelDateTo
            labelDateTo.AutoSize = true;
            labelDateTo.BackColor = Color.Transparent;
            labelDateTo.Font = new Font(mainFont, 9f, FontStyle.Regular, GraphicsUnit.Point, 0);
            labelDateTo.ForeColor = Color.Black;
            labelDateTo.Location = new Point(475, 11);
            labelDateTo.Margin = new Padding(4, 0, 4, 0);
            labelDateTo.Name = EncryptedStrings.Get(11579);
            labelDateTo.Size = new Size(15, 18);
            labelDateTo.TabIndex = 2;
            labelDateTo.Text = EncryptedStrings.Get(11598);

            // textBoxFilterField1
            textBoxFilterField1.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            textBoxFilterField1.BackColor = Color.White;
            textBoxFilterField1.Font = new Font(mainFont, 10.8f, FontStyle.Regular, GraphicsUnit.Point, 0);
            textBoxFilterField1.Location = new Point(177, 45);
            textBoxFilterField1.Margin = new Padding(4);
            textBoxFilterField1.Name = EncryptedStrings.Get(11601);
            textBoxFilterField1.Size = new Size(607, 29);
            textBoxFilterField1.TabIndex = 5;

            // checkBoxFilterDate
            checkBoxFilterDate.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            checkBoxFilterDate.AutoSize = true;
            checkBoxFilterDate.Font = new Font(mainFont, 10.8f, FontStyle.Regular, GraphicsUnit.Point, 0);
            checkBoxFilterDate.Location = new Point(18, 8);
            checkBoxFilterDate.Margin = new Padding(4);
            checkBoxFilterDate.Name = EncryptedStrings.Get(11624);
            checkBoxFilterDate.Size = new Size(142, 27);
            checkBoxFilterDate.TabIndex = 0;
            checkBoxFilterDate.Text = EncryptedStrings.Get(11649);
            checkBoxFilterDate.UseVisualStyleBackColor = true;

            // textBoxFilterField2
            textBoxFilterField2.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            textBoxFilterField2.BackColor = Color.White;
            textBoxFilterField2.Font = new Font(mainFont, 10.8f, FontStyle.Regular, GraphicsUnit.Point, 0);
            textBoxFilterField2.Location = new Point(177, 84);
            textBoxFilterField2.Margin = new Padding(4);
            textBoxFilterField2.Name = EncryptedStrings.Get(11670);
            textBoxFilterField2.Size = new Size(607, 29);
            textBoxFilterField2.TabIndex = 7;

            // dateTimePickerTo
            dateTimePickerTo.Font = new Font(mainFont, 10.8f, FontStyle.Regular, GraphicsUnit.Point, 0);
            dateTimePickerTo.Location = new Point(513, 6);
            dateTimePickerTo.Margin = new Padding(4);
            dateTimePickerTo.Name = EncryptedStrings.Get(11689);
            dateTimePickerTo.Size = new Size(270, 29);
            dateTimePickerTo.TabIndex = 136;

            // textBoxFilterField3
            textBoxFilterField3.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            textBoxFilterField3.BackColor = Color.White;
            textBoxFilterField3.Font = new Font(mainFont, 10.8f, FontStyle.Regular, GraphicsUnit.Point, 0);
            textBoxFilterField3.Location = new Point(177, 126);
            textBoxFilterField3.Margin = new Padding(4);
            textBoxFilterField3.Name = EncryptedStrings.Get(11722);
            textBoxFilterField3.Size = new Size(607, 29);
            textBoxFilterField3.TabIndex = 9;

            // dateTimePickerFrom
            dateTimePickerFrom.Font = new Font(mainFont, 10.8f, FontStyle.Regular, GraphicsUnit.Point, 0);
            dateTimePickerFrom.Location = new Point(177, 7);
            dateTimePickerFrom.Margin = new Padding(4);
            dateTimePickerFrom.Name = EncryptedStrings.Get(11751);
            dateTimePickerFrom.Size = new Size(270, 29);
            dateTimePickerFrom.TabIndex = 1;

            // checkBoxFilterField3
            checkBoxFilterField3.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            checkBoxFilterField3.AutoSize = true;
            checkBoxFilterField3.Font = new Font(mainFont, 10.8f, FontStyle.Regular, GraphicsUnit.Point, 0);
            checkBoxFilterField3.Location = new Point(18, 127);
            checkBoxFilterField3.Margin = new Padding(4);
            checkBoxFilterField3.Name = EncryptedStrings.Get(11788);
            checkBoxFilterField3.Size = new Size(104, 27);
            checkBoxFilterField3.TabIndex = 8;
            checkBoxFilterField3.Text = EncryptedStrings.Get(11819);
            checkBoxFilterField3.UseVisualStyleBackColor = true;

            // checkBoxFilterField2
            checkBoxFilterField2.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            checkBoxFilterField2.AutoSize = true;
            checkBoxFilterField2.Font = new Font(mainFont, 10.8f, FontStyle.Regular, GraphicsUnit.Point, 0);
            checkBoxFilterField2.Location = new Point(18, 86);
            checkBoxFilterField2.Margin = new Padding(4);
            checkBoxFilterField2.Name = EncryptedStrings.Get(11834);
            checkBoxFilterField2.Size = new Size(54, 27);
            checkBoxFilterField2.TabIndex = 6;
            checkBoxFilterField2.Text = EncryptedStrings.Get(11855);
            checkBoxFilterField2.UseVisualStyleBackColor = true;

            // tabPageReport
            tabPageReport.Controls.Add(panelReport);
            tabPageReport.Controls.Add(panelReportBottom);
            tabPageReport.Location = new Point(4, 25);
            tabPageReport.Name = EncryptedStrings.Get(11860);
            tabPageReport.Padding = new Padding(3);
            tabPageReport.Size = new Size(820, 522);
            tabPageReport.TabIndex = 3;
            tabPageReport.Text = EncryptedStrings.Get(11893);
            tabPageReport.UseVisualStyleBackColor = true;

            // panelReport
            panelReport.Controls.Add(groupBoxReport);
            panelReport.Dock = DockStyle.Fill;
            panelReport.Location = new Point(3, 3);
            panelReport.Margin = new Padding(4);
            panelReport.Name = EncryptedStrings.Get(11934);
            panelReport.Size = new Size(814, 440);
            panelReport.TabIndex = 34;

            // groupBoxReport
            groupBoxReport.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            groupBoxReport.Controls.Add(dataGridViewReport);
            groupBoxReport.Location = new Point(6, 36);
            groupBoxReport.Margin = new Padding(4, 3, 4, 3);
            groupBoxReport.Name = EncryptedStrings.Get(11971);
            groupBoxReport.Padding = new Padding(4, 3, 4, 3);
            groupBoxReport.Size = new Size(803, 224);
            groupBoxReport.TabIndex = 7;
            groupBoxReport.TabStop = false;
            groupBoxReport.Text = EncryptedStrings.Get(12008);

            // dataGridViewReport
            dataGridViewReport.AllowUserToAddRows = false;
            dataGridViewReport.AllowUserToDeleteRows = false;
            dataGridViewReport.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            dataGridViewReport.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            dataGridViewReport.BackgroundColor = SystemColors.Control;
            dataGridViewReport.BorderStyle = BorderStyle.None;
            dataGridViewReport.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridViewReport.Columns.AddRange(new DataGridViewColumn[] { columnReportItem, columnReportPath, columnReportOpen });
            dataGridViewReport.Location = new Point(19, 27);
            dataGridViewReport.Margin = new Padding(4, 3, 4, 3);
            dataGridViewReport.MultiSelect = false;
            dataGridViewReport.Name = EncryptedStrings.Get(12081);
            dataGridViewReport.ReadOnly = true;
            dataGridViewReport.RowHeadersVisible = false;
            dataGridViewReport.RowTemplate.Height = 23;
            dataGridViewReport.RowTemplate.Resizable = DataGridViewTriState.False;
            dataGridViewReport.Size = new Size(764, 182);
            dataGridViewReport.TabIndex = 1;
            dataGridViewReport.CellContentClick += new DataGridViewCellEventHandler(dataGridViewReport_CellContentClick);

            // panelReportBottom
            panelReportBottom.BackColor = Color.OldLace;
            panelReportBottom.Controls.Add(buttonReportNext);
            panelReportBottom.Controls.Add(buttonReportBack);
            panelReportBottom.Dock = DockStyle.Bottom;
            panelReportBottom.Location = new Point(3, 443);
            panelReportBottom.Margin = new Padding(4);
            panelReportBottom.Name = EncryptedStrings.Get(12106);
            panelReportBottom.Size = new Size(814, 76);
            panelReportBottom.TabIndex = 33;

            // buttonReportNext
            buttonReportNext.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            buttonReportNext.BackColor = Color.Transparent;
            buttonReportNext.Enabled = false;
            buttonReportNext.Font = new Font(mainFont, 9.75f, FontStyle.Bold);
            buttonReportNext.ImageKey = EncryptedStrings.Get(5702);
            buttonReportNext.Location = new Point(668, 17);
            buttonReportNext.Margin = new Padding(4);
            buttonReportNext.Name = EncryptedStrings.Get(12119);
            buttonReportNext.Size = new Size(131, 39);
            buttonReportNext.TabIndex = 31;
            buttonReportNext.Text = EncryptedStrings.Get(12146);
            buttonReportNext.TextImageRelation = TextImageRelation.ImageBeforeText;
            buttonReportNext.UseVisualStyleBackColor = false;
            buttonReportNext.Click += new EventHandler(buttonReportNext_Click);

            // buttonReportBack
            buttonReportBack.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            buttonReportBack.BackColor = Color.Transparent;
            buttonReportBack.Font = new Font(mainFont, 9.75f, FontStyle.Regular, GraphicsUnit.Point, 0);
            buttonReportBack.ForeColor = Color.Black;
            buttonReportBack.ImageKey = EncryptedStrings.Get(5702);
            buttonReportBack.Location = new Point(525, 17);
            buttonReportBack.Margin = new Padding(4);
            buttonReportBack.Name = EncryptedStrings.Get(12161);
            buttonReportBack.Size = new Size(131, 39);
            buttonReportBack.TabIndex = 32;
            buttonReportBack.Text = EncryptedStrings.Get(5761);
            buttonReportBack.TextImageRelation = TextImageRelation.ImageBeforeText;
            buttonReportBack.UseVisualStyleBackColor = false;
            buttonReportBack.Click += new EventHandler(buttonReportBack_Click);

            // tabPageAbout
            tabPageAbout.Controls.Add(pictureBoxLogo);
            tabPageAbout.Controls.Add(labelAbout1Caption);
            tabPageAbout.Controls.Add(linkLabelAbout1);
            tabPageAbout.Controls.Add(labelAbout3Caption);
            tabPageAbout.Controls.Add(linkLabelAbout3);
            tabPageAbout.Controls.Add(labelAbout2Caption);
            tabPageAbout.Controls.Add(linkLabelAbout2);
            tabPageAbout.Controls.Add(labelAboutDescription);
            tabPageAbout.Controls.Add(labelAboutVersion);
            tabPageAbout.Controls.Add(labelAboutTitle);
            tabPageAbout.ImageKey = EncryptedStrings.Get(12196);
            tabPageAbout.Location = new Point(4, 25);
            tabPageAbout.Margin = new Padding(4);
            tabPageAbout.Name = EncryptedStrings.Get(12205);
            tabPageAbout.Size = new Size(820, 522);
            tabPageAbout.TabIndex = 2;
            tabPageAbout.Text = EncryptedStrings.Get(12222);
            tabPageAbout.ToolTipText = EncryptedStrings.Get(12233);
            tabPageAbout.UseVisualStyleBackColor = true;
            tabPageAbout.Click += new EventHandler(tabPageAbout_Click);

            // pictureBoxLogo
            pictureBoxLogo.Image = (Image)resources.GetObject(EncryptedStrings.Get(12296));
            pictureBoxLogo.Location = new Point(43, 46);
            pictureBoxLogo.Margin = new Padding(4);
            pictureBoxLogo.Name = EncryptedStrings.Get(12331);
            pictureBoxLogo.Size = new Size(333, 74);
            pictureBoxLogo.TabIndex = 23;
            pictureBoxLogo.TabStop = false;

            // labelAbout1Caption
            labelAbout1Caption.AutoSize = true;
            labelAbout1Caption.Font = new Font(mainFont, 8.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
            labelAbout1Caption.Location = new Point(39, 251);
            labelAbout1Caption.Margin = new Padding(4, 0, 4, 0);
            labelAbout1Caption.Name = EncryptedStrings.Get(12354);
            labelAbout1Caption.Size = new Size(68, 17);
            labelAbout1Caption.TabIndex = 22;
            labelAbout1Caption.Text = EncryptedStrings.Get(12367);

            // linkLabelAbout1
            linkLabelAbout1.AutoSize = true;
            linkLabelAbout1.Font = new Font(mainFont, 9f, FontStyle.Regular, GraphicsUnit.Point, 0);
            linkLabelAbout1.Location = new Point(141, 250);
            linkLabelAbout1.Margin = new Padding(4, 0, 4, 0);
            linkLabelAbout1.Name = EncryptedStrings.Get(12384);
            linkLabelAbout1.Size = new Size(365, 18);
            linkLabelAbout1.TabIndex = 21;
            linkLabelAbout1.TabStop = true;
            linkLabelAbout1.Text = EncryptedStrings.Get(12405);
            linkLabelAbout1.LinkClicked += new LinkLabelLinkClickedEventHandler(linkLabelAbout1_LinkClicked);

            // labelAbout3Caption
            labelAbout3Caption.AutoSize = true;
            labelAbout3Caption.Font = new Font(mainFont, 8.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
            labelAbout3Caption.Location = new Point(39, 293);
            labelAbout3Caption.Margin = new Padding(4, 0, 4, 0);
            labelAbout3Caption.Name = EncryptedStrings.Get(12494);
            labelAbout3Caption.Size = new Size(87, 17);
            labelAbout3Caption.TabIndex = 20;
            labelAbout3Caption.Text = EncryptedStrings.Get(12507);

            // linkLabelAbout3
            linkLabelAbout3.AutoSize = true;
            linkLabelAbout3.Font = new Font(mainFont, 9f, FontStyle.Regular, GraphicsUnit.Point, 0);
            linkLabelAbout3.Location = new Point(141, 292);
            linkLabelAbout3.Margin = new Padding(4, 0, 4, 0);
            linkLabelAbout3.Name = EncryptedStrings.Get(12528);
            linkLabelAbout3.Size = new Size(191, 18);
            linkLabelAbout3.TabIndex = 19;
            linkLabelAbout3.TabStop = true;
            linkLabelAbout3.Text = EncryptedStrings.Get(12549);
            linkLabelAbout3.LinkClicked += new LinkLabelLinkClickedEventHandler(linkLabelAbout3_LinkClicked);

            // labelAbout2Caption
            labelAbout2Caption.AutoSize = true;
            labelAbout2Caption.Font = new Font(mainFont, 8.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
            labelAbout2Caption.Location = new Point(39, 272);
            labelAbout2Caption.Margin = new Padding(4, 0, 4, 0);
            labelAbout2Caption.Name = EncryptedStrings.Get(12594);
            labelAbout2Caption.Size = new Size(86, 17);
            labelAbout2Caption.TabIndex = 18;
            labelAbout2Caption.Text = EncryptedStrings.Get(12607);

            // linkLabelAbout2
            linkLabelAbout2.AutoSize = true;
            linkLabelAbout2.Font = new Font(mainFont, 9f, FontStyle.Regular, GraphicsUnit.Point, 0);
            linkLabelAbout2.Location = new Point(141, 271);
            linkLabelAbout2.Margin = new Padding(4, 0, 4, 0);
            linkLabelAbout2.Name = EncryptedStrings.Get(12628);
            linkLabelAbout2.Size = new Size(213, 18);
            linkLabelAbout2.TabIndex = 15;
            linkLabelAbout2.TabStop = true;
            linkLabelAbout2.Text = EncryptedStrings.Get(12649);
            linkLabelAbout2.LinkClicked += new LinkLabelLinkClickedEventHandler(linkLabelAbout2_LinkClicked);

            // labelAboutDescription
            labelAboutDescription.AutoSize = true;
            labelAboutDescription.Font = new Font(mainFont, 9.75f, FontStyle.Regular, GraphicsUnit.Point, 0);
            labelAboutDescription.Location = new Point(39, 191);
            labelAboutDescription.Margin = new Padding(4, 0, 4, 0);
            labelAboutDescription.Name = EncryptedStrings.Get(12700);
            labelAboutDescription.Size = new Size(427, 20);
            labelAboutDescription.TabIndex = 17;
            labelAboutDescription.Text = EncryptedStrings.Get(12713);

            // labelAboutVersion
            labelAboutVersion.AutoSize = true;
            labelAboutVersion.Font = new Font(mainFont, 9.75f, FontStyle.Regular, GraphicsUnit.Point, 0);
            labelAboutVersion.Location = new Point(40, 165);
            labelAboutVersion.Margin = new Padding(4, 0, 4, 0);
            labelAboutVersion.Name = EncryptedStrings.Get(12806);
            labelAboutVersion.Size = new Size(120, 20);
            labelAboutVersion.TabIndex = 16;
            labelAboutVersion.Text = EncryptedStrings.Get(12819);
            labelAboutVersion.Click += new EventHandler(labelAboutVersion_Click);

            // labelAboutTitle
            labelAboutTitle.AutoSize = true;
            labelAboutTitle.Font = new Font(mainFont, 12f, FontStyle.Bold, GraphicsUnit.Point, 0);
            labelAboutTitle.ForeColor = Color.FromArgb(56, 79, 117);
            labelAboutTitle.Location = new Point(37, 138);
            labelAboutTitle.Margin = new Padding(4, 0, 4, 0);
            labelAboutTitle.Name = EncryptedStrings.Get(12846);
            labelAboutTitle.Size = new Size(423, 25);
            labelAboutTitle.TabIndex = 14;
            labelAboutTitle.Text = EncryptedStrings.Get(1988);

            // columnReportItem
            columnReportItem.HeaderText = EncryptedStrings.Get(12859);
            columnReportItem.Name = EncryptedStrings.Get(12884);
            columnReportItem.ReadOnly = true;
            columnReportItem.SortMode = DataGridViewColumnSortMode.Programmatic;
            columnReportItem.Width = 180;

            // columnReportPath
            columnReportPath.HeaderText = EncryptedStrings.Get(12903);
            columnReportPath.Name = EncryptedStrings.Get(12932);
            columnReportPath.ReadOnly = true;
            columnReportPath.Resizable = DataGridViewTriState.True;
            columnReportPath.SortMode = DataGridViewColumnSortMode.Programmatic;
            columnReportPath.Width = 450;

            // columnReportOpen
            columnReportOpen.HeaderText = EncryptedStrings.Get(12955);
            columnReportOpen.Name = EncryptedStrings.Get(12968);
            columnReportOpen.ReadOnly = true;
            columnReportOpen.Resizable = DataGridViewTriState.True;
            columnReportOpen.SortMode = DataGridViewColumnSortMode.Programmatic;

            // contextMenuTree
            contextMenuTree.Name = EncryptedStrings.Get(12993);
            contextMenuTree.Size = new Size(61, 4);

            // imageListTree
            imageListTree.ImageStream = (ImageListStreamer)resources.GetObject(EncryptedStrings.Get(13026));
            // The hidden resource key finds no image stream: blank images keep the 23 named places.
            for (int i = imageListTree.Images.Count; i < 23; i++) imageListTree.Images.Add(new Bitmap(16, 16));
            imageListTree.TransparentColor = Color.Transparent;
            imageListTree.Images.SetKeyName(0, EncryptedStrings.Get(13077));
            imageListTree.Images.SetKeyName(1, EncryptedStrings.Get(9461));
            imageListTree.Images.SetKeyName(2, EncryptedStrings.Get(13102));
            imageListTree.Images.SetKeyName(3, EncryptedStrings.Get(9515));
            imageListTree.Images.SetKeyName(4, EncryptedStrings.Get(9538));
            imageListTree.Images.SetKeyName(5, EncryptedStrings.Get(9571));
            imageListTree.Images.SetKeyName(6, EncryptedStrings.Get(9592));
            imageListTree.Images.SetKeyName(7, EncryptedStrings.Get(9613));
            imageListTree.Images.SetKeyName(8, EncryptedStrings.Get(9634));
            imageListTree.Images.SetKeyName(9, EncryptedStrings.Get(9653));
            imageListTree.Images.SetKeyName(10, EncryptedStrings.Get(9676));
            imageListTree.Images.SetKeyName(11, EncryptedStrings.Get(9693));
            imageListTree.Images.SetKeyName(12, EncryptedStrings.Get(9710));
            imageListTree.Images.SetKeyName(13, EncryptedStrings.Get(9737));
            imageListTree.Images.SetKeyName(14, EncryptedStrings.Get(9756));
            imageListTree.Images.SetKeyName(15, EncryptedStrings.Get(9777));
            imageListTree.Images.SetKeyName(16, EncryptedStrings.Get(9800));
            imageListTree.Images.SetKeyName(17, EncryptedStrings.Get(9821));
            imageListTree.Images.SetKeyName(18, EncryptedStrings.Get(9850));
            imageListTree.Images.SetKeyName(19, EncryptedStrings.Get(9869));
            imageListTree.Images.SetKeyName(20, EncryptedStrings.Get(9890));
            imageListTree.Images.SetKeyName(21, "");
            imageListTree.Images.SetKeyName(22, "");

            // panelHeader
            panelHeader.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            panelHeader.AutoSize = true;
            panelHeader.BackColor = Color.FromArgb(56, 79, 117);
            panelHeader.Controls.Add(labelHeaderSubtitle);
            panelHeader.Controls.Add(labelHeaderTitle);
            panelHeader.Location = new Point(1, 2);
            panelHeader.Margin = new Padding(4);
            panelHeader.Name = EncryptedStrings.Get(13127);
            panelHeader.Size = new Size(850, 112);
            panelHeader.TabIndex = 19;
            panelHeader.Paint += new PaintEventHandler(panelHeader_Paint);

            // labelHeaderSubtitle
            labelHeaderSubtitle.AutoSize = true;
            labelHeaderSubtitle.Font = new Font(mainFont, 9.75f, FontStyle.Regular, GraphicsUnit.Point, 0);
            labelHeaderSubtitle.ForeColor = Color.White;
            labelHeaderSubtitle.Location = new Point(23, 64);
            labelHeaderSubtitle.Margin = new Padding(4, 0, 4, 0);
            labelHeaderSubtitle.Name = EncryptedStrings.Get(13140);
            labelHeaderSubtitle.Size = new Size(546, 20);
            labelHeaderSubtitle.TabIndex = 1;
            labelHeaderSubtitle.Text = EncryptedStrings.Get(13155);

            // labelHeaderTitle
            labelHeaderTitle.AutoSize = true;
            labelHeaderTitle.Font = new Font(mainFont, 20.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            labelHeaderTitle.ForeColor = Color.White;
            labelHeaderTitle.Location = new Point(17, 25);
            labelHeaderTitle.Margin = new Padding(4, 0, 4, 0);
            labelHeaderTitle.Name = EncryptedStrings.Get(13278);
            labelHeaderTitle.Size = new Size(643, 41);
            labelHeaderTitle.TabIndex = 0;
            labelHeaderTitle.Text = EncryptedStrings.Get(1988);

            // menu items
            toolStripMenuItem1.Name = EncryptedStrings.Get(13293);
            toolStripMenuItem1.Size = new Size(32, 19);
            toolStripMenuItem1.Click += new EventHandler(toolStripMenuItem1_Click);
            toolStripSeparator1.Name = EncryptedStrings.Get(13340);
            toolStripSeparator1.Size = new Size(210, 6);
            toolStripSeparator1.Click += new EventHandler(toolStripSeparator1_Click);
            toolStripMenuItem2.Name = EncryptedStrings.Get(13379);
            toolStripMenuItem2.Size = new Size(32, 19);
            toolStripMenuItem2.Click += new EventHandler(toolStripMenuItem2_Click);
            toolStripSeparator2.Name = EncryptedStrings.Get(13420);
            toolStripSeparator2.Size = new Size(210, 6);
            toolStripSeparator2.Click += new EventHandler(toolStripSeparator2_Click);
            toolStripMenuItem3.Name = EncryptedStrings.Get(13459);
            toolStripMenuItem3.Size = new Size(32, 19);
            toolStripMenuItem3.Click += new EventHandler(toolStripMenuItem3_Click);
            toolStripMenuItem4.Name = EncryptedStrings.Get(13524);
            toolStripMenuItem4.Size = new Size(32, 19);
            toolStripMenuItem4.Click += new EventHandler(toolStripMenuItem4_Click);
            toolStripSeparator3.Name = EncryptedStrings.Get(13617);
            toolStripSeparator3.Size = new Size(210, 6);
            toolStripSeparator3.Click += new EventHandler(toolStripSeparator3_Click);
            toolStripMenuItem5.Name = EncryptedStrings.Get(13656);
            toolStripMenuItem5.Size = new Size(32, 19);
            toolStripMenuItem5.Click += new EventHandler(toolStripMenuItem5_Click);
            toolStripMenuItem6.Name = EncryptedStrings.Get(13733);
            toolStripMenuItem6.Size = new Size(32, 19);
            toolStripMenuItem6.Click += new EventHandler(toolStripMenuItem6_Click);

            // contextMenuGrid
            contextMenuGrid.Name = EncryptedStrings.Get(13788);
            contextMenuGrid.RenderMode = ToolStripRenderMode.System;
            contextMenuGrid.ShowImageMargin = false;
            contextMenuGrid.Size = new Size(36, 4);
            contextMenuGrid.Opening += new CancelEventHandler(contextMenuGrid_Opening);

            // dialogs and workers
            saveFileDialogReport.Filter = EncryptedStrings.Get(13803);
            openFileDialogSource.FileName = EncryptedStrings.Get(13834);
            backgroundWorkerLoad.DoWork += new DoWorkEventHandler(backgroundWorkerLoad_DoWork);
            backgroundWorkerMigrate.DoWork += new DoWorkEventHandler(backgroundWorkerMigrate_DoWork);
            openFileDialogFiles.Filter = EncryptedStrings.Get(13865);
            openFileDialogFiles.Multiselect = true;

            // labelConnection
            labelConnection.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            labelConnection.AutoSize = true;
            labelConnection.BackColor = Color.Transparent;
            labelConnection.Font = new Font(mainFont, 11.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            labelConnection.ForeColor = Color.Black;
            labelConnection.Location = new Point(48, 180);
            labelConnection.Margin = new Padding(4, 0, 4, 0);
            labelConnection.Name = EncryptedStrings.Get(13902);
            labelConnection.Size = new Size(183, 23);
            labelConnection.TabIndex = 115;
            labelConnection.Text = EncryptedStrings.Get(8142);

            openFileDialogSettings.Filter = EncryptedStrings.Get(13915);
            saveFileDialogSettings.Filter = EncryptedStrings.Get(13956);

            // MainWindow
            AllowDrop = true;
            AutoScaleDimensions = new SizeF(8f, 16f);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new Size(846, 686);
            Controls.Add(panelHeader);
            Controls.Add(tabControlMain);
            Icon = (Icon)resources.GetObject(EncryptedStrings.Get(13987));
            Margin = new Padding(4);
            MinimumSize = new Size(864, 733);
            Name = EncryptedStrings.Get(14008);
            StartPosition = FormStartPosition.CenterScreen;
            Text = EncryptedStrings.Get(12222);
            Activated += new EventHandler(MainWindow_Activated);
            FormClosing += new FormClosingEventHandler(MainWindow_FormClosing);
            Load += new EventHandler(MainWindow_Load);
            ResizeBegin += new EventHandler(MainWindow_ResizeBegin);
            ResizeEnd += new EventHandler(MainWindow_ResizeEnd);
            SizeChanged += new EventHandler(MainWindow_SizeChanged);
            tabControlMain.ResumeLayout(false);
            tabPageMigrate.ResumeLayout(false);
            tabPageMigrate.PerformLayout();
            panelMigration.ResumeLayout(false);
            panelMigration.PerformLayout();
            panelSourceSettings.ResumeLayout(false);
            panelSourceSettings.PerformLayout();
            groupBoxProgress.ResumeLayout(false);
            groupBoxProgress.PerformLayout();
            panelLegend.ResumeLayout(false);
            panelLegend.PerformLayout();
            panelBottom.ResumeLayout(false);
            tabPageFilters.ResumeLayout(false);
            tabPageFilters.PerformLayout();
            panelFilters.ResumeLayout(false);
            panelFilters.PerformLayout();
            tabPageReport.ResumeLayout(false);
            panelReport.ResumeLayout(false);
            groupBoxReport.ResumeLayout(false);
            ((ISupportInitialize)dataGridViewReport).EndInit();
            panelReportBottom.ResumeLayout(false);
            tabPageAbout.ResumeLayout(false);
            tabPageAbout.PerformLayout();
            ((ISupportInitialize)pictureBoxLogo).EndInit();
            panelHeader.ResumeLayout(false);
            panelHeader.PerformLayout();
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
