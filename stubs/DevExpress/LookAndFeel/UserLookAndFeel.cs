// Stand-in for the DevExpress library, written from this project's calls; not the DevExpress code.
using System;
using System.Drawing;
using DevExpress.Skins;

namespace DevExpress.LookAndFeel
{
    public enum LookAndFeelStyle { Flat, UltraFlat, Style3D, Office2003, WindowsXP, Skin }

    public enum ActiveLookAndFeelStyle { Flat, UltraFlat, Style3D, Office2003, WindowsXP, Skin }

    public interface ISupportLookAndFeel
    {
        UserLookAndFeel LookAndFeel { get; }
    }

    /// <summary>
    /// A control's look and feel: its own Style, or the Default one while UseDefaultLookAndFeel
    /// is set. The Default starts in the Skin style. Setting Style makes it the control's own.
    /// </summary>
    public class UserLookAndFeel : ISkinProvider
    {
        public static UserLookAndFeel Default { get; } = new UserLookAndFeel(null) { UseDefaultLookAndFeel = false, Style = LookAndFeelStyle.Skin };

        private LookAndFeelStyle _style = LookAndFeelStyle.Skin;
        private bool _bUseDefault = true;

        public UserLookAndFeel(object owner)
        {
            Owner = owner;
        }

        public object Owner { get; }

        public event EventHandler StyleChanged;

        public LookAndFeelStyle Style
        {
            get { return _style; }
            set
            {
                if (_style != value || _bUseDefault)
                {
                    _style = value;
                    _bUseDefault = false;
                    OnStyleChanged();
                }
            }
        }

        public bool UseDefaultLookAndFeel
        {
            get { return _bUseDefault; }
            set
            {
                if (_bUseDefault != value)
                {
                    _bUseDefault = value;
                    OnStyleChanged();
                }
            }
        }

        public Color SkinMaskColor2 { get; set; }

        public ActiveLookAndFeelStyle ActiveStyle
        {
            get
            {
                UserLookAndFeel active = (UseDefaultLookAndFeel && this != Default) ? Default : this;
                return (ActiveLookAndFeelStyle)active.Style;
            }
        }

        protected virtual void OnStyleChanged()
        {
            StyleChanged?.Invoke(this, EventArgs.Empty);
        }
    }
}
