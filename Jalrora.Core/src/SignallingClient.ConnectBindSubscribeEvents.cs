/*
 * Turns server responses and pushed messages into event records for the signalling client and
 * hands each record to its listeners. Every builder follows one pattern. It creates the record and
 * copies fields from the response and the request arguments through the ConditionAttribute
 * helpers. It stamps Date via bwz, attaches the client with EditorScopeConditionAttribute and the
 * request's data with PackageSite, then raises the client-wide callback field before the callback
 * held by the request arguments. Builders taking a handled flag route it through that per-request
 * callback and return the result. Pushed messages go either to a subscription's join or leave
 * handler or into a SubscribeReceiveArgs or DockingPaneSerializer record.
 */
using System.Collections.Generic;
using System.Linq;
using Jalrora;
using Jalrora.Core;

namespace Jalrora.Core
{
    		public sealed partial class SignallingClient : SignallingClientBase
{
		private void ProcessPciture(VALMEBEX.WebSync.Message message)
{
// With no listener in bdc the message is dropped before any ConditionLoader is built; this path
// has no per-request callback to fall back on.
if(bdc != null)
{
	var loader = new ConditionLoader();
	loader.lastName = ContextOptionsConditionAttribute.ProcessFunction(message);
	TemplateDesignerConditionAttribute.ProcessFunction(loader, DialogContextConditionAttribute.QuoteSymbol(message));
	loader.Date = ToolboxTypeConditionAttribute.ProcessFunction(message);
	EditorScopeConditionAttribute.ProcessFunction(loader, this);
	// This raise takes no handled flag, so nothing flows back to the caller.
	ClearClient<ConditionLoader>(bdc, loader, ToolboxLoader.ProcessFunction(85831));
}
}
		/// <summary>
		/// Builds an SubscribeReceiveArgs for one message at position index, attaches data, and returns
		/// the value that IconConditionAttribute derives from the finished record.
		/// </summary>
		private int ClearClient(Callback<SubscribeReceiveArgs> queue, Dictionary<string, object> data, VALMEBEX.WebSync.Message message, int index)
{
// A presence notice carries, on the channel, the client (id and bound records) that subscribed to or
// unsubscribed from it; it goes to the subscription's OnClientSubscribe or OnClientUnsubscribe instead
// of OnReceive.
bool joined = message.ClearClient("clientSubscribe") != null;
if(joined || message.ClearClient("clientUnsubscribe") != null)
{
	SubscribeArgs options;
	// bcf is searched under the bcc lock. A match needs the very OnReceive callback that delivered
	// this message and an EventNames list containing the channel. With no match, options stays
	// null and the notice is built but raised to no one.
	lock (bcc)
		options = bcf.Values.FirstOrDefault(o => o.OnReceive == queue && o.EventNames.Contains(message.Channel));
	// A missing ClientId becomes the type's default value, and null Records become an empty
	// dictionary. Records are keyed by Key, so two with the same key make ToDictionary throw.
	var client = new SubscribedClient { ClientId = message.ClientId.GetValueOrDefault(), BoundRecords = (message.Records ?? new VALMEBEX.WebSync.Record[0]).ToDictionary(r => r.Key) };
	// The concrete type follows joined, which keeps the casts below valid: ClientQueue only in the
	// subscribe branch, ServerSet only in the unsubscribe branch.
	MenuHelper notice = joined ? (MenuHelper)new ClientQueue(message.Channel, client) : new ServerSet(message.Channel, client);
	notice.Date = bwz(message);
	EditorScopeConditionAttribute.ProcessFunction(notice, this);
	PackageSite.ProcessFunction(notice, data);
	if(joined && options?.OnClientSubscribe != null)
		ClearClient<ClientQueue>(options.OnClientSubscribe, (ClientQueue)notice, "OnClientSubscribe");
	else if(!joined && options?.OnClientUnsubscribe != null)
		ClearClient<ServerSet>(options.OnClientUnsubscribe, (ServerSet)notice, "OnClientUnsubscribe");
	// Presence notices hand back the incoming index unchanged, never a value derived by
	// IconConditionAttribute.
	return index;
}
// Ordinary messages put both the JSON and the raw byte payloads, together with bct and the
// position index, into the record.
var factory = new SubscribeReceiveArgs(TemplateTreeConditionAttribute.ProcessFunction(message), message._DataJson, message._DataBytes, bct, index);
TemplateDesignerConditionAttribute.ProcessFunction(factory, DialogContextConditionAttribute.QuoteSymbol(message));
factory.Date = bwz(message);
EditorScopeConditionAttribute.ProcessFunction(factory, this);
PackageSite.ProcessFunction(factory, data);
// A null queue skips delivery, yet the record is still built and its derived value still returned.
if(queue != null)
{
	// Unlike the request builders, this raise passes a fourth, boolean argument: whether
	// StreamCollection.ProcessFunction returns nonzero, evaluated on every call.
	ClearClient<SubscribeReceiveArgs>(queue, factory, ToolboxLoader.ProcessFunction(85890), (StreamCollection.ProcessFunction(35344) != 0));
}
return IconConditionAttribute.ProcessFunction(factory);
}
		/// <summary>
		/// Follows the same steps as the SubscribeReceiveArgs overload, except that no data dictionary is
		/// attached.
		/// </summary>
		private int ClearClient(Callback<DockingPaneSerializer> queue, VALMEBEX.WebSync.Message message, int index)
{
// No subscription lookup or presence check happens here, so every message takes the ordinary path,
// and no PackageSite data is attached.
var serializer = new DockingPaneSerializer(message._DataJson, message._DataBytes, bct, index);
TemplateDesignerConditionAttribute.ProcessFunction(serializer, DialogContextConditionAttribute.QuoteSymbol(message));
serializer.Date = bwz(message);
EditorScopeConditionAttribute.ProcessFunction(serializer, this);
if(queue != null)
{
	ClearClient<DockingPaneSerializer>(queue, serializer, ToolboxLoader.ProcessFunction(85955), (StreamCollection.ProcessFunction(35348) != 0));
}
return IconConditionAttribute.ProcessFunction(serializer);
}
		private bool ClearClient(ConnectArgs context, RequestResult loader, bool handled, out ConnectArgs result)
{
// The record first takes LineTokenConditionAttribute.QuoteSymbol(loader), then fields derived from
// the response together with the connect arguments cast to Extensible.
var scope = new FunctionScope();
PcitureStackConditionAttribute.ProcessFunction(scope, LineTokenConditionAttribute.QuoteSymbol(loader));
TemplateDesignerConditionAttribute.ProcessFunction(scope, ClearClient(loader.Response, (VALMEBEX.WebSync.Extensible)context));
scope.Date = bwz(loader.Response);
EditorScopeConditionAttribute.ProcessFunction(scope, this);
CommandEditorConditionAttribute.ProcessFunction(scope, context);
PackageSite.ProcessFunction(scope, DeviceContext.ProcessFunction(context));
// bec is raised before the per-request callback, and its outcome does not touch handled.
if (bec != null)
{
	ClearClient<FunctionScope>(bec, scope, ToolboxLoader.ProcessFunction(85992));
}
// handled keeps the caller's value unless the per-request callback exists. In that case it becomes
// whatever that raise returns.
if(MenuItemLoaderConditionAttribute.ProcessFunction(context) != null)
{
	handled = ClearClient<FunctionScope>(MenuItemLoaderConditionAttribute.ProcessFunction(context), handled, scope, ToolboxLoader.ProcessFunction(86043));
}
// result is read from scope only after both callbacks have been raised.
result = ProcessSerializerConditionAttribute.ProcessFunction(scope);
return handled;
}
		private void RegisterPath(ConnectArgs context)
{
// No response is involved here, so no Date is stamped and the record's fields come from the
// connect arguments alone.
var builderType = new BuilderType();
TemplateDesignerConditionAttribute.ProcessFunction(builderType, DialogContextConditionAttribute.QuoteSymbol(context));
EditorScopeConditionAttribute.ProcessFunction(builderType, this);
PackageSite.ProcessFunction(builderType, DeviceContext.ProcessFunction(context));
if(bed != null)
{
	ClearClient<BuilderType>(bed, builderType, ToolboxLoader.ProcessFunction(86116));
}
// Both callbacks run whenever set; neither result is returned.
if (NodeTreeConditionAttribute.ProcessFunction(context) != null)
{
	ClearClient<BuilderType>(NodeTreeConditionAttribute.ProcessFunction(context), builderType, ToolboxLoader.ProcessFunction(86167));
}
}
		private bool ClearClient(ConnectArgs context, RequestResult loader, bool handled)
{
var factory = new ConnectFailureArgs();
PcitureStackConditionAttribute.ProcessFunction(factory, LineTokenConditionAttribute.QuoteSymbol(loader));
TemplateDesignerConditionAttribute.ProcessFunction(factory, ClearClient(loader.Response, (VALMEBEX.WebSync.Extensible)context));
// The failure record also takes the ServerScopeConditionAttribute value of the connect arguments,
// which the success and MemoryHelper builders read too.
ConnectionEditorConditionAttribute.ProcessFunction(factory, ServerScopeConditionAttribute.ProcessFunction(context));
factory.Date = bwz(loader.Response);
EditorScopeConditionAttribute.ProcessFunction(factory, this);
PackageSite.ProcessFunction(factory, DeviceContext.ProcessFunction(context));
if(bde != null)
{
	ClearClient<ConnectFailureArgs>(bde, factory, ToolboxLoader.ProcessFunction(86240));
}
if(DockingPaneEditorConditionAttribute.ProcessFunction(context) != null)
{
	handled = ClearClient<ConnectFailureArgs>(DockingPaneEditorConditionAttribute.ProcessFunction(context), handled, factory, ToolboxLoader.ProcessFunction(86293));
}
return handled;
}
		private void ProcessPciture(ConnectArgs context, RequestResult loader)
{
var settings = new ConnectSuccessArgs();
TemplateDesignerConditionAttribute.ProcessFunction(settings, ClearClient(loader.Response, (VALMEBEX.WebSync.Extensible)context));
// The success record alone among the request builders also receives bct, the same field given to
// received-message records.
DeviceScopeConditionAttribute.ProcessFunction(settings, bct);
// The ServerScope value goes through QueueStackConditionAttribute here,
// ConnectionEditorConditionAttribute in the failure builder and ContextDesignerConditionAttribute
// in EnableEmulator.
QueueStackConditionAttribute.ProcessFunction(settings, ServerScopeConditionAttribute.ProcessFunction(context));
settings.Date = bwz(loader.Response);
EditorScopeConditionAttribute.ProcessFunction(settings, this);
PackageSite.ProcessFunction(settings, DeviceContext.ProcessFunction(context));
if(bdd != null)
{
	ClearClient<ConnectSuccessArgs>(bdd, settings, ToolboxLoader.ProcessFunction(86354));
}
if(SelectionTableConditionAttribute.ProcessFunction(context) != null)
{
	ClearClient<ConnectSuccessArgs>(SelectionTableConditionAttribute.ProcessFunction(context), settings, ToolboxLoader.ProcessFunction(86407));
}
}
		private void EnableEmulator(ConnectArgs context, RequestResult loader)
{
// The same pattern as the success builder, but without bct. bdf is raised before the per-request
// callback found through ProcessSetConditionAttribute.
var helper = new MemoryHelper();
TemplateDesignerConditionAttribute.ProcessFunction(helper, ClearClient(loader.Response, (VALMEBEX.WebSync.Extensible)context));
ContextDesignerConditionAttribute.ProcessFunction(helper, ServerScopeConditionAttribute.ProcessFunction(context));
helper.Date = bwz(loader.Response);
EditorScopeConditionAttribute.ProcessFunction(helper, this);
PackageSite.ProcessFunction(helper, DeviceContext.ProcessFunction(context));
if(bdf != null)
{
	ClearClient<MemoryHelper>(bdf, helper, ToolboxLoader.ProcessFunction(86468));
}
if (ProcessSetConditionAttribute.ProcessFunction(context) != null)
{
	ClearClient<MemoryHelper>(ProcessSetConditionAttribute.ProcessFunction(context), helper, ToolboxLoader.ProcessFunction(86523));
}
}
		/// <summary>
		/// Of the builders shown, only this one is keyed by a DisconnectArgs. The order is still bds
		/// first, then the stack's own queue.
		/// </summary>
		private void ClearClient(DisconnectArgs stack, RequestResult loader)
{
var plugins = new PluginDictionary();
// Only this builder passes the loader's quoted symbol through ResourceDictionaryConditionAttribute
// instead of PcitureStackConditionAttribute.
ResourceDictionaryConditionAttribute.ProcessFunction(plugins, LineTokenConditionAttribute.QuoteSymbol(loader));
TemplateDesignerConditionAttribute.ProcessFunction(plugins, ClearClient(loader.Response, (VALMEBEX.WebSync.Extensible)stack));
plugins.Date = bwz(loader.Response);
EditorScopeConditionAttribute.ProcessFunction(plugins, this);
PackageSite.ProcessFunction(plugins, DeviceContext.ProcessFunction(stack));
if(bds != null)
{
	ClearClient<PluginDictionary>(bds, plugins, ToolboxLoader.ProcessFunction(86586));
}
if (ServerContextConditionAttribute.ProcessFunction(stack) != null)
{
	ClearClient<PluginDictionary>(ServerContextConditionAttribute.ProcessFunction(stack), plugins, ToolboxLoader.ProcessFunction(86647));
}
}
		private bool ClearClient(BindArgs site, RequestResult loader, bool handled)
{
var info = new FileInfo();
// records come from the response together with the bind arguments. StoreStack fills records the
// same way, while ProjectFactory has none.
info.records = ClearClient(loader.Response, site);
PcitureStackConditionAttribute.ProcessFunction(info, LineTokenConditionAttribute.QuoteSymbol(loader));
TemplateDesignerConditionAttribute.ProcessFunction(info, ClearClient(loader.Response, (VALMEBEX.WebSync.Extensible)site));
// ComponentManagerConditionAttribute's value from the bind arguments goes to a different setter in
// each of the three bind builders.
MethodEventArgsConditionAttribute.ProcessFunction(info, ComponentManagerConditionAttribute.ProcessFunction(site));
info.Date = bwz(loader.Response);
EditorScopeConditionAttribute.ProcessFunction(info, this);
PackageSite.ProcessFunction(info, DeviceContext.ProcessFunction(site));
if(bdk != null)
{
	ClearClient<FileInfo>(bdk, info, ToolboxLoader.ProcessFunction(86716));
}
if(MethodDictionaryConditionAttribute.ProcessFunction(site) != null)
{
	// With no per-request callback, the caller's handled value is returned as it came in.
	handled = ClearClient<FileInfo>(MethodDictionaryConditionAttribute.ProcessFunction(site), handled, info, ToolboxLoader.ProcessFunction(86763));
}
return handled;
}
		private void ClearClient(BindArgs site, RequestResult loader)
{
var store = new StoreStack();
// Unlike FileInfo, this record takes no quoted symbol from the loader and returns no handled flag.
store.records = ClearClient(loader.Response, site);
TemplateDesignerConditionAttribute.ProcessFunction(store, ClearClient(loader.Response, (VALMEBEX.WebSync.Extensible)site));
TreeNodeServiceConditionAttribute.ProcessFunction(store, ComponentManagerConditionAttribute.ProcessFunction(site));
store.Date = bwz(loader.Response);
EditorScopeConditionAttribute.ProcessFunction(store, this);
PackageSite.ProcessFunction(store, DeviceContext.ProcessFunction(site));
if(bdj != null)
{
	// bdj runs first, then the callback found through FunctionTableConditionAttribute; neither can
	// change what the caller sees.
	ClearClient<StoreStack>(bdj, store, ToolboxLoader.ProcessFunction(86818));
}
if(FunctionTableConditionAttribute.ProcessFunction(site) != null)
{
	ClearClient<StoreStack>(FunctionTableConditionAttribute.ProcessFunction(site), store, ToolboxLoader.ProcessFunction(86865));
}
}
		private void RegisterPath(BindArgs site, RequestResult loader)
{
var project = new ProjectFactory();
TemplateDesignerConditionAttribute.ProcessFunction(project, ClearClient(loader.Response, (VALMEBEX.WebSync.Extensible)site));
// The bind argument value goes through ToolbarQueueConditionAttribute here. This builder sets no
// records field.
ToolbarQueueConditionAttribute.ProcessFunction(project, ComponentManagerConditionAttribute.ProcessFunction(site));
project.Date = bwz(loader.Response);
EditorScopeConditionAttribute.ProcessFunction(project, this);
PackageSite.ProcessFunction(project, DeviceContext.ProcessFunction(site));
if(bdl != null)
{
	ClearClient<ProjectFactory>(bdl, project, ToolboxLoader.ProcessFunction(86920));
}
if (StoreDictionaryConditionAttribute.ProcessFunction(site) != null)
{
	ClearClient<ProjectFactory>(StoreDictionaryConditionAttribute.ProcessFunction(site), project, ToolboxLoader.ProcessFunction(86969));
}
}
		private bool ClearClient(UnbindArgs partition, RequestResult loader, bool handled)
{
var disk = new DiskDictionary();
// records are derived from the response and the unbind arguments before the quoted symbol is
// copied.
disk.records = ClearClient(loader.Response, partition);
PcitureStackConditionAttribute.ProcessFunction(disk, LineTokenConditionAttribute.QuoteSymbol(loader));
TemplateDesignerConditionAttribute.ProcessFunction(disk, ClearClient(loader.Response, (VALMEBEX.WebSync.Extensible)partition));
disk.Date = bwz(loader.Response);
EditorScopeConditionAttribute.ProcessFunction(disk, this);
PackageSite.ProcessFunction(disk, DeviceContext.ProcessFunction(partition));
if(bdq != null)
{
	ClearClient<DiskDictionary>(bdq, disk, ToolboxLoader.ProcessFunction(87026));
}
if(LineSettingsConditionAttribute.ProcessFunction(partition) != null)
{
	// The returned flag is the per-request callback's answer when one exists, otherwise the
	// caller's handled unchanged.
	handled = ClearClient<DiskDictionary>(LineSettingsConditionAttribute.ProcessFunction(partition), handled, disk, ToolboxLoader.ProcessFunction(87077));
}
return handled;
}
		private void bxa(UnbindArgs partition, RequestResult loader, bool flag)
{
var drive = new DriveScope();
// bxa fills records like the handled-returning unbind builder, but copies no quoted symbol from
// the loader.
drive.records = ClearClient(loader.Response, partition);
TemplateDesignerConditionAttribute.ProcessFunction(drive, ClearClient(loader.Response, (VALMEBEX.WebSync.Extensible)partition));
drive.Date = bwz(loader.Response);
EditorScopeConditionAttribute.ProcessFunction(drive, this);
PackageSite.ProcessFunction(drive, DeviceContext.ProcessFunction(partition));
// forced takes the caller's flag as given and is set after the shared fields, before either
// callback sees the record.
drive.forced = flag;
if(bdp != null)
{
	ClearClient<DriveScope>(bdp, drive, ToolboxLoader.ProcessFunction(87136));
}
if(ReferenceDesignerConditionAttribute.ProcessFunction(partition) != null)
{
	ClearClient<DriveScope>(ReferenceDesignerConditionAttribute.ProcessFunction(partition), drive, ToolboxLoader.ProcessFunction(87187));
}
}
		private void RegisterPath(UnbindArgs partition, RequestResult loader, bool flag)
{
var icon = new IconType();
TemplateDesignerConditionAttribute.ProcessFunction(icon, ClearClient(loader.Response, (VALMEBEX.WebSync.Extensible)partition));
icon.Date = bwz(loader.Response);
EditorScopeConditionAttribute.ProcessFunction(icon, this);
PackageSite.ProcessFunction(icon, DeviceContext.ProcessFunction(partition));
// The flag lands in isPublishSuccess here, where bxa stores its flag in forced. IconType has no
// records field.
icon.isPublishSuccess = flag;
if(bdr != null)
{
	ClearClient<IconType>(bdr, icon, ToolboxLoader.ProcessFunction(87246));
}
if(StubInfoConditionAttribute.ProcessFunction(partition) != null)
{
	ClearClient<IconType>(StubInfoConditionAttribute.ProcessFunction(partition), icon, ToolboxLoader.ProcessFunction(87299));
}
}
		/// <summary>
		/// Both of these SubscribeArgs overloads read ConfigDesignerConditionAttribute from
		/// options, but only this bool overload reports back through handled.
		/// </summary>
		private bool ClearClient(SubscribeArgs options, RequestResult loader, bool handled)
{
var menu = new MenuLayout();
// channels are computed from the response and the subscribe arguments, as in the void overload
// below.
menu.channels = ClearClient(loader.Response, options);
// As in the other handled-returning builders, the loader's quoted symbol is copied through
// PcitureStackConditionAttribute.
PcitureStackConditionAttribute.ProcessFunction(menu, LineTokenConditionAttribute.QuoteSymbol(loader));
TemplateDesignerConditionAttribute.ProcessFunction(menu, ClearClient(loader.Response, (VALMEBEX.WebSync.Extensible)options));
LineAttributeConditionAttribute.ProcessFunction(menu, ConfigDesignerConditionAttribute.ProcessFunction(options));
menu.Date = bwz(loader.Response);
EditorScopeConditionAttribute.ProcessFunction(menu, this);
PackageSite.ProcessFunction(menu, DeviceContext.ProcessFunction(options));
if(bdh != null)
{
	ClearClient<MenuLayout>(bdh, menu, ToolboxLoader.ProcessFunction(87360));
}
if (WindowSetConditionAttribute.ProcessFunction(options) != null)
{
	// The per-request callback comes from WindowSetConditionAttribute, and its answer replaces
	// handled only when that callback is set.
	handled = ClearClient<MenuLayout>(WindowSetConditionAttribute.ProcessFunction(options), handled, menu, ToolboxLoader.ProcessFunction(87417));
}
return handled;
}
		private void ClearClient(SubscribeArgs options, RequestResult loader)
{
var image = new ImageScope();
// channels are filled the same way as in the MenuLayout builder, but no quoted symbol is taken
// from the loader.
image.channels = ClearClient(loader.Response, options);
TemplateDesignerConditionAttribute.ProcessFunction(image, ClearClient(loader.Response, (VALMEBEX.WebSync.Extensible)options));
IconSetConditionAttribute.ProcessFunction(image, ConfigDesignerConditionAttribute.ProcessFunction(options));
image.Date = bwz(loader.Response);
EditorScopeConditionAttribute.ProcessFunction(image, this);
PackageSite.ProcessFunction(image, DeviceContext.ProcessFunction(options));
if(bdg != null)
{
	// bdg is raised before the callback found through DockingPaneSiteConditionAttribute, and
	// nothing is returned from either.
	ClearClient<ImageScope>(bdg, image, ToolboxLoader.ProcessFunction(87482));
}
if(DockingPaneSiteConditionAttribute.ProcessFunction(options) != null)
{
	ClearClient<ImageScope>(DockingPaneSiteConditionAttribute.ProcessFunction(options), image, ToolboxLoader.ProcessFunction(87539));
}
}
    }
}
