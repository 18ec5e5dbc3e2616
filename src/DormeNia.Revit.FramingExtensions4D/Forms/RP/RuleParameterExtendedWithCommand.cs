/*
 * Adds a bindable command and its caption to a rule parameter; the caption raises a change
 * notification when set, while the command is kept out of XML serialization.
 */
using System.Xml.Serialization;
using System.Windows.Input;

namespace DormeNia.Revit.FramingExtensions4D.Forms.RP
{
    public class RuleParameterExtendedWithCommand: RuleParameterExtended
    {
        /// <summary>
        /// XmlSerializer skips the command, so it must be reassigned after deserializing.
        /// </summary>
        [XmlIgnore]
        public ICommand Command { get; set; }

        private string _commandCaption;
        public string CommandCaption
        {
            get
            {
                return _commandCaption;
            }
            set
            {
                _commandCaption = value;
                // The Command setter raises no such notification.
                OnPropertyChanged("CommandCaption");
            }
        }
    }
}
