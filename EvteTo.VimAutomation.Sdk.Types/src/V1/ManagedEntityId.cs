namespace EvteTo.VimAutomation.Sdk.Types.V1
{
   /// <summary>
   /// Server-side id of a managed entity: its type and its value, written "Type-Value".
   /// </summary>
   public class ManagedEntityId
   {
      public ManagedEntityId(string type, string value)
      {
         Type = type;
         Value = value;
      }

      public string Type { get; private set; }

      public string Value { get; private set; }

      public override string ToString()
      {
         return Type + "-" + Value;
      }

      public override bool Equals(object obj)
      {
         var other = obj as ManagedEntityId;
         return other != null && other.Type == Type && other.Value == Value;
      }

      public override int GetHashCode()
      {
         return ToString().GetHashCode();
      }
   }
}
