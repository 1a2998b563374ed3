/*
 * Lets a plain string be passed where a CIRole is required. The string goes to StringWrapperImpl,
 * and every CIRole member declared here throws System.Exception when read. Because these throw the
 * base Exception type rather than NotImplementedException, a handler that catches only the latter
 * will not stop them.
 */
using System;

namespace EvteTo.VimAutomation.Cloud.Types.V1.StringWrapper
{
   public class StringWrapperCIRole : StringWrapperImpl, CIRole
   {
      public StringWrapperCIRole(string str) : base(str)
      {
      }

      public bool ReadOnly => throw new Exception("The method or operation is not implemented.");

      public CIRight[] Rights => throw new Exception("The method or operation is not implemented.");

      public string Description => throw new Exception("The method or operation is not implemented.");

      public string Href => throw new Exception("The method or operation is not implemented.");

      public string Uid => throw new Exception("The method or operation is not implemented.");

      public string Id => throw new Exception("The method or operation is not implemented.");

      public string Name => throw new Exception("The method or operation is not implemented.");

      public object ExtensionData => throw new Exception("The method or operation is not implemented.");
   }
}
