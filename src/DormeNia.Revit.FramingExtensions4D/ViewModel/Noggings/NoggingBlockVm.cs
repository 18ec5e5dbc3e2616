namespace DormeNia.Revit.FramingExtensions4D.ViewModel.Noggings
{
    /// <summary>
    /// The rule parameters of one nogging block; blocks are counted from 0.
    /// </summary>
    public class NoggingBlockVm : RuleParameterProviderBase
    {
        public int Index { get; set; }

        /// <summary>
        /// The block's number after a space, counted from 1: index 0 gives " 1".
        /// </summary>
        public string GetIndexString()
        {
            return " " + (Index + 1);
        }
    }
}
