using Autodesk.Revit.DB.Structure;
using DormeNia.Revit.FramingExtensions4D.Classes.DataClasses.DefaultConfig.Config;
using DormeNia.Revit.FramingExtensions4D.Classes.Utils;

namespace DormeNia.Revit.FramingExtensions4D.Classes.Mark
{
    /// <summary>
    /// The part a framing member plays, which its mark names.
    /// </summary>
    public enum StudType
    {
        INVALID,
        VerticalStud,
        TopStud,
        BottomStud,
        KingStud,
        TrimmerStud,
        TopTrimmerStud,
        BottomTrimmerStud,
        HeaderStud,
        TopSupportHeaderStud,
        SillStud,
        TopCrippleStud,
        BottomCripleStud,
        NoggingStud,
        WallEndFEnd
    }

    public static class StudTypeExtensions
    {
        /// <summary>
        /// The localized name of the stud type. The string table may name it for a tab
        /// ("enumStudTypeNoggingStud_Bridging"), a configuration ("enumStudTypeNoggingStud_Batting")
        /// or a material ("enumStudTypeTopStud_Steel"), in that order, before its plain name
        /// ("enumStudTypeTopStud"). Empty when the table has none.
        /// </summary>
        public static string GetEnumName(this StudType studType, ConfigurationType configurationType, StructuralMaterialType materialType, string tabTag)
        {
            string code = "enumStudType" + studType;
            foreach (var name in new[] { code + "_" + tabTag, code + "_" + configurationType, code + "_" + materialType, code })
            {
                var text = FramingLocalizationUtils.GetString(name, "");
                if (!string.IsNullOrEmpty(text))
                    return text;
            }
            return "";
        }
    }
}
