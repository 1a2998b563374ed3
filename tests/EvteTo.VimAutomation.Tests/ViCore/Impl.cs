/*
 * Reflection helpers that let the tests create internal types of the ViCore implementation
 * assembly, call their members and read their properties or fields. Type names are given relative
 * to EvteTo.VimAutomation.ViCore.Impl.V1. Calls and constructions go through Unwrap, so a test
 * sees the exception the target threw rather than the reflection wrapper.
 */
using System;
using System.Reflection;
using System.Runtime.ExceptionServices;
using EvteTo.VimAutomation.ViCore.Impl.V1.Service;

namespace EvteTo.VimAutomation.Tests.ViCore
{
   /// <summary>
   /// EvteTo.VimAutomation.ViCore.Impl gives the tests no access to its internals, so its internal rules are reached by name.
   /// </summary>
   internal static class Impl
   {
      /// <summary>
      /// Covers public and non-public, static and instance members, so one flag set serves every
      /// helper.
      /// </summary>
      private const BindingFlags Any = BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Static | BindingFlags.Instance;

      /// <summary>
      /// throwOnError is true, so an unknown name throws a TypeLoadException instead of returning
      /// null.
      /// </summary>
      public static Type Type(string name) =>
         typeof(ViCoreServiceImpl).Assembly.GetType("EvteTo.VimAutomation.ViCore.Impl.V1." + name, true);

      public static object New(string type, params object[] args) =>
         Unwrap(() => Activator.CreateInstance(Type(type), Any, null, args, null));

      /// <summary>
      /// With a null target, InvokeMember makes a static call.
      /// </summary>
      public static object Call(Type type, string method, params object[] args) =>
         Unwrap(() => type.InvokeMember(method, Any | BindingFlags.InvokeMethod, null, null, args));

      public static object Call(string type, string method, params object[] args) => Call(Type(type), method, args);

      public static object Call(object target, string method, params object[] args) =>
         Unwrap(() => target.GetType().InvokeMember(method, Any | BindingFlags.InvokeMethod, null, target, args));

      /// <summary>A property or field; <paramref name="target"/> is a Type for a static one.</summary>
      public static object Get(object target, string member)
      {
         var type = target as Type ?? target.GetType();
         var instance = target is Type ? null : target;
         // The property lookup comes first; fields are searched only when no property of that name
         // exists.
         var property = type.GetProperty(member, Any);
         return property != null ? property.GetValue(instance) : type.GetField(member, Any).GetValue(instance);
      }

      private static object Unwrap(Func<object> call)
      {
         try
         {
            return call();
         }
         catch (TargetInvocationException e)
         {
            // Rethrows the inner exception with its original stack trace. The bare throw after it
            // only ends the block, since Throw never returns.
            ExceptionDispatchInfo.Capture(e.InnerException).Throw();
            throw;
         }
      }
   }
}
