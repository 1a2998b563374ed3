using System;
using System.Collections.Generic;
using System.Linq;

namespace EvteTo.VimAutomation.Cloud.Views.Connectivity
{
   /// <summary>
   /// Holds a stack of forced API versions so nested ForceCompatibility and RevertCompatibility
   /// calls restore the previous setting in order.
   /// </summary>
   public class CompatibilityPreference
   {
      private readonly Stack<string> _apiVersionRestriction = new Stack<string>();
      /// <summary>
      /// Only these targets may be forced; null is also accepted and pushes a "no restriction"
      /// level.
      /// </summary>
      private static readonly string[] SUPPORTED_COMPATIBILITY_TARGET_APIS = { "1.5", "5.1", "5.5" };
      public delegate void CompatibilityPreferenceChangedEventHandler(string newCompatibilityTargetApi);

      public event CompatibilityPreferenceChangedEventHandler  CompatibilityPreferenceChanged;

      /// <summary>
      /// Forces compatibility to a specified vCloud Director API version.
      /// </summary>
      /// <param name="compatibilityTargetApi">The API version to force compatibility to</param>
      public void ForceCompatibility(string compatibilityTargetApi)
      {
         // Null passes the check, so pushing null makes CurrentCompatibilityTargetApi null while
         // IsCompatibilitySpecified stays true.
         if ((compatibilityTargetApi != null) && Array.IndexOf(SUPPORTED_COMPATIBILITY_TARGET_APIS, compatibilityTargetApi) == -1)
         {
            throw new ArgumentException(string.Format("An attempt was made to force compatibiilty to API '{0}'. Compatibility to such API is not supported. The supported APIs are: {1}.",
               compatibilityTargetApi,
               String.Join(", ", SUPPORTED_COMPATIBILITY_TARGET_APIS)));
         }

         // The event fires after the push and carries the new top of the stack.
         _apiVersionRestriction.Push(compatibilityTargetApi);
         RaiseCompatibilityPreferenceChanged(CurrentCompatibilityTargetApi);
      }

      /// <summary>
      /// Reverts the last compatibility setting back to its previous state.
      /// </summary>
      public string RevertCompatibility()
      {
         // Each revert must pair with an earlier force; an unmatched revert throws.
         if (_apiVersionRestriction.Count == 0)
         {
            throw new InvalidOperationException("A call to RevertCompatibility() was made but there is nothing to revert. Either compatiblity was already reverted or it was never requested.");
         }
         // Returns the popped value, while the event reports the value now on top, or null once
         // the stack is empty.
         string targetApi = _apiVersionRestriction.Pop();
         RaiseCompatibilityPreferenceChanged(CurrentCompatibilityTargetApi);
         return targetApi;
      }

      /// <summary>
      /// Gets a read only collection of all supported targets for compatibility
      /// </summary>
      public static ICollection<string> SupportedCompatibilityTargetApis
      {
         // Callers get the backing array through this property, so changes they make alter the
         // accepted targets.
         get { return SUPPORTED_COMPATIBILITY_TARGET_APIS; }
      }

      /// <summary>
      /// Gets the current API version that the APIs target for backward compatibility purposes.
      /// </summary>
      public string CurrentCompatibilityTargetApi
      {
         get { return _apiVersionRestriction.Count > 0 ? _apiVersionRestriction.Peek() : null; }
      }

      /// <summary>
      /// Gets if compatibility setting is currently in effect.
      /// 
      /// </summary>
      public bool IsCompatibilitySpecified
      {
         get { return _apiVersionRestriction.Count > 0; }
      }

      private void RaiseCompatibilityPreferenceChanged(string newCompatibilityTargetApi)
      {
         // Copied to a local so a handler unsubscribing between the check and the call cannot
         // cause a null invocation.
         CompatibilityPreferenceChangedEventHandler dlg = CompatibilityPreferenceChanged;
         if (dlg != null)
         {
            dlg(newCompatibilityTargetApi);
         }
      }

   }
}
