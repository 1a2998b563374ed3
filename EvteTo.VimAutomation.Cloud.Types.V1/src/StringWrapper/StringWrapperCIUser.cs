/*
 * Lets a plain string be passed where a CIUser is required. The constructor hands the string to
 * StringWrapperImpl, and every CIUser property declared here, from FullName to ExtensionData,
 * throws System.Exception when read. Code that receives a user of unknown origin should not read
 * these properties unless it knows the object is not this wrapper.
 */
using System;

namespace EvteTo.VimAutomation.Cloud.Types.V1.StringWrapper
{
   public class StringWrapperCIUser : StringWrapperImpl, CIUser
   {
      /// <summary>
      /// Holds no field of its own; str goes only to the base constructor.
      /// </summary>
      public StringWrapperCIUser(string str) : base(str)
      {
      }

      /// <summary>
      /// Each property throws the base Exception type, so, unlike in the vApp and VM wrappers, a
      /// handler for NotImplementedException alone misses them.
      /// </summary>
      public string FullName => throw new Exception("The method or operation is not implemented.");

      public bool Enabled => throw new Exception("The method or operation is not implemented.");

      public int? DeployedVMCount => throw new Exception("The method or operation is not implemented.");

      public int? DeployedVMQuota => throw new Exception("The method or operation is not implemented.");

      public int? StoredVMCount => throw new Exception("The method or operation is not implemented.");

      public int? StoredVMQuota => throw new Exception("The method or operation is not implemented.");

      public bool? IsLDapUser => throw new Exception("The method or operation is not implemented.");

      public string Email => throw new Exception("The method or operation is not implemented.");

      public string Phone => throw new Exception("The method or operation is not implemented.");

      public string IM => throw new Exception("The method or operation is not implemented.");

      public bool Locked => throw new Exception("The method or operation is not implemented.");

      public string LdapName => throw new Exception("The method or operation is not implemented.");

      public bool External => throw new Exception("The method or operation is not implemented.");

      public bool HasGroupRole => throw new Exception("The method or operation is not implemented.");

      public Org Org => throw new Exception("The method or operation is not implemented.");

      public string Description => throw new Exception("The method or operation is not implemented.");

      public string Href => throw new Exception("The method or operation is not implemented.");

      public string Uid => throw new Exception("The method or operation is not implemented.");

      public string Id => throw new Exception("The method or operation is not implemented.");

      /// <summary>
      /// Name is a single public property here, so it throws whether it is read through the class
      /// or through an interface.
      /// </summary>
      public string Name => throw new Exception("The method or operation is not implemented.");

      public object ExtensionData => throw new Exception("The method or operation is not implemented.");
   }
}
