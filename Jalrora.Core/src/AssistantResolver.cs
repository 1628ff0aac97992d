namespace Jalrora.Core
{
    internal sealed class AssistantResolver
    {
        internal static void ProcessFunction(FunctionHelper e, ConferenceLink o)
        {
            e.Client = o;
        }

        internal static void ProcessFunction(DatabaseInvoker e, ConferenceLink o)
        {
            e.Client = o;
        }

        internal static void ProcessFunction(DriveService e, ConferenceLink o)
        {
            e.Client = o;
        }

        internal static void ProcessFunction(GroupList e, ConferenceLink o)
        {
            e.Client = o;
        }

        internal static void ProcessFunction(Resource e, ConferenceLink o)
        {
            e.Client = o;
        }

        internal static void ProcessFunction(StreamDictionary e, ConferenceLink o)
        {
            e.Client = o;
        }

        internal static void ProcessFunction(FormSet e, ConferenceLink o)
        {
            e.Client = o;
        }

        internal static void ProcessFunction(ServerService e, ConferenceLink o)
        {
            e.Client = o;
        }
    }
}
