/*
 * Keeps two static, replaceable factories, one producing ViewSerializer and one producing
 * ControlEventArgs from a URL. They are shared by every caller and can be assigned through their
 * properties. Each Get method passes a factory bound to its built-in default to a helper when its
 * lookup finds none, then looks up again and invokes the result. A null product falls back to
 * calling the default directly.
 */
using System.Runtime.InteropServices;

namespace Jalrora.Core;

[ComVisible(true)]
public sealed class TemplateType
{
	private static ConfigToken<ViewSerializer> createHttpMessageTransfer;

	private static ControlContext<string, ControlEventArgs> createWebSocketMessageTransfer;

	public static ConfigToken<ViewSerializer> CreateHttpMessageTransfer
	{
		get
		{
			return createHttpMessageTransfer;
		}
		set
		{
			createHttpMessageTransfer = value;
		}
	}

	/// <summary>
	/// The default path yields a new SolutionScope; the second lookup runs after the default
	/// factory has been handed over.
	/// </summary>
	public static ViewSerializer GetHttpMessageTransfer()
	{
		ConfigToken<ViewSerializer> factory = DialogTableConditionAttribute.ProcessFunction();
		if (factory == null)
		{
			NodeResolverConditionAttribute.ProcessFunction(new ConfigToken<ViewSerializer>(DefaultCreateHttpMessageTransfer));
		}
		ViewSerializer obj = EditorEditorConditionAttribute.ProcessFunction(DialogTableConditionAttribute.ProcessFunction());
		ViewSerializer result;
		if (obj == null)
		{
			ViewSerializer value2 = DefaultCreateHttpMessageTransfer();
			result = value2;
		}
		else
		{
			result = obj;
		}
		return result;
	}

	internal static ViewSerializer DefaultCreateHttpMessageTransfer()
	{
		return new SolutionScope();
	}

	public static ControlContext<string, ControlEventArgs> CreateWebSocketMessageTransfer
	{
		get
		{
			return createWebSocketMessageTransfer;
		}
		set
		{
			createWebSocketMessageTransfer = value;
		}
	}

	/// <summary>
	/// Same flow as GetHttpMessageTransfer, with url passed to the factory; the default wraps url
	/// in a new ControlEventArgs.
	/// </summary>
	public static ControlEventArgs GetWebSocketMessageTransfer(string url)
	{
		ControlContext<string, ControlEventArgs> factory = PackageInvokerConditionAttribute.ProcessFunction();
		if (factory == null)
		{
			ResourceTypeConditionAttribute.ProcessFunction(new ControlContext<string, ControlEventArgs>(DefaultCreateWebSocketMessageTransfer));
		}
		ControlEventArgs obj = ActivatorSerializerConditionAttribute.ProcessFunction(PackageInvokerConditionAttribute.ProcessFunction(), url);
		ControlEventArgs result = obj ?? DefaultCreateWebSocketMessageTransfer(url);
		return result;
	}

	internal static ControlEventArgs DefaultCreateWebSocketMessageTransfer(string url)
	{
		return new ControlEventArgs(url);
	}

	/// <summary>
	/// Internal shorthands that forward to the two Get methods.
	/// </summary>
	internal static ViewSerializer ProcessFunction() => GetHttpMessageTransfer();

	internal static ControlEventArgs ProcessFunction(string e) => GetWebSocketMessageTransfer(e);
}
