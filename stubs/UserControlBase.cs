// Stand-in for the Perseus host's Common.Views.UserControlBase, which is not part of this library:
// the base class of the plug-in's views, with nothing of its own.
using System.Windows.Controls;

namespace Rendario.Applications.Perseus.Common.Views
{
    /// <summary>
    /// Base class of the host's and plug-ins' user controls.
    /// </summary>
    public class UserControlBase : UserControl
    {
    }
}
