// Stand-in for the DevExpress library, written from this project's calls; not the DevExpress code.
using System.Linq;
using System.Windows.Forms;

namespace DevExpress.Accessibility
{
    /// <summary>
    /// One node of a view's accessibility tree. Windows Forms sees it through an AccessibleObject
    /// that takes its role, name and children from here.
    /// </summary>
    public class BaseAccessible
    {
        protected virtual AccessibleRole GetRole()
        {
            return AccessibleRole.Default;
        }

        internal AccessibleRole Role => GetRole();

        internal virtual string Name => null;

        /// <summary>The children as Windows Forms objects whose parent is <paramref name="parent"/>.</summary>
        internal virtual AccessibleObject[] GetChildren(AccessibleObject parent)
        {
            return new AccessibleObject[0];
        }

        internal AccessibleObject ToAccessibleObject(AccessibleObject parent)
        {
            return new NodeAccessibleObject(this, parent);
        }

        private class NodeAccessibleObject : AccessibleObject
        {
            private readonly BaseAccessible _node;
            private readonly AccessibleObject _parent;

            public NodeAccessibleObject(BaseAccessible node, AccessibleObject parent)
            {
                _node = node;
                _parent = parent;
            }

            public override AccessibleRole Role => _node.Role;

            public override string Name => _node.Name;

            public override AccessibleObject Parent => _parent;

            public override int GetChildCount()
            {
                return _node.GetChildren(this).Length;
            }

            public override AccessibleObject GetChild(int index)
            {
                return _node.GetChildren(this).ElementAtOrDefault(index);
            }
        }
    }

    /// <summary>A grid as its accessibility objects see it: rows by index.</summary>
    public interface IAccessibleGrid
    {
        int RowCount { get; }

        /// <summary>The row at <paramref name="index"/>, or null where there is none.</summary>
        IAccessibleGridRow GetRow(int index);
    }

    public interface IAccessibleGridRow
    {
    }

    /// <summary>
    /// The data rows of a grid; each row's accessibility object comes from CreateChild.
    /// </summary>
    public abstract class BaseGridDataPanelAccessibleObject : BaseAccessible
    {
        protected BaseGridDataPanelAccessibleObject(IAccessibleGrid grid)
        {
            Grid = grid;
        }

        protected IAccessibleGrid Grid { get; }

        public abstract BaseAccessible CreateChild(int index);

        internal override AccessibleObject[] GetChildren(AccessibleObject parent)
        {
            return Enumerable.Range(0, Grid.RowCount)
                .Select(CreateChild)
                .Where(child => child != null)
                .Select(child => child.ToAccessibleObject(parent))
                .ToArray();
        }
    }
}
