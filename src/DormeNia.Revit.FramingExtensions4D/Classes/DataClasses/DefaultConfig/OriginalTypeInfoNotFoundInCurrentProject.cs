/*
 * Records a type's identity (family name, type name, UID) together with its width and depth, built
 * either from a CommonTypeInfoBase, from a SerializedType, or from raw values. Two IsEqaulTo
 * overloads then check whether a given type entry has the same identity.
 */
namespace DormeNia.Revit.FramingExtensions4D.Classes.DataClasses.DefaultConfig
{
    public class OriginalTypeInfoNotFoundInCurrentProject
    {
        
        public string TypeName { get; set; }

        
        /// <summary>
        /// Has no setter, so only the constructors assign it and it stays fixed afterwards, unlike
        /// the other properties.
        /// </summary>
        public string TypeFamilyName { get; }

        public string TypeUID { get; set; }

        public double Width { get; set; }

        public double Depth { get; set; }
        /// <summary>
        /// Copies all five values from the source; a null argument throws NullReferenceException at
        /// the first read.
        /// </summary>
        public OriginalTypeInfoNotFoundInCurrentProject(CommonTypeInfoBase commonTypeInfo)
        {
            TypeName = commonTypeInfo.TypeName;
            TypeFamilyName = commonTypeInfo.TypeFamilyName;
            TypeUID = commonTypeInfo.TypeUID;
            Width = commonTypeInfo.Width;
            Depth = commonTypeInfo.Depth;
        }
        
        /// <summary> Initializes a new instance of the <see cref="OriginalTypeInfoNotFoundInCurrentProject"/> class. </summary>
        public OriginalTypeInfoNotFoundInCurrentProject(Classes.DataClasses.DefaultConfig.OpeningModel.Configurations.LayeredTypes.SerializedType commonTypeInfo)
        {
            TypeName = commonTypeInfo.TypeName;
            TypeFamilyName = commonTypeInfo.TypeFamilyName;
            TypeUID = commonTypeInfo.TypeUID;
            Width = commonTypeInfo.Width;
            Depth = commonTypeInfo.Depth;
        }

        /// <summary>
        /// The family name comes first here, before the type name.
        /// </summary>
        public OriginalTypeInfoNotFoundInCurrentProject(string typeFamilyName, string typeName, string typeUid, double width, double depth)
        {
            TypeFamilyName = typeFamilyName;
            TypeName = typeName;
            TypeUID = typeUid;
            Width = width;
            Depth = depth;
        }


        /// <summary>
        /// Compares only the three identity strings, ordinally and case-sensitively; Width and
        /// Depth are ignored, so equal identities with widths 100 and 200 still match. Null gives
        /// false.
        /// </summary>
        public bool IsEqaulTo(CommonTypeInfoBase commonTypeInfo)
        {
            return commonTypeInfo != null &&
                   commonTypeInfo.TypeName == TypeName &&
                   commonTypeInfo.TypeFamilyName == TypeFamilyName &&
                   commonTypeInfo.TypeUID == TypeUID;
        }
        
        /// <summary>
        /// Applies the same identity-only rule to a SerializedType.
        /// </summary>
        public bool IsEqaulTo(Classes.DataClasses.DefaultConfig.OpeningModel.Configurations.LayeredTypes.SerializedType commonTypeInfo)
        {
            return !(commonTypeInfo is null) &&
                   commonTypeInfo.TypeName == TypeName &&
                   commonTypeInfo.TypeFamilyName == TypeFamilyName &&
                   commonTypeInfo.TypeUID == TypeUID;
        }
    }
}
