/*
 * Abstract base giving subclasses a settable integer local preference.
 */
namespace Jalrora.Core
{
    internal abstract class RegistryType
    {
        protected RegistryType()
        {
        }

        public int LocalPreference { get; set; }
    }
}
