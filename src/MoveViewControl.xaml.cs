using System.Windows;
using System.Windows.Controls;
using System.Windows.Media.Animation;

namespace Rendario.Applications.Perseus.Plugin.ArrayTomo.Views
{
    /// <summary>
    /// Interaction logic for MoveViewControl.xaml
    /// </summary>
    public partial class MoveViewControl : UserControl
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="MoveViewControl"/> class.
        /// </summary>
        public MoveViewControl()
        {
            // Builds the visual tree declared in the matching XAML; named elements are null before
            // it.
            InitializeComponent();
        }
    }
}
