namespace Jalrora.Core
{
    internal sealed class AssistantResolver
    {
        internal static void ProcessFunction(FunctionHelper e, ClientList o)
        {
            e.Client = o;
        }

        internal static void ProcessFunction(DatabaseInvoker e, ClientList o)
        {
            e.Client = o;
        }

        internal static void ProcessFunction(DriveService e, ClientList o)
        {
            e.Client = o;
        }

        internal static void ProcessFunction(GroupList e, ClientList o)
        {
            e.Client = o;
        }

        internal static void ProcessFunction(Resource e, ClientList o)
        {
            e.Client = o;
        }

        internal static void ProcessFunction(StreamDictionary e, ClientList o)
        {
            e.Client = o;
        }

        internal static void ProcessFunction(FormSet e, ClientList o)
        {
            e.Client = o;
        }

        internal static void ProcessFunction(ServerService e, ClientList o)
        {
            e.Client = o;
        }
    }
}
