// Stand-in for a database field (an ADO Field) for callers without ADO: the control reads and writes
// its Value by late binding, as it would a real field's.
using System.Runtime.InteropServices;

namespace SCRIBBLELib.Stubs
{
    [ComVisible(true)]
    public class DataField
    {
        public object Value { get; set; }
    }
}
