namespace DormeNia.Revit.FramingExtensions4D.Classes.CNC.ExportConfig
{
    /// <summary>
    /// The advanced CNC export configuration that the CNC tabs refresh their pictures from.
    /// </summary>
    public class AdvancedConfigVM
    {
    }
}
