// Stand-in for the reservation terminal host's partition manager, activated by its ProgID. Not the
// real host: the partition and its screen buffer are this one object, as the program's late-bound
// calls need, and a transmitted entry is answered by Host over the work area file.
using System.Runtime.InteropServices;

namespace HostAccess
{
    [ProgId("Galileo.PartitionManager")]
    public class PartitionManager
    {
        string buffer = "";

        public object visiblePartition { get { return this; } }
        public object screenBuffer { get { return this; } }
        public string lastReceive { get; private set; }

        public void Clear()
        {
            buffer = "";
        }

        public void PutBuffer(string text)
        {
            buffer += text;
        }

        public void Transmit()
        {
            lastReceive = Host.Execute(buffer);
            buffer = "";
        }
    }
}
