/*
 * Subclasses supply Domain and BaseUriStaticPart, and ToString joins them with the settable parts
 * into one https address.
 */
namespace Common.Core.WCFHelpers
{
    public abstract class WCFUriBase
    {
        public abstract string Domain { get; set; }
        public abstract string BaseUriStaticPart { get; set; }
        public string UserName { get; set; }
        public string ServiceAddr { get; set; }
        public string Suffix { get; set; }

        public override string ToString()
        {
            return "https://" + Domain + "/" + BaseUriStaticPart + "/" + UserName + "/" + ServiceAddr + (Suffix == null ? "" : "/" + Suffix);
        }
    }
}
