using System.Windows;
using System.Windows.Controls;
using System.Windows.Media.Animation;
using Rendario.Applications.Perseus.Common.Views;

namespace Rendario.Applications.Perseus.Plugin.ArrayTomo.Views
{
    /// <summary>
    /// Interaction logic for EditOptionsControl.xaml
    /// </summary>
    public partial class EditOptionsControl : UserControlBase
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="EditOptionsControl"/> class.
        /// </summary>
        public EditOptionsControl()
        {
            // Builds the visual tree declared in the matching XAML; named elements are null before
            // this call.
            InitializeComponent();
        }
    }
}
