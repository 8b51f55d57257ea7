/*
 * Exposes the three bell sounds embedded in this assembly as streams. Each property reads its
 * named entry through one shared ResourceManager.
 */
using System.IO;
using System.Resources;

namespace ObneTra.My.Resources
{
    // The strongly typed access to Resources.resx, as the resource designer writes it.
    internal static class Resources
    {
        /// <summary>
        /// The base name must match the embedded resources name in this assembly, or none of the
        /// getters below can find its sound.
        /// </summary>
        private static readonly ResourceManager resourceMan = new ResourceManager("ObneTra.My.Resources", typeof(Resources).Assembly);

        internal static UnmanagedMemoryStream Bell
        {
            get
            {
                return resourceMan.GetStream("Bell");
            }
        }

        internal static UnmanagedMemoryStream Bell2
        {
            get
            {
                return resourceMan.GetStream("Bell2");
            }
        }

        internal static UnmanagedMemoryStream Bell3
        {
            get
            {
                return resourceMan.GetStream("Bell3");
            }
        }
    }
}
