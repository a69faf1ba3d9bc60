using System;
using System.Windows;
using System.Windows.Controls;
using Rendario.Applications.Perseus.Plugin.ArrayTomo.Manager;

namespace Rendario.Applications.Perseus.Plugin.ArrayTomo.Views
{
    /// <summary>
    /// <see cref="DataTemplateSelector"/> which selects a <see cref="DataTemplate"/> for <see cref="ApplyChangesOption"/>.
    /// </summary>
    public class ApplyChangesTemplateSelector : DataTemplateSelector
    {
        /// <summary>
        /// When overridden in a derived class, returns a <see cref="T:System.Windows.DataTemplate"/> based on custom logic.
        /// </summary>
        /// <param name="item">The data object for which to select the template.</param>
        /// <param name="container">The data-bound object.</param>
        /// <returns>
        /// Returns a <see cref="T:System.Windows.DataTemplate"/> or null. The default value is null.
        /// </returns>
        public override DataTemplate SelectTemplate(object item, DependencyObject container)
        {
            // The item has to be an ApplyChangesOption; any other type makes this cast throw.
            var mode = (ApplyChangesOption)item;
            // The container must be a FrameworkElement, because resource lookup starts there and
            // walks up the tree.
            var uiElement = container as FrameworkElement;

            DataTemplate retval = null;
            // Each option maps to a resource key that must be defined in a reachable resource
            // dictionary, or FindResource throws.
            switch(mode)
            {
                case ApplyChangesOption.ApplyToAll:
                    retval = uiElement.FindResource("EditAllMode") as DataTemplate;
                    break;
                case ApplyChangesOption.ApplyToCurrent:
                    retval = uiElement.FindResource("EditSingleMode") as DataTemplate;
                    break;
                case ApplyChangesOption.ApplyToRemaining:
                    retval = uiElement.FindResource("EditFollowingMode") as DataTemplate;
                    break;
                case ApplyChangesOption.ApplyToPrevious:
                    retval = uiElement.FindResource("EditPreviousMode") as DataTemplate;
                    break;
                default:
                    // A new enum member without a matching template fails loudly here instead of
                    // showing nothing.
                    throw new Exception("No style created to handle ApplyChangesOption: " + mode);
            }

            return retval;
        }
    }
}
