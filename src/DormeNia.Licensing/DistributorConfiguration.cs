/*
 * Describes, for XmlSerializer, a configuration document whose appSettings element holds key/value
 * pairs as the attributes of add elements.
 */
using System.Xml.Serialization;
using System.Collections.Generic;

namespace DormeNia.Licensing
{
    [XmlRoot(ElementName = "configuration")]
    public class DistributorConfiguration
    {
        [XmlElement(ElementName = "appSettings")]
        public AppSettings AppSettings { get; set; }
    }

    public class AppSettings
    {
        /// <summary>
        /// Repeated add children map directly into this list, with no wrapping element around them.
        /// </summary>
        [XmlElement("add")]
        public List<AddElement> Adds { get; set; }
    }

    public class AddElement
    {
        [XmlAttribute("key")]
        public string Key { get; set; }
        [XmlAttribute("value")]
        public string Value { get; set; }
    }
}
