using DevExpress.XtraEditors;
using DevExpress.XtraLayout;
using DevExpress.XtraLayout.Utils;
using Gartetix.GartetixX.Localization;
using Gartetix.GartetixX.Message.Properties;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;


namespace Gartetix.GartetixX.Message
{
    public partial class MessageDialogForm : XtraForm
    {
        private enum ButtonAction
        {
            Cancel,
            Ok,
            None
        }

        private XtraForm _ParentForm;
        private int _lastMessage;
        private bool _flashing;
        private int controlCounter;
        private BaseLayoutItem lastItem;

        public MessageDialogForm(XtraForm aParentForm, string aText, string aCaption)
        {

            InitializeComponent();

            Load += MessageDialogForm_Load;

            BackColor = GartetixColors.MessageDialogBackground;

            _ParentForm = aParentForm;
            if (_ParentForm == null)
            {
                _ParentForm = Application.OpenForms.Count > 0 ? Application.OpenForms[0] as XtraForm : null;
            }

            layoutControlItemIcon.Visibility = LayoutVisibility.Never;

            if (string.IsNullOrEmpty(aCaption))
            {
                labelCaption.Visibility = LayoutVisibility.Never;
            }
            else
            {
                labelCaption.Visibility = LayoutVisibility.Always;
                labelCaption.Text = aCaption;
            }


            labelText.Text = aText;

            InitializeLanguage();
        }

        private void MessageDialogForm_Load(object sender, EventArgs e)
        {

            AutosizeUI();

            if (_ParentForm != null)
            {
                RePosition();
            }
            else
            {
                StartPosition = FormStartPosition.CenterParent;
            }

        }

        private void InitializeLanguage()

        {
            simpleButtonIgnore.Text = ProLocalization.resMan.GetString("ButtonIgnore");
            simpleButtonRetry.Text = ProLocalization.resMan.GetString("ButtonRetry");
            simpleButtonCancel.Text = ProLocalization.resMan.GetString("ButtonCancel");
            simpleButtonOk.Text = ProLocalization.resMan.GetString("ButtonOK");
            simpleButtonNo.Text = ProLocalization.resMan.GetString("ButtonNo");
            simpleButtonYes.Text = ProLocalization.resMan.GetString("ButtonYes");
            simpleButtonAbort.Text = ProLocalization.resMan.GetString("ButtonAbort");
        }

        public MessageDialogForm(XtraForm aParentForm, string aText) : this(aParentForm, aText, "")
        {
        }
        public MessageDialogForm(XtraForm aParentForm, string aText, string aCaption, MessageBoxButtons aButtons) : this(aParentForm, aText, aCaption)
        {
            EmptySpaceItem emptySpace = new EmptySpaceItem();
            layoutControlMain.Root.AddItem(emptySpace);
            lastItem = emptySpace;

            switch (aButtons)
            {
                case MessageBoxButtons.AbortRetryIgnore:

                    layoutControlItemButtonIgnore.Visibility = LayoutVisibility.Always;
                    layoutControlItemButtonRetry.Visibility = LayoutVisibility.Always;
                    layoutControlItemButtonAbort.Visibility = LayoutVisibility.Always;
                    layoutControlItemButtonRetry.Selected = true;
                    break;

                case MessageBoxButtons.OK:
                    layoutControlItemButtonOk.Visibility = LayoutVisibility.Always;
                    layoutControlItemButtonOk.Selected = true;
                    break;

                case MessageBoxButtons.OKCancel:
                    layoutControlItemButtonCancel.Visibility = LayoutVisibility.Always;
                    layoutControlItemButtonOk.Visibility = LayoutVisibility.Always;
                    layoutControlItemButtonCancel.Selected = true;
                    break;

                case MessageBoxButtons.RetryCancel:
                    layoutControlItemButtonCancel.Visibility = LayoutVisibility.Always;
                    layoutControlItemButtonRetry.Visibility = LayoutVisibility.Always;
                    layoutControlItemButtonRetry.Selected = true;
                    break;

                case MessageBoxButtons.YesNo:
                    layoutControlItemButtonNo.Visibility = LayoutVisibility.Always;
                    layoutControlItemButtonYes.Visibility = LayoutVisibility.Always;
                    layoutControlItemButtonNo.Selected = true;
                    break;

                case MessageBoxButtons.YesNoCancel:
                    layoutControlItemButtonCancel.Visibility = LayoutVisibility.Always;
                    layoutControlItemButtonNo.Visibility = LayoutVisibility.Always;
                    layoutControlItemButtonYes.Visibility = LayoutVisibility.Always;
                    layoutControlItemButtonCancel.Selected = true;
                    break;
            }
        }

        public MessageDialogForm(XtraForm aParentForm, string aText, string aCaption, MessageBoxButtons aButtons, MessageDialogIcon aIcon)
            : this(aParentForm, aText, aCaption, aButtons)
        {

            if (aIcon != MessageDialogIcon.None)
            {
                layoutControlItemIcon.Visibility = LayoutVisibility.Always;
                pictureBoxIcon.Image = (Bitmap)Resources.ResourceManager.GetObject("Dialog_" + aIcon.ToString());

            }

            if (aParentForm != null)
            {
                TopMost = aParentForm.TopMost;
            }

        }

        protected override void WndProc(ref System.Windows.Forms.Message message)
        {
            base.WndProc(ref message);

            //0x86  WM_NCACTIVATE 
            if ((message.Msg == 0x86) && ((int)message.WParam == 1) && (_lastMessage == message.Msg) && !_flashing)
            {
                _flashing = true;
                FlashForm();
            }

            _lastMessage = message.Msg;
        }

        private void FlashForm()
        {

            new System.Threading.Thread(() =>
            {
                Color lOldColor = BackColor;


                for (int i = 0; i < 10; i++)
                {
                    try

                    {
                        System.Threading.Thread.Sleep(50);
                        if ((this != null) && this.IsHandleCreated)
                        {
                            this.BeginInvoke(new Action(() => this.BackColor = ControlPaint.Dark(lOldColor, 0.15f)));
                        }
                        else
                        {
                            break;
                        }
                        System.Threading.Thread.Sleep(50);

                        if ((this != null) && this.IsHandleCreated)
                        {
                            this.BeginInvoke(new Action(() => this.BackColor = lOldColor));
                        }
                        else
                        {
                            break;
                        }



                    }
                    catch
                    {
                    }
                }

                _flashing = false;


            })
            { IsBackground = true }.Start();
        }


        private SimpleButton CreateButton(string aCaption, ButtonAction aAction)
        {
            LayoutControlItem item = layoutControlGroupBody.AddItem();
            item.Name = "newLayoutItem" + controlCounter.ToString();

            SimpleButton newButton = new SimpleButton();
            newButton.Name = "newButton" + controlCounter.ToString();
            newButton.Text = aCaption;


            item.Control = newButton;
            item.TextVisible = false;
            item.TrimClientAreaToControl = false;

            controlCounter++;

            if (null != lastItem)
            {
                item.Move(lastItem, DevExpress.XtraLayout.Utils.InsertType.Left);
            }

            lastItem = item;

            if (aAction == ButtonAction.Cancel)
            {
                CancelButton = newButton;
            }


            return newButton;
        }

        private void RePosition()
        {
            if (_ParentForm == null)
            {
                return;
            }


            StartPosition = FormStartPosition.Manual;


            //Get location
            Point lPoint = _ParentForm.Location;

            //Adding the borders width and height of the main window to the loaction
            int borderThickness = (_ParentForm.Width - _ParentForm.ClientSize.Width) / 2;
            int titleHeight = _ParentForm.Height - _ParentForm.ClientSize.Height - 2 * borderThickness;
            lPoint.Y += borderThickness + titleHeight;
            lPoint.X += (_ParentForm.Width - Width) / 2;

            Rectangle lScreenRect = Screen.FromControl(_ParentForm).WorkingArea;
            if (lPoint.Y + this.Height > lScreenRect.Bottom)
            {
                int lDelta = lPoint.Y + this.Height - lScreenRect.Bottom + 15;
                lPoint.Y -= lDelta;
            }

            int maxRight = 0;
            foreach (Screen s in Screen.AllScreens)
            {
                maxRight = s.WorkingArea.Right > maxRight ? s.WorkingArea.Right : maxRight;
            }

            if (lPoint.X + this.Width > maxRight)
            {
                int lDelta = lPoint.X + this.Width - maxRight + 15;
                lPoint.X -= lDelta;
            }

            Location = lPoint;

        }

        private void buttonOK_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.OK;
            Close();
        }

        private void buttonCancel_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
            Close();
        }
        private void buttonNo_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.No;
            Close();
        }

        private void buttonYes_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Yes;
            Close();
        }
        private void buttonAbort_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Abort;
            Close();
        }

        private void buttonRetry_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Retry;
            Close();
        }

        private void buttonIgnore_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Ignore;
            Close();
        }

        private void timerHide_Tick(object sender, EventArgs e)
        {
            Close();
        }

        private void AutosizeUI()
        {
            layoutControlGroupActions.BestFit();

            int buttonWidth = -1;

            List<LayoutControlItem> lLayoutControlItems = new List<LayoutControlItem>();
            if (layoutControlItemButtonIgnore.Visibility == LayoutVisibility.Always)
            {
                lLayoutControlItems.Add(layoutControlItemButtonIgnore);
            }
            if (layoutControlItemButtonRetry.Visibility == LayoutVisibility.Always)
            {
                lLayoutControlItems.Add(layoutControlItemButtonRetry);
            }
            if (layoutControlItemButtonAbort.Visibility == LayoutVisibility.Always)
            {
                lLayoutControlItems.Add(layoutControlItemButtonAbort);
            }
            if (layoutControlItemButtonCancel.Visibility == LayoutVisibility.Always)
            {
                lLayoutControlItems.Add(layoutControlItemButtonCancel);
            }
            if (layoutControlItemButtonOk.Visibility == LayoutVisibility.Always)
            {
                lLayoutControlItems.Add(layoutControlItemButtonOk);
            }
            if (layoutControlItemButtonNo.Visibility == LayoutVisibility.Always)
            {
                lLayoutControlItems.Add(layoutControlItemButtonNo);
            }
            if (layoutControlItemButtonYes.Visibility == LayoutVisibility.Always)
            {
                lLayoutControlItems.Add(layoutControlItemButtonYes);
            }

            if (lLayoutControlItems.Count > 0)
            {
                foreach (LayoutControlItem item in lLayoutControlItems)
                {
                    if (buttonWidth < item.Control.Width)
                    {
                        buttonWidth = item.Control.Width;
                    }
                }

                int minWidth = 1;
                using (Graphics graphics = CreateGraphics())
                {
                    minWidth = (int)(graphics.DpiX / 96 * 75);
                }

                if (buttonWidth > minWidth)
                {
                    foreach (LayoutControlItem item in lLayoutControlItems)
                    {
                        item.Width = item.Padding.Left + item.Padding.Right + buttonWidth;
                        item.Control.Width = buttonWidth;
                    }
                }
                else
                {
                    foreach (LayoutControlItem item in lLayoutControlItems)
                    {
                        item.Width = item.Padding.Left + item.Padding.Right + minWidth;
                        item.Control.Width = minWidth;
                    }
                }
            }
        }



        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MessageDialogForm));
            this.layoutControlMain = new DevExpress.XtraLayout.LayoutControl();
            this.simpleButtonYes = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButtonNo = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButtonOk = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButtonCancel = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButtonAbort = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButtonRetry = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButtonIgnore = new DevExpress.XtraEditors.SimpleButton();
            this.labelText = new DevExpress.XtraEditors.LabelControl();
            this.pictureBoxIcon = new System.Windows.Forms.PictureBox();
            this.layoutControlGroupMain = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlGroupBody = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlGroupMessage = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItemIcon = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemText = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlGroupHeader = new DevExpress.XtraLayout.LayoutControlGroup();
            this.labelCaption = new DevExpress.XtraLayout.SimpleLabelItem();
            this.emptySpaceItem2 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlGroupBottomBar = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlGroupActions = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItemButtonIgnore = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemButtonRetry = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemButtonAbort = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemButtonCancel = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemButtonOk = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemButtonNo = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemButtonYes = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItemActionFiller = new DevExpress.XtraLayout.EmptySpaceItem();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlMain)).BeginInit();
            this.layoutControlMain.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxIcon)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupMain)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupBody)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupMessage)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemIcon)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemText)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupHeader)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.labelCaption)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupBottomBar)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupActions)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemButtonIgnore)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemButtonRetry)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemButtonAbort)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemButtonCancel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemButtonOk)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemButtonNo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemButtonYes)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItemActionFiller)).BeginInit();
            this.SuspendLayout();
            // 
            // layoutControlMain
            // 
            this.layoutControlMain.AutoSize = true;
            this.layoutControlMain.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowOnly;
            this.layoutControlMain.Controls.Add(this.simpleButtonYes);
            this.layoutControlMain.Controls.Add(this.simpleButtonNo);
            this.layoutControlMain.Controls.Add(this.simpleButtonOk);
            this.layoutControlMain.Controls.Add(this.simpleButtonCancel);
            this.layoutControlMain.Controls.Add(this.simpleButtonAbort);
            this.layoutControlMain.Controls.Add(this.simpleButtonRetry);
            this.layoutControlMain.Controls.Add(this.simpleButtonIgnore);
            this.layoutControlMain.Controls.Add(this.labelText);
            this.layoutControlMain.Controls.Add(this.pictureBoxIcon);
            this.layoutControlMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControlMain.Location = new System.Drawing.Point(0, 0);
            this.layoutControlMain.Name = "layoutControlMain";
            this.layoutControlMain.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(1200, 438, 896, 677);
            this.layoutControlMain.Root = this.layoutControlGroupMain;
            this.layoutControlMain.Size = new System.Drawing.Size(511, 116);
            this.layoutControlMain.TabIndex = 27;
            this.layoutControlMain.Text = "layoutControl1";
            // 
            // simpleButtonYes
            // 
            this.simpleButtonYes.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.simpleButtonYes.ImageOptions.AllowGlyphSkinning = DevExpress.Utils.DefaultBoolean.True;
            this.simpleButtonYes.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("simpleButtonYes.ImageOptions.SvgImage")));
            this.simpleButtonYes.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            this.simpleButtonYes.Location = new System.Drawing.Point(449, 89);
            this.simpleButtonYes.Name = "simpleButtonYes";
            this.simpleButtonYes.Size = new System.Drawing.Size(50, 22);
            this.simpleButtonYes.StyleController = this.layoutControlMain;
            this.simpleButtonYes.TabIndex = 33;
            this.simpleButtonYes.Text = "Yes";
            this.simpleButtonYes.Click += new System.EventHandler(this.buttonYes_Click);
            // 
            // simpleButtonNo
            // 
            this.simpleButtonNo.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.simpleButtonNo.ImageOptions.AllowGlyphSkinning = DevExpress.Utils.DefaultBoolean.True;
            this.simpleButtonNo.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("simpleButtonNo.ImageOptions.SvgImage")));
            this.simpleButtonNo.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            this.simpleButtonNo.Location = new System.Drawing.Point(401, 89);
            this.simpleButtonNo.Name = "simpleButtonNo";
            this.simpleButtonNo.Size = new System.Drawing.Size(44, 22);
            this.simpleButtonNo.StyleController = this.layoutControlMain;
            this.simpleButtonNo.TabIndex = 32;
            this.simpleButtonNo.Text = "No";
            this.simpleButtonNo.Click += new System.EventHandler(this.buttonNo_Click);
            // 
            // simpleButtonOk
            // 
            this.simpleButtonOk.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.simpleButtonOk.ImageOptions.AllowGlyphSkinning = DevExpress.Utils.DefaultBoolean.True;
            this.simpleButtonOk.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("simpleButtonOk.ImageOptions.SvgImage")));
            this.simpleButtonOk.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            this.simpleButtonOk.Location = new System.Drawing.Point(353, 89);
            this.simpleButtonOk.Name = "simpleButtonOk";
            this.simpleButtonOk.Size = new System.Drawing.Size(44, 22);
            this.simpleButtonOk.StyleController = this.layoutControlMain;
            this.simpleButtonOk.TabIndex = 31;
            this.simpleButtonOk.Text = "Ok";
            this.simpleButtonOk.Click += new System.EventHandler(this.buttonOK_Click);
            // 
            // simpleButtonCancel
            // 
            this.simpleButtonCancel.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.simpleButtonCancel.ImageOptions.AllowGlyphSkinning = DevExpress.Utils.DefaultBoolean.True;
            this.simpleButtonCancel.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("simpleButtonCancel.ImageOptions.SvgImage")));
            this.simpleButtonCancel.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            this.simpleButtonCancel.Location = new System.Drawing.Point(283, 89);
            this.simpleButtonCancel.Name = "simpleButtonCancel";
            this.simpleButtonCancel.Size = new System.Drawing.Size(66, 22);
            this.simpleButtonCancel.StyleController = this.layoutControlMain;
            this.simpleButtonCancel.TabIndex = 30;
            this.simpleButtonCancel.Text = "Cancel";
            this.simpleButtonCancel.Click += new System.EventHandler(this.buttonCancel_Click);
            // 
            // simpleButtonAbort
            // 
            this.simpleButtonAbort.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.simpleButtonAbort.ImageOptions.AllowGlyphSkinning = DevExpress.Utils.DefaultBoolean.True;
            this.simpleButtonAbort.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("simpleButtonAbort.ImageOptions.SvgImage")));
            this.simpleButtonAbort.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            this.simpleButtonAbort.Location = new System.Drawing.Point(220, 89);
            this.simpleButtonAbort.Name = "simpleButtonAbort";
            this.simpleButtonAbort.Size = new System.Drawing.Size(59, 22);
            this.simpleButtonAbort.StyleController = this.layoutControlMain;
            this.simpleButtonAbort.TabIndex = 29;
            this.simpleButtonAbort.Text = "Abort";
            this.simpleButtonAbort.Click += new System.EventHandler(this.buttonAbort_Click);
            // 
            // simpleButtonRetry
            // 
            this.simpleButtonRetry.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.simpleButtonRetry.ImageOptions.AllowGlyphSkinning = DevExpress.Utils.DefaultBoolean.True;
            this.simpleButtonRetry.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("simpleButtonRetry.ImageOptions.SvgImage")));
            this.simpleButtonRetry.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            this.simpleButtonRetry.Location = new System.Drawing.Point(157, 89);
            this.simpleButtonRetry.Name = "simpleButtonRetry";
            this.simpleButtonRetry.Size = new System.Drawing.Size(59, 22);
            this.simpleButtonRetry.StyleController = this.layoutControlMain;
            this.simpleButtonRetry.TabIndex = 28;
            this.simpleButtonRetry.Text = "Retry";
            this.simpleButtonRetry.Click += new System.EventHandler(this.buttonRetry_Click);
            // 
            // simpleButtonIgnore
            // 
            this.simpleButtonIgnore.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.simpleButtonIgnore.ImageOptions.AllowGlyphSkinning = DevExpress.Utils.DefaultBoolean.True;
            this.simpleButtonIgnore.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("simpleButtonIgnore.ImageOptions.SvgImage")));
            this.simpleButtonIgnore.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            this.simpleButtonIgnore.Location = new System.Drawing.Point(87, 89);
            this.simpleButtonIgnore.Name = "simpleButtonIgnore";
            this.simpleButtonIgnore.Size = new System.Drawing.Size(66, 22);
            this.simpleButtonIgnore.StyleController = this.layoutControlMain;
            this.simpleButtonIgnore.TabIndex = 27;
            this.simpleButtonIgnore.Text = "Ignore";
            this.simpleButtonIgnore.Click += new System.EventHandler(this.buttonIgnore_Click);
            // 
            // labelText
            // 
            this.labelText.Appearance.Options.UseTextOptions = true;
            this.labelText.Appearance.TextOptions.Trimming = DevExpress.Utils.Trimming.EllipsisCharacter;
            this.labelText.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
            this.labelText.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.labelText.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.labelText.Location = new System.Drawing.Point(58, 49);
            this.labelText.Name = "labelText";
            this.labelText.Size = new System.Drawing.Size(441, 26);
            this.labelText.StyleController = this.layoutControlMain;
            this.labelText.TabIndex = 26;
            this.labelText.Text = "This is now the message shown in the message box. The message can be multiline an" +
    "d can include HTML tags.";
            // 
            // pictureBoxIcon
            // 
            this.pictureBoxIcon.Location = new System.Drawing.Point(12, 49);
            this.pictureBoxIcon.Name = "pictureBoxIcon";
            this.pictureBoxIcon.Size = new System.Drawing.Size(32, 32);
            this.pictureBoxIcon.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBoxIcon.TabIndex = 25;
            this.pictureBoxIcon.TabStop = false;
            // 
            // layoutControlGroupMain
            // 
            this.layoutControlGroupMain.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroupMain.GroupBordersVisible = false;
            this.layoutControlGroupMain.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlGroupBody});
            this.layoutControlGroupMain.Name = "Root";
            this.layoutControlGroupMain.Padding = new DevExpress.XtraLayout.Utils.Padding(10, 10, 10, 5);
            this.layoutControlGroupMain.Size = new System.Drawing.Size(511, 116);
            this.layoutControlGroupMain.TextVisible = false;
            // 
            // layoutControlGroupBody
            // 
            this.layoutControlGroupBody.GroupBordersVisible = false;
            this.layoutControlGroupBody.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlGroupMessage,
            this.layoutControlGroupHeader,
            this.layoutControlGroupBottomBar});
            this.layoutControlGroupBody.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroupBody.Name = "layoutControlGroupBody";
            this.layoutControlGroupBody.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.layoutControlGroupBody.Size = new System.Drawing.Size(491, 101);
            // 
            // layoutControlGroupMessage
            // 
            this.layoutControlGroupMessage.GroupBordersVisible = false;
            this.layoutControlGroupMessage.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItemIcon,
            this.layoutControlItemText,
            this.emptySpaceItem1});
            this.layoutControlGroupMessage.Location = new System.Drawing.Point(0, 37);
            this.layoutControlGroupMessage.Name = "layoutControlGroupMessage";
            this.layoutControlGroupMessage.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.layoutControlGroupMessage.Size = new System.Drawing.Size(491, 40);
            // 
            // layoutControlItemIcon
            // 
            this.layoutControlItemIcon.Control = this.pictureBoxIcon;
            this.layoutControlItemIcon.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItemIcon.MaxSize = new System.Drawing.Size(46, 36);
            this.layoutControlItemIcon.MinSize = new System.Drawing.Size(46, 36);
            this.layoutControlItemIcon.Name = "layoutControlItemIcon";
            this.layoutControlItemIcon.Size = new System.Drawing.Size(46, 40);
            this.layoutControlItemIcon.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItemIcon.Spacing = new DevExpress.XtraLayout.Utils.Padding(0, 10, 0, 0);
            this.layoutControlItemIcon.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItemIcon.TextVisible = false;
            this.layoutControlItemIcon.TrimClientAreaToControl = false;
            // 
            // layoutControlItemText
            // 
            this.layoutControlItemText.AllowHtmlStringInCaption = true;
            this.layoutControlItemText.Control = this.labelText;
            this.layoutControlItemText.Location = new System.Drawing.Point(46, 0);
            this.layoutControlItemText.Name = "layoutControlItemText";
            this.layoutControlItemText.Size = new System.Drawing.Size(445, 30);
            this.layoutControlItemText.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItemText.TextVisible = false;
            this.layoutControlItemText.TrimClientAreaToControl = false;
            // 
            // emptySpaceItem1
            // 
            this.emptySpaceItem1.AllowHotTrack = false;
            this.emptySpaceItem1.Location = new System.Drawing.Point(46, 30);
            this.emptySpaceItem1.Name = "emptySpaceItem1";
            this.emptySpaceItem1.Size = new System.Drawing.Size(445, 10);
            this.emptySpaceItem1.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutControlGroupHeader
            // 
            this.layoutControlGroupHeader.GroupBordersVisible = false;
            this.layoutControlGroupHeader.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.labelCaption,
            this.emptySpaceItem2});
            this.layoutControlGroupHeader.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroupHeader.Name = "layoutControlGroupHeader";
            this.layoutControlGroupHeader.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.layoutControlGroupHeader.Size = new System.Drawing.Size(491, 37);
            // 
            // labelCaption
            // 
            this.labelCaption.AllowHotTrack = false;
            this.labelCaption.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 14F);
            this.labelCaption.AppearanceItemCaption.Options.UseFont = true;
            this.labelCaption.Location = new System.Drawing.Point(0, 0);
            this.labelCaption.Name = "labelCaption";
            this.labelCaption.Size = new System.Drawing.Size(491, 27);
            this.labelCaption.Text = "Title of Message";
            this.labelCaption.TextSize = new System.Drawing.Size(135, 23);
            // 
            // emptySpaceItem2
            // 
            this.emptySpaceItem2.AllowHotTrack = false;
            this.emptySpaceItem2.Location = new System.Drawing.Point(0, 27);
            this.emptySpaceItem2.MaxSize = new System.Drawing.Size(0, 10);
            this.emptySpaceItem2.MinSize = new System.Drawing.Size(10, 10);
            this.emptySpaceItem2.Name = "emptySpaceItem2";
            this.emptySpaceItem2.Size = new System.Drawing.Size(491, 10);
            this.emptySpaceItem2.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.emptySpaceItem2.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AlignWithOtherItems;
            this.emptySpaceItem2.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutControlGroupBottomBar
            // 
            this.layoutControlGroupBottomBar.GroupBordersVisible = false;
            this.layoutControlGroupBottomBar.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlGroupActions,
            this.emptySpaceItemActionFiller});
            this.layoutControlGroupBottomBar.Location = new System.Drawing.Point(0, 77);
            this.layoutControlGroupBottomBar.Name = "layoutControlGroupBottomBar";
            this.layoutControlGroupBottomBar.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.layoutControlGroupBottomBar.Size = new System.Drawing.Size(491, 24);
            // 
            // layoutControlGroupActions
            // 
            this.layoutControlGroupActions.DefaultLayoutType = DevExpress.XtraLayout.Utils.LayoutType.Horizontal;
            this.layoutControlGroupActions.GroupBordersVisible = false;
            this.layoutControlGroupActions.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItemButtonIgnore,
            this.layoutControlItemButtonRetry,
            this.layoutControlItemButtonAbort,
            this.layoutControlItemButtonCancel,
            this.layoutControlItemButtonOk,
            this.layoutControlItemButtonNo,
            this.layoutControlItemButtonYes});
            this.layoutControlGroupActions.Location = new System.Drawing.Point(75, 0);
            this.layoutControlGroupActions.Name = "layoutControlGroupActions";
            this.layoutControlGroupActions.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.layoutControlGroupActions.Size = new System.Drawing.Size(416, 24);
            // 
            // layoutControlItemButtonIgnore
            // 
            this.layoutControlItemButtonIgnore.Control = this.simpleButtonIgnore;
            this.layoutControlItemButtonIgnore.ControlAlignment = System.Drawing.ContentAlignment.BottomCenter;
            this.layoutControlItemButtonIgnore.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItemButtonIgnore.Name = "layoutControlItemButtonIgnore";
            this.layoutControlItemButtonIgnore.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 0);
            this.layoutControlItemButtonIgnore.Size = new System.Drawing.Size(70, 24);
            this.layoutControlItemButtonIgnore.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItemButtonIgnore.TextVisible = false;
            this.layoutControlItemButtonIgnore.TrimClientAreaToControl = false;
            this.layoutControlItemButtonIgnore.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            // 
            // layoutControlItemButtonRetry
            // 
            this.layoutControlItemButtonRetry.Control = this.simpleButtonRetry;
            this.layoutControlItemButtonRetry.ControlAlignment = System.Drawing.ContentAlignment.BottomCenter;
            this.layoutControlItemButtonRetry.Location = new System.Drawing.Point(70, 0);
            this.layoutControlItemButtonRetry.Name = "layoutControlItemButtonRetry";
            this.layoutControlItemButtonRetry.OptionsTableLayoutItem.ColumnIndex = 1;
            this.layoutControlItemButtonRetry.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 0);
            this.layoutControlItemButtonRetry.Size = new System.Drawing.Size(63, 24);
            this.layoutControlItemButtonRetry.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItemButtonRetry.TextVisible = false;
            this.layoutControlItemButtonRetry.TrimClientAreaToControl = false;
            this.layoutControlItemButtonRetry.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            // 
            // layoutControlItemButtonAbort
            // 
            this.layoutControlItemButtonAbort.Control = this.simpleButtonAbort;
            this.layoutControlItemButtonAbort.ControlAlignment = System.Drawing.ContentAlignment.BottomCenter;
            this.layoutControlItemButtonAbort.Location = new System.Drawing.Point(133, 0);
            this.layoutControlItemButtonAbort.Name = "layoutControlItemButtonAbort";
            this.layoutControlItemButtonAbort.OptionsTableLayoutItem.ColumnIndex = 2;
            this.layoutControlItemButtonAbort.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 0);
            this.layoutControlItemButtonAbort.Size = new System.Drawing.Size(63, 24);
            this.layoutControlItemButtonAbort.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItemButtonAbort.TextVisible = false;
            this.layoutControlItemButtonAbort.TrimClientAreaToControl = false;
            this.layoutControlItemButtonAbort.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            // 
            // layoutControlItemButtonCancel
            // 
            this.layoutControlItemButtonCancel.Control = this.simpleButtonCancel;
            this.layoutControlItemButtonCancel.ControlAlignment = System.Drawing.ContentAlignment.BottomCenter;
            this.layoutControlItemButtonCancel.Location = new System.Drawing.Point(196, 0);
            this.layoutControlItemButtonCancel.Name = "layoutControlItemButtonCancel";
            this.layoutControlItemButtonCancel.OptionsTableLayoutItem.ColumnIndex = 3;
            this.layoutControlItemButtonCancel.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 0);
            this.layoutControlItemButtonCancel.Size = new System.Drawing.Size(70, 24);
            this.layoutControlItemButtonCancel.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItemButtonCancel.TextVisible = false;
            this.layoutControlItemButtonCancel.TrimClientAreaToControl = false;
            this.layoutControlItemButtonCancel.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            // 
            // layoutControlItemButtonOk
            // 
            this.layoutControlItemButtonOk.Control = this.simpleButtonOk;
            this.layoutControlItemButtonOk.ControlAlignment = System.Drawing.ContentAlignment.BottomCenter;
            this.layoutControlItemButtonOk.Location = new System.Drawing.Point(266, 0);
            this.layoutControlItemButtonOk.Name = "layoutControlItemButtonOk";
            this.layoutControlItemButtonOk.OptionsTableLayoutItem.ColumnIndex = 4;
            this.layoutControlItemButtonOk.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 0);
            this.layoutControlItemButtonOk.Size = new System.Drawing.Size(48, 24);
            this.layoutControlItemButtonOk.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItemButtonOk.TextVisible = false;
            this.layoutControlItemButtonOk.TrimClientAreaToControl = false;
            this.layoutControlItemButtonOk.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            // 
            // layoutControlItemButtonNo
            // 
            this.layoutControlItemButtonNo.Control = this.simpleButtonNo;
            this.layoutControlItemButtonNo.ControlAlignment = System.Drawing.ContentAlignment.BottomCenter;
            this.layoutControlItemButtonNo.Location = new System.Drawing.Point(314, 0);
            this.layoutControlItemButtonNo.Name = "layoutControlItemButtonNo";
            this.layoutControlItemButtonNo.OptionsTableLayoutItem.ColumnIndex = 5;
            this.layoutControlItemButtonNo.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 0);
            this.layoutControlItemButtonNo.Size = new System.Drawing.Size(48, 24);
            this.layoutControlItemButtonNo.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItemButtonNo.TextVisible = false;
            this.layoutControlItemButtonNo.TrimClientAreaToControl = false;
            this.layoutControlItemButtonNo.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            // 
            // layoutControlItemButtonYes
            // 
            this.layoutControlItemButtonYes.Control = this.simpleButtonYes;
            this.layoutControlItemButtonYes.ControlAlignment = System.Drawing.ContentAlignment.BottomCenter;
            this.layoutControlItemButtonYes.Location = new System.Drawing.Point(362, 0);
            this.layoutControlItemButtonYes.Name = "layoutControlItemButtonYes";
            this.layoutControlItemButtonYes.OptionsTableLayoutItem.ColumnIndex = 6;
            this.layoutControlItemButtonYes.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 0);
            this.layoutControlItemButtonYes.Size = new System.Drawing.Size(54, 24);
            this.layoutControlItemButtonYes.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItemButtonYes.TextVisible = false;
            this.layoutControlItemButtonYes.TrimClientAreaToControl = false;
            this.layoutControlItemButtonYes.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            // 
            // emptySpaceItemActionFiller
            // 
            this.emptySpaceItemActionFiller.AllowHotTrack = false;
            this.emptySpaceItemActionFiller.Location = new System.Drawing.Point(0, 0);
            this.emptySpaceItemActionFiller.Name = "emptySpaceItemActionFiller";
            this.emptySpaceItemActionFiller.Size = new System.Drawing.Size(75, 24);
            this.emptySpaceItemActionFiller.TextSize = new System.Drawing.Size(0, 0);
            // 
            // MessageDialogForm
            // 
            this.Appearance.BackColor = System.Drawing.Color.Tomato;
            this.Appearance.Options.UseBackColor = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoSize = true;
            this.ClientSize = new System.Drawing.Size(511, 115);
            this.Controls.Add(this.layoutControlMain);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "MessageDialogForm";
            this.ShowInTaskbar = false;
            this.Text = "FormTutorial";
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlMain)).EndInit();
            this.layoutControlMain.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxIcon)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupMain)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupBody)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupMessage)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemIcon)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemText)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupHeader)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.labelCaption)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupBottomBar)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupActions)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemButtonIgnore)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemButtonRetry)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemButtonAbort)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemButtonCancel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemButtonOk)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemButtonNo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemButtonYes)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItemActionFiller)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.ComponentModel.IContainer components;
        private PictureBox pictureBoxIcon;
        private LayoutControl layoutControlMain;
        private LayoutControlGroup layoutControlGroupMain;
        private LayoutControlItem layoutControlItemIcon;
        private LayoutControlGroup layoutControlGroupBody;
        private LayoutControlGroup layoutControlGroupMessage;
        private SimpleLabelItem labelCaption;
        private LabelControl labelText;
        private LayoutControlItem layoutControlItemText;
        private LayoutControlGroup layoutControlGroupHeader;
        private SimpleButton simpleButtonYes;
        private SimpleButton simpleButtonNo;
        private SimpleButton simpleButtonOk;
        private SimpleButton simpleButtonCancel;
        private SimpleButton simpleButtonAbort;
        private SimpleButton simpleButtonRetry;
        private SimpleButton simpleButtonIgnore;
        private LayoutControlItem layoutControlItemButtonIgnore;
        private LayoutControlItem layoutControlItemButtonRetry;
        private LayoutControlItem layoutControlItemButtonAbort;
        private LayoutControlItem layoutControlItemButtonCancel;
        private LayoutControlItem layoutControlItemButtonOk;
        private LayoutControlItem layoutControlItemButtonNo;
        private LayoutControlItem layoutControlItemButtonYes;
        private LayoutControlGroup layoutControlGroupBottomBar;
        private LayoutControlGroup layoutControlGroupActions;
        private EmptySpaceItem emptySpaceItemActionFiller;
        private EmptySpaceItem emptySpaceItem1;
        private EmptySpaceItem emptySpaceItem2;
    }
}
