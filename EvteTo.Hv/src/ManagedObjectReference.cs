/*
 * Identifies a managed object by a type and a value. Its text form is "type-value", and equality
 * and hashing are built on those two parts. The string constructor parses such text, first cutting
 * a leading-slash path down to what follows its last '='.
 */
using System;

using System.Xml.Serialization;
using System.ServiceModel;
using EvteTo.Hv;

namespace EvteTo.Hv
{
//Here I have to create a fake-class to support the element manager's mob path navigation.
   public class ManagedObjectReference
   {
      protected string _type;
      protected string _value;

      //For element manager to do mob toString().
      public override string ToString()
      {
         return String.Format("{0}-{1}",_type,_value);
      }
      //Add for element manager to check managedObjectReference equality.
      public override bool Equals(object obj)
      {

         if(obj == null)
            return false;

         // Type and Value are compared with string ==. Two references with null type and the same
         // value are therefore equal.
         return ((obj is ManagedObjectReference) && (((ManagedObjectReference)obj).Type == _type) &&
               (((ManagedObjectReference)obj).Value == _value));
      }

      public override int GetHashCode()
      {
         // The hash comes from the same "type-value" text that Equals compares, so equal
         // references hash alike.
         return ToString().GetHashCode();
      }

      /// <summary>
      /// For example, "/a=b/c=Folder-12" is trimmed of slashes to "a=b/c=Folder-12". The part after
      /// the last '=' is "Folder-12", which splits at its first dash into type "Folder" and value
      /// "12". Text with no dash gives a null type and the whole text as value. Null or empty text
      /// leaves both null.
      /// </summary>
      public ManagedObjectReference(string id)
      {

          if (id != null && id.StartsWith("/"))
          {
              id = id.Trim("/".ToCharArray());
              int x = id.LastIndexOf("=");
              // An '=' at index 0 is not treated as a separator, so the text is kept whole.
              if (x > 0)
              {
                  id = id.Substring(x + 1);
              }
          }
          if(!String.IsNullOrEmpty(id))
         {
            int dash = id.IndexOf('-');
            if (dash != -1)
            {
               _type = id.Substring(0, dash);
               _value = id.Substring(dash + 1);
            }
            else
            {
               _type = null;
               _value = id;
            }
         }
         else
         {
            _type = null;
            _value = null;
         }
      }      
      public ManagedObjectReference(){}  
      public string Type
      {
         get { return this._type;}
         set {this._type = value;}
      }

      public string Value
      {
         get { return this._value;}
         set {this._value = value;}
      }
   }
}
