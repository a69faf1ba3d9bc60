using System.Windows;
using System.Windows.Controls;

namespace Rendario.Applications.Perseus.Plugin.ArrayTomo.Views
{
    /// <summary>
    /// A context menu that will be displayed when right click dragging in the display surface.
    /// </summary>
    public partial class MouseDragContextMenu : Menu
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="MouseDragContextMenu"/> class.
        /// </summary>
        public MouseDragContextMenu()
        {
            // Loads the menu items declared in XAML; the menu is empty until this runs.
            InitializeComponent();
        }
    }
}
