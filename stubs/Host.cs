// Stand-in for the host program (its kernel, its protocol manager): not rebuilt here.
namespace RENLAVO.ProtMgr.Communication
{
    public class ConnectionParams
    {
    }
}

namespace RENLAVO.ArchitectureLayer.Architecture
{
    public interface IKernel
    {
    }

    public class Kernel : IKernel
    {
    }
}
