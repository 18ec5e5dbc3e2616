/*
 * Reads and writes rebar image generation options as one XML file under the workshop and
 * dimensioning root folder, which gets an Assemblies subfolder in some configurations.
 */
using System.IO;
using DormeNia.WorkshopDrawings.Image;
using DormeNia.Utilities.AppDomainUtils;

namespace DormeNia.Revit.SmartAssemblies.TMP.Rebars.Options
{
  public class RebarImageOptionsProvider
  {
    private readonly string _path;

    public RebarImageOptionsProvider()
    {
      _path = FramingExtensions4D.GLOBAL_PARAMETERS.GetRootFolderOfWorkshopAndDimensioning();
      // The folder is fixed at construction, so Get and Persist use one path per instance.
      if (ConfigAppDomain.IsWoodFramingCltOrSmartDocumentation())
      {
        _path = Path.Combine(_path, "Assemblies");
      }
    }

    public ImageGeneratorOptions Get()
    {
      ImageGeneratorOptions imageGeneratorOptions = ApplicationData.DeserializeXmlFromPath(typeof(ImageGeneratorOptions), GetFullPath(), false) as ImageGeneratorOptions;
      // A null or wrongly typed deserialization result becomes default options, so Get never
      // returns null.
      if (imageGeneratorOptions == null)
      {
        imageGeneratorOptions = new ImageGeneratorOptions();
      }
      return imageGeneratorOptions;
    }

    public void Persist(ImageGeneratorOptions options)
    {
      ApplicationData.SerializeXmlWithPath(options, GetFullPath());
    }

    private string GetFullPath()
    {
      return Path.Combine(_path, "RebarImageConfiguration.xml");
    }
  }
}
