#:project src/ModbusProtocol.csproj
using RENLAVO.ArchitectureLayer.Architecture;
using RENLAVO.ModbusProtocol;

// The host's part: a connection for each address given, aborted in PS3 form.
ModbusProtocol protocol = new(new Kernel());
foreach (string address in args)
{
    string connectionId = protocol.GetConnectionId(byte.Parse(address));
    Console.WriteLine(protocol.GetRequest("AbortRequest").EncodeInPS3Format([connectionId]));
}
