/*
 * Keeps text colors readable against whatever background sits behind a control.
 * EnrolControlsInAutoForegroundColorUpdate walks a control tree and hooks VisibleChanged on labels
 * and editor controls. Each time one of them is shown or hidden, the handler asks
 * GetContrastControlForeColor for a color. That method climbs the parent chain through
 * GetBackgroundColor until it meets a background with nonzero alpha, then passes that color to
 * ControlUtils.ContrastColor. GetSkinColor is a separate lookup into the skin's SVG palette.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.LookAndFeel;
using DevExpress.Skins;
using DevExpress.XtraEditors;
using KillerUtils;

namespace PriraRio
{
    public static class DevExpressControlUtils
    {
        /// <summary>
        /// Recurses depth first into every child that has children of its own, so nested panels are
        /// covered too; a null root does nothing.
        /// </summary>
        public static void EnrolControlsInAutoForegroundColorUpdate(Control control)
        {
            if (control != null)
            {
                foreach (Control c in control.Controls)
                {
                    // Label and TextEdit are compared by exact type, so subclasses of Label are
                    // skipped while subclasses of TextEdit are still enrolled.
                    if (c.GetType() == typeof(Label) ||
                        c is DevExpress.XtraEditors.BaseStyleControl ||
                        (c is DevExpress.XtraEditors.BaseControl && c.GetType() != typeof(DevExpress.XtraEditors.TextEdit)))
                    {
                        // Enrolment sets no color itself; the color is only applied when
                        // visibility later changes.
                        c.VisibleChanged += new EventHandler(ControlChild_VisibleChanged);
                    }

                    if (c.Controls.Count > 0) EnrolControlsInAutoForegroundColorUpdate(c);
                }
            }
        }

        /// <summary>
        /// Starts from the known color of the same name and replaces it with the palette entry. A
        /// missing palette or color name, or any other exception during the lookup, leaves that
        /// fallback.
        /// </summary>
        public static Color GetSkinColor(XtraUserControl control, string strColorName, string strPalletteName = "Normal")
        {
            Skin skin = DevExpress.Skins.CommonSkins.GetSkin(control.LookAndFeel);
            Color color = Color.FromName(strColorName);

            try
            {
                color = skin.SvgPalettes[strPalletteName][strColorName].Value;
            }
            catch (Exception)
            {
                // Use defaults
            }

            return color;
        }

        private static void ControlChild_VisibleChanged(object sender, EventArgs e)
        {
            Control control = sender as Control;

            if(control != null)
            {
                UpdateControlForeColor(control);
            }
        }

        public static Color GetBackgroundColor(Control control)
        {
            Color color = Color.Transparent;

            if(control != null)
            {
                DevExpress.LookAndFeel.ISupportLookAndFeel iSupportLookAndFeel = control as DevExpress.LookAndFeel.ISupportLookAndFeel;

                if (iSupportLookAndFeel != null)
                {
                    // For skinned controls the color comes from the skin of
                    // UserLookAndFeel.Default, not from the control's own LookAndFeel, as that
                    // skin's translation of SystemColors.Control.
                    if (iSupportLookAndFeel.LookAndFeel.Style == DevExpress.LookAndFeel.LookAndFeelStyle.Skin)
                    {
                        Skin skin = DevExpress.Skins.CommonSkins.GetSkin(UserLookAndFeel.Default);
                        color = skin.TranslateColor(SystemColors.Control);
                    }
                    else
                    {
                        if (control is DevExpress.XtraEditors.BaseStyleControl)
                        {
                            color = ((DevExpress.XtraEditors.BaseStyleControl)control).Appearance.BackColor;
                        }
                        else
                        {
                            color = control.BackColor;
                        }
                    }
                }
                else
                {
                    color = control.BackColor;
                }
            }

            return color;
        }

        public static Color GetContrastControlForeColor(Control cControl)
        {
            Color color = Color.Transparent;

            Control cCurrent = cControl;
            Color colorBackColor = Color.Transparent;

            // Locate control with a real background
            while ((cCurrent != null) && ((DevExpressControlUtils.GetBackgroundColor(cCurrent) == Color.Transparent) || (DevExpressControlUtils.GetBackgroundColor(cCurrent).A == 0)))
            {
                cCurrent = cCurrent.Parent;                
            }

            // The loop stops either at a control with a usable background or after passing the
            // root. This check tells the two cases apart, so a tree with no opaque background
            // yields Transparent.
            if ((cCurrent != null) && (DevExpressControlUtils.GetBackgroundColor(cCurrent) != Color.Transparent) && (DevExpressControlUtils.GetBackgroundColor(cCurrent).A != 0))
            {
                colorBackColor = DevExpressControlUtils.GetBackgroundColor(cCurrent);
            }

            if (colorBackColor != Color.Transparent && colorBackColor.A != 0)
            {
                color = ControlUtils.ContrastColor(colorBackColor);
            }

            return color;
        }

        private static void UpdateControlForeColor(Control cControl)
        {
            try
            {
                Color colorBestContrast = GetContrastControlForeColor(cControl);

                // Transparent means no background was found, so the current ForeColor is kept;
                // exceptions from the color lookup are swallowed as well.
                if (colorBestContrast != Color.Transparent)
                {
                    cControl.ForeColor = colorBestContrast;
                }
            }
            catch (Exception)
            {
            }
        }
    }
}
