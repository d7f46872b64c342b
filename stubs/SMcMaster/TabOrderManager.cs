// Stand-in for SMcMaster.TabOrderManager: sets the tab order of a container's controls from
// their positions.
namespace SMcMaster
{
    using System.Linq;
    using System.Windows.Forms;

    public class TabOrderManager
    {
        private readonly Control container;

        public TabOrderManager(Control container)
        {
            this.container = container;
        }

        public enum TabScheme { None, AcrossFirst, DownFirst }

        public void SetTabOrder(TabScheme scheme)
        {
            SetTabOrder(container, scheme);
        }

        private static void SetTabOrder(Control parent, TabScheme scheme)
        {
            if (scheme == TabScheme.None)
            {
                return;
            }
            var controls = parent.Controls.Cast<Control>();
            var ordered = scheme == TabScheme.AcrossFirst
                ? controls.OrderBy(c => c.Top).ThenBy(c => c.Left)
                : controls.OrderBy(c => c.Left).ThenBy(c => c.Top);
            var index = 0;
            foreach (var control in ordered.ToList())
            {
                control.TabIndex = index++;
                SetTabOrder(control, scheme);
            }
        }
    }
}
