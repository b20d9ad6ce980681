// Stand-in for the DevExpress library, written from this project's calls; not the DevExpress code.
using System.Drawing;
using System.Windows.Forms;
using DevExpress.LookAndFeel;
using DevExpress.Utils;

namespace DevExpress.XtraEditors
{
    /// <summary>A user control with a look and feel and an appearance, which gives it its colours and font.</summary>
    public class XtraUserControl : UserControl, ISupportLookAndFeel
    {
        public XtraUserControl()
        {
            SetStyle(ControlStyles.SupportsTransparentBackColor, true);
            LookAndFeel = new UserLookAndFeel(this);
            LookAndFeel.StyleChanged += (sender, e) => Invalidate();
            Appearance.Changed += (sender, e) =>
            {
                base.BackColor = Appearance.Options.UseBackColor ? Appearance.BackColor : Color.Empty;
                base.ForeColor = Appearance.Options.UseForeColor ? Appearance.ForeColor : Color.Empty;
                base.Font = Appearance.Options.UseFont ? Appearance.Font : null;
            };
        }

        public UserLookAndFeel LookAndFeel { get; }

        public AppearanceObject Appearance { get; } = new AppearanceObject();

        public override Color BackColor
        {
            get { return base.BackColor; }
            set { Appearance.BackColor = value; }
        }
    }

    public enum FormBorderEffect { Default, None, Shadow, Glow }

    public class FormIconOptions
    {
        private readonly Form _form;

        internal FormIconOptions(Form form)
        {
            _form = form;
        }

        public bool ShowIcon
        {
            get { return _form.ShowIcon; }
            set { _form.ShowIcon = value; }
        }
    }

    /// <summary>A form with icon options and a border effect (drawn plainly: no effect).</summary>
    public class XtraForm : Form
    {
        public XtraForm()
        {
            IconOptions = new FormIconOptions(this);
        }

        public FormIconOptions IconOptions { get; }

        public FormBorderEffect FormBorderEffect { get; set; }
    }
}
