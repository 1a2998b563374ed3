using System;
using System.CodeDom.Compiler;
using System.Diagnostics;

namespace EvteTo.VimAutomation.Cloud.Impl.V1
{
	/// <summary>
	/// Binds the implementation type of a data object to the type name of its identifier.
	/// </summary>
	internal class ApiTypeInfo
	{
		/// <summary>
		/// Pairs a type with the identifier prefix that marks its ids, such as "urn:vcloud:catalog"
		/// for catalogs.
		/// </summary>
		public ApiTypeInfo(Type powerCliType, string idType)
		{
			_powerCliType = powerCliType;
			_idTypeName = idType;
		}

		public Type PowerCliType
		{
			[DebuggerStepThrough()]
			get
			{
				return _powerCliType;
			}
		}

		public string IdTypeName
		{
			[DebuggerStepThrough()]
			get
			{
				return _idTypeName;
			}
		}

		private readonly Type _powerCliType;
		private readonly string _idTypeName;
	}
}
