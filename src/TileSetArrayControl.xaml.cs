using System.Windows;
using System.Windows.Controls;
using System.Windows.Media.Animation;
using Rendario.Applications.Perseus.Common.Views;

namespace Rendario.Applications.Perseus.Plugin.ArrayTomo.Views
{
    /// <summary>
    /// Interaction logic for TileSetArrayControl.xaml
    /// </summary>
    public partial class TileSetArrayControl : UserControlBase
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="TileSetArrayControl"/> class.
        /// </summary>
        public TileSetArrayControl()
        {
            // Builds the visual tree declared in the matching XAML; named elements are null before
            // this call.
            InitializeComponent();
        }
    }
}
