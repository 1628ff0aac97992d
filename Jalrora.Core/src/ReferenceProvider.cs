/*
 * Wraps primitive values and lists in small COM-visible classes and supplies a toolkit of static
 * byte helpers; nearly every operation forwards to a static helper that receives the wrapper's
 * private state. ReferenceProvider and ActivatorResolver each keep a private list (short and int)
 * that is reached only through their own methods, which may also read the list of another instance
 * passed in. PackageResolver, Options, MenuItemLayout, FunctionFactory and PluginOptions are
 * property bags for a web exchange: the request arguments carry a URL, content, headers, timeout
 * and two callbacks, Options pairs those arguments with a WebRequest, and MenuItemLayout records a
 * response against the same arguments. PathEditor holds stateless static methods for bit shifts,
 * byte array comparison, copying, filling, text conversion and integer-to-byte conversion.
 */
using System;
using System.Runtime.InteropServices;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Net;
using System.Text;

namespace Jalrora.Core
{
	/// <summary>
	/// The overload chosen from the argument types decides which helper runs. A call
	/// ProcessFunction(5) with an int literal binds to the index overload that returns an item, not
	/// to the short overload that takes a value; a caller must cast to short to reach the value
	/// overload.
	/// </summary>
	[ComVisible(true)]
	public sealed class ReferenceProvider
	{
		public ReferenceProvider ()
		{
			this.lastName = new List<short> ();
		}

		/// <summary>
		/// Copies the array's elements into a new list, so later changes to the caller's array do
		/// not reach this instance; a null array makes the List constructor throw
		/// ArgumentNullException.
		/// </summary>
		public ReferenceProvider (short[] value)
		{
			this.lastName = new List<short> (value);
		}

		/// <summary>
		/// Computed by NodeSet on every read rather than stored, so it follows any change the other
		/// methods make to the list.
		/// </summary>
		public int Count {
			get {
				int count = NodeSet.ProcessFunction (lastName);
				return count;
			}
		}

		public void ProcessFunction (short value)
		{
			DockingPaneCollection.ProcessFunction (lastName, value);
		}

		public void ProcessFunction (short[] value)
		{
			RegistrySite.ProcessFunction (lastName, value);
		}

		/// <summary>
		/// Reads the other instance's private list directly, which C# permits inside the same
		/// class; a null argument throws NullReferenceException before the helper is called.
		/// </summary>
		public void ProcessFunction (ReferenceProvider value)
		{
			RegistrySite.ProcessFunction (lastName, value.lastName);
		}

		/// <summary>
		/// Takes the same (int, int) shape as bjj but returns nothing; bjj is the method that hands
		/// data back for an index and count.
		/// </summary>
		public void ProcessFunction (int index, int count)
		{
			SelectionQueue.ProcessFunction (lastName, index, count);
		}

		public void ProcessFunction (int index, short[] value)
		{
			PcitureLoader.ProcessFunction (lastName, index, value);
		}

		/// <summary>
		/// As with the other ReferenceProvider overload, a null argument fails on reading its list
		/// before PcitureLoader runs.
		/// </summary>
		public void ProcessFunction (int index, ReferenceProvider value)
		{
			PcitureLoader.ProcessFunction (lastName, index, value.lastName);
		}

		/// <summary>
		/// Builds the result in two steps: GroupTable produces a List&lt;short&gt; from the index
		/// and count, then FormSettings turns that list into the returned array.
		/// </summary>
		public short[] bjj (int index, int count)
		{
			List<short> single = GroupTable.ProcessFunction (lastName, index, count);
			short[] tmp = FormSettings.ProcessFunction (single);

			return tmp;
		}

		public short ProcessFunction (int index)
		{
			short item = ActivityService.ProcessFunction (lastName, index);
			return item;
		}

		/// <summary>
		/// Uses the same FormSettings conversion as bjj, but applies it to the whole list instead
		/// of a sublist.
		/// </summary>
		public short[] QuoteSymbol ()
		{
			short[] items = FormSettings.ProcessFunction (lastName);
			return items;
		}

		private List<short> lastName;
	}

	/// <summary>
	/// Repeats ReferenceProvider's design for int values, with BuilderFactory, ConditionEventArgs
	/// and the other helpers in place of the short versions.
	/// </summary>
	[ComVisible(true)]
	public sealed class ActivatorResolver
	{
		public ActivatorResolver ()
		{
			this.lastName = new List<int> ();
		}

		public ActivatorResolver (int[] value)
		{
			this.lastName = new List<int> (value);
		}

		public int Count {
			get {
				int count = BuilderFactory.ProcessFunction (lastName);
				return count;
			}
		}

		/// <summary>
		/// Adding a single int cannot also be named ProcessFunction(int), because that signature
		/// already denotes the index lookup, so it sits under the QuoteSymbol name beside the
		/// parameterless array method.
		/// </summary>
		public void QuoteSymbol (int value)
		{
			ConditionEventArgs.ProcessFunction (lastName, value);
		}

		public void ProcessFunction (int[] value)
		{
			FunctionSettings.ProcessFunction (lastName, value);
		}

		/// <summary>
		/// A null argument throws NullReferenceException when its list is read.
		/// </summary>
		public void ProcessFunction (ActivatorResolver value)
		{
			FunctionSettings.ProcessFunction (lastName, value.lastName);
		}

		public void ProcessFunction (int index, int count)
		{
			DockingPaneDesigner.ProcessFunction (lastName, index, count);
		}

		public void ProcessFunction (int index, int[] value)
		{
			ToolboxQueue.ProcessFunction (lastName, index, value);
		}

		public void ProcessFunction (int index, ActivatorResolver value)
		{
			ToolboxQueue.ProcessFunction (lastName, index, value.lastName);
		}

		/// <summary>
		/// Two steps as in bjj: ConnectionFactory yields a List&lt;int&gt; for the range and
		/// AddinSettings converts it to the returned array.
		/// </summary>
		public int[] bjk (int index, int count)
		{
			List<int> single = ConnectionFactory.ProcessFunction (lastName, index, count);
			int[] tmp = AddinSettings.ProcessFunction (single);

			return tmp;
		}

		public int ProcessFunction (int index)
		{
			int item = ViewSettings.ProcessFunction (lastName, index);
			return item;
		}

		public int[] QuoteSymbol ()
		{
			int[] items = AddinSettings.ProcessFunction (lastName);
			return items;
		}

		private List<int> lastName;
	}

	/// <summary>
	/// A Logger subclass. Both message overloads end in QuoteSymbol(string), so the text this class
	/// produces is decided by that override.
	/// </summary>
	[ComVisible(true)]
	public sealed class PageOptions : Logger
	{
		/// <summary>
		/// With no argument, the level comes from casting a StreamCollection value to LogLevel, and
		/// construction then goes through the level constructor.
		/// </summary>
		public PageOptions () : this ((LogLevel) StreamCollection.ProcessFunction (3720))
		{
		}

		/// <summary>
		/// Passes the instance and its level to AssemblyScope instead of assigning any field of its
		/// own.
		/// </summary>
		public PageOptions (LogLevel type)
		{
			AssemblyScope.ProcessFunction (this, type);
		}

		public override void QuoteSymbol (string msg)
		{
		}

		/// <summary>
		/// The exception overload formats the message, the value and the exception into one string
		/// using a format from ToolboxLoader, then hands it to the two-argument overload, so both
		/// paths share the same level prefixing.
		/// </summary>
		protected override void ProcessFunction (LogLevel type, string value, Exception ex)
		{
			string single = ToolboxLoader.ProcessFunction (1356);
			string message = PathManager.ProcessFunction (single, value, ex);

			this.ProcessFunction (type, message);
		}

		protected override void ProcessFunction (LogLevel type, string value)
		{
			string single = ToolboxLoader.ProcessFunction (1214);
			// Logger.HideForm turns the level into text; the second argument is a flag derived
			// from a StreamCollection value.
			string typeText = Logger.HideForm (type, StreamCollection.ProcessFunction (3716) != 0);
			string message = PathManager.ProcessFunction (single, typeText, value);
			string value2 = message;

			this.QuoteSymbol (value2);
		}
	}

	/// <summary>
	/// Holds one double. The parameterless constructor leaves it at 0.0; the other constructor
	/// gives the instance and the value to OptionsType rather than setting the field itself.
	/// </summary>
	[ComVisible(true)]
	public sealed class OptionsLoader
	{
		public OptionsLoader ()
		{
		}

		public OptionsLoader (double value)
		{
			OptionsType.ProcessFunction (this, value);
		}

		public double Value {
			get {
				return lastName;
			}
			set {
				lastName = value;
			}
		}

		private double lastName;
	}

	/// <summary>
	/// Float counterpart of OptionsLoader: the parameterless constructor leaves 0.0, and the value
	/// constructor hands the instance and value to TextFileTable.
	/// </summary>
	[ComVisible(true)]
	public sealed class XmlFileList
	{
		public XmlFileList ()
		{
		}

		public XmlFileList (float value)
		{
			TextFileTable.ProcessFunction (this, value);
		}

		public float Value {
			get {
				return lastName;
			}
			set {
				lastName = value;
			}
		}

		private float lastName;
	}

	[ComVisible(true)]
	public sealed class PackageResolver : VALMEBEX.Dynamic
	{
		/// <summary>
		/// Both helpers run before the header collection is created, so during those calls the
		/// field is still null.
		/// </summary>
		public PackageResolver ()
		{
			DatabaseEventArgs.ProcessFunction (this, StreamCollection.ProcessFunction (3724));
			TreeNodeDesigner.ProcessFunction (this, (NodeInvoker) StreamCollection.ProcessFunction (3728));

			this.lastName = new NameValueCollection ();
		}

		public object Sender {
			get {
				return sender;
			}
			set {
				sender = value;
			}
		}

		public NodeInvoker Method {
			get {
				return method;
			}
			set {
				method = value;
			}
		}

		public Byte[] BinaryContent {
			get {
				return binaryContent;
			}
			set {
				binaryContent = value;
			}
		}

		public string TextContent {
			get {
				return textContent;
			}
			set {
				textContent = value;
			}
		}

		public string Url {
			get {
				return url;
			}
			set {
				url = value;
			}
		}

		/// <summary>
		/// A null assignment is replaced with a collection from FileSite.ProcessFunction, while any
		/// other value, including one shared with other objects, is stored as given.
		/// </summary>
		public NameValueCollection ClearClient {
			get {
				return lastName;
			}
			set {
				if (value == null) {
					lastName = FileSite.ProcessFunction ();
				} else {
					lastName = value;
				}
			}
		}

		/// <summary>
		/// Stored without range checks; any int, including zero or negative, is kept.
		/// </summary>
		public int Timeout {
			get {
				return timeout;
			}
			set {
				timeout = value;
			}
		}

		/// <summary>
		/// Receives an Options object, which pairs these arguments with the WebRequest and the
		/// sender.
		/// </summary>
		public Callback<Options> OnRequestCreated {
			get {
				return onRequestCreated;
			}
			set {
				onRequestCreated = value;
			}
		}

		/// <summary>
		/// Receives a PathLayout; this class only stores the delegate and never invokes it.
		/// </summary>
		public Callback<PathLayout> OnResponseReceived {
			get {
				return onResponseReceived;
			}
			set {
				onResponseReceived = value;
			}
		}

		private NameValueCollection lastName;
		private object sender;
		private NodeInvoker method;
		private Byte[] binaryContent;
		private string textContent;
		private string url;
		private int timeout;
		private Callback<Options> onRequestCreated;
		private Callback<PathLayout> onResponseReceived;
	}

	/// <summary>
	/// Links a request's arguments, its sender and the WebRequest, in the shape OnRequestCreated
	/// receives.
	/// </summary>
	[ComVisible(true)]
	public sealed class Options
	{
		public Options ()
		{
		}

		public PackageResolver RequestArgs {
			get {
				return lastName;
			}
			set {
				lastName = value;
			}
		}

		public object Sender {
			get {
				return sender;
			}
			set {
				sender = value;
			}
		}

		public WebRequest Request {
			get {
				return request;
			}
			set {
				request = value;
			}
		}

		private PackageResolver lastName;
		private object sender;
		private WebRequest request;
	}

	[ComVisible(true)]
	public sealed class MenuItemLayout
	{
		/// <summary>
		/// Private, so every instance is built through the public constructor, whose chaining runs
		/// this first: AspectEditor gets a fresh NameValueCollection before SolutionTree sees the
		/// request arguments.
		/// </summary>
		private MenuItemLayout ()
		{
			AspectEditor.ProcessFunction (this, new NameValueCollection ());
		}

		public MenuItemLayout (PackageResolver reqArgs) : this ()
		{
			SolutionTree.ProcessFunction (this, reqArgs);
		}

		public Byte[] BinaryContent {
			get {
				return binaryContent;
			}
			set {
				binaryContent = value;
			}
		}

		public string TextContent {
			get {
				return textContent;
			}
			set {
				textContent = value;
			}
		}

		public int StatusCode {
			get {
				return statusCode;
			}
			set {
				statusCode = value;
			}
		}

		public NameValueCollection Headers {
			get {
				return headers;
			}
			// The header collection can only be replaced inside this assembly. Callers change its
			// contents instead.
			internal set {
				headers = value;
			}
		}

		/// <summary>
		/// Holds an exception tied to the response; the class itself never sets or reads it.
		/// </summary>
		public Exception Exception {
			get {
				return exception;
			}
			set {
				exception = value;
			}
		}

		public PackageResolver RequestArgs {
			get {
				return requestArgs;
			}
			set {
				requestArgs = value;
			}
		}

		private Byte[] binaryContent;
		private string textContent;
		private int statusCode;
		private NameValueCollection headers;
		private Exception exception;
		private PackageResolver requestArgs;
	}

	/// <summary>
	/// Every setter is internal, so code outside this assembly can read the request and response
	/// data but cannot change it.
	/// </summary>
	[ComVisible(true)]
	public sealed class FunctionFactory
	{
		public FunctionFactory ()
		{
		}

		public object Sender {
			get {
				return sender;
			}
			internal set {
				sender = value;
			}
		}

		public Byte[] RequestBinaryContent {
			get {
				return requestBinaryContent;
			}
			internal set {
				requestBinaryContent = value;
			}
		}

		public string RequestTextContent {
			get {
				return requestTextContent;
			}
			internal set {
				requestTextContent = value;
			}
		}

		public Byte[] ResponseBinaryContent {
			get {
				return responseBinaryContent;
			}
			internal set {
				responseBinaryContent = value;
			}
		}

		public string ResponseTextContent {
			get {
				return responseTextContent;
			}
			internal set {
				responseTextContent = value;
			}
		}

		public NameValueCollection ResponseHeaders {
			get {
				return responseHeaders;
			}
			internal set {
				responseHeaders = value;
			}
		}

		private object sender;
		private Byte[] requestBinaryContent;
		private string requestTextContent;
		private Byte[] responseBinaryContent;
		private string responseTextContent;
		private NameValueCollection responseHeaders;
	}

	/// <summary>
	/// Carries only the sender and request content, with the same internal-only setters as
	/// FunctionFactory.
	/// </summary>
	[ComVisible(true)]
	public sealed class PluginOptions
	{
		public PluginOptions ()
		{
		}

		public object Sender {
			get {
				return sender;
			}
			internal set {
				sender = value;
			}
		}

		public Byte[] RequestBinaryContent {
			get {
				return requestBinaryContent;
			}
			internal set {
				requestBinaryContent = value;
			}
		}

		public string RequestTextContent {
			get {
				return requestTextContent;
			}
			internal set {
				requestTextContent = value;
			}
		}

		private object sender;
		private Byte[] requestBinaryContent;
		private string requestTextContent;
	}

	[ComVisible(true)]
	public sealed class PathEditor
	{
		public PathEditor ()
		{
		}

		/// <summary>
		/// Reports BitConverter.IsLittleEndian as it stands for the running process.
		/// </summary>
		public static bool ProcessFunction ()
		{
			if (BitConverter.IsLittleEndian)
				return true;
			else
				return false;
		}

		/// <summary>
		/// Keeps only the low 8 bits without an overflow check: 300 becomes 44 and -1 becomes 255.
		/// </summary>
		public static byte ProcessFunction (int value)
		{
			return unchecked((byte) value);
		}

		/// <summary>
		/// Byte is unsigned, so widening never produces a negative result; 200 stays 200.
		/// </summary>
		public static int QuoteSymbol (byte value)
		{
			return value;
		}

		public static long ProcessFunction (byte value)
		{
			return value;
		}

		/// <summary>
		/// The shift is done in int and the cast keeps only the low 8 bits, so bits shifted past
		/// bit 7 are lost; 0x81 shifted by 1 gives 0x102, returned as 0x02.
		/// </summary>
		public static byte ProcessFunction (byte value, int offset)
		{
			return unchecked((byte) (value << (offset & StreamCollection.ProcessFunction (3732))));
		}

		/// <summary>
		/// Computed in int and cut back to 16 bits, so the result can change sign; 0x4000 shifted
		/// by 1 becomes 0x8000, which is -32768.
		/// </summary>
		public static short QuoteSymbol (short value, int offset)
		{
			return unchecked((short) (value << (offset & StreamCollection.ProcessFunction (3736))));
		}

		/// <summary>
		/// The offset is masked before shifting; C# additionally masks an int shift count to its
		/// low 5 bits, and a long count to its low 6 bits in GenerateFile.
		/// </summary>
		public static int HideForm (int value, int offset)
		{
			return value << (offset & StreamCollection.ProcessFunction (3740));
		}

		public static long GenerateFile (long value, int offset)
		{
			return value << (offset & StreamCollection.ProcessFunction (3744));
		}

		/// <summary>
		/// Byte is unsigned, so the vacated high bits fill with zeros.
		/// </summary>
		public static byte RemoveServer (byte value, int offset)
		{
			return unchecked((byte) (value >> (offset & StreamCollection.ProcessFunction (3748))));
		}

		/// <summary>
		/// Casting to ushort before shifting gives a zero-filled shift instead of sign extension:
		/// if the masked offset is 1, -2 (0xFFFE) becomes 0x7FFF, i.e. 32767, where a plain shift
		/// on short would give -1.
		/// </summary>
		public static short QuoteDockingPane (short value, int offset)
		{
			return unchecked((short) ((ushort) value >> (offset & StreamCollection.ProcessFunction (3752))));
		}

		public static int ExitIcon (int value, int offset)
		{
			// Same zero-filled shift for int through uint, so a negative input comes back
			// non-negative for any nonzero masked offset.
			return unchecked((int) ((uint) value >> (offset & StreamCollection.ProcessFunction (3756))));
		}

		public static long UpdateControl (long value, int offset)
		{
			// Long version through ulong, with the same zero fill.
			return unchecked((long) ((ulong) value >> (offset & StreamCollection.ProcessFunction (3760))));
		}

		/// <summary>
		/// The result is decided in order: both null, then exactly one null, then differing values
		/// from FileAttributeConditionAttribute for the two arrays, then the first differing byte,
		/// which returns at once; each case returns a flag derived from its own StreamCollection
		/// value.
		/// </summary>
		public static bool QuoteSymbol (Byte[] x, Byte[] y)
		{
			if (x == null) {
				if (y == null)
					return StreamCollection.ProcessFunction (3764) != 0;
			}
			if (x == null || y == null)
				return StreamCollection.ProcessFunction (3768) != 0;

			int minLength = (int) FileAttributeConditionAttribute.ProcessFunction (x);
			if (minLength != (int) FileAttributeConditionAttribute.ProcessFunction (y))
				return StreamCollection.ProcessFunction (3772) != 0;

			for (int i = StreamCollection.ProcessFunction (3776);
				i < (int) FileAttributeConditionAttribute.ProcessFunction (x);
				i = i + StreamCollection.ProcessFunction (3784)) {
				if (x[i] != y[i])
					return StreamCollection.ProcessFunction (3780) != 0;
			}
			return StreamCollection.ProcessFunction (3788) != 0;
		}

		/// <summary>
		/// Range form of the comparison: before any byte is read, it returns if either array is too
		/// short for its offset plus count, and it compares a[aOffset + i] with b[bOffset + i].
		/// </summary>
		public static bool ProcessFunction (Byte[] a, int aOffset, Byte[] b, int bOffset, int count)
		{
			if (a == null) {
				if (b == null)
					return StreamCollection.ProcessFunction (3792) != 0;
			}
			if (a == null || b == null)
				return StreamCollection.ProcessFunction (3796) != 0;

			if ((int) FileAttributeConditionAttribute.ProcessFunction (a) < aOffset + count
				|| (int) FileAttributeConditionAttribute.ProcessFunction (b) < bOffset + count)
				return StreamCollection.ProcessFunction (3800) != 0;

			for (int i = StreamCollection.ProcessFunction (3804); i < count; i = i + StreamCollection.ProcessFunction (3812)) {
				if (a[aOffset + i] != b[bOffset + i])
					return StreamCollection.ProcessFunction (3808) != 0;
			}
			return StreamCollection.ProcessFunction (3816) != 0;
		}

		/// <summary>
		/// Same checks as QuoteSymbol(Byte[], Byte[]), but a mismatch only updates result, so the
		/// loop runs to its bound instead of stopping at the first difference.
		/// </summary>
		public static bool HideForm (Byte[] x, Byte[] y)
		{
			if (x == null) {
				if (y == null)
					return StreamCollection.ProcessFunction (3820) != 0;
			}
			if (x == null || y == null)
				return StreamCollection.ProcessFunction (3824) != 0;

			int length = (int) FileAttributeConditionAttribute.ProcessFunction (x);
			if (length != (int) FileAttributeConditionAttribute.ProcessFunction (y))
				return StreamCollection.ProcessFunction (3828) != 0;

			bool result = StreamCollection.ProcessFunction (3832) != 0;
			for (int i = StreamCollection.ProcessFunction (3836);
				i < (int) FileAttributeConditionAttribute.ProcessFunction (x);
				i = i + StreamCollection.ProcessFunction (3844)) {
				if (x[i] != y[i])
					result = StreamCollection.ProcessFunction (3840) != 0;
			}
			return result;
		}

		/// <summary>
		/// Range form of HideForm: the same bounds check as the early-returning range comparison,
		/// then a loop that records mismatches in result without returning.
		/// </summary>
		public static bool QuoteSymbol (Byte[] a, int aOffset, Byte[] b, int bOffset, int count)
		{
			if (a == null) {
				if (b == null)
					return StreamCollection.ProcessFunction (3848) != 0;
			}
			if (a == null || b == null)
				return StreamCollection.ProcessFunction (3852) != 0;

			if ((int) FileAttributeConditionAttribute.ProcessFunction (a) < aOffset + count
				|| (int) FileAttributeConditionAttribute.ProcessFunction (b) < bOffset + count)
				return StreamCollection.ProcessFunction (3856) != 0;

			bool result = StreamCollection.ProcessFunction (3860) != 0;
			for (int i = StreamCollection.ProcessFunction (3864); i < count; i = i + StreamCollection.ProcessFunction (3872)) {
				if (a[aOffset + i] != b[bOffset + i])
					result = StreamCollection.ProcessFunction (3868) != 0;
			}
			return result;
		}

		/// <summary>
		/// Copies from srcOffset to the end by passing the FileAttributeConditionAttribute value
		/// for src minus srcOffset as the count; for a value of 10 and srcOffset 4, six bytes are
		/// requested.
		/// </summary>
		public static Byte[] CloneMenuItem (Byte[] src, int srcOffset)
		{
			return ProcessFunction (src, srcOffset, (int) FileAttributeConditionAttribute.ProcessFunction (src) - srcOffset);
		}

		/// <summary>
		/// Allocates the destination from count through ActivatorTypeConditionAttribute, then
		/// copies into it with bjm at a starting offset taken from StreamCollection.
		/// </summary>
		public static Byte[] ProcessFunction (Byte[] src, int srcOffset, int count)
		{
			Byte[] dest = ActivatorTypeConditionAttribute.ProcessFunction (count);
			bjm (src, srcOffset, dest, StreamCollection.ProcessFunction (3876), count);

			return dest;
		}

		public static void ProcessFunction (Byte[] src)
		{
			EditorInfo.ProcessFunction (src);
		}

		/// <summary>
		/// Forwards all five arguments unchanged to MenuItemSerializer; the range copy relies on
		/// it.
		/// </summary>
		public static void bjm (Byte[] src, int srcOffset, Byte[] dest, int destOffset,
			int count)
		{
			MenuItemSerializer.ProcessFunction (src, srcOffset, dest, destOffset, count);
		}

		/// <summary>
		/// Float counterpart of bjm, forwarded to ToolboxOptions.
		/// </summary>
		public static void QuoteSymbol (float[] src, int srcOffset, float[] dest, int destOffset, int count)
		{
			ToolboxOptions.ProcessFunction (src, srcOffset, dest, destOffset, count);
		}

		/// <summary>
		/// A zero fill value goes to SymbolManager; any other value is written by the loop into
		/// indexes from offset up to, but not including, offset + count.
		/// </summary>
		public static void ProcessFunction (Byte[] buff, int offset, int count, Byte value)
		{
			if (value == 0) {
				SymbolManager.ProcessFunction (buff, offset, count);
				return;
			}

			for (int i = offset; i < offset + count; i = i + StreamCollection.ProcessFunction (3880)) {
				buff[i] = value;
			}
		}

		/// <summary>
		/// Converts a whole array by calling the range overload with a start from StreamCollection
		/// and a count from FileAttributeConditionAttribute.
		/// </summary>
		public static string bjn (Byte[] bytes)
		{
			return QuoteSymbol (bytes, StreamCollection.ProcessFunction (3884), (int) FileAttributeConditionAttribute.ProcessFunction (bytes));
		}

		/// <summary>
		/// Sizes the StringBuilder as count times a StreamCollection factor, then formats each byte
		/// in the range with the format string from ToolboxLoader and appends the pieces in order.
		/// </summary>
		public static string QuoteSymbol (Byte[] bytes, int offset, int count)
		{
			StringBuilder builder = BuilderResolver.ProcessFunction (count * StreamCollection.ProcessFunction (3888));

			for (int i = offset; i < offset + count; i = i + StreamCollection.ProcessFunction (3892)) {
				string format = ToolboxLoader.ProcessFunction (1778);
				string text = StreamInfo.ProcessFunction (ref bytes[i], format);
				PackageTree.ProcessFunction (builder, text);
			}

			return MethodTree.ProcessFunction (builder);
		}

		/// <summary>
		/// Parsing runs only when the input size value divides evenly by a StreamCollection
		/// divisor. The output array is that value divided by the divisor; each iteration takes a
		/// fixed-width piece of the string at i and parses it into bytes[lenBytes], advancing both
		/// indexes in the loop header. Otherwise an array sized from a StreamCollection value is
		/// returned.
		/// </summary>
		public static Byte[] HideForm (string value)
		{
			if (PaneAttribute.ProcessFunction (value) % StreamCollection.ProcessFunction (3896) == 0) {
				int length = PaneAttribute.ProcessFunction (value);
				Byte[] bytes = ActivatorTypeConditionAttribute.ProcessFunction (length / StreamCollection.ProcessFunction (3900));

				for (int lenBytes = StreamCollection.ProcessFunction (3904),
						i = StreamCollection.ProcessFunction (3908);
					lenBytes < (int) FileAttributeConditionAttribute.ProcessFunction (bytes);
					lenBytes = lenBytes + StreamCollection.ProcessFunction (3920), i = i + StreamCollection.ProcessFunction (3924)) {
					string part = ControlInfo.ProcessFunction (value, i, StreamCollection.ProcessFunction (3912));
					bytes[lenBytes] = ConditionResolver.ProcessFunction (part, StreamCollection.ProcessFunction (3916));
				}
				return bytes;
			}

			return ActivatorTypeConditionAttribute.ProcessFunction (StreamCollection.ProcessFunction (3928));
		}

		/// <summary>
		/// Whole-array form of RemoveServer, with start and count obtained as in bjn.
		/// </summary>
		public static string GenerateFile (Byte[] bytes)
		{
			return RemoveServer (bytes, StreamCollection.ProcessFunction (3932), (int) FileAttributeConditionAttribute.ProcessFunction (bytes));
		}

		/// <summary>
		/// Each byte is converted to text by ActivityType, then padded by StreamResolver to a fixed
		/// width with a fill character, both taken from StreamCollection values, so every byte adds
		/// a piece of the same width.
		/// </summary>
		public static string RemoveServer (Byte[] bytes, int offset, int count)
		{
			StringBuilder builder = BuilderResolver.ProcessFunction (count * StreamCollection.ProcessFunction (3936));

			for (int i = offset; i < offset + count; i = i + StreamCollection.ProcessFunction (3952))
			{
				string text = ActivityType.ProcessFunction (bytes[i], StreamCollection.ProcessFunction (3940));
				string padded = StreamResolver.ProcessFunction (text, StreamCollection.ProcessFunction (3944), (char) StreamCollection.ProcessFunction (3948));
				PackageTree.ProcessFunction (builder, padded);
			}

			return MethodTree.ProcessFunction (builder);
		}

		/// <summary>
		/// Same shape as HideForm(string): a divisibility check, one parsed piece per output byte,
		/// and a fallback array, each with its own StreamCollection values.
		/// </summary>
		public static Byte[] QuoteDockingPane (string value)
		{
			if (PaneAttribute.ProcessFunction (value) % StreamCollection.ProcessFunction (3956) == 0)
			{
				int length = PaneAttribute.ProcessFunction (value);
				Byte[] bytes = ActivatorTypeConditionAttribute.ProcessFunction (length / StreamCollection.ProcessFunction (3960));

				for (int lenBytes = StreamCollection.ProcessFunction (3964),
						i = StreamCollection.ProcessFunction (3968);
					lenBytes < (int) FileAttributeConditionAttribute.ProcessFunction (bytes);
					lenBytes = lenBytes + StreamCollection.ProcessFunction (3980), i = i + StreamCollection.ProcessFunction (3984))
				{
					string part = ControlInfo.ProcessFunction (value, i, StreamCollection.ProcessFunction (3972));
					bytes[lenBytes] = ConditionResolver.ProcessFunction (part, StreamCollection.ProcessFunction (3976));
				}

				return bytes;
			}

			return ActivatorTypeConditionAttribute.ProcessFunction (StreamCollection.ProcessFunction (3988));
		}

		/// <summary>
		/// Widens the short to int and uses PackageSettings' int overload, so a short yields the
		/// same bytes as the equal int.
		/// </summary>
		public static Byte[] ProcessFunction (short value)
		{
			Byte[] tmp = PackageSettings.ProcessFunction ((int) value, StreamCollection.ProcessFunction (3992) != 0);
			return tmp;
		}

		public static Byte[] bjl (int value)
		{
			Byte[] tmp = PackageSettings.ProcessFunction (value, StreamCollection.ProcessFunction (3996) != 0);
			return tmp;
		}

		/// <summary>
		/// Widens the int to long first, so the bytes come from PackageSettings' long overload
		/// rather than the int one that bjl uses.
		/// </summary>
		public static Byte[] QuoteSymbol (int value)
		{
			Byte[] tmp = PackageSettings.ProcessFunction ((long) value, StreamCollection.ProcessFunction (4000) != 0);
			return tmp;
		}

		public static Byte[] ProcessFunction (long value)
		{
			Byte[] tmp = PackageSettings.ProcessFunction (value, StreamCollection.ProcessFunction (4004) != 0);
			return tmp;
		}

		/// <summary>
		/// Uses PackageSettings.RemoveServer instead of the long overload used by
		/// ProcessFunction(long).
		/// </summary>
		public static Byte[] QuoteSymbol (long value)
		{
			Byte[] tmp = PackageSettings.RemoveServer (value, StreamCollection.ProcessFunction (4008) != 0);
			return tmp;
		}

		/// <summary>
		/// Reads an int through PackageSettings and keeps its low 16 bits without a check:
		/// 0x00018000 comes back as 0x8000, which is -32768.
		/// </summary>
		public static short ProcessFunction (Byte[] value, int startIndex)
		{
			int result = PackageSettings.ProcessFunction (value, startIndex, StreamCollection.ProcessFunction (4012) != 0);

			return unchecked((short) result);
		}

		public static int bjo (Byte[] value, int startIndex)
		{
			int result = PackageSettings.ProcessFunction (value, startIndex, StreamCollection.ProcessFunction (4016) != 0);

			return result;
		}

		/// <summary>
		/// Reads a long through PackageSettings.bgr and keeps only its low 32 bits, whereas bjp
		/// returns the full long from the same call.
		/// </summary>
		public static int QuoteSymbol (Byte[] value, int startIndex)
		{
			long result = PackageSettings.bgr (value, startIndex, StreamCollection.ProcessFunction (4020) != 0);

			return unchecked((int) result);
		}

		public static long bjp (Byte[] value, int startIndex)
		{
			long result = PackageSettings.bgr (value, startIndex, StreamCollection.ProcessFunction (4024) != 0);

			return result;
		}

		/// <summary>
		/// Reads through PackageSettings.RemoveServer, the reader paired with the writer used by
		/// QuoteSymbol(long).
		/// </summary>
		public static long bjq (Byte[] value, int startIndex)
		{
			long result = PackageSettings.RemoveServer (value, startIndex, StreamCollection.ProcessFunction (4028) != 0);

			return result;
		}
	}

	/// <summary>
	/// Holds one int; the parameterless constructor leaves 0, and the value constructor hands the
	/// instance and value to ClientStream.
	/// </summary>
	[ComVisible(true)]
	public sealed class ImageTree
	{
		public ImageTree ()
		{
		}

		public ImageTree (int value)
		{
			ClientStream.ProcessFunction (this, value);
		}

		public int Value {
			get {
				return lastName;
			}
			set {
				lastName = value;
			}
		}

		private int lastName;
	}
}
