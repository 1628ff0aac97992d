using System;


namespace Jalrora.Core
{
    internal sealed class EmulatorInfo
    {
        public EmulatorInfo()
		{}
		
		/// <summary>
		/// Compares two OIDs. ComponentList uses it to match attribute types.
		/// </summary>
		public static Boolean OidEquals(long[] e, long[] o)
		{
			Boolean p = ImageService.HideForm(e, o);
			
			return p;
        }
    }
}
