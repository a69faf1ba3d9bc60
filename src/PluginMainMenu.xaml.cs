using System.Windows;
using System.Windows.Controls;

namespace Rendario.Applications.Perseus.Plugin.ArrayTomo.Views
{
    /// <summary>
    /// The main menu of the plugin.
    /// </summary>
    public partial class PluginMainMenu : Menu
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="PluginMainMenu"/> class.
        /// </summary>
        public PluginMainMenu()
        {
            // Loads the menu items declared in XAML; no items exist before this call.
            InitializeComponent();
        }
    }
}
