/*
 * A modal dialog for editing two boolean download options. The caller assigns the two properties,
 * and the Shown handler copies them into the checkboxes. The accept click copies the checkbox
 * states back into the fields. The buttons' DialogResult values close the dialog, and with
 * ControlBox off they are the only way out.
 */
using DevComponents.DotNetBar;
using Lid57xHistoryExtractor.Properties;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Lid57xHistoryExtractor.View
{
    public class DownloadSettingsForm : Office2007Form
    {
        private IContainer components = null;
        private CheckBox CompleteMenuCheck;
        private CheckBox MenuResultDecimalCheck;
        private ToolTip toolTips;
        private ButtonX btnAccept;
        private ButtonX btnCancel;
        private DevComponents.DotNetBar.Controls.GroupPanel groupSettings;
        /// <summary>
        /// This changes only when the accept button is clicked, so cancelling keeps the value the
        /// caller assigned.
        /// </summary>
        private bool bCompleteMenuFlow;
        private bool bMenuResultDecimal;

        public DownloadSettingsForm()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Assigning this after the form is shown does not update the checkbox, because the copy
        /// happens only in the Shown handler.
        /// </summary>
        public bool CompleteMenuFlow
        {
            get { return bCompleteMenuFlow; }
            set { bCompleteMenuFlow = value; }
        }

        public bool MenuResultDecimal
        {
            get { return bMenuResultDecimal; }
            set { bMenuResultDecimal = value; }
        }

        /// <summary>
        /// Load values before displaying the form
        /// </summary>
        /// <param name="sender">Source of the event</param>
        /// <param name="e">Event data</param>
        private void DownloadSettingsForm_Shown(object sender, EventArgs e)
        {
            // Load controls
            CompleteMenuCheck.Checked = bCompleteMenuFlow;
            // This runs on Shown rather than in the constructor, so values assigned through the
            // properties after construction still appear in the checkboxes.
            MenuResultDecimalCheck.Checked = bMenuResultDecimal;
        }

        /// <summary>
        /// Save user changes
        /// </summary>
        /// <param name="sender">Source of the event</param>
        /// <param name="e">Event data</param>
        private void OkBtn_Click(object sender, EventArgs e)
        {
            // Save controls
            bCompleteMenuFlow = CompleteMenuCheck.Checked;
            // btnCancel has no Click handler, so cancelling leaves both fields as they were before
            // the dialog opened.
            bMenuResultDecimal = MenuResultDecimalCheck.Checked;
        }

        /// <summary>
        /// Dispose of object resources
        /// </summary>
        /// <param name="disposing">true to release both managed and unmanaged resources; false to release only unmanaged resources.</param>
        protected override void Dispose(bool disposing)
        {
            // components only holds toolTips; the child controls are disposed through the base
            // form.
            if (disposing && (components != null)) components.Dispose();
            base.Dispose(disposing);
        }

        /// <summary>
        /// This custom code is created by the Windows Forms Designer.
        /// Do not change this method's contents with a code editor.
        /// Instead, use apply localizations from FormsLocalization tool.
        /// </summary>
        private void InitializeComponent()
        {
            // Init components
            this.components = new System.ComponentModel.Container();
            this.MenuResultDecimalCheck = new System.Windows.Forms.CheckBox();
            this.CompleteMenuCheck = new System.Windows.Forms.CheckBox();
            this.toolTips = new System.Windows.Forms.ToolTip(this.components);
            this.btnAccept = new DevComponents.DotNetBar.ButtonX();
            this.btnCancel = new DevComponents.DotNetBar.ButtonX();
            this.groupSettings = new DevComponents.DotNetBar.Controls.GroupPanel();
            this.groupSettings.SuspendLayout();
            this.SuspendLayout();
            //
            // Res.
            //
            System.ComponentModel.ComponentResourceManager resources = new ComponentResourceManager(typeof(DownloadSettingsForm));

            //
            // MenuResultDecimalCheck
            //
            resources.ApplyResources(this.MenuResultDecimalCheck, "MenuResultDecimalCheck");
            this.MenuResultDecimalCheck.Name = "MenuResultDecimalCheck";
            this.toolTips.SetToolTip(this.MenuResultDecimalCheck, resources.GetString("MenuResultDecimalCheck.ToolTip"));
            this.MenuResultDecimalCheck.UseVisualStyleBackColor = true;
            //
            // CompleteMenuCheck
            //
            resources.ApplyResources(this.CompleteMenuCheck, "CompleteMenuCheck");
            this.CompleteMenuCheck.Name = "CompleteMenuCheck";
            this.toolTips.SetToolTip(this.CompleteMenuCheck, resources.GetString("CompleteMenuCheck.ToolTip"));
            this.CompleteMenuCheck.UseVisualStyleBackColor = true;
            //
            // toolTips
            //
            this.toolTips.IsBalloon = true;
            this.toolTips.ToolTipIcon = System.Windows.Forms.ToolTipIcon.Info;
            //
            // btnAccept
            //
            this.btnAccept.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnAccept.ColorTable = DevComponents.DotNetBar.eButtonColor.Office2007WithBackground;
            this.btnAccept.DialogResult = System.Windows.Forms.DialogResult.OK;
            resources.ApplyResources(this.btnAccept, "btnAccept");
            this.btnAccept.Image = Properties.Resources.accept;
            this.btnAccept.Name = "btnAccept";
            this.btnAccept.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnAccept.Click += new System.EventHandler(this.OkBtn_Click);
            //
            // btnCancel
            //
            this.btnCancel.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnCancel.ColorTable = DevComponents.DotNetBar.eButtonColor.Office2007WithBackground;
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            resources.ApplyResources(this.btnCancel, "btnCancel");
            this.btnCancel.Image = Properties.Resources.cancel;
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            //
            // groupSettings
            //
            this.groupSettings.CanvasColor = System.Drawing.SystemColors.Control;
            this.groupSettings.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.groupSettings.Controls.Add(this.MenuResultDecimalCheck);
            this.groupSettings.Controls.Add(this.CompleteMenuCheck);
            resources.ApplyResources(this.groupSettings, "groupSettings");
            this.groupSettings.Name = "groupSettings";
            this.groupSettings.Style.BackColor = System.Drawing.Color.Gainsboro;
            this.groupSettings.Style.BackColor2 = System.Drawing.Color.Gainsboro;
            this.groupSettings.Style.BackColorGradientAngle = 90;
            this.groupSettings.Style.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupSettings.Style.BorderBottomWidth = 1;
            this.groupSettings.Style.BorderColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.groupSettings.Style.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupSettings.Style.BorderLeftWidth = 1;
            this.groupSettings.Style.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupSettings.Style.BorderRightWidth = 1;
            this.groupSettings.Style.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupSettings.Style.BorderTopWidth = 1;
            this.groupSettings.Style.CornerDiameter = 4;
            this.groupSettings.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.groupSettings.Style.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
            this.groupSettings.Style.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.groupSettings.Style.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
            this.groupSettings.StyleMouseDown.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.groupSettings.StyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            //
            // DownloadSettingsForm
            //
            this.AcceptButton = this.btnAccept;
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Gainsboro;
            this.CancelButton = this.btnCancel;
            this.ControlBox = false;
            this.Controls.Add(this.btnAccept);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.groupSettings);
            this.DoubleBuffered = true;
            this.EnableGlass = false;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Name = "DownloadSettingsForm";
            this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
            this.Shown += new System.EventHandler(this.DownloadSettingsForm_Shown);
            this.groupSettings.ResumeLayout(false);
            this.ResumeLayout(false);

        }

    }
}
