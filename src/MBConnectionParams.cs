/*
 * Identifies a Modbus connection by its one-byte address, so two parameter objects with the same
 * address compare equal and hash alike.
 */
using RENLAVO.ProtMgr.Communication;

namespace RENLAVO.ModbusProtocol
{
    /// <summary>
    /// Subclass of the ConnectionParams class
    /// </summary>
    /// For internal use only.
    internal class MBConnectionParams : ConnectionParams
    {
        private byte mbAddress;

        public MBConnectionParams(byte address)
        {
            mbAddress = address;
        }

        public override bool Equals(object obj)
        {
            MBConnectionParams other = obj as MBConnectionParams;
            // Any object that is not an MBConnectionParams, including null, makes the cast give
            // null and the result false.
            return other != null && other.mbAddress == mbAddress;
        }

        public override int GetHashCode()
        {
            return mbAddress.GetHashCode();
        }
    }
}
