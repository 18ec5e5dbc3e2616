namespace DormeNia.Revit.FramingExtensions4D.ViewModel
{
    /// <summary>
    /// The rule parameters of one nogging row; rows are counted from 0.
    /// </summary>
    public class NoggingInfoVM : RuleParameterProviderBase
    {
        private static readonly string[] Thousands = { "", "M", "MM", "MMM" };
        private static readonly string[] Hundreds = { "", "C", "CC", "CCC", "CD", "D", "DC", "DCC", "DCCC", "CM" };
        private static readonly string[] Tens = { "", "X", "XX", "XXX", "XL", "L", "LX", "LXX", "LXXX", "XC" };
        private static readonly string[] Ones = { "", "I", "II", "III", "IV", "V", "VI", "VII", "VIII", "IX" };

        public int Index { get; set; }

        /// <summary>
        /// The row's number in roman figures after a space, the first row (index 0) left
        /// unnumbered: index 1 gives " II", index 3 gives " IV".
        /// </summary>
        public static string GetRomanNumberFromIndexSkipFirst(int index)
        {
            int number = index + 1;
            if (index <= 0 || number > 3999)
                return "";
            return " " + Thousands[number / 1000] + Hundreds[number % 1000 / 100] + Tens[number % 100 / 10] + Ones[number % 10];
        }
    }
}
