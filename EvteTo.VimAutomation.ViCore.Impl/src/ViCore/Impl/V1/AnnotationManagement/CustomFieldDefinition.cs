/*
 * Plain mutable holder for a custom field's integer key, name and managed object type name; every
 * property can be set again after construction.
 */
using EvteTo.VimAutomation.ViCore.Interop.V1;
using VimApi = EvteTo.Vim;
using EvteTo.VimAutomation.ViCore.Util10;

namespace EvteTo.VimAutomation.ViCore.Impl.V1.AnnotationManagement
{
	internal class CustomFieldDefinition
   {
      #region private fields
      private int _key;
      private string _moType;
      private string _name;
      #endregion

      /// <summary>
      /// The arguments are key, name and then moType, which differs from the order in which the
      /// fields are declared, so match this signature when calling.
      /// </summary>
      public CustomFieldDefinition(int key, string name, string moType)
      {
         _key = key;
         _name = name;
         _moType = moType;
      }

      public int Key
      {
         get { return _key; }
         set { _key = value; }
      }

      public string Name
      {
         get { return _name; }
         set { _name = value; }
      }

      public string MoType
      {
         get { return _moType; }
         set { _moType = value; }
      }
   }
}
