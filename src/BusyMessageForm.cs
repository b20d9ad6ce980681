/*
 * Shows a modal, borderless busy message over a parent form while caller-supplied work runs on a
 * separate thread. Show covers the parent with a TranslucentForm and then opens this form as a
 * dialog. Its Load handler starts the worker thread, which closes the form through Invoke when the
 * work ends. Show then closes the overlay and rethrows any exception the work raised, keeping its
 * original stack trace.
 */
using System;
using System.Drawing;
using System.Threading;
using System.Windows.Forms;

namespace PriraRio
{
 public partial class BusyMessageForm : DevExpress.XtraEditors.XtraForm
 {
  /// <summary>
  /// Runs on the worker thread, so it must not touch controls created on the UI thread directly.
  /// </summary>
  public delegate void BusyWork(object oData);
  private BusyWork _busyWork;
  private Object _oData;
  private Exception _exceptionWork;

  public BusyMessageForm(BusyWork busyWork)
  {
   _busyWork = busyWork;
   InitializeComponent();
  }
  /// <summary>
  /// Blocks until the work finishes, then rethrows here what the work threw. Blank text lets the
  /// image fill the form, and a null image lets the text fill it.
  /// </summary>
  public void Show(Form formParent, string strText, Image image = null, bool bResizeToParent = false, object oData = null)
  {
   _oData = oData;
   // Cleared on each call so that an exception from an earlier run is not rethrown.
   _exceptionWork = null;

   pictureBox1.Image = image;
   labelControl1.Text = strText;

   if (strText == "")
   {
    labelControl1.Visible = false;
    labelControl1.Dock = DockStyle.None;
    labelControl1.Size = new Size(0, 0);
    pictureBox1.Dock = DockStyle.Fill;
   }
   // When the text is blank and the image is null together, both controls end up hidden and
   // neither fills the form.
   if (image == null)
   {
    pictureBox1.Visible = false;
    pictureBox1.Dock = DockStyle.None;
    pictureBox1.Size = new Size(0, 0);
    labelControl1.Dock = DockStyle.Fill;
   }

   Rectangle rcParent = new Rectangle(formParent.Location, formParent.Size);

   // Dialog Invocation
   using (TranslucentForm formTranslucent = new TranslucentForm())
   {
    formTranslucent.Owner = formParent;
    formTranslucent.StartPosition = FormStartPosition.Manual;
    formTranslucent.Location = new Point(rcParent.X, rcParent.Y);
    formTranslucent.Size = new Size(rcParent.Width, rcParent.Height);
    formTranslucent.Show();

    // Centred on the parent by default; with bResizeToParent the form covers exactly the parent's
    // bounds, like the overlay.
    StartPosition = FormStartPosition.CenterParent;
    if (bResizeToParent)
    {
     this.Size = new Size(rcParent.Width, rcParent.Height);
     StartPosition = FormStartPosition.Manual;
     this.Location = new Point(rcParent.X, rcParent.Y);
    }

    this.ShowDialog(formParent);
    formTranslucent.Close();
   }
   if (_exceptionWork != null)
    System.Runtime.ExceptionServices.ExceptionDispatchInfo.Capture(_exceptionWork).Throw();
  }
  
  #region Update / Event
  private void BusyWorkThread(Object pData)
  {
   // What the work throws is kept for Show to rethrow, so the form still closes.
   try
   {
    if (_busyWork != null)
     _busyWork(_oData);
   }
   catch (Exception exception)
   {
    _exceptionWork = exception;
   }

   if (InvokeRequired)
   {
    // Close must run on the UI thread that owns the form, so the worker marshals it through
    // Invoke.
    this.Invoke(new MethodInvoker(delegate
    {
     Close();
    }));
   }
   else
    Close();

  }

  #endregion

  private void BusyMessageForm_Load(object sender, EventArgs e)
  {
   Thread thread = new Thread(new ParameterizedThreadStart(BusyWorkThread));
   thread.Start(_oData);
  }
 }
}
