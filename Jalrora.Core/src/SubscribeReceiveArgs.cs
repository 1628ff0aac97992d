/*
 * Extends ActivityStream with a connection name, the publishing client parsed from stored JSON,
 * and a check for whether the current client published the message itself.
 */
using System;
using System.Runtime.InteropServices;

namespace Jalrora.Core;

[ComVisible(true)]
public class SubscribeReceiveArgs : ActivityStream
{
	internal string connectionName;

	/// <summary>
	/// All arguments except connectionName go to ActivityStream.
	/// </summary>
	public SubscribeReceiveArgs(string connectionName, string clientId, byte[] presenceData, ConnectionType connectionType, int nextDelayMs)
		: base(clientId, presenceData, connectionType, nextDelayMs)
	{
		this.connectionName = connectionName;
	}

	public string? ConnectionName
	{
		get
		{
			return connectionName;
		}
	}

	/// <summary>
	/// Compares the publisher Guid with the client Guid only when the publishing client, a
	/// SignallingClient for this instance and a publisher Guid all exist. Any missing piece returns
	/// a fixed fallback value.
	/// </summary>
	public bool IsOwnPublication
	{
		get
		{
			// Each read of PublishingClient re-parses its JSON, so this getter can parse it up to
			// three times.
			PublishingClient publishingClient = PublishingClient;
			if (publishingClient != null)
			{
				SignallingClient client = PaneConditionAttribute.QuoteSymbol(this);
				if (client != null)
				{
					Guid? publisherId = TreeNodeInfoConditionAttribute.ProcessFunction(PublishingClient);
					bool hasPublisherId = NetworkInfo.ProcessFunction(ref publisherId);
					if (hasPublisherId)
					{
						Guid? value = TreeNodeInfoConditionAttribute.ProcessFunction(PublishingClient);
						Guid publisherGuid = BuilderTable.ProcessFunction(ref value);
						Guid clientGuid = StubDictionaryConditionAttribute.ProcessFunction(PaneConditionAttribute.QuoteSymbol(this));
						return FunctionTypeConditionAttribute.ProcessFunction(publisherGuid, clientGuid);
					}
				}
			}
			return StreamCollection.ProcessFunction(34108) != 0;
		}
	}

	/// <summary>
	/// Looks up a fixed key via ClearClient and parses the JSON through
	/// PublishingClient.RegisterPath on every read; nothing is cached.
	/// </summary>
	public PublishingClient? PublishingClient
	{
		get
		{
			SubscribeReceiveArgs obj = this;
			string key = ToolboxLoader.ProcessFunction(82352);
			string clientJson = obj.ClearClient(key);
			return PublishingClient.RegisterPath(clientJson);
		}
	}
}
