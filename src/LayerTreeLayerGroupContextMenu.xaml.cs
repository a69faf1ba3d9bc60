using System.Windows;
using System.Windows.Controls;

namespace Rendario.Applications.Perseus.Plugin.ArrayTomo.Views
{
    /// <summary>
    /// A context menu that will be displayed only over layer groups in the layer tree.
    /// </summary>
    public partial class LayerTreeLayerGroupContextMenu : Menu
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="LayerTreeLayerGroupContextMenu"/> class.
        /// </summary>
        public LayerTreeLayerGroupContextMenu()
        {
            // Loads the menu items declared in XAML; the menu is empty until this runs.
            InitializeComponent();
        }
    }
}
