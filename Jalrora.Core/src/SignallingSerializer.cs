/*
 * Converts the messaging types (messages, records, advice, subscriptions, client descriptors and
 * extensions, plus the enums and timestamps inside them) to JSON text and back. Most types use the
 * same set of methods. A public method wraps a property writer in a ComponentContext and passes it
 * to JsonTextSerializer. The writer fills a string-to-string map with one encoded value per field,
 * usually only when the field is set. A reader takes one key and its value text and sets the
 * matching field, and a parameterless factory supplies the empty instance that the reader fills.
 * Nested values go through the writer and reader of their own type. Key names come from
 * ToolboxLoader and numeric constants from StreamCollection, so a field round-trips only when its
 * writer and reader fetch the same entry.
 */
using System;
using System.Collections.Generic;

namespace Jalrora.Core
{
    internal sealed partial class SignallingSerializer
    {
        /// <summary>
        /// Reads a record map written by the first ProcessFunction overload.
        /// </summary>
        internal static Dictionary<string, VALMEBEX.WebSync.Record> QuoteSymbol(string value)
        {
            // Both ProcessFunction arguments are chosen by delegate type. The parameterless
            // overload supplies the empty map, and the (map, key, value) overload stores one entry
            // for each key read.
            return JsonTextSerializer.DeserializeObject<Dictionary<string, VALMEBEX.WebSync.Record>>(value, ProcessFunction, ProcessFunction);
        }

        /// <summary>
        /// Reads one base advice, as nested inside an advice.
        /// </summary>
        internal static VALMEBEX.WebSync.BaseAdvice byf(string value)
        {
            // byv supplies the empty BaseAdvice and the (BaseAdvice, key, value) overload fills
            // it, so only base-advice fields are read. The Advice reader calls this for each of
            // its three nested-advice keys.
            return JsonTextSerializer.DeserializeObject<VALMEBEX.WebSync.BaseAdvice>(value, byv, ProcessFunction);
        }

        /// <summary>
        /// Writes the map as one JSON object whose keys are the map's own keys. The
        /// ComponentContext wraps the (map, values) writer below, which is selected among the
        /// overloads by that signature.
        /// </summary>
        public static string ProcessFunction(Dictionary<string, VALMEBEX.WebSync.Record> records)
        {
            return JsonTextSerializer.SerializeObject<Dictionary<string, VALMEBEX.WebSync.Record>>(records, new ComponentContext<Dictionary<string, VALMEBEX.WebSync.Record>>(ProcessFunction));
        }

        /// <summary>
        /// Emits one entry per map key, holding only the value that ServerSite returns for that
        /// key's record, encoded with bmd. No other record field reaches this output, so the entry
        /// reader below rebuilds each record from the key and that one value.
        /// </summary>
        internal static void ProcessFunction(Dictionary<string, VALMEBEX.WebSync.Record> records, Dictionary<string, string> values)
        {
            Dictionary<string, VALMEBEX.WebSync.Record>.KeyCollection keys = StubEditorConditionAttribute.ProcessFunction(records);
            // The key collection's struct enumerator is driven by hand. The try/finally disposes
            // it even when a lookup or a write throws, as a foreach loop would.
            Dictionary<string, VALMEBEX.WebSync.Record>.KeyCollection.Enumerator enumerator = MenuItemManagerConditionAttribute.ProcessFunction(keys);
            try
            {
                while (QueueInvokerConditionAttribute.ProcessFunction(ref enumerator))
                {
                    string key = CommandSiteConditionAttribute.ProcessFunction(ref enumerator);
                    // Each record is fetched back from the map by its key rather than by
                    // enumerating pairs, so every entry costs one extra lookup.
                    VALMEBEX.WebSync.Record record = TemplateService.ProcessFunction(records, key);
                    OutlineInfoConditionAttribute.ProcessFunction(values, key, JsonTextSerializer.bmd(ServerSite.ProcessFunction(record)));
                }
            }
            finally
            {
                enumerator.Dispose();
            }
        }

        /// <summary>
        /// Reverse of the map writer for one entry. The value text is read with QuoteSymbol, the
        /// same reader that the record and message readers use for text written with bmd. It is
        /// combined with its key to build a record, which is then stored in the map under that key.
        /// </summary>
        internal static void ProcessFunction(Dictionary<string, VALMEBEX.WebSync.Record> records, string key, string value)
        {
            VALMEBEX.WebSync.Record record = XmlFileTypeConditionAttribute.ProcessFunction(key, JsonTextSerializer.QuoteSymbol(value));
            StubSerializerConditionAttribute.ProcessFunction(records, key, record);
        }

        /// <summary>
        /// Supplies the empty map that QuoteSymbol passes to DeserializeObject as its factory.
        /// </summary>
        internal static Dictionary<string, VALMEBEX.WebSync.Record> ProcessFunction()
        {
            return StreamStreamConditionAttribute.ProcessFunction();
        }

        public static string ProcessFunction(SubscribedClient factory)
        {
            // The ComponentContext picks the (client, values) writer overload by its delegate
            // signature.
            return JsonTextSerializer.ProcessFunction<SubscribedClient>(factory, new ComponentContext<SubscribedClient>(ProcessFunction));
        }

        /// <summary>
        /// The Guid from BookmarkTypeConditionAttribute is wrapped in a nullable and written on
        /// every call, with no check. The record map under the second key is written only when it
        /// is non-null, and it goes through the map serializer at the top of this class.
        /// </summary>
        internal static void ProcessFunction(SubscribedClient factory, Dictionary<string, string> values)
        {
            OutlineInfoConditionAttribute.ProcessFunction(values, ToolboxLoader.ProcessFunction(89820), JsonTextSerializer.ProcessFunction(new Guid?(BookmarkTypeConditionAttribute.ProcessFunction(factory))));
            if (TreeNodeEditorConditionAttribute.ProcessFunction(factory) != null)
            {
                OutlineInfoConditionAttribute.ProcessFunction(values, ToolboxLoader.ProcessFunction(89837), ProcessFunction(TreeNodeEditorConditionAttribute.ProcessFunction(factory)));
            }
        }

        /// <summary>
        /// Reads one field of a subscribed client. A null key returns at once. A key that matches
        /// neither ToolboxLoader name runs neither branch and is ignored.
        /// </summary>
        internal static void ProcessFunction(SubscribedClient factory, string key, string value)
        {
            if (key == null)
            {
                return;
            }
            if (StubLayout.ProcessFunction(key, ToolboxLoader.ProcessFunction(89820)))
            {
                // bmu gives a nullable Guid. It is held in a local because BuilderTable takes it
                // by ref, and the value BuilderTable returns is what the client receives.
                Guid? id = JsonTextSerializer.bmu(value);
                NetworkOptionsConditionAttribute.ProcessFunction(factory, BuilderTable.ProcessFunction(ref id));
            }
            else if (StubLayout.ProcessFunction(key, ToolboxLoader.ProcessFunction(89837)))
            {
                // The nested map text goes through QuoteSymbol at the top of this class, so each
                // of its entries is read by the map entry reader.
                TextFileConditionAttribute.ProcessFunction(factory, QuoteSymbol(value));
            }
        }

        internal static SubscribedClient byn()
        {
            // Returns a client in its default-constructed state for a reader to fill.
            return new SubscribedClient();
        }

        public static string SerializeSubscribedClients(SubscribedClient[] factories)
        {
            // Array form that passes the same (client, values) writer as the single-client form.
            return JsonTextSerializer.ProcessFunction<SubscribedClient>(factories, new ComponentContext<SubscribedClient>(ProcessFunction));
        }

        public static string SerializePublishingClient(PublishingClient info)
        {
            return JsonTextSerializer.ProcessFunction<PublishingClient>(info, new ComponentContext<PublishingClient>(ProcessFunction));
        }

        internal static void ProcessFunction(PublishingClient info, Dictionary<string, string> values)
        {
            // Unlike the subscribed-client writer, this writer adds the id only when the
            // NetworkInfo check passes. The id is copied to a local because that check takes it by
            // ref, and it is fetched again for writing.
            Guid? id = TreeNodeInfoConditionAttribute.ProcessFunction(info);
            if (NetworkInfo.ProcessFunction(ref id))
            {
                OutlineInfoConditionAttribute.ProcessFunction(values, ToolboxLoader.ProcessFunction(89820), JsonTextSerializer.ProcessFunction(TreeNodeInfoConditionAttribute.ProcessFunction(info)));
            }
            if (FormFactoryConditionAttribute.ProcessFunction(info) != null)
            {
                OutlineInfoConditionAttribute.ProcessFunction(values, ToolboxLoader.ProcessFunction(89837), ProcessFunction(FormFactoryConditionAttribute.ProcessFunction(info)));
            }
        }

        /// <summary>
        /// Same two keys as the subscribed-client reader. Here the Guid? from bmu is passed on as
        /// it is, without the by-ref unwrap that the subscribed-client reader performs.
        /// </summary>
        internal static void ProcessFunction(PublishingClient info, string key, string value)
        {
            if (key == null)
            {
                return;
            }
            if (StubLayout.ProcessFunction(key, ToolboxLoader.ProcessFunction(89820)))
            {
                MenuListConditionAttribute.QuoteSymbol(info, JsonTextSerializer.bmu(value));
            }
            else if (StubLayout.ProcessFunction(key, ToolboxLoader.ProcessFunction(89837)))
            {
                ActivatorTableConditionAttribute.QuoteSymbol(info, QuoteSymbol(value));
            }
        }

        internal static PublishingClient byo()
        {
            // Default-constructed instance for the publishing-client reader to fill.
            return new PublishingClient();
        }

        public static string ProcessFunction(WindowDictionary window)
        {
            // The ComponentContext selects the (window, values) writer below.
            return JsonTextSerializer.ProcessFunction<WindowDictionary>(window, new ComponentContext<WindowDictionary>(ProcessFunction));
        }

        internal static void ProcessFunction(WindowDictionary window, Dictionary<string, string> values)
        {
            // Same pattern as the publishing-client writer: the id is copied to a local for the
            // by-ref NetworkInfo check and written only when that check passes. The nested record
            // map is written only when it is non-null.
            Guid? id = SolutionHelperConditionAttribute.ProcessFunction(window);
            if (NetworkInfo.ProcessFunction(ref id))
            {
                OutlineInfoConditionAttribute.ProcessFunction(values, ToolboxLoader.ProcessFunction(89820), JsonTextSerializer.ProcessFunction(SolutionHelperConditionAttribute.ProcessFunction(window)));
            }
            if (PartitionSetConditionAttribute.QuoteSymbol(window) != null)
            {
                OutlineInfoConditionAttribute.ProcessFunction(values, ToolboxLoader.ProcessFunction(89837), ProcessFunction(PartitionSetConditionAttribute.QuoteSymbol(window)));
            }
        }

        /// <summary>
        /// A null key or a key matching neither name is ignored. The map key is read through
        /// QuoteSymbol, so its entries go through the map entry reader.
        /// </summary>
        internal static void ProcessFunction(WindowDictionary window, string key, string value)
        {
            if (key == null)
            {
                return;
            }
            if (StubLayout.ProcessFunction(key, ToolboxLoader.ProcessFunction(89820)))
            {
                PluginLoaderConditionAttribute.QuoteSymbol(window, JsonTextSerializer.bmu(value));
            }
            else if (StubLayout.ProcessFunction(key, ToolboxLoader.ProcessFunction(89837)))
            {
                ProcessDesignerConditionAttribute.QuoteSymbol(window, QuoteSymbol(value));
            }
        }

        internal static WindowDictionary byp()
        {
            // Default-constructed instance for the window reader to fill.
            return new WindowDictionary();
        }

        public static string ProcessFunction(VALMEBEX.WebSync.Extensions extensions)
        {
            // The ComponentContext selects the (extensions, values) writer below.
            return JsonTextSerializer.ProcessFunction<VALMEBEX.WebSync.Extensions>(extensions, new ComponentContext<VALMEBEX.WebSync.Extensions>(ProcessFunction));
        }

        internal static void ProcessFunction(VALMEBEX.WebSync.Extensions extensions, Dictionary<string, string> values)
        {
            // Each extension name becomes its own key, and its value is written with bmd. The
            // output object's keys are therefore taken from the extensions themselves rather than
            // from fixed ToolboxLoader entries.
            List<string> names = ResourceFactoryConditionAttribute.ProcessFunction(extensions);
            // A hand-driven struct enumerator, disposed in the finally block as a foreach loop
            // would dispose it.
            List<string>.Enumerator enumerator = ToolbarService.ProcessFunction(names);
            try
            {
                while (ActivityScope.ProcessFunction(ref enumerator))
                {
                    string name = SymbolService.ProcessFunction(ref enumerator);
                    OutlineInfoConditionAttribute.ProcessFunction(values, name, JsonTextSerializer.bmd(extensions.ClearClient(name)));
                }
            }
            finally
            {
                enumerator.Dispose();
            }
        }

        /// <summary>
        /// Unlike the other readers, this one does not filter by key: every key it receives is
        /// stored as an extension under that name. The third argument is a flag obtained by
        /// comparing a StreamCollection value with zero.
        /// </summary>
        internal static void ProcessFunction(VALMEBEX.WebSync.Extensions extensions, string name, string value)
        {
            extensions.ClearClient(name, JsonTextSerializer.QuoteSymbol(value), StreamCollection.ProcessFunction(36060) != 0);
        }

        internal static VALMEBEX.WebSync.Extensions byq()
        {
            // Empty extensions instance that the message reader's extensions branch fills key by
            // key.
            return PageResolverConditionAttribute.ProcessFunction();
        }

        public static string ProcessFunction(VALMEBEX.WebSync.Subscription subscription)
        {
            // Single-subscription form. It passes the private (subscription, values) writer below.
            return JsonTextSerializer.ProcessFunction<VALMEBEX.WebSync.Subscription>(subscription, new ComponentContext<VALMEBEX.WebSync.Subscription>(ProcessFunction));
        }

        public static string ProcessFunction(VALMEBEX.WebSync.Subscription[] subscriptions)
        {
            // Array form that passes the same per-subscription writer.
            return JsonTextSerializer.ProcessFunction<VALMEBEX.WebSync.Subscription>(subscriptions, new ComponentContext<VALMEBEX.WebSync.Subscription>(ProcessFunction));
        }

        private static void ProcessFunction(VALMEBEX.WebSync.Subscription subscription, Dictionary<string, string> values)
        {
            // The first string is written on every call with no null check. The second is written
            // only when it is non-null.
            OutlineInfoConditionAttribute.ProcessFunction(values, ToolboxLoader.ProcessFunction(89862), JsonTextSerializer.SerializeString(WindowEditorConditionAttribute.ProcessFunction(subscription)));
            if (MethodTokenConditionAttribute.ProcessFunction(subscription) != null)
            {
                OutlineInfoConditionAttribute.ProcessFunction(values, ToolboxLoader.ProcessFunction(89877), JsonTextSerializer.SerializeString(MethodTokenConditionAttribute.ProcessFunction(subscription)));
            }
        }

        /// <summary>
        /// The two keys are read back with DeserializeString, matching the SerializeString calls in
        /// the writer. A null or unknown key is ignored.
        /// </summary>
        private static void ProcessFunction(VALMEBEX.WebSync.Subscription subscription, string key, string value)
        {
            if (key == null)
            {
                return;
            }
            if (StubLayout.ProcessFunction(key, ToolboxLoader.ProcessFunction(89862)))
            {
                DomainListConditionAttribute.ProcessFunction(subscription, JsonTextSerializer.DeserializeString(value));
            }
            else if (StubLayout.ProcessFunction(key, ToolboxLoader.ProcessFunction(89877)))
            {
                ToolbarEditorConditionAttribute.ProcessFunction(subscription, JsonTextSerializer.DeserializeString(value));
            }
        }

        private static VALMEBEX.WebSync.Subscription byr()
        {
            // The empty subscription is built through DialogLoaderConditionAttribute with a
            // ToolboxLoader string, not through a bare constructor.
            return DialogLoaderConditionAttribute.ProcessFunction(ToolboxLoader.ProcessFunction(241));
        }

        public static string SerializeMessage(VALMEBEX.WebSync.Message message)
        {
            // WriteMessageProperties is passed explicitly because it is the only message writer
            // and the name does not collide with the ProcessFunction overloads.
            return JsonTextSerializer.ProcessFunction<VALMEBEX.WebSync.Message>(message, new ComponentContext<VALMEBEX.WebSync.Message>(WriteMessageProperties));
        }

        /// <summary>
        /// Writes only the fields that are set, in a fixed order, and leaves out any field that is
        /// null, false or fails its check. Each of the seventeen keys written here has a matching
        /// branch in ReadMessageProperty.
        /// </summary>
        internal static void WriteMessageProperties(VALMEBEX.WebSync.Message message, Dictionary<string, string> values)
        {
            // clientId is copied to a local because NetworkInfo takes it by ref. The value that is
            // written is fetched again from the message.
            Guid? clientId = BitmapLayoutConditionAttribute.ProcessFunction(message);
            if (NetworkInfo.ProcessFunction(ref clientId))
            {
                OutlineInfoConditionAttribute.ProcessFunction(values, ToolboxLoader.ProcessFunction(89820), JsonTextSerializer.ProcessFunction(BitmapLayoutConditionAttribute.ProcessFunction(message)));
            }
            if (message.SessionId.HasValue)
            {
                // sessionId and notifyClientId use literal key names instead of ToolboxLoader
                // entries, and ReadMessageProperty matches the same literals.
                OutlineInfoConditionAttribute.ProcessFunction(values, "sessionId", JsonTextSerializer.ProcessFunction(message.SessionId));
            }
            if (message.NotifyClientId.HasValue)
            {
                OutlineInfoConditionAttribute.ProcessFunction(values, "notifyClientId", JsonTextSerializer.ProcessFunction(message.NotifyClientId));
            }
            // The timestamp goes through the timestamp writer near the end of this class. The
            // reader's matching branch reverses it with the string-to-DateTime overload.
            DateTime? timestamp = ToolboxTypeConditionAttribute.ProcessFunction(message);
            if (DatabaseLayoutConditionAttribute.ProcessFunction(ref timestamp))
            {
                OutlineInfoConditionAttribute.ProcessFunction(values, ToolboxLoader.ProcessFunction(89884), ProcessFunction(ToolboxTypeConditionAttribute.ProcessFunction(message)));
            }
            if (TextFileTreeConditionAttribute.ProcessFunction(message) != null)
            {
                // The advice is serialized by the Advice writer, and the resulting text becomes
                // this key's value. The reader rebuilds it with byu and the Advice reader.
                OutlineInfoConditionAttribute.ProcessFunction(values, ToolboxLoader.ProcessFunction(89903), ProcessFunction(TextFileTreeConditionAttribute.ProcessFunction(message)));
            }
            // This field is written only for bind and unbind messages and for the presence notices
            // published on a channel. For other types it is dropped even when set, so the output
            // depends on the type as well as the value.
            if (DockingPaneInfoConditionAttribute.ProcessFunction(message) != null
                && ((int)ConditionInfoConditionAttribute.QuoteSymbol(message) == StreamCollection.ProcessFunction(36064)
                    || (int)ConditionInfoConditionAttribute.QuoteSymbol(message) == StreamCollection.ProcessFunction(36068)
                    || ConditionInfoConditionAttribute.QuoteSymbol(message) == VALMEBEX.WebSync.MessageType.Publish))
            {
                // The records go through the Record[] serializer, and ReadMessageProperty reads
                // them back with byz.
                OutlineInfoConditionAttribute.ProcessFunction(values, ToolboxLoader.ProcessFunction(89916), ProcessFunction(DockingPaneInfoConditionAttribute.ProcessFunction(message)));
            }
            if (TemplateTreeConditionAttribute.ProcessFunction(message) != null)
            {
                OutlineInfoConditionAttribute.ProcessFunction(values, ToolboxLoader.ProcessFunction(89862), JsonTextSerializer.SerializeString(TemplateTreeConditionAttribute.ProcessFunction(message)));
            }
            // The advice type is read twice. adviceType serves the by-ref PluginType check, and
            // currentType is passed by ref to PageTableConditionAttribute, whose result the
            // ConnectionType writer turns into its name.
            ConnectionType? adviceType = ActionQueueConditionAttribute.ProcessFunction(message);
            if (PluginTypeConditionAttribute.ProcessFunction(ref adviceType))
            {
                string key = ToolboxLoader.ProcessFunction(89931);
                ConnectionType? currentType = ActionQueueConditionAttribute.ProcessFunction(message);
                OutlineInfoConditionAttribute.ProcessFunction(values, key, ProcessFunction(PageTableConditionAttribute.ProcessFunction(ref currentType)));
            }
            if (DialogTokenConditionAttribute.ProcessFunction(message) != null)
            {
                // This data is written with bmd and read back with QuoteSymbol, the same pair used
                // for record values and extension values.
                OutlineInfoConditionAttribute.ProcessFunction(values, ToolboxLoader.ProcessFunction(89960), JsonTextSerializer.bmd(DialogTokenConditionAttribute.ProcessFunction(message)));
            }
            if (DeploymentConditionAttribute.ProcessFunction(message) != null)
            {
                OutlineInfoConditionAttribute.ProcessFunction(values, ToolboxLoader.ProcessFunction(89969), JsonTextSerializer.SerializeString(DeploymentConditionAttribute.ProcessFunction(message)));
            }
            // Extensions are written only when AspectTableConditionAttribute's result for them
            // exceeds a StreamCollection threshold. Otherwise the key is left out of the output
            // entirely.
            if (AspectTableConditionAttribute.ProcessFunction(DialogContextConditionAttribute.QuoteSymbol(message)) > StreamCollection.ProcessFunction(36072))
            {
                OutlineInfoConditionAttribute.ProcessFunction(values, ToolboxLoader.ProcessFunction(89980), ProcessFunction(DialogContextConditionAttribute.QuoteSymbol(message)));
            }
            if (AssistantQueueConditionAttribute.ProcessFunction(message) != null)
            {
                OutlineInfoConditionAttribute.ProcessFunction(values, ToolboxLoader.ProcessFunction(89987), JsonTextSerializer.SerializeString(AssistantQueueConditionAttribute.ProcessFunction(message)));
            }
            if (ClientTypeConditionAttribute.ProcessFunction(message) != null)
            {
                OutlineInfoConditionAttribute.ProcessFunction(values, ToolboxLoader.ProcessFunction(89992), JsonTextSerializer.SerializeString(ClientTypeConditionAttribute.ProcessFunction(message)));
            }
            // The channel list is written only for the two message types compared here. It uses
            // the array form of QuoteSymbol and is read back with HideForm.
            if (ContextOptionsConditionAttribute.ProcessFunction(message) != null
                && ((int)ConditionInfoConditionAttribute.QuoteSymbol(message) == StreamCollection.ProcessFunction(36076)
                    || (int)ConditionInfoConditionAttribute.QuoteSymbol(message) == StreamCollection.ProcessFunction(36080)))
            {
                OutlineInfoConditionAttribute.ProcessFunction(values, ToolboxLoader.ProcessFunction(90021), JsonTextSerializer.QuoteSymbol(ContextOptionsConditionAttribute.ProcessFunction(message)));
            }
            if (EmulatorConditionAttribute.ProcessFunction(message))
            {
                // The flag is written only when it is true. The reader's == true test turns a
                // false or null value into false.
                OutlineInfoConditionAttribute.ProcessFunction(values, ToolboxLoader.ProcessFunction(90046), JsonTextSerializer.SerializeBoolean(new bool?(EmulatorConditionAttribute.ProcessFunction(message))));
            }
            if (LineEventArgsConditionAttribute.ProcessFunction(message) != null)
            {
                // Supported connection types use the ConnectionType[] writer below, whose joined
                // and wrapped text byi splits back.
                OutlineInfoConditionAttribute.ProcessFunction(values, ToolboxLoader.ProcessFunction(90067), ProcessFunction(LineEventArgsConditionAttribute.ProcessFunction(message)));
            }
            if (PluginResolverConditionAttribute.ProcessFunction(message) != null)
            {
                OutlineInfoConditionAttribute.ProcessFunction(values, ToolboxLoader.ProcessFunction(90116), JsonTextSerializer.SerializeString(PluginResolverConditionAttribute.ProcessFunction(message)));
            }
        }

        /// <summary>
        /// Reverse of the message writer: each key it writes sets the same field, read with the
        /// reader that matches its writer. A null or unknown key is skipped.
        /// </summary>
        internal static void ReadMessageProperty(VALMEBEX.WebSync.Message message, string key, string value)
        {
            if (key == null)
            {
                return;
            }
            // Branches are tried in order, and the first matching key wins. Each call overwrites
            // its field, so when one key is passed twice, the later value remains.
            if (StubLayout.ProcessFunction(key, ToolboxLoader.ProcessFunction(89820)))
            {
                message.ClientId = JsonTextSerializer.bmu(value);
            }
            else if (StubLayout.ProcessFunction(key, "sessionId"))
            {
                message.SessionId = JsonTextSerializer.bmu(value);
            }
            else if (StubLayout.ProcessFunction(key, "notifyClientId"))
            {
                message.NotifyClientId = JsonTextSerializer.bmu(value);
            }
            else if (StubLayout.ProcessFunction(key, ToolboxLoader.ProcessFunction(89884)))
            {
                // The string overload at the end of this class returns its starting value instead
                // of failing on text it cannot split or parse. The result is always wrapped as a
                // value, so Timestamp is never left null by this branch.
                message.Timestamp = new DateTime?(ProcessFunction(value));
            }
            else if (StubLayout.ProcessFunction(key, ToolboxLoader.ProcessFunction(89903)))
            {
                // byu supplies the empty Advice. The Advice reader sends its three nested keys to
                // byf and every other key to the base reader.
                message.Advice = JsonTextSerializer.DeserializeObject<VALMEBEX.WebSync.Advice>(value, byu, ProcessFunction);
            }
            else if (StubLayout.ProcessFunction(key, ToolboxLoader.ProcessFunction(89916)))
            {
                // byz returns null for null text or the null token, and Records then becomes null.
                message.Records = byz(value);
            }
            else if (StubLayout.ProcessFunction(key, ToolboxLoader.ProcessFunction(89862)))
            {
                message.Channel = JsonTextSerializer.DeserializeString(value);
            }
            else if (StubLayout.ProcessFunction(key, ToolboxLoader.ProcessFunction(89931)))
            {
                // byh does not throw on an unknown name; it returns its fallback type, so a bad
                // value still sets the field.
                QueueQueueConditionAttribute.ProcessFunction(message, new ConnectionType?(byh(value)));
            }
            else if (StubLayout.ProcessFunction(key, ToolboxLoader.ProcessFunction(89960)))
            {
                message.DataJson = JsonTextSerializer.QuoteSymbol(value);
            }
            else if (StubLayout.ProcessFunction(key, ToolboxLoader.ProcessFunction(89969)))
            {
                message.Error = JsonTextSerializer.DeserializeString(value);
            }
            else if (StubLayout.ProcessFunction(key, ToolboxLoader.ProcessFunction(89980)))
            {
                // Every key in the nested object is stored as an extension by the extensions
                // reader, whatever its name.
                TemplateDesignerConditionAttribute.ProcessFunction(message, JsonTextSerializer.DeserializeObject<VALMEBEX.WebSync.Extensions>(value, byq, ProcessFunction));
            }
            else if (StubLayout.ProcessFunction(key, ToolboxLoader.ProcessFunction(89987)))
            {
                message.Id = JsonTextSerializer.DeserializeString(value);
            }
            else if (StubLayout.ProcessFunction(key, ToolboxLoader.ProcessFunction(89992)))
            {
                message.MinimumVersion = JsonTextSerializer.DeserializeString(value);
            }
            else if (StubLayout.ProcessFunction(key, ToolboxLoader.ProcessFunction(90021)))
            {
                // HideForm reverses the array form of QuoteSymbol that the writer uses for this
                // key.
                message.Channels = JsonTextSerializer.HideForm(value);
            }
            else if (StubLayout.ProcessFunction(key, ToolboxLoader.ProcessFunction(90046)))
            {
                // == true maps a null result to false, so Successful ends up true only for text
                // that reads as true.
                message.Successful = JsonTextSerializer.DeserializeBoolean(value) == true;
            }
            else if (StubLayout.ProcessFunction(key, ToolboxLoader.ProcessFunction(90067)))
            {
                // byi returns null when the text fails its shape checks, which leaves
                // SupportedConnectionTypes null.
                message.SupportedConnectionTypes = byi(value);
            }
            else if (StubLayout.ProcessFunction(key, ToolboxLoader.ProcessFunction(90116)))
            {
                message.Version = JsonTextSerializer.DeserializeString(value);
            }
        }

        /// <summary>
        /// Reads one message written by the message writer; null text or the null token gives null.
        /// </summary>
        internal static VALMEBEX.WebSync.Message DeserializeMessage(string value)
        {
            // bys supplies the empty message, and ReadMessageProperty is called for each key and
            // value read.
            return JsonTextSerializer.DeserializeObject<VALMEBEX.WebSync.Message>(value, bys, ReadMessageProperty);
        }

        /// <summary>
        /// Reads a message list written by the array writer; each element goes through byy. Null
        /// text or the null token gives null.
        /// </summary>
        internal static VALMEBEX.WebSync.Message[] bza(string value)
        {
            // JsonTextSerializer splits the array text into element texts and returns null when
            // there is no array.
            List<string> items = JsonTextSerializer.ProcessFunction(value);
            // Each element is read as a full message with DeserializeMessage, so an element that
            // holds the null token becomes a null entry in the result.
            return items == null ? null : items.ConvertAll(DeserializeMessage).ToArray();
        }

        internal static VALMEBEX.WebSync.Message bys()
        {
            // Empty message that the reader fills. Fields whose keys never arrive keep whatever
            // this call gives them.
            return CommandInvokerConditionAttribute.ProcessFunction();
        }

        public static string ProcessFunction(VALMEBEX.WebSync.Message[] messages)
        {
            // Message array form. Every element passes through WriteMessageProperties, just as a
            // single message does.
            return JsonTextSerializer.ProcessFunction<VALMEBEX.WebSync.Message>(messages, new ComponentContext<VALMEBEX.WebSync.Message>(WriteMessageProperties));
        }

        public static string ProcessFunction(VALMEBEX.WebSync.Record record)
        {
            // The ComponentContext picks the (record, values) writer below by its signature.
            return JsonTextSerializer.ProcessFunction<VALMEBEX.WebSync.Record>(record, new ComponentContext<VALMEBEX.WebSync.Record>(ProcessFunction));
        }

        /// <summary>
        /// The key string is written only when it is non-null, the bool that the reader stores in
        /// Private only when it is true, and the value only when it is non-null. The reader below
        /// reverses each field by the same key.
        /// </summary>
        internal static void ProcessFunction(VALMEBEX.WebSync.Record record, Dictionary<string, string> values)
        {
            if (AssemblyListConditionAttribute.ProcessFunction(record) != null)
            {
                OutlineInfoConditionAttribute.ProcessFunction(values, ToolboxLoader.ProcessFunction(90131), JsonTextSerializer.SerializeString(AssemblyListConditionAttribute.ProcessFunction(record)));
            }
            if (ImageProviderConditionAttribute.QuoteSymbol(record))
            {
                OutlineInfoConditionAttribute.ProcessFunction(values, ToolboxLoader.ProcessFunction(24005), JsonTextSerializer.SerializeBoolean(new bool?(ImageProviderConditionAttribute.QuoteSymbol(record))));
            }
            if (ServerSite.ProcessFunction(record) != null)
            {
                OutlineInfoConditionAttribute.ProcessFunction(values, ToolboxLoader.ProcessFunction(40162), JsonTextSerializer.bmd(ServerSite.ProcessFunction(record)));
            }
        }

        /// <summary>
        /// Reverse of the record writer. A null or unknown key is skipped.
        /// </summary>
        internal static void ProcessFunction(VALMEBEX.WebSync.Record record, string key, string value)
        {
            if (key == null)
            {
                return;
            }
            if (StubLayout.ProcessFunction(key, ToolboxLoader.ProcessFunction(90131)))
            {
                record.Key = JsonTextSerializer.DeserializeString(value);
            }
            else if (StubLayout.ProcessFunction(key, ToolboxLoader.ProcessFunction(24005)))
            {
                // As with the message flag, == true maps a null result to false.
                record.Private = JsonTextSerializer.DeserializeBoolean(value) == true;
            }
            else if (StubLayout.ProcessFunction(key, ToolboxLoader.ProcessFunction(40162)))
            {
                // The value text is read with QuoteSymbol, the counterpart of the bmd call in the
                // writer.
                record.ValueJson = JsonTextSerializer.QuoteSymbol(value);
            }
        }

        /// <summary>
        /// Reads a record list written by the array writer. Null text or the null token gives null.
        /// </summary>
        internal static VALMEBEX.WebSync.Record[] byz(string value)
        {
            // JsonTextSerializer splits the array into element texts and returns null when there
            // is none.
            List<string> items = JsonTextSerializer.ProcessFunction(value);
            // The lambda is needed because DeserializeObject takes a factory and a reader as well
            // as the text. byt builds each empty record and the record reader fills it.
            return items == null ? null : items.ConvertAll(item => JsonTextSerializer.DeserializeObject<VALMEBEX.WebSync.Record>(item, byt, ProcessFunction)).ToArray();
        }

        internal static VALMEBEX.WebSync.Record byt()
        {
            // The empty record is built through ActivatorScopeConditionAttribute, which receives
            // the same ToolboxLoader string that names the record's key field.
            return ActivatorScopeConditionAttribute.ProcessFunction(ToolboxLoader.ProcessFunction(90131));
        }

        public static string ProcessFunction(VALMEBEX.WebSync.Record[] records)
        {
            // Record array form. It reuses the (record, values) writer for the elements.
            return JsonTextSerializer.ProcessFunction<VALMEBEX.WebSync.Record>(records, new ComponentContext<VALMEBEX.WebSync.Record>(ProcessFunction));
        }

        public static string ProcessFunction(VALMEBEX.WebSync.Advice advice)
        {
            // The ComponentContext selects the Advice writer below, not the BaseAdvice one,
            // because the delegate type is fixed by the generic argument.
            return JsonTextSerializer.ProcessFunction<VALMEBEX.WebSync.Advice>(advice, new ComponentContext<VALMEBEX.WebSync.Advice>(ProcessFunction));
        }

        /// <summary>
        /// Writes the base fields first, then up to three nested advices, each read back with byf.
        /// Their key names are the same ToolboxLoader entries that the ConnectionType writer uses
        /// for its first three cases.
        /// </summary>
        internal static void ProcessFunction(VALMEBEX.WebSync.Advice advice, Dictionary<string, string> values)
        {
            // The cast selects the BaseAdvice overload. Without it, overload resolution would pick
            // this Advice overload and the method would call itself.
            ProcessFunction((VALMEBEX.WebSync.BaseAdvice)advice, values);
            if (DeviceTableConditionAttribute.ProcessFunction(advice) != null)
            {
                OutlineInfoConditionAttribute.ProcessFunction(values, ToolboxLoader.ProcessFunction(4776), ProcessFunction(DeviceTableConditionAttribute.ProcessFunction(advice)));
            }
            if (CommandStackConditionAttribute.ProcessFunction(advice) != null)
            {
                OutlineInfoConditionAttribute.ProcessFunction(values, ToolboxLoader.ProcessFunction(90138), ProcessFunction(CommandStackConditionAttribute.ProcessFunction(advice)));
            }
            if (TemplateHelperConditionAttribute.ProcessFunction(advice) != null)
            {
                OutlineInfoConditionAttribute.ProcessFunction(values, ToolboxLoader.ProcessFunction(90163), ProcessFunction(TemplateHelperConditionAttribute.ProcessFunction(advice)));
            }
        }

        /// <summary>
        /// Each nested-advice key returns after setting its field. Every other key falls through to
        /// the base reader, and so does a null key, which the base reader ignores itself.
        /// </summary>
        internal static void ProcessFunction(VALMEBEX.WebSync.Advice advice, string key, string value)
        {
            if (key != null)
            {
                if (StubLayout.ProcessFunction(key, ToolboxLoader.ProcessFunction(4776)))
                {
                    AssemblyQueueConditionAttribute.ProcessFunction(advice, byf(value));
                    return;
                }
                if (StubLayout.ProcessFunction(key, ToolboxLoader.ProcessFunction(90138)))
                {
                    ReferenceQueueConditionAttribute.ProcessFunction(advice, byf(value));
                    return;
                }
                if (StubLayout.ProcessFunction(key, ToolboxLoader.ProcessFunction(90163)))
                {
                    TreeNodeTreeConditionAttribute.ProcessFunction(advice, byf(value));
                    return;
                }
            }
            // The cast selects the BaseAdvice reader. Without it, this call would resolve back to
            // this method.
            ProcessFunction((VALMEBEX.WebSync.BaseAdvice)advice, key, value);
        }

        internal static VALMEBEX.WebSync.Advice byu()
        {
            // Empty Advice used by the message reader's advice branch.
            return DatabaseAttributeConditionAttribute.ProcessFunction();
        }

        public static string ProcessFunction(VALMEBEX.WebSync.BaseAdvice advice)
        {
            // The ComponentContext selects the BaseAdvice writer. The Advice writer also calls
            // that writer directly for the shared fields.
            return JsonTextSerializer.ProcessFunction<VALMEBEX.WebSync.BaseAdvice>(advice, new ComponentContext<VALMEBEX.WebSync.BaseAdvice>(ProcessFunction));
        }

        internal static void ProcessFunction(VALMEBEX.WebSync.BaseAdvice advice, Dictionary<string, string> values)
        {
            if (PackageDictionaryConditionAttribute.ProcessFunction(advice) != null)
            {
                // The array is written with the array form of QuoteSymbol only when it is
                // non-null, and it is read back with HideForm.
                OutlineInfoConditionAttribute.ProcessFunction(values, ToolboxLoader.ProcessFunction(90196), JsonTextSerializer.QuoteSymbol(PackageDictionaryConditionAttribute.ProcessFunction(advice)));
            }
            // interval is copied to a local for the by-ref PathStream check. The value that is
            // written is fetched again from the advice.
            int? interval = MenuItemOptionsConditionAttribute.ProcessFunction(advice);
            if (PathStream.ProcessFunction(ref interval))
            {
                OutlineInfoConditionAttribute.ProcessFunction(values, ToolboxLoader.ProcessFunction(90207), JsonTextSerializer.ProcessFunction(MenuItemOptionsConditionAttribute.ProcessFunction(advice)));
            }
            // The mode follows the same by-ref pattern. currentMode is passed by ref to
            // ActionTypeConditionAttribute, and the WindowLoader writer turns the result into its
            // name.
            WindowLoader? mode = DeploymentStreamConditionAttribute.ProcessFunction(advice);
            if (PageServiceConditionAttribute.ProcessFunction(ref mode))
            {
                string key = ToolboxLoader.ProcessFunction(90224);
                WindowLoader? currentMode = DeploymentStreamConditionAttribute.ProcessFunction(advice);
                OutlineInfoConditionAttribute.ProcessFunction(values, key, ProcessFunction(ActionTypeConditionAttribute.ProcessFunction(ref currentMode)));
            }
        }

        internal static void ProcessFunction(VALMEBEX.WebSync.BaseAdvice advice, string key, string value)
        {
            if (key == null)
            {
                return;
            }
            if (StubLayout.ProcessFunction(key, ToolboxLoader.ProcessFunction(90196)))
            {
                OptionsScopeConditionAttribute.ProcessFunction(advice, JsonTextSerializer.HideForm(value));
            }
            else if (StubLayout.ProcessFunction(key, ToolboxLoader.ProcessFunction(90207)))
            {
                // bmk is the reader paired with the nullable-int writer used for this key.
                NetworkTypeConditionAttribute.ProcessFunction(advice, JsonTextSerializer.bmk(value));
            }
            else if (StubLayout.ProcessFunction(key, ToolboxLoader.ProcessFunction(90224)))
            {
                // byg throws on a null or unknown name, so one bad value here fails the whole
                // read. The connection-type branch in the message reader falls back to a default
                // instead.
                ConditionListConditionAttribute.ProcessFunction(advice, new WindowLoader?(byg(value)));
            }
        }

        internal static VALMEBEX.WebSync.BaseAdvice byv()
        {
            // Empty BaseAdvice used by byf for each nested advice.
            return AssemblyStreamConditionAttribute.ProcessFunction();
        }

        /// <summary>
        /// Maps a mode to one of three names by its offset from a StreamCollection base. With base
        /// b, mode b picks the first name, b+1 the second and b+2 the third. Any other mode keeps
        /// the lastName default, which is serialized instead, so this method does not throw for an
        /// out-of-range mode.
        /// </summary>
        public static string ProcessFunction(WindowLoader mode)
        {
            string name = StreamQueueConditionAttribute.lastName;
            switch ((int)mode - StreamCollection.ProcessFunction(36180))
            {
                case 0:
                    name = ToolboxLoader.ProcessFunction(90243);
                    break;
                case 1:
                    name = ToolboxLoader.ProcessFunction(90254);
                    break;
                case 2:
                    name = ToolboxLoader.ProcessFunction(90273);
                    break;
            }
            // The chosen name is written as a JSON string, and byg decodes it with
            // DeserializeString.
            return JsonTextSerializer.SerializeString(name);
        }

        /// <summary>
        /// Decodes the JSON string and compares it against the three names in the writer's order,
        /// returning a StreamCollection value for each. Null text or any other name reaches the
        /// throw, so there is no fallback mode.
        /// </summary>
        public static WindowLoader byg(string value)
        {
            string name = JsonTextSerializer.DeserializeString(value);
            if (name != null)
            {
                if (StubLayout.ProcessFunction(name, ToolboxLoader.ProcessFunction(90243)))
                {
                    return (WindowLoader)StreamCollection.ProcessFunction(36184);
                }
                if (StubLayout.ProcessFunction(name, ToolboxLoader.ProcessFunction(90254)))
                {
                    return (WindowLoader)StreamCollection.ProcessFunction(36188);
                }
                if (StubLayout.ProcessFunction(name, ToolboxLoader.ProcessFunction(90273)))
                {
                    return (WindowLoader)StreamCollection.ProcessFunction(36192);
                }
            }
            throw DirectoryInfo.ProcessFunction(ToolboxLoader.ProcessFunction(90282));
        }

        /// <summary>
        /// Uses the same offset scheme as the mode writer, over five cases: with base b, values b
        /// through b+4 pick the five names in turn. Anything else writes the lastName default.
        /// </summary>
        public static string ProcessFunction(ConnectionType adviceType)
        {
            string name = StreamQueueConditionAttribute.lastName;
            switch ((int)adviceType - StreamCollection.ProcessFunction(36196))
            {
                case 0:
                    name = ToolboxLoader.ProcessFunction(4776);
                    break;
                case 1:
                    name = ToolboxLoader.ProcessFunction(90138);
                    break;
                case 2:
                    name = ToolboxLoader.ProcessFunction(90163);
                    break;
                case 3:
                    name = ToolboxLoader.ProcessFunction(90333);
                    break;
                case 4:
                    name = ToolboxLoader.ProcessFunction(90346);
                    break;
            }
            return JsonTextSerializer.SerializeString(name);
        }

        /// <summary>
        /// Matches the five names in a different order from the writer's switch and returns a
        /// StreamCollection value for each. A null or unrecognised name returns the final fallback
        /// value instead of throwing.
        /// </summary>
        public static ConnectionType byh(string value)
        {
            string name = JsonTextSerializer.DeserializeString(value);
            if (name != null)
            {
                if (StubLayout.ProcessFunction(name, ToolboxLoader.ProcessFunction(90138)))
                {
                    return (ConnectionType)StreamCollection.ProcessFunction(36200);
                }
                if (StubLayout.ProcessFunction(name, ToolboxLoader.ProcessFunction(90163)))
                {
                    return (ConnectionType)StreamCollection.ProcessFunction(36204);
                }
                if (StubLayout.ProcessFunction(name, ToolboxLoader.ProcessFunction(4776)))
                {
                    return (ConnectionType)StreamCollection.ProcessFunction(36208);
                }
                if (StubLayout.ProcessFunction(name, ToolboxLoader.ProcessFunction(90333)))
                {
                    return (ConnectionType)StreamCollection.ProcessFunction(36212);
                }
                if (StubLayout.ProcessFunction(name, ToolboxLoader.ProcessFunction(90346)))
                {
                    return (ConnectionType)StreamCollection.ProcessFunction(36216);
                }
            }
            return (ConnectionType)StreamCollection.ProcessFunction(36220);
        }

        public static string ProcessFunction(ConnectionType[] adviceTypes)
        {
            // The names array is sized by the count that EditorSerializerActionInfo gives for the
            // input, and the loop runs up to that same count.
            string[] names = SolutionConditionAttribute.ProcessFunction((int)EditorSerializerActionInfo.ProcessFunction(adviceTypes));
            for (int index = StreamCollection.ProcessFunction(36224); index < (int)EditorSerializerActionInfo.ProcessFunction(adviceTypes); index += StreamCollection.ProcessFunction(36228))
            {
                // Each slot holds that element's JSON string from the single-value writer, so byi
                // can decode every part with byh.
                names[index] = ProcessFunction(adviceTypes[index]);
            }
            // The JSON strings are joined with one ToolboxLoader separator, and the result is
            // wrapped between two more ToolboxLoader strings.
            return DomainInfo.ProcessFunction(ToolboxLoader.ProcessFunction(3002), ToolboxDesigner.ProcessFunction(ToolboxLoader.ProcessFunction(2991), names), ToolboxLoader.ProcessFunction(3005));
        }

        /// <summary>
        /// Returns null rather than throwing when the text fails any of five checks: the
        /// BuilderLayout test, equality with a ToolboxLoader string, a minimum length, a character
        /// test at a fixed index, and a character test at an offset from the end. The || chain
        /// short-circuits, so both character tests run only after the length check has passed and
        /// their indexes fall inside the text.
        /// </summary>
        public static ConnectionType[] byi(string value)
        {
            if (BuilderLayout.ProcessFunction(value)
                || StubLayout.ProcessFunction(value, ToolboxLoader.ProcessFunction(2804))
                || PaneAttribute.ProcessFunction(value) < StreamCollection.ProcessFunction(36232)
                || TemplateConverter.ProcessFunction(value, StreamCollection.ProcessFunction(36236)) != StreamCollection.ProcessFunction(36240)
                || TemplateConverter.ProcessFunction(value, PaneAttribute.ProcessFunction(value) - StreamCollection.ProcessFunction(36244)) != StreamCollection.ProcessFunction(36248))
            {
                return null;
            }
            // Keeps the substring that ControlInfo returns for a StreamCollection start and a
            // length derived from the text length. That substring is what gets split.
            value = ControlInfo.ProcessFunction(value, StreamCollection.ProcessFunction(36252), PaneAttribute.ProcessFunction(value) - StreamCollection.ProcessFunction(36256));
            // The separator array is allocated from a StreamCollection size, and one slot is set
            // to a character taken from a StreamCollection number.
            char[] separators = ViewStreamActionInfo.ProcessFunction(StreamCollection.ProcessFunction(36260));
            separators[StreamCollection.ProcessFunction(36264)] = (char)StreamCollection.ProcessFunction(36268);
            string[] parts = AddinLayout.ProcessFunction(value, separators);
            // The result array is sized to the number of parts, so each part yields exactly one
            // element.
            ConnectionType[] adviceTypes = ConfigInfoActionInfo.ProcessFunction((int)ConnectionResolverActionInfo.ProcessFunction(parts));
            for (int index = StreamCollection.ProcessFunction(36272); index < (int)ConnectionResolverActionInfo.ProcessFunction(parts); index += StreamCollection.ProcessFunction(36276))
            {
                // Each part is decoded with byh, so an unrecognised part becomes the fallback type
                // instead of failing or being dropped.
                adviceTypes[index] = byh(parts[index]);
            }
            return adviceTypes;
        }

        public static string ProcessFunction(ResourceEditor resource)
        {
            // The ComponentContext selects the (resource, values) writer below.
            return JsonTextSerializer.ProcessFunction<ResourceEditor>(resource, new ComponentContext<ResourceEditor>(ProcessFunction));
        }

        /// <summary>
        /// Writes a subset of the message fields: channel, error string, success flag, timestamp,
        /// extensions and data. It uses the same keys, conditions and encodings as the message
        /// writer.
        /// </summary>
        internal static void ProcessFunction(ResourceEditor resource, Dictionary<string, string> values)
        {
            if (resource.Channel != null)
            {
                OutlineInfoConditionAttribute.ProcessFunction(values, ToolboxLoader.ProcessFunction(89862), JsonTextSerializer.SerializeString(resource.Channel));
            }
            if (DeploymentConditionAttribute.ProcessFunction(resource) != null)
            {
                OutlineInfoConditionAttribute.ProcessFunction(values, ToolboxLoader.ProcessFunction(89969), JsonTextSerializer.SerializeString(DeploymentConditionAttribute.ProcessFunction(resource)));
            }
            // As in the message writer, the flag is written only when it is true.
            if (EmulatorConditionAttribute.ProcessFunction(resource))
            {
                OutlineInfoConditionAttribute.ProcessFunction(values, ToolboxLoader.ProcessFunction(90046), JsonTextSerializer.SerializeBoolean(new bool?(EmulatorConditionAttribute.ProcessFunction(resource))));
            }
            DateTime? timestamp = ToolboxTypeConditionAttribute.ProcessFunction(resource);
            if (DatabaseLayoutConditionAttribute.ProcessFunction(ref timestamp))
            {
                OutlineInfoConditionAttribute.ProcessFunction(values, ToolboxLoader.ProcessFunction(89884), ProcessFunction(ToolboxTypeConditionAttribute.ProcessFunction(resource)));
            }
            // The same StreamCollection threshold test as the message writer decides whether the
            // extensions are written at all.
            if (AspectTableConditionAttribute.ProcessFunction(DialogContextConditionAttribute.QuoteSymbol(resource)) > StreamCollection.ProcessFunction(36280))
            {
                OutlineInfoConditionAttribute.ProcessFunction(values, ToolboxLoader.ProcessFunction(89980), ProcessFunction(DialogContextConditionAttribute.QuoteSymbol(resource)));
            }
            if (DialogTokenConditionAttribute.ProcessFunction(resource) != null)
            {
                OutlineInfoConditionAttribute.ProcessFunction(values, ToolboxLoader.ProcessFunction(89960), JsonTextSerializer.bmd(DialogTokenConditionAttribute.ProcessFunction(resource)));
            }
        }

        internal static ResourceEditor byw()
        {
            // Default-constructed resource instance.
            return new ResourceEditor();
        }

        public static string ProcessFunction(ResourceEditor[] resources)
        {
            // Resource array form. It reuses the (resource, values) writer for the elements.
            return JsonTextSerializer.ProcessFunction<ResourceEditor>(resources, new ComponentContext<ResourceEditor>(ProcessFunction));
        }

        public static string ProcessFunction(CommandQueue command)
        {
            // The ComponentContext selects the (command, values) writer below.
            return JsonTextSerializer.ProcessFunction<CommandQueue>(command, new ComponentContext<CommandQueue>(ProcessFunction));
        }

        /// <summary>
        /// Same fields, keys and conditions as the resource writer, minus the channel.
        /// </summary>
        internal static void ProcessFunction(CommandQueue command, Dictionary<string, string> values)
        {
            if (DeploymentConditionAttribute.ProcessFunction(command) != null)
            {
                OutlineInfoConditionAttribute.ProcessFunction(values, ToolboxLoader.ProcessFunction(89969), JsonTextSerializer.SerializeString(DeploymentConditionAttribute.ProcessFunction(command)));
            }
            if (EmulatorConditionAttribute.ProcessFunction(command))
            {
                OutlineInfoConditionAttribute.ProcessFunction(values, ToolboxLoader.ProcessFunction(90046), JsonTextSerializer.SerializeBoolean(new bool?(EmulatorConditionAttribute.ProcessFunction(command))));
            }
            DateTime? timestamp = ToolboxTypeConditionAttribute.ProcessFunction(command);
            if (DatabaseLayoutConditionAttribute.ProcessFunction(ref timestamp))
            {
                OutlineInfoConditionAttribute.ProcessFunction(values, ToolboxLoader.ProcessFunction(89884), ProcessFunction(ToolboxTypeConditionAttribute.ProcessFunction(command)));
            }
            if (AspectTableConditionAttribute.ProcessFunction(DialogContextConditionAttribute.QuoteSymbol(command)) > StreamCollection.ProcessFunction(36296))
            {
                OutlineInfoConditionAttribute.ProcessFunction(values, ToolboxLoader.ProcessFunction(89980), ProcessFunction(DialogContextConditionAttribute.QuoteSymbol(command)));
            }
            if (DialogTokenConditionAttribute.ProcessFunction(command) != null)
            {
                OutlineInfoConditionAttribute.ProcessFunction(values, ToolboxLoader.ProcessFunction(89960), JsonTextSerializer.bmd(DialogTokenConditionAttribute.ProcessFunction(command)));
            }
        }

        internal static CommandQueue byx()
        {
            // Default-constructed command instance.
            return new CommandQueue();
        }

        public static string ProcessFunction(CommandQueue[] commands)
        {
            // Command array form. It reuses the (command, values) writer for the elements.
            return JsonTextSerializer.ProcessFunction<CommandQueue>(commands, new ComponentContext<CommandQueue>(ProcessFunction));
        }

        /// <summary>
        /// Formats a nullable timestamp. With no value, the text stays the lastName default, and
        /// that default is serialized. Otherwise six components are turned into strings, padded,
        /// and placed into a ToolboxLoader format through an object array whose six slots are
        /// assigned, before being written as a JSON string.
        /// </summary>
        internal static string ProcessFunction(DateTime? timestamp)
        {
            string text = StreamQueueConditionAttribute.lastName;
            if (DatabaseLayoutConditionAttribute.ProcessFunction(ref timestamp))
            {
                // Each component needs a by-ref call on a DateTime variable, so the date is
                // fetched from the nullable again before each one. The int result is held in
                // number for the by-ref string conversion.
                DateTime date = BookmarkLayoutConditionAttribute.ProcessFunction(ref timestamp);
                int number = TextFileEditor.ProcessFunction(ref date);
                string year = StreamConverter.ProcessFunction(ref number);
                date = BookmarkLayoutConditionAttribute.ProcessFunction(ref timestamp);
                number = ActionContext.ProcessFunction(ref date);
                string month = StreamConverter.ProcessFunction(ref number);
                date = BookmarkLayoutConditionAttribute.ProcessFunction(ref timestamp);
                number = FileDictionary.ProcessFunction(ref date);
                string day = StreamConverter.ProcessFunction(ref number);
                date = BookmarkLayoutConditionAttribute.ProcessFunction(ref timestamp);
                number = ActivatorLayout.ProcessFunction(ref date);
                string hour = StreamConverter.ProcessFunction(ref number);
                date = BookmarkLayoutConditionAttribute.ProcessFunction(ref timestamp);
                number = PathScope.ProcessFunction(ref date);
                string minute = StreamConverter.ProcessFunction(ref number);
                date = BookmarkLayoutConditionAttribute.ProcessFunction(ref timestamp);
                number = TextFileContext.ProcessFunction(ref date);
                string second = StreamConverter.ProcessFunction(ref number);

                // Each loop prepends the ToolboxLoader pad string until the component's length is
                // no longer below its StreamCollection minimum. A component that is already that
                // long is left as it is, and a longer one is never cut.
                while (PaneAttribute.ProcessFunction(year) < StreamCollection.ProcessFunction(36312))
                {
                    year = Registry.ProcessFunction(ToolboxLoader.ProcessFunction(1306), year);
                }
                while (PaneAttribute.ProcessFunction(month) < StreamCollection.ProcessFunction(36316))
                {
                    month = Registry.ProcessFunction(ToolboxLoader.ProcessFunction(1306), month);
                }
                while (PaneAttribute.ProcessFunction(day) < StreamCollection.ProcessFunction(36320))
                {
                    day = Registry.ProcessFunction(ToolboxLoader.ProcessFunction(1306), day);
                }
                while (PaneAttribute.ProcessFunction(hour) < StreamCollection.ProcessFunction(36324))
                {
                    hour = Registry.ProcessFunction(ToolboxLoader.ProcessFunction(1306), hour);
                }
                while (PaneAttribute.ProcessFunction(minute) < StreamCollection.ProcessFunction(36328))
                {
                    minute = Registry.ProcessFunction(ToolboxLoader.ProcessFunction(1306), minute);
                }
                while (PaneAttribute.ProcessFunction(second) < StreamCollection.ProcessFunction(36332))
                {
                    second = Registry.ProcessFunction(ToolboxLoader.ProcessFunction(1306), second);
                }

                string format = ToolboxLoader.ProcessFunction(90357);
                // The slot indexes and the array size come from StreamCollection. The format's
                // placeholders have to agree with the slot each component is written into.
                object[] parts = TextFileCollectionConditionAttribute.ProcessFunction(StreamCollection.ProcessFunction(36336));
                parts[StreamCollection.ProcessFunction(36340)] = year;
                parts[StreamCollection.ProcessFunction(36344)] = month;
                parts[StreamCollection.ProcessFunction(36348)] = day;
                parts[StreamCollection.ProcessFunction(36352)] = hour;
                parts[StreamCollection.ProcessFunction(36356)] = minute;
                parts[StreamCollection.ProcessFunction(36360)] = second;
                text = EmulatorTree.ProcessFunction(format, parts);
            }
            // Both branches end here, so even a timestamp with no value produces a JSON string,
            // not the null token.
            return JsonTextSerializer.SerializeString(text);
        }

        /// <summary>
        /// Parses timestamp text by splitting rather than with a date parser. The whole text is
        /// split into date and time, the date into three fields, the time into three, and the last
        /// time field once more to isolate the seconds. A split with the wrong count, a field that
        /// fails to parse, or text that fails the BuilderLayout test all give the starting value
        /// from MemoryTable instead of an error.
        /// </summary>
        internal static DateTime ProcessFunction(string value)
        {
            string text = JsonTextSerializer.DeserializeString(value);
            DateTime result = MemoryTable.ProcessFunction();
            if (BuilderLayout.ProcessFunction(text))
            {
                return result;
            }

            char[] separators = ViewStreamActionInfo.ProcessFunction(StreamCollection.ProcessFunction(36364));
            separators[StreamCollection.ProcessFunction(36368)] = (char)StreamCollection.ProcessFunction(36372);
            string[] parts = AddinLayout.ProcessFunction(text, separators);
            // The count must match exactly, so text with extra separators is rejected as well as
            // text with too few.
            if ((int)ConnectionResolverActionInfo.ProcessFunction(parts) != StreamCollection.ProcessFunction(36376))
            {
                return result;
            }
            string datePart = parts[StreamCollection.ProcessFunction(36380)];
            string timePart = parts[StreamCollection.ProcessFunction(36384)];

            separators = ViewStreamActionInfo.ProcessFunction(StreamCollection.ProcessFunction(36388));
            separators[StreamCollection.ProcessFunction(36392)] = (char)StreamCollection.ProcessFunction(36396);
            parts = AddinLayout.ProcessFunction(datePart, separators);
            if ((int)ConnectionResolverActionInfo.ProcessFunction(parts) != StreamCollection.ProcessFunction(36400))
            {
                return result;
            }
            string yearText = parts[StreamCollection.ProcessFunction(36404)];
            string monthText = parts[StreamCollection.ProcessFunction(36408)];
            string dayText = parts[StreamCollection.ProcessFunction(36412)];

            separators = ViewStreamActionInfo.ProcessFunction(StreamCollection.ProcessFunction(36416));
            separators[StreamCollection.ProcessFunction(36420)] = (char)StreamCollection.ProcessFunction(36424);
            parts = AddinLayout.ProcessFunction(timePart, separators);
            if ((int)ConnectionResolverActionInfo.ProcessFunction(parts) != StreamCollection.ProcessFunction(36428))
            {
                return result;
            }
            string hourText = parts[StreamCollection.ProcessFunction(36432)];
            string minuteText = parts[StreamCollection.ProcessFunction(36436)];
            string secondPart = parts[StreamCollection.ProcessFunction(36440)];

            separators = ViewStreamActionInfo.ProcessFunction(StreamCollection.ProcessFunction(36444));
            separators[StreamCollection.ProcessFunction(36448)] = (char)StreamCollection.ProcessFunction(36452);
            // The seconds field is split once more and only the piece at one StreamCollection
            // index is kept, so any text after that separator does not reach the seconds parse.
            parts = AddinLayout.ProcessFunction(secondPart, separators);
            if ((int)ConnectionResolverActionInfo.ProcessFunction(parts) != StreamCollection.ProcessFunction(36456))
            {
                return result;
            }
            string secondText = parts[StreamCollection.ProcessFunction(36460)];

            int year;
            int month;
            int day;
            int hour;
            int minute;
            int second;
            // && stops at the first field that fails to parse and leaves result at its starting
            // value. The later out variables are read only inside the branch, where all six have
            // been assigned.
            if (BuilderLoader.ProcessFunction(yearText, out year)
                && BuilderLoader.ProcessFunction(monthText, out month)
                && BuilderLoader.ProcessFunction(dayText, out day)
                && BuilderLoader.ProcessFunction(hourText, out hour)
                && BuilderLoader.ProcessFunction(minuteText, out minute)
                && BuilderLoader.ProcessFunction(secondText, out second))
            {
                // OptionsScope sets result from the six parsed numbers through a ref. This method
                // does no range checks of its own, so a value such as a month past twelve is left
                // to that call.
                OptionsScope.ProcessFunction(ref result, year, month, day, hour, minute, second);
            }
            return result;
        }
    }
}
