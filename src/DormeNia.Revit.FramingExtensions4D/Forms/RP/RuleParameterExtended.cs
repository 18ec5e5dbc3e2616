using DormeNia.Wpf.Extensions.Base;

namespace DormeNia.Revit.FramingExtensions4D.Forms.RP
{
    /// <summary>
    /// One rule parameter of a configuration tab; its value may be a collection of further rule
    /// parameter providers.
    /// </summary>
    public class RuleParameterExtended : BindableBase
    {
        private object _valueObject;

        public object ValueObject
        {
            get => _valueObject;
            set => SetProperty(ref _valueObject, value);
        }
    }
}
