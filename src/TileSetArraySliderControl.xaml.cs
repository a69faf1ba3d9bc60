using System.Windows;
using System.Windows.Controls;
using System.Windows.Media.Animation;
using Rendario.Applications.Perseus.Common.Views;

namespace Rendario.Applications.Perseus.Plugin.ArrayTomo.Views
{
    /// <summary>
    /// Interaction logic for TileSetArraySliderControl.xaml
    /// </summary>
    public partial class TileSetArraySliderControl : UserControlBase
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="TileSetArraySliderControl"/> class.
        /// </summary>
        public TileSetArraySliderControl()
        {
            // Builds the slider layout declared in XAML; named parts such as the slider are null
            // before this call.
            InitializeComponent();
        }
    }
}
