namespace Jalrora.Core
{
    /// <summary>
    /// One registered SDP attribute kind: its name, whether it may stand at session level and at
    /// media level, and the factory that builds it from its value.
    /// </summary>
    internal class ActionCollection
    {
        private readonly string name;
        private readonly bool sessionLevel;
        private readonly bool mediaLevel;
        private readonly AssemblyLoader factory;

        public ActionCollection(string name, bool sessionLevel, bool mediaLevel, AssemblyLoader factory)
        {
            this.name = name;
            this.sessionLevel = sessionLevel;
            this.mediaLevel = mediaLevel;
            this.factory = factory;
        }

        public string Name
        {
            get { return this.name; }
        }

        public bool SessionLevel
        {
            get { return this.sessionLevel; }
        }

        public bool MediaLevel
        {
            get { return this.mediaLevel; }
        }

        public AssemblyLoader Factory
        {
            get { return this.factory; }
        }
    }
}
