using System.Windows;
using System.Windows.Controls;
using System.Windows.Media.Animation;

namespace Rendario.Applications.Perseus.Plugin.ArrayTomo.Views
{
    /// <summary>
    /// Interaction logic for TileSetArrayAcquireButton.xaml
    /// </summary>
    public partial class TileSetArrayAcquireButton : Button
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="TileSetArrayAcquireButton"/> class.
        /// </summary>
        public TileSetArrayAcquireButton()
        {
            // Applies the content and styling declared in the matching XAML.
            InitializeComponent();
        }
    }
}
