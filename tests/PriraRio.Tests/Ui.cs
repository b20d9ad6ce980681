using System;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace PriraRio.Tests
{
    /// <summary>
    /// Test helpers: find a designer child by name, and raise the events a user's click or key
    /// would.
    /// </summary>
    static class Ui
    {
        public static T Child<T>(Control control, string name) where T : Control
        {
            Control[] found = control.Controls.Find(name, true);
            Assert.True(found.Length == 1, name + " not found");
            return (T)found[0];
        }

        public static string Text(Control control, string name)
        {
            return Child<Control>(control, name).Text;
        }

        public static void Click(Control control)
        {
            Raise(control, "OnClick", EventArgs.Empty);
        }

        public static void Raise(Control control, string method, EventArgs e)
        {
            MethodInfo info = control.GetType().GetMethod(method, BindingFlags.Instance | BindingFlags.NonPublic, null, new[] { e.GetType() }, null)
                ?? typeof(Control).GetMethod(method, BindingFlags.Instance | BindingFlags.NonPublic);
            info.Invoke(control, new object[] { e });
        }

        /// <summary>
        /// Shows the control on a form, so layout, handles and visibility are real.
        /// </summary>
        public static Form Show(Control control)
        {
            var form = new Form { Width = 1200, Height = 900 };
            form.Controls.Add(control);
            form.Show();
            Application.DoEvents();
            return form;
        }
    }
}
