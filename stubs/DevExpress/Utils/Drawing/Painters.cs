// Stand-in for the DevExpress library, written from this project's calls; not the DevExpress code.
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using DevExpress.Skins;
using DevExpress.XtraEditors.Controls;

namespace DevExpress.Utils.Drawing
{
    [Flags]
    public enum ObjectState { Normal = 0, Hot = 1, Pressed = 2, Disabled = 4 }

    /// <summary>What a painter draws: where, in which state, with which (already resolved) appearance.</summary>
    public class ObjectInfoArgs
    {
        public Graphics Graphics { get; set; }

        public Rectangle Bounds { get; set; }

        public ObjectState State { get; set; }

        public AppearanceObject Appearance { get; set; }

        public BorderStyles BorderStyle { get; set; }
    }

    public abstract class ObjectPainter
    {
        public abstract void DrawObject(ObjectInfoArgs e);

        /// <summary>Fills the bounds (two colours give a vertical gradient) and draws a one-pixel border unless there is none.</summary>
        private protected static void DrawFace(ObjectInfoArgs e, Color back, Color back2, Color border)
        {
            Rectangle r = e.Bounds;
            if (r.Width <= 0 || r.Height <= 0)
                return;
            if (!back2.IsEmpty && back2 != back && back.A != 0)
            {
                using (Brush brush = new LinearGradientBrush(r, back, back2, LinearGradientMode.Vertical))
                    e.Graphics.FillRectangle(brush, r);
            }
            else if (back.A != 0)
            {
                using (Brush brush = new SolidBrush(back))
                    e.Graphics.FillRectangle(brush, r);
            }
            if (e.BorderStyle != BorderStyles.NoBorder && border.A != 0)
            {
                using (Pen pen = new Pen(border))
                    e.Graphics.DrawRectangle(pen, r.X, r.Y, r.Width - 1, r.Height - 1);
            }
        }

        private protected static Color BackColorOf(ObjectInfoArgs e, Color fallback)
        {
            return e.Appearance.Options.UseBackColor ? e.Appearance.BackColor : fallback;
        }

        private protected static Color BorderColorOf(ObjectInfoArgs e, Color fallback)
        {
            return e.Appearance.Options.UseBorderColor ? e.Appearance.BorderColor : fallback;
        }
    }

    /// <summary>The face of a button: its back colour (darker when hot or pressed) and a border.</summary>
    public class ButtonObjectPainter : ObjectPainter
    {
        public override void DrawObject(ObjectInfoArgs e)
        {
            Color back = BackColorOf(e, SystemColors.Control);
            if ((e.State & ObjectState.Pressed) != 0)
                back = SystemColors.ControlDark;
            else if ((e.State & ObjectState.Hot) != 0)
                back = SystemColors.ControlLight;
            DrawFace(e, back, Color.Empty, BorderColorOf(e, SystemColors.ControlDark));
        }
    }

    /// <summary>A flat button face; when hot or pressed it is filled with GetHotBackBrush.</summary>
    public class UltraFlatButtonObjectPainter : ObjectPainter
    {
        public override void DrawObject(ObjectInfoArgs e)
        {
            bool bPressed = (e.State & ObjectState.Pressed) != 0;
            if (bPressed || (e.State & ObjectState.Hot) != 0)
            {
                e.Graphics.FillRectangle(GetHotBackBrush(e, bPressed), e.Bounds);
                DrawFace(e, Color.Transparent, Color.Empty, BorderColorOf(e, SystemColors.Highlight));
            }
            else
            {
                DrawFace(e, BackColorOf(e, SystemColors.Control), Color.Empty, BorderColorOf(e, SystemColors.ControlDark));
            }
        }

        protected virtual Brush GetHotBackBrush(ObjectInfoArgs e, bool pressed)
        {
            return pressed ? SystemBrushes.ControlDark : SystemBrushes.ControlLight;
        }
    }

    public class GroupObjectInfoArgs : ObjectInfoArgs
    {
    }

    /// <summary>A control that a panel painter draws.</summary>
    public interface IPanelControlOwner
    {
    }

    /// <summary>A plain panel: its appearance's colours and border.</summary>
    public class GroupObjectPainter : ObjectPainter
    {
        public override void DrawObject(ObjectInfoArgs e)
        {
            DrawFace(e, BackColorOf(e, Color.Transparent), e.Appearance.BackColor2, BorderColorOf(e, SystemColors.ControlDark));
        }
    }

    /// <summary>
    /// A skinned panel, drawn by its border painter (GetBorderPainter) from the skin element of the
    /// given name ("" for the default panel element).
    /// </summary>
    public class SkinGroupObjectPainter : ObjectPainter
    {
        public SkinGroupObjectPainter(IPanelControlOwner owner, ISkinProvider provider, string elementName)
        {
            Provider = provider;
            ElementName = elementName;
        }

        public ISkinProvider Provider { get; }

        internal string ElementName { get; }

        public override void DrawObject(ObjectInfoArgs e)
        {
            GetBorderPainter(e).DrawObject(e);
        }

        protected virtual ObjectPainter GetBorderPainter(ObjectInfoArgs e)
        {
            return new SkinGroupBorderPainter(this, Provider);
        }
    }

    /// <summary>
    /// Draws a panel with the colours and border of its skin element (GetPanelSkinElement), or with
    /// the panel's appearance where the skin has no such element.
    /// </summary>
    public class SkinGroupBorderPainter : ObjectPainter
    {
        private readonly SkinGroupObjectPainter _groupPainter;

        public SkinGroupBorderPainter(SkinGroupObjectPainter groupPainter, ISkinProvider provider)
        {
            _groupPainter = groupPainter;
            Provider = provider;
        }

        public ISkinProvider Provider { get; }

        public override void DrawObject(ObjectInfoArgs e)
        {
            SkinElement element = GetPanelSkinElement((GroupObjectInfoArgs)e);
            if (element != null)
                DrawFace(e, element.Color.BackColor, element.Color.BackColor2, element.Border.All);
            else
                DrawFace(e, BackColorOf(e, Color.Transparent), e.Appearance.BackColor2, BorderColorOf(e, SystemColors.ControlDark));
        }

        protected virtual SkinElement GetPanelSkinElement(GroupObjectInfoArgs info)
        {
            string name = string.IsNullOrEmpty(_groupPainter.ElementName) ? CommonSkins.SkinGroupPanel : _groupPainter.ElementName;
            return CommonSkins.GetSkin(Provider)[name];
        }
    }
}
