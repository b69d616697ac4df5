/*
 * Handles the abort request for a connection. Both encoders read the connection ID from the first
 * argument and remove it through mbProtocol. Only the PS3 path returns data: an MBAbortRequest XML
 * element that carries that ID.
 */
using RENLAVO.ArchitectureLayer.Architecture;
using System.Xml;

namespace RENLAVO.ModbusProtocol.Requests
{
    /// <summary> Request for aborting the connection </summary>
    /// <remarks>
    /// PS3 format of the request
    /// <br/>
    /// <code>
    /// &lt;MBAbortRequest version="1.0" connectionId="XXXX-XXXX-XXXXXX"/&gt;
    /// </code>
    /// </remarks>
    /// For internal use only.
    internal class AbortRequest : SimpleRequestForMB
    {
        private const string REQUEST_ID = "AbortRequest";

        public AbortRequest(IKernel kernel, ModbusProtocol protocolOwner)
            : base(REQUEST_ID, kernel, protocolOwner)
        {
        }

        public override byte[] EncodeInNativeFormat(params object[] arguments)
        {
            string connectionId = Utilities.ConvertIntoString(arguments[0]);
            mbProtocol.RemoveConnectionId(connectionId);
            // Nothing is sent in native format, so the only effect of this call is the removal
            // above.
            return null;
        }

        public override object[] DecodeNativeFormat(byte[] response)
        {
            // No native response is expected for an abort, so there is nothing to decode.
            return null;
        }

        public override string EncodeInPS3Format(object[] arguments)
        {
            XmlElement root = Utilities.CreateRootXmlElement("MBAbortRequest");
            string connectionId = Utilities.ConvertIntoString(arguments[0]);
            root.SetAttribute("connectionId", connectionId);
            mbProtocol.RemoveConnectionId(connectionId);
            return root.OwnerDocument.InnerXml;
        }
    }
}
