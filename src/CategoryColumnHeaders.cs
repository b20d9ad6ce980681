/*
 * Builds a header strip of four column buttons that reports clicks as a category column value and
 * shows an image state on at most one button at a time. The constructor first swaps a custom
 * painter into the library's global UltraFlat painter table. It then creates the designer
 * controls, wires each button's Click to its handler, and fills the index array that
 * SetColumnImageSate walks. Each handler raises ColumnClicked with the clicked button as sender
 * and a fixed CategoryColumnNumbers value.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using KillerTypes;
using DevExpress.XtraEditors;
using DevExpress.Utils;
using System.Reflection;
using DevExpress.LookAndFeel;

namespace PriraRio
{
    public partial class CategoryColumnHeaders : DevExpress.XtraEditors.XtraUserControl   
    {
        public event EventHandler<DataEventArgs<CategoryColumnNumbers>> ColumnClicked;

        /// <summary>
        /// The index order here is Priority, Category, DownloadSpeed, UploadSpeed.
        /// SetColumnImageSate relies on this order, so reordering the assignments below changes
        /// which button a column number lights.
        /// </summary>
        ColumnHeaderButton[] _columnHeaderButtonsArray = new ColumnHeaderButton[4];

        public CategoryColumnHeaders()
        {
            // Runs before InitializeComponent, so the replaced UltraFlat painter is already
            // registered when the buttons are given that style.
            SetMyUltraFlatPainter();

            InitializeComponent();

            DevExpressControlUtils.EnrolControlsInAutoForegroundColorUpdate(this);

            columnHeaderButtonPriority.Click += new System.EventHandler(this.simpleButtonPriority_Click);
            columnHeaderCategory.Click += new System.EventHandler(this.simpleButtonCategory_Click);
            columnHeaderDownloadSpeed.Click += new System.EventHandler(this.simpleButtonDownloadSpeed_Click);
            columnHeaderUploadSpeed.Click += new System.EventHandler(this.simpleButtonUploadSpeed_Click);

            _columnHeaderButtonsArray[0] = columnHeaderButtonPriority;
            _columnHeaderButtonsArray[1] = columnHeaderCategory;
            _columnHeaderButtonsArray[2] = columnHeaderDownloadSpeed;
            _columnHeaderButtonsArray[3] = columnHeaderUploadSpeed;
        }

         

        /// <summary>
        /// Sets the given state on one button and resets every other button to eImageNONE. A column
        /// number with integer value 2 maps to index 1, the Category button. A value outside 1 to 4
        /// matches no index, so all four buttons are reset.
        /// </summary>
        public void SetColumnImageSate(ColumnNumbers columnNumber, ColumnHeaderButton.ImageState imageState)
        {
            for (int i = 0; i < _columnHeaderButtonsArray.Length; i++)
            {
                if (i == (int)columnNumber - 1)
                {
                    _columnHeaderButtonsArray[i].imageState = imageState;
                }
                else
                {
                    _columnHeaderButtonsArray[i].imageState = ColumnHeaderButton.ImageState.eImageNONE;
                }
            }
        }

        private void simpleButtonPriority_Click(object sender, EventArgs e)
        {
            if (ColumnClicked != null)
            {
                ColumnClicked(sender, new DataEventArgs<CategoryColumnNumbers>(CategoryColumnNumbers.Priority));
            }
        }

        private void simpleButtonDownloadSpeed_Click(object sender, EventArgs e)
        {
            if (ColumnClicked != null)
            {
                ColumnClicked(sender, new DataEventArgs<CategoryColumnNumbers>(CategoryColumnNumbers.DownloadSpeed));
            }
        }

        private void simpleButtonUploadSpeed_Click(object sender, EventArgs e)
        {
            if (ColumnClicked != null)
            {
                ColumnClicked(sender, new DataEventArgs<CategoryColumnNumbers>(CategoryColumnNumbers.UploadSpeed));
            }
        }

        private void simpleButtonCategory_Click(object sender, EventArgs e)
        {
            if (ColumnClicked != null)
            {
                ColumnClicked(sender, new DataEventArgs<CategoryColumnNumbers>(CategoryColumnNumbers.Category));
            }
        }

        public Color ColorHover
        { 
            set { }
            // The getter always returns DarkSlateGray, whatever was assigned.
            get { return Color.DarkSlateGray; }
        }

        private void SetMyUltraFlatPainter()
        {
            // This defines the colours of the buttons when hovering over and when pushing;
            // This can be done using some reflection trickery;

            Type type = typeof(DevExpress.LookAndFeel.LookAndFeelPainterHelper);
            // Replaces an entry in a private static table, so afterwards every UltraFlat control
            // in the process draws with MyUltraFlatLookAndFeelPainters, and each new instance
            // replaces the entry again.
            FieldInfo fi = type.GetField("painters", BindingFlags.NonPublic | BindingFlags.Static);
            var painters = (BaseLookAndFeelPainters[])fi.GetValue(null);
            painters[(int)LookAndFeelStyle.UltraFlat] = new MyUltraFlatLookAndFeelPainters(null);

        }

        
    }
}
