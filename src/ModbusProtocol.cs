/*
 * Keeps request objects by their identifier, and maps connection parameters built from an address
 * to a generated GUID string. The abort request is registered at construction and given this
 * object, so it can reach that map. An identifier stays fixed until RemoveConnectionId drops it.
 */
using RENLAVO.ArchitectureLayer.Architecture;
using RENLAVO.ModbusProtocol.Requests;
using System.Collections.Generic;

namespace RENLAVO.ModbusProtocol
{
    /// <summary> The Modbus protocol that the host loads </summary>
    public class ModbusProtocol
    {
        private Dictionary<string, SimpleRequestForMB> requests = new();
        private Dictionary<MBConnectionParams, string> connectionIds = new();

        public ModbusProtocol(IKernel kernel)
        {
            SimpleRequestForMB abortRequest = new AbortRequest(kernel, this);
            requests[abortRequest.RequestId] = abortRequest;
        }

        public SimpleRequestForMB GetRequest(string requestId)
        {
            return requests[requestId];
        }

        /// <summary> A new identifier where the address has none </summary>
        public string GetConnectionId(byte address)
        {
            MBConnectionParams connectionParams = new(address);
            // A GUID is made on every call, but TryAdd keeps any existing entry, so repeat calls
            // return the first one stored.
            connectionIds.TryAdd(connectionParams, System.Guid.NewGuid().ToString());
            return connectionIds[connectionParams];
        }

        public void RemoveConnectionId(string connectionId)
        {
            foreach (KeyValuePair<MBConnectionParams, string> pair in connectionIds)
            {
                if (pair.Value == connectionId)
                {
                    // Returning right after Remove ends the loop before the changed dictionary is
                    // enumerated again, which would throw.
                    connectionIds.Remove(pair.Key);
                    return;
                }
            }
        }
    }
}
