using System.Windows;
using System.Windows.Controls;
using System.Windows.Media.Animation;
using Rendario.Applications.Perseus.Common.Views;

namespace Rendario.Applications.Perseus.Plugin.ArrayTomo.Views
{
    /// <summary>
    /// Interaction logic for PluginSettingsView.xaml
    /// </summary>
    public partial class PluginSettingsView : UserControlBase
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="PluginSettingsView"/> class.
        /// </summary>
        public PluginSettingsView()
        {
            // Builds the settings layout declared in XAML; named elements are null before this
            // call.
            InitializeComponent();
        }
    }
}
