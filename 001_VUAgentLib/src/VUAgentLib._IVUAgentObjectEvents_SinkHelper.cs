/*
 * Sink class for _IVUAgentObjectEvents whose whole state is a public integer cookie, which the
 * internal constructor sets to zero.
 */
namespace VUAgentLib
{
    [System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.None)]
    [System.Runtime.InteropServices.TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FHidden)]
    public sealed class _IVUAgentObjectEvents_SinkHelper : _IVUAgentObjectEvents
    {
        public int m_dwCookie;

        internal _IVUAgentObjectEvents_SinkHelper()
        {
            this.m_dwCookie = 0;
        }
    }
}
