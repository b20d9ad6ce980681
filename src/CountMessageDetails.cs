/*
 * Shows a count over an SVG circle beside a message line, and relays two clicks. A click on the
 * body panel raises MouseClicked and the details button raises DetailsClicked, both with this
 * control as sender rather than the inner control. The handlers are wired in InitializeComponent.
 */
using System;
using System.Windows.Forms;
using DevExpress.Utils.Svg;
using PriraRio.Properties;

namespace PriraRio
{
    public partial class CountMessageDetails : DevExpress.XtraEditors.XtraUserControl,
        ICountMessageDetails
    {
        int _iCount;

        public CountMessageDetails()
        {
            InitializeComponent();

            DevExpressControlUtils.EnrolControlsInAutoForegroundColorUpdate(this);
        }
 

        public event EventHandler MouseClicked;
        public event EventHandler DetailsClicked;





        public int Count
        {
            set 
            { 
                // The value is kept in _iCount and the label shows its decimal text, so a negative
                // count displays with its minus sign.
                _iCount = value;
                labelControl_Count.Text = _iCount.ToString();
            }

            get { return _iCount; }
        }

        public SvgImage SVGImage
        {
            set { labelControl_Count.ImageOptions.SvgImage = value; }
            get { return labelControl_Count.ImageOptions.SvgImage; }
        }

        public string Message
        {
            set { labelControl_Message.Text = value; }
            get { return labelControl_Message.Text;}
        }


        private void OnMouseClick(object sender, EventArgs e)
        {
            if (MouseClicked != null)
                MouseClicked(this, e);
        }

        private void simpleButton1_Click(object sender, EventArgs e)
        {
            if (DetailsClicked != null)
                DetailsClicked(this, e);
        }
    }
}
