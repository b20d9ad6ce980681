/*
 * A WinForms user control that puts a DevExpress SimpleButton between two 2-pixel strips, docked
 * top and bottom, used as an up/down indicator. Text, HAlignment and Click forward to the inner
 * button, so callers can use the control as if it were the button. Setting imageState colours at
 * most one strip blue and paints the others with the control's BackColor.
 */
using DevExpress.Skins;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace PriraRio {
   public class ColumnHeaderButton : DevExpress.XtraEditors.XtraUserControl {
      public enum ImageState { eImageNONE = 0, eImageUP = 1, eImageDOWN = 2 };

      private System.ComponentModel.IContainer components = null;
      private System.Windows.Forms.PictureBox pictureBoxImageStateUp;
      private DevExpress.XtraEditors.SimpleButton simpleButton;
      private System.Windows.Forms.PictureBox pictureBoxImageStateDown;

      public ColumnHeaderButton() {
         InitializeComponent();
         // This runs after InitializeComponent so that the child controls already exist when they
         // are enrolled.
         DevExpressControlUtils.EnrolControlsInAutoForegroundColorUpdate(this);
      }

      [Browsable(true), DesignerSerializationVisibility(DesignerSerializationVisibility.Visible), EditorBrowsable(EditorBrowsableState.Always), Bindable(true)]
      public override string Text { get => simpleButton.Text; set => simpleButton.Text = value; }

      [Browsable(true), DesignerSerializationVisibility(DesignerSerializationVisibility.Visible), EditorBrowsable(EditorBrowsableState.Always), Bindable(true)]
      public HorzAlignment HAlignment { get => simpleButton.Appearance.TextOptions.HAlignment; set => simpleButton.Appearance.TextOptions.HAlignment = value; }

      /// <summary>
      /// Handlers attach to the inner button only, so clicks that land on either strip do not raise
      /// them.
      /// </summary>
      public event EventHandler Click { add { simpleButton.Click += value; } remove { simpleButton.Click -= value; } }

      public ColumnHeaderButton.ImageState imageState    {    // Sets and returns the state of the image indicator
         get => _imageState;

         // Strips are hidden by matching BackColor rather than toggling visibility. BackColor is
         // read only here, so a later BackColor change shows up only once imageState is set again.
         // Values outside the enum match no case and leave the colours unchanged.
         set {
            _imageState = value;
            switch (_imageState) {
               case ImageState.eImageNONE: {
                     pictureBoxImageStateUp.BackColor = BackColor;
                     pictureBoxImageStateDown.BackColor = BackColor;
                     break;
                  }
               case ImageState.eImageUP: {
                     pictureBoxImageStateUp.BackColor = System.Drawing.Color.FromArgb(255, 0, 122, 204);
                     pictureBoxImageStateDown.BackColor = BackColor;
                     break;
                  }
               case ImageState.eImageDOWN: {
                     pictureBoxImageStateUp.BackColor = BackColor;
                     pictureBoxImageStateDown.BackColor = System.Drawing.Color.FromArgb(255, 0, 122, 204);
                     break;
                  }
            }
         }
      }

      /// <summary>
      /// The initial value bypasses the setter, so no strip colours are applied at construction.
      /// </summary>
      private ColumnHeaderButton.ImageState _imageState = ImageState.eImageNONE;

      protected override void Dispose(bool disposing) {
         if (disposing && (components != null)) {
            components.Dispose();
         }
         base.Dispose(disposing);
      }

      /// <summary>
      /// The layout is 27 pixels high: the top strip is 0–1, the button is 2–23 and the bottom
      /// strip is 25–26, which leaves 1 pixel. The anchors let the button stretch as the control
      /// resizes.
      /// </summary>
      private void InitializeComponent() {
         this.pictureBoxImageStateUp = new System.Windows.Forms.PictureBox();
         this.simpleButton = new DevExpress.XtraEditors.SimpleButton();
         this.pictureBoxImageStateDown = new System.Windows.Forms.PictureBox();
         ((System.ComponentModel.ISupportInitialize)(this.pictureBoxImageStateUp)).BeginInit();
         ((System.ComponentModel.ISupportInitialize)(this.pictureBoxImageStateDown)).BeginInit();
         this.SuspendLayout();
         // 
         // pictureBoxImageStateUp
         // 
         this.pictureBoxImageStateUp.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
         this.pictureBoxImageStateUp.Dock = System.Windows.Forms.DockStyle.Top;
         this.pictureBoxImageStateUp.ErrorImage = null;
         this.pictureBoxImageStateUp.ImageLocation = "";
         this.pictureBoxImageStateUp.ImeMode = System.Windows.Forms.ImeMode.NoControl;
         this.pictureBoxImageStateUp.InitialImage = null;
         this.pictureBoxImageStateUp.Location = new System.Drawing.Point(0, 0);
         this.pictureBoxImageStateUp.Name = "pictureBoxImageStateUp";
         this.pictureBoxImageStateUp.Size = new System.Drawing.Size(171, 2);
         this.pictureBoxImageStateUp.TabIndex = 7;
         this.pictureBoxImageStateUp.TabStop = false;
         // 
         // simpleButton
         // 
         this.simpleButton.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
         this.simpleButton.Appearance.BackColor = System.Drawing.Color.Transparent;
         this.simpleButton.Appearance.BorderColor = System.Drawing.Color.Transparent;
         this.simpleButton.Appearance.Options.UseBackColor = true;
         this.simpleButton.Appearance.Options.UseBorderColor = true;
         this.simpleButton.Appearance.Options.UseTextOptions = true;
         this.simpleButton.Appearance.TextOptions.Trimming = DevExpress.Utils.Trimming.EllipsisCharacter;
         this.simpleButton.AppearanceDisabled.Options.UseTextOptions = true;
         this.simpleButton.AppearanceDisabled.TextOptions.Trimming = DevExpress.Utils.Trimming.EllipsisCharacter;
         this.simpleButton.AppearanceHovered.Options.UseTextOptions = true;
         this.simpleButton.AppearanceHovered.TextOptions.Trimming = DevExpress.Utils.Trimming.EllipsisCharacter;
         this.simpleButton.AppearancePressed.Options.UseTextOptions = true;
         this.simpleButton.AppearancePressed.TextOptions.Trimming = DevExpress.Utils.Trimming.EllipsisCharacter;
         this.simpleButton.Location = new System.Drawing.Point(0, 2);
         this.simpleButton.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
         this.simpleButton.Margin = new System.Windows.Forms.Padding(0);
         this.simpleButton.Name = "simpleButton";
         this.simpleButton.Size = new System.Drawing.Size(171, 22);
         this.simpleButton.TabIndex = 2;
         this.simpleButton.Text = "ButtonText";
         // 
         // pictureBoxImageStateDown
         // 
         this.pictureBoxImageStateDown.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
         this.pictureBoxImageStateDown.Dock = System.Windows.Forms.DockStyle.Bottom;
         this.pictureBoxImageStateDown.ErrorImage = null;
         this.pictureBoxImageStateDown.ImageLocation = "";
         this.pictureBoxImageStateDown.ImeMode = System.Windows.Forms.ImeMode.NoControl;
         this.pictureBoxImageStateDown.InitialImage = null;
         this.pictureBoxImageStateDown.Location = new System.Drawing.Point(0, 25);
         this.pictureBoxImageStateDown.Name = "pictureBoxImageStateDown";
         this.pictureBoxImageStateDown.Size = new System.Drawing.Size(171, 2);
         this.pictureBoxImageStateDown.TabIndex = 8;
         this.pictureBoxImageStateDown.TabStop = false;
         // 
         // ColumnHeaderButton
         // 
         this.Appearance.BackColor = System.Drawing.Color.Transparent;
         this.Appearance.Options.UseBackColor = true;
         this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
         this.Controls.Add(this.simpleButton);
         this.Controls.Add(this.pictureBoxImageStateDown);
         this.Controls.Add(this.pictureBoxImageStateUp);
         this.Margin = new System.Windows.Forms.Padding(0);
         this.Name = "ColumnHeaderButton";
         this.Size = new System.Drawing.Size(171, 27);
         ((System.ComponentModel.ISupportInitialize)(this.pictureBoxImageStateUp)).EndInit();
         ((System.ComponentModel.ISupportInitialize)(this.pictureBoxImageStateDown)).EndInit();
         this.ResumeLayout(false);
      }
   }
}
