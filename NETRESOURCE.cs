using System.Runtime.InteropServices;

namespace BrateTro
{
    /// <summary>
    /// The Win32 NETRESOURCE structure that FormEnroll's WNetAddConnection2 declaration takes.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Auto)]
    public struct NETRESOURCE
    {
        public int dwScope;
        public int dwType;
        public int dwDisplayType;
        public int dwUsage;
        public string lpLocalName;
        public string lpRemoteName;
        public string lpComment;
        public string lpProvider;
    }
}
