namespace Lid57xHistoryExtractor.View
{
    partial class CSVSettingsForm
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CSVSettingsForm));
            this.MatchItemsCheck = new System.Windows.Forms.CheckBox();
            this.ExportColomnHeaderCheck = new System.Windows.Forms.CheckBox();
            this.ExportRowNoCheck = new System.Windows.Forms.CheckBox();
            this.MenuResultDecimalCheck = new System.Windows.Forms.CheckBox();
            this.EndLineTextBox = new System.Windows.Forms.TextBox();
            this.SeparatorTextBox = new System.Windows.Forms.TextBox();
            this.QuotedCheck = new System.Windows.Forms.CheckBox();
            this.EndOfLineLbl = new System.Windows.Forms.Label();
            this.SeperatorLbl = new System.Windows.Forms.Label();
            this.toolTips = new System.Windows.Forms.ToolTip(this.components);
            this.btnOk = new DevComponents.DotNetBar.ButtonX();
            this.btnCancel = new DevComponents.DotNetBar.ButtonX();
            this.groupPanel1 = new DevComponents.DotNetBar.Controls.GroupPanel();
            this.styleManager = new DevComponents.DotNetBar.StyleManager(this.components);
            this.groupPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // MatchItemsCheck
            // 
            resources.ApplyResources(this.MatchItemsCheck, "MatchItemsCheck");
            this.MatchItemsCheck.Name = "MatchItemsCheck";
            this.toolTips.SetToolTip(this.MatchItemsCheck, resources.GetString("MatchItemsCheck.ToolTip"));
            this.MatchItemsCheck.UseVisualStyleBackColor = true;
            // 
            // ExportColomnHeaderCheck
            // 
            resources.ApplyResources(this.ExportColomnHeaderCheck, "ExportColomnHeaderCheck");
            this.ExportColomnHeaderCheck.Name = "ExportColomnHeaderCheck";
            this.toolTips.SetToolTip(this.ExportColomnHeaderCheck, resources.GetString("ExportColomnHeaderCheck.ToolTip"));
            this.ExportColomnHeaderCheck.UseVisualStyleBackColor = true;
            // 
            // ExportRowNoCheck
            // 
            resources.ApplyResources(this.ExportRowNoCheck, "ExportRowNoCheck");
            this.ExportRowNoCheck.Name = "ExportRowNoCheck";
            this.toolTips.SetToolTip(this.ExportRowNoCheck, resources.GetString("ExportRowNoCheck.ToolTip"));
            this.ExportRowNoCheck.UseVisualStyleBackColor = true;
            // 
            // MenuResultDecimalCheck
            // 
            resources.ApplyResources(this.MenuResultDecimalCheck, "MenuResultDecimalCheck");
            this.MenuResultDecimalCheck.Name = "MenuResultDecimalCheck";
            this.toolTips.SetToolTip(this.MenuResultDecimalCheck, resources.GetString("MenuResultDecimalCheck.ToolTip"));
            this.MenuResultDecimalCheck.UseVisualStyleBackColor = true;
            // 
            // EndLineTextBox
            // 
            resources.ApplyResources(this.EndLineTextBox, "EndLineTextBox");
            this.EndLineTextBox.Name = "EndLineTextBox";
            this.toolTips.SetToolTip(this.EndLineTextBox, resources.GetString("EndLineTextBox.ToolTip"));
            // 
            // SeparatorTextBox
            // 
            resources.ApplyResources(this.SeparatorTextBox, "SeparatorTextBox");
            this.SeparatorTextBox.Name = "SeparatorTextBox";
            this.toolTips.SetToolTip(this.SeparatorTextBox, resources.GetString("SeparatorTextBox.ToolTip"));
            // 
            // QuotedCheck
            // 
            resources.ApplyResources(this.QuotedCheck, "QuotedCheck");
            this.QuotedCheck.Name = "QuotedCheck";
            this.toolTips.SetToolTip(this.QuotedCheck, resources.GetString("QuotedCheck.ToolTip"));
            this.QuotedCheck.UseVisualStyleBackColor = true;
            // 
            // EndOfLineLbl
            // 
            resources.ApplyResources(this.EndOfLineLbl, "EndOfLineLbl");
            this.EndOfLineLbl.Name = "EndOfLineLbl";
            // 
            // SeperatorLbl
            // 
            resources.ApplyResources(this.SeperatorLbl, "SeperatorLbl");
            this.SeperatorLbl.Name = "SeperatorLbl";
            // 
            // toolTips
            // 
            this.toolTips.IsBalloon = true;
            this.toolTips.ToolTipIcon = System.Windows.Forms.ToolTipIcon.Info;
            // 
            // btnOk
            // 
            this.btnOk.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnOk.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueWithBackground;
            this.btnOk.DialogResult = System.Windows.Forms.DialogResult.OK;
            resources.ApplyResources(this.btnOk, "btnOk");
            this.btnOk.Image = global::Lid57xHistoryExtractor.Properties.Resources.accept;
            this.btnOk.Name = "btnOk";
            this.btnOk.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnOk.Click += new System.EventHandler(this.OkBtn_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnCancel.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueWithBackground;
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            resources.ApplyResources(this.btnCancel, "btnCancel");
            this.btnCancel.Image = global::Lid57xHistoryExtractor.Properties.Resources.cancel;
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            // 
            // groupPanel1
            // 
            this.groupPanel1.CanvasColor = System.Drawing.SystemColors.Control;
            this.groupPanel1.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.groupPanel1.Controls.Add(this.QuotedCheck);
            this.groupPanel1.Controls.Add(this.ExportRowNoCheck);
            this.groupPanel1.Controls.Add(this.SeperatorLbl);
            this.groupPanel1.Controls.Add(this.EndOfLineLbl);
            this.groupPanel1.Controls.Add(this.SeparatorTextBox);
            this.groupPanel1.Controls.Add(this.MenuResultDecimalCheck);
            this.groupPanel1.Controls.Add(this.EndLineTextBox);
            this.groupPanel1.Controls.Add(this.ExportColomnHeaderCheck);
            this.groupPanel1.Controls.Add(this.MatchItemsCheck);
            resources.ApplyResources(this.groupPanel1, "groupPanel1");
            this.groupPanel1.Name = "groupPanel1";
            // 
            // 
            // 
            this.groupPanel1.Style.BackColor = System.Drawing.Color.Gainsboro;
            this.groupPanel1.Style.BackColor2 = System.Drawing.Color.Gainsboro;
            this.groupPanel1.Style.BackColorGradientAngle = 90;
            this.groupPanel1.Style.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanel1.Style.BorderBottomWidth = 1;
            this.groupPanel1.Style.BorderColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.groupPanel1.Style.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanel1.Style.BorderLeftWidth = 1;
            this.groupPanel1.Style.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanel1.Style.BorderRightWidth = 1;
            this.groupPanel1.Style.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanel1.Style.BorderTopWidth = 1;
            this.groupPanel1.Style.CornerDiameter = 4;
            this.groupPanel1.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.groupPanel1.Style.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
            this.groupPanel1.Style.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.groupPanel1.Style.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
            // 
            // 
            // 
            this.groupPanel1.StyleMouseDown.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            // 
            // 
            // 
            this.groupPanel1.StyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            // 
            // styleManager
            // 
            this.styleManager.ManagerStyle = DevComponents.DotNetBar.eStyle.Metro;
            this.styleManager.MetroColorParameters = new DevComponents.DotNetBar.Metro.ColorTables.MetroColorGeneratorParameters(System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224))))), System.Drawing.Color.FromArgb(((int)(((byte)(43)))), ((int)(((byte)(87)))), ((int)(((byte)(154))))));
            // 
            // CSVSettingsForm
            // 
            this.AcceptButton = this.btnOk;
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Gainsboro;
            this.CancelButton = this.btnCancel;
            this.ControlBox = false;
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnOk);
            this.Controls.Add(this.groupPanel1);
            this.DoubleBuffered = true;
            this.EnableGlass = false;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Name = "CSVSettingsForm";
            this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.CSVSettingsForm_FormClosed);
            this.Shown += new System.EventHandler(this.CSVSettingsForm_Shown);
            this.groupPanel1.ResumeLayout(false);
            this.groupPanel1.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion
        private System.Windows.Forms.Label EndOfLineLbl;
        private System.Windows.Forms.Label SeperatorLbl;
        private System.Windows.Forms.TextBox EndLineTextBox;
        private System.Windows.Forms.TextBox SeparatorTextBox;
        private System.Windows.Forms.CheckBox QuotedCheck;
        private System.Windows.Forms.CheckBox MenuResultDecimalCheck;
        private System.Windows.Forms.ToolTip toolTips;
        private System.Windows.Forms.CheckBox ExportRowNoCheck;
        private System.Windows.Forms.CheckBox MatchItemsCheck;
        private System.Windows.Forms.CheckBox ExportColomnHeaderCheck;
        private DevComponents.DotNetBar.StyleManager styleManager;
        private DevComponents.DotNetBar.ButtonX btnOk;
        private DevComponents.DotNetBar.ButtonX btnCancel;
        private DevComponents.DotNetBar.Controls.GroupPanel groupPanel1;
    }
}
