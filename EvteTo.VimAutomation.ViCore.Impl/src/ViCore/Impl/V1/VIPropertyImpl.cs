/*
 * Immutable record of one property. The constructor stores the name, retrieving type, declaring
 * type and value as given, and ToString prints the name and retrieving type, for example
 * "Size:Disk".
 */
using EvteTo.VimAutomation.ViCore.Interop.V1;
using EvteTo.VimAutomation.ViCore.Types.V1;

namespace EvteTo.VimAutomation.ViCore.Impl.V1
{
	internal class VIPropertyImpl : VIPropertyInterop
	{
		private readonly string _name;
		private readonly string _retrievingType;
		private readonly string _declaringType;
		private readonly string _value;

		public string Name { get { return _name; } }
		public string RetrievingType { get { return _retrievingType; } }
		public string DeclaringType { get { return _declaringType; } }
		public string Value { get { return _value; } }

		/// <summary>
		/// Values are stored without checks, so a null name prints as ":Disk".
		/// </summary>
		internal VIPropertyImpl(string name, string retrievingType, string declaringType, string value)
		{
			_name = name;
			_retrievingType = retrievingType;
			_declaringType = declaringType;
			_value = value;
		}

		public override string ToString()
		{
			return string.Format("{0}:{1}", Name, RetrievingType);
		}
	}
}
