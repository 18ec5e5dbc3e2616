/*
 * Loads XAML resource dictionaries from the FramingExtensions4D assembly by pack URI and merges
 * them into a tree configuration window, so the templates its tabs and headers use can be found.
 * The general set and the truss member mark set are separate calls, and a window that shows truss
 * numbering needs both.
 */
namespace DormeNia.Revit.FramingExtensions4D
{
    using DormeNia.CommonControls.UI.TreeConfiguration;
    using System;
    using System.Windows;

    public static class TreeConfigWindowHelper
    {
        public static void SetTemplateDictionaries(TreeConfigMainWindow window)
        {
            // Assigning Source loads the XAML at once, so a wrong path throws here. All ten
            // dictionaries are created before any is added, so a failure leaves the window's
            // resources unchanged.
            var comboBoxDictionary = new ResourceDictionary { Source = new Uri(@"pack://application:,,,/DormeNia.Revit.FramingExtensions4D;component\Forms\Dictionaries\ComboBox.xaml", UriKind.RelativeOrAbsolute) };
            var headerDictionary = new ResourceDictionary { Source = new Uri(@"pack://application:,,,/DormeNia.Revit.FramingExtensions4D;component\Forms\Dictionaries\HeaderTemplates.xaml", UriKind.RelativeOrAbsolute) };
            var assemblyDictionary = new ResourceDictionary { Source = new Uri(@"pack://application:,,,/DormeNia.Revit.FramingExtensions4D;component\Forms\SmartAssemblies\Templates.xaml", UriKind.RelativeOrAbsolute) };
            var assemblyConfigDictionary = new ResourceDictionary { Source = new Uri(@"pack://application:,,,/DormeNia.Revit.FramingExtensions4D;component\Forms\SmartAssemblies\ConfigTemplates.xaml", UriKind.RelativeOrAbsolute) };
            var partConfigDictionary = new ResourceDictionary { Source = new Uri(@"pack://application:,,,/DormeNia.Revit.FramingExtensions4D;component\Forms\PartConfiguration\View\TabTemplates.xaml", UriKind.RelativeOrAbsolute) };
            var customFramingJoinDictionary = new ResourceDictionary { Source = new Uri(@"pack://application:,,,/DormeNia.Revit.FramingExtensions4D;component\Classes\Joins\CustomFramingJoins\ViewModel\CustomJoinVmTabTemplates.xaml", UriKind.RelativeOrAbsolute) };
            var roofDictionary = new ResourceDictionary { Source = new Uri(@"pack://application:,,,/DormeNia.Revit.FramingExtensions4D;component\Classes\Roof\HipValley\HipValleyConfigVmTabTemplates.xaml", UriKind.RelativeOrAbsolute) };
            var dimOptionsDictionary = new ResourceDictionary { Source = new Uri(@"pack://application:,,,/DormeNia.Revit.FramingExtensions4D;component\Forms\FramingDimensioning\UI\Resources\TemplateResources\TabTemplates.xaml", UriKind.RelativeOrAbsolute) };
            var markingDictionary = new ResourceDictionary() { Source = new Uri(@"pack://application:,,,/DormeNia.Revit.FramingExtensions4D;component\Classes\CNC\MarkingConfig\Templates.xaml", UriKind.RelativeOrAbsolute) };
            var numberingSetupTemplateDictionary = new ResourceDictionary() { Source = new Uri(@"pack://application:,,,/DormeNia.Revit.FramingExtensions4D;component\Classes\Mark\NumberingSetup\View\NumberingSetupTabTemplates.xaml", UriKind.RelativeOrAbsolute) };
            // When the same key is in more than one merged dictionary, WPF uses the one added
            // last, so this order decides which template wins.
            window.Resources.MergedDictionaries.Add(comboBoxDictionary);
            window.Resources.MergedDictionaries.Add(headerDictionary);
            window.Resources.MergedDictionaries.Add(assemblyDictionary);
            window.Resources.MergedDictionaries.Add(assemblyConfigDictionary);
            window.Resources.MergedDictionaries.Add(partConfigDictionary);
            window.Resources.MergedDictionaries.Add(customFramingJoinDictionary);
            window.Resources.MergedDictionaries.Add(roofDictionary);
            window.Resources.MergedDictionaries.Add(dimOptionsDictionary);
            window.Resources.MergedDictionaries.Add(markingDictionary);
            window.Resources.MergedDictionaries.Add(numberingSetupTemplateDictionary);
        }


        /// <summary>
        /// Nothing checks whether these dictionaries are already merged, so each call adds new
        /// copies of them.
        /// </summary>
        public static void SetTrussNumberingTemplateDictionaries(TreeConfigMainWindow window)
        { 
            var trussMemberMarkTemplateDictionary = new ResourceDictionary() { Source = new Uri(@"pack://application:,,,/DormeNia.Revit.FramingExtensions4D;component\TrussRT\TrussMemberMark\View\TrussMemberMarkTabTemplates.xaml", UriKind.RelativeOrAbsolute) };
            // Added after any dictionaries merged earlier, so on a duplicate key its entries win.
            window.Resources.MergedDictionaries.Add(trussMemberMarkTemplateDictionary);
        }
    }
}
