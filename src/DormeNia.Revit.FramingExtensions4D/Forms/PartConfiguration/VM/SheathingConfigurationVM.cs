namespace DormeNia.Revit.FramingExtensions4D.Forms.PartConfiguration.VM
{
    /// <summary>
    /// The sheathing part configuration that the sheathing tabs refresh their pictures from.
    /// </summary>
    public class SheathingConfigurationVM
    {
    }
}
