/*
 * Two-valued validation outcome; a default-initialized value equals Success, since Success is
 * member zero.
 */
namespace DormeNia.Utilities.XMLUtils
{
    public enum ValidationResult { Success, Failed }
}
