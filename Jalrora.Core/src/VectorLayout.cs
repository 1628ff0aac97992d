/*
 * Keeps a process-wide table mapping exception types to integer codes and factories, so a code
 * sent with a StunMessage can become a typed VectorLayout exception, and a type can yield its
 * code. The static constructor creates the table and its lock object, then fills it through
 * Register. Register, IsRegistered, bou and the code-to-exception ProcessFunction each take the
 * syncRoot lock before reading or changing the table. Each factory receives a WindowService
 * wrapping the message and chooses the exception class, sometimes falling back to another class
 * when a value it reads is null.
 */
namespace Jalrora.Core { using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Reflection;    internal class VectorLayout : Exception { private static Dictionary<string, QueueStream> lastName; private static object syncRoot; static VectorLayout()
        {
            var tableLayout = BookmarkSettingsConditionAttribute.ProcessFunction();
            lastName = tableLayout;
            // Register locks on syncRoot and writes to lastName, so both fields must be set before
            // the first Register call below.
            syncRoot = FileToken.ProcessFunction();

            // Each registration pairs a type key, an integer code and a factory. The code lookup
            // returns the first entry whose code matches, so the codes should stay distinct.
            Register(PartitionList.ProcessFunction(ToolbarConverterActionInfo.ProcessFunction()), StreamCollection.ProcessFunction(16192),
                new PluginSet(ProcessFunction));

            Register(PartitionList.ProcessFunction(PathConverterActionInfo.ProcessFunction()), StreamCollection.ProcessFunction(16196),
                new PluginSet(QuoteSymbol));

            Register(PartitionList.ProcessFunction(MenuItemTableActionInfo.ProcessFunction()), StreamCollection.ProcessFunction(16200),
                new PluginSet(HideForm));

            Register(PartitionList.ProcessFunction(GroupInfoActionInfo.ProcessFunction()), StreamCollection.ProcessFunction(16204),
                new PluginSet(GenerateFile));

            Register(PartitionList.ProcessFunction(FunctionLoaderActionInfo.ProcessFunction()), StreamCollection.ProcessFunction(16208),
                new PluginSet(RemoveServer));

            Register(PartitionList.ProcessFunction(BuilderSetActionInfo.ProcessFunction()), StreamCollection.ProcessFunction(16212),
                new PluginSet(QuoteDockingPane));

            Register(PartitionList.ProcessFunction(DeviceSiteActionInfo.ProcessFunction()), StreamCollection.ProcessFunction(16216),
                new PluginSet(ExitIcon));

            Register(PartitionList.ProcessFunction(AssemblyActionInfo.ProcessFunction()), StreamCollection.ProcessFunction(16220),
                new PluginSet(UpdateControl));

            Register(PartitionList.ProcessFunction(ToolboxTreeActionInfo.ProcessFunction()), StreamCollection.ProcessFunction(16224),
                new PluginSet(CloneMenuItem));

            Register(PartitionList.ProcessFunction(ResourceScopeActionInfo.ProcessFunction()), StreamCollection.ProcessFunction(16228),
                new PluginSet(SearchRegistry));

            Register(PartitionList.ProcessFunction(AddinLoaderActionInfo.ProcessFunction()), StreamCollection.ProcessFunction(16232),
                new PluginSet(NavigateContext));

            Register(PartitionList.ProcessFunction(StreamContextActionInfo.ProcessFunction()), StreamCollection.ProcessFunction(16236),
                new PluginSet(DeleteAssistant));

            Register(PartitionList.ProcessFunction(ServerEditorActionInfo.ProcessFunction()), StreamCollection.ProcessFunction(16240),
                new PluginSet(CopyView));

            Register(PartitionList.ProcessFunction(VectorLayoutActionInfo.ProcessFunction()), StreamCollection.ProcessFunction(16244),
                new PluginSet(UncheckDomain));

            Register(PartitionList.ProcessFunction(RegistryOptionsActionInfo.ProcessFunction()), StreamCollection.ProcessFunction(16248),
                new PluginSet(DeleteContext));
        }

        /// <summary>
        /// Hands the message text straight to Exception; subclasses supply it from their own
        /// constructors.
        /// </summary>
        public VectorLayout(string addinCollection) : base(addinCollection) { }
        /// <summary>
        /// The value from bny() is only tested for null and never kept. A null there gives
        /// FunctionSet, a null ToolboxTable gives ProjectInvoker, and otherwise the ToolboxTable is
        /// carried into NodeType.
        /// </summary>
        private static VectorLayout ProcessFunction(WindowService emailItem)
        {
            RegistryStack pt = NodeFactoryConditionAttribute.ProcessFunction(emailItem).bny();
            if (pt == null) return new FunctionSet(ToolboxLoader.ProcessFunction(32242));
            ToolboxTable h = NodeFactoryConditionAttribute.ProcessFunction(emailItem).ProcessFunction();
            if (h == null) return new ProjectInvoker(ToolboxLoader.ProcessFunction(32396));
            return new NodeType(ToolboxLoader.ProcessFunction(32544), h);
        }

        /// <summary>
        /// Like several factories below, it ignores the WindowService and builds the exception from
        /// a message alone.
        /// </summary>
        private static VectorLayout QuoteSymbol(WindowService a)
        {
            return new PartitionScope(ToolboxLoader.ProcessFunction(32625));
        }

        private static VectorLayout HideForm(WindowService o)
        {
            // Both values are passed on as read, with no null checks.
            DriveLayout x = NodeFactoryConditionAttribute.ProcessFunction(o).bnz();
            PcitureTree y = NodeFactoryConditionAttribute.ProcessFunction(o).boa();
            return new ToolbarProvider(ToolboxLoader.ProcessFunction(32702), x, y);
        }

        private static VectorLayout GenerateFile(WindowService a)
        {
            // A null TreeNodeLoader falls back to ProjectInvoker, with a message of its own.
            TreeNodeLoader h = NodeFactoryConditionAttribute.ProcessFunction(a).boc();
            if (h == null) return new ProjectInvoker(ToolboxLoader.ProcessFunction(32781));
            return new DiskLoader(ToolboxLoader.ProcessFunction(32941), h);
        }

        private static VectorLayout RemoveServer(WindowService o)
        {
            DriveLayout u = NodeFactoryConditionAttribute.ProcessFunction(o).bnz();
            PcitureTree a = NodeFactoryConditionAttribute.ProcessFunction(o).boa();
            // Only u is checked, so a reaches XmlFileScope even when it is null.
            if (u == null) return new ProjectInvoker(ToolboxLoader.ProcessFunction(33030));
            return new XmlFileScope(ToolboxLoader.ProcessFunction(33151), u, a);
        }

        private static VectorLayout QuoteDockingPane(WindowService z)
        {
            return new FunctionTree(ToolboxLoader.ProcessFunction(33228));
        }

        private static VectorLayout ExitIcon(WindowService p)
        {
            // Both values reach PartitionTree unchecked.
            ReferenceInfo x = NodeFactoryConditionAttribute.ProcessFunction(p).bof();
            DirectoryStack y = NodeFactoryConditionAttribute.ProcessFunction(p).bog();
            return new PartitionTree(
                ToolboxLoader.ProcessFunction(33307),
                x,
                y);
        }

        private static VectorLayout UpdateControl(WindowService l)
        {
            return new MenuContext(ToolboxLoader.ProcessFunction(33388));
        }

        private static VectorLayout CloneMenuItem(WindowService a)
        {
            return new DeploymentManager(ToolboxLoader.ProcessFunction(33461));
        }

        private static VectorLayout SearchRegistry(WindowService i)
        {
            return new ControlHelper(ToolboxLoader.ProcessFunction(33554));
        }

        private static VectorLayout NavigateContext(WindowService d)
        {
            return new PaneEventArgs(ToolboxLoader.ProcessFunction(33643));
        }

        private static VectorLayout DeleteAssistant(WindowService e)
        {
            return new ConfigHelper(ToolboxLoader.ProcessFunction(33758));
        }

        private static VectorLayout CopyView(WindowService e)
        {
            return new RegistryOptions(ToolboxLoader.ProcessFunction(33863));
        }

        private static VectorLayout UncheckDomain(WindowService memberAttribute)
        {
            return new NetworkScope(ToolboxLoader.ProcessFunction(33976));
        }

        private static VectorLayout DeleteContext(WindowService e)
        {
            return new NodeSerializer(ToolboxLoader.ProcessFunction(34079));
        }

        /// <summary>
        /// Adds an entry under syncRoot, keyed by the value ProcessConverter derives from the type,
        /// with the code and the factory held together in a QueueStream. The flag is passed by ref
        /// so that finally releases the lock only when the acquire call left it true.
        /// </summary>
        internal static void Register(Type dbSchema, int shaLength, PluginSet cwwConn) { bool fTry = StreamCollection.ProcessFunction(16172) != 0; object lockObject = null; try { ToolbarList.ProcessFunction(lockObject = syncRoot, ref fTry);
            DatabaseConditionAttribute.ProcessFunction(lastName, ProcessConverter.ProcessFunction(dbSchema), new QueueStream(shaLength, cwwConn));
        }
        finally { if (fTry) TemplateStack.ProcessFunction(lockObject); } }
        /// <summary>
        /// Reports whether the key derived from dbSchema is in the table, reading under the same
        /// lock that Register writes under.
        /// </summary>
        internal static bool IsRegistered(Type dbSchema) { bool fTry = StreamCollection.ProcessFunction(16176) != 0; object lockObject = null; try { ToolbarList.ProcessFunction(lockObject = syncRoot, ref fTry);
            return StoreTypeConditionAttribute.ProcessFunction(lastName, ProcessConverter.ProcessFunction(dbSchema));
        }
        finally { if (fTry) TemplateStack.ProcessFunction(lockObject); } }
        
        /// <summary>
        /// Returns the code registered for a type. On a miss it moves to the type that
        /// BuilderEventArgs derives from pt and retries while ClientOptions accepts that type, so a
        /// type without its own entry can take a code found further along that chain. When the
        /// chain stops, a fixed fallback code is returned.
        /// </summary>
        public static int bou(Type pt) { object lockObject = null; bool fTry = StreamCollection.ProcessFunction(16180) != 0; try { ToolbarList.ProcessFunction(lockObject = syncRoot, ref fTry);
                QueueStream pd = QueueTokenActionInfo.lastName;
                // The lookup fills pd by ref and reports a hit. The code is read from the entry
                // while the lock is still held.
                if (ProjectLayoutConditionAttribute.ProcessFunction(lastName, ProcessConverter.ProcessFunction(pt), ref pd))
                {
                    return ComponentLayoutConditionAttribute.ProcessFunction(pd);
                }
            } finally { if (fTry) TemplateStack.ProcessFunction(lockObject); }
            // This runs after finally has released the lock, so each recursive call takes the lock
            // again instead of nesting it.
            Type j = BuilderEventArgs.ProcessFunction(pt);
            if (ClientOptions.ProcessFunction(j, ToolboxServiceActionInfo.lastName))
            {
                return bou(j);
            }

            return StreamCollection.ProcessFunction(16184);
        }

        /// <summary>
        /// Turns a code back into an exception by scanning every entry under the lock. The first
        /// entry whose code equals messageUnique has its factory run on the message wrapped in a
        /// WindowService. If no entry matches, it returns null after the lock is released.
        /// </summary>
        public static VectorLayout ProcessFunction(int messageUnique, StunMessage iface)
        {
            bool fTry = StreamCollection.ProcessFunction(16188) != 0; object lockObject = null; try { ToolbarList.ProcessFunction(lockObject = syncRoot, ref fTry);
            foreach (string urltype in ImageCollectionConditionAttribute.ProcessFunction(lastName))
            {
                QueueStream members = DialogScopeConditionAttribute.ProcessFunction(lastName, urltype);
                if (ComponentLayoutConditionAttribute.ProcessFunction(members) == messageUnique)
                {
                    PluginSet rhs = ComponentContextConditionAttribute.ProcessFunction(members);
                    // The factory runs while syncRoot is still held, and the lock is released in
                    // finally as the method returns.
                    return ActivatorEditorConditionAttribute.ProcessFunction(rhs, new WindowService(iface));
                }
            }
        }
        finally { if (fTry) TemplateStack.ProcessFunction(lockObject); } return null; } } }
