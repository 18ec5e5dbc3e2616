/*
 * Names three regression kinds; an unset value is Linear, the first and zero-valued member.
 */
namespace DormeNia.Utilities.Regression
{
    public enum RegressionType { Linear, Logarithmic, Power }
}
