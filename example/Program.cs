using System;
using System.Windows;
using System.Windows.Controls;
using Rendario.Applications.Perseus.Plugin.ArrayTomo.Views;

namespace Rendario.Applications.Perseus.Plugin.ArrayTomo.Example
{
    /// <summary>
    /// Does the host's part for the views: creates each of them and shows them in one window.
    /// </summary>
    public static class Program
    {
        /// <summary>
        /// Shows the twelve views stacked in a window, the acquire button in the toolbar.
        /// </summary>
        [STAThread]
        public static void Main()
        {
            var toolbar = new ToolbarControl();
            toolbar.AddControls(new TileSetArrayAcquireButton());

            var panel = new StackPanel();
            foreach (UIElement view in new UIElement[]
            {
                new PluginMainMenu(), new LayerTreeLayerGroupContextMenu(), new MouseDragContextMenu(),
                toolbar, new EditOptionsControl(),
                new FrameCollectionControl(), new FrameControl(), new MoveViewControl(),
                new PluginSettingsView(), new TileSetArrayControl(), new TileSetArraySliderControl()
            })
            {
                panel.Children.Add(view);
            }

            var window = new Window { Title = "ArrayTomo views", Content = panel };
            new Application().Run(window);
        }
    }
}
