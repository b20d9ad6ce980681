/*
 * Finds every public, concrete Control type with a parameterless constructor in the assembly that
 * holds CustomChart, leaving out forms. It shows each one on a form through Ui.Show and walks its
 * child tree, checking that visible, sized, undocked siblings never overlap.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace PriraRio.Tests
{
    public class ResourceTests
    {
        [Fact]
        public void EveryControl_LaysOutFromItsResourcesWithNoChildPiledOnAnother()
        {
            Type[] types = typeof(CustomChart).Assembly.GetTypes()
                .Where(t => t.IsPublic && !t.IsAbstract && typeof(Control).IsAssignableFrom(t) && !typeof(Form).IsAssignableFrom(t) && t.GetConstructor(Type.EmptyTypes) != null)
                .ToArray();
            // A floor on the count, so a reflection filter that matches almost nothing can't pass
            // by checking nothing.
            Assert.True(types.Length > 30);
            foreach (Type type in types)
            {
                var control = (Control)Activator.CreateInstance(type);
                // Disposing the returned form after each control keeps windows from piling up
                // across the loop.
                using (Ui.Show(control))
                {
                    AssertNotPiled(control);
                }
            }
        }

        /// <summary>
        /// A child whose resources give it no place sits at 0,0 over its siblings; placed children
        /// that are not docked don't overlap.
        /// </summary>
        static void AssertNotPiled(Control parent)
        {
            Control[] shown = parent.Controls.Cast<Control>().Where(c => c.Visible && c.Width > 0 && c.Height > 0).ToArray();
            // Docked children are left out, because docking rather than their resources sets their
            // bounds.
            Control[] placed = shown.Where(c => c.Dock == DockStyle.None).ToArray();
            foreach (Control child in placed)
            {
                // Bounds are in the parent's coordinates, and IntersectsWith is false for
                // rectangles that only share an edge. For example, 0,0,10,10 and 10,0,10,10 pass.
                Control other = placed.FirstOrDefault(c => c != child && c.Bounds.IntersectsWith(child.Bounds));
                Assert.True(other == null, parent.Name + ": " + child.Name + " lies over " + other?.Name);
            }
            // Recursion covers every shown child, docked ones included, so nested panels are
            // checked too.
            foreach (Control child in shown)
                AssertNotPiled(child);
        }
    }
}
