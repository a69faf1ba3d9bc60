using System.Windows;
using System.Windows.Controls;
using System.Windows.Media.Animation;
using Rendario.Applications.Perseus.Common.Views;

namespace Rendario.Applications.Perseus.Plugin.ArrayTomo.Views
{
    /// <summary>
    /// Interaction logic for FrameControl.xaml
    /// </summary>
    public partial class FrameControl : UserControlBase
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="FrameControl"/> class.
        /// </summary>
        public FrameControl()
        {
            // Builds the visual tree declared in the matching XAML; named parts are only usable
            // after this call.
            InitializeComponent();
        }
    }
}
