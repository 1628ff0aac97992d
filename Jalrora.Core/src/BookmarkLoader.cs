/*
 * Keeps a registry, guarded by a lock, that maps a key string derived from each Type to an
 * ActionCollection built from a text, two flags and an AssemblyLoader delegate. The static
 * constructor fills it with 34 entries. Type-based queries (bnp, HideForm, GenerateFile) read an
 * entry, and bnp walks up to base types when a type has none. Name-based creation scans the
 * entries and runs the stored delegate to turn an XmlFileAttribute into a BookmarkLoader, or
 * builds a MenuToken when nothing matches. ToString writes an instance as its entry's name plus an
 * optional separator and suffix, and the one-argument QuoteSymbol splits such text at that same
 * separator to create an instance again.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Runtime.InteropServices;

namespace Jalrora.Core
{
  /// <summary>
  /// ComVisible(true) exposes this abstract type to COM clients as well as to managed callers.
  /// </summary>
  [ComVisible(true)]
  public abstract class BookmarkLoader
  {
    /// <summary>
    /// Keyed by ProcessConverter applied to a Type, not by the Type itself, so every lookup must
    /// derive its key the same way. It is only read or written while syncRoot is held.
    /// </summary>
    static Dictionary<string, ActionCollection> registry;
    /// <summary>
    /// Every method that touches registry holds this object as its lock, including the
    /// registrations run by the static constructor.
    /// </summary>
    static object syncRoot;
    /// <summary>
    /// A type whose key equals this string is handled without the registry: HideForm and
    /// GenerateFile return fixed results for it, and ToString prints it through a different path.
    /// </summary>
    static string fallbackTypeName;

    /// <summary>
    /// Supplies the part that ToString appends after the separator. A null result means ToString
    /// writes the name alone, with no separator.
    /// </summary>
    internal abstract string ProcessFunction();


    static BookmarkLoader()
    {
      // registry and syncRoot must be assigned before the QuoteSymbol calls below, because each
      // call locks syncRoot and writes into registry. Reordering these lines would make the first
      // registration fail.
      registry = ActivatorTable.ProcessFunction();
      syncRoot = FileToken.ProcessFunction();
      fallbackTypeName = ProcessConverter.ProcessFunction(PartitionList.ProcessFunction(LineConverterActionInfo.ProcessFunction()));

      // Each line registers one type with a text, two flags and a factory delegate, and the
      // factory is matched to the type only by its place on the line. Editing one argument without
      // the others changes which factory runs for that entry's name. Here the method group
      // QuoteSymbol binds to the overload that fits AssemblyLoader, the same shape as the other
      // factories.
      QuoteSymbol(PartitionList.ProcessFunction(CommandTokenActionInfo.ProcessFunction()), ToolboxLoader.ProcessFunction(25728), StreamCollection.ProcessFunction(12324) != 0, StreamCollection.ProcessFunction(12328) != 0, new AssemblyLoader(QuoteSymbol));
      QuoteSymbol(PartitionList.ProcessFunction(ActivatorInfoActionInfo.ProcessFunction()), ToolboxLoader.ProcessFunction(25735), StreamCollection.ProcessFunction(12332) != 0, StreamCollection.ProcessFunction(12336) != 0, new AssemblyLoader(HideForm));
      QuoteSymbol(PartitionList.ProcessFunction(TemplateLoaderActionInfo.ProcessFunction()), ToolboxLoader.ProcessFunction(25750), StreamCollection.ProcessFunction(12340) != 0, StreamCollection.ProcessFunction(12344) != 0, new AssemblyLoader(GenerateFile));
      QuoteSymbol(PartitionList.ProcessFunction(ConditionTypeActionInfo.ProcessFunction()), ToolboxLoader.ProcessFunction(25759), StreamCollection.ProcessFunction(12348) != 0, StreamCollection.ProcessFunction(12352) != 0, new AssemblyLoader(RemoveServer));
      QuoteSymbol(PartitionList.ProcessFunction(DeviceInvokerActionInfo.ProcessFunction()), ToolboxLoader.ProcessFunction(25772), StreamCollection.ProcessFunction(12356) != 0, StreamCollection.ProcessFunction(12360) != 0, new AssemblyLoader(QuoteDockingPane));
      QuoteSymbol(PartitionList.ProcessFunction(StreamEditorActionInfo.ProcessFunction()), ToolboxLoader.ProcessFunction(25795), StreamCollection.ProcessFunction(12364) != 0, StreamCollection.ProcessFunction(12368) != 0, new AssemblyLoader(ExitIcon));
      QuoteSymbol(PartitionList.ProcessFunction(ClientManagerActionInfo.ProcessFunction()), ToolboxLoader.ProcessFunction(25804), StreamCollection.ProcessFunction(12372) != 0, StreamCollection.ProcessFunction(12376) != 0, new AssemblyLoader(UpdateControl));
      QuoteSymbol(PartitionList.ProcessFunction(ViewDesignerActionInfo.ProcessFunction()), ToolboxLoader.ProcessFunction(25823), StreamCollection.ProcessFunction(12380) != 0, StreamCollection.ProcessFunction(12384) != 0, new AssemblyLoader(CloneMenuItem));
      QuoteSymbol(PartitionList.ProcessFunction(PluginEventArgsActionInfo.ProcessFunction()), ToolboxLoader.ProcessFunction(25840), StreamCollection.ProcessFunction(12388) != 0, StreamCollection.ProcessFunction(12392) != 0, new AssemblyLoader(SearchRegistry));
      QuoteSymbol(PartitionList.ProcessFunction(ComponentSettingsActionInfo.ProcessFunction()), ToolboxLoader.ProcessFunction(25853), StreamCollection.ProcessFunction(12396) != 0, StreamCollection.ProcessFunction(12400) != 0, new AssemblyLoader(NavigateContext));
      QuoteSymbol(PartitionList.ProcessFunction(DriveResolverActionInfo.ProcessFunction()), ToolboxLoader.ProcessFunction(25862), StreamCollection.ProcessFunction(12404) != 0, StreamCollection.ProcessFunction(12408) != 0, new AssemblyLoader(DeleteAssistant));
      QuoteSymbol(PartitionList.ProcessFunction(EmulatorSiteActionInfo.ProcessFunction()), ToolboxLoader.ProcessFunction(25879), StreamCollection.ProcessFunction(12412) != 0, StreamCollection.ProcessFunction(12416) != 0, new AssemblyLoader(CopyView));
      QuoteSymbol(PartitionList.ProcessFunction(DialogTreeActionInfo.ProcessFunction()), ToolboxLoader.ProcessFunction(25892), StreamCollection.ProcessFunction(12420) != 0, StreamCollection.ProcessFunction(12424) != 0, new AssemblyLoader(UncheckDomain));
      QuoteSymbol(PartitionList.ProcessFunction(FormSetActionInfo.ProcessFunction()), ToolboxLoader.ProcessFunction(25903), StreamCollection.ProcessFunction(12428) != 0, StreamCollection.ProcessFunction(12432) != 0, new AssemblyLoader(DeleteContext));
      QuoteSymbol(PartitionList.ProcessFunction(DomainServiceActionInfo.ProcessFunction()), ToolboxLoader.ProcessFunction(25918), StreamCollection.ProcessFunction(12436) != 0, StreamCollection.ProcessFunction(12440) != 0, new AssemblyLoader(AttachContext));
      QuoteSymbol(PartitionList.ProcessFunction(MethodSiteActionInfo.ProcessFunction()), ToolboxLoader.ProcessFunction(25935), StreamCollection.ProcessFunction(12444) != 0, StreamCollection.ProcessFunction(12448) != 0, new AssemblyLoader(ExitTextFile));
      QuoteSymbol(PartitionList.ProcessFunction(StreamDictionaryActionInfo.ProcessFunction()), ToolboxLoader.ProcessFunction(25950), StreamCollection.ProcessFunction(12452) != 0, StreamCollection.ProcessFunction(12456) != 0, new AssemblyLoader(OrderTextFile));
      QuoteSymbol(PartitionList.ProcessFunction(ResourceActionInfo.ProcessFunction()), ToolboxLoader.ProcessFunction(25967), StreamCollection.ProcessFunction(12460) != 0, StreamCollection.ProcessFunction(12464) != 0, new AssemblyLoader(ClearClient));
      QuoteSymbol(PartitionList.ProcessFunction(PaneSiteActionInfo.ProcessFunction()), ToolboxLoader.ProcessFunction(25984), StreamCollection.ProcessFunction(12468) != 0, StreamCollection.ProcessFunction(12472) != 0, new AssemblyLoader(RegisterPath));
      QuoteSymbol(PartitionList.ProcessFunction(GroupListActionInfo.ProcessFunction()), ToolboxLoader.ProcessFunction(25995), StreamCollection.ProcessFunction(12476) != 0, StreamCollection.ProcessFunction(12480) != 0, new AssemblyLoader(ProcessPciture));
      QuoteSymbol(PartitionList.ProcessFunction(StoreAttributeActionInfo.ProcessFunction()), ToolboxLoader.ProcessFunction(26004), StreamCollection.ProcessFunction(12484) != 0, StreamCollection.ProcessFunction(12488) != 0, new AssemblyLoader(EnableEmulator));
      QuoteSymbol(PartitionList.ProcessFunction(DeploymentOptionsActionInfo.ProcessFunction()), ToolboxLoader.ProcessFunction(26013), StreamCollection.ProcessFunction(12492) != 0, StreamCollection.ProcessFunction(12496) != 0, new AssemblyLoader(UncheckNode));
      QuoteSymbol(PartitionList.ProcessFunction(EmulatorInvokerActionInfo.ProcessFunction()), ToolboxLoader.ProcessFunction(26032), StreamCollection.ProcessFunction(12500) != 0, StreamCollection.ProcessFunction(12504) != 0, new AssemblyLoader(RemoveImage));
      QuoteSymbol(PartitionList.ProcessFunction(ConfigConverterActionInfo.ProcessFunction()), ToolboxLoader.ProcessFunction(26049), StreamCollection.ProcessFunction(12508) != 0, StreamCollection.ProcessFunction(12512) != 0, new AssemblyLoader(RegisterQueue));
      QuoteSymbol(PartitionList.ProcessFunction(DeploymentScopeActionInfo.ProcessFunction()), ToolboxLoader.ProcessFunction(26074), StreamCollection.ProcessFunction(12516) != 0, StreamCollection.ProcessFunction(12520) != 0, new AssemblyLoader(DeleteSymbol));
      QuoteSymbol(PartitionList.ProcessFunction(FileHelperActionInfo.ProcessFunction()), ToolboxLoader.ProcessFunction(26097), StreamCollection.ProcessFunction(12524) != 0, StreamCollection.ProcessFunction(12528) != 0, new AssemblyLoader(BuildStore));
      QuoteSymbol(PartitionList.ProcessFunction(NodeHelperActionInfo.ProcessFunction()), ToolboxLoader.ProcessFunction(26112), StreamCollection.ProcessFunction(12532) != 0, StreamCollection.ProcessFunction(12536) != 0, new AssemblyLoader(ReduceView));
      QuoteSymbol(PartitionList.ProcessFunction(FunctionOptionsActionInfo.ProcessFunction()), ToolboxLoader.ProcessFunction(26131), StreamCollection.ProcessFunction(12540) != 0, StreamCollection.ProcessFunction(12544) != 0, new AssemblyLoader(ReduceNode));
      QuoteSymbol(PartitionList.ProcessFunction(FileServiceActionInfo.ProcessFunction()), ToolboxLoader.ProcessFunction(26166), StreamCollection.ProcessFunction(12548) != 0, StreamCollection.ProcessFunction(12552) != 0, new AssemblyLoader(DisableXmlFile));
      QuoteSymbol(PartitionList.ProcessFunction(StoreQueueActionInfo.ProcessFunction()), ToolboxLoader.ProcessFunction(26179), StreamCollection.ProcessFunction(12556) != 0, StreamCollection.ProcessFunction(12560) != 0, new AssemblyLoader(CopyQueue));
      QuoteSymbol(PartitionList.ProcessFunction(ConfigTypeActionInfo.ProcessFunction()), ToolboxLoader.ProcessFunction(26188), StreamCollection.ProcessFunction(12564) != 0, StreamCollection.ProcessFunction(12568) != 0, new AssemblyLoader(CopyPackage));
      QuoteSymbol(PartitionList.ProcessFunction(ControlEditorActionInfo.ProcessFunction()), ToolboxLoader.ProcessFunction(26203), StreamCollection.ProcessFunction(12572) != 0, StreamCollection.ProcessFunction(12576) != 0, new AssemblyLoader(InsertEmulator));
      QuoteSymbol(PartitionList.ProcessFunction(ConditionConverterActionInfo.ProcessFunction()), ToolboxLoader.ProcessFunction(26220), StreamCollection.ProcessFunction(12580) != 0, StreamCollection.ProcessFunction(12584) != 0, new AssemblyLoader(SortAddin));
      QuoteSymbol(PartitionList.ProcessFunction(PartitionStackActionInfo.ProcessFunction()), ToolboxLoader.ProcessFunction(26235), StreamCollection.ProcessFunction(12588) != 0, StreamCollection.ProcessFunction(12592) != 0, new AssemblyLoader(DetachPciture));
    }

    /// <summary>
    /// Protected, so instances come only from derived classes. In this file those are created by
    /// the factories below or as MenuToken.
    /// </summary>
    protected BookmarkLoader()
    {
    }

    /// <summary>
    /// The factories all follow one pattern: convert the XmlFileAttribute with MenuList and hand
    /// the result to one type's QuoteSymbol. They are reached only through the delegates stored in
    /// the static constructor.
    /// </summary>
    static BookmarkLoader QuoteSymbol(XmlFileAttribute ga)
    {
      return CommandScope.QuoteSymbol(MenuList.ProcessFunction(ga));
    }

    static BookmarkLoader HideForm(XmlFileAttribute xa)
    {
      return ActivityQueue.QuoteSymbol(MenuList.ProcessFunction(xa));
    }

    static BookmarkLoader GenerateFile(XmlFileAttribute rb)
    {
      return ToolboxSettings.QuoteSymbol(MenuList.ProcessFunction(rb));
    }

    static BookmarkLoader RemoveServer(XmlFileAttribute hb)
    {
      return StubResolver.QuoteSymbol(MenuList.ProcessFunction(hb));
    }

    static BookmarkLoader QuoteDockingPane(XmlFileAttribute ka)
    {
      return ComponentDictionary.QuoteSymbol(MenuList.ProcessFunction(ka));
    }

    static BookmarkLoader ExitIcon(XmlFileAttribute qb)
    {
      return DriveInvoker.QuoteSymbol(MenuList.ProcessFunction(qb));
    }

    static BookmarkLoader UpdateControl(XmlFileAttribute eb)
    {
      return ContextConverter.QuoteSymbol(MenuList.ProcessFunction(eb));
    }

    static BookmarkLoader CloneMenuItem(XmlFileAttribute va)
    {
      return ConditionDesigner.QuoteSymbol(MenuList.ProcessFunction(va));
    }

    static BookmarkLoader SearchRegistry(XmlFileAttribute ta)
    {
      return DirectoryEditor.QuoteSymbol(MenuList.ProcessFunction(ta));
    }

    static BookmarkLoader NavigateContext(XmlFileAttribute mb)
    {
      return ClientService.QuoteSymbol(MenuList.ProcessFunction(mb));
    }

    static BookmarkLoader DeleteAssistant(XmlFileAttribute ha)
    {
      return SymbolProvider.QuoteSymbol(MenuList.ProcessFunction(ha));
    }

    static BookmarkLoader CopyView(XmlFileAttribute cb)
    {
      return PaneSerializer.QuoteSymbol(MenuList.ProcessFunction(cb));
    }

    static BookmarkLoader UncheckDomain(XmlFileAttribute na)
    {
      return PathSite.QuoteSymbol(MenuList.ProcessFunction(na));
    }

    static BookmarkLoader DeleteContext(XmlFileAttribute ya)
    {
      return RegistryTree.QuoteSymbol(MenuList.ProcessFunction(ya));
    }

    static BookmarkLoader AttachContext(XmlFileAttribute ea)
    {
      return LineContext.QuoteSymbol(MenuList.ProcessFunction(ea));
    }

    static BookmarkLoader ExitTextFile(XmlFileAttribute fa)
    {
      return PluginHelper.QuoteSymbol(MenuList.ProcessFunction(fa));
    }

    static BookmarkLoader OrderTextFile(XmlFileAttribute za)
    {
      return OutlineInfo.QuoteSymbol(MenuList.ProcessFunction(za));
    }

    static BookmarkLoader ClearClient(XmlFileAttribute jb)
    {
      return AssistantEditor.QuoteSymbol(MenuList.ProcessFunction(jb));
    }

    static BookmarkLoader RegisterPath(XmlFileAttribute ia)
    {
      return AssemblyTree.QuoteSymbol(MenuList.ProcessFunction(ia));
    }

    static BookmarkLoader ProcessPciture(XmlFileAttribute wa)
    {
      return PartitionService.QuoteSymbol(MenuList.ProcessFunction(wa));
    }

    static BookmarkLoader EnableEmulator(XmlFileAttribute ab)
    {
      return Toolbox.QuoteSymbol(MenuList.ProcessFunction(ab));
    }

    static BookmarkLoader UncheckNode(XmlFileAttribute ja)
    {
      // Unlike its neighbours, this factory calls Parse rather than QuoteSymbol on its target
      // type. The input is still converted through MenuList first.
      return CandidateAttribute.Parse(MenuList.ProcessFunction(ja));
    }

    static BookmarkLoader RemoveImage(XmlFileAttribute la)
    {
      return PackageLayout.QuoteSymbol(MenuList.ProcessFunction(la));
    }

    static BookmarkLoader RegisterQueue(XmlFileAttribute bb)
    {
      return DockingPaneEventArgs.QuoteSymbol(MenuList.ProcessFunction(bb));
    }

    static BookmarkLoader DeleteSymbol(XmlFileAttribute sa)
    {
      return DatabaseCollection.QuoteSymbol(MenuList.ProcessFunction(sa));
    }

    static BookmarkLoader BuildStore(XmlFileAttribute ob)
    {
      return RegistryResolver.QuoteSymbol(MenuList.ProcessFunction(ob));
    }

    static BookmarkLoader ReduceView(XmlFileAttribute ib)
    {
      return ActivityInfo.QuoteSymbol(MenuList.ProcessFunction(ib));
    }

    static BookmarkLoader ReduceNode(XmlFileAttribute gb)
    {
      return ProcessLayout.QuoteSymbol(MenuList.ProcessFunction(gb));
    }

    static BookmarkLoader DisableXmlFile(XmlFileAttribute ia)
    {
      return DockingPaneType.QuoteSymbol(MenuList.ProcessFunction(ia));
    }

    static BookmarkLoader CopyQueue(XmlFileAttribute db)
    {
      return ReferenceEditor.QuoteSymbol(MenuList.ProcessFunction(db));
    }

    static BookmarkLoader CopyPackage(XmlFileAttribute pb)
    {
      return BitmapProvider.QuoteSymbol(MenuList.ProcessFunction(pb));
    }

    static BookmarkLoader InsertEmulator(XmlFileAttribute cb)
    {
      return OutlineTable.QuoteSymbol(MenuList.ProcessFunction(cb));
    }

    static BookmarkLoader DetachPciture(XmlFileAttribute ka)
    {
      return PaneDictionary.QuoteSymbol(MenuList.ProcessFunction(ka));
    }

    static BookmarkLoader SortAddin(XmlFileAttribute ha)
    {
      return MemorySettings.QuoteSymbol(MenuList.ProcessFunction(ha));
    }

    /// <summary>
    /// Adds or updates the entry for type under the lock, keyed by the same ProcessConverter key
    /// that the readers use. What happens when a key is already present is decided by
    /// MemoryContext.
    /// </summary>
    internal static void QuoteSymbol(Type type, string doc, bool publishEvents, bool readOnly, AssemblyLoader refresher)
    {
      // gotLock records whether ToolbarList actually took syncRoot. The finally releases the lock
      // only in that case, so a failure before acquisition does not release a lock that was never
      // held.
      bool gotLock = StreamCollection.ProcessFunction(12268) != 0;
      try
      {
        ToolbarList.ProcessFunction(syncRoot, ref gotLock);
        MemoryContext.ProcessFunction(registry, ProcessConverter.ProcessFunction(type), new ActionCollection(doc, publishEvents, readOnly, refresher));
      }
      finally { if (gotLock) TemplateStack.ProcessFunction(syncRoot); }
    }

    /// <summary>
    /// Returns whatever ServerCollection reports for the type's key in registry. The query runs
    /// under the same lock as the writers.
    /// </summary>
    internal static bool QuoteSymbol(Type type)
    {
      bool gotLock = StreamCollection.ProcessFunction(12272) != 0;
      try
      {
        ToolbarList.ProcessFunction(syncRoot, ref gotLock);
        return ServerCollection.ProcessFunction(registry, ProcessConverter.ProcessFunction(type));
      }
      finally { if (gotLock) TemplateStack.ProcessFunction(syncRoot); }
    }

    /// <summary>
    /// Returns the entry's name for type. When type has no entry, it tries the base type that
    /// BuilderEventArgs yields, as long as ClientOptions accepts it. For example, an unregistered
    /// class whose direct base is registered gets the base's name. It returns null once the chain
    /// is exhausted.
    /// </summary>
    public static string bnp(Type type)
    {
      bool gotLock = StreamCollection.ProcessFunction(12276) != 0;
      try
      {
        ToolbarList.ProcessFunction(syncRoot, ref gotLock);
        // The ref argument must be definitely assigned before the call, so it starts from a static
        // value. That value is replaced only when the lookup succeeds.
        ActionCollection doc = RegistryStreamActionInfo.lastName;
        if (ResourceEventArgs.ProcessFunction(registry, ProcessConverter.ProcessFunction(type), ref doc))
          return ProjectTable.ProcessFunction(doc);
      }
      finally { if (gotLock) TemplateStack.ProcessFunction(syncRoot); }

      // This recursion runs after the finally has released syncRoot. Each level takes and drops
      // the lock on its own rather than nesting it.
      Type baseType = BuilderEventArgs.ProcessFunction(type);
      if (ClientOptions.ProcessFunction(baseType, ToolboxServiceActionInfo.lastName))
       return bnp(baseType);

      return null;
    }

    /// <summary>
    /// Returns a flag stored in type's entry, read through ConditionInfo. The fallback type and
    /// unregistered types each get a fixed result instead, so callers cannot tell an unregistered
    /// type from a registered one holding the same value.
    /// </summary>
    public static bool HideForm(Type type)
    {
      // The fallback check needs no lock because it compares only against the static
      // fallbackTypeName, which the static constructor sets once.
      if (StubLayout.ProcessFunction(ProcessConverter.ProcessFunction(type), fallbackTypeName))
        return StreamCollection.ProcessFunction(12280) != 0;

      bool gotLock = StreamCollection.ProcessFunction(12284) != 0;
      try
      {
        ToolbarList.ProcessFunction(syncRoot, ref gotLock);
        ActionCollection doc = RegistryStreamActionInfo.lastName;
        if (ResourceEventArgs.ProcessFunction(registry, ProcessConverter.ProcessFunction(type), ref doc))
          return ConditionInfo.ProcessFunction(doc);

        return StreamCollection.ProcessFunction(12288) != 0;
      }
      finally { if (gotLock) TemplateStack.ProcessFunction(syncRoot); }
    }

    /// <summary>
    /// Mirrors HideForm, but reads the other stored flag through DomainEventArgs, with its own
    /// fixed results for the fallback type and for missing entries.
    /// </summary>
    public static bool GenerateFile(Type type)
    {
      if (StubLayout.ProcessFunction(ProcessConverter.ProcessFunction(type), fallbackTypeName))
        return StreamCollection.ProcessFunction(12292) != 0;

      bool gotLock = StreamCollection.ProcessFunction(12296) != 0;
      try
      {
        ToolbarList.ProcessFunction(syncRoot, ref gotLock);
        ActionCollection doc = RegistryStreamActionInfo.lastName;
        if (ResourceEventArgs.ProcessFunction(registry, ProcessConverter.ProcessFunction(type), ref doc))
          return DomainEventArgs.ProcessFunction(doc);

        return StreamCollection.ProcessFunction(12300) != 0;
      }
      finally { if (gotLock) TemplateStack.ProcessFunction(syncRoot); }
    }

    /// <summary>
    /// Creates an instance from a registered name and an argument string. Under the lock it scans
    /// the entries in the dictionary's key order and uses the first one whose name matches. It then
    /// runs that entry's factory on a new XmlFileAttribute that wraps argument. If two entries
    /// share a name, the enumeration order decides which one wins.
    /// </summary>
    public static BookmarkLoader QuoteSymbol(string name, string argument)
    {
      bool gotLock = StreamCollection.ProcessFunction(12304) != 0;
      try
      {
        ToolbarList.ProcessFunction(syncRoot, ref gotLock);
        foreach (string key in registry.Keys)
        {
          ActionCollection doc = VectorCollection.ProcessFunction(registry, key);
          // This compares the entry's name, not the dictionary key. So name must be the text that
          // bnp and ToString produce, not the type-derived key.
          if (StubLayout.ProcessFunction(ProjectTable.ProcessFunction(doc), name))
            return XmlFileLoader.ProcessFunction(NodeLayout.ProcessFunction(doc), new XmlFileAttribute(argument));
        }
      }
      finally { if (gotLock) TemplateStack.ProcessFunction(syncRoot); }

      // Reached after the lock is released when no entry matches. The name and argument are kept
      // in a MenuToken instead of causing a failure.
      return new MenuToken(name, argument);
    }

    /// <summary>
    /// Builds a fixed prefix, then a name, then an optional separator and suffix. The name comes
    /// from bnp for registered types and from PackageFactoryActionInfo and PageTree for the
    /// fallback type. The output can be null-named text when bnp finds nothing for the runtime type
    /// or its bases.
    /// </summary>
    public override string ToString()
    {
      StringBuilder result = ViewType.ProcessFunction();

      PackageTree.ProcessFunction(result, ToolboxLoader.ProcessFunction(25723));
      // StreamFactory gives the runtime type of this instance, so a derived class is named by its
      // own entry or, through bnp, by its nearest registered base.
      Type type = StreamFactory.ProcessFunction(this);
      if (StubLayout.ProcessFunction(ProcessConverter.ProcessFunction(type), fallbackTypeName))
        PackageTree.ProcessFunction(result, PageTree.ProcessFunction(PackageFactoryActionInfo.ProcessFunction(this)));
      else
        PackageTree.ProcessFunction(result, bnp(type));

      string suffix = ProcessFunction();
      if (suffix != null)
      {
        // This separator is the same string that the one-argument QuoteSymbol searches for, which
        // lets the name and suffix be split apart again there.
        PackageTree.ProcessFunction(result, ToolboxLoader.ProcessFunction(2985));
        PackageTree.ProcessFunction(result, suffix);
      }

      return MethodTree.ProcessFunction(result);
    }

    /// <summary>
    /// Parses text shaped like ToString's output back into an instance. The text is passed through
    /// EmulatorConverter and then split at the first separator found. The part before it becomes
    /// the name and the part after it becomes the argument for the two-argument QuoteSymbol.
    /// </summary>
    public static BookmarkLoader QuoteSymbol(string name)
    {
      name = EmulatorConverter.ProcessFunction(name, StreamCollection.ProcessFunction(12308));
      int index = GroupType.ProcessFunction(name, ToolboxLoader.ProcessFunction(2985));
      string type, _name;
      // Compares against a fixed value returned by GroupType when the separator is absent. In that
      // case the whole text is treated as the name and the argument falls back to a static
      // default.
      if (index == StreamCollection.ProcessFunction(12312))
      {
        type = name;
        _name = StreamQueueConditionAttribute.lastName;
      }
      else
      {
        // The name takes the characters up to the separator. The argument is cut from a position
        // after index, derived from index plus a fixed offset, so the separator itself is left out
        // of both parts.
        type = ControlInfo.ProcessFunction(name, StreamCollection.ProcessFunction(12316), index);
        _name = EmulatorConverter.ProcessFunction(name, index + StreamCollection.ProcessFunction(12320));
      }

      // Delegates to the name-based overload, which either runs a registered factory or produces a
      // MenuToken, so this method never returns null on its own.
      return QuoteSymbol(type, _name);
    }
  }
}
