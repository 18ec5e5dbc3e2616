/*
 * Makes the runtime load the assemblies behind several WPF style, control and behavior types by
 * constructing one throwaway object from each.
 */
namespace DormeNia.Wpf.Preload
{
    public static class Preloader
    {
        public static void Load()
        {
            // Load dependent packages
            new Extensions.WpfStylesPreload();
            new Styles.WpfStylesPreload();
            new Controls.Preload();
            new Common.Preload();
            new Ac.WpfControls.IntegerUpDown();
            new TreeListViewControl.TreeListViewCustom.TextChangedBehavior();
            new HelpWindow.ToolTipModlessWindow.HelpItem();
            new Microsoft.Xaml.Behaviors.Media.PlaySoundAction();
            // The telemetry type is reached through a static factory call with placeholder
            // arguments instead of a constructor, and the result is discarded.
            DataAnalytics.TelemetryEvent.Create("dummy", "dummy", 1);
        }
    }
}
