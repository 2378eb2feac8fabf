namespace Lid57xHistoryExtractor.View
{
    partial class MainForm
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MainForm));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            this.saveCSVFileDialog = new System.Windows.Forms.SaveFileDialog();
            this.toolTips = new System.Windows.Forms.ToolTip(this.components);
            this.RowMenuStrip = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.DeleteRowMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.DataGridViewMenuStrip = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.ClearTableMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.dataGridView = new Lid57xHistoryExtractor.Controls.HistoryDataGridView();
            this.mainRibbonControl = new CysavexIdTemplate.Controls.CysavexIdRibbonControl();
            this.ribbonPanelHistory = new DevComponents.DotNetBar.RibbonPanel();
            this.ribbonBarTableData = new DevComponents.DotNetBar.RibbonBar();
            this.btnClearTable = new DevComponents.DotNetBar.ButtonItem();
            this.btnSelectColumns = new DevComponents.DotNetBar.ButtonItem();
            this.ribbonBarReaderHistory = new DevComponents.DotNetBar.RibbonBar();
            this.btnDownloadHistory = new DevComponents.DotNetBar.ButtonItem();
            this.btnSaveHistory = new DevComponents.DotNetBar.ButtonItem();
            this.btnClearHistory = new DevComponents.DotNetBar.ButtonItem();
            this.fileRibbonTab = new DevComponents.DotNetBar.ApplicationButton();
            this.itemContainer3 = new DevComponents.DotNetBar.ItemContainer();
            this.buttonItem3 = new DevComponents.DotNetBar.ButtonItem();
            this.buttonItem4 = new DevComponents.DotNetBar.ButtonItem();
            this.ribbontabHistory = new DevComponents.DotNetBar.RibbonTabItem();
            this.btnSettings = new DevComponents.DotNetBar.ButtonItem();
            this.btnDownloadSettings = new DevComponents.DotNetBar.ButtonItem();
            this.btnCsvExportSettings = new DevComponents.DotNetBar.ButtonItem();
            this.btnReaderSettings = new DevComponents.DotNetBar.ButtonItem();
            this.btnEnableSaveMode = new DevComponents.DotNetBar.ButtonItem();
            this.btnDisableSaveMode = new DevComponents.DotNetBar.ButtonItem();
            this.btnSetDateTime = new DevComponents.DotNetBar.ButtonItem();
            this.btnAbout = new DevComponents.DotNetBar.ButtonItem();
            this.qatCustomizeItem1 = new DevComponents.DotNetBar.QatCustomizeItem();
            this.progressDownloading = new DevComponents.DotNetBar.Controls.ProgressBarX();
            this.pnlDownloading = new DevComponents.DotNetBar.PanelEx();
            this.lblDownloadProgress = new DevComponents.DotNetBar.LabelX();
            this.lblDownloading = new DevComponents.DotNetBar.LabelX();
            this.menuHistoryBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.menuHistorydataset = new MenuHistorydataset();
            this.styleManager = new DevComponents.DotNetBar.StyleManager(this.components);
            this.RowMenuStrip.SuspendLayout();
            this.DataGridViewMenuStrip.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView)).BeginInit();
            this.mainRibbonControl.SuspendLayout();
            this.ribbonPanelHistory.SuspendLayout();
            this.pnlDownloading.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.menuHistoryBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.menuHistorydataset)).BeginInit();
            this.SuspendLayout();
            // 
            // saveCSVFileDialog
            // 
            resources.ApplyResources(this.saveCSVFileDialog, "saveCSVFileDialog");
            this.saveCSVFileDialog.FileOk += new System.ComponentModel.CancelEventHandler(this.SaveFileDialogFileOk);
            // 
            // toolTips
            // 
            this.toolTips.AutomaticDelay = 1000;
            this.toolTips.IsBalloon = true;
            this.toolTips.ToolTipIcon = System.Windows.Forms.ToolTipIcon.Info;
            // 
            // RowMenuStrip
            // 
            this.RowMenuStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.DeleteRowMenuItem});
            this.RowMenuStrip.LayoutStyle = System.Windows.Forms.ToolStripLayoutStyle.Table;
            this.RowMenuStrip.Name = "ColumnMenuStrip";
            resources.ApplyResources(this.RowMenuStrip, "RowMenuStrip");
            // 
            // DeleteRowMenuItem
            // 
            this.DeleteRowMenuItem.Name = "DeleteRowMenuItem";
            resources.ApplyResources(this.DeleteRowMenuItem, "DeleteRowMenuItem");
            this.DeleteRowMenuItem.Click += new System.EventHandler(this.DeleteRowButtonClicked);
            // 
            // DataGridViewMenuStrip
            // 
            this.DataGridViewMenuStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.ClearTableMenuItem});
            this.DataGridViewMenuStrip.LayoutStyle = System.Windows.Forms.ToolStripLayoutStyle.Table;
            this.DataGridViewMenuStrip.Name = "ColumnMenuStrip";
            resources.ApplyResources(this.DataGridViewMenuStrip, "DataGridViewMenuStrip");
            // 
            // ClearTableMenuItem
            // 
            this.ClearTableMenuItem.Name = "ClearTableMenuItem";
            resources.ApplyResources(this.ClearTableMenuItem, "ClearTableMenuItem");
            this.ClearTableMenuItem.Click += new System.EventHandler(this.ClearTableClicked);
            // 
            // dataGridView
            // 
            this.dataGridView.AllowUserToAddRows = false;
            this.dataGridView.AllowUserToDeleteRows = false;
            this.dataGridView.AllowUserToResizeColumns = false;
            this.dataGridView.AllowUserToResizeRows = false;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.FromArgb(255, 220, 220);
            this.dataGridView.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.dataGridView.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dataGridView.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.AllCells;
            this.dataGridView.BackgroundColor = System.Drawing.Color.DimGray;
            this.dataGridView.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            resources.ApplyResources(this.dataGridView, "dataGridView");
            this.dataGridView.Name = "dataGridView";
            this.dataGridView.ReadOnly = true;
            this.dataGridView.RowHeadersVisible = false;
            this.dataGridView.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dataGridView.ShowCellErrors = false;
            this.dataGridView.ShowCellToolTips = false;
            this.dataGridView.ShowEditingIcon = false;
            this.dataGridView.ShowRowErrors = false;
            this.dataGridView.RowsAdded += new System.Windows.Forms.DataGridViewRowsAddedEventHandler(this.RowsAdded);
            this.dataGridView.RowsRemoved += new System.Windows.Forms.DataGridViewRowsRemovedEventHandler(this.RowsRemoved);
            this.dataGridView.MouseClick += new System.Windows.Forms.MouseEventHandler(this.DataGridViewClicked);
            // 
            // mainRibbonControl
            // 
            this.mainRibbonControl.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.mainRibbonControl.CaptionVisible = true;
            this.mainRibbonControl.Controls.Add(this.ribbonPanelHistory);
            resources.ApplyResources(this.mainRibbonControl, "mainRibbonControl");
            this.mainRibbonControl.Items.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.fileRibbonTab,
            this.ribbontabHistory,
            this.btnSettings});
            this.mainRibbonControl.KeyTipsFont = new System.Drawing.Font("Tahoma", 7F);
            this.mainRibbonControl.Languages = new string[] {
        "en-GB",
        "nl-NL"};
            this.mainRibbonControl.Name = "mainRibbonControl";
            this.mainRibbonControl.QuickToolbarItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.qatCustomizeItem1});
            this.mainRibbonControl.ShowLogo = true;
            this.mainRibbonControl.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.mainRibbonControl.SystemText.MaximizeRibbonText = resources.GetString("mainRibbonControl.SystemText.MaximizeRibbonText");
            this.mainRibbonControl.SystemText.MinimizeRibbonText = resources.GetString("mainRibbonControl.SystemText.MinimizeRibbonText");
            this.mainRibbonControl.SystemText.QatAddItemText = resources.GetString("mainRibbonControl.SystemText.QatAddItemText");
            this.mainRibbonControl.SystemText.QatCustomizeMenuLabel = resources.GetString("mainRibbonControl.SystemText.QatCustomizeMenuLabel");
            this.mainRibbonControl.SystemText.QatCustomizeText = resources.GetString("mainRibbonControl.SystemText.QatCustomizeText");
            this.mainRibbonControl.SystemText.QatDialogAddButton = resources.GetString("mainRibbonControl.SystemText.QatDialogAddButton");
            this.mainRibbonControl.SystemText.QatDialogCancelButton = resources.GetString("mainRibbonControl.SystemText.QatDialogCancelButton");
            this.mainRibbonControl.SystemText.QatDialogCaption = resources.GetString("mainRibbonControl.SystemText.QatDialogCaption");
            this.mainRibbonControl.SystemText.QatDialogCategoriesLabel = resources.GetString("mainRibbonControl.SystemText.QatDialogCategoriesLabel");
            this.mainRibbonControl.SystemText.QatDialogOkButton = resources.GetString("mainRibbonControl.SystemText.QatDialogOkButton");
            this.mainRibbonControl.SystemText.QatDialogPlacementCheckbox = resources.GetString("mainRibbonControl.SystemText.QatDialogPlacementCheckbox");
            this.mainRibbonControl.SystemText.QatDialogRemoveButton = resources.GetString("mainRibbonControl.SystemText.QatDialogRemoveButton");
            this.mainRibbonControl.SystemText.QatPlaceAboveRibbonText = resources.GetString("mainRibbonControl.SystemText.QatPlaceAboveRibbonText");
            this.mainRibbonControl.SystemText.QatPlaceBelowRibbonText = resources.GetString("mainRibbonControl.SystemText.QatPlaceBelowRibbonText");
            this.mainRibbonControl.SystemText.QatRemoveItemText = resources.GetString("mainRibbonControl.SystemText.QatRemoveItemText");
            this.mainRibbonControl.TabGroupHeight = 14;
            this.mainRibbonControl.LanguageButtonClick += new CysavexFormsLocalization.Controls.LanguagesRibbonControl.LanguageEventHandler(this.mainRibbonControl_LanguageButtonClick);
            // 
            // ribbonPanelHistory
            // 
            this.ribbonPanelHistory.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.ribbonPanelHistory.Controls.Add(this.ribbonBarTableData);
            this.ribbonPanelHistory.Controls.Add(this.ribbonBarReaderHistory);
            resources.ApplyResources(this.ribbonPanelHistory, "ribbonPanelHistory");
            this.ribbonPanelHistory.Name = "ribbonPanelHistory";
            this.ribbonPanelHistory.StretchLastRibbonBar = true;
            this.ribbonPanelHistory.Style.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.ribbonPanelHistory.StyleMouseDown.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.ribbonPanelHistory.StyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            // 
            // ribbonBarTableData
            // 
            this.ribbonBarTableData.AutoOverflowEnabled = true;
            this.ribbonBarTableData.BackgroundMouseOverStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.ribbonBarTableData.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.ribbonBarTableData.ContainerControlProcessDialogKey = true;
            resources.ApplyResources(this.ribbonBarTableData, "ribbonBarTableData");
            this.ribbonBarTableData.Items.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.btnClearTable,
            this.btnSelectColumns});
            this.ribbonBarTableData.LicenseKey = "F962CEC7-CD8F-4911-A9E9-CAB39962FC1F";
            this.ribbonBarTableData.Name = "ribbonBarTableData";
            this.ribbonBarTableData.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.ribbonBarTableData.TitleStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.ribbonBarTableData.TitleStyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            // 
            // btnClearTable
            // 
            this.btnClearTable.FixedSize = new System.Drawing.Size(80, 96);
            this.btnClearTable.Image = Lid57xHistoryExtractor.Properties.Resources.clear_table;
            this.btnClearTable.ImagePosition = DevComponents.DotNetBar.eImagePosition.Top;
            this.btnClearTable.Name = "btnClearTable";
            this.btnClearTable.SubItemsExpandWidth = 14;
            resources.ApplyResources(this.btnClearTable, "btnClearTable");
            this.btnClearTable.Click += new System.EventHandler(this.ClearTableClicked);
            // 
            // btnSelectColumns
            // 
            this.btnSelectColumns.AutoExpandOnClick = true;
            this.btnSelectColumns.FixedSize = new System.Drawing.Size(80, 96);
            this.btnSelectColumns.Image = Lid57xHistoryExtractor.Properties.Resources.edit_hide_list;
            this.btnSelectColumns.ImagePosition = DevComponents.DotNetBar.eImagePosition.Top;
            this.btnSelectColumns.Name = "btnSelectColumns";
            this.btnSelectColumns.SubItemsExpandWidth = 14;
            resources.ApplyResources(this.btnSelectColumns, "btnSelectColumns");
            // 
            // ribbonBarReaderHistory
            // 
            this.ribbonBarReaderHistory.AutoOverflowEnabled = true;
            this.ribbonBarReaderHistory.BackgroundMouseOverStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.ribbonBarReaderHistory.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.ribbonBarReaderHistory.ContainerControlProcessDialogKey = true;
            resources.ApplyResources(this.ribbonBarReaderHistory, "ribbonBarReaderHistory");
            this.ribbonBarReaderHistory.Items.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.btnDownloadHistory,
            this.btnSaveHistory,
            this.btnClearHistory});
            this.ribbonBarReaderHistory.LicenseKey = "F962CEC7-CD8F-4911-A9E9-CAB39962FC1F";
            this.ribbonBarReaderHistory.Name = "ribbonBarReaderHistory";
            this.ribbonBarReaderHistory.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.ribbonBarReaderHistory.TitleStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.ribbonBarReaderHistory.TitleStyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            // 
            // btnDownloadHistory
            // 
            this.btnDownloadHistory.FixedSize = new System.Drawing.Size(80, 96);
            this.btnDownloadHistory.Image = Lid57xHistoryExtractor.Properties.Resources.download;
            this.btnDownloadHistory.ImagePosition = DevComponents.DotNetBar.eImagePosition.Top;
            this.btnDownloadHistory.Name = "btnDownloadHistory";
            this.btnDownloadHistory.SubItemsExpandWidth = 14;
            resources.ApplyResources(this.btnDownloadHistory, "btnDownloadHistory");
            this.btnDownloadHistory.Click += new System.EventHandler(this.DownloadHistoryClicked);
            // 
            // btnSaveHistory
            // 
            this.btnSaveHistory.Enabled = false;
            this.btnSaveHistory.FixedSize = new System.Drawing.Size(80, 96);
            this.btnSaveHistory.Image = Lid57xHistoryExtractor.Properties.Resources.save;
            this.btnSaveHistory.ImagePosition = DevComponents.DotNetBar.eImagePosition.Top;
            this.btnSaveHistory.Name = "btnSaveHistory";
            this.btnSaveHistory.SubItemsExpandWidth = 14;
            resources.ApplyResources(this.btnSaveHistory, "btnSaveHistory");
            this.btnSaveHistory.Click += new System.EventHandler(this.SaveButtonClicked);
            // 
            // btnClearHistory
            // 
            this.btnClearHistory.FixedSize = new System.Drawing.Size(80, 96);
            this.btnClearHistory.Image = Lid57xHistoryExtractor.Properties.Resources.clear_handheld_reader;
            this.btnClearHistory.ImagePosition = DevComponents.DotNetBar.eImagePosition.Top;
            this.btnClearHistory.Name = "btnClearHistory";
            this.btnClearHistory.SubItemsExpandWidth = 14;
            resources.ApplyResources(this.btnClearHistory, "btnClearHistory");
            this.btnClearHistory.Click += new System.EventHandler(this.ClearReaderHistoryClicked);
            // 
            // fileRibbonTab
            // 
            this.fileRibbonTab.AutoExpandOnClick = true;
            this.fileRibbonTab.CanCustomize = false;
            this.fileRibbonTab.HotTrackingStyle = DevComponents.DotNetBar.eHotTrackingStyle.Image;
            this.fileRibbonTab.Image = ((System.Drawing.Image)(resources.GetObject("fileRibbonTab.Image")));
            this.fileRibbonTab.ImageFixedSize = new System.Drawing.Size(16, 16);
            this.fileRibbonTab.ImagePaddingHorizontal = 0;
            this.fileRibbonTab.ImagePaddingVertical = 0;
            this.fileRibbonTab.Name = "fileRibbonTab";
            this.fileRibbonTab.ShowSubItems = false;
            this.fileRibbonTab.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.itemContainer3});
            resources.ApplyResources(this.fileRibbonTab, "fileRibbonTab");
            // 
            // itemContainer3
            // 
            this.itemContainer3.BackgroundStyle.Class = "RibbonFileMenuColumnOneContainer";
            this.itemContainer3.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.itemContainer3.LayoutOrientation = DevComponents.DotNetBar.eOrientation.Vertical;
            this.itemContainer3.MinimumSize = new System.Drawing.Size(120, 0);
            this.itemContainer3.Name = "itemContainer3";
            this.itemContainer3.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.buttonItem3,
            this.buttonItem4});
            this.itemContainer3.TitleStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            // 
            // buttonItem3
            // 
            this.buttonItem3.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.buttonItem3.Image = Lid57xHistoryExtractor.Properties.Resources.save;
            this.buttonItem3.ImageFixedSize = new System.Drawing.Size(32, 32);
            this.buttonItem3.Name = "buttonItem3";
            this.buttonItem3.SubItemsExpandWidth = 24;
            resources.ApplyResources(this.buttonItem3, "buttonItem3");
            this.buttonItem3.Click += new System.EventHandler(this.SaveButtonClicked);
            // 
            // buttonItem4
            // 
            this.buttonItem4.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.buttonItem4.Image = Lid57xHistoryExtractor.Properties.Resources.exit_round;
            this.buttonItem4.ImageFixedSize = new System.Drawing.Size(32, 32);
            this.buttonItem4.Name = "buttonItem4";
            this.buttonItem4.SubItemsExpandWidth = 24;
            resources.ApplyResources(this.buttonItem4, "buttonItem4");
            this.buttonItem4.Click += new System.EventHandler(this.ExitButtonClicked);
            // 
            // ribbontabHistory
            // 
            this.ribbontabHistory.Checked = true;
            this.ribbontabHistory.Name = "ribbontabHistory";
            this.ribbontabHistory.Panel = this.ribbonPanelHistory;
            resources.ApplyResources(this.ribbontabHistory, "ribbontabHistory");
            // 
            // btnSettings
            // 
            this.btnSettings.AutoExpandOnClick = true;
            this.btnSettings.ItemAlignment = DevComponents.DotNetBar.eItemAlignment.Far;
            this.btnSettings.Name = "btnSettings";
            this.btnSettings.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.btnDownloadSettings,
            this.btnCsvExportSettings,
            this.btnReaderSettings,
            this.btnAbout});
            resources.ApplyResources(this.btnSettings, "btnSettings");
            // 
            // btnDownloadSettings
            // 
            this.btnDownloadSettings.Image = Lid57xHistoryExtractor.Properties.Resources.download;
            this.btnDownloadSettings.ImageFixedSize = new System.Drawing.Size(24, 24);
            this.btnDownloadSettings.Name = "btnDownloadSettings";
            resources.ApplyResources(this.btnDownloadSettings, "btnDownloadSettings");
            this.btnDownloadSettings.Click += new System.EventHandler(this.DownloadSettingsClicked);
            // 
            // btnCsvExportSettings
            // 
            this.btnCsvExportSettings.Image = Lid57xHistoryExtractor.Properties.Resources.gear;
            this.btnCsvExportSettings.ImageFixedSize = new System.Drawing.Size(24, 24);
            this.btnCsvExportSettings.Name = "btnCsvExportSettings";
            resources.ApplyResources(this.btnCsvExportSettings, "btnCsvExportSettings");
            this.btnCsvExportSettings.Click += new System.EventHandler(this.CsvSettingsButtonClicked);
            // 
            // btnReaderSettings
            // 
            this.btnReaderSettings.Image = Lid57xHistoryExtractor.Properties.Resources.handheld_reader;
            this.btnReaderSettings.ImageFixedSize = new System.Drawing.Size(24, 24);
            this.btnReaderSettings.Name = "btnReaderSettings";
            this.btnReaderSettings.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.btnEnableSaveMode,
            this.btnDisableSaveMode,
            this.btnSetDateTime});
            resources.ApplyResources(this.btnReaderSettings, "btnReaderSettings");
            // 
            // btnEnableSaveMode
            // 
            this.btnEnableSaveMode.Name = "btnEnableSaveMode";
            resources.ApplyResources(this.btnEnableSaveMode, "btnEnableSaveMode");
            this.btnEnableSaveMode.Click += new System.EventHandler(this.EnableSaveModeButtonClicked);
            // 
            // btnDisableSaveMode
            // 
            this.btnDisableSaveMode.Name = "btnDisableSaveMode";
            resources.ApplyResources(this.btnDisableSaveMode, "btnDisableSaveMode");
            this.btnDisableSaveMode.Click += new System.EventHandler(this.DisableSaveModeButtonClicked);
            // 
            // btnSetDateTime
            // 
            this.btnSetDateTime.Name = "btnSetDateTime";
            resources.ApplyResources(this.btnSetDateTime, "btnSetDateTime");
            this.btnSetDateTime.Click += new System.EventHandler(this.SetDateTimeButtonClicked);
            // 
            // btnAbout
            // 
            this.btnAbout.Image = Lid57xHistoryExtractor.Properties.Resources.about;
            this.btnAbout.ImageFixedSize = new System.Drawing.Size(24, 24);
            this.btnAbout.Name = "btnAbout";
            resources.ApplyResources(this.btnAbout, "btnAbout");
            this.btnAbout.Click += new System.EventHandler(this.AboutButtonClicked);
            // 
            // qatCustomizeItem1
            // 
            this.qatCustomizeItem1.Name = "qatCustomizeItem1";
            // 
            // progressDownloading
            // 
            this.progressDownloading.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            resources.ApplyResources(this.progressDownloading, "progressDownloading");
            this.progressDownloading.MarqueeAnimationSpeed = 33;
            this.progressDownloading.Name = "progressDownloading";
            // 
            // pnlDownloading
            // 
            this.pnlDownloading.CanvasColor = System.Drawing.SystemColors.Control;
            this.pnlDownloading.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.pnlDownloading.Controls.Add(this.lblDownloadProgress);
            this.pnlDownloading.Controls.Add(this.lblDownloading);
            this.pnlDownloading.Controls.Add(this.progressDownloading);
            resources.ApplyResources(this.pnlDownloading, "pnlDownloading");
            this.pnlDownloading.Name = "pnlDownloading";
            this.pnlDownloading.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.pnlDownloading.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.pnlDownloading.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.pnlDownloading.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.pnlDownloading.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.pnlDownloading.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.pnlDownloading.Style.GradientAngle = 90;
            // 
            // lblDownloadProgress
            // 
            this.lblDownloadProgress.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            resources.ApplyResources(this.lblDownloadProgress, "lblDownloadProgress");
            this.lblDownloadProgress.Name = "lblDownloadProgress";
            this.lblDownloadProgress.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // lblDownloading
            // 
            this.lblDownloading.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            resources.ApplyResources(this.lblDownloading, "lblDownloading");
            this.lblDownloading.Name = "lblDownloading";
            // 
            // menuHistoryBindingSource
            // 
            this.menuHistoryBindingSource.DataMember = "MenuHistory";
            this.menuHistoryBindingSource.DataSource = this.menuHistorydataset;
            // 
            // menuHistorydataset
            // 
            this.menuHistorydataset.DataSetName = "MenuHistorydataset";
            this.menuHistorydataset.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // styleManager
            // 
            this.styleManager.ManagerStyle = DevComponents.DotNetBar.eStyle.Office2010Black;
            this.styleManager.MetroColorParameters = new DevComponents.DotNetBar.Metro.ColorTables.MetroColorGeneratorParameters(System.Drawing.Color.FromArgb(224, 224, 224), System.Drawing.Color.FromArgb(43, 87, 154));
            // 
            // MainForm
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(216, 228, 248);
            this.Controls.Add(this.pnlDownloading);
            this.Controls.Add(this.dataGridView);
            this.Controls.Add(this.mainRibbonControl);
            this.EnableGlass = false;
            this.Name = "MainForm";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.MainFormClosing);
            this.RowMenuStrip.ResumeLayout(false);
            this.DataGridViewMenuStrip.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView)).EndInit();
            this.mainRibbonControl.ResumeLayout(false);
            this.mainRibbonControl.PerformLayout();
            this.ribbonPanelHistory.ResumeLayout(false);
            this.pnlDownloading.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.menuHistoryBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.menuHistorydataset)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.SaveFileDialog saveCSVFileDialog;
        private System.Windows.Forms.ToolTip toolTips;
        private System.Windows.Forms.ContextMenuStrip RowMenuStrip;
        private System.Windows.Forms.ToolStripMenuItem DeleteRowMenuItem;
        private System.Windows.Forms.ContextMenuStrip DataGridViewMenuStrip;
        private System.Windows.Forms.ToolStripMenuItem ClearTableMenuItem;
        private MenuHistorydataset menuHistorydataset;
        private Lid57xHistoryExtractor.Controls.HistoryDataGridView dataGridView;
        private System.Windows.Forms.BindingSource menuHistoryBindingSource;
        private CysavexIdTemplate.Controls.CysavexIdRibbonControl mainRibbonControl;
        private DevComponents.DotNetBar.ApplicationButton fileRibbonTab;
        private DevComponents.DotNetBar.QatCustomizeItem qatCustomizeItem1;
        private DevComponents.DotNetBar.StyleManager styleManager;
        private DevComponents.DotNetBar.RibbonPanel ribbonPanelHistory;
        private DevComponents.DotNetBar.RibbonBar ribbonBarReaderHistory;
        private DevComponents.DotNetBar.RibbonTabItem ribbontabHistory;
        private DevComponents.DotNetBar.RibbonBar ribbonBarTableData;
        private DevComponents.DotNetBar.ButtonItem btnClearTable;
        private DevComponents.DotNetBar.ButtonItem btnDownloadHistory;
        private DevComponents.DotNetBar.ButtonItem btnSaveHistory;
        private DevComponents.DotNetBar.ButtonItem btnClearHistory;
        private DevComponents.DotNetBar.ButtonItem btnSettings;
        private DevComponents.DotNetBar.ButtonItem btnCsvExportSettings;
        private DevComponents.DotNetBar.ButtonItem btnDownloadSettings;
        private DevComponents.DotNetBar.ButtonItem btnReaderSettings;
        private DevComponents.DotNetBar.ButtonItem btnEnableSaveMode;
        private DevComponents.DotNetBar.ButtonItem btnDisableSaveMode;
        private DevComponents.DotNetBar.ButtonItem btnSetDateTime;
        private DevComponents.DotNetBar.ItemContainer itemContainer3;
        private DevComponents.DotNetBar.ButtonItem buttonItem3;
        private DevComponents.DotNetBar.ButtonItem buttonItem4;
        private DevComponents.DotNetBar.ButtonItem btnAbout;
        private DevComponents.DotNetBar.Controls.ProgressBarX progressDownloading;
        private DevComponents.DotNetBar.PanelEx pnlDownloading;
        private DevComponents.DotNetBar.LabelX lblDownloadProgress;
        private DevComponents.DotNetBar.LabelX lblDownloading;
        private DevComponents.DotNetBar.ButtonItem btnSelectColumns;
    }
}
