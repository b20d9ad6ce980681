/*
 * Lets track bar clicks and drags act when the pointer is above or below the track line, by moving
 * the pointer's Y onto the line's middle.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Skins;
using DevExpress.XtraEditors;

namespace PriraRio
{
public class CustomTrackBarControl : TrackBarControl  {
    private Point UpdatePoint(Point pt) {
        Rectangle rect = ViewInfo.TrackLineRect;
        // Only points outside the track rectangle move, and X is kept, so the value still follows
        // horizontal position.
        if(!rect.Contains(pt))
            pt.Y = rect.Y + rect.Height / 2;

        return pt;
    }
    protected override bool ShouldUpdateValueFromPoint(Point pt) {
        return base.ShouldUpdateValueFromPoint(UpdatePoint(pt));
    }
    protected override void UpdateValueFromPoint(Point pt) {
        base.UpdateValueFromPoint(UpdatePoint(pt));
    }
}
}
