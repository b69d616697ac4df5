/*
 * Checks that connection identifiers stay stable for each address and that the abort request
 * releases one. xUnit creates a new class instance for each test, so the protocol field starts
 * empty every time.
 */
using RENLAVO.ArchitectureLayer.Architecture;
using Xunit;

namespace RENLAVO.ModbusProtocol.Tests
{
    public class ProtocolTests
    {
        private ModbusProtocol protocol = new(new Kernel());

        [Fact]
        public void EachAddressHasOneConnectionId()
        {
            Assert.Equal(protocol.GetConnectionId(5), protocol.GetConnectionId(5));
            Assert.NotEqual(protocol.GetConnectionId(5), protocol.GetConnectionId(9));
        }

        [Fact]
        public void NativeAbortSendsNothingAndDropsOnlyItsId()
        {
            string id = protocol.GetConnectionId(5);
            string other = protocol.GetConnectionId(9);
            // The native abort is expected to return null and drop only the identifier it is
            // given, so address 5 gets a new one while 9 keeps its own.
            Assert.Null(protocol.GetRequest("AbortRequest").EncodeInNativeFormat(id));
            Assert.NotEqual(id, protocol.GetConnectionId(5));
            Assert.Equal(other, protocol.GetConnectionId(9));
        }

        [Fact]
        public void PS3AbortGivesMessageAndDropsId()
        {
            string id = protocol.GetConnectionId(5);
            // The PS3 form is expected to be a single XML element that carries the identifier as
            // an attribute, and the identifier is then released.
            Assert.Equal($"<MBAbortRequest version=\"1.0\" connectionId=\"{id}\" />",
                protocol.GetRequest("AbortRequest").EncodeInPS3Format([id]));
            Assert.NotEqual(id, protocol.GetConnectionId(5));
        }
    }
}
