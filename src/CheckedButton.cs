using System;
using System.ComponentModel;
using DevExpress.LookAndFeel;
using DevExpress.Utils.Svg;
using DevExpress.XtraEditors;
using KillerTypes;

namespace PriraRio
{
  /// <summary>
  /// Checked button image user interface control.  Looks like an
  /// image and toggles between to different images.  Provides the
  /// Image, ImageChecked, ImageUnchecked interface for the
  /// alternate images.
  /// </summary>
  public class CheckedButton : XtraUserControl
  {
    /// <summary>
    /// Starts unchecked. No image shows until one is assigned.
    /// </summary>
    bool _bChecked = false;

    SvgImage _imageChecked;
    SvgImage _imageUnChecked;

    private IContainer components = null;
    private SimpleButton simpleButton1;
    
    /// <summary>
    /// Event that gets attached to the owner to be fired after
    /// check mark state changes.
    /// </summary>
    public event EventHandler<DataEventArgs<bool>> CheckedChanged;
    
    /// <summary>
    /// Constructor.
    /// </summary>
    public CheckedButton()
    {
      InitializeComponent();

      DevExpressControlUtils.EnrolControlsInAutoForegroundColorUpdate(this);

      this.simpleButton1.Click += simpleButton1_Click;

      this.simpleButton1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;

    }
  
    /// <summary>
    /// Callback for simple button click.  Will attempt to change the
    /// check state, as well as the visible image.
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="e"></param>
    private void simpleButton1_Click(object sender, EventArgs e)
    {
      // Toggles before firing, so handlers see the new state. The sender is the inner button,
      // while the Checked setter passes this control.
      _bChecked = !_bChecked;
      //Fire a CheckedChanged
      CheckedChanged?.Invoke(sender, new DataEventArgs<bool>(_bChecked));

      // The image changes only after handlers return.
      UpdateImage();
    }

    /// <summary>
    /// Override for button text label.
    /// </summary>
    public override string Text
    {
      get
      {
        return this.simpleButton1.Text;
      }
      set
      {
        this.simpleButton1.Text = value;
      }
    }

    /// <summary>
    /// Exposure to internal button accessible name.
    /// </summary>
    public string AccessibleName
    {
      get
      {
        return this.simpleButton1.AccessibleName;
      }
      set
      {
        this.simpleButton1.AccessibleName = value;
      }
    }

    /// <summary>
    /// Updates the image in display.
    /// </summary>
    private void UpdateImage()
    {
      // With no image set for a state, the previously shown image stays.
      if (_bChecked && _imageChecked != null)
      {
        this.simpleButton1.ImageOptions.SvgImage = _imageChecked;
      }
      if (!_bChecked && _imageUnChecked != null)
      {
        this.simpleButton1.ImageOptions.SvgImage = _imageUnChecked;
      }
    }

    /// <summary>
    /// Public accessor to check state of control.
    /// </summary>
    public bool Checked
    {
      get => _bChecked;
      set
      {
        // The event fires only on a real change, but the image is refreshed on every set.
        var bCurrentChecked = _bChecked;
        _bChecked = value;

        //Let everyone know as soon as the value is changed.
        if (bCurrentChecked != _bChecked && CheckedChanged != null)
        {
          CheckedChanged(this, new DataEventArgs<bool>(_bChecked));
        }

        UpdateImage();
      }
    }

    /// <summary>
    /// Image to display of a pointer to either checked or unchecked image.
    /// </summary>
    public SvgImage Image
    {
      get
      {
        // Reads or writes only the image for the current state. Setting it while checked leaves
        // the unchecked image alone.
        if (_bChecked)
        {
          return this.ImageChecked;
        }
        else
        {
          return this.ImageUnchecked;
        }
      }
      set
      {
        if (_bChecked)
        {
          ImageChecked = value;
        }
        else
        {
          ImageUnchecked = value;
        }
      }
    }

    /// <summary>
    /// Public accessor to set the unchecked image.
    /// </summary>
    public SvgImage ImageUnchecked
    {
      get => _imageUnChecked;
      set
      {
        _imageUnChecked = value;
        UpdateImage();
      }
    }

    /// <summary>
    /// Public accessor to set the checked image.
    /// </summary>
    public SvgImage ImageChecked
    {
      get => _imageChecked;
      set
      {
        _imageChecked = value;
        UpdateImage();
      }
    }

    /// <summary>
    /// Callback to resize the image when the control changes
    /// sizes.
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="e"></param>
    private void simpleButton1_Resize(object sender, EventArgs e)
    {
      //Set the image size to 75% of height and 75% of width.
      simpleButton1.ImageOptions.SvgImageSize = new System.Drawing.Size(
                                           (int)((simpleButton1.Width * .75)) - this.Padding.Left - this.Padding.Right,
                                           (int)((simpleButton1.Height * .75)) - this.Padding.Top - this.Padding.Bottom);
    }

    #region Visual Studio Designer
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

    /// <summary> 
    /// Required method for Designer support - do not modify 
    /// the contents of this method with the code editor.
    /// </summary>
    private void InitializeComponent()
    {
      System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CheckedButton));
      this.simpleButton1 = new DevExpress.XtraEditors.SimpleButton();
      this.SuspendLayout();
      // 
      // simpleButton1
      // 
      this.simpleButton1.Appearance.BackColor = System.Drawing.Color.Transparent;
      this.simpleButton1.Appearance.Options.UseBackColor = true;
      this.simpleButton1.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.UltraFlat;
      resources.ApplyResources(this.simpleButton1, "simpleButton1");
      this.simpleButton1.Name = "simpleButton1";
      this.simpleButton1.Resize += new System.EventHandler(this.simpleButton1_Resize);
      // 
      // CheckedButton
      // 
      this.Appearance.BackColor = System.Drawing.Color.Transparent;
      this.Appearance.Options.UseBackColor = true;
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
      this.Controls.Add(this.simpleButton1);
      resources.ApplyResources(this, "$this");
      this.Name = "CheckedButton";
      this.ResumeLayout(false);

    }
    #endregion
  }
}
