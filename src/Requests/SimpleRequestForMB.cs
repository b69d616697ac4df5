/*
 * Base for the Modbus requests: each one carries the identifier that ModbusProtocol uses as its
 * lookup key, plus the owning protocol, and subclasses supply native and PS3 encoding and native
 * decoding.
 */
using RENLAVO.ArchitectureLayer.Architecture;

namespace RENLAVO.ModbusProtocol.Requests
{
    /// <summary> Base of the Modbus requests </summary>
    public abstract class SimpleRequestForMB
    {
        protected ModbusProtocol mbProtocol;

        protected SimpleRequestForMB(string requestId, IKernel kernel, ModbusProtocol protocolOwner)
        {
            RequestId = requestId;
            mbProtocol = protocolOwner;
        }

        public string RequestId { get; }

        public abstract byte[] EncodeInNativeFormat(params object[] arguments);
        public abstract object[] DecodeNativeFormat(byte[] response);
        public abstract string EncodeInPS3Format(object[] arguments);
    }
}
