using System.Collections.Generic;
using System.Management;
using System.Windows.Forms;
using System.Xml.Serialization;

namespace Protection
{
    internal sealed class SerialNumberProtection : IProtectAlgorithm
    {
        /// <summary>
        /// Readonly, so the reference is fixed after construction, though the sequence it points to
        /// is not copied.
        /// </summary>
        private readonly IEnumerable<string> usbSerials;
    }
}
