/*
 * Shows a modal message dialog that can also offer Details and EMail buttons. The static Show
 * overloads fill in defaults (empty caption, Ok only, empty details) and construct the form. The
 * constructor builds the controls, sets the texts, sizes the window to the message, picks the
 * buttons and then calls ShowDialog, so construction blocks until the dialog closes. FrmResize
 * fixes the window size from the label's size and switches between a compact layout and a taller
 * one that reveals the details box. The Details button toggles between the two layouts, and EMail
 * opens a MAPI compose window filled with the message and details.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using BrileNex.Apps0809.Library;
using tattva2.forms;

namespace BrileNex.Apps0809.Forms
{
    /// <summary>Display a message on the user interface</summary>
    public class MessageForm : Form
    {
        /// <summary>Display and prompt the user for confirentiation if required</summary>
        /// <param name="pMessage">The message to be displayed</param>
        public static void Show(string pMessage)
        {
            Show(pMessage, string.Empty);
        }
        /// <summary>Display and prompt the user for confirentiation if required</summary>
        /// <param name="pMessage">The message to be displayed</param>
        /// <param name="pCaption">Cainter string for the dialog </param>
        public static void Show(string pMessage, string pCaption)
        {
            Show(pMessage, pCaption, MessageFormButtons.Ok);
        }
        /// <summary>Display and prompt the user for confirentiation if required</summary>
        /// <param name="pMessage">The message to be displayed</param>
        /// <param name="pCaption">Cainter string for the dialog </param>
        /// <param name="pButtons">Flags to display available buttons to the user</param>
        public static void Show(string pMessage, string pCaption, MessageFormButtons pButtons)
        {
            Show(pMessage, pCaption, pButtons, string.Empty);
        }
        /// <summary>Display and prompt the user for confirentiation if required</summary>
        /// <param name="pMessage">The message to be displayed</param>
        /// <param name="pCaption">Cainter string for the dialog </param>
        /// <param name="pButtons">Flags to display available buttons to the user</param>
        public static void Show(string pMessage, string pCaption, MessageFormButtons pButtons, string pDetails)
        {
            // Constructing the form is enough to display it, because the constructor ends in
            // ShowDialog.
            MessageForm lForm = new MessageForm(pMessage, pCaption, pButtons, pDetails);
        }



        /// <summary>
        /// Vertical space between the message label and the button panel.
        /// </summary>
        private const int ButtonLabelGap = 10;
        /// <summary>
        /// Margin kept on both the left and right sides, and below the expanded panel.
        /// </summary>
        private const int EdgeGap = 12;

        /// <summary>Ok button</summary>
        private System.Windows.Forms.Button btnOk;
        /// <summary>Email button</summary>
        private System.Windows.Forms.Button btnEmail;
        /// <summary>Message label</summary>
        private System.Windows.Forms.Label lblMessage;
        /// <summary>Details text box</summary>
        private System.Windows.Forms.TextBox tbDetails;
        /// <summary>Container for displayable items</summary>
        private System.Windows.Forms.Panel pnlItems;
        private System.Windows.Forms.Button btnDetails;
        /// <summary>
        /// Toggled by the Details button and passed to FrmResize.
        /// </summary>
        private bool mDetailsVisible = false;

        /// <summary>Field used by the designer. Holds components added by the designer</summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>Initializes a new instance of the <see cref="MessageForm"/> class and shows it as a dialog.</summary>
        /// <param name="pMessage">The message to be displayed</param>
        /// <param name="pCaption">Cainter string for the dialog </param>
        /// <param name="pButtons">Flags to display available buttons to the user</param>
        public MessageForm(string pMessage, string pCaption, MessageFormButtons pButtons, string pDetails)
        {
            InitializeComponent();
            PostInitialisation(pMessage, pCaption, pButtons, pDetails);
        }

        private void PostInitialisation(string pMessage, string pCaption, MessageFormButtons pButtons, string pDetails)
        {
            // The label is AutoSize with a maximum of 700×350, so setting its text fixes the size
            // that FrmResize reads.
            lblMessage.Text = UtilsString.CorrectNewLineChars(pMessage);
            Text = pCaption;
            tbDetails.Text = UtilsString.CorrectNewLineChars(pDetails);

            // This must run after the label text is set; it starts in the compact layout.
            FrmResize(false);
            SetButtons(pButtons);
            
            StartPosition = FormStartPosition.CenterParent;
            ShowDialog();
        }

        private void SetButtons(MessageFormButtons pButtons)
        {
            // All buttons are hidden first, so only the ones chosen below are shown.
            btnDetails.Visible = false;
            btnEmail.Visible = false;
            btnOk.Visible = false;

            switch (pButtons)
            {
                    case MessageFormButtons.OkEMailDetails:
                        btnDetails.Visible = true;
                        btnEmail.Visible = true;
                        btnOk.Visible = true;
                        break;
                    case MessageFormButtons.OkEMail:
                    // Every case shows Ok, including EMail and Details on their own.
                    case MessageFormButtons.EMail:
                        btnEmail.Visible = true;
                        btnOk.Visible = true;
                        break;
                    case MessageFormButtons.OkDetails:
                    case MessageFormButtons.Details:
                        btnDetails.Visible = true;
                        btnOk.Visible = true;
                        break;
                    
                    // Any unlisted value falls back to Ok only.
                    default: // MessageFormButtons.Ok
                        btnOk.Visible = true;
                        break;
            }
        }

        /// <summary>
        /// Same as the designer's ClientSize.
        /// </summary>
        private static readonly Size MinClientSize = new Size(305, 110);

        private void FrmResize(Boolean pDisplayDetails)
        {
            // Clearing the limits lets ClientSize change without clamping; the limits are pinned
            // to the new size at the end, so the user cannot resize the window.
            MinimumSize = MaximumSize = new Size(0, 0);
            Size lSize = lblMessage.Size;
            int lClientW = MinClientSize.Width;
            // Example: a label 400 wide exceeds 305-24, giving a client width of 424 and a panel
            // width of 400.
            if (lSize.Width > lClientW - EdgeGap - EdgeGap)
            {
                lClientW = lSize.Width + EdgeGap + EdgeGap;
                pnlItems.Width = lSize.Width;
            }

            int lClientH = MinClientSize.Height;
            int lTop = tbDetails.Location.Y;
            // With tbDetails at Y 35, this is 110-35-10 = 65; lMargin is the larger of 65 and the
            // label height and marks where the panel starts, less the gap.
            int lBtn = MinClientSize.Height - lTop - ButtonLabelGap;
            int lMargin = Math.Max(lBtn, lSize.Height);
            // The compact height shows only the panel's button row. A 13-high label gives 65+35+10
            // = 110, equal to the minimum, so the size is unchanged.
            int lHeight = lMargin + lTop + ButtonLabelGap;

            if (pDisplayDetails)
            {
                // The expanded height holds the whole panel: with a 13-high label, 65+10+160+12 =
                // 247.
                lHeight = lMargin + ButtonLabelGap + pnlItems.Height + EdgeGap;
            }

            // The panel is moved only when the height grows past the minimum; otherwise it keeps
            // its current location.
            if (lHeight > lClientH)
            {
                lClientH = lHeight;
                pnlItems.Location = new Point(EdgeGap, lMargin + ButtonLabelGap);
            }

            ClientSize = new Size(lClientW, lClientH);
            // Size is the outer size, borders included, so the limits match the window just set.
            MaximumSize = MinimumSize = Size;
        }

        private void ClickBtnDetails(object sender, EventArgs e)
        {
            mDetailsVisible = !mDetailsVisible;
            FrmResize(mDetailsVisible);
        }

        private void ClickBtnOk(object sender, EventArgs e)
        {
            Close();
        }

        private void ClickBtnEmail(object sender, EventArgs e)
        {
            // The compose window is owned by this form's handle.
            MapiCompose lComp = new MapiCompose(this.Handle);
            lComp.AddTo("SUPPORT DESK", "error@support.example");
            lComp.Subject = "Errors :";

            // The message and details are separated by a blank line.
            lComp.Body = lblMessage.Text + "\n\n" + tbDetails.Text;
            lComp.SendDialog();
            
        }

        /// <summary>Clean up any resources being used.</summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>Required method for Designer support - do not modify the contents of this method with the code editor.</summary>
        private void InitializeComponent()
        {
            this.btnOk = new System.Windows.Forms.Button();
            this.btnEmail = new System.Windows.Forms.Button();
            this.btnDetails = new System.Windows.Forms.Button();
            this.lblMessage = new System.Windows.Forms.Label();
            this.tbDetails = new System.Windows.Forms.TextBox();
            this.pnlItems = new System.Windows.Forms.Panel();
            this.pnlItems.SuspendLayout();
            this.SuspendLayout();
            // 
            // btnOk
            // 
            this.btnOk.Location = new System.Drawing.Point(3, 3);
            this.btnOk.Name = "btnOk";
            this.btnOk.Size = new System.Drawing.Size(75, 23);
            this.btnOk.TabIndex = 0;
            this.btnOk.Text = "OK";
            this.btnOk.UseVisualStyleBackColor = true;
            this.btnOk.Click += new System.EventHandler(this.ClickBtnOk);
            // 
            // btnEmail
            // 
            this.btnEmail.Location = new System.Drawing.Point(84, 3);
            this.btnEmail.Name = "btnEmail";
            this.btnEmail.Size = new System.Drawing.Size(75, 23);
            this.btnEmail.TabIndex = 1;
            this.btnEmail.Text = "EMail";
            this.btnEmail.UseVisualStyleBackColor = true;
            this.btnEmail.Click += new System.EventHandler(this.ClickBtnEmail);
            // 
            // btnDetails
            // 
            this.btnDetails.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnDetails.Location = new System.Drawing.Point(203, 3);
            this.btnDetails.Name = "btnDetails";
            this.btnDetails.Size = new System.Drawing.Size(75, 23);
            this.btnDetails.TabIndex = 2;
            this.btnDetails.Text = "Details";
            this.btnDetails.UseVisualStyleBackColor = true;
            this.btnDetails.Click += new System.EventHandler(this.ClickBtnDetails);
            // 
            // lblMessage
            // 
            this.lblMessage.AutoSize = true;
            this.lblMessage.Location = new System.Drawing.Point(9, 9);
            this.lblMessage.MaximumSize = new System.Drawing.Size(700, 350);
            this.lblMessage.Name = "lblMessage";
            this.lblMessage.Size = new System.Drawing.Size(49, 13);
            this.lblMessage.TabIndex = 3;
            this.lblMessage.Text = "message";
            // 
            // tbDetails
            // 
            this.tbDetails.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tbDetails.Location = new System.Drawing.Point(3, 35);
            this.tbDetails.Multiline = true;
            this.tbDetails.Name = "tbDetails";
            this.tbDetails.ReadOnly = true;
            this.tbDetails.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.tbDetails.Size = new System.Drawing.Size(275, 125);
            this.tbDetails.TabIndex = 4;
            // 
            // pnlItems
            // 
            this.pnlItems.Controls.Add(this.btnOk);
            this.pnlItems.Controls.Add(this.tbDetails);
            this.pnlItems.Controls.Add(this.btnEmail);
            this.pnlItems.Controls.Add(this.btnDetails);
            this.pnlItems.Location = new System.Drawing.Point(EdgeGap, 80);
            this.pnlItems.Name = "pnlItems";
            this.pnlItems.Size = new System.Drawing.Size(281, 160);
            this.pnlItems.TabIndex = 5;
            // 
            // MessageForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(305, 110);
            this.Controls.Add(this.pnlItems);
            this.Controls.Add(this.lblMessage);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.MinimumSize = new System.Drawing.Size(313, 144);
            this.Name = "MessageForm";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.pnlItems.ResumeLayout(false);
            this.pnlItems.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion
    }
}
