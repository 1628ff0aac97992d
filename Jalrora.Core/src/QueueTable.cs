/*
 * Holds a host candidate and four arrays of server addresses, usernames, realms and passwords,
 * plus a cursor and callbacks for success, failure and completion. The constructor rejects a null
 * for any of the five inputs, then hands each input to its own static helper along with the
 * instance. The get_ methods read the cursor and an array through helper calls and check the
 * cursor against the array length. Depending on that check they return the element at the cursor,
 * a fallback counted from the end, or null. The callbacks are only stored here; nothing in this
 * class invokes them.
 */
using System;

namespace Jalrora.Core 
{
	internal sealed class QueueTable : VALMEBEX.Dynamic
	{
		#region Fields

		private HostCandidate hostCandidate;
		/// <summary>
		/// The cursor starts at 0 and has a public setter, so any caller can move it.
		/// </summary>
		private int index;
		private TransportAddress[] serverAddresses;
		/// <summary>
		/// These string arrays need not match serverAddresses in length; the string getters have
		/// their own branch for a cursor past their end.
		/// </summary>
		private String[] usernames;
		private String[] realms;
		private String[] passwords;
		private Callback<PaneLoader> onSuccess;
		private Callback<OptionsInvoker> onFailure;
		private Callback<NetworkStream> onComplete;

		#endregion
		#region Constructor/destructor

		public QueueTable(HostCandidate hostCandidate, TransportAddress[] serverAddresses, String[] usernames, String[] realms, String[] passwords)
		{
			// The checks run in parameter order and each throws a plain Exception with text from
			// ToolboxLoader.ProcessFunction. When several arguments are null, only the first one
			// is reported.
			if (hostCandidate == null) {
				String message = ToolboxLoader.ProcessFunction(40787);
				throw new Exception(message);
			}
			if (serverAddresses == null) {
				String message = ToolboxLoader.ProcessFunction(40846);
				throw new Exception(message);
			}
			if (usernames == null) {
				String message = ToolboxLoader.ProcessFunction(40964);
				throw new Exception(message);
			}
			if (realms == null) {
				String message = ToolboxLoader.ProcessFunction(41015);
				throw new Exception(message);
			}
			if (passwords == null) {
				String message = ToolboxLoader.ProcessFunction(41060);
				throw new Exception(message);
			}
			// This runs only after all five null checks pass. Empty arrays are not rejected, so a
			// helper can receive a zero-length array.
			DialogStackConditionAttribute.ProcessFunction(this, hostCandidate);
			BitmapContextConditionAttribute.ProcessFunction(this, serverAddresses);
			ClientConditionAttribute.ProcessFunction(this, usernames);
			OutlineCollectionConditionAttribute.ProcessFunction(this, realms);
			DiskEventArgsConditionAttribute.ProcessFunction(this, passwords);
		}

		#endregion
		#region Properties

		public HostCandidate HostCandidate
		{
			get { return hostCandidate; }
			set { hostCandidate = value; }
		}

		public int Index
		{
			get { return index; }
			set { index = value; }
		}

		public TransportAddress[] ServerAddresses
		{
			get { return serverAddresses; }
			set { serverAddresses = value; }
		}

		public String[] Usernames
		{
			get { return usernames; }
			set { usernames = value; }
		}

		public String[] Realms
		{
			get { return realms; }
			set { realms = value; }
		}

		public String[] Passwords
		{
			get { return passwords; }
			set { passwords = value; }
		}

		/// <summary>
		/// Example: with three addresses, cursor 1 returns the second address, while cursor 3
		/// returns null instead of throwing. The length arrives as UIntPtr and is cast to int
		/// before the comparison.
		/// </summary>
		public TransportAddress get_ClearClient()
		{
			int currentIndex = GroupStreamConditionAttribute.ProcessFunction(this);
			TransportAddress[] addresses = MemoryInfoConditionAttribute.ProcessFunction(this);
			UIntPtr length = OutlineCollectionActionInfo.ProcessFunction(addresses);
			if (currentIndex < (int)length) {
				TransportAddress[] currentAddresses = MemoryInfoConditionAttribute.ProcessFunction(this);
				// The cursor is read again through the helper rather than reused from the first
				// call.
				int position = GroupStreamConditionAttribute.ProcessFunction(this);
				return currentAddresses[position];
			}
			return null;
		}

		/// <summary>
		/// Returns null unless the array's length exceeds the value from
		/// StreamCollection.ProcessFunction(20852). Past that check, a cursor inside the array
		/// picks its own element. A cursor at or beyond the length falls back to an element counted
		/// back from the end by a second StreamCollection value. Example: with three entries,
		/// cursor 1 yields the second entry, while cursor 5 takes the fallback branch.
		/// </summary>
		public String get_ClearClientString()
		{
			String[] values = ImageServiceConditionAttribute.ProcessFunction(this);
			UIntPtr count = ConnectionResolverActionInfo.ProcessFunction(values);
			if ((int)count > StreamCollection.ProcessFunction(20852)) {
				int currentIndex = GroupStreamConditionAttribute.ProcessFunction(this);
				String[] currentValues = ImageServiceConditionAttribute.ProcessFunction(this);
				UIntPtr length = ConnectionResolverActionInfo.ProcessFunction(currentValues);
				if (currentIndex < (int)length) {
					String[] indexedValues = ImageServiceConditionAttribute.ProcessFunction(this);
					int position = GroupStreamConditionAttribute.ProcessFunction(this);
					return indexedValues[position];
				} else {
					String[] lastValues = ImageServiceConditionAttribute.ProcessFunction(this);
					String[] countedValues = ImageServiceConditionAttribute.ProcessFunction(this);
					UIntPtr lastLength = ConnectionResolverActionInfo.ProcessFunction(countedValues);
					// The array is fetched once for the element and once more for its length, and
					// both fetches go through the same helper.
					return lastValues[(int)lastLength - StreamCollection.ProcessFunction(20856)];
				}
			}
			return null;
		}

		/// <summary>
		/// Makes the same three-way choice as get_ClearClientString, but over the array from
		/// SelectionLoaderConditionAttribute and with its own pair of StreamCollection values.
		/// </summary>
		public String get_RegisterPath()
		{
			String[] values = SelectionLoaderConditionAttribute.ProcessFunction(this);
			UIntPtr count = ConnectionResolverActionInfo.ProcessFunction(values);
			if ((int)count > StreamCollection.ProcessFunction(20860)) {
				int currentIndex = GroupStreamConditionAttribute.ProcessFunction(this);
				String[] currentValues = SelectionLoaderConditionAttribute.ProcessFunction(this);
				UIntPtr length = ConnectionResolverActionInfo.ProcessFunction(currentValues);
				if (currentIndex < (int)length) {
					String[] indexedValues = SelectionLoaderConditionAttribute.ProcessFunction(this);
					int position = GroupStreamConditionAttribute.ProcessFunction(this);
					return indexedValues[position];
				} else {
					String[] lastValues = SelectionLoaderConditionAttribute.ProcessFunction(this);
					String[] countedValues = SelectionLoaderConditionAttribute.ProcessFunction(this);
					UIntPtr lastLength = ConnectionResolverActionInfo.ProcessFunction(countedValues);
					return lastValues[(int)lastLength - StreamCollection.ProcessFunction(20864)];
				}
			}
			return null;
		}

		/// <summary>
		/// Makes the same three-way choice again, over the array from
		/// GroupOptionsConditionAttribute and with its own pair of StreamCollection values.
		/// </summary>
		public String get_ProcessPciture()
		{
			String[] values = GroupOptionsConditionAttribute.ProcessFunction(this);
			UIntPtr count = ConnectionResolverActionInfo.ProcessFunction(values);
			if ((int)count > StreamCollection.ProcessFunction(20868)) {
				int currentIndex = GroupStreamConditionAttribute.ProcessFunction(this);
				String[] currentValues = GroupOptionsConditionAttribute.ProcessFunction(this);
				UIntPtr length = ConnectionResolverActionInfo.ProcessFunction(currentValues);
				if (currentIndex < (int)length) {
					String[] indexedValues = GroupOptionsConditionAttribute.ProcessFunction(this);
					int position = GroupStreamConditionAttribute.ProcessFunction(this);
					return indexedValues[position];
				} else {
					String[] lastValues = GroupOptionsConditionAttribute.ProcessFunction(this);
					String[] countedValues = GroupOptionsConditionAttribute.ProcessFunction(this);
					UIntPtr lastLength = ConnectionResolverActionInfo.ProcessFunction(countedValues);
					return lastValues[(int)lastLength - StreamCollection.ProcessFunction(20872)];
				}
			}
			return null;
		}

		/// <summary>
		/// On success a PaneLoader is carried, on failure an OptionsInvoker, and on completion a
		/// NetworkStream.
		/// </summary>
		public Callback<PaneLoader> OnSuccess
		{
			get { return onSuccess; }
			set { onSuccess = value; }
		}

		public Callback<OptionsInvoker> OnFailure
		{
			get { return onFailure; }
			set { onFailure = value; }
		}

		public Callback<NetworkStream> OnComplete
		{
			get { return onComplete; }
			set { onComplete = value; }
		}
		#endregion
	}
}
