using System.Windows;
using System.Windows.Controls;
using System.Windows.Media.Animation;
using Rendario.Applications.Perseus.Common.Views;

namespace Rendario.Applications.Perseus.Plugin.ArrayTomo.Views
{
    /// <summary>
    /// Interaction logic for ToolbarControl.xaml
    /// </summary>
    public partial class ToolbarControl : UserControl
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="ToolbarControl"/> class.
        /// </summary>
        public ToolbarControl()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Adds the controls.
        /// </summary>
        /// <param name="control">The control.</param>
        public void AddControls(Control control)
        {
            // Appends to the end of the toolbar, so controls appear in the order they are added;
            // this must run after the constructor has created actionToolBar.
            actionToolBar.Items.Add(control);
        }
    }
}
