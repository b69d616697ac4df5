using System.Xml;

namespace RENLAVO.ModbusProtocol
{
    /// For internal use only.
    internal static class Utilities
    {
        public static string ConvertIntoString(object value)
        {
            return System.Convert.ToString(value);
        }

        /// <summary> Root element of a new PS3 message </summary>
        public static XmlElement CreateRootXmlElement(string name)
        {
            XmlDocument document = new XmlDocument();
            XmlElement root = document.CreateElement(name);
            root.SetAttribute("version", "1.0");
            return (XmlElement)document.AppendChild(root);
        }
    }
}
