namespace Jalrora.Core
{
    /// <summary>
    /// The argument an SDP attribute factory gets: the attribute's value text.
    /// </summary>
    internal class XmlFileAttribute
    {
        private readonly string value;

        public XmlFileAttribute(string value)
        {
            this.value = value;
        }

        public string Value
        {
            get { return this.value; }
        }
    }
}
