/*
 * Declares three property-copy modes; a default-initialized value is PropertyName, because C#
 * enums default to their zero member.
 */
namespace DormeNia.Utilities
{
    public enum CopyPropertiesMode
    {
        PropertyName,
        PropertyMatchAttribute,
        PropertyNameAndMathAttribute
    }
}
