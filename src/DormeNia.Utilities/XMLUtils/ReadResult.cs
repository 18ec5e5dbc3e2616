/*
 * Two-valued read outcome; a default-initialized value equals Success, since Success is member
 * zero.
 */
namespace DormeNia.Utilities.XMLUtils
{
    public enum ReadResult { Success, Failed };
}
