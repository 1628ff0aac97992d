/*
 * Lists COM-visible enum values 1, 2 and 4, plus aliases that reuse those same numbers.
 */
using System;
using System.Runtime.InteropServices;
namespace Jalrora.Core
{
	[ComVisible(true)]
	public enum Activator
	{
		lastName = 1,
		nameHeader = 2,
		captionLength = 4,
		[System.Obsolete]
		queryInitialized = 4,
		ClearClient = lastName,
		CopyPackage = nameHeader
	}
}
