namespace Jalrora.Core
{
    /// <summary>
    /// Named Menu but declared in Jalrora.Core, so inside this namespace the name hides any
    /// other Menu type that a using directive brings in.
    /// </summary>
    internal sealed class Menu
    {
        internal static readonly Menu lastName;
    }
    internal sealed class MenuAttribute
    {
        internal static readonly MenuAttribute lastName;
    }
    internal sealed class MenuAttributeConditionAttribute
    {
        internal static readonly MenuAttributeConditionAttribute lastName;
    }
    internal sealed class MenuCollection
    {
        protected internal static readonly MenuCollection lastName;
    }
    internal sealed class MenuCollectionConditionAttribute
    {
        protected internal static readonly MenuCollectionConditionAttribute lastName;

        internal static DeploymentTable[] ProcessFunction(System.Collections.Generic.List<DeploymentTable> e)
        {
            return e.ToArray();
        }
    }
    internal sealed class MenuConditionAttribute
    {
        internal static readonly MenuConditionAttribute lastName;
        protected internal static readonly MenuConditionAttribute nameHeader;
    }
    internal sealed class MenuContextConditionAttribute
    {
        protected internal static readonly MenuContextConditionAttribute lastName;
    }
    /// <summary>
    /// Public and parameterless with a void return. Handlers are combined with +=, run in the order
    /// they were added, and an exception in one stops the remaining handlers.
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(true)]
    public delegate void MenuConverter();
    internal sealed class MenuConverterConditionAttribute
    {
        internal static readonly MenuConverterConditionAttribute lastName;
    }
    internal sealed class MenuDesigner
    {
        internal static readonly MenuDesigner lastName;
    }
    internal sealed class MenuDesignerConditionAttribute
    {
        protected internal static readonly MenuDesignerConditionAttribute lastName;
    }
    internal sealed class MenuDictionary
    {
        internal static readonly MenuDictionary lastName;
    }
    internal sealed class MenuDictionaryConditionAttribute
    {
        protected internal static readonly MenuDictionaryConditionAttribute lastName;
    }
    internal sealed class MenuEditor
    {
        internal static readonly MenuEditor lastName;
    }
    internal sealed class MenuEditorConditionAttribute
    {
        protected internal static readonly MenuEditorConditionAttribute lastName;
    }
    internal sealed class MenuEventArgs
    {
        protected internal static readonly MenuEventArgs lastName;
    }
    internal sealed class MenuEventArgsConditionAttribute
    {
        internal static readonly MenuEventArgsConditionAttribute lastName;
    }
    internal sealed class MenuFactory
    {
        internal static readonly MenuFactory lastName;
    }
    internal sealed class MenuFactoryConditionAttribute
    {
        internal static readonly MenuFactoryConditionAttribute lastName;
    }
    internal sealed class MenuHelperConditionAttribute
    {
        protected internal static readonly MenuHelperConditionAttribute lastName;
    }
    internal sealed class MenuInfo
    {
        internal static readonly MenuInfo lastName;
    }
    internal sealed class MenuInfoConditionAttribute
    {
        protected internal static readonly MenuInfoConditionAttribute lastName;
    }
    internal sealed class MenuInvoker
    {
        internal static readonly MenuInvoker lastName;

        internal static void ProcessFunction(PageScope e, long o)
        {
            e.InitiateTag = o;
        }
    }
    /// <summary>
    /// Marker for menu items that is separate from Menu. It has no link to Menu other than its
    /// name.
    /// </summary>
    internal sealed class MenuItem
    {
        protected internal static readonly MenuItem lastName;
    }
    internal sealed class MenuItemAttribute
    {
        protected internal static readonly MenuItemAttribute lastName;
    }
    internal sealed class MenuItemAttributeConditionAttribute
    {
        internal static readonly MenuItemAttributeConditionAttribute lastName;
    }
    internal sealed class MenuItemCollection
    {
        protected internal static readonly MenuItemCollection lastName;
    }
    internal sealed class MenuItemCollectionConditionAttribute
    {
        internal static readonly MenuItemCollectionConditionAttribute lastName;
    }
    internal sealed class MenuItemConditionAttribute
    {
        protected internal static readonly MenuItemConditionAttribute lastName;
    }
    internal sealed class MenuItemContext
    {
        protected internal static readonly MenuItemContext lastName;
    }
    internal sealed class MenuItemContextConditionAttribute
    {
        protected internal static readonly MenuItemContextConditionAttribute lastName;

        internal static ResourceEditor ProcessFunction(System.Collections.Generic.List<ResourceEditor> e, int o)
        {
            return e[o];
        }
    }
    internal sealed class MenuItemConverterConditionAttribute
    {
        internal static readonly MenuItemConverterConditionAttribute lastName;
    }
    internal sealed class MenuItemDesigner
    {
        internal static readonly MenuItemDesigner lastName;
    }
    internal sealed class MenuItemDesignerConditionAttribute
    {
        protected internal static readonly MenuItemDesignerConditionAttribute lastName;
    }
    internal sealed class MenuItemDictionary
    {
        protected internal static readonly MenuItemDictionary lastName;
    }
    internal sealed class MenuItemDictionaryConditionAttribute
    {
        protected internal static readonly MenuItemDictionaryConditionAttribute lastName;
    }
    internal sealed class MenuItemEditor
    {
        internal static readonly MenuItemEditor lastName;
    }
    internal sealed class MenuItemEditorConditionAttribute
    {
        protected internal static readonly MenuItemEditorConditionAttribute lastName;
    }
    internal sealed class MenuItemEventArgs
    {
        protected internal static readonly MenuItemEventArgs lastName;
    }
    internal sealed class MenuItemEventArgsConditionAttribute
    {
        internal static readonly MenuItemEventArgsConditionAttribute lastName;
    }
    internal sealed class MenuItemFactory
    {
        internal static readonly MenuItemFactory lastName;
    }
    internal sealed class MenuItemFactoryConditionAttribute
    {
        protected internal static readonly MenuItemFactoryConditionAttribute lastName;
    }
    internal sealed class MenuItemHelper
    {
        internal static readonly MenuItemHelper lastName;
    }
    internal sealed class MenuItemHelperConditionAttribute
    {
        internal static readonly MenuItemHelperConditionAttribute lastName;
    }
    internal sealed class MenuItemInfo
    {
        protected internal static readonly MenuItemInfo lastName;
    }
    internal sealed class MenuItemInfoConditionAttribute
    {
        internal static readonly MenuItemInfoConditionAttribute lastName;
        /// <summary>
        /// lastName is internal and nameHeader is protected internal. Because the class is sealed,
        /// both have the same visibility.
        /// </summary>
        protected internal static readonly MenuItemInfoConditionAttribute nameHeader;
    }
    internal sealed class MenuItemInvoker
    {
        protected internal static readonly MenuItemInvoker lastName;
    }
    internal sealed class MenuItemInvokerConditionAttribute
    {
        protected internal static readonly MenuItemInvokerConditionAttribute lastName;
    }
    internal sealed class MenuItemLayoutConditionAttribute
    {
        internal static readonly MenuItemLayoutConditionAttribute lastName;
        protected internal static readonly MenuItemLayoutConditionAttribute nameHeader;
    }
    internal sealed class MenuItemList
    {
        protected internal static readonly MenuItemList lastName;
    }
    internal sealed class MenuItemListConditionAttribute
    {
        protected internal static readonly MenuItemListConditionAttribute lastName;
    }
    internal sealed class MenuItemLoader
    {
        internal static readonly MenuItemLoader lastName;
        /// <summary>
        /// Two readonly statics of the class's own type. Both are null, so code that compares them
        /// gets true until one is initialized.
        /// </summary>
        protected internal static readonly MenuItemLoader nameHeader;
    }
    internal sealed class MenuItemLoaderConditionAttribute
    {
        protected internal static readonly MenuItemLoaderConditionAttribute lastName;
    }
    internal sealed class MenuItemManager
    {
        protected internal static readonly MenuItemManager lastName;
    }
    internal sealed class MenuItemManagerConditionAttribute
    {
        protected internal static readonly MenuItemManagerConditionAttribute lastName;
    }
    internal sealed class MenuItemOptions
    {
        internal static readonly MenuItemOptions lastName;
    }
    internal sealed class MenuItemOptionsConditionAttribute
    {
        protected internal static readonly MenuItemOptionsConditionAttribute lastName;
    }
    internal sealed class MenuItemProviderConditionAttribute
    {
        protected internal static readonly MenuItemProviderConditionAttribute lastName;
    }
    internal sealed class MenuItemQueue
    {
        internal static readonly MenuItemQueue lastName;
    }
    internal sealed class MenuItemQueueConditionAttribute
    {
        internal static readonly MenuItemQueueConditionAttribute lastName;
    }
    internal sealed class MenuItemResolver
    {
        protected internal static readonly MenuItemResolver lastName;
    }
    internal sealed class MenuItemResolverConditionAttribute
    {
        protected internal static readonly MenuItemResolverConditionAttribute lastName;
    }
    internal sealed class MenuItemScopeActionInfo
    {
        /// <summary>
        /// Writable static of type TextFileList, null by default. Callers must check it before
        /// dereferencing.
        /// </summary>
        internal static TextFileList lastName;
    }
    internal sealed class MenuItemScopeConditionAttribute
    {
        internal static readonly MenuItemScopeConditionAttribute lastName;
    }
    internal sealed class MenuItemSerializer
    {
        internal static readonly MenuItemSerializer lastName;
    }
    internal sealed class MenuItemSerializerConditionAttribute
    {
        protected internal static readonly MenuItemSerializerConditionAttribute lastName;
    }
    internal sealed class MenuItemService
    {
        protected internal static readonly MenuItemService lastName;
    }
    internal sealed class MenuItemServiceConditionAttribute
    {
        protected internal static readonly MenuItemServiceConditionAttribute lastName;
    }
    internal sealed class MenuItemSet
    {
        /// <summary>
        /// Paired slots. Because they are readonly, setting either one requires a static
        /// initializer in MenuItemSet, and both are then fixed for the lifetime of the AppDomain.
        /// </summary>
        internal static readonly MenuItemSet lastName;
        protected internal static readonly MenuItemSet nameHeader;
    }
    internal sealed class MenuItemSetConditionAttribute
    {
        internal static readonly MenuItemSetConditionAttribute lastName;
        protected internal static readonly MenuItemSetConditionAttribute nameHeader;
    }
    internal sealed class MenuItemSettings
    {
        protected internal static readonly MenuItemSettings lastName;
    }
    internal sealed class MenuItemSettingsConditionAttribute
    {
        protected internal static readonly MenuItemSettingsConditionAttribute lastName;
    }
    internal sealed class MenuItemSite
    {
        protected internal static readonly MenuItemSite lastName;
    }
    internal sealed class MenuItemSiteConditionAttribute
    {
        protected internal static readonly MenuItemSiteConditionAttribute lastName;
    }
    internal sealed class MenuItemStack
    {
        protected internal static readonly MenuItemStack lastName;

        internal static int ProcessFunction(BitmapTable e)
        {
            return e.GapAckBlockEnd;
        }
    }
    internal sealed class MenuItemStackConditionAttribute
    {
        protected internal static readonly MenuItemStackConditionAttribute lastName;
    }
    internal sealed class MenuItemStream
    {
        protected internal static readonly MenuItemStream lastName;

        internal static long ProcessFunction(IconToken e)
        {
            return e.ITSN;
        }
    }
    internal sealed class MenuItemStreamConditionAttribute
    {
        internal static readonly MenuItemStreamConditionAttribute lastName;
    }
    internal sealed class MenuItemTableConditionAttribute
    {
        protected internal static readonly MenuItemTableConditionAttribute lastName;
    }
    internal sealed class MenuItemTokenConditionAttribute
    {
        internal static readonly MenuItemTokenConditionAttribute lastName;
    }
    internal sealed class MenuItemTree
    {
        internal static readonly MenuItemTree lastName;
    }
    internal sealed class MenuItemTreeConditionAttribute
    {
        internal static readonly MenuItemTreeConditionAttribute lastName;
    }
    /// <summary>
    /// A class named MenuItemType, not an enum. Its static slot is a reference that defaults to
    /// null, not a numeric kind.
    /// </summary>
    internal sealed class MenuItemType
    {
        protected internal static readonly MenuItemType lastName;
    }
    internal sealed class MenuItemTypeConditionAttribute
    {
        protected internal static readonly MenuItemTypeConditionAttribute lastName;
    }
    internal sealed class MenuLayoutConditionAttribute
    {
        protected internal static readonly MenuLayoutConditionAttribute lastName;
    }
    internal sealed class MenuList
    {
        protected internal static readonly MenuList lastName;
    }
    internal sealed class MenuListConditionAttribute
    {
        internal static readonly MenuListConditionAttribute lastName;
        protected internal static readonly MenuListConditionAttribute nameHeader;
    }
    internal sealed class MenuLoaderConditionAttribute
    {
        internal static readonly MenuLoaderConditionAttribute lastName;
    }
    internal sealed class MenuManager
    {
        protected internal static readonly MenuManager lastName;
    }
    internal sealed class MenuManagerConditionAttribute
    {
        internal static readonly MenuManagerConditionAttribute lastName;
        /// <summary>
        /// Second slot, independent of lastName. Both are readonly and unassigned, so both read as
        /// null.
        /// </summary>
        protected internal static readonly MenuManagerConditionAttribute nameHeader;
    }
    internal sealed class MenuOptions
    {
        protected internal static readonly MenuOptions lastName;
    }
    internal sealed class MenuOptionsConditionAttribute
    {
        internal static readonly MenuOptionsConditionAttribute lastName;
    }
    internal sealed class MenuProvider
    {
        protected internal static readonly MenuProvider lastName;
    }
    internal sealed class MenuProviderConditionAttribute
    {
        internal static readonly MenuProviderConditionAttribute lastName;
    }
    internal sealed class MenuQueueConditionAttribute
    {
        protected internal static readonly MenuQueueConditionAttribute lastName;
    }
    internal sealed class MenuResolver
    {
        internal static readonly MenuResolver lastName;
    }
    internal sealed class MenuResolverConditionAttribute
    {
        internal static readonly MenuResolverConditionAttribute lastName;
        protected internal static readonly MenuResolverConditionAttribute nameHeader;
    }
    internal sealed class MenuScope
    {
        internal static readonly MenuScope lastName;
    }
    internal sealed class MenuScopeConditionAttribute
    {
        internal static readonly MenuScopeConditionAttribute lastName;
    }
    internal sealed class MenuSerializerConditionAttribute
    {
        internal static readonly MenuSerializerConditionAttribute lastName;

        internal static void ProcessFunction(PageScope e, EditorLoader o)
        {
            e.SCTPDynamicAddressReconfigurationParameters = o;
        }
    }
    internal sealed class MenuService
    {
        protected internal static readonly MenuService lastName;
    }
    internal sealed class MenuServiceConditionAttribute
    {
        protected internal static readonly MenuServiceConditionAttribute lastName;
    }
    internal sealed class MenuSet
    {
        protected internal static readonly MenuSet lastName;
    }
    internal sealed class MenuSetConditionAttribute
    {
        internal static readonly MenuSetConditionAttribute lastName;
    }
    internal sealed class MenuSettings
    {
        protected internal static readonly MenuSettings lastName;
    }
    internal sealed class MenuSettingsConditionAttribute
    {
        protected internal static readonly MenuSettingsConditionAttribute lastName;
    }
    internal sealed class MenuSiteConditionAttribute
    {
        internal static readonly MenuSiteConditionAttribute lastName;
    }
    internal sealed class MenuStackConditionAttribute
    {
        internal static readonly MenuStackConditionAttribute lastName;
        protected internal static readonly MenuStackConditionAttribute nameHeader;
    }
    /// <summary>
    /// Menu-side marker with an internal slot. Unlike MemoryStream, its name does not clash with a
    /// System.IO type.
    /// </summary>
    internal sealed class MenuStream
    {
        internal static readonly MenuStream lastName;
    }
    internal sealed class MenuStreamConditionAttribute
    {
        protected internal static readonly MenuStreamConditionAttribute lastName;
    }
    internal sealed class MenuTableConditionAttribute
    {
        internal static readonly MenuTableConditionAttribute lastName;
    }
}
